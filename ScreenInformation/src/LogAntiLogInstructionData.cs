/*
 * Static fields hold one shared copy of the Log/AntiLog instruction settings, seen and overwritten
 * by every caller.
 */
using ClassList;

namespace ScreenInformation
{
    /// <summary>
    /// Contains data related to the Log/AntiLog Instruction.
    /// </summary>
    class LogAntiLogInstructionData
    {
        internal static string[] _strArrayInterlockTagName = { "" };
        internal static string[] _strArrayInterlockTagAddress = { "" };
        internal static string[] _strArrayTagName = { "" };
        internal static string[] _strArrayTagAddress = { "" };
        internal static string _strSelectedTagString = "";
        /// <summary>
        /// Unlike the other fields, this one is public, so code outside the assembly can also
        /// change it.
        /// </summary>
        public static int _intTagType = 0;
        internal static InstructionType _enumInstType = InstructionType.None;
    }
}
