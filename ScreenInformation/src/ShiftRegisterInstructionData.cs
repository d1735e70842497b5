/*
 * Static holding area for interlock and tag name and address arrays, the selected tag text, a tag
 * type number and an instruction type; there is no behavior, and every user shares one copy.
 */
namespace ScreenInformation
{
    internal class ShiftRegisterInstructionData
    {
        internal static string[] _strArrayInterlockTagName = new string[] { "" };
        internal static string[] _strArrayInterlockTagAddress = new string[] { "" };

        internal static string[] _strArrayTagName = new string[] { "" };
        internal static string[] _strArrayTagAddress = new string[] { "" };

        internal static string _strSelectedTagString = "";
        public static int _intTagType = 0;

        internal static ClassList.InstructionType _enumInstType;
    }
}
