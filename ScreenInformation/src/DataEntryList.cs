/*
 * Holds static lookup lists for data entry: name and address arrays for coil, register and
 * interlock tags, plus number and name arrays for the register and coil data entry screens. Each
 * name array has the same length as the array beside it, one entry each, so an index picks out one
 * matching pair.
 */
using ScreenInformation;

namespace ScreenInformation
{
    class DataEntryList
    {
        internal static string[] CoilInterlockTagName = new string[] { "Carry bit" };
        internal static string[] CoilInterlockTagAddress = new string[] { "s0000" };

        internal static string[] RegInterlockTagName = new string[] { "Language" };
        internal static string[] RegInterlockTagAddress = new string[] { "S0000" };

        internal static string[] CoilTagName = new string[] { "Carry bit" };
        internal static string[] CoilTagAddress = new string[] { "s0000" };

        internal static string[] RegTagName = new string[] { "Language" };
        internal static string[] RegTagAddress = new string[] { "S0001" };
        
        /// <summary>
        /// Screen numbers are ushort values, so they range from 0 to 65535; 65001 lines up with the
        /// name at the same index.
        /// </summary>
        internal static ushort[] RegDataEntryScreenNumbers = new ushort[] { 65001};
        internal static string[] RegDataEntryScreenNames = new string[] { "Screen65001" };

        internal static ushort[] CoilDataEntryScreenNumbers = new ushort[] { 65001};
        internal static string[] CoilDataEntryScreenNames = new string[] { "Screen65001" };

        internal static string[] EBTCoilTagName = new string[] { "Carry bit" };
        internal static string[] EBTCoilTagAddress = new string[] { "s0000" };
    }
}
