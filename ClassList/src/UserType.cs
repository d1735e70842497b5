namespace ClassList
{
    /// <summary>
    /// Stored type of a project user (UserDataForm): the user type combo index (0 application
    /// developer, the configure right forced on) and 2 for the administrator, the first user.
    /// </summary>
    public enum UserType : byte
    {
        ApplicationDeveloper = 0,
        Admin = 2,
    }
}
