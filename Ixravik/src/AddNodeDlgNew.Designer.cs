namespace Ixravik
{
    partial class AddNodeDlgNew
    {
         private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ixravik.AddNodeDlgNew));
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
            this.btnReconnect = new System.Windows.Forms.Button();
            this.lblAddNode_MaxChar = new System.Windows.Forms.Label();
            this.cbxReconnect = new System.Windows.Forms.ComboBox();
            this.chckbxReconnect = new System.Windows.Forms.CheckBox();
            this.lblAddNode_AddressRange = new System.Windows.Forms.Label();
            this.btnAddNode_PlcSpecSettings = new System.Windows.Forms.Button();
            this.tbxAddNode_ModbusSlaveID = new System.Windows.Forms.TextBox();
            this.gbxAddNode_SelectProtocol = new System.Windows.Forms.GroupBox();
            this.tbxModbusBlksz = new System.Windows.Forms.TextBox();
            this.lblModbusBlkSz = new System.Windows.Forms.Label();
            this.lblwebservermsg = new System.Windows.Forms.Label();
            this.grG9SPDestIPAddr = new System.Windows.Forms.GroupBox();
            this.IPAddrCntr_AddNodedestIpAddr = new IPAddressControlLib.IPAddressControl();
            this.lblG9SPDestIPAddr = new System.Windows.Forms.Label();
            this.grG9SPDestAddr = new System.Windows.Forms.GroupBox();
            this.txtG9SPdestAddr_ID = new System.Windows.Forms.TextBox();
            this.lblG9SPDestAddr_ID = new System.Windows.Forms.Label();
            this.nuG9SPDestAddr_Node = new System.Windows.Forms.NumericUpDown();
            this.lblG9SPDestAddr_Node = new System.Windows.Forms.Label();
            this.nuG9SPDestAddr_Network = new System.Windows.Forms.NumericUpDown();
            this.lblG9SPDestAddr_Network = new System.Windows.Forms.Label();
            this.grG9SPSourceAddr = new System.Windows.Forms.GroupBox();
            this.txtG9SPSrcAddr_ID = new System.Windows.Forms.TextBox();
            this.lblG9SPsrcAddr_ID = new System.Windows.Forms.Label();
            this.txtG9SPSrcAddr_Node = new System.Windows.Forms.TextBox();
            this.lblG9SPSrcAddr_Node = new System.Windows.Forms.Label();
            this.nuG9SPSrcAddr_Network = new System.Windows.Forms.NumericUpDown();
            this.lblG9SPSrcAddr_Network = new System.Windows.Forms.Label();
            this.MobileNo = new System.Windows.Forms.GroupBox();
            this.lblMobile = new System.Windows.Forms.Label();
            this.tbxMobile = new System.Windows.Forms.TextBox();
            this.cmbAddNode_Model = new System.Windows.Forms.ComboBox();
            this.lblAddNode_Model = new System.Windows.Forms.Label();
            this.gbxAddNode_Communication = new System.Windows.Forms.GroupBox();
            this.chckbxDwnldparams = new System.Windows.Forms.CheckBox();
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
            this.tvAddNode_ProtocolList = new System.Windows.Forms.TreeView();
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
            this.lbCom1 = new System.Windows.Forms.Label();
            this.lbCom2 = new System.Windows.Forms.Label();
            this.grEthernet.SuspendLayout();
            this.gbxAddNode_NodeInfo.SuspendLayout();
            this.gbxAddNode_SelectProtocol.SuspendLayout();
            this.grG9SPDestIPAddr.SuspendLayout();
            this.grG9SPDestAddr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuG9SPDestAddr_Node)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuG9SPDestAddr_Network)).BeginInit();
            this.grG9SPSourceAddr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuG9SPSrcAddr_Network)).BeginInit();
            this.MobileNo.SuspendLayout();
            this.gbxAddNode_Communication.SuspendLayout();
            this.gbxAddNode_PowerOnPLCCommTime.SuspendLayout();
            this.gbxAddNode_SelectIBMSerial.SuspendLayout();
            this.gbxAddNode_SerialPrinter.SuspendLayout();
            this.gbxAddNode_IBMCommunication.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAddNode_Name
            // 
            resources.ApplyResources(this.lblAddNode_Name, "lblAddNode_Name");
            this.lblAddNode_Name.Name = "lblAddNode_Name";
            // 
            // tbxAddNode_Name
            // 
            resources.ApplyResources(this.tbxAddNode_Name, "tbxAddNode_Name");
            this.tbxAddNode_Name.Name = "tbxAddNode_Name";
            this.tbxAddNode_Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAddNode_Name_KeyDown);
            this.tbxAddNode_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAddNode_Name_KeyPress);
            // 
            // lblAddNode_Address
            // 
            resources.ApplyResources(this.lblAddNode_Address, "lblAddNode_Address");
            this.lblAddNode_Address.Name = "lblAddNode_Address";
            // 
            // tbxAddNode_Address
            // 
            resources.ApplyResources(this.tbxAddNode_Address, "tbxAddNode_Address");
            this.tbxAddNode_Address.Name = "tbxAddNode_Address";
            this.tbxAddNode_Address.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAddNode_Address_KeyDown);
            this.tbxAddNode_Address.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAddNode_Address_KeyPress);
            // 
            // cmbAddNode_Protocol
            // 
            this.cmbAddNode_Protocol.AllowDrop = true;
            this.cmbAddNode_Protocol.DropDownHeight = 300;
            this.cmbAddNode_Protocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddNode_Protocol.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAddNode_Protocol, "cmbAddNode_Protocol");
            this.cmbAddNode_Protocol.Name = "cmbAddNode_Protocol";
            this.cmbAddNode_Protocol.SelectedIndexChanged += new System.EventHandler(this.cmbAddNode_Protocol_SelectedIndexChanged);
            this.cmbAddNode_Protocol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbAddNode_Protocol_KeyPress);
            this.cmbAddNode_Protocol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAddNode_Protocol_KeyDown);
            // 
            // lblAddNode_Protocol
            // 
            resources.ApplyResources(this.lblAddNode_Protocol, "lblAddNode_Protocol");
            this.lblAddNode_Protocol.Name = "lblAddNode_Protocol";
            // 
            // lblAddNode_Port
            // 
            resources.ApplyResources(this.lblAddNode_Port, "lblAddNode_Port");
            this.lblAddNode_Port.Name = "lblAddNode_Port";
            // 
            // cmbAddNode_Port
            // 
            this.cmbAddNode_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddNode_Port.FormattingEnabled = true;
            this.cmbAddNode_Port.Items.AddRange(new object[] {
            resources.GetString("cmbAddNode_Port.Items"),
            resources.GetString("cmbAddNode_Port.Items1"),
            resources.GetString("cmbAddNode_Port.Items2")});
            resources.ApplyResources(this.cmbAddNode_Port, "cmbAddNode_Port");
            this.cmbAddNode_Port.Name = "cmbAddNode_Port";
            this.cmbAddNode_Port.SelectedIndexChanged += new System.EventHandler(this.cmbPort_SelectedIndexChanged);
            this.cmbAddNode_Port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbAddNode_Port_KeyPress);
            // 
            // lblAddNode_InterframeDelay
            // 
            resources.ApplyResources(this.lblAddNode_InterframeDelay, "lblAddNode_InterframeDelay");
            this.lblAddNode_InterframeDelay.Name = "lblAddNode_InterframeDelay";
            // 
            // tbxAddNode_InterframeDelay
            // 
            resources.ApplyResources(this.tbxAddNode_InterframeDelay, "tbxAddNode_InterframeDelay");
            this.tbxAddNode_InterframeDelay.Name = "tbxAddNode_InterframeDelay";
            this.tbxAddNode_InterframeDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbcAddNode_InterframeDelay_KeyDown);
            this.tbxAddNode_InterframeDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbcAddNode_InterframeDelay_KeyPress);
            // 
            // lblAddNode_ResponseTimeOut
            // 
            resources.ApplyResources(this.lblAddNode_ResponseTimeOut, "lblAddNode_ResponseTimeOut");
            this.lblAddNode_ResponseTimeOut.Name = "lblAddNode_ResponseTimeOut";
            // 
            // tbxAddNode_ResponseTimeOut
            // 
            resources.ApplyResources(this.tbxAddNode_ResponseTimeOut, "tbxAddNode_ResponseTimeOut");
            this.tbxAddNode_ResponseTimeOut.Name = "tbxAddNode_ResponseTimeOut";
            this.tbxAddNode_ResponseTimeOut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAddNode_ResponseTimeOut_KeyDown);
            this.tbxAddNode_ResponseTimeOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAddNode_ResponseTimeOut_KeyPress);
            // 
            // lblAddNode_InterFrameRange
            // 
            resources.ApplyResources(this.lblAddNode_InterFrameRange, "lblAddNode_InterFrameRange");
            this.lblAddNode_InterFrameRange.Name = "lblAddNode_InterFrameRange";
            // 
            // lblAddNode_ResponseRange
            // 
            resources.ApplyResources(this.lblAddNode_ResponseRange, "lblAddNode_ResponseRange");
            this.lblAddNode_ResponseRange.Name = "lblAddNode_ResponseRange";
            // 
            // grEthernet
            // 
            this.grEthernet.Controls.Add(this.label12);
            this.grEthernet.Controls.Add(this.tbxAddNode_PlcPort);
            this.grEthernet.Controls.Add(this.tbxAddNode_IPAddress);
            this.grEthernet.Controls.Add(this.lblAddNode_PLCPort);
            this.grEthernet.Controls.Add(this.lblAddNode_IPAddress);
            resources.ApplyResources(this.grEthernet, "grEthernet");
            this.grEthernet.Name = "grEthernet";
            this.grEthernet.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // tbxAddNode_PlcPort
            // 
            resources.ApplyResources(this.tbxAddNode_PlcPort, "tbxAddNode_PlcPort");
            this.tbxAddNode_PlcPort.Name = "tbxAddNode_PlcPort";
            this.tbxAddNode_PlcPort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAddNode_PlcPort_KeyDown);
            this.tbxAddNode_PlcPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAddNode_PlcPort_KeyPress);
            // 
            // tbxAddNode_IPAddress
            // 
            resources.ApplyResources(this.tbxAddNode_IPAddress, "tbxAddNode_IPAddress");
            this.tbxAddNode_IPAddress.Name = "tbxAddNode_IPAddress";
            this.tbxAddNode_IPAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAddNode_IPAddress_KeyDown);
            this.tbxAddNode_IPAddress.Leave += new System.EventHandler(this.tbxAddNode_IPAddress_Leave);
            this.tbxAddNode_IPAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAddNode_IPAddress_KeyPress);
            this.tbxAddNode_IPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.tbxAddNode_IPAddress_Validating);
            // 
            // lblAddNode_PLCPort
            // 
            resources.ApplyResources(this.lblAddNode_PLCPort, "lblAddNode_PLCPort");
            this.lblAddNode_PLCPort.Name = "lblAddNode_PLCPort";
            // 
            // lblAddNode_IPAddress
            // 
            resources.ApplyResources(this.lblAddNode_IPAddress, "lblAddNode_IPAddress");
            this.lblAddNode_IPAddress.Name = "lblAddNode_IPAddress";
            // 
            // lblAddNode_RetryCount
            // 
            resources.ApplyResources(this.lblAddNode_RetryCount, "lblAddNode_RetryCount");
            this.lblAddNode_RetryCount.Name = "lblAddNode_RetryCount";
            // 
            // tbxAddNode_RetryCount
            // 
            resources.ApplyResources(this.tbxAddNode_RetryCount, "tbxAddNode_RetryCount");
            this.tbxAddNode_RetryCount.Name = "tbxAddNode_RetryCount";
            this.tbxAddNode_RetryCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAddNode_RetryCount_KeyDown);
            this.tbxAddNode_RetryCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAddNode_RetryCount_KeyPress);
            // 
            // lblAddNode_RetryRange
            // 
            resources.ApplyResources(this.lblAddNode_RetryRange, "lblAddNode_RetryRange");
            this.lblAddNode_RetryRange.Name = "lblAddNode_RetryRange";
            // 
            // gbxAddNode_NodeInfo
            // 
            this.gbxAddNode_NodeInfo.Controls.Add(this.btnReconnect);
            this.gbxAddNode_NodeInfo.Controls.Add(this.lblAddNode_MaxChar);
            this.gbxAddNode_NodeInfo.Controls.Add(this.cbxReconnect);
            this.gbxAddNode_NodeInfo.Controls.Add(this.chckbxReconnect);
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
            this.gbxAddNode_NodeInfo.Controls.Add(this.tbxAddNode_ModbusSlaveID);
            resources.ApplyResources(this.gbxAddNode_NodeInfo, "gbxAddNode_NodeInfo");
            this.gbxAddNode_NodeInfo.Name = "gbxAddNode_NodeInfo";
            this.gbxAddNode_NodeInfo.TabStop = false;
            // 
            // btnReconnect
            // 
            resources.ApplyResources(this.btnReconnect, "btnReconnect");
            this.btnReconnect.Name = "btnReconnect";
            this.btnReconnect.UseVisualStyleBackColor = true;
            this.btnReconnect.Click += new System.EventHandler(this.btnReconnect_Click);
            // 
            // lblAddNode_MaxChar
            // 
            resources.ApplyResources(this.lblAddNode_MaxChar, "lblAddNode_MaxChar");
            this.lblAddNode_MaxChar.Name = "lblAddNode_MaxChar";
            // 
            // cbxReconnect
            // 
            this.cbxReconnect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbxReconnect, "cbxReconnect");
            this.cbxReconnect.FormattingEnabled = true;
            this.cbxReconnect.Name = "cbxReconnect";
            // 
            // chckbxReconnect
            // 
            resources.ApplyResources(this.chckbxReconnect, "chckbxReconnect");
            this.chckbxReconnect.Name = "chckbxReconnect";
            this.chckbxReconnect.UseVisualStyleBackColor = true;
            this.chckbxReconnect.CheckedChanged += new System.EventHandler(this.chckbxReconnect_CheckedChanged);
            // 
            // lblAddNode_AddressRange
            // 
            resources.ApplyResources(this.lblAddNode_AddressRange, "lblAddNode_AddressRange");
            this.lblAddNode_AddressRange.Name = "lblAddNode_AddressRange";
            // 
            // btnAddNode_PlcSpecSettings
            // 
            resources.ApplyResources(this.btnAddNode_PlcSpecSettings, "btnAddNode_PlcSpecSettings");
            this.btnAddNode_PlcSpecSettings.Name = "btnAddNode_PlcSpecSettings";
            this.btnAddNode_PlcSpecSettings.UseVisualStyleBackColor = true;
            this.btnAddNode_PlcSpecSettings.Click += new System.EventHandler(this.btnAddNode_PlcSpecSettings_Click);
            // 
            // tbxAddNode_ModbusSlaveID
            // 
            this.tbxAddNode_ModbusSlaveID.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.tbxAddNode_ModbusSlaveID, "tbxAddNode_ModbusSlaveID");
            this.tbxAddNode_ModbusSlaveID.Name = "tbxAddNode_ModbusSlaveID";
            this.tbxAddNode_ModbusSlaveID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAddNode_ModbusSlaveID_KeyDown);
            this.tbxAddNode_ModbusSlaveID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAddNode_ModbusSlaveID_KeyPress);
            // 
            // gbxAddNode_SelectProtocol
            // 
            this.gbxAddNode_SelectProtocol.Controls.Add(this.tbxModbusBlksz);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.lblModbusBlkSz);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.lblwebservermsg);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.grG9SPDestIPAddr);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.grG9SPDestAddr);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.grG9SPSourceAddr);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.MobileNo);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.cmbAddNode_Model);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.lblAddNode_Model);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.cmbAddNode_Port);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.grEthernet);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.lblAddNode_Port);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.lblAddNode_Protocol);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.cmbAddNode_Protocol);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.gbxAddNode_Communication);
            this.gbxAddNode_SelectProtocol.Controls.Add(this.llAddNode_PortSettings);
            resources.ApplyResources(this.gbxAddNode_SelectProtocol, "gbxAddNode_SelectProtocol");
            this.gbxAddNode_SelectProtocol.Name = "gbxAddNode_SelectProtocol";
            this.gbxAddNode_SelectProtocol.TabStop = false;
            // 
            // tbxModbusBlksz
            // 
            resources.ApplyResources(this.tbxModbusBlksz, "tbxModbusBlksz");
            this.tbxModbusBlksz.Name = "tbxModbusBlksz";
            this.tbxModbusBlksz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxModbusBlksz_KeyPress);
            // 
            // lblModbusBlkSz
            // 
            resources.ApplyResources(this.lblModbusBlkSz, "lblModbusBlkSz");
            this.lblModbusBlkSz.Name = "lblModbusBlkSz";
            // 
            // lblwebservermsg
            // 
            resources.ApplyResources(this.lblwebservermsg, "lblwebservermsg");
            this.lblwebservermsg.Name = "lblwebservermsg";
            // 
            // grG9SPDestIPAddr
            // 
            this.grG9SPDestIPAddr.Controls.Add(this.IPAddrCntr_AddNodedestIpAddr);
            this.grG9SPDestIPAddr.Controls.Add(this.lblG9SPDestIPAddr);
            resources.ApplyResources(this.grG9SPDestIPAddr, "grG9SPDestIPAddr");
            this.grG9SPDestIPAddr.Name = "grG9SPDestIPAddr";
            this.grG9SPDestIPAddr.TabStop = false;
            // 
            // IPAddrCntr_AddNodedestIpAddr
            // 
            this.IPAddrCntr_AddNodedestIpAddr.AllowInternalTab = false;
            this.IPAddrCntr_AddNodedestIpAddr.AutoHeight = true;
            this.IPAddrCntr_AddNodedestIpAddr.BackColor = System.Drawing.SystemColors.Window;
            this.IPAddrCntr_AddNodedestIpAddr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IPAddrCntr_AddNodedestIpAddr.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.IPAddrCntr_AddNodedestIpAddr, "IPAddrCntr_AddNodedestIpAddr");
            this.IPAddrCntr_AddNodedestIpAddr.MinimumSize = new System.Drawing.Size(87, 20);
            this.IPAddrCntr_AddNodedestIpAddr.Name = "IPAddrCntr_AddNodedestIpAddr";
            this.IPAddrCntr_AddNodedestIpAddr.ReadOnly = false;
            this.IPAddrCntr_AddNodedestIpAddr.Validating += new System.ComponentModel.CancelEventHandler(this.ipAddrCntr_AddNodedestIpAddr_Validating);
            // 
            // lblG9SPDestIPAddr
            // 
            resources.ApplyResources(this.lblG9SPDestIPAddr, "lblG9SPDestIPAddr");
            this.lblG9SPDestIPAddr.Name = "lblG9SPDestIPAddr";
            // 
            // grG9SPDestAddr
            // 
            this.grG9SPDestAddr.Controls.Add(this.txtG9SPdestAddr_ID);
            this.grG9SPDestAddr.Controls.Add(this.lblG9SPDestAddr_ID);
            this.grG9SPDestAddr.Controls.Add(this.nuG9SPDestAddr_Node);
            this.grG9SPDestAddr.Controls.Add(this.lblG9SPDestAddr_Node);
            this.grG9SPDestAddr.Controls.Add(this.nuG9SPDestAddr_Network);
            this.grG9SPDestAddr.Controls.Add(this.lblG9SPDestAddr_Network);
            resources.ApplyResources(this.grG9SPDestAddr, "grG9SPDestAddr");
            this.grG9SPDestAddr.Name = "grG9SPDestAddr";
            this.grG9SPDestAddr.TabStop = false;
            // 
            // txtG9SPdestAddr_ID
            // 
            resources.ApplyResources(this.txtG9SPdestAddr_ID, "txtG9SPdestAddr_ID");
            this.txtG9SPdestAddr_ID.Name = "txtG9SPdestAddr_ID";
            this.txtG9SPdestAddr_ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtG9SPdestAddr_ID_KeyDown);
            this.txtG9SPdestAddr_ID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtG9SPdestAddr_ID_KeyPress);
            // 
            // lblG9SPDestAddr_ID
            // 
            resources.ApplyResources(this.lblG9SPDestAddr_ID, "lblG9SPDestAddr_ID");
            this.lblG9SPDestAddr_ID.Name = "lblG9SPDestAddr_ID";
            // 
            // nuG9SPDestAddr_Node
            // 
            resources.ApplyResources(this.nuG9SPDestAddr_Node, "nuG9SPDestAddr_Node");
            this.nuG9SPDestAddr_Node.Name = "nuG9SPDestAddr_Node";
            this.nuG9SPDestAddr_Node.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // lblG9SPDestAddr_Node
            // 
            resources.ApplyResources(this.lblG9SPDestAddr_Node, "lblG9SPDestAddr_Node");
            this.lblG9SPDestAddr_Node.Name = "lblG9SPDestAddr_Node";
            // 
            // nuG9SPDestAddr_Network
            // 
            resources.ApplyResources(this.nuG9SPDestAddr_Network, "nuG9SPDestAddr_Network");
            this.nuG9SPDestAddr_Network.Name = "nuG9SPDestAddr_Network";
            this.nuG9SPDestAddr_Network.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // lblG9SPDestAddr_Network
            // 
            resources.ApplyResources(this.lblG9SPDestAddr_Network, "lblG9SPDestAddr_Network");
            this.lblG9SPDestAddr_Network.Name = "lblG9SPDestAddr_Network";
            // 
            // grG9SPSourceAddr
            // 
            this.grG9SPSourceAddr.Controls.Add(this.txtG9SPSrcAddr_ID);
            this.grG9SPSourceAddr.Controls.Add(this.lblG9SPsrcAddr_ID);
            this.grG9SPSourceAddr.Controls.Add(this.txtG9SPSrcAddr_Node);
            this.grG9SPSourceAddr.Controls.Add(this.lblG9SPSrcAddr_Node);
            this.grG9SPSourceAddr.Controls.Add(this.nuG9SPSrcAddr_Network);
            this.grG9SPSourceAddr.Controls.Add(this.lblG9SPSrcAddr_Network);
            resources.ApplyResources(this.grG9SPSourceAddr, "grG9SPSourceAddr");
            this.grG9SPSourceAddr.Name = "grG9SPSourceAddr";
            this.grG9SPSourceAddr.TabStop = false;
            // 
            // txtG9SPSrcAddr_ID
            // 
            resources.ApplyResources(this.txtG9SPSrcAddr_ID, "txtG9SPSrcAddr_ID");
            this.txtG9SPSrcAddr_ID.Name = "txtG9SPSrcAddr_ID";
            // 
            // lblG9SPsrcAddr_ID
            // 
            resources.ApplyResources(this.lblG9SPsrcAddr_ID, "lblG9SPsrcAddr_ID");
            this.lblG9SPsrcAddr_ID.Name = "lblG9SPsrcAddr_ID";
            // 
            // txtG9SPSrcAddr_Node
            // 
            resources.ApplyResources(this.txtG9SPSrcAddr_Node, "txtG9SPSrcAddr_Node");
            this.txtG9SPSrcAddr_Node.Name = "txtG9SPSrcAddr_Node";
            // 
            // lblG9SPSrcAddr_Node
            // 
            resources.ApplyResources(this.lblG9SPSrcAddr_Node, "lblG9SPSrcAddr_Node");
            this.lblG9SPSrcAddr_Node.Name = "lblG9SPSrcAddr_Node";
            // 
            // nuG9SPSrcAddr_Network
            // 
            resources.ApplyResources(this.nuG9SPSrcAddr_Network, "nuG9SPSrcAddr_Network");
            this.nuG9SPSrcAddr_Network.Name = "nuG9SPSrcAddr_Network";
            this.nuG9SPSrcAddr_Network.Leave += new System.EventHandler(this.numericUpDown_Leave);
            this.nuG9SPSrcAddr_Network.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nuAddNode_G9SPSrcNw_KeyPress);
            // 
            // lblG9SPSrcAddr_Network
            // 
            resources.ApplyResources(this.lblG9SPSrcAddr_Network, "lblG9SPSrcAddr_Network");
            this.lblG9SPSrcAddr_Network.Name = "lblG9SPSrcAddr_Network";
            // 
            // MobileNo
            // 
            this.MobileNo.Controls.Add(this.lblMobile);
            this.MobileNo.Controls.Add(this.tbxMobile);
            resources.ApplyResources(this.MobileNo, "MobileNo");
            this.MobileNo.Name = "MobileNo";
            this.MobileNo.TabStop = false;
            // 
            // lblMobile
            // 
            resources.ApplyResources(this.lblMobile, "lblMobile");
            this.lblMobile.Name = "lblMobile";
            // 
            // tbxMobile
            // 
            resources.ApplyResources(this.tbxMobile, "tbxMobile");
            this.tbxMobile.Name = "tbxMobile";
            this.tbxMobile.TextChanged += new System.EventHandler(this.tbxMobile_TextChanged);
            this.tbxMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxMobile_KeyDown);
            this.tbxMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxMobile_KeyPress);
            // 
            // cmbAddNode_Model
            // 
            this.cmbAddNode_Model.DropDownHeight = 200;
            this.cmbAddNode_Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddNode_Model.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAddNode_Model, "cmbAddNode_Model");
            this.cmbAddNode_Model.Name = "cmbAddNode_Model";
            this.cmbAddNode_Model.SelectedIndexChanged += new System.EventHandler(this.cmbAddNode_Model_SelectedIndexChanged);
            // 
            // lblAddNode_Model
            // 
            resources.ApplyResources(this.lblAddNode_Model, "lblAddNode_Model");
            this.lblAddNode_Model.Name = "lblAddNode_Model";
            // 
            // gbxAddNode_Communication
            // 
            resources.ApplyResources(this.gbxAddNode_Communication, "gbxAddNode_Communication");
            this.gbxAddNode_Communication.Controls.Add(this.chckbxDwnldparams);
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
            this.gbxAddNode_Communication.Name = "gbxAddNode_Communication";
            this.gbxAddNode_Communication.TabStop = false;
            // 
            // chckbxDwnldparams
            // 
            resources.ApplyResources(this.chckbxDwnldparams, "chckbxDwnldparams");
            this.chckbxDwnldparams.Name = "chckbxDwnldparams";
            this.chckbxDwnldparams.UseVisualStyleBackColor = true;
            this.chckbxDwnldparams.CheckedChanged += new System.EventHandler(this.chckbxDwnldparams_CheckedChanged);
            // 
            // gbxAddNode_PowerOnPLCCommTime
            // 
            this.gbxAddNode_PowerOnPLCCommTime.Controls.Add(this.lblCommSettings_PowerOnPLCCommTime);
            this.gbxAddNode_PowerOnPLCCommTime.Controls.Add(this.tbxAddNode_PowerOnPLCCommTime);
            resources.ApplyResources(this.gbxAddNode_PowerOnPLCCommTime, "gbxAddNode_PowerOnPLCCommTime");
            this.gbxAddNode_PowerOnPLCCommTime.Name = "gbxAddNode_PowerOnPLCCommTime";
            this.gbxAddNode_PowerOnPLCCommTime.TabStop = false;
            // 
            // lblCommSettings_PowerOnPLCCommTime
            // 
            resources.ApplyResources(this.lblCommSettings_PowerOnPLCCommTime, "lblCommSettings_PowerOnPLCCommTime");
            this.lblCommSettings_PowerOnPLCCommTime.Name = "lblCommSettings_PowerOnPLCCommTime";
            // 
            // tbxAddNode_PowerOnPLCCommTime
            // 
            resources.ApplyResources(this.tbxAddNode_PowerOnPLCCommTime, "tbxAddNode_PowerOnPLCCommTime");
            this.tbxAddNode_PowerOnPLCCommTime.Name = "tbxAddNode_PowerOnPLCCommTime";
            this.tbxAddNode_PowerOnPLCCommTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxAddNode_PowerOnPLCCommTime_KeyDown);
            this.tbxAddNode_PowerOnPLCCommTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAddNode_PowerOnPLCCommTime_KeyPress);
            // 
            // cmbAddNode_StopBits
            // 
            this.cmbAddNode_StopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAddNode_StopBits, "cmbAddNode_StopBits");
               cmbAddNode_StopBits.Items.AddRange(new object[] {
            resources.GetString("cmbAddNode_StopBits.Items"),
            resources.GetString("cmbAddNode_StopBits.Items1")});

            this.cmbAddNode_StopBits.Name = "cmbAddNode_StopBits";
            this.cmbAddNode_StopBits.SelectedIndexChanged += new System.EventHandler(this.cmbAddNode_StopBits_SelectedIndexChanged);
            // 
            // lblCommSettings_StopBits
            // 
            this.lblCommSettings_StopBits.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblCommSettings_StopBits, "lblCommSettings_StopBits");
            this.lblCommSettings_StopBits.Name = "lblCommSettings_StopBits";
            // 
            // cmbAddNode_DataBits
            // 
            this.cmbAddNode_DataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAddNode_DataBits, "cmbAddNode_DataBits");
            this.cmbAddNode_DataBits.Items.AddRange(new object[] {
            resources.GetString("cmbAddNode_DataBits.Items"),
            resources.GetString("cmbAddNode_DataBits.Items1")});
            this.cmbAddNode_DataBits.Name = "cmbAddNode_DataBits";
            this.cmbAddNode_DataBits.SelectedIndexChanged += new System.EventHandler(this.cmbAddNode_DataBits_SelectedIndexChanged);
            // 
            // lblCommSettings_DataBits
            // 
            this.lblCommSettings_DataBits.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblCommSettings_DataBits, "lblCommSettings_DataBits");
            this.lblCommSettings_DataBits.Name = "lblCommSettings_DataBits";
            // 
            // cmbAddNode_Parity
            // 
            this.cmbAddNode_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAddNode_Parity, "cmbAddNode_Parity");
             cmbAddNode_Parity.Items.AddRange(new object[] {
            resources.GetString("cmbAddNode_Parity.Items"),
            resources.GetString("cmbAddNode_Parity.Items1"),
            resources.GetString("cmbAddNode_Parity.Items2")});
            this.cmbAddNode_Parity.Name = "cmbAddNode_Parity";
            this.cmbAddNode_Parity.SelectedIndexChanged += new System.EventHandler(this.cmbAddNode_Parity_SelectedIndexChanged);
            // 
            // lblCommSettings_Parity
            // 
            this.lblCommSettings_Parity.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblCommSettings_Parity, "lblCommSettings_Parity");
            this.lblCommSettings_Parity.Name = "lblCommSettings_Parity";
            // 
            // cmbAddNode_BaudRate
            // 
            this.cmbAddNode_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAddNode_BaudRate, "cmbAddNode_BaudRate");
            cmbAddNode_BaudRate.Items.AddRange(new object[] {
            resources.GetString("cmbAddNode_BaudRate.Items"),
            resources.GetString("cmbAddNode_BaudRate.Items1"),
            resources.GetString("cmbAddNode_BaudRate.Items2"),
            resources.GetString("cmbAddNode_BaudRate.Items3"),
            resources.GetString("cmbAddNode_BaudRate.Items4"),
                resources.GetString("cmbAddNode_BaudRate.Items5"),
            resources.GetString("cmbAddNode_BaudRate.Items6")});

            this.cmbAddNode_BaudRate.Name = "cmbAddNode_BaudRate";
            this.cmbAddNode_BaudRate.SelectedIndexChanged += new System.EventHandler(this.cmbAddNode_BaudRate_SelectedIndexChanged);
            // 
            // lblCommSettings_BaudRate
            // 
            this.lblCommSettings_BaudRate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblCommSettings_BaudRate, "lblCommSettings_BaudRate");
            this.lblCommSettings_BaudRate.Name = "lblCommSettings_BaudRate";
            // 
            // llAddNode_PortSettings
            // 
            resources.ApplyResources(this.llAddNode_PortSettings, "llAddNode_PortSettings");
            this.llAddNode_PortSettings.Name = "llAddNode_PortSettings";
            this.llAddNode_PortSettings.TabStop = true;
            this.llAddNode_PortSettings.Click += new System.EventHandler(this.llAddNode_PortSettings_Click);
            // 
            // tvAddNode_ProtocolList
            // 
            resources.ApplyResources(this.tvAddNode_ProtocolList, "tvAddNode_ProtocolList");
            this.tvAddNode_ProtocolList.Name = "tvAddNode_ProtocolList";
            this.tvAddNode_ProtocolList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvAddNode_ProtocolList_AfterSelect);
            // 
            // btnAddNode_Add
            // 
            resources.ApplyResources(this.btnAddNode_Add, "btnAddNode_Add");
            this.btnAddNode_Add.Name = "btnAddNode_Add";
            this.btnAddNode_Add.UseVisualStyleBackColor = true;
            this.btnAddNode_Add.Click += new System.EventHandler(this.btnAddNode_Add_Click);
            // 
            // btnAddNode_Cancel
            // 
            this.btnAddNode_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnAddNode_Cancel, "btnAddNode_Cancel");
            this.btnAddNode_Cancel.Name = "btnAddNode_Cancel";
            this.btnAddNode_Cancel.UseVisualStyleBackColor = true;
            this.btnAddNode_Cancel.Click += new System.EventHandler(this.btnAddNode_Cancel_Click);
            // 
            // btnAddNode_Apply
            // 
            resources.ApplyResources(this.btnAddNode_Apply, "btnAddNode_Apply");
            this.btnAddNode_Apply.Name = "btnAddNode_Apply";
            this.btnAddNode_Apply.UseVisualStyleBackColor = true;
            this.btnAddNode_Apply.Click += new System.EventHandler(this.btnAddNode_Apply_Click);
            // 
            // gbxAddNode_SelectIBMSerial
            // 
            this.gbxAddNode_SelectIBMSerial.Controls.Add(this.gbxAddNode_SerialPrinter);
            resources.ApplyResources(this.gbxAddNode_SelectIBMSerial, "gbxAddNode_SelectIBMSerial");
            this.gbxAddNode_SelectIBMSerial.Name = "gbxAddNode_SelectIBMSerial";
            this.gbxAddNode_SelectIBMSerial.TabStop = false;
            // 
            // gbxAddNode_SerialPrinter
            // 
            this.gbxAddNode_SerialPrinter.Controls.Add(this.checkBox4);
            this.gbxAddNode_SerialPrinter.Controls.Add(this.checkBox5);
            resources.ApplyResources(this.gbxAddNode_SerialPrinter, "gbxAddNode_SerialPrinter");
            this.gbxAddNode_SerialPrinter.Name = "gbxAddNode_SerialPrinter";
            this.gbxAddNode_SerialPrinter.TabStop = false;
            // 
            // checkBox4
            // 
            resources.ApplyResources(this.checkBox4, "checkBox4");
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckStateChanged += new System.EventHandler(this.checkBox4_CheckStateChanged);
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox5
            // 
            resources.ApplyResources(this.checkBox5, "checkBox5");
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckStateChanged += new System.EventHandler(this.checkBox5_CheckStateChanged);
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // gbxAddNode_IBMCommunication
            // 
            this.gbxAddNode_IBMCommunication.Controls.Add(this.checkBox3);
            this.gbxAddNode_IBMCommunication.Controls.Add(this.checkBox2);
            this.gbxAddNode_IBMCommunication.Controls.Add(this.checkBox1);
            resources.ApplyResources(this.gbxAddNode_IBMCommunication, "gbxAddNode_IBMCommunication");
            this.gbxAddNode_IBMCommunication.Name = "gbxAddNode_IBMCommunication";
            this.gbxAddNode_IBMCommunication.TabStop = false;
            // 
            // checkBox3
            // 
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // btnAddNode_DriverSettings
            // 
            resources.ApplyResources(this.btnAddNode_DriverSettings, "btnAddNode_DriverSettings");
            this.btnAddNode_DriverSettings.Name = "btnAddNode_DriverSettings";
            this.btnAddNode_DriverSettings.UseVisualStyleBackColor = true;
            this.btnAddNode_DriverSettings.Click += new System.EventHandler(this.btnAddNode_DriverSettings_Click);
            // 
            // lbCom1
            // 
            resources.ApplyResources(this.lbCom1, "lbCom1");
            this.lbCom1.Name = "lbCom1";
            // 
            // lbCom2
            // 
            resources.ApplyResources(this.lbCom2, "lbCom2");
            this.lbCom2.Name = "lbCom2";
            // 
            // AddNodeDlgNew
            // 
            this.AcceptButton = this.btnAddNode_Add;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAddNode_Cancel;
            this.Controls.Add(this.gbxAddNode_NodeInfo);
            this.Controls.Add(this.lbCom2);
            this.Controls.Add(this.lbCom1);
            this.Controls.Add(this.btnAddNode_DriverSettings);
            this.Controls.Add(this.gbxAddNode_IBMCommunication);
            this.Controls.Add(this.tvAddNode_ProtocolList);
            this.Controls.Add(this.gbxAddNode_SelectIBMSerial);
            this.Controls.Add(this.btnAddNode_Apply);
            this.Controls.Add(this.btnAddNode_Cancel);
            this.Controls.Add(this.btnAddNode_Add);
            this.Controls.Add(this.gbxAddNode_SelectProtocol);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNodeDlgNew";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AddNodeDlg_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddNodeDlgNew_FormClosing);
            this.grEthernet.ResumeLayout(false);
            this.grEthernet.PerformLayout();
            this.gbxAddNode_NodeInfo.ResumeLayout(false);
            this.gbxAddNode_NodeInfo.PerformLayout();
            this.gbxAddNode_SelectProtocol.ResumeLayout(false);
            this.gbxAddNode_SelectProtocol.PerformLayout();
            this.grG9SPDestIPAddr.ResumeLayout(false);
            this.grG9SPDestIPAddr.PerformLayout();
            this.grG9SPDestAddr.ResumeLayout(false);
            this.grG9SPDestAddr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuG9SPDestAddr_Node)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuG9SPDestAddr_Network)).EndInit();
            this.grG9SPSourceAddr.ResumeLayout(false);
            this.grG9SPSourceAddr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuG9SPSrcAddr_Network)).EndInit();
            this.MobileNo.ResumeLayout(false);
            this.MobileNo.PerformLayout();
            this.gbxAddNode_Communication.ResumeLayout(false);
            this.gbxAddNode_Communication.PerformLayout();
            this.gbxAddNode_PowerOnPLCCommTime.ResumeLayout(false);
            this.gbxAddNode_PowerOnPLCCommTime.PerformLayout();
            this.gbxAddNode_SelectIBMSerial.ResumeLayout(false);
            this.gbxAddNode_SerialPrinter.ResumeLayout(false);
            this.gbxAddNode_SerialPrinter.PerformLayout();
            this.gbxAddNode_IBMCommunication.ResumeLayout(false);
            this.gbxAddNode_IBMCommunication.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
