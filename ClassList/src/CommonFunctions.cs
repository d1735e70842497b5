using System;

namespace ClassList
{
    /// <summary>Helpers shared by the parts (the screen files import it with using static).</summary>
    public static partial class CommonFunctions
    {
        /// <summary>
        /// Next free number for an address with prefix pPrefix (one more than the highest number
        /// of the project's tags whose address is the prefix followed by digits).
        /// </summary>
        public static int AddTagGetNextSTTagAddress(string pPrefix)
        {
            int highest = -1;
            foreach (CommonConstants.Prizm3TagStructure tag in ProjectTagInformation.GetTagInformationByNode(CommonConstants.SelectedProjectID, 0))
            {
                if (tag._TagAddress == null || !tag._TagAddress.StartsWith(pPrefix))
                    continue;
                int number;
                if (int.TryParse(tag._TagAddress.Substring(pPrefix.Length), out number))
                    highest = Math.Max(highest, number);
            }
            return highest + 1;
        }
    }
}
