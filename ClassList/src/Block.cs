using System;

namespace ClassList
{
    /// <summary>A PLC block the screen uses (Screen.ScreenBlockList): its number and name.</summary>
    [Serializable]
    public class Block
    {
        public ushort BlockNumber;
        public string BlockName = "";
    }
}
