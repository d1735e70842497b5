/*
 * Holds program-wide static tag tables, each pairing a name array with an address array and seeded
 * with one default entry, plus lists that start empty.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ScreenInformation
{
    public class RecipeButtonList
    {
        public static string[] _recipeListTagName = { "Carry bit" };
        public static string[] _recipeListTagAddress = { "s0000" };
        public static string[] InterlockTagName = { "Language" };
        public static string[] InterlockTagAddress = { "S0000" };
        /// <summary>
        /// These lists begin with no items, and being static, anything added is shared by every
        /// caller.
        /// </summary>
        public static List<string> _lstStrRecipeListTagName = new List<string>();
        public static List<string> _lstStrRecipeListTagAddress = new List<string>();
        /// <summary>
        /// Single-space strings fill the A and B tables until other values are assigned.
        /// </summary>
        public static string[] TagNameA = { " " };
        public static string[] TagAddressA = { " " };
        public static string[] TagNameB = { " " };
        public static string[] TagAddressB = { " " };
        /// <summary>
        /// Internal, so only code in this assembly can reach these, unlike the public tables above.
        /// </summary>
        internal static string[] CoilTagName = { "Carry bit" };
        internal static string[] CoilTagAddress = { "s0000" };
        internal static string[] EBTCoilTagName = { "Carry bit" };
        internal static string[] EBTCoilTagAddress = { "s0000" };

        public static List<string> _lstStrTagByte = new List<string>();
    }

}
