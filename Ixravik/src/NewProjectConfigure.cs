/*
 * Builds the port node records for a new project from what the user picks in a tabbed
 * configuration dialog, and keeps that dialog's controls in step with those picks. The Load
 * methods fill each port's protocol list from the shared PLC information tables. The selection
 * handler and the EnableDisable methods then open or lock the matching settings. The Fill methods
 * copy each port's protocol, model, serial framing, Ethernet address, register length and node
 * type into its NodeInfo field, and they share one running node counter that numbers the nodes.
 * Cancelling resets the IEC ladder flag depending on whether the dialog was opened for an existing
 * project's properties.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.Net.NetworkInformation;

namespace Ixravik
{
    using ClassList;

    public partial class NewProjectConfigure : Form
    {
        // Node records the ports of the new project start with, and what they are built from.
        private CommonConstants.NodeInfo _addnodeCOM1NodeInfo;
        /// <summary>
        /// COM2 node record; FillCOM2NodeStructure writes it and SetCOM2CommParameters and
        /// GetCOM2NodeRegLenght fill in the table-derived parts.
        /// </summary>
        private CommonConstants.NodeInfo _addnodeCOM2NodeInfo;
        /// <summary>
        /// Ethernet node record; FillETHNodeStructure and SetETHCommParameters fill it, including
        /// the IP address and port number.
        /// </summary>
        private CommonConstants.NodeInfo _addnodeETHNodeInfo;
        /// <summary>
        /// Expansion-port node record; FillExpansionNodeStructure marks it with port id 4.
        /// </summary>
        private CommonConstants.NodeInfo _addnodeExpNodeInfo;
        /// <summary>
        /// Protocol and model names the COM2 fill reads; an empty model name makes it skip the
        /// table lookups, leaving those fields as they were.
        /// </summary>
        private string _addCOM2nodestrProtocolName = "", _addCOM2nodestrModelName = "";
        private string _addETHnodestrProtocolName = "", _addETHnodestrModelName = "";
        private string _addExpnodestrProtocolName = "", _addExpnodestrModelName = "";
        /// <summary>
        /// Running node number, starting at 1. Each Fill method uses it for the node's name suffix
        /// and address, then increments it, so nodes are numbered in the order they are filled: two
        /// fills give Node1 at address 1 and Node2 at address 2.
        /// </summary>
        private int iNodeCount = 1;
        /// <summary>
        /// Compared with the ExpansionType values. The default 0 is handled like any value other
        /// than those two, so the expansion protocol list stays disabled.
        /// </summary>
        private byte _newProjectExptype = 0;
        private int _newprojectProductID = 0;
        /// <summary>
        /// The analog flag mirrors whether the Analog Configuration tab enabled btnSetAnalogConfig.
        /// The finish flag is cleared on Cancel.
        /// </summary>
        private bool _newProjectAnalogConfig, _newProjectbFinish = false;
        private bool _newProjectShowProperties = false;
        /// <summary>
        /// Written only by GetEthernetIPAddr and copied into the Ethernet node by
        /// SetETHCommParameters right after.
        /// </summary>
        private uint _uinewProjectIPAddress = 0;
        /// <summary>
        /// Reused on every COM1 protocol change: cleared, then refilled from the chosen protocol's
        /// model XML file.
        /// </summary>
        private DataSet dsProtocolModel = new DataSet();
        /// <summary>
        /// Source of the localized strings ("Node", "None", "False", port names) that the code both
        /// displays and compares UI text against.
        /// </summary>
        private ResourceManager _newProjectResources = new ResourceManager(typeof(NewProjectConfigure));

        /// <summary>Product id of the unit the project is configured for.</summary>
        public int ProductID
        {
            get { return _newprojectProductID; }
            // LoadDefaultCOM1Settings and LoadDefaultCOM2Settings filter their protocol lists by
            // this id, so it has to hold the right id before they run.
            set { _newprojectProductID = value; }
        }

        /// <summary>Set when the dialog shows the open project's properties, not the new project wizard's page.</summary>
        public bool ShowProperties
        {
            // Write-only; btnCancel_Click reads it to decide whether the IEC ladder flag survives
            // a cancel.
            set { _newProjectShowProperties = value; }
        }

        /// <summary>
        /// Completes the expansion-port node. Name and address come from iNodeCount, and the
        /// protocol and model come from the stored strings. The table lookups run only when a model
        /// name is set, and the node type is derived last, from the PLC code those lookups set.
        /// </summary>
        private void FillExpansionNodeStructure()
        {
            byte[] tempbyte = new byte[2];
            // Resource "Node" plus the counter, e.g. "Node" + 3 gives the name with suffix 3.
            _addnodeExpNodeInfo._strName = _newProjectResources.GetString("Node") + iNodeCount;
            _addnodeExpNodeInfo._usAddress = Convert.ToUInt16(iNodeCount);
            // Port id 4 is the key SetExpansionCommParameters looks up in table 2; a matching row
            // there replaces the "ExpansionPort" name set next.
            _addnodeExpNodeInfo._btPort = Convert.ToByte(4);
            _addnodeExpNodeInfo._strPortName = "ExpansionPort";
            _addnodeExpNodeInfo._strProtocol = _addExpnodestrProtocolName;
            _addnodeExpNodeInfo._strModel = _addExpnodestrModelName;
            // Only the communication and digital expansion types are copied; any other value
            // leaves _btExpansionType as it was.
            if (_newProjectExptype == Convert.ToByte(ExpansionType.COMMUNICATIONEXP))
                _addnodeExpNodeInfo._btExpansionType = Convert.ToByte(ExpansionType.COMMUNICATIONEXP);
            else if (_newProjectExptype == Convert.ToByte(ExpansionType.DIGITALEXP))
                _addnodeExpNodeInfo._btExpansionType = Convert.ToByte(ExpansionType.DIGITALEXP);
            // The protocol name, not the model, goes in as the key matched against column 0 of the
            // PLC table.
            if (_addnodeExpNodeInfo._strModel != "")
                SetExpansionCommParameters(_addExpnodestrProtocolName, _addnodeExpNodeInfo._btPort);
            // SelectedIndex is -1 when nothing is selected, giving model 0; the first model gives
            // 1.
            _addnodeExpNodeInfo._btPLCModel = Convert.ToByte(cmbxProtocolModelSelExpPort.SelectedIndex + 1);
            if (_addnodeExpNodeInfo._strModel != "")
                GetExpansionNodeRegLenght(_addExpnodestrModelName, _addExpnodestrProtocolName);
            // The delay is split into bytes by RawSerialize and rebuilt by MAKEWORD, and the
            // rebuilt word replaces the field; the response time gets the same treatment.
            tempbyte = CommonConstants.RawSerialize(_addnodeExpNodeInfo._usInterframeDelay);
            _addnodeExpNodeInfo._usInterframeDelay = CommonConstants.MAKEWORD(tempbyte);
            tempbyte = CommonConstants.RawSerialize(_addnodeExpNodeInfo._usResponseTime);
            _addnodeExpNodeInfo._usResponseTime = CommonConstants.MAKEWORD(tempbyte);
            // Type 0 for protocols listed in table 1, 2 for the PRIZM quick driver code, 1 for any
            // other PLC. _btPLCCode is only refreshed when the model name is set, otherwise an
            // earlier value decides.
            bool _isPlc = IsModelTypePLC(_addExpnodestrProtocolName);
            if (_isPlc)
            {
                if (_addnodeExpNodeInfo._btPLCCode == Convert.ToByte(PLCCode.PRIZM_PLC_QUICK_DRIVER))
                    _addnodeExpNodeInfo._btType = 2;
                else
                    _addnodeExpNodeInfo._btType = 1;
            }
            else
                _addnodeExpNodeInfo._btType = 0;
            //Increment the node count 
            iNodeCount++;
        }
        /// <summary>
        /// Completes the COM2 node on port id 2 the same way as the expansion node, but always with
        /// expansion type 0 and the model index taken from cmbProtocolModelPort2.
        /// </summary>
        private void FillCOM2NodeStructure()
        {
            byte[] tempbyte = new byte[2];
            _addnodeCOM2NodeInfo._strName = _newProjectResources.GetString("Node") + iNodeCount;
            _addnodeCOM2NodeInfo._usAddress = Convert.ToUInt16(iNodeCount);
            _addnodeCOM2NodeInfo._btPort = Convert.ToByte(2);
            // The resource name is a starting value; SetCOM2CommParameters overwrites it when
            // table 2 has a row for port 2.
            _addnodeCOM2NodeInfo._strPortName = _newProjectResources.GetString("COM2");
            _addnodeCOM2NodeInfo._strProtocol = _addCOM2nodestrProtocolName;
            _addnodeCOM2NodeInfo._strModel = _addCOM2nodestrModelName;
            _addnodeCOM2NodeInfo._btExpansionType = 0;
            // Nothing selected (index -1) gives model 0.
            _addnodeCOM2NodeInfo._btPLCModel = Convert.ToByte(cmbProtocolModelPort2.SelectedIndex + 1);
            if (_addnodeCOM2NodeInfo._strModel != "")
                SetCOM2CommParameters(_addCOM2nodestrProtocolName, _addnodeCOM2NodeInfo._btPort);
            if (_addnodeCOM2NodeInfo._strModel != "")
                GetCOM2NodeRegLenght(_addCOM2nodestrModelName, _addCOM2nodestrProtocolName);
            // Same RawSerialize/MAKEWORD pass as the expansion node, applied to the COM2 delay and
            // response time.
            tempbyte = CommonConstants.RawSerialize(_addnodeCOM2NodeInfo._usInterframeDelay);
            _addnodeCOM2NodeInfo._usInterframeDelay = CommonConstants.MAKEWORD(tempbyte);
            tempbyte = CommonConstants.RawSerialize(_addnodeCOM2NodeInfo._usResponseTime);
            _addnodeCOM2NodeInfo._usResponseTime = CommonConstants.MAKEWORD(tempbyte);
            // Same 0/1/2 node type rule, driven by the PLC code SetCOM2CommParameters stored.
            bool _isPlc = IsModelTypePLC(_addCOM2nodestrProtocolName);
            if (_isPlc)
            {
                if (_addnodeCOM2NodeInfo._btPLCCode == Convert.ToByte(PLCCode.PRIZM_PLC_QUICK_DRIVER))
                    _addnodeCOM2NodeInfo._btType = 2;
                else
                    _addnodeCOM2NodeInfo._btType = 1;
            }
            else
                _addnodeCOM2NodeInfo._btType = 0;
            //Increment the node count 
            iNodeCount++;
        }
        /// <summary>
        /// Completes the Ethernet node on port id 3. SetETHCommParameters also fills in the IP
        /// address and TCP port. The delay and response values become the Ethernet scan time and
        /// timeout, while the serial-style fields keep their table values.
        /// </summary>
        private void FillETHNodeStructure()
        {
            byte[] tempbyte = new byte[2];
            _addnodeETHNodeInfo._strName = _newProjectResources.GetString("Node") + iNodeCount;
            _addnodeETHNodeInfo._usAddress = Convert.ToUInt16(iNodeCount);
            _addnodeETHNodeInfo._btPort = Convert.ToByte(3);
            _addnodeETHNodeInfo._strPortName = _newProjectResources.GetString("Ethernet");
            _addnodeETHNodeInfo._strProtocol = _addETHnodestrProtocolName;
            _addnodeETHNodeInfo._strModel = _addETHnodestrModelName;
            // Index -1 (no model chosen) becomes model 0.
            _addnodeETHNodeInfo._btPLCModel = Convert.ToByte(cmbEtherModel.SelectedIndex + 1);
            if (_addnodeETHNodeInfo._strModel != "")
                SetETHCommParameters(_addETHnodestrProtocolName, _addnodeETHNodeInfo._btPort);
            if (_addnodeETHNodeInfo._strModel != "")
                GetETHNodeRegLenght(_addETHnodestrModelName, _addETHnodestrProtocolName);
            // Interframe delay is the source of the scan time and response time the source of the
            // timeout; the original two fields are left unchanged.
            tempbyte = CommonConstants.RawSerialize(_addnodeETHNodeInfo._usInterframeDelay);
            _addnodeETHNodeInfo._usEthernetScanTime = CommonConstants.MAKEWORD(tempbyte);
            tempbyte = CommonConstants.RawSerialize(_addnodeETHNodeInfo._usResponseTime);
            _addnodeETHNodeInfo._usEthernetResponseTimeOut = CommonConstants.MAKEWORD(tempbyte);
            // Same 0/1/2 node type rule as the serial ports.
            bool _isPlc = IsModelTypePLC(_addETHnodestrProtocolName);
            if (_isPlc)
            {
                if (_addnodeETHNodeInfo._btPLCCode == Convert.ToByte(PLCCode.PRIZM_PLC_QUICK_DRIVER))
                    _addnodeETHNodeInfo._btType = 2;
                else
                    _addnodeETHNodeInfo._btType = 1;
            }
            else
                _addnodeETHNodeInfo._btType = 0;
            //Increment the node count 
            iNodeCount++;
        }
        /// <summary>
        /// Looks up the first PLC row whose column 0 equals pstrModel and copies its code, retry
        /// count, interframe delay and response time into the COM1 node. It then takes the port
        /// name for bPortId from table 2 and, unless the protocol box shows "None", the serial
        /// framing from the COM1 combo indexes.
        /// </summary>
        private void SetCOM1CommParameters(string pstrModel, byte bPortId)
        {
            byte bPLCCode = 0;
            // A missing or non-numeric cell makes Convert throw; a value above 255 overflows
            // ToByte.
            foreach (DataRow drPlcInfo in CommonConstants.PLCInformation.Tables["LH7A400PLC"].Rows)
            {
                if (pstrModel.Equals(drPlcInfo.ItemArray[0].ToString()))
                {
                    bPLCCode = Convert.ToByte(drPlcInfo.ItemArray[2].ToString());
                    _addnodeCOM1NodeInfo._btPLCCode = bPLCCode;
                    _addnodeCOM1NodeInfo._btRetryCount =
                                                        Convert.ToByte(drPlcInfo.ItemArray[6].ToString());
                    _addnodeCOM1NodeInfo._usInterframeDelay =
                                                        Convert.ToUInt16(drPlcInfo.ItemArray[7].ToString());
                    _addnodeCOM1NodeInfo._usResponseTime =
                                                        Convert.ToUInt16(drPlcInfo.ItemArray[8].ToString());
                    break;
                }
            }
            // Table 2 maps port ids (column 0) to names (column 1); no match keeps the earlier
            // port name.
            foreach (DataRow drPortInfo in CommonConstants.PLCInformation.Tables[2].Rows)
            {
                if (bPortId == Convert.ToByte(drPortInfo.ItemArray[0].ToString()))
                {
                    _addnodeCOM1NodeInfo._strPortName =
                                                        drPortInfo.ItemArray[1].ToString();
                    break;
                }
            }
            // The stored baud, parity, data and stop bits are the combo indexes, not the actual
            // rates, so the combo item order is part of the saved format.
            if (!cmbxProtocolSel.SelectedItem.Equals(_newProjectResources.GetString("None")))
            {
                _addnodeCOM1NodeInfo._btBaudRate = Convert.ToByte(cmbBaudRate.SelectedIndex);
                _addnodeCOM1NodeInfo._btParity = Convert.ToByte(cmbParityPort1.SelectedIndex);
                _addnodeCOM1NodeInfo._btDataBits = Convert.ToByte(cmbDataBitsPort1.SelectedIndex);
                _addnodeCOM1NodeInfo._btStopBits = Convert.ToByte(cmbStopBitsPort1.SelectedIndex);
            }
        }
        /// <summary>
        /// Same lookups as the COM1 version for the expansion node, but the timing columns are read
        /// by name and the serial framing comes from the expansion-port combos.
        /// </summary>
        private void SetExpansionCommParameters(string pstrModel, byte bPortId)
        {
            byte bPLCCode = 0;
            foreach (DataRow drPlcInfo in CommonConstants.PLCInformation.Tables["LH7A400PLC"].Rows)
            {
                if (pstrModel.Equals(drPlcInfo.ItemArray[0].ToString()))
                {
                    bPLCCode = Convert.ToByte(drPlcInfo.ItemArray[2].ToString());
                    _addnodeExpNodeInfo._btPLCCode = bPLCCode;
                    _addnodeExpNodeInfo._btRetryCount =
                                                        Convert.ToByte(drPlcInfo["RetryCount"].ToString());
                    _addnodeExpNodeInfo._usInterframeDelay =
                                                        Convert.ToUInt16(drPlcInfo["InterframeDelay"].ToString());
                    _addnodeExpNodeInfo._usResponseTime =
                                                        Convert.ToUInt16(drPlcInfo["ResponseTime"].ToString());
                    // Stops at the first matching protocol row.
                    break;
                }
            }
            foreach (DataRow drPortInfo in CommonConstants.PLCInformation.Tables[2].Rows)
            {
                if (bPortId == Convert.ToByte(drPortInfo.ItemArray[0].ToString()))
                {
                    _addnodeExpNodeInfo._strPortName =
                                                        drPortInfo.ItemArray[1].ToString();
                    break;
                }
            }
            // Throws a NullReferenceException if nothing is selected in the expansion protocol
            // box.
            if (!cmbxProtocolSelExpPort.SelectedItem.Equals(_newProjectResources.GetString("None")))
            {
                _addnodeExpNodeInfo._btBaudRate = Convert.ToByte(cmbBaudRateExpPort.SelectedIndex);
                _addnodeExpNodeInfo._btParity = Convert.ToByte(cmbParityExpPort.SelectedIndex);
                _addnodeExpNodeInfo._btDataBits = Convert.ToByte(cmbDataBitsExpPort.SelectedIndex);
                _addnodeExpNodeInfo._btStopBits = Convert.ToByte(cmbStopBitsExpPort.SelectedIndex);
            }
        }
        /// <summary>
        /// Fills the COM2 node's PLC data, port name and serial framing. Neither loop breaks, so
        /// when several rows match, the last one's values are kept.
        /// </summary>
        private void SetCOM2CommParameters(string pstrModel, byte bPortId)
        {
            string strTableName = "";
            strTableName = "LH7A400PLC";
            /*Get the plc code for the selected plc model*/
            byte bPLCCode = 0;
            foreach (DataRow drPlcInfo in CommonConstants.PLCInformation.Tables[strTableName].Rows)
            {
                if (pstrModel.Equals(drPlcInfo.ItemArray[0].ToString()))
                {
                    bPLCCode = Convert.ToByte(drPlcInfo.ItemArray[2].ToString());
                    _addnodeCOM2NodeInfo._btPLCCode = bPLCCode;
                    _addnodeCOM2NodeInfo._btRetryCount =
                                                        Convert.ToByte(drPlcInfo.ItemArray[6].ToString());
                    _addnodeCOM2NodeInfo._usInterframeDelay =
                                                        Convert.ToUInt16(drPlcInfo.ItemArray[7].ToString());
                    _addnodeCOM2NodeInfo._usResponseTime =
                                                        Convert.ToUInt16(drPlcInfo.ItemArray[8].ToString());
                }
            }
            foreach (DataRow drPortInfo in CommonConstants.PLCInformation.Tables[2].Rows)
            {
                if (bPortId == Convert.ToByte(drPortInfo.ItemArray[0].ToString()))
                {
                    _addnodeCOM2NodeInfo._strPortName =
                                                        drPortInfo.ItemArray[1].ToString();
                }
            }
            // With "None" selected, the framing fields keep whatever they held before.
            if (!cmbProtocolPort2.SelectedItem.Equals(_newProjectResources.GetString("None")))
            {
                _addnodeCOM2NodeInfo._btBaudRate = Convert.ToByte(cmbBaudRateport2.SelectedIndex);
                _addnodeCOM2NodeInfo._btParity = Convert.ToByte(cmbParityPort2.SelectedIndex);
                _addnodeCOM2NodeInfo._btDataBits = Convert.ToByte(cmbDataBitsPort2.SelectedIndex);
                _addnodeCOM2NodeInfo._btStopBits = Convert.ToByte(cmbStopBitsPort2.SelectedIndex);
            }
        }
        /// <summary>
        /// Fills the Ethernet node. PLC code and timing come from the protocol row, and framing
        /// from the PortPLCData row that matches both port id and PLC code. IP address and TCP port
        /// come from the text boxes.
        /// </summary>
        private void SetETHCommParameters(string pstrModel, byte bPortId)
        {
            byte bPLCCode = 0;
            foreach (DataRow drPlcInfo in CommonConstants.PLCInformation.Tables["LH7A400PLC"].Rows)
            {
                if (pstrModel.Equals(drPlcInfo.ItemArray[0].ToString()))
                {
                    // bPLCCode stays 0 when no row matches, so the framing lookup below then only
                    // matches rows with PLC code 0.
                    bPLCCode = Convert.ToByte(drPlcInfo["PLCCode"].ToString());
                    _addnodeETHNodeInfo._btPLCCode = bPLCCode;
                    _addnodeETHNodeInfo._btRetryCount =
                                                        Convert.ToByte(drPlcInfo["RetryCount"].ToString());
                    _addnodeETHNodeInfo._usInterframeDelay =
                                                        Convert.ToUInt16(drPlcInfo["InterframeDelay"].ToString());
                    _addnodeETHNodeInfo._usResponseTime =
                                                        Convert.ToUInt16(drPlcInfo["ResponseTime"].ToString());
                }
            }
            foreach (DataRow drPortInfo in CommonConstants.PLCInformation.Tables[2].Rows)
            {
                if (bPortId == Convert.ToByte(drPortInfo.ItemArray[0].ToString()))
                {
                    _addnodeETHNodeInfo._strPortName =
                                                        drPortInfo.ItemArray[1].ToString();
                }
            }
            // This table's name comes from resources, so a translated resource value changes which
            // table is read.
            foreach (DataRow drPortInfo in CommonConstants.PLCInformation.Tables[_newProjectResources.GetString("PortPLCData")].Rows)
            {
                if ((bPortId == Convert.ToByte(drPortInfo.ItemArray[0].ToString())) &&
                    (bPLCCode == Convert.ToByte(drPortInfo.ItemArray[1].ToString())))
                {
                    _addnodeETHNodeInfo._btBaudRate =
                                                        Convert.ToByte(drPortInfo.ItemArray[2].ToString());
                    _addnodeETHNodeInfo._btParity =
                                                        Convert.ToByte(drPortInfo.ItemArray[3].ToString());
                    _addnodeETHNodeInfo._btDataBits =
                                                        Convert.ToByte(drPortInfo.ItemArray[4].ToString());
                    _addnodeETHNodeInfo._btStopBits =
                                                        Convert.ToByte(drPortInfo.ItemArray[5].ToString());
                }
            }
            // Must run before the next line, which copies the value GetEthernetIPAddr leaves in
            // the shared field.
            GetEthernetIPAddr();
            _addnodeETHNodeInfo._uiEthernetIpAddress = _uinewProjectIPAddress;
            _addnodeETHNodeInfo._usEthernetPortNumber = Convert.ToUInt16(txbEtherPLCPort.Text.ToString());
        }
        /// <summary>
        /// Finds the register length of a model: the PLC row matching strProtocol names an XML file
        /// in column 1, and in that file's first table the row whose column 1 equals strModel gives
        /// the length in column 2.
        /// </summary>
        private void GetCOM1NodeRegLenght(string strModel, string strProtocol)
        {
            foreach (DataRow drPlcInfo in CommonConstants.PLCInformation.Tables["LH7A400PLC"].Rows)
            {
                if (strProtocol.Equals(drPlcInfo.ItemArray[0].ToString()))
                {
                    DataSet dsPlcInformation = new DataSet();
                    foreach (DataTable dt in dsPlcInformation.Tables)
                    {
                        dt.BeginLoadData();
                    }
                    // ReadXml throws if the file is missing or unreadable; no existence check is
                    // made here.
                    dsPlcInformation.ReadXml(drPlcInfo.ItemArray[1].ToString());
                    foreach (DataTable dt in dsPlcInformation.Tables)
                    {
                        dt.EndLoadData();
                    }
                    // The break only leaves the model loop; every protocol row that matches
                    // reloads its file.
                    foreach (DataRow drProtocolModel in dsPlcInformation.Tables[0].Rows)
                    {
                        if (strModel.Equals(drProtocolModel.ItemArray[1].ToString()))
                        {
                            _addnodeCOM1NodeInfo._btRegLength = Convert.ToByte(drProtocolModel.ItemArray[2].ToString());
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same file-based register length lookup for the expansion node; the first model match
        /// wins.
        /// </summary>
        private void GetExpansionNodeRegLenght(string strModel, string strProtocol)
        {
            foreach (DataRow drPlcInfo in CommonConstants.PLCInformation.Tables["LH7A400PLC"].Rows)
            {
                if (strProtocol.Equals(drPlcInfo.ItemArray[0].ToString()))
                {
                    DataSet dsPlcInformation = new DataSet();
                    foreach (DataTable dt in dsPlcInformation.Tables)
                    {
                        dt.BeginLoadData();
                    }
                    dsPlcInformation.ReadXml(drPlcInfo.ItemArray[1].ToString());
                    foreach (DataTable dt in dsPlcInformation.Tables)
                    {
                        dt.EndLoadData();
                    }
                    foreach (DataRow drProtocolModel in dsPlcInformation.Tables[0].Rows)
                    {
                        if (strModel.Equals(drProtocolModel.ItemArray[1].ToString()))
                        {
                            _addnodeExpNodeInfo._btRegLength = Convert.ToByte(drProtocolModel.ItemArray[2].ToString());
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Register length lookup for COM2; the model loop does not break, so the last matching
        /// model row wins.
        /// </summary>
        private void GetCOM2NodeRegLenght(string strModel, string strProtocol)
        {
            string strTableName = "";
            strTableName = "LH7A400PLC";
            foreach (DataRow drPlcInfo in CommonConstants.PLCInformation.Tables[strTableName].Rows)
            {
                if (strProtocol.Equals(drPlcInfo.ItemArray[0].ToString()))
                {
                    DataSet dsPlcInformation = new DataSet();
                    foreach (DataTable dt in dsPlcInformation.Tables)
                    {
                        dt.BeginLoadData();
                    }
                    dsPlcInformation.ReadXml(drPlcInfo.ItemArray[1].ToString());
                    foreach (DataTable dt in dsPlcInformation.Tables)
                    {
                        dt.EndLoadData();
                    }
                    foreach (DataRow drProtocolModel in dsPlcInformation.Tables[0].Rows)
                    {
                        if (strModel.Equals(drProtocolModel.ItemArray[1].ToString()))
                        {
                            _addnodeCOM2NodeInfo._btRegLength =
                                                        Convert.ToByte(drProtocolModel.ItemArray[2].ToString());
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Register length lookup for the Ethernet node, with the last matching model row winning.
        /// </summary>
        private void GetETHNodeRegLenght(string strModel, string strProtocol)
        {
            foreach (DataRow drPlcInfo in CommonConstants.PLCInformation.Tables["LH7A400PLC"].Rows)
            {
                if (strProtocol.Equals(drPlcInfo.ItemArray[0].ToString()))
                {
                    DataSet dsPlcInformation = new DataSet();
                    foreach (DataTable dt in dsPlcInformation.Tables)
                    {
                        dt.BeginLoadData();
                    }
                    dsPlcInformation.ReadXml(drPlcInfo.ItemArray[1].ToString());
                    foreach (DataTable dt in dsPlcInformation.Tables)
                    {
                        dt.EndLoadData();
                    }
                    foreach (DataRow drProtocolModel in dsPlcInformation.Tables[0].Rows)
                    {
                        if (strModel.Equals(drProtocolModel.ItemArray[1].ToString()))
                        {
                            _addnodeETHNodeInfo._btRegLength =
                                                        Convert.ToByte(drProtocolModel.ItemArray[2].ToString());
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A protocol is a PLC unless its name appears in column 0 of table 1; an empty table makes
        /// every protocol a PLC.
        /// </summary>
        private bool IsModelTypePLC(string strProtocol)
        {
            bool _isPLC = true;
            foreach (DataRow drPlcInfo in CommonConstants.PLCInformation.Tables[1].Rows)
            {
                if (strProtocol.Equals(drPlcInfo.ItemArray[0].ToString()))
                    _isPLC = false;
            }
            return _isPLC;
        }
        /// <summary>
        /// Setting DialogResult on a modal form also closes it. The IEC ladder flag is only ever
        /// cleared here, never set: if it was true it stays true for the properties view and is
        /// cleared for the new-project wizard, and if it was false it is left alone.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            _newProjectbFinish = false;
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                if (_newProjectShowProperties)
                {
                    CommonConstants.g_Support_IEC_Ladder = true;
                }
                else
                {
                    CommonConstants.g_Support_IEC_Ladder = false;
                }
            }
            Close();
        }
        private void tbpgCom1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Lists the COM1 protocols: "None" first, then each PLC row that IsPLCSupported accepts
        /// for this product on "Com1", has a model file name in column 1 and is flagged true in
        /// column 3.
        /// </summary>
        private void LoadDefaultCOM1Settings()
        {
            cmbxProtocolSel.Items.Clear();
            cmbxProtocolModelSel.Items.Clear();
            cmbxProtocolSel.Items.Add("None");
            int PLCCode = 0;

            foreach (DataRow drPlcInfo in CommonConstants.PLCInformation.Tables["LH7A400PLC"].Rows)
            {
                // A blank or non-numeric PLCCode cell throws here, before the support check.
                PLCCode = Convert.ToInt32(drPlcInfo["PLCCode"].ToString().Trim());
                if (CommonConstants.IsPLCSupported(ProductID, PLCCode, "Com1"))
                {
                    // The "GSM Driver" row is skipped; rows after it in the table are still
                    // listed for COM1.
                    if (drPlcInfo.ItemArray[0].ToString() == "GSM Driver") { continue; }
                    if (drPlcInfo.ItemArray[1].ToString() != "")
                        if ((System.Convert.ToBoolean(drPlcInfo.ItemArray[3])))
                            cmbxProtocolSel.Items.Add(drPlcInfo.ItemArray[0].ToString());
                }
            }
            // Starts with "None" selected; the list always holds at least that entry.
            cmbxProtocolSel.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the COM2 protocols. Product ids 2001, 2002 and 2003 can get only the GSM Driver
        /// entry, added when the third tab is the COM2 page. Other products get every supported row
        /// with a model file and column 4 set.
        /// </summary>
        private void LoadDefaultCOM2Settings()
        {
            cmbProtocolPort2.Items.Clear();
            cmbProtocolModelPort2.Items.Clear();
            cmbProtocolPort2.Items.Add("None");
            int PLCCode = 0;
            string strTableName = "";
            strTableName = "LH7A400PLC";
            if (_newprojectProductID == 2001 ||
                _newprojectProductID == 2002 ||
                _newprojectProductID == 2003)
            {
                DataRow drPlcInfo;
                foreach (DataRow rows in CommonConstants.PLCInformation.Tables[strTableName].Rows)
                {
                    drPlcInfo = (DataRow)rows;
                    PLCCode = Convert.ToInt32(drPlcInfo["PLCCode"].ToString().Trim());
                    if (CommonConstants.IsPLCSupported(ProductID, PLCCode, "Com2"))
                    {
                        if ((drPlcInfo.ItemArray[1].ToString() != ""))
                        {
                            if (drPlcInfo.ItemArray[0].ToString() ==
                                @"GSM Driver")
                            {
                                // TabPages[2] throws if the control has fewer than three pages.
                                if (tbcntrlProjectConfig.TabPages[2].Name == "tbpgCom2")
                                {
                                    if ((Convert.ToBoolean(drPlcInfo.ItemArray[4])))
                                    {
                                        cmbProtocolPort2.Items.Add(drPlcInfo.ItemArray[0].ToString());
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (DataRow drPlcInfo in CommonConstants.PLCInformation.Tables[strTableName].Rows)
                {
                    PLCCode = Convert.ToInt32(drPlcInfo["PLCCode"].ToString().Trim());
                    if (CommonConstants.IsPLCSupported(ProductID, PLCCode, "Com2"))
                    {
                        if (drPlcInfo.ItemArray[1].ToString() != "")
                            if ((System.Convert.ToBoolean(drPlcInfo.ItemArray[4])))
                                cmbProtocolPort2.Items.Add(drPlcInfo.ItemArray[0].ToString());
                    }
                }
            }
            // "None" is always present, so index 0 is valid.
            cmbProtocolPort2.SelectedIndex = 0;
        }
        /// <summary>
        /// Fills the expansion protocol list from column 6 for communication expansions or column 7
        /// for digital ones. Unlike COM1 and COM2 there is no product support filter. Any other
        /// expansion type disables the box, leaving only "None".
        /// </summary>
        private void LoadDefaultExpansionSettings()
        {
            cmbxProtocolSelExpPort.Items.Clear();
            cmbxProtocolModelSelExpPort.Items.Clear();
            cmbxProtocolSelExpPort.Items.Add("None");

            if (_newProjectExptype == Convert.ToByte(ExpansionType.COMMUNICATIONEXP))
            {
                cmbxProtocolSelExpPort.Enabled = true;
                foreach (DataRow drPlcInfo in CommonConstants.PLCInformation.Tables["LH7A400PLC"].Rows)
                {
                    if (drPlcInfo.ItemArray[1].ToString() != "")
                    {
                        if ((System.Convert.ToBoolean(drPlcInfo.ItemArray[6])))
                            cmbxProtocolSelExpPort.Items.Add(drPlcInfo.ItemArray[0].ToString());
                    }
                }
            }
            else if (_newProjectExptype == Convert.ToByte(ExpansionType.DIGITALEXP))
            {
                cmbxProtocolSelExpPort.Enabled = true;
                foreach (DataRow drPlcInfo in CommonConstants.PLCInformation.Tables["LH7A400PLC"].Rows)
                {
                    if (drPlcInfo.ItemArray[1].ToString() != "")
                    {
                        if ((System.Convert.ToBoolean(drPlcInfo.ItemArray[7])))
                            cmbxProtocolSelExpPort.Items.Add(drPlcInfo.ItemArray[0].ToString());
                    }
                }
            }
            else
            {
                cmbxProtocolSelExpPort.Enabled = false;
            }
            // "None" ends up selected even when the box is disabled.
            cmbxProtocolSelExpPort.SelectedIndex = 0;
        }
        /// <summary>
        /// Lists Ethernet protocols flagged in column 5 that have a model file; there is no product
        /// filter. The "None" entry here is the localized resource string, unlike the literal used
        /// for COM1.
        /// </summary>
        private void LoadDefaultEthernetSettings()
        {
            cmbEtherProtocol.Items.Clear();
            cmbEtherProtocol.Items.Add(_newProjectResources.GetString("None"));
            foreach (DataRow drPlcInfo in CommonConstants.PLCInformation.Tables["LH7A400PLC"].Rows)
            {
                if (drPlcInfo.ItemArray[1].ToString() != "")
                    if ((System.Convert.ToBoolean(drPlcInfo.ItemArray[5])))
                        cmbEtherProtocol.Items.Add(drPlcInfo.ItemArray[0].ToString());
            }
            cmbEtherProtocol.SelectedIndex = 0;
        }
        /// <summary>
        /// Runs per-tab setup keyed by the selected tab's Tag. A null Tag converts to 0, and a
        /// non-numeric Tag throws. Only the analog and RTC tabs change anything.
        /// </summary>
        private void ShowSelectedTabPage()
        {
            switch (Convert.ToInt32(tbcntrlProjectConfig.SelectedTab.Tag))
            {
                case 0:/*Main config*/
                    break;
                case 1:/*Com 1 Setings*/
                    break;
                case 2:/*Com2 settings*/
                    break;
                case 3:/*Ethernet settings*/
                    break;
                case 4:/*Analog Configuration*/
                    // Column 11 of the selected unit row controls whether analog configuration is
                    // available. Columns 4 to 10 fill the I/O count and type labels, in the column order the
                    // wizard's unit page reads (4 analog inputs, 5 digital inputs, 6 analog outputs, 7 digital
                    // outputs). The row is the one of the project's product (column ModelNo).
                    DataRow drSelUnit = CommonConstants.GetUnitInformationRow(_newprojectProductID);
                    // Only the exact resource text for "False" disables analog configuration; any
                    // other value, including blank, enables it.
                    if (drSelUnit.ItemArray[11].ToString().Equals(_newProjectResources.GetString("False")))
                    {
                        btnSetAnalogConfig.Enabled = false;
                        _newProjectAnalogConfig = false;
                    }
                    else
                    {
                        btnSetAnalogConfig.Enabled = true;
                        _newProjectAnalogConfig = true;
                    }
                    lblNoOfAnalogInputs.Text = drSelUnit.ItemArray[4].ToString();
                    lblNoOfAnaolgOutputs.Text = drSelUnit.ItemArray[6].ToString();
                    lblNoOfDigitalInputs.Text = drSelUnit.ItemArray[5].ToString();
                    lblNoOfDigitalOutputs.Text = drSelUnit.ItemArray[7].ToString();
                    lblAnalogInputType.Text = drSelUnit.ItemArray[9].ToString();
                    lblAnalogOutputType.Text = drSelUnit.ItemArray[10].ToString();
                    lblDigitalOutputType.Text = drSelUnit.ItemArray[8].ToString();
                    break;
                case 5:/*Time settings*/
                    break;
                case 6:/*RTC*/
                    // Each visit to the RTC tab resets the source to local.
                    rdbtnRTCLocalSource.Checked = true;
                    break;
                case 7:/*Ping settings*/
                    break;
                case 8:/*Project Information*/
                    break;
            }
        }
        /// <summary>
        /// The labels are enabled in both cases. Because SetCommunicationSettingsEnableDisable can
        /// re-enable gbxCommSettings on its own, the combos' own flags set here still decide
        /// whether they take input.
        /// </summary>
        private void EnableDisableCOM1Settings(bool blFlag)
        {
            lblDataBitsPort1.Enabled = true;
            lblStopBitsPort1.Enabled = true;
            lblParityPort1.Enabled = true;
            if (blFlag)
            {
                gbxCommSettings.Enabled = true;
                cmbxProtocolModelSel.Enabled = true;
                cmbBaudRate.Enabled = true;
                cmbDataBitsPort1.Enabled = true;
                cmbParityPort1.Enabled = true;
                cmbStopBitsPort1.Enabled = true;
            }
            else
            {
                gbxCommSettings.Enabled = false;
                cmbxProtocolModelSel.Enabled = false;
                cmbBaudRate.Enabled = false;
                cmbDataBitsPort1.Enabled = false;
                cmbParityPort1.Enabled = false;
                cmbStopBitsPort1.Enabled = false;
            }
        }
        /// <summary>
        /// Expansion-port counterpart of the COM1 toggle; unlike it, the expansion labels are not
        /// touched.
        /// </summary>
        private void EnableDisableExpansionSettings(bool blFlag)
        {
            if (blFlag)
            {
                gbxCommSettingsExpPort.Enabled = true;
                cmbxProtocolModelSelExpPort.Enabled = true;
                cmbBaudRateExpPort.Enabled = true;
                cmbDataBitsExpPort.Enabled = true;
                cmbParityExpPort.Enabled = true;
                cmbStopBitsExpPort.Enabled = true;
            }
            else
            {
                gbxCommSettingsExpPort.Enabled = false;
                cmbxProtocolModelSelExpPort.Enabled = false;
                cmbBaudRateExpPort.Enabled = false;
                cmbDataBitsExpPort.Enabled = false;
                cmbParityExpPort.Enabled = false;
                cmbStopBitsExpPort.Enabled = false;
            }
        }
        /// <summary>
        /// COM2 counterpart of the COM1 toggle; the labels stay enabled and the combos carry their
        /// own flags under the group box.
        /// </summary>
        private void EnableDisableCOM2Settings(bool blFlag)
        {
            lblDataBitsport2.Enabled = true;
            lblStopBitsPort2.Enabled = true;
            lblParityport2.Enabled = true;
            if (blFlag)
            {
                gbxCommSettingsPort2.Enabled = true;
                cmbProtocolModelPort2.Enabled = true;
                cmbBaudRateport2.Enabled = true;
                cmbDataBitsPort2.Enabled = true;
                cmbParityPort2.Enabled = true;
                cmbStopBitsPort2.Enabled = true;
            }
            else
            {
                gbxCommSettingsPort2.Enabled = false;
                cmbProtocolModelPort2.Enabled = false;
                cmbBaudRateport2.Enabled = false;
                cmbDataBitsPort2.Enabled = false;
                cmbParityPort2.Enabled = false;
                cmbStopBitsPort2.Enabled = false;
            }
        }
        /// <summary>
        /// Enables the Ethernet model and group box. For "Modbus/TCP Server (Slave)" the IP and
        /// port boxes are locked, and for other protocols they are opened. Reading
        /// Items[SelectedIndex] throws when nothing is selected, even when disabling.
        /// </summary>
        private void EnableDisableETHSettings(bool blFlag)
        {
            string tempString = string.Empty;
            tempString = cmbEtherProtocol.Items[cmbEtherProtocol.SelectedIndex].ToString().Trim();
            if (blFlag)
            {
                if (tempString == "Modbus/TCP Server (Slave)")
                {
                    txbEtherIPAddr.Enabled = false;
                    txbEtherPLCPort.Enabled = false;
                }
                else
                {
                    txbEtherIPAddr.Enabled = true;
                    txbEtherPLCPort.Enabled = true;
                }
                cmbEtherModel.Enabled = true;
                gbxEthernetConfig.Enabled = true;
            }
            else
            {
                cmbEtherModel.Enabled = false;
                // The text boxes keep their own flags, but a disabled group box makes them
                // unusable.
                gbxEthernetConfig.Enabled = false;

            }
        }
        /// <summary>
        /// Reacts to a COM1 protocol change. With "None" the settings are disabled and the PLC code
        /// stays 0. Otherwise the protocol's model file fills the model list, and the port-and-PLC
        /// defaults set the framing combos. The NT Link lock is applied, and the group box is
        /// opened only for a non-zero code.
        /// </summary>
        private void cmbxProtocolSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            int _nSelPLCCode = 0;
            int nPortId = 0;
            cmbxProtocolModelSel.Items.Clear();
            if (cmbxProtocolSel.SelectedItem.Equals(_newProjectResources.GetString("None")))
            {
                EnableDisableCOM1Settings(false);
            }
            else
            {
                EnableDisableCOM1Settings(true);
                foreach (DataRow drPlcInfo in CommonConstants.PLCInformation.Tables["LH7A400PLC"].Rows)
                {
                    if (drPlcInfo.ItemArray[0].ToString().Equals(cmbxProtocolSel.SelectedItem))
                    {

                        // Clear drops rows but keeps the tables, so the ReadXml below loads into
                        // the schema left from the previous protocol.
                        dsProtocolModel.Clear();
                        foreach (DataTable dt in dsProtocolModel.Tables)
                        {
                            dt.BeginLoadData();
                        }
                        // A missing file leaves the model list empty and the PLC code 0, so the
                        // group box ends up disabled.
                        if (File.Exists(drPlcInfo.ItemArray[1].ToString()))
                        {
                            dsProtocolModel.ReadXml(drPlcInfo.ItemArray[1].ToString());
                            foreach (DataTable dt in dsProtocolModel.Tables)
                            {
                                dt.EndLoadData();
                            }
                            cmbxProtocolModelSel.Items.Clear();
                            foreach (DataRow drProtocolModel in dsProtocolModel.Tables[0].Rows)
                            {
                                cmbxProtocolModelSel.Items.Add(drProtocolModel.ItemArray[1].ToString());
                            }
                            // Throws if the model file's first table has no rows.
                            cmbxProtocolModelSel.SelectedIndex = 0;
                            _nSelPLCCode = Convert.ToInt32(drPlcInfo.ItemArray[2].ToString());
                        }
                        break;
                    }
                }
                // Port id for "Com1" comes from table 2; if several rows match the last wins, and
                // if none match it stays 0.
                if (_nSelPLCCode != 0)
                {
                    foreach (DataRow drPortInfo in CommonConstants.PLCInformation.Tables[2].Rows)
                    {
                        if (drPortInfo.ItemArray[1].ToString().Equals("Com1"))
                        {
                            nPortId = Convert.ToInt32(drPortInfo.ItemArray[0].ToString());
                        }
                    }
                    // Each non-matching row before the match resets all four combos to 0 and the
                    // match then overwrites them. For rows [other, match] the combos are zeroed,
                    // then set. With no match they end at 0, and with an empty table they are left
                    // unchanged.
                    foreach (DataRow drPortPLCInfo in CommonConstants.PLCInformation.Tables["PortPLCData"].Rows)
                    {
                        if ((nPortId == Convert.ToInt32(drPortPLCInfo.ItemArray[0].ToString())) &&
                            (_nSelPLCCode == Convert.ToInt32(drPortPLCInfo.ItemArray[1].ToString())))
                        {
                            cmbBaudRate.SelectedIndex = Convert.ToInt32(drPortPLCInfo["BaudRate"].ToString());
                            cmbDataBitsPort1.SelectedIndex = Convert.ToInt32(drPortPLCInfo["DataBit"].ToString());
                            cmbParityPort1.SelectedIndex = Convert.ToInt32(drPortPLCInfo["Parity"].ToString());
                            cmbStopBitsPort1.SelectedIndex = Convert.ToInt32(drPortPLCInfo["StopBit"].ToString());
                            break;
                        }
                        else
                        {
                            cmbBaudRate.SelectedIndex = 0;
                            cmbDataBitsPort1.SelectedIndex = 0;
                            cmbParityPort1.SelectedIndex = 0;
                            cmbStopBitsPort1.SelectedIndex = 0;
                        }
                    }
                    EnableDisableCommunicationParameters(Convert.ToByte(_nSelPLCCode), 1);
                }
            }
            // Runs for "None" too, closing the group box with code 0.
            SetCommunicationSettingsEnableDisable(_nSelPLCCode, 1);
        }
        /// <summary>
        /// Reads the Ethernet PLC's IP address "a.b.c.d" into _uinewProjectIPAddress, last octet
        /// first as the node records keep it. A text that is no address gives 255.255.255.255.
        /// </summary>
        private void GetEthernetIPAddr()
        {
            byte[] btIPValue = new byte[] { 255, 255, 255, 255 };
            string[] strIP = txbEtherIPAddr.Text.Trim().Split('.');
            if (strIP.Length == 4)
            {
                byte[] btRead = new byte[4];
                bool blValid = true;
                for (int i = 0; i < 4; i++)
                    blValid &= byte.TryParse(strIP[i], out btRead[3 - i]);
                if (blValid)
                    btIPValue = btRead;
            }
            // The four bytes are read in the machine's byte order. On a little-endian machine
            // {10,1,168,192} gives 0xC0A8010A.
            _uinewProjectIPAddress = BitConverter.ToUInt32(btIPValue, 0);
        }
        /// <summary>
        /// NT Link fixes the serial framing of the port, so its data bits, parity and stop bits
        /// are locked; every other PLC code lets the user set them.
        /// </summary>
        private void EnableDisableCommunicationParameters(byte pbtPlcCode, int pnPort)
        {
            // Any port number other than 1 acts on the COM2 combos.
            bool blEnable = pbtPlcCode != Convert.ToByte(PLCCode.OMRON_NTLink);
            if (pnPort == 1)
            {
                cmbDataBitsPort1.Enabled = blEnable;
                cmbParityPort1.Enabled = blEnable;
                cmbStopBitsPort1.Enabled = blEnable;
            }
            else
            {
                cmbDataBitsPort2.Enabled = blEnable;
                cmbParityPort2.Enabled = blEnable;
                cmbStopBitsPort2.Enabled = blEnable;
            }
        }
        /// <summary>
        /// The communication settings of a port are open only while a PLC protocol (code other
        /// than 0) is chosen for it.
        /// </summary>
        private void SetCommunicationSettingsEnableDisable(int pnPLCCode, int pnPort)
        {
            // As with the framing lock, 1 selects COM1 and any other value COM2.
            if (pnPort == 1)
                gbxCommSettings.Enabled = pnPLCCode != 0;
            else
                gbxCommSettingsPort2.Enabled = pnPLCCode != 0;
        }
    }
}
