namespace ComponentList
{
    /// <summary>
    /// Data logger logging modes as stored in a logger group (LoggerMode): the position of the
    /// mode in the full six-entry mode list (power up, start/stop time, key task, frequency tag,
    /// bit task, event based). The panels name the same codes two ways.
    /// </summary>
    public enum LoggingMode
    {
        LOG_POWER_UP = 0,
        LOGATPOWER = 0,
        LOG_START_STOP_TIME = 1,
        LOGATSTARTSTOPTIME = 1,
        LOG_KEY_TASK = 2,
        LOGEVERY = 2,
        LOG_RUN_TIME = 3,
        LOGFREQTAG = 3,
        LOG_BIT_TASK = 4,
        LOGBIT = 4,
        LOG_EVENT_BASED = 5,
        LOGEVENT = 5
    }

    /// <summary>
    /// Prizm3TagStructure._ReadWrite code of a write-only tag (the twin screen task list leaves
    /// out tags with _ReadWrite 49 for the same reason).
    /// </summary>
    public enum Prizm3TagAccess : byte
    {
        WriteOnly = 49
    }

    /// <summary>
    /// Tag type 51 is a bit of a register, shown as address_bit; the task and key panels test it
    /// under these names (compare their "_TagType == 51" twins).
    /// </summary>
    public enum TaskTagType : byte
    {
        AsicRealTime = 51
    }

    public enum TagVariableType : byte
    {
        ControlCoil = 51
    }

    public enum PLCTagType : byte
    {
        TYPEPOINTER = 51
    }

    /// <summary>
    /// Tag values (key numbers) of the keypad buttons drawn in the function-key look; the local
    /// keys panel tests the same six numbers.
    /// </summary>
    public enum KeyTypes : byte
    {
        GK_NumberSingleKeyNumber = 1,
        GK_NumberFNKeyReleaseNumber = 2,
        GK_NumberFNKeyClickOnceNumber = 3,
        GK_NumberPressFNKeysNumber = 4,
        GK_NumberFNKeyHoldNumber = 5,
        GK_NumberFNKeyNumber = 6
    }
}
