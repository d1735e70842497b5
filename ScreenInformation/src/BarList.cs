/*
 * Static, shared lookup tables for bar-graph settings: bar names, data type and fill-direction
 * choices, a default display range and tag lists. Every member is public, static and writable, so
 * a change made anywhere is seen everywhere.
 */
using System.Collections;

namespace ScreenInformation
{
    public class BarList
    {
        /// <summary>
        /// Parallel to InterlockTagAddress by index, so "Language" pairs with "S0000".
        /// </summary>
        public static string[] InterlockTagName = new string[] {
		"Language"};
        public static string[] InterlockTagAddress = new string[] {
		"S0000"};
        public static string[] _barlist = new string[] {
		"Bar1",
		"Bar2",
		"Bar3",
		"Bar4"};

        /// <summary>
        /// A separate array with the same four names, so edits to _barlist leave it unchanged.
        /// </summary>
        public static string[] _barlistBackup = new string[] {
		"Bar1",
		"Bar2",
		"Bar3",
		"Bar4"};

        public static string[] _DataType = new string[] {
		"Unsigned Integer",
		"Signed Integer",
		"Hexadecimal",
		"BCD",
		"Float"};

        /// <summary>
        /// The same as _DataType without "Float".
        /// </summary>
        public static string[] _DataType1 = new string[] {
		"Unsigned Integer",
		"Signed Integer",
		"Hexadecimal",
		"BCD"};

        public static float MinDispRange = 0;
        public static float MaxDispRange = 100;
        public static string[] _style = new string[] {
		"Bottom to Top",
		"Top To Bottom",
		"Left To Right",
		"Right To Left"};

        /// <summary>
        /// The first two entries of _style, vertical directions only.
        /// </summary>
        public static string[] _style1 = new string[] {
		"Bottom to Top",
		"Top To Bottom"};

        public static string[] _mbgraphListTagList = new string[] {
		"s0000 ( Carry bit )",
		"s0001 ( High speed timer control bit )",
		"s0008 ( Screen saver control )",
		"s0009 ( Beeper On/Off )",
		""};
        /// <summary>
        /// Starts empty and is not filled here.
        /// </summary>
        public static ArrayList _mbgraphTagBrowserList = new ArrayList();
    }
}
