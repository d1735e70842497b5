/*
 * Creates the local keys dialog's controls, nests them in group boxes and panels, and wires their
 * events to the class's handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenInformation
{
    /// <summary>
    /// Controls of the local keys dialog: the key panel of the operator panel, the key type choice,
    /// the press/pressed/released task lists and the settings panels of each task type, laid out
    /// as in the Global Keys dialog that shares these controls.
    /// </summary>
    public partial class LocalKeys
    {
        /// <summary>
        /// Layout stays suspended until all controls are set; panelGK_Prizm140 keeps its later
        /// Location and Size values.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnGK_DownKey = new System.Windows.Forms.Button();
            this.btnGK_EntKey = new System.Windows.Forms.Button();
            this.btnGK_EscKey = new System.Windows.Forms.Button();
            this.btnGK_F1Key = new System.Windows.Forms.Button();
            this.btnGK_F2Key = new System.Windows.Forms.Button();
            this.btnGK_F3Key = new System.Windows.Forms.Button();
            this.btnGK_F4Key = new System.Windows.Forms.Button();
            this.btnGK_Key0 = new System.Windows.Forms.Button();
            this.btnGK_Key1 = new System.Windows.Forms.Button();
            this.btnGK_Key2 = new System.Windows.Forms.Button();
            this.btnGK_Key3 = new System.Windows.Forms.Button();
            this.btnGK_Key4 = new System.Windows.Forms.Button();
            this.btnGK_Key5 = new System.Windows.Forms.Button();
            this.btnGK_Key6 = new System.Windows.Forms.Button();
            this.btnGK_Key7 = new System.Windows.Forms.Button();
            this.btnGK_Key8 = new System.Windows.Forms.Button();
            this.btnGK_Key9 = new System.Windows.Forms.Button();
            this.btnGK_UpKey = new System.Windows.Forms.Button();
            this.btnTasksList_AddTask = new System.Windows.Forms.Button();
            this.btnTasksList_Cancel = new System.Windows.Forms.Button();
            this.btnTasksList_EditTask = new System.Windows.Forms.Button();
            this.btnTasksList_Help = new System.Windows.Forms.Button();
            this.btnTasksList_OK = new System.Windows.Forms.Button();
            this.btnTasksList_PressDelete = new System.Windows.Forms.Button();
            this.btnTasksList_PressDown = new System.Windows.Forms.Button();
            this.btnTasksList_PressUp = new System.Windows.Forms.Button();
            this.btnTasksList_PressedDelete = new System.Windows.Forms.Button();
            this.btnTasksList_PressedDown = new System.Windows.Forms.Button();
            this.btnTasksList_PressedUp = new System.Windows.Forms.Button();
            this.btnTasksList_RegOperTagBrowser = new System.Windows.Forms.Button();
            this.btnTasksList_ReleasedDelete = new System.Windows.Forms.Button();
            this.btnTasksList_ReleasedDown = new System.Windows.Forms.Button();
            this.btnTasksList_ReleasedUp = new System.Windows.Forms.Button();
            this.btnTasksList_TagOperBitOperTagBrowser = new System.Windows.Forms.Button();
            this.btnTasksList_TagOperTagBrowser = new System.Windows.Forms.Button();
            this.cmbTasksList_BitOperTag = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_CopyBlockTagA = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_CopyBlockTagB = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_NumberType = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_ScreenName = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_ScreenNumber = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_SelectTask = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_Tag = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_TagA = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_TagB = new System.Windows.Forms.ComboBox();
            this.gbxGK_KeyType = new System.Windows.Forms.GroupBox();
            this.gbxTaskList_KeysSpecificTasks = new System.Windows.Forms.GroupBox();
            this.gbxTaskList_SetRTC = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_BitOperations = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_CopyBlock = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_GotoTask = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_RegisterOperations = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_SelectTasks = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_SetRTCSelection = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_TagOperations = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_TaskType = new System.Windows.Forms.GroupBox();
            this.lblGK_F1LED = new System.Windows.Forms.Label();
            this.lblGK_F2LED = new System.Windows.Forms.Label();
            this.lblGK_F3LED = new System.Windows.Forms.Label();
            this.lblGK_F4LED = new System.Windows.Forms.Label();
            this.lblTasksList_BitOperTag = new System.Windows.Forms.Label();
            this.lblTasksList_BitOperTagBrowser = new System.Windows.Forms.Label();
            this.lblTasksList_CopyBlockBlockSize = new System.Windows.Forms.Label();
            this.lblTasksList_CopyBlockMaxBlockSize = new System.Windows.Forms.Label();
            this.lblTasksList_CopyBlockTagA = new System.Windows.Forms.Label();
            this.lblTasksList_CopyBlockTagAPrizmPLC = new System.Windows.Forms.Label();
            this.lblTasksList_GotoScrScrNumber = new System.Windows.Forms.Label();
            this.lblTasksList_Number = new System.Windows.Forms.Label();
            this.lblTasksList_NumberVal = new System.Windows.Forms.Label();
            this.lblTasksList_RegOperNumberMaxVal = new System.Windows.Forms.Label();
            this.lblTasksList_RegisterOperation = new System.Windows.Forms.Label();
            this.lblTasksList_RegisterOperationsTagBrowser = new System.Windows.Forms.Label();
            this.lblTasksList_ScreenName = new System.Windows.Forms.Label();
            this.lblTasksList_Tag = new System.Windows.Forms.Label();
            this.lblTasksList_TagA = new System.Windows.Forms.Label();
            this.lblTasksList_TagB = new System.Windows.Forms.Label();
            this.lblTasksList_TagBrowser = new System.Windows.Forms.Label();
            this.lblTasksList_TagOperation = new System.Windows.Forms.Label();
            this.lblTasksList_Type = new System.Windows.Forms.Label();
            this.lblTouchScreenTasksList_ScanTime = new System.Windows.Forms.Label();
            this.lbl_TasksListCopyBlockTagB = new System.Windows.Forms.Label();
            this.lbxTasksList_PressTask = new System.Windows.Forms.ListBox();
            this.lbxTasksList_PressedTask = new System.Windows.Forms.ListBox();
            this.lbxTasksList_ReleasedTask = new System.Windows.Forms.ListBox();
            this.nudTasksList_CopyBlockBlockSize = new System.Windows.Forms.NumericUpDown();
            this.nudTasksList_StartLoggerOfGroup = new System.Windows.Forms.NumericUpDown();
            this.nudTasksList_StopLoggerOfGroup = new System.Windows.Forms.NumericUpDown();
            this.nudTouchScreenTasksList_ScanTime = new System.Windows.Forms.NumericUpDown();
            this.panelGK_DisplayArea = new System.Windows.Forms.Panel();
            this.panelGK_Prizm140 = new System.Windows.Forms.Panel();
            this.panelTasksList_KeysSpecificTasks = new System.Windows.Forms.Panel();
            this.panelTasksList_SetRTC = new System.Windows.Forms.Panel();
            this.rBtnTasksList_AcceptDataEntry = new System.Windows.Forms.RadioButton();
            this.rBtnTasksList_CancelDataEntry = new System.Windows.Forms.RadioButton();
            this.rBtnTasksList_ClearDataEntry = new System.Windows.Forms.RadioButton();
            this.rBtnTasksList_Date = new System.Windows.Forms.RadioButton();
            this.rBtnTasksList_DayOfWeek = new System.Windows.Forms.RadioButton();
            this.rBtnTasksList_DecreaseValueby1 = new System.Windows.Forms.RadioButton();
            this.rBtnTasksList_Hour = new System.Windows.Forms.RadioButton();
            this.rBtnTasksList_IncreaseDigitby1 = new System.Windows.Forms.RadioButton();
            this.rBtnTasksList_IncreaseValueby1 = new System.Windows.Forms.RadioButton();
            this.rBtnTasksList_Minute = new System.Windows.Forms.RadioButton();
            this.rBtnTasksList_Month = new System.Windows.Forms.RadioButton();
            this.rBtnTasksList_Second = new System.Windows.Forms.RadioButton();
            this.rBtnTasksList_SwitchToNextDataEntry = new System.Windows.Forms.RadioButton();
            this.rBtnTasksList_Year = new System.Windows.Forms.RadioButton();
            this.rbtnGK_2SimultaneousKeys = new System.Windows.Forms.RadioButton();
            this.rbtnGK_SingleKey = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_AcknowledgeAlarm = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_AcknowledgeAllAlarms = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_ClearHistoricalAlarmMemory = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_ClearLogMemory = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_DecreaseDigitby1 = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_Decrement = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_EditBitOff = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_EditBitOn = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_Increment = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_MoveCursortoLeft = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_MoveCursortoRight = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NextAlarm = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NextHistoricalAlarm = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NumericKey0 = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NumericKey1 = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NumericKey2 = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NumericKey3 = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NumericKey4 = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NumericKey5 = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NumericKey6 = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NumericKey7 = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NumericKey8 = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NumericKey9 = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NumericKeyA = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NumericKeyB = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NumericKeyC = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NumericKeyD = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NumericKeyE = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_NumericKeyF = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_PressTask = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_PressedTask = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_PreviousAlarm = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_PreviousHistoricalAlarm = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_RefreshAllTrends = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_ReleasedTask = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_ShiftValueToLeft = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_SignKey = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_SignKeyAndZero = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_StartLoggerforAllGroups = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_StartLoggerofGroup = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_StopLoggerforAllGroups = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_StopLoggerofGroup = new System.Windows.Forms.RadioButton();
            this.tbxTasksList_Number = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_CopyBlockBlockSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StartLoggerOfGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StopLoggerOfGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTouchScreenTasksList_ScanTime)).BeginInit();
            this.gbxGK_KeyType.SuspendLayout();
            this.gbxTaskList_KeysSpecificTasks.SuspendLayout();
            this.gbxTaskList_SetRTC.SuspendLayout();
            this.gbxTasksList_BitOperations.SuspendLayout();
            this.gbxTasksList_CopyBlock.SuspendLayout();
            this.gbxTasksList_GotoTask.SuspendLayout();
            this.gbxTasksList_RegisterOperations.SuspendLayout();
            this.gbxTasksList_SelectTasks.SuspendLayout();
            this.gbxTasksList_SetRTCSelection.SuspendLayout();
            this.gbxTasksList_TagOperations.SuspendLayout();
            this.gbxTasksList_TaskType.SuspendLayout();
            this.panelGK_DisplayArea.SuspendLayout();
            this.panelGK_Prizm140.SuspendLayout();
            this.panelTasksList_KeysSpecificTasks.SuspendLayout();
            this.panelTasksList_SetRTC.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGK_DownKey
            // 
            this.btnGK_DownKey.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_DownKey.Location = new System.Drawing.Point(13, 96);
            this.btnGK_DownKey.Size = new System.Drawing.Size(35, 30);
            this.btnGK_DownKey.TabIndex = 17;
            this.btnGK_DownKey.Tag = "22";
            this.btnGK_DownKey.UseVisualStyleBackColor = false;
            this.btnGK_DownKey.Name = "btnGK_DownKey";
            this.btnGK_DownKey.Text = "Down Key";
            this.btnGK_DownKey.Click += new System.EventHandler(this.btnGK_DownKey_Click);
            // 
            // btnGK_EntKey
            // 
            this.btnGK_EntKey.BackColor = SystemColors.ActiveCaption;
            this.btnGK_EntKey.ForeColor = SystemColors.ActiveCaptionText;
            this.btnGK_EntKey.Location = new System.Drawing.Point(365, 141);
            this.btnGK_EntKey.Size = new System.Drawing.Size(35, 30);
            this.btnGK_EntKey.TabIndex = 2;
            this.btnGK_EntKey.Tag = "20";
            this.btnGK_EntKey.Text = "Ent";
            this.btnGK_EntKey.UseVisualStyleBackColor = false;
            this.btnGK_EntKey.Name = "btnGK_EntKey";
            this.btnGK_EntKey.Click += new System.EventHandler(this.btnGK_EntKey_Click);
            // 
            // btnGK_EscKey
            // 
            this.btnGK_EscKey.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_EscKey.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_EscKey.Location = new System.Drawing.Point(283, 141);
            this.btnGK_EscKey.Size = new System.Drawing.Size(35, 30);
            this.btnGK_EscKey.TabIndex = 4;
            this.btnGK_EscKey.Tag = "19";
            this.btnGK_EscKey.Text = "Esc";
            this.btnGK_EscKey.UseVisualStyleBackColor = false;
            this.btnGK_EscKey.Name = "btnGK_EscKey";
            this.btnGK_EscKey.Click += new System.EventHandler(this.btnGK_EscKey_Click);
            // 
            // btnGK_F1Key
            // 
            this.btnGK_F1Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_F1Key.Location = new System.Drawing.Point(71, 141);
            this.btnGK_F1Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_F1Key.TabIndex = 16;
            this.btnGK_F1Key.Tag = "9";
            this.btnGK_F1Key.Text = "F1";
            this.btnGK_F1Key.UseVisualStyleBackColor = false;
            this.btnGK_F1Key.Name = "btnGK_F1Key";
            this.btnGK_F1Key.Click += new System.EventHandler(this.btnGK_F1Key_Click);
            // 
            // btnGK_F2Key
            // 
            this.btnGK_F2Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_F2Key.Location = new System.Drawing.Point(119, 141);
            this.btnGK_F2Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_F2Key.TabIndex = 15;
            this.btnGK_F2Key.Tag = "10";
            this.btnGK_F2Key.Text = "F2";
            this.btnGK_F2Key.UseVisualStyleBackColor = false;
            this.btnGK_F2Key.Name = "btnGK_F2Key";
            this.btnGK_F2Key.Click += new System.EventHandler(this.btnGK_F2Key_Click);
            // 
            // btnGK_F3Key
            // 
            this.btnGK_F3Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_F3Key.Location = new System.Drawing.Point(166, 141);
            this.btnGK_F3Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_F3Key.TabIndex = 14;
            this.btnGK_F3Key.Tag = "11";
            this.btnGK_F3Key.Text = "F3";
            this.btnGK_F3Key.UseVisualStyleBackColor = false;
            this.btnGK_F3Key.Name = "btnGK_F3Key";
            this.btnGK_F3Key.Click += new System.EventHandler(this.btnGK_F3Key_Click);
            // 
            // btnGK_F4Key
            // 
            this.btnGK_F4Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_F4Key.Location = new System.Drawing.Point(212, 141);
            this.btnGK_F4Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_F4Key.TabIndex = 13;
            this.btnGK_F4Key.Tag = "12";
            this.btnGK_F4Key.Text = "F4";
            this.btnGK_F4Key.UseVisualStyleBackColor = false;
            this.btnGK_F4Key.Name = "btnGK_F4Key";
            this.btnGK_F4Key.Click += new System.EventHandler(this.btnGK_F4Key_Click);
            // 
            // btnGK_Key0
            // 
            this.btnGK_Key0.BackColor = SystemColors.ControlDark;
            this.btnGK_Key0.Location = new System.Drawing.Point(324, 141);
            this.btnGK_Key0.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Key0.TabIndex = 3;
            this.btnGK_Key0.Tag = "18";
            this.btnGK_Key0.Text = "0";
            this.btnGK_Key0.UseVisualStyleBackColor = false;
            this.btnGK_Key0.Name = "btnGK_Key0";
            this.btnGK_Key0.Click += new System.EventHandler(this.btnGK_Key0_Click);
            // 
            // btnGK_Key1
            // 
            this.btnGK_Key1.BackColor = SystemColors.ControlDark;
            this.btnGK_Key1.ForeColor = SystemColors.ControlText;
            this.btnGK_Key1.Location = new System.Drawing.Point(283, 21);
            this.btnGK_Key1.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Key1.TabIndex = 1;
            this.btnGK_Key1.Tag = "5";
            this.btnGK_Key1.Text = "1";
            this.btnGK_Key1.UseVisualStyleBackColor = false;
            this.btnGK_Key1.Name = "btnGK_Key1";
            this.btnGK_Key1.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnGK_Key2
            // 
            this.btnGK_Key2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Key2.Location = new System.Drawing.Point(324, 21);
            this.btnGK_Key2.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Key2.TabIndex = 12;
            this.btnGK_Key2.Tag = "6";
            this.btnGK_Key2.Text = "2";
            this.btnGK_Key2.UseVisualStyleBackColor = false;
            this.btnGK_Key2.Name = "btnGK_Key2";
            this.btnGK_Key2.Click += new System.EventHandler(this.btnGK_Key2_Click);
            // 
            // btnGK_Key3
            // 
            this.btnGK_Key3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Key3.Location = new System.Drawing.Point(365, 21);
            this.btnGK_Key3.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Key3.TabIndex = 11;
            this.btnGK_Key3.Tag = "7";
            this.btnGK_Key3.Text = "3";
            this.btnGK_Key3.UseVisualStyleBackColor = false;
            this.btnGK_Key3.Name = "btnGK_Key3";
            this.btnGK_Key3.Click += new System.EventHandler(this.btnGK_Key3_Click);
            // 
            // btnGK_Key4
            // 
            this.btnGK_Key4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Key4.Location = new System.Drawing.Point(283, 60);
            this.btnGK_Key4.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Key4.TabIndex = 10;
            this.btnGK_Key4.Tag = "8";
            this.btnGK_Key4.Text = "4";
            this.btnGK_Key4.UseVisualStyleBackColor = false;
            this.btnGK_Key4.Name = "btnGK_Key4";
            this.btnGK_Key4.Click += new System.EventHandler(this.btnGK_Key4_Click);
            // 
            // btnGK_Key5
            // 
            this.btnGK_Key5.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Key5.Location = new System.Drawing.Point(324, 60);
            this.btnGK_Key5.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Key5.TabIndex = 9;
            this.btnGK_Key5.Tag = "13";
            this.btnGK_Key5.Text = "5";
            this.btnGK_Key5.UseVisualStyleBackColor = false;
            this.btnGK_Key5.Name = "btnGK_Key5";
            this.btnGK_Key5.Click += new System.EventHandler(this.btnGK_Key5_Click);
            // 
            // btnGK_Key6
            // 
            this.btnGK_Key6.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Key6.Location = new System.Drawing.Point(365, 60);
            this.btnGK_Key6.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Key6.TabIndex = 8;
            this.btnGK_Key6.Tag = "14";
            this.btnGK_Key6.Text = "6";
            this.btnGK_Key6.UseVisualStyleBackColor = false;
            this.btnGK_Key6.Name = "btnGK_Key6";
            this.btnGK_Key6.Click += new System.EventHandler(this.btnGK_Key6_Click);
            // 
            // btnGK_Key7
            // 
            this.btnGK_Key7.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Key7.Location = new System.Drawing.Point(283, 99);
            this.btnGK_Key7.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Key7.TabIndex = 7;
            this.btnGK_Key7.Tag = "15";
            this.btnGK_Key7.Text = "7";
            this.btnGK_Key7.UseVisualStyleBackColor = false;
            this.btnGK_Key7.Name = "btnGK_Key7";
            this.btnGK_Key7.Click += new System.EventHandler(this.btnGK_Key7_Click);
            // 
            // btnGK_Key8
            // 
            this.btnGK_Key8.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Key8.Location = new System.Drawing.Point(324, 99);
            this.btnGK_Key8.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Key8.TabIndex = 6;
            this.btnGK_Key8.Tag = "16";
            this.btnGK_Key8.Text = "8";
            this.btnGK_Key8.UseVisualStyleBackColor = false;
            this.btnGK_Key8.Name = "btnGK_Key8";
            this.btnGK_Key8.Click += new System.EventHandler(this.btnGK_Key8_Click);
            // 
            // btnGK_Key9
            // 
            this.btnGK_Key9.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Key9.Location = new System.Drawing.Point(365, 99);
            this.btnGK_Key9.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Key9.TabIndex = 5;
            this.btnGK_Key9.Tag = "17";
            this.btnGK_Key9.Text = "9";
            this.btnGK_Key9.UseVisualStyleBackColor = false;
            this.btnGK_Key9.Name = "btnGK_Key9";
            this.btnGK_Key9.Click += new System.EventHandler(this.btnGK_Key9_Click);
            // 
            // btnGK_UpKey
            // 
            this.btnGK_UpKey.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_UpKey.Location = new System.Drawing.Point(13, 21);
            this.btnGK_UpKey.Size = new System.Drawing.Size(35, 30);
            this.btnGK_UpKey.TabIndex = 18;
            this.btnGK_UpKey.Tag = "21";
            this.btnGK_UpKey.UseVisualStyleBackColor = false;
            this.btnGK_UpKey.Name = "btnGK_UpKey";
            this.btnGK_UpKey.Text = "Up Key";
            this.btnGK_UpKey.Click += new System.EventHandler(this.btnGK_UpKey_Click);
            // 
            // btnTasksList_AddTask
            // 
            this.btnTasksList_AddTask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_AddTask.Location = new System.Drawing.Point(74, 336);
            this.btnTasksList_AddTask.Size = new System.Drawing.Size(75, 23);
            this.btnTasksList_AddTask.TabIndex = 121;
            this.btnTasksList_AddTask.Text = "Add";
            this.btnTasksList_AddTask.UseVisualStyleBackColor = true;
            this.btnTasksList_AddTask.Name = "btnTasksList_AddTask";
            this.btnTasksList_AddTask.Click += new System.EventHandler(this.btnTasksList_AddTask_Click);
            // 
            // btnTasksList_Cancel
            // 
            this.btnTasksList_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTasksList_Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_Cancel.Location = new System.Drawing.Point(437, 593);
            this.btnTasksList_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btnTasksList_Cancel.TabIndex = 166;
            this.btnTasksList_Cancel.Text = "Cancel";
            this.btnTasksList_Cancel.Name = "btnTasksList_Cancel";
            this.btnTasksList_Cancel.Click += new System.EventHandler(this.btnTasksList_Cancel_Click);
            // 
            // btnTasksList_EditTask
            // 
            this.btnTasksList_EditTask.Enabled = false;
            this.btnTasksList_EditTask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_EditTask.Location = new System.Drawing.Point(155, 336);
            this.btnTasksList_EditTask.Size = new System.Drawing.Size(75, 23);
            this.btnTasksList_EditTask.TabIndex = 122;
            this.btnTasksList_EditTask.Text = "Edit";
            this.btnTasksList_EditTask.UseVisualStyleBackColor = true;
            this.btnTasksList_EditTask.Name = "btnTasksList_EditTask";
            this.btnTasksList_EditTask.Click += new System.EventHandler(this.btnTasksList_EditTask_Click);
            // 
            // btnTasksList_Help
            // 
            this.btnTasksList_Help.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTasksList_Help.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_Help.Location = new System.Drawing.Point(518, 593);
            this.btnTasksList_Help.Size = new System.Drawing.Size(75, 23);
            this.btnTasksList_Help.TabIndex = 167;
            this.btnTasksList_Help.Text = "Help";
            this.btnTasksList_Help.Name = "btnTasksList_Help";
            // 
            // btnTasksList_OK
            // 
            this.btnTasksList_OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTasksList_OK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_OK.Location = new System.Drawing.Point(357, 593);
            this.btnTasksList_OK.Size = new System.Drawing.Size(75, 23);
            this.btnTasksList_OK.TabIndex = 168;
            this.btnTasksList_OK.Text = "OK";
            this.btnTasksList_OK.Name = "btnTasksList_OK";
            this.btnTasksList_OK.Click += new System.EventHandler(this.btnTasksList_OK_Click);
            // 
            // btnTasksList_PressDelete
            // 
            this.btnTasksList_PressDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_PressDelete.Location = new System.Drawing.Point(228, 88);
            this.btnTasksList_PressDelete.Size = new System.Drawing.Size(24, 23);
            this.btnTasksList_PressDelete.TabIndex = 136;
            this.btnTasksList_PressDelete.UseVisualStyleBackColor = true;
            this.btnTasksList_PressDelete.Name = "btnTasksList_PressDelete";
            this.btnTasksList_PressDelete.Text = "X";
            this.btnTasksList_PressDelete.Click += new System.EventHandler(this.btnTasksList_PressDelete_Click);
            // 
            // btnTasksList_PressDown
            // 
            this.btnTasksList_PressDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_PressDown.Location = new System.Drawing.Point(228, 65);
            this.btnTasksList_PressDown.Size = new System.Drawing.Size(24, 23);
            this.btnTasksList_PressDown.TabIndex = 137;
            this.btnTasksList_PressDown.UseVisualStyleBackColor = true;
            this.btnTasksList_PressDown.Name = "btnTasksList_PressDown";
            this.btnTasksList_PressDown.Text = "\u2193";
            this.btnTasksList_PressDown.Click += new System.EventHandler(this.btnTasksList_PressDown_Click);
            // 
            // btnTasksList_PressUp
            // 
            this.btnTasksList_PressUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_PressUp.Location = new System.Drawing.Point(228, 42);
            this.btnTasksList_PressUp.Size = new System.Drawing.Size(24, 23);
            this.btnTasksList_PressUp.TabIndex = 135;
            this.btnTasksList_PressUp.UseVisualStyleBackColor = true;
            this.btnTasksList_PressUp.Name = "btnTasksList_PressUp";
            this.btnTasksList_PressUp.Text = "\u2191";
            this.btnTasksList_PressUp.Click += new System.EventHandler(this.btnTasksList_PressUp_Click);
            // 
            // btnTasksList_PressedDelete
            // 
            this.btnTasksList_PressedDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_PressedDelete.Location = new System.Drawing.Point(228, 205);
            this.btnTasksList_PressedDelete.Size = new System.Drawing.Size(24, 22);
            this.btnTasksList_PressedDelete.TabIndex = 146;
            this.btnTasksList_PressedDelete.UseVisualStyleBackColor = true;
            this.btnTasksList_PressedDelete.Name = "btnTasksList_PressedDelete";
            this.btnTasksList_PressedDelete.Text = "X";
            this.btnTasksList_PressedDelete.Click += new System.EventHandler(this.btnTasksList_PressedDelete_Click);
            // 
            // btnTasksList_PressedDown
            // 
            this.btnTasksList_PressedDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_PressedDown.Location = new System.Drawing.Point(228, 182);
            this.btnTasksList_PressedDown.Size = new System.Drawing.Size(24, 22);
            this.btnTasksList_PressedDown.TabIndex = 147;
            this.btnTasksList_PressedDown.UseVisualStyleBackColor = true;
            this.btnTasksList_PressedDown.Name = "btnTasksList_PressedDown";
            this.btnTasksList_PressedDown.Text = "\u2193";
            this.btnTasksList_PressedDown.Click += new System.EventHandler(this.btnTasksList_PressedDown_Click);
            // 
            // btnTasksList_PressedUp
            // 
            this.btnTasksList_PressedUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_PressedUp.Location = new System.Drawing.Point(228, 159);
            this.btnTasksList_PressedUp.Size = new System.Drawing.Size(24, 22);
            this.btnTasksList_PressedUp.TabIndex = 145;
            this.btnTasksList_PressedUp.UseVisualStyleBackColor = true;
            this.btnTasksList_PressedUp.Name = "btnTasksList_PressedUp";
            this.btnTasksList_PressedUp.Text = "\u2191";
            this.btnTasksList_PressedUp.Click += new System.EventHandler(this.btnTasksList_PressedUp_Click);
            // 
            // btnTasksList_RegOperTagBrowser
            // 
            this.btnTasksList_RegOperTagBrowser.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTasksList_RegOperTagBrowser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_RegOperTagBrowser.Location = new System.Drawing.Point(88, 83);
            this.btnTasksList_RegOperTagBrowser.Size = new System.Drawing.Size(40, 23);
            this.btnTasksList_RegOperTagBrowser.TabIndex = 8;
            this.btnTasksList_RegOperTagBrowser.Text = "...";
            this.btnTasksList_RegOperTagBrowser.Name = "btnTasksList_RegOperTagBrowser";
            // 
            // btnTasksList_ReleasedDelete
            // 
            this.btnTasksList_ReleasedDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_ReleasedDelete.Location = new System.Drawing.Point(228, 323);
            this.btnTasksList_ReleasedDelete.Size = new System.Drawing.Size(24, 22);
            this.btnTasksList_ReleasedDelete.TabIndex = 151;
            this.btnTasksList_ReleasedDelete.UseVisualStyleBackColor = true;
            this.btnTasksList_ReleasedDelete.Name = "btnTasksList_ReleasedDelete";
            this.btnTasksList_ReleasedDelete.Text = "X";
            this.btnTasksList_ReleasedDelete.Click += new System.EventHandler(this.btnTasksList_ReleasedDelete_Click);
            // 
            // btnTasksList_ReleasedDown
            // 
            this.btnTasksList_ReleasedDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_ReleasedDown.Location = new System.Drawing.Point(228, 300);
            this.btnTasksList_ReleasedDown.Size = new System.Drawing.Size(24, 22);
            this.btnTasksList_ReleasedDown.TabIndex = 152;
            this.btnTasksList_ReleasedDown.UseVisualStyleBackColor = true;
            this.btnTasksList_ReleasedDown.Name = "btnTasksList_ReleasedDown";
            this.btnTasksList_ReleasedDown.Text = "\u2193";
            this.btnTasksList_ReleasedDown.Click += new System.EventHandler(this.btnTasksList_ReleasedDown_Click);
            // 
            // btnTasksList_ReleasedUp
            // 
            this.btnTasksList_ReleasedUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_ReleasedUp.Location = new System.Drawing.Point(228, 277);
            this.btnTasksList_ReleasedUp.Size = new System.Drawing.Size(24, 22);
            this.btnTasksList_ReleasedUp.TabIndex = 150;
            this.btnTasksList_ReleasedUp.UseVisualStyleBackColor = true;
            this.btnTasksList_ReleasedUp.Name = "btnTasksList_ReleasedUp";
            this.btnTasksList_ReleasedUp.Text = "\u2191";
            this.btnTasksList_ReleasedUp.Click += new System.EventHandler(this.btnTasksList_ReleasedUp_Click);
            // 
            // btnTasksList_TagOperBitOperTagBrowser
            // 
            this.btnTasksList_TagOperBitOperTagBrowser.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTasksList_TagOperBitOperTagBrowser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_TagOperBitOperTagBrowser.Location = new System.Drawing.Point(90, 134);
            this.btnTasksList_TagOperBitOperTagBrowser.Size = new System.Drawing.Size(49, 23);
            this.btnTasksList_TagOperBitOperTagBrowser.TabIndex = 10;
            this.btnTasksList_TagOperBitOperTagBrowser.Text = "...";
            this.btnTasksList_TagOperBitOperTagBrowser.Name = "btnTasksList_TagOperBitOperTagBrowser";
            // 
            // btnTasksList_TagOperTagBrowser
            // 
            this.btnTasksList_TagOperTagBrowser.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTasksList_TagOperTagBrowser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_TagOperTagBrowser.Location = new System.Drawing.Point(91, 154);
            this.btnTasksList_TagOperTagBrowser.Size = new System.Drawing.Size(40, 23);
            this.btnTasksList_TagOperTagBrowser.TabIndex = 10;
            this.btnTasksList_TagOperTagBrowser.Text = "...";
            this.btnTasksList_TagOperTagBrowser.Name = "btnTasksList_TagOperTagBrowser";
            // 
            // cmbTasksList_BitOperTag
            // 
            this.cmbTasksList_BitOperTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_BitOperTag.ItemHeight = 13;
            this.cmbTasksList_BitOperTag.Location = new System.Drawing.Point(90, 88);
            this.cmbTasksList_BitOperTag.Size = new System.Drawing.Size(174, 21);
            this.cmbTasksList_BitOperTag.TabIndex = 2;
            this.cmbTasksList_BitOperTag.Name = "cmbTasksList_BitOperTag";
            // 
            // cmbTasksList_CopyBlockTagA
            // 
            this.cmbTasksList_CopyBlockTagA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_CopyBlockTagA.ItemHeight = 13;
            this.cmbTasksList_CopyBlockTagA.Location = new System.Drawing.Point(100, 51);
            this.cmbTasksList_CopyBlockTagA.Size = new System.Drawing.Size(169, 21);
            this.cmbTasksList_CopyBlockTagA.TabIndex = 2;
            this.cmbTasksList_CopyBlockTagA.Name = "cmbTasksList_CopyBlockTagA";
            // 
            // cmbTasksList_CopyBlockTagB
            // 
            this.cmbTasksList_CopyBlockTagB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_CopyBlockTagB.ItemHeight = 13;
            this.cmbTasksList_CopyBlockTagB.Location = new System.Drawing.Point(100, 110);
            this.cmbTasksList_CopyBlockTagB.Size = new System.Drawing.Size(170, 21);
            this.cmbTasksList_CopyBlockTagB.TabIndex = 3;
            this.cmbTasksList_CopyBlockTagB.Name = "cmbTasksList_CopyBlockTagB";
            // 
            // cmbTasksList_NumberType
            // 
            this.cmbTasksList_NumberType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_NumberType.ItemHeight = 13;
            this.cmbTasksList_NumberType.Location = new System.Drawing.Point(88, 160);
            this.cmbTasksList_NumberType.Size = new System.Drawing.Size(93, 21);
            this.cmbTasksList_NumberType.TabIndex = 6;
            this.cmbTasksList_NumberType.Name = "cmbTasksList_NumberType";
            // 
            // cmbTasksList_ScreenName
            // 
            this.cmbTasksList_ScreenName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_ScreenName.ItemHeight = 13;
            this.cmbTasksList_ScreenName.Location = new System.Drawing.Point(117, 134);
            this.cmbTasksList_ScreenName.Size = new System.Drawing.Size(151, 21);
            this.cmbTasksList_ScreenName.TabIndex = 4;
            this.cmbTasksList_ScreenName.Name = "cmbTasksList_ScreenName";
            this.cmbTasksList_ScreenName.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_ScreenName_SelectedIndexChanged);
            // 
            // cmbTasksList_ScreenNumber
            // 
            this.cmbTasksList_ScreenNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_ScreenNumber.ItemHeight = 13;
            this.cmbTasksList_ScreenNumber.Location = new System.Drawing.Point(117, 88);
            this.cmbTasksList_ScreenNumber.Size = new System.Drawing.Size(151, 21);
            this.cmbTasksList_ScreenNumber.TabIndex = 3;
            this.cmbTasksList_ScreenNumber.Name = "cmbTasksList_ScreenNumber";
            this.cmbTasksList_ScreenNumber.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_ScreenNumber_SelectedIndexChanged);
            // 
            // cmbTasksList_SelectTask
            // 
            this.cmbTasksList_SelectTask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_SelectTask.FormattingEnabled = true;
            this.cmbTasksList_SelectTask.Location = new System.Drawing.Point(15, 21);
            this.cmbTasksList_SelectTask.Size = new System.Drawing.Size(275, 21);
            this.cmbTasksList_SelectTask.TabIndex = 147;
            this.cmbTasksList_SelectTask.Name = "cmbTasksList_SelectTask";
            this.cmbTasksList_SelectTask.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_SelectTask_SelectedIndexChanged);
            this.cmbTasksList_SelectTask.Click += new System.EventHandler(this.cmbTasksList_SelectTask_Click);
            // 
            // cmbTasksList_Tag
            // 
            this.cmbTasksList_Tag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_Tag.ItemHeight = 13;
            this.cmbTasksList_Tag.Location = new System.Drawing.Point(88, 47);
            this.cmbTasksList_Tag.Size = new System.Drawing.Size(179, 21);
            this.cmbTasksList_Tag.TabIndex = 2;
            this.cmbTasksList_Tag.Name = "cmbTasksList_Tag";
            // 
            // cmbTasksList_TagA
            // 
            this.cmbTasksList_TagA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_TagA.ItemHeight = 13;
            this.cmbTasksList_TagA.Location = new System.Drawing.Point(91, 68);
            this.cmbTasksList_TagA.Size = new System.Drawing.Size(174, 21);
            this.cmbTasksList_TagA.TabIndex = 2;
            this.cmbTasksList_TagA.Name = "cmbTasksList_TagA";
            // 
            // cmbTasksList_TagB
            // 
            this.cmbTasksList_TagB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTasksList_TagB.ItemHeight = 13;
            this.cmbTasksList_TagB.Location = new System.Drawing.Point(91, 111);
            this.cmbTasksList_TagB.Size = new System.Drawing.Size(174, 21);
            this.cmbTasksList_TagB.TabIndex = 9;
            this.cmbTasksList_TagB.Name = "cmbTasksList_TagB";
            // 
            // gbxGK_KeyType
            // 
            this.gbxGK_KeyType.Controls.Add(this.rbtnGK_2SimultaneousKeys);
            this.gbxGK_KeyType.Controls.Add(this.rbtnGK_SingleKey);
            this.gbxGK_KeyType.Location = new System.Drawing.Point(12, 6);
            this.gbxGK_KeyType.Size = new System.Drawing.Size(155, 200);
            this.gbxGK_KeyType.TabIndex = 170;
            this.gbxGK_KeyType.TabStop = false;
            this.gbxGK_KeyType.Text = "Select Key Type";
            this.gbxGK_KeyType.Name = "gbxGK_KeyType";
            // 
            // gbxTaskList_KeysSpecificTasks
            // 
            this.gbxTaskList_KeysSpecificTasks.Controls.Add(this.panelTasksList_KeysSpecificTasks);
            this.gbxTaskList_KeysSpecificTasks.FlatStyle = FlatStyle.System;
            this.gbxTaskList_KeysSpecificTasks.Location = new System.Drawing.Point(15, 82);
            this.gbxTaskList_KeysSpecificTasks.Size = new System.Drawing.Size(279, 244);
            this.gbxTaskList_KeysSpecificTasks.TabIndex = 160;
            this.gbxTaskList_KeysSpecificTasks.TabStop = false;
            this.gbxTaskList_KeysSpecificTasks.Text = "Keys' Specific Tasks";
            this.gbxTaskList_KeysSpecificTasks.Name = "gbxTaskList_KeysSpecificTasks";
            // 
            // gbxTaskList_SetRTC
            // 
            this.gbxTaskList_SetRTC.Controls.Add(this.gbxTasksList_SetRTCSelection);
            this.gbxTaskList_SetRTC.Controls.Add(this.panelTasksList_SetRTC);
            this.gbxTaskList_SetRTC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTaskList_SetRTC.Location = new System.Drawing.Point(15, 82);
            this.gbxTaskList_SetRTC.Size = new System.Drawing.Size(279, 244);
            this.gbxTaskList_SetRTC.TabIndex = 159;
            this.gbxTaskList_SetRTC.TabStop = false;
            this.gbxTaskList_SetRTC.Text = "Real Time Clock Settings";
            this.gbxTaskList_SetRTC.Name = "gbxTaskList_SetRTC";
            // 
            // gbxTasksList_BitOperations
            // 
            this.gbxTasksList_BitOperations.Controls.Add(this.btnTasksList_TagOperBitOperTagBrowser);
            this.gbxTasksList_BitOperations.Controls.Add(this.cmbTasksList_BitOperTag);
            this.gbxTasksList_BitOperations.Controls.Add(this.lblTasksList_BitOperTag);
            this.gbxTasksList_BitOperations.Controls.Add(this.lblTasksList_BitOperTagBrowser);
            this.gbxTasksList_BitOperations.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTasksList_BitOperations.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_BitOperations.Size = new System.Drawing.Size(276, 244);
            this.gbxTasksList_BitOperations.TabIndex = 143;
            this.gbxTasksList_BitOperations.TabStop = false;
            this.gbxTasksList_BitOperations.Text = "Tag Operations";
            this.gbxTasksList_BitOperations.Name = "gbxTasksList_BitOperations";
            // 
            // gbxTasksList_CopyBlock
            // 
            this.gbxTasksList_CopyBlock.Controls.Add(this.cmbTasksList_CopyBlockTagA);
            this.gbxTasksList_CopyBlock.Controls.Add(this.cmbTasksList_CopyBlockTagB);
            this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_CopyBlockBlockSize);
            this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_CopyBlockMaxBlockSize);
            this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_CopyBlockTagA);
            this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_CopyBlockTagAPrizmPLC);
            this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_NumberVal);
            this.gbxTasksList_CopyBlock.Controls.Add(this.lbl_TasksListCopyBlockTagB);
            this.gbxTasksList_CopyBlock.Controls.Add(this.nudTasksList_CopyBlockBlockSize);
            this.gbxTasksList_CopyBlock.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTasksList_CopyBlock.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_CopyBlock.Size = new System.Drawing.Size(276, 244);
            this.gbxTasksList_CopyBlock.TabIndex = 133;
            this.gbxTasksList_CopyBlock.TabStop = false;
            this.gbxTasksList_CopyBlock.Text = "Tag Operations";
            this.gbxTasksList_CopyBlock.Name = "gbxTasksList_CopyBlock";
            // 
            // gbxTasksList_GotoTask
            // 
            this.gbxTasksList_GotoTask.Controls.Add(this.cmbTasksList_ScreenName);
            this.gbxTasksList_GotoTask.Controls.Add(this.cmbTasksList_ScreenNumber);
            this.gbxTasksList_GotoTask.Controls.Add(this.lblTasksList_GotoScrScrNumber);
            this.gbxTasksList_GotoTask.Controls.Add(this.lblTasksList_ScreenName);
            this.gbxTasksList_GotoTask.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTasksList_GotoTask.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_GotoTask.Size = new System.Drawing.Size(276, 244);
            this.gbxTasksList_GotoTask.TabIndex = 153;
            this.gbxTasksList_GotoTask.TabStop = false;
            this.gbxTasksList_GotoTask.Text = "Tag Operations";
            this.gbxTasksList_GotoTask.Name = "gbxTasksList_GotoTask";
            // 
            // gbxTasksList_RegisterOperations
            // 
            this.gbxTasksList_RegisterOperations.Controls.Add(this.btnTasksList_RegOperTagBrowser);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.cmbTasksList_NumberType);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.cmbTasksList_Tag);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_Number);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_RegOperNumberMaxVal);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_RegisterOperation);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_RegisterOperationsTagBrowser);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_Tag);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_Type);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.tbxTasksList_Number);
            this.gbxTasksList_RegisterOperations.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTasksList_RegisterOperations.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_RegisterOperations.Size = new System.Drawing.Size(276, 244);
            this.gbxTasksList_RegisterOperations.TabIndex = 150;
            this.gbxTasksList_RegisterOperations.TabStop = false;
            this.gbxTasksList_RegisterOperations.Text = "Tag Operations";
            this.gbxTasksList_RegisterOperations.Name = "gbxTasksList_RegisterOperations";
            // 
            // gbxTasksList_SelectTasks
            // 
            this.gbxTasksList_SelectTasks.Controls.Add(this.btnTasksList_AddTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.btnTasksList_EditTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.cmbTasksList_SelectTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTaskList_KeysSpecificTasks);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTaskList_SetRTC);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_BitOperations);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_CopyBlock);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_GotoTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_RegisterOperations);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_TagOperations);
            this.gbxTasksList_SelectTasks.Controls.Add(this.lblTouchScreenTasksList_ScanTime);
            this.gbxTasksList_SelectTasks.Controls.Add(this.nudTouchScreenTasksList_ScanTime);
            this.gbxTasksList_SelectTasks.Location = new System.Drawing.Point(12, 212);
            this.gbxTasksList_SelectTasks.Size = new System.Drawing.Size(305, 369);
            this.gbxTasksList_SelectTasks.TabIndex = 164;
            this.gbxTasksList_SelectTasks.TabStop = false;
            this.gbxTasksList_SelectTasks.Text = "Select Task";
            this.gbxTasksList_SelectTasks.Name = "gbxTasksList_SelectTasks";
            // 
            // gbxTasksList_SetRTCSelection
            // 
            this.gbxTasksList_SetRTCSelection.Controls.Add(this.rbtnTasksList_Decrement);
            this.gbxTasksList_SetRTCSelection.Controls.Add(this.rbtnTasksList_Increment);
            this.gbxTasksList_SetRTCSelection.BackColor = System.Drawing.SystemColors.Control;
            this.gbxTasksList_SetRTCSelection.Location = new System.Drawing.Point(10, 19);
            this.gbxTasksList_SetRTCSelection.Size = new System.Drawing.Size(253, 40);
            this.gbxTasksList_SetRTCSelection.TabIndex = 160;
            this.gbxTasksList_SetRTCSelection.TabStop = false;
            this.gbxTasksList_SetRTCSelection.Name = "gbxTasksList_SetRTCSelection";
            this.gbxTasksList_SetRTCSelection.Text = "Set RTCSelection";
            // 
            // gbxTasksList_TagOperations
            // 
            this.gbxTasksList_TagOperations.Controls.Add(this.btnTasksList_TagOperTagBrowser);
            this.gbxTasksList_TagOperations.Controls.Add(this.cmbTasksList_TagA);
            this.gbxTasksList_TagOperations.Controls.Add(this.cmbTasksList_TagB);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagA);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagB);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagBrowser);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagOperation);
            this.gbxTasksList_TagOperations.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTasksList_TagOperations.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_TagOperations.Size = new System.Drawing.Size(276, 244);
            this.gbxTasksList_TagOperations.TabIndex = 144;
            this.gbxTasksList_TagOperations.TabStop = false;
            this.gbxTasksList_TagOperations.Text = "Tag Operations";
            this.gbxTasksList_TagOperations.Name = "gbxTasksList_TagOperations";
            // 
            // gbxTasksList_TaskType
            // 
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressDelete);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressDown);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressUp);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressedDelete);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressedDown);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressedUp);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_ReleasedDelete);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_ReleasedDown);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_ReleasedUp);
            this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_PressTask);
            this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_PressedTask);
            this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_ReleasedTask);
            this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_PressTask);
            this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_PressedTask);
            this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_ReleasedTask);
            this.gbxTasksList_TaskType.Location = new System.Drawing.Point(331, 212);
            this.gbxTasksList_TaskType.Size = new System.Drawing.Size(261, 369);
            this.gbxTasksList_TaskType.TabIndex = 165;
            this.gbxTasksList_TaskType.TabStop = false;
            this.gbxTasksList_TaskType.Text = "Tasks";
            this.gbxTasksList_TaskType.Name = "gbxTasksList_TaskType";
            // 
            // lblGK_F1LED
            // 
            this.lblGK_F1LED.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblGK_F1LED.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGK_F1LED.Location = new System.Drawing.Point(95, 133);
            this.lblGK_F1LED.Size = new System.Drawing.Size(10, 5);
            this.lblGK_F1LED.TabIndex = 19;
            this.lblGK_F1LED.Name = "lblGK_F1LED";
            this.lblGK_F1LED.Text = "F1 LED";
            // 
            // lblGK_F2LED
            // 
            this.lblGK_F2LED.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblGK_F2LED.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGK_F2LED.Location = new System.Drawing.Point(143, 133);
            this.lblGK_F2LED.Size = new System.Drawing.Size(10, 5);
            this.lblGK_F2LED.TabIndex = 22;
            this.lblGK_F2LED.Name = "lblGK_F2LED";
            this.lblGK_F2LED.Text = "F2 LED";
            // 
            // lblGK_F3LED
            // 
            this.lblGK_F3LED.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblGK_F3LED.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGK_F3LED.Location = new System.Drawing.Point(190, 133);
            this.lblGK_F3LED.Size = new System.Drawing.Size(10, 5);
            this.lblGK_F3LED.TabIndex = 21;
            this.lblGK_F3LED.Name = "lblGK_F3LED";
            this.lblGK_F3LED.Text = "F3 LED";
            // 
            // lblGK_F4LED
            // 
            this.lblGK_F4LED.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblGK_F4LED.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGK_F4LED.Location = new System.Drawing.Point(235, 133);
            this.lblGK_F4LED.Size = new System.Drawing.Size(10, 5);
            this.lblGK_F4LED.TabIndex = 20;
            this.lblGK_F4LED.Name = "lblGK_F4LED";
            this.lblGK_F4LED.Text = "F4 LED";
            // 
            // lblTasksList_BitOperTag
            // 
            this.lblTasksList_BitOperTag.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_BitOperTag.Location = new System.Drawing.Point(11, 89);
            this.lblTasksList_BitOperTag.Size = new System.Drawing.Size(48, 16);
            this.lblTasksList_BitOperTag.TabIndex = 1;
            this.lblTasksList_BitOperTag.Text = "Tag A:";
            this.lblTasksList_BitOperTag.Name = "lblTasksList_BitOperTag";
            // 
            // lblTasksList_BitOperTagBrowser
            // 
            this.lblTasksList_BitOperTagBrowser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_BitOperTagBrowser.Location = new System.Drawing.Point(11, 137);
            this.lblTasksList_BitOperTagBrowser.Size = new System.Drawing.Size(76, 18);
            this.lblTasksList_BitOperTagBrowser.TabIndex = 11;
            this.lblTasksList_BitOperTagBrowser.Text = "Tag Browser:";
            this.lblTasksList_BitOperTagBrowser.Name = "lblTasksList_BitOperTagBrowser";
            // 
            // lblTasksList_CopyBlockBlockSize
            // 
            this.lblTasksList_CopyBlockBlockSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_CopyBlockBlockSize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_CopyBlockBlockSize.Location = new System.Drawing.Point(11, 169);
            this.lblTasksList_CopyBlockBlockSize.Size = new System.Drawing.Size(60, 24);
            this.lblTasksList_CopyBlockBlockSize.TabIndex = 4;
            this.lblTasksList_CopyBlockBlockSize.Text = "Block Size:";
            this.lblTasksList_CopyBlockBlockSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTasksList_CopyBlockBlockSize.Name = "lblTasksList_CopyBlockBlockSize";
            // 
            // lblTasksList_CopyBlockMaxBlockSize
            // 
            this.lblTasksList_CopyBlockMaxBlockSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_CopyBlockMaxBlockSize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_CopyBlockMaxBlockSize.Location = new System.Drawing.Point(206, 169);
            this.lblTasksList_CopyBlockMaxBlockSize.Size = new System.Drawing.Size(63, 24);
            this.lblTasksList_CopyBlockMaxBlockSize.TabIndex = 6;
            this.lblTasksList_CopyBlockMaxBlockSize.Text = "(  Max 999  )";
            this.lblTasksList_CopyBlockMaxBlockSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTasksList_CopyBlockMaxBlockSize.Name = "lblTasksList_CopyBlockMaxBlockSize";
            // 
            // lblTasksList_CopyBlockTagA
            // 
            this.lblTasksList_CopyBlockTagA.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_CopyBlockTagA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_CopyBlockTagA.Location = new System.Drawing.Point(11, 51);
            this.lblTasksList_CopyBlockTagA.Size = new System.Drawing.Size(43, 14);
            this.lblTasksList_CopyBlockTagA.TabIndex = 0;
            this.lblTasksList_CopyBlockTagA.Text = "Tag A ";
            this.lblTasksList_CopyBlockTagA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTasksList_CopyBlockTagA.Name = "lblTasksList_CopyBlockTagA";
            // 
            // lblTasksList_CopyBlockTagAPrizmPLC
            // 
            this.lblTasksList_CopyBlockTagAPrizmPLC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_CopyBlockTagAPrizmPLC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_CopyBlockTagAPrizmPLC.Location = new System.Drawing.Point(11, 65);
            this.lblTasksList_CopyBlockTagAPrizmPLC.Size = new System.Drawing.Size(78, 16);
            this.lblTasksList_CopyBlockTagAPrizmPLC.TabIndex = 7;
            this.lblTasksList_CopyBlockTagAPrizmPLC.Text = "(  Prizm / PLC  ):";
            this.lblTasksList_CopyBlockTagAPrizmPLC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTasksList_CopyBlockTagAPrizmPLC.Name = "lblTasksList_CopyBlockTagAPrizmPLC";
            // 
            // lblTasksList_GotoScrScrNumber
            // 
            this.lblTasksList_GotoScrScrNumber.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_GotoScrScrNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_GotoScrScrNumber.Location = new System.Drawing.Point(11, 88);
            this.lblTasksList_GotoScrScrNumber.Size = new System.Drawing.Size(100, 23);
            this.lblTasksList_GotoScrScrNumber.TabIndex = 5;
            this.lblTasksList_GotoScrScrNumber.Text = "Screen Number:";
            this.lblTasksList_GotoScrScrNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTasksList_GotoScrScrNumber.Name = "lblTasksList_GotoScrScrNumber";
            // 
            // lblTasksList_Number
            // 
            this.lblTasksList_Number.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_Number.Location = new System.Drawing.Point(11, 120);
            this.lblTasksList_Number.Size = new System.Drawing.Size(48, 23);
            this.lblTasksList_Number.TabIndex = 3;
            this.lblTasksList_Number.Text = "Number:";
            this.lblTasksList_Number.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTasksList_Number.Name = "lblTasksList_Number";
            // 
            // lblTasksList_NumberVal
            // 
            this.lblTasksList_NumberVal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_NumberVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_NumberVal.Location = new System.Drawing.Point(11, 123);
            this.lblTasksList_NumberVal.Size = new System.Drawing.Size(60, 17);
            this.lblTasksList_NumberVal.TabIndex = 8;
            this.lblTasksList_NumberVal.Text = "(  Prizm  ):";
            this.lblTasksList_NumberVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTasksList_NumberVal.Name = "lblTasksList_NumberVal";
            // 
            // lblTasksList_RegOperNumberMaxVal
            // 
            this.lblTasksList_RegOperNumberMaxVal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_RegOperNumberMaxVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_RegOperNumberMaxVal.Location = new System.Drawing.Point(185, 124);
            this.lblTasksList_RegOperNumberMaxVal.Size = new System.Drawing.Size(88, 24);
            this.lblTasksList_RegOperNumberMaxVal.TabIndex = 9;
            this.lblTasksList_RegOperNumberMaxVal.Text = "( 0 - 65535 )";
            this.lblTasksList_RegOperNumberMaxVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTasksList_RegOperNumberMaxVal.Name = "lblTasksList_RegOperNumberMaxVal";
            // 
            // lblTasksList_RegisterOperation
            // 
            this.lblTasksList_RegisterOperation.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_RegisterOperation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_RegisterOperation.Location = new System.Drawing.Point(167, 208);
            this.lblTasksList_RegisterOperation.Size = new System.Drawing.Size(100, 16);
            this.lblTasksList_RegisterOperation.TabIndex = 7;
            this.lblTasksList_RegisterOperation.Text = "Tag = Number";
            this.lblTasksList_RegisterOperation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTasksList_RegisterOperation.Name = "lblTasksList_RegisterOperation";
            // 
            // lblTasksList_RegisterOperationsTagBrowser
            // 
            this.lblTasksList_RegisterOperationsTagBrowser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_RegisterOperationsTagBrowser.Location = new System.Drawing.Point(11, 88);
            this.lblTasksList_RegisterOperationsTagBrowser.Size = new System.Drawing.Size(71, 16);
            this.lblTasksList_RegisterOperationsTagBrowser.TabIndex = 10;
            this.lblTasksList_RegisterOperationsTagBrowser.Text = "Tag Browser:";
            this.lblTasksList_RegisterOperationsTagBrowser.Name = "lblTasksList_RegisterOperationsTagBrowser";
            // 
            // lblTasksList_ScreenName
            // 
            this.lblTasksList_ScreenName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_ScreenName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_ScreenName.Location = new System.Drawing.Point(11, 134);
            this.lblTasksList_ScreenName.Size = new System.Drawing.Size(100, 23);
            this.lblTasksList_ScreenName.TabIndex = 2;
            this.lblTasksList_ScreenName.Text = "Screen Name:";
            this.lblTasksList_ScreenName.Name = "lblTasksList_ScreenName";
            // 
            // lblTasksList_Tag
            // 
            this.lblTasksList_Tag.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_Tag.Location = new System.Drawing.Point(11, 50);
            this.lblTasksList_Tag.Size = new System.Drawing.Size(48, 16);
            this.lblTasksList_Tag.TabIndex = 1;
            this.lblTasksList_Tag.Text = "Tag:";
            this.lblTasksList_Tag.Name = "lblTasksList_Tag";
            // 
            // lblTasksList_TagA
            // 
            this.lblTasksList_TagA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_TagA.Location = new System.Drawing.Point(11, 68);
            this.lblTasksList_TagA.Size = new System.Drawing.Size(70, 30);
            this.lblTasksList_TagA.TabIndex = 1;
            this.lblTasksList_TagA.Text = "Tag A:";
            this.lblTasksList_TagA.Name = "lblTasksList_TagA";
            // 
            // lblTasksList_TagB
            // 
            this.lblTasksList_TagB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_TagB.Location = new System.Drawing.Point(11, 111);
            this.lblTasksList_TagB.Size = new System.Drawing.Size(70, 30);
            this.lblTasksList_TagB.TabIndex = 8;
            this.lblTasksList_TagB.Text = "Tag B:";
            this.lblTasksList_TagB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTasksList_TagB.Name = "lblTasksList_TagB";
            // 
            // lblTasksList_TagBrowser
            // 
            this.lblTasksList_TagBrowser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_TagBrowser.Location = new System.Drawing.Point(11, 154);
            this.lblTasksList_TagBrowser.Size = new System.Drawing.Size(75, 16);
            this.lblTasksList_TagBrowser.TabIndex = 11;
            this.lblTasksList_TagBrowser.Text = "Tag Browser:";
            this.lblTasksList_TagBrowser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTasksList_TagBrowser.Name = "lblTasksList_TagBrowser";
            // 
            // lblTasksList_TagOperation
            // 
            this.lblTasksList_TagOperation.FlatStyle = FlatStyle.System;
            this.lblTasksList_TagOperation.ImeMode = ImeMode.NoControl;
            this.lblTasksList_TagOperation.Location = new System.Drawing.Point(137, 206);
            this.lblTasksList_TagOperation.Size = new System.Drawing.Size(128, 16);
            this.lblTasksList_TagOperation.TabIndex = 7;
            this.lblTasksList_TagOperation.Text = "Tag A = Tag A + Tag B";
            this.lblTasksList_TagOperation.TextAlign = ContentAlignment.MiddleCenter;
            this.lblTasksList_TagOperation.Name = "lblTasksList_TagOperation";
            // 
            // lblTasksList_Type
            // 
            this.lblTasksList_Type.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_Type.Location = new System.Drawing.Point(11, 157);
            this.lblTasksList_Type.Size = new System.Drawing.Size(40, 24);
            this.lblTasksList_Type.TabIndex = 5;
            this.lblTasksList_Type.Text = "Type:";
            this.lblTasksList_Type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTasksList_Type.Name = "lblTasksList_Type";
            // 
            // lblTouchScreenTasksList_ScanTime
            // 
            this.lblTouchScreenTasksList_ScanTime.Enabled = false;
            this.lblTouchScreenTasksList_ScanTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTouchScreenTasksList_ScanTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTouchScreenTasksList_ScanTime.Location = new System.Drawing.Point(16, 54);
            this.lblTouchScreenTasksList_ScanTime.Size = new System.Drawing.Size(86, 16);
            this.lblTouchScreenTasksList_ScanTime.TabIndex = 162;
            this.lblTouchScreenTasksList_ScanTime.Text = "Scan &Time ( ms ):";
            this.lblTouchScreenTasksList_ScanTime.Name = "lblTouchScreenTasksList_ScanTime";
            // 
            // lbl_TasksListCopyBlockTagB
            // 
            this.lbl_TasksListCopyBlockTagB.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_TasksListCopyBlockTagB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_TasksListCopyBlockTagB.Location = new System.Drawing.Point(11, 110);
            this.lbl_TasksListCopyBlockTagB.Size = new System.Drawing.Size(43, 13);
            this.lbl_TasksListCopyBlockTagB.TabIndex = 1;
            this.lbl_TasksListCopyBlockTagB.Text = "Tag B";
            this.lbl_TasksListCopyBlockTagB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_TasksListCopyBlockTagB.Name = "lbl_TasksListCopyBlockTagB";
            // 
            // lbxTasksList_PressTask
            // 
            this.lbxTasksList_PressTask.Location = new System.Drawing.Point(10, 42);
            this.lbxTasksList_PressTask.Size = new System.Drawing.Size(212, 82);
            this.lbxTasksList_PressTask.TabIndex = 134;
            this.lbxTasksList_PressTask.Name = "lbxTasksList_PressTask";
            this.lbxTasksList_PressTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_PressTask_SelectedIndexChanged);
            this.lbxTasksList_PressTask.Click += new System.EventHandler(this.lbxTasksList_PressTask_Click);
            // 
            // lbxTasksList_PressedTask
            // 
            this.lbxTasksList_PressedTask.Location = new System.Drawing.Point(10, 159);
            this.lbxTasksList_PressedTask.Size = new System.Drawing.Size(212, 82);
            this.lbxTasksList_PressedTask.TabIndex = 144;
            this.lbxTasksList_PressedTask.Name = "lbxTasksList_PressedTask";
            this.lbxTasksList_PressedTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_PressedTask_SelectedIndexChanged);
            this.lbxTasksList_PressedTask.Click += new System.EventHandler(this.lbxTasksList_PressedTask_Click);
            // 
            // lbxTasksList_ReleasedTask
            // 
            this.lbxTasksList_ReleasedTask.Location = new System.Drawing.Point(10, 277);
            this.lbxTasksList_ReleasedTask.Size = new System.Drawing.Size(212, 82);
            this.lbxTasksList_ReleasedTask.TabIndex = 149;
            this.lbxTasksList_ReleasedTask.Name = "lbxTasksList_ReleasedTask";
            this.lbxTasksList_ReleasedTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_ReleasedTask_SelectedIndexChanged);
            this.lbxTasksList_ReleasedTask.Click += new System.EventHandler(this.lbxTasksList_ReleasedTask_Click);
            // 
            // nudTasksList_CopyBlockBlockSize
            // 
            this.nudTasksList_CopyBlockBlockSize.Location = new System.Drawing.Point(100, 169);
            this.nudTasksList_CopyBlockBlockSize.Size = new System.Drawing.Size(73, 20);
            this.nudTasksList_CopyBlockBlockSize.TabIndex = 5;
            this.nudTasksList_CopyBlockBlockSize.Name = "nudTasksList_CopyBlockBlockSize";
            // 
            // nudTasksList_StartLoggerOfGroup
            // 
            this.nudTasksList_StartLoggerOfGroup.Enabled = false;
            this.nudTasksList_StartLoggerOfGroup.Location = new System.Drawing.Point(171, 891);
            this.nudTasksList_StartLoggerOfGroup.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.nudTasksList_StartLoggerOfGroup.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTasksList_StartLoggerOfGroup.Size = new System.Drawing.Size(39, 20);
            this.nudTasksList_StartLoggerOfGroup.TabIndex = 176;
            this.nudTasksList_StartLoggerOfGroup.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTasksList_StartLoggerOfGroup.Name = "nudTasksList_StartLoggerOfGroup";
            // 
            // nudTasksList_StopLoggerOfGroup
            // 
            this.nudTasksList_StopLoggerOfGroup.Enabled = false;
            this.nudTasksList_StopLoggerOfGroup.Location = new System.Drawing.Point(171, 913);
            this.nudTasksList_StopLoggerOfGroup.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.nudTasksList_StopLoggerOfGroup.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTasksList_StopLoggerOfGroup.Size = new System.Drawing.Size(39, 20);
            this.nudTasksList_StopLoggerOfGroup.TabIndex = 177;
            this.nudTasksList_StopLoggerOfGroup.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTasksList_StopLoggerOfGroup.Name = "nudTasksList_StopLoggerOfGroup";
            // 
            // nudTouchScreenTasksList_ScanTime
            // 
            this.nudTouchScreenTasksList_ScanTime.Enabled = false;
            this.nudTouchScreenTasksList_ScanTime.Location = new System.Drawing.Point(109, 52);
            this.nudTouchScreenTasksList_ScanTime.Size = new System.Drawing.Size(63, 20);
            this.nudTouchScreenTasksList_ScanTime.TabIndex = 161;
            this.nudTouchScreenTasksList_ScanTime.Name = "nudTouchScreenTasksList_ScanTime";
            // 
            // panelGK_DisplayArea
            // 
            this.panelGK_DisplayArea.BackColor = Color.DarkGreen;
            this.panelGK_DisplayArea.BorderStyle = BorderStyle.Fixed3D;
            this.panelGK_DisplayArea.Location = new System.Drawing.Point(62, 21);
            this.panelGK_DisplayArea.Size = new System.Drawing.Size(194, 105);
            this.panelGK_DisplayArea.TabIndex = 0;
            this.panelGK_DisplayArea.Name = "panelGK_DisplayArea";
            // 
            // panelGK_Prizm140
            // 
            this.panelGK_Prizm140.Controls.Add(this.btnGK_DownKey);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_EntKey);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_EscKey);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_F1Key);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_F2Key);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_F3Key);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_F4Key);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Key0);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Key1);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Key2);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Key3);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Key4);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Key5);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Key6);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Key7);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Key8);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Key9);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_UpKey);
            this.panelGK_Prizm140.Controls.Add(this.lblGK_F1LED);
            this.panelGK_Prizm140.Controls.Add(this.lblGK_F2LED);
            this.panelGK_Prizm140.Controls.Add(this.lblGK_F3LED);
            this.panelGK_Prizm140.Controls.Add(this.lblGK_F4LED);
            this.panelGK_Prizm140.Controls.Add(this.panelGK_DisplayArea);
            this.panelGK_Prizm140.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_Prizm140.Location = new System.Drawing.Point(316, 102);
            this.panelGK_Prizm140.Size = new System.Drawing.Size(33, 104);
            this.panelGK_Prizm140.TabIndex = 176;
            this.panelGK_Prizm140.Location = new System.Drawing.Point(176, 10);
            this.panelGK_Prizm140.Size = new System.Drawing.Size(417, 194);
            this.panelGK_Prizm140.Name = "panelGK_Prizm140";
            // 
            // panelTasksList_KeysSpecificTasks
            // 
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.nudTasksList_StartLoggerOfGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.nudTasksList_StopLoggerOfGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_AcceptDataEntry);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_CancelDataEntry);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_ClearDataEntry);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_DecreaseValueby1);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_IncreaseDigitby1);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_IncreaseValueby1);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_SwitchToNextDataEntry);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_AcknowledgeAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_AcknowledgeAllAlarms);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_ClearHistoricalAlarmMemory);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_ClearLogMemory);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_DecreaseDigitby1);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_EditBitOff);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_EditBitOn);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_MoveCursortoLeft);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_MoveCursortoRight);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NextAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NextHistoricalAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey0);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey1);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey2);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey3);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey4);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey5);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey6);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey7);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey8);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey9);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKeyA);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKeyB);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKeyC);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKeyD);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKeyE);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKeyF);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_PreviousAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_PreviousHistoricalAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_RefreshAllTrends);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_ShiftValueToLeft);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_SignKey);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_SignKeyAndZero);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StartLoggerforAllGroups);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StartLoggerofGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StopLoggerforAllGroups);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StopLoggerofGroup);
            this.panelTasksList_KeysSpecificTasks.AutoScroll = true;
            this.panelTasksList_KeysSpecificTasks.BackColor = SystemColors.ButtonHighlight;
            this.panelTasksList_KeysSpecificTasks.BorderStyle = BorderStyle.FixedSingle;
            this.panelTasksList_KeysSpecificTasks.Location = new System.Drawing.Point(14, 22);
            this.panelTasksList_KeysSpecificTasks.Size = new System.Drawing.Size(250, 210);
            this.panelTasksList_KeysSpecificTasks.TabIndex = 158;
            this.panelTasksList_KeysSpecificTasks.Name = "panelTasksList_KeysSpecificTasks";
            // 
            // panelTasksList_SetRTC
            // 
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Date);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_DayOfWeek);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Hour);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Minute);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Month);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Second);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Year);
            this.panelTasksList_SetRTC.AutoScroll = true;
            this.panelTasksList_SetRTC.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panelTasksList_SetRTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTasksList_SetRTC.Location = new System.Drawing.Point(13, 65);
            this.panelTasksList_SetRTC.Size = new System.Drawing.Size(250, 169);
            this.panelTasksList_SetRTC.TabIndex = 157;
            this.panelTasksList_SetRTC.Name = "panelTasksList_SetRTC";
            // 
            // rBtnTasksList_AcceptDataEntry
            // 
            this.rBtnTasksList_AcceptDataEntry.AutoSize = true;
            this.rBtnTasksList_AcceptDataEntry.Location = new System.Drawing.Point(13, 55);
            this.rBtnTasksList_AcceptDataEntry.Size = new System.Drawing.Size(112, 17);
            this.rBtnTasksList_AcceptDataEntry.TabIndex = 22;
            this.rBtnTasksList_AcceptDataEntry.Text = "Accept Data Entry";
            this.rBtnTasksList_AcceptDataEntry.UseVisualStyleBackColor = true;
            this.rBtnTasksList_AcceptDataEntry.Name = "rBtnTasksList_AcceptDataEntry";
            // 
            // rBtnTasksList_CancelDataEntry
            // 
            this.rBtnTasksList_CancelDataEntry.AutoSize = true;
            this.rBtnTasksList_CancelDataEntry.Location = new System.Drawing.Point(13, 33);
            this.rBtnTasksList_CancelDataEntry.Size = new System.Drawing.Size(111, 17);
            this.rBtnTasksList_CancelDataEntry.TabIndex = 23;
            this.rBtnTasksList_CancelDataEntry.Text = "Cancel Data Entry";
            this.rBtnTasksList_CancelDataEntry.UseVisualStyleBackColor = true;
            this.rBtnTasksList_CancelDataEntry.Name = "rBtnTasksList_CancelDataEntry";
            // 
            // rBtnTasksList_ClearDataEntry
            // 
            this.rBtnTasksList_ClearDataEntry.AutoSize = true;
            this.rBtnTasksList_ClearDataEntry.Checked = true;
            this.rBtnTasksList_ClearDataEntry.Location = new System.Drawing.Point(12, 11);
            this.rBtnTasksList_ClearDataEntry.Size = new System.Drawing.Size(105, 17);
            this.rBtnTasksList_ClearDataEntry.TabIndex = 17;
            this.rBtnTasksList_ClearDataEntry.TabStop = true;
            this.rBtnTasksList_ClearDataEntry.Text = "Clear Data Entry ";
            this.rBtnTasksList_ClearDataEntry.UseVisualStyleBackColor = true;
            this.rBtnTasksList_ClearDataEntry.Name = "rBtnTasksList_ClearDataEntry";
            // 
            // rBtnTasksList_Date
            // 
            this.rBtnTasksList_Date.AutoSize = true;
            this.rBtnTasksList_Date.Location = new System.Drawing.Point(23, 57);
            this.rBtnTasksList_Date.Size = new System.Drawing.Size(48, 17);
            this.rBtnTasksList_Date.TabIndex = 7;
            this.rBtnTasksList_Date.Text = "Day";
            this.rBtnTasksList_Date.UseVisualStyleBackColor = true;
            this.rBtnTasksList_Date.Name = "rBtnTasksList_Date";
            // 
            // rBtnTasksList_DayOfWeek
            // 
            this.rBtnTasksList_DayOfWeek.AutoSize = true;
            this.rBtnTasksList_DayOfWeek.Location = new System.Drawing.Point(23, 145);
            this.rBtnTasksList_DayOfWeek.Size = new System.Drawing.Size(88, 17);
            this.rBtnTasksList_DayOfWeek.TabIndex = 5;
            this.rBtnTasksList_DayOfWeek.Text = "Day of Week";
            this.rBtnTasksList_DayOfWeek.UseVisualStyleBackColor = true;
            this.rBtnTasksList_DayOfWeek.Name = "rBtnTasksList_DayOfWeek";
            // 
            // rBtnTasksList_DecreaseValueby1
            // 
            this.rBtnTasksList_DecreaseValueby1.AutoSize = true;
            this.rBtnTasksList_DecreaseValueby1.Location = new System.Drawing.Point(13, 121);
            this.rBtnTasksList_DecreaseValueby1.Size = new System.Drawing.Size(124, 17);
            this.rBtnTasksList_DecreaseValueby1.TabIndex = 21;
            this.rBtnTasksList_DecreaseValueby1.Text = "Decrease Value by 1";
            this.rBtnTasksList_DecreaseValueby1.UseVisualStyleBackColor = true;
            this.rBtnTasksList_DecreaseValueby1.Name = "rBtnTasksList_DecreaseValueby1";
            // 
            // rBtnTasksList_Hour
            // 
            this.rBtnTasksList_Hour.AutoSize = true;
            this.rBtnTasksList_Hour.Location = new System.Drawing.Point(23, 79);
            this.rBtnTasksList_Hour.Size = new System.Drawing.Size(48, 17);
            this.rBtnTasksList_Hour.TabIndex = 1;
            this.rBtnTasksList_Hour.Text = "Hour";
            this.rBtnTasksList_Hour.UseVisualStyleBackColor = true;
            this.rBtnTasksList_Hour.Name = "rBtnTasksList_Hour";
            // 
            // rBtnTasksList_IncreaseDigitby1
            // 
            this.rBtnTasksList_IncreaseDigitby1.AutoSize = true;
            this.rBtnTasksList_IncreaseDigitby1.Location = new System.Drawing.Point(13, 143);
            this.rBtnTasksList_IncreaseDigitby1.Size = new System.Drawing.Size(113, 17);
            this.rBtnTasksList_IncreaseDigitby1.TabIndex = 20;
            this.rBtnTasksList_IncreaseDigitby1.Text = "Increase Digit by 1";
            this.rBtnTasksList_IncreaseDigitby1.UseVisualStyleBackColor = true;
            this.rBtnTasksList_IncreaseDigitby1.Name = "rBtnTasksList_IncreaseDigitby1";
            // 
            // rBtnTasksList_IncreaseValueby1
            // 
            this.rBtnTasksList_IncreaseValueby1.AutoSize = true;
            this.rBtnTasksList_IncreaseValueby1.Location = new System.Drawing.Point(13, 99);
            this.rBtnTasksList_IncreaseValueby1.Size = new System.Drawing.Size(119, 17);
            this.rBtnTasksList_IncreaseValueby1.TabIndex = 19;
            this.rBtnTasksList_IncreaseValueby1.Text = "Increase Value by 1";
            this.rBtnTasksList_IncreaseValueby1.UseVisualStyleBackColor = true;
            this.rBtnTasksList_IncreaseValueby1.Name = "rBtnTasksList_IncreaseValueby1";
            // 
            // rBtnTasksList_Minute
            // 
            this.rBtnTasksList_Minute.AutoSize = true;
            this.rBtnTasksList_Minute.Location = new System.Drawing.Point(23, 101);
            this.rBtnTasksList_Minute.Size = new System.Drawing.Size(57, 17);
            this.rBtnTasksList_Minute.TabIndex = 4;
            this.rBtnTasksList_Minute.Text = "Minute";
            this.rBtnTasksList_Minute.UseVisualStyleBackColor = true;
            this.rBtnTasksList_Minute.Name = "rBtnTasksList_Minute";
            // 
            // rBtnTasksList_Month
            // 
            this.rBtnTasksList_Month.AutoSize = true;
            this.rBtnTasksList_Month.Location = new System.Drawing.Point(23, 35);
            this.rBtnTasksList_Month.Size = new System.Drawing.Size(55, 17);
            this.rBtnTasksList_Month.TabIndex = 8;
            this.rBtnTasksList_Month.Text = "Month";
            this.rBtnTasksList_Month.UseVisualStyleBackColor = true;
            this.rBtnTasksList_Month.Name = "rBtnTasksList_Month";
            // 
            // rBtnTasksList_Second
            // 
            this.rBtnTasksList_Second.AutoSize = true;
            this.rBtnTasksList_Second.Location = new System.Drawing.Point(23, 123);
            this.rBtnTasksList_Second.Size = new System.Drawing.Size(62, 17);
            this.rBtnTasksList_Second.TabIndex = 6;
            this.rBtnTasksList_Second.Text = "Second";
            this.rBtnTasksList_Second.UseVisualStyleBackColor = true;
            this.rBtnTasksList_Second.Name = "rBtnTasksList_Second";
            // 
            // rBtnTasksList_SwitchToNextDataEntry
            // 
            this.rBtnTasksList_SwitchToNextDataEntry.AutoSize = true;
            this.rBtnTasksList_SwitchToNextDataEntry.Location = new System.Drawing.Point(13, 77);
            this.rBtnTasksList_SwitchToNextDataEntry.Size = new System.Drawing.Size(147, 17);
            this.rBtnTasksList_SwitchToNextDataEntry.TabIndex = 18;
            this.rBtnTasksList_SwitchToNextDataEntry.Text = "Switch to Next Data Entry";
            this.rBtnTasksList_SwitchToNextDataEntry.UseVisualStyleBackColor = true;
            this.rBtnTasksList_SwitchToNextDataEntry.Name = "rBtnTasksList_SwitchToNextDataEntry";
            // 
            // rBtnTasksList_Year
            // 
            this.rBtnTasksList_Year.AutoSize = true;
            this.rBtnTasksList_Year.Checked = true;
            this.rBtnTasksList_Year.Location = new System.Drawing.Point(22, 13);
            this.rBtnTasksList_Year.Size = new System.Drawing.Size(47, 17);
            this.rBtnTasksList_Year.TabIndex = 0;
            this.rBtnTasksList_Year.TabStop = true;
            this.rBtnTasksList_Year.Text = "Year";
            this.rBtnTasksList_Year.UseVisualStyleBackColor = true;
            this.rBtnTasksList_Year.Name = "rBtnTasksList_Year";
            // 
            // rbtnGK_2SimultaneousKeys
            // 
            this.rbtnGK_2SimultaneousKeys.Location = new System.Drawing.Point(10, 119);
            this.rbtnGK_2SimultaneousKeys.Size = new System.Drawing.Size(138, 17);
            this.rbtnGK_2SimultaneousKeys.TabIndex = 1;
            this.rbtnGK_2SimultaneousKeys.Text = "Two Simultaneous Keys";
            this.rbtnGK_2SimultaneousKeys.UseVisualStyleBackColor = true;
            this.rbtnGK_2SimultaneousKeys.Name = "rbtnGK_2SimultaneousKeys";
            this.rbtnGK_2SimultaneousKeys.Click += new System.EventHandler(this.rbtnGK_2SimultaneousKeys_Click);
            // 
            // rbtnGK_SingleKey
            // 
            this.rbtnGK_SingleKey.AutoSize = true;
            this.rbtnGK_SingleKey.Checked = true;
            this.rbtnGK_SingleKey.Location = new System.Drawing.Point(10, 74);
            this.rbtnGK_SingleKey.Size = new System.Drawing.Size(75, 17);
            this.rbtnGK_SingleKey.TabIndex = 0;
            this.rbtnGK_SingleKey.TabStop = true;
            this.rbtnGK_SingleKey.Text = "Single Key";
            this.rbtnGK_SingleKey.UseVisualStyleBackColor = true;
            this.rbtnGK_SingleKey.Name = "rbtnGK_SingleKey";
            this.rbtnGK_SingleKey.Click += new System.EventHandler(this.rbtnGK_SingleKey_Click);
            // 
            // rbtnTasksList_AcknowledgeAlarm
            // 
            this.rbtnTasksList_AcknowledgeAlarm.AutoSize = true;
            this.rbtnTasksList_AcknowledgeAlarm.Location = new System.Drawing.Point(15, 693);
            this.rbtnTasksList_AcknowledgeAlarm.Size = new System.Drawing.Size(119, 17);
            this.rbtnTasksList_AcknowledgeAlarm.TabIndex = 50;
            this.rbtnTasksList_AcknowledgeAlarm.Text = "Acknowledge Alarm";
            this.rbtnTasksList_AcknowledgeAlarm.UseVisualStyleBackColor = true;
            this.rbtnTasksList_AcknowledgeAlarm.Name = "rbtnTasksList_AcknowledgeAlarm";
            // 
            // rbtnTasksList_AcknowledgeAllAlarms
            // 
            this.rbtnTasksList_AcknowledgeAllAlarms.AutoSize = true;
            this.rbtnTasksList_AcknowledgeAllAlarms.Location = new System.Drawing.Point(15, 715);
            this.rbtnTasksList_AcknowledgeAllAlarms.Size = new System.Drawing.Size(138, 17);
            this.rbtnTasksList_AcknowledgeAllAlarms.TabIndex = 172;
            this.rbtnTasksList_AcknowledgeAllAlarms.Text = "Acknowledge All Alarms";
            this.rbtnTasksList_AcknowledgeAllAlarms.UseVisualStyleBackColor = true;
            this.rbtnTasksList_AcknowledgeAllAlarms.Name = "rbtnTasksList_AcknowledgeAllAlarms";
            // 
            // rbtnTasksList_ClearHistoricalAlarmMemory
            // 
            this.rbtnTasksList_ClearHistoricalAlarmMemory.AutoSize = true;
            this.rbtnTasksList_ClearHistoricalAlarmMemory.Location = new System.Drawing.Point(15, 957);
            this.rbtnTasksList_ClearHistoricalAlarmMemory.Size = new System.Drawing.Size(164, 17);
            this.rbtnTasksList_ClearHistoricalAlarmMemory.TabIndex = 171;
            this.rbtnTasksList_ClearHistoricalAlarmMemory.Text = "Clear Historical Alarm Memory";
            this.rbtnTasksList_ClearHistoricalAlarmMemory.UseVisualStyleBackColor = true;
            this.rbtnTasksList_ClearHistoricalAlarmMemory.Name = "rbtnTasksList_ClearHistoricalAlarmMemory";
            // 
            // rbtnTasksList_ClearLogMemory
            // 
            this.rbtnTasksList_ClearLogMemory.AutoSize = true;
            this.rbtnTasksList_ClearLogMemory.Enabled = false;
            this.rbtnTasksList_ClearLogMemory.Location = new System.Drawing.Point(14, 935);
            this.rbtnTasksList_ClearLogMemory.Size = new System.Drawing.Size(110, 17);
            this.rbtnTasksList_ClearLogMemory.TabIndex = 170;
            this.rbtnTasksList_ClearLogMemory.Text = "Clear Log Memory";
            this.rbtnTasksList_ClearLogMemory.UseVisualStyleBackColor = true;
            this.rbtnTasksList_ClearLogMemory.Name = "rbtnTasksList_ClearLogMemory";
            // 
            // rbtnTasksList_DecreaseDigitby1
            // 
            this.rbtnTasksList_DecreaseDigitby1.AutoSize = true;
            this.rbtnTasksList_DecreaseDigitby1.Location = new System.Drawing.Point(12, 165);
            this.rbtnTasksList_DecreaseDigitby1.Size = new System.Drawing.Size(118, 17);
            this.rbtnTasksList_DecreaseDigitby1.TabIndex = 24;
            this.rbtnTasksList_DecreaseDigitby1.Text = "Decrease Digit by 1";
            this.rbtnTasksList_DecreaseDigitby1.UseVisualStyleBackColor = true;
            this.rbtnTasksList_DecreaseDigitby1.Name = "rbtnTasksList_DecreaseDigitby1";
            // 
            // rbtnTasksList_Decrement
            // 
            this.rbtnTasksList_Decrement.AutoSize = true;
            this.rbtnTasksList_Decrement.Location = new System.Drawing.Point(145, 13);
            this.rbtnTasksList_Decrement.Size = new System.Drawing.Size(77, 17);
            this.rbtnTasksList_Decrement.TabIndex = 162;
            this.rbtnTasksList_Decrement.Text = "Decrement";
            this.rbtnTasksList_Decrement.UseVisualStyleBackColor = true;
            this.rbtnTasksList_Decrement.Name = "rbtnTasksList_Decrement";
            // 
            // rbtnTasksList_EditBitOff
            // 
            this.rbtnTasksList_EditBitOff.AutoSize = true;
            this.rbtnTasksList_EditBitOff.Location = new System.Drawing.Point(15, 671);
            this.rbtnTasksList_EditBitOff.Size = new System.Drawing.Size(75, 17);
            this.rbtnTasksList_EditBitOff.TabIndex = 54;
            this.rbtnTasksList_EditBitOff.Text = "Edit Bit Off";
            this.rbtnTasksList_EditBitOff.UseVisualStyleBackColor = true;
            this.rbtnTasksList_EditBitOff.Name = "rbtnTasksList_EditBitOff";
            // 
            // rbtnTasksList_EditBitOn
            // 
            this.rbtnTasksList_EditBitOn.AutoSize = true;
            this.rbtnTasksList_EditBitOn.Location = new System.Drawing.Point(15, 649);
            this.rbtnTasksList_EditBitOn.Size = new System.Drawing.Size(75, 17);
            this.rbtnTasksList_EditBitOn.TabIndex = 55;
            this.rbtnTasksList_EditBitOn.Text = "Edit Bit On";
            this.rbtnTasksList_EditBitOn.UseVisualStyleBackColor = true;
            this.rbtnTasksList_EditBitOn.Name = "rbtnTasksList_EditBitOn";
            // 
            // rbtnTasksList_Increment
            // 
            this.rbtnTasksList_Increment.AutoSize = true;
            this.rbtnTasksList_Increment.Checked = true;
            this.rbtnTasksList_Increment.Location = new System.Drawing.Point(28, 13);
            this.rbtnTasksList_Increment.Size = new System.Drawing.Size(72, 17);
            this.rbtnTasksList_Increment.TabIndex = 161;
            this.rbtnTasksList_Increment.TabStop = true;
            this.rbtnTasksList_Increment.Text = "Increment";
            this.rbtnTasksList_Increment.UseVisualStyleBackColor = true;
            this.rbtnTasksList_Increment.Name = "rbtnTasksList_Increment";
            // 
            // rbtnTasksList_MoveCursortoLeft
            // 
            this.rbtnTasksList_MoveCursortoLeft.AutoSize = true;
            this.rbtnTasksList_MoveCursortoLeft.Location = new System.Drawing.Point(13, 209);
            this.rbtnTasksList_MoveCursortoLeft.Size = new System.Drawing.Size(118, 17);
            this.rbtnTasksList_MoveCursortoLeft.TabIndex = 25;
            this.rbtnTasksList_MoveCursortoLeft.Text = "Move Cursor to Left";
            this.rbtnTasksList_MoveCursortoLeft.UseVisualStyleBackColor = true;
            this.rbtnTasksList_MoveCursortoLeft.Name = "rbtnTasksList_MoveCursortoLeft";
            // 
            // rbtnTasksList_MoveCursortoRight
            // 
            this.rbtnTasksList_MoveCursortoRight.AutoSize = true;
            this.rbtnTasksList_MoveCursortoRight.Location = new System.Drawing.Point(13, 231);
            this.rbtnTasksList_MoveCursortoRight.Size = new System.Drawing.Size(125, 17);
            this.rbtnTasksList_MoveCursortoRight.TabIndex = 31;
            this.rbtnTasksList_MoveCursortoRight.Text = "Move Cursor to Right";
            this.rbtnTasksList_MoveCursortoRight.UseVisualStyleBackColor = true;
            this.rbtnTasksList_MoveCursortoRight.Name = "rbtnTasksList_MoveCursortoRight";
            // 
            // rbtnTasksList_NextAlarm
            // 
            this.rbtnTasksList_NextAlarm.AutoSize = true;
            this.rbtnTasksList_NextAlarm.Location = new System.Drawing.Point(15, 759);
            this.rbtnTasksList_NextAlarm.Size = new System.Drawing.Size(76, 17);
            this.rbtnTasksList_NextAlarm.TabIndex = 173;
            this.rbtnTasksList_NextAlarm.Text = "Next Alarm";
            this.rbtnTasksList_NextAlarm.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NextAlarm.Name = "rbtnTasksList_NextAlarm";
            // 
            // rbtnTasksList_NextHistoricalAlarm
            // 
            this.rbtnTasksList_NextHistoricalAlarm.AutoSize = true;
            this.rbtnTasksList_NextHistoricalAlarm.Location = new System.Drawing.Point(15, 803);
            this.rbtnTasksList_NextHistoricalAlarm.Size = new System.Drawing.Size(122, 17);
            this.rbtnTasksList_NextHistoricalAlarm.TabIndex = 169;
            this.rbtnTasksList_NextHistoricalAlarm.Text = "Next Historical Alarm";
            this.rbtnTasksList_NextHistoricalAlarm.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NextHistoricalAlarm.Name = "rbtnTasksList_NextHistoricalAlarm";
            // 
            // rbtnTasksList_NumericKey0
            // 
            this.rbtnTasksList_NumericKey0.AutoSize = true;
            this.rbtnTasksList_NumericKey0.Location = new System.Drawing.Point(13, 297);
            this.rbtnTasksList_NumericKey0.Size = new System.Drawing.Size(94, 17);
            this.rbtnTasksList_NumericKey0.TabIndex = 33;
            this.rbtnTasksList_NumericKey0.Text = "Numeric Key 0";
            this.rbtnTasksList_NumericKey0.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NumericKey0.Name = "rbtnTasksList_NumericKey0";
            // 
            // rbtnTasksList_NumericKey1
            // 
            this.rbtnTasksList_NumericKey1.AutoSize = true;
            this.rbtnTasksList_NumericKey1.Location = new System.Drawing.Point(12, 319);
            this.rbtnTasksList_NumericKey1.Size = new System.Drawing.Size(94, 17);
            this.rbtnTasksList_NumericKey1.TabIndex = 35;
            this.rbtnTasksList_NumericKey1.Text = "Numeric Key 1";
            this.rbtnTasksList_NumericKey1.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NumericKey1.Name = "rbtnTasksList_NumericKey1";
            // 
            // rbtnTasksList_NumericKey2
            // 
            this.rbtnTasksList_NumericKey2.AutoSize = true;
            this.rbtnTasksList_NumericKey2.Location = new System.Drawing.Point(13, 341);
            this.rbtnTasksList_NumericKey2.Size = new System.Drawing.Size(94, 17);
            this.rbtnTasksList_NumericKey2.TabIndex = 41;
            this.rbtnTasksList_NumericKey2.Text = "Numeric Key 2";
            this.rbtnTasksList_NumericKey2.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NumericKey2.Name = "rbtnTasksList_NumericKey2";
            // 
            // rbtnTasksList_NumericKey3
            // 
            this.rbtnTasksList_NumericKey3.AutoSize = true;
            this.rbtnTasksList_NumericKey3.Location = new System.Drawing.Point(13, 363);
            this.rbtnTasksList_NumericKey3.Size = new System.Drawing.Size(94, 17);
            this.rbtnTasksList_NumericKey3.TabIndex = 40;
            this.rbtnTasksList_NumericKey3.Text = "Numeric Key 3";
            this.rbtnTasksList_NumericKey3.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NumericKey3.Name = "rbtnTasksList_NumericKey3";
            // 
            // rbtnTasksList_NumericKey4
            // 
            this.rbtnTasksList_NumericKey4.AutoSize = true;
            this.rbtnTasksList_NumericKey4.Location = new System.Drawing.Point(13, 385);
            this.rbtnTasksList_NumericKey4.Size = new System.Drawing.Size(94, 17);
            this.rbtnTasksList_NumericKey4.TabIndex = 36;
            this.rbtnTasksList_NumericKey4.Text = "Numeric Key 4";
            this.rbtnTasksList_NumericKey4.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NumericKey4.Name = "rbtnTasksList_NumericKey4";
            // 
            // rbtnTasksList_NumericKey5
            // 
            this.rbtnTasksList_NumericKey5.AutoSize = true;
            this.rbtnTasksList_NumericKey5.Location = new System.Drawing.Point(13, 407);
            this.rbtnTasksList_NumericKey5.Size = new System.Drawing.Size(94, 17);
            this.rbtnTasksList_NumericKey5.TabIndex = 37;
            this.rbtnTasksList_NumericKey5.Text = "Numeric Key 5";
            this.rbtnTasksList_NumericKey5.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NumericKey5.Name = "rbtnTasksList_NumericKey5";
            // 
            // rbtnTasksList_NumericKey6
            // 
            this.rbtnTasksList_NumericKey6.AutoSize = true;
            this.rbtnTasksList_NumericKey6.Location = new System.Drawing.Point(13, 429);
            this.rbtnTasksList_NumericKey6.Size = new System.Drawing.Size(94, 17);
            this.rbtnTasksList_NumericKey6.TabIndex = 39;
            this.rbtnTasksList_NumericKey6.Text = "Numeric Key 6";
            this.rbtnTasksList_NumericKey6.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NumericKey6.Name = "rbtnTasksList_NumericKey6";
            // 
            // rbtnTasksList_NumericKey7
            // 
            this.rbtnTasksList_NumericKey7.AutoSize = true;
            this.rbtnTasksList_NumericKey7.Location = new System.Drawing.Point(13, 451);
            this.rbtnTasksList_NumericKey7.Size = new System.Drawing.Size(94, 17);
            this.rbtnTasksList_NumericKey7.TabIndex = 38;
            this.rbtnTasksList_NumericKey7.Text = "Numeric Key 7";
            this.rbtnTasksList_NumericKey7.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NumericKey7.Name = "rbtnTasksList_NumericKey7";
            // 
            // rbtnTasksList_NumericKey8
            // 
            this.rbtnTasksList_NumericKey8.AutoSize = true;
            this.rbtnTasksList_NumericKey8.Location = new System.Drawing.Point(12, 473);
            this.rbtnTasksList_NumericKey8.Size = new System.Drawing.Size(94, 17);
            this.rbtnTasksList_NumericKey8.TabIndex = 42;
            this.rbtnTasksList_NumericKey8.Text = "Numeric Key 8";
            this.rbtnTasksList_NumericKey8.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NumericKey8.Name = "rbtnTasksList_NumericKey8";
            // 
            // rbtnTasksList_NumericKey9
            // 
            this.rbtnTasksList_NumericKey9.AutoSize = true;
            this.rbtnTasksList_NumericKey9.Location = new System.Drawing.Point(13, 495);
            this.rbtnTasksList_NumericKey9.Size = new System.Drawing.Size(94, 17);
            this.rbtnTasksList_NumericKey9.TabIndex = 48;
            this.rbtnTasksList_NumericKey9.Text = "Numeric Key 9";
            this.rbtnTasksList_NumericKey9.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NumericKey9.Name = "rbtnTasksList_NumericKey9";
            // 
            // rbtnTasksList_NumericKeyA
            // 
            this.rbtnTasksList_NumericKeyA.AutoSize = true;
            this.rbtnTasksList_NumericKeyA.Location = new System.Drawing.Point(13, 517);
            this.rbtnTasksList_NumericKeyA.Size = new System.Drawing.Size(95, 17);
            this.rbtnTasksList_NumericKeyA.TabIndex = 47;
            this.rbtnTasksList_NumericKeyA.Text = "Numeric Key A";
            this.rbtnTasksList_NumericKeyA.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NumericKeyA.Name = "rbtnTasksList_NumericKeyA";
            // 
            // rbtnTasksList_NumericKeyB
            // 
            this.rbtnTasksList_NumericKeyB.AutoSize = true;
            this.rbtnTasksList_NumericKeyB.Location = new System.Drawing.Point(13, 539);
            this.rbtnTasksList_NumericKeyB.Size = new System.Drawing.Size(95, 17);
            this.rbtnTasksList_NumericKeyB.TabIndex = 43;
            this.rbtnTasksList_NumericKeyB.Text = "Numeric Key B";
            this.rbtnTasksList_NumericKeyB.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NumericKeyB.Name = "rbtnTasksList_NumericKeyB";
            // 
            // rbtnTasksList_NumericKeyC
            // 
            this.rbtnTasksList_NumericKeyC.AutoSize = true;
            this.rbtnTasksList_NumericKeyC.Location = new System.Drawing.Point(13, 561);
            this.rbtnTasksList_NumericKeyC.Size = new System.Drawing.Size(95, 17);
            this.rbtnTasksList_NumericKeyC.TabIndex = 44;
            this.rbtnTasksList_NumericKeyC.Text = "Numeric Key C";
            this.rbtnTasksList_NumericKeyC.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NumericKeyC.Name = "rbtnTasksList_NumericKeyC";
            // 
            // rbtnTasksList_NumericKeyD
            // 
            this.rbtnTasksList_NumericKeyD.AutoSize = true;
            this.rbtnTasksList_NumericKeyD.Location = new System.Drawing.Point(13, 583);
            this.rbtnTasksList_NumericKeyD.Size = new System.Drawing.Size(96, 17);
            this.rbtnTasksList_NumericKeyD.TabIndex = 46;
            this.rbtnTasksList_NumericKeyD.Text = "Numeric Key D";
            this.rbtnTasksList_NumericKeyD.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NumericKeyD.Name = "rbtnTasksList_NumericKeyD";
            // 
            // rbtnTasksList_NumericKeyE
            // 
            this.rbtnTasksList_NumericKeyE.AutoSize = true;
            this.rbtnTasksList_NumericKeyE.Location = new System.Drawing.Point(13, 605);
            this.rbtnTasksList_NumericKeyE.Size = new System.Drawing.Size(95, 17);
            this.rbtnTasksList_NumericKeyE.TabIndex = 45;
            this.rbtnTasksList_NumericKeyE.Text = "Numeric Key E";
            this.rbtnTasksList_NumericKeyE.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NumericKeyE.Name = "rbtnTasksList_NumericKeyE";
            // 
            // rbtnTasksList_NumericKeyF
            // 
            this.rbtnTasksList_NumericKeyF.AutoSize = true;
            this.rbtnTasksList_NumericKeyF.Location = new System.Drawing.Point(14, 627);
            this.rbtnTasksList_NumericKeyF.Size = new System.Drawing.Size(94, 17);
            this.rbtnTasksList_NumericKeyF.TabIndex = 49;
            this.rbtnTasksList_NumericKeyF.Text = "Numeric Key F";
            this.rbtnTasksList_NumericKeyF.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NumericKeyF.Name = "rbtnTasksList_NumericKeyF";
            // 
            // rbtnTasksList_PressTask
            // 
            this.rbtnTasksList_PressTask.Checked = true;
            this.rbtnTasksList_PressTask.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbtnTasksList_PressTask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnTasksList_PressTask.Location = new System.Drawing.Point(10, 18);
            this.rbtnTasksList_PressTask.Size = new System.Drawing.Size(160, 24);
            this.rbtnTasksList_PressTask.TabIndex = 133;
            this.rbtnTasksList_PressTask.TabStop = true;
            this.rbtnTasksList_PressTask.Text = "Press Tasks";
            this.rbtnTasksList_PressTask.Name = "rbtnTasksList_PressTask";
            this.rbtnTasksList_PressTask.Click += new System.EventHandler(this.rbtnTasksList_PressTask_Click);
            // 
            // rbtnTasksList_PressedTask
            // 
            this.rbtnTasksList_PressedTask.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbtnTasksList_PressedTask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnTasksList_PressedTask.Location = new System.Drawing.Point(10, 135);
            this.rbtnTasksList_PressedTask.Size = new System.Drawing.Size(160, 24);
            this.rbtnTasksList_PressedTask.TabIndex = 143;
            this.rbtnTasksList_PressedTask.Text = "Pressed Tasks";
            this.rbtnTasksList_PressedTask.Name = "rbtnTasksList_PressedTask";
            this.rbtnTasksList_PressedTask.Click += new System.EventHandler(this.rbtnTasksList_PressedTask_Click);
            // 
            // rbtnTasksList_PreviousAlarm
            // 
            this.rbtnTasksList_PreviousAlarm.AutoSize = true;
            this.rbtnTasksList_PreviousAlarm.Location = new System.Drawing.Point(15, 737);
            this.rbtnTasksList_PreviousAlarm.Size = new System.Drawing.Size(95, 17);
            this.rbtnTasksList_PreviousAlarm.TabIndex = 174;
            this.rbtnTasksList_PreviousAlarm.Text = "Previous Alarm";
            this.rbtnTasksList_PreviousAlarm.UseVisualStyleBackColor = true;
            this.rbtnTasksList_PreviousAlarm.Name = "rbtnTasksList_PreviousAlarm";
            // 
            // rbtnTasksList_PreviousHistoricalAlarm
            // 
            this.rbtnTasksList_PreviousHistoricalAlarm.AutoSize = true;
            this.rbtnTasksList_PreviousHistoricalAlarm.Location = new System.Drawing.Point(14, 781);
            this.rbtnTasksList_PreviousHistoricalAlarm.Size = new System.Drawing.Size(141, 17);
            this.rbtnTasksList_PreviousHistoricalAlarm.TabIndex = 175;
            this.rbtnTasksList_PreviousHistoricalAlarm.Text = "Previous Historical Alarm";
            this.rbtnTasksList_PreviousHistoricalAlarm.UseVisualStyleBackColor = true;
            this.rbtnTasksList_PreviousHistoricalAlarm.Name = "rbtnTasksList_PreviousHistoricalAlarm";
            // 
            // rbtnTasksList_RefreshAllTrends
            // 
            this.rbtnTasksList_RefreshAllTrends.AutoSize = true;
            this.rbtnTasksList_RefreshAllTrends.Location = new System.Drawing.Point(15, 825);
            this.rbtnTasksList_RefreshAllTrends.Size = new System.Drawing.Size(112, 17);
            this.rbtnTasksList_RefreshAllTrends.TabIndex = 168;
            this.rbtnTasksList_RefreshAllTrends.Text = "Refresh All Trends";
            this.rbtnTasksList_RefreshAllTrends.UseVisualStyleBackColor = true;
            this.rbtnTasksList_RefreshAllTrends.Name = "rbtnTasksList_RefreshAllTrends";
            // 
            // rbtnTasksList_ReleasedTask
            // 
            this.rbtnTasksList_ReleasedTask.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbtnTasksList_ReleasedTask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnTasksList_ReleasedTask.Location = new System.Drawing.Point(10, 253);
            this.rbtnTasksList_ReleasedTask.Size = new System.Drawing.Size(160, 24);
            this.rbtnTasksList_ReleasedTask.TabIndex = 148;
            this.rbtnTasksList_ReleasedTask.Text = "Released Tasks";
            this.rbtnTasksList_ReleasedTask.Name = "rbtnTasksList_ReleasedTask";
            this.rbtnTasksList_ReleasedTask.Click += new System.EventHandler(this.rbtnTasksList_ReleasedTask_Click);
            // 
            // rbtnTasksList_ShiftValueToLeft
            // 
            this.rbtnTasksList_ShiftValueToLeft.AutoSize = true;
            this.rbtnTasksList_ShiftValueToLeft.Location = new System.Drawing.Point(13, 187);
            this.rbtnTasksList_ShiftValueToLeft.Size = new System.Drawing.Size(113, 17);
            this.rbtnTasksList_ShiftValueToLeft.TabIndex = 26;
            this.rbtnTasksList_ShiftValueToLeft.Text = "Shift Value To Left";
            this.rbtnTasksList_ShiftValueToLeft.UseVisualStyleBackColor = true;
            this.rbtnTasksList_ShiftValueToLeft.Name = "rbtnTasksList_ShiftValueToLeft";
            // 
            // rbtnTasksList_SignKey
            // 
            this.rbtnTasksList_SignKey.AutoSize = true;
            this.rbtnTasksList_SignKey.Location = new System.Drawing.Point(13, 253);
            this.rbtnTasksList_SignKey.Size = new System.Drawing.Size(102, 17);
            this.rbtnTasksList_SignKey.TabIndex = 32;
            this.rbtnTasksList_SignKey.Text = "Sign Key ( + / - )";
            this.rbtnTasksList_SignKey.UseVisualStyleBackColor = true;
            this.rbtnTasksList_SignKey.Name = "rbtnTasksList_SignKey";
            // 
            // rbtnTasksList_SignKeyAndZero
            // 
            this.rbtnTasksList_SignKeyAndZero.AutoSize = true;
            this.rbtnTasksList_SignKeyAndZero.Location = new System.Drawing.Point(13, 275);
            this.rbtnTasksList_SignKeyAndZero.Size = new System.Drawing.Size(132, 17);
            this.rbtnTasksList_SignKeyAndZero.TabIndex = 34;
            this.rbtnTasksList_SignKeyAndZero.Text = "Sign Key ( + / - ) and 0";
            this.rbtnTasksList_SignKeyAndZero.UseVisualStyleBackColor = true;
            this.rbtnTasksList_SignKeyAndZero.Name = "rbtnTasksList_SignKeyAndZero";
            // 
            // rbtnTasksList_StartLoggerforAllGroups
            // 
            this.rbtnTasksList_StartLoggerforAllGroups.AutoSize = true;
            this.rbtnTasksList_StartLoggerforAllGroups.Enabled = false;
            this.rbtnTasksList_StartLoggerforAllGroups.Location = new System.Drawing.Point(15, 847);
            this.rbtnTasksList_StartLoggerforAllGroups.Size = new System.Drawing.Size(149, 17);
            this.rbtnTasksList_StartLoggerforAllGroups.TabIndex = 164;
            this.rbtnTasksList_StartLoggerforAllGroups.Text = "Start Logger for All Groups";
            this.rbtnTasksList_StartLoggerforAllGroups.UseVisualStyleBackColor = true;
            this.rbtnTasksList_StartLoggerforAllGroups.Name = "rbtnTasksList_StartLoggerforAllGroups";
            // 
            // rbtnTasksList_StartLoggerofGroup
            // 
            this.rbtnTasksList_StartLoggerofGroup.AutoSize = true;
            this.rbtnTasksList_StartLoggerofGroup.Enabled = false;
            this.rbtnTasksList_StartLoggerofGroup.Location = new System.Drawing.Point(15, 891);
            this.rbtnTasksList_StartLoggerofGroup.Size = new System.Drawing.Size(127, 17);
            this.rbtnTasksList_StartLoggerofGroup.TabIndex = 167;
            this.rbtnTasksList_StartLoggerofGroup.Text = "Start Logger of Group";
            this.rbtnTasksList_StartLoggerofGroup.UseVisualStyleBackColor = true;
            this.rbtnTasksList_StartLoggerofGroup.Name = "rbtnTasksList_StartLoggerofGroup";
            // 
            // rbtnTasksList_StopLoggerforAllGroups
            // 
            this.rbtnTasksList_StopLoggerforAllGroups.AutoSize = true;
            this.rbtnTasksList_StopLoggerforAllGroups.Enabled = false;
            this.rbtnTasksList_StopLoggerforAllGroups.Location = new System.Drawing.Point(15, 869);
            this.rbtnTasksList_StopLoggerforAllGroups.Size = new System.Drawing.Size(149, 17);
            this.rbtnTasksList_StopLoggerforAllGroups.TabIndex = 165;
            this.rbtnTasksList_StopLoggerforAllGroups.Text = "Stop Logger for All Groups";
            this.rbtnTasksList_StopLoggerforAllGroups.UseVisualStyleBackColor = true;
            this.rbtnTasksList_StopLoggerforAllGroups.Name = "rbtnTasksList_StopLoggerforAllGroups";
            // 
            // rbtnTasksList_StopLoggerofGroup
            // 
            this.rbtnTasksList_StopLoggerofGroup.AutoSize = true;
            this.rbtnTasksList_StopLoggerofGroup.Enabled = false;
            this.rbtnTasksList_StopLoggerofGroup.Location = new System.Drawing.Point(15, 913);
            this.rbtnTasksList_StopLoggerofGroup.Size = new System.Drawing.Size(127, 17);
            this.rbtnTasksList_StopLoggerofGroup.TabIndex = 166;
            this.rbtnTasksList_StopLoggerofGroup.Text = "Stop Logger of Group";
            this.rbtnTasksList_StopLoggerofGroup.UseVisualStyleBackColor = true;
            this.rbtnTasksList_StopLoggerofGroup.Name = "rbtnTasksList_StopLoggerofGroup";
            // 
            // tbxTasksList_Number
            // 
            this.tbxTasksList_Number.Location = new System.Drawing.Point(88, 122);
            this.tbxTasksList_Number.Size = new System.Drawing.Size(93, 20);
            this.tbxTasksList_Number.TabIndex = 4;
            this.tbxTasksList_Number.Name = "tbxTasksList_Number";
            this.tbxTasksList_Number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTasksList_Number_KeyPress);
            // 
            // LocalKeys
            // 
            this.Controls.Add(this.btnTasksList_Cancel);
            this.Controls.Add(this.btnTasksList_Help);
            this.Controls.Add(this.btnTasksList_OK);
            this.Controls.Add(this.gbxGK_KeyType);
            this.Controls.Add(this.gbxTasksList_SelectTasks);
            this.Controls.Add(this.gbxTasksList_TaskType);
            this.Controls.Add(this.panelGK_Prizm140);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 624);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LocalKeys";
            this.ShowInTaskbar = false;
            this.Text = "Local Keys";
            this.Load += new System.EventHandler(this.LocalKeys_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_CopyBlockBlockSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StartLoggerOfGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StopLoggerOfGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTouchScreenTasksList_ScanTime)).EndInit();
            this.gbxGK_KeyType.ResumeLayout(false);
            this.gbxGK_KeyType.PerformLayout();
            this.gbxTaskList_KeysSpecificTasks.ResumeLayout(false);
            this.gbxTaskList_KeysSpecificTasks.PerformLayout();
            this.gbxTaskList_SetRTC.ResumeLayout(false);
            this.gbxTaskList_SetRTC.PerformLayout();
            this.gbxTasksList_BitOperations.ResumeLayout(false);
            this.gbxTasksList_BitOperations.PerformLayout();
            this.gbxTasksList_CopyBlock.ResumeLayout(false);
            this.gbxTasksList_CopyBlock.PerformLayout();
            this.gbxTasksList_GotoTask.ResumeLayout(false);
            this.gbxTasksList_GotoTask.PerformLayout();
            this.gbxTasksList_RegisterOperations.ResumeLayout(false);
            this.gbxTasksList_RegisterOperations.PerformLayout();
            this.gbxTasksList_SelectTasks.ResumeLayout(false);
            this.gbxTasksList_SelectTasks.PerformLayout();
            this.gbxTasksList_SetRTCSelection.ResumeLayout(false);
            this.gbxTasksList_SetRTCSelection.PerformLayout();
            this.gbxTasksList_TagOperations.ResumeLayout(false);
            this.gbxTasksList_TagOperations.PerformLayout();
            this.gbxTasksList_TaskType.ResumeLayout(false);
            this.gbxTasksList_TaskType.PerformLayout();
            this.panelGK_DisplayArea.ResumeLayout(false);
            this.panelGK_DisplayArea.PerformLayout();
            this.panelGK_Prizm140.ResumeLayout(false);
            this.panelGK_Prizm140.PerformLayout();
            this.panelTasksList_KeysSpecificTasks.ResumeLayout(false);
            this.panelTasksList_KeysSpecificTasks.PerformLayout();
            this.panelTasksList_SetRTC.ResumeLayout(false);
            this.panelTasksList_SetRTC.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
