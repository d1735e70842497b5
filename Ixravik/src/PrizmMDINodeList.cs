using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ClassList;
using ComponentList;

namespace Ixravik
{
    /// <summary>
    /// The nodes of the open project as the add node dialogs change them: the checks they ask the
    /// main window for and the result codes (ClassList.AddNode) they show.
    /// </summary>
    public partial class PrizmMDI
    {
        private int FindNode(string pstrName)
        {
            return ProjectNodes.FindIndex(n => n._strName == pstrName);
        }

        /// <summary>Whether pNode may stand beside the other nodes of the project (ignoring piSkip).</summary>
        private ClassList.AddNode CheckNode(CommonConstants.NodeInfo pNode, int piSkip)
        {
            for (int i = 0; i < ProjectNodes.Count; i++)
            {
                if (i == piSkip)
                    continue;
                CommonConstants.NodeInfo objOther = ProjectNodes[i];
                if (objOther._strName == pNode._strName)
                    return ClassList.AddNode.NODE_NAME_PRESENT;
                if (objOther._btPort != pNode._btPort)
                    continue;
                if (objOther._strProtocol != pNode._strProtocol)
                    return ClassList.AddNode.DIFFERENT_PROTOCOL_ON_PORT;
                if (objOther._usAddress == pNode._usAddress && objOther._uiEthernetIpAddress == pNode._uiEthernetIpAddress)
                    return ClassList.AddNode.NODE_IPADDR_PRESENT;
            }
            return ClassList.AddNode.ADD_SUCCESSFULL;
        }

        /// <summary>Adds a node to the open project; the result says why it was refused.</summary>
        public ClassList.AddNode AddProjectNode(CommonConstants.NodeInfo pNode)
        {
            // A port with a serial printer (its protocol entry 1) is taken.
            ClassList.AddNode result = GetPortProtocol(pNode._btPort) == 1 ? ClassList.AddNode.DIFFERENT_PROTOCOL_ON_PORT : CheckNode(pNode, -1);
            if (result != ClassList.AddNode.ADD_SUCCESSFULL)
                return result;
            int iNextID = 1;
            foreach (CommonConstants.NodeInfo objNode in ProjectNodes)
                iNextID = Math.Max(iNextID, objNode._iNodeId + 1);
            pNode._iNodeId = iNextID;
            ProjectNodes.Add(pNode);
            return result;
        }

        /// <summary>Replaces the node named pstrPrevName; its tags take its new name.</summary>
        public ClassList.AddNode UpdateProjectNode(string pstrPrevName, CommonConstants.NodeInfo pNode)
        {
            int iIndex = FindNode(pstrPrevName);
            if (iIndex < 0)
                return AddProjectNode(pNode);
            ClassList.AddNode result = CheckNode(pNode, iIndex);
            if (result != ClassList.AddNode.ADD_SUCCESSFULL)
                return result;
            pNode._iNodeId = ProjectNodes[iIndex]._iNodeId;
            ProjectNodes[iIndex] = pNode;
            foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTags())
            {
                if (objTag._NodeName == pstrPrevName)
                    objTag._NodeName = pNode._strName;
            }
            return result;
        }

        private int LastNodeAddress()
        {
            int iAddress = 0;
            foreach (CommonConstants.NodeInfo objNode in ProjectNodes)
                iAddress = Math.Max(iAddress, objNode._usAddress);
            return iAddress;
        }

        /// <summary>
        /// A tag a dialog adds goes into the project's tags with the id and port of the node it names, and its
        /// PLC code when the dialog gave none (PLC settings' field tag)
        /// (the unit itself, no node of the project: node id 0, com id 0), as a copy: the add dialogs go
        /// on to change the tag they gave for the next tag they add.
        /// </summary>
        private void AddProjectTag(CommonConstants.Prizm3TagStructure pTag)
        {
            int iNode = FindNode(pTag._NodeName);
            pTag._NodeID = iNode < 0 ? 0 : ProjectNodes[iNode]._iNodeId;
            pTag._ComID = iNode < 0 ? 0 : ProjectNodes[iNode]._btPort;
            if (iNode >= 0 && pTag._PLCCode == 0)
                pTag._PLCCode = ProjectNodes[iNode]._btPLCCode;
            ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, pTag.Copy());
        }

        #region Hardware structure of the project

        /// <summary>
        /// Per port (1 COM1, 2 COM2, 3 Ethernet, 4 expansion port) what the add node dialogs put on
        /// it: 1 a serial printer or IBM communication, 2 PLC nodes; a port not in it has nothing.
        /// </summary>
        public Dictionary<byte, byte> PortProtocolTypes = new Dictionary<byte, byte>();

        /// <summary>
        /// Float, int, four-byte int and eight-byte float formats; even indices COM1, odd COM2. Nine
        /// entries: the add node dialog's edit mode reads COM2's eight-byte float format at 8.
        /// </summary>
        public List<byte> SpecialPLCFormats = new List<byte>(new byte[9]);

        /// <summary>Broadcast settings of the serial ports and their force command flags.</summary>
        public Dictionary<byte, CommonConstants.BroadcastSettings> PortBroadcastSettings = new Dictionary<byte, CommonConstants.BroadcastSettings>();
        public Dictionary<byte, List<bool>> PortBroadcastFlags = new Dictionary<byte, List<bool>>();

        /// <summary>Settings of the serial printer of each port.</summary>
        public Dictionary<Port, CommonConstants.PrinterPortSettings> PrinterPorts = new Dictionary<Port, CommonConstants.PrinterPortSettings>();

        /// <summary>The universal serial drivers of the project and the ports they are on.</summary>
        public UniversalSerialDriverManager SerialDrivers = new UniversalSerialDriverManager();

        /// <summary>Ethernet settings of the unit.</summary>
        public CommonConstants.EthernetSettings ProjectEthernetSettings = new CommonConstants.EthernetSettings();

        /// <summary>Empties the hardware structure (a closed project).</summary>
        private void ResetNodeHardware()
        {
            PortProtocolTypes.Clear();
            SpecialPLCFormats = new List<byte>(new byte[9]);
            PortBroadcastSettings.Clear();
            PortBroadcastFlags.Clear();
            PrinterPorts.Clear();
            SerialDrivers = new UniversalSerialDriverManager();
            ProjectEthernetSettings = new CommonConstants.EthernetSettings();
        }

        /// <summary>
        /// The hardware structure in the project file: the protocol kind and the special PLC
        /// formats of the ports, and per port its broadcast settings (with their flags), its
        /// printer settings and its serial driver.
        /// </summary>
        private void WriteNodeHardware(DataSet pDataSet)
        {
            DataTable dtPorts = pDataSet.Tables.Add("PortProtocol");
            dtPorts.Columns.Add("Port");
            dtPorts.Columns.Add("Protocol");
            foreach (KeyValuePair<byte, byte> objPort in PortProtocolTypes)
                dtPorts.Rows.Add(objPort.Key.ToString(), objPort.Value.ToString());
            DataTable dtFormats = pDataSet.Tables.Add("SpecialPLCFormat");
            dtFormats.Columns.Add("Format");
            foreach (byte btFormat in SpecialPLCFormats)
                dtFormats.Rows.Add(btFormat.ToString());
            List<byte> lstPorts = new List<byte>(PortBroadcastSettings.Keys);
            WritePortRecords(pDataSet, "PortBroadcast", lstPorts, lstPorts.ConvertAll(b => PortBroadcastSettings[b]));
            pDataSet.Tables["PortBroadcast"].Columns.Add("Flags");
            for (int i = 0; i < lstPorts.Count; i++)
                pDataSet.Tables["PortBroadcast"].Rows[i]["Flags"] = string.Join(",", GetBroadcastFlags(lstPorts[i]));
            List<Port> lstPrinters = new List<Port>(PrinterPorts.Keys);
            WritePortRecords(pDataSet, "PrinterPort", lstPrinters.ConvertAll(p => (byte)p), lstPrinters.ConvertAll(p => PrinterPorts[p]));
            List<byte> lstDriverPorts = new List<byte>();
            foreach (object objPort in SerialDrivers.SerialDriverPortList)
                lstDriverPorts.Add((byte)objPort);
            WritePortRecords(pDataSet, "SerialDriver", lstDriverPorts, new List<object>(SerialDrivers.SerialDriverList.ToArray()).ConvertAll(o => (CommonConstants.UniversalSerialDriver)o));
        }

        private void ReadNodeHardware(DataSet pDataSet)
        {
            if (pDataSet.Tables["PortProtocol"] != null)
                foreach (DataRow dr in pDataSet.Tables["PortProtocol"].Rows)
                    PortProtocolTypes[Convert.ToByte(dr["Port"])] = Convert.ToByte(dr["Protocol"]);
            if (pDataSet.Tables["SpecialPLCFormat"] != null && pDataSet.Tables["SpecialPLCFormat"].Rows.Count == SpecialPLCFormats.Count)
                for (int i = 0; i < SpecialPLCFormats.Count; i++)
                    SpecialPLCFormats[i] = Convert.ToByte(pDataSet.Tables["SpecialPLCFormat"].Rows[i]["Format"]);
            List<CommonConstants.BroadcastSettings> lstBroadcast = ReadRecords<CommonConstants.BroadcastSettings>(pDataSet, "PortBroadcast");
            for (int i = 0; i < lstBroadcast.Count; i++)
            {
                DataRow dr = pDataSet.Tables["PortBroadcast"].Rows[i];
                SetBroadcastSettings(lstBroadcast[i], Convert.ToByte(dr["Port"]), new List<string>(dr["Flags"].ToString().Split(',')).ConvertAll(Convert.ToBoolean));
            }
            List<CommonConstants.PrinterPortSettings> lstPrinters = ReadRecords<CommonConstants.PrinterPortSettings>(pDataSet, "PrinterPort");
            for (int i = 0; i < lstPrinters.Count; i++)
                PrinterPorts[(Port)Convert.ToByte(pDataSet.Tables["PrinterPort"].Rows[i]["Port"])] = lstPrinters[i];
            List<CommonConstants.UniversalSerialDriver> lstDrivers = ReadRecords<CommonConstants.UniversalSerialDriver>(pDataSet, "SerialDriver");
            for (int i = 0; i < lstDrivers.Count; i++)
                SetSerialDriver(lstDrivers[i], Convert.ToByte(pDataSet.Tables["SerialDriver"].Rows[i]["Port"]));
        }

        /// <summary>Records of the ports (WriteRecords) with a column Port.</summary>
        private static void WritePortRecords<T>(DataSet pDataSet, string pstrTable, List<byte> plstPorts, List<T> plstRecords)
        {
            WriteRecords(pDataSet, pstrTable, plstRecords);
            pDataSet.Tables[pstrTable].Columns.Add("Port");
            for (int i = 0; i < plstPorts.Count; i++)
                pDataSet.Tables[pstrTable].Rows[i]["Port"] = plstPorts[i].ToString();
        }

        private void SetPortProtocol(byte pbtPort, byte pbtProtocol)
        {
            PortProtocolTypes[pbtPort] = pbtProtocol;
        }

        private byte GetPortProtocol(byte pbtPort)
        {
            byte btProtocol;
            return PortProtocolTypes.TryGetValue(pbtPort, out btProtocol) ? btProtocol : (byte)0;
        }

        /// <summary>The highest address of the nodes on a port; false when the port has none.</summary>
        private bool GetPortLastAddress(byte pbtPort, out int piMaxAddress)
        {
            piMaxAddress = 0;
            bool blFound = false;
            foreach (CommonConstants.NodeInfo objNode in ProjectNodes)
            {
                if (objNode._btPort != pbtPort)
                    continue;
                piMaxAddress = Math.Max(piMaxAddress, objNode._usAddress);
                blFound = true;
            }
            return blFound;
        }

        private bool IsOldToshibaInverterPresent()
        {
            return ProjectNodes.Exists(n => n._btPLCCode == (byte)PLCCode.ToshibaInverter);
        }

        private bool IsTagDefinedForNode(string pstrNodeName)
        {
            foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTags())
            {
                if (objTag._NodeName == pstrNodeName)
                    return true;
            }
            return false;
        }

        private List<byte> GetSpecialPLCFormats()
        {
            return new List<byte>(SpecialPLCFormats);
        }

        private void SetSpecialPLCFormats(List<byte> plstFormats)
        {
            SpecialPLCFormats = new List<byte>(plstFormats);
        }

        private CommonConstants.BroadcastSettings GetBroadcastSettings(byte pbtPort)
        {
            CommonConstants.BroadcastSettings objSettings;
            if (!PortBroadcastSettings.TryGetValue(pbtPort, out objSettings))
                PortBroadcastSettings[pbtPort] = objSettings = new CommonConstants.BroadcastSettings();
            return objSettings;
        }

        /// <summary>
        /// Broadcast node, force read and force write of a port. The PLC settings dialog is given and gives back a copy:
        /// it clears its list when it is collected, which emptied the port's flags (an empty Flags entry no project read).
        /// </summary>
        private List<bool> GetBroadcastFlags(byte pbtPort)
        {
            List<bool> lstFlags;
            if (!PortBroadcastFlags.TryGetValue(pbtPort, out lstFlags))
                PortBroadcastFlags[pbtPort] = lstFlags = new List<bool>(new bool[3]);
            return new List<bool>(lstFlags);
        }

        private void SetBroadcastSettings(CommonConstants.BroadcastSettings pobjSettings, byte pbtPort, List<bool> plstFlags)
        {
            PortBroadcastSettings[pbtPort] = pobjSettings;
            PortBroadcastFlags[pbtPort] = new List<bool>(plstFlags);
        }

        private CommonConstants.PrinterPortSettings GetPrinterPort(Port pPort)
        {
            // Reading gives a port no printer entry: SetPrinterPort does.
            CommonConstants.PrinterPortSettings objSettings;
            return PrinterPorts.TryGetValue(pPort, out objSettings) ? objSettings : new CommonConstants.PrinterPortSettings();
        }

        private void SetPrinterPort(CommonConstants.PrinterPortSettings pSettings, Port pPort)
        {
            PrinterPorts[pPort] = pSettings;
        }

        /// <summary>Makes pobjDriver the driver of a serial port (in place of the one it had).</summary>
        private void SetSerialDriver(CommonConstants.UniversalSerialDriver pobjDriver, byte pbtPort)
        {
            int iIndex = SerialDrivers.SerialDriverPortList.IndexOf(pbtPort);
            if (iIndex >= 0 && iIndex < SerialDrivers.SerialDriverList.Count)
                SerialDrivers.SerialDriverList[iIndex] = pobjDriver;
            else
                SerialDrivers.AddDriver(pobjDriver, pbtPort, false);
            SerialDrivers.UniversalSerialDriver = pobjDriver;
        }

        /// <summary>The driver of the node's port (a new one when the port has none yet).</summary>
        private CommonConstants.UniversalSerialDriver GetSerialDriver(CommonConstants.NodeInfo pobjNode)
        {
            int iIndex = SerialDrivers.SerialDriverPortList.IndexOf(pobjNode._btPort);
            if (iIndex >= 0 && iIndex < SerialDrivers.SerialDriverList.Count)
                return (CommonConstants.UniversalSerialDriver)SerialDrivers.SerialDriverList[iIndex];
            return new CommonConstants.UniversalSerialDriver();
        }

        #endregion

        #region Menu items of the nodes

        /// <summary>
        /// PLC settings (Nodes menu) of the node named pstrName (an entry of the menu's node list; the
        /// menu item itself only tells a project without nodes to add one), as the add node dialog's
        /// PLC specific settings button gives them: its special PLC data, the formats of its port
        /// (COM1's for COM1, COM2's for any other port) and the port's broadcast settings; the field tag it makes joins the tags.
        /// </summary>
        private void OpenPlcSettings(string pstrName)
        {
            int iIndex = FindNode(pstrName);
            if (iIndex < 0)
            {
                if (ProjectNodes.Count == 0)
                    MessageBox.Show(this, "The project has no node: add a node first.", ApplicationData.StrProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            CommonConstants.NodeInfo objNode = ProjectNodes[iIndex];
            int iPort = objNode._btPort == 1 ? 0 : 1;
            using (PlcSettings frmSettings = new PlcSettings())
            {
                frmSettings.NodeName = objNode._strName;
                frmSettings.NodePort = objNode._strPortName;
                frmSettings.NodePLCCode = objNode._btPLCCode;
                frmSettings.NodePLCModel = objNode._btPLCModel;
                frmSettings.ProtoCallName = objNode._strProtocol;
                frmSettings.ModelName = objNode._strModel;
                frmSettings.NodeAddress = objNode._usAddress;
                frmSettings.Port = objNode._btPort;
                frmSettings.FloatFormat = SpecialPLCFormats[iPort];
                frmSettings.IntFormat = SpecialPLCFormats[2 + iPort];
                frmSettings.IntFourFormat = SpecialPLCFormats[4 + iPort];
                frmSettings.FloatFormatfor8byte = SpecialPLCFormats[6 + iPort];
                frmSettings.SpecialPlcData1 = objNode._btSpecialData1;
                frmSettings.SpecialPlcData2 = objNode._btSpecialData2;
                frmSettings.SpecialPlcData3 = objNode._btSpecialData3;
                frmSettings._getBroadcastSettings += GetBroadcastSettings;
                frmSettings._getBroadcastForceCommandFlags += GetBroadcastFlags;
                frmSettings._setBroadcastSettings += (pobjSettings, plstFlags) => SetBroadcastSettings(pobjSettings, objNode._btPort, plstFlags);
                frmSettings._setSpecialPLCData += delegate(byte pbtData1, byte pbtData2, byte pbtData3, byte pbtFloat, byte pbtInt, byte pbtIntFour, byte pbtFloat8)
                {
                    objNode._btSpecialData1 = pbtData1;
                    objNode._btSpecialData2 = pbtData2;
                    objNode._btSpecialData3 = pbtData3;
                    objNode._btFloatFormat = pbtFloat;
                    objNode._btIntFormat = pbtInt;
                    objNode._btIntFourFormat = pbtIntFour;
                    objNode._btFloatFormatfor8byte = pbtFloat8;
                    ProjectNodes[iIndex] = objNode;
                    SpecialPLCFormats[iPort] = pbtFloat;
                    SpecialPLCFormats[2 + iPort] = pbtInt;
                    SpecialPLCFormats[4 + iPort] = pbtIntFour;
                    SpecialPLCFormats[6 + iPort] = pbtFloat8;
                };
                if (frmSettings.ShowDialog(this) == DialogResult.OK && frmSettings.TagStructure._TagAddress != null && !IsTagAddressPresent(frmSettings.TagStructure._TagAddress, frmSettings.TagStructure))
                    AddProjectTag(frmSettings.TagStructure);
            }
        }

        /// <summary>
        /// The universal serial driver of the project (Nodes menu); OK keeps it for its port: a new one for the port of
        /// the project's Universal Serial Driver node (COM1 when it has none).
        /// </summary>
        private void OpenUniversalSerialDriver()
        {
            CommonConstants.UniversalSerialDriver objDriver = SerialDrivers.UniversalSerialDriver ?? new CommonConstants.UniversalSerialDriver();
            int iDriver = SerialDrivers.SerialDriverList.IndexOf(objDriver);
            int iNode = ProjectNodes.FindIndex(n => n._strProtocol == new System.Resources.ResourceManager(typeof(AddNodeDlgNew)).GetString("strUniversalSerialDriver"));
            byte btPort = iDriver >= 0 && iDriver < SerialDrivers.SerialDriverPortList.Count ? (byte)SerialDrivers.SerialDriverPortList[iDriver] : iNode >= 0 ? ProjectNodes[iNode]._btPort : (byte)1;
            using (UniversalSerialDriverSettings frmDriver = new UniversalSerialDriverSettings(objDriver))
            {
                frmDriver.UpdateFlag = SerialDrivers.UniversalSerialDriver != null;
                frmDriver._getSerDriverSettValues += pobjDriver => SetSerialDriver(pobjDriver, btPort);
                frmDriver.ShowDialog(this);
            }
        }

        /// <summary>
        /// Node information (Nodes menu): the node named pstrName (an entry of the menu's node list;
        /// the menu item itself only tells a project without nodes to add one); a name or address
        /// changed there is kept when the project takes it.
        /// </summary>
        private void ShowNodeInformation(string pstrName)
        {
            NodeInformation ctlNode = Kept("NodeInformation", () => new NodeInformation());
            if (ProjectNodes.Count == 0)
            {
                MessageBox.Show(this, "The project has no node: add a node first.", ApplicationData.StrProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int iNode = FindNode(pstrName);
            if (iNode < 0)
                return;
            CommonConstants.NodeInfo objNode = ProjectNodes[iNode];
            string strName = objNode._strName;
            ctlNode.SetNodeInformation(objNode);
            ShowControl("NodeInformation", "Node information", () => ctlNode);
            ctlNode.GetNodeInformation(ref objNode);
            ClassList.AddNode result = UpdateProjectNode(strName, objNode);
            if (result != ClassList.AddNode.ADD_SUCCESSFULL)
                MessageBox.Show(this, new System.Resources.ResourceManager(typeof(AddNodeDlgNew)).GetString(result == ClassList.AddNode.NODE_NAME_PRESENT ? "strNodeNamePresent" : result == ClassList.AddNode.NODE_IPADDR_PRESENT ? "strNodeAddPresent" : "strDifferentProtocolOnPort"), ApplicationData.StrProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        private bool IsTagAddressPresent(string pstrAddress, CommonConstants.Prizm3TagStructure pTag)
        {
            // As FindTagByAddress finds it; Edit tag asks for a bit tag by its register alone, which is then that tag's bit of it.
            // The tag being edited (pTag's ID) is not counted where it changes its address, bit, size or byte (with its name
            // or not); a rename alone checks that the tag itself is at its address.
            string strAddress = pstrAddress == pTag._TagAddress ? TagAddressText(pTag) : pstrAddress;
            return ProjectTags().Exists(t => (t._TagTagID != pTag._TagTagID || t._TagName != pTag._TagName && t._NoOfBytes == pTag._NoOfBytes && t._LowHigh == pTag._LowHigh)
                && t._NodeName == pTag._NodeName && (TagAddressText(t) == strAddress || t._TagAddress == strAddress));
        }
    }
}
