/*
 * Builds the fixed-size tasks dialog. On the left, a "Select Task" box holds the task chooser, the
 * Add and Edit buttons and one settings panel per task kind. On the right, a "Tasks" box holds
 * three task lists, each with up, down and delete buttons and a radio button. InitializeComponent
 * creates every control, sets its properties, wires its events to handlers of this class, and
 * nests the panels into their group boxes. It then adds the two group boxes and the OK and Cancel
 * buttons to the form. The fields stay null until it has run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenInformation
{
    /// <summary>
    /// Controls of the screen tasks dialog: the before-showing, while-showing and after-hiding task
    /// lists with their context menu, the task choice and the settings panels of each task type; the
    /// layout follows the task dialogs that share these controls.
    /// </summary>
    public partial class ScreenTasksList
    {
        #region Controls

        private System.Windows.Forms.ComboBox CBDataType;
        private System.Windows.Forms.Button btnDateTimeTag;
        private System.Windows.Forms.Button btnEnableTag;
        private System.Windows.Forms.Button btnErrorTag;
        private System.Windows.Forms.Button btnFileNameTag;
        private System.Windows.Forms.Button btnGroupTag;
        private System.Windows.Forms.Button btnOperandTag;
        private System.Windows.Forms.Button btnSelectTag_A;
        private System.Windows.Forms.Button btnSelectTag_ADD;
        private System.Windows.Forms.Button btnSelectTag_B;
        private System.Windows.Forms.Button btnSelectTag_Bit;
        private System.Windows.Forms.Button btnStatusRegisterTag;
        private System.Windows.Forms.Button btnTag;
        private System.Windows.Forms.Button btnTagAGalrovikPLC;
        private System.Windows.Forms.Button btnTagBGalrovik;
        private System.Windows.Forms.Button btnTasksList_AddTask;
        private System.Windows.Forms.Button btnTasksList_AfterHidingDelete;
        private System.Windows.Forms.Button btnTasksList_AfterHidingDown;
        private System.Windows.Forms.Button btnTasksList_AfterHidingUp;
        private System.Windows.Forms.Button btnTasksList_BeforeShowingDelete;
        private System.Windows.Forms.Button btnTasksList_BeforeShowingDown;
        private System.Windows.Forms.Button btnTasksList_BeforeShowingUp;
        private System.Windows.Forms.Button btnTasksList_Cancel;
        private System.Windows.Forms.Button btnTasksList_EditTask;
        private System.Windows.Forms.Button btnTasksList_ExecuteEditBlock;
        private System.Windows.Forms.Button btnTasksList_ExecuteNewBlock;
        private System.Windows.Forms.Button btnTasksList_OK;
        private System.Windows.Forms.Button btnTasksList_WhileShowingDelete;
        private System.Windows.Forms.Button btnTasksList_WhileShowingDown;
        private System.Windows.Forms.Button btnTasksList_WhileShowingUp;
        private System.Windows.Forms.ComboBox cmbTaskList_DelayUnit;
        private System.Windows.Forms.ComboBox cmbTaskList_WaitOperandTag;
        private System.Windows.Forms.ComboBox cmbTaskList_WaitOperation;
        private System.Windows.Forms.ComboBox cmbTaskList_WaitTag;
        private System.Windows.Forms.ComboBox cmbTasksList_BitOperTag;
        private System.Windows.Forms.ComboBox cmbTasksList_CopyBlockTagA;
        private System.Windows.Forms.ComboBox cmbTasksList_CopyBlockTagB;
        private System.Windows.Forms.ComboBox cmbTasksList_DataLoggerGrp;
        private System.Windows.Forms.ComboBox cmbTasksList_NumberType;
        private System.Windows.Forms.ComboBox cmbTasksList_ScreenName;
        private System.Windows.Forms.ComboBox cmbTasksList_ScreenNumber;
        private System.Windows.Forms.ComboBox cmbTasksList_SelectTask;
        private System.Windows.Forms.ComboBox cmbTasksList_StartEndDateTime;
        private System.Windows.Forms.ComboBox cmbTasksList_StartRegisterFileName;
        private System.Windows.Forms.ComboBox cmbTasksList_StatusRegister;
        private System.Windows.Forms.ComboBox cmbTasksList_Tag;
        private System.Windows.Forms.ComboBox cmbTasksList_TagA;
        private System.Windows.Forms.ComboBox cmbTasksList_TagB;
        private System.Windows.Forms.ComboBox cmbTasksList_WaitDataType;
        private System.Windows.Forms.ComboBox cmbxTaskList_DoneTag;
        private System.Windows.Forms.ComboBox cmbxTaskList_EnableTag;
        private System.Windows.Forms.ComboBox cmbxTaskList_ErrorTag;
        /// <summary>
        /// Context menu with copy, paste and select all, shared by all three task list boxes; its
        /// Opening event fires each time before it appears.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cms_Tsks;
        /// <summary>
        /// The Delay, Wait, bit, copy-block, execute, goto, register, tag and USB panels all sit at
        /// (15, 82) inside the Select Task box, so they are stacked on top of one another.
        /// </summary>
        private System.Windows.Forms.GroupBox gbxTaskList_Delay;
        private System.Windows.Forms.GroupBox gbxTaskList_EnableControl;
        private System.Windows.Forms.GroupBox gbxTaskList_Wait;
        private System.Windows.Forms.GroupBox gbxTasksList_BitOperations;
        private System.Windows.Forms.GroupBox gbxTasksList_CopyBlock;
        /// <summary>
        /// Holds the Yes and No radios and the nested enable panel with its enable, done and error
        /// tag pickers. At y 430 it starts below the tallest stacked panel, which ends at 82 + 340
        /// = 422, so it is never covered.
        /// </summary>
        private System.Windows.Forms.GroupBox gbxTasksList_EnableDisableControl;
        private System.Windows.Forms.GroupBox gbxTasksList_ExecutePLC;
        private System.Windows.Forms.GroupBox gbxTasksList_GotoTask;
        private System.Windows.Forms.GroupBox gbxTasksList_RegisterOperations;
        private System.Windows.Forms.GroupBox gbxTasksList_TagOperations;
        private System.Windows.Forms.GroupBox gbxTasksList_USBDataLogUpload;
        private System.Windows.Forms.Label lbDataType;
        private System.Windows.Forms.Label lblTaskList_WaitMaxValOperand;
        private System.Windows.Forms.Label lblTaskList_WaitOperand;
        private System.Windows.Forms.Label lblTaskList_WaitOperandType;
        private System.Windows.Forms.Label lblTaskList_WaitType;
        private System.Windows.Forms.Label lblTasksList_CopyBlockTagAPrizmPLC;
        private System.Windows.Forms.Label lblTasksList_DoneTag;
        private System.Windows.Forms.Label lblTasksList_EnableTag;
        private System.Windows.Forms.Label lblTasksList_ErrorTag;
        private System.Windows.Forms.Label lblTasksList_NumberVal;
        private System.Windows.Forms.Label lblTasksList_RegOperNumberMaxVal;
        private System.Windows.Forms.Label lblTasksList_RegisterOperation;
        private System.Windows.Forms.Label lblTasksList_TagA;
        private System.Windows.Forms.Label lblTasksList_TagB;
        private System.Windows.Forms.Label lblTasksList_TagOperation;
        /// <summary>
        /// All three lists use extended multi-selection and share the context menu and the
        /// MouseDown and KeyUp handlers. Each list has its own selection, key-down and click
        /// handlers.
        /// </summary>
        private System.Windows.Forms.ListBox lbxTasksList_AfterHidingTask;
        private System.Windows.Forms.ListBox lbxTasksList_BeforeShowingTask;
        private System.Windows.Forms.ListBox lbxTasksList_WhileShowingTask;
        private System.Windows.Forms.ListView lvTasksList_BlockDesc;
        /// <summary>
        /// Its property settings are bracketed by BeginInit and EndInit in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudTasksList_CopyBlockBlockSize;
        /// <summary>
        /// Tag starts checked. Both radios report through Click handlers rather than
        /// CheckedChanged.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnTaskList_WaitOperandTypeNumber;
        private System.Windows.Forms.RadioButton rbtnTaskList_WaitOperandTypeTag;
        /// <summary>
        /// Only the after-hiding and while-showing radios carry the shared task-type CheckedChanged
        /// handler. Because radios in one group box uncheck each other, checking before-showing
        /// still raises that handler on whichever of the other two it unchecks.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnTasksList_AfterHidingTask;
        private System.Windows.Forms.RadioButton rbtnTasksList_BeforeShowingTask;
        private System.Windows.Forms.RadioButton rbtnTasksList_Filename;
        private System.Windows.Forms.RadioButton rbtnTasksList_No;
        private System.Windows.Forms.RadioButton rbtnTasksList_StartRegisterFileName;
        private System.Windows.Forms.RadioButton rbtnTasksList_WhileShowingTask;
        private System.Windows.Forms.RadioButton rbtnTasksList_Yes;
        private System.Windows.Forms.TextBox tbxTaskList_Delay;
        private System.Windows.Forms.TextBox tbxTaskList_WaitOperandNumber;
        private System.Windows.Forms.TextBox tbxTasksList_Filename;
        private System.Windows.Forms.TextBox tbxTasksList_Number;
        private System.Windows.Forms.ToolStripMenuItem tsmi_copy;
        private System.Windows.Forms.ToolStripMenuItem tsmi_paste;
        private System.Windows.Forms.ToolStripMenuItem tsmi_selectAll;
        private System.Windows.Forms.Button btndoneTag;
        private System.Windows.Forms.GroupBox gbxTasksList_SelectTasks;
        private System.Windows.Forms.GroupBox gbxTasksList_TaskType;

        #endregion

        /// <summary>
        /// Creates every control first, then calls BeginInit on the numeric box and SuspendLayout
        /// on the form and each group box, so setting properties does not trigger repeated layout.
        /// It ends with EndInit, then ResumeLayout(false) and PerformLayout on each container, with
        /// the form last. Where Location or Size is assigned twice, the later value is the one
        /// kept: Add and Edit end at y 598, OK and Cancel at (436, 650) and (517, 650), and both
        /// group boxes at y 12 with height 630.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CBDataType = new System.Windows.Forms.ComboBox();
            this.btnDateTimeTag = new System.Windows.Forms.Button();
            this.btnEnableTag = new System.Windows.Forms.Button();
            this.btnErrorTag = new System.Windows.Forms.Button();
            this.btnFileNameTag = new System.Windows.Forms.Button();
            this.btnGroupTag = new System.Windows.Forms.Button();
            this.btnOperandTag = new System.Windows.Forms.Button();
            this.btnSelectTag_A = new System.Windows.Forms.Button();
            this.btnSelectTag_ADD = new System.Windows.Forms.Button();
            this.btnSelectTag_B = new System.Windows.Forms.Button();
            this.btnSelectTag_Bit = new System.Windows.Forms.Button();
            this.btnStatusRegisterTag = new System.Windows.Forms.Button();
            this.btnTag = new System.Windows.Forms.Button();
            this.btnTagAGalrovikPLC = new System.Windows.Forms.Button();
            this.btnTagBGalrovik = new System.Windows.Forms.Button();
            this.btnTasksList_AddTask = new System.Windows.Forms.Button();
            this.btnTasksList_AfterHidingDelete = new System.Windows.Forms.Button();
            this.btnTasksList_AfterHidingDown = new System.Windows.Forms.Button();
            this.btnTasksList_AfterHidingUp = new System.Windows.Forms.Button();
            this.btnTasksList_BeforeShowingDelete = new System.Windows.Forms.Button();
            this.btnTasksList_BeforeShowingDown = new System.Windows.Forms.Button();
            this.btnTasksList_BeforeShowingUp = new System.Windows.Forms.Button();
            this.btnTasksList_Cancel = new System.Windows.Forms.Button();
            this.btnTasksList_EditTask = new System.Windows.Forms.Button();
            this.btnTasksList_ExecuteEditBlock = new System.Windows.Forms.Button();
            this.btnTasksList_ExecuteNewBlock = new System.Windows.Forms.Button();
            this.btnTasksList_OK = new System.Windows.Forms.Button();
            this.btnTasksList_WhileShowingDelete = new System.Windows.Forms.Button();
            this.btnTasksList_WhileShowingDown = new System.Windows.Forms.Button();
            this.btnTasksList_WhileShowingUp = new System.Windows.Forms.Button();
            this.cmbTaskList_DelayUnit = new System.Windows.Forms.ComboBox();
            this.cmbTaskList_WaitOperandTag = new System.Windows.Forms.ComboBox();
            this.cmbTaskList_WaitOperation = new System.Windows.Forms.ComboBox();
            this.cmbTaskList_WaitTag = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_BitOperTag = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_CopyBlockTagA = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_CopyBlockTagB = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_DataLoggerGrp = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_NumberType = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_ScreenName = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_ScreenNumber = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_SelectTask = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_StartEndDateTime = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_StartRegisterFileName = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_StatusRegister = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_Tag = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_TagA = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_TagB = new System.Windows.Forms.ComboBox();
            this.cmbTasksList_WaitDataType = new System.Windows.Forms.ComboBox();
            this.cmbxTaskList_DoneTag = new System.Windows.Forms.ComboBox();
            this.cmbxTaskList_EnableTag = new System.Windows.Forms.ComboBox();
            this.cmbxTaskList_ErrorTag = new System.Windows.Forms.ComboBox();
            this.cms_Tsks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gbxTaskList_Delay = new System.Windows.Forms.GroupBox();
            this.gbxTaskList_EnableControl = new System.Windows.Forms.GroupBox();
            this.gbxTaskList_Wait = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_BitOperations = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_CopyBlock = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_EnableDisableControl = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_ExecutePLC = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_GotoTask = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_RegisterOperations = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_TagOperations = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_USBDataLogUpload = new System.Windows.Forms.GroupBox();
            this.lbDataType = new System.Windows.Forms.Label();
            this.lblTaskList_WaitMaxValOperand = new System.Windows.Forms.Label();
            this.lblTaskList_WaitOperand = new System.Windows.Forms.Label();
            this.lblTaskList_WaitOperandType = new System.Windows.Forms.Label();
            this.lblTaskList_WaitType = new System.Windows.Forms.Label();
            this.lblTasksList_CopyBlockTagAPrizmPLC = new System.Windows.Forms.Label();
            this.lblTasksList_DoneTag = new System.Windows.Forms.Label();
            this.lblTasksList_EnableTag = new System.Windows.Forms.Label();
            this.lblTasksList_ErrorTag = new System.Windows.Forms.Label();
            this.lblTasksList_NumberVal = new System.Windows.Forms.Label();
            this.lblTasksList_RegOperNumberMaxVal = new System.Windows.Forms.Label();
            this.lblTasksList_RegisterOperation = new System.Windows.Forms.Label();
            this.lblTasksList_TagA = new System.Windows.Forms.Label();
            this.lblTasksList_TagB = new System.Windows.Forms.Label();
            this.lblTasksList_TagOperation = new System.Windows.Forms.Label();
            this.lbxTasksList_AfterHidingTask = new System.Windows.Forms.ListBox();
            this.lbxTasksList_BeforeShowingTask = new System.Windows.Forms.ListBox();
            this.lbxTasksList_WhileShowingTask = new System.Windows.Forms.ListBox();
            this.lvTasksList_BlockDesc = new System.Windows.Forms.ListView();
            this.nudTasksList_CopyBlockBlockSize = new System.Windows.Forms.NumericUpDown();
            this.rbtnTaskList_WaitOperandTypeNumber = new System.Windows.Forms.RadioButton();
            this.rbtnTaskList_WaitOperandTypeTag = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_AfterHidingTask = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_BeforeShowingTask = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_Filename = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_No = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_StartRegisterFileName = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_WhileShowingTask = new System.Windows.Forms.RadioButton();
            this.rbtnTasksList_Yes = new System.Windows.Forms.RadioButton();
            this.tbxTaskList_Delay = new System.Windows.Forms.TextBox();
            this.tbxTaskList_WaitOperandNumber = new System.Windows.Forms.TextBox();
            this.tbxTasksList_Filename = new System.Windows.Forms.TextBox();
            this.tbxTasksList_Number = new System.Windows.Forms.TextBox();
            this.tsmi_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_paste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_selectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.btndoneTag = new System.Windows.Forms.Button();
            this.gbxTasksList_SelectTasks = new System.Windows.Forms.GroupBox();
            this.gbxTasksList_TaskType = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_CopyBlockBlockSize)).BeginInit();
            this.cms_Tsks.SuspendLayout();
            this.gbxTaskList_Delay.SuspendLayout();
            this.gbxTaskList_EnableControl.SuspendLayout();
            this.gbxTaskList_Wait.SuspendLayout();
            this.gbxTasksList_BitOperations.SuspendLayout();
            this.gbxTasksList_CopyBlock.SuspendLayout();
            this.gbxTasksList_EnableDisableControl.SuspendLayout();
            this.gbxTasksList_ExecutePLC.SuspendLayout();
            this.gbxTasksList_GotoTask.SuspendLayout();
            this.gbxTasksList_RegisterOperations.SuspendLayout();
            this.gbxTasksList_TagOperations.SuspendLayout();
            this.gbxTasksList_USBDataLogUpload.SuspendLayout();
            this.gbxTasksList_SelectTasks.SuspendLayout();
            this.gbxTasksList_TaskType.SuspendLayout();
            this.SuspendLayout();
            // 
            // CBDataType
            // 
            this.CBDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBDataType.Location = new System.Drawing.Point(8, 18);
            this.CBDataType.Size = new System.Drawing.Size(180, 21);
            this.CBDataType.Name = "CBDataType";
            // 
            // btnDateTimeTag
            // 
            this.btnDateTimeTag.ForeColor = System.Drawing.Color.Red;
            this.btnDateTimeTag.UseVisualStyleBackColor = true;
            this.btnDateTimeTag.Location = new System.Drawing.Point(8, 18);
            this.btnDateTimeTag.Name = "btnDateTimeTag";
            this.btnDateTimeTag.Text = "Date Time Tag";
            this.btnDateTimeTag.Click += new System.EventHandler(this.btnDateTimeTag_Click);
            // 
            // btnEnableTag
            // 
            this.btnEnableTag.ForeColor = System.Drawing.Color.Red;
            this.btnEnableTag.UseVisualStyleBackColor = true;
            this.btnEnableTag.Size = new System.Drawing.Size(28, 21);
            this.btnEnableTag.Location = new System.Drawing.Point(226, 18);
            this.btnEnableTag.Name = "btnEnableTag";
            this.btnEnableTag.Text = "...";
            this.btnEnableTag.Click += new System.EventHandler(this.btnEnableTag_Click);
            // 
            // btnErrorTag
            // 
            this.btnErrorTag.ForeColor = System.Drawing.Color.Red;
            this.btnErrorTag.UseVisualStyleBackColor = true;
            this.btnErrorTag.Size = new System.Drawing.Size(28, 21);
            this.btnErrorTag.Location = new System.Drawing.Point(226, 74);
            this.btnErrorTag.Name = "btnErrorTag";
            this.btnErrorTag.Text = "...";
            this.btnErrorTag.Click += new System.EventHandler(this.btnErrorTag_Click);
            // 
            // btnFileNameTag
            // 
            this.btnFileNameTag.Location = new System.Drawing.Point(8, 42);
            this.btnFileNameTag.Name = "btnFileNameTag";
            this.btnFileNameTag.Text = "File Name Tag";
            this.btnFileNameTag.Click += new System.EventHandler(this.btnFileNameTag_Click);
            // 
            // btnGroupTag
            // 
            this.btnGroupTag.ForeColor = System.Drawing.Color.Red;
            this.btnGroupTag.UseVisualStyleBackColor = true;
            this.btnGroupTag.Location = new System.Drawing.Point(8, 66);
            this.btnGroupTag.Name = "btnGroupTag";
            this.btnGroupTag.Text = "Group Tag";
            this.btnGroupTag.Click += new System.EventHandler(this.btnGroupTag_Click);
            // 
            // btnOperandTag
            // 
            this.btnOperandTag.ForeColor = System.Drawing.Color.Red;
            this.btnOperandTag.UseVisualStyleBackColor = true;
            this.btnOperandTag.Location = new System.Drawing.Point(8, 18);
            this.btnOperandTag.Name = "btnOperandTag";
            this.btnOperandTag.Text = "Operand Tag";
            this.btnOperandTag.Click += new System.EventHandler(this.btnOperandTag_Click);
            // 
            // btnSelectTag_A
            // 
            this.btnSelectTag_A.Location = new System.Drawing.Point(8, 42);
            this.btnSelectTag_A.Name = "btnSelectTag_A";
            this.btnSelectTag_A.Text = "Select Tag A";
            this.btnSelectTag_A.Click += new System.EventHandler(this.btnSelectTag_A_Click);
            // 
            // btnSelectTag_ADD
            // 
            this.btnSelectTag_ADD.Location = new System.Drawing.Point(8, 18);
            this.btnSelectTag_ADD.Name = "btnSelectTag_ADD";
            this.btnSelectTag_ADD.Text = "Select Tag ADD";
            this.btnSelectTag_ADD.Click += new System.EventHandler(this.btnSelectTag_ADD_Click);
            // 
            // btnSelectTag_B
            // 
            this.btnSelectTag_B.Location = new System.Drawing.Point(8, 66);
            this.btnSelectTag_B.Name = "btnSelectTag_B";
            this.btnSelectTag_B.Text = "Select Tag B";
            this.btnSelectTag_B.Click += new System.EventHandler(this.btnSelectTag_B_Click);
            // 
            // btnSelectTag_Bit
            // 
            this.btnSelectTag_Bit.Location = new System.Drawing.Point(8, 18);
            this.btnSelectTag_Bit.Name = "btnSelectTag_Bit";
            this.btnSelectTag_Bit.Text = "Select Tag Bit";
            this.btnSelectTag_Bit.Click += new System.EventHandler(this.btnSelectTag_Bit_Click_1);
            // 
            // btnStatusRegisterTag
            // 
            this.btnStatusRegisterTag.Location = new System.Drawing.Point(8, 90);
            this.btnStatusRegisterTag.Name = "btnStatusRegisterTag";
            this.btnStatusRegisterTag.Text = "Status Register Tag";
            this.btnStatusRegisterTag.Click += new System.EventHandler(this.btnStatusRegisterTag_Click);
            // 
            // btnTag
            // 
            this.btnTag.ForeColor = System.Drawing.Color.Red;
            this.btnTag.UseVisualStyleBackColor = true;
            this.btnTag.Location = new System.Drawing.Point(8, 42);
            this.btnTag.Name = "btnTag";
            this.btnTag.Text = "Tag";
            this.btnTag.Click += new System.EventHandler(this.btnTag_Click);
            // 
            // btnTagAGalrovikPLC
            // 
            this.btnTagAGalrovikPLC.Location = new System.Drawing.Point(8, 18);
            this.btnTagAGalrovikPLC.Name = "btnTagAGalrovikPLC";
            this.btnTagAGalrovikPLC.Text = "Tag AGalrovik PLC";
            this.btnTagAGalrovikPLC.Click += new System.EventHandler(this.btnTagAGalrovikPLC_Click);
            // 
            // btnTagBGalrovik
            // 
            this.btnTagBGalrovik.Location = new System.Drawing.Point(8, 42);
            this.btnTagBGalrovik.Name = "btnTagBGalrovik";
            this.btnTagBGalrovik.Text = "Tag BGalrovik";
            this.btnTagBGalrovik.Click += new System.EventHandler(this.btnTagBGalrovik_Click);
            // 
            // btnTasksList_AddTask
            // 
            this.btnTasksList_AddTask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_AddTask.Location = new System.Drawing.Point(74, 336);
            this.btnTasksList_AddTask.Size = new System.Drawing.Size(75, 23);
            this.btnTasksList_AddTask.TabIndex = 121;
            this.btnTasksList_AddTask.Text = "Add";
            this.btnTasksList_AddTask.UseVisualStyleBackColor = true;
            this.btnTasksList_AddTask.Location = new System.Drawing.Point(74, 598);
            this.btnTasksList_AddTask.Name = "btnTasksList_AddTask";
            this.btnTasksList_AddTask.Click += new System.EventHandler(this.btnTasksList_AddTask_Click);
            // 
            // btnTasksList_AfterHidingDelete
            // 
            this.btnTasksList_AfterHidingDelete.UseVisualStyleBackColor = true;
            this.btnTasksList_AfterHidingDelete.Size = new System.Drawing.Size(24, 23);
            this.btnTasksList_AfterHidingDelete.Location = new System.Drawing.Point(228, 494);
            this.btnTasksList_AfterHidingDelete.Name = "btnTasksList_AfterHidingDelete";
            this.btnTasksList_AfterHidingDelete.Text = "X";
            this.btnTasksList_AfterHidingDelete.Click += new System.EventHandler(this.btnTasksList_AfterHidingDelete_Click);
            // 
            // btnTasksList_AfterHidingDown
            // 
            this.btnTasksList_AfterHidingDown.UseVisualStyleBackColor = true;
            this.btnTasksList_AfterHidingDown.Size = new System.Drawing.Size(24, 23);
            this.btnTasksList_AfterHidingDown.Location = new System.Drawing.Point(228, 468);
            this.btnTasksList_AfterHidingDown.Name = "btnTasksList_AfterHidingDown";
            this.btnTasksList_AfterHidingDown.Text = "\u2193";
            this.btnTasksList_AfterHidingDown.Click += new System.EventHandler(this.btnTasksList_AfterHidingDown_Click);
            // 
            // btnTasksList_AfterHidingUp
            // 
            this.btnTasksList_AfterHidingUp.UseVisualStyleBackColor = true;
            this.btnTasksList_AfterHidingUp.Size = new System.Drawing.Size(24, 23);
            this.btnTasksList_AfterHidingUp.Location = new System.Drawing.Point(228, 442);
            this.btnTasksList_AfterHidingUp.Name = "btnTasksList_AfterHidingUp";
            this.btnTasksList_AfterHidingUp.Text = "\u2191";
            this.btnTasksList_AfterHidingUp.Click += new System.EventHandler(this.btnTasksList_AfterHidingUp_Click);
            // 
            // btnTasksList_BeforeShowingDelete
            // 
            this.btnTasksList_BeforeShowingDelete.UseVisualStyleBackColor = true;
            this.btnTasksList_BeforeShowingDelete.Size = new System.Drawing.Size(24, 23);
            this.btnTasksList_BeforeShowingDelete.Location = new System.Drawing.Point(228, 94);
            this.btnTasksList_BeforeShowingDelete.Name = "btnTasksList_BeforeShowingDelete";
            this.btnTasksList_BeforeShowingDelete.Text = "X";
            this.btnTasksList_BeforeShowingDelete.Click += new System.EventHandler(this.btnTasksList_BeforeShowingDelete_Click);
            // 
            // btnTasksList_BeforeShowingDown
            // 
            this.btnTasksList_BeforeShowingDown.UseVisualStyleBackColor = true;
            this.btnTasksList_BeforeShowingDown.Size = new System.Drawing.Size(24, 23);
            this.btnTasksList_BeforeShowingDown.Location = new System.Drawing.Point(228, 68);
            this.btnTasksList_BeforeShowingDown.Name = "btnTasksList_BeforeShowingDown";
            this.btnTasksList_BeforeShowingDown.Text = "\u2193";
            this.btnTasksList_BeforeShowingDown.Click += new System.EventHandler(this.btnTasksList_BeforeShowingDown_Click);
            // 
            // btnTasksList_BeforeShowingUp
            // 
            this.btnTasksList_BeforeShowingUp.UseVisualStyleBackColor = true;
            this.btnTasksList_BeforeShowingUp.Size = new System.Drawing.Size(24, 23);
            this.btnTasksList_BeforeShowingUp.Location = new System.Drawing.Point(228, 42);
            this.btnTasksList_BeforeShowingUp.Name = "btnTasksList_BeforeShowingUp";
            this.btnTasksList_BeforeShowingUp.Text = "\u2191";
            this.btnTasksList_BeforeShowingUp.Click += new System.EventHandler(this.btnTasksList_BeforeShowingUp_Click);
            // 
            // btnTasksList_Cancel
            // 
            this.btnTasksList_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTasksList_Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_Cancel.Location = new System.Drawing.Point(437, 593);
            this.btnTasksList_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btnTasksList_Cancel.TabIndex = 166;
            this.btnTasksList_Cancel.Text = "Cancel";
            this.btnTasksList_Cancel.Location = new System.Drawing.Point(517, 650);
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
            this.btnTasksList_EditTask.Location = new System.Drawing.Point(155, 598);
            this.btnTasksList_EditTask.Name = "btnTasksList_EditTask";
            this.btnTasksList_EditTask.Click += new System.EventHandler(this.btnTasksList_EditTask_Click);
            // 
            // btnTasksList_ExecuteEditBlock
            // 
            this.btnTasksList_ExecuteEditBlock.Location = new System.Drawing.Point(8, 18);
            this.btnTasksList_ExecuteEditBlock.Name = "btnTasksList_ExecuteEditBlock";
            this.btnTasksList_ExecuteEditBlock.Text = "Execute Edit Block";
            this.btnTasksList_ExecuteEditBlock.Click += new System.EventHandler(this.btnTasksList_ExecuteEditBlock_Click);
            // 
            // btnTasksList_ExecuteNewBlock
            // 
            this.btnTasksList_ExecuteNewBlock.Location = new System.Drawing.Point(8, 42);
            this.btnTasksList_ExecuteNewBlock.Name = "btnTasksList_ExecuteNewBlock";
            this.btnTasksList_ExecuteNewBlock.Text = "Execute New Block";
            this.btnTasksList_ExecuteNewBlock.Click += new System.EventHandler(this.btnTasksList_ExecuteNewBlock_Click);
            // 
            // btnTasksList_OK
            // 
            this.btnTasksList_OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTasksList_OK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_OK.Location = new System.Drawing.Point(357, 593);
            this.btnTasksList_OK.Size = new System.Drawing.Size(75, 23);
            this.btnTasksList_OK.TabIndex = 168;
            this.btnTasksList_OK.Text = "OK";
            this.btnTasksList_OK.Location = new System.Drawing.Point(436, 650);
            this.btnTasksList_OK.Name = "btnTasksList_OK";
            this.btnTasksList_OK.Click += new System.EventHandler(this.btnTasksList_OK_Click);
            // 
            // btnTasksList_WhileShowingDelete
            // 
            this.btnTasksList_WhileShowingDelete.UseVisualStyleBackColor = true;
            this.btnTasksList_WhileShowingDelete.Size = new System.Drawing.Size(24, 23);
            this.btnTasksList_WhileShowingDelete.Location = new System.Drawing.Point(228, 294);
            this.btnTasksList_WhileShowingDelete.Name = "btnTasksList_WhileShowingDelete";
            this.btnTasksList_WhileShowingDelete.Text = "X";
            this.btnTasksList_WhileShowingDelete.Click += new System.EventHandler(this.btnTasksList_WhileShowingDelete_Click);
            // 
            // btnTasksList_WhileShowingDown
            // 
            this.btnTasksList_WhileShowingDown.UseVisualStyleBackColor = true;
            this.btnTasksList_WhileShowingDown.Size = new System.Drawing.Size(24, 23);
            this.btnTasksList_WhileShowingDown.Location = new System.Drawing.Point(228, 268);
            this.btnTasksList_WhileShowingDown.Name = "btnTasksList_WhileShowingDown";
            this.btnTasksList_WhileShowingDown.Text = "\u2193";
            this.btnTasksList_WhileShowingDown.Click += new System.EventHandler(this.btnTasksList_WhileShowingDown_Click);
            // 
            // btnTasksList_WhileShowingUp
            // 
            this.btnTasksList_WhileShowingUp.UseVisualStyleBackColor = true;
            this.btnTasksList_WhileShowingUp.Size = new System.Drawing.Size(24, 23);
            this.btnTasksList_WhileShowingUp.Location = new System.Drawing.Point(228, 242);
            this.btnTasksList_WhileShowingUp.Name = "btnTasksList_WhileShowingUp";
            this.btnTasksList_WhileShowingUp.Text = "\u2191";
            this.btnTasksList_WhileShowingUp.Click += new System.EventHandler(this.btnTasksList_WhileShowingUp_Click);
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
            this.cmbTaskList_WaitOperandTag.Location = new System.Drawing.Point(8, 66);
            this.cmbTaskList_WaitOperandTag.Size = new System.Drawing.Size(180, 21);
            this.cmbTaskList_WaitOperandTag.Name = "cmbTaskList_WaitOperandTag";
            this.cmbTaskList_WaitOperandTag.SelectedIndexChanged += new System.EventHandler(this.cmbTaskList_WaitOperandTag_SelectedIndexChanged);
            // 
            // cmbTaskList_WaitOperation
            // 
            this.cmbTaskList_WaitOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaskList_WaitOperation.Location = new System.Drawing.Point(8, 90);
            this.cmbTaskList_WaitOperation.Size = new System.Drawing.Size(180, 21);
            this.cmbTaskList_WaitOperation.Name = "cmbTaskList_WaitOperation";
            // 
            // cmbTaskList_WaitTag
            // 
            this.cmbTaskList_WaitTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaskList_WaitTag.DropDownWidth = 250;
            this.cmbTaskList_WaitTag.FormattingEnabled = true;
            this.cmbTaskList_WaitTag.Location = new System.Drawing.Point(8, 114);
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
            // 
            // cmbTasksList_CopyBlockTagA
            // 
            this.cmbTasksList_CopyBlockTagA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_CopyBlockTagA.ItemHeight = 13;
            this.cmbTasksList_CopyBlockTagA.Location = new System.Drawing.Point(100, 51);
            this.cmbTasksList_CopyBlockTagA.Size = new System.Drawing.Size(169, 21);
            this.cmbTasksList_CopyBlockTagA.TabIndex = 2;
            this.cmbTasksList_CopyBlockTagA.Name = "cmbTasksList_CopyBlockTagA";
            this.cmbTasksList_CopyBlockTagA.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_CopyBlockTagA_SelectedIndexChanged);
            // 
            // cmbTasksList_CopyBlockTagB
            // 
            this.cmbTasksList_CopyBlockTagB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_CopyBlockTagB.ItemHeight = 13;
            this.cmbTasksList_CopyBlockTagB.Location = new System.Drawing.Point(100, 110);
            this.cmbTasksList_CopyBlockTagB.Size = new System.Drawing.Size(170, 21);
            this.cmbTasksList_CopyBlockTagB.TabIndex = 3;
            this.cmbTasksList_CopyBlockTagB.Name = "cmbTasksList_CopyBlockTagB";
            this.cmbTasksList_CopyBlockTagB.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_CopyBlockTagB_SelectedIndexChanged);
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
            // cmbTasksList_WaitDataType
            // 
            this.cmbTasksList_WaitDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_WaitDataType.Location = new System.Drawing.Point(8, 138);
            this.cmbTasksList_WaitDataType.Size = new System.Drawing.Size(180, 21);
            this.cmbTasksList_WaitDataType.Name = "cmbTasksList_WaitDataType";
            this.cmbTasksList_WaitDataType.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_WaitDataType_SelectedIndexChanged);
            // 
            // cmbxTaskList_DoneTag
            // 
            this.cmbxTaskList_DoneTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxTaskList_DoneTag.FormattingEnabled = true;
            this.cmbxTaskList_DoneTag.Size = new System.Drawing.Size(150, 21);
            this.cmbxTaskList_DoneTag.Location = new System.Drawing.Point(70, 46);
            this.cmbxTaskList_DoneTag.Name = "cmbxTaskList_DoneTag";
            // 
            // cmbxTaskList_EnableTag
            // 
            this.cmbxTaskList_EnableTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxTaskList_EnableTag.FormattingEnabled = true;
            this.cmbxTaskList_EnableTag.Size = new System.Drawing.Size(150, 21);
            this.cmbxTaskList_EnableTag.Location = new System.Drawing.Point(70, 18);
            this.cmbxTaskList_EnableTag.Name = "cmbxTaskList_EnableTag";
            // 
            // cmbxTaskList_ErrorTag
            // 
            this.cmbxTaskList_ErrorTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxTaskList_ErrorTag.FormattingEnabled = true;
            this.cmbxTaskList_ErrorTag.Size = new System.Drawing.Size(150, 21);
            this.cmbxTaskList_ErrorTag.Location = new System.Drawing.Point(70, 74);
            this.cmbxTaskList_ErrorTag.Name = "cmbxTaskList_ErrorTag";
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
            this.gbxTaskList_Delay.Size = new System.Drawing.Size(276, 340);
            this.gbxTaskList_Delay.Name = "gbxTaskList_Delay";
            this.gbxTaskList_Delay.Text = "Delay";
            // 
            // gbxTaskList_EnableControl
            // 
            this.gbxTaskList_EnableControl.Controls.Add(this.btnEnableTag);
            this.gbxTaskList_EnableControl.Controls.Add(this.btnErrorTag);
            this.gbxTaskList_EnableControl.Controls.Add(this.cmbxTaskList_DoneTag);
            this.gbxTaskList_EnableControl.Controls.Add(this.cmbxTaskList_EnableTag);
            this.gbxTaskList_EnableControl.Controls.Add(this.cmbxTaskList_ErrorTag);
            this.gbxTaskList_EnableControl.Controls.Add(this.lblTasksList_DoneTag);
            this.gbxTaskList_EnableControl.Controls.Add(this.lblTasksList_EnableTag);
            this.gbxTaskList_EnableControl.Controls.Add(this.lblTasksList_ErrorTag);
            this.gbxTaskList_EnableControl.Controls.Add(this.btndoneTag);
            this.gbxTaskList_EnableControl.TabStop = false;
            this.gbxTaskList_EnableControl.Location = new System.Drawing.Point(8, 44);
            this.gbxTaskList_EnableControl.Size = new System.Drawing.Size(260, 110);
            this.gbxTaskList_EnableControl.Name = "gbxTaskList_EnableControl";
            this.gbxTaskList_EnableControl.Text = "Enable Control";
            // 
            // gbxTaskList_Wait
            // 
            this.gbxTaskList_Wait.Controls.Add(this.btnOperandTag);
            this.gbxTaskList_Wait.Controls.Add(this.btnTag);
            this.gbxTaskList_Wait.Controls.Add(this.cmbTaskList_WaitOperandTag);
            this.gbxTaskList_Wait.Controls.Add(this.cmbTaskList_WaitOperation);
            this.gbxTaskList_Wait.Controls.Add(this.cmbTaskList_WaitTag);
            this.gbxTaskList_Wait.Controls.Add(this.cmbTasksList_WaitDataType);
            this.gbxTaskList_Wait.Controls.Add(this.lblTaskList_WaitMaxValOperand);
            this.gbxTaskList_Wait.Controls.Add(this.lblTaskList_WaitOperand);
            this.gbxTaskList_Wait.Controls.Add(this.lblTaskList_WaitOperandType);
            this.gbxTaskList_Wait.Controls.Add(this.lblTaskList_WaitType);
            this.gbxTaskList_Wait.Controls.Add(this.rbtnTaskList_WaitOperandTypeNumber);
            this.gbxTaskList_Wait.Controls.Add(this.rbtnTaskList_WaitOperandTypeTag);
            this.gbxTaskList_Wait.Controls.Add(this.tbxTaskList_WaitOperandNumber);
            this.gbxTaskList_Wait.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTaskList_Wait.TabStop = false;
            this.gbxTaskList_Wait.Location = new System.Drawing.Point(15, 82);
            this.gbxTaskList_Wait.Size = new System.Drawing.Size(276, 340);
            this.gbxTaskList_Wait.Name = "gbxTaskList_Wait";
            this.gbxTaskList_Wait.Text = "Wait";
            // 
            // gbxTasksList_BitOperations
            // 
            this.gbxTasksList_BitOperations.Controls.Add(this.btnSelectTag_Bit);
            this.gbxTasksList_BitOperations.Controls.Add(this.cmbTasksList_BitOperTag);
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
            this.gbxTasksList_CopyBlock.Controls.Add(this.btnTagAGalrovikPLC);
            this.gbxTasksList_CopyBlock.Controls.Add(this.btnTagBGalrovik);
            this.gbxTasksList_CopyBlock.Controls.Add(this.cmbTasksList_CopyBlockTagA);
            this.gbxTasksList_CopyBlock.Controls.Add(this.cmbTasksList_CopyBlockTagB);
            this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_CopyBlockTagAPrizmPLC);
            this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_NumberVal);
            this.gbxTasksList_CopyBlock.Controls.Add(this.nudTasksList_CopyBlockBlockSize);
            this.gbxTasksList_CopyBlock.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTasksList_CopyBlock.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_CopyBlock.Size = new System.Drawing.Size(276, 244);
            this.gbxTasksList_CopyBlock.TabIndex = 133;
            this.gbxTasksList_CopyBlock.TabStop = false;
            this.gbxTasksList_CopyBlock.Text = "Tag Operations";
            this.gbxTasksList_CopyBlock.Name = "gbxTasksList_CopyBlock";
            // 
            // gbxTasksList_EnableDisableControl
            // 
            this.gbxTasksList_EnableDisableControl.Controls.Add(this.gbxTaskList_EnableControl);
            this.gbxTasksList_EnableDisableControl.Controls.Add(this.rbtnTasksList_No);
            this.gbxTasksList_EnableDisableControl.Controls.Add(this.rbtnTasksList_Yes);
            this.gbxTasksList_EnableDisableControl.TabStop = false;
            this.gbxTasksList_EnableDisableControl.Location = new System.Drawing.Point(15, 430);
            this.gbxTasksList_EnableDisableControl.Size = new System.Drawing.Size(276, 160);
            this.gbxTasksList_EnableDisableControl.Name = "gbxTasksList_EnableDisableControl";
            this.gbxTasksList_EnableDisableControl.Text = "Enable Disable Control";
            // 
            // gbxTasksList_ExecutePLC
            // 
            this.gbxTasksList_ExecutePLC.Controls.Add(this.btnTasksList_ExecuteEditBlock);
            this.gbxTasksList_ExecutePLC.Controls.Add(this.btnTasksList_ExecuteNewBlock);
            this.gbxTasksList_ExecutePLC.Controls.Add(this.lvTasksList_BlockDesc);
            this.gbxTasksList_ExecutePLC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTasksList_ExecutePLC.TabStop = false;
            this.gbxTasksList_ExecutePLC.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_ExecutePLC.Size = new System.Drawing.Size(276, 340);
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
            this.gbxTasksList_RegisterOperations.Controls.Add(this.btnSelectTag_ADD);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.cmbTasksList_NumberType);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.cmbTasksList_Tag);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_RegOperNumberMaxVal);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_RegisterOperation);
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
            this.gbxTasksList_TagOperations.Controls.Add(this.btnSelectTag_A);
            this.gbxTasksList_TagOperations.Controls.Add(this.btnSelectTag_B);
            this.gbxTasksList_TagOperations.Controls.Add(this.cmbTasksList_TagA);
            this.gbxTasksList_TagOperations.Controls.Add(this.cmbTasksList_TagB);
            this.gbxTasksList_TagOperations.Controls.Add(this.lbDataType);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagA);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagB);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagOperation);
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
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnDateTimeTag);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnFileNameTag);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnGroupTag);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnStatusRegisterTag);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_DataLoggerGrp);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_StartEndDateTime);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_StartRegisterFileName);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_StatusRegister);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.rbtnTasksList_Filename);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.rbtnTasksList_StartRegisterFileName);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.tbxTasksList_Filename);
            this.gbxTasksList_USBDataLogUpload.TabStop = false;
            this.gbxTasksList_USBDataLogUpload.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_USBDataLogUpload.Size = new System.Drawing.Size(276, 340);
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
            // lblTaskList_WaitMaxValOperand
            // 
            this.lblTaskList_WaitMaxValOperand.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTaskList_WaitMaxValOperand.Location = new System.Drawing.Point(8, 162);
            this.lblTaskList_WaitMaxValOperand.AutoSize = true;
            this.lblTaskList_WaitMaxValOperand.Name = "lblTaskList_WaitMaxValOperand";
            this.lblTaskList_WaitMaxValOperand.Text = "Wait Max Val Operand";
            // 
            // lblTaskList_WaitOperand
            // 
            this.lblTaskList_WaitOperand.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTaskList_WaitOperand.Location = new System.Drawing.Point(8, 186);
            this.lblTaskList_WaitOperand.AutoSize = true;
            this.lblTaskList_WaitOperand.Name = "lblTaskList_WaitOperand";
            this.lblTaskList_WaitOperand.Text = "Wait Operand";
            // 
            // lblTaskList_WaitOperandType
            // 
            this.lblTaskList_WaitOperandType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTaskList_WaitOperandType.Location = new System.Drawing.Point(8, 210);
            this.lblTaskList_WaitOperandType.AutoSize = true;
            this.lblTaskList_WaitOperandType.Name = "lblTaskList_WaitOperandType";
            this.lblTaskList_WaitOperandType.Text = "Wait Operand Type";
            // 
            // lblTaskList_WaitType
            // 
            this.lblTaskList_WaitType.Location = new System.Drawing.Point(8, 234);
            this.lblTaskList_WaitType.AutoSize = true;
            this.lblTaskList_WaitType.Name = "lblTaskList_WaitType";
            this.lblTaskList_WaitType.Text = "Wait Type";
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
            // lblTasksList_DoneTag
            // 
            this.lblTasksList_DoneTag.Location = new System.Drawing.Point(8, 49);
            this.lblTasksList_DoneTag.AutoSize = true;
            this.lblTasksList_DoneTag.Name = "lblTasksList_DoneTag";
            this.lblTasksList_DoneTag.Text = "Done Tag";
            // 
            // lblTasksList_EnableTag
            // 
            this.lblTasksList_EnableTag.Location = new System.Drawing.Point(8, 21);
            this.lblTasksList_EnableTag.AutoSize = true;
            this.lblTasksList_EnableTag.Name = "lblTasksList_EnableTag";
            this.lblTasksList_EnableTag.Text = "Enable Tag";
            // 
            // lblTasksList_ErrorTag
            // 
            this.lblTasksList_ErrorTag.Location = new System.Drawing.Point(8, 77);
            this.lblTasksList_ErrorTag.AutoSize = true;
            this.lblTasksList_ErrorTag.Name = "lblTasksList_ErrorTag";
            this.lblTasksList_ErrorTag.Text = "Error Tag";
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
            // lbxTasksList_AfterHidingTask
            // 
            this.lbxTasksList_AfterHidingTask.ContextMenuStrip = this.cms_Tsks;
            this.lbxTasksList_AfterHidingTask.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTasksList_AfterHidingTask.ContextMenuStrip = this.cms_Tsks;
            this.lbxTasksList_AfterHidingTask.Location = new System.Drawing.Point(10, 442);
            this.lbxTasksList_AfterHidingTask.Size = new System.Drawing.Size(212, 160);
            this.lbxTasksList_AfterHidingTask.Name = "lbxTasksList_AfterHidingTask";
            this.lbxTasksList_AfterHidingTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_AfterHidingTask_SelectedIndexChanged);
            this.lbxTasksList_AfterHidingTask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxTasksList_MouseDown);
            this.lbxTasksList_AfterHidingTask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_lstbxTask_KeyUp);
            this.lbxTasksList_AfterHidingTask.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_AfterHidingTask_KeyDown);
            this.lbxTasksList_AfterHidingTask.Click += new System.EventHandler(this.lbxTasksList_AfterHidingTask_Click);
            // 
            // lbxTasksList_BeforeShowingTask
            // 
            this.lbxTasksList_BeforeShowingTask.ContextMenuStrip = this.cms_Tsks;
            this.lbxTasksList_BeforeShowingTask.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTasksList_BeforeShowingTask.ContextMenuStrip = this.cms_Tsks;
            this.lbxTasksList_BeforeShowingTask.Location = new System.Drawing.Point(10, 42);
            this.lbxTasksList_BeforeShowingTask.Size = new System.Drawing.Size(212, 160);
            this.lbxTasksList_BeforeShowingTask.Name = "lbxTasksList_BeforeShowingTask";
            this.lbxTasksList_BeforeShowingTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_BeforeShowingTask_SelectedIndexChanged);
            this.lbxTasksList_BeforeShowingTask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxTasksList_MouseDown);
            this.lbxTasksList_BeforeShowingTask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_lstbxTask_KeyUp);
            this.lbxTasksList_BeforeShowingTask.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_BeforeShowingTask_KeyDown);
            this.lbxTasksList_BeforeShowingTask.Click += new System.EventHandler(this.lbxTasksList_BeforeShowingTask_Click);
            // 
            // lbxTasksList_WhileShowingTask
            // 
            this.lbxTasksList_WhileShowingTask.ContextMenuStrip = this.cms_Tsks;
            this.lbxTasksList_WhileShowingTask.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTasksList_WhileShowingTask.ContextMenuStrip = this.cms_Tsks;
            this.lbxTasksList_WhileShowingTask.Location = new System.Drawing.Point(10, 242);
            this.lbxTasksList_WhileShowingTask.Size = new System.Drawing.Size(212, 160);
            this.lbxTasksList_WhileShowingTask.Name = "lbxTasksList_WhileShowingTask";
            this.lbxTasksList_WhileShowingTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_WhileShowingTask_SelectedIndexChanged);
            this.lbxTasksList_WhileShowingTask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxTasksList_MouseDown);
            this.lbxTasksList_WhileShowingTask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_lstbxTask_KeyUp);
            this.lbxTasksList_WhileShowingTask.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_WhileShowingTask_KeyDown);
            this.lbxTasksList_WhileShowingTask.Click += new System.EventHandler(this.lbxTasksList_WhileShowingTask_Click);
            // 
            // lvTasksList_BlockDesc
            // 
            this.lvTasksList_BlockDesc.FullRowSelect = true;
            this.lvTasksList_BlockDesc.MultiSelect = false;
            this.lvTasksList_BlockDesc.UseCompatibleStateImageBehavior = false;
            this.lvTasksList_BlockDesc.View = System.Windows.Forms.View.Details;
            this.lvTasksList_BlockDesc.Location = new System.Drawing.Point(8, 66);
            this.lvTasksList_BlockDesc.Size = new System.Drawing.Size(300, 200);
            this.lvTasksList_BlockDesc.Name = "lvTasksList_BlockDesc";
            this.lvTasksList_BlockDesc.SelectedIndexChanged += new System.EventHandler(this.lvTasksList_BlockDesc_SelectedIndexChanged);
            this.lvTasksList_BlockDesc.DoubleClick += new System.EventHandler(this.lvTasksList_BlockDesc_DoubleClick);
            this.lvTasksList_BlockDesc.Leave += new System.EventHandler(this.lvTasksList_BlockDesc_Leave);
            this.lvTasksList_BlockDesc.Click += new System.EventHandler(this.lvTasksList_BlockDesc_Click);
            // 
            // nudTasksList_CopyBlockBlockSize
            // 
            this.nudTasksList_CopyBlockBlockSize.Location = new System.Drawing.Point(100, 169);
            this.nudTasksList_CopyBlockBlockSize.Size = new System.Drawing.Size(73, 20);
            this.nudTasksList_CopyBlockBlockSize.TabIndex = 5;
            this.nudTasksList_CopyBlockBlockSize.Name = "nudTasksList_CopyBlockBlockSize";
            this.nudTasksList_CopyBlockBlockSize.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // rbtnTaskList_WaitOperandTypeNumber
            // 
            this.rbtnTaskList_WaitOperandTypeNumber.Location = new System.Drawing.Point(8, 258);
            this.rbtnTaskList_WaitOperandTypeNumber.AutoSize = true;
            this.rbtnTaskList_WaitOperandTypeNumber.Name = "rbtnTaskList_WaitOperandTypeNumber";
            this.rbtnTaskList_WaitOperandTypeNumber.Text = "Wait Operand Type Number";
            this.rbtnTaskList_WaitOperandTypeNumber.Click += new System.EventHandler(this.rbtnTaskList_WaitOperandTypeNumber_Click);
            // 
            // rbtnTaskList_WaitOperandTypeTag
            // 
            this.rbtnTaskList_WaitOperandTypeTag.Checked = true;
            this.rbtnTaskList_WaitOperandTypeTag.TabStop = true;
            this.rbtnTaskList_WaitOperandTypeTag.Location = new System.Drawing.Point(8, 282);
            this.rbtnTaskList_WaitOperandTypeTag.AutoSize = true;
            this.rbtnTaskList_WaitOperandTypeTag.Name = "rbtnTaskList_WaitOperandTypeTag";
            this.rbtnTaskList_WaitOperandTypeTag.Text = "Wait Operand Type Tag";
            this.rbtnTaskList_WaitOperandTypeTag.Click += new System.EventHandler(this.rbtnTaskList_WaitOperandTypeTag_Click);
            // 
            // rbtnTasksList_AfterHidingTask
            // 
            this.rbtnTasksList_AfterHidingTask.Location = new System.Drawing.Point(10, 418);
            this.rbtnTasksList_AfterHidingTask.AutoSize = true;
            this.rbtnTasksList_AfterHidingTask.Name = "rbtnTasksList_AfterHidingTask";
            this.rbtnTasksList_AfterHidingTask.Text = "After Hiding Task";
            this.rbtnTasksList_AfterHidingTask.CheckedChanged += new System.EventHandler(this.rbtnTasksList_TaskType_CheckedChanged);
            // 
            // rbtnTasksList_BeforeShowingTask
            // 
            this.rbtnTasksList_BeforeShowingTask.Checked = true;
            this.rbtnTasksList_BeforeShowingTask.TabStop = true;
            this.rbtnTasksList_BeforeShowingTask.Location = new System.Drawing.Point(10, 18);
            this.rbtnTasksList_BeforeShowingTask.AutoSize = true;
            this.rbtnTasksList_BeforeShowingTask.Name = "rbtnTasksList_BeforeShowingTask";
            this.rbtnTasksList_BeforeShowingTask.Text = "Before Showing Task";
            // 
            // rbtnTasksList_Filename
            // 
            this.rbtnTasksList_Filename.UseVisualStyleBackColor = true;
            this.rbtnTasksList_Filename.Location = new System.Drawing.Point(8, 210);
            this.rbtnTasksList_Filename.AutoSize = true;
            this.rbtnTasksList_Filename.Name = "rbtnTasksList_Filename";
            this.rbtnTasksList_Filename.Text = "Filename";
            this.rbtnTasksList_Filename.CheckedChanged += new System.EventHandler(this.rbtnTasksList_Filename_CheckedChanged);
            // 
            // rbtnTasksList_No
            // 
            this.rbtnTasksList_No.UseVisualStyleBackColor = true;
            this.rbtnTasksList_No.Location = new System.Drawing.Point(120, 18);
            this.rbtnTasksList_No.AutoSize = true;
            this.rbtnTasksList_No.Name = "rbtnTasksList_No";
            this.rbtnTasksList_No.Text = "No";
            this.rbtnTasksList_No.CheckedChanged += new System.EventHandler(this.rbtnTasksList_No_CheckedChanged);
            // 
            // rbtnTasksList_StartRegisterFileName
            // 
            this.rbtnTasksList_StartRegisterFileName.Checked = true;
            this.rbtnTasksList_StartRegisterFileName.TabStop = true;
            this.rbtnTasksList_StartRegisterFileName.UseVisualStyleBackColor = true;
            this.rbtnTasksList_StartRegisterFileName.Location = new System.Drawing.Point(8, 234);
            this.rbtnTasksList_StartRegisterFileName.AutoSize = true;
            this.rbtnTasksList_StartRegisterFileName.Name = "rbtnTasksList_StartRegisterFileName";
            this.rbtnTasksList_StartRegisterFileName.Text = "Start Register File Name";
            this.rbtnTasksList_StartRegisterFileName.CheckedChanged += new System.EventHandler(this.rbtnTasksList_StartRegisterFileName_CheckedChanged);
            // 
            // rbtnTasksList_WhileShowingTask
            // 
            this.rbtnTasksList_WhileShowingTask.Location = new System.Drawing.Point(10, 218);
            this.rbtnTasksList_WhileShowingTask.AutoSize = true;
            this.rbtnTasksList_WhileShowingTask.Name = "rbtnTasksList_WhileShowingTask";
            this.rbtnTasksList_WhileShowingTask.Text = "While Showing Task";
            this.rbtnTasksList_WhileShowingTask.CheckedChanged += new System.EventHandler(this.rbtnTasksList_TaskType_CheckedChanged);
            // 
            // rbtnTasksList_Yes
            // 
            this.rbtnTasksList_Yes.UseVisualStyleBackColor = true;
            this.rbtnTasksList_Yes.Location = new System.Drawing.Point(8, 18);
            this.rbtnTasksList_Yes.AutoSize = true;
            this.rbtnTasksList_Yes.Name = "rbtnTasksList_Yes";
            this.rbtnTasksList_Yes.Text = "Yes";
            this.rbtnTasksList_Yes.CheckedChanged += new System.EventHandler(this.rbtnTasksList_Yes_CheckedChanged);
            // 
            // tbxTaskList_Delay
            // 
            this.tbxTaskList_Delay.Location = new System.Drawing.Point(8, 42);
            this.tbxTaskList_Delay.Size = new System.Drawing.Size(180, 21);
            this.tbxTaskList_Delay.Name = "tbxTaskList_Delay";
            this.tbxTaskList_Delay.TextChanged += new System.EventHandler(this.tbxTaskList_Delay_TextChanged);
            this.tbxTaskList_Delay.Validated += new System.EventHandler(this.tbxTaskList_Delay_Validated);
            this.tbxTaskList_Delay.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbxTaskList_Delay_KeyUp);
            this.tbxTaskList_Delay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTaskList_Delay_KeyPress);
            // 
            // tbxTaskList_WaitOperandNumber
            // 
            this.tbxTaskList_WaitOperandNumber.Location = new System.Drawing.Point(8, 306);
            this.tbxTaskList_WaitOperandNumber.Size = new System.Drawing.Size(180, 21);
            this.tbxTaskList_WaitOperandNumber.Name = "tbxTaskList_WaitOperandNumber";
            this.tbxTaskList_WaitOperandNumber.TextChanged += new System.EventHandler(this.tbxTaskList_WaitOperandNumber_TextChanged);
            this.tbxTaskList_WaitOperandNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbxTaskList_WaitOperandNumber_KeyUp);
            this.tbxTaskList_WaitOperandNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTaskList_WaitOperandNumber_KeyPress);
            this.tbxTaskList_WaitOperandNumber.Validating += new System.ComponentModel.CancelEventHandler(this.tbxTaskList_WaitOperandNumber_Validating);
            // 
            // tbxTasksList_Filename
            // 
            this.tbxTasksList_Filename.Location = new System.Drawing.Point(8, 258);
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
            // btndoneTag
            // 
            this.btndoneTag.Size = new System.Drawing.Size(28, 21);
            this.btndoneTag.Location = new System.Drawing.Point(226, 46);
            this.btndoneTag.Name = "btndoneTag";
            this.btndoneTag.Text = "...";
            this.btndoneTag.Click += new System.EventHandler(this.btndoneTag_Click);
            // 
            // gbxTasksList_SelectTasks
            // 
            this.gbxTasksList_SelectTasks.Controls.Add(this.btnTasksList_AddTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.btnTasksList_EditTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.cmbTasksList_SelectTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTaskList_Delay);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTaskList_Wait);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_BitOperations);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_CopyBlock);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_EnableDisableControl);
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
            this.gbxTasksList_SelectTasks.Size = new System.Drawing.Size(305, 630);
            this.gbxTasksList_SelectTasks.Name = "gbxTasksList_SelectTasks";
            // 
            // gbxTasksList_TaskType
            // 
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_AfterHidingDelete);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_AfterHidingDown);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_AfterHidingUp);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_BeforeShowingDelete);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_BeforeShowingDown);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_BeforeShowingUp);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_WhileShowingDelete);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_WhileShowingDown);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_WhileShowingUp);
            this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_AfterHidingTask);
            this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_BeforeShowingTask);
            this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_WhileShowingTask);
            this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_AfterHidingTask);
            this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_BeforeShowingTask);
            this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_WhileShowingTask);
            this.gbxTasksList_TaskType.Location = new System.Drawing.Point(331, 212);
            this.gbxTasksList_TaskType.Size = new System.Drawing.Size(261, 369);
            this.gbxTasksList_TaskType.TabIndex = 165;
            this.gbxTasksList_TaskType.TabStop = false;
            this.gbxTasksList_TaskType.Text = "Tasks";
            this.gbxTasksList_TaskType.Location = new System.Drawing.Point(331, 12);
            this.gbxTasksList_TaskType.Size = new System.Drawing.Size(261, 630);
            this.gbxTasksList_TaskType.Name = "gbxTasksList_TaskType";
            // 
            // ScreenTasksList
            // 
            this.Controls.Add(this.btnTasksList_Cancel);
            this.Controls.Add(this.btnTasksList_OK);
            this.Controls.Add(this.gbxTasksList_SelectTasks);
            this.Controls.Add(this.gbxTasksList_TaskType);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 685);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScreenTasksList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tasks-List of Screens";
            this.Load += new System.EventHandler(this.ScreenTasksList_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ScreenTasksList_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_CopyBlockBlockSize)).EndInit();
            this.cms_Tsks.ResumeLayout(false);
            this.gbxTaskList_Delay.ResumeLayout(false);
            this.gbxTaskList_Delay.PerformLayout();
            this.gbxTaskList_EnableControl.ResumeLayout(false);
            this.gbxTaskList_EnableControl.PerformLayout();
            this.gbxTaskList_Wait.ResumeLayout(false);
            this.gbxTaskList_Wait.PerformLayout();
            this.gbxTasksList_BitOperations.ResumeLayout(false);
            this.gbxTasksList_BitOperations.PerformLayout();
            this.gbxTasksList_CopyBlock.ResumeLayout(false);
            this.gbxTasksList_CopyBlock.PerformLayout();
            this.gbxTasksList_EnableDisableControl.ResumeLayout(false);
            this.gbxTasksList_EnableDisableControl.PerformLayout();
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
            this.gbxTasksList_SelectTasks.ResumeLayout(false);
            this.gbxTasksList_SelectTasks.PerformLayout();
            this.gbxTasksList_TaskType.ResumeLayout(false);
            this.gbxTasksList_TaskType.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
