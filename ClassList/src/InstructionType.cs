namespace ClassList
{
    /// <summary>
    /// Kind of ladder instruction an operand belongs to (instruction property pages, ladder
    /// monitor). The monitor compares the names (ToString) of these values with the instruction
    /// type it was given.
    /// </summary>
    public enum InstructionType
    {
        NONE = 0,
        None = NONE,
        /// <summary>Arithmetic function instruction; its operand text may be up to 16 characters.</summary>
        ecAFT_INST,
        /// <summary>Destination value of a data transfer instruction (one unsigned word).</summary>
        DST_INST_DST_VALUE,
        /// <summary>Shift register: set word.</summary>
        SR_INST_SETW,
        /// <summary>Shift register: reset word.</summary>
        SR_INST_RSTW,
    }
}
