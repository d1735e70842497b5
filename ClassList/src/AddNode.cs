namespace ClassList
{
    /// <summary>
    /// Result the host returns when the node dialogs add or update a node. Names that the older
    /// and the newer dialogs give to the same result are aliases of one value.
    /// </summary>
    public enum AddNode
    {
        ADD_SUCCESSFULL = 0,
        NODE_NAME_PRESENT = 1,
        NODE_IPADDR_PRESENT = 2,
        DIFFERENT_PROTOCOL_ON_PORT = 3,
        MULTINODE_NOT_VALID = 4,
        LIMIT_EXCEED = 5,
        MULTINODE_NOT_VALID_FOR_PRODUCT = 6,

        /// <summary>The node could not be added: its name is already present.</summary>
        ADD_FAILED = NODE_NAME_PRESENT,
        /// <summary>The nodes allowed are all defined.</summary>
        MAX_NODES = LIMIT_EXCEED,
        NodeNamePresent = NODE_NAME_PRESENT,
        NodeAdderessPresent = NODE_IPADDR_PRESENT,
        MultiProtocol = DIFFERENT_PROTOCOL_ON_PORT,
        MultiNodesNotValid = MULTINODE_NOT_VALID,
        NodesLimitExceed = LIMIT_EXCEED,
    }
}
