namespace BrideLor
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// The records behind a BrideLorData: RecordSource read through ActiveConnection into a table
    /// that Binding, the BindingSource the navigator moves, hands to the bound controls.
    /// </summary>
    public class BrideLorRecordSet
    {
        private OleDbDataAdapter adapter;
        private DataTable table;
        /// <summary>
        /// The BindingSource the navigator moves; every position change raises Reposition.
        /// </summary>
        public readonly BindingSource Binding = new BindingSource();
        /// <summary>
        /// The connection RecordSource is read through; BrideLorData sets it with DatabaseName.
        /// </summary>
        public OleDbConnection ActiveConnection;
        /// <summary>
        /// A table name, read as a table, or SQL, used as given.
        /// </summary>
        public string RecordSource = "";
        /// <summary>
        /// Occurs before reposition occurs
        /// </summary>
        public event ValidateEventHandler Validate;
        /// <summary>
        /// Occurs after reposition has occurred
        /// </summary>
        public event RepositionEventHandler Reposition;

        public BrideLorRecordSet()
        {
            this.Binding.PositionChanged += delegate(object sender, EventArgs e) { this.EventReposition(); };
        }
        /// <summary>
        /// Reads the records of RecordSource through ActiveConnection and binds them to Binding.
        /// </summary>
        public void Open()
        {
            this.Close();
            OleDbCommand command = new OleDbCommand(this.RecordSource, this.ActiveConnection);
            if (!Regex.IsMatch(this.RecordSource, @"^\s*SELECT\s", RegexOptions.IgnoreCase))
            {
                command.CommandType = CommandType.TableDirect;
            }
            OleDbDataAdapter newAdapter = new OleDbDataAdapter(command);
            // Gives the adapter the commands that write changed rows back.
            new OleDbCommandBuilder(newAdapter);
            DataTable newTable = new DataTable();
            newAdapter.Fill(newTable);
            this.adapter = newAdapter;
            this.table = newTable;
            this.Binding.DataSource = this.table;
        }
        /// <summary>
        /// Unbinds the records; closing what is not open does nothing.
        /// </summary>
        public void Close()
        {
            if (this.table != null)
            {
                this.Binding.DataSource = null;
                this.table.Dispose();
                this.table = null;
                this.adapter = null;
            }
        }
        /// <summary>
        /// Raises Validate with the action (1 first, 2 previous, 3 next, 4 last) and Save 1 when
        /// bound data has changed and is not yet written back, else 0.
        /// </summary>
        public void EventValidate(int action)
        {
            if (this.Validate != null)
            {
                DataRowView current = this.Binding.Current as DataRowView;
                bool changed = (current != null && current.IsEdit)
                               || (this.table != null && this.table.GetChanges() != null);
                this.Validate(action, changed ? 1 : 0);
            }
        }
        public void EventReposition()
        {
            if (this.Reposition != null)
            {
                this.Reposition();
            }
        }
        /// <summary>
        /// Ends the current edit and writes the records back through ActiveConnection, raising no
        /// Validate.
        /// </summary>
        public void UpdateNotWithEventValidate()
        {
            this.Binding.EndEdit();
            if (this.adapter != null)
            {
                this.adapter.Update(this.table);
            }
        }
    }
}
