/*
 * Hosts an ActiveX multimedia control beside a read-only path box and a browse button, for trying
 * the control by hand. Clicking the button runs the open-file dialog and copies the chosen path
 * into the box, then from there into the control's FileName. It then stages the open settings and
 * sets Command to Open. The control's events are all wired in InitializeComponent: seven click
 * handlers pass a name pair to Module1.AddEventToList, and the rest are empty. InstancePtr, the
 * constructor and Dispose share the static _InstancePtr, which holds at most one default form at a
 * time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalvaLio
{
	/// <summary>
	/// Test window that opens a chosen sound file in the multimedia control and logs clicks on its
	/// buttons.
	/// </summary>
	public class frmTestMCI32
		: System.Windows.Forms.Form
	{
		#region Default Instance

		/// <summary>
		/// Holds the default form. It is null before any form is built and again after that form is
		/// disposed, and InstancePtr refills it on demand.
		/// </summary>
		protected static frmTestMCI32 _InstancePtr = null;

		/// <summary>
		/// Returns the default instance and creates it on first use. The constructor also registers
		/// the first form built with new, so later forms replace it only once it is disposed.
		/// </summary>
		public static frmTestMCI32 InstancePtr
		{
			get
			{
				// When the field is null, the new form's constructor already stores itself there,
				// so this assignment writes the same object again and both branches return one
				// form.
				return (_InstancePtr == null) 
					? (frmTestMCI32._InstancePtr = new frmTestMCI32()) 
					: _InstancePtr;
			}
		}

		#endregion

		public frmTestMCI32()
			: base()
		{
			InitializeComponent();
			// Only a form built while no default exists takes the slot. A second form built with
			// new while the first is alive is never returned by InstancePtr.
			if ( _InstancePtr == null )
				_InstancePtr = this;
		}

		/// <summary>
		/// Reused on every browse click, so Title, Filter and FileName are set again each time
		/// before it is shown.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog CommonDialog2;
		/// <summary>
		/// Shows the last path chosen; being read-only, it changes only through cmdOpenFile_Click.
		/// </summary>
		private System.Windows.Forms.TextBox TextOpenFile;
		private System.Windows.Forms.Button cmdOpenFile;
		/// <summary>
		/// Receives its file and open settings from cmdOpenFile_Click each time a file is chosen,
		/// with Command set last.
		/// </summary>
		private AxMCI.AxMMControl MMControl1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private void DisposeComponents()
		{
			if ( components != null )
			{
				components.Dispose();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be 
		/// disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, so the shared field and managed
			// components are touched only then, not from the finalizer.
			if ( disposing )
			{
				// A disposed form is no longer the shared one, so InstancePtr builds a new form.
				if ( _InstancePtr == this )
					_InstancePtr = null;
				this.DisposeComponents();
			}

			// The base call disposes the controls in Controls, including MMControl1, so they need
			// no separate cleanup here.
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// The multimedia control's settings are restored from the OcxState resource between
		/// BeginInit and EndInit.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTestMCI32));
			this.CommonDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.TextOpenFile = new System.Windows.Forms.TextBox();
			this.cmdOpenFile = new System.Windows.Forms.Button();
			this.MMControl1 = new AxMCI.AxMMControl();
			((System.ComponentModel.ISupportInitialize)(this.MMControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// TextOpenFile
			// 
			this.TextOpenFile.AcceptsReturn = true;
			this.TextOpenFile.AutoSize = false;
			this.TextOpenFile.BackColor = System.Drawing.SystemColors.Window;
			this.TextOpenFile.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TextOpenFile.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TextOpenFile.Name = "TextOpenFile";
			this.TextOpenFile.TabIndex = 1;
			this.TextOpenFile.Text = "";
			this.TextOpenFile.Location = new System.Drawing.Point(16, 16);
			this.TextOpenFile.Size = new System.Drawing.Size(413, 21);
			this.TextOpenFile.ReadOnly = true;
			this.TextOpenFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// cmdOpenFile
			// 
			this.cmdOpenFile.BackColor = System.Drawing.SystemColors.Control;
			this.cmdOpenFile.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdOpenFile.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdOpenFile.Name = "cmdOpenFile";
			this.cmdOpenFile.TabIndex = 0;
			this.cmdOpenFile.Location = new System.Drawing.Point(429, 16);
			this.cmdOpenFile.Size = new System.Drawing.Size(33, 21);
			this.cmdOpenFile.Text = "...";
			this.cmdOpenFile.Click += new System.EventHandler(this.cmdOpenFile_Click);
			// 
			// MMControl1
			// 
			this.MMControl1.Name = "MMControl1";
			this.MMControl1.TabIndex = 2;
			this.MMControl1.Location = new System.Drawing.Point(16, 65);
			this.MMControl1.Size = new System.Drawing.Size(346, 33);
			this.MMControl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("MMControl1.OcxState")));
			MMControl1.BackClick += new AxMCI.DmciEvents_BackClickEventHandler(this.MMControl1_BackClick);
			MMControl1.EjectClick += new AxMCI.DmciEvents_EjectClickEventHandler(this.MMControl1_EjectClick);
			MMControl1.PlayClick += new AxMCI.DmciEvents_PlayClickEventHandler(this.MMControl1_PlayClick);
			MMControl1.RecordClick += new AxMCI.DmciEvents_RecordClickEventHandler(this.MMControl1_RecordClick);
			MMControl1.StopClick += new AxMCI.DmciEvents_StopClickEventHandler(this.MMControl1_StopClick);
			MMControl1.EjectCompleted += new AxMCI.DmciEvents_EjectCompletedEventHandler(this.MMControl1_EjectCompleted);
			MMControl1.EjectLostFocus += new EventHandler(this.MMControl1_EjectLostFocus);
			MMControl1.NextClick += new AxMCI.DmciEvents_NextClickEventHandler(this.MMControl1_NextClick);
			MMControl1.NextLostFocus += new EventHandler(this.MMControl1_NextLostFocus);
			MMControl1.PauseClick += new AxMCI.DmciEvents_PauseClickEventHandler(this.MMControl1_PauseClick);
			MMControl1.PrevCompleted += new AxMCI.DmciEvents_PrevCompletedEventHandler(this.MMControl1_PrevCompleted);
			MMControl1.StepGotFocus += new EventHandler(this.MMControl1_StepGotFocus);
			MMControl1.StopLostFocus += new EventHandler(this.MMControl1_StopLostFocus);
			MMControl1.BackCompleted += new AxMCI.DmciEvents_BackCompletedEventHandler(this.MMControl1_BackCompleted);
			MMControl1.BackGotFocus += new EventHandler(this.MMControl1_BackGotFocus);
			MMControl1.BackLostFocus += new EventHandler(this.MMControl1_BackLostFocus);
			MMControl1.Done += new AxMCI.DmciEvents_DoneEventHandler(this.MMControl1_Done);
			MMControl1.EjectGotFocus += new EventHandler(this.MMControl1_EjectGotFocus);
			MMControl1.Enter += new EventHandler(this.MMControl1_Enter);
			MMControl1.Leave += new EventHandler(this.MMControl1_Leave);
			MMControl1.NextCompleted += new AxMCI.DmciEvents_NextCompletedEventHandler(this.MMControl1_NextCompleted);
			MMControl1.NextGotFocus += new EventHandler(this.MMControl1_NextGotFocus);
			MMControl1.PauseCompleted += new AxMCI.DmciEvents_PauseCompletedEventHandler(this.MMControl1_PauseCompleted);
			MMControl1.PlayGotFocus += new EventHandler(this.MMControl1_PlayGotFocus);
			MMControl1.PauseGotFocus += new EventHandler(this.MMControl1_PauseGotFocus);
			MMControl1.PauseLostFocus += new EventHandler(this.MMControl1_PauseLostFocus);
			MMControl1.PlayCompleted += new AxMCI.DmciEvents_PlayCompletedEventHandler(this.MMControl1_PlayCompleted);
			MMControl1.PlayLostFocus += new EventHandler(this.MMControl1_PlayLostFocus);
			MMControl1.PrevClick += new AxMCI.DmciEvents_PrevClickEventHandler(this.MMControl1_PrevClick);
			MMControl1.PrevGotFocus += new EventHandler(this.MMControl1_PrevGotFocus);
			MMControl1.RecordCompleted += new AxMCI.DmciEvents_RecordCompletedEventHandler(this.MMControl1_RecordCompleted);
			MMControl1.RecordLostFocus += new EventHandler(this.MMControl1_RecordLostFocus);
			MMControl1.StatusUpdate += new EventHandler(this.MMControl1_StatusUpdate);
			MMControl1.StepClick += new AxMCI.DmciEvents_StepClickEventHandler(this.MMControl1_StepClick);
			MMControl1.StepCompleted += new AxMCI.DmciEvents_StepCompletedEventHandler(this.MMControl1_StepCompleted);
			MMControl1.StepLostFocus += new EventHandler(this.MMControl1_StepLostFocus);
			MMControl1.StopCompleted += new AxMCI.DmciEvents_StopCompletedEventHandler(this.MMControl1_StopCompleted);
			MMControl1.StopGotFocus += new EventHandler(this.MMControl1_StopGotFocus);
			MMControl1.PrevLostFocus += new EventHandler(this.MMControl1_PrevLostFocus);
			MMControl1.RecordGotFocus += new EventHandler(this.MMControl1_RecordGotFocus);
			MMControl1.Validating += new System.ComponentModel.CancelEventHandler(this.MMControl1_Validating);
			MMControl1.OLECompleteDrag += new AxMCI.DmciEvents_OLECompleteDragEventHandler(this.MMControl1_OLECompleteDrag);
			MMControl1.OLEDragDrop += new AxMCI.DmciEvents_OLEDragDropEventHandler(this.MMControl1_OLEDragDrop);
			MMControl1.OLEDragOver += new AxMCI.DmciEvents_OLEDragOverEventHandler(this.MMControl1_OLEDragOver);
			MMControl1.OLEGiveFeedback += new AxMCI.DmciEvents_OLEGiveFeedbackEventHandler(this.MMControl1_OLEGiveFeedback);
			MMControl1.OLESetData += new AxMCI.DmciEvents_OLESetDataEventHandler(this.MMControl1_OLESetData);
			MMControl1.OLEStartDrag += new AxMCI.DmciEvents_OLEStartDragEventHandler(this.MMControl1_OLEStartDrag);
			// 
			// frmTestMCI32
			// 
			this.ClientSize = new System.Drawing.Size(478, 118);
			this.Controls.Add(this.TextOpenFile);
			this.Controls.Add(this.cmdOpenFile);
			this.Controls.Add(this.MMControl1);
			this.Name = "frmTestMCI32";
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
			this.Text = "Test MCI32.ocx";
			((System.ComponentModel.ISupportInitialize)(this.MMControl1)).EndInit();
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Lets the user choose a file and opens it in the multimedia control. Nothing changes if
		/// the dialog returns no file name.
		/// </summary>
		private void cmdOpenFile_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			CommonDialog2.Title = "Open File";
			// The filter is pairs of description and pattern separated by bars. The first pair,
			// WAV, is the default.
			CommonDialog2.Filter = "WAV Files (*.wav)|*.wav|MP3 Files (*.mp3)|*.mp3|All Files (*.*)|*.*";
			// Clearing FileName first means it is still empty after Cancel. The check below relies
			// on this, since the result of ShowDialog is not read.
			CommonDialog2.FileName = "";
			// ShowDialog is modal and returns only after the user closes the dialog, so FileName
			// is final when it is checked below.
			CommonDialog2.ShowDialog();
			
			if (CommonDialog2.FileName.Equals("")) return;
			// The path goes into the text box first, and the control's FileName is then read from
			// the box, so both always show the same string.
			TextOpenFile.Text = CommonDialog2.FileName;
			// All open settings must be in place before Command is set to Open, because setting
			// Command sends the command using the current property values.
			MMControl1.FileName = TextOpenFile.Text;
			MMControl1.Notify = false;
			// With Wait true, the Open command finishes before the Command assignment returns.
			// With Notify false, no Done event is raised for it.
			MMControl1.Wait = true;
			// With Shareable false the device is opened for this control alone, so another program
			// cannot open the same MCI device while it is held.
			MMControl1.Shareable = false;
			// Left empty, so MCI picks the device from the file name extension: WaveAudio for a
			// WAV file, MPEGVideo for an MP3 file.
			MMControl1.DeviceType = "";
			// Only this assignment acts on the device; the lines above just stage values that it
			// reads.
			MMControl1.Command = "Open";
		}
		/// <summary>
		/// Button clicks are logged through Module1.AddEventToList under the name MMControl. Only
		/// Back, Eject, Play, Record, Stop, Next and Pause clicks are logged. The Prev and Step
		/// click handlers are empty, as are all completion, focus and drag handlers.
		/// </summary>
		private void MMControl1_BackClick(object eventSender, AxMCI.DmciEvents_BackClickEvent eventArgs)
		{
			Module1.AddEventToList("MMControl", "BackClick");
		}
		
		private void MMControl1_EjectClick(object eventSender, AxMCI.DmciEvents_EjectClickEvent eventArgs)
		{
			Module1.AddEventToList("MMControl", "EjectClick");
		}
		
		private void MMControl1_PlayClick(object eventSender, AxMCI.DmciEvents_PlayClickEvent eventArgs)
		{
			Module1.AddEventToList("MMControl", "PlayClick");
		}
		
		private void MMControl1_RecordClick(object eventSender, AxMCI.DmciEvents_RecordClickEvent eventArgs)
		{
			Module1.AddEventToList("MMControl", "RecordClick");
		}
		
		private void MMControl1_StopClick(object eventSender, AxMCI.DmciEvents_StopClickEvent eventArgs)
		{
			Module1.AddEventToList("MMControl", "StopClick");
		}
		
		/// <summary>
		/// Empty handlers such as this stay subscribed in InitializeComponent. Deleting one means
		/// removing its += line there too, or the code no longer compiles.
		/// </summary>
		private void MMControl1_EjectCompleted(object eventSender, AxMCI.DmciEvents_EjectCompletedEvent eventArgs)
		{
			
		}
		
		private void MMControl1_EjectLostFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_NextClick(object eventSender, AxMCI.DmciEvents_NextClickEvent eventArgs)
		{
			Module1.AddEventToList("MMControl", "NextClick");
		}
		
		private void MMControl1_NextLostFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_PauseClick(object eventSender, AxMCI.DmciEvents_PauseClickEvent eventArgs)
		{
			Module1.AddEventToList("MMControl", "PauseClick");
		}
		
		private void MMControl1_PrevCompleted(object eventSender, AxMCI.DmciEvents_PrevCompletedEvent eventArgs)
		{
			
		}
		
		private void MMControl1_StepGotFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_StopLostFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_BackCompleted(object eventSender, AxMCI.DmciEvents_BackCompletedEvent eventArgs)
		{
			
		}
		
		private void MMControl1_BackGotFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_BackLostFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_Done(object eventSender, AxMCI.DmciEvents_DoneEvent eventArgs)
		{
			
		}
		
		private void MMControl1_EjectGotFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_Enter(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_NextCompleted(object eventSender, AxMCI.DmciEvents_NextCompletedEvent eventArgs)
		{
			
		}
		
		private void MMControl1_NextGotFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_PauseCompleted(object eventSender, AxMCI.DmciEvents_PauseCompletedEvent eventArgs)
		{
			
		}
		
		private void MMControl1_PlayGotFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_PauseGotFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_PauseLostFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_PlayCompleted(object eventSender, AxMCI.DmciEvents_PlayCompletedEvent eventArgs)
		{
			
		}
		
		private void MMControl1_PlayLostFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_PrevClick(object eventSender, AxMCI.DmciEvents_PrevClickEvent eventArgs)
		{
			
		}
		
		private void MMControl1_PrevGotFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_RecordCompleted(object eventSender, AxMCI.DmciEvents_RecordCompletedEvent eventArgs)
		{
			
		}
		
		private void MMControl1_RecordLostFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_StatusUpdate(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_StepClick(object eventSender, AxMCI.DmciEvents_StepClickEvent eventArgs)
		{
			
		}
		
		private void MMControl1_StepCompleted(object eventSender, AxMCI.DmciEvents_StepCompletedEvent eventArgs)
		{
			
		}
		
		private void MMControl1_StepLostFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_StopCompleted(object eventSender, AxMCI.DmciEvents_StopCompletedEvent eventArgs)
		{
			
		}
		
		private void MMControl1_StopGotFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_PrevLostFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_RecordGotFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}
		
		/// <summary>
		/// eventArgs.Cancel is left as it came in, so this handler never keeps focus in the
		/// control.
		/// </summary>
		private void MMControl1_Validating(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
		{
			
		}
		
		private void MMControl1_OLECompleteDrag(object eventSender, AxMCI.DmciEvents_OLECompleteDragEvent eventArgs)
		{
			
		}
		
		/// <summary>
		/// Nothing here reads the dropped data, so this form does nothing with a drop.
		/// </summary>
		private void MMControl1_OLEDragDrop(object eventSender, AxMCI.DmciEvents_OLEDragDropEvent eventArgs)
		{
			
		}
		
		private void MMControl1_OLEDragOver(object eventSender, AxMCI.DmciEvents_OLEDragOverEvent eventArgs)
		{
			
		}
		
		private void MMControl1_OLEGiveFeedback(object eventSender, AxMCI.DmciEvents_OLEGiveFeedbackEvent eventArgs)
		{
			
		}
		
		private void MMControl1_OLESetData(object eventSender, AxMCI.DmciEvents_OLESetDataEvent eventArgs)
		{
			
		}
		
		private void MMControl1_OLEStartDrag(object eventSender, AxMCI.DmciEvents_OLEStartDragEvent eventArgs)
		{
			
		}
	}
}
