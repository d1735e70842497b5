namespace ClassList
{
    /// <summary>
    /// Expansion module kind stored in NodeInfo._btExpansionType: serial or MPI communication
    /// expansion, the digital I/O expansion and the two safety-network modes.
    /// </summary>
    public enum ExpansionType
    {
        Serial = 1,
        SERIAL_Expansion = 1,
        COMMUNICATIONEXP = 1,
        MPI = 2,
        MPI_Expansion = 2,
        DIGITALEXP = 3,
        RW_SW = 4,
        SW_ONLY = 5
    }
}
