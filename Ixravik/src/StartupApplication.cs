/*
 * A start-up chooser form that lets the user pick one of three things: open a project through a
 * file dialog, reopen one of up to four recent projects, or start a new one. The constructor
 * builds the designer layout and then fills the recent-project slots, putting each slot's path in
 * its link's Tag. Each action handler records the choice in a public field and closes the form. If
 * the window is closed any other way, both fields keep their defaults.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixravik
{
	public class StartupApplication : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlStartScreen;
		private System.Windows.Forms.Button btnStartUpApp_New;
		private System.Windows.Forms.Button btnStartUpApp_Open;
		private System.Windows.Forms.GroupBox gbxStartupApp;
		private System.Windows.Forms.Label lblStartupApp_Project4Modified;
		private System.Windows.Forms.Label lblStartupApp_Project3Modifed;
		private System.Windows.Forms.Label lblStartupApp_Project2Modified;
		private System.Windows.Forms.Label lblStartupApp_Project1Modified;
		private System.Windows.Forms.LinkLabel lnklblStartupApp_Project4;
		private System.Windows.Forms.LinkLabel lnklblStartupApp_Project3;
		private System.Windows.Forms.LinkLabel lnklblStartupApp_Project2;
		private System.Windows.Forms.LinkLabel lnklblStartupApp_Project1;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label lblStartupApp_Name;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The caller reads these after the form closes. If OpenFileName is "" and FlagNewClick is
		/// false, no choice was made.
		/// </summary>
		public string _openFileName = "";
		/// <summary>
		/// Set only by the New button handler; nothing here resets it.
		/// </summary>
		public bool _flagNewClick = false;

		/// <summary>
		/// Takes three parallel lists in which index i describes one recent project: display name,
		/// full path and last-access time. The order of the lists sets the slot order on screen.
		/// </summary>
		public StartupApplication(System.Collections.ArrayList pRecentFileList, ArrayList pRecentProjectPath, ArrayList pRecentDateTimeAccessed)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// This must follow InitializeComponent, because the labels are created there and the
			// designer would otherwise overwrite their text.
			LoadRecentFiles(pRecentFileList, pRecentProjectPath, pRecentDateTimeAccessed);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base call disposes the child controls that InitializeComponent added to
			// Controls.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Most layout and text values are read from the form's resources by "controlName.Property"
		/// keys. The controls nest as panel, then group box, then the four link/date slots. Layout
		/// is suspended until every child has been added.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(StartupApplication));
			this.pnlStartScreen = new System.Windows.Forms.Panel();
			this.gbxStartupApp = new System.Windows.Forms.GroupBox();
			this.lblStartupApp_Project4Modified = new System.Windows.Forms.Label();
			this.lblStartupApp_Project3Modifed = new System.Windows.Forms.Label();
			this.lblStartupApp_Project2Modified = new System.Windows.Forms.Label();
			this.lblStartupApp_Project1Modified = new System.Windows.Forms.Label();
			this.lnklblStartupApp_Project4 = new System.Windows.Forms.LinkLabel();
			this.lnklblStartupApp_Project3 = new System.Windows.Forms.LinkLabel();
			this.lnklblStartupApp_Project2 = new System.Windows.Forms.LinkLabel();
			this.lnklblStartupApp_Project1 = new System.Windows.Forms.LinkLabel();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lblStartupApp_Name = new System.Windows.Forms.Label();
			this.btnStartUpApp_Open = new System.Windows.Forms.Button();
			this.btnStartUpApp_New = new System.Windows.Forms.Button();
			this.pnlStartScreen.SuspendLayout();
			this.gbxStartupApp.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlStartScreen
			// 
			this.pnlStartScreen.AccessibleDescription = resources.GetString("pnlStartScreen.AccessibleDescription");
			this.pnlStartScreen.AccessibleName = resources.GetString("pnlStartScreen.AccessibleName");
			this.pnlStartScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlStartScreen.Anchor")));
			this.pnlStartScreen.AutoScroll = ((bool)(resources.GetObject("pnlStartScreen.AutoScroll")));
			this.pnlStartScreen.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlStartScreen.AutoScrollMargin")));
			this.pnlStartScreen.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlStartScreen.AutoScrollMinSize")));
			this.pnlStartScreen.BackColor = System.Drawing.SystemColors.Control;
			this.pnlStartScreen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlStartScreen.BackgroundImage")));
			this.pnlStartScreen.Controls.Add(this.gbxStartupApp);
			this.pnlStartScreen.Controls.Add(this.btnStartUpApp_Open);
			this.pnlStartScreen.Controls.Add(this.btnStartUpApp_New);
			this.pnlStartScreen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlStartScreen.Dock")));
			this.pnlStartScreen.Enabled = ((bool)(resources.GetObject("pnlStartScreen.Enabled")));
			this.pnlStartScreen.Font = ((System.Drawing.Font)(resources.GetObject("pnlStartScreen.Font")));
			this.pnlStartScreen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlStartScreen.ImeMode")));
			this.pnlStartScreen.Location = ((System.Drawing.Point)(resources.GetObject("pnlStartScreen.Location")));
			this.pnlStartScreen.Name = "pnlStartScreen";
			this.pnlStartScreen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlStartScreen.RightToLeft")));
			this.pnlStartScreen.Size = ((System.Drawing.Size)(resources.GetObject("pnlStartScreen.Size")));
			this.pnlStartScreen.TabIndex = ((int)(resources.GetObject("pnlStartScreen.TabIndex")));
			this.pnlStartScreen.Text = resources.GetString("pnlStartScreen.Text");
			this.pnlStartScreen.Visible = ((bool)(resources.GetObject("pnlStartScreen.Visible")));
			// 
			// gbxStartupApp
			// 
			this.gbxStartupApp.AccessibleDescription = resources.GetString("gbxStartupApp.AccessibleDescription");
			this.gbxStartupApp.AccessibleName = resources.GetString("gbxStartupApp.AccessibleName");
			this.gbxStartupApp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbxStartupApp.Anchor")));
			this.gbxStartupApp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxStartupApp.BackgroundImage")));
			this.gbxStartupApp.Controls.Add(this.lblStartupApp_Project4Modified);
			this.gbxStartupApp.Controls.Add(this.lblStartupApp_Project3Modifed);
			this.gbxStartupApp.Controls.Add(this.lblStartupApp_Project2Modified);
			this.gbxStartupApp.Controls.Add(this.lblStartupApp_Project1Modified);
			this.gbxStartupApp.Controls.Add(this.lnklblStartupApp_Project4);
			this.gbxStartupApp.Controls.Add(this.lnklblStartupApp_Project3);
			this.gbxStartupApp.Controls.Add(this.lnklblStartupApp_Project2);
			this.gbxStartupApp.Controls.Add(this.lnklblStartupApp_Project1);
			this.gbxStartupApp.Controls.Add(this.groupBox6);
			this.gbxStartupApp.Controls.Add(this.groupBox5);
			this.gbxStartupApp.Controls.Add(this.groupBox4);
			this.gbxStartupApp.Controls.Add(this.groupBox3);
			this.gbxStartupApp.Controls.Add(this.lblStartupApp_Name);
			this.gbxStartupApp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbxStartupApp.Dock")));
			this.gbxStartupApp.Enabled = ((bool)(resources.GetObject("gbxStartupApp.Enabled")));
			this.gbxStartupApp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbxStartupApp.Font = ((System.Drawing.Font)(resources.GetObject("gbxStartupApp.Font")));
			this.gbxStartupApp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbxStartupApp.ImeMode")));
			this.gbxStartupApp.Location = ((System.Drawing.Point)(resources.GetObject("gbxStartupApp.Location")));
			this.gbxStartupApp.Name = "gbxStartupApp";
			this.gbxStartupApp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbxStartupApp.RightToLeft")));
			this.gbxStartupApp.Size = ((System.Drawing.Size)(resources.GetObject("gbxStartupApp.Size")));
			this.gbxStartupApp.TabIndex = ((int)(resources.GetObject("gbxStartupApp.TabIndex")));
			this.gbxStartupApp.TabStop = false;
			this.gbxStartupApp.Text = resources.GetString("gbxStartupApp.Text");
			this.gbxStartupApp.Visible = ((bool)(resources.GetObject("gbxStartupApp.Visible")));
			// 
			// lblStartupApp_Project4Modified
			// 
			this.lblStartupApp_Project4Modified.AccessibleDescription = resources.GetString("lblStartupApp_Project4Modified.AccessibleDescription");
			this.lblStartupApp_Project4Modified.AccessibleName = resources.GetString("lblStartupApp_Project4Modified.AccessibleName");
			this.lblStartupApp_Project4Modified.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblStartupApp_Project4Modified.Anchor")));
			this.lblStartupApp_Project4Modified.AutoSize = ((bool)(resources.GetObject("lblStartupApp_Project4Modified.AutoSize")));
			this.lblStartupApp_Project4Modified.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblStartupApp_Project4Modified.Dock")));
			this.lblStartupApp_Project4Modified.Enabled = ((bool)(resources.GetObject("lblStartupApp_Project4Modified.Enabled")));
			this.lblStartupApp_Project4Modified.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblStartupApp_Project4Modified.Font = ((System.Drawing.Font)(resources.GetObject("lblStartupApp_Project4Modified.Font")));
			this.lblStartupApp_Project4Modified.Image = ((System.Drawing.Image)(resources.GetObject("lblStartupApp_Project4Modified.Image")));
			this.lblStartupApp_Project4Modified.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblStartupApp_Project4Modified.ImageAlign")));
			this.lblStartupApp_Project4Modified.ImageIndex = ((int)(resources.GetObject("lblStartupApp_Project4Modified.ImageIndex")));
			this.lblStartupApp_Project4Modified.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblStartupApp_Project4Modified.ImeMode")));
			this.lblStartupApp_Project4Modified.Location = ((System.Drawing.Point)(resources.GetObject("lblStartupApp_Project4Modified.Location")));
			this.lblStartupApp_Project4Modified.Name = "lblStartupApp_Project4Modified";
			this.lblStartupApp_Project4Modified.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblStartupApp_Project4Modified.RightToLeft")));
			this.lblStartupApp_Project4Modified.Size = ((System.Drawing.Size)(resources.GetObject("lblStartupApp_Project4Modified.Size")));
			this.lblStartupApp_Project4Modified.TabIndex = ((int)(resources.GetObject("lblStartupApp_Project4Modified.TabIndex")));
			this.lblStartupApp_Project4Modified.Text = resources.GetString("lblStartupApp_Project4Modified.Text");
			this.lblStartupApp_Project4Modified.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblStartupApp_Project4Modified.TextAlign")));
			this.lblStartupApp_Project4Modified.Visible = ((bool)(resources.GetObject("lblStartupApp_Project4Modified.Visible")));
			// 
			// lblStartupApp_Project3Modifed
			// 
			this.lblStartupApp_Project3Modifed.AccessibleDescription = resources.GetString("lblStartupApp_Project3Modifed.AccessibleDescription");
			this.lblStartupApp_Project3Modifed.AccessibleName = resources.GetString("lblStartupApp_Project3Modifed.AccessibleName");
			this.lblStartupApp_Project3Modifed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblStartupApp_Project3Modifed.Anchor")));
			this.lblStartupApp_Project3Modifed.AutoSize = ((bool)(resources.GetObject("lblStartupApp_Project3Modifed.AutoSize")));
			this.lblStartupApp_Project3Modifed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblStartupApp_Project3Modifed.Dock")));
			this.lblStartupApp_Project3Modifed.Enabled = ((bool)(resources.GetObject("lblStartupApp_Project3Modifed.Enabled")));
			this.lblStartupApp_Project3Modifed.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblStartupApp_Project3Modifed.Font = ((System.Drawing.Font)(resources.GetObject("lblStartupApp_Project3Modifed.Font")));
			this.lblStartupApp_Project3Modifed.Image = ((System.Drawing.Image)(resources.GetObject("lblStartupApp_Project3Modifed.Image")));
			this.lblStartupApp_Project3Modifed.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblStartupApp_Project3Modifed.ImageAlign")));
			this.lblStartupApp_Project3Modifed.ImageIndex = ((int)(resources.GetObject("lblStartupApp_Project3Modifed.ImageIndex")));
			this.lblStartupApp_Project3Modifed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblStartupApp_Project3Modifed.ImeMode")));
			this.lblStartupApp_Project3Modifed.Location = ((System.Drawing.Point)(resources.GetObject("lblStartupApp_Project3Modifed.Location")));
			this.lblStartupApp_Project3Modifed.Name = "lblStartupApp_Project3Modifed";
			this.lblStartupApp_Project3Modifed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblStartupApp_Project3Modifed.RightToLeft")));
			this.lblStartupApp_Project3Modifed.Size = ((System.Drawing.Size)(resources.GetObject("lblStartupApp_Project3Modifed.Size")));
			this.lblStartupApp_Project3Modifed.TabIndex = ((int)(resources.GetObject("lblStartupApp_Project3Modifed.TabIndex")));
			this.lblStartupApp_Project3Modifed.Text = resources.GetString("lblStartupApp_Project3Modifed.Text");
			this.lblStartupApp_Project3Modifed.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblStartupApp_Project3Modifed.TextAlign")));
			this.lblStartupApp_Project3Modifed.Visible = ((bool)(resources.GetObject("lblStartupApp_Project3Modifed.Visible")));
			// 
			// lblStartupApp_Project2Modified
			// 
			this.lblStartupApp_Project2Modified.AccessibleDescription = resources.GetString("lblStartupApp_Project2Modified.AccessibleDescription");
			this.lblStartupApp_Project2Modified.AccessibleName = resources.GetString("lblStartupApp_Project2Modified.AccessibleName");
			this.lblStartupApp_Project2Modified.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblStartupApp_Project2Modified.Anchor")));
			this.lblStartupApp_Project2Modified.AutoSize = ((bool)(resources.GetObject("lblStartupApp_Project2Modified.AutoSize")));
			this.lblStartupApp_Project2Modified.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblStartupApp_Project2Modified.Dock")));
			this.lblStartupApp_Project2Modified.Enabled = ((bool)(resources.GetObject("lblStartupApp_Project2Modified.Enabled")));
			this.lblStartupApp_Project2Modified.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblStartupApp_Project2Modified.Font = ((System.Drawing.Font)(resources.GetObject("lblStartupApp_Project2Modified.Font")));
			this.lblStartupApp_Project2Modified.Image = ((System.Drawing.Image)(resources.GetObject("lblStartupApp_Project2Modified.Image")));
			this.lblStartupApp_Project2Modified.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblStartupApp_Project2Modified.ImageAlign")));
			this.lblStartupApp_Project2Modified.ImageIndex = ((int)(resources.GetObject("lblStartupApp_Project2Modified.ImageIndex")));
			this.lblStartupApp_Project2Modified.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblStartupApp_Project2Modified.ImeMode")));
			this.lblStartupApp_Project2Modified.Location = ((System.Drawing.Point)(resources.GetObject("lblStartupApp_Project2Modified.Location")));
			this.lblStartupApp_Project2Modified.Name = "lblStartupApp_Project2Modified";
			this.lblStartupApp_Project2Modified.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblStartupApp_Project2Modified.RightToLeft")));
			this.lblStartupApp_Project2Modified.Size = ((System.Drawing.Size)(resources.GetObject("lblStartupApp_Project2Modified.Size")));
			this.lblStartupApp_Project2Modified.TabIndex = ((int)(resources.GetObject("lblStartupApp_Project2Modified.TabIndex")));
			this.lblStartupApp_Project2Modified.Text = resources.GetString("lblStartupApp_Project2Modified.Text");
			this.lblStartupApp_Project2Modified.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblStartupApp_Project2Modified.TextAlign")));
			this.lblStartupApp_Project2Modified.Visible = ((bool)(resources.GetObject("lblStartupApp_Project2Modified.Visible")));
			// 
			// lblStartupApp_Project1Modified
			// 
			this.lblStartupApp_Project1Modified.AccessibleDescription = resources.GetString("lblStartupApp_Project1Modified.AccessibleDescription");
			this.lblStartupApp_Project1Modified.AccessibleName = resources.GetString("lblStartupApp_Project1Modified.AccessibleName");
			this.lblStartupApp_Project1Modified.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblStartupApp_Project1Modified.Anchor")));
			this.lblStartupApp_Project1Modified.AutoSize = ((bool)(resources.GetObject("lblStartupApp_Project1Modified.AutoSize")));
			this.lblStartupApp_Project1Modified.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblStartupApp_Project1Modified.Dock")));
			this.lblStartupApp_Project1Modified.Enabled = ((bool)(resources.GetObject("lblStartupApp_Project1Modified.Enabled")));
			this.lblStartupApp_Project1Modified.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblStartupApp_Project1Modified.Font = ((System.Drawing.Font)(resources.GetObject("lblStartupApp_Project1Modified.Font")));
			this.lblStartupApp_Project1Modified.Image = ((System.Drawing.Image)(resources.GetObject("lblStartupApp_Project1Modified.Image")));
			this.lblStartupApp_Project1Modified.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblStartupApp_Project1Modified.ImageAlign")));
			this.lblStartupApp_Project1Modified.ImageIndex = ((int)(resources.GetObject("lblStartupApp_Project1Modified.ImageIndex")));
			this.lblStartupApp_Project1Modified.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblStartupApp_Project1Modified.ImeMode")));
			this.lblStartupApp_Project1Modified.Location = ((System.Drawing.Point)(resources.GetObject("lblStartupApp_Project1Modified.Location")));
			this.lblStartupApp_Project1Modified.Name = "lblStartupApp_Project1Modified";
			this.lblStartupApp_Project1Modified.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblStartupApp_Project1Modified.RightToLeft")));
			this.lblStartupApp_Project1Modified.Size = ((System.Drawing.Size)(resources.GetObject("lblStartupApp_Project1Modified.Size")));
			this.lblStartupApp_Project1Modified.TabIndex = ((int)(resources.GetObject("lblStartupApp_Project1Modified.TabIndex")));
			this.lblStartupApp_Project1Modified.Text = resources.GetString("lblStartupApp_Project1Modified.Text");
			this.lblStartupApp_Project1Modified.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblStartupApp_Project1Modified.TextAlign")));
			this.lblStartupApp_Project1Modified.Visible = ((bool)(resources.GetObject("lblStartupApp_Project1Modified.Visible")));
			// 
			// lnklblStartupApp_Project4
			// 
			this.lnklblStartupApp_Project4.AccessibleDescription = resources.GetString("lnklblStartupApp_Project4.AccessibleDescription");
			this.lnklblStartupApp_Project4.AccessibleName = resources.GetString("lnklblStartupApp_Project4.AccessibleName");
			this.lnklblStartupApp_Project4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lnklblStartupApp_Project4.Anchor")));
			this.lnklblStartupApp_Project4.AutoSize = ((bool)(resources.GetObject("lnklblStartupApp_Project4.AutoSize")));
			this.lnklblStartupApp_Project4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lnklblStartupApp_Project4.Dock")));
			this.lnklblStartupApp_Project4.Enabled = ((bool)(resources.GetObject("lnklblStartupApp_Project4.Enabled")));
			this.lnklblStartupApp_Project4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lnklblStartupApp_Project4.Font = ((System.Drawing.Font)(resources.GetObject("lnklblStartupApp_Project4.Font")));
			this.lnklblStartupApp_Project4.Image = ((System.Drawing.Image)(resources.GetObject("lnklblStartupApp_Project4.Image")));
			this.lnklblStartupApp_Project4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lnklblStartupApp_Project4.ImageAlign")));
			this.lnklblStartupApp_Project4.ImageIndex = ((int)(resources.GetObject("lnklblStartupApp_Project4.ImageIndex")));
			this.lnklblStartupApp_Project4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lnklblStartupApp_Project4.ImeMode")));
			this.lnklblStartupApp_Project4.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("lnklblStartupApp_Project4.LinkArea")));
			this.lnklblStartupApp_Project4.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnklblStartupApp_Project4.Location = ((System.Drawing.Point)(resources.GetObject("lnklblStartupApp_Project4.Location")));
			this.lnklblStartupApp_Project4.Name = "lnklblStartupApp_Project4";
			this.lnklblStartupApp_Project4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lnklblStartupApp_Project4.RightToLeft")));
			this.lnklblStartupApp_Project4.Size = ((System.Drawing.Size)(resources.GetObject("lnklblStartupApp_Project4.Size")));
			this.lnklblStartupApp_Project4.TabIndex = ((int)(resources.GetObject("lnklblStartupApp_Project4.TabIndex")));
			this.lnklblStartupApp_Project4.Text = resources.GetString("lnklblStartupApp_Project4.Text");
			this.lnklblStartupApp_Project4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lnklblStartupApp_Project4.TextAlign")));
			this.lnklblStartupApp_Project4.Visible = ((bool)(resources.GetObject("lnklblStartupApp_Project4.Visible")));
			this.lnklblStartupApp_Project4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblStartupApp_Project4_LinkClicked);
			// 
			// lnklblStartupApp_Project3
			// 
			this.lnklblStartupApp_Project3.AccessibleDescription = resources.GetString("lnklblStartupApp_Project3.AccessibleDescription");
			this.lnklblStartupApp_Project3.AccessibleName = resources.GetString("lnklblStartupApp_Project3.AccessibleName");
			this.lnklblStartupApp_Project3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lnklblStartupApp_Project3.Anchor")));
			this.lnklblStartupApp_Project3.AutoSize = ((bool)(resources.GetObject("lnklblStartupApp_Project3.AutoSize")));
			this.lnklblStartupApp_Project3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lnklblStartupApp_Project3.Dock")));
			this.lnklblStartupApp_Project3.Enabled = ((bool)(resources.GetObject("lnklblStartupApp_Project3.Enabled")));
			this.lnklblStartupApp_Project3.Font = ((System.Drawing.Font)(resources.GetObject("lnklblStartupApp_Project3.Font")));
			this.lnklblStartupApp_Project3.Image = ((System.Drawing.Image)(resources.GetObject("lnklblStartupApp_Project3.Image")));
			this.lnklblStartupApp_Project3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lnklblStartupApp_Project3.ImageAlign")));
			this.lnklblStartupApp_Project3.ImageIndex = ((int)(resources.GetObject("lnklblStartupApp_Project3.ImageIndex")));
			this.lnklblStartupApp_Project3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lnklblStartupApp_Project3.ImeMode")));
			this.lnklblStartupApp_Project3.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("lnklblStartupApp_Project3.LinkArea")));
			this.lnklblStartupApp_Project3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnklblStartupApp_Project3.Location = ((System.Drawing.Point)(resources.GetObject("lnklblStartupApp_Project3.Location")));
			this.lnklblStartupApp_Project3.Name = "lnklblStartupApp_Project3";
			this.lnklblStartupApp_Project3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lnklblStartupApp_Project3.RightToLeft")));
			this.lnklblStartupApp_Project3.Size = ((System.Drawing.Size)(resources.GetObject("lnklblStartupApp_Project3.Size")));
			this.lnklblStartupApp_Project3.TabIndex = ((int)(resources.GetObject("lnklblStartupApp_Project3.TabIndex")));
			this.lnklblStartupApp_Project3.Text = resources.GetString("lnklblStartupApp_Project3.Text");
			this.lnklblStartupApp_Project3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lnklblStartupApp_Project3.TextAlign")));
			this.lnklblStartupApp_Project3.Visible = ((bool)(resources.GetObject("lnklblStartupApp_Project3.Visible")));
			this.lnklblStartupApp_Project3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblStartupApp_Project3_LinkClicked);
			// 
			// lnklblStartupApp_Project2
			// 
			this.lnklblStartupApp_Project2.AccessibleDescription = resources.GetString("lnklblStartupApp_Project2.AccessibleDescription");
			this.lnklblStartupApp_Project2.AccessibleName = resources.GetString("lnklblStartupApp_Project2.AccessibleName");
			this.lnklblStartupApp_Project2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lnklblStartupApp_Project2.Anchor")));
			this.lnklblStartupApp_Project2.AutoSize = ((bool)(resources.GetObject("lnklblStartupApp_Project2.AutoSize")));
			this.lnklblStartupApp_Project2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lnklblStartupApp_Project2.Dock")));
			this.lnklblStartupApp_Project2.Enabled = ((bool)(resources.GetObject("lnklblStartupApp_Project2.Enabled")));
			this.lnklblStartupApp_Project2.Font = ((System.Drawing.Font)(resources.GetObject("lnklblStartupApp_Project2.Font")));
			this.lnklblStartupApp_Project2.Image = ((System.Drawing.Image)(resources.GetObject("lnklblStartupApp_Project2.Image")));
			this.lnklblStartupApp_Project2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lnklblStartupApp_Project2.ImageAlign")));
			this.lnklblStartupApp_Project2.ImageIndex = ((int)(resources.GetObject("lnklblStartupApp_Project2.ImageIndex")));
			this.lnklblStartupApp_Project2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lnklblStartupApp_Project2.ImeMode")));
			this.lnklblStartupApp_Project2.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("lnklblStartupApp_Project2.LinkArea")));
			this.lnklblStartupApp_Project2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnklblStartupApp_Project2.Location = ((System.Drawing.Point)(resources.GetObject("lnklblStartupApp_Project2.Location")));
			this.lnklblStartupApp_Project2.Name = "lnklblStartupApp_Project2";
			this.lnklblStartupApp_Project2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lnklblStartupApp_Project2.RightToLeft")));
			this.lnklblStartupApp_Project2.Size = ((System.Drawing.Size)(resources.GetObject("lnklblStartupApp_Project2.Size")));
			this.lnklblStartupApp_Project2.TabIndex = ((int)(resources.GetObject("lnklblStartupApp_Project2.TabIndex")));
			this.lnklblStartupApp_Project2.Text = resources.GetString("lnklblStartupApp_Project2.Text");
			this.lnklblStartupApp_Project2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lnklblStartupApp_Project2.TextAlign")));
			this.lnklblStartupApp_Project2.Visible = ((bool)(resources.GetObject("lnklblStartupApp_Project2.Visible")));
			this.lnklblStartupApp_Project2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblStartupApp_Project2_LinkClicked);
			// 
			// lnklblStartupApp_Project1
			// 
			this.lnklblStartupApp_Project1.AccessibleDescription = resources.GetString("lnklblStartupApp_Project1.AccessibleDescription");
			this.lnklblStartupApp_Project1.AccessibleName = resources.GetString("lnklblStartupApp_Project1.AccessibleName");
			this.lnklblStartupApp_Project1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lnklblStartupApp_Project1.Anchor")));
			this.lnklblStartupApp_Project1.AutoSize = ((bool)(resources.GetObject("lnklblStartupApp_Project1.AutoSize")));
			this.lnklblStartupApp_Project1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lnklblStartupApp_Project1.Dock")));
			this.lnklblStartupApp_Project1.Enabled = ((bool)(resources.GetObject("lnklblStartupApp_Project1.Enabled")));
			this.lnklblStartupApp_Project1.Font = ((System.Drawing.Font)(resources.GetObject("lnklblStartupApp_Project1.Font")));
			this.lnklblStartupApp_Project1.Image = ((System.Drawing.Image)(resources.GetObject("lnklblStartupApp_Project1.Image")));
			this.lnklblStartupApp_Project1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lnklblStartupApp_Project1.ImageAlign")));
			this.lnklblStartupApp_Project1.ImageIndex = ((int)(resources.GetObject("lnklblStartupApp_Project1.ImageIndex")));
			this.lnklblStartupApp_Project1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lnklblStartupApp_Project1.ImeMode")));
			this.lnklblStartupApp_Project1.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("lnklblStartupApp_Project1.LinkArea")));
			this.lnklblStartupApp_Project1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnklblStartupApp_Project1.Location = ((System.Drawing.Point)(resources.GetObject("lnklblStartupApp_Project1.Location")));
			this.lnklblStartupApp_Project1.Name = "lnklblStartupApp_Project1";
			this.lnklblStartupApp_Project1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lnklblStartupApp_Project1.RightToLeft")));
			this.lnklblStartupApp_Project1.Size = ((System.Drawing.Size)(resources.GetObject("lnklblStartupApp_Project1.Size")));
			this.lnklblStartupApp_Project1.TabIndex = ((int)(resources.GetObject("lnklblStartupApp_Project1.TabIndex")));
			this.lnklblStartupApp_Project1.Text = resources.GetString("lnklblStartupApp_Project1.Text");
			this.lnklblStartupApp_Project1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lnklblStartupApp_Project1.TextAlign")));
			this.lnklblStartupApp_Project1.Visible = ((bool)(resources.GetObject("lnklblStartupApp_Project1.Visible")));
			this.lnklblStartupApp_Project1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblStartupApp_Project1_LinkClicked);
			// 
			// groupBox6
			// 
			this.groupBox6.AccessibleDescription = resources.GetString("groupBox6.AccessibleDescription");
			this.groupBox6.AccessibleName = resources.GetString("groupBox6.AccessibleName");
			this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox6.Anchor")));
			this.groupBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox6.BackgroundImage")));
			this.groupBox6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox6.Dock")));
			this.groupBox6.Enabled = ((bool)(resources.GetObject("groupBox6.Enabled")));
			this.groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox6.Font = ((System.Drawing.Font)(resources.GetObject("groupBox6.Font")));
			this.groupBox6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox6.ImeMode")));
			this.groupBox6.Location = ((System.Drawing.Point)(resources.GetObject("groupBox6.Location")));
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox6.RightToLeft")));
			this.groupBox6.Size = ((System.Drawing.Size)(resources.GetObject("groupBox6.Size")));
			this.groupBox6.TabIndex = ((int)(resources.GetObject("groupBox6.TabIndex")));
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = resources.GetString("groupBox6.Text");
			this.groupBox6.Visible = ((bool)(resources.GetObject("groupBox6.Visible")));
			// 
			// groupBox5
			// 
			this.groupBox5.AccessibleDescription = resources.GetString("groupBox5.AccessibleDescription");
			this.groupBox5.AccessibleName = resources.GetString("groupBox5.AccessibleName");
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox5.Anchor")));
			this.groupBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox5.BackgroundImage")));
			this.groupBox5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox5.Dock")));
			this.groupBox5.Enabled = ((bool)(resources.GetObject("groupBox5.Enabled")));
			this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox5.Font = ((System.Drawing.Font)(resources.GetObject("groupBox5.Font")));
			this.groupBox5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox5.ImeMode")));
			this.groupBox5.Location = ((System.Drawing.Point)(resources.GetObject("groupBox5.Location")));
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox5.RightToLeft")));
			this.groupBox5.Size = ((System.Drawing.Size)(resources.GetObject("groupBox5.Size")));
			this.groupBox5.TabIndex = ((int)(resources.GetObject("groupBox5.TabIndex")));
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = resources.GetString("groupBox5.Text");
			this.groupBox5.Visible = ((bool)(resources.GetObject("groupBox5.Visible")));
			// 
			// groupBox4
			// 
			this.groupBox4.AccessibleDescription = resources.GetString("groupBox4.AccessibleDescription");
			this.groupBox4.AccessibleName = resources.GetString("groupBox4.AccessibleName");
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox4.Anchor")));
			this.groupBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox4.BackgroundImage")));
			this.groupBox4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox4.Dock")));
			this.groupBox4.Enabled = ((bool)(resources.GetObject("groupBox4.Enabled")));
			this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox4.Font = ((System.Drawing.Font)(resources.GetObject("groupBox4.Font")));
			this.groupBox4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox4.ImeMode")));
			this.groupBox4.Location = ((System.Drawing.Point)(resources.GetObject("groupBox4.Location")));
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox4.RightToLeft")));
			this.groupBox4.Size = ((System.Drawing.Size)(resources.GetObject("groupBox4.Size")));
			this.groupBox4.TabIndex = ((int)(resources.GetObject("groupBox4.TabIndex")));
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = resources.GetString("groupBox4.Text");
			this.groupBox4.Visible = ((bool)(resources.GetObject("groupBox4.Visible")));
			// 
			// groupBox3
			// 
			this.groupBox3.AccessibleDescription = resources.GetString("groupBox3.AccessibleDescription");
			this.groupBox3.AccessibleName = resources.GetString("groupBox3.AccessibleName");
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox3.Anchor")));
			this.groupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
			this.groupBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox3.Dock")));
			this.groupBox3.Enabled = ((bool)(resources.GetObject("groupBox3.Enabled")));
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Font = ((System.Drawing.Font)(resources.GetObject("groupBox3.Font")));
			this.groupBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox3.ImeMode")));
			this.groupBox3.Location = ((System.Drawing.Point)(resources.GetObject("groupBox3.Location")));
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox3.RightToLeft")));
			this.groupBox3.Size = ((System.Drawing.Size)(resources.GetObject("groupBox3.Size")));
			this.groupBox3.TabIndex = ((int)(resources.GetObject("groupBox3.TabIndex")));
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = resources.GetString("groupBox3.Text");
			this.groupBox3.Visible = ((bool)(resources.GetObject("groupBox3.Visible")));
			// 
			// lblStartupApp_Name
			// 
			this.lblStartupApp_Name.AccessibleDescription = resources.GetString("lblStartupApp_Name.AccessibleDescription");
			this.lblStartupApp_Name.AccessibleName = resources.GetString("lblStartupApp_Name.AccessibleName");
			this.lblStartupApp_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblStartupApp_Name.Anchor")));
			this.lblStartupApp_Name.AutoSize = ((bool)(resources.GetObject("lblStartupApp_Name.AutoSize")));
			this.lblStartupApp_Name.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblStartupApp_Name.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblStartupApp_Name.Dock")));
			this.lblStartupApp_Name.Enabled = ((bool)(resources.GetObject("lblStartupApp_Name.Enabled")));
			this.lblStartupApp_Name.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblStartupApp_Name.Font = ((System.Drawing.Font)(resources.GetObject("lblStartupApp_Name.Font")));
			this.lblStartupApp_Name.ForeColor = System.Drawing.Color.Black;
			this.lblStartupApp_Name.Image = ((System.Drawing.Image)(resources.GetObject("lblStartupApp_Name.Image")));
			this.lblStartupApp_Name.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblStartupApp_Name.ImageAlign")));
			this.lblStartupApp_Name.ImageIndex = ((int)(resources.GetObject("lblStartupApp_Name.ImageIndex")));
			this.lblStartupApp_Name.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblStartupApp_Name.ImeMode")));
			this.lblStartupApp_Name.Location = ((System.Drawing.Point)(resources.GetObject("lblStartupApp_Name.Location")));
			this.lblStartupApp_Name.Name = "lblStartupApp_Name";
			this.lblStartupApp_Name.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblStartupApp_Name.RightToLeft")));
			this.lblStartupApp_Name.Size = ((System.Drawing.Size)(resources.GetObject("lblStartupApp_Name.Size")));
			this.lblStartupApp_Name.TabIndex = ((int)(resources.GetObject("lblStartupApp_Name.TabIndex")));
			this.lblStartupApp_Name.Text = resources.GetString("lblStartupApp_Name.Text");
			this.lblStartupApp_Name.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblStartupApp_Name.TextAlign")));
			this.lblStartupApp_Name.Visible = ((bool)(resources.GetObject("lblStartupApp_Name.Visible")));
			// 
			// btnStartUpApp_Open
			// 
			this.btnStartUpApp_Open.AccessibleDescription = resources.GetString("btnStartUpApp_Open.AccessibleDescription");
			this.btnStartUpApp_Open.AccessibleName = resources.GetString("btnStartUpApp_Open.AccessibleName");
			this.btnStartUpApp_Open.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnStartUpApp_Open.Anchor")));
			this.btnStartUpApp_Open.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStartUpApp_Open.BackgroundImage")));
			this.btnStartUpApp_Open.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnStartUpApp_Open.Dock")));
			this.btnStartUpApp_Open.Enabled = ((bool)(resources.GetObject("btnStartUpApp_Open.Enabled")));
			this.btnStartUpApp_Open.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnStartUpApp_Open.FlatStyle")));
			this.btnStartUpApp_Open.Font = ((System.Drawing.Font)(resources.GetObject("btnStartUpApp_Open.Font")));
			this.btnStartUpApp_Open.Image = ((System.Drawing.Image)(resources.GetObject("btnStartUpApp_Open.Image")));
			this.btnStartUpApp_Open.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnStartUpApp_Open.ImageAlign")));
			this.btnStartUpApp_Open.ImageIndex = ((int)(resources.GetObject("btnStartUpApp_Open.ImageIndex")));
			this.btnStartUpApp_Open.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnStartUpApp_Open.ImeMode")));
			this.btnStartUpApp_Open.Location = ((System.Drawing.Point)(resources.GetObject("btnStartUpApp_Open.Location")));
			this.btnStartUpApp_Open.Name = "btnStartUpApp_Open";
			this.btnStartUpApp_Open.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnStartUpApp_Open.RightToLeft")));
			this.btnStartUpApp_Open.Size = ((System.Drawing.Size)(resources.GetObject("btnStartUpApp_Open.Size")));
			this.btnStartUpApp_Open.TabIndex = ((int)(resources.GetObject("btnStartUpApp_Open.TabIndex")));
			this.btnStartUpApp_Open.Text = resources.GetString("btnStartUpApp_Open.Text");
			this.btnStartUpApp_Open.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnStartUpApp_Open.TextAlign")));
			this.btnStartUpApp_Open.Visible = ((bool)(resources.GetObject("btnStartUpApp_Open.Visible")));
			this.btnStartUpApp_Open.Click += new System.EventHandler(this.btnStartUpApp_Open_Click);
			// 
			// btnStartUpApp_New
			// 
			this.btnStartUpApp_New.AccessibleDescription = resources.GetString("btnStartUpApp_New.AccessibleDescription");
			this.btnStartUpApp_New.AccessibleName = resources.GetString("btnStartUpApp_New.AccessibleName");
			this.btnStartUpApp_New.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnStartUpApp_New.Anchor")));
			this.btnStartUpApp_New.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStartUpApp_New.BackgroundImage")));
			this.btnStartUpApp_New.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnStartUpApp_New.Dock")));
			this.btnStartUpApp_New.Enabled = ((bool)(resources.GetObject("btnStartUpApp_New.Enabled")));
			this.btnStartUpApp_New.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnStartUpApp_New.FlatStyle")));
			this.btnStartUpApp_New.Font = ((System.Drawing.Font)(resources.GetObject("btnStartUpApp_New.Font")));
			this.btnStartUpApp_New.Image = ((System.Drawing.Image)(resources.GetObject("btnStartUpApp_New.Image")));
			this.btnStartUpApp_New.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnStartUpApp_New.ImageAlign")));
			this.btnStartUpApp_New.ImageIndex = ((int)(resources.GetObject("btnStartUpApp_New.ImageIndex")));
			this.btnStartUpApp_New.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnStartUpApp_New.ImeMode")));
			this.btnStartUpApp_New.Location = ((System.Drawing.Point)(resources.GetObject("btnStartUpApp_New.Location")));
			this.btnStartUpApp_New.Name = "btnStartUpApp_New";
			this.btnStartUpApp_New.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnStartUpApp_New.RightToLeft")));
			this.btnStartUpApp_New.Size = ((System.Drawing.Size)(resources.GetObject("btnStartUpApp_New.Size")));
			this.btnStartUpApp_New.TabIndex = ((int)(resources.GetObject("btnStartUpApp_New.TabIndex")));
			this.btnStartUpApp_New.Text = resources.GetString("btnStartUpApp_New.Text");
			this.btnStartUpApp_New.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnStartUpApp_New.TextAlign")));
			this.btnStartUpApp_New.Visible = ((bool)(resources.GetObject("btnStartUpApp_New.Visible")));
			this.btnStartUpApp_New.Click += new System.EventHandler(this.btnStartUpApp_New_Click);
			// 
			// StartupApplication
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.pnlStartScreen);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "StartupApplication";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.pnlStartScreen.ResumeLayout(false);
			this.gbxStartupApp.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Holds either the full path from the file dialog or the Tag path of a clicked
		/// recent-project link.
		/// </summary>
		public string OpenFileName
		{
			get
			{
				return _openFileName;
			}
		}

		/// <summary>
		/// Only the New button sets this to true, and it never turns false again while the form
		/// lives.
		/// </summary>
		public bool FlagNewClick
		{
			get
			{
				return _flagNewClick;
			}
		}

		/// <summary>
		/// Fills up to four slots. Only the count of pFileList is checked, so the path and time
		/// lists must have at least as many entries. Any entries past the fourth are ignored.
		/// </summary>
		private void LoadRecentFiles(ArrayList pFileList, ArrayList pRecentProjectPath, ArrayList pRecentDateTimeAccessed)
		{
			// When the list is empty, every slot keeps its designer text.
			if (pFileList.Count > 0)
			{
				// The Tag holds the path that is opened when the link is clicked, while the Text
				// holds only the shown name.
				this.lnklblStartupApp_Project1.Tag = pRecentProjectPath[0].ToString();
				this.lnklblStartupApp_Project1.Text = pFileList[0].ToString();
				this.lblStartupApp_Project1Modified.Text = pRecentDateTimeAccessed[0].ToString();
			}

			// Example: with two entries, slots 1 and 2 are filled. Slots 3 and 4 keep their
			// designer text and a null Tag, so clicking either one closes the form without a path.
			if (pFileList.Count > 1)
			{
				this.lnklblStartupApp_Project2.Tag = pRecentProjectPath[1].ToString();
				this.lnklblStartupApp_Project2.Text = pFileList[1].ToString();
				this.lblStartupApp_Project2Modified.Text = pRecentDateTimeAccessed[1].ToString();
			}

			if (pFileList.Count > 2)
			{
				this.lnklblStartupApp_Project3.Tag = pRecentProjectPath[2].ToString();
				this.lnklblStartupApp_Project3.Text = pFileList[2].ToString();
				this.lblStartupApp_Project3Modifed.Text = pRecentDateTimeAccessed[2].ToString();
			}

			if (pFileList.Count > 3)
			{
				this.lnklblStartupApp_Project4.Tag = pRecentProjectPath[3].ToString();
				this.lnklblStartupApp_Project4.Text = pFileList[3].ToString();
				this.lblStartupApp_Project4Modified.Text = pRecentDateTimeAccessed[3].ToString();
			}
		}

		private void btnStartUpApp_Open_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog OpenFileDialog = new OpenFileDialog();
			OpenFileDialog.FilterIndex = 1;
			// RestoreDirectory makes the dialog put the process's current directory back after it
			// closes, so relative paths used later are not changed by browsing.
			OpenFileDialog.RestoreDirectory = true;

			// On Cancel the start-up form stays open so the user can choose again.
			if (OpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				// This path is taken from the dialog, not from a recent slot, so it can be any
				// file the user picked.
				this._openFileName = OpenFileDialog.FileName.ToString();
				this.Close();
			}
		}

		private void lnklblStartupApp_Project1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// An empty path still closes the form, but leaves OpenFileName at "".
			if (this.lnklblStartupApp_Project1.Tag != null && this.lnklblStartupApp_Project1.Tag.ToString() != "")
				this._openFileName = this.lnklblStartupApp_Project1.Tag.ToString();
			this.Close();
		}

		/// <summary>
		/// Uses the same null-or-empty Tag rule as slot 1.
		/// </summary>
		private void lnklblStartupApp_Project2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (this.lnklblStartupApp_Project2.Tag != null && this.lnklblStartupApp_Project2.Tag.ToString() != "")
				this._openFileName = this.lnklblStartupApp_Project2.Tag.ToString();
			this.Close();
		}

		private void lnklblStartupApp_Project3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (this.lnklblStartupApp_Project3.Tag != null && this.lnklblStartupApp_Project3.Tag.ToString() != "")
				this._openFileName = this.lnklblStartupApp_Project3.Tag.ToString();
			this.Close();
		}

		private void lnklblStartupApp_Project4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (this.lnklblStartupApp_Project4.Tag != null && this.lnklblStartupApp_Project4.Tag.ToString() != "")
				this._openFileName = this.lnklblStartupApp_Project4.Tag.ToString();
			this.Close();
		}

		private void btnStartUpApp_New_Click(object sender, System.EventArgs e)
		{
			// OpenFileName stays "", so the caller can tell a New choice apart from an Open
			// choice.
			this._flagNewClick = true;
			this.Close();
		}
	}
}
