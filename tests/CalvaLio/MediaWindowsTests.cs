/*
 * Drives four of the program's test windows through their controls. Each test checks the controls'
 * state and the lines logged in the main window's event list. Every window is shown inside a using
 * block so it is disposed afterwards. The tests that need a file write a temporary one first and
 * delete it in finally, so it is removed even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxMCI;
using AxMSChart20Lib;
using AxRichTextLib;
using AxSHDocVw;
using CalvaLio;
using MSChart20Lib;
using Xunit;

namespace Tests.CalvaLioTests
{
    public class RichTextWindowTests
    {
        [Fact]
        public void TheButtonsToggleSelectionAndFontStylesAndTextChangesAreLogged()
        {
            using (frmTestRICHTX32 form = new frmTestRICHTX32())
            {
                form.Show();
                AxRichTextBox box = Ui.Get<AxRichTextBox>(form, "RichTextBox1");
                // With the first three characters selected, clicking each style button is expected
                // to turn on all three styles for that range.
                box.Select(0, 3);
                foreach (string button in new[] { "CmdSelBold", "CmdSelItalic", "CmdSelUnderline" })
                {
                    Ui.Get<Button>(form, button).PerformClick();
                }
                Assert.Equal(new object[] { true, true, true }, new[] { box.SelBold, box.SelItalic, box.SelUnderline });
                box.Select(0, 8);
                // A selection that runs past the bold range has mixed boldness, which is reported
                // as null.
                Assert.Null(box.SelBold);
                // On a mixed selection the first click sets bold on all of it, and the second
                // click clears it.
                Ui.Get<Button>(form, "CmdSelBold").PerformClick();
                Assert.Equal(true, box.SelBold);
                Ui.Get<Button>(form, "CmdSelBold").PerformClick();
                Assert.Equal(false, box.SelBold);
                // Clearing bold on the wider range leaves the italic of the first three characters
                // untouched.
                box.Select(0, 3);
                Assert.Equal(true, box.SelItalic);

                // The font buttons toggle the Font of the whole box, not of the selection. Two
                // clicks bring it back to regular.
                Button fontBold = Ui.Get<Button>(form, "CmdFontBold");
                fontBold.PerformClick();
                Assert.True(box.Font.Bold);
                fontBold.PerformClick();
                Assert.False(box.Font.Bold);

                ListBox log = Ui.ClearedLog();
                box.Text = "Other text";
                // Contains is used here, so any other lines logged for the text change do not fail
                // the test.
                Assert.Contains(Ui.Line("RichTextBox", "Change"), log.Items.Cast<string>());
            }
        }
    }

    public class ChartWindowTests
    {
        [Fact]
        public void TheComboSetsTheChartTypeAndTheTitleFollowsTheTextBox()
        {
            using (frmTestMschrt20 form = new frmTestMschrt20())
            {
                form.Show();
                AxMSChart chart = Ui.Get<AxMSChart>(form, "MSChart1");
                ListBox log = Ui.ClearedLog();
                // Choosing the item "14" is expected to set chartType to that number.
                Ui.Get<ComboBox>(form, "ComboChartType").SelectedItem = "14";
                Assert.Equal((VtChChartType)14, chart.chartType);
                Ui.Get<TextBox>(form, "TxtTitleText").Text = "Sales";
                Assert.Equal("Sales", chart.TitleText);
                // The combo change and the title change each log one line, in that order.
                Assert.Equal(new[] { Ui.Line("MSChart", "ChartUpdated"), Ui.Line("MSChart", "TitleUpdated") }, log.Items.Cast<string>());
            }
        }
    }

    public class WebBrowserWindowTests
    {
        [Fact]
        public void NavigatingToAFileLogsTheLoadAndAMissingFileIsANavigateError()
        {
            // A unique name in the temp folder. The page's title element supplies the text
            // expected from TitleChange.
            string page = Path.Combine(Path.GetTempPath(), "calvalio-" + Guid.NewGuid().ToString("N") + ".html");
            File.WriteAllText(page, "<html><head><title>Local page</title></head><body>Hi</body></html>");
            try
            {
                using (frmTestWebBrowser form = new frmTestWebBrowser())
                {
                    form.Show();
                    AxWebBrowser browser = Ui.Get<AxWebBrowser>(form, "wb");
                    string title = null;
                    int errors = 0;
                    browser.TitleChange += delegate(object sender, DWebBrowserEvents2_TitleChangeEvent e) { title = e.text; };
                    browser.NavigateError += delegate { errors++; };
                    ListBox log = Ui.ClearedLog();
                    // The page is given as a file URI. Clicking navigate is expected to log
                    // exactly these five events in this order.
                    Ui.Get<TextBox>(form, "Text1").Text = new Uri(page).AbsoluteUri;
                    Ui.Get<Button>(form, "CmdNavigate").PerformClick();
                    string[] events = { "BeforeNavigate2", "DownloadBegin", "DownloadComplete", "TitleChange", "DocumentComplete" };
                    Assert.Equal(events.Select(e => Ui.Line("WebBrowser", e)), log.Items.Cast<string>());
                    Assert.Equal("Local page", title);
                    Assert.Equal(0, errors);

                    log.Items.Clear();
                    // Navigating to a file that does not exist should raise NavigateError once and
                    // log no DocumentComplete.
                    browser.Navigate(new Uri(page + ".missing").AbsoluteUri);
                    Assert.Equal(1, errors);
                    Assert.DoesNotContain(Ui.Line("WebBrowser", "DocumentComplete"), log.Items.Cast<string>());
                }
            }
            finally
            {
                File.Delete(page);
            }
        }
    }

    public class MultimediaWindowTests
    {
        [Fact]
        public void PlayOnAnOpenedFileIsLogged()
        {
            // GetTempFileName creates an empty file with a unique name. The test only checks that,
            // once Open is sent for it, clicking Play is logged.
            string sound = Path.GetTempFileName();
            try
            {
                using (frmTestMCI32 form = new frmTestMCI32())
                {
                    form.Show();
                    AxMMControl control = Ui.Get<AxMMControl>(form, "MMControl1");
                    control.FileName = sound;
                    // Open is sent through the Command property before the Play button is clicked.
                    control.Command = "Open";
                    ListBox log = Ui.ClearedLog();
                    ((Button)control.Controls["Play"]).PerformClick();
                    Assert.Equal(new[] { Ui.Line("MMControl", "PlayClick") }, log.Items.Cast<string>());
                }
            }
            finally
            {
                File.Delete(sound);
            }
        }
    }
}
