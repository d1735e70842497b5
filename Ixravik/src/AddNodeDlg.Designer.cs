namespace Ixravik
{
    partial class AddNodeDlg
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

        private void InitializeComponent()
        {
            this.lblAddNode_Name = new System.Windows.Forms.Label();
            this.tbxAddNode_Name = new System.Windows.Forms.TextBox();
            this.lblAddNode_Address = new System.Windows.Forms.Label();
            this.tbxAddNode_Address = new System.Windows.Forms.TextBox();
            this.cmbAddNode_Protocol = new System.Windows.Forms.ComboBox();
            this.lblAddNode_Protocol = new System.Windows.Forms.Label();
            this.lblAddNode_Port = new System.Windows.Forms.Label();
            this.cmbAddNode_Port = new System.Windows.Forms.ComboBox();
            this.lblAddNode_InterframeDelay = new System.Windows.Forms.Label();
            this.tbxAddNode_InterframeDelay = new System.Windows.Forms.TextBox();
            this.lblAddNode_ResponseTimeOut = new System.Windows.Forms.Label();
            this.tbxAddNode_ResponseTimeOut = new System.Windows.Forms.TextBox();
            this.lblAddNode_InterFrameRange = new System.Windows.Forms.Label();
            this.lblAddNode_ResponseRange = new System.Windows.Forms.Label();
            this.grEthernet = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbxAddNode_PlcPort = new System.Windows.Forms.TextBox();
            this.tbxAddNode_IPAddress = new System.Windows.Forms.TextBox();
            this.lblAddNode_PLCPort = new System.Windows.Forms.Label();
            this.lblAddNode_IPAddress = new System.Windows.Forms.Label();
            this.lblAddNode_RetryCount = new System.Windows.Forms.Label();
            this.tbxAddNode_RetryCount = new System.Windows.Forms.TextBox();
            this.lblAddNode_RetryRange = new System.Windows.Forms.Label();
            this.gbxAddNode_NodeInfo = new System.Windows.Forms.GroupBox();
            this.lblAddNode_MaxChar = new System.Windows.Forms.Label();
            this.lblAddNode_AddressRange = new System.Windows.Forms.Label();
            this.btnAddNode_PlcSpecSettings = new System.Windows.Forms.Button();
            this.gbxAddNode_SelectProtocol = new System.Windows.Forms.GroupBox();
            this.tvAddNode_ProtocolList = new System.Windows.Forms.TreeView();
            this.gbxAddNode_Communication = new System.Windows.Forms.GroupBox();
            this.gbxAddNode_PowerOnPLCCommTime = new System.Windows.Forms.GroupBox();
            this.lblCommSettings_PowerOnPLCCommTime = new System.Windows.Forms.Label();
            this.tbxAddNode_PowerOnPLCCommTime = new System.Windows.Forms.TextBox();
            this.cmbAddNode_StopBits = new System.Windows.Forms.ComboBox();
            this.lblCommSettings_StopBits = new System.Windows.Forms.Label();
            this.cmbAddNode_DataBits = new System.Windows.Forms.ComboBox();
            this.lblCommSettings_DataBits = new System.Windows.Forms.Label();
            this.cmbAddNode_Parity = new System.Windows.Forms.ComboBox();
            this.lblCommSettings_Parity = new System.Windows.Forms.Label();
            this.cmbAddNode_BaudRate = new System.Windows.Forms.ComboBox();
            this.lblCommSettings_BaudRate = new System.Windows.Forms.Label();
            this.llAddNode_PortSettings = new System.Windows.Forms.LinkLabel();
            this.btnAddNode_Add = new System.Windows.Forms.Button();
            this.btnAddNode_Cancel = new System.Windows.Forms.Button();
            this.btnAddNode_Apply = new System.Windows.Forms.Button();
            this.gbxAddNode_SelectIBMSerial = new System.Windows.Forms.GroupBox();
            this.gbxAddNode_SerialPrinter = new System.Windows.Forms.GroupBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.gbxAddNode_IBMCommunication = new System.Windows.Forms.GroupBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnAddNode_DriverSettings = new System.Windows.Forms.Button();
            this.grEthernet.SuspendLayout();
            this.gbxAddNode_NodeInfo.SuspendLayout();
            this.gbxAddNode_SelectProtocol.SuspendLayout();
            this.gbxAddNode_Communication.SuspendLayout();
            this.gbxAddNode_PowerOnPLCCommTime.SuspendLayout();
            this.gbxAddNode_SelectIBMSerial.SuspendLayout();
            this.gbxAddNode_SerialPrinter.SuspendLayout();
            this.gbxAddNode_IBMCommunication.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAddNode_Name
            // 
            this.lblAddNode_Name.AutoSize = true;
            this.lblAddNode_Name.Location = new System.Drawing.Point(14, 20);
            this.lblAddNode_Name.Name = "lblAddNode_Name";
            this.lblAddNode_Name.Size = new System.Drawing.Size(35, 13);
            this.lblAddNode_Name.TabIndex = 0;
            this.lblAddNode_Name.Text = "Name";
            // 
            // tbxAddNode_Name
            // 
            this.tbxAddNode_Name.Location = new System.Drawing.Point(103, 20);
            this.tbxAddNode_Name.Name = "tbxAddNode_Name";
            this.tbxAddNode_Name.Size = new System.Drawing.Size(130, 20);
            this.tbxAddNode_Name.TabIndex = 1;
            this.tbxAddNode_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAddNode_Name_KeyPress);
            this.tbxAddNode_Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAddNode_Name_KeyDown);
            // 
            // lblAddNode_Address
            // 
            this.lblAddNode_Address.AutoSize = true;
            this.lblAddNode_Address.Location = new System.Drawing.Point(302, 23);
            this.lblAddNode_Address.Name = "lblAddNode_Address";
            this.lblAddNode_Address.Size = new System.Drawing.Size(45, 13);
            this.lblAddNode_Address.TabIndex = 0;
            this.lblAddNode_Address.Text = "Address";
            // 
            // tbxAddNode_Address
            // 
            this.tbxAddNode_Address.Location = new System.Drawing.Point(415, 19);
            this.tbxAddNode_Address.Name = "tbxAddNode_Address";
            this.tbxAddNode_Address.Size = new System.Drawing.Size(81, 20);
            this.tbxAddNode_Address.TabIndex = 1;
            this.tbxAddNode_Address.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAddNode_Address_KeyPress);
            this.tbxAddNode_Address.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAddNode_Address_KeyDown);
            // 
            // cmbAddNode_Protocol
            // 
            this.cmbAddNode_Protocol.AllowDrop = true;
            this.cmbAddNode_Protocol.DropDownHeight = 1;
            this.cmbAddNode_Protocol.FormattingEnabled = true;
            this.cmbAddNode_Protocol.IntegralHeight = false;
            this.cmbAddNode_Protocol.ItemHeight = 13;
            this.cmbAddNode_Protocol.Location = new System.Drawing.Point(338, 17);
            this.cmbAddNode_Protocol.Name = "cmbAddNode_Protocol";
            this.cmbAddNode_Protocol.Size = new System.Drawing.Size(241, 21);
            this.cmbAddNode_Protocol.TabIndex = 11;
            this.cmbAddNode_Protocol.Text = "IBM Communication";
            this.cmbAddNode_Protocol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbAddNode_Protocol_KeyPress);
            this.cmbAddNode_Protocol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAddNode_Protocol_KeyDown);
            this.cmbAddNode_Protocol.Click += new System.EventHandler(this.cmbAddNode_Protocol_Click);
            // 
            // lblAddNode_Protocol
            // 
            this.lblAddNode_Protocol.AutoSize = true;
            this.lblAddNode_Protocol.Location = new System.Drawing.Point(272, 17);
            this.lblAddNode_Protocol.Name = "lblAddNode_Protocol";
            this.lblAddNode_Protocol.Size = new System.Drawing.Size(46, 13);
            this.lblAddNode_Protocol.TabIndex = 10;
            this.lblAddNode_Protocol.Text = "Protocol";
            // 
            // lblAddNode_Port
            // 
            this.lblAddNode_Port.AutoSize = true;
            this.lblAddNode_Port.Location = new System.Drawing.Point(18, 17);
            this.lblAddNode_Port.Name = "lblAddNode_Port";
            this.lblAddNode_Port.Size = new System.Drawing.Size(26, 13);
            this.lblAddNode_Port.TabIndex = 13;
            this.lblAddNode_Port.Text = "Port";
            // 
            // cmbAddNode_Port
            // 
            this.cmbAddNode_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddNode_Port.FormattingEnabled = true;
            this.cmbAddNode_Port.Items.AddRange(new object[] {
            "Com1",
            "Com2",
            "Ethernet"});
            this.cmbAddNode_Port.Location = new System.Drawing.Point(101, 17);
            this.cmbAddNode_Port.Name = "cmbAddNode_Port";
            this.cmbAddNode_Port.Size = new System.Drawing.Size(128, 21);
            this.cmbAddNode_Port.TabIndex = 14;
            this.cmbAddNode_Port.SelectedIndexChanged += new System.EventHandler(this.cmbPort_SelectedIndexChanged);
            this.cmbAddNode_Port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbAddNode_Port_KeyPress);
            // 
            // lblAddNode_InterframeDelay
            // 
            this.lblAddNode_InterframeDelay.AutoSize = true;
            this.lblAddNode_InterframeDelay.Location = new System.Drawing.Point(14, 52);
            this.lblAddNode_InterframeDelay.Name = "lblAddNode_InterframeDelay";
            this.lblAddNode_InterframeDelay.Size = new System.Drawing.Size(84, 13);
            this.lblAddNode_InterframeDelay.TabIndex = 0;
            this.lblAddNode_InterframeDelay.Text = "Interframe Delay";
            // 
            // tbxAddNode_InterframeDelay
            // 
            this.tbxAddNode_InterframeDelay.Location = new System.Drawing.Point(103, 52);
            this.tbxAddNode_InterframeDelay.Name = "tbxAddNode_InterframeDelay";
            this.tbxAddNode_InterframeDelay.Size = new System.Drawing.Size(81, 20);
            this.tbxAddNode_InterframeDelay.TabIndex = 15;
            this.tbxAddNode_InterframeDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbcAddNode_InterframeDelay_KeyPress);
            this.tbxAddNode_InterframeDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbcAddNode_InterframeDelay_KeyDown);
            // 
            // lblAddNode_ResponseTimeOut
            // 
            this.lblAddNode_ResponseTimeOut.AutoSize = true;
            this.lblAddNode_ResponseTimeOut.Location = new System.Drawing.Point(302, 54);
            this.lblAddNode_ResponseTimeOut.Name = "lblAddNode_ResponseTimeOut";
            this.lblAddNode_ResponseTimeOut.Size = new System.Drawing.Size(101, 13);
            this.lblAddNode_ResponseTimeOut.TabIndex = 0;
            this.lblAddNode_ResponseTimeOut.Text = "Response Time Out";
            // 
            // tbxAddNode_ResponseTimeOut
            // 
            this.tbxAddNode_ResponseTimeOut.Location = new System.Drawing.Point(415, 51);
            this.tbxAddNode_ResponseTimeOut.Name = "tbxAddNode_ResponseTimeOut";
            this.tbxAddNode_ResponseTimeOut.Size = new System.Drawing.Size(81, 20);
            this.tbxAddNode_ResponseTimeOut.TabIndex = 16;
            this.tbxAddNode_ResponseTimeOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAddNode_ResponseTimeOut_KeyPress);
            this.tbxAddNode_ResponseTimeOut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAddNode_ResponseTimeOut_KeyDown);
            // 
            // lblAddNode_InterFrameRange
            // 
            this.lblAddNode_InterFrameRange.AutoSize = true;
            this.lblAddNode_InterFrameRange.Location = new System.Drawing.Point(195, 54);
            this.lblAddNode_InterFrameRange.Name = "lblAddNode_InterFrameRange";
            this.lblAddNode_InterFrameRange.Size = new System.Drawing.Size(80, 13);
            this.lblAddNode_InterFrameRange.TabIndex = 17;
            this.lblAddNode_InterFrameRange.Text = "( 0 to 3000 ) ms";
            // 
            // lblAddNode_ResponseRange
            // 
            this.lblAddNode_ResponseRange.AutoSize = true;
            this.lblAddNode_ResponseRange.Location = new System.Drawing.Point(500, 54);
            this.lblAddNode_ResponseRange.Name = "lblAddNode_ResponseRange";
            this.lblAddNode_ResponseRange.Size = new System.Drawing.Size(86, 13);
            this.lblAddNode_ResponseRange.TabIndex = 18;
            this.lblAddNode_ResponseRange.Text = "( 10 to 6000 ) ms";
            // 
            // grEthernet
            // 
            this.grEthernet.Controls.Add(this.label12);
            this.grEthernet.Controls.Add(this.tbxAddNode_PlcPort);
            this.grEthernet.Controls.Add(this.tbxAddNode_IPAddress);
            this.grEthernet.Controls.Add(this.lblAddNode_PLCPort);
            this.grEthernet.Controls.Add(this.lblAddNode_IPAddress);
            this.grEthernet.Location = new System.Drawing.Point(18, 46);
            this.grEthernet.Name = "grEthernet";
            this.grEthernet.Size = new System.Drawing.Size(232, 85);
            this.grEthernet.TabIndex = 19;
            this.grEthernet.TabStop = false;
            this.grEthernet.Text = "Ethernet PLC";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(159, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 13);
            this.label12.TabIndex = 17;
            this.label12.Text = "( 0 to 65535 )";
            // 
            // tbxAddNode_PlcPort
            // 
            this.tbxAddNode_PlcPort.Location = new System.Drawing.Point(83, 53);
            this.tbxAddNode_PlcPort.Name = "tbxAddNode_PlcPort";
            this.tbxAddNode_PlcPort.Size = new System.Drawing.Size(66, 20);
            this.tbxAddNode_PlcPort.TabIndex = 16;
            this.tbxAddNode_PlcPort.Text = "0";
            this.tbxAddNode_PlcPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAddNode_PlcPort_KeyPress);
            this.tbxAddNode_PlcPort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAddNode_PlcPort_KeyDown);
            // 
            // tbxAddNode_IPAddress
            // 
            this.tbxAddNode_IPAddress.Location = new System.Drawing.Point(83, 19);
            this.tbxAddNode_IPAddress.Name = "tbxAddNode_IPAddress";
            this.tbxAddNode_IPAddress.Size = new System.Drawing.Size(102, 20);
            this.tbxAddNode_IPAddress.TabIndex = 15;
            this.tbxAddNode_IPAddress.Text = "192.168.2.108";
            this.tbxAddNode_IPAddress.Leave += new System.EventHandler(this.tbxAddNode_IPAddress_Leave);
            this.tbxAddNode_IPAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAddNode_IPAddress_KeyPress);
            this.tbxAddNode_IPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.tbxAddNode_IPAddress_Validating);
            this.tbxAddNode_IPAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAddNode_IPAddress_KeyDown);
            // 
            // lblAddNode_PLCPort
            // 
            this.lblAddNode_PLCPort.AutoSize = true;
            this.lblAddNode_PLCPort.Location = new System.Drawing.Point(10, 56);
            this.lblAddNode_PLCPort.Name = "lblAddNode_PLCPort";
            this.lblAddNode_PLCPort.Size = new System.Drawing.Size(49, 13);
            this.lblAddNode_PLCPort.TabIndex = 1;
            this.lblAddNode_PLCPort.Text = "PLC Port";
            // 
            // lblAddNode_IPAddress
            // 
            this.lblAddNode_IPAddress.AutoSize = true;
            this.lblAddNode_IPAddress.Location = new System.Drawing.Point(10, 20);
            this.lblAddNode_IPAddress.Name = "lblAddNode_IPAddress";
            this.lblAddNode_IPAddress.Size = new System.Drawing.Size(58, 13);
            this.lblAddNode_IPAddress.TabIndex = 0;
            this.lblAddNode_IPAddress.Text = "IP Address";
            // 
            // lblAddNode_RetryCount
            // 
            this.lblAddNode_RetryCount.AutoSize = true;
            this.lblAddNode_RetryCount.Location = new System.Drawing.Point(14, 85);
            this.lblAddNode_RetryCount.Name = "lblAddNode_RetryCount";
            this.lblAddNode_RetryCount.Size = new System.Drawing.Size(63, 13);
            this.lblAddNode_RetryCount.TabIndex = 0;
            this.lblAddNode_RetryCount.Text = "Retry Count";
            // 
            // tbxAddNode_RetryCount
            // 
            this.tbxAddNode_RetryCount.Location = new System.Drawing.Point(103, 82);
            this.tbxAddNode_RetryCount.Name = "tbxAddNode_RetryCount";
            this.tbxAddNode_RetryCount.Size = new System.Drawing.Size(81, 20);
            this.tbxAddNode_RetryCount.TabIndex = 20;
            this.tbxAddNode_RetryCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAddNode_RetryCount_KeyPress);
            this.tbxAddNode_RetryCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAddNode_RetryCount_KeyDown);
            // 
            // lblAddNode_RetryRange
            // 
            this.lblAddNode_RetryRange.AutoSize = true;
            this.lblAddNode_RetryRange.Location = new System.Drawing.Point(195, 88);
            this.lblAddNode_RetryRange.Name = "lblAddNode_RetryRange";
            this.lblAddNode_RetryRange.Size = new System.Drawing.Size(46, 13);
            this.lblAddNode_RetryRange.TabIndex = 21;
            this.lblAddNode_RetryRange.Text = "( 0 to 5 )";
            // 
            // gbxAddNode_NodeInfo
            // 
            this.gbxAddNode_NodeInfo.Controls.Add(this.lblAddNode_MaxChar);
            this.gbxAddNode_NodeInfo.Controls.Add(this.lblAddNode_AddressRange);
            this.gbxAddNode_NodeInfo.Controls.Add(this.btnAddNode_PlcSpecSettings);
            this.gbxAddNode_NodeInfo.Controls.Add(this.tbxAddNode_Name);
            this.gbxAddNode_NodeInfo.Controls.Add(this.lblAddNode_RetryRange);
            this.gbxAddNode_NodeInfo.Controls.Add(this.lblAddNode_Name);
            this.gbxAddNode_NodeInfo.Controls.Add(this.tbxAddNode_RetryCount);
            this.gbxAddNode_NodeInfo.Controls.Add(this.lblAddNode_Address);
            this.gbxAddNode_NodeInfo.Controls.Add(this.lblAddNode_InterframeDelay);
            this.gbxAddNode_NodeInfo.Controls.Add(this.lblAddNode_ResponseRange);
            this.gbxAddNode_NodeInfo.Controls.Add(this.lblAddNode_ResponseTimeOut);
            this.gbxAddNode_NodeInfo.Controls.Add(this.lblAddNode_InterFrameRange);
            this.gbxAddNode_NodeInfo.Controls.Add(this.lblAddNode_RetryCount);
            this.gbxAddNode_NodeInfo.Controls.Add(this.tbxAddNode_ResponseTimeOut);
            this.gbxAddNode_NodeInfo.Controls.Add(this.tbxAddNode_Address);
            this.gbxAddNode_NodeInfo.Controls.Add(this.tbxAddNode_InterframeDelay);
            this.gbxAddNode_NodeInfo.Location = new System.Drawing.Point(12, 3);
            this.gbxAddNode_NodeInfo.Name = "gbxAddNode_NodeInfo";
            this.gbxAddNode_NodeInfo.Size = new System.Drawing.Size(594, 117);
            this.gbxAddNode_NodeInfo.TabIndex = 22;
            this.gbxAddNode_NodeInfo.TabStop = false;
            this.gbxAddNode_NodeInfo.Text = "Node Information";
            // 
            // lblAddNode_MaxChar
            // 
            this.lblAddNode_MaxChar.Location = new System.Drawing.Point(239, 19);
            this.lblAddNode_MaxChar.Name = "lblAddNode_MaxChar";
            this.lblAddNode_MaxChar.Size = new System.Drawing.Size(58, 35);
            this.lblAddNode_MaxChar.TabIndex = 24;
            this.lblAddNode_MaxChar.Text = "Max 15 character";
            // 
            // lblAddNode_AddressRange
            // 
            this.lblAddNode_AddressRange.AutoSize = true;
            this.lblAddNode_AddressRange.Location = new System.Drawing.Point(500, 23);
            this.lblAddNode_AddressRange.Name = "lblAddNode_AddressRange";
            this.lblAddNode_AddressRange.Size = new System.Drawing.Size(58, 13);
            this.lblAddNode_AddressRange.TabIndex = 23;
            this.lblAddNode_AddressRange.Text = "( 0 to 255 )";
            // 
            // btnAddNode_PlcSpecSettings
            // 
            this.btnAddNode_PlcSpecSettings.Location = new System.Drawing.Point(400, 80);
            this.btnAddNode_PlcSpecSettings.Name = "btnAddNode_PlcSpecSettings";
            this.btnAddNode_PlcSpecSettings.Size = new System.Drawing.Size(134, 24);
            this.btnAddNode_PlcSpecSettings.TabIndex = 22;
            this.btnAddNode_PlcSpecSettings.Text = "PLC Specific Settings";
            this.btnAddNode_PlcSpecSettings.UseVisualStyleBackColor = true;
            this.btnAddNode_PlcSpecSettings.Click += new System.EventHandler(this.btnAddNode_PlcSpecSettings_Click);
            // 
            // gbxAddNode_SelectProtocol
            // 
            this.gbxAddNode_SelectProtocol.Controls.Add(this.cmbAddNode_Port);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.grEthernet);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.tvAddNode_ProtocolList);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.lblAddNode_Port);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.lblAddNode_Protocol);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.cmbAddNode_Protocol);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.gbxAddNode_Communication);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.llAddNode_PortSettings);
            this.gbxAddNode_SelectProtocol.Location = new System.Drawing.Point(12, 198);
            this.gbxAddNode_SelectProtocol.Name = "gbxAddNode_SelectProtocol";
            this.gbxAddNode_SelectProtocol.Size = new System.Drawing.Size(594, 141);
            this.gbxAddNode_SelectProtocol.TabIndex = 23;
            this.gbxAddNode_SelectProtocol.TabStop = false;
            this.gbxAddNode_SelectProtocol.Text = "Select Protocol";
            // 
            // tvAddNode_ProtocolList
            // 
            this.tvAddNode_ProtocolList.Location = new System.Drawing.Point(337, 39);
            this.tvAddNode_ProtocolList.Name = "tvAddNode_ProtocolList";
            this.tvAddNode_ProtocolList.Size = new System.Drawing.Size(243, 102);
            this.tvAddNode_ProtocolList.TabIndex = 12;
            this.tvAddNode_ProtocolList.Visible = false;
            this.tvAddNode_ProtocolList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvAddNode_ProtocolList_AfterSelect);
            // 
            // gbxAddNode_Communication
            // 
            this.gbxAddNode_Communication.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxAddNode_Communication.Controls.Add(this.gbxAddNode_PowerOnPLCCommTime);
            this.gbxAddNode_Communication.Controls.Add(this.cmbAddNode_StopBits);
            this.gbxAddNode_Communication.Controls.Add(this.lblCommSettings_StopBits);
            this.gbxAddNode_Communication.Controls.Add(this.cmbAddNode_DataBits);
            this.gbxAddNode_Communication.Controls.Add(this.lblCommSettings_DataBits);
            this.gbxAddNode_Communication.Controls.Add(this.cmbAddNode_Parity);
            this.gbxAddNode_Communication.Controls.Add(this.lblCommSettings_Parity);
            this.gbxAddNode_Communication.Controls.Add(this.cmbAddNode_BaudRate);
            this.gbxAddNode_Communication.Controls.Add(this.lblCommSettings_BaudRate);
            this.gbxAddNode_Communication.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxAddNode_Communication.Location = new System.Drawing.Point(269, 44);
            this.gbxAddNode_Communication.Name = "gbxAddNode_Communication";
            this.gbxAddNode_Communication.Size = new System.Drawing.Size(322, 87);
            this.gbxAddNode_Communication.TabIndex = 20;
            this.gbxAddNode_Communication.TabStop = false;
            this.gbxAddNode_Communication.Text = "Communication Settings";
            // 
            // gbxAddNode_PowerOnPLCCommTime
            // 
            this.gbxAddNode_PowerOnPLCCommTime.Controls.Add(this.lblCommSettings_PowerOnPLCCommTime);
            this.gbxAddNode_PowerOnPLCCommTime.Controls.Add(this.tbxAddNode_PowerOnPLCCommTime);
            this.gbxAddNode_PowerOnPLCCommTime.Location = new System.Drawing.Point(14, 71);
            this.gbxAddNode_PowerOnPLCCommTime.Name = "gbxAddNode_PowerOnPLCCommTime";
            this.gbxAddNode_PowerOnPLCCommTime.Size = new System.Drawing.Size(297, 43);
            this.gbxAddNode_PowerOnPLCCommTime.TabIndex = 8;
            this.gbxAddNode_PowerOnPLCCommTime.TabStop = false;
            this.gbxAddNode_PowerOnPLCCommTime.Text = "Power On PLC Communication Time";
            this.gbxAddNode_PowerOnPLCCommTime.Visible = false;
            // 
            // lblCommSettings_PowerOnPLCCommTime
            // 
            this.lblCommSettings_PowerOnPLCCommTime.AutoSize = true;
            this.lblCommSettings_PowerOnPLCCommTime.Location = new System.Drawing.Point(159, 19);
            this.lblCommSettings_PowerOnPLCCommTime.Name = "lblCommSettings_PowerOnPLCCommTime";
            this.lblCommSettings_PowerOnPLCCommTime.Size = new System.Drawing.Size(103, 13);
            this.lblCommSettings_PowerOnPLCCommTime.TabIndex = 1;
            this.lblCommSettings_PowerOnPLCCommTime.Text = "( 0 to 255 Seconds )";
            // 
            // tbxAddNode_PowerOnPLCCommTime
            // 
            this.tbxAddNode_PowerOnPLCCommTime.Location = new System.Drawing.Point(70, 16);
            this.tbxAddNode_PowerOnPLCCommTime.Name = "tbxAddNode_PowerOnPLCCommTime";
            this.tbxAddNode_PowerOnPLCCommTime.Size = new System.Drawing.Size(73, 20);
            this.tbxAddNode_PowerOnPLCCommTime.TabIndex = 0;
            this.tbxAddNode_PowerOnPLCCommTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAddNode_PowerOnPLCCommTime_KeyPress);
            this.tbxAddNode_PowerOnPLCCommTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAddNode_PowerOnPLCCommTime_KeyDown);
            // 
            // cmbAddNode_StopBits
            // 
            this.cmbAddNode_StopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddNode_StopBits.ItemHeight = 13;
            this.cmbAddNode_StopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbAddNode_StopBits.Location = new System.Drawing.Point(231, 50);
            this.cmbAddNode_StopBits.Name = "cmbAddNode_StopBits";
            this.cmbAddNode_StopBits.Size = new System.Drawing.Size(80, 21);
            this.cmbAddNode_StopBits.TabIndex = 7;
            this.cmbAddNode_StopBits.SelectedIndexChanged += new System.EventHandler(this.cmbAddNode_StopBits_SelectedIndexChanged);
            // 
            // lblCommSettings_StopBits
            // 
            this.lblCommSettings_StopBits.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCommSettings_StopBits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCommSettings_StopBits.Location = new System.Drawing.Point(174, 50);
            this.lblCommSettings_StopBits.Name = "lblCommSettings_StopBits";
            this.lblCommSettings_StopBits.Size = new System.Drawing.Size(56, 16);
            this.lblCommSettings_StopBits.TabIndex = 6;
            this.lblCommSettings_StopBits.Text = "Stop Bits";
            // 
            // cmbAddNode_DataBits
            // 
            this.cmbAddNode_DataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddNode_DataBits.ItemHeight = 13;
            this.cmbAddNode_DataBits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.cmbAddNode_DataBits.Location = new System.Drawing.Point(231, 15);
            this.cmbAddNode_DataBits.Name = "cmbAddNode_DataBits";
            this.cmbAddNode_DataBits.Size = new System.Drawing.Size(80, 21);
            this.cmbAddNode_DataBits.TabIndex = 5;
            this.cmbAddNode_DataBits.SelectedIndexChanged += new System.EventHandler(this.cmbAddNode_DataBits_SelectedIndexChanged);
            // 
            // lblCommSettings_DataBits
            // 
            this.lblCommSettings_DataBits.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCommSettings_DataBits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCommSettings_DataBits.Location = new System.Drawing.Point(173, 15);
            this.lblCommSettings_DataBits.Name = "lblCommSettings_DataBits";
            this.lblCommSettings_DataBits.Size = new System.Drawing.Size(56, 16);
            this.lblCommSettings_DataBits.TabIndex = 4;
            this.lblCommSettings_DataBits.Text = "Data Bits";
            // 
            // cmbAddNode_Parity
            // 
            this.cmbAddNode_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddNode_Parity.ItemHeight = 13;
            this.cmbAddNode_Parity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.cmbAddNode_Parity.Location = new System.Drawing.Point(84, 47);
            this.cmbAddNode_Parity.Name = "cmbAddNode_Parity";
            this.cmbAddNode_Parity.Size = new System.Drawing.Size(80, 21);
            this.cmbAddNode_Parity.TabIndex = 3;
            this.cmbAddNode_Parity.SelectedIndexChanged += new System.EventHandler(this.cmbAddNode_Parity_SelectedIndexChanged);
            // 
            // lblCommSettings_Parity
            // 
            this.lblCommSettings_Parity.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCommSettings_Parity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCommSettings_Parity.Location = new System.Drawing.Point(19, 47);
            this.lblCommSettings_Parity.Name = "lblCommSettings_Parity";
            this.lblCommSettings_Parity.Size = new System.Drawing.Size(64, 16);
            this.lblCommSettings_Parity.TabIndex = 2;
            this.lblCommSettings_Parity.Text = "Parity";
            // 
            // cmbAddNode_BaudRate
            // 
            this.cmbAddNode_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddNode_BaudRate.ItemHeight = 13;
            this.cmbAddNode_BaudRate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19.2k",
            "38.4k",
            "57.6k",
            "115.2k",
            "187.5k"});
            this.cmbAddNode_BaudRate.Location = new System.Drawing.Point(84, 15);
            this.cmbAddNode_BaudRate.Name = "cmbAddNode_BaudRate";
            this.cmbAddNode_BaudRate.Size = new System.Drawing.Size(80, 21);
            this.cmbAddNode_BaudRate.TabIndex = 1;
            this.cmbAddNode_BaudRate.SelectedIndexChanged += new System.EventHandler(this.cmbAddNode_BaudRate_SelectedIndexChanged);
            // 
            // lblCommSettings_BaudRate
            // 
            this.lblCommSettings_BaudRate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCommSettings_BaudRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCommSettings_BaudRate.Location = new System.Drawing.Point(19, 15);
            this.lblCommSettings_BaudRate.Name = "lblCommSettings_BaudRate";
            this.lblCommSettings_BaudRate.Size = new System.Drawing.Size(64, 16);
            this.lblCommSettings_BaudRate.TabIndex = 0;
            this.lblCommSettings_BaudRate.Text = "Baud Rate";
            // 
            // llAddNode_PortSettings
            // 
            this.llAddNode_PortSettings.AutoSize = true;
            this.llAddNode_PortSettings.Location = new System.Drawing.Point(355, 60);
            this.llAddNode_PortSettings.Name = "llAddNode_PortSettings";
            this.llAddNode_PortSettings.Size = new System.Drawing.Size(67, 13);
            this.llAddNode_PortSettings.TabIndex = 8;
            this.llAddNode_PortSettings.TabStop = true;
            this.llAddNode_PortSettings.Text = "Port Settings";
            this.llAddNode_PortSettings.Visible = false;
            this.llAddNode_PortSettings.Click += new System.EventHandler(this.llAddNode_PortSettings_Click);
            // 
            // btnAddNode_Add
            // 
            this.btnAddNode_Add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddNode_Add.Location = new System.Drawing.Point(398, 345);
            this.btnAddNode_Add.Name = "btnAddNode_Add";
            this.btnAddNode_Add.Size = new System.Drawing.Size(64, 24);
            this.btnAddNode_Add.TabIndex = 70;
            this.btnAddNode_Add.Text = "Add";
            this.btnAddNode_Add.UseVisualStyleBackColor = true;
            this.btnAddNode_Add.Click += new System.EventHandler(this.btnAddNode_Add_Click);
            // 
            // btnAddNode_Cancel
            // 
            this.btnAddNode_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAddNode_Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddNode_Cancel.Location = new System.Drawing.Point(470, 345);
            this.btnAddNode_Cancel.Name = "btnAddNode_Cancel";
            this.btnAddNode_Cancel.Size = new System.Drawing.Size(64, 24);
            this.btnAddNode_Cancel.TabIndex = 71;
            this.btnAddNode_Cancel.Text = "Close";
            this.btnAddNode_Cancel.UseVisualStyleBackColor = true;
            this.btnAddNode_Cancel.Click += new System.EventHandler(this.btnAddNode_Cancel_Click);
            // 
            // btnAddNode_Apply
            // 
            this.btnAddNode_Apply.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddNode_Apply.Location = new System.Drawing.Point(542, 345);
            this.btnAddNode_Apply.Name = "btnAddNode_Apply";
            this.btnAddNode_Apply.Size = new System.Drawing.Size(64, 24);
            this.btnAddNode_Apply.TabIndex = 71;
            this.btnAddNode_Apply.Text = "Apply";
            this.btnAddNode_Apply.UseVisualStyleBackColor = true;
            this.btnAddNode_Apply.Click += new System.EventHandler(this.btnAddNode_Apply_Click);
            // 
            // gbxAddNode_SelectIBMSerial
            // 
            this.gbxAddNode_SelectIBMSerial.Controls.Add(this.gbxAddNode_SerialPrinter);
            this.gbxAddNode_SelectIBMSerial.Location = new System.Drawing.Point(13, 126);
            this.gbxAddNode_SelectIBMSerial.Name = "gbxAddNode_SelectIBMSerial";
            this.gbxAddNode_SelectIBMSerial.Size = new System.Drawing.Size(183, 65);
            this.gbxAddNode_SelectIBMSerial.TabIndex = 72;
            this.gbxAddNode_SelectIBMSerial.TabStop = false;
            this.gbxAddNode_SelectIBMSerial.Text = "Select";
            // 
            // gbxAddNode_SerialPrinter
            // 
            this.gbxAddNode_SerialPrinter.Controls.Add(this.checkBox4);
            this.gbxAddNode_SerialPrinter.Controls.Add(this.checkBox5);
            this.gbxAddNode_SerialPrinter.Location = new System.Drawing.Point(6, 11);
            this.gbxAddNode_SerialPrinter.Name = "gbxAddNode_SerialPrinter";
            this.gbxAddNode_SerialPrinter.Size = new System.Drawing.Size(169, 46);
            this.gbxAddNode_SerialPrinter.TabIndex = 1;
            this.gbxAddNode_SerialPrinter.TabStop = false;
            this.gbxAddNode_SerialPrinter.Text = "Serial Printer";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(98, 19);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(56, 17);
            this.checkBox4.TabIndex = 4;
            this.checkBox4.Text = "COM2";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(14, 18);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(56, 17);
            this.checkBox5.TabIndex = 3;
            this.checkBox5.Text = "COM1";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // gbxAddNode_IBMCommunication
            // 
            this.gbxAddNode_IBMCommunication.Controls.Add(this.checkBox3);
            this.gbxAddNode_IBMCommunication.Controls.Add(this.checkBox2);
            this.gbxAddNode_IBMCommunication.Controls.Add(this.checkBox1);
            this.gbxAddNode_IBMCommunication.Location = new System.Drawing.Point(222, 137);
            this.gbxAddNode_IBMCommunication.Name = "gbxAddNode_IBMCommunication";
            this.gbxAddNode_IBMCommunication.Size = new System.Drawing.Size(240, 46);
            this.gbxAddNode_IBMCommunication.TabIndex = 0;
            this.gbxAddNode_IBMCommunication.TabStop = false;
            this.gbxAddNode_IBMCommunication.Text = "IBM Communication";
            this.gbxAddNode_IBMCommunication.Visible = false;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(158, 20);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(66, 17);
            this.checkBox3.TabIndex = 3;
            this.checkBox3.Text = "Ethernet";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(86, 20);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(56, 17);
            this.checkBox2.TabIndex = 2;
            this.checkBox2.Text = "COM2";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(14, 20);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(56, 17);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "COM1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // btnAddNode_DriverSettings
            // 
            this.btnAddNode_DriverSettings.Location = new System.Drawing.Point(303, 345);
            this.btnAddNode_DriverSettings.Name = "btnAddNode_DriverSettings";
            this.btnAddNode_DriverSettings.Size = new System.Drawing.Size(89, 23);
            this.btnAddNode_DriverSettings.TabIndex = 73;
            this.btnAddNode_DriverSettings.Text = "Driver Settings";
            this.btnAddNode_DriverSettings.UseVisualStyleBackColor = true;
            this.btnAddNode_DriverSettings.Visible = false;
            this.btnAddNode_DriverSettings.Click += new System.EventHandler(this.btnAddNode_DriverSettings_Click);
            // 
            // AddNodeDlg
            // 
            this.AcceptButton = this.btnAddNode_Add;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAddNode_Cancel;
            this.ClientSize = new System.Drawing.Size(612, 373);
            this.Controls.Add(this.btnAddNode_DriverSettings);
            this.Controls.Add(this.gbxAddNode_IBMCommunication);
            this.Controls.Add(this.gbxAddNode_SelectIBMSerial);
            this.Controls.Add(this.btnAddNode_Apply);
            this.Controls.Add(this.btnAddNode_Cancel);
            this.Controls.Add(this.btnAddNode_Add);
            this.Controls.Add(this.gbxAddNode_SelectProtocol);
            this.Controls.Add(this.gbxAddNode_NodeInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNodeDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Node Information";
            this.Load += new System.EventHandler(this.AddNodeDlg_Load);
            this.grEthernet.ResumeLayout(false);
            this.grEthernet.PerformLayout();
            this.gbxAddNode_NodeInfo.ResumeLayout(false);
            this.gbxAddNode_NodeInfo.PerformLayout();
            this.gbxAddNode_SelectProtocol.ResumeLayout(false);
            this.gbxAddNode_SelectProtocol.PerformLayout();
            this.gbxAddNode_Communication.ResumeLayout(false);
            this.gbxAddNode_PowerOnPLCCommTime.ResumeLayout(false);
            this.gbxAddNode_PowerOnPLCCommTime.PerformLayout();
            this.gbxAddNode_SelectIBMSerial.ResumeLayout(false);
            this.gbxAddNode_SerialPrinter.ResumeLayout(false);
            this.gbxAddNode_SerialPrinter.PerformLayout();
            this.gbxAddNode_IBMCommunication.ResumeLayout(false);
            this.gbxAddNode_IBMCommunication.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblAddNode_Name;
        private System.Windows.Forms.TextBox tbxAddNode_Name;
        private System.Windows.Forms.Label lblAddNode_Address;
        private System.Windows.Forms.TextBox tbxAddNode_Address;
        private System.Windows.Forms.ComboBox cmbAddNode_Protocol;
        private System.Windows.Forms.Label lblAddNode_Protocol;
        private System.Windows.Forms.Label lblAddNode_Port;
        private System.Windows.Forms.ComboBox cmbAddNode_Port;
        private System.Windows.Forms.Label lblAddNode_InterframeDelay;
        private System.Windows.Forms.TextBox tbxAddNode_InterframeDelay;
        private System.Windows.Forms.Label lblAddNode_ResponseTimeOut;
        private System.Windows.Forms.TextBox tbxAddNode_ResponseTimeOut;
        private System.Windows.Forms.Label lblAddNode_InterFrameRange;
        private System.Windows.Forms.Label lblAddNode_ResponseRange;
        private System.Windows.Forms.GroupBox grEthernet;
        private System.Windows.Forms.Label lblAddNode_IPAddress;
        private System.Windows.Forms.Label lblAddNode_PLCPort;
        private System.Windows.Forms.TextBox tbxAddNode_IPAddress;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbxAddNode_PlcPort;
        private System.Windows.Forms.Label lblAddNode_RetryCount;
        private System.Windows.Forms.TextBox tbxAddNode_RetryCount;
        private System.Windows.Forms.Label lblAddNode_RetryRange;
        private System.Windows.Forms.GroupBox gbxAddNode_NodeInfo;
        private System.Windows.Forms.Button btnAddNode_PlcSpecSettings;
        private System.Windows.Forms.GroupBox gbxAddNode_SelectProtocol;
        private System.Windows.Forms.Button btnAddNode_Add;
        private System.Windows.Forms.Button btnAddNode_Cancel;
        private System.Windows.Forms.Label lblAddNode_AddressRange;
        private System.Windows.Forms.Label lblAddNode_MaxChar;
        private System.Windows.Forms.GroupBox gbxAddNode_Communication;
        private System.Windows.Forms.ComboBox cmbAddNode_StopBits;
        private System.Windows.Forms.Label lblCommSettings_StopBits;
        private System.Windows.Forms.ComboBox cmbAddNode_DataBits;
        private System.Windows.Forms.Label lblCommSettings_DataBits;
        private System.Windows.Forms.ComboBox cmbAddNode_Parity;
        private System.Windows.Forms.Label lblCommSettings_Parity;
        private System.Windows.Forms.ComboBox cmbAddNode_BaudRate;
        private System.Windows.Forms.Label lblCommSettings_BaudRate;
        private System.Windows.Forms.Button btnAddNode_Apply;
        private System.Windows.Forms.GroupBox gbxAddNode_SelectIBMSerial;
        private System.Windows.Forms.GroupBox gbxAddNode_SerialPrinter;
        private System.Windows.Forms.GroupBox gbxAddNode_IBMCommunication;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.LinkLabel llAddNode_PortSettings;
        private System.Windows.Forms.TreeView tvAddNode_ProtocolList;
        private System.Windows.Forms.GroupBox gbxAddNode_PowerOnPLCCommTime;
        private System.Windows.Forms.TextBox tbxAddNode_PowerOnPLCCommTime;
        private System.Windows.Forms.Label lblCommSettings_PowerOnPLCCommTime;
        private System.Windows.Forms.Button btnAddNode_DriverSettings;
    }
}
