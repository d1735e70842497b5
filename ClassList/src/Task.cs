using System;

namespace ClassList
{
    /// <summary>
    /// One task of the project's task list (TaskManager.TaskManagerTasks): its code and the
    /// operands that code uses. Tag operands are tag IDs; the *AddBytes arrays hold the 6-byte tag
    /// addresses as they stand in a task record.
    /// </summary>
    [Serializable]
    public class Task
    {
        public int TaskID;
        public short TaskCode;
        public byte TaskBytes;
        public byte TaskAdjByte;
        public ushort ScreenNumber;
        public int Tag1 = -1;
        public int Tag2 = -1;
        public byte NumberType;
        public uint UnsignedNumber;
        public int SignedNumber;
        public float FloatNumber;
        public double FloatNumber_double;
        public string EnableControl = "No";
        public int EnableTag = -1;
        public int DoneTag = -1;
        public int ErrorTag = -1;
        public byte NumericKeyCode;
        public byte OperationType;
        public byte OperandType;
        public short GroupNumber;
        public byte PortNumber;
        public byte RTCNumber;
        public byte TypeOfDelayValue;
        public uint DelayValue;
        public uint DownloadTime;
        public ushort NumberOfBlocks;
        public string FilenameOrTag = "No";
        public string Filename = "";
        /// <summary>PLC logic block an execute task runs.</summary>
        public string BlockName = "";
        /// <summary>Screen and object number of the data entry a keypad popup task serves.</summary>
        public ushort DataEntryScreenNumber;
        public ushort DataEntryObjectNumber;
        public int StartEndDateTimeTag = -1;
        public int DataLoggerGroupTag = -1;
        public int StatusRegisterTag = -1;
        public int StartRegisterFilenameTag = -1;
        public byte[] TagADirectAddBytes = new byte[6];
        public byte[] TagAIndirectAddBytes = new byte[6];
        public byte[] TagBDirectAddBytes = new byte[6];
        public byte[] TagBIndirectAddBytes = new byte[6];
        public byte[] EnableTagDirectAddBytes = new byte[6];
        public byte[] EnableTagInDirectAddBytes = new byte[6];
        public byte[] DoneTagDirectAddBytes = new byte[6];
        public byte[] DoneTagInDirectAddBytes = new byte[6];
        public byte[] ErrorTagDirectAddBytes = new byte[6];
        public byte[] ErrorTagInDirectAddBytes = new byte[6];

        /// <summary>A copy with its own address arrays.</summary>
        public Task Clone()
        {
            Task copy = (Task)MemberwiseClone();
            copy.TagADirectAddBytes = (byte[])TagADirectAddBytes.Clone();
            copy.TagAIndirectAddBytes = (byte[])TagAIndirectAddBytes.Clone();
            copy.TagBDirectAddBytes = (byte[])TagBDirectAddBytes.Clone();
            copy.TagBIndirectAddBytes = (byte[])TagBIndirectAddBytes.Clone();
            copy.EnableTagDirectAddBytes = (byte[])EnableTagDirectAddBytes.Clone();
            copy.EnableTagInDirectAddBytes = (byte[])EnableTagInDirectAddBytes.Clone();
            copy.DoneTagDirectAddBytes = (byte[])DoneTagDirectAddBytes.Clone();
            copy.DoneTagInDirectAddBytes = (byte[])DoneTagInDirectAddBytes.Clone();
            copy.ErrorTagDirectAddBytes = (byte[])ErrorTagDirectAddBytes.Clone();
            copy.ErrorTagInDirectAddBytes = (byte[])ErrorTagInDirectAddBytes.Clone();
            return copy;
        }
    }
}
