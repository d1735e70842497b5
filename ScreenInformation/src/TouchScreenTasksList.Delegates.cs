/*
 * Declares four delegate types nested in the partial form; three take an int group number and
 * return a bool.
 */
using System.Windows.Forms;
using System.Timers;
using ClassList;

namespace ScreenInformation
{
    public partial class TouchScreenTasksList : Form
    {
        # region Delegates
        public delegate bool IsLoggingModeKeyTask( int piGroupNo );
        public delegate bool IsLoggingModeKeyTaskExternal( int piGroupNo );
        public delegate bool IsPrintingTagsPresentforGroup( int piGroupNo );
        /// <summary>
        /// Takes no arguments and returns nothing, unlike the three above.
        /// </summary>
        public delegate void UpdateTagList();
        # endregion
    }
}
