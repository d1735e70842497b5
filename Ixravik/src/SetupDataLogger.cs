/*
 * Builds a modal settings form for a data logger and controls which parts of it are visible,
 * without reading or writing any settings itself. The constructor lays out every control, then
 * wraps the form in a ShrinkArea that starts collapsed, and the Group Details button toggles it.
 * On load, a fixed name picks one of two layouts, and the layout that is shown fills the group
 * combo from resource strings. The group count spinner rebuilds that combo and enables Group
 * Details, and the directory radio buttons show or hide the path box. OK and Cancel only set the
 * dialog result or close the form.
 */
namespace Ixravik
{
    using ClassList;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Settings dialog for the data logger. Only the designer layout and show/hide behaviour live
    /// here; its OK closes it with DialogResult.OK, and the main window stores what it shows.
    /// </summary>
    public class SetupDataLogger : Form
    {
        /// <summary>
        /// Looks up the group labels strGroup1 to strGroup4 for AddItemsToGroupList, and is created
        /// in the constructor after the controls exist.
        /// </summary>
        private ResourceManager _setupDLResource;
        /// <summary>
        /// Created in the constructor and flipped by the Group Details button, whose arrow text
        /// follows its Expanded value.
        /// </summary>
        private ShrinkArea _shrinkareaGroupDetails;
        private GroupBox gbxSetupDL_MemoryFull;
        private RadioButton rbtnSetupDL_FIFO;
        private RadioButton rbtnSetupDL_StopLogging;
        private GroupBox gbxSetupDL_General;
        private ComboBox cmbSetupDL_LoggedMemorySize;
        private Label lblSetupDL_LoggerMemorySize;
        /// <summary>
        /// Its range is 0 to 4, set in InitializeComponent, and its value decides how many group
        /// entries the combo holds.
        /// </summary>
        private NumericUpDown nudSetupDL_NoOfGroups;
        private Label lblSetupDL_NoOfGroups;
        private Button btnSetupDL_Cancel;
        private Button btnSetupDL_Help;
        private Button btnSetupDL_OK;
        private Button btnSetupDL_GroupDetails;
        private GroupBox groupBox1;
        private GroupBox gbxSetupDL_LoggerSettings;
        private Label lblSetupDL_LoggerStartTime;
        private Label lblSetupDL_LoggerStopTime;
        private Label lblSetupDL_LogAtEvery;
        private DateTimePicker dtpSetupDL_LoggerStopTime;
        private DateTimePicker dtpSetupDL_LogAtEvery;
        private DateTimePicker dtpSetupDL_LoggerStartTime;
        private ComboBox cmbSetupDL_LoggingMode;
        private Label lblSetupDL_LoggingMode;
        private Label lblSetupDL_LoggedTags;
        private Label lblSetupDL_DefinedTags;
        private Button btnSetupDL_Delete;
        private Button btnSetupDL_Add;
        private ListBox lbxSetupDL_LoggedTags;
        private ListBox lbxSetupDL_DefinedTags;
        private ComboBox cmbSetupDL_Groups;
        private Label lblSetupDL_Groups;
        private GroupBox gbxSetupDL_LogFileTimings;
        private NumericUpDown nudSetupDL_KeepLogFiles;
        private NumericUpDown nudSetupDL_StartAt;
        private NumericUpDown nudSetupDL_ChangeFileAfter;
        private Label lblSetupDL_KeepLogFiles;
        private Label lblSetupDL_StartAt;
        private Label lblSetupDL_ChangeFileAfter;
        private GroupBox gbxSetupDL_Directory;
        private Button btnSetupDL_Browser;
        private RadioButton rbtnSetupDL_UserSpecified;
        private RadioButton rbtnSetupDL_Default;
        private TextBox tbxSetupDL_UserSpecified;
        private Container components = null;

        public SetupDataLogger()
        {
            // This must run first, because the ShrinkArea below receives this form and the
            // handlers read controls that this call creates.
            this.InitializeComponent();
            // Resources are looked up by this type, so the group strings come from the form's own
            // resource set.
            this._setupDLResource = new ResourceManager(typeof(SetupDataLogger));
            // The ShrinkArea takes the form with two heights, 0x70 (112) and 0x1a8 (424). Starting
            // collapsed hides the group settings until Group Details is pressed.
            this._shrinkareaGroupDetails = new ShrinkArea(this, 0x70, 0x1a8);
            this._shrinkareaGroupDetails.Expanded = false;
        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose call, where disposing
        /// is true, and base.Dispose then handles the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, nests each in its group box and wires the handlers. Layout stays
        /// suspended and the spinners stay inside BeginInit until the end, so property changes are
        /// applied together there. The decimal built from the int parts {4,0,0,0} equals 4, which
        /// caps the group count, and the two hour spinners are capped at 24. The Directory and Log
        /// File Timings boxes start hidden, and Group Details starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxSetupDL_MemoryFull = new GroupBox();
            this.rbtnSetupDL_FIFO = new RadioButton();
            this.rbtnSetupDL_StopLogging = new RadioButton();
            this.gbxSetupDL_General = new GroupBox();
            this.cmbSetupDL_LoggedMemorySize = new ComboBox();
            this.lblSetupDL_LoggerMemorySize = new Label();
            this.nudSetupDL_NoOfGroups = new NumericUpDown();
            this.lblSetupDL_NoOfGroups = new Label();
            this.btnSetupDL_Cancel = new Button();
            this.btnSetupDL_Help = new Button();
            this.btnSetupDL_OK = new Button();
            this.btnSetupDL_GroupDetails = new Button();
            this.cmbSetupDL_Groups = new ComboBox();
            this.groupBox1 = new GroupBox();
            this.lblSetupDL_LoggedTags = new Label();
            this.lblSetupDL_DefinedTags = new Label();
            this.btnSetupDL_Delete = new Button();
            this.btnSetupDL_Add = new Button();
            this.lbxSetupDL_LoggedTags = new ListBox();
            this.lbxSetupDL_DefinedTags = new ListBox();
            this.gbxSetupDL_LoggerSettings = new GroupBox();
            this.lblSetupDL_LoggerStartTime = new Label();
            this.lblSetupDL_LoggerStopTime = new Label();
            this.lblSetupDL_LogAtEvery = new Label();
            this.dtpSetupDL_LoggerStopTime = new DateTimePicker();
            this.dtpSetupDL_LogAtEvery = new DateTimePicker();
            this.dtpSetupDL_LoggerStartTime = new DateTimePicker();
            this.cmbSetupDL_LoggingMode = new ComboBox();
            this.lblSetupDL_LoggingMode = new Label();
            this.lblSetupDL_Groups = new Label();
            this.gbxSetupDL_LogFileTimings = new GroupBox();
            this.nudSetupDL_KeepLogFiles = new NumericUpDown();
            this.nudSetupDL_StartAt = new NumericUpDown();
            this.nudSetupDL_ChangeFileAfter = new NumericUpDown();
            this.lblSetupDL_KeepLogFiles = new Label();
            this.lblSetupDL_StartAt = new Label();
            this.lblSetupDL_ChangeFileAfter = new Label();
            this.gbxSetupDL_Directory = new GroupBox();
            this.btnSetupDL_Browser = new Button();
            this.rbtnSetupDL_UserSpecified = new RadioButton();
            this.rbtnSetupDL_Default = new RadioButton();
            this.tbxSetupDL_UserSpecified = new TextBox();
            this.gbxSetupDL_MemoryFull.SuspendLayout();
            this.gbxSetupDL_General.SuspendLayout();
            this.nudSetupDL_NoOfGroups.BeginInit();
            this.groupBox1.SuspendLayout();
            this.gbxSetupDL_LoggerSettings.SuspendLayout();
            this.gbxSetupDL_LogFileTimings.SuspendLayout();
            this.nudSetupDL_KeepLogFiles.BeginInit();
            this.nudSetupDL_StartAt.BeginInit();
            this.nudSetupDL_ChangeFileAfter.BeginInit();
            this.gbxSetupDL_Directory.SuspendLayout();
            base.SuspendLayout();
            this.gbxSetupDL_MemoryFull.Controls.Add(this.rbtnSetupDL_FIFO);
            this.gbxSetupDL_MemoryFull.Controls.Add(this.rbtnSetupDL_StopLogging);
            this.gbxSetupDL_MemoryFull.FlatStyle = FlatStyle.System;
            this.gbxSetupDL_MemoryFull.Location = new Point(0x108, 8);
            this.gbxSetupDL_MemoryFull.Name = "gbxSetupDL_MemoryFull";
            this.gbxSetupDL_MemoryFull.Size = new Size(0xe8, 0x60);
            this.gbxSetupDL_MemoryFull.TabIndex = 5;
            this.gbxSetupDL_MemoryFull.TabStop = false;
            this.gbxSetupDL_MemoryFull.Text = "After Memory is Full";
            this.rbtnSetupDL_FIFO.FlatStyle = FlatStyle.System;
            this.rbtnSetupDL_FIFO.Location = new Point(0x10, 0x40);
            this.rbtnSetupDL_FIFO.Name = "rbtnSetupDL_FIFO";
            this.rbtnSetupDL_FIFO.Size = new Size(160, 0x18);
            this.rbtnSetupDL_FIFO.TabIndex = 1;
            this.rbtnSetupDL_FIFO.Text = "FIFO ( Overwrite Old Data )";
            this.rbtnSetupDL_StopLogging.FlatStyle = FlatStyle.System;
            this.rbtnSetupDL_StopLogging.Location = new Point(0x10, 0x18);
            this.rbtnSetupDL_StopLogging.Name = "rbtnSetupDL_StopLogging";
            this.rbtnSetupDL_StopLogging.Size = new Size(0x98, 0x18);
            this.rbtnSetupDL_StopLogging.TabIndex = 0;
            this.rbtnSetupDL_StopLogging.Text = "Stop Logging";
            this.gbxSetupDL_General.Controls.Add(this.cmbSetupDL_LoggedMemorySize);
            this.gbxSetupDL_General.Controls.Add(this.lblSetupDL_LoggerMemorySize);
            this.gbxSetupDL_General.Controls.Add(this.nudSetupDL_NoOfGroups);
            this.gbxSetupDL_General.Controls.Add(this.lblSetupDL_NoOfGroups);
            this.gbxSetupDL_General.FlatStyle = FlatStyle.System;
            this.gbxSetupDL_General.Location = new Point(8, 8);
            this.gbxSetupDL_General.Name = "gbxSetupDL_General";
            this.gbxSetupDL_General.Size = new Size(0xf8, 0x60);
            this.gbxSetupDL_General.TabIndex = 6;
            this.gbxSetupDL_General.TabStop = false;
            this.gbxSetupDL_General.Text = "General";
            this.cmbSetupDL_LoggedMemorySize.Location = new Point(120, 0x40);
            this.cmbSetupDL_LoggedMemorySize.Name = "cmbSetupDL_LoggedMemorySize";
            this.cmbSetupDL_LoggedMemorySize.Size = new Size(0x68, 0x15);
            this.cmbSetupDL_LoggedMemorySize.TabIndex = 7;
            this.lblSetupDL_LoggerMemorySize.FlatStyle = FlatStyle.System;
            this.lblSetupDL_LoggerMemorySize.Location = new Point(8, 0x40);
            this.lblSetupDL_LoggerMemorySize.Name = "lblSetupDL_LoggerMemorySize";
            this.lblSetupDL_LoggerMemorySize.Size = new Size(0x68, 0x17);
            this.lblSetupDL_LoggerMemorySize.TabIndex = 6;
            this.lblSetupDL_LoggerMemorySize.Text = "Logger Memory Size:";
            this.lblSetupDL_LoggerMemorySize.TextAlign = ContentAlignment.MiddleLeft;
            this.nudSetupDL_NoOfGroups.Location = new Point(120, 0x17);
            int[] bits = new int[] { 4, 0, 0, 0 };
            this.nudSetupDL_NoOfGroups.Maximum = new decimal(bits);
            this.nudSetupDL_NoOfGroups.Name = "nudSetupDL_NoOfGroups";
            this.nudSetupDL_NoOfGroups.Size = new Size(0x38, 20);
            this.nudSetupDL_NoOfGroups.TabIndex = 5;
            this.nudSetupDL_NoOfGroups.ValueChanged += new EventHandler(this.nudSetupDL_NoOfGroups_ValueChanged);
            this.lblSetupDL_NoOfGroups.FlatStyle = FlatStyle.System;
            this.lblSetupDL_NoOfGroups.Location = new Point(8, 0x18);
            this.lblSetupDL_NoOfGroups.Name = "lblSetupDL_NoOfGroups";
            this.lblSetupDL_NoOfGroups.Size = new Size(0x68, 0x17);
            this.lblSetupDL_NoOfGroups.TabIndex = 4;
            this.lblSetupDL_NoOfGroups.Text = "Number of Groups:";
            this.lblSetupDL_NoOfGroups.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSetupDL_Cancel.DialogResult = DialogResult.Cancel;
            this.btnSetupDL_Cancel.FlatStyle = FlatStyle.System;
            this.btnSetupDL_Cancel.Location = new Point(0x158, 0x1a8);
            this.btnSetupDL_Cancel.Name = "btnSetupDL_Cancel";
            this.btnSetupDL_Cancel.Size = new Size(0x4b, 0x17);
            this.btnSetupDL_Cancel.TabIndex = 7;
            this.btnSetupDL_Cancel.Text = "Cancel";
            this.btnSetupDL_Cancel.Click += new EventHandler(this.btnSetupDL_Cancel_Click);
            this.btnSetupDL_Help.FlatStyle = FlatStyle.System;
            this.btnSetupDL_Help.Location = new Point(0x1a8, 0x1a8);
            this.btnSetupDL_Help.Name = "btnSetupDL_Help";
            this.btnSetupDL_Help.Size = new Size(0x4b, 0x17);
            this.btnSetupDL_Help.TabIndex = 8;
            this.btnSetupDL_Help.Text = "Help";
            this.btnSetupDL_OK.FlatStyle = FlatStyle.System;
            this.btnSetupDL_OK.Location = new Point(0x108, 0x1a8);
            this.btnSetupDL_OK.Name = "btnSetupDL_OK";
            this.btnSetupDL_OK.Size = new Size(0x4b, 0x17);
            this.btnSetupDL_OK.TabIndex = 9;
            this.btnSetupDL_OK.Text = "OK";
            this.btnSetupDL_OK.Click += new EventHandler(this.btnSetupDL_OK_Click);
            this.btnSetupDL_GroupDetails.Enabled = false;
            this.btnSetupDL_GroupDetails.FlatStyle = FlatStyle.System;
            this.btnSetupDL_GroupDetails.Location = new Point(160, 0x1a8);
            this.btnSetupDL_GroupDetails.Name = "btnSetupDL_GroupDetails";
            this.btnSetupDL_GroupDetails.Size = new Size(0x60, 0x17);
            this.btnSetupDL_GroupDetails.TabIndex = 10;
            this.btnSetupDL_GroupDetails.Text = "Group Details >>";
            this.btnSetupDL_GroupDetails.Click += new EventHandler(this.btnSetupDL_GroupDetails_Click);

            this.cmbSetupDL_Groups.Location = new Point(8, 0x80);
            this.cmbSetupDL_Groups.Name = "cmbSetupDL_Groups";
            this.cmbSetupDL_Groups.Size = new Size(0x90, 0x15);
            this.cmbSetupDL_Groups.TabIndex = 0x13;
            this.groupBox1.Controls.Add(this.lblSetupDL_LoggedTags);
            this.groupBox1.Controls.Add(this.lblSetupDL_DefinedTags);
            this.groupBox1.Controls.Add(this.btnSetupDL_Delete);
            this.groupBox1.Controls.Add(this.btnSetupDL_Add);
            this.groupBox1.Controls.Add(this.lbxSetupDL_LoggedTags);
            this.groupBox1.Controls.Add(this.lbxSetupDL_DefinedTags);
            this.groupBox1.Controls.Add(this.gbxSetupDL_LoggerSettings);
            this.groupBox1.FlatStyle = FlatStyle.System;
            this.groupBox1.Location = new Point(8, 160);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1e8, 0x100);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Group Settings";
            this.lblSetupDL_LoggedTags.FlatStyle = FlatStyle.System;
            this.lblSetupDL_LoggedTags.Location = new Point(0x120, 0x88);
            this.lblSetupDL_LoggedTags.Name = "lblSetupDL_LoggedTags";
            this.lblSetupDL_LoggedTags.Size = new Size(100, 0x10);
            this.lblSetupDL_LoggedTags.TabIndex = 0x20;
            this.lblSetupDL_LoggedTags.Text = "Tags to be Logged:";
            this.lblSetupDL_LoggedTags.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSetupDL_DefinedTags.FlatStyle = FlatStyle.System;
            this.lblSetupDL_DefinedTags.Location = new Point(0x10, 0x88);
            this.lblSetupDL_DefinedTags.Name = "lblSetupDL_DefinedTags";
            this.lblSetupDL_DefinedTags.Size = new Size(100, 0x10);
            this.lblSetupDL_DefinedTags.TabIndex = 0x1f;
            this.lblSetupDL_DefinedTags.Text = "Defined Tags:";
            this.lblSetupDL_DefinedTags.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSetupDL_Delete.FlatStyle = FlatStyle.System;
            this.btnSetupDL_Delete.Location = new Point(0xd4, 0xd0);
            this.btnSetupDL_Delete.Name = "btnSetupDL_Delete";
            this.btnSetupDL_Delete.Size = new Size(0x40, 0x17);
            this.btnSetupDL_Delete.TabIndex = 30;
            this.btnSetupDL_Delete.Text = "Delete";
            this.btnSetupDL_Add.FlatStyle = FlatStyle.System;
            this.btnSetupDL_Add.Location = new Point(0xd4, 0xb0);
            this.btnSetupDL_Add.Name = "btnSetupDL_Add";
            this.btnSetupDL_Add.Size = new Size(0x40, 0x17);
            this.btnSetupDL_Add.TabIndex = 0x1d;
            this.btnSetupDL_Add.Text = "Add";
            this.lbxSetupDL_LoggedTags.Location = new Point(0x120, 0x98);
            this.lbxSetupDL_LoggedTags.Name = "lbxSetupDL_LoggedTags";
            this.lbxSetupDL_LoggedTags.Size = new Size(0xb8, 0x5f);
            this.lbxSetupDL_LoggedTags.TabIndex = 0x1c;
            this.lbxSetupDL_DefinedTags.Location = new Point(0x10, 0x98);
            this.lbxSetupDL_DefinedTags.Name = "lbxSetupDL_DefinedTags";
            this.lbxSetupDL_DefinedTags.Size = new Size(0xb8, 0x5f);
            this.lbxSetupDL_DefinedTags.TabIndex = 0x1b;
            this.gbxSetupDL_LoggerSettings.Controls.Add(this.lblSetupDL_LoggerStartTime);
            this.gbxSetupDL_LoggerSettings.Controls.Add(this.lblSetupDL_LoggerStopTime);
            this.gbxSetupDL_LoggerSettings.Controls.Add(this.lblSetupDL_LogAtEvery);
            this.gbxSetupDL_LoggerSettings.Controls.Add(this.dtpSetupDL_LoggerStopTime);
            this.gbxSetupDL_LoggerSettings.Controls.Add(this.dtpSetupDL_LogAtEvery);
            this.gbxSetupDL_LoggerSettings.Controls.Add(this.dtpSetupDL_LoggerStartTime);
            this.gbxSetupDL_LoggerSettings.Controls.Add(this.cmbSetupDL_LoggingMode);
            this.gbxSetupDL_LoggerSettings.Controls.Add(this.lblSetupDL_LoggingMode);
            this.gbxSetupDL_LoggerSettings.FlatStyle = FlatStyle.System;
            this.gbxSetupDL_LoggerSettings.Location = new Point(0x10, 0x18);
            this.gbxSetupDL_LoggerSettings.Name = "gbxSetupDL_LoggerSettings";
            this.gbxSetupDL_LoggerSettings.Size = new Size(0x1c8, 0x60);
            this.gbxSetupDL_LoggerSettings.TabIndex = 0x1a;
            this.gbxSetupDL_LoggerSettings.TabStop = false;
            this.gbxSetupDL_LoggerSettings.Text = "Logger Settings";
            this.lblSetupDL_LoggerStartTime.FlatStyle = FlatStyle.System;
            this.lblSetupDL_LoggerStartTime.Location = new Point(8, 0x40);
            this.lblSetupDL_LoggerStartTime.Name = "lblSetupDL_LoggerStartTime";
            this.lblSetupDL_LoggerStartTime.Size = new Size(0x58, 0x18);
            this.lblSetupDL_LoggerStartTime.TabIndex = 7;
            this.lblSetupDL_LoggerStartTime.Text = "Logger Start Time:";
            this.lblSetupDL_LoggerStartTime.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSetupDL_LoggerStopTime.FlatStyle = FlatStyle.System;
            this.lblSetupDL_LoggerStopTime.Location = new Point(240, 0x40);
            this.lblSetupDL_LoggerStopTime.Name = "lblSetupDL_LoggerStopTime";
            this.lblSetupDL_LoggerStopTime.Size = new Size(0x58, 0x18);
            this.lblSetupDL_LoggerStopTime.TabIndex = 6;
            this.lblSetupDL_LoggerStopTime.Text = "Logger Stop Time:";
            this.lblSetupDL_LoggerStopTime.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSetupDL_LogAtEvery.FlatStyle = FlatStyle.System;
            this.lblSetupDL_LogAtEvery.Location = new Point(240, 0x18);
            this.lblSetupDL_LogAtEvery.Name = "lblSetupDL_LogAtEvery";
            this.lblSetupDL_LogAtEvery.Size = new Size(0x48, 0x18);
            this.lblSetupDL_LogAtEvery.TabIndex = 5;
            this.lblSetupDL_LogAtEvery.Text = "Log at Every:";
            this.lblSetupDL_LogAtEvery.TextAlign = ContentAlignment.MiddleLeft;
            this.dtpSetupDL_LoggerStopTime.CustomFormat = "";
            this.dtpSetupDL_LoggerStopTime.Format = DateTimePickerFormat.Time;
            this.dtpSetupDL_LoggerStopTime.Location = new Point(0x150, 0x40);
            this.dtpSetupDL_LoggerStopTime.Name = "dtpSetupDL_LoggerStopTime";
            this.dtpSetupDL_LoggerStopTime.ShowUpDown = true;
            this.dtpSetupDL_LoggerStopTime.Size = new Size(0x70, 20);
            this.dtpSetupDL_LoggerStopTime.TabIndex = 4;
            this.dtpSetupDL_LoggerStopTime.Value = new DateTime(0x7d5, 11, 0x0f, 8, 0, 0, 0);
            this.dtpSetupDL_LogAtEvery.CustomFormat = "";
            this.dtpSetupDL_LogAtEvery.Format = DateTimePickerFormat.Time;
            this.dtpSetupDL_LogAtEvery.Location = new Point(0x150, 0x18);
            this.dtpSetupDL_LogAtEvery.Name = "dtpSetupDL_LogAtEvery";
            this.dtpSetupDL_LogAtEvery.ShowUpDown = true;
            this.dtpSetupDL_LogAtEvery.Size = new Size(0x70, 20);
            this.dtpSetupDL_LogAtEvery.TabIndex = 3;
            this.dtpSetupDL_LogAtEvery.Value = new DateTime(0x7d5, 11, 0x0f, 8, 0, 0, 0);
            this.dtpSetupDL_LoggerStartTime.CustomFormat = "";
            this.dtpSetupDL_LoggerStartTime.Format = DateTimePickerFormat.Time;
            this.dtpSetupDL_LoggerStartTime.Location = new Point(0x68, 0x40);
            this.dtpSetupDL_LoggerStartTime.Name = "dtpSetupDL_LoggerStartTime";
            this.dtpSetupDL_LoggerStartTime.ShowUpDown = true;
            this.dtpSetupDL_LoggerStartTime.Size = new Size(0x70, 20);
            this.dtpSetupDL_LoggerStartTime.TabIndex = 2;
            this.dtpSetupDL_LoggerStartTime.Value = new DateTime(0x7d5, 11, 0x0f, 8, 0, 0, 0);
            this.cmbSetupDL_LoggingMode.Location = new Point(0x68, 0x18);
            this.cmbSetupDL_LoggingMode.Name = "cmbSetupDL_LoggingMode";
            this.cmbSetupDL_LoggingMode.Size = new Size(0x70, 0x15);
            this.cmbSetupDL_LoggingMode.TabIndex = 1;
            this.lblSetupDL_LoggingMode.Location = new Point(8, 0x18);
            this.lblSetupDL_LoggingMode.Name = "lblSetupDL_LoggingMode";
            this.lblSetupDL_LoggingMode.Size = new Size(100, 0x18);
            this.lblSetupDL_LoggingMode.TabIndex = 0;
            this.lblSetupDL_LoggingMode.Text = "Logging Mode:";
            this.lblSetupDL_LoggingMode.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSetupDL_Groups.FlatStyle = FlatStyle.System;
            this.lblSetupDL_Groups.Location = new Point(8, 0x70);
            this.lblSetupDL_Groups.Name = "lblSetupDL_Groups";
            this.lblSetupDL_Groups.Size = new Size(0x38, 0x10);
            this.lblSetupDL_Groups.TabIndex = 0x15;
            this.lblSetupDL_Groups.Text = "Groups:";
            this.lblSetupDL_Groups.TextAlign = ContentAlignment.MiddleLeft;
            this.gbxSetupDL_LogFileTimings.Controls.Add(this.nudSetupDL_KeepLogFiles);
            this.gbxSetupDL_LogFileTimings.Controls.Add(this.nudSetupDL_StartAt);
            this.gbxSetupDL_LogFileTimings.Controls.Add(this.nudSetupDL_ChangeFileAfter);
            this.gbxSetupDL_LogFileTimings.Controls.Add(this.lblSetupDL_KeepLogFiles);
            this.gbxSetupDL_LogFileTimings.Controls.Add(this.lblSetupDL_StartAt);
            this.gbxSetupDL_LogFileTimings.Controls.Add(this.lblSetupDL_ChangeFileAfter);
            this.gbxSetupDL_LogFileTimings.FlatStyle = FlatStyle.System;
            this.gbxSetupDL_LogFileTimings.Location = new Point(0x120, 8);
            this.gbxSetupDL_LogFileTimings.Name = "gbxSetupDL_LogFileTimings";
            this.gbxSetupDL_LogFileTimings.Size = new Size(0xd0, 0x60);
            this.gbxSetupDL_LogFileTimings.TabIndex = 0x18;
            this.gbxSetupDL_LogFileTimings.TabStop = false;
            this.gbxSetupDL_LogFileTimings.Text = "Log File Timings";
            this.gbxSetupDL_LogFileTimings.Visible = false;
            this.nudSetupDL_KeepLogFiles.Location = new Point(0x98, 0x48);
            this.nudSetupDL_KeepLogFiles.Name = "nudSetupDL_KeepLogFiles";
            this.nudSetupDL_KeepLogFiles.Size = new Size(0x30, 20);
            this.nudSetupDL_KeepLogFiles.TabIndex = 5;
            this.nudSetupDL_StartAt.Location = new Point(0x98, 0x30);
            int[] numArray2 = new int[] { 0x18, 0, 0, 0 };
            this.nudSetupDL_StartAt.Maximum = new decimal(numArray2);
            this.nudSetupDL_StartAt.Name = "nudSetupDL_StartAt";
            this.nudSetupDL_StartAt.Size = new Size(0x30, 20);
            this.nudSetupDL_StartAt.TabIndex = 4;
            this.nudSetupDL_ChangeFileAfter.Location = new Point(0x98, 0x18);
            int[] numArray3 = new int[] { 0x18, 0, 0, 0 };
            this.nudSetupDL_ChangeFileAfter.Maximum = new decimal(numArray3);
            this.nudSetupDL_ChangeFileAfter.Name = "nudSetupDL_ChangeFileAfter";
            this.nudSetupDL_ChangeFileAfter.Size = new Size(0x30, 20);
            this.nudSetupDL_ChangeFileAfter.TabIndex = 3;
            this.lblSetupDL_KeepLogFiles.FlatStyle = FlatStyle.System;
            this.lblSetupDL_KeepLogFiles.Location = new Point(0x10, 0x48);
            this.lblSetupDL_KeepLogFiles.Name = "lblSetupDL_KeepLogFiles";
            this.lblSetupDL_KeepLogFiles.Size = new Size(0x80, 0x10);
            this.lblSetupDL_KeepLogFiles.TabIndex = 2;
            this.lblSetupDL_KeepLogFiles.Text = "Keep Log Files for ( Days ):";
            this.lblSetupDL_KeepLogFiles.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSetupDL_StartAt.FlatStyle = FlatStyle.System;
            this.lblSetupDL_StartAt.Location = new Point(0x10, 0x30);
            this.lblSetupDL_StartAt.Name = "lblSetupDL_StartAt";
            this.lblSetupDL_StartAt.Size = new Size(0x60, 0x10);
            this.lblSetupDL_StartAt.TabIndex = 1;
            this.lblSetupDL_StartAt.Text = "Start at ( hr ):";
            this.lblSetupDL_StartAt.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSetupDL_ChangeFileAfter.FlatStyle = FlatStyle.System;
            this.lblSetupDL_ChangeFileAfter.Location = new Point(0x10, 0x18);
            this.lblSetupDL_ChangeFileAfter.Name = "lblSetupDL_ChangeFileAfter";
            this.lblSetupDL_ChangeFileAfter.Size = new Size(120, 0x10);
            this.lblSetupDL_ChangeFileAfter.TabIndex = 0;
            this.lblSetupDL_ChangeFileAfter.Text = "Change Files After ( hr ):";
            this.lblSetupDL_ChangeFileAfter.TextAlign = ContentAlignment.MiddleLeft;
            this.gbxSetupDL_Directory.Controls.Add(this.btnSetupDL_Browser);
            this.gbxSetupDL_Directory.Controls.Add(this.rbtnSetupDL_UserSpecified);
            this.gbxSetupDL_Directory.Controls.Add(this.rbtnSetupDL_Default);
            this.gbxSetupDL_Directory.Controls.Add(this.tbxSetupDL_UserSpecified);
            this.gbxSetupDL_Directory.FlatStyle = FlatStyle.System;
            this.gbxSetupDL_Directory.Location = new Point(8, 8);
            this.gbxSetupDL_Directory.Name = "gbxSetupDL_Directory";
            this.gbxSetupDL_Directory.Size = new Size(0x110, 0x60);
            this.gbxSetupDL_Directory.TabIndex = 0x19;
            this.gbxSetupDL_Directory.TabStop = false;
            this.gbxSetupDL_Directory.Text = "Directory";
            this.gbxSetupDL_Directory.Visible = false;
            this.btnSetupDL_Browser.FlatStyle = FlatStyle.System;
            this.btnSetupDL_Browser.Location = new Point(0xee, 0x40);
            this.btnSetupDL_Browser.Name = "btnSetupDL_Browser";
            this.btnSetupDL_Browser.Size = new Size(0x1a, 0x15);
            this.btnSetupDL_Browser.TabIndex = 3;
            this.btnSetupDL_Browser.Text = "...";
            this.btnSetupDL_Browser.Visible = false;
            this.rbtnSetupDL_UserSpecified.FlatStyle = FlatStyle.System;
            this.rbtnSetupDL_UserSpecified.Location = new Point(8, 0x40);
            this.rbtnSetupDL_UserSpecified.Name = "rbtnSetupDL_UserSpecified";
            this.rbtnSetupDL_UserSpecified.Size = new Size(0x58, 0x10);
            this.rbtnSetupDL_UserSpecified.TabIndex = 1;
            this.rbtnSetupDL_UserSpecified.Text = "User Defined";
            this.rbtnSetupDL_UserSpecified.Click += new EventHandler(this.rbtnSetupDL_UserSpecified_Click);
            this.rbtnSetupDL_Default.Checked = true;
            this.rbtnSetupDL_Default.FlatStyle = FlatStyle.System;
            this.rbtnSetupDL_Default.Location = new Point(8, 0x20);
            this.rbtnSetupDL_Default.Name = "rbtnSetupDL_Default";
            this.rbtnSetupDL_Default.Size = new Size(0x68, 0x10);
            this.rbtnSetupDL_Default.TabIndex = 0;
            this.rbtnSetupDL_Default.TabStop = true;
            this.rbtnSetupDL_Default.Text = "Default";
            this.rbtnSetupDL_Default.Click += new EventHandler(this.rbtnSetupDL_Default_Click);
            this.tbxSetupDL_UserSpecified.Location = new Point(0x60, 0x40);
            this.tbxSetupDL_UserSpecified.Name = "tbxSetupDL_UserSpecified";
            this.tbxSetupDL_UserSpecified.Size = new Size(0x88, 20);
            this.tbxSetupDL_UserSpecified.TabIndex = 2;
            this.tbxSetupDL_UserSpecified.Visible = false;
            base.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(0x1f8, 0x1c6);
            base.Controls.Add(this.gbxSetupDL_Directory);
            base.Controls.Add(this.gbxSetupDL_LogFileTimings);
            base.Controls.Add(this.lblSetupDL_Groups);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.cmbSetupDL_Groups);
            base.Controls.Add(this.btnSetupDL_GroupDetails);
            base.Controls.Add(this.btnSetupDL_OK);
            base.Controls.Add(this.btnSetupDL_Help);
            base.Controls.Add(this.btnSetupDL_Cancel);
            base.Controls.Add(this.gbxSetupDL_General);
            base.Controls.Add(this.gbxSetupDL_MemoryFull);
            base.HelpButton = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "SetupDataLogger";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Setup Data Logger";
            base.Load += new EventHandler(this.SetupDataLogger_Load);
            this.gbxSetupDL_MemoryFull.ResumeLayout(false);
            this.gbxSetupDL_General.ResumeLayout(false);
            this.nudSetupDL_NoOfGroups.EndInit();
            this.groupBox1.ResumeLayout(false);
            this.gbxSetupDL_LoggerSettings.ResumeLayout(false);
            this.gbxSetupDL_LogFileTimings.ResumeLayout(false);
            this.nudSetupDL_KeepLogFiles.EndInit();
            this.nudSetupDL_StartAt.EndInit();
            this.nudSetupDL_ChangeFileAfter.EndInit();
            this.gbxSetupDL_Directory.ResumeLayout(false);
            this.gbxSetupDL_Directory.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs once when the form first loads, after the constructor, and chooses between the two
        /// layouts.
        /// </summary>
        private void SetupDataLogger_Load(object sender, EventArgs e)
        {
            // The name is fixed to "Prizm", so the Astra branch below never runs as written and
            // the directory and file-timing boxes stay hidden.
            string name = "Prizm";
            if (name == "Astra")
            {
                this.btnSetupDL_GroupDetails.Visible = false;
                this.gbxSetupDL_Directory.Visible = true;
                this.gbxSetupDL_LogFileTimings.Visible = true;
                this.gbxSetupDL_General.Visible = false;
                this.gbxSetupDL_MemoryFull.Visible = false;
            }
            else
            {
                // This branch shows General, After Memory is Full and Group Details, and hides the
                // two boxes that only the other branch uses.
                this.btnSetupDL_GroupDetails.Visible = true;
                this.gbxSetupDL_Directory.Visible = false;
                this.gbxSetupDL_LogFileTimings.Visible = false;
                this.gbxSetupDL_General.Visible = true;
                this.gbxSetupDL_MemoryFull.Visible = true;
                // The group list is filled once here; later it is rebuilt from the ValueChanged
                // handler whenever the group count is above zero.
                this.AddItemsToGroupList();
            }
        }

        /// <summary>
        /// Appends one resource string per group up to the spinner value. The spinner maximum is 4,
        /// so at most four entries are added, e.g. a value of 3 adds Group1 to Group3.
        /// </summary>
        private void AddItemsToGroupList()
        {
            // This only appends and never clears, so a caller must clear the combo first or the
            // entries are duplicated.
            if (this.nudSetupDL_NoOfGroups.Value >= 1)
            {
                // The spinner is not given a value in InitializeComponent, so it starts at its
                // default of 0, and on first load no entries are added.
                this.cmbSetupDL_Groups.Items.Add(this._setupDLResource.GetString("strGroup1"));
            }
            if (this.nudSetupDL_NoOfGroups.Value >= 2)
            {
                this.cmbSetupDL_Groups.Items.Add(this._setupDLResource.GetString("strGroup2"));
            }
            if (this.nudSetupDL_NoOfGroups.Value >= 3)
            {
                this.cmbSetupDL_Groups.Items.Add(this._setupDLResource.GetString("strGroup3"));
            }
            // Equality is enough here because 4 is the spinner maximum, and with 4 every test
            // above also passes, which gives four entries.
            if (this.nudSetupDL_NoOfGroups.Value == 4)
            {
                // If a key is absent, GetString returns null, and adding null to Items throws
                // ArgumentNullException.
                this.cmbSetupDL_Groups.Items.Add(this._setupDLResource.GetString("strGroup4"));
            }
        }

        /// <summary>
        /// The OK button has no DialogResult set in InitializeComponent, so this assignment is what
        /// ends a ShowDialog call with OK.
        /// </summary>
        private void btnSetupDL_OK_Click(object sender, EventArgs e)
        {
            // OK closes the dialog as OK, so the menu that opened it stores what it shows (Cancel stores nothing).
            base.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// This can only be reached after ValueChanged has enabled the button, since the button
        /// starts disabled.
        /// </summary>
        private void btnSetupDL_GroupDetails_Click(object sender, EventArgs e)
        {
            // Toggle first and then read Expanded, so the arrow text always matches the new state.
            this._shrinkareaGroupDetails.Toggle();
            if (this._shrinkareaGroupDetails.Expanded)
            {
                // Example: on the collapsed form, the first click expands it and the text becomes
                // the back arrow, and a second click restores the original text.
                this.btnSetupDL_GroupDetails.Text = "<< Group Details";
            }
            else
            {
                this.btnSetupDL_GroupDetails.Text = "Group Details >>";
            }
        }

        /// <summary>
        /// Example: going from 3 to 2 clears three entries and adds Group1 and Group2 again, while
        /// going from 1 to 0 leaves Group1 in the combo and disables Group Details.
        /// </summary>
        private void nudSetupDL_NoOfGroups_ValueChanged(object sender, EventArgs e)
        {
            // Dropping to zero leaves the old group entries in the combo; only the Group Details
            // button is disabled.
            if (this.nudSetupDL_NoOfGroups.Value > 0)
            {
                // Clearing before refilling keeps the list length equal to the spinner value when
                // it goes up or down.
                this.cmbSetupDL_Groups.Items.Clear();
                this.AddItemsToGroupList();
                this.btnSetupDL_GroupDetails.Enabled = true;
            }
            else
            {
                this.btnSetupDL_GroupDetails.Enabled = false;
            }
        }

        /// <summary>
        /// Both directory radio buttons sit in the same group box, so checking one unchecks the
        /// other and the two handlers agree on visibility.
        /// </summary>
        private void rbtnSetupDL_Default_Click(object sender, EventArgs e)
        {
            // A radio button Click also fires when the button is already checked, so the check
            // decides visibility instead of assuming a change.
            if (this.rbtnSetupDL_Default.Checked)
            {
                // These controls live inside the Directory box, so they appear only in the layout
                // that shows that box.
                this.tbxSetupDL_UserSpecified.Visible = false;
                this.btnSetupDL_Browser.Visible = false;
            }
            else
            {
                this.tbxSetupDL_UserSpecified.Visible = true;
                this.btnSetupDL_Browser.Visible = true;
            }
        }

        private void rbtnSetupDL_UserSpecified_Click(object sender, EventArgs e)
        {
            // Mirrors the Default handler; the path box and browse button are shown only while
            // User Defined is checked.
            if (this.rbtnSetupDL_UserSpecified.Checked)
            {
                this.tbxSetupDL_UserSpecified.Visible = true;
                this.btnSetupDL_Browser.Visible = true;
            }
            else
            {
                this.tbxSetupDL_UserSpecified.Visible = false;
                this.btnSetupDL_Browser.Visible = false;
            }
        }

        /// <summary>
        /// Calling Close on a modal dialog ends ShowDialog, and the result stays Cancel because of
        /// the button's DialogResult.
        /// </summary>
        private void btnSetupDL_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel also carries DialogResult.Cancel, so a modal dialog closes even without this
            // call.
            base.Close();
        }
    }
}
