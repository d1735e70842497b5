/*
 * Holds the shared, static option lists that the animation property editors offer: the tag names,
 * and localized labels for the show-when, flash and speed choices. The labels come from the
 * resources tied to ShowHideAnimation. They are read once, under the UI culture in effect when
 * this class is first used, so a later culture change does not refresh them. IsBitTag decides
 * whether a tag counts as a bit tag or a register tag.
 */
using System;
using System.Text;
using System.Resources;
using ClassList;

namespace ScreenInformation
{
    public class AnimationList
    {
        private static ResourceManager _showHideAnimResMgr = new ResourceManager(typeof(ShowHideAnimation));
        
        public static string[] _animListTagList = new string[] { "S0001( Language )" };

        public static string[] _animListRegTagList = new string[] { "S0001( Language )" };
        public static string[] _animListBitTagList = new string[] { "S0001( Carry bit )" };

        public static string[] _showHideAnimListShowWhenBitList = new string[] { _showHideAnimResMgr.GetString("strOn"), _showHideAnimResMgr.GetString("strOff") };
        public static string[] _showHideAnimListShowWhenRegList = new string[] { _showHideAnimResMgr.GetString("strWithinRange"), _showHideAnimResMgr.GetString("strOutofRange") };


        public static string[] _flashAnimListShowWhenBitList = new string[] { _showHideAnimResMgr.GetString("strOn"), _showHideAnimResMgr.GetString("strOff") };
        public static string[] _flashAnimListShowWhenRegList = new string[] { _showHideAnimResMgr.GetString("strWithinRange"), _showHideAnimResMgr.GetString("strOutofRange") };
        public static string[] _flashAnimListSpeedList = new string[] { _showHideAnimResMgr.GetString("strSlow"), _showHideAnimResMgr.GetString("strMedium"), _showHideAnimResMgr.GetString("strFast") };

        /// <summary>
        /// Linear scan with exact, case-sensitive string equality; i ends equal to the list length
        /// only when nothing matched, so an unknown or null name yields false.
        /// </summary>
        public static bool IsBitTag(String pTagName)
        {
            int i = 0;
            for (i = 0; i < AnimationList._animListBitTagList.Length; i++)
            {
                if (pTagName == AnimationList._animListBitTagList[i])
                {
                    break;
                }
            }
            if (i < AnimationList._animListBitTagList.Length)
                return true;

            return false;
        }

    }
}
