/*
 * Holds the arc and scale settings that a property grid edits for a dial gauge: the arc's start
 * and end angles, the value range in several number formats, and the tag the gauge reads. Angles
 * can be set one at a time or through a numbered preset that writes both at once. Each range
 * setter replaces input that lies past the other end of the range, or past a cap set by the tag's
 * byte count, with 0 for a start and 500 for an end. Choosing a tag by address or name looks it up
 * in AnalogMeterValue's parallel address, name and structure arrays and copies its byte count, so
 * the tag should be chosen before the range, because the caps read that count when a value is set.
 * Every start format writes one shared start field, while end values live in four fields: one
 * shared by the double and digit-string forms, and one each for the int, hex and uint forms.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms;

namespace ScreenInformation
{
    public partial class SpeedoMeterProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// Preset arc layouts chosen by number and edited with MeterStyleEditor in the grid. Each
        /// known case writes both angles. A number outside 0 to 11 leaves the angles as they were,
        /// but it is still stored and copied to Speedostyle.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStartAngle"), Category("Select Tag"), Editor(typeof(MeterStyleEditor), typeof(UITypeEditor))]
        public short MeterAnglestyle
        {
            get
            {
                return _speedoAnglestyle;
            }

            set
            {
                // Each pair is a start then an end in degrees. Some pairs have the end below the
                // start, as in case 2 (270 to 90) and case 10 (315 to 225).
                switch (value)
                {
                    case 0:
                        {
                            _speedoStartAngle = 0;
                            _speedoEndAngle = 180;
                            break;
                        }

                    case 1:
                        {
                            _speedoStartAngle = 180;
                            _speedoEndAngle = 360;
                            break;
                        }

                    case 2:
                        {
                            _speedoStartAngle = 270;
                            _speedoEndAngle = 90;
                            break;
                        }

                    case 3:
                        {
                            _speedoStartAngle = 90;
                            _speedoEndAngle = 270;
                            break;
                        }

                    case 4:
                        {
                            _speedoStartAngle = 0;
                            _speedoEndAngle = 90;
                            break;
                        }

                    case 5:
                        {
                            _speedoStartAngle = 90;
                            _speedoEndAngle = 180;
                            break;
                        }

                    case 6:
                        {
                            _speedoStartAngle = 270;
                            _speedoEndAngle = 360;
                            break;
                        }

                    case 7:
                        {
                            _speedoStartAngle = 181;
                            _speedoEndAngle = 270;
                            break;
                        }

                    // Case 8 spans the full circle, 0 to 360.
                    case 8:
                        {
                            _speedoStartAngle = 0;
                            _speedoEndAngle = 360;
                            break;
                        }

                    case 9:
                        {
                            _speedoStartAngle = 44;
                            _speedoEndAngle = 135;
                            break;
                        }

                    case 10:
                        {
                            _speedoStartAngle = 315;
                            _speedoEndAngle = 225;
                            break;
                        }

                    case 11:
                        {
                            _speedoStartAngle = 224;
                            _speedoEndAngle = 315;
                            break;
                        }
                }
                // Stored after the switch with no range check, so any short becomes the style and
                // is passed on to Speedostyle.
                _speedoAnglestyle = value;
                Speedostyle = _speedoAnglestyle;
            }
        }

        /// <summary>
        /// Accepts 0 to 360 inclusive. Any other value shows the localized out-of-range message and
        /// keeps the old angle. Setting MeterAnglestyle afterwards overwrites this angle.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStartAngle"), Category("Select Tag")]
        public short StartAngle
        {
            get
            {
                return _speedoStartAngle;
            }

            set
            {
                if (value <= 360 && value >= 0) _speedoStartAngle = value; else MessageBox.Show(_speedoPropResource.GetString("strStartEndAngleOutOfRange"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same 0 to 360 rule and message as StartAngle. The end is not compared with the start, so
        /// either order is stored.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscEndAngle"), Category("Select Tag")]
        public short EndAngle
        {
            get
            {
                return _speedoEndAngle;
            }

            set
            {
                if (value <= 360 && value >= 0) _speedoEndAngle = value; else MessageBox.Show(_speedoPropResource.GetString("strStartEndAngleOutOfRange"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Start of the scale as a double, checked against the double end value that EndValue and
        /// bEndValue share.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStartValue"), Category("Select Tag")]
        public double StartValue
        {
            get
            {
                return _speedoStartValue;
            }

            set
            {
                // A start at or above the end becomes 0 before the cap test, so with an end of
                // 500, setting 600 stores 0. Negative starts are not reset here.
                if (value >= _speedoEndValue)
                {
                    value = 0;
                }
                // The cap comes from the byte count copied from the selected tag: 65535 for a
                // two-byte tag and 9999999999 otherwise. A value above the cap also becomes 0.
                if (_speedoNoOfBytesOfTag == 2)
                {
                    if (value > 65535d)
                    {
                        value = 0;
                        _speedoStartValue = value;
                    }
                    else
                        _speedoStartValue = value;
                }
                else
                {
                    if (value > 9999999999.0d)
                    {
                        value = 0;
                        _speedoStartValue = value;
                    }
                    else
                        _speedoStartValue = value;
                }
            }
        }

        /// <summary>
        /// Integer view of the shared start field, checked against the separate int end field
        /// _speedoIntEndValue.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStartValue"), Category("Select Tag")]
        public int iStartValue
        {
            get
            {
                // Converted with the Visual Basic Conversions.ToInteger, so a fractional start
                // written by another setter reads back as a whole number.
                return Conversions.ToInteger(_speedoStartValue);
            }

            set
            {
                if (value >= _speedoIntEndValue)
                {
                    value = 0;
                }
                // For a two-byte tag the signed 16-bit range applies, so -32768 is kept and 40000
                // becomes 0.
                if (_speedoNoOfBytesOfTag == 2)
                {
                    if (value > 32767 || value < -32768)
                    {
                        value = 0;
                        _speedoStartValue = value;
                    }
                    else
                        _speedoStartValue = Conversions.ToInteger(value);
                }
                else
                {
                    if (value > int.MaxValue || value < int.MinValue)
                    {
                        value = 0;
                        _speedoStartValue = Conversions.ToInteger(value);
                    }
                    else
                        _speedoStartValue = Conversions.ToInteger(value);
                }
            }
        }

        /// <summary>
        /// Hex text view of the shared start. The text is read in base 16, so "1F4" stores 500.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStartValue"), Category("Select Tag")]
        public string hStartValue
        {
            get
            {
                // Conversion.Hex renders the double start as hex digits; a start of 500 reads back
                // as "1F4".
                return Conversion.Hex(_speedoStartValue);
            }

            set
            {
                // Compared with the hex end field _speedoHexEndValue, not the double end. A start
                // at or above that end stores 0.
                if (Convert.ToUInt32(value, 16) >= _speedoHexEndValue)
                {
                    value = "0";
                    _speedoStartValue = Convert.ToUInt32(value, 16);
                }
                else
                {
                    // Two-byte tags cap at FFFF (65535). The other branch compares against
                    // FFFFFFFF using 64-bit parsing.
                    if (_speedoNoOfBytesOfTag == 2)
                    {
                        if (Convert.ToUInt32(value, 16) > 65535u)
                        {
                            value = "0";
                            _speedoStartValue = Convert.ToUInt32(value, 16);
                        }
                        else
                            _speedoStartValue = Convert.ToUInt32(value, 16);
                    }
                    else
                    {
                        if (Convert.ToUInt64(value, 16) > Convert.ToUInt64("ffffffff", 16))
                        {
                            value = "0";
                            _speedoStartValue = Convert.ToUInt64(value, 16);
                        }
                        else
                            _speedoStartValue = Convert.ToUInt64(value, 16);
                    }
                }
            }
        }

        /// <summary>
        /// Unsigned view of the shared start, checked against the uint end field _speedoUIEndValue.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStartValue"), Category("Select Tag")]
        public uint uiStartValue
        {
            get
            {
                // Math.Abs drops the sign of a negative start, so a stored -20 reads back as 20.
                return Convert.ToUInt32(Math.Abs(_speedoStartValue));
            }

            set
            {
                if (value >= _speedoUIEndValue)
                {
                    value = 0;
                }
                // Two-byte tags cap at 65535; anything above that stores 0.
                if (_speedoNoOfBytesOfTag == 2)
                {
                    if (value > 65535u)
                    {
                        value = 0;
                        _speedoStartValue = Conversions.ToUInteger(value);
                    }
                    else
                        _speedoStartValue = Conversions.ToUInteger(value);
                }
                else
                {
                    if (value > uint.MaxValue)
                    {
                        value = 0;
                        _speedoStartValue = Conversions.ToUInteger(value);
                    }
                    else
                        _speedoStartValue = Conversions.ToUInteger(value);
                }
            }
        }

        /// <summary>
        /// Start typed as decimal digits and stored as their hex reading: "1234" passes the decimal
        /// parse and is stored as 0x1234, which is 4660.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStartValue"), Category("Select Tag")]
        public string bStartValue
        {
            get
            {
                return Conversion.Hex(_speedoStartValue);
            }

            set
            {
                // Text that does not parse as a decimal unsigned number, such as "1A", is replaced
                // by "0" before any hex parsing.
                try
                {
                    Convert.ToUInt32(value);
                }
                catch
                {
                    value = "0";
                }
                // The hex reading is compared with the double end shared with EndValue; at or
                // above it, the text becomes "0".
                if (Convert.ToUInt32(value, 16) >= _speedoEndValue)
                {
                    value = "0";
                }
                // If the double end cannot become a uint, for example when it is -10, the shared
                // end is reset to 500 so that the next comparison can run. This changes EndValue
                // as a side effect.
                try
                {
                    Convert.ToUInt32(_speedoEndValue);
                }
                catch
                {
                    _speedoEndValue = 500d;
                }
                // Convert.ToUInt32 rounds the double end to a whole number for this comparison.
                if (Convert.ToUInt32(value, 16) > Convert.ToUInt32(_speedoEndValue))
                {
                    value = "0";
                    _speedoStartValue = Convert.ToUInt32(value, 16);
                }
                else if (_speedoNoOfBytesOfTag == 2)
                {
                    // Two-byte tags cap at 0x9999, the largest four-place value whose hex digits
                    // are all decimal digits. Anything higher stores 0.
                    if (Convert.ToUInt32(value, 16) > Convert.ToUInt32("9999", 16))
                    {
                        value = "0";
                        _speedoStartValue = Convert.ToUInt32(value, 16);
                    }
                    else
                        _speedoStartValue = Convert.ToUInt32(value, 16);
                }
                else
                {
                    // Other tags use the cap 0x99999999, compared here with the text's decimal
                    // reading.
                    if (Convert.ToUInt32(value) > Convert.ToUInt32("99999999", 16))
                    {
                        value = "0";
                        _speedoStartValue = Convert.ToUInt32(value, 16);
                    }
                    else
                        _speedoStartValue = Convert.ToUInt32(value, 16);
                }
            }
        }

        /// <summary>
        /// Double end of the scale, in the same field that bEndValue writes.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscEndtValue"), Category("Select Tag")]
        public double EndValue
        {
            get
            {
                return _speedoEndValue;
            }

            set
            {
                // An end at or below the start only changes the local value, so nothing is stored
                // and the old end remains. For example, with a start of 100, setting 50 leaves the
                // end unchanged.
                if (value <= _speedoStartValue)
                {
                    value = 500;
                }
                else
                {
                    // Above the byte-count cap (65535 for two-byte tags, 9999999999 otherwise) the
                    // end becomes 500.
                    if (_speedoNoOfBytesOfTag == 2)
                    {
                        if (value > 65535d)
                        {
                            value = 500;
                            _speedoEndValue = value;
                        }
                        else
                            _speedoEndValue = value;
                    }
                    else
                    {
                        if (value > 9999999999.0d)
                        {
                            value = 500;
                            _speedoEndValue = value;
                        }
                        else
                            _speedoEndValue = value;
                    }
                }
            }
        }

        /// <summary>
        /// Int end kept in its own field, the one iStartValue compares against.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscEndtValue"), Category("Select Tag")]
        public int iEndValue
        {
            get
            {
                return Conversions.ToInteger(_speedoIntEndValue);
            }

            set
            {
                // An end that is too small is moved above the start. A negative start of -50 gives
                // 50 (start plus 100); any other start gives 500. The result still goes through
                // the range check below.
                if (value <= _speedoStartValue)
                {
                    if (_speedoStartValue < 0)
                        value = Conversions.ToInteger(_speedoStartValue + 100d);
                    else
                        value = 500;
                }
                // Two-byte tags need a value from -32768 to 32767; otherwise 500 is stored.
                if (_speedoNoOfBytesOfTag == 2)
                {
                    if (value > 32767 || value < -32768)
                    {
                        value = 500;
                        _speedoIntEndValue = value;
                    }
                    else
                        _speedoIntEndValue = Conversions.ToInteger(value);
                }
                else if (value > int.MaxValue || value < int.MinValue)
                {
                    value = 500;
                    _speedoIntEndValue = value;
                }
                else
                    _speedoIntEndValue = Conversions.ToInteger(value);
            }
        }

        /// <summary>
        /// Hex text end stored in _speedoHexEndValue, the field hStartValue checks against.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscEndtValue"), Category("Select Tag")]
        public string hEndValue
        {
            get
            {
                return Conversion.Hex(_speedoHexEndValue);
            }

            set
            {
                // An end at or below the shared start takes the fallback text "500". Because it is
                // read in base 16, the stored end becomes 0x500, which is 1280, not 500.
                if (Convert.ToUInt32(value, 16) <= _speedoStartValue)
                {
                    value = "500";
                    _speedoHexEndValue = Convert.ToUInt32(value, 16);
                }
                else
                {
                    // Two-byte tags cap at FFFF and others at FFFFFFFF, the latter checked with
                    // 64-bit parsing. Above the cap, the 0x500 fallback applies.
                    if (_speedoNoOfBytesOfTag == 2)
                    {
                        if (Convert.ToUInt32(value, 16) > 65535u)
                        {
                            value = "500";
                            _speedoHexEndValue = Convert.ToUInt32(value, 16);
                        }
                        else
                            _speedoHexEndValue = Convert.ToUInt32(value, 16);
                    }
                    else
                    {
                        if (Convert.ToUInt64(value, 16) > Convert.ToUInt64("ffffffff", 16))
                        {
                            value = "500";
                            _speedoHexEndValue = Convert.ToUInt64(value, 16);
                        }
                        else
                            _speedoHexEndValue = Convert.ToUInt64(value, 16);
                    }
                }
            }
        }

        /// <summary>
        /// Unsigned end stored in _speedoUIEndValue, the field uiStartValue checks against.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscEndtValue"), Category("Select Tag")]
        public uint uiEndValue
        {
            get
            {
                return Convert.ToUInt32(Math.Abs(_speedoUIEndValue));
            }

            set
            {
                try
                {
                    Conversions.ToULong(value);
                }
                catch
                {
                    value = 500;
                }
                // An end at or below the start becomes 500.
                if (value <= _speedoStartValue)
                {
                    value = 500;
                }
                // When the start is above 500, the substituted 500 is still below it, and this
                // empty branch stores nothing. With a start of 800, setting 300 leaves the old
                // end.
                if (Math.Abs((long)value) < _speedoStartValue)
                {
                }
                else if (_speedoNoOfBytesOfTag == 2)
                {
                    // Two-byte tags cap at 65535; above that, 500 is stored.
                    if (value > 65535u)
                    {
                        value = 500;
                        _speedoUIEndValue = value;
                    }
                    else
                        _speedoUIEndValue = Conversions.ToUInteger(value);
                }
                else if (value > uint.MaxValue)
                {
                    value = 500;
                    _speedoUIEndValue = value;
                }
                else
                    _speedoUIEndValue = Conversions.ToUInteger(value);
            }
        }

        /// <summary>
        /// End typed as decimal digits and stored as their hex reading, in the double end shared
        /// with EndValue. The fallback "500" becomes 0x500, which is 1280.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscEndtValue"), Category("Select Tag")]
        public string bEndValue
        {
            get
            {
                return Conversion.Hex(_speedoEndValue);
            }

            set
            {
                // Non-decimal text such as "FF" falls back to "500".
                try
                {
                    Convert.ToUInt32(value);
                }
                catch
                {
                    value = "500";
                }
                // An end whose hex reading is at or below the start also falls back to "500".
                if (Convert.ToUInt32(value, 16) <= _speedoStartValue)
                {
                    value = "500";
                }
                // When even 0x500 is below the rounded start, this branch stores 0x500 without the
                // cap test.
                if (Convert.ToUInt32(value, 16) < Convert.ToUInt32(_speedoStartValue))
                {
                    value = "500";
                    _speedoEndValue = Convert.ToUInt32(value, 16);
                }
                else if (_speedoNoOfBytesOfTag == 2)
                {
                    // The caps match bStartValue: 0x9999 for two-byte tags and 0x99999999
                    // otherwise, with 0x500 stored above them.
                    if (Convert.ToUInt32(value, 16) > Convert.ToUInt32("9999", 16))
                    {
                        value = "500";
                        _speedoEndValue = Convert.ToUInt32(value, 16);
                    }
                    else
                        _speedoEndValue = Convert.ToUInt32(value, 16);
                }
                else
                {
                    if (Convert.ToUInt32(value, 16) > Convert.ToUInt32("99999999", 16))
                    {
                        value = "500";
                        _speedoEndValue = Convert.ToUInt32(value, 16);
                    }
                    else
                        _speedoEndValue = Convert.ToUInt32(value, 16);
                }
            }
        }

        /// <summary>
        /// Tag chosen by address from the list that SpeedoMeterTagListAddressConverter offers in
        /// the grid.
        /// </summary>
        [Category("Select Tag"), TypeConverter(typeof(SpeedoMeterTagListAddressConverter))]
        public string TagAddress
        {
            get
            {
                return _speedoPropTagAddress;
            }

            set
            {
                int index = -1;
                int myIndex = 0;
                int i;
                // Information.UBound gives the last index, so the loop covers the whole array and
                // stops at the first exact, case-sensitive match.
                var loopTo = Information.UBound(AnalogMeterValue._TagAddress);
                for (i = 0; i <= loopTo; i++)
                {
                    if (AnalogMeterValue._TagAddress.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }
                // Blank or whitespace-only text leaves every tag field as it was.
                if (value.Trim() != "")
                {
                    _speedoPropTagAddress = value;
                    // The index is -1 when no address matched.
                    _speedoPropTagIndex = index;
                    var loopTo1 = Information.UBound(AnalogMeterValue._TagAddress);
                    for (i = 0; i <= loopTo1; i++)
                    {
                        if (AnalogMeterValue._TagAddress.GetValue(i).ToString() == value)
                        {
                            myIndex = myIndex + 1;
                        }
                    }
                    // An unknown address falls back to the first entry's address and name. The
                    // index stays -1, and the byte count is left from the previous tag.
                    if (index == -1)
                    {
                        _speedoPropTagAddress = AnalogMeterValue._TagAddress.GetValue(0).ToString();
                        _speedoPropTagName = AnalogMeterValue._TagName.GetValue(0).ToString();
                    }
                    else
                    {
                        // The name, address and structure arrays are parallel, so the same index
                        // gives this tag's name and byte count. The byte count then sets the caps
                        // used by the value setters.
                        _speedoPropTagName = AnalogMeterValue._TagName.GetValue(index).ToString();
                        _speedoNoOfBytesOfTag = AnalogMeterValue._speedoListTagStruct[index]._NoOfBytes;
                    }
                }
            }
        }

        /// <summary>
        /// Tag chosen by name through SpeedoMeterTagListNameEditor. It resolves the address from
        /// the parallel array like TagAddress does, but has no blank check.
        /// </summary>
        [Category("Select Tag"), Editor(typeof(SpeedoMeterTagListNameEditor), typeof(UITypeEditor))]
        public string TagName
        {
            get
            {
                return _speedoPropTagName;
            }

            set
            {
                int index = -1;
                int i;
                var loopTo = Information.UBound(AnalogMeterValue._TagName);
                for (i = 0; i <= loopTo; i++)
                {
                    if (AnalogMeterValue._TagName.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }
                // Stored before the branch, so a name not in the list leaves the index at -1.
                _speedoPropTagIndex = index;
                if (index == -1)
                {
                    // An unknown name falls back to the first entry and keeps the previous byte
                    // count.
                    _speedoPropTagAddress = AnalogMeterValue._TagAddress.GetValue(0).ToString();
                    _speedoPropTagName = AnalogMeterValue._TagName.GetValue(0).ToString();
                }
                else
                {
                    _speedoPropTagAddress = AnalogMeterValue._TagAddress.GetValue(index).ToString();
                    _speedoPropTagName = value;
                    _speedoNoOfBytesOfTag = AnalogMeterValue._speedoListTagStruct[index]._NoOfBytes;
                }
                // SelTagName receives the resolved name, so after a fallback it gets the first
                // entry's name, not the text that was typed.
                SelTagName = _speedoPropTagName;
            }
        }

        /// <summary>
        /// Read-only index of the current tag in the shared arrays, hidden from the grid. It is -1
        /// after a lookup that found no match.
        /// </summary>
        [Browsable(false)]
        public int TagIndex
        {
            get
            {
                return _speedoPropTagIndex;
            }
        }
    }
}
