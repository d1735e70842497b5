/*
 * Loads four flash-setting labels from the RegisterDisplayDataProperties resources once, in the
 * static constructor, into a shared array: slot 0 means no flash and slots 1 to 3 slow, medium and
 * fast.
 */
using System;
using System.Text;
using System.Resources;

namespace ScreenInformation
{
    public class RegDispList
    {
        public static ResourceManager _resMgrRegDispObjectProp = new ResourceManager(typeof(RegisterDisplayDataProperties));
        public static string[] _flash = new String[4];

        static RegDispList()
        {
            // GetString returns null for a missing key, which leaves that slot null.
            _flash.SetValue(_resMgrRegDispObjectProp.GetString("strNoFlash"), 0);
            _flash.SetValue(_resMgrRegDispObjectProp.GetString("strFlash-Slow"), 1);
            _flash.SetValue(_resMgrRegDispObjectProp.GetString("strFlash-Medium"), 2);
            _flash.SetValue(_resMgrRegDispObjectProp.GetString("strFlash-Fast"), 3);
        }
    }
}
