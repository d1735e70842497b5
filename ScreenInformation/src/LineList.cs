/*
 * Static lookup data for line objects: a resource manager over the LineProperties resources,
 * single-entry tag name and address arrays, and four flash-mode labels. The static constructor
 * loads the labels from resources the first time LineList is used.
 */
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms.Design;

namespace ScreenInformation
{
    internal class LineList
    {
        internal static ResourceManager _resMgrLineObjectProp = new ResourceManager(typeof(LineProperties));

        internal static string[] InterlockTagName = new string[] { "Language" };
        internal static string[] InterlockTagAddress = new string[] { "S0000" };
        /// <summary>
        /// Index order: 0 no flash, 1 slow, 2 medium, 3 fast.
        /// </summary>
        internal static string[] _flash = new string[4];

        internal static string[] TagName = new string[] { "Language" };
        internal static string[] TagAddress = new string[] { "S0001" };
        #region " Constructor "

        static LineList()
        {
            // GetString reads the current UI culture's resources.
            _flash.SetValue(_resMgrLineObjectProp.GetString("strNoFlash"), 0);
            _flash.SetValue(_resMgrLineObjectProp.GetString("strFlash-Slow"), 1);
            _flash.SetValue(_resMgrLineObjectProp.GetString("strFlash-Medium"), 2);
            _flash.SetValue(_resMgrLineObjectProp.GetString("strFlash-Fast"), 3);
        }

        #endregion
    }
}
