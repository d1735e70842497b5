using System;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>The add node dialog by protocol file (AddNode); builds together with AddNode and PrizmMDINodeList.cs.</summary>
    public partial class PrizmMDI
    {
        partial void OpenAddNode(ref bool pblOpened)
        {
            pblOpened = true;
            using (AddNode frmNode = new AddNode())
            {
                // The dialog answers a full project, a name present and an added node; a taken address and another
                // protocol on the port are answered here as the other dialogs answer them. An added node's port is a PLC's (2).
                frmNode._addnodeAddNodeInformation += delegate(CommonConstants.NodeInfo pNode)
                {
                    ClassList.AddNode result = AddProjectNode(pNode);
                    if (result == ClassList.AddNode.NODE_IPADDR_PRESENT || result == ClassList.AddNode.DIFFERENT_PROTOCOL_ON_PORT)
                        MessageBox.Show(this, new System.Resources.ResourceManager(typeof(AddNodeDlgNew)).GetString(result == ClassList.AddNode.NODE_IPADDR_PRESENT ? "strNodeAddPresent" : "strDifferentProtocolOnPort"), ApplicationData.StrProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else if (result == ClassList.AddNode.ADD_SUCCESSFULL)
                        SetPortProtocol(pNode._btPort, 2);
                    return result;
                };
                frmNode._addnodeUpdateNodeInformation += UpdateProjectNode;
                frmNode._addnodeIsPortAssignNode += delegate(string pstrPort) { return ProjectNodes.Exists(n => n._strPortName == pstrPort); };
                frmNode._addnodeProtocolName += delegate(byte pbtPort)
                {
                    CommonConstants.NodeInfo objNode = ProjectNodes.Find(n => n._btPort == pbtPort);
                    return objNode._strProtocol ?? string.Empty;
                };
                frmNode._addNodeIsTagAddPresent += (pstrAddress, pTag) => IsTagAddressPresent(pstrAddress, pTag);
                frmNode._addNodeAddTagData += (pTag, pBlock, pblUndefined, piUndefinedID) => AddProjectTag(pTag);
                frmNode.ShowDialog(this);
            }
        }
    }
}
