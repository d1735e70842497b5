/*
 * Builds the control's keypad panels and task widgets, wiring each key's click and focus handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ComponentList
{
	public partial class UCLocalKeys : UserControl
	{
		/// <summary>
		/// Layout is suspended first; setup then continues in InitializeComponentPart2 through
		/// InitializeComponentPart6, in order.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCLocalKeys));
            this.btnTasksList_Cancel = new System.Windows.Forms.Button();
            this.btnTasksList_Help = new System.Windows.Forms.Button();
            this.btnTasksList_OK = new System.Windows.Forms.Button();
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
            this.panelGK_Prizm720 = new System.Windows.Forms.Panel();
            this.btnGK_Prizm720_F5 = new System.Windows.Forms.Button();
            this.btnGK_Prizm720_F6 = new System.Windows.Forms.Button();
            this.btnGK_Prizm720_F1 = new System.Windows.Forms.Button();
            this.btnGK_Prizm720_F2 = new System.Windows.Forms.Button();
            this.btnGK_Prizm720_F3 = new System.Windows.Forms.Button();
            this.btnGK_Prizm720_F4 = new System.Windows.Forms.Button();
            this.panelGK_Prizm720_DisplayArea = new System.Windows.Forms.Panel();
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
            this.panelGK_Prizm50 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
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
            this.gbxGK_KeyType = new System.Windows.Forms.GroupBox();
            this.rbtnGK_2SimultaneousKeys = new System.Windows.Forms.RadioButton();
            this.rbtnGK_SingleKey = new System.Windows.Forms.RadioButton();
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
            this.gbxTasksList_SelectTasks = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_USBDataLogUpload = new System.Windows.Forms.GroupBox();
            this.btnStatusRegisterTag = new System.Windows.Forms.Button();
            this.btnFilenameTag = new System.Windows.Forms.Button();
            this.btnGroupTag = new System.Windows.Forms.Button();
            this.BtnDateTimeTag = new System.Windows.Forms.Button();
            this.lblLK_MaxFilenameLength = new System.Windows.Forms.Label();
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
            this.gbxTasksList_RegisterOperations = new System.Windows.Forms.GroupBox();
            this.btnTag1 = new System.Windows.Forms.Button();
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
            this.gbxTasksList_GotoTask = new System.Windows.Forms.GroupBox();
            this.lblTasksList_GotoScrScrNumber = new System.Windows.Forms.Label();
            this.cmbTasksList_ScreenName = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_ScreenNumber = new System.Windows.Forms.ComboBox();
            this.lblTasksList_ScreenName = new System.Windows.Forms.Label();
            this.gbxTasksList_CopyBlock = new System.Windows.Forms.GroupBox();
            this.btnTagBB = new System.Windows.Forms.Button();
            this.btnTagAA = new System.Windows.Forms.Button();
            this.lblTasksList_NumberVal = new System.Windows.Forms.Label();
            this.lblTasksList_CopyBlockTagAPrizmPLC = new System.Windows.Forms.Label();
            this.lblTasksList_CopyBlockMaxBlockSize = new System.Windows.Forms.Label();
            this.nudTasksList_CopyBlockBlockSize = new System.Windows.Forms.NumericUpDown();
            this.lblTasksList_CopyBlockBlockSize = new System.Windows.Forms.Label();
            this.cmbTasksList_CopyBlockTagB = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_CopyBlockTagA = new System.Windows.Forms.ComboBox();
            this.lbl_TasksListCopyBlockTagB = new System.Windows.Forms.Label();
            this.lblTasksList_CopyBlockTagA = new System.Windows.Forms.Label();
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
            this.rbtnTasksList_CopyScreenToUSB = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_Logout = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_ShowLoginScreen = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_ShowEthernetConfiguretionScreen = new System.Windows.Forms.RadioButton();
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
            this.gbxTasksList_BitOperations = new System.Windows.Forms.GroupBox();
            this.btnTag2 = new System.Windows.Forms.Button();
            this.lblTasksList_BitOperTagBrowser = new System.Windows.Forms.Label();
            this.btnTasksList_TagOperBitOperTagBrowser = new System.Windows.Forms.Button();
            this.cmbTasksList_BitOperTag = new System.Windows.Forms.ComboBox();
            this.lblTasksList_BitOperTag = new System.Windows.Forms.Label();
            this.nudTouchScreenTasksList_ScanTime = new System.Windows.Forms.NumericUpDown();
            this.lblTouchScreenTasksList_ScanTime = new System.Windows.Forms.Label();
            this.cmbTasksList_SelectTask = new System.Windows.Forms.ComboBox();
            this.btnTasksList_EditTask = new System.Windows.Forms.Button();
            this.btnTasksList_AddTask = new System.Windows.Forms.Button();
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
            this.panelGK_NQ5Vertical = new System.Windows.Forms.Panel();
            this.btnGK_NQ5Vertical_F3 = new System.Windows.Forms.Button();
            this.panelGK_NQ5_DispAreaVertical = new System.Windows.Forms.Panel();
            this.btnGK_NQ5Vertical_F5 = new System.Windows.Forms.Button();
            this.btnGK_NQ5Vertical_F4 = new System.Windows.Forms.Button();
            this.btnGK_NQ5Vertical_F6 = new System.Windows.Forms.Button();
            this.btnGK_NQ5Vertical_F1 = new System.Windows.Forms.Button();
            this.btnGK_NQ5Vertical_F2 = new System.Windows.Forms.Button();
            this.panelVELSATRA = new System.Windows.Forms.Panel();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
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
            this.button17 = new System.Windows.Forms.Button();
            this.Btn_F12 = new System.Windows.Forms.Button();
            this.Btn_F13 = new System.Windows.Forms.Button();
            this.Btn_F11 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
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
            this.btnLK_PRIZM_710_S0_ESC = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_ENT = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_Prev = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_Next = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_2 = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_5 = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_6 = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_7 = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_8 = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_9 = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_CLR = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_3 = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_4 = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_F3 = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_1 = new System.Windows.Forms.Button();
            this.panel2_PRIZM710_S0_DisplayArea = new System.Windows.Forms.Panel();
            this.btnLK_PRIZM_710_S0_F1 = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_F2 = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_S1 = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_S2 = new System.Windows.Forms.Button();
            this.btnLK_PRIZM_710_S0_S3 = new System.Windows.Forms.Button();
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
            this.panelGK_Prizm12.SuspendLayout();
            this.panelGK_Prizm720.SuspendLayout();
            this.panelGK_Prizm760nk.SuspendLayout();
            this.panelGK_Prizm50.SuspendLayout();
            this.panelGK_PrizmHIO_05.SuspendLayout();
            this.panelGK_Prizm18.SuspendLayout();
            this.gbxGK_KeyType.SuspendLayout();
            this.panelGK_Prizm120.SuspendLayout();
            this.gbxTasksList_SelectTasks.SuspendLayout();
            this.gbxTasksList_USBDataLogUpload.SuspendLayout();
            this.gbxTasksList_TagOperations.SuspendLayout();
            this.gbxTasksList_RegisterOperations.SuspendLayout();
            this.gbxTasksList_GotoTask.SuspendLayout();
            this.gbxTasksList_CopyBlock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_CopyBlockBlockSize)).BeginInit();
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
            this.gbxTasksList_BitOperations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTouchScreenTasksList_ScanTime)).BeginInit();
            this.panelGK_Prizm140.SuspendLayout();
            this.panelGK_Prizm22.SuspendLayout();
            this.panelGK_Prizm10.SuspendLayout();
            this.gbxTasksList_TaskType.SuspendLayout();
            this.cms_Tsks.SuspendLayout();
            this.panelGK_NQ3.SuspendLayout();
            this.panelGK_NQ5.SuspendLayout();
            this.panelGK_FP4084.SuspendLayout();
            this.panelGK_FP4030.SuspendLayout();
            this.panelGK_FP4020.SuspendLayout();
            this.panelGK_NQ5Vertical.SuspendLayout();
            this.panelVELSATRA.SuspendLayout();
            this.panel_FP5121_S0.SuspendLayout();
            this.panel1_FP5070T_E_S2.SuspendLayout();
            this.panel1_PRIZM_710_S0.SuspendLayout();
            this.panelGK_FP2020.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTasksList_Cancel
            // 
            this.btnTasksList_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnTasksList_Cancel, "btnTasksList_Cancel");
            this.btnTasksList_Cancel.Name = "btnTasksList_Cancel";
            this.btnTasksList_Cancel.Click += new System.EventHandler(this.btnTasksList_Cancel_Click);
            // 
            // btnTasksList_Help
            // 
            resources.ApplyResources(this.btnTasksList_Help, "btnTasksList_Help");
            this.btnTasksList_Help.Name = "btnTasksList_Help";
            this.btnTasksList_Help.Click += new System.EventHandler(this.btnTasksList_Help_Click);
            // 
            // btnTasksList_OK
            // 
            resources.ApplyResources(this.btnTasksList_OK, "btnTasksList_OK");
            this.btnTasksList_OK.Name = "btnTasksList_OK";
            this.btnTasksList_OK.Click += new System.EventHandler(this.btnTasksList_OK_Click);
            // 
            // panelGK_Prizm12
            // 
            this.panelGK_Prizm12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_Prizm12.Controls.Add(this.label10);
            this.panelGK_Prizm12.Controls.Add(this.label9);
            this.panelGK_Prizm12.Controls.Add(this.label8);
            this.panelGK_Prizm12.Controls.Add(this.label7);
            this.panelGK_Prizm12.Controls.Add(this.label6);
            this.panelGK_Prizm12.Controls.Add(this.label5);
            this.panelGK_Prizm12.Controls.Add(this.label4);
            this.panelGK_Prizm12.Controls.Add(this.label3);
            this.panelGK_Prizm12.Controls.Add(this.btnGK_PanelPrizm12_F3Key);
            this.panelGK_Prizm12.Controls.Add(this.btnGK_PanelPrizm12_F8Key);
            this.panelGK_Prizm12.Controls.Add(this.btnGK_PanelPrizm12_F7Key);
            this.panelGK_Prizm12.Controls.Add(this.btnGK_PanelPrizm12_F6Key);
            this.panelGK_Prizm12.Controls.Add(this.btnGK_PanelPrizm12_F5Key);
            this.panelGK_Prizm12.Controls.Add(this.btnGK_PanelPrizm12_F2Key);
            this.panelGK_Prizm12.Controls.Add(this.btnGK_PanelPrizm12_F4Key);
            this.panelGK_Prizm12.Controls.Add(this.btnGK_PanelPrizm12_F1Key);
            this.panelGK_Prizm12.Controls.Add(this.panelGK_Prizm12_DisplayArea);
            resources.ApplyResources(this.panelGK_Prizm12, "panelGK_Prizm12");
            this.panelGK_Prizm12.Name = "panelGK_Prizm12";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // btnGK_PanelPrizm12_F3Key
            // 
            this.btnGK_PanelPrizm12_F3Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PanelPrizm12_F3Key, "btnGK_PanelPrizm12_F3Key");
            this.btnGK_PanelPrizm12_F3Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F3Key.Name = "btnGK_PanelPrizm12_F3Key";
            this.btnGK_PanelPrizm12_F3Key.Tag = "3";
            this.btnGK_PanelPrizm12_F3Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F3Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F3Key_Click);
            this.btnGK_PanelPrizm12_F3Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelPrizm12_F3Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelPrizm12_F8Key
            // 
            this.btnGK_PanelPrizm12_F8Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PanelPrizm12_F8Key, "btnGK_PanelPrizm12_F8Key");
            this.btnGK_PanelPrizm12_F8Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F8Key.Name = "btnGK_PanelPrizm12_F8Key";
            this.btnGK_PanelPrizm12_F8Key.Tag = "8";
            this.btnGK_PanelPrizm12_F8Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F8Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F8Key_Click);
            this.btnGK_PanelPrizm12_F8Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelPrizm12_F8Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelPrizm12_F7Key
            // 
            this.btnGK_PanelPrizm12_F7Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PanelPrizm12_F7Key, "btnGK_PanelPrizm12_F7Key");
            this.btnGK_PanelPrizm12_F7Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F7Key.Name = "btnGK_PanelPrizm12_F7Key";
            this.btnGK_PanelPrizm12_F7Key.Tag = "7";
            this.btnGK_PanelPrizm12_F7Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F7Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F7Key_Click);
            this.btnGK_PanelPrizm12_F7Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelPrizm12_F7Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelPrizm12_F6Key
            // 
            this.btnGK_PanelPrizm12_F6Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PanelPrizm12_F6Key, "btnGK_PanelPrizm12_F6Key");
            this.btnGK_PanelPrizm12_F6Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F6Key.Name = "btnGK_PanelPrizm12_F6Key";
            this.btnGK_PanelPrizm12_F6Key.Tag = "6";
            this.btnGK_PanelPrizm12_F6Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F6Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F6Key_Click);
            this.btnGK_PanelPrizm12_F6Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelPrizm12_F6Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelPrizm12_F5Key
            // 
            this.btnGK_PanelPrizm12_F5Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PanelPrizm12_F5Key, "btnGK_PanelPrizm12_F5Key");
            this.btnGK_PanelPrizm12_F5Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F5Key.Name = "btnGK_PanelPrizm12_F5Key";
            this.btnGK_PanelPrizm12_F5Key.Tag = "5";
            this.btnGK_PanelPrizm12_F5Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F5Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F5Key_Click);
            this.btnGK_PanelPrizm12_F5Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelPrizm12_F5Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelPrizm12_F2Key
            // 
            this.btnGK_PanelPrizm12_F2Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PanelPrizm12_F2Key, "btnGK_PanelPrizm12_F2Key");
            this.btnGK_PanelPrizm12_F2Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F2Key.Name = "btnGK_PanelPrizm12_F2Key";
            this.btnGK_PanelPrizm12_F2Key.Tag = "2";
            this.btnGK_PanelPrizm12_F2Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F2Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F2Key_Click);
            this.btnGK_PanelPrizm12_F2Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelPrizm12_F2Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelPrizm12_F4Key
            // 
            this.btnGK_PanelPrizm12_F4Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PanelPrizm12_F4Key, "btnGK_PanelPrizm12_F4Key");
            this.btnGK_PanelPrizm12_F4Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F4Key.Name = "btnGK_PanelPrizm12_F4Key";
            this.btnGK_PanelPrizm12_F4Key.Tag = "4";
            this.btnGK_PanelPrizm12_F4Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F4Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F4Key_Click);
            this.btnGK_PanelPrizm12_F4Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelPrizm12_F4Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelPrizm12_F1Key
            // 
            this.btnGK_PanelPrizm12_F1Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PanelPrizm12_F1Key, "btnGK_PanelPrizm12_F1Key");
            this.btnGK_PanelPrizm12_F1Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F1Key.Name = "btnGK_PanelPrizm12_F1Key";
            this.btnGK_PanelPrizm12_F1Key.Tag = "1";
            this.btnGK_PanelPrizm12_F1Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F1Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F1Key_Click);
            this.btnGK_PanelPrizm12_F1Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelPrizm12_F1Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // panelGK_Prizm12_DisplayArea
            // 
            this.panelGK_Prizm12_DisplayArea.BackColor = System.Drawing.Color.DarkGreen;
            this.panelGK_Prizm12_DisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panelGK_Prizm12_DisplayArea, "panelGK_Prizm12_DisplayArea");
            this.panelGK_Prizm12_DisplayArea.Name = "panelGK_Prizm12_DisplayArea";
            // 
            // panelGK_Prizm720
            // 
            this.panelGK_Prizm720.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_Prizm720.Controls.Add(this.btnGK_Prizm720_F5);
            this.panelGK_Prizm720.Controls.Add(this.btnGK_Prizm720_F6);
            this.panelGK_Prizm720.Controls.Add(this.btnGK_Prizm720_F1);
            this.panelGK_Prizm720.Controls.Add(this.btnGK_Prizm720_F2);
            this.panelGK_Prizm720.Controls.Add(this.btnGK_Prizm720_F3);
            this.panelGK_Prizm720.Controls.Add(this.btnGK_Prizm720_F4);
            this.panelGK_Prizm720.Controls.Add(this.panelGK_Prizm720_DisplayArea);
            resources.ApplyResources(this.panelGK_Prizm720, "panelGK_Prizm720");
            this.panelGK_Prizm720.Name = "panelGK_Prizm720";
            // 
            // btnGK_Prizm720_F5
            // 
            this.btnGK_Prizm720_F5.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm720_F5, "btnGK_Prizm720_F5");
            this.btnGK_Prizm720_F5.Name = "btnGK_Prizm720_F5";
            this.btnGK_Prizm720_F5.Tag = "5";
            this.btnGK_Prizm720_F5.UseVisualStyleBackColor = false;
            this.btnGK_Prizm720_F5.Click += new System.EventHandler(this.btnGK_Prizm720_F5_Click);
            this.btnGK_Prizm720_F5.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm720_F5.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm720_F6
            // 
            this.btnGK_Prizm720_F6.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm720_F6, "btnGK_Prizm720_F6");
            this.btnGK_Prizm720_F6.Name = "btnGK_Prizm720_F6";
            this.btnGK_Prizm720_F6.Tag = "6";
            this.btnGK_Prizm720_F6.UseVisualStyleBackColor = false;
            this.btnGK_Prizm720_F6.Click += new System.EventHandler(this.btnGK_Prizm720_F6_Click);
            this.btnGK_Prizm720_F6.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm720_F6.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm720_F1
            // 
            this.btnGK_Prizm720_F1.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm720_F1, "btnGK_Prizm720_F1");
            this.btnGK_Prizm720_F1.Name = "btnGK_Prizm720_F1";
            this.btnGK_Prizm720_F1.Tag = "1";
            this.btnGK_Prizm720_F1.UseVisualStyleBackColor = false;
            this.btnGK_Prizm720_F1.Click += new System.EventHandler(this.btnGK_Prizm720_F1_Click);
            this.btnGK_Prizm720_F1.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm720_F1.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm720_F2
            // 
            this.btnGK_Prizm720_F2.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm720_F2, "btnGK_Prizm720_F2");
            this.btnGK_Prizm720_F2.Name = "btnGK_Prizm720_F2";
            this.btnGK_Prizm720_F2.Tag = "2";
            this.btnGK_Prizm720_F2.UseVisualStyleBackColor = false;
            this.btnGK_Prizm720_F2.Click += new System.EventHandler(this.btnGK_Prizm720_F2_Click);
            this.btnGK_Prizm720_F2.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm720_F2.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm720_F3
            // 
            this.btnGK_Prizm720_F3.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm720_F3, "btnGK_Prizm720_F3");
            this.btnGK_Prizm720_F3.Name = "btnGK_Prizm720_F3";
            this.btnGK_Prizm720_F3.Tag = "3";
            this.btnGK_Prizm720_F3.UseVisualStyleBackColor = false;
            this.btnGK_Prizm720_F3.Click += new System.EventHandler(this.btnGK_Prizm720_F3_Click);
            this.btnGK_Prizm720_F3.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm720_F3.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm720_F4
            // 
            this.btnGK_Prizm720_F4.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm720_F4, "btnGK_Prizm720_F4");
            this.btnGK_Prizm720_F4.Name = "btnGK_Prizm720_F4";
            this.btnGK_Prizm720_F4.Tag = "4";
            this.btnGK_Prizm720_F4.UseVisualStyleBackColor = false;
            this.btnGK_Prizm720_F4.Click += new System.EventHandler(this.btnGK_Prizm720_F4_Click);
            this.btnGK_Prizm720_F4.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm720_F4.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // panelGK_Prizm720_DisplayArea
            // 
            this.panelGK_Prizm720_DisplayArea.BackColor = System.Drawing.Color.DarkGreen;
            this.panelGK_Prizm720_DisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panelGK_Prizm720_DisplayArea, "panelGK_Prizm720_DisplayArea");
            this.panelGK_Prizm720_DisplayArea.Name = "panelGK_Prizm720_DisplayArea";
            // 
            // panelGK_Prizm760nk
            // 
            this.panelGK_Prizm760nk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F18Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F19Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F20Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_Blank4Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_Blank3Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F11Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F12Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F13Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F14Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F15Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F16Key);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
	}
}
