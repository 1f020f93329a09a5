// Stand-in for the VB6 compatibility library (namespaces Microsoft.VisualBasic.Compatibility and
// Microsoft.VisualBasic.Compatibility.VB6), which is not on this machine and no registry serves.
// Only BaseOcxArray, with the members that the control arrays of CalvaLio call.
namespace Microsoft.VisualBasic.Compatibility.VB6
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// A VB6-style control array: each control gets an index, and the array raises one event for
    /// the events of all its controls, with the control as sender.
    /// </summary>
    public abstract class BaseOcxArray : Component
    {
        private readonly Dictionary<object, short> indexes = new Dictionary<object, short>();
        private readonly HashSet<object> hooked = new HashSet<object>();

        protected BaseOcxArray() { }
        protected BaseOcxArray(IContainer Container)
        {
            Container.Add(this);
        }

        public event EventHandler Enter;
        public event EventHandler Leave;

        /// <summary>The control's index, or -1 when it is not in the array.</summary>
        protected short BaseGetIndex(object o)
        {
            short index;
            return this.indexes.TryGetValue(o, out index) ? index : (short)-1;
        }
        /// <summary>
        /// Stores the control's index and, unless noEvents is set, hooks its events the first time.
        /// </summary>
        protected void BaseSetIndex(object o, short Index, bool noEvents)
        {
            this.indexes[o] = Index;
            if (!noEvents && this.hooked.Add(o))
            {
                this.HookUpControlEvents(o);
            }
        }
        protected bool BaseShouldSerializeIndex(object o)
        {
            return this.indexes.ContainsKey(o);
        }
        protected void BaseResetIndex(object o)
        {
            this.indexes.Remove(o);
        }
        /// <summary>The control that holds the index, or null.</summary>
        protected object BaseGetItem(short Index)
        {
            return this.indexes.Where(pair => pair.Value == Index).Select(pair => pair.Key).FirstOrDefault();
        }
        protected abstract Type GetControlInstanceType();
        /// <summary>Forwards the control's Enter and Leave as the array's, with the control as sender.</summary>
        protected virtual void HookUpControlEvents(object o)
        {
            Control ctl = (Control)o;
            ctl.Enter += delegate(object sender, EventArgs e) { if (this.Enter != null) this.Enter(sender, e); };
            ctl.Leave += delegate(object sender, EventArgs e) { if (this.Leave != null) this.Leave(sender, e); };
        }
    }
}
