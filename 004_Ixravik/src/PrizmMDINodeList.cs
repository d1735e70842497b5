using System;
using ClassList;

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
            ClassList.AddNode result = CheckNode(pNode, -1);
            if (result != ClassList.AddNode.ADD_SUCCESSFULL)
                return result;
            int iNextID = 1;
            foreach (CommonConstants.NodeInfo objNode in ProjectNodes)
                iNextID = Math.Max(iNextID, objNode._iNodeId + 1);
            pNode._iNodeId = iNextID;
            ProjectNodes.Add(pNode);
            return result;
        }

        /// <summary>Replaces the node named pstrPrevName.</summary>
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
            return result;
        }

        private int LastNodeAddress()
        {
            int iAddress = 0;
            foreach (CommonConstants.NodeInfo objNode in ProjectNodes)
                iAddress = Math.Max(iAddress, objNode._usAddress);
            return iAddress;
        }

        /// <summary>A tag a dialog adds for a node (its default tags) goes into the project's tags.</summary>
        private void AddProjectTag(CommonConstants.Prizm3TagStructure pTag)
        {
            ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, pTag);
        }

        private bool IsTagAddressPresent(string pstrAddress)
        {
            foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTagInformation.GetUserDefinedTagInformation(CommonConstants.SelectedProjectID, true, true))
            {
                if (objTag._TagAddress == pstrAddress)
                    return true;
            }
            return false;
        }
    }
}
