/*
 * Keeps two date pickers and two flat scroll bars in step, pairing each picker with the scroll bar
 * of the same index, and shows a third scroll bar's position in the title. Load fixes a date
 * window around now and the position range, and from then on a picker change moves its scroll bar
 * through DateToPosition while a scroll bar change or scroll moves its picker through
 * PositionToDate. Every control event arrives through a control array with the control as sender,
 * and the handler turns that sender into an index with GetIndex. The conversions share dDateMin,
 * dDateMax, sbMin and sbMax.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace CalvaLio
{
    public class frmTestIndexed
        : Form
    {
        /// <summary>
        /// The Load handler only runs when the form is first shown, which is after
        /// InitializeComponent has built the controls and control arrays it reads.
        /// </summary>
        public frmTestIndexed()
            : base()
        {
            Load += frmTestIndexed_Load;
            InitializeComponent();
            // The first instance constructed becomes the shared one returned by InstancePtr; later
            // instances leave it unchanged until it is disposed.
            if (_InstancePtr == null)
                _InstancePtr = this;
        }
        #region Windows Form Designer generated code
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool Disposing)
        {
            // Disposing is true only on an explicit Dispose, so the shared instance and the
            // components container are released only then.
            if (Disposing)
            {
                // A disposed form is no longer the shared one, so InstancePtr builds a new form.
                if (_InstancePtr == this)
                    _InstancePtr = null;
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }
        /// <summary>
        /// Created in InitializeComponent and disposed with the form.
        /// </summary>
        private System.ComponentModel.Container components;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmTestIndexed));
            this.components = new System.ComponentModel.Container();
            this.DTPicker = new CalvaLio.AxDTPickerArray();
            this.FlatScrollBar = new AxFlatScrollBarArray();
            this.DTPicker_0 = new AxMSComCtl2.AxDTPicker();
            this.DTPicker_1 = new AxMSComCtl2.AxDTPicker();
            this.FlatScrollBar_0 = new AxMSComCtl2.AxFlatScrollBar();
            this.FlatScrollBar_1 = new AxMSComCtl2.AxFlatScrollBar();
            this.FlatScrollBar_2 = new AxMSComCtl2.AxFlatScrollBar();
            ((System.ComponentModel.ISupportInitialize)(this.DTPicker_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTPicker_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlatScrollBar_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlatScrollBar_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlatScrollBar_2)).BeginInit();
            this.SuspendLayout();
            // 
            // DTPicker_0
            // 
            this.DTPicker_0.Name = "DTPicker_0";
            this.DTPicker_0.TabIndex = 0;
            this.DTPicker_0.Location = new System.Drawing.Point(16, 16);
            this.DTPicker_0.Size = new System.Drawing.Size(155, 25);
            this.DTPicker_0.OcxState = ((System.Windows.Forms.AxHost.State)(componentResourceManager.GetObject("DTPicker_0.OcxState")));
            // 
            // DTPicker_1
            // 
            this.DTPicker_1.Name = "DTPicker_1";
            this.DTPicker_1.TabIndex = 3;
            this.DTPicker_1.Location = new System.Drawing.Point(16, 57);
            this.DTPicker_1.Size = new System.Drawing.Size(155, 25);
            this.DTPicker_1.OcxState = ((System.Windows.Forms.AxHost.State)(componentResourceManager.GetObject("DTPicker_1.OcxState")));
            // 
            // FlatScrollBar_0
            // 
            this.FlatScrollBar_0.Name = "FlatScrollBar_0";
            this.FlatScrollBar_0.TabIndex = 2;
            this.FlatScrollBar_0.Location = new System.Drawing.Point(186, 16);
            this.FlatScrollBar_0.Size = new System.Drawing.Size(211, 25);
            this.FlatScrollBar_0.OcxState = ((System.Windows.Forms.AxHost.State)(componentResourceManager.GetObject("FlatScrollBar_0.OcxState")));
            // 
            // FlatScrollBar_1
            // 
            this.FlatScrollBar_1.Name = "FlatScrollBar_1";
            this.FlatScrollBar_1.TabIndex = 4;
            this.FlatScrollBar_1.Location = new System.Drawing.Point(186, 57);
            this.FlatScrollBar_1.Size = new System.Drawing.Size(211, 25);
            this.FlatScrollBar_1.OcxState = ((System.Windows.Forms.AxHost.State)(componentResourceManager.GetObject("FlatScrollBar_1.OcxState")));
            // 
            // FlatScrollBar_2
            // 
            this.FlatScrollBar_2.Name = "FlatScrollBar_2";
            this.FlatScrollBar_2.TabIndex = 1;
            this.FlatScrollBar_2.Location = new System.Drawing.Point(413, 16);
            this.FlatScrollBar_2.Size = new System.Drawing.Size(25, 66);
            this.FlatScrollBar_2.OcxState = ((System.Windows.Forms.AxHost.State)(componentResourceManager.GetObject("FlatScrollBar_2.OcxState")));
            this.Controls.Add(this.DTPicker_0);
            this.Controls.Add(this.DTPicker_1);
            this.Controls.Add(this.FlatScrollBar_0);
            this.Controls.Add(this.FlatScrollBar_1);
            this.Controls.Add(this.FlatScrollBar_2);
            this.Name = "frmTestIndexed";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(450, 103);
            this.Text = "Test Indexed ActiveX";
            this.DTPicker.CallbackKeyDown += new CalvaLio.AxDTPickerArray_CallbackKeyDownEventHandler(this.DTPicker_CallbackKeyDown);
            this.DTPicker.Change += new CalvaLio.AxDTPickerArray_ChangeEventHandler(this.DTPicker_Change);
            this.DTPicker.CloseUp += new CalvaLio.AxDTPickerArray_CloseUpEventHandler(this.DTPicker_CloseUp);
            this.DTPicker.DblClick += new CalvaLio.AxDTPickerArray_DblClickEventHandler(this.DTPicker_DblClick);
            this.DTPicker.DropDown += new CalvaLio.AxDTPickerArray_DropDownEventHandler(this.DTPicker_DropDown);
            this.DTPicker.FormatSize += new CalvaLio.AxDTPickerArray_FormatSizeEventHandler(this.DTPicker_FormatSize);
            this.DTPicker.Enter += new System.EventHandler(this.DTPicker_Enter);
            this.DTPicker.Leave += new System.EventHandler(this.DTPicker_Leave);
            this.DTPicker.OLECompleteDrag += new CalvaLio.AxDTPickerArray_OLECompleteDragEventHandler(this.DTPicker_OLECompleteDrag);
            this.DTPicker.OLEDragDrop += new CalvaLio.AxDTPickerArray_OLEDragDropEventHandler(this.DTPicker_OLEDragDrop);
            this.DTPicker.OLEDragOver += new CalvaLio.AxDTPickerArray_OLEDragOverEventHandler(this.DTPicker_OLEDragOver);
            this.DTPicker.OLEGiveFeedback += new CalvaLio.AxDTPickerArray_OLEGiveFeedbackEventHandler(this.DTPicker_OLEGiveFeedback);
            this.DTPicker.OLESetData += new CalvaLio.AxDTPickerArray_OLESetDataEventHandler(this.DTPicker_OLESetData);
            this.DTPicker.OLEStartDrag += new CalvaLio.AxDTPickerArray_OLEStartDragEventHandler(this.DTPicker_OLEStartDrag);
            this.FlatScrollBar.Change += new AxFlatScrollBarArray_ChangeEventHandler(this.FlatScrollBar_Change);
            this.FlatScrollBar.Scroll += new AxFlatScrollBarArray_ScrollEventHandler(this.FlatScrollBar_Scroll);
            this.DTPicker.SetIndex(DTPicker_0, 0);
            this.DTPicker.SetIndex(DTPicker_1, 1);
            this.FlatScrollBar.SetIndex(FlatScrollBar_0, 0);
            this.FlatScrollBar.SetIndex(FlatScrollBar_1, 1);
            this.FlatScrollBar.SetIndex(FlatScrollBar_2, 2);
            ((System.ComponentModel.ISupportInitialize)(this.DTPicker_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTPicker_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlatScrollBar_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlatScrollBar_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlatScrollBar_2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        #region Upgrade Support
        /// <summary>
        /// Static, so every form of this type shares one slot.
        /// </summary>
        protected static frmTestIndexed _InstancePtr;
        /// <summary>
        /// Returns the shared form, creating it on first access when none exists.
        /// </summary>
        public static frmTestIndexed InstancePtr
        {
            get
            {
                // If no instance has been constructed yet, one is created on first access.
                if (_InstancePtr == null)
                    _InstancePtr = new frmTestIndexed();
                return _InstancePtr;
            }
        }
        #endregion
        #region Event handling
        /// <summary>
        /// Control arrays built in InitializeComponent, where SetIndex gives picker 0 and 1 and
        /// scroll bars 0, 1 and 2 their indexes; the indexer returns the control stored under an
        /// index.
        /// </summary>
        AxDTPickerArray DTPicker;
        AxFlatScrollBarArray FlatScrollBar;
        /// <summary>
        /// The individual controls; code reaches them through the arrays by index rather than by
        /// these fields.
        /// </summary>
        private AxMSComCtl2.AxDTPicker DTPicker_0;
        private AxMSComCtl2.AxDTPicker DTPicker_1;
        private AxMSComCtl2.AxFlatScrollBar FlatScrollBar_0;
        private AxMSComCtl2.AxFlatScrollBar FlatScrollBar_1;
        private AxMSComCtl2.AxFlatScrollBar FlatScrollBar_2;
        #endregion
        /// <summary>
        /// Public and static, so a change here affects every form of this type and both conversion
        /// methods.
        /// </summary>
        public static int sbMin = 0;
        /// <summary>
        /// Sets the range on both paired scroll bars, then puts now on both pickers and the
        /// matching position on both scroll bars.
        /// </summary>
        private void frmTestIndexed_Load(Object sender, EventArgs e)
        {
            // Only scroll bars 0 and 1 get a range here; scroll bar 2 keeps the Min and Max from
            // its designer state.
            FlatScrollBar[0].Min = (short)sbMin;
            // Both bounds are cast to short; 0 and 12000 fit within short's range of up to 32767.
            FlatScrollBar[1].Min = (short)sbMin;
            FlatScrollBar[0].Max = (short)sbMax;
            FlatScrollBar[1].Max = (short)sbMax;

            // Local current time.
            DateTime vDate = DateAndTime.Now;
            // The range is 740 days either side of now, 1480 days in all, spread over positions 0
            // to 12000, so one step is about 0.12 day, just under three hours.
            DateTime dMin = DateTime.FromOADate(vDate.ToOADate() - 740);
            // OA dates count days as a double, so adding 740 moves the date 740 days; the
            // fractional part keeps the time of day.
            DateTime dMax = DateTime.FromOADate(vDate.ToOADate() + 740);

            // Both bounds must be stored before DateToPosition runs; while both are zero the
            // division yields NaN and the conversion to int throws.
            dDateMin = dMin.ToOADate();
            dDateMax = dMax.ToOADate();
            // Both pickers start on the same moment, so both pairs begin in the same state.
            DTPicker[0].Value = vDate;
            DTPicker[1].Value = vDate;
            // Now sits exactly halfway, since 740 / 1480 * 12000 = 6000.
            int pos = DateToPosition(vDate);
            // The cast to short stays in range because DateToPosition clamps its result to
            // 0..12000.
            FlatScrollBar[0].Value = (short)pos;
            FlatScrollBar[1].Value = (short)pos;
        }
        /// <summary>
        /// Shared by DateToPosition and PositionToDate; positions are cast to short, so this must
        /// stay no higher than 32767.
        /// </summary>
        public static int sbMax = 12000;
        /// <summary>
        /// Both stay zero until Load sets them, and are per form, unlike sbMin and sbMax.
        /// </summary>
        public double dDateMin = 0;
        public double dDateMax = 0;
        #region Upgrade Support
        /// <summary>
        /// Maps a date linearly onto 0..12000, rounds to the nearest whole number, then clamps to
        /// sbMin..sbMax. For example, a date 370 days after dDateMin gives 370 / 1480 * 12000 =
        /// 3000.
        /// </summary>
        private int DateToPosition(object vDate)
        {
            // The cast needs a boxed DateTime; any other value, including null, throws.
            DateTime ltDate = (DateTime)vDate;
            // The date's share of the window times sbMax; with the window fixed at 1480 days, one
            // day is about 8.1 positions.
            double scaled = (ltDate.ToOADate() - dDateMin) / (dDateMax - dDateMin) * sbMax;
            // Convert.ToInt32 rounds halves to even, so a scaled value of 2.5 gives 2 and 3.5
            // gives 4.
            int result = Convert.ToInt32(sbMin + scaled);
            // Limit
            if (result < sbMin) result = sbMin;
            // Dates outside the window are pinned to the ends: a date 800 days after now gives
            // 1540 / 1480 * 12000, about 12486, which becomes 12000.
            if (result > sbMax) result = sbMax;
            return result;
        }
        /// <summary>
        /// Inverse of DateToPosition: position 3000 gives dDateMin + 0.25 * 1480, which is 370 days
        /// after the lower bound. Positions are whole steps, so a date read back can differ from
        /// the picked one by up to about half a step.
        /// </summary>
        private DateTime PositionToDate(int Pos)
        {
            // The cast to double comes first so the division is not integer division; as integers
            // 3000 / 12000 would give 0.
            double fraction = (double)Pos / sbMax;
            // Position 0 gives dDateMin and position 12000 gives dDateMax.
            double dDate = dDateMin + (fraction * (dDateMax - dDateMin));
            return DateTime.FromOADate(dDate);
        }
        #endregion
        #region Event handling
        private void DTPicker_CallbackKeyDown(Object sender, AxMSComCtl2.DDTPickerEvents_CallbackKeyDownEvent e)
        {
            // The index comes from the control that raised the event, so each handler here serves
            // both pickers.
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_CallbackKeyDown(Index, sender, e);
        }
        /// <summary>
        /// Per-index handler with no body; the event is taken and nothing else happens.
        /// </summary>
        private void DTPicker_CallbackKeyDown(int Index, Object sender, AxMSComCtl2.DDTPickerEvents_CallbackKeyDownEvent e)
        {
        }
        private void DTPicker_Change(Object sender, EventArgs e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            // The short index is widened to int for the per-index handler and cast back to short
            // where it indexes the arrays.
            DTPicker_Change(Index, sender, e);
        }
        private void DTPicker_Change(int Index, Object sender, EventArgs e)
        {
            // A picker and the scroll bar with the same index form a pair; the picker's date is
            // turned into a position on its own scroll bar.
            int pos = DateToPosition(DTPicker[(short)Index].Value);
            // Within range for short because of the clamp in DateToPosition.
            FlatScrollBar[(short)Index].Value = (short)pos;
        }
        private void DTPicker_ClickEvent(Object sender, EventArgs e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_ClickEvent(Index, sender, e);
        }
        private void DTPicker_ClickEvent(int Index, Object sender, EventArgs e)
        {
        }
        private void DTPicker_CloseUp(Object sender, EventArgs e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_CloseUp(Index, sender, e);
        }
        private void DTPicker_CloseUp(int Index, Object sender, EventArgs e)
        {
        }
        private void DTPicker_DblClick(Object sender, EventArgs e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_DblClick(Index, sender, e);
        }
        private void DTPicker_DblClick(int Index, Object sender, EventArgs e)
        {
        }
        private void DTPicker_DropDown(Object sender, EventArgs e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_DropDown(Index, sender, e);
        }
        private void DTPicker_DropDown(int Index, Object sender, EventArgs e)
        {
        }
        private void DTPicker_FormatEvent(Object sender, AxMSComCtl2.DDTPickerEvents_FormatEvent e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_FormatEvent(Index, sender, e);
        }
        private void DTPicker_FormatEvent(int Index, Object sender, AxMSComCtl2.DDTPickerEvents_FormatEvent e)
        {
        }
        private void DTPicker_FormatSize(Object sender, AxMSComCtl2.DDTPickerEvents_FormatSizeEvent e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_FormatSize(Index, sender, e);
        }
        private void DTPicker_FormatSize(int Index, Object sender, AxMSComCtl2.DDTPickerEvents_FormatSizeEvent e)
        {
        }
        private void DTPicker_Enter(Object sender, EventArgs e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_Enter(Index, sender, e);
        }
        private void DTPicker_Enter(int Index, Object sender, EventArgs e)
        {
        }
        private void DTPicker_KeyDownEvent(Object sender, AxMSComCtl2.DDTPickerEvents_KeyDownEvent e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_KeyDownEvent(Index, sender, e);
        }
        private void DTPicker_KeyDownEvent(int Index, Object sender, AxMSComCtl2.DDTPickerEvents_KeyDownEvent e)
        {
        }
        private void DTPicker_KeyPressEvent(Object sender, AxMSComCtl2.DDTPickerEvents_KeyPressEvent e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_KeyPressEvent(Index, sender, e);
        }
        private void DTPicker_KeyPressEvent(int Index, Object sender, AxMSComCtl2.DDTPickerEvents_KeyPressEvent e)
        {
        }
        private void DTPicker_KeyUpEvent(Object sender, AxMSComCtl2.DDTPickerEvents_KeyUpEvent e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_KeyUpEvent(Index, sender, e);
        }
        private void DTPicker_KeyUpEvent(int Index, Object sender, AxMSComCtl2.DDTPickerEvents_KeyUpEvent e)
        {
        }
        private void DTPicker_Leave(Object sender, EventArgs e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_Leave(Index, sender, e);
        }
        private void DTPicker_Leave(int Index, Object sender, EventArgs e)
        {
        }
        private void DTPicker_MouseDownEvent(Object sender, AxMSComCtl2.DDTPickerEvents_MouseDownEvent e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_MouseDownEvent(Index, sender, e);
        }
        private void DTPicker_MouseDownEvent(int Index, Object sender, AxMSComCtl2.DDTPickerEvents_MouseDownEvent e)
        {
        }
        private void DTPicker_MouseMoveEvent(Object sender, AxMSComCtl2.DDTPickerEvents_MouseMoveEvent e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_MouseMoveEvent(Index, sender, e);
        }
        private void DTPicker_MouseMoveEvent(int Index, Object sender, AxMSComCtl2.DDTPickerEvents_MouseMoveEvent e)
        {
        }
        private void DTPicker_MouseUpEvent(Object sender, AxMSComCtl2.DDTPickerEvents_MouseUpEvent e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_MouseUpEvent(Index, sender, e);
        }
        private void DTPicker_MouseUpEvent(int Index, Object sender, AxMSComCtl2.DDTPickerEvents_MouseUpEvent e)
        {
        }
        private void DTPicker_OLECompleteDrag(Object sender, AxMSComCtl2.DDTPickerEvents_OLECompleteDragEvent e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_OLECompleteDrag(Index, sender, e);
        }
        private void DTPicker_OLECompleteDrag(int Index, Object sender, AxMSComCtl2.DDTPickerEvents_OLECompleteDragEvent e)
        {
        }
        private void DTPicker_OLEDragDrop(Object sender, AxMSComCtl2.DDTPickerEvents_OLEDragDropEvent e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_OLEDragDrop(Index, sender, e);
        }
        private void DTPicker_OLEDragDrop(int Index, Object sender, AxMSComCtl2.DDTPickerEvents_OLEDragDropEvent e)
        {
        }
        private void DTPicker_OLEDragOver(Object sender, AxMSComCtl2.DDTPickerEvents_OLEDragOverEvent e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_OLEDragOver(Index, sender, e);
        }
        private void DTPicker_OLEDragOver(int Index, Object sender, AxMSComCtl2.DDTPickerEvents_OLEDragOverEvent e)
        {
        }
        private void DTPicker_OLEGiveFeedback(Object sender, AxMSComCtl2.DDTPickerEvents_OLEGiveFeedbackEvent e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_OLEGiveFeedback(Index, sender, e);
        }
        private void DTPicker_OLEGiveFeedback(int Index, Object sender, AxMSComCtl2.DDTPickerEvents_OLEGiveFeedbackEvent e)
        {
        }
        private void DTPicker_OLESetData(Object sender, AxMSComCtl2.DDTPickerEvents_OLESetDataEvent e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_OLESetData(Index, sender, e);
        }
        private void DTPicker_OLESetData(int Index, Object sender, AxMSComCtl2.DDTPickerEvents_OLESetDataEvent e)
        {
        }
        private void DTPicker_OLEStartDrag(Object sender, AxMSComCtl2.DDTPickerEvents_OLEStartDragEvent e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_OLEStartDrag(Index, sender, e);
        }
        private void DTPicker_OLEStartDrag(int Index, Object sender, AxMSComCtl2.DDTPickerEvents_OLEStartDragEvent e)
        {
        }
        private void DTPicker_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            short Index = DTPicker.GetIndex((AxMSComCtl2.AxDTPicker)sender);
            DTPicker_Validating(Index, sender, e);
        }
        private void DTPicker_Validating(int Index, Object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Common path for both scroll bar events; Index is the array index of the scroll bar that
        /// raised the event.
        /// </summary>
        private void OnChangePositionSB(int Index)
        {
            // The title is updated for every scroll bar, including index 2.
            Text = "FlatScrollBar(" + Convert.ToString(Index) + ").Value = " + Convert.ToString(FlatScrollBar[(short)Index].Value);
            // Only scroll bars 0 and 1 have a paired date picker; scroll bar 2 updates the title
            // and nothing else.
            if (Index < 2)
            {
                // The scroll bar's current position is read back and mapped to a date inside the
                // window set in Load.
                DateTime vDate = PositionToDate(FlatScrollBar[(short)Index].Value);
                // The date is only as exact as one position step, a little under three hours.
                DTPicker[(short)Index].Value = vDate;
                vDate = PositionToDate(FlatScrollBar[(short)Index].Value);
                DTPicker[(short)Index].Value = vDate;
            }
        }

        /// <summary>
        /// Change and Scroll both end in OnChangePositionSB, so a drag and a click update the title
        /// and the picker in the same way.
        /// </summary>
        private void FlatScrollBar_Change(Object sender, EventArgs e)
        {
            // GetIndex returns the index given to this scroll bar by SetIndex in
            // InitializeComponent.
            short Index = FlatScrollBar.GetIndex((AxMSComCtl2.AxFlatScrollBar)sender);
            FlatScrollBar_Change(Index, sender, e);
        }
        private void FlatScrollBar_Change(int Index, Object sender, EventArgs e)
        {
            // Change reaches the same update as Scroll.
            OnChangePositionSB(Index);
        }
        private void FlatScrollBar_Scroll(Object sender, EventArgs e)
        {
            short Index = FlatScrollBar.GetIndex((AxMSComCtl2.AxFlatScrollBar)sender);
            FlatScrollBar_Scroll(Index, sender, e);
        }
        private void FlatScrollBar_Scroll(int Index, Object sender, EventArgs e)
        {
            // Scroll is handled the same way as Change, so the title and picker follow the thumb
            // while it moves.
            OnChangePositionSB(Index);
        }
    }
}
