namespace Ixravik
{
    partial class ImportTagData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btImportTags_Browse = new System.Windows.Forms.Button();
            this.tbImportTags_FileName = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbImportTags_TagType = new System.Windows.Forms.Label();
            this.lbImportTags_TagPort = new System.Windows.Forms.Label();
            this.lbImportTags_Prefix = new System.Windows.Forms.Label();
            this.lbImportTags_TagNodeName = new System.Windows.Forms.Label();
            this.lbImportTags_Byte = new System.Windows.Forms.Label();
            this.lbImportTags_TagAdd = new System.Windows.Forms.Label();
            this.lbImportTags_TagName = new System.Windows.Forms.Label();
            this.cbImportTags_NodeName = new System.Windows.Forms.ComboBox();
            this.cbImportTags_Byte = new System.Windows.Forms.ComboBox();
            this.cbImportTags_TagName = new System.Windows.Forms.ComboBox();
            this.cbImportTags_TagAddress = new System.Windows.Forms.ComboBox();
            this.cbImportTags_TagType = new System.Windows.Forms.ComboBox();
            this.cbImportTags_Prefix = new System.Windows.Forms.ComboBox();
            this.cbImportTags_Port = new System.Windows.Forms.ComboBox();
            this.cbImportTags_NodeNodeName = new System.Windows.Forms.ComboBox();
            this.btImportTagData_Import = new System.Windows.Forms.Button();
            this.btImportTags_Cancel = new System.Windows.Forms.Button();
            this.chkBoxImportTags_ViewErrorLog = new System.Windows.Forms.CheckBox();
            this.chkboxImportTags_AutoGenerate = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chkShowImportTag = new System.Windows.Forms.CheckBox();
            this.chkBoxImportTags_ReplaceTags = new System.Windows.Forms.CheckBox();
            this.button4 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lbImportTags_Protocol = new System.Windows.Forms.Label();
            this.cbImportTags_NodePort = new System.Windows.Forms.ComboBox();
            this.cbImportTags_Model = new System.Windows.Forms.ComboBox();
            this.lbImportTags_NodePort = new System.Windows.Forms.Label();
            this.lbImportTags_Model = new System.Windows.Forms.Label();
            this.lbImportTags_NodeName = new System.Windows.Forms.Label();
            this.cbImportTags_Protocol = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbImportTags_Unicode = new System.Windows.Forms.RadioButton();
            this.rbImportTags_Ascii = new System.Windows.Forms.RadioButton();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btImportTags_Browse);
            this.groupBox2.Controls.Add(this.tbImportTags_FileName);
            this.groupBox2.Location = new System.Drawing.Point(10, 109);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(473, 59);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "File Name";
            // 
            // btImportTags_Browse
            // 
            this.btImportTags_Browse.Location = new System.Drawing.Point(368, 19);
            this.btImportTags_Browse.Name = "btImportTags_Browse";
            this.btImportTags_Browse.Size = new System.Drawing.Size(75, 23);
            this.btImportTags_Browse.TabIndex = 1;
            this.btImportTags_Browse.Text = "Browse...";
            this.btImportTags_Browse.UseVisualStyleBackColor = true;
            this.btImportTags_Browse.Click += new System.EventHandler(this.btImportTags_Browse_Click);
            // 
            // tbImportTags_FileName
            // 
            this.tbImportTags_FileName.Location = new System.Drawing.Point(20, 21);
            this.tbImportTags_FileName.Name = "tbImportTags_FileName";
            this.tbImportTags_FileName.Size = new System.Drawing.Size(330, 20);
            this.tbImportTags_FileName.TabIndex = 0;
            this.tbImportTags_FileName.Text = "test.csv";
            this.tbImportTags_FileName.DragDrop += new System.Windows.Forms.DragEventHandler(this.tbImportTags_FileName_DragDrop);
            this.tbImportTags_FileName.DragEnter += new System.Windows.Forms.DragEventHandler(this.tbImportTags_FileName_DragEnter);
            this.tbImportTags_FileName.DragOver += new System.Windows.Forms.DragEventHandler(this.tbImportTags_FileName_DragOver);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lbImportTags_TagType);
            this.groupBox3.Controls.Add(this.lbImportTags_TagPort);
            this.groupBox3.Controls.Add(this.lbImportTags_Prefix);
            this.groupBox3.Controls.Add(this.lbImportTags_TagNodeName);
            this.groupBox3.Controls.Add(this.lbImportTags_Byte);
            this.groupBox3.Controls.Add(this.lbImportTags_TagAdd);
            this.groupBox3.Controls.Add(this.lbImportTags_TagName);
            this.groupBox3.Controls.Add(this.cbImportTags_NodeName);
            this.groupBox3.Controls.Add(this.cbImportTags_Byte);
            this.groupBox3.Controls.Add(this.cbImportTags_TagName);
            this.groupBox3.Controls.Add(this.cbImportTags_TagAddress);
            this.groupBox3.Controls.Add(this.cbImportTags_TagType);
            this.groupBox3.Controls.Add(this.cbImportTags_Prefix);
            this.groupBox3.Controls.Add(this.cbImportTags_Port);
            this.groupBox3.Location = new System.Drawing.Point(10, 175);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(473, 106);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tag Columns";
            // 
            // lbImportTags_TagType
            // 
            this.lbImportTags_TagType.AutoSize = true;
            this.lbImportTags_TagType.Location = new System.Drawing.Point(131, 58);
            this.lbImportTags_TagType.Name = "lbImportTags_TagType";
            this.lbImportTags_TagType.Size = new System.Drawing.Size(101, 13);
            this.lbImportTags_TagType.TabIndex = 8;
            this.lbImportTags_TagType.Text = "Register / Coil Type";
            // 
            // lbImportTags_TagPort
            // 
            this.lbImportTags_TagPort.AutoSize = true;
            this.lbImportTags_TagPort.Location = new System.Drawing.Point(18, 58);
            this.lbImportTags_TagPort.Name = "lbImportTags_TagPort";
            this.lbImportTags_TagPort.Size = new System.Drawing.Size(26, 13);
            this.lbImportTags_TagPort.TabIndex = 6;
            this.lbImportTags_TagPort.Text = "Port";
            // 
            // lbImportTags_Prefix
            // 
            this.lbImportTags_Prefix.AutoSize = true;
            this.lbImportTags_Prefix.Location = new System.Drawing.Point(236, 16);
            this.lbImportTags_Prefix.Name = "lbImportTags_Prefix";
            this.lbImportTags_Prefix.Size = new System.Drawing.Size(33, 13);
            this.lbImportTags_Prefix.TabIndex = 4;
            this.lbImportTags_Prefix.Text = "Prefix";
            // 
            // lbImportTags_TagNodeName
            // 
            this.lbImportTags_TagNodeName.AutoSize = true;
            this.lbImportTags_TagNodeName.Location = new System.Drawing.Point(129, 16);
            this.lbImportTags_TagNodeName.Name = "lbImportTags_TagNodeName";
            this.lbImportTags_TagNodeName.Size = new System.Drawing.Size(64, 13);
            this.lbImportTags_TagNodeName.TabIndex = 2;
            this.lbImportTags_TagNodeName.Text = "Node Name";
            // 
            // lbImportTags_Byte
            // 
            this.lbImportTags_Byte.AutoSize = true;
            this.lbImportTags_Byte.Location = new System.Drawing.Point(346, 58);
            this.lbImportTags_Byte.Name = "lbImportTags_Byte";
            this.lbImportTags_Byte.Size = new System.Drawing.Size(39, 13);
            this.lbImportTags_Byte.TabIndex = 12;
            this.lbImportTags_Byte.Text = "Byte(s)";
            // 
            // lbImportTags_TagAdd
            // 
            this.lbImportTags_TagAdd.AutoSize = true;
            this.lbImportTags_TagAdd.Location = new System.Drawing.Point(236, 58);
            this.lbImportTags_TagAdd.Name = "lbImportTags_TagAdd";
            this.lbImportTags_TagAdd.Size = new System.Drawing.Size(67, 13);
            this.lbImportTags_TagAdd.TabIndex = 10;
            this.lbImportTags_TagAdd.Text = "Tag Address";
            // 
            // lbImportTags_TagName
            // 
            this.lbImportTags_TagName.AutoSize = true;
            this.lbImportTags_TagName.Location = new System.Drawing.Point(16, 16);
            this.lbImportTags_TagName.Name = "lbImportTags_TagName";
            this.lbImportTags_TagName.Size = new System.Drawing.Size(57, 13);
            this.lbImportTags_TagName.TabIndex = 0;
            this.lbImportTags_TagName.Text = "Tag Name";
            // 
            // cbImportTags_NodeName
            // 
            this.cbImportTags_NodeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_NodeName.FormattingEnabled = true;
            this.cbImportTags_NodeName.Items.AddRange(new object[] {
            "Column1",
            "Column2",
            "Column3",
            "Column4",
            "Column5",
            "Column6",
            "Column7"});
            this.cbImportTags_NodeName.Location = new System.Drawing.Point(130, 34);
            this.cbImportTags_NodeName.Name = "cbImportTags_NodeName";
            this.cbImportTags_NodeName.Size = new System.Drawing.Size(101, 21);
            this.cbImportTags_NodeName.TabIndex = 3;
            // 
            // cbImportTags_Byte
            // 
            this.cbImportTags_Byte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_Byte.FormattingEnabled = true;
            this.cbImportTags_Byte.Items.AddRange(new object[] {
            "Column1",
            "Column2",
            "Column3",
            "Column4",
            "Column5",
            "Column6",
            "Column7"});
            this.cbImportTags_Byte.Location = new System.Drawing.Point(348, 76);
            this.cbImportTags_Byte.Name = "cbImportTags_Byte";
            this.cbImportTags_Byte.Size = new System.Drawing.Size(101, 21);
            this.cbImportTags_Byte.TabIndex = 13;
            // 
            // cbImportTags_TagName
            // 
            this.cbImportTags_TagName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_TagName.FormattingEnabled = true;
            this.cbImportTags_TagName.Items.AddRange(new object[] {
            "Column1",
            "Column2",
            "Column3",
            "Column4",
            "Column5",
            "Column6",
            "Column7"});
            this.cbImportTags_TagName.Location = new System.Drawing.Point(21, 34);
            this.cbImportTags_TagName.Name = "cbImportTags_TagName";
            this.cbImportTags_TagName.Size = new System.Drawing.Size(101, 21);
            this.cbImportTags_TagName.TabIndex = 1;
            // 
            // cbImportTags_TagAddress
            // 
            this.cbImportTags_TagAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_TagAddress.FormattingEnabled = true;
            this.cbImportTags_TagAddress.Items.AddRange(new object[] {
            "Column1",
            "Column2",
            "Column3",
            "Column4",
            "Column5",
            "Column6",
            "Column7"});
            this.cbImportTags_TagAddress.Location = new System.Drawing.Point(239, 76);
            this.cbImportTags_TagAddress.Name = "cbImportTags_TagAddress";
            this.cbImportTags_TagAddress.Size = new System.Drawing.Size(101, 21);
            this.cbImportTags_TagAddress.TabIndex = 11;
            // 
            // cbImportTags_TagType
            // 
            this.cbImportTags_TagType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_TagType.FormattingEnabled = true;
            this.cbImportTags_TagType.Items.AddRange(new object[] {
            "Column1",
            "Column2",
            "Column3",
            "Column4",
            "Column5",
            "Column6",
            "Column7"});
            this.cbImportTags_TagType.Location = new System.Drawing.Point(130, 76);
            this.cbImportTags_TagType.Name = "cbImportTags_TagType";
            this.cbImportTags_TagType.Size = new System.Drawing.Size(101, 21);
            this.cbImportTags_TagType.TabIndex = 9;
            // 
            // cbImportTags_Prefix
            // 
            this.cbImportTags_Prefix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_Prefix.FormattingEnabled = true;
            this.cbImportTags_Prefix.Items.AddRange(new object[] {
            "Column1",
            "Column2",
            "Column3",
            "Column4",
            "Column5",
            "Column6",
            "Column7"});
            this.cbImportTags_Prefix.Location = new System.Drawing.Point(240, 34);
            this.cbImportTags_Prefix.Name = "cbImportTags_Prefix";
            this.cbImportTags_Prefix.Size = new System.Drawing.Size(101, 21);
            this.cbImportTags_Prefix.TabIndex = 5;
            // 
            // cbImportTags_Port
            // 
            this.cbImportTags_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_Port.FormattingEnabled = true;
            this.cbImportTags_Port.Items.AddRange(new object[] {
            "Column1",
            "Column2",
            "Column3",
            "Column4",
            "Column5",
            "Column6",
            "Column7"});
            this.cbImportTags_Port.Location = new System.Drawing.Point(21, 76);
            this.cbImportTags_Port.Name = "cbImportTags_Port";
            this.cbImportTags_Port.Size = new System.Drawing.Size(101, 21);
            this.cbImportTags_Port.TabIndex = 7;
            // 
            // cbImportTags_NodeNodeName
            // 
            this.cbImportTags_NodeNodeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_NodeNodeName.FormattingEnabled = true;
            this.cbImportTags_NodeNodeName.Items.AddRange(new object[] {
            "Column1",
            "Column2",
            "Column3",
            "Column4"});
            this.cbImportTags_NodeNodeName.Location = new System.Drawing.Point(18, 36);
            this.cbImportTags_NodeNodeName.Name = "cbImportTags_NodeNodeName";
            this.cbImportTags_NodeNodeName.Size = new System.Drawing.Size(101, 21);
            this.cbImportTags_NodeNodeName.TabIndex = 1;
            // 
            // btImportTagData_Import
            // 
            this.btImportTagData_Import.Location = new System.Drawing.Point(242, 367);
            this.btImportTagData_Import.Name = "btImportTagData_Import";
            this.btImportTagData_Import.Size = new System.Drawing.Size(75, 23);
            this.btImportTagData_Import.TabIndex = 6;
            this.btImportTagData_Import.Text = "Import";
            this.btImportTagData_Import.UseVisualStyleBackColor = true;
            this.btImportTagData_Import.Click += new System.EventHandler(this.btImportTagData_Import_Click);
            // 
            // btImportTags_Cancel
            // 
            this.btImportTags_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btImportTags_Cancel.Location = new System.Drawing.Point(323, 367);
            this.btImportTags_Cancel.Name = "btImportTags_Cancel";
            this.btImportTags_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btImportTags_Cancel.TabIndex = 7;
            this.btImportTags_Cancel.Text = "Close";
            this.btImportTags_Cancel.UseVisualStyleBackColor = true;
            this.btImportTags_Cancel.Click += new System.EventHandler(this.btImportTags_Cancel_Click);
            // 
            // chkBoxImportTags_ViewErrorLog
            // 
            this.chkBoxImportTags_ViewErrorLog.AutoSize = true;
            this.chkBoxImportTags_ViewErrorLog.Checked = true;
            this.chkBoxImportTags_ViewErrorLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxImportTags_ViewErrorLog.Location = new System.Drawing.Point(14, 360);
            this.chkBoxImportTags_ViewErrorLog.Name = "chkBoxImportTags_ViewErrorLog";
            this.chkBoxImportTags_ViewErrorLog.Size = new System.Drawing.Size(95, 17);
            this.chkBoxImportTags_ViewErrorLog.TabIndex = 5;
            this.chkBoxImportTags_ViewErrorLog.Text = "View Error Log";
            this.chkBoxImportTags_ViewErrorLog.UseVisualStyleBackColor = true;
            // 
            // chkboxImportTags_AutoGenerate
            // 
            this.chkboxImportTags_AutoGenerate.AutoSize = true;
            this.chkboxImportTags_AutoGenerate.Checked = true;
            this.chkboxImportTags_AutoGenerate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkboxImportTags_AutoGenerate.Location = new System.Drawing.Point(20, 45);
            this.chkboxImportTags_AutoGenerate.Name = "chkboxImportTags_AutoGenerate";
            this.chkboxImportTags_AutoGenerate.Size = new System.Drawing.Size(315, 17);
            this.chkboxImportTags_AutoGenerate.TabIndex = 1;
            this.chkboxImportTags_AutoGenerate.Text = "Auto generate tag name in case of duplicate tag name found.";
            this.chkboxImportTags_AutoGenerate.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chkShowImportTag);
            this.groupBox7.Controls.Add(this.chkBoxImportTags_ReplaceTags);
            this.groupBox7.Controls.Add(this.chkboxImportTags_AutoGenerate);
            this.groupBox7.Location = new System.Drawing.Point(11, 8);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(352, 95);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Select";
            this.groupBox7.Enter += new System.EventHandler(this.groupBox7_Enter);
            // 
            // chkShowImportTag
            // 
            this.chkShowImportTag.AutoSize = true;
            this.chkShowImportTag.Location = new System.Drawing.Point(20, 71);
            this.chkShowImportTag.Name = "chkShowImportTag";
            this.chkShowImportTag.Size = new System.Drawing.Size(190, 17);
            this.chkShowImportTag.TabIndex = 2;
            this.chkShowImportTag.Text = "Select specific tags while importing";
            this.chkShowImportTag.UseVisualStyleBackColor = true;
            this.chkShowImportTag.CheckedChanged += new System.EventHandler(this.chkShowImportTag_CheckedChanged);
            // 
            // chkBoxImportTags_ReplaceTags
            // 
            this.chkBoxImportTags_ReplaceTags.AutoSize = true;
            this.chkBoxImportTags_ReplaceTags.Checked = true;
            this.chkBoxImportTags_ReplaceTags.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxImportTags_ReplaceTags.Location = new System.Drawing.Point(20, 19);
            this.chkBoxImportTags_ReplaceTags.Name = "chkBoxImportTags_ReplaceTags";
            this.chkBoxImportTags_ReplaceTags.Size = new System.Drawing.Size(235, 17);
            this.chkBoxImportTags_ReplaceTags.TabIndex = 0;
            this.chkBoxImportTags_ReplaceTags.Text = "Replace tags in case of duplicate tag found.";
            this.chkBoxImportTags_ReplaceTags.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(404, 367);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 8;
            this.button4.Text = "Help";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lbImportTags_Protocol);
            this.groupBox4.Controls.Add(this.cbImportTags_NodePort);
            this.groupBox4.Controls.Add(this.cbImportTags_Model);
            this.groupBox4.Controls.Add(this.lbImportTags_NodePort);
            this.groupBox4.Controls.Add(this.lbImportTags_Model);
            this.groupBox4.Controls.Add(this.lbImportTags_NodeName);
            this.groupBox4.Controls.Add(this.cbImportTags_NodeNodeName);
            this.groupBox4.Controls.Add(this.cbImportTags_Protocol);
            this.groupBox4.Location = new System.Drawing.Point(11, 290);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(472, 66);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Node Columns";
            // 
            // lbImportTags_Protocol
            // 
            this.lbImportTags_Protocol.AutoSize = true;
            this.lbImportTags_Protocol.Location = new System.Drawing.Point(123, 16);
            this.lbImportTags_Protocol.Name = "lbImportTags_Protocol";
            this.lbImportTags_Protocol.Size = new System.Drawing.Size(108, 13);
            this.lbImportTags_Protocol.TabIndex = 2;
            this.lbImportTags_Protocol.Text = "Protocol / PLC Name";
            // 
            // cbImportTags_NodePort
            // 
            this.cbImportTags_NodePort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_NodePort.FormattingEnabled = true;
            this.cbImportTags_NodePort.Items.AddRange(new object[] {
            "Column1",
            "Column2",
            "Column3",
            "Column4"});
            this.cbImportTags_NodePort.Location = new System.Drawing.Point(348, 36);
            this.cbImportTags_NodePort.Name = "cbImportTags_NodePort";
            this.cbImportTags_NodePort.Size = new System.Drawing.Size(101, 21);
            this.cbImportTags_NodePort.TabIndex = 7;
            // 
            // cbImportTags_Model
            // 
            this.cbImportTags_Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_Model.FormattingEnabled = true;
            this.cbImportTags_Model.Items.AddRange(new object[] {
            "Column1",
            "Column2",
            "Column3",
            "Column4"});
            this.cbImportTags_Model.Location = new System.Drawing.Point(238, 36);
            this.cbImportTags_Model.Name = "cbImportTags_Model";
            this.cbImportTags_Model.Size = new System.Drawing.Size(101, 21);
            this.cbImportTags_Model.TabIndex = 5;
            // 
            // lbImportTags_NodePort
            // 
            this.lbImportTags_NodePort.AutoSize = true;
            this.lbImportTags_NodePort.Location = new System.Drawing.Point(345, 16);
            this.lbImportTags_NodePort.Name = "lbImportTags_NodePort";
            this.lbImportTags_NodePort.Size = new System.Drawing.Size(26, 13);
            this.lbImportTags_NodePort.TabIndex = 6;
            this.lbImportTags_NodePort.Text = "Port";
            // 
            // lbImportTags_Model
            // 
            this.lbImportTags_Model.AutoSize = true;
            this.lbImportTags_Model.Location = new System.Drawing.Point(237, 16);
            this.lbImportTags_Model.Name = "lbImportTags_Model";
            this.lbImportTags_Model.Size = new System.Drawing.Size(67, 13);
            this.lbImportTags_Model.TabIndex = 4;
            this.lbImportTags_Model.Text = "Model Name";
            // 
            // lbImportTags_NodeName
            // 
            this.lbImportTags_NodeName.AutoSize = true;
            this.lbImportTags_NodeName.Location = new System.Drawing.Point(21, 16);
            this.lbImportTags_NodeName.Name = "lbImportTags_NodeName";
            this.lbImportTags_NodeName.Size = new System.Drawing.Size(64, 13);
            this.lbImportTags_NodeName.TabIndex = 0;
            this.lbImportTags_NodeName.Text = "Node Name";
            // 
            // cbImportTags_Protocol
            // 
            this.cbImportTags_Protocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_Protocol.FormattingEnabled = true;
            this.cbImportTags_Protocol.Items.AddRange(new object[] {
            "Column1",
            "Column2",
            "Column3",
            "Column4"});
            this.cbImportTags_Protocol.Location = new System.Drawing.Point(128, 36);
            this.cbImportTags_Protocol.Name = "cbImportTags_Protocol";
            this.cbImportTags_Protocol.Size = new System.Drawing.Size(101, 21);
            this.cbImportTags_Protocol.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbImportTags_Unicode);
            this.groupBox1.Controls.Add(this.rbImportTags_Ascii);
            this.groupBox1.Location = new System.Drawing.Point(369, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(114, 83);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Format";
            // 
            // rbImportTags_Unicode
            // 
            this.rbImportTags_Unicode.AutoSize = true;
            this.rbImportTags_Unicode.Location = new System.Drawing.Point(17, 54);
            this.rbImportTags_Unicode.Name = "rbImportTags_Unicode";
            this.rbImportTags_Unicode.Size = new System.Drawing.Size(69, 17);
            this.rbImportTags_Unicode.TabIndex = 1;
            this.rbImportTags_Unicode.TabStop = true;
            this.rbImportTags_Unicode.Text = "Uni-Code";
            this.rbImportTags_Unicode.UseVisualStyleBackColor = true;
            // 
            // rbImportTags_Ascii
            // 
            this.rbImportTags_Ascii.AutoSize = true;
            this.rbImportTags_Ascii.Checked = true;
            this.rbImportTags_Ascii.Location = new System.Drawing.Point(16, 22);
            this.rbImportTags_Ascii.Name = "rbImportTags_Ascii";
            this.rbImportTags_Ascii.Size = new System.Drawing.Size(52, 17);
            this.rbImportTags_Ascii.TabIndex = 0;
            this.rbImportTags_Ascii.TabStop = true;
            this.rbImportTags_Ascii.Text = "ASCII";
            this.rbImportTags_Ascii.UseVisualStyleBackColor = true;
            // 
            // ImportTagData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btImportTags_Cancel;
            this.ClientSize = new System.Drawing.Size(495, 396);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.chkBoxImportTags_ViewErrorLog);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.btImportTags_Cancel);
            this.Controls.Add(this.btImportTagData_Import);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportTagData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Tags";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btImportTags_Browse;
        private System.Windows.Forms.TextBox tbImportTags_FileName;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cbImportTags_Prefix;
        private System.Windows.Forms.ComboBox cbImportTags_Port;
        private System.Windows.Forms.Label lbImportTags_TagNodeName;
        private System.Windows.Forms.Label lbImportTags_Byte;
        private System.Windows.Forms.Label lbImportTags_TagAdd;
        private System.Windows.Forms.Label lbImportTags_TagName;
        private System.Windows.Forms.ComboBox cbImportTags_NodeNodeName;
        private System.Windows.Forms.ComboBox cbImportTags_TagName;
        private System.Windows.Forms.Button btImportTagData_Import;
        private System.Windows.Forms.Button btImportTags_Cancel;
        private System.Windows.Forms.CheckBox chkBoxImportTags_ViewErrorLog;
        private System.Windows.Forms.CheckBox chkboxImportTags_AutoGenerate;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lbImportTags_NodeName;
        private System.Windows.Forms.ComboBox cbImportTags_TagType;
        private System.Windows.Forms.ComboBox cbImportTags_Protocol;
        private System.Windows.Forms.Label lbImportTags_Protocol;
        private System.Windows.Forms.ComboBox cbImportTags_Model;
        private System.Windows.Forms.Label lbImportTags_Model;
        private System.Windows.Forms.CheckBox chkBoxImportTags_ReplaceTags;
        private System.Windows.Forms.Label lbImportTags_TagType;
        private System.Windows.Forms.ComboBox cbImportTags_NodeName;
        private System.Windows.Forms.ComboBox cbImportTags_NodePort;
        private System.Windows.Forms.Label lbImportTags_NodePort;
        private System.Windows.Forms.Label lbImportTags_TagPort;
        private System.Windows.Forms.Label lbImportTags_Prefix;
        private System.Windows.Forms.ComboBox cbImportTags_Byte;
        private System.Windows.Forms.ComboBox cbImportTags_TagAddress;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbImportTags_Unicode;
        private System.Windows.Forms.RadioButton rbImportTags_Ascii;
        private System.Windows.Forms.CheckBox chkShowImportTag;
    }
}
