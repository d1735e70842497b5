using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixravik
{
    public partial class ConvertApplication : Form
    {
        /// <summary>
        /// Builds the controls of the convert application wizard.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConvertApplication));
            ListViewItem copyCom1ToCom1Item = new ListViewItem("CopyCOM1TagCOM1Tag");
            ListViewItem copyCom1ToCom2Item = new ListViewItem("CopyCOM1TagCOM2Tag");
            ListViewItem copyCom1ToEthernetItem = new ListViewItem("CopyCOM1TagEthernetTag");
            this.btnNext = new Button();
            this.btnCancel = new Button();
            this.gbxConvertApp_Resolution = new GroupBox();
            this.groupBox1 = new GroupBox();
            this.groupBox4 = new GroupBox();
            this.cmbxConvertAppNode_DestinationProtocol = new ComboBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.cmbxConvertAppNode_DestinationModel = new ComboBox();
            this.groupBox3 = new GroupBox();
            this.lblConvertAppNode_SourceProtocol = new Label();
            this.label2 = new Label();
            this.cmbxConvertAppNode_SourceModel = new ComboBox();
            this.label9 = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.cmbxConvertAppNode_SelectPort = new ComboBox();
            this.groupBox2 = new GroupBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.lbxConvertAppNode_DestinationTagType = new ListBox();
            this.lbxConvertAppNode_UsedTagType = new ListBox();
            this.lblConvertAppResolHeight_DestModelLimit = new Label();
            this.lblConvertAppResolHeight_SourceModel = new Label();
            this.lblConvertAppResolHeight_SourceModelLimit = new Label();
            this.lblConvertAppResolHeight_DestModel = new Label();
            this.lblConvertAppResolution_DestModelLimit = new Label();
            this.lblConvertAppResolution_SelectMsg = new Label();
            this.lblConvertAppResolution_SourceModel = new Label();
            this.gbxConvertApp_Width = new GroupBox();
            this.gbxConvertApp_Width1 = new GroupBox();
            this.chkbxConvertAppWidth_KeepSameSize = new CheckBox();
            this.chkbxConvertAppWidth_ScaleTxtObjSize = new CheckBox();
            this.gbxConvertApp_Width2 = new GroupBox();
            this.gbxConvertApp_FunKeys = new GroupBox();
            this.lblConvertAppFuncKeys_KeyMap = new Label();
            this.gbxConvertAppFuncKeys_Select = new GroupBox();
            this.rbtnConvertAppFuncKeys_F6 = new RadioButton();
            this.rbtnConvertAppFuncKeys_F4 = new RadioButton();
            this.rbtnConvertAppFuncKeys_F5 = new RadioButton();
            this.rbtnConvertAppFuncKeys_F3 = new RadioButton();
            this.rbtnConvertAppFuncKeys_F1 = new RadioButton();
            this.rbtnConvertAppFuncKeys_F2 = new RadioButton();
            this.lblConvertAppFuncKeys_DestinationKeys = new Label();
            this.lblConvertAppFuncKeys_Destination = new Label();
            this.lblConvertAppFuncKeys_SourceKeys = new Label();
            this.lblConvertAppFuncKeys_Source = new Label();
            this.rbtnConvertAppWidth_KeepSameSize = new RadioButton();
            this.chkbxConvertAppWidth_DeleteObj = new CheckBox();
            this.rbtnConvertAppWidth_ScaletextObjSize = new RadioButton();
            this.lblConvertAppResolution_SourceModelLimit = new Label();
            this.gbxConvertApp_Height = new GroupBox();
            this.gbxConvertApp_Height1 = new GroupBox();
            this.gbxConvertApp_Height2 = new GroupBox();
            this.rbtnConvertAppHeight_KeepSameSize = new RadioButton();
            this.chkbxConvertAppHeight_DeleteObj = new CheckBox();
            this.chkbxConvertAppHeight_ScaleTxtObjSize = new CheckBox();
            this.rbtnConvertAppHeight_ScaletextObjSize = new RadioButton();
            this.lblConvertAppResolution_DestModel = new Label();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.gbxConvertApp_Ports = new GroupBox();
            this.gbxConvertAppPorts_Select = new GroupBox();
            this.lvConvertAppPorts_CopySrcTag = new ListView();
            this.lblConvertAppPorts_Massage = new Label();
            this.rbtnConvertAppPorts_SetDefCommParam = new RadioButton();
            this.btnConvertAppPorts_DelAction = new Button();
            this.btnConvertAppPorts_AddAction = new Button();
            this.cmbxConvertAppPorts_ToDest = new ComboBox();
            this.lblConvertAppPorts_ToDest = new Label();
            this.cmbxConvertAppPorts_CopySrcTag = new ComboBox();
            this.lblConvertAppPorts_CopySrcTag = new Label();
            this.rbtnConvertAppPorts_CopyCommParam = new RadioButton();
            this.lblConvertAppPorts_DestinationPorts = new Label();
            this.lblConvertAppPorts_Destination = new Label();
            this.lbxConvertAppPorts_CopySrcTag = new ListBox();
            this.lblConvertAppPorts_SourcePorts = new Label();
            this.lblConvertAppPorts_Source = new Label();
            this.gbxConvertApp_FunKeys2 = new GroupBox();
            this.checkBoxCreateTouchKey = new CheckBox();
            this.gbxConvertAppKeys2_SelectKeytoRmSett = new GroupBox();
            this.lblConvertAppKeys2_SelectKeytoRmSett = new Label();
            this.lblConvertAppKeys2_DestinationKeys = new Label();
            this.lblConvertAppKeys2_Destination = new Label();
            this.lblConvertAppKeys2_SourceKeys = new Label();
            this.lblConvertAppKeys2_Source = new Label();
            this.gbxConvertApp_Color = new GroupBox();
            this.lblConvertAppColor_Destination = new Label();
            this.lblConvertAppColor_NoOfDestColor = new Label();
            this.lblConvertAppColor_NoOfSourceColor = new Label();
            this.lblConvertAppColor_Source = new Label();
            this.gbxConvertApp_AppMemory = new GroupBox();
            this.label77 = new Label();
            this.label78 = new Label();
            this.label79 = new Label();
            this.label80 = new Label();
            this.btnFinish = new Button();
            this.btnPrevious = new Button();
            this.pnlConvertApp_Panel = new Panel();
            this.gbxConvertApp_SelectModel = new GroupBox();
            this.btnSelectModel_Browse = new Button();
            this.txtbxSelectModel_SourceModel = new TextBox();
            this.lblSelectModel_SourceModel = new Label();
            this.txtbxSelectModel_SaveAs = new TextBox();
            this.lblSelectModel_SaveAs = new Label();
            this.btnSelectModel_Cancel = new Button();
            this.btnSelectModel_Next = new Button();
            this.cmbxSelectModel_Model = new ComboBox();
            this.cmbxSelectModel_Product = new ComboBox();
            this.lblSelectModel_Model = new Label();
            this.lblSelectModel_Product = new Label();
            this.browseDialog1 = new FolderBrowserDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.openFileDialog1 = new OpenFileDialog();
            this.gbxConvertApp_Resolution.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbxConvertApp_Width.SuspendLayout();
            this.gbxConvertApp_Width1.SuspendLayout();
            this.gbxConvertApp_FunKeys.SuspendLayout();
            this.gbxConvertAppFuncKeys_Select.SuspendLayout();
            this.gbxConvertApp_Height.SuspendLayout();
            this.gbxConvertApp_Height1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.gbxConvertApp_Ports.SuspendLayout();
            this.gbxConvertAppPorts_Select.SuspendLayout();
            this.gbxConvertApp_FunKeys2.SuspendLayout();
            this.gbxConvertAppKeys2_SelectKeytoRmSett.SuspendLayout();
            this.gbxConvertApp_Color.SuspendLayout();
            this.gbxConvertApp_AppMemory.SuspendLayout();
            this.pnlConvertApp_Panel.SuspendLayout();
            this.gbxConvertApp_SelectModel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.Location = new Point(294, 382);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(75, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(386, 382);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // gbxConvertApp_Resolution
            // 
            this.gbxConvertApp_Resolution.Controls.Add(this.lblConvertAppResolHeight_DestModelLimit);
            this.gbxConvertApp_Resolution.Controls.Add(this.lblConvertAppResolHeight_SourceModel);
            this.gbxConvertApp_Resolution.Controls.Add(this.lblConvertAppResolHeight_SourceModelLimit);
            this.gbxConvertApp_Resolution.Controls.Add(this.lblConvertAppResolHeight_DestModel);
            this.gbxConvertApp_Resolution.Controls.Add(this.lblConvertAppResolution_DestModelLimit);
            this.gbxConvertApp_Resolution.Controls.Add(this.lblConvertAppResolution_SelectMsg);
            this.gbxConvertApp_Resolution.Controls.Add(this.lblConvertAppResolution_SourceModel);
            this.gbxConvertApp_Resolution.Controls.Add(this.gbxConvertApp_Width);
            this.gbxConvertApp_Resolution.Controls.Add(this.lblConvertAppResolution_SourceModelLimit);
            this.gbxConvertApp_Resolution.Controls.Add(this.gbxConvertApp_Height);
            this.gbxConvertApp_Resolution.Controls.Add(this.lblConvertAppResolution_DestModel);
            this.gbxConvertApp_Resolution.Controls.Add(this.toolStrip1);
            this.gbxConvertApp_Resolution.Location = new Point(0, 0);
            this.gbxConvertApp_Resolution.Name = "gbxConvertApp_Resolution";
            this.gbxConvertApp_Resolution.Size = new Size(245, 215);
            this.gbxConvertApp_Resolution.TabIndex = 3;
            this.gbxConvertApp_Resolution.TabStop = false;
            this.gbxConvertApp_Resolution.Text = "Resolution";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbxConvertAppNode_SelectPort);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new Point(3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(340, 273);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Convert Node ";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbxConvertAppNode_DestinationProtocol);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.cmbxConvertAppNode_DestinationModel);
            this.groupBox4.Location = new Point(7, 167);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(320, 95);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Destination Protocol";
            // 
            // cmbxConvertAppNode_DestinationProtocol
            // 
            this.cmbxConvertAppNode_DestinationProtocol.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbxConvertAppNode_DestinationProtocol.FormattingEnabled = true;
            this.cmbxConvertAppNode_DestinationProtocol.Location = new Point(144, 26);
            this.cmbxConvertAppNode_DestinationProtocol.Name = "cmbxConvertAppNode_DestinationProtocol";
            this.cmbxConvertAppNode_DestinationProtocol.Size = new Size(164, 21);
            this.cmbxConvertAppNode_DestinationProtocol.TabIndex = 7;
            this.cmbxConvertAppNode_DestinationProtocol.SelectedIndexChanged += new EventHandler(this.cmbxConvertAppNode_DestinationProtocol_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(19, 29);
            this.label7.Name = "label7";
            this.label7.Size = new Size(105, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Destination Protocol:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(19, 66);
            this.label8.Name = "label8";
            this.label8.Size = new Size(95, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Destination Model:";
            // 
            // cmbxConvertAppNode_DestinationModel
            // 
            this.cmbxConvertAppNode_DestinationModel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbxConvertAppNode_DestinationModel.FormattingEnabled = true;
            this.cmbxConvertAppNode_DestinationModel.Location = new Point(144, 63);
            this.cmbxConvertAppNode_DestinationModel.Name = "cmbxConvertAppNode_DestinationModel";
            this.cmbxConvertAppNode_DestinationModel.Size = new Size(164, 21);
            this.cmbxConvertAppNode_DestinationModel.TabIndex = 9;
            this.cmbxConvertAppNode_DestinationModel.SelectedIndexChanged += new EventHandler(this.cmbxConvertAppNode_DestinationModel_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblConvertAppNode_SourceProtocol);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.cmbxConvertAppNode_SourceModel);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Location = new Point(9, 54);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(320, 103);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Source Protocol";
            // 
            // lblConvertAppNode_SourceProtocol
            // 
            this.lblConvertAppNode_SourceProtocol.AutoSize = true;
            this.lblConvertAppNode_SourceProtocol.Location = new Point(144, 29);
            this.lblConvertAppNode_SourceProtocol.Name = "lblConvertAppNode_SourceProtocol";
            this.lblConvertAppNode_SourceProtocol.Size = new Size(86, 13);
            this.lblConvertAppNode_SourceProtocol.TabIndex = 5;
            this.lblConvertAppNode_SourceProtocol.Text = "Omron Host Link";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(19, 29);
            this.label2.Name = "label2";
            this.label2.Size = new Size(86, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Source Protocol:";
            // 
            // cmbxConvertAppNode_SourceModel
            // 
            this.cmbxConvertAppNode_SourceModel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbxConvertAppNode_SourceModel.FormattingEnabled = true;
            this.cmbxConvertAppNode_SourceModel.Location = new Point(144, 56);
            this.cmbxConvertAppNode_SourceModel.Name = "cmbxConvertAppNode_SourceModel";
            this.cmbxConvertAppNode_SourceModel.Size = new Size(164, 21);
            this.cmbxConvertAppNode_SourceModel.TabIndex = 9;
            this.cmbxConvertAppNode_SourceModel.SelectedIndexChanged += new EventHandler(this.cmbxConvertAppNode_SourceModel_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(19, 64);
            this.label9.Name = "label9";
            this.label9.Size = new Size(76, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Source Model:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(-3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(130, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Initialising default values...";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(25, 34);
            this.label1.Name = "label1";
            this.label1.Size = new Size(29, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Port:";
            // 
            // cmbxConvertAppNode_SelectPort
            // 
            this.cmbxConvertAppNode_SelectPort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbxConvertAppNode_SelectPort.FormattingEnabled = true;
            this.cmbxConvertAppNode_SelectPort.Location = new Point(60, 31);
            this.cmbxConvertAppNode_SelectPort.Name = "cmbxConvertAppNode_SelectPort";
            this.cmbxConvertAppNode_SelectPort.Size = new Size(71, 21);
            this.cmbxConvertAppNode_SelectPort.TabIndex = 2;
            this.cmbxConvertAppNode_SelectPort.SelectedIndexChanged += new EventHandler(this.cmbxConvertAppNode_SelectPort_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.lbxConvertAppNode_DestinationTagType);
            this.groupBox2.Controls.Add(this.lbxConvertAppNode_UsedTagType);
            this.groupBox2.Location = new Point(427, 337);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(10, 18);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tag Mapping";
            this.groupBox2.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(226, 24);
            this.label6.Name = "label6";
            this.label6.Size = new Size(112, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Destination Tag Type:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(54, 22);
            this.label5.Name = "label5";
            this.label5.Size = new Size(86, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Used Tag Types";
            // 
            // lbxConvertAppNode_DestinationTagType
            // 
            this.lbxConvertAppNode_DestinationTagType.FormattingEnabled = true;
            this.lbxConvertAppNode_DestinationTagType.Location = new Point(229, 44);
            this.lbxConvertAppNode_DestinationTagType.Name = "lbxConvertAppNode_DestinationTagType";
            this.lbxConvertAppNode_DestinationTagType.Size = new Size(134, 173);
            this.lbxConvertAppNode_DestinationTagType.TabIndex = 2;
            this.lbxConvertAppNode_DestinationTagType.SelectedIndexChanged += new EventHandler(this.listBox3_SelectedIndexChanged);
            // 
            // lbxConvertAppNode_UsedTagType
            // 
            this.lbxConvertAppNode_UsedTagType.FormattingEnabled = true;
            this.lbxConvertAppNode_UsedTagType.Location = new Point(57, 42);
            this.lbxConvertAppNode_UsedTagType.Name = "lbxConvertAppNode_UsedTagType";
            this.lbxConvertAppNode_UsedTagType.Size = new Size(134, 173);
            this.lbxConvertAppNode_UsedTagType.TabIndex = 1;
            this.lbxConvertAppNode_UsedTagType.SelectedIndexChanged += new EventHandler(this.listBox2_SelectedIndexChanged);
            // 
            // lblConvertAppResolHeight_DestModelLimit
            // 
            this.lblConvertAppResolHeight_DestModelLimit.AutoSize = true;
            this.lblConvertAppResolHeight_DestModelLimit.Location = new Point(220, 146);
            this.lblConvertAppResolHeight_DestModelLimit.Name = "lblConvertAppResolHeight_DestModelLimit";
            this.lblConvertAppResolHeight_DestModelLimit.Size = new Size(25, 13);
            this.lblConvertAppResolHeight_DestModelLimit.TabIndex = 22;
            this.lblConvertAppResolHeight_DestModelLimit.Text = "320";
            // 
            // lblConvertAppResolHeight_SourceModel
            // 
            this.lblConvertAppResolHeight_SourceModel.AutoSize = true;
            this.lblConvertAppResolHeight_SourceModel.Location = new Point(7, 74);
            this.lblConvertAppResolHeight_SourceModel.Name = "lblConvertAppResolHeight_SourceModel";
            this.lblConvertAppResolHeight_SourceModel.Size = new Size(152, 13);
            this.lblConvertAppResolHeight_SourceModel.TabIndex = 19;
            this.lblConvertAppResolHeight_SourceModel.Text = "Source model height resolution";
            // 
            // lblConvertAppResolHeight_SourceModelLimit
            // 
            this.lblConvertAppResolHeight_SourceModelLimit.AutoSize = true;
            this.lblConvertAppResolHeight_SourceModelLimit.Location = new Point(220, 74);
            this.lblConvertAppResolHeight_SourceModelLimit.Name = "lblConvertAppResolHeight_SourceModelLimit";
            this.lblConvertAppResolHeight_SourceModelLimit.Size = new Size(25, 13);
            this.lblConvertAppResolHeight_SourceModelLimit.TabIndex = 20;
            this.lblConvertAppResolHeight_SourceModelLimit.Text = "240";
            // 
            // lblConvertAppResolHeight_DestModel
            // 
            this.lblConvertAppResolHeight_DestModel.AutoSize = true;
            this.lblConvertAppResolHeight_DestModel.Location = new Point(7, 144);
            this.lblConvertAppResolHeight_DestModel.Name = "lblConvertAppResolHeight_DestModel";
            this.lblConvertAppResolHeight_DestModel.Size = new Size(171, 13);
            this.lblConvertAppResolHeight_DestModel.TabIndex = 21;
            this.lblConvertAppResolHeight_DestModel.Text = "Destination model height resolution";
            // 
            // lblConvertAppResolution_DestModelLimit
            // 
            this.lblConvertAppResolution_DestModelLimit.AutoSize = true;
            this.lblConvertAppResolution_DestModelLimit.Location = new Point(220, 110);
            this.lblConvertAppResolution_DestModelLimit.Name = "lblConvertAppResolution_DestModelLimit";
            this.lblConvertAppResolution_DestModelLimit.Size = new Size(25, 13);
            this.lblConvertAppResolution_DestModelLimit.TabIndex = 18;
            this.lblConvertAppResolution_DestModelLimit.Text = "240";
            // 
            // lblConvertAppResolution_SelectMsg
            // 
            this.lblConvertAppResolution_SelectMsg.AutoSize = true;
            this.lblConvertAppResolution_SelectMsg.Location = new Point(9, 20);
            this.lblConvertAppResolution_SelectMsg.Name = "lblConvertAppResolution_SelectMsg";
            this.lblConvertAppResolution_SelectMsg.Size = new Size(292, 13);
            this.lblConvertAppResolution_SelectMsg.TabIndex = 17;
            this.lblConvertAppResolution_SelectMsg.Text = "Select your choice of action with respect to height and width";
            this.lblConvertAppResolution_SelectMsg.Visible = false;
            // 
            // lblConvertAppResolution_SourceModel
            // 
            this.lblConvertAppResolution_SourceModel.AutoSize = true;
            this.lblConvertAppResolution_SourceModel.Location = new Point(7, 36);
            this.lblConvertAppResolution_SourceModel.Name = "lblConvertAppResolution_SourceModel";
            this.lblConvertAppResolution_SourceModel.Size = new Size(148, 13);
            this.lblConvertAppResolution_SourceModel.TabIndex = 12;
            this.lblConvertAppResolution_SourceModel.Text = "Source model width resolution";
            // 
            // gbxConvertApp_Width
            // 
            this.gbxConvertApp_Width.Controls.Add(this.gbxConvertApp_Width1);
            this.gbxConvertApp_Width.Location = new Point(12, 180);
            this.gbxConvertApp_Width.Name = "gbxConvertApp_Width";
            this.gbxConvertApp_Width.Size = new Size(422, 154);
            this.gbxConvertApp_Width.TabIndex = 16;
            this.gbxConvertApp_Width.TabStop = false;
            this.gbxConvertApp_Width.Text = "Select your choice of action";
            // 
            // gbxConvertApp_Width1
            // 
            this.gbxConvertApp_Width1.Controls.Add(this.chkbxConvertAppWidth_KeepSameSize);
            this.gbxConvertApp_Width1.Controls.Add(this.chkbxConvertAppWidth_ScaleTxtObjSize);
            this.gbxConvertApp_Width1.Controls.Add(this.gbxConvertApp_Width2);
            this.gbxConvertApp_Width1.Controls.Add(this.rbtnConvertAppWidth_KeepSameSize);
            this.gbxConvertApp_Width1.Controls.Add(this.chkbxConvertAppWidth_DeleteObj);
            this.gbxConvertApp_Width1.Controls.Add(this.rbtnConvertAppWidth_ScaletextObjSize);
            this.gbxConvertApp_Width1.Location = new Point(10, 14);
            this.gbxConvertApp_Width1.Name = "gbxConvertApp_Width1";
            this.gbxConvertApp_Width1.Size = new Size(401, 127);
            this.gbxConvertApp_Width1.TabIndex = 10;
            this.gbxConvertApp_Width1.TabStop = false;
            // 
            // chkbxConvertAppWidth_KeepSameSize
            // 
            this.chkbxConvertAppWidth_KeepSameSize.AutoSize = true;
            this.chkbxConvertAppWidth_KeepSameSize.Checked = true;
            this.chkbxConvertAppWidth_KeepSameSize.CheckState = CheckState.Checked;
            this.chkbxConvertAppWidth_KeepSameSize.Location = new Point(9, 19);
            this.chkbxConvertAppWidth_KeepSameSize.Name = "chkbxConvertAppWidth_KeepSameSize";
            this.chkbxConvertAppWidth_KeepSameSize.Size = new Size(100, 17);
            this.chkbxConvertAppWidth_KeepSameSize.TabIndex = 12;
            this.chkbxConvertAppWidth_KeepSameSize.Text = "Keep same size";
            this.chkbxConvertAppWidth_KeepSameSize.UseVisualStyleBackColor = true;
            this.chkbxConvertAppWidth_KeepSameSize.CheckedChanged += new EventHandler(this.chkbxConvertAppWidth_KeepSameSize_CheckedChanged);
            // 
            // chkbxConvertAppWidth_ScaleTxtObjSize
            // 
            this.chkbxConvertAppWidth_ScaleTxtObjSize.AutoSize = true;
            this.chkbxConvertAppWidth_ScaleTxtObjSize.Location = new Point(9, 87);
            this.chkbxConvertAppWidth_ScaleTxtObjSize.Name = "chkbxConvertAppWidth_ScaleTxtObjSize";
            this.chkbxConvertAppWidth_ScaleTxtObjSize.Size = new Size(126, 17);
            this.chkbxConvertAppWidth_ScaleTxtObjSize.TabIndex = 9;
            this.chkbxConvertAppWidth_ScaleTxtObjSize.Text = "Scale text object size";
            this.chkbxConvertAppWidth_ScaleTxtObjSize.UseVisualStyleBackColor = true;
            this.chkbxConvertAppWidth_ScaleTxtObjSize.CheckedChanged += new EventHandler(this.chkbxConvertAppWidth_ScaleTxtObjSize_CheckedChanged);
            // 
            // gbxConvertApp_Width2
            // 
            this.gbxConvertApp_Width2.Location = new Point(327, 43);
            this.gbxConvertApp_Width2.Name = "gbxConvertApp_Width2";
            this.gbxConvertApp_Width2.Size = new Size(17, 21);
            this.gbxConvertApp_Width2.TabIndex = 11;
            this.gbxConvertApp_Width2.TabStop = false;
            this.gbxConvertApp_Width2.Visible = false;
            // 
            // gbxConvertApp_FunKeys
            // 
            this.gbxConvertApp_FunKeys.Controls.Add(this.lblConvertAppFuncKeys_KeyMap);
            this.gbxConvertApp_FunKeys.Controls.Add(this.gbxConvertAppFuncKeys_Select);
            this.gbxConvertApp_FunKeys.Controls.Add(this.lblConvertAppFuncKeys_DestinationKeys);
            this.gbxConvertApp_FunKeys.Controls.Add(this.lblConvertAppFuncKeys_Destination);
            this.gbxConvertApp_FunKeys.Controls.Add(this.lblConvertAppFuncKeys_SourceKeys);
            this.gbxConvertApp_FunKeys.Controls.Add(this.lblConvertAppFuncKeys_Source);
            this.gbxConvertApp_FunKeys.Location = new Point(241, 4);
            this.gbxConvertApp_FunKeys.Name = "gbxConvertApp_FunKeys";
            this.gbxConvertApp_FunKeys.Size = new Size(176, 29);
            this.gbxConvertApp_FunKeys.TabIndex = 22;
            this.gbxConvertApp_FunKeys.TabStop = false;
            this.gbxConvertApp_FunKeys.Text = "Functional Keys";
            // 
            // lblConvertAppFuncKeys_KeyMap
            // 
            this.lblConvertAppFuncKeys_KeyMap.AutoSize = true;
            this.lblConvertAppFuncKeys_KeyMap.Location = new Point(18, 286);
            this.lblConvertAppFuncKeys_KeyMap.Name = "lblConvertAppFuncKeys_KeyMap";
            this.lblConvertAppFuncKeys_KeyMap.Size = new Size(327, 13);
            this.lblConvertAppFuncKeys_KeyMap.TabIndex = 23;
            this.lblConvertAppFuncKeys_KeyMap.Text = "The key mapping will be as F2->F1, F3->F2, F4->F3, F5->F4, F6->F5";
            // 
            // gbxConvertAppFuncKeys_Select
            // 
            this.gbxConvertAppFuncKeys_Select.Controls.Add(this.rbtnConvertAppFuncKeys_F6);
            this.gbxConvertAppFuncKeys_Select.Controls.Add(this.rbtnConvertAppFuncKeys_F4);
            this.gbxConvertAppFuncKeys_Select.Controls.Add(this.rbtnConvertAppFuncKeys_F5);
            this.gbxConvertAppFuncKeys_Select.Controls.Add(this.rbtnConvertAppFuncKeys_F3);
            this.gbxConvertAppFuncKeys_Select.Controls.Add(this.rbtnConvertAppFuncKeys_F1);
            this.gbxConvertAppFuncKeys_Select.Controls.Add(this.rbtnConvertAppFuncKeys_F2);
            this.gbxConvertAppFuncKeys_Select.Location = new Point(18, 114);
            this.gbxConvertAppFuncKeys_Select.Name = "gbxConvertAppFuncKeys_Select";
            this.gbxConvertAppFuncKeys_Select.Size = new Size(377, 160);
            this.gbxConvertAppFuncKeys_Select.TabIndex = 22;
            this.gbxConvertAppFuncKeys_Select.TabStop = false;
            this.gbxConvertAppFuncKeys_Select.Text = "Select key to remove settings";
            // 
            // rbtnConvertAppFuncKeys_F6
            // 
            this.rbtnConvertAppFuncKeys_F6.AutoSize = true;
            this.rbtnConvertAppFuncKeys_F6.Location = new Point(224, 113);
            this.rbtnConvertAppFuncKeys_F6.Name = "rbtnConvertAppFuncKeys_F6";
            this.rbtnConvertAppFuncKeys_F6.Size = new Size(37, 17);
            this.rbtnConvertAppFuncKeys_F6.TabIndex = 14;
            this.rbtnConvertAppFuncKeys_F6.TabStop = true;
            this.rbtnConvertAppFuncKeys_F6.Text = "F6";
            this.rbtnConvertAppFuncKeys_F6.UseVisualStyleBackColor = true;
            this.rbtnConvertAppFuncKeys_F6.CheckedChanged += new EventHandler(this.rbtnConvertAppFuncKeys_F6_CheckedChanged);
            // 
            // rbtnConvertAppFuncKeys_F4
            // 
            this.rbtnConvertAppFuncKeys_F4.AutoSize = true;
            this.rbtnConvertAppFuncKeys_F4.Location = new Point(225, 31);
            this.rbtnConvertAppFuncKeys_F4.Name = "rbtnConvertAppFuncKeys_F4";
            this.rbtnConvertAppFuncKeys_F4.Size = new Size(37, 17);
            this.rbtnConvertAppFuncKeys_F4.TabIndex = 12;
            this.rbtnConvertAppFuncKeys_F4.TabStop = true;
            this.rbtnConvertAppFuncKeys_F4.Text = "F4";
            this.rbtnConvertAppFuncKeys_F4.UseVisualStyleBackColor = true;
            this.rbtnConvertAppFuncKeys_F4.CheckedChanged += new EventHandler(this.rbtnConvertAppFuncKeys_F4_CheckedChanged);
            // 
            // rbtnConvertAppFuncKeys_F5
            // 
            this.rbtnConvertAppFuncKeys_F5.AutoSize = true;
            this.rbtnConvertAppFuncKeys_F5.Location = new Point(224, 72);
            this.rbtnConvertAppFuncKeys_F5.Name = "rbtnConvertAppFuncKeys_F5";
            this.rbtnConvertAppFuncKeys_F5.Size = new Size(37, 17);
            this.rbtnConvertAppFuncKeys_F5.TabIndex = 13;
            this.rbtnConvertAppFuncKeys_F5.TabStop = true;
            this.rbtnConvertAppFuncKeys_F5.Text = "F5";
            this.rbtnConvertAppFuncKeys_F5.UseVisualStyleBackColor = true;
            this.rbtnConvertAppFuncKeys_F5.CheckedChanged += new EventHandler(this.rbtnConvertAppFuncKeys_F5_CheckedChanged);
            // 
            // rbtnConvertAppFuncKeys_F3
            // 
            this.rbtnConvertAppFuncKeys_F3.AutoSize = true;
            this.rbtnConvertAppFuncKeys_F3.Location = new Point(23, 111);
            this.rbtnConvertAppFuncKeys_F3.Name = "rbtnConvertAppFuncKeys_F3";
            this.rbtnConvertAppFuncKeys_F3.Size = new Size(37, 17);
            this.rbtnConvertAppFuncKeys_F3.TabIndex = 11;
            this.rbtnConvertAppFuncKeys_F3.TabStop = true;
            this.rbtnConvertAppFuncKeys_F3.Text = "F3";
            this.rbtnConvertAppFuncKeys_F3.UseVisualStyleBackColor = true;
            this.rbtnConvertAppFuncKeys_F3.CheckedChanged += new EventHandler(this.rbtnConvertAppFuncKeys_F3_CheckedChanged);
            // 
            // rbtnConvertAppFuncKeys_F1
            // 
            this.rbtnConvertAppFuncKeys_F1.AutoSize = true;
            this.rbtnConvertAppFuncKeys_F1.Checked = true;
            this.rbtnConvertAppFuncKeys_F1.Location = new Point(24, 29);
            this.rbtnConvertAppFuncKeys_F1.Name = "rbtnConvertAppFuncKeys_F1";
            this.rbtnConvertAppFuncKeys_F1.Size = new Size(37, 17);
            this.rbtnConvertAppFuncKeys_F1.TabIndex = 9;
            this.rbtnConvertAppFuncKeys_F1.TabStop = true;
            this.rbtnConvertAppFuncKeys_F1.Text = "F1";
            this.rbtnConvertAppFuncKeys_F1.UseVisualStyleBackColor = true;
            this.rbtnConvertAppFuncKeys_F1.CheckedChanged += new EventHandler(this.rbtnConvertAppFuncKeys_F1_CheckedChanged);
            // 
            // rbtnConvertAppFuncKeys_F2
            // 
            this.rbtnConvertAppFuncKeys_F2.AutoSize = true;
            this.rbtnConvertAppFuncKeys_F2.Location = new Point(23, 70);
            this.rbtnConvertAppFuncKeys_F2.Name = "rbtnConvertAppFuncKeys_F2";
            this.rbtnConvertAppFuncKeys_F2.Size = new Size(37, 17);
            this.rbtnConvertAppFuncKeys_F2.TabIndex = 10;
            this.rbtnConvertAppFuncKeys_F2.TabStop = true;
            this.rbtnConvertAppFuncKeys_F2.Text = "F2";
            this.rbtnConvertAppFuncKeys_F2.UseVisualStyleBackColor = true;
            this.rbtnConvertAppFuncKeys_F2.CheckedChanged += new EventHandler(this.rbtnConvertAppFuncKeys_F2_CheckedChanged);
            // 
            // lblConvertAppFuncKeys_DestinationKeys
            // 
            this.lblConvertAppFuncKeys_DestinationKeys.AutoSize = true;
            this.lblConvertAppFuncKeys_DestinationKeys.Location = new Point(227, 73);
            this.lblConvertAppFuncKeys_DestinationKeys.Name = "lblConvertAppFuncKeys_DestinationKeys";
            this.lblConvertAppFuncKeys_DestinationKeys.Size = new Size(91, 13);
            this.lblConvertAppFuncKeys_DestinationKeys.TabIndex = 21;
            this.lblConvertAppFuncKeys_DestinationKeys.Text = "F1, F2, F3, F4, F5";
            // 
            // lblConvertAppFuncKeys_Destination
            // 
            this.lblConvertAppFuncKeys_Destination.AutoSize = true;
            this.lblConvertAppFuncKeys_Destination.Location = new Point(18, 73);
            this.lblConvertAppFuncKeys_Destination.Name = "lblConvertAppFuncKeys_Destination";
            this.lblConvertAppFuncKeys_Destination.Size = new Size(166, 13);
            this.lblConvertAppFuncKeys_Destination.TabIndex = 20;
            this.lblConvertAppFuncKeys_Destination.Text = "Destination model supported keys";
            // 
            // lblConvertAppFuncKeys_SourceKeys
            // 
            this.lblConvertAppFuncKeys_SourceKeys.AutoSize = true;
            this.lblConvertAppFuncKeys_SourceKeys.Location = new Point(227, 34);
            this.lblConvertAppFuncKeys_SourceKeys.Name = "lblConvertAppFuncKeys_SourceKeys";
            this.lblConvertAppFuncKeys_SourceKeys.Size = new Size(109, 13);
            this.lblConvertAppFuncKeys_SourceKeys.TabIndex = 19;
            this.lblConvertAppFuncKeys_SourceKeys.Text = "F1, F2, F3, F4, F5, F6";
            // 
            // lblConvertAppFuncKeys_Source
            // 
            this.lblConvertAppFuncKeys_Source.AutoSize = true;
            this.lblConvertAppFuncKeys_Source.Location = new Point(18, 34);
            this.lblConvertAppFuncKeys_Source.Name = "lblConvertAppFuncKeys_Source";
            this.lblConvertAppFuncKeys_Source.Size = new Size(150, 13);
            this.lblConvertAppFuncKeys_Source.TabIndex = 18;
            this.lblConvertAppFuncKeys_Source.Text = " Source model supported keys";
            // 
            // rbtnConvertAppWidth_KeepSameSize
            // 
            this.rbtnConvertAppWidth_KeepSameSize.AutoSize = true;
            this.rbtnConvertAppWidth_KeepSameSize.Location = new Point(170, 25);
            this.rbtnConvertAppWidth_KeepSameSize.Name = "rbtnConvertAppWidth_KeepSameSize";
            this.rbtnConvertAppWidth_KeepSameSize.Size = new Size(102, 17);
            this.rbtnConvertAppWidth_KeepSameSize.TabIndex = 5;
            this.rbtnConvertAppWidth_KeepSameSize.Text = " Keep same size";
            this.rbtnConvertAppWidth_KeepSameSize.UseVisualStyleBackColor = true;
            this.rbtnConvertAppWidth_KeepSameSize.Visible = false;
            this.rbtnConvertAppWidth_KeepSameSize.CheckedChanged += new EventHandler(this.rbtnConvertAppWidth_KeepSameSize_CheckedChanged);
            // 
            // chkbxConvertAppWidth_DeleteObj
            // 
            this.chkbxConvertAppWidth_DeleteObj.AutoSize = true;
            this.chkbxConvertAppWidth_DeleteObj.Checked = true;
            this.chkbxConvertAppWidth_DeleteObj.CheckState = CheckState.Checked;
            this.chkbxConvertAppWidth_DeleteObj.Location = new Point(9, 53);
            this.chkbxConvertAppWidth_DeleteObj.Name = "chkbxConvertAppWidth_DeleteObj";
            this.chkbxConvertAppWidth_DeleteObj.Size = new Size(251, 17);
            this.chkbxConvertAppWidth_DeleteObj.TabIndex = 8;
            this.chkbxConvertAppWidth_DeleteObj.Text = "Delete object if goes outside active screen area";
            this.chkbxConvertAppWidth_DeleteObj.UseVisualStyleBackColor = true;
            this.chkbxConvertAppWidth_DeleteObj.CheckedChanged += new EventHandler(this.chkbxConvertAppWidth_DeleteObj_CheckedChanged);
            // 
            // rbtnConvertAppWidth_ScaletextObjSize
            // 
            this.rbtnConvertAppWidth_ScaletextObjSize.AutoSize = true;
            this.rbtnConvertAppWidth_ScaletextObjSize.Location = new Point(170, 75);
            this.rbtnConvertAppWidth_ScaletextObjSize.Name = "rbtnConvertAppWidth_ScaletextObjSize";
            this.rbtnConvertAppWidth_ScaletextObjSize.Size = new Size(125, 17);
            this.rbtnConvertAppWidth_ScaletextObjSize.TabIndex = 6;
            this.rbtnConvertAppWidth_ScaletextObjSize.Text = "Scale text object size";
            this.rbtnConvertAppWidth_ScaletextObjSize.UseVisualStyleBackColor = true;
            this.rbtnConvertAppWidth_ScaletextObjSize.Visible = false;
            this.rbtnConvertAppWidth_ScaletextObjSize.CheckedChanged += new EventHandler(this.rbtnConvertAppWidth_ScaletextObjSize_CheckedChanged);
            // 
            // lblConvertAppResolution_SourceModelLimit
            // 
            this.lblConvertAppResolution_SourceModelLimit.AutoSize = true;
            this.lblConvertAppResolution_SourceModelLimit.Location = new Point(220, 38);
            this.lblConvertAppResolution_SourceModelLimit.Name = "lblConvertAppResolution_SourceModelLimit";
            this.lblConvertAppResolution_SourceModelLimit.Size = new Size(25, 13);
            this.lblConvertAppResolution_SourceModelLimit.TabIndex = 13;
            this.lblConvertAppResolution_SourceModelLimit.Text = "320";
            // 
            // gbxConvertApp_Height
            // 
            this.gbxConvertApp_Height.Controls.Add(this.gbxConvertApp_Height1);
            this.gbxConvertApp_Height.Location = new Point(304, 92);
            this.gbxConvertApp_Height.Name = "gbxConvertApp_Height";
            this.gbxConvertApp_Height.Size = new Size(62, 38);
            this.gbxConvertApp_Height.TabIndex = 15;
            this.gbxConvertApp_Height.TabStop = false;
            this.gbxConvertApp_Height.Text = "Height Settings";
            this.gbxConvertApp_Height.Visible = false;
            // 
            // gbxConvertApp_Height1
            // 
            this.gbxConvertApp_Height1.Controls.Add(this.gbxConvertApp_Height2);
            this.gbxConvertApp_Height1.Controls.Add(this.rbtnConvertAppHeight_KeepSameSize);
            this.gbxConvertApp_Height1.Controls.Add(this.chkbxConvertAppHeight_DeleteObj);
            this.gbxConvertApp_Height1.Controls.Add(this.chkbxConvertAppHeight_ScaleTxtObjSize);
            this.gbxConvertApp_Height1.Controls.Add(this.rbtnConvertAppHeight_ScaletextObjSize);
            this.gbxConvertApp_Height1.Location = new Point(11, 16);
            this.gbxConvertApp_Height1.Name = "gbxConvertApp_Height1";
            this.gbxConvertApp_Height1.Size = new Size(350, 70);
            this.gbxConvertApp_Height1.TabIndex = 9;
            this.gbxConvertApp_Height1.TabStop = false;
            // 
            // gbxConvertApp_Height2
            // 
            this.gbxConvertApp_Height2.Location = new Point(136, 84);
            this.gbxConvertApp_Height2.Name = "gbxConvertApp_Height2";
            this.gbxConvertApp_Height2.Size = new Size(19, 10);
            this.gbxConvertApp_Height2.TabIndex = 10;
            this.gbxConvertApp_Height2.TabStop = false;
            this.gbxConvertApp_Height2.Visible = false;
            // 
            // rbtnConvertAppHeight_KeepSameSize
            // 
            this.rbtnConvertAppHeight_KeepSameSize.AutoSize = true;
            this.rbtnConvertAppHeight_KeepSameSize.Location = new Point(6, 42);
            this.rbtnConvertAppHeight_KeepSameSize.Name = "rbtnConvertAppHeight_KeepSameSize";
            this.rbtnConvertAppHeight_KeepSameSize.Size = new Size(102, 17);
            this.rbtnConvertAppHeight_KeepSameSize.TabIndex = 5;
            this.rbtnConvertAppHeight_KeepSameSize.Text = " Keep same size";
            this.rbtnConvertAppHeight_KeepSameSize.UseVisualStyleBackColor = true;
            this.rbtnConvertAppHeight_KeepSameSize.CheckedChanged += new EventHandler(this.rbtnConvertAppHeight_KeepSameSize_CheckedChanged);
            // 
            // chkbxConvertAppHeight_DeleteObj
            // 
            this.chkbxConvertAppHeight_DeleteObj.AutoSize = true;
            this.chkbxConvertAppHeight_DeleteObj.Location = new Point(6, 19);
            this.chkbxConvertAppHeight_DeleteObj.Name = "chkbxConvertAppHeight_DeleteObj";
            this.chkbxConvertAppHeight_DeleteObj.Size = new Size(251, 17);
            this.chkbxConvertAppHeight_DeleteObj.TabIndex = 8;
            this.chkbxConvertAppHeight_DeleteObj.Text = "Delete object if goes outside active screen area";
            this.chkbxConvertAppHeight_DeleteObj.UseVisualStyleBackColor = true;
            this.chkbxConvertAppHeight_DeleteObj.CheckedChanged += new EventHandler(this.chkbxConvertAppHeight_DeleteObj_CheckedChanged);
            // 
            // chkbxConvertAppHeight_ScaleTxtObjSize
            // 
            this.chkbxConvertAppHeight_ScaleTxtObjSize.AutoSize = true;
            this.chkbxConvertAppHeight_ScaleTxtObjSize.Location = new Point(308, 19);
            this.chkbxConvertAppHeight_ScaleTxtObjSize.Name = "chkbxConvertAppHeight_ScaleTxtObjSize";
            this.chkbxConvertAppHeight_ScaleTxtObjSize.Size = new Size(33, 17);
            this.chkbxConvertAppHeight_ScaleTxtObjSize.TabIndex = 9;
            this.chkbxConvertAppHeight_ScaleTxtObjSize.Text = "S";
            this.chkbxConvertAppHeight_ScaleTxtObjSize.UseVisualStyleBackColor = true;
            this.chkbxConvertAppHeight_ScaleTxtObjSize.Visible = false;
            this.chkbxConvertAppHeight_ScaleTxtObjSize.CheckedChanged += new EventHandler(this.chkbxConvertAppHeight_ScaleTxtObjSize_CheckedChanged);
            // 
            // rbtnConvertAppHeight_ScaletextObjSize
            // 
            this.rbtnConvertAppHeight_ScaletextObjSize.AutoSize = true;
            this.rbtnConvertAppHeight_ScaletextObjSize.Location = new Point(167, 43);
            this.rbtnConvertAppHeight_ScaletextObjSize.Name = "rbtnConvertAppHeight_ScaletextObjSize";
            this.rbtnConvertAppHeight_ScaletextObjSize.Size = new Size(125, 17);
            this.rbtnConvertAppHeight_ScaletextObjSize.TabIndex = 6;
            this.rbtnConvertAppHeight_ScaletextObjSize.Text = "Scale text object size";
            this.rbtnConvertAppHeight_ScaletextObjSize.UseVisualStyleBackColor = true;
            this.rbtnConvertAppHeight_ScaletextObjSize.CheckedChanged += new EventHandler(this.rbtnConvertAppHeight_ScaletextObjSize_CheckedChanged);
            // 
            // lblConvertAppResolution_DestModel
            // 
            this.lblConvertAppResolution_DestModel.AutoSize = true;
            this.lblConvertAppResolution_DestModel.Location = new Point(7, 110);
            this.lblConvertAppResolution_DestModel.Name = "lblConvertAppResolution_DestModel";
            this.lblConvertAppResolution_DestModel.Size = new Size(167, 13);
            this.lblConvertAppResolution_DestModel.TabIndex = 14;
            this.lblConvertAppResolution_DestModel.Text = "Destination model width resolution";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1 });
            this.toolStrip1.Location = new Point(389, 16);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(26, 25);
            this.toolStrip1.TabIndex = 28;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.UseWaitCursor = true;
            this.toolStrip1.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            this.toolStripButton1.ImageTransparentColor = Color.Transparent;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // gbxConvertApp_Ports
            // 
            this.gbxConvertApp_Ports.Controls.Add(this.gbxConvertAppPorts_Select);
            this.gbxConvertApp_Ports.Controls.Add(this.lblConvertAppPorts_DestinationPorts);
            this.gbxConvertApp_Ports.Controls.Add(this.lblConvertAppPorts_Destination);
            this.gbxConvertApp_Ports.Controls.Add(this.lbxConvertAppPorts_CopySrcTag);
            this.gbxConvertApp_Ports.Controls.Add(this.lblConvertAppPorts_SourcePorts);
            this.gbxConvertApp_Ports.Controls.Add(this.lblConvertAppPorts_Source);
            this.gbxConvertApp_Ports.Location = new Point(282, 117);
            this.gbxConvertApp_Ports.Name = "gbxConvertApp_Ports";
            this.gbxConvertApp_Ports.Size = new Size(68, 19);
            this.gbxConvertApp_Ports.TabIndex = 20;
            this.gbxConvertApp_Ports.TabStop = false;
            this.gbxConvertApp_Ports.Text = "Ports";
            // 
            // gbxConvertAppPorts_Select
            // 
            this.gbxConvertAppPorts_Select.Controls.Add(this.lvConvertAppPorts_CopySrcTag);
            this.gbxConvertAppPorts_Select.Controls.Add(this.lblConvertAppPorts_Massage);
            this.gbxConvertAppPorts_Select.Controls.Add(this.rbtnConvertAppPorts_SetDefCommParam);
            this.gbxConvertAppPorts_Select.Controls.Add(this.btnConvertAppPorts_DelAction);
            this.gbxConvertAppPorts_Select.Controls.Add(this.btnConvertAppPorts_AddAction);
            this.gbxConvertAppPorts_Select.Controls.Add(this.cmbxConvertAppPorts_ToDest);
            this.gbxConvertAppPorts_Select.Controls.Add(this.lblConvertAppPorts_ToDest);
            this.gbxConvertAppPorts_Select.Controls.Add(this.cmbxConvertAppPorts_CopySrcTag);
            this.gbxConvertAppPorts_Select.Controls.Add(this.lblConvertAppPorts_CopySrcTag);
            this.gbxConvertAppPorts_Select.Controls.Add(this.rbtnConvertAppPorts_CopyCommParam);
            this.gbxConvertAppPorts_Select.Location = new Point(13, 83);
            this.gbxConvertAppPorts_Select.Name = "gbxConvertAppPorts_Select";
            this.gbxConvertAppPorts_Select.Size = new Size(368, 240);
            this.gbxConvertAppPorts_Select.TabIndex = 21;
            this.gbxConvertAppPorts_Select.TabStop = false;
            this.gbxConvertAppPorts_Select.Text = "Select your choice of action";
            // 
            // lvConvertAppPorts_CopySrcTag
            // 
            this.lvConvertAppPorts_CopySrcTag.FullRowSelect = true;
            this.lvConvertAppPorts_CopySrcTag.Items.AddRange(new ListViewItem[] { copyCom1ToCom1Item, copyCom1ToCom2Item, copyCom1ToEthernetItem });
            this.lvConvertAppPorts_CopySrcTag.Location = new Point(10, 53);
            this.lvConvertAppPorts_CopySrcTag.MultiSelect = false;
            this.lvConvertAppPorts_CopySrcTag.Name = "lvConvertAppPorts_CopySrcTag";
            this.lvConvertAppPorts_CopySrcTag.Size = new Size(238, 51);
            this.lvConvertAppPorts_CopySrcTag.TabIndex = 11;
            this.lvConvertAppPorts_CopySrcTag.UseCompatibleStateImageBehavior = false;
            this.lvConvertAppPorts_CopySrcTag.View = View.List;
            // 
            // lblConvertAppPorts_Massage
            // 
            this.lblConvertAppPorts_Massage.Location = new Point(10, 188);
            this.lblConvertAppPorts_Massage.Name = "lblConvertAppPorts_Massage";
            this.lblConvertAppPorts_Massage.Size = new Size(352, 44);
            this.lblConvertAppPorts_Massage.TabIndex = 10;
            this.lblConvertAppPorts_Massage.Text = "Some ports are only RS232 and some are RS232/485. It is responsibility of the user to select the proper ports for conversion in case of the source and destination models are different.";
            // 
            // rbtnConvertAppPorts_SetDefCommParam
            // 
            this.rbtnConvertAppPorts_SetDefCommParam.Location = new Point(10, 143);
            this.rbtnConvertAppPorts_SetDefCommParam.Name = "rbtnConvertAppPorts_SetDefCommParam";
            this.rbtnConvertAppPorts_SetDefCommParam.Size = new Size(321, 36);
            this.rbtnConvertAppPorts_SetDefCommParam.TabIndex = 8;
            this.rbtnConvertAppPorts_SetDefCommParam.TabStop = true;
            this.rbtnConvertAppPorts_SetDefCommParam.Text = "Set default communication parameter such as baud rate, parity, stop bit.";
            this.rbtnConvertAppPorts_SetDefCommParam.UseVisualStyleBackColor = true;
            this.rbtnConvertAppPorts_SetDefCommParam.CheckedChanged += new EventHandler(this.rbtnConvertAppPorts_SetDefCommParam_CheckedChanged);
            // 
            // btnConvertAppPorts_DelAction
            // 
            this.btnConvertAppPorts_DelAction.Location = new Point(259, 82);
            this.btnConvertAppPorts_DelAction.Name = "btnConvertAppPorts_DelAction";
            this.btnConvertAppPorts_DelAction.Size = new Size(94, 22);
            this.btnConvertAppPorts_DelAction.TabIndex = 6;
            this.btnConvertAppPorts_DelAction.Text = "Delete Action";
            this.btnConvertAppPorts_DelAction.UseVisualStyleBackColor = true;
            this.btnConvertAppPorts_DelAction.Click += new EventHandler(this.btnConvertAppPorts_DelAction_Click);
            // 
            // btnConvertAppPorts_AddAction
            // 
            this.btnConvertAppPorts_AddAction.Location = new Point(259, 53);
            this.btnConvertAppPorts_AddAction.Name = "btnConvertAppPorts_AddAction";
            this.btnConvertAppPorts_AddAction.Size = new Size(94, 23);
            this.btnConvertAppPorts_AddAction.TabIndex = 5;
            this.btnConvertAppPorts_AddAction.Text = "Add Action";
            this.btnConvertAppPorts_AddAction.UseVisualStyleBackColor = true;
            this.btnConvertAppPorts_AddAction.Click += new EventHandler(this.btnConvertAppPorts_AddAction_Click);
            // 
            // cmbxConvertAppPorts_ToDest
            // 
            this.cmbxConvertAppPorts_ToDest.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbxConvertAppPorts_ToDest.FormattingEnabled = true;
            this.cmbxConvertAppPorts_ToDest.Items.AddRange(new object[] { "COM1", "COM2", "Ethernet" });
            this.cmbxConvertAppPorts_ToDest.Location = new Point(258, 26);
            this.cmbxConvertAppPorts_ToDest.Name = "cmbxConvertAppPorts_ToDest";
            this.cmbxConvertAppPorts_ToDest.Size = new Size(75, 21);
            this.cmbxConvertAppPorts_ToDest.TabIndex = 4;
            this.cmbxConvertAppPorts_ToDest.SelectedIndexChanged += new EventHandler(this.cmbxConvertAppPorts_ToDest_SelectedIndexChanged);
            // 
            // lblConvertAppPorts_ToDest
            // 
            this.lblConvertAppPorts_ToDest.AutoSize = true;
            this.lblConvertAppPorts_ToDest.Location = new Point(182, 26);
            this.lblConvertAppPorts_ToDest.Name = "lblConvertAppPorts_ToDest";
            this.lblConvertAppPorts_ToDest.Size = new Size(72, 13);
            this.lblConvertAppPorts_ToDest.TabIndex = 3;
            this.lblConvertAppPorts_ToDest.Text = "to Destination";
            // 
            // cmbxConvertAppPorts_CopySrcTag
            // 
            this.cmbxConvertAppPorts_CopySrcTag.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbxConvertAppPorts_CopySrcTag.FormattingEnabled = true;
            this.cmbxConvertAppPorts_CopySrcTag.Items.AddRange(new object[] { "COM1", "COM2" });
            this.cmbxConvertAppPorts_CopySrcTag.Location = new Point(106, 26);
            this.cmbxConvertAppPorts_CopySrcTag.Name = "cmbxConvertAppPorts_CopySrcTag";
            this.cmbxConvertAppPorts_CopySrcTag.Size = new Size(70, 21);
            this.cmbxConvertAppPorts_CopySrcTag.TabIndex = 1;
            this.cmbxConvertAppPorts_CopySrcTag.SelectedIndexChanged += new EventHandler(this.cmbxConvertAppPorts_CopySrcTag_SelectedIndexChanged);
            // 
            // lblConvertAppPorts_CopySrcTag
            // 
            this.lblConvertAppPorts_CopySrcTag.AutoSize = true;
            this.lblConvertAppPorts_CopySrcTag.Location = new Point(10, 26);
            this.lblConvertAppPorts_CopySrcTag.Name = "lblConvertAppPorts_CopySrcTag";
            this.lblConvertAppPorts_CopySrcTag.Size = new Size(86, 13);
            this.lblConvertAppPorts_CopySrcTag.TabIndex = 0;
            this.lblConvertAppPorts_CopySrcTag.Text = "Copy Source tag";
            // 
            // rbtnConvertAppPorts_CopyCommParam
            // 
            this.rbtnConvertAppPorts_CopyCommParam.Location = new Point(10, 110);
            this.rbtnConvertAppPorts_CopyCommParam.Name = "rbtnConvertAppPorts_CopyCommParam";
            this.rbtnConvertAppPorts_CopyCommParam.Size = new Size(321, 36);
            this.rbtnConvertAppPorts_CopyCommParam.TabIndex = 9;
            this.rbtnConvertAppPorts_CopyCommParam.TabStop = true;
            this.rbtnConvertAppPorts_CopyCommParam.Text = "Copy communication parameter such as baud rate, parity, stop bit from source project.";
            this.rbtnConvertAppPorts_CopyCommParam.UseVisualStyleBackColor = true;
            this.rbtnConvertAppPorts_CopyCommParam.CheckedChanged += new EventHandler(this.rbtnConvertAppPorts_CopyCommParam_CheckedChanged);
            // 
            // lblConvertAppPorts_DestinationPorts
            // 
            this.lblConvertAppPorts_DestinationPorts.AutoSize = true;
            this.lblConvertAppPorts_DestinationPorts.Location = new Point(202, 54);
            this.lblConvertAppPorts_DestinationPorts.Name = "lblConvertAppPorts_DestinationPorts";
            this.lblConvertAppPorts_DestinationPorts.Size = new Size(119, 13);
            this.lblConvertAppPorts_DestinationPorts.TabIndex = 20;
            this.lblConvertAppPorts_DestinationPorts.Text = "COM1, COM2, Ethernet";
            // 
            // lblConvertAppPorts_Destination
            // 
            this.lblConvertAppPorts_Destination.AutoSize = true;
            this.lblConvertAppPorts_Destination.Location = new Point(10, 54);
            this.lblConvertAppPorts_Destination.Name = "lblConvertAppPorts_Destination";
            this.lblConvertAppPorts_Destination.Size = new Size(167, 13);
            this.lblConvertAppPorts_Destination.TabIndex = 19;
            this.lblConvertAppPorts_Destination.Text = "Destination model supported ports";
            // 
            // lbxConvertAppPorts_CopySrcTag
            // 
            this.lbxConvertAppPorts_CopySrcTag.FormattingEnabled = true;
            this.lbxConvertAppPorts_CopySrcTag.Items.AddRange(new object[] { "Copy Source tag COM1 to Destination COM1", "Copy Source tag COM2 to Destination COM2" });
            this.lbxConvertAppPorts_CopySrcTag.Location = new Point(336, 33);
            this.lbxConvertAppPorts_CopySrcTag.Name = "lbxConvertAppPorts_CopySrcTag";
            this.lbxConvertAppPorts_CopySrcTag.Size = new Size(39, 17);
            this.lbxConvertAppPorts_CopySrcTag.TabIndex = 7;
            this.lbxConvertAppPorts_CopySrcTag.Visible = false;
            // 
            // lblConvertAppPorts_SourcePorts
            // 
            this.lblConvertAppPorts_SourcePorts.AutoSize = true;
            this.lblConvertAppPorts_SourcePorts.Location = new Point(201, 27);
            this.lblConvertAppPorts_SourcePorts.Name = "lblConvertAppPorts_SourcePorts";
            this.lblConvertAppPorts_SourcePorts.Size = new Size(73, 13);
            this.lblConvertAppPorts_SourcePorts.TabIndex = 18;
            this.lblConvertAppPorts_SourcePorts.Text = "COM1, COM2";
            // 
            // lblConvertAppPorts_Source
            // 
            this.lblConvertAppPorts_Source.AutoSize = true;
            this.lblConvertAppPorts_Source.Location = new Point(9, 27);
            this.lblConvertAppPorts_Source.Name = "lblConvertAppPorts_Source";
            this.lblConvertAppPorts_Source.Size = new Size(148, 13);
            this.lblConvertAppPorts_Source.TabIndex = 17;
            this.lblConvertAppPorts_Source.Text = "Source model supported ports";
            // 
            // gbxConvertApp_FunKeys2
            // 
            this.gbxConvertApp_FunKeys2.Controls.Add(this.checkBoxCreateTouchKey);
            this.gbxConvertApp_FunKeys2.Controls.Add(this.gbxConvertAppKeys2_SelectKeytoRmSett);
            this.gbxConvertApp_FunKeys2.Controls.Add(this.lblConvertAppKeys2_DestinationKeys);
            this.gbxConvertApp_FunKeys2.Controls.Add(this.lblConvertAppKeys2_Destination);
            this.gbxConvertApp_FunKeys2.Controls.Add(this.lblConvertAppKeys2_SourceKeys);
            this.gbxConvertApp_FunKeys2.Controls.Add(this.lblConvertAppKeys2_Source);
            this.gbxConvertApp_FunKeys2.Location = new Point(284, 26);
            this.gbxConvertApp_FunKeys2.Name = "gbxConvertApp_FunKeys2";
            this.gbxConvertApp_FunKeys2.Size = new Size(111, 23);
            this.gbxConvertApp_FunKeys2.TabIndex = 24;
            this.gbxConvertApp_FunKeys2.TabStop = false;
            this.gbxConvertApp_FunKeys2.Text = "Functional Keys";
            // 
            // checkBoxCreateTouchKey
            // 
            this.checkBoxCreateTouchKey.AutoSize = true;
            this.checkBoxCreateTouchKey.Location = new Point(11, 301);
            this.checkBoxCreateTouchKey.Name = "checkBoxCreateTouchKey";
            this.checkBoxCreateTouchKey.Size = new Size(182, 17);
            this.checkBoxCreateTouchKey.TabIndex = 22;
            this.checkBoxCreateTouchKey.Text = "Create touch key for screen keys";
            this.checkBoxCreateTouchKey.UseVisualStyleBackColor = true;
            // 
            // gbxConvertAppKeys2_SelectKeytoRmSett
            // 
            this.gbxConvertAppKeys2_SelectKeytoRmSett.Controls.Add(this.lblConvertAppKeys2_SelectKeytoRmSett);
            this.gbxConvertAppKeys2_SelectKeytoRmSett.Location = new Point(11, 118);
            this.gbxConvertAppKeys2_SelectKeytoRmSett.Name = "gbxConvertAppKeys2_SelectKeytoRmSett";
            this.gbxConvertAppKeys2_SelectKeytoRmSett.Size = new Size(353, 157);
            this.gbxConvertAppKeys2_SelectKeytoRmSett.TabIndex = 22;
            this.gbxConvertAppKeys2_SelectKeytoRmSett.TabStop = false;
            this.gbxConvertAppKeys2_SelectKeytoRmSett.Text = "Select key to remove settings";
            // 
            // lblConvertAppKeys2_SelectKeytoRmSett
            // 
            this.lblConvertAppKeys2_SelectKeytoRmSett.AutoSize = true;
            this.lblConvertAppKeys2_SelectKeytoRmSett.Enabled = false;
            this.lblConvertAppKeys2_SelectKeytoRmSett.Location = new Point(6, 37);
            this.lblConvertAppKeys2_SelectKeytoRmSett.Name = "lblConvertAppKeys2_SelectKeytoRmSett";
            this.lblConvertAppKeys2_SelectKeytoRmSett.Size = new Size(310, 13);
            this.lblConvertAppKeys2_SelectKeytoRmSett.TabIndex = 21;
            this.lblConvertAppKeys2_SelectKeytoRmSett.Text = "All source keys will be mapped with destination keys sequentially";
            // 
            // lblConvertAppKeys2_DestinationKeys
            // 
            this.lblConvertAppKeys2_DestinationKeys.AutoSize = true;
            this.lblConvertAppKeys2_DestinationKeys.Location = new Point(185, 77);
            this.lblConvertAppKeys2_DestinationKeys.Name = "lblConvertAppKeys2_DestinationKeys";
            this.lblConvertAppKeys2_DestinationKeys.Size = new Size(109, 13);
            this.lblConvertAppKeys2_DestinationKeys.TabIndex = 21;
            this.lblConvertAppKeys2_DestinationKeys.Text = "F1, F2, F3, F4, F5, F6";
            // 
            // lblConvertAppKeys2_Destination
            // 
            this.lblConvertAppKeys2_Destination.AutoSize = true;
            this.lblConvertAppKeys2_Destination.Location = new Point(11, 77);
            this.lblConvertAppKeys2_Destination.Name = "lblConvertAppKeys2_Destination";
            this.lblConvertAppKeys2_Destination.Size = new Size(166, 13);
            this.lblConvertAppKeys2_Destination.TabIndex = 20;
            this.lblConvertAppKeys2_Destination.Text = "Destination model supported keys";
            // 
            // lblConvertAppKeys2_SourceKeys
            // 
            this.lblConvertAppKeys2_SourceKeys.AutoSize = true;
            this.lblConvertAppKeys2_SourceKeys.Location = new Point(185, 34);
            this.lblConvertAppKeys2_SourceKeys.Name = "lblConvertAppKeys2_SourceKeys";
            this.lblConvertAppKeys2_SourceKeys.Size = new Size(91, 13);
            this.lblConvertAppKeys2_SourceKeys.TabIndex = 19;
            this.lblConvertAppKeys2_SourceKeys.Text = "F1, F2, F3, F4, F5";
            // 
            // lblConvertAppKeys2_Source
            // 
            this.lblConvertAppKeys2_Source.AutoSize = true;
            this.lblConvertAppKeys2_Source.Location = new Point(11, 34);
            this.lblConvertAppKeys2_Source.Name = "lblConvertAppKeys2_Source";
            this.lblConvertAppKeys2_Source.Size = new Size(150, 13);
            this.lblConvertAppKeys2_Source.TabIndex = 18;
            this.lblConvertAppKeys2_Source.Text = " Source model supported keys";
            // 
            // gbxConvertApp_Color
            // 
            this.gbxConvertApp_Color.Controls.Add(this.lblConvertAppColor_Destination);
            this.gbxConvertApp_Color.Controls.Add(this.lblConvertAppColor_NoOfDestColor);
            this.gbxConvertApp_Color.Controls.Add(this.lblConvertAppColor_NoOfSourceColor);
            this.gbxConvertApp_Color.Controls.Add(this.lblConvertAppColor_Source);
            this.gbxConvertApp_Color.Location = new Point(282, 89);
            this.gbxConvertApp_Color.Name = "gbxConvertApp_Color";
            this.gbxConvertApp_Color.Size = new Size(122, 20);
            this.gbxConvertApp_Color.TabIndex = 19;
            this.gbxConvertApp_Color.TabStop = false;
            this.gbxConvertApp_Color.Text = "Color";
            // 
            // lblConvertAppColor_Destination
            // 
            this.lblConvertAppColor_Destination.AutoSize = true;
            this.lblConvertAppColor_Destination.Location = new Point(12, 83);
            this.lblConvertAppColor_Destination.Name = "lblConvertAppColor_Destination";
            this.lblConvertAppColor_Destination.Size = new Size(167, 13);
            this.lblConvertAppColor_Destination.TabIndex = 24;
            this.lblConvertAppColor_Destination.Text = "Destination model supported color";
            // 
            // lblConvertAppColor_NoOfDestColor
            // 
            this.lblConvertAppColor_NoOfDestColor.AutoSize = true;
            this.lblConvertAppColor_NoOfDestColor.Location = new Point(229, 84);
            this.lblConvertAppColor_NoOfDestColor.Name = "lblConvertAppColor_NoOfDestColor";
            this.lblConvertAppColor_NoOfDestColor.Size = new Size(25, 13);
            this.lblConvertAppColor_NoOfDestColor.TabIndex = 23;
            this.lblConvertAppColor_NoOfDestColor.Text = "256";
            // 
            // lblConvertAppColor_NoOfSourceColor
            // 
            this.lblConvertAppColor_NoOfSourceColor.AutoSize = true;
            this.lblConvertAppColor_NoOfSourceColor.Location = new Point(229, 41);
            this.lblConvertAppColor_NoOfSourceColor.Name = "lblConvertAppColor_NoOfSourceColor";
            this.lblConvertAppColor_NoOfSourceColor.Size = new Size(25, 13);
            this.lblConvertAppColor_NoOfSourceColor.TabIndex = 22;
            this.lblConvertAppColor_NoOfSourceColor.Text = "256";
            // 
            // lblConvertAppColor_Source
            // 
            this.lblConvertAppColor_Source.AutoSize = true;
            this.lblConvertAppColor_Source.Location = new Point(12, 41);
            this.lblConvertAppColor_Source.Name = "lblConvertAppColor_Source";
            this.lblConvertAppColor_Source.Size = new Size(148, 13);
            this.lblConvertAppColor_Source.TabIndex = 21;
            this.lblConvertAppColor_Source.Text = "Source model supported color";
            // 
            // gbxConvertApp_AppMemory
            // 
            this.gbxConvertApp_AppMemory.Controls.Add(this.label77);
            this.gbxConvertApp_AppMemory.Controls.Add(this.label78);
            this.gbxConvertApp_AppMemory.Controls.Add(this.label79);
            this.gbxConvertApp_AppMemory.Controls.Add(this.label80);
            this.gbxConvertApp_AppMemory.Location = new Point(281, 61);
            this.gbxConvertApp_AppMemory.Name = "gbxConvertApp_AppMemory";
            this.gbxConvertApp_AppMemory.Size = new Size(153, 20);
            this.gbxConvertApp_AppMemory.TabIndex = 24;
            this.gbxConvertApp_AppMemory.TabStop = false;
            this.gbxConvertApp_AppMemory.Text = "Application Memory";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new Point(229, 78);
            this.label77.Name = "label77";
            this.label77.Size = new Size(49, 13);
            this.label77.TabIndex = 19;
            this.label77.Text = "2752512";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new Point(12, 78);
            this.label78.Name = "label78";
            this.label78.Size = new Size(201, 13);
            this.label78.TabIndex = 18;
            this.label78.Text = "Destination model supported memory size";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new Point(229, 35);
            this.label79.Name = "label79";
            this.label79.Size = new Size(49, 13);
            this.label79.TabIndex = 17;
            this.label79.Text = "6881280";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new Point(12, 35);
            this.label80.Name = "label80";
            this.label80.Size = new Size(185, 13);
            this.label80.TabIndex = 16;
            this.label80.Text = " Source model supported memory size";
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new Point(293, 381);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new Size(75, 23);
            this.btnFinish.TabIndex = 25;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new EventHandler(this.btnFinish_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new Point(202, 382);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new Size(75, 23);
            this.btnPrevious.TabIndex = 0;
            this.btnPrevious.Text = "Previous";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
            // 
            // pnlConvertApp_Panel
            // 
            this.pnlConvertApp_Panel.Controls.Add(this.gbxConvertApp_FunKeys);
            this.pnlConvertApp_Panel.Controls.Add(this.groupBox1);
            this.pnlConvertApp_Panel.Controls.Add(this.gbxConvertApp_FunKeys2);
            this.pnlConvertApp_Panel.Controls.Add(this.gbxConvertApp_SelectModel);
            this.pnlConvertApp_Panel.Controls.Add(this.gbxConvertApp_Resolution);
            this.pnlConvertApp_Panel.Controls.Add(this.gbxConvertApp_AppMemory);
            this.pnlConvertApp_Panel.Controls.Add(this.gbxConvertApp_Color);
            this.pnlConvertApp_Panel.Controls.Add(this.gbxConvertApp_Ports);
            this.pnlConvertApp_Panel.Location = new Point(12, 12);
            this.pnlConvertApp_Panel.Name = "pnlConvertApp_Panel";
            this.pnlConvertApp_Panel.Size = new Size(491, 364);
            this.pnlConvertApp_Panel.TabIndex = 26;
            // 
            // gbxConvertApp_SelectModel
            // 
            this.gbxConvertApp_SelectModel.Controls.Add(this.btnSelectModel_Browse);
            this.gbxConvertApp_SelectModel.Controls.Add(this.txtbxSelectModel_SourceModel);
            this.gbxConvertApp_SelectModel.Controls.Add(this.lblSelectModel_SourceModel);
            this.gbxConvertApp_SelectModel.Controls.Add(this.txtbxSelectModel_SaveAs);
            this.gbxConvertApp_SelectModel.Controls.Add(this.lblSelectModel_SaveAs);
            this.gbxConvertApp_SelectModel.Controls.Add(this.btnSelectModel_Cancel);
            this.gbxConvertApp_SelectModel.Controls.Add(this.btnSelectModel_Next);
            this.gbxConvertApp_SelectModel.Controls.Add(this.cmbxSelectModel_Model);
            this.gbxConvertApp_SelectModel.Controls.Add(this.cmbxSelectModel_Product);
            this.gbxConvertApp_SelectModel.Controls.Add(this.lblSelectModel_Model);
            this.gbxConvertApp_SelectModel.Controls.Add(this.lblSelectModel_Product);
            this.gbxConvertApp_SelectModel.Location = new Point(281, 151);
            this.gbxConvertApp_SelectModel.Name = "gbxConvertApp_SelectModel";
            this.gbxConvertApp_SelectModel.Size = new Size(165, 38);
            this.gbxConvertApp_SelectModel.TabIndex = 27;
            this.gbxConvertApp_SelectModel.TabStop = false;
            this.gbxConvertApp_SelectModel.Text = "Destination Model Selection";
            // 
            // btnSelectModel_Browse
            // 
            this.btnSelectModel_Browse.Location = new Point(357, 224);
            this.btnSelectModel_Browse.Name = "btnSelectModel_Browse";
            this.btnSelectModel_Browse.Size = new Size(75, 23);
            this.btnSelectModel_Browse.TabIndex = 19;
            this.btnSelectModel_Browse.Text = "Browse...";
            this.btnSelectModel_Browse.UseVisualStyleBackColor = true;
            this.btnSelectModel_Browse.Click += new EventHandler(this.btnSelectModel_Browse_Click);
            // 
            // txtbxSelectModel_SourceModel
            // 
            this.txtbxSelectModel_SourceModel.Cursor = Cursors.Default;
            this.txtbxSelectModel_SourceModel.Enabled = false;
            this.txtbxSelectModel_SourceModel.Location = new Point(174, 58);
            this.txtbxSelectModel_SourceModel.Name = "txtbxSelectModel_SourceModel";
            this.txtbxSelectModel_SourceModel.Size = new Size(177, 20);
            this.txtbxSelectModel_SourceModel.TabIndex = 12;
            // 
            // lblSelectModel_SourceModel
            // 
            this.lblSelectModel_SourceModel.AutoSize = true;
            this.lblSelectModel_SourceModel.Cursor = Cursors.Default;
            this.lblSelectModel_SourceModel.Location = new Point(32, 60);
            this.lblSelectModel_SourceModel.Name = "lblSelectModel_SourceModel";
            this.lblSelectModel_SourceModel.Size = new Size(107, 13);
            this.lblSelectModel_SourceModel.TabIndex = 11;
            this.lblSelectModel_SourceModel.Text = "Source project model";
            // 
            // txtbxSelectModel_SaveAs
            // 
            this.txtbxSelectModel_SaveAs.AllowDrop = true;
            this.txtbxSelectModel_SaveAs.Cursor = Cursors.Default;
            this.txtbxSelectModel_SaveAs.Location = new Point(174, 225);
            this.txtbxSelectModel_SaveAs.Name = "txtbxSelectModel_SaveAs";
            this.txtbxSelectModel_SaveAs.Size = new Size(177, 20);
            this.txtbxSelectModel_SaveAs.TabIndex = 18;
            this.txtbxSelectModel_SaveAs.MouseClick += new MouseEventHandler(this.txtbxSelectModel_SaveAs_MouseClick);
            this.txtbxSelectModel_SaveAs.KeyUp += new KeyEventHandler(this.txtbxSelectModel_SaveAs_KeyUp);
            this.txtbxSelectModel_SaveAs.KeyPress += new KeyPressEventHandler(this.txtbxSelectModel_SaveAs_KeyPress);
            this.txtbxSelectModel_SaveAs.TextChanged += new EventHandler(this.txtbxSelectModel_SaveAs_TextChanged);
            this.txtbxSelectModel_SaveAs.KeyDown += new KeyEventHandler(this.txtbxSelectModel_SaveAs_KeyDown);
            // 
            // lblSelectModel_SaveAs
            // 
            this.lblSelectModel_SaveAs.AutoSize = true;
            this.lblSelectModel_SaveAs.Location = new Point(32, 228);
            this.lblSelectModel_SaveAs.Name = "lblSelectModel_SaveAs";
            this.lblSelectModel_SaveAs.Size = new Size(46, 13);
            this.lblSelectModel_SaveAs.TabIndex = 17;
            this.lblSelectModel_SaveAs.Text = "Save as";
            // 
            // btnSelectModel_Cancel
            // 
            this.btnSelectModel_Cancel.Cursor = Cursors.Default;
            this.btnSelectModel_Cancel.DialogResult = DialogResult.Cancel;
            this.btnSelectModel_Cancel.Location = new Point(272, 280);
            this.btnSelectModel_Cancel.Name = "btnSelectModel_Cancel";
            this.btnSelectModel_Cancel.Size = new Size(75, 23);
            this.btnSelectModel_Cancel.TabIndex = 21;
            this.btnSelectModel_Cancel.Text = "Cancel";
            this.btnSelectModel_Cancel.Click += new EventHandler(this.btnSelectModel_Cancel_Click);
            // 
            // btnSelectModel_Next
            // 
            this.btnSelectModel_Next.Cursor = Cursors.Default;
            this.btnSelectModel_Next.Location = new Point(152, 280);
            this.btnSelectModel_Next.Name = "btnSelectModel_Next";
            this.btnSelectModel_Next.Size = new Size(75, 23);
            this.btnSelectModel_Next.TabIndex = 20;
            this.btnSelectModel_Next.Text = "Next";
            this.btnSelectModel_Next.Click += new EventHandler(this.btnSelectModel_Next_Click);
            // 
            // cmbxSelectModel_Model
            // 
            this.cmbxSelectModel_Model.Cursor = Cursors.Default;
            this.cmbxSelectModel_Model.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbxSelectModel_Model.FormattingEnabled = true;
            this.cmbxSelectModel_Model.Items.AddRange(new object[] { "NQ3-TQ000-B", "NQ3-TQ010-B", "NQ3-MQ000-B" });
            this.cmbxSelectModel_Model.Location = new Point(174, 169);
            this.cmbxSelectModel_Model.Name = "cmbxSelectModel_Model";
            this.cmbxSelectModel_Model.Size = new Size(177, 21);
            this.cmbxSelectModel_Model.TabIndex = 16;
            this.cmbxSelectModel_Model.SelectedIndexChanged += new EventHandler(this.cmbxSelectModel_Model_SelectedIndexChanged);
            // 
            // cmbxSelectModel_Product
            // 
            this.cmbxSelectModel_Product.Cursor = Cursors.Default;
            this.cmbxSelectModel_Product.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbxSelectModel_Product.FormattingEnabled = true;
            this.cmbxSelectModel_Product.Items.AddRange(new object[] { "NQ3", "NQ5" });
            this.cmbxSelectModel_Product.Location = new Point(174, 113);
            this.cmbxSelectModel_Product.Name = "cmbxSelectModel_Product";
            this.cmbxSelectModel_Product.Size = new Size(177, 21);
            this.cmbxSelectModel_Product.TabIndex = 14;
            this.cmbxSelectModel_Product.SelectedIndexChanged += new EventHandler(this.cmbxSelectModel_Product_SelectedIndexChanged);
            // 
            // lblSelectModel_Model
            // 
            this.lblSelectModel_Model.AutoSize = true;
            this.lblSelectModel_Model.Location = new Point(32, 172);
            this.lblSelectModel_Model.Name = "lblSelectModel_Model";
            this.lblSelectModel_Model.Size = new Size(122, 13);
            this.lblSelectModel_Model.TabIndex = 15;
            this.lblSelectModel_Model.Text = "Select destination model";
            // 
            // lblSelectModel_Product
            // 
            this.lblSelectModel_Product.AutoSize = true;
            this.lblSelectModel_Product.Location = new Point(32, 116);
            this.lblSelectModel_Product.Name = "lblSelectModel_Product";
            this.lblSelectModel_Product.Size = new Size(130, 13);
            this.lblSelectModel_Product.TabIndex = 13;
            this.lblSelectModel_Product.Text = "Select destination product";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ConvertApplication
            // 
            this.AcceptButton = this.btnSelectModel_Next;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(685, 425);
            this.Controls.Add(this.pnlConvertApp_Panel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "ConvertApplication";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Convert Application";
            this.FormClosing += new FormClosingEventHandler(this.ConvertApplication_FormClosing);
            this.Load += new EventHandler(this.Convert_Application_Load);
            this.gbxConvertApp_Resolution.ResumeLayout(false);
            this.gbxConvertApp_Resolution.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbxConvertApp_Width.ResumeLayout(false);
            this.gbxConvertApp_Width1.ResumeLayout(false);
            this.gbxConvertApp_Width1.PerformLayout();
            this.gbxConvertApp_FunKeys.ResumeLayout(false);
            this.gbxConvertApp_FunKeys.PerformLayout();
            this.gbxConvertAppFuncKeys_Select.ResumeLayout(false);
            this.gbxConvertAppFuncKeys_Select.PerformLayout();
            this.gbxConvertApp_Height.ResumeLayout(false);
            this.gbxConvertApp_Height1.ResumeLayout(false);
            this.gbxConvertApp_Height1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbxConvertApp_Ports.ResumeLayout(false);
            this.gbxConvertApp_Ports.PerformLayout();
            this.gbxConvertAppPorts_Select.ResumeLayout(false);
            this.gbxConvertAppPorts_Select.PerformLayout();
            this.gbxConvertApp_FunKeys2.ResumeLayout(false);
            this.gbxConvertApp_FunKeys2.PerformLayout();
            this.gbxConvertAppKeys2_SelectKeytoRmSett.ResumeLayout(false);
            this.gbxConvertAppKeys2_SelectKeytoRmSett.PerformLayout();
            this.gbxConvertApp_Color.ResumeLayout(false);
            this.gbxConvertApp_Color.PerformLayout();
            this.gbxConvertApp_AppMemory.ResumeLayout(false);
            this.gbxConvertApp_AppMemory.PerformLayout();
            this.pnlConvertApp_Panel.ResumeLayout(false);
            this.gbxConvertApp_SelectModel.ResumeLayout(false);
            this.gbxConvertApp_SelectModel.PerformLayout();
            this.ResumeLayout(false);
        }
        private FolderBrowserDialog browseDialog1;
        private Button btnCancel;
        private Button btnConvertAppPorts_AddAction;
        private Button btnConvertAppPorts_DelAction;
        private Button btnFinish;
        private Button btnNext;
        private Button btnPrevious;
        private Button btnSelectModel_Browse;
        private Button btnSelectModel_Cancel;
        private Button btnSelectModel_Next;
        private CheckBox checkBoxCreateTouchKey;
        private CheckBox chkbxConvertAppHeight_DeleteObj;
        private CheckBox chkbxConvertAppHeight_ScaleTxtObjSize;
        private CheckBox chkbxConvertAppWidth_DeleteObj;
        private CheckBox chkbxConvertAppWidth_KeepSameSize;
        private CheckBox chkbxConvertAppWidth_ScaleTxtObjSize;
        private ComboBox cmbxConvertAppNode_DestinationModel;
        private ComboBox cmbxConvertAppNode_DestinationProtocol;
        private ComboBox cmbxConvertAppNode_SelectPort;
        private ComboBox cmbxConvertAppNode_SourceModel;
        private ComboBox cmbxConvertAppPorts_CopySrcTag;
        private ComboBox cmbxConvertAppPorts_ToDest;
        private ComboBox cmbxSelectModel_Model;
        private ComboBox cmbxSelectModel_Product;
        private GroupBox gbxConvertAppFuncKeys_Select;
        private GroupBox gbxConvertAppKeys2_SelectKeytoRmSett;
        private GroupBox gbxConvertAppPorts_Select;
        private GroupBox gbxConvertApp_AppMemory;
        private GroupBox gbxConvertApp_Color;
        private GroupBox gbxConvertApp_FunKeys;
        private GroupBox gbxConvertApp_FunKeys2;
        private GroupBox gbxConvertApp_Height;
        private GroupBox gbxConvertApp_Height1;
        private GroupBox gbxConvertApp_Height2;
        private GroupBox gbxConvertApp_Ports;
        private GroupBox gbxConvertApp_Resolution;
        private GroupBox gbxConvertApp_SelectModel;
        private GroupBox gbxConvertApp_Width;
        private GroupBox gbxConvertApp_Width1;
        private GroupBox gbxConvertApp_Width2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label77;
        private Label label78;
        private Label label79;
        private Label label8;
        private Label label80;
        private Label label9;
        private Label lblConvertAppColor_Destination;
        private Label lblConvertAppColor_NoOfDestColor;
        private Label lblConvertAppColor_NoOfSourceColor;
        private Label lblConvertAppColor_Source;
        private Label lblConvertAppFuncKeys_Destination;
        private Label lblConvertAppFuncKeys_DestinationKeys;
        private Label lblConvertAppFuncKeys_KeyMap;
        private Label lblConvertAppFuncKeys_Source;
        private Label lblConvertAppFuncKeys_SourceKeys;
        private Label lblConvertAppKeys2_Destination;
        private Label lblConvertAppKeys2_DestinationKeys;
        private Label lblConvertAppKeys2_SelectKeytoRmSett;
        private Label lblConvertAppKeys2_Source;
        private Label lblConvertAppKeys2_SourceKeys;
        private Label lblConvertAppNode_SourceProtocol;
        private Label lblConvertAppPorts_CopySrcTag;
        private Label lblConvertAppPorts_Destination;
        private Label lblConvertAppPorts_DestinationPorts;
        private Label lblConvertAppPorts_Massage;
        private Label lblConvertAppPorts_Source;
        private Label lblConvertAppPorts_SourcePorts;
        private Label lblConvertAppPorts_ToDest;
        private Label lblConvertAppResolHeight_DestModel;
        private Label lblConvertAppResolHeight_DestModelLimit;
        private Label lblConvertAppResolHeight_SourceModel;
        private Label lblConvertAppResolHeight_SourceModelLimit;
        private Label lblConvertAppResolution_DestModel;
        private Label lblConvertAppResolution_DestModelLimit;
        private Label lblConvertAppResolution_SelectMsg;
        private Label lblConvertAppResolution_SourceModel;
        private Label lblConvertAppResolution_SourceModelLimit;
        private Label lblSelectModel_Model;
        private Label lblSelectModel_Product;
        private Label lblSelectModel_SaveAs;
        private Label lblSelectModel_SourceModel;
        private ListBox lbxConvertAppNode_DestinationTagType;
        private ListBox lbxConvertAppNode_UsedTagType;
        private ListBox lbxConvertAppPorts_CopySrcTag;
        private ListView lvConvertAppPorts_CopySrcTag;
        private OpenFileDialog openFileDialog1;
        private Panel pnlConvertApp_Panel;
        private RadioButton rbtnConvertAppFuncKeys_F1;
        private RadioButton rbtnConvertAppFuncKeys_F2;
        private RadioButton rbtnConvertAppFuncKeys_F3;
        private RadioButton rbtnConvertAppFuncKeys_F4;
        private RadioButton rbtnConvertAppFuncKeys_F5;
        private RadioButton rbtnConvertAppFuncKeys_F6;
        private RadioButton rbtnConvertAppHeight_KeepSameSize;
        private RadioButton rbtnConvertAppHeight_ScaletextObjSize;
        private RadioButton rbtnConvertAppPorts_CopyCommParam;
        private RadioButton rbtnConvertAppPorts_SetDefCommParam;
        private RadioButton rbtnConvertAppWidth_KeepSameSize;
        private RadioButton rbtnConvertAppWidth_ScaletextObjSize;
        private SaveFileDialog saveFileDialog1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private TextBox txtbxSelectModel_SaveAs;
        private TextBox txtbxSelectModel_SourceModel;
    }
}
