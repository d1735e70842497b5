/*
 * Holds shared static lookup lists for the register and coil display-data properties: option
 * names, default tag names and addresses, and range lists. The static constructor fills the flash
 * and data-type lists with localized strings. GetNumberType and GetDataTypePlace convert between a
 * place in RegDataTypeList and a ClassList.NumberType value.
 */
namespace ScreenInformation
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Collections;
    using System.Windows.Forms;
    using System.Resources;

    /// <summary>
    /// The DisplayData class contains collection of properties that are required to
    /// configure places of registerdispdata and coildispdata
    /// </summary>
    /// For more details of this class press F1 on DisplayDataList.cs.
    public class DisplayDataList
    {     
        /// <summary>
        /// Every localized string in this class comes from this manager, which is keyed on
        /// RegisterDisplayDataProperties. Because static field initializers run before the static
        /// constructor, it is ready when the constructor reads from it.
        /// </summary>
        public static ResourceManager _resMgrRegDispObjectProp = new ResourceManager(typeof(ScreenInformation.RegisterDisplayDataProperties));
        /// <summary>
        /// The static constructor fills slots 0 to 3 in order: no flash, slow, medium and fast.
        /// </summary>
        public static string[] _flash = new string[4];
        /// <summary>
        /// Each of these default tag and address arrays holds a single entry.
        /// </summary>
        public static string[] RegInterlockTagName = { "Language" };
        public static string[] RegInterlockTagAddress = { "S0000" };
        public static string[] RegTextInterlockTagName = { "Language" };
        public static string[] RegTextInterlockTagAddress = { "S0000" };
        public static string[] CoilInterlockTagName = { "Carry bit" };
        public static string[] CoilInterlockTagAddress = { "s0000" };
        public static string[] ListofBorders = { "None", "Single Border", "Double Border" };
        public static string[] RegOperationList = { "NOP", "+", "-", "*", "/" };
        /// <summary>
        /// Its order is set by the Adds in the static constructor, and GetNumberType and
        /// GetDataTypePlace depend on that order.
        /// </summary>
        public static List<string> RegDataTypeList = new List<string>();
        public static string[] RegListTagList = { "S0001 ( Language )" };
        public static ArrayList RegListTagBrowserList = new ArrayList();
        public static string RegDataType = "Unsigned";
        public static string RegRange = " Ranges";
        public static ArrayList RegRangeLimitsList = new ArrayList();
        public static ArrayList RegRangeTextList = new ArrayList();
        public static byte tagnamebyte;
        public static string[] CoilTagName = { "Carry bit" };
        public static string[] CoilTagAddress = { "s0000" };
        public static string[] RegTagName = { "Language" };
        public static string[] RegTagAddress = { "S0001" };
        public static string[] RegTextTagName = { "Language" };
        public static string[] RegTextTagAddress = { "S0001" };
        public static byte[] RegListTagDataType = { 1 };

        static DisplayDataList()
        {
            _flash.SetValue(_resMgrRegDispObjectProp.GetString("strNoFlash"), 0);
            _flash.SetValue(_resMgrRegDispObjectProp.GetString("strFlash-Slow"), 1);
            _flash.SetValue(_resMgrRegDispObjectProp.GetString("strFlash-Medium"), 2);
            _flash.SetValue(_resMgrRegDispObjectProp.GetString("strFlash-Fast"), 3);
            // The order of these Adds sets each type's place: Unsigned 0, Signed 1, Hexadecimal 2,
            // BCD 3, Binary 4, Float 5, Ascii 6, AsciiNumeric 7 and ScientificNotation 8.
            DisplayDataList.RegDataTypeList.Add(_resMgrRegDispObjectProp.GetString("strUnsigned"));
            DisplayDataList.RegDataTypeList.Add(_resMgrRegDispObjectProp.GetString("strSigned"));
            DisplayDataList.RegDataTypeList.Add(_resMgrRegDispObjectProp.GetString("strHexadecimal"));
            DisplayDataList.RegDataTypeList.Add(_resMgrRegDispObjectProp.GetString("strBCD"));
            DisplayDataList.RegDataTypeList.Add(_resMgrRegDispObjectProp.GetString("strBinary"));
            DisplayDataList.RegDataTypeList.Add(_resMgrRegDispObjectProp.GetString("strFloat"));
            DisplayDataList.RegDataTypeList.Add(_resMgrRegDispObjectProp.GetString("strAscii"));
            DisplayDataList.RegDataTypeList.Add(_resMgrRegDispObjectProp.GetString("strAsciiNumeric"));
            DisplayDataList.RegDataTypeList.Add(_resMgrRegDispObjectProp.GetString("strScientificNotation"));
        }

        /// <summary>
        /// The object's DataType is a NumberType (FLOAT 5, ASCII 6). The 32-bit list runs in that
        /// order; the one-byte and 16-bit lists have no Float entry, so from ASCII on their place
        /// is one less than the NumberType.
        /// </summary>
        public static byte GetNumberType(int pPlace)
        {
            // The shift applies only when the localized Float name is absent from the list. For
            // example, with FLOAT at 5 and no Float entry, place 5 becomes NumberType 6. With
            // Float present, the place is returned unchanged. Convert.ToByte throws if the result
            // is outside 0 to 255.
            if (pPlace >= (int)ClassList.NumberType.FLOAT && !RegDataTypeList.Contains(_resMgrRegDispObjectProp.GetString("strFloat")))
                return Convert.ToByte(pPlace + 1);
            return Convert.ToByte(pPlace);
        }

        /// <summary>The place in RegDataTypeList of NumberType pNumberType: the reverse of GetNumberType.</summary>
        public static int GetDataTypePlace(byte pNumberType)
        {
            // The comparison is strict, so FLOAT itself is never shifted. For example, with no
            // Float entry, NumberType 6 becomes place 5.
            if (pNumberType > (byte)ClassList.NumberType.FLOAT && !RegDataTypeList.Contains(_resMgrRegDispObjectProp.GetString("strFloat")))
                return pNumberType - 1;
            return pNumberType;
        }
    }
}
