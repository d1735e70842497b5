namespace ClassList
{
    /// <summary>PLC codes the tag dialogs test by name.</summary>
    public class PLCString
    {
        /// <summary>
        /// PLC code 179, the protocol whose "VI"/"VH" addresses skip the range check (the twin
        /// checks of the tag dialogs test _addTagPlcCode == 179).
        /// </summary>
        public enum enumtag
        {
            Straton = 179,
        }
    }
}
