/*
 * Backs the property-grid entries of an XY plot: the tags behind each axis, their data types, the
 * line color, the X-axis scale limits and a reference line's maxima. The tag setters search
 * SimpleList's parallel name and address arrays and record the tag's byte size. The limit setters
 * then read that size to pick a 2-byte or wider range, so a tag should be chosen before its limits
 * are typed. The float, int, unsigned, hex and BCD minimum views all write the one field
 * _xyPlotMinValue_X, while each maximum view has its own field. Rejected scale limits raise an
 * "Invalid entry" box guarded by the shared static flag CommonConstants.RepeatMsg, so it shows
 * once until a valid entry clears the flag.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using Microsoft.VisualBasic;
using System.Resources;
using ClassList;

namespace ScreenInformation
{
	public partial class xyPlotPropertiesNEwStyle : ICustomTypeDescriptor
	{
		#region Internal Properties

		#region Coloring the Chart Tag & Other Tags(Properties)
		#region RefLine Max Values

		#region RefLineuiMaxValue_Y
		/// <summary>
		/// Unsigned maximum of the Y reference line. Entries over the range are replaced by 100
		/// rather than rejected, and no minimum is checked. The range is picked by
		/// _xyPlotNoOfBytesOfTag, the size recorded by the X-axis tag setters. Example: with a
		/// 2-byte tag, 70000 is stored as 100 and 65535 is kept.
		/// </summary>
		[GlobalizedCategoryAttribute("RefLineAttributes")]
		[GlobalizedCategoryDescriptor("dscuiMaxValue")]
        public uint RefLineuiMaxValue_Y
        {
            // Math.Abs comes before the conversion because Convert.ToUInt32 throws
            // OverflowException on a negative number.
            get { return Convert.ToUInt32(Math.Abs(_RefLinedeUIMaxValue_Y)); }
            set
            {
                if (_xyPlotNoOfBytesOfTag == 2) {
                    if (value > 65535)
                    {
                        value = 100;
                        _RefLinedeUIMaxValue_Y = value;
                    }
                    else
                        _RefLinedeUIMaxValue_Y = Convert.ToUInt32(value);
                }
                else {
                    if (value > UInt32.MaxValue)
                    {
                        value = 100;
                        _RefLinedeUIMaxValue_Y = value;
                    }
                    else
                        _RefLinedeUIMaxValue_Y = Convert.ToUInt32(value);
                }
                 _RefLinedeUIMaxValue_Y = value;
            }
        }
		#endregion
		#region RefLinehMaxValue_Y
		/// <summary>
		/// Hex text for the Y reference maximum. The text is parsed as base 16, so text that is not
		/// hex makes Convert.ToUInt32 throw FormatException, and a value above FFFFFFFF throws
		/// OverflowException before any range check runs.
		/// </summary>
		[GlobalizedCategoryAttribute("RefLineAttributes")]
		[GlobalizedCategoryDescriptor("dschMaxValue")]
        public string RefLinehMaxValue_Y
        {
			get { return Conversion.Hex(_RefLinedeHexMaxValue_Y); }
            set
            {
                if (_xyPlotNoOfBytesOfTag == 2) {
                    if (Convert.ToUInt32(value, 16) > 65535)
                    {
                        // The fallback "100" is itself parsed as hex, so it stores 256 decimal and
                        // reads back as "100". Example: "1FFFF" (131071) with a 2-byte tag becomes
                        // 256.
                        value = "100";
                        _RefLinedeHexMaxValue_Y = Convert.ToUInt32(value, 16);
                    }
                    else
                        _RefLinedeHexMaxValue_Y = Convert.ToUInt32(value, 16);
                }
                else {
                    if (Convert.ToUInt32(value, 16) > UInt32.MaxValue)
                    {
                        value = "100";
                        _RefLinedeHexMaxValue_Y = Convert.ToUInt32(value, 16);
                    }
                    else
                        _RefLinedeHexMaxValue_Y = Convert.ToUInt32(value, 16);
                }
                _RefLinedeHexMaxValue_Y = Convert.ToUInt32(value, 16);
            }
        }
		#endregion
		#region RefLinebMaxValue_Y
		/// <summary>
		/// Decimal text for _RefLinedeBCDMaxValue_Y, limited to 9999 for a 2-byte tag and 99999999
		/// otherwise. Example: "12345" on a 2-byte tag is stored as 100.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscbMaxValue")]
		[GlobalizedCategoryAttribute("RefLineAttributes")]
        public string RefLinebMaxValue_Y
        {
			get { return _RefLinedeBCDMaxValue_Y.ToString(); }
            set
            {
                // The entry is stored before the range test, so a value in range needs no else
                // branch, and an out-of-range one is then overwritten with 100. Text with
                // non-digits throws FormatException here and nothing is stored.
                _RefLinedeBCDMaxValue_Y = Convert.ToUInt32(value);
                if (_xyPlotNoOfBytesOfTag == 2)
                {
                    if (Convert.ToUInt32(value) > 9999)
                    {
                        value = "100";
                        _RefLinedeBCDMaxValue_Y = Convert.ToUInt32(value);
                    }
                }
                else
                {
                    if (Convert.ToUInt32(value) > 99999999)
                    {
                        value = "100";
                        _RefLinedeBCDMaxValue_Y = Convert.ToUInt32(value);
                    }
                }
            }
        }
		#endregion
		#region RefLineMaximum_X
		/// <summary>
		/// Holds the choice offered by xyPlotMaxTagListConverter for the X reference maximum.
		/// RefreshProperties.All makes the grid re-read every property after a change, so dependent
		/// entries redraw.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscTrendMaximum"), RefreshProperties(RefreshProperties.All)]
		[GlobalizedCategoryAttribute("RefLineAttributes"), TypeConverter(typeof(xyPlotMaxTagListConverter))]
		public string RefLineMaximum_X
		{
			get { return this._RefLineMaximum_X; }
			set
			{
				// An empty selection is ignored and the previous choice is kept.
				if (value != "")
					this._RefLineMaximum_X = value;
			}
		}
		#endregion
		#region fMaxValue_X
		/// <summary>
		/// Float X maximum of the reference line. A 2-byte tag only caps the upper end at 65535,
		/// while any other size allows -999999936 to 999999936; values outside are replaced by 100.
		/// Example: -70000 passes on a 2-byte tag, but 70000 becomes 100.
		/// </summary>
		[GlobalizedCategoryAttribute("RefLineAttributes")]
		[GlobalizedCategoryDescriptor("dscfMaxValue")]
        public double RefLinefMaxValue_X
        {
            get { return _RefLinedeMaxValue_X; }
            set
            {
                if (_xyPlotNoOfBytesOfTag == 2)
                {
                    if (value > 65535) {
                        value = 100;
                        _RefLinedeMaxValue_X = value;
                    }
                    else
                        _RefLinedeMaxValue_X = value;
                }
                else { //' 4 Byte data type
                    if (value < -999999936 || value > 999999936)
                    {
                        value = 100;
                        _RefLinedeMaxValue_X = value;
                    }
                    else
                        _RefLinedeMaxValue_X = value;
                }
            }
        }
		#endregion
		#region iMaxValue_X
		/// <summary>
		/// Signed X maximum of the reference line. With a 2-byte tag, an entry outside
		/// -32768..32767 is stored as 100; otherwise the last assignment keeps the entry as typed.
		/// Example: 40000 becomes 100, and -200 is kept.
		/// </summary>
		[GlobalizedCategoryDescriptor("dsciMaxValue")]
		[GlobalizedCategoryAttribute("RefLineAttributes")]
        public int RefLineiMaxValue
        {
            get { return Convert.ToInt32(_RefLinedeIntMaxValue_X); }
            set
            {
                if (_xyPlotNoOfBytesOfTag == 2)
                {
                    if (Convert.ToInt32(value) < -32768 || Convert.ToInt32(value) > 32767)
                    {
                        value = 100;
                        _RefLinedeIntMaxValue_X = value;
                    }
                }
                else
                {
                    if (Convert.ToInt32(value) < Int32.MinValue || Convert.ToInt32(value) > Int32.MaxValue)
                    {
                        value = 100;
                        _RefLinedeIntMaxValue_X = value;
                    }
                }
                _RefLinedeIntMaxValue_X = value;
            }
        }
		#endregion
		#region uiMaxValue_X
		/// <summary>
		/// Same clamp as RefLineuiMaxValue_Y, applied to the X field: above 65535 on a 2-byte tag
		/// becomes 100.
		/// </summary>
		[GlobalizedCategoryAttribute("RefLineAttributes")]
		[GlobalizedCategoryDescriptor("dscuiMaxValue")]
        public uint RefLineuiMaxValue_X
        {
            get {
                return Convert.ToUInt32(Math.Abs(_RefLinedeUIMaxValue_X));
            }
            set
            {
                if (_xyPlotNoOfBytesOfTag == 2)
                {
                    if (value > 65535)
                    {
                        value = 100;
                        _RefLinedeUIMaxValue_X = value;
                    }
                    else
                        _RefLinedeUIMaxValue_X = Convert.ToUInt32(value);
                }
                else
                {
                    if (value > UInt32.MaxValue)
                    {
                        value = 100;
                        _RefLinedeUIMaxValue_X = value;
                    }
                    else
                        _RefLinedeUIMaxValue_X = Convert.ToUInt32(value);
                }
                _RefLinedeUIMaxValue_X = value;
            }
        }
		#endregion
		#region hMaxValue_X
		/// <summary>
		/// Hex X maximum of the reference line. As in RefLinehMaxValue_Y, an over-range entry on a
		/// 2-byte tag falls back to hex "100", which is 256.
		/// </summary>
		[GlobalizedCategoryAttribute("RefLineAttributes")]
		[GlobalizedCategoryDescriptor("dschMaxValue")]
        public string RefLinehMaxValue_X
        {
			get { return Conversion.Hex(_RefLinedeHexMaxValue_X); }
            set
            {
                if (_xyPlotNoOfBytesOfTag == 2)
                {
                    if (Convert.ToUInt32(value, 16) > 65535)
                    {
                        value = "100";
                        _RefLinedeHexMaxValue_X = Convert.ToUInt32(value, 16);
                    }
                    else
                        _RefLinedeHexMaxValue_X = Convert.ToUInt32(value, 16);
                }
                else
                {
                    if (Convert.ToUInt32(value, 16) > UInt32.MaxValue)
                    {
                        value = "100";
                        _RefLinedeHexMaxValue_X = Convert.ToUInt32(value, 16);
                    }
                    else
                        _RefLinedeHexMaxValue_X = Convert.ToUInt32(value, 16);
                }
                _RefLinedeHexMaxValue_X = Convert.ToUInt32(value, 16);
            }
        }
		#endregion
		#region bMaxValue_X
		/// <summary>
		/// Decimal text for _RefLinedeBCDMaxValue_X, limited to 9999 on 2-byte tags and 99999999
		/// otherwise, with 100 as the replacement.
		/// </summary>
		[GlobalizedCategoryAttribute("RefLineAttributes")]
		[GlobalizedCategoryDescriptor("dscbMaxValue")]
        public string RefLinebMaxValue_X
        {
            get { return _RefLinedeBCDMaxValue_X.ToString(); }
            set
            {
                if (_xyPlotNoOfBytesOfTag == 2)
                {
                    if (Convert.ToUInt32(value) > 9999)
                    {
                        value = "100";
                        _RefLinedeBCDMaxValue_X = Convert.ToUInt32(value);
                    }
                }
                else
                {
                    if (Convert.ToUInt32(value) > 99999999)
                    {
                        value = "100";
                        _RefLinedeBCDMaxValue_X = Convert.ToUInt32(value);
                    }
                }
                // Unlike the Y version, this setter clears the shared RepeatMsg flag, so the next
                // rejected scale entry shows its message again.
                if (CommonConstants.RepeatMsg) CommonConstants.RepeatMsg = false;
                _RefLinedeBCDMaxValue_X = Convert.ToUInt32(value);
            }
        }
		#endregion
		#endregion

		/// <summary>
		/// Hidden from the grid; this is the Color behind LineColor. Both the getter and the setter
		/// push the color into the static xyPlotTagColorEditor.ColorEditorColor, so that editor
		/// opens on the current color.
		/// </summary>
		[Browsable(false)]
		public Color LineColorValue
		{
			set
			{
                _lineColorValue = value;
				xyPlotTagColorEditor.ColorEditorColor = value;
			}
            get
            {
                xyPlotTagColorEditor.ColorEditorColor = _lineColorValue;
                return _lineColorValue;
            }
		}

		/// <summary>
		/// Grid-facing color as an index string. The getter converts _lineColorValue through
		/// CommonConstants.GetColorIndex and caches the result in _lineColor, and the setter maps
		/// the string back through List.GetLineColor. Both keep the static
		/// LineColorEditorXY.ColorEditorColor in step with the current color.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscLineColor"), Editor(typeof(ScreenInformation.LineColorEditorXY), typeof(System.Drawing.Design.UITypeEditor)), GlobalizedCategoryAttribute("CatTagAttributes")]
		public string LineColor
		{
			get
			{
				LineColorEditorXY.ColorEditorColor = _lineColorValue;
                _lineColor = CommonConstants.GetColorIndex(_lineColorValue).ToString();
				return _lineColor;
			}
			set
			{
                Color tempColor = List.GetLineColor(value);
                LineColorEditorXY.ColorEditorColor = tempColor;
				_lineColorValue = tempColor;
                _lineColor = value;
			}
		}

		#endregion
		#endregion

		#region Tag Properties
		#region Tag Name & Address
		/// <summary>
		/// Selects the X tag by name, using a linear search through SimpleList._simpleListTagName
		/// that takes the first match.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscTagName"), Editor(typeof(xyPlotTagListNameEditor_NEw), typeof(UITypeEditor)), GlobalizedCategoryAttribute("CatTagAttributes"), MergableProperty(false)]
		public string TagName
		{
			get
			{
                return _xyPlotPropTagName;
            }
			set
			{
				int _index = -1;
				for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
				{
					if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
					{
						_index = i;
						break;
					}
				}
                // _xyPlotPropTagIndex is shared with the address and Y-axis setters, so it
                // reflects whichever tag was set last. It is -1 when the name was not found.
                _xyPlotPropTagIndex = _index;
				// An unknown name falls back to the first tag in the list and keeps the previous
				// byte size. An empty list makes GetValue(0) throw IndexOutOfRangeException.
				// Example: typing an absent name shows the name and address of entry 0.
				if (_index == -1)
				{
                    _xyPlotPropTagAddress = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropTagName = SimpleList._simpleListTagName.GetValue(0).ToString();
				}
				else
				{
                    _xyPlotPropTagAddress = SimpleList._simpleListTagAddress.GetValue(_index).ToString();
                    _xyPlotPropTagName = value;
                    // This byte size decides the ranges used by the limit setters and by
                    // DataTypesx_axis.
                    _xyPlotNoOfBytesOfTag = SimpleList._simpleListTagStruct[_index]._NoOfBytes;
				}
                // SelTagNameX receives the resolved name, which may be the fallback rather than
                // the text typed.
                SelTagNameX = _xyPlotPropTagName;
			}
		}

		/// <summary>
		/// Selects the X tag by address. The first loop finds the first match and the second counts
		/// every match.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscTagAddress"), TypeConverter(typeof(TagListAddressConverter)), GlobalizedCategoryAttribute("CatTagAttributes"), MergableProperty(false)]
		public string TagAddress
		{
			get
			{
                return _xyPlotPropTagAddress;
			}
			set
			{
				int _index = -1;
				int _sameTag = 0;
				for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
				{
					if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
					{
						_index = i;
						break;
					}
				}
                // The typed address is stored first. It is overwritten below by entry 0 when
                // absent, and left as typed when found.
                _xyPlotPropTagAddress = value;
                _xyPlotPropTagIndex = _index;
				for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
				{
					if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
					{
						_sameTag++;
					}
				}
				// Duplicate addresses only raise an information box; the first matching entry is
				// still used.
				if (_sameTag > 1)
				{
                    MessageBox.Show(_xyPlotPropMessage.GetString("strSameTagaddressInfo"), _xyPlotPropMessage.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				// As in TagName, the byte size is only updated when the address is found.
				if (_index == -1)
				{
                    _xyPlotPropTagAddress = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropTagName = SimpleList._simpleListTagName.GetValue(0).ToString();
				}
				else
				{
                    _xyPlotPropTagName = SimpleList._simpleListTagName.GetValue(_index).ToString();
                    _xyPlotNoOfBytesOfTag = SimpleList._simpleListTagStruct[_index]._NoOfBytes;
				}
			}
		}

		/// <summary>
		/// Y-axis twin of TagName, with the same search and fallback to entry 0. It writes the _Y
		/// fields and _xyPlotNoOfBytesOfTagY, which only DataTypesy_axis reads.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscTagName"), Editor(typeof(xyPlotTagListNameEditorY_NEw), typeof(UITypeEditor)), GlobalizedCategoryAttribute("CatTagAttributes"), MergableProperty(false)]
		public string TagName_Y
		{
			get
			{
                return _xyPlotPropTagName_Y;
            }
			set
			{
				int _index = -1;
				for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
				{
					if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
					{
						_index = i;
						break;
					}
				}
                _xyPlotPropTagIndex = _index;
				if (_index == -1)
				{
                    _xyPlotPropTagAddress_Y = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropTagName_Y = SimpleList._simpleListTagName.GetValue(0).ToString();
				}
				else
				{
                    _xyPlotPropTagAddress_Y = SimpleList._simpleListTagAddress.GetValue(_index).ToString();
                    _xyPlotPropTagName_Y = value;
                    _xyPlotNoOfBytesOfTagY = SimpleList._simpleListTagStruct[_index]._NoOfBytes;
				}
                // Publishes the resolved Y name to SelTagNameY, as TagName does for SelTagNameX.
                SelTagNameY = _xyPlotPropTagName_Y;
			}
		}

		/// <summary>
		/// Y-axis twin of TagAddress, with the same duplicate-address message and fallback. It also
		/// overwrites the shared _xyPlotPropTagIndex.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscTagAddress"), TypeConverter(typeof(TagListAddressConverter)), GlobalizedCategoryAttribute("CatTagAttributes"), MergableProperty(false)]
		public string TagAddress_Y
		{
			get
			{
                return _xyPlotPropTagAddress_Y;
			}
			set
			{
				int _index = -1;
				int _sameTag = 0;
				for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
				{
					if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
					{
						_index = i;
						break;
					}
				}
                _xyPlotPropTagAddress_Y = value;
                _xyPlotPropTagIndex = _index;
				for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
				{
					if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
					{
						_sameTag++;
					}
				}
				if (_sameTag > 1)
				{
                    MessageBox.Show(_xyPlotPropMessage.GetString("strSameTagaddressInfo"), _xyPlotPropMessage.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				if (_index == -1)
				{
                    _xyPlotPropTagAddress_Y = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropTagName_Y = SimpleList._simpleListTagName.GetValue(0).ToString();
				}
				else
				{
                    _xyPlotPropTagName_Y = SimpleList._simpleListTagName.GetValue(_index).ToString();
                    _xyPlotNoOfBytesOfTagY = SimpleList._simpleListTagStruct[_index]._NoOfBytes;
				}
			}
		}
		#endregion
		#region x-axis of property
		[GlobalizedCategoryDescriptor("dscDataTypes")]
		[GlobalizedCategoryAttribute("CatValueScaleProperties"), TypeConverter(typeof(xyPlotConverter)), MergableProperty(false)]
		public string DataTypesx_axis
		{
			get { return _xyPlotDataType_Xaxis; }
			set
			{
				// With a 2-byte X tag, the type at TagList._DataType[4] is refused: the earlier
				// choice stays, or _DataType[0] is used if none was set yet. Any other type, or
				// any type on a larger tag, is stored as given.
				if (_xyPlotNoOfBytesOfTag == 2 && value == TagList._DataType[4].ToString())
				{
					if (_xyPlotDataType_Xaxis != null)
						_xyPlotDataType_Xaxis = _xyPlotDataType_Xaxis;
					else
						_xyPlotDataType_Xaxis = TagList._DataType[0].ToString();
				}
				else
					_xyPlotDataType_Xaxis = value;
			}
		}
		#endregion 

		#region y-axis of property
		/// <summary>
		/// Same rule as DataTypesx_axis, but gated by the Y tag's byte size,
		/// _xyPlotNoOfBytesOfTagY.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscDataTypes"), TypeConverter(typeof(xyPlotConverter))]
		[GlobalizedCategoryAttribute("CatValueScaleProperties"), MergableProperty(false)]
		public string DataTypesy_axis
		{
			get { return _xyPlotDataType_Yaxis; }
			set
			{
				if (_xyPlotNoOfBytesOfTagY == 2 && value == TagList._DataType[4].ToString())
				{
					if (_xyPlotDataType_Yaxis != null)
						_xyPlotDataType_Yaxis = _xyPlotDataType_Yaxis;
					else
						_xyPlotDataType_Yaxis = TagList._DataType[0].ToString();
				}
				else
					_xyPlotDataType_Yaxis = value;
			}
		}
		#endregion
		#endregion

		#region Value Scale Properties
		#region x-axis of property
		#region xyPlotMinimum_X

		/// <summary>
		/// Scale-minimum choice from xyPlotMinTagListConverter. Empty text is ignored, and
		/// RefreshProperties.All makes the grid re-read the dependent entries.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscTrendMinimum"), TypeConverter(typeof(xyPlotMinTagListConverter)), RefreshProperties(RefreshProperties.All), GlobalizedCategoryAttribute("CatValueScaleProperties")]
		public string xyPlotMinimum_X
		{
			get { return _xyPlotMinimum_X; }
			set
			{
				if (value != "")
					_xyPlotMinimum_X = value;
			}
		}
		#endregion
		#region fMinValue_X
		/// <summary>
		/// Float minimum of the X scale, written to the shared _xyPlotMinValue_X.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscfMinValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
		public double fMinValue_X
		{
			get { return _xyPlotMinValue_X; }
			set
			{
				// Out-of-range entries become 0 before the comparison, so they are accepted
				// whenever the float maximum is at least 0.
				if (value < -999999936 || value > 999999936)
				{
					value = 0;
				}

				// The minimum may equal the float maximum but not exceed it. Example: with a
				// maximum of 100, 100 is stored, while 100.5 is rejected with the message and the
				// old minimum stays.
				if (value > _xyPlotdeMaxValue_X)
				{
					// RepeatMsg keeps a second rejected entry from opening another box; an
					// accepted value clears the flag.
					if (CommonConstants.RepeatMsg == false)
					{
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						CommonConstants.RepeatMsg = true;
					}
				}
				else
				{
					_xyPlotMinValue_X = value;
					if (CommonConstants.RepeatMsg == true) CommonConstants.RepeatMsg = false;
				}
			}
		}
		#endregion
		#region iMinValue_X
		/// <summary>
		/// Integer view of the shared minimum, rejected when it is not below the signed maximum
		/// _xyPlotdeIntMaxValue_X.
		/// </summary>
		[GlobalizedCategoryDescriptor("dsciMinValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
		public int iMinValue_X
		{
			// Convert.ToInt32 rounds a fractional minimum to the nearest integer, with halves
			// going to the even neighbor, so 2.5 reads as 2 and 3.5 as 4.
			get { return Convert.ToInt32(_xyPlotMinValue_X); }
			set
			{
				if (value < Int32.MinValue && value > Int32.MaxValue) value = 0;
				// A 2-byte tag limits the entry to -32768..32767; anything outside becomes 0 and
				// is then compared with the maximum. Example: -40000 turns into 0.
				if (_xyPlotNoOfBytesOfTag == 2)
				{
					if (Convert.ToInt32(value) < -32768 || Convert.ToInt32(value) > 32767)
					{
						value = 0;
					}
				}
				else if (_xyPlotNoOfBytesOfTag == 4)
				{
					if (Convert.ToInt32(value) < Int32.MinValue || Convert.ToInt32(value) > Int32.MaxValue)
					{
						value = 0;
					}
				}

				// Unlike fMinValue_X, this view also rejects a minimum equal to the maximum.
				if (Convert.ToInt32(value) >= _xyPlotdeIntMaxValue_X)
				{
					if (CommonConstants.RepeatMsg == false)
					{
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						CommonConstants.RepeatMsg = true;
					}
				}
				else
				{
					_xyPlotMinValue_X = Convert.ToInt32(value);
					if (CommonConstants.RepeatMsg == true) CommonConstants.RepeatMsg = false;
				}
			}
		}
		#endregion
		#region uiMinValue_X
		[GlobalizedCategoryAttribute("CatValueScaleProperties"), GlobalizedCategoryDescriptor("dscuiMinValue")]
		public uint uiMinValue_X
		{
			get
			{
				// Reading this property truncates a copy of the shared minimum, so a fraction
				// entered through fMinValue_X is kept.
				double truncatedMin = Math.Truncate(_xyPlotMinValue_X);
                return Convert.ToUInt32(Math.Abs(truncatedMin));
            }
			set
			{
				// The entry must be strictly below the unsigned maximum; otherwise the message is
				// shown once and nothing is stored.
				if (Convert.ToUInt32(Math.Abs(value)) >= _xyPlotdeUIMaxValue_X)
				{
					if (CommonConstants.RepeatMsg == false)
					{
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						CommonConstants.RepeatMsg = true;
					}
				}
				else
				{
                    // A valid entry is kept only if the span up to uiMaxValue_X exceeds the grid
                    // count _xyPlotNoofXGrids; otherwise it is dropped silently and RepeatMsg is
                    // still cleared. Example: with maximum 100 and 10 grids, 80 is stored (span
                    // 20) and 95 is dropped (span 5). 90 is dropped too, because a span of 10 is
                    // not greater than 10.
                    if (_xyPlotNoofXGrids < uiMaxValue_X - Convert.ToUInt32(value))
						_xyPlotMinValue_X = Convert.ToUInt32(value);
					if (CommonConstants.RepeatMsg == true) CommonConstants.RepeatMsg = false;
				}
			}
		}
		#endregion
		#region hMinValue_X
		/// <summary>
		/// Hex view of the shared minimum; the getter formats it with Conversion.Hex.
		/// </summary>
		[GlobalizedCategoryDescriptor("dschMinValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
		public string hMinValue_X
		{
			get { return Conversion.Hex(_xyPlotMinValue_X); }
			set
			{
				// The text is read as base 16 and must be below _xyPlotdeHexMaxValue_X. Non-hex
				// text throws FormatException before any check.
				if (Convert.ToInt32(value, 16) >= _xyPlotdeHexMaxValue_X)
				{
					if (CommonConstants.RepeatMsg == false)
					{
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						CommonConstants.RepeatMsg = true;
					}
				}
				else
				{
                    // Same grid-span rule as uiMinValue_X, measured against hMaxValue_X parsed as
                    // hex. Example: hMaxValue_X "64" (100), 10 grids and "5A" (90) give a span of
                    // 10, so the minimum is not stored.
                    if (_xyPlotNoofXGrids < (Convert.ToUInt32(hMaxValue_X, 16)) - Convert.ToInt32(value, 16))
						_xyPlotMinValue_X = Convert.ToInt32(value, 16);
					if (CommonConstants.RepeatMsg == true) CommonConstants.RepeatMsg = false;
				}
			}
		}
		#endregion
		#region bMinValue_X
		/// <summary>
		/// Decimal-entry view of the shared minimum. It has no message path and leaves RepeatMsg
		/// untouched, and the getter shows the stored number in hex.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscbMinValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
		public string bMinValue_X
		{
			get { return Conversion.Hex(_xyPlotMinValue_X); }
			set
			{
				// The span is computed as long, so a typed value above bMaxValue_X gives a
				// negative span instead of wrapping and fails the grid test. An accepted entry
				// passes through CommonConstants.ConvertToBCD with 10 and 16 before being stored.
				if (_xyPlotNoofXGrids < (long)(Convert.ToUInt32(bMaxValue_X)) - Convert.ToUInt32(value))
					_xyPlotMinValue_X = Convert.ToUInt32(ClassList.CommonConstants.ConvertToBCD(Convert.ToUInt32(value), 10, 16));
			}
		}
		#endregion
		#region Min Address_X
		/// <summary>
		/// Address that supplies the scale minimum; it may name an address absent from SimpleList.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscMinAddress"), TypeConverter(typeof(TagListAddressConverter)), GlobalizedCategoryAttribute("CatValueScaleProperties"), MergableProperty(false)]
		public string MinAddress_X
		{
			get { return _xyPlotPropMinTagAddress_X; }
			set
			{
				int _index = -1;
				for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
				{
					if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
					{
						_index = i;
						break;
					}
				}
				_xyPlotPropMinTagAddress_X = value;
				// For an unknown address, the user is warned and a name is made from "Tag"
				// followed by the address (address X5 gives TagX5). The pair is registered through
				// _addUndefinedTagAddress unless _isTagAlreadyPresent reports it.
				if (_index == -1)
				{
                    MessageBox.Show(_xyPlotPropMessage.GetString("strNewTag") + " " + _xyPlotPropMessage.GetString("strAddTagDlg"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    _xyPlotPropMinTagName_X = "Tag" + _xyPlotPropMinTagAddress_X;
                    if (!this._isTagAlreadyPresent(_xyPlotPropMinTagName_X, _xyPlotPropMinTagAddress_X))
						this._addUndefinedTagAddress(_xyPlotPropMinTagName_X, _xyPlotPropMinTagAddress_X);
				}
				else
                    _xyPlotPropMinTagName_X = SimpleList._simpleListTagName.GetValue(_index).ToString();
			}
		}
		#endregion
		#region MinTagName_X
		/// <summary>
		/// Name of the tag that supplies the scale minimum. Unlike TagName, an unknown name is kept
		/// rather than replaced.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscMinName"), Editor(typeof(xyPlotTagListNameMinEditor_NEw), typeof(UITypeEditor)), GlobalizedCategoryAttribute("CatValueScaleProperties"), MergableProperty(false)]
		public string MinName_X
		{
			get { return _xyPlotPropMinTagName_X; }
			set
			{
				int _index = -1;
				for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
				{
					if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
					{
						_index = i;
						break;
					}
				}
				if (_index == -1)
				{
                    MessageBox.Show(_xyPlotPropMessage.GetString("strNewTag") + " " + _xyPlotPropMessage.GetString("strAddTagDlg"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					// An unknown name gets a made-up address of the name plus " Tagaddress" (Speed
					// gives "Speed Tagaddress") and is registered unless already present.
					_xyPlotPropMinTagAddress_X = value + " Tagaddress";
                    if (!this._isTagAlreadyPresent(value, _xyPlotPropMinTagAddress_X))
						this._addUndefinedTagAddress(value, _xyPlotPropMinTagAddress_X);
				}
				else
                    _xyPlotPropMinTagAddress_X = SimpleList._simpleListTagAddress.GetValue(_index).ToString();
                _xyPlotPropMinTagName_X = value;
				// SelTagMinName receives the typed name in every case.
				SelTagMinName = _xyPlotPropMinTagName_X;
			}
		}
		#endregion
		#endregion
		#region y-axis of property
		#region xyPlotMaximum_X
		/// <summary>
		/// Scale-maximum choice from xyPlotMaxTagListConverter; empty text is ignored.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscTrendMaximum"), RefreshProperties(RefreshProperties.All), GlobalizedCategoryAttribute("CatValueScaleProperties"), TypeConverter(typeof(xyPlotMaxTagListConverter))]
		public string xyPlotMaximum_X
		{
			get { return _xyPlotMaximum_X; }
			set
			{
				if (value != "")
					_xyPlotMaximum_X = value;
			}
		}
		#endregion
		#region fMaxValue_X
		/// <summary>
		/// Float X maximum, kept in _xyPlotdeMaxValue_X, which fMinValue_X compares against.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscfMaxValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
		public double fMaxValue_X
		{
			get { return _xyPlotdeMaxValue_X; }
			set
			{
				// The maximum must be strictly above the shared minimum. Example: with a minimum
				// of 0, an entry of 0 is rejected with the message and nothing changes.
				if (value <= _xyPlotMinValue_X)
				{
					if (CommonConstants.RepeatMsg == false)
					{
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						CommonConstants.RepeatMsg = true;
					}
				}
				else
				{
					// Same range clamp as RefLinefMaxValue_X: over 65535 on a 2-byte tag, or
					// outside ±999999936 otherwise, becomes 100.
					if (_xyPlotNoOfBytesOfTag == 2)
					{
						if (value > 65535)
						{
							value = 100;
							_xyPlotdeMaxValue_X = value;

						}
						else
							_xyPlotdeMaxValue_X = value;
					}
					else
					{ //' 4 Byte data type
						if (value < -999999936 || value > 999999936)
						{
							value = 100;
							_xyPlotdeMaxValue_X = value;
						}
						else
							_xyPlotdeMaxValue_X = value;
					}
				}
			}
		}
		#endregion
		#region iMaxValue_X
		/// <summary>
		/// Signed X maximum in _xyPlotdeIntMaxValue_X, which iMinValue_X reads.
		/// </summary>
		[GlobalizedCategoryAttribute("CatValueScaleProperties"), GlobalizedCategoryDescriptor("dsciMaxValue")]
		public int iMaxValue
		{
			get { return Convert.ToInt32(_xyPlotdeIntMaxValue_X); }
			set
			{
				if (Convert.ToInt32(value) <= _xyPlotMinValue_X)
				{
					if (CommonConstants.RepeatMsg == false)
					{
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						CommonConstants.RepeatMsg = true;
					}
					if (_xyPlotNoOfBytesOfTag == 2)
					{
						if (Convert.ToInt32(value) < -32768 || Convert.ToInt32(value) > 32767)
						{
							value = 100;
							_xyPlotdeIntMaxValue_X = value;
						}
					}
					else if (_xyPlotNoOfBytesOfTag == 4)
					{
						if (Convert.ToInt32(value) < Int32.MinValue || Convert.ToInt32(value) > Int32.MaxValue)
						{
							value = 100;
							_xyPlotdeIntMaxValue_X = value;
						}
					}
				}
				else
				{
					if (_xyPlotNoOfBytesOfTag == 2)
					{
						if (Convert.ToInt32(value) < -32768 || Convert.ToInt32(value) > 32767)
						{
							value = 100;
							_xyPlotdeIntMaxValue_X = value;
						}
						else
						{
							// Within range, the new maximum is stored only if it exceeds
							// iMinValue_X by more than the grid count; otherwise it is dropped
							// silently. Example: with minimum 0 and 10 grids, 50 is stored and 10
							// is dropped. iMinValue_X rounds the shared minimum before this
							// subtraction.
							if (_xyPlotNoofXGrids < Convert.ToInt32(value) - Convert.ToInt32(iMinValue_X))
								_xyPlotdeIntMaxValue_X = Convert.ToInt32(value);
						}
					}
					else
					{
						if (Convert.ToInt32(value) < Int32.MinValue || Convert.ToInt32(value) > Int32.MaxValue)
						{
							value = 100;
							_xyPlotdeIntMaxValue_X = value;
						}
						else
						{
							if (_xyPlotNoofXGrids < Convert.ToInt32(value) - Convert.ToInt32(iMinValue_X))
								_xyPlotdeIntMaxValue_X = Convert.ToInt32(value);
						}
					}
					// RepeatMsg is cleared whether or not the grid test kept the value.
					if (CommonConstants.RepeatMsg == true) CommonConstants.RepeatMsg = false;
				}
			}
		}
		#endregion
		#region uiMaxValue_X
		/// <summary>
		/// Unsigned X maximum in _xyPlotdeUIMaxValue_X, which uiMinValue_X reads.
		/// </summary>
		[GlobalizedCategoryAttribute("CatValueScaleProperties"), GlobalizedCategoryDescriptor("dscuiMaxValue")]
		public uint uiMaxValue_X
		{
			get { return Convert.ToUInt32(Math.Abs(_xyPlotdeUIMaxValue_X)); }
			set
			{
				// The entry must be strictly above the shared minimum, and a valid entry over
				// 65535 on a 2-byte tag becomes 100. Unlike iMaxValue, this setter has no
				// grid-span test.
				if (Convert.ToUInt32(Math.Abs(value)) <= _xyPlotMinValue_X)
				{
					if (CommonConstants.RepeatMsg == false)
					{
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						CommonConstants.RepeatMsg = true;
					}
				}
				else
				{
					if (_xyPlotNoOfBytesOfTag == 2)
					{
						if (value > 65535)
						{
							value = 100;
							_xyPlotdeUIMaxValue_X = value;
						}
						else
							_xyPlotdeUIMaxValue_X = Convert.ToUInt32(value);
					}
					else
					{
						if (value > UInt32.MaxValue)
						{
							value = 100;
							_xyPlotdeUIMaxValue_X = value;
						}
						else
							_xyPlotdeUIMaxValue_X = Convert.ToUInt32(value);
					}
					if (CommonConstants.RepeatMsg == true) CommonConstants.RepeatMsg = false;
				}
			}
		}
		#endregion
		#endregion
		#endregion
	}
}
