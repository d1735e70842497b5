using System.Windows.Forms;

namespace ComponentList
{
    public partial class TasksControl
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.gbxTasksList_SelectTasks = new System.Windows.Forms.GroupBox();
            this.gbxTaskList_Delay = new System.Windows.Forms.GroupBox();
            this.tbxTaskList_Delay = new System.Windows.Forms.TextBox();
            this.cmbTaskList_DelayUnit = new System.Windows.Forms.ComboBox();
            this.lblTaskList_DelayUnit = new System.Windows.Forms.Label();
            this.lblTaskList_MaxDelay = new System.Windows.Forms.Label();
            this.lblTaskList_Delay = new System.Windows.Forms.Label();
            this.gbxTaskList_Wait = new System.Windows.Forms.GroupBox();
            this.cmbTasksList_WaitDataType = new System.Windows.Forms.ComboBox();
            this.lblTaskList_WaitType = new System.Windows.Forms.Label();
            this.cmbTaskList_WaitOperandTag = new System.Windows.Forms.ComboBox();
            this.lblTaskList_WaitOperand = new System.Windows.Forms.Label();
            this.rbtnTaskList_WaitOperandTypeTag = new System.Windows.Forms.RadioButton();
            this.rbtnTaskList_WaitOperandTypeNumber = new System.Windows.Forms.RadioButton();
            this.lblTaskList_WaitOperandType = new System.Windows.Forms.Label();
            this.btnOperandTag = new System.Windows.Forms.Button();
            this.btnTag = new System.Windows.Forms.Button();
            this.tbxTaskList_WaitOperandNumber = new System.Windows.Forms.TextBox();
            this.lblTaskList_WaitMaxValOperand = new System.Windows.Forms.Label();
            this.cmbTaskList_WaitOperation = new System.Windows.Forms.ComboBox();
            this.lblTaskList_WaitOperation = new System.Windows.Forms.Label();
            this.cmbTaskList_WaitTag = new System.Windows.Forms.ComboBox();
            this.lblTaskList_WaitTag = new System.Windows.Forms.Label();
            this.gbxTasksList_BitOperations = new System.Windows.Forms.GroupBox();
            this.btntagbit = new System.Windows.Forms.Button();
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
            this.gbxTasksList_ExecutePLC = new System.Windows.Forms.GroupBox();
            this.btnTasksList_ExecuteNewBlock = new System.Windows.Forms.Button();
            this.btnTasksList_ExecuteEditBlock = new System.Windows.Forms.Button();
            this.lvTasksList_BlockDesc = new System.Windows.Forms.ListView();
            this.colhdrTasksList_BlockBlockName = new System.Windows.Forms.ColumnHeader();
            this.colhdrTasksList_BlockBlockDesc = new System.Windows.Forms.ColumnHeader();
            this.gbxTasksList_GotoTask = new System.Windows.Forms.GroupBox();
            this.lblTasksList_GotoScrScrNumber = new System.Windows.Forms.Label();
            this.cmbTasksList_ScreenName = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_ScreenNumber = new System.Windows.Forms.ComboBox();
            this.lblTasksList_ScreenName = new System.Windows.Forms.Label();
            this.gbxTasksList_RegisterOperations = new System.Windows.Forms.GroupBox();
            this.btnTagReg = new System.Windows.Forms.Button();
            this.lblTasksList_RegOperNumberMaxVal = new System.Windows.Forms.Label();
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
            this.cmbTasksList_TagB = new System.Windows.Forms.ComboBox();
            this.lblTasksList_TagB = new System.Windows.Forms.Label();
            this.lblTasksList_TagOperation = new System.Windows.Forms.Label();
            this.cmbTasksList_TagA = new System.Windows.Forms.ComboBox();
            this.lblTasksList_TagA = new System.Windows.Forms.Label();
            this.gbxTasksList_USBDataLogUpload = new System.Windows.Forms.GroupBox();
            this.btnStatusRegTag = new System.Windows.Forms.Button();
            this.btnFilenameTag = new System.Windows.Forms.Button();
            this.btnGroupTag = new System.Windows.Forms.Button();
            this.btnDateTag = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxTasksList_Filename = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.rbtnTasksList_Filename = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.rbtnTasksList_StartRegisterFileName = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTasksList_StatusRegister = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_StartRegisterFileName = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_DataLoggerGrp = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_StartEndDateTime = new System.Windows.Forms.ComboBox();
            this.gbxTasksList_EnableDisableControl = new System.Windows.Forms.GroupBox();
            this.rbtnTasksList_No = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_Yes = new System.Windows.Forms.RadioButton();
            this.lblTasksList_EnableControl = new System.Windows.Forms.Label();
            this.gbxTaskList_EnableControl = new System.Windows.Forms.GroupBox();
            this.btnErrorTag = new System.Windows.Forms.Button();
            this.btnDoneTag = new System.Windows.Forms.Button();
            this.btnEnableTag = new System.Windows.Forms.Button();
            this.cmbxTaskList_ErrorTag = new System.Windows.Forms.ComboBox();
            this.cmbxTaskList_DoneTag = new System.Windows.Forms.ComboBox();
            this.cmbxTaskList_EnableTag = new System.Windows.Forms.ComboBox();
            this.lblTasksList_ErrorTag = new System.Windows.Forms.Label();
            this.lblTasksList_DoneTag = new System.Windows.Forms.Label();
            this.lblTasksList_EnableTag = new System.Windows.Forms.Label();
            this.btnTasks_Help = new System.Windows.Forms.Button();
            this.btnTasksList_AddTask = new System.Windows.Forms.Button();
            this.nudScreenTasksList_ScanTime = new System.Windows.Forms.NumericUpDown();
            this.lblScreenTasksList_ScanTime = new System.Windows.Forms.Label();
            this.cmbTasksList_SelectTask = new System.Windows.Forms.ComboBox();
            this.btnTasksList_EditTask = new System.Windows.Forms.Button();
            this.gbxTasksList_TaskType = new System.Windows.Forms.GroupBox();
            this.btnTasksList_AfterHidingDown = new System.Windows.Forms.Button();
            this.btnTasksList_AfterHidingDelete = new System.Windows.Forms.Button();
            this.btnTasksList_AfterHidingUp = new System.Windows.Forms.Button();
            this.lbxTasksList_AfterHidingTask = new System.Windows.Forms.ListBox();
            this.cms_Tsks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_paste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_selectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.rbtnTasksList_AfterHidingTask = new System.Windows.Forms.RadioButton();
            this.btnTasksList_WhileShowingDown = new System.Windows.Forms.Button();
            this.btnTasksList_WhileShowingDelete = new System.Windows.Forms.Button();
            this.btnTasksList_WhileShowingUp = new System.Windows.Forms.Button();
            this.lbxTasksList_WhileShowingTask = new System.Windows.Forms.ListBox();
            this.rbtnTasksList_WhileShowingTask = new System.Windows.Forms.RadioButton();
            this.btnTasksList_BeforeShowingDown = new System.Windows.Forms.Button();
            this.btnTasksList_BeforeShowingDelete = new System.Windows.Forms.Button();
            this.btnTasksList_BeforeShowingUp = new System.Windows.Forms.Button();
            this.lbxTasksList_BeforeShowingTask = new System.Windows.Forms.ListBox();
            this.rbtnTasksList_BeforeShowingTask = new System.Windows.Forms.RadioButton();
            this.btnForm1_Update = new System.Windows.Forms.Button();
            this.btnForm1_Add = new System.Windows.Forms.Button();
            this.gbxTasksList_SelectTasks.SuspendLayout();
            this.gbxTaskList_Delay.SuspendLayout();
            this.gbxTaskList_Wait.SuspendLayout();
            this.gbxTasksList_BitOperations.SuspendLayout();
            this.gbxTasksList_CopyBlock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_CopyBlockBlockSize)).BeginInit();
            this.gbxTasksList_ExecutePLC.SuspendLayout();
            this.gbxTasksList_GotoTask.SuspendLayout();
            this.gbxTasksList_RegisterOperations.SuspendLayout();
            this.gbxTasksList_TagOperations.SuspendLayout();
            this.gbxTasksList_USBDataLogUpload.SuspendLayout();
            this.gbxTasksList_EnableDisableControl.SuspendLayout();
            this.gbxTaskList_EnableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudScreenTasksList_ScanTime)).BeginInit();
            this.gbxTasksList_TaskType.SuspendLayout();
            this.cms_Tsks.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxTasksList_SelectTasks
            // 
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTaskList_Delay);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTaskList_Wait);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_BitOperations);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_CopyBlock);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_ExecutePLC);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_GotoTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_RegisterOperations);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_TagOperations);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_USBDataLogUpload);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_EnableDisableControl);
            this.gbxTasksList_SelectTasks.Controls.Add(this.btnTasks_Help);
            this.gbxTasksList_SelectTasks.Controls.Add(this.btnTasksList_AddTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.nudScreenTasksList_ScanTime);
            this.gbxTasksList_SelectTasks.Controls.Add(this.lblScreenTasksList_ScanTime);
            this.gbxTasksList_SelectTasks.Controls.Add(this.cmbTasksList_SelectTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.btnTasksList_EditTask);
            resources.ApplyResources(this.gbxTasksList_SelectTasks, "gbxTasksList_SelectTasks");
            this.gbxTasksList_SelectTasks.Name = "gbxTasksList_SelectTasks";
            this.gbxTasksList_SelectTasks.TabStop = false;
            // 
            // gbxTaskList_Delay
            // 
            this.gbxTaskList_Delay.Controls.Add(this.tbxTaskList_Delay);
            this.gbxTaskList_Delay.Controls.Add(this.cmbTaskList_DelayUnit);
            this.gbxTaskList_Delay.Controls.Add(this.lblTaskList_DelayUnit);
            this.gbxTaskList_Delay.Controls.Add(this.lblTaskList_MaxDelay);
            this.gbxTaskList_Delay.Controls.Add(this.lblTaskList_Delay);
            this.gbxTaskList_Delay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbxTaskList_Delay, "gbxTaskList_Delay");
            this.gbxTaskList_Delay.Name = "gbxTaskList_Delay";
            this.gbxTaskList_Delay.TabStop = false;
            // 
            // tbxTaskList_Delay
            // 
            resources.ApplyResources(this.tbxTaskList_Delay, "tbxTaskList_Delay");
            this.tbxTaskList_Delay.Name = "tbxTaskList_Delay";
            this.tbxTaskList_Delay.TextChanged += new System.EventHandler(this.tbxTaskList_Delay_TextChanged);
            this.tbxTaskList_Delay.Validated += new System.EventHandler(this.tbxTaskList_Delay_Validated);
            this.tbxTaskList_Delay.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbxTaskList_Delay_KeyUp);
            this.tbxTaskList_Delay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTaskList_Delay_KeyPress);
            // 
            // cmbTaskList_DelayUnit
            // 
            this.cmbTaskList_DelayUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTaskList_DelayUnit, "cmbTaskList_DelayUnit");
            this.cmbTaskList_DelayUnit.Name = "cmbTaskList_DelayUnit";
            // 
            // lblTaskList_DelayUnit
            // 
            this.lblTaskList_DelayUnit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblTaskList_DelayUnit, "lblTaskList_DelayUnit");
            this.lblTaskList_DelayUnit.Name = "lblTaskList_DelayUnit";
            // 
            // lblTaskList_MaxDelay
            // 
            this.lblTaskList_MaxDelay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblTaskList_MaxDelay, "lblTaskList_MaxDelay");
            this.lblTaskList_MaxDelay.Name = "lblTaskList_MaxDelay";
            // 
            // lblTaskList_Delay
            // 
            this.lblTaskList_Delay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblTaskList_Delay, "lblTaskList_Delay");
            this.lblTaskList_Delay.Name = "lblTaskList_Delay";
            // 
            // gbxTaskList_Wait
            // 
            this.gbxTaskList_Wait.Controls.Add(this.cmbTasksList_WaitDataType);
            this.gbxTaskList_Wait.Controls.Add(this.lblTaskList_WaitType);
            this.gbxTaskList_Wait.Controls.Add(this.cmbTaskList_WaitOperandTag);
            this.gbxTaskList_Wait.Controls.Add(this.lblTaskList_WaitOperand);
            this.gbxTaskList_Wait.Controls.Add(this.rbtnTaskList_WaitOperandTypeTag);
            this.gbxTaskList_Wait.Controls.Add(this.rbtnTaskList_WaitOperandTypeNumber);
            this.gbxTaskList_Wait.Controls.Add(this.lblTaskList_WaitOperandType);
            this.gbxTaskList_Wait.Controls.Add(this.btnOperandTag);
            this.gbxTaskList_Wait.Controls.Add(this.btnTag);
            this.gbxTaskList_Wait.Controls.Add(this.tbxTaskList_WaitOperandNumber);
            this.gbxTaskList_Wait.Controls.Add(this.lblTaskList_WaitMaxValOperand);
            this.gbxTaskList_Wait.Controls.Add(this.cmbTaskList_WaitOperation);
            this.gbxTaskList_Wait.Controls.Add(this.lblTaskList_WaitOperation);
            this.gbxTaskList_Wait.Controls.Add(this.cmbTaskList_WaitTag);
            this.gbxTaskList_Wait.Controls.Add(this.lblTaskList_WaitTag);
            this.gbxTaskList_Wait.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbxTaskList_Wait, "gbxTaskList_Wait");
            this.gbxTaskList_Wait.Name = "gbxTaskList_Wait";
            this.gbxTaskList_Wait.TabStop = false;
            // 
            // cmbTasksList_WaitDataType
            // 
            this.cmbTasksList_WaitDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTasksList_WaitDataType, "cmbTasksList_WaitDataType");
            this.cmbTasksList_WaitDataType.Name = "cmbTasksList_WaitDataType";
            this.cmbTasksList_WaitDataType.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_WaitDataType_SelectedIndexChanged);
            // 
            // lblTaskList_WaitType
            // 
            resources.ApplyResources(this.lblTaskList_WaitType, "lblTaskList_WaitType");
            this.lblTaskList_WaitType.Name = "lblTaskList_WaitType";
            // 
            // cmbTaskList_WaitOperandTag
            // 
            this.cmbTaskList_WaitOperandTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTaskList_WaitOperandTag, "cmbTaskList_WaitOperandTag");
            this.cmbTaskList_WaitOperandTag.Name = "cmbTaskList_WaitOperandTag";
            // 
            // lblTaskList_WaitOperand
            // 
            this.lblTaskList_WaitOperand.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblTaskList_WaitOperand, "lblTaskList_WaitOperand");
            this.lblTaskList_WaitOperand.Name = "lblTaskList_WaitOperand";
            // 
            // rbtnTaskList_WaitOperandTypeTag
            // 
            this.rbtnTaskList_WaitOperandTypeTag.Checked = true;
            resources.ApplyResources(this.rbtnTaskList_WaitOperandTypeTag, "rbtnTaskList_WaitOperandTypeTag");
            this.rbtnTaskList_WaitOperandTypeTag.Name = "rbtnTaskList_WaitOperandTypeTag";
            this.rbtnTaskList_WaitOperandTypeTag.TabStop = true;
            this.rbtnTaskList_WaitOperandTypeTag.Click += new System.EventHandler(this.rbtnTaskList_WaitOperandTypeTag_Click);
            this.rbtnTaskList_WaitOperandTypeTag.CheckedChanged += new System.EventHandler(this.rbtnTaskList_WaitOperandTypeTag_CheckedChanged);
            // 
            // rbtnTaskList_WaitOperandTypeNumber
            // 
            resources.ApplyResources(this.rbtnTaskList_WaitOperandTypeNumber, "rbtnTaskList_WaitOperandTypeNumber");
            this.rbtnTaskList_WaitOperandTypeNumber.Name = "rbtnTaskList_WaitOperandTypeNumber";
            this.rbtnTaskList_WaitOperandTypeNumber.Click += new System.EventHandler(this.rbtnTaskList_WaitOperandTypeNumber_Click);
            // 
            // lblTaskList_WaitOperandType
            // 
            this.lblTaskList_WaitOperandType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblTaskList_WaitOperandType, "lblTaskList_WaitOperandType");
            this.lblTaskList_WaitOperandType.Name = "lblTaskList_WaitOperandType";
            // 
            // btnOperandTag
            // 
            resources.ApplyResources(this.btnOperandTag, "btnOperandTag");
            this.btnOperandTag.ForeColor = System.Drawing.Color.Red;
            this.btnOperandTag.Name = "btnOperandTag";
            this.btnOperandTag.UseVisualStyleBackColor = true;
            this.btnOperandTag.Click += new System.EventHandler(this.btnOperandTag_Click);
            // 
            // btnTag
            // 
            resources.ApplyResources(this.btnTag, "btnTag");
            this.btnTag.ForeColor = System.Drawing.Color.Red;
            this.btnTag.Name = "btnTag";
            this.btnTag.UseVisualStyleBackColor = true;
            this.btnTag.Click += new System.EventHandler(this.btnTag_Click);
            // 
            // tbxTaskList_WaitOperandNumber
            // 
            resources.ApplyResources(this.tbxTaskList_WaitOperandNumber, "tbxTaskList_WaitOperandNumber");
            this.tbxTaskList_WaitOperandNumber.Name = "tbxTaskList_WaitOperandNumber";
            this.tbxTaskList_WaitOperandNumber.TextChanged += new System.EventHandler(this.tbxTaskList_WaitOperandNumber_TextChanged);
            this.tbxTaskList_WaitOperandNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbxTaskList_WaitOperandNumber_KeyUp);
            this.tbxTaskList_WaitOperandNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTaskList_WaitOperandNumber_KeyPress);
            this.tbxTaskList_WaitOperandNumber.Validating += new System.ComponentModel.CancelEventHandler(this.tbxTaskList_WaitOperandNumber_Validating);
            // 
            // lblTaskList_WaitMaxValOperand
            // 
            this.lblTaskList_WaitMaxValOperand.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblTaskList_WaitMaxValOperand, "lblTaskList_WaitMaxValOperand");
            this.lblTaskList_WaitMaxValOperand.Name = "lblTaskList_WaitMaxValOperand";
            // 
            // cmbTaskList_WaitOperation
            // 
            this.cmbTaskList_WaitOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTaskList_WaitOperation, "cmbTaskList_WaitOperation");
            this.cmbTaskList_WaitOperation.Name = "cmbTaskList_WaitOperation";
            // 
            // lblTaskList_WaitOperation
            // 
            this.lblTaskList_WaitOperation.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblTaskList_WaitOperation, "lblTaskList_WaitOperation");
            this.lblTaskList_WaitOperation.Name = "lblTaskList_WaitOperation";
            // 
            // cmbTaskList_WaitTag
            // 
            this.cmbTaskList_WaitTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaskList_WaitTag.DropDownWidth = 250;
            this.cmbTaskList_WaitTag.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTaskList_WaitTag, "cmbTaskList_WaitTag");
            this.cmbTaskList_WaitTag.Name = "cmbTaskList_WaitTag";
            this.cmbTaskList_WaitTag.SelectedIndexChanged += new System.EventHandler(this.cmbTaskList_WaitTag_SelectedIndexChanged);
            // 
            // lblTaskList_WaitTag
            // 
            this.lblTaskList_WaitTag.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblTaskList_WaitTag, "lblTaskList_WaitTag");
            this.lblTaskList_WaitTag.Name = "lblTaskList_WaitTag";
            // 
            // gbxTasksList_BitOperations
            // 
            this.gbxTasksList_BitOperations.Controls.Add(this.btntagbit);
            this.gbxTasksList_BitOperations.Controls.Add(this.cmbTasksList_BitOperTag);
            this.gbxTasksList_BitOperations.Controls.Add(this.lblTasksList_BitOperTag);
            this.gbxTasksList_BitOperations.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbxTasksList_BitOperations, "gbxTasksList_BitOperations");
            this.gbxTasksList_BitOperations.Name = "gbxTasksList_BitOperations";
            this.gbxTasksList_BitOperations.TabStop = false;
            // 
            // btntagbit
            // 
            this.btntagbit.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.btntagbit, "btntagbit");
            this.btntagbit.Name = "btntagbit";
            this.btntagbit.UseVisualStyleBackColor = true;
            this.btntagbit.Click += new System.EventHandler(this.btntagbit_Click);
            // 
            // cmbTasksList_BitOperTag
            // 
            this.cmbTasksList_BitOperTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTasksList_BitOperTag, "cmbTasksList_BitOperTag");
            this.cmbTasksList_BitOperTag.Name = "cmbTasksList_BitOperTag";
            this.cmbTasksList_BitOperTag.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_BitOperTag_SelectedIndexChanged);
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
            resources.ApplyResources(this.btnTagBPrizm, "btnTagBPrizm");
            this.btnTagBPrizm.ForeColor = System.Drawing.Color.Red;
            this.btnTagBPrizm.Name = "btnTagBPrizm";
            this.btnTagBPrizm.UseVisualStyleBackColor = true;
            this.btnTagBPrizm.Click += new System.EventHandler(this.btnTagBPrizm_Click);
            // 
            // btnTagAPrizmPlc
            // 
            resources.ApplyResources(this.btnTagAPrizmPlc, "btnTagAPrizmPlc");
            this.btnTagAPrizmPlc.ForeColor = System.Drawing.Color.Red;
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
            this.cmbTasksList_CopyBlockTagB.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_CopyBlockTagB_SelectedIndexChanged);
            // 
            // cmbTasksList_CopyBlockTagA
            // 
            this.cmbTasksList_CopyBlockTagA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTasksList_CopyBlockTagA, "cmbTasksList_CopyBlockTagA");
            this.cmbTasksList_CopyBlockTagA.Name = "cmbTasksList_CopyBlockTagA";
            this.cmbTasksList_CopyBlockTagA.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_CopyBlockTagA_SelectedIndexChanged);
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
            // gbxTasksList_ExecutePLC
            // 
            this.gbxTasksList_ExecutePLC.Controls.Add(this.btnTasksList_ExecuteNewBlock);
            this.gbxTasksList_ExecutePLC.Controls.Add(this.btnTasksList_ExecuteEditBlock);
            this.gbxTasksList_ExecutePLC.Controls.Add(this.lvTasksList_BlockDesc);
            this.gbxTasksList_ExecutePLC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbxTasksList_ExecutePLC, "gbxTasksList_ExecutePLC");
            this.gbxTasksList_ExecutePLC.Name = "gbxTasksList_ExecutePLC";
            this.gbxTasksList_ExecutePLC.TabStop = false;
            // 
            // btnTasksList_ExecuteNewBlock
            // 
            resources.ApplyResources(this.btnTasksList_ExecuteNewBlock, "btnTasksList_ExecuteNewBlock");
            this.btnTasksList_ExecuteNewBlock.Name = "btnTasksList_ExecuteNewBlock";
            this.btnTasksList_ExecuteNewBlock.Click += new System.EventHandler(this.btnTasksList_ExecuteNewBlock_Click);
            // 
            // btnTasksList_ExecuteEditBlock
            // 
            resources.ApplyResources(this.btnTasksList_ExecuteEditBlock, "btnTasksList_ExecuteEditBlock");
            this.btnTasksList_ExecuteEditBlock.Name = "btnTasksList_ExecuteEditBlock";
            this.btnTasksList_ExecuteEditBlock.Click += new System.EventHandler(this.btnTasksList_ExecuteEditBlock_Click);
            // 
            // lvTasksList_BlockDesc
            // 
            this.lvTasksList_BlockDesc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colhdrTasksList_BlockBlockName,
            this.colhdrTasksList_BlockBlockDesc});
            this.lvTasksList_BlockDesc.FullRowSelect = true;
            resources.ApplyResources(this.lvTasksList_BlockDesc, "lvTasksList_BlockDesc");
            this.lvTasksList_BlockDesc.MultiSelect = false;
            this.lvTasksList_BlockDesc.Name = "lvTasksList_BlockDesc";
            this.lvTasksList_BlockDesc.UseCompatibleStateImageBehavior = false;
            this.lvTasksList_BlockDesc.View = System.Windows.Forms.View.Details;
            this.lvTasksList_BlockDesc.SelectedIndexChanged += new System.EventHandler(this.lvTasksList_BlockDesc_SelectedIndexChanged);
            this.lvTasksList_BlockDesc.DoubleClick += new System.EventHandler(this.lvTasksList_BlockDesc_DoubleClick);
            this.lvTasksList_BlockDesc.Leave += new System.EventHandler(this.lvTasksList_BlockDesc_Leave);
            this.lvTasksList_BlockDesc.Click += new System.EventHandler(this.lvTasksList_BlockDesc_Click);
            // 
            // colhdrTasksList_BlockBlockName
            // 
            resources.ApplyResources(this.colhdrTasksList_BlockBlockName, "colhdrTasksList_BlockBlockName");
            // 
            // colhdrTasksList_BlockBlockDesc
            // 
            resources.ApplyResources(this.colhdrTasksList_BlockBlockDesc, "colhdrTasksList_BlockBlockDesc");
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
            this.gbxTasksList_RegisterOperations.Controls.Add(this.btnTagReg);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_RegOperNumberMaxVal);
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
            // btnTagReg
            // 
            resources.ApplyResources(this.btnTagReg, "btnTagReg");
            this.btnTagReg.ForeColor = System.Drawing.Color.Red;
            this.btnTagReg.Name = "btnTagReg";
            this.btnTagReg.UseVisualStyleBackColor = true;
            this.btnTagReg.Click += new System.EventHandler(this.btnTagReg_Click);
            // 
            // lblTasksList_RegOperNumberMaxVal
            // 
            this.lblTasksList_RegOperNumberMaxVal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblTasksList_RegOperNumberMaxVal, "lblTasksList_RegOperNumberMaxVal");
            this.lblTasksList_RegOperNumberMaxVal.Name = "lblTasksList_RegOperNumberMaxVal";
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
            // 
            // lblTasksList_Tag
            // 
            resources.ApplyResources(this.lblTasksList_Tag, "lblTasksList_Tag");
            this.lblTasksList_Tag.Name = "lblTasksList_Tag";
            // 
            // gbxTasksList_TagOperations
            // 
            this.gbxTasksList_TagOperations.Controls.Add(this.btnTagB);
            this.gbxTasksList_TagOperations.Controls.Add(this.btnTagA);
            this.gbxTasksList_TagOperations.Controls.Add(this.CBDataType);
            this.gbxTasksList_TagOperations.Controls.Add(this.lbDataType);
            this.gbxTasksList_TagOperations.Controls.Add(this.cmbTasksList_TagB);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagB);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagOperation);
            this.gbxTasksList_TagOperations.Controls.Add(this.cmbTasksList_TagA);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagA);
            this.gbxTasksList_TagOperations.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbxTasksList_TagOperations, "gbxTasksList_TagOperations");
            this.gbxTasksList_TagOperations.Name = "gbxTasksList_TagOperations";
            this.gbxTasksList_TagOperations.TabStop = false;
            // 
            // btnTagB
            // 
            resources.ApplyResources(this.btnTagB, "btnTagB");
            this.btnTagB.ForeColor = System.Drawing.Color.Red;
            this.btnTagB.Name = "btnTagB";
            this.btnTagB.UseVisualStyleBackColor = true;
            this.btnTagB.Click += new System.EventHandler(this.btnTagB_Click);
            // 
            // btnTagA
            // 
            resources.ApplyResources(this.btnTagA, "btnTagA");
            this.btnTagA.ForeColor = System.Drawing.Color.Red;
            this.btnTagA.Name = "btnTagA";
            this.btnTagA.UseVisualStyleBackColor = true;
            this.btnTagA.Click += new System.EventHandler(this.btnTagA_Click);
            // 
            // CBDataType
            // 
            this.CBDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.CBDataType, "CBDataType");
            this.CBDataType.Name = "CBDataType";
            // 
            // lbDataType
            // 
            resources.ApplyResources(this.lbDataType, "lbDataType");
            this.lbDataType.Name = "lbDataType";
            // 
            // cmbTasksList_TagB
            // 
            this.cmbTasksList_TagB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTasksList_TagB, "cmbTasksList_TagB");
            this.cmbTasksList_TagB.Name = "cmbTasksList_TagB";
            // 
            // lblTasksList_TagB
            // 
            resources.ApplyResources(this.lblTasksList_TagB, "lblTasksList_TagB");
            this.lblTasksList_TagB.Name = "lblTasksList_TagB";
            // 
            // lblTasksList_TagOperation
            // 
            this.lblTasksList_TagOperation.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblTasksList_TagOperation, "lblTasksList_TagOperation");
            this.lblTasksList_TagOperation.Name = "lblTasksList_TagOperation";
            // 
            // cmbTasksList_TagA
            // 
            this.cmbTasksList_TagA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_TagA.DropDownWidth = 250;
            resources.ApplyResources(this.cmbTasksList_TagA, "cmbTasksList_TagA");
            this.cmbTasksList_TagA.Name = "cmbTasksList_TagA";
            this.cmbTasksList_TagA.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_TagA_SelectedIndexChanged);
            // 
            // lblTasksList_TagA
            // 
            resources.ApplyResources(this.lblTasksList_TagA, "lblTasksList_TagA");
            this.lblTasksList_TagA.Name = "lblTasksList_TagA";
            // 
            // gbxTasksList_USBDataLogUpload
            // 
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnStatusRegTag);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnFilenameTag);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnGroupTag);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnDateTag);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.label4);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.tbxTasksList_Filename);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.label3);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.rbtnTasksList_Filename);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.label2);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.rbtnTasksList_StartRegisterFileName);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.label1);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_StatusRegister);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_StartRegisterFileName);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_DataLoggerGrp);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_StartEndDateTime);
            resources.ApplyResources(this.gbxTasksList_USBDataLogUpload, "gbxTasksList_USBDataLogUpload");
            this.gbxTasksList_USBDataLogUpload.Name = "gbxTasksList_USBDataLogUpload";
            this.gbxTasksList_USBDataLogUpload.TabStop = false;
            // 
            // btnStatusRegTag
            // 
            resources.ApplyResources(this.btnStatusRegTag, "btnStatusRegTag");
            this.btnStatusRegTag.ForeColor = System.Drawing.Color.Red;
            this.btnStatusRegTag.Name = "btnStatusRegTag";
            this.btnStatusRegTag.UseVisualStyleBackColor = true;
            this.btnStatusRegTag.Click += new System.EventHandler(this.btnStatusRegTag_Click);
            // 
            // btnFilenameTag
            // 
            resources.ApplyResources(this.btnFilenameTag, "btnFilenameTag");
            this.btnFilenameTag.ForeColor = System.Drawing.Color.Red;
            this.btnFilenameTag.Name = "btnFilenameTag";
            this.btnFilenameTag.UseVisualStyleBackColor = true;
            this.btnFilenameTag.Click += new System.EventHandler(this.btnFilenameTag_Click);
            // 
            // btnGroupTag
            // 
            resources.ApplyResources(this.btnGroupTag, "btnGroupTag");
            this.btnGroupTag.ForeColor = System.Drawing.Color.Red;
            this.btnGroupTag.Name = "btnGroupTag";
            this.btnGroupTag.UseVisualStyleBackColor = true;
            this.btnGroupTag.Click += new System.EventHandler(this.btnGroupTag_Click);
            // 
            // btnDateTag
            // 
            resources.ApplyResources(this.btnDateTag, "btnDateTag");
            this.btnDateTag.ForeColor = System.Drawing.Color.Red;
            this.btnDateTag.Name = "btnDateTag";
            this.btnDateTag.UseVisualStyleBackColor = true;
            this.btnDateTag.Click += new System.EventHandler(this.btnDateTag_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tbxTasksList_Filename
            // 
            resources.ApplyResources(this.tbxTasksList_Filename, "tbxTasksList_Filename");
            this.tbxTasksList_Filename.Name = "tbxTasksList_Filename";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // rbtnTasksList_Filename
            // 
            resources.ApplyResources(this.rbtnTasksList_Filename, "rbtnTasksList_Filename");
            this.rbtnTasksList_Filename.Name = "rbtnTasksList_Filename";
            this.rbtnTasksList_Filename.UseVisualStyleBackColor = true;
            this.rbtnTasksList_Filename.CheckedChanged += new System.EventHandler(this.rbtnTasksList_Filename_CheckedChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // rbtnTasksList_StartRegisterFileName
            // 
            resources.ApplyResources(this.rbtnTasksList_StartRegisterFileName, "rbtnTasksList_StartRegisterFileName");
            this.rbtnTasksList_StartRegisterFileName.Checked = true;
            this.rbtnTasksList_StartRegisterFileName.Name = "rbtnTasksList_StartRegisterFileName";
            this.rbtnTasksList_StartRegisterFileName.TabStop = true;
            this.rbtnTasksList_StartRegisterFileName.UseVisualStyleBackColor = true;
            this.rbtnTasksList_StartRegisterFileName.CheckedChanged += new System.EventHandler(this.rbtnTasksList_StartRegisterFileName_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbTasksList_StatusRegister
            // 
            this.cmbTasksList_StatusRegister.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_StatusRegister.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTasksList_StatusRegister, "cmbTasksList_StatusRegister");
            this.cmbTasksList_StatusRegister.Name = "cmbTasksList_StatusRegister";
            // 
            // cmbTasksList_StartRegisterFileName
            // 
            this.cmbTasksList_StartRegisterFileName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_StartRegisterFileName.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTasksList_StartRegisterFileName, "cmbTasksList_StartRegisterFileName");
            this.cmbTasksList_StartRegisterFileName.Name = "cmbTasksList_StartRegisterFileName";
            // 
            // cmbTasksList_DataLoggerGrp
            // 
            this.cmbTasksList_DataLoggerGrp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_DataLoggerGrp.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTasksList_DataLoggerGrp, "cmbTasksList_DataLoggerGrp");
            this.cmbTasksList_DataLoggerGrp.Name = "cmbTasksList_DataLoggerGrp";
            // 
            // cmbTasksList_StartEndDateTime
            // 
            this.cmbTasksList_StartEndDateTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_StartEndDateTime.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTasksList_StartEndDateTime, "cmbTasksList_StartEndDateTime");
            this.cmbTasksList_StartEndDateTime.Name = "cmbTasksList_StartEndDateTime";
            // 
            // gbxTasksList_EnableDisableControl
            // 
            this.gbxTasksList_EnableDisableControl.Controls.Add(this.rbtnTasksList_No);
            this.gbxTasksList_EnableDisableControl.Controls.Add(this.rbtnTasksList_Yes);
            this.gbxTasksList_EnableDisableControl.Controls.Add(this.lblTasksList_EnableControl);
            this.gbxTasksList_EnableDisableControl.Controls.Add(this.gbxTaskList_EnableControl);
            resources.ApplyResources(this.gbxTasksList_EnableDisableControl, "gbxTasksList_EnableDisableControl");
            this.gbxTasksList_EnableDisableControl.Name = "gbxTasksList_EnableDisableControl";
            this.gbxTasksList_EnableDisableControl.TabStop = false;
            // 
            // rbtnTasksList_No
            // 
            resources.ApplyResources(this.rbtnTasksList_No, "rbtnTasksList_No");
            this.rbtnTasksList_No.Name = "rbtnTasksList_No";
            this.rbtnTasksList_No.UseVisualStyleBackColor = true;
            this.rbtnTasksList_No.CheckedChanged += new System.EventHandler(this.rbtnTasksList_No_CheckedChanged);
            // 
            // rbtnTasksList_Yes
            // 
            resources.ApplyResources(this.rbtnTasksList_Yes, "rbtnTasksList_Yes");
            this.rbtnTasksList_Yes.Name = "rbtnTasksList_Yes";
            this.rbtnTasksList_Yes.UseVisualStyleBackColor = true;
            this.rbtnTasksList_Yes.CheckedChanged += new System.EventHandler(this.rbtnTasksList_Yes_CheckedChanged);
            // 
            // lblTasksList_EnableControl
            // 
            resources.ApplyResources(this.lblTasksList_EnableControl, "lblTasksList_EnableControl");
            this.lblTasksList_EnableControl.Name = "lblTasksList_EnableControl";
            // 
            // gbxTaskList_EnableControl
            // 
            this.gbxTaskList_EnableControl.Controls.Add(this.btnErrorTag);
            this.gbxTaskList_EnableControl.Controls.Add(this.btnDoneTag);
            this.gbxTaskList_EnableControl.Controls.Add(this.btnEnableTag);
            this.gbxTaskList_EnableControl.Controls.Add(this.cmbxTaskList_ErrorTag);
            this.gbxTaskList_EnableControl.Controls.Add(this.cmbxTaskList_DoneTag);
            this.gbxTaskList_EnableControl.Controls.Add(this.cmbxTaskList_EnableTag);
            this.gbxTaskList_EnableControl.Controls.Add(this.lblTasksList_ErrorTag);
            this.gbxTaskList_EnableControl.Controls.Add(this.lblTasksList_DoneTag);
            this.gbxTaskList_EnableControl.Controls.Add(this.lblTasksList_EnableTag);
            resources.ApplyResources(this.gbxTaskList_EnableControl, "gbxTaskList_EnableControl");
            this.gbxTaskList_EnableControl.Name = "gbxTaskList_EnableControl";
            this.gbxTaskList_EnableControl.TabStop = false;
            // 
            // btnErrorTag
            // 
            resources.ApplyResources(this.btnErrorTag, "btnErrorTag");
            this.btnErrorTag.ForeColor = System.Drawing.Color.Red;
            this.btnErrorTag.Name = "btnErrorTag";
            this.btnErrorTag.UseVisualStyleBackColor = true;
            this.btnErrorTag.Click += new System.EventHandler(this.btnErrorTag_Click);
            // 
            // btnDoneTag
            // 
            resources.ApplyResources(this.btnDoneTag, "btnDoneTag");
            this.btnDoneTag.ForeColor = System.Drawing.Color.Red;
            this.btnDoneTag.Name = "btnDoneTag";
            this.btnDoneTag.UseVisualStyleBackColor = true;
            this.btnDoneTag.Click += new System.EventHandler(this.btnDoneTag_Click);
            // 
            // btnEnableTag
            // 
            resources.ApplyResources(this.btnEnableTag, "btnEnableTag");
            this.btnEnableTag.ForeColor = System.Drawing.Color.Red;
            this.btnEnableTag.Name = "btnEnableTag";
            this.btnEnableTag.UseVisualStyleBackColor = true;
            this.btnEnableTag.Click += new System.EventHandler(this.btnEnableTag_Click);
            // 
            // cmbxTaskList_ErrorTag
            // 
            this.cmbxTaskList_ErrorTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxTaskList_ErrorTag.FormattingEnabled = true;
            this.cmbxTaskList_ErrorTag.Items.AddRange(new object[] {
            resources.GetString("cmbxTaskList_ErrorTag.Items"),
            resources.GetString("cmbxTaskList_ErrorTag.Items1"),
            resources.GetString("cmbxTaskList_ErrorTag.Items2"),
            resources.GetString("cmbxTaskList_ErrorTag.Items3"),
            resources.GetString("cmbxTaskList_ErrorTag.Items4"),
            resources.GetString("cmbxTaskList_ErrorTag.Items5"),
            resources.GetString("cmbxTaskList_ErrorTag.Items6"),
            resources.GetString("cmbxTaskList_ErrorTag.Items7"),
            resources.GetString("cmbxTaskList_ErrorTag.Items8"),
            resources.GetString("cmbxTaskList_ErrorTag.Items9"),
            resources.GetString("cmbxTaskList_ErrorTag.Items10"),
            resources.GetString("cmbxTaskList_ErrorTag.Items11"),
            resources.GetString("cmbxTaskList_ErrorTag.Items12")});
            resources.ApplyResources(this.cmbxTaskList_ErrorTag, "cmbxTaskList_ErrorTag");
            this.cmbxTaskList_ErrorTag.Name = "cmbxTaskList_ErrorTag";
            // 
            // cmbxTaskList_DoneTag
            // 
            this.cmbxTaskList_DoneTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxTaskList_DoneTag.FormattingEnabled = true;
            this.cmbxTaskList_DoneTag.Items.AddRange(new object[] {
            resources.GetString("cmbxTaskList_DoneTag.Items"),
            resources.GetString("cmbxTaskList_DoneTag.Items1"),
            resources.GetString("cmbxTaskList_DoneTag.Items2"),
            resources.GetString("cmbxTaskList_DoneTag.Items3"),
            resources.GetString("cmbxTaskList_DoneTag.Items4"),
            resources.GetString("cmbxTaskList_DoneTag.Items5"),
            resources.GetString("cmbxTaskList_DoneTag.Items6"),
            resources.GetString("cmbxTaskList_DoneTag.Items7"),
            resources.GetString("cmbxTaskList_DoneTag.Items8"),
            resources.GetString("cmbxTaskList_DoneTag.Items9"),
            resources.GetString("cmbxTaskList_DoneTag.Items10"),
            resources.GetString("cmbxTaskList_DoneTag.Items11"),
            resources.GetString("cmbxTaskList_DoneTag.Items12")});
            resources.ApplyResources(this.cmbxTaskList_DoneTag, "cmbxTaskList_DoneTag");
            this.cmbxTaskList_DoneTag.Name = "cmbxTaskList_DoneTag";
            // 
            // cmbxTaskList_EnableTag
            // 
            this.cmbxTaskList_EnableTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxTaskList_EnableTag.FormattingEnabled = true;
            this.cmbxTaskList_EnableTag.Items.AddRange(new object[] {
            resources.GetString("cmbxTaskList_EnableTag.Items"),
            resources.GetString("cmbxTaskList_EnableTag.Items1"),
            resources.GetString("cmbxTaskList_EnableTag.Items2"),
            resources.GetString("cmbxTaskList_EnableTag.Items3"),
            resources.GetString("cmbxTaskList_EnableTag.Items4"),
            resources.GetString("cmbxTaskList_EnableTag.Items5"),
            resources.GetString("cmbxTaskList_EnableTag.Items6"),
            resources.GetString("cmbxTaskList_EnableTag.Items7"),
            resources.GetString("cmbxTaskList_EnableTag.Items8"),
            resources.GetString("cmbxTaskList_EnableTag.Items9"),
            resources.GetString("cmbxTaskList_EnableTag.Items10"),
            resources.GetString("cmbxTaskList_EnableTag.Items11"),
            resources.GetString("cmbxTaskList_EnableTag.Items12")});
            resources.ApplyResources(this.cmbxTaskList_EnableTag, "cmbxTaskList_EnableTag");
            this.cmbxTaskList_EnableTag.Name = "cmbxTaskList_EnableTag";
            // 
            // lblTasksList_ErrorTag
            // 
            resources.ApplyResources(this.lblTasksList_ErrorTag, "lblTasksList_ErrorTag");
            this.lblTasksList_ErrorTag.Name = "lblTasksList_ErrorTag";
            // 
            // lblTasksList_DoneTag
            // 
            resources.ApplyResources(this.lblTasksList_DoneTag, "lblTasksList_DoneTag");
            this.lblTasksList_DoneTag.Name = "lblTasksList_DoneTag";
            // 
            // lblTasksList_EnableTag
            // 
            resources.ApplyResources(this.lblTasksList_EnableTag, "lblTasksList_EnableTag");
            this.lblTasksList_EnableTag.Name = "lblTasksList_EnableTag";
            // 
            // btnTasks_Help
            // 
            resources.ApplyResources(this.btnTasks_Help, "btnTasks_Help");
            this.btnTasks_Help.Name = "btnTasks_Help";
            this.btnTasks_Help.UseVisualStyleBackColor = true;
            this.btnTasks_Help.Click += new System.EventHandler(this.btnTasks_Help_Click);
            // 
            // btnTasksList_AddTask
            // 
            resources.ApplyResources(this.btnTasksList_AddTask, "btnTasksList_AddTask");
            this.btnTasksList_AddTask.Name = "btnTasksList_AddTask";
            this.btnTasksList_AddTask.UseVisualStyleBackColor = true;
            this.btnTasksList_AddTask.Click += new System.EventHandler(this.btnTasksList_AddTask_Click);
            // 
            // nudScreenTasksList_ScanTime
            // 
            resources.ApplyResources(this.nudScreenTasksList_ScanTime, "nudScreenTasksList_ScanTime");
            this.nudScreenTasksList_ScanTime.Name = "nudScreenTasksList_ScanTime";
            this.nudScreenTasksList_ScanTime.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // lblScreenTasksList_ScanTime
            // 
            resources.ApplyResources(this.lblScreenTasksList_ScanTime, "lblScreenTasksList_ScanTime");
            this.lblScreenTasksList_ScanTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblScreenTasksList_ScanTime.Name = "lblScreenTasksList_ScanTime";
            // 
            // cmbTasksList_SelectTask
            // 
            this.cmbTasksList_SelectTask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_SelectTask.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTasksList_SelectTask, "cmbTasksList_SelectTask");
            this.cmbTasksList_SelectTask.Name = "cmbTasksList_SelectTask";
            this.cmbTasksList_SelectTask.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_SelectTask_SelectedIndexChanged);
            this.cmbTasksList_SelectTask.Click += new System.EventHandler(this.cmbTasksList_SelectTask_Click);
            // 
            // btnTasksList_EditTask
            // 
            resources.ApplyResources(this.btnTasksList_EditTask, "btnTasksList_EditTask");
            this.btnTasksList_EditTask.Name = "btnTasksList_EditTask";
            this.btnTasksList_EditTask.UseVisualStyleBackColor = true;
            this.btnTasksList_EditTask.Click += new System.EventHandler(this.btnTasksList_EditTask_Click);
            // 
            // gbxTasksList_TaskType
            // 
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_AfterHidingDown);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_AfterHidingDelete);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_AfterHidingUp);
            this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_AfterHidingTask);
            this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_AfterHidingTask);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_WhileShowingDown);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_WhileShowingDelete);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_WhileShowingUp);
            this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_WhileShowingTask);
            this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_WhileShowingTask);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_BeforeShowingDown);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_BeforeShowingDelete);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_BeforeShowingUp);
            this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_BeforeShowingTask);
            this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_BeforeShowingTask);
            resources.ApplyResources(this.gbxTasksList_TaskType, "gbxTasksList_TaskType");
            this.gbxTasksList_TaskType.Name = "gbxTasksList_TaskType";
            this.gbxTasksList_TaskType.TabStop = false;
            // 
            // btnTasksList_AfterHidingDown
            // 
            resources.ApplyResources(this.btnTasksList_AfterHidingDown, "btnTasksList_AfterHidingDown");
            this.btnTasksList_AfterHidingDown.Name = "btnTasksList_AfterHidingDown";
            this.btnTasksList_AfterHidingDown.UseVisualStyleBackColor = true;
            this.btnTasksList_AfterHidingDown.Click += new System.EventHandler(this.btnTasksList_AfterHidingDown_Click);
            // 
            // btnTasksList_AfterHidingDelete
            // 
            resources.ApplyResources(this.btnTasksList_AfterHidingDelete, "btnTasksList_AfterHidingDelete");
            this.btnTasksList_AfterHidingDelete.Name = "btnTasksList_AfterHidingDelete";
            this.btnTasksList_AfterHidingDelete.UseVisualStyleBackColor = true;
            this.btnTasksList_AfterHidingDelete.Click += new System.EventHandler(this.btnTasksList_AfterHidingDelete_Click);
            // 
            // btnTasksList_AfterHidingUp
            // 
            resources.ApplyResources(this.btnTasksList_AfterHidingUp, "btnTasksList_AfterHidingUp");
            this.btnTasksList_AfterHidingUp.Name = "btnTasksList_AfterHidingUp";
            this.btnTasksList_AfterHidingUp.UseVisualStyleBackColor = true;
            this.btnTasksList_AfterHidingUp.Click += new System.EventHandler(this.btnTasksList_AfterHidingUp_Click);
            // 
            // lbxTasksList_AfterHidingTask
            // 
            this.lbxTasksList_AfterHidingTask.ContextMenuStrip = this.cms_Tsks;
            resources.ApplyResources(this.lbxTasksList_AfterHidingTask, "lbxTasksList_AfterHidingTask");
            this.lbxTasksList_AfterHidingTask.Name = "lbxTasksList_AfterHidingTask";
            this.lbxTasksList_AfterHidingTask.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTasksList_AfterHidingTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_AfterHidingTask_SelectedIndexChanged);
            this.lbxTasksList_AfterHidingTask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxTasksList_MouseDown);
            this.lbxTasksList_AfterHidingTask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_lstbxTask_KeyUp);
            this.lbxTasksList_AfterHidingTask.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_AfterHidingTask_KeyDown);
            this.lbxTasksList_AfterHidingTask.Click += new System.EventHandler(this.lbxTasksList_AfterHidingTask_Click);
            // 
            // cms_Tsks
            // 
            this.cms_Tsks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_copy,
            this.tsmi_paste,
            this.tsmi_selectAll});
            this.cms_Tsks.Name = "cms_Tsks";
            resources.ApplyResources(this.cms_Tsks, "cms_Tsks");
            this.cms_Tsks.Opening += new System.ComponentModel.CancelEventHandler(this.cms_Tsks_Opening);
            // 
            // tsmi_copy
            // 
            this.tsmi_copy.Name = "tsmi_copy";
            resources.ApplyResources(this.tsmi_copy, "tsmi_copy");
            this.tsmi_copy.Click += new System.EventHandler(this.tsmi_copy_Click);
            // 
            // tsmi_paste
            // 
            this.tsmi_paste.Name = "tsmi_paste";
            resources.ApplyResources(this.tsmi_paste, "tsmi_paste");
            this.tsmi_paste.Click += new System.EventHandler(this.tsmi_paste_Click);
            // 
            // tsmi_selectAll
            // 
            this.tsmi_selectAll.Name = "tsmi_selectAll";
            resources.ApplyResources(this.tsmi_selectAll, "tsmi_selectAll");
            this.tsmi_selectAll.Click += new System.EventHandler(this.tsmi_selectAll_Click);
            // 
            // rbtnTasksList_AfterHidingTask
            // 
            resources.ApplyResources(this.rbtnTasksList_AfterHidingTask, "rbtnTasksList_AfterHidingTask");
            this.rbtnTasksList_AfterHidingTask.Name = "rbtnTasksList_AfterHidingTask";
            this.rbtnTasksList_AfterHidingTask.Click += new System.EventHandler(this.rbtnTasksList_AfterHidingTask_Click);
            // 
            // btnTasksList_WhileShowingDown
            // 
            resources.ApplyResources(this.btnTasksList_WhileShowingDown, "btnTasksList_WhileShowingDown");
            this.btnTasksList_WhileShowingDown.Name = "btnTasksList_WhileShowingDown";
            this.btnTasksList_WhileShowingDown.UseVisualStyleBackColor = true;
            this.btnTasksList_WhileShowingDown.Click += new System.EventHandler(this.btnTasksList_WhileShowingDown_Click);
            // 
            // btnTasksList_WhileShowingDelete
            // 
            resources.ApplyResources(this.btnTasksList_WhileShowingDelete, "btnTasksList_WhileShowingDelete");
            this.btnTasksList_WhileShowingDelete.Name = "btnTasksList_WhileShowingDelete";
            this.btnTasksList_WhileShowingDelete.UseVisualStyleBackColor = true;
            this.btnTasksList_WhileShowingDelete.Click += new System.EventHandler(this.btnTasksList_WhileShowingDelete_Click);
            // 
            // btnTasksList_WhileShowingUp
            // 
            resources.ApplyResources(this.btnTasksList_WhileShowingUp, "btnTasksList_WhileShowingUp");
            this.btnTasksList_WhileShowingUp.Name = "btnTasksList_WhileShowingUp";
            this.btnTasksList_WhileShowingUp.UseVisualStyleBackColor = true;
            this.btnTasksList_WhileShowingUp.Click += new System.EventHandler(this.btnTasksList_WhileShowingUp_Click);
            // 
            // lbxTasksList_WhileShowingTask
            // 
            this.lbxTasksList_WhileShowingTask.ContextMenuStrip = this.cms_Tsks;
            resources.ApplyResources(this.lbxTasksList_WhileShowingTask, "lbxTasksList_WhileShowingTask");
            this.lbxTasksList_WhileShowingTask.Name = "lbxTasksList_WhileShowingTask";
            this.lbxTasksList_WhileShowingTask.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTasksList_WhileShowingTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_WhileShowingTask_SelectedIndexChanged);
            this.lbxTasksList_WhileShowingTask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxTasksList_MouseDown);
            this.lbxTasksList_WhileShowingTask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_lstbxTask_KeyUp);
            this.lbxTasksList_WhileShowingTask.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_WhileShowingTask_KeyDown);
            this.lbxTasksList_WhileShowingTask.Click += new System.EventHandler(this.lbxTasksList_WhileShowingTask_Click);
            // 
            // rbtnTasksList_WhileShowingTask
            // 
            resources.ApplyResources(this.rbtnTasksList_WhileShowingTask, "rbtnTasksList_WhileShowingTask");
            this.rbtnTasksList_WhileShowingTask.Name = "rbtnTasksList_WhileShowingTask";
            this.rbtnTasksList_WhileShowingTask.Click += new System.EventHandler(this.rbtnTasksList_WhileShowingTask_Click);
            // 
            // btnTasksList_BeforeShowingDown
            // 
            resources.ApplyResources(this.btnTasksList_BeforeShowingDown, "btnTasksList_BeforeShowingDown");
            this.btnTasksList_BeforeShowingDown.Name = "btnTasksList_BeforeShowingDown";
            this.btnTasksList_BeforeShowingDown.UseVisualStyleBackColor = true;
            this.btnTasksList_BeforeShowingDown.Click += new System.EventHandler(this.btnTasksList_BeforeShowingDown_Click);
            // 
            // btnTasksList_BeforeShowingDelete
            // 
            resources.ApplyResources(this.btnTasksList_BeforeShowingDelete, "btnTasksList_BeforeShowingDelete");
            this.btnTasksList_BeforeShowingDelete.Name = "btnTasksList_BeforeShowingDelete";
            this.btnTasksList_BeforeShowingDelete.UseVisualStyleBackColor = true;
            this.btnTasksList_BeforeShowingDelete.Click += new System.EventHandler(this.btnTasksList_BeforeShowingDelete_Click);
            // 
            // btnTasksList_BeforeShowingUp
            // 
            resources.ApplyResources(this.btnTasksList_BeforeShowingUp, "btnTasksList_BeforeShowingUp");
            this.btnTasksList_BeforeShowingUp.Name = "btnTasksList_BeforeShowingUp";
            this.btnTasksList_BeforeShowingUp.UseVisualStyleBackColor = true;
            this.btnTasksList_BeforeShowingUp.Click += new System.EventHandler(this.btnTasksList_BeforeShowingUp_Click);
            // 
            // lbxTasksList_BeforeShowingTask
            // 
            this.lbxTasksList_BeforeShowingTask.ContextMenuStrip = this.cms_Tsks;
            resources.ApplyResources(this.lbxTasksList_BeforeShowingTask, "lbxTasksList_BeforeShowingTask");
            this.lbxTasksList_BeforeShowingTask.Name = "lbxTasksList_BeforeShowingTask";
            this.lbxTasksList_BeforeShowingTask.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTasksList_BeforeShowingTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_BeforeShowingTask_SelectedIndexChanged);
            this.lbxTasksList_BeforeShowingTask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxTasksList_MouseDown);
            this.lbxTasksList_BeforeShowingTask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_lstbxTask_KeyUp);
            this.lbxTasksList_BeforeShowingTask.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_BeforeShowingTask_KeyDown);
            this.lbxTasksList_BeforeShowingTask.Click += new System.EventHandler(this.lbxTasksList_BeforeShowingTask_Click);
            // 
            // rbtnTasksList_BeforeShowingTask
            // 
            this.rbtnTasksList_BeforeShowingTask.Checked = true;
            resources.ApplyResources(this.rbtnTasksList_BeforeShowingTask, "rbtnTasksList_BeforeShowingTask");
            this.rbtnTasksList_BeforeShowingTask.Name = "rbtnTasksList_BeforeShowingTask";
            this.rbtnTasksList_BeforeShowingTask.TabStop = true;
            this.rbtnTasksList_BeforeShowingTask.CheckedChanged += new System.EventHandler(this.rbtnTasksList_BeforeShowingTask_Click);
            // 
            // btnForm1_Update
            // 
            resources.ApplyResources(this.btnForm1_Update, "btnForm1_Update");
            this.btnForm1_Update.Name = "btnForm1_Update";
            this.btnForm1_Update.UseVisualStyleBackColor = true;
            this.btnForm1_Update.Click += new System.EventHandler(this.btnTasksList_Cancel_Click);
            // 
            // btnForm1_Add
            // 
            resources.ApplyResources(this.btnForm1_Add, "btnForm1_Add");
            this.btnForm1_Add.Name = "btnForm1_Add";
            this.btnForm1_Add.UseVisualStyleBackColor = true;
            this.btnForm1_Add.Click += new System.EventHandler(this.btnTasksList_OK_Click);
            // 
            // TasksControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnForm1_Update);
            this.Controls.Add(this.btnForm1_Add);
            this.Controls.Add(this.gbxTasksList_TaskType);
            this.Controls.Add(this.gbxTasksList_SelectTasks);
            this.Name = "TasksControl";
            this.Load += new System.EventHandler(this.TasksControl_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.TasksControl_HelpRequested);
            this.gbxTasksList_SelectTasks.ResumeLayout(false);
            this.gbxTaskList_Delay.ResumeLayout(false);
            this.gbxTaskList_Delay.PerformLayout();
            this.gbxTaskList_Wait.ResumeLayout(false);
            this.gbxTaskList_Wait.PerformLayout();
            this.gbxTasksList_BitOperations.ResumeLayout(false);
            this.gbxTasksList_CopyBlock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_CopyBlockBlockSize)).EndInit();
            this.gbxTasksList_ExecutePLC.ResumeLayout(false);
            this.gbxTasksList_GotoTask.ResumeLayout(false);
            this.gbxTasksList_RegisterOperations.ResumeLayout(false);
            this.gbxTasksList_RegisterOperations.PerformLayout();
            this.gbxTasksList_TagOperations.ResumeLayout(false);
            this.gbxTasksList_USBDataLogUpload.ResumeLayout(false);
            this.gbxTasksList_USBDataLogUpload.PerformLayout();
            this.gbxTasksList_EnableDisableControl.ResumeLayout(false);
            this.gbxTasksList_EnableDisableControl.PerformLayout();
            this.gbxTaskList_EnableControl.ResumeLayout(false);
            this.gbxTaskList_EnableControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudScreenTasksList_ScanTime)).EndInit();
            this.gbxTasksList_TaskType.ResumeLayout(false);
            this.cms_Tsks.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
