/*
 * Holds word wizard settings as static fields shared across the whole process: one-entry tag name,
 * address and state arrays, lamp and button state lists, pressed and released task ID lists, and
 * selected indexes. IsWordButton passes a flag through the static event to the subscribed handler
 * and returns that handler's string.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace ScreenInformation
{
    #region "Class:WordWizardList Properties. "
    #region "Public Shared Properties"

    public class WordWizardList
    {
        public static string[] InterlockTagName = new string[] { "Language" };
        public static string[] InterlockTagAddress = new string[] { "S0000" };
        public static string[] CurrentState = new string[] { "1" };
        public static List<WordLampStateProperties> WordLampStatePropertiesList = new List<WordLampStateProperties>();

        public static string[] TagName = new string[] { "Language" };
        public static string[] TagAddress = new string[] { "S0001" };
        public static List<WordButtonStateProperties> WordButtonStatePropertiesList = new List<WordButtonStateProperties>();
        public static List<int[]> PressTaskIDList = new List<int[]>();
        public static List<int[]> PressedTaskIDList = new List<int[]>();
        public static List<int[]> ReleasedTaskIDList = new List<int[]>();
        public delegate string AddDelegateForwordButton(bool blwordButton);

        public static event AddDelegateForwordButton _adddelegateforwordbutton;

        /// <summary>
        /// A handler must be subscribed first, because invoking the event with no handler attached
        /// throws a NullReferenceException.
        /// </summary>
        public static string IsWordButton(bool blwdbutton)
        {
            // Forwards the call to the subscribed handler (the designer's, ScreenMDI.AttachScreenData).
            // With several handlers, only the last one's return value comes back.
            return _adddelegateforwordbutton(blwdbutton);
        }

        /// <summary>
        /// Both indexes start at 0, the first entry.
        /// </summary>
        public static int SelectedIndex = 0;
        public static int SelectedLanguageIndex = 0;
    }


    #endregion
    #endregion

}
