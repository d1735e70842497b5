/*
 * Declares, nested in the AddNodeDlgNew form, the delegate types whose signatures cover operations
 * on nodes, tags, hardware ports, protocol drivers, broadcast and printer settings. Each takes
 * plain values or CommonConstants structures. Only the types are defined here: no field, instance
 * or invocation of them appears in this part of the class. A method bound to one must match its
 * parameter list exactly, including any ref and out modifiers.
 */
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Resources;
using ClassList;
using IPAddressControlLib;

namespace Ixravik
{
    public partial class AddNodeDlgNew : Form
    {
        /// <summary>
        /// This delegate type and the four after it all return a ClassList.AddNode. The update
        /// forms take the node's previous name as a string ahead of the new node info.
        /// </summary>
        public delegate ClassList.AddNode AddSerialPrinterNode(CommonConstants.PrinterPortSettings pobjPrinterPortSettings, byte pbtPort);
        public delegate ClassList.AddNode AddNodeInformation(CommonConstants.NodeInfo pNodeInfo);
        public delegate ClassList.AddNode AddG9SPNodeInformation(CommonConstants.G9SPNodeInfo pG9SPNodeInfo);
        public delegate ClassList.AddNode UpdateNodeInformation(string pstrPrevNodeName, CommonConstants.NodeInfo objNodeInfo);
        public delegate ClassList.AddNode UpdateG9SPNodeInformation(string pstrPrevNodeName, CommonConstants.G9SPNodeInfo objNodeInfo);
        public delegate void SetHardwareInformation(byte pbtPort, byte pbtProtocol);
        public delegate bool AddNodeIsNodePresent(string pstrNodeName);
        public delegate bool IsOldToshibaInverterNodePresent();
        public delegate int LastNodeAddress();
        public delegate bool IsTagDefinedForNode(string strNodeName);
        /// <summary>
        /// Because piMaxAdderess is an out parameter, any bound method must assign it on every
        /// return path, in addition to returning the bool.
        /// </summary>
        public delegate bool GetProtocolLastAdderess(byte pbtPort, out int piMaxAdderess);
        public delegate int TotalNoOfNodes();
        public delegate byte GetHWStructProtocolOnPort(byte pbtPort);
        public delegate List<byte> GetHWStructureSpecialPLCInfo();
        public delegate void SetHWStructureSpecialPLCInfo(List<byte> plstSpecialPLCData);
        public delegate CommonConstants.EthernetSettings GetEthernetSettingsInfo();
        /// <summary>
        /// objSettings is passed by ref, so the caller must assign it before the call and a bound
        /// method can replace the caller's value. The matching setter below takes the same
        /// structure by value.
        /// </summary>
        public delegate void GetMITSQSettings(ref CommonConstants.MITQSettings objSettings);
        public delegate void SetMITSQSettings(CommonConstants.MITQSettings objSettings);
        /// <summary>
        /// As with the MITQ getter, the USS settings come back through a ref parameter rather than
        /// a return value.
        /// </summary>
        public delegate void GetUSSDriverSettings(ref CommonConstants.USSDriverInfo objUSSSettings);
        public delegate void SetUSSDriverSettings(CommonConstants.USSDriverInfo objUSSSettings);
        public delegate void TagAddTag(CommonConstants.Prizm3TagStructure pTagStructure, CommonConstants.Prizm3BlockStructure pBlockStructure, bool pblUndefinedTag, int piUndefinedTagID);
        public delegate bool AddTagIsTagAddPresent(string pstrTagAddress, CommonConstants.Prizm3TagStructure pTagStructure);
        public delegate void SetUniSerialDriverSettings(CommonConstants.UniversalSerialDriver pobjSerialDriver, byte pbtPort);
        public delegate void SetUniSerialDriverSettingsIEC(CommonConstants.UniversalSerialDriverIEC pobjSerialDriverIEC, byte pbtPort);
        /// <summary>
        /// Same as SetUniSerialDriverSettings with an extra bool flag appended. The IEC variant
        /// that follows has the same shape but uses the IEC driver structure.
        /// </summary>
        public delegate void SetUniSerialDriverUpdateSettings(CommonConstants.UniversalSerialDriver pobjSerialDriver, byte pbtPort, bool pblUpdateFlag);
        public delegate void SetUniSerialDriverUpdateSettingsIEC(CommonConstants.UniversalSerialDriverIEC pobjSerialDriver, byte pbtPort, bool pblUpdateFlag);
        public delegate CommonConstants.UniversalSerialDriver _getDriverStructureFromManager(CommonConstants.NodeInfo pobjNodeInfo);
        public delegate CommonConstants.UniversalSerialDriverIEC _getDriverStructureFromManagerIEC(CommonConstants.NodeInfo pobjNodeInfo);
        /// <summary>
        /// The settings, the byte port and a list of bool flags are passed together.
        /// GetBroadCastForceCmdFlags returns a List&lt;bool&gt; for a port, which has the same type
        /// as plstFlags.
        /// </summary>
        public delegate void SetBroadCastSettings(CommonConstants.BroadcastSettings pobjBroadcastSettings, byte pbtPort, List<bool> plstFlags);
        public delegate CommonConstants.BroadcastSettings GetBroadCastSettings(byte pbtPort);
        public delegate List<bool> GetBroadCastForceCmdFlags(byte pbtPort);
        /// <summary>
        /// Printer settings are keyed by a Port value here, where the other port-based delegates
        /// take a byte port number.
        /// </summary>
        public delegate void SetPrinterPortSettings(CommonConstants.PrinterPortSettings pPrinterPortSettings, Port pPort);
        public delegate CommonConstants.PrinterPortSettings GetPrinterPortSettings(Port pPort);
        /// <summary>
        /// The source and destination addresses are byte arrays, while the IP address is a uint.
        /// pAddOrEdit is a bool passed alongside the node name.
        /// </summary>
        public delegate bool CheckDuplicateG9SPEthernetSettings(byte[] pG9SPSrcAddress, byte[] pG9SPDestAddress, uint pIpAddress, string pnodename, bool pAddOrEdit);
    }
}
