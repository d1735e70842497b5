/*
 * Shows the port-and-protocol add-node dialog modally and wires each of its callbacks to a
 * PrizmMDI method, so the dialog reads and changes the open project's nodes, tags, ports,
 * broadcast, printer and serial driver settings only through them.
 */
using System;
using ClassList;

namespace Ixravik
{
    /// <summary>The add node dialog by port and protocol (AddNodeDlg); builds together with AddNodeDlg and PrizmMDINodeList.cs.</summary>
    public partial class PrizmMDI
    {
        partial void OpenAddNodeDlg(ref bool pblOpened)
        {
            // Set before the dialog shows, so the caller knows this partial method has a body.
            pblOpened = true;
            using (AddNodeDlg frmNode = new AddNodeDlg())
            {
                frmNode._addnodeDlgAddNodeInformation += AddProjectNode;
                frmNode._addNodeUpdateNodeInformation += UpdateProjectNode;
                // A name counts as present when FindNode gives an index of 0 or more.
                frmNode._addnodeDlgIsNodePresent += delegate(string pstrName) { return FindNode(pstrName) >= 0; };
                frmNode._addNodeIsTagAddPresent += (pstrAddress, pTag) => IsTagAddressPresent(pstrAddress, pTag);
                // The block and undefined-tag arguments are ignored; only the tag is added.
                frmNode._addNodeAddTagData += (pTag, pBlock, pblUndefined, piUndefinedID) => AddProjectTag(pTag);
                frmNode.ProductID = CommonConstants.ProductDataInfo.iProductID;
                frmNode._addNodeTotalNoOfNodes += delegate { return ProjectNodes.Count; };
                frmNode._addNodeLastNodeAddress += LastNodeAddress;
                frmNode._addNodeSetHardwareInformation += SetPortProtocol;
                frmNode._getHWStructProtocolOnPortValue += GetPortProtocol;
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
                // Modal, with this window as owner, so every callback must be hooked before this
                // line.
                frmNode.ShowDialog(this);
            }
        }
    }
}
