// Stand-in for the ActiveX interop libraries AxMSChart20Lib and MSChart20Lib (the MSChart control);
// there is no COM here, and a chart renderer is not rebuilt: AxMSChart keeps its chart type and
// title and draws them as text. Only the members that CalvaLio uses.
namespace MSChart20Lib
{
    public enum VtChChartType
    {
        VtChChartType3dBar = 0,
        VtChChartType2dBar = 1,
        VtChChartType3dLine = 2,
        VtChChartType2dLine = 3,
        VtChChartType3dArea = 4,
        VtChChartType2dArea = 5,
        VtChChartType3dStep = 6,
        VtChChartType2dStep = 7,
        VtChChartType3dCombination = 8,
        VtChChartType2dCombination = 9,
        VtChChartType2dPie = 14,
        VtChChartType2dXY = 16,
    }
}

namespace AxMSChart20Lib
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using MSChart20Lib;

    public class _DMSChartEvents_PlotSelectedEvent { }
    public delegate void _DMSChartEvents_PlotSelectedEventHandler(object sender, _DMSChartEvents_PlotSelectedEvent e);
    public class _DMSChartEvents_AxisActivatedEvent { }
    public delegate void _DMSChartEvents_AxisActivatedEventHandler(object sender, _DMSChartEvents_AxisActivatedEvent e);
    public class _DMSChartEvents_AxisLabelActivatedEvent { }
    public delegate void _DMSChartEvents_AxisLabelActivatedEventHandler(object sender, _DMSChartEvents_AxisLabelActivatedEvent e);
    public class _DMSChartEvents_AxisLabelSelectedEvent { }
    public delegate void _DMSChartEvents_AxisLabelSelectedEventHandler(object sender, _DMSChartEvents_AxisLabelSelectedEvent e);
    public class _DMSChartEvents_AxisLabelUpdatedEvent { }
    public delegate void _DMSChartEvents_AxisLabelUpdatedEventHandler(object sender, _DMSChartEvents_AxisLabelUpdatedEvent e);
    public class _DMSChartEvents_AxisSelectedEvent { }
    public delegate void _DMSChartEvents_AxisSelectedEventHandler(object sender, _DMSChartEvents_AxisSelectedEvent e);
    public class _DMSChartEvents_AxisTitleActivatedEvent { }
    public delegate void _DMSChartEvents_AxisTitleActivatedEventHandler(object sender, _DMSChartEvents_AxisTitleActivatedEvent e);
    public class _DMSChartEvents_AxisTitleSelectedEvent { }
    public delegate void _DMSChartEvents_AxisTitleSelectedEventHandler(object sender, _DMSChartEvents_AxisTitleSelectedEvent e);
    public class _DMSChartEvents_AxisTitleUpdatedEvent { }
    public delegate void _DMSChartEvents_AxisTitleUpdatedEventHandler(object sender, _DMSChartEvents_AxisTitleUpdatedEvent e);
    public class _DMSChartEvents_AxisUpdatedEvent { }
    public delegate void _DMSChartEvents_AxisUpdatedEventHandler(object sender, _DMSChartEvents_AxisUpdatedEvent e);
    public class _DMSChartEvents_ChartActivatedEvent { }
    public delegate void _DMSChartEvents_ChartActivatedEventHandler(object sender, _DMSChartEvents_ChartActivatedEvent e);
    public class _DMSChartEvents_ChartSelectedEvent { }
    public delegate void _DMSChartEvents_ChartSelectedEventHandler(object sender, _DMSChartEvents_ChartSelectedEvent e);
    public class _DMSChartEvents_ChartUpdatedEvent { }
    public delegate void _DMSChartEvents_ChartUpdatedEventHandler(object sender, _DMSChartEvents_ChartUpdatedEvent e);
    public class _DMSChartEvents_DataUpdatedEvent { }
    public delegate void _DMSChartEvents_DataUpdatedEventHandler(object sender, _DMSChartEvents_DataUpdatedEvent e);
    public class _DMSChartEvents_FootnoteActivatedEvent { }
    public delegate void _DMSChartEvents_FootnoteActivatedEventHandler(object sender, _DMSChartEvents_FootnoteActivatedEvent e);
    public class _DMSChartEvents_FootnoteSelectedEvent { }
    public delegate void _DMSChartEvents_FootnoteSelectedEventHandler(object sender, _DMSChartEvents_FootnoteSelectedEvent e);
    public class _DMSChartEvents_FootnoteUpdatedEvent { }
    public delegate void _DMSChartEvents_FootnoteUpdatedEventHandler(object sender, _DMSChartEvents_FootnoteUpdatedEvent e);
    public class _DMSChartEvents_KeyDownEvent { }
    public delegate void _DMSChartEvents_KeyDownEventHandler(object sender, _DMSChartEvents_KeyDownEvent e);
    public class _DMSChartEvents_KeyPressEvent { }
    public delegate void _DMSChartEvents_KeyPressEventHandler(object sender, _DMSChartEvents_KeyPressEvent e);
    public class _DMSChartEvents_KeyUpEvent { }
    public delegate void _DMSChartEvents_KeyUpEventHandler(object sender, _DMSChartEvents_KeyUpEvent e);
    public class _DMSChartEvents_LegendActivatedEvent { }
    public delegate void _DMSChartEvents_LegendActivatedEventHandler(object sender, _DMSChartEvents_LegendActivatedEvent e);
    public class _DMSChartEvents_LegendSelectedEvent { }
    public delegate void _DMSChartEvents_LegendSelectedEventHandler(object sender, _DMSChartEvents_LegendSelectedEvent e);
    public class _DMSChartEvents_LegendUpdatedEvent { }
    public delegate void _DMSChartEvents_LegendUpdatedEventHandler(object sender, _DMSChartEvents_LegendUpdatedEvent e);
    public class _DMSChartEvents_MouseDownEvent { }
    public delegate void _DMSChartEvents_MouseDownEventHandler(object sender, _DMSChartEvents_MouseDownEvent e);
    public class _DMSChartEvents_MouseMoveEvent { }
    public delegate void _DMSChartEvents_MouseMoveEventHandler(object sender, _DMSChartEvents_MouseMoveEvent e);
    public class _DMSChartEvents_MouseUpEvent { }
    public delegate void _DMSChartEvents_MouseUpEventHandler(object sender, _DMSChartEvents_MouseUpEvent e);
    public class _DMSChartEvents_PlotActivatedEvent { }
    public delegate void _DMSChartEvents_PlotActivatedEventHandler(object sender, _DMSChartEvents_PlotActivatedEvent e);
    public class _DMSChartEvents_PlotUpdatedEvent { }
    public delegate void _DMSChartEvents_PlotUpdatedEventHandler(object sender, _DMSChartEvents_PlotUpdatedEvent e);
    public class _DMSChartEvents_PointActivatedEvent { }
    public delegate void _DMSChartEvents_PointActivatedEventHandler(object sender, _DMSChartEvents_PointActivatedEvent e);
    public class _DMSChartEvents_PointLabelActivatedEvent { }
    public delegate void _DMSChartEvents_PointLabelActivatedEventHandler(object sender, _DMSChartEvents_PointLabelActivatedEvent e);
    public class _DMSChartEvents_PointLabelSelectedEvent { }
    public delegate void _DMSChartEvents_PointLabelSelectedEventHandler(object sender, _DMSChartEvents_PointLabelSelectedEvent e);
    public class _DMSChartEvents_PointLabelUpdatedEvent { }
    public delegate void _DMSChartEvents_PointLabelUpdatedEventHandler(object sender, _DMSChartEvents_PointLabelUpdatedEvent e);
    public class _DMSChartEvents_PointSelectedEvent { }
    public delegate void _DMSChartEvents_PointSelectedEventHandler(object sender, _DMSChartEvents_PointSelectedEvent e);
    public class _DMSChartEvents_PointUpdatedEvent { }
    public delegate void _DMSChartEvents_PointUpdatedEventHandler(object sender, _DMSChartEvents_PointUpdatedEvent e);
    public class _DMSChartEvents_SeriesActivatedEvent { }
    public delegate void _DMSChartEvents_SeriesActivatedEventHandler(object sender, _DMSChartEvents_SeriesActivatedEvent e);
    public class _DMSChartEvents_SeriesSelectedEvent { }
    public delegate void _DMSChartEvents_SeriesSelectedEventHandler(object sender, _DMSChartEvents_SeriesSelectedEvent e);
    public class _DMSChartEvents_SeriesUpdatedEvent { }
    public delegate void _DMSChartEvents_SeriesUpdatedEventHandler(object sender, _DMSChartEvents_SeriesUpdatedEvent e);
    public class _DMSChartEvents_TitleActivatedEvent { }
    public delegate void _DMSChartEvents_TitleActivatedEventHandler(object sender, _DMSChartEvents_TitleActivatedEvent e);
    public class _DMSChartEvents_TitleSelectedEvent { }
    public delegate void _DMSChartEvents_TitleSelectedEventHandler(object sender, _DMSChartEvents_TitleSelectedEvent e);
    public class _DMSChartEvents_TitleUpdatedEvent { }
    public delegate void _DMSChartEvents_TitleUpdatedEventHandler(object sender, _DMSChartEvents_TitleUpdatedEvent e);
    public class _DMSChartEvents_OLEStartDragEvent { }
    public delegate void _DMSChartEvents_OLEStartDragEventHandler(object sender, _DMSChartEvents_OLEStartDragEvent e);
    public class _DMSChartEvents_OLECompleteDragEvent { }
    public delegate void _DMSChartEvents_OLECompleteDragEventHandler(object sender, _DMSChartEvents_OLECompleteDragEvent e);
    public class _DMSChartEvents_OLEDragDropEvent { }
    public delegate void _DMSChartEvents_OLEDragDropEventHandler(object sender, _DMSChartEvents_OLEDragDropEvent e);
    public class _DMSChartEvents_OLEDragOverEvent { }
    public delegate void _DMSChartEvents_OLEDragOverEventHandler(object sender, _DMSChartEvents_OLEDragOverEvent e);
    public class _DMSChartEvents_OLEGiveFeedbackEvent { }
    public delegate void _DMSChartEvents_OLEGiveFeedbackEventHandler(object sender, _DMSChartEvents_OLEGiveFeedbackEvent e);
    public class _DMSChartEvents_OLESetDataEvent { }
    public delegate void _DMSChartEvents_OLESetDataEventHandler(object sender, _DMSChartEvents_OLESetDataEvent e);

    /// <summary>
    /// A plain chart stand-in: ChartUpdated follows a change of chartType, TitleUpdated a change of
    /// TitleText, ClickEvent a click and DblClick a double click.
    /// </summary>
    public class AxMSChart : Control, ISupportInitialize
    {
        private VtChChartType type = VtChChartType.VtChChartType2dBar;
        private string title = "";

        /// <summary>
        /// Derives from Control, not from AxHost as an ActiveX wrapper does, so it holds no chart
        /// data and plots nothing; clicks arrive through the Control Click and DoubleClick
        /// overrides below.
        /// </summary>
        public AxMSChart()
        {
            this.BackColor = Color.White;
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }
        /// <summary>
        /// OcxState is a plain property and BeginInit and EndInit are empty, so designer state
        /// saved for the MSChart control is kept but never applied to chartType or TitleText.
        /// </summary>
        public AxHost.State OcxState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public event EventHandler ClickEvent;
        public event EventHandler DblClick;
        public event _DMSChartEvents_ChartUpdatedEventHandler ChartUpdated;
        public event _DMSChartEvents_TitleUpdatedEventHandler TitleUpdated;
        // Declared only: nothing raises them here.
        public event EventHandler DonePainting;
        public event _DMSChartEvents_PlotSelectedEventHandler PlotSelected;
        public event _DMSChartEvents_AxisActivatedEventHandler AxisActivated;
        public event _DMSChartEvents_AxisLabelActivatedEventHandler AxisLabelActivated;
        public event _DMSChartEvents_AxisLabelSelectedEventHandler AxisLabelSelected;
        public event _DMSChartEvents_AxisLabelUpdatedEventHandler AxisLabelUpdated;
        public event _DMSChartEvents_AxisSelectedEventHandler AxisSelected;
        public event _DMSChartEvents_AxisTitleActivatedEventHandler AxisTitleActivated;
        public event _DMSChartEvents_AxisTitleSelectedEventHandler AxisTitleSelected;
        public event _DMSChartEvents_AxisTitleUpdatedEventHandler AxisTitleUpdated;
        public event _DMSChartEvents_AxisUpdatedEventHandler AxisUpdated;
        public event _DMSChartEvents_ChartActivatedEventHandler ChartActivated;
        public event _DMSChartEvents_ChartSelectedEventHandler ChartSelected;
        public event _DMSChartEvents_DataUpdatedEventHandler DataUpdated;
        public event _DMSChartEvents_FootnoteActivatedEventHandler FootnoteActivated;
        public event _DMSChartEvents_FootnoteSelectedEventHandler FootnoteSelected;
        public event _DMSChartEvents_FootnoteUpdatedEventHandler FootnoteUpdated;
        public event _DMSChartEvents_KeyDownEventHandler KeyDownEvent;
        public event _DMSChartEvents_KeyPressEventHandler KeyPressEvent;
        public event _DMSChartEvents_KeyUpEventHandler KeyUpEvent;
        public event _DMSChartEvents_LegendActivatedEventHandler LegendActivated;
        public event _DMSChartEvents_LegendSelectedEventHandler LegendSelected;
        public event _DMSChartEvents_LegendUpdatedEventHandler LegendUpdated;
        public event _DMSChartEvents_MouseDownEventHandler MouseDownEvent;
        public event _DMSChartEvents_MouseMoveEventHandler MouseMoveEvent;
        public event _DMSChartEvents_MouseUpEventHandler MouseUpEvent;
        public event _DMSChartEvents_PlotActivatedEventHandler PlotActivated;
        public event _DMSChartEvents_PlotUpdatedEventHandler PlotUpdated;
        public event _DMSChartEvents_PointActivatedEventHandler PointActivated;
        public event _DMSChartEvents_PointLabelActivatedEventHandler PointLabelActivated;
        public event _DMSChartEvents_PointLabelSelectedEventHandler PointLabelSelected;
        public event _DMSChartEvents_PointLabelUpdatedEventHandler PointLabelUpdated;
        public event _DMSChartEvents_PointSelectedEventHandler PointSelected;
        public event _DMSChartEvents_PointUpdatedEventHandler PointUpdated;
        public event _DMSChartEvents_SeriesActivatedEventHandler SeriesActivated;
        public event _DMSChartEvents_SeriesSelectedEventHandler SeriesSelected;
        public event _DMSChartEvents_SeriesUpdatedEventHandler SeriesUpdated;
        public event _DMSChartEvents_TitleActivatedEventHandler TitleActivated;
        public event _DMSChartEvents_TitleSelectedEventHandler TitleSelected;
        public event _DMSChartEvents_OLEStartDragEventHandler OLEStartDrag;
        public event _DMSChartEvents_OLECompleteDragEventHandler OLECompleteDrag;
        public event _DMSChartEvents_OLEDragDropEventHandler OLEDragDrop;
        public event _DMSChartEvents_OLEDragOverEventHandler OLEDragOver;
        public event _DMSChartEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;
        public event _DMSChartEvents_OLESetDataEventHandler OLESetData;

        public VtChChartType chartType
        {
            get { return this.type; }
            set
            {
                if (this.type == value)
                    return;
                this.type = value;
                this.Invalidate();
                this.ChartUpdated?.Invoke(this, new _DMSChartEvents_ChartUpdatedEvent());
            }
        }
        public string TitleText
        {
            get { return this.title; }
            set
            {
                if (this.title == value)
                    return;
                this.title = value;
                this.Invalidate();
                this.TitleUpdated?.Invoke(this, new _DMSChartEvents_TitleUpdatedEvent());
            }
        }

        /// <summary>
        /// Draws the title centred at the top and the chart type's enum name, such as
        /// VtChChartType2dBar, in grey at half height inside a grey border, in place of the plotted
        /// series, axes and legend that MSChart draws.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (StringFormat centred = new StringFormat { Alignment = StringAlignment.Center })
            {
                e.Graphics.DrawString(this.title, this.Font, Brushes.Black, new RectangleF(0, 4, this.Width, this.Font.Height), centred);
                e.Graphics.DrawString(this.type.ToString(), this.Font, Brushes.Gray, new RectangleF(0, this.Height / 2, this.Width, this.Font.Height), centred);
            }
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, this.Width - 1, this.Height - 1);
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            this.ClickEvent?.Invoke(this, e);
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            this.DblClick?.Invoke(this, e);
        }
    }
}
