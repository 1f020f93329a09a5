/*
 * Tests the main window and every window listed in TestWindows. AddEventToList appends a formatted
 * line and selects it, and the Clear button empties the list. Each window raises Load when shown.
 * Once a window's shared InstancePtr form is closed, reading InstancePtr again gives a new form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CalvaLio;
using Xunit;

namespace Tests.CalvaLioTests
{
    public class MainWindowTests
    {
        public static readonly TheoryData<Type> TestWindows = new TheoryData<Type>
        {
            typeof(frmTestMCI32), typeof(frmTestMSCAL), typeof(frmTestMschrt20),
            typeof(frmTestRICHTX32), typeof(frmTestWebBrowser), typeof(frmTestIndexed),
        };

        [Fact]
        public void AddEventToListLogsAndSelectsTheLineAndClearEmptiesTheList()
        {
            ListBox log = Ui.ClearedLog();
            // The shared main window is shown here and hidden at the end but not disposed, because
            // other tests read its list through Ui.ClearedLog.
            frmMain.InstancePtr.Show();
            Module1.AddEventToList("A", "One");
            Module1.AddEventToList("B", "Two");
            Assert.Equal(new[] { Ui.Line("A", "One"), Ui.Line("B", "Two") }, log.Items.Cast<string>());
            // The selection follows the newest line, so it is index 1 after two adds.
            Assert.Equal(1, log.SelectedIndex);
            Ui.Get<Button>(frmMain.InstancePtr, "CommandClear").PerformClick();
            Assert.Empty(log.Items);
            frmMain.InstancePtr.Hide();
        }

        [Theory]
        [MemberData(nameof(TestWindows))]
        public void EachTestWindowOpens(Type window)
        {
            using (Form form = (Form)Activator.CreateInstance(window))
            {
                bool loaded = false;
                form.Load += delegate { loaded = true; };
                form.Show();
                Assert.True(loaded);
                form.Close();
            }
        }

        [Theory]
        [MemberData(nameof(TestWindows))]
        public void AClosedSharedInstanceIsReplacedByANewForm(Type window)
        {
            // InstancePtr is a static property read by reflection, so one theory covers every
            // window type.
            Func<Form> instance = () => (Form)window.GetProperty("InstancePtr").GetValue(null);
            Form closed = instance();
            closed.Show();
            closed.Close();
            // After Close, reading it again must give a different form that can still be shown.
            using (Form form = instance())
            {
                Assert.NotSame(closed, form);
                form.Show();
                Assert.True(form.Visible);
            }
        }
    }
}
