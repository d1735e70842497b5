/*
 * Holds the string lists offered by the rectangular shape converters, loaded once from the
 * resources of RectangularShapeProperties.
 */
using System;

namespace ScreenInformation
{
    public class RectangularShapeList
    {
        public static System.Resources.ResourceManager _resMgrRectangularShapeProp = new System.Resources.ResourceManager(typeof(RectangularShapeProperties));

        public static String[] InterlockTagName = new String[1];
        public static String[] InterlockTagAddress = new String[1];
        public static String[] Flashs = new String[4];

        /// <summary>
        /// The static constructor runs before any of these arrays is first read, so the converters
        /// see them filled. A missing resource key leaves its slot null.
        /// </summary>
        static RectangularShapeList()
        {
            InterlockTagName.SetValue(_resMgrRectangularShapeProp.GetString("strLanguage"), 0);
            InterlockTagAddress.SetValue(_resMgrRectangularShapeProp.GetString("strS0000"), 0);

            Flashs.SetValue(_resMgrRectangularShapeProp.GetString("strNoFlash"), 0);
            Flashs.SetValue(_resMgrRectangularShapeProp.GetString("strFlash-Slow"), 1);
            Flashs.SetValue(_resMgrRectangularShapeProp.GetString("strFlash-Medium"), 2);
            Flashs.SetValue(_resMgrRectangularShapeProp.GetString("strFlash-Fast"), 3);
        }
    }
}
