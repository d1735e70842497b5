/*
 * A fixed-size modal dialog for editing a screen script: it lays out a window picker, three timing
 * choices, a scan time and a multiline script box with edit buttons. Find/Replace and Goto Line
 * open helper dialogs made once in the constructor, while OK and Cancel end the dialog through
 * their DialogResult values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClassList;
using ComponentList;

namespace ScreenInformation
{
	public partial class Script : Form
	{
		/// <summary>
		/// Both helper dialogs are built once in the constructor and reused, so each click shows
		/// the same instance and any state it holds carries over between openings.
		/// </summary>
		GoToLine      _scriptGoToLine;
		FindReplace   _scriptFindReplace;

		System.Windows.Forms.Label         lblScript_Window;
		System.Windows.Forms.ComboBox      cmbScript_Window;
		System.Windows.Forms.TextBox       tbxScript_Script;
		System.Windows.Forms.Label         lblScript_Script;
		System.Windows.Forms.Button        btnScript_Undo;
		System.Windows.Forms.Button        btnScript_Tag;
		System.Windows.Forms.Button        btnScript_TagGroup;
		System.Windows.Forms.Button        btnScript_GotoLine;
		System.Windows.Forms.Button        btnScript_FindReplace;
		System.Windows.Forms.Button        btnScript_Paste;
		System.Windows.Forms.Button        btnScript_Copy;
		System.Windows.Forms.Button        btnScript_Cut;
		System.Windows.Forms.Button        btnScript_OK;
		System.Windows.Forms.Button        btnScript_Cancel;
		System.Windows.Forms.Button        btnScript_Help;
		System.Windows.Forms.Button        btnScript_Check;
		System.Windows.Forms.RadioButton   rbtnScript_AfterHiding;
		System.Windows.Forms.RadioButton   rbtnScript_WhileShowing;
		System.Windows.Forms.RadioButton   rbtnScript_BeforeShowing;
		System.Windows.Forms.Label         lblScript_ScanTime;
		System.Windows.Forms.NumericUpDown nudScript_ScanTime;
		System.Windows.Forms.Label         lblScript_LineColNo;
		System.Windows.Forms.Label         lblScript_Check;
		/// <summary>
		/// InitializeComponent does not assign this container, so the null check in Dispose skips
		/// it.
		/// </summary>
		System.ComponentModel.Container    components = null;

		/// <summary>
		/// Controls must exist before anything else touches them, so InitializeComponent runs
		/// first.
		/// </summary>
		public Script()
		{
			InitializeComponent();

			// set up forms that aren't loaded at start-up
			_scriptFindReplace = new FindReplace();
			_scriptGoToLine    = new GoToLine();
		}
		
		/// <summary>
		/// Components are released only when disposing is true, meaning Dispose was called from
		/// code rather than from a finalizer; the base call always runs so the form and its
		/// controls are cleaned up.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Because the script box accepts Return and Tab, pressing Enter there adds a line instead
		/// of triggering the OK AcceptButton; layout stays suspended until every control has been
		/// added.
		/// </summary>
		void InitializeComponent()
		{
			this.lblScript_Window = new System.Windows.Forms.Label();
			this.cmbScript_Window = new System.Windows.Forms.ComboBox();
			this.tbxScript_Script = new System.Windows.Forms.TextBox();
			this.lblScript_Script = new System.Windows.Forms.Label();
			this.btnScript_Undo = new System.Windows.Forms.Button();
			this.btnScript_Tag = new System.Windows.Forms.Button();
			this.btnScript_TagGroup = new System.Windows.Forms.Button();
			this.btnScript_GotoLine = new System.Windows.Forms.Button();
			this.btnScript_FindReplace = new System.Windows.Forms.Button();
			this.btnScript_Paste = new System.Windows.Forms.Button();
			this.btnScript_Copy = new System.Windows.Forms.Button();
			this.btnScript_Cut = new System.Windows.Forms.Button();
			this.btnScript_OK = new System.Windows.Forms.Button();
			this.btnScript_Cancel = new System.Windows.Forms.Button();
			this.btnScript_Help = new System.Windows.Forms.Button();
			this.btnScript_Check = new System.Windows.Forms.Button();
			this.rbtnScript_AfterHiding = new System.Windows.Forms.RadioButton();
			this.rbtnScript_WhileShowing = new System.Windows.Forms.RadioButton();
			this.rbtnScript_BeforeShowing = new System.Windows.Forms.RadioButton();
			this.lblScript_ScanTime = new System.Windows.Forms.Label();
			this.nudScript_ScanTime = new System.Windows.Forms.NumericUpDown();
			this.lblScript_LineColNo = new System.Windows.Forms.Label();
			this.lblScript_Check = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.nudScript_ScanTime)).BeginInit();
			this.SuspendLayout();
			// 
			// lblScript_Window
			// 
			this.lblScript_Window.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblScript_Window.Location = new System.Drawing.Point(16, 16);
			this.lblScript_Window.Name = "lblScript_Window";
			this.lblScript_Window.Size = new System.Drawing.Size(100, 16);
			this.lblScript_Window.TabIndex = 0;
			this.lblScript_Window.Text = "&Window:";
			this.lblScript_Window.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbScript_Window
			// 
			this.cmbScript_Window.Location = new System.Drawing.Point(16, 32);
			this.cmbScript_Window.Name = "cmbScript_Window";
			this.cmbScript_Window.Size = new System.Drawing.Size(121, 21);
			this.cmbScript_Window.TabIndex = 1;
			// 
			// tbxScript_Script
			// 
			this.tbxScript_Script.AcceptsReturn = true;
			this.tbxScript_Script.AcceptsTab = true;
			this.tbxScript_Script.Location = new System.Drawing.Point(16, 136);
			this.tbxScript_Script.Multiline = true;
			this.tbxScript_Script.Name = "tbxScript_Script";
			this.tbxScript_Script.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbxScript_Script.Size = new System.Drawing.Size(472, 280);
			this.tbxScript_Script.TabIndex = 10;
			// 
			// lblScript_Script
			// 
			this.lblScript_Script.Location = new System.Drawing.Point(16, 120);
			this.lblScript_Script.Name = "lblScript_Script";
			this.lblScript_Script.Size = new System.Drawing.Size(100, 16);
			this.lblScript_Script.TabIndex = 3;
			this.lblScript_Script.Text = "&Script:";
			// 
			// btnScript_Undo
			// 
			this.btnScript_Undo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnScript_Undo.Location = new System.Drawing.Point(152, 96);
			this.btnScript_Undo.Name = "btnScript_Undo";
			this.btnScript_Undo.Size = new System.Drawing.Size(75, 23);
			this.btnScript_Undo.TabIndex = 6;
			this.btnScript_Undo.Text = "U&ndo";
			// 
			// btnScript_Tag
			// 
			this.btnScript_Tag.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnScript_Tag.Location = new System.Drawing.Point(504, 320);
			this.btnScript_Tag.Name = "btnScript_Tag";
			this.btnScript_Tag.Size = new System.Drawing.Size(75, 23);
			this.btnScript_Tag.TabIndex = 14;
			this.btnScript_Tag.Text = "T&ag...";
			this.btnScript_Tag.Click += new System.EventHandler(this.btnScript_Tag_Click);
			// 
			// btnScript_TagGroup
			// 
			this.btnScript_TagGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnScript_TagGroup.Location = new System.Drawing.Point(504, 272);
			this.btnScript_TagGroup.Name = "btnScript_TagGroup";
			this.btnScript_TagGroup.Size = new System.Drawing.Size(75, 23);
			this.btnScript_TagGroup.TabIndex = 13;
			this.btnScript_TagGroup.Text = "Tag &Group...";
			this.btnScript_TagGroup.Click += new System.EventHandler(this.btnScript_TagGroup_Click);
			// 
			// btnScript_GotoLine
			// 
			this.btnScript_GotoLine.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnScript_GotoLine.Location = new System.Drawing.Point(504, 216);
			this.btnScript_GotoLine.Name = "btnScript_GotoLine";
			this.btnScript_GotoLine.Size = new System.Drawing.Size(75, 23);
			this.btnScript_GotoLine.TabIndex = 12;
			this.btnScript_GotoLine.Text = "Goto &Line";
			this.btnScript_GotoLine.Click += new System.EventHandler(this.btnScript_GotoLine_Click);
			// 
			// btnScript_FindReplace
			// 
			this.btnScript_FindReplace.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnScript_FindReplace.Location = new System.Drawing.Point(504, 168);
			this.btnScript_FindReplace.Name = "btnScript_FindReplace";
			this.btnScript_FindReplace.Size = new System.Drawing.Size(75, 23);
			this.btnScript_FindReplace.TabIndex = 11;
			this.btnScript_FindReplace.Text = "Find/&Replace";
			this.btnScript_FindReplace.Click += new System.EventHandler(this.btnScript_FindReplace_Click);
			// 
			// btnScript_Paste
			// 
			this.btnScript_Paste.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnScript_Paste.Location = new System.Drawing.Point(392, 96);
			this.btnScript_Paste.Name = "btnScript_Paste";
			this.btnScript_Paste.Size = new System.Drawing.Size(75, 23);
			this.btnScript_Paste.TabIndex = 9;
			this.btnScript_Paste.Text = "&Paste";
			// 
			// btnScript_Copy
			// 
			this.btnScript_Copy.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnScript_Copy.Location = new System.Drawing.Point(312, 96);
			this.btnScript_Copy.Name = "btnScript_Copy";
			this.btnScript_Copy.Size = new System.Drawing.Size(75, 23);
			this.btnScript_Copy.TabIndex = 8;
			this.btnScript_Copy.Text = "C&opy";
			// 
			// btnScript_Cut
			// 
			this.btnScript_Cut.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnScript_Cut.Location = new System.Drawing.Point(232, 96);
			this.btnScript_Cut.Name = "btnScript_Cut";
			this.btnScript_Cut.Size = new System.Drawing.Size(75, 23);
			this.btnScript_Cut.TabIndex = 7;
			this.btnScript_Cut.Text = "C&ut";
			// 
			// btnScript_OK
			// 
			this.btnScript_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnScript_OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnScript_OK.Location = new System.Drawing.Point(344, 456);
			this.btnScript_OK.Name = "btnScript_OK";
			this.btnScript_OK.Size = new System.Drawing.Size(75, 23);
			this.btnScript_OK.TabIndex = 16;
			this.btnScript_OK.Text = "OK";
			// 
			// btnScript_Cancel
			// 
			this.btnScript_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnScript_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnScript_Cancel.Location = new System.Drawing.Point(424, 456);
			this.btnScript_Cancel.Name = "btnScript_Cancel";
			this.btnScript_Cancel.Size = new System.Drawing.Size(75, 23);
			this.btnScript_Cancel.TabIndex = 17;
			this.btnScript_Cancel.Text = "Cancel";
			this.btnScript_Cancel.Click += new System.EventHandler(this.btnScript_Cancel_Click);
			// 
			// btnScript_Help
			// 
			this.btnScript_Help.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnScript_Help.Location = new System.Drawing.Point(504, 456);
			this.btnScript_Help.Name = "btnScript_Help";
			this.btnScript_Help.Size = new System.Drawing.Size(75, 23);
			this.btnScript_Help.TabIndex = 18;
			this.btnScript_Help.Text = "Help";
			// 
			// btnScript_Check
			// 
			this.btnScript_Check.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnScript_Check.Location = new System.Drawing.Point(504, 368);
			this.btnScript_Check.Name = "btnScript_Check";
			this.btnScript_Check.Size = new System.Drawing.Size(75, 23);
			this.btnScript_Check.TabIndex = 15;
			this.btnScript_Check.Text = "&Check";
			// 
			// rbtnScript_AfterHiding
			// 
			this.rbtnScript_AfterHiding.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbtnScript_AfterHiding.Location = new System.Drawing.Point(244, 64);
			this.rbtnScript_AfterHiding.Name = "rbtnScript_AfterHiding";
			this.rbtnScript_AfterHiding.Size = new System.Drawing.Size(104, 16);
			this.rbtnScript_AfterHiding.TabIndex = 4;
			this.rbtnScript_AfterHiding.Text = "After &Hiding";
			// 
			// rbtnScript_WhileShowing
			// 
			this.rbtnScript_WhileShowing.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbtnScript_WhileShowing.Location = new System.Drawing.Point(244, 40);
			this.rbtnScript_WhileShowing.Name = "rbtnScript_WhileShowing";
			this.rbtnScript_WhileShowing.Size = new System.Drawing.Size(104, 16);
			this.rbtnScript_WhileShowing.TabIndex = 3;
			this.rbtnScript_WhileShowing.Text = "W&hile Showing";
			// 
			// rbtnScript_BeforeShowing
			// 
			this.rbtnScript_BeforeShowing.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbtnScript_BeforeShowing.Location = new System.Drawing.Point(244, 16);
			this.rbtnScript_BeforeShowing.Name = "rbtnScript_BeforeShowing";
			this.rbtnScript_BeforeShowing.Size = new System.Drawing.Size(104, 16);
			this.rbtnScript_BeforeShowing.TabIndex = 2;
			this.rbtnScript_BeforeShowing.Text = "&Before Showing";
			// 
			// lblScript_ScanTime
			// 
			this.lblScript_ScanTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblScript_ScanTime.Location = new System.Drawing.Point(392, 40);
			this.lblScript_ScanTime.Name = "lblScript_ScanTime";
			this.lblScript_ScanTime.Size = new System.Drawing.Size(96, 16);
			this.lblScript_ScanTime.TabIndex = 19;
			this.lblScript_ScanTime.Text = "Scan &Time ( ms ):";
			// 
			// nudScript_ScanTime
			// 
			this.nudScript_ScanTime.Location = new System.Drawing.Point(502, 40);
			this.nudScript_ScanTime.Name = "nudScript_ScanTime";
			this.nudScript_ScanTime.Size = new System.Drawing.Size(77, 20);
			this.nudScript_ScanTime.TabIndex = 5;
			// 
			// lblScript_LineColNo
			// 
			this.lblScript_LineColNo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblScript_LineColNo.Location = new System.Drawing.Point(384, 424);
			this.lblScript_LineColNo.Name = "lblScript_LineColNo";
			this.lblScript_LineColNo.Size = new System.Drawing.Size(104, 16);
			this.lblScript_LineColNo.TabIndex = 21;
			this.lblScript_LineColNo.Text = "Ln 1, Col 1";
			this.lblScript_LineColNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblScript_Check
			// 
			this.lblScript_Check.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblScript_Check.Location = new System.Drawing.Point(16, 424);
			this.lblScript_Check.Name = "lblScript_Check";
			this.lblScript_Check.Size = new System.Drawing.Size(336, 16);
			this.lblScript_Check.TabIndex = 22;
			this.lblScript_Check.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// Script
			//
			this.AcceptButton         = this.btnScript_OK;
			this.AutoScaleBaseSize    = new System.Drawing.Size( 5, 13 );
			this.CancelButton         = btnScript_Cancel;
			this.ClientSize           = new System.Drawing.Size( 592, 486 );
			this.Controls.Add( this.lblScript_Check );
			this.Controls.Add( this.lblScript_LineColNo );
			this.Controls.Add( this.nudScript_ScanTime );
			this.Controls.Add( this.lblScript_ScanTime );
			this.Controls.Add( this.rbtnScript_BeforeShowing );
			this.Controls.Add( this.rbtnScript_WhileShowing );
			this.Controls.Add( this.rbtnScript_AfterHiding );
			this.Controls.Add( this.btnScript_Check );
			this.Controls.Add( this.btnScript_Help );
			this.Controls.Add( this.btnScript_Cancel );
			this.Controls.Add( this.btnScript_OK );
			this.Controls.Add( this.btnScript_Cut );
			this.Controls.Add( this.btnScript_Copy );
			this.Controls.Add( this.btnScript_Paste );
			this.Controls.Add( this.btnScript_FindReplace );
			this.Controls.Add( this.btnScript_GotoLine );
			this.Controls.Add( this.btnScript_TagGroup );
			this.Controls.Add( this.btnScript_Tag );
			this.Controls.Add( this.btnScript_Undo );
			this.Controls.Add( this.lblScript_Script );
			this.Controls.Add( this.tbxScript_Script );
			this.Controls.Add( this.cmbScript_Window );
			this.Controls.Add( this.lblScript_Window );
			this.FormBorderStyle      = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton           = true;
			this.MaximizeBox          = false;
			this.MinimizeBox          = false;
			this.Name                 = "Script";
			this.StartPosition        = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text                 = "Script";
			this.Load                += new EventHandler( Script_Load );
			( ( System.ComponentModel.ISupportInitialize)( this.nudScript_ScanTime ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		
		void Script_Load( object sender, EventArgs e )
		{
		}
		void btnScript_FindReplace_Click( object sender, EventArgs e )
		{
			// ShowDialog is modal, and closing a modal form hides it without disposing it, so the
			// same instance can be shown again on the next click.
			_scriptFindReplace.ShowDialog();
		}
		void btnScript_GotoLine_Click( object sender, EventArgs e )
		{
			// This dialog is modal like Find/Replace, so the same hidden instance is shown again
			// on the next click.
			_scriptGoToLine.ShowDialog();
		}
		void btnScript_TagGroup_Click( object sender, EventArgs e )
		{
		}
		void btnScript_Tag_Click( object sender, EventArgs e )
		{
		}
		void btnScript_Cancel_Click( object sender, EventArgs e )
		{
			// Escape also gets here, since this button is the form's CancelButton. When the form
			// is shown modally, Close hides it and the caller sees DialogResult.Cancel.
			Close();
		}
	}
}
