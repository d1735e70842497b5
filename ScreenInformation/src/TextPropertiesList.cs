/*
 * Static lists of fixed option strings for text properties, plus a list of flash options whose
 * four entries are looked up from the TextWizardProperties resources.
 */
using System;
using System.Drawing.Design;
using System.Resources;
using Microsoft.Win32;

namespace ScreenInformation
{
    internal class TextPropertiesList
    {
        #region Properties
        internal static string[] InterlockTagName = new string[] { "Language" };
        internal static string[] InterlockTagAddress = new string[] { "S0000" };
        internal static string[] _ListofTextAlignment = new string[] { "Left", "Right", "Center" };
        internal static string[] _ListofBorders = new string[] { "Single Border", "Double Border" };
        internal static ResourceManager _resMgrTextWizardObjectProp = new ResourceManager(typeof(TextWizardProperties));
        /// <summary>
        /// Sized to four to match the four slots the static constructor fills.
        /// </summary>
        internal static string[] _flash = new string[4];
        /// <summary>
        /// Runs before any static member is first used, so _flash is filled by then; slots 0 to 3
        /// hold no flash, slow, medium and fast, and a missing resource key leaves null in its
        /// slot.
        /// </summary>
        static TextPropertiesList()
        {
            _flash.SetValue(_resMgrTextWizardObjectProp.GetString("strNoFlash"), 0);
            _flash.SetValue(_resMgrTextWizardObjectProp.GetString("strFlash-Slow"), 1);
            _flash.SetValue(_resMgrTextWizardObjectProp.GetString("strFlash-Medium"), 2);
            _flash.SetValue(_resMgrTextWizardObjectProp.GetString("strFlash-Fast"), 3);
        }
        #endregion
    }
}
