/*
 * Holds static lookup tables for simple-button property editing: default tag names and addresses,
 * register and coil types, data-type choices and tag byte sizes. The static constructor fills them
 * once, mostly with localized strings read through a resource manager tied to
 * SimpleButtonProperties. Callers read and may replace these public members directly, so any
 * change is seen by every user of the class.
 */
namespace ScreenInformation
{
    using ClassList;
    using System.Collections.Generic;
    using System.Data;
    using System.Resources;
    using System.Windows.Forms;

    public class SimpleList
    {
        /// <summary>
        /// Every localized value below is looked up through this manager, so the static constructor
        /// must create it before any GetString call.
        /// </summary>
        public static ResourceManager _resMgrSimButtonProp;
        public static string[] _simpleListTagName;
        public static string[] _simpleListTagAddress;
        public static string[] InterlockTagName;
        public static string[] InterlockTagAddress;
        /// <summary>
        /// These four lists start empty, and nothing in this class adds to them.
        /// </summary>
        public static List<string> _lstStrSimpleListNodeName;
        public static List<string> _lstStrSimpleListRegCoilTypeList;
        public static List<string> _lstStrSimpleListTagName;
        public static List<string> _lstStrSimpleListTagAddress;
        public static string[] _simpleListRegCoilType;
        public static List<string> DataTypeConverterSimpleButton;
        public static string[] TagASimpleButton;
        public static string[] _TagAadderess;
        public static string[] TagBSimpleButton;
        public static string[] _TagBadderess;
        public static byte[] _simpleListTagDataType;
        /// <summary>
        /// Not set by the static constructor, so it stays null until assigned elsewhere.
        /// </summary>
        public static CommonConstants.Prizm3TagStructure[] _simpleListTagStruct;
        public static string strDefaultTag;
        public static string strDefaultAdd;
        internal static string[] CoilTagName;
        internal static string[] CoilTagAddress;
        internal static string[] EBTCoilTagName;
        internal static string[] EBTCoilTagAddress;
        public static List<string> _lstStrTagByte;

        static SimpleList()
        {
            // Must come first: the lines that follow call GetString on this manager, and running
            // them earlier would throw a NullReferenceException.
            _resMgrSimButtonProp = new ResourceManager(typeof(SimpleButtonProperties));
            _simpleListTagName = new string[] { "Carry bit" };
            _simpleListTagAddress = new string[] { "s0000" };
            InterlockTagName = new string[] { "Language" };
            InterlockTagAddress = new string[] { "S0000" };
            _lstStrSimpleListNodeName = new List<string>();
            _lstStrSimpleListRegCoilTypeList = new List<string>();
            _lstStrSimpleListTagName = new List<string>();
            _lstStrSimpleListTagAddress = new List<string>();
            _simpleListRegCoilType = new string[] { "Holding Register", "Input Coil" };
            DataTypeConverterSimpleButton = new List<string>();
            TagASimpleButton = new string[] { "" };
            // Tag A and Tag B start with the same address placeholder, one entry each, paired with
            // an empty tag name.
            _TagAadderess = new string[] { _resMgrSimButtonProp.GetString("strAdderess") };
            TagBSimpleButton = new string[] { "" };
            _TagBadderess = new string[] { _resMgrSimButtonProp.GetString("strAdderess") };
            _simpleListTagDataType = new byte[] { 1 };
            strDefaultTag = _resMgrSimButtonProp.GetString("strLanguage");
            strDefaultAdd = _resMgrSimButtonProp.GetString("strLanguageAddress");
            CoilTagName = new string[] { "Carry bit" };
            CoilTagAddress = new string[] { "s0000" };
            EBTCoilTagName = new string[] { "Carry bit" };
            EBTCoilTagAddress = new string[] { "s0000" };
            _lstStrTagByte = new List<string>();
            // Order sets each option's index: Unsigned 0, Signed 1, Hexadecimal 2, BCD 3, Binary
            // 4, Float 5.
            DataTypeConverterSimpleButton.Add(_resMgrSimButtonProp.GetString("strUnsigned"));
            DataTypeConverterSimpleButton.Add(_resMgrSimButtonProp.GetString("strSigned"));
            DataTypeConverterSimpleButton.Add(_resMgrSimButtonProp.GetString("strHexadecimal"));
            DataTypeConverterSimpleButton.Add(_resMgrSimButtonProp.GetString("strBCD"));
            DataTypeConverterSimpleButton.Add(_resMgrSimButtonProp.GetString("strBinary"));
            DataTypeConverterSimpleButton.Add(_resMgrSimButtonProp.GetString("strFloat"));
            // Byte sizes sit at indices 0, 1 and 2 for one, two and four bytes.
            _lstStrTagByte.Add(_resMgrSimButtonProp.GetString("strOneByte"));
            _lstStrTagByte.Add(_resMgrSimButtonProp.GetString("strTwoByte"));
            _lstStrTagByte.Add(_resMgrSimButtonProp.GetString("strFourByte"));
            // Added after the byte-size list is filled, yet it still ends the data-type list, so
            // LongFloat becomes index 6 of 7 entries.
            DataTypeConverterSimpleButton.Add(_resMgrSimButtonProp.GetString("strLongFloat"));
        }
    }
}
