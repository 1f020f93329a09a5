/*
 * A test window hosts an ActiveX web browser control together with an address box and a navigate
 * button. Clicking the button sends the box's text to the browser. Six of the browser's event
 * handlers write their event name under "WebBrowser" to a shared list through
 * Module1.AddEventToList, and the other handlers do nothing. A static InstancePtr hands out one
 * shared form: it is built on the first read and cleared when that form is disposed, so the next
 * read builds a new one.
 */
using System;
using System.Windows.Forms;
namespace CalvaLio
{
	/// <summary>
	/// Test window that records selected web browser events in the shared list through
	/// Module1.AddEventToList.
	/// </summary>
	public class frmTestWebBrowser : Form
	{
		/// <summary>
		/// Holds the address that CmdNavigate_Click passes to the browser. Its initial text comes
		/// from InitializeComponent.
		/// </summary>
		private System.Windows.Forms.TextBox Text1;
		private System.Windows.Forms.Button CmdNavigate;
		/// <summary>
		/// The browser control. Every one of its handlers is subscribed in InitializeComponent, so
		/// a handler that is not subscribed there never runs.
		/// </summary>
		private AxSHDocVw.AxWebBrowser wb;
		private System.ComponentModel.Container components;

		/// <summary>
		/// Shared form that InstancePtr returns. The constructor sets it only while it is null, and
		/// Dispose(true) clears it only when it still points at the form being disposed.
		/// </summary>
		protected static frmTestWebBrowser _InstancePtr = null;

		/// <summary>
		/// If InitializeComponent throws, initialized stays false and the finally block disposes
		/// the half-built form before the exception propagates.
		/// </summary>
		public frmTestWebBrowser() : base()
		{
			bool initialized = false;
			try
			{
				InitializeComponent();
				// Only the first form built is kept as the shared instance; later ones replace it
				// only once it is disposed.
				if (_InstancePtr == null)
				{
					_InstancePtr = this;
				}
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Reading this property does not show the form; the caller still has to call Show or
		/// ShowDialog on the form it returns.
		/// </summary>
		public static frmTestWebBrowser InstancePtr
		{
			get
			{
				// When no instance exists yet, the constructor stores the new form in
				// _InstancePtr, so later reads return that same form.
				return (_InstancePtr != null ? _InstancePtr : new frmTestWebBrowser());
			}
		}
		void DisposeComponents()
		{
			// Nothing shown assigns components, so it can be null here.
			if (components != null)
			{
				components.Dispose();
			}
		}
		/// <summary>
		/// Only the disposing path touches the static field and the components. The path where
		/// disposing is false goes straight to the base form.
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
				// The finally block ensures the base form is still disposed even if releasing the
				// components throws.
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
		/// <summary>
		/// BeginInit comes before the browser's properties are set, and EndInit comes after the
		/// control is added to Controls, so the ActiveX control is created with its saved state in
		/// place. The saved state is read from the form's resources under "wb.OcxState". The tab
		/// order puts the browser first, then the button, then the text box.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTestWebBrowser));
			this.Text1 = new System.Windows.Forms.TextBox();
			this.CmdNavigate = new System.Windows.Forms.Button();
			this.wb = new AxSHDocVw.AxWebBrowser();
			((System.ComponentModel.ISupportInitialize)(this.wb)).BeginInit();
			this.SuspendLayout();
			// 
			// Text1
			// 
			this.Text1.Name = "Text1";
			this.Text1.TabIndex = 2;
			this.Text1.Location = new System.Drawing.Point(8, 404);
			this.Text1.Size = new System.Drawing.Size(308, 25);
			this.Text1.Text = "http://www.google.com";
			this.Text1.BackColor = System.Drawing.SystemColors.Window;
			this.Text1.ForeColor = System.Drawing.SystemColors.WindowText;
			// 
			// CmdNavigate
			// 
			this.CmdNavigate.Name = "CmdNavigate";
			this.CmdNavigate.TabIndex = 1;
			this.CmdNavigate.Location = new System.Drawing.Point(316, 404);
			this.CmdNavigate.Size = new System.Drawing.Size(41, 25);
			this.CmdNavigate.Text = "-->>";
			this.CmdNavigate.BackColor = System.Drawing.SystemColors.Control;
			this.CmdNavigate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CmdNavigate.Click += new System.EventHandler(this.CmdNavigate_Click);
			// 
			// wb
			// 
			this.wb.TabIndex = 0;
			this.wb.Location = new System.Drawing.Point(8, 8);
			this.wb.Size = new System.Drawing.Size(349, 381);
			this.wb.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("wb.OcxState")));
			this.wb.BeforeNavigate2 += new AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2EventHandler(this.wb_BeforeNavigate2);
			this.wb.ClientToHostWindow += new AxSHDocVw.DWebBrowserEvents2_ClientToHostWindowEventHandler(this.wb_ClientToHostWindow);
			this.wb.CommandStateChange += new AxSHDocVw.DWebBrowserEvents2_CommandStateChangeEventHandler(this.wb_CommandStateChange);
			this.wb.DocumentComplete += new AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEventHandler(this.wb_DocumentComplete);
			this.wb.DownloadBegin += new System.EventHandler(this.wb_DownloadBegin);
			this.wb.DownloadComplete += new System.EventHandler(this.wb_DownloadComplete);
			this.wb.FileDownload += new AxSHDocVw.DWebBrowserEvents2_FileDownloadEventHandler(this.wb_FileDownload);
			this.wb.Enter += new System.EventHandler(this.wb_Enter);
			this.wb.Leave += new System.EventHandler(this.wb_Leave);
			this.wb.NavigateComplete2 += new AxSHDocVw.DWebBrowserEvents2_NavigateComplete2EventHandler(this.wb_NavigateComplete2);
			this.wb.NavigateError += new AxSHDocVw.DWebBrowserEvents2_NavigateErrorEventHandler(this.wb_NavigateError);
			this.wb.NewWindow2 += new AxSHDocVw.DWebBrowserEvents2_NewWindow2EventHandler(this.wb_NewWindow2);
			this.wb.OnFullScreen += new AxSHDocVw.DWebBrowserEvents2_OnFullScreenEventHandler(this.wb_OnFullScreen);
			this.wb.OnMenuBar += new AxSHDocVw.DWebBrowserEvents2_OnMenuBarEventHandler(this.wb_OnMenuBar);
			this.wb.OnQuit += new System.EventHandler(this.wb_OnQuit);
			this.wb.OnStatusBar += new AxSHDocVw.DWebBrowserEvents2_OnStatusBarEventHandler(this.wb_OnStatusBar);
			this.wb.OnTheaterMode += new AxSHDocVw.DWebBrowserEvents2_OnTheaterModeEventHandler(this.wb_OnTheaterMode);
			this.wb.OnToolBar += new AxSHDocVw.DWebBrowserEvents2_OnToolBarEventHandler(this.wb_OnToolBar);
			this.wb.OnVisible += new AxSHDocVw.DWebBrowserEvents2_OnVisibleEventHandler(this.wb_OnVisible);
			this.wb.PrintTemplateInstantiation += new AxSHDocVw.DWebBrowserEvents2_PrintTemplateInstantiationEventHandler(this.wb_PrintTemplateInstantiation);
			this.wb.PrintTemplateTeardown += new AxSHDocVw.DWebBrowserEvents2_PrintTemplateTeardownEventHandler(this.wb_PrintTemplateTeardown);
			this.wb.PrivacyImpactedStateChange += new AxSHDocVw.DWebBrowserEvents2_PrivacyImpactedStateChangeEventHandler(this.wb_PrivacyImpactedStateChange);
			this.wb.ProgressChange += new AxSHDocVw.DWebBrowserEvents2_ProgressChangeEventHandler(this.wb_ProgressChange);
			this.wb.PropertyChange += new AxSHDocVw.DWebBrowserEvents2_PropertyChangeEventHandler(this.wb_PropertyChange);
			this.wb.SetSecureLockIcon += new AxSHDocVw.DWebBrowserEvents2_SetSecureLockIconEventHandler(this.wb_SetSecureLockIcon);
			this.wb.StatusTextChange += new AxSHDocVw.DWebBrowserEvents2_StatusTextChangeEventHandler(this.wb_StatusTextChange);
			this.wb.TitleChange += new AxSHDocVw.DWebBrowserEvents2_TitleChangeEventHandler(this.wb_TitleChange);
			this.wb.UpdatePageStatus += new AxSHDocVw.DWebBrowserEvents2_UpdatePageStatusEventHandler(this.wb_UpdatePageStatus);
			this.wb.Validating += new System.ComponentModel.CancelEventHandler(this.wb_Validating);
			this.wb.WindowClosing += new AxSHDocVw.DWebBrowserEvents2_WindowClosingEventHandler(this.wb_WindowClosing);
			this.wb.WindowSetHeight += new AxSHDocVw.DWebBrowserEvents2_WindowSetHeightEventHandler(this.wb_WindowSetHeight);
			this.wb.WindowSetLeft += new AxSHDocVw.DWebBrowserEvents2_WindowSetLeftEventHandler(this.wb_WindowSetLeft);
			this.wb.WindowSetResizable += new AxSHDocVw.DWebBrowserEvents2_WindowSetResizableEventHandler(this.wb_WindowSetResizable);
			this.wb.WindowSetTop += new AxSHDocVw.DWebBrowserEvents2_WindowSetTopEventHandler(this.wb_WindowSetTop);
			this.wb.WindowSetWidth += new AxSHDocVw.DWebBrowserEvents2_WindowSetWidthEventHandler(this.wb_WindowSetWidth);
			this.ClientSize = new System.Drawing.Size(365, 437);
			this.Controls.Add(this.Text1);
			this.Controls.Add(this.CmdNavigate);
			this.Controls.Add(this.wb);
			this.Name = "frmTestWebBrowser";
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MinimizeBox = true;
			this.MaximizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Test shdocvw.dll";
			((System.ComponentModel.ISupportInitialize)(this.wb)).EndInit();
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Runs before each navigation, including one started by CmdNavigate_Click. Only the event
		/// name is recorded, and the URL carried in e is ignored.
		/// </summary>
		private void wb_BeforeNavigate2(object sender, AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2Event e)
		{
			Module1.AddEventToList("WebBrowser", "BeforeNavigate2");
		}
		/// <summary>
		/// Empty handlers add nothing to the shared event list. Only the handlers that call
		/// Module1.AddEventToList record an event.
		/// </summary>
		private void wb_ClientToHostWindow(object sender, AxSHDocVw.DWebBrowserEvents2_ClientToHostWindowEvent e)
		{
		}
		private void wb_CommandStateChange(object sender, AxSHDocVw.DWebBrowserEvents2_CommandStateChangeEvent e)
		{
		}
		/// <summary>
		/// Records only the name; the URL and document object in e are not read.
		/// </summary>
		private void wb_DocumentComplete(object sender, AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEvent e)
		{
			Module1.AddEventToList("WebBrowser", "DocumentComplete");
		}
		private void wb_DownloadBegin(object sender, EventArgs e)
		{
			Module1.AddEventToList("WebBrowser", "DownloadBegin");
		}
		private void wb_DownloadComplete(object sender, EventArgs e)
		{
			Module1.AddEventToList("WebBrowser", "DownloadComplete");
		}
		/// <summary>
		/// Records the download event but does not cancel it.
		/// </summary>
		private void wb_FileDownload(object sender, AxSHDocVw.DWebBrowserEvents2_FileDownloadEvent e)
		{
			Module1.AddEventToList("WebBrowser", "FileDownload");
		}
		private void wb_Enter(object sender, EventArgs e)
		{
		}
		private void wb_Leave(object sender, EventArgs e)
		{
		}
		private void wb_NavigateComplete2(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateComplete2Event e)
		{
		}
		private void wb_NavigateError(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateErrorEvent e)
		{
		}
		private void wb_NewWindow2(object sender, AxSHDocVw.DWebBrowserEvents2_NewWindow2Event e)
		{
		}
		private void wb_OnFullScreen(object sender, AxSHDocVw.DWebBrowserEvents2_OnFullScreenEvent e)
		{
		}
		private void wb_OnMenuBar(object sender, AxSHDocVw.DWebBrowserEvents2_OnMenuBarEvent e)
		{
		}
		/// <summary>
		/// Records OnQuit with no other cleanup.
		/// </summary>
		private void wb_OnQuit(object sender, EventArgs e)
		{
			Module1.AddEventToList("WebBrowser", "OnQuit");
		}
		private void wb_OnStatusBar(object sender, AxSHDocVw.DWebBrowserEvents2_OnStatusBarEvent e)
		{
		}
		private void wb_OnTheaterMode(object sender, AxSHDocVw.DWebBrowserEvents2_OnTheaterModeEvent e)
		{
		}
		private void wb_OnToolBar(object sender, AxSHDocVw.DWebBrowserEvents2_OnToolBarEvent e)
		{
		}
		private void wb_OnVisible(object sender, AxSHDocVw.DWebBrowserEvents2_OnVisibleEvent e)
		{
		}
		private void wb_PrintTemplateInstantiation(object sender, AxSHDocVw.DWebBrowserEvents2_PrintTemplateInstantiationEvent e)
		{
		}
		private void wb_PrintTemplateTeardown(object sender, AxSHDocVw.DWebBrowserEvents2_PrintTemplateTeardownEvent e)
		{
		}
		private void wb_PrivacyImpactedStateChange(object sender, AxSHDocVw.DWebBrowserEvents2_PrivacyImpactedStateChangeEvent e)
		{
		}
		private void wb_ProgressChange(object sender, AxSHDocVw.DWebBrowserEvents2_ProgressChangeEvent e)
		{
		}
		private void wb_PropertyChange(object sender, AxSHDocVw.DWebBrowserEvents2_PropertyChangeEvent e)
		{
		}
		private void wb_SetSecureLockIcon(object sender, AxSHDocVw.DWebBrowserEvents2_SetSecureLockIconEvent e)
		{
		}
		private void wb_StatusTextChange(object sender, AxSHDocVw.DWebBrowserEvents2_StatusTextChangeEvent e)
		{
		}
		private void wb_TitleChange(object sender, AxSHDocVw.DWebBrowserEvents2_TitleChangeEvent e)
		{
			// Records each title change by name only; the new title text in e is not stored.
			Module1.AddEventToList("WebBrowser", "TitleChange");
		}
		private void wb_UpdatePageStatus(object sender, AxSHDocVw.DWebBrowserEvents2_UpdatePageStatusEvent e)
		{
		}
		private void wb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		private void wb_WindowClosing(object sender, AxSHDocVw.DWebBrowserEvents2_WindowClosingEvent e)
		{
		}
		private void wb_WindowSetHeight(object sender, AxSHDocVw.DWebBrowserEvents2_WindowSetHeightEvent e)
		{
		}
		private void wb_WindowSetLeft(object sender, AxSHDocVw.DWebBrowserEvents2_WindowSetLeftEvent e)
		{
		}
		private void wb_WindowSetResizable(object sender, AxSHDocVw.DWebBrowserEvents2_WindowSetResizableEvent e)
		{
		}
		private void wb_WindowSetTop(object sender, AxSHDocVw.DWebBrowserEvents2_WindowSetTopEvent e)
		{
		}
		private void wb_WindowSetWidth(object sender, AxSHDocVw.DWebBrowserEvents2_WindowSetWidthEvent e)
		{
		}
		/// <summary>
		/// Navigate returns before the page loads, so the recorded events arrive later as the
		/// control raises them.
		/// </summary>
		private void CmdNavigate_Click(object sender, EventArgs e)
		{
			// The text box text is passed as typed, with no trimming or checks. It starts with the
			// address set in InitializeComponent.
			wb.Navigate(Text1.Text);
		}
	}
}
