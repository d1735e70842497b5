using System;
using System.Collections.Generic;
using ClassList;

namespace ComponentList
{
    /// <summary>
    /// Looks up the project's nodes for the alarm panel. An alarm that compares with a tag stores
    /// the tag's direct address: byte 0 is the node's port (COM), bytes 1 and 2 the node address,
    /// bytes 3 to 5 the tag within the node. The host hands the panel a manager over the
    /// project's node list.
    /// </summary>
    public class NodeManager
    {
        private List<Node> _nodeManagerNodes;

        public NodeManager()
        {
            _nodeManagerNodes = new List<Node>();
        }

        public NodeManager(List<Node> pNodes)
        {
            _nodeManagerNodes = (pNodes == null) ? new List<Node>() : pNodes;
        }

        /// <summary>
        /// Returns the ID of the node with the given address on the given port, or -1 when there
        /// is none.
        /// </summary>
        public int GetNodeID(int pNodeAddress, int pNodeCom)
        {
            foreach (Node node in _nodeManagerNodes)
            {
                if (node.NodeAddress == pNodeAddress && node.Prizm3NodeInfoProp._btNodePort == pNodeCom)
                    return node.NodeID;
            }
            return -1;
        }

        /// <summary>
        /// Port (COM) of the node with the given ID, or -1 when there is no such node.
        /// </summary>
        public int GetNodeCom(int pNodeID)
        {
            Node node = FindNode(pNodeID);
            return (node == null) ? -1 : node.Prizm3NodeInfoProp._btNodePort;
        }

        /// <summary>
        /// Address of the node with the given ID, or -1 when there is no such node.
        /// </summary>
        public int GetNodeAddress(int pNodeID)
        {
            Node node = FindNode(pNodeID);
            return (node == null) ? -1 : node.NodeAddress;
        }

        private Node FindNode(int pNodeID)
        {
            foreach (Node node in _nodeManagerNodes)
            {
                if (node.NodeID == pNodeID)
                    return node;
            }
            return null;
        }
    }
}
