using System;

namespace ClassList
{
    /// <summary>
    /// Address bytes of the project's tags as screen objects, tasks and alarms store them: the
    /// direct address is the node (COM port, node address word) followed by the tag's register
    /// number (_TagValue) and bit; the indirect address is the node ID followed by the tag's type,
    /// its register type (_RegNo) and bit.
    /// </summary>
    [Serializable]
    public class TagManager
    {
        public int GetNodeID(int pTagID)
        {
            CommonConstants.Prizm3TagStructure tag = ProjectTagInformation.GetTag(CommonConstants.SelectedProjectID, pTagID);
            return tag == null ? -1 : tag._NodeID;
        }

        public byte[] GetTagDirectAddressBytes(int pTagID, int pCom, short pNodeAddress, int pNodeID)
        {
            byte[] bytes = new byte[6];
            CommonConstants.Prizm3TagStructure tag = ProjectTagInformation.GetTag(CommonConstants.SelectedProjectID, pTagID);
            if (tag == null)
                return bytes;
            bytes[0] = (byte)pCom;
            bytes[1] = (byte)(pNodeAddress & 0xFF);
            bytes[2] = (byte)((pNodeAddress >> 8) & 0xFF);
            bytes[3] = (byte)(tag._TagValue & 0xFF);
            bytes[4] = (byte)((tag._TagValue >> 8) & 0xFF);
            bytes[5] = tag._BitNumber;
            return bytes;
        }

        public byte[] GetTagIndirectAddressBytes(int pTagID, int pNodeID)
        {
            byte[] bytes = new byte[6];
            CommonConstants.Prizm3TagStructure tag = ProjectTagInformation.GetTag(CommonConstants.SelectedProjectID, pTagID);
            if (tag == null)
                return bytes;
            bytes[0] = (byte)(pNodeID & 0xFF);
            bytes[1] = (byte)((pNodeID >> 8) & 0xFF);
            bytes[2] = tag._TagType;
            bytes[3] = (byte)(tag._RegNo & 0xFF);
            bytes[4] = (byte)((tag._RegNo >> 8) & 0xFF);
            bytes[5] = tag._BitNumber;
            return bytes;
        }

        /// <summary>ID of the tag of node pNodeID at register number pRegNo (its _TagValue), bit pBitNumber; -1 when there is none.</summary>
        public int GetDirectAddressTagID(int pNodeID, int pRegNo, int pBitNumber)
        {
            foreach (CommonConstants.Prizm3TagStructure tag in ProjectTagInformation.GetTagInformationByNode(CommonConstants.SelectedProjectID, pNodeID))
                if (tag._TagValue == pRegNo && tag._BitNumber == pBitNumber)
                    return tag._TagTagID;
            return -1;
        }

        /// <summary>The indirect address of a tag on its own node.</summary>
        public static byte[] GetTagAddressBytes(int pTagID)
        {
            TagManager manager = new TagManager();
            return manager.GetTagIndirectAddressBytes(pTagID, manager.GetNodeID(pTagID));
        }
    }
}
