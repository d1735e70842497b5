namespace ScreenInformation
{
    /// <summary>
    /// Stored font numbers of the data display and entry objects; each is the position of the font
    /// in List.ListofPrizmFonts.
    /// </summary>
    public enum PrizmFont
    {
        Lucida = 0,
        Courier = 1,
        MSSansSerif = 2,
        TimeRoman = 3
    }

    /// <summary>
    /// Stored border numbers; each is the position of the border in DisplayDataList.ListofBorders.
    /// </summary>
    public enum BorderType
    {
        NO_BORDER = 0,
        INNER_BORDER = 1,
        OUTER_BORDER = 2
    }

    /// <summary>
    /// Stored operation numbers of register display and entry; each is the position of the
    /// operation in DisplayDataList.RegOperationList.
    /// </summary>
    public enum OperationType
    {
        OPERATION_NONE = 0,
        ADD = 1,
        SUB = 2,
        TOG = 3,
        RAMP = 4
    }

    /// <summary>
    /// Stored flash speeds of the animations; each is the position of the speed in
    /// AnimationList._flashAnimListSpeedList (slow, medium, fast).
    /// </summary>
    public enum FlashSpeed
    {
        OFF = 0,
        HALF_FLASH = 1,
        FULL_FLASH = 2
    }
}
