namespace ClassList
{
    /// <summary>
    /// Panes of an SFC step or transition (CommonConstants.level2TypeInfo.Type): action (0),
    /// pre-cycle P1 (1), post-cycle P0 (2), supervise N (3), notes (4), condition (5).
    /// </summary>
    public enum IECEquation
    {
        IECACTION = 0,
        EQU_PRESET = 1,
        EQU_RESET = 2,
        EQU_N = 3,
        EQU_NOTES = 4,
        EQU_TRANSCONDITION = 5
    }
}
