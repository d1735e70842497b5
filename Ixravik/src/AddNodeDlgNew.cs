using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;
using static ClassList.CommonConstants;
using ConfigXMLGenerator;
using System.Resources;

namespace Ixravik
{
    /// <summary>
    /// Dialog to add or modify a node.
    /// </summary>
    public partial class AddNodeDlgNew : Form
    {
        #region ================================-- Constructor & Delegate --=================================
        /// <summary>
        /// Represents the method for getting the settings to open Tools->Expansion Port Dialog
        /// </summary>
        public delegate void OpenExpnPortSettings(ConfigXMLGenerator.enumSerialPortExpansion _enumserialportexpansion);
        #endregion

        #region ================================--- Variable declaration ---=================================
        /// <summary>
        /// Printer Port specific settings for force connection dlg.
        /// </summary>
        private byte _addNodeDlgbtSerialPrinterEditPort = (byte)Printer_PortSettings.eDefaultEditPort;

        /// <summary>
        /// This variable enables whether the key is pressed on the numeric textbox or not.
        /// </summary>
        private bool _addNodeDlgNonNumber = false;

        /// <summary>
        /// This variable stores the selected PLC code value.
        /// </summary>
        private byte _addnodebtPLCCode = (byte)PLC_SPECIFIC.eDefaultPLCCode;

        /// <summary>
        /// Variable to store the selected baud rate value.
        /// </summary>
        private byte _addnodebtBaudRate = (byte)Port_Settings.eDefaultBaudRate;

        /// <summary>
        /// Variable to store the selected parity value.
        /// </summary>
        private byte _addnodebtParity = (byte)Port_Settings.eDefaultParity;

        /// <summary>
        /// Variable to store the selected data bits value.
        /// </summary>
        private byte _addnodebtDataBits = (byte)Port_Settings.eDefaultDataBits;

        /// <summary>
        /// Variable to store the selected stop bits value.
        /// </summary>
        private byte _addnodebtStopBits = (byte)Port_Settings.eDefaultStopBits;

        /// <summary>
        /// Variable to get the reference of resource file used in Add Node dialog box.
        /// </summary>
        private ResourceManager _addnodeResMgr;

        /// <summary>
        /// Variable to store the selected float value.
        /// </summary>
        private byte _addNodebtFloatFormat = (byte)PLC_SPECIFIC.eDefaultFloatFormat;

        /// <summary>
        /// Variable to store the selected float value for 8byte.
        /// </summary>
        private byte _addNodebtFloatFormatfor8byte = (byte)PLC_SPECIFIC.eDefaultFloatFormat;

        /// <summary>
        /// Variable to store the selected integer value.
        /// </summary>
        private byte _addNodebtIntFormat = (byte)PLC_SPECIFIC.eDefaultIntFormat;

        /// <summary>
        /// Variable to store the file name of selected protocol.
        /// </summary>
        private string _addNodePlcFileName;

        /// <summary>
        /// Variable to store the selected port settings value.
        /// </summary>
        private byte _addNodebtPort = (byte)PLC_SPECIFIC.eDefaultPort;

        /// <summary>
        /// Variable to store the register length of selected protocol.
        /// </summary>
        private byte _addNodebtRegLength;

        /// <summary>
        /// Dataset of selected plc protocol.
        /// </summary>
        private DataSet _addNodedsPlcDataSet;

        /// <summary>
        /// Variable to store the selected retry count for ethernet device.
        /// </summary>
        private byte _addNodebtRetryCount = (byte)Ethernet_Settings.eDefaultRetryCount_Ethernet;

        /// <summary>
        /// Variable to store the selected interframe delay for ethernet device.
        /// </summary>
        private UInt16 _addNodeusInterFrameDelay = (UInt16)Ethernet_Settings.eDefaultInterFrameDelay_ms;

        /// <summary>
        /// Variable to store the response time out for ethernet device
        /// </summary>
        private UInt16 _addNodeusResposeTime = (UInt16)Ethernet_Settings.eDefaultResponseTimeOut_Ethernet;

        /// <summary>
        /// Variable to store the PowerOnPLCCommTime.
        /// </summary>
        private byte _addNodebtPowerOnPLCCommTime = (byte)PLC_SPECIFIC.ePowerOnPLCCommTime;

        /// <summary>
        /// The model is sent next to the protocol type as strModel in the serial, IEC and
        /// Mitsubishi Q driver-settings delegates. It has no default, so it is null until a model
        /// is chosen.
        /// </summary>
        private string _addNodeStrModel;

        /// <summary>
        /// Variable to store the selected protocol.
        /// </summary>
        private string _addNodestrProtocol;

        /// <summary>
        /// Variable to store the product ID for the Add Node dlg.
        /// To specify which dialog to open, for which node... 
        /// Modbus/and other nodes
        /// </summary>
        private int _addNodeProductId = (int)ProductId.eMax;

        /// <summary>
        /// Variable to store to check the previous node name,
        /// while modifying the node.
        /// </summary>
        private string _addNodeStrPrevNodeName;

        /// <summary>
        /// Object of PortSettings class to store and manipulate serial port 
        /// settings in this dialog box.
        /// </summary>
        private PortSettings _addNodePortSettings;

        /// <summary>
        /// Object of UniversalSerialDriver in ClassList class to store and manupulate
        /// serial port settings in this dialog box.
        /// </summary>
        private ClassList.CommonConstants.UniversalSerialDriver objSerialDriver;
        /// <summary>
        /// This is the IEC counterpart of objSerialDriver above. The IEC delegates carry a
        /// different field set (standby, authentication mode, read/write retries and response
        /// times), so the two driver objects are not interchangeable.
        /// </summary>
        private ClassList.CommonConstants.UniversalSerialDriverIEC objSerialDriverIEC;

        /// <summary>
        /// Variable to store the IP address as text.
        /// </summary>
        private string _addNodestrIPValue1 = string.Empty;

        /// <summary>
        /// Variable to store the IP address of selected node.
        /// </summary>
        private UInt32 _addNodeuiIPAddress;

        /// <summary>
        /// Variable to store the ethernet plc port of the node.
        /// </summary>
        private UInt16 _addNodeusEthernetPLCPort;

        /// <summary>
        /// Variable to IP address value 1.
        /// </summary>
        private byte _byteIPAddress1;

        /// <summary>
        /// Variable to IP address value 2.
        /// </summary>
        private byte _byteIPAddress2;

        /// <summary>
        /// Variable to IP address value 3.
        /// </summary>
        private byte _byteIPAddress3;

        /// <summary>
        /// Variable to IP address value 4.
        /// </summary>
        private byte _byteIPAddress4;

        /// <summary>
        /// Variable to store integer value.
        /// </summary>
        private byte _addNodebtFourIntFormat = (byte)PLC_SPECIFIC.eDefaultIntFormat;

        /// <summary>
        /// Variable to mobile number
        /// </summary>
        private String _mobileNumber;

        /// <summary>
        /// There is no initializer, so this is null until assigned.
        /// </summary>
        private String _usValue;

        private int n;

        /// <summary>
        /// Variable to Length of Phone Number
        /// </summary>
        private int _mobileNoLength;

        /// <summary>
        /// A non-generic list holds object, so every read from it needs a cast back to the element
        /// type. It is created at construction, so handlers can add to it before any settings are
        /// loaded.
        /// </summary>
        ArrayList _lstReconnectBit = new ArrayList();
        /// <summary>
        /// Reconnect tag names, kept apart from the reconnect bit entries in the list above. It is
        /// also non-generic, so reads need a cast to string.
        /// </summary>
        ArrayList _lstReconnectBitTagnames = new ArrayList();
        /// <summary>
        /// Every tag known to the dialog, typed as Prizm3TagStructure. It starts empty, not null,
        /// so it can be enumerated before anything fills it.
        /// </summary>
        List<ClassList.CommonConstants.Prizm3TagStructure> _lstAllTags = new List<ClassList.CommonConstants.Prizm3TagStructure>();
        /// <summary>
        /// No initializer, so this stays null until something assigns it. Keys and values are
        /// stored as object and must be cast on read.
        /// </summary>
        private Hashtable hashDefaultPort;
        #endregion

        #region ====================================-- Labels/TextBoxes/etc --=====================================
        // Row 1
        private Label lblAddNode_Name;
        /// <summary>
        /// The name entered here is checked through the node-presence event, which reports via a
        /// ref flag. When modifying a node, the previous name is kept in _addNodeStrPrevNodeName.
        /// </summary>
        private TextBox tbxAddNode_Name;

        // Row 2
        private Label lblAddNode_Address;
        /// <summary>
        /// Node addresses travel as byte elsewhere in this class (see LastNodeAddress and
        /// IsTagDefinedForNode), so any parsed value must fit in 0 to 255.
        /// </summary>
        private TextBox tbxAddNode_Address;

        // Row 3
        private ComboBox cmbAddNode_Protocol;
        private Label lblAddNode_Protocol;

        // Row 4
        private Label lblAddNode_Port;
        /// <summary>
        /// The port chosen here is stored as a byte in _addNodebtPort, and the last-address lookup
        /// for a protocol is made per port ID.
        /// </summary>
        private ComboBox cmbAddNode_Port;

        // Row 5
        private Label lblAddNode_InterframeDelay;
        /// <summary>
        /// The delay is held as UInt16 in _addNodeusInterFrameDelay, so the parsed text must fit 0
        /// to 65535.
        /// </summary>
        private TextBox tbxAddNode_InterframeDelay;

        private Label lblAddNode_ResponseTimeOut;
        /// <summary>
        /// The timeout is held as UInt16 in _addNodeusResposeTime, so the parsed text must fit 0 to
        /// 65535.
        /// </summary>
        private TextBox tbxAddNode_ResponseTimeOut;

        // Row 6
        private Label lblAddNode_InterFrameRange;

        // Row 7        
        private Label lblAddNode_ResponseRange;

        // Row 8
        private GroupBox grEthernet;
        private Label lblAddNode_IPAddress;
        private Label lblAddNode_PLCPort;
        private TextBox tbxAddNode_IPAddress;
        private Label label12;
        /// <summary>
        /// The PLC port is held as UInt16 in _addNodeusEthernetPLCPort, so it must be 0 to 65535.
        /// </summary>
        private TextBox tbxAddNode_PlcPort;
        private Label lblAddNode_RetryCount;
        /// <summary>
        /// The retry count is held as a byte in _addNodebtRetryCount, so it must be 0 to 255.
        /// </summary>
        private TextBox tbxAddNode_RetryCount;
        
        private Label lblAddNode_RetryRange;

        // Buttons
        private GroupBox gbxAddNode_NodeInfo;
        /// <summary>
        /// This button opens the PLC-specific settings. Those cover the float, 8-byte float and
        /// integer formats kept as byte fields with PLC_SPECIFIC defaults.
        /// </summary>
        private Button btnAddNode_PlcSpecSettings;

        private GroupBox gbxAddNode_SelectProtocol;
        private Button btnAddNode_Add;
        private Button btnAddNode_Cancel;

        // Row 9
        private Label lblAddNode_AddressRange;

        // Row 10
        private Label lblAddNode_MaxChar;

        // Node information
        private GroupBox gbxAddNode_Communication;
        /// <summary>
        /// The stop-bits, data-bits, parity and baud-rate combos below each map to a byte field
        /// that starts at its Port_Settings default.
        /// </summary>
        private ComboBox cmbAddNode_StopBits;
        private Label lblCommSettings_StopBits;
        private ComboBox cmbAddNode_DataBits;
        private Label lblCommSettings_DataBits;
        private ComboBox cmbAddNode_Parity;
        private Label lblCommSettings_Parity;
        private ComboBox cmbAddNode_BaudRate;
        private Label lblCommSettings_BaudRate;

        private Button btnAddNode_Apply;

        private GroupBox gbxAddNode_SelectIBMSerial;

        private GroupBox gbxAddNode_SerialPrinter;

        private GroupBox gbxAddNode_IBMCommunication;

        private CheckBox checkBox1;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private CheckBox checkBox3;
        private CheckBox checkBox2;

        private LinkLabel llAddNode_PortSettings;

        /// <summary>
        /// The protocol picked from this tree sets _addNodestrProtocol. Whether a node is a
        /// Mitsubishi slave and which address was last used are both looked up per protocol.
        /// </summary>
        private TreeView tvAddNode_ProtocolList;

        private GroupBox gbxAddNode_PowerOnPLCCommTime;
        /// <summary>
        /// The value is stored as a byte in _addNodebtPowerOnPLCCommTime, so it must be 0 to 255.
        /// </summary>
        private TextBox tbxAddNode_PowerOnPLCCommTime;
        private Label lblCommSettings_PowerOnPLCCommTime;
        /// <summary>
        /// Driver settings are read from the host through events when the dialog opens and handed
        /// back through the matching Set events when it closes.
        /// </summary>
        private Button btnAddNode_DriverSettings;
        private ComboBox cmbAddNode_Model;
        private Label lblAddNode_Model;
        private GroupBox MobileNo;
        private Label lblMobile;
        /// <summary>
        /// The number typed here is held in _mobileNumber with its length in _mobileNoLength. It is
        /// passed on as strPhoneNo in the driver-settings delegates.
        /// </summary>
        private TextBox tbxMobile;
        #endregion

        private GroupBox grG9SPSourceAddr;
        /// <summary>
        /// A NumericUpDown limits input to its Minimum and Maximum. The source node and ID below
        /// are plain text boxes, which accept any text and need parsing.
        /// </summary>
        private NumericUpDown nuG9SPSrcAddr_Network;
        private Label lblG9SPSrcAddr_Network;
        /// <summary>
        /// A text box, unlike the destination node's NumericUpDown, so the entry must be parsed and
        /// range-checked before use.
        /// </summary>
        private TextBox txtG9SPSrcAddr_Node;
        private Label lblG9SPSrcAddr_Node;
        private TextBox txtG9SPSrcAddr_ID;
        private Label lblG9SPsrcAddr_ID;
        private GroupBox grG9SPDestAddr;
        /// <summary>
        /// The destination network and node are NumericUpDown controls, so their values come back
        /// as decimal and need conversion before going into the byte arrays.
        /// </summary>
        private NumericUpDown nuG9SPDestAddr_Network;
        private Label lblG9SPDestAddr_Network;
        private NumericUpDown nuG9SPDestAddr_Node;
        private Label lblG9SPDestAddr_Node;
        /// <summary>
        /// A text box accepts any text, so the ID must be parsed and range-checked before use.
        /// </summary>
        private TextBox txtG9SPdestAddr_ID;
        private Label lblG9SPDestAddr_ID;
        private GroupBox grG9SPDestIPAddr;
        /// <summary>
        /// The destination IP entered here is reported through a separate byte array,
        /// bySetG9SPDestIPAddress, in the G9SP add and update delegates. Duplicates are checked
        /// through _addnodeCheckDuplicateG9SPEthernetSettings.
        /// </summary>
        private IPAddressControlLib.IPAddressControl IPAddrCntr_AddNodedestIpAddr;
        private Label lblG9SPDestIPAddr;
        private Label lblwebservermsg;
        private Label lbCom1;
        private Label lbCom2;
        /// <summary>
        /// A text box accepts any text: CheckValidation checks the slave ID (0 to 255) before Add
        /// and Update read it.
        /// </summary>
        private TextBox tbxAddNode_ModbusSlaveID;
        /// <summary>
        /// The reconnect controls below feed the reconnect lists held by this dialog. Those lists
        /// end up in bySetReconnectbitfromPrizmTonode, and the add delegate also passes the buffer
        /// length in nReconnectbitbufferlen.
        /// </summary>
        private CheckBox chckbxDwnldparams;
        private CheckBox chckbxReconnect;
        private ComboBox cbxReconnect;
        private Button btnReconnect;
        /// <summary>
        /// The block size comes in as text and must be parsed before use.
        /// </summary>
        private TextBox tbxModbusBlksz;
        private Label lblModbusBlkSz;

        #region ================================--- Events ---=================================
        /// <summary>
        /// Holds the object of the event.
        /// </summary>
        public event AddNodeInformation _addnodeDlgAddNodeInformation;

        /// <summary>
        /// Holds the object of the event.
        /// </summary>
        public event AddG9SPNodeInformation _addnodeDlgAddG9SPNodeInformation;

        // Declare Event Handler
        public event UpdateG9SPNodeInformation _addNodeUpdateG9SPNodeInformation;

        /// <summary>
        /// Holds the object of the event.
        /// </summary>
        public event GetEthernetSettingsInfo _addnodeDlgGetEthernetSettingsInfo;

        /// <summary>
        /// The handler reports through the ref flag, so the caller must set blnFound before raising
        /// the event. If no handler sets it, the caller's starting value comes back unchanged. With
        /// several subscribers, the last one to write the flag decides the result. Raising the
        /// event with no subscriber throws NullReferenceException.
        /// </summary>
        public event CheckDuplicateG9SPEthernetSettings _addnodeCheckDuplicateG9SPEthernetSettings;

        /// <summary>
        /// Holds the object of the event.
        /// </summary>
        public event AddNodeIsNodePresent _addnodeDlgIsNodePresent;

        /// <summary>
        /// Holds the object of the event.
        /// </summary>
        public event AddTagIsTagAddPresent _addNodeIsTagAddPresent;

        /// <summary>
        /// Holds the object of the event.
        /// </summary>
        public event TagAddTag _addNodeAddTagData;

        /// <summary>
        /// Holds the object of the event.
        /// </summary>
        public event SetHardwareInformation _addNodeSetHardwareInformation;

        /// <summary>
        /// Holds the object of the event.
        /// </summary>
        public event UpdateNodeInformation _addNodeUpdateNodeInformation;

        /// <summary>
        /// Holds the object of the event.
        /// </summary>
        public event TotalNoOfNodes _addNodeTotalNoOfNodes;

        /// <summary>
        /// Holds the object of the event.
        /// </summary>
        public event LastNodeAddress _addNodeLastNodeAddress;

        /// <summary>
        /// Holds the object of the event.
        /// </summary>
        public event GetPrinterPortSettings _getPrinterPortSettings;

        /// <summary>
        /// Holds the object of the event.
        /// </summary>
        public event SetPrinterPortSettings _setPrinterPortSettings;

        /// <summary>
        /// Holds the object of the event.
        /// </summary>
        public event SetUniSerialDriverSettings _setSerialDriverSettings;

        /// <summary>
        /// Holds the object of the event.
        /// </summary>
        public event _getDriverStructureFromManager _getDriverStructure;

        /// <summary>
        /// Holds the object of the event.
        /// </summary>
        public event SetUniSerialDriverUpdateSettings _UpdateSerialDriverSettings;
        #endregion
    }
}
