#pragma warning disable 1591

namespace ComponentList
{
    public partial class UCGlobalKeys720: System.Windows.Forms.UserControl
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCGlobalKeys720));
			this.gbxGK_KeyType = new System.Windows.Forms.GroupBox();
			this.rbtnGK_2SimultaneousKeys = new System.Windows.Forms.RadioButton();
			this.rbtnGK_SingleKey = new System.Windows.Forms.RadioButton();
			this.gbxTasksList_SelectTasks = new System.Windows.Forms.GroupBox();
			this.gbxTasksList_BitOperations = new System.Windows.Forms.GroupBox();
			this.btnBitTag = new System.Windows.Forms.Button();
			this.lblTasksList_BitOperTagBrowser = new System.Windows.Forms.Label();
			this.btnTasksList_TagOperBitOperTagBrowser = new System.Windows.Forms.Button();
			this.cmbTasksList_BitOperTag = new System.Windows.Forms.ComboBox();
			this.lblTasksList_BitOperTag = new System.Windows.Forms.Label();
			this.gbxTasksList_CopyBlock = new System.Windows.Forms.GroupBox();
			this.btnTagBPrizm = new System.Windows.Forms.Button();
			this.btnTagAPrizmPlc = new System.Windows.Forms.Button();
			this.lblTasksList_NumberVal = new System.Windows.Forms.Label();
			this.lblTasksList_CopyBlockTagAPrizmPLC = new System.Windows.Forms.Label();
			this.lblTasksList_CopyBlockMaxBlockSize = new System.Windows.Forms.Label();
			this.nudTasksList_CopyBlockBlockSize = new System.Windows.Forms.NumericUpDown();
			this.lblTasksList_CopyBlockBlockSize = new System.Windows.Forms.Label();
			this.cmbTasksList_CopyBlockTagB = new System.Windows.Forms.ComboBox();
			this.cmbTasksList_CopyBlockTagA = new System.Windows.Forms.ComboBox();
			this.lbl_TasksListCopyBlockTagB = new System.Windows.Forms.Label();
			this.lblTasksList_CopyBlockTagA = new System.Windows.Forms.Label();
			this.gbxTasksList_GotoTask = new System.Windows.Forms.GroupBox();
			this.lblTasksList_GotoScrScrNumber = new System.Windows.Forms.Label();
			this.cmbTasksList_ScreenName = new System.Windows.Forms.ComboBox();
			this.cmbTasksList_ScreenNumber = new System.Windows.Forms.ComboBox();
			this.lblTasksList_ScreenName = new System.Windows.Forms.Label();
			this.gbxTasksList_RegisterOperations = new System.Windows.Forms.GroupBox();
			this.btnRegTagOper = new System.Windows.Forms.Button();
			this.lblTasksList_RegisterOperationsTagBrowser = new System.Windows.Forms.Label();
			this.lblTasksList_RegOperNumberMaxVal = new System.Windows.Forms.Label();
			this.btnTasksList_RegOperTagBrowser = new System.Windows.Forms.Button();
			this.lblTasksList_RegisterOperation = new System.Windows.Forms.Label();
			this.cmbTasksList_NumberType = new System.Windows.Forms.ComboBox();
			this.lblTasksList_Type = new System.Windows.Forms.Label();
			this.tbxTasksList_Number = new System.Windows.Forms.TextBox();
			this.lblTasksList_Number = new System.Windows.Forms.Label();
			this.cmbTasksList_Tag = new System.Windows.Forms.ComboBox();
			this.lblTasksList_Tag = new System.Windows.Forms.Label();
			this.gbxTasksList_TagOperations = new System.Windows.Forms.GroupBox();
			this.btnTagB = new System.Windows.Forms.Button();
			this.btnTagA = new System.Windows.Forms.Button();
			this.CBDataType = new System.Windows.Forms.ComboBox();
			this.lbDataType = new System.Windows.Forms.Label();
			this.lblTasksList_TagBrowser = new System.Windows.Forms.Label();
			this.btnTasksList_TagOperTagBrowser = new System.Windows.Forms.Button();
			this.cmbTasksList_TagB = new System.Windows.Forms.ComboBox();
			this.lblTasksList_TagB = new System.Windows.Forms.Label();
			this.lblTasksList_TagOperation = new System.Windows.Forms.Label();
			this.cmbTasksList_TagA = new System.Windows.Forms.ComboBox();
			this.lblTasksList_TagA = new System.Windows.Forms.Label();
			this.gbxTasksList_USBDataLogUpload = new System.Windows.Forms.GroupBox();
			this.btnStatusRegisterTag = new System.Windows.Forms.Button();
			this.btnFileNameTag = new System.Windows.Forms.Button();
			this.btnGroupTag = new System.Windows.Forms.Button();
			this.btnDateTimeTag = new System.Windows.Forms.Button();
			this.lblGK_MaxFilenameLength = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.tbxTasksList_Filename = new System.Windows.Forms.TextBox();
			this.rbtnTasksList_Filename = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_StartRegisterFileName = new System.Windows.Forms.RadioButton();
			this.cmbTasksList_StatusRegister = new System.Windows.Forms.ComboBox();
			this.cmbTasksList_StartRegisterFileName = new System.Windows.Forms.ComboBox();
			this.cmbTasksList_DataLoggerGrp = new System.Windows.Forms.ComboBox();
			this.cmbTasksList_StartEndDateTime = new System.Windows.Forms.ComboBox();
			this.gbxTaskList_SetRTC = new System.Windows.Forms.GroupBox();
			this.gbxTasksList_SetRTCSelection = new System.Windows.Forms.GroupBox();
			this.rbtnTasksList_Decrement = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_Increment = new System.Windows.Forms.RadioButton();
			this.panelTasksList_SetRTC = new System.Windows.Forms.Panel();
			this.rBtnTasksList_Month = new System.Windows.Forms.RadioButton();
			this.rBtnTasksList_Date = new System.Windows.Forms.RadioButton();
			this.rBtnTasksList_Second = new System.Windows.Forms.RadioButton();
			this.rBtnTasksList_DayOfWeek = new System.Windows.Forms.RadioButton();
			this.rBtnTasksList_Minute = new System.Windows.Forms.RadioButton();
			this.rBtnTasksList_Hour = new System.Windows.Forms.RadioButton();
			this.rBtnTasksList_Year = new System.Windows.Forms.RadioButton();
			this.gbxTaskList_KeysSpecificTasks = new System.Windows.Forms.GroupBox();
			this.panelTasksList_KeysSpecificTasks = new System.Windows.Forms.Panel();
			this.rbtnTasksList_ChangePwd = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_Logout = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_ShowLoginScreen = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_ShowEthernetConfiguratiobScreen = new System.Windows.Forms.RadioButton();
			this.rBtnTasksList_SwitchToPrevDataEntry = new System.Windows.Forms.RadioButton();
			this.lblPort = new System.Windows.Forms.Label();
			this.nudTasksList_Port = new System.Windows.Forms.NumericUpDown();
			this.nudTasksList_StopPrintOfGroup = new System.Windows.Forms.NumericUpDown();
			this.nudTasksList_StartPrintOfGroup = new System.Windows.Forms.NumericUpDown();
			this.rbtnTasksList_StartPrintGroups = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_StopPrintGroups = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_MoveToOldestAlarm = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_MoveToLatestAlarm = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_MoveToOldestHisAlarm = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_MoveToLatestHisAlarm = new System.Windows.Forms.RadioButton();
			this.nudTasksList_StopLoggerOfGroup = new System.Windows.Forms.NumericUpDown();
			this.nudTasksList_StartLoggerOfGroup = new System.Windows.Forms.NumericUpDown();
			this.rbtnTasksList_PreviousHistoricalAlarm = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_PreviousAlarm = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NextAlarm = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_AcknowledgeAllAlarms = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_ClearHistoricalAlarmMemory = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_ClearLogMemory = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NextHistoricalAlarm = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_RefreshAllTrends = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_StartLoggerofGroup = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_StopLoggerofGroup = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_StopLoggerforAllGroups = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_StartLoggerforAllGroups = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_EditBitOn = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_EditBitOff = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_AcknowledgeAlarm = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NumericKeyF = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NumericKey9 = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NumericKeyA = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NumericKeyD = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NumericKeyE = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NumericKeyC = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NumericKeyB = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NumericKey8 = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NumericKey2 = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NumericKey3 = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NumericKey6 = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NumericKey7 = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NumericKey5 = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NumericKey4 = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NumericKey1 = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_SignKeyAndZero = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_NumericKey0 = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_SignKey = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_MoveCursortoRight = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_ShiftValueToLeft = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_MoveCursortoLeft = new System.Windows.Forms.RadioButton();
			this.rbtnTasksList_DecreaseDigitby1 = new System.Windows.Forms.RadioButton();
			this.rBtnTasksList_CancelDataEntry = new System.Windows.Forms.RadioButton();
			this.rBtnTasksList_AcceptDataEntry = new System.Windows.Forms.RadioButton();
			this.rBtnTasksList_DecreaseValueby1 = new System.Windows.Forms.RadioButton();
			this.rBtnTasksList_IncreaseDigitby1 = new System.Windows.Forms.RadioButton();
			this.rBtnTasksList_IncreaseValueby1 = new System.Windows.Forms.RadioButton();
			this.rBtnTasksList_SwitchToNextDataEntry = new System.Windows.Forms.RadioButton();
			this.rBtnTasksList_ClearDataEntry = new System.Windows.Forms.RadioButton();
			this.nudTouchScreenTasksList_ScanTime = new System.Windows.Forms.NumericUpDown();
			this.lblTouchScreenTasksList_ScanTime = new System.Windows.Forms.Label();
			this.cmbTasksList_SelectTask = new System.Windows.Forms.ComboBox();
			this.btnTasksList_EditTask = new System.Windows.Forms.Button();
			this.btnTasksList_AddTask = new System.Windows.Forms.Button();
			this.btnTasksList_Help = new System.Windows.Forms.Button();
			this.panelGK_Prizm760nk = new System.Windows.Forms.Panel();
			this.btnGK_Prizm760nk_F18Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F19Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F20Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_Blank4Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_Blank3Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F11Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F12Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F13Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F14Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F15Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F16Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F17Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F8Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F9Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F10Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_Blank2Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_Blank1Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F1Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F2Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F3Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F4Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F5Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F6Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm760nk_F7Key = new System.Windows.Forms.Button();
			this.gbxTasksList_TaskType = new System.Windows.Forms.GroupBox();
			this.btnTasksList_ReleasedDown = new System.Windows.Forms.Button();
			this.btnTasksList_ReleasedDelete = new System.Windows.Forms.Button();
			this.btnTasksList_ReleasedUp = new System.Windows.Forms.Button();
			this.lbxTasksList_ReleasedTask = new System.Windows.Forms.ListBox();
			this.cms_Tsks = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmi_copy = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_paste = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_selectAll = new System.Windows.Forms.ToolStripMenuItem();
			this.rbtnTasksList_ReleasedTask = new System.Windows.Forms.RadioButton();
			this.btnTasksList_PressedDown = new System.Windows.Forms.Button();
			this.btnTasksList_PressedDelete = new System.Windows.Forms.Button();
			this.btnTasksList_PressedUp = new System.Windows.Forms.Button();
			this.lbxTasksList_PressedTask = new System.Windows.Forms.ListBox();
			this.rbtnTasksList_PressedTask = new System.Windows.Forms.RadioButton();
			this.btnTasksList_PressDown = new System.Windows.Forms.Button();
			this.btnTasksList_PressDelete = new System.Windows.Forms.Button();
			this.btnTasksList_PressUp = new System.Windows.Forms.Button();
			this.lbxTasksList_PressTask = new System.Windows.Forms.ListBox();
			this.rbtnTasksList_PressTask = new System.Windows.Forms.RadioButton();
			this.panelGK_Prizm50 = new System.Windows.Forms.Panel();
			this.label23 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.btnGK_Prizm50_F1Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_F2Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_F3Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_F4Key = new System.Windows.Forms.Button();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.btnGK_Prizm50_F5Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_F6Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_F7Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_F8Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_2Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_3Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_4Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_5Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_6Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_7Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_8Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_9Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_EscKey = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_0Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_EntKey = new System.Windows.Forms.Button();
			this.btnGK_Prizm50_1Key = new System.Windows.Forms.Button();
			this.panelGK_Prizm50_DisplayArea = new System.Windows.Forms.Panel();
			this.panelGK_Prizm720 = new System.Windows.Forms.Panel();
			this.btnGK_Prizm720_F5 = new System.Windows.Forms.Button();
			this.btnGK_Prizm720_F6 = new System.Windows.Forms.Button();
			this.btnGK_Prizm720_F1 = new System.Windows.Forms.Button();
			this.btnGK_Prizm720_F2 = new System.Windows.Forms.Button();
			this.btnGK_Prizm720_F3 = new System.Windows.Forms.Button();
			this.btnGK_Prizm720_F4 = new System.Windows.Forms.Button();
			this.panelGK_Prizm720_DisplayArea = new System.Windows.Forms.Panel();
			this.panelGK_Prizm120 = new System.Windows.Forms.Panel();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.btnGK_Prizm120_F1Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm120_F2Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm120_F3Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm120_F4Key = new System.Windows.Forms.Button();
			this.panelGK_Prizm120_DisplayArea = new System.Windows.Forms.Panel();
			this.panelGK_Prizm12 = new System.Windows.Forms.Panel();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.btnGK_PanelPrizm12_F3Key = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm12_F8Key = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm12_F7Key = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm12_F6Key = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm12_F5Key = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm12_F2Key = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm12_F4Key = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm12_F1Key = new System.Windows.Forms.Button();
			this.panelGK_Prizm12_DisplayArea = new System.Windows.Forms.Panel();
			this.panelGK_PrizmHIO_05 = new System.Windows.Forms.Panel();
			this.btnGK_PrizmHIO_05_IncrKey = new System.Windows.Forms.Button();
			this.btnGK_PrizmHIO_05_NextKey = new System.Windows.Forms.Button();
			this.btnGK_PrizmHIO_05_LeftShiftKey = new System.Windows.Forms.Button();
			this.btnGK_PrizmHIO_05_F1Key = new System.Windows.Forms.Button();
			this.btnGK_PrizmHIO_05_F2Key = new System.Windows.Forms.Button();
			this.btnGK_PrizmHIO_05_F3Key = new System.Windows.Forms.Button();
			this.btnGK_PrizmHIO_05_F4Key = new System.Windows.Forms.Button();
			this.btnGK_PrizmHIO_05_EntKey = new System.Windows.Forms.Button();
			this.panelGK_DisplayArea_HIO50 = new System.Windows.Forms.Panel();
			this.panelGK_Prizm22 = new System.Windows.Forms.Panel();
			this.btnGK_PanelPrizm22_F2Key = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm22_F1Key = new System.Windows.Forms.Button();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.btnGK_PanelPrizm22_F6Key = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm22_F8Key = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm22_F10Key = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm22_F12Key = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm22_F11Key = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm22_F9Key = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm22_F7Key = new System.Windows.Forms.Button();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.btnGK_PanelPrizm22_F3Key = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm22_F5Key = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm22_F4Key = new System.Windows.Forms.Button();
			this.panelGK_Prizm22_DisplayArea = new System.Windows.Forms.Panel();
			this.panelGK_Prizm140 = new System.Windows.Forms.Panel();
			this.lblGK_F2LED = new System.Windows.Forms.Label();
			this.lblGK_F3LED = new System.Windows.Forms.Label();
			this.lblGK_F4LED = new System.Windows.Forms.Label();
			this.lblGK_F1LED = new System.Windows.Forms.Label();
			this.btnGK_Prizm140_UpKey = new System.Windows.Forms.Button();
			this.btnGK_Prizm140_DownKey = new System.Windows.Forms.Button();
			this.btnGK_Prizm140_F1Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm140_F2Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm140_F3Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm140_F4Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm140_2Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm140_3Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm140_4Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm140_5Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm140_6Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm140_7Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm140_8Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm140_9Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm140_EscKey = new System.Windows.Forms.Button();
			this.btnGK_Prizm140_0Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm140_EntKey = new System.Windows.Forms.Button();
			this.btnGK_Prizm140_1Key = new System.Windows.Forms.Button();
			this.panelGK_Prizm140_DisplayArea = new System.Windows.Forms.Panel();
			this.panelGK_Prizm10 = new System.Windows.Forms.Panel();
			this.lbl_PanelPrizm10_F2 = new System.Windows.Forms.Label();
			this.btnGK_PanelPrizm10_Prev = new System.Windows.Forms.Button();
			this.lbl_PanelPrizm10_F3 = new System.Windows.Forms.Label();
			this.lbl_PanelPrizm10_F6 = new System.Windows.Forms.Label();
			this.lbl_PanelPrizm10_F5 = new System.Windows.Forms.Label();
			this.lbl_PanelPrizm10_F4 = new System.Windows.Forms.Label();
			this.lbl_PanelPrizm10_F1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnGK_PanelPrizm10_Clrkey = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm10_UpKey = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm10_Next = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm10_LeftShift = new System.Windows.Forms.Button();
			this.btnGK_PanelPrizm10_EntKey = new System.Windows.Forms.Button();
			this.panelGK_Prizm10_DisplayArea = new System.Windows.Forms.Panel();
			this.panelGK_Prizm18 = new System.Windows.Forms.Panel();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.btnGK_Prizm18_F8Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_F6Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_F4Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_F2Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_F1Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_F3Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_F5Key = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.btnGK_Prizm18_ClrKey = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_2Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_3Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_4Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_5Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_6Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_7Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_8Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_9Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_F7Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_0Key = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_EntKey = new System.Windows.Forms.Button();
			this.btnGK_Prizm18_1Key = new System.Windows.Forms.Button();
			this.panelGK_Prizm18_DisplayArea = new System.Windows.Forms.Panel();
			this.btnTasksList_Cancel = new System.Windows.Forms.Button();
			this.btnTasksList_OK = new System.Windows.Forms.Button();
			this.panelGK_NQ3 = new System.Windows.Forms.Panel();
			this.btnGK_PanelNQ3_F3Key = new System.Windows.Forms.Button();
			this.btnGK_PanelNQ3_F5Key = new System.Windows.Forms.Button();
			this.btnGK_PanelNQ3_F2Key = new System.Windows.Forms.Button();
			this.btnGK_PanelNQ3_F4Key = new System.Windows.Forms.Button();
			this.btnGK_PanelNQ3_F1Key = new System.Windows.Forms.Button();
			this.panelGK_NQ3_DisplayArea = new System.Windows.Forms.Panel();
			this.panelGK_NQ5 = new System.Windows.Forms.Panel();
			this.btnGK_NQ5_F5 = new System.Windows.Forms.Button();
			this.btnGK_NQ5_F6 = new System.Windows.Forms.Button();
			this.btnGK_NQ5_F1 = new System.Windows.Forms.Button();
			this.btnGK_NQ5_F2 = new System.Windows.Forms.Button();
			this.btnGK_NQ5_F3 = new System.Windows.Forms.Button();
			this.btnGK_NQ5_F4 = new System.Windows.Forms.Button();
			this.panelGK_NQ5_DisplayArea = new System.Windows.Forms.Panel();
			this.panelGK_FP4020 = new System.Windows.Forms.Panel();
			this.btnGK_FP4020_ENT = new System.Windows.Forms.Button();
			this.btnGK_FP4020_ESC = new System.Windows.Forms.Button();
			this.btnGK_FP4020_0 = new System.Windows.Forms.Button();
			this.btnGK_FP4020_9 = new System.Windows.Forms.Button();
			this.btnGK_FP4020_8 = new System.Windows.Forms.Button();
			this.btnGK_FP4020_7 = new System.Windows.Forms.Button();
			this.btnGK_FP4020_6 = new System.Windows.Forms.Button();
			this.btnGK_FP4020_PLUS = new System.Windows.Forms.Button();
			this.btnGK_FP4020_5 = new System.Windows.Forms.Button();
			this.btnGK_FP4020_4 = new System.Windows.Forms.Button();
			this.btnGK_FP4020_3 = new System.Windows.Forms.Button();
			this.btnGK_FP4020_2 = new System.Windows.Forms.Button();
			this.btnGK_FP4020_1 = new System.Windows.Forms.Button();
			this.btnGK_FP4020_POINT = new System.Windows.Forms.Button();
			this.panelGK_FP4020_DisplayArea = new System.Windows.Forms.Panel();
			this.btnGK_FP4020_F1 = new System.Windows.Forms.Button();
			this.btnGK_FP4020_F2 = new System.Windows.Forms.Button();
			this.btnGK_FP4020_F3 = new System.Windows.Forms.Button();
			this.btnGK_FP4020_F4 = new System.Windows.Forms.Button();
			this.btnGK_FP4020_F5 = new System.Windows.Forms.Button();
			this.btnGK_FP4020_F6 = new System.Windows.Forms.Button();
			this.btnGK_NQ5Vertical_F6 = new System.Windows.Forms.Button();
			this.panelGK_FP4030 = new System.Windows.Forms.Panel();
			this.btnGK_FP4030_ENT = new System.Windows.Forms.Button();
			this.btnGK_FP4030_ESC = new System.Windows.Forms.Button();
			this.btnGK_FP4030_0 = new System.Windows.Forms.Button();
			this.btnGK_FP4030_9 = new System.Windows.Forms.Button();
			this.btnGK_FP4030_8 = new System.Windows.Forms.Button();
			this.btnGK_FP4030_7 = new System.Windows.Forms.Button();
			this.btnGK_FP4030_6 = new System.Windows.Forms.Button();
			this.btnGK_FP4030_5 = new System.Windows.Forms.Button();
			this.btnGK_FP4030_4 = new System.Windows.Forms.Button();
			this.btnGK_FP4030_3 = new System.Windows.Forms.Button();
			this.btnGK_FP4030_2 = new System.Windows.Forms.Button();
			this.btnGK_FP4030_1 = new System.Windows.Forms.Button();
			this.panelGK_FP4030_DisplayArea = new System.Windows.Forms.Panel();
			this.btnGK_FP4030_F1 = new System.Windows.Forms.Button();
			this.btnGK_FP4030_F2 = new System.Windows.Forms.Button();
			this.btnGK_FP4030_F3 = new System.Windows.Forms.Button();
			this.btnGK_FP4030_F4 = new System.Windows.Forms.Button();
			this.btnGK_FP4030_F5 = new System.Windows.Forms.Button();
			this.btnGK_FP4030_F6 = new System.Windows.Forms.Button();
			this.btnGK_NQ5Vertical_F4 = new System.Windows.Forms.Button();
			this.btnGK_NQ5Vertical_F5 = new System.Windows.Forms.Button();
			this.panelGK_FP4084 = new System.Windows.Forms.Panel();
			this.btnGK_FP4084_F8 = new System.Windows.Forms.Button();
			this.btnGK_FP4084_F7 = new System.Windows.Forms.Button();
			this.btnGK_FP4084_F6 = new System.Windows.Forms.Button();
			this.btnGK_FP4084_F3 = new System.Windows.Forms.Button();
			this.btnGK_FP4084_F5 = new System.Windows.Forms.Button();
			this.btnGK_FP4084_F2 = new System.Windows.Forms.Button();
			this.btnGK_FP4084_F4 = new System.Windows.Forms.Button();
			this.btnGK_FP4084_F1 = new System.Windows.Forms.Button();
			this.panelGK_FP4084_DisplayArea = new System.Windows.Forms.Panel();
			this.btnGK_NQ5Vertical_F2 = new System.Windows.Forms.Button();
			this.btnGK_NQ5Vertical_F1 = new System.Windows.Forms.Button();
			this.panelGK_NQ5Vertical = new System.Windows.Forms.Panel();
			this.btnGK_NQ5Vertical_F3 = new System.Windows.Forms.Button();
			this.panelGK_NQ5_DispAreaVertical = new System.Windows.Forms.Panel();
			this.panelGK_Globalpanel = new System.Windows.Forms.Panel();
			this.panelVELSATRA = new System.Windows.Forms.Panel();
			this.btnStart = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.button13 = new System.Windows.Forms.Button();
			this.button14 = new System.Windows.Forms.Button();
			this.button15 = new System.Windows.Forms.Button();
			this.button16 = new System.Windows.Forms.Button();
			this.button17 = new System.Windows.Forms.Button();
			this.button18 = new System.Windows.Forms.Button();
			this.button19 = new System.Windows.Forms.Button();
			this.button20 = new System.Windows.Forms.Button();
			this.button21 = new System.Windows.Forms.Button();
			this.button22 = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btnLoadUnload = new System.Windows.Forms.Button();
			this.btnMenu = new System.Windows.Forms.Button();
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnUp = new System.Windows.Forms.Button();
			this.btnEsc = new System.Windows.Forms.Button();
			this.btnDown = new System.Windows.Forms.Button();
			this.panel_FP5121_S0 = new System.Windows.Forms.Panel();
			this.button23 = new System.Windows.Forms.Button();
			this.button24 = new System.Windows.Forms.Button();
			this.button25 = new System.Windows.Forms.Button();
			this.button26 = new System.Windows.Forms.Button();
			this.button27 = new System.Windows.Forms.Button();
			this.button28 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.Btn_F12 = new System.Windows.Forms.Button();
			this.Btn_F13 = new System.Windows.Forms.Button();
			this.Btn_F11 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.Btn_F9 = new System.Windows.Forms.Button();
			this.Btn_F7 = new System.Windows.Forms.Button();
			this.Btn_F8 = new System.Windows.Forms.Button();
			this.Btn_F6 = new System.Windows.Forms.Button();
			this.Btn_DN = new System.Windows.Forms.Button();
			this.Btn_F10 = new System.Windows.Forms.Button();
			this.Btn_F4 = new System.Windows.Forms.Button();
			this.Btn_F2 = new System.Windows.Forms.Button();
			this.Btn_F3 = new System.Windows.Forms.Button();
			this.Btn_F1 = new System.Windows.Forms.Button();
			this.Btn_UP = new System.Windows.Forms.Button();
			this.Btn_F5 = new System.Windows.Forms.Button();
			this.panel1_FP5070T_E_S2 = new System.Windows.Forms.Panel();
			this.Btn_Valrebex_F4 = new System.Windows.Forms.Button();
			this.Btn_Valrebex_F3 = new System.Windows.Forms.Button();
			this.Btn_Valrebex_F2 = new System.Windows.Forms.Button();
			this.Btn_Valrebex_F1 = new System.Windows.Forms.Button();
			this.panel2_FP5070T_E_S2 = new System.Windows.Forms.Panel();
			this.panel1_PRIZM_710_S0 = new System.Windows.Forms.Panel();
			this.btnGK_PRIZM_710_S0_ESC = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_ENT = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_Prev = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_Next = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_2 = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_5 = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_6 = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_7 = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_8 = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_9 = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_CLR = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_3 = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_4 = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_F3 = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_1 = new System.Windows.Forms.Button();
			this.panel2_PRIZM710_S0_DisplayArea = new System.Windows.Forms.Panel();
			this.btnGK_PRIZM_710_S0_F1 = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_F2 = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_S1 = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_S2 = new System.Windows.Forms.Button();
			this.btnGK_PRIZM_710_S0_S3 = new System.Windows.Forms.Button();
			this.panelGK_FP2020 = new System.Windows.Forms.Panel();
			this.btnGK_FP2020_ENT = new System.Windows.Forms.Button();
			this.btnGK_FP2020_ESC = new System.Windows.Forms.Button();
			this.btnGK_FP2020_0 = new System.Windows.Forms.Button();
			this.btnGK_FP2020_9 = new System.Windows.Forms.Button();
			this.btnGK_FP2020_8 = new System.Windows.Forms.Button();
			this.btnGK_FP2020_7 = new System.Windows.Forms.Button();
			this.btnGK_FP2020_6 = new System.Windows.Forms.Button();
			this.btnGK_FP2020_PLUS = new System.Windows.Forms.Button();
			this.btnGK_FP2020_5 = new System.Windows.Forms.Button();
			this.btnGK_FP2020_4 = new System.Windows.Forms.Button();
			this.btnGK_FP2020_3 = new System.Windows.Forms.Button();
			this.btnGK_FP2020_2 = new System.Windows.Forms.Button();
			this.btnGK_FP2020_1 = new System.Windows.Forms.Button();
			this.btnGK_FP2020_POINT = new System.Windows.Forms.Button();
			this.panelGK_FP2020_DisplayArea = new System.Windows.Forms.Panel();
			this.btnGK_FP2020_F1 = new System.Windows.Forms.Button();
			this.btnGK_FP2020_F2 = new System.Windows.Forms.Button();
			this.btnGK_FP2020_F3 = new System.Windows.Forms.Button();
			this.btnGK_FP2020_F4 = new System.Windows.Forms.Button();
			this.btnGK_FP2020_F5 = new System.Windows.Forms.Button();
			this.btnGK_FP2020_F6 = new System.Windows.Forms.Button();
			this.gbxGK_KeyType.SuspendLayout();
			this.gbxTasksList_SelectTasks.SuspendLayout();
			this.gbxTasksList_BitOperations.SuspendLayout();
			this.gbxTasksList_CopyBlock.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTasksList_CopyBlockBlockSize)).BeginInit();
			this.gbxTasksList_GotoTask.SuspendLayout();
			this.gbxTasksList_RegisterOperations.SuspendLayout();
			this.gbxTasksList_TagOperations.SuspendLayout();
			this.gbxTasksList_USBDataLogUpload.SuspendLayout();
			this.gbxTaskList_SetRTC.SuspendLayout();
			this.gbxTasksList_SetRTCSelection.SuspendLayout();
			this.panelTasksList_SetRTC.SuspendLayout();
			this.gbxTaskList_KeysSpecificTasks.SuspendLayout();
			this.panelTasksList_KeysSpecificTasks.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTasksList_Port)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StopPrintOfGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StartPrintOfGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StopLoggerOfGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StartLoggerOfGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTouchScreenTasksList_ScanTime)).BeginInit();
			this.panelGK_Prizm760nk.SuspendLayout();
			this.gbxTasksList_TaskType.SuspendLayout();
			this.cms_Tsks.SuspendLayout();
			this.panelGK_Prizm50.SuspendLayout();
			this.panelGK_Prizm720.SuspendLayout();
			this.panelGK_Prizm120.SuspendLayout();
			this.panelGK_Prizm12.SuspendLayout();
			this.panelGK_PrizmHIO_05.SuspendLayout();
			this.panelGK_Prizm22.SuspendLayout();
			this.panelGK_Prizm140.SuspendLayout();
			this.panelGK_Prizm10.SuspendLayout();
			this.panelGK_Prizm18.SuspendLayout();
			this.panelGK_NQ3.SuspendLayout();
			this.panelGK_NQ5.SuspendLayout();
			this.panelGK_FP4020.SuspendLayout();
			this.panelGK_FP4030.SuspendLayout();
			this.panelGK_FP4084.SuspendLayout();
			this.panelGK_NQ5Vertical.SuspendLayout();
			this.panelVELSATRA.SuspendLayout();
			this.panel_FP5121_S0.SuspendLayout();
			this.panel1_FP5070T_E_S2.SuspendLayout();
			this.panel1_PRIZM_710_S0.SuspendLayout();
			this.panelGK_FP2020.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxGK_KeyType
			// 
			this.gbxGK_KeyType.Controls.Add(this.rbtnGK_2SimultaneousKeys);
			this.gbxGK_KeyType.Controls.Add(this.rbtnGK_SingleKey);
			resources.ApplyResources(this.gbxGK_KeyType, "gbxGK_KeyType");
			this.gbxGK_KeyType.Name = "gbxGK_KeyType";
			this.gbxGK_KeyType.TabStop = false;
			// 
			// rbtnGK_2SimultaneousKeys
			// 
			resources.ApplyResources(this.rbtnGK_2SimultaneousKeys, "rbtnGK_2SimultaneousKeys");
			this.rbtnGK_2SimultaneousKeys.Name = "rbtnGK_2SimultaneousKeys";
			this.rbtnGK_2SimultaneousKeys.UseVisualStyleBackColor = true;
			this.rbtnGK_2SimultaneousKeys.Click += new System.EventHandler(this.rbtnGK_2SimultaneousKeys_Click);
			this.rbtnGK_2SimultaneousKeys.CheckedChanged += new System.EventHandler(this.rbtnGK_2SimultaneousKeys_CheckedChanged);
			// 
			// rbtnGK_SingleKey
			// 
			resources.ApplyResources(this.rbtnGK_SingleKey, "rbtnGK_SingleKey");
			this.rbtnGK_SingleKey.Checked = true;
			this.rbtnGK_SingleKey.Name = "rbtnGK_SingleKey";
			this.rbtnGK_SingleKey.TabStop = true;
			this.rbtnGK_SingleKey.UseVisualStyleBackColor = true;
			this.rbtnGK_SingleKey.Click += new System.EventHandler(this.rbtnGK_SingleKey_Click);
			// 
			// gbxTasksList_SelectTasks
			// 
			this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_BitOperations);
			this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_CopyBlock);
			this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_GotoTask);
			this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_RegisterOperations);
			this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_TagOperations);
			this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_USBDataLogUpload);
			this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTaskList_SetRTC);
			this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTaskList_KeysSpecificTasks);
			this.gbxTasksList_SelectTasks.Controls.Add(this.nudTouchScreenTasksList_ScanTime);
			this.gbxTasksList_SelectTasks.Controls.Add(this.lblTouchScreenTasksList_ScanTime);
			this.gbxTasksList_SelectTasks.Controls.Add(this.cmbTasksList_SelectTask);
			this.gbxTasksList_SelectTasks.Controls.Add(this.btnTasksList_EditTask);
			this.gbxTasksList_SelectTasks.Controls.Add(this.btnTasksList_AddTask);
			this.gbxTasksList_SelectTasks.Controls.Add(this.btnTasksList_Help);
			resources.ApplyResources(this.gbxTasksList_SelectTasks, "gbxTasksList_SelectTasks");
			this.gbxTasksList_SelectTasks.Name = "gbxTasksList_SelectTasks";
			this.gbxTasksList_SelectTasks.TabStop = false;
			// 
			// gbxTasksList_BitOperations
			// 
			this.gbxTasksList_BitOperations.Controls.Add(this.btnBitTag);
			this.gbxTasksList_BitOperations.Controls.Add(this.lblTasksList_BitOperTagBrowser);
			this.gbxTasksList_BitOperations.Controls.Add(this.btnTasksList_TagOperBitOperTagBrowser);
			this.gbxTasksList_BitOperations.Controls.Add(this.cmbTasksList_BitOperTag);
			this.gbxTasksList_BitOperations.Controls.Add(this.lblTasksList_BitOperTag);
			this.gbxTasksList_BitOperations.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.gbxTasksList_BitOperations, "gbxTasksList_BitOperations");
			this.gbxTasksList_BitOperations.Name = "gbxTasksList_BitOperations";
			this.gbxTasksList_BitOperations.TabStop = false;
			// 
			// btnBitTag
			// 
			this.btnBitTag.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.btnBitTag, "btnBitTag");
			this.btnBitTag.Name = "btnBitTag";
			this.btnBitTag.UseVisualStyleBackColor = true;
			this.btnBitTag.Click += new System.EventHandler(this.btnBitTag_Click);
			// 
			// lblTasksList_BitOperTagBrowser
			// 
			resources.ApplyResources(this.lblTasksList_BitOperTagBrowser, "lblTasksList_BitOperTagBrowser");
			this.lblTasksList_BitOperTagBrowser.Name = "lblTasksList_BitOperTagBrowser";
			// 
			// btnTasksList_TagOperBitOperTagBrowser
			// 
			resources.ApplyResources(this.btnTasksList_TagOperBitOperTagBrowser, "btnTasksList_TagOperBitOperTagBrowser");
			this.btnTasksList_TagOperBitOperTagBrowser.Name = "btnTasksList_TagOperBitOperTagBrowser";
			// 
			// cmbTasksList_BitOperTag
			// 
			this.cmbTasksList_BitOperTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbTasksList_BitOperTag, "cmbTasksList_BitOperTag");
			this.cmbTasksList_BitOperTag.Name = "cmbTasksList_BitOperTag";
			// 
			// lblTasksList_BitOperTag
			// 
			resources.ApplyResources(this.lblTasksList_BitOperTag, "lblTasksList_BitOperTag");
			this.lblTasksList_BitOperTag.Name = "lblTasksList_BitOperTag";
			// 
			// gbxTasksList_CopyBlock
			// 
			this.gbxTasksList_CopyBlock.Controls.Add(this.btnTagBPrizm);
			this.gbxTasksList_CopyBlock.Controls.Add(this.btnTagAPrizmPlc);
			this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_NumberVal);
			this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_CopyBlockTagAPrizmPLC);
			this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_CopyBlockMaxBlockSize);
			this.gbxTasksList_CopyBlock.Controls.Add(this.nudTasksList_CopyBlockBlockSize);
			this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_CopyBlockBlockSize);
			this.gbxTasksList_CopyBlock.Controls.Add(this.cmbTasksList_CopyBlockTagB);
			this.gbxTasksList_CopyBlock.Controls.Add(this.cmbTasksList_CopyBlockTagA);
			this.gbxTasksList_CopyBlock.Controls.Add(this.lbl_TasksListCopyBlockTagB);
			this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_CopyBlockTagA);
			this.gbxTasksList_CopyBlock.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.gbxTasksList_CopyBlock, "gbxTasksList_CopyBlock");
			this.gbxTasksList_CopyBlock.Name = "gbxTasksList_CopyBlock";
			this.gbxTasksList_CopyBlock.TabStop = false;
			// 
			// btnTagBPrizm
			// 
			this.btnTagBPrizm.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.btnTagBPrizm, "btnTagBPrizm");
			this.btnTagBPrizm.Name = "btnTagBPrizm";
			this.btnTagBPrizm.UseVisualStyleBackColor = true;
			this.btnTagBPrizm.Click += new System.EventHandler(this.btnTagBPrizm_Click);
			// 
			// btnTagAPrizmPlc
			// 
			this.btnTagAPrizmPlc.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.btnTagAPrizmPlc, "btnTagAPrizmPlc");
			this.btnTagAPrizmPlc.Name = "btnTagAPrizmPlc";
			this.btnTagAPrizmPlc.UseVisualStyleBackColor = true;
			this.btnTagAPrizmPlc.Click += new System.EventHandler(this.btnTagAPrizmPlc_Click);
			// 
			// lblTasksList_NumberVal
			// 
			this.lblTasksList_NumberVal.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblTasksList_NumberVal, "lblTasksList_NumberVal");
			this.lblTasksList_NumberVal.Name = "lblTasksList_NumberVal";
			// 
			// lblTasksList_CopyBlockTagAPrizmPLC
			// 
			this.lblTasksList_CopyBlockTagAPrizmPLC.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblTasksList_CopyBlockTagAPrizmPLC, "lblTasksList_CopyBlockTagAPrizmPLC");
			this.lblTasksList_CopyBlockTagAPrizmPLC.Name = "lblTasksList_CopyBlockTagAPrizmPLC";
			// 
			// lblTasksList_CopyBlockMaxBlockSize
			// 
			this.lblTasksList_CopyBlockMaxBlockSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblTasksList_CopyBlockMaxBlockSize, "lblTasksList_CopyBlockMaxBlockSize");
			this.lblTasksList_CopyBlockMaxBlockSize.Name = "lblTasksList_CopyBlockMaxBlockSize";
			// 
			// nudTasksList_CopyBlockBlockSize
			// 
			resources.ApplyResources(this.nudTasksList_CopyBlockBlockSize, "nudTasksList_CopyBlockBlockSize");
			this.nudTasksList_CopyBlockBlockSize.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.nudTasksList_CopyBlockBlockSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudTasksList_CopyBlockBlockSize.Name = "nudTasksList_CopyBlockBlockSize";
			this.nudTasksList_CopyBlockBlockSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudTasksList_CopyBlockBlockSize.Leave += new System.EventHandler(this.numericUpDown_Leave);
			// 
			// lblTasksList_CopyBlockBlockSize
			// 
			this.lblTasksList_CopyBlockBlockSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblTasksList_CopyBlockBlockSize, "lblTasksList_CopyBlockBlockSize");
			this.lblTasksList_CopyBlockBlockSize.Name = "lblTasksList_CopyBlockBlockSize";
			// 
			// cmbTasksList_CopyBlockTagB
			// 
			this.cmbTasksList_CopyBlockTagB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbTasksList_CopyBlockTagB, "cmbTasksList_CopyBlockTagB");
			this.cmbTasksList_CopyBlockTagB.Name = "cmbTasksList_CopyBlockTagB";
			// 
			// cmbTasksList_CopyBlockTagA
			// 
			this.cmbTasksList_CopyBlockTagA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbTasksList_CopyBlockTagA, "cmbTasksList_CopyBlockTagA");
			this.cmbTasksList_CopyBlockTagA.Name = "cmbTasksList_CopyBlockTagA";
			// 
			// lbl_TasksListCopyBlockTagB
			// 
			this.lbl_TasksListCopyBlockTagB.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lbl_TasksListCopyBlockTagB, "lbl_TasksListCopyBlockTagB");
			this.lbl_TasksListCopyBlockTagB.Name = "lbl_TasksListCopyBlockTagB";
			// 
			// lblTasksList_CopyBlockTagA
			// 
			this.lblTasksList_CopyBlockTagA.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblTasksList_CopyBlockTagA, "lblTasksList_CopyBlockTagA");
			this.lblTasksList_CopyBlockTagA.Name = "lblTasksList_CopyBlockTagA";
			// 
			// gbxTasksList_GotoTask
			// 
			this.gbxTasksList_GotoTask.Controls.Add(this.lblTasksList_GotoScrScrNumber);
			this.gbxTasksList_GotoTask.Controls.Add(this.cmbTasksList_ScreenName);
			this.gbxTasksList_GotoTask.Controls.Add(this.cmbTasksList_ScreenNumber);
			this.gbxTasksList_GotoTask.Controls.Add(this.lblTasksList_ScreenName);
			this.gbxTasksList_GotoTask.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.gbxTasksList_GotoTask, "gbxTasksList_GotoTask");
			this.gbxTasksList_GotoTask.Name = "gbxTasksList_GotoTask";
			this.gbxTasksList_GotoTask.TabStop = false;
			// 
			// lblTasksList_GotoScrScrNumber
			// 
			this.lblTasksList_GotoScrScrNumber.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblTasksList_GotoScrScrNumber, "lblTasksList_GotoScrScrNumber");
			this.lblTasksList_GotoScrScrNumber.Name = "lblTasksList_GotoScrScrNumber";
			// 
			// cmbTasksList_ScreenName
			// 
			this.cmbTasksList_ScreenName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbTasksList_ScreenName, "cmbTasksList_ScreenName");
			this.cmbTasksList_ScreenName.Name = "cmbTasksList_ScreenName";
			this.cmbTasksList_ScreenName.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_ScreenName_SelectedIndexChanged);
			// 
			// cmbTasksList_ScreenNumber
			// 
			this.cmbTasksList_ScreenNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbTasksList_ScreenNumber, "cmbTasksList_ScreenNumber");
			this.cmbTasksList_ScreenNumber.Name = "cmbTasksList_ScreenNumber";
			this.cmbTasksList_ScreenNumber.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_ScreenNumber_SelectedIndexChanged);
			// 
			// lblTasksList_ScreenName
			// 
			this.lblTasksList_ScreenName.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblTasksList_ScreenName, "lblTasksList_ScreenName");
			this.lblTasksList_ScreenName.Name = "lblTasksList_ScreenName";
			// 
			// gbxTasksList_RegisterOperations
			// 
			this.gbxTasksList_RegisterOperations.Controls.Add(this.btnRegTagOper);
			this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_RegisterOperationsTagBrowser);
			this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_RegOperNumberMaxVal);
			this.gbxTasksList_RegisterOperations.Controls.Add(this.btnTasksList_RegOperTagBrowser);
			this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_RegisterOperation);
			this.gbxTasksList_RegisterOperations.Controls.Add(this.cmbTasksList_NumberType);
			this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_Type);
			this.gbxTasksList_RegisterOperations.Controls.Add(this.tbxTasksList_Number);
			this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_Number);
			this.gbxTasksList_RegisterOperations.Controls.Add(this.cmbTasksList_Tag);
			this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_Tag);
			this.gbxTasksList_RegisterOperations.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.gbxTasksList_RegisterOperations, "gbxTasksList_RegisterOperations");
			this.gbxTasksList_RegisterOperations.Name = "gbxTasksList_RegisterOperations";
			this.gbxTasksList_RegisterOperations.TabStop = false;
			// 
			// btnRegTagOper
			// 
			this.btnRegTagOper.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.btnRegTagOper, "btnRegTagOper");
			this.btnRegTagOper.Name = "btnRegTagOper";
			this.btnRegTagOper.UseVisualStyleBackColor = true;
			this.btnRegTagOper.Click += new System.EventHandler(this.btnRegTagOper_Click);
			// 
			// lblTasksList_RegisterOperationsTagBrowser
			// 
			resources.ApplyResources(this.lblTasksList_RegisterOperationsTagBrowser, "lblTasksList_RegisterOperationsTagBrowser");
			this.lblTasksList_RegisterOperationsTagBrowser.Name = "lblTasksList_RegisterOperationsTagBrowser";
			// 
			// lblTasksList_RegOperNumberMaxVal
			// 
			this.lblTasksList_RegOperNumberMaxVal.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblTasksList_RegOperNumberMaxVal, "lblTasksList_RegOperNumberMaxVal");
			this.lblTasksList_RegOperNumberMaxVal.Name = "lblTasksList_RegOperNumberMaxVal";
			// 
			// btnTasksList_RegOperTagBrowser
			// 
			resources.ApplyResources(this.btnTasksList_RegOperTagBrowser, "btnTasksList_RegOperTagBrowser");
			this.btnTasksList_RegOperTagBrowser.Name = "btnTasksList_RegOperTagBrowser";
			// 
			// lblTasksList_RegisterOperation
			// 
			this.lblTasksList_RegisterOperation.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.lblTasksList_RegisterOperation, "lblTasksList_RegisterOperation");
			this.lblTasksList_RegisterOperation.Name = "lblTasksList_RegisterOperation";
			// 
			// cmbTasksList_NumberType
			// 
			this.cmbTasksList_NumberType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbTasksList_NumberType, "cmbTasksList_NumberType");
			this.cmbTasksList_NumberType.Name = "cmbTasksList_NumberType";
			this.cmbTasksList_NumberType.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_NumberType_SelectedIndexChanged);
			// 
			// lblTasksList_Type
			// 
			resources.ApplyResources(this.lblTasksList_Type, "lblTasksList_Type");
			this.lblTasksList_Type.Name = "lblTasksList_Type";
			// 
			// tbxTasksList_Number
			// 
			resources.ApplyResources(this.tbxTasksList_Number, "tbxTasksList_Number");
			this.tbxTasksList_Number.Name = "tbxTasksList_Number";
			this.tbxTasksList_Number.TextChanged += new System.EventHandler(this.tbxTasksList_Number_TextChanged);
			this.tbxTasksList_Number.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbxTasksList_Number_KeyUp);
			this.tbxTasksList_Number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTasksList_Number_KeyPress);
			this.tbxTasksList_Number.Validating += new System.ComponentModel.CancelEventHandler(this.tbxTasksList_Number_Validating);
			// 
			// lblTasksList_Number
			// 
			resources.ApplyResources(this.lblTasksList_Number, "lblTasksList_Number");
			this.lblTasksList_Number.Name = "lblTasksList_Number";
			// 
			// cmbTasksList_Tag
			// 
			this.cmbTasksList_Tag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTasksList_Tag.DropDownWidth = 250;
			resources.ApplyResources(this.cmbTasksList_Tag, "cmbTasksList_Tag");
			this.cmbTasksList_Tag.Name = "cmbTasksList_Tag";
			this.cmbTasksList_Tag.MouseHover += new System.EventHandler(this.cmbTasksList_Tag_MouseHover);
			this.cmbTasksList_Tag.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_Tag_SelectedIndexChanged);
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}
	}
}
