namespace ClassList
{
    /// <summary>
    /// Ladder kind of the project, compared by name with CommonConstants.ProjectHMILadderType.
    /// </summary>
    public enum HMILadderType
    {
        Prizm3,
        HMIMAPBuilder,
        ROCKWELL,
        NOTIFIER
    }
}
