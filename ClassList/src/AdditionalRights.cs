namespace ClassList
{
    /// <summary>
    /// Rights a user can be given besides his access level (bytes of a user's rights list).
    /// </summary>
    public enum AdditionalRights
    {
        NoRights = 0,
        CanConfigure = 1,
        CanExecute = 2,
        CanUpload = 3,
        CanDownload = 4,
        CanConfigureLadderLogic = 5,
        CanCreateNewProject = 6
    }
}
