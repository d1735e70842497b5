namespace ComponentList
{
    /// <summary>
    /// Alarm type of the project's alarm configuration (AlarmConfigInfo.almType). The panel
    /// names the same codes two ways: 0 is a word (consecutive) alarm of 16 consecutive bits, 1 a
    /// bit (random) alarm on coil tags, 2 a conditional (discrete) alarm whose grid has no bit
    /// column (see the "almType != 2" language-column test). 3 and 4 are the PCWS and SVWS
    /// formats and 5 the specific alarm-word format.
    /// </summary>
    public enum AlarmType : byte
    {
        WORD = 0,
        Word = 0,
        AlarmWordTag = 0,
        CONSECUTIVE_ALARM = 0,
        BIT = 1,
        Bit = 1,
        eBit = 1,
        AlarmCoilTag = 1,
        RANDOM_ALARM = 1,
        CONDITIONAL = 2,
        Conditional = 2,
        AlarmVirtualTag = 2,
        DISCRETE_ALARM = 2,
        PCWS_Alarm_Format = 3,
        SVWS_Alarm_Format = 4,
        SPECIFIC_AW_Format = 5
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
