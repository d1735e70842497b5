namespace ClassList
{
    /// <summary>
    /// How the ladder monitor shows and writes the value of an operand (its data type; the
    /// operand's size is an OperandDataSize): unsigned, signed, hexadecimal, BCD (counter and
    /// timer values) or real.
    /// </summary>
    public enum DataTypes
    {
        UWORD = 0,
        WORD = 1,
        HEX = 2,
        BCD = 3,
        REAL = 4,
    }
}
