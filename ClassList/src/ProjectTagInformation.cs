using System;
using System.Collections.Generic;

namespace ClassList
{
    /// <summary>
    /// The tags of the open projects, by project ID. Tags are found by ID or address; the default
    /// (system) tags the screens name by address are created on first use.
    /// </summary>
    public static class ProjectTagInformation
    {
        /// <summary>Set whenever the tag list changes and the project must be saved.</summary>
        public static bool _DirtyFlag;

        private static readonly Dictionary<int, List<CommonConstants.Prizm3TagStructure>> _projectTags = new Dictionary<int, List<CommonConstants.Prizm3TagStructure>>();

        private static List<CommonConstants.Prizm3TagStructure> Tags(int pProjectID)
        {
            List<CommonConstants.Prizm3TagStructure> tags;
            if (!_projectTags.TryGetValue(pProjectID, out tags))
            {
                tags = new List<CommonConstants.Prizm3TagStructure>();
                _projectTags[pProjectID] = tags;
                // A new project starts with the panel's system tags the tag lists show first:
                // the language register "S0001( Language )" and the bit "S0001( Carry bit )".
                tags.Add(SystemTag(1, "S0001", "Language", (byte)CommonConstants.Prizm3TagStructure.PLCTagTypes.enmRegister, 2));
                tags.Add(SystemTag(2, "S0001", "Carry bit", (byte)CommonConstants.TagType.COIL, 0));
            }
            return tags;
        }

        private static CommonConstants.Prizm3TagStructure SystemTag(int pTagID, string pTagAddress, string pTagName, byte pTagType, byte pNoOfBytes)
        {
            CommonConstants.Prizm3TagStructure tag = new CommonConstants.Prizm3TagStructure();
            tag._TagTagID = pTagID;
            tag._TagAddress = pTagAddress;
            tag._strPrefix = System.Text.RegularExpressions.Regex.Match(pTagAddress, "^[A-Za-z]*").Value;
            tag._TagName = pTagName;
            tag._TagType = pTagType;
            tag._ReadWrite = (int)CommonConstants.Prizm3TagStructure.enmReadWriteType.rwtReadWrite;
            tag._IsTagSystem = true;
            tag._NoOfBytes = pNoOfBytes;
            return tag;
        }

        private static CommonConstants.Prizm3TagStructure Find(int pProjectID, int pTagID)
        {
            return Tags(pProjectID).Find(t => t._TagTagID == pTagID);
        }

        /// <summary>Adds a tag to the project, giving it the next free ID when it has none.</summary>
        public static int AddTag(int pProjectID, CommonConstants.Prizm3TagStructure pTag)
        {
            List<CommonConstants.Prizm3TagStructure> tags = Tags(pProjectID);
            if (pTag._TagTagID <= 0 || tags.Exists(t => t._TagTagID == pTag._TagTagID))
            {
                int next = 1;
                foreach (CommonConstants.Prizm3TagStructure tag in tags)
                    next = Math.Max(next, tag._TagTagID + 1);
                pTag._TagTagID = next;
            }
            tags.Add(pTag);
            _DirtyFlag = true;
            return pTag._TagTagID;
        }

        public static bool DeleteTag(int pProjectID, int pTagID)
        {
            int removed = Tags(pProjectID).RemoveAll(t => t._TagTagID == pTagID);
            if (removed > 0)
                _DirtyFlag = true;
            return removed > 0;
        }

        /// <summary>
        /// The tag at pTagAddress (and bit pBitNumber); a default system tag of type pTagType and
        /// read/write kind pReadWrite is added when the project has none there yet.
        /// </summary>
        public static CommonConstants.Prizm3TagStructure getTagInfoDefaultTag(int pProjectID, string pTagAddress, byte pTagType, byte pReadWrite, int pBitNumber)
        {
            CommonConstants.Prizm3TagStructure tag = Tags(pProjectID).Find(t => t._TagAddress == pTagAddress && t._BitNumber == pBitNumber);
            if (tag != null)
                return tag;
            tag = new CommonConstants.Prizm3TagStructure();
            tag._TagAddress = pTagAddress;
            tag._strPrefix = System.Text.RegularExpressions.Regex.Match(pTagAddress, "^[A-Za-z]*").Value;
            tag._TagName = pTagAddress;
            tag._TagType = pTagType;
            tag._ReadWrite = pReadWrite;
            tag._BitNumber = Convert.ToByte(pBitNumber);
            tag._IsTagSystem = true;
            tag._TagBy = 0;
            tag._NoOfBytes = (byte)(IsBitAddress(pTagAddress) ? 0 : 2);
            AddTag(pProjectID, tag);
            return tag;
        }

        public static CommonConstants.Prizm3TagStructure getTagInfoDefaultTag(int pProjectID, string pTagAddress, DataType pDataType, TagType pTagType, int pBitNumber)
        {
            return getTagInfoDefaultTag(pProjectID, pTagAddress, (byte)pDataType, (byte)pTagType, pBitNumber);
        }

        /// <summary>Bit addresses name a single letter area and a number (S00058, M0001).</summary>
        private static bool IsBitAddress(string pTagAddress)
        {
            return pTagAddress.Length > 1 && char.IsLetter(pTagAddress[0]) && char.IsDigit(pTagAddress[1]);
        }

        public static string GetTagName(int pProjectID, int pTagID)
        {
            CommonConstants.Prizm3TagStructure tag = Find(pProjectID, pTagID);
            return tag == null ? "" : tag._TagName;
        }

        /// <summary>The tag's register type (its _TagType), or -1 for an unknown tag.</summary>
        public static int GetRegisterType(int pProjectID, int pTagID)
        {
            CommonConstants.Prizm3TagStructure tag = Find(pProjectID, pTagID);
            return tag == null ? -1 : tag._TagType;
        }

        /// <summary>0 for a bit tag, 1 for a register tag, -1 for an unknown tag.</summary>
        public static int IsTagRegOrBit(int pProjectID, int pTagID)
        {
            CommonConstants.Prizm3TagStructure tag = Find(pProjectID, pTagID);
            if (tag == null)
                return -1;
            return tag._NoOfBytes == 0 ? 0 : 1;
        }

        public static List<CommonConstants.Prizm3TagStructure> GetTagInformationByNode(int pProjectID, int pNodeID)
        {
            return Tags(pProjectID).FindAll(t => t._NodeID == pNodeID);
        }

        /// <summary>The tags the user defined (not system tags); registers and/or bits as asked.</summary>
        public static List<CommonConstants.Prizm3TagStructure> GetUserDefinedTagInformation(int pProjectID, bool pRegisters, bool pBits)
        {
            return Tags(pProjectID).FindAll(t => !t._IsTagSystem && ((pRegisters && t._NoOfBytes != 0) || (pBits && t._NoOfBytes == 0)));
        }

        /// <summary>All the project's tags, system tags first, registers and/or bits as asked.</summary>
        public static List<CommonConstants.Prizm3TagStructure> GetTagInformation(int pProjectID, bool pRegisters, bool pBits)
        {
            return Tags(pProjectID).FindAll(t => (pRegisters && t._NoOfBytes != 0) || (pBits && t._NoOfBytes == 0));
        }

        public static CommonConstants.Prizm3TagStructure GetTag(int pProjectID, int pTagID)
        {
            return Find(pProjectID, pTagID);
        }
    }
}
