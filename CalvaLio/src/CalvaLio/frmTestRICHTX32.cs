/*
 * Builds a Windows Forms test window around an ActiveX rich text box. Some buttons toggle font
 * styles on the whole control, others toggle styles on the selected text, one saves the content to
 * a file chosen in a dialog, and one changes the background color. InitializeComponent creates the
 * controls and wires every handler, and Load then fills the box with sample text. The Change,
 * Click, DblClick and SelChange events are passed to Module1.AddEventToList. A static InstancePtr
 * keeps one shared form, which is set by the constructor or built on demand and cleared in
 * Dispose.
 */
using System;
using System.ComponentModel;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.Compatibility;
namespace CalvaLio
{
	public partial class frmTestRICHTX32 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox Frame2;
		private System.Windows.Forms.Button CmdFontBold;
		private System.Windows.Forms.Button CmdFontStrikethrough;
		private System.Windows.Forms.Button CmdTest;
		private System.Windows.Forms.Button CmdSaveAs;
		private System.Windows.Forms.OpenFileDialog CommonDialog1;
		private System.Windows.Forms.GroupBox Frame1;
		private System.Windows.Forms.Button CmdSelUnderline;
		private System.Windows.Forms.Button CmdSelBold;
		private System.Windows.Forms.Button CmdSelItalic;
		private AxRichTextLib.AxRichTextBox RichTextBox1;
		public frmTestRICHTX32() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			// Only the first form built becomes the shared instance; later ones replace it only once
			// it is disposed.
			if (_InstancePtr == null)
			{
				_InstancePtr = this;
			}
		}
		#region "Upgrade Support "

		/// <summary>
		/// Shared by the constructor, InstancePtr and Dispose; it is null until a form is built and
		/// becomes null again after the shared form is disposed.
		/// </summary>
		protected static frmTestRICHTX32 _InstancePtr = null;

		/// <summary>
		/// Returns the shared form and creates one on first use or after the shared one is
		/// disposed; the new form's constructor already assigns _InstancePtr, so the assignment
		/// here stores the same object.
		/// </summary>
		public static frmTestRICHTX32 InstancePtr
		{
			get
			{
				if (_InstancePtr == null)
				{
					_InstancePtr = new frmTestRICHTX32();
				}
				return _InstancePtr;
			}
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Disposes the designer container if there is one; InitializeComponent never assigns
		/// components, so it stays null here.
		/// </summary>
		void DisposeComponents()
		{
			if (components != null)
				components.Dispose();
		}
		#endregion

		/// <summary>
		/// Properties are set and handlers are wired between BeginInit and EndInit on the ActiveX
		/// box, so its saved OcxState is applied before its initialization completes; SuspendLayout
		/// and ResumeLayout keep the form from laying out after every single change.
		/// </summary>
		void InitializeComponent()
		{
			// NOTE: The following procedure is required by the Windows Form Designer
			// It can be modified using the Windows Form Designer.  
			// Do not modify it using the code editor.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTestRICHTX32));
			this.Frame2 = new System.Windows.Forms.GroupBox{Location=new System.Drawing.Point(16, 162),
						 BackColor=System.Drawing.SystemColors.Control, Text="Font", ForeColor=System.Drawing.SystemColors.ControlText
			 , Size=new System.Drawing.Size(163, 58)};
			this.CmdFontBold = new System.Windows.Forms.Button{TabIndex=9, BackColor=System.Drawing.SystemColors.Control, Text="Bold", Name="CmdFontBold", ForeColor=System.Drawing.SystemColors.ControlText
				, Size=new System.Drawing.Size(46, 21), Location=new System.Drawing.Point(8, 24)};
			this.CmdFontStrikethrough = new System.Windows.Forms.Button{TabIndex=8, BackColor=System.Drawing.SystemColors.Control, Text="Strikethrough", Name="CmdFontStrikethrough", ForeColor=System.Drawing.SystemColors.ControlText
				, Size=new System.Drawing.Size(90, 21), Location=new System.Drawing.Point(65, 24)};
			this.CmdTest = new System.Windows.Forms.Button{TabIndex=6, BackColor=System.Drawing.SystemColors.Control, Text="Test", Name="CmdTest", ForeColor=System.Drawing.SystemColors.ControlText
				, Size=new System.Drawing.Size(74, 21), Location=new System.Drawing.Point(413, 194)};
			this.CmdSaveAs = new System.Windows.Forms.Button{TabIndex=5, BackColor=System.Drawing.SystemColors.Control, Text="Save As ...", Name="CmdSaveAs", ForeColor=System.Drawing.SystemColors.ControlText
				, Size=new System.Drawing.Size(74, 21), Location=new System.Drawing.Point(413, 170)};
			this.CommonDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.Frame1 = new System.Windows.Forms.GroupBox{Location=new System.Drawing.Point(186, 162), BackColor=System.Drawing.SystemColors.Control,
				 Text="Selected text ", ForeColor=System.Drawing.SystemColors.ControlText, Size=new System.Drawing.Size(195,
			 58)};
			this.CmdSelUnderline = new System.Windows.Forms.Button{TabIndex=3, BackColor=System.Drawing.SystemColors.Control, Text="Underline", Name="CmdSelUnderline", ForeColor=System.Drawing.SystemColors.ControlText
				, Size=new System.Drawing.Size(66, 21), Location=new System.Drawing.Point(121, 24)};
			this.CmdSelBold = new System.Windows.Forms.Button{TabIndex=2, BackColor=System.Drawing.SystemColors.Control, Text="Bold", Name="CmdSelBold", ForeColor=System.Drawing.SystemColors.ControlText
				, Size=new System.Drawing.Size(46, 21), Location=new System.Drawing.Point(8, 24)};
			this.CmdSelItalic = new System.Windows.Forms.Button{TabIndex=1, BackColor=System.Drawing.SystemColors.Control, Text="Italic", Name="CmdSelItalic", ForeColor=System.Drawing.SystemColors.ControlText
				, Size=new System.Drawing.Size(46, 21), Location=new System.Drawing.Point(65, 24)};
			this.RichTextBox1 = new AxRichTextLib.AxRichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.RichTextBox1)).BeginInit();
			this.SuspendLayout();
			//
			// Frame2
			//
			this.Frame2.Controls.Add(this.CmdFontBold);
			this.Frame2.Controls.Add(this.CmdFontStrikethrough);
			this.Frame2.Name = "Frame2";
			this.Frame2.TabIndex = 7;
			//
			// CmdFontBold
			//
			this.CmdFontBold.Click+=new System.EventHandler(CmdFontBold_Click);
			//
			// CmdFontStrikethrough
			//
			this.CmdFontStrikethrough.Click+=new System.EventHandler(CmdFontStrikethrough_Click);
			//
			// frmTestRICHTX32
			//
			this.ClientSize = new System.Drawing.Size(503, 235);
			this.Controls.Add(this.Frame2);
			this.Controls.Add(this.CmdTest);
			this.Controls.Add(this.CmdSaveAs);
			this.Controls.Add(this.Frame1);
			this.Controls.Add(this.RichTextBox1);
			this.Name = "frmTestRICHTX32";
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
			this.Load+=new System.EventHandler(frmTestRICHTX32_Load);
			this.Text = "Test RICHTX32.OCX";
			//
			// CmdSaveAs
			//
			this.CmdSaveAs.Click+=new System.EventHandler(CmdSaveAs_Click);
			this.CmdTest.Click+=new System.EventHandler(CmdTest_Click);
			//
			// Frame1
			//
			this.Frame1.Controls.Add(this.CmdSelUnderline);
			this.Frame1.Controls.Add(this.CmdSelBold);
			this.Frame1.Controls.Add(this.CmdSelItalic);
			this.Frame1.Name = "Frame1";
			this.Frame1.TabIndex = 0;
			//
			// CmdSelUnderline
			//
			this.CmdSelUnderline.Click+=new System.EventHandler(CmdSelUnderline_Click);
			//
			// CmdSelBold
			//
			this.CmdSelBold.Click+=new System.EventHandler(CmdSelBold_Click);
			//
			// CmdSelItalic
			//
			this.CmdSelItalic.Click+=new System.EventHandler(CmdSelItalic_Click);
			//
			// RichTextBox1
			//
			this.RichTextBox1.Name = "RichTextBox1";
			this.RichTextBox1.Enabled = true;
			this.RichTextBox1.TabIndex = 4;
			this.RichTextBox1.Location = new System.Drawing.Point(16, 16);
			this.RichTextBox1.Size = new System.Drawing.Size(470, 139);
			this.RichTextBox1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("RichTextBox1.OcxState")));
			this.RichTextBox1.Change+=new System.EventHandler(RichTextBox1_Change);
			this.RichTextBox1.ClickEvent+=new System.EventHandler(RichTextBox1_ClickEvent);
			this.RichTextBox1.DblClick+=new System.EventHandler(RichTextBox1_DblClick);
			this.RichTextBox1.Enter+=new System.EventHandler(RichTextBox1_Enter);
			this.RichTextBox1.Leave+=new System.EventHandler(RichTextBox1_Leave);
			this.RichTextBox1.OLECompleteDrag+=new AxRichTextLib.DRichTextEvents_OLECompleteDragEventHandler(RichTextBox1_OLECompleteDrag);
			this.RichTextBox1.OLEDragDrop+=new AxRichTextLib.DRichTextEvents_OLEDragDropEventHandler(RichTextBox1_OLEDragDrop);
			this.RichTextBox1.OLEDragOver+=new AxRichTextLib.DRichTextEvents_OLEDragOverEventHandler(RichTextBox1_OLEDragOver);
			this.RichTextBox1.OLEGiveFeedback+=new AxRichTextLib.DRichTextEvents_OLEGiveFeedbackEventHandler(RichTextBox1_OLEGiveFeedback);
			this.RichTextBox1.OLESetData+=new AxRichTextLib.DRichTextEvents_OLESetDataEventHandler(RichTextBox1_OLESetData);
			this.RichTextBox1.OLEStartDrag+=new AxRichTextLib.DRichTextEvents_OLEStartDragEventHandler(RichTextBox1_OLEStartDrag);
			this.RichTextBox1.SelChange+=new System.EventHandler(RichTextBox1_SelChange);
			this.RichTextBox1.MouseMoveEvent+=new AxRichTextLib.DRichTextEvents_MouseMoveEventHandler(RichTextBox1_MouseMoveEvent);
			this.RichTextBox1.MouseDownEvent+=new AxRichTextLib.DRichTextEvents_MouseDownEventHandler(RichTextBox1_MouseDownEvent);
			this.RichTextBox1.MouseUpEvent+=new AxRichTextLib.DRichTextEvents_MouseUpEventHandler(RichTextBox1_MouseUpEvent);
			this.RichTextBox1.KeyDownEvent+=new AxRichTextLib.DRichTextEvents_KeyDownEventHandler(RichTextBox1_KeyDownEvent);
			this.RichTextBox1.KeyPressEvent+=new AxRichTextLib.DRichTextEvents_KeyPressEventHandler(RichTextBox1_KeyPressEvent);
			this.RichTextBox1.KeyUpEvent+=new AxRichTextLib.DRichTextEvents_KeyUpEventHandler(RichTextBox1_KeyUpEvent);
			this.RichTextBox1.Validating+=new System.ComponentModel.CancelEventHandler(RichTextBox1_Validating);
			this.Frame2.ResumeLayout(false);
			this.Frame1.ResumeLayout(false);
			this.RichTextBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.RichTextBox1)).EndInit();
			this.ResumeLayout(false);
		}

		void frmTestRICHTX32_Load(object sender, System.EventArgs e)
		{
			RichTextBox1.Text = "Any Text Any Text Any Text Any Text";
		}

		/// <summary>
		/// Toggles bold on the whole control's font by building a new Font with the Bold bit set or
		/// cleared and every other style bit kept; for example, Italic|Bold becomes Italic and
		/// Italic becomes Italic|Bold. Focus returns the keyboard to the box after the button took
		/// it.
		/// </summary>
		void CmdFontBold_Click(object sender, System.EventArgs e)
		{
			FontStyle boldStyle = 0;
			if (!(RichTextBox1.Font.Bold))
			{
				boldStyle = RichTextBox1.Font.Style | FontStyle.Bold;
			}
			else
			{
				boldStyle = RichTextBox1.Font.Style & ~FontStyle.Bold;
			}
			RichTextBox1.Font = new Font(RichTextBox1.Font, boldStyle);
			RichTextBox1.Focus();
		}

		/// <summary>
		/// Works like the bold toggle, but flips the Strikeout bit: Regular becomes Strikeout, and
		/// Bold|Strikeout becomes Bold.
		/// </summary>
		void CmdFontStrikethrough_Click(object sender, System.EventArgs e)
		{
			FontStyle strikeoutStyle = 0;
			if (!(RichTextBox1.Font.Strikeout))
			{
				strikeoutStyle = RichTextBox1.Font.Style | FontStyle.Strikeout;
			}
			else
			{
				strikeoutStyle = RichTextBox1.Font.Style & ~FontStyle.Strikeout;
			}
			RichTextBox1.Font = new Font(RichTextBox1.Font, strikeoutStyle);
			RichTextBox1.Focus();
		}

		/// <summary>
		/// Reads the bold state of the selection, writes back its inverse, and then returns focus
		/// to the box; the italic and underline buttons below follow the same pattern with their
		/// own properties.
		/// </summary>
		void CmdSelBold_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			bool currentState = Convert.ToBoolean(RichTextBox1.SelBold);
			RichTextBox1.SelBold = !currentState;
			RichTextBox1.Focus();
		}

		void CmdSelItalic_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			bool currentState = Convert.ToBoolean(RichTextBox1.SelItalic);
			RichTextBox1.SelItalic = !currentState;
			RichTextBox1.Focus();
		}

		void CmdSelUnderline_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			bool currentState = Convert.ToBoolean(RichTextBox1.SelUnderline);
			RichTextBox1.SelUnderline = !currentState;
			RichTextBox1.Focus();
		}

		/// <summary>
		/// Lets the user choose a file name and saves the rich text there. Nothing happens if the
		/// dialog returns no file name.
		/// </summary>
		void CmdSaveAs_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			CommonDialog1.Title = "Save As";
			CommonDialog1.Filter = "RTF Files (*.rtf)|*.rtf|All Files (*.*)|*.*";
			// A new file is to be created, so the dialog must accept a name that does not exist.
			CommonDialog1.CheckFileExists = false;
			// Cleared first, so it is still empty after Cancel.
			CommonDialog1.FileName = "";
			// The returned DialogResult is not checked; the cleared FileName alone shows whether a
			// name was chosen.
			CommonDialog1.ShowDialog();

			if (CommonDialog1.FileName.Equals("")) return;
			RichTextBox1.SaveFile(CommonDialog1.FileName);
		}

		void CmdTest_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Sets the box background to cyan; nothing in this form sets it back.
			RichTextBox1.BackColor = System.Drawing.Color.Cyan;
		}

		void RichTextBox1_Change(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Change, Click, DblClick and SelChange are the only RichTextBox events passed to the
			// shared list, each with the label "RichTextBox" and the event name.
			Module1.AddEventToList("RichTextBox", "Change");
		}

		void RichTextBox1_ClickEvent(System.Object eventSender, System.EventArgs eventArgs)
		{
			Module1.AddEventToList("RichTextBox", "Click");
		}

		void RichTextBox1_DblClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			Module1.AddEventToList("RichTextBox", "DblClick");
		}

		/// <summary>
		/// The Enter, Leave, drag, mouse, key and Validating handlers are wired but do nothing, so
		/// Validating never cancels focus changes.
		/// </summary>
		void RichTextBox1_Enter(System.Object eventSender, System.EventArgs eventArgs)
		{
		}

		void RichTextBox1_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
		}

		void RichTextBox1_OLECompleteDrag(System.Object eventSender, AxRichTextLib.DRichTextEvents_OLECompleteDragEvent eventArgs)
		{
		}

		void RichTextBox1_OLEDragDrop(System.Object eventSender, AxRichTextLib.DRichTextEvents_OLEDragDropEvent eventArgs)
		{
		}

		void RichTextBox1_OLEDragOver(System.Object eventSender, AxRichTextLib.DRichTextEvents_OLEDragOverEvent eventArgs)
		{
		}

		void RichTextBox1_OLEGiveFeedback(System.Object eventSender, AxRichTextLib.DRichTextEvents_OLEGiveFeedbackEvent eventArgs)
		{
		}

		void RichTextBox1_OLESetData(System.Object eventSender, AxRichTextLib.DRichTextEvents_OLESetDataEvent eventArgs)
		{
		}

		void RichTextBox1_OLEStartDrag(System.Object eventSender, AxRichTextLib.DRichTextEvents_OLEStartDragEvent eventArgs)
		{
		}

		void RichTextBox1_SelChange(System.Object eventSender, System.EventArgs eventArgs)
		{
			Module1.AddEventToList("RichTextBox", "SelChange");
		}

		void RichTextBox1_MouseMoveEvent(System.Object eventSender, AxRichTextLib.DRichTextEvents_MouseMoveEvent eventArgs)
		{
		}

		void RichTextBox1_MouseDownEvent(System.Object eventSender, AxRichTextLib.DRichTextEvents_MouseDownEvent eventArgs)
		{
		}

		void RichTextBox1_MouseUpEvent(System.Object eventSender, AxRichTextLib.DRichTextEvents_MouseUpEvent eventArgs)
		{
		}

		void RichTextBox1_KeyDownEvent(System.Object eventSender, AxRichTextLib.DRichTextEvents_KeyDownEvent eventArgs)
		{
		}

		void RichTextBox1_KeyPressEvent(System.Object eventSender, AxRichTextLib.DRichTextEvents_KeyPressEvent eventArgs)
		{
		}

		void RichTextBox1_KeyUpEvent(System.Object eventSender, AxRichTextLib.DRichTextEvents_KeyUpEvent eventArgs)
		{
		}

		void RichTextBox1_Validating(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
		{
		}

		#region "Windows Form Designer generated code "
		/// <summary>
		/// Managed cleanup runs only when disposing is true; the finally block makes sure the base
		/// form is disposed even if disposing the components throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// A disposed form is no longer the shared one, so InstancePtr builds a new form.
				if (_InstancePtr == this)
				{
					_InstancePtr = null;
				}
				//Form overrides dispose to clean up the component list.
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		#endregion
	}
}
