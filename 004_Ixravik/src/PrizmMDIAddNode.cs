using System;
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
                frmNode._addnodeAddNodeInformation += AddProjectNode;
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
