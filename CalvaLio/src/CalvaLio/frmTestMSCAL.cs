/*
 * Hosts an ActiveX calendar with a year spinner and a month spinner, for trying the calendar by
 * hand. On Load the calendar's year and month are copied into the spinners. From then on, each
 * spinner change writes its value back to the calendar, so the spinners steer the month shown.
 * Clicks, double clicks and month or year changes on the calendar are logged through
 * Module1.AddEventToList, and its other events go to empty handlers. InstancePtr, the constructor
 * and Dispose share _InstancePtr in the same way as the multimedia test form.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalvaLio
{
	/// <summary>
	/// The year spinner spans 2000 to 2017 and the month spinner 1 to 12. Both are read-only, so
	/// only their arrows change them.
	/// </summary>
	public class frmTestMSCAL
		: System.Windows.Forms.Form
	{
		#region Default Instance

		protected static frmTestMSCAL _InstancePtr = null;

		/// <summary>
		/// Returns the default instance and creates it on first use. The constructor also registers
		/// the first form built with new, so later forms replace it only once it is disposed.
		/// </summary>
		public static frmTestMSCAL InstancePtr
		{
			get
			{
				return (_InstancePtr == null) 
					? (frmTestMSCAL._InstancePtr = new frmTestMSCAL()) 
					: _InstancePtr;
			}
		}

		#endregion

		public frmTestMSCAL()
			: base()
		{
			InitializeComponent();
			if ( _InstancePtr == null )
				_InstancePtr = this;
		}

		private System.Windows.Forms.NumericUpDown UpDownYear;
		private AxMSACAL.AxCalendar Calendar1;
		private System.Windows.Forms.NumericUpDown UpDownMonth;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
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
			if ( disposing )
			{
				// A disposed form is no longer the shared one, so InstancePtr builds a new form.
				if ( _InstancePtr == this )
					_InstancePtr = null;
				this.DisposeComponents();
			}

			base.Dispose( disposing );
		}
		
		/// <summary>
		/// BeginInit defers the spinners' range checks until EndInit. Each ValueChanged handler is
		/// attached after the starting Value is set, so the defaults 2006 and 1 do not reach the
		/// calendar during setup.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTestMSCAL));
			this.UpDownYear = new System.Windows.Forms.NumericUpDown();
			this.Calendar1 = new AxMSACAL.AxCalendar();
			this.UpDownMonth = new System.Windows.Forms.NumericUpDown();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.UpDownYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Calendar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownMonth)).BeginInit();
			this.SuspendLayout();
			// 
			// UpDownYear
			// 
			this.UpDownYear.Name = "UpDownYear";
			this.UpDownYear.Enabled = true;
			this.UpDownYear.TabIndex = 2;
			this.UpDownYear.Text = "";
			this.UpDownYear.Maximum = new decimal(new int[] {2017,0,0,0});
			this.UpDownYear.Minimum = new decimal(new int[] {2000,0,0,0});
			this.UpDownYear.Value = new decimal(new int[] {2006,0,0,0});
			this.UpDownYear.Location = new System.Drawing.Point(396, 32);
			this.UpDownYear.Size = new System.Drawing.Size(57, 19);
			this.UpDownYear.ReadOnly = true;
			this.UpDownYear.ValueChanged += new System.EventHandler(this.UpDownYear_ValueChanged);
			// 
			// Calendar1
			// 
			this.Calendar1.Name = "Calendar1";
			this.Calendar1.TabIndex = 3;
			this.Calendar1.Location = new System.Drawing.Point(16, 24);
			this.Calendar1.Size = new System.Drawing.Size(317, 163);
			this.Calendar1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Calendar1.OcxState")));
			Calendar1.ClickEvent += new EventHandler(this.Calendar1_ClickEvent);
			Calendar1.DblClick += new EventHandler(this.Calendar1_DblClick);
			Calendar1.NewMonth += new EventHandler(this.Calendar1_NewMonth);
			Calendar1.NewYear += new EventHandler(this.Calendar1_NewYear);
			Calendar1.AfterUpdate += new EventHandler(this.Calendar1_AfterUpdate);
			Calendar1.BeforeUpdate += new AxMSACAL.DCalendarEvents_BeforeUpdateEventHandler(this.Calendar1_BeforeUpdate);
			Calendar1.Enter += new EventHandler(this.Calendar1_Enter);
			Calendar1.KeyDownEvent += new AxMSACAL.DCalendarEvents_KeyDownEventHandler(this.Calendar1_KeyDownEvent);
			Calendar1.KeyPressEvent += new AxMSACAL.DCalendarEvents_KeyPressEventHandler(this.Calendar1_KeyPressEvent);
			Calendar1.KeyUpEvent += new AxMSACAL.DCalendarEvents_KeyUpEventHandler(this.Calendar1_KeyUpEvent);
			Calendar1.Leave += new EventHandler(this.Calendar1_Leave);
			Calendar1.Validating += new System.ComponentModel.CancelEventHandler(this.Calendar1_Validating);
			// 
			// UpDownMonth
			// 
			this.UpDownMonth.Name = "UpDownMonth";
			this.UpDownMonth.Enabled = true;
			this.UpDownMonth.TabIndex = 4;
			this.UpDownMonth.Text = "";
			this.UpDownMonth.Maximum = new decimal(new int[] {12,0,0,0});
			this.UpDownMonth.Minimum = new decimal(new int[] {1,0,0,0});
			this.UpDownMonth.Value = new decimal(new int[] {1,0,0,0});
			this.UpDownMonth.Location = new System.Drawing.Point(396, 65);
			this.UpDownMonth.Size = new System.Drawing.Size(57, 19);
			this.UpDownMonth.ReadOnly = true;
			this.UpDownMonth.ValueChanged += new System.EventHandler(this.UpDownMonth_ValueChanged);
			// 
			// Label1
			// 
			this.Label1.Name = "Label1";
			this.Label1.TabIndex = 6;
			this.Label1.Location = new System.Drawing.Point(348, 32);
			this.Label1.Size = new System.Drawing.Size(41, 17);
			this.Label1.Text = "Year:";
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// Label2
			// 
			this.Label2.Name = "Label2";
			this.Label2.TabIndex = 5;
			this.Label2.Location = new System.Drawing.Point(348, 65);
			this.Label2.Size = new System.Drawing.Size(41, 17);
			this.Label2.Text = "Month:";
			this.Label2.BackColor = System.Drawing.SystemColors.Control;
			this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// frmTestMSCAL
			// 
			this.ClientSize = new System.Drawing.Size(468, 201);
			this.Controls.Add(this.UpDownYear);
			this.Controls.Add(this.Calendar1);
			this.Controls.Add(this.UpDownMonth);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Label2);
			this.Name = "frmTestMSCAL";
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
			this.Load += new System.EventHandler(this.frmTestMSCAL_Load);
			this.Text = "Test MSCAL.OCX";
			((System.ComponentModel.ISupportInitialize)(this.UpDownYear)).EndInit();
			this.Calendar1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Calendar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownMonth)).EndInit();
			this.ResumeLayout(false);
		}
		
		private void frmTestMSCAL_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Copies the calendar's current year and month into the spinners. Each assignment
			// raises ValueChanged, which writes the same value back to the calendar. A calendar
			// year outside 2000 to 2017 makes the Value setter throw ArgumentOutOfRangeException.
			UpDownYear.Value = Calendar1.Year;
			// UpDownMonth allows only 1 to 12, so a calendar month outside that range would throw
			// here, as the year does above.
			UpDownMonth.Value = Calendar1.Month;
		}
		
		private void UpDownYear_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// The spinner holds only whole numbers from 2000 to 2017, so the cast to short keeps
			// the value exactly; for example, 2006m becomes 2006.
			Calendar1.Year = (short) UpDownYear.Value;
		}
		/// <summary>
		/// As with the year, the whole values 1 to 12 fit a short exactly; for example, 3m becomes
		/// 3.
		/// </summary>
		private void UpDownMonth_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			Calendar1.Month = (short) UpDownMonth.Value;
		}
		/// <summary>
		/// Calendar clicks and month or year changes are passed to Module1.AddEventToList with the
		/// control name and event name. The other calendar handlers do nothing.
		/// </summary>
		private void Calendar1_ClickEvent(Object eventSender, EventArgs eventArgs)
		{
			Module1.AddEventToList("Calendar1", "Click");
		}
		
		private void Calendar1_DblClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			Module1.AddEventToList("Calendar1", "DblClick");
		}
		
		private void Calendar1_NewMonth(System.Object eventSender, System.EventArgs eventArgs)
		{
			Module1.AddEventToList("Calendar1", "NewMonth");
		}
		
		private void Calendar1_NewYear(System.Object eventSender, System.EventArgs eventArgs)
		{
			Module1.AddEventToList("Calendar1", "NewYear");
		}
		
		/// <summary>
		/// The empty calendar handlers stay subscribed in InitializeComponent, so removing one
		/// means removing its += line too.
		/// </summary>
		private void Calendar1_AfterUpdate(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}

		private void Calendar1_BeforeUpdate(System.Object eventSender, AxMSACAL.DCalendarEvents_BeforeUpdateEvent eventArgs)
		{
			
		}
		
		private void Calendar1_Enter(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}

		private void Calendar1_KeyDownEvent(System.Object eventSender, AxMSACAL.DCalendarEvents_KeyDownEvent eventArgs)
		{
			
		}

		private void Calendar1_KeyPressEvent(System.Object eventSender, AxMSACAL.DCalendarEvents_KeyPressEvent eventArgs)
		{
			
		}

		private void Calendar1_KeyUpEvent(System.Object eventSender, AxMSACAL.DCalendarEvents_KeyUpEvent eventArgs)
		{
			
		}
		
		private void Calendar1_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			
		}

		/// <summary>
		/// Leaves eventArgs.Cancel unchanged, so this handler never holds focus in the calendar.
		/// </summary>
		private void Calendar1_Validating(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
		{
			
		}
	}
}
