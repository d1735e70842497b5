namespace Ixravik
{
    public partial class AddTag : System.Windows.Forms.Form
    {
        //**********************************************************************
        // Method:        InitializeComponent
        // Description:   This is a standard Microsoft-supplied routine
        //                It is used to initialize the form.  It defines
        //                the components to be placed on the form and their
        //                properties.
        //
        // Arguments:     None
        // Return Values: None
        //**********************************************************************
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddTag));
            this.cmbAddTag_RegisterCoilType = new System.Windows.Forms.ComboBox();
            this.gbxAddTag_TagType = new System.Windows.Forms.GroupBox();
            this.rbtnAddTag_CoilOrBitAddRegister = new System.Windows.Forms.RadioButton();
            this.rbtnAddTag_Register = new System.Windows.Forms.RadioButton();
            this.lblAddTag_TagType = new System.Windows.Forms.Label();
            this.lblAddTag_Register = new System.Windows.Forms.Label();
            this.lblAddTag_RegisterValue = new System.Windows.Forms.Label();
            this.nudAddTag_RegisterRange = new System.Windows.Forms.NumericUpDown();
            this.nudAddTag_BitNumber = new System.Windows.Forms.NumericUpDown();
            this.lblAddTag_BitNumber = new System.Windows.Forms.Label();
            this.lblAddTag_Range = new System.Windows.Forms.Label();
            this.lblAddTag_Size = new System.Windows.Forms.Label();
            this.gbxAddTag_LowHighByte = new System.Windows.Forms.GroupBox();
            this.rbtnAddTag_HighByte = new System.Windows.Forms.RadioButton();
            this.rbtnAddTag_LowByte = new System.Windows.Forms.RadioButton();
            this.cmbAddTag_Bytes = new System.Windows.Forms.ComboBox();
            this.lblAddTag_Bytes = new System.Windows.Forms.Label();
            this.lblAddTag_MaxTagNameChar = new System.Windows.Forms.Label();
            this.lblAddTag_TagName = new System.Windows.Forms.Label();
            this.tbxAddTag_TagName = new System.Windows.Forms.TextBox();
            this.btnAddTag_Ok = new System.Windows.Forms.Button();
            this.btnAddTag_Cancel = new System.Windows.Forms.Button();
            this.lblAddTag_RegisterCoilType = new System.Windows.Forms.Label();
            this.lblAddTag_AccessLevel = new System.Windows.Forms.Label();
            this.nudAddTag_AccessLevel = new System.Windows.Forms.NumericUpDown();
            this.lblAddTag_Security = new System.Windows.Forms.Label();
            this.cmbAddTag_Security = new System.Windows.Forms.ComboBox();
            this.cbxAddTag_LogData = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.lblAddTag_NodeName = new System.Windows.Forms.Label();
            this.cmbAddTag_NodeName = new System.Windows.Forms.ComboBox();
            this.lblAddTag_ReadWriteTag = new System.Windows.Forms.Label();
            this.nudAddTag_RegisterRange2 = new System.Windows.Forms.NumericUpDown();
            this.lbAddTag_Range2 = new System.Windows.Forms.Label();
            this.pbAddTag_AutoAdd = new System.Windows.Forms.ProgressBar();
            this.lbAddTag_AutoAdd = new System.Windows.Forms.Label();
            this.btSlaveMapping = new System.Windows.Forms.Button();
            this.textBoxAscii = new System.Windows.Forms.TextBox();
            this.gbxAddTag_AutoAdd = new System.Windows.Forms.GroupBox();
            this.cbxAddTag_ShowErrorReport = new System.Windows.Forms.CheckBox();
            this.nuAddTag_NoOfTag = new System.Windows.Forms.NumericUpDown();
            this.cbxAddTag_AutoAdd = new System.Windows.Forms.CheckBox();
            this.lblAddTag_NoOfTags = new System.Windows.Forms.Label();
            this.cmbBxBlockType = new System.Windows.Forms.ComboBox();
            this.lblBlockType = new System.Windows.Forms.Label();
            this.gbxAddTag_Global = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.text_Dim = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_Maxlength = new System.Windows.Forms.Label();
            this.nuAddTag_StringLength = new System.Windows.Forms.NumericUpDown();
            this.lblStringLength = new System.Windows.Forms.Label();
            this.txtBxInitalValue = new System.Windows.Forms.TextBox();
            this.lblInitalValue = new System.Windows.Forms.Label();
            this.rbtnAddTag_Local = new System.Windows.Forms.RadioButton();
            this.rbtnAddTag_Retentive = new System.Windows.Forms.RadioButton();
            this.rbtnAddTag_Global = new System.Windows.Forms.RadioButton();
            this.btImport = new System.Windows.Forms.Button();
            this.lblInfoMessage = new System.Windows.Forms.Label();
            this.gbxAddTag_TagType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddTag_RegisterRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddTag_BitNumber)).BeginInit();
            this.gbxAddTag_LowHighByte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddTag_AccessLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddTag_RegisterRange2)).BeginInit();
            this.gbxAddTag_AutoAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuAddTag_NoOfTag)).BeginInit();
            this.gbxAddTag_Global.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuAddTag_StringLength)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbAddTag_RegisterCoilType
            // 
            this.cmbAddTag_RegisterCoilType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAddTag_RegisterCoilType, "cmbAddTag_RegisterCoilType");
            this.cmbAddTag_RegisterCoilType.Name = "cmbAddTag_RegisterCoilType";
            this.cmbAddTag_RegisterCoilType.SelectedIndexChanged += new System.EventHandler(this.cmbAddTag_RegisterCoilType_SelectedIndexChanged);
            // 
            // gbxAddTag_TagType
            // 
            this.gbxAddTag_TagType.Controls.Add(this.rbtnAddTag_CoilOrBitAddRegister);
            this.gbxAddTag_TagType.Controls.Add(this.rbtnAddTag_Register);
            this.gbxAddTag_TagType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbxAddTag_TagType, "gbxAddTag_TagType");
            this.gbxAddTag_TagType.Name = "gbxAddTag_TagType";
            this.gbxAddTag_TagType.TabStop = false;
            // 
            // rbtnAddTag_CoilOrBitAddRegister
            // 
            resources.ApplyResources(this.rbtnAddTag_CoilOrBitAddRegister, "rbtnAddTag_CoilOrBitAddRegister");
            this.rbtnAddTag_CoilOrBitAddRegister.Name = "rbtnAddTag_CoilOrBitAddRegister";
            this.rbtnAddTag_CoilOrBitAddRegister.TabStop = true;
            this.rbtnAddTag_CoilOrBitAddRegister.CheckedChanged += new System.EventHandler(this.rbtnAddTag_CoilOrBitAddRegister_CheckedChanged);
            // 
            // rbtnAddTag_Register
            // 
            this.rbtnAddTag_Register.Checked = true;
            resources.ApplyResources(this.rbtnAddTag_Register, "rbtnAddTag_Register");
            this.rbtnAddTag_Register.Name = "rbtnAddTag_Register";
            this.rbtnAddTag_Register.TabStop = true;
            this.rbtnAddTag_Register.CheckedChanged += new System.EventHandler(this.rbtnAddTag_Register_CheckedChanged);
            // 
            // lblAddTag_TagType
            // 
            this.lblAddTag_TagType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_TagType, "lblAddTag_TagType");
            this.lblAddTag_TagType.Name = "lblAddTag_TagType";
            // 
            // lblAddTag_Register
            // 
            this.lblAddTag_Register.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_Register, "lblAddTag_Register");
            this.lblAddTag_Register.Name = "lblAddTag_Register";
            // 
            // lblAddTag_RegisterValue
            // 
            this.lblAddTag_RegisterValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblAddTag_RegisterValue, "lblAddTag_RegisterValue");
            this.lblAddTag_RegisterValue.Name = "lblAddTag_RegisterValue";
            // 
            // nudAddTag_RegisterRange
            // 
            resources.ApplyResources(this.nudAddTag_RegisterRange, "nudAddTag_RegisterRange");
            this.nudAddTag_RegisterRange.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudAddTag_RegisterRange.Name = "nudAddTag_RegisterRange";
            this.nudAddTag_RegisterRange.ValueChanged += new System.EventHandler(this.nudAddTag_RegisterRange_ValueChanged);
            this.nudAddTag_RegisterRange.Leave += new System.EventHandler(this.nudAddTag_RegisterRange_Leave);
            // 
            // nudAddTag_BitNumber
            // 
            resources.ApplyResources(this.nudAddTag_BitNumber, "nudAddTag_BitNumber");
            this.nudAddTag_BitNumber.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudAddTag_BitNumber.Name = "nudAddTag_BitNumber";
            this.nudAddTag_BitNumber.ValueChanged += new System.EventHandler(this.nudAddTag_BitNumber_ValueChanged);
            // 
            // lblAddTag_BitNumber
            // 
            this.lblAddTag_BitNumber.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_BitNumber, "lblAddTag_BitNumber");
            this.lblAddTag_BitNumber.Name = "lblAddTag_BitNumber";
            // 
            // lblAddTag_Range
            // 
            resources.ApplyResources(this.lblAddTag_Range, "lblAddTag_Range");
            this.lblAddTag_Range.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblAddTag_Range.Name = "lblAddTag_Range";
            // 
            // lblAddTag_Size
            // 
            this.lblAddTag_Size.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_Size, "lblAddTag_Size");
            this.lblAddTag_Size.Name = "lblAddTag_Size";
            // 
            // gbxAddTag_LowHighByte
            // 
            this.gbxAddTag_LowHighByte.Controls.Add(this.rbtnAddTag_HighByte);
            this.gbxAddTag_LowHighByte.Controls.Add(this.rbtnAddTag_LowByte);
            this.gbxAddTag_LowHighByte.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbxAddTag_LowHighByte, "gbxAddTag_LowHighByte");
            this.gbxAddTag_LowHighByte.Name = "gbxAddTag_LowHighByte";
            this.gbxAddTag_LowHighByte.TabStop = false;
            // 
            // rbtnAddTag_HighByte
            // 
            resources.ApplyResources(this.rbtnAddTag_HighByte, "rbtnAddTag_HighByte");
            this.rbtnAddTag_HighByte.Name = "rbtnAddTag_HighByte";
            this.rbtnAddTag_HighByte.TabStop = true;
            // 
            // rbtnAddTag_LowByte
            // 
            this.rbtnAddTag_LowByte.Checked = true;
            resources.ApplyResources(this.rbtnAddTag_LowByte, "rbtnAddTag_LowByte");
            this.rbtnAddTag_LowByte.Name = "rbtnAddTag_LowByte";
            this.rbtnAddTag_LowByte.TabStop = true;
            // 
            // cmbAddTag_Bytes
            // 
            this.cmbAddTag_Bytes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAddTag_Bytes, "cmbAddTag_Bytes");
            this.cmbAddTag_Bytes.Name = "cmbAddTag_Bytes";
            this.cmbAddTag_Bytes.SelectedIndexChanged += new System.EventHandler(this.cmbAddTag_Bytes_SelectedIndexChanged);
            // 
            // lblAddTag_Bytes
            // 
            this.lblAddTag_Bytes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_Bytes, "lblAddTag_Bytes");
            this.lblAddTag_Bytes.Name = "lblAddTag_Bytes";
            // 
            // lblAddTag_MaxTagNameChar
            // 
            this.lblAddTag_MaxTagNameChar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_MaxTagNameChar, "lblAddTag_MaxTagNameChar");
            this.lblAddTag_MaxTagNameChar.Name = "lblAddTag_MaxTagNameChar";
            // 
            // lblAddTag_TagName
            // 
            this.lblAddTag_TagName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_TagName, "lblAddTag_TagName");
            this.lblAddTag_TagName.Name = "lblAddTag_TagName";
            // 
            // tbxAddTag_TagName
            // 
            resources.ApplyResources(this.tbxAddTag_TagName, "tbxAddTag_TagName");
            this.tbxAddTag_TagName.Name = "tbxAddTag_TagName";
            this.tbxAddTag_TagName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAddTag_TagName_KeyPress);
            // 
            // btnAddTag_Ok
            // 
            resources.ApplyResources(this.btnAddTag_Ok, "btnAddTag_Ok");
            this.btnAddTag_Ok.Name = "btnAddTag_Ok";
            this.btnAddTag_Ok.Click += new System.EventHandler(this.btnAddTag_Ok_Click);
            // 
            // btnAddTag_Cancel
            // 
            this.btnAddTag_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnAddTag_Cancel, "btnAddTag_Cancel");
            this.btnAddTag_Cancel.Name = "btnAddTag_Cancel";
            this.btnAddTag_Cancel.Click += new System.EventHandler(this.btnAddTag_Cancel_Click);
            // 
            // lblAddTag_RegisterCoilType
            // 
            this.lblAddTag_RegisterCoilType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_RegisterCoilType, "lblAddTag_RegisterCoilType");
            this.lblAddTag_RegisterCoilType.Name = "lblAddTag_RegisterCoilType";
            // 
            // lblAddTag_AccessLevel
            // 
            this.lblAddTag_AccessLevel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_AccessLevel, "lblAddTag_AccessLevel");
            this.lblAddTag_AccessLevel.Name = "lblAddTag_AccessLevel";
            // 
            // nudAddTag_AccessLevel
            // 
            resources.ApplyResources(this.nudAddTag_AccessLevel, "nudAddTag_AccessLevel");
            this.nudAddTag_AccessLevel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudAddTag_AccessLevel.Name = "nudAddTag_AccessLevel";
            // 
            // lblAddTag_Security
            // 
            this.lblAddTag_Security.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_Security, "lblAddTag_Security");
            this.lblAddTag_Security.Name = "lblAddTag_Security";
            // 
            // cmbAddTag_Security
            // 
            resources.ApplyResources(this.cmbAddTag_Security, "cmbAddTag_Security");
            this.cmbAddTag_Security.Items.AddRange(new object[] {
            resources.GetString("cmbAddTag_Security.Items"),
            resources.GetString("cmbAddTag_Security.Items1")});
            this.cmbAddTag_Security.Name = "cmbAddTag_Security";
            // 
            // cbxAddTag_LogData
            // 
            resources.ApplyResources(this.cbxAddTag_LogData, "cbxAddTag_LogData");
            this.cbxAddTag_LogData.Name = "cbxAddTag_LogData";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            // 
            // lblAddTag_NodeName
            // 
            this.lblAddTag_NodeName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_NodeName, "lblAddTag_NodeName");
            this.lblAddTag_NodeName.Name = "lblAddTag_NodeName";
            // 
            // cmbAddTag_NodeName
            // 
            this.cmbAddTag_NodeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAddTag_NodeName, "cmbAddTag_NodeName");
            this.cmbAddTag_NodeName.Name = "cmbAddTag_NodeName";
            this.cmbAddTag_NodeName.SelectedIndexChanged += new System.EventHandler(this.cmbAddTag_NodeName_SelectedIndexChanged);
            // 
            // lblAddTag_ReadWriteTag
            // 
            resources.ApplyResources(this.lblAddTag_ReadWriteTag, "lblAddTag_ReadWriteTag");
            this.lblAddTag_ReadWriteTag.Name = "lblAddTag_ReadWriteTag";
            // 
            // nudAddTag_RegisterRange2
            // 
            resources.ApplyResources(this.nudAddTag_RegisterRange2, "nudAddTag_RegisterRange2");
            this.nudAddTag_RegisterRange2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudAddTag_RegisterRange2.Name = "nudAddTag_RegisterRange2";
            this.nudAddTag_RegisterRange2.ValueChanged += new System.EventHandler(this.nudAddTag_RegisterRange2_ValueChanged);
            // 
            // lbAddTag_Range2
            // 
            resources.ApplyResources(this.lbAddTag_Range2, "lbAddTag_Range2");
            this.lbAddTag_Range2.Name = "lbAddTag_Range2";
            // 
            // pbAddTag_AutoAdd
            // 
            resources.ApplyResources(this.pbAddTag_AutoAdd, "pbAddTag_AutoAdd");
            this.pbAddTag_AutoAdd.Name = "pbAddTag_AutoAdd";
            this.pbAddTag_AutoAdd.Step = 1;
            // 
            // lbAddTag_AutoAdd
            // 
            resources.ApplyResources(this.lbAddTag_AutoAdd, "lbAddTag_AutoAdd");
            this.lbAddTag_AutoAdd.Name = "lbAddTag_AutoAdd";
            // 
            // btSlaveMapping
            // 
            resources.ApplyResources(this.btSlaveMapping, "btSlaveMapping");
            this.btSlaveMapping.Name = "btSlaveMapping";
            this.btSlaveMapping.Click += new System.EventHandler(this.btSlaveMapping_Click);
            // 
            // textBoxAscii
            // 
            resources.ApplyResources(this.textBoxAscii, "textBoxAscii");
            this.textBoxAscii.Name = "textBoxAscii";
            this.textBoxAscii.TextChanged += new System.EventHandler(this.textBoxAscii_TextChanged);
            // 
            // gbxAddTag_AutoAdd
            // 
            this.gbxAddTag_AutoAdd.Controls.Add(this.cbxAddTag_ShowErrorReport);
            this.gbxAddTag_AutoAdd.Controls.Add(this.nuAddTag_NoOfTag);
            this.gbxAddTag_AutoAdd.Controls.Add(this.cbxAddTag_AutoAdd);
            this.gbxAddTag_AutoAdd.Controls.Add(this.lblAddTag_NoOfTags);
            resources.ApplyResources(this.gbxAddTag_AutoAdd, "gbxAddTag_AutoAdd");
            this.gbxAddTag_AutoAdd.Name = "gbxAddTag_AutoAdd";
            this.gbxAddTag_AutoAdd.TabStop = false;
            // 
            // cbxAddTag_ShowErrorReport
            // 
            resources.ApplyResources(this.cbxAddTag_ShowErrorReport, "cbxAddTag_ShowErrorReport");
            this.cbxAddTag_ShowErrorReport.Name = "cbxAddTag_ShowErrorReport";
            this.cbxAddTag_ShowErrorReport.UseVisualStyleBackColor = true;
            this.cbxAddTag_ShowErrorReport.CheckedChanged += new System.EventHandler(this.cbxAddTag_ShowErrorReport_CheckedChanged);
            // 
            // nuAddTag_NoOfTag
            // 
            resources.ApplyResources(this.nuAddTag_NoOfTag, "nuAddTag_NoOfTag");
            this.nuAddTag_NoOfTag.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nuAddTag_NoOfTag.Name = "nuAddTag_NoOfTag";
            this.nuAddTag_NoOfTag.ValueChanged += new System.EventHandler(this.nuAddTag_NoOfTag_ValueChanged);
            this.nuAddTag_NoOfTag.Validating += new System.ComponentModel.CancelEventHandler(this.nuAddTag_NoOfTag_Validating);
            this.nuAddTag_NoOfTag.Leave += new System.EventHandler(this.nuAddTag_NoOfTag_Leave);
            this.nuAddTag_NoOfTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nuAddTag_NoOfTag_KeyUp);
            this.nuAddTag_NoOfTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nuAddTag_NoOfTag_KeyPress);
            // 
            // cbxAddTag_AutoAdd
            // 
            resources.ApplyResources(this.cbxAddTag_AutoAdd, "cbxAddTag_AutoAdd");
            this.cbxAddTag_AutoAdd.Name = "cbxAddTag_AutoAdd";
            this.cbxAddTag_AutoAdd.CheckedChanged += new System.EventHandler(this.cbxAddTag_AutoAdd_CheckedChanged);
            // 
            // lblAddTag_NoOfTags
            // 
            resources.ApplyResources(this.lblAddTag_NoOfTags, "lblAddTag_NoOfTags");
            this.lblAddTag_NoOfTags.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblAddTag_NoOfTags.Name = "lblAddTag_NoOfTags";
            // 
            // cmbBxBlockType
            // 
            this.cmbBxBlockType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBxBlockType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBxBlockType, "cmbBxBlockType");
            this.cmbBxBlockType.Name = "cmbBxBlockType";
            // 
            // lblBlockType
            // 
            resources.ApplyResources(this.lblBlockType, "lblBlockType");
            this.lblBlockType.Name = "lblBlockType";
            // 
            // gbxAddTag_Global
            // 
            this.gbxAddTag_Global.Controls.Add(this.label2);
            this.gbxAddTag_Global.Controls.Add(this.text_Dim);
            this.gbxAddTag_Global.Controls.Add(this.label1);
            this.gbxAddTag_Global.Controls.Add(this.lbl_Maxlength);
            this.gbxAddTag_Global.Controls.Add(this.nuAddTag_StringLength);
            this.gbxAddTag_Global.Controls.Add(this.lblStringLength);
            this.gbxAddTag_Global.Controls.Add(this.txtBxInitalValue);
            this.gbxAddTag_Global.Controls.Add(this.cmbBxBlockType);
            this.gbxAddTag_Global.Controls.Add(this.lblInitalValue);
            this.gbxAddTag_Global.Controls.Add(this.rbtnAddTag_Local);
            this.gbxAddTag_Global.Controls.Add(this.rbtnAddTag_Retentive);
            this.gbxAddTag_Global.Controls.Add(this.lblBlockType);
            this.gbxAddTag_Global.Controls.Add(this.rbtnAddTag_Global);
            resources.ApplyResources(this.gbxAddTag_Global, "gbxAddTag_Global");
            this.gbxAddTag_Global.Name = "gbxAddTag_Global";
            this.gbxAddTag_Global.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // text_Dim
            // 
            resources.ApplyResources(this.text_Dim, "text_Dim");
            this.text_Dim.Name = "text_Dim";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lbl_Maxlength
            // 
            resources.ApplyResources(this.lbl_Maxlength, "lbl_Maxlength");
            this.lbl_Maxlength.Name = "lbl_Maxlength";
            // 
            // nuAddTag_StringLength
            // 
            resources.ApplyResources(this.nuAddTag_StringLength, "nuAddTag_StringLength");
            this.nuAddTag_StringLength.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nuAddTag_StringLength.Name = "nuAddTag_StringLength";
            this.nuAddTag_StringLength.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblStringLength
            // 
            resources.ApplyResources(this.lblStringLength, "lblStringLength");
            this.lblStringLength.Name = "lblStringLength";
            // 
            // txtBxInitalValue
            // 
            resources.ApplyResources(this.txtBxInitalValue, "txtBxInitalValue");
            this.txtBxInitalValue.Name = "txtBxInitalValue";
            this.txtBxInitalValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxInitalValue_KeyPress);
            this.txtBxInitalValue.Enter += new System.EventHandler(this.txtBxInitalValue_Enter);
            // 
            // lblInitalValue
            // 
            resources.ApplyResources(this.lblInitalValue, "lblInitalValue");
            this.lblInitalValue.Name = "lblInitalValue";
            // 
            // rbtnAddTag_Local
            // 
            resources.ApplyResources(this.rbtnAddTag_Local, "rbtnAddTag_Local");
            this.rbtnAddTag_Local.Name = "rbtnAddTag_Local";
            this.rbtnAddTag_Local.UseVisualStyleBackColor = true;
            this.rbtnAddTag_Local.CheckedChanged += new System.EventHandler(this.rbtnAddTag_Local_CheckedChanged);
            // 
            // rbtnAddTag_Retentive
            // 
            resources.ApplyResources(this.rbtnAddTag_Retentive, "rbtnAddTag_Retentive");
            this.rbtnAddTag_Retentive.Name = "rbtnAddTag_Retentive";
            this.rbtnAddTag_Retentive.UseVisualStyleBackColor = true;
            this.rbtnAddTag_Retentive.CheckedChanged += new System.EventHandler(this.rbtnAddTag_Retentive_CheckedChanged);
            // 
            // rbtnAddTag_Global
            // 
            resources.ApplyResources(this.rbtnAddTag_Global, "rbtnAddTag_Global");
            this.rbtnAddTag_Global.Name = "rbtnAddTag_Global";
            this.rbtnAddTag_Global.UseVisualStyleBackColor = true;
            this.rbtnAddTag_Global.CheckedChanged += new System.EventHandler(this.rbtnAddTag_Global_CheckedChanged);
            // 
            // btImport
            // 
            resources.ApplyResources(this.btImport, "btImport");
            this.btImport.Name = "btImport";
            this.btImport.Click += new System.EventHandler(this.btImport_Click);
            // 
            // lblInfoMessage
            // 
            this.lblInfoMessage.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblInfoMessage, "lblInfoMessage");
            this.lblInfoMessage.Name = "lblInfoMessage";
            // 
            // AddTag
            // 
            this.AcceptButton = this.btnAddTag_Ok;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnAddTag_Cancel;
            this.Controls.Add(this.btImport);
            this.Controls.Add(this.gbxAddTag_AutoAdd);
            this.Controls.Add(this.textBoxAscii);
            this.Controls.Add(this.gbxAddTag_Global);
            this.Controls.Add(this.btSlaveMapping);
            this.Controls.Add(this.lbAddTag_AutoAdd);
            this.Controls.Add(this.pbAddTag_AutoAdd);
            this.Controls.Add(this.lbAddTag_Range2);
            this.Controls.Add(this.nudAddTag_RegisterRange2);
            this.Controls.Add(this.lblAddTag_ReadWriteTag);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tbxAddTag_TagName);
            this.Controls.Add(this.lblAddTag_Range);
            this.Controls.Add(this.lblAddTag_Security);
            this.Controls.Add(this.btnAddTag_Cancel);
            this.Controls.Add(this.btnAddTag_Ok);
            this.Controls.Add(this.gbxAddTag_LowHighByte);
            this.Controls.Add(this.cmbAddTag_Bytes);
            this.Controls.Add(this.lblAddTag_Bytes);
            this.Controls.Add(this.lblAddTag_MaxTagNameChar);
            this.Controls.Add(this.lblAddTag_TagName);
            this.Controls.Add(this.lblAddTag_BitNumber);
            this.Controls.Add(this.lblAddTag_Size);
            this.Controls.Add(this.nudAddTag_BitNumber);
            this.Controls.Add(this.nudAddTag_RegisterRange);
            this.Controls.Add(this.lblAddTag_Register);
            this.Controls.Add(this.lblAddTag_TagType);
            this.Controls.Add(this.gbxAddTag_TagType);
            this.Controls.Add(this.cmbAddTag_RegisterCoilType);
            this.Controls.Add(this.lblAddTag_RegisterValue);
            this.Controls.Add(this.lblAddTag_RegisterCoilType);
            this.Controls.Add(this.lblAddTag_AccessLevel);
            this.Controls.Add(this.nudAddTag_AccessLevel);
            this.Controls.Add(this.cmbAddTag_Security);
            this.Controls.Add(this.cbxAddTag_LogData);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.lblAddTag_NodeName);
            this.Controls.Add(this.cmbAddTag_NodeName);
            this.Controls.Add(this.lblInfoMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddTag";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AddTag_Load);
            this.gbxAddTag_TagType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudAddTag_RegisterRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddTag_BitNumber)).EndInit();
            this.gbxAddTag_LowHighByte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudAddTag_AccessLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddTag_RegisterRange2)).EndInit();
            this.gbxAddTag_AutoAdd.ResumeLayout(false);
            this.gbxAddTag_AutoAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuAddTag_NoOfTag)).EndInit();
            this.gbxAddTag_Global.ResumeLayout(false);
            this.gbxAddTag_Global.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuAddTag_StringLength)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
