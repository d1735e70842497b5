namespace ScreenInformation
{
    /// <summary>
    /// Window messages that the workbench editors send to the screen window.
    /// </summary>
    public static class K5CommandDefines
    {
        public const int WM_COMMAND = 0x0111;
    }
}
