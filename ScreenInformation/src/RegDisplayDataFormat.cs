/*
 * Holds the number-format settings for one register display item and shows them in a property grid
 * through RegDisplayDataFormatConverter. Both setters read the current data type from
 * DisplayDataList.RegDataType and compare it with localized names looked up in this type's
 * resources, so that type must be set before either property is assigned. NumberOfDigits replaces
 * an out-of-range value with a default for that type. DecimalPointFromRight is checked against the
 * stored digit count, so the digit count should be assigned first. When no branch matches the
 * current type, the assignment is dropped and the previous setting stays.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Data;



namespace ScreenInformation
{
    #region class [RegDisplayDataFormat]
    /// <summary>
    /// Links RegDisplayDataFormatConverter to this type, so design-time tools such as a property
    /// grid ask that converter how to show and convert instances.
    /// </summary>
    [TypeConverter(typeof(RegDisplayDataFormatConverter))]
    public class RegDisplayDataFormat
    {
        /// <summary>
        /// The default of 5 digits holds until the setter runs and matches the fallback used by the
        /// plain unsigned and signed types.
        /// </summary>
        private byte _formatNoOfDigits = 5;
        /// <summary>
        /// Category and DisplayName set the group and caption under which a property grid lists
        /// this property.
        /// </summary>
        [
        CategoryAttribute("Display Data Properties"),
        DisplayName("Number Of Digits"),
        GlobalizedCategoryDescriptor("dscNumberOfDigits")
        ]
        public byte NumberOfDigits
        {
            get
            {
                return _formatNoOfDigits;
            }
            // Each branch keeps a value inside its type's range and otherwise stores that type's
            // default instead of throwing. Because the property is a byte, the lower check can
            // only catch 0.
            set
            {
                // The two unsigned names share an outer branch and are split again below, because
                // the one-byte type falls back to 3 digits and the plain unsigned type falls back
                // to 5.
                if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strUnsigned") || DisplayDataList.RegDataType == _rddformatResMngr.GetString("strUnsignedOneByte"))
                {
                    if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strUnsignedOneByte"))
                    {
                        // For example, 12 or 0 is stored as 3, while 7 is kept as 7.
                        if (value > 10 || value < 1)
                        {
                            _formatNoOfDigits = 3;
                        }
                        else
                            _formatNoOfDigits = value;
                    }
                    else
                    {
                        if (value > 10 || value < 1)
                        {
                            _formatNoOfDigits = 5;
                        }
                        else
                            _formatNoOfDigits = value;
                    }
                }
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strUnsigned32") || DisplayDataList.RegDataType == _rddformatResMngr.GetString("strUnsigned32ForDataEntry"))
                {
                    // Both names in this branch fall back to 10, the top of the accepted range, so
                    // an out-of-range value gives the widest field.
                    if (value > 10 || value < 1)
                    {
                        _formatNoOfDigits = 10;
                    }
                    else
                        _formatNoOfDigits = value;
                }
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strUnsignedSingle"))
                {
                    if (value > 10 || value < 1)
                    {
                        _formatNoOfDigits = 3;
                    }
                    else
                        _formatNoOfDigits = value;
                }
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strAsciiNumeric"))
                {
                    if (value > 10 || value < 1)
                    {
                        _formatNoOfDigits = 5;
                    }
                    else
                        _formatNoOfDigits = value;
                }

                    
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strSigned"))
                {
                    if (value > 10 || value < 1)
                    {
                        _formatNoOfDigits = 5;
                    }
                    else
                        _formatNoOfDigits = value;
                }
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strSigned32"))
                {
                    if (value > 10 || value < 1)
                    {
                        _formatNoOfDigits = 10;
                    }
                    else
                        _formatNoOfDigits = value;
                }
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strSignedSingle"))
                {
                    if (value > 10 || value < 1)
                    {
                        _formatNoOfDigits = 3;
                    }
                    else
                        _formatNoOfDigits = value;
                }
                    
                    
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strHexadecimal") || DisplayDataList.RegDataType == _rddformatResMngr.GetString("strHexadecimal32"))
                {
                    // Hexadecimal allows only 1 to 8 digits, a tighter range than the decimal
                    // types. An input of 9 becomes 4 here, where a decimal type would keep 9.
                    if (value > 8 || value < 1)
                    {
                        _formatNoOfDigits = 4;
                    }
                    else
                        _formatNoOfDigits = value;
                }
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strHexadecimalSingle"))
                {
                    // The single hexadecimal form keeps the 1 to 10 range of the decimal types but
                    // falls back to 2 digits.
                    if (value > 10 || value < 1)
                    {
                        _formatNoOfDigits = 2;
                    }
                    else
                        _formatNoOfDigits = value;
                }
                    
                    
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strBCD") || DisplayDataList.RegDataType == _rddformatResMngr.GetString("strBCD32"))
                {
                    // The BCD pair uses the same 1 to 8 range and the same fallback of 4 as the
                    // hexadecimal pair above.
                    if (value > 8 || value < 1)
                    {
                        _formatNoOfDigits = 4;
                    }
                    else
                        _formatNoOfDigits = value;
                }
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strBCDSingle"))
                {
                    if (value > 8 || value < 1)
                    {
                        _formatNoOfDigits = 2;
                    }
                    else
                        _formatNoOfDigits = value;
                }
                    
                    
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strBinary"))
                {
                    // Binary raises the upper limit to 16, so a value of 12 is kept here but would
                    // be replaced under every other type.
                    if (value > 16 || value < 1)
                    {
                        _formatNoOfDigits = 5;
                    }
                    else
                        _formatNoOfDigits = value;
                }
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strBinarySingle"))
                {
                    // The single binary form caps at 8 yet shares the fallback of 5, so an input
                    // of 9 is stored as 5.
                    if (value > 8 || value < 1)
                    {
                        _formatNoOfDigits = 5;
                    }
                    else
                        _formatNoOfDigits = value;
                }
                    
                    
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strFloat") || DisplayDataList.RegDataType == _rddformatResMngr.GetString("strLongFloat"))
                {
                    if (value > 10 || value < 1)
                    {
                        _formatNoOfDigits = 5;
                    }
                    else
                        _formatNoOfDigits = value;
                }
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strScientificNotation"))
                {
                    // Scientific notation is the only type that needs at least 2 digits, so an
                    // input of 1 is replaced by 5, as are 0 and anything above 10.
                    if (value > 10 || value < 2)
                    {
                        _formatNoOfDigits = 5;
                    }
                    else
                        _formatNoOfDigits = value;
                }
            }
        }
        /// <summary>
        /// Starts at 0, meaning no digits after the decimal point until a value is assigned.
        /// </summary>
        private byte _formatDecPtFromRt = 0;
        [
        GlobalizedCategoryDescriptor("dscDecimalPointFromRight"),
        CategoryAttribute("Display Data Properties"),
        DisplayName("Digits After Decimal Point")
        ]
        public byte DecimalPointFromRight
        {
            get
            {
                return _formatDecPtFromRt;
            }
            // A position larger than the current NumberOfDigits is reset to 0 instead of being
            // rejected. With 5 digits, 6 becomes 0 and 3 stays 3; a value equal to the digit count
            // is kept.
            set
            {
                // strUnsignedOneByte and strUnsigned32ForDataEntry have no branch in this setter,
                // so while either is the current type an assignment leaves the old value.
                if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strUnsigned") || DisplayDataList.RegDataType == _rddformatResMngr.GetString("strUnsigned32") || DisplayDataList.RegDataType == _rddformatResMngr.GetString("strUnsignedSingle"))
                {
                    if (value > NumberOfDigits)
                        _formatDecPtFromRt = 0;
                    else
                        _formatDecPtFromRt = value;
                }
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strAsciiNumeric"))
                {
                    if (value > NumberOfDigits)
                        _formatDecPtFromRt = 0;
                    else
                        _formatDecPtFromRt = value;
                }
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strSigned") || DisplayDataList.RegDataType == _rddformatResMngr.GetString("strSigned32") || DisplayDataList.RegDataType == _rddformatResMngr.GetString("strSignedSingle"))
                {
                    if (value > NumberOfDigits)
                        _formatDecPtFromRt = 0;
                    else
                        _formatDecPtFromRt = value;
                }
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strHexadecimal") || DisplayDataList.RegDataType == _rddformatResMngr.GetString("strHexadecimal32") || DisplayDataList.RegDataType == _rddformatResMngr.GetString("strHexadecimalSingle"))
                {
                    if (value > NumberOfDigits)
                        _formatDecPtFromRt = 0;
                    else
                        _formatDecPtFromRt = value;
                }
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strBCD") || DisplayDataList.RegDataType == _rddformatResMngr.GetString("strBCD32") || DisplayDataList.RegDataType == _rddformatResMngr.GetString("strBCDSingle"))
                {
                    if (value > NumberOfDigits)
                        _formatDecPtFromRt = 0;
                    else
                        _formatDecPtFromRt = value;
                }
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strBinary") || DisplayDataList.RegDataType == _rddformatResMngr.GetString("strBinarySingle"))
                {
                    // Any positive value is turned into 0, and 0 itself is stored as it is, so for
                    // binary types the field is 0 after every assignment.
                    if (value > 0)
                        _formatDecPtFromRt = 0;
                    else
                        _formatDecPtFromRt = value;
                }
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strFloat") || DisplayDataList.RegDataType == _rddformatResMngr.GetString("strLongFloat"))
                {
                    if (value > NumberOfDigits)
                        _formatDecPtFromRt = 0;
                    else
                        _formatDecPtFromRt = value;
                }
                else if (DisplayDataList.RegDataType == _rddformatResMngr.GetString("strScientificNotation"))
                {
                    if (value > NumberOfDigits)
                        _formatDecPtFromRt = 0;
                    else
                        _formatDecPtFromRt = value;
                }
            }
        }
        /// <summary>
        /// Field initializers run before any constructor body, so this lookup is ready when a
        /// setter first runs. The ResourceManager reads the resource set named after this type's
        /// full name in its assembly.
        /// </summary>
        private System.Resources.ResourceManager _rddformatResMngr = new System.Resources.ResourceManager(typeof(ScreenInformation.RegDisplayDataFormat));
    }
    #endregion
}
