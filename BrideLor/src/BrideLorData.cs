namespace BrideLor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Design;
    using System.Windows.Forms.Design;
    using System.IO;

    /// <summary>
    /// VB Data Tools Classes to Visual Basic
    /// </summary>
    [DefaultProperty("BindingProp")]
    public partial class BrideLorData : UserControl
    {
        /// <summary>
        /// Starts empty, but the constructor replaces it with ToString(), and setting Name replaces
        /// it again.
        /// </summary>
        private string FCaption = "";
        /// <summary>
        /// This property holds the value for the current record in the Recordset object of the control
        /// </summary>
        public BrideLorRecordSet Recordset = new BrideLorRecordSet();
        private string FConnectAsString = "";
        /// <summary>
        /// The keywords are in the same order as the Connects values, because ConnectAsString casts
        /// the matching index straight to Connects. Reordering either list maps strings to the
        /// wrong connection type. All entries are upper case because the input is upper-cased
        /// before the search.
        /// </summary>
        private string[] arrayStringConnect = new string[]{"ACCESS", "DBASE", "EXCEL", "FOXPRO", "PARADOX", "TEXT"};
        /// <summary>
        /// Backs the RecordSource drop-down. The constructor seeds one empty entry, so the list is
        /// never empty before a database is loaded. A successful DatabaseName load replaces the
        /// whole list with table names.
        /// </summary>
        public List<string> FListRecordSource = new List<string>();
        private string FRecordSource = "";
        private string FDatabaseName = "";
        /// <summary>
        /// constructor
        /// </summary>
        public BrideLorData()
            : base()
        {
            // Must run first: every following line reads the navigator or its buttons, which are
            // null until this call.
            this.InitializeComponent();
            // Goes through the Caption setter, so the text also reaches the caption box.
            this.Caption = this.ToString();
            // Seeds the stored color from the navigator, so BackColor reads back the color
            // actually shown before anyone sets it.
            this.FBackColor = this.bindingNavigator1.BackColor;
            // The navigator buttons move this BindingSource. If the public Recordset field is
            // later replaced, the navigator stays bound to the old one.
            this.bindingNavigator1.BindingSource = this.Recordset.Binding;
            // A data error reported to the navigator's BindingSource is raised as Error.
            this.Recordset.Binding.DataError += delegate(object sender, BindingManagerDataErrorEventArgs e) { this.EventError(e.Exception.HResult, 1); };
            this.FListRecordSource.Add("");
            // Width is the four arrow buttons plus 5 pixels, and height is one more than the
            // current height. With the designer sizes that is 4 × 23 + 5 = 97 by 27 + 1 = 28. The
            // caption box gets whatever width exceeds 97, and a later resize that keeps a height
            // of 27 is raised to 28. The SizeChanged handler is attached inside
            // InitializeComponent, so it sees a zero MinSize for any resize before this line.
            this.MinSize = new Size(this.bindingNavigatorMoveFirstItem.Width
                                    +this.bindingNavigatorMovePreviousItem.Width
                                    +this.bindingNavigatorMoveNextItem.Width
                                    +this.bindingNavigatorMoveLastItem.Width
                                    + 5, this.Height + 1);
        }
        /// <summary>
        /// Gets or sets the name of the control; also sets the caption.
        /// </summary>
        public new string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                // Setting Name also overwrites Caption, so a Caption assigned before Name is lost.
                // Set Caption after Name to keep a different text.
                base.Name = value;
                this.Caption = base.Name;
                this.Refresh();
            }
        }
        /// <summary>
        /// Returns/sets the text contained in the control
        /// </summary>
        /// <returns>text</returns>
        [Category("BrideLor")]
        public string Caption
        {
            get
            {
                return this.FCaption;
            }
            set
            {
                this.FCaption = value;
                // The text is always stored, but it only reaches the caption box while the hosted
                // TextBox exists.
                if (this.tsCaption.TextBox != null)
                {
                    this.tsCaption.Text = this.FCaption;
                }
            }
        }
        /// <summary>
        /// Specifies the general type of connection. 
        /// </summary>
        [Category("BrideLor")]
        public Connects Connect
        {
            get
            {
                return this.FConnect;
            }
            set
            {
                // Changing the connection type, even to the same value, closes the recordset and
                // clears both the file and the table. Setup code must therefore assign Connect
                // before DatabaseName and RecordSource, or those are wiped.
                this.FConnect = value;
                // close
                this.Recordset.Close();
                // An empty DatabaseName also clears RecordSource and closes the recordset again.
                this.DatabaseName = "";
                this.RecordSource = "";
            }
        }
        /// <summary>
        /// Controls which specific ODBC driver is used 
        /// </summary>
        /// <remarks>
        /// When this property is set also updates the Connect property with the matching connection type.
        /// </remarks>
        [Browsable(false)]
        public string ConnectAsString
        {
            get
            {
                return this.FConnectAsString;
            }
            set
            {
                // Assigns FConnect directly rather than Connect. Unlike the Connect setter, this
                // keeps the recordset, DatabaseName and RecordSource as they are. A null value
                // throws at ToUpperInvariant.
                this.FConnectAsString = value;
                // Case-insensitive substring search in which the first keyword in array order
                // wins. For "Paradox 5.x;" the upper-cased text contains "PARADOX", array index 4,
                // giving Connects.Paradox. If no keyword occurs, the previous connection type
                // stays.
                for (int X = 0; X < this.arrayStringConnect.Length; X++)
                {
                    if (this.FConnectAsString.ToUpperInvariant().IndexOf(this.arrayStringConnect[X]) != -1)
                    {
                        this.FConnect = (Connects)X;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Specifies a source for the records fetched by the Data control. This can be a table, a predefined query, or a SQL statement that returns records at run time.
        /// </summary>
        /// <remarks>
        /// Read-write at design time and run time
        /// </remarks>
        [Category("BrideLor")]
        [TypeConverter(typeof(ListRecordSource))]
        public string RecordSource
        {
            get
            {
                return this.FRecordSource;
            }
            set
            {
                // Stored before any check, so a value that cannot be opened still reads back
                // unchanged. A null value throws at the Length check.
                this.FRecordSource = value;
                if (this.FRecordSource.Length != 0)
                {
                    // Handed to the recordset even when nothing is opened here, so a later Open
                    // uses it.
                    this.Recordset.RecordSource = this.FRecordSource;
                    // Only an existing file or folder, as DatabaseName accepts them, triggers Open
                    // here.
                    if (this.DatabaseName.Length > 0
                        && (File.Exists(this.DatabaseName) || Directory.Exists(this.DatabaseName))
                        && this.RecordSource.Length > 0)
                    {
                        this.Recordset.Open();
                    }
                }
                else
                {
                    // An empty string closes the recordset but does not clear
                    // Recordset.RecordSource.
                    this.Recordset.Close();
                }
            }
        }
        /// <summary>
        /// Specifies the database file or folder; when set, also loads the list of available tables.
        /// </summary>
        [Category("BrideLor")]
        [Editor(typeof(DataFileEditor), typeof(UITypeEditor))]
        public string DatabaseName
        {
            get
            {
                return this.FDatabaseName;
            }
            set
            {
                // Stored before validation, so a missing path still reads back. An exception from
                // Open below also leaves the new name in place.
                this.FDatabaseName = value;
                // Clears the table first, so a table name from the previous database is never
                // opened against the new one. This also closes the recordset.
                this.RecordSource = "";
                if (this.FDatabaseName.Length > 0)
                {
                    // verify file is exists, open and load RecordSet and ListRecordSet
                    if (File.Exists(this.FDatabaseName) || Directory.Exists(this.FDatabaseName))
                    {
                        // first, open connection
                        OleDbConnectionStringBuilder bld = new OleDbConnectionStringBuilder();
                        // All six types go through the Jet 4.0 provider; only Extended Properties
                        // picks the ISAM driver.
                        bld.Provider = "Microsoft.Jet.OLEDB.4.0";
                        bld.DataSource = this.FDatabaseName;
                        // Reads the current Connect, so the connection type must already be set
                        // when the path is assigned.
                        switch (this.Connect)
                        {
                            case Connects.Access:
                                //http://www.connectionstrings.com/using-system-data-oledb/jet-oledb-40
                                bld["User ID"] = "Admin";
                                bld["Password"] = "";
                                break;
                            // dBase falls through to the FoxPro case, so both open with the dBASE
                            // IV driver.
                            case Connects.dBase:
                            //http://www.connectionstrings.com/using-system-data-oledb/oledb/
                            case Connects.FoxPro:
                                //http://www.connectionstrings.com/using-system-data-oledb/microsoft-driver-for-visual-foxpro-databases-oledb/
                                bld["Extended Properties"] = "dBASE IV";
                                // Set only for these two types; the others keep the builder
                                // default.
                                bld.PersistSecurityInfo = false;
                                break;
                            case Connects.Excel:
                                bld["Extended Properties"] = "Excel 8.0";
                                break;
                            case Connects.Paradox:
                                //http://www.connectionstrings.com/using-system-data-oledb/oledb/using-oledb-access-paradox-databases/
                                bld["Extended Properties"] = "Paradox 5.x";
                                break;
                            // Reached by Connects.Text and by any value outside the enum.
                            default:
                            //http://www.connectionstrings.com/using-system-data-oledb/jet-40-installable-isam-driver/#a822f1
                                bld["Extended Properties"] = "text";
                                break;
                        }
                        // A throwaway connection used only to read the table list. It is disposed
                        // here and never handed to the recordset.
                        using (OleDbConnection conn = new OleDbConnection(bld.ConnectionString))
                        {
                            // If Open or the schema query throws, the exception leaves this setter
                            // after FDatabaseName has changed. The old table list and old
                            // ActiveConnection remain in place.
                            conn.Open();
                            // The restrictions are catalog, schema, name and type. Only the type
                            // is fixed, to "TABLE", which leaves out views and system tables.
                            DataTable schemaTable = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                            // Cleared only after the schema read succeeded. This also drops the
                            // empty seed entry, so a database with no tables leaves an empty list.
                            this.FListRecordSource.Clear();
                            foreach (DataRow dr in schemaTable.Rows)
                            {
                                // Column 2 of the Tables schema rowset is TABLE_NAME.
                                this.FListRecordSource.Add(dr.ItemArray.GetValue(2).ToString());
                            }
                        }

                        //http://www.connectionstrings.com/using-system-data-oledb/jet-40-installable-isam-driver/
                        this.Recordset.ActiveConnection = new OleDbConnection(bld.ConnectionString);
                    }
                    else
                    {
                        // A path that exists neither as a file nor as a folder keeps the stored
                        // name and the previous table list, but closes the recordset.
                        this.Recordset.Close();
                        this.Refresh();
                    }
                }
                else
                {
                    this.Recordset.Close();
                    this.Refresh();
                }
            }
        }
        /// <summary>
        /// This property holds the value for the current record in the Recordset object of the control
        /// </summary>
        [Browsable(false)]
        public BindingSource BindingProp
        {
            // Read-only access to the same BindingSource the navigator moves; this is the
            // control's DefaultProperty.
            get
            {
                return this.Recordset.Binding;
            }
        }
        /// <summary>
        /// Returns/sets the background color of the control
        /// </summary>
        public override Color BackColor
        {
            get
            {
                // The base BackColor is never set. The navigator fills the whole control, so its
                // color is what shows.
                return this.FBackColor;
            }
            set
            {
                this.FBackColor = value;
                this.bindingNavigator1.BackColor = this.FBackColor;
            }
        }
        /// <summary>
        /// Update current record in Recordset.
        /// </summary>
        public void UpdateRecord()
        {
            this.Recordset.UpdateNotWithEventValidate();
        }
        /// <summary>
        /// Gets or sets the cursor that is displayed when the mouse pointer is over the control.
        /// </summary>
        /// <returns>A <see cref="T:System.Windows.Forms.Cursor"/> that represents the cursor to display when the mouse pointer is over the control.</returns>
        /// <PermissionSet><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<UnmanagedCode/>
        ///</IPermission>
        ///</PermissionSet>
        public new Cursor Cursor
        {
            get
            {
                return this.bindingNavigator1.Cursor;
            }
            set
            {
                this.bindingNavigator1.Cursor = value;
                // The caption's hosted text box keeps its own cursor, so it is set separately to
                // match the buttons.
                this.tsCaption.TextBox.Cursor = value;
            }
        }
        /// <summary>
        /// Occurs before reposition occurs
        /// </summary>
        [Category("BrideLor")]
        public event ValidateEventHandler Validate
        {
            add
            {
                // Handlers are stored on Recordset, not here. Assigning a new object to the public
                // Recordset field drops every subscription made through this event. The
                // arrow-button Click handlers raise it with an action code from 1 to 4.
                this.Recordset.Validate+=value;
            }
            remove
            {
                this.Recordset.Validate-=value;

            }
        }
        /// <summary>
        /// Occurs after reposition has occurred
        /// </summary>
        [Category("BrideLor")]
        public event RepositionEventHandler Reposition
        {
            add
            {
                // Also stored on Recordset, so it is lost the same way if Recordset is replaced.
                // This control raises it once on Load.
                this.Recordset.Reposition+=value;
            }
            remove
            {
                this.Recordset.Reposition-=value;
            }
        }
        /// <summary>
        /// occurs when an error occurs resulting from an offensive bound control or from the Data control's attempt to refresh the bound controls
        /// </summary>
        [Category("BrideLor")]
        public event ErrorEventHandler Error;
        /// <summary>
        /// Raises Error only when there is a subscriber. Both arguments are passed by value, so a
        /// handler cannot change the Response seen here.
        /// </summary>
        private void EventError(int DataErr, int Response)
        {
            if (this.Error != null)
            {
                this.Error(DataErr, Response);
            }
        }
        #region events
        /// <summary>
        /// Occurs when the user presses a mouse button while the pointer is over the control.
        /// </summary>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Read Unrestricted="true"/>
        ///<Write Unrestricted="true"/>
        ///<Append Unrestricted="true"/>
        ///<PathDiscovery Unrestricted="true"/>
        ///</IPermission>
        ///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<UnmanagedCode/>
        ///</IPermission>
        ///</PermissionSet>
        [Category("BrideLor")]
        public new event MouseEventHandler MouseDown
        {
            add
            {
                // The navigator fills the control, so the base mouse events would not fire over
                // it. Instead, one subscription is attached to the four arrow buttons and the
                // caption box. The sender is therefore the item, not this control. The handler
                // must be removed through this event to detach it from all five, and the empty
                // part of the navigator raises nothing.
                this.bindingNavigatorMoveFirstItem.MouseDown+=value;
                this.bindingNavigatorMoveLastItem.MouseDown+=value;
                this.bindingNavigatorMoveNextItem.MouseDown+=value;
                this.bindingNavigatorMovePreviousItem.MouseDown+=value;
                this.tsCaption.MouseDown+=value;
            }
            remove
            {
                this.bindingNavigatorMoveFirstItem.MouseDown-=value;
                this.bindingNavigatorMoveLastItem.MouseDown-=value;
                this.bindingNavigatorMoveNextItem.MouseDown-=value;
                this.bindingNavigatorMovePreviousItem.MouseDown-=value;
                this.tsCaption.MouseDown-=value;
            }
        }
        /// <summary>
        /// Occurs when the pointer is moved over the control.
        /// </summary>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Read Unrestricted="true"/>
        ///<Write Unrestricted="true"/>
        ///<Append Unrestricted="true"/>
        ///<PathDiscovery Unrestricted="true"/>
        ///</IPermission>
        ///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<UnmanagedCode/>
        ///</IPermission>
        ///</PermissionSet>
        [Category("BrideLor")]
        public new event MouseEventHandler MouseMove
        {
            add
            {
                // Same five targets as MouseDown; moving over the empty part of the navigator
                // raises nothing.
                this.bindingNavigatorMoveFirstItem.MouseMove+=value;
                this.bindingNavigatorMoveLastItem.MouseMove+=value;
                this.bindingNavigatorMoveNextItem.MouseMove+=value;
                this.bindingNavigatorMovePreviousItem.MouseMove+=value;
                this.tsCaption.MouseMove+=value;
            }
            remove
            {
                this.bindingNavigatorMoveFirstItem.MouseMove-=value;
                this.bindingNavigatorMoveLastItem.MouseMove-=value;
                this.bindingNavigatorMoveNextItem.MouseMove-=value;
                this.bindingNavigatorMovePreviousItem.MouseMove-=value;
                this.tsCaption.MouseMove-=value;
            }
        }
        /// <summary>
        /// Occurs when the user releases the mouse button while the pointer is over the control.
        /// </summary>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Read Unrestricted="true"/>
        ///<Write Unrestricted="true"/>
        ///<Append Unrestricted="true"/>
        ///<PathDiscovery Unrestricted="true"/>
        ///</IPermission>
        ///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<UnmanagedCode/>
        ///</IPermission>
        ///</PermissionSet>
        [Category("BrideLor")]
        public new event MouseEventHandler MouseUp
        {
            add
            {
                // Same five targets as MouseDown.
                this.bindingNavigatorMoveFirstItem.MouseUp+=value;
                this.bindingNavigatorMoveLastItem.MouseUp+=value;
                this.bindingNavigatorMoveNextItem.MouseUp+=value;
                this.bindingNavigatorMovePreviousItem.MouseUp+=value;
                this.tsCaption.MouseUp+=value;
            }
            remove
            {
                this.bindingNavigatorMoveFirstItem.MouseUp-=value;
                this.bindingNavigatorMoveLastItem.MouseUp-=value;
                this.bindingNavigatorMoveNextItem.MouseUp-=value;
                this.bindingNavigatorMovePreviousItem.MouseUp-=value;
                this.tsCaption.MouseUp-=value;
            }
        }
        public new event DragEventHandler DragDrop
        {
            add
            {
                // Forwarded to the navigator, which docks to fill the control, so the sender is
                // the navigator. The other drag events below follow the same pattern.
                this.bindingNavigator1.DragDrop+=value;
            }
            remove
            {
                this.bindingNavigator1.DragDrop-=value;
            }
        }
        public new event DragEventHandler DragEnter
        {
            add
            {
                this.bindingNavigator1.DragEnter+=value;
            }
            remove
            {
                this.bindingNavigator1.DragEnter-=value;
            }
        }
        public new event EventHandler DragLeave
        {
            add
            {
                this.bindingNavigator1.DragLeave+=value;
            }
            remove
            {
                this.bindingNavigator1.DragLeave-=value;
            }
        }
        public new event DragEventHandler DragOver
        {
            add
            {
                this.bindingNavigator1.DragOver+=value;
            }
            remove
            {
                this.bindingNavigator1.DragOver-=value;
            }
        }
        public new event GiveFeedbackEventHandler GiveFeedback
        {
            add
            {
                this.bindingNavigator1.GiveFeedback+=value;
            }
            remove
            {
                this.bindingNavigator1.GiveFeedback-=value;
            }
        }
        /// <summary>
        /// Occurs when the control is redrawn.
        /// </summary>
        /// <filterpriority>2</filterpriority>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Read Unrestricted="true"/>
        ///<Write Unrestricted="true"/>
        ///<Append Unrestricted="true"/>
        ///<PathDiscovery Unrestricted="true"/>
        ///</IPermission>
        ///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<UnmanagedCode/>
        ///</IPermission>
        ///</PermissionSet>
        [Browsable(false)]
        public new event PaintEventHandler Paint
        {
            add
            {
                base.Paint+=value;
            }
            remove
            {
                base.Paint-=value;
            }
        }
        /// <summary>
        /// Occurs when the control is clicked.
        /// </summary>
        [Browsable(false)]
        public new event EventHandler Click { add { } remove { } }
        /// <summary>
        /// Occurs when the control is double-clicked.
        /// </summary>
        [Browsable(false)]
        public new event EventHandler DoubleClick { add { } remove { } }
        /// <summary>
        /// Occurs when control loses mouse capture.
        /// </summary>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Read Unrestricted="true"/>
        ///<Write Unrestricted="true"/>
        ///<Append Unrestricted="true"/>
        ///<PathDiscovery Unrestricted="true"/>
        ///</IPermission>
        ///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<UnmanagedCode/>
        ///</IPermission>
        ///</PermissionSet>
        [Browsable(false)]
        public new event EventHandler MouseCaptureChanged { add { } remove { } }
        /// <summary>
        /// Occurs when the user clicks the control with the mouse.
        /// </summary>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Read Unrestricted="true"/>
        ///<Write Unrestricted="true"/>
        ///<Append Unrestricted="true"/>
        ///<PathDiscovery Unrestricted="true"/>
        ///</IPermission>
        ///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<UnmanagedCode/>
        ///</IPermission>
        ///</PermissionSet>
        [Browsable(false)]
        public new event MouseEventHandler MouseClick { add { } remove { } }
        /// <summary>
        /// Occurs when the user double-clicks the control with the mouse.
        /// </summary>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Read Unrestricted="true"/>
        ///<Write Unrestricted="true"/>
        ///<Append Unrestricted="true"/>
        ///<PathDiscovery Unrestricted="true"/>
        ///</IPermission>
        ///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<UnmanagedCode/>
        ///</IPermission>
        ///</PermissionSet>
        [Browsable(false)]
        public new event MouseEventHandler MouseDoubleClick { add { } remove { } }
        /// <summary>
        /// Occurs when the control is scrolled.
        /// </summary>
        [Browsable(false)]
        public new event ScrollEventHandler Scroll { add { } remove { } }
        /// <summary>
        /// Occurs when a key is pressed down while the control has focus.
        /// </summary>
        [Browsable(false)]
        public new event KeyEventHandler KeyDown { add {} remove {} }
        /// <summary>
        /// Occurs when a key is pressed while the control has focus.
        /// </summary>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Read Unrestricted="true"/>
        ///<Write Unrestricted="true"/>
        ///<Append Unrestricted="true"/>
        ///<PathDiscovery Unrestricted="true"/>
        ///</IPermission>
        ///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<UnmanagedCode/>
        ///</IPermission>
        ///</PermissionSet>
        [Browsable(false)]
        public new event KeyPressEventHandler KeyPress { add {} remove {} }
        /// <summary>
        /// Occurs when a key is released while the control has focus.
        /// </summary>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Read Unrestricted="true"/>
        ///<Write Unrestricted="true"/>
        ///<Append Unrestricted="true"/>
        ///<PathDiscovery Unrestricted="true"/>
        ///</IPermission>
        ///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<UnmanagedCode/>
        ///</IPermission>
        ///</PermissionSet>
        [Browsable(false)]
        public new event KeyEventHandler KeyUp { add { } remove { } }
        /// <summary>
        /// Occurs before the System.Windows.Forms.Control.KeyDown event when a key is pressed while focus is on this control.
        /// </summary>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Read Unrestricted="true"/>
        ///<Write Unrestricted="true"/>
        ///<Append Unrestricted="true"/>
        ///<PathDiscovery Unrestricted="true"/>
        ///</IPermission>
        ///<IPermission class="System.Security.Permissions.UIPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Window AllWindows="true"/>
        ///</IPermission>
        ///</PermissionSet>
        [Browsable(false)]
        public new event PreviewKeyDownEventHandler PreviewKeyDown { add { } remove { } }
        /// <summary>
        /// Occurs when a control should reposition its child controls.
        /// </summary>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Read Unrestricted="true"/>
        ///<Write Unrestricted="true"/>
        ///<Append Unrestricted="true"/>
        ///<PathDiscovery Unrestricted="true"/>
        ///</IPermission>
        ///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<UnmanagedCode/>
        ///</IPermission>
        ///</PermissionSet>
        [Browsable(false)]
        public new event LayoutEventHandler Layout { add { } remove { } }
        /// <summary>
        /// Occurs when the Margin property value changes.
        /// </summary>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Read Unrestricted="true"/>
        ///<Write Unrestricted="true"/>
        ///<Append Unrestricted="true"/>
        ///<PathDiscovery Unrestricted="true"/>
        ///</IPermission>
        ///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<UnmanagedCode/>
        ///</IPermission>
        ///</PermissionSet>
        [Browsable(false)]
        public new event EventHandler MarginChanged { add { } remove { } }
        /// <summary>
        /// Occurs when the component is moved.
        /// </summary>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Read Unrestricted="true"/>
        ///<Write Unrestricted="true"/>
        ///<Append Unrestricted="true"/>
        ///<PathDiscovery Unrestricted="true"/>
        ///</IPermission>
        ///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<UnmanagedCode/>
        ///</IPermission>
        ///</PermissionSet>
        [Browsable(false)]
        public new event EventHandler Move { add { } remove { } }
        /// <summary>
        /// Occurs when the Padding property value changes.
        /// </summary>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Read Unrestricted="true"/>
        ///<Write Unrestricted="true"/>
        ///<Append Unrestricted="true"/>
        ///<PathDiscovery Unrestricted="true"/>
        ///</IPermission>
        ///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<UnmanagedCode/>
        ///</IPermission>
        ///</PermissionSet>
        [Browsable(false)]
        public new event EventHandler PaddingChanged { add { } remove { } }
        /// <summary>
        /// Occurs when the pointer enters the control.
        /// </summary>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Read Unrestricted="true"/>
        ///<Write Unrestricted="true"/>
        ///<Append Unrestricted="true"/>
        ///<PathDiscovery Unrestricted="true"/>
        ///</IPermission>
        ///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<UnmanagedCode/>
        ///</IPermission>
        ///</PermissionSet>
        [Browsable(false)]
        public new event EventHandler MouseEnter { add { } remove { } }
        /// <summary>
        /// Occurs when the mouse pointer rests on the control.
        /// </summary>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Read Unrestricted="true"/>
        ///<Write Unrestricted="true"/>
        ///<Append Unrestricted="true"/>
        ///<PathDiscovery Unrestricted="true"/>
        ///</IPermission>
        ///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<UnmanagedCode/>
        ///</IPermission>
        ///</PermissionSet>
        [Browsable(false)]
        public new event EventHandler MouseHover { add { } remove { } }
        /// <summary>
        /// Occurs when the pointer leaves the control.
        /// </summary>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<Read Unrestricted="true"/>
        ///<Write Unrestricted="true"/>
        ///<Append Unrestricted="true"/>
        ///<PathDiscovery Unrestricted="true"/>
        ///</IPermission>
        ///<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1">
        ///<UnmanagedCode/>
        ///</IPermission>
        ///</PermissionSet>
        [Browsable(false)]
        public new event EventHandler MouseLeave { add { } remove { } }
        /// <summary>
        /// Events with empty add and remove, here and above, discard every subscription without
        /// error. Because they hide with new, code that holds this control as Control or
        /// UserControl still reaches the base event.
        /// </summary>
        [Browsable(false)]
        public new event UICuesEventHandler ChangeUICues { add { } remove { } }
        [Browsable(false)]
        public new event ControlEventHandler ControlAdded { add { } remove { } }
        [Browsable(false)]
        public new event ControlEventHandler ControlRemoved { add { } remove { } }
        [Browsable(false)]
        public new event HelpEventHandler HelpRequested { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler ImeModeChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler Load
        {
            // Forwarded because the control's own Load handler raises Reposition. That handler was
            // attached in InitializeComponent, so subscribers added here run after it.
            add
            {
                base.Load+=value;
            }
            remove
            {
                base.Load-=value;
            }
        }
        [Browsable(false)]
        public new event QueryAccessibilityHelpEventHandler QueryAccessibilityHelp { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler StyleChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler SystemColorsChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler AutoSizeChanged
        {
            add
            {
                base.AutoSizeChanged+=value;
            }
            remove
            {
                base.AutoSizeChanged-=value;
            }
        }
        [Browsable(false)]
        public new event EventHandler AutoValidateChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler BackColorChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler BackgroundImageChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler BackgroundImageLayoutChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler BindingContextChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler CausesValidationChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler ClientSizeChanged
        {
            add
            {
                base.ClientSizeChanged+=value;
            }
            remove
            {
                base.ClientSizeChanged-=value;
            }

        }
        [Browsable(false)]
        public new event EventHandler ContextMenuChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler CursorChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler DockChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler EnabledChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler FontChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler ForeColorChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler LocationChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler ParentChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler RegionChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler RightToLeftChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler SizeChanged
        {
            // The internal SizeChanged handler enforces the minimum size by resizing, which raises
            // this event again. A subscriber can therefore see several calls for one resize.
            add
            {
                base.SizeChanged+=value;
            }
            remove
            {
                base.SizeChanged-=value;
            }
        }
        [Browsable(false)]
        public new event EventHandler TabIndexChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler TabStopChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler VisibleChanged { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler Enter { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler Leave { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler Validated { add { } remove { } }
        [Browsable(false)]
        public new event CancelEventHandler Validating { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler TextChanged { add { } remove { } }
        [Browsable(false)]
        public new event QueryContinueDragEventHandler QueryContinueDrag { add { } remove { } }
        [Browsable(false)]
        public new event MouseEventHandler MouseWheel { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler LostFocus { add { } remove { } }
        [Browsable(false)]
        public new event InvalidateEventHandler Invalidated { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler HandleDestroyed { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler HandleCreated { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler GotFocus { add { } remove { } }
        [Browsable(false)]
        public new event EventHandler Disposed { 
            add {
                base.Disposed += value;
            }
            remove
            {
                base.Disposed -= value;
            }
        }
        [Browsable(false)]
        public new event EventHandler ContextMenuStripChanged { add { } remove { } }
        #endregion
    }
}
