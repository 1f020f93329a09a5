// Stand-in for the ActiveX interop library AxMSComCtl2 (the DTPicker and FlatScrollBar controls);
// there is no COM here. AxDTPicker is a Windows Forms DateTimePicker; AxFlatScrollBar hosts a
// horizontal or vertical ScrollBar. The designer state (OcxState) carries nothing on Mono, so each
// control starts from its Windows Forms defaults. Only the members that CalvaLio uses.
namespace AxMSComCtl2
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class DDTPickerEvents_CallbackKeyDownEvent { }
    public class DDTPickerEvents_FormatEvent { }
    public class DDTPickerEvents_FormatSizeEvent { }
    public class DDTPickerEvents_KeyDownEvent { }
    public class DDTPickerEvents_KeyPressEvent { }
    public class DDTPickerEvents_KeyUpEvent { }
    public class DDTPickerEvents_MouseDownEvent { }
    public class DDTPickerEvents_MouseMoveEvent { }
    public class DDTPickerEvents_MouseUpEvent { }
    public class DDTPickerEvents_OLECompleteDragEvent { }
    public class DDTPickerEvents_OLEDragDropEvent { }
    public class DDTPickerEvents_OLEDragOverEvent { }
    public class DDTPickerEvents_OLEGiveFeedbackEvent { }
    public class DDTPickerEvents_OLESetDataEvent { }
    public class DDTPickerEvents_OLEStartDragEvent { }
    public delegate void DDTPickerEvents_CallbackKeyDownEventHandler(object sender, DDTPickerEvents_CallbackKeyDownEvent e);
    public delegate void DDTPickerEvents_FormatSizeEventHandler(object sender, DDTPickerEvents_FormatSizeEvent e);
    public delegate void DDTPickerEvents_OLECompleteDragEventHandler(object sender, DDTPickerEvents_OLECompleteDragEvent e);
    public delegate void DDTPickerEvents_OLEDragDropEventHandler(object sender, DDTPickerEvents_OLEDragDropEvent e);
    public delegate void DDTPickerEvents_OLEDragOverEventHandler(object sender, DDTPickerEvents_OLEDragOverEvent e);
    public delegate void DDTPickerEvents_OLEGiveFeedbackEventHandler(object sender, DDTPickerEvents_OLEGiveFeedbackEvent e);
    public delegate void DDTPickerEvents_OLESetDataEventHandler(object sender, DDTPickerEvents_OLESetDataEvent e);
    public delegate void DDTPickerEvents_OLEStartDragEventHandler(object sender, DDTPickerEvents_OLEStartDragEvent e);

    /// <summary>
    /// A date picker: Value is the date; Change follows every change of it, DblClick a double
    /// click, and DropDown and CloseUp come from DateTimePicker.
    /// </summary>
    public class AxDTPicker : DateTimePicker, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public event EventHandler Change;
        public event EventHandler DblClick;
        // Declared only: nothing raises them here.
        public event DDTPickerEvents_CallbackKeyDownEventHandler CallbackKeyDown;
        public event DDTPickerEvents_FormatSizeEventHandler FormatSize;
        public event DDTPickerEvents_OLECompleteDragEventHandler OLECompleteDrag;
        public event DDTPickerEvents_OLEDragDropEventHandler OLEDragDrop;
        public event DDTPickerEvents_OLEDragOverEventHandler OLEDragOver;
        public event DDTPickerEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;
        public event DDTPickerEvents_OLESetDataEventHandler OLESetData;
        public event DDTPickerEvents_OLEStartDragEventHandler OLEStartDrag;

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            this.Change?.Invoke(this, eventargs);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Clicks == 2)
                this.DblClick?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A flat scroll bar with short Min, Max and Value, where Value can reach Max. It is vertical
    /// when it is taller than wide. Change follows every change of Value, Scroll a drag of the thumb.
    /// </summary>
    public class AxFlatScrollBar : Control, ISupportInitialize
    {
        private ScrollBar bar;

        public AxFlatScrollBar()
        {
            this.Orient();
        }
        public AxHost.State OcxState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public event EventHandler Change;
        public event EventHandler Scroll;

        public short Min { get { return (short)this.bar.Minimum; } set { this.bar.Minimum = value; } }
        public short Max { get { return (short)this.bar.Maximum; } set { this.bar.Maximum = value; } }
        public short Value { get { return (short)this.bar.Value; } set { this.bar.Value = value; } }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Orient();
        }
        /// <summary>Puts in a bar of the orientation that the size asks for, keeping the range and value.</summary>
        private void Orient()
        {
            bool vertical = this.Height > this.Width;
            if (this.bar != null && this.bar is VScrollBar == vertical)
                return;
            ScrollBar next = vertical ? (ScrollBar)new VScrollBar() : new HScrollBar();
            // A page of one step, so that the thumb reaches Max.
            next.LargeChange = 1;
            if (this.bar != null)
            {
                next.Minimum = this.bar.Minimum;
                next.Maximum = this.bar.Maximum;
                next.Value = this.bar.Value;
                this.Controls.Remove(this.bar);
                this.bar.Dispose();
            }
            next.Dock = DockStyle.Fill;
            next.ValueChanged += delegate { this.Change?.Invoke(this, EventArgs.Empty); };
            next.Scroll += delegate(object sender, ScrollEventArgs e)
            {
                if (e.Type == ScrollEventType.ThumbTrack)
                    this.Scroll?.Invoke(this, EventArgs.Empty);
            };
            this.Controls.Add(next);
            this.bar = next;
        }
    }
}
