namespace ComponentList
{
    /// <summary>
    /// Fixed texts of the task and key panels: the copy/paste messages and the information and
    /// header lines written to the exception log when a task cannot be shown.
    /// </summary>
    public static class CmnDlgConstStrings
    {
        public const string CpyTskNoItemMsg = "No task is selected to copy, or no task has been copied.";
        public const string CpyTskError = "Error while copying the task.";
        public const string PasteTskError = "Error while pasting the task.";
        public const string CpyTskErrorHdr = "Copy/Paste Task";

        public const string ExTsksDispInfo = "Error while displaying the task information.";
        public const string ExScrnBSTsksDispHdr = "Screen Tasks - Before Showing";
        public const string ExScrnWSTsksDispHdr = "Screen Tasks - While Showing";
        public const string ExScrnAHTsksDispHdr = "Screen Tasks - After Hiding";
        public const string ExScrnPressTsksDispHdr = "Screen Keys - Press Tasks";
        public const string ExScrnPressedTsksDispHdr = "Screen Keys - Pressed Tasks";
        public const string ExScrnReleasedTsksDispHdr = "Screen Keys - Released Tasks";
        public const string ExGblScrnPressTaskHdr = "Global Keys - Press Tasks";
        public const string ExGblScrnPressedTaskHdr = "Global Keys - Pressed Tasks";
        public const string ExGblScrnReleasedTaskHdr = "Global Keys - Released Tasks";
    }
}
