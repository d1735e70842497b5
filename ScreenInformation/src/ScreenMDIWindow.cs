using System;
using System.Text;
using System.Windows.Forms;
using ClassList;

namespace ScreenInformation
{
    public delegate bool ScreenMDIIsScreenModeChanged(int pProjectID, int pScreenNumber);
    public delegate bool ScreenMDIIsPassThroughModeChanged(int pProjectID, int pScreenNumber, ref StringBuilder pMessage);
    public delegate void ScreenMDIResetLastSelection(int pProjectID);
    public delegate void ScreenMDIGotoExplorer();

    /// <summary>
    /// Keys of the ScreenMDI resource strings that the code names through constants.
    /// </summary>
    public static class ResourceStrings
    {
        public const string EMPTY = "strEmpty";
    }

    /// <summary>
    /// Requests of the screen designer that the main window answers.
    /// </summary>
    public partial class ScreenMDI : Form
    {
        /// <summary>
        /// Whether the overwrite, touch-glide or pass-through mode of the screen differs from the
        /// project's setting; the pass-through check also writes the message to show.
        /// </summary>
        public event ScreenMDIIsScreenModeChanged isOverwriteModeChanged;
        public event ScreenMDIIsScreenModeChanged isTouchGlideModeChanged;
        public event ScreenMDIIsPassThroughModeChanged isPassThroughModeChanged;

        /// <summary>
        /// Tells the main window that the selection it recorded last is applied and may be
        /// dropped.
        /// </summary>
        public event ScreenMDIResetLastSelection ResetLastSelection;

        /// <summary>
        /// Asks the main window to bring its screen or tag explorer forward.
        /// </summary>
        public event ScreenMDIGotoExplorer gotoScreenOrTagexplorerscreen;

        /// <summary>
        /// Sets the line width of the selected objects of the active screen to a single line.
        /// </summary>
        private void msmiLineWidth_Click(object sender, EventArgs e)
        {
            _screenMDISetLineWidth(_screenMDIProjectID, LineWidth.SingleLine, CommonConstants.iActiveScreenNumber);
        }
    }
}
