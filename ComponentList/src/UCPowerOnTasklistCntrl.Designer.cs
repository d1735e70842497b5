namespace ComponentList
{
    public partial class UCPowerOnTasklistCntrl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCPowerOnTasklistCntrl));
            this.btnTasksList_OK = new System.Windows.Forms.Button();
            this.btnTasksList_Cancel = new System.Windows.Forms.Button();
            this.btnTasksList_Help = new System.Windows.Forms.Button();
            this.gbxTasksList_TaskType = new System.Windows.Forms.GroupBox();
            this.gbxPowerOnTasks = new System.Windows.Forms.GroupBox();
            this.btnTasksList_GlobalDown = new System.Windows.Forms.Button();
            this.btnTasksList_PowerOnDown = new System.Windows.Forms.Button();
            this.btnTasksList_GlobalDelete = new System.Windows.Forms.Button();
            this.btnTasksList_PowerOnDelete = new System.Windows.Forms.Button();
            this.btnTasksList_GlobalUp = new System.Windows.Forms.Button();
            this.btnTasksList_PowerOnUp = new System.Windows.Forms.Button();
            this.lbxTasksList_GlobalTask = new System.Windows.Forms.ListBox();
            this.cms_Tsks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_paste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_selectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.lbxTasksList_PowerOnTask = new System.Windows.Forms.ListBox();
            this.rbtnTasksList_GlobalTask = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_PowerOnTask = new System.Windows.Forms.RadioButton();
            this.gbxTasksList_SelectTasks = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_BitOperations = new System.Windows.Forms.GroupBox();
            this.btnTag1 = new System.Windows.Forms.Button();
            this.cmbTasksList_BitOperTag = new System.Windows.Forms.ComboBox();
            this.lblTasksList_BitOperTag = new System.Windows.Forms.Label();
            this.gbxTasksList_CopyRTCToPLC = new System.Windows.Forms.GroupBox();
            this.btnFirstPlcTag = new System.Windows.Forms.Button();
            this.lblTasksList_DownloadTimeRange = new System.Windows.Forms.Label();
            this.tbxTasksList_DownloadTime = new System.Windows.Forms.TextBox();
            this.lblTasksList_DownloadTime = new System.Windows.Forms.Label();
            this.cmbTasksList_CopyRTCToPLC = new System.Windows.Forms.ComboBox();
            this.lblTasksList_FirstPLCTag = new System.Windows.Forms.Label();
            this.gbxTasksList_GotoTask = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_ExecutePLC = new System.Windows.Forms.GroupBox();
            this.btnTasksList_ExecuteNewBlock = new System.Windows.Forms.Button();
            this.btnTasksList_ExecuteEditBlock = new System.Windows.Forms.Button();
            this.lvTasksList_BlockDesc = new System.Windows.Forms.ListView();
            this.colhdrTasksList_BlockBlockName = new System.Windows.Forms.ColumnHeader();
            this.colhdrTasksList_BlockBlockDesc = new System.Windows.Forms.ColumnHeader();
            this.lblTasksList_GotoScrScrNumber = new System.Windows.Forms.Label();
            this.cmbTasksList_ScreenName = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_ScreenNumber = new System.Windows.Forms.ComboBox();
            this.lblTasksList_ScreenName = new System.Windows.Forms.Label();
            this.gbxTasksList_RegisterOperations = new System.Windows.Forms.GroupBox();
            this.btnTag = new System.Windows.Forms.Button();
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
            this.btnStatusreg = new System.Windows.Forms.Button();
            this.btnFilename = new System.Windows.Forms.Button();
            this.btnGroupTag = new System.Windows.Forms.Button();
            this.btnDateTimeTag = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rbtnTasksList_Filename = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_StartRegisterFileName = new System.Windows.Forms.RadioButton();
            this.cmbTasksList_StatusRegister = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_DataLoggerGrp = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_StartEndDateTime = new System.Windows.Forms.ComboBox();
            this.tbxTasksList_Filename = new System.Windows.Forms.TextBox();
            this.cmbTasksList_StartRegisterFileName = new System.Windows.Forms.ComboBox();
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
            this.nudTasksList_ScanTime = new System.Windows.Forms.NumericUpDown();
            this.lblTasksList_ScanTime = new System.Windows.Forms.Label();
            this.cmbTasksList_SelectTask = new System.Windows.Forms.ComboBox();
            this.btnTasksList_EditTask = new System.Windows.Forms.Button();
            this.btnTasksList_AddTask = new System.Windows.Forms.Button();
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
            this.gbxTasksList_TaskType.SuspendLayout();
            this.gbxPowerOnTasks.SuspendLayout();
            this.cms_Tsks.SuspendLayout();
            this.gbxTasksList_SelectTasks.SuspendLayout();
            this.gbxTasksList_BitOperations.SuspendLayout();
            this.gbxTasksList_CopyRTCToPLC.SuspendLayout();
            this.gbxTasksList_GotoTask.SuspendLayout();
            this.gbxTasksList_ExecutePLC.SuspendLayout();
            this.gbxTasksList_RegisterOperations.SuspendLayout();
            this.gbxTasksList_TagOperations.SuspendLayout();
            this.gbxTasksList_USBDataLogUpload.SuspendLayout();
            this.gbxTasksList_EnableDisableControl.SuspendLayout();
            this.gbxTaskList_EnableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_ScanTime)).BeginInit();
            this.gbxTasksList_CopyBlock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_CopyBlockBlockSize)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTasksList_OK
            // 
            resources.ApplyResources(this.btnTasksList_OK, "btnTasksList_OK");
            this.btnTasksList_OK.Name = "btnTasksList_OK";
            this.btnTasksList_OK.Click += new System.EventHandler(this.btnTasksList_OK_Click);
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
            // gbxTasksList_TaskType
            // 
            this.gbxTasksList_TaskType.Controls.Add(this.gbxPowerOnTasks);
            resources.ApplyResources(this.gbxTasksList_TaskType, "gbxTasksList_TaskType");
            this.gbxTasksList_TaskType.Name = "gbxTasksList_TaskType";
            this.gbxTasksList_TaskType.TabStop = false;
            // 
            // gbxPowerOnTasks
            // 
            this.gbxPowerOnTasks.Controls.Add(this.btnTasksList_GlobalDown);
            this.gbxPowerOnTasks.Controls.Add(this.btnTasksList_PowerOnDown);
            this.gbxPowerOnTasks.Controls.Add(this.btnTasksList_GlobalDelete);
            this.gbxPowerOnTasks.Controls.Add(this.btnTasksList_PowerOnDelete);
            this.gbxPowerOnTasks.Controls.Add(this.btnTasksList_GlobalUp);
            this.gbxPowerOnTasks.Controls.Add(this.btnTasksList_PowerOnUp);
            this.gbxPowerOnTasks.Controls.Add(this.lbxTasksList_GlobalTask);
            this.gbxPowerOnTasks.Controls.Add(this.lbxTasksList_PowerOnTask);
            this.gbxPowerOnTasks.Controls.Add(this.rbtnTasksList_GlobalTask);
            this.gbxPowerOnTasks.Controls.Add(this.rbtnTasksList_PowerOnTask);
            resources.ApplyResources(this.gbxPowerOnTasks, "gbxPowerOnTasks");
            this.gbxPowerOnTasks.Name = "gbxPowerOnTasks";
            this.gbxPowerOnTasks.TabStop = false;
            // 
            // btnTasksList_GlobalDown
            // 
            resources.ApplyResources(this.btnTasksList_GlobalDown, "btnTasksList_GlobalDown");
            this.btnTasksList_GlobalDown.Name = "btnTasksList_GlobalDown";
            this.btnTasksList_GlobalDown.UseVisualStyleBackColor = true;
            this.btnTasksList_GlobalDown.Click += new System.EventHandler(this.btnTasksList_GlobalDown_Click);
            // 
            // btnTasksList_PowerOnDown
            // 
            resources.ApplyResources(this.btnTasksList_PowerOnDown, "btnTasksList_PowerOnDown");
            this.btnTasksList_PowerOnDown.Name = "btnTasksList_PowerOnDown";
            this.btnTasksList_PowerOnDown.UseVisualStyleBackColor = true;
            this.btnTasksList_PowerOnDown.Click += new System.EventHandler(this.btnTasksList_PowerOnDown_Click);
            // 
            // btnTasksList_GlobalDelete
            // 
            resources.ApplyResources(this.btnTasksList_GlobalDelete, "btnTasksList_GlobalDelete");
            this.btnTasksList_GlobalDelete.Name = "btnTasksList_GlobalDelete";
            this.btnTasksList_GlobalDelete.UseVisualStyleBackColor = true;
            this.btnTasksList_GlobalDelete.Click += new System.EventHandler(this.btnTasksList_GlobalDelete_Click);
            // 
            // btnTasksList_PowerOnDelete
            // 
            resources.ApplyResources(this.btnTasksList_PowerOnDelete, "btnTasksList_PowerOnDelete");
            this.btnTasksList_PowerOnDelete.Name = "btnTasksList_PowerOnDelete";
            this.btnTasksList_PowerOnDelete.UseVisualStyleBackColor = true;
            this.btnTasksList_PowerOnDelete.Click += new System.EventHandler(this.btnTasksList_PowerOnDelete_Click);
            // 
            // btnTasksList_GlobalUp
            // 
            resources.ApplyResources(this.btnTasksList_GlobalUp, "btnTasksList_GlobalUp");
            this.btnTasksList_GlobalUp.Name = "btnTasksList_GlobalUp";
            this.btnTasksList_GlobalUp.UseVisualStyleBackColor = true;
            this.btnTasksList_GlobalUp.Click += new System.EventHandler(this.btnTasksList_GlobalUp_Click);
            // 
            // btnTasksList_PowerOnUp
            // 
            resources.ApplyResources(this.btnTasksList_PowerOnUp, "btnTasksList_PowerOnUp");
            this.btnTasksList_PowerOnUp.Name = "btnTasksList_PowerOnUp";
            this.btnTasksList_PowerOnUp.UseVisualStyleBackColor = true;
            this.btnTasksList_PowerOnUp.Click += new System.EventHandler(this.btnTasksList_PowerOnUp_Click);
            // 
            // lbxTasksList_GlobalTask
            // 
            this.lbxTasksList_GlobalTask.ContextMenuStrip = this.cms_Tsks;
            resources.ApplyResources(this.lbxTasksList_GlobalTask, "lbxTasksList_GlobalTask");
            this.lbxTasksList_GlobalTask.Name = "lbxTasksList_GlobalTask";
            this.lbxTasksList_GlobalTask.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTasksList_GlobalTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_GlobalTask_SelectedIndexChanged);
            this.lbxTasksList_GlobalTask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxTasksList_MouseDown);
            this.lbxTasksList_GlobalTask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_lstbxTask_KeyUp);
            this.lbxTasksList_GlobalTask.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_GlobalTask_KeyDown);
            this.lbxTasksList_GlobalTask.Click += new System.EventHandler(this.lbxTasksList_GlobalTask_Click);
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
            // lbxTasksList_PowerOnTask
            // 
            this.lbxTasksList_PowerOnTask.ContextMenuStrip = this.cms_Tsks;
            resources.ApplyResources(this.lbxTasksList_PowerOnTask, "lbxTasksList_PowerOnTask");
            this.lbxTasksList_PowerOnTask.Name = "lbxTasksList_PowerOnTask";
            this.lbxTasksList_PowerOnTask.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTasksList_PowerOnTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_PowerOnTask_SelectedIndexChanged);
            this.lbxTasksList_PowerOnTask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxTasksList_MouseDown);
            this.lbxTasksList_PowerOnTask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_lstbxTask_KeyUp);
            this.lbxTasksList_PowerOnTask.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_PowerOnTask_KeyDown);
            this.lbxTasksList_PowerOnTask.Click += new System.EventHandler(this.lbxTasksList_PowerOnTask_Click);
            // 
            // rbtnTasksList_GlobalTask
            // 
            resources.ApplyResources(this.rbtnTasksList_GlobalTask, "rbtnTasksList_GlobalTask");
            this.rbtnTasksList_GlobalTask.Name = "rbtnTasksList_GlobalTask";
            this.rbtnTasksList_GlobalTask.Click += new System.EventHandler(this.rbtnTasksList_GlobalTask_Click);
            // 
            // rbtnTasksList_PowerOnTask
            // 
            this.rbtnTasksList_PowerOnTask.Checked = true;
            resources.ApplyResources(this.rbtnTasksList_PowerOnTask, "rbtnTasksList_PowerOnTask");
            this.rbtnTasksList_PowerOnTask.Name = "rbtnTasksList_PowerOnTask";
            this.rbtnTasksList_PowerOnTask.TabStop = true;
            this.rbtnTasksList_PowerOnTask.Click += new System.EventHandler(this.rbtnTasksList_PowerOnTask_Click);
            // 
            // gbxTasksList_SelectTasks
            // 
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_BitOperations);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_CopyRTCToPLC);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_GotoTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_RegisterOperations);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_TagOperations);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_USBDataLogUpload);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_EnableDisableControl);
            this.gbxTasksList_SelectTasks.Controls.Add(this.btnTasksList_Help);
            this.gbxTasksList_SelectTasks.Controls.Add(this.nudTasksList_ScanTime);
            this.gbxTasksList_SelectTasks.Controls.Add(this.lblTasksList_ScanTime);
            this.gbxTasksList_SelectTasks.Controls.Add(this.cmbTasksList_SelectTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.btnTasksList_EditTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.btnTasksList_AddTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_CopyBlock);
            resources.ApplyResources(this.gbxTasksList_SelectTasks, "gbxTasksList_SelectTasks");
            this.gbxTasksList_SelectTasks.Name = "gbxTasksList_SelectTasks";
            this.gbxTasksList_SelectTasks.TabStop = false;
            // 
            // gbxTasksList_BitOperations
            // 
            this.gbxTasksList_BitOperations.Controls.Add(this.btnTag1);
            this.gbxTasksList_BitOperations.Controls.Add(this.cmbTasksList_BitOperTag);
            this.gbxTasksList_BitOperations.Controls.Add(this.lblTasksList_BitOperTag);
            this.gbxTasksList_BitOperations.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbxTasksList_BitOperations, "gbxTasksList_BitOperations");
            this.gbxTasksList_BitOperations.Name = "gbxTasksList_BitOperations";
            this.gbxTasksList_BitOperations.TabStop = false;
            // 
            // btnTag1
            // 
            resources.ApplyResources(this.btnTag1, "btnTag1");
            this.btnTag1.ForeColor = System.Drawing.Color.Red;
            this.btnTag1.Name = "btnTag1";
            this.btnTag1.UseVisualStyleBackColor = true;
            this.btnTag1.Click += new System.EventHandler(this.btnTag1_Click);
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
            // gbxTasksList_CopyRTCToPLC
            // 
            this.gbxTasksList_CopyRTCToPLC.Controls.Add(this.btnFirstPlcTag);
            this.gbxTasksList_CopyRTCToPLC.Controls.Add(this.lblTasksList_DownloadTimeRange);
            this.gbxTasksList_CopyRTCToPLC.Controls.Add(this.tbxTasksList_DownloadTime);
            this.gbxTasksList_CopyRTCToPLC.Controls.Add(this.lblTasksList_DownloadTime);
            this.gbxTasksList_CopyRTCToPLC.Controls.Add(this.cmbTasksList_CopyRTCToPLC);
            this.gbxTasksList_CopyRTCToPLC.Controls.Add(this.lblTasksList_FirstPLCTag);
            this.gbxTasksList_CopyRTCToPLC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbxTasksList_CopyRTCToPLC, "gbxTasksList_CopyRTCToPLC");
            this.gbxTasksList_CopyRTCToPLC.Name = "gbxTasksList_CopyRTCToPLC";
            this.gbxTasksList_CopyRTCToPLC.TabStop = false;
            // 
            // btnFirstPlcTag
            // 
            resources.ApplyResources(this.btnFirstPlcTag, "btnFirstPlcTag");
            this.btnFirstPlcTag.ForeColor = System.Drawing.Color.Red;
            this.btnFirstPlcTag.Name = "btnFirstPlcTag";
            this.btnFirstPlcTag.UseVisualStyleBackColor = true;
            this.btnFirstPlcTag.Click += new System.EventHandler(this.btnFirstPlcTag_Click);
            // 
            // lblTasksList_DownloadTimeRange
            // 
            this.lblTasksList_DownloadTimeRange.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblTasksList_DownloadTimeRange, "lblTasksList_DownloadTimeRange");
            this.lblTasksList_DownloadTimeRange.Name = "lblTasksList_DownloadTimeRange";
            // 
            // tbxTasksList_DownloadTime
            // 
            resources.ApplyResources(this.tbxTasksList_DownloadTime, "tbxTasksList_DownloadTime");
            this.tbxTasksList_DownloadTime.Name = "tbxTasksList_DownloadTime";
            this.tbxTasksList_DownloadTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbxTasksList_DownloadTime_KeyUp);
            this.tbxTasksList_DownloadTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTasksList_DownloadTime_KeyPress);
            this.tbxTasksList_DownloadTime.Validating += new System.ComponentModel.CancelEventHandler(this.tbxTasksList_DownloadTime_Validating);
            // 
            // lblTasksList_DownloadTime
            // 
            resources.ApplyResources(this.lblTasksList_DownloadTime, "lblTasksList_DownloadTime");
            this.lblTasksList_DownloadTime.Name = "lblTasksList_DownloadTime";
            // 
            // cmbTasksList_CopyRTCToPLC
            // 
            this.cmbTasksList_CopyRTCToPLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTasksList_CopyRTCToPLC, "cmbTasksList_CopyRTCToPLC");
            this.cmbTasksList_CopyRTCToPLC.Name = "cmbTasksList_CopyRTCToPLC";
            this.cmbTasksList_CopyRTCToPLC.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_CopyRTCToPLC_SelectedIndexChanged);
            // 
            // lblTasksList_FirstPLCTag
            // 
            resources.ApplyResources(this.lblTasksList_FirstPLCTag, "lblTasksList_FirstPLCTag");
            this.lblTasksList_FirstPLCTag.Name = "lblTasksList_FirstPLCTag";
            // 
            // gbxTasksList_GotoTask
            // 
            this.gbxTasksList_GotoTask.Controls.Add(this.gbxTasksList_ExecutePLC);
            this.gbxTasksList_GotoTask.Controls.Add(this.lblTasksList_GotoScrScrNumber);
            this.gbxTasksList_GotoTask.Controls.Add(this.cmbTasksList_ScreenName);
            this.gbxTasksList_GotoTask.Controls.Add(this.cmbTasksList_ScreenNumber);
            this.gbxTasksList_GotoTask.Controls.Add(this.lblTasksList_ScreenName);
            this.gbxTasksList_GotoTask.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbxTasksList_GotoTask, "gbxTasksList_GotoTask");
            this.gbxTasksList_GotoTask.Name = "gbxTasksList_GotoTask";
            this.gbxTasksList_GotoTask.TabStop = false;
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
            // lblTasksList_GotoScrScrNumber
            // 
            this.lblTasksList_GotoScrScrNumber.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblTasksList_GotoScrScrNumber, "lblTasksList_GotoScrScrNumber");
            this.lblTasksList_GotoScrScrNumber.Name = "lblTasksList_GotoScrScrNumber";
            // 
            // cmbTasksList_ScreenName
            // 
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
            this.gbxTasksList_RegisterOperations.Controls.Add(this.btnTag);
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
            // btnTag
            // 
            resources.ApplyResources(this.btnTag, "btnTag");
            this.btnTag.ForeColor = System.Drawing.Color.Red;
            this.btnTag.Name = "btnTag";
            this.btnTag.UseVisualStyleBackColor = true;
            this.btnTag.Click += new System.EventHandler(this.btnTag_Click);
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
            this.gbxTasksList_TagOperations.Enter += new System.EventHandler(this.gbxTasksList_TagOperations_Enter);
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
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnStatusreg);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnFilename);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnGroupTag);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnDateTimeTag);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.label4);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.label3);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.label2);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.label1);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.rbtnTasksList_Filename);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.rbtnTasksList_StartRegisterFileName);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_StatusRegister);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_DataLoggerGrp);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_StartEndDateTime);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.tbxTasksList_Filename);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_StartRegisterFileName);
            resources.ApplyResources(this.gbxTasksList_USBDataLogUpload, "gbxTasksList_USBDataLogUpload");
            this.gbxTasksList_USBDataLogUpload.Name = "gbxTasksList_USBDataLogUpload";
            this.gbxTasksList_USBDataLogUpload.TabStop = false;
            // 
            // btnStatusreg
            // 
            resources.ApplyResources(this.btnStatusreg, "btnStatusreg");
            this.btnStatusreg.ForeColor = System.Drawing.Color.Red;
            this.btnStatusreg.Name = "btnStatusreg";
            this.btnStatusreg.UseVisualStyleBackColor = true;
            this.btnStatusreg.Click += new System.EventHandler(this.btnStatusreg_Click);
            // 
            // btnFilename
            // 
            resources.ApplyResources(this.btnFilename, "btnFilename");
            this.btnFilename.ForeColor = System.Drawing.Color.Red;
            this.btnFilename.Name = "btnFilename";
            this.btnFilename.UseVisualStyleBackColor = true;
            this.btnFilename.Click += new System.EventHandler(this.btnFilename_Click);
            // 
            // btnGroupTag
            // 
            resources.ApplyResources(this.btnGroupTag, "btnGroupTag");
            this.btnGroupTag.ForeColor = System.Drawing.Color.Red;
            this.btnGroupTag.Name = "btnGroupTag";
            this.btnGroupTag.UseVisualStyleBackColor = true;
            this.btnGroupTag.Click += new System.EventHandler(this.btnGroupTag_Click);
            // 
            // btnDateTimeTag
            // 
            resources.ApplyResources(this.btnDateTimeTag, "btnDateTimeTag");
            this.btnDateTimeTag.ForeColor = System.Drawing.Color.Red;
            this.btnDateTimeTag.Name = "btnDateTimeTag";
            this.btnDateTimeTag.UseVisualStyleBackColor = true;
            this.btnDateTimeTag.Click += new System.EventHandler(this.btnDateTimeTag_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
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
            // rbtnTasksList_Filename
            // 
            resources.ApplyResources(this.rbtnTasksList_Filename, "rbtnTasksList_Filename");
            this.rbtnTasksList_Filename.Name = "rbtnTasksList_Filename";
            this.rbtnTasksList_Filename.UseVisualStyleBackColor = true;
            this.rbtnTasksList_Filename.CheckedChanged += new System.EventHandler(this.rbtnTasksList_Filename_CheckedChanged);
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
            // cmbTasksList_StatusRegister
            // 
            this.cmbTasksList_StatusRegister.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_StatusRegister.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTasksList_StatusRegister, "cmbTasksList_StatusRegister");
            this.cmbTasksList_StatusRegister.Name = "cmbTasksList_StatusRegister";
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
            // tbxTasksList_Filename
            // 
            resources.ApplyResources(this.tbxTasksList_Filename, "tbxTasksList_Filename");
            this.tbxTasksList_Filename.Name = "tbxTasksList_Filename";
            // 
            // cmbTasksList_StartRegisterFileName
            // 
            this.cmbTasksList_StartRegisterFileName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_StartRegisterFileName.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTasksList_StartRegisterFileName, "cmbTasksList_StartRegisterFileName");
            this.cmbTasksList_StartRegisterFileName.Name = "cmbTasksList_StartRegisterFileName";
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
            this.rbtnTasksList_No.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // rbtnTasksList_Yes
            // 
            resources.ApplyResources(this.rbtnTasksList_Yes, "rbtnTasksList_Yes");
            this.rbtnTasksList_Yes.Name = "rbtnTasksList_Yes";
            this.rbtnTasksList_Yes.UseVisualStyleBackColor = true;
            this.rbtnTasksList_Yes.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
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
            resources.ApplyResources(this.cmbxTaskList_ErrorTag, "cmbxTaskList_ErrorTag");
            this.cmbxTaskList_ErrorTag.Name = "cmbxTaskList_ErrorTag";
            // 
            // cmbxTaskList_DoneTag
            // 
            this.cmbxTaskList_DoneTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxTaskList_DoneTag.FormattingEnabled = true;
            resources.ApplyResources(this.cmbxTaskList_DoneTag, "cmbxTaskList_DoneTag");
            this.cmbxTaskList_DoneTag.Name = "cmbxTaskList_DoneTag";
            // 
            // cmbxTaskList_EnableTag
            // 
            this.cmbxTaskList_EnableTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxTaskList_EnableTag.FormattingEnabled = true;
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
            // nudTasksList_ScanTime
            // 
            resources.ApplyResources(this.nudTasksList_ScanTime, "nudTasksList_ScanTime");
            this.nudTasksList_ScanTime.Name = "nudTasksList_ScanTime";
            this.nudTasksList_ScanTime.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // lblTasksList_ScanTime
            // 
            resources.ApplyResources(this.lblTasksList_ScanTime, "lblTasksList_ScanTime");
            this.lblTasksList_ScanTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_ScanTime.Name = "lblTasksList_ScanTime";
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
            // btnTasksList_AddTask
            // 
            resources.ApplyResources(this.btnTasksList_AddTask, "btnTasksList_AddTask");
            this.btnTasksList_AddTask.Name = "btnTasksList_AddTask";
            this.btnTasksList_AddTask.UseVisualStyleBackColor = true;
            this.btnTasksList_AddTask.Click += new System.EventHandler(this.btnTasksList_AddTask_Click);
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
            // UCPowerOnTasklistCntrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnTasksList_OK);
            this.Controls.Add(this.btnTasksList_Cancel);
            this.Controls.Add(this.gbxTasksList_TaskType);
            this.Controls.Add(this.gbxTasksList_SelectTasks);
            this.Name = "UCPowerOnTasklistCntrl";
            this.Load += new System.EventHandler(this.UCPowerOnTasklistCntrl_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.UCPowerOnTasklistCntrl_HelpRequested);
            this.gbxTasksList_TaskType.ResumeLayout(false);
            this.gbxPowerOnTasks.ResumeLayout(false);
            this.cms_Tsks.ResumeLayout(false);
            this.gbxTasksList_SelectTasks.ResumeLayout(false);
            this.gbxTasksList_BitOperations.ResumeLayout(false);
            this.gbxTasksList_CopyRTCToPLC.ResumeLayout(false);
            this.gbxTasksList_CopyRTCToPLC.PerformLayout();
            this.gbxTasksList_GotoTask.ResumeLayout(false);
            this.gbxTasksList_ExecutePLC.ResumeLayout(false);
            this.gbxTasksList_RegisterOperations.ResumeLayout(false);
            this.gbxTasksList_RegisterOperations.PerformLayout();
            this.gbxTasksList_TagOperations.ResumeLayout(false);
            this.gbxTasksList_USBDataLogUpload.ResumeLayout(false);
            this.gbxTasksList_USBDataLogUpload.PerformLayout();
            this.gbxTasksList_EnableDisableControl.ResumeLayout(false);
            this.gbxTasksList_EnableDisableControl.PerformLayout();
            this.gbxTaskList_EnableControl.ResumeLayout(false);
            this.gbxTaskList_EnableControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_ScanTime)).EndInit();
            this.gbxTasksList_CopyBlock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_CopyBlockBlockSize)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
