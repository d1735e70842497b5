namespace ScreenInformation
{

    /// <summary>
    /// This is the data structure of block name tagname and tag description tagaddress
    /// </summary>
    internal class ProgramControlInstructionData
    {

        /// <seealso cref="_strArrayTagName"/>
        /// <seealso cref="_strArrayTagAddress"/>
        internal static string[] _strArrayInterlockTagName = { "" };
        /// <seealso cref="_strArrayInterlockTagName"/>
        internal static string[] _strArrayInterlockTagAddress = { "" };

        /// <seealso cref="_strArrayTagAddress"/>
        /// <seealso cref="_strArrayInterlockTagName"/>
        internal static string[] _strArrayTagName = { "" };
        /// <seealso cref="_strArrayTagName"/>
        /// <seealso cref="_strArrayInterlockTagAddress"/>
        internal static string[] _strArrayTagAddress = { "" };

        /// <summary>
        /// THis will include all block names along with memory table and actual block name per page
        ///  ex: memory1 block1 memory2 block2 memory3 block3
        /// </summary>
        /// <seealso cref="_strArrayTagName"/>
        /// <seealso cref="_strArrayTagAddress"/>
        /// <seealso cref="_strArrayInterlockTagName"/>
        /// <seealso cref="_strArrayInterlockTagAddress"/>
        internal static string[] _strArrayBlockName = { "" };

        /// <summary>
        /// Starts as an empty string rather than null, so readers can compare or concatenate
        /// without a null check.
        /// </summary>
        internal static string _strSelectedTagString = "";
        /// <summary>
        /// Tag type selector shared across screens: 0 means normal tags (32-bit and 16-bit), 1
        /// means interlock tags, which use the interlock name and address arrays.
        /// </summary>
        public static int _intTagType = 0;//0 for normal tags (32-bit and 16-bit) and 1 for IL


        internal static ClassList.InstructionType _enumInstType;
    }

}
