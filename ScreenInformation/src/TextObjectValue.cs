/*
 * Holds localized option lists for text object properties. The static constructor fills them once
 * from the resources tied to TextObjectProperties.
 */
using System.Text;
using System.Resources;

namespace ScreenInformation
{
    public class TextObjectvalue
    {
        public static ResourceManager _resMgrTextObjectProp = new ResourceManager(typeof(TextObjectProperties));
        public static string[] InterlockTagName = new string[1];
        public static string[] InterlockTagAddress = new string[1];
        public static string[] BorderStyle = new string[3];
        public static string[] Flash = new string[4];
        /// <summary>
        /// Array positions follow the option order. BorderStyle runs none, single and double at 0
        /// to 2, and Flash runs none, slow, medium and fast at 0 to 3, so index 2 reads as double
        /// border or medium flash.
        /// </summary>
        static TextObjectvalue()
        {
            InterlockTagName.SetValue(_resMgrTextObjectProp.GetString("strLanguage"), 0);
            InterlockTagAddress.SetValue(_resMgrTextObjectProp.GetString("strS0000"), 0);
            BorderStyle.SetValue(_resMgrTextObjectProp.GetString("strNoBorder"), 0);
            BorderStyle.SetValue(_resMgrTextObjectProp.GetString("strSingleBorder"), 1);
            BorderStyle.SetValue(_resMgrTextObjectProp.GetString("strDoubleBorder"), 2);
            Flash.SetValue(_resMgrTextObjectProp.GetString("strNoFlash"), 0);
            Flash.SetValue(_resMgrTextObjectProp.GetString("strFlash-Slow"), 1);
            Flash.SetValue(_resMgrTextObjectProp.GetString("strFlash-Medium"), 2);
            Flash.SetValue(_resMgrTextObjectProp.GetString("strFlash-Fast"), 3);

        }
    }
}
