namespace ComponentList
{
    /// <summary>
    /// Result the host returns when the alarm panel asks it to add or edit an alarm
    /// (UCNewAlarm.AddAlarmData / EditAlarmData). The panel shows an error for AlarmExists,
    /// TagExists and GroupExists; ADDALARM_SUCCESS and Assigned mean the alarm was stored.
    /// </summary>
    public enum AddAlarmTag
    {
        ADDALARM_SUCCESS,
        FAILED_TO_ADD_ALARM,
        Assigned,
        AlarmExists,
        TagExists,
        GroupExists
    }
}
