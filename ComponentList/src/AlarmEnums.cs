namespace ComponentList
{
    /// <summary>
    /// Alarm type of the project's alarm configuration (AlarmConfigInfo.almType). The panel
    /// names the same codes several ways: 0 is a word (consecutive) alarm of 16 consecutive bits, 1 a
    /// bit (random) alarm on coil tags, 2 a conditional (discrete) alarm whose grid has no bit
    /// column (see the "almType != 2" language-column test). The grid loader names the row
    /// layout of each: the specific alarm-word format (rows in list order under the first word,
    /// 0), PCWS (word and bit columns, row by alarm number, 1) and SVWS (tag and condition, row
    /// by the alarm number combo, 2). The assign button names 0 Bit (all 256
    /// bits over consecutive words) and 1 Word (one chosen word); the alarm builder names the
    /// conditional alarm picked by number (cmbAlarmNo) eBit.
    /// </summary>
    public enum AlarmType : byte
    {
        WORD = 0,
        Bit = 0,
        AlarmWordTag = 0,
        CONSECUTIVE_ALARM = 0,
        BIT = 1,
        Word = 1,
        AlarmCoilTag = 1,
        RANDOM_ALARM = 1,
        CONDITIONAL = 2,
        Conditional = 2,
        eBit = 2,
        AlarmVirtualTag = 2,
        DISCRETE_ALARM = 2,
        SPECIFIC_AW_Format = 0,
        PCWS_Alarm_Format = 1,
        SVWS_Alarm_Format = 2
    }

    /// <summary>
    /// Acknowledge codes. For the project (almAutoAck): 0 one outside tag acknowledges all
    /// alarms, 1 the acknowledge tag is selectable per alarm. For one alarm (AutoAck): 0 external
    /// tag, 1 external tag chosen for this alarm, 2 none.
    /// </summary>
    public enum AckType : byte
    {
        OUTSIDE = 0,
        EXTERNAL = 0,
        SELECTABLE = 1,
        EXTERNAL_AND_SELECT = 1,
        NA = 2
    }

    /// <summary>
    /// What a conditional alarm compares its tag with (AlarmInfo.CompareWith): 0 a constant,
    /// 1 another tag.
    /// </summary>
    public enum AlarmComparison : byte
    {
        eConstValue = 0
    }
}
