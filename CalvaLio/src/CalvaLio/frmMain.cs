/*
 * Runs the sample's main form, which uses a list box as an event log that other code appends to
 * through AddEventInfo. It also has buttons that each open one test dialog modally. The
 * constructor makes the first successfully built form the shared default instance. InstancePtr
 * creates a form lazily when none exists yet. Every test button handler follows the same create,
 * show and dispose sequence.
 */
using System;
using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Compatibility;
using Microsoft.VisualBasic.Compatibility.VB6;
using System.Windows;
using System.Windows.Forms;
using Microsoft.VisualC;

namespace CalvaLio
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		
#region Default Instance
		
		protected static frmMain _InstancePtr = null;

		/// <summary>
		/// Returns the stored form and builds one on first read. Because the constructor already
		/// stores itself in the field, the assignment here repeats that step.
		/// </summary>
		public static frmMain InstancePtr
		{
			get
			{
				if (_InstancePtr == null) {
					_InstancePtr = new frmMain();
					return _InstancePtr;
				}
				else {
					return _InstancePtr;
				}
			}
		}
		
#endregion
		
#region  Windows Form Designer generated code 
		
		public frmMain() : base()
		{
			//Required for Windows Form Designer support
			bool initialized = false;
			// If InitializeComponent throws, initialized stays false, so the finally block
			// disposes the partly built form before the exception propagates.
			try {
				InitializeComponent();
				// Only the first form to initialize becomes the default, and later instances leave
				// the field unchanged.
				if (_InstancePtr == null) {
					_InstancePtr = this;
				}
				initialized = true;
			}
			finally {
				if (!initialized) {
					base.Dispose(true);
				}
			}
		}
		
		private void DisposeComponents()
		{
			//Required by the Windows Form Designer
			if (components != null) {
				components.Dispose();
			}
		}
#endregion
	
		public void AddEventInfo(string sEvent)
		{
			ListBoxEvents.Items.Add(sEvent);
			// Selecting the last entry keeps the newest event visible; with a single item, the
			// index is 0.
			ListBoxEvents.SelectedIndex = ListBoxEvents.Items.Count - 1;
		}
		
		private void CommandClear_Click(System.Object sender, System.EventArgs e)
		{
			ListBoxEvents.Items.Clear();
		}
		
		private void CmdTestMCI32_Click(System.Object sender, System.EventArgs e)
		{
			// Each click builds a new dialog, and ShowDialog blocks until it is closed. A closed
			// dialog is only hidden, so it is disposed here.
			frmTestMCI32 frmTestMCI32Instance = new frmTestMCI32();
			frmTestMCI32Instance.ShowDialog();
			frmTestMCI32Instance.Dispose();
		}
		
		private void CmdTestMSCAL_Click(System.Object sender, System.EventArgs e)
		{
			frmTestMSCAL frmTestMSCALInstance = new frmTestMSCAL();
			frmTestMSCALInstance.ShowDialog();
			frmTestMSCALInstance.Dispose();
		}
		
		private void CmdTestMschrt20_Click(System.Object sender, System.EventArgs e)
		{
			frmTestMschrt20 frmTestMschrt20Instance = new frmTestMschrt20();
			frmTestMschrt20Instance.ShowDialog();
			frmTestMschrt20Instance.Dispose();
		}
		
		private void CmdTestRICHTX32_Click(System.Object sender, System.EventArgs e)
		{
			frmTestRICHTX32 frmTestRICHTX32Instance = new frmTestRICHTX32();
			frmTestRICHTX32Instance.ShowDialog();
			frmTestRICHTX32Instance.Dispose();
		}
		
		private void CmdShdocvw_Click(System.Object sender, System.EventArgs e)
		{
			frmTestWebBrowser frmTestWebBrowserInstance = new frmTestWebBrowser();
			frmTestWebBrowserInstance.ShowDialog();
			frmTestWebBrowserInstance.Dispose();
		}
		
		private void CmdTestIndexed_Click(System.Object sender, System.EventArgs e)
		{
			frmTestIndexed frmTestIndexedInstance = new frmTestIndexed();
			frmTestIndexedInstance.ShowDialog();
			frmTestIndexedInstance.Dispose();
		}
		
	}
}
