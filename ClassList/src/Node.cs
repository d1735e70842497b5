/*
 * Holds one communication node of a project and moves its settings between packed binary records,
 * DataRow columns, CommonConstants node-info structs and PLC description XML files. The
 * Prizm3NodeInfo record is the core state. Read and Write stream it, then either the Ethernet
 * block (when its port byte is 3) or the serial block, then a length-prefixed UTF-16 name. The
 * G9SP, MITQ, USS and GSM blocks have their own read and write methods, called separately. Read
 * and ReadData both end by looking up the PLC code in a PLCTypes table, loading the matching XML
 * file into _nodeDsPlcFileInfo and rebuilding the parallel prefix and range lists through
 * AssignPrefixMinMaxRangeRegCoilTypeList; the range and register lookup methods then query those
 * lists. FillNodeStructure sizes the record from the current name and port, so it has to run after
 * those are final for the size to match what Write emits.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Runtime.InteropServices;
using System.IO;

namespace ClassList
{
    /// <summary>
    /// Each instance keeps parallel forms of the same settings. String properties such as BaudRate
    /// keep the text given to them, while the packed structs hold the byte values that Write
    /// serializes and GetNodeInformation reports. Setting a string property updates the matching
    /// struct byte only when the text is not blank.
    /// </summary>
    public class Node 
    {
        #region Nested Structures

        /// <summary>
        /// The node port 1 and port 2 specific information
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Port1Port2NodeInfo
        {
            /// <summary>
            /// With Pack = 1 the fields sit back to back in declaration order, so this block
            /// marshals to 10 bytes (five bytes, two ushorts, one byte). Read and Write move it as
            /// one raw chunk, so reordering or retyping a field changes the file layout.
            /// </summary>
            public byte _btBaudRate;
            public byte _btParity;
            public byte _btDataBits;
            public byte _btStopBits;
            public byte _btRetryCount;
            public ushort _usInterframeDelay;
            public ushort _usResponseTime;
            public byte _btInterByteDelay;

        }

        /// <summary>
        /// Ethernet specific node parameters
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct EthernetNodeInfo
        {
            /// <summary>
            /// Marshals to 11 bytes with Pack = 1: a 4-byte IP value, three ushorts and the
            /// inter-byte delay. For project versions below 79, Read fills only the first 10 of
            /// these bytes, field by field, and leaves the inter-byte delay untouched.
            /// </summary>
            public uint _uiIPAddress;
            public ushort _usPortNumber;
            public ushort _usScanTime;
            public ushort _usResponseTimeOut;
            public byte _btInterByteDelay;
        }

        /// <summary>
        /// The Ethernet node parameters
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct EthernetG9SPNodeInfo
        {
            /// <summary>
            /// This 17-byte block (4 + 2 + 2 + 2 + seven single bytes) is written by WriteG9SPNode
            /// and read by ReadG9SPNode as one raw chunk, apart from the main node record. Its port
            /// number is forced to 9600 on reading.
            /// </summary>
            public uint _uiIPAddress;
            public ushort _usPortNumber;
            public ushort _usScanTime;
            public ushort _usResponseTimeOut;
            public byte _btRetryCount;
            public byte _btG9SPSrcNetwork;
            public byte _btG9SPSrcNode;
            public byte _btG9SPSrcID;
            public byte _btG9SPDestNetwork;
            public byte _btG9SPDestNode;
            public byte _btG9SPDestID;
        }

        /// <summary>
        /// The PLC Node attribute structure
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Prizm3NodeInfo
        {
            /// <summary>
            /// The main 16-byte record, written first by Write. _uiNodeSize is filled by
            /// FillNodeStructure or SetTotalBlocks. _btNodePort decides which block follows in the
            /// file: 3 selects the Ethernet block, any other value the serial block.
            /// _usNoOfTotalBlocks is mirrored in _nodeTotalBlocks.
            /// </summary>
            public uint _uiNodeSize;
            public byte _btNodeType;
            public byte _btNodePort;
            public ushort _usNodeAddress;
            public byte _btPLCCode;
            public byte _btPLCModel;
            public byte _btRegLength;
            public byte _btSpData1;
            public byte _btSpData2;
            public byte _btSpData3;
            public ushort _usNoOfTotalBlocks;
        }
        #endregion

        /// <summary>
        /// Shared by all nodes. Unless CommonConstants.ImportScreenFlag is set, ReadData raises it
        /// to the largest node ID it reads; nothing in this class increments it.
        /// </summary>
        private static int _nodeIDCount = 0;

        #region Private Member variables

        /// <summary>
        /// Int mirror of _usNoOfTotalBlocks. Read, the Prizm3NodeInfo constructor and the
        /// SetTotal...Blocks methods set both copies. ReadData sets only this one, through
        /// TotalBlock, and FillDataset writes this one out.
        /// </summary>
        private int _nodeTotalBlocks = 0;
        /// <summary>
        /// Separate record used only by FillNodeStructure and SetTotalGSMBlocks, which set its size
        /// and block count. It is never serialized by this class.
        /// </summary>
        private Prizm3NodeInfo _GSMNodeInfo;
        private string _nodeName = "";
        private int _nodeNodeID = 0;
        /// <summary>
        /// Int copy of the struct's _usNodeAddress, refreshed at the end of Read and ReadData.
        /// SetNodeAddress changes only the struct, so the two can differ until the next load.
        /// </summary>
        private int _nodeNodeAddress;
        /// <summary>
        /// Starts at 1 rather than 0 and changes only through the TotalTagCount property.
        /// </summary>
        private int _nodeTotalTagCount = 1;
        private string _nodeProtocol = "";
        private string _nodeModel = "";
        private string _nodePort = "";
        /// <summary>
        /// The serial setting strings below keep exactly what their property setters were given.
        /// Read, ReadData and the constructors do not fill them, so after loading they may be null
        /// while the struct bytes hold the values.
        /// </summary>
        private string _nodeBaudRate;
        private string _nodeParity;
        /// <summary>
        /// ReadData sets this to 1 for ports other than 1 and 2, or when the DSrPrms column is
        /// missing. FillDataset writes 1 in those cases, and also when the product lacks support.
        /// </summary>
        private byte _nodedwnldSerialparams;
        private string _nodeDataLength;
        private string _nodeStopBits;
        private string _nodeInterFrameDelay;
        private string _nodeInterByteDelay;
        private byte _nodeExpModuletype = 0;
        /// <summary>
        /// These eight lists are parallel. AssignPrefixMinMaxRangeRegCoilTypeList clears them
        /// together and adds one entry to each per RegisterInformation row, so index i in every
        /// list describes the same register type. IsTagValueWithinRange, GetMinRangeValue2 and
        /// GetMaxRangeValue2 depend on that alignment.
        /// </summary>
        private List<string> _nodeLstStrRegCoilType = new List<string>();	
        private List<string> _nodeLstStrPrefix = new List<string>();	
        private List<int>  _nodeLstIntRegMinRange = new List<int>();	
        private List<int> _nodeLstIntRegMaxRange = new List<int>();
        private List<string> _nodeLstStrPrefixRange = new List<string>();
        /// <summary>
        /// When the XML lacks a MinRange2 or MaxRange2 column, both second-range lists get 0 for
        /// every row. This keeps them the same length as the other lists.
        /// </summary>
        private List<int> _nodeLstIntRegMinRange2 = new List<int>();
        private List<int> _nodeListIntRegMaxRange2 = new List<int>();
        private List<string> _nodeLstStrRegBitType = new List<string>();
        private int _nodeIPAddress;
        private short _nodePortNumber;
        private short _nodeScanTime;
        private short _nodeResponseTimeOut;
        private bool _nodeblSpecialRangePresent = false;
        private string _nodePLCFileName = "";
        /// <summary>
        /// Copied from _btPLCModel by Read, ReadData and SetModelInfo; exposed read-only as
        /// ModelNumber.
        /// </summary>
        private int _nodeModelNo=0;
        private string _nodeStrGSMMobileNo = "";
        /// <summary>
        /// Count of meaningful characters in the mobile number. ReadGSMSettings cuts the decoded
        /// text to this length when it is below 15.
        /// </summary>
        private byte _nodeBtMobileNoLength = 0;
        private byte _nodeReconnectCntrl;
        private int _nodeReconnectTag;
        /// <summary>
        /// Write places this byte after the Ethernet block, and Read takes it back there only for
        /// project versions 87 and later. When the port is not 3 or the column is missing, ReadData
        /// uses the node address instead.
        /// </summary>
        private byte _nodeModbusSlaveID = 0;
        /// <summary>
        /// The parameterless and Prizm3NodeInfo constructors allocate this as 6 bytes. The NodeInfo
        /// and G9SPNodeInfo constructors leave it null until the property or
        /// SetInDirectAddressReconnectBit assigns an array.
        /// </summary>
        private byte[] _InDirectAddressReconnectBit;
        /// <summary>
        /// UpdateNode(NodeInfo) marks the project tag information dirty when this value changes.
        /// </summary>
        private byte _ModbusBlkSz = 0; 

        // Node structures
        private Prizm3NodeInfo _nodePrizm3_FileNodeInfo;
        /// <summary>
        /// For nodes with the PLC code tested in GetNodeInformation, FillDataset and ReadData, this
        /// block's IP, port, scan and timeout fields replace those in _nodeEthernetNodeInfo.
        /// </summary>
        private EthernetG9SPNodeInfo _nodeEthernetG9SPNodeInfo;
        private Port1Port2NodeInfo _nodePort1Port2NodeInfo;
        private EthernetNodeInfo _nodeEthernetNodeInfo;

        // XML dataset tables
        private DataSet _nodeDsPlcFileInfo;

        /// <summary>
        /// Scratch record reused by SetPLCGeneralInfo. Its prefix and suffix are overwritten for
        /// each register row before it is added to _nodelstPLCGeneralInfo.
        /// </summary>
        private CommonConstants.PLCGeneralInfo _nodePLCGeneralInfo;
        private List<CommonConstants.PLCGeneralInfo> _nodelstPLCGeneralInfo;
        /// <summary>
        /// AssignPrefixMinMaxRangeRegCoilTypeList replaces this with a new list on every call, so a
        /// caller holding the old list does not see later reloads.
        /// </summary>
        private List<CommonConstants.PLCRangeInfo> _nodeRangeInfo;


        /// <summary>
        /// GetMITSQSettings overwrites the port and node address here from the main record on each
        /// call. Values for those two fields passed in through SetMITSQSettings are therefore
        /// replaced when the settings are read back.
        /// </summary>
        private CommonConstants.MITQSettings _objMITQSettings;
        private CommonConstants.USSDriverInfo _objUSSDriverSettings;

        /// <summary>
        /// Filled by ReadGSMSettings. The marshalled size of its type decides how many bytes that
        /// method reads.
        /// </summary>
        private CommonConstants.GSMSettingsSaveFormat _newprojectGSMSettingSaveFrmt;

      #endregion

        #region Constructors
        /// <summary>
        /// Allocates the dataset, the 6-byte reconnect array, the general-info holders and the MITQ
        /// settings. All struct fields stay zero until Read, ReadData or an UpdateNode call fills
        /// them.
        /// </summary>
        public Node()
        {
            
            _nodePrizm3_FileNodeInfo = new Prizm3NodeInfo();
            _nodeDsPlcFileInfo = new DataSet();
            _InDirectAddressReconnectBit = new byte[6];

            _nodePLCGeneralInfo = new CommonConstants.PLCGeneralInfo();
            _nodelstPLCGeneralInfo = new List<CommonConstants.PLCGeneralInfo>();

            _objMITQSettings = new CommonConstants.MITQSettings();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Node"/> class.
        /// </summary>
        /// <param name="pNodeInfo">The p node info.</param>
        public Node(CommonConstants.NodeInfo pNodeInfo)
        {
            // Copies a NodeInfo into the packed records. Both the serial and the Ethernet blocks
            // are filled whatever the port, so changing the port later keeps the other block's
            // values; the Ethernet inter-byte delay is not set here.
            _nodePrizm3_FileNodeInfo = new Prizm3NodeInfo();
            _nodeDsPlcFileInfo = new DataSet();

            _nodeName = pNodeInfo._strName;
            _nodePrizm3_FileNodeInfo._usNodeAddress = pNodeInfo._usAddress;
            _nodePrizm3_FileNodeInfo._btNodeType = pNodeInfo._btType;
            _nodePrizm3_FileNodeInfo._btNodePort = pNodeInfo._btPort;
            _nodePrizm3_FileNodeInfo._btPLCCode = pNodeInfo._btPLCCode;
            _nodePrizm3_FileNodeInfo._btPLCModel = pNodeInfo._btPLCModel;
            // Register lengths 0 to 47 are shifted up by 48, and 48 or above are kept. So 6
            // becomes 54 and 54 stays 54; every length stored through this path is at least 48.
            // Convert.ToByte cannot overflow, since the largest shifted value is 47 + 48 = 95.
            if (pNodeInfo._btRegLength > 47)
                _nodePrizm3_FileNodeInfo._btRegLength = pNodeInfo._btRegLength;
			else
				_nodePrizm3_FileNodeInfo._btRegLength = Convert.ToByte(48 + pNodeInfo._btRegLength);
            _nodePrizm3_FileNodeInfo._btSpData1 = pNodeInfo._btSpecialData1;
            _nodePrizm3_FileNodeInfo._btSpData2 = pNodeInfo._btSpecialData2;
            _nodePrizm3_FileNodeInfo._btSpData3 = pNodeInfo._btSpecialData3;

            _nodePort1Port2NodeInfo._btRetryCount = pNodeInfo._btRetryCount;
            _nodePort1Port2NodeInfo._btBaudRate = pNodeInfo._btBaudRate;
            _nodePort1Port2NodeInfo._btParity = pNodeInfo._btParity;
            _nodePort1Port2NodeInfo._btDataBits = pNodeInfo._btDataBits;
            _nodePort1Port2NodeInfo._btStopBits = pNodeInfo._btStopBits;
            _nodedwnldSerialparams = pNodeInfo._dwnldSerialParams;
            _nodePort1Port2NodeInfo._usInterframeDelay = pNodeInfo._usInterframeDelay;
            _nodePort1Port2NodeInfo._usResponseTime = pNodeInfo._usResponseTime;

            _nodeEthernetNodeInfo._uiIPAddress = pNodeInfo._uiEthernetIpAddress;
            _nodeEthernetNodeInfo._usResponseTimeOut = pNodeInfo._usEthernetResponseTimeOut;
            _nodeEthernetNodeInfo._usPortNumber = pNodeInfo._usEthernetPortNumber;
            _nodeEthernetNodeInfo._usScanTime = pNodeInfo._usEthernetScanTime;
            // A blank model leaves _nodeModel at its initial empty string; a null _strModel would
            // throw on Trim.
            if (pNodeInfo._strModel.Trim() != "")
                _nodeModel = pNodeInfo._strModel;

            _nodePLCGeneralInfo = new CommonConstants.PLCGeneralInfo();
            _nodelstPLCGeneralInfo = new List<CommonConstants.PLCGeneralInfo>();

            _nodeStrGSMMobileNo = pNodeInfo._strGSMMobileNo;
            _nodeBtMobileNoLength = pNodeInfo._btGSMMobileNoLength;
            _nodeModbusSlaveID = pNodeInfo._modbusSlaveID;

            // The reconnect values and Modbus block size are taken over here. This constructor
            // does not create _InDirectAddressReconnectBit or the MITQ settings.
            _nodeReconnectCntrl = pNodeInfo._btReconnectCntrl;
            _nodeReconnectTag = pNodeInfo._ReconnectTag;
            _ModbusBlkSz = pNodeInfo._btModbusBlkSz;

        }

        public Node(CommonConstants.G9SPNodeInfo pNodeInfo)
        {
            // Fills the same fields as the NodeInfo constructor, plus the G9SP block. The retry
            // count and Ethernet values go into _nodeEthernetG9SPNodeInfo, leaving
            // _nodeEthernetNodeInfo zero. The Modbus slave ID and block size stay at 0.
            _nodePrizm3_FileNodeInfo = new Prizm3NodeInfo();
            _nodeDsPlcFileInfo = new DataSet();

            _nodeName = pNodeInfo._strName;
            _nodePrizm3_FileNodeInfo._usNodeAddress = pNodeInfo._usAddress;
            _nodePrizm3_FileNodeInfo._btNodeType = pNodeInfo._btType;
            _nodePrizm3_FileNodeInfo._btNodePort = pNodeInfo._btPort;
            _nodePrizm3_FileNodeInfo._btPLCCode = pNodeInfo._btPLCCode;
            _nodePrizm3_FileNodeInfo._btPLCModel = pNodeInfo._btPLCModel;
            // Same register-length shift as the NodeInfo constructor: values under 48 get 48
            // added, so 6 is stored as 54.
            if (pNodeInfo._btRegLength > 47)
                _nodePrizm3_FileNodeInfo._btRegLength = pNodeInfo._btRegLength;
			else
				_nodePrizm3_FileNodeInfo._btRegLength = Convert.ToByte(48 + pNodeInfo._btRegLength);
            _nodePrizm3_FileNodeInfo._btSpData1 = pNodeInfo._btSpecialData1;
            _nodePrizm3_FileNodeInfo._btSpData2 = pNodeInfo._btSpecialData2;
            _nodePrizm3_FileNodeInfo._btSpData3 = pNodeInfo._btSpecialData3;

            _nodePort1Port2NodeInfo._btRetryCount = pNodeInfo._btRetryCount;
            _nodePort1Port2NodeInfo._btBaudRate = pNodeInfo._btBaudRate;
            _nodePort1Port2NodeInfo._btParity = pNodeInfo._btParity;
            _nodePort1Port2NodeInfo._btDataBits = pNodeInfo._btDataBits;
            _nodePort1Port2NodeInfo._btStopBits = pNodeInfo._btStopBits;
            _nodePort1Port2NodeInfo._usInterframeDelay = pNodeInfo._usInterframeDelay;
            _nodePort1Port2NodeInfo._usResponseTime = pNodeInfo._usResponseTime;
            _nodedwnldSerialparams = pNodeInfo._dwnldSerialParams;
            _nodeEthernetG9SPNodeInfo._btRetryCount = pNodeInfo._btRetryCount;
            _nodeEthernetG9SPNodeInfo._uiIPAddress = pNodeInfo._uiEthernetIpAddress;
            _nodeEthernetG9SPNodeInfo._usResponseTimeOut = pNodeInfo._usEthernetResponseTimeOut;
            _nodeEthernetG9SPNodeInfo._usPortNumber = pNodeInfo._usEthernetPortNumber;
            _nodeEthernetG9SPNodeInfo._usScanTime = pNodeInfo._usEthernetScanTime;

            _nodeEthernetG9SPNodeInfo._btG9SPSrcNetwork = pNodeInfo._btG9SPSrcNetwork;
            _nodeEthernetG9SPNodeInfo._btG9SPSrcNode = pNodeInfo._btG9SPSrcNode;
            _nodeEthernetG9SPNodeInfo._btG9SPSrcID = pNodeInfo._btG9SPSrcID;
            _nodeEthernetG9SPNodeInfo._btG9SPDestNetwork = pNodeInfo._btG9SPDestNetwork;
            _nodeEthernetG9SPNodeInfo._btG9SPDestNode = pNodeInfo._btG9SPDestNode;
            _nodeEthernetG9SPNodeInfo._btG9SPDestID = pNodeInfo._btG9SPDestID;

            if (pNodeInfo._strModel.Trim() != "")
                _nodeModel = pNodeInfo._strModel;

            _nodePLCGeneralInfo = new CommonConstants.PLCGeneralInfo();
            _nodelstPLCGeneralInfo = new List<CommonConstants.PLCGeneralInfo>();
            _nodeStrGSMMobileNo = pNodeInfo._strGSMMobileNo;
            _nodeBtMobileNoLength = pNodeInfo._btGSMMobileNoLength;
            _nodeReconnectCntrl = pNodeInfo._btReconnectCntrl;
            _nodeReconnectTag = pNodeInfo._ReconnectTag;

        }

        public Node(Prizm3NodeInfo pNodeInfo)
        {
            _nodePrizm3_FileNodeInfo = new Prizm3NodeInfo();
            _nodeDsPlcFileInfo = new DataSet();
            _InDirectAddressReconnectBit = new byte[6];

            // The whole record is taken as given, including its size and an unshifted register
            // length. The block count is copied into _nodeTotalBlocks so TotalBlock matches the
            // record.
            _nodeTotalBlocks = pNodeInfo._usNoOfTotalBlocks;
            _nodePrizm3_FileNodeInfo = pNodeInfo;

            _nodePLCGeneralInfo = new CommonConstants.PLCGeneralInfo();
            _nodelstPLCGeneralInfo = new List<CommonConstants.PLCGeneralInfo>(); 
        }
        #endregion

        #region Properties
        /// <summary>
        /// Static, so assigning it through any node changes the value every node sees.
        /// </summary>
        public static int NodeIDCount
        {
            get { return Node._nodeIDCount; }
            set { Node._nodeIDCount = value; }
        }


        public List<CommonConstants.PLCRangeInfo> NodePlcRangeInfo
        {
            get { return _nodeRangeInfo; }
            set { _nodeRangeInfo = value; }
        }
        /// <summary>
        /// Reads and writes only the plain Ethernet block. For nodes whose addressing lives in the
        /// G9SP block, Prizm3G9SPNodeInfoProp holds the values GetNodeInformation and FillDataset
        /// use.
        /// </summary>
        public  uint UIEthernetIPAddress
        {
            get { return _nodeEthernetNodeInfo._uiIPAddress; }
            set { _nodeEthernetNodeInfo._uiIPAddress = value; }
        }
        public  UInt16 USEthernetPLCPort
        {
            get { return _nodeEthernetNodeInfo._usPortNumber;}
            set { _nodeEthernetNodeInfo._usPortNumber = value; }
        }
        public int TotalBlock
        {
            get { return _nodeTotalBlocks; }

            set { _nodeTotalBlocks = value; }
        }
        /// <summary>
        /// Prizm3NodeInfo is a struct, so the getter returns a copy. Changing a field of the
        /// returned value does not change the node until the whole struct is assigned back through
        /// the setter.
        /// </summary>
        public Prizm3NodeInfo Prizm3NodeInfoProp
        {
            set { _nodePrizm3_FileNodeInfo = value; }
            get { return _nodePrizm3_FileNodeInfo; }
        }
        /// <summary>
        /// Returns a copy of the G9SP block. Change the block through SetG9SPSettings,
        /// UpdateNode(G9SPNodeInfo), SetG9SPSrcNodeAddr or ReadG9SPNode.
        /// </summary>
        public EthernetG9SPNodeInfo Prizm3G9SPNodeInfoProp
        {
            get { return _nodeEthernetG9SPNodeInfo; }
        }
        /// <summary>
        /// ModelName and Model both use the same _nodeModel text. That text is separate from the
        /// numeric _btPLCModel that GetModel returns.
        /// </summary>
        public string ModelName
        {
            get { return _nodeModel; }
            set { _nodeModel = value; }
        }
        public byte ModbusSlaveID
        {
            get { return _nodeModbusSlaveID; }
            set
            {
                _nodeModbusSlaveID = value;
            }
        }
        #endregion

        #region Node Declarations
        public string NodeName
        {
            get { return _nodeName; }
            set { _nodeName = value; }
        }

        /// <summary>
        /// Does not touch _usNodeAddress, the value Write serializes. Use SetNodeAddress to change
        /// the stored address.
        /// </summary>
        public int NodeAddress
        {
            get { return _nodeNodeAddress; }
            set { _nodeNodeAddress = value; }
        }

        public string Protocol
        {
            get { return _nodeProtocol; }
            set { _nodeProtocol = value; }
        }

        public string Model
        {
            get { return _nodeModel; }
            set { _nodeModel = value; }
        }

        public string Port
        {
            get { return _nodePort; }
            set { _nodePort = value; }
        }

        public byte ExpansionModuleType
        {
            get { return _nodeExpModuletype; }
            set { _nodeExpModuletype = value; }
        }

        /// <summary>
        /// Stores the text as given and, when it is not blank, parses it into the serial block
        /// byte. The text must parse to 0–255 or Convert.ToByte throws. A blank string keeps the
        /// previous byte. A null value is stored first and then throws on Trim.
        /// </summary>
        public string BaudRate
        {
            get { return _nodeBaudRate; }
            set
            {
                _nodeBaudRate = value;
                if (value.Trim() != "")
                {
                    _nodePort1Port2NodeInfo._btBaudRate = System.Convert.ToByte(value);
                }
            }
        }

        /// <summary>
        /// Same pattern as BaudRate: the text is stored, then parsed into the parity byte when not
        /// blank; it must parse to 0–255.
        /// </summary>
        public string Parity
        {
            get { return _nodeParity; }
            set
            {
                _nodeParity = value;
                if (value.Trim() != "")
                {
                    _nodePort1Port2NodeInfo._btParity = System.Convert.ToByte(value);
                }
            }
        }

        public byte DwnldSerialParams
        {
            get { return _nodedwnldSerialparams; }
            set { _nodedwnldSerialparams = value; }
        }

        /// <summary>
        /// Same pattern as BaudRate for the data-bits byte: blank text leaves the byte unchanged.
        /// </summary>
        public string DataLength
        {
            get { return _nodeDataLength; }
            set
            {
                _nodeDataLength = value;
                if (value.Trim() != "")
                {
                    _nodePort1Port2NodeInfo._btDataBits = System.Convert.ToByte(value);
                }
            }
        }

        /// <summary>
        /// Same pattern as BaudRate for the stop-bits byte.
        /// </summary>
        public string StopBits
        {
            get { return _nodeStopBits; }
            set
            {
                _nodeStopBits = value;
                if (value.Trim() != "")
                {
                    _nodePort1Port2NodeInfo._btStopBits = System.Convert.ToByte(value);
                }
            }
        }

        /// <summary>
        /// Parsed with Convert.ToUInt16, so it accepts 0–65535, unlike the byte-sized settings
        /// above.
        /// </summary>
        public string InterFrameDelay
        {
            get { return _nodeInterFrameDelay; }
            set
            {
                _nodeInterFrameDelay = value;
                if (value.Trim() != "")
                {
                    _nodePort1Port2NodeInfo._usInterframeDelay = System.Convert.ToUInt16(value);
                }
            }
        }

        /// <summary>
        /// The inter-byte delay is kept in two blocks, and the current port picks one: port 3
        /// updates the Ethernet block, any other port the serial block. Set the port first, because
        /// changing it afterwards leaves the value in the block that no longer applies.
        /// </summary>
        public string InterByteDelay
        {
            get
            {
                return _nodeInterByteDelay;
            }
            set
            {
                _nodeInterByteDelay = value;
                if (value.Trim() != "")
                {

                    if (_nodePrizm3_FileNodeInfo._btNodePort == 3)
                    {
                        _nodeEthernetNodeInfo._btInterByteDelay = System.Convert.ToByte(value);
                    }
                    else 
                    {
                        _nodePort1Port2NodeInfo._btInterByteDelay = System.Convert.ToByte(value);
                    }
                }
            }
        }

        public int NodeID
        {
            get { return _nodeNodeID; }
            set { _nodeNodeID = value; }
        }

        public int TotalTagCount
        {
            get { return _nodeTotalTagCount; }
            set { _nodeTotalTagCount = value; }
        } 

        /// <summary>
        /// These three bytes are the same fields that SetSpecialPLCData1, SetSpecialPLCData2 and
        /// SetNodeSpecialPLCData write.
        /// </summary>
        public byte SpecialPLCData1
        {
            get { return _nodePrizm3_FileNodeInfo._btSpData1; }
            set { _nodePrizm3_FileNodeInfo._btSpData1 = value; }
        }

        public byte SpecialPLCData2
        {
            get { return _nodePrizm3_FileNodeInfo._btSpData2; }
            set { _nodePrizm3_FileNodeInfo._btSpData2 = value; }
        }

        public byte SpecialPLCData3
        {
            get { return _nodePrizm3_FileNodeInfo._btSpData3; }
            set { _nodePrizm3_FileNodeInfo._btSpData3 = value; }
        }

        /// <summary>
        /// Write-only. It sets the serial block's retry count; the G9SP block keeps its own copy.
        /// </summary>
        public byte RetryCount
        {
            set { _nodePort1Port2NodeInfo._btRetryCount = value; }
        }

        /// <summary>
        /// The range lists below are returned by reference and are cleared and refilled in place by
        /// AssignPrefixMinMaxRangeRegCoilTypeList. A held reference therefore follows each reload,
        /// unlike NodePlcRangeInfo, which is replaced.
        /// </summary>
        public List<string> PrefixList
        {
            get { return _nodeLstStrPrefix; }
        }

        public List<Int32> MinRangeList
        {
            get { return _nodeLstIntRegMinRange; }
        }

        public List<Int32> MaxRangeList
        {
            get { return _nodeLstIntRegMaxRange; }
        }

		public List<String> RegCoilTypeList
		{
			get { return _nodeLstStrRegCoilType; }
		}

        public List<string> PrefixRange
        {
            get { return _nodeLstStrPrefixRange; }
        }

        /// <summary>
        /// Read, ReadData and AssignPrefixMinMaxRangeRegCoilTypeList recompute this from the PLC
        /// code. A value set here lasts only until the next of those calls.
        /// </summary>
        public bool SpecialRangePresent
        {
            set { _nodeblSpecialRangePresent = value; }
            get { return _nodeblSpecialRangePresent; }
        }

         public List<string> BitRegType
        {
            get { return _nodeLstStrRegBitType; }
        }

		/// <summary>
		/// Sets the byte directly, without the +48 shift for values below 48 that the constructors
		/// and UpdateNode apply.
		/// </summary>
		public byte RegisterLength
		{
			get
			{
				return _nodePrizm3_FileNodeInfo._btRegLength;
			}
			set
			{
                _nodePrizm3_FileNodeInfo._btRegLength = value;
			}
		}
        public List<CommonConstants.PLCGeneralInfo> PLCGeneralInfo
        {
            get { return _nodelstPLCGeneralInfo;}
            set { _nodelstPLCGeneralInfo = value;}
        }
        public Byte PLCCode
        {
            get { return _nodePrizm3_FileNodeInfo._btPLCCode; }
        }
        /// <summary>
        /// Read and ReadData set this to the XML file name found for the PLC code, or to empty when
        /// none was found. SetNodeXMLData does not update it.
        /// </summary>
        public string PLCFileName
        {
            get { return _nodePLCFileName; }
        }
        public int ModelNumber
        {
            get { return _nodeModelNo; }
        }

        public string MobileNumber
        {
            get { return _nodeStrGSMMobileNo; }
            set { _nodeStrGSMMobileNo = value; }
        }

        public byte MobileNoLength
        {
            get { return _nodeBtMobileNoLength; }
            set { _nodeBtMobileNoLength = value; }
        }

        public byte NodeReconnectCntrl
        {
            get { return _nodeReconnectCntrl; }
            set { _nodeReconnectCntrl = value; }
        }

        public int NodeReconnectTag
        {
            get { return _nodeReconnectTag; }
            set { _nodeReconnectTag = value; }
        }
        /// <summary>
        /// Holds the exact array it is given; nothing checks its length.
        /// </summary>
        public byte[] InDirectAddressReconnectBit
        {
            get
            {
                return _InDirectAddressReconnectBit;
            }
            set
            {
                _InDirectAddressReconnectBit = value; 
            }
        }
        public byte NodeModbusBlkSz
        {
            get { return _ModbusBlkSz; }
            set { _ModbusBlkSz = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Reads one node record from the stream's current position, in the order Write produced
        /// it. First comes the 16-byte main record, then the Ethernet or serial block chosen by its
        /// port. Then, depending on CommonConstants.ProjectReadVersion, come the Modbus slave ID
        /// and the node name. It then resolves the protocol name, XML file and model name and
        /// rebuilds the range lists. The PLC description files must therefore be reachable by the
        /// relative names used here.
        /// </summary>
        public void Read(FileStream pFileStream)
        {
            DataSet dsModel = new DataSet();
            DataRow[] dr;
            string strFileName = "";

            byte[] btBuffer = new byte[Marshal.SizeOf(_nodePrizm3_FileNodeInfo)];
            pFileStream.Read(btBuffer, 0, btBuffer.Length);
            _nodePrizm3_FileNodeInfo = (Prizm3NodeInfo)CommonConstants.RawDeserialize(btBuffer, _nodePrizm3_FileNodeInfo.GetType());

            // For project versions below 80 with CommonConstants._isSoftwareOILDS set, a node
            // whose PLC code and model match the values tested below gets the replacement model
            // and code assigned inside. Any node with the tested PLC code sets
            // CommonConstants._checkProtocol, whether or not its model matched.
            if (CommonConstants.ProjectReadVersion < 80 && CommonConstants._isSoftwareOILDS)
            {
                if (_nodePrizm3_FileNodeInfo._btPLCCode == (byte)ClassList.PLCCode.Rockwell_Automation_EtherIp)
                {
                    if (_nodePrizm3_FileNodeInfo._btPLCModel == (byte)PLCModel.Logix_5x_1489_Users_NoOffset)
                    {
                        _nodePrizm3_FileNodeInfo._btPLCModel = (byte)PLCModel.Logix_5x;
                        _nodePrizm3_FileNodeInfo._btPLCCode = (byte)ClassList.PLCCode.Rockwell_Automation_EtherNet_IP;
                    }
                    CommonConstants._checkProtocol = true; 
                }
            }    
            // Port 3 selects the Ethernet layout; any other port value reads the 10-byte serial
            // block instead.
            if (_nodePrizm3_FileNodeInfo._btNodePort == 3)
            {
                byte[] btBuffer1 = new byte[Marshal.SizeOf(_nodeEthernetNodeInfo)];

                // Before version 79 the Ethernet block had no inter-byte delay byte. Its four
                // fields are therefore read one by one (4 + 2 + 2 + 2 = 10 bytes) and combined
                // with MAKEUINT and MAKEUSHORT. From version 79 the full 11-byte block is read and
                // deserialized at once.
                if (CommonConstants.ProjectReadVersion < 79)
                {
                    btBuffer1 = new byte[Marshal.SizeOf(_nodeEthernetNodeInfo._uiIPAddress)];
                    pFileStream.Read(btBuffer1, 0, btBuffer1.Length);
                    _nodeEthernetNodeInfo._uiIPAddress = CommonConstants.MAKEUINT(btBuffer1);

                    btBuffer1 = new byte[Marshal.SizeOf(_nodeEthernetNodeInfo._usPortNumber)];
                    pFileStream.Read(btBuffer1, 0, btBuffer1.Length);
                    _nodeEthernetNodeInfo._usPortNumber = CommonConstants.MAKEUSHORT(btBuffer1[0], btBuffer1[1]);

                    btBuffer1 = new byte[Marshal.SizeOf(_nodeEthernetNodeInfo._usScanTime)];
                    pFileStream.Read(btBuffer1, 0, btBuffer1.Length);
                    _nodeEthernetNodeInfo._usScanTime = CommonConstants.MAKEUSHORT(btBuffer1[0], btBuffer1[1]);

                    btBuffer1 = new byte[Marshal.SizeOf(_nodeEthernetNodeInfo._usResponseTimeOut)];
                    pFileStream.Read(btBuffer1, 0, btBuffer1.Length);
                    _nodeEthernetNodeInfo._usResponseTimeOut = CommonConstants.MAKEUSHORT(btBuffer1[0], btBuffer1[1]);
                }
                else
                {
                    pFileStream.Read(btBuffer1, 0, btBuffer1.Length);
                    _nodeEthernetNodeInfo = (EthernetNodeInfo)CommonConstants.RawDeserialize(btBuffer1, _nodeEthernetNodeInfo.GetType());
                }

                // The slave ID byte exists only in files of version 87 and later; older files get
                // 0. Serial nodes leave the field as it was.
                if (CommonConstants.ProjectReadVersion >= 87)
                    _nodeModbusSlaveID = (byte)pFileStream.ReadByte();
                else
                    _nodeModbusSlaveID = 0;
            }
            else
            {
                byte[] btBuffer1 = new byte[Marshal.SizeOf(_nodePort1Port2NodeInfo)];
                pFileStream.Read(btBuffer1, 0, btBuffer1.Length);
                _nodePort1Port2NodeInfo = (Port1Port2NodeInfo)CommonConstants.RawDeserialize(btBuffer1, _nodePort1Port2NodeInfo.GetType());
            }
            // Only the int mirror needs setting here; the struct already holds the same count from
            // the raw record.
            TotalBlock = _nodePrizm3_FileNodeInfo._usNoOfTotalBlocks;
            // From version 86 the name is stored as one length byte followed by that many bytes of
            // UTF-16 text; a length of 10 gives a 5-character name. Older files leave NodeName
            // unchanged. At end of stream ReadByte returns -1, and Convert.ToByte throws.
            if (CommonConstants.ProjectReadVersion >= 86)
            {
                UnicodeEncoding encoder = new UnicodeEncoding();
                byte bLength = Convert.ToByte(pFileStream.ReadByte());
                byte[] strToWrite = new byte[bLength];
                pFileStream.Read(strToWrite, 0, strToWrite.Length);
                NodeName = encoder.GetString(strToWrite);
            }
            // These four PLC codes, among them the literal 134, set the special-range flag. The
            // same list appears in ReadData and AssignPrefixMinMaxRangeRegCoilTypeList and must be
            // kept in step.
            if ((_nodePrizm3_FileNodeInfo._btPLCCode == Convert.ToByte(SpecialRangePLC.Allen_Bradley_DF1_Compactlogix) ||
                   _nodePrizm3_FileNodeInfo._btPLCCode == Convert.ToByte(SpecialRangePLC.Allen_Bradley_DF1 )||
                   _nodePrizm3_FileNodeInfo._btPLCCode == Convert.ToByte(134)||
                   _nodePrizm3_FileNodeInfo._btPLCCode == Convert.ToByte(SpecialRangePLC.Allen_Bradley_DH485)))
                _nodeblSpecialRangePresent = true;
            else
                _nodeblSpecialRangePresent = false;

            // The PLC code tested here gets a fixed protocol name. Its file name is picked from
            // the product identifier and the IEC ladder flag, not from the PLCTypes table.
            if (_nodePrizm3_FileNodeInfo._btPLCCode == (byte)ClassList.PLCCode.IBMComputer)
            {
                _nodeProtocol = CommonConstants.IBMComm;
                if (CommonConstants.IsProductPLC(CommonConstants.ProductIdentifier) && !CommonConstants.g_Support_IEC_Ladder)
                    strFileName = "MicropLC.xml";
                else
                    strFileName = CommonConstants.GetDeviceRangesXMLFileName(CommonConstants.ProductIdentifier);

            }
            else
            {
                // get the FileName and The Protocol from the moFileName
                string strPLCCode = "";
                // The lookup key is padded to at least two digits, so code 5 is searched as '05'
                // and code 12 as '12'.
                if (_nodePrizm3_FileNodeInfo._btPLCCode.ToString().Length == 1)
                {
                    strPLCCode = "0" + _nodePrizm3_FileNodeInfo._btPLCCode.ToString();
                }
                else
                    strPLCCode = _nodePrizm3_FileNodeInfo._btPLCCode.ToString();

                dr = CommonConstants.PLCInformation.Tables["PLCTypes"].Select("PLCCode='" + strPLCCode + "'");
                // The loop has no break, so with several matching rows the last one supplies the
                // file name and protocol. SetNodeXMLData keeps the first instead.
                foreach (DataRow row in dr)
                {
                    strFileName = row["FileName"].ToString();
                    _nodeProtocol = row["PLCName"].ToString();
                }
            }

            _nodePLCFileName = strFileName;
            _nodeModelNo = _nodePrizm3_FileNodeInfo._btPLCModel;

            // Nothing is loaded when no file name was found or the file does not exist at that
            // relative path; the model name then keeps its previous value.
            if (strFileName != "")
            {
				// read the plc hardware file and get the Model Name and Ranges
                if (File.Exists(strFileName))
                {
                    dsModel.ReadXml(strFileName);
                    // The same file is read twice. dsModel is a throwaway used for the model name,
                    // while _nodeDsPlcFileInfo keeps the register tables that the lookup methods
                    // and the range rebuild query.
                    _nodeDsPlcFileInfo.ReadXml(strFileName);
                    if (_nodePrizm3_FileNodeInfo._btPLCCode != (byte)ClassList.PLCCode.IBMComputer)
                    {
                        // The model name is taken from column index 1 of the first
                        // ModelInformation row whose ModelNo matches the model byte as text. The
                        // column order in the XML therefore matters here.
                        dr = dsModel.Tables["ModelInformation"].Select("ModelNo = '" + _nodeModelNo.ToString() + "'");
                        if (dr.Length > 0)
                            _nodeModel = dr[0].ItemArray[1].ToString();
                        else
                            if (_nodePrizm3_FileNodeInfo._btPLCCode == (byte)ClassList.PLCCode.SIEMENSUSSAL)
                            {
                            if (dr.Length > 0)
                                _nodeModel = ((System.Data.DataRow)dr.GetValue(0))["ModelName"].ToString();
                            }
                    }
                    else if (_nodePrizm3_FileNodeInfo._btPLCCode == (byte)ClassList.PLCCode.IBMComputer)
                    {
                        // For the PLC code handled separately above, the model name comes from the
                        // first ModelInformation row, whatever the model number.
                        dr = dsModel.Tables["ModelInformation"].Select();
                        if (dr.Length > 0)
                            _nodeModel = dr[0].Table.Rows[0]["ModelName"].ToString();
                    }
                }
            }
            // Brings the int address copy into line with the record just read.
            NodeAddress = Convert.ToInt32(_nodePrizm3_FileNodeInfo._usNodeAddress);
            // Range lists are rebuilt for any found file name except the FTP and Transparent
            // Gateway entries. An empty name skips the rebuild too.
            if ( strFileName != "" && 
                strFileName != "FTP"  && strFileName != "Transparent Gateway" )
                AssignPrefixMinMaxRangeRegCoilTypeList();
        }


        /// <summary>
        /// Writes the specified p file stream.
        /// </summary>
        /// <param name="pFileStream">The p file stream.</param>
        /// <returns></returns>
        public int Write(FileStream pFileStream)
        {
            // Writes the main record, the block chosen by the port, and the name, in the layout
            // Read expects for version 87 and later. For port 3 that block is the 11-byte Ethernet
            // block plus one slave ID byte; otherwise it is the 10-byte serial block. The name is
            // trimmed and written as a length byte plus UTF-16 bytes. A name over 127 characters
            // pushes the length past 255, and Convert.ToByte throws. The return value is always 0.
            byte[] btBuffer; ;
			byte[] strToWrite;

            btBuffer = new byte[Marshal.SizeOf(_nodePrizm3_FileNodeInfo)];
            btBuffer = CommonConstants.RawSerialize(_nodePrizm3_FileNodeInfo);
            pFileStream.Write(btBuffer, 0, btBuffer.Length);

            if (_nodePrizm3_FileNodeInfo._btNodePort == 3)
            {
                // For the PLC code tested here, the plain Ethernet block's IP, port, timeout and
                // scan time are zeroed on the node itself, not just in the output, before writing.
                // That code's addressing stays in _nodeEthernetG9SPNodeInfo, which WriteG9SPNode
                // writes.
                if (_nodePrizm3_FileNodeInfo._btPLCCode == Convert.ToByte(ClassList.PLCCode.G9SP_SAFETY_CONTROLLER))
                {
                    _nodeEthernetNodeInfo._uiIPAddress = 0;
                    _nodeEthernetNodeInfo._usPortNumber = 0;
                    _nodeEthernetNodeInfo._usResponseTimeOut = 0;
                    _nodeEthernetNodeInfo._usScanTime = 0;

                    btBuffer = new byte[Marshal.SizeOf(typeof(EthernetNodeInfo))];
                    btBuffer = CommonConstants.RawSerialize(_nodeEthernetNodeInfo);

                    pFileStream.Write(btBuffer, 0, btBuffer.Length);

                }
                else
                {
                    btBuffer = new byte[Marshal.SizeOf(typeof(EthernetNodeInfo))];
                    btBuffer = CommonConstants.RawSerialize(_nodeEthernetNodeInfo);

                    pFileStream.Write(btBuffer, 0, btBuffer.Length);
                }
                pFileStream.WriteByte(_nodeModbusSlaveID);
            }
            else
            {
                btBuffer = new byte[Marshal.SizeOf(typeof(Port1Port2NodeInfo))];
                btBuffer = CommonConstants.RawSerialize(_nodePort1Port2NodeInfo);

                pFileStream.Write(btBuffer, 0, btBuffer.Length);
            }
			UnicodeEncoding encoder = new UnicodeEncoding();
			strToWrite = encoder.GetBytes(NodeName.Trim());
			pFileStream.WriteByte(Convert.ToByte(strToWrite.Length));
			pFileStream.Write(strToWrite, 0, strToWrite.Length);

            return 0;
        }
        /// <summary>
        /// Writes the G9SP node struct.
        /// </summary>
        /// <param name="pFileStream">The p file stream.</param>
        /// <returns></returns>
        public int WriteG9SPNode(FileStream pFileStream)
        {
            // Writes only the 17-byte G9SP block at the stream's current position. ReadG9SPNode
            // must be called at the matching position when reading back. Always returns 0.
            byte[] btBuffer;
            btBuffer = new byte[Marshal.SizeOf(typeof(EthernetG9SPNodeInfo))];
            btBuffer = CommonConstants.RawSerialize(_nodeEthernetG9SPNodeInfo);

            pFileStream.Write(btBuffer, 0, btBuffer.Length);

            return 0;
        }

        public void ReadG9SPNode(FileStream pFileStream)
        {
            // Reads the 17-byte G9SP block back in one chunk. Its port number is then forced to
            // 9600, whatever was stored.
            byte[] btBuffer1 = new byte[Marshal.SizeOf(_nodeEthernetG9SPNodeInfo)];
            pFileStream.Read(btBuffer1, 0, btBuffer1.Length);

            _nodeEthernetG9SPNodeInfo = (EthernetG9SPNodeInfo)CommonConstants.RawDeserialize(btBuffer1, _nodeEthernetG9SPNodeInfo.GetType());

            if (_nodeEthernetG9SPNodeInfo._usPortNumber != 9600)
                _nodeEthernetG9SPNodeInfo._usPortNumber = 9600;


        }


        public void SetG9SPSrcNodeAddr(byte psrcnodeaddr)
        {
            _nodeEthernetG9SPNodeInfo._btG9SPSrcNode = psrcnodeaddr;
        }

        public string GetNodeName()
        {
			return _nodeName;
        }


        /// <summary>
        /// Sets the name of the node.
        /// </summary>
        /// <param name="pNodeName">Name of the p node.</param>
        public void SetNodeName(string pNodeName)
        {
            _nodeName = pNodeName;
        }

        /// <summary>
        /// Sets the node address.
        /// </summary>
        /// <param name="pNodeAddress">The p node address.</param>
        public void SetNodeAddress(uint pNodeAddress)
        {
            // Convert.ToUInt16 throws for addresses above 65535. Only the struct field changes;
            // the NodeAddress int copy keeps its value until the next Read or ReadData.
            _nodePrizm3_FileNodeInfo._usNodeAddress = Convert.ToUInt16(pNodeAddress);
        }

        /// <summary>
        /// Sets the special PLC data1.
        /// </summary>
        /// <param name="pbtSpecialData1">The pbt special data1.</param>
        public void SetSpecialPLCData1(byte pbtSpecialData1)
        {
            _nodePrizm3_FileNodeInfo._btSpData1 = pbtSpecialData1;
        }

        /// <summary>
        /// Sets the special PLC data2.
        /// </summary>
        /// <param name="pbtSpecialData2">The pbt special data2.</param>
        public void SetSpecialPLCData2(byte pbtSpecialData2)
        {
           _nodePrizm3_FileNodeInfo._btSpData2 = pbtSpecialData2;
        }

        /// <summary>
        /// Sets the node special PLC data.
        /// </summary>
        /// <param name="pbtSpecialData1">The pbt special data1.</param>
        /// <param name="pbtSpecialData2">The pbt special data2.</param>
        /// <param name="pbtSpecialData3">The pbt special data3.</param>
        public void SetNodeSpecialPLCData(byte pbtSpecialData1,
            byte pbtSpecialData2, byte pbtSpecialData3)
        {
            _nodePrizm3_FileNodeInfo._btSpData1 = pbtSpecialData1;
            _nodePrizm3_FileNodeInfo._btSpData2 = pbtSpecialData2;
            _nodePrizm3_FileNodeInfo._btSpData3 = pbtSpecialData3;
        }

        /// <summary>
        /// Gets the protocol.
        /// </summary>
        /// <returns></returns>
        public string GetProtocol()
        {
            return _nodeProtocol;
        }

        /// <summary>
        /// Sets the protocol.
        /// </summary>
        /// <param name="pProtocol">The p protocol.</param>
        public void SetProtocol(string pProtocol)
        {
            _nodeProtocol = pProtocol;
        }

        /// <summary>
        /// Gets the model.
        /// </summary>
        /// <returns></returns>
        public string GetModel()
        {
            // Returns the numeric model byte as text, so model 3 gives "3". The model name is held
            // separately in Model.
            return Convert.ToString(_nodePrizm3_FileNodeInfo._btPLCModel);
        }

        /// <summary>
        /// Sets the model.
        /// </summary>
        /// <param name="pModel">The p model.</param>
        public void SetModel(string pModel)
        {
            // The text must parse to 0–255 or Convert.ToByte throws.
            _nodePrizm3_FileNodeInfo._btPLCModel = Convert.ToByte(pModel);
        }

        /// <summary>
        /// Sets the port.
        /// </summary>
        /// <param name="pPort">The p port.</param>
        public void SetPort(string pPort)
        {
            // The port byte decides the Ethernet or serial layout used by Write, FillNodeStructure
            // and the inter-byte delay routing, so change it before those run.
            _nodePrizm3_FileNodeInfo._btNodePort = Convert.ToByte(pPort);
        }

		/// <summary>
		/// Walks the range-2 list, which has one entry per prefix, and returns the entry at the
		/// first index whose prefix matches exactly. It returns 0 when no prefix matches. That
		/// result cannot be told apart from a stored maximum of 0, or from XML files without a
		/// MaxRange2 column, where every entry is 0.
		/// </summary>
		public Int32 GetMaxRangeValue2(string pstrPrefix)
		{
			for (int nPtr = 0; nPtr < _nodeListIntRegMaxRange2.Count; nPtr++)
			{
				if (_nodeLstStrPrefix[nPtr] == pstrPrefix)
				{
					return _nodeListIntRegMaxRange2[nPtr];
				}
			}
			return 0;
		}

		/// <summary>
		/// Same lookup as GetMaxRangeValue2 for the second minimum; here too 0 also means no prefix
		/// matched.
		/// </summary>
		public Int32 GetMinRangeValue2(string pstrPrefix)
		{
			for (int nPtr = 0; nPtr < _nodeLstIntRegMinRange2.Count; nPtr++)
			{
				if (_nodeLstStrPrefix[nPtr] == pstrPrefix)
				{
					return _nodeLstIntRegMinRange2[nPtr];
				}
			}
			return 0;
		}

        /// <summary>
        /// Gets the type of the node.
        /// </summary>
        /// <returns></returns>
        public byte GetNodeType()
        {
            return _nodePrizm3_FileNodeInfo._btNodeType;
        }

        /// <summary>
        /// Fills the node structure.
        /// </summary>
        public void FillNodeStructure()
        {
            // _uiNodeSize comes out 4 less than the bytes Write emits for this node. For Ethernet
            // it is 16-byte record + 11-byte block + 2 bytes per trimmed name character + 1 length
            // byte + 1 slave ID byte − 4; the name "Node1" gives 16 + 11 + 10 + 1 + 1 − 4 = 35.
            // Serial nodes have no slave ID byte and a 10-byte block, giving 16 + 10 + 10 + 1 − 4
            // = 33 for the same name.
            if (_nodePrizm3_FileNodeInfo._btNodePort == 3)
            {
                _nodePrizm3_FileNodeInfo._uiNodeSize =
                    Convert.ToUInt32(Marshal.SizeOf(_nodePrizm3_FileNodeInfo) +
                    Marshal.SizeOf(_nodeEthernetNodeInfo) +
                    (2 * NodeName.Trim().Length) + 1 + 1 - 4);
            }
            else
            {
                _nodePrizm3_FileNodeInfo._uiNodeSize =
                    Convert.ToUInt32(Marshal.SizeOf(_nodePrizm3_FileNodeInfo) +
                    Marshal.SizeOf(_nodePort1Port2NodeInfo) +
                    (2 * NodeName.Trim().Length) + 1 - 4);
            }

            // Nodes with this PLC code also get the serial-layout size stored in the separate
            // _GSMNodeInfo record.
            if (_nodePrizm3_FileNodeInfo._btPLCCode == (byte )ClassList.PLCCode.GSMNode_DirectAddressing)
            {
                _GSMNodeInfo._uiNodeSize =
                    Convert.ToUInt32(Marshal.SizeOf(_GSMNodeInfo) +
                    Marshal.SizeOf(_nodePort1Port2NodeInfo) +
                    (2 * NodeName.Trim().Length) + 1 - 4);
            }
            // MODBUS_TCP_IP nodes always get register length 54. GATEWAY_TCP nodes get 54 unless
            // their model is GATEWAY_TCP_ADDA, which keeps its own length. Both codes have their
            // node type forced to R_GATEWAY.
            if (_nodePrizm3_FileNodeInfo._btPLCCode == (byte)ClassList.PLCCode.GATEWAY_TCP ||
                _nodePrizm3_FileNodeInfo._btPLCCode == (byte)ClassList.PLCCode.MODBUS_TCP_IP)
            {
                // set default register length as 54
                if ((_nodePrizm3_FileNodeInfo._btPLCCode != (byte)ClassList.PLCCode.GATEWAY_TCP ||
                    _nodePrizm3_FileNodeInfo._btPLCModel != (byte)PLCModel.GATEWAY_TCP_ADDA) )
                    _nodePrizm3_FileNodeInfo._btRegLength = 54;

                if (_nodePrizm3_FileNodeInfo._btPLCCode == (byte)ClassList.PLCCode.GATEWAY_TCP ||
                    _nodePrizm3_FileNodeInfo._btPLCCode == (byte)ClassList.PLCCode.MODBUS_TCP_IP)
                {
                    _nodePrizm3_FileNodeInfo._btNodeType =
                        (byte)NodeTypes.R_GATEWAY;

                }
            }
            _nodePrizm3_FileNodeInfo._btRegLength = Convert.ToByte(_nodePrizm3_FileNodeInfo._btRegLength);
        }

        /// <summary>
        /// Sets the total blocks.
        /// </summary>
        /// <param name="usTotalBlock">The us total block.</param>
        /// <param name="uiNodeStructSize">Size of the ui node struct.</param>
        public void SetTotalBlocks(UInt16 usTotalBlock, UInt32 uiNodeStructSize)
        {
            // Sets the block count in both the struct and the int mirror. It also overwrites any
            // size computed by FillNodeStructure with the caller's value.
            _nodePrizm3_FileNodeInfo._usNoOfTotalBlocks = usTotalBlock;
            _nodeTotalBlocks = Convert.ToInt32(usTotalBlock);
            _nodePrizm3_FileNodeInfo._uiNodeSize = uiNodeStructSize;
        }

        public void SetInDirectAddressReconnectBit(byte[] pIndirectAddr)
        {
            InDirectAddressReconnectBit = pIndirectAddr;
        }
        public void SetModbusBlkSize(byte pBlkSz)
        {
            NodeModbusBlkSz = pBlkSz;
        }

        /// <summary>
        /// Sets the total GSM blocks.
        /// </summary>
        /// <param name="usTotalBlock">The us total block.</param>
        /// <param name="uiNodeStructSize">Size of the ui node struct.</param>
        public void SetTotalGSMBlocks(UInt16 usTotalBlock, UInt32 uiNodeStructSize)
        {
            // The block count goes to the GSM record and the int mirror, but the size goes to the
            // main record, not to _GSMNodeInfo.
            _GSMNodeInfo._usNoOfTotalBlocks = usTotalBlock;
            _nodeTotalBlocks = Convert.ToInt32(usTotalBlock);
            _nodePrizm3_FileNodeInfo._uiNodeSize = uiNodeStructSize;
        }

        /// <summary>
        /// Writes the node names.
        /// </summary>
        /// <param name="pFileStream">The p file stream.</param>
        public void WriteNodeNames(FileStream pFileStream)
        {
            // Unlike Write, the name is not trimmed and is encoded as ASCII, one byte per
            // character, with characters outside ASCII replaced by '?'. The length byte is the
            // character count, so names over 255 characters make Convert.ToByte throw.
            ASCIIEncoding encoding = new ASCIIEncoding();
            pFileStream.WriteByte(Convert.ToByte(_nodeName.Length));
            pFileStream.Write(encoding.GetBytes(_nodeName), 0, _nodeName.Length);
        }

        public CommonConstants.NodeInfo GetNodeInformation()
        {
            CommonConstants.NodeInfo pNodeInfo;
            pNodeInfo = new CommonConstants.NodeInfo();

            // Builds a NodeInfo snapshot from all records. Serial and plain Ethernet values are
            // both copied whatever the port, and the inter-byte delay comes from the block the
            // current port selects.
            pNodeInfo._btBaudRate = _nodePort1Port2NodeInfo._btBaudRate;
            pNodeInfo._btDataBits = _nodePort1Port2NodeInfo._btDataBits;
            if (_nodePrizm3_FileNodeInfo._btNodePort == 3)
            {
                pNodeInfo._btInterByteDelay = _nodeEthernetNodeInfo._btInterByteDelay;
            }
			else
			{
				pNodeInfo._btInterByteDelay = _nodePort1Port2NodeInfo._btInterByteDelay;
			}
			pNodeInfo._dwnldSerialParams = _nodedwnldSerialparams;
            pNodeInfo._btParity = _nodePort1Port2NodeInfo._btParity;
            pNodeInfo._btRetryCount = _nodePort1Port2NodeInfo._btRetryCount;
            pNodeInfo._btStopBits = _nodePort1Port2NodeInfo._btStopBits;
            pNodeInfo._usInterframeDelay = _nodePort1Port2NodeInfo._usInterframeDelay;
            pNodeInfo._usResponseTime = _nodePort1Port2NodeInfo._usResponseTime;
            
            pNodeInfo._uiEthernetIpAddress = _nodeEthernetNodeInfo._uiIPAddress;
            pNodeInfo._usEthernetPortNumber = _nodeEthernetNodeInfo._usPortNumber;
            pNodeInfo._usEthernetResponseTimeOut = _nodeEthernetNodeInfo._usResponseTimeOut;
            pNodeInfo._usEthernetScanTime = _nodeEthernetNodeInfo._usScanTime;
            pNodeInfo._dwnldSerialParams = _nodedwnldSerialparams;
            pNodeInfo._btPLCCode = _nodePrizm3_FileNodeInfo._btPLCCode;
            pNodeInfo._btPLCModel = _nodePrizm3_FileNodeInfo._btPLCModel;
            pNodeInfo._btPort = _nodePrizm3_FileNodeInfo._btNodePort;
            pNodeInfo._btRegLength = _nodePrizm3_FileNodeInfo._btRegLength;
            pNodeInfo._btSpecialData1 = _nodePrizm3_FileNodeInfo._btSpData1;
            pNodeInfo._btSpecialData2 = _nodePrizm3_FileNodeInfo._btSpData2;
            pNodeInfo._btSpecialData3 = _nodePrizm3_FileNodeInfo._btSpData3;
            pNodeInfo._btType = _nodePrizm3_FileNodeInfo._btNodeType;

            pNodeInfo._strModel = _nodeModel;
            pNodeInfo._strName = _nodeName;
            pNodeInfo._iNodeId = _nodeNodeID;
            pNodeInfo._strPortName = _nodePort;
            pNodeInfo._strProtocol = _nodeProtocol;

            pNodeInfo._usAddress = _nodePrizm3_FileNodeInfo._usNodeAddress;

            pNodeInfo._strGSMMobileNo = _nodeStrGSMMobileNo;
            pNodeInfo._btGSMMobileNoLength = _nodeBtMobileNoLength;
            
            // For the PLC code tested here, the Ethernet fields just copied are replaced by the
            // G9SP block's IP, port, timeout and scan time.
            if (_nodePrizm3_FileNodeInfo._btPLCCode == Convert.ToByte(ClassList.PLCCode.G9SP_SAFETY_CONTROLLER))
            {
                pNodeInfo._uiEthernetIpAddress = _nodeEthernetG9SPNodeInfo._uiIPAddress;
                pNodeInfo._usEthernetPortNumber = _nodeEthernetG9SPNodeInfo._usPortNumber;
                pNodeInfo._usEthernetResponseTimeOut = _nodeEthernetG9SPNodeInfo._usResponseTimeOut;
                pNodeInfo._usEthernetScanTime = _nodeEthernetG9SPNodeInfo._usScanTime;
            }

            pNodeInfo._modbusSlaveID = _nodeModbusSlaveID;

            pNodeInfo._btReconnectCntrl = _nodeReconnectCntrl;
            pNodeInfo._ReconnectTag = _nodeReconnectTag;
            pNodeInfo._btModbusBlkSz = _ModbusBlkSz;

            return pNodeInfo;
        }

        /// <summary>
        /// Takes serial values from the serial block and all Ethernet values from the G9SP block,
        /// whatever the PLC code. The inter-byte delay always comes from the serial block. The
        /// Modbus slave ID and block size are not included.
        /// </summary>
        public CommonConstants.G9SPNodeInfo GetG9SPNodeInformation()
        {

            CommonConstants.G9SPNodeInfo pNodeInfo = new CommonConstants.G9SPNodeInfo
            {
                _btBaudRate = _nodePort1Port2NodeInfo._btBaudRate,
                _btDataBits = _nodePort1Port2NodeInfo._btDataBits,
                _btInterByteDelay = _nodePort1Port2NodeInfo._btInterByteDelay,
                _btParity = _nodePort1Port2NodeInfo._btParity,
                _btRetryCount = _nodePort1Port2NodeInfo._btRetryCount,
                _btStopBits = _nodePort1Port2NodeInfo._btStopBits,

                _usInterframeDelay = _nodePort1Port2NodeInfo._usInterframeDelay,
                _usResponseTime = _nodePort1Port2NodeInfo._usResponseTime,
                _dwnldSerialParams = _nodedwnldSerialparams,

                _uiEthernetIpAddress = _nodeEthernetG9SPNodeInfo._uiIPAddress,
                _usEthernetPortNumber = _nodeEthernetG9SPNodeInfo._usPortNumber,
                _usEthernetResponseTimeOut = _nodeEthernetG9SPNodeInfo._usResponseTimeOut,
                _usEthernetScanTime = _nodeEthernetG9SPNodeInfo._usScanTime,

                _btPLCCode = _nodePrizm3_FileNodeInfo._btPLCCode,
                _btPLCModel = _nodePrizm3_FileNodeInfo._btPLCModel,
                _btPort = _nodePrizm3_FileNodeInfo._btNodePort,
                _btRegLength = _nodePrizm3_FileNodeInfo._btRegLength,
                _btSpecialData1 = _nodePrizm3_FileNodeInfo._btSpData1,
                _btSpecialData2 = _nodePrizm3_FileNodeInfo._btSpData2,
                _btSpecialData3 = _nodePrizm3_FileNodeInfo._btSpData3,
                _btType = _nodePrizm3_FileNodeInfo._btNodeType,
                _strModel = _nodeModel,
                _strName = _nodeName,
                _iNodeId = _nodeNodeID,
                _strPortName = _nodePort,
                _strProtocol = _nodeProtocol,
                _usAddress = _nodePrizm3_FileNodeInfo._usNodeAddress,
                _strGSMMobileNo = _nodeStrGSMMobileNo,
                _btGSMMobileNoLength = _nodeBtMobileNoLength,

                _btG9SPSrcNetwork = _nodeEthernetG9SPNodeInfo._btG9SPSrcNetwork,
                _btG9SPSrcNode = _nodeEthernetG9SPNodeInfo._btG9SPSrcNode,
                _btG9SPSrcID = _nodeEthernetG9SPNodeInfo._btG9SPSrcID,
                _btG9SPDestNetwork = _nodeEthernetG9SPNodeInfo._btG9SPDestNetwork,
                _btG9SPDestNode = _nodeEthernetG9SPNodeInfo._btG9SPDestNode,
                _btG9SPDestID = _nodeEthernetG9SPNodeInfo._btG9SPDestID,

                _btReconnectCntrl = _nodeReconnectCntrl,
                _ReconnectTag = _nodeReconnectTag,
                
            };


            return pNodeInfo;
        }


        public void UpdateNode(CommonConstants.G9SPNodeInfo pNodeInfo)
        {
            // Copies the editable settings back from a G9SPNodeInfo. The register length gets the
            // same +48 shift for values under 48 as the constructors. The retry count goes to both
            // the serial and the G9SP blocks; the plain Ethernet block is left unchanged.
            _nodePort1Port2NodeInfo._btBaudRate = pNodeInfo._btBaudRate;
            _nodePort1Port2NodeInfo._btDataBits = pNodeInfo._btDataBits;
            _nodePort1Port2NodeInfo._btParity = pNodeInfo._btParity;
            _nodePort1Port2NodeInfo._btRetryCount = pNodeInfo._btRetryCount;
            _nodePort1Port2NodeInfo._btStopBits = pNodeInfo._btStopBits;
            _nodePort1Port2NodeInfo._btInterByteDelay = pNodeInfo._btInterByteDelay;

            _nodePort1Port2NodeInfo._usInterframeDelay = pNodeInfo._usInterframeDelay;
            _nodePort1Port2NodeInfo._usResponseTime = pNodeInfo._usResponseTime;
            _nodedwnldSerialparams = pNodeInfo._dwnldSerialParams;

            // Only the struct's block count is set here; _nodeTotalBlocks, and so TotalBlock,
            // keeps its old value.
            _nodePrizm3_FileNodeInfo._usNoOfTotalBlocks = pNodeInfo._usTotalBlocks;

            _nodeEthernetG9SPNodeInfo._btRetryCount = pNodeInfo._btRetryCount;
            _nodeEthernetG9SPNodeInfo._uiIPAddress = pNodeInfo._uiEthernetIpAddress;
            _nodeEthernetG9SPNodeInfo._usPortNumber = pNodeInfo._usEthernetPortNumber;
            _nodeEthernetG9SPNodeInfo._usResponseTimeOut = pNodeInfo._usEthernetResponseTimeOut;
            _nodeEthernetG9SPNodeInfo._usScanTime = pNodeInfo._usEthernetScanTime;

            _nodePrizm3_FileNodeInfo._btPLCCode = pNodeInfo._btPLCCode;
            _nodePrizm3_FileNodeInfo._btPLCModel = pNodeInfo._btPLCModel;
            _nodePrizm3_FileNodeInfo._btNodePort = pNodeInfo._btPort;
            if (pNodeInfo._btRegLength > 47)
                _nodePrizm3_FileNodeInfo._btRegLength = pNodeInfo._btRegLength;
			else
				_nodePrizm3_FileNodeInfo._btRegLength = Convert.ToByte(48 + pNodeInfo._btRegLength);
            _nodePrizm3_FileNodeInfo._btSpData1 = pNodeInfo._btSpecialData1;
            _nodePrizm3_FileNodeInfo._btSpData2 = pNodeInfo._btSpecialData2;
            _nodePrizm3_FileNodeInfo._btSpData3 = pNodeInfo._btSpecialData3;
            _nodePrizm3_FileNodeInfo._btNodeType = pNodeInfo._btType;

            _nodeModel = pNodeInfo._strModel;
            _nodeName = pNodeInfo._strName;
            _nodePort = pNodeInfo._strPortName;
            _nodeProtocol = pNodeInfo._strProtocol;

            _nodePrizm3_FileNodeInfo._usNodeAddress = pNodeInfo._usAddress;
            _nodeStrGSMMobileNo = pNodeInfo._strGSMMobileNo;
            _nodeBtMobileNoLength = pNodeInfo._btGSMMobileNoLength;

            _nodeEthernetG9SPNodeInfo._btG9SPSrcNetwork = pNodeInfo._btG9SPSrcNetwork;
            _nodeEthernetG9SPNodeInfo._btG9SPSrcNode = pNodeInfo._btG9SPSrcNode;
            _nodeEthernetG9SPNodeInfo._btG9SPSrcID = pNodeInfo._btG9SPSrcID;
            _nodeEthernetG9SPNodeInfo._btG9SPDestNetwork = pNodeInfo._btG9SPDestNetwork;
            _nodeEthernetG9SPNodeInfo._btG9SPDestNode = pNodeInfo._btG9SPDestNode;
            _nodeEthernetG9SPNodeInfo._btG9SPDestID = pNodeInfo._btG9SPDestID;

            _nodeReconnectCntrl = pNodeInfo._btReconnectCntrl;
            _nodeReconnectTag = pNodeInfo._ReconnectTag;

        }

        public void UpdateNode_Info(CommonConstants.G9SPNodeInfo pNodeInfo)
        {
            // Copies fewer fields than UpdateNode(G9SPNodeInfo): no retry count, Ethernet, G9SP
            // addressing or GSM fields. The register length is stored as given, without the +48
            // shift.
            _nodePort1Port2NodeInfo._btBaudRate = pNodeInfo._btBaudRate;
            _nodePort1Port2NodeInfo._btDataBits = pNodeInfo._btDataBits;
            _nodePort1Port2NodeInfo._btParity = pNodeInfo._btParity;
            _nodedwnldSerialparams = pNodeInfo._dwnldSerialParams;
            _nodePort1Port2NodeInfo._btStopBits = pNodeInfo._btStopBits;
            _nodePort1Port2NodeInfo._btInterByteDelay = pNodeInfo._btInterByteDelay;

            _nodePort1Port2NodeInfo._usInterframeDelay = pNodeInfo._usInterframeDelay;
            _nodePort1Port2NodeInfo._usResponseTime = pNodeInfo._usResponseTime;

            _nodePrizm3_FileNodeInfo._usNoOfTotalBlocks = pNodeInfo._usTotalBlocks;

            _nodePrizm3_FileNodeInfo._btPLCCode = pNodeInfo._btPLCCode;
            _nodePrizm3_FileNodeInfo._btPLCModel = pNodeInfo._btPLCModel;
            _nodePrizm3_FileNodeInfo._btNodePort = pNodeInfo._btPort;
            _nodePrizm3_FileNodeInfo._btRegLength = pNodeInfo._btRegLength;
            _nodePrizm3_FileNodeInfo._btSpData1 = pNodeInfo._btSpecialData1;
            _nodePrizm3_FileNodeInfo._btSpData2 = pNodeInfo._btSpecialData2;
            _nodePrizm3_FileNodeInfo._btSpData3 = pNodeInfo._btSpecialData3;
            _nodePrizm3_FileNodeInfo._btNodeType = pNodeInfo._btType;

            _nodeModel = pNodeInfo._strModel;
            _nodeName = pNodeInfo._strName;
            _nodePort = pNodeInfo._strPortName;
            _nodeProtocol = pNodeInfo._strProtocol;

            _nodePrizm3_FileNodeInfo._usNodeAddress = pNodeInfo._usAddress;

            _nodeReconnectCntrl = pNodeInfo._btReconnectCntrl;
            _nodeReconnectTag = pNodeInfo._ReconnectTag;

        }

        public void UpdateNode(CommonConstants.NodeInfo pNodeInfo)
        {
            // Copies a NodeInfo back into the node, filling both the serial and the plain Ethernet
            // blocks whatever the port.
            _nodePort1Port2NodeInfo._btBaudRate = pNodeInfo._btBaudRate;
            _nodePort1Port2NodeInfo._btDataBits = pNodeInfo._btDataBits;
            _nodePort1Port2NodeInfo._btParity = pNodeInfo._btParity;
            _nodePort1Port2NodeInfo._btRetryCount = pNodeInfo._btRetryCount;
            _nodePort1Port2NodeInfo._btStopBits = pNodeInfo._btStopBits;
            _nodedwnldSerialparams = pNodeInfo._dwnldSerialParams;
            // This tests the port held before the call, because the new port is stored further
            // down. When one call changes the port and the delay together, the delay lands in the
            // block of the old port.
            if (_nodePrizm3_FileNodeInfo._btNodePort == 3)
            {
                _nodeEthernetNodeInfo._btInterByteDelay = pNodeInfo._btInterByteDelay;
            }
            else
            {
                _nodePort1Port2NodeInfo._btInterByteDelay = pNodeInfo._btInterByteDelay;
            }
            
            _nodePort1Port2NodeInfo._usInterframeDelay = pNodeInfo._usInterframeDelay;
            _nodePort1Port2NodeInfo._usResponseTime = pNodeInfo._usResponseTime;

            _nodePrizm3_FileNodeInfo._usNoOfTotalBlocks = pNodeInfo._usTotalBlocks;

            _nodeEthernetNodeInfo._uiIPAddress = pNodeInfo._uiEthernetIpAddress;
            _nodeEthernetNodeInfo._usPortNumber = pNodeInfo._usEthernetPortNumber;
            _nodeEthernetNodeInfo._usResponseTimeOut = pNodeInfo._usEthernetResponseTimeOut;
            _nodeEthernetNodeInfo._usScanTime = pNodeInfo._usEthernetScanTime;

            _nodePrizm3_FileNodeInfo._btPLCCode = pNodeInfo._btPLCCode;
            _nodePrizm3_FileNodeInfo._btPLCModel = pNodeInfo._btPLCModel;
            _nodePrizm3_FileNodeInfo._btNodePort = pNodeInfo._btPort;
            // Register lengths below 48 are shifted by 48 as in the constructors, so 6 is stored
            // as 54 and 54 stays 54.
            if (pNodeInfo._btRegLength > 47)
                _nodePrizm3_FileNodeInfo._btRegLength = pNodeInfo._btRegLength;
			else
				_nodePrizm3_FileNodeInfo._btRegLength = Convert.ToByte(48 + pNodeInfo._btRegLength);
            _nodePrizm3_FileNodeInfo._btSpData1 = pNodeInfo._btSpecialData1;
            _nodePrizm3_FileNodeInfo._btSpData2 = pNodeInfo._btSpecialData2;
            _nodePrizm3_FileNodeInfo._btSpData3 = pNodeInfo._btSpecialData3;
            _nodePrizm3_FileNodeInfo._btNodeType = pNodeInfo._btType;
            
            _nodeModel = pNodeInfo._strModel;
            _nodeName = pNodeInfo._strName;
            _nodePort = pNodeInfo._strPortName;
            _nodeProtocol = pNodeInfo._strProtocol;

            _nodePrizm3_FileNodeInfo._usNodeAddress = pNodeInfo._usAddress;
            _nodeStrGSMMobileNo = pNodeInfo._strGSMMobileNo;
            _nodeBtMobileNoLength = pNodeInfo._btGSMMobileNoLength;

            ModbusSlaveID = pNodeInfo._modbusSlaveID;

            _nodeReconnectCntrl = pNodeInfo._btReconnectCntrl;
            _nodeReconnectTag = pNodeInfo._ReconnectTag;
            // A change of Modbus block size marks the project's tag information dirty before the
            // new size is stored. An unchanged size leaves the flag alone.
            if (!(_ModbusBlkSz == pNodeInfo._btModbusBlkSz))
                ProjectTagInformation._DirtyFlag = true; 
            _ModbusBlkSz = pNodeInfo._btModbusBlkSz;

        }
        public void UpdateNode_Info(CommonConstants.NodeInfo pNodeInfo)
        {
            // Differs from UpdateNode(NodeInfo) in three ways: the register length is stored
            // without the +48 shift, no GSM fields are copied, and the dirty flag is never set.
            _nodePort1Port2NodeInfo._btBaudRate = pNodeInfo._btBaudRate;
            _nodePort1Port2NodeInfo._btDataBits = pNodeInfo._btDataBits;
            _nodePort1Port2NodeInfo._btParity = pNodeInfo._btParity;
            _nodePort1Port2NodeInfo._btRetryCount = pNodeInfo._btRetryCount;
            _nodePort1Port2NodeInfo._btStopBits = pNodeInfo._btStopBits;
            _nodedwnldSerialparams = pNodeInfo._dwnldSerialParams;
            // As in UpdateNode, this tests the port from before the call, since the new port is
            // assigned below.
            if (_nodePrizm3_FileNodeInfo._btNodePort == 3)
            {
                _nodeEthernetNodeInfo._btInterByteDelay = pNodeInfo._btInterByteDelay;
            }
            else
            {
                _nodePort1Port2NodeInfo._btInterByteDelay = pNodeInfo._btInterByteDelay;
            }
            _nodePort1Port2NodeInfo._usInterframeDelay = pNodeInfo._usInterframeDelay;
            _nodePort1Port2NodeInfo._usResponseTime = pNodeInfo._usResponseTime;

            _nodePrizm3_FileNodeInfo._usNoOfTotalBlocks = pNodeInfo._usTotalBlocks;

            _nodePrizm3_FileNodeInfo._btPLCCode = pNodeInfo._btPLCCode;
            _nodePrizm3_FileNodeInfo._btPLCModel = pNodeInfo._btPLCModel;
            _nodePrizm3_FileNodeInfo._btNodePort = pNodeInfo._btPort;
            _nodePrizm3_FileNodeInfo._btRegLength = pNodeInfo._btRegLength;
            _nodePrizm3_FileNodeInfo._btSpData1 = pNodeInfo._btSpecialData1;
            _nodePrizm3_FileNodeInfo._btSpData2 = pNodeInfo._btSpecialData2;
            _nodePrizm3_FileNodeInfo._btSpData3 = pNodeInfo._btSpecialData3;
            _nodePrizm3_FileNodeInfo._btNodeType = pNodeInfo._btType;

            _nodeModel = pNodeInfo._strModel;
            _nodeName = pNodeInfo._strName;
            _nodePort = pNodeInfo._strPortName;
            _nodeProtocol = pNodeInfo._strProtocol;
            _nodePrizm3_FileNodeInfo._usNodeAddress = pNodeInfo._usAddress;

            ModbusSlaveID = pNodeInfo._modbusSlaveID;

            _nodeReconnectCntrl = pNodeInfo._btReconnectCntrl;
            _nodeReconnectTag = pNodeInfo._ReconnectTag;
            _ModbusBlkSz = pNodeInfo._btModbusBlkSz;

            // The Ethernet block is copied only when the new port is 3. For a serial node the
            // Ethernet values in the argument are ignored.
            if (pNodeInfo._btPort == 3)
            {
                _nodePort1Port2NodeInfo._btRetryCount = pNodeInfo._btRetryCount;
                _nodePort1Port2NodeInfo._usInterframeDelay = pNodeInfo._usInterframeDelay;
                _nodePort1Port2NodeInfo._usResponseTime = pNodeInfo._usResponseTime;

                _nodeEthernetNodeInfo._uiIPAddress = pNodeInfo._uiEthernetIpAddress;
                _nodeEthernetNodeInfo._usPortNumber = pNodeInfo._usEthernetPortNumber;
                _nodeEthernetNodeInfo._usResponseTimeOut = pNodeInfo._usEthernetResponseTimeOut;
                _nodeEthernetNodeInfo._usScanTime = pNodeInfo._usEthernetScanTime;
            }
		}

		public List<string> GetGridRegCoilType()
		{
            List<string> lstRegName = new List<string>();
			return lstRegName;
		}

		public void SetNodeXMLData()
		{
			// Reloads the register description for the current PLC code into _nodeDsPlcFileInfo
			// and rebuilds the range lists. It does not touch the protocol name, model name or
			// PLCFileName that Read and ReadData set. Unlike those methods, it reads the PLCTypes
			// table fresh from ModelInformation.xml on each call, and the first matching row wins.
			DataSet objDataSet = new DataSet();

			if (_nodePrizm3_FileNodeInfo._btPLCCode == (byte) ClassList.PLCCode.IBMComputer)
			{
                if (CommonConstants.IsProductPLC(CommonConstants.ProductIdentifier) && !CommonConstants.g_Support_IEC_Ladder)
                        _nodeDsPlcFileInfo.ReadXml("MicropLC.xml");                   
                else
                        _nodeDsPlcFileInfo.ReadXml(CommonConstants.GetDeviceRangesXMLFileName(CommonConstants.ProductIdentifier));
			}
			else
			{
				objDataSet.ReadXml("ModelInformation.xml");
				string strFileName = "";
				// Case-sensitive comparison makes the PLCCode filter match the padded text
				// exactly.
				objDataSet.Tables["PLCTypes"].CaseSensitive = true;
				string strPLCCode = _nodePrizm3_FileNodeInfo._btPLCCode.ToString();
				if (strPLCCode.Length == 1) strPLCCode = "0" + strPLCCode; 
				DataRow[] dr = objDataSet.Tables["PLCTypes"].Select
					("PLCCode='" + strPLCCode + "'");
				foreach (DataRow row in dr)
				{
					strFileName = row["FileName"].ToString();
					break;
				}
				if( strFileName.Trim() != "" )
                {
                    // The FTP and Transparent Gateway entries are never loaded as XML files.
                    if (strFileName != "Transparent Gateway" && strFileName != "FTP")
                        _nodeDsPlcFileInfo.ReadXml(strFileName);
				}
			}
            // CGATEWAY_TCP and code 202 skip the range rebuild. Every other code rebuilds, which
            // needs a RegisterInformation table already in _nodeDsPlcFileInfo.
            if (_nodePrizm3_FileNodeInfo._btPLCCode != (byte)ClassList.PLCCode.CGATEWAY_TCP
                && _nodePrizm3_FileNodeInfo._btPLCCode != 202 )
			    AssignPrefixMinMaxRangeRegCoilTypeList();
		}

		public byte GetReadWriteByte( string pstrRegCoilType )
		{
			// Finds the first RegisterInformation row whose Name1 equals the given type and
			// converts its Type1 text through GetReadWriteByteData. Returns 0 when no row matches
			// or the text is not one of the three known values. The XML must already be loaded
			// into _nodeDsPlcFileInfo.
			byte btReadWriteByte = 0;
            DataRow[] dr;
            dr = _nodeDsPlcFileInfo.Tables["RegisterInformation"].Select("Name1='" + pstrRegCoilType + "'");
            foreach (DataRow row in dr)
			{
				btReadWriteByte = GetReadWriteByteData( row["Type1"].ToString() );
				break;
			}
			return btReadWriteByte;
		}

		public string GetPrefix( string pstrRegCoilType )
		{
			// Returns the Prefix of the first row whose Name1 matches, or an empty string when
			// none does.
			string strPrefix = "";
            DataRow[] dr;
            dr = _nodeDsPlcFileInfo.Tables["RegisterInformation"].Select("Name1='" + pstrRegCoilType + "'");
            foreach (DataRow row in dr)
			{
				strPrefix = row["Prefix"].ToString();
				break;
			}
			return strPrefix;
		}

		public byte GetBlockSize( string pstrRegCoilType )
		{
			// BlockSize must parse to 0–255 or Convert.ToByte throws; 0 is returned when no row
			// matches.
			byte btBlockSize = 0;
            DataRow[] dr;
            dr = _nodeDsPlcFileInfo.Tables["RegisterInformation"].Select("Name1='" + pstrRegCoilType + "'");
            foreach (DataRow row in dr)
			{
				btBlockSize = Convert.ToByte(row["BlockSize"].ToString());
				break;
			}
			return btBlockSize;
		}

		public string GetBlockType( string pstrRegCoilType )
		{
			// Returns the Type column of the first matching row, or an empty string.
			string strBlockType = "";
            DataRow[] dr;
            dr = _nodeDsPlcFileInfo.Tables["RegisterInformation"].Select("Name1='" + pstrRegCoilType + "'");
            foreach (DataRow row in dr)
			{
				strBlockType = row["Type"].ToString();
				break;
			}
			return strBlockType;
		}

		public bool IsTagValueWithinRange( string pstrRegCoilType, int piTagValue )
		{
			// Checks the value against the inclusive range of the first list entry whose
			// register/coil type matches exactly. With min 0 and max 9999, 9999 passes and 10000
			// fails. An unknown type also returns false, the same result as an out-of-range value.
			int nIndxRegCoilType = -1;
			nIndxRegCoilType = _nodeLstStrRegCoilType.IndexOf( pstrRegCoilType );
			if( nIndxRegCoilType != -1 )
			{
				if( ( _nodeLstIntRegMinRange[ nIndxRegCoilType ] <= piTagValue ) && ( piTagValue <= _nodeLstIntRegMaxRange[ nIndxRegCoilType ] ) )
					return true;
				else
					return false;
			}
			else
				return false;
		}
        public void SetModelInfo(byte modelNO, string strModelName)
        {
            // Keeps three fields in step: the display name, the int model number, and the struct
            // byte that Write stores.
            _nodeModel = strModelName;
            _nodeModelNo = modelNO;
            _nodePrizm3_FileNodeInfo._btPLCModel = modelNO;
        }
        #region MITSUBISHI_Q_TRANPARENT_GATEWAY
        public void GetMITSQSettings(ref CommonConstants.MITQSettings objSettings)
        {       
            // Before handing out the settings, the port and node address are overwritten from the
            // main record, the address cast down to a byte. The caller then receives the whole
            // settings value through the ref parameter.
            _objMITQSettings.Port = Prizm3NodeInfoProp._btNodePort;
            _objMITQSettings.NodeAddress = (byte)Prizm3NodeInfoProp._usNodeAddress;
            objSettings = _objMITQSettings;
        }

        public void SetMITSQSettings(CommonConstants.MITQSettings objSettings)
        {
            _objMITQSettings = objSettings;
        }

        public void WriteMITSQSettings(FileStream pFileStream)
        {
            // Writes 7 bytes: port, node address, network number and PC number as single bytes,
            // then a 2-byte word through WriteWord, then the station number. ReadMITSQSettings
            // reads them in the same order.
            WriteByte(pFileStream, _objMITQSettings.Port);
            WriteByte(pFileStream, _objMITQSettings.NodeAddress);
            WriteByte(pFileStream, _objMITQSettings.NetworkNumber);
            WriteByte(pFileStream, _objMITQSettings.PCNumber);
            WriteWord(pFileStream, _objMITQSettings.DestModuleIONo);
            WriteByte(pFileStream, _objMITQSettings.DestModuleStNo);
        }
        public void ReadMITSQSettings(FileStream pFileStream)
        {
            // Mirrors WriteMITSQSettings field for field; the values are not range-checked.
            _objMITQSettings.Port = (byte)ReadByte(pFileStream);
            _objMITQSettings.NodeAddress = (byte)ReadByte(pFileStream);
            _objMITQSettings.NetworkNumber = (byte)ReadByte(pFileStream);
            _objMITQSettings.PCNumber = (byte)ReadByte(pFileStream);
            _objMITQSettings.DestModuleIONo = (UInt16)ReadWord(pFileStream);
            _objMITQSettings.DestModuleStNo = (byte)ReadByte(pFileStream);
        }
        #endregion
        #region SIEMENS_USS
        public void GetUSSDriverSettings(ref CommonConstants.USSDriverInfo objUSSSettings)
        {
            // Same refresh as GetMITSQSettings: port and node address come from the main record
            // before the settings are handed out.
            _objUSSDriverSettings._btPort = Prizm3NodeInfoProp._btNodePort;
            _objUSSDriverSettings._btNodeAddress = (byte)Prizm3NodeInfoProp._usNodeAddress;
            objUSSSettings = _objUSSDriverSettings;
        }

        public void SetUSSDriverSettings(CommonConstants.USSDriverInfo objUSSSettings)
        {
            _objUSSDriverSettings = objUSSSettings;
        }

        public void WriteUSSDriverSettings(FileStream pFileStream)
        {
            // Writes 22 bytes: port and node address, five words (three control, two status), then
            // 10 zero bytes of reserve.
            byte[] btReserved = new byte[10]; ;
            WriteByte(pFileStream, _objUSSDriverSettings._btPort);
            WriteByte(pFileStream, _objUSSDriverSettings._btNodeAddress);
            WriteWord(pFileStream, _objUSSDriverSettings._usControlWord1);
            WriteWord(pFileStream, _objUSSDriverSettings._usControlWord2);
            WriteWord(pFileStream, _objUSSDriverSettings._usControlWord3);
            WriteWord(pFileStream, _objUSSDriverSettings._usStatusWord1);
            WriteWord(pFileStream, _objUSSDriverSettings._usStatusWord2);
            pFileStream.Write(btReserved, 0, btReserved.Length);
        }
        public void ReadUSSDriverSettings(FileStream pFileStream)
        {
            // Reads the same 22-byte layout. The 10 reserved bytes are kept in _btReserved rather
            // than discarded.
            byte[] btReserved = new byte[10]; ;
            _objUSSDriverSettings._btPort = (byte)ReadByte(pFileStream);
            _objUSSDriverSettings._btNodeAddress = (byte)ReadByte(pFileStream);
            _objUSSDriverSettings._usControlWord1 = (UInt16)ReadWord(pFileStream);
            _objUSSDriverSettings._usControlWord2 = (UInt16)ReadWord(pFileStream);
            _objUSSDriverSettings._usControlWord3 = (UInt16)ReadWord(pFileStream);
            _objUSSDriverSettings._usStatusWord1 = (UInt16)ReadWord(pFileStream);
            _objUSSDriverSettings._usStatusWord2 = (UInt16)ReadWord(pFileStream);
            pFileStream.Read(btReserved, 0, btReserved.Length);
            _objUSSDriverSettings._btReserved = btReserved;
        }

        public void ReadGSMSettings(FileStream pFileStream)
        {
            // Reads as many bytes as GSMSettingsSaveFormat marshals to, so the stored block must
            // have that exact layout. The mobile number text is cut to _mobileNoLength characters
            // when that is below 15, so length 10 keeps the first 10 characters. At 15 or more the
            // whole array is decoded as ASCII.
            byte[] btArr = new byte[Marshal.SizeOf(_newprojectGSMSettingSaveFrmt)];
            pFileStream.Read(btArr, 0, btArr.Length);

            _newprojectGSMSettingSaveFrmt = (CommonConstants.GSMSettingsSaveFormat)CommonConstants.RawDeserialize(btArr, _newprojectGSMSettingSaveFrmt.GetType());


            MobileNoLength = _newprojectGSMSettingSaveFrmt._mobileNoLength;

            if (MobileNoLength < 15)
                MobileNumber = ASCIIEncoding.ASCII.GetString(_newprojectGSMSettingSaveFrmt._mobileNumber).Remove(MobileNoLength);
            else
                MobileNumber = ASCIIEncoding.ASCII.GetString(_newprojectGSMSettingSaveFrmt._mobileNumber);


        }
        #endregion
        public void WriteWord(FileStream pFileStream, int intValue)
        {
            // Writes two bytes, LOBYTE of the value first and HIBYTE second; ReadWord takes them
            // back in that order.
            byte[] btValue = new byte[2];

            btValue[0] = CommonConstants.LOBYTE(intValue);
            btValue[1] = CommonConstants.HIBYTE(intValue);

            pFileStream.Write(btValue, 0, btValue.Length);
        }
        public int ReadWord(FileStream pFileStream)
        {
            // Reads 2 bytes and combines them with MAKEWORD. If the stream ends first, the unread
            // bytes stay zero in the buffer.
            int intValue = 0;
            byte[] btValue = new byte[2];

            pFileStream.Read(btValue, 0, 2);
            intValue = CommonConstants.MAKEWORD(btValue);

            return intValue;
        }
        public void WriteByte(FileStream pFileStream, byte byteValue)
        {
            byte[] btValue = new byte[1];

            btValue[0] = byteValue;
           
            pFileStream.Write(btValue, 0, btValue.Length);
        }
        public int ReadByte(FileStream pFileStream)
        {
            // Returns 0, not -1, at end of stream, because the unread buffer byte stays zero.
            // Callers cannot tell end of stream from a stored 0.
            byte byteValue = 0;
            byte[] btValue = new byte[1];

            pFileStream.Read(btValue, 0, 1);
            byteValue = btValue[0];

            return byteValue;
        }


        public void SetNodePort(int port)
        {
            // The explicit byte cast is not range-checked; the port byte decides the Ethernet or
            // serial layout everywhere else in the class.
            _nodePrizm3_FileNodeInfo._btNodePort = (byte)port;
        }

		#endregion Methods

		#region Private methods

        /// <summary>
        /// Assigns the protocol model.
        /// </summary>
        /// <param name="btPLCCode">The bt PLC code.</param>
        /// <param name="btPLCModel">The bt PLC model.</param>
        private void AssignProtocolModel(byte btPLCCode, byte btPLCModel)
        {
            DataSet _dsProtocol = new DataSet();
            _dsProtocol.ReadXml(CommonConstants.strProtocolFileName);
            _dsProtocol.Tables["PLCTypes"].Select("PLCCode=" + btPLCCode);
        }

        /// <summary>
        /// Fills the data set.
        /// </summary>
        private void FillDataSet()
        {

        }

        /// <summary>
        /// Assigns the data to properties.
        /// </summary>
        private void AssignDataToProperties()
        {

        }

        /// <summary>
        /// Assigns the prefix min max range reg coil type list.
        /// </summary>
        private void AssignPrefixMinMaxRangeRegCoilTypeList()
        {
            // Rebuilds all range data for the current model from _nodeDsPlcFileInfo, which must
            // already hold a RegisterInformation table. The eight lists are cleared first so they
            // stay aligned. _nodelstPLCGeneralInfo is not cleared, and grows by one entry per row
            // on each call.
            _nodeLstStrPrefix.Clear();
            _nodeLstIntRegMaxRange.Clear();
            _nodeLstIntRegMinRange.Clear();
            _nodeLstStrRegCoilType.Clear();
            _nodeLstStrPrefixRange.Clear();
            _nodeLstStrRegBitType.Clear();
            _nodeLstIntRegMinRange2.Clear();
            _nodeListIntRegMaxRange2.Clear();



            NodePlcRangeInfo = new List<CommonConstants.PLCRangeInfo>();



            // Case-sensitive tables make the ModelNo and RegNo filters below compare text exactly.
            _nodeDsPlcFileInfo.Tables["RegisterInformation"].CaseSensitive = true;

            if (_nodeDsPlcFileInfo.Tables.Contains("PartInformation"))
                _nodeDsPlcFileInfo.Tables["PartInformation"].CaseSensitive = true;

            // Only rows for the node's model are used. The model byte is compared as text, so
            // model 3 matches ModelNo '3'.
            DataRow[] dr = _nodeDsPlcFileInfo.Tables["RegisterInformation"].Select
                ("ModelNo='" + _nodePrizm3_FileNodeInfo._btPLCModel + "'");

            // Same four PLC codes as in Read and ReadData; keep the three lists identical.
            if ((_nodePrizm3_FileNodeInfo._btPLCCode == Convert.ToByte(SpecialRangePLC.Allen_Bradley_DF1_Compactlogix) ||
                _nodePrizm3_FileNodeInfo._btPLCCode == Convert.ToByte(SpecialRangePLC.Allen_Bradley_DF1) ||
                _nodePrizm3_FileNodeInfo._btPLCCode == Convert.ToByte(134)||
                _nodePrizm3_FileNodeInfo._btPLCCode == Convert.ToByte(SpecialRangePLC.Allen_Bradley_DH485)))
                _nodeblSpecialRangePresent = true;
            else
                _nodeblSpecialRangePresent = false;

            foreach (DataRow row in dr)
            {
                string strPrefix = "";
                string strSuffix = "";

                strPrefix = row["Prefix"].ToString();
                // The Suffix column is optional; without it every suffix stays empty.
                if (_nodeDsPlcFileInfo.Tables["RegisterInformation"].Columns.Contains("Suffix"))
                    strSuffix = row["Suffix"].ToString();

                DataRow[] drParts;

                CommonConstants.PLCRangeInfo pPlcRangeInfo = new CommonConstants.PLCRangeInfo();
                // NoofParts, RegNo and BlockSize must be numeric in the XML. Otherwise the
                // conversion throws and the rebuild stops part-way, leaving the lists partly
                // filled.
                pPlcRangeInfo.NoOfParts = Convert.ToInt32(row["NoofParts"]);
                pPlcRangeInfo._Prefix = strPrefix;
                pPlcRangeInfo._Suffix = strSuffix;
                pPlcRangeInfo._RegNo = Convert.ToInt32(row["RegNo"]);
                pPlcRangeInfo._RegMinRange = row["MinRange"].ToString();
                pPlcRangeInfo._RegMaxRange = row["MaxRange"].ToString();
                pPlcRangeInfo._BlockSize = Convert.ToUInt16(row["BlockSize"]);
                
                if (_nodeDsPlcFileInfo.Tables.Contains("PartInformation"))
                {
                    // Part details come from PartInformation rows with the same model and register
                    // number. Only parts 1 and 2 are used, and when a part number appears twice
                    // the later row wins.
                    drParts = _nodeDsPlcFileInfo.Tables["PartInformation"].Select
                        ("Modelno='" + row["ModelNo"].ToString() + "' and RegNo='" + row["RegNo"].ToString() + "'");
                    {
                        for (int nLooper = 0; nLooper < drParts.Length ; nLooper++)
                        {
                            if (Convert.ToInt32(drParts[nLooper]["PartNo"]) == 1)
                            {
                                pPlcRangeInfo._LengthPart1 = Convert.ToInt32(drParts[nLooper]["PartLength"].ToString());
                                pPlcRangeInfo._DataTypePart1 = drParts[nLooper]["PartType"].ToString();
                            }
                            else if (Convert.ToInt32(drParts[nLooper]["PartNo"]) == 2)
                            {
                                pPlcRangeInfo._LengthPart2 = Convert.ToInt32(drParts[nLooper]["PartLength"].ToString());
                                pPlcRangeInfo._DataTypePart2 = drParts[nLooper]["PartType"].ToString();
                            }
                        }
                    }
                }
                else
                {
                    // Without a PartInformation table the address is treated as one part of type
                    // "D". Its length is the character count of MaxRange, so MaxRange "9999" gives
                    // a length of 4.
                    pPlcRangeInfo._DataTypePart1 = "D";
                    pPlcRangeInfo._LengthPart1 = pPlcRangeInfo._RegMaxRange.ToString().Length;
                }

                // One entry per row is appended to each parallel list, in row order. MinRange and
                // MaxRange must parse as int, or Convert.ToInt32 throws.
                _nodeLstStrPrefix.Add(row["Prefix"].ToString());
                _nodeLstIntRegMinRange.Add(Convert.ToInt32(row["MinRange"].ToString()));
                _nodeLstIntRegMaxRange.Add(Convert.ToInt32(row["MaxRange"].ToString()));
                _nodeLstStrRegCoilType.Add(row["Name1"].ToString());
                _nodeLstStrPrefixRange.Add(row["Name2"].ToString());
                _nodeLstStrRegBitType.Add(row["Type"].ToString());
				// MinRange2 and MaxRange2 are used only when both columns exist. Otherwise 0 is
				// added to both lists and the PLCRangeInfo range-2 strings stay unset.
				if( _nodeDsPlcFileInfo.Tables["RegisterInformation"].Columns.Contains( "MinRange2") && _nodeDsPlcFileInfo.Tables["RegisterInformation"].Columns.Contains( "MaxRange2") )
				{
					_nodeLstIntRegMinRange2.Add( Convert.ToInt32(row["MinRange2"].ToString()) );
					_nodeListIntRegMaxRange2.Add( Convert.ToInt32(row["MaxRange2"].ToString()) );
                    pPlcRangeInfo._RegMinRange2 = row["MinRange2"].ToString();
                    pPlcRangeInfo._RegMaxRange2 = row["MaxRange2"].ToString();

				}
				else
				{
					_nodeLstIntRegMinRange2.Add( 0 );
					_nodeListIntRegMaxRange2.Add( 0 );
                }

                NodePlcRangeInfo.Add(pPlcRangeInfo);

				// Adds one general-info entry carrying this row's prefix and suffix.
				SetPLCGeneralInfo(strPrefix, strSuffix);
			}
        }

        /// <summary>
        /// Gets the type of the read write byte data.
        /// </summary>
        /// <param name="pstrReadWriteByte">The pstr read write byte.</param>
        /// <returns></returns>
        private byte GetReadWriteByteData( string pstrReadWriteByte )
		{
			// Maps the exact, case-sensitive texts ReadOnly, WriteOnly and ReadWrite to 48, 49 and
			// 50; any other text gives 0.
			byte btValue = 0;
			if(  pstrReadWriteByte == "ReadOnly"  )
				btValue = 48;
			else if( pstrReadWriteByte == "WriteOnly" )
				btValue = 49;
			else if( pstrReadWriteByte == "ReadWrite" )
				btValue = 50;
			return btValue;
		}

		/// <summary>
		/// Sets the PLC general info.
		/// </summary>
		/// <param name="pstrPrefix">The pstr prefix.</param>
		/// <param name="pstrSuffix">The pstr suffix.</param>
		private void SetPLCGeneralInfo( string pstrPrefix, string pstrSuffix )
		{
			// Overwrites the prefix and suffix of the shared _nodePLCGeneralInfo and appends it to
			// the list.
			_nodePLCGeneralInfo._Prefix = pstrPrefix;
			_nodePLCGeneralInfo._Suffix = pstrSuffix;
			_nodelstPLCGeneralInfo.Add( _nodePLCGeneralInfo );
		}

        #endregion Private methods


        public void FillDataset(ref DataRow pRow)
        {
            // Copies the node into a DataRow whose column names match those ReadData reads back.
            // The row must already have every column written without a Contains check.
            pRow["NdID"] = _nodeNodeID;
            pRow["NdType"] = _nodePrizm3_FileNodeInfo._btNodeType;
            pRow["NdPort"] = _nodePrizm3_FileNodeInfo._btNodePort;
            pRow["NdAddr"] = _nodePrizm3_FileNodeInfo._usNodeAddress;

            pRow["PLCCode"] = _nodePrizm3_FileNodeInfo._btPLCCode;
            pRow["PLCModel"] = _nodePrizm3_FileNodeInfo._btPLCModel;
            pRow["RegLn"] = _nodePrizm3_FileNodeInfo._btRegLength;
            pRow["SpD1"] = _nodePrizm3_FileNodeInfo._btSpData1;
            pRow["SpD2"] = _nodePrizm3_FileNodeInfo._btSpData2;
            pRow["SpD3"] = _nodePrizm3_FileNodeInfo._btSpData3;
            pRow["NoOfTlBlks"] = TotalBlock;
            pRow["NdNm"] = _nodeName;
            pRow["BaudRate"] = _nodePort1Port2NodeInfo._btBaudRate;
            pRow["Parity"] = _nodePort1Port2NodeInfo._btParity;
            pRow["DBits"] = _nodePort1Port2NodeInfo._btDataBits;
            pRow["SBits"] = _nodePort1Port2NodeInfo._btStopBits;
            pRow["RetryCnt"] = _nodePort1Port2NodeInfo._btRetryCount;
            pRow["InterfrmDelay"] = _nodePort1Port2NodeInfo._usInterframeDelay;
            pRow["RespTime"] = _nodePort1Port2NodeInfo._usResponseTime;

            // The inter-byte delay is taken from the block the current port selects, the same rule
            // the property and UpdateNode use.
            if (_nodePrizm3_FileNodeInfo._btNodePort == 3)
            {
                pRow["InterBtDelay"] = _nodeEthernetNodeInfo._btInterByteDelay;
            }
			else
			{
				pRow["InterBtDelay"] = _nodePort1Port2NodeInfo._btInterByteDelay;
			}
			pRow["ModNm"] = _nodeModel;
            // For the PLC code tested here, the shared IP, port, scan and timeout columns get the
            // G9SP block's values. The G9SP source and destination bytes below are written for
            // every node.
            if (_nodePrizm3_FileNodeInfo._btPLCCode == Convert.ToByte(ClassList.PLCCode.G9SP_SAFETY_CONTROLLER))
            {
                pRow["IPAddr"] = _nodeEthernetG9SPNodeInfo._uiIPAddress;
                pRow["PortNo"] = _nodeEthernetG9SPNodeInfo._usPortNumber;
                pRow["ScanTime"] = _nodeEthernetG9SPNodeInfo._usScanTime;
                pRow["RespTimeOut"] = _nodeEthernetG9SPNodeInfo._usResponseTimeOut;
            }
            else
            {
                pRow["IPAddr"] = _nodeEthernetNodeInfo._uiIPAddress;
                pRow["PortNo"] = _nodeEthernetNodeInfo._usPortNumber;
                pRow["ScanTime"] = _nodeEthernetNodeInfo._usScanTime;
                pRow["RespTimeOut"] = _nodeEthernetNodeInfo._usResponseTimeOut;
            }

            pRow["SrcNW"] = _nodeEthernetG9SPNodeInfo._btG9SPSrcNetwork;
            pRow["SrcNd"] = _nodeEthernetG9SPNodeInfo._btG9SPSrcNode;
            pRow["SrcID"] = _nodeEthernetG9SPNodeInfo._btG9SPSrcID;
            pRow["DestNW"] = _nodeEthernetG9SPNodeInfo._btG9SPDestNetwork;
            pRow["DestNd"] = _nodeEthernetG9SPNodeInfo._btG9SPDestNode;
            pRow["DestID"] = _nodeEthernetG9SPNodeInfo._btG9SPDestID;

            // The slave ID is written only for port 3 when the column exists; every other case
            // writes 0.
            if (_nodePrizm3_FileNodeInfo._btNodePort == Convert.ToByte(3) && pRow.Table.Columns.Contains("ModSlaveID"))
                pRow["ModSlaveID"] = _nodeModbusSlaveID;
            else
                pRow["ModSlaveID"] = 0;

            // The download-serial-params byte is kept only for ports 1 and 2, when the column
            // exists and the product supports it. Every other case writes 1, the same default
            // ReadData uses.
            if ((_nodePrizm3_FileNodeInfo._btNodePort == 1 || 
                _nodePrizm3_FileNodeInfo._btNodePort == 2) && 
                pRow.Table.Columns.Contains("DSrPrms") && CommonConstants.IsProductSupportsDwnldSerialParams(CommonConstants.ProductDataInfo.iProductID))
                pRow["DSrPrms"] = _nodedwnldSerialparams;
            else
                pRow["DSrPrms"] = 1;

            pRow["ModBlkSz"] = NodeModbusBlkSz;

            // Reconnect values are written only when the product supports reconnect control and
            // the RecCnt column exists. Otherwise any reconnect columns present are set to 0.
            if (CommonConstants.isProductSupportsReconnectControl(CommonConstants.ProductDataInfo.iProductID) && pRow.Table.Columns.Contains("RecCnt"))
            {
                pRow["RecCnt"] = _nodeReconnectCntrl;
                if (pRow.Table.Columns.Contains("RecTg"))
                    pRow["RecTg"] = _nodeReconnectTag;
            }
            else
            {
                if (pRow.Table.Columns.Contains("RecCnt"))
                    pRow["RecCnt"] = 0;
                if (pRow.Table.Columns.Contains("RecTg"))
                    pRow["RecTg"] = 0;
            }
        }

        public void FillMITSQDataRow(ref DataRow pRow)
        {
            // Writes the MITQ settings into their own row; the port is not stored there.
            pRow["NdID"] = _nodeNodeID;
            pRow["NdAddr"] = _objMITQSettings.NodeAddress;
            pRow["NetwrkNo"] = _objMITQSettings.NetworkNumber;
            pRow["PCNo"] = _objMITQSettings.PCNumber;
            pRow["DestModIONo"] = _objMITQSettings.DestModuleIONo;
            pRow["DestModStNo"] = _objMITQSettings.DestModuleStNo;
        }

        public void FillSiemensUSSDataRow(ref DataRow pRow)
        {
            // Writes the USS settings; the reserved bytes are not stored in the row.
            pRow["Port"] = _objUSSDriverSettings._btPort;
            pRow["NdAddr"] = _objUSSDriverSettings._btNodeAddress;
            pRow["CWrd1"] = _objUSSDriverSettings._usControlWord1;
            pRow["CWrd2"] = _objUSSDriverSettings._usControlWord2;
            pRow["CWrd3"] = _objUSSDriverSettings._usControlWord3;
            pRow["SWrd1"] = _objUSSDriverSettings._usStatusWord1;
            pRow["SWrd2"] = _objUSSDriverSettings._usStatusWord2;
        }

        public void SetG9SPSettings(DataRow row)
        {
            // Fills the G9SP block from a row whose column names (SNetwrk, SNode, SID, DNetwrk,
            // DNode, DID) differ from the SrcNW and DestNW names used by FillDataset and ReadData.
            // The retry count goes only to the G9SP block.
            _nodeEthernetG9SPNodeInfo._uiIPAddress = Convert.ToUInt32(row["IPAddr"]);
            _nodeEthernetG9SPNodeInfo._usPortNumber = Convert.ToUInt16(row["PortNo"]);
            _nodeEthernetG9SPNodeInfo._usScanTime = Convert.ToUInt16(row["ScanTime"]);
            _nodeEthernetG9SPNodeInfo._usResponseTimeOut = Convert.ToUInt16(row["RespTimeOut"]);
            _nodeEthernetG9SPNodeInfo._btRetryCount = Convert.ToByte(row["RetryCnt"]);
            _nodeEthernetG9SPNodeInfo._btG9SPSrcNetwork = Convert.ToByte(row["SNetwrk"]);
            _nodeEthernetG9SPNodeInfo._btG9SPSrcNode = Convert.ToByte(row["SNode"]);
            _nodeEthernetG9SPNodeInfo._btG9SPSrcID = Convert.ToByte(row["SID"]);
            _nodeEthernetG9SPNodeInfo._btG9SPDestNetwork = Convert.ToByte(row["DNetwrk"]);
            _nodeEthernetG9SPNodeInfo._btG9SPDestNode = Convert.ToByte(row["DNode"]);
            _nodeEthernetG9SPNodeInfo._btG9SPDestID = Convert.ToByte(row["DID"]);
        }

        public void ReadData(DataRow pRow)
        {
            // Restores a node from a DataRow in the FillDataset layout and applies the same
            // version-80 PLC code translation as Read. It then resolves the protocol, XML file,
            // model name and range lists the same way Read does.
            _nodeNodeID = Convert.ToInt32(pRow["NdID"]);

            // Outside screen import, the shared NodeIDCount is raised to the highest node ID read,
            // so after loading every node it holds the largest ID.
            if (!CommonConstants.ImportScreenFlag)
            {
                if (_nodeNodeID > NodeIDCount)
                    NodeIDCount = _nodeNodeID;
            }
            

            _nodePrizm3_FileNodeInfo._btNodeType = Convert.ToByte(pRow["NdType"]);
            _nodePrizm3_FileNodeInfo._btNodePort = Convert.ToByte(pRow["NdPort"]);
            _nodePrizm3_FileNodeInfo._usNodeAddress = Convert.ToUInt16(pRow["NdAddr"]);

            _nodePrizm3_FileNodeInfo._btPLCCode = Convert.ToByte(pRow["PLCCode"]);
            _nodePrizm3_FileNodeInfo._btPLCModel = Convert.ToByte(pRow["PLCModel"]);
            if (CommonConstants.ProjectReadVersion < 80 && CommonConstants._isSoftwareOILDS)
            {
                if (_nodePrizm3_FileNodeInfo._btPLCCode == (byte)ClassList.PLCCode.Rockwell_Automation_EtherIp)
                {
                    if (_nodePrizm3_FileNodeInfo._btPLCModel == (byte)PLCModel.Logix_5x_1489_Users_NoOffset)
                    {
                        _nodePrizm3_FileNodeInfo._btPLCModel = (byte)PLCModel.Logix_5x;
                        _nodePrizm3_FileNodeInfo._btPLCCode = (byte)ClassList.PLCCode.Rockwell_Automation_EtherNet_IP;
                    }
                    CommonConstants._checkProtocol = true;
                }
            }
            _nodeModel = pRow["ModNm"].ToString();
            // The register length is taken as stored, without the +48 shift the constructors
            // apply.
            _nodePrizm3_FileNodeInfo._btRegLength = Convert.ToByte(pRow["RegLn"]);
            _nodePrizm3_FileNodeInfo._btSpData1 = Convert.ToByte(pRow["SpD1"]);
            _nodePrizm3_FileNodeInfo._btSpData2 = Convert.ToByte(pRow["SpD2"]);
            _nodePrizm3_FileNodeInfo._btSpData3 = Convert.ToByte(pRow["SpD3"]);
            // Only the int mirror gets the block count; the struct's _usNoOfTotalBlocks is not
            // updated here.
            TotalBlock = Convert.ToInt32(pRow["NoOfTlBlks"]);
            _nodeName = pRow["NdNm"].ToString();
            _nodePort1Port2NodeInfo._btBaudRate = Convert.ToByte(pRow["BaudRate"]);
            _nodePort1Port2NodeInfo._btParity = Convert.ToByte(pRow["Parity"]);
            _nodePort1Port2NodeInfo._btDataBits = Convert.ToByte(pRow["DBits"]);
            _nodePort1Port2NodeInfo._btStopBits = Convert.ToByte(pRow["SBits"]);
            _nodePort1Port2NodeInfo._btRetryCount = Convert.ToByte(pRow["RetryCnt"]);
            _nodePort1Port2NodeInfo._usInterframeDelay = Convert.ToUInt16(pRow["InterfrmDelay"]);
            _nodePort1Port2NodeInfo._usResponseTime = Convert.ToUInt16(pRow["RespTime"]);
            if (_nodePrizm3_FileNodeInfo._btNodePort == 3)
            {
                _nodeEthernetNodeInfo._btInterByteDelay = Convert.ToByte(pRow["InterBtDelay"]);
            }
            else
            {
                _nodePort1Port2NodeInfo._btInterByteDelay = Convert.ToByte(pRow["InterBtDelay"]);
            }
            if (_nodePrizm3_FileNodeInfo._btPLCCode == Convert.ToByte(ClassList.PLCCode.G9SP_SAFETY_CONTROLLER))
            {
                _nodeEthernetG9SPNodeInfo._uiIPAddress = Convert.ToUInt32(pRow["IPAddr"]);
                _nodeEthernetG9SPNodeInfo._usPortNumber = Convert.ToUInt16(pRow["PortNo"]);
                _nodeEthernetG9SPNodeInfo._usScanTime = Convert.ToUInt16(pRow["ScanTime"]);
                _nodeEthernetG9SPNodeInfo._usResponseTimeOut = Convert.ToUInt16(pRow["RespTimeOut"]);
            }
            else
            {
                _nodeEthernetNodeInfo._uiIPAddress = Convert.ToUInt32(pRow["IPAddr"]);
                _nodeEthernetNodeInfo._usPortNumber = Convert.ToUInt16(pRow["PortNo"]);
                _nodeEthernetNodeInfo._usScanTime = Convert.ToUInt16(pRow["ScanTime"]);
                _nodeEthernetNodeInfo._usResponseTimeOut = Convert.ToUInt16(pRow["RespTimeOut"]);
            }
            _nodeEthernetG9SPNodeInfo._btG9SPSrcNetwork = Convert.ToByte(pRow["SrcNW"]);
            _nodeEthernetG9SPNodeInfo._btG9SPSrcNode = Convert.ToByte(pRow["SrcNd"]);
            _nodeEthernetG9SPNodeInfo._btG9SPSrcID = Convert.ToByte(pRow["SrcID"]);
            _nodeEthernetG9SPNodeInfo._btG9SPDestNetwork = Convert.ToByte(pRow["DestNW"]);
            _nodeEthernetG9SPNodeInfo._btG9SPDestNode = Convert.ToByte(pRow["DestNd"]);
            _nodeEthernetG9SPNodeInfo._btG9SPDestID = Convert.ToByte(pRow["DestID"]);

            // Without a stored slave ID (a port other than 3, or no ModSlaveID column) the node
            // address is used instead. Convert.ToByte throws when that address is above 255.
            if (_nodePrizm3_FileNodeInfo._btNodePort == 3 && pRow.Table.Columns.Contains("ModSlaveID"))
                _nodeModbusSlaveID = Convert.ToByte(pRow["ModSlaveID"]);
            else
            {
                _nodeModbusSlaveID = Convert.ToByte(_nodePrizm3_FileNodeInfo._usNodeAddress);
            }

            // Ports 1 and 2 with a DSrPrms column keep the stored value; every other case falls
            // back to 1.
            if ((_nodePrizm3_FileNodeInfo._btNodePort == 1 || 
                _nodePrizm3_FileNodeInfo._btNodePort == 2) &&
                pRow.Table.Columns.Contains("DSrPrms"))
                _nodedwnldSerialparams = Convert.ToByte(pRow["DSrPrms"]);
            else
                _nodedwnldSerialparams = 1;

            // A row with RecCnt must also have RecTg, which is read here without a check. Without
            // RecCnt, both reconnect values keep their previous values.
            if (pRow.Table.Columns.Contains("RecCnt"))
            {
                _nodeReconnectCntrl = Convert.ToByte(pRow["RecCnt"]);
                _nodeReconnectTag = Convert.ToInt32(pRow["RecTg"]);
            }

            // ModBlkSz is optional; when it is missing, the previous block size is kept.
            if (pRow.Table.Columns.Contains("ModBlkSz"))
                _ModbusBlkSz = Convert.ToByte(pRow["ModBlkSz"]);

            DataSet dsModel = new DataSet();
            DataRow[] dr;
            string strFileName = "";

            if (_nodePrizm3_FileNodeInfo._btPLCCode == Convert.ToByte(SpecialRangePLC.Allen_Bradley_DF1_Compactlogix) ||
                   _nodePrizm3_FileNodeInfo._btPLCCode == Convert.ToByte(SpecialRangePLC.Allen_Bradley_DF1) ||
                   _nodePrizm3_FileNodeInfo._btPLCCode == Convert.ToByte(134) ||
                   _nodePrizm3_FileNodeInfo._btPLCCode == Convert.ToByte(SpecialRangePLC.Allen_Bradley_DH485))
                _nodeblSpecialRangePresent = true;
            else
                _nodeblSpecialRangePresent = false;

            // Same protocol and file-name selection as Read: the code tested here uses
            // product-based file names, and the others use the PLCTypes table.
            if (_nodePrizm3_FileNodeInfo._btPLCCode == (byte)ClassList.PLCCode.IBMComputer)
            {
                _nodeProtocol = CommonConstants.IBMComm;
                if (CommonConstants.IsProductPLC(CommonConstants.ProductIdentifier) && !CommonConstants.g_Support_IEC_Ladder)
                    strFileName = "MicropLC.xml";
                else
                    strFileName = CommonConstants.GetDeviceRangesXMLFileName(CommonConstants.ProductIdentifier);
            }
            else
            {
                // get the FileName and The Protocol from the moFileName
                string strPLCCode = "";
                // Single-digit codes are padded, so code 5 is looked up as '05'.
                if (_nodePrizm3_FileNodeInfo._btPLCCode.ToString().Length == 1)
                {
                    strPLCCode = "0" + _nodePrizm3_FileNodeInfo._btPLCCode.ToString();
                }
                else
                    strPLCCode = _nodePrizm3_FileNodeInfo._btPLCCode.ToString();

                // The last matching row wins, as in Read.
                dr = CommonConstants.PLCInformation.Tables["PLCTypes"].Select("PLCCode='" + strPLCCode + "'");
                foreach (DataRow row in dr)
                {
                    strFileName = row["FileName"].ToString();
                    _nodeProtocol = row["PLCName"].ToString();
                }
            }

            _nodePLCFileName = strFileName;
            _nodeModelNo = _nodePrizm3_FileNodeInfo._btPLCModel;

            if (strFileName != "")
            {
                // read the plc hardware file and get the Model Name and Ranges
                if (File.Exists(strFileName))
                {
                    dsModel.ReadXml(strFileName);
                    _nodeDsPlcFileInfo.ReadXml(strFileName);

                    if (_nodePrizm3_FileNodeInfo._btPLCCode != (byte)ClassList.PLCCode.IBMComputer)
                    {
                            // The model name comes from column index 1 of the first matching
                            // ModelInformation row, as in Read.
                            dr = dsModel.Tables["ModelInformation"].Select("ModelNo = '" + _nodeModelNo.ToString() + "'");
                        if (dr.Length > 0)
                            _nodeModel = dr[0].ItemArray[1].ToString();
                        else
                            if (_nodePrizm3_FileNodeInfo._btPLCCode == (byte)ClassList.PLCCode.SIEMENSUSSAL)
                            {
                                if (dr.Length > 0)
                                    _nodeModel = ((System.Data.DataRow)dr.GetValue(0))["ModelName"].ToString();
                            }    
                    }
                    else if (_nodePrizm3_FileNodeInfo._btPLCCode == (byte)ClassList.PLCCode.IBMComputer)
                    {
                        dr = dsModel.Tables["ModelInformation"].Select();
                        if (dr.Length > 0)
                            _nodeModel = dr[0].Table.Rows[0]["ModelName"].ToString();
                    }
                }
            }
            // Brings the int address copy into line with the struct.
            NodeAddress = Convert.ToInt32(_nodePrizm3_FileNodeInfo._usNodeAddress);
            // Ranges are rebuilt for every found file name except the Transparent Gateway and FTP
            // entries.
            if (strFileName != "" && strFileName != "Transparent Gateway" && strFileName != "FTP")
                AssignPrefixMinMaxRangeRegCoilTypeList();
        }
    }
}
