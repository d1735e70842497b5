namespace ClassList
{
    /// <summary>
    /// Keypad style numbers. The numeric keypad styles are the Tag numbers of the tiles of the
    /// keypad style picker (16 keys 1, 12 keys 2, 20 keys 3, 25 keys 4, 15 keys 5, 8 keys 6,
    /// 5 keys 7, 3 keys 8); I16 is the first of the ASCII keypad styles, whose value is the
    /// position in the ASCII style list.
    /// </summary>
    public enum KeypadStyles : byte
    {
        STYLE0 = 0,
        Prizm = 0,
        I16 = 0,
        KeypadStyle_16Keys = 1,
        Keypad_Style_1 = KeypadStyle_16Keys,
        KeypadStyle_12Keys = 2,
        KeypadStyle_20Keys = 3,
        KeypadStyle_25Keys = 4,
        KeypadStyle_15Keys = 5,
        KeypadStyle_8Keys = 6,
        KeypadStyle_5Keys = 7,
        KeypadStyle_3Keys = 8,
    }
}
