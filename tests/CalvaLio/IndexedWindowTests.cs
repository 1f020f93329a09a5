/*
 * Tests frmTestIndexed, where scroll bars and date pickers sit in control arrays. Bar 0 is paired
 * with picker 0 and bar 1 with picker 1: moving a bar moves its picker, and the other way round.
 * Each bar change writes the bar's index and value into the form's caption.
 */
using System;
using AxMSComCtl2;
using CalvaLio;
using Xunit;

namespace Tests.CalvaLioTests
{
    public class IndexedWindowTests
    {
        [Fact]
        public void BarsAndPickersFollowEachOtherThroughTheControlArrays()
        {
            using (frmTestIndexed form = new frmTestIndexed())
            {
                form.Show();
                AxFlatScrollBar bar0 = Ui.Get<AxFlatScrollBar>(form, "FlatScrollBar_0");
                AxFlatScrollBar bar1 = Ui.Get<AxFlatScrollBar>(form, "FlatScrollBar_1");
                AxFlatScrollBar bar2 = Ui.Get<AxFlatScrollBar>(form, "FlatScrollBar_2");
                AxDTPicker picker0 = Ui.Get<AxDTPicker>(form, "DTPicker_0");
                AxDTPicker picker1 = Ui.Get<AxDTPicker>(form, "DTPicker_1");
                // Pair 1 starts with the bar at the middle of its 0 to 12000 range and the picker
                // on today's date.
                Assert.Equal(6000, bar1.Value);
                Assert.Equal(DateTime.Today, picker1.Value.Date);

                // 3000 of the 12000 steps over 1480 days are 370 days; a step is about 0.12 day.
                DateTime middle = picker0.Value;
                bar0.Value = 9000;
                Assert.InRange((picker0.Value - middle).TotalDays, 370 - 0.13, 370 + 0.13);
                Assert.Equal("FlatScrollBar(0).Value = 9000", form.Text);

                // Going back 370 days from the starting date should put bar 1 near 3000, the same
                // scale run the other way.
                picker1.Value = middle.AddDays(-370);
                Assert.InRange(bar1.Value, 2999, 3001);

                DateTime date0 = picker0.Value, date1 = picker1.Value;
                // Bar 2 is expected only to update the caption. Both pickers must keep their
                // values.
                bar2.Value = 7;
                Assert.Equal("FlatScrollBar(2).Value = 7", form.Text);
                Assert.Equal(date0, picker0.Value);
                Assert.Equal(date1, picker1.Value);

                // A date beyond either end is expected to pin the bar at 12000 or at 0, not push
                // it out of range.
                picker1.Value = new DateTime(2045, 1, 1);
                Assert.Equal(12000, bar1.Value);
                picker0.Value = new DateTime(1990, 1, 1);
                Assert.Equal(0, bar0.Value);
            }
        }
    }
}
