namespace ClassList
{
    /// <summary>
    /// Tag type codes of Prizm3TagStructure._TagType. 51 is a bit of a register (shown as
    /// address_bit), as the task lists test it ("_TagType == 51", PRIZM3_TAGTYPE.TASK_BIT_TAG).
    /// </summary>
    public enum PLCTagTypes : byte
    {
        RegisterBit = 51,
    }
}
