/*
 * Builds and runs the tabbed dialog that sets up a project: project info, COM1, COM2, Ethernet,
 * USB, expansion port, I/O, alarm, settings, RTC and misc pages. The constructor and
 * NewProjectConfigure_Load fill the controls from the shared ApplicationData objects
 * (ProtocolDetails, NewProjectConfigureData, AccessLevelData and the font name lists). The many
 * small handlers enable or disable dependent controls and check typed values while the user edits.
 * OK runs OnEvent, which calls SaveProjectData to write every page back into ApplicationData,
 * including boot-project names and paths and the explorer setting, then closes with
 * DialogResult.OK. Every close passes through OnEventCancel, which marks the project unsaved
 * unless OK was pressed. Tab changes are refused until bFlagLoaded is set at the very end of
 * loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using System.IO;

using IPAddressControlLib;
using ScreenInformation;
using System.Text.RegularExpressions;
using System.Resources;

namespace Ixravik
{
    public partial class NewProjectConfigure : Form
    {
        #region Items

        #region public items

        /// <summary>
        /// Starts false and is flipped at the very end of NewProjectConfigure_Load. While it is
        /// false, tbcntrlProjectConfig_Selecting cancels every tab change and
        /// tbcntrlProjectConfig_SelectedIndexChanged skips reloading the port pages, so nothing
        /// half-loaded is shown or overwritten.
        /// </summary>
        public bool bFlagLoaded = false;
        /// <summary>
        /// Font name last picked in cmbxFont, kept by cmbxFont_SelectedIndexChanged.
        /// SaveProjectData stores it as the project font only when ApplicationData.TempHMIFont is
        /// empty; a non-empty TempHMIFont wins over it.
        /// </summary>
        public string strSelectedFont;
        public bool bKeyPressed = false;
 
        #endregion

        #region Private Items
        /// <summary>
        /// Compared with the author box in tbxProjAuthor_Validating and with the password box in
        /// tbxProjPsswd_Validating. An equal value cancels that box's validation and shows message
        /// "23".
        /// </summary>
        private string BackupApplicationName;
        private string BackupProjectAuthor;
        private string BackupProjectPassword;
        /// <summary>
        /// Folder the Browse dialog opens at, starting from
        /// ApplicationData.ProjectConfigureLocation. btnBrowse_Click replaces it with each folder
        /// the user confirms, so a second Browse opens where the first one ended.
        /// </summary>
        private string strProjectConfigurePath = ApplicationData.ProjectConfigureLocation;
        private int tabNumber = 0;
        /// <summary>
        /// Set once COM2's page has been removed during loading.
        /// tbcntrlProjectConfig_SelectedIndexChanged checks it so that selecting index 2 does not
        /// trigger the model-based removal a second time.
        /// </summary>
        private bool bTabVisited = false;
        /// <summary>
        /// Set by OnEvent before it saves. OnEventCancel runs on every FormClosing, including the
        /// Close that follows OK, and leaves DialogResult and ApplicationData.bProjectSave
        /// untouched once this is true.
        /// </summary>
        private bool bOkPress = false;
        /// <summary>
        /// One dialog object reused for every Browse click. btnBrowse_Click sets its Description,
        /// RootFolder and SelectedPath again each time before showing it.
        /// </summary>
        private FolderBrowserDialog folderBrowserProjectConfigure = new FolderBrowserDialog();

        #endregion


        #endregion

        #region Constructors

        /// <summary>
        /// Creates the controls, then fills the expansion-module list and the screen-saver login
        /// boxes. All of this happens before Load runs, so Load can select a module by index and
        /// SaveProjectData can read the login boxes back.
        /// </summary>
        public NewProjectConfigure()
        {
            // Must come first, because every control touched below and in Load is created here.
            InitializeComponent();

            // Cleared before filling, so the item order matches
            // ApplicationData.LstCommonExpPortProtocols exactly. Load later selects a module by
            // the stored index nSelExpModelIndex, which only works if the two orders agree.
            cmbSelModuleExpPort.Items.Clear();

            // Adds one module name per entry, in list order. Other code finds a module again by
            // comparing these names, in rbtnMPIExpPort_Click, rbtnSerialExpPort_Click,
            // SaveProjectData and SearchExpPortProtocolAndModel, so the names must be unique for
            // those lookups to pick the intended module.
            for (int id = 0; id < ApplicationData.LstCommonExpPortProtocols.Count; id++)
            {
                cmbSelModuleExpPort.Items.Add(((CommonExpModule)ApplicationData.LstCommonExpPortProtocols[id]).ModuleName);
            }

            // The first UserNamePassword entry fills the user, password and confirm boxes of the
            // screen-saver group. SaveProjectData writes the boxes back to the same entry, so
            // index 0 must exist, both here and on OK.
            textBUserName.Text = ApplicationData.AccessLevelData.UserNamePassword[0].UserName;
            textBPassword.Text = ApplicationData.AccessLevelData.UserNamePassword[0].Password;
            textBConfirmPassword.Text = ApplicationData.AccessLevelData.UserNamePassword[0].ConfirmPassword;
        }
        
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control, nests them in group boxes and tab pages, takes layout and
        /// captions from the form's resource file through ApplyResources, fills fixed list items
        /// from resource strings and wires the event handlers. Layout is suspended first and
        /// resumed at the end, so each container is laid out once. Both port NumericUpDowns get the
        /// range 1024 to 65535, with defaults 1100 (M-Port) and 5000 (download port). btnOk is the
        /// AcceptButton. btnCancel closes with DialogResult.Cancel and does not validate. The
        /// form's own Enter event is also wired to btnOk_Click. ProtocolLoadDetailsInDatabase later
        /// clears and refills the COM1, COM2 and Ethernet lists filled here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewProjectConfigure));
            this.gbxModelInfo = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbtnVertical = new System.Windows.Forms.RadioButton();
            this.rbtnHorizontal = new System.Windows.Forms.RadioButton();
            this.gbxModelImageInfo = new System.Windows.Forms.GroupBox();
            this.pbxModelImage = new System.Windows.Forms.PictureBox();
            this.lblSelectedModelName = new System.Windows.Forms.Label();
            this.lblModelSel = new System.Windows.Forms.Label();
            this.gbxModelDetails = new System.Windows.Forms.GroupBox();
            this.textBoxPorts = new System.Windows.Forms.TextBox();
            this.lblExpProtocol = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.lblEthernet = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblCOM2Protocol = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblCOM1Protocol = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblPorts = new System.Windows.Forms.Label();
            this.lblFuncKeys = new System.Windows.Forms.Label();
            this.lblColorSupp = new System.Windows.Forms.Label();
            this.lblDispSize = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblNoOfPorts = new System.Windows.Forms.Label();
            this.lblFunctionKeys = new System.Windows.Forms.Label();
            this.lblDisplay = new System.Windows.Forms.Label();
            this.tbcntrlProjectConfig = new System.Windows.Forms.TabControl();
            this.tbpgProjectInfo = new System.Windows.Forms.TabPage();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblTimeLastEdited = new System.Windows.Forms.Label();
            this.lblDateLastEdited = new System.Windows.Forms.Label();
            this.lblProj45chars = new System.Windows.Forms.Label();
            this.lblProj8PsswdChar = new System.Windows.Forms.Label();
            this.tbxProjPsswd = new System.Windows.Forms.TextBox();
            this.lblProjPsswd = new System.Windows.Forms.Label();
            this.lblProj45Author = new System.Windows.Forms.Label();
            this.tbxProjAuthor = new System.Windows.Forms.TextBox();
            this.lblProjAuthor = new System.Windows.Forms.Label();
            this.lblProjDesc = new System.Windows.Forms.Label();
            this.rtbxProjectDescription = new System.Windows.Forms.RichTextBox();
            this.txtbSaveDir = new System.Windows.Forms.TextBox();
            this.lblSavePath = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.tbxProjectName = new System.Windows.Forms.TextBox();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.tbpgCom1 = new System.Windows.Forms.TabPage();
            this.gbxCommSettings = new System.Windows.Forms.GroupBox();
            this.btnNewProjectConfigurationCom1_AddNode = new System.Windows.Forms.Button();
            this.cmbStopBitsPort1 = new System.Windows.Forms.ComboBox();
            this.lblStopBitsPort1 = new System.Windows.Forms.Label();
            this.cmbParityPort1 = new System.Windows.Forms.ComboBox();
            this.lblParityPort1 = new System.Windows.Forms.Label();
            this.cmbDataBitsPort1 = new System.Windows.Forms.ComboBox();
            this.lblDataBitsPort1 = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.gbxSelProtocol = new System.Windows.Forms.GroupBox();
            this.cmbxProtocolModelSel = new System.Windows.Forms.ComboBox();
            this.lblProtocolModel = new System.Windows.Forms.Label();
            this.cmbxProtocolSel = new System.Windows.Forms.ComboBox();
            this.lblSelProtocol = new System.Windows.Forms.Label();
            this.tbpgCom2 = new System.Windows.Forms.TabPage();
            this.gbxCommSettingsPort2 = new System.Windows.Forms.GroupBox();
            this.btnNewProjectConfigurationCom2_AddNode = new System.Windows.Forms.Button();
            this.cmbStopBitsPort2 = new System.Windows.Forms.ComboBox();
            this.lblStopBitsPort2 = new System.Windows.Forms.Label();
            this.cmbParityPort2 = new System.Windows.Forms.ComboBox();
            this.lblParityport2 = new System.Windows.Forms.Label();
            this.cmbDataBitsPort2 = new System.Windows.Forms.ComboBox();
            this.lblDataBitsport2 = new System.Windows.Forms.Label();
            this.cmbBaudRateport2 = new System.Windows.Forms.ComboBox();
            this.lblBaudRatePort2 = new System.Windows.Forms.Label();
            this.gbxSelProtocolPort2 = new System.Windows.Forms.GroupBox();
            this.cmbProtocolModelPort2 = new System.Windows.Forms.ComboBox();
            this.lblProtocolModelPort2 = new System.Windows.Forms.Label();
            this.cmbProtocolPort2 = new System.Windows.Forms.ComboBox();
            this.lblProtocolPort2 = new System.Windows.Forms.Label();
            this.tbpgEthernet = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.numericMPort = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.ipacNewProjectConfigure_DefaultGateway = new IPAddressControlLib.IPAddressControl();
            this.label45 = new System.Windows.Forms.Label();
            this.nudNewProjectConfigure_DownloadPort = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.ipacNewProjectConfigure_SubnetMask = new IPAddressControlLib.IPAddressControl();
            this.label43 = new System.Windows.Forms.Label();
            this.ipacNewProjectConfigure_IpAdderess = new IPAddressControlLib.IPAddressControl();
            this.label41 = new System.Windows.Forms.Label();
            this.chkNewProjectConfigure_DHCP = new System.Windows.Forms.CheckBox();
            this.gbxEtherSelProtocol = new System.Windows.Forms.GroupBox();
            this.cmbEtherModel = new System.Windows.Forms.ComboBox();
            this.lblEtherModel = new System.Windows.Forms.Label();
            this.cmbEtherProtocol = new System.Windows.Forms.ComboBox();
            this.lblEtherProtocol = new System.Windows.Forms.Label();
            this.gbxEthernetConfig = new System.Windows.Forms.GroupBox();
            this.btnNewProjectConfigurationETH_AddNode = new System.Windows.Forms.Button();
            this.lblPLCPortRange = new System.Windows.Forms.Label();
            this.txbEtherPLCPort = new System.Windows.Forms.TextBox();
            this.lblEtherPLCPort = new System.Windows.Forms.Label();
            this.txbEtherIPAddr = new System.Windows.Forms.TextBox();
            this.lblIPAddr = new System.Windows.Forms.Label();
            this.tbpgUSB = new System.Windows.Forms.TabPage();
            this.gbxUSBSettings = new System.Windows.Forms.GroupBox();
            this.tbpgExpansionPort = new System.Windows.Forms.TabPage();
            this.cmbSelModuleExpPort = new System.Windows.Forms.ComboBox();
            this.lblSelModuleExpPort = new System.Windows.Forms.Label();
            this.rbtnMPIExpPort = new System.Windows.Forms.RadioButton();
            this.rbtnSerialExpPort = new System.Windows.Forms.RadioButton();
            this.gbxCommSettingsExpPort = new System.Windows.Forms.GroupBox();
            this.btnNewProjectConfigurationExpPort_AddNode = new System.Windows.Forms.Button();
            this.cmbStopBitsExpPort = new System.Windows.Forms.ComboBox();
            this.lblStopBitsExpPort = new System.Windows.Forms.Label();
            this.cmbParityExpPort = new System.Windows.Forms.ComboBox();
            this.lblParityExpPort = new System.Windows.Forms.Label();
            this.cmbDataBitsExpPort = new System.Windows.Forms.ComboBox();
            this.lblDataBitsExpPort = new System.Windows.Forms.Label();
            this.cmbBaudRateExpPort = new System.Windows.Forms.ComboBox();
            this.lblBaudRateExpPort = new System.Windows.Forms.Label();
            this.gbxSelProtocolExpPort = new System.Windows.Forms.GroupBox();
            this.cmbxProtocolModelSelExpPort = new System.Windows.Forms.ComboBox();
            this.lblProtocolModelExpPort = new System.Windows.Forms.Label();
            this.cmbxProtocolSelExpPort = new System.Windows.Forms.ComboBox();
            this.lblSelProtocolExpPort = new System.Windows.Forms.Label();
            this.tbpgIOConfig = new System.Windows.Forms.TabPage();
            this.btnSetAnalogConfig = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblDigitalOutputType = new System.Windows.Forms.Label();
            this.lblAnalogOutputType = new System.Windows.Forms.Label();
            this.lblAnalogInputType = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblNoOfDigitalOutputs = new System.Windows.Forms.Label();
            this.lblNoOfAnaolgOutputs = new System.Windows.Forms.Label();
            this.lblNoOfDigitalInputs = new System.Windows.Forms.Label();
            this.lblNoOfAnalogInputs = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblNoOfAnaInp = new System.Windows.Forms.Label();
            this.tbpgAlarm = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rbtnAutoAckSelectable = new System.Windows.Forms.RadioButton();
            this.rbtnAutoAckAll = new System.Windows.Forms.RadioButton();
            this.gbxAlarm = new System.Windows.Forms.GroupBox();
            this.rbtnProjectConfig_256Alarms = new System.Windows.Forms.RadioButton();
            this.rbtnProjectConfig_16Word = new System.Windows.Forms.RadioButton();
            this.rbtnProjectConfig_16ConsWord = new System.Windows.Forms.RadioButton();
            this.gbxAlarmBufferFull = new System.Windows.Forms.GroupBox();
            this.rbtnAlarmStopLog = new System.Windows.Forms.RadioButton();
            this.rbtntnAlarmFifo = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblAlarmBufferSize = new System.Windows.Forms.Label();
            this.lblAlarmScanTimeRange = new System.Windows.Forms.Label();
            this.tbxAlarmScanTime = new System.Windows.Forms.TextBox();
            this.lblAlarmScanTime = new System.Windows.Forms.Label();
            this.chbxAlarmLogText = new System.Windows.Forms.CheckBox();
            this.tbpgSettings = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.gbxAccLvlScrprop = new System.Windows.Forms.GroupBox();
            this.txtAutoLoggOff = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.chkAutoLoggOff = new System.Windows.Forms.CheckBox();
            this.cmbAccLvlScrNam = new System.Windows.Forms.ComboBox();
            this.lblAccLvlScrNam = new System.Windows.Forms.Label();
            this.gbxFontProperties = new System.Windows.Forms.GroupBox();
            this.cmbxFont = new System.Windows.Forms.ComboBox();
            this.lblFont = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.cmbxDefProLang = new System.Windows.Forms.ComboBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.chbxAccelerateScanTime = new System.Windows.Forms.CheckBox();
            this.chbxMiscEraseDataLoggerMem = new System.Windows.Forms.CheckBox();
            this.chbxMiscDwnldTag = new System.Windows.Forms.CheckBox();
            this.groupBoxScreenSaver = new System.Windows.Forms.GroupBox();
            this.textBConfirmPassword = new System.Windows.Forms.TextBox();
            this.lbConfirmPassword = new System.Windows.Forms.Label();
            this.textBPassword = new System.Windows.Forms.TextBox();
            this.Lable2 = new System.Windows.Forms.Label();
            this.Lable4 = new System.Windows.Forms.Label();
            this.textBUserName = new System.Windows.Forms.TextBox();
            this.Lable1 = new System.Windows.Forms.Label();
            this.Lable3 = new System.Windows.Forms.Label();
            this.txbNewProjectConfig_ScreenSaverTime = new System.Windows.Forms.TextBox();
            this.chbxMiscScreenSaver = new System.Windows.Forms.CheckBox();
            this.lblScreenSaverTime = new System.Windows.Forms.Label();
            this.lblTimeRange = new System.Windows.Forms.Label();
            this.gbxMiscFloatFormat = new System.Windows.Forms.GroupBox();
            this.rbtnMiscLWHW = new System.Windows.Forms.RadioButton();
            this.rbtnMiscHWLW = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.maskedTextBox8 = new System.Windows.Forms.MaskedTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.maskedTextBox7 = new System.Windows.Forms.MaskedTextBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.maskedTextBox6 = new System.Windows.Forms.MaskedTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbpgRTC = new System.Windows.Forms.TabPage();
            this.gbxRTCSource = new System.Windows.Forms.GroupBox();
            this.gbxRTCSettings = new System.Windows.Forms.GroupBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.lblRTCSec = new System.Windows.Forms.Label();
            this.tbxRTCSettingsSecCount = new System.Windows.Forms.TextBox();
            this.lblRTCSettings = new System.Windows.Forms.Label();
            this.lblRTCSettingsTag = new System.Windows.Forms.TextBox();
            this.tbxRTCSettingsTag1 = new System.Windows.Forms.TextBox();
            this.tbxRTCSettingsTag2 = new System.Windows.Forms.TextBox();
            this.lblRTCSettingsTag2 = new System.Windows.Forms.Label();
            this.lblRTCSettingsTag1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tbxRTCSettingsSec = new System.Windows.Forms.TextBox();
            this.tbxRTCSettingsMin = new System.Windows.Forms.TextBox();
            this.tbxRTCSettingsHR = new System.Windows.Forms.TextBox();
            this.lblRTCSettingsMin = new System.Windows.Forms.Label();
            this.lblRTCSettingsSec = new System.Windows.Forms.Label();
            this.lblRTCSettingsHR = new System.Windows.Forms.Label();
            this.rdbtnRTCSynHMIinPLC = new System.Windows.Forms.RadioButton();
            this.rdbtnRTCSynPLCinHMI = new System.Windows.Forms.RadioButton();
            this.rdbtnRTCRdFrmPLC = new System.Windows.Forms.RadioButton();
            this.rdbtnRTCLocalSource = new System.Windows.Forms.RadioButton();
            this.tbpgMisc = new System.Windows.Forms.TabPage();
            this.gbxMisc = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.maskedTextBox5 = new System.Windows.Forms.MaskedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.maskedTextBox4 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox3 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox2 = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.chbxScreenExplorer = new System.Windows.Forms.CheckBox();
            this.gbxModelInfo.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gbxModelImageInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxModelImage)).BeginInit();
            this.gbxModelDetails.SuspendLayout();
            this.tbcntrlProjectConfig.SuspendLayout();
            this.tbpgProjectInfo.SuspendLayout();
            this.tbpgCom1.SuspendLayout();
            this.gbxCommSettings.SuspendLayout();
            this.gbxSelProtocol.SuspendLayout();
            this.tbpgCom2.SuspendLayout();
            this.gbxCommSettingsPort2.SuspendLayout();
            this.gbxSelProtocolPort2.SuspendLayout();
            this.tbpgEthernet.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNewProjectConfigure_DownloadPort)).BeginInit();
            this.gbxEtherSelProtocol.SuspendLayout();
            this.gbxEthernetConfig.SuspendLayout();
            this.tbpgUSB.SuspendLayout();
            this.tbpgExpansionPort.SuspendLayout();
            this.gbxCommSettingsExpPort.SuspendLayout();
            this.gbxSelProtocolExpPort.SuspendLayout();
            this.tbpgIOConfig.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tbpgAlarm.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gbxAlarm.SuspendLayout();
            this.gbxAlarmBufferFull.SuspendLayout();
            this.tbpgSettings.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.gbxAccLvlScrprop.SuspendLayout();
            this.gbxFontProperties.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBoxScreenSaver.SuspendLayout();
            this.gbxMiscFloatFormat.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tbpgRTC.SuspendLayout();
            this.gbxRTCSource.SuspendLayout();
            this.gbxRTCSettings.SuspendLayout();
            this.tbpgMisc.SuspendLayout();
            this.gbxMisc.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxModelInfo
            // 
            this.gbxModelInfo.Controls.Add(this.groupBox3);
            this.gbxModelInfo.Controls.Add(this.gbxModelImageInfo);
            this.gbxModelInfo.Controls.Add(this.lblSelectedModelName);
            this.gbxModelInfo.Controls.Add(this.lblModelSel);
            this.gbxModelInfo.Controls.Add(this.gbxModelDetails);
            resources.ApplyResources(this.gbxModelInfo, "gbxModelInfo");
            this.gbxModelInfo.Name = "gbxModelInfo";
            this.gbxModelInfo.TabStop = false;
            this.gbxModelInfo.Enter += new System.EventHandler(this.gbxModelInfo_Enter);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbtnVertical);
            this.groupBox3.Controls.Add(this.rbtnHorizontal);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rbtnVertical
            // 
            resources.ApplyResources(this.rbtnVertical, "rbtnVertical");
            this.rbtnVertical.Name = "rbtnVertical";
            this.rbtnVertical.UseVisualStyleBackColor = true;
            // 
            // rbtnHorizontal
            // 
            resources.ApplyResources(this.rbtnHorizontal, "rbtnHorizontal");
            this.rbtnHorizontal.Checked = true;
            this.rbtnHorizontal.Name = "rbtnHorizontal";
            this.rbtnHorizontal.TabStop = true;
            this.rbtnHorizontal.UseVisualStyleBackColor = true;
            this.rbtnHorizontal.CheckedChanged += new System.EventHandler(this.rbtnHorizontal_CheckedChanged);
            // 
            // gbxModelImageInfo
            // 
            this.gbxModelImageInfo.Controls.Add(this.pbxModelImage);
            resources.ApplyResources(this.gbxModelImageInfo, "gbxModelImageInfo");
            this.gbxModelImageInfo.Name = "gbxModelImageInfo";
            this.gbxModelImageInfo.TabStop = false;
            // 
            // pbxModelImage
            // 
            this.pbxModelImage.InitialImage = null;
            resources.ApplyResources(this.pbxModelImage, "pbxModelImage");
            this.pbxModelImage.Name = "pbxModelImage";
            this.pbxModelImage.TabStop = false;
            // 
            // lblSelectedModelName
            // 
            resources.ApplyResources(this.lblSelectedModelName, "lblSelectedModelName");
            this.lblSelectedModelName.Name = "lblSelectedModelName";
            // 
            // lblModelSel
            // 
            resources.ApplyResources(this.lblModelSel, "lblModelSel");
            this.lblModelSel.Name = "lblModelSel";
            // 
            // gbxModelDetails
            // 
            this.gbxModelDetails.Controls.Add(this.textBoxPorts);
            this.gbxModelDetails.Controls.Add(this.lblExpProtocol);
            this.gbxModelDetails.Controls.Add(this.label42);
            this.gbxModelDetails.Controls.Add(this.lblEthernet);
            this.gbxModelDetails.Controls.Add(this.label26);
            this.gbxModelDetails.Controls.Add(this.lblCOM2Protocol);
            this.gbxModelDetails.Controls.Add(this.label24);
            this.gbxModelDetails.Controls.Add(this.lblCOM1Protocol);
            this.gbxModelDetails.Controls.Add(this.label22);
            this.gbxModelDetails.Controls.Add(this.lblResolution);
            this.gbxModelDetails.Controls.Add(this.label20);
            this.gbxModelDetails.Controls.Add(this.lblPorts);
            this.gbxModelDetails.Controls.Add(this.lblFuncKeys);
            this.gbxModelDetails.Controls.Add(this.lblColorSupp);
            this.gbxModelDetails.Controls.Add(this.lblDispSize);
            this.gbxModelDetails.Controls.Add(this.label7);
            this.gbxModelDetails.Controls.Add(this.lblNoOfPorts);
            this.gbxModelDetails.Controls.Add(this.lblFunctionKeys);
            this.gbxModelDetails.Controls.Add(this.lblDisplay);
            resources.ApplyResources(this.gbxModelDetails, "gbxModelDetails");
            this.gbxModelDetails.Name = "gbxModelDetails";
            this.gbxModelDetails.TabStop = false;
            // 
            // textBoxPorts
            // 
            this.textBoxPorts.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBoxPorts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBoxPorts, "textBoxPorts");
            this.textBoxPorts.Name = "textBoxPorts";
            this.textBoxPorts.ReadOnly = true;
            this.textBoxPorts.TabStop = false;
            // 
            // lblExpProtocol
            // 
            resources.ApplyResources(this.lblExpProtocol, "lblExpProtocol");
            this.lblExpProtocol.Name = "lblExpProtocol";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // lblEthernet
            // 
            resources.ApplyResources(this.lblEthernet, "lblEthernet");
            this.lblEthernet.Name = "lblEthernet";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // lblCOM2Protocol
            // 
            resources.ApplyResources(this.lblCOM2Protocol, "lblCOM2Protocol");
            this.lblCOM2Protocol.Name = "lblCOM2Protocol";
            this.lblCOM2Protocol.Click += new System.EventHandler(this.lblCOM2Protocol_Click);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // lblCOM1Protocol
            // 
            resources.ApplyResources(this.lblCOM1Protocol, "lblCOM1Protocol");
            this.lblCOM1Protocol.Name = "lblCOM1Protocol";
            this.lblCOM1Protocol.Click += new System.EventHandler(this.lblCOM1Protocol_Click);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // lblResolution
            // 
            resources.ApplyResources(this.lblResolution, "lblResolution");
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Click += new System.EventHandler(this.lblResolution_Click);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // lblPorts
            // 
            resources.ApplyResources(this.lblPorts, "lblPorts");
            this.lblPorts.Name = "lblPorts";
            this.lblPorts.Click += new System.EventHandler(this.lblPorts_Click);
            // 
            // lblFuncKeys
            // 
            resources.ApplyResources(this.lblFuncKeys, "lblFuncKeys");
            this.lblFuncKeys.Name = "lblFuncKeys";
            this.lblFuncKeys.Click += new System.EventHandler(this.lblFuncKeys_Click);
            // 
            // lblColorSupp
            // 
            resources.ApplyResources(this.lblColorSupp, "lblColorSupp");
            this.lblColorSupp.Name = "lblColorSupp";
            this.lblColorSupp.Click += new System.EventHandler(this.lblColorSupp_Click);
            // 
            // lblDispSize
            // 
            resources.ApplyResources(this.lblDispSize, "lblDispSize");
            this.lblDispSize.Name = "lblDispSize";
            this.lblDispSize.Click += new System.EventHandler(this.lblDispSize_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // lblNoOfPorts
            // 
            resources.ApplyResources(this.lblNoOfPorts, "lblNoOfPorts");
            this.lblNoOfPorts.Name = "lblNoOfPorts";
            this.lblNoOfPorts.Click += new System.EventHandler(this.lblNoOfPorts_Click);
            // 
            // lblFunctionKeys
            // 
            resources.ApplyResources(this.lblFunctionKeys, "lblFunctionKeys");
            this.lblFunctionKeys.Name = "lblFunctionKeys";
            // 
            // lblDisplay
            // 
            resources.ApplyResources(this.lblDisplay, "lblDisplay");
            this.lblDisplay.Name = "lblDisplay";
            // 
            // tbcntrlProjectConfig
            // 
            this.tbcntrlProjectConfig.Controls.Add(this.tbpgProjectInfo);
            this.tbcntrlProjectConfig.Controls.Add(this.tbpgCom1);
            this.tbcntrlProjectConfig.Controls.Add(this.tbpgCom2);
            this.tbcntrlProjectConfig.Controls.Add(this.tbpgEthernet);
            this.tbcntrlProjectConfig.Controls.Add(this.tbpgUSB);
            this.tbcntrlProjectConfig.Controls.Add(this.tbpgExpansionPort);
            this.tbcntrlProjectConfig.Controls.Add(this.tbpgIOConfig);
            this.tbcntrlProjectConfig.Controls.Add(this.tbpgAlarm);
            this.tbcntrlProjectConfig.Controls.Add(this.tbpgSettings);
            this.tbcntrlProjectConfig.Controls.Add(this.tbpgRTC);
            this.tbcntrlProjectConfig.Controls.Add(this.tbpgMisc);
            resources.ApplyResources(this.tbcntrlProjectConfig, "tbcntrlProjectConfig");
            this.tbcntrlProjectConfig.Name = "tbcntrlProjectConfig";
            this.tbcntrlProjectConfig.SelectedIndex = 0;
            this.tbcntrlProjectConfig.SelectedIndexChanged += new System.EventHandler(this.tbcntrlProjectConfig_SelectedIndexChanged);
            // 
            // tbpgProjectInfo
            // 
            this.tbpgProjectInfo.BackColor = System.Drawing.Color.Transparent;
            this.tbpgProjectInfo.Controls.Add(this.lblTime);
            this.tbpgProjectInfo.Controls.Add(this.lblDate);
            this.tbpgProjectInfo.Controls.Add(this.lblTimeLastEdited);
            this.tbpgProjectInfo.Controls.Add(this.lblDateLastEdited);
            this.tbpgProjectInfo.Controls.Add(this.lblProj45chars);
            this.tbpgProjectInfo.Controls.Add(this.lblProj8PsswdChar);
            this.tbpgProjectInfo.Controls.Add(this.tbxProjPsswd);
            this.tbpgProjectInfo.Controls.Add(this.lblProjPsswd);
            this.tbpgProjectInfo.Controls.Add(this.lblProj45Author);
            this.tbpgProjectInfo.Controls.Add(this.tbxProjAuthor);
            this.tbpgProjectInfo.Controls.Add(this.lblProjAuthor);
            this.tbpgProjectInfo.Controls.Add(this.lblProjDesc);
            this.tbpgProjectInfo.Controls.Add(this.rtbxProjectDescription);
            this.tbpgProjectInfo.Controls.Add(this.txtbSaveDir);
            this.tbpgProjectInfo.Controls.Add(this.lblSavePath);
            this.tbpgProjectInfo.Controls.Add(this.btnBrowse);
            this.tbpgProjectInfo.Controls.Add(this.tbxProjectName);
            this.tbpgProjectInfo.Controls.Add(this.lblProjectName);
            resources.ApplyResources(this.tbpgProjectInfo, "tbpgProjectInfo");
            this.tbpgProjectInfo.Name = "tbpgProjectInfo";
            this.tbpgProjectInfo.Tag = "0";
            this.tbpgProjectInfo.UseVisualStyleBackColor = true;
            // 
            // lblTime
            // 
            resources.ApplyResources(this.lblTime, "lblTime");
            this.lblTime.Name = "lblTime";
            // 
            // lblDate
            // 
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // lblTimeLastEdited
            // 
            resources.ApplyResources(this.lblTimeLastEdited, "lblTimeLastEdited");
            this.lblTimeLastEdited.Name = "lblTimeLastEdited";
            // 
            // lblDateLastEdited
            // 
            resources.ApplyResources(this.lblDateLastEdited, "lblDateLastEdited");
            this.lblDateLastEdited.Name = "lblDateLastEdited";
            // 
            // lblProj45chars
            // 
            resources.ApplyResources(this.lblProj45chars, "lblProj45chars");
            this.lblProj45chars.Name = "lblProj45chars";
            // 
            // lblProj8PsswdChar
            // 
            resources.ApplyResources(this.lblProj8PsswdChar, "lblProj8PsswdChar");
            this.lblProj8PsswdChar.Name = "lblProj8PsswdChar";
            // 
            // tbxProjPsswd
            // 
            resources.ApplyResources(this.tbxProjPsswd, "tbxProjPsswd");
            this.tbxProjPsswd.Name = "tbxProjPsswd";
            // 
            // lblProjPsswd
            // 
            resources.ApplyResources(this.lblProjPsswd, "lblProjPsswd");
            this.lblProjPsswd.BackColor = System.Drawing.Color.Transparent;
            this.lblProjPsswd.Name = "lblProjPsswd";
            // 
            // lblProj45Author
            // 
            resources.ApplyResources(this.lblProj45Author, "lblProj45Author");
            this.lblProj45Author.Name = "lblProj45Author";
            // 
            // tbxProjAuthor
            // 
            resources.ApplyResources(this.tbxProjAuthor, "tbxProjAuthor");
            this.tbxProjAuthor.Name = "tbxProjAuthor";
            // 
            // lblProjAuthor
            // 
            resources.ApplyResources(this.lblProjAuthor, "lblProjAuthor");
            this.lblProjAuthor.BackColor = System.Drawing.Color.Transparent;
            this.lblProjAuthor.Name = "lblProjAuthor";
            // 
            // lblProjDesc
            // 
            resources.ApplyResources(this.lblProjDesc, "lblProjDesc");
            this.lblProjDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblProjDesc.Name = "lblProjDesc";
            // 
            // rtbxProjectDescription
            // 
            resources.ApplyResources(this.rtbxProjectDescription, "rtbxProjectDescription");
            this.rtbxProjectDescription.Name = "rtbxProjectDescription";
            this.rtbxProjectDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtbxProjectDescription_KeyPress);
            // 
            // txtbSaveDir
            // 
            this.txtbSaveDir.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.txtbSaveDir, "txtbSaveDir");
            this.txtbSaveDir.Name = "txtbSaveDir";
            this.txtbSaveDir.ReadOnly = true;
            this.txtbSaveDir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbSaveDir_KeyDown);
            // 
            // lblSavePath
            // 
            resources.ApplyResources(this.lblSavePath, "lblSavePath");
            this.lblSavePath.BackColor = System.Drawing.Color.Transparent;
            this.lblSavePath.Name = "lblSavePath";
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // tbxProjectName
            // 
            resources.ApplyResources(this.tbxProjectName, "tbxProjectName");
            this.tbxProjectName.Name = "tbxProjectName";
            this.tbxProjectName.TextChanged += new System.EventHandler(this.tbxProjectName_TextChanged);
            this.tbxProjectName.Click += new System.EventHandler(this.tbxProjectName_Click);
            this.tbxProjectName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxProjectName_KeyDown);
            this.tbxProjectName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbxProjectName_KeyUp);
            this.tbxProjectName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxProjectName_KeyPress);
            this.tbxProjectName.Validating += new System.ComponentModel.CancelEventHandler(this.tbxProjectName_Validating);
            // 
            // lblProjectName
            // 
            resources.ApplyResources(this.lblProjectName, "lblProjectName");
            this.lblProjectName.BackColor = System.Drawing.Color.Transparent;
            this.lblProjectName.Name = "lblProjectName";
            // 
            // tbpgCom1
            // 
            this.tbpgCom1.BackColor = System.Drawing.Color.Transparent;
            this.tbpgCom1.Controls.Add(this.gbxCommSettings);
            this.tbpgCom1.Controls.Add(this.gbxSelProtocol);
            resources.ApplyResources(this.tbpgCom1, "tbpgCom1");
            this.tbpgCom1.Name = "tbpgCom1";
            this.tbpgCom1.Tag = "1";
            this.tbpgCom1.UseVisualStyleBackColor = true;
            this.tbpgCom1.Click += new System.EventHandler(this.tbpgCom1_Click);
            // 
            // gbxCommSettings
            // 
            this.gbxCommSettings.Controls.Add(this.btnNewProjectConfigurationCom1_AddNode);
            this.gbxCommSettings.Controls.Add(this.cmbStopBitsPort1);
            this.gbxCommSettings.Controls.Add(this.lblStopBitsPort1);
            this.gbxCommSettings.Controls.Add(this.cmbParityPort1);
            this.gbxCommSettings.Controls.Add(this.lblParityPort1);
            this.gbxCommSettings.Controls.Add(this.cmbDataBitsPort1);
            this.gbxCommSettings.Controls.Add(this.lblDataBitsPort1);
            this.gbxCommSettings.Controls.Add(this.cmbBaudRate);
            this.gbxCommSettings.Controls.Add(this.lblBaudRate);
            resources.ApplyResources(this.gbxCommSettings, "gbxCommSettings");
            this.gbxCommSettings.Name = "gbxCommSettings";
            this.gbxCommSettings.TabStop = false;
            // 
            // btnNewProjectConfigurationCom1_AddNode
            // 
            resources.ApplyResources(this.btnNewProjectConfigurationCom1_AddNode, "btnNewProjectConfigurationCom1_AddNode");
            this.btnNewProjectConfigurationCom1_AddNode.ForeColor = System.Drawing.Color.Blue;
            this.btnNewProjectConfigurationCom1_AddNode.Name = "btnNewProjectConfigurationCom1_AddNode";
            this.btnNewProjectConfigurationCom1_AddNode.UseVisualStyleBackColor = true;
            this.btnNewProjectConfigurationCom1_AddNode.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmbStopBitsPort1
            // 
            this.cmbStopBitsPort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopBitsPort1.FormattingEnabled = true;
            this.cmbStopBitsPort1.Items.AddRange(new object[] {
            resources.GetString("cmbStopBitsPort1.Items"),
            resources.GetString("cmbStopBitsPort1.Items1")});
            resources.ApplyResources(this.cmbStopBitsPort1, "cmbStopBitsPort1");
            this.cmbStopBitsPort1.Name = "cmbStopBitsPort1";
            // 
            // lblStopBitsPort1
            // 
            resources.ApplyResources(this.lblStopBitsPort1, "lblStopBitsPort1");
            this.lblStopBitsPort1.Name = "lblStopBitsPort1";
            // 
            // cmbParityPort1
            // 
            this.cmbParityPort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParityPort1.FormattingEnabled = true;
            this.cmbParityPort1.Items.AddRange(new object[] {
            resources.GetString("cmbParityPort1.Items"),
            resources.GetString("cmbParityPort1.Items1"),
            resources.GetString("cmbParityPort1.Items2")});
            resources.ApplyResources(this.cmbParityPort1, "cmbParityPort1");
            this.cmbParityPort1.Name = "cmbParityPort1";
            // 
            // lblParityPort1
            // 
            resources.ApplyResources(this.lblParityPort1, "lblParityPort1");
            this.lblParityPort1.Name = "lblParityPort1";
            // 
            // cmbDataBitsPort1
            // 
            this.cmbDataBitsPort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBitsPort1.FormattingEnabled = true;
            this.cmbDataBitsPort1.Items.AddRange(new object[] {
            resources.GetString("cmbDataBitsPort1.Items"),
            resources.GetString("cmbDataBitsPort1.Items1")});
            resources.ApplyResources(this.cmbDataBitsPort1, "cmbDataBitsPort1");
            this.cmbDataBitsPort1.Name = "cmbDataBitsPort1";
            // 
            // lblDataBitsPort1
            // 
            resources.ApplyResources(this.lblDataBitsPort1, "lblDataBitsPort1");
            this.lblDataBitsPort1.Name = "lblDataBitsPort1";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            resources.GetString("cmbBaudRate.Items"),
            resources.GetString("cmbBaudRate.Items1")});
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.Name = "cmbBaudRate";
            // 
            // lblBaudRate
            // 
            resources.ApplyResources(this.lblBaudRate, "lblBaudRate");
            this.lblBaudRate.Name = "lblBaudRate";
            // 
            // gbxSelProtocol
            // 
            this.gbxSelProtocol.Controls.Add(this.cmbxProtocolModelSel);
            this.gbxSelProtocol.Controls.Add(this.lblProtocolModel);
            this.gbxSelProtocol.Controls.Add(this.cmbxProtocolSel);
            this.gbxSelProtocol.Controls.Add(this.lblSelProtocol);
            resources.ApplyResources(this.gbxSelProtocol, "gbxSelProtocol");
            this.gbxSelProtocol.Name = "gbxSelProtocol";
            this.gbxSelProtocol.TabStop = false;
            // 
            // cmbxProtocolModelSel
            // 
            this.cmbxProtocolModelSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxProtocolModelSel.FormattingEnabled = true;
            this.cmbxProtocolModelSel.Items.AddRange(new object[] {
            resources.GetString("cmbxProtocolModelSel.Items"),
            resources.GetString("cmbxProtocolModelSel.Items1")});
            resources.ApplyResources(this.cmbxProtocolModelSel, "cmbxProtocolModelSel");
            this.cmbxProtocolModelSel.Name = "cmbxProtocolModelSel";
            // 
            // lblProtocolModel
            // 
            resources.ApplyResources(this.lblProtocolModel, "lblProtocolModel");
            this.lblProtocolModel.Name = "lblProtocolModel";
            // 
            // cmbxProtocolSel
            // 
            this.cmbxProtocolSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxProtocolSel.FormattingEnabled = true;
            this.cmbxProtocolSel.Items.AddRange(new object[] {
            resources.GetString("cmbxProtocolSel.Items"),
            resources.GetString("cmbxProtocolSel.Items1"),
            resources.GetString("cmbxProtocolSel.Items2")});
            resources.ApplyResources(this.cmbxProtocolSel, "cmbxProtocolSel");
            this.cmbxProtocolSel.Name = "cmbxProtocolSel";
            this.cmbxProtocolSel.SelectedIndexChanged += new System.EventHandler(this.cmbxProtocolSel_SelectedIndexChanged);
            // 
            // lblSelProtocol
            // 
            resources.ApplyResources(this.lblSelProtocol, "lblSelProtocol");
            this.lblSelProtocol.Name = "lblSelProtocol";
            // 
            // tbpgCom2
            // 
            this.tbpgCom2.BackColor = System.Drawing.Color.Transparent;
            this.tbpgCom2.Controls.Add(this.gbxCommSettingsPort2);
            this.tbpgCom2.Controls.Add(this.gbxSelProtocolPort2);
            resources.ApplyResources(this.tbpgCom2, "tbpgCom2");
            this.tbpgCom2.Name = "tbpgCom2";
            this.tbpgCom2.Tag = "2";
            this.tbpgCom2.UseVisualStyleBackColor = true;
            // 
            // gbxCommSettingsPort2
            // 
            this.gbxCommSettingsPort2.Controls.Add(this.btnNewProjectConfigurationCom2_AddNode);
            this.gbxCommSettingsPort2.Controls.Add(this.cmbStopBitsPort2);
            this.gbxCommSettingsPort2.Controls.Add(this.lblStopBitsPort2);
            this.gbxCommSettingsPort2.Controls.Add(this.cmbParityPort2);
            this.gbxCommSettingsPort2.Controls.Add(this.lblParityport2);
            this.gbxCommSettingsPort2.Controls.Add(this.cmbDataBitsPort2);
            this.gbxCommSettingsPort2.Controls.Add(this.lblDataBitsport2);
            this.gbxCommSettingsPort2.Controls.Add(this.cmbBaudRateport2);
            this.gbxCommSettingsPort2.Controls.Add(this.lblBaudRatePort2);
            resources.ApplyResources(this.gbxCommSettingsPort2, "gbxCommSettingsPort2");
            this.gbxCommSettingsPort2.Name = "gbxCommSettingsPort2";
            this.gbxCommSettingsPort2.TabStop = false;
            // 
            // btnNewProjectConfigurationCom2_AddNode
            // 
            resources.ApplyResources(this.btnNewProjectConfigurationCom2_AddNode, "btnNewProjectConfigurationCom2_AddNode");
            this.btnNewProjectConfigurationCom2_AddNode.ForeColor = System.Drawing.Color.Blue;
            this.btnNewProjectConfigurationCom2_AddNode.Name = "btnNewProjectConfigurationCom2_AddNode";
            this.btnNewProjectConfigurationCom2_AddNode.UseVisualStyleBackColor = true;
            this.btnNewProjectConfigurationCom2_AddNode.Click += new System.EventHandler(this.btnNewProjectConfigurationCom2_AddNode_Click);
            // 
            // cmbStopBitsPort2
            // 
            this.cmbStopBitsPort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopBitsPort2.FormattingEnabled = true;
            this.cmbStopBitsPort2.Items.AddRange(new object[] {
            resources.GetString("cmbStopBitsPort2.Items"),
            resources.GetString("cmbStopBitsPort2.Items1")});
            resources.ApplyResources(this.cmbStopBitsPort2, "cmbStopBitsPort2");
            this.cmbStopBitsPort2.Name = "cmbStopBitsPort2";
            // 
            // lblStopBitsPort2
            // 
            resources.ApplyResources(this.lblStopBitsPort2, "lblStopBitsPort2");
            this.lblStopBitsPort2.Name = "lblStopBitsPort2";
            // 
            // cmbParityPort2
            // 
            this.cmbParityPort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParityPort2.FormattingEnabled = true;
            this.cmbParityPort2.Items.AddRange(new object[] {
            resources.GetString("cmbParityPort2.Items"),
            resources.GetString("cmbParityPort2.Items1"),
            resources.GetString("cmbParityPort2.Items2")});
            resources.ApplyResources(this.cmbParityPort2, "cmbParityPort2");
            this.cmbParityPort2.Name = "cmbParityPort2";
            // 
            // lblParityport2
            // 
            resources.ApplyResources(this.lblParityport2, "lblParityport2");
            this.lblParityport2.Name = "lblParityport2";
            // 
            // cmbDataBitsPort2
            // 
            this.cmbDataBitsPort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBitsPort2.FormattingEnabled = true;
            this.cmbDataBitsPort2.Items.AddRange(new object[] {
            resources.GetString("cmbDataBitsPort2.Items"),
            resources.GetString("cmbDataBitsPort2.Items1")});
            resources.ApplyResources(this.cmbDataBitsPort2, "cmbDataBitsPort2");
            this.cmbDataBitsPort2.Name = "cmbDataBitsPort2";
            this.cmbDataBitsPort2.SelectedIndexChanged += new System.EventHandler(this.cmbDataBitsPort2_SelectedIndexChanged);
            // 
            // lblDataBitsport2
            // 
            resources.ApplyResources(this.lblDataBitsport2, "lblDataBitsport2");
            this.lblDataBitsport2.Name = "lblDataBitsport2";
            // 
            // cmbBaudRateport2
            // 
            this.cmbBaudRateport2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRateport2.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBaudRateport2, "cmbBaudRateport2");
            this.cmbBaudRateport2.Items.AddRange(new object[] {
            resources.GetString("cmbBaudRateport2.Items"),
            resources.GetString("cmbBaudRateport2.Items1")});
            this.cmbBaudRateport2.Name = "cmbBaudRateport2";
            // 
            // lblBaudRatePort2
            // 
            resources.ApplyResources(this.lblBaudRatePort2, "lblBaudRatePort2");
            this.lblBaudRatePort2.Name = "lblBaudRatePort2";
            // 
            // gbxSelProtocolPort2
            // 
            this.gbxSelProtocolPort2.Controls.Add(this.cmbProtocolModelPort2);
            this.gbxSelProtocolPort2.Controls.Add(this.lblProtocolModelPort2);
            this.gbxSelProtocolPort2.Controls.Add(this.cmbProtocolPort2);
            this.gbxSelProtocolPort2.Controls.Add(this.lblProtocolPort2);
            resources.ApplyResources(this.gbxSelProtocolPort2, "gbxSelProtocolPort2");
            this.gbxSelProtocolPort2.Name = "gbxSelProtocolPort2";
            this.gbxSelProtocolPort2.TabStop = false;
            // 
            // cmbProtocolModelPort2
            // 
            this.cmbProtocolModelPort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocolModelPort2.FormattingEnabled = true;
            this.cmbProtocolModelPort2.Items.AddRange(new object[] {
            resources.GetString("cmbProtocolModelPort2.Items"),
            resources.GetString("cmbProtocolModelPort2.Items1")});
            resources.ApplyResources(this.cmbProtocolModelPort2, "cmbProtocolModelPort2");
            this.cmbProtocolModelPort2.Name = "cmbProtocolModelPort2";
            this.cmbProtocolModelPort2.SelectedIndexChanged += new System.EventHandler(this.cmbProtocolModelPort2_SelectedIndexChanged);
            // 
            // lblProtocolModelPort2
            // 
            resources.ApplyResources(this.lblProtocolModelPort2, "lblProtocolModelPort2");
            this.lblProtocolModelPort2.Name = "lblProtocolModelPort2";
            this.lblProtocolModelPort2.Click += new System.EventHandler(this.lblProtocolModelPort2_Click);
            // 
            // cmbProtocolPort2
            // 
            this.cmbProtocolPort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocolPort2.FormattingEnabled = true;
            this.cmbProtocolPort2.Items.AddRange(new object[] {
            resources.GetString("cmbProtocolPort2.Items"),
            resources.GetString("cmbProtocolPort2.Items1"),
            resources.GetString("cmbProtocolPort2.Items2")});
            resources.ApplyResources(this.cmbProtocolPort2, "cmbProtocolPort2");
            this.cmbProtocolPort2.Name = "cmbProtocolPort2";
            this.cmbProtocolPort2.SelectedIndexChanged += new System.EventHandler(this.cmbProtocolPort2_SelectedIndexChanged);
            // 
            // lblProtocolPort2
            // 
            resources.ApplyResources(this.lblProtocolPort2, "lblProtocolPort2");
            this.lblProtocolPort2.Name = "lblProtocolPort2";
            // 
            // tbpgEthernet
            // 
            this.tbpgEthernet.BackColor = System.Drawing.Color.Transparent;
            this.tbpgEthernet.Controls.Add(this.groupBox9);
            this.tbpgEthernet.Controls.Add(this.gbxEtherSelProtocol);
            this.tbpgEthernet.Controls.Add(this.gbxEthernetConfig);
            resources.ApplyResources(this.tbpgEthernet, "tbpgEthernet");
            this.tbpgEthernet.Name = "tbpgEthernet";
            this.tbpgEthernet.Tag = "3";
            this.tbpgEthernet.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label47);
            this.groupBox9.Controls.Add(this.numericMPort);
            this.groupBox9.Controls.Add(this.label48);
            this.groupBox9.Controls.Add(this.label46);
            this.groupBox9.Controls.Add(this.ipacNewProjectConfigure_DefaultGateway);
            this.groupBox9.Controls.Add(this.label45);
            this.groupBox9.Controls.Add(this.nudNewProjectConfigure_DownloadPort);
            this.groupBox9.Controls.Add(this.label44);
            this.groupBox9.Controls.Add(this.ipacNewProjectConfigure_SubnetMask);
            this.groupBox9.Controls.Add(this.label43);
            this.groupBox9.Controls.Add(this.ipacNewProjectConfigure_IpAdderess);
            this.groupBox9.Controls.Add(this.label41);
            this.groupBox9.Controls.Add(this.chkNewProjectConfigure_DHCP);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // numericMPort
            // 
            resources.ApplyResources(this.numericMPort, "numericMPort");
            this.numericMPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericMPort.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericMPort.Name = "numericMPort";
            this.numericMPort.Value = new decimal(new int[] {
            1100,
            0,
            0,
            0});
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // ipacNewProjectConfigure_DefaultGateway
            // 
            this.ipacNewProjectConfigure_DefaultGateway.AllowInternalTab = false;
            this.ipacNewProjectConfigure_DefaultGateway.AutoHeight = true;
            this.ipacNewProjectConfigure_DefaultGateway.BackColor = System.Drawing.SystemColors.Window;
            this.ipacNewProjectConfigure_DefaultGateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipacNewProjectConfigure_DefaultGateway.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.ipacNewProjectConfigure_DefaultGateway, "ipacNewProjectConfigure_DefaultGateway");
            this.ipacNewProjectConfigure_DefaultGateway.MinimumSize = new System.Drawing.Size(87, 20);
            this.ipacNewProjectConfigure_DefaultGateway.Name = "ipacNewProjectConfigure_DefaultGateway";
            this.ipacNewProjectConfigure_DefaultGateway.ReadOnly = false;
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // nudNewProjectConfigure_DownloadPort
            // 
            resources.ApplyResources(this.nudNewProjectConfigure_DownloadPort, "nudNewProjectConfigure_DownloadPort");
            this.nudNewProjectConfigure_DownloadPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudNewProjectConfigure_DownloadPort.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.nudNewProjectConfigure_DownloadPort.Name = "nudNewProjectConfigure_DownloadPort";
            this.nudNewProjectConfigure_DownloadPort.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // ipacNewProjectConfigure_SubnetMask
            // 
            this.ipacNewProjectConfigure_SubnetMask.AllowInternalTab = false;
            this.ipacNewProjectConfigure_SubnetMask.AutoHeight = true;
            this.ipacNewProjectConfigure_SubnetMask.BackColor = System.Drawing.SystemColors.Window;
            this.ipacNewProjectConfigure_SubnetMask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipacNewProjectConfigure_SubnetMask.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.ipacNewProjectConfigure_SubnetMask, "ipacNewProjectConfigure_SubnetMask");
            this.ipacNewProjectConfigure_SubnetMask.MinimumSize = new System.Drawing.Size(87, 20);
            this.ipacNewProjectConfigure_SubnetMask.Name = "ipacNewProjectConfigure_SubnetMask";
            this.ipacNewProjectConfigure_SubnetMask.ReadOnly = false;
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // ipacNewProjectConfigure_IpAdderess
            // 
            this.ipacNewProjectConfigure_IpAdderess.AllowInternalTab = false;
            this.ipacNewProjectConfigure_IpAdderess.AutoHeight = true;
            this.ipacNewProjectConfigure_IpAdderess.BackColor = System.Drawing.SystemColors.Window;
            this.ipacNewProjectConfigure_IpAdderess.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipacNewProjectConfigure_IpAdderess.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.ipacNewProjectConfigure_IpAdderess, "ipacNewProjectConfigure_IpAdderess");
            this.ipacNewProjectConfigure_IpAdderess.MinimumSize = new System.Drawing.Size(87, 20);
            this.ipacNewProjectConfigure_IpAdderess.Name = "ipacNewProjectConfigure_IpAdderess";
            this.ipacNewProjectConfigure_IpAdderess.ReadOnly = false;
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // chkNewProjectConfigure_DHCP
            // 
            resources.ApplyResources(this.chkNewProjectConfigure_DHCP, "chkNewProjectConfigure_DHCP");
            this.chkNewProjectConfigure_DHCP.Name = "chkNewProjectConfigure_DHCP";
            this.chkNewProjectConfigure_DHCP.UseVisualStyleBackColor = true;
            // 
            // gbxEtherSelProtocol
            // 
            this.gbxEtherSelProtocol.Controls.Add(this.cmbEtherModel);
            this.gbxEtherSelProtocol.Controls.Add(this.lblEtherModel);
            this.gbxEtherSelProtocol.Controls.Add(this.cmbEtherProtocol);
            this.gbxEtherSelProtocol.Controls.Add(this.lblEtherProtocol);
            resources.ApplyResources(this.gbxEtherSelProtocol, "gbxEtherSelProtocol");
            this.gbxEtherSelProtocol.Name = "gbxEtherSelProtocol";
            this.gbxEtherSelProtocol.TabStop = false;
            // 
            // cmbEtherModel
            // 
            this.cmbEtherModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEtherModel.FormattingEnabled = true;
            this.cmbEtherModel.Items.AddRange(new object[] {
            resources.GetString("cmbEtherModel.Items"),
            resources.GetString("cmbEtherModel.Items1")});
            resources.ApplyResources(this.cmbEtherModel, "cmbEtherModel");
            this.cmbEtherModel.Name = "cmbEtherModel";
            this.cmbEtherModel.SelectedIndexChanged += new System.EventHandler(this.cmbEtherModel_SelectedIndexChanged);
            // 
            // lblEtherModel
            // 
            resources.ApplyResources(this.lblEtherModel, "lblEtherModel");
            this.lblEtherModel.Name = "lblEtherModel";
            // 
            // cmbEtherProtocol
            // 
            this.cmbEtherProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEtherProtocol.FormattingEnabled = true;
            this.cmbEtherProtocol.Items.AddRange(new object[] {
            resources.GetString("cmbEtherProtocol.Items"),
            resources.GetString("cmbEtherProtocol.Items1"),
            resources.GetString("cmbEtherProtocol.Items2"),
            resources.GetString("cmbEtherProtocol.Items3")});
            resources.ApplyResources(this.cmbEtherProtocol, "cmbEtherProtocol");
            this.cmbEtherProtocol.Name = "cmbEtherProtocol";
            this.cmbEtherProtocol.SelectedIndexChanged += new System.EventHandler(this.cmbEtherProtocol_SelectedIndexChanged);
            // 
            // lblEtherProtocol
            // 
            resources.ApplyResources(this.lblEtherProtocol, "lblEtherProtocol");
            this.lblEtherProtocol.Name = "lblEtherProtocol";
            // 
            // gbxEthernetConfig
            // 
            this.gbxEthernetConfig.Controls.Add(this.btnNewProjectConfigurationETH_AddNode);
            this.gbxEthernetConfig.Controls.Add(this.lblPLCPortRange);
            this.gbxEthernetConfig.Controls.Add(this.txbEtherPLCPort);
            this.gbxEthernetConfig.Controls.Add(this.lblEtherPLCPort);
            this.gbxEthernetConfig.Controls.Add(this.txbEtherIPAddr);
            this.gbxEthernetConfig.Controls.Add(this.lblIPAddr);
            resources.ApplyResources(this.gbxEthernetConfig, "gbxEthernetConfig");
            this.gbxEthernetConfig.Name = "gbxEthernetConfig";
            this.gbxEthernetConfig.TabStop = false;
            // 
            // btnNewProjectConfigurationETH_AddNode
            // 
            resources.ApplyResources(this.btnNewProjectConfigurationETH_AddNode, "btnNewProjectConfigurationETH_AddNode");
            this.btnNewProjectConfigurationETH_AddNode.ForeColor = System.Drawing.Color.Blue;
            this.btnNewProjectConfigurationETH_AddNode.Name = "btnNewProjectConfigurationETH_AddNode";
            this.btnNewProjectConfigurationETH_AddNode.UseVisualStyleBackColor = true;
            this.btnNewProjectConfigurationETH_AddNode.Click += new System.EventHandler(this.btnNewProjectConfigurationETH_AddNode_Click);
            // 
            // lblPLCPortRange
            // 
            resources.ApplyResources(this.lblPLCPortRange, "lblPLCPortRange");
            this.lblPLCPortRange.Name = "lblPLCPortRange";
            // 
            // txbEtherPLCPort
            // 
            resources.ApplyResources(this.txbEtherPLCPort, "txbEtherPLCPort");
            this.txbEtherPLCPort.Name = "txbEtherPLCPort";
            this.txbEtherPLCPort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbEtherPLCPort_KeyDown);
            this.txbEtherPLCPort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbEtherPLCPort_KeyUp);
            this.txbEtherPLCPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbEtherPLCPort_KeyPress);
            this.txbEtherPLCPort.Validating += new System.ComponentModel.CancelEventHandler(this.txbEtherPLCPort_Validating);
            // 
            // lblEtherPLCPort
            // 
            resources.ApplyResources(this.lblEtherPLCPort, "lblEtherPLCPort");
            this.lblEtherPLCPort.Name = "lblEtherPLCPort";
            this.lblEtherPLCPort.Click += new System.EventHandler(this.lblEtherPLCPort_Click);
            // 
            // txbEtherIPAddr
            // 
            resources.ApplyResources(this.txbEtherIPAddr, "txbEtherIPAddr");
            this.txbEtherIPAddr.Name = "txbEtherIPAddr";
            this.txbEtherIPAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbEtherIPAddr_KeyDown);
            this.txbEtherIPAddr.Leave += new System.EventHandler(this.txbEtherIPAddr_Leave);
            this.txbEtherIPAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbEtherIPAddr_KeyPress);
            // 
            // lblIPAddr
            // 
            resources.ApplyResources(this.lblIPAddr, "lblIPAddr");
            this.lblIPAddr.Name = "lblIPAddr";
            // 
            // tbpgUSB
            // 
            this.tbpgUSB.BackColor = System.Drawing.Color.Transparent;
            this.tbpgUSB.Controls.Add(this.gbxUSBSettings);
            resources.ApplyResources(this.tbpgUSB, "tbpgUSB");
            this.tbpgUSB.Name = "tbpgUSB";
            this.tbpgUSB.Tag = "5";
            this.tbpgUSB.UseVisualStyleBackColor = true;
            // 
            // gbxUSBSettings
            // 
            this.gbxUSBSettings.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.gbxUSBSettings, "gbxUSBSettings");
            this.gbxUSBSettings.Name = "gbxUSBSettings";
            this.gbxUSBSettings.TabStop = false;
            // 
            // tbpgExpansionPort
            // 
            this.tbpgExpansionPort.Controls.Add(this.cmbSelModuleExpPort);
            this.tbpgExpansionPort.Controls.Add(this.lblSelModuleExpPort);
            this.tbpgExpansionPort.Controls.Add(this.rbtnMPIExpPort);
            this.tbpgExpansionPort.Controls.Add(this.rbtnSerialExpPort);
            this.tbpgExpansionPort.Controls.Add(this.gbxCommSettingsExpPort);
            this.tbpgExpansionPort.Controls.Add(this.gbxSelProtocolExpPort);
            resources.ApplyResources(this.tbpgExpansionPort, "tbpgExpansionPort");
            this.tbpgExpansionPort.Name = "tbpgExpansionPort";
            this.tbpgExpansionPort.UseVisualStyleBackColor = true;
            // 
            // cmbSelModuleExpPort
            // 
            this.cmbSelModuleExpPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelModuleExpPort.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSelModuleExpPort, "cmbSelModuleExpPort");
            this.cmbSelModuleExpPort.Name = "cmbSelModuleExpPort";
            this.cmbSelModuleExpPort.SelectedIndexChanged += new System.EventHandler(this.cmbSelModuleExpPort_SelectedIndexChanged);
            // 
            // lblSelModuleExpPort
            // 
            resources.ApplyResources(this.lblSelModuleExpPort, "lblSelModuleExpPort");
            this.lblSelModuleExpPort.Name = "lblSelModuleExpPort";
            // 
            // rbtnMPIExpPort
            // 
            resources.ApplyResources(this.rbtnMPIExpPort, "rbtnMPIExpPort");
            this.rbtnMPIExpPort.Name = "rbtnMPIExpPort";
            this.rbtnMPIExpPort.UseVisualStyleBackColor = true;
            this.rbtnMPIExpPort.Click += new System.EventHandler(this.rbtnMPIExpPort_Click);
            this.rbtnMPIExpPort.CheckedChanged += new System.EventHandler(this.rbtnMPIExpPort_CheckedChanged);
            // 
            // rbtnSerialExpPort
            // 
            resources.ApplyResources(this.rbtnSerialExpPort, "rbtnSerialExpPort");
            this.rbtnSerialExpPort.Name = "rbtnSerialExpPort";
            this.rbtnSerialExpPort.UseVisualStyleBackColor = true;
            this.rbtnSerialExpPort.Click += new System.EventHandler(this.rbtnSerialExpPort_Click);
            this.rbtnSerialExpPort.CheckedChanged += new System.EventHandler(this.rbtnSerialExpPort_CheckedChanged);
            // 
            // gbxCommSettingsExpPort
            // 
            this.gbxCommSettingsExpPort.Controls.Add(this.btnNewProjectConfigurationExpPort_AddNode);
            this.gbxCommSettingsExpPort.Controls.Add(this.cmbStopBitsExpPort);
            this.gbxCommSettingsExpPort.Controls.Add(this.lblStopBitsExpPort);
            this.gbxCommSettingsExpPort.Controls.Add(this.cmbParityExpPort);
            this.gbxCommSettingsExpPort.Controls.Add(this.lblParityExpPort);
            this.gbxCommSettingsExpPort.Controls.Add(this.cmbDataBitsExpPort);
            this.gbxCommSettingsExpPort.Controls.Add(this.lblDataBitsExpPort);
            this.gbxCommSettingsExpPort.Controls.Add(this.cmbBaudRateExpPort);
            this.gbxCommSettingsExpPort.Controls.Add(this.lblBaudRateExpPort);
            resources.ApplyResources(this.gbxCommSettingsExpPort, "gbxCommSettingsExpPort");
            this.gbxCommSettingsExpPort.Name = "gbxCommSettingsExpPort";
            this.gbxCommSettingsExpPort.TabStop = false;
            // 
            // btnNewProjectConfigurationExpPort_AddNode
            // 
            resources.ApplyResources(this.btnNewProjectConfigurationExpPort_AddNode, "btnNewProjectConfigurationExpPort_AddNode");
            this.btnNewProjectConfigurationExpPort_AddNode.ForeColor = System.Drawing.Color.Blue;
            this.btnNewProjectConfigurationExpPort_AddNode.Name = "btnNewProjectConfigurationExpPort_AddNode";
            this.btnNewProjectConfigurationExpPort_AddNode.UseVisualStyleBackColor = true;
            this.btnNewProjectConfigurationExpPort_AddNode.Click += new System.EventHandler(this.btnNewProjectConfigurationExpPort_AddNode_Click);
            // 
            // cmbStopBitsExpPort
            // 
            this.cmbStopBitsExpPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopBitsExpPort.FormattingEnabled = true;
            this.cmbStopBitsExpPort.Items.AddRange(new object[] {
            resources.GetString("cmbStopBitsExpPort.Items"),
            resources.GetString("cmbStopBitsExpPort.Items1")});
            resources.ApplyResources(this.cmbStopBitsExpPort, "cmbStopBitsExpPort");
            this.cmbStopBitsExpPort.Name = "cmbStopBitsExpPort";
            // 
            // lblStopBitsExpPort
            // 
            resources.ApplyResources(this.lblStopBitsExpPort, "lblStopBitsExpPort");
            this.lblStopBitsExpPort.Name = "lblStopBitsExpPort";
            // 
            // cmbParityExpPort
            // 
            this.cmbParityExpPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParityExpPort.FormattingEnabled = true;
            this.cmbParityExpPort.Items.AddRange(new object[] {
            resources.GetString("cmbParityExpPort.Items"),
            resources.GetString("cmbParityExpPort.Items1"),
            resources.GetString("cmbParityExpPort.Items2")});
            resources.ApplyResources(this.cmbParityExpPort, "cmbParityExpPort");
            this.cmbParityExpPort.Name = "cmbParityExpPort";
            // 
            // lblParityExpPort
            // 
            resources.ApplyResources(this.lblParityExpPort, "lblParityExpPort");
            this.lblParityExpPort.Name = "lblParityExpPort";
            // 
            // cmbDataBitsExpPort
            // 
            this.cmbDataBitsExpPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBitsExpPort.FormattingEnabled = true;
            this.cmbDataBitsExpPort.Items.AddRange(new object[] {
            resources.GetString("cmbDataBitsExpPort.Items"),
            resources.GetString("cmbDataBitsExpPort.Items1")});
            resources.ApplyResources(this.cmbDataBitsExpPort, "cmbDataBitsExpPort");
            this.cmbDataBitsExpPort.Name = "cmbDataBitsExpPort";
            // 
            // lblDataBitsExpPort
            // 
            resources.ApplyResources(this.lblDataBitsExpPort, "lblDataBitsExpPort");
            this.lblDataBitsExpPort.Name = "lblDataBitsExpPort";
            // 
            // cmbBaudRateExpPort
            // 
            this.cmbBaudRateExpPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRateExpPort.FormattingEnabled = true;
            this.cmbBaudRateExpPort.Items.AddRange(new object[] {
            resources.GetString("cmbBaudRateExpPort.Items"),
            resources.GetString("cmbBaudRateExpPort.Items1")});
            resources.ApplyResources(this.cmbBaudRateExpPort, "cmbBaudRateExpPort");
            this.cmbBaudRateExpPort.Name = "cmbBaudRateExpPort";
            // 
            // lblBaudRateExpPort
            // 
            resources.ApplyResources(this.lblBaudRateExpPort, "lblBaudRateExpPort");
            this.lblBaudRateExpPort.Name = "lblBaudRateExpPort";
            // 
            // gbxSelProtocolExpPort
            // 
            this.gbxSelProtocolExpPort.Controls.Add(this.cmbxProtocolModelSelExpPort);
            this.gbxSelProtocolExpPort.Controls.Add(this.lblProtocolModelExpPort);
            this.gbxSelProtocolExpPort.Controls.Add(this.cmbxProtocolSelExpPort);
            this.gbxSelProtocolExpPort.Controls.Add(this.lblSelProtocolExpPort);
            resources.ApplyResources(this.gbxSelProtocolExpPort, "gbxSelProtocolExpPort");
            this.gbxSelProtocolExpPort.Name = "gbxSelProtocolExpPort";
            this.gbxSelProtocolExpPort.TabStop = false;
            // 
            // cmbxProtocolModelSelExpPort
            // 
            this.cmbxProtocolModelSelExpPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxProtocolModelSelExpPort.FormattingEnabled = true;
            this.cmbxProtocolModelSelExpPort.Items.AddRange(new object[] {
            resources.GetString("cmbxProtocolModelSelExpPort.Items"),
            resources.GetString("cmbxProtocolModelSelExpPort.Items1")});
            resources.ApplyResources(this.cmbxProtocolModelSelExpPort, "cmbxProtocolModelSelExpPort");
            this.cmbxProtocolModelSelExpPort.Name = "cmbxProtocolModelSelExpPort";
            // 
            // lblProtocolModelExpPort
            // 
            resources.ApplyResources(this.lblProtocolModelExpPort, "lblProtocolModelExpPort");
            this.lblProtocolModelExpPort.Name = "lblProtocolModelExpPort";
            // 
            // cmbxProtocolSelExpPort
            // 
            this.cmbxProtocolSelExpPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxProtocolSelExpPort.FormattingEnabled = true;
            this.cmbxProtocolSelExpPort.Items.AddRange(new object[] {
            resources.GetString("cmbxProtocolSelExpPort.Items"),
            resources.GetString("cmbxProtocolSelExpPort.Items1"),
            resources.GetString("cmbxProtocolSelExpPort.Items2")});
            resources.ApplyResources(this.cmbxProtocolSelExpPort, "cmbxProtocolSelExpPort");
            this.cmbxProtocolSelExpPort.Name = "cmbxProtocolSelExpPort";
            this.cmbxProtocolSelExpPort.SelectedIndexChanged += new System.EventHandler(this.cmbxProtocolSelExpPort_SelectedIndexChanged);
            // 
            // lblSelProtocolExpPort
            // 
            resources.ApplyResources(this.lblSelProtocolExpPort, "lblSelProtocolExpPort");
            this.lblSelProtocolExpPort.Name = "lblSelProtocolExpPort";
            // 
            // tbpgIOConfig
            // 
            this.tbpgIOConfig.BackColor = System.Drawing.Color.Transparent;
            this.tbpgIOConfig.Controls.Add(this.btnSetAnalogConfig);
            this.tbpgIOConfig.Controls.Add(this.groupBox2);
            this.tbpgIOConfig.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tbpgIOConfig, "tbpgIOConfig");
            this.tbpgIOConfig.Name = "tbpgIOConfig";
            this.tbpgIOConfig.Tag = "4";
            this.tbpgIOConfig.UseVisualStyleBackColor = true;
            this.tbpgIOConfig.Click += new System.EventHandler(this.tbpgIOConfig_Click);
            // 
            // btnSetAnalogConfig
            // 
            resources.ApplyResources(this.btnSetAnalogConfig, "btnSetAnalogConfig");
            this.btnSetAnalogConfig.Name = "btnSetAnalogConfig";
            this.btnSetAnalogConfig.UseVisualStyleBackColor = true;
            this.btnSetAnalogConfig.Click += new System.EventHandler(this.btnSetAnalogConfig_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblDigitalOutputType);
            this.groupBox2.Controls.Add(this.lblAnalogOutputType);
            this.groupBox2.Controls.Add(this.lblAnalogInputType);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // lblDigitalOutputType
            // 
            resources.ApplyResources(this.lblDigitalOutputType, "lblDigitalOutputType");
            this.lblDigitalOutputType.Name = "lblDigitalOutputType";
            // 
            // lblAnalogOutputType
            // 
            resources.ApplyResources(this.lblAnalogOutputType, "lblAnalogOutputType");
            this.lblAnalogOutputType.Name = "lblAnalogOutputType";
            // 
            // lblAnalogInputType
            // 
            resources.ApplyResources(this.lblAnalogInputType, "lblAnalogInputType");
            this.lblAnalogInputType.Name = "lblAnalogInputType";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblNoOfDigitalOutputs);
            this.groupBox1.Controls.Add(this.lblNoOfAnaolgOutputs);
            this.groupBox1.Controls.Add(this.lblNoOfDigitalInputs);
            this.groupBox1.Controls.Add(this.lblNoOfAnalogInputs);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblNoOfAnaInp);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lblNoOfDigitalOutputs
            // 
            resources.ApplyResources(this.lblNoOfDigitalOutputs, "lblNoOfDigitalOutputs");
            this.lblNoOfDigitalOutputs.Name = "lblNoOfDigitalOutputs";
            // 
            // lblNoOfAnaolgOutputs
            // 
            resources.ApplyResources(this.lblNoOfAnaolgOutputs, "lblNoOfAnaolgOutputs");
            this.lblNoOfAnaolgOutputs.Name = "lblNoOfAnaolgOutputs";
            // 
            // lblNoOfDigitalInputs
            // 
            resources.ApplyResources(this.lblNoOfDigitalInputs, "lblNoOfDigitalInputs");
            this.lblNoOfDigitalInputs.Name = "lblNoOfDigitalInputs";
            // 
            // lblNoOfAnalogInputs
            // 
            resources.ApplyResources(this.lblNoOfAnalogInputs, "lblNoOfAnalogInputs");
            this.lblNoOfAnalogInputs.Name = "lblNoOfAnalogInputs";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblNoOfAnaInp
            // 
            resources.ApplyResources(this.lblNoOfAnaInp, "lblNoOfAnaInp");
            this.lblNoOfAnaInp.Name = "lblNoOfAnaInp";
            // 
            // tbpgAlarm
            // 
            this.tbpgAlarm.BackColor = System.Drawing.Color.Transparent;
            this.tbpgAlarm.Controls.Add(this.groupBox8);
            this.tbpgAlarm.Controls.Add(this.gbxAlarm);
            this.tbpgAlarm.Controls.Add(this.gbxAlarmBufferFull);
            this.tbpgAlarm.Controls.Add(this.textBox1);
            this.tbpgAlarm.Controls.Add(this.lblAlarmBufferSize);
            this.tbpgAlarm.Controls.Add(this.lblAlarmScanTimeRange);
            this.tbpgAlarm.Controls.Add(this.tbxAlarmScanTime);
            this.tbpgAlarm.Controls.Add(this.lblAlarmScanTime);
            this.tbpgAlarm.Controls.Add(this.chbxAlarmLogText);
            resources.ApplyResources(this.tbpgAlarm, "tbpgAlarm");
            this.tbpgAlarm.Name = "tbpgAlarm";
            this.tbpgAlarm.Tag = "8";
            this.tbpgAlarm.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rbtnAutoAckSelectable);
            this.groupBox8.Controls.Add(this.rbtnAutoAckAll);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // rbtnAutoAckSelectable
            // 
            resources.ApplyResources(this.rbtnAutoAckSelectable, "rbtnAutoAckSelectable");
            this.rbtnAutoAckSelectable.Checked = true;
            this.rbtnAutoAckSelectable.Name = "rbtnAutoAckSelectable";
            this.rbtnAutoAckSelectable.TabStop = true;
            this.rbtnAutoAckSelectable.UseVisualStyleBackColor = true;
            // 
            // rbtnAutoAckAll
            // 
            resources.ApplyResources(this.rbtnAutoAckAll, "rbtnAutoAckAll");
            this.rbtnAutoAckAll.Name = "rbtnAutoAckAll";
            this.rbtnAutoAckAll.UseVisualStyleBackColor = true;
            // 
            // gbxAlarm
            // 
            this.gbxAlarm.Controls.Add(this.rbtnProjectConfig_256Alarms);
            this.gbxAlarm.Controls.Add(this.rbtnProjectConfig_16Word);
            this.gbxAlarm.Controls.Add(this.rbtnProjectConfig_16ConsWord);
            resources.ApplyResources(this.gbxAlarm, "gbxAlarm");
            this.gbxAlarm.Name = "gbxAlarm";
            this.gbxAlarm.TabStop = false;
            // 
            // rbtnProjectConfig_256Alarms
            // 
            resources.ApplyResources(this.rbtnProjectConfig_256Alarms, "rbtnProjectConfig_256Alarms");
            this.rbtnProjectConfig_256Alarms.Name = "rbtnProjectConfig_256Alarms";
            this.rbtnProjectConfig_256Alarms.UseVisualStyleBackColor = true;
            // 
            // rbtnProjectConfig_16Word
            // 
            resources.ApplyResources(this.rbtnProjectConfig_16Word, "rbtnProjectConfig_16Word");
            this.rbtnProjectConfig_16Word.Checked = true;
            this.rbtnProjectConfig_16Word.Name = "rbtnProjectConfig_16Word";
            this.rbtnProjectConfig_16Word.TabStop = true;
            this.rbtnProjectConfig_16Word.UseVisualStyleBackColor = true;
            // 
            // rbtnProjectConfig_16ConsWord
            // 
            resources.ApplyResources(this.rbtnProjectConfig_16ConsWord, "rbtnProjectConfig_16ConsWord");
            this.rbtnProjectConfig_16ConsWord.Name = "rbtnProjectConfig_16ConsWord";
            this.rbtnProjectConfig_16ConsWord.UseVisualStyleBackColor = true;
            // 
            // gbxAlarmBufferFull
            // 
            this.gbxAlarmBufferFull.Controls.Add(this.rbtnAlarmStopLog);
            this.gbxAlarmBufferFull.Controls.Add(this.rbtntnAlarmFifo);
            resources.ApplyResources(this.gbxAlarmBufferFull, "gbxAlarmBufferFull");
            this.gbxAlarmBufferFull.Name = "gbxAlarmBufferFull";
            this.gbxAlarmBufferFull.TabStop = false;
            // 
            // rbtnAlarmStopLog
            // 
            resources.ApplyResources(this.rbtnAlarmStopLog, "rbtnAlarmStopLog");
            this.rbtnAlarmStopLog.Name = "rbtnAlarmStopLog";
            this.rbtnAlarmStopLog.UseVisualStyleBackColor = true;
            // 
            // rbtntnAlarmFifo
            // 
            resources.ApplyResources(this.rbtntnAlarmFifo, "rbtntnAlarmFifo");
            this.rbtntnAlarmFifo.Checked = true;
            this.rbtntnAlarmFifo.Name = "rbtntnAlarmFifo";
            this.rbtntnAlarmFifo.TabStop = true;
            this.rbtntnAlarmFifo.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // lblAlarmBufferSize
            // 
            resources.ApplyResources(this.lblAlarmBufferSize, "lblAlarmBufferSize");
            this.lblAlarmBufferSize.Name = "lblAlarmBufferSize";
            // 
            // lblAlarmScanTimeRange
            // 
            resources.ApplyResources(this.lblAlarmScanTimeRange, "lblAlarmScanTimeRange");
            this.lblAlarmScanTimeRange.Name = "lblAlarmScanTimeRange";
            // 
            // tbxAlarmScanTime
            // 
            resources.ApplyResources(this.tbxAlarmScanTime, "tbxAlarmScanTime");
            this.tbxAlarmScanTime.Name = "tbxAlarmScanTime";
            this.tbxAlarmScanTime.Validating += new System.ComponentModel.CancelEventHandler(this.tbxAlarmScanTime_Validating);
            // 
            // lblAlarmScanTime
            // 
            resources.ApplyResources(this.lblAlarmScanTime, "lblAlarmScanTime");
            this.lblAlarmScanTime.Name = "lblAlarmScanTime";
            // 
            // chbxAlarmLogText
            // 
            resources.ApplyResources(this.chbxAlarmLogText, "chbxAlarmLogText");
            this.chbxAlarmLogText.Checked = true;
            this.chbxAlarmLogText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxAlarmLogText.Name = "chbxAlarmLogText";
            this.chbxAlarmLogText.UseVisualStyleBackColor = true;
            // 
            // tbpgSettings
            // 
            this.tbpgSettings.Controls.Add(this.groupBox7);
            this.tbpgSettings.Controls.Add(this.groupBox6);
            this.tbpgSettings.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.tbpgSettings, "tbpgSettings");
            this.tbpgSettings.Name = "tbpgSettings";
            this.tbpgSettings.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.gbxAccLvlScrprop);
            this.groupBox7.Controls.Add(this.gbxFontProperties);
            this.groupBox7.Controls.Add(this.groupBox11);
            this.groupBox7.Controls.Add(this.groupBox10);
            this.groupBox7.Controls.Add(this.groupBoxScreenSaver);
            this.groupBox7.Controls.Add(this.gbxMiscFloatFormat);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // gbxAccLvlScrprop
            // 
            this.gbxAccLvlScrprop.Controls.Add(this.txtAutoLoggOff);
            this.gbxAccLvlScrprop.Controls.Add(this.label54);
            this.gbxAccLvlScrprop.Controls.Add(this.chkAutoLoggOff);
            this.gbxAccLvlScrprop.Controls.Add(this.cmbAccLvlScrNam);
            this.gbxAccLvlScrprop.Controls.Add(this.lblAccLvlScrNam);
            resources.ApplyResources(this.gbxAccLvlScrprop, "gbxAccLvlScrprop");
            this.gbxAccLvlScrprop.Name = "gbxAccLvlScrprop";
            this.gbxAccLvlScrprop.TabStop = false;
            // 
            // txtAutoLoggOff
            // 
            resources.ApplyResources(this.txtAutoLoggOff, "txtAutoLoggOff");
            this.txtAutoLoggOff.Name = "txtAutoLoggOff";
            this.txtAutoLoggOff.TextChanged += new System.EventHandler(this.txtAutoLoggOff_TextChanged);
            this.txtAutoLoggOff.Leave += new System.EventHandler(this.txtAutoLoggOff_Leave);
            this.txtAutoLoggOff.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAutoLoggOff_KeyUp);
            this.txtAutoLoggOff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAutoLoggOff_KeyPress);
            this.txtAutoLoggOff.Validating += new System.ComponentModel.CancelEventHandler(this.txtAutoLoggOff_Validating);
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // chkAutoLoggOff
            // 
            resources.ApplyResources(this.chkAutoLoggOff, "chkAutoLoggOff");
            this.chkAutoLoggOff.Name = "chkAutoLoggOff";
            this.chkAutoLoggOff.UseVisualStyleBackColor = true;
            this.chkAutoLoggOff.CheckedChanged += new System.EventHandler(this.chkAutoLoggOff_CheckedChanged);
            // 
            // cmbAccLvlScrNam
            // 
            this.cmbAccLvlScrNam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccLvlScrNam.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAccLvlScrNam, "cmbAccLvlScrNam");
            this.cmbAccLvlScrNam.Name = "cmbAccLvlScrNam";
            // 
            // lblAccLvlScrNam
            // 
            resources.ApplyResources(this.lblAccLvlScrNam, "lblAccLvlScrNam");
            this.lblAccLvlScrNam.Name = "lblAccLvlScrNam";
            // 
            // gbxFontProperties
            // 
            this.gbxFontProperties.Controls.Add(this.cmbxFont);
            this.gbxFontProperties.Controls.Add(this.lblFont);
            resources.ApplyResources(this.gbxFontProperties, "gbxFontProperties");
            this.gbxFontProperties.Name = "gbxFontProperties";
            this.gbxFontProperties.TabStop = false;
            // 
            // cmbxFont
            // 
            this.cmbxFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxFont.FormattingEnabled = true;
            resources.ApplyResources(this.cmbxFont, "cmbxFont");
            this.cmbxFont.Name = "cmbxFont";
            this.cmbxFont.SelectedIndexChanged += new System.EventHandler(this.cmbxFont_SelectedIndexChanged);
            // 
            // lblFont
            // 
            resources.ApplyResources(this.lblFont, "lblFont");
            this.lblFont.Name = "lblFont";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.cmbxDefProLang);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // cmbxDefProLang
            // 
            this.cmbxDefProLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxDefProLang.FormattingEnabled = true;
            resources.ApplyResources(this.cmbxDefProLang, "cmbxDefProLang");
            this.cmbxDefProLang.Name = "cmbxDefProLang";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.chbxAccelerateScanTime);
            this.groupBox10.Controls.Add(this.chbxMiscEraseDataLoggerMem);
            this.groupBox10.Controls.Add(this.chbxMiscDwnldTag);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // chbxAccelerateScanTime
            // 
            resources.ApplyResources(this.chbxAccelerateScanTime, "chbxAccelerateScanTime");
            this.chbxAccelerateScanTime.Checked = true;
            this.chbxAccelerateScanTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxAccelerateScanTime.Name = "chbxAccelerateScanTime";
            this.chbxAccelerateScanTime.UseVisualStyleBackColor = true;
            // 
            // chbxMiscEraseDataLoggerMem
            // 
            resources.ApplyResources(this.chbxMiscEraseDataLoggerMem, "chbxMiscEraseDataLoggerMem");
            this.chbxMiscEraseDataLoggerMem.Checked = true;
            this.chbxMiscEraseDataLoggerMem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxMiscEraseDataLoggerMem.Name = "chbxMiscEraseDataLoggerMem";
            this.chbxMiscEraseDataLoggerMem.UseVisualStyleBackColor = true;
            this.chbxMiscEraseDataLoggerMem.CheckedChanged += new System.EventHandler(this.chbxMiscEraseDataLoggerMem_CheckedChanged);
            // 
            // chbxMiscDwnldTag
            // 
            resources.ApplyResources(this.chbxMiscDwnldTag, "chbxMiscDwnldTag");
            this.chbxMiscDwnldTag.Checked = true;
            this.chbxMiscDwnldTag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxMiscDwnldTag.Name = "chbxMiscDwnldTag";
            this.chbxMiscDwnldTag.UseVisualStyleBackColor = true;
            this.chbxMiscDwnldTag.Click += new System.EventHandler(this.chbxMiscDwnldTag_Click);
            this.chbxMiscDwnldTag.CheckedChanged += new System.EventHandler(this.chbxMiscDwnldTag_CheckedChanged);
            // 
            // groupBoxScreenSaver
            // 
            this.groupBoxScreenSaver.Controls.Add(this.textBConfirmPassword);
            this.groupBoxScreenSaver.Controls.Add(this.lbConfirmPassword);
            this.groupBoxScreenSaver.Controls.Add(this.textBPassword);
            this.groupBoxScreenSaver.Controls.Add(this.Lable2);
            this.groupBoxScreenSaver.Controls.Add(this.Lable4);
            this.groupBoxScreenSaver.Controls.Add(this.textBUserName);
            this.groupBoxScreenSaver.Controls.Add(this.Lable1);
            this.groupBoxScreenSaver.Controls.Add(this.Lable3);
            this.groupBoxScreenSaver.Controls.Add(this.txbNewProjectConfig_ScreenSaverTime);
            this.groupBoxScreenSaver.Controls.Add(this.chbxMiscScreenSaver);
            this.groupBoxScreenSaver.Controls.Add(this.lblScreenSaverTime);
            this.groupBoxScreenSaver.Controls.Add(this.lblTimeRange);
            resources.ApplyResources(this.groupBoxScreenSaver, "groupBoxScreenSaver");
            this.groupBoxScreenSaver.Name = "groupBoxScreenSaver";
            this.groupBoxScreenSaver.TabStop = false;
            // 
            // textBConfirmPassword
            // 
            resources.ApplyResources(this.textBConfirmPassword, "textBConfirmPassword");
            this.textBConfirmPassword.Name = "textBConfirmPassword";
            this.textBConfirmPassword.UseSystemPasswordChar = true;
            // 
            // lbConfirmPassword
            // 
            resources.ApplyResources(this.lbConfirmPassword, "lbConfirmPassword");
            this.lbConfirmPassword.Name = "lbConfirmPassword";
            // 
            // textBPassword
            // 
            resources.ApplyResources(this.textBPassword, "textBPassword");
            this.textBPassword.Name = "textBPassword";
            this.textBPassword.UseSystemPasswordChar = true;
            // 
            // Lable2
            // 
            resources.ApplyResources(this.Lable2, "Lable2");
            this.Lable2.Name = "Lable2";
            // 
            // Lable4
            // 
            resources.ApplyResources(this.Lable4, "Lable4");
            this.Lable4.Name = "Lable4";
            // 
            // textBUserName
            // 
            resources.ApplyResources(this.textBUserName, "textBUserName");
            this.textBUserName.Name = "textBUserName";
            // 
            // Lable1
            // 
            resources.ApplyResources(this.Lable1, "Lable1");
            this.Lable1.Name = "Lable1";
            // 
            // Lable3
            // 
            resources.ApplyResources(this.Lable3, "Lable3");
            this.Lable3.Name = "Lable3";
            // 
            // txbNewProjectConfig_ScreenSaverTime
            // 
            resources.ApplyResources(this.txbNewProjectConfig_ScreenSaverTime, "txbNewProjectConfig_ScreenSaverTime");
            this.txbNewProjectConfig_ScreenSaverTime.Name = "txbNewProjectConfig_ScreenSaverTime";
            this.txbNewProjectConfig_ScreenSaverTime.TextChanged += new System.EventHandler(this.txbNewProjectConfig_ScreenSaverTime_TextChanged);
            this.txbNewProjectConfig_ScreenSaverTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNewProjectConfig_ScreenSaverTime_KeyDown);
            this.txbNewProjectConfig_ScreenSaverTime.Leave += new System.EventHandler(this.txtNewProjectConfig_ScreenSaverTime_Leave);
            this.txbNewProjectConfig_ScreenSaverTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbNewProjectConfig_ScreenSaverTime_KeyUp);
            this.txbNewProjectConfig_ScreenSaverTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbNewProjectConfig_ScreenSaverTime_KeyPress);
            this.txbNewProjectConfig_ScreenSaverTime.Validating += new System.ComponentModel.CancelEventHandler(this.txbNewProjectConfig_ScreenSaverTime_Validating);
            // 
            // chbxMiscScreenSaver
            // 
            resources.ApplyResources(this.chbxMiscScreenSaver, "chbxMiscScreenSaver");
            this.chbxMiscScreenSaver.Name = "chbxMiscScreenSaver";
            this.chbxMiscScreenSaver.UseVisualStyleBackColor = true;
            this.chbxMiscScreenSaver.CheckedChanged += new System.EventHandler(this.chbxMiscScreenSaver_CheckedChanged);
            // 
            // lblScreenSaverTime
            // 
            resources.ApplyResources(this.lblScreenSaverTime, "lblScreenSaverTime");
            this.lblScreenSaverTime.Name = "lblScreenSaverTime";
            // 
            // lblTimeRange
            // 
            resources.ApplyResources(this.lblTimeRange, "lblTimeRange");
            this.lblTimeRange.Name = "lblTimeRange";
            // 
            // gbxMiscFloatFormat
            // 
            this.gbxMiscFloatFormat.Controls.Add(this.rbtnMiscLWHW);
            this.gbxMiscFloatFormat.Controls.Add(this.rbtnMiscHWLW);
            resources.ApplyResources(this.gbxMiscFloatFormat, "gbxMiscFloatFormat");
            this.gbxMiscFloatFormat.Name = "gbxMiscFloatFormat";
            this.gbxMiscFloatFormat.TabStop = false;
            // 
            // rbtnMiscLWHW
            // 
            resources.ApplyResources(this.rbtnMiscLWHW, "rbtnMiscLWHW");
            this.rbtnMiscLWHW.Checked = true;
            this.rbtnMiscLWHW.Name = "rbtnMiscLWHW";
            this.rbtnMiscLWHW.TabStop = true;
            this.rbtnMiscLWHW.UseVisualStyleBackColor = true;
            // 
            // rbtnMiscHWLW
            // 
            resources.ApplyResources(this.rbtnMiscHWLW, "rbtnMiscHWLW");
            this.rbtnMiscHWLW.Name = "rbtnMiscHWLW";
            this.rbtnMiscHWLW.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.maskedTextBox8);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.maskedTextBox7);
            this.groupBox6.Controls.Add(this.comboBox5);
            this.groupBox6.Controls.Add(this.label34);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.label32);
            this.groupBox6.Controls.Add(this.comboBox4);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.comboBox3);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.comboBox2);
            this.groupBox6.Controls.Add(this.label28);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // maskedTextBox8
            // 
            resources.ApplyResources(this.maskedTextBox8, "maskedTextBox8");
            this.maskedTextBox8.Name = "maskedTextBox8";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // maskedTextBox7
            // 
            resources.ApplyResources(this.maskedTextBox7, "maskedTextBox7");
            this.maskedTextBox7.Name = "maskedTextBox7";
            // 
            // comboBox5
            // 
            this.comboBox5.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox5, "comboBox5");
            this.comboBox5.Name = "comboBox5";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // comboBox4
            // 
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            resources.GetString("comboBox4.Items")});
            resources.ApplyResources(this.comboBox4, "comboBox4");
            this.comboBox4.Name = "comboBox4";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            resources.GetString("comboBox3.Items")});
            resources.ApplyResources(this.comboBox3, "comboBox3");
            this.comboBox3.Name = "comboBox3";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items")});
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.Name = "comboBox2";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButton2);
            this.groupBox5.Controls.Add(this.radioButton1);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.maskedTextBox6);
            this.groupBox5.Controls.Add(this.label21);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Checked = true;
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // maskedTextBox6
            // 
            resources.ApplyResources(this.maskedTextBox6, "maskedTextBox6");
            this.maskedTextBox6.Name = "maskedTextBox6";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // tbpgRTC
            // 
            this.tbpgRTC.BackColor = System.Drawing.Color.Transparent;
            this.tbpgRTC.Controls.Add(this.gbxRTCSource);
            resources.ApplyResources(this.tbpgRTC, "tbpgRTC");
            this.tbpgRTC.Name = "tbpgRTC";
            this.tbpgRTC.Tag = "6";
            this.tbpgRTC.UseVisualStyleBackColor = true;
            // 
            // gbxRTCSource
            // 
            this.gbxRTCSource.BackColor = System.Drawing.SystemColors.Control;
            this.gbxRTCSource.Controls.Add(this.gbxRTCSettings);
            this.gbxRTCSource.Controls.Add(this.rdbtnRTCSynHMIinPLC);
            this.gbxRTCSource.Controls.Add(this.rdbtnRTCSynPLCinHMI);
            this.gbxRTCSource.Controls.Add(this.rdbtnRTCRdFrmPLC);
            this.gbxRTCSource.Controls.Add(this.rdbtnRTCLocalSource);
            resources.ApplyResources(this.gbxRTCSource, "gbxRTCSource");
            this.gbxRTCSource.Name = "gbxRTCSource";
            this.gbxRTCSource.TabStop = false;
            // 
            // gbxRTCSettings
            // 
            this.gbxRTCSettings.Controls.Add(this.textBox5);
            this.gbxRTCSettings.Controls.Add(this.textBox6);
            this.gbxRTCSettings.Controls.Add(this.textBox7);
            this.gbxRTCSettings.Controls.Add(this.textBox2);
            this.gbxRTCSettings.Controls.Add(this.textBox3);
            this.gbxRTCSettings.Controls.Add(this.textBox4);
            this.gbxRTCSettings.Controls.Add(this.label25);
            this.gbxRTCSettings.Controls.Add(this.label29);
            this.gbxRTCSettings.Controls.Add(this.label37);
            this.gbxRTCSettings.Controls.Add(this.label38);
            this.gbxRTCSettings.Controls.Add(this.label39);
            this.gbxRTCSettings.Controls.Add(this.label40);
            this.gbxRTCSettings.Controls.Add(this.lblRTCSec);
            this.gbxRTCSettings.Controls.Add(this.tbxRTCSettingsSecCount);
            this.gbxRTCSettings.Controls.Add(this.lblRTCSettings);
            this.gbxRTCSettings.Controls.Add(this.lblRTCSettingsTag);
            this.gbxRTCSettings.Controls.Add(this.tbxRTCSettingsTag1);
            this.gbxRTCSettings.Controls.Add(this.tbxRTCSettingsTag2);
            this.gbxRTCSettings.Controls.Add(this.lblRTCSettingsTag2);
            this.gbxRTCSettings.Controls.Add(this.lblRTCSettingsTag1);
            this.gbxRTCSettings.Controls.Add(this.label11);
            this.gbxRTCSettings.Controls.Add(this.tbxRTCSettingsSec);
            this.gbxRTCSettings.Controls.Add(this.tbxRTCSettingsMin);
            this.gbxRTCSettings.Controls.Add(this.tbxRTCSettingsHR);
            this.gbxRTCSettings.Controls.Add(this.lblRTCSettingsMin);
            this.gbxRTCSettings.Controls.Add(this.lblRTCSettingsSec);
            this.gbxRTCSettings.Controls.Add(this.lblRTCSettingsHR);
            resources.ApplyResources(this.gbxRTCSettings, "gbxRTCSettings");
            this.gbxRTCSettings.Name = "gbxRTCSettings";
            this.gbxRTCSettings.TabStop = false;
            // 
            // textBox5
            // 
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            // 
            // textBox6
            // 
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            // 
            // textBox7
            // 
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // textBox4
            // 
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // lblRTCSec
            // 
            resources.ApplyResources(this.lblRTCSec, "lblRTCSec");
            this.lblRTCSec.Name = "lblRTCSec";
            // 
            // tbxRTCSettingsSecCount
            // 
            resources.ApplyResources(this.tbxRTCSettingsSecCount, "tbxRTCSettingsSecCount");
            this.tbxRTCSettingsSecCount.Name = "tbxRTCSettingsSecCount";
            // 
            // lblRTCSettings
            // 
            resources.ApplyResources(this.lblRTCSettings, "lblRTCSettings");
            this.lblRTCSettings.Name = "lblRTCSettings";
            // 
            // lblRTCSettingsTag
            // 
            resources.ApplyResources(this.lblRTCSettingsTag, "lblRTCSettingsTag");
            this.lblRTCSettingsTag.Name = "lblRTCSettingsTag";
            // 
            // tbxRTCSettingsTag1
            // 
            resources.ApplyResources(this.tbxRTCSettingsTag1, "tbxRTCSettingsTag1");
            this.tbxRTCSettingsTag1.Name = "tbxRTCSettingsTag1";
            // 
            // tbxRTCSettingsTag2
            // 
            resources.ApplyResources(this.tbxRTCSettingsTag2, "tbxRTCSettingsTag2");
            this.tbxRTCSettingsTag2.Name = "tbxRTCSettingsTag2";
            // 
            // lblRTCSettingsTag2
            // 
            resources.ApplyResources(this.lblRTCSettingsTag2, "lblRTCSettingsTag2");
            this.lblRTCSettingsTag2.Name = "lblRTCSettingsTag2";
            // 
            // lblRTCSettingsTag1
            // 
            resources.ApplyResources(this.lblRTCSettingsTag1, "lblRTCSettingsTag1");
            this.lblRTCSettingsTag1.Name = "lblRTCSettingsTag1";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // tbxRTCSettingsSec
            // 
            resources.ApplyResources(this.tbxRTCSettingsSec, "tbxRTCSettingsSec");
            this.tbxRTCSettingsSec.Name = "tbxRTCSettingsSec";
            // 
            // tbxRTCSettingsMin
            // 
            resources.ApplyResources(this.tbxRTCSettingsMin, "tbxRTCSettingsMin");
            this.tbxRTCSettingsMin.Name = "tbxRTCSettingsMin";
            // 
            // tbxRTCSettingsHR
            // 
            resources.ApplyResources(this.tbxRTCSettingsHR, "tbxRTCSettingsHR");
            this.tbxRTCSettingsHR.Name = "tbxRTCSettingsHR";
            // 
            // lblRTCSettingsMin
            // 
            resources.ApplyResources(this.lblRTCSettingsMin, "lblRTCSettingsMin");
            this.lblRTCSettingsMin.Name = "lblRTCSettingsMin";
            // 
            // lblRTCSettingsSec
            // 
            resources.ApplyResources(this.lblRTCSettingsSec, "lblRTCSettingsSec");
            this.lblRTCSettingsSec.Name = "lblRTCSettingsSec";
            // 
            // lblRTCSettingsHR
            // 
            resources.ApplyResources(this.lblRTCSettingsHR, "lblRTCSettingsHR");
            this.lblRTCSettingsHR.Name = "lblRTCSettingsHR";
            // 
            // rdbtnRTCSynHMIinPLC
            // 
            resources.ApplyResources(this.rdbtnRTCSynHMIinPLC, "rdbtnRTCSynHMIinPLC");
            this.rdbtnRTCSynHMIinPLC.Name = "rdbtnRTCSynHMIinPLC";
            this.rdbtnRTCSynHMIinPLC.UseVisualStyleBackColor = true;
            this.rdbtnRTCSynHMIinPLC.CheckedChanged += new System.EventHandler(this.rdbtnRTCSynHMIinPLC_CheckedChanged);
            // 
            // rdbtnRTCSynPLCinHMI
            // 
            resources.ApplyResources(this.rdbtnRTCSynPLCinHMI, "rdbtnRTCSynPLCinHMI");
            this.rdbtnRTCSynPLCinHMI.Name = "rdbtnRTCSynPLCinHMI";
            this.rdbtnRTCSynPLCinHMI.UseVisualStyleBackColor = true;
            this.rdbtnRTCSynPLCinHMI.CheckedChanged += new System.EventHandler(this.rdbtnRTCSynPLCinHMI_CheckedChanged);
            // 
            // rdbtnRTCRdFrmPLC
            // 
            resources.ApplyResources(this.rdbtnRTCRdFrmPLC, "rdbtnRTCRdFrmPLC");
            this.rdbtnRTCRdFrmPLC.Name = "rdbtnRTCRdFrmPLC";
            this.rdbtnRTCRdFrmPLC.UseVisualStyleBackColor = true;
            this.rdbtnRTCRdFrmPLC.CheckedChanged += new System.EventHandler(this.rdbtnRTCRdFrmPLC_CheckedChanged);
            // 
            // rdbtnRTCLocalSource
            // 
            resources.ApplyResources(this.rdbtnRTCLocalSource, "rdbtnRTCLocalSource");
            this.rdbtnRTCLocalSource.Name = "rdbtnRTCLocalSource";
            this.rdbtnRTCLocalSource.UseVisualStyleBackColor = true;
            this.rdbtnRTCLocalSource.CheckedChanged += new System.EventHandler(this.rdbtnRTCLocalSource_CheckedChanged);
            // 
            // tbpgMisc
            // 
            this.tbpgMisc.BackColor = System.Drawing.Color.Transparent;
            this.tbpgMisc.Controls.Add(this.gbxMisc);
            resources.ApplyResources(this.tbpgMisc, "tbpgMisc");
            this.tbpgMisc.Name = "tbpgMisc";
            this.tbpgMisc.Tag = "7";
            this.tbpgMisc.UseVisualStyleBackColor = true;
            // 
            // gbxMisc
            // 
            this.gbxMisc.BackColor = System.Drawing.SystemColors.Control;
            this.gbxMisc.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.gbxMisc, "gbxMisc");
            this.gbxMisc.Name = "gbxMisc";
            this.gbxMisc.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.maskedTextBox5);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.maskedTextBox4);
            this.groupBox4.Controls.Add(this.maskedTextBox3);
            this.groupBox4.Controls.Add(this.maskedTextBox2);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.maskedTextBox1);
            this.groupBox4.Controls.Add(this.checkBox1);
            this.groupBox4.Controls.Add(this.comboBox1);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label8);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // maskedTextBox5
            // 
            resources.ApplyResources(this.maskedTextBox5, "maskedTextBox5");
            this.maskedTextBox5.Name = "maskedTextBox5";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // maskedTextBox4
            // 
            resources.ApplyResources(this.maskedTextBox4, "maskedTextBox4");
            this.maskedTextBox4.Name = "maskedTextBox4";
            // 
            // maskedTextBox3
            // 
            resources.ApplyResources(this.maskedTextBox3, "maskedTextBox3");
            this.maskedTextBox3.Name = "maskedTextBox3";
            // 
            // maskedTextBox2
            // 
            resources.ApplyResources(this.maskedTextBox2, "maskedTextBox2");
            this.maskedTextBox2.Name = "maskedTextBox2";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // maskedTextBox1
            // 
            resources.ApplyResources(this.maskedTextBox1, "maskedTextBox1");
            this.maskedTextBox1.Name = "maskedTextBox1";
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1")});
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // chbxScreenExplorer
            // 
            resources.ApplyResources(this.chbxScreenExplorer, "chbxScreenExplorer");
            this.chbxScreenExplorer.Checked = true;
            this.chbxScreenExplorer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxScreenExplorer.Name = "chbxScreenExplorer";
            this.chbxScreenExplorer.UseVisualStyleBackColor = true;
            this.chbxScreenExplorer.CheckedChanged += new System.EventHandler(this.chbxScreenExplorer_CheckedChanged);
            // 
            // NewProjectConfigure
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this.chbxScreenExplorer);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tbcntrlProjectConfig);
            this.Controls.Add(this.gbxModelInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewProjectConfigure";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.NewProjectConfigure_Load);
            this.Enter += new System.EventHandler(this.btnOk_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewProjectConfigure_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.NewProjectConfigure_HelpRequested);
            this.gbxModelInfo.ResumeLayout(false);
            this.gbxModelInfo.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gbxModelImageInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxModelImage)).EndInit();
            this.gbxModelDetails.ResumeLayout(false);
            this.gbxModelDetails.PerformLayout();
            this.tbcntrlProjectConfig.ResumeLayout(false);
            this.tbpgProjectInfo.ResumeLayout(false);
            this.tbpgProjectInfo.PerformLayout();
            this.tbpgCom1.ResumeLayout(false);
            this.gbxCommSettings.ResumeLayout(false);
            this.gbxCommSettings.PerformLayout();
            this.gbxSelProtocol.ResumeLayout(false);
            this.gbxSelProtocol.PerformLayout();
            this.tbpgCom2.ResumeLayout(false);
            this.gbxCommSettingsPort2.ResumeLayout(false);
            this.gbxCommSettingsPort2.PerformLayout();
            this.gbxSelProtocolPort2.ResumeLayout(false);
            this.gbxSelProtocolPort2.PerformLayout();
            this.tbpgEthernet.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNewProjectConfigure_DownloadPort)).EndInit();
            this.gbxEtherSelProtocol.ResumeLayout(false);
            this.gbxEtherSelProtocol.PerformLayout();
            this.gbxEthernetConfig.ResumeLayout(false);
            this.gbxEthernetConfig.PerformLayout();
            this.tbpgUSB.ResumeLayout(false);
            this.tbpgExpansionPort.ResumeLayout(false);
            this.tbpgExpansionPort.PerformLayout();
            this.gbxCommSettingsExpPort.ResumeLayout(false);
            this.gbxCommSettingsExpPort.PerformLayout();
            this.gbxSelProtocolExpPort.ResumeLayout(false);
            this.gbxSelProtocolExpPort.PerformLayout();
            this.tbpgIOConfig.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tbpgAlarm.ResumeLayout(false);
            this.tbpgAlarm.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.gbxAlarm.ResumeLayout(false);
            this.gbxAlarm.PerformLayout();
            this.gbxAlarmBufferFull.ResumeLayout(false);
            this.gbxAlarmBufferFull.PerformLayout();
            this.tbpgSettings.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.gbxAccLvlScrprop.ResumeLayout(false);
            this.gbxAccLvlScrprop.PerformLayout();
            this.gbxFontProperties.ResumeLayout(false);
            this.gbxFontProperties.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBoxScreenSaver.ResumeLayout(false);
            this.groupBoxScreenSaver.PerformLayout();
            this.gbxMiscFloatFormat.ResumeLayout(false);
            this.gbxMiscFloatFormat.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tbpgRTC.ResumeLayout(false);
            this.gbxRTCSource.ResumeLayout(false);
            this.gbxRTCSource.PerformLayout();
            this.gbxRTCSettings.ResumeLayout(false);
            this.gbxRTCSettings.PerformLayout();
            this.tbpgMisc.ResumeLayout(false);
            this.gbxMisc.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Events

        /// <summary>
        /// Fills every page from ApplicationData in a fixed order. Protocol lists and port defaults
        /// come first, then the per-model port records, model picture and details, fonts, project
        /// info, screen saver, auto log off, alarm, misc, explorer and RTC. After that come tab
        /// removal, role and advance-level limits, the COM1 lockout for certain models, the
        /// protocol checks and the soft-indicator layouts. Later steps can override earlier ones,
        /// so changing the order changes the final Enabled and Checked states. bFlagLoaded is
        /// flipped last.
        /// </summary>
        private void NewProjectConfigure_Load(object sender, EventArgs e)
        {
            // Execute while form load~

                ProtocolLoadDetailsInDatabase();
                // ProtocolLoadDetailsInDatabase has just cleared and refilled the protocol,
                // data-bit, parity, stop-bit, baud-rate and Ethernet protocol lists. The per-port
                // defaults load after it, against those fresh items.
                LoadDefaultCOM1Settings();
                LoadDefaultCOM2Settings();
                LoadDefaultExpansionSettings();
                LoadDefaultEthernetSettings();
           // Any exception in the per-model record setup is swallowed, so a null or failing port
           // record does not stop the rest of the load.
           try
           {
                    // The case numbered 4205 takes the Ethernet-only path. Every other model takes
                    // the serial path.
                    switch ((int)ApplicationData.NewProjectConfigureData.nModelSelected)
                    {
                      
                        //Ethernet Protocol
                        case 4205:
                            {
                                // The three serial records (COM1, COM2 and expansion) become null
                                // and only the Ethernet record gets its default values.
                                ApplicationData.ProtocolDetails.SelProPort1 = null;
                                ApplicationData.ProtocolDetails.SelProPort2 = null;
                                ApplicationData.ProtocolDetails.SelProPortEx = null;
                                ApplicationData.ProtocolDetails.SelProPortEthernet.AssignDefaultValue();
                                break;
                            }
                        //Default serial Protocol
                        default:
                            {
                                // AssignValue runs on each serial record in turn. An exception
                                // from one of them skips the ones after it and is caught below.
                                ApplicationData.ProtocolDetails.SelProPort1.AssignValue();
                                ApplicationData.ProtocolDetails.SelProPort2.AssignValue();
                                ApplicationData.ProtocolDetails.SelProPortEx.AssignValue();
                                // The open project's properties keep its Ethernet port.
                                if (!_newProjectShowProperties)
                                    ApplicationData.ProtocolDetails.SelProPortEthernet.AssignDefaultValue();
                                break;
                            }
                    }
                }
                catch { }
                // The open project's Ethernet port as kept: protocol, model, PLC port, IP address, M-Port and download port.
                if (_newProjectShowProperties)
                {
                    // The protocol is set before the model because
                    // cmbEtherProtocol_SelectedIndexChanged clears and refills cmbEtherModel. A
                    // model chosen first would be wiped. SelectedItem ignores a value that is not
                    // in the list and leaves the selection unchanged.
                    cmbEtherProtocol.SelectedItem = ApplicationData.ProtocolDetails.SelProPortEthernet.strProtocol;
                    cmbEtherModel.SelectedItem = ApplicationData.ProtocolDetails.SelProPortEthernet.strModel;
                    // The PLC port goes into the text box as stored. It is only checked later by
                    // txbEtherPLCPort_Validating.
                    txbEtherPLCPort.Text = ApplicationData.ProtocolDetails.SelProPortEthernet.Port;
                    ipacNewProjectConfigure_IpAdderess.Text = ApplicationData.ProtocolDetails.SelProPortEthernet.IP;
                    // OK keeps the boxes' ports only with a protocol (with none, the defaults).
                    if (cmbEtherProtocol.Text != ApplicationData.Language.GetString("NoProtocolText"))
                    {
                        // NumericUpDown throws for a value outside its Minimum and Maximum, here
                        // 1024 to 65535 as set in InitializeComponent. These assignments are
                        // outside the earlier try.
                        numericMPort.Value = ApplicationData.ProtocolDetails.SelProPortEthernet.MPortNum;
                        nudNewProjectConfigure_DownloadPort.Value = ApplicationData.ProtocolDetails.SelProPortEthernet.DLDPortNum;
                    }
                }

                #region Before Calling InitializeHMIImage()
                // The picture comes first and then the labels: InitializeHMIImage picks a bitmap
                // resource by model number, and ShowModelDetails fills the model labels and the
                // per-port protocol names.
                InitializeHMIImage();
                ShowModelDetails();
                #endregion

                #region Loading Font
                // Fonts are read from ConstantPath.FONTPATH unless
                // ApplicationData.NewFontDirectoryPath has been set, in which case that folder
                // replaces it.
                string strFontPath = ConstantPath.FONTPATH;
                if (ApplicationData.NewFontDirectoryPath != null)
                {
                    strFontPath = ApplicationData.NewFontDirectoryPath;
                }
                FileInfo[] bmpFiles;
                FileInfo[] bmpFiles1;
                // Font bitmaps are listed from the font folder. The images folder is scanned the
                // same way below, for further names.
                DirectoryInfo dirFontFolder = new DirectoryInfo(strFontPath);
                DirectoryInfo dirScreenFolder = new DirectoryInfo(ConstantPath.IMAGES);

                // Only when OpenFrom is empty are files matching the language-string pattern
                // copied from both folders into ConstantPath.ProjectLocation. Any copy failure
                // silently abandons the copies still to do.
                if (ApplicationData.AccessLevelData.OpenFrom == string.Empty)
                {
                    try
                    {
                        // Both folders use the same search pattern, read from the language
                        // strings. The copies pass overwrite true, so loading again replaces
                        // earlier copies.
                        string[] files = Directory.GetFiles(strFontPath, ApplicationData.Language.GetString("ProceassImageText"));
                        string[] files1 = Directory.GetFiles(ConstantPath.IMAGES, ApplicationData.Language.GetString("ProceassImageText"));

                        foreach (string file in files)
                        {
                            // The target path is built by plain concatenation, so ProjectLocation
                            // must already end with a directory separator.
                            File.Copy(file, ConstantPath.ProjectLocation + "" + System.IO.Path.GetFileName(file), true);
                        }

                        foreach (string file1 in files1)
                        {
                            File.Copy(file1, ConstantPath.ProjectLocation + "" + System.IO.Path.GetFileName(file1), true);
                        }
                    }
                    catch { }
                }

                // Only .bmp files count. A font name is the file name without its last four
                // characters, the ".bmp" extension.
                bmpFiles = dirFontFolder.GetFiles("*.bmp");
                bmpFiles1 = dirScreenFolder.GetFiles("*.bmp");

                // D2CODING is added once to both lists if missing. It is also the fallback
                // selection for cmbxFont further down.
                if (!ApplicationData.FontNames.Contains("D2CODING"))
                {
                    ApplicationData.FontNames.Add("D2CODING");
                    ApplicationData.NonSelFontNames.Add("D2CODING");
                }
                // For each font bitmap: copy it into the project folder, then add its upper-cased
                // name to both name lists unless either list already holds it.
                for (int fileNo = 0; fileNo < bmpFiles.Length; fileNo++)
                {
                    // This copies each font from the folder that was scanned into the project
                    // location.
                    File.Copy(bmpFiles[fileNo].FullName, ConstantPath.ProjectLocation + "" + System.IO.Path.GetFileName(bmpFiles[fileNo].FullName), true);

                    //Check if font already present
                    int flagFontPresent = 0;
                    // The inner loop indexes NonSelFontNames with FontNames' count. The two lists
                    // must therefore stay the same length, and every add in this method goes to
                    // both.
                    for (int j = 0; j < ApplicationData.FontNames.Count; j++)
                    {
                        string strTempFileName = "" + bmpFiles[fileNo].Name;
                        // Example: a file named abc.bmp gives ABC, which is compared with each
                        // entry of both lists.
                        if (strTempFileName.Substring(0, strTempFileName.Length - 4).ToUpper() == ApplicationData.FontNames[j].ToString())
                        {
                            flagFontPresent = 1;
                        }
                        if (strTempFileName.Substring(0, strTempFileName.Length - 4).ToUpper() == ApplicationData.NonSelFontNames[j].ToString())
                        {
                            flagFontPresent = 1;
                        }
                    }

                    // Font-folder names are stored upper-cased. The image-folder names added below
                    // keep their case.
                    if (flagFontPresent == 0)
                    {
                        ApplicationData.FontNames.Add(System.IO.Path.GetFileName(bmpFiles[fileNo].Name.Substring(0, bmpFiles[fileNo].Name.Length - 4)).ToUpper());
                        ApplicationData.NonSelFontNames.Add(System.IO.Path.GetFileName(bmpFiles[fileNo].Name.Substring(0, bmpFiles[fileNo].Name.Length - 4)).ToUpper());
                    }
                }


                // Image-folder bitmaps are not copied here, and their names are compared
                // case-sensitively. A name that differs from an entry only in case is added as
                // another entry.
                for (int fileNo1 = 0; fileNo1 < bmpFiles1.Length; fileNo1++)
                {
                    //Check if font already present
                    int flagFontPresent = 0;
                    for (int j = 0; j < ApplicationData.FontNames.Count; j++)
                    {
                        string strTempFileName = "" + bmpFiles1[fileNo1].Name;
                        if (strTempFileName.Substring(0, strTempFileName.Length - 4) == ApplicationData.FontNames[j].ToString())
                        {
                            flagFontPresent = 1;
                        }
                        if (strTempFileName.Substring(0, strTempFileName.Length - 4) == ApplicationData.NonSelFontNames[j].ToString())
                        {
                            flagFontPresent = 1;
                        }
                    }

                    if (flagFontPresent == 0)
                    {
                        ApplicationData.FontNames.Add(System.IO.Path.GetFileName(bmpFiles1[fileNo1].Name.Substring(0, bmpFiles1[fileNo1].Name.Length - 4)));
                        ApplicationData.NonSelFontNames.Add(System.IO.Path.GetFileName(bmpFiles1[fileNo1].Name.Substring(0, bmpFiles1[fileNo1].Name.Length - 4)));
                    }
                }

                // Restores the stored expansion module by index and sets the MPI or serial choice
                // from its name. An out-of-range index throws, is ignored, and leaves the radios
                // as they were.
                try
                {
                    // Setting SelectedIndex raises cmbSelModuleExpPort_SelectedIndexChanged, which
                    // already sets both radios' Checked and Enabled states. The lines below repeat
                    // only the Checked part.
                    cmbSelModuleExpPort.SelectedIndex = ApplicationData.NewProjectConfigureData.nSelExpModelIndex;
                    // IZ100 is the only module name that selects MPI. Every other name selects
                    // serial.
                    if (cmbSelModuleExpPort.Text == "IZ100")
                    {
                        rbtnMPIExpPort.Checked = true;
                        rbtnSerialExpPort.Checked = false;
                    }
                    else
                    {
                        rbtnSerialExpPort.Checked = true;
                        rbtnMPIExpPort.Checked = false;
                    }

                }
                catch { }

                // The font list is rebuilt from FontNames on every load, in list order, including
                // any names just added from the two folders.
                cmbxFont.Items.Clear();
                for (int i = 0; i < ApplicationData.FontNames.Count; i++)
                {
                    cmbxFont.Items.Add(ApplicationData.FontNames[i].ToString());
                }

                // The font the page kept (a list entry); none kept falls back to D2CODING.
                cmbxFont.SelectedItem = cmbxFont.Items.Contains(ApplicationData.NewProjectConfigureData.strFont) ? ApplicationData.NewProjectConfigureData.strFont : "D2CODING";
                #endregion

                #region Project info

                #region Changing Project Name TextBox property
                // The name box stays disabled. Its text comes from the stored name or, for a
                // project created here, from GenerateUniqueID below.
                tbxProjectName.Enabled = false;
                #endregion

                // strPrevProjectName keeps the name as it was on entry, before a new project's
                // generated name replaces strNewProjectName.
                ApplicationData.NewProjectConfigureData.strPrevProjectName = ApplicationData.NewProjectConfigureData.strNewProjectName;
                // Setting Text raises tbxProjectName_TextChanged, which may search the project
                // folders for a duplicate of this name.
                tbxProjectName.Text = ApplicationData.NewProjectConfigureData.strNewProjectName;
                tbxProjAuthor.Text = ApplicationData.NewProjectConfigureData.strProjAuthor;
                tbxProjPsswd.Text = ApplicationData.NewProjectConfigureData.strProjPassword;
                rtbxProjectDescription.Text = ApplicationData.NewProjectConfigureData.strProjectDescription;

                // An empty OpenFrom marks a project being created in this dialog. Such a project
                // gets the default save folder and a generated name.
                if (ApplicationData.AccessLevelData.OpenFrom == string.Empty)
                {
               

                    #region DirSave
                    if (ApplicationData.ClickNewFlag == true || ApplicationData.ClickNewMenu == true)
                    {
                        // When the main window's ListResizeForm list is not empty, Browse is
                        // disabled, so the default folder set below cannot be changed.
                        if (ApplicationData.MdiParentMain.ListResizeForm.Count > 0)
                        {
                            btnBrowse.Enabled = false;
                        }
                        // The default save folder is the startup folder followed directly by
                        // NEWPROJECTCONIFGPATH.
                        txtbSaveDir.Text = Application.StartupPath + ConstantPath.NEWPROJECTCONIFGPATH;
                    }

               
                    #endregion

                    #region Project Name

                   
                    // GenerateUniqueID returns colon-separated parts, and only the part before the
                    // first colon is used. For example, a result "P1:rest" gives the name "P1".
                    string[] strProjectCat = ApplicationData.GenerateUniqueID().Split(':');

                    tbxProjectName.Text = strProjectCat[0] ;
                    ApplicationData.NewProjectConfigureData.strNewProjectName = strProjectCat[0];

                    #endregion
                }

                //Version
                if (ApplicationData.NewProjectConfigureData.strProjectVersion == null || ApplicationData.NewProjectConfigureData.strProjectVersion == "")
                {
                    // A project with a null or empty version takes the running application's
                    // ApplicationData.Version.
                    ApplicationData.NewProjectConfigureData.strProjectVersion = ApplicationData.Version;
                }
                #endregion

                #region Screensaver
                // CheckedChanged fires only when the value actually changes. Only then does
                // chbxMiscScreenSaver_CheckedChanged run and set the Enabled state of the time and
                // login boxes.
                chbxMiscScreenSaver.Checked = ApplicationData.NewProjectConfigureData.bFlagScreenSaver;
                // No time set yet (0): the box stays empty, as OK reads it back.
                txbNewProjectConfig_ScreenSaverTime.Text = ApplicationData.NewProjectConfigureData.nScreenSaverValue > 0 ? ApplicationData.NewProjectConfigureData.nScreenSaverValue.ToString() : "";
                #endregion

                #region Auto Log Off
                // Worked example for the minutes box below: a stored 600 shows 10, a stored 5
                // shows 5, a stored 0 shows 0, and a stored 90 shows 1, because the division is
                // integer.
                chkAutoLoggOff.Checked = ApplicationData.NewProjectConfigureData.AutoLogOff;
                // OK stores minutes as seconds (0 and 5 unchanged): shown again in minutes.
                txtAutoLoggOff.Text = (ApplicationData.NewProjectConfigureData.nAutoLogOff == 0 || ApplicationData.NewProjectConfigureData.nAutoLogOff == 5 ? ApplicationData.NewProjectConfigureData.nAutoLogOff : ApplicationData.NewProjectConfigureData.nAutoLogOff / 60).ToString();
                #endregion

                #region Alarm

                // The alarm settings come straight from NewProjectConfigureData. Each radio pair
                // is set both ways, so the result does not depend on which radio was checked
                // before.
                chbxAlarmLogText.Checked = ApplicationData.NewProjectConfigureData.bAlarmLogChecked;

                // The scan time is kept as text. It is range-checked only when the box validates,
                // in tbxAlarmScanTime_Validating.
                tbxAlarmScanTime.Text = ApplicationData.NewProjectConfigureData.Scantime;
                // AlarmStopLog true checks stop-log; false checks FIFO.
                if (ApplicationData.NewProjectConfigureData.AlarmStopLog == true)
                {
                    rbtnAlarmStopLog.Checked = true;
                    rbtntnAlarmFifo.Checked = false;
                }
                else
                {
                    rbtntnAlarmFifo.Checked = true;
                    rbtnAlarmStopLog.Checked = false;
                }

                // bAutoAcknowledgementAll true checks acknowledge-all; false checks selectable.
                if (ApplicationData.NewProjectConfigureData.bAutoAcknowledgementAll)
                {
                    rbtnAutoAckAll.Checked = true;
                    rbtnAutoAckSelectable.Checked = false;
                }
                else
                {
                    rbtnAutoAckSelectable.Checked = true;
                    rbtnAutoAckAll.Checked = false;
                }
                // The alarm kind as AlarmType numbers it: 16 consecutive words 0, 16 words 1, 256 alarms 2.
                new RadioButton[] { rbtnProjectConfig_16ConsWord, rbtnProjectConfig_16Word, rbtnProjectConfig_256Alarms }[ApplicationData.NewProjectConfigureData.nAlarmType].Checked = true;

                #endregion

                #region Misc

                //Misc Tab

                //Erase DataLogger Memory
                chbxMiscEraseDataLoggerMem.Checked = ApplicationData.NewProjectConfigureData.bMiscEraseDLMemCheck;

                //Download Tag
                chbxMiscDwnldTag.Checked = ApplicationData.NewProjectConfigureData.bMiscDwnldTagCheck;

                //Accelerate Scan Time
                chbxAccelerateScanTime.Checked = ApplicationData.NewProjectConfigureData.bAccelerateScantime;

                //Floating no
                if (ApplicationData.NewProjectConfigureData.bMiscFloating)
                {
                    // bMiscFloating true checks the LWHW radio. SaveProjectData writes
                    // rbtnMiscLWHW.Checked back to the same flag, so the pair round-trips.
                    rbtnMiscLWHW.Checked = true;
                    rbtnMiscHWLW.Checked = false;
                }
                else
                {
                    rbtnMiscHWLW.Checked = true;
                    rbtnMiscLWHW.Checked = false;
                }

                #endregion

                #region Screen Explorer
                // As the save wrote it to the explorer data; nothing written yet: the box's default.
                bool blExplorer;
                // bool.TryParse accepts only "True" or "False" in any case, with surrounding
                // spaces allowed. Null or any other text leaves the box at its InitializeComponent
                // default, which is checked.
                if (bool.TryParse(ApplicationData.ExplorerData.Value, out blExplorer))
                    chbxScreenExplorer.Checked = blExplorer;
                #endregion

                #region RTC
                // bRTCSource is applied first. The sync-source branch below can then clear or
                // override it; the fallback branch reads from the PLC only when it is not set.
                rdbtnRTCLocalSource.Checked = ApplicationData.NewProjectConfigureData.bRTCSource;

                // With local source, the settings group is disabled and the six date and time
                // boxes show the current moment. Otherwise the group is disabled for either sync
                // source and enabled for read-from-PLC. Any exception here is ignored.
                try
                {
                    if (rdbtnRTCLocalSource.Checked == true)
                    {
                        gbxRTCSettings.Enabled = false;
                        #region RTC Setting Management
                        // Month and day come from DateTime.Today; year, hour, minute and second
                        // come from DateTime.Now. SaveProjectData stores only month, day and year
                        // from these boxes.
                        textBox5.Text = DateTime.Today.Month.ToString();
                        textBox6.Text = DateTime.Today.Day.ToString();
                        textBox7.Text = DateTime.Now.Year.ToString();
                        textBox2.Text = DateTime.Now.Hour.ToString();
                        textBox3.Text = DateTime.Now.Minute.ToString();
                        textBox4.Text = DateTime.Now.Second.ToString();
                        #endregion
                    }
                    else
                    {
                        if (ApplicationData.NewProjectConfigureData.nRTCSyncSource == (int)RTCAlarmSync.HMI_InPLC || ApplicationData.NewProjectConfigureData.nRTCSyncSource == (int)RTCAlarmSync.PLC_InHMI)
                        {
                            gbxRTCSettings.Enabled = false;
                        }
                        else
                        {
                            gbxRTCSettings.Enabled = true;
                        }
                    }
                }
                catch { }
                // The tags, time fields and seconds count are filled whatever the source.
                // SaveProjectData writes them back only when read-from-PLC is chosen.
                tbxRTCSettingsTag1.Text = ApplicationData.NewProjectConfigureData.strRTCSettingsStart;
                tbxRTCSettingsTag2.Text = ApplicationData.NewProjectConfigureData.strRTCSettingsEnd;

                tbxRTCSettingsHR.Text = ApplicationData.NewProjectConfigureData.Hour;
                tbxRTCSettingsMin.Text = ApplicationData.NewProjectConfigureData.Minute;
                tbxRTCSettingsSec.Text = ApplicationData.NewProjectConfigureData.Second;
                tbxRTCSettingsSecCount.Text = ApplicationData.NewProjectConfigureData.nRTCSecNoVariable.ToString();

                // Each branch sets every radio explicitly. The radios' CheckedChanged handlers
                // then disable or enable gbxRTCSettings to match the radio that ends up checked.
                if (ApplicationData.NewProjectConfigureData.nRTCSyncSource == (int)RTCAlarmSync.HMI_InPLC)
                {
                    rdbtnRTCRdFrmPLC.Checked = false;
                    rdbtnRTCSynHMIinPLC.Checked = true;
                    rdbtnRTCSynPLCinHMI.Checked = false;
                    rdbtnRTCLocalSource.Checked = false;
                }
                else if (ApplicationData.NewProjectConfigureData.nRTCSyncSource == (int)RTCAlarmSync.PLC_InHMI)
                {
                    rdbtnRTCRdFrmPLC.Checked = false;
                    rdbtnRTCSynHMIinPLC.Checked = false;
                    rdbtnRTCSynPLCinHMI.Checked = true;
                    rdbtnRTCLocalSource.Checked = false;
                }
                else
                {
                    // With neither sync source, exactly one of read-from-PLC and local source ends
                    // up checked: read-from-PLC takes the opposite of the local radio's state.
                    rdbtnRTCRdFrmPLC.Checked = !rdbtnRTCLocalSource.Checked;
                    rdbtnRTCSynHMIinPLC.Checked = false;
                    rdbtnRTCSynPLCinHMI.Checked = false;
                }
                #endregion

                #region Communication Port Setup

                // CheckToRemoveTab removes COM2's page and shrinks the form to 428 x 664.
                // bTabVisited then stops the tab-change handler from removing it again.
                if (ApplicationData.CheckToRemoveTab == true)
                {
                    RemoveTabPage();   //comm ports
                    this.Size = new Size(428, 664);
                    bTabVisited = true;
                }

                #endregion

                // Attached here rather than in InitializeComponent. From now on it cancels every
                // selection change until bFlagLoaded is set at the end of this method.
                tbcntrlProjectConfig.Selecting += new TabControlCancelEventHandler(tbcntrlProjectConfig_Selecting);
                // Roles are compared in lower case. The viewer and tech roles cannot change the
                // alarm page, settings page, project password, author, name or orientation.
                if (ApplicationData.Role.ToLower() == "viewer" || ApplicationData.Role.ToLower() == "tech")
                {
                    tbpgAlarm.Enabled = false;
                    tbxProjPsswd.Enabled = false;
                    tbxProjAuthor.Enabled = false;
                    tbxProjectName.Enabled = false;
                    groupBox3.Enabled = false;
                    tbpgSettings.Enabled = false;
                }
                // Without advance-level visibility, the expansion page is marked hidden and the
                // form resized. COM2's page is removed when CheckToRemoveTab is set, repeating the
                // earlier step.
                if (!ApplicationData.AdvanceLevelVisiblity)
                {
                    tbpgExpansionPort.Visible = false;
                     this.Size = new Size(428, 664);
                    #region Communication Port Setup

                    if (ApplicationData.CheckToRemoveTab == true)
                    {
                        RemoveTabPage();   //comm ports
                        this.Size = new Size(428, 664);
                        bTabVisited = true;
                    }
                    #endregion
                }

                // The limits shown in these three labels are appended from ConstantPath at run
                // time. Each load appends once, to the text set fresh by InitializeComponent.
                lblProjDesc.Text = lblProjDesc.Text + "(" + ConstantPath.PROJECTDESCRIPTION + ")";
                lblProj45Author.Text = lblProj45Author.Text + "(" + ConstantPath.PROJECT_MAXCHAR + ")";
                lblProj8PsswdChar.Text = lblProj8PsswdChar.Text + "(" + ConstantPath.PROJECTPASSWORDMAX + " "+ ApplicationData.Language.GetString("CharacterText")+")";

                #region Auto-Populate Port-2
                // For the models named by these five language keys, COM1 is set to no protocol and
                // its protocol and settings groups are disabled. strModelSelectedItems must have
                // at least three entries.
                if (ApplicationData.NewProjectConfigureData.strModelSelectedItems[2] == ApplicationData.Language.GetString("Model8Text") ||
                    ApplicationData.NewProjectConfigureData.strModelSelectedItems[2] == ApplicationData.Language.GetString("Model12Text") ||
                    ApplicationData.NewProjectConfigureData.strModelSelectedItems[2] == ApplicationData.Language.GetString("Model12TextiX") ||
                    ApplicationData.NewProjectConfigureData.strModelSelectedItems[2] == ApplicationData.Language.GetString("Model12TextiXT") ||
                    (ApplicationData.NewProjectConfigureData.strModelSelectedItems[2] == ApplicationData.Language.GetString("Model15Text")))
                {
                    cmbxProtocolSel.SelectedItem = ApplicationData.Language.GetString("NoProtocolText");
                    cmbxProtocolModelSel.SelectedItem = ApplicationData.Language.GetString("PleaseSelect");
                    cmbxProtocolModelSel.Enabled = false;
                    gbxSelProtocol.Enabled = false;
                    gbxCommSettings.Enabled = false;
                }
                #endregion
            
                // These run after all controls are set. The first sets IsAnyProtocolDF1 from the
                // COM1 and COM2 protocol names. The second sets the expansion radios from the
                // stored module. The third sets the Ethernet mode and fills the DHCP, subnet and
                // gateway controls.
                CheckSelProtocolOfCOM();
                CheckExpModuleNameAndSetParameters();
                GetEthernetModeFromProtocolDetails();

                //Soft Indicator
                if (ApplicationData.SoftIndicator == 1)
                {
                    // SoftIndicator 1 gives a reduced layout. Acknowledgement is forced to all and
                    // RTC to read-from-PLC. Most project-info, screen-saver, I/O and settings
                    // controls are hidden, COM2's page is removed whatever CheckToRemoveTab says,
                    // and the form is resized to 437 x 666.
                    rbtnAutoAckAll.Checked = true;
                    rbtnAutoAckSelectable.Checked = false;

                    lblProjDesc.Visible = false;
                    rtbxProjectDescription.Visible = false;
                    lblProj45chars.Visible = false;
                    lblSavePath.Visible = false;
                    txtbSaveDir.Visible = false;
                    btnBrowse.Visible = false;
                    tbxProjAuthor.Visible = false;
                    lblProjAuthor.Visible = false;
                    lblProj45Author.Visible = false;
                    tbxProjPsswd.Visible = false;
                    lblProjPsswd.Visible = false;
                    lblProj8PsswdChar.Visible = false;

                    lbConfirmPassword.Visible = false;
                    textBConfirmPassword.Visible = false;

                    lblDate.Visible = false;
                    lblDateLastEdited.Visible = false;
                    lblTime.Visible = false;
                    lblTimeLastEdited.Visible = false;

                    // The RTC radios are set before they are hidden, so OK saves read-from-PLC for
                    // this layout.
                    rdbtnRTCLocalSource.Checked = false;
                    rdbtnRTCSynHMIinPLC.Checked = false;
                    rdbtnRTCSynPLCinHMI.Checked = false;
                    rdbtnRTCRdFrmPLC.Checked = true;
                    lblTimeRange.Visible = false;
                    groupBox3.Visible = false;
                    rdbtnRTCLocalSource.Visible = false;
                    rdbtnRTCRdFrmPLC.Visible = false;
                    rdbtnRTCSynHMIinPLC.Visible = false;
                    chkAutoLoggOff.Visible = false;
                    rdbtnRTCSynPLCinHMI.Visible = false;

                    groupBoxScreenSaver.Visible = false;
                    gbxMiscFloatFormat.Visible = false;

                    label54.Visible = false;
                    txtAutoLoggOff.Visible = false;

                    tbpgExpansionPort.Visible = false;

                    gbxAccLvlScrprop.Visible = false;

                    label1.Visible = false;
                    label2.Visible = false;
                    lblNoOfAnalogInputs.Visible = false;
                    lblNoOfDigitalInputs.Visible = false;
                    label3.Visible = false;
                    lblNoOfAnaolgOutputs.Visible = false;
                    lblNoOfDigitalOutputs.Visible = false;
                    label4.Visible = false;
                    label5.Visible = false;
                    lblNoOfAnaInp.Visible = false;
                    lblAnalogInputType.Visible = false;

                    lblAnalogOutputType.Visible = false;
                    btnSetAnalogConfig.Visible = false;
                    lblDigitalOutputType.Visible = false;
                    groupBox10.Visible = false;
                    groupBox5.Visible = false;
                    #region comm ports
                    // Unlike the earlier removals, this one does not check CheckToRemoveTab and
                    // does not set bTabVisited.
                    RemoveTabPage();   //comm ports
                    this.Size = new Size(437, 666);
                    #endregion
                    groupBox8.Visible = false;
                    rbtnProjectConfig_256Alarms.Enabled = false;
                }
                else if (ApplicationData.SoftIndicator == 2)
                {
                    // SoftIndicator 2 hides the project-info page, the acknowledgement group and
                    // the I/O details, and disables 256-alarm mode.
                    tbpgProjectInfo.Visible = false;
                    //alarm
                    groupBox8.Visible = false;
                    rbtnProjectConfig_256Alarms.Enabled = false;

                  
               
                    //IO CONFIG

                        label1.Visible = false;
                        label2.Visible = false;
                        lblNoOfAnalogInputs.Visible = false;
                        lblNoOfDigitalInputs.Visible = false;
                        label3.Visible = false;
                        lblNoOfAnaolgOutputs.Visible = false;
                        lblNoOfDigitalOutputs.Visible = false;
                        label4.Visible = false;
                        label5.Visible = false;
                        lblNoOfAnaInp.Visible = false;
                        lblAnalogInputType.Visible = false;

                        lblAnalogOutputType.Visible = false;
                        btnSetAnalogConfig.Visible = false;
                        lblDigitalOutputType.Visible = false;
                        this.Size = new Size(437, 666);

                    // Runs last, so it overrides every Enabled state the COM, expansion and
                    // Ethernet setup gave those controls, turning them all off.
                    HideProtocolFunctions(false);
                }
                
                // XOR with true flips the flag. A form loaded once goes from false to true, which
                // opens tab switching and the port reload in the tab-change handler.
                bFlagLoaded ^= true;                
        }

        #region Controls Behaviour

        /// <summary>
        /// Refuses an empty or space-led name and clears a name that matches an existing project. A
        /// duplicate clears the box and returns without cancelling. An invalid name cancels only
        /// when the box is not empty, so a box that ends up empty passes validation without a
        /// message.
        /// </summary>
        private void tbxProjectName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool bFlagInvalid = false;
            string strMessage = ApplicationData.Language.GetString("ProjectText");
            string strProjectName;
            FileInfo[] FilePath = null;

            strProjectName = tbxProjectName.Text;
            // bFlagInvalid starts false, so the XOR sets it to true.
            if (strProjectName == "")
            {
                bFlagInvalid ^= true;
            }
            else
            {
                bFlagInvalid = false;
                // A name made only of spaces, or starting with a space, is invalid. Index 0 exists
                // here because empty text took the other branch.
                if ((strProjectName.Trim() == "") || (strProjectName[0] == ' '))
                    bFlagInvalid ^= true;
            }
            // The duplicate search runs only for a valid name. It runs when that name differs from
            // the stored strNewProjectName, or whenever BooleanSearchFile is set, even for an
            // unchanged name.
            if ((!bFlagInvalid) && ((string.Compare(ApplicationData.NewProjectConfigureData.strNewProjectName, tbxProjectName.Text) != 0) || (ApplicationData.BooleanSearchFile)))
            {
                try
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(ApplicationData.CompleteProjectManagerPath);
                    // The file pattern comes from a language string. A file matches when its name,
                    // with every ".prm" removed, equals the typed name ignoring case; for example
                    // Pump.prm matches pump.
                    FilePath = dirInfo.GetFiles(ApplicationData.Language.GetString("SearchProjectFilePrmText"), SearchOption.AllDirectories);

                    for (int i = 0; i < FilePath.Length; i++)
                    {
                        if (FilePath[i].Name.Replace(".prm", "").ToUpper() == tbxProjectName.Text.ToUpper())
                        {
                            ApplicationData.CheckMDICloseOption = true;
                            MessageBox.Show(ApplicationData.Language.GetString("UniqueAlertMsg"), ApplicationData.StrProductName);
                            // Clearing Text raises tbxProjectName_TextChanged, which does nothing
                            // for an empty name.
                            tbxProjectName.Text = "";
                            return;
                        }
                    }
                }
                catch { }
                try
                {
                    // With the plain pattern "Projects", GetFiles lists entries named Projects at
                    // any depth below strPrizmPath.
                    string[] FilePathProjectInfo = Directory.GetFiles(ApplicationData.MdiParentMain.strPrizmPath,"Projects", SearchOption.AllDirectories);

                    for (int j = 0; j < FilePathProjectInfo.Length; j++)
                    {
                        // Cuts the last seven characters, then strPrizmPath's length plus 11 from
                        // the front, and compares what is left with the typed name. For a
                        // 40-character path and a 10-character strPrizmPath, the 12 characters at
                        // positions 21 to 32 remain. A path too short for these cuts throws, and
                        // the exception is caught below.
                        string str = FilePathProjectInfo[j].Substring(0, FilePathProjectInfo[j].Length - 7);
                        str = str.Remove(0, ApplicationData.MdiParentMain.strPrizmPath.Length + 11);

                        if (str.ToUpper() == tbxProjectName.Text.ToUpper())
                        {
                            ApplicationData.CheckMDICloseOption = true;
                            MessageBox.Show(ApplicationData.Language.GetString("UniqueAlertMsg"), ApplicationData.StrProductName);
                            tbxProjectName.Text = "";
                            return;
                        }


                    }


                }
                catch { 
                
                }

            }
            // The message and e.Cancel come only for non-empty invalid text. Cancelling keeps the
            // focus in the name box.
            if (bFlagInvalid && (tbxProjectName.Text != ""))
            {
                MessageBox.Show(strMessage, ApplicationData.StrProductName);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Cancels every tab change until NewProjectConfigure_Load has finished and set
        /// bFlagLoaded.
        /// </summary>
        private void tbcntrlProjectConfig_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (bFlagLoaded != true)
                e.Cancel = true;
        }

        /// <summary>
        /// After loading, switching to the COM1, expansion or I/O page reloads the port pages from
        /// ApplicationData.ProtocolDetails. Edits on those pages not yet saved by OK are replaced
        /// by the stored values. Selecting index 2 can remove COM2's page for the listed models.
        /// </summary>
        private void tbcntrlProjectConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The I/O and RTC pages fill in as they are shown (ShowSelectedTabPage).
            ShowSelectedTabPage();
            if (((tbcntrlProjectConfig.SelectedTab == tbpgCom1) || (tbcntrlProjectConfig.SelectedTab == tbpgExpansionPort) || (tbcntrlProjectConfig.SelectedTab == tbpgIOConfig)) && (bFlagLoaded))
            {
                // One try covers the whole reload. The first exception, such as a null port
                // record, skips everything after it, including the Ethernet part.
                try
                {


                        // The serial ports reload only when strProjectNewDisplayMode is empty.
                        // Ethernet reloads either way.
                        if (ApplicationData.NewProjectConfigureData.strProjectNewDisplayMode == string.Empty)
                        {

                        
                        // COM1 is filled here and again after COM2, from the same stored values,
                        // so both passes end in the same state.
                        cmbxProtocolSel.SelectedItem = ApplicationData.ProtocolDetails.SelProPort1.strProtocolPort;
                        cmbDataBitsPort1.SelectedItem = ApplicationData.ProtocolDetails.SelProPort1.strDataBits;
                        cmbBaudRate.SelectedItem = ApplicationData.ProtocolDetails.SelProPort1.strBaudRate;
                        cmbParityPort1.SelectedItem = ApplicationData.ProtocolDetails.SelProPort1.strParity;
                        // With no protocol, the model box shows PleaseSelect and the protocol
                        // group is disabled. The stored model text is still written into the box
                        // afterwards.
                        if (ApplicationData.ProtocolDetails.SelProPort1.strProtocolPort == ApplicationData.Language.GetString("NoProtocolText"))
                        {
                            cmbxProtocolModelSel.SelectedItem = ApplicationData.Language.GetString("PleaseSelect");
                            cmbxProtocolModelSel.Enabled = false;
                            gbxSelProtocol.Enabled = false;
                            cmbStopBitsPort1.SelectedItem = ApplicationData.ProtocolDetails.SelProPort1.strStopBit;
                            cmbxProtocolModelSel.Text = ApplicationData.ProtocolDetails.SelProPort1.strModel;
                        }
                        else
                        {
                            cmbxProtocolModelSel.Text = ApplicationData.ProtocolDetails.SelProPort1.strModel;
                            cmbStopBitsPort1.SelectedItem = ApplicationData.ProtocolDetails.SelProPort1.strStopBit;
                        }

                        #region Communication Port2 Protocol
                        // Setting COM2's protocol raises cmbProtocolPort2_SelectedIndexChanged,
                        // which resets the model box and the groups' Enabled state. The model text
                        // is therefore written after it.
                        cmbProtocolPort2.SelectedItem = ApplicationData.ProtocolDetails.SelProPort2.strProtocolPort;
                        cmbDataBitsPort2.SelectedItem = ApplicationData.ProtocolDetails.SelProPort2.strDataBits;
                        cmbParityPort2.SelectedItem = ApplicationData.ProtocolDetails.SelProPort2.strParity;
                        cmbBaudRateport2.SelectedItem = ApplicationData.ProtocolDetails.SelProPort2.strBaudRate;
                        if (ApplicationData.ProtocolDetails.SelProPort2.strProtocolPort == ApplicationData.Language.GetString("NoProtocolText"))
                        {
                            cmbProtocolModelPort2.SelectedItem = ApplicationData.Language.GetString("PleaseSelect");
                            cmbProtocolModelPort2.Enabled = false;
                            gbxSelProtocolPort2.Enabled = false;
                            cmbStopBitsPort2.SelectedItem = ApplicationData.ProtocolDetails.SelProPort2.strStopBit;
                            cmbProtocolModelPort2.Text = ApplicationData.ProtocolDetails.SelProPort2.strModel;
                        }
                        else
                        {
                            cmbStopBitsPort2.SelectedItem = ApplicationData.ProtocolDetails.SelProPort2.strStopBit;
                            cmbProtocolModelPort2.Text = ApplicationData.ProtocolDetails.SelProPort2.strModel;
                        }
                        #endregion

                        #region Communication Port1 Protocol
                        cmbxProtocolSel.SelectedItem = ApplicationData.ProtocolDetails.SelProPort1.strProtocolPort;
                        cmbDataBitsPort1.SelectedItem = ApplicationData.ProtocolDetails.SelProPort1.strDataBits;
                        cmbBaudRate.SelectedItem = ApplicationData.ProtocolDetails.SelProPort1.strBaudRate;
                        cmbParityPort1.SelectedItem = ApplicationData.ProtocolDetails.SelProPort1.strParity;
                        if (ApplicationData.ProtocolDetails.SelProPort1.strProtocolPort == ApplicationData.Language.GetString("NoProtocolText"))
                        {
                            cmbxProtocolModelSel.SelectedItem = ApplicationData.Language.GetString("PleaseSelect");
                            cmbxProtocolModelSel.Enabled = false;
                            gbxSelProtocol.Enabled = false;
                            cmbStopBitsPort1.SelectedItem = ApplicationData.ProtocolDetails.SelProPort1.strStopBit;
                            cmbxProtocolModelSel.Text = ApplicationData.ProtocolDetails.SelProPort1.strModel;
                        }
                        else
                        {
                            cmbxProtocolModelSel.Text = ApplicationData.ProtocolDetails.SelProPort1.strModel;
                            cmbStopBitsPort1.SelectedItem = ApplicationData.ProtocolDetails.SelProPort1.strStopBit;
                        }
                        #endregion

                        #region Expansion Port

                        // LstExpProtocolParams must hold an entry at index 0. Selecting its module
                        // raises cmbSelModuleExpPort_SelectedIndexChanged, which resets the MPI
                        // and serial radios for that module.
                        cmbSelModuleExpPort.SelectedItem = ApplicationData.ProtocolDetails.SelProPortEx.LstExpProtocolParams[0].ModuleName;
                        // Setting the expansion protocol raises
                        // cmbxProtocolSelExpPort_SelectedIndexChanged, which clears the model list
                        // and sets the groups' Enabled state for that protocol.
                        cmbxProtocolSelExpPort.SelectedItem = ApplicationData.ProtocolDetails.SelProPortEx.strProtocol;
                        if (ApplicationData.ProtocolDetails.SelProPortEx.strProtocol == ApplicationData.Language.GetString("NoProtocolText"))
                        {
                            cmbxProtocolModelSelExpPort.SelectedItem = ApplicationData.Language.GetString("PleaseSelect");
                            cmbxProtocolModelSelExpPort.Enabled = false;
                            gbxCommSettingsExpPort.Enabled = false;
                        }
                        else
                        {
                            cmbxProtocolModelSelExpPort.SelectedItem = ApplicationData.ProtocolDetails.SelProPortEx.strModel;
                            cmbStopBitsExpPort.SelectedItem = ApplicationData.ProtocolDetails.SelProPortEx.strStopBit;
                            cmbParityExpPort.SelectedItem = ApplicationData.ProtocolDetails.SelProPortEx.strParity;
                            cmbDataBitsExpPort.SelectedItem = ApplicationData.ProtocolDetails.SelProPortEx.strDataBits;
                            cmbBaudRateExpPort.SelectedItem = ApplicationData.ProtocolDetails.SelProPortEx.strBaudRate;
                        }
                        #endregion

                        }

                    #region Ethernet protocol
                    // Setting the Ethernet protocol raises cmbEtherProtocol_SelectedIndexChanged,
                    // which refills the model list and selects its first model. The stored model
                    // text and PLC port are written after that.
                    cmbEtherProtocol.SelectedItem = ApplicationData.ProtocolDetails.SelProPortEthernet.strProtocol;
                    if (ApplicationData.ProtocolDetails.SelProPortEthernet.strProtocol == ApplicationData.Language.GetString("NoProtocolText"))
                    {
                        cmbEtherModel.SelectedItem = ApplicationData.Language.GetString("PleaseSelect");
                        cmbEtherModel.Enabled = false;
                        gbxEthernetConfig.Enabled = false;
                    }
                    else
                    {
                        cmbEtherModel.Text = ApplicationData.ProtocolDetails.SelProPortEthernet.strModel;
                        txbEtherPLCPort.Text = ApplicationData.ProtocolDetails.SelProPortEthernet.Port;
                    }
                    //IP Address
                    try
                    {
                        // This assignment has its own try, so a failing IP assignment is ignored
                        // on its own.
                        ipacNewProjectConfigure_IpAdderess.Text = ApplicationData.ProtocolDetails.SelProPortEthernet.IP;
                    }
                    catch { }


                    #endregion
                    }
                   
                catch { }

            }

            // Index 2 is COM2's page only while no page before it has been removed.
            if (tbcntrlProjectConfig.SelectedIndex == 2)
            {
                if (!bTabVisited && (ApplicationData.NewProjectConfigureData.strModelSelectedItems[2] == ApplicationData.Language.GetString("Model8Text") ||
                    ApplicationData.NewProjectConfigureData.strModelSelectedItems[2] == ApplicationData.Language.GetString("Model12Text") ||
                    ApplicationData.NewProjectConfigureData.strModelSelectedItems[2] == ApplicationData.Language.GetString("Model12TextiX") ||
                    ApplicationData.NewProjectConfigureData.strModelSelectedItems[2] == ApplicationData.Language.GetString("Model12TextiXT") ||
                    ApplicationData.NewProjectConfigureData.strModelSelectedItems[2] == ApplicationData.Language.GetString("Model15Text")))
                {
                    RemoveTabPage();   //comm ports
                }
            }            
        }

        /// <summary>
        /// Removes COM2's page and no other. Callers that change the form size do so themselves.
        /// </summary>
        public void RemoveTabPage()
        {
            tbcntrlProjectConfig.TabPages.Remove(tbpgCom2);
        }

        #endregion

        #region Communication Port Setup Tab
        #region COM1 settings

        /// <summary>
        /// COM1's add-node button. It opens ProtocolMaintenance in add mode, modally only when its
        /// AccessLevelFlag is set; otherwise it calls BringToFront on a form that was never shown.
        /// After that, a static flagOK equal to ApplicationData.ProtocolAdd triggers
        /// ProtocolLoadDetailsInDatabase. That call clears and refills the protocol and setting
        /// lists, so the current selections in them are dropped.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ProtocolMaintenance newprotocol = new ProtocolMaintenance();
            newprotocol.flagCopy = ApplicationData.ProtocolAdd;
            newprotocol.IsProtocolAdd = true;
            if(newprotocol.AccessLevelFlag)
            {
            newprotocol.ShowDialog();
            }
            else
            {
                newprotocol.BringToFront(); 
            }
            // flagOK is static on ProtocolMaintenance, so it holds whatever value was last written
            // to it, not necessarily one from this dialog instance.
            if (ProtocolMaintenance.flagOK == ApplicationData.ProtocolAdd)
            {
                ProtocolLoadDetailsInDatabase();
            }

        }

        #endregion

        #region COM2 Settings

        /// <summary>
        /// The same steps as COM1's add-node button, except that the dialog is always shown
        /// modally.
        /// </summary>
        private void btnNewProjectConfigurationCom2_AddNode_Click(object sender, EventArgs e)
        {
            ProtocolMaintenance newprotocol = new ProtocolMaintenance();
            newprotocol.flagCopy = ApplicationData.ProtocolAdd;
            newprotocol.IsProtocolAdd = true;
            newprotocol.ShowDialog();
            if (ProtocolMaintenance.flagOK == ApplicationData.ProtocolAdd)
            {
                ProtocolLoadDetailsInDatabase();
            }
        }

        private void cmbDataBitsPort2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lblProtocolModelPort2_Click(object sender, EventArgs e)
        {

        }

        private void cmbProtocolModelPort2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any COM2 protocol change resets the model box to PleaseSelect and enables it. No
        /// protocol then disables the model box and both COM2 groups; any other protocol enables
        /// both groups. The model items are not refilled here.
        /// </summary>
        private void cmbProtocolPort2_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbProtocolModelPort2.SelectedItem = ApplicationData.Language.GetString("PleaseSelect");
            cmbProtocolModelPort2.Enabled = true;

            if (cmbProtocolPort2.Text == ApplicationData.Language.GetString("NoProtocolText"))
            {
                cmbProtocolModelPort2.SelectedItem = ApplicationData.Language.GetString("PleaseSelect");
                gbxSelProtocolPort2.Enabled = false;
                cmbProtocolModelPort2.Enabled = false;
                gbxCommSettingsPort2.Enabled = false;
            }
            else
            {
                gbxCommSettingsPort2.Enabled = true;
                gbxSelProtocolPort2.Enabled = true;
            }
        }
        #endregion
        #endregion

        #region IO Config Tab

        /// <summary>
        /// Shows the analog configuration dialog modally. Its result is not read here.
        /// </summary>
        private void btnSetAnalogConfig_Click(object sender, EventArgs e)
        {
            AnalogConfiguration setanalogconfig = new AnalogConfiguration();
            setanalogconfig.ShowDialog();
        }

        #endregion

        #region RTC Tab
        /// <summary>
        /// Acts only for the radio that became checked. Local source disables the time settings
        /// group.
        /// </summary>
        private void rdbtnRTCLocalSource_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbtnRTCLocalSource.Checked)
            {
                #region RTC Setting Management

                gbxRTCSettings.Enabled = false;

                #endregion
            }
        }

        /// <summary>
        /// Syncing the HMI in the PLC disables the time settings group too.
        /// </summary>
        private void rdbtnRTCSynHMIinPLC_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbtnRTCSynHMIinPLC.Checked)
            {
                #region RTC Setting Management

                gbxRTCSettings.Enabled = false;
                #endregion
            }
        }

        /// <summary>
        /// Syncing the PLC in the HMI disables the time settings group as well.
        /// </summary>
        private void rdbtnRTCSynPLCinHMI_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbtnRTCSynPLCinHMI.Checked)
            {
                #region RTC Setting Management

                gbxRTCSettings.Enabled = false;

                #endregion
            }
        }

        /// <summary>
        /// Read-from-PLC is the only RTC choice that enables the settings group. Its tags and time
        /// fields are what SaveProjectData stores in that case.
        /// </summary>
        private void rdbtnRTCRdFrmPLC_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbtnRTCRdFrmPLC.Checked)
            {
                #region RTC Setting Management

                gbxRTCSettings.Enabled = true;

                #endregion
            }
        }

        #endregion

        #region Expansion Port Tab

        /// <summary>
        /// The expansion port's add-node button. It follows the same steps as COM2's: a modal
        /// ProtocolMaintenance, then a list rebuild when the static flagOK equals ProtocolAdd.
        /// </summary>
        private void btnNewProjectConfigurationExpPort_AddNode_Click(object sender, EventArgs e)
        {
            ProtocolMaintenance newprotocol = new ProtocolMaintenance();
            newprotocol.flagCopy = ApplicationData.ProtocolAdd;
            newprotocol.IsProtocolAdd = true;
            newprotocol.ShowDialog();
            if (ProtocolMaintenance.flagOK == ApplicationData.ProtocolAdd)
            {
                ProtocolLoadDetailsInDatabase();
            }
        }

        /// <summary>
        /// Clears the expansion model list first, so the PleaseSelect assignment finds no item to
        /// select. No protocol disables the model box and both expansion groups; any other protocol
        /// enables both groups.
        /// </summary>
        private void cmbxProtocolSelExpPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbxProtocolModelSelExpPort.Items.Clear();
            cmbxProtocolModelSelExpPort.SelectedItem = ApplicationData.Language.GetString("PleaseSelect");
            cmbxProtocolModelSelExpPort.Enabled = true;

            if (cmbxProtocolSelExpPort.Text == ApplicationData.Language.GetString("NoProtocolText"))
            {
                cmbxProtocolModelSelExpPort.SelectedItem = ApplicationData.Language.GetString("PleaseSelect");
                gbxSelProtocolExpPort.Enabled = false;
                gbxCommSettingsExpPort.Enabled = false;
                cmbxProtocolModelSelExpPort.Enabled = false;
            }
            else
            {
                gbxCommSettingsExpPort.Enabled = true;
                gbxSelProtocolExpPort.Enabled = true;
            }
        }

        #region New Code

        /// <summary>
        /// IZ100 allows both MPI and serial and starts on MPI. IZ10015 allows serial only. Any
        /// other module checks serial and disables both radios. CheckExpModuleNameAndSetParameters
        /// uses the same mapping, keyed by the stored module name instead of the box text.
        /// </summary>
        private void cmbSelModuleExpPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbSelModuleExpPort.Text)
            {
                case "IZ100":
                    rbtnMPIExpPort.Checked = true;
                    rbtnMPIExpPort.Enabled = true;
                    rbtnSerialExpPort.Checked = false;
                    rbtnSerialExpPort.Enabled = true;
                    break;
                case "IZ10015":
                    rbtnSerialExpPort.Checked = true;
                    rbtnSerialExpPort.Enabled = true;
                    rbtnMPIExpPort.Checked = false;
                    rbtnMPIExpPort.Enabled = false;
                    break;
                default:
                    rbtnSerialExpPort.Checked = true;
                    rbtnSerialExpPort.Enabled = false;
                    rbtnMPIExpPort.Checked = false;
                    rbtnMPIExpPort.Enabled = false;
                    break;
            }
        }

        private void rbtnMPIExpPort_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbtnSerialExpPort_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lists every protocol of the selected module except the one at index 0; for protocols A,
        /// B and C it shows B and C. The module box must have a selection, because
        /// SelectedItem.ToString() runs on each pass.
        /// </summary>
        private void rbtnMPIExpPort_Click(object sender, EventArgs e)
        {
            for (int id = 0; id < ApplicationData.LstCommonExpPortProtocols.Count; id++)
            {
                if (((CommonExpModule)ApplicationData.LstCommonExpPortProtocols[id]).ModuleName == cmbSelModuleExpPort.SelectedItem.ToString())
                {
                    cmbxProtocolSelExpPort.Items.Clear();

                    for (int i = 1; i < ((CommonExpModule)ApplicationData.LstCommonExpPortProtocols[id]).LstExpProtocolParams.Count; i++)
                    {
                        cmbxProtocolSelExpPort.Items.Add(((ExpParams)((CommonExpModule)ApplicationData.LstCommonExpPortProtocols[id]).LstExpProtocolParams[i]).ProtocolName);
                    }
                }
            }
        }

        /// <summary>
        /// Lists only the protocol at index 0 of the selected module; for protocols A, B and C it
        /// shows A. The serial choice and the MPI choice therefore offer disjoint parts of the same
        /// list.
        /// </summary>
        private void rbtnSerialExpPort_Click(object sender, EventArgs e)
        {
            for (int id = 0; id < ApplicationData.LstCommonExpPortProtocols.Count; id++)
            {
                if (((CommonExpModule)ApplicationData.LstCommonExpPortProtocols[id]).ModuleName == cmbSelModuleExpPort.SelectedItem.ToString())
                {
                    cmbxProtocolSelExpPort.Items.Clear();

                    cmbxProtocolSelExpPort.Items.Add(((ExpParams)((CommonExpModule)ApplicationData.LstCommonExpPortProtocols[id]).LstExpProtocolParams[0]).ProtocolName);
                }
            }
        }

        #endregion

        #endregion

        #region Ethernet Port Tab
        private void txbEtherIPAddr_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Blank text shows message "28". Text that does not match ConstantPath.REGEXIPADDR shows
        /// "27". Both cases put the focus back in the box before the message.
        /// </summary>
        private void txbEtherIPAddr_Leave(object sender, EventArgs e)
        {
            //Checks if string is blank
            if (txbEtherIPAddr.Text.Trim() == "")
            {
                txbEtherIPAddr.Focus();
                MessageBox.Show(ApplicationData.Language.GetString("28"));
                return;
            }
            //Checks if string return any regex matches
            bool IsValid = Regex.IsMatch(txbEtherIPAddr.Text, ConstantPath.REGEXIPADDR);
            //if string does not return any regex matches
            if (!IsValid)
            {
                txbEtherIPAddr.Focus();
                MessageBox.Show(ApplicationData.Language.GetString("27"));
            }
        }

        /// <summary>
        /// Lets through Ctrl+V (22), Backspace (8), the dot (46) and digits (48 to 57), and drops
        /// any other key. Pasted text is not filtered here and is checked only on Leave.
        /// </summary>
        private void txbEtherIPAddr_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ch = e.KeyChar;

            //Allows . and Numerics and ctrl-v
            if (ch == 22 || ch == 8)
            {
                return;
            }
            else
            {
                if (ch == 46 || (ch >= 48 && ch <= 57))
                {
                    return;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txbEtherPLCPort_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Non-numeric or out-of-range text refocuses the box and shows a message, but never sets
        /// e.Cancel. The check uses ConstantPath.MINPORTNUM and MAXPORTNUM, while the message
        /// prints the fixed numbers 1024 and 49151. Convert.ToInt32 throws for empty or non-numeric
        /// text, which lands in the catch.
        /// </summary>
        private void txbEtherPLCPort_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(txbEtherPLCPort.Text) < ConstantPath.MINPORTNUM || Convert.ToInt32(txbEtherPLCPort.Text) > ConstantPath.MAXPORTNUM)
                {
                    txbEtherPLCPort.Focus();
                    MessageBox.Show(ConstantPath.PORT + " 1024" + ApplicationData.Language.GetString("InformationText4") + " 49151");
                    return;
                }
            }
            catch
            {
                txbEtherPLCPort.Focus();
                MessageBox.Show(ApplicationData.Language.GetString("EthPLCPortNoText"));
                return;
            }
        }

        private void txbEtherPLCPort_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Digits and Backspace pass. Any other key is dropped and shows a message on every press.
        /// </summary>
        private void txbEtherPLCPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char ch = e.KeyChar;
            if ((!Char.IsDigit(ch) && ch != 8) || (ch == '-'))
            {
                e.Handled = true;
                MessageBox.Show(ApplicationData.Language.GetString("EthPLCPortNoText"));
            }
        }

        private void lblEtherPLCPort_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// First checks that the M-Port's text is within MINPORTNUM to MAXPORTNUM. Then
        /// VariablesAndValidations.ValidateMPORTConfig judges the M-Port and download port against
        /// the stored Ethernet IP, the Ethernet PLC port and the expansion port. The port records
        /// are read from ProtocolDetails, not from the boxes. Each failure refocuses the M-Port box
        /// with a message and does not cancel.
        /// </summary>
        private void txbEtherIPMPortServer_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(numericMPort.Text) < ConstantPath.MINPORTNUM || Convert.ToInt32(numericMPort.Text) > ConstantPath.MAXPORTNUM)
                {
                    numericMPort.Focus();
                    MessageBox.Show(ConstantPath.M_PORT + " " + ApplicationData.Language.GetString("PortText") + " " + ConstantPath.MINPORTNUM+" "+ApplicationData.Language.GetString("MinToText")+" "+ConstantPath.MAXPORTNUM);
                    return;
                }
            }
            catch
            {
                numericMPort.Focus();
                MessageBox.Show(ApplicationData.Language.GetString("EthPLCPortNoText"));
                return;
            }



            if (!VariablesAndValidations.ValidateMPORTConfig((int)numericMPort.Value, (int)nudNewProjectConfigure_DownloadPort.Value,ApplicationData.ProtocolDetails.SelProPortEthernet.IP,ApplicationData.ProtocolDetails.SelProPortEthernet.Port,ApplicationData.ProtocolDetails.SelProPortEx.Port))
            {
                numericMPort.Focus();
                MessageBox.Show(ApplicationData.Language.GetString("EthMPortNoText"), ApplicationData.StrProductName);
                return;
            }
        }

        /// <summary>
        /// Digits and Backspace pass. Any other key is dropped with the M-Port message.
        /// </summary>
        private void txbEtherIPMPortServer_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char ch = e.KeyChar;
            if ((!Char.IsDigit(ch) && ch != 8) || (ch == '-'))
            {
                e.Handled = true;
                MessageBox.Show(ApplicationData.Language.GetString("EthMPortNoText"));
            }
        }

        /// <summary>
        /// Repeats the M-Port range and ValidateMPORTConfig checks, then refuses equal ports by
        /// focusing the download box. For example, M-Port 5000 with download port 5000 fails, while
        /// the defaults 1100 and 5000 pass this last check.
        /// </summary>
        private void nudNewProjectConfigure_DownloadPort_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(numericMPort.Text) < ConstantPath.MINPORTNUM || Convert.ToInt32(numericMPort.Text) > ConstantPath.MAXPORTNUM)
                {
                    numericMPort.Focus();
                    MessageBox.Show(ConstantPath.M_PORT + " " + ApplicationData.Language.GetString("PortText") + " " + ConstantPath.MINPORTNUM+" "+ApplicationData.Language.GetString("MinToText")+" "+ConstantPath.MAXPORTNUM);
                    return;
                }
            }
            catch
            {
                numericMPort.Focus();
                MessageBox.Show(ApplicationData.Language.GetString("EthPLCPortNoText"));
                return;
            }

            if (!VariablesAndValidations.ValidateMPORTConfig((int)numericMPort.Value, (int)nudNewProjectConfigure_DownloadPort.Value,ApplicationData.ProtocolDetails.SelProPortEthernet.IP,ApplicationData.ProtocolDetails.SelProPortEthernet.Port,ApplicationData.ProtocolDetails.SelProPortEx.Port))
            {
                numericMPort.Focus();
                MessageBox.Show(ApplicationData.Language.GetString("EthMPortNoText"), ApplicationData.StrProductName);
                return;
            }

            if (numericMPort.Value == nudNewProjectConfigure_DownloadPort.Value)
            {
                nudNewProjectConfigure_DownloadPort.Focus();
                MessageBox.Show(ApplicationData.Language.GetString("EthMPortNoText"));
            }
        }

        /// <summary>
        /// Digits and Backspace pass. Any other key is dropped with the download-port message.
        /// </summary>
        private void txbEtherDownloadPortServer_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char ch = e.KeyChar;
            if ((!Char.IsDigit(ch) && ch != 8) || (ch == '-'))
            {
                e.Handled = true;
                MessageBox.Show(ApplicationData.Language.GetString("DownloadPortNoText"));
            }
        }

        #endregion

        #endregion

        #region Events Continue.....
        /// <summary>
        /// OK saves and closes through OnEvent.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            OnEvent();
        }

        /// <summary>
        /// Help opens the same help file as the F1 request.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            OnEventHelp();
        }

        /// <summary>OK: the settings of every page become the new project's.</summary>
        private void OnEvent()
        {
            // Set before saving, so the FormClosing raised by Close below does not mark the
            // project unsaved.
            bOkPress = true;
            // SaveProjectData must run first, because the delegates below read the three flags it
            // has just stored.
            SaveProjectData();
            // The download options go to the project as bytes (1 set, 0 clear).
            if (_setAccelerateScanTime != null)
                _setAccelerateScanTime(Convert.ToByte(ApplicationData.NewProjectConfigureData.bAccelerateScantime));
            // Each of the three delegates is optional and is skipped when null.
            if (_setDataLoggerEraseMemory != null)
                _setDataLoggerEraseMemory(Convert.ToByte(ApplicationData.NewProjectConfigureData.bMiscEraseDLMemCheck));
            if (_setTagNameDownload != null)
                _setTagNameDownload(Convert.ToByte(ApplicationData.NewProjectConfigureData.bMiscDwnldTagCheck));
            // DialogResult is set before Close. The FormClosing that Close raises then leaves it
            // alone because bOkPress is set.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Reuses the HelpRequested handler, passing this form and null event arguments.
        /// </summary>
        private void OnEventHelp()
        {
            NewProjectConfigure_HelpRequested(this, null);
        }

        /// <summary>Closing without OK leaves the project as it was.</summary>
        private void OnEventCancel()
        {
            // Without OK, the result becomes Cancel and ApplicationData.bProjectSave is cleared.
            // SaveProjectData is what sets it to true.
            if (!bOkPress)
            {
                DialogResult = DialogResult.Cancel;
                ApplicationData.bProjectSave = false;
            }
        }

        /// <summary>
        /// The Ethernet add-node button, with the same modal steps and list rebuild as the other
        /// port buttons.
        /// </summary>
        private void btnNewProjectConfigurationETH_AddNode_Click(object sender, EventArgs e)
        {
            ProtocolMaintenance newprotocol = new ProtocolMaintenance();
            newprotocol.flagCopy = ApplicationData.ProtocolAdd;
            newprotocol.IsProtocolAdd = true;
            newprotocol.ShowDialog();
            if (ProtocolMaintenance.flagOK == ApplicationData.ProtocolAdd)
            {
                ProtocolLoadDetailsInDatabase();
            }
        }

        /// <summary>
        /// A null selection, such as after the list is cleared, leaves strSelectedFont at its
        /// previous value.
        /// </summary>
        private void cmbxFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbxFont.SelectedItem != null)
                strSelectedFont = cmbxFont.SelectedItem.ToString();
        }

        private void cmbEtherModel_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void rbtnHorizontal_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void gbxModelInfo_Enter(object sender, EventArgs e)
        {

        }

        private void tbpgIOConfig_Click(object sender, EventArgs e)
        {

        }

        private void lblCOM1Protocol_Click(object sender, EventArgs e)
        {

        }

        private void lblCOM2Protocol_Click(object sender, EventArgs e)
        {

        }

        private void lblResolution_Click(object sender, EventArgs e)
        {

        }

        private void lblPorts_Click(object sender, EventArgs e)
        {

        }

        private void lblFuncKeys_Click(object sender, EventArgs e)
        {

        }

        private void lblColorSupp_Click(object sender, EventArgs e)
        {

        }

        private void lblDispSize_Click(object sender, EventArgs e)
        {

        }

        private void lblNoOfPorts_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Picks the help file from the language's ToString and from SoftIndicator. English and
        /// Chinese each open the handbook for SoftIndicator 0 and the error-message help for any
        /// other value. Other languages open nothing.
        /// </summary>
        private void NewProjectConfigure_HelpRequested(object sender, HelpEventArgs e)
        {
            if (ApplicationData.Language.ToString() == ConstantPath.ENGLISH )
            {
                if (ApplicationData.SoftIndicator == 0)
                {
                    Help.ShowHelp(this, ConstantPath.PRIZMHANDBOOKHLP);
                }
                else 
                {
                    Help.ShowHelp(this, ConstantPath.ERRORMESSAGEHLP);
                }
            }

            else if (ApplicationData.Language.ToString() == ConstantPath.CHINESE)
            {
                if (ApplicationData.SoftIndicator == 0)
                {
                    Help.ShowHelp(this, ConstantPath.PRIZMHANDBOOKHLPCHINESE);
                }
                else
                {
                    Help.ShowHelp(this, ConstantPath.ERRORMESSAGEHLPCHINESE);
                }
            }


        }
        #endregion

        #region Screensaver
        /// <summary>
        /// Empty text is allowed. Otherwise the value must lie between MINSCREENSAVERTIME and
        /// MAXSCREENSAVERTIME minutes, both included, or the focus returns with a range message.
        /// The KeyPress filter admits only digits and Backspace, so typed text parses as a number.
        /// </summary>
        private void txtNewProjectConfig_ScreenSaverTime_Leave(object sender, EventArgs e)
        {
            if (txbNewProjectConfig_ScreenSaverTime.Text == "")
                return;
            if (Convert.ToInt32(txbNewProjectConfig_ScreenSaverTime.Text) < ConstantPath.MINSCREENSAVERTIME || Convert.ToInt32(txbNewProjectConfig_ScreenSaverTime.Text) > ConstantPath.MAXSCREENSAVERTIME)
            {
                txbNewProjectConfig_ScreenSaverTime.Focus();
                MessageBox.Show(ApplicationData.Language.GetString("RangeIs") + " " + ConstantPath.MINSCREENSAVERTIME + ApplicationData.Language.GetString("HiphenText") + ConstantPath.MAXSCREENSAVERTIME + " " + ApplicationData.Language.GetString("MinutesTextCaps"));
                return;
            }
        }

        /// <summary>
        /// Uses the same range as the Leave handler, but an out-of-range value sets e.Cancel here,
        /// so the focus cannot leave. Empty text passes, and SaveProjectData's TryParse later
        /// stores it as 0.
        /// </summary>
        private void txbNewProjectConfig_ScreenSaverTime_Validating(object sender, CancelEventArgs e)
        {


            if (txbNewProjectConfig_ScreenSaverTime.Text == "")
            {
            }
            else
            {
                if (Convert.ToInt32(txbNewProjectConfig_ScreenSaverTime.Text) < ConstantPath.MINSCREENSAVERTIME || Convert.ToInt32(txbNewProjectConfig_ScreenSaverTime.Text) > ConstantPath.MAXSCREENSAVERTIME)
                {
                    e.Cancel = true;
                    MessageBox.Show(ApplicationData.Language.GetString("RangeIs") + " " + ConstantPath.MINSCREENSAVERTIME + ApplicationData.Language.GetString("HiphenText") + ConstantPath.MAXSCREENSAVERTIME + " " + ApplicationData.Language.GetString("MinutesTextCaps"));
                }
            }
        }


        #region User Name, Password, Confirm Password

        /// <summary>
        /// A password that differs from the confirmation keeps the focus on the password box.
        /// </summary>
        private void textBPassword_Leave(object sender, EventArgs e)
        {
            if (textBPassword.Text.ToString() != textBConfirmPassword.Text.ToString())
            {
                textBPassword.Focus();
                MessageBox.Show(ApplicationData.Language.GetString("PasswordSameMsg"));
                return;
            }
        }

        /// <summary>
        /// A confirmation that differs from the password keeps the focus on the confirm box.
        /// </summary>
        private void textBConfirmPassword_Leave(object sender, EventArgs e)
        {
            if (textBPassword.Text.ToString() != textBConfirmPassword.Text.ToString())
            {
                textBConfirmPassword.Focus();
                MessageBox.Show(ApplicationData.Language.GetString("PasswordSameMsg"));
                return;
            }
        }

        #endregion

        #region key events

        private void txtNewProjectConfig_ScreenSaverTime_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txbNewProjectConfig_ScreenSaverTime_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Backspace (8) also passes. Every rejected key shows a message.
        /// </summary>
        private void txbNewProjectConfig_ScreenSaverTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Allows only numbers in the textbox
            Char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8)
            {
                e.Handled = true;
                MessageBox.Show(ApplicationData.Language.GetString("CharAllowedNosOnlyMsg"));
            }
        }

        /// <summary>
        /// Runs on every close, including the Close in OnEvent. OnEventCancel does nothing once OK
        /// has been pressed.
        /// </summary>
        private void NewProjectConfigure_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnEventCancel();
        }

        #endregion

        #endregion

        #region Project info 

        #region Method

        /// <summary>
        /// Does nothing while bFlagRetrieveProject is set or the text is empty. Otherwise the
        /// duplicate search runs when the project is not saved yet, or is being created by icon,
        /// except for the icon case whose name equals the stored one. A match shows the unique-name
        /// message and empties the box, which re-enters this handler with empty text.
        /// </summary>
        private void tbxProjectName_TextChanged(object sender, EventArgs e)
        {
            if (ApplicationData.bFlagRetrieveProject == true)
            return;
            #region Project Name
            //Create the new Document by which intended to create a new configuration.

            if (tbxProjectName.Text != "")
            {
                if ((!ApplicationData.bProjectSave || ApplicationData.bFlagNewProjectByIcon) && !(ApplicationData.bFlagNewProjectByIcon && ApplicationData.NewProjectConfigureData.strNewProjectName == tbxProjectName.Text))
                {
                    FileInfo[] FilePath = null;

                    try
                    {
                        // The same .prm-name comparison as in tbxProjectName_Validating. Here,
                        // however, the message has no title and CheckMDICloseOption is not set.
                        DirectoryInfo dirInfo = new DirectoryInfo(ApplicationData.CompleteProjectManagerPath);
                        FilePath = dirInfo.GetFiles(ApplicationData.Language.GetString("SearchProjectFilePrmText"), SearchOption.AllDirectories);

                        for (int i = 0; i < FilePath.Length; i++)
                        {
                            if (FilePath[i].Name.Replace(".prm", "").ToUpper() == tbxProjectName.Text.ToUpper())
                            {
                                MessageBox.Show(ApplicationData.Language.GetString("UniqueAlertMsg"));
                                tbxProjectName.Text = "";
              
                                return;
                            }
                        }
                    }
                    catch { }


                    try
                    {
                        string[] FilePathProjectInfo = Directory.GetFiles(ApplicationData.MdiParentMain.strPrizmPath, "Projects", SearchOption.AllDirectories);

                        for (int j = 0; j < FilePathProjectInfo.Length; j++)
                        {
                            // The same path cutting as in tbxProjectName_Validating: the last
                            // seven characters, then strPrizmPath's length plus 11 from the front.
                            string str = FilePathProjectInfo[j].Substring(0, FilePathProjectInfo[j].Length - 7);
                            str = str.Remove(0, ApplicationData.MdiParentMain.strPrizmPath.Length + 11);

                            if (str.ToUpper() == tbxProjectName.Text.ToUpper())
                            {
                                ApplicationData.CheckMDICloseOption = true;
                                MessageBox.Show(ApplicationData.Language.GetString("UniqueAlertMsg"), ApplicationData.StrProductName);
                                tbxProjectName.Text = "";
                                return;
                            }


                        }


                    }
                    catch { 
                    
                    }
                   
                }
            }

            #endregion
        }

        /// <summary>
        /// Opens at the last confirmed folder under the Desktop root. Only OK updates
        /// strProjectConfigurePath and the read-only save box, which SaveProjectData later stores
        /// as both the project path and the configure path.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            folderBrowserProjectConfigure.Description = ApplicationData.Language.GetString("FolderBrowsingDescText");
            folderBrowserProjectConfigure.RootFolder = Environment.SpecialFolder.Desktop;
            folderBrowserProjectConfigure.SelectedPath = strProjectConfigurePath;
            if (folderBrowserProjectConfigure.ShowDialog() == DialogResult.OK)
            {
                strProjectConfigurePath = folderBrowserProjectConfigure.SelectedPath;
                txtbSaveDir.Text = strProjectConfigurePath;
            }
        }

        /// <summary>
        /// Enter copies the save box into strProjectConfigurePath, falling back to the startup
        /// folder plus NEWPROJECTCONIFGPATH when the box is empty, then moves the focus to the name
        /// box. A read-only text box still raises KeyDown.
        /// </summary>
        private void txtbSaveDir_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Enter)
                {
                    ApplicationData.NewProjectConfigureData.strProjectConfigurePath = txtbSaveDir.Text;
                    if (ApplicationData.NewProjectConfigureData.strProjectConfigurePath == "")
                    {
                        ApplicationData.NewProjectConfigureData.strProjectConfigurePath = Application.StartupPath + ConstantPath.NEWPROJECTCONIFGPATH;
                    }
                    tbxProjectName.Focus();
                }
            }
            catch
            { }


        }

        private void rtbxProjectDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// An author equal to BackupApplicationName cancels and shows message "23". Otherwise the
        /// focus moves on to the description.
        /// </summary>
        private void tbxProjAuthor_Validating(object sender, CancelEventArgs e)
        {
            if (Compare(tbxProjAuthor.Text.ToString(), BackupApplicationName))
            {
                e.Cancel = true;
                MessageBox.Show(ApplicationData.Language.GetString("23"));
            }
            else
            {
                rtbxProjectDescription.Focus();
            }
        }

        /// <summary>
        /// Function to check wether the values passed are equal
        /// </summary> 
        /// <param name="string Text1">a valid string</param>
        /// <param name="string Text2">a valid string</param>
        /// <returns>True if equal else false</returns>
        public bool Compare(string Text1, string Text2)
        {
            // String == compares by value, ordinally and case-sensitively. Two nulls count as
            // equal; null and "" do not.
            if (Text1 == Text2)
            {
                return true;
            }

            else
            {
                return false;
            }
        }

        /// <summary>
        /// Compares the password with BackupApplicationName, the same field the author check uses,
        /// and shows the same message.
        /// </summary>
        private void tbxProjPsswd_Validating(object sender, CancelEventArgs e)
        {
            if (Compare(tbxProjPsswd.Text.ToString(), BackupApplicationName))
            {
                e.Cancel = true;
                MessageBox.Show(ApplicationData.Language.GetString("23"));
            }
        }

        private void txbNewProjectConfig_ScreenSaverTime_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbxAlarmScanTime_Validating(object sender, CancelEventArgs e)
        {
            // Cancel (which moves the focus without validating) keeps the scan time as it was; the closing
            // validates the boxes again, and is not refused for it.
            if (DialogResult == DialogResult.Cancel)
                return;
            // Both bounds are inclusive: MINALARMSCANTIME itself passes and one less is refused.
            // Text that is not an integer fails TryParse and is refused the same way.
            int iScanTime;
            if (!int.TryParse(tbxAlarmScanTime.Text, out iScanTime) || iScanTime < ConstantPath.MINALARMSCANTIME || iScanTime > ConstantPath.MAXALARMSCANTIME)
            {
                e.Cancel = true;
                MessageBox.Show(ApplicationData.Language.GetString("RangeIs") + " " + ConstantPath.MINALARMSCANTIME + ApplicationData.Language.GetString("HiphenText") + ConstantPath.MAXALARMSCANTIME + " " + ApplicationData.Language.GetString("MillisecTextCaps"));
                return;
            }
        }

        #endregion
     
        private void tbxProjectName_Click(object sender, EventArgs e)
        {

        }

        private void tbxProjectName_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tbxProjectName_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void tbxProjectName_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        #endregion

        #region IsNotAdvanceLevel

        /// <summary>
        /// Checking the explorer box enables every protocol control on COM1, COM2, expansion,
        /// Ethernet and USB; unchecking it disables them. SoftIndicator 2 also calls the same
        /// method at load, with false.
        /// </summary>
        private void chbxScreenExplorer_CheckedChanged(object sender, EventArgs e)
        {
            HideProtocolFunctions(chbxScreenExplorer.Checked);
        }

        /// <summary>
        /// Sets Enabled only, never Visible. COM1's protocol box and the Ethernet protocol box are
        /// not in the list and keep their state.
        /// </summary>
        private void HideProtocolFunctions(bool bEnable)
        {
            #region Comm Port Protocol Setup

            cmbxProtocolModelSel.Enabled = bEnable; 
            gbxSelProtocol.Enabled =bEnable;
            gbxCommSettings.Enabled =bEnable;
            btnNewProjectConfigurationCom1_AddNode.Enabled = bEnable;

            cmbProtocolPort2.Enabled =bEnable;
            cmbProtocolModelPort2.Enabled = bEnable ; 
            gbxSelProtocolPort2.Enabled=bEnable;
            gbxCommSettingsPort2.Enabled=bEnable;
            btnNewProjectConfigurationCom2_AddNode.Enabled=bEnable;

            #endregion

            #region Expansion Protocol

            cmbSelModuleExpPort.Enabled=bEnable;
            rbtnMPIExpPort.Enabled=bEnable ;
            rbtnSerialExpPort.Enabled= bEnable ;
            gbxSelProtocolExpPort.Enabled = bEnable;
            gbxCommSettingsExpPort.Enabled= bEnable;
            cmbBaudRateExpPort.Enabled= bEnable;
            cmbxProtocolSelExpPort.Enabled = bEnable; 
            btnNewProjectConfigurationExpPort_AddNode.Enabled=bEnable;

            #endregion

            #region Ethernet Protocol Setup

            cmbEtherModel.Enabled = bEnable;
            ipacNewProjectConfigure_IpAdderess.Enabled = bEnable;
            ipacNewProjectConfigure_SubnetMask.Enabled= bEnable;
            ipacNewProjectConfigure_DefaultGateway.Enabled= bEnable;
            txbEtherPLCPort.Enabled= bEnable ;
            btnNewProjectConfigurationETH_AddNode.Enabled= bEnable;
            #endregion

            #region USB
            tbpgUSB.Enabled = bEnable; 
            #endregion
        }
        #endregion

        #region Misc

        /// <summary>
        /// Checked enables the screen-saver time box and the login boxes with their labels.
        /// Unchecked disables the same controls.
        /// </summary>
        private void chbxMiscScreenSaver_CheckedChanged(object sender, EventArgs e)
        {
            if (chbxMiscScreenSaver.Checked)
            {
                label2.Enabled = true;
                txbNewProjectConfig_ScreenSaverTime.Enabled = true;
                label16.Enabled = true;
                Lable2.Enabled = true;
                textBPassword.Enabled = true;
                Lable3.Enabled = true;
                textBUserName.Enabled = true;
                Lable4.Enabled = true;
                textBConfirmPassword.Enabled = true;
            }
            else
            {
                label2.Enabled = false;
                txbNewProjectConfig_ScreenSaverTime.Enabled = false;
                label16.Enabled = false;
                Lable2.Enabled = false;
                textBPassword.Enabled = false;
                Lable3.Enabled = false;
                textBUserName.Enabled = false;
                Lable4.Enabled = false;
                textBConfirmPassword.Enabled = false;
            }
        }

        /// <summary>
        /// Checked enables the auto log-off minutes box and its label. Unchecked disables them.
        /// </summary>
        private void chkAutoLoggOff_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoLoggOff.Checked)
            {
                label54.Enabled = true;
                txtAutoLoggOff.Enabled = true;
            }
            else
            {
                label54.Enabled = false;
                txtAutoLoggOff.Enabled = false;
            }
        }

        private void chbxMiscEraseDataLoggerMem_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Click fires after the check state has toggled, so the message appears when the click
        /// turns tag download off.
        /// </summary>
        private void chbxMiscDwnldTag_Click(object sender, EventArgs e)
        {
            if (!chbxMiscDwnldTag.Checked)
            {
                MessageBox.Show(ApplicationData.Language.GetString("DownloadTagText"), ApplicationData.Language.GetString("11"));
            }
        }

        /// <summary>
        /// Uses the screen-saver limits for the log-off minutes. Empty text passes, and
        /// out-of-range text refocuses the box with a message.
        /// </summary>
        private void txtAutoLoggOff_Leave(object sender, EventArgs e)
        {
            if (txtAutoLoggOff.Text == "")
                return;
            if (Convert.ToInt32(txtAutoLoggOff.Text) < ConstantPath.MINSCREENSAVERTIME || Convert.ToInt32(txtAutoLoggOff.Text) > ConstantPath.MAXSCREENSAVERTIME)
            {
                txtAutoLoggOff.Focus();
                MessageBox.Show(ApplicationData.Language.GetString("RangeIs") + " " + ConstantPath.MINSCREENSAVERTIME + ApplicationData.Language.GetString("HiphenText") + ConstantPath.MAXSCREENSAVERTIME + " " + ApplicationData.Language.GetString("MinutesTextCaps"));
                return;
            }
        }

        private void chbxMiscDwnldTag_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void txtAutoLoggOff_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Digits and Backspace pass. Any other key is dropped and the range message is shown.
        /// </summary>
        private void txtAutoLoggOff_KeyPress(object sender, KeyPressEventArgs e)
        {

            Char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch !=8)
            {
                e.Handled = true;
                MessageBox.Show(ApplicationData.Language.GetString("RangeIs") + " " + ConstantPath.MINSCREENSAVERTIME + "-" + ConstantPath.MAXSCREENSAVERTIME + " " + ApplicationData.Language.GetString("MinutesTextCaps"));
            }
        }

        /// <summary>
        /// MaxLength becomes the digit count of MAXSCREENSAVERTIME, so a three-digit maximum allows
        /// three characters. It is set on each change.
        /// </summary>
        private void txtAutoLoggOff_TextChanged(object sender, EventArgs e)
        {
            txtAutoLoggOff.MaxLength = ConstantPath.MAXSCREENSAVERTIME.ToString().Length;
        }

        /// <summary>
        /// Empty text passes. A value outside the screen-saver range sets e.Cancel and shows the
        /// range message.
        /// </summary>
        private void txtAutoLoggOff_Validating(object sender, CancelEventArgs e)
        {

            if (txtAutoLoggOff.Text == "")
            {
            }
            else
            {
                if (Convert.ToInt32(txtAutoLoggOff.Text) < ConstantPath.MINSCREENSAVERTIME || Convert.ToInt32(txtAutoLoggOff.Text) > ConstantPath.MAXSCREENSAVERTIME)
                {
                    e.Cancel = true;
                    MessageBox.Show(ApplicationData.Language.GetString("RangeIs") + " " + ConstantPath.MINSCREENSAVERTIME + ApplicationData.Language.GetString("HiphenText") + ConstantPath.MAXSCREENSAVERTIME + " " + ApplicationData.Language.GetString("MinutesTextCaps"));
                }
            }
        }

        /// <summary>
        /// Sets the box to the opposite of ApplicationData.bAlarmLogChecked, whatever the box's own
        /// state was.
        /// </summary>
        private void chbxAlarmLogText_Click(object sender, EventArgs e)
        {
            if (ApplicationData.bAlarmLogChecked == true)
            {
                chbxAlarmLogText.Checked = false;
            }
            else
            {
                chbxAlarmLogText.Checked = true;
            }
        }
        #endregion

        /// <summary>
        /// DHCP checked makes the IP, subnet and gateway controls read-only; unchecked makes them
        /// editable. checkConfigSetting applies the same rule from the stored bDHCP at load.
        /// </summary>
        private void chkNewProjectConfigure_DHCP_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNewProjectConfigure_DHCP.Checked != true)
            {
                ipacNewProjectConfigure_DefaultGateway.ReadOnly = false;
                ipacNewProjectConfigure_SubnetMask.ReadOnly = false;
                ipacNewProjectConfigure_IpAdderess.ReadOnly = false;

            }
            else
            {
                ipacNewProjectConfigure_DefaultGateway.ReadOnly = true;
                ipacNewProjectConfigure_SubnetMask.ReadOnly = true;
                ipacNewProjectConfigure_IpAdderess.ReadOnly = true;
            }
        }

        /// <summary>
        /// Rebuilds the Ethernet model list from the LH7A400PLC table of PLC information. The row
        /// whose first column equals the chosen protocol names, in its second column, an XML model
        /// file. The second column of that file's first table lists the models. Rows whose file
        /// does not exist are skipped.
        /// </summary>
        private void cmbEtherProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbEtherModel.Items.Clear();
            cmbEtherModel.SelectedItem = ApplicationData.Language.GetString("PleaseSelect");
            cmbEtherModel.Enabled = true;
            // The models of the chosen protocol, from its model file as COM1's are; the first is selected.
            foreach (DataRow drPlcInfo in ClassList.CommonConstants.PLCInformation.Tables["LH7A400PLC"].Rows)
            {
                // Equals compares the row's text with the selected item object, so it matches only
                // when the item is that same string.
                if (drPlcInfo.ItemArray[0].ToString().Equals(cmbEtherProtocol.SelectedItem) && File.Exists(drPlcInfo.ItemArray[1].ToString()))
                {
                    DataSet dsModels = new DataSet();
                    dsModels.ReadXml(drPlcInfo.ItemArray[1].ToString());
                    foreach (DataRow drModel in dsModels.Tables[0].Rows)
                        cmbEtherModel.Items.Add(drModel.ItemArray[1].ToString());
                    // Selects the first model. The model file needs at least one row for index 0
                    // to exist.
                    cmbEtherModel.SelectedIndex = 0;
                }
            }

            // No protocol disables the model box and the Ethernet settings group. Any other
            // protocol enables the group.
            if (cmbEtherProtocol.Text == ApplicationData.Language.GetString("NoProtocolText"))
            {
                cmbEtherModel.SelectedItem = ApplicationData.Language.GetString("PleaseSelect");
                gbxEthernetConfig.Enabled = false;
                cmbEtherModel.Enabled = false;
            }
            else
            {
                gbxEthernetConfig.Enabled = true;
            }
        }

        #region modular

        #region procedure for setting Ethernet mode from project configure

        /// <summary>
        /// Sets the Ethernet mode from the stored protocol name with spaces turned to underscores
        /// and letters upper-cased, so "abc def" becomes "ABC_DEF". A null protocol throws inside
        /// the try and is ignored. The DHCP, subnet and gateway controls are filled either way.
        /// </summary>
        private void GetEthernetModeFromProtocolDetails()
        {
            try
            {
                VariablesAndValidations.SetEthernetMode(ApplicationData.ProtocolDetails.SelProPortEthernet.strProtocol.Replace(" ", "_").ToUpper());
            }
            catch { }


            checkConfigSetting();
        }

        private void checkConfigSetting()
        {
            //DHCP
            if (ApplicationData.NewProjectConfigureData.bDHCP)
            {
                chkNewProjectConfigure_DHCP.CheckState = CheckState.Checked;
                ipacNewProjectConfigure_DefaultGateway.ReadOnly = true;
                ipacNewProjectConfigure_SubnetMask.ReadOnly = true;
                ipacNewProjectConfigure_IpAdderess.ReadOnly = true;
            }
            else
            {
                chkNewProjectConfigure_DHCP.CheckState = CheckState.Unchecked;
                ipacNewProjectConfigure_DefaultGateway.ReadOnly = false;
                ipacNewProjectConfigure_SubnetMask.ReadOnly = false;
                ipacNewProjectConfigure_IpAdderess.ReadOnly = false;
            }

            //Subnetmask
            if (ApplicationData.NewProjectConfigureData.strSubnetMask != "" && ApplicationData.NewProjectConfigureData.strSubnetMask != null)
            {
                // The four-element array is replaced by Split's result, so the part count comes
                // from the text.
                string[] str = new string[4];
                str = ApplicationData.NewProjectConfigureData.strSubnetMask.Split('.');

                ipacNewProjectConfigure_SubnetMask.SpecifiedByte1 = Convert.ToInt32(str[0]);
                ipacNewProjectConfigure_SubnetMask.SpecifiedByte2 = Convert.ToInt32(str[1]);
                ipacNewProjectConfigure_SubnetMask.SpecifiedByte3 = Convert.ToInt32(str[2]);
                ipacNewProjectConfigure_SubnetMask.SpecifiedByte4 = Convert.ToInt32(str[3]);
            }
            //Default Gateway
            if (ApplicationData.NewProjectConfigureData.strDefaultGateway != "" && ApplicationData.NewProjectConfigureData.strDefaultGateway != null)
            {
                string[] str = new string[4];
                str = ApplicationData.NewProjectConfigureData.strDefaultGateway.Split('.');

                ipacNewProjectConfigure_DefaultGateway.SpecifiedByte1 = Convert.ToInt32(str[0]);
                ipacNewProjectConfigure_DefaultGateway.SpecifiedByte2 = Convert.ToInt32(str[1]);
                ipacNewProjectConfigure_DefaultGateway.SpecifiedByte3 = Convert.ToInt32(str[2]);
                ipacNewProjectConfigure_DefaultGateway.SpecifiedByte4 = Convert.ToInt32(str[3]);
            }
            // Ends with the IP control focused and set as the form's active control.
            ipacNewProjectConfigure_IpAdderess.Focus();
            this.ActiveControl = ipacNewProjectConfigure_IpAdderess;
        }
        #endregion

        #region Method for protocol setting, Display Update in dialog box and Initialize

        /// <summary>
        /// Looks up the resource "ModelScreen_" plus the model number, so model 14 gives
        /// ModelScreen_14. When no such resource exists it falls back to ModelScreen_0.
        /// </summary>
        private void InitializeHMIImage()
        {
            pbxModelImage.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject("ModelScreen_" + ApplicationData.NewProjectConfigureData.nModelSelected.ToString());
            if (pbxModelImage.Image == null)
            {
                pbxModelImage.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject("ModelScreen_0");
            }
        }

        /// <summary>The project's nodes, whose protocols the model details show on their ports.</summary>
        public List<ClassList.CommonConstants.NodeInfo> ProjectNodes = new List<ClassList.CommonConstants.NodeInfo>();

        /// <summary>
        /// The model details of the unit from the data the unit page shows them from (Configure.xml:
        /// its UnitInformation row and the ModelData row of its series): display size and
        /// orientation (the project's), function keys, colours, ports, resolution and the protocol of
        /// the project's node on each port (COM1 1, COM2 2, Ethernet 3, expansion port 4).
        /// </summary>
        private void ShowModelDetails()
        {
            DataRow drUnit = ClassList.CommonConstants.GetUnitInformationRow(ApplicationData.NewProjectConfigureData.nModelSelected);
            // With no unit row for the model, every detail label keeps its previous text.
            if (drUnit == null)
                return;
            lblSelectedModelName.Text = drUnit["SubModel"].ToString();
            // _isProductVertical chooses VDisplaySize over DisplaySize, and the same flag checks
            // the vertical radio.
            lblDispSize.Text = drUnit[ClassList.CommonConstants._isProductVertical ? "VDisplaySize" : "DisplaySize"].ToString();
            rbtnVertical.Checked = ClassList.CommonConstants._isProductVertical;
            lblFuncKeys.Text = drUnit["FunctionKeys"].ToString();
            textBoxPorts.Text = drUnit["Ports"].ToString();
            // The port count is the number of comma-separated entries, so "A,B,C" gives 3 and an
            // empty string gives 1.
            lblPorts.Text = textBoxPorts.Text.Split(',').Length.ToString();
            // When several ModelData rows share the PrizmId, the last row's colours win. No
            // matching row leaves the label as it was.
            foreach (DataRow drModel in ClassList.CommonConstants.dsRecentProjectList.Tables["ModelData"].Select("PrizmId='" + drUnit["PrizmId"] + "'"))
                lblColorSupp.Text = drModel["ColoursSupported"].ToString();
            lblResolution.Text = ClassList.CommonConstants.ProductDataInfo.ScreenWidth + " x " + ClassList.CommonConstants.ProductDataInfo.ScreenHeight;
            // The order matters: label i shows the node on port i + 1.
            Label[] arrPortLabels = { lblCOM1Protocol, lblCOM2Protocol, lblEthernet, lblExpProtocol };
            for (int i = 0; i < arrPortLabels.Length; i++)
            {
                ClassList.CommonConstants.NodeInfo objNode = ProjectNodes.Find(n => n._btPort == i + 1);
                // A node with a null or empty protocol name shows the NoProtocolText caption.
                arrPortLabels[i].Text = string.IsNullOrEmpty(objNode._strProtocol) ? ApplicationData.Language.GetString("NoProtocolText") : objNode._strProtocol;
            }
        }

        /// <summary>
        /// Sets IsAnyProtocolDF1 when COM1's or COM2's protocol normalises to DF1_MASTER or
        /// DF1_SLAVE, so "df1 master" counts. It only ever sets the flag to true and never clears
        /// it. The model switch has only a default branch, so every model runs it. A null protocol
        /// name on either port throws here.
        /// </summary>
        private void CheckSelProtocolOfCOM()
        {
            switch ((int)ApplicationData.NewProjectConfigureData.nModelSelected)
            {
                default:
                    {
                        string port1Protocol = ApplicationData.ProtocolDetails.SelProPort1.strProtocolPort;
                        string port2Protocol = ApplicationData.ProtocolDetails.SelProPort2.strProtocolPort;
                        switch (port1Protocol.ToUpper().Replace(" ", "_"))
                        {
                           
                            case "DF1_MASTER":
                            case "DF1_SLAVE":
                                {
                                    ApplicationData.IsAnyProtocolDF1 = true;
                                    break;
                                }
                        }

                        switch (port2Protocol.ToUpper().Replace(" ", "_"))
                        {
                            case "DF1_MASTER":
                            case "DF1_SLAVE":
                                {
                                    ApplicationData.IsAnyProtocolDF1 = true;
                                    break;
                                }
                        }
                        break;
                    }
            }
            
        }

        /// <summary>
        /// Sets the MPI and serial radios from the stored module name with the same three-way
        /// mapping as cmbSelModuleExpPort_SelectedIndexChanged. LstExpProtocolParams needs an entry
        /// at index 0.
        /// </summary>
        private void CheckExpModuleNameAndSetParameters()
        {
            switch (ApplicationData.ProtocolDetails.SelProPortEx.LstExpProtocolParams[0].ModuleName)
            {
                case "IZ100":
                    rbtnMPIExpPort.Checked = true;
                    rbtnMPIExpPort.Enabled = true;
                    rbtnSerialExpPort.Checked = false;
                    rbtnSerialExpPort.Enabled = true;
                    break;
                case "IZ10015":
                    rbtnSerialExpPort.Checked = true;
                    rbtnSerialExpPort.Enabled = true;
                    rbtnMPIExpPort.Checked = false;
                    rbtnMPIExpPort.Enabled = false;
                    break;
                default:
                    rbtnSerialExpPort.Checked = true;
                    rbtnSerialExpPort.Enabled = false;
                    rbtnMPIExpPort.Checked = false;
                    rbtnMPIExpPort.Enabled = false;
                    break;
            }
            
        }

        #endregion

        #region Saving to Database

        #region Load Details
        /// <summary>
        /// Clears and refills the COM1 and COM2 protocol, data-bit, parity, stop-bit and baud
        /// lists, and the Ethernet protocol list. The sources are LstCommonProtocols, the
        /// ConstantPath arrays and EthernetPortList. Each setting item is a language caption, a
        /// space and the value. Clearing drops any current selection in these boxes. The
        /// expansion-port lists are not touched.
        /// </summary>
        private void ProtocolLoadDetailsInDatabase()
        {
            #region Initializing COM1

            #region protocol

            // COM1 and COM2 get the same protocol names in the same order.
            cmbxProtocolSel.Items.Clear();
            cmbProtocolPort2.Items.Clear();
            for (int id = 0; id < ApplicationData.LstCommonProtocols.Count; id++)
            {
                cmbxProtocolSel.Items.Add(((CommonProtocol)ApplicationData.LstCommonProtocols[id]).strProtocolPort);
                cmbProtocolPort2.Items.Add(((CommonProtocol)ApplicationData.LstCommonProtocols[id]).strProtocolPort);
            }


            #endregion

            #region DataBits
            // One item per DATASIZE entry, for each serial port.
            cmbDataBitsPort1.Items.Clear();
            for (int i = 0; i < ConstantPath.DATASIZE.Length; i++)
            {
              cmbDataBitsPort1.Items.Add(ApplicationData.Language.GetString("DataBitsText") + " " + ConstantPath.DATASIZE[i]);
            }
            cmbDataBitsPort2.Items.Clear();
            for (int i = 0; i < ConstantPath.DATASIZE.Length; i++)
            {
                cmbDataBitsPort2.Items.Add(ApplicationData.Language.GetString("DataBitsText") + " " + ConstantPath.DATASIZE[i]);
            }
            #endregion

            #region Parity
            // One item per PARITYARRAY entry, for each serial port.
            cmbParityPort1.Items.Clear();
            for (int i = 0; i < ConstantPath.PARITYARRAY.Length; i++)
            {
                cmbParityPort1.Items.Add(ApplicationData.Language.GetString("ParityText") + " " + ConstantPath.PARITYARRAY[i]);
            }
            cmbParityPort2.Items.Clear();
            for (int i = 0; i < ConstantPath.PARITYARRAY.Length; i++)
            {
                cmbParityPort2.Items.Add(ApplicationData.Language.GetString("ParityText") + " " + ConstantPath.PARITYARRAY[i]);
            }

            #endregion

            #region StopBits

            // One item per STOPBITSARRAY entry, for each serial port.
            cmbStopBitsPort1.Items.Clear();
            for (int i = 0; i < ConstantPath.STOPBITSARRAY.Length; i++)
            {
                cmbStopBitsPort1.Items.Add(ApplicationData.Language.GetString("StopBitsText") + " " + ConstantPath.STOPBITSARRAY[i]);
            }

            cmbStopBitsPort2.Items.Clear();
            for (int i = 0; i < ConstantPath.STOPBITSARRAY.Length; i++)
            {
                cmbStopBitsPort2.Items.Add(ApplicationData.Language.GetString("StopBitsText") + " " + ConstantPath.STOPBITSARRAY[i]);
            }
            #endregion

            #region baudrate
            // Both baud lists are filled in one loop from ConstantPath.BAUDRATE, so they always
            // match.
            cmbBaudRateport2.Items.Clear();
            cmbBaudRate.Items.Clear();
            for (int index = 0; index < ConstantPath.BAUDRATE.Count; index++)
            {
                cmbBaudRateport2.Items.Add(ApplicationData.Language.GetString("BaudRateText") + " " + ConstantPath.BAUDRATE[index].ToString());
                cmbBaudRate.Items.Add(ApplicationData.Language.GetString("BaudRateText") + " " + ConstantPath.BAUDRATE[index].ToString());
            }

            #endregion
            #endregion

            #region protocol Ethernet
            //Protocol
            cmbEtherProtocol.Items.Clear();
            // One entry per EthernetPortList element, taking its EtherParamsProtocol.
            for (int i =0; i < ApplicationData.EthernetPortList.Count;i++)
            {
                cmbEtherProtocol.Items.Add(ApplicationData.EthernetPortList[i].EtherParamsProtocol);
            }
            #endregion
        }
        #endregion

        #region COM 1

        #region Search Protocol and Model
        /// <summary>
        /// For port 1 or 2, fills that port's model list with every model of the protocol whose
        /// trimmed name equals a, then selects b. b must be among those models for the selection to
        /// take. The list is cleared even when no protocol matches. Any other port value does
        /// nothing.
        /// </summary>
        private void SearchProtocolAndModel(string a, string b ,int port)
        {
            if (port == 1)
            {
                cmbxProtocolModelSel.Items.Clear();
                for (int id = 0; id < ApplicationData.LstCommonProtocols.Count; id++)
                {
                    if (((CommonProtocol)ApplicationData.LstCommonProtocols[id]).strProtocolPort.Trim() == a)
                    {
                        for (int i = 0; i < ((CommonProtocol)ApplicationData.LstCommonProtocols[id]).lstProtocol.Count; i++)
                        {
                            cmbxProtocolModelSel.Items.Add(((CommonProtocol)ApplicationData.LstCommonProtocols[id]).lstProtocol[i].strModel);
                        }
                        cmbxProtocolModelSel.SelectedItem = b;
                    }
                }
            }
            else if(port == 2)
            {
                cmbProtocolModelPort2.Items.Clear();

                for (int id = 0; id < ApplicationData.LstCommonProtocols.Count; id++)
                {
                    if (((CommonProtocol)ApplicationData.LstCommonProtocols[id]).strProtocolPort.Trim() == a)
                    {
                        for (int i = 0; i < ((CommonProtocol)ApplicationData.LstCommonProtocols[id]).lstProtocol.Count; i++)
                        {
                            cmbProtocolModelPort2.Items.Add(((CommonProtocol)ApplicationData.LstCommonProtocols[id]).lstProtocol[i].strModel);
                        }
                        
                        cmbProtocolModelPort2.SelectedItem = b;
                    }
                }
            }
        }
        #endregion
        
        #region Method to save data to database
        /// <summary>
        /// Copies the pages into ApplicationData in this order: project info and login, COM1, COM2,
        /// expansion, Ethernet, font and misc, RTC, alarm, report margins, screen saver,
        /// boot-project names and paths, and the screen explorer. A port set to no protocol gets
        /// fixed defaults and null models; otherwise its boxes' texts are stored. The port models
        /// use strModelSelectedItems slots 8 to 28, so the array must reach index 28. The boot
        /// section can return early, which skips the explorer setting.
        /// </summary>
        public void SaveProjectData()
        {

           // Set first; bFlagNewProject copies it a few lines down.
           ApplicationData.bProjectSave = true;
           // GetFileNameWithoutExtension drops any folder or extension typed with the name, so
           // "C:\a\demo.prm" becomes "demo". The result goes into both strNewProjectName and
           // strProject.
           ApplicationData.NewProjectConfigureData.strNewProjectName = ApplicationData.NewProjectConfigureData.strProject = System.IO.Path.GetFileNameWithoutExtension(tbxProjectName.Text.Trim());
           ApplicationData.NewProjectConfigureData.strProjectPath = txtbSaveDir.Text.Trim();
           ApplicationData.NewProjectConfigureData.strProjectConfigurePath = txtbSaveDir.Text.Trim();
           ApplicationData.NewProjectConfigureData.strProjAuthor = tbxProjAuthor.Text.Trim();
           ApplicationData.NewProjectConfigureData.strProjPassword = tbxProjPsswd.Text.Trim();
           ApplicationData.NewProjectConfigureData.bFlagNewProject = ApplicationData.bProjectSave;
           ApplicationData.NewProjectConfigureData.strProjectDescription = rtbxProjectDescription.Text;


           ApplicationData.AccessLevelData.UserNamePassword[0].UserName = textBUserName.Text;
           ApplicationData.AccessLevelData.UserNamePassword[0].Password = textBPassword.Text;
           // A blank password stores a single space as the confirmation. Otherwise the
           // confirmation is the password itself, not the confirm box's text.
           if (textBPassword.Text.Trim().Length > 0)
           {
               ApplicationData.AccessLevelData.UserNamePassword[0].ConfirmPassword = textBPassword.Text;
           }
           else
           {
               ApplicationData.AccessLevelData.UserNamePassword[0].ConfirmPassword = " ";
           }

                #region COM1 protocol Data

                // With no protocol on COM1, the port becomes RS232FIXED, the model becomes null
                // and slots 10, 12 and 14 are cleared. The stored data bits, parity, baud and stop
                // bits are left as they were.
                if (cmbxProtocolSel.Text == ApplicationData.Language.GetString("NoProtocolText"))
                {
                    ApplicationData.ProtocolDetails.SelProPort1.strProtocolPort = ApplicationData.Language.GetString("NoProtocolText");
                    ApplicationData.ProtocolDetails.SelProPort1.Port = ConstantPath.RS232FIXED;
                    ApplicationData.ProtocolDetails.SelProPort1.strModel = null;
                    ApplicationData.NewProjectConfigureData.strModelSelectedItems[10] = null;
                    ApplicationData.NewProjectConfigureData.strModelSelectedItems[12] = null;
                    ApplicationData.NewProjectConfigureData.strModelSelectedItems[14] = null;
                    ApplicationData.ProtocolDetails.SelProPort1.strProtocol = ApplicationData.Language.GetString("NoProtocolText");
                }
                else
                {


                    // With a protocol, slots 10 and 12 take the model and slot 14 keeps its value.
                    // The name goes into strProtocolPort and strProtocol is not written.
                    ApplicationData.ProtocolDetails.SelProPort1.strModel = cmbxProtocolModelSel.Text;
                    ApplicationData.NewProjectConfigureData.strModelSelectedItems[10] = cmbxProtocolModelSel.Text;
                    ApplicationData.NewProjectConfigureData.strModelSelectedItems[12] = cmbxProtocolModelSel.Text;


                    ApplicationData.ProtocolDetails.SelProPort1.strStopBit = cmbStopBitsPort1.Text;
                    ApplicationData.ProtocolDetails.SelProPort1.strDataBits = cmbDataBitsPort1.Text;
                    ApplicationData.ProtocolDetails.SelProPort1.strBaudRate = cmbBaudRate.Text;
                    ApplicationData.ProtocolDetails.SelProPort1.strParity = cmbParityPort1.Text;


                    ApplicationData.ProtocolDetails.SelProPort1.strProtocolPort = cmbxProtocolSel.Text;
                }

                #endregion

                #region COM2 Protocol Data

                // With no protocol on COM2, the port becomes RS232ANYSTATION and slots 16, 18 and
                // 20 are cleared. With a protocol, slots 16 and 18 take the model.
                if (cmbProtocolPort2.Text == ApplicationData.Language.GetString("NoProtocolText"))
                {
                    ApplicationData.ProtocolDetails.SelProPort2.strProtocolPort = ApplicationData.Language.GetString("NoProtocolText");
                    ApplicationData.ProtocolDetails.SelProPort2.Port = ConstantPath.RS232ANYSTATION;
                    ApplicationData.ProtocolDetails.SelProPort2.strModel = null;
                    ApplicationData.NewProjectConfigureData.strModelSelectedItems[16] = null;
                    ApplicationData.NewProjectConfigureData.strModelSelectedItems[18] = null;
                    ApplicationData.NewProjectConfigureData.strModelSelectedItems[20] = null;
                    ApplicationData.ProtocolDetails.SelProPort2.strProtocol = ApplicationData.Language.GetString("NoProtocolText");
                }
                else
                {
                    ApplicationData.ProtocolDetails.SelProPort2.strModel = cmbProtocolModelPort2.Text;
                    ApplicationData.NewProjectConfigureData.strModelSelectedItems[16] = cmbProtocolModelPort2.Text;
                    ApplicationData.NewProjectConfigureData.strModelSelectedItems[18] = cmbProtocolModelPort2.Text;
                    ApplicationData.ProtocolDetails.SelProPort2.strStopBit = cmbStopBitsPort2.Text;
                    ApplicationData.ProtocolDetails.SelProPort2.strDataBits = cmbDataBitsPort2.Text;
                    ApplicationData.ProtocolDetails.SelProPort2.strBaudRate = cmbBaudRateport2.Text;
                    ApplicationData.ProtocolDetails.SelProPort2.strParity = cmbParityPort2.Text;
                    ApplicationData.ProtocolDetails.SelProPort2.strProtocolPort = cmbProtocolPort2.Text;
                }
                #endregion

            #region Expansion Port Protocol

            // With no expansion protocol, the port becomes RS232FIXED, the model becomes null and
            // slots 24, 26 and 28 are cleared.
            if (cmbxProtocolSelExpPort.Text == ApplicationData.Language.GetString("NoProtocolText"))
            {
                ApplicationData.ProtocolDetails.SelProPortEx.strProtocol = ApplicationData.Language.GetString("NoProtocolText");
                ApplicationData.ProtocolDetails.SelProPortEx.Port = ConstantPath.RS232FIXED;
                ApplicationData.ProtocolDetails.SelProPortEx.strModel = null;
                ApplicationData.NewProjectConfigureData.strModelSelectedItems[24] = null;
                ApplicationData.NewProjectConfigureData.strModelSelectedItems[26] = null;
                ApplicationData.NewProjectConfigureData.strModelSelectedItems[28] = null;
                ApplicationData.ProtocolDetails.SelProPortEx.strProtocol = ApplicationData.Language.GetString("NoProtocolText");
            }
            else
            {

                // The module whose name equals the selected module item becomes
                // cptrCommonExpModule. With no match, the previous module stays.
                for (int id = 0; id < ApplicationData.LstCommonExpPortProtocols.Count; id++)
                {
                    if (((CommonExpModule)ApplicationData.LstCommonExpPortProtocols[id]).ModuleName == cmbSelModuleExpPort.SelectedItem.ToString())
                    {
                        ApplicationData.ProtocolDetails.SelProPortEx.cptrCommonExpModule = ((CommonExpModule)ApplicationData.LstCommonExpPortProtocols[id]);
                    }
                }
                ApplicationData.ProtocolDetails.SelProPortEx.strBaudRate = cmbBaudRateExpPort.Text;
                ApplicationData.ProtocolDetails.SelProPortEx.strParity = cmbParityExpPort.Text;
                ApplicationData.ProtocolDetails.SelProPortEx.strDataBits = cmbDataBitsExpPort.Text;
                // The selected model fills slots 24, 26 and 28. The model box must have a
                // selection for ToString to run.
                ApplicationData.NewProjectConfigureData.strModelSelectedItems[26] = cmbxProtocolModelSelExpPort.SelectedItem.ToString();
                ApplicationData.NewProjectConfigureData.strModelSelectedItems[28] = cmbxProtocolModelSelExpPort.SelectedItem.ToString();
                ApplicationData.NewProjectConfigureData.strModelSelectedItems[24] = cmbxProtocolModelSelExpPort.SelectedItem.ToString();
                // Stop bits come from the stop-bit box when it has items. Otherwise they come from
                // the first stop-bit setting of the station whose model is selected, or of the
                // protocol's first station when the model list is empty.
                if (cmbStopBitsExpPort.Items.Count > 0)
                {
                    ApplicationData.ProtocolDetails.SelProPortEx.strStopBit = cmbStopBitsExpPort.Text;
                }
                else
                {
                    foreach (ExpParams item in ApplicationData.ProtocolDetails.SelProPortEx.cptrCommonExpModule.LstExpProtocolParams)
                    {
                        if (item.ProtocolName == cmbxProtocolSelExpPort.Text)
                        {
                            if (cmbxProtocolModelSelExpPort.Items.Count > 0)
                            {
                                foreach (StationParams station in item.LstStationParams)
                                {
                                    if (station.Model == cmbxProtocolModelSelExpPort.Text)
                                    {
                                        ApplicationData.ProtocolDetails.SelProPortEx.strStopBit = station.LstSetting[0].StopBits[0].StopBit;
                                    }
                                }
                            }
                            else
                            {
                                ApplicationData.ProtocolDetails.SelProPortEx.strStopBit = item.LstStationParams[0].LstSetting[0].StopBits[0].StopBit;
                            }
                        }
                    }
                }


                ApplicationData.ProtocolDetails.SelProPortEx.strProtocol = cmbxProtocolSelExpPort.Text;
                ApplicationData.ProtocolDetails.SelProPortEx.strModel = cmbxProtocolModelSelExpPort.Text;
            }

            #endregion

            #region Ethernet Protocol

            // With no Ethernet protocol, the port gets the ConstantPath defaults: PLC port, IP,
            // empty gateway and subnet, DHCP off, and the default M-Port and download port. Slots
            // 8 and 22 are cleared. NewProjectConfigureData's subnet, gateway and DHCP keep their
            // old values.
            if (cmbEtherProtocol.Text == ApplicationData.Language.GetString("NoProtocolText"))
            {
                ApplicationData.ProtocolDetails.SelProPortEthernet.strProtocol = ApplicationData.Language.GetString("NoProtocolText");
                ApplicationData.ProtocolDetails.SelProPortEthernet.Port = ConstantPath.ETHERNETPORT;
                ApplicationData.ProtocolDetails.SelProPortEthernet.IP = ConstantPath.ETHERNETIP;
                ApplicationData.ProtocolDetails.SelProPortEthernet.strModel = null;
                ApplicationData.NewProjectConfigureData.strModelSelectedItems[8] = null;
                ApplicationData.NewProjectConfigureData.strModelSelectedItems[22] = null;
                ApplicationData.ProtocolDetails.SelProPortEthernet.strProtocol = ApplicationData.Language.GetString("NoProtocolText");
                ApplicationData.ProtocolDetails.SelProPortEthernet.GatewayAddr = ConstantPath.NETWORKEMPTY;
                ApplicationData.ProtocolDetails.SelProPortEthernet.SubnetMask = ConstantPath.NETWORKEMPTY;
                ApplicationData.ProtocolDetails.SelProPortEthernet.DHCP = false;
                ApplicationData.ProtocolDetails.SelProPortEthernet.MPortNum = Convert.ToInt32(ConstantPath.DEFAULTMPORT);
                ApplicationData.ProtocolDetails.SelProPortEthernet.DLDPortNum = Convert.ToInt32(ConstantPath.DEFAULTDLPORT);
            }
            else
            {
                // With a protocol, the subnet, gateway and DHCP go both to
                // NewProjectConfigureData, which checkConfigSetting reads at the next load, and to
                // SelProPortEthernet.
                ApplicationData.ProtocolDetails.SelProPortEthernet.strModel = cmbEtherModel.Text;
                ApplicationData.NewProjectConfigureData.strModelSelectedItems[8] = cmbEtherModel.SelectedItem.ToString();
                ApplicationData.NewProjectConfigureData.strModelSelectedItems[22] = cmbEtherModel.SelectedItem.ToString();
                ApplicationData.ProtocolDetails.SelProPortEthernet.Port = txbEtherPLCPort.Text;
                ApplicationData.ProtocolDetails.SelProPortEthernet.IP = ipacNewProjectConfigure_IpAdderess.Text;
                ApplicationData.ProtocolDetails.SelProPortEthernet.strProtocol = cmbEtherProtocol.Text;

                #region Assiging to ApplicationData
                ApplicationData.NewProjectConfigureData.strSubnetMask = ipacNewProjectConfigure_SubnetMask.Text;
                ApplicationData.NewProjectConfigureData.strDefaultGateway = ipacNewProjectConfigure_DefaultGateway.Text;
                ApplicationData.NewProjectConfigureData.bDHCP = chkNewProjectConfigure_DHCP.Checked;
                #endregion

                #region Assiging to ApplicationData.ProtocolDetails


                ApplicationData.ProtocolDetails.SelProPortEthernet.GatewayAddr = ipacNewProjectConfigure_DefaultGateway.Text;
                ApplicationData.ProtocolDetails.SelProPortEthernet.SubnetMask = ipacNewProjectConfigure_SubnetMask.Text;
                ApplicationData.ProtocolDetails.SelProPortEthernet.DHCP = chkNewProjectConfigure_DHCP.Checked;
                ApplicationData.ProtocolDetails.SelProPortEthernet.MPortNum = (int)numericMPort.Value;
                ApplicationData.ProtocolDetails.SelProPortEthernet.DLDPortNum = (int)nudNewProjectConfigure_DownloadPort.Value;
                #endregion

                #region Only for M Port if M port is 2000 connect to 3000

                // A PLC port text of exactly "2000" sets COM1's port to "3000". Any other text
                // leaves COM1's port as it is.
                if (ApplicationData.ProtocolDetails.SelProPortEthernet.Port == "2000")
                {
                    ApplicationData.ProtocolDetails.SelProPort1.Port = "3000";
                }

                #endregion
            }

            #endregion

            #region HMI Settings
            #region Misc

            // A non-empty TempHMIFont wins over the font box's choice.
            if (ApplicationData.TempHMIFont != "")
            {
                ApplicationData.NewProjectConfigureData.strFont = ApplicationData.TempHMIFont;
            }
            else
            {
                ApplicationData.NewProjectConfigureData.strFont = strSelectedFont;
            }

            //Auto Log Off
            ApplicationData.NewProjectConfigureData.nDefaultPasswordLevel = cmbAccLvlScrNam.SelectedIndex;
            // When checked, the typed minutes are stored as seconds, except 0 and 5 which stay as
            // typed: 10 becomes 600. An empty box throws FormatException. When unchecked, 5 is
            // stored.
            ApplicationData.NewProjectConfigureData.AutoLogOff = chkAutoLoggOff.Checked;
            if (chkAutoLoggOff.Checked)
            {
                ApplicationData.NewProjectConfigureData.nAutoLogOff = Convert.ToInt32(txtAutoLoggOff.Text);
                if (Convert.ToInt32(txtAutoLoggOff.Text) == 0 || Convert.ToInt32(txtAutoLoggOff.Text) == 5)
                {
                }
                else
                {
                    ApplicationData.NewProjectConfigureData.nAutoLogOff = Convert.ToInt32(txtAutoLoggOff.Text) * 60;
                }
            }
            else
            {
                ApplicationData.NewProjectConfigureData.nAutoLogOff = 5;
            }

            //Accelerate Scan Time
            ApplicationData.NewProjectConfigureData.bAccelerateScantime = chbxAccelerateScanTime.Checked;

            //Floating No
            ApplicationData.NewProjectConfigureData.bMiscFloating = rbtnMiscLWHW.Checked;

            //Erase DataLogger Memory
            ApplicationData.NewProjectConfigureData.bMiscEraseDLMemCheck = chbxMiscEraseDataLoggerMem.Checked;

            //Download Tag
            ApplicationData.NewProjectConfigureData.bMiscDwnldTagCheck = chbxMiscDwnldTag.Checked;

            #endregion

            #region RTC

            #region RTC source details
            // Either sync source sets bRTCSourceDataBase and leaves bRTCSource unchanged.
            // Otherwise bRTCSource follows the local radio. For read-from-PLC, the source becomes
            // RTCSync_NONE and the tags, times and seconds count are stored.
            if (rdbtnRTCSynHMIinPLC.Checked)
            {
                ApplicationData.NewProjectConfigureData.nRTCSyncSource = (Int32)RTCAlarmSync.HMI_InPLC;
                ApplicationData.bRTCSourceDataBase = true;
            }
            else if (rdbtnRTCSynPLCinHMI.Checked)
            {
                ApplicationData.NewProjectConfigureData.nRTCSyncSource = (Int32)RTCAlarmSync.PLC_InHMI;
                ApplicationData.bRTCSourceDataBase = true;
            }
            else
            {
                ApplicationData.NewProjectConfigureData.bRTCSource = rdbtnRTCLocalSource.Checked;
                if (rdbtnRTCLocalSource.Checked)
                {
                    ApplicationData.NewProjectConfigureData.nRTCSyncSource = 0;
                    ApplicationData.NewProjectConfigureData.nRTCSyncSource = 0;
                }
                else
                {
                    ApplicationData.NewProjectConfigureData.nRTCSyncSource = (Int32)RTCAlarmSync.RTCSync_NONE;

                    ApplicationData.NewProjectConfigureData.strRTCSettingsStart = tbxRTCSettingsTag1.Text;
                    ApplicationData.NewProjectConfigureData.strRTCSettingsEnd = tbxRTCSettingsTag2.Text;

                    ApplicationData.NewProjectConfigureData.Hour = tbxRTCSettingsHR.Text;
                    ApplicationData.NewProjectConfigureData.Minute = tbxRTCSettingsMin.Text;
                    ApplicationData.NewProjectConfigureData.Second = tbxRTCSettingsSec.Text;
                    // The seconds count must be numeric after trimming. Blank text throws
                    // FormatException.
                    ApplicationData.NewProjectConfigureData.nRTCSecNoVariable = Convert.ToInt32(tbxRTCSettingsSecCount.Text.Trim());
                }
            }
            #endregion

            #region RTC settings default value
            // Month, day and year are stored whatever RTC source is chosen.
            ApplicationData.NewProjectConfigureData.Month = textBox5.Text;
            ApplicationData.NewProjectConfigureData.Day = textBox6.Text;
            ApplicationData.NewProjectConfigureData.Year = textBox7.Text;
            #endregion

            #endregion

            #region Alarm

            // Both branches store the same values.
            if (!ApplicationData.bAlarmLogChecked)
            {
                // strAlarmLog is read from txbAlarmLog on
                // ApplicationData.MDIProjectManagerInstance, not from a control of this dialog.
                ApplicationData.bAlarmLogsave = false;
                ApplicationData.NewProjectConfigureData.bAlarmLogChecked = chbxAlarmLogText.Checked;
                ApplicationData.NewProjectConfigureData.strAlarmLog = ApplicationData.MDIProjectManagerInstance.txbAlarmLog.Text;
                ApplicationData.NewProjectConfigureData.Scantime = tbxAlarmScanTime.Text;
                ApplicationData.NewProjectConfigureData.bAutoAcknowledgementAll = rbtnAutoAckAll.Checked;
            }
            else
            {
                ApplicationData.bAlarmLogsave = false;
                ApplicationData.NewProjectConfigureData.bAlarmLogChecked = chbxAlarmLogText.Checked;
                ApplicationData.NewProjectConfigureData.strAlarmLog = ApplicationData.MDIProjectManagerInstance.txbAlarmLog.Text;
                ApplicationData.NewProjectConfigureData.Scantime = tbxAlarmScanTime.Text;
                ApplicationData.NewProjectConfigureData.bAutoAcknowledgementAll = rbtnAutoAckAll.Checked;
            }
            // The inverse of the radio-array lookup in Load: the 16-consecutive-word radio gives
            // 0, the 256-alarm radio gives 2, and any other state gives 1.
            ApplicationData.NewProjectConfigureData.nAlarmType = rbtnProjectConfig_16ConsWord.Checked ? 0 : rbtnProjectConfig_256Alarms.Checked ? 2 : 1;

                // The model numbered 4205 keeps its stored AlarmStopLog. Every other model takes
                // the stop-log radio's state.
                if ((int)ApplicationData.NewProjectConfigureData.nModelSelected != 4205)
            {
                if (rbtnAlarmStopLog.Checked == true)
                {
                    ApplicationData.NewProjectConfigureData.AlarmStopLog = true;
                }
                else
                {
                    ApplicationData.NewProjectConfigureData.AlarmStopLog = false;
                }

            }
            #endregion

            #region Reports parameters

            #region Setting Print area width in Report page if Model is 35 or else 

            // The listed model numbers get a width of 320 and all others 215.
            if (ApplicationData.NewProjectConfigureData.nModelSelected == 14 || ApplicationData.NewProjectConfigureData.nModelSelected == 3 ||
                ApplicationData.NewProjectConfigureData.nModelSelected == 5 || ApplicationData.NewProjectConfigureData.nModelSelected == 6 ||
                ApplicationData.NewProjectConfigureData.nModelSelected == 7 || ApplicationData.NewProjectConfigureData.nModelSelected == 9
            || ApplicationData.NewProjectConfigureData.nModelSelected == 269 || ApplicationData.NewProjectConfigureData.nModelSelected == 268
            || ApplicationData.NewProjectConfigureData.nModelSelected == 256 || ApplicationData.NewProjectConfigureData.nModelSelected == 257
            || ApplicationData.NewProjectConfigureData.nModelSelected == 258 || ApplicationData.NewProjectConfigureData.nModelSelected == 4099
            || ApplicationData.NewProjectConfigureData.nModelSelected == 4117 || ApplicationData.NewProjectConfigureData.nModelSelected == 4154
            || ApplicationData.NewProjectConfigureData.nModelSelected == 1025 || ApplicationData.NewProjectConfigureData.nModelSelected == 1026
            || ApplicationData.NewProjectConfigureData.nModelSelected == 1281 || ApplicationData.NewProjectConfigureData.nModelSelected == 1282
            || ApplicationData.NewProjectConfigureData.nModelSelected == 1283)
            {
                ApplicationData.ReportsSetupData.nPrintAreaWidth = 320;

            }
            else
            {
                ApplicationData.ReportsSetupData.nPrintAreaWidth = 215;
            }
            // Either width is then multiplied by 96, giving 30720 or 20640.
            ApplicationData.ReportsSetupData.nPrintAreaWidth = ApplicationData.ReportsSetupData.nPrintAreaWidth * 96;
            #endregion

            // Upper and lower margins and the footer distance are reset to 0 on every OK.
            ApplicationData.ReportsSetupData.nUpperMargin = 0;
            ApplicationData.ReportsSetupData.nLowerMargin = 0;
            ApplicationData.ReportsSetupData.nDistanceFooters = 0;

            #endregion

            #region Screensaver Setup

            ApplicationData.NewProjectConfigureData.bFlagScreenSaver = chbxMiscScreenSaver.Checked;
            // TryParse writes 0 for empty or non-numeric text, and Load shows 0 as an empty box.
            int.TryParse(txbNewProjectConfig_ScreenSaverTime.Text, out ApplicationData.NewProjectConfigureData.nScreenSaverValue);
            ApplicationData.NewProjectConfigureData.strScreenSaver = chbxMiscScreenSaver.Text;
            // Stores the language's minutes caption as text, not a time value.
            ApplicationData.NewProjectConfigureData.strScreenSaverTime = ApplicationData.Language.GetString("MinutesTextSmall");

            #endregion

            #region Boot config

            #region Boot Location
            // Runs only with CustMenu. The current slot's load location is cleared. For each
            // transfer medium, the slot's project file is looked for under
            // SOFTWARECONFIGURATIONPATH for MMC and under CUSTOMPROJECTFOLDERPATH for USB and the
            // rest. A missing file calls remvDriveName for the slot. A found file, outside slot 2,
            // sets the location from the medium. A non-zero TransferStatus clears the slot's
            // project name instead.
            if (ApplicationData.CustMenu == true)
            {
                ApplicationData.BootProject.LoadLocation[ApplicationData.BootProject.iCurrentIndex] = "";
                int IsFileIsThere = 1;
                FileInfo[] FilePath = null;

                if (ApplicationData.TransferStatus == 0)
                {
                    foreach (transferMedium item in ApplicationData.BootProject.lstMedium)
                    {
                        IsFileIsThere = 1;
                        switch (item.command)
                        {
                            case ConstantPath.TRANSFER_USB:
                                {
                                    if (File.Exists(item.Drive + ConstantPath.CUSTOMPROJECTFOLDERPATH + ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex]) == false)
                                    {
                                        BootConfigurationManager.remvDriveName(ApplicationData.BootProject.iCurrentIndex);
                                        IsFileIsThere = 0;
                                    }
                                    break;
                                }
                            case ConstantPath.TRANSFER_MMC:
                                {
                                    if (File.Exists(item.Drive + ConstantPath.SOFTWARECONFIGURATIONPATH + ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex]) == false)
                                    {
                                        BootConfigurationManager.remvDriveName(ApplicationData.BootProject.iCurrentIndex);
                                        IsFileIsThere = 0;
                                    }

                                    break;
                                }
                            default:
                                {
                                    if (File.Exists(item.Drive + ConstantPath.CUSTOMPROJECTFOLDERPATH + ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex]) == false)
                                    {
                                        BootConfigurationManager.remvDriveName(ApplicationData.BootProject.iCurrentIndex);
                                        IsFileIsThere = 0;
                                    }
                                    break;
                                }
                        }

                        // Later media overwrite earlier ones, so the last medium that holds the
                        // file decides the location.
                        if (ApplicationData.BootProject.iCurrentIndex != 2 && IsFileIsThere == 1)
                        {
                            ApplicationData.BootProject.LoadLocation[ApplicationData.BootProject.iCurrentIndex] = item.GetBootLoadLocation;
                        }
                    }
                }
                else
                {
                    ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex] = "";
                }
            }
            #endregion

            #region Boot Project Name
            // bBlnPrjMngrFlag is true when OpenFrom is not empty.
            ApplicationData.BootProject.bBlnPrjMngrFlag = (ApplicationData.AccessLevelData.OpenFrom != string.Empty);

            // Under CustMenu, any slot other than 2 and -1 has its path cleared and the current
            // slot moves to 3.
            if (ApplicationData.BootProject.iCurrentIndex != 2 && ApplicationData.BootProject.iCurrentIndex != -1)
            {
                if (ApplicationData.CustMenu == true)
                {
                    ApplicationData.BootProject.LoadPath[ApplicationData.BootProject.iCurrentIndex] = "";
                    ApplicationData.BootProject.iCurrentIndex = 3;
                }
            }

            // Under CustMenu with a non-empty name list, the current slot's name is cleared and
            // then rebuilt, either from the project or from strScreenName.
            if (ApplicationData.CustMenu == true && ApplicationData.BootProject.LoadProjectName.Count != 0
                && (ApplicationData.BootProject.iCurrentIndex != 2 || ApplicationData.BootProject.iCurrentIndex != -1))
            {
                ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex] = "";

                // For a new project, or with no screen name, the name and path come from the
                // project. When the path's first two characters, such as "E:", match a storage
                // device's, the name is prefixed with that drive, a backslash and BOOTPROJECTPATH.
                if (ApplicationData.NewProjectConfigureData.strScreenName == "" || ApplicationData.ClickNewFlag == true)
                {
                    ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex] = ApplicationData.NewProjectConfigureData.strProject;
                    ApplicationData.BootProject.LoadPath[ApplicationData.BootProject.iCurrentIndex] = ApplicationData.NewProjectConfigureData.strProjectPath;
                    for (int i = 0; i < ApplicationData.StorageDevices.Count; i++)
                    {
                        if (ApplicationData.NewProjectConfigureData.strProjectPath.Substring(0, 2) == (Convert.ToString(ApplicationData.StorageDevices[i])).Substring(0, 2))
                        {
                            ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex] =
                                ApplicationData.NewProjectConfigureData.strProjectPath.Substring(0, 2) +
                                @"\" + ConstantPath.BOOTPROJECTPATH + ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex];
                        }
                    }
                }
                else
                {
                    // Otherwise the screen name's file name, without extension, is combined in the
                    // same way with the drive, BOOTPROJECTPATH and the FILEINFO extension to form
                    // an info file path.
                    ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex] = Path.GetFileNameWithoutExtension(ApplicationData.NewProjectConfigureData.strScreenName.ToString());
                    String strPLCInfoFileName;
                    strPLCInfoFileName = ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex];
                    for (int i = 0; i < ApplicationData.StorageDevices.Count; i++)
                    {
                        if (ApplicationData.NewProjectConfigureData.strScreenName.Substring(0, 2) == (Convert.ToString(ApplicationData.StorageDevices[i])).Substring(0, 2))
                        {
                            strPLCInfoFileName = ApplicationData.NewProjectConfigureData.strScreenName.Substring(0, 2) +
                                @"\" + ConstantPath.BOOTPROJECTPATH + strPLCInfoFileName + ConstantPath.FILEINFO;
                        }
                    }

                    // A path with no directory part or without the FILEINFO extension ends
                    // SaveProjectData here. The boot-path and explorer steps below are then
                    // skipped.
                    if (Path.GetDirectoryName(strPLCInfoFileName) == string.Empty || Path.GetExtension(strPLCInfoFileName) != ConstantPath.FILEINFO)
                        return;

                    String[] x = Directory.GetDirectories(Path.GetDirectoryName(strPLCInfoFileName));
                    // A missing info file clears the slot's name.
                    if (File.Exists(strPLCInfoFileName) == false)
                    {
                        ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex] = "";
                    }
                    else
                    {
                        // The whole info file is read into PULCCSINFO through FromBytes. When
                        // pulccsinfoex.d is 1, the name keeps the path with its last five
                        // characters replaced by the language's file-extension text. Any other
                        // value clears the name.
                        PULCCSINFO pulccsinfoex = new PULCCSINFO();

                        FileStream fs = new FileStream(strPLCInfoFileName, FileMode.Open, FileAccess.Read);
                        BinaryReader br = new BinaryReader(fs);

                        pulccsinfoex.FromBytes(br.ReadBytes((int)fs.Length));
                        br.Close();
                        fs.Close();

                        if (pulccsinfoex.d == 1)
                        {
                            ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex] =
                                strPLCInfoFileName.Substring(0, strPLCInfoFileName.Length - 5) + ApplicationData.Language.GetString("FileExpText");
                        }
                        else
                        {
                            ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex] = "";
                        }
                    }
                }
            }

            #endregion

            #region Boot Project Path
            // After Save As, for slots other than -1 and 3, the save folder and a backslash are
            // put in front of the slot's name.
            if (ApplicationData.ClickSaveAsMenu == true && ApplicationData.BootProject.iCurrentIndex != -1 && ApplicationData.BootProject.iCurrentIndex != 3)
            {

                CheckFileExist checkfile = new CheckFileExist();
                ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex] = txtbSaveDir.Text + @"\" + ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex];
            }

            // AssignProjectPath runs before this assignment and can set the slot's name, location
            // and path itself. The slot's name then ends up as the value passed in, while the
            // location and path it set remain.
            ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex] = AssignProjectPath(ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex]);
            // An empty name also clears the slot's path.
            if (ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex] == "")
            {
                ApplicationData.BootProject.LoadPath[ApplicationData.BootProject.iCurrentIndex] = "";
            }
            #endregion
            #endregion
            #endregion

            #region Screen Explorer
            // The explorer choice is written as "True" or "False" to
            // CMConfigurationSettings.bLaunch, to ExplorerData (which Load reads back with
            // bool.TryParse) and to Explorer's "Project" data. EnableOrDisableExplorer then
            // applies it.
            if (chbxScreenExplorer.Checked)
            {
                ApplicationData.CMConfigurationSettings.bLaunch = true;
                ApplicationData.ExplorerData.set(true.ToString());
                Explorer.SetExplorerData(true.ToString(), "Project");
            }
            else
            {
                ApplicationData.CMConfigurationSettings.bLaunch = false;
                ApplicationData.ExplorerData.set(false.ToString());
                Explorer.SetExplorerData(false.ToString(), "Project");
            }

            Explorer.EnableOrDisableExplorer();
            #endregion
        }

        #region AssignProjectPath

        /// <summary>
        /// Acts only after Save As, New or Save. For slots other than 2, -1 and 3, it checks each
        /// medium for the project's .prm file and, where the file is found, sets the slot's
        /// location, name and path from the medium. For slot 3 it sets the name and path from the
        /// project. It always returns the path it was given.
        /// </summary>
        private string AssignProjectPath(string path)
        {
  
            if (ApplicationData.ClickSaveAsMenu == true || ApplicationData.ClickNewFlag == true || ApplicationData.ClickSaveMenu == true)
            {

                if (ApplicationData.BootProject.iCurrentIndex != 2 && ApplicationData.BootProject.iCurrentIndex != -1 && ApplicationData.BootProject.iCurrentIndex != 3)
                {
                    foreach (transferMedium item in ApplicationData.BootProject.lstMedium)
                    {
                        int FileIsThere = 1;
                        switch (item.command)
                        {
                            case ConstantPath.TRANSFER_USB:
                                {
                                    // USB skips the file check when CustProjectFlag is set, so the
                                    // medium counts as holding the file.
                                    if (ApplicationData.CustProjectFlag != true)
                                    {
                                        if (File.Exists(item.Drive + ConstantPath.CUSTOMPROJECTFOLDERPATH + ApplicationData.NewProjectConfigureData.strProject + ".prm") == false)
                                        {
                                            BootConfigurationManager.remvDriveName(ApplicationData.BootProject.iCurrentIndex);
                                            FileIsThere = 0;
                                        }
                                    }
                                    break;
                                }
                            case ConstantPath.TRANSFER_MMC:
                                {
                                    if (File.Exists(item.Drive + ConstantPath.SOFTWARECONFIGURATIONPATH + ApplicationData.NewProjectConfigureData.strProject + ".prm") == false)
                                    {
                                        BootConfigurationManager.remvDriveName(ApplicationData.BootProject.iCurrentIndex);
                                        FileIsThere = 0;
                                    }

                                    break;
                                }
                            default:
                                {
                                    if (File.Exists(item.Drive + ConstantPath.CUSTOMPROJECTFOLDERPATH + ApplicationData.NewProjectConfigureData.strProject + ".prm") == false)
                                    {
                                        BootConfigurationManager.remvDriveName(ApplicationData.BootProject.iCurrentIndex);
                                        FileIsThere = 0;
                                    }
                                    break;
                                }
                        }

                        // Where the file is found, the slot's name is cleared and then set from
                        // the medium. The last medium that holds the file decides.
                        if (ApplicationData.BootProject.iCurrentIndex != 2 && FileIsThere == 1)
                        {
                            ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex] = "";
                            ApplicationData.BootProject.LoadLocation[ApplicationData.BootProject.iCurrentIndex] = item.GetBootLoadLocation;
                            ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex] = item.GetProjectLoadLocation;
                            ApplicationData.BootProject.LoadPath[ApplicationData.BootProject.iCurrentIndex] =
                                ApplicationData.NewProjectConfigureData.strProjectPath;
                        }
                    }
                }
                else
                {
                    // Slot 3 takes the project's name and path directly, without any file check.
                    if (ApplicationData.BootProject.iCurrentIndex != 2 && ApplicationData.BootProject.iCurrentIndex != -1)
                    {
                        ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex] = "";
                        ApplicationData.BootProject.LoadProjectName[ApplicationData.BootProject.iCurrentIndex] = ApplicationData.NewProjectConfigureData.strProject;
                        ApplicationData.BootProject.LoadPath[ApplicationData.BootProject.iCurrentIndex] =
                            ApplicationData.NewProjectConfigureData.strProjectPath;
                    }
                }
            }
            return path;
        }

        #endregion

        #endregion

        #endregion

        #region Expansion Port
        /// <summary>
        /// Fills the expansion model list with the station models of protocol a under the selected
        /// module, then selects b. Module names are trimmed before comparing, and the module box
        /// must have a selection.
        /// </summary>
        private void SearchExpPortProtocolAndModel(string a, string b)
        {
            cmbxProtocolModelSelExpPort.Items.Clear();
            for (int id = 0; id < ApplicationData.LstCommonExpPortProtocols.Count; id++)
            {

                if (((CommonExpModule)ApplicationData.LstCommonExpPortProtocols[id]).ModuleName.Trim() == cmbSelModuleExpPort.SelectedItem.ToString())
                {
                    for (int i = 0; i < ((CommonExpModule)ApplicationData.LstCommonExpPortProtocols[id]).LstExpProtocolParams.Count; i++)
                    {
                        ExpParams Params = (ExpParams)((CommonExpModule)ApplicationData.LstCommonExpPortProtocols[id]).LstExpProtocolParams[i];
                        if (Params.ProtocolName == a)
                        {
                            for (int j = 0; j < Params.LstStationParams.Count; j++)
                            {
                                cmbxProtocolModelSelExpPort.Items.Add(((StationParams)Params.LstStationParams[j]).Model);
                            }
                            cmbxProtocolModelSelExpPort.SelectedItem = b;
                        }
                    }
                }
            }
        }
        #endregion

        #endregion

        #endregion

        #region Alaram Tab Selection

        /// <summary>
        /// Clicking stop-log disables the scan-time box. For models 256, 257 and 258 it also shows
        /// DeletePreviousAlarmLog modally unless that form's MenuFlag is set.
        /// </summary>
        private void rbtnAlarmStopLog_Click(object sender, EventArgs e)
        {
            tbxAlarmScanTime.Enabled = false;
            if (rbtnAlarmStopLog.Checked)
            {
                if (ApplicationData.NewProjectConfigureData.nModelSelected == 256 || ApplicationData.NewProjectConfigureData.nModelSelected == 257 || ApplicationData.NewProjectConfigureData.nModelSelected == 258)
                {
                    tbxAlarmScanTime.Enabled = false;
                    DeletePreviousAlarmLog pre = new DeletePreviousAlarmLog();
                    if (pre.MenuFlag == false)
                    {
                        pre.ShowDialog(this);
                    }
                }
            }
            else
            {
                tbxAlarmScanTime.Enabled = true;
            }
        }

        #endregion

        /// <summary>
        /// The alarm log box cannot stay unchecked: unchecking re-checks it at once, which raises
        /// CheckedChanged once more with Checked true.
        /// </summary>
        private void chbxAlarmLogText_CheckedChanged(object sender, EventArgs e)
        {
            if (chbxAlarmLogText.Checked == false)
            {
                chbxAlarmLogText.Checked = true;
            }
        }

        /// <summary>
        /// The click path does the same, re-checking the box when a click clears it.
        /// </summary>
        private void chbxAlarmLogText_Click_1(object sender, EventArgs e)
        {
            if (chbxAlarmLogText.Checked == false)
            {
                chbxAlarmLogText.Checked = true;
            }
        }
        /// <summary>
        /// The controls InitializeComponent creates and lays out. The event methods above read and
        /// set these fields directly.
        /// </summary>
        private System.Windows.Forms.Label Lable1;
        private System.Windows.Forms.Label Lable2;
        private System.Windows.Forms.Label Lable3;
        private System.Windows.Forms.Label Lable4;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnNewProjectConfigurationCom1_AddNode;
        private System.Windows.Forms.Button btnNewProjectConfigurationCom2_AddNode;
        private System.Windows.Forms.Button btnNewProjectConfigurationETH_AddNode;
        private System.Windows.Forms.Button btnNewProjectConfigurationExpPort_AddNode;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnSetAnalogConfig;
        private System.Windows.Forms.CheckBox chbxAccelerateScanTime;
        /// <summary>
        /// Checked in InitializeComponent; Load sets it from bAlarmLogChecked.
        /// </summary>
        private System.Windows.Forms.CheckBox chbxAlarmLogText;
        private System.Windows.Forms.CheckBox chbxMiscDwnldTag;
        private System.Windows.Forms.CheckBox chbxMiscEraseDataLoggerMem;
        private System.Windows.Forms.CheckBox chbxMiscScreenSaver;
        /// <summary>
        /// Checked in InitializeComponent. Load changes it only when ExplorerData parses as a bool.
        /// </summary>
        private System.Windows.Forms.CheckBox chbxScreenExplorer;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox chkAutoLoggOff;
        private System.Windows.Forms.CheckBox chkNewProjectConfigure_DHCP;
        private System.Windows.Forms.ComboBox cmbAccLvlScrNam;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.ComboBox cmbBaudRateExpPort;
        private System.Windows.Forms.ComboBox cmbBaudRateport2;
        private System.Windows.Forms.ComboBox cmbDataBitsExpPort;
        private System.Windows.Forms.ComboBox cmbDataBitsPort1;
        private System.Windows.Forms.ComboBox cmbDataBitsPort2;
        /// <summary>
        /// Cleared and refilled by cmbEtherProtocol_SelectedIndexChanged each time the Ethernet
        /// protocol changes.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbEtherModel;
        private System.Windows.Forms.ComboBox cmbEtherProtocol;
        private System.Windows.Forms.ComboBox cmbParityExpPort;
        private System.Windows.Forms.ComboBox cmbParityPort1;
        private System.Windows.Forms.ComboBox cmbParityPort2;
        private System.Windows.Forms.ComboBox cmbProtocolModelPort2;
        private System.Windows.Forms.ComboBox cmbProtocolPort2;
        /// <summary>
        /// Its items come from LstCommonExpPortProtocols in the constructor, not from resources.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSelModuleExpPort;
        private System.Windows.Forms.ComboBox cmbStopBitsExpPort;
        private System.Windows.Forms.ComboBox cmbStopBitsPort1;
        private System.Windows.Forms.ComboBox cmbStopBitsPort2;
        private System.Windows.Forms.ComboBox cmbxDefProLang;
        /// <summary>
        /// Refilled from FontNames on every load, with D2CODING as the fallback selection.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbxFont;
        private System.Windows.Forms.ComboBox cmbxProtocolModelSel;
        private System.Windows.Forms.ComboBox cmbxProtocolModelSelExpPort;
        private System.Windows.Forms.ComboBox cmbxProtocolSel;
        private System.Windows.Forms.ComboBox cmbxProtocolSelExpPort;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.GroupBox gbxAccLvlScrprop;
        private System.Windows.Forms.GroupBox gbxAlarm;
        private System.Windows.Forms.GroupBox gbxAlarmBufferFull;
        private System.Windows.Forms.GroupBox gbxCommSettings;
        private System.Windows.Forms.GroupBox gbxCommSettingsExpPort;
        private System.Windows.Forms.GroupBox gbxCommSettingsPort2;
        private System.Windows.Forms.GroupBox gbxEtherSelProtocol;
        private System.Windows.Forms.GroupBox gbxEthernetConfig;
        private System.Windows.Forms.GroupBox gbxFontProperties;
        private System.Windows.Forms.GroupBox gbxMisc;
        private System.Windows.Forms.GroupBox gbxMiscFloatFormat;
        private System.Windows.Forms.GroupBox gbxModelDetails;
        private System.Windows.Forms.GroupBox gbxModelImageInfo;
        private System.Windows.Forms.GroupBox gbxModelInfo;
        private System.Windows.Forms.GroupBox gbxRTCSettings;
        private System.Windows.Forms.GroupBox gbxRTCSource;
        private System.Windows.Forms.GroupBox gbxSelProtocol;
        private System.Windows.Forms.GroupBox gbxSelProtocolExpPort;
        private System.Windows.Forms.GroupBox gbxSelProtocolPort2;
        private System.Windows.Forms.GroupBox gbxUSBSettings;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBoxScreenSaver;
        /// <summary>
        /// Read-only while DHCP is checked. checkConfigSetting fills its four bytes from the stored
        /// gateway.
        /// </summary>
        private IPAddressControlLib.IPAddressControl ipacNewProjectConfigure_DefaultGateway;
        /// <summary>
        /// Read-only while DHCP is checked. SaveProjectData stores its text as the Ethernet IP when
        /// a protocol is chosen.
        /// </summary>
        private IPAddressControlLib.IPAddressControl ipacNewProjectConfigure_IpAdderess;
        /// <summary>
        /// Read-only while DHCP is checked. checkConfigSetting fills its four bytes from the stored
        /// subnet mask.
        /// </summary>
        private IPAddressControlLib.IPAddressControl ipacNewProjectConfigure_SubnetMask;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbConfirmPassword;
        private System.Windows.Forms.Label lblAccLvlScrNam;
        private System.Windows.Forms.Label lblAlarmBufferSize;
        private System.Windows.Forms.Label lblAlarmScanTime;
        private System.Windows.Forms.Label lblAlarmScanTimeRange;
        private System.Windows.Forms.Label lblAnalogInputType;
        private System.Windows.Forms.Label lblAnalogOutputType;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.Label lblBaudRateExpPort;
        private System.Windows.Forms.Label lblBaudRatePort2;
        private System.Windows.Forms.Label lblCOM1Protocol;
        private System.Windows.Forms.Label lblCOM2Protocol;
        private System.Windows.Forms.Label lblColorSupp;
        private System.Windows.Forms.Label lblDataBitsExpPort;
        private System.Windows.Forms.Label lblDataBitsPort1;
        private System.Windows.Forms.Label lblDataBitsport2;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblDateLastEdited;
        private System.Windows.Forms.Label lblDigitalOutputType;
        private System.Windows.Forms.Label lblDispSize;
        private System.Windows.Forms.Label lblDisplay;
        private System.Windows.Forms.Label lblEtherModel;
        private System.Windows.Forms.Label lblEtherPLCPort;
        private System.Windows.Forms.Label lblEtherProtocol;
        private System.Windows.Forms.Label lblEthernet;
        private System.Windows.Forms.Label lblExpProtocol;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.Label lblFuncKeys;
        private System.Windows.Forms.Label lblFunctionKeys;
        private System.Windows.Forms.Label lblIPAddr;
        private System.Windows.Forms.Label lblModelSel;
        private System.Windows.Forms.Label lblNoOfAnaInp;
        private System.Windows.Forms.Label lblNoOfAnalogInputs;
        private System.Windows.Forms.Label lblNoOfAnaolgOutputs;
        private System.Windows.Forms.Label lblNoOfDigitalInputs;
        private System.Windows.Forms.Label lblNoOfDigitalOutputs;
        private System.Windows.Forms.Label lblNoOfPorts;
        private System.Windows.Forms.Label lblPLCPortRange;
        private System.Windows.Forms.Label lblParityExpPort;
        private System.Windows.Forms.Label lblParityPort1;
        private System.Windows.Forms.Label lblParityport2;
        private System.Windows.Forms.Label lblPorts;
        private System.Windows.Forms.Label lblProj45Author;
        private System.Windows.Forms.Label lblProj45chars;
        private System.Windows.Forms.Label lblProj8PsswdChar;
        private System.Windows.Forms.Label lblProjAuthor;
        private System.Windows.Forms.Label lblProjDesc;
        private System.Windows.Forms.Label lblProjPsswd;
        private System.Windows.Forms.Label lblProjectName;
        private System.Windows.Forms.Label lblProtocolModel;
        private System.Windows.Forms.Label lblProtocolModelExpPort;
        private System.Windows.Forms.Label lblProtocolModelPort2;
        private System.Windows.Forms.Label lblProtocolPort2;
        private System.Windows.Forms.Label lblRTCSec;
        private System.Windows.Forms.Label lblRTCSettings;
        private System.Windows.Forms.Label lblRTCSettingsHR;
        private System.Windows.Forms.Label lblRTCSettingsMin;
        private System.Windows.Forms.Label lblRTCSettingsSec;
        /// <summary>
        /// Declared as a TextBox and added to gbxRTCSettings alongside the tag boxes.
        /// </summary>
        private System.Windows.Forms.TextBox lblRTCSettingsTag;
        private System.Windows.Forms.Label lblRTCSettingsTag1;
        private System.Windows.Forms.Label lblRTCSettingsTag2;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.Label lblSavePath;
        private System.Windows.Forms.Label lblScreenSaverTime;
        private System.Windows.Forms.Label lblSelModuleExpPort;
        private System.Windows.Forms.Label lblSelProtocol;
        private System.Windows.Forms.Label lblSelProtocolExpPort;
        private System.Windows.Forms.Label lblSelectedModelName;
        private System.Windows.Forms.Label lblStopBitsExpPort;
        private System.Windows.Forms.Label lblStopBitsPort1;
        private System.Windows.Forms.Label lblStopBitsPort2;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblTimeLastEdited;
        private System.Windows.Forms.Label lblTimeRange;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.MaskedTextBox maskedTextBox2;
        private System.Windows.Forms.MaskedTextBox maskedTextBox3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox4;
        private System.Windows.Forms.MaskedTextBox maskedTextBox5;
        private System.Windows.Forms.MaskedTextBox maskedTextBox6;
        private System.Windows.Forms.MaskedTextBox maskedTextBox7;
        private System.Windows.Forms.MaskedTextBox maskedTextBox8;
        /// <summary>
        /// Range 1024 to 65535 with default 5000, as set in InitializeComponent. It must differ
        /// from the M-Port value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudNewProjectConfigure_DownloadPort;
        /// <summary>
        /// Range 1024 to 65535 with default 1100, as set in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericMPort;
        private System.Windows.Forms.PictureBox pbxModelImage;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton rbtnAlarmStopLog;
        private System.Windows.Forms.RadioButton rbtnAutoAckAll;
        private System.Windows.Forms.RadioButton rbtnAutoAckSelectable;
        private System.Windows.Forms.RadioButton rbtnHorizontal;
        private System.Windows.Forms.RadioButton rbtnMPIExpPort;
        private System.Windows.Forms.RadioButton rbtnMiscHWLW;
        private System.Windows.Forms.RadioButton rbtnMiscLWHW;
        private System.Windows.Forms.RadioButton rbtnProjectConfig_16ConsWord;
        private System.Windows.Forms.RadioButton rbtnProjectConfig_16Word;
        private System.Windows.Forms.RadioButton rbtnProjectConfig_256Alarms;
        private System.Windows.Forms.RadioButton rbtnSerialExpPort;
        private System.Windows.Forms.RadioButton rbtnVertical;
        /// <summary>
        /// The default choice in InitializeComponent. Load checks it whenever AlarmStopLog is
        /// false.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtntnAlarmFifo;
        private System.Windows.Forms.RadioButton rdbtnRTCLocalSource;
        private System.Windows.Forms.RadioButton rdbtnRTCRdFrmPLC;
        private System.Windows.Forms.RadioButton rdbtnRTCSynHMIinPLC;
        private System.Windows.Forms.RadioButton rdbtnRTCSynPLCinHMI;
        private System.Windows.Forms.RichTextBox rtbxProjectDescription;
        /// <summary>
        /// Its pages in order: project info, COM1, COM2, Ethernet, USB, expansion, I/O, alarm,
        /// settings, RTC, misc. Removing COM2 shifts every later index down by one.
        /// </summary>
        private System.Windows.Forms.TabControl tbcntrlProjectConfig;
        private System.Windows.Forms.TabPage tbpgAlarm;
        private System.Windows.Forms.TabPage tbpgCom1;
        /// <summary>
        /// The only page RemoveTabPage removes.
        /// </summary>
        private System.Windows.Forms.TabPage tbpgCom2;
        private System.Windows.Forms.TabPage tbpgEthernet;
        private System.Windows.Forms.TabPage tbpgExpansionPort;
        private System.Windows.Forms.TabPage tbpgIOConfig;
        private System.Windows.Forms.TabPage tbpgMisc;
        private System.Windows.Forms.TabPage tbpgProjectInfo;
        private System.Windows.Forms.TabPage tbpgRTC;
        private System.Windows.Forms.TabPage tbpgSettings;
        private System.Windows.Forms.TabPage tbpgUSB;
        private System.Windows.Forms.TextBox tbxAlarmScanTime;
        private System.Windows.Forms.TextBox tbxProjAuthor;
        private System.Windows.Forms.TextBox tbxProjPsswd;
        /// <summary>
        /// Disabled by Load. Its text comes from the stored name or from GenerateUniqueID.
        /// </summary>
        private System.Windows.Forms.TextBox tbxProjectName;
        private System.Windows.Forms.TextBox tbxRTCSettingsHR;
        private System.Windows.Forms.TextBox tbxRTCSettingsMin;
        private System.Windows.Forms.TextBox tbxRTCSettingsSec;
        private System.Windows.Forms.TextBox tbxRTCSettingsSecCount;
        private System.Windows.Forms.TextBox tbxRTCSettingsTag1;
        private System.Windows.Forms.TextBox tbxRTCSettingsTag2;
        /// <summary>
        /// Filled in the constructor from UserNamePassword[0] and written back by SaveProjectData.
        /// </summary>
        private System.Windows.Forms.TextBox textBConfirmPassword;
        private System.Windows.Forms.TextBox textBPassword;
        private System.Windows.Forms.TextBox textBUserName;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBoxPorts;
        private System.Windows.Forms.TextBox txbEtherIPAddr;
        private System.Windows.Forms.TextBox txbEtherPLCPort;
        /// <summary>
        /// Holds screen-saver minutes. KeyPress admits only digits, and Validating refuses values
        /// outside the screen-saver range.
        /// </summary>
        private System.Windows.Forms.TextBox txbNewProjectConfig_ScreenSaverTime;
        /// <summary>
        /// Holds log-off minutes. SaveProjectData stores them as seconds, except 0 and 5.
        /// </summary>
        private System.Windows.Forms.TextBox txtAutoLoggOff;
        /// <summary>
        /// Read-only. Filled by Browse or by Load's default, and stored on OK as both the project
        /// path and the configure path.
        /// </summary>
        private System.Windows.Forms.TextBox txtbSaveDir;
    }
}
