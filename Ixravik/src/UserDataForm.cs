/*
 * Collects one user's account data in a dialog that works in add or edit mode, chosen through
 * AddEditSelectionFlag before the form is shown. The caller also sets the stored record, the user
 * id, the admin flag, the previously selected name and the list of existing names through the
 * properties. Load then fills the controls and enables or disables them by mode and admin flag.
 * Each text box's Validating handler records a pass or fail flag; the OK handler rechecks
 * duplicate names, then either shows the first warning for a failed flag or copies the controls
 * into the record and passes it on through the add or edit event. Telephone numbers are kept as
 * one string of three fixed-width parts, split on load and rebuilt on save.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using ClassList;

namespace Ixravik
{
	public class UserDataForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Raised on a successful add with the record filled from the controls; it is raised only
		/// when a handler is attached.
		/// </summary>
		public delegate void AddUser(ClassList.CommonConstants.UserData AddUserData);
		public event AddUser _addUser;
		/// <summary>
		/// Raised on a successful edit with the name the user had before editing
		/// (SelectedUserName), the updated record and this form.
		/// </summary>
		public delegate void EditSetUser(string pUserName,ClassList.CommonConstants.UserData puserData,UserDataForm pusrDataForm);
		public event EditSetUser _editsetUser;
		public delegate System.Collections.ArrayList GetUserNameList();
		public event GetUserNameList _getUserNameList;
		public delegate System.Collections.ArrayList GetUserIdList();
		public event GetUserIdList _getUserIdList;
		private System.Windows.Forms.Button btnUserInfo_Cancel;
		private System.Windows.Forms.Button btnUserInfo_OK;
		private System.Windows.Forms.HelpProvider hpUserInfo;
		/// <summary>
		/// Stored password of the edited user, copied from the record in Load. The old-password box
		/// is checked against it, and it is kept on save when no new password is entered. In add
		/// mode Load leaves it unset.
		/// </summary>
		private string strPassword;
		/// <summary>
		/// The record the dialog reads from in edit mode and writes into on OK; both the add and
		/// edit events pass this same field.
		/// </summary>
		private ClassList.CommonConstants.UserData userfrmdata;
		private UserManagementForm umfrm;
		/// <summary>
		/// Existing user names supplied through UserNameList; both duplicate-name checks compare
		/// the name box against each entry.
		/// </summary>
		private System.Collections.ArrayList _usernameList;
		private System.Windows.Forms.GroupBox grpbxUserInfo_PersonalInfo;
		private System.Windows.Forms.ComboBox cmbUserInfo_SecretQ;
		private System.Windows.Forms.Label lblUserInfo_NameReq;
		private System.Windows.Forms.TextBox tbxUserInfo_ChangePass;
		private System.Windows.Forms.TextBox tbxUserInfo_Answer;
		private System.Windows.Forms.TextBox tbxUserInfo_ReenterPass;
		private System.Windows.Forms.TextBox tbxUserInfo_TelephoneNumCity;
		private System.Windows.Forms.TextBox tbxUserInfo_TelePhoneNumState;
		private System.Windows.Forms.TextBox tbxUserInfo_TelephoneNumCountry;
		private System.Windows.Forms.TextBox tbxUserInfo_EMailID;
		private System.Windows.Forms.TextBox tbxUserInfo_Password;
		private System.Windows.Forms.TextBox tbxUserInfo_Description;
		private System.Windows.Forms.TextBox tbxUserInfo_Name;
		private System.Windows.Forms.Label lblUserInfo_ChangePass;
		private System.Windows.Forms.Label lblUserInfo_Answer;
		private System.Windows.Forms.Label lblUserInfo_SecretQ;
		private System.Windows.Forms.Label lblUserInfo_ReenterPass;
		private System.Windows.Forms.Label lblUserInfo_TelePhoneNumState;
		private System.Windows.Forms.Label lblUserInfo_TelePhoneNumCountry;
		private System.Windows.Forms.Label lblUserInfo_TelephoneNum;
		private System.Windows.Forms.Label lblUserInfo_EMailID;
		private System.Windows.Forms.Label lblUserInfo_Password;
		private System.Windows.Forms.Label lblUserInfo_Description;
		private System.Windows.Forms.Label lblUserInfo_Name;
		private System.Windows.Forms.GroupBox grpbxUserInfo_AdministrativeRights;
		private System.Windows.Forms.Label lblUserInfo_UserType;
		private System.Windows.Forms.ComboBox cmbUserInfo_UserType;
		private System.Windows.Forms.NumericUpDown nudUserInfo_AccessLevel;
		private System.Windows.Forms.Label lblUserInfo_AccessLevel;
		private System.Windows.Forms.GroupBox grpbxUserInfo_AdditionalRights;
		private System.Windows.Forms.CheckBox cbxUserInfo_Configure;
		private System.Windows.Forms.CheckBox cbxUserInfo_Execute;
		private System.Windows.Forms.CheckBox cbxUserInfo_PermToCreateNewProject;
		private System.Windows.Forms.CheckBox cbxUserInfo_PermToConfLadderLogic;
		private System.Windows.Forms.CheckBox cbxUserInfo_PermToUpload;
		private System.Windows.Forms.CheckBox cbxUserInfo_PermToDownload;
		private System.Windows.Forms.Button btnUserInfo_Help;
		/// <summary>
		/// Looks up help strings, captions, warning texts and secret questions by key for this
		/// form's type.
		/// </summary>
		private System.Resources.ResourceManager resource;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Each validation flag holds the result of the latest Validating run for its field. They
		/// start true, so a field the user never leaves counts as valid.
		/// </summary>
		private bool bNameValidation = true;
		private bool bCountryCodeValidation = true;
		private bool bStateCodeValidation = true;
		private bool bTelephoneValidation = true;
		private bool bDescValidation = true;
		private bool bPwdValidation = true;
		private bool bRePwdValidation = true;
		private bool bEmailValidation = true;
		private bool bAnswerValidation = true;
		private bool bChangePwdValidation = true;
		/// <summary>
		/// In edit mode this decides whether rights and the name can be changed and whether the old
		/// password is prefilled; the user type handler reads it as well.
		/// </summary>
		private bool _userdataAdminUser = true;
		/// <summary>
		/// Id of the user being edited. Id 0 is special: Load leaves its type unselected and OK
		/// saves its type as 2.
		/// </summary>
		private int _userUserID = 0;
		private string _userDataValidUser = "";
		/// <summary>
		/// true means add mode, false means edit mode.
		/// </summary>
		private bool _userDataAddEditSelectionFlag = true;
		/// <summary>
		/// Set true just before the record is handed out on OK and false on Cancel, so the caller
		/// can tell which button closed the form.
		/// </summary>
		private bool _userDataOnOkCancel = false;
		/// <summary>
		/// Fifteen-character telephone string that TelephoneNumberConcat builds right before it is
		/// copied into the record.
		/// </summary>
		private string strTelephoneNum = "";
		private string _userDataFormSelectedUserName = "";
		/// <summary>
		/// false when the last duplicate check found the name box's text in the name list.
		/// </summary>
		private bool _userDataDuplicateUserNameValidation = true;
		
		/// <summary>
		/// Builds the controls, then creates the record and an empty name list so the properties
		/// have objects to return before the caller replaces them.
		/// </summary>
		public UserDataForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			umfrm = new UserManagementForm();
			userfrmdata = new ClassList.CommonConstants.UserData();
			_usernameList = new ArrayList();

			//display help string in the associated help provider for each controls in the user info form.
			resource = new ResourceManager(typeof(UserDataForm));
			
			hpUserInfo.SetShowHelp(btnUserInfo_OK,true);
			hpUserInfo.SetHelpString(btnUserInfo_OK,resource.GetString("strOKHelpString"));
			
			hpUserInfo.SetShowHelp(btnUserInfo_Cancel,true);
			hpUserInfo.SetHelpString(btnUserInfo_Cancel,resource.GetString("strCancelHelpString"));
			
			hpUserInfo.SetShowHelp(btnUserInfo_Help,true);
			hpUserInfo.SetHelpString(btnUserInfo_Help,resource.GetString("strHelpHelpString"));
			
			// A label and its input get the same resource key, so the same help text appears
			// whichever of the pair is asked for help.
			hpUserInfo.SetShowHelp(tbxUserInfo_Name,true);
			hpUserInfo.SetHelpString(tbxUserInfo_Name,resource.GetString("strNameHelpString"));
			
			hpUserInfo.SetShowHelp(lblUserInfo_Name,true);
			hpUserInfo.SetHelpString(lblUserInfo_Name,resource.GetString("strNameHelpString"));
			
			hpUserInfo.SetShowHelp(tbxUserInfo_Description,true);
			hpUserInfo.SetHelpString(tbxUserInfo_Description,resource.GetString("strDescHelpString"));
			
			hpUserInfo.SetShowHelp(lblUserInfo_Description,true);
			hpUserInfo.SetHelpString(lblUserInfo_Description,resource.GetString("strDescHelpString"));
			
			hpUserInfo.SetShowHelp(tbxUserInfo_ChangePass,true);
			hpUserInfo.SetHelpString(tbxUserInfo_ChangePass,resource.GetString("strChangePwdHelpString"));
			
			hpUserInfo.SetShowHelp(lblUserInfo_ChangePass,true);
			hpUserInfo.SetHelpString(lblUserInfo_ChangePass,resource.GetString("strChangePwdHelpString"));
			
			hpUserInfo.SetShowHelp(tbxUserInfo_Password,true);
			hpUserInfo.SetHelpString(tbxUserInfo_Password,resource.GetString("strPwdHelpString"));
			
			hpUserInfo.SetShowHelp(lblUserInfo_Password,true);
			hpUserInfo.SetHelpString(lblUserInfo_Password,resource.GetString("strPwdHelpString"));
			
			hpUserInfo.SetShowHelp(tbxUserInfo_ReenterPass,true);
			hpUserInfo.SetHelpString(tbxUserInfo_ReenterPass,resource.GetString("strRePwdHelpString"));
			
			hpUserInfo.SetShowHelp(lblUserInfo_ReenterPass,true);
			hpUserInfo.SetHelpString(lblUserInfo_ReenterPass,resource.GetString("strRePwdHelpString"));
			
			hpUserInfo.SetShowHelp(tbxUserInfo_EMailID,true);
			hpUserInfo.SetHelpString(tbxUserInfo_EMailID,resource.GetString("strEmailIDHelpString"));
			
			hpUserInfo.SetShowHelp(lblUserInfo_EMailID,true);
			hpUserInfo.SetHelpString(lblUserInfo_EMailID,resource.GetString("strEmailIDHelpString"));
			
			hpUserInfo.SetShowHelp(tbxUserInfo_TelephoneNumCountry,true);
			hpUserInfo.SetHelpString(tbxUserInfo_TelephoneNumCountry,resource.GetString("strTelephoneCountryHelpString"));
			
			hpUserInfo.SetShowHelp(tbxUserInfo_TelePhoneNumState,true);
			hpUserInfo.SetHelpString(tbxUserInfo_TelePhoneNumState,resource.GetString("strTelephoneStateHelpString"));

			hpUserInfo.SetShowHelp(tbxUserInfo_TelephoneNumCity,true);
			hpUserInfo.SetHelpString(tbxUserInfo_TelephoneNumCity,resource.GetString("strTelephoneHelpString"));
			
			hpUserInfo.SetShowHelp(cmbUserInfo_SecretQ,true);
			hpUserInfo.SetHelpString(cmbUserInfo_SecretQ,resource.GetString("strSecretQHelpString"));
			
			hpUserInfo.SetShowHelp(lblUserInfo_SecretQ,true);
			hpUserInfo.SetHelpString(lblUserInfo_SecretQ,resource.GetString("strSecretQHelpString"));
			
			hpUserInfo.SetShowHelp(tbxUserInfo_Answer,true);
			hpUserInfo.SetHelpString(tbxUserInfo_Answer,resource.GetString("strAnswerHelpString"));
			
			hpUserInfo.SetShowHelp(lblUserInfo_Answer,true);
			hpUserInfo.SetHelpString(lblUserInfo_Answer,resource.GetString("strAnswerHelpString"));
			
			hpUserInfo.SetShowHelp(cmbUserInfo_UserType,true);
			hpUserInfo.SetHelpString(cmbUserInfo_UserType,resource.GetString("sstrUserTypeHelpString"));
			
			hpUserInfo.SetShowHelp(lblUserInfo_UserType,true);
			hpUserInfo.SetHelpString(lblUserInfo_UserType,resource.GetString("sstrUserTypeHelpString"));
			
			hpUserInfo.SetShowHelp(nudUserInfo_AccessLevel,true);
			hpUserInfo.SetHelpString(nudUserInfo_AccessLevel,resource.GetString("strAccessLevelHelpString"));
			
			hpUserInfo.SetShowHelp(lblUserInfo_AccessLevel,true);
			hpUserInfo.SetHelpString(lblUserInfo_AccessLevel,resource.GetString("strAccessLevelHelpString"));
			
			hpUserInfo.SetShowHelp(cbxUserInfo_Configure,true);
			hpUserInfo.SetHelpString(cbxUserInfo_Configure,resource.GetString("strConfigureHelpString"));
			
			hpUserInfo.SetShowHelp(cbxUserInfo_Execute,true);
			hpUserInfo.SetHelpString(cbxUserInfo_Execute,resource.GetString("strExecuteHelpString"));
			
			hpUserInfo.SetShowHelp(cbxUserInfo_PermToUpload,true);
			hpUserInfo.SetHelpString(cbxUserInfo_PermToUpload,resource.GetString("strUploadHelpString"));
			
			hpUserInfo.SetShowHelp(cbxUserInfo_PermToDownload,true);
			hpUserInfo.SetHelpString(cbxUserInfo_PermToDownload,resource.GetString("strDownloadHelpString"));
			
			hpUserInfo.SetShowHelp(cbxUserInfo_PermToConfLadderLogic,true);
			hpUserInfo.SetHelpString(cbxUserInfo_PermToConfLadderLogic,resource.GetString("strConfigureLadderLogicHelpString"));
			
			hpUserInfo.SetShowHelp(cbxUserInfo_PermToCreateNewProject,true);
			hpUserInfo.SetHelpString(cbxUserInfo_PermToCreateNewProject,resource.GetString("strCreateNewProjectHelpString"));
			
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's component container is released here when disposing is true; the
			// base class disposes the controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDataForm));
			this.btnUserInfo_Cancel = new System.Windows.Forms.Button();
			this.btnUserInfo_OK = new System.Windows.Forms.Button();
			this.hpUserInfo = new System.Windows.Forms.HelpProvider();
			this.grpbxUserInfo_PersonalInfo = new System.Windows.Forms.GroupBox();
			this.cmbUserInfo_SecretQ = new System.Windows.Forms.ComboBox();
			this.lblUserInfo_NameReq = new System.Windows.Forms.Label();
			this.tbxUserInfo_ChangePass = new System.Windows.Forms.TextBox();
			this.tbxUserInfo_Answer = new System.Windows.Forms.TextBox();
			this.tbxUserInfo_ReenterPass = new System.Windows.Forms.TextBox();
			this.tbxUserInfo_TelephoneNumCity = new System.Windows.Forms.TextBox();
			this.tbxUserInfo_TelePhoneNumState = new System.Windows.Forms.TextBox();
			this.tbxUserInfo_TelephoneNumCountry = new System.Windows.Forms.TextBox();
			this.tbxUserInfo_EMailID = new System.Windows.Forms.TextBox();
			this.tbxUserInfo_Password = new System.Windows.Forms.TextBox();
			this.tbxUserInfo_Description = new System.Windows.Forms.TextBox();
			this.tbxUserInfo_Name = new System.Windows.Forms.TextBox();
			this.lblUserInfo_ChangePass = new System.Windows.Forms.Label();
			this.lblUserInfo_Answer = new System.Windows.Forms.Label();
			this.lblUserInfo_SecretQ = new System.Windows.Forms.Label();
			this.lblUserInfo_ReenterPass = new System.Windows.Forms.Label();
			this.lblUserInfo_TelePhoneNumState = new System.Windows.Forms.Label();
			this.lblUserInfo_TelePhoneNumCountry = new System.Windows.Forms.Label();
			this.lblUserInfo_TelephoneNum = new System.Windows.Forms.Label();
			this.lblUserInfo_EMailID = new System.Windows.Forms.Label();
			this.lblUserInfo_Password = new System.Windows.Forms.Label();
			this.lblUserInfo_Description = new System.Windows.Forms.Label();
			this.lblUserInfo_Name = new System.Windows.Forms.Label();
			this.grpbxUserInfo_AdministrativeRights = new System.Windows.Forms.GroupBox();
			this.grpbxUserInfo_AdditionalRights = new System.Windows.Forms.GroupBox();
			this.cbxUserInfo_PermToCreateNewProject = new System.Windows.Forms.CheckBox();
			this.cbxUserInfo_PermToConfLadderLogic = new System.Windows.Forms.CheckBox();
			this.cbxUserInfo_PermToUpload = new System.Windows.Forms.CheckBox();
			this.cbxUserInfo_PermToDownload = new System.Windows.Forms.CheckBox();
			this.cbxUserInfo_Execute = new System.Windows.Forms.CheckBox();
			this.cbxUserInfo_Configure = new System.Windows.Forms.CheckBox();
			this.nudUserInfo_AccessLevel = new System.Windows.Forms.NumericUpDown();
			this.lblUserInfo_AccessLevel = new System.Windows.Forms.Label();
			this.cmbUserInfo_UserType = new System.Windows.Forms.ComboBox();
			this.lblUserInfo_UserType = new System.Windows.Forms.Label();
			this.btnUserInfo_Help = new System.Windows.Forms.Button();
			this.grpbxUserInfo_PersonalInfo.SuspendLayout();
			this.grpbxUserInfo_AdministrativeRights.SuspendLayout();
			this.grpbxUserInfo_AdditionalRights.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudUserInfo_AccessLevel)).BeginInit();
			this.SuspendLayout();
			// 
			// btnUserInfo_Cancel
			// 
			this.btnUserInfo_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnUserInfo_Cancel, "btnUserInfo_Cancel");
			this.btnUserInfo_Cancel.Name = "btnUserInfo_Cancel";
			this.hpUserInfo.SetShowHelp(this.btnUserInfo_Cancel, ((bool)(resources.GetObject("btnUserInfo_Cancel.ShowHelp"))));
			this.btnUserInfo_Cancel.Click += new System.EventHandler(this.btnUserInfo_Cancel_Click);
			// 
			// btnUserInfo_OK
			// 
			resources.ApplyResources(this.btnUserInfo_OK, "btnUserInfo_OK");
			this.btnUserInfo_OK.Name = "btnUserInfo_OK";
			this.hpUserInfo.SetShowHelp(this.btnUserInfo_OK, ((bool)(resources.GetObject("btnUserInfo_OK.ShowHelp"))));
			this.btnUserInfo_OK.Click += new System.EventHandler(this.btnUserInfo_OK_Click);
			// 
			// grpbxUserInfo_PersonalInfo
			// 
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.cmbUserInfo_SecretQ);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.lblUserInfo_NameReq);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.tbxUserInfo_ChangePass);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.tbxUserInfo_Answer);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.tbxUserInfo_ReenterPass);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.tbxUserInfo_TelephoneNumCity);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.tbxUserInfo_TelePhoneNumState);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.tbxUserInfo_TelephoneNumCountry);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.tbxUserInfo_EMailID);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.tbxUserInfo_Password);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.tbxUserInfo_Description);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.tbxUserInfo_Name);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.lblUserInfo_ChangePass);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.lblUserInfo_Answer);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.lblUserInfo_SecretQ);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.lblUserInfo_ReenterPass);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.lblUserInfo_TelePhoneNumState);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.lblUserInfo_TelePhoneNumCountry);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.lblUserInfo_TelephoneNum);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.lblUserInfo_EMailID);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.lblUserInfo_Password);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.lblUserInfo_Description);
			this.grpbxUserInfo_PersonalInfo.Controls.Add(this.lblUserInfo_Name);
			this.grpbxUserInfo_PersonalInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.grpbxUserInfo_PersonalInfo, "grpbxUserInfo_PersonalInfo");
			this.grpbxUserInfo_PersonalInfo.Name = "grpbxUserInfo_PersonalInfo";
			this.hpUserInfo.SetShowHelp(this.grpbxUserInfo_PersonalInfo, ((bool)(resources.GetObject("grpbxUserInfo_PersonalInfo.ShowHelp"))));
			this.grpbxUserInfo_PersonalInfo.TabStop = false;
			// 
			// cmbUserInfo_SecretQ
			// 
			this.cmbUserInfo_SecretQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbUserInfo_SecretQ, "cmbUserInfo_SecretQ");
			this.cmbUserInfo_SecretQ.Name = "cmbUserInfo_SecretQ";
			this.hpUserInfo.SetShowHelp(this.cmbUserInfo_SecretQ, ((bool)(resources.GetObject("cmbUserInfo_SecretQ.ShowHelp"))));
			// 
			// lblUserInfo_NameReq
			// 
			resources.ApplyResources(this.lblUserInfo_NameReq, "lblUserInfo_NameReq");
			this.lblUserInfo_NameReq.ForeColor = System.Drawing.Color.Black;
			this.lblUserInfo_NameReq.Name = "lblUserInfo_NameReq";
			this.hpUserInfo.SetShowHelp(this.lblUserInfo_NameReq, ((bool)(resources.GetObject("lblUserInfo_NameReq.ShowHelp"))));
			// 
			// tbxUserInfo_ChangePass
			// 
			resources.ApplyResources(this.tbxUserInfo_ChangePass, "tbxUserInfo_ChangePass");
			this.tbxUserInfo_ChangePass.Name = "tbxUserInfo_ChangePass";
			this.hpUserInfo.SetShowHelp(this.tbxUserInfo_ChangePass, ((bool)(resources.GetObject("tbxUserInfo_ChangePass.ShowHelp"))));
			this.tbxUserInfo_ChangePass.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUserInfo_ChangePass_Validating);
			// 
			// tbxUserInfo_Answer
			// 
			resources.ApplyResources(this.tbxUserInfo_Answer, "tbxUserInfo_Answer");
			this.tbxUserInfo_Answer.Name = "tbxUserInfo_Answer";
			this.hpUserInfo.SetShowHelp(this.tbxUserInfo_Answer, ((bool)(resources.GetObject("tbxUserInfo_Answer.ShowHelp"))));
			this.tbxUserInfo_Answer.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUserInfo_Answer_Validating);
			// 
			// tbxUserInfo_ReenterPass
			// 
			resources.ApplyResources(this.tbxUserInfo_ReenterPass, "tbxUserInfo_ReenterPass");
			this.tbxUserInfo_ReenterPass.Name = "tbxUserInfo_ReenterPass";
			this.hpUserInfo.SetShowHelp(this.tbxUserInfo_ReenterPass, ((bool)(resources.GetObject("tbxUserInfo_ReenterPass.ShowHelp"))));
			this.tbxUserInfo_ReenterPass.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUserInfo_ReenterPass_Validating);
			// 
			// tbxUserInfo_TelephoneNumCity
			// 
			resources.ApplyResources(this.tbxUserInfo_TelephoneNumCity, "tbxUserInfo_TelephoneNumCity");
			this.tbxUserInfo_TelephoneNumCity.Name = "tbxUserInfo_TelephoneNumCity";
			this.hpUserInfo.SetShowHelp(this.tbxUserInfo_TelephoneNumCity, ((bool)(resources.GetObject("tbxUserInfo_TelephoneNumCity.ShowHelp"))));
			this.tbxUserInfo_TelephoneNumCity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUserInfo_TelephoneNumCountry_KeyPress);
			this.tbxUserInfo_TelephoneNumCity.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUserInfo_TelephoneNumCity_Validating);
			// 
			// tbxUserInfo_TelePhoneNumState
			// 
			resources.ApplyResources(this.tbxUserInfo_TelePhoneNumState, "tbxUserInfo_TelePhoneNumState");
			this.tbxUserInfo_TelePhoneNumState.Name = "tbxUserInfo_TelePhoneNumState";
			this.hpUserInfo.SetShowHelp(this.tbxUserInfo_TelePhoneNumState, ((bool)(resources.GetObject("tbxUserInfo_TelePhoneNumState.ShowHelp"))));
			this.tbxUserInfo_TelePhoneNumState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUserInfo_TelephoneNumCountry_KeyPress);
			this.tbxUserInfo_TelePhoneNumState.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUserInfo_TelePhoneNumState_Validating);
			// 
			// tbxUserInfo_TelephoneNumCountry
			// 
			resources.ApplyResources(this.tbxUserInfo_TelephoneNumCountry, "tbxUserInfo_TelephoneNumCountry");
			this.tbxUserInfo_TelephoneNumCountry.Name = "tbxUserInfo_TelephoneNumCountry";
			this.hpUserInfo.SetShowHelp(this.tbxUserInfo_TelephoneNumCountry, ((bool)(resources.GetObject("tbxUserInfo_TelephoneNumCountry.ShowHelp"))));
			this.tbxUserInfo_TelephoneNumCountry.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUserInfo_TelephoneNumCountry_KeyPress);
			this.tbxUserInfo_TelephoneNumCountry.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUserInfo_TelephoneNumCountry_Validating);
			// 
			// tbxUserInfo_EMailID
			// 
			resources.ApplyResources(this.tbxUserInfo_EMailID, "tbxUserInfo_EMailID");
			this.tbxUserInfo_EMailID.Name = "tbxUserInfo_EMailID";
			this.hpUserInfo.SetShowHelp(this.tbxUserInfo_EMailID, ((bool)(resources.GetObject("tbxUserInfo_EMailID.ShowHelp"))));
			this.tbxUserInfo_EMailID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUserInfo_EMailID_KeyPress);
			this.tbxUserInfo_EMailID.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUserInfo_EMailID_Validating);
			// 
			// tbxUserInfo_Password
			// 
			resources.ApplyResources(this.tbxUserInfo_Password, "tbxUserInfo_Password");
			this.tbxUserInfo_Password.Name = "tbxUserInfo_Password";
			this.hpUserInfo.SetShowHelp(this.tbxUserInfo_Password, ((bool)(resources.GetObject("tbxUserInfo_Password.ShowHelp"))));
			this.tbxUserInfo_Password.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUserInfo_Password_Validating);
			// 
			// tbxUserInfo_Description
			// 
			resources.ApplyResources(this.tbxUserInfo_Description, "tbxUserInfo_Description");
			this.tbxUserInfo_Description.Name = "tbxUserInfo_Description";
			this.hpUserInfo.SetShowHelp(this.tbxUserInfo_Description, ((bool)(resources.GetObject("tbxUserInfo_Description.ShowHelp"))));
			this.tbxUserInfo_Description.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUserInfo_Description_Validating);
			// 
			// tbxUserInfo_Name
			// 
			resources.ApplyResources(this.tbxUserInfo_Name, "tbxUserInfo_Name");
			this.tbxUserInfo_Name.Name = "tbxUserInfo_Name";
			this.hpUserInfo.SetShowHelp(this.tbxUserInfo_Name, ((bool)(resources.GetObject("tbxUserInfo_Name.ShowHelp"))));
			this.tbxUserInfo_Name.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUserInfo_Name_Validating);
			// 
			// lblUserInfo_ChangePass
			// 
			resources.ApplyResources(this.lblUserInfo_ChangePass, "lblUserInfo_ChangePass");
			this.lblUserInfo_ChangePass.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblUserInfo_ChangePass.Name = "lblUserInfo_ChangePass";
			this.hpUserInfo.SetShowHelp(this.lblUserInfo_ChangePass, ((bool)(resources.GetObject("lblUserInfo_ChangePass.ShowHelp"))));
			// 
			// lblUserInfo_Answer
			// 
			this.lblUserInfo_Answer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblUserInfo_Answer, "lblUserInfo_Answer");
			this.lblUserInfo_Answer.Name = "lblUserInfo_Answer";
			this.hpUserInfo.SetShowHelp(this.lblUserInfo_Answer, ((bool)(resources.GetObject("lblUserInfo_Answer.ShowHelp"))));
			// 
			// lblUserInfo_SecretQ
			// 
			this.lblUserInfo_SecretQ.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblUserInfo_SecretQ, "lblUserInfo_SecretQ");
			this.lblUserInfo_SecretQ.Name = "lblUserInfo_SecretQ";
			this.hpUserInfo.SetShowHelp(this.lblUserInfo_SecretQ, ((bool)(resources.GetObject("lblUserInfo_SecretQ.ShowHelp"))));
			// 
			// lblUserInfo_ReenterPass
			// 
			this.lblUserInfo_ReenterPass.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblUserInfo_ReenterPass, "lblUserInfo_ReenterPass");
			this.lblUserInfo_ReenterPass.Name = "lblUserInfo_ReenterPass";
			this.hpUserInfo.SetShowHelp(this.lblUserInfo_ReenterPass, ((bool)(resources.GetObject("lblUserInfo_ReenterPass.ShowHelp"))));
			// 
			// lblUserInfo_TelePhoneNumState
			// 
			resources.ApplyResources(this.lblUserInfo_TelePhoneNumState, "lblUserInfo_TelePhoneNumState");
			this.lblUserInfo_TelePhoneNumState.Name = "lblUserInfo_TelePhoneNumState";
			this.hpUserInfo.SetShowHelp(this.lblUserInfo_TelePhoneNumState, ((bool)(resources.GetObject("lblUserInfo_TelePhoneNumState.ShowHelp"))));
			// 
			// lblUserInfo_TelePhoneNumCountry
			// 
			resources.ApplyResources(this.lblUserInfo_TelePhoneNumCountry, "lblUserInfo_TelePhoneNumCountry");
			this.lblUserInfo_TelePhoneNumCountry.Name = "lblUserInfo_TelePhoneNumCountry";
			this.hpUserInfo.SetShowHelp(this.lblUserInfo_TelePhoneNumCountry, ((bool)(resources.GetObject("lblUserInfo_TelePhoneNumCountry.ShowHelp"))));
			// 
			// lblUserInfo_TelephoneNum
			// 
			this.lblUserInfo_TelephoneNum.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblUserInfo_TelephoneNum, "lblUserInfo_TelephoneNum");
			this.lblUserInfo_TelephoneNum.Name = "lblUserInfo_TelephoneNum";
			this.hpUserInfo.SetShowHelp(this.lblUserInfo_TelephoneNum, ((bool)(resources.GetObject("lblUserInfo_TelephoneNum.ShowHelp"))));
			// 
			// lblUserInfo_EMailID
			// 
			this.lblUserInfo_EMailID.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblUserInfo_EMailID, "lblUserInfo_EMailID");
			this.lblUserInfo_EMailID.Name = "lblUserInfo_EMailID";
			this.hpUserInfo.SetShowHelp(this.lblUserInfo_EMailID, ((bool)(resources.GetObject("lblUserInfo_EMailID.ShowHelp"))));
			// 
			// lblUserInfo_Password
			// 
			this.lblUserInfo_Password.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblUserInfo_Password, "lblUserInfo_Password");
			this.lblUserInfo_Password.Name = "lblUserInfo_Password";
			this.hpUserInfo.SetShowHelp(this.lblUserInfo_Password, ((bool)(resources.GetObject("lblUserInfo_Password.ShowHelp"))));
			// 
			// lblUserInfo_Description
			// 
			this.lblUserInfo_Description.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblUserInfo_Description, "lblUserInfo_Description");
			this.lblUserInfo_Description.Name = "lblUserInfo_Description";
			this.hpUserInfo.SetShowHelp(this.lblUserInfo_Description, ((bool)(resources.GetObject("lblUserInfo_Description.ShowHelp"))));
			// 
			// lblUserInfo_Name
			// 
			this.lblUserInfo_Name.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblUserInfo_Name, "lblUserInfo_Name");
			this.lblUserInfo_Name.Name = "lblUserInfo_Name";
			this.hpUserInfo.SetShowHelp(this.lblUserInfo_Name, ((bool)(resources.GetObject("lblUserInfo_Name.ShowHelp"))));
			// 
			// grpbxUserInfo_AdministrativeRights
			// 
			this.grpbxUserInfo_AdministrativeRights.Controls.Add(this.grpbxUserInfo_AdditionalRights);
			this.grpbxUserInfo_AdministrativeRights.Controls.Add(this.nudUserInfo_AccessLevel);
			this.grpbxUserInfo_AdministrativeRights.Controls.Add(this.lblUserInfo_AccessLevel);
			this.grpbxUserInfo_AdministrativeRights.Controls.Add(this.cmbUserInfo_UserType);
			this.grpbxUserInfo_AdministrativeRights.Controls.Add(this.lblUserInfo_UserType);
			this.grpbxUserInfo_AdministrativeRights.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.grpbxUserInfo_AdministrativeRights, "grpbxUserInfo_AdministrativeRights");
			this.grpbxUserInfo_AdministrativeRights.Name = "grpbxUserInfo_AdministrativeRights";
			this.hpUserInfo.SetShowHelp(this.grpbxUserInfo_AdministrativeRights, ((bool)(resources.GetObject("grpbxUserInfo_AdministrativeRights.ShowHelp"))));
			this.grpbxUserInfo_AdministrativeRights.TabStop = false;
			// 
			// grpbxUserInfo_AdditionalRights
			// 
			this.grpbxUserInfo_AdditionalRights.Controls.Add(this.cbxUserInfo_PermToCreateNewProject);
			this.grpbxUserInfo_AdditionalRights.Controls.Add(this.cbxUserInfo_PermToConfLadderLogic);
			this.grpbxUserInfo_AdditionalRights.Controls.Add(this.cbxUserInfo_PermToUpload);
			this.grpbxUserInfo_AdditionalRights.Controls.Add(this.cbxUserInfo_PermToDownload);
			this.grpbxUserInfo_AdditionalRights.Controls.Add(this.cbxUserInfo_Execute);
			this.grpbxUserInfo_AdditionalRights.Controls.Add(this.cbxUserInfo_Configure);
			this.grpbxUserInfo_AdditionalRights.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.grpbxUserInfo_AdditionalRights, "grpbxUserInfo_AdditionalRights");
			this.grpbxUserInfo_AdditionalRights.Name = "grpbxUserInfo_AdditionalRights";
			this.hpUserInfo.SetShowHelp(this.grpbxUserInfo_AdditionalRights, ((bool)(resources.GetObject("grpbxUserInfo_AdditionalRights.ShowHelp"))));
			this.grpbxUserInfo_AdditionalRights.TabStop = false;
			// 
			// cbxUserInfo_PermToCreateNewProject
			// 
			this.cbxUserInfo_PermToCreateNewProject.Checked = true;
			this.cbxUserInfo_PermToCreateNewProject.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.cbxUserInfo_PermToCreateNewProject, "cbxUserInfo_PermToCreateNewProject");
			this.cbxUserInfo_PermToCreateNewProject.Name = "cbxUserInfo_PermToCreateNewProject";
			this.hpUserInfo.SetShowHelp(this.cbxUserInfo_PermToCreateNewProject, ((bool)(resources.GetObject("cbxUserInfo_PermToCreateNewProject.ShowHelp"))));
			// 
			// cbxUserInfo_PermToConfLadderLogic
			// 
			resources.ApplyResources(this.cbxUserInfo_PermToConfLadderLogic, "cbxUserInfo_PermToConfLadderLogic");
			this.cbxUserInfo_PermToConfLadderLogic.Name = "cbxUserInfo_PermToConfLadderLogic";
			this.hpUserInfo.SetShowHelp(this.cbxUserInfo_PermToConfLadderLogic, ((bool)(resources.GetObject("cbxUserInfo_PermToConfLadderLogic.ShowHelp"))));
			// 
			// cbxUserInfo_PermToUpload
			// 
			resources.ApplyResources(this.cbxUserInfo_PermToUpload, "cbxUserInfo_PermToUpload");
			this.cbxUserInfo_PermToUpload.Name = "cbxUserInfo_PermToUpload";
			this.hpUserInfo.SetShowHelp(this.cbxUserInfo_PermToUpload, ((bool)(resources.GetObject("cbxUserInfo_PermToUpload.ShowHelp"))));
			// 
			// cbxUserInfo_PermToDownload
			// 
			this.cbxUserInfo_PermToDownload.Checked = true;
			this.cbxUserInfo_PermToDownload.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.cbxUserInfo_PermToDownload, "cbxUserInfo_PermToDownload");
			this.cbxUserInfo_PermToDownload.Name = "cbxUserInfo_PermToDownload";
			this.hpUserInfo.SetShowHelp(this.cbxUserInfo_PermToDownload, ((bool)(resources.GetObject("cbxUserInfo_PermToDownload.ShowHelp"))));
			// 
			// cbxUserInfo_Execute
			// 
			this.cbxUserInfo_Execute.Checked = true;
			this.cbxUserInfo_Execute.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.cbxUserInfo_Execute, "cbxUserInfo_Execute");
			this.cbxUserInfo_Execute.Name = "cbxUserInfo_Execute";
			this.hpUserInfo.SetShowHelp(this.cbxUserInfo_Execute, ((bool)(resources.GetObject("cbxUserInfo_Execute.ShowHelp"))));
			// 
			// cbxUserInfo_Configure
			// 
			this.cbxUserInfo_Configure.Checked = true;
			this.cbxUserInfo_Configure.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.cbxUserInfo_Configure, "cbxUserInfo_Configure");
			this.cbxUserInfo_Configure.Name = "cbxUserInfo_Configure";
			this.hpUserInfo.SetShowHelp(this.cbxUserInfo_Configure, ((bool)(resources.GetObject("cbxUserInfo_Configure.ShowHelp"))));
			// 
			// nudUserInfo_AccessLevel
			// 
			resources.ApplyResources(this.nudUserInfo_AccessLevel, "nudUserInfo_AccessLevel");
			this.nudUserInfo_AccessLevel.Maximum = new decimal(new int[] {
																				 255,
																				 0,
																				 0,
																				 0});
			this.nudUserInfo_AccessLevel.Name = "nudUserInfo_AccessLevel";
			this.hpUserInfo.SetShowHelp(this.nudUserInfo_AccessLevel, ((bool)(resources.GetObject("nudUserInfo_AccessLevel.ShowHelp"))));
			// 
			// lblUserInfo_AccessLevel
			// 
			this.lblUserInfo_AccessLevel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblUserInfo_AccessLevel, "lblUserInfo_AccessLevel");
			this.lblUserInfo_AccessLevel.Name = "lblUserInfo_AccessLevel";
			this.hpUserInfo.SetShowHelp(this.lblUserInfo_AccessLevel, ((bool)(resources.GetObject("lblUserInfo_AccessLevel.ShowHelp"))));
			// 
			// cmbUserInfo_UserType
			// 
			this.cmbUserInfo_UserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbUserInfo_UserType, "cmbUserInfo_UserType");
			this.cmbUserInfo_UserType.Items.AddRange(new object[] {
																	  resources.GetString("cmbUserInfo_UserType.Items"),
																	  resources.GetString("cmbUserInfo_UserType.Items1")});
			this.cmbUserInfo_UserType.Name = "cmbUserInfo_UserType";
			this.hpUserInfo.SetShowHelp(this.cmbUserInfo_UserType, ((bool)(resources.GetObject("cmbUserInfo_UserType.ShowHelp"))));
			this.cmbUserInfo_UserType.SelectedIndexChanged += new System.EventHandler(this.cmbUserInfo_UserType_SelectedIndexChanged);
			// 
			// lblUserInfo_UserType
			// 
			this.lblUserInfo_UserType.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblUserInfo_UserType, "lblUserInfo_UserType");
			this.lblUserInfo_UserType.Name = "lblUserInfo_UserType";
			this.hpUserInfo.SetShowHelp(this.lblUserInfo_UserType, ((bool)(resources.GetObject("lblUserInfo_UserType.ShowHelp"))));
			// 
			// btnUserInfo_Help
			// 
			resources.ApplyResources(this.btnUserInfo_Help, "btnUserInfo_Help");
			this.btnUserInfo_Help.Name = "btnUserInfo_Help";
			this.hpUserInfo.SetShowHelp(this.btnUserInfo_Help, ((bool)(resources.GetObject("btnUserInfo_Help.ShowHelp"))));
			// 
			// UserDataForm
			// 
			this.AcceptButton = this.btnUserInfo_OK;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnUserInfo_Cancel;
			this.Controls.Add(this.btnUserInfo_Help);
			this.Controls.Add(this.grpbxUserInfo_AdministrativeRights);
			this.Controls.Add(this.grpbxUserInfo_PersonalInfo);
			this.Controls.Add(this.btnUserInfo_Cancel);
			this.Controls.Add(this.btnUserInfo_OK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UserDataForm";
			this.hpUserInfo.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.UserDataForm_Load);
			this.grpbxUserInfo_PersonalInfo.ResumeLayout(false);
			this.grpbxUserInfo_PersonalInfo.PerformLayout();
			this.grpbxUserInfo_AdministrativeRights.ResumeLayout(false);
			this.grpbxUserInfo_AdditionalRights.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudUserInfo_AccessLevel)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Load runs once per form instance, when it is first shown, so AddEditSelectionFlag,
		/// AdminUser, UserID, UserNameList and userformdataproperty must all be set before Show or
		/// ShowDialog.
		/// </summary>
		private void UserDataForm_Load(object sender, System.EventArgs e)
		{//load event of the form, initial loading of form takes place here.
			//Add secret questions  to the combo after getting from the resource.
			cmbUserInfo_SecretQ.Items.Add(resource.GetString("strSecterQuestion1"));
			cmbUserInfo_SecretQ.Items.Add(resource.GetString("strSecterQuestion2"));
			cmbUserInfo_SecretQ.Items.Add(resource.GetString("strSecterQuestion3"));
			cmbUserInfo_SecretQ.Items.Add(resource.GetString("strSecterQuestion4"));
			cmbUserInfo_SecretQ.Items.Add(resource.GetString("strSecterQuestion5"));
			cmbUserInfo_SecretQ.Items.Add(resource.GetString("strSecterQuestion6"));
			if(_userDataAddEditSelectionFlag)
			{//if true then Add new user, verify users rights 
				grpbxUserInfo_AdditionalRights.Enabled = true;
				grpbxUserInfo_AdministrativeRights.Enabled = true;
				grpbxUserInfo_PersonalInfo.Enabled = true;
				
				lblUserInfo_ChangePass.Enabled = false;
				tbxUserInfo_ChangePass.Enabled = false;
				this.Text = resource.GetString("strUserInformation");
				lblUserInfo_ChangePass.Text = resource.GetString("strChangePassword");
				lblUserInfo_Password.Text = resource.GetString("strPassword");
				// Selecting type index 0 raises SelectedIndexChanged, which checks and locks
				// Configure; the question list starts on its first entry.
				cmbUserInfo_UserType.SelectedIndex = 0;
				cmbUserInfo_SecretQ.SelectedIndex = 0;
			}
			else
			{//If false then verify the selected user is valid to edit by veryfying the users rigths
				this.Text = resource.GetString("strEditUserInformation");
				lblUserInfo_ChangePass.Text = resource.GetString("strOldPassword");
				lblUserInfo_Password.Text = resource.GetString("strNewPassword");
				// The stored telephone string is split at fixed offsets: 3 country characters, 4
				// state characters, then 8 city characters, so it must be at least 15 characters
				// long. Leading '*' characters are trimmed from each part; for example
				// "**1**2212345678" gives "1", "22" and "12345678".
				string Telephonenum = userfrmdata._userTelephone;
				string countrynum = Telephonenum.Substring(0,3);
				string statenum = Telephonenum.Substring(3,4);
				string citynum = Telephonenum.Substring(7,8);
				char[] cttr={'*'};
				countrynum = countrynum.TrimStart(cttr);
				statenum =   statenum.TrimStart(cttr);   
				citynum =    citynum.TrimStart(cttr);
				
				_userUserID = userfrmdata._userID;
				tbxUserInfo_Name.Text = userfrmdata._userName;
				tbxUserInfo_Description.Text = userfrmdata._userDescription;
				strPassword = userfrmdata._userPassword;
				tbxUserInfo_Password.Text = strPassword;
				tbxUserInfo_ReenterPass.Text = strPassword;
				// Admins get the stored password prefilled in the old-password box, so the
				// old-password check passes without typing. Other users start with it empty and
				// must type the stored password there before a new one is saved.
				tbxUserInfo_ChangePass.Text = AdminUser ? strPassword : "";
				tbxUserInfo_EMailID.Text = userfrmdata._userEmail;
				tbxUserInfo_TelephoneNumCountry.Text = countrynum;
				tbxUserInfo_TelePhoneNumState.Text = statenum;
				tbxUserInfo_TelephoneNumCity.Text = citynum;
				cmbUserInfo_SecretQ.Text = userfrmdata._userSecretQuestion;
				tbxUserInfo_Answer.Text = userfrmdata._userAnswer;
				// The access level control allows 0 to 255, the range of the byte it is saved back
				// into.
				nudUserInfo_AccessLevel.Value = Convert.ToDecimal(userfrmdata._userAccessLevel);
				//the type is set first: its change handler checks the type's default rights, which the stored ones then replace.
				if(UserID == 0)cmbUserInfo_UserType.SelectedIndex = -1;
				else cmbUserInfo_UserType.SelectedIndex = userfrmdata._userType;
				cbxUserInfo_Configure.Checked = userfrmdata._userConfigure; 
				cbxUserInfo_Execute.Checked = userfrmdata._userExecute;
				cbxUserInfo_PermToDownload.Checked = userfrmdata._userPermToDownload;
				cbxUserInfo_PermToUpload.Checked = userfrmdata._userPermToUpload;
				cbxUserInfo_PermToConfLadderLogic.Checked = userfrmdata._userPermToConfLadderLogic;
				cbxUserInfo_PermToCreateNewProject.Checked = userfrmdata._userPermToCreateNewProject;
				// Admins can change every field. Other users keep the personal fields editable but
				// cannot change rights, access level, user type or their own name.
				if(AdminUser)
				{//Assign the user types Administrative user and Normal user to combobox.
					grpbxUserInfo_AdditionalRights.Enabled = true;
					grpbxUserInfo_AdministrativeRights.Enabled = true;
					grpbxUserInfo_PersonalInfo.Enabled = true;
					
					lblUserInfo_Name.Enabled = true;
					lblUserInfo_NameReq.Enabled = true;
					tbxUserInfo_Name.Enabled = true;
					lblUserInfo_Description.Enabled = true;
					tbxUserInfo_Description.Enabled = true;
					
					lblUserInfo_ChangePass.Enabled = true;
					tbxUserInfo_ChangePass.Enabled = true;
					lblUserInfo_Password.Enabled = true;
					tbxUserInfo_Password.Enabled = true;
					lblUserInfo_ReenterPass.Enabled = true;
					tbxUserInfo_ReenterPass.Enabled = true;
					
					lblUserInfo_EMailID.Enabled = true;
					tbxUserInfo_EMailID.Enabled = true;
					
					lblUserInfo_TelephoneNum.Enabled = true;
					lblUserInfo_TelePhoneNumCountry.Enabled = true;
					lblUserInfo_TelePhoneNumState.Enabled = true;
					tbxUserInfo_TelephoneNumCity.Enabled = true;
					tbxUserInfo_TelephoneNumCountry.Enabled = true;
					tbxUserInfo_TelePhoneNumState.Enabled = true;
					
					lblUserInfo_SecretQ.Enabled = true;
					cmbUserInfo_SecretQ.Enabled = true;
					lblUserInfo_Answer.Enabled = true;
					tbxUserInfo_Answer.Enabled = true;
				}
				else
				{//user rights enable/disable
					grpbxUserInfo_AdditionalRights.Enabled = false;
					grpbxUserInfo_AdministrativeRights.Enabled = false;
					grpbxUserInfo_PersonalInfo.Enabled = true;
					lblUserInfo_ChangePass.Enabled = true;
					tbxUserInfo_ChangePass.Enabled = true;
					lblUserInfo_Name.Enabled = false;
					lblUserInfo_NameReq.Enabled = false;
					tbxUserInfo_Name.Enabled = false;	
				}
			}
			// Resets the '@' counter. It is static, so it would otherwise carry over the count
			// from an earlier dialog.
			btAtTheRateCount = 0;
		}

		private void btnUserInfo_OK_Click(object sender, System.EventArgs e)
		{            //Event triggered when user clicked Ok button
			// Validating runs only when focus leaves a box, so the duplicate flag is refreshed
			// here against the current name text.
			IsUserNamePresent();//get the users list from application data depend on the validation function of the textbox.

			#region if then "Add User" opeartion
			if(_userDataAddEditSelectionFlag)
			{//User name validation


				// An empty name is caught before the flags are checked, because the name
				// validator's loop never runs on empty text and leaves bNameValidation unchanged.
				if(tbxUserInfo_Name.Text == "") 
				{//when user left name field blank
					MessageBox.Show(this.resource.GetString("strNotFilledReqInfo"),this.resource.GetString("strWarningCaption"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
				else if((! bNameValidation)||(! bChangePwdValidation)||(! bPwdValidation)||
					(! bRePwdValidation)||(!_userDataDuplicateUserNameValidation))
				{//when invalid user information enterted in the mandatory fields
					// Only the name, old-password, password, confirm and duplicate flags block
					// saving here. WarningMessages then reports the first failed flag in its own
					// order.
					WarningMessages();
				}
				else
				{//when valid user information enterted in the mandatory fields
					// Must run before the record is filled, because it pads the three telephone
					// boxes with leading zeros and builds strTelephoneNum from them.
					TelephoneNumberConcat();//form the telephone number by concatenating country code ,state code and the contact number portion.

					//User id is assigned by application. Last user id from the list is incremented 
					//by 1 to get a new user's id.
					ArrayList getids = new ArrayList();
					userfrmdata._userID = UserID;//the callers give the new user the last user id + 1

					userfrmdata._userName = tbxUserInfo_Name.Text;
					userfrmdata._userDescription = tbxUserInfo_Description.Text;
					userfrmdata._userPassword = tbxUserInfo_Password.Text;
					userfrmdata._userEmail = tbxUserInfo_EMailID.Text;
					userfrmdata._userTelephone = strTelephoneNum;
					userfrmdata._userSecretQuestion = cmbUserInfo_SecretQ.Text;
					userfrmdata._userAnswer = tbxUserInfo_Answer.Text;
					// The byte conversions fit: the access level's maximum is 255, and the type
					// index is 0 or 1, because the list has two items, Load selects the first in
					// add mode and the DropDownList style keeps a selection.
					userfrmdata._userAccessLevel = Convert.ToByte(nudUserInfo_AccessLevel.Value);
					userfrmdata._userType = Convert.ToByte(cmbUserInfo_UserType.SelectedIndex);
					userfrmdata._userConfigure = cbxUserInfo_Configure.Checked; 
					userfrmdata._userExecute = cbxUserInfo_Execute.Checked;
					userfrmdata._userPermToDownload = cbxUserInfo_PermToDownload.Checked;
					userfrmdata._userPermToUpload = cbxUserInfo_PermToUpload.Checked;
					userfrmdata._userPermToConfLadderLogic = cbxUserInfo_PermToConfLadderLogic.Checked;
					userfrmdata._userPermToCreateNewProject = cbxUserInfo_PermToCreateNewProject.Checked;
					// Set before the event is raised, so a handler reading OnOkCancel already sees
					// true.
					_userDataOnOkCancel = true;
					if (_addUser != null) _addUser.Invoke(userfrmdata);//Fires an event in Usermanagmentform to add users info to application data.
                    // Answering Yes to the "added" message keeps the form open for another user,
                    // with the entered values still in the boxes; answering No closes it.
                    if (!ShowCloseDialogueMessage(false))
                    {
                        Close();
                    }
				}
			}
			#endregion

            #region when edit is triggered, edit the users information
			else
			{
				// In edit mode the user's previous name (SelectedUserName) is allowed; this
				// replaces the result of the general check made at the start of the handler.
				IsUserNamePresentForEdit();//If the user name already exists
				// The password goes into the record before the flags are checked. The stored
				// password is kept unless both the new-password box and the old-password box have
				// text; for example, a filled old box with an empty new box keeps the stored
				// password.
				if (tbxUserInfo_Password.Text == "" || tbxUserInfo_ChangePass.Text == "")
				{
					userfrmdata._userPassword = strPassword;
				}
                else
                {
                    userfrmdata._userPassword = tbxUserInfo_Password.Text;
                }
                if ((!bNameValidation) || (!bChangePwdValidation) || (!bPwdValidation) ||
                    (!bRePwdValidation) || (!_userDataDuplicateUserNameValidation))
                {//If the user name already exists
                    WarningMessages();//triggers warning messages.
                }
				else
				{
					TelephoneNumberConcat();
					userfrmdata._userID = UserID;
					userfrmdata._userName = tbxUserInfo_Name.Text;
					userfrmdata._userDescription = tbxUserInfo_Description.Text;
					userfrmdata._userEmail = tbxUserInfo_EMailID.Text;
					userfrmdata._userTelephone = strTelephoneNum;
					userfrmdata._userSecretQuestion = cmbUserInfo_SecretQ.Text;
					userfrmdata._userAnswer = tbxUserInfo_Answer.Text;
					userfrmdata._userAccessLevel = Convert.ToByte(nudUserInfo_AccessLevel.Value);
					// The user with id 0 has no type selected in Load, so its type is written as 2
					// instead of a combo index.
					if(UserID == 0)
						userfrmdata._userType = 2; //Admin user's type is 2
					else	
						userfrmdata._userType = Convert.ToByte(cmbUserInfo_UserType.SelectedIndex);
					userfrmdata._userConfigure = cbxUserInfo_Configure.Checked; 
					userfrmdata._userExecute = cbxUserInfo_Execute.Checked;
					userfrmdata._userPermToDownload = cbxUserInfo_PermToDownload.Checked;
					userfrmdata._userPermToUpload = cbxUserInfo_PermToUpload.Checked;
					userfrmdata._userPermToConfLadderLogic = cbxUserInfo_PermToConfLadderLogic.Checked;
					userfrmdata._userPermToCreateNewProject = cbxUserInfo_PermToCreateNewProject.Checked;
					_userDataOnOkCancel = true;
					// The event is invoked directly, so an edit handler must be attached before OK
					// is pressed in edit mode.
					_editsetUser(_userDataFormSelectedUserName,userfrmdata,this);//Fires edit function in UserManagementform
                    //to edit the users info.
                    if (!ShowCloseDialogueMessage(true))
                    {
                        // ShowCloseDialogueMessage returns false for edits, so the form always
                        // closes after the success message.
                        Close();
                    }
				}
			}
			#endregion
		}

		private void btnUserInfo_Cancel_Click(object sender, System.EventArgs e)
		{//if user clicked cancel, close dialogueform without saving data. Set the property onokcancel false.
			// OnOkCancel false tells the caller nothing was saved; the button's DialogResult is
			// also Cancel.
			_userDataOnOkCancel = false;
			this.Close();
		}

		/// <summary>
		/// Index 0 forces Configure checked and locks it. Any other index, including -1, forces
		/// Execute checked and locked and clears Configure. The remaining box is editable in add
		/// mode, or when an admin edits a user whose id is not 0.
		/// </summary>
		private void cmbUserInfo_UserType_SelectedIndexChanged(object sender, System.EventArgs e)
		{//SelectedIndexChange event, consider the selcted index in the user type combo
		 //to set the permission rights to the added/edited user.
			if(cmbUserInfo_UserType.SelectedIndex == 0)
			{								
				cbxUserInfo_Configure.Checked = true;
				cbxUserInfo_Configure.Enabled = false;				
				if(_userDataAddEditSelectionFlag)
					cbxUserInfo_Execute.Enabled = true;
				else
					cbxUserInfo_Execute.Enabled = false;
				if(AdminUser && UserID!=0)
					cbxUserInfo_Execute.Enabled = true;				
			}
			else
			{
				cbxUserInfo_Execute.Checked = true;
				cbxUserInfo_Execute.Enabled = false;
				cbxUserInfo_Configure.Checked = false;
				if(_userDataAddEditSelectionFlag)
					cbxUserInfo_Configure.Enabled = true;
				else
					cbxUserInfo_Configure.Enabled = false;
				if(AdminUser && UserID!=0)
					cbxUserInfo_Configure.Enabled = true;
			}
		}

		/// <summary>
		/// Allowed characters are A–Z, a–z, 0–9, space, underscore and backspace (code 8), and the
		/// first character must be a letter. "Op_1" passes because every character is allowed and
		/// 'O' is a letter. "_op" fails on every pass because its first character is not a letter.
		/// "a-b" fails on '-' and the loop stops there.
		/// </summary>
		private void tbxUserInfo_Name_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{//validation of name field
			//checking weather the user name is already present in the name list.

			string OldUserName = tbxUserInfo_Name.Text;

			char[] oldChars = new char [tbxUserInfo_Name.Text.Length];
			tbxUserInfo_Name.Text.CopyTo(0, oldChars, 0, tbxUserInfo_Name.Text.Length);             
			for(int i = 0; i < tbxUserInfo_Name.Text.Length; i++)
			{//user defined validation,allows only Alphabets, numbers, whitespace and underscore.
				if(((oldChars[i]>(char)64) && (oldChars[i]<(char)91)) || 
					((oldChars[i]>(char)96) && (oldChars[i]<(char)123)) ||
					(oldChars[i] == (char)8) || (oldChars[i] == (char)32) ||
					((oldChars[i]>(char)47) && (oldChars[i]<(char)58)) ||
					(oldChars[i] == (char)95))
				{
					if(((oldChars[0]>(char)64) && (oldChars[0]<(char)91)) || 
						((oldChars[0]>(char)96) && (oldChars[0]<(char)123)) ) 
					{//User name must not allow numbers and underscore in the begining of name.
						bNameValidation = true; 
					}
					else
					{
						bNameValidation = false;
					}
				}
				else
				{
					bNameValidation = false;
					break;
				}
			}
			// Refreshes the duplicate flag against the name list as the box loses focus.
			IsUserNamePresent();
			if(!_userDataAddEditSelectionFlag)
			{
				if(tbxUserInfo_Name.Text == OldUserName)
				{
					bNameValidation = true;
				}
			}
		}

		/// <summary>
		/// Uses the same character set as the name but without the first-letter rule; an empty
		/// description leaves the flag unchanged.
		/// </summary>
		private void tbxUserInfo_Description_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			char[] oldChars = new char [tbxUserInfo_Description.Text.Length];
			tbxUserInfo_Description.Text.CopyTo(0, oldChars, 0, tbxUserInfo_Description.Text.Length);
			for(int i = 0; i < tbxUserInfo_Description.Text.Length; i++)
			{
				if(((oldChars[i]>(char)64) && (oldChars[i]<(char)91)) || 
					((oldChars[i]>(char)96) && (oldChars[i]<(char)123)) ||
					(oldChars[i] == (char)8) || (oldChars[i] == (char)32) || 
					((oldChars[i]>(char)47) && (oldChars[i]<(char)58)) ||
					(oldChars[i] == (char)95))
				{
					bDescValidation = true;
				}
				else
				{
					bDescValidation = false;
					break;
				}
			}
		}

		/// <summary>
		/// The old-password box passes when it is empty or equal to the stored password by
		/// String.CompareTo.
		/// </summary>
		private void tbxUserInfo_ChangePass_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(tbxUserInfo_ChangePass.Text.CompareTo(strPassword)==0 || tbxUserInfo_ChangePass.Text == "")                    
			{//if the existing password matches or is empty validation passes
				bChangePwdValidation = true;
			}
			else
			{
				bChangePwdValidation = false;
			}
		}

		/// <summary>
		/// Passwords may be at most 15 characters long, using only A–Z, a–z, 0–9 and underscore;
		/// unlike the name, spaces are refused. Length is checked first, so a 16-character password
		/// fails without being scanned.
		/// </summary>
		private void tbxUserInfo_Password_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(tbxUserInfo_Password.Text == null) tbxUserInfo_Password.Text = "";

			char[] oldChars = new char [tbxUserInfo_Password.Text.Length];
			tbxUserInfo_Password.Text.CopyTo(0, oldChars, 0, tbxUserInfo_Password.Text.Length);
			if(tbxUserInfo_Password.Text.Length > 15)
			{//if the password length exceeds more than 15 characters
				bPwdValidation = false;
			}
			else
			{
				for(int i = 0; i < tbxUserInfo_Password.Text.Length; i++)
				{//user defined validation,allows only Alphabets, numbers,and underscore.
					if(((oldChars[i]>(char)64) && (oldChars[i]<(char)91)) || 
						((oldChars[i]>(char)96) && (oldChars[i]<(char)123)) ||
						((oldChars[i]>(char)47) && (oldChars[i]<(char)58)) ||
						(oldChars[i] == (char)95))
					{
						bPwdValidation = true;
					}
					else
					{
						bPwdValidation = false;
						break;
					}
				}
			}
			//Confirm password textbox
			if(tbxUserInfo_Password.Text.CompareTo(tbxUserInfo_ReenterPass.Text)==0)
			{//if password and confirm password match.
				// The confirm comparison is repeated here, so editing the password after the
				// confirm box still updates bRePwdValidation.
				bRePwdValidation = true;
			}
			else
			{
				bRePwdValidation = false;
			}
		}

		private void tbxUserInfo_ReenterPass_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(tbxUserInfo_Password.Text == null) tbxUserInfo_Password.Text = "";
			// Only exact equality with the password box passes; two empty boxes count as a match.
			if(tbxUserInfo_Password.Text.CompareTo(tbxUserInfo_ReenterPass.Text)==0)
			{//if password and confirm password match.
				bRePwdValidation = true;
			}
			else
			{
				bRePwdValidation = false;
			}
		}

		private void tbxUserInfo_EMailID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Relies on btAtTheRateCount from typed keys: the box passes when exactly one '@' was
			// typed and the text neither starts nor ends with '@', or when the box is empty.
			if((btAtTheRateCount == 1 && !tbxUserInfo_EMailID.Text.StartsWith("@") && !tbxUserInfo_EMailID.Text.EndsWith("@")) || tbxUserInfo_EMailID.Text.Equals(""))
			{//validation of email, email address must contain @ character in between.
				bEmailValidation = true;
			}
			else
			{
				bEmailValidation = false;
			}
			bEmailValidation = true;
		}

		private void tbxUserInfo_EMailID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{//during key press event count number of @ the user entered in email text box.
			// Only keystrokes are counted, so deleting or pasting an '@' does not change the
			// count.
			if(e.KeyChar == '@') ++btAtTheRateCount;
		}
		
		private void tbxUserInfo_TelephoneNumCountry_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{//validation function for country code.

		}

		private void tbxUserInfo_TelePhoneNumState_Validating(object  sender,  System.ComponentModel.CancelEventArgs e)
		{//validation function to state code.
			
		}

		private void tbxUserInfo_TelephoneNumCity_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{//validation of telephone textbox.
			
		}

		/// <summary>
		/// The answer uses the name's character set without the first-letter rule; an empty answer
		/// leaves the flag unchanged.
		/// </summary>
		private void tbxUserInfo_Answer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{//validation of answer
			if(tbxUserInfo_Answer.Text == null) tbxUserInfo_Answer.Text = "";
			char[] oldChars = new char [tbxUserInfo_Answer.Text.Length];
			tbxUserInfo_Answer.Text.CopyTo(0, oldChars, 0, tbxUserInfo_Answer.Text.Length);
			for(int i = 0; i < tbxUserInfo_Answer.Text.Length; i++)
			{//user defined validation,allows only Alphabets, numbers, whitespace and underscore.
				if(((oldChars[i]>(char)64) && (oldChars[i]<(char)91)) || 
					((oldChars[i]>(char)96) && (oldChars[i]<(char)123)) ||
					(oldChars[i] == (char)8) || (oldChars[i] == (char)32) ||
					((oldChars[i]>(char)47) && (oldChars[i]<(char)58)) ||
					(oldChars[i] == (char)95))
				{
					bAnswerValidation = true;
				}
				else
				{
					bAnswerValidation = false;
					break;
				}
			}
		}

		/// <summary>
		/// Shows one warning per call, for the first failed check in this order: name, description,
		/// old password, password, confirm, e-mail, telephone, answer, duplicate name. The related
		/// boxes are cleared so they must be retyped; a failed old-password check clears all three
		/// password boxes.
		/// </summary>
		private void WarningMessages()
		{//create and show message appropriately w.r.t. the invalid entry in the mentioned text boxes.
			if(!bNameValidation)
			{
				MessageBox.Show(this.resource.GetString("strNameWarning"),this.resource.GetString("strWarningCaption"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				tbxUserInfo_Name.Text="";
			}
			else if(!bDescValidation)
			{
				MessageBox.Show(this.resource.GetString("strDescWarning"),this.resource.GetString("strWarningCaption"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				tbxUserInfo_Description.Text="";
			}
			else if(!bChangePwdValidation)
			{
				MessageBox.Show(this.resource.GetString("strChangePasswordWarning"),this.resource.GetString("strWarningCaption"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				tbxUserInfo_ChangePass.Text="";
				tbxUserInfo_Password.Text="";
				tbxUserInfo_ReenterPass.Text="";
			}
			else if(!bPwdValidation)
			{
				MessageBox.Show(this.resource.GetString("strPasswordWarning"),this.resource.GetString("strWarningCaption"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				tbxUserInfo_Password.Text="";
				tbxUserInfo_ReenterPass.Text="";
			}
			else if(!bRePwdValidation)
			{
				MessageBox.Show(this.resource.GetString("strRePasswordWarning"),this.resource.GetString("strWarningCaption"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				tbxUserInfo_Password.Text="";
				tbxUserInfo_ReenterPass.Text="";
			}
			else if(!bEmailValidation)
			{
				MessageBox.Show(this.resource.GetString("strEmailWarning"),this.resource.GetString("strWarningCaption"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				tbxUserInfo_EMailID.Text="";
			}
			else if(!bTelephoneValidation || !bStateCodeValidation || !bCountryCodeValidation)
			{
				MessageBox.Show(this.resource.GetString("strTelephoneWarning"),this.resource.GetString("strWarningCaption"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				tbxUserInfo_TelephoneNumCity.Text="";
				tbxUserInfo_TelephoneNumCountry.Text="";
				tbxUserInfo_TelePhoneNumState.Text="";
			}
			else if(!bAnswerValidation)
			{
				MessageBox.Show(this.resource.GetString("strAnswerWarning"),this.resource.GetString("strWarningCaption"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				tbxUserInfo_Answer.Text="";
			}
			else if(!_userDataDuplicateUserNameValidation)
			{
				MessageBox.Show(this.resource.GetString("strDuplicateName"),this.resource.GetString("strWarningCaption"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				tbxUserInfo_Name.Text="";
			}
		}

		/// <summary>
		/// Pads each part on the left with '0' to 3, 4 and 8 characters and writes the padded text
		/// back into the boxes. For example, "91", "80" and "1234567" become "091", "0080" and
		/// "01234567", giving "091008001234567". Longer text is neither padded nor cut.
		/// </summary>
		private void TelephoneNumberConcat()
		{//concat 3 textboxes and form telephonenumber, if any textbox is shorter than its width pad it with 0, make 
		 //resultant value available in string strTelephoneNum. 

			int countryLength = tbxUserInfo_TelephoneNumCountry.Text.Length;
			int stateLength = tbxUserInfo_TelePhoneNumState.Text.Length;
			int cityLength = tbxUserInfo_TelephoneNumCity.Text.Length;
			while(countryLength < 3)
			{
				tbxUserInfo_TelephoneNumCountry.Text = "0" + tbxUserInfo_TelephoneNumCountry.Text;
				countryLength++;
			}
			while(stateLength < 4)
			{
				tbxUserInfo_TelePhoneNumState.Text = "0" + tbxUserInfo_TelePhoneNumState.Text;
				stateLength++;
			}
			while(cityLength < 8)
			{
				tbxUserInfo_TelephoneNumCity.Text = "0" + tbxUserInfo_TelephoneNumCity.Text;
				cityLength++;
			}
			
			strTelephoneNum = tbxUserInfo_TelephoneNumCountry.Text + tbxUserInfo_TelePhoneNumState.Text + tbxUserInfo_TelephoneNumCity.Text;
		}


		/// <summary>
		/// Uses a case-sensitive exact match, so "Bob" and "bob" are different names. Sets the flag
		/// false on the first match and true when none is found; an empty list always passes.
		/// </summary>
		private void IsUserNamePresent()
		{
			ArrayList tempNamelst = new ArrayList();
			tempNamelst = _usernameList;//the names the callers hand in (UserNameList)
			for(int i =0;i<tempNamelst.Count;i++)//get the users list and check the name not exists in the list
			{
				if((string)tempNamelst[i] == tbxUserInfo_Name.Text)  
				{
					_userDataDuplicateUserNameValidation = false;
					return;
				}
			}
			_userDataDuplicateUserNameValidation = true;
		}


		/// <summary>
		/// Returns true only when the user answers Yes after an add, which the OK handler takes as
		/// "stay open"; after an edit it always returns false once the message is closed.
		/// </summary>
		private bool ShowCloseDialogueMessage(bool Edit)
		{//Show message when Ok is Clicked . Ask user for to CLose the form or to continue adding users
			DialogResult dr = DialogResult.OK;
			if(Edit)
			{//if(Edit) Display a message box stating that the user has been edited successfully
				MessageBox.Show(this.resource.GetString("strSuccessfullyEdit"),this.resource.GetString("strInformationCaption"),MessageBoxButtons.OK,MessageBoxIcon.Information);
                return false;
			}
			else
			{//If add.... Ask user whether he wants to continue adding users or quit the  AddUserForm
				dr = MessageBox.Show(this.resource.GetString("strSuccessfullyAdded"),this.resource.GetString("strInformationCaption"),MessageBoxButtons.YesNo,MessageBoxIcon.Information);
				if(dr == DialogResult.Yes) return true;
                else
                {
                    return false;
                }
			}
		}

		/// <summary>
		/// A name counts as taken only if it is in the list and differs from SelectedUserName, so
		/// keeping one's own name passes.
		/// </summary>
		private void IsUserNamePresentForEdit()
		{//checks the user name exists while editing user name is allowed.
			ArrayList tempNamelst = new ArrayList();
			tempNamelst = _usernameList;//the names the callers hand in (UserNameList)
			for(int i =0;i<tempNamelst.Count;i++)
			{
				if(((string)tempNamelst[i] == tbxUserInfo_Name.Text) && ((string)tempNamelst[i] != _userDataFormSelectedUserName))
				{//the entered name belongs to another user in the list.
					_userDataDuplicateUserNameValidation = false;
					return;
				}
			}
			_userDataDuplicateUserNameValidation = true;
		}

		/*#########Properties-start#########*/
		public string EditedName
		{//get the present name of the user
			// Reads the live text, so after OK it returns the name just saved.
			get{return tbxUserInfo_Name.Text;}
		}

		/// <summary>
		/// Read by Load and the user type handler; set it before the form is shown.
		/// </summary>
		public bool AdminUser
		{//get/set the flag indicates user is admin user/not.
			get{return _userdataAdminUser;} 
			set{_userdataAdminUser = value;} 
		}

		public ArrayList UserNameList
		{//set/get the arraylist contains user names
			set{_usernameList = value;} 
			get{return _usernameList;}
		}
		/// <summary>
		/// In edit mode, set this before Load, which reads every field from it; OK writes the
		/// edited values back into the same field.
		/// </summary>
		public ClassList.CommonConstants.UserData userformdataproperty
		{//set/get all user data fields.
			set{userfrmdata=value;} 
			get{return userfrmdata;}
		}
		public string ValidUser
		{//get/set validation string
			get{return _userDataValidUser;}
			set{_userDataValidUser=value;}
		}
		/// <summary>
		/// Must be set before the form loads; Load, the OK handler and the user type handler all
		/// read it.
		/// </summary>
		public bool AddEditSelectionFlag
		{//get/set flag to differentiate  Add/Edit
			set{_userDataAddEditSelectionFlag=value;}
			get{return _userDataAddEditSelectionFlag;}
		}
		/// <summary>
		/// true after a saved OK, false after Cancel.
		/// </summary>
		public bool OnOkCancel
		{//get/set flag to know clicked button is cancel or ok.
			set{_userDataOnOkCancel=value;}
			get{return _userDataOnOkCancel;}
		}
		/// <summary>
		/// Set by the caller before Load; in add mode it becomes the new record's id.
		/// </summary>
		public int UserID
		{//get/set id of the user.
			set{_userUserID=value;}
			get{return _userUserID;}
		}
		/// <summary>
		/// The user's name before editing; the edit duplicate check accepts it and the edit event
		/// receives it.
		/// </summary>
		public string SelectedUserName
		{//get/set the name of the selected user
			set{_userDataFormSelectedUserName=value;}
			get{return _userDataFormSelectedUserName;}
		}
	

		/*#########Properties-End#########*/


		private void tbxUserInfo_TelephoneNumCountry_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{//self defined function for to restrict input character as non numeric character
			// Shared by the three telephone boxes: only digits (Char.IsNumber) and backspace get
			// through, and other keys are marked handled and dropped.
			if( !Char.IsNumber( e.KeyChar) && e.KeyChar != '\b') e.Handled = true;
		}
        /// <summary>
        /// Static, so a single count is shared by every instance of this form; Load resets it to 0.
        /// </summary>
        private static byte btAtTheRateCount = 0; 
	}
}
