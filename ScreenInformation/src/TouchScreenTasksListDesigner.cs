/*
 * Builds the touch screen tasks dialog. A left "Select Task" group holds a task picker, Add and
 * Edit buttons, and a stack of settings group boxes, one for each task type. A right "Tasks" group
 * holds three list boxes for press, pressed and released tasks, each with its own up, down and
 * delete buttons. All event wiring points to handlers elsewhere in the partial class, and several
 * handlers are shared by many controls. The form opens as a fixed, centred dialog with a Help
 * button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenInformation
{
    /// <summary>
    /// Controls of the touch screen tasks dialog: the press/pressed/released task lists with their
    /// context menu, the task choice and the settings panels of each task type; the layout follows
    /// the key task dialogs that share these controls.
    /// </summary>
    public partial class TouchScreenTasksList
    {
        #region Controls

        /// <summary>
        /// Drop-down list style, so users can only pick listed items and cannot type text. It sits
        /// in the Tag Operations group with the Tag A and Tag B combos.
        /// </summary>
        private System.Windows.Forms.ComboBox CBDataType;
        private System.Windows.Forms.Button btnTag;
        private System.Windows.Forms.Button btnTag1;
        private System.Windows.Forms.Button btnTagA;
        private System.Windows.Forms.Button btnTagAPrizmPLC;
        private System.Windows.Forms.Button btnTagB;
        private System.Windows.Forms.Button btnTagBPrizm;
        private System.Windows.Forms.Button btnTagDateTime;
        private System.Windows.Forms.Button btnTagFilename;
        private System.Windows.Forms.Button btnTagGroup;
        private System.Windows.Forms.Button btnTagOperand;
        private System.Windows.Forms.Button btnTagOperation;
        private System.Windows.Forms.Button btnTagStatusregister;
        private System.Windows.Forms.Button btnTaskList_TagOperWaitTagBrowser;
        /// <summary>
        /// Add and Edit sit below the settings boxes. Edit starts disabled, so something must
        /// enable it before an existing task can be edited.
        /// </summary>
        private System.Windows.Forms.Button btnTasksList_AddTask;
        private System.Windows.Forms.Button btnTasksList_EditTask;
        private System.Windows.Forms.Button btnTasksList_RegOperTagBrowser;
        private System.Windows.Forms.Button btnTasksList_TagOperBitOperTagBrowser;
        private System.Windows.Forms.Button btnTasksList_TagOperTagBrowser;
        /// <summary>
        /// Paired with tbxTaskList_Delay in the Delay group: the unit comes from this list and the
        /// amount from the text box.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTaskList_DelayUnit;
        private System.Windows.Forms.ComboBox cmbTaskList_WaitOperandTag;
        private System.Windows.Forms.ComboBox cmbTaskList_WaitOperation;
        private System.Windows.Forms.ComboBox cmbTaskList_WaitTag;
        private System.Windows.Forms.ComboBox cmbTasksList_BitOperTag;
        private System.Windows.Forms.ComboBox cmbTasksList_DataLoggerGrp;
        private System.Windows.Forms.ComboBox cmbTasksList_NumberType;
        private System.Windows.Forms.ComboBox cmbTasksList_PopUpScreenName;
        private System.Windows.Forms.ComboBox cmbTasksList_PopUpScreenNumber;
        private System.Windows.Forms.ComboBox cmbTasksList_ScreenName;
        private System.Windows.Forms.ComboBox cmbTasksList_ScreenNumber;
        /// <summary>
        /// The task choice that the settings group boxes serve. It raises both SelectedIndexChanged
        /// and Click, so a handler may run even when the selection does not change.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTasksList_SelectTask;
        private System.Windows.Forms.ComboBox cmbTasksList_StartEndDateTime;
        private System.Windows.Forms.ComboBox cmbTasksList_StartRegisterFileName;
        private System.Windows.Forms.ComboBox cmbTasksList_StatusRegister;
        private System.Windows.Forms.ComboBox cmbTasksList_Tag;
        /// <summary>
        /// One menu instance is attached to all three task list boxes. Its Opening handler runs for
        /// whichever list was right-clicked and can cancel the menu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cms_Tsks;
        /// <summary>
        /// Every settings group box is placed at (15, 82), so they overlap. This method hides none
        /// of them. In WinForms the earliest-added child is frontmost, which makes the Delay box
        /// the visible one at first.
        /// </summary>
        private System.Windows.Forms.GroupBox gbxTaskList_Delay;
        private System.Windows.Forms.GroupBox gbxTaskList_GoToPopUpScreen;
        private System.Windows.Forms.GroupBox gbxTaskList_KeysSpecificTasks;
        private System.Windows.Forms.GroupBox gbxTaskList_SetRTC;
        private System.Windows.Forms.GroupBox gbxTaskList_Wait;
        private System.Windows.Forms.GroupBox gbxTasksList_BitOperations;
        private System.Windows.Forms.GroupBox gbxTasksList_CopyBlock;
        private System.Windows.Forms.GroupBox gbxTasksList_ExecutePLC;
        private System.Windows.Forms.GroupBox gbxTasksList_GotoTask;
        private System.Windows.Forms.GroupBox gbxTasksList_RegisterOperations;
        private System.Windows.Forms.GroupBox gbxTasksList_TagOperations;
        private System.Windows.Forms.GroupBox gbxTasksList_USBDataLogUpload;
        private System.Windows.Forms.Label lbDataType;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Label lblTSTL_MaxFilenameLength;
        private System.Windows.Forms.Label lblTaskList_WaitMaxValOperand;
        private System.Windows.Forms.Label lblTaskList_WaitOperand;
        private System.Windows.Forms.Label lblTaskList_WaitOperandType;
        private System.Windows.Forms.Label lblTaskList_WaitTagBrowser;
        private System.Windows.Forms.Label lblTasksList_BitOperTagBrowser;
        private System.Windows.Forms.Label lblTasksList_CopyBlockTagAPrizmPLC;
        private System.Windows.Forms.Label lblTasksList_NumberVal;
        private System.Windows.Forms.Label lblTasksList_RegOperNumberMaxVal;
        private System.Windows.Forms.Label lblTasksList_RegisterOperation;
        private System.Windows.Forms.Label lblTasksList_RegisterOperationsTagBrowser;
        private System.Windows.Forms.Label lblTasksList_TagA;
        private System.Windows.Forms.Label lblTasksList_TagB;
        private System.Windows.Forms.Label lblTasksList_TagBrowser;
        private System.Windows.Forms.Label lblTasksList_TagOperation;
        /// <summary>
        /// All three lists share lbxTasksList_MouseDown and lbxTasksList_lstbxTask_KeyUp, but each
        /// has its own Click, KeyDown and SelectedIndexChanged handler. A change to a shared
        /// handler affects all three lists.
        /// </summary>
        private System.Windows.Forms.ListBox lbxTasksList_PressTask;
        private System.Windows.Forms.ListBox lbxTasksList_PressedTask;
        private System.Windows.Forms.ListBox lbxTasksList_ReleasedTask;
        private System.Windows.Forms.ListView lvTasksList_BlockDesc;
        /// <summary>
        /// Every NumericUpDown in the dialog, including the copy block size, routes Leave to
        /// numericUpDown_Leave.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudTasksList_Port;
        private System.Windows.Forms.NumericUpDown nudTasksList_StartExternalLoggerOfGroup;
        /// <summary>
        /// Starts disabled with a range of 1 to 4 and a value of 1. The stop counterpart has the
        /// same settings.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudTasksList_StartLoggerOfGroup;
        private System.Windows.Forms.NumericUpDown nudTasksList_StartPrintOfGroup;
        private System.Windows.Forms.NumericUpDown nudTasksList_StopExternalLoggerOfGroup;
        private System.Windows.Forms.NumericUpDown nudTasksList_StopLoggerOfGroup;
        private System.Windows.Forms.NumericUpDown nudTasksList_StopPrintOfGroup;
        /// <summary>
        /// Holds over sixty radio buttons at y positions up to 1158 inside a 210-pixel-high panel,
        /// so AutoScroll is what makes the lower options reachable. All these radio buttons share
        /// one parent, so checking any one of them unchecks the rest.
        /// </summary>
        private System.Windows.Forms.Panel panelTasksList_KeysSpecificTasks;
        private System.Windows.Forms.RadioButton rBtnTasksList_AcceptDataEntry;
        private System.Windows.Forms.RadioButton rBtnTasksList_CancelDataEntry;
        private System.Windows.Forms.RadioButton rBtnTasksList_ClearDataEntry;
        /// <summary>
        /// The clock-field radio buttons (Year is checked at start) live in panelTasksList_SetRTC.
        /// Increment and Decrement (Increment is checked at start) live in
        /// gbxTasksList_SetRTCSelection. Because they have different parents, one field choice and
        /// one direction choice can be checked at the same time.
        /// </summary>
        private System.Windows.Forms.RadioButton rBtnTasksList_Date;
        private System.Windows.Forms.RadioButton rBtnTasksList_DayOfWeek;
        private System.Windows.Forms.RadioButton rBtnTasksList_DecreaseValueby1;
        private System.Windows.Forms.RadioButton rBtnTasksList_Hour;
        private System.Windows.Forms.RadioButton rBtnTasksList_IncreaseDigitby1;
        private System.Windows.Forms.RadioButton rBtnTasksList_IncreaseValueby1;
        private System.Windows.Forms.RadioButton rBtnTasksList_Minute;
        private System.Windows.Forms.RadioButton rBtnTasksList_Month;
        private System.Windows.Forms.RadioButton rBtnTasksList_Second;
        private System.Windows.Forms.RadioButton rBtnTasksList_SwitchToNextDataEntry;
        private System.Windows.Forms.RadioButton rBtnTasksList_SwitchToPrevDataEntry;
        private System.Windows.Forms.RadioButton rBtnTasksList_Year;
        /// <summary>
        /// The Number and Tag operand types form the pair inside the Wait group, with Tag checked
        /// at start. Each has its own Click handler, and tbxTaskList_WaitOperandNumber carries the
        /// numeric operand.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnTaskList_WaitOperandTypeNumber;
        private System.Windows.Forms.RadioButton rbtnTaskList_WaitOperandTypeTag;
        private System.Windows.Forms.RadioButton rbtnTasksList_AcknowledgeAlarm;
        private System.Windows.Forms.RadioButton rbtnTasksList_AcknowledgeAllAlarms;
        private System.Windows.Forms.RadioButton rbtnTasksList_ChangePwd;
        private System.Windows.Forms.RadioButton rbtnTasksList_ClearHistoricalAlarmMemory;
        private System.Windows.Forms.RadioButton rbtnTasksList_ClearLogMemory;
        private System.Windows.Forms.RadioButton rbtnTasksList_CopyScreenToSDCard;
        private System.Windows.Forms.RadioButton rbtnTasksList_CopyScreenToUSB;
        private System.Windows.Forms.RadioButton rbtnTasksList_DecreaseDigitby1;
        private System.Windows.Forms.RadioButton rbtnTasksList_Decrement;
        private System.Windows.Forms.RadioButton rbtnTasksList_EditBitOff;
        private System.Windows.Forms.RadioButton rbtnTasksList_EditBitOn;
        private System.Windows.Forms.RadioButton rbtnTasksList_Filename;
        private System.Windows.Forms.RadioButton rbtnTasksList_Increment;
        private System.Windows.Forms.RadioButton rbtnTasksList_Logout;
        private System.Windows.Forms.RadioButton rbtnTasksList_MoveCursortoLeft;
        private System.Windows.Forms.RadioButton rbtnTasksList_MoveCursortoRight;
        private System.Windows.Forms.RadioButton rbtnTasksList_MoveToLatestAlarm;
        private System.Windows.Forms.RadioButton rbtnTasksList_MoveToLatestHisAlarm;
        private System.Windows.Forms.RadioButton rbtnTasksList_MoveToOldestAlarm;
        private System.Windows.Forms.RadioButton rbtnTasksList_MoveToOldestHisAlarm;
        private System.Windows.Forms.RadioButton rbtnTasksList_NextAlarm;
        private System.Windows.Forms.RadioButton rbtnTasksList_NextHistoricalAlarm;
        private System.Windows.Forms.RadioButton rbtnTasksList_NumericKey0;
        private System.Windows.Forms.RadioButton rbtnTasksList_NumericKey1;
        private System.Windows.Forms.RadioButton rbtnTasksList_NumericKey2;
        private System.Windows.Forms.RadioButton rbtnTasksList_NumericKey3;
        private System.Windows.Forms.RadioButton rbtnTasksList_NumericKey4;
        private System.Windows.Forms.RadioButton rbtnTasksList_NumericKey5;
        private System.Windows.Forms.RadioButton rbtnTasksList_NumericKey6;
        private System.Windows.Forms.RadioButton rbtnTasksList_NumericKey7;
        private System.Windows.Forms.RadioButton rbtnTasksList_NumericKey8;
        private System.Windows.Forms.RadioButton rbtnTasksList_NumericKey9;
        private System.Windows.Forms.RadioButton rbtnTasksList_NumericKeyA;
        private System.Windows.Forms.RadioButton rbtnTasksList_NumericKeyB;
        private System.Windows.Forms.RadioButton rbtnTasksList_NumericKeyC;
        private System.Windows.Forms.RadioButton rbtnTasksList_NumericKeyD;
        private System.Windows.Forms.RadioButton rbtnTasksList_NumericKeyE;
        private System.Windows.Forms.RadioButton rbtnTasksList_NumericKeyF;
        private System.Windows.Forms.RadioButton rbtnTasksList_PreviousAlarm;
        private System.Windows.Forms.RadioButton rbtnTasksList_PreviousHistoricalAlarm;
        private System.Windows.Forms.RadioButton rbtnTasksList_RefreshAllTrends;
        private System.Windows.Forms.RadioButton rbtnTasksList_ReleasedTask;
        private System.Windows.Forms.RadioButton rbtnTasksList_ShiftValueToLeft;
        private System.Windows.Forms.RadioButton rbtnTasksList_ShowEthernetConfigurationScreen;
        private System.Windows.Forms.RadioButton rbtnTasksList_ShowLoginScreen;
        private System.Windows.Forms.RadioButton rbtnTasksList_SignKey;
        private System.Windows.Forms.RadioButton rbtnTasksList_SignKeyAndZero;
        private System.Windows.Forms.RadioButton rbtnTasksList_StartExternalLoggerforAllGroups;
        private System.Windows.Forms.RadioButton rbtnTasksList_StartExternalLoggerofGroup;
        private System.Windows.Forms.RadioButton rbtnTasksList_StartLoggerforAllGroups;
        private System.Windows.Forms.RadioButton rbtnTasksList_StartLoggerofGroup;
        private System.Windows.Forms.RadioButton rbtnTasksList_StartPrintGroups;
        /// <summary>
        /// Checked at start. It forms a pair with rbtnTasksList_Filename inside the USB upload
        /// group, and both report through CheckedChanged, so a switch fires one handler for each
        /// button.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnTasksList_StartRegisterFileName;
        private System.Windows.Forms.RadioButton rbtnTasksList_StopExternalLoggerforAllGroups;
        private System.Windows.Forms.RadioButton rbtnTasksList_StopExternalLoggerofGroup;
        private System.Windows.Forms.RadioButton rbtnTasksList_StopLoggerforAllGroups;
        private System.Windows.Forms.RadioButton rbtnTasksList_StopLoggerofGroup;
        private System.Windows.Forms.RadioButton rbtnTasksList_StopPrintGroups;
        private System.Windows.Forms.TextBox tbxTaskList_Delay;
        private System.Windows.Forms.TextBox tbxTaskList_WaitOperandNumber;
        private System.Windows.Forms.TextBox tbxTasksList_Filename;
        private System.Windows.Forms.TextBox tbxTasksList_Number;
        private System.Windows.Forms.ToolStripMenuItem tsmi_copy;
        private System.Windows.Forms.ToolStripMenuItem tsmi_paste;
        private System.Windows.Forms.ToolStripMenuItem tsmi_selectAll;
        /// <summary>
        /// OK, Cancel and Help each get Location assigned twice. The later point (y 500) is the one
        /// that takes effect, inside the 535-high client area.
        /// </summary>
        private System.Windows.Forms.Button btnTasksList_Cancel;
        private System.Windows.Forms.Button btnTasksList_ExecuteEditBlock;
        private System.Windows.Forms.Button btnTasksList_ExecuteNewBlock;
        private System.Windows.Forms.Button btnTasksList_Help;
        private System.Windows.Forms.Button btnTasksList_OK;
        private System.Windows.Forms.Button btnTasksList_PressTaskDelete;
        private System.Windows.Forms.Button btnTasksList_PressTaskDown;
        private System.Windows.Forms.Button btnTasksList_PressTaskUp;
        private System.Windows.Forms.Button btnTasksList_PressedDelete;
        private System.Windows.Forms.Button btnTasksList_PressedDown;
        private System.Windows.Forms.Button btnTasksList_PressedUp;
        private System.Windows.Forms.Button btnTasksList_ReleasedDelete;
        private System.Windows.Forms.Button btnTasksList_ReleasedDown;
        private System.Windows.Forms.Button btnTasksList_ReleasedUp;
        /// <summary>
        /// Location and Size are also assigned twice here. The final (12, 12) and 305×480 values
        /// win, which leaves room for the Add and Edit buttons at y 448 below the 360-high settings
        /// boxes.
        /// </summary>
        private System.Windows.Forms.GroupBox gbxTasksList_SelectTasks;
        private System.Windows.Forms.GroupBox gbxTasksList_TaskType;
        private System.Windows.Forms.Panel panelTasksList_SetRTC;
        private System.Windows.Forms.GroupBox gbxTasksList_SetRTCSelection;

        #endregion

        /// <summary>
        /// Creates every control first, then calls BeginInit on the NumericUpDowns and
        /// SuspendLayout on each container. Next it sets properties and event wiring control by
        /// control, then adds children to parents. Last it calls EndInit and ResumeLayout(false)
        /// followed by PerformLayout, so layout runs once per container. BeginInit defers range
        /// checks, so Maximum, Minimum and Value can be set in any order; for StartLoggerOfGroup
        /// that is Maximum 4, Minimum 1, Value 1. Where a property is assigned twice, only the last
        /// assignment matters. cms_Tsks is created with this.components, so it is disposed along
        /// with that container.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CBDataType = new System.Windows.Forms.ComboBox();
            this.btnTag = new System.Windows.Forms.Button();
            this.btnTag1 = new System.Windows.Forms.Button();
            this.btnTagA = new System.Windows.Forms.Button();
            this.btnTagAPrizmPLC = new System.Windows.Forms.Button();
            this.btnTagB = new System.Windows.Forms.Button();
            this.btnTagBPrizm = new System.Windows.Forms.Button();
            this.btnTagDateTime = new System.Windows.Forms.Button();
            this.btnTagFilename = new System.Windows.Forms.Button();
            this.btnTagGroup = new System.Windows.Forms.Button();
            this.btnTagOperand = new System.Windows.Forms.Button();
            this.btnTagOperation = new System.Windows.Forms.Button();
            this.btnTagStatusregister = new System.Windows.Forms.Button();
            this.btnTaskList_TagOperWaitTagBrowser = new System.Windows.Forms.Button();
            this.btnTasksList_AddTask = new System.Windows.Forms.Button();
            this.btnTasksList_EditTask = new System.Windows.Forms.Button();
            this.btnTasksList_RegOperTagBrowser = new System.Windows.Forms.Button();
            this.btnTasksList_TagOperBitOperTagBrowser = new System.Windows.Forms.Button();
            this.btnTasksList_TagOperTagBrowser = new System.Windows.Forms.Button();
            this.cmbTaskList_DelayUnit = new System.Windows.Forms.ComboBox();
            this.cmbTaskList_WaitOperandTag = new System.Windows.Forms.ComboBox();
            this.cmbTaskList_WaitOperation = new System.Windows.Forms.ComboBox();
            this.cmbTaskList_WaitTag = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_BitOperTag = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_DataLoggerGrp = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_NumberType = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_PopUpScreenName = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_PopUpScreenNumber = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_ScreenName = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_ScreenNumber = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_SelectTask = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_StartEndDateTime = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_StartRegisterFileName = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_StatusRegister = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_Tag = new System.Windows.Forms.ComboBox();
            this.cms_Tsks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gbxTaskList_Delay = new System.Windows.Forms.GroupBox();
            this.gbxTaskList_GoToPopUpScreen = new System.Windows.Forms.GroupBox();
            this.gbxTaskList_KeysSpecificTasks = new System.Windows.Forms.GroupBox();
            this.gbxTaskList_SetRTC = new System.Windows.Forms.GroupBox();
            this.gbxTaskList_Wait = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_BitOperations = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_CopyBlock = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_ExecutePLC = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_GotoTask = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_RegisterOperations = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_TagOperations = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_USBDataLogUpload = new System.Windows.Forms.GroupBox();
            this.lbDataType = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.lblTSTL_MaxFilenameLength = new System.Windows.Forms.Label();
            this.lblTaskList_WaitMaxValOperand = new System.Windows.Forms.Label();
            this.lblTaskList_WaitOperand = new System.Windows.Forms.Label();
            this.lblTaskList_WaitOperandType = new System.Windows.Forms.Label();
            this.lblTaskList_WaitTagBrowser = new System.Windows.Forms.Label();
            this.lblTasksList_BitOperTagBrowser = new System.Windows.Forms.Label();
            this.lblTasksList_CopyBlockTagAPrizmPLC = new System.Windows.Forms.Label();
            this.lblTasksList_NumberVal = new System.Windows.Forms.Label();
            this.lblTasksList_RegOperNumberMaxVal = new System.Windows.Forms.Label();
            this.lblTasksList_RegisterOperation = new System.Windows.Forms.Label();
            this.lblTasksList_RegisterOperationsTagBrowser = new System.Windows.Forms.Label();
            this.lblTasksList_TagA = new System.Windows.Forms.Label();
            this.lblTasksList_TagB = new System.Windows.Forms.Label();
            this.lblTasksList_TagBrowser = new System.Windows.Forms.Label();
            this.lblTasksList_TagOperation = new System.Windows.Forms.Label();
            this.lbxTasksList_PressTask = new System.Windows.Forms.ListBox();
            this.lbxTasksList_PressedTask = new System.Windows.Forms.ListBox();
            this.lbxTasksList_ReleasedTask = new System.Windows.Forms.ListBox();
            this.lvTasksList_BlockDesc = new System.Windows.Forms.ListView();
            this.nudTasksList_Port = new System.Windows.Forms.NumericUpDown();
            this.nudTasksList_StartExternalLoggerOfGroup = new System.Windows.Forms.NumericUpDown();
            this.nudTasksList_StartLoggerOfGroup = new System.Windows.Forms.NumericUpDown();
            this.nudTasksList_StartPrintOfGroup = new System.Windows.Forms.NumericUpDown();
            this.nudTasksList_StopExternalLoggerOfGroup = new System.Windows.Forms.NumericUpDown();
            this.nudTasksList_StopLoggerOfGroup = new System.Windows.Forms.NumericUpDown();
            this.nudTasksList_StopPrintOfGroup = new System.Windows.Forms.NumericUpDown();
            this.panelTasksList_KeysSpecificTasks = new System.Windows.Forms.Panel();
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
            this.rBtnTasksList_SwitchToPrevDataEntry = new System.Windows.Forms.RadioButton();
            this.rBtnTasksList_Year = new System.Windows.Forms.RadioButton();
            this.rbtnTaskList_WaitOperandTypeNumber = new System.Windows.Forms.RadioButton();
            this.rbtnTaskList_WaitOperandTypeTag = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_AcknowledgeAlarm = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_AcknowledgeAllAlarms = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_ChangePwd = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_ClearHistoricalAlarmMemory = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_ClearLogMemory = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_CopyScreenToSDCard = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_CopyScreenToUSB = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_DecreaseDigitby1 = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_Decrement = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_EditBitOff = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_EditBitOn = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_Filename = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_Increment = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_Logout = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_MoveCursortoLeft = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_MoveCursortoRight = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_MoveToLatestAlarm = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_MoveToLatestHisAlarm = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_MoveToOldestAlarm = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_MoveToOldestHisAlarm = new System.Windows.Forms.RadioButton();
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
            this.rbtnTasksList_PreviousAlarm = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_PreviousHistoricalAlarm = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_RefreshAllTrends = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_ReleasedTask = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_ShiftValueToLeft = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_ShowEthernetConfigurationScreen = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_ShowLoginScreen = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_SignKey = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_SignKeyAndZero = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_StartExternalLoggerforAllGroups = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_StartExternalLoggerofGroup = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_StartLoggerforAllGroups = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_StartLoggerofGroup = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_StartPrintGroups = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_StartRegisterFileName = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_StopExternalLoggerforAllGroups = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_StopExternalLoggerofGroup = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_StopLoggerforAllGroups = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_StopLoggerofGroup = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_StopPrintGroups = new System.Windows.Forms.RadioButton();
            this.tbxTaskList_Delay = new System.Windows.Forms.TextBox();
            this.tbxTaskList_WaitOperandNumber = new System.Windows.Forms.TextBox();
            this.tbxTasksList_Filename = new System.Windows.Forms.TextBox();
            this.tbxTasksList_Number = new System.Windows.Forms.TextBox();
            this.tsmi_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_paste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_selectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.nudTasksList_CopyBlockBlockSize = new System.Windows.Forms.NumericUpDown();
            this.cmbTasksList_CopyBlockTagB = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_CopyBlockTagA = new System.Windows.Forms.ComboBox();
            this.rbtnTasksList_PressedTask = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_PressTask = new System.Windows.Forms.RadioButton();
            this.cmbTasksList_TagB = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_TagA = new System.Windows.Forms.ComboBox();
            this.btnTasksList_Cancel = new System.Windows.Forms.Button();
            this.btnTasksList_ExecuteEditBlock = new System.Windows.Forms.Button();
            this.btnTasksList_ExecuteNewBlock = new System.Windows.Forms.Button();
            this.btnTasksList_Help = new System.Windows.Forms.Button();
            this.btnTasksList_OK = new System.Windows.Forms.Button();
            this.btnTasksList_PressTaskDelete = new System.Windows.Forms.Button();
            this.btnTasksList_PressTaskDown = new System.Windows.Forms.Button();
            this.btnTasksList_PressTaskUp = new System.Windows.Forms.Button();
            this.btnTasksList_PressedDelete = new System.Windows.Forms.Button();
            this.btnTasksList_PressedDown = new System.Windows.Forms.Button();
            this.btnTasksList_PressedUp = new System.Windows.Forms.Button();
            this.btnTasksList_ReleasedDelete = new System.Windows.Forms.Button();
            this.btnTasksList_ReleasedDown = new System.Windows.Forms.Button();
            this.btnTasksList_ReleasedUp = new System.Windows.Forms.Button();
            this.gbxTasksList_SelectTasks = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_TaskType = new System.Windows.Forms.GroupBox();
            this.panelTasksList_SetRTC = new System.Windows.Forms.Panel();
            this.gbxTasksList_SetRTCSelection = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_Port)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StartExternalLoggerOfGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StartLoggerOfGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StartPrintOfGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StopExternalLoggerOfGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StopLoggerOfGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StopPrintOfGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_CopyBlockBlockSize)).BeginInit();
            this.cms_Tsks.SuspendLayout();
            this.gbxTaskList_Delay.SuspendLayout();
            this.gbxTaskList_GoToPopUpScreen.SuspendLayout();
            this.gbxTaskList_KeysSpecificTasks.SuspendLayout();
            this.gbxTaskList_SetRTC.SuspendLayout();
            this.gbxTaskList_Wait.SuspendLayout();
            this.gbxTasksList_BitOperations.SuspendLayout();
            this.gbxTasksList_CopyBlock.SuspendLayout();
            this.gbxTasksList_ExecutePLC.SuspendLayout();
            this.gbxTasksList_GotoTask.SuspendLayout();
            this.gbxTasksList_RegisterOperations.SuspendLayout();
            this.gbxTasksList_TagOperations.SuspendLayout();
            this.gbxTasksList_USBDataLogUpload.SuspendLayout();
            this.panelTasksList_KeysSpecificTasks.SuspendLayout();
            this.gbxTasksList_SelectTasks.SuspendLayout();
            this.gbxTasksList_TaskType.SuspendLayout();
            this.panelTasksList_SetRTC.SuspendLayout();
            this.gbxTasksList_SetRTCSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // CBDataType
            // 
            this.CBDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBDataType.Location = new System.Drawing.Point(8, 18);
            this.CBDataType.Size = new System.Drawing.Size(180, 21);
            this.CBDataType.Name = "CBDataType";
            // 
            // btnTag
            // 
            this.btnTag.ForeColor = System.Drawing.Color.Red;
            this.btnTag.UseVisualStyleBackColor = true;
            this.btnTag.Location = new System.Drawing.Point(8, 18);
            this.btnTag.Name = "btnTag";
            this.btnTag.Text = "Tag";
            this.btnTag.Click += new System.EventHandler(this.btnTag_Click);
            // 
            // btnTag1
            // 
            this.btnTag1.ForeColor = System.Drawing.Color.Red;
            this.btnTag1.UseVisualStyleBackColor = true;
            this.btnTag1.Location = new System.Drawing.Point(8, 18);
            this.btnTag1.Name = "btnTag1";
            this.btnTag1.Text = "Tag1";
            this.btnTag1.Click += new System.EventHandler(this.btnTag1_Click);
            // 
            // btnTagA
            // 
            this.btnTagA.ForeColor = System.Drawing.Color.Red;
            this.btnTagA.UseVisualStyleBackColor = true;
            this.btnTagA.Location = new System.Drawing.Point(8, 42);
            this.btnTagA.Name = "btnTagA";
            this.btnTagA.Text = "Tag A";
            this.btnTagA.Click += new System.EventHandler(this.btnTagA_Click);
            // 
            // btnTagAPrizmPLC
            // 
            this.btnTagAPrizmPLC.Location = new System.Drawing.Point(8, 18);
            this.btnTagAPrizmPLC.Name = "btnTagAPrizmPLC";
            this.btnTagAPrizmPLC.Text = "Tag APrizm PLC";
            this.btnTagAPrizmPLC.Click += new System.EventHandler(this.btnTagAPrizmPLC_Click);
            // 
            // btnTagB
            // 
            this.btnTagB.ForeColor = System.Drawing.Color.Red;
            this.btnTagB.UseVisualStyleBackColor = true;
            this.btnTagB.Location = new System.Drawing.Point(8, 66);
            this.btnTagB.Name = "btnTagB";
            this.btnTagB.Text = "Tag B";
            this.btnTagB.Click += new System.EventHandler(this.btnTagB_Click);
            // 
            // btnTagBPrizm
            // 
            this.btnTagBPrizm.ForeColor = System.Drawing.Color.Red;
            this.btnTagBPrizm.UseVisualStyleBackColor = true;
            this.btnTagBPrizm.Location = new System.Drawing.Point(8, 42);
            this.btnTagBPrizm.Name = "btnTagBPrizm";
            this.btnTagBPrizm.Text = "Tag BPrizm";
            this.btnTagBPrizm.Click += new System.EventHandler(this.btnTagBPrizm_Click);
            // 
            // btnTagDateTime
            // 
            this.btnTagDateTime.Location = new System.Drawing.Point(8, 18);
            this.btnTagDateTime.Name = "btnTagDateTime";
            this.btnTagDateTime.Text = "Tag Date Time";
            this.btnTagDateTime.Click += new System.EventHandler(this.btnTagDateTime_Click);
            // 
            // btnTagFilename
            // 
            this.btnTagFilename.Location = new System.Drawing.Point(8, 42);
            this.btnTagFilename.Name = "btnTagFilename";
            this.btnTagFilename.Text = "Tag Filename";
            this.btnTagFilename.Click += new System.EventHandler(this.btnTagFilename_Click);
            // 
            // btnTagGroup
            // 
            this.btnTagGroup.Location = new System.Drawing.Point(8, 66);
            this.btnTagGroup.Name = "btnTagGroup";
            this.btnTagGroup.Text = "Tag Group";
            this.btnTagGroup.Click += new System.EventHandler(this.btnTagGroup_Click);
            // 
            // btnTagOperand
            // 
            this.btnTagOperand.Location = new System.Drawing.Point(8, 42);
            this.btnTagOperand.Name = "btnTagOperand";
            this.btnTagOperand.Text = "Tag Operand";
            this.btnTagOperand.Click += new System.EventHandler(this.btnTagOperand_Click);
            // 
            // btnTagOperation
            // 
            this.btnTagOperation.Location = new System.Drawing.Point(8, 66);
            this.btnTagOperation.Name = "btnTagOperation";
            this.btnTagOperation.Text = "Tag Operation";
            this.btnTagOperation.Click += new System.EventHandler(this.btnTagOperation_Click);
            // 
            // btnTagStatusregister
            // 
            this.btnTagStatusregister.Location = new System.Drawing.Point(8, 90);
            this.btnTagStatusregister.Name = "btnTagStatusregister";
            this.btnTagStatusregister.Text = "Tag Statusregister";
            this.btnTagStatusregister.Click += new System.EventHandler(this.btnTagStatusregister_Click);
            // 
            // btnTaskList_TagOperWaitTagBrowser
            // 
            this.btnTaskList_TagOperWaitTagBrowser.Location = new System.Drawing.Point(8, 90);
            this.btnTaskList_TagOperWaitTagBrowser.Name = "btnTaskList_TagOperWaitTagBrowser";
            this.btnTaskList_TagOperWaitTagBrowser.Text = "Tag Oper Wait Tag Browser";
            // 
            // btnTasksList_AddTask
            // 
            this.btnTasksList_AddTask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_AddTask.Location = new System.Drawing.Point(74, 336);
            this.btnTasksList_AddTask.Size = new System.Drawing.Size(75, 23);
            this.btnTasksList_AddTask.TabIndex = 121;
            this.btnTasksList_AddTask.Text = "Add";
            this.btnTasksList_AddTask.UseVisualStyleBackColor = true;
            this.btnTasksList_AddTask.Location = new System.Drawing.Point(74, 448);
            this.btnTasksList_AddTask.Name = "btnTasksList_AddTask";
            this.btnTasksList_AddTask.Click += new System.EventHandler(this.btnTasksList_AddTask_Click);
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
            this.btnTasksList_EditTask.Location = new System.Drawing.Point(155, 448);
            this.btnTasksList_EditTask.Name = "btnTasksList_EditTask";
            this.btnTasksList_EditTask.Click += new System.EventHandler(this.btnTasksList_EditTask_Click);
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
            // cmbTaskList_DelayUnit
            // 
            this.cmbTaskList_DelayUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaskList_DelayUnit.Location = new System.Drawing.Point(8, 18);
            this.cmbTaskList_DelayUnit.Size = new System.Drawing.Size(180, 21);
            this.cmbTaskList_DelayUnit.Name = "cmbTaskList_DelayUnit";
            // 
            // cmbTaskList_WaitOperandTag
            // 
            this.cmbTaskList_WaitOperandTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaskList_WaitOperandTag.Location = new System.Drawing.Point(8, 114);
            this.cmbTaskList_WaitOperandTag.Size = new System.Drawing.Size(180, 21);
            this.cmbTaskList_WaitOperandTag.Name = "cmbTaskList_WaitOperandTag";
            // 
            // cmbTaskList_WaitOperation
            // 
            this.cmbTaskList_WaitOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaskList_WaitOperation.Location = new System.Drawing.Point(8, 138);
            this.cmbTaskList_WaitOperation.Size = new System.Drawing.Size(180, 21);
            this.cmbTaskList_WaitOperation.Name = "cmbTaskList_WaitOperation";
            // 
            // cmbTaskList_WaitTag
            // 
            this.cmbTaskList_WaitTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaskList_WaitTag.DropDownWidth = 250;
            this.cmbTaskList_WaitTag.FormattingEnabled = true;
            this.cmbTaskList_WaitTag.Location = new System.Drawing.Point(8, 162);
            this.cmbTaskList_WaitTag.Size = new System.Drawing.Size(180, 21);
            this.cmbTaskList_WaitTag.Name = "cmbTaskList_WaitTag";
            this.cmbTaskList_WaitTag.SelectedIndexChanged += new System.EventHandler(this.cmbTaskList_WaitTag_SelectedIndexChanged);
            // 
            // cmbTasksList_BitOperTag
            // 
            this.cmbTasksList_BitOperTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_BitOperTag.ItemHeight = 13;
            this.cmbTasksList_BitOperTag.Location = new System.Drawing.Point(90, 88);
            this.cmbTasksList_BitOperTag.Size = new System.Drawing.Size(174, 21);
            this.cmbTasksList_BitOperTag.TabIndex = 2;
            this.cmbTasksList_BitOperTag.Name = "cmbTasksList_BitOperTag";
            this.cmbTasksList_BitOperTag.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_BitOperTag_SelectedIndexChanged);
            this.cmbTasksList_BitOperTag.SelectedValueChanged += new System.EventHandler(this.cmbTasksList_BitOperTag_SelectedValueChanged);
            // 
            // cmbTasksList_DataLoggerGrp
            // 
            this.cmbTasksList_DataLoggerGrp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_DataLoggerGrp.FormattingEnabled = true;
            this.cmbTasksList_DataLoggerGrp.Location = new System.Drawing.Point(8, 114);
            this.cmbTasksList_DataLoggerGrp.Size = new System.Drawing.Size(180, 21);
            this.cmbTasksList_DataLoggerGrp.Name = "cmbTasksList_DataLoggerGrp";
            // 
            // cmbTasksList_NumberType
            // 
            this.cmbTasksList_NumberType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_NumberType.ItemHeight = 13;
            this.cmbTasksList_NumberType.Location = new System.Drawing.Point(88, 160);
            this.cmbTasksList_NumberType.Size = new System.Drawing.Size(93, 21);
            this.cmbTasksList_NumberType.TabIndex = 6;
            this.cmbTasksList_NumberType.Name = "cmbTasksList_NumberType";
            this.cmbTasksList_NumberType.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_NumberType_SelectedIndexChanged);
            // 
            // cmbTasksList_PopUpScreenName
            // 
            this.cmbTasksList_PopUpScreenName.Location = new System.Drawing.Point(8, 18);
            this.cmbTasksList_PopUpScreenName.Size = new System.Drawing.Size(180, 21);
            this.cmbTasksList_PopUpScreenName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_PopUpScreenName.Name = "cmbTasksList_PopUpScreenName";
            this.cmbTasksList_PopUpScreenName.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_PopUpScreenName_SelectedIndexChanged);
            // 
            // cmbTasksList_PopUpScreenNumber
            // 
            this.cmbTasksList_PopUpScreenNumber.Location = new System.Drawing.Point(8, 42);
            this.cmbTasksList_PopUpScreenNumber.Size = new System.Drawing.Size(180, 21);
            this.cmbTasksList_PopUpScreenNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_PopUpScreenNumber.Name = "cmbTasksList_PopUpScreenNumber";
            this.cmbTasksList_PopUpScreenNumber.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_PopUpScreenNumber_SelectedIndexChanged);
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
            // cmbTasksList_StartEndDateTime
            // 
            this.cmbTasksList_StartEndDateTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_StartEndDateTime.FormattingEnabled = true;
            this.cmbTasksList_StartEndDateTime.Location = new System.Drawing.Point(8, 138);
            this.cmbTasksList_StartEndDateTime.Size = new System.Drawing.Size(180, 21);
            this.cmbTasksList_StartEndDateTime.Name = "cmbTasksList_StartEndDateTime";
            // 
            // cmbTasksList_StartRegisterFileName
            // 
            this.cmbTasksList_StartRegisterFileName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_StartRegisterFileName.FormattingEnabled = true;
            this.cmbTasksList_StartRegisterFileName.Location = new System.Drawing.Point(8, 162);
            this.cmbTasksList_StartRegisterFileName.Size = new System.Drawing.Size(180, 21);
            this.cmbTasksList_StartRegisterFileName.Name = "cmbTasksList_StartRegisterFileName";
            // 
            // cmbTasksList_StatusRegister
            // 
            this.cmbTasksList_StatusRegister.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_StatusRegister.FormattingEnabled = true;
            this.cmbTasksList_StatusRegister.Location = new System.Drawing.Point(8, 186);
            this.cmbTasksList_StatusRegister.Size = new System.Drawing.Size(180, 21);
            this.cmbTasksList_StatusRegister.Name = "cmbTasksList_StatusRegister";
            // 
            // cmbTasksList_Tag
            // 
            this.cmbTasksList_Tag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_Tag.ItemHeight = 13;
            this.cmbTasksList_Tag.Location = new System.Drawing.Point(88, 47);
            this.cmbTasksList_Tag.Size = new System.Drawing.Size(179, 21);
            this.cmbTasksList_Tag.TabIndex = 2;
            this.cmbTasksList_Tag.Name = "cmbTasksList_Tag";
            this.cmbTasksList_Tag.MouseHover += new System.EventHandler(this.cmbTasksList_Tag_MouseHover);
            this.cmbTasksList_Tag.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_Tag_SelectedIndexChanged);
            // 
            // cms_Tsks
            // 
            this.cms_Tsks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmi_copy, this.tsmi_paste, this.tsmi_selectAll });
            this.cms_Tsks.Name = "cms_Tsks";
            this.cms_Tsks.Opening += new System.ComponentModel.CancelEventHandler(this.cms_Tsks_Opening);
            // 
            // gbxTaskList_Delay
            // 
            this.gbxTaskList_Delay.Controls.Add(this.cmbTaskList_DelayUnit);
            this.gbxTaskList_Delay.Controls.Add(this.tbxTaskList_Delay);
            this.gbxTaskList_Delay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTaskList_Delay.TabStop = false;
            this.gbxTaskList_Delay.Location = new System.Drawing.Point(15, 82);
            this.gbxTaskList_Delay.Size = new System.Drawing.Size(276, 360);
            this.gbxTaskList_Delay.Name = "gbxTaskList_Delay";
            this.gbxTaskList_Delay.Text = "Delay";
            // 
            // gbxTaskList_GoToPopUpScreen
            // 
            this.gbxTaskList_GoToPopUpScreen.Controls.Add(this.cmbTasksList_PopUpScreenName);
            this.gbxTaskList_GoToPopUpScreen.Controls.Add(this.cmbTasksList_PopUpScreenNumber);
            this.gbxTaskList_GoToPopUpScreen.Location = new System.Drawing.Point(15, 82);
            this.gbxTaskList_GoToPopUpScreen.Size = new System.Drawing.Size(276, 360);
            this.gbxTaskList_GoToPopUpScreen.Name = "gbxTaskList_GoToPopUpScreen";
            this.gbxTaskList_GoToPopUpScreen.Text = "Go To Pop Up Screen";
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
            this.gbxTaskList_SetRTC.Controls.Add(this.panelTasksList_SetRTC);
            this.gbxTaskList_SetRTC.Controls.Add(this.gbxTasksList_SetRTCSelection);
            this.gbxTaskList_SetRTC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTaskList_SetRTC.Location = new System.Drawing.Point(15, 82);
            this.gbxTaskList_SetRTC.Size = new System.Drawing.Size(279, 244);
            this.gbxTaskList_SetRTC.TabIndex = 159;
            this.gbxTaskList_SetRTC.TabStop = false;
            this.gbxTaskList_SetRTC.Text = "Real Time Clock Settings";
            this.gbxTaskList_SetRTC.Name = "gbxTaskList_SetRTC";
            // 
            // gbxTaskList_Wait
            // 
            this.gbxTaskList_Wait.Controls.Add(this.btnTag);
            this.gbxTaskList_Wait.Controls.Add(this.btnTagOperand);
            this.gbxTaskList_Wait.Controls.Add(this.btnTagOperation);
            this.gbxTaskList_Wait.Controls.Add(this.btnTaskList_TagOperWaitTagBrowser);
            this.gbxTaskList_Wait.Controls.Add(this.cmbTaskList_WaitOperandTag);
            this.gbxTaskList_Wait.Controls.Add(this.cmbTaskList_WaitOperation);
            this.gbxTaskList_Wait.Controls.Add(this.cmbTaskList_WaitTag);
            this.gbxTaskList_Wait.Controls.Add(this.lblTaskList_WaitMaxValOperand);
            this.gbxTaskList_Wait.Controls.Add(this.lblTaskList_WaitOperand);
            this.gbxTaskList_Wait.Controls.Add(this.lblTaskList_WaitOperandType);
            this.gbxTaskList_Wait.Controls.Add(this.lblTaskList_WaitTagBrowser);
            this.gbxTaskList_Wait.Controls.Add(this.rbtnTaskList_WaitOperandTypeNumber);
            this.gbxTaskList_Wait.Controls.Add(this.rbtnTaskList_WaitOperandTypeTag);
            this.gbxTaskList_Wait.Controls.Add(this.tbxTaskList_WaitOperandNumber);
            this.gbxTaskList_Wait.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTaskList_Wait.TabStop = false;
            this.gbxTaskList_Wait.Location = new System.Drawing.Point(15, 82);
            this.gbxTaskList_Wait.Size = new System.Drawing.Size(276, 360);
            this.gbxTaskList_Wait.Name = "gbxTaskList_Wait";
            this.gbxTaskList_Wait.Text = "Wait";
            // 
            // gbxTasksList_BitOperations
            // 
            this.gbxTasksList_BitOperations.Controls.Add(this.btnTag1);
            this.gbxTasksList_BitOperations.Controls.Add(this.btnTasksList_TagOperBitOperTagBrowser);
            this.gbxTasksList_BitOperations.Controls.Add(this.cmbTasksList_BitOperTag);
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
            this.gbxTasksList_CopyBlock.Controls.Add(this.btnTagAPrizmPLC);
            this.gbxTasksList_CopyBlock.Controls.Add(this.btnTagBPrizm);
            this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_CopyBlockTagAPrizmPLC);
            this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_NumberVal);
            this.gbxTasksList_CopyBlock.Controls.Add(this.nudTasksList_CopyBlockBlockSize);
            this.gbxTasksList_CopyBlock.Controls.Add(this.cmbTasksList_CopyBlockTagB);
            this.gbxTasksList_CopyBlock.Controls.Add(this.cmbTasksList_CopyBlockTagA);
            this.gbxTasksList_CopyBlock.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTasksList_CopyBlock.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_CopyBlock.Size = new System.Drawing.Size(276, 244);
            this.gbxTasksList_CopyBlock.TabIndex = 133;
            this.gbxTasksList_CopyBlock.TabStop = false;
            this.gbxTasksList_CopyBlock.Text = "Tag Operations";
            this.gbxTasksList_CopyBlock.Name = "gbxTasksList_CopyBlock";
            // 
            // gbxTasksList_ExecutePLC
            // 
            this.gbxTasksList_ExecutePLC.Controls.Add(this.lvTasksList_BlockDesc);
            this.gbxTasksList_ExecutePLC.Controls.Add(this.btnTasksList_ExecuteEditBlock);
            this.gbxTasksList_ExecutePLC.Controls.Add(this.btnTasksList_ExecuteNewBlock);
            this.gbxTasksList_ExecutePLC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTasksList_ExecutePLC.TabStop = false;
            this.gbxTasksList_ExecutePLC.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_ExecutePLC.Size = new System.Drawing.Size(276, 360);
            this.gbxTasksList_ExecutePLC.Name = "gbxTasksList_ExecutePLC";
            this.gbxTasksList_ExecutePLC.Text = "Execute PLC";
            // 
            // gbxTasksList_GotoTask
            // 
            this.gbxTasksList_GotoTask.Controls.Add(this.cmbTasksList_ScreenName);
            this.gbxTasksList_GotoTask.Controls.Add(this.cmbTasksList_ScreenNumber);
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
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_RegOperNumberMaxVal);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_RegisterOperation);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_RegisterOperationsTagBrowser);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.tbxTasksList_Number);
            this.gbxTasksList_RegisterOperations.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTasksList_RegisterOperations.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_RegisterOperations.Size = new System.Drawing.Size(276, 244);
            this.gbxTasksList_RegisterOperations.TabIndex = 150;
            this.gbxTasksList_RegisterOperations.TabStop = false;
            this.gbxTasksList_RegisterOperations.Text = "Tag Operations";
            this.gbxTasksList_RegisterOperations.Name = "gbxTasksList_RegisterOperations";
            // 
            // gbxTasksList_TagOperations
            // 
            this.gbxTasksList_TagOperations.Controls.Add(this.CBDataType);
            this.gbxTasksList_TagOperations.Controls.Add(this.btnTagA);
            this.gbxTasksList_TagOperations.Controls.Add(this.btnTagB);
            this.gbxTasksList_TagOperations.Controls.Add(this.btnTasksList_TagOperTagBrowser);
            this.gbxTasksList_TagOperations.Controls.Add(this.lbDataType);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagA);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagB);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagBrowser);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagOperation);
            this.gbxTasksList_TagOperations.Controls.Add(this.cmbTasksList_TagB);
            this.gbxTasksList_TagOperations.Controls.Add(this.cmbTasksList_TagA);
            this.gbxTasksList_TagOperations.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTasksList_TagOperations.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_TagOperations.Size = new System.Drawing.Size(276, 244);
            this.gbxTasksList_TagOperations.TabIndex = 144;
            this.gbxTasksList_TagOperations.TabStop = false;
            this.gbxTasksList_TagOperations.Text = "Tag Operations";
            this.gbxTasksList_TagOperations.Name = "gbxTasksList_TagOperations";
            // 
            // gbxTasksList_USBDataLogUpload
            // 
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnTagDateTime);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnTagFilename);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnTagGroup);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnTagStatusregister);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_DataLoggerGrp);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_StartEndDateTime);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_StartRegisterFileName);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_StatusRegister);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.lblTSTL_MaxFilenameLength);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.rbtnTasksList_Filename);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.rbtnTasksList_StartRegisterFileName);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.tbxTasksList_Filename);
            this.gbxTasksList_USBDataLogUpload.TabStop = false;
            this.gbxTasksList_USBDataLogUpload.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_USBDataLogUpload.Size = new System.Drawing.Size(276, 360);
            this.gbxTasksList_USBDataLogUpload.Name = "gbxTasksList_USBDataLogUpload";
            this.gbxTasksList_USBDataLogUpload.Text = "USBData Log Upload";
            // 
            // lbDataType
            // 
            this.lbDataType.Location = new System.Drawing.Point(8, 90);
            this.lbDataType.AutoSize = true;
            this.lbDataType.Name = "lbDataType";
            this.lbDataType.Text = "Data Type";
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(8, 18);
            this.lblPort.AutoSize = true;
            this.lblPort.Name = "lblPort";
            this.lblPort.Text = "Port";
            // 
            // lblTSTL_MaxFilenameLength
            // 
            this.lblTSTL_MaxFilenameLength.Location = new System.Drawing.Point(8, 210);
            this.lblTSTL_MaxFilenameLength.AutoSize = true;
            this.lblTSTL_MaxFilenameLength.Name = "lblTSTL_MaxFilenameLength";
            this.lblTSTL_MaxFilenameLength.Text = "Max Filename Length";
            // 
            // lblTaskList_WaitMaxValOperand
            // 
            this.lblTaskList_WaitMaxValOperand.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTaskList_WaitMaxValOperand.Location = new System.Drawing.Point(8, 186);
            this.lblTaskList_WaitMaxValOperand.AutoSize = true;
            this.lblTaskList_WaitMaxValOperand.Name = "lblTaskList_WaitMaxValOperand";
            this.lblTaskList_WaitMaxValOperand.Text = "Wait Max Val Operand";
            // 
            // lblTaskList_WaitOperand
            // 
            this.lblTaskList_WaitOperand.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTaskList_WaitOperand.Location = new System.Drawing.Point(8, 210);
            this.lblTaskList_WaitOperand.AutoSize = true;
            this.lblTaskList_WaitOperand.Name = "lblTaskList_WaitOperand";
            this.lblTaskList_WaitOperand.Text = "Wait Operand";
            // 
            // lblTaskList_WaitOperandType
            // 
            this.lblTaskList_WaitOperandType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTaskList_WaitOperandType.Location = new System.Drawing.Point(8, 234);
            this.lblTaskList_WaitOperandType.AutoSize = true;
            this.lblTaskList_WaitOperandType.Name = "lblTaskList_WaitOperandType";
            this.lblTaskList_WaitOperandType.Text = "Wait Operand Type";
            // 
            // lblTaskList_WaitTagBrowser
            // 
            this.lblTaskList_WaitTagBrowser.Location = new System.Drawing.Point(8, 258);
            this.lblTaskList_WaitTagBrowser.AutoSize = true;
            this.lblTaskList_WaitTagBrowser.Name = "lblTaskList_WaitTagBrowser";
            this.lblTaskList_WaitTagBrowser.Text = "Wait Tag Browser";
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
            // lbxTasksList_PressTask
            // 
            this.lbxTasksList_PressTask.Location = new System.Drawing.Point(10, 42);
            this.lbxTasksList_PressTask.Size = new System.Drawing.Size(212, 82);
            this.lbxTasksList_PressTask.TabIndex = 134;
            this.lbxTasksList_PressTask.ContextMenuStrip = this.cms_Tsks;
            this.lbxTasksList_PressTask.Name = "lbxTasksList_PressTask";
            this.lbxTasksList_PressTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_PressTask_SelectedIndexChanged);
            this.lbxTasksList_PressTask.Click += new System.EventHandler(this.lbxTasksList_PressTask_Click);
            this.lbxTasksList_PressTask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxTasksList_MouseDown);
            this.lbxTasksList_PressTask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_lstbxTask_KeyUp);
            this.lbxTasksList_PressTask.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_PressTask_KeyDown);
            // 
            // lbxTasksList_PressedTask
            // 
            this.lbxTasksList_PressedTask.Location = new System.Drawing.Point(10, 159);
            this.lbxTasksList_PressedTask.Size = new System.Drawing.Size(212, 82);
            this.lbxTasksList_PressedTask.TabIndex = 144;
            this.lbxTasksList_PressedTask.ContextMenuStrip = this.cms_Tsks;
            this.lbxTasksList_PressedTask.Name = "lbxTasksList_PressedTask";
            this.lbxTasksList_PressedTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_PressedTask_SelectedIndexChanged);
            this.lbxTasksList_PressedTask.Click += new System.EventHandler(this.lbxTasksList_PressedTask_Click);
            this.lbxTasksList_PressedTask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxTasksList_MouseDown);
            this.lbxTasksList_PressedTask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_lstbxTask_KeyUp);
            this.lbxTasksList_PressedTask.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_PressedTask_KeyDown);
            // 
            // lbxTasksList_ReleasedTask
            // 
            this.lbxTasksList_ReleasedTask.Location = new System.Drawing.Point(10, 277);
            this.lbxTasksList_ReleasedTask.Size = new System.Drawing.Size(212, 82);
            this.lbxTasksList_ReleasedTask.TabIndex = 149;
            this.lbxTasksList_ReleasedTask.ContextMenuStrip = this.cms_Tsks;
            this.lbxTasksList_ReleasedTask.Name = "lbxTasksList_ReleasedTask";
            this.lbxTasksList_ReleasedTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_ReleasedTask_SelectedIndexChanged);
            this.lbxTasksList_ReleasedTask.Click += new System.EventHandler(this.lbxTasksList_ReleasedTask_Click);
            this.lbxTasksList_ReleasedTask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxTasksList_MouseDown);
            this.lbxTasksList_ReleasedTask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_lstbxTask_KeyUp);
            this.lbxTasksList_ReleasedTask.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_ReleasedTask_KeyDown);
            // 
            // lvTasksList_BlockDesc
            // 
            this.lvTasksList_BlockDesc.FullRowSelect = true;
            this.lvTasksList_BlockDesc.MultiSelect = false;
            this.lvTasksList_BlockDesc.UseCompatibleStateImageBehavior = false;
            this.lvTasksList_BlockDesc.View = System.Windows.Forms.View.Details;
            this.lvTasksList_BlockDesc.Location = new System.Drawing.Point(8, 18);
            this.lvTasksList_BlockDesc.Size = new System.Drawing.Size(300, 200);
            this.lvTasksList_BlockDesc.Name = "lvTasksList_BlockDesc";
            this.lvTasksList_BlockDesc.DoubleClick += new System.EventHandler(this.lvTasksList_BlockDesc_DoubleClick);
            // 
            // nudTasksList_Port
            // 
            this.nudTasksList_Port.Location = new System.Drawing.Point(8, 42);
            this.nudTasksList_Port.Size = new System.Drawing.Size(180, 21);
            this.nudTasksList_Port.Name = "nudTasksList_Port";
            this.nudTasksList_Port.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // nudTasksList_StartExternalLoggerOfGroup
            // 
            this.nudTasksList_StartExternalLoggerOfGroup.Location = new System.Drawing.Point(15, 990);
            this.nudTasksList_StartExternalLoggerOfGroup.Size = new System.Drawing.Size(180, 21);
            this.nudTasksList_StartExternalLoggerOfGroup.Name = "nudTasksList_StartExternalLoggerOfGroup";
            this.nudTasksList_StartExternalLoggerOfGroup.Leave += new System.EventHandler(this.numericUpDown_Leave);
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
            this.nudTasksList_StartLoggerOfGroup.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // nudTasksList_StartPrintOfGroup
            // 
            this.nudTasksList_StartPrintOfGroup.Location = new System.Drawing.Point(8, 66);
            this.nudTasksList_StartPrintOfGroup.Size = new System.Drawing.Size(180, 21);
            this.nudTasksList_StartPrintOfGroup.Name = "nudTasksList_StartPrintOfGroup";
            this.nudTasksList_StartPrintOfGroup.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // nudTasksList_StopExternalLoggerOfGroup
            // 
            this.nudTasksList_StopExternalLoggerOfGroup.Location = new System.Drawing.Point(15, 1014);
            this.nudTasksList_StopExternalLoggerOfGroup.Size = new System.Drawing.Size(180, 21);
            this.nudTasksList_StopExternalLoggerOfGroup.Name = "nudTasksList_StopExternalLoggerOfGroup";
            this.nudTasksList_StopExternalLoggerOfGroup.Leave += new System.EventHandler(this.numericUpDown_Leave);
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
            this.nudTasksList_StopLoggerOfGroup.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // nudTasksList_StopPrintOfGroup
            // 
            this.nudTasksList_StopPrintOfGroup.Location = new System.Drawing.Point(8, 90);
            this.nudTasksList_StopPrintOfGroup.Size = new System.Drawing.Size(180, 21);
            this.nudTasksList_StopPrintOfGroup.Name = "nudTasksList_StopPrintOfGroup";
            this.nudTasksList_StopPrintOfGroup.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // panelTasksList_KeysSpecificTasks
            // 
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.lblPort);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.nudTasksList_Port);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.nudTasksList_StartExternalLoggerOfGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.nudTasksList_StartLoggerOfGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.nudTasksList_StartPrintOfGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.nudTasksList_StopExternalLoggerOfGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.nudTasksList_StopLoggerOfGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.nudTasksList_StopPrintOfGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_AcceptDataEntry);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_CancelDataEntry);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_ClearDataEntry);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_DecreaseValueby1);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_IncreaseDigitby1);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_IncreaseValueby1);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_SwitchToNextDataEntry);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_SwitchToPrevDataEntry);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_AcknowledgeAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_AcknowledgeAllAlarms);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_ChangePwd);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_ClearHistoricalAlarmMemory);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_ClearLogMemory);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_CopyScreenToSDCard);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_CopyScreenToUSB);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_DecreaseDigitby1);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_EditBitOff);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_EditBitOn);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_Logout);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_MoveCursortoLeft);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_MoveCursortoRight);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_MoveToLatestAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_MoveToLatestHisAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_MoveToOldestAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_MoveToOldestHisAlarm);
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
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_ShowEthernetConfigurationScreen);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_ShowLoginScreen);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_SignKey);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_SignKeyAndZero);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StartExternalLoggerforAllGroups);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StartExternalLoggerofGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StartLoggerforAllGroups);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StartLoggerofGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StartPrintGroups);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StopExternalLoggerforAllGroups);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StopExternalLoggerofGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StopLoggerforAllGroups);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StopLoggerofGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StopPrintGroups);
            this.panelTasksList_KeysSpecificTasks.AutoScroll = true;
            this.panelTasksList_KeysSpecificTasks.BackColor = SystemColors.ButtonHighlight;
            this.panelTasksList_KeysSpecificTasks.BorderStyle = BorderStyle.FixedSingle;
            this.panelTasksList_KeysSpecificTasks.Location = new System.Drawing.Point(14, 22);
            this.panelTasksList_KeysSpecificTasks.Size = new System.Drawing.Size(250, 210);
            this.panelTasksList_KeysSpecificTasks.TabIndex = 158;
            this.panelTasksList_KeysSpecificTasks.Name = "panelTasksList_KeysSpecificTasks";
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
            this.rBtnTasksList_ClearDataEntry.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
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
            // rBtnTasksList_SwitchToPrevDataEntry
            // 
            this.rBtnTasksList_SwitchToPrevDataEntry.UseVisualStyleBackColor = true;
            this.rBtnTasksList_SwitchToPrevDataEntry.Location = new System.Drawing.Point(8, 114);
            this.rBtnTasksList_SwitchToPrevDataEntry.AutoSize = true;
            this.rBtnTasksList_SwitchToPrevDataEntry.Name = "rBtnTasksList_SwitchToPrevDataEntry";
            this.rBtnTasksList_SwitchToPrevDataEntry.Text = "Switch To Prev Data Entry";
            this.rBtnTasksList_SwitchToPrevDataEntry.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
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
            // rbtnTaskList_WaitOperandTypeNumber
            // 
            this.rbtnTaskList_WaitOperandTypeNumber.Location = new System.Drawing.Point(8, 282);
            this.rbtnTaskList_WaitOperandTypeNumber.AutoSize = true;
            this.rbtnTaskList_WaitOperandTypeNumber.Name = "rbtnTaskList_WaitOperandTypeNumber";
            this.rbtnTaskList_WaitOperandTypeNumber.Text = "Wait Operand Type Number";
            this.rbtnTaskList_WaitOperandTypeNumber.Click += new System.EventHandler(this.rbtnTaskList_WaitOperandTypeNumber_Click);
            // 
            // rbtnTaskList_WaitOperandTypeTag
            // 
            this.rbtnTaskList_WaitOperandTypeTag.Checked = true;
            this.rbtnTaskList_WaitOperandTypeTag.TabStop = true;
            this.rbtnTaskList_WaitOperandTypeTag.Location = new System.Drawing.Point(8, 306);
            this.rbtnTaskList_WaitOperandTypeTag.AutoSize = true;
            this.rbtnTaskList_WaitOperandTypeTag.Name = "rbtnTaskList_WaitOperandTypeTag";
            this.rbtnTaskList_WaitOperandTypeTag.Text = "Wait Operand Type Tag";
            this.rbtnTaskList_WaitOperandTypeTag.Click += new System.EventHandler(this.rbtnTaskList_WaitOperandTypeTag_Click);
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
            // rbtnTasksList_ChangePwd
            // 
            this.rbtnTasksList_ChangePwd.TabStop = true;
            this.rbtnTasksList_ChangePwd.UseVisualStyleBackColor = true;
            this.rbtnTasksList_ChangePwd.Location = new System.Drawing.Point(8, 138);
            this.rbtnTasksList_ChangePwd.AutoSize = true;
            this.rbtnTasksList_ChangePwd.Name = "rbtnTasksList_ChangePwd";
            this.rbtnTasksList_ChangePwd.Text = "Change Pwd";
            this.rbtnTasksList_ChangePwd.Click += new System.EventHandler(this.rbtnTasksList_ChangePwd_Click);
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
            // rbtnTasksList_CopyScreenToSDCard
            // 
            this.rbtnTasksList_CopyScreenToSDCard.Location = new System.Drawing.Point(15, 1038);
            this.rbtnTasksList_CopyScreenToSDCard.AutoSize = true;
            this.rbtnTasksList_CopyScreenToSDCard.Name = "rbtnTasksList_CopyScreenToSDCard";
            this.rbtnTasksList_CopyScreenToSDCard.Text = "Copy Screen To SDCard";
            this.rbtnTasksList_CopyScreenToSDCard.Click += new System.EventHandler(this.rbtnTasksList_CopyScreenToSDCard_Click);
            // 
            // rbtnTasksList_CopyScreenToUSB
            // 
            this.rbtnTasksList_CopyScreenToUSB.TabStop = true;
            this.rbtnTasksList_CopyScreenToUSB.UseVisualStyleBackColor = true;
            this.rbtnTasksList_CopyScreenToUSB.Location = new System.Drawing.Point(8, 162);
            this.rbtnTasksList_CopyScreenToUSB.AutoSize = true;
            this.rbtnTasksList_CopyScreenToUSB.Name = "rbtnTasksList_CopyScreenToUSB";
            this.rbtnTasksList_CopyScreenToUSB.Text = "Copy Screen To USB";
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
            // rbtnTasksList_Filename
            // 
            this.rbtnTasksList_Filename.UseVisualStyleBackColor = true;
            this.rbtnTasksList_Filename.Location = new System.Drawing.Point(8, 234);
            this.rbtnTasksList_Filename.AutoSize = true;
            this.rbtnTasksList_Filename.Name = "rbtnTasksList_Filename";
            this.rbtnTasksList_Filename.Text = "Filename";
            this.rbtnTasksList_Filename.CheckedChanged += new System.EventHandler(this.rbtnTasksList_Filename_CheckedChanged);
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
            // rbtnTasksList_Logout
            // 
            this.rbtnTasksList_Logout.TabStop = true;
            this.rbtnTasksList_Logout.UseVisualStyleBackColor = true;
            this.rbtnTasksList_Logout.Location = new System.Drawing.Point(8, 186);
            this.rbtnTasksList_Logout.AutoSize = true;
            this.rbtnTasksList_Logout.Name = "rbtnTasksList_Logout";
            this.rbtnTasksList_Logout.Text = "Logout";
            this.rbtnTasksList_Logout.Click += new System.EventHandler(this.rbtnTasksList_Logout_Click);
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
            // rbtnTasksList_MoveToLatestAlarm
            // 
            this.rbtnTasksList_MoveToLatestAlarm.TabStop = true;
            this.rbtnTasksList_MoveToLatestAlarm.UseVisualStyleBackColor = true;
            this.rbtnTasksList_MoveToLatestAlarm.Location = new System.Drawing.Point(8, 210);
            this.rbtnTasksList_MoveToLatestAlarm.AutoSize = true;
            this.rbtnTasksList_MoveToLatestAlarm.Name = "rbtnTasksList_MoveToLatestAlarm";
            this.rbtnTasksList_MoveToLatestAlarm.Text = "Move To Latest Alarm";
            this.rbtnTasksList_MoveToLatestAlarm.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            // 
            // rbtnTasksList_MoveToLatestHisAlarm
            // 
            this.rbtnTasksList_MoveToLatestHisAlarm.TabStop = true;
            this.rbtnTasksList_MoveToLatestHisAlarm.UseVisualStyleBackColor = true;
            this.rbtnTasksList_MoveToLatestHisAlarm.Location = new System.Drawing.Point(8, 234);
            this.rbtnTasksList_MoveToLatestHisAlarm.AutoSize = true;
            this.rbtnTasksList_MoveToLatestHisAlarm.Name = "rbtnTasksList_MoveToLatestHisAlarm";
            this.rbtnTasksList_MoveToLatestHisAlarm.Text = "Move To Latest His Alarm";
            this.rbtnTasksList_MoveToLatestHisAlarm.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            // 
            // rbtnTasksList_MoveToOldestAlarm
            // 
            this.rbtnTasksList_MoveToOldestAlarm.TabStop = true;
            this.rbtnTasksList_MoveToOldestAlarm.UseVisualStyleBackColor = true;
            this.rbtnTasksList_MoveToOldestAlarm.Location = new System.Drawing.Point(8, 258);
            this.rbtnTasksList_MoveToOldestAlarm.AutoSize = true;
            this.rbtnTasksList_MoveToOldestAlarm.Name = "rbtnTasksList_MoveToOldestAlarm";
            this.rbtnTasksList_MoveToOldestAlarm.Text = "Move To Oldest Alarm";
            this.rbtnTasksList_MoveToOldestAlarm.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            // 
            // rbtnTasksList_MoveToOldestHisAlarm
            // 
            this.rbtnTasksList_MoveToOldestHisAlarm.TabStop = true;
            this.rbtnTasksList_MoveToOldestHisAlarm.UseVisualStyleBackColor = true;
            this.rbtnTasksList_MoveToOldestHisAlarm.Location = new System.Drawing.Point(8, 282);
            this.rbtnTasksList_MoveToOldestHisAlarm.AutoSize = true;
            this.rbtnTasksList_MoveToOldestHisAlarm.Name = "rbtnTasksList_MoveToOldestHisAlarm";
            this.rbtnTasksList_MoveToOldestHisAlarm.Text = "Move To Oldest His Alarm";
            this.rbtnTasksList_MoveToOldestHisAlarm.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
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
            // rbtnTasksList_ShowEthernetConfigurationScreen
            // 
            this.rbtnTasksList_ShowEthernetConfigurationScreen.Location = new System.Drawing.Point(15, 1062);
            this.rbtnTasksList_ShowEthernetConfigurationScreen.AutoSize = true;
            this.rbtnTasksList_ShowEthernetConfigurationScreen.Name = "rbtnTasksList_ShowEthernetConfigurationScreen";
            this.rbtnTasksList_ShowEthernetConfigurationScreen.Text = "Show Ethernet Configuration Screen";
            this.rbtnTasksList_ShowEthernetConfigurationScreen.Click += new System.EventHandler(this.rbtnTasksList_ShowEthernetConfigurationScreen_Click);
            // 
            // rbtnTasksList_ShowLoginScreen
            // 
            this.rbtnTasksList_ShowLoginScreen.TabStop = true;
            this.rbtnTasksList_ShowLoginScreen.UseVisualStyleBackColor = true;
            this.rbtnTasksList_ShowLoginScreen.Location = new System.Drawing.Point(8, 306);
            this.rbtnTasksList_ShowLoginScreen.AutoSize = true;
            this.rbtnTasksList_ShowLoginScreen.Name = "rbtnTasksList_ShowLoginScreen";
            this.rbtnTasksList_ShowLoginScreen.Text = "Show Login Screen";
            this.rbtnTasksList_ShowLoginScreen.Click += new System.EventHandler(this.rbtnTasksList_ShowLoginScreen_Click);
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
            // rbtnTasksList_StartExternalLoggerforAllGroups
            // 
            this.rbtnTasksList_StartExternalLoggerforAllGroups.Location = new System.Drawing.Point(15, 1086);
            this.rbtnTasksList_StartExternalLoggerforAllGroups.AutoSize = true;
            this.rbtnTasksList_StartExternalLoggerforAllGroups.Name = "rbtnTasksList_StartExternalLoggerforAllGroups";
            this.rbtnTasksList_StartExternalLoggerforAllGroups.Text = "Start External Loggerfor All Groups";
            // 
            // rbtnTasksList_StartExternalLoggerofGroup
            // 
            this.rbtnTasksList_StartExternalLoggerofGroup.Location = new System.Drawing.Point(15, 1110);
            this.rbtnTasksList_StartExternalLoggerofGroup.AutoSize = true;
            this.rbtnTasksList_StartExternalLoggerofGroup.Name = "rbtnTasksList_StartExternalLoggerofGroup";
            this.rbtnTasksList_StartExternalLoggerofGroup.Text = "Start External Loggerof Group";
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
            // rbtnTasksList_StartPrintGroups
            // 
            this.rbtnTasksList_StartPrintGroups.UseVisualStyleBackColor = true;
            this.rbtnTasksList_StartPrintGroups.Location = new System.Drawing.Point(8, 330);
            this.rbtnTasksList_StartPrintGroups.AutoSize = true;
            this.rbtnTasksList_StartPrintGroups.Name = "rbtnTasksList_StartPrintGroups";
            this.rbtnTasksList_StartPrintGroups.Text = "Start Print Groups";
            this.rbtnTasksList_StartPrintGroups.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            this.rbtnTasksList_StartPrintGroups.CheckedChanged += new System.EventHandler(this.rbtnTasksList_StartPrintGroups_CheckedChanged);
            // 
            // rbtnTasksList_StartRegisterFileName
            // 
            this.rbtnTasksList_StartRegisterFileName.Checked = true;
            this.rbtnTasksList_StartRegisterFileName.TabStop = true;
            this.rbtnTasksList_StartRegisterFileName.UseVisualStyleBackColor = true;
            this.rbtnTasksList_StartRegisterFileName.Location = new System.Drawing.Point(8, 258);
            this.rbtnTasksList_StartRegisterFileName.AutoSize = true;
            this.rbtnTasksList_StartRegisterFileName.Name = "rbtnTasksList_StartRegisterFileName";
            this.rbtnTasksList_StartRegisterFileName.Text = "Start Register File Name";
            this.rbtnTasksList_StartRegisterFileName.CheckedChanged += new System.EventHandler(this.rbtnTasksList_StartRegisterFileName_CheckedChanged);
            // 
            // rbtnTasksList_StopExternalLoggerforAllGroups
            // 
            this.rbtnTasksList_StopExternalLoggerforAllGroups.Location = new System.Drawing.Point(15, 1134);
            this.rbtnTasksList_StopExternalLoggerforAllGroups.AutoSize = true;
            this.rbtnTasksList_StopExternalLoggerforAllGroups.Name = "rbtnTasksList_StopExternalLoggerforAllGroups";
            this.rbtnTasksList_StopExternalLoggerforAllGroups.Text = "Stop External Loggerfor All Groups";
            // 
            // rbtnTasksList_StopExternalLoggerofGroup
            // 
            this.rbtnTasksList_StopExternalLoggerofGroup.Location = new System.Drawing.Point(15, 1158);
            this.rbtnTasksList_StopExternalLoggerofGroup.AutoSize = true;
            this.rbtnTasksList_StopExternalLoggerofGroup.Name = "rbtnTasksList_StopExternalLoggerofGroup";
            this.rbtnTasksList_StopExternalLoggerofGroup.Text = "Stop External Loggerof Group";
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
            this.rbtnTasksList_StopLoggerofGroup.CheckedChanged += new System.EventHandler(this.rbtnTasksList_StopLoggerofGroup_CheckedChanged);
            this.rbtnTasksList_StopLoggerofGroup.Leave += new System.EventHandler(this.rbtnTasksList_StopLoggerofGroup_Leave);
            // 
            // rbtnTasksList_StopPrintGroups
            // 
            this.rbtnTasksList_StopPrintGroups.UseVisualStyleBackColor = true;
            this.rbtnTasksList_StopPrintGroups.Location = new System.Drawing.Point(158, 18);
            this.rbtnTasksList_StopPrintGroups.AutoSize = true;
            this.rbtnTasksList_StopPrintGroups.Name = "rbtnTasksList_StopPrintGroups";
            this.rbtnTasksList_StopPrintGroups.Text = "Stop Print Groups";
            this.rbtnTasksList_StopPrintGroups.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            this.rbtnTasksList_StopPrintGroups.CheckedChanged += new System.EventHandler(this.rbtnTasksList_StopPrintGroups_CheckedChanged);
            // 
            // tbxTaskList_Delay
            // 
            this.tbxTaskList_Delay.Location = new System.Drawing.Point(8, 42);
            this.tbxTaskList_Delay.Size = new System.Drawing.Size(180, 21);
            this.tbxTaskList_Delay.Name = "tbxTaskList_Delay";
            this.tbxTaskList_Delay.TextChanged += new System.EventHandler(this.tbxTaskList_Delay_TextChanged);
            this.tbxTaskList_Delay.Validated += new System.EventHandler(this.tbxTaskList_Delay_Validated);
            this.tbxTaskList_Delay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTaskList_Delay_KeyPress);
            // 
            // tbxTaskList_WaitOperandNumber
            // 
            this.tbxTaskList_WaitOperandNumber.Location = new System.Drawing.Point(8, 330);
            this.tbxTaskList_WaitOperandNumber.Size = new System.Drawing.Size(180, 21);
            this.tbxTaskList_WaitOperandNumber.Name = "tbxTaskList_WaitOperandNumber";
            this.tbxTaskList_WaitOperandNumber.TextChanged += new System.EventHandler(this.tbxTaskList_WaitOperandNumber_TextChanged);
            this.tbxTaskList_WaitOperandNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbxTaskList_WaitOperandNumber_KeyUp);
            this.tbxTaskList_WaitOperandNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTaskList_WaitOperandNumber_KeyPress);
            this.tbxTaskList_WaitOperandNumber.Validating += new System.ComponentModel.CancelEventHandler(this.tbxTaskList_WaitOperandNumber_Validating);
            // 
            // tbxTasksList_Filename
            // 
            this.tbxTasksList_Filename.Location = new System.Drawing.Point(8, 282);
            this.tbxTasksList_Filename.Size = new System.Drawing.Size(180, 21);
            this.tbxTasksList_Filename.Name = "tbxTasksList_Filename";
            // 
            // tbxTasksList_Number
            // 
            this.tbxTasksList_Number.Location = new System.Drawing.Point(88, 122);
            this.tbxTasksList_Number.Size = new System.Drawing.Size(93, 20);
            this.tbxTasksList_Number.TabIndex = 4;
            this.tbxTasksList_Number.Name = "tbxTasksList_Number";
            this.tbxTasksList_Number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTasksList_Number_KeyPress);
            this.tbxTasksList_Number.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbxTasksList_Number_KeyUp);
            this.tbxTasksList_Number.TextChanged += new System.EventHandler(this.tbxTasksList_Number_TextChanged);
            this.tbxTasksList_Number.Validating += new System.ComponentModel.CancelEventHandler(this.tbxTasksList_Number_Validating);
            // 
            // tsmi_copy
            // 
            this.tsmi_copy.Name = "tsmi_copy";
            this.tsmi_copy.Text = "copy";
            this.tsmi_copy.Click += new System.EventHandler(this.tsmi_copy_Click);
            // 
            // tsmi_paste
            // 
            this.tsmi_paste.Name = "tsmi_paste";
            this.tsmi_paste.Text = "paste";
            this.tsmi_paste.Click += new System.EventHandler(this.tsmi_paste_Click);
            // 
            // tsmi_selectAll
            // 
            this.tsmi_selectAll.Name = "tsmi_selectAll";
            this.tsmi_selectAll.Text = "select All";
            this.tsmi_selectAll.Click += new System.EventHandler(this.tsmi_selectAll_Click);
            // 
            // nudTasksList_CopyBlockBlockSize
            // 
            this.nudTasksList_CopyBlockBlockSize.Location = new System.Drawing.Point(100, 169);
            this.nudTasksList_CopyBlockBlockSize.Size = new System.Drawing.Size(73, 20);
            this.nudTasksList_CopyBlockBlockSize.TabIndex = 5;
            this.nudTasksList_CopyBlockBlockSize.Name = "nudTasksList_CopyBlockBlockSize";
            this.nudTasksList_CopyBlockBlockSize.Leave += new System.EventHandler(this.numericUpDown_Leave);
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
            // cmbTasksList_CopyBlockTagA
            // 
            this.cmbTasksList_CopyBlockTagA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_CopyBlockTagA.ItemHeight = 13;
            this.cmbTasksList_CopyBlockTagA.Location = new System.Drawing.Point(100, 51);
            this.cmbTasksList_CopyBlockTagA.Size = new System.Drawing.Size(169, 21);
            this.cmbTasksList_CopyBlockTagA.TabIndex = 2;
            this.cmbTasksList_CopyBlockTagA.Name = "cmbTasksList_CopyBlockTagA";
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
            // cmbTasksList_TagB
            // 
            this.cmbTasksList_TagB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTasksList_TagB.ItemHeight = 13;
            this.cmbTasksList_TagB.Location = new System.Drawing.Point(91, 111);
            this.cmbTasksList_TagB.Size = new System.Drawing.Size(174, 21);
            this.cmbTasksList_TagB.TabIndex = 9;
            this.cmbTasksList_TagB.Name = "cmbTasksList_TagB";
            this.cmbTasksList_TagB.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_TagB_SelectedIndexChanged);
            // 
            // cmbTasksList_TagA
            // 
            this.cmbTasksList_TagA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_TagA.ItemHeight = 13;
            this.cmbTasksList_TagA.Location = new System.Drawing.Point(91, 68);
            this.cmbTasksList_TagA.Size = new System.Drawing.Size(174, 21);
            this.cmbTasksList_TagA.TabIndex = 2;
            this.cmbTasksList_TagA.Name = "cmbTasksList_TagA";
            this.cmbTasksList_TagA.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_TagA_SelectedIndexChanged);
            // 
            // btnTasksList_Cancel
            // 
            this.btnTasksList_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTasksList_Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_Cancel.Location = new System.Drawing.Point(437, 593);
            this.btnTasksList_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btnTasksList_Cancel.TabIndex = 166;
            this.btnTasksList_Cancel.Text = "Cancel";
            this.btnTasksList_Cancel.Location = new System.Drawing.Point(438, 500);
            this.btnTasksList_Cancel.Name = "btnTasksList_Cancel";
            this.btnTasksList_Cancel.Click += new System.EventHandler(this.btnTasksList_Cancel_Click);
            // 
            // btnTasksList_ExecuteEditBlock
            // 
            this.btnTasksList_ExecuteEditBlock.Location = new System.Drawing.Point(8, 42);
            this.btnTasksList_ExecuteEditBlock.Name = "btnTasksList_ExecuteEditBlock";
            this.btnTasksList_ExecuteEditBlock.Text = "Execute Edit Block";
            this.btnTasksList_ExecuteEditBlock.Click += new System.EventHandler(this.btnTasksList_ExecuteEditBlock_Click);
            // 
            // btnTasksList_ExecuteNewBlock
            // 
            this.btnTasksList_ExecuteNewBlock.Location = new System.Drawing.Point(8, 66);
            this.btnTasksList_ExecuteNewBlock.Name = "btnTasksList_ExecuteNewBlock";
            this.btnTasksList_ExecuteNewBlock.Text = "Execute New Block";
            this.btnTasksList_ExecuteNewBlock.Click += new System.EventHandler(this.btnTasksList_ExecuteNewBlock_Click);
            // 
            // btnTasksList_Help
            // 
            this.btnTasksList_Help.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTasksList_Help.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_Help.Location = new System.Drawing.Point(518, 593);
            this.btnTasksList_Help.Size = new System.Drawing.Size(75, 23);
            this.btnTasksList_Help.TabIndex = 167;
            this.btnTasksList_Help.Text = "Help";
            this.btnTasksList_Help.Location = new System.Drawing.Point(519, 500);
            this.btnTasksList_Help.Name = "btnTasksList_Help";
            this.btnTasksList_Help.Click += new System.EventHandler(this.btnTasksList_Help_Click);
            // 
            // btnTasksList_OK
            // 
            this.btnTasksList_OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTasksList_OK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_OK.Location = new System.Drawing.Point(357, 593);
            this.btnTasksList_OK.Size = new System.Drawing.Size(75, 23);
            this.btnTasksList_OK.TabIndex = 168;
            this.btnTasksList_OK.Text = "OK";
            this.btnTasksList_OK.Location = new System.Drawing.Point(357, 500);
            this.btnTasksList_OK.Name = "btnTasksList_OK";
            this.btnTasksList_OK.Click += new System.EventHandler(this.btnTasksList_OK_Click);
            // 
            // btnTasksList_PressTaskDelete
            // 
            this.btnTasksList_PressTaskDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_PressTaskDelete.Location = new System.Drawing.Point(228, 88);
            this.btnTasksList_PressTaskDelete.Size = new System.Drawing.Size(24, 23);
            this.btnTasksList_PressTaskDelete.TabIndex = 136;
            this.btnTasksList_PressTaskDelete.UseVisualStyleBackColor = true;
            this.btnTasksList_PressTaskDelete.Name = "btnTasksList_PressTaskDelete";
            this.btnTasksList_PressTaskDelete.Text = "X";
            this.btnTasksList_PressTaskDelete.Click += new System.EventHandler(this.btnTasksList_PressTaskDelete_Click);
            // 
            // btnTasksList_PressTaskDown
            // 
            this.btnTasksList_PressTaskDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_PressTaskDown.Location = new System.Drawing.Point(228, 65);
            this.btnTasksList_PressTaskDown.Size = new System.Drawing.Size(24, 23);
            this.btnTasksList_PressTaskDown.TabIndex = 137;
            this.btnTasksList_PressTaskDown.UseVisualStyleBackColor = true;
            this.btnTasksList_PressTaskDown.Name = "btnTasksList_PressTaskDown";
            this.btnTasksList_PressTaskDown.Text = "\u2193";
            this.btnTasksList_PressTaskDown.Click += new System.EventHandler(this.btnTasksList_PressTaskDown_Click);
            // 
            // btnTasksList_PressTaskUp
            // 
            this.btnTasksList_PressTaskUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_PressTaskUp.Location = new System.Drawing.Point(228, 42);
            this.btnTasksList_PressTaskUp.Size = new System.Drawing.Size(24, 23);
            this.btnTasksList_PressTaskUp.TabIndex = 135;
            this.btnTasksList_PressTaskUp.UseVisualStyleBackColor = true;
            this.btnTasksList_PressTaskUp.Name = "btnTasksList_PressTaskUp";
            this.btnTasksList_PressTaskUp.Text = "\u2191";
            this.btnTasksList_PressTaskUp.Click += new System.EventHandler(this.btnTasksList_PressTaskUp_Click);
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
            // gbxTasksList_SelectTasks
            // 
            this.gbxTasksList_SelectTasks.Controls.Add(this.btnTasksList_AddTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.btnTasksList_EditTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.cmbTasksList_SelectTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTaskList_Delay);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTaskList_GoToPopUpScreen);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTaskList_KeysSpecificTasks);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTaskList_SetRTC);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTaskList_Wait);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_BitOperations);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_CopyBlock);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_ExecutePLC);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_GotoTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_RegisterOperations);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_TagOperations);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_USBDataLogUpload);
            this.gbxTasksList_SelectTasks.Location = new System.Drawing.Point(12, 212);
            this.gbxTasksList_SelectTasks.Size = new System.Drawing.Size(305, 369);
            this.gbxTasksList_SelectTasks.TabIndex = 164;
            this.gbxTasksList_SelectTasks.TabStop = false;
            this.gbxTasksList_SelectTasks.Text = "Select Task";
            this.gbxTasksList_SelectTasks.Location = new System.Drawing.Point(12, 12);
            this.gbxTasksList_SelectTasks.Size = new System.Drawing.Size(305, 480);
            this.gbxTasksList_SelectTasks.Name = "gbxTasksList_SelectTasks";
            // 
            // gbxTasksList_TaskType
            // 
            this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_PressTask);
            this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_PressedTask);
            this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_ReleasedTask);
            this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_ReleasedTask);
            this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_PressedTask);
            this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_PressTask);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressTaskDelete);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressTaskDown);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressTaskUp);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressedDelete);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressedDown);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressedUp);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_ReleasedDelete);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_ReleasedDown);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_ReleasedUp);
            this.gbxTasksList_TaskType.Location = new System.Drawing.Point(331, 212);
            this.gbxTasksList_TaskType.Size = new System.Drawing.Size(261, 369);
            this.gbxTasksList_TaskType.TabIndex = 165;
            this.gbxTasksList_TaskType.TabStop = false;
            this.gbxTasksList_TaskType.Text = "Tasks";
            this.gbxTasksList_TaskType.Location = new System.Drawing.Point(331, 12);
            this.gbxTasksList_TaskType.Size = new System.Drawing.Size(261, 480);
            this.gbxTasksList_TaskType.Name = "gbxTasksList_TaskType";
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
            // TouchScreenTasksList
            // 
            this.Controls.Add(this.btnTasksList_Cancel);
            this.Controls.Add(this.btnTasksList_Help);
            this.Controls.Add(this.btnTasksList_OK);
            this.Controls.Add(this.gbxTasksList_SelectTasks);
            this.Controls.Add(this.gbxTasksList_TaskType);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 535);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TouchScreenTasksList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tasks List";
            this.Load += new System.EventHandler(this.TouchScreenTasksList_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.TouchScreenTasksList_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_Port)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StartExternalLoggerOfGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StartLoggerOfGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StartPrintOfGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StopExternalLoggerOfGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StopLoggerOfGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StopPrintOfGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_CopyBlockBlockSize)).EndInit();
            this.cms_Tsks.ResumeLayout(false);
            this.gbxTaskList_Delay.ResumeLayout(false);
            this.gbxTaskList_Delay.PerformLayout();
            this.gbxTaskList_GoToPopUpScreen.ResumeLayout(false);
            this.gbxTaskList_GoToPopUpScreen.PerformLayout();
            this.gbxTaskList_KeysSpecificTasks.ResumeLayout(false);
            this.gbxTaskList_KeysSpecificTasks.PerformLayout();
            this.gbxTaskList_SetRTC.ResumeLayout(false);
            this.gbxTaskList_SetRTC.PerformLayout();
            this.gbxTaskList_Wait.ResumeLayout(false);
            this.gbxTaskList_Wait.PerformLayout();
            this.gbxTasksList_BitOperations.ResumeLayout(false);
            this.gbxTasksList_BitOperations.PerformLayout();
            this.gbxTasksList_CopyBlock.ResumeLayout(false);
            this.gbxTasksList_CopyBlock.PerformLayout();
            this.gbxTasksList_ExecutePLC.ResumeLayout(false);
            this.gbxTasksList_ExecutePLC.PerformLayout();
            this.gbxTasksList_GotoTask.ResumeLayout(false);
            this.gbxTasksList_GotoTask.PerformLayout();
            this.gbxTasksList_RegisterOperations.ResumeLayout(false);
            this.gbxTasksList_RegisterOperations.PerformLayout();
            this.gbxTasksList_TagOperations.ResumeLayout(false);
            this.gbxTasksList_TagOperations.PerformLayout();
            this.gbxTasksList_USBDataLogUpload.ResumeLayout(false);
            this.gbxTasksList_USBDataLogUpload.PerformLayout();
            this.panelTasksList_KeysSpecificTasks.ResumeLayout(false);
            this.panelTasksList_KeysSpecificTasks.PerformLayout();
            this.gbxTasksList_SelectTasks.ResumeLayout(false);
            this.gbxTasksList_SelectTasks.PerformLayout();
            this.gbxTasksList_TaskType.ResumeLayout(false);
            this.gbxTasksList_TaskType.PerformLayout();
            this.panelTasksList_SetRTC.ResumeLayout(false);
            this.panelTasksList_SetRTC.PerformLayout();
            this.gbxTasksList_SetRTCSelection.ResumeLayout(false);
            this.gbxTasksList_SetRTCSelection.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
