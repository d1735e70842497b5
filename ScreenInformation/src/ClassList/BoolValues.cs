namespace ClassList
{
    /// <summary>
    /// Positions in the property grid's yes/no list (List._listOfBoolValues = { "No", "Yes" }):
    /// every "false" name is 0 and every "true" name is 1, in the spellings the screen objects'
    /// code uses.
    /// </summary>
    public enum BoolValues : byte
    {
        False = 0,
        FALSE = False,
        FALSE_ = False,
        FalseValue = False,
        bFALSE = False,
        No = False,
        NO = False,
        OFF = False,
        DisableType = False,
        Digital = False,
        True = 1,
        TRUE = True,
        TRUE_ = True,
        true_ = True,
        TrueVal = True,
        TrueValue = True,
        BOOL_VALUE_TRUE = True,
        Yes = True,
        YES = True,
        Enabled = True,
        EnableType = True,
        Normal_Open = True
    }
}
