// Stand-in for the ActiveX interop library AxMSACAL (the Calendar control); there is no COM here.
// AxCalendar is a Windows Forms MonthCalendar. Only the members that CalvaLio uses.
namespace AxMSACAL
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class DCalendarEvents_BeforeUpdateEvent { }
    public class DCalendarEvents_KeyDownEvent { }
    public class DCalendarEvents_KeyPressEvent { }
    public class DCalendarEvents_KeyUpEvent { }
    public delegate void DCalendarEvents_BeforeUpdateEventHandler(object sender, DCalendarEvents_BeforeUpdateEvent e);
    public delegate void DCalendarEvents_KeyDownEventHandler(object sender, DCalendarEvents_KeyDownEvent e);
    public delegate void DCalendarEvents_KeyPressEventHandler(object sender, DCalendarEvents_KeyPressEvent e);
    public delegate void DCalendarEvents_KeyUpEventHandler(object sender, DCalendarEvents_KeyUpEvent e);

    /// <summary>
    /// A month calendar: Year and Month read and set the month shown, keeping the day where it can.
    /// NewYear and NewMonth follow a change of either, by code or by paging; ClickEvent follows a
    /// picked day and DblClick a double click.
    /// </summary>
    public class AxCalendar : MonthCalendar, ISupportInitialize
    {
        private DateTime shown;

        public AxCalendar()
        {
            this.MaxSelectionCount = 1;
            // On Windows the designer state (OcxState) set the calendar to January 2006, and
            // frmTestMSCAL_Load puts its year into a spinner limited to 2000..2017. That state is
            // lost here, so the calendar starts on 1 January 2006 instead of today.
            this.SetDate(new DateTime(2006, 1, 1));
            this.shown = this.SelectionStart;
        }
        public AxHost.State OcxState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public event EventHandler ClickEvent;
        public event EventHandler DblClick;
        public event EventHandler NewMonth;
        public event EventHandler NewYear;
        // Declared only: nothing raises them here.
        public event EventHandler AfterUpdate;
        public event DCalendarEvents_BeforeUpdateEventHandler BeforeUpdate;
        public event DCalendarEvents_KeyDownEventHandler KeyDownEvent;
        public event DCalendarEvents_KeyPressEventHandler KeyPressEvent;
        public event DCalendarEvents_KeyUpEventHandler KeyUpEvent;

        public short Year
        {
            get { return (short)this.SelectionStart.Year; }
            set { this.ShowMonth(value, this.Month); }
        }
        public short Month
        {
            get { return (short)this.SelectionStart.Month; }
            set { this.ShowMonth(this.Year, value); }
        }
        private void ShowMonth(int year, int month)
        {
            int day = Math.Min(this.SelectionStart.Day, DateTime.DaysInMonth(year, month));
            this.SetDate(new DateTime(year, month, day));
        }
        protected override void OnDateChanged(DateRangeEventArgs drevent)
        {
            base.OnDateChanged(drevent);
            DateTime was = this.shown;
            this.shown = drevent.Start;
            if (was.Year != this.shown.Year)
                this.NewYear?.Invoke(this, EventArgs.Empty);
            if (was.Month != this.shown.Month)
                this.NewMonth?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnDateSelected(DateRangeEventArgs drevent)
        {
            base.OnDateSelected(drevent);
            this.ClickEvent?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Clicks == 2)
                this.DblClick?.Invoke(this, EventArgs.Empty);
        }
    }
}
