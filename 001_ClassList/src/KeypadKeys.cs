using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>One key of a keypad: its text in each language.</summary>
    [Serializable]
    public partial class KeypadKeys
    {
        public ushort[][] KeyTextChar = new ushort[1][] { new ushort[0] };
        public byte[] KeyTextLength = new byte[1];
        public byte KeyIndex;

        /// <summary>Empty texts in pNoOfLanguages languages for key pKeyIndex of style pKeypadStyle.</summary>
        public void SetDefaultPropertiesOfKeys(byte pKeyIndex, short pNoOfLanguages, byte pKeypadStyle)
        {
            KeyIndex = pKeyIndex;
            int languages = Math.Max(1, (int)pNoOfLanguages);
            KeyTextChar = new ushort[languages][];
            KeyTextLength = new byte[languages];
            for (int i = 0; i < languages; i++)
                KeyTextChar[i] = new ushort[0];
        }
    }
}
