/*
 * A Windows Forms test window that hosts the MSChart ActiveX control beside a chart-type drop-down
 * and a title text box. When the form loads it picks an entry in the drop-down, and that change
 * sets the chart's type. After that, each drop-down choice and each edit of the text box is copied
 * straight onto the chart. Click, DblClick, PlotSelected, ChartUpdated, TitleUpdated and
 * OLEStartDrag are passed to Module1.AddEventToList with the source "MSChart" and the event name,
 * and the remaining chart events are subscribed to handlers with empty bodies. One shared form is
 * reached through InstancePtr, and Dispose clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using System.Windows.Forms;
namespace CalvaLio {
  /// <summary>
  /// Summary description for frmTestMschrt20.
  /// </summary>
  public class frmTestMschrt20 : System.Windows.Forms.Form {
    /// <summary>
    /// Group box whose only child is TxtTitleText, so moving it moves the text box too.
    /// </summary>
    private System.Windows.Forms.GroupBox Frame2;
    private System.Windows.Forms.TextBox TxtTitleText;
    /// <summary>
    /// Drop-down list whose items are the numbers 0 to 9, 14 and 16 stored as strings, so the
    /// selected text is always one of those numbers.
    /// </summary>
    private System.Windows.Forms.ComboBox ComboChartType;
    /// <summary>
    /// ActiveX host for the chart; its starting state is read from the form's resources under
    /// "MSChart1.OcxState".
    /// </summary>
    private AxMSChart20Lib.AxMSChart MSChart1;
    private System.Windows.Forms.Label Label3;
    /// <summary>
    /// The first form built by this constructor, or by InstancePtr, becomes the shared instance.
    /// </summary>
    public frmTestMschrt20() {
      bool initialized = false;
      try {
        InitializeComponent();
        // If a shared instance already exists, this form is still built but not stored, so
        // InstancePtr keeps returning the first one until that one is disposed.
        if (_InstancePtr != null) {
          initialized = true;
          return;
        }
        _InstancePtr = this;
        initialized = true;
      }
      finally {
        // initialized is still false only when InitializeComponent threw, so the half-built form
        // is disposed before the exception leaves the constructor.
        if (!initialized) {
          // Call .Dispose for this instance
          base.Dispose(true);
        }
      }
    }
    /// <summary>
    /// The shared form; it is null until the first construction and becomes null again when that
    /// form is disposed.
    /// </summary>
    protected static frmTestMschrt20 _InstancePtr = null;
    /// <summary>
    /// Creates a form only when none is stored, so later reads return the same object until it is
    /// disposed.
    /// </summary>
    public static frmTestMschrt20 InstancePtr {
      get {
        if (_InstancePtr == null) {
          _InstancePtr = new frmTestMschrt20();
        }
        return _InstancePtr;
      }
    }
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    private void DisposeComponents() {
      // components stays null unless something assigns it, so the check keeps this from throwing.
      if (components != null) {
        components.Dispose();
      }
    }
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTestMschrt20));
      this.Frame2 = new System.Windows.Forms.GroupBox();
      this.TxtTitleText = new System.Windows.Forms.TextBox();
      this.ComboChartType = new System.Windows.Forms.ComboBox();
      this.MSChart1 = new AxMSChart20Lib.AxMSChart();
      this.Label3 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.MSChart1)).BeginInit();
      this.SuspendLayout();
      //
      //Frame2
      //
      this.Frame2.Controls.Add(TxtTitleText);
      this.Frame2.Name = "Frame2";
      this.Frame2.TabIndex = 1;
      this.Frame2.Location = new Point(299, 40);
      this.Frame2.Size = new System.Drawing.Size(147, 50);
      this.Frame2.Text = "TitleText ";
      this.Frame2.BackColor = System.Drawing.SystemColors.Control;
      this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
      //
      //TxtTitleText
      //
      this.TxtTitleText.Name = "TxtTitleText";
      this.TxtTitleText.TabIndex = 2;
      this.TxtTitleText.Location = new Point(8, 19);
      this.TxtTitleText.Size = new System.Drawing.Size(130, 19);
      this.TxtTitleText.Text = "";
      this.TxtTitleText.BackColor = System.Drawing.SystemColors.Window;
      this.TxtTitleText.ForeColor = System.Drawing.SystemColors.WindowText;
      this.TxtTitleText.TextChanged += new System.EventHandler(this.TxtTitleText_TextChanged);
      //
      //ComboChartType
      //
      this.ComboChartType.Name = "ComboChartType";
      this.ComboChartType.TabIndex = 0;
      this.ComboChartType.Location = new Point(380, 8);
      this.ComboChartType.Size = new System.Drawing.Size(66, 21);
      this.ComboChartType.Text = "";
      this.ComboChartType.BackColor = System.Drawing.SystemColors.Window;
      this.ComboChartType.ForeColor = System.Drawing.SystemColors.WindowText;
      this.ComboChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      object[] ComboChartTypeItems = new object[] {
    "0",
    "1",
    "2",
    "3",
    "4",
    "5",
    "6",
    "7",
    "8",
    "9",
    "14",
    "16"};
      this.ComboChartType.Items.AddRange(ComboChartTypeItems);
      this.ComboChartType.SelectedIndexChanged += new System.EventHandler(this.ComboChartType_SelectedIndexChanged);
      //
      //MSChart1
      //
      this.MSChart1.Name = "MSChart1";
      this.MSChart1.TabIndex = 3;
      this.MSChart1.Location = new Point(16, 16);
      this.MSChart1.Size = new System.Drawing.Size(260, 155);
      this.MSChart1.OcxState = ((AxHost.State)(resources.GetObject("MSChart1.OcxState")));
      this.MSChart1.ClickEvent += new System.EventHandler(this.MSChart1_ClickEvent);
      this.MSChart1.DblClick += new System.EventHandler(this.MSChart1_DblClick);
      this.MSChart1.PlotSelected += new AxMSChart20Lib._DMSChartEvents_PlotSelectedEventHandler(this.MSChart1_PlotSelected);
      this.MSChart1.AxisActivated += new AxMSChart20Lib._DMSChartEvents_AxisActivatedEventHandler(this.MSChart1_AxisActivated);
      this.MSChart1.AxisLabelActivated += new AxMSChart20Lib._DMSChartEvents_AxisLabelActivatedEventHandler(this.MSChart1_AxisLabelActivated);
      this.MSChart1.AxisLabelSelected += new AxMSChart20Lib._DMSChartEvents_AxisLabelSelectedEventHandler(this.MSChart1_AxisLabelSelected);
      this.MSChart1.AxisLabelUpdated += new AxMSChart20Lib._DMSChartEvents_AxisLabelUpdatedEventHandler(this.MSChart1_AxisLabelUpdated);
      this.MSChart1.AxisSelected += new AxMSChart20Lib._DMSChartEvents_AxisSelectedEventHandler(this.MSChart1_AxisSelected);
      this.MSChart1.AxisTitleActivated += new AxMSChart20Lib._DMSChartEvents_AxisTitleActivatedEventHandler(this.MSChart1_AxisTitleActivated);
      this.MSChart1.AxisTitleSelected += new AxMSChart20Lib._DMSChartEvents_AxisTitleSelectedEventHandler(this.MSChart1_AxisTitleSelected);
      this.MSChart1.AxisTitleUpdated += new AxMSChart20Lib._DMSChartEvents_AxisTitleUpdatedEventHandler(this.MSChart1_AxisTitleUpdated);
      this.MSChart1.AxisUpdated += new AxMSChart20Lib._DMSChartEvents_AxisUpdatedEventHandler(this.MSChart1_AxisUpdated);
      this.MSChart1.ChartActivated += new AxMSChart20Lib._DMSChartEvents_ChartActivatedEventHandler(this.MSChart1_ChartActivated);
      this.MSChart1.ChartSelected += new AxMSChart20Lib._DMSChartEvents_ChartSelectedEventHandler(this.MSChart1_ChartSelected);
      this.MSChart1.ChartUpdated += new AxMSChart20Lib._DMSChartEvents_ChartUpdatedEventHandler(this.MSChart1_ChartUpdated);
      this.MSChart1.DataUpdated += new AxMSChart20Lib._DMSChartEvents_DataUpdatedEventHandler(this.MSChart1_DataUpdated);
      this.MSChart1.DonePainting += new System.EventHandler(this.MSChart1_DonePainting);
      this.MSChart1.FootnoteActivated += new AxMSChart20Lib._DMSChartEvents_FootnoteActivatedEventHandler(this.MSChart1_FootnoteActivated);
      this.MSChart1.FootnoteSelected += new AxMSChart20Lib._DMSChartEvents_FootnoteSelectedEventHandler(this.MSChart1_FootnoteSelected);
      this.MSChart1.FootnoteUpdated += new AxMSChart20Lib._DMSChartEvents_FootnoteUpdatedEventHandler(this.MSChart1_FootnoteUpdated);
      this.MSChart1.Enter += new System.EventHandler(this.MSChart1_Enter);
      this.MSChart1.KeyDownEvent += new AxMSChart20Lib._DMSChartEvents_KeyDownEventHandler(this.MSChart1_KeyDownEvent);
      this.MSChart1.KeyPressEvent += new AxMSChart20Lib._DMSChartEvents_KeyPressEventHandler(this.MSChart1_KeyPressEvent);
      this.MSChart1.KeyUpEvent += new AxMSChart20Lib._DMSChartEvents_KeyUpEventHandler(this.MSChart1_KeyUpEvent);
      this.MSChart1.LegendActivated += new AxMSChart20Lib._DMSChartEvents_LegendActivatedEventHandler(this.MSChart1_LegendActivated);
      this.MSChart1.LegendSelected += new AxMSChart20Lib._DMSChartEvents_LegendSelectedEventHandler(this.MSChart1_LegendSelected);
      this.MSChart1.LegendUpdated += new AxMSChart20Lib._DMSChartEvents_LegendUpdatedEventHandler(this.MSChart1_LegendUpdated);
      this.MSChart1.Leave += new System.EventHandler(this.MSChart1_Leave);
      this.MSChart1.MouseDownEvent += new AxMSChart20Lib._DMSChartEvents_MouseDownEventHandler(this.MSChart1_MouseDownEvent);
      this.MSChart1.MouseMoveEvent += new AxMSChart20Lib._DMSChartEvents_MouseMoveEventHandler(this.MSChart1_MouseMoveEvent);
      this.MSChart1.MouseUpEvent += new AxMSChart20Lib._DMSChartEvents_MouseUpEventHandler(this.MSChart1_MouseUpEvent);
      this.MSChart1.PlotActivated += new AxMSChart20Lib._DMSChartEvents_PlotActivatedEventHandler(this.MSChart1_PlotActivated);
      this.MSChart1.PlotUpdated += new AxMSChart20Lib._DMSChartEvents_PlotUpdatedEventHandler(this.MSChart1_PlotUpdated);
      this.MSChart1.PointActivated += new AxMSChart20Lib._DMSChartEvents_PointActivatedEventHandler(this.MSChart1_PointActivated);
      this.MSChart1.PointLabelActivated += new AxMSChart20Lib._DMSChartEvents_PointLabelActivatedEventHandler(this.MSChart1_PointLabelActivated);
      this.MSChart1.PointLabelSelected += new AxMSChart20Lib._DMSChartEvents_PointLabelSelectedEventHandler(this.MSChart1_PointLabelSelected);
      this.MSChart1.PointLabelUpdated += new AxMSChart20Lib._DMSChartEvents_PointLabelUpdatedEventHandler(this.MSChart1_PointLabelUpdated);
      this.MSChart1.PointSelected += new AxMSChart20Lib._DMSChartEvents_PointSelectedEventHandler(this.MSChart1_PointSelected);
      this.MSChart1.PointUpdated += new AxMSChart20Lib._DMSChartEvents_PointUpdatedEventHandler(this.MSChart1_PointUpdated);
      this.MSChart1.SeriesActivated += new AxMSChart20Lib._DMSChartEvents_SeriesActivatedEventHandler(this.MSChart1_SeriesActivated);
      this.MSChart1.SeriesSelected += new AxMSChart20Lib._DMSChartEvents_SeriesSelectedEventHandler(this.MSChart1_SeriesSelected);
      this.MSChart1.SeriesUpdated += new AxMSChart20Lib._DMSChartEvents_SeriesUpdatedEventHandler(this.MSChart1_SeriesUpdated);
      this.MSChart1.TitleActivated += new AxMSChart20Lib._DMSChartEvents_TitleActivatedEventHandler(this.MSChart1_TitleActivated);
      this.MSChart1.TitleSelected += new AxMSChart20Lib._DMSChartEvents_TitleSelectedEventHandler(this.MSChart1_TitleSelected);
      this.MSChart1.TitleUpdated += new AxMSChart20Lib._DMSChartEvents_TitleUpdatedEventHandler(this.MSChart1_TitleUpdated);
      this.MSChart1.Validating += new System.ComponentModel.CancelEventHandler(this.MSChart1_Validating);
      this.MSChart1.OLEStartDrag += new AxMSChart20Lib._DMSChartEvents_OLEStartDragEventHandler(this.MSChart1_OLEStartDrag);
      this.MSChart1.OLECompleteDrag += new AxMSChart20Lib._DMSChartEvents_OLECompleteDragEventHandler(this.MSChart1_OLECompleteDrag);
      this.MSChart1.OLEDragDrop += new AxMSChart20Lib._DMSChartEvents_OLEDragDropEventHandler(this.MSChart1_OLEDragDrop);
      this.MSChart1.OLEDragOver += new AxMSChart20Lib._DMSChartEvents_OLEDragOverEventHandler(this.MSChart1_OLEDragOver);
      this.MSChart1.OLEGiveFeedback += new AxMSChart20Lib._DMSChartEvents_OLEGiveFeedbackEventHandler(this.MSChart1_OLEGiveFeedback);
      this.MSChart1.OLESetData += new AxMSChart20Lib._DMSChartEvents_OLESetDataEventHandler(this.MSChart1_OLESetData);
      //
      //Label3
      //
      this.Label3.Name = "Label3";
      this.Label3.TabIndex = 4;
      this.Label3.Location = new Point(299, 11);
      this.Label3.Size = new System.Drawing.Size(66, 17);
      this.Label3.Text = "ChartType:";
      this.Label3.BackColor = System.Drawing.SystemColors.Control;
      this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
      //
      //frmTestMschrt20
      //
      this.ClientSize = new System.Drawing.Size(457, 191);
      this.Controls.Add(Frame2);
      this.Controls.Add(ComboChartType);
      this.Controls.Add(MSChart1);
      this.Controls.Add(Label3);
      this.Name = "frmTestMschrt20";
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ForeColor = System.Drawing.SystemColors.ControlText;
      this.MinimizeBox = false;
      this.MaximizeBox = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
      this.Load += new System.EventHandler(this.frmTestMschrt20_Load);
      this.Text = "Test Mschrt20.ocx";
      this.Frame2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.MSChart1)).EndInit();
      this.ResumeLayout(false);
    }
    /// <summary>
    /// Index 3 is the item "3"; setting it raises SelectedIndexChanged, which applies chart type 3
    /// before the form is first shown.
    /// </summary>
    private void frmTestMschrt20_Load(object sender, System.EventArgs e) {
      ComboChartType.SelectedIndex = 3;
    }
    private void ComboChartType_SelectedIndexChanged(object sender, System.EventArgs e) {
      // Val reads the selected item as a number, for example "14" gives 14.0; Math.Round turns it
      // into the whole number 14, which is cast to the chart-type enum.
      MSChart1.chartType = (MSChart20Lib.VtChChartType)Math.Round(Conversion.Val(ComboChartType.Text));
    }
    private void TxtTitleText_TextChanged(object sender, System.EventArgs e) {
      // Runs on every keystroke, so the chart title always matches the text box.
      MSChart1.TitleText = TxtTitleText.Text;
    }
    private void MSChart1_ClickEvent(object sender, System.EventArgs e) {
      // Click and DblClick are both reported, so a double click on the chart can add both entries.
      Module1.AddEventToList("MSChart", "Click");
    }
    private void MSChart1_DblClick(object sender, System.EventArgs e) {
      Module1.AddEventToList("MSChart", "DblClick");
    }
    private void MSChart1_PlotSelected(object sender, AxMSChart20Lib._DMSChartEvents_PlotSelectedEvent e) {
      // PlotSelected is the only selection event that is reported; the other Selected handlers
      // below have empty bodies.
      Module1.AddEventToList("MSChart", "PlotSelected");
    }
    /// <summary>
    /// Handlers with empty bodies like this one keep the event subscribed, but nothing is recorded
    /// when it fires.
    /// </summary>
    private void MSChart1_AxisActivated(object sender, AxMSChart20Lib._DMSChartEvents_AxisActivatedEvent e) {
    }
    private void MSChart1_AxisLabelActivated(object sender, AxMSChart20Lib._DMSChartEvents_AxisLabelActivatedEvent e) {
    }
    private void MSChart1_AxisLabelSelected(object sender, AxMSChart20Lib._DMSChartEvents_AxisLabelSelectedEvent e) {
    }
    private void MSChart1_AxisLabelUpdated(object sender, AxMSChart20Lib._DMSChartEvents_AxisLabelUpdatedEvent e) {
    }
    private void MSChart1_AxisSelected(object sender, AxMSChart20Lib._DMSChartEvents_AxisSelectedEvent e) {
    }
    private void MSChart1_AxisTitleActivated(object sender, AxMSChart20Lib._DMSChartEvents_AxisTitleActivatedEvent e) {
    }
    private void MSChart1_AxisTitleSelected(object sender, AxMSChart20Lib._DMSChartEvents_AxisTitleSelectedEvent e) {
    }
    private void MSChart1_AxisTitleUpdated(object sender, AxMSChart20Lib._DMSChartEvents_AxisTitleUpdatedEvent e) {
    }
    private void MSChart1_AxisUpdated(object sender, AxMSChart20Lib._DMSChartEvents_AxisUpdatedEvent e) {
    }
    private void MSChart1_ChartActivated(object sender, AxMSChart20Lib._DMSChartEvents_ChartActivatedEvent e) {
    }
    private void MSChart1_ChartSelected(object sender, AxMSChart20Lib._DMSChartEvents_ChartSelectedEvent e) {
    }
    private void MSChart1_ChartUpdated(object sender, AxMSChart20Lib._DMSChartEvents_ChartUpdatedEvent e) {
      // ChartUpdated is the only Updated event reported apart from TitleUpdated.
      Module1.AddEventToList("MSChart", "ChartUpdated");
    }
    private void MSChart1_DataUpdated(object sender, AxMSChart20Lib._DMSChartEvents_DataUpdatedEvent e) {
    }
    private void MSChart1_DonePainting(object sender, System.EventArgs e) {
    }
    private void MSChart1_FootnoteActivated(object sender, AxMSChart20Lib._DMSChartEvents_FootnoteActivatedEvent e) {
    }
    private void MSChart1_FootnoteSelected(object sender, AxMSChart20Lib._DMSChartEvents_FootnoteSelectedEvent e) {
    }
    private void MSChart1_FootnoteUpdated(object sender, AxMSChart20Lib._DMSChartEvents_FootnoteUpdatedEvent e) {
    }
    private void MSChart1_Enter(object sender, System.EventArgs e) {
    }
    private void MSChart1_KeyDownEvent(object sender, AxMSChart20Lib._DMSChartEvents_KeyDownEvent e) {
    }
    private void MSChart1_KeyPressEvent(object sender, AxMSChart20Lib._DMSChartEvents_KeyPressEvent e) {
    }
    private void MSChart1_KeyUpEvent(object sender, AxMSChart20Lib._DMSChartEvents_KeyUpEvent e) {
    }
    private void MSChart1_LegendActivated(object sender, AxMSChart20Lib._DMSChartEvents_LegendActivatedEvent e) {
    }
    private void MSChart1_LegendSelected(object sender, AxMSChart20Lib._DMSChartEvents_LegendSelectedEvent e) {
    }
    private void MSChart1_LegendUpdated(object sender, AxMSChart20Lib._DMSChartEvents_LegendUpdatedEvent e) {
    }
    private void MSChart1_Leave(object sender, System.EventArgs e) {
    }
    private void MSChart1_MouseDownEvent(object sender, AxMSChart20Lib._DMSChartEvents_MouseDownEvent e) {
    }
    private void MSChart1_MouseMoveEvent(object sender, AxMSChart20Lib._DMSChartEvents_MouseMoveEvent e) {
    }
    private void MSChart1_MouseUpEvent(object sender, AxMSChart20Lib._DMSChartEvents_MouseUpEvent e) {
    }
    private void MSChart1_PlotActivated(object sender, AxMSChart20Lib._DMSChartEvents_PlotActivatedEvent e) {
    }
    private void MSChart1_PlotUpdated(object sender, AxMSChart20Lib._DMSChartEvents_PlotUpdatedEvent e) {
    }
    private void MSChart1_PointActivated(object sender, AxMSChart20Lib._DMSChartEvents_PointActivatedEvent e) {
    }
    private void MSChart1_PointLabelActivated(object sender, AxMSChart20Lib._DMSChartEvents_PointLabelActivatedEvent e) {
    }
    private void MSChart1_PointLabelSelected(object sender, AxMSChart20Lib._DMSChartEvents_PointLabelSelectedEvent e) {
    }
    private void MSChart1_PointLabelUpdated(object sender, AxMSChart20Lib._DMSChartEvents_PointLabelUpdatedEvent e) {
    }
    private void MSChart1_PointSelected(object sender, AxMSChart20Lib._DMSChartEvents_PointSelectedEvent e) {
    }
    private void MSChart1_PointUpdated(object sender, AxMSChart20Lib._DMSChartEvents_PointUpdatedEvent e) {
    }
    private void MSChart1_SeriesActivated(object sender, AxMSChart20Lib._DMSChartEvents_SeriesActivatedEvent e) {
    }
    private void MSChart1_SeriesSelected(object sender, AxMSChart20Lib._DMSChartEvents_SeriesSelectedEvent e) {
    }
    private void MSChart1_SeriesUpdated(object sender, AxMSChart20Lib._DMSChartEvents_SeriesUpdatedEvent e) {
    }
    private void MSChart1_TitleActivated(object sender, AxMSChart20Lib._DMSChartEvents_TitleActivatedEvent e) {
    }
    private void MSChart1_TitleSelected(object sender, AxMSChart20Lib._DMSChartEvents_TitleSelectedEvent e) {
    }
    private void MSChart1_TitleUpdated(object sender, AxMSChart20Lib._DMSChartEvents_TitleUpdatedEvent e) {
      // Reported alongside ChartUpdated, so a single title edit can add one entry for each event
      // if the control raises both.
      Module1.AddEventToList("MSChart", "TitleUpdated");
    }
    private void MSChart1_Validating(object sender, CancelEventArgs e) {
    }
    private void MSChart1_OLEStartDrag(object sender, AxMSChart20Lib._DMSChartEvents_OLEStartDragEvent e) {
      // OLEStartDrag is the only drag-and-drop event passed to AddEventToList; the other OLE
      // handlers below have empty bodies.
      Module1.AddEventToList("MSChart", "OLEStartDrag");
    }
    private void MSChart1_OLECompleteDrag(object sender, AxMSChart20Lib._DMSChartEvents_OLECompleteDragEvent e) {
    }
    private void MSChart1_OLEDragDrop(object sender, AxMSChart20Lib._DMSChartEvents_OLEDragDropEvent e) {
    }
    private void MSChart1_OLEDragOver(object sender, AxMSChart20Lib._DMSChartEvents_OLEDragOverEvent e) {
    }
    private void MSChart1_OLEGiveFeedback(object sender, AxMSChart20Lib._DMSChartEvents_OLEGiveFeedbackEvent e) {
    }
    private void MSChart1_OLESetData(object sender, AxMSChart20Lib._DMSChartEvents_OLESetDataEvent e) {
    }
    #region Support code for .Dispose() mechanism.
    /// <summary>
    /// With disposing set to true, the shared reference is released and the components are disposed
    /// before the base form; with it false, only the base disposal runs.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        // A disposed form is no longer the shared one, so InstancePtr builds a new form.
        if (_InstancePtr == this) {
          _InstancePtr = null;
        }
        try {
          // This runs inside try so that the base form is still disposed if disposing the
          // components throws.
          DisposeComponents();
        }
        finally {
          // Runs after DisposeComponents whether it returned or threw, so the form's window and
          // child controls are always released.
          base.Dispose(true);
        }
      }
      else {
        // The false path does not touch _InstancePtr or components and leaves all cleanup to the
        // base class.
        base.Dispose(false);
      }
    }
    #endregion
  }
}
