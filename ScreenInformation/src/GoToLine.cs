/*
 * Dialog that asks for a line number from 1 to 100000; the caller reads it back through LineNumber
 * once the dialog closes.
 */
namespace ScreenInformation
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// The script window's "Go to line" dialog: asks for a line number.
	/// </summary>
	public class GoToLine : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblGoToLine_Line;
		private System.Windows.Forms.NumericUpDown nudGoToLine_Line;
		private System.Windows.Forms.Button btnGoToLine_Ok;
		private System.Windows.Forms.Button btnGoToLine_Cancel;

		public GoToLine()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The line number entered, 1-based.
		/// </summary>
		public int LineNumber
		{
			get { return (int)nudGoToLine_Line.Value; }
			// Values below 1 become 1. Values above 100000 are not clamped, so NumericUpDown
			// throws ArgumentOutOfRangeException for them.
			set { nudGoToLine_Line.Value = Math.Max(1, value); }
		}

		private void InitializeComponent()
		{
			this.lblGoToLine_Line = new System.Windows.Forms.Label();
			this.nudGoToLine_Line = new System.Windows.Forms.NumericUpDown();
			this.btnGoToLine_Ok = new System.Windows.Forms.Button();
			this.btnGoToLine_Cancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.nudGoToLine_Line)).BeginInit();
			this.SuspendLayout();
			this.lblGoToLine_Line.Location = new System.Drawing.Point(8, 12);
			this.lblGoToLine_Line.Name = "lblGoToLine_Line";
			this.lblGoToLine_Line.Size = new System.Drawing.Size(80, 16);
			this.lblGoToLine_Line.Text = "&Line number:";
			this.nudGoToLine_Line.Location = new System.Drawing.Point(96, 10);
			this.nudGoToLine_Line.Minimum = 1;
			this.nudGoToLine_Line.Maximum = 100000;
			this.nudGoToLine_Line.Name = "nudGoToLine_Line";
			this.nudGoToLine_Line.Size = new System.Drawing.Size(96, 20);
			this.nudGoToLine_Line.TabIndex = 0;
			this.btnGoToLine_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnGoToLine_Ok.Location = new System.Drawing.Point(36, 42);
			this.btnGoToLine_Ok.Name = "btnGoToLine_Ok";
			this.btnGoToLine_Ok.TabIndex = 1;
			this.btnGoToLine_Ok.Text = "OK";
			this.btnGoToLine_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnGoToLine_Cancel.Location = new System.Drawing.Point(118, 42);
			this.btnGoToLine_Cancel.Name = "btnGoToLine_Cancel";
			this.btnGoToLine_Cancel.TabIndex = 2;
			this.btnGoToLine_Cancel.Text = "Cancel";
			this.AcceptButton = this.btnGoToLine_Ok;
			this.CancelButton = this.btnGoToLine_Cancel;
			this.ClientSize = new System.Drawing.Size(204, 76);
			this.Controls.Add(this.lblGoToLine_Line);
			this.Controls.Add(this.nudGoToLine_Line);
			this.Controls.Add(this.btnGoToLine_Ok);
			this.Controls.Add(this.btnGoToLine_Cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GoToLine";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Go To Line";
			((System.ComponentModel.ISupportInitialize)(this.nudGoToLine_Line)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
