/*
 * Builds a fixed-size find-and-replace dialog with search and replacement text boxes, case and
 * whole-word options, and an Up/Down direction choice. Enter presses Find Next (the AcceptButton)
 * and Escape presses Close (the CancelButton), and Close is the only button given a click handler
 * here.
 */
namespace ScreenInformation
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	#region About FindReplace Form
	/// <summary>
	/// Summary description for FindReplace.
	/// </summary>
	/// 
	#endregion
	public class FindReplace : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblFindReplace_Find;
		private System.Windows.Forms.Label lblFindReplace_Replace;
		private System.Windows.Forms.TextBox tbxFindReplace_Find;
		private System.Windows.Forms.TextBox tbxFindReplace_Replace;
		private System.Windows.Forms.Button btnFindReplace_Find;
		private System.Windows.Forms.Button btnFindReplace_Close;
		private System.Windows.Forms.Button btnFindReplace_Replace;
		private System.Windows.Forms.Button btnFindReplace_Help;
		private System.Windows.Forms.Button btnFindReplace_ReplaceAll;
		private System.Windows.Forms.CheckBox cbxFindReplace_MatchCase;
		private System.Windows.Forms.CheckBox cbxFindReplace_MatchWholeWord;
		/// <summary>
		/// Grouping the two direction buttons makes choosing one clear the other; neither starts
		/// checked.
		/// </summary>
		private System.Windows.Forms.GroupBox gbxFindReplace_Dir;
		private System.Windows.Forms.RadioButton rbtnFindReplace_Down;
		private System.Windows.Forms.RadioButton rbtnFindReplace_Up;
		   /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The control fields stay null until InitializeComponent runs, so it must come first.
		/// </summary>
		public FindReplace()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblFindReplace_Find         = new System.Windows.Forms.Label();
			this.lblFindReplace_Replace      = new System.Windows.Forms.Label();
			this.tbxFindReplace_Find         = new System.Windows.Forms.TextBox();
			this.tbxFindReplace_Replace      = new System.Windows.Forms.TextBox();
			this.btnFindReplace_Find         = new System.Windows.Forms.Button();
			this.btnFindReplace_Close        = new System.Windows.Forms.Button();
			this.btnFindReplace_Replace      = new System.Windows.Forms.Button();
			this.btnFindReplace_Help         = new System.Windows.Forms.Button();
			this.btnFindReplace_ReplaceAll   = new System.Windows.Forms.Button();
			this.cbxFindReplace_MatchCase    = new System.Windows.Forms.CheckBox();
			this.cbxFindReplace_MatchWholeWord = new System.Windows.Forms.CheckBox();
			this.gbxFindReplace_Dir          = new System.Windows.Forms.GroupBox();
			this.rbtnFindReplace_Down        = new System.Windows.Forms.RadioButton();
			this.rbtnFindReplace_Up          = new System.Windows.Forms.RadioButton();
			this.gbxFindReplace_Dir.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblFindReplace_Find
			// 
			this.lblFindReplace_Find.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblFindReplace_Find.Location = new System.Drawing.Point(8, 8);
			this.lblFindReplace_Find.Name = "lblFindReplace_Find";
			this.lblFindReplace_Find.Size = new System.Drawing.Size(56, 23);
			this.lblFindReplace_Find.TabIndex = 0;
			this.lblFindReplace_Find.Text = "Fi&nd what:";
			this.lblFindReplace_Find.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFindReplace_Replace
			// 
			this.lblFindReplace_Replace.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblFindReplace_Replace.Location = new System.Drawing.Point(8, 40);
			this.lblFindReplace_Replace.Name = "lblFindReplace_Replace";
			this.lblFindReplace_Replace.Size = new System.Drawing.Size(80, 23);
			this.lblFindReplace_Replace.TabIndex = 1;
			this.lblFindReplace_Replace.Text = "Re&place with:";
			this.lblFindReplace_Replace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbxFindReplace_Find
			// 
			this.tbxFindReplace_Find.Location = new System.Drawing.Point(136, 8);
			this.tbxFindReplace_Find.Name = "tbxFindReplace_Find";
			this.tbxFindReplace_Find.Size = new System.Drawing.Size(144, 20);
			this.tbxFindReplace_Find.TabIndex = 2;
			// 
			// tbxFindReplace_Replace
			// 
			this.tbxFindReplace_Replace.Location = new System.Drawing.Point(136, 40);
			this.tbxFindReplace_Replace.Name = "tbxFindReplace_Replace";
			this.tbxFindReplace_Replace.Size = new System.Drawing.Size(144, 20);
			this.tbxFindReplace_Replace.TabIndex = 3;
			// 
			// btnFindReplace_Find
			// 
			this.btnFindReplace_Find.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnFindReplace_Find.Location = new System.Drawing.Point(304, 8);
			this.btnFindReplace_Find.Name = "btnFindReplace_Find";
			this.btnFindReplace_Find.Size = new System.Drawing.Size(75, 23);
			this.btnFindReplace_Find.TabIndex = 8;
			this.btnFindReplace_Find.Text = "&Find Next";
			// 
			// btnFindReplace_Close
			// 
			this.btnFindReplace_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnFindReplace_Close.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnFindReplace_Close.Location = new System.Drawing.Point(304, 104);
			this.btnFindReplace_Close.Name = "btnFindReplace_Close";
			this.btnFindReplace_Close.Size = new System.Drawing.Size(75, 23);
			this.btnFindReplace_Close.TabIndex = 11;
			this.btnFindReplace_Close.Text = "Close";
			
			this.btnFindReplace_Close.Click += new System.EventHandler(this.btnFindReplace_Close_Click);
			// 
			// btnFindReplace_Replace
			// 
			this.btnFindReplace_Replace.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnFindReplace_Replace.Location = new System.Drawing.Point(304, 40);
			this.btnFindReplace_Replace.Name = "btnFindReplace_Replace";
			this.btnFindReplace_Replace.Size = new System.Drawing.Size(75, 23);
			this.btnFindReplace_Replace.TabIndex = 9;
			this.btnFindReplace_Replace.Text = "&Replace";
			// 
			// btnFindReplace_Help
			// 
			this.btnFindReplace_Help.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnFindReplace_Help.Location = new System.Drawing.Point(304, 136);
			this.btnFindReplace_Help.Name = "btnFindReplace_Help";
			this.btnFindReplace_Help.Size = new System.Drawing.Size(75, 23);
			this.btnFindReplace_Help.TabIndex = 12;
			this.btnFindReplace_Help.Text = "Help";
			// 
			// btnFindReplace_ReplaceAll
			// 
			this.btnFindReplace_ReplaceAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnFindReplace_ReplaceAll.Location = new System.Drawing.Point(304, 72);
			this.btnFindReplace_ReplaceAll.Name = "btnFindReplace_ReplaceAll";
			this.btnFindReplace_ReplaceAll.Size = new System.Drawing.Size(75, 23);
			this.btnFindReplace_ReplaceAll.TabIndex = 10;
			this.btnFindReplace_ReplaceAll.Text = "Replace &All";
			// 
			// cbxFindReplace_MatchCase
			// 
			this.cbxFindReplace_MatchCase.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbxFindReplace_MatchCase.Location = new System.Drawing.Point(8, 72);
			this.cbxFindReplace_MatchCase.Name = "cbxFindReplace_MatchCase";
			this.cbxFindReplace_MatchCase.Size = new System.Drawing.Size(104, 24);
			this.cbxFindReplace_MatchCase.TabIndex = 4;
			this.cbxFindReplace_MatchCase.Text = "Match &case";
			
			// 
			// cbxFindReplace_MatchWholeWord
			// 
			this.cbxFindReplace_MatchWholeWord.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbxFindReplace_MatchWholeWord.Location = new System.Drawing.Point(8, 104);
			this.cbxFindReplace_MatchWholeWord.Name = "cbxFindReplace_MatchWholeWord";
			this.cbxFindReplace_MatchWholeWord.Size = new System.Drawing.Size(128, 24);
			this.cbxFindReplace_MatchWholeWord.TabIndex = 5;
			this.cbxFindReplace_MatchWholeWord.Text = "Match &whole word";
			
			// 
			// gbxFindReplace_Dir
			// 
			this.gbxFindReplace_Dir.Controls.AddRange(new System.Windows.Forms.Control[] {
			                                                                             	this.rbtnFindReplace_Down, this.rbtnFindReplace_Up});
			this.gbxFindReplace_Dir.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbxFindReplace_Dir.Location = new System.Drawing.Point(136, 72);
			this.gbxFindReplace_Dir.Name = "gbxFindReplace_Dir";
			this.gbxFindReplace_Dir.Size = new System.Drawing.Size(144, 56);
			this.gbxFindReplace_Dir.TabIndex = 13;
			this.gbxFindReplace_Dir.TabStop = false;
			this.gbxFindReplace_Dir.Text = "Direction";
			// 
			// rbtnFindReplace_Down
			// 
			this.rbtnFindReplace_Down.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbtnFindReplace_Down.Location = new System.Drawing.Point(80, 24);
			this.rbtnFindReplace_Down.Name = "rbtnFindReplace_Down";
			this.rbtnFindReplace_Down.Size = new System.Drawing.Size(52, 24);
			this.rbtnFindReplace_Down.TabIndex = 7;
			this.rbtnFindReplace_Down.Text = "&Down";
			// 
			// rbtnFindReplace_Up
			// 
			this.rbtnFindReplace_Up.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbtnFindReplace_Up.Location = new System.Drawing.Point(12, 24);
			this.rbtnFindReplace_Up.Name = "rbtnFindReplace_Up";
			this.rbtnFindReplace_Up.Size = new System.Drawing.Size(52, 24);
			this.rbtnFindReplace_Up.TabIndex = 6;
			this.rbtnFindReplace_Up.Text = "&Up";
			
			// 
			// FindReplace
			// 
			this.AcceptButton = this.btnFindReplace_Find;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnFindReplace_Close;
			this.ClientSize = new System.Drawing.Size(392, 166);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			                                                          	this.gbxFindReplace_Dir, this.cbxFindReplace_MatchWholeWord,
			                                                          	this.cbxFindReplace_MatchCase, this.btnFindReplace_ReplaceAll,
			                                                          	this.btnFindReplace_Help, this.btnFindReplace_Replace, this.btnFindReplace_Close,
			                                                          	this.btnFindReplace_Find, this.tbxFindReplace_Replace, this.tbxFindReplace_Find,
			                                                          	this.lblFindReplace_Replace, this.lblFindReplace_Find});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FindReplace";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Find Replace";
			this.gbxFindReplace_Dir.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}
		#endregion
		#region Event handlers
	
		/// <summary>
		/// Close already returns DialogResult.Cancel, and this handler also closes the form
		/// explicitly.
		/// </summary>
		private void btnFindReplace_Close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion
	}
}
