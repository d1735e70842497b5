using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;

namespace ScreenInformation
{
    /// <summary>
    /// Lists of the keypad property classes: interlock tags, keypad types and the tasks a keypad
    /// key can run. The task names are those the touch task list shows for the key specific
    /// tasks, indexed by their task code (0 clear data entry ... 30 edit bit off).
    /// </summary>
    public class KeypadList
    {
        private static ResourceManager _keypadListResource = new ResourceManager(typeof(TouchScreenTasksList));

        public static string[] InterlockTagName = new string[] { "Language" };
        public static string[] InterlockTagAddress = new string[] { "S0000" };

        /// <summary>Index 1 is the ASCII keypad, which shows the ASCII key task instead of the numeric one.</summary>
        public static string[] KeypadType = new string[] { "Numeric", "ASCII" };

        private static readonly string[] _keyTaskResourceNames = new string[] {
            "strClearDataEntry", "strCancelDataEntry", "strAcceptDataEntry", "strSwitchToNextDataEntry",
            "strIncreaseValueByOne", "strDecreaseValueByOne", "strIncreaseDigitbyOne", "strDecreaseDigitbyOne",
            "strShiftValueToLeft", "strMoveCursorToLeft", "strMoveCursorToRight", "strSignKey", "strSignKeyAndZero",
            "strNumericKey0", "strNumericKey1", "strNumericKey2", "strNumericKey3", "strNumericKey4",
            "strNumericKey5", "strNumericKey6", "strNumericKey7", "strNumericKey8", "strNumericKey9",
            "strNumericKeyA", "strNumericKeyB", "strNumericKeyC", "strNumericKeyD", "strNumericKeyE", "strNumericKeyF",
            "strEditBitOn", "strEditBitOff" };

        /// <summary>Key tasks of a keypad on a base screen, in task code order.</summary>
        public static string[] KeyTask = new string[_keyTaskResourceNames.Length];

        /// <summary>Key tasks of a keypad on a popup screen.</summary>
        public static string[] KeyTaskPopUp = new string[_keyTaskResourceNames.Length];

        static KeypadList()
        {
            for (int i = 0; i < _keyTaskResourceNames.Length; i++)
            {
                string strTaskName = _keypadListResource.GetString(_keyTaskResourceNames[i]);
                // Without the resource the key of the text stands for it, less its "str" prefix.
                KeyTask[i] = strTaskName ?? _keyTaskResourceNames[i].Substring(3);
                KeyTaskPopUp[i] = KeyTask[i];
            }
        }

        /// <summary>Name of the key task with the given task code; an unknown code gives "".</summary>
        public static string GetKeysSpecificTaskName(int piKeyTaskCode)
        {
            if (piKeyTaskCode >= 0 && piKeyTaskCode < KeyTask.Length)
                return KeyTask[piKeyTaskCode];
            return string.Empty;
        }

        /// <summary>Task code of a key task name; a name not in the list gives -1.</summary>
        public static int GetKeysSpecificTaskCode(string pstrKeyTaskName)
        {
            return Array.IndexOf(KeyTask, pstrKeyTaskName);
        }
    }

    /// <summary>
    /// Lists of the date property class, as TimeValue for the time: interlock tags, date formats,
    /// border styles (none, single, double) and flash speeds (none, slow, medium, fast). The
    /// index of an entry is what the Date shape stores.
    /// </summary>
    public class DateValue
    {
        public static ResourceManager _resMgrDateObjectProp = new ResourceManager(typeof(DateProperties));
        public static string[] InterlockTagName = new string[] { "Language" };
        public static string[] InterlockTagAddress = new string[] { "S0000" };
        public static string[] _dateformat = new string[] { "DD-MM-YY", "MM-DD-YY" };
        public static string[] _borderstyle = new string[] { "No Border", "Single Border", "Double Border" };
        public static string[] _flash = new string[] { "No Flash", "Flash-Slow", "Flash-Medium", "Flash-Fast" };
    }

    /// <summary>Positions in List._listofButtonStyles; BUTTON is the framed generic button.</summary>
    public enum ButtonStyles : byte
    {
        BUTTON = 0
    }

    /// <summary>Positions of "No" and "Yes" in List._listOfBoolValues.</summary>
    public enum ShowHide_EnableTaskBit : byte
    {
        FALSE = 0,
        TRUE = 1
    }
}
