namespace ClassList
{
    /// <summary>
    /// Math operation of a register display/entry object. The value is the position of the
    /// operation in ScreenInformation's DisplayDataList.RegOperationList ({ "NOP", "+", "-", "*", "/" }),
    /// so no operation is 0.
    /// </summary>
    public enum OperationType : byte
    {
        None = 0,
        NONE = None,
    }
}
