namespace ScreenInformation
{
    /// <summary>
    /// Tag sizes as a register tag's _NoOfBytes gives them; the number limits of the task
    /// dialogs depend on them.
    /// </summary>
    public static class Cache
    {
        public enum LocalEventTag : byte
        {
            T_BYTETAG = 1,
            T_LONGLONGTAG = 4,
            T_LONGDOUBLETAG = 8
        }
    }
}
