/*
 * Holds static, shared state: arrays of interlock tag names and addresses, tag names and
 * addresses, a selected tag string, a tag type and an instruction type.
 */
using ClassList;

namespace ScreenInformation
{
    class CompareInstructionData
    {
        internal static string[] _strArrayInterlockTagName = { "" };
        internal static string[] _strArrayInterlockTagAddress = { "" };
        internal static string[] _strArrayTagName = { "" };
        internal static string[] _strArrayTagAddress = { "" };
        internal static string _strSelectedTagString = "";
		public static int _intTagType = 0;
        internal static InstructionType _enumInstType = 0;
    }
}
