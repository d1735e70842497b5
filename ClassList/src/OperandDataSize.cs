namespace ClassList
{
    /// <summary>Size of a ladder operand in words (one word = 2 bytes).</summary>
    public enum OperandDataSize
    {
        ONE_WORD = 1,
        TWO_WORD = 2,
    }
}
