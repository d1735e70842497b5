namespace Ixravik
{
    partial class UniversalSerialDriverSettings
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

        #region Web Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UniversalSerialDriverSettings));
            this.btnUniversalDriverSettings_OK = new System.Windows.Forms.Button();
            this.btnUniversalDriverSettings_Cancel = new System.Windows.Forms.Button();
            this.gbxUniversalSerDr_Receive = new System.Windows.Forms.TabControl();
            this.tbpgUniversalSerDr_Transmit = new System.Windows.Forms.TabPage();
            this.gbxUniversalSerDr_Step2 = new System.Windows.Forms.GroupBox();
            this.pnlUniversalSerDr_SilentInterval = new System.Windows.Forms.Panel();
            this.tbxUniversalSerDr_SilentInterval = new System.Windows.Forms.TextBox();
            this.nudUniversalSerDr_SilentInterval = new System.Windows.Forms.NumericUpDown();
            this.pnlUniversalSerDr_Checksum = new System.Windows.Forms.Panel();
            this.cmbxUniversalSerDr_Checksum2 = new System.Windows.Forms.ComboBox();
            this.cmbxUniversalSerDr_Checksum1 = new System.Windows.Forms.ComboBox();
            this.lblUniversalSerDr_SilentIntervalString = new System.Windows.Forms.Label();
            this.gbxUniversalSerDr_STX = new System.Windows.Forms.GroupBox();
            this.chkbxUniversalSerDr_ETX = new System.Windows.Forms.CheckBox();
            this.chkbxUniversalSerDr_STX = new System.Windows.Forms.CheckBox();
            this.chkbxUniversalSerDr_SilentInterval = new System.Windows.Forms.CheckBox();
            this.chkbxUniversalSerDr_ChecksumMethod = new System.Windows.Forms.CheckBox();
            this.chkbxUniversalSerDr_Signature = new System.Windows.Forms.CheckBox();
            this.gbxUniversalSerDr_Step3 = new System.Windows.Forms.GroupBox();
            this.pnlUniversalSerDr_TransComplBit = new System.Windows.Forms.Panel();
            this.tbxUniversalSerDr_TransComplBit = new System.Windows.Forms.TextBox();
            this.nudUniversalSerDr_TransComplBit = new System.Windows.Forms.NumericUpDown();
            this.lblUniversalSerDr_TransComplBit = new System.Windows.Forms.Label();
            this.pnlUniversalSerDr_StartOfTransBit = new System.Windows.Forms.Panel();
            this.tbxUniversalSerDr_StartTansBit = new System.Windows.Forms.TextBox();
            this.nudUniversalSerDr_StartTransBit = new System.Windows.Forms.NumericUpDown();
            this.lblUniversalSerDr_StartTransBit = new System.Windows.Forms.Label();
            this.chkbxUniversalSerDr_TransComplBit = new System.Windows.Forms.CheckBox();
            this.chkbxUniversalSerDr_StartOfTransBit = new System.Windows.Forms.CheckBox();
            this.gbxUniversalSerDr_Step1 = new System.Windows.Forms.GroupBox();
            this.pnlUniversalSerDr_StartAddr = new System.Windows.Forms.Panel();
            this.nudUniversalSerDr_StartingAddr = new System.Windows.Forms.NumericUpDown();
            this.tbxUniversalSerDr_StartingAddr = new System.Windows.Forms.TextBox();
            this.lblUniversalSerDr_NoOfBytesString = new System.Windows.Forms.Label();
            this.pnlUniversalSerDr_NoofBytes = new System.Windows.Forms.Panel();
            this.tbxUniversalSerDr_NoOfBytes = new System.Windows.Forms.TextBox();
            this.nudUniversalSerDr_NoOfBytes = new System.Windows.Forms.NumericUpDown();
            this.lblUniversalSerDr_StartingAddrString = new System.Windows.Forms.Label();
            this.lblUniversalSerDr_NoOfBytes = new System.Windows.Forms.Label();
            this.lblUniversalSerDr_StartingAddr = new System.Windows.Forms.Label();
            this.tbpgUniversalSerDr_Receive = new System.Windows.Forms.TabPage();
            this.gbxUniversalSerDr_ReceiveStep2 = new System.Windows.Forms.GroupBox();
            this.lblUniversalSerDr_RecOnBitString = new System.Windows.Forms.Label();
            this.lblUniversalSerDr_RecAfterBrkOfString = new System.Windows.Forms.Label();
            this.pnlUniversalSerDr_RecAfterBreakOf = new System.Windows.Forms.Panel();
            this.nudUniversalSerDr_RecAfterBreakOf = new System.Windows.Forms.NumericUpDown();
            this.tbxUniversalSerDr_RecAfterBreakOf = new System.Windows.Forms.TextBox();
            this.pnlUniversalSerDr_RecOnBit = new System.Windows.Forms.Panel();
            this.nudUniversalSerDr_RecOnBit = new System.Windows.Forms.NumericUpDown();
            this.tbxUniversalSerDr_RecOnBit = new System.Windows.Forms.TextBox();
            this.chkbxUniversalSerDr_RecAfterBreakOf = new System.Windows.Forms.CheckBox();
            this.chkbxUniversalSerDr_RecOnBit = new System.Windows.Forms.CheckBox();
            this.chkbxUniversalSerDr_RecStartOfFrame = new System.Windows.Forms.CheckBox();
            this.chkbxUniversalSerDr_RecAsByteReceived = new System.Windows.Forms.CheckBox();
            this.gbxUniversalSerDr_ReceiveStep3 = new System.Windows.Forms.GroupBox();
            this.lblUniversalSerDr_RecNoOfBytesString = new System.Windows.Forms.Label();
            this.pnlUniversalSerDr_RecNoOfBytes = new System.Windows.Forms.Panel();
            this.nudUniversalSerDr_RecNoOfBytes = new System.Windows.Forms.NumericUpDown();
            this.tbxUniversalSerDr_RecNoOfBytes = new System.Windows.Forms.TextBox();
            this.chkbxUniversalSerDr_RecEndOfFrame = new System.Windows.Forms.CheckBox();
            this.chkbxUniversalSerDr_RecNoOfBytes = new System.Windows.Forms.CheckBox();
            this.gbxUniversalSerDr_ReceiveStep5 = new System.Windows.Forms.GroupBox();
            this.lblUniversalSerDr_RecRecChecksumErrBitStr = new System.Windows.Forms.Label();
            this.pnlUniversalSerDr_RecChecksumMethod = new System.Windows.Forms.Panel();
            this.cmbxUniversalSerDr_RecChecksum2 = new System.Windows.Forms.ComboBox();
            this.cmbxUniversalSerDr_RecChecksum1 = new System.Windows.Forms.ComboBox();
            this.pnlUniversalSerDr_RecChecksumErrBit = new System.Windows.Forms.Panel();
            this.nudUniversalSerDr_RecChecksumErrBit = new System.Windows.Forms.NumericUpDown();
            this.tbxUniversalSerDr_RecChecksumErrBit = new System.Windows.Forms.TextBox();
            this.chkbxUniversalSerDr_RecChecksumErrBit = new System.Windows.Forms.CheckBox();
            this.chkbxUniversalSerDr_RecChecksumMethod = new System.Windows.Forms.CheckBox();
            this.gbxUniversalSerDr_ReceiveStep4 = new System.Windows.Forms.GroupBox();
            this.lblUniversalSerDr_RecRecComplBitString = new System.Windows.Forms.Label();
            this.pnlUniversalSerDr_RecRecComplBit = new System.Windows.Forms.Panel();
            this.nudUniversalSerDr_RecRecComplBit = new System.Windows.Forms.NumericUpDown();
            this.tbxUniversalSerDr_RecRecComplBit = new System.Windows.Forms.TextBox();
            this.chkbxUniversalSerDr_RecRecCompletionBit = new System.Windows.Forms.CheckBox();
            this.gbxUniversalSerDr_ReceiveStep1 = new System.Windows.Forms.GroupBox();
            this.lblUniversalSerDr_RecStartAddrString = new System.Windows.Forms.Label();
            this.pnlUniversalSerDr_RecStartAddr = new System.Windows.Forms.Panel();
            this.nudUniversalSerDr_RecStartingAddr = new System.Windows.Forms.NumericUpDown();
            this.tbxUniversalSerDr_RecStartingAddr = new System.Windows.Forms.TextBox();
            this.lblUniversalSerDr_RecStartAddr = new System.Windows.Forms.Label();
            this.tbpgUniversalSerDr_Settings = new System.Windows.Forms.TabPage();
            this.gbxUniversalSerDr_Settings = new System.Windows.Forms.GroupBox();
            this.lblUniversalSerDr_SettRespBitStr = new System.Windows.Forms.Label();
            this.lblUniversalSerDr_SettRetryCntStr = new System.Windows.Forms.Label();
            this.lblUniversalSerDr_SettIrDelayStr = new System.Windows.Forms.Label();
            this.lblUniversalSerDr_SettRespMsecStr = new System.Windows.Forms.Label();
            this.pnlUniversalSerDr_SettRetryCnt = new System.Windows.Forms.Panel();
            this.nudUniversalSerDr_SettRetryCount = new System.Windows.Forms.NumericUpDown();
            this.tbxUniversalSerDr_SettRetryCount = new System.Windows.Forms.TextBox();
            this.pnlUniversalSerDr_SettIrDelay = new System.Windows.Forms.Panel();
            this.nudUniversalSerDr_SettIrDelay = new System.Windows.Forms.NumericUpDown();
            this.tbxUniversalSerDr_SettIrDelay = new System.Windows.Forms.TextBox();
            this.pnlUniversalSerDr_SettRespToutBit = new System.Windows.Forms.Panel();
            this.nudUniversalSerDr_SettRespToutBit = new System.Windows.Forms.NumericUpDown();
            this.tbxUniversalSerDr_SettRespToutBit = new System.Windows.Forms.TextBox();
            this.pnlUniversalSerDr_SettRespToutMsec = new System.Windows.Forms.Panel();
            this.nudUniversalSerDr_SettRespToutMsec = new System.Windows.Forms.NumericUpDown();
            this.tbxUniversalSerDr_SettRespToutMsec = new System.Windows.Forms.TextBox();
            this.chkbxUniversalSerDr_SettRetryCount = new System.Windows.Forms.CheckBox();
            this.chkbxUniversalSerDr_SettInterframeDelay = new System.Windows.Forms.CheckBox();
            this.chkbxUniversalSerDr_SettRespTimeOutBit = new System.Windows.Forms.CheckBox();
            this.chkbxUniversalSerDr_SettRespTimeOut = new System.Windows.Forms.CheckBox();
            this.gbxUniversalSerDr_SettByteFormat = new System.Windows.Forms.GroupBox();
            this.rbtnUniversalSerDr_HighLowByte = new System.Windows.Forms.RadioButton();
            this.rbtnUniversalSerDr_LowHighByte = new System.Windows.Forms.RadioButton();
            this.gbxUniversalSerDr_Receive.SuspendLayout();
            this.tbpgUniversalSerDr_Transmit.SuspendLayout();
            this.gbxUniversalSerDr_Step2.SuspendLayout();
            this.pnlUniversalSerDr_SilentInterval.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_SilentInterval)).BeginInit();
            this.pnlUniversalSerDr_Checksum.SuspendLayout();
            this.gbxUniversalSerDr_STX.SuspendLayout();
            this.gbxUniversalSerDr_Step3.SuspendLayout();
            this.pnlUniversalSerDr_TransComplBit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_TransComplBit)).BeginInit();
            this.pnlUniversalSerDr_StartOfTransBit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_StartTransBit)).BeginInit();
            this.gbxUniversalSerDr_Step1.SuspendLayout();
            this.pnlUniversalSerDr_StartAddr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_StartingAddr)).BeginInit();
            this.pnlUniversalSerDr_NoofBytes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_NoOfBytes)).BeginInit();
            this.tbpgUniversalSerDr_Receive.SuspendLayout();
            this.gbxUniversalSerDr_ReceiveStep2.SuspendLayout();
            this.pnlUniversalSerDr_RecAfterBreakOf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_RecAfterBreakOf)).BeginInit();
            this.pnlUniversalSerDr_RecOnBit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_RecOnBit)).BeginInit();
            this.gbxUniversalSerDr_ReceiveStep3.SuspendLayout();
            this.pnlUniversalSerDr_RecNoOfBytes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_RecNoOfBytes)).BeginInit();
            this.gbxUniversalSerDr_ReceiveStep5.SuspendLayout();
            this.pnlUniversalSerDr_RecChecksumMethod.SuspendLayout();
            this.pnlUniversalSerDr_RecChecksumErrBit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_RecChecksumErrBit)).BeginInit();
            this.gbxUniversalSerDr_ReceiveStep4.SuspendLayout();
            this.pnlUniversalSerDr_RecRecComplBit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_RecRecComplBit)).BeginInit();
            this.gbxUniversalSerDr_ReceiveStep1.SuspendLayout();
            this.pnlUniversalSerDr_RecStartAddr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_RecStartingAddr)).BeginInit();
            this.tbpgUniversalSerDr_Settings.SuspendLayout();
            this.gbxUniversalSerDr_Settings.SuspendLayout();
            this.pnlUniversalSerDr_SettRetryCnt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_SettRetryCount)).BeginInit();
            this.pnlUniversalSerDr_SettIrDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_SettIrDelay)).BeginInit();
            this.pnlUniversalSerDr_SettRespToutBit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_SettRespToutBit)).BeginInit();
            this.pnlUniversalSerDr_SettRespToutMsec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_SettRespToutMsec)).BeginInit();
            this.gbxUniversalSerDr_SettByteFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnUniversalDriverSettings_OK
            // 
            resources.ApplyResources(this.btnUniversalDriverSettings_OK, "btnUniversalDriverSettings_OK");
            this.btnUniversalDriverSettings_OK.Name = "btnUniversalDriverSettings_OK";
            this.btnUniversalDriverSettings_OK.UseVisualStyleBackColor = true;
            this.btnUniversalDriverSettings_OK.Click += new System.EventHandler(this.btnUniversalDriverSettings_OK_Click);
            // 
            // btnUniversalDriverSettings_Cancel
            // 
            this.btnUniversalDriverSettings_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnUniversalDriverSettings_Cancel, "btnUniversalDriverSettings_Cancel");
            this.btnUniversalDriverSettings_Cancel.Name = "btnUniversalDriverSettings_Cancel";
            this.btnUniversalDriverSettings_Cancel.UseVisualStyleBackColor = true;
            this.btnUniversalDriverSettings_Cancel.Click += new System.EventHandler(this.btnUniversalDriverSettings_Cancel_Click);
            // 
            // gbxUniversalSerDr_Receive
            // 
            this.gbxUniversalSerDr_Receive.Controls.Add(this.tbpgUniversalSerDr_Transmit);
            this.gbxUniversalSerDr_Receive.Controls.Add(this.tbpgUniversalSerDr_Receive);
            this.gbxUniversalSerDr_Receive.Controls.Add(this.tbpgUniversalSerDr_Settings);
            resources.ApplyResources(this.gbxUniversalSerDr_Receive, "gbxUniversalSerDr_Receive");
            this.gbxUniversalSerDr_Receive.Name = "gbxUniversalSerDr_Receive";
            this.gbxUniversalSerDr_Receive.SelectedIndex = 0;
            // 
            // tbpgUniversalSerDr_Transmit
            // 
            this.tbpgUniversalSerDr_Transmit.Controls.Add(this.gbxUniversalSerDr_Step2);
            this.tbpgUniversalSerDr_Transmit.Controls.Add(this.gbxUniversalSerDr_Step3);
            this.tbpgUniversalSerDr_Transmit.Controls.Add(this.gbxUniversalSerDr_Step1);
            resources.ApplyResources(this.tbpgUniversalSerDr_Transmit, "tbpgUniversalSerDr_Transmit");
            this.tbpgUniversalSerDr_Transmit.Name = "tbpgUniversalSerDr_Transmit";
            this.tbpgUniversalSerDr_Transmit.UseVisualStyleBackColor = true;
            // 
            // gbxUniversalSerDr_Step2
            // 
            this.gbxUniversalSerDr_Step2.Controls.Add(this.pnlUniversalSerDr_SilentInterval);
            this.gbxUniversalSerDr_Step2.Controls.Add(this.pnlUniversalSerDr_Checksum);
            this.gbxUniversalSerDr_Step2.Controls.Add(this.lblUniversalSerDr_SilentIntervalString);
            this.gbxUniversalSerDr_Step2.Controls.Add(this.gbxUniversalSerDr_STX);
            this.gbxUniversalSerDr_Step2.Controls.Add(this.chkbxUniversalSerDr_SilentInterval);
            this.gbxUniversalSerDr_Step2.Controls.Add(this.chkbxUniversalSerDr_ChecksumMethod);
            this.gbxUniversalSerDr_Step2.Controls.Add(this.chkbxUniversalSerDr_Signature);
            resources.ApplyResources(this.gbxUniversalSerDr_Step2, "gbxUniversalSerDr_Step2");
            this.gbxUniversalSerDr_Step2.Name = "gbxUniversalSerDr_Step2";
            this.gbxUniversalSerDr_Step2.TabStop = false;
            // 
            // pnlUniversalSerDr_SilentInterval
            // 
            this.pnlUniversalSerDr_SilentInterval.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUniversalSerDr_SilentInterval.Controls.Add(this.tbxUniversalSerDr_SilentInterval);
            this.pnlUniversalSerDr_SilentInterval.Controls.Add(this.nudUniversalSerDr_SilentInterval);
            resources.ApplyResources(this.pnlUniversalSerDr_SilentInterval, "pnlUniversalSerDr_SilentInterval");
            this.pnlUniversalSerDr_SilentInterval.Name = "pnlUniversalSerDr_SilentInterval";
            // 
            // tbxUniversalSerDr_SilentInterval
            // 
            resources.ApplyResources(this.tbxUniversalSerDr_SilentInterval, "tbxUniversalSerDr_SilentInterval");
            this.tbxUniversalSerDr_SilentInterval.Name = "tbxUniversalSerDr_SilentInterval";
            this.tbxUniversalSerDr_SilentInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUniversalSerDr_SilentInterval_KeyPress);
            this.tbxUniversalSerDr_SilentInterval.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUniversalSerDr_SilentInterval_Validating);
            this.tbxUniversalSerDr_SilentInterval.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxUniversalSerDr_SilentInterval_KeyDown);
            // 
            // nudUniversalSerDr_SilentInterval
            // 
            resources.ApplyResources(this.nudUniversalSerDr_SilentInterval, "nudUniversalSerDr_SilentInterval");
            this.nudUniversalSerDr_SilentInterval.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudUniversalSerDr_SilentInterval.Name = "nudUniversalSerDr_SilentInterval";
            this.nudUniversalSerDr_SilentInterval.ValueChanged += new System.EventHandler(this.nudUniversalSerDr_SilentInterval_ValueChanged);
            this.nudUniversalSerDr_SilentInterval.Validating += new System.ComponentModel.CancelEventHandler(this.nudUniversalSerDr_SilentInterval_Validating);
            // 
            // pnlUniversalSerDr_Checksum
            // 
            this.pnlUniversalSerDr_Checksum.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUniversalSerDr_Checksum.Controls.Add(this.cmbxUniversalSerDr_Checksum2);
            this.pnlUniversalSerDr_Checksum.Controls.Add(this.cmbxUniversalSerDr_Checksum1);
            resources.ApplyResources(this.pnlUniversalSerDr_Checksum, "pnlUniversalSerDr_Checksum");
            this.pnlUniversalSerDr_Checksum.Name = "pnlUniversalSerDr_Checksum";
            // 
            // cmbxUniversalSerDr_Checksum2
            // 
            this.cmbxUniversalSerDr_Checksum2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxUniversalSerDr_Checksum2.FormattingEnabled = true;
            this.cmbxUniversalSerDr_Checksum2.Items.AddRange(new object[] {
            resources.GetString("cmbxUniversalSerDr_Checksum2.Items"),
            resources.GetString("cmbxUniversalSerDr_Checksum2.Items1"),
            resources.GetString("cmbxUniversalSerDr_Checksum2.Items2"),
            resources.GetString("cmbxUniversalSerDr_Checksum2.Items3")});
            resources.ApplyResources(this.cmbxUniversalSerDr_Checksum2, "cmbxUniversalSerDr_Checksum2");
            this.cmbxUniversalSerDr_Checksum2.Name = "cmbxUniversalSerDr_Checksum2";
            this.cmbxUniversalSerDr_Checksum2.SelectedIndexChanged += new System.EventHandler(this.cmbxUniversalSerDr_Checksum2_SelectedIndexChanged);
            // 
            // cmbxUniversalSerDr_Checksum1
            // 
            this.cmbxUniversalSerDr_Checksum1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxUniversalSerDr_Checksum1.FormattingEnabled = true;
            this.cmbxUniversalSerDr_Checksum1.Items.AddRange(new object[] {
            resources.GetString("cmbxUniversalSerDr_Checksum1.Items"),
            resources.GetString("cmbxUniversalSerDr_Checksum1.Items1")});
            resources.ApplyResources(this.cmbxUniversalSerDr_Checksum1, "cmbxUniversalSerDr_Checksum1");
            this.cmbxUniversalSerDr_Checksum1.Name = "cmbxUniversalSerDr_Checksum1";
            this.cmbxUniversalSerDr_Checksum1.SelectedIndexChanged += new System.EventHandler(this.cmbxUniversalSerDr_Checksum1_SelectedIndexChanged);
            // 
            // lblUniversalSerDr_SilentIntervalString
            // 
            resources.ApplyResources(this.lblUniversalSerDr_SilentIntervalString, "lblUniversalSerDr_SilentIntervalString");
            this.lblUniversalSerDr_SilentIntervalString.Name = "lblUniversalSerDr_SilentIntervalString";
            // 
            // gbxUniversalSerDr_STX
            // 
            this.gbxUniversalSerDr_STX.Controls.Add(this.chkbxUniversalSerDr_ETX);
            this.gbxUniversalSerDr_STX.Controls.Add(this.chkbxUniversalSerDr_STX);
            resources.ApplyResources(this.gbxUniversalSerDr_STX, "gbxUniversalSerDr_STX");
            this.gbxUniversalSerDr_STX.Name = "gbxUniversalSerDr_STX";
            this.gbxUniversalSerDr_STX.TabStop = false;
            // 
            // chkbxUniversalSerDr_ETX
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_ETX, "chkbxUniversalSerDr_ETX");
            this.chkbxUniversalSerDr_ETX.Name = "chkbxUniversalSerDr_ETX";
            this.chkbxUniversalSerDr_ETX.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_ETX.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_ETX_CheckedChanged);
            // 
            // chkbxUniversalSerDr_STX
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_STX, "chkbxUniversalSerDr_STX");
            this.chkbxUniversalSerDr_STX.Name = "chkbxUniversalSerDr_STX";
            this.chkbxUniversalSerDr_STX.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_STX.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_STX_CheckedChanged);
            // 
            // chkbxUniversalSerDr_SilentInterval
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_SilentInterval, "chkbxUniversalSerDr_SilentInterval");
            this.chkbxUniversalSerDr_SilentInterval.Name = "chkbxUniversalSerDr_SilentInterval";
            this.chkbxUniversalSerDr_SilentInterval.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_SilentInterval.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_SilentInterval_CheckedChanged);
            // 
            // chkbxUniversalSerDr_ChecksumMethod
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_ChecksumMethod, "chkbxUniversalSerDr_ChecksumMethod");
            this.chkbxUniversalSerDr_ChecksumMethod.Name = "chkbxUniversalSerDr_ChecksumMethod";
            this.chkbxUniversalSerDr_ChecksumMethod.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_ChecksumMethod.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_ChecksumMethod_CheckedChanged);
            // 
            // chkbxUniversalSerDr_Signature
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_Signature, "chkbxUniversalSerDr_Signature");
            this.chkbxUniversalSerDr_Signature.Name = "chkbxUniversalSerDr_Signature";
            this.chkbxUniversalSerDr_Signature.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_Signature.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_Signature_CheckedChanged);
            // 
            // gbxUniversalSerDr_Step3
            // 
            this.gbxUniversalSerDr_Step3.Controls.Add(this.pnlUniversalSerDr_TransComplBit);
            this.gbxUniversalSerDr_Step3.Controls.Add(this.lblUniversalSerDr_TransComplBit);
            this.gbxUniversalSerDr_Step3.Controls.Add(this.pnlUniversalSerDr_StartOfTransBit);
            this.gbxUniversalSerDr_Step3.Controls.Add(this.lblUniversalSerDr_StartTransBit);
            this.gbxUniversalSerDr_Step3.Controls.Add(this.chkbxUniversalSerDr_TransComplBit);
            this.gbxUniversalSerDr_Step3.Controls.Add(this.chkbxUniversalSerDr_StartOfTransBit);
            resources.ApplyResources(this.gbxUniversalSerDr_Step3, "gbxUniversalSerDr_Step3");
            this.gbxUniversalSerDr_Step3.Name = "gbxUniversalSerDr_Step3";
            this.gbxUniversalSerDr_Step3.TabStop = false;
            // 
            // pnlUniversalSerDr_TransComplBit
            // 
            this.pnlUniversalSerDr_TransComplBit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUniversalSerDr_TransComplBit.Controls.Add(this.tbxUniversalSerDr_TransComplBit);
            this.pnlUniversalSerDr_TransComplBit.Controls.Add(this.nudUniversalSerDr_TransComplBit);
            resources.ApplyResources(this.pnlUniversalSerDr_TransComplBit, "pnlUniversalSerDr_TransComplBit");
            this.pnlUniversalSerDr_TransComplBit.Name = "pnlUniversalSerDr_TransComplBit";
            // 
            // tbxUniversalSerDr_TransComplBit
            // 
            resources.ApplyResources(this.tbxUniversalSerDr_TransComplBit, "tbxUniversalSerDr_TransComplBit");
            this.tbxUniversalSerDr_TransComplBit.Name = "tbxUniversalSerDr_TransComplBit";
            this.tbxUniversalSerDr_TransComplBit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUniversalSerDr_TransComplBit_KeyPress);
            this.tbxUniversalSerDr_TransComplBit.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUniversalSerDr_TransComplBit_Validating);
            this.tbxUniversalSerDr_TransComplBit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxUniversalSerDr_TransComplBit_KeyDown);
            // 
            // nudUniversalSerDr_TransComplBit
            // 
            resources.ApplyResources(this.nudUniversalSerDr_TransComplBit, "nudUniversalSerDr_TransComplBit");
            this.nudUniversalSerDr_TransComplBit.Maximum = new decimal(new int[] {
            4999,
            0,
            0,
            0});
            this.nudUniversalSerDr_TransComplBit.Name = "nudUniversalSerDr_TransComplBit";
            this.nudUniversalSerDr_TransComplBit.ValueChanged += new System.EventHandler(this.nudUniversalSerDr_TransComplBit_ValueChanged);
            this.nudUniversalSerDr_TransComplBit.Validating += new System.ComponentModel.CancelEventHandler(this.nudUniversalSerDr_TransComplBit_Validating);
            // 
            // lblUniversalSerDr_TransComplBit
            // 
            resources.ApplyResources(this.lblUniversalSerDr_TransComplBit, "lblUniversalSerDr_TransComplBit");
            this.lblUniversalSerDr_TransComplBit.Name = "lblUniversalSerDr_TransComplBit";
            // 
            // pnlUniversalSerDr_StartOfTransBit
            // 
            this.pnlUniversalSerDr_StartOfTransBit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUniversalSerDr_StartOfTransBit.Controls.Add(this.tbxUniversalSerDr_StartTansBit);
            this.pnlUniversalSerDr_StartOfTransBit.Controls.Add(this.nudUniversalSerDr_StartTransBit);
            resources.ApplyResources(this.pnlUniversalSerDr_StartOfTransBit, "pnlUniversalSerDr_StartOfTransBit");
            this.pnlUniversalSerDr_StartOfTransBit.Name = "pnlUniversalSerDr_StartOfTransBit";
            // 
            // tbxUniversalSerDr_StartTansBit
            // 
            resources.ApplyResources(this.tbxUniversalSerDr_StartTansBit, "tbxUniversalSerDr_StartTansBit");
            this.tbxUniversalSerDr_StartTansBit.Name = "tbxUniversalSerDr_StartTansBit";
            this.tbxUniversalSerDr_StartTansBit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUniversalSerDr_StartTansBit_KeyPress);
            this.tbxUniversalSerDr_StartTansBit.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUniversalSerDr_StartTansBit_Validating);
            this.tbxUniversalSerDr_StartTansBit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxUniversalSerDr_StartTansBit_KeyDown);
            // 
            // nudUniversalSerDr_StartTransBit
            // 
            resources.ApplyResources(this.nudUniversalSerDr_StartTransBit, "nudUniversalSerDr_StartTransBit");
            this.nudUniversalSerDr_StartTransBit.Maximum = new decimal(new int[] {
            4999,
            0,
            0,
            0});
            this.nudUniversalSerDr_StartTransBit.Name = "nudUniversalSerDr_StartTransBit";
            this.nudUniversalSerDr_StartTransBit.ValueChanged += new System.EventHandler(this.nudUniversalSerDr_StartTransBit_ValueChanged);
            this.nudUniversalSerDr_StartTransBit.Validating += new System.ComponentModel.CancelEventHandler(this.nudUniversalSerDr_StartTransBit_Validating);
            // 
            // lblUniversalSerDr_StartTransBit
            // 
            resources.ApplyResources(this.lblUniversalSerDr_StartTransBit, "lblUniversalSerDr_StartTransBit");
            this.lblUniversalSerDr_StartTransBit.Name = "lblUniversalSerDr_StartTransBit";
            // 
            // chkbxUniversalSerDr_TransComplBit
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_TransComplBit, "chkbxUniversalSerDr_TransComplBit");
            this.chkbxUniversalSerDr_TransComplBit.Name = "chkbxUniversalSerDr_TransComplBit";
            this.chkbxUniversalSerDr_TransComplBit.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_TransComplBit.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_TransComplBit_CheckedChanged);
            // 
            // chkbxUniversalSerDr_StartOfTransBit
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_StartOfTransBit, "chkbxUniversalSerDr_StartOfTransBit");
            this.chkbxUniversalSerDr_StartOfTransBit.Name = "chkbxUniversalSerDr_StartOfTransBit";
            this.chkbxUniversalSerDr_StartOfTransBit.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_StartOfTransBit.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_StartOfTransBit_CheckedChanged);
            // 
            // gbxUniversalSerDr_Step1
            // 
            this.gbxUniversalSerDr_Step1.Controls.Add(this.pnlUniversalSerDr_StartAddr);
            this.gbxUniversalSerDr_Step1.Controls.Add(this.lblUniversalSerDr_NoOfBytesString);
            this.gbxUniversalSerDr_Step1.Controls.Add(this.pnlUniversalSerDr_NoofBytes);
            this.gbxUniversalSerDr_Step1.Controls.Add(this.lblUniversalSerDr_StartingAddrString);
            this.gbxUniversalSerDr_Step1.Controls.Add(this.lblUniversalSerDr_NoOfBytes);
            this.gbxUniversalSerDr_Step1.Controls.Add(this.lblUniversalSerDr_StartingAddr);
            resources.ApplyResources(this.gbxUniversalSerDr_Step1, "gbxUniversalSerDr_Step1");
            this.gbxUniversalSerDr_Step1.Name = "gbxUniversalSerDr_Step1";
            this.gbxUniversalSerDr_Step1.TabStop = false;
            // 
            // pnlUniversalSerDr_StartAddr
            // 
            this.pnlUniversalSerDr_StartAddr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUniversalSerDr_StartAddr.Controls.Add(this.nudUniversalSerDr_StartingAddr);
            this.pnlUniversalSerDr_StartAddr.Controls.Add(this.tbxUniversalSerDr_StartingAddr);
            resources.ApplyResources(this.pnlUniversalSerDr_StartAddr, "pnlUniversalSerDr_StartAddr");
            this.pnlUniversalSerDr_StartAddr.Name = "pnlUniversalSerDr_StartAddr";
            // 
            // nudUniversalSerDr_StartingAddr
            // 
            resources.ApplyResources(this.nudUniversalSerDr_StartingAddr, "nudUniversalSerDr_StartingAddr");
            this.nudUniversalSerDr_StartingAddr.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudUniversalSerDr_StartingAddr.Name = "nudUniversalSerDr_StartingAddr";
            this.nudUniversalSerDr_StartingAddr.ValueChanged += new System.EventHandler(this.nudUniversalSerDr_StartingAddr_ValueChanged);
            this.nudUniversalSerDr_StartingAddr.Validating += new System.ComponentModel.CancelEventHandler(this.nudUniversalSerDr_StartingAddr_Validating);
            // 
            // tbxUniversalSerDr_StartingAddr
            // 
            resources.ApplyResources(this.tbxUniversalSerDr_StartingAddr, "tbxUniversalSerDr_StartingAddr");
            this.tbxUniversalSerDr_StartingAddr.Name = "tbxUniversalSerDr_StartingAddr";
            this.tbxUniversalSerDr_StartingAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUniversalSerDr_StartingAddr_KeyPress);
            this.tbxUniversalSerDr_StartingAddr.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUniversalSerDr_StartingAddr_Validating);
            this.tbxUniversalSerDr_StartingAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxUniversalSerDr_StartingAddr_KeyDown);
            // 
            // lblUniversalSerDr_NoOfBytesString
            // 
            resources.ApplyResources(this.lblUniversalSerDr_NoOfBytesString, "lblUniversalSerDr_NoOfBytesString");
            this.lblUniversalSerDr_NoOfBytesString.Name = "lblUniversalSerDr_NoOfBytesString";
            // 
            // pnlUniversalSerDr_NoofBytes
            // 
            this.pnlUniversalSerDr_NoofBytes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUniversalSerDr_NoofBytes.Controls.Add(this.tbxUniversalSerDr_NoOfBytes);
            this.pnlUniversalSerDr_NoofBytes.Controls.Add(this.nudUniversalSerDr_NoOfBytes);
            resources.ApplyResources(this.pnlUniversalSerDr_NoofBytes, "pnlUniversalSerDr_NoofBytes");
            this.pnlUniversalSerDr_NoofBytes.Name = "pnlUniversalSerDr_NoofBytes";
            // 
            // tbxUniversalSerDr_NoOfBytes
            // 
            resources.ApplyResources(this.tbxUniversalSerDr_NoOfBytes, "tbxUniversalSerDr_NoOfBytes");
            this.tbxUniversalSerDr_NoOfBytes.Name = "tbxUniversalSerDr_NoOfBytes";
            this.tbxUniversalSerDr_NoOfBytes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUniversalSerDr_NoOfBytes_KeyPress);
            this.tbxUniversalSerDr_NoOfBytes.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUniversalSerDr_NoOfBytes_Validating);
            this.tbxUniversalSerDr_NoOfBytes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxUniversalSerDr_NoOfBytes_KeyDown);
            // 
            // nudUniversalSerDr_NoOfBytes
            // 
            resources.ApplyResources(this.nudUniversalSerDr_NoOfBytes, "nudUniversalSerDr_NoOfBytes");
            this.nudUniversalSerDr_NoOfBytes.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudUniversalSerDr_NoOfBytes.Name = "nudUniversalSerDr_NoOfBytes";
            this.nudUniversalSerDr_NoOfBytes.ValueChanged += new System.EventHandler(this.nudUniversalSerDr_NoOfBytes_ValueChanged);
            this.nudUniversalSerDr_NoOfBytes.Validating += new System.ComponentModel.CancelEventHandler(this.nudUniversalSerDr_NoOfBytes_Validating);
            // 
            // lblUniversalSerDr_StartingAddrString
            // 
            resources.ApplyResources(this.lblUniversalSerDr_StartingAddrString, "lblUniversalSerDr_StartingAddrString");
            this.lblUniversalSerDr_StartingAddrString.Name = "lblUniversalSerDr_StartingAddrString";
            // 
            // lblUniversalSerDr_NoOfBytes
            // 
            resources.ApplyResources(this.lblUniversalSerDr_NoOfBytes, "lblUniversalSerDr_NoOfBytes");
            this.lblUniversalSerDr_NoOfBytes.Name = "lblUniversalSerDr_NoOfBytes";
            // 
            // lblUniversalSerDr_StartingAddr
            // 
            resources.ApplyResources(this.lblUniversalSerDr_StartingAddr, "lblUniversalSerDr_StartingAddr");
            this.lblUniversalSerDr_StartingAddr.Name = "lblUniversalSerDr_StartingAddr";
            // 
            // tbpgUniversalSerDr_Receive
            // 
            this.tbpgUniversalSerDr_Receive.Controls.Add(this.gbxUniversalSerDr_ReceiveStep2);
            this.tbpgUniversalSerDr_Receive.Controls.Add(this.gbxUniversalSerDr_ReceiveStep3);
            this.tbpgUniversalSerDr_Receive.Controls.Add(this.gbxUniversalSerDr_ReceiveStep5);
            this.tbpgUniversalSerDr_Receive.Controls.Add(this.gbxUniversalSerDr_ReceiveStep4);
            this.tbpgUniversalSerDr_Receive.Controls.Add(this.gbxUniversalSerDr_ReceiveStep1);
            resources.ApplyResources(this.tbpgUniversalSerDr_Receive, "tbpgUniversalSerDr_Receive");
            this.tbpgUniversalSerDr_Receive.Name = "tbpgUniversalSerDr_Receive";
            this.tbpgUniversalSerDr_Receive.UseVisualStyleBackColor = true;
            // 
            // gbxUniversalSerDr_ReceiveStep2
            // 
            this.gbxUniversalSerDr_ReceiveStep2.Controls.Add(this.lblUniversalSerDr_RecOnBitString);
            this.gbxUniversalSerDr_ReceiveStep2.Controls.Add(this.lblUniversalSerDr_RecAfterBrkOfString);
            this.gbxUniversalSerDr_ReceiveStep2.Controls.Add(this.pnlUniversalSerDr_RecAfterBreakOf);
            this.gbxUniversalSerDr_ReceiveStep2.Controls.Add(this.pnlUniversalSerDr_RecOnBit);
            this.gbxUniversalSerDr_ReceiveStep2.Controls.Add(this.chkbxUniversalSerDr_RecAfterBreakOf);
            this.gbxUniversalSerDr_ReceiveStep2.Controls.Add(this.chkbxUniversalSerDr_RecOnBit);
            this.gbxUniversalSerDr_ReceiveStep2.Controls.Add(this.chkbxUniversalSerDr_RecStartOfFrame);
            this.gbxUniversalSerDr_ReceiveStep2.Controls.Add(this.chkbxUniversalSerDr_RecAsByteReceived);
            resources.ApplyResources(this.gbxUniversalSerDr_ReceiveStep2, "gbxUniversalSerDr_ReceiveStep2");
            this.gbxUniversalSerDr_ReceiveStep2.Name = "gbxUniversalSerDr_ReceiveStep2";
            this.gbxUniversalSerDr_ReceiveStep2.TabStop = false;
            // 
            // lblUniversalSerDr_RecOnBitString
            // 
            resources.ApplyResources(this.lblUniversalSerDr_RecOnBitString, "lblUniversalSerDr_RecOnBitString");
            this.lblUniversalSerDr_RecOnBitString.Name = "lblUniversalSerDr_RecOnBitString";
            // 
            // lblUniversalSerDr_RecAfterBrkOfString
            // 
            resources.ApplyResources(this.lblUniversalSerDr_RecAfterBrkOfString, "lblUniversalSerDr_RecAfterBrkOfString");
            this.lblUniversalSerDr_RecAfterBrkOfString.Name = "lblUniversalSerDr_RecAfterBrkOfString";
            // 
            // pnlUniversalSerDr_RecAfterBreakOf
            // 
            this.pnlUniversalSerDr_RecAfterBreakOf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUniversalSerDr_RecAfterBreakOf.Controls.Add(this.nudUniversalSerDr_RecAfterBreakOf);
            this.pnlUniversalSerDr_RecAfterBreakOf.Controls.Add(this.tbxUniversalSerDr_RecAfterBreakOf);
            resources.ApplyResources(this.pnlUniversalSerDr_RecAfterBreakOf, "pnlUniversalSerDr_RecAfterBreakOf");
            this.pnlUniversalSerDr_RecAfterBreakOf.Name = "pnlUniversalSerDr_RecAfterBreakOf";
            // 
            // nudUniversalSerDr_RecAfterBreakOf
            // 
            resources.ApplyResources(this.nudUniversalSerDr_RecAfterBreakOf, "nudUniversalSerDr_RecAfterBreakOf");
            this.nudUniversalSerDr_RecAfterBreakOf.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudUniversalSerDr_RecAfterBreakOf.Name = "nudUniversalSerDr_RecAfterBreakOf";
            this.nudUniversalSerDr_RecAfterBreakOf.ValueChanged += new System.EventHandler(this.nudUniversalSerDr_RecAfterBreakOf_ValueChanged);
            this.nudUniversalSerDr_RecAfterBreakOf.Validating += new System.ComponentModel.CancelEventHandler(this.nudUniversalSerDr_RecAfterBreakOf_Validating);
            // 
            // tbxUniversalSerDr_RecAfterBreakOf
            // 
            resources.ApplyResources(this.tbxUniversalSerDr_RecAfterBreakOf, "tbxUniversalSerDr_RecAfterBreakOf");
            this.tbxUniversalSerDr_RecAfterBreakOf.Name = "tbxUniversalSerDr_RecAfterBreakOf";
            this.tbxUniversalSerDr_RecAfterBreakOf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUniversalSerDr_RecAfterBreakOf_KeyPress);
            this.tbxUniversalSerDr_RecAfterBreakOf.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUniversalSerDr_RecAfterBreakOf_Validating);
            this.tbxUniversalSerDr_RecAfterBreakOf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxUniversalSerDr_RecAfterBreakOf_KeyDown);
            // 
            // pnlUniversalSerDr_RecOnBit
            // 
            this.pnlUniversalSerDr_RecOnBit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUniversalSerDr_RecOnBit.Controls.Add(this.nudUniversalSerDr_RecOnBit);
            this.pnlUniversalSerDr_RecOnBit.Controls.Add(this.tbxUniversalSerDr_RecOnBit);
            resources.ApplyResources(this.pnlUniversalSerDr_RecOnBit, "pnlUniversalSerDr_RecOnBit");
            this.pnlUniversalSerDr_RecOnBit.Name = "pnlUniversalSerDr_RecOnBit";
            // 
            // nudUniversalSerDr_RecOnBit
            // 
            resources.ApplyResources(this.nudUniversalSerDr_RecOnBit, "nudUniversalSerDr_RecOnBit");
            this.nudUniversalSerDr_RecOnBit.Maximum = new decimal(new int[] {
            4999,
            0,
            0,
            0});
            this.nudUniversalSerDr_RecOnBit.Name = "nudUniversalSerDr_RecOnBit";
            this.nudUniversalSerDr_RecOnBit.ValueChanged += new System.EventHandler(this.nudUniversalSerDr_RecOnBit_ValueChanged);
            this.nudUniversalSerDr_RecOnBit.Validating += new System.ComponentModel.CancelEventHandler(this.nudUniversalSerDr_RecOnBit_Validating);
            // 
            // tbxUniversalSerDr_RecOnBit
            // 
            resources.ApplyResources(this.tbxUniversalSerDr_RecOnBit, "tbxUniversalSerDr_RecOnBit");
            this.tbxUniversalSerDr_RecOnBit.Name = "tbxUniversalSerDr_RecOnBit";
            this.tbxUniversalSerDr_RecOnBit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUniversalSerDr_RecOnBit_KeyPress);
            this.tbxUniversalSerDr_RecOnBit.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUniversalSerDr_RecOnBit_Validating);
            this.tbxUniversalSerDr_RecOnBit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxUniversalSerDr_RecOnBit_KeyDown);
            // 
            // chkbxUniversalSerDr_RecAfterBreakOf
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_RecAfterBreakOf, "chkbxUniversalSerDr_RecAfterBreakOf");
            this.chkbxUniversalSerDr_RecAfterBreakOf.Name = "chkbxUniversalSerDr_RecAfterBreakOf";
            this.chkbxUniversalSerDr_RecAfterBreakOf.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_RecAfterBreakOf.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_RecAfterBreakOf_CheckedChanged);
            // 
            // chkbxUniversalSerDr_RecOnBit
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_RecOnBit, "chkbxUniversalSerDr_RecOnBit");
            this.chkbxUniversalSerDr_RecOnBit.Name = "chkbxUniversalSerDr_RecOnBit";
            this.chkbxUniversalSerDr_RecOnBit.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_RecOnBit.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_RecOnBit_CheckedChanged);
            // 
            // chkbxUniversalSerDr_RecStartOfFrame
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_RecStartOfFrame, "chkbxUniversalSerDr_RecStartOfFrame");
            this.chkbxUniversalSerDr_RecStartOfFrame.Name = "chkbxUniversalSerDr_RecStartOfFrame";
            this.chkbxUniversalSerDr_RecStartOfFrame.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_RecStartOfFrame.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_RecStartOfFrame_CheckedChanged);
            // 
            // chkbxUniversalSerDr_RecAsByteReceived
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_RecAsByteReceived, "chkbxUniversalSerDr_RecAsByteReceived");
            this.chkbxUniversalSerDr_RecAsByteReceived.Name = "chkbxUniversalSerDr_RecAsByteReceived";
            this.chkbxUniversalSerDr_RecAsByteReceived.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_RecAsByteReceived.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_RecAsByteReceived_CheckedChanged);
            // 
            // gbxUniversalSerDr_ReceiveStep3
            // 
            this.gbxUniversalSerDr_ReceiveStep3.Controls.Add(this.lblUniversalSerDr_RecNoOfBytesString);
            this.gbxUniversalSerDr_ReceiveStep3.Controls.Add(this.pnlUniversalSerDr_RecNoOfBytes);
            this.gbxUniversalSerDr_ReceiveStep3.Controls.Add(this.chkbxUniversalSerDr_RecEndOfFrame);
            this.gbxUniversalSerDr_ReceiveStep3.Controls.Add(this.chkbxUniversalSerDr_RecNoOfBytes);
            resources.ApplyResources(this.gbxUniversalSerDr_ReceiveStep3, "gbxUniversalSerDr_ReceiveStep3");
            this.gbxUniversalSerDr_ReceiveStep3.Name = "gbxUniversalSerDr_ReceiveStep3";
            this.gbxUniversalSerDr_ReceiveStep3.TabStop = false;
            // 
            // lblUniversalSerDr_RecNoOfBytesString
            // 
            resources.ApplyResources(this.lblUniversalSerDr_RecNoOfBytesString, "lblUniversalSerDr_RecNoOfBytesString");
            this.lblUniversalSerDr_RecNoOfBytesString.Name = "lblUniversalSerDr_RecNoOfBytesString";
            // 
            // pnlUniversalSerDr_RecNoOfBytes
            // 
            this.pnlUniversalSerDr_RecNoOfBytes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUniversalSerDr_RecNoOfBytes.Controls.Add(this.nudUniversalSerDr_RecNoOfBytes);
            this.pnlUniversalSerDr_RecNoOfBytes.Controls.Add(this.tbxUniversalSerDr_RecNoOfBytes);
            resources.ApplyResources(this.pnlUniversalSerDr_RecNoOfBytes, "pnlUniversalSerDr_RecNoOfBytes");
            this.pnlUniversalSerDr_RecNoOfBytes.Name = "pnlUniversalSerDr_RecNoOfBytes";
            // 
            // nudUniversalSerDr_RecNoOfBytes
            // 
            resources.ApplyResources(this.nudUniversalSerDr_RecNoOfBytes, "nudUniversalSerDr_RecNoOfBytes");
            this.nudUniversalSerDr_RecNoOfBytes.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudUniversalSerDr_RecNoOfBytes.Name = "nudUniversalSerDr_RecNoOfBytes";
            this.nudUniversalSerDr_RecNoOfBytes.ValueChanged += new System.EventHandler(this.nudUniversalSerDr_RecNoOfBytes_ValueChanged);
            this.nudUniversalSerDr_RecNoOfBytes.Validating += new System.ComponentModel.CancelEventHandler(this.nudUniversalSerDr_RecNoOfBytes_Validating);
            // 
            // tbxUniversalSerDr_RecNoOfBytes
            // 
            resources.ApplyResources(this.tbxUniversalSerDr_RecNoOfBytes, "tbxUniversalSerDr_RecNoOfBytes");
            this.tbxUniversalSerDr_RecNoOfBytes.Name = "tbxUniversalSerDr_RecNoOfBytes";
            this.tbxUniversalSerDr_RecNoOfBytes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUniversalSerDr_RecNoOfBytes_KeyPress);
            this.tbxUniversalSerDr_RecNoOfBytes.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUniversalSerDr_RecNoOfBytes_Validating);
            this.tbxUniversalSerDr_RecNoOfBytes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxUniversalSerDr_RecNoOfBytes_KeyDown);
            // 
            // chkbxUniversalSerDr_RecEndOfFrame
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_RecEndOfFrame, "chkbxUniversalSerDr_RecEndOfFrame");
            this.chkbxUniversalSerDr_RecEndOfFrame.Name = "chkbxUniversalSerDr_RecEndOfFrame";
            this.chkbxUniversalSerDr_RecEndOfFrame.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_RecEndOfFrame.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_RecEndOfFrame_CheckedChanged);
            // 
            // chkbxUniversalSerDr_RecNoOfBytes
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_RecNoOfBytes, "chkbxUniversalSerDr_RecNoOfBytes");
            this.chkbxUniversalSerDr_RecNoOfBytes.Name = "chkbxUniversalSerDr_RecNoOfBytes";
            this.chkbxUniversalSerDr_RecNoOfBytes.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_RecNoOfBytes.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_RecNoOfBytes_CheckedChanged);
            // 
            // gbxUniversalSerDr_ReceiveStep5
            // 
            this.gbxUniversalSerDr_ReceiveStep5.Controls.Add(this.lblUniversalSerDr_RecRecChecksumErrBitStr);
            this.gbxUniversalSerDr_ReceiveStep5.Controls.Add(this.pnlUniversalSerDr_RecChecksumMethod);
            this.gbxUniversalSerDr_ReceiveStep5.Controls.Add(this.pnlUniversalSerDr_RecChecksumErrBit);
            this.gbxUniversalSerDr_ReceiveStep5.Controls.Add(this.chkbxUniversalSerDr_RecChecksumErrBit);
            this.gbxUniversalSerDr_ReceiveStep5.Controls.Add(this.chkbxUniversalSerDr_RecChecksumMethod);
            resources.ApplyResources(this.gbxUniversalSerDr_ReceiveStep5, "gbxUniversalSerDr_ReceiveStep5");
            this.gbxUniversalSerDr_ReceiveStep5.Name = "gbxUniversalSerDr_ReceiveStep5";
            this.gbxUniversalSerDr_ReceiveStep5.TabStop = false;
            // 
            // lblUniversalSerDr_RecRecChecksumErrBitStr
            // 
            resources.ApplyResources(this.lblUniversalSerDr_RecRecChecksumErrBitStr, "lblUniversalSerDr_RecRecChecksumErrBitStr");
            this.lblUniversalSerDr_RecRecChecksumErrBitStr.Name = "lblUniversalSerDr_RecRecChecksumErrBitStr";
            // 
            // pnlUniversalSerDr_RecChecksumMethod
            // 
            this.pnlUniversalSerDr_RecChecksumMethod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUniversalSerDr_RecChecksumMethod.Controls.Add(this.cmbxUniversalSerDr_RecChecksum2);
            this.pnlUniversalSerDr_RecChecksumMethod.Controls.Add(this.cmbxUniversalSerDr_RecChecksum1);
            resources.ApplyResources(this.pnlUniversalSerDr_RecChecksumMethod, "pnlUniversalSerDr_RecChecksumMethod");
            this.pnlUniversalSerDr_RecChecksumMethod.Name = "pnlUniversalSerDr_RecChecksumMethod";
            // 
            // cmbxUniversalSerDr_RecChecksum2
            // 
            this.cmbxUniversalSerDr_RecChecksum2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxUniversalSerDr_RecChecksum2.FormattingEnabled = true;
            this.cmbxUniversalSerDr_RecChecksum2.Items.AddRange(new object[] {
            resources.GetString("cmbxUniversalSerDr_RecChecksum2.Items"),
            resources.GetString("cmbxUniversalSerDr_RecChecksum2.Items1"),
            resources.GetString("cmbxUniversalSerDr_RecChecksum2.Items2"),
            resources.GetString("cmbxUniversalSerDr_RecChecksum2.Items3")});
            resources.ApplyResources(this.cmbxUniversalSerDr_RecChecksum2, "cmbxUniversalSerDr_RecChecksum2");
            this.cmbxUniversalSerDr_RecChecksum2.Name = "cmbxUniversalSerDr_RecChecksum2";
            this.cmbxUniversalSerDr_RecChecksum2.SelectedIndexChanged += new System.EventHandler(this.cmbxUniversalSerDr_RecChecksum2_SelectedIndexChanged);
            // 
            // cmbxUniversalSerDr_RecChecksum1
            // 
            this.cmbxUniversalSerDr_RecChecksum1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxUniversalSerDr_RecChecksum1.FormattingEnabled = true;
            this.cmbxUniversalSerDr_RecChecksum1.Items.AddRange(new object[] {
            resources.GetString("cmbxUniversalSerDr_RecChecksum1.Items"),
            resources.GetString("cmbxUniversalSerDr_RecChecksum1.Items1")});
            resources.ApplyResources(this.cmbxUniversalSerDr_RecChecksum1, "cmbxUniversalSerDr_RecChecksum1");
            this.cmbxUniversalSerDr_RecChecksum1.Name = "cmbxUniversalSerDr_RecChecksum1";
            this.cmbxUniversalSerDr_RecChecksum1.SelectedIndexChanged += new System.EventHandler(this.cmbxUniversalSerDr_RecChecksum1_SelectedIndexChanged);
            // 
            // pnlUniversalSerDr_RecChecksumErrBit
            // 
            this.pnlUniversalSerDr_RecChecksumErrBit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUniversalSerDr_RecChecksumErrBit.Controls.Add(this.nudUniversalSerDr_RecChecksumErrBit);
            this.pnlUniversalSerDr_RecChecksumErrBit.Controls.Add(this.tbxUniversalSerDr_RecChecksumErrBit);
            resources.ApplyResources(this.pnlUniversalSerDr_RecChecksumErrBit, "pnlUniversalSerDr_RecChecksumErrBit");
            this.pnlUniversalSerDr_RecChecksumErrBit.Name = "pnlUniversalSerDr_RecChecksumErrBit";
            // 
            // nudUniversalSerDr_RecChecksumErrBit
            // 
            resources.ApplyResources(this.nudUniversalSerDr_RecChecksumErrBit, "nudUniversalSerDr_RecChecksumErrBit");
            this.nudUniversalSerDr_RecChecksumErrBit.Maximum = new decimal(new int[] {
            4999,
            0,
            0,
            0});
            this.nudUniversalSerDr_RecChecksumErrBit.Name = "nudUniversalSerDr_RecChecksumErrBit";
            this.nudUniversalSerDr_RecChecksumErrBit.ValueChanged += new System.EventHandler(this.nudUniversalSerDr_RecChecksumErrBit_ValueChanged);
            this.nudUniversalSerDr_RecChecksumErrBit.Validating += new System.ComponentModel.CancelEventHandler(this.nudUniversalSerDr_RecChecksumErrBit_Validating);
            // 
            // tbxUniversalSerDr_RecChecksumErrBit
            // 
            resources.ApplyResources(this.tbxUniversalSerDr_RecChecksumErrBit, "tbxUniversalSerDr_RecChecksumErrBit");
            this.tbxUniversalSerDr_RecChecksumErrBit.Name = "tbxUniversalSerDr_RecChecksumErrBit";
            this.tbxUniversalSerDr_RecChecksumErrBit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUniversalSerDr_RecChecksumErrBit_KeyPress);
            this.tbxUniversalSerDr_RecChecksumErrBit.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUniversalSerDr_RecChecksumErrBit_Validating);
            this.tbxUniversalSerDr_RecChecksumErrBit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxUniversalSerDr_RecChecksumErrBit_KeyDown);
            // 
            // chkbxUniversalSerDr_RecChecksumErrBit
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_RecChecksumErrBit, "chkbxUniversalSerDr_RecChecksumErrBit");
            this.chkbxUniversalSerDr_RecChecksumErrBit.Name = "chkbxUniversalSerDr_RecChecksumErrBit";
            this.chkbxUniversalSerDr_RecChecksumErrBit.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_RecChecksumErrBit.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_RecChecksumErrBit_CheckedChanged);
            // 
            // chkbxUniversalSerDr_RecChecksumMethod
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_RecChecksumMethod, "chkbxUniversalSerDr_RecChecksumMethod");
            this.chkbxUniversalSerDr_RecChecksumMethod.Name = "chkbxUniversalSerDr_RecChecksumMethod";
            this.chkbxUniversalSerDr_RecChecksumMethod.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_RecChecksumMethod.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_RecChecksumMethod_CheckedChanged);
            // 
            // gbxUniversalSerDr_ReceiveStep4
            // 
            this.gbxUniversalSerDr_ReceiveStep4.Controls.Add(this.lblUniversalSerDr_RecRecComplBitString);
            this.gbxUniversalSerDr_ReceiveStep4.Controls.Add(this.pnlUniversalSerDr_RecRecComplBit);
            this.gbxUniversalSerDr_ReceiveStep4.Controls.Add(this.chkbxUniversalSerDr_RecRecCompletionBit);
            resources.ApplyResources(this.gbxUniversalSerDr_ReceiveStep4, "gbxUniversalSerDr_ReceiveStep4");
            this.gbxUniversalSerDr_ReceiveStep4.Name = "gbxUniversalSerDr_ReceiveStep4";
            this.gbxUniversalSerDr_ReceiveStep4.TabStop = false;
            // 
            // lblUniversalSerDr_RecRecComplBitString
            // 
            resources.ApplyResources(this.lblUniversalSerDr_RecRecComplBitString, "lblUniversalSerDr_RecRecComplBitString");
            this.lblUniversalSerDr_RecRecComplBitString.Name = "lblUniversalSerDr_RecRecComplBitString";
            // 
            // pnlUniversalSerDr_RecRecComplBit
            // 
            this.pnlUniversalSerDr_RecRecComplBit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUniversalSerDr_RecRecComplBit.Controls.Add(this.nudUniversalSerDr_RecRecComplBit);
            this.pnlUniversalSerDr_RecRecComplBit.Controls.Add(this.tbxUniversalSerDr_RecRecComplBit);
            resources.ApplyResources(this.pnlUniversalSerDr_RecRecComplBit, "pnlUniversalSerDr_RecRecComplBit");
            this.pnlUniversalSerDr_RecRecComplBit.Name = "pnlUniversalSerDr_RecRecComplBit";
            // 
            // nudUniversalSerDr_RecRecComplBit
            // 
            resources.ApplyResources(this.nudUniversalSerDr_RecRecComplBit, "nudUniversalSerDr_RecRecComplBit");
            this.nudUniversalSerDr_RecRecComplBit.Maximum = new decimal(new int[] {
            4999,
            0,
            0,
            0});
            this.nudUniversalSerDr_RecRecComplBit.Name = "nudUniversalSerDr_RecRecComplBit";
            this.nudUniversalSerDr_RecRecComplBit.ValueChanged += new System.EventHandler(this.nudUniversalSerDr_RecRecComplBit_ValueChanged);
            this.nudUniversalSerDr_RecRecComplBit.Validating += new System.ComponentModel.CancelEventHandler(this.nudUniversalSerDr_RecRecComplBit_Validating);
            // 
            // tbxUniversalSerDr_RecRecComplBit
            // 
            resources.ApplyResources(this.tbxUniversalSerDr_RecRecComplBit, "tbxUniversalSerDr_RecRecComplBit");
            this.tbxUniversalSerDr_RecRecComplBit.Name = "tbxUniversalSerDr_RecRecComplBit";
            this.tbxUniversalSerDr_RecRecComplBit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUniversalSerDr_RecRecComplBit_KeyPress);
            this.tbxUniversalSerDr_RecRecComplBit.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUniversalSerDr_RecRecComplBit_Validating);
            this.tbxUniversalSerDr_RecRecComplBit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxUniversalSerDr_RecRecComplBit_KeyDown);
            // 
            // chkbxUniversalSerDr_RecRecCompletionBit
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_RecRecCompletionBit, "chkbxUniversalSerDr_RecRecCompletionBit");
            this.chkbxUniversalSerDr_RecRecCompletionBit.Name = "chkbxUniversalSerDr_RecRecCompletionBit";
            this.chkbxUniversalSerDr_RecRecCompletionBit.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_RecRecCompletionBit.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_RecRecCompletionBit_CheckedChanged);
            // 
            // gbxUniversalSerDr_ReceiveStep1
            // 
            this.gbxUniversalSerDr_ReceiveStep1.Controls.Add(this.lblUniversalSerDr_RecStartAddrString);
            this.gbxUniversalSerDr_ReceiveStep1.Controls.Add(this.pnlUniversalSerDr_RecStartAddr);
            this.gbxUniversalSerDr_ReceiveStep1.Controls.Add(this.lblUniversalSerDr_RecStartAddr);
            resources.ApplyResources(this.gbxUniversalSerDr_ReceiveStep1, "gbxUniversalSerDr_ReceiveStep1");
            this.gbxUniversalSerDr_ReceiveStep1.Name = "gbxUniversalSerDr_ReceiveStep1";
            this.gbxUniversalSerDr_ReceiveStep1.TabStop = false;
            // 
            // lblUniversalSerDr_RecStartAddrString
            // 
            resources.ApplyResources(this.lblUniversalSerDr_RecStartAddrString, "lblUniversalSerDr_RecStartAddrString");
            this.lblUniversalSerDr_RecStartAddrString.Name = "lblUniversalSerDr_RecStartAddrString";
            // 
            // pnlUniversalSerDr_RecStartAddr
            // 
            this.pnlUniversalSerDr_RecStartAddr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUniversalSerDr_RecStartAddr.Controls.Add(this.nudUniversalSerDr_RecStartingAddr);
            this.pnlUniversalSerDr_RecStartAddr.Controls.Add(this.tbxUniversalSerDr_RecStartingAddr);
            resources.ApplyResources(this.pnlUniversalSerDr_RecStartAddr, "pnlUniversalSerDr_RecStartAddr");
            this.pnlUniversalSerDr_RecStartAddr.Name = "pnlUniversalSerDr_RecStartAddr";
            // 
            // nudUniversalSerDr_RecStartingAddr
            // 
            resources.ApplyResources(this.nudUniversalSerDr_RecStartingAddr, "nudUniversalSerDr_RecStartingAddr");
            this.nudUniversalSerDr_RecStartingAddr.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudUniversalSerDr_RecStartingAddr.Name = "nudUniversalSerDr_RecStartingAddr";
            this.nudUniversalSerDr_RecStartingAddr.ValueChanged += new System.EventHandler(this.nudUniversalSerDr_RecStartingAddr_ValueChanged);
            this.nudUniversalSerDr_RecStartingAddr.Validating += new System.ComponentModel.CancelEventHandler(this.nudUniversalSerDr_RecStartingAddr_Validating);
            // 
            // tbxUniversalSerDr_RecStartingAddr
            // 
            resources.ApplyResources(this.tbxUniversalSerDr_RecStartingAddr, "tbxUniversalSerDr_RecStartingAddr");
            this.tbxUniversalSerDr_RecStartingAddr.Name = "tbxUniversalSerDr_RecStartingAddr";
            this.tbxUniversalSerDr_RecStartingAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUniversalSerDr_RecStartingAddr_KeyPress);
            this.tbxUniversalSerDr_RecStartingAddr.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUniversalSerDr_RecStartingAddr_Validating);
            this.tbxUniversalSerDr_RecStartingAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxUniversalSerDr_RecStartingAddr_KeyDown);
            // 
            // lblUniversalSerDr_RecStartAddr
            // 
            resources.ApplyResources(this.lblUniversalSerDr_RecStartAddr, "lblUniversalSerDr_RecStartAddr");
            this.lblUniversalSerDr_RecStartAddr.Name = "lblUniversalSerDr_RecStartAddr";
            // 
            // tbpgUniversalSerDr_Settings
            // 
            this.tbpgUniversalSerDr_Settings.Controls.Add(this.gbxUniversalSerDr_Settings);
            resources.ApplyResources(this.tbpgUniversalSerDr_Settings, "tbpgUniversalSerDr_Settings");
            this.tbpgUniversalSerDr_Settings.Name = "tbpgUniversalSerDr_Settings";
            this.tbpgUniversalSerDr_Settings.UseVisualStyleBackColor = true;
            // 
            // gbxUniversalSerDr_Settings
            // 
            this.gbxUniversalSerDr_Settings.Controls.Add(this.lblUniversalSerDr_SettRespBitStr);
            this.gbxUniversalSerDr_Settings.Controls.Add(this.lblUniversalSerDr_SettRetryCntStr);
            this.gbxUniversalSerDr_Settings.Controls.Add(this.lblUniversalSerDr_SettIrDelayStr);
            this.gbxUniversalSerDr_Settings.Controls.Add(this.lblUniversalSerDr_SettRespMsecStr);
            this.gbxUniversalSerDr_Settings.Controls.Add(this.pnlUniversalSerDr_SettRetryCnt);
            this.gbxUniversalSerDr_Settings.Controls.Add(this.pnlUniversalSerDr_SettIrDelay);
            this.gbxUniversalSerDr_Settings.Controls.Add(this.pnlUniversalSerDr_SettRespToutBit);
            this.gbxUniversalSerDr_Settings.Controls.Add(this.pnlUniversalSerDr_SettRespToutMsec);
            this.gbxUniversalSerDr_Settings.Controls.Add(this.chkbxUniversalSerDr_SettRetryCount);
            this.gbxUniversalSerDr_Settings.Controls.Add(this.chkbxUniversalSerDr_SettInterframeDelay);
            this.gbxUniversalSerDr_Settings.Controls.Add(this.chkbxUniversalSerDr_SettRespTimeOutBit);
            this.gbxUniversalSerDr_Settings.Controls.Add(this.chkbxUniversalSerDr_SettRespTimeOut);
            this.gbxUniversalSerDr_Settings.Controls.Add(this.gbxUniversalSerDr_SettByteFormat);
            resources.ApplyResources(this.gbxUniversalSerDr_Settings, "gbxUniversalSerDr_Settings");
            this.gbxUniversalSerDr_Settings.Name = "gbxUniversalSerDr_Settings";
            this.gbxUniversalSerDr_Settings.TabStop = false;
            // 
            // lblUniversalSerDr_SettRespBitStr
            // 
            resources.ApplyResources(this.lblUniversalSerDr_SettRespBitStr, "lblUniversalSerDr_SettRespBitStr");
            this.lblUniversalSerDr_SettRespBitStr.Name = "lblUniversalSerDr_SettRespBitStr";
            // 
            // lblUniversalSerDr_SettRetryCntStr
            // 
            resources.ApplyResources(this.lblUniversalSerDr_SettRetryCntStr, "lblUniversalSerDr_SettRetryCntStr");
            this.lblUniversalSerDr_SettRetryCntStr.Name = "lblUniversalSerDr_SettRetryCntStr";
            // 
            // lblUniversalSerDr_SettIrDelayStr
            // 
            resources.ApplyResources(this.lblUniversalSerDr_SettIrDelayStr, "lblUniversalSerDr_SettIrDelayStr");
            this.lblUniversalSerDr_SettIrDelayStr.Name = "lblUniversalSerDr_SettIrDelayStr";
            // 
            // lblUniversalSerDr_SettRespMsecStr
            // 
            resources.ApplyResources(this.lblUniversalSerDr_SettRespMsecStr, "lblUniversalSerDr_SettRespMsecStr");
            this.lblUniversalSerDr_SettRespMsecStr.Name = "lblUniversalSerDr_SettRespMsecStr";
            // 
            // pnlUniversalSerDr_SettRetryCnt
            // 
            this.pnlUniversalSerDr_SettRetryCnt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUniversalSerDr_SettRetryCnt.Controls.Add(this.nudUniversalSerDr_SettRetryCount);
            this.pnlUniversalSerDr_SettRetryCnt.Controls.Add(this.tbxUniversalSerDr_SettRetryCount);
            resources.ApplyResources(this.pnlUniversalSerDr_SettRetryCnt, "pnlUniversalSerDr_SettRetryCnt");
            this.pnlUniversalSerDr_SettRetryCnt.Name = "pnlUniversalSerDr_SettRetryCnt";
            // 
            // nudUniversalSerDr_SettRetryCount
            // 
            resources.ApplyResources(this.nudUniversalSerDr_SettRetryCount, "nudUniversalSerDr_SettRetryCount");
            this.nudUniversalSerDr_SettRetryCount.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudUniversalSerDr_SettRetryCount.Name = "nudUniversalSerDr_SettRetryCount";
            this.nudUniversalSerDr_SettRetryCount.ValueChanged += new System.EventHandler(this.nudUniversalSerDr_SettRetryCount_ValueChanged);
            this.nudUniversalSerDr_SettRetryCount.Validating += new System.ComponentModel.CancelEventHandler(this.nudUniversalSerDr_SettRetryCount_Validating);
            // 
            // tbxUniversalSerDr_SettRetryCount
            // 
            resources.ApplyResources(this.tbxUniversalSerDr_SettRetryCount, "tbxUniversalSerDr_SettRetryCount");
            this.tbxUniversalSerDr_SettRetryCount.Name = "tbxUniversalSerDr_SettRetryCount";
            this.tbxUniversalSerDr_SettRetryCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUniversalSerDr_SettRetryCount_KeyPress);
            this.tbxUniversalSerDr_SettRetryCount.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUniversalSerDr_SettRetryCount_Validating);
            this.tbxUniversalSerDr_SettRetryCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxUniversalSerDr_SettRetryCount_KeyDown);
            // 
            // pnlUniversalSerDr_SettIrDelay
            // 
            this.pnlUniversalSerDr_SettIrDelay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUniversalSerDr_SettIrDelay.Controls.Add(this.nudUniversalSerDr_SettIrDelay);
            this.pnlUniversalSerDr_SettIrDelay.Controls.Add(this.tbxUniversalSerDr_SettIrDelay);
            resources.ApplyResources(this.pnlUniversalSerDr_SettIrDelay, "pnlUniversalSerDr_SettIrDelay");
            this.pnlUniversalSerDr_SettIrDelay.Name = "pnlUniversalSerDr_SettIrDelay";
            // 
            // nudUniversalSerDr_SettIrDelay
            // 
            resources.ApplyResources(this.nudUniversalSerDr_SettIrDelay, "nudUniversalSerDr_SettIrDelay");
            this.nudUniversalSerDr_SettIrDelay.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudUniversalSerDr_SettIrDelay.Name = "nudUniversalSerDr_SettIrDelay";
            this.nudUniversalSerDr_SettIrDelay.ValueChanged += new System.EventHandler(this.nudUniversalSerDr_SettIrDelay_ValueChanged);
            this.nudUniversalSerDr_SettIrDelay.Validating += new System.ComponentModel.CancelEventHandler(this.nudUniversalSerDr_SettIrDelay_Validating);
            // 
            // tbxUniversalSerDr_SettIrDelay
            // 
            resources.ApplyResources(this.tbxUniversalSerDr_SettIrDelay, "tbxUniversalSerDr_SettIrDelay");
            this.tbxUniversalSerDr_SettIrDelay.Name = "tbxUniversalSerDr_SettIrDelay";
            this.tbxUniversalSerDr_SettIrDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUniversalSerDr_SettIrDelay_KeyPress);
            this.tbxUniversalSerDr_SettIrDelay.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUniversalSerDr_SettIrDelay_Validating);
            this.tbxUniversalSerDr_SettIrDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxUniversalSerDr_SettIrDelay_KeyDown);
            // 
            // pnlUniversalSerDr_SettRespToutBit
            // 
            this.pnlUniversalSerDr_SettRespToutBit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUniversalSerDr_SettRespToutBit.Controls.Add(this.nudUniversalSerDr_SettRespToutBit);
            this.pnlUniversalSerDr_SettRespToutBit.Controls.Add(this.tbxUniversalSerDr_SettRespToutBit);
            resources.ApplyResources(this.pnlUniversalSerDr_SettRespToutBit, "pnlUniversalSerDr_SettRespToutBit");
            this.pnlUniversalSerDr_SettRespToutBit.Name = "pnlUniversalSerDr_SettRespToutBit";
            // 
            // nudUniversalSerDr_SettRespToutBit
            // 
            resources.ApplyResources(this.nudUniversalSerDr_SettRespToutBit, "nudUniversalSerDr_SettRespToutBit");
            this.nudUniversalSerDr_SettRespToutBit.Maximum = new decimal(new int[] {
            4999,
            0,
            0,
            0});
            this.nudUniversalSerDr_SettRespToutBit.Name = "nudUniversalSerDr_SettRespToutBit";
            this.nudUniversalSerDr_SettRespToutBit.ValueChanged += new System.EventHandler(this.nudUniversalSerDr_SettRespToutBit_ValueChanged);
            this.nudUniversalSerDr_SettRespToutBit.Validating += new System.ComponentModel.CancelEventHandler(this.nudUniversalSerDr_SettRespToutBit_Validating);
            // 
            // tbxUniversalSerDr_SettRespToutBit
            // 
            resources.ApplyResources(this.tbxUniversalSerDr_SettRespToutBit, "tbxUniversalSerDr_SettRespToutBit");
            this.tbxUniversalSerDr_SettRespToutBit.Name = "tbxUniversalSerDr_SettRespToutBit";
            this.tbxUniversalSerDr_SettRespToutBit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUniversalSerDr_SettRespToutBit_KeyPress);
            this.tbxUniversalSerDr_SettRespToutBit.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUniversalSerDr_SettRespToutBit_Validating);
            this.tbxUniversalSerDr_SettRespToutBit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxUniversalSerDr_SettRespToutBit_KeyDown);
            // 
            // pnlUniversalSerDr_SettRespToutMsec
            // 
            this.pnlUniversalSerDr_SettRespToutMsec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUniversalSerDr_SettRespToutMsec.Controls.Add(this.nudUniversalSerDr_SettRespToutMsec);
            this.pnlUniversalSerDr_SettRespToutMsec.Controls.Add(this.tbxUniversalSerDr_SettRespToutMsec);
            resources.ApplyResources(this.pnlUniversalSerDr_SettRespToutMsec, "pnlUniversalSerDr_SettRespToutMsec");
            this.pnlUniversalSerDr_SettRespToutMsec.Name = "pnlUniversalSerDr_SettRespToutMsec";
            // 
            // nudUniversalSerDr_SettRespToutMsec
            // 
            resources.ApplyResources(this.nudUniversalSerDr_SettRespToutMsec, "nudUniversalSerDr_SettRespToutMsec");
            this.nudUniversalSerDr_SettRespToutMsec.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudUniversalSerDr_SettRespToutMsec.Name = "nudUniversalSerDr_SettRespToutMsec";
            this.nudUniversalSerDr_SettRespToutMsec.ValueChanged += new System.EventHandler(this.nudUniversalSerDr_SettRespToutMsec_ValueChanged);
            this.nudUniversalSerDr_SettRespToutMsec.Validating += new System.ComponentModel.CancelEventHandler(this.nudUniversalSerDr_SettRespToutMsec_Validating);
            // 
            // tbxUniversalSerDr_SettRespToutMsec
            // 
            resources.ApplyResources(this.tbxUniversalSerDr_SettRespToutMsec, "tbxUniversalSerDr_SettRespToutMsec");
            this.tbxUniversalSerDr_SettRespToutMsec.Name = "tbxUniversalSerDr_SettRespToutMsec";
            this.tbxUniversalSerDr_SettRespToutMsec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUniversalSerDr_SettRespToutMsec_KeyPress);
            this.tbxUniversalSerDr_SettRespToutMsec.Validating += new System.ComponentModel.CancelEventHandler(this.tbxUniversalSerDr_SettRespToutMsec_Validating);
            this.tbxUniversalSerDr_SettRespToutMsec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxUniversalSerDr_SettRespToutMsec_KeyDown);
            // 
            // chkbxUniversalSerDr_SettRetryCount
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_SettRetryCount, "chkbxUniversalSerDr_SettRetryCount");
            this.chkbxUniversalSerDr_SettRetryCount.Name = "chkbxUniversalSerDr_SettRetryCount";
            this.chkbxUniversalSerDr_SettRetryCount.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_SettRetryCount.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_SettRetryCount_CheckedChanged);
            // 
            // chkbxUniversalSerDr_SettInterframeDelay
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_SettInterframeDelay, "chkbxUniversalSerDr_SettInterframeDelay");
            this.chkbxUniversalSerDr_SettInterframeDelay.Name = "chkbxUniversalSerDr_SettInterframeDelay";
            this.chkbxUniversalSerDr_SettInterframeDelay.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_SettInterframeDelay.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_SettInterframeDelay_CheckedChanged);
            // 
            // chkbxUniversalSerDr_SettRespTimeOutBit
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_SettRespTimeOutBit, "chkbxUniversalSerDr_SettRespTimeOutBit");
            this.chkbxUniversalSerDr_SettRespTimeOutBit.Name = "chkbxUniversalSerDr_SettRespTimeOutBit";
            this.chkbxUniversalSerDr_SettRespTimeOutBit.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_SettRespTimeOutBit.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_SettRespTimeOutBit_CheckedChanged);
            // 
            // chkbxUniversalSerDr_SettRespTimeOut
            // 
            resources.ApplyResources(this.chkbxUniversalSerDr_SettRespTimeOut, "chkbxUniversalSerDr_SettRespTimeOut");
            this.chkbxUniversalSerDr_SettRespTimeOut.Name = "chkbxUniversalSerDr_SettRespTimeOut";
            this.chkbxUniversalSerDr_SettRespTimeOut.UseVisualStyleBackColor = true;
            this.chkbxUniversalSerDr_SettRespTimeOut.CheckedChanged += new System.EventHandler(this.chkbxUniversalSerDr_SettRespTimeOut_CheckedChanged);
            // 
            // gbxUniversalSerDr_SettByteFormat
            // 
            this.gbxUniversalSerDr_SettByteFormat.Controls.Add(this.rbtnUniversalSerDr_HighLowByte);
            this.gbxUniversalSerDr_SettByteFormat.Controls.Add(this.rbtnUniversalSerDr_LowHighByte);
            resources.ApplyResources(this.gbxUniversalSerDr_SettByteFormat, "gbxUniversalSerDr_SettByteFormat");
            this.gbxUniversalSerDr_SettByteFormat.Name = "gbxUniversalSerDr_SettByteFormat";
            this.gbxUniversalSerDr_SettByteFormat.TabStop = false;
            // 
            // rbtnUniversalSerDr_HighLowByte
            // 
            resources.ApplyResources(this.rbtnUniversalSerDr_HighLowByte, "rbtnUniversalSerDr_HighLowByte");
            this.rbtnUniversalSerDr_HighLowByte.Name = "rbtnUniversalSerDr_HighLowByte";
            this.rbtnUniversalSerDr_HighLowByte.TabStop = true;
            this.rbtnUniversalSerDr_HighLowByte.UseVisualStyleBackColor = true;
            this.rbtnUniversalSerDr_HighLowByte.CheckedChanged += new System.EventHandler(this.rbtnUniversalSerDr_HighLowByte_CheckedChanged);
            // 
            // rbtnUniversalSerDr_LowHighByte
            // 
            resources.ApplyResources(this.rbtnUniversalSerDr_LowHighByte, "rbtnUniversalSerDr_LowHighByte");
            this.rbtnUniversalSerDr_LowHighByte.Checked = true;
            this.rbtnUniversalSerDr_LowHighByte.Name = "rbtnUniversalSerDr_LowHighByte";
            this.rbtnUniversalSerDr_LowHighByte.TabStop = true;
            this.rbtnUniversalSerDr_LowHighByte.UseVisualStyleBackColor = true;
            this.rbtnUniversalSerDr_LowHighByte.CheckedChanged += new System.EventHandler(this.rbtnUniversalSerDr_LowHighByte_CheckedChanged);
            // 
            // UniversalSerialDriverSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnUniversalDriverSettings_Cancel;
            this.Controls.Add(this.gbxUniversalSerDr_Receive);
            this.Controls.Add(this.btnUniversalDriverSettings_Cancel);
            this.Controls.Add(this.btnUniversalDriverSettings_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UniversalSerialDriverSettings";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.UniversalSerialDriverSettings_Load);
            this.gbxUniversalSerDr_Receive.ResumeLayout(false);
            this.tbpgUniversalSerDr_Transmit.ResumeLayout(false);
            this.gbxUniversalSerDr_Step2.ResumeLayout(false);
            this.gbxUniversalSerDr_Step2.PerformLayout();
            this.pnlUniversalSerDr_SilentInterval.ResumeLayout(false);
            this.pnlUniversalSerDr_SilentInterval.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_SilentInterval)).EndInit();
            this.pnlUniversalSerDr_Checksum.ResumeLayout(false);
            this.gbxUniversalSerDr_STX.ResumeLayout(false);
            this.gbxUniversalSerDr_STX.PerformLayout();
            this.gbxUniversalSerDr_Step3.ResumeLayout(false);
            this.gbxUniversalSerDr_Step3.PerformLayout();
            this.pnlUniversalSerDr_TransComplBit.ResumeLayout(false);
            this.pnlUniversalSerDr_TransComplBit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_TransComplBit)).EndInit();
            this.pnlUniversalSerDr_StartOfTransBit.ResumeLayout(false);
            this.pnlUniversalSerDr_StartOfTransBit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_StartTransBit)).EndInit();
            this.gbxUniversalSerDr_Step1.ResumeLayout(false);
            this.gbxUniversalSerDr_Step1.PerformLayout();
            this.pnlUniversalSerDr_StartAddr.ResumeLayout(false);
            this.pnlUniversalSerDr_StartAddr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_StartingAddr)).EndInit();
            this.pnlUniversalSerDr_NoofBytes.ResumeLayout(false);
            this.pnlUniversalSerDr_NoofBytes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_NoOfBytes)).EndInit();
            this.tbpgUniversalSerDr_Receive.ResumeLayout(false);
            this.gbxUniversalSerDr_ReceiveStep2.ResumeLayout(false);
            this.gbxUniversalSerDr_ReceiveStep2.PerformLayout();
            this.pnlUniversalSerDr_RecAfterBreakOf.ResumeLayout(false);
            this.pnlUniversalSerDr_RecAfterBreakOf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_RecAfterBreakOf)).EndInit();
            this.pnlUniversalSerDr_RecOnBit.ResumeLayout(false);
            this.pnlUniversalSerDr_RecOnBit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_RecOnBit)).EndInit();
            this.gbxUniversalSerDr_ReceiveStep3.ResumeLayout(false);
            this.gbxUniversalSerDr_ReceiveStep3.PerformLayout();
            this.pnlUniversalSerDr_RecNoOfBytes.ResumeLayout(false);
            this.pnlUniversalSerDr_RecNoOfBytes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_RecNoOfBytes)).EndInit();
            this.gbxUniversalSerDr_ReceiveStep5.ResumeLayout(false);
            this.gbxUniversalSerDr_ReceiveStep5.PerformLayout();
            this.pnlUniversalSerDr_RecChecksumMethod.ResumeLayout(false);
            this.pnlUniversalSerDr_RecChecksumErrBit.ResumeLayout(false);
            this.pnlUniversalSerDr_RecChecksumErrBit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_RecChecksumErrBit)).EndInit();
            this.gbxUniversalSerDr_ReceiveStep4.ResumeLayout(false);
            this.gbxUniversalSerDr_ReceiveStep4.PerformLayout();
            this.pnlUniversalSerDr_RecRecComplBit.ResumeLayout(false);
            this.pnlUniversalSerDr_RecRecComplBit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_RecRecComplBit)).EndInit();
            this.gbxUniversalSerDr_ReceiveStep1.ResumeLayout(false);
            this.gbxUniversalSerDr_ReceiveStep1.PerformLayout();
            this.pnlUniversalSerDr_RecStartAddr.ResumeLayout(false);
            this.pnlUniversalSerDr_RecStartAddr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_RecStartingAddr)).EndInit();
            this.tbpgUniversalSerDr_Settings.ResumeLayout(false);
            this.gbxUniversalSerDr_Settings.ResumeLayout(false);
            this.gbxUniversalSerDr_Settings.PerformLayout();
            this.pnlUniversalSerDr_SettRetryCnt.ResumeLayout(false);
            this.pnlUniversalSerDr_SettRetryCnt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_SettRetryCount)).EndInit();
            this.pnlUniversalSerDr_SettIrDelay.ResumeLayout(false);
            this.pnlUniversalSerDr_SettIrDelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_SettIrDelay)).EndInit();
            this.pnlUniversalSerDr_SettRespToutBit.ResumeLayout(false);
            this.pnlUniversalSerDr_SettRespToutBit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_SettRespToutBit)).EndInit();
            this.pnlUniversalSerDr_SettRespToutMsec.ResumeLayout(false);
            this.pnlUniversalSerDr_SettRespToutMsec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUniversalSerDr_SettRespToutMsec)).EndInit();
            this.gbxUniversalSerDr_SettByteFormat.ResumeLayout(false);
            this.gbxUniversalSerDr_SettByteFormat.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button btnUniversalDriverSettings_OK;
        private System.Windows.Forms.Button btnUniversalDriverSettings_Cancel;
        private System.Windows.Forms.TabControl gbxUniversalSerDr_Receive;
        private System.Windows.Forms.TabPage tbpgUniversalSerDr_Transmit;
        private System.Windows.Forms.TabPage tbpgUniversalSerDr_Receive;
        private System.Windows.Forms.TabPage tbpgUniversalSerDr_Settings;
        private System.Windows.Forms.GroupBox gbxUniversalSerDr_Step2;
        private System.Windows.Forms.GroupBox gbxUniversalSerDr_Step3;
        private System.Windows.Forms.GroupBox gbxUniversalSerDr_Step1;
        private System.Windows.Forms.GroupBox gbxUniversalSerDr_ReceiveStep3;
        private System.Windows.Forms.GroupBox gbxUniversalSerDr_ReceiveStep5;
        private System.Windows.Forms.GroupBox gbxUniversalSerDr_ReceiveStep2;
        private System.Windows.Forms.GroupBox gbxUniversalSerDr_ReceiveStep4;
        private System.Windows.Forms.GroupBox gbxUniversalSerDr_ReceiveStep1;
        private System.Windows.Forms.GroupBox gbxUniversalSerDr_Settings;
        private System.Windows.Forms.GroupBox gbxUniversalSerDr_SettByteFormat;
        private System.Windows.Forms.Label lblUniversalSerDr_SilentIntervalString;
        private System.Windows.Forms.NumericUpDown nudUniversalSerDr_SilentInterval;
        private System.Windows.Forms.TextBox tbxUniversalSerDr_SilentInterval;
        private System.Windows.Forms.GroupBox gbxUniversalSerDr_STX;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_ETX;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_STX;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_SilentInterval;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_ChecksumMethod;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_Signature;
        private System.Windows.Forms.Label lblUniversalSerDr_NoOfBytesString;
        private System.Windows.Forms.Label lblUniversalSerDr_StartingAddrString;
        private System.Windows.Forms.NumericUpDown nudUniversalSerDr_NoOfBytes;
        private System.Windows.Forms.NumericUpDown nudUniversalSerDr_StartingAddr;
        private System.Windows.Forms.TextBox tbxUniversalSerDr_NoOfBytes;
        private System.Windows.Forms.TextBox tbxUniversalSerDr_StartingAddr;
        private System.Windows.Forms.Label lblUniversalSerDr_NoOfBytes;
        private System.Windows.Forms.Label lblUniversalSerDr_StartingAddr;
        private System.Windows.Forms.Label lblUniversalSerDr_TransComplBit;
        private System.Windows.Forms.Label lblUniversalSerDr_StartTransBit;
        private System.Windows.Forms.NumericUpDown nudUniversalSerDr_TransComplBit;
        private System.Windows.Forms.NumericUpDown nudUniversalSerDr_StartTransBit;
        private System.Windows.Forms.TextBox tbxUniversalSerDr_TransComplBit;
        private System.Windows.Forms.TextBox tbxUniversalSerDr_StartTansBit;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_TransComplBit;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_StartOfTransBit;
        private System.Windows.Forms.Panel pnlUniversalSerDr_Checksum;
        private System.Windows.Forms.ComboBox cmbxUniversalSerDr_Checksum2;
        private System.Windows.Forms.ComboBox cmbxUniversalSerDr_Checksum1;
        private System.Windows.Forms.Panel pnlUniversalSerDr_SilentInterval;
        private System.Windows.Forms.Panel pnlUniversalSerDr_StartAddr;
        private System.Windows.Forms.Panel pnlUniversalSerDr_TransComplBit;
        private System.Windows.Forms.Panel pnlUniversalSerDr_StartOfTransBit;
        private System.Windows.Forms.Panel pnlUniversalSerDr_NoofBytes;
        private System.Windows.Forms.Label lblUniversalSerDr_RecStartAddr;
        private System.Windows.Forms.Panel pnlUniversalSerDr_RecStartAddr;
        private System.Windows.Forms.NumericUpDown nudUniversalSerDr_RecStartingAddr;
        private System.Windows.Forms.TextBox tbxUniversalSerDr_RecStartingAddr;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_RecAfterBreakOf;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_RecOnBit;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_RecStartOfFrame;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_RecAsByteReceived;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_RecEndOfFrame;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_RecNoOfBytes;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_RecChecksumErrBit;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_RecChecksumMethod;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_RecRecCompletionBit;
        private System.Windows.Forms.Panel pnlUniversalSerDr_RecAfterBreakOf;
        private System.Windows.Forms.NumericUpDown nudUniversalSerDr_RecAfterBreakOf;
        private System.Windows.Forms.TextBox tbxUniversalSerDr_RecAfterBreakOf;
        private System.Windows.Forms.Panel pnlUniversalSerDr_RecOnBit;
        private System.Windows.Forms.NumericUpDown nudUniversalSerDr_RecOnBit;
        private System.Windows.Forms.TextBox tbxUniversalSerDr_RecOnBit;
        private System.Windows.Forms.Panel pnlUniversalSerDr_RecNoOfBytes;
        private System.Windows.Forms.NumericUpDown nudUniversalSerDr_RecNoOfBytes;
        private System.Windows.Forms.TextBox tbxUniversalSerDr_RecNoOfBytes;
        private System.Windows.Forms.Panel pnlUniversalSerDr_RecChecksumMethod;
        private System.Windows.Forms.ComboBox cmbxUniversalSerDr_RecChecksum2;
        private System.Windows.Forms.ComboBox cmbxUniversalSerDr_RecChecksum1;
        private System.Windows.Forms.Panel pnlUniversalSerDr_RecChecksumErrBit;
        private System.Windows.Forms.NumericUpDown nudUniversalSerDr_RecChecksumErrBit;
        private System.Windows.Forms.TextBox tbxUniversalSerDr_RecChecksumErrBit;
        private System.Windows.Forms.Panel pnlUniversalSerDr_RecRecComplBit;
        private System.Windows.Forms.NumericUpDown nudUniversalSerDr_RecRecComplBit;
        private System.Windows.Forms.TextBox tbxUniversalSerDr_RecRecComplBit;
        private System.Windows.Forms.Label lblUniversalSerDr_RecAfterBrkOfString;
        private System.Windows.Forms.Label lblUniversalSerDr_RecOnBitString;
        private System.Windows.Forms.Label lblUniversalSerDr_RecStartAddrString;
        private System.Windows.Forms.Label lblUniversalSerDr_RecNoOfBytesString;
        private System.Windows.Forms.Label lblUniversalSerDr_RecRecComplBitString;
        private System.Windows.Forms.Label lblUniversalSerDr_RecRecChecksumErrBitStr;
        private System.Windows.Forms.Label lblUniversalSerDr_SettRetryCntStr;
        private System.Windows.Forms.Label lblUniversalSerDr_SettIrDelayStr;
        private System.Windows.Forms.Label lblUniversalSerDr_SettRespMsecStr;
        private System.Windows.Forms.Panel pnlUniversalSerDr_SettRetryCnt;
        private System.Windows.Forms.NumericUpDown nudUniversalSerDr_SettRetryCount;
        private System.Windows.Forms.TextBox tbxUniversalSerDr_SettRetryCount;
        private System.Windows.Forms.Panel pnlUniversalSerDr_SettIrDelay;
        private System.Windows.Forms.NumericUpDown nudUniversalSerDr_SettIrDelay;
        private System.Windows.Forms.TextBox tbxUniversalSerDr_SettIrDelay;
        private System.Windows.Forms.Panel pnlUniversalSerDr_SettRespToutBit;
        private System.Windows.Forms.NumericUpDown nudUniversalSerDr_SettRespToutBit;
        private System.Windows.Forms.TextBox tbxUniversalSerDr_SettRespToutBit;
        private System.Windows.Forms.Panel pnlUniversalSerDr_SettRespToutMsec;
        private System.Windows.Forms.NumericUpDown nudUniversalSerDr_SettRespToutMsec;
        private System.Windows.Forms.TextBox tbxUniversalSerDr_SettRespToutMsec;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_SettRetryCount;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_SettInterframeDelay;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_SettRespTimeOutBit;
        private System.Windows.Forms.CheckBox chkbxUniversalSerDr_SettRespTimeOut;
        private System.Windows.Forms.Label lblUniversalSerDr_SettRespBitStr;
        private System.Windows.Forms.RadioButton rbtnUniversalSerDr_HighLowByte;
        private System.Windows.Forms.RadioButton rbtnUniversalSerDr_LowHighByte;
    }
}
