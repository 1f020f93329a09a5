namespace BrideLor
{
    using System.ComponentModel;

    /// <summary>
    /// Drop-down for RecordSource in the property grid. It is exclusive, so only listed table names
    /// can be chosen there.
    /// </summary>
    public class ListRecordSource : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Assumes a single BrideLorData is being edited; with several selected, Instance is an
            // array and the cast throws.
            return new StandardValuesCollection(((BrideLorData)context.Instance).FListRecordSource);
        }
    }
}
