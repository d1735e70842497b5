using System.Collections.Generic;

namespace Ixravik
{
    /// <summary>Settings of the screen explorer ("Project": shown with the project or not).</summary>
    public static class Explorer
    {
        private static readonly Dictionary<string, string> _settings = new Dictionary<string, string>();

        /// <summary>Whether the explorer is open beside the project.</summary>
        public static bool Enabled = true;

        public static void SetExplorerData(string pstrValue, string pstrName)
        {
            _settings[pstrName] = pstrValue;
        }

        public static string GetExplorerData(string pstrName)
        {
            string strValue;
            return _settings.TryGetValue(pstrName, out strValue) ? strValue : string.Empty;
        }

        /// <summary>Opens or closes the explorer as the project's setting says.</summary>
        public static void EnableOrDisableExplorer()
        {
            bool blValue;
            if (bool.TryParse(GetExplorerData("Project"), out blValue))
                Enabled = blValue;
        }
    }
}
