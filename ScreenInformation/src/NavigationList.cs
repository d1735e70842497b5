/*
 * Holds static, process-wide defaults for the navigation list: one screen entry, single-entry
 * interlock and coil tag name and address arrays, and the on and off picture file names.
 */
using ClassList;

namespace ScreenInformation
{
    public class NavigationList
    {
        public NavigationList()
        {
        }//public NavigationList()
        public static string[] InterlockTagName = new string[] { "Language" };
        public static string[] InterlockTagAddress = new string[] { "S0000" };


        //for Navigation List control
        public static ushort[] _navigationListScreenNumbers = new ushort[1] { 1 };
        public static string[] _navigationListScreenNames = new string[1] { "Screen1" };
        /// <summary>
        /// FromPictureLibraryEditor copies these two fields into the picture dialog's FileNameOn or
        /// FileNameOff before showing it.
        /// </summary>
        public static string _navigationListFileNameOn = "";
        public static string _navigationListFileNameOff = "";

        /// <summary>
        /// Internal, so these coil arrays are visible only within this assembly.
        /// </summary>
        internal static string[] CoilTagName = new string[1] { "Carry bit" };
        internal static string[] CoilTagAddress = new string[1] { "s0000" };

        internal static string[] EBTCoilTagName = new string[1] { "Carry bit" };
        internal static string[] EBTCoilTagAddress = new string[1] { "s0000" };
    }//public class NavigationList
}
