/*
 * Shows users from parallel ArrayLists that the host assigns through the public properties, and
 * lets the logged-in user add, edit and delete them through UserDataForm dialogs. The form stores
 * nothing itself. Each action raises one of four events, and the host is expected to update the
 * lists. For the get-user event, the host is also expected to fill the UserData property, which
 * the form reads right after the call. After every dialog or deletion, DisplayUserInfo rebuilds
 * the rows from the lists. Load builds the columns and the matching column menu, then enables or
 * disables Add, Edit and Delete from the logged-in user's ID, and row clicks narrow Edit and
 * Delete further.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Resources;
using System.Collections;


namespace Ixravik
{
	public class UserManagementForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs InitializeComponent first, because every statement after it touches controls that
		/// method creates.
		/// </summary>
		public UserManagementForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();			

			// The lists start empty, so DisplayUserInfo shows no rows until the host replaces them
			// through the setters.
			_username			= new ArrayList();
			_usertype			= new ArrayList();
			_userAccessLevel	= new ArrayList();
			_userAdditionalRights = new ArrayList();
			_userUserIDList		= new ArrayList();

			// Stays at its default value until a get-user handler writes UserData.
			_userdata			= default(ClassList.CommonConstants.UserData);
		
			// Created here but attached to the list view only on the first header click.
			lvwColumnSorter				= new ClassList.ListViewColumnSorter();
			_userListViewColContext		= new ContextMenu();
			// Field copy of the form's resource manager, used for every runtime text such as
			// column titles, type names and prompts.
			resources					= new ResourceManager(typeof(UserManagementForm));

			lvUserMgmt_DisplayUserInfo.Sorting		= SortOrder.None;

			// These calls run after InitializeComponent, so they replace the help strings it set
			// for the same controls with the strAdd…/strEdit… resource texts.
			hpUserMgmt.SetShowHelp(btnUserMgmt_Add,true);
			hpUserMgmt.SetHelpString(btnUserMgmt_Add,resources.GetString("strAddHelpString"));
			hpUserMgmt.SetShowHelp(btnUserMgmt_Edit,true);
			hpUserMgmt.SetHelpString(btnUserMgmt_Edit,resources.GetString("strEditHelpString"));    
			hpUserMgmt.SetShowHelp(btnUserMgmt_Delete,true);
			hpUserMgmt.SetHelpString(btnUserMgmt_Delete,resources.GetString("strDeleteHelpString"));    
			hpUserMgmt.SetShowHelp(btnUserMgmt_Cancel,true);			
			hpUserMgmt.SetHelpString(btnUserMgmt_Cancel,resources.GetString("strCloseHelpString"));   
			hpUserMgmt.SetShowHelp(btnUserMgmt_Help,true);			
			hpUserMgmt.SetHelpString(btnUserMgmt_Help,resources.GetString("strHelpHelpString"));
			hpUserMgmt.SetShowHelp(lvUserMgmt_DisplayUserInfo,true);
			hpUserMgmt.SetHelpString(lvUserMgmt_DisplayUserInfo,resources.GetString("strListViewHelpString")); 
		}

		/// <summary>
		/// Because the setters keep the caller's ArrayList reference, Clear here empties that same
		/// list object if the host still holds it.
		/// </summary>
		~UserManagementForm()
			{
				_username.Clear();
				_username = null;

				_usertype.Clear();
				_usertype = null;

				_userAccessLevel.Clear();
				_userAccessLevel = null;
			}

		/// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			// Only the components container is disposed here, and it stays null in this form, so
			// the call passes straight to the base class.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Method: DisplayUserInfo()
		/// <summary>
		/// Rebuilds the list from the parallel lists UserName, UserType, UserAccessLevel and
		/// UserAdditionalRights. Entry i of each list must describe the same user, and every list
		/// must be at least as long as UserName.
		/// </summary>
		public void DisplayUserInfo()
		{
			// iloopCntr walks the source lists, and iUserCntr fixes the bound once from
			// UserName.Count.
			int		iloopCntr				= 0;
			int		iUserCntr	 	        = 0;
			byte	icnt					= 0;
			byte[]  userAdditionalRights			= new Byte[6];

			
			// The sort state is reset so the rebuilt rows start in list order and the next header
			// click sorts ascending.
			lvwColumnSorter.SortColumn		= 0;
			lvwColumnSorter.Order			= SortOrder.None;

			//Clear the listview
			lvUserMgmt_DisplayUserInfo.Items.Clear();

			//Get the users count
			iUserCntr = UserName.Count;				
			
			//Request the information of the valid user
			this._editGetUserHandler.Invoke(this,ValidUser);
		
			//For loop to update the user information
			while(iloopCntr < iUserCntr)
			{
				//Skip the users whose access level is below the valid user's access level
				if(Convert.ToByte(UserAccessLevel[iloopCntr]) < _userdata._userAccessLevel)
				{
					// Example with access levels 5, 2 and 7 and a logged-in level of 3: the second
					// user is skipped, so list rows 0 and 1 hold source entries 0 and 2.
					iloopCntr++;
					continue;
				}
				// icnt counts only the rows actually added, so it can trail iloopCntr when users
				// are skipped. Sub-items must be added through icnt, not the source index.
				lvUserMgmt_DisplayUserInfo.Items.Add(UserName[iloopCntr].ToString());
						
				// Only Admin and ApplicationDeveloper have their own texts. Any other stored type
				// value is shown as the system-user text.
				if(Convert.ToByte(UserType[iloopCntr]) == Convert.ToByte(ClassList.UserType.Admin))
					lvUserMgmt_DisplayUserInfo.Items[icnt].SubItems.Add(resources.GetString("strAdmin"));
				else if(Convert.ToByte(UserType[iloopCntr]) == Convert.ToByte(ClassList.UserType.ApplicationDeveloper))
					lvUserMgmt_DisplayUserInfo.Items[icnt].SubItems.Add(resources.GetString("strApplicationDeveloper"));
				else
					lvUserMgmt_DisplayUserInfo.Items[icnt].SubItems.Add(resources.GetString("strSystemUser"));

				// The level is shown as the text of the stored object, not as the converted byte.
				lvUserMgmt_DisplayUserInfo.Items[icnt].SubItems.Add(UserAccessLevel[iloopCntr].ToString());
										
				// Each entry of UserAdditionalRights must be a byte array. Its elements are
				// matched one by one against the known rights.
				userAdditionalRights = (byte[])UserAdditionalRights[iloopCntr];
						
				// Starts empty, so a user whose rights array has no elements gets an empty rights
				// cell.
				string strAdditionlRights="";
				
				// The texts are joined with no separator added here. Any byte that matches no
				// known right appends the "no rights" text, once per such byte.
				for(int i=0;i<userAdditionalRights.Length;i++)
				{	
					// Example: an array holding the CanExecute and CanUpload values produces the
					// strCanExecute text followed directly by the strCanUpload text.
					if(userAdditionalRights[i] == Convert.ToByte(ClassList.AdditionalRights.CanConfigure))
						strAdditionlRights = strAdditionlRights + resources.GetString("strCanConfigure");
					else if(userAdditionalRights[i] == Convert.ToByte(ClassList.AdditionalRights.CanExecute))
						strAdditionlRights = strAdditionlRights + resources.GetString("strCanExecute");
					else if(userAdditionalRights[i] == Convert.ToByte(ClassList.AdditionalRights.CanUpload))
						strAdditionlRights = strAdditionlRights + resources.GetString("strCanUpload");
					else if(userAdditionalRights[i] == Convert.ToByte(ClassList.AdditionalRights.CanDownload))
						strAdditionlRights = strAdditionlRights + resources.GetString("strCanDownload");
					else if(userAdditionalRights[i] == Convert.ToByte(ClassList.AdditionalRights.CanConfigureLadderLogic))
						strAdditionlRights = strAdditionlRights + resources.GetString("strCanConfigureLadderLogic");
					else if(userAdditionalRights[i] == Convert.ToByte(ClassList.AdditionalRights.CanCreateNewProject))
						strAdditionlRights = strAdditionlRights + resources.GetString("strCanCreateNewProject");
					else
						strAdditionlRights = strAdditionlRights + resources.GetString("strNoRights");
				}
				
				// This is the fourth cell, matching the fourth column added in Load.
				lvUserMgmt_DisplayUserInfo.Items[icnt].SubItems.Add(strAdditionlRights);
				icnt ++ ;
				iloopCntr++;
			}	
			// The total counts the users shown, not UserName.Count.
			sbUserMgmt_TotalUser.Text = resources.GetString("strTotalUser") + icnt.ToString();		
		} 
		#endregion


		#region DESINGNER PROPERTY
		/// <summary>
		/// Builds the controls and reads their layout, text and help settings from the form's
		/// resources. The local resources variable hides the field of the same name inside this
		/// method.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserManagementForm));
			this.lvUserMgmt_DisplayUserInfo = new System.Windows.Forms.ListView();
			this.btnUserMgmt_Add = new System.Windows.Forms.Button();
			this.btnUserMgmt_Edit = new System.Windows.Forms.Button();
			this.btnUserMgmt_Delete = new System.Windows.Forms.Button();
			this.btnUserMgmt_Cancel = new System.Windows.Forms.Button();
			this.hpUserMgmt = new System.Windows.Forms.HelpProvider();
			this.sbUserMgmt_TotalUser = new System.Windows.Forms.StatusBar();
			this.btnUserMgmt_Help = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lvUserMgmt_DisplayUserInfo
			// 
			this.lvUserMgmt_DisplayUserInfo.AccessibleDescription = resources.GetString("lvUserMgmt_DisplayUserInfo.AccessibleDescription");
			this.lvUserMgmt_DisplayUserInfo.AccessibleName = resources.GetString("lvUserMgmt_DisplayUserInfo.AccessibleName");
			this.lvUserMgmt_DisplayUserInfo.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("lvUserMgmt_DisplayUserInfo.Alignment")));
			this.lvUserMgmt_DisplayUserInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lvUserMgmt_DisplayUserInfo.Anchor")));
			this.lvUserMgmt_DisplayUserInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lvUserMgmt_DisplayUserInfo.BackgroundImage")));
			this.lvUserMgmt_DisplayUserInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lvUserMgmt_DisplayUserInfo.Dock")));
			this.lvUserMgmt_DisplayUserInfo.Enabled = ((bool)(resources.GetObject("lvUserMgmt_DisplayUserInfo.Enabled")));
			this.lvUserMgmt_DisplayUserInfo.Font = ((System.Drawing.Font)(resources.GetObject("lvUserMgmt_DisplayUserInfo.Font")));
			this.lvUserMgmt_DisplayUserInfo.FullRowSelect = true;
			this.hpUserMgmt.SetHelpKeyword(this.lvUserMgmt_DisplayUserInfo, resources.GetString("lvUserMgmt_DisplayUserInfo.HelpKeyword"));
			this.hpUserMgmt.SetHelpNavigator(this.lvUserMgmt_DisplayUserInfo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lvUserMgmt_DisplayUserInfo.HelpNavigator"))));
			this.hpUserMgmt.SetHelpString(this.lvUserMgmt_DisplayUserInfo, resources.GetString("lvUserMgmt_DisplayUserInfo.HelpString"));
			this.lvUserMgmt_DisplayUserInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lvUserMgmt_DisplayUserInfo.ImeMode")));
			this.lvUserMgmt_DisplayUserInfo.LabelWrap = ((bool)(resources.GetObject("lvUserMgmt_DisplayUserInfo.LabelWrap")));
			this.lvUserMgmt_DisplayUserInfo.Location = ((System.Drawing.Point)(resources.GetObject("lvUserMgmt_DisplayUserInfo.Location")));
			this.lvUserMgmt_DisplayUserInfo.Name = "lvUserMgmt_DisplayUserInfo";
			this.lvUserMgmt_DisplayUserInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lvUserMgmt_DisplayUserInfo.RightToLeft")));
			this.hpUserMgmt.SetShowHelp(this.lvUserMgmt_DisplayUserInfo, ((bool)(resources.GetObject("lvUserMgmt_DisplayUserInfo.ShowHelp"))));
			this.lvUserMgmt_DisplayUserInfo.Size = ((System.Drawing.Size)(resources.GetObject("lvUserMgmt_DisplayUserInfo.Size")));
			this.lvUserMgmt_DisplayUserInfo.TabIndex = ((int)(resources.GetObject("lvUserMgmt_DisplayUserInfo.TabIndex")));
			this.lvUserMgmt_DisplayUserInfo.Text = resources.GetString("lvUserMgmt_DisplayUserInfo.Text");
			this.lvUserMgmt_DisplayUserInfo.View = System.Windows.Forms.View.Details;
			this.lvUserMgmt_DisplayUserInfo.Visible = ((bool)(resources.GetObject("lvUserMgmt_DisplayUserInfo.Visible")));
			this.lvUserMgmt_DisplayUserInfo.Click += new System.EventHandler(this.lvUserMgmt_DisplayUserInfo_Click);
			this.lvUserMgmt_DisplayUserInfo.MouseEnter += new System.EventHandler(this.lvUserMgmt_DisplayUserInfo_MouseEnter);
			this.lvUserMgmt_DisplayUserInfo.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvUserMgmt_DisplayUserInfo_ColumnClick);
			this.lvUserMgmt_DisplayUserInfo.MouseLeave += new System.EventHandler(this.lvUserMgmt_DisplayUserInfo_MouseLeave);
			// 
			// btnUserMgmt_Add
			// 
			this.btnUserMgmt_Add.AccessibleDescription = resources.GetString("btnUserMgmt_Add.AccessibleDescription");
			this.btnUserMgmt_Add.AccessibleName = resources.GetString("btnUserMgmt_Add.AccessibleName");
			this.btnUserMgmt_Add.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnUserMgmt_Add.Anchor")));
			this.btnUserMgmt_Add.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUserMgmt_Add.BackgroundImage")));
			this.btnUserMgmt_Add.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnUserMgmt_Add.Dock")));
			this.btnUserMgmt_Add.Enabled = ((bool)(resources.GetObject("btnUserMgmt_Add.Enabled")));
			this.btnUserMgmt_Add.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnUserMgmt_Add.FlatStyle")));
			this.btnUserMgmt_Add.Font = ((System.Drawing.Font)(resources.GetObject("btnUserMgmt_Add.Font")));
			this.hpUserMgmt.SetHelpKeyword(this.btnUserMgmt_Add, resources.GetString("btnUserMgmt_Add.HelpKeyword"));
			this.hpUserMgmt.SetHelpNavigator(this.btnUserMgmt_Add, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnUserMgmt_Add.HelpNavigator"))));
			this.hpUserMgmt.SetHelpString(this.btnUserMgmt_Add, resources.GetString("btnUserMgmt_Add.HelpString"));
			this.btnUserMgmt_Add.Image = ((System.Drawing.Image)(resources.GetObject("btnUserMgmt_Add.Image")));
			this.btnUserMgmt_Add.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnUserMgmt_Add.ImageAlign")));
			this.btnUserMgmt_Add.ImageIndex = ((int)(resources.GetObject("btnUserMgmt_Add.ImageIndex")));
			this.btnUserMgmt_Add.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnUserMgmt_Add.ImeMode")));
			this.btnUserMgmt_Add.Location = ((System.Drawing.Point)(resources.GetObject("btnUserMgmt_Add.Location")));
			this.btnUserMgmt_Add.Name = "btnUserMgmt_Add";
			this.btnUserMgmt_Add.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnUserMgmt_Add.RightToLeft")));
			this.hpUserMgmt.SetShowHelp(this.btnUserMgmt_Add, ((bool)(resources.GetObject("btnUserMgmt_Add.ShowHelp"))));
			this.btnUserMgmt_Add.Size = ((System.Drawing.Size)(resources.GetObject("btnUserMgmt_Add.Size")));
			this.btnUserMgmt_Add.TabIndex = ((int)(resources.GetObject("btnUserMgmt_Add.TabIndex")));
			this.btnUserMgmt_Add.Text = resources.GetString("btnUserMgmt_Add.Text");
			this.btnUserMgmt_Add.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnUserMgmt_Add.TextAlign")));
			this.btnUserMgmt_Add.Visible = ((bool)(resources.GetObject("btnUserMgmt_Add.Visible")));
			this.btnUserMgmt_Add.Click += new System.EventHandler(this.btnUserMgmt_Add_Click);
			// 
			// btnUserMgmt_Edit
			// 
			this.btnUserMgmt_Edit.AccessibleDescription = resources.GetString("btnUserMgmt_Edit.AccessibleDescription");
			this.btnUserMgmt_Edit.AccessibleName = resources.GetString("btnUserMgmt_Edit.AccessibleName");
			this.btnUserMgmt_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnUserMgmt_Edit.Anchor")));
			this.btnUserMgmt_Edit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUserMgmt_Edit.BackgroundImage")));
			this.btnUserMgmt_Edit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnUserMgmt_Edit.Dock")));
			this.btnUserMgmt_Edit.Enabled = ((bool)(resources.GetObject("btnUserMgmt_Edit.Enabled")));
			this.btnUserMgmt_Edit.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnUserMgmt_Edit.FlatStyle")));
			this.btnUserMgmt_Edit.Font = ((System.Drawing.Font)(resources.GetObject("btnUserMgmt_Edit.Font")));
			this.hpUserMgmt.SetHelpKeyword(this.btnUserMgmt_Edit, resources.GetString("btnUserMgmt_Edit.HelpKeyword"));
			this.hpUserMgmt.SetHelpNavigator(this.btnUserMgmt_Edit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnUserMgmt_Edit.HelpNavigator"))));
			this.hpUserMgmt.SetHelpString(this.btnUserMgmt_Edit, resources.GetString("btnUserMgmt_Edit.HelpString"));
			this.btnUserMgmt_Edit.Image = ((System.Drawing.Image)(resources.GetObject("btnUserMgmt_Edit.Image")));
			this.btnUserMgmt_Edit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnUserMgmt_Edit.ImageAlign")));
			this.btnUserMgmt_Edit.ImageIndex = ((int)(resources.GetObject("btnUserMgmt_Edit.ImageIndex")));
			this.btnUserMgmt_Edit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnUserMgmt_Edit.ImeMode")));
			this.btnUserMgmt_Edit.Location = ((System.Drawing.Point)(resources.GetObject("btnUserMgmt_Edit.Location")));
			this.btnUserMgmt_Edit.Name = "btnUserMgmt_Edit";
			this.btnUserMgmt_Edit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnUserMgmt_Edit.RightToLeft")));
			this.hpUserMgmt.SetShowHelp(this.btnUserMgmt_Edit, ((bool)(resources.GetObject("btnUserMgmt_Edit.ShowHelp"))));
			this.btnUserMgmt_Edit.Size = ((System.Drawing.Size)(resources.GetObject("btnUserMgmt_Edit.Size")));
			this.btnUserMgmt_Edit.TabIndex = ((int)(resources.GetObject("btnUserMgmt_Edit.TabIndex")));
			this.btnUserMgmt_Edit.Text = resources.GetString("btnUserMgmt_Edit.Text");
			this.btnUserMgmt_Edit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnUserMgmt_Edit.TextAlign")));
			this.btnUserMgmt_Edit.Visible = ((bool)(resources.GetObject("btnUserMgmt_Edit.Visible")));
			this.btnUserMgmt_Edit.Click += new System.EventHandler(this.btnUserMgmt_Edit_Click);
			// 
			// btnUserMgmt_Delete
			// 
			this.btnUserMgmt_Delete.AccessibleDescription = resources.GetString("btnUserMgmt_Delete.AccessibleDescription");
			this.btnUserMgmt_Delete.AccessibleName = resources.GetString("btnUserMgmt_Delete.AccessibleName");
			this.btnUserMgmt_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnUserMgmt_Delete.Anchor")));
			this.btnUserMgmt_Delete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUserMgmt_Delete.BackgroundImage")));
			this.btnUserMgmt_Delete.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnUserMgmt_Delete.Dock")));
			this.btnUserMgmt_Delete.Enabled = ((bool)(resources.GetObject("btnUserMgmt_Delete.Enabled")));
			this.btnUserMgmt_Delete.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnUserMgmt_Delete.FlatStyle")));
			this.btnUserMgmt_Delete.Font = ((System.Drawing.Font)(resources.GetObject("btnUserMgmt_Delete.Font")));
			this.hpUserMgmt.SetHelpKeyword(this.btnUserMgmt_Delete, resources.GetString("btnUserMgmt_Delete.HelpKeyword"));
			this.hpUserMgmt.SetHelpNavigator(this.btnUserMgmt_Delete, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnUserMgmt_Delete.HelpNavigator"))));
			this.hpUserMgmt.SetHelpString(this.btnUserMgmt_Delete, resources.GetString("btnUserMgmt_Delete.HelpString"));
			this.btnUserMgmt_Delete.Image = ((System.Drawing.Image)(resources.GetObject("btnUserMgmt_Delete.Image")));
			this.btnUserMgmt_Delete.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnUserMgmt_Delete.ImageAlign")));
			this.btnUserMgmt_Delete.ImageIndex = ((int)(resources.GetObject("btnUserMgmt_Delete.ImageIndex")));
			this.btnUserMgmt_Delete.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnUserMgmt_Delete.ImeMode")));
			this.btnUserMgmt_Delete.Location = ((System.Drawing.Point)(resources.GetObject("btnUserMgmt_Delete.Location")));
			this.btnUserMgmt_Delete.Name = "btnUserMgmt_Delete";
			this.btnUserMgmt_Delete.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnUserMgmt_Delete.RightToLeft")));
			this.hpUserMgmt.SetShowHelp(this.btnUserMgmt_Delete, ((bool)(resources.GetObject("btnUserMgmt_Delete.ShowHelp"))));
			this.btnUserMgmt_Delete.Size = ((System.Drawing.Size)(resources.GetObject("btnUserMgmt_Delete.Size")));
			this.btnUserMgmt_Delete.TabIndex = ((int)(resources.GetObject("btnUserMgmt_Delete.TabIndex")));
			this.btnUserMgmt_Delete.Text = resources.GetString("btnUserMgmt_Delete.Text");
			this.btnUserMgmt_Delete.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnUserMgmt_Delete.TextAlign")));
			this.btnUserMgmt_Delete.Visible = ((bool)(resources.GetObject("btnUserMgmt_Delete.Visible")));
			this.btnUserMgmt_Delete.Click += new System.EventHandler(this.btnUserMgmt_Delete_Click);
			// 
			// btnUserMgmt_Cancel
			// 
			this.btnUserMgmt_Cancel.AccessibleDescription = resources.GetString("btnUserMgmt_Cancel.AccessibleDescription");
			this.btnUserMgmt_Cancel.AccessibleName = resources.GetString("btnUserMgmt_Cancel.AccessibleName");
			this.btnUserMgmt_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnUserMgmt_Cancel.Anchor")));
			this.btnUserMgmt_Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUserMgmt_Cancel.BackgroundImage")));
			this.btnUserMgmt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnUserMgmt_Cancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnUserMgmt_Cancel.Dock")));
			this.btnUserMgmt_Cancel.Enabled = ((bool)(resources.GetObject("btnUserMgmt_Cancel.Enabled")));
			this.btnUserMgmt_Cancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnUserMgmt_Cancel.FlatStyle")));
			this.btnUserMgmt_Cancel.Font = ((System.Drawing.Font)(resources.GetObject("btnUserMgmt_Cancel.Font")));
			this.hpUserMgmt.SetHelpKeyword(this.btnUserMgmt_Cancel, resources.GetString("btnUserMgmt_Cancel.HelpKeyword"));
			this.hpUserMgmt.SetHelpNavigator(this.btnUserMgmt_Cancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnUserMgmt_Cancel.HelpNavigator"))));
			this.hpUserMgmt.SetHelpString(this.btnUserMgmt_Cancel, resources.GetString("btnUserMgmt_Cancel.HelpString"));
			this.btnUserMgmt_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("btnUserMgmt_Cancel.Image")));
			this.btnUserMgmt_Cancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnUserMgmt_Cancel.ImageAlign")));
			this.btnUserMgmt_Cancel.ImageIndex = ((int)(resources.GetObject("btnUserMgmt_Cancel.ImageIndex")));
			this.btnUserMgmt_Cancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnUserMgmt_Cancel.ImeMode")));
			this.btnUserMgmt_Cancel.Location = ((System.Drawing.Point)(resources.GetObject("btnUserMgmt_Cancel.Location")));
			this.btnUserMgmt_Cancel.Name = "btnUserMgmt_Cancel";
			this.btnUserMgmt_Cancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnUserMgmt_Cancel.RightToLeft")));
			this.hpUserMgmt.SetShowHelp(this.btnUserMgmt_Cancel, ((bool)(resources.GetObject("btnUserMgmt_Cancel.ShowHelp"))));
			this.btnUserMgmt_Cancel.Size = ((System.Drawing.Size)(resources.GetObject("btnUserMgmt_Cancel.Size")));
			this.btnUserMgmt_Cancel.TabIndex = ((int)(resources.GetObject("btnUserMgmt_Cancel.TabIndex")));
			this.btnUserMgmt_Cancel.Text = resources.GetString("btnUserMgmt_Cancel.Text");
			this.btnUserMgmt_Cancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnUserMgmt_Cancel.TextAlign")));
			this.btnUserMgmt_Cancel.Visible = ((bool)(resources.GetObject("btnUserMgmt_Cancel.Visible")));
			this.btnUserMgmt_Cancel.Click += new System.EventHandler(this.btnUserMgmt_Cancel_Click);
			// 
			// hpUserMgmt
			// 
			this.hpUserMgmt.HelpNamespace = resources.GetString("hpUserMgmt.HelpNamespace");
			// 
			// sbUserMgmt_TotalUser
			// 
			this.sbUserMgmt_TotalUser.AccessibleDescription = resources.GetString("sbUserMgmt_TotalUser.AccessibleDescription");
			this.sbUserMgmt_TotalUser.AccessibleName = resources.GetString("sbUserMgmt_TotalUser.AccessibleName");
			this.sbUserMgmt_TotalUser.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("sbUserMgmt_TotalUser.Anchor")));
			this.sbUserMgmt_TotalUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sbUserMgmt_TotalUser.BackgroundImage")));
			this.sbUserMgmt_TotalUser.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("sbUserMgmt_TotalUser.Dock")));
			this.sbUserMgmt_TotalUser.Enabled = ((bool)(resources.GetObject("sbUserMgmt_TotalUser.Enabled")));
			this.sbUserMgmt_TotalUser.Font = ((System.Drawing.Font)(resources.GetObject("sbUserMgmt_TotalUser.Font")));
			this.hpUserMgmt.SetHelpKeyword(this.sbUserMgmt_TotalUser, resources.GetString("sbUserMgmt_TotalUser.HelpKeyword"));
			this.hpUserMgmt.SetHelpNavigator(this.sbUserMgmt_TotalUser, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("sbUserMgmt_TotalUser.HelpNavigator"))));
			this.hpUserMgmt.SetHelpString(this.sbUserMgmt_TotalUser, resources.GetString("sbUserMgmt_TotalUser.HelpString"));
			this.sbUserMgmt_TotalUser.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("sbUserMgmt_TotalUser.ImeMode")));
			this.sbUserMgmt_TotalUser.Location = ((System.Drawing.Point)(resources.GetObject("sbUserMgmt_TotalUser.Location")));
			this.sbUserMgmt_TotalUser.Name = "sbUserMgmt_TotalUser";
			this.sbUserMgmt_TotalUser.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("sbUserMgmt_TotalUser.RightToLeft")));
			this.hpUserMgmt.SetShowHelp(this.sbUserMgmt_TotalUser, ((bool)(resources.GetObject("sbUserMgmt_TotalUser.ShowHelp"))));
			this.sbUserMgmt_TotalUser.Size = ((System.Drawing.Size)(resources.GetObject("sbUserMgmt_TotalUser.Size")));
			this.sbUserMgmt_TotalUser.TabIndex = ((int)(resources.GetObject("sbUserMgmt_TotalUser.TabIndex")));
			this.sbUserMgmt_TotalUser.Text = resources.GetString("sbUserMgmt_TotalUser.Text");
			this.sbUserMgmt_TotalUser.Visible = ((bool)(resources.GetObject("sbUserMgmt_TotalUser.Visible")));
			// 
			// btnUserMgmt_Help
			// 
			this.btnUserMgmt_Help.AccessibleDescription = resources.GetString("btnUserMgmt_Help.AccessibleDescription");
			this.btnUserMgmt_Help.AccessibleName = resources.GetString("btnUserMgmt_Help.AccessibleName");
			this.btnUserMgmt_Help.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnUserMgmt_Help.Anchor")));
			this.btnUserMgmt_Help.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUserMgmt_Help.BackgroundImage")));
			this.btnUserMgmt_Help.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnUserMgmt_Help.Dock")));
			this.btnUserMgmt_Help.Enabled = ((bool)(resources.GetObject("btnUserMgmt_Help.Enabled")));
			this.btnUserMgmt_Help.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnUserMgmt_Help.FlatStyle")));
			this.btnUserMgmt_Help.Font = ((System.Drawing.Font)(resources.GetObject("btnUserMgmt_Help.Font")));
			this.hpUserMgmt.SetHelpKeyword(this.btnUserMgmt_Help, resources.GetString("btnUserMgmt_Help.HelpKeyword"));
			this.hpUserMgmt.SetHelpNavigator(this.btnUserMgmt_Help, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnUserMgmt_Help.HelpNavigator"))));
			this.hpUserMgmt.SetHelpString(this.btnUserMgmt_Help, resources.GetString("btnUserMgmt_Help.HelpString"));
			this.btnUserMgmt_Help.Image = ((System.Drawing.Image)(resources.GetObject("btnUserMgmt_Help.Image")));
			this.btnUserMgmt_Help.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnUserMgmt_Help.ImageAlign")));
			this.btnUserMgmt_Help.ImageIndex = ((int)(resources.GetObject("btnUserMgmt_Help.ImageIndex")));
			this.btnUserMgmt_Help.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnUserMgmt_Help.ImeMode")));
			this.btnUserMgmt_Help.Location = ((System.Drawing.Point)(resources.GetObject("btnUserMgmt_Help.Location")));
			this.btnUserMgmt_Help.Name = "btnUserMgmt_Help";
			this.btnUserMgmt_Help.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnUserMgmt_Help.RightToLeft")));
			this.hpUserMgmt.SetShowHelp(this.btnUserMgmt_Help, ((bool)(resources.GetObject("btnUserMgmt_Help.ShowHelp"))));
			this.btnUserMgmt_Help.Size = ((System.Drawing.Size)(resources.GetObject("btnUserMgmt_Help.Size")));
			this.btnUserMgmt_Help.TabIndex = ((int)(resources.GetObject("btnUserMgmt_Help.TabIndex")));
			this.btnUserMgmt_Help.Text = resources.GetString("btnUserMgmt_Help.Text");
			this.btnUserMgmt_Help.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnUserMgmt_Help.TextAlign")));
			this.btnUserMgmt_Help.Visible = ((bool)(resources.GetObject("btnUserMgmt_Help.Visible")));
			// 
			// UserManagementForm
			// 
			this.AcceptButton = this.btnUserMgmt_Add;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.btnUserMgmt_Cancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.btnUserMgmt_Help);
			this.Controls.Add(this.sbUserMgmt_TotalUser);
			this.Controls.Add(this.btnUserMgmt_Cancel);
			this.Controls.Add(this.btnUserMgmt_Delete);
			this.Controls.Add(this.btnUserMgmt_Edit);
			this.Controls.Add(this.btnUserMgmt_Add);
			this.Controls.Add(this.lvUserMgmt_DisplayUserInfo);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.hpUserMgmt.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.hpUserMgmt.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.hpUserMgmt.SetHelpString(this, resources.GetString("$this.HelpString"));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "UserManagementForm";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.hpUserMgmt.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.UserManagementForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Called once per column, in column order, so each context menu item's Index equals the
		/// index of the column it hides or shows.
		/// </summary>
		private void AddMenu(string strMenuName)
		{
			// The field is overwritten on each call, so after Load it refers only to the last
			// column's item. The earlier items live on only in the context menu.
			_userListMenuItem		= new MenuItem(strMenuName);
			_userListMenuItem.Checked= true;
			_userListMenuItem.Click += new System.EventHandler(_userListMenuItem_Click);
			_userListViewColContext.MenuItems.Add(_userListMenuItem);

			// Its handler uses the item's Index both as a column index and as a position in the
			// column context menu.
			_userListArrangeByMenuItem			= new MenuItem(strMenuName);
			_userListArrangeByMenuItem.Click	+= new System.EventHandler(_userListArrangeByMenuItem_Click);
		}

		#region  Layout Properties
		private ClassList.ListViewColumnSorter lvwColumnSorter					= null;
		/// <summary>
		/// Never assigned in this class, so Dispose finds it null.
		/// </summary>
		private System.ComponentModel.Container components						= null;


		/// <summary>
		/// The culture is set before any resource lookups so that the column headers and menu texts
		/// use it.
		/// </summary>
		private void UserManagementForm_Load(object sender, System.EventArgs e)
		{  			
			// Receives the logged-in user's data below but is not shown from here.
			UserDataForm			UserInfodataform	= new UserDataForm();
			// Repeated in the Edit and Delete handlers, so those lookups use the same culture.
			Thread.CurrentThread.CurrentUICulture		= new System.Globalization.CultureInfo(ClassList.CommonConstants.CURRENTCULTURE);
			lvUserMgmt_DisplayUserInfo.Items.Clear();
			// Columns and menu items are rebuilt from scratch. Both must be added in the same
			// order for the Index mapping used by the menu handlers.
			lvUserMgmt_DisplayUserInfo.Columns.Clear();
			// Column headers appear only in Details view, so this must hold before columns are
			// added.
			lvUserMgmt_DisplayUserInfo.View							= View.Details;

			lvUserMgmt_DisplayUserInfo.Columns.Add(resources.GetString("strName"),100,HorizontalAlignment.Center);
			AddMenu(resources.GetString("strName"));
			
			lvUserMgmt_DisplayUserInfo.Columns.Add(resources.GetString("strType"),100,HorizontalAlignment.Center);
			AddMenu(resources.GetString("strType"));
			
			lvUserMgmt_DisplayUserInfo.Columns.Add(resources.GetString("strAccessLevel"),100,HorizontalAlignment.Center);           
			AddMenu(resources.GetString("strAccessLevel"));
		
			lvUserMgmt_DisplayUserInfo.Columns.Add(resources.GetString("strAdditionalRights"),100,HorizontalAlignment.Center); 						
			AddMenu(resources.GetString("strAdditionalRights"));
			
			// DisplayUserInfo raises the get-user event for ValidUser itself, so the access-level
			// filter has the logged-in user's data.
			DisplayUserInfo();

			//Request the information of the valid user
			this._editGetUserHandler.Invoke(this,ValidUser);
			// The get-user event is raised again, so _userdata is refreshed for ValidUser just
			// before the admin test.
			UserInfodataform.userformdataproperty = _userdata;

			//Check whether the currently logged in user is an admin user or not
			//if the user is not an admin user then the Add, Edit and Delete buttons are disabled.
			if(_userdata._userID == 0)
			{				
				// A logged-in user ID of 0 is the only case treated as administrator. Every other
				// ID leaves Add, Edit and Delete disabled until a row click changes Edit.
				this.AdminUser = true;
				btnUserMgmt_Add.Enabled=true;
				btnUserMgmt_Edit.Enabled=true;
				btnUserMgmt_Delete.Enabled=true;
			}
			else
			{
				this.AdminUser = false;
				btnUserMgmt_Add.Enabled=false;
				btnUserMgmt_Edit.Enabled=false;
				btnUserMgmt_Delete.Enabled=false;
			}		
		}

		/// <summary>
		/// Clicking the same column again flips between ascending and descending. Any other column
		/// starts ascending. The sorter is attached to the list view only here, so the list keeps
		/// insertion order until a header is first clicked.
		/// </summary>
		private void lvUserMgmt_DisplayUserInfo_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// sender is the list view that raised the event, so lvwSource and
			// lvUserMgmt_DisplayUserInfo are the same control here.
			ListView lvwSource = (ListView)sender;
			if (e.Column == lvwColumnSorter.SortColumn)
			{
				// Same column. Switch the sort order.
				if (lvwColumnSorter.Order == SortOrder.Ascending)
					lvwColumnSorter.Order = SortOrder.Descending;
				else
					lvwColumnSorter.Order = SortOrder.Ascending;
			}
			else
			{
				// New column. Sort ascending.
				lvwColumnSorter.SortColumn = e.Column;
				lvwColumnSorter.Order = SortOrder.Ascending;
			}
			// Sort.
			lvwSource.Sort();
			// Set the ListViewItemSorter property to the column sorter.
			this.lvUserMgmt_DisplayUserInfo.ListViewItemSorter = lvwColumnSorter;
		}	
		#endregion

		#region EVENT PROCEDURE: ADD, EDIT, DELETE, CANCEL
		//EVENT PROCEDURE: To Add a new user
		private void btnUserMgmt_Add_Click(object sender, System.EventArgs e)
		{			
			// AddEditSelectionFlag true puts the shared UserDataForm into add mode.
			UserDataForm			UserInfodataform	= new UserDataForm();			
			UserInfodataform.AddEditSelectionFlag		= true;
			// Passes the same ArrayList object, so the dialog sees the host's current names.
			UserInfodataform.UserNameList				= UserName;
			// The new ID is the last ID in UserIDList plus one. For example, if the list ends in
			// 7, the new ID is 8. The list must not be empty, and its last entry must be the
			// highest ID for the result to be new.
			UserInfodataform.UserID						= (int)UserIDList[UserIDList.Count - 1] + 1;
			// Each user the dialog adds (it may add several before it closes) is raised at once.
			UserInfodataform._addUser += delegate(ClassList.CommonConstants.UserData pUser)
			{
				//Raise the event to add the new user
				this._addUserHandler.Invoke(pUser,this);
				// Re-reads the property in case the host's handler replaced the list object while
				// adding.
				UserInfodataform.UserNameList			= UserName;
				// The next offered ID follows the user just added. If the added user got 8, the
				// dialog next offers 9.
				UserInfodataform.UserID					= pUser._userID + 1;
			};
			// Modal call: DisplayUserInfo below runs only after the dialog closes.
			UserInfodataform.ShowDialog();
			DisplayUserInfo();                            					
		}

		//EVENT PROCEDURE: To Edit an existing user
		private void btnUserMgmt_Edit_Click(object sender, System.EventArgs e)
		{			 
			// ValidUser is passed so the dialog knows which entry belongs to the logged-in user.
			UserDataForm			UserInfodataform		= new UserDataForm();
			UserInfodataform.ValidUser						= ValidUser;
			Thread.CurrentThread.CurrentUICulture			= new System.Globalization.CultureInfo(ClassList.CommonConstants.CURRENTCULTURE);
			UserInfodataform.AddEditSelectionFlag			= false;
			try
			{
				// FocusedItem is null when no row has focus. The resulting exception is caught
				// below, and the list is simply refreshed.
				string strUserName = lvUserMgmt_DisplayUserInfo.FocusedItem.Text;
				// Rows with empty text are ignored. Only the list refresh after the try block
				// runs.
				if(strUserName.Length != 0)
				{					
					//Raise the event to get the user information
					_editGetUserHandler.Invoke(this,strUserName);
					// Relies on the get-user handler having written the selected user's data into
					// UserData during the call just above.
					UserInfodataform.userformdataproperty		= _userdata;
					UserInfodataform.UserNameList				= UserName;
					UserInfodataform.AdminUser					= AdminUser;
					UserInfodataform.SelectedUserName			= strUserName;
					// The dialog's save is forwarded unchanged to the host, with this form in
					// place of the dialog as the last argument.
					UserInfodataform._editsetUser += delegate(string pUserName, ClassList.CommonConstants.UserData puserData, UserDataForm pForm)
					{
						//Raise the event to set the user information
						_editSetUserHandler.Invoke(pUserName,puserData,this);
					};
					UserInfodataform.ShowDialog();
			
					//Check whether Ok/Cancel Button was pressed
					if(UserInfodataform.OnOkCancel)
					{
						// Keeps ValidUser in step when the logged-in user renames their own entry.
						// Otherwise later self-edit checks and the access-level filter would look
						// up the old name.
						if(strUserName == ValidUser)
							ValidUser = UserInfodataform.EditedName;
					}
				}
			}
			catch(Exception)
			{
			}
			// The list is redrawn even after a failure or cancel, so it reflects the host's
			// current lists.
			DisplayUserInfo();
		}

		private void btnUserMgmt_Delete_Click(object sender, System.EventArgs e)
		{
			// Set before the confirmation text is read from resources.
			Thread.CurrentThread.CurrentUICulture			= new System.Globalization.CultureInfo(ClassList.CommonConstants.CURRENTCULTURE);
			try
			{
				// A null FocusedItem throws here and is swallowed by the catch below.
				string strUserName = lvUserMgmt_DisplayUserInfo.FocusedItem.Text;
				// The prompt is built as strDeleteUser, then the user name, then
				// strDeleteUserQuestion.
				if(strUserName.Length != 0)
				{
					//Display the delete confirmation message
					DialogResult strDelete = MessageBox.Show(this,resources.GetString("strDeleteUser")+strUserName+resources.GetString("strDeleteUserQuestion"),resources.GetString("strConfirmationDeleteuser"),MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				
					// Only Yes raises the delete event. No leaves the host's lists untouched.
					if(strDelete == DialogResult.Yes)
					{
						//Raise the event to delete the user
						_deleteUserHandler.Invoke(strUserName,this);
					}
				}
			}
			catch(Exception)
			{

			}
			// Runs whether or not a user was deleted.
			DisplayUserInfo();
		}

		//EVENT PROCEDURE: To Close
		private void btnUserMgmt_Cancel_Click(object sender, System.EventArgs e)
		{
			// Ends the form. Because this button is also the CancelButton with
			// DialogResult.Cancel, Esc has the same effect.
			Close();
		}
		#endregion

		#region EVENT PROCEDURE: MOUSEENTER, MOUSELEAVE, USERLISTMENUITEM, USERLISTARRANGEBYMENUITEM, USERLISTVIEW CLICK
		/// <summary>
		/// The column context menu is detached while the pointer is over the list and reattached
		/// when it leaves.
		/// </summary>
		private void lvUserMgmt_DisplayUserInfo_MouseEnter(object sender, System.EventArgs e)
		{
			lvUserMgmt_DisplayUserInfo.ContextMenu = null;            
		}

		private void lvUserMgmt_DisplayUserInfo_MouseLeave(object sender, System.EventArgs e)
		{
			// Restores the menu built in Load, which holds one checked item per column.
			lvUserMgmt_DisplayUserInfo.ContextMenu = _userListViewColContext;
		}

		/// <summary>
		/// The clicked item's Index doubles as a column index, which holds because AddMenu runs
		/// once per column in the same order.
		/// </summary>
		private void _userListMenuItem_Click(object sender, System.EventArgs e)
		{
			if(((MenuItem)sender).Checked)
			{
				((MenuItem)sender).Checked = false;
				// A width of 0 hides the column. Unchecking again restores the width of 100 used
				// in Load.
				lvUserMgmt_DisplayUserInfo.Columns[((MenuItem)sender).Index].Width = 0;                
			}
			else
			{
				((MenuItem)sender).Checked = true;                
				lvUserMgmt_DisplayUserInfo.Columns[((MenuItem)sender).Index].Width = 100;              
			}
		}
		
		/// <summary>
		/// Same column toggle as the context-menu handler, but it also sets the context-menu item
		/// at the same Index, so both menus agree on which columns are visible.
		/// </summary>
		private void _userListArrangeByMenuItem_Click(object sender, System.EventArgs e)
		{
			if(((MenuItem)sender).Checked)
			{
				// Keeps the matching item in the column context menu in the same checked state as
				// this item.
				_userListViewColContext.MenuItems[((MenuItem)sender).Index].Checked = false;
				((MenuItem)sender).Checked													= false;
				lvUserMgmt_DisplayUserInfo.Columns[((MenuItem)sender).Index].Width			= 0;                
			}
			else
			{
				_userListViewColContext.MenuItems[((MenuItem)sender).Index].Checked = true;
				((MenuItem)sender).Checked													= true;
				lvUserMgmt_DisplayUserInfo.Columns[((MenuItem)sender).Index].Width			= 100;              
			}
		}

		//EVENT PROCEDURE: To Select the user listview and to Enable Edit and Delete buttons
		private void lvUserMgmt_DisplayUserInfo_Click(object sender, System.EventArgs e)
		{
			// FocusedItem.Text is the user-name cell, because the name is the first value of each
			// row.
			UserDataForm			UserInfodataform		= new UserDataForm();
			// FocusedItem is null if the click lands on no row, and this line has no exception
			// handling.
			string strUserName								= lvUserMgmt_DisplayUserInfo.FocusedItem.Text;			

			//Based on the administrator privilege the Edit and Delete control will be enabled/disable
			//Raise the event to get the user information
			this._editGetUserHandler.Invoke(this,strUserName);			
			// _userdata now holds the clicked user, since the handler was invoked with that name
			// just above.
			UserInfodataform.userformdataproperty = _userdata;
			if(AdminUser)
			{
				btnUserMgmt_Edit.Enabled = true;
			
				// Example: an admin clicking the ID 0 row can edit it but not delete it. Clicking
				// any other row enables both buttons.
				if(_userdata._userID == 0)
					btnUserMgmt_Delete.Enabled = false;
				else
					btnUserMgmt_Delete.Enabled = true;
			}
			else
			{				
				btnUserMgmt_Delete.Enabled = false;
				// Non-admins may edit only their own row and can never delete.
				if(strUserName == ValidUser)
					btnUserMgmt_Edit.Enabled = true;
				else
					btnUserMgmt_Edit.Enabled = false;
			}
		}
		#endregion

		#region PROPERTY

		/// <summary>
		/// DisplayUserInfo treats this list's length as the user count and indexes the other lists
		/// by the same position.
		/// </summary>
		public ArrayList UserName
		{
			get
			{
				return _username;
			}
			set
			{
				_username = value;
			}
		}

		public ArrayList UserType
		{
			get
			{
				return _usertype;
			}
			set
			{
				_usertype = value;
			}
		}
		/// <summary>
		/// Each entry must convert to a byte, because DisplayUserInfo compares it with the
		/// logged-in user's level through Convert.ToByte.
		/// </summary>
		public ArrayList UserAccessLevel
		{
			get
			{
				return _userAccessLevel;
			}
			set
			{
				_userAccessLevel = value;
			}
		}
		/// <summary>
		/// Each entry is cast to byte[] in DisplayUserInfo, so any other type throws there.
		/// </summary>
		public ArrayList UserAdditionalRights
		{
			get
			{
				return _userAdditionalRights;
			}
			set
			{
				_userAdditionalRights = value;
			}
		}			
		/// <summary>
		/// Get-user handlers receive this form and are expected to write the looked-up user here,
		/// because the form reads _userdata right after raising the event.
		/// </summary>
		public ClassList.CommonConstants.UserData UserData
		{
			get
			{
				return _userdata;
			}
			set
			{
				_userdata = value;
			}
		}
		/// <summary>
		/// Set in Load from the ID 0 test and read by row clicks and the Edit dialog.
		/// </summary>
		public bool AdminUser
		{
			get
			{
				return _userAdminUser;
			}
			set
			{
				_userAdminUser = value;
			}
		}
		/// <summary>
		/// The logged-in user's name. The form sends it to the get-user event to find the access
		/// level and admin status, and Edit updates it after a self-rename.
		/// </summary>
		public string ValidUser
		{
			get
			{
				return _userValidUser;
			}
			set
			{
				_userValidUser = value;
			}
		}
		/// <summary>
		/// Holds user IDs in the same order as the other lists. The Add button derives the next ID
		/// from its last entry.
		/// </summary>
		public ArrayList UserIDList
		{
			get
			{
				return _userUserIDList;
			}
			set
			{
				_userUserIDList = value;
			}
		}
		#endregion

		#region Properties
		private System.Windows.Forms.Button btnUserMgmt_Add;
		private System.Windows.Forms.Button btnUserMgmt_Edit;
		private System.Windows.Forms.Button btnUserMgmt_Delete;
		private System.Windows.Forms.Button btnUserMgmt_Cancel;		
		private System.Windows.Forms.ListView	 lvUserMgmt_DisplayUserInfo;
		private System.Windows.Forms.HelpProvider hpUserMgmt;
		/// <summary>
		/// These fields back the public properties and hold whatever references the host assigns.
		/// </summary>
		private System.Collections.ArrayList _username;
		private System.Collections.ArrayList _usertype;
		private System.Collections.ArrayList _userAccessLevel;
		private System.Collections.ArrayList _userAdditionalRights;
		private ClassList.CommonConstants.UserData _userdata;
		private bool						 _userAdminUser					= false;
		/// <summary>
		/// Starts empty, so until the host sets it, no row matches the self-edit check in the row
		/// click handler.
		/// </summary>
		private string						 _userValidUser					= "";
		private ContextMenu					 _userListViewColContext;
		private MenuItem					 _userListMenuItem;
		private MenuItem					 _userListArrangeByMenuItem;		
		private ResourceManager				 resources = null;
		private StatusBar sbUserMgmt_TotalUser;
		private Button btnUserMgmt_Help;
		private System.Collections.ArrayList _userUserIDList;
		/// <summary>
		/// The events are raised with Invoke and no null check, so the host must subscribe to each
		/// one before the form is shown.
		/// </summary>
		private event AddUser _addUserHandler;
		/// <summary>
		/// Receives the data the add dialog produced, together with this form, so the handler can
		/// update the form's lists.
		/// </summary>
		public delegate void AddUser(ClassList.CommonConstants.UserData puserData, UserManagementForm pusermanagement);
		public event AddUser _addUser
		{
			add
			{
				_addUserHandler += value;
			}
			remove
			{
				_addUserHandler -= value;
			}
		}

		private event EditGetUser _editGetUserHandler;
		/// <summary>
		/// The handler is expected to look up pUserName and store the result through
		/// pusermanagement.UserData.
		/// </summary>
		public delegate void EditGetUser(UserManagementForm pusermanagement, string pUserName);
		public event EditGetUser _editgetUser
		{
			add
			{
				_editGetUserHandler += value;
			}
			remove
			{
				_editGetUserHandler -= value;
			}
		}
		
		private event EditSetUser _editSetUserHandler;        
		/// <summary>
		/// pUserName is the name before editing, and puserData carries the edited values.
		/// </summary>
		public delegate void EditSetUser(string pUserName, ClassList.CommonConstants.UserData puserData, UserManagementForm pusermanagement);
        public event EditSetUser _editsetUser
        {
			add
			{
				_editSetUserHandler += value;
			}
			remove
			{
				_editSetUserHandler -= value;
			}
		}
		private event DeleteUser _deleteUserHandler;
		/// <summary>
		/// Called only after the user confirms with Yes, with the name taken from the focused row.
		/// </summary>
		public delegate void DeleteUser(string pUserName, UserManagementForm pusermanagement);
		public event DeleteUser _deleteUser
		{
			add
			{
				_deleteUserHandler += value;
			}
			remove
			{
				_deleteUserHandler -= value;
			}
		}
		#endregion			
		
	}
}
