/*
 * Static fields shared process-wide that hold tag name and address lists, a selected tag string, a
 * tag type number and an instruction type, starting empty, zero or NONE.
 */
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Design;

namespace ScreenInformation
{
    internal class FunctionsPropertiesInstructionData
    {
        internal static string[] _strArrayInterlockTagName = { "" };
        internal static string[] _strArrayInterlockTagAddress = { "" };
        internal static string[] _strArrayTagName = { "" };
        internal static string[] _strArrayTagAddress = { "" };
        internal static string _strSelectedTagString = "";
        public static int _intTagType = 0;
        internal static ClassList.InstructionType _enumInstType = ClassList.InstructionType.NONE;
    }
}
