namespace ScreenInformation
{
    /// <summary>
    /// Constants of the ladder project screens.
    /// </summary>
    public static class ProjectConstants
    {
        /// <summary>
        /// Kind of block a ladder screen holds (ScreenForm.BlockType).
        /// </summary>
        public enum LadderScreenType
        {
            LADDER_SCREEN = 0
        }
    }
}
