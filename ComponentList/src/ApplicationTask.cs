/*
 * A WinForms user control whose layout is built entirely in InitializeComponent, which places a
 * script box, a scan-time box, edit buttons and three radio buttons on one panel, reading nearly
 * every property from this type's resource file. The constructor must call InitializeComponent
 * first, since it creates every control field. setUI only stores the culture string in a shared
 * static setting and changes nothing on this control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ComponentList;
namespace ComponentList
	{
	public class ApplicationTask : System.Windows.Forms.UserControl
	{
		#region 1. UI Elements
		private System.Windows.Forms.Panel pnlAppTask_Panel;
		private System.Windows.Forms.Button btnAppTask_Tag;
		private System.Windows.Forms.Button btnAppTask_TagGrup;
		private System.Windows.Forms.Button btnAppTask_Check;
		private System.Windows.Forms.TextBox tbxAppTask_Script;
		private System.Windows.Forms.Label lblAppTask_Script;
		private System.Windows.Forms.Button btnAppTask_Line;
		private System.Windows.Forms.Button btnAppTask_FindReplace;
		private System.Windows.Forms.Button btnAppTask_Paste;
		private System.Windows.Forms.Button btnAppTask_Copy;
		private System.Windows.Forms.Button btnAppTask_Cut;
		private System.Windows.Forms.Button btnAppTask_Undo;
		private System.Windows.Forms.TextBox tbxAppTask_ScanTime;
		private System.Windows.Forms.Label lblAppTask_ScanTime;
		private System.Windows.Forms.RadioButton rbtnAppTask_AfterHiding;
		private System.Windows.Forms.RadioButton rbtnAppTask_WhileShowing;
		private System.Windows.Forms.RadioButton rbtnAppTask_BeforeShowing;
		#endregion
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public ApplicationTask()
		{
			
			InitializeComponent();

		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Children are released only when disposing is true, meaning the call came from
			// Dispose rather than the finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region 3.Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ApplicationTask));
			this.pnlAppTask_Panel = new System.Windows.Forms.Panel();
			this.btnAppTask_Tag = new System.Windows.Forms.Button();
			this.btnAppTask_TagGrup = new System.Windows.Forms.Button();
			this.btnAppTask_Check = new System.Windows.Forms.Button();
			this.tbxAppTask_Script = new System.Windows.Forms.TextBox();
			this.lblAppTask_Script = new System.Windows.Forms.Label();
			this.btnAppTask_Line = new System.Windows.Forms.Button();
			this.btnAppTask_FindReplace = new System.Windows.Forms.Button();
			this.btnAppTask_Paste = new System.Windows.Forms.Button();
			this.btnAppTask_Copy = new System.Windows.Forms.Button();
			this.btnAppTask_Cut = new System.Windows.Forms.Button();
			this.btnAppTask_Undo = new System.Windows.Forms.Button();
			this.tbxAppTask_ScanTime = new System.Windows.Forms.TextBox();
			this.lblAppTask_ScanTime = new System.Windows.Forms.Label();
			this.rbtnAppTask_AfterHiding = new System.Windows.Forms.RadioButton();
			this.rbtnAppTask_WhileShowing = new System.Windows.Forms.RadioButton();
			this.rbtnAppTask_BeforeShowing = new System.Windows.Forms.RadioButton();
			this.pnlAppTask_Panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlAppTask_Panel
			// 
			this.pnlAppTask_Panel.AccessibleDescription = ((string)(resources.GetObject("pnlAppTask_Panel.AccessibleDescription")));
			this.pnlAppTask_Panel.AccessibleName = ((string)(resources.GetObject("pnlAppTask_Panel.AccessibleName")));
			this.pnlAppTask_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlAppTask_Panel.Anchor")));
			this.pnlAppTask_Panel.AutoScroll = ((bool)(resources.GetObject("pnlAppTask_Panel.AutoScroll")));
			this.pnlAppTask_Panel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlAppTask_Panel.AutoScrollMargin")));
			this.pnlAppTask_Panel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlAppTask_Panel.AutoScrollMinSize")));
			this.pnlAppTask_Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlAppTask_Panel.BackgroundImage")));
			this.pnlAppTask_Panel.Controls.Add(this.btnAppTask_Tag);
			this.pnlAppTask_Panel.Controls.Add(this.btnAppTask_TagGrup);
			this.pnlAppTask_Panel.Controls.Add(this.btnAppTask_Check);
			this.pnlAppTask_Panel.Controls.Add(this.tbxAppTask_Script);
			this.pnlAppTask_Panel.Controls.Add(this.lblAppTask_Script);
			this.pnlAppTask_Panel.Controls.Add(this.btnAppTask_Line);
			this.pnlAppTask_Panel.Controls.Add(this.btnAppTask_FindReplace);
			this.pnlAppTask_Panel.Controls.Add(this.btnAppTask_Paste);
			this.pnlAppTask_Panel.Controls.Add(this.btnAppTask_Copy);
			this.pnlAppTask_Panel.Controls.Add(this.btnAppTask_Cut);
			this.pnlAppTask_Panel.Controls.Add(this.btnAppTask_Undo);
			this.pnlAppTask_Panel.Controls.Add(this.tbxAppTask_ScanTime);
			this.pnlAppTask_Panel.Controls.Add(this.lblAppTask_ScanTime);
			this.pnlAppTask_Panel.Controls.Add(this.rbtnAppTask_AfterHiding);
			this.pnlAppTask_Panel.Controls.Add(this.rbtnAppTask_WhileShowing);
			this.pnlAppTask_Panel.Controls.Add(this.rbtnAppTask_BeforeShowing);
			this.pnlAppTask_Panel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlAppTask_Panel.Dock")));
			this.pnlAppTask_Panel.Enabled = ((bool)(resources.GetObject("pnlAppTask_Panel.Enabled")));
			this.pnlAppTask_Panel.Font = ((System.Drawing.Font)(resources.GetObject("pnlAppTask_Panel.Font")));
			this.pnlAppTask_Panel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlAppTask_Panel.ImeMode")));
			this.pnlAppTask_Panel.Location = ((System.Drawing.Point)(resources.GetObject("pnlAppTask_Panel.Location")));
			this.pnlAppTask_Panel.Name = "pnlAppTask_Panel";
			this.pnlAppTask_Panel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlAppTask_Panel.RightToLeft")));
			this.pnlAppTask_Panel.Size = ((System.Drawing.Size)(resources.GetObject("pnlAppTask_Panel.Size")));
			this.pnlAppTask_Panel.TabIndex = ((int)(resources.GetObject("pnlAppTask_Panel.TabIndex")));
			this.pnlAppTask_Panel.Text = resources.GetString("pnlAppTask_Panel.Text");
			this.pnlAppTask_Panel.Visible = ((bool)(resources.GetObject("pnlAppTask_Panel.Visible")));
			// 
			// btnAppTask_Tag
			// 
			this.btnAppTask_Tag.AccessibleDescription = ((string)(resources.GetObject("btnAppTask_Tag.AccessibleDescription")));
			this.btnAppTask_Tag.AccessibleName = ((string)(resources.GetObject("btnAppTask_Tag.AccessibleName")));
			this.btnAppTask_Tag.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAppTask_Tag.Anchor")));
			this.btnAppTask_Tag.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAppTask_Tag.BackgroundImage")));
			this.btnAppTask_Tag.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAppTask_Tag.Dock")));
			this.btnAppTask_Tag.Enabled = ((bool)(resources.GetObject("btnAppTask_Tag.Enabled")));
			this.btnAppTask_Tag.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAppTask_Tag.FlatStyle")));
			this.btnAppTask_Tag.Font = ((System.Drawing.Font)(resources.GetObject("btnAppTask_Tag.Font")));
			this.btnAppTask_Tag.Image = ((System.Drawing.Image)(resources.GetObject("btnAppTask_Tag.Image")));
			this.btnAppTask_Tag.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_Tag.ImageAlign")));
			this.btnAppTask_Tag.ImageIndex = ((int)(resources.GetObject("btnAppTask_Tag.ImageIndex")));
			this.btnAppTask_Tag.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAppTask_Tag.ImeMode")));
			this.btnAppTask_Tag.Location = ((System.Drawing.Point)(resources.GetObject("btnAppTask_Tag.Location")));
			this.btnAppTask_Tag.Name = "btnAppTask_Tag";
			this.btnAppTask_Tag.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAppTask_Tag.RightToLeft")));
			this.btnAppTask_Tag.Size = ((System.Drawing.Size)(resources.GetObject("btnAppTask_Tag.Size")));
			this.btnAppTask_Tag.TabIndex = ((int)(resources.GetObject("btnAppTask_Tag.TabIndex")));
			this.btnAppTask_Tag.Text = resources.GetString("btnAppTask_Tag.Text");
			this.btnAppTask_Tag.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_Tag.TextAlign")));
			this.btnAppTask_Tag.Visible = ((bool)(resources.GetObject("btnAppTask_Tag.Visible")));
			// 
			// btnAppTask_TagGrup
			// 
			this.btnAppTask_TagGrup.AccessibleDescription = ((string)(resources.GetObject("btnAppTask_TagGrup.AccessibleDescription")));
			this.btnAppTask_TagGrup.AccessibleName = ((string)(resources.GetObject("btnAppTask_TagGrup.AccessibleName")));
			this.btnAppTask_TagGrup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAppTask_TagGrup.Anchor")));
			this.btnAppTask_TagGrup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAppTask_TagGrup.BackgroundImage")));
			this.btnAppTask_TagGrup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAppTask_TagGrup.Dock")));
			this.btnAppTask_TagGrup.Enabled = ((bool)(resources.GetObject("btnAppTask_TagGrup.Enabled")));
			this.btnAppTask_TagGrup.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAppTask_TagGrup.FlatStyle")));
			this.btnAppTask_TagGrup.Font = ((System.Drawing.Font)(resources.GetObject("btnAppTask_TagGrup.Font")));
			this.btnAppTask_TagGrup.Image = ((System.Drawing.Image)(resources.GetObject("btnAppTask_TagGrup.Image")));
			this.btnAppTask_TagGrup.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_TagGrup.ImageAlign")));
			this.btnAppTask_TagGrup.ImageIndex = ((int)(resources.GetObject("btnAppTask_TagGrup.ImageIndex")));
			this.btnAppTask_TagGrup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAppTask_TagGrup.ImeMode")));
			this.btnAppTask_TagGrup.Location = ((System.Drawing.Point)(resources.GetObject("btnAppTask_TagGrup.Location")));
			this.btnAppTask_TagGrup.Name = "btnAppTask_TagGrup";
			this.btnAppTask_TagGrup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAppTask_TagGrup.RightToLeft")));
			this.btnAppTask_TagGrup.Size = ((System.Drawing.Size)(resources.GetObject("btnAppTask_TagGrup.Size")));
			this.btnAppTask_TagGrup.TabIndex = ((int)(resources.GetObject("btnAppTask_TagGrup.TabIndex")));
			this.btnAppTask_TagGrup.Text = resources.GetString("btnAppTask_TagGrup.Text");
			this.btnAppTask_TagGrup.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_TagGrup.TextAlign")));
			this.btnAppTask_TagGrup.Visible = ((bool)(resources.GetObject("btnAppTask_TagGrup.Visible")));
			// 
			// btnAppTask_Check
			// 
			this.btnAppTask_Check.AccessibleDescription = ((string)(resources.GetObject("btnAppTask_Check.AccessibleDescription")));
			this.btnAppTask_Check.AccessibleName = ((string)(resources.GetObject("btnAppTask_Check.AccessibleName")));
			this.btnAppTask_Check.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAppTask_Check.Anchor")));
			this.btnAppTask_Check.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAppTask_Check.BackgroundImage")));
			this.btnAppTask_Check.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAppTask_Check.Dock")));
			this.btnAppTask_Check.Enabled = ((bool)(resources.GetObject("btnAppTask_Check.Enabled")));
			this.btnAppTask_Check.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAppTask_Check.FlatStyle")));
			this.btnAppTask_Check.Font = ((System.Drawing.Font)(resources.GetObject("btnAppTask_Check.Font")));
			this.btnAppTask_Check.Image = ((System.Drawing.Image)(resources.GetObject("btnAppTask_Check.Image")));
			this.btnAppTask_Check.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_Check.ImageAlign")));
			this.btnAppTask_Check.ImageIndex = ((int)(resources.GetObject("btnAppTask_Check.ImageIndex")));
			this.btnAppTask_Check.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAppTask_Check.ImeMode")));
			this.btnAppTask_Check.Location = ((System.Drawing.Point)(resources.GetObject("btnAppTask_Check.Location")));
			this.btnAppTask_Check.Name = "btnAppTask_Check";
			this.btnAppTask_Check.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAppTask_Check.RightToLeft")));
			this.btnAppTask_Check.Size = ((System.Drawing.Size)(resources.GetObject("btnAppTask_Check.Size")));
			this.btnAppTask_Check.TabIndex = ((int)(resources.GetObject("btnAppTask_Check.TabIndex")));
			this.btnAppTask_Check.Text = resources.GetString("btnAppTask_Check.Text");
			this.btnAppTask_Check.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_Check.TextAlign")));
			this.btnAppTask_Check.Visible = ((bool)(resources.GetObject("btnAppTask_Check.Visible")));
			// 
			// tbxAppTask_Script
			// 
			this.tbxAppTask_Script.AccessibleDescription = ((string)(resources.GetObject("tbxAppTask_Script.AccessibleDescription")));
			this.tbxAppTask_Script.AccessibleName = ((string)(resources.GetObject("tbxAppTask_Script.AccessibleName")));
			this.tbxAppTask_Script.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbxAppTask_Script.Anchor")));
			this.tbxAppTask_Script.AutoSize = ((bool)(resources.GetObject("tbxAppTask_Script.AutoSize")));
			this.tbxAppTask_Script.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbxAppTask_Script.BackgroundImage")));
			this.tbxAppTask_Script.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbxAppTask_Script.Dock")));
			this.tbxAppTask_Script.Enabled = ((bool)(resources.GetObject("tbxAppTask_Script.Enabled")));
			this.tbxAppTask_Script.Font = ((System.Drawing.Font)(resources.GetObject("tbxAppTask_Script.Font")));
			this.tbxAppTask_Script.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbxAppTask_Script.ImeMode")));
			this.tbxAppTask_Script.Location = ((System.Drawing.Point)(resources.GetObject("tbxAppTask_Script.Location")));
			this.tbxAppTask_Script.MaxLength = ((int)(resources.GetObject("tbxAppTask_Script.MaxLength")));
			this.tbxAppTask_Script.Multiline = ((bool)(resources.GetObject("tbxAppTask_Script.Multiline")));
			this.tbxAppTask_Script.Name = "tbxAppTask_Script";
			this.tbxAppTask_Script.PasswordChar = ((char)(resources.GetObject("tbxAppTask_Script.PasswordChar")));
			this.tbxAppTask_Script.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbxAppTask_Script.RightToLeft")));
			this.tbxAppTask_Script.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbxAppTask_Script.ScrollBars")));
			this.tbxAppTask_Script.Size = ((System.Drawing.Size)(resources.GetObject("tbxAppTask_Script.Size")));
			this.tbxAppTask_Script.TabIndex = ((int)(resources.GetObject("tbxAppTask_Script.TabIndex")));
			this.tbxAppTask_Script.Text = resources.GetString("tbxAppTask_Script.Text");
			this.tbxAppTask_Script.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbxAppTask_Script.TextAlign")));
			this.tbxAppTask_Script.Visible = ((bool)(resources.GetObject("tbxAppTask_Script.Visible")));
			this.tbxAppTask_Script.WordWrap = ((bool)(resources.GetObject("tbxAppTask_Script.WordWrap")));
			// 
			// lblAppTask_Script
			// 
			this.lblAppTask_Script.AccessibleDescription = ((string)(resources.GetObject("lblAppTask_Script.AccessibleDescription")));
			this.lblAppTask_Script.AccessibleName = ((string)(resources.GetObject("lblAppTask_Script.AccessibleName")));
			this.lblAppTask_Script.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblAppTask_Script.Anchor")));
			this.lblAppTask_Script.AutoSize = ((bool)(resources.GetObject("lblAppTask_Script.AutoSize")));
			this.lblAppTask_Script.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblAppTask_Script.Dock")));
			this.lblAppTask_Script.Enabled = ((bool)(resources.GetObject("lblAppTask_Script.Enabled")));
			this.lblAppTask_Script.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblAppTask_Script.Font = ((System.Drawing.Font)(resources.GetObject("lblAppTask_Script.Font")));
			this.lblAppTask_Script.Image = ((System.Drawing.Image)(resources.GetObject("lblAppTask_Script.Image")));
			this.lblAppTask_Script.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAppTask_Script.ImageAlign")));
			this.lblAppTask_Script.ImageIndex = ((int)(resources.GetObject("lblAppTask_Script.ImageIndex")));
			this.lblAppTask_Script.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblAppTask_Script.ImeMode")));
			this.lblAppTask_Script.Location = ((System.Drawing.Point)(resources.GetObject("lblAppTask_Script.Location")));
			this.lblAppTask_Script.Name = "lblAppTask_Script";
			this.lblAppTask_Script.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblAppTask_Script.RightToLeft")));
			this.lblAppTask_Script.Size = ((System.Drawing.Size)(resources.GetObject("lblAppTask_Script.Size")));
			this.lblAppTask_Script.TabIndex = ((int)(resources.GetObject("lblAppTask_Script.TabIndex")));
			this.lblAppTask_Script.Text = resources.GetString("lblAppTask_Script.Text");
			this.lblAppTask_Script.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAppTask_Script.TextAlign")));
			this.lblAppTask_Script.Visible = ((bool)(resources.GetObject("lblAppTask_Script.Visible")));
			// 
			// btnAppTask_Line
			// 
			this.btnAppTask_Line.AccessibleDescription = ((string)(resources.GetObject("btnAppTask_Line.AccessibleDescription")));
			this.btnAppTask_Line.AccessibleName = ((string)(resources.GetObject("btnAppTask_Line.AccessibleName")));
			this.btnAppTask_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAppTask_Line.Anchor")));
			this.btnAppTask_Line.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAppTask_Line.BackgroundImage")));
			this.btnAppTask_Line.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAppTask_Line.Dock")));
			this.btnAppTask_Line.Enabled = ((bool)(resources.GetObject("btnAppTask_Line.Enabled")));
			this.btnAppTask_Line.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAppTask_Line.FlatStyle")));
			this.btnAppTask_Line.Font = ((System.Drawing.Font)(resources.GetObject("btnAppTask_Line.Font")));
			this.btnAppTask_Line.Image = ((System.Drawing.Image)(resources.GetObject("btnAppTask_Line.Image")));
			this.btnAppTask_Line.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_Line.ImageAlign")));
			this.btnAppTask_Line.ImageIndex = ((int)(resources.GetObject("btnAppTask_Line.ImageIndex")));
			this.btnAppTask_Line.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAppTask_Line.ImeMode")));
			this.btnAppTask_Line.Location = ((System.Drawing.Point)(resources.GetObject("btnAppTask_Line.Location")));
			this.btnAppTask_Line.Name = "btnAppTask_Line";
			this.btnAppTask_Line.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAppTask_Line.RightToLeft")));
			this.btnAppTask_Line.Size = ((System.Drawing.Size)(resources.GetObject("btnAppTask_Line.Size")));
			this.btnAppTask_Line.TabIndex = ((int)(resources.GetObject("btnAppTask_Line.TabIndex")));
			this.btnAppTask_Line.Text = resources.GetString("btnAppTask_Line.Text");
			this.btnAppTask_Line.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_Line.TextAlign")));
			this.btnAppTask_Line.Visible = ((bool)(resources.GetObject("btnAppTask_Line.Visible")));
			// 
			// btnAppTask_FindReplace
			// 
			this.btnAppTask_FindReplace.AccessibleDescription = ((string)(resources.GetObject("btnAppTask_FindReplace.AccessibleDescription")));
			this.btnAppTask_FindReplace.AccessibleName = ((string)(resources.GetObject("btnAppTask_FindReplace.AccessibleName")));
			this.btnAppTask_FindReplace.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAppTask_FindReplace.Anchor")));
			this.btnAppTask_FindReplace.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAppTask_FindReplace.BackgroundImage")));
			this.btnAppTask_FindReplace.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAppTask_FindReplace.Dock")));
			this.btnAppTask_FindReplace.Enabled = ((bool)(resources.GetObject("btnAppTask_FindReplace.Enabled")));
			this.btnAppTask_FindReplace.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAppTask_FindReplace.FlatStyle")));
			this.btnAppTask_FindReplace.Font = ((System.Drawing.Font)(resources.GetObject("btnAppTask_FindReplace.Font")));
			this.btnAppTask_FindReplace.Image = ((System.Drawing.Image)(resources.GetObject("btnAppTask_FindReplace.Image")));
			this.btnAppTask_FindReplace.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_FindReplace.ImageAlign")));
			this.btnAppTask_FindReplace.ImageIndex = ((int)(resources.GetObject("btnAppTask_FindReplace.ImageIndex")));
			this.btnAppTask_FindReplace.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAppTask_FindReplace.ImeMode")));
			this.btnAppTask_FindReplace.Location = ((System.Drawing.Point)(resources.GetObject("btnAppTask_FindReplace.Location")));
			this.btnAppTask_FindReplace.Name = "btnAppTask_FindReplace";
			this.btnAppTask_FindReplace.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAppTask_FindReplace.RightToLeft")));
			this.btnAppTask_FindReplace.Size = ((System.Drawing.Size)(resources.GetObject("btnAppTask_FindReplace.Size")));
			this.btnAppTask_FindReplace.TabIndex = ((int)(resources.GetObject("btnAppTask_FindReplace.TabIndex")));
			this.btnAppTask_FindReplace.Text = resources.GetString("btnAppTask_FindReplace.Text");
			this.btnAppTask_FindReplace.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_FindReplace.TextAlign")));
			this.btnAppTask_FindReplace.Visible = ((bool)(resources.GetObject("btnAppTask_FindReplace.Visible")));
			// 
			// btnAppTask_Paste
			// 
			this.btnAppTask_Paste.AccessibleDescription = ((string)(resources.GetObject("btnAppTask_Paste.AccessibleDescription")));
			this.btnAppTask_Paste.AccessibleName = ((string)(resources.GetObject("btnAppTask_Paste.AccessibleName")));
			this.btnAppTask_Paste.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAppTask_Paste.Anchor")));
			this.btnAppTask_Paste.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAppTask_Paste.BackgroundImage")));
			this.btnAppTask_Paste.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAppTask_Paste.Dock")));
			this.btnAppTask_Paste.Enabled = ((bool)(resources.GetObject("btnAppTask_Paste.Enabled")));
			this.btnAppTask_Paste.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAppTask_Paste.FlatStyle")));
			this.btnAppTask_Paste.Font = ((System.Drawing.Font)(resources.GetObject("btnAppTask_Paste.Font")));
			this.btnAppTask_Paste.Image = ((System.Drawing.Image)(resources.GetObject("btnAppTask_Paste.Image")));
			this.btnAppTask_Paste.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_Paste.ImageAlign")));
			this.btnAppTask_Paste.ImageIndex = ((int)(resources.GetObject("btnAppTask_Paste.ImageIndex")));
			this.btnAppTask_Paste.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAppTask_Paste.ImeMode")));
			this.btnAppTask_Paste.Location = ((System.Drawing.Point)(resources.GetObject("btnAppTask_Paste.Location")));
			this.btnAppTask_Paste.Name = "btnAppTask_Paste";
			this.btnAppTask_Paste.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAppTask_Paste.RightToLeft")));
			this.btnAppTask_Paste.Size = ((System.Drawing.Size)(resources.GetObject("btnAppTask_Paste.Size")));
			this.btnAppTask_Paste.TabIndex = ((int)(resources.GetObject("btnAppTask_Paste.TabIndex")));
			this.btnAppTask_Paste.Text = resources.GetString("btnAppTask_Paste.Text");
			this.btnAppTask_Paste.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_Paste.TextAlign")));
			this.btnAppTask_Paste.Visible = ((bool)(resources.GetObject("btnAppTask_Paste.Visible")));
			// 
			// btnAppTask_Copy
			// 
			this.btnAppTask_Copy.AccessibleDescription = ((string)(resources.GetObject("btnAppTask_Copy.AccessibleDescription")));
			this.btnAppTask_Copy.AccessibleName = ((string)(resources.GetObject("btnAppTask_Copy.AccessibleName")));
			this.btnAppTask_Copy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAppTask_Copy.Anchor")));
			this.btnAppTask_Copy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAppTask_Copy.BackgroundImage")));
			this.btnAppTask_Copy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAppTask_Copy.Dock")));
			this.btnAppTask_Copy.Enabled = ((bool)(resources.GetObject("btnAppTask_Copy.Enabled")));
			this.btnAppTask_Copy.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAppTask_Copy.FlatStyle")));
			this.btnAppTask_Copy.Font = ((System.Drawing.Font)(resources.GetObject("btnAppTask_Copy.Font")));
			this.btnAppTask_Copy.Image = ((System.Drawing.Image)(resources.GetObject("btnAppTask_Copy.Image")));
			this.btnAppTask_Copy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_Copy.ImageAlign")));
			this.btnAppTask_Copy.ImageIndex = ((int)(resources.GetObject("btnAppTask_Copy.ImageIndex")));
			this.btnAppTask_Copy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAppTask_Copy.ImeMode")));
			this.btnAppTask_Copy.Location = ((System.Drawing.Point)(resources.GetObject("btnAppTask_Copy.Location")));
			this.btnAppTask_Copy.Name = "btnAppTask_Copy";
			this.btnAppTask_Copy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAppTask_Copy.RightToLeft")));
			this.btnAppTask_Copy.Size = ((System.Drawing.Size)(resources.GetObject("btnAppTask_Copy.Size")));
			this.btnAppTask_Copy.TabIndex = ((int)(resources.GetObject("btnAppTask_Copy.TabIndex")));
			this.btnAppTask_Copy.Text = resources.GetString("btnAppTask_Copy.Text");
			this.btnAppTask_Copy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_Copy.TextAlign")));
			this.btnAppTask_Copy.Visible = ((bool)(resources.GetObject("btnAppTask_Copy.Visible")));
			// 
			// btnAppTask_Cut
			// 
			this.btnAppTask_Cut.AccessibleDescription = ((string)(resources.GetObject("btnAppTask_Cut.AccessibleDescription")));
			this.btnAppTask_Cut.AccessibleName = ((string)(resources.GetObject("btnAppTask_Cut.AccessibleName")));
			this.btnAppTask_Cut.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAppTask_Cut.Anchor")));
			this.btnAppTask_Cut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAppTask_Cut.BackgroundImage")));
			this.btnAppTask_Cut.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAppTask_Cut.Dock")));
			this.btnAppTask_Cut.Enabled = ((bool)(resources.GetObject("btnAppTask_Cut.Enabled")));
			this.btnAppTask_Cut.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAppTask_Cut.FlatStyle")));
			this.btnAppTask_Cut.Font = ((System.Drawing.Font)(resources.GetObject("btnAppTask_Cut.Font")));
			this.btnAppTask_Cut.Image = ((System.Drawing.Image)(resources.GetObject("btnAppTask_Cut.Image")));
			this.btnAppTask_Cut.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_Cut.ImageAlign")));
			this.btnAppTask_Cut.ImageIndex = ((int)(resources.GetObject("btnAppTask_Cut.ImageIndex")));
			this.btnAppTask_Cut.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAppTask_Cut.ImeMode")));
			this.btnAppTask_Cut.Location = ((System.Drawing.Point)(resources.GetObject("btnAppTask_Cut.Location")));
			this.btnAppTask_Cut.Name = "btnAppTask_Cut";
			this.btnAppTask_Cut.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAppTask_Cut.RightToLeft")));
			this.btnAppTask_Cut.Size = ((System.Drawing.Size)(resources.GetObject("btnAppTask_Cut.Size")));
			this.btnAppTask_Cut.TabIndex = ((int)(resources.GetObject("btnAppTask_Cut.TabIndex")));
			this.btnAppTask_Cut.Text = resources.GetString("btnAppTask_Cut.Text");
			this.btnAppTask_Cut.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_Cut.TextAlign")));
			this.btnAppTask_Cut.Visible = ((bool)(resources.GetObject("btnAppTask_Cut.Visible")));
			// 
			// btnAppTask_Undo
			// 
			this.btnAppTask_Undo.AccessibleDescription = ((string)(resources.GetObject("btnAppTask_Undo.AccessibleDescription")));
			this.btnAppTask_Undo.AccessibleName = ((string)(resources.GetObject("btnAppTask_Undo.AccessibleName")));
			this.btnAppTask_Undo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAppTask_Undo.Anchor")));
			this.btnAppTask_Undo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAppTask_Undo.BackgroundImage")));
			this.btnAppTask_Undo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAppTask_Undo.Dock")));
			this.btnAppTask_Undo.Enabled = ((bool)(resources.GetObject("btnAppTask_Undo.Enabled")));
			this.btnAppTask_Undo.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAppTask_Undo.FlatStyle")));
			this.btnAppTask_Undo.Font = ((System.Drawing.Font)(resources.GetObject("btnAppTask_Undo.Font")));
			this.btnAppTask_Undo.Image = ((System.Drawing.Image)(resources.GetObject("btnAppTask_Undo.Image")));
			this.btnAppTask_Undo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_Undo.ImageAlign")));
			this.btnAppTask_Undo.ImageIndex = ((int)(resources.GetObject("btnAppTask_Undo.ImageIndex")));
			this.btnAppTask_Undo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAppTask_Undo.ImeMode")));
			this.btnAppTask_Undo.Location = ((System.Drawing.Point)(resources.GetObject("btnAppTask_Undo.Location")));
			this.btnAppTask_Undo.Name = "btnAppTask_Undo";
			this.btnAppTask_Undo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAppTask_Undo.RightToLeft")));
			this.btnAppTask_Undo.Size = ((System.Drawing.Size)(resources.GetObject("btnAppTask_Undo.Size")));
			this.btnAppTask_Undo.TabIndex = ((int)(resources.GetObject("btnAppTask_Undo.TabIndex")));
			this.btnAppTask_Undo.Text = resources.GetString("btnAppTask_Undo.Text");
			this.btnAppTask_Undo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAppTask_Undo.TextAlign")));
			this.btnAppTask_Undo.Visible = ((bool)(resources.GetObject("btnAppTask_Undo.Visible")));
			// 
			// tbxAppTask_ScanTime
			// 
			this.tbxAppTask_ScanTime.AccessibleDescription = ((string)(resources.GetObject("tbxAppTask_ScanTime.AccessibleDescription")));
			this.tbxAppTask_ScanTime.AccessibleName = ((string)(resources.GetObject("tbxAppTask_ScanTime.AccessibleName")));
			this.tbxAppTask_ScanTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbxAppTask_ScanTime.Anchor")));
			this.tbxAppTask_ScanTime.AutoSize = ((bool)(resources.GetObject("tbxAppTask_ScanTime.AutoSize")));
			this.tbxAppTask_ScanTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbxAppTask_ScanTime.BackgroundImage")));
			this.tbxAppTask_ScanTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbxAppTask_ScanTime.Dock")));
			this.tbxAppTask_ScanTime.Enabled = ((bool)(resources.GetObject("tbxAppTask_ScanTime.Enabled")));
			this.tbxAppTask_ScanTime.Font = ((System.Drawing.Font)(resources.GetObject("tbxAppTask_ScanTime.Font")));
			this.tbxAppTask_ScanTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbxAppTask_ScanTime.ImeMode")));
			this.tbxAppTask_ScanTime.Location = ((System.Drawing.Point)(resources.GetObject("tbxAppTask_ScanTime.Location")));
			this.tbxAppTask_ScanTime.MaxLength = ((int)(resources.GetObject("tbxAppTask_ScanTime.MaxLength")));
			this.tbxAppTask_ScanTime.Multiline = ((bool)(resources.GetObject("tbxAppTask_ScanTime.Multiline")));
			this.tbxAppTask_ScanTime.Name = "tbxAppTask_ScanTime";
			this.tbxAppTask_ScanTime.PasswordChar = ((char)(resources.GetObject("tbxAppTask_ScanTime.PasswordChar")));
			this.tbxAppTask_ScanTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbxAppTask_ScanTime.RightToLeft")));
			this.tbxAppTask_ScanTime.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbxAppTask_ScanTime.ScrollBars")));
			this.tbxAppTask_ScanTime.Size = ((System.Drawing.Size)(resources.GetObject("tbxAppTask_ScanTime.Size")));
			this.tbxAppTask_ScanTime.TabIndex = ((int)(resources.GetObject("tbxAppTask_ScanTime.TabIndex")));
			this.tbxAppTask_ScanTime.Text = resources.GetString("tbxAppTask_ScanTime.Text");
			this.tbxAppTask_ScanTime.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbxAppTask_ScanTime.TextAlign")));
			this.tbxAppTask_ScanTime.Visible = ((bool)(resources.GetObject("tbxAppTask_ScanTime.Visible")));
			this.tbxAppTask_ScanTime.WordWrap = ((bool)(resources.GetObject("tbxAppTask_ScanTime.WordWrap")));
			// 
			// lblAppTask_ScanTime
			// 
			this.lblAppTask_ScanTime.AccessibleDescription = ((string)(resources.GetObject("lblAppTask_ScanTime.AccessibleDescription")));
			this.lblAppTask_ScanTime.AccessibleName = ((string)(resources.GetObject("lblAppTask_ScanTime.AccessibleName")));
			this.lblAppTask_ScanTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblAppTask_ScanTime.Anchor")));
			this.lblAppTask_ScanTime.AutoSize = ((bool)(resources.GetObject("lblAppTask_ScanTime.AutoSize")));
			this.lblAppTask_ScanTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblAppTask_ScanTime.Dock")));
			this.lblAppTask_ScanTime.Enabled = ((bool)(resources.GetObject("lblAppTask_ScanTime.Enabled")));
			this.lblAppTask_ScanTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblAppTask_ScanTime.Font = ((System.Drawing.Font)(resources.GetObject("lblAppTask_ScanTime.Font")));
			this.lblAppTask_ScanTime.Image = ((System.Drawing.Image)(resources.GetObject("lblAppTask_ScanTime.Image")));
			this.lblAppTask_ScanTime.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAppTask_ScanTime.ImageAlign")));
			this.lblAppTask_ScanTime.ImageIndex = ((int)(resources.GetObject("lblAppTask_ScanTime.ImageIndex")));
			this.lblAppTask_ScanTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblAppTask_ScanTime.ImeMode")));
			this.lblAppTask_ScanTime.Location = ((System.Drawing.Point)(resources.GetObject("lblAppTask_ScanTime.Location")));
			this.lblAppTask_ScanTime.Name = "lblAppTask_ScanTime";
			this.lblAppTask_ScanTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblAppTask_ScanTime.RightToLeft")));
			this.lblAppTask_ScanTime.Size = ((System.Drawing.Size)(resources.GetObject("lblAppTask_ScanTime.Size")));
			this.lblAppTask_ScanTime.TabIndex = ((int)(resources.GetObject("lblAppTask_ScanTime.TabIndex")));
			this.lblAppTask_ScanTime.Text = resources.GetString("lblAppTask_ScanTime.Text");
			this.lblAppTask_ScanTime.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAppTask_ScanTime.TextAlign")));
			this.lblAppTask_ScanTime.Visible = ((bool)(resources.GetObject("lblAppTask_ScanTime.Visible")));
			// 
			// rbtnAppTask_AfterHiding
			// 
			this.rbtnAppTask_AfterHiding.AccessibleDescription = ((string)(resources.GetObject("rbtnAppTask_AfterHiding.AccessibleDescription")));
			this.rbtnAppTask_AfterHiding.AccessibleName = ((string)(resources.GetObject("rbtnAppTask_AfterHiding.AccessibleName")));
			this.rbtnAppTask_AfterHiding.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbtnAppTask_AfterHiding.Anchor")));
			this.rbtnAppTask_AfterHiding.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbtnAppTask_AfterHiding.Appearance")));
			this.rbtnAppTask_AfterHiding.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbtnAppTask_AfterHiding.BackgroundImage")));
			this.rbtnAppTask_AfterHiding.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAppTask_AfterHiding.CheckAlign")));
			this.rbtnAppTask_AfterHiding.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbtnAppTask_AfterHiding.Dock")));
			this.rbtnAppTask_AfterHiding.Enabled = ((bool)(resources.GetObject("rbtnAppTask_AfterHiding.Enabled")));
			this.rbtnAppTask_AfterHiding.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbtnAppTask_AfterHiding.FlatStyle")));
			this.rbtnAppTask_AfterHiding.Font = ((System.Drawing.Font)(resources.GetObject("rbtnAppTask_AfterHiding.Font")));
			this.rbtnAppTask_AfterHiding.Image = ((System.Drawing.Image)(resources.GetObject("rbtnAppTask_AfterHiding.Image")));
			this.rbtnAppTask_AfterHiding.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAppTask_AfterHiding.ImageAlign")));
			this.rbtnAppTask_AfterHiding.ImageIndex = ((int)(resources.GetObject("rbtnAppTask_AfterHiding.ImageIndex")));
			this.rbtnAppTask_AfterHiding.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbtnAppTask_AfterHiding.ImeMode")));
			this.rbtnAppTask_AfterHiding.Location = ((System.Drawing.Point)(resources.GetObject("rbtnAppTask_AfterHiding.Location")));
			this.rbtnAppTask_AfterHiding.Name = "rbtnAppTask_AfterHiding";
			this.rbtnAppTask_AfterHiding.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbtnAppTask_AfterHiding.RightToLeft")));
			this.rbtnAppTask_AfterHiding.Size = ((System.Drawing.Size)(resources.GetObject("rbtnAppTask_AfterHiding.Size")));
			this.rbtnAppTask_AfterHiding.TabIndex = ((int)(resources.GetObject("rbtnAppTask_AfterHiding.TabIndex")));
			this.rbtnAppTask_AfterHiding.Text = resources.GetString("rbtnAppTask_AfterHiding.Text");
			this.rbtnAppTask_AfterHiding.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAppTask_AfterHiding.TextAlign")));
			this.rbtnAppTask_AfterHiding.Visible = ((bool)(resources.GetObject("rbtnAppTask_AfterHiding.Visible")));
			// 
			// rbtnAppTask_WhileShowing
			// 
			this.rbtnAppTask_WhileShowing.AccessibleDescription = ((string)(resources.GetObject("rbtnAppTask_WhileShowing.AccessibleDescription")));
			this.rbtnAppTask_WhileShowing.AccessibleName = ((string)(resources.GetObject("rbtnAppTask_WhileShowing.AccessibleName")));
			this.rbtnAppTask_WhileShowing.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbtnAppTask_WhileShowing.Anchor")));
			this.rbtnAppTask_WhileShowing.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbtnAppTask_WhileShowing.Appearance")));
			this.rbtnAppTask_WhileShowing.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbtnAppTask_WhileShowing.BackgroundImage")));
			this.rbtnAppTask_WhileShowing.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAppTask_WhileShowing.CheckAlign")));
			this.rbtnAppTask_WhileShowing.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbtnAppTask_WhileShowing.Dock")));
			this.rbtnAppTask_WhileShowing.Enabled = ((bool)(resources.GetObject("rbtnAppTask_WhileShowing.Enabled")));
			this.rbtnAppTask_WhileShowing.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbtnAppTask_WhileShowing.FlatStyle")));
			this.rbtnAppTask_WhileShowing.Font = ((System.Drawing.Font)(resources.GetObject("rbtnAppTask_WhileShowing.Font")));
			this.rbtnAppTask_WhileShowing.Image = ((System.Drawing.Image)(resources.GetObject("rbtnAppTask_WhileShowing.Image")));
			this.rbtnAppTask_WhileShowing.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAppTask_WhileShowing.ImageAlign")));
			this.rbtnAppTask_WhileShowing.ImageIndex = ((int)(resources.GetObject("rbtnAppTask_WhileShowing.ImageIndex")));
			this.rbtnAppTask_WhileShowing.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbtnAppTask_WhileShowing.ImeMode")));
			this.rbtnAppTask_WhileShowing.Location = ((System.Drawing.Point)(resources.GetObject("rbtnAppTask_WhileShowing.Location")));
			this.rbtnAppTask_WhileShowing.Name = "rbtnAppTask_WhileShowing";
			this.rbtnAppTask_WhileShowing.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbtnAppTask_WhileShowing.RightToLeft")));
			this.rbtnAppTask_WhileShowing.Size = ((System.Drawing.Size)(resources.GetObject("rbtnAppTask_WhileShowing.Size")));
			this.rbtnAppTask_WhileShowing.TabIndex = ((int)(resources.GetObject("rbtnAppTask_WhileShowing.TabIndex")));
			this.rbtnAppTask_WhileShowing.Text = resources.GetString("rbtnAppTask_WhileShowing.Text");
			this.rbtnAppTask_WhileShowing.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAppTask_WhileShowing.TextAlign")));
			this.rbtnAppTask_WhileShowing.Visible = ((bool)(resources.GetObject("rbtnAppTask_WhileShowing.Visible")));
			// 
			// rbtnAppTask_BeforeShowing
			// 
			this.rbtnAppTask_BeforeShowing.AccessibleDescription = ((string)(resources.GetObject("rbtnAppTask_BeforeShowing.AccessibleDescription")));
			this.rbtnAppTask_BeforeShowing.AccessibleName = ((string)(resources.GetObject("rbtnAppTask_BeforeShowing.AccessibleName")));
			this.rbtnAppTask_BeforeShowing.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbtnAppTask_BeforeShowing.Anchor")));
			this.rbtnAppTask_BeforeShowing.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbtnAppTask_BeforeShowing.Appearance")));
			this.rbtnAppTask_BeforeShowing.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbtnAppTask_BeforeShowing.BackgroundImage")));
			this.rbtnAppTask_BeforeShowing.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAppTask_BeforeShowing.CheckAlign")));
			this.rbtnAppTask_BeforeShowing.Checked = true;
			this.rbtnAppTask_BeforeShowing.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbtnAppTask_BeforeShowing.Dock")));
			this.rbtnAppTask_BeforeShowing.Enabled = ((bool)(resources.GetObject("rbtnAppTask_BeforeShowing.Enabled")));
			this.rbtnAppTask_BeforeShowing.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbtnAppTask_BeforeShowing.FlatStyle")));
			this.rbtnAppTask_BeforeShowing.Font = ((System.Drawing.Font)(resources.GetObject("rbtnAppTask_BeforeShowing.Font")));
			this.rbtnAppTask_BeforeShowing.Image = ((System.Drawing.Image)(resources.GetObject("rbtnAppTask_BeforeShowing.Image")));
			this.rbtnAppTask_BeforeShowing.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAppTask_BeforeShowing.ImageAlign")));
			this.rbtnAppTask_BeforeShowing.ImageIndex = ((int)(resources.GetObject("rbtnAppTask_BeforeShowing.ImageIndex")));
			this.rbtnAppTask_BeforeShowing.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbtnAppTask_BeforeShowing.ImeMode")));
			this.rbtnAppTask_BeforeShowing.Location = ((System.Drawing.Point)(resources.GetObject("rbtnAppTask_BeforeShowing.Location")));
			this.rbtnAppTask_BeforeShowing.Name = "rbtnAppTask_BeforeShowing";
			this.rbtnAppTask_BeforeShowing.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbtnAppTask_BeforeShowing.RightToLeft")));
			this.rbtnAppTask_BeforeShowing.Size = ((System.Drawing.Size)(resources.GetObject("rbtnAppTask_BeforeShowing.Size")));
			this.rbtnAppTask_BeforeShowing.TabIndex = ((int)(resources.GetObject("rbtnAppTask_BeforeShowing.TabIndex")));
			this.rbtnAppTask_BeforeShowing.TabStop = true;
			this.rbtnAppTask_BeforeShowing.Text = resources.GetString("rbtnAppTask_BeforeShowing.Text");
			this.rbtnAppTask_BeforeShowing.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAppTask_BeforeShowing.TextAlign")));
			this.rbtnAppTask_BeforeShowing.Visible = ((bool)(resources.GetObject("rbtnAppTask_BeforeShowing.Visible")));
			// 
			// ApplicationTask
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.pnlAppTask_Panel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ApplicationTask";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Load += new System.EventHandler(this.ApplicationTask_Load);
			this.pnlAppTask_Panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void ApplicationTask_Load(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Set UI specifications to components
		/// </summary>
		/// <param name="pstrCulture">Specific culture specification</param>
		public void setUI(string pstrCulture)
		{
			// This is a static shared value, so the most recent caller's culture replaces the
			// setting for every reader of it.
			ClassList.CommonConstants.CURRENTCULTURE = pstrCulture;
		}
	}
}
