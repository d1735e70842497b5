namespace ClassList
{
    /// <summary>
    /// State a wait-for-bit task waits for (Task.OperationType): 0 the coil on (set), 1 the
    /// coil off (reset). The other names are aliases the task pages use.
    /// </summary>
    public enum CoilTagOperationType : byte
    {
        On = 0,
        Off = 1,

        Set = On,
        Reset = Off,
        CT_ON = On,
        CT_OFF = Off,
    }
}
