/*
 * Tests the BrideLorData control against real text tables in a new temporary folder. The
 * constructor writes a comma-separated people.csv, whose second name is quoted because it holds a
 * comma, and a one-column towns.txt. Dispose deletes the whole folder, so every test starts from
 * the same files. Most tests open the control through OpenFolder and read values from the
 * BindingSource's current DataRowView. They cover parsing the connect string, listing tables,
 * opening a table by file name or by SQL, navigator events, writing an edit back to the file,
 * forwarding errors, and sizing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrideLor;
using Xunit;

namespace Tests.BrideLorTests
{
    public class BrideLorDataTests : IDisposable
    {
        /// <summary>
        /// A new GUID in N format gives each test instance its own folder. xUnit builds one
        /// instance per test, so no two tests share files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "bridelor-" + Guid.NewGuid().ToString("N"));

        public BrideLorDataTests()
        {
            Directory.CreateDirectory(this.folder);
            // One header line and three data rows. A reader that split on every comma would see
            // three fields in the quoted name, so later tests check that it reads back as Bo, Jr
            // at index 1.
            File.WriteAllText(this.Table("people.csv"), "Name,City\nAnn,Rome\n\"Bo, Jr\",Oslo\nCy,Kyiv\n");
            File.WriteAllText(this.Table("towns.txt"), "Town\nRome\n");
        }

        public void Dispose()
        {
            // The delete is recursive, so it also removes anything a test wrote into the folder.
            Directory.Delete(this.folder, true);
        }

        private string Table(string name)
        {
            return Path.Combine(this.folder, name);
        }

        /// <summary>
        /// Connect is set first because, as ConnectClearsDatabaseNameAndRecordSource shows, setting
        /// it empties DatabaseName and RecordSource. Set last, it would undo the other two
        /// settings.
        /// </summary>
        private BrideLorData OpenFolder(string recordSource)
        {
            BrideLorData data = new BrideLorData();
            data.Connect = Connects.Text;
            data.DatabaseName = this.folder;
            data.RecordSource = recordSource;
            return data;
        }

        /// <summary>
        /// Reads a column of the row at the BindingSource's Position. It fails when nothing is
        /// open, because Current is then not a row.
        /// </summary>
        private static object Field(BrideLorData data, string column)
        {
            return ((DataRowView)data.BindingProp.Current)[column];
        }

        [Fact]
        public void ConnectAsStringPicksTheTypeAndKeepsTheDatabase()
        {
            BrideLorData data = new BrideLorData();
            data.Connect = Connects.Text;
            data.DatabaseName = this.folder;
            // The Paradox keyword in the string is expected to switch Connect. A string with no
            // known keyword leaves Connect as it was, and unlike assigning Connect directly,
            // neither call clears DatabaseName.
            data.ConnectAsString = "Paradox 5.x;";
            Assert.Equal(Connects.Paradox, data.Connect);
            data.ConnectAsString = "no keyword here";
            Assert.Equal(Connects.Paradox, data.Connect);
            Assert.Equal(this.folder, data.DatabaseName);
        }

        [Fact]
        public void ConnectClearsDatabaseNameAndRecordSource()
        {
            BrideLorData data = this.OpenFolder("people.csv");
            // Changing the connection type on an open control is expected to drop the database,
            // the record source and the binding's data source.
            data.Connect = Connects.dBase;
            Assert.Equal("", data.DatabaseName);
            Assert.Equal("", data.RecordSource);
            Assert.Null(data.BindingProp.DataSource);
        }

        /// <summary>
        /// A minimal ITypeDescriptorContext for calling the ListRecordSource converter outside a
        /// designer. Only Instance carries a value; the other members return null or accept the
        /// change.
        /// </summary>
        private class Context : ITypeDescriptorContext
        {
            public object Instance { get; set; }
            public IContainer Container { get { return null; } }
            public PropertyDescriptor PropertyDescriptor { get { return null; } }
            public void OnComponentChanged() { }
            public bool OnComponentChanging() { return true; }
            public object GetService(Type serviceType) { return null; }
        }

        [Fact]
        public void DatabaseNameListsTheTablesOfAFolderAndKeepsThemForAMissingPath()
        {
            BrideLorData data = new BrideLorData();
            data.Connect = Connects.Text;
            // Before any database is set, the list holds one empty string rather than being empty.
            Assert.Equal(new[] { "" }, data.FListRecordSource);
            data.DatabaseName = this.folder;
            Assert.Equal(new[] { "people.csv", "towns.txt" }, data.FListRecordSource);
            // The converter is expected to offer the same names, read from the control passed as
            // the context's Instance.
            TypeConverter.StandardValuesCollection offered = new ListRecordSource().GetStandardValues(new Context { Instance = data });
            Assert.Equal(new object[] { "people.csv", "towns.txt" }, offered.Cast<object>().ToArray());
            // A path that does not exist leaves the earlier table list in place instead of
            // clearing it.
            data.DatabaseName = Path.Combine(this.folder, "missing");
            Assert.Equal(new[] { "people.csv", "towns.txt" }, data.FListRecordSource);
        }

        [Fact]
        public void RecordSourceOnAFileDatabaseOpensAndAnEmptyOneCloses()
        {
            BrideLorData data = new BrideLorData();
            data.Connect = Connects.Access;
            // With Access, DatabaseName names a single file, and the list then holds only that
            // file's name.
            data.DatabaseName = this.Table("people.csv");
            Assert.Equal(new[] { "people.csv" }, data.FListRecordSource);
            data.RecordSource = "people.csv";
            // The header line gives the column names, and the quoted field stays one value, which
            // the next line checks.
            Assert.Equal(3, data.BindingProp.Count);
            Assert.Equal("Bo, Jr", ((DataRowView)data.BindingProp[1])["Name"]);
            // An empty record source closes the table and leaves the binding with no items.
            data.RecordSource = "";
            Assert.Empty(data.BindingProp);
        }

        [Fact]
        public void RecordSourceOnAFolderOpensTheTable()
        {
            BrideLorData data = new BrideLorData();
            data.Connect = Connects.Text;
            data.DatabaseName = this.folder;
            data.RecordSource = "towns.txt";
            Assert.Equal("Rome", Field(data, "Town"));
        }

        [Fact]
        public void RecordSourceSqlSelectsTheNamedColumnsAndBadSourcesThrow()
        {
            // An SQL source that names one column yields a DataTable with only that column.
            // Assigning a missing file, or SQL that names an unknown column, is expected to throw.
            BrideLorData data = this.OpenFolder("SELECT City FROM [people.csv]");
            DataColumn column = Assert.Single(((DataTable)data.BindingProp.DataSource).Columns.Cast<DataColumn>());
            Assert.Equal("City", column.ColumnName);
            Assert.ThrowsAny<Exception>(() => data.RecordSource = "missing.csv");
            Assert.ThrowsAny<Exception>(() => data.RecordSource = "SELECT Age FROM people.csv");
        }

        [Fact]
        public void NavigatorButtonsMoveAndRaiseValidateAndReposition()
        {
            BrideLorData data = this.OpenFolder("people.csv");
            List<string> seen = new List<string>();
            data.Validate += delegate(int action, int save) { seen.Add("Validate " + action + " " + save); };
            data.Reposition += delegate { seen.Add("Reposition " + data.BindingProp.Position); };
            // The navigator is the control's first child. PerformClick drives a move as a user
            // click would.
            BindingNavigator navigator = (BindingNavigator)data.Controls[0];
            navigator.MoveNextItem.PerformClick();
            Assert.Equal(1, data.BindingProp.Position);
            ((DataRowView)data.BindingProp.Current)["City"] = "Bergen";
            navigator.MoveLastItem.PerformClick();
            Assert.Equal(2, data.BindingProp.Position);
            // The expected list fixes the exact order and arguments of the events over both
            // clicks. The save argument is 1 only in the last Validate, which comes after the
            // edit.
            Assert.Equal(new[] { "Reposition 1", "Validate 3 0", "Reposition 2", "Validate 4 1" }, seen);
        }

        [Fact]
        public void UpdateRecordWritesTheEditedFieldBack()
        {
            BrideLorData data = this.OpenFolder("people.csv");
            int validates = 0;
            data.Validate += delegate { validates++; };
            // Position and the edit are set directly, with no navigator click, so nothing here
            // raises Validate before UpdateRecord.
            data.BindingProp.Position = 1;
            ((DataRowView)data.BindingProp.Current)["City"] = "Bergen \"West\"";
            data.UpdateRecord();
            // Only the edited field changes. It is written with CSV quoting, its inner quotes
            // doubled, and the name keeps its quotes. Carriage returns are stripped so the check
            // holds for either line ending.
            Assert.Equal("Name,City\nAnn,Rome\n\"Bo, Jr\",\"Bergen \"\"West\"\"\"\nCy,Kyiv\n",
                         File.ReadAllText(this.Table("people.csv")).Replace("\r", ""));
            // UpdateRecord itself is expected to raise no Validate.
            Assert.Equal(0, validates);
        }

        [Fact]
        public void ADataErrorOfTheBindingIsRaisedAsError()
        {
            // Mono's bindings report no DataError themselves, so the BindingSource is made to.
            BrideLorData data = this.OpenFolder("people.csv");
            List<int> errors = new List<int>();
            data.Error += delegate(int dataErr, int response) { errors.Add(dataErr); };
            FormatException fault = new FormatException("bad value");
            // OnDataError is protected, so reflection calls it on the control's BindingSource to
            // raise DataError with a known exception.
            typeof(BindingSource).GetMethod("OnDataError", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(data.BindingProp, new object[] { new BindingManagerDataErrorEventArgs(fault) });
            // The Error event is expected to carry the exception's HResult as its error number.
            Assert.Equal(new[] { fault.HResult }, errors);
        }

        [Fact]
        public void SizeStaysAboveTheMinimumAndNameSetsCaption()
        {
            BrideLorData data = new BrideLorData();
            // Both requested sides are below the minimum. The test expects the width to become 97
            // and the height to end above 27.
            data.Size = new Size(10, 5);
            Assert.Equal(97, data.Width);
            Assert.True(data.Height > 27);
            // Setting Name is expected to copy the same text into Caption.
            data.Name = "People";
            Assert.Equal("People", data.Caption);
        }
    }
}
