using System;
using System.IO;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ClassList
{
    /// <summary>
    /// Reads and writes tag/node CSV files. One instance serves either import (ImportTagInfo
    /// constructor) or export (ExportTagInfo constructor); the fields used by the other mode stay
    /// unset, so calling an import method on an export instance, or the reverse, dereferences null
    /// members.
    /// </summary>
    public class ImportFileHandler
    {
        #region Public Delegates
        /// <summary>
        /// Delegate to communicate with ApplicationDB
        /// </summary>
        public  delegate bool IsProtocolDefine(byte Port, ref int count);
        /// <summary>
        /// Delegate to communicate with SlaveTag
        /// </summary>
        public delegate int ImportSlaveTagAtCom1Com2(string port);
        /// <summary>
        /// Same shape as the serial delegate. The handler gets the port string and returns the
        /// status code that GetNodeInformation stores in status, and GetNodeInformation raises it
        /// for slave-driver nodes whose port is not COM1 or COM2.
        /// </summary>
        public delegate int ImportSlaveTagAtEthernet(string port);
        #endregion

        #region Public Events
        /// <summary>
        /// Communicate with ApplicationDB Form
        /// </summary>
        public  event IsProtocolDefine _IsProtocolDefine;

        /// <summary>
        /// Communicate with SlaveTag from
        /// </summary>
        public event ImportSlaveTagAtCom1Com2 _importSlaveTagAtCom1Com2;
        /// <summary>
        /// Raised only in the non-IEC branch, for the listed slave drivers on ports other than COM1
        /// or COM2. It is invoked directly, so a handler has to be attached before
        /// GetNodeInformation reaches such a row.
        /// </summary>
        public event ImportSlaveTagAtEthernet _importSlaveTagAtEthernet;
        //Modbus Slave
        public delegate int ImportModbusSlaveTagAtCom1Com2(string port);
        /// <summary>
        /// Same signature as the other import delegates: the port string goes in and a status code
        /// comes back. Modbus slave nodes use this pair in place of the slave-driver pair.
        /// </summary>
        public delegate int ImportModbusSlaveTagAtEthernet(string port);
        /// <summary>
        /// Raised for "Modbus RTU ( Unit as Slave )" nodes on COM1 or COM2 in both the IEC and the
        /// non-IEC branch. Its return value becomes status, which later tag reads also use to
        /// redirect tags.
        /// </summary>
        public event ImportModbusSlaveTagAtCom1Com2 _importModbusSlaveTagAtCom1Com2;
        /// <summary>
        /// Raised for Modbus RTU slave nodes on ports other than COM1 or COM2, and for every
        /// "Modbus/TCP Server (Slave)" node that reaches the prompt, in both branches. It is
        /// invoked directly, so it needs a handler before such a row is read.
        /// </summary>
        public event ImportModbusSlaveTagAtEthernet _importModbusSlaveTagAtEthernet;
        #endregion
 

        #region Private Declarations of program
		
		/// <summary>
		/// On import this holds the tag-row count found by SetNodeTagStartPointers. On export,
		/// TotalTagsTobeExported and each WriteTagInformation call overwrite it, and
		/// WriteExportFileHeader writes it into the header.
		/// </summary>
		private int _importFileHTotalTags=0;
        /// <summary>
        /// Number of node rows counted by SetNodeTagStartPointers. StoretagsInTemporaryFile copies
        /// it into _importFileHNodeCount so that newly written nodes are numbered after the
        /// existing ones.
        /// </summary>
        private int _importFileHTotalNodes=0;
        /// <summary>
        /// Counts rows handled by the readers, not physical lines, because blank, "$" and
        /// leading-comma rows skipped by the read loops are not counted. The log writers use it as
        /// the prefix of every log line.
        /// </summary>
        private int _importFileHCurrLineNumber=0;
        /// <summary>
        /// True means the file is single-byte ASCII and false means UTF-16. ReadLine uses it to
        /// decide whether a line feed is followed by a second byte that must be consumed.
        /// </summary>
        private bool _importFileHblAscii=false;
        /// <summary>
        /// Holds the view-log option only as the IsImportFileErrFileView getter last read it.
        /// Nothing else in this class uses it.
        /// </summary>
        private bool _importFileErrOpenFile = false;
        /// <summary>
        /// Offset added to piNumber in WriteNodeInformation. It stays 0 for a fresh export and
        /// takes the existing node count after StoretagsInTemporaryFile.
        /// </summary>
        private int _importFileHNodeCount = 0;
        /// <summary>
        /// Offset added to piNumber in WriteTagInformation. It becomes the existing tag total after
        /// StoretagsInTemporaryFile, so appended tags continue the numbering.
        /// </summary>
        private int _importFileHTagCount = 0;

        /// <summary>
        /// A relative path, so the temporary copy is created in the process's current directory.
        /// StoreTagsFromTempFile and ModifyFileHeaderInformation each delete it when they finish
        /// with it.
        /// </summary>
        private string _importFileHTempFile = "tempFile.csv";
        /// <summary>
        /// Byte offset just past the node marker row. The import pointer starts here, so the first
        /// read returns the first node row.
        /// </summary>
        private long _importFileHNodeStartPos;
        /// <summary>
        /// Byte offset just past the tag header row. StoretagsInTemporaryFile combines it with the
        /// header length and the terminator width to find where the tag section begins.
        /// </summary>
        private long _importFileHTagStartPos;
        /// <summary>
        /// Byte offset of the next unread row, shared by all three Get* readers. Each reader seeks
        /// here first and saves the stream position afterwards, so the readers advance through the
        /// file together.
        /// </summary>
        private long _importFileHCurrPointerPos;

        /// <summary>
        /// Length in bytes of the tag header row, without its line break, measured with the export
        /// encoding flag.
        /// </summary>
        private int _importFileHTagHeaderLength = 0;

        /// <summary>
        /// Value written into the version line of the header. ModifyFileHeaderInformation replaces
        /// it with the file's version plus one before it writes the header again.
        /// </summary>
        private int _importFileHVersion = 1;

        /// <summary>
        /// The one stream used to read rows on import and to write rows on export. In export mode
        /// the constructor opens it only when overwriting; otherwise StoretagsInTemporaryFile opens
        /// it.
        /// </summary>
        private FileStream _importFileHFStream;
        /// <summary>
        /// Both constructors create the log writer fresh: the import one passes append false and
        /// the export one uses the overwrite default, so earlier log contents are replaced.
        /// </summary>
        private StreamWriter _importFileHErrWr;

        /// <summary>
        /// Supplies the configured column indexes and the encoding flag for reading. Only the
        /// import constructor sets it.
        /// </summary>
        private CommonConstants.ImportTagInfo _importFileHImportTagInfo;
        /// <summary>
        /// Supplies the export column indexes, the file name, the overwrite flag and the ASCII
        /// flag. Only the export constructor sets it, and GetTagColValue and GetNodeColValue
        /// compare against its column indexes.
        /// </summary>
        private CommonConstants.ExportTagInfo _importFileHExportTagInfo;

        /// <summary>
        /// Refreshed at the start of every Get* call from the current product ID. Rows whose port
        /// is "Device" get their node name replaced with it.
        /// </summary>
        private string _productName = "";
        /// <summary>
        /// Stays empty until GetNodeInformation reads the first node row. It then serves as the
        /// base of every renamed node name and as the model checked by IsModelSupport.
        /// </summary>
        private string OrigianlName = "";
        
        /// <summary>
        /// Loaded in both constructors from the PLC XML file. IsModelSupport selects from its
        /// ModelInformation table.
        /// </summary>
        DataSet dsReadPLCFile;
        /// <summary>
        /// Loaded in both constructors from the model information XML file. The three protocol
        /// lookups select rows by PLCCode from its LH7A400PLC table, reading column 0 as the
        /// protocol name and column 2 as the code.
        /// </summary>
        DataSet dsReadModelInfoFile;
        /// <summary>
        /// A bare file name, so ReadXml resolves it against the current directory.
        /// </summary>
        string strPLCFileName = "";
        /// <summary>
        /// Also a bare file name, resolved against the current directory.
        /// </summary>
        string strModelInfoFileName = "";
        /// <summary>
        /// Result of the most recent IsModelSupport call; it is reset to false at the start of each
        /// call.
        /// </summary>
        bool isModelSupported = false;

        /// <summary>
        /// Last value returned by an import event handler. Node reads set it and later tag reads
        /// use it to redirect port and node name. It starts at 0, which matches none of the
        /// redirect codes 1 to 7.
        /// </summary>
        int status = 0;
        /// <summary>
        /// Port byte passed to _IsProtocolDefine. GetNodeInformation sets it to 1, 2 or 3 only when
        /// the rewritten port string equals "Com1", "Com2" or "Ethernet".
        /// </summary>
        public byte port = 0;
        /// <summary>
        /// Updated by ref through _IsProtocolDefine. Node names and tag node names both append
        /// Count + 1 to the first node name and the port suffix.
        /// </summary>
        private int Count = 0;

        #endregion

        #region Constructor and Destructor
        /// <summary>
        /// Class object to read the file informations into variables.
        /// </summary>
        /// <param name="objImportTagInfo">Data structure handled here for efficiency purposes.</param>
        public ImportFileHandler(CommonConstants.ImportTagInfo objImportTagInfo)
        {
            // Log lines for header problems and the first row are numbered from 1.
            this._importFileHCurrLineNumber = 1;
            this._importFileHImportTagInfo = objImportTagInfo;
            // ReadFile reads through ReadLine, which depends on this flag, so it has to be set
            // before the scan on the next line.
            this._importFileHblAscii = objImportTagInfo._IsAscii;
            // Scans the whole file with a separate stream to set the node and tag start offsets,
            // count their rows and place the read pointer, before the main stream is opened.
            ReadFile(objImportTagInfo._ImportFileName);
          
            // The log is opened before the header check so that a wrong header can be recorded at
            // once.
            _importFileHErrWr = new StreamWriter(CommonConstants.strImportLogFileName, false);
            // ReadHeader opens the file again with a StreamReader and closes it before returning.
            // A WRONG_FILE_HEADER result is only logged and does not stop the constructor.
            WriteFileHeaderErrors(this.ReadHeader(objImportTagInfo._ImportFileName, objImportTagInfo._IsAscii));
            // Kept open for the whole import until CloseTheFiles. FileMode.Open throws if the file
            // has gone, and this constructor overload requests read-write access.
            this._importFileHFStream = new FileStream(objImportTagInfo._ImportFileName, FileMode.Open);
            dsReadPLCFile = new DataSet();
            strPLCFileName = "FlexiLogics.xml";
            // ReadXml throws if the file is missing or malformed, so the constructor fails before
            // any row can be read.
            dsReadPLCFile.ReadXml(strPLCFileName);
            
            dsReadModelInfoFile = new DataSet();
            strModelInfoFileName = "ModelInformation.xml";
            // Both DataSets are loaded even though import lookups need only some of their tables.
            dsReadModelInfoFile.ReadXml(strModelInfoFileName);  

        }
        /// <summary>
        /// Export-mode constructor: the import-only members stay null, so the Get* readers cannot
        /// be used on this instance.
        /// </summary>
        public ImportFileHandler(CommonConstants.ExportTagInfo objExportTagInfo)
        {
            // Every export writer reads its column indexes and the _Ascii flag from this
            // structure.
            this._importFileHExportTagInfo = objExportTagInfo;
            
            // Without overwrite no stream is opened here. FindNodeAndTagStartAdd and
            // StoretagsInTemporaryFile then locate the existing sections and open the stream for
            // insertion.
            if(this._importFileHExportTagInfo._OverWrite)
                this._importFileHFStream = new FileStream(objExportTagInfo._FileName, FileMode.Create, FileAccess.ReadWrite);

            // The export log path differs from the import log path, so the two modes keep separate
            // logs.
            _importFileHErrWr = new StreamWriter(CommonConstants.strExportLogFileName);
            dsReadPLCFile = new DataSet();
            strPLCFileName = "FlexiLogics.xml";
            // Loaded the same way as in the import constructor, from the current directory.
            dsReadPLCFile.ReadXml(strPLCFileName);

            dsReadModelInfoFile = new DataSet();
            strModelInfoFileName = "ModelInformation.xml";
            dsReadModelInfoFile.ReadXml(strModelInfoFileName);

        }
        ~ImportFileHandler()
        {

        }
        #endregion

        #region Public Members
         /// <summary>
        /// Function to get the node information from the file.
        /// Node Information are stored in the data structure., strct_NodeStructure in the same order as per the columns.
        /// </summary> 
          public CommonConstants.ImportNodeData GetNodeInformation()
        {
            // Starts empty so the read loop below runs at least once.
            string           strLine = ""; 
            string[]         strNodeInfo;
            
            char[]           arrSepCharacter = new char[1];
            
            // A new structure is filled on each call. Any missing required field sets
            // WRONG_NODE_INFORMATION and returns at once, leaving later members at their defaults.
            CommonConstants.ImportNodeData _pstrStruct = new CommonConstants.ImportNodeData();

            _pstrStruct._NodeError = Convert.ToInt32(ImportNodeErrorWarning.NO_ERROR);

            // Rows are split only on commas, so a comma inside a field always splits it into two
            // fields.
            arrSepCharacter[0] = ',';
			 
			//Get the name of the product (IS, PB, PH, WPS, FP ...)
            _productName = CommonConstants.GetProductName(CommonConstants.ProductDataInfo.iProductID);

            // Repositions the shared stream, because other readers and the constructor scan may
            // have moved it.
            this._importFileHFStream.Seek(this._importFileHCurrPointerPos, SeekOrigin.Begin);

            while (strLine.Trim() == "") strLine = ReadLine(_importFileHFStream, _importFileHblAscii);

		#region Separate node information

            // Every split piece is kept for now; the compaction below removes the empty ones.
            if (strLine.Trim() != "")
            {
                // Empty fields are dropped before indexing, so a row with a blank cell shifts
                // every later column left by one. Column indexes then point at the wrong values
                // rather than at an empty cell.
                strNodeInfo = strLine.Split(arrSepCharacter);

                //to remove the extra commas..
                string[] strNodeInfo1 = new string[strNodeInfo.Length];

                // w counts the non-empty fields kept; strNodeInfo1 keeps the original length, so
                // slots from w onward stay null and the null checks below catch rows with too few
                // non-empty fields.
                int w = 0;
                // For example "3,,Node1,Proto" splits into four pieces and compacts to "3",
                // "Node1", "Proto" and one null slot.
                for (int j = 0; j < strNodeInfo.Length; j++)
                {
                    // A piece of spaces only counts as empty, but kept pieces are not trimmed, so
                    // surrounding spaces stay in the values.
                    if (strNodeInfo[j].Trim() != "")
                    {
                        strNodeInfo1[w] = strNodeInfo[j];
                        w++;
                    }
                }

                // strNodeInfo1 always has the original split length, which is at least 1.
                if (strNodeInfo1.Length > 0)
                {

                    // OrigianlName is latched from the first node row read and never reset, so
                    // every later renamed node and tag is built from that first row's name.
                    if (OrigianlName == null || OrigianlName == "")
                    {
                        // Index 1 is fixed here rather than taken from _NodeName1Column, so the
                        // latched name is always the second non-empty field of the first node row.
                        OrigianlName = strNodeInfo1[1];
                    }
                    
                    // A "Device" node exported from another product is retargeted to the current
                    // product name so the row is accepted here.
                    if (strNodeInfo1[1] != _productName && strNodeInfo1[4] == "Device")
                    {
                        // Uses the fixed indexes 1 and 4 of the compacted row, independent of the
                        // configured columns.
                        strNodeInfo1[1] = _productName;
                    }
                    // From here on only the compacted array is used, so every configured column
                    // index counts non-empty fields.
                    strNodeInfo = strNodeInfo1;
                    // Each configured index is shifted by one because field 0 holds the row
                    // number; for example _NodeName1Column 0 reads field 1. An index past the
                    // array length throws IndexOutOfRangeException instead of setting the error
                    // code.
                    if (strNodeInfo[_importFileHImportTagInfo._NodeName1Column + 1] != null &&
                        strNodeInfo[_importFileHImportTagInfo._NodeName1Column + 1] != "")
                        _pstrStruct._NodeName = strNodeInfo[_importFileHImportTagInfo._NodeName1Column + 1];
                    else
                    {
                        // The row is rejected without logging here; the caller decides what to
                        // write with WriteNodeErrorWarningToLogFile.
                        _pstrStruct._NodeError = Convert.ToInt32(ImportNodeErrorWarning.WRONG_NODE_INFORMATION);
                        return _pstrStruct;
                    }

                    // Protocol is required; it is the value the remapping below compares with the
                    // slave protocol names.
                    if (strNodeInfo[_importFileHImportTagInfo._ProtocolColumn + 1] != null &&
                        strNodeInfo[_importFileHImportTagInfo._ProtocolColumn + 1] != "")
                        _pstrStruct._Protocol = strNodeInfo[_importFileHImportTagInfo._ProtocolColumn + 1];
                    else
                    {
                        _pstrStruct._NodeError = Convert.ToInt32(ImportNodeErrorWarning.WRONG_NODE_INFORMATION);
                        return _pstrStruct;
                    }

                    // Model is required, and a null slot left by compaction fails this check like
                    // an empty value.
                    if (strNodeInfo[_importFileHImportTagInfo._ModelColumn + 1] != null &&
                        strNodeInfo[_importFileHImportTagInfo._ModelColumn + 1] != "")
                    {
                        _pstrStruct._Model = strNodeInfo[_importFileHImportTagInfo._ModelColumn + 1];
                        // This global flag is overwritten by every node row, so GetTagInformation
                        // sees the model of the most recently read node, not of the node the tag
                        // belongs to.
                        if (_pstrStruct._Model == "MODBUS Slave (Ev3)")
                        {
                            // This flag lives in shared CommonConstants, so it stays set for later
                            // reads until another node row changes it.
                            CommonConstants._isModbusSlave_Ev3defined = true;
                        }
                        else
                        {
                            CommonConstants._isModbusSlave_Ev3defined = false;
                        }

                    }
                    else
                    {
                        _pstrStruct._NodeError = Convert.ToInt32(ImportNodeErrorWarning.WRONG_NODE_INFORMATION);
                        return _pstrStruct;
                    }

                    // Only the port is trimmed. The other fields keep their spaces, so the exact
                    // string comparisons below assume the file has none.
                    if (strNodeInfo[_importFileHImportTagInfo._PortColumn + 1] != null &&
                        strNodeInfo[_importFileHImportTagInfo._PortColumn + 1] != "")
                        _pstrStruct._Port = strNodeInfo[_importFileHImportTagInfo._PortColumn + 1].Trim();
                    else
                    {
                        // Port is required because the remapping below branches on it.
                        _pstrStruct._NodeError = Convert.ToInt32(ImportNodeErrorWarning.WRONG_NODE_INFORMATION);
                        return _pstrStruct;
                    }
                    //Modbus
                    if (strNodeInfo[_importFileHImportTagInfo._modbusSlaveIDColumn + 1] != null &&
                        strNodeInfo[_importFileHImportTagInfo._modbusSlaveIDColumn + 1] != "" &&
                        (Convert.ToInt32(strNodeInfo[_importFileHImportTagInfo._modbusSlaveIDColumn + 1]) >= 0 &&
                        Convert.ToInt32(strNodeInfo[_importFileHImportTagInfo._modbusSlaveIDColumn + 1]) <= 255))
                        _pstrStruct._slaveID = Convert.ToInt32(strNodeInfo[_importFileHImportTagInfo._modbusSlaveIDColumn + 1].Trim());
                    else
                    {
                        // Values outside 0..255, such as 300, take this branch and mark the node
                        // as wrong.
                        _pstrStruct._NodeError = Convert.ToInt32(ImportNodeErrorWarning.WRONG_NODE_INFORMATION);
                        return _pstrStruct;
                    }
                    
                    //Modbus Slave
                    if (strNodeInfo.Length >6)
                    {
                        // Checked only when the split row had more than 6 pieces, empty ones
                        // included, because the array kept the original length. It uses the same
                        // 0..255 rule and parsing as the slave ID.
                        if (strNodeInfo[_importFileHImportTagInfo._modbusWordsColumn + 1] != null &&
                            strNodeInfo[_importFileHImportTagInfo._modbusWordsColumn + 1] != "" &&
                            (Convert.ToInt32(strNodeInfo[_importFileHImportTagInfo._modbusWordsColumn + 1]) >= 0 &&
                            Convert.ToInt32(strNodeInfo[_importFileHImportTagInfo._modbusWordsColumn + 1]) <= 255))
                            _pstrStruct._ModbusBlkSz = Convert.ToInt32(strNodeInfo[_importFileHImportTagInfo._modbusWordsColumn + 1].Trim());
                        else
                        {
                            _pstrStruct._NodeError = Convert.ToInt32(ImportNodeErrorWarning.WRONG_NODE_INFORMATION);
                            return _pstrStruct;
                        }
                    }
                }    
				
                // Skipped by the early returns above, and so is saving the position below, so
                // after a rejected row the next Get* call seeks back to that same row.
                this._importFileHCurrLineNumber++;
            }
        #endregion        
            // Saving the position lets the next Get* call resume after this row, since each call
            // seeks back to this pointer first.
            this._importFileHCurrPointerPos = _importFileHFStream.Position;
           
            #region To process further only when node port is supported
            // The IEC branch remaps only the two Modbus slave protocols. The non-IEC branch below
            // also remaps the listed slave drivers, with a model check.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // Slave-protocol nodes are not imported as-is: the port-level handler asks the
                // user (through the event) which port and size to use, and the returned status
                // picks the new port, model and node name.
                if (_pstrStruct._Protocol == "Modbus RTU ( Unit as Slave )")
                {
                    // Nodes on the unit's own "Device" port, in any letter case, are returned
                    // unchanged.
                    if (_pstrStruct._Port.ToLower() != "device")
                    {

                        DataRow[] dr = null;
                        string strProtoco = "";
                        int PlcCode = 0;
                        // The product ID is passed to IsPLCSupported together with the looked-up
                        // code and the port as read.
                        int _productID = CommonConstants.ProductDataInfo.iProductID;
                        // The lookup ignores its arguments and always selects PLCCode "09"; if
                        // several rows match, the last one wins because the loop overwrites
                        // strProtoco and PlcCode.
                        DataRow[] drGetPlc = GetProtocolNameFromPLCCodeModbus(PLCCode.MODBUS_UNIT_AS_MASTER, ref dr);
                        // If no row matches, strProtoco stays "" and PlcCode stays 0, and
                        // IsPLCSupported decides with code 0.
                        if (drGetPlc.Length > 0)
                        {
                            foreach (DataRow drRow in drGetPlc)
                            {
                                strProtoco = drRow[0].ToString();
                                // Convert.ToInt32 on column 2 throws if the XML holds text that is
                                // not a number in that column.
                                PlcCode = Convert.ToInt32(drRow[2].ToString());
                            }
                        }

                        // The port passed here is still the file's text, for example "COM1",
                        // because it is rewritten only after this check.
                        if (CommonConstants.IsPLCSupported(_productID, PlcCode, _pstrStruct._Port))
                        {
                            // Exact matches "COM1" and "COM2" go to the serial handler. Every
                            // other port, including "Ethernet", goes to the Ethernet handler in
                            // the else branch.
                            if ((_pstrStruct._Port == "COM1") || (_pstrStruct._Port == "COM2"))
                            {
                                // While this shared flag is true, the node is returned as read and
                                // no prompt is raised.
                                if (!(CommonConstants._importModbusSlaveTagsCom1Com2))
                                {
                                    if (_pstrStruct._Port == "COM1")
                                    {
                                        // Exactly one of _scrCom1 and _scrCom2 ends up true,
                                        // naming the source COM port. GetTagInformation_IEC uses
                                        // them to choose which mapping address a tag takes.
                                        CommonConstants._scrCom1 = false;
                                        CommonConstants._scrCom2 = false;
                                        _pstrStruct._Port = CoreConstStrings.strCom1;
                                        CommonConstants._scrCom1 = true;
                                    }
                                    else
                                    {
                                        CommonConstants._scrCom1 = false;
                                        CommonConstants._scrCom2 = false;
                                        _pstrStruct._Port = CoreConstStrings.strCom2;
                                        CommonConstants._scrCom2 = true;
                                    }
                                    // status == -1 latches: once a handler returns -1, no further
                                    // prompt is raised for later nodes in this import, and the
                                    // reset at the end of the method clears the "already imported"
                                    // flags.
                                    if (status != -1)
                                    {
                                        // The handler receives the rewritten port string strCom1
                                        // or strCom2, not the file's "COM1" or "COM2".
                                        status = _importModbusSlaveTagAtCom1Com2(_pstrStruct._Port);
                                    }
                                    // A status of 0 or below leaves name, port, model and protocol
                                    // as read, and _NodeError stays NO_ERROR.
                                    if (status > 0)
                                    {
                                        // Reset to the latched first-row name; the status branches
                                        // below then append the port suffix and number.
                                        _pstrStruct._NodeName = OrigianlName;
                                        // Status codes returned by the handlers: 1/3 map to COM1,
                                        // 2/4 to COM2 (1 and 2 mean 16 words, 3 and 4 mean 1
                                        // word), 5 to Ethernet for serial slave protocols, and 6/7
                                        // to Ethernet for the TCP server with MODBUS and MODBUS
                                        // GENERIC models.
                                        if (status == 1 || status == 3)
                                        {
                                            // The port becomes strCom1 whatever it was before, so
                                            // a COM2 node can be moved to COM1 by the handler's
                                            // answer.
                                            _pstrStruct._Port = CoreConstStrings.strCom1;
                                            

                                            // The port byte is set only if strCom1 equals "Com1";
                                            // otherwise port keeps its value from an earlier node.
                                            if (_pstrStruct._Port == "Com1")
                                                port = Convert.ToByte(1);
                                            // Both branches build the same name: the delegate only
                                            // updates Count by ref, and the name gets Count + 1.
                                            // For example, Count 2 gives OrigianlName +
                                            // strNodeCom1 + "3".
                                            if (_IsProtocolDefine(port, ref Count))
                                            {
                                                int tempCount = Count;
                                                tempCount++;
                                                _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeCom1 + tempCount;
                                            }
                                            else
                                            {
                                                int tempCount = Count;
                                                tempCount++;
                                                _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeCom1 + tempCount;
                                            }
                                            if (status == 1)
                                                _pstrStruct._Model = "16 words";
                                            else
                                                _pstrStruct._Model = "1 word";
                                        }
                                        else if (status == 2 || status == 4)
                                        {
                                            // Same steps as the COM1 case, using strCom2,
                                            // strNodeCom2 and port byte 2.
                                            _pstrStruct._Port = CoreConstStrings.strCom2;
                                            if (_pstrStruct._Port == "Com2")
                                                port = Convert.ToByte(2);
                                            if (_IsProtocolDefine(port, ref Count))
                                            {
                                                int tempCount = Count;
                                                tempCount++;
                                                _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeCom2 + tempCount;
                                            }
                                            else
                                            {
                                                int tempCount = Count;
                                                tempCount++;
                                                _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeCom2 + tempCount;
                                            }
                                            if (status == 2)
                                                _pstrStruct._Model = "16 words";
                                            else
                                                _pstrStruct._Model = "1 word";
                                        }
                  
                                        // The slave protocol is replaced by the protocol name from
                                        // the lookup row, or by "" when no row matched.
                                        _pstrStruct._Protocol = strProtoco;
                                        // 10 is a status outside ImportNodeErrorWarning that marks
                                        // a node whose port, name and protocol were rewritten
                                        // here; callers test for this value.
                                        _pstrStruct._NodeError = 10;
                                    }
                                }
                            }
                            else
                            {
                                // Here only the exact value "Ethernet" is normalised to
                                // strEthernet; any other port text reaches the handler unchanged.
                                if (!(CommonConstants._importModbusSlaveTagsCom1Com2))
                                {
                                    if (_pstrStruct._Port == "Ethernet")
                                    {
                                        _pstrStruct._Port = CoreConstStrings.strEthernet;
                                    }
                                    if (status != -1)
                                    {
                                        // For Modbus RTU slave nodes on a non-COM port, the
                                        // Ethernet handler is asked instead of the serial one.
                                        status = _importModbusSlaveTagAtEthernet(_pstrStruct._Port);
                                    }
                                    if (status > 0)
                                    {
                                        _pstrStruct._NodeName = OrigianlName;
                                        // Only status 5 builds the Ethernet name. Other positive
                                        // statuses keep the plain first-row name but still get the
                                        // new protocol and error code 10.
                                        if (status == 5)
                                        {
                                            _pstrStruct._Port = CoreConstStrings.strEthernet;
                                            if (_pstrStruct._Port == "Ethernet")
                                                port = Convert.ToByte(3);
                                            if (_IsProtocolDefine(port, ref Count))
                                            {
                                                int tempCount = Count;
                                                tempCount++;
                                                _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeEthernet + tempCount;
                                            }
                                            else
                                            {
                                                int tempCount = Count;
                                                tempCount++;
                                                _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeEthernet + tempCount;
                                            }
                                        }
                                        _pstrStruct._Protocol = strProtoco;
                                        _pstrStruct._NodeError = 10;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (_pstrStruct._Protocol == "Modbus/TCP Server (Slave)")
                {
                    // Same "Device" exclusion as the Modbus RTU branch.
                    if (_pstrStruct._Port.ToLower() != "device")
                    {

                        DataRow[] dr = null;
                        string strProtoco = "";
                        int PlcCode = 0;
                        // 132 is the PLC code this tool uses to look up the Modbus/TCP server
                        // protocol row.
                        PlcCode = 132;
                        int _productID = CommonConstants.ProductDataInfo.iProductID;
                        // Selects rows whose PLCCode is "132". When several match, the loop keeps
                        // the protocol and code of the last row.
                        DataRow[] drGetPlc = GetEthernetProtocolNameFromPLCCodeModbusSlave(PlcCode, ref dr);
                        if (drGetPlc.Length > 0)
                        {
                            foreach (DataRow drRow in drGetPlc)
                            {
                                strProtoco = drRow[0].ToString();
                                PlcCode = Convert.ToInt32(drRow[2].ToString());
                            }
                        }

                        // The Modbus/TCP server branch has no COM split; every non-Device port
                        // goes to the Ethernet handler.
                        if (CommonConstants.IsPLCSupported(_productID, PlcCode, _pstrStruct._Port))
                        {
                            // Gated by the same Modbus serial-import flag as the Modbus RTU
                            // branch.
                            if (!(CommonConstants._importModbusSlaveTagsCom1Com2))
                            {
                                if (_pstrStruct._Port == "Ethernet")
                                {
                                    _pstrStruct._Port = CoreConstStrings.strEthernet;
                                }
                                if (status != -1)
                                {
                                    status = _importModbusSlaveTagAtEthernet(_pstrStruct._Port);
                                }
                                if (status > 0)
                                {
                                    _pstrStruct._NodeName = OrigianlName;
                                    // Status 6 or 7 builds the Ethernet name; any other positive
                                    // status keeps the plain first-row name.
                                    if (status == 6 || status == 7)
                                    {
                                        _pstrStruct._Port = CoreConstStrings.strEthernet;
                                        if (_pstrStruct._Port == "Ethernet")
                                            port = Convert.ToByte(3);
                                        if (_IsProtocolDefine(port, ref Count))
                                        {
                                            int tempCount = Count;
                                            tempCount++;
                                            _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeEthernet + tempCount;
                                        }
                                        else
                                        {
                                            int tempCount = Count;
                                            tempCount++;
                                            _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeEthernet + tempCount;
                                        }
                                    }
                                    // The model is set for any positive status, so a status that
                                    // is not 6 or 7 still ends up as "MODBUS GENERIC".
                                    if (status == 6)
                                    {
                                        _pstrStruct._Model = "MODBUS";
                                    }
                                    else
                                    {
                                        _pstrStruct._Model = "MODBUS GENERIC";
                                    }
                                    // The protocol is replaced the same way as for Modbus RTU
                                    // nodes.
                                    _pstrStruct._Protocol = strProtoco;
                                    _pstrStruct._NodeError = 10;
                                }
                            }
                        }
                    }
                }
                
               
            }
            else
            {
                // Without IEC ladder support, only these slave drivers, plus the two Modbus slave
                // protocols below, are remapped; the model must also be listed in FlexiLogics.xml.
                if (_pstrStruct._Protocol == "FlexiLogics Slave Driver" || _pstrStruct._Protocol == "Solvimex V200/OIS PLUS Slave Driver" || _pstrStruct._Protocol == "HMC/PLC Slave Driver" || _pstrStruct._Protocol == "Compact Serie PLC Slave Driver")
                {
                    // Only non-Device ports of the listed slave drivers are considered.
                    if (_pstrStruct._Port.ToLower() != "device")
                    {
                        // The model check uses the latched first node name rather than this row's
                        // model column, so one lookup result applies to every node of the import.
                        if(IsModelSupport(OrigianlName))
                        {
                        DataRow[] dr = null;
                        string strProtoco = "";
                        int PlcCode = 0;
                        int _productID = CommonConstants.ProductDataInfo.iProductID;
                        // Looked-up rows provide the replacement protocol name and code, as in the
                        // Modbus branches.
                        DataRow[] drGetPlc = GetProtocolNameFromPLCCode(PLCCode.FLEXILOGICS, ref dr);
                        if (drGetPlc.Length > 0)
                        {
                            foreach (DataRow drRow in drGetPlc)
                            {
                                strProtoco = drRow[0].ToString();
                                PlcCode = Convert.ToInt32(drRow[2].ToString());

                            }
                        }

                        // Port support is checked for the current product with the looked-up code,
                        // before the port text is rewritten.
                        if (CommonConstants.IsPLCSupported(_productID, PlcCode, _pstrStruct._Port))
                        {
                            if ((_pstrStruct._Port == "COM1") || (_pstrStruct._Port == "COM2"))
                            {
                                // Slave drivers are gated by their own flag, separate from the
                                // Modbus one, so each group can be stopped on its own.
                                if (!(CommonConstants._importInternelTagsCom1Com2))
                                {

                                    if (_pstrStruct._Port == "COM1")
                                    {
                                        CommonConstants._scrCom1 = false;
                                        CommonConstants._scrCom2 = false;
                                        _pstrStruct._Port = CoreConstStrings.strCom1;
                                        CommonConstants._scrCom1 = true;
                                    }
                                    else
                                    {
                                        CommonConstants._scrCom1 = false;
                                        CommonConstants._scrCom2 = false;
                                        _pstrStruct._Port = CoreConstStrings.strCom2;
                                        CommonConstants._scrCom2 = true;
                                    }
                                    if (status != -1)
                                    {
                                        // Uses the same status convention, but here only 1 and 2
                                        // build COM names, so 3 and 4 keep the plain first-row
                                        // name.
                                        status = _importSlaveTagAtCom1Com2(_pstrStruct._Port);
                                    }
                                    if (status > 0)
                                    {
                                        // Reset before the status branches so that every positive
                                        // answer starts from the first-row name.
                                        _pstrStruct._NodeName = OrigianlName;
                                        if (status == 1)
                                        {
                                            _pstrStruct._Port = CoreConstStrings.strCom1;

                                            if (_pstrStruct._Port == "Com1")
                                                port = Convert.ToByte(1);
                                            if (_IsProtocolDefine(port, ref Count))
                                            {
                                                int tempCount = Count;
                                                tempCount++;
                                                _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeCom1 + tempCount;
                                            }
                                            else
                                            {
                                                int tempCount = Count;
                                                tempCount++;
                                                _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeCom1 + tempCount;
                                            }
                                        }
                                        else if (status == 2)
                                        {
                                            _pstrStruct._Port = CoreConstStrings.strCom2;

                                            if (_pstrStruct._Port == "Com2")
                                                port = Convert.ToByte(2);
                                            if (_IsProtocolDefine(port, ref Count))
                                            {
                                                int tempCount = Count;
                                                tempCount++;
                                                _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeCom2 + tempCount;
                                            }
                                            else
                                            {
                                                int tempCount = Count;
                                                tempCount++;
                                                _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeCom2 + tempCount;
                                            }
                                        }
                                        // Every positive status replaces the protocol and marks
                                        // the node with 10, including statuses that left the name
                                        // unchanged.
                                        _pstrStruct._Protocol = strProtoco;
                                        _pstrStruct._NodeError = 10;
                                        // For slave drivers the model column is replaced by the
                                        // original node name found in the file.
                                        _pstrStruct._Model = OrigianlName;
                                    }
                                }
                            }
                            else
                            {
                                // Non-COM slave-driver nodes use the slave-driver flag and the
                                // Ethernet handler.
                                if (!(CommonConstants._importInternelTagsCom1Com2))
                                {
                                    if (_pstrStruct._Port == "Ethernet")
                                    {
                                        _pstrStruct._Port = CoreConstStrings.strEthernet;
                                    }
                                    if (status != -1)
                                    {

                                        // For slave drivers only status 5 builds the Ethernet name
                                        // below.
                                        status = _importSlaveTagAtEthernet(_pstrStruct._Port);
                                    }
                                    if (status > 0)
                                    {
                                        _pstrStruct._NodeName = OrigianlName;
                                        if (status == 5)
                                        {
                                            _pstrStruct._Port = CoreConstStrings.strEthernet;
                                            if (_pstrStruct._Port == "Ethernet")
                                                port = Convert.ToByte(3);
                                            if (_IsProtocolDefine(port, ref Count))
                                            {
                                                int tempCount = Count;
                                                tempCount++;
                                                _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeEthernet + tempCount;
                                            }
                                            else
                                            {
                                                int tempCount = Count;
                                                tempCount++;
                                                _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeEthernet + tempCount;
                                            }
                                        }
                                        _pstrStruct._Protocol = strProtoco;
                                        _pstrStruct._NodeError = 10;
                                        // Same model replacement as in the COM case.
                                        _pstrStruct._Model = OrigianlName;
                                    }
                                }
                            }
                        }
                        }
                    }
                }

                else if (_pstrStruct._Protocol == "Modbus RTU ( Unit as Slave )")
                {
                    // Same flow as the IEC Modbus RTU branch, except that the Ev3 flag from the
                    // model column decides whether the node is renamed.
                    if (_pstrStruct._Port.ToLower() != "device")
                    {

                        DataRow[] dr = null;
                        string strProtoco = "";
                        int PlcCode = 0;
                        int _productID = CommonConstants.ProductDataInfo.iProductID;
                        // Same lookup as in the IEC branch.
                        DataRow[] drGetPlc = GetProtocolNameFromPLCCodeModbus(PLCCode.MODBUS_UNIT_AS_MASTER, ref dr);
                        if (drGetPlc.Length > 0)
                        {
                            foreach (DataRow drRow in drGetPlc)
                            {
                                strProtoco = drRow[0].ToString();
                                PlcCode = Convert.ToInt32(drRow[2].ToString());
                            }
                        }

                        // The file's port text and the looked-up code decide support, as above.
                        if (CommonConstants.IsPLCSupported(_productID, PlcCode, _pstrStruct._Port))
                        {
                            if ((_pstrStruct._Port == "COM1") || (_pstrStruct._Port == "COM2"))
                            {
                                // The Modbus flag gates this branch just as it does in the IEC
                                // branch.
                                if (!(CommonConstants._importModbusSlaveTagsCom1Com2))
                                {

                                    if (_pstrStruct._Port == "COM1")
                                    {
                                        CommonConstants._scrCom1 = false;
                                        CommonConstants._scrCom2 = false;
                                        _pstrStruct._Port = CoreConstStrings.strCom1;
                                        CommonConstants._scrCom1 = true;
                                    }
                                    else
                                    {
                                        CommonConstants._scrCom1 = false;
                                        CommonConstants._scrCom2 = false;
                                        _pstrStruct._Port = CoreConstStrings.strCom2;
                                        CommonConstants._scrCom2 = true;
                                    }
                                    if (status != -1)
                                    {
                                        status = _importModbusSlaveTagAtCom1Com2(_pstrStruct._Port);
                                    }
                                    if (status > 0)
                                    {
                                        // For the MODBUS Slave (Ev3) model the node keeps its own
                                        // name and port; only the model size and protocol change.
                                        if (!CommonConstants._isModbusSlave_Ev3defined)
                                        {
                                            // Non-Ev3 nodes are renamed exactly as in the IEC
                                            // Modbus RTU branch.
                                            _pstrStruct._NodeName = OrigianlName;
                                            if (status == 1 || status == 3)
                                            {
                                                _pstrStruct._Port = CoreConstStrings.strCom1;

                                                if (_pstrStruct._Port == "Com1")
                                                    port = Convert.ToByte(1);
                                                if (_IsProtocolDefine(port, ref Count))
                                                {
                                                    int tempCount = Count;
                                                    tempCount++;
                                                    _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeCom1 + tempCount;
                                                }
                                                else
                                                {
                                                    int tempCount = Count;
                                                    tempCount++;
                                                    _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeCom1 + tempCount;
                                                }
                                                if (status == 1)
                                                    _pstrStruct._Model = "16 words";
                                                else
                                                    _pstrStruct._Model = "1 word";
                                            }
                                            else if (status == 2 || status == 4)
                                            {
                                                _pstrStruct._Port = CoreConstStrings.strCom2;

                                                if (_pstrStruct._Port == "Com2")
                                                    port = Convert.ToByte(2);
                                                if (_IsProtocolDefine(port, ref Count))
                                                {
                                                    int tempCount = Count;
                                                    tempCount++;
                                                    _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeCom2 + tempCount;
                                                }
                                                else
                                                {
                                                    int tempCount = Count;
                                                    tempCount++;
                                                    _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeCom2 + tempCount;
                                                }
                                                if (status == 2)
                                                    _pstrStruct._Model = "16 words";
                                                else
                                                    _pstrStruct._Model = "1 word";
                                            }
                                            
                                            _pstrStruct._Protocol = strProtoco;
                                            _pstrStruct._NodeError = 10;
                                        }
                                        else
                                        {
                                            // For an Ev3 node, 1 or 2 give "16 words" and any
                                            // other positive status gives "1 word"; name and port
                                            // stay as read.
                                            if (status == 1 || status == 2)
                                                _pstrStruct._Model = "16 words";
                                            else
                                                _pstrStruct._Model = "1 word";
                                            
                                            _pstrStruct._Protocol = strProtoco;
                                            _pstrStruct._NodeError = 10;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Non-COM Modbus RTU nodes follow the Ethernet path, with status 5
                                // building the Ethernet name.
                                if (!(CommonConstants._importModbusSlaveTagsCom1Com2))
                                {
                                    if (_pstrStruct._Port == "Ethernet")
                                    {
                                        _pstrStruct._Port = CoreConstStrings.strEthernet;
                                    }
                                    if (status != -1)
                                    {
                                        // The same Modbus Ethernet handler serves RTU nodes on
                                        // non-COM ports and Modbus/TCP nodes.
                                        status = _importModbusSlaveTagAtEthernet(_pstrStruct._Port);
                                    }
                                    if (status > 0)
                                    {
                                        // Reset to the first-row name whether or not status 5 then
                                        // adds the suffix.
                                        _pstrStruct._NodeName = OrigianlName;
                                        if (status == 5)
                                        {
                                            _pstrStruct._Port = CoreConstStrings.strEthernet;
                                            if (_pstrStruct._Port == "Ethernet")
                                                port = Convert.ToByte(3);
                                            if (_IsProtocolDefine(port, ref Count))
                                            {
                                                int tempCount = Count;
                                                tempCount++;
                                                _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeEthernet + tempCount;
                                            }
                                            else
                                            {
                                                int tempCount = Count;
                                                tempCount++;
                                                _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeEthernet + tempCount;
                                            }
                                        }
                                        _pstrStruct._Protocol = strProtoco;
                                        _pstrStruct._NodeError = 10;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (_pstrStruct._Protocol == "Modbus/TCP Server (Slave)")
                {
                    // Same as the IEC Modbus/TCP branch, with PLC code 132 and statuses 6 and 7.
                    if (_pstrStruct._Port.ToLower() != "device")
                    {

                        DataRow[] dr = null;
                        string strProtoco = "";
                        int PlcCode = 0;
                        PlcCode = 132;
                        int _productID = CommonConstants.ProductDataInfo.iProductID;
                        // Rows for code 132 are selected as in the IEC branch.
                        DataRow[] drGetPlc = GetEthernetProtocolNameFromPLCCodeModbusSlave(PlcCode, ref dr);
                        if (drGetPlc.Length > 0)
                        {
                            foreach (DataRow drRow in drGetPlc)
                            {
                                strProtoco = drRow[0].ToString();
                                PlcCode = Convert.ToInt32(drRow[2].ToString());
                            }
                        }

                        if (CommonConstants.IsPLCSupported(_productID, PlcCode, _pstrStruct._Port))
                        {
                            // The Modbus flag gates this branch as well.
                            if (!(CommonConstants._importModbusSlaveTagsCom1Com2))
                            {
                                if (_pstrStruct._Port == "Ethernet")
                                {
                                    _pstrStruct._Port = CoreConstStrings.strEthernet;
                                }
                                if (status != -1)
                                {
                                    status = _importModbusSlaveTagAtEthernet(_pstrStruct._Port);
                                }
                                if (status > 0)
                                {
                                    _pstrStruct._NodeName = OrigianlName;
                                    // Only 6 or 7 append the Ethernet suffix and number.
                                    if (status == 6 || status == 7)
                                    {
                                        _pstrStruct._Port = CoreConstStrings.strEthernet;
                                        if (_pstrStruct._Port == "Ethernet")
                                            port = Convert.ToByte(3);
                                        if (_IsProtocolDefine(port, ref Count))
                                        {
                                            int tempCount = Count;
                                            tempCount++;
                                            _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeEthernet + tempCount;
                                        }
                                        else
                                        {
                                            int tempCount = Count;
                                            tempCount++;
                                            _pstrStruct._NodeName = OrigianlName + CoreConstStrings.strNodeEthernet + tempCount;
                                        }
                                    }
                                    // 6 gives "MODBUS" and any other positive value gives "MODBUS
                                    // GENERIC".
                                    if (status == 6)
                                    {
                                        _pstrStruct._Model = "MODBUS";
                                    }
                                    else
                                    {
                                        _pstrStruct._Model = "MODBUS GENERIC";
                                    }
                                    _pstrStruct._Protocol = strProtoco;
                                    _pstrStruct._NodeError = 10;
                                }
                            }
                        }
                    }
                }
                
            }
            // A -1 answer clears both "imported" flags so the user can be prompted again on the
            // next import run.
            if (status == -1)
            {
                CommonConstants._importInternelTagsCom1Com2 = false;
                CommonConstants._importModbusSlaveTagsCom1Com2 = false;
            }
            #endregion
            

            // The node is returned whether or not it was remapped; callers recognise a remapped
            // node by _NodeError 10.
            return _pstrStruct;
            
        }

        /// <summary>
        /// Returns true when the ModelInformation table of the PLC DataSet has at least one row
        /// whose ModelName equals strModel.
        /// </summary>
        public bool IsModelSupport(string strModel)
         {
            // Reset at each call so the field always reflects the latest lookup.
            isModelSupported = false;
            // Single quotes are doubled because the name is embedded in a DataTable.Select filter
            // string; otherwise a quote would end the literal.
            DataRow[] dr = dsReadPLCFile.Tables["ModelInformation"].Select("ModelName='" + (strModel == null ? null : strModel.Replace("'", "''")) + "'");
            // Any number of matching rows counts as supported; duplicates do not matter.
            if (dr.Length > 0)
                isModelSupported = true;
            return isModelSupported;
        }
         /// <summary>
         /// function to get protocol from plc code#
         /// </summary>
         /// <param name="PLCCode">plc code</param>
         /// <returns>array of datarows</returns>
        public DataRow[] GetProtocolNameFromPLCCode(PLCCode PLCCode, ref DataRow[] dr)
        {

            // The PLCCode parameter is ignored; this always filters on the FLEXILOGICS code.
            return dsReadModelInfoFile.Tables["LH7A400PLC"].Select("PLCCode='" + Convert.ToByte(ClassList.PLCCode.FLEXILOGICS) + "'");

        }
        /// <summary>
        /// Returns the rows of LH7A400PLC whose PLCCode matches the literal text "09".
        /// GetNodeInformation reads column 0 of them as the protocol name and column 2 as the code.
        /// </summary>
        public DataRow[] GetProtocolNameFromPLCCodeModbus(PLCCode PLCCode, ref DataRow[] dr)
        {
            string plcCode = "";
            // Convert.ToString on a string returns it unchanged, so the filter text is
            // PLCCode='09'.
            plcCode = Convert.ToString("09");
            return dsReadModelInfoFile.Tables["LH7A400PLC"].Select("PLCCode='" + plcCode + "'");

        }

        /// <summary>
        /// The integer is formatted as decimal text in the filter; for example 132 gives
        /// PLCCode='132'.
        /// </summary>
        public DataRow[] GetEthernetProtocolNameFromPLCCodeModbusSlave(int PLCCode, ref DataRow[] dr)
        {
            return dsReadModelInfoFile.Tables["LH7A400PLC"].Select("PLCCode='" + PLCCode + "'");

        }
        #region Read the file header
        
        /// <summary>
        /// Function to read the tag header 
        /// </summary>
        private ExportTagErrors ReadHeader(string pstrFileName, bool pblAscii)
        {
            // Only the result for the third header line is kept, since each check overwrites
            // retVal. A missing line makes ReadLine return null, and the empty catch then keeps
            // the last value.
            ExportTagErrors retVal = ExportTagErrors.NOERROR;

            // The header is read with a separate reader and the encoding chosen by the ASCII flag;
            // Encoding.Unicode is UTF-16 little-endian, matching StringToByte.
            System.IO.StreamReader objStreamReader = new System.IO.StreamReader(pstrFileName, (pblAscii == true) ? Encoding.ASCII : Encoding.Unicode);

            // The outer try exists only so that finally closes the reader.
            try
            {
                // An exception from a line that is missing or unreadable is caught here, and
                // retVal keeps the value it had before that line.
                try
                {
                    // Each header line is split on commas and only field 0 is compared with "#".
                    string[] strSplitRecord;
                    string strRecord = "";

                    // reading keyword from file
                    strRecord = objStreamReader.ReadLine();
                    // Only the marker field is checked; the keyword after the comma and the value
                    // after it are not validated.
                    strSplitRecord = strRecord.Split(new Char[] { ',' });

                    if (strSplitRecord.Length > 0)
                    {
                        // The comparison is exact, so a marker with leading spaces counts as a
                        // wrong header.
                        if (strSplitRecord[0] == "#")
                            retVal = ExportTagErrors.NOERROR;
                        else
                            retVal = ExportTagErrors.WRONG_FILE_HEADER;
                    }
                    else
                        retVal = ExportTagErrors.WRONG_FILE_HEADER;

                    // reading version from file
                    strRecord = objStreamReader.ReadLine();
                    strSplitRecord = strRecord.Split(new Char[] { ',' });

                    if (strSplitRecord.Length > 0)
                    {
                        if (strSplitRecord[0] == "#")
                            retVal = ExportTagErrors.NOERROR;
                        else
                            retVal = ExportTagErrors.WRONG_FILE_HEADER;
                    }
                    else
                        retVal = ExportTagErrors.WRONG_FILE_HEADER;

                    // reading date from file
                    strRecord = objStreamReader.ReadLine();
                    strSplitRecord = strRecord.Split(new Char[] { ',' });

                    if (strSplitRecord.Length > 0)
                    {
                        if (strSplitRecord[0] == "#")
                            retVal = ExportTagErrors.NOERROR;
                        else
                            retVal = ExportTagErrors.WRONG_FILE_HEADER;
                    }
                    else
                        retVal = ExportTagErrors.WRONG_FILE_HEADER;
                }
                catch
                {
                }

            }
            finally
            {
                // Close and Dispose both run whether or not the inner block threw.
                objStreamReader.Close();
                objStreamReader.Dispose();
            }

            // NOERROR is returned when the third header line starts with "#", even if the first
            // two did not.
            return retVal;
        }

        #region IEC modification

        /// <summary>
        /// Maps an IEC data type name to its byte size: BOOL 0, 8-bit types 1, 16-bit 2, 32-bit
        /// types and TIME 4, LREAL 8; STRING is counted as 4. Unknown names such as LINT leave
        /// dataTypebyte unchanged, so the caller's initial value is used.
        /// </summary>
        public int GetstratonDataTypeByte(string _StratonDataType, ref int dataTypebyte)
        {

            // Comparisons are exact and case-sensitive, so a lower-case "int" matches no branch
            // and keeps the caller's starting value.
            if (Convert.ToString(_StratonDataType) == "BOOL")
            {
                dataTypebyte = 0;
            }
            else if (Convert.ToString(_StratonDataType) == "BYTE" ||
                Convert.ToString(_StratonDataType) == "SINT" ||
                Convert.ToString(_StratonDataType) == "USINT")
            {
                dataTypebyte = 1;
            }
            else if (Convert.ToString(_StratonDataType) == "INT" ||
              Convert.ToString(_StratonDataType) == "UINT" ||
              Convert.ToString(_StratonDataType) == "WORD")
            {
                dataTypebyte = 2;
            }
            else if (Convert.ToString(_StratonDataType) == "LREAL")
            {
                dataTypebyte = 8;
            }
            else if (Convert.ToString(_StratonDataType) == "DINT" ||
              Convert.ToString(_StratonDataType) == "DWORD" ||
              Convert.ToString(_StratonDataType) == "UDINT" ||
              Convert.ToString(_StratonDataType) == "REAL" ||
              Convert.ToString(_StratonDataType) == "TIME")
            {
                dataTypebyte = 4;
            }
            else if (Convert.ToString(_StratonDataType) == "STRING")
            {
                dataTypebyte = 4;
            }
            // Returns the value it stored, so a caller may use either the return value or the ref
            // argument.
            return dataTypebyte;

        }

        /// <summary>
        /// Returns a one-letter prefix for each IEC type; an unknown type returns "" so the caller
        /// keeps the prefix read from the file.
        /// </summary>
        public string GetPrefixFromStratonDataType(string _StratonDataType)
        {
            // Starts empty so that the default case has nothing to override.
            string strPrefix = "";
            // The letters a to o follow the order in which the types are listed; matching is exact
            // and case-sensitive.
            switch (_StratonDataType)
            {
                case "BOOL":
                    strPrefix = "a";
                    break;
                case "SINT":
                    strPrefix = "b";
                    break;
                case "USINT":
                    strPrefix = "c";
                    break;
                case "BYTE":
                    strPrefix = "d";
                    break;
                case "INT":
                    strPrefix = "e";
                    break;
                case "UINT":
                    strPrefix = "f";
                    break;
                case "WORD":
                    strPrefix = "g";
                    break;
                case "DINT":
                    strPrefix = "h";
                    break;
                case "UDINT":
                    strPrefix = "i";
                    break;
                case "DWORD":
                    strPrefix = "j";
                    break;
                case "LINT":
                    strPrefix = "k";
                    break;
                case "REAL":
                    strPrefix = "l";
                    break;
                case "LREAL":
                    strPrefix = "m";
                    break;
                case "TIME":
                    strPrefix = "n";
                    break;
                case "STRING":
                    strPrefix = "o";
                    break;
                default:
                    strPrefix = "";
                    break;

            }
            // Callers replace the row's prefix only when this is non-empty.
            return strPrefix;
        }
        #endregion 

        #endregion

        #region Get Tag Information
        /// <summary>
        /// Function to get the tag information from the file.
        /// Tag Information are stored in the data structure., CommonConstants.ImportTagData in the same order as per the columns.
        /// </summary> 
        public CommonConstants.ImportTagData GetTagInformation()
        {
            // Starts empty so the skip loop below reads at least one line.
            string           strLine = "";
            // Keeps the node name from field 7 before it may be replaced by the product name, so
            // renamed tags use the name as written in the file.
            string strOriginalName = "";
            string[]         strTagInfo;
            
            char[]           arrSepCharacter = new char[1];
            // A fresh structure with NO_ERROR on every call; no path in this method sets a tag
            // error.
            CommonConstants.ImportTagData _pstrStruct = new CommonConstants.ImportTagData();

            _pstrStruct._TagError = Convert.ToInt32(ImportTagErrors.NO_ERROR);

            arrSepCharacter[0] = ',';
			
			//Get the name of the product (IS, PB, PH, WPS, FP ...)
            _productName = CommonConstants.GetProductName(CommonConstants.ProductDataInfo.iProductID);

            // Seeks to the shared pointer, which the last node or tag read left at the start of
            // the next row.
            this._importFileHFStream.Seek(this._importFileHCurrPointerPos, SeekOrigin.Begin);
            // Skips blank rows, "$" rows and rows with a leading comma (empty number column) to
            // reach the next tag row.
            while (((strLine.Trim() == "") || (strLine.StartsWith("$"))) || strLine.StartsWith(","))
            strLine = ReadLine(_importFileHFStream, _importFileHblAscii);
            
		#region Separate tag information

            // Only a non-blank row reaches the parsing below.
            if (strLine.Trim() != "")
            {
                // Split on commas only, as for node rows.
                strTagInfo = strLine.Split(arrSepCharacter);

                //to remove the extra commas..
                List<string> l_strTagInfo = new List<string>();
                // Unlike the node reader, the kept fields go into a list, so the array built below
                // has exactly the non-empty fields and no null slots.
                for (int j = 0; j < strTagInfo.Length; j++)
                {
                    if ((strTagInfo[j] != null) && strTagInfo[j].Trim() != "")
                        l_strTagInfo.Add(strTagInfo[j]);
                }
                // With the array sized to the kept count, a column index past the last non-empty
                // field fails the "< Length" checks below and leaves that member at its default
                // instead of throwing.
                strTagInfo = new string[l_strTagInfo.Count];

                for (int j = 0; j < l_strTagInfo.Count; j++)
                    strTagInfo[j] = l_strTagInfo[j];

                // Tag rows need at least 8 non-empty fields; slots 6 and 7 are read directly as
                // the port and node name in this layout.
                if (strTagInfo.Length > 7)
                {
                    // Fields 6 and 7 are fixed positions here, independent of the configured port
                    // and node-name columns.
                    strOriginalName = strTagInfo[7];

                    // When the port field is "Device", field 7 becomes the product name, so the
                    // bytes check below treats the tag as belonging to the panel and reads an IEC
                    // type name.
                    if (strTagInfo[7] != _productName && strTagInfo[6] == "Device")
                    {
                        strTagInfo[7] = _productName;
                    }
                    
                    int temp;
                    // Each optional column is read only when its shifted index lies inside the
                    // compacted row; otherwise the member keeps its default.
                    if (this._importFileHImportTagInfo._TagNameColumn + 1 < strTagInfo.Length)
                        _pstrStruct._TagName = strTagInfo.GetValue(this._importFileHImportTagInfo._TagNameColumn + 1).ToString();
                    if (this._importFileHImportTagInfo._TagTypeColumn + 1 < strTagInfo.Length)
                        _pstrStruct._TagType = strTagInfo.GetValue(this._importFileHImportTagInfo._TagTypeColumn + 1).ToString();

                    if (this._importFileHImportTagInfo._TagPrefixColumn + 1 < strTagInfo.Length)
                        _pstrStruct._TagPrefix = strTagInfo.GetValue(this._importFileHImportTagInfo._TagPrefixColumn + 1).ToString();
                    
                    if (this._importFileHImportTagInfo._TagAddressColumn + 1 < strTagInfo.Length)
                        _pstrStruct._TagAddress = strTagInfo.GetValue(this._importFileHImportTagInfo._TagAddressColumn + 1).ToString();
                    
                    if (this._importFileHImportTagInfo._BytesColumn + 1 < strTagInfo.Length)
                    {
                        // "-" means no byte size and gives 0.
                        if (strTagInfo.GetValue(this._importFileHImportTagInfo._BytesColumn + 1).ToString().Equals("-"))
                            _pstrStruct._TagBytes = 0;
                        else
                        {
                            // IEC-ladder tags on the panel carry a data type name in the bytes
                            // column; other tags carry a number or a low/high byte marker such as
                            // "1L" or "1H".
                            if (CommonConstants.g_Support_IEC_Ladder && (strTagInfo[7] == "Operator Panel" || strTagInfo[7] == _productName))
                            {
                                // Starts at 0, so an unknown type name such as "LINT" ends up as 0
                                // bytes.
                                int dataTypebyte = 0;
                                String _StratonDataType = strTagInfo.GetValue(this._importFileHImportTagInfo._BytesColumn + 1).ToString();
                                // The return value is ignored because the size also comes back
                                // through the ref argument.
                                GetstratonDataTypeByte(_StratonDataType, ref dataTypebyte);
                                _pstrStruct._TagBytes = dataTypebyte;
                                _pstrStruct._stratonDataType = _StratonDataType; 
                                // A known IEC type replaces the prefix read from the prefix
                                // column; for example "INT" forces "e".
                                string _prefix = GetPrefixFromStratonDataType(_pstrStruct._stratonDataType);
                                if (_prefix !="")
                                    _pstrStruct._TagPrefix = _prefix;
                            }
                            else
                            {
                                String _StratonDataType = strTagInfo.GetValue(this._importFileHImportTagInfo._BytesColumn + 1).ToString();
                                temp = 0;
                                // A plain number such as "2" is used as is, while "1L" fails to
                                // parse and takes the single-byte branch.
                                bool flag = int.TryParse(_StratonDataType, out temp);
                                if (flag)
                                    _pstrStruct._TagBytes = temp;
                                else
                                {
                                    // A non-numeric bytes value is taken as a single byte, with L
                                    // or H picking the low or high half.
                                    _pstrStruct._TagBytes = 1;
                                    // For example "1H" gives 1 byte with _LowHigh 1. L is tested
                                    // first, and a value with neither letter keeps the default
                                    // _LowHigh.
                                    if (_StratonDataType.Contains("L"))
                                        _pstrStruct._LowHigh = 0;
                                    else if (_StratonDataType.Contains("H"))
                                        _pstrStruct._LowHigh = 1;
                                }
                            }
                        }
                    }
                    
                    // Convert.ToString is used here, while the node-name column below uses
                    // ToString; both read an element that compaction left non-null.
                    if (this._importFileHImportTagInfo._TagPortcolumn + 1 < strTagInfo.Length)
                        _pstrStruct._TagPort = Convert.ToString(strTagInfo.GetValue(this._importFileHImportTagInfo._TagPortcolumn + 1));
                    
                    // This name is replaced below when the last node was redirected and its model
                    // is not Ev3.
                    if (this._importFileHImportTagInfo._NodeName2Column + 1 < strTagInfo.Length)
                        _pstrStruct._TagNodeName = strTagInfo.GetValue(this._importFileHImportTagInfo._NodeName2Column + 1).ToString();
                    
                    // The status left by the last node row decides whether tags are moved to the
                    // remapped port and node name, so tags have to follow their node row in the
                    // file.
                    if (!CommonConstants._isModbusSlave_Ev3defined)
                    {
                        // Both inner branches give the same name, Count + 1 appended after the
                        // port suffix; for example Count 0 with status 3 gives strOriginalName +
                        // strNodeCom1 + "1".
                        int tempCount;
                        // Statuses 1 and 3 move the tag to COM1, 2 and 4 to COM2, and 5, 6 and 7
                        // to Ethernet; other values keep port and node name from the row.
                        if (status == 1 || status == 3)
                        {
                            _pstrStruct._TagPort = CoreConstStrings.strCom1;
                            if (Count > 0)
                            {
                                tempCount = Count;
                                tempCount++;
                                _pstrStruct._TagNodeName = strOriginalName + CoreConstStrings.strNodeCom1 + tempCount;
                            }
                            else
                            {
                                tempCount = Count;
                                tempCount++;
                                _pstrStruct._TagNodeName = strOriginalName + CoreConstStrings.strNodeCom1 + tempCount;
                            }
                        }
                        else if (status == 2 || status == 4)
                        {
                            _pstrStruct._TagPort = CoreConstStrings.strCom2;
                            if (Count > 0)
                            {
                                tempCount = Count;
                                tempCount++;
                                _pstrStruct._TagNodeName = strOriginalName + CoreConstStrings.strNodeCom2 + tempCount;
                            }
                            else
                            {
                                tempCount = Count;
                                tempCount++;
                                _pstrStruct._TagNodeName = strOriginalName + CoreConstStrings.strNodeCom2 + tempCount;
                            }
                        }
                        else if (status == 5 || status == 6 || status == 7)
                        {
                            _pstrStruct._TagPort = CoreConstStrings.strEthernet;
                            if (Count > 0)
                            {
                                tempCount = Count;
                                tempCount++;
                                _pstrStruct._TagNodeName = strOriginalName + CoreConstStrings.strNodeEthernet + tempCount;
                            }
                            else
                            {
                                tempCount = Count;
                                tempCount++;
                                _pstrStruct._TagNodeName = strOriginalName + CoreConstStrings.strNodeEthernet + tempCount;
                            }
                        }
                    }
                    else
                    {
                        // With the Ev3 model only the port is redirected, and the tag keeps the
                        // node name from the file.
                        if (status == 1 || status == 3)
                        {
                            _pstrStruct._TagPort = CoreConstStrings.strCom1;
                        }
                        else if (status == 2 || status == 4)
                        {
                            _pstrStruct._TagPort = CoreConstStrings.strCom2;
                        }
                        else if (status == 5 || status == 6 || status == 7)
                        {
                            _pstrStruct._TagPort = CoreConstStrings.strEthernet;
                        }
                    }
                       
                    #region Columns if IEC is supported
                    
                        // In IEC mode the native columns are read only when the slot column index
                        // lies inside the row; otherwise all four are cleared.
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {

                              // The slot column is the guard for the whole group, so a row that
                              // ends before it loses every native field, even ones that precede
                              // it.
                              if (this._importFileHImportTagInfo._SlotNumberColumn + 1 < strTagInfo.Length)
                                {

                                // Native values are taken as written, including "-", unlike
                                // GetTagInformation_IEC, which turns "-" into "".
                                if (this._importFileHImportTagInfo._NativePrefixColumn + 1 < strTagInfo.Length)
                                    _pstrStruct._NativePrefix = strTagInfo.GetValue(this._importFileHImportTagInfo._NativePrefixColumn + 1).ToString();

                                if (this._importFileHImportTagInfo._NativeAddressColumn + 1 < strTagInfo.Length)
                                    _pstrStruct._NativeAddr = strTagInfo.GetValue(this._importFileHImportTagInfo._NativeAddressColumn + 1).ToString();

                                if (this._importFileHImportTagInfo._NativeAddrValColumn + 1 < strTagInfo.Length)
                                    _pstrStruct._NativeAddrVal = strTagInfo.GetValue(this._importFileHImportTagInfo._NativeAddrValColumn + 1).ToString();

                                // Convert.ToByte throws on a non-numeric slot or one outside
                                // 0..255.
                                if (this._importFileHImportTagInfo._SlotNumberColumn + 1 < strTagInfo.Length)
                                    _pstrStruct._SlotNo = Convert.ToByte(strTagInfo.GetValue(this._importFileHImportTagInfo._SlotNumberColumn + 1).ToString());

                            
                            }
                            else
                            {
                                // Cleared explicitly so the tag carries empty strings and slot 0
                                // rather than nulls.
                                _pstrStruct._NativePrefix = "";
                                _pstrStruct._NativeAddr = "";
                                _pstrStruct._NativeAddrVal = "";
                                _pstrStruct._SlotNo = 0;
                                
                            }
                        }
                        else
                        {
                            // Outside IEC mode the native fields are always empty and the slot is
                            // 0.
                            _pstrStruct._NativePrefix = "";
                            _pstrStruct._NativeAddr = "";
                            _pstrStruct._NativeAddrVal = "";
                            _pstrStruct._SlotNo = 0;
                        }
                       
                    #endregion Columns if IEC is supported
                }
            }
            #endregion

            // Also advanced when the row had 7 or fewer fields, so such a row is passed over and
            // returned with default values and NO_ERROR.
            this._importFileHCurrLineNumber++;
            // Saves the position after this row so the next reader continues from there.
            this._importFileHCurrPointerPos = _importFileHFStream.Position;

            return _pstrStruct;
        }
        #endregion

        #region Function to get the hmi(IS/PB/PH/WPS) tag information

        /// <summary>
        /// Reads one tag row in the IEC layout: at least 16 non-empty fields, with "-" marking an
        /// empty value.
        /// </summary>
        public CommonConstants.ImportTagData GetTagInformation_IEC()
        {
            // Starts empty so the skip loop below reads at least one line.
            string strLine = "";
            string strOriginalName = "";
            string[] strTagInfo;

            char[] arrSepCharacter = new char[1];
            CommonConstants.ImportTagData _pstrStruct = new CommonConstants.ImportTagData();

            _pstrStruct._TagError = Convert.ToInt32(ImportTagErrors.NO_ERROR);

            arrSepCharacter[0] = ',';

            //Get the name of the product (IS, PB, PH, WPS, FP ...)

            _productName = CommonConstants.GetProductName(CommonConstants.ProductDataInfo.iProductID);

            // Seeks to the shared pointer, as the other readers do.
            this._importFileHFStream.Seek(this._importFileHCurrPointerPos, SeekOrigin.Begin);
            // Passes over blank rows, rows starting with "$" and rows with an empty first field,
            // as GetTagInformation does.
            while (((strLine.Trim() == "") || (strLine.StartsWith("$")))|| strLine.StartsWith(","))
                strLine = ReadLine(_importFileHFStream, _importFileHblAscii);

            #region Separate tag information

            // Only a non-blank row is parsed; blank ones never leave the skip loop.
            if (strLine.Trim() != "")
            {
                strTagInfo = strLine.Split(arrSepCharacter);

                // Non-empty fields are collected in order, so the configured indexes count only
                // non-empty fields.
                List<string> l_strTagInfo = new List<string>();
                for (int j = 0; j < strTagInfo.Length; j++)
                {
                    if ((strTagInfo[j] != null) && strTagInfo[j].Trim() != "")
                        l_strTagInfo.Add(strTagInfo[j]);
                }
                // The array matches the kept count, so the bounds checks below decide which
                // optional columns exist.
                strTagInfo = new string[l_strTagInfo.Count];

                for (int j = 0; j < l_strTagInfo.Count; j++)
                    strTagInfo[j] = l_strTagInfo[j];

                // Rows with 15 or fewer fields return with defaults. The status redirect at the
                // end still runs but changes nothing, because no mapping address was read.
                if (strTagInfo.Length > 15)
                {
                    // The file's node name is kept for building redirected tag node names later.
                    strOriginalName = strTagInfo[7];
                   if (strTagInfo[7] != _productName && strTagInfo[6] == "Device")
                    {
                        strTagInfo[7] = _productName;
                    }
                  
                    if (this._importFileHImportTagInfo._TagNameColumn + 1 < strTagInfo.Length)
                        _pstrStruct._TagName = strTagInfo.GetValue(this._importFileHImportTagInfo._TagNameColumn + 1).ToString();
                    if (this._importFileHImportTagInfo._TagTypeColumn + 1 < strTagInfo.Length)
                        _pstrStruct._TagType = strTagInfo.GetValue(this._importFileHImportTagInfo._TagTypeColumn + 1).ToString();
                    if (this._importFileHImportTagInfo._TagPrefixColumn + 1 < strTagInfo.Length)
                        _pstrStruct._TagPrefix = strTagInfo.GetValue(this._importFileHImportTagInfo._TagPrefixColumn + 1).ToString();
                    if (this._importFileHImportTagInfo._TagAddressColumn + 1 < strTagInfo.Length)
                        _pstrStruct._TagAddress = strTagInfo.GetValue(this._importFileHImportTagInfo._TagAddressColumn + 1).ToString();
                    // The bytes column is parsed as in GetTagInformation: "-" gives 0, panel tags
                    // carry a type name, and others carry a number or an L/H marker.
                    if (this._importFileHImportTagInfo._BytesColumn + 1 < strTagInfo.Length)
                    {
                        if (strTagInfo.GetValue(this._importFileHImportTagInfo._BytesColumn + 1).ToString().Equals("-"))
                            _pstrStruct._TagBytes = 0;
                        else
                        {
                             // True also for rows whose port was "Device", since field 7 was
                             // renamed above.
                             if (CommonConstants.g_Support_IEC_Ladder && (strTagInfo[7] == "Operator Panel" || strTagInfo[7] == _productName))
                            {
                                int dataTypebyte = 0;
                                String _StratonDataType = strTagInfo.GetValue(this._importFileHImportTagInfo._BytesColumn + 1).ToString();
                                GetstratonDataTypeByte(_StratonDataType, ref dataTypebyte);
                                _pstrStruct._TagBytes = dataTypebyte;
                                _pstrStruct._stratonDataType = _StratonDataType;
                                string _prefix = GetPrefixFromStratonDataType(_pstrStruct._stratonDataType);
                                if (_prefix != "")
                                    _pstrStruct._TagPrefix = _prefix;
                            }
                            else
                            {
                                String _StratonDataType = strTagInfo.GetValue(this._importFileHImportTagInfo._BytesColumn + 1).ToString();
                                int temp = 0;
                                bool flag = int.TryParse(_StratonDataType, out temp);
                                if (flag)
                                    _pstrStruct._TagBytes = temp;
                                else
                                {
                                    _pstrStruct._TagBytes = 1;
                                    if (_StratonDataType.Contains("L"))
                                        _pstrStruct._LowHigh = 0;
                                    else if (_StratonDataType.Contains("H"))
                                        _pstrStruct._LowHigh = 1;
                                }
                            }
                        }
                    }
                    if (this._importFileHImportTagInfo._TagPortcolumn + 1 < strTagInfo.Length)
                        _pstrStruct._TagPort = strTagInfo.GetValue(this._importFileHImportTagInfo._TagPortcolumn + 1).ToString();
                    if (this._importFileHImportTagInfo._NodeName2Column + 1 < strTagInfo.Length)
                        _pstrStruct._TagNodeName = strTagInfo.GetValue(this._importFileHImportTagInfo._NodeName2Column + 1).ToString();
                    #region Columns if IEC is supported

                        // The IEC group is read only when the retentive column, the last one
                        // checked, lies inside the row.
                        if (this._importFileHImportTagInfo._IsRetentiveColumn + 1 < strTagInfo.Length)
                        {
                            if (this._importFileHImportTagInfo._NativePrefixColumn + 1 < strTagInfo.Length)
                            {
                                // "-" is the export placeholder for an empty value and is turned
                                // back into "".
                                if(strTagInfo.GetValue(this._importFileHImportTagInfo._NativePrefixColumn + 1).ToString() != "-")
                                    _pstrStruct._NativePrefix = strTagInfo.GetValue(this._importFileHImportTagInfo._NativePrefixColumn + 1).ToString();
                                else
                                    _pstrStruct._NativePrefix = "";
                            }

                            if (this._importFileHImportTagInfo._NativeAddressColumn + 1 < strTagInfo.Length)
                            {
                                if(strTagInfo.GetValue(this._importFileHImportTagInfo._NativeAddressColumn + 1).ToString() != "-")
                                    _pstrStruct._NativeAddr = strTagInfo.GetValue(this._importFileHImportTagInfo._NativeAddressColumn + 1).ToString();
                                else
                                    _pstrStruct._NativeAddr = "";
                            }

                            if (this._importFileHImportTagInfo._NativeAddrValColumn + 1 < strTagInfo.Length)
                            {
                                if(strTagInfo.GetValue(this._importFileHImportTagInfo._NativeAddrValColumn + 1).ToString() != "-")
                                    _pstrStruct._NativeAddrVal = strTagInfo.GetValue(this._importFileHImportTagInfo._NativeAddrValColumn + 1).ToString();
                                else
                                    _pstrStruct._NativeAddrVal = "";
                            }
                            
                            // Convert.ToByte throws on text that is not a number from 0 to 255; ""
                            // and "-" are skipped and leave the default.
                            if (this._importFileHImportTagInfo._SlotNumberColumn + 1 < strTagInfo.Length)
                            {
                                if (strTagInfo.GetValue(this._importFileHImportTagInfo._SlotNumberColumn + 1).ToString() != "" && 
                                    strTagInfo.GetValue(this._importFileHImportTagInfo._SlotNumberColumn + 1).ToString() != "-")
                                    _pstrStruct._SlotNo = Convert.ToByte(strTagInfo.GetValue(this._importFileHImportTagInfo._SlotNumberColumn + 1).ToString());
                            }

                            // Convert.ToByte on the object parses the string it holds, so the same
                            // 0..255 rule applies.
                            if (this._importFileHImportTagInfo._StratonBlockTypeColumn + 1 < strTagInfo.Length)
                            {
                                if (strTagInfo.GetValue(this._importFileHImportTagInfo._StratonBlockTypeColumn + 1).ToString() != "" &&
                                    strTagInfo.GetValue(this._importFileHImportTagInfo._StratonBlockTypeColumn + 1).ToString() != "-")
                                    _pstrStruct._StratonBlockType = Convert.ToByte(strTagInfo.GetValue(this._importFileHImportTagInfo._StratonBlockTypeColumn + 1));
                            }

                            // Unlike its neighbours, the block name keeps a "-" value as it is.
                            if (this._importFileHImportTagInfo._StratonBlockNameColumn + 1 < strTagInfo.Length)
                                _pstrStruct._StratonBlockName = strTagInfo.GetValue(this._importFileHImportTagInfo._StratonBlockNameColumn + 1).ToString();

                            // A "-" initial value is turned back into "", matching the export,
                            // which writes "-" for an empty value.
                            if (this._importFileHImportTagInfo._StratonInitialValueColumn + 1 < strTagInfo.Length)
                            {
                                _pstrStruct._StratonInitialValue = strTagInfo.GetValue(this._importFileHImportTagInfo._StratonInitialValueColumn + 1).ToString();
                                if (_pstrStruct._StratonInitialValue == "-")
                                    _pstrStruct._StratonInitialValue = "";
                            }

                            // The retentive flag uses the same byte rule as the slot number.
                            if (this._importFileHImportTagInfo._IsRetentiveColumn + 1 < strTagInfo.Length)
                            {
                                if (strTagInfo.GetValue(this._importFileHImportTagInfo._IsRetentiveColumn + 1).ToString() != "" &&
                                    strTagInfo.GetValue(this._importFileHImportTagInfo._IsRetentiveColumn + 1).ToString() != "-")
                                    _pstrStruct._IsRetentive = Convert.ToByte(strTagInfo.GetValue(this._importFileHImportTagInfo._IsRetentiveColumn + 1).ToString());
                            }                            
                        }
                        else
                        {
                            // Without the IEC group, the struct carries empty strings and
                            // retentive 0, and dimension and array info start empty.
                            _pstrStruct._NativePrefix = "";
                            _pstrStruct._NativeAddr = "";
                            _pstrStruct._NativeAddrVal = "";
                            _pstrStruct._StratonBlockName = "";
                            _pstrStruct._StratonInitialValue = "";
                            _pstrStruct._IsRetentive = Convert.ToByte(0);
                            _pstrStruct._Dimension = "";
                            _pstrStruct._ArrTagInfo = "";
                        }

                        //For mapping flag
                        //For Column Size - 20
                        if (strTagInfo.Length > 19)
                        {
                            // Mapping addresses exist only in rows with at least 20 non-empty
                            // fields. Each one ignores "" and "-" and loses its quote marks, so
                            // the exported 'D100' comes back as D100.
                            if (this._importFileHImportTagInfo._Com1MappingAddressColumn + 1 < strTagInfo.Length)
                            {
                                
                                if (strTagInfo.GetValue(this._importFileHImportTagInfo._Com1MappingAddressColumn + 1).ToString() != "" &&
                                    strTagInfo.GetValue(this._importFileHImportTagInfo._Com1MappingAddressColumn + 1).ToString() != "-")
                                    _pstrStruct._Com1MappingAddress = strTagInfo.GetValue(this._importFileHImportTagInfo._Com1MappingAddressColumn + 1).ToString();

                                //for com-1 column

                                if (_pstrStruct._Com1MappingAddress!=null)
                                {
                                    // Replace removes every single quote in the value, not only
                                    // the outer pair.
                                    if (_pstrStruct._Com1MappingAddress.Contains("'"))
                                    {
                                        _pstrStruct._Com1MappingAddress = _pstrStruct._Com1MappingAddress.Replace("'", "");
                                    }
                                }
                            }
                            // The COM2 mapping follows the same rules as COM1.
                            if (this._importFileHImportTagInfo._Com2MappingAddressColumn + 1 < strTagInfo.Length)
                            {
                                if (strTagInfo.GetValue(this._importFileHImportTagInfo._Com2MappingAddressColumn + 1).ToString() != "" &&
                                    strTagInfo.GetValue(this._importFileHImportTagInfo._Com2MappingAddressColumn + 1).ToString() != "-")
                                    _pstrStruct._Com2MappingAddress = strTagInfo.GetValue(this._importFileHImportTagInfo._Com2MappingAddressColumn + 1).ToString();

                                //for com-2 column
                                if (_pstrStruct._Com2MappingAddress != null)
                                {
                                    if (_pstrStruct._Com2MappingAddress.Contains("'"))
                                    {
                                        _pstrStruct._Com2MappingAddress = _pstrStruct._Com2MappingAddress.Replace("'", "");
                                    }
                                }
                            }
                            // The third mapping is the one used later for Ethernet redirects.
                            if (this._importFileHImportTagInfo._Com3MappingAddressColumn + 1 < strTagInfo.Length)
                            {
                                
                                if (strTagInfo.GetValue(this._importFileHImportTagInfo._Com3MappingAddressColumn + 1).ToString() != "" &&
                                    strTagInfo.GetValue(this._importFileHImportTagInfo._Com3MappingAddressColumn + 1).ToString() != "-")
                                    _pstrStruct._Com3MappingAddress = strTagInfo.GetValue(this._importFileHImportTagInfo._Com3MappingAddressColumn + 1).ToString();

                                //for com-3 column
                                if (_pstrStruct._Com3MappingAddress != null)
                                {
                                    if (_pstrStruct._Com3MappingAddress.Contains("'"))
                                    {
                                        _pstrStruct._Com3MappingAddress = _pstrStruct._Com3MappingAddress.Replace("'", "");
                                    }
                                }
                            }

                        #endregion
                            
                            //dimension column
                        if (this._importFileHImportTagInfo._StringLength + 1 < strTagInfo.Length)
                        {
                            // "-" is turned back into "", as for the other optional IEC values.
                            _pstrStruct._StringLength = strTagInfo.GetValue(this._importFileHImportTagInfo._StringLength + 1).ToString();
                            if (_pstrStruct._StringLength == "-")
                                _pstrStruct._StringLength = "";
                        }


                        if (this._importFileHImportTagInfo._dimensionColumn + 1 < strTagInfo.Length)
                        {
                            String dimeStr = "";
                            dimeStr = strTagInfo.GetValue(this._importFileHImportTagInfo._dimensionColumn + 1).ToString();
                            if (dimeStr == "")
                                dimeStr = "0";
                            // Dimensions are stored with "*" between parts so the commas do not
                            // split the CSV row; they are turned back into commas here, for
                            // example "2*3" becomes "2,3".
                            if (dimeStr.Contains("*"))
                                dimeStr = dimeStr.Replace("*", ",");
                            // The stored dimension uses commas again after the "*" swap.
                            _pstrStruct._Dimension = dimeStr;
                        }
                        
                        if (this._importFileHImportTagInfo._arrTagInfoColumn + 1 < strTagInfo.Length)
                        {
                            String arrTagNum = "";
                            arrTagNum = strTagInfo.GetValue(this._importFileHImportTagInfo._arrTagInfoColumn + 1).ToString();
                            if (arrTagNum == null)
                                arrTagNum = "";
                            if (arrTagNum.Contains("*"))
                                arrTagNum = arrTagNum.Replace("*", ",");
                            _pstrStruct._ArrTagInfo = arrTagNum;
                        }
                    }
                }
            }
            #endregion

            //for mulitport support (3-port)
            if (status == 1 || status == 3)
            {
                // When the node was moved to a port, the tag takes that port's mapping address as
                // its address, and the first character of that address as its prefix.
                if (_pstrStruct._Com1MappingAddress != null && CommonConstants._scrCom1 == true)
                {
                    // Requires _scrCom1, which GetNodeInformation sets only when the last remapped
                    // node came from COM1.
                    _pstrStruct._TagPort = CoreConstStrings.strCom1;

                    if (Count > 0)
                    {
                        int tempCount = Count;
                        tempCount++;
                        _pstrStruct._TagNodeName = strOriginalName + CoreConstStrings.strNodeCom1 + tempCount;
                    }
                    else
                    {
                        int tempCount = Count;
                        tempCount++;
                        _pstrStruct._TagNodeName = strOriginalName + CoreConstStrings.strNodeCom1 + tempCount;
                    }

                    // The mapping address replaces the row's address, and the IEC type is cleared
                    // so the tag is taken as a plain address.
                    _pstrStruct._TagAddress = _pstrStruct._Com1MappingAddress;
                    _pstrStruct._stratonDataType = null;
                    string _dataType = _pstrStruct._Com1MappingAddress;
                    // Substring(0, 1) throws on an empty mapping address; the checks above keep ""
                    // and "-" from being stored.
                    _dataType = _dataType.Substring(0,1);
                    _pstrStruct._TagPrefix = _dataType;

                }

                else if (_pstrStruct._Com2MappingAddress != null && CommonConstants._scrCom2 == true)
                {

                    _pstrStruct._TagPort = CoreConstStrings.strCom1;

                    if (Count > 0)
                    {
                        int tempCount = Count;
                        tempCount++;
                        _pstrStruct._TagNodeName = strOriginalName + CoreConstStrings.strNodeCom1 + tempCount;
                    }
                    else
                    {
                        int tempCount = Count;
                        tempCount++;
                        _pstrStruct._TagNodeName = strOriginalName + CoreConstStrings.strNodeCom1 + tempCount;
                    }

                    _pstrStruct._TagAddress = _pstrStruct._Com2MappingAddress;
                    _pstrStruct._stratonDataType = null;
                    string _dataType = _pstrStruct._Com2MappingAddress;
                    _dataType = _dataType.Substring(0,1);
                    _pstrStruct._TagPrefix = _dataType;


                }
            }
            else if (status == 2 || status == 4)
            {
                // GetNodeInformation leaves only one of _scrCom1 and _scrCom2 true, so at most one
                // of these two blocks applies to a given node.
                if (_pstrStruct._Com2MappingAddress != null && CommonConstants._scrCom2 == true)
                {
                    _pstrStruct._TagPort = CoreConstStrings.strCom2;

                    if (Count > 0)
                    {
                        int tempCount = Count;
                        tempCount++;
                        _pstrStruct._TagNodeName = strOriginalName + CoreConstStrings.strNodeCom2 + tempCount;
                    }
                    else
                    {
                        int tempCount = Count;
                        tempCount++;
                        _pstrStruct._TagNodeName = strOriginalName + CoreConstStrings.strNodeCom2 + tempCount;
                    }

                    _pstrStruct._TagAddress = _pstrStruct._Com2MappingAddress;
                    _pstrStruct._stratonDataType = null;
                    string _dataType = _pstrStruct._Com2MappingAddress;
                    _dataType = _dataType.Substring(0, 1);
                    _pstrStruct._TagPrefix = _dataType;
                }

                if (_pstrStruct._Com1MappingAddress != null && CommonConstants._scrCom1 == true)
                {
                    _pstrStruct._TagPort = CoreConstStrings.strCom2;

                    if (Count > 0)
                    {
                        int tempCount = Count;
                        tempCount++;
                        _pstrStruct._TagNodeName = strOriginalName + CoreConstStrings.strNodeCom2 + tempCount;
                    }
                    else
                    {
                        int tempCount = Count;
                        tempCount++;
                        _pstrStruct._TagNodeName = strOriginalName + CoreConstStrings.strNodeCom2 + tempCount;
                    }

                    _pstrStruct._TagAddress = _pstrStruct._Com1MappingAddress;
                    _pstrStruct._stratonDataType = null;
                    string _dataType = _pstrStruct._Com1MappingAddress;
                    _dataType = _dataType.Substring(0, 1);
                    _pstrStruct._TagPrefix = _dataType;

                }
            }
            else if (status == 5 || status == 6 || status == 7)
            {
                // Ethernet redirects use the COM3 mapping column and test no port flag.
                if (_pstrStruct._Com3MappingAddress != null)
                {
                    _pstrStruct._TagPort = CoreConstStrings.strEthernet;

                    if (Count > 0)
                    {
                        int tempCount = Count;
                        tempCount++;
                        _pstrStruct._TagNodeName = strOriginalName + CoreConstStrings.strNodeEthernet + tempCount;
                    }
                    else
                    {
                        int tempCount = Count;
                        tempCount++;
                        _pstrStruct._TagNodeName = strOriginalName + CoreConstStrings.strNodeEthernet + tempCount;
                    }

                    _pstrStruct._TagAddress = _pstrStruct._Com3MappingAddress;
                    _pstrStruct._stratonDataType = null;
                    string _dataType = _pstrStruct._Com3MappingAddress;
                    _dataType = _dataType.Substring(0, 1);
                    _pstrStruct._TagPrefix = _dataType;
                }

            }

            // The counter and pointer advance even when nothing was parsed, as in
            // GetTagInformation.
            this._importFileHCurrLineNumber++;
            this._importFileHCurrPointerPos = _importFileHFStream.Position;
            return _pstrStruct;
        }

        #endregion
        #endregion

        #region Write Errors and Warnings to Log File
        ///<summary>
        /// Function to write the node warnings to the log file. 
        /// </summary>
        ///<param name= "pNodeErrWarning"></param>
        public void WriteNodeErrorWarningToLogFile(ImportNodeErrorWarning pNodeErrWarning, string _nodeName)
        {
            // Each entry is written as "number:message". StreamWriter buffers by default, so
            // entries reach the file when it flushes or when CloseTheFiles closes it.
            if (pNodeErrWarning == ImportNodeErrorWarning.INVALID_MODEL)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":"+CommonConstants.strImportNodeInvalidModel);
            else if (pNodeErrWarning == ImportNodeErrorWarning.INVALID_PROTOCOL)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportNodeInvalidProtocol);
            else if (pNodeErrWarning == ImportNodeErrorWarning.NODE_ADDRESS_AUTOGENERATED)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportNodeAddAutoGenerated + " " + _nodeName);
            else if (pNodeErrWarning == ImportNodeErrorWarning.NODE_NAME_PRESENT)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportNodeNamePresent);
            else if (pNodeErrWarning == ImportNodeErrorWarning.PROTOCOL_DEFINED_ON_PORT)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportNodeProtocolDefinedOnPort);
            else if (pNodeErrWarning == ImportNodeErrorWarning.PRIZM_UNIT_DEFAULT_NODE)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportNodePrizmUnitDefaultNode);
            else if (pNodeErrWarning == ImportNodeErrorWarning.WRONG_NODE_INFORMATION)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber +":"+_nodeName +" is either not supported or information in csv is incorrect, hence cannot import tags for this node.");
            else if (pNodeErrWarning == ImportNodeErrorWarning.NODE_NOT_SUPPORTED_FOR_PRODUCT)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":Node port is not supported for the current product");
            // This is a separate if, so INVALID_SOLVIMEX_PROTOCOL is tested even when an earlier
            // branch has already written a line.
            if (pNodeErrWarning == ImportNodeErrorWarning.INVALID_SOLVIMEX_PROTOCOL)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":Incompatible Solvimex node found in application.");
            

        }
        ///<summary>
        /// Function to write the tag warnings to the log file. 
        /// </summary>
        ///<param name= "pTagErrWarning"></param>
        public void WriteTagErrorWarningToLogFile(ImportTagErrors pTagErrWarning, string _tagName, string _nodeName)
        {
            // Codes without a matching branch, including NO_ERROR, write nothing.
            if (pTagErrWarning == ImportTagErrors.WRONG_TAG_HEADER)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":"+CommonConstants.strImportTagErrWrongTagHeader);
            else if (pTagErrWarning == ImportTagErrors.INVALID_TAG_COLUMN_COUNT)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportTagErrInvalidTagColumnCount);
            else if (pTagErrWarning == ImportTagErrors.INVALID_TAG_INFORMATION)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportTagErrInvalidTagInformation);
            else if (pTagErrWarning == ImportTagErrors.DUPLICATE_TAG_ADDRESS)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" +"Tag "+ _tagName+" is already present, hence it is not imported.");
            else if (pTagErrWarning == ImportTagErrors.DUPLICATE_NATIVE_ADDRESS)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportTagErrDupNativeTagAddress);
            else if (pTagErrWarning == ImportTagErrors.DUPLICATE_TAG_NAME)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportTagErrDuplicateTagName);
            else if (pTagErrWarning == ImportTagErrors.WRONG_TAG_ADDRESS)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":Tag " + _tagName + " is not imported, It is either not supported for " + _nodeName + " or the address is invalid.");
            else if (pTagErrWarning == ImportTagErrors.WRONG_TAG_NAME)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportTagErrWrongTagName + _tagName);
            else if (pTagErrWarning == ImportTagErrors.WRONG_TAG_TYPE)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportTagErrWrongTagType);
            else if (pTagErrWarning == ImportTagErrors.WRONG_NO_OF_BYTES)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportTagErrWrongNoofBytes);
            else if (pTagErrWarning == ImportTagErrors.WRONG_PREFIX)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportTagErrWrongPrefix);
            else if (pTagErrWarning == ImportTagErrors.WRONG_NODE_NAME)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":Tag "+_tagName+" not imported, as modbus mapping is not defined."); 
            else if (pTagErrWarning == ImportTagErrors.WRONG_PORT_NAME)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportTagErrWrongPortName);
            else if (pTagErrWarning == ImportTagErrors.TAG_LIMIT)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportTagErrTagLimitReached);
            else if (pTagErrWarning == ImportTagErrors.TAG_ADDED_WITH_AUTOGENERATED_TAG_NAME)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportTagErrTagAddedWithAutoGeneratedTagName);
            else if (pTagErrWarning == ImportTagErrors.TAG_CANNOT_REPLACE)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportTagErrTagAddedWithAutoGeneratedTagName);
            else if (pTagErrWarning == ImportTagErrors.TAG_REPLACED)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strImportTagErrTagAddedWithAutoGeneratedTagName);
            else if (pTagErrWarning == ImportTagErrors.STRING_NOT_SUPPORT)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strStringNotSupport);
            else if (pTagErrWarning == ImportTagErrors.WRONG_TAG_INFORMATION)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":Wrong tag information. Import cannot continue further");
            else if (pTagErrWarning == ImportTagErrors.TAG_MAPPING_ERROR)
                _importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ":" + CommonConstants.strTagMappingError+_tagName);
        }

        ///<summary>
        /// Function to write the file header errors to the log file. 
        /// </summary>
        ///<param name= "pExportTagErrors"></param>
        public void WriteFileHeaderErrors(ExportTagErrors pExportTagErrors)
        {
            // Only a wrong header is logged. Called from the constructor, it carries number 1
            // because no row has been read yet.
            if (pExportTagErrors == ExportTagErrors.WRONG_FILE_HEADER)
                this._importFileHErrWr.WriteLine(this._importFileHCurrLineNumber + ": Wrong File Header");
        }
        /// <summary>
        /// function to close import file and error file stream
        /// </summary>
        public void CloseTheFiles()
        {
            // Each resource is null-checked, so an export instance that never opened a stream can
            // call this too.
            if (_importFileHFStream != null)
            {
                _importFileHFStream.Close();
                _importFileHFStream.Dispose();

            }
            if (_importFileHErrWr != null)
            {
                _importFileHErrWr.Close();
                _importFileHErrWr.Dispose();
            }

            if (dsReadPLCFile != null)
            {
                // Clear empties the tables before Dispose releases the DataSet.
                dsReadPLCFile.Clear();
                dsReadPLCFile.Dispose();
            }
            if (dsReadModelInfoFile != null)
            {
                dsReadModelInfoFile.Clear();
                dsReadModelInfoFile.Dispose();
            }
        }
        #endregion 

        #region File Writing Functions

        #region Write File Header
        /// <summary>
        /// Function to add the file header to the file.
        /// </summary>
        public void WriteExportFileHeader()
        {
            // Header lines: project type, version, date and total tag count, each after the start
            // character, then a blank line. ReadHeader only checks the first field of the first
            // three lines.
            byte[] bArr = new byte[500];
            // Each piece is encoded on its own. UnicodeEncoding.GetBytes adds no byte order mark,
            // so a UTF-16 export written by these calls has none.
            bArr = StringToByte(CommonConstants.strImportTagsFileStartCharacter + CommonConstants.strImportTagsCSV + CommonConstants.strProjectType + CommonConstants.strImportTagsCSV, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);

            // The value on the project-type line records the mode, "IEC" or "Native", as chosen by
            // the IEC flag at export time.
            if (CommonConstants.g_Support_IEC_Ladder)
                bArr = StringToByte("IEC"+CommonConstants.strNewLineCharacter, this._importFileHExportTagInfo._Ascii);
            else
                bArr = StringToByte("Native" + CommonConstants.strNewLineCharacter, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);

            bArr = StringToByte(CommonConstants.strImportTagsFileStartCharacter + CommonConstants.strImportTagsCSV + CommonConstants.strImportTagsVersion + CommonConstants.strImportTagsCSV, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);
            
            // Writes the current version field: 1 for a new file, or the incremented value after
            // ModifyFileHeaderInformation has parsed the old one.
            bArr = StringToByte(this._importFileHVersion.ToString() + CommonConstants.strNewLineCharacter, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);

            bArr = StringToByte(CommonConstants.strImportTagsFileStartCharacter + CommonConstants.strImportTagsCSV + CommonConstants.strImportTagsDate + CommonConstants.strImportTagsCSV, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);
            // DateTime.Now.ToString() follows the current culture's format, so the date text
            // differs between machines.
            bArr = StringToByte(DateTime.Now.ToString() + CommonConstants.strNewLineCharacter, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);

            bArr = StringToByte(CommonConstants.strImportTagsFileStartCharacter + CommonConstants.strImportTagsCSV + CommonConstants.strImportTagsTotalTags + CommonConstants.strImportTagsCSV, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);

            // Writes whatever _importFileHTotalTags holds at this moment;
            // ModifyFileHeaderInformation later rewrites the header with the updated total.
            bArr = StringToByte(this._importFileHTotalTags.ToString() + CommonConstants.strNewLineCharacter, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);

            // The blank line separates the header from the node section.
            bArr = StringToByte(CommonConstants.strNewLineCharacter, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);
        }

        #endregion

        #region Write Node Details into file
        ///<summary>
        /// Function to create node header in file.
        ///</summary>
        
        public void CreateNodeHeader()
        {
            // The pre-sized array is replaced by each StringToByte result, and only the length
            // returned is written.
            byte[] bArr = new byte[500];
            // Writes the node marker and a comma, then the column names joined by commas with no
            // trailing comma.
            bArr = StringToByte(CommonConstants.strImportNodeStartCharacter + CommonConstants.strImportTagsCSV, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);

            // Column names come from CommonConstants.lstNodeColInformation, in list order.
            for (int i = 0; i < CommonConstants.lstNodeColInformation.Count; i++)
            {
                bArr = StringToByte(CommonConstants.lstNodeColInformation[i].ToString(), this._importFileHExportTagInfo._Ascii);
                this._importFileHFStream.Write(bArr, 0, bArr.Length);
                // No comma is written after the last name.
                if (i != CommonConstants.lstNodeColInformation.Count - 1)
                {
                    bArr = StringToByte(CommonConstants.strImportTagsCSV, this._importFileHExportTagInfo._Ascii);
                    this._importFileHFStream.Write(bArr, 0, bArr.Length);
                }
            }
            bArr = StringToByte(CommonConstants.strNewLineCharacter, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);

        }
        
        #endregion

        #region Write Tag Details into File
        
        ///<summary>
        /// Function to create tag header in file.
        ///</summary>
        public void CreateTagHeader()
        {
            byte[] bArr = new byte[500];
            // The leading newline puts a blank line between the last node row and the tag header;
            // StoretagsInTemporaryFile's offsets expect this layout.
            bArr = StringToByte(CommonConstants.strNewLineCharacter, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);

            bArr = StringToByte(CommonConstants.strImportTagStartCharacter + CommonConstants.strImportTagsCSV, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);
            
            // IEC exports use lstTagColInformation and native exports the shorter native list. The
            // choice must match the branch of GetTagColumnMatchingString used for the rows.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                for (int i = 0; i < CommonConstants.lstTagColInformation.Count; i++)
                {
                    bArr = StringToByte(CommonConstants.lstTagColInformation[i].ToString(), this._importFileHExportTagInfo._Ascii);
                    this._importFileHFStream.Write(bArr, 0, bArr.Length);
                    if (i != CommonConstants.lstTagColInformation.Count - 1)
                    {
                        bArr = StringToByte(CommonConstants.strImportTagsCSV, this._importFileHExportTagInfo._Ascii);
                        this._importFileHFStream.Write(bArr, 0, bArr.Length);
                    }
                }
            }
            else
            {
                for (int i = 0; i < CommonConstants.lstTagColInformation_Native.Count; i++)
                {
                    bArr = StringToByte(CommonConstants.lstTagColInformation_Native[i].ToString(), this._importFileHExportTagInfo._Ascii);
                    this._importFileHFStream.Write(bArr, 0, bArr.Length);
                    if (i != CommonConstants.lstTagColInformation_Native.Count - 1)
                    {
                        bArr = StringToByte(CommonConstants.strImportTagsCSV, this._importFileHExportTagInfo._Ascii);
                        this._importFileHFStream.Write(bArr, 0, bArr.Length);
                    }
                }
            }
            
            bArr = StringToByte(CommonConstants.strNewLineCharacter, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);
        }
        
        #endregion
        #region Write Node Information to file
        
        /// <summary>
        /// Function to add node information to the file.
        /// </summary>
        /// <param name="pobjNodeInfo"></param>
        /// <param name="piNumber"></param>
        /// <param name="piProductId"></param>
        public void WriteNodeInformation(CommonConstants.NodeInfo pobjNodeInfo, int piNumber, int piProductId)
        {
            // The pre-sized buffer is replaced by each StringToByte result.
            byte[] bArr = new byte[2000];
            
            // The row number is piNumber plus the existing node count; for example piNumber 1 with
            // 4 existing nodes writes "5".
            bArr = StringToByte((piNumber + this._importFileHNodeCount).ToString() + CommonConstants.strImportTagsCSV, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);

            // The six node fields follow the row number, in column order.
            bArr = StringToByte(this.GetNodeColumnMatchingString(pobjNodeInfo, piProductId), this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);
	
            bArr = StringToByte(CommonConstants.strNewLineCharacter, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);

            bArr = null;
        }
        #endregion

        #region Write Tag Information into the file
        ///<summary>
        /// Function to add tags information into the file.
        ///</summary>
        public void WriteTagInformation(CommonConstants.Prizm3TagStructure pobjPrizm3TagStructure, 
                                        CommonConstants.Prizm3BlockStructure pobjPrizm3BlockStructure,
                                        int piNumber,int piProductID)
        {
            byte[] bArr = new byte[2000];
            // Same numbering as nodes: piNumber plus the existing tag count.
            bArr = StringToByte((piNumber + this._importFileHTagCount).ToString() + CommonConstants.strImportTagsCSV, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);

            // Produces the 7-field native row or the IEC row, depending on the IEC flag.
            bArr = StringToByte(this.GetTagColumnMatchingString(pobjPrizm3TagStructure, pobjPrizm3BlockStructure,piProductID), this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);

            bArr = StringToByte(CommonConstants.strNewLineCharacter, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);

            bArr = null;

            // The header's total is the last row number written, so rows must be written in
            // ascending number order.
            this._importFileHTotalTags = piNumber + this._importFileHTagCount;
        }

        #region tag export overload for flexisim arm
        /// <summary>
        /// Variant for the IEC row that also carries the three mapping addresses; it writes and
        /// numbers rows exactly like the shorter overload.
        /// </summary>
        public void WriteTagInformation(CommonConstants.Prizm3TagStructure pobjPrizm3TagStructure,
                                        CommonConstants.Prizm3BlockStructure pobjPrizm3BlockStructure,
                                        int piNumber, int piProductID, String com1Add, String com2Add, String com3Add)
        {
            byte[] bArr = new byte[2000];
            bArr = StringToByte((piNumber + this._importFileHTagCount).ToString() + CommonConstants.strImportTagsCSV, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);

            bArr = StringToByte(this.GetTagColumnMatchingString(pobjPrizm3TagStructure, pobjPrizm3BlockStructure, piProductID, com1Add, com2Add, com3Add), this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);

            bArr = StringToByte(CommonConstants.strNewLineCharacter, this._importFileHExportTagInfo._Ascii);
            this._importFileHFStream.Write(bArr, 0, bArr.Length);

            bArr = null;

            // The total is kept up to date so that the header rewrite shows the last row number.
            this._importFileHTotalTags = piNumber + this._importFileHTagCount;
        }
        #endregion


        #endregion
        #endregion

        #region Update tags in the section
        /// <summary>
        /// Function to update the tags in the already existing tags table in the file.
        /// </summary>
        public void FindNodeAndTagStartAdd()
        {
            // Must run before StoretagsInTemporaryFile: it sets the encoding flag ReadLine needs
            // and fills the start offsets and counts that method uses.
            this._importFileHblAscii = this._importFileHExportTagInfo._Ascii;
            // Scans the existing export file the same way the import constructor scans an import
            // file.
            SetNodeTagStartPointers(this._importFileHExportTagInfo._FileName);
        }

        /// <summary>
        /// Function to store the tags in a temorary file. As already existing tags in the
        /// file and the newly created tags has to be arranged and arranged according to the 
        /// filter conditions, the already existing tags are stored in a temperory file
        /// and read from there.
        /// </summary>
        public void StoretagsInTemporaryFile()
        {
            int i=1;
            // The column-index lookup below adds 1 to every configured column because column 0 of
            // each data row is the running row number written by
            // WriteNodeInformation/WriteTagInformation, not a data field.
            if (!this._importFileHExportTagInfo._Ascii) i=2;//char terminated with /r/n(10,13) need to rectify the position if unicode (additional 1 byte for 10)

            // The original file is read through its own stream here; the main stream is opened
            // only after the copy is taken.
            FileStream pFStreamOrgFile = new FileStream(this._importFileHExportTagInfo._FileName, FileMode.Open, FileAccess.Read);
            // FileMode.Create empties any temp file left from an earlier run.
            FileStream pFStreamTempFile = new FileStream(this._importFileHTempFile , FileMode.Create, FileAccess.Write);

            // Copies from just before the tag header row to the end of the file, so that rows can
            // be appended after the nodes and the existing tags then written back.
            pFStreamOrgFile.Seek(this._importFileHTagStartPos - this._importFileHTagHeaderLength - i, SeekOrigin.Begin);
            // The copy runs from its start offset to the end of the file. For example, length
            // 1000, tag start 400, header 60 and i 2 give 1000 - 400 + 62 = 662 bytes from offset
            // 338.
            byte[] bArrTempFile = new byte[pFStreamOrgFile.Length - this._importFileHTagStartPos + this._importFileHTagHeaderLength+i]; 
            // Reads the whole tag section into memory in one call.
            pFStreamOrgFile.Read(bArrTempFile, 0, bArrTempFile.Length);
            pFStreamTempFile.Write(bArrTempFile, 0, bArrTempFile.Length);
          
            pFStreamOrgFile.Close();
            pFStreamOrgFile.Dispose();
            pFStreamTempFile.Close();
            pFStreamTempFile.Dispose();

            // From here on, new node and tag rows are numbered after the existing ones.
            this._importFileHTagCount = this._importFileHTotalTags;
            this._importFileHNodeCount = this._importFileHTotalNodes;

            //file is opened in read write mode.             
            this._importFileHFStream = new FileStream(this._importFileHExportTagInfo._FileName,FileMode.Open,FileAccess.ReadWrite);

            bArrTempFile=null;
            bArrTempFile = new byte[10];
            // Only the length of the encoded newline is used, to step back over one more line
            // break.
            bArrTempFile = StringToByte(CommonConstants.strNewLineCharacter, this._importFileHExportTagInfo._Ascii);

            // The file position is set before the newline that comes ahead of the tag header, so
            // new node rows overwrite from there.
            this._importFileHFStream.Seek(this._importFileHTagStartPos - this._importFileHTagHeaderLength - bArrTempFile.Length-i, SeekOrigin.Begin);
        }

        /// <summary>
        /// Function to store tags from the temporary file to the original file
        /// </summary>
        public void StoreTagsFromTempFile()
        {
            // Loads the whole saved tag section, which starts just before the tag header, so
            // writing it back restores the header and every existing tag row.
            FileStream pFStreamTempFile = new FileStream(this._importFileHTempFile, FileMode.Open, FileAccess.Read);
            byte[] bArrTempFile = new byte[pFStreamTempFile.Length];
            byte[] byteArray = new byte[100];

            pFStreamTempFile.Read(bArrTempFile, 0, bArrTempFile.Length);

            byteArray = StringToByte(CommonConstants.strNewLineCharacter, this._importFileHExportTagInfo._Ascii);
            // A newline is written first to end the last node row before the restored section.
            this._importFileHFStream.Write(byteArray, 0, byteArray.Length);
            byteArray = null;
            // The restored section is written at the current position, directly after the newly
            // added node rows.
            this._importFileHFStream.Write(bArrTempFile, 0, bArrTempFile.Length);

            pFStreamTempFile.Close();
            pFStreamTempFile.Dispose();
            // The temp file is deleted only after it has been closed.
            File.Delete(this._importFileHTempFile);
        }

        /// <summary>
        /// Function to update the file header in the original file.
        /// </summary>
        public void ModifyFileHeaderInformation()
        {
            System.Text.ASCIIEncoding objAsci = new System.Text.ASCIIEncoding();
            string strData = "";

            // FileMode.Create reuses the temp path and empties any leftover copy.
            FileStream pFStreamTempFile = new FileStream(this._importFileHTempFile,FileMode.Create,FileAccess.ReadWrite);

            // The header is read through the main stream, which must already be open in read-write
            // mode.
            this._importFileHFStream.Seek(0, SeekOrigin.Begin);
            
            bool blCheckForFileHeader = true;
            string strLine="";
            string[] strHeaderParts=new string[10];

            // Scans header lines until the total-tags line; the loop also stops at end of file.
            while ((blCheckForFileHeader == true) && (this._importFileHFStream.Position < this._importFileHFStream.Length))
            {
                strLine = ReadLine(this._importFileHFStream, this._importFileHExportTagInfo._Ascii);
                // Only lines with the start marker are checked for the version keyword.
                if (strLine.Contains(CommonConstants.strImportTagsFileStartCharacter))
                {
                    if (strLine.Contains(CommonConstants.strImportTagsVersion))
                    {
                        strHeaderParts = strLine.Split(new Char[] { ',' });
                        // The version is the third field of the version line; a value that does
                        // not parse resets it to 1, otherwise the next write stores it
                        // incremented.
                        bool flag = Int32.TryParse(strHeaderParts[2], out this._importFileHVersion);
                        if (!flag)
                            this._importFileHVersion = 1;
                        else
                            this._importFileHVersion++;
                    }
                }
                // The total-tags line is the last header line to be replaced; everything after it
                // is copied as the body.
                if (strLine.Contains(CommonConstants.strImportTagsTotalTags))
                {
                    break;
                }
            }

            // The amount to skip is one byte in ASCII and two in UTF-16.
            int iIncrement = 1;
            if (!this._importFileHExportTagInfo._Ascii) iIncrement = 2;
            // Skips the rest of the line break after the total-tags line, one byte in ASCII or two
            // in UTF-16, assuming the line ends in a single terminator.
            this._importFileHFStream.Seek(this._importFileHFStream.Position + iIncrement, SeekOrigin.Begin);

            // Copies the body into the temp file in chunks of at most 1000 bytes; for example 2500
            // bytes go as 1000, 1000 and 500.
            while (this._importFileHFStream.Position < this._importFileHFStream.Length)
            {
                Int64 i64Maxlength = 0;
                // The last chunk is cut to the bytes remaining so no zero bytes are copied.
                if (this._importFileHFStream.Length - this._importFileHFStream.Position < 1000)
                    i64Maxlength = this._importFileHFStream.Length - this._importFileHFStream.Position;
                else
                    i64Maxlength = 1000;

                byte[] bArr = new byte[i64Maxlength];
                this._importFileHFStream.Read(bArr, 0, bArr.Length);
                pFStreamTempFile.Write(bArr, 0, bArr.Length);

                // strData is overwritten on each pass and never read.
                strData = objAsci.GetString(bArr);
                bArr = null;
            }
           
         
            // The new header is written from the start of the file, over the old one.
            this._importFileHFStream.Seek(0, SeekOrigin.Begin);

            // The header may change length, so the body is buffered in the temp file and written
            // back after the new header.
            WriteExportFileHeader();

            pFStreamTempFile.Seek(0, SeekOrigin.Begin);

            // The body is copied back in the same chunk sizes right after the new header.
            while (pFStreamTempFile.Position < pFStreamTempFile.Length)
            {
                Int64 i64Maxlength = 0;
                if (pFStreamTempFile.Length - pFStreamTempFile.Position < 1000)
                    i64Maxlength = pFStreamTempFile.Length - pFStreamTempFile.Position;
                else
                    i64Maxlength = 1000;

                byte[] bArr = new byte[i64Maxlength];
                pFStreamTempFile.Read(bArr, 0, bArr.Length);
                this._importFileHFStream.Write(bArr, 0, bArr.Length);

                bArr = null;
            }
            // SetLength cuts leftover bytes when the new header is shorter than the old one.
            this._importFileHFStream.SetLength(this._importFileHFStream.Position);
            pFStreamTempFile.Close();
            pFStreamTempFile.Dispose();

            // The temp file is removed once its stream is closed.
            File.Delete(this._importFileHTempFile);
        }

        #endregion

        #region Properties

        ///<summary>
        /// Returns total noodes in a file.
        ///</summary>
        public int TotalNodes
        {
            // Counts node rows between the node marker and the tag marker, not counting the marker
            // row.
            get{return this._importFileHTotalNodes;}
        }

        ///<summary>
        /// Returns total tags in a file.
        ///</summary>
        public int TotalTags
        {
            get
            {
                // Returns the count from the file scan, or the value last set during export.
                return this._importFileHTotalTags;
            }
        }
        public bool IsImportFileErrFileView
        {
            get
            {
                // Import mode only, because it reads from ImportTagInfo; the value is read again
                // on every access.
                this._importFileErrOpenFile = this._importFileHImportTagInfo._ViewLogFile;
                return this._importFileErrOpenFile;
            }
        }
        public int TotalTagsTobeExported
        {
            // Set-only. An export caller uses it to put the total into the header before any tag
            // rows are written.
            set { this._importFileHTotalTags = value; }
        }

        #endregion

        #region Private Methods
        #region Read node and tag area start from the file

        ///<summary>
        /// Function to read the files. 
        /// Reads the nodes & tag area start and end positions.
        ///</summary>
        private void ReadFile(string pstrFileName)
        {
            // Called only from the import constructor, after the ASCII flag has been set.
            SetNodeTagStartPointers(pstrFileName);
        }
        #endregion

        #region Read a Line
        /// <summary>
        /// Function to read a line of information
        /// </summary>
        /// <param name="pFileStream"></param>
        /// <param name="pblAscii"></param>
        /// <returns></returns>
        private string ReadLine(FileStream pFileStream, bool pblAscii)
        {
            // The buffer starts at 500 bytes and grows for longer lines.
            byte[] bArrInfo = new byte[500];
            // Holds one raw byte read from the stream at a time.
            byte bData = 0;
            string strInfo = "";

            // Both encoders are created on every call, and only one is used for decoding.
            UnicodeEncoding unicode = new UnicodeEncoding();
            ASCIIEncoding ascii = new ASCIIEncoding();

            int iCnt = 0;
            // Reads one byte at a time until a CR or LF byte or end of file. The terminator byte
            // is consumed but not stored.
            while (pFileStream.Position != pFileStream.Length)
            {
                // ReadByte returns -1 only at end of stream, which the loop condition already
                // excludes, so the conversion always gets 0..255.
                bData = Convert.ToByte(pFileStream.ReadByte());

                // With CRLF endings, CR ends the line and LF is left behind. The next call then
                // returns "", and callers skip empty lines, in both encodings.
                if ((Convert.ToChar(bData) != '\r') && (Convert.ToChar(bData) != '\n'))
                {
                    // Doubling keeps long rows whole; for example a 700-byte row grows the buffer
                    // from 500 to 1000 bytes.
                    if (iCnt == bArrInfo.Length)
                        Array.Resize(ref bArrInfo, bArrInfo.Length * 2);
                    bArrInfo[iCnt] = bData;
                    iCnt++;
                }
                else
                {
                    // In UTF-16 the '\n' is followed by its zero high byte, which is consumed so
                    // the next line starts on a character boundary. Trailing zeros left from the
                    // fixed buffer are trimmed after decoding.
                    if ((Convert.ToChar(bData) == '\n') && !pblAscii)
                    {
                        pFileStream.ReadByte();
                        break;
                    }
                    else
                        break;
                }
            }

            // The whole buffer is decoded, unused zero bytes included, and the zero characters are
            // then trimmed; a line with no stored bytes returns "".
            if (iCnt > 0)
            {
                if (pblAscii)
                {
                    // ASCIIEncoding decodes bytes above 127 as "?".
                    strInfo = ascii.GetString(bArrInfo).Trim(new char[] { Convert.ToChar(0) });
                }
                else
                {
                    // UnicodeEncoding reads the bytes as UTF-16 little-endian, two bytes per
                    // character.
                    strInfo = unicode.GetString(bArrInfo).Trim(new char[] { Convert.ToChar(0) });
                }
            }

            return strInfo;
        }

        #endregion

        #region Set Nodes and Tags File Start Pointers

        ///<summary>
        /// Function to set the pointers to the start of node and tag area in file.
        ///</summary>
        private void SetNodeTagStartPointers(string pstrFileName)
        {
            // Each line read during the scan is checked for the start markers.
            string strLine = "";
            bool blTagStartFoundFlag = false;
            bool blNodeStartFoundFlag = false;
            int iNodes = -1;
            int iTags = -1;

            // Opens its own stream and closes it at the end; the main import stream is opened only
            // after this returns.
            FileStream fStream = new FileStream(pstrFileName, FileMode.Open);

            while (fStream.Position != fStream.Length)
            {
                strLine = ReadLine(fStream, this._importFileHblAscii);

                // Blank rows and rows that start with a comma are neither counted nor checked for
                // markers.
                if (strLine.Trim() == "" || strLine.StartsWith(",") )
                    continue;

                // Rows are counted from each start marker, so the marker row itself brings
                // iNodes/iTags from -1 up to 0, and the totals count only the data rows. For
                // example, a marker followed by 3 rows gives 3.
                if (strLine.Contains(CommonConstants.strImportNodeStartCharacter))
                {
                    // Only a node marker that comes before any tag marker sets the node start
                    // offset.
                    if (!(blTagStartFoundFlag))
                        this._importFileHNodeStartPos = fStream.Position;

                    blNodeStartFoundFlag = true;
                }

                if (strLine.Contains(CommonConstants.strImportTagStartCharacter))
                {
                    byte[] bArr = new byte[200];
                    blTagStartFoundFlag = true;
                    // Finding the tag marker stops node counting, so node rows are those between
                    // the two markers.
                    blNodeStartFoundFlag = false;
                                        
                    // Header length is measured in the export encoding flag, so on import it is
                    // only valid when that matches the file.
                    bArr = StringToByte(strLine, this._importFileHExportTagInfo._Ascii);
                    
                    // The header length is measured without its line break.
                    this._importFileHTagHeaderLength  = bArr.Length;

                    // Taken after ReadLine, so the offset lies just past the header row's first
                    // terminator byte.
                    this._importFileHTagStartPos = fStream.Position;
                }

                if (blNodeStartFoundFlag)
                    iNodes++;

                if (blTagStartFoundFlag)
                    iTags++;
            }
			
		#region Calculation of nodes and tags		
		
            // If a marker was never found its count stays -1 and is raised to 0.
            if (iTags == -1)
                iTags = 0;

            if (iNodes == -1)
                iNodes = 0;

            // The counts include every non-blank row after each marker, not only valid data rows.
            this._importFileHTotalTags = iTags;
            this._importFileHTotalNodes = iNodes;

		#endregion

            // The scan stream is closed before the import stream opens the same file again.
            fStream.Close();
            fStream.Dispose();

            // Reading starts right after the node marker row.
            this._importFileHCurrPointerPos = this._importFileHNodeStartPos;
        }

        #region String to Bytes Converter

        ///<summary>
        /// Function to convert a String to Byte [].
        ///</summary>
        internal static byte[] StringToByte(string strtoConvert, bool pIsAscii)
        {
            // Neither encoder emits a byte order mark. ASCII encoding turns characters outside
            // 0..127 into "?".
            ASCIIEncoding objAscii = new ASCIIEncoding();
            UnicodeEncoding objUnicode = new UnicodeEncoding();

            // The flag picks one byte per character in ASCII and two per character in UTF-16.
            if (pIsAscii)
            {
                return objAscii.GetBytes(strtoConvert);
            }
            else
                return objUnicode.GetBytes(strtoConvert);
        }
        #endregion

        #endregion       
        #endregion

        #region Write or Read the information to Add in the file
        
        #region Get information to add in file
        private string GetTagType(byte pbtTagType)
        {
            String pStrTagType = "";
            // 49, 50 and 51 are the character codes of '1', '2' and '3'. Any other value is
            // exported as "Register".
            if (pbtTagType == 49)
                pStrTagType = "Coil";
            else if (pbtTagType == 50)
                pStrTagType = "Register";
            else if (pbtTagType == 51)
                pStrTagType = "bit-addressed register";
            else
                pStrTagType = "Register";

            return pStrTagType;

        }
        /// <summary>
        /// Ports 1, 2 and 3 map to "Com1", "Com2" and "Ethernet". The listed product IDs get "HMI"
        /// for any other value, and every other product gets CommonConstants.PrizmUnit.
        /// </summary>
        private string GetTagPortName(int piComId, int piProductID)
        {
            String pStrPort = "";

            // Com id 0, or any other unlisted value, is the unit's own port: "HMI" on the listed
            // products and PrizmUnit on the rest.
            if (piComId == 1)
                pStrPort = "Com1";
            else if (piComId == 2)
                pStrPort = "Com2";
            else if (piComId == 3)
                pStrPort = "Ethernet";
            else
            {
                // These product checks decide only the name used for the unit's own port.
                if (piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ3_MQ000_B) ||
                    piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ3_TQ000_B) ||
                    piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ3_TQ010_B))
                    pStrPort = "HMI";

                else if (piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ5_MQ000_B) ||
                        piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ5_MQ001_B) ||
                        piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ5_MQ010_B) ||
                        piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ5_MQ011_B) ||
                        piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ5_SQ000_B) ||
                        piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ5_SQ001_B) ||
                        piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ5_SQ010_B) ||
                        piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ5_SQ011_B))
                    pStrPort = "HMI";

                else
                    pStrPort = CommonConstants.PrizmUnit;
            }

            return pStrPort;
        }

        /// <summary>
        /// Maps a node port byte to the text GetNodeInformation later compares with; the unit's own
        /// port 0 gets the product-specific name.
        /// </summary>
        private string GetNodePortName(byte pbtNode, int piProductID)
        {
            string strPortNames = "";
            // Node ports use upper-case "COM1"/"COM2", which GetNodeInformation compares against,
            // while tag ports use "Com1"/"Com2". An unknown byte gives "".
            switch (pbtNode)
            {
                // For nodes only port 0 is the unit itself; an unlisted value such as 4 gives "",
                // where the tag port mapping would give the unit name.
                case 0:
                    strPortNames = "Com1";

                    // Same product lists as GetTagPortName.
                    if ( piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ3_MQ000_B) ||
                        piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ3_TQ000_B) ||
                        piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ3_TQ010_B))
                        strPortNames = "HMI";
                    else if (piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ5_MQ000_B) ||
                            piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ5_MQ001_B) ||
                            piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ5_MQ010_B) ||
                            piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ5_MQ011_B) ||
                            piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ5_SQ000_B) ||
                            piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ5_SQ001_B) ||
                            piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ5_SQ010_B) ||
                            piProductID == Convert.ToInt32(ProductID.PRODUCT_NQ5_SQ011_B))
                        strPortNames = "HMI";

                    else
                        strPortNames = CommonConstants.PrizmUnit;
                    break;
                case 1:
                    strPortNames = "COM1";
                    break;
                case 2:
                    strPortNames = "COM2";
                    break;
                case 3:
                    strPortNames = "Ethernet";
                    break;
            }

            return strPortNames;
        }
        
        /// <summary>
        /// The IEC row skips column indexes 10 to 12 of the name sequence: col14 reads index 10 and
        /// col19/col20 read 15/16. The field order here has to match lstTagColInformation.
        /// </summary>
        private string GetTagColumnMatchingString(CommonConstants.Prizm3TagStructure pobjTagStructure,
                                                  CommonConstants.Prizm3BlockStructure pobjBlockStructure, int piProductId)
        {
            // Fields 0 to 6 are shared by both layouts; GetTagColValue resolves each index against
            // the export column settings.
            string strCol1Name = GetTagColValue(0, pobjTagStructure, pobjBlockStructure, piProductId);
            string strCol2Name = GetTagColValue(1, pobjTagStructure, pobjBlockStructure, piProductId);
            string strCol3Name = GetTagColValue(2, pobjTagStructure, pobjBlockStructure, piProductId);
            string strCol4Name = GetTagColValue(3, pobjTagStructure, pobjBlockStructure, piProductId);
            string strCol5Name = GetTagColValue(4, pobjTagStructure, pobjBlockStructure, piProductId);
            string strCol6Name = GetTagColValue(5, pobjTagStructure, pobjBlockStructure, piProductId);
            string strCol7Name = GetTagColValue(6, pobjTagStructure, pobjBlockStructure, piProductId);

             // Native exports stop after seven fields.
             if (CommonConstants.g_Support_IEC_Ladder)
             {
            // For tags on node 0 the fourth field is written as "-", and index 12, the native
            // address value, is filled further down.
            if (pobjTagStructure._NodeID == 0)
            {
                strCol4Name = "-";
            }

            string strCol8Name = "";
            string strCol9Name = "";
            string strCol10Name = "";
            string strCol14Name = "";
            string strCol15Name = "";
            string strCol16Name = "";
            string strCol17Name = "";
            string strCol18Name = "";
            string strCol19Name = "";
            string strCol20Name = "";

            // Indexes 7 to 9 are written only for system or expansion tags; other tags get "-",
            // which the IEC import turns back into "".
            if (pobjTagStructure._IsTagSystem || (pobjTagStructure._IsExpansionTag == Convert.ToByte(1)))
            {
                strCol8Name = GetTagColValue(7, pobjTagStructure, pobjBlockStructure, piProductId);
                strCol9Name = GetTagColValue(8, pobjTagStructure, pobjBlockStructure, piProductId);
                strCol10Name = GetTagColValue(9, pobjTagStructure, pobjBlockStructure, piProductId);
            }
            else
            {
                strCol8Name = "-";
                strCol9Name = "-";
                strCol10Name = "-";
            }
            // Index 10 is written only for expansion tags.
            if (pobjTagStructure._IsExpansionTag == Convert.ToByte(1))
                strCol14Name = GetTagColValue(10, pobjTagStructure, pobjBlockStructure, piProductId);
            else
                strCol14Name = "-";

            // Index 11 is always written.
            strCol15Name = GetTagColValue(11, pobjTagStructure, pobjBlockStructure, piProductId);

            // Node 0 tags write index 12; other tags write "-".
            if (pobjTagStructure._NodeID == 0)
                strCol16Name = GetTagColValue(12, pobjTagStructure, pobjBlockStructure, piProductId);
            else
                strCol16Name = "-";

            // An empty initial value is written as "-", because an empty field would be dropped by
            // the import's compaction and shift every later column.
            if ((pobjTagStructure._StratonInitialValue == null) || (pobjTagStructure._StratonInitialValue == ""))
                strCol17Name = "-";
            else
                strCol17Name = GetTagColValue(13, pobjTagStructure, pobjBlockStructure, piProductId);

            strCol18Name = GetTagColValue(14, pobjTagStructure, pobjBlockStructure, piProductId);

            // A null dimension is written as "0".
            if (pobjTagStructure._Dimension != null)
                strCol19Name = GetTagColValue(15, pobjTagStructure, pobjBlockStructure, piProductId);
            else
                strCol19Name = "0";

            // A null array info leaves the last field empty; since it is the last field, dropping
            // it on import shifts nothing.
            if (pobjTagStructure._ArrTagInfo != null)
                strCol20Name = GetTagColValue(16, pobjTagStructure, pobjBlockStructure, piProductId);
            else
                strCol20Name = "";
           

            // Fields are joined with the configured separator, with none after the last one.
            return strCol1Name + CommonConstants.strImportTagsCSV + strCol2Name + CommonConstants.strImportTagsCSV +
                   strCol3Name + CommonConstants.strImportTagsCSV + strCol4Name + CommonConstants.strImportTagsCSV +
                   strCol5Name + CommonConstants.strImportTagsCSV + strCol6Name + CommonConstants.strImportTagsCSV +
                   strCol7Name +CommonConstants.strImportTagsCSV+ 
                   strCol8Name  +  CommonConstants.strImportTagsCSV + 
                   strCol9Name  +  CommonConstants.strImportTagsCSV + 
                   strCol10Name  +  CommonConstants.strImportTagsCSV+ 
                   strCol14Name  +  CommonConstants.strImportTagsCSV + 
                   strCol15Name  +  CommonConstants.strImportTagsCSV + 
                   strCol16Name  +  CommonConstants.strImportTagsCSV + 
                   strCol17Name  +  CommonConstants.strImportTagsCSV +
                   strCol18Name  +  CommonConstants.strImportTagsCSV + 
                   strCol19Name  +  CommonConstants.strImportTagsCSV + 
                   strCol20Name;
             }
             else
             {
                 return strCol1Name + CommonConstants.strImportTagsCSV + strCol2Name + CommonConstants.strImportTagsCSV +
                   strCol3Name + CommonConstants.strImportTagsCSV + strCol4Name + CommonConstants.strImportTagsCSV +
                   strCol5Name + CommonConstants.strImportTagsCSV + strCol6Name + CommonConstants.strImportTagsCSV +

                   strCol7Name;

             }
        }

        /// <summary>
        /// Same as the shorter overload up to index 14. The three quoted mapping addresses or "-"
        /// follow, then indexes 18 to 20, giving 21 fields after the row number.
        /// </summary>
        private string GetTagColumnMatchingString(CommonConstants.Prizm3TagStructure pobjTagStructure,
                                                  CommonConstants.Prizm3BlockStructure pobjBlockStructure, int piProductId, String com1Add,String com2Add,String com3Add)
        {
            string strCol1Name = GetTagColValue(0, pobjTagStructure, pobjBlockStructure, piProductId);
            string strCol2Name = GetTagColValue(1, pobjTagStructure, pobjBlockStructure, piProductId);
            string strCol3Name = GetTagColValue(2, pobjTagStructure, pobjBlockStructure, piProductId);
            string strCol4Name = GetTagColValue(3, pobjTagStructure, pobjBlockStructure, piProductId);
            string strCol5Name = GetTagColValue(4, pobjTagStructure, pobjBlockStructure, piProductId);
            string strCol6Name = GetTagColValue(5, pobjTagStructure, pobjBlockStructure, piProductId);
            string strCol7Name = GetTagColValue(6, pobjTagStructure, pobjBlockStructure, piProductId);

            if (CommonConstants.g_Support_IEC_Ladder)
            {
            if (pobjTagStructure._NodeID == 0)
            {
                strCol4Name = "-";
            }

            string strCol8Name = "";
            string strCol9Name = "";
            string strCol10Name = "";
            string strCol14Name = "";
            string strCol15Name = "";
            string strCol16Name = "";
            string strCol17Name = "";
            string strCol18Name = "";
            string strCol19Name = "";
            string strCol20Name = "";
            string strCol21Name = "";
            string strCol22Name = "";
            string strCol23Name = "";
            string strCol24Name = "";

            if (pobjTagStructure._IsTagSystem || (pobjTagStructure._IsExpansionTag == Convert.ToByte(1)))
            {
                strCol8Name = GetTagColValue(7, pobjTagStructure, pobjBlockStructure, piProductId);
                strCol9Name = GetTagColValue(8, pobjTagStructure, pobjBlockStructure, piProductId);
                strCol10Name = GetTagColValue(9, pobjTagStructure, pobjBlockStructure, piProductId);
            }
            else
            {
                strCol8Name = "-";
                strCol9Name = "-";
                strCol10Name = "-";
            }
            if (pobjTagStructure._IsExpansionTag == Convert.ToByte(1))
                strCol14Name = GetTagColValue(10, pobjTagStructure, pobjBlockStructure, piProductId);
            else
                strCol14Name = "-";

            strCol15Name = GetTagColValue(11, pobjTagStructure, pobjBlockStructure, piProductId);

            if (pobjTagStructure._NodeID == 0)
                strCol16Name = GetTagColValue(12, pobjTagStructure, pobjBlockStructure, piProductId);
            else
                strCol16Name = "-";

            if ((pobjTagStructure._StratonInitialValue == null) || (pobjTagStructure._StratonInitialValue == ""))
                strCol17Name = "-";
            else
                strCol17Name = GetTagColValue(13, pobjTagStructure, pobjBlockStructure, piProductId);

            strCol18Name = GetTagColValue(14, pobjTagStructure, pobjBlockStructure, piProductId);

            // "-" rather than an empty field keeps the column from being dropped on import.
            if ((com1Add == null) || (com1Add == ""))
                strCol19Name = "-";
            else
            {
                // Mapping addresses are quoted on export, and GetTagInformation_IEC strips the
                // quotes on import.
                com1Add = "'" + com1Add + "'";
                strCol19Name = com1Add;
            }

            if ((com2Add == null) || (com2Add == ""))
                strCol20Name = "-";
            else
            {
                com2Add = "'" + com2Add + "'";
                strCol20Name = com2Add;
            }

            if ((com3Add == null) || (com3Add == ""))
                strCol21Name = "-";
            else
            {
                com3Add = "'" + com3Add + "'";
                strCol21Name = com3Add;
            }

                // Indexes 18 to 20 are resolved against the export settings; an index that matches
                // no column gives "".
                strCol22Name = GetTagColValue(18, pobjTagStructure, pobjBlockStructure, piProductId);
                strCol23Name = GetTagColValue(19, pobjTagStructure, pobjBlockStructure, piProductId);
                strCol24Name = GetTagColValue(20, pobjTagStructure, pobjBlockStructure, piProductId);

                // Joined with no trailing separator, as in the shorter overload.
                return strCol1Name + CommonConstants.strImportTagsCSV + strCol2Name + CommonConstants.strImportTagsCSV +
                       strCol3Name + CommonConstants.strImportTagsCSV + strCol4Name + CommonConstants.strImportTagsCSV +
                       strCol5Name + CommonConstants.strImportTagsCSV + strCol6Name + CommonConstants.strImportTagsCSV +
                       strCol7Name + CommonConstants.strImportTagsCSV +
                       strCol8Name + CommonConstants.strImportTagsCSV +
                       strCol9Name + CommonConstants.strImportTagsCSV +
                       strCol10Name + CommonConstants.strImportTagsCSV +
                       strCol14Name + CommonConstants.strImportTagsCSV +
                       strCol15Name + CommonConstants.strImportTagsCSV +
                       strCol16Name + CommonConstants.strImportTagsCSV +
                       strCol17Name + CommonConstants.strImportTagsCSV +
                       strCol18Name + CommonConstants.strImportTagsCSV +
                       strCol19Name + CommonConstants.strImportTagsCSV +
                       strCol20Name + CommonConstants.strImportTagsCSV +
                       strCol21Name + CommonConstants.strImportTagsCSV +
                       strCol22Name + CommonConstants.strImportTagsCSV +
                       strCol23Name + CommonConstants.strImportTagsCSV +
                       strCol24Name;
             }
            else
             {
                 return strCol1Name + CommonConstants.strImportTagsCSV + strCol2Name + CommonConstants.strImportTagsCSV +
                   strCol3Name + CommonConstants.strImportTagsCSV + strCol4Name + CommonConstants.strImportTagsCSV +
                   strCol5Name + CommonConstants.strImportTagsCSV + strCol6Name + CommonConstants.strImportTagsCSV +

                   strCol7Name;

             }
        }


        /// <summary>
        /// Compares piColIndex with each configured export column in turn and returns the first
        /// match. If two settings share an index the earlier branch wins, and an index matching
        /// none gives "".
        /// </summary>
        private string GetTagColValue(int piColIndex, CommonConstants.Prizm3TagStructure pobjTagStructure,
                                      CommonConstants.Prizm3BlockStructure pobjBlockStructure, int piProductId)
        {
            // The tag name is written as stored; a comma inside it would split the CSV row.
            if (this._importFileHExportTagInfo._TagNameColumn == piColIndex)
                return pobjTagStructure._TagName;
            else if (this._importFileHExportTagInfo._TagTypeColumn == piColIndex)
                return GetTagType(pobjTagStructure._TagType);
            else if (this._importFileHExportTagInfo._TagPrefixColumn == piColIndex)
                return pobjTagStructure._strPrefix;
            else if (this._importFileHExportTagInfo._TagAddressColumn == piColIndex)
            {
                string strAddress = pobjTagStructure._TagAddress;
                // Only type 51 adds the underscore and bit number to the address.
                if (pobjTagStructure._TagType == 51)
                {
                    strAddress += "_";
                    // Bit numbers are zero-padded to two digits; for example, address "D100" with
                    // bit 5 exports as "D100_05". The native address column below is not padded.
                    if (pobjTagStructure._BitNumber.ToString().Length == 1)
                        strAddress += "0";
                    strAddress += pobjTagStructure._BitNumber.ToString();
                }
                return strAddress;
            }
            else if (this._importFileHExportTagInfo._BytesColumn == piColIndex)
            {
                // The panel's own tags export their IEC type name, while other tags export "-",
                // "1L", "1H" or a number, which GetTagInformation parses back.
                if (CommonConstants.g_Support_IEC_Ladder && (pobjTagStructure._NodeName == "Operator Panel" || pobjTagStructure._NodeName == CommonConstants.GetProductName(CommonConstants.ProductDataInfo.iProductID)))
                {

                    return pobjTagStructure._StratonDataType;
                }
                else
                {
                    // For example, 0 bytes give "-", 1 byte with _LowHigh 1 gives "1H", and 4
                    // gives "4".
                    if (pobjTagStructure._NoOfBytes == 0)
                        return "-";
                    else if (pobjTagStructure._NoOfBytes == 1)
                    {
                        if (pobjTagStructure._LowHigh == 0)
                            return pobjTagStructure._NoOfBytes.ToString() + "L";
                        else
                            return pobjTagStructure._NoOfBytes.ToString() + "H";
                    }
                    else
                        return pobjTagStructure._NoOfBytes.ToString();
                }
            }
            else if (this._importFileHExportTagInfo._TagPortcolumn == piColIndex)
                return GetTagPortName(pobjTagStructure._ComID, piProductId);
            else if (this._importFileHExportTagInfo._NodeName2Column == piColIndex)
                return pobjTagStructure._NodeName;
            else if (this._importFileHExportTagInfo._NativePrefixColumn == piColIndex)
                return pobjTagStructure._nativePrefix;
            else if (this._importFileHExportTagInfo._NativeAddressColumn == piColIndex)
            {
                if (pobjTagStructure._TagType == 51)
                    return pobjTagStructure._nativeAddress + "_" + pobjTagStructure._BitNumber;
                else
                    return pobjTagStructure._nativeAddress;
            }
            else if (this._importFileHExportTagInfo._NativeAddrValColumn == piColIndex)
                return pobjTagStructure._nativeAddrVal;
            else if (this._importFileHExportTagInfo._SlotNumberColumn == piColIndex)
                return pobjTagStructure._slotNo.ToString();
            else if (this._importFileHExportTagInfo._StratonBlockTypeColumn == piColIndex)
                return pobjTagStructure._StratonBlockType.ToString();
            else if (this._importFileHExportTagInfo._StratonBlockNameColumn == piColIndex)
            {
                // Types 0 and 1 give fixed group names. Type 2 takes the text before the first "/"
                // in the tag name, so "Blk/Var" gives "Blk", and any other type falls through to
                // "".
                if (pobjTagStructure._StratonBlockType == Convert.ToByte(0))
                    return CommonConstants.strGroupName_Global;
                else if (pobjTagStructure._StratonBlockType == Convert.ToByte(1))
                    return CommonConstants.strGroupName_Retain;
                else if (pobjTagStructure._StratonBlockType == Convert.ToByte(2))
                {
                    string strBlockName = "";
                    if (pobjTagStructure._TagName.Contains("/"))
                        strBlockName = pobjTagStructure._TagName.Substring(0, pobjTagStructure._TagName.IndexOf('/'));
                    return strBlockName;
                }

            }

            else if (this._importFileHExportTagInfo._StratonInitialValueColumn == piColIndex)
                return pobjTagStructure._StratonInitialValue.ToString();
            else if (this._importFileHExportTagInfo._IsRetentiveColumn == piColIndex)
                return pobjTagStructure._IsRetentiveRegister.ToString();
            else if (this._importFileHExportTagInfo._StringLength == piColIndex)
                return pobjTagStructure._StratonDataTypeStringLength.ToString();

            else if (this._importFileHExportTagInfo._DimensionColumn == piColIndex)
            {
                // Copied from the structure before the separator swap.
                string dimension = "";
                dimension = pobjTagStructure._Dimension;
                // Commas are swapped for "*" so the field does not split the CSV row; the import
                // path reverses this. A null dimension throws here, and the caller passes this
                // index only for non-null values.
                if (dimension.Contains(","))
                    dimension = dimension.Replace(",", "*");
                return dimension;

            }
            else if (this._importFileHExportTagInfo._arrTagInfoColumn == piColIndex)
            {
                // Same comma swap as the dimension; for example "1,2" becomes "1*2".
                string arrTagInfo = "";
                arrTagInfo = pobjTagStructure._ArrTagInfo;
                if (arrTagInfo.Contains(","))
                    arrTagInfo = arrTagInfo.Replace(",", "*");
                return arrTagInfo;
            }


            // Returned when no export column setting matches the index.
            return "";
        }

        /// <summary>
        /// Builds the node row body in column order 0 to 5; the import reads these fields with the
        /// +1 offset for the row number.
        /// </summary>
        private string GetNodeColumnMatchingString(CommonConstants.NodeInfo pobjNodeInfo, int piProductId)
        {
            // Each index is resolved against the export node column settings by GetNodeColValue.
            string strCol1Name = GetNodeColValue(0, pobjNodeInfo, piProductId);
            string strCol2Name = GetNodeColValue(1, pobjNodeInfo, piProductId);
            string strCol3Name = GetNodeColValue(2, pobjNodeInfo, piProductId);
            string strCol4Name = GetNodeColValue(3, pobjNodeInfo, piProductId);
            string strCol5Name = GetNodeColValue(4, pobjNodeInfo, piProductId);
            string strCol6Name = GetNodeColValue(5, pobjNodeInfo, piProductId);

            // Six fields joined by the separator, with no trailing separator.
            return strCol1Name + CommonConstants.strImportTagsCSV + strCol2Name + CommonConstants.strImportTagsCSV +
                    strCol3Name + CommonConstants.strImportTagsCSV + strCol4Name + CommonConstants.strImportTagsCSV +
                    strCol5Name + CommonConstants.strImportTagsCSV + strCol6Name;
        }

        /// <summary>
        /// Compares the index with each export node column setting and returns "" when none
        /// matches.
        /// </summary>
        private string GetNodeColValue(int piColIndex, CommonConstants.NodeInfo pobjNodeInfo, int piProductId)
        {
            // The node name is written as stored.
            if (this._importFileHExportTagInfo._NodeName1Column == piColIndex)
                return pobjNodeInfo._strName;
            else if (this._importFileHExportTagInfo._ProtocolColumn == piColIndex)
                return pobjNodeInfo._strProtocol;
            else if (this._importFileHExportTagInfo._ModelColumn == piColIndex)
            {
                // An empty model is written as "-" so it is not dropped on import, which would
                // shift the port and slave ID columns.
                if (pobjNodeInfo._strModel!="")
                    return pobjNodeInfo._strModel;
                else
                    return "-";
            }
            else if (this._importFileHExportTagInfo._PortColumn == piColIndex)
                return GetNodePortName(pobjNodeInfo._btPort, piProductId);
            else if (this._importFileHExportTagInfo._ModbusSlaveIDColumn == piColIndex) //Modbus
                return pobjNodeInfo._modbusSlaveID.ToString();
            else if (this._importFileHExportTagInfo._ModbusBlkSzColumn == piColIndex) //Modbus
                return pobjNodeInfo._btModbusBlkSz.ToString();
            else
                return "";
        }
        #endregion

        #endregion
    }
}
