using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ClassList;
using Ixravik.Properties;

namespace Ixravik
{
    public partial class GlobalKeys
    {
        private void InitializeComponent()
        {
            rbtnTasksList_NextHistoricalAlarm = new RadioButton();
            rbtnTasksList_RefreshAllTrends = new RadioButton();
            rbtnTasksList_StartLoggerofGroup = new RadioButton();
            rbtnTasksList_StopLoggerofGroup = new RadioButton();
            rbtnTasksList_StopLoggerforAllGroups = new RadioButton();
            rbtnTasksList_StartLoggerforAllGroups = new RadioButton();
            rbtnTasksList_EditBitOn = new RadioButton();
            rbtnTasksList_EditBitOff = new RadioButton();
            rbtnTasksList_AcknowledgeAlarm = new RadioButton();
            rbtnTasksList_NumericKeyF = new RadioButton();
            rbtnTasksList_NumericKey9 = new RadioButton();
            rbtnTasksList_NumericKeyA = new RadioButton();
            rbtnTasksList_NumericKeyD = new RadioButton();
            rbtnTasksList_NumericKeyE = new RadioButton();
            rbtnTasksList_NumericKeyC = new RadioButton();
            rbtnTasksList_NumericKeyB = new RadioButton();
            rbtnTasksList_NumericKey8 = new RadioButton();
            rbtnTasksList_NumericKey2 = new RadioButton();
            rbtnTasksList_NumericKey3 = new RadioButton();
            nudTasksList_StopLoggerOfGroup = new NumericUpDown();
            nudTasksList_StartLoggerOfGroup = new NumericUpDown();
            cmbTasksList_TagB = new ComboBox();
            lblTasksList_TagOperation = new Label();
            rbtnTasksList_PreviousHistoricalAlarm = new RadioButton();
            rbtnTasksList_PreviousAlarm = new RadioButton();
            rbtnTasksList_NextAlarm = new RadioButton();
            rbtnTasksList_AcknowledgeAllAlarms = new RadioButton();
            rbtnTasksList_ClearHistoricalAlarmMemory = new RadioButton();
            gbxTaskList_KeysSpecificTasks = new GroupBox();
            panelTasksList_KeysSpecificTasks = new Panel();
            rbtnTasksList_ClearLogMemory = new RadioButton();
            rbtnTasksList_NumericKey6 = new RadioButton();
            rbtnTasksList_NumericKey7 = new RadioButton();
            rbtnTasksList_NumericKey5 = new RadioButton();
            rbtnTasksList_NumericKey4 = new RadioButton();
            rbtnTasksList_NumericKey1 = new RadioButton();
            rbtnTasksList_SignKeyAndZero = new RadioButton();
            rbtnTasksList_NumericKey0 = new RadioButton();
            rbtnTasksList_SignKey = new RadioButton();
            rbtnTasksList_MoveCursortoRight = new RadioButton();
            rbtnTasksList_ShiftValueToLeft = new RadioButton();
            rbtnTasksList_MoveCursortoLeft = new RadioButton();
            rbtnTasksList_DecreaseDigitby1 = new RadioButton();
            rBtnTasksList_CancelDataEntry = new RadioButton();
            rBtnTasksList_AcceptDataEntry = new RadioButton();
            rBtnTasksList_DecreaseValueby1 = new RadioButton();
            rBtnTasksList_IncreaseDigitby1 = new RadioButton();
            rBtnTasksList_IncreaseValueby1 = new RadioButton();
            rBtnTasksList_SwitchToNextDataEntry = new RadioButton();
            rBtnTasksList_ClearDataEntry = new RadioButton();
            nudTouchScreenTasksList_ScanTime = new NumericUpDown();
            gbxTasksList_SelectTasks = new GroupBox();
            lblTouchScreenTasksList_ScanTime = new Label();
            gbxTaskList_SetRTC = new GroupBox();
            gbxTasksList_SetRTCSelection = new GroupBox();
            rbtnTasksList_Decrement = new RadioButton();
            rbtnTasksList_Increment = new RadioButton();
            panelTasksList_SetRTC = new Panel();
            rBtnTasksList_Month = new RadioButton();
            rBtnTasksList_Date = new RadioButton();
            rBtnTasksList_Second = new RadioButton();
            rBtnTasksList_DayOfWeek = new RadioButton();
            rBtnTasksList_Minute = new RadioButton();
            rBtnTasksList_Hour = new RadioButton();
            rBtnTasksList_Year = new RadioButton();
            gbxTasksList_GotoTask = new GroupBox();
            lblTasksList_GotoScrScrNumber = new Label();
            cmbTasksList_ScreenName = new ComboBox();
            cmbTasksList_ScreenNumber = new ComboBox();
            lblTasksList_ScreenName = new Label();
            gbxTasksList_RegisterOperations = new GroupBox();
            lblTasksList_RegisterOperationsTagBrowser = new Label();
            lblTasksList_RegOperNumberMaxVal = new Label();
            btnTasksList_RegOperTagBrowser = new Button();
            lblTasksList_RegisterOperation = new Label();
            cmbTasksList_NumberType = new ComboBox();
            lblTasksList_Type = new Label();
            tbxTasksList_Number = new TextBox();
            lblTasksList_Number = new Label();
            cmbTasksList_Tag = new ComboBox();
            lblTasksList_Tag = new Label();
            cmbTasksList_SelectTask = new ComboBox();
            gbxTasksList_TagOperations = new GroupBox();
            lblTasksList_TagBrowser = new Label();
            btnTasksList_TagOperTagBrowser = new Button();
            lblTasksList_TagB = new Label();
            cmbTasksList_TagA = new ComboBox();
            lblTasksList_TagA = new Label();
            gbxTasksList_BitOperations = new GroupBox();
            lblTasksList_BitOperTagBrowser = new Label();
            btnTasksList_TagOperBitOperTagBrowser = new Button();
            cmbTasksList_BitOperTag = new ComboBox();
            lblTasksList_BitOperTag = new Label();
            gbxTasksList_CopyBlock = new GroupBox();
            lblTasksList_NumberVal = new Label();
            lblTasksList_CopyBlockTagAPrizmPLC = new Label();
            lblTasksList_CopyBlockMaxBlockSize = new Label();
            nudTasksList_CopyBlockBlockSize = new NumericUpDown();
            lblTasksList_CopyBlockBlockSize = new Label();
            cmbTasksList_CopyBlockTagB = new ComboBox();
            cmbTasksList_CopyBlockTagA = new ComboBox();
            lbl_TasksListCopyBlockTagB = new Label();
            lblTasksList_CopyBlockTagA = new Label();
            btnTasksList_EditTask = new Button();
            btnTasksList_AddTask = new Button();
            btnTasksList_ReleasedDown = new Button();
            btnTasksList_ReleasedDelete = new Button();
            btnTasksList_ReleasedUp = new Button();
            lbxTasksList_ReleasedTask = new ListBox();
            btnTasksList_PressDelete = new Button();
            btnTasksList_PressUp = new Button();
            lbxTasksList_PressTask = new ListBox();
            rbtnTasksList_ReleasedTask = new RadioButton();
            btnTasksList_Cancel = new Button();
            btnTasksList_Help = new Button();
            gbxTasksList_TaskType = new GroupBox();
            btnTasksList_PressedDown = new Button();
            btnTasksList_PressedDelete = new Button();
            btnTasksList_PressedUp = new Button();
            lbxTasksList_PressedTask = new ListBox();
            rbtnTasksList_PressedTask = new RadioButton();
            btnTasksList_PressDown = new Button();
            rbtnTasksList_PressTask = new RadioButton();
            btnTasksList_OK = new Button();
            panelGK_Prizm18 = new Panel();
            label20 = new Label();
            label19 = new Label();
            label18 = new Label();
            label17 = new Label();
            label14 = new Label();
            label13 = new Label();
            label12 = new Label();
            label11 = new Label();
            btnGK_Prizm18_F8Key = new Button();
            btnGK_Prizm18_F6Key = new Button();
            btnGK_Prizm18_F4Key = new Button();
            btnGK_Prizm18_F2Key = new Button();
            btnGK_Prizm18_F1Key = new Button();
            btnGK_Prizm18_F3Key = new Button();
            btnGK_Prizm18_F5Key = new Button();
            label16 = new Label();
            label15 = new Label();
            btnGK_Prizm18_ClrKey = new Button();
            btnGK_Prizm18_2Key = new Button();
            btnGK_Prizm18_3Key = new Button();
            btnGK_Prizm18_4Key = new Button();
            btnGK_Prizm18_5Key = new Button();
            btnGK_Prizm18_6Key = new Button();
            btnGK_Prizm18_7Key = new Button();
            btnGK_Prizm18_8Key = new Button();
            btnGK_Prizm18_9Key = new Button();
            btnGK_Prizm18_F7Key = new Button();
            btnGK_Prizm18_0Key = new Button();
            btnGK_Prizm18_EntKey = new Button();
            btnGK_Prizm18_1Key = new Button();
            panelGK_Prizm18_DisplayArea = new Panel();
            gbxGK_KeyType = new GroupBox();
            rbtnGK_2SimultaneousKeys = new RadioButton();
            rbtnGK_SingleKey = new RadioButton();
            panelGK_Prizm10 = new Panel();
            lbl_PanelPrizm10_F2 = new Label();
            btnGK_PanelPrizm10_Prev = new Button();
            lbl_PanelPrizm10_F3 = new Label();
            lbl_PanelPrizm10_F6 = new Label();
            lbl_PanelPrizm10_F5 = new Label();
            lbl_PanelPrizm10_F4 = new Label();
            lbl_PanelPrizm10_F1 = new Label();
            label2 = new Label();
            label1 = new Label();
            btnGK_PanelPrizm10_Clrkey = new Button();
            btnGK_PanelPrizm10_UpKey = new Button();
            btnGK_PanelPrizm10_Next = new Button();
            btnGK_PanelPrizm10_LeftShift = new Button();
            btnGK_PanelPrizm10_EntKey = new Button();
            panelGK_Prizm10_DisplayArea = new Panel();
            panelGK_Prizm12 = new Panel();
            label10 = new Label();
            label9 = new Label();
            label8 = new Label();
            label7 = new Label();
            label6 = new Label();
            label5 = new Label();
            label4 = new Label();
            label3 = new Label();
            btnGK_PanelPrizm12_F3Key = new Button();
            btnGK_PanelPrizm12_F8Key = new Button();
            btnGK_PanelPrizm12_F7Key = new Button();
            btnGK_PanelPrizm12_F6Key = new Button();
            btnGK_PanelPrizm12_F5Key = new Button();
            btnGK_PanelPrizm12_F2Key = new Button();
            btnGK_PanelPrizm12_F4Key = new Button();
            btnGK_PanelPrizm12_F1Key = new Button();
            panelGK_Prizm12_DisplayArea = new Panel();
            panelGK_Prizm140 = new Panel();
            lblGK_F2LED = new Label();
            lblGK_F3LED = new Label();
            lblGK_F4LED = new Label();
            lblGK_F1LED = new Label();
            btnGK_Prizm140_UpKey = new Button();
            btnGK_Prizm140_DownKey = new Button();
            btnGK_Prizm140_F1Key = new Button();
            btnGK_Prizm140_F2Key = new Button();
            btnGK_Prizm140_F3Key = new Button();
            btnGK_Prizm140_F4Key = new Button();
            btnGK_Prizm140_2Key = new Button();
            btnGK_Prizm140_3Key = new Button();
            btnGK_Prizm140_4Key = new Button();
            btnGK_Prizm140_5Key = new Button();
            btnGK_Prizm140_6Key = new Button();
            btnGK_Prizm140_7Key = new Button();
            btnGK_Prizm140_8Key = new Button();
            btnGK_Prizm140_9Key = new Button();
            btnGK_Prizm140_EscKey = new Button();
            btnGK_Prizm140_0Key = new Button();
            btnGK_Prizm140_EntKey = new Button();
            btnGK_Prizm140_1Key = new Button();
            panelGK_Prizm140_DisplayArea = new Panel();
            panelGK_Prizm120 = new Panel();
            label33 = new Label();
            label34 = new Label();
            label35 = new Label();
            label36 = new Label();
            btnGK_Prizm120_F1Key = new Button();
            btnGK_Prizm120_F2Key = new Button();
            btnGK_Prizm120_F3Key = new Button();
            btnGK_Prizm120_F4Key = new Button();
            panelGK_Prizm120_DisplayArea = new Panel();
            panelGK_Prizm50 = new Panel();
            label23 = new Label();
            label25 = new Label();
            label26 = new Label();
            label31 = new Label();
            btnGK_Prizm50_F1Key = new Button();
            btnGK_Prizm50_F2Key = new Button();
            btnGK_Prizm50_F3Key = new Button();
            btnGK_Prizm50_F4Key = new Button();
            label21 = new Label();
            label22 = new Label();
            label24 = new Label();
            btnGK_Prizm50_F5Key = new Button();
            btnGK_Prizm50_F6Key = new Button();
            btnGK_Prizm50_F7Key = new Button();
            btnGK_Prizm50_F8Key = new Button();
            btnGK_Prizm50_2Key = new Button();
            btnGK_Prizm50_3Key = new Button();
            btnGK_Prizm50_4Key = new Button();
            btnGK_Prizm50_5Key = new Button();
            btnGK_Prizm50_6Key = new Button();
            btnGK_Prizm50_7Key = new Button();
            btnGK_Prizm50_8Key = new Button();
            btnGK_Prizm50_9Key = new Button();
            btnGK_Prizm50_EscKey = new Button();
            btnGK_Prizm50_0Key = new Button();
            btnGK_Prizm50_EntKey = new Button();
            btnGK_Prizm50_1Key = new Button();
            panelGK_Prizm50_DisplayArea = new Panel();
            panelGK_Prizm22 = new Panel();
            btnGK_PanelPrizm22_F2Key = new Button();
            btnGK_PanelPrizm22_F1Key = new Button();
            label27 = new Label();
            label28 = new Label();
            btnGK_PanelPrizm22_F6Key = new Button();
            btnGK_PanelPrizm22_F8Key = new Button();
            btnGK_PanelPrizm22_F10Key = new Button();
            btnGK_PanelPrizm22_F12Key = new Button();
            btnGK_PanelPrizm22_F11Key = new Button();
            btnGK_PanelPrizm22_F9Key = new Button();
            btnGK_PanelPrizm22_F7Key = new Button();
            label29 = new Label();
            label30 = new Label();
            btnGK_PanelPrizm22_F3Key = new Button();
            btnGK_PanelPrizm22_F5Key = new Button();
            btnGK_PanelPrizm22_F4Key = new Button();
            panelGK_Prizm22_DisplayArea = new Panel();
            panelGK_PrizmHIO_05 = new Panel();
            btnGK_PrizmHIO_05_IncrKey = new Button();
            btnGK_PrizmHIO_05_NextKey = new Button();
            btnGK_PrizmHIO_05_LeftShiftKey = new Button();
            btnGK_PrizmHIO_05_F1Key = new Button();
            btnGK_PrizmHIO_05_F2Key = new Button();
            btnGK_PrizmHIO_05_F3Key = new Button();
            btnGK_PrizmHIO_05_F4Key = new Button();
            btnGK_PrizmHIO_05_EntKey = new Button();
            panelGK_DisplayArea_HIO50 = new Panel();
            panelGK_Prizm720 = new Panel();
            btnGK_Prizm720_F5 = new Button();
            btnGK_Prizm720_F6 = new Button();
            btnGK_Prizm720_F1 = new Button();
            btnGK_Prizm720_F2 = new Button();
            btnGK_Prizm720_F3 = new Button();
            btnGK_Prizm720_F4 = new Button();
            panelGK_Prizm720_DisplayArea = new Panel();
            panelGK_Prizm760nk = new Panel();
            btnGK_Prizm760nk_F18Key = new Button();
            btnGK_Prizm760nk_F19Key = new Button();
            btnGK_Prizm760nk_F20Key = new Button();
            btnGK_Prizm760nk_Blank4Key = new Button();
            btnGK_Prizm760nk_Blank3Key = new Button();
            btnGK_Prizm760nk_F11Key = new Button();
            btnGK_Prizm760nk_F12Key = new Button();
            btnGK_Prizm760nk_F13Key = new Button();
            btnGK_Prizm760nk_F14Key = new Button();
            btnGK_Prizm760nk_F15Key = new Button();
            btnGK_Prizm760nk_F16Key = new Button();
            btnGK_Prizm760nk_F17Key = new Button();
            btnGK_Prizm760nk_F8Key = new Button();
            btnGK_Prizm760nk_F9Key = new Button();
            btnGK_Prizm760nk_F10Key = new Button();
            btnGK_Prizm760nk_Blank2Key = new Button();
            btnGK_Prizm760nk_Blank1Key = new Button();
            btnGK_Prizm760nk_F1Key = new Button();
            btnGK_Prizm760nk_F2Key = new Button();
            btnGK_Prizm760nk_F3Key = new Button();
            btnGK_Prizm760nk_F4Key = new Button();
            btnGK_Prizm760nk_F5Key = new Button();
            btnGK_Prizm760nk_F6Key = new Button();
            btnGK_Prizm760nk_F7Key = new Button();
            ((System.ComponentModel.ISupportInitialize)(nudTasksList_StopLoggerOfGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudTasksList_StartLoggerOfGroup)).BeginInit();
            gbxTaskList_KeysSpecificTasks.SuspendLayout();
            panelTasksList_KeysSpecificTasks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudTouchScreenTasksList_ScanTime)).BeginInit();
            gbxTasksList_SelectTasks.SuspendLayout();
            gbxTaskList_SetRTC.SuspendLayout();
            gbxTasksList_SetRTCSelection.SuspendLayout();
            panelTasksList_SetRTC.SuspendLayout();
            gbxTasksList_GotoTask.SuspendLayout();
            gbxTasksList_RegisterOperations.SuspendLayout();
            gbxTasksList_TagOperations.SuspendLayout();
            gbxTasksList_BitOperations.SuspendLayout();
            gbxTasksList_CopyBlock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudTasksList_CopyBlockBlockSize)).BeginInit();
            gbxTasksList_TaskType.SuspendLayout();
            panelGK_Prizm18.SuspendLayout();
            gbxGK_KeyType.SuspendLayout();
            panelGK_Prizm10.SuspendLayout();
            panelGK_Prizm12.SuspendLayout();
            panelGK_Prizm140.SuspendLayout();
            panelGK_Prizm120.SuspendLayout();
            panelGK_Prizm50.SuspendLayout();
            panelGK_Prizm22.SuspendLayout();
            panelGK_PrizmHIO_05.SuspendLayout();
            panelGK_Prizm720.SuspendLayout();
            panelGK_Prizm760nk.SuspendLayout();
            SuspendLayout();
            // 
            // rbtnTasksList_NextHistoricalAlarm
            // 
            rbtnTasksList_NextHistoricalAlarm.AutoSize = true;
            rbtnTasksList_NextHistoricalAlarm.Location = new Point(15, 803);
            rbtnTasksList_NextHistoricalAlarm.Name = "rbtnTasksList_NextHistoricalAlarm";
            rbtnTasksList_NextHistoricalAlarm.Size = new Size(122, 17);
            rbtnTasksList_NextHistoricalAlarm.TabIndex = 169;
            rbtnTasksList_NextHistoricalAlarm.Text = "Next Historical Alarm";
            rbtnTasksList_NextHistoricalAlarm.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_RefreshAllTrends
            // 
            rbtnTasksList_RefreshAllTrends.AutoSize = true;
            rbtnTasksList_RefreshAllTrends.Location = new Point(15, 825);
            rbtnTasksList_RefreshAllTrends.Name = "rbtnTasksList_RefreshAllTrends";
            rbtnTasksList_RefreshAllTrends.Size = new Size(112, 17);
            rbtnTasksList_RefreshAllTrends.TabIndex = 168;
            rbtnTasksList_RefreshAllTrends.Text = "Refresh All Trends";
            rbtnTasksList_RefreshAllTrends.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_StartLoggerofGroup
            // 
            rbtnTasksList_StartLoggerofGroup.AutoSize = true;
            rbtnTasksList_StartLoggerofGroup.Enabled = false;
            rbtnTasksList_StartLoggerofGroup.Location = new Point(15, 891);
            rbtnTasksList_StartLoggerofGroup.Name = "rbtnTasksList_StartLoggerofGroup";
            rbtnTasksList_StartLoggerofGroup.Size = new Size(127, 17);
            rbtnTasksList_StartLoggerofGroup.TabIndex = 167;
            rbtnTasksList_StartLoggerofGroup.Text = "Start Logger of Group";
            rbtnTasksList_StartLoggerofGroup.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_StopLoggerofGroup
            // 
            rbtnTasksList_StopLoggerofGroup.AutoSize = true;
            rbtnTasksList_StopLoggerofGroup.Enabled = false;
            rbtnTasksList_StopLoggerofGroup.Location = new Point(15, 913);
            rbtnTasksList_StopLoggerofGroup.Name = "rbtnTasksList_StopLoggerofGroup";
            rbtnTasksList_StopLoggerofGroup.Size = new Size(127, 17);
            rbtnTasksList_StopLoggerofGroup.TabIndex = 166;
            rbtnTasksList_StopLoggerofGroup.Text = "Stop Logger of Group";
            rbtnTasksList_StopLoggerofGroup.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_StopLoggerforAllGroups
            // 
            rbtnTasksList_StopLoggerforAllGroups.AutoSize = true;
            rbtnTasksList_StopLoggerforAllGroups.Enabled = false;
            rbtnTasksList_StopLoggerforAllGroups.Location = new Point(15, 869);
            rbtnTasksList_StopLoggerforAllGroups.Name = "rbtnTasksList_StopLoggerforAllGroups";
            rbtnTasksList_StopLoggerforAllGroups.Size = new Size(149, 17);
            rbtnTasksList_StopLoggerforAllGroups.TabIndex = 165;
            rbtnTasksList_StopLoggerforAllGroups.Text = "Stop Logger for All Groups";
            rbtnTasksList_StopLoggerforAllGroups.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_StartLoggerforAllGroups
            // 
            rbtnTasksList_StartLoggerforAllGroups.AutoSize = true;
            rbtnTasksList_StartLoggerforAllGroups.Enabled = false;
            rbtnTasksList_StartLoggerforAllGroups.Location = new Point(15, 847);
            rbtnTasksList_StartLoggerforAllGroups.Name = "rbtnTasksList_StartLoggerforAllGroups";
            rbtnTasksList_StartLoggerforAllGroups.Size = new Size(149, 17);
            rbtnTasksList_StartLoggerforAllGroups.TabIndex = 164;
            rbtnTasksList_StartLoggerforAllGroups.Text = "Start Logger for All Groups";
            rbtnTasksList_StartLoggerforAllGroups.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_EditBitOn
            // 
            rbtnTasksList_EditBitOn.AutoSize = true;
            rbtnTasksList_EditBitOn.Location = new Point(15, 649);
            rbtnTasksList_EditBitOn.Name = "rbtnTasksList_EditBitOn";
            rbtnTasksList_EditBitOn.Size = new Size(75, 17);
            rbtnTasksList_EditBitOn.TabIndex = 55;
            rbtnTasksList_EditBitOn.Text = "Edit Bit On";
            rbtnTasksList_EditBitOn.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_EditBitOff
            // 
            rbtnTasksList_EditBitOff.AutoSize = true;
            rbtnTasksList_EditBitOff.Location = new Point(15, 671);
            rbtnTasksList_EditBitOff.Name = "rbtnTasksList_EditBitOff";
            rbtnTasksList_EditBitOff.Size = new Size(75, 17);
            rbtnTasksList_EditBitOff.TabIndex = 54;
            rbtnTasksList_EditBitOff.Text = "Edit Bit Off";
            rbtnTasksList_EditBitOff.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_AcknowledgeAlarm
            // 
            rbtnTasksList_AcknowledgeAlarm.AutoSize = true;
            rbtnTasksList_AcknowledgeAlarm.Location = new Point(15, 693);
            rbtnTasksList_AcknowledgeAlarm.Name = "rbtnTasksList_AcknowledgeAlarm";
            rbtnTasksList_AcknowledgeAlarm.Size = new Size(119, 17);
            rbtnTasksList_AcknowledgeAlarm.TabIndex = 50;
            rbtnTasksList_AcknowledgeAlarm.Text = "Acknowledge Alarm";
            rbtnTasksList_AcknowledgeAlarm.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_NumericKeyF
            // 
            rbtnTasksList_NumericKeyF.AutoSize = true;
            rbtnTasksList_NumericKeyF.Location = new Point(14, 627);
            rbtnTasksList_NumericKeyF.Name = "rbtnTasksList_NumericKeyF";
            rbtnTasksList_NumericKeyF.Size = new Size(94, 17);
            rbtnTasksList_NumericKeyF.TabIndex = 49;
            rbtnTasksList_NumericKeyF.Text = "Numeric Key F";
            rbtnTasksList_NumericKeyF.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_NumericKey9
            // 
            rbtnTasksList_NumericKey9.AutoSize = true;
            rbtnTasksList_NumericKey9.Location = new Point(13, 495);
            rbtnTasksList_NumericKey9.Name = "rbtnTasksList_NumericKey9";
            rbtnTasksList_NumericKey9.Size = new Size(94, 17);
            rbtnTasksList_NumericKey9.TabIndex = 48;
            rbtnTasksList_NumericKey9.Text = "Numeric Key 9";
            rbtnTasksList_NumericKey9.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_NumericKeyA
            // 
            rbtnTasksList_NumericKeyA.AutoSize = true;
            rbtnTasksList_NumericKeyA.Location = new Point(13, 517);
            rbtnTasksList_NumericKeyA.Name = "rbtnTasksList_NumericKeyA";
            rbtnTasksList_NumericKeyA.Size = new Size(95, 17);
            rbtnTasksList_NumericKeyA.TabIndex = 47;
            rbtnTasksList_NumericKeyA.Text = "Numeric Key A";
            rbtnTasksList_NumericKeyA.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_NumericKeyD
            // 
            rbtnTasksList_NumericKeyD.AutoSize = true;
            rbtnTasksList_NumericKeyD.Location = new Point(13, 583);
            rbtnTasksList_NumericKeyD.Name = "rbtnTasksList_NumericKeyD";
            rbtnTasksList_NumericKeyD.Size = new Size(96, 17);
            rbtnTasksList_NumericKeyD.TabIndex = 46;
            rbtnTasksList_NumericKeyD.Text = "Numeric Key D";
            rbtnTasksList_NumericKeyD.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_NumericKeyE
            // 
            rbtnTasksList_NumericKeyE.AutoSize = true;
            rbtnTasksList_NumericKeyE.Location = new Point(13, 605);
            rbtnTasksList_NumericKeyE.Name = "rbtnTasksList_NumericKeyE";
            rbtnTasksList_NumericKeyE.Size = new Size(95, 17);
            rbtnTasksList_NumericKeyE.TabIndex = 45;
            rbtnTasksList_NumericKeyE.Text = "Numeric Key E";
            rbtnTasksList_NumericKeyE.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_NumericKeyC
            // 
            rbtnTasksList_NumericKeyC.AutoSize = true;
            rbtnTasksList_NumericKeyC.Location = new Point(13, 561);
            rbtnTasksList_NumericKeyC.Name = "rbtnTasksList_NumericKeyC";
            rbtnTasksList_NumericKeyC.Size = new Size(95, 17);
            rbtnTasksList_NumericKeyC.TabIndex = 44;
            rbtnTasksList_NumericKeyC.Text = "Numeric Key C";
            rbtnTasksList_NumericKeyC.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_NumericKeyB
            // 
            rbtnTasksList_NumericKeyB.AutoSize = true;
            rbtnTasksList_NumericKeyB.Location = new Point(13, 539);
            rbtnTasksList_NumericKeyB.Name = "rbtnTasksList_NumericKeyB";
            rbtnTasksList_NumericKeyB.Size = new Size(95, 17);
            rbtnTasksList_NumericKeyB.TabIndex = 43;
            rbtnTasksList_NumericKeyB.Text = "Numeric Key B";
            rbtnTasksList_NumericKeyB.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_NumericKey8
            // 
            rbtnTasksList_NumericKey8.AutoSize = true;
            rbtnTasksList_NumericKey8.Location = new Point(12, 473);
            rbtnTasksList_NumericKey8.Name = "rbtnTasksList_NumericKey8";
            rbtnTasksList_NumericKey8.Size = new Size(94, 17);
            rbtnTasksList_NumericKey8.TabIndex = 42;
            rbtnTasksList_NumericKey8.Text = "Numeric Key 8";
            rbtnTasksList_NumericKey8.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_NumericKey2
            // 
            rbtnTasksList_NumericKey2.AutoSize = true;
            rbtnTasksList_NumericKey2.Location = new Point(13, 341);
            rbtnTasksList_NumericKey2.Name = "rbtnTasksList_NumericKey2";
            rbtnTasksList_NumericKey2.Size = new Size(94, 17);
            rbtnTasksList_NumericKey2.TabIndex = 41;
            rbtnTasksList_NumericKey2.Text = "Numeric Key 2";
            rbtnTasksList_NumericKey2.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_NumericKey3
            // 
            rbtnTasksList_NumericKey3.AutoSize = true;
            rbtnTasksList_NumericKey3.Location = new Point(13, 363);
            rbtnTasksList_NumericKey3.Name = "rbtnTasksList_NumericKey3";
            rbtnTasksList_NumericKey3.Size = new Size(94, 17);
            rbtnTasksList_NumericKey3.TabIndex = 40;
            rbtnTasksList_NumericKey3.Text = "Numeric Key 3";
            rbtnTasksList_NumericKey3.UseVisualStyleBackColor = true;
            // 
            // nudTasksList_StopLoggerOfGroup
            // 
            nudTasksList_StopLoggerOfGroup.Enabled = false;
            nudTasksList_StopLoggerOfGroup.Location = new Point(171, 913);
            nudTasksList_StopLoggerOfGroup.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            nudTasksList_StopLoggerOfGroup.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTasksList_StopLoggerOfGroup.Name = "nudTasksList_StopLoggerOfGroup";
            nudTasksList_StopLoggerOfGroup.Size = new Size(39, 20);
            nudTasksList_StopLoggerOfGroup.TabIndex = 177;
            nudTasksList_StopLoggerOfGroup.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudTasksList_StartLoggerOfGroup
            // 
            nudTasksList_StartLoggerOfGroup.Enabled = false;
            nudTasksList_StartLoggerOfGroup.Location = new Point(171, 891);
            nudTasksList_StartLoggerOfGroup.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            nudTasksList_StartLoggerOfGroup.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTasksList_StartLoggerOfGroup.Name = "nudTasksList_StartLoggerOfGroup";
            nudTasksList_StartLoggerOfGroup.Size = new Size(39, 20);
            nudTasksList_StartLoggerOfGroup.TabIndex = 176;
            nudTasksList_StartLoggerOfGroup.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // cmbTasksList_TagB
            // 
            cmbTasksList_TagB.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTasksList_TagB.ItemHeight = 13;
            cmbTasksList_TagB.Location = new Point(91, 111);
            cmbTasksList_TagB.Name = "cmbTasksList_TagB";
            cmbTasksList_TagB.Size = new Size(174, 21);
            cmbTasksList_TagB.TabIndex = 9;
            // 
            // lblTasksList_TagOperation
            // 
            lblTasksList_TagOperation.FlatStyle = FlatStyle.System;
            lblTasksList_TagOperation.ImeMode = ImeMode.NoControl;
            lblTasksList_TagOperation.Location = new Point(137, 206);
            lblTasksList_TagOperation.Name = "lblTasksList_TagOperation";
            lblTasksList_TagOperation.Size = new Size(128, 16);
            lblTasksList_TagOperation.TabIndex = 7;
            lblTasksList_TagOperation.Text = "Tag A = Tag A + Tag B";
            lblTasksList_TagOperation.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // rbtnTasksList_PreviousHistoricalAlarm
            // 
            rbtnTasksList_PreviousHistoricalAlarm.AutoSize = true;
            rbtnTasksList_PreviousHistoricalAlarm.Location = new Point(14, 781);
            rbtnTasksList_PreviousHistoricalAlarm.Name = "rbtnTasksList_PreviousHistoricalAlarm";
            rbtnTasksList_PreviousHistoricalAlarm.Size = new Size(141, 17);
            rbtnTasksList_PreviousHistoricalAlarm.TabIndex = 175;
            rbtnTasksList_PreviousHistoricalAlarm.Text = "Previous Historical Alarm";
            rbtnTasksList_PreviousHistoricalAlarm.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_PreviousAlarm
            // 
            rbtnTasksList_PreviousAlarm.AutoSize = true;
            rbtnTasksList_PreviousAlarm.Location = new Point(15, 737);
            rbtnTasksList_PreviousAlarm.Name = "rbtnTasksList_PreviousAlarm";
            rbtnTasksList_PreviousAlarm.Size = new Size(95, 17);
            rbtnTasksList_PreviousAlarm.TabIndex = 174;
            rbtnTasksList_PreviousAlarm.Text = "Previous Alarm";
            rbtnTasksList_PreviousAlarm.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_NextAlarm
            // 
            rbtnTasksList_NextAlarm.AutoSize = true;
            rbtnTasksList_NextAlarm.Location = new Point(15, 759);
            rbtnTasksList_NextAlarm.Name = "rbtnTasksList_NextAlarm";
            rbtnTasksList_NextAlarm.Size = new Size(76, 17);
            rbtnTasksList_NextAlarm.TabIndex = 173;
            rbtnTasksList_NextAlarm.Text = "Next Alarm";
            rbtnTasksList_NextAlarm.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_AcknowledgeAllAlarms
            // 
            rbtnTasksList_AcknowledgeAllAlarms.AutoSize = true;
            rbtnTasksList_AcknowledgeAllAlarms.Location = new Point(15, 715);
            rbtnTasksList_AcknowledgeAllAlarms.Name = "rbtnTasksList_AcknowledgeAllAlarms";
            rbtnTasksList_AcknowledgeAllAlarms.Size = new Size(138, 17);
            rbtnTasksList_AcknowledgeAllAlarms.TabIndex = 172;
            rbtnTasksList_AcknowledgeAllAlarms.Text = "Acknowledge All Alarms";
            rbtnTasksList_AcknowledgeAllAlarms.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_ClearHistoricalAlarmMemory
            // 
            rbtnTasksList_ClearHistoricalAlarmMemory.AutoSize = true;
            rbtnTasksList_ClearHistoricalAlarmMemory.Location = new Point(15, 957);
            rbtnTasksList_ClearHistoricalAlarmMemory.Name = "rbtnTasksList_ClearHistoricalAlarmMemory";
            rbtnTasksList_ClearHistoricalAlarmMemory.Size = new Size(164, 17);
            rbtnTasksList_ClearHistoricalAlarmMemory.TabIndex = 171;
            rbtnTasksList_ClearHistoricalAlarmMemory.Text = "Clear Historical Alarm Memory";
            rbtnTasksList_ClearHistoricalAlarmMemory.UseVisualStyleBackColor = true;
            // 
            // gbxTaskList_KeysSpecificTasks
            // 
            gbxTaskList_KeysSpecificTasks.Controls.Add(panelTasksList_KeysSpecificTasks);
            gbxTaskList_KeysSpecificTasks.FlatStyle = FlatStyle.System;
            gbxTaskList_KeysSpecificTasks.Location = new Point(15, 82);
            gbxTaskList_KeysSpecificTasks.Name = "gbxTaskList_KeysSpecificTasks";
            gbxTaskList_KeysSpecificTasks.Size = new Size(279, 244);
            gbxTaskList_KeysSpecificTasks.TabIndex = 160;
            gbxTaskList_KeysSpecificTasks.TabStop = false;
            gbxTaskList_KeysSpecificTasks.Text = "Keys' Specific Tasks";
            // 
            // panelTasksList_KeysSpecificTasks
            // 
            panelTasksList_KeysSpecificTasks.AutoScroll = true;
            panelTasksList_KeysSpecificTasks.BackColor = SystemColors.ButtonHighlight;
            panelTasksList_KeysSpecificTasks.BorderStyle = BorderStyle.FixedSingle;
            panelTasksList_KeysSpecificTasks.Controls.Add(nudTasksList_StopLoggerOfGroup);
            panelTasksList_KeysSpecificTasks.Controls.Add(nudTasksList_StartLoggerOfGroup);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_PreviousHistoricalAlarm);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_PreviousAlarm);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NextAlarm);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_AcknowledgeAllAlarms);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_ClearHistoricalAlarmMemory);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_ClearLogMemory);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NextHistoricalAlarm);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_RefreshAllTrends);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_StartLoggerofGroup);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_StopLoggerofGroup);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_StopLoggerforAllGroups);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_StartLoggerforAllGroups);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_EditBitOn);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_EditBitOff);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_AcknowledgeAlarm);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NumericKeyF);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NumericKey9);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NumericKeyA);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NumericKeyD);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NumericKeyE);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NumericKeyC);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NumericKeyB);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NumericKey8);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NumericKey2);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NumericKey3);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NumericKey6);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NumericKey7);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NumericKey5);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NumericKey4);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NumericKey1);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_SignKeyAndZero);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_NumericKey0);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_SignKey);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_MoveCursortoRight);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_ShiftValueToLeft);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_MoveCursortoLeft);
            panelTasksList_KeysSpecificTasks.Controls.Add(rbtnTasksList_DecreaseDigitby1);
            panelTasksList_KeysSpecificTasks.Controls.Add(rBtnTasksList_CancelDataEntry);
            panelTasksList_KeysSpecificTasks.Controls.Add(rBtnTasksList_AcceptDataEntry);
            panelTasksList_KeysSpecificTasks.Controls.Add(rBtnTasksList_DecreaseValueby1);
            panelTasksList_KeysSpecificTasks.Controls.Add(rBtnTasksList_IncreaseDigitby1);
            panelTasksList_KeysSpecificTasks.Controls.Add(rBtnTasksList_IncreaseValueby1);
            panelTasksList_KeysSpecificTasks.Controls.Add(rBtnTasksList_SwitchToNextDataEntry);
            panelTasksList_KeysSpecificTasks.Controls.Add(rBtnTasksList_ClearDataEntry);
            panelTasksList_KeysSpecificTasks.Location = new Point(14, 22);
            panelTasksList_KeysSpecificTasks.Name = "panelTasksList_KeysSpecificTasks";
            panelTasksList_KeysSpecificTasks.Size = new Size(250, 210);
            panelTasksList_KeysSpecificTasks.TabIndex = 158;
            // 
            // rbtnTasksList_ClearLogMemory
            // 
            rbtnTasksList_ClearLogMemory.AutoSize = true;
            rbtnTasksList_ClearLogMemory.Enabled = false;
            rbtnTasksList_ClearLogMemory.Location = new Point(14, 935);
            rbtnTasksList_ClearLogMemory.Name = "rbtnTasksList_ClearLogMemory";
            rbtnTasksList_ClearLogMemory.Size = new Size(110, 17);
            rbtnTasksList_ClearLogMemory.TabIndex = 170;
            rbtnTasksList_ClearLogMemory.Text = "Clear Log Memory";
            rbtnTasksList_ClearLogMemory.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_NumericKey6
            // 
            rbtnTasksList_NumericKey6.AutoSize = true;
            rbtnTasksList_NumericKey6.Location = new Point(13, 429);
            rbtnTasksList_NumericKey6.Name = "rbtnTasksList_NumericKey6";
            rbtnTasksList_NumericKey6.Size = new Size(94, 17);
            rbtnTasksList_NumericKey6.TabIndex = 39;
            rbtnTasksList_NumericKey6.Text = "Numeric Key 6";
            rbtnTasksList_NumericKey6.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_NumericKey7
            // 
            rbtnTasksList_NumericKey7.AutoSize = true;
            rbtnTasksList_NumericKey7.Location = new Point(13, 451);
            rbtnTasksList_NumericKey7.Name = "rbtnTasksList_NumericKey7";
            rbtnTasksList_NumericKey7.Size = new Size(94, 17);
            rbtnTasksList_NumericKey7.TabIndex = 38;
            rbtnTasksList_NumericKey7.Text = "Numeric Key 7";
            rbtnTasksList_NumericKey7.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_NumericKey5
            // 
            rbtnTasksList_NumericKey5.AutoSize = true;
            rbtnTasksList_NumericKey5.Location = new Point(13, 407);
            rbtnTasksList_NumericKey5.Name = "rbtnTasksList_NumericKey5";
            rbtnTasksList_NumericKey5.Size = new Size(94, 17);
            rbtnTasksList_NumericKey5.TabIndex = 37;
            rbtnTasksList_NumericKey5.Text = "Numeric Key 5";
            rbtnTasksList_NumericKey5.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_NumericKey4
            // 
            rbtnTasksList_NumericKey4.AutoSize = true;
            rbtnTasksList_NumericKey4.Location = new Point(13, 385);
            rbtnTasksList_NumericKey4.Name = "rbtnTasksList_NumericKey4";
            rbtnTasksList_NumericKey4.Size = new Size(94, 17);
            rbtnTasksList_NumericKey4.TabIndex = 36;
            rbtnTasksList_NumericKey4.Text = "Numeric Key 4";
            rbtnTasksList_NumericKey4.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_NumericKey1
            // 
            rbtnTasksList_NumericKey1.AutoSize = true;
            rbtnTasksList_NumericKey1.Location = new Point(12, 319);
            rbtnTasksList_NumericKey1.Name = "rbtnTasksList_NumericKey1";
            rbtnTasksList_NumericKey1.Size = new Size(94, 17);
            rbtnTasksList_NumericKey1.TabIndex = 35;
            rbtnTasksList_NumericKey1.Text = "Numeric Key 1";
            rbtnTasksList_NumericKey1.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_SignKeyAndZero
            // 
            rbtnTasksList_SignKeyAndZero.AutoSize = true;
            rbtnTasksList_SignKeyAndZero.Location = new Point(13, 275);
            rbtnTasksList_SignKeyAndZero.Name = "rbtnTasksList_SignKeyAndZero";
            rbtnTasksList_SignKeyAndZero.Size = new Size(132, 17);
            rbtnTasksList_SignKeyAndZero.TabIndex = 34;
            rbtnTasksList_SignKeyAndZero.Text = "Sign Key ( + / - ) and 0";
            rbtnTasksList_SignKeyAndZero.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_NumericKey0
            // 
            rbtnTasksList_NumericKey0.AutoSize = true;
            rbtnTasksList_NumericKey0.Location = new Point(13, 297);
            rbtnTasksList_NumericKey0.Name = "rbtnTasksList_NumericKey0";
            rbtnTasksList_NumericKey0.Size = new Size(94, 17);
            rbtnTasksList_NumericKey0.TabIndex = 33;
            rbtnTasksList_NumericKey0.Text = "Numeric Key 0";
            rbtnTasksList_NumericKey0.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_SignKey
            // 
            rbtnTasksList_SignKey.AutoSize = true;
            rbtnTasksList_SignKey.Location = new Point(13, 253);
            rbtnTasksList_SignKey.Name = "rbtnTasksList_SignKey";
            rbtnTasksList_SignKey.Size = new Size(102, 17);
            rbtnTasksList_SignKey.TabIndex = 32;
            rbtnTasksList_SignKey.Text = "Sign Key ( + / - )";
            rbtnTasksList_SignKey.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_MoveCursortoRight
            // 
            rbtnTasksList_MoveCursortoRight.AutoSize = true;
            rbtnTasksList_MoveCursortoRight.Location = new Point(13, 231);
            rbtnTasksList_MoveCursortoRight.Name = "rbtnTasksList_MoveCursortoRight";
            rbtnTasksList_MoveCursortoRight.Size = new Size(125, 17);
            rbtnTasksList_MoveCursortoRight.TabIndex = 31;
            rbtnTasksList_MoveCursortoRight.Text = "Move Cursor to Right";
            rbtnTasksList_MoveCursortoRight.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_ShiftValueToLeft
            // 
            rbtnTasksList_ShiftValueToLeft.AutoSize = true;
            rbtnTasksList_ShiftValueToLeft.Location = new Point(13, 187);
            rbtnTasksList_ShiftValueToLeft.Name = "rbtnTasksList_ShiftValueToLeft";
            rbtnTasksList_ShiftValueToLeft.Size = new Size(113, 17);
            rbtnTasksList_ShiftValueToLeft.TabIndex = 26;
            rbtnTasksList_ShiftValueToLeft.Text = "Shift Value To Left";
            rbtnTasksList_ShiftValueToLeft.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_MoveCursortoLeft
            // 
            rbtnTasksList_MoveCursortoLeft.AutoSize = true;
            rbtnTasksList_MoveCursortoLeft.Location = new Point(13, 209);
            rbtnTasksList_MoveCursortoLeft.Name = "rbtnTasksList_MoveCursortoLeft";
            rbtnTasksList_MoveCursortoLeft.Size = new Size(118, 17);
            rbtnTasksList_MoveCursortoLeft.TabIndex = 25;
            rbtnTasksList_MoveCursortoLeft.Text = "Move Cursor to Left";
            rbtnTasksList_MoveCursortoLeft.UseVisualStyleBackColor = true;
            // 
            // rbtnTasksList_DecreaseDigitby1
            // 
            rbtnTasksList_DecreaseDigitby1.AutoSize = true;
            rbtnTasksList_DecreaseDigitby1.Location = new Point(12, 165);
            rbtnTasksList_DecreaseDigitby1.Name = "rbtnTasksList_DecreaseDigitby1";
            rbtnTasksList_DecreaseDigitby1.Size = new Size(118, 17);
            rbtnTasksList_DecreaseDigitby1.TabIndex = 24;
            rbtnTasksList_DecreaseDigitby1.Text = "Decrease Digit by 1";
            rbtnTasksList_DecreaseDigitby1.UseVisualStyleBackColor = true;
            // 
            // rBtnTasksList_CancelDataEntry
            // 
            rBtnTasksList_CancelDataEntry.AutoSize = true;
            rBtnTasksList_CancelDataEntry.Location = new Point(13, 33);
            rBtnTasksList_CancelDataEntry.Name = "rBtnTasksList_CancelDataEntry";
            rBtnTasksList_CancelDataEntry.Size = new Size(111, 17);
            rBtnTasksList_CancelDataEntry.TabIndex = 23;
            rBtnTasksList_CancelDataEntry.Text = "Cancel Data Entry";
            rBtnTasksList_CancelDataEntry.UseVisualStyleBackColor = true;
            // 
            // rBtnTasksList_AcceptDataEntry
            // 
            rBtnTasksList_AcceptDataEntry.AutoSize = true;
            rBtnTasksList_AcceptDataEntry.Location = new Point(13, 55);
            rBtnTasksList_AcceptDataEntry.Name = "rBtnTasksList_AcceptDataEntry";
            rBtnTasksList_AcceptDataEntry.Size = new Size(112, 17);
            rBtnTasksList_AcceptDataEntry.TabIndex = 22;
            rBtnTasksList_AcceptDataEntry.Text = "Accept Data Entry";
            rBtnTasksList_AcceptDataEntry.UseVisualStyleBackColor = true;
            // 
            // rBtnTasksList_DecreaseValueby1
            // 
            rBtnTasksList_DecreaseValueby1.AutoSize = true;
            rBtnTasksList_DecreaseValueby1.Location = new Point(13, 121);
            rBtnTasksList_DecreaseValueby1.Name = "rBtnTasksList_DecreaseValueby1";
            rBtnTasksList_DecreaseValueby1.Size = new Size(124, 17);
            rBtnTasksList_DecreaseValueby1.TabIndex = 21;
            rBtnTasksList_DecreaseValueby1.Text = "Decrease Value by 1";
            rBtnTasksList_DecreaseValueby1.UseVisualStyleBackColor = true;
            // 
            // rBtnTasksList_IncreaseDigitby1
            // 
            rBtnTasksList_IncreaseDigitby1.AutoSize = true;
            rBtnTasksList_IncreaseDigitby1.Location = new Point(13, 143);
            rBtnTasksList_IncreaseDigitby1.Name = "rBtnTasksList_IncreaseDigitby1";
            rBtnTasksList_IncreaseDigitby1.Size = new Size(113, 17);
            rBtnTasksList_IncreaseDigitby1.TabIndex = 20;
            rBtnTasksList_IncreaseDigitby1.Text = "Increase Digit by 1";
            rBtnTasksList_IncreaseDigitby1.UseVisualStyleBackColor = true;
            // 
            // rBtnTasksList_IncreaseValueby1
            // 
            rBtnTasksList_IncreaseValueby1.AutoSize = true;
            rBtnTasksList_IncreaseValueby1.Location = new Point(13, 99);
            rBtnTasksList_IncreaseValueby1.Name = "rBtnTasksList_IncreaseValueby1";
            rBtnTasksList_IncreaseValueby1.Size = new Size(119, 17);
            rBtnTasksList_IncreaseValueby1.TabIndex = 19;
            rBtnTasksList_IncreaseValueby1.Text = "Increase Value by 1";
            rBtnTasksList_IncreaseValueby1.UseVisualStyleBackColor = true;
            // 
            // rBtnTasksList_SwitchToNextDataEntry
            // 
            rBtnTasksList_SwitchToNextDataEntry.AutoSize = true;
            rBtnTasksList_SwitchToNextDataEntry.Location = new Point(13, 77);
            rBtnTasksList_SwitchToNextDataEntry.Name = "rBtnTasksList_SwitchToNextDataEntry";
            rBtnTasksList_SwitchToNextDataEntry.Size = new Size(147, 17);
            rBtnTasksList_SwitchToNextDataEntry.TabIndex = 18;
            rBtnTasksList_SwitchToNextDataEntry.Text = "Switch to Next Data Entry";
            rBtnTasksList_SwitchToNextDataEntry.UseVisualStyleBackColor = true;
            // 
            // rBtnTasksList_ClearDataEntry
            // 
            rBtnTasksList_ClearDataEntry.AutoSize = true;
            rBtnTasksList_ClearDataEntry.Checked = true;
            rBtnTasksList_ClearDataEntry.Location = new Point(12, 11);
            rBtnTasksList_ClearDataEntry.Name = "rBtnTasksList_ClearDataEntry";
            rBtnTasksList_ClearDataEntry.Size = new Size(105, 17);
            rBtnTasksList_ClearDataEntry.TabIndex = 17;
            rBtnTasksList_ClearDataEntry.TabStop = true;
            rBtnTasksList_ClearDataEntry.Text = "Clear Data Entry ";
            rBtnTasksList_ClearDataEntry.UseVisualStyleBackColor = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
