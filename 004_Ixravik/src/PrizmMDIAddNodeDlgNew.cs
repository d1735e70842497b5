using System;
using ClassList;

namespace Ixravik
{
    /// <summary>The add node dialog (AddNodeDlgNew); builds together with AddNodeDlgNew and PrizmMDINodeList.cs.</summary>
    public partial class PrizmMDI
    {
        partial void OpenAddNodeDlgNew(ref bool pblOpened)
        {
            pblOpened = true;
            using (AddNodeDlgNew frmNode = new AddNodeDlgNew())
            {
                frmNode._addnodeDlgAddNodeInformation += AddProjectNode;
                frmNode._addnodeDlgIsNodePresent += delegate(string pstrName) { return FindNode(pstrName) >= 0; };
                frmNode._addNodeIsTagAddPresent += (pstrAddress, pTag) => IsTagAddressPresent(pstrAddress);
                frmNode._addNodeAddTagData += (pTag, pBlock, pblUndefined, piUndefinedID) => AddProjectTag(pTag);
                frmNode.ShowDialog(this);
            }
        }
    }
}
