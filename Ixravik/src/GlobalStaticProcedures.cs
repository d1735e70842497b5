using ClassList;

namespace Ixravik
{
    /// <summary>
    /// Questions about the open project's tags that dialogs ask without an instance at hand; the
    /// main window answers them from the project's tag list.
    /// </summary>
    public static class GlobalStaticProcedures
    {
        public static event SAddTag.AddTagIsTagAddPresent IsTagAddPresent;
        public static event SAddTag.AddTagIsTagNamePresent IsTagNamePresent;

        /// <summary>True when the project has a tag at this address.</summary>
        public static bool CheckTagInDataSet4Ixravik(string pstrTagAddress, CommonConstants.Prizm3TagStructure pTagStructure)
        {
            return IsTagAddPresent != null && IsTagAddPresent(pstrTagAddress, pTagStructure);
        }

        /// <summary>True when the project has a tag of this name.</summary>
        public static bool CheckTagNameInDataSet4Ixravik(string pstrTagName)
        {
            return IsTagNamePresent != null && IsTagNamePresent(pstrTagName);
        }
    }
}
