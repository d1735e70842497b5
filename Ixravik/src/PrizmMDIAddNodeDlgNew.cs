/*
 * Shows the add-node dialog modally, either empty or loaded with an existing node to edit, and
 * wires its callbacks to PrizmMDI's node, tag, Ethernet, port, broadcast, printer and serial
 * driver methods. It also provides IEC ladder driver lookup and storage. These treat
 * SerialDriverListIEC as parallel to SerialDriverPortList, so a port's IEC driver sits at that
 * port's index in the port list. The dialog is disposed when ShowDialog returns.
 */
using System;
using ClassList;

namespace Ixravik
{
    /// <summary>The add node dialog (AddNodeDlgNew); builds together with AddNodeDlgNew and PrizmMDINodeList.cs.</summary>
    public partial class PrizmMDI
    {
        /// <summary>The IEC ladder configuration's driver of the node's port (a new one when the port has none yet).</summary>
        private CommonConstants.UniversalSerialDriverIEC GetSerialDriverIEC(CommonConstants.NodeInfo pobjNode)
        {
            // The port's position in the port list is also used as the index into the IEC driver
            // list.
            int iIndex = SerialDrivers.SerialDriverPortList.IndexOf(pobjNode._btPort);
            // The port list can be longer than the IEC list. For example, with ports [1, 2] and
            // one IEC driver, port 2 gives index 1, which is not below the count of 1, so a new
            // driver is returned.
            if (iIndex >= 0 && iIndex < SerialDrivers.SerialDriverListIEC.Count)
                return (CommonConstants.UniversalSerialDriverIEC)SerialDrivers.SerialDriverListIEC[iIndex];
            // This fresh driver is not stored; only SetSerialDriverIEC stores a driver.
            return new CommonConstants.UniversalSerialDriverIEC();
        }

        /// <summary>Assigns the driver to the port in the IEC ladder configuration, as SetSerialDriver does in the standard one.</summary>
        private void SetSerialDriverIEC(CommonConstants.UniversalSerialDriverIEC pobjDriver, byte pbtPort)
        {
            int iIndex = SerialDrivers.SerialDriverPortList.IndexOf(pbtPort);
            // A known port with an IEC driver at its index has that driver replaced in place.
            if (iIndex >= 0 && iIndex < SerialDrivers.SerialDriverListIEC.Count)
                SerialDrivers.SerialDriverListIEC[iIndex] = pobjDriver;
            else
            {
                // Otherwise the driver is appended to the IEC list.
                SerialDrivers.SerialDriverListIEC.Add(pobjDriver);
                // The port is added only when it is not listed yet, so the port list never holds a
                // port twice.
                if (!SerialDrivers.SerialDriverPortList.Contains(pbtPort))
                    SerialDrivers.SerialDriverPortList.Add(pbtPort);
            }
        }

        /// <summary>Adds a node, or (pstrEditNode, Nodes > Edit node) edits the node of that name: its Update replaces it.</summary>
        partial void OpenAddNodeDlgNew(ref bool pblOpened, string pstrEditNode)
        {
            pblOpened = true;
            using (AddNodeDlgNew frmNode = new AddNodeDlgNew())
            {
                // A name FindNode does not find gives a negative index, which puts the dialog in
                // add mode.
                int iEditNode = FindNode(pstrEditNode);
                frmNode.EditNode = iEditNode >= 0;
                if (frmNode.EditNode)
                    frmNode.NodeInfo = ProjectNodes[iEditNode];
                frmNode.ProductID = CommonConstants.ProductDataInfo.iProductID;
                frmNode._addnodeDlgAddNodeInformation += AddProjectNode;
                frmNode._addNodeUpdateNodeInformation += UpdateProjectNode;
                // A name counts as present when FindNode gives an index of 0 or more.
                frmNode._addnodeDlgIsNodePresent += delegate(string pstrName) { return FindNode(pstrName) >= 0; };
                frmNode._addNodeIsTagAddPresent += (pstrAddress, pTag) => IsTagAddressPresent(pstrAddress, pTag);
                // The block and undefined-tag arguments are ignored; only the tag is added.
                frmNode._addNodeAddTagData += (pTag, pBlock, pblUndefined, piUndefinedID) => AddProjectTag(pTag);
                // Each call returns the project's current Ethernet settings.
                frmNode._addnodeDlgGetEthernetSettingsInfo += delegate { return ProjectEthernetSettings; };
                frmNode._isOldToshibaInverterNodePresent += IsOldToshibaInverterPresent;
                frmNode._isTagDefinedForNode += IsTagDefinedForNode;
                frmNode._addNodeSetHardwareInformation += SetPortProtocol;
                frmNode._getHWStructProtocolOnPortValue += GetPortProtocol;
                frmNode._addNodeTotalNoOfNodes += delegate { return ProjectNodes.Count; };
                frmNode._addNodeLastNodeAddress += LastNodeAddress;
                frmNode._getProtocolLastAdderess += GetPortLastAddress;
                frmNode._getHWStructureSpecialPLCInfo += GetSpecialPLCFormats;
                frmNode._setHWStructureSpecialPLCInfo += SetSpecialPLCFormats;
                frmNode._getBroadcastSettings += GetBroadcastSettings;
                frmNode._getBroadcastForceCommandFlags += GetBroadcastFlags;
                frmNode._addNodeSetBroadcastSettings += SetBroadcastSettings;
                frmNode._getPrinterPortSettings += GetPrinterPort;
                frmNode._setPrinterPortSettings += SetPrinterPort;
                frmNode._getDriverStructure += GetSerialDriver;
                frmNode._setSerialDriverSettings += SetSerialDriver;
                // The update flag is dropped, so updating and setting a driver both go through
                // SetSerialDriver.
                frmNode._UpdateSerialDriverSettings += (pobjDriver, pbtPort, pblUpdate) => SetSerialDriver(pobjDriver, pbtPort);
                // IEC ladder driver reads and writes go through the port-indexed helpers above.
                frmNode._getDriverStructureIEC += GetSerialDriverIEC;
                frmNode._setSerialDriverSettingsIEC += SetSerialDriverIEC;
                // Modal, with this window as owner, so every callback must be hooked before this
                // line.
                frmNode.ShowDialog(this);
            }
        }
    }
}
