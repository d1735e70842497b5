using System;
using System.Collections;
using System.Collections.Generic;

namespace ClassList
{
    /// <summary>
    /// The ladder application of the open projects: its programs (ladder blocks) by project, each
    /// with its block type (NewProgram.BlockType: 7 a hardware interrupt), its ladder screen number
    /// and its settings (name, group, interrupt channels). The hardware interrupt dialog
    /// (HWIntr_Config) lists and configures the interrupt blocks through it. It stands in 004, as
    /// only the main program uses it, under the name HWIntr_Config gives it.
    /// </summary>
    public class Application
    {
        private class Block
        {
            public int BlockType;
            public int ScreenNumber;
            public CommonConstants.LadderScreenInfo Info;
        }

        private readonly Dictionary<int, List<Block>> _projectBlocks = new Dictionary<int, List<Block>>();

        private List<Block> Blocks(int pProjectID)
        {
            List<Block> blocks;
            if (!_projectBlocks.TryGetValue(pProjectID, out blocks))
            {
                blocks = new List<Block>();
                _projectBlocks[pProjectID] = blocks;
            }
            return blocks;
        }

        private Block FindBlock(int pProjectID, int pScreenNumber)
        {
            return Blocks(pProjectID).Find(b => b.ScreenNumber == pScreenNumber);
        }

        /// <summary>
        /// Adds a program of type pBlockType to the project; it gets the first free ladder screen
        /// number, which is returned (0 when the ladder screens are all taken).
        /// </summary>
        public int AddBlock(int pProjectID, CommonConstants.LadderScreenInfo pInfo, int pBlockType)
        {
            List<Block> blocks = Blocks(pProjectID);
            for (int screen = CommonConstants.LadderScreenFirst; screen <= CommonConstants.LadderScreenLast; screen++)
            {
                if (blocks.Exists(b => b.ScreenNumber == screen))
                    continue;
                if (pInfo.ListChannelInfo == null)
                    pInfo.ListChannelInfo = new ArrayList();
                blocks.Add(new Block { BlockType = pBlockType, ScreenNumber = screen, Info = pInfo });
                return screen;
            }
            return 0;
        }

        /// <summary>Names of the project's programs of type pBlockType, in the order they were added.</summary>
        public ArrayList GetBlockList(int pProjectID, int pBlockType)
        {
            ArrayList names = new ArrayList();
            foreach (Block block in Blocks(pProjectID))
            {
                if (block.BlockType == pBlockType)
                    names.Add(block.Info.LadderBlockName);
            }
            return names;
        }

        /// <summary>Ladder screen number of the program named pBlockName; 0 when the project has none of that name.</summary>
        public int GetScreenNumber(int pProjectID, string pBlockName)
        {
            Block block = Blocks(pProjectID).Find(b => b.Info.LadderBlockName == pBlockName);
            return block == null ? 0 : block.ScreenNumber;
        }

        /// <summary>
        /// A copy of the settings of the program on screen pScreenNumber, with the program's own
        /// channel list (HWIntr_ChannelConfig's OK fills it, and HWIntr_Config shows it before
        /// storing the settings; Cancel leaves it); pInfo stays as given, with an empty channel
        /// list, when there is no such program.
        /// </summary>
        public void GetLadderInfo(int pProjectID, int pScreenNumber, ref CommonConstants.LadderScreenInfo pInfo)
        {
            Block block = FindBlock(pProjectID, pScreenNumber);
            if (block == null)
            {
                if (pInfo.ListChannelInfo == null)
                    pInfo.ListChannelInfo = new ArrayList();
                return;
            }
            pInfo.GrpNumber = block.Info.GrpNumber;
            pInfo.LadderBlockName = block.Info.LadderBlockName;
            pInfo.LadderCommentBackColor = block.Info.LadderCommentBackColor;
            pInfo.LadderCommentFont = block.Info.LadderCommentFont;
            pInfo.LadderCommentTextColor = block.Info.LadderCommentTextColor;
            pInfo.ListChannelInfo = block.Info.ListChannelInfo ?? (block.Info.ListChannelInfo = new ArrayList());
        }

        /// <summary>
        /// Stores pInfo as the settings of the program on screen pScreenNumber, into the settings
        /// object the program was added with (which the project's list of programs holds too).
        /// </summary>
        public void SetLadderInfo(int pProjectID, int pScreenNumber, CommonConstants.LadderScreenInfo pInfo)
        {
            Block block = FindBlock(pProjectID, pScreenNumber);
            if (block == null)
                return;
            block.Info.GrpNumber = pInfo.GrpNumber;
            block.Info.LadderBlockName = pInfo.LadderBlockName;
            block.Info.LadderCommentBackColor = pInfo.LadderCommentBackColor;
            block.Info.LadderCommentFont = pInfo.LadderCommentFont;
            block.Info.LadderCommentTextColor = pInfo.LadderCommentTextColor;
            block.Info.ListChannelInfo = pInfo.ListChannelInfo == null ? new ArrayList() : new ArrayList(pInfo.ListChannelInfo);
        }

        /// <summary>
        /// Channel numbers (bytes) the other hardware interrupt programs of the project already
        /// use, which the program on screen pScreenNumber may not take.
        /// </summary>
        public void GetHWIntr_UsedChannelList(int pProjectID, int pScreenNumber, ref ArrayList pUsedChannels)
        {
            pUsedChannels.Clear();
            foreach (Block block in Blocks(pProjectID))
            {
                if (block.BlockType != 7 || block.ScreenNumber == pScreenNumber || block.Info.ListChannelInfo == null)
                    continue;
                foreach (CommonConstants.HWChannel_ConfigInfo channel in block.Info.ListChannelInfo)
                {
                    if (!pUsedChannels.Contains(channel.btChannelNumber))
                        pUsedChannels.Add(channel.btChannelNumber);
                }
            }
        }
    }
}
