/*
 * Builds a dialog where the user picks which menu categories and entries to keep. On Load, the
 * category list and six sub-entry lists are filled from this form's string resources, and the
 * first category is selected. Selecting a category shows only its sub-entry list. FillPreviewMenu
 * then pairs each category index with one sub-entry list and copies the checked categories and
 * their checked entries into a MenuStrip. The Test button opens a Preview dialog modally.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixravik
{
	/// <summary>
	/// Allows user to modify the menu items.
	/// </summary>
	public class SetupMenu : System.Windows.Forms.Form
	{
		#region Variables


		#region Controls

		/// <summary>
		/// Holds the top-level categories. Item i pairs with aOptions[i] in FillPreviewMenu, so the
		/// item order and that array's order must stay in step. An item's check state decides
		/// whether the category is kept; its selection only decides which sub-list is shown.
		/// </summary>
		private System.Windows.Forms.CheckedListBox chklbxSetupMenu_MenuOptions;
		/// <summary>
		/// The sub-entry lists share one area of the form. The designer leaves only this one
		/// visible, so the others appear only through the selection handler.
		/// </summary>
		private System.Windows.Forms.CheckedListBox chklbxSetupMenu_FileOptions;
		private System.Windows.Forms.CheckedListBox chklbxSetupMenu_HelpOptions;
		private System.Windows.Forms.CheckedListBox chklbxSetupMenu_WindowsOptions;
		private System.Windows.Forms.CheckedListBox chklbxSetupMenu_ToolsOptions;
		private System.Windows.Forms.CheckedListBox chklbxSetupMenu_LoggerOptions;
		private System.Windows.Forms.CheckedListBox chklbxSetupMenu_UsersOptions;
		/// <summary>
		/// Because its DialogResult is OK, clicking it closes the form with that result when it is
		/// shown modally, even though no Click handler is attached.
		/// </summary>
		private System.Windows.Forms.Button btnSetupMenu_OK;
		private System.Windows.Forms.Button btnSetupMenu_Cancel;
		private System.Windows.Forms.Button btnSetupMenu_Help;
		private System.Windows.Forms.GroupBox gbxSetupMenu_MenuItemSettings;
		private System.Windows.Forms.CheckBox cbxSetupMenu_FullScreen;
		private System.Windows.Forms.Label lblSetupMenu_ALRange;
		private System.Windows.Forms.NumericUpDown nudSetupMenu_AL;
		private System.Windows.Forms.Label lblSetupMenu_AL;
		private System.Windows.Forms.Button btnSetupMenu_Default;
		private System.Windows.Forms.Button btnSetupMenu_DefaultOptions;
		private System.Windows.Forms.Button btnSetupMenu_Test;

		private System.Resources.ResourceManager _setupMenu;

		/// <summary>
		/// Stays null unless the designer adds components to it, which is why Dispose checks it
		/// before use.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		#endregion

		#region Constructor

		/// <summary>
		/// Allows construction of dialog.
		/// </summary>
		public SetupMenu()
		{
			// Creates the controls and attaches the Load, Click and SelectedIndexChanged handlers,
			// so no event can run before this call returns.
			InitializeComponent();

			// This must exist before Load runs, because Load and the selection handler both read
			// strings through it. Setting it after InitializeComponent is enough, since Load fires
			// only when the form is shown.
			_setupMenu = new System.Resources.ResourceManager(typeof(SetupMenu));
		}


		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbxSetupMenu_MenuItemSettings = new System.Windows.Forms.GroupBox();
			this.btnSetupMenu_DefaultOptions = new System.Windows.Forms.Button();
			this.cbxSetupMenu_FullScreen = new System.Windows.Forms.CheckBox();
			this.lblSetupMenu_ALRange = new System.Windows.Forms.Label();
			this.nudSetupMenu_AL = new System.Windows.Forms.NumericUpDown();
			this.lblSetupMenu_AL = new System.Windows.Forms.Label();
			this.btnSetupMenu_Default = new System.Windows.Forms.Button();
			this.btnSetupMenu_OK = new System.Windows.Forms.Button();
			this.btnSetupMenu_Cancel = new System.Windows.Forms.Button();
			this.btnSetupMenu_Help = new System.Windows.Forms.Button();
			this.chklbxSetupMenu_MenuOptions = new System.Windows.Forms.CheckedListBox();
			this.chklbxSetupMenu_FileOptions = new System.Windows.Forms.CheckedListBox();
			this.chklbxSetupMenu_HelpOptions = new System.Windows.Forms.CheckedListBox();
			this.chklbxSetupMenu_WindowsOptions = new System.Windows.Forms.CheckedListBox();
			this.chklbxSetupMenu_ToolsOptions = new System.Windows.Forms.CheckedListBox();
			this.chklbxSetupMenu_LoggerOptions = new System.Windows.Forms.CheckedListBox();
			this.chklbxSetupMenu_UsersOptions = new System.Windows.Forms.CheckedListBox();
			this.btnSetupMenu_Test = new System.Windows.Forms.Button();
			this.gbxSetupMenu_MenuItemSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudSetupMenu_AL)).BeginInit();
			this.SuspendLayout();
			// 
			// gbxSetupMenu_MenuItemSettings
			// 
			this.gbxSetupMenu_MenuItemSettings.Controls.Add(this.btnSetupMenu_DefaultOptions);
			this.gbxSetupMenu_MenuItemSettings.Controls.Add(this.cbxSetupMenu_FullScreen);
			this.gbxSetupMenu_MenuItemSettings.Controls.Add(this.lblSetupMenu_ALRange);
			this.gbxSetupMenu_MenuItemSettings.Controls.Add(this.nudSetupMenu_AL);
			this.gbxSetupMenu_MenuItemSettings.Controls.Add(this.lblSetupMenu_AL);
			this.gbxSetupMenu_MenuItemSettings.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbxSetupMenu_MenuItemSettings.Location = new System.Drawing.Point(8, 112);
			this.gbxSetupMenu_MenuItemSettings.Name = "gbxSetupMenu_MenuItemSettings";
			this.gbxSetupMenu_MenuItemSettings.Size = new System.Drawing.Size(264, 96);
			this.gbxSetupMenu_MenuItemSettings.TabIndex = 7;
			this.gbxSetupMenu_MenuItemSettings.TabStop = false;
			this.gbxSetupMenu_MenuItemSettings.Text = "Menu Item Settings";
			// 
			// btnSetupMenu_DefaultOptions
			// 
			this.btnSetupMenu_DefaultOptions.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSetupMenu_DefaultOptions.Location = new System.Drawing.Point(176, 64);
			this.btnSetupMenu_DefaultOptions.Name = "btnSetupMenu_DefaultOptions";
			this.btnSetupMenu_DefaultOptions.TabIndex = 5;
			this.btnSetupMenu_DefaultOptions.Text = "Default";
			// 
			// cbxSetupMenu_FullScreen
			// 
			this.cbxSetupMenu_FullScreen.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbxSetupMenu_FullScreen.Location = new System.Drawing.Point(16, 56);
			this.cbxSetupMenu_FullScreen.Name = "cbxSetupMenu_FullScreen";
			this.cbxSetupMenu_FullScreen.Size = new System.Drawing.Size(88, 24);
			this.cbxSetupMenu_FullScreen.TabIndex = 4;
			this.cbxSetupMenu_FullScreen.Text = "Full Screen";
			// 
			// lblSetupMenu_ALRange
			// 
			this.lblSetupMenu_ALRange.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblSetupMenu_ALRange.Location = new System.Drawing.Point(176, 24);
			this.lblSetupMenu_ALRange.Name = "lblSetupMenu_ALRange";
			this.lblSetupMenu_ALRange.Size = new System.Drawing.Size(56, 23);
			this.lblSetupMenu_ALRange.TabIndex = 2;
			this.lblSetupMenu_ALRange.Text = "( 0 - 255 )";
			this.lblSetupMenu_ALRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudSetupMenu_AL
			// 
			this.nudSetupMenu_AL.Location = new System.Drawing.Point(104, 24);
			this.nudSetupMenu_AL.Name = "nudSetupMenu_AL";
			this.nudSetupMenu_AL.Size = new System.Drawing.Size(56, 20);
			this.nudSetupMenu_AL.TabIndex = 1;
			// 
			// lblSetupMenu_AL
			// 
			this.lblSetupMenu_AL.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblSetupMenu_AL.Location = new System.Drawing.Point(16, 24);
			this.lblSetupMenu_AL.Name = "lblSetupMenu_AL";
			this.lblSetupMenu_AL.Size = new System.Drawing.Size(80, 23);
			this.lblSetupMenu_AL.TabIndex = 0;
			this.lblSetupMenu_AL.Text = "Access Level:";
			this.lblSetupMenu_AL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnSetupMenu_Default
			// 
			this.btnSetupMenu_Default.Location = new System.Drawing.Point(0, 0);
			this.btnSetupMenu_Default.Name = "btnSetupMenu_Default";
			this.btnSetupMenu_Default.TabIndex = 0;
			// 
			// btnSetupMenu_OK
			// 
			this.btnSetupMenu_OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSetupMenu_OK.Location = new System.Drawing.Point(264, 216);
			this.btnSetupMenu_OK.Name = "btnSetupMenu_OK";
			this.btnSetupMenu_OK.TabIndex = 9;
			this.btnSetupMenu_OK.Text = "OK";
			this.btnSetupMenu_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			// 
			// btnSetupMenu_Cancel
			// 
			this.btnSetupMenu_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSetupMenu_Cancel.Location = new System.Drawing.Point(344, 216);
			this.btnSetupMenu_Cancel.Name = "btnSetupMenu_Cancel";
			this.btnSetupMenu_Cancel.TabIndex = 10;
			this.btnSetupMenu_Cancel.Text = "Cancel";
			this.btnSetupMenu_Cancel.Click += new System.EventHandler(this.btnSetupMenu_Cancel_Click);
			// 
			// btnSetupMenu_Help
			// 
			this.btnSetupMenu_Help.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSetupMenu_Help.Location = new System.Drawing.Point(424, 216);
			this.btnSetupMenu_Help.Name = "btnSetupMenu_Help";
			this.btnSetupMenu_Help.TabIndex = 11;
			this.btnSetupMenu_Help.Text = "Help";
			// 
			// chklbxSetupMenu_MenuOptions
			// 
			this.chklbxSetupMenu_MenuOptions.ColumnWidth = 80;
			this.chklbxSetupMenu_MenuOptions.Location = new System.Drawing.Point(8, 8);
			this.chklbxSetupMenu_MenuOptions.MultiColumn = true;
			this.chklbxSetupMenu_MenuOptions.Name = "chklbxSetupMenu_MenuOptions";
			this.chklbxSetupMenu_MenuOptions.Size = new System.Drawing.Size(488, 19);
			this.chklbxSetupMenu_MenuOptions.TabIndex = 13;
			this.chklbxSetupMenu_MenuOptions.SelectedIndexChanged += new System.EventHandler(this.chklbxSetupMenu_MenuOptions_SelectedIndexChanged);
			// 
			// chklbxSetupMenu_FileOptions
			// 
			this.chklbxSetupMenu_FileOptions.Location = new System.Drawing.Point(8, 24);
			this.chklbxSetupMenu_FileOptions.Name = "chklbxSetupMenu_FileOptions";
			this.chklbxSetupMenu_FileOptions.Size = new System.Drawing.Size(112, 79);
			this.chklbxSetupMenu_FileOptions.TabIndex = 14;
			// 
			// chklbxSetupMenu_HelpOptions
			// 
			this.chklbxSetupMenu_HelpOptions.Location = new System.Drawing.Point(408, 24);
			this.chklbxSetupMenu_HelpOptions.Name = "chklbxSetupMenu_HelpOptions";
			this.chklbxSetupMenu_HelpOptions.Size = new System.Drawing.Size(88, 79);
			this.chklbxSetupMenu_HelpOptions.TabIndex = 15;
			this.chklbxSetupMenu_HelpOptions.Visible = false;
			// 
			// chklbxSetupMenu_WindowsOptions
			// 
			this.chklbxSetupMenu_WindowsOptions.Location = new System.Drawing.Point(328, 24);
			this.chklbxSetupMenu_WindowsOptions.Name = "chklbxSetupMenu_WindowsOptions";
			this.chklbxSetupMenu_WindowsOptions.Size = new System.Drawing.Size(88, 79);
			this.chklbxSetupMenu_WindowsOptions.TabIndex = 16;
			this.chklbxSetupMenu_WindowsOptions.Visible = false;
			// 
			// chklbxSetupMenu_ToolsOptions
			// 
			this.chklbxSetupMenu_ToolsOptions.Location = new System.Drawing.Point(248, 24);
			this.chklbxSetupMenu_ToolsOptions.Name = "chklbxSetupMenu_ToolsOptions";
			this.chklbxSetupMenu_ToolsOptions.Size = new System.Drawing.Size(112, 79);
			this.chklbxSetupMenu_ToolsOptions.TabIndex = 17;
			this.chklbxSetupMenu_ToolsOptions.Visible = false;
			// 
			// chklbxSetupMenu_LoggerOptions
			// 
			this.chklbxSetupMenu_LoggerOptions.Location = new System.Drawing.Point(168, 24);
			this.chklbxSetupMenu_LoggerOptions.Name = "chklbxSetupMenu_LoggerOptions";
			this.chklbxSetupMenu_LoggerOptions.Size = new System.Drawing.Size(136, 79);
			this.chklbxSetupMenu_LoggerOptions.TabIndex = 18;
			this.chklbxSetupMenu_LoggerOptions.Visible = false;
			// 
			// chklbxSetupMenu_UsersOptions
			// 
			this.chklbxSetupMenu_UsersOptions.Location = new System.Drawing.Point(88, 24);
			this.chklbxSetupMenu_UsersOptions.Name = "chklbxSetupMenu_UsersOptions";
			this.chklbxSetupMenu_UsersOptions.Size = new System.Drawing.Size(120, 79);
			this.chklbxSetupMenu_UsersOptions.TabIndex = 19;
			this.chklbxSetupMenu_UsersOptions.Visible = false;
			// 
			// btnSetupMenu_Test
			// 
			this.btnSetupMenu_Test.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSetupMenu_Test.Location = new System.Drawing.Point(8, 216);
			this.btnSetupMenu_Test.Name = "btnSetupMenu_Test";
			this.btnSetupMenu_Test.TabIndex = 21;
			this.btnSetupMenu_Test.Text = "Test...";
			this.btnSetupMenu_Test.Click += new System.EventHandler(this.btnSetupMenu_Test_Click);
			// 
			// SetupMenu
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(504, 246);
			this.Controls.Add(this.btnSetupMenu_Test);
			this.Controls.Add(this.chklbxSetupMenu_UsersOptions);
			this.Controls.Add(this.chklbxSetupMenu_LoggerOptions);
			this.Controls.Add(this.chklbxSetupMenu_ToolsOptions);
			this.Controls.Add(this.chklbxSetupMenu_WindowsOptions);
			this.Controls.Add(this.chklbxSetupMenu_HelpOptions);
			this.Controls.Add(this.chklbxSetupMenu_FileOptions);
			this.Controls.Add(this.chklbxSetupMenu_MenuOptions);
			this.Controls.Add(this.btnSetupMenu_Help);
			this.Controls.Add(this.btnSetupMenu_Cancel);
			this.Controls.Add(this.btnSetupMenu_OK);
			this.Controls.Add(this.gbxSetupMenu_MenuItemSettings);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SetupMenu";
			this.Text = "Setup Menu";
			this.Load += new System.EventHandler(this.SetupMenu_Load);
			this.gbxSetupMenu_MenuItemSettings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudSetupMenu_AL)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion



		private void SetupMenu_Load(object sender, System.EventArgs e)
		{
			// The lists are filled only here, once per Load. Calling this again would append a
			// second copy of every entry.
			AddItemsToMenuOptions();

			// This needs the items added above, because SetSelected throws when index 0 does not
			// exist. Selecting the item raises SelectedIndexChanged, which shows the File sub-list
			// on first display.
			chklbxSetupMenu_MenuOptions.SetSelected(0, true);
		}

		/// <summary>
		/// The order of the categories sets their indices. File must stay first, because index 0 is
		/// what Load selects and the File list is the only one not hidden in the designer.
		/// </summary>
		private void AddItemsToMenuOptions()
		{
			// Menu item names
			chklbxSetupMenu_MenuOptions.Items.Add(_setupMenu.GetString("strFile"));
			// Users is index 1, so it pairs with chklbxSetupMenu_UsersOptions, the second entry of
			// aOptions in FillPreviewMenu. Inserting a category here without changing that array
			// would shift every later pairing by one.
			chklbxSetupMenu_MenuOptions.Items.Add(_setupMenu.GetString("strUsers"));
			chklbxSetupMenu_MenuOptions.Items.Add(_setupMenu.GetString("strLogger"));
			chklbxSetupMenu_MenuOptions.Items.Add(_setupMenu.GetString("strTools"));
			chklbxSetupMenu_MenuOptions.Items.Add(_setupMenu.GetString("strWindows"));
			chklbxSetupMenu_MenuOptions.Items.Add(_setupMenu.GetString("strHelp"));


			// Sub menu items

			chklbxSetupMenu_FileOptions.Items.Add(_setupMenu.GetString("strOpenWindow"));
			// The entries appear in the preview drop-down in this same order, because CheckedItems
			// keeps the list's index order.
			chklbxSetupMenu_FileOptions.Items.Add(_setupMenu.GetString("strCloseWindow"));
			chklbxSetupMenu_FileOptions.Items.Add(_setupMenu.GetString("strCloseProject"));
			chklbxSetupMenu_FileOptions.Items.Add(_setupMenu.GetString("strConfigureProject"));
			chklbxSetupMenu_FileOptions.Items.Add(_setupMenu.GetString("strExit"));


			chklbxSetupMenu_UsersOptions.Items.Add(_setupMenu.GetString("strLogin"));
			chklbxSetupMenu_UsersOptions.Items.Add(_setupMenu.GetString("strLogout"));
			chklbxSetupMenu_UsersOptions.Items.Add(_setupMenu.GetString("strChangePassword"));
			chklbxSetupMenu_UsersOptions.Items.Add(_setupMenu.GetString("strEditUserList"));

			chklbxSetupMenu_LoggerOptions.Items.Add(_setupMenu.GetString("strStartLogging"));
			chklbxSetupMenu_LoggerOptions.Items.Add(_setupMenu.GetString("strStopLogging"));
			chklbxSetupMenu_LoggerOptions.Items.Add(_setupMenu.GetString("strStartAlarmsLogging"));
			chklbxSetupMenu_LoggerOptions.Items.Add(_setupMenu.GetString("strStopAlarmsLogging"));

			chklbxSetupMenu_ToolsOptions.Items.Add(_setupMenu.GetString("strTagView"));
			chklbxSetupMenu_ToolsOptions.Items.Add(_setupMenu.GetString("strHistoricalAlarms"));
			chklbxSetupMenu_ToolsOptions.Items.Add(_setupMenu.GetString("strHistoricalTrend"));
			chklbxSetupMenu_ToolsOptions.Items.Add(_setupMenu.GetString("strRecipeBuilder"));
			chklbxSetupMenu_ToolsOptions.Items.Add(_setupMenu.GetString("strReportGenerator"));

			chklbxSetupMenu_WindowsOptions.Items.Add(_setupMenu.GetString("strShowEvents"));
			chklbxSetupMenu_WindowsOptions.Items.Add(_setupMenu.GetString("strFullScreen"));

			chklbxSetupMenu_HelpOptions.Items.Add(_setupMenu.GetString("strAbout"));

		}

		/// <summary>
		/// Each branch leaves exactly one sub-item list visible. The lists overlap on the form, so
		/// showing more than one would stack them. The final else branch hides them all when the
		/// text matches no category, for example when nothing is selected.
		/// </summary>
		private void chklbxSetupMenu_MenuOptions_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The caption of the selected category is matched against the same resource strings
			// that filled the list, so a category shows its sub-list only if its item text and its
			// resource key still agree. If two keys resolved to the same text, the earlier branch
			// would win.
			string sSelectedMenu = chklbxSetupMenu_MenuOptions.Text;

			// The resource string is read again for each comparison. Selecting Help, for example,
			// makes six lookups before the sixth branch matches.
			if(sSelectedMenu == _setupMenu.GetString("strFile"))
			{
				chklbxSetupMenu_FileOptions.Visible = true;
				chklbxSetupMenu_UsersOptions.Visible = false;
				chklbxSetupMenu_LoggerOptions.Visible = false;
				chklbxSetupMenu_ToolsOptions.Visible = false;
				chklbxSetupMenu_WindowsOptions.Visible = false;
				chklbxSetupMenu_HelpOptions.Visible = false;
			}
			else if(sSelectedMenu == _setupMenu.GetString("strUsers"))
			{
				chklbxSetupMenu_FileOptions.Visible = false;
				chklbxSetupMenu_UsersOptions.Visible = true;
				chklbxSetupMenu_LoggerOptions.Visible = false;
				chklbxSetupMenu_ToolsOptions.Visible = false;
				chklbxSetupMenu_WindowsOptions.Visible = false;
				chklbxSetupMenu_HelpOptions.Visible = false;
			}
			else if(sSelectedMenu == _setupMenu.GetString("strLogger"))
			{
				chklbxSetupMenu_FileOptions.Visible = false;
				chklbxSetupMenu_UsersOptions.Visible = false;
				chklbxSetupMenu_LoggerOptions.Visible = true;
				chklbxSetupMenu_ToolsOptions.Visible = false;
				chklbxSetupMenu_WindowsOptions.Visible = false;
				chklbxSetupMenu_HelpOptions.Visible = false;
			}
			else if(sSelectedMenu == _setupMenu.GetString("strTools"))
			{
				chklbxSetupMenu_FileOptions.Visible = false;
				chklbxSetupMenu_UsersOptions.Visible = false;
				chklbxSetupMenu_LoggerOptions.Visible = false;
				chklbxSetupMenu_ToolsOptions.Visible = true;
				chklbxSetupMenu_WindowsOptions.Visible = false;
				chklbxSetupMenu_HelpOptions.Visible = false;
			}
			else if(sSelectedMenu == _setupMenu.GetString("strWindows"))
			{
				chklbxSetupMenu_FileOptions.Visible = false;
				chklbxSetupMenu_UsersOptions.Visible = false;
				chklbxSetupMenu_LoggerOptions.Visible = false;
				chklbxSetupMenu_ToolsOptions.Visible = false;
				chklbxSetupMenu_WindowsOptions.Visible = true;
				chklbxSetupMenu_HelpOptions.Visible = false;
			}
			else if(sSelectedMenu == _setupMenu.GetString("strHelp"))
			{
				chklbxSetupMenu_FileOptions.Visible = false;
				chklbxSetupMenu_UsersOptions.Visible = false;
				chklbxSetupMenu_LoggerOptions.Visible = false;
				chklbxSetupMenu_ToolsOptions.Visible = false;
				chklbxSetupMenu_WindowsOptions.Visible = false;
				chklbxSetupMenu_HelpOptions.Visible = true;
			}
			else
			{
				chklbxSetupMenu_FileOptions.Visible = false;
				chklbxSetupMenu_UsersOptions.Visible = false;
				chklbxSetupMenu_LoggerOptions.Visible = false;
				chklbxSetupMenu_ToolsOptions.Visible = false;
				chklbxSetupMenu_WindowsOptions.Visible = false;
				chklbxSetupMenu_HelpOptions.Visible = false;
			}
		}

		private void btnSetupMenu_Test_Click(object sender, System.EventArgs e)
		{
			// The preview is opened modally, so this dialog stays blocked until the preview is
			// closed.
			Preview previw = new Preview();
			// The result of ShowDialog is not used, so nothing this dialog does depends on how the
			// preview was closed.
			previw.ShowDialog();
		}

		private void btnSetupMenu_Cancel_Click(object sender, System.EventArgs e)
		{
			// When this form is shown with ShowDialog, closing it this way leaves DialogResult as
			// Cancel, so the caller sees the same result as from the title-bar close button.
			this.Close();
		}

  
		/// <summary>
		/// The menu as the user set it up: each checked menu with its checked entries (Preview).
		/// </summary>
		internal void FillPreviewMenu(System.Windows.Forms.MenuStrip pMenu)
		{
			// The order is File, Users, Logger, Tools, Windows, Help, matching the category
			// indices 0 to 5 set in AddItemsToMenuOptions.
			System.Windows.Forms.CheckedListBox[] aOptions = { chklbxSetupMenu_FileOptions, chklbxSetupMenu_UsersOptions, chklbxSetupMenu_LoggerOptions,
				chklbxSetupMenu_ToolsOptions, chklbxSetupMenu_WindowsOptions, chklbxSetupMenu_HelpOptions };
			// Both limits are checked, so the loop never indexes past either collection. Before
			// Load runs, Items.Count is 0 and nothing is added.
			for (int i = 0; i < chklbxSetupMenu_MenuOptions.Items.Count && i < aOptions.Length; i++)
			{
				// Only the category's own check box counts. A category that is highlighted but
				// unchecked is skipped, together with all its checked entries.
				if (!chklbxSetupMenu_MenuOptions.GetItemChecked(i))
					continue;
				System.Windows.Forms.ToolStripMenuItem tsmi = new System.Windows.Forms.ToolStripMenuItem(chklbxSetupMenu_MenuOptions.Items[i].ToString());
				// Hidden lists still contribute, since visibility is not checked. A checked
				// category with no checked entries still yields a top-level item with an empty
				// drop-down. For example, File checked with only Exit checked gives one File item
				// holding one Exit entry.
				foreach (object item in aOptions[i].CheckedItems)
					tsmi.DropDownItems.Add(item.ToString());
				// Items are added after whatever pMenu already holds, and the menu is never
				// cleared here. Calling this twice on the same strip therefore shows every
				// category twice.
				pMenu.Items.Add(tsmi);
			}
		}
}
}
