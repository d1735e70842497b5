/*
 * Holds static state shared across the program: single-element string arrays for interlock and tag
 * names and addresses, a selected tag string, a tag type number and an instruction type.
 */
namespace ScreenInformation
{
	internal class MathInstructionData : object
	{
		internal static string[] _strArrayInterlockTagName = new string[] { "" };
		internal static string[] _strArrayInterlockTagAddress = new string[] { "" };
		internal static string[] _strArrayTagName = new string[] { "" };
		internal static string[] _strArrayTagAddress = new string[] { "" };
		internal static string _strSelectedTagString = "";
		public static int _intTagType = 0;
		internal static ClassList.InstructionType _enumInstType = default(ClassList.InstructionType);
	}
}
