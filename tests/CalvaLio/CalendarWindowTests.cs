/*
 * Tests frmTestMSCAL. The form opens with the year spinner at 2006 and the month spinner at 1.
 * Changing either spinner sets the calendar's Year or Month and logs one NewYear or NewMonth line
 * in the main window's event list.
 */
using System.Linq;
using System.Windows.Forms;
using AxMSACAL;
using CalvaLio;
using Xunit;

namespace Tests.CalvaLioTests
{
    public class CalendarWindowTests
    {
        [Fact]
        public void TheSpinnersMoveTheCalendarAndLogNewYearAndNewMonth()
        {
            using (frmTestMSCAL form = new frmTestMSCAL())
            {
                form.Show();
                NumericUpDown year = Ui.Get<NumericUpDown>(form, "UpDownYear");
                NumericUpDown month = Ui.Get<NumericUpDown>(form, "UpDownMonth");
                AxCalendar calendar = Ui.Get<AxCalendar>(form, "Calendar1");
                Assert.Equal(2006m, year.Value);
                Assert.Equal(1m, month.Value);

                // The log is emptied before each change, so only the lines from that change are
                // compared.
                ListBox log = Ui.ClearedLog();
                year.Value = 2010;
                Assert.Equal(2010, calendar.Year);
                Assert.Equal(new[] { Ui.Line("Calendar1", "NewYear") }, log.Items.Cast<string>());

                log.Items.Clear();
                month.Value = 3;
                Assert.Equal(3, calendar.Month);
                // Changing the month keeps the year that was set earlier.
                Assert.Equal(2010, calendar.Year);
                Assert.Equal(new[] { Ui.Line("Calendar1", "NewMonth") }, log.Items.Cast<string>());
            }
        }
    }
}
