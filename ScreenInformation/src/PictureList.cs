/*
 * Holds static default option lists for picture objects: one interlock tag name with its matching
 * address, two picture-type choices, and a browser flag set to true in the static constructor.
 */
using System.Windows.Forms;
using ClassList;
using Microsoft.Win32;


namespace ScreenInformation
{
    public static  class PictureList
    {
        internal static string[] InterlockTagName;
        internal static string[] InterlockTagAddress;
        public static string[] PictureType;
        public static bool IsPictureBrowser;
        static PictureList()
        {
            InterlockTagName = new string[] { "Language" };
            InterlockTagAddress = new string[] { "S0000" };
            PictureType = new string[] { "Picture Browser", "Picture Library" };
            IsPictureBrowser = true;
        }
    }
}
