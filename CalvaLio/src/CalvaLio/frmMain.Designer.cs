#pragma warning disable 1591

namespace CalvaLio
{
	partial class frmMain
	{
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				try {
					DisposeComponents();
				}
				finally {
					base.Dispose(true);
				}
			}
			else {
				base.Dispose(false);
			}
		}
		
		private System.Windows.Forms.GroupBox Frame1;
		private System.Windows.Forms.Button CmdShdocvw;
		private System.Windows.Forms.Button CmdTestIndexed;
		private System.Windows.Forms.Button CmdTestMschrt20;
		private System.Windows.Forms.Button CmdTestMCI32;
		private System.Windows.Forms.Button CmdTestMSCAL;
		private System.Windows.Forms.Button CmdTestRICHTX32;
		private System.Windows.Forms.Button CommandClear;
		private System.Windows.Forms.ListBox ListBoxEvents;
		private System.Windows.Forms.Label Label1;
		private System.ComponentModel.Container components;
		
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.CmdShdocvw = new System.Windows.Forms.Button();
			this.CmdTestIndexed = new System.Windows.Forms.Button();
			this.CmdTestMschrt20 = new System.Windows.Forms.Button();
			this.CmdTestMCI32 = new System.Windows.Forms.Button();
			this.CmdTestMSCAL = new System.Windows.Forms.Button();
			this.CmdTestRICHTX32 = new System.Windows.Forms.Button();
			this.CommandClear = new System.Windows.Forms.Button();
			this.ListBoxEvents = new System.Windows.Forms.ListBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			//Frame1
			// 
			this.Frame1.Controls.Add(this.CmdShdocvw);
			this.Frame1.Controls.Add(this.CmdTestIndexed);
			this.Frame1.Controls.Add(this.CmdTestMschrt20);
			this.Frame1.Controls.Add(this.CmdTestMCI32);
			this.Frame1.Controls.Add(this.CmdTestMSCAL);
			this.Frame1.Controls.Add(this.CmdTestRICHTX32);
			this.Frame1.Name = "Frame1";
			this.Frame1.TabIndex = 7;
			this.Frame1.Location = new System.Drawing.Point(8, 49);
			this.Frame1.Size = new System.Drawing.Size(470, 122);
			this.Frame1.Text = "Tests";
			this.Frame1.BackColor = System.Drawing.SystemColors.Control;
			this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
			// 
			//CmdShdocvw
			// 
			this.CmdShdocvw.Name = "CmdShdocvw";
			this.CmdShdocvw.TabIndex = 4;
			this.CmdShdocvw.Location = new System.Drawing.Point(16, 73);
			this.CmdShdocvw.Size = new System.Drawing.Size(98, 33);
			this.CmdShdocvw.Text = "shdocvw.dll";
			this.CmdShdocvw.BackColor = System.Drawing.SystemColors.Control;
			this.CmdShdocvw.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CmdShdocvw.Click += new System.EventHandler(this.CmdShdocvw_Click);
			// 
			//CmdTestIndexed
			// 
			this.CmdTestIndexed.Name = "CmdTestIndexed";
			this.CmdTestIndexed.TabIndex = 5;
			this.CmdTestIndexed.Location = new System.Drawing.Point(358, 73);
			this.CmdTestIndexed.Size = new System.Drawing.Size(98, 33);
			this.CmdTestIndexed.Text = "\"Indexed\" ocx";
			this.CmdTestIndexed.BackColor = System.Drawing.SystemColors.Control;
			this.CmdTestIndexed.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CmdTestIndexed.Click += new System.EventHandler(this.CmdTestIndexed_Click);
			// 
			//CmdTestMschrt20
			// 
			this.CmdTestMschrt20.Name = "CmdTestMschrt20";
			this.CmdTestMschrt20.TabIndex = 2;
			this.CmdTestMschrt20.Location = new System.Drawing.Point(244, 24);
			this.CmdTestMschrt20.Size = new System.Drawing.Size(98, 33);
			this.CmdTestMschrt20.Text = "Mschrt20.ocx";
			this.CmdTestMschrt20.BackColor = System.Drawing.SystemColors.Control;
			this.CmdTestMschrt20.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CmdTestMschrt20.Click += new System.EventHandler(this.CmdTestMschrt20_Click);
			// 
			//CmdTestMCI32
			// 
			this.CmdTestMCI32.Name = "CmdTestMCI32";
			this.CmdTestMCI32.TabIndex = 0;
			this.CmdTestMCI32.Location = new System.Drawing.Point(16, 24);
			this.CmdTestMCI32.Size = new System.Drawing.Size(98, 33);
			this.CmdTestMCI32.Text = "MCI32.OCX";
			this.CmdTestMCI32.BackColor = System.Drawing.SystemColors.Control;
			this.CmdTestMCI32.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CmdTestMCI32.Click += new System.EventHandler(this.CmdTestMCI32_Click);
			// 
			//CmdTestMSCAL
			// 
			this.CmdTestMSCAL.Name = "CmdTestMSCAL";
			this.CmdTestMSCAL.TabIndex = 1;
			this.CmdTestMSCAL.Location = new System.Drawing.Point(130, 24);
			this.CmdTestMSCAL.Size = new System.Drawing.Size(98, 33);
			this.CmdTestMSCAL.Text = "MSCAL.OCX";
			this.CmdTestMSCAL.BackColor = System.Drawing.SystemColors.Control;
			this.CmdTestMSCAL.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CmdTestMSCAL.Click += new System.EventHandler(this.CmdTestMSCAL_Click);
			// 
			//CmdTestRICHTX32
			// 
			this.CmdTestRICHTX32.Name = "CmdTestRICHTX32";
			this.CmdTestRICHTX32.TabIndex = 3;
			this.CmdTestRICHTX32.Location = new System.Drawing.Point(358, 24);
			this.CmdTestRICHTX32.Size = new System.Drawing.Size(98, 33);
			this.CmdTestRICHTX32.Text = "RICHTX32.OCX";
			this.CmdTestRICHTX32.BackColor = System.Drawing.SystemColors.Control;
			this.CmdTestRICHTX32.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CmdTestRICHTX32.Click += new System.EventHandler(this.CmdTestRICHTX32_Click);
			// 
			//CommandClear
			// 
			this.CommandClear.Name = "CommandClear";
			this.CommandClear.TabIndex = 9;
			this.CommandClear.Location = new System.Drawing.Point(421, 388);
			this.CommandClear.Size = new System.Drawing.Size(58, 25);
			this.CommandClear.Text = "Clear";
			this.CommandClear.BackColor = System.Drawing.SystemColors.Control;
			this.CommandClear.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandClear.Click += new System.EventHandler(this.CommandClear_Click);
			// 
			//ListBoxEvents
			// 
			this.ListBoxEvents.Name = "ListBoxEvents";
			this.ListBoxEvents.TabIndex = 8;
			this.ListBoxEvents.Location = new System.Drawing.Point(8, 178);
			this.ListBoxEvents.Size = new System.Drawing.Size(470, 201);
			this.ListBoxEvents.BackColor = System.Drawing.SystemColors.Window;
			this.ListBoxEvents.ForeColor = System.Drawing.SystemColors.WindowText;
			// 
			//Label1
			// 
			this.Label1.Name = "Label1";
			this.Label1.TabIndex = 6;
			this.Label1.Location = new System.Drawing.Point(8, 8);
			this.Label1.Size = new System.Drawing.Size(446, 33);
			this.Label1.Text = "The sample demonstrates a conversion of VB6 forms containing any registered Ac" + "tiveX components.";
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			//frmMain
			// 
			this.ClientSize = new System.Drawing.Size(486, 420);
			this.Controls.Add(this.Frame1);
			this.Controls.Add(this.CommandClear);
			this.Controls.Add(this.ListBoxEvents);
			this.Controls.Add(this.Label1);
			this.Name = "frmMain";
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MinimizeBox = true;
			this.MaximizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ZendaTix Test ActiveX";
			this.Frame1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}

#pragma warning restore 1591
