namespace Ixravik
{
    partial class NewProjectSelectUnit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewProjectSelectUnit));
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblSubModel = new System.Windows.Forms.Label();
            this.cmbxSelModel = new System.Windows.Forms.ComboBox();
            this.cmbxSubModel = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pbxModelImage = new System.Windows.Forms.PictureBox();
            this.gbxModelImageInfo = new System.Windows.Forms.GroupBox();
            this.lblNoImage = new System.Windows.Forms.Label();
            this.gbxModelInformation = new System.Windows.Forms.GroupBox();
            this.lblSelectModel_COM2Values = new System.Windows.Forms.Label();
            this.lblSelectModel_EthernetValues = new System.Windows.Forms.Label();
            this.lblSelectModel_COM1Values = new System.Windows.Forms.Label();
            this.lblSelectModel_PortsValue = new System.Windows.Forms.Label();
            this.lblSelectModel_FunctionKeysValue = new System.Windows.Forms.Label();
            this.lblSelectModel_ColourSupportedValue = new System.Windows.Forms.Label();
            this.lblSelectModel_DisplaySizeValue = new System.Windows.Forms.Label();
            this.lblSelectModel_ResolutionValue = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSelectModel_Resolution = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelDescAnalog = new System.Windows.Forms.Label();
            this.labelAnalog = new System.Windows.Forms.Label();
            this.labelDescDigital = new System.Windows.Forms.Label();
            this.labelDigital = new System.Windows.Forms.Label();
            this.labelDescExpansionSlot = new System.Windows.Forms.Label();
            this.labelDescTouchScreen = new System.Windows.Forms.Label();
            this.labelExpansionSlot = new System.Windows.Forms.Label();
            this.labelTouchScreen = new System.Windows.Forms.Label();
            this.labelDescProductType = new System.Windows.Forms.Label();
            this.DesclabelPort = new System.Windows.Forms.Label();
            this.DesclabelFunctionKey = new System.Windows.Forms.Label();
            this.DesclabelDisplaySize = new System.Windows.Forms.Label();
            this.labelPorts = new System.Windows.Forms.Label();
            this.labelFunction = new System.Windows.Forms.Label();
            this.labelDisplay = new System.Windows.Forms.Label();
            this.lbLadder2 = new System.Windows.Forms.Label();
            this.lbLadder1 = new System.Windows.Forms.Label();
            this.CB_LadderLang = new System.Windows.Forms.ComboBox();
            this.grpOrientation = new System.Windows.Forms.GroupBox();
            this.rbtnvertical = new System.Windows.Forms.RadioButton();
            this.rbtnHorizontal = new System.Windows.Forms.RadioButton();
            this.cmbxProductSeries = new System.Windows.Forms.ComboBox();
            this.lblProductSeries = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbxModelImage)).BeginInit();
            this.gbxModelImageInfo.SuspendLayout();
            this.gbxModelInformation.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpOrientation.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblModelName
            // 
            resources.ApplyResources(this.lblModelName, "lblModelName");
            this.lblModelName.Name = "lblModelName";
            // 
            // lblSubModel
            // 
            resources.ApplyResources(this.lblSubModel, "lblSubModel");
            this.lblSubModel.Name = "lblSubModel";
            // 
            // cmbxSelModel
            // 
            this.cmbxSelModel.DropDownHeight = 150;
            this.cmbxSelModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxSelModel.FormattingEnabled = true;
            resources.ApplyResources(this.cmbxSelModel, "cmbxSelModel");
            this.cmbxSelModel.Items.AddRange(new object[] {
            resources.GetString("cmbxSelModel.Items"),
            resources.GetString("cmbxSelModel.Items1")});
            this.cmbxSelModel.Name = "cmbxSelModel";
            this.cmbxSelModel.SelectedIndexChanged += new System.EventHandler(this.cmbxSelModel_SelectedIndexChanged);
            // 
            // cmbxSubModel
            // 
            this.cmbxSubModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxSubModel.FormattingEnabled = true;
            resources.ApplyResources(this.cmbxSubModel, "cmbxSubModel");
            this.cmbxSubModel.Name = "cmbxSubModel";
            this.cmbxSubModel.SelectedIndexChanged += new System.EventHandler(this.cmbxSubModel_SelectedIndexChanged);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pbxModelImage
            // 
            resources.ApplyResources(this.pbxModelImage, "pbxModelImage");
            this.pbxModelImage.Name = "pbxModelImage";
            this.pbxModelImage.TabStop = false;
            // 
            // gbxModelImageInfo
            // 
            this.gbxModelImageInfo.Controls.Add(this.lblNoImage);
            this.gbxModelImageInfo.Controls.Add(this.pbxModelImage);
            resources.ApplyResources(this.gbxModelImageInfo, "gbxModelImageInfo");
            this.gbxModelImageInfo.Name = "gbxModelImageInfo";
            this.gbxModelImageInfo.TabStop = false;
            // 
            // lblNoImage
            // 
            resources.ApplyResources(this.lblNoImage, "lblNoImage");
            this.lblNoImage.Name = "lblNoImage";
            // 
            // gbxModelInformation
            // 
            this.gbxModelInformation.Controls.Add(this.lblSelectModel_COM2Values);
            this.gbxModelInformation.Controls.Add(this.lblSelectModel_EthernetValues);
            this.gbxModelInformation.Controls.Add(this.lblSelectModel_COM1Values);
            this.gbxModelInformation.Controls.Add(this.lblSelectModel_PortsValue);
            this.gbxModelInformation.Controls.Add(this.lblSelectModel_FunctionKeysValue);
            this.gbxModelInformation.Controls.Add(this.lblSelectModel_ColourSupportedValue);
            this.gbxModelInformation.Controls.Add(this.lblSelectModel_DisplaySizeValue);
            this.gbxModelInformation.Controls.Add(this.lblSelectModel_ResolutionValue);
            this.gbxModelInformation.Controls.Add(this.label8);
            this.gbxModelInformation.Controls.Add(this.label7);
            this.gbxModelInformation.Controls.Add(this.label6);
            this.gbxModelInformation.Controls.Add(this.label5);
            this.gbxModelInformation.Controls.Add(this.label4);
            this.gbxModelInformation.Controls.Add(this.label3);
            this.gbxModelInformation.Controls.Add(this.label2);
            this.gbxModelInformation.Controls.Add(this.lblSelectModel_Resolution);
            resources.ApplyResources(this.gbxModelInformation, "gbxModelInformation");
            this.gbxModelInformation.Name = "gbxModelInformation";
            this.gbxModelInformation.TabStop = false;
            // 
            // lblSelectModel_COM2Values
            // 
            resources.ApplyResources(this.lblSelectModel_COM2Values, "lblSelectModel_COM2Values");
            this.lblSelectModel_COM2Values.Name = "lblSelectModel_COM2Values";
            // 
            // lblSelectModel_EthernetValues
            // 
            resources.ApplyResources(this.lblSelectModel_EthernetValues, "lblSelectModel_EthernetValues");
            this.lblSelectModel_EthernetValues.Name = "lblSelectModel_EthernetValues";
            // 
            // lblSelectModel_COM1Values
            // 
            resources.ApplyResources(this.lblSelectModel_COM1Values, "lblSelectModel_COM1Values");
            this.lblSelectModel_COM1Values.Name = "lblSelectModel_COM1Values";
            // 
            // lblSelectModel_PortsValue
            // 
            resources.ApplyResources(this.lblSelectModel_PortsValue, "lblSelectModel_PortsValue");
            this.lblSelectModel_PortsValue.Name = "lblSelectModel_PortsValue";
            // 
            // lblSelectModel_FunctionKeysValue
            // 
            resources.ApplyResources(this.lblSelectModel_FunctionKeysValue, "lblSelectModel_FunctionKeysValue");
            this.lblSelectModel_FunctionKeysValue.Name = "lblSelectModel_FunctionKeysValue";
            // 
            // lblSelectModel_ColourSupportedValue
            // 
            resources.ApplyResources(this.lblSelectModel_ColourSupportedValue, "lblSelectModel_ColourSupportedValue");
            this.lblSelectModel_ColourSupportedValue.Name = "lblSelectModel_ColourSupportedValue";
            // 
            // lblSelectModel_DisplaySizeValue
            // 
            resources.ApplyResources(this.lblSelectModel_DisplaySizeValue, "lblSelectModel_DisplaySizeValue");
            this.lblSelectModel_DisplaySizeValue.Name = "lblSelectModel_DisplaySizeValue";
            // 
            // lblSelectModel_ResolutionValue
            // 
            resources.ApplyResources(this.lblSelectModel_ResolutionValue, "lblSelectModel_ResolutionValue");
            this.lblSelectModel_ResolutionValue.Name = "lblSelectModel_ResolutionValue";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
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
            // lblSelectModel_Resolution
            // 
            resources.ApplyResources(this.lblSelectModel_Resolution, "lblSelectModel_Resolution");
            this.lblSelectModel_Resolution.Name = "lblSelectModel_Resolution";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.labelDescAnalog);
            this.groupBox1.Controls.Add(this.labelAnalog);
            this.groupBox1.Controls.Add(this.labelDescDigital);
            this.groupBox1.Controls.Add(this.labelDigital);
            this.groupBox1.Controls.Add(this.labelDescExpansionSlot);
            this.groupBox1.Controls.Add(this.labelDescTouchScreen);
            this.groupBox1.Controls.Add(this.labelExpansionSlot);
            this.groupBox1.Controls.Add(this.labelTouchScreen);
            this.groupBox1.Controls.Add(this.labelDescProductType);
            this.groupBox1.Controls.Add(this.DesclabelPort);
            this.groupBox1.Controls.Add(this.DesclabelFunctionKey);
            this.groupBox1.Controls.Add(this.DesclabelDisplaySize);
            this.groupBox1.Controls.Add(this.labelPorts);
            this.groupBox1.Controls.Add(this.labelFunction);
            this.groupBox1.Controls.Add(this.labelDisplay);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // labelDescAnalog
            // 
            resources.ApplyResources(this.labelDescAnalog, "labelDescAnalog");
            this.labelDescAnalog.Name = "labelDescAnalog";
            // 
            // labelAnalog
            // 
            resources.ApplyResources(this.labelAnalog, "labelAnalog");
            this.labelAnalog.Name = "labelAnalog";
            // 
            // labelDescDigital
            // 
            resources.ApplyResources(this.labelDescDigital, "labelDescDigital");
            this.labelDescDigital.Name = "labelDescDigital";
            // 
            // labelDigital
            // 
            resources.ApplyResources(this.labelDigital, "labelDigital");
            this.labelDigital.Name = "labelDigital";
            // 
            // labelDescExpansionSlot
            // 
            resources.ApplyResources(this.labelDescExpansionSlot, "labelDescExpansionSlot");
            this.labelDescExpansionSlot.Name = "labelDescExpansionSlot";
            // 
            // labelDescTouchScreen
            // 
            resources.ApplyResources(this.labelDescTouchScreen, "labelDescTouchScreen");
            this.labelDescTouchScreen.Name = "labelDescTouchScreen";
            // 
            // labelExpansionSlot
            // 
            resources.ApplyResources(this.labelExpansionSlot, "labelExpansionSlot");
            this.labelExpansionSlot.Name = "labelExpansionSlot";
            // 
            // labelTouchScreen
            // 
            resources.ApplyResources(this.labelTouchScreen, "labelTouchScreen");
            this.labelTouchScreen.Name = "labelTouchScreen";
            // 
            // labelDescProductType
            // 
            resources.ApplyResources(this.labelDescProductType, "labelDescProductType");
            this.labelDescProductType.Name = "labelDescProductType";
            // 
            // DesclabelPort
            // 
            resources.ApplyResources(this.DesclabelPort, "DesclabelPort");
            this.DesclabelPort.Name = "DesclabelPort";
            // 
            // DesclabelFunctionKey
            // 
            resources.ApplyResources(this.DesclabelFunctionKey, "DesclabelFunctionKey");
            this.DesclabelFunctionKey.Name = "DesclabelFunctionKey";
            // 
            // DesclabelDisplaySize
            // 
            resources.ApplyResources(this.DesclabelDisplaySize, "DesclabelDisplaySize");
            this.DesclabelDisplaySize.Name = "DesclabelDisplaySize";
            // 
            // labelPorts
            // 
            resources.ApplyResources(this.labelPorts, "labelPorts");
            this.labelPorts.Name = "labelPorts";
            // 
            // labelFunction
            // 
            resources.ApplyResources(this.labelFunction, "labelFunction");
            this.labelFunction.Name = "labelFunction";
            // 
            // labelDisplay
            // 
            resources.ApplyResources(this.labelDisplay, "labelDisplay");
            this.labelDisplay.Name = "labelDisplay";
            // 
            // lbLadder2
            // 
            resources.ApplyResources(this.lbLadder2, "lbLadder2");
            this.lbLadder2.Name = "lbLadder2";
            // 
            // lbLadder1
            // 
            resources.ApplyResources(this.lbLadder1, "lbLadder1");
            this.lbLadder1.Name = "lbLadder1";
            // 
            // CB_LadderLang
            // 
            this.CB_LadderLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_LadderLang.FormattingEnabled = true;
            resources.ApplyResources(this.CB_LadderLang, "CB_LadderLang");
            this.CB_LadderLang.Name = "CB_LadderLang";
            // 
            // grpOrientation
            // 
            this.grpOrientation.Controls.Add(this.rbtnvertical);
            this.grpOrientation.Controls.Add(this.rbtnHorizontal);
            resources.ApplyResources(this.grpOrientation, "grpOrientation");
            this.grpOrientation.Name = "grpOrientation";
            this.grpOrientation.TabStop = false;
            // 
            // rbtnvertical
            // 
            resources.ApplyResources(this.rbtnvertical, "rbtnvertical");
            this.rbtnvertical.Name = "rbtnvertical";
            this.rbtnvertical.TabStop = true;
            this.rbtnvertical.UseVisualStyleBackColor = true;
            this.rbtnvertical.CheckedChanged += new System.EventHandler(this.rbtnvertical_CheckedChanged);
            // 
            // rbtnHorizontal
            // 
            resources.ApplyResources(this.rbtnHorizontal, "rbtnHorizontal");
            this.rbtnHorizontal.Name = "rbtnHorizontal";
            this.rbtnHorizontal.TabStop = true;
            this.rbtnHorizontal.UseVisualStyleBackColor = true;
            this.rbtnHorizontal.CheckedChanged += new System.EventHandler(this.rbtnHorizontal_CheckedChanged);
            // 
            // cmbxProductSeries
            // 
            this.cmbxProductSeries.DropDownHeight = 150;
            this.cmbxProductSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxProductSeries.FormattingEnabled = true;
            resources.ApplyResources(this.cmbxProductSeries, "cmbxProductSeries");
            this.cmbxProductSeries.Items.AddRange(new object[] {
            resources.GetString("cmbxProductSeries.Items"),
            resources.GetString("cmbxProductSeries.Items1")});
            this.cmbxProductSeries.Name = "cmbxProductSeries";
            this.cmbxProductSeries.SelectedIndexChanged += new System.EventHandler(this.cmbxProductSeries_SelectedIndexChanged);
            // 
            // lblProductSeries
            // 
            resources.ApplyResources(this.lblProductSeries, "lblProductSeries");
            this.lblProductSeries.Name = "lblProductSeries";
            // 
            // NewProjectSelectUnit
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lblProductSeries);
            this.Controls.Add(this.cmbxProductSeries);
            this.Controls.Add(this.grpOrientation);
            this.Controls.Add(this.CB_LadderLang);
            this.Controls.Add(this.lbLadder1);
            this.Controls.Add(this.lbLadder2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbxModelInformation);
            this.Controls.Add(this.gbxModelImageInfo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cmbxSubModel);
            this.Controls.Add(this.cmbxSelModel);
            this.Controls.Add(this.lblSubModel);
            this.Controls.Add(this.lblModelName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewProjectSelectUnit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.NewProjectSelectUnit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxModelImage)).EndInit();
            this.gbxModelImageInfo.ResumeLayout(false);
            this.gbxModelImageInfo.PerformLayout();
            this.gbxModelInformation.ResumeLayout(false);
            this.gbxModelInformation.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpOrientation.ResumeLayout(false);
            this.grpOrientation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblSubModel;
        private System.Windows.Forms.ComboBox cmbxSelModel;
        private System.Windows.Forms.ComboBox cmbxSubModel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.PictureBox pbxModelImage;
        private System.Windows.Forms.GroupBox gbxModelImageInfo;
        private System.Windows.Forms.Label lblNoImage;
        private System.Windows.Forms.GroupBox gbxModelInformation;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSelectModel_Resolution;
        private System.Windows.Forms.Label lblSelectModel_COM2Values;
        private System.Windows.Forms.Label lblSelectModel_EthernetValues;
        private System.Windows.Forms.Label lblSelectModel_COM1Values;
        private System.Windows.Forms.Label lblSelectModel_PortsValue;
        private System.Windows.Forms.Label lblSelectModel_FunctionKeysValue;
        private System.Windows.Forms.Label lblSelectModel_ColourSupportedValue;
        private System.Windows.Forms.Label lblSelectModel_DisplaySizeValue;
        private System.Windows.Forms.Label lblSelectModel_ResolutionValue;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelPorts;
        private System.Windows.Forms.Label labelFunction;
        private System.Windows.Forms.Label labelDisplay;
        private System.Windows.Forms.Label DesclabelPort;
        private System.Windows.Forms.Label DesclabelFunctionKey;
        private System.Windows.Forms.Label DesclabelDisplaySize;
        private System.Windows.Forms.Label labelDescProductType;
        private System.Windows.Forms.Label labelDescAnalog;
        private System.Windows.Forms.Label labelAnalog;
        private System.Windows.Forms.Label labelDescDigital;
        private System.Windows.Forms.Label labelDigital;
        private System.Windows.Forms.Label labelDescExpansionSlot;
        private System.Windows.Forms.Label labelDescTouchScreen;
        private System.Windows.Forms.Label labelExpansionSlot;
        private System.Windows.Forms.Label labelTouchScreen;
        private System.Windows.Forms.Label lbLadder2;
        private System.Windows.Forms.Label lbLadder1;
        private System.Windows.Forms.ComboBox CB_LadderLang;
        private System.Windows.Forms.GroupBox grpOrientation;
        private System.Windows.Forms.RadioButton rbtnvertical;
        private System.Windows.Forms.RadioButton rbtnHorizontal;
        private System.Windows.Forms.ComboBox cmbxProductSeries;
        private System.Windows.Forms.Label lblProductSeries;
    }
}
