/*
 * Backs the property-grid rows of an XY plot: the X and Y reference-line maximums, the X and Y tag
 * choice, each axis's data type, and the X value-scale minimum and maximum. The tag setters look
 * names and addresses up in the parallel SimpleList arrays and record the tag's byte size. That
 * byte size then sets the ranges the X maximum and reference-line setters clamp to, so a tag has
 * to be chosen before its limits are typed. One minimum field backs the float, int, uint, hex and
 * BCD minimum views, while each maximum view shown here writes its own field. Rejected min/max
 * entries share CommonConstants.RepeatMsg, so only one error box appears until a valid entry
 * clears it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Resources;
using ClassList;

namespace ScreenInformation
{
	/// <summary>
	/// xyPlotProperties is a custom type class that implements the
	/// ICustomTypeDescriptor interface.
	/// This class sets the properties required for the xyPlots and contains member function to fetch taglist and  other properties based upon the selection in property grid.
	/// </summary>
	public partial class xyPlotProperties : ICustomTypeDescriptor
	{
        /// <summary>
        /// Hex text view of the Y reference-line maximum. The setter parses the text as base 16.
        /// For a 2-byte tag it replaces anything above FFFF with "100", which as hex is 256, so
        /// entering "1FFFF" (131071) stores 256. Text that is not valid hex, or is longer than
        /// eight hex digits, makes Convert.ToUInt32 throw. The byte size tested is
        /// _xyPlotNoOfBytesOfTag, the field the X tag setters fill.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dschMaxValue")]
		public string RefLinehMaxValue_Y
		{

			// Conversion.Hex writes the stored number as upper-case hex with no prefix, so 256
			// reads back as "100".
			get { return Microsoft.VisualBasic.Conversion.Hex( _RefLinedeHexMaxValue_Y); }

			set
			{

				if (_xyPlotNoOfBytesOfTag == 2)
				{
					if (Convert.ToUInt32(value,16) > 65535)
					{
						value = "100";
						_RefLinedeHexMaxValue_Y = Convert.ToUInt32(value, 16);
					}
					else
					{
						_RefLinedeHexMaxValue_Y = Convert.ToUInt32(value,16);
					}
				}
				else
				{
					// Convert.ToUInt32 cannot return more than 4294967295, so for tags other than
					// 2 bytes the parsed value is kept as it is.
					if (Convert.ToUInt32(value,16) > 4294967295)
					{
						value = "100";
						_RefLinedeHexMaxValue_Y = Convert.ToUInt32(value, 16);
					}
					else
					{
						_RefLinedeHexMaxValue_Y = Convert.ToUInt32(value, 16);
					}
				}

				// Parsing value again stores the same number the branches above chose, because
				// value already holds "100" when the input was out of range.
				_RefLinedeHexMaxValue_Y= Convert.ToUInt32(value,16);

			}

		}

		/// <summary>
		/// Decimal text view of the Y reference-line BCD maximum. The caps are 9999 for a 2-byte
		/// tag and 99999999 otherwise, the largest numbers four and eight decimal digits can hold.
		/// Out-of-range input is replaced by decimal 100 here, not hex 100 as in the hex views.
		/// </summary>
		[GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dscbMaxValue")]
		public string RefLinebMaxValue_Y
		{

			get { return  _RefLinedeBCDMaxValue_Y.ToString();}

			set
			{
				// The value is stored before any check, so in-range input needs no else branch and
				// the checks below only overwrite it with 100. Text above the uint range throws
				// here before any check runs.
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
        /// <summary>
        /// Empty text is ignored, so clearing the cell keeps the previous selection.
        /// RefreshProperties.All makes the grid re-read every row after a change.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes"), TypeConverter(typeof(xyPlotMaxTagListConverter)), GlobalizedCategoryDescriptor("dscTrendMaximum"), RefreshProperties(RefreshProperties.All)]
        public string RefLineMaximum_X
        {
            get
            {
                return this._RefLineMaximum_X;
            }
            set
            {
                if (value != "")
                    _RefLineMaximum_X = value;
            }
        }

		/// <summary>
		/// Double view of the X reference-line maximum. For a 2-byte tag, only values above 65535
		/// are replaced by 100, so negative numbers pass. For other sizes the allowed band is
		/// -999999936 to 999999936, so 1e9 becomes 100.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscfMaxValue"), GlobalizedCategoryAttribute("RefLineAttributes")]
		public double RefLinefMaxValue_X
		{
			get
			{
				return _RefLinedeMaxValue_X;
			}
			set
			{
				// bypassing the maximum, if no of bytes of tag is 2 or 4 bytes
				if (_xyPlotNoOfBytesOfTag == 2)
				{
					if (value > 65535)
					{
						value = 100;
						_RefLinedeMaxValue_X = value;
					}
					else
					{
						_RefLinedeMaxValue_X = value;
					}
				}
				else
				{
					if (value < -999999936 || value > 999999936)
					{
						value = 100;
						_RefLinedeMaxValue_X = value;
					}
					else
					{
						_RefLinedeMaxValue_X = value;
					}
				}

			}
		}

		/// <summary>
		/// Int view of the X reference-line maximum. A 2-byte tag limits it to -32768..32767, so
		/// 40000 becomes 100. An int can never lie outside the bounds tested for other sizes, so
		/// for those tags the input reaches the final store unchanged.
		/// </summary>
		[GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dsciMaxValue")]
		public int RefLineiMaxValue
		{
			get
			{

                return Convert.ToInt32(_RefLinedeIntMaxValue_X);

			}
			set
			{
				if (_xyPlotNoOfBytesOfTag == 2)
				{
					if (Convert.ToInt32(value) < -32768 || Convert.ToInt32(value) > 32767)
					{
						value = 100;
						_RefLinedeIntMaxValue_X= value;
					}
				}
				else
				{
					if (Convert.ToInt32(value) < -0x80000000 || Convert.ToInt32(value) > 0x7fffffff)
					{
						value = 100;
						_RefLinedeIntMaxValue_X = value;
					}
				}
				
                // The last store writes the possibly replaced value, so the assignments inside the
                // branches above make no difference to the result.
                _RefLinedeIntMaxValue_X = value;
			}
		}

		/// <summary>
		/// The getter passes the stored value through Math.Abs before converting, so a negative
		/// stored maximum reads back as its magnitude.
		/// </summary>
		[GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dscuiMaxValue")]
		public uint RefLineuiMaxValue_X
		{

			get
			{
                return Convert.ToUInt32(Math.Abs(_RefLinedeUIMaxValue_X));

			}
			set
			{
				// For a 2-byte tag, anything above 65535 becomes 100. A uint never exceeds
				// 4294967295, so for other sizes the input is kept, and the final store writes
				// whichever value survived.
				if (_xyPlotNoOfBytesOfTag == 2)
				{
					if (value > 65535)
					{
						value = 100;
						_RefLinedeUIMaxValue_X = value;
					}
					else
					{
                        _RefLinedeUIMaxValue_X = Convert.ToUInt32(value);
					}
				}
				else
				{
					if (value > 4294967295)
					{
						value = 100;
						_RefLinedeUIMaxValue_X = value;
					}
					else
					{
                        _RefLinedeUIMaxValue_X = Convert.ToUInt32( value);
					}
				}

                _RefLinedeUIMaxValue_X = value;
			}

		}

		/// <summary>
		/// Same hex rules as RefLinehMaxValue_Y, applied to the X reference-line field: on a 2-byte
		/// tag, "10000" (65536) is stored as hex 100, which is 256.
		/// </summary>
		[GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dschMaxValue")]
		public string RefLinehMaxValue_X
		{

			get { return Microsoft.VisualBasic.Conversion.Hex( _RefLinedeHexMaxValue_X); }

			set
			{

				if (_xyPlotNoOfBytesOfTag == 2)
				{
					if (Convert.ToUInt32(value,16) > 65535)
					{
						value = "100";
						_RefLinedeHexMaxValue_X = Convert.ToUInt32(value, 16);
					}
					else
					{
						_RefLinedeHexMaxValue_X = Convert.ToUInt32(value,16);
					}
				}
				else
				{
					if (Convert.ToUInt32(value,16) > 4294967295)
					{
						value = "100";
						_RefLinedeHexMaxValue_X = Convert.ToUInt32(value, 16);
					}
					else
					{
						_RefLinedeHexMaxValue_X= Convert.ToUInt32(value,16);
					}
				}

				_RefLinedeHexMaxValue_X = Convert.ToUInt32(value,16);

			}

		}

		/// <summary>
		/// Decimal BCD view of the X reference-line maximum, with the same 9999 and 99999999 caps
		/// as the Y view. Unlike the Y view, nothing is stored before the checks, so the final
		/// assignment is what saves an in-range value.
		/// </summary>
		[GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dscbMaxValue")]
		public string RefLinebMaxValue_X
		{

			get { return  _RefLinedeBCDMaxValue_X.ToString();}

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
						_RefLinedeBCDMaxValue_X= Convert.ToUInt32(value);
					}
				}

				// Any entry reaching this point clears the shared RepeatMsg flag, so the next
				// rejected min/max entry can show its error box again.
				if (CommonConstants.RepeatMsg == true)
				{
					CommonConstants.RepeatMsg = false;
				}

				_RefLinedeBCDMaxValue_X  = Convert.ToUInt32(value);

			}


        }

        /// <summary>
        /// Hidden from the grid. Both accessors copy the colour into the static ColorEditorColor of
        /// xyPlotTagColorEditor, so the editor opens on the colour this object last read or wrote.
        /// Being static, that value is shared by all instances.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color      TagColorValue
		{
			get
			{
                xyPlotTagColorEditor.ColorEditorColor = _xyPlotTagColorValue;
				return _xyPlotTagColorValue;
			}
			set
			{
				_xyPlotTagColorValue = value;
                xyPlotTagColorEditor.ColorEditorColor = value;
			}
		}

        /// <summary>
        /// Grid row for the tag colour as text. The getter rebuilds the text from the stored Color
        /// through CommonConstants.GetColorIndex, and the setter turns the text into a Color with
        /// List.GetLineColor. This keeps the text field and the Color field in step, whichever one
        /// was set last.
        /// </summary>
        [GlobalizedCategoryAttribute("CatTagAttributes"), Editor(typeof(xyPlotTagColorEditor), typeof(System.Drawing.Design.UITypeEditor)), GlobalizedCategoryDescriptor("dscTagColor")]
        public string TagColor
        {
            get
            {
                xyPlotTagColorEditor.ColorEditorColor = this._xyPlotTagColorValue;
                this._xyPlotTagColor = CommonConstants.GetColorIndex(_xyPlotTagColorValue).ToString();
                return _xyPlotTagColor;
            }
            set
            {
                System.Drawing.Color lineColor = List.GetLineColor(value);
                xyPlotTagColorEditor.ColorEditorColor = lineColor;
                this._xyPlotTagColorValue = lineColor;
                this._xyPlotTagColor = value;
            }
        }

        /// <summary>
        /// Looks the name up in SimpleList._simpleListTagName, takes the first exact match, and
        /// uses that index in the address and tag-struct arrays, so those arrays must stay
        /// parallel. An unknown name falls back to entry 0's name and address but keeps the
        /// previous byte size. An empty list makes GetValue(0) throw.
        /// </summary>
        [GlobalizedCategoryAttribute("CatTagAttributes"), Editor(typeof(xyPlotTagListNameEditor), typeof(System.Drawing.Design.UITypeEditor)), MergableProperty(false), GlobalizedCategoryDescriptor("dscTagName")]
        public string TagName
        {
            get
            {
                return _xyPlotPropTagName;
            }
            set
            {
                int index = -1;
                for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
                {
                    if( SimpleList._simpleListTagName.GetValue(i).ToString()== value)
                    {
                        index = i;
                        break;
                    }
                }

                // The Y tag setters also write _xyPlotPropTagIndex, so it holds the index from
                // whichever tag property was set last, or -1 when that lookup failed.
                _xyPlotPropTagIndex = index;
                if( index == -1)
                {
                    _xyPlotPropTagAddress = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropTagName = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                {
                    _xyPlotPropTagAddress = SimpleList._simpleListTagAddress.GetValue(index).ToString();
                    _xyPlotPropTagName = value;
                    // The byte size read here decides the clamps in the X maximum and
                    // reference-line setters, and whether DataTypesx_axis accepts _DataType[4].
                    _xyPlotNoOfBytesOfTag = SimpleList._simpleListTagStruct[index]._NoOfBytes;                                      
                }
                // SelTagNameX receives the resolved name, which is entry 0's name when the lookup
                // failed.
                SelTagNameX= _xyPlotPropTagName;
            }
        }

        /// <summary>
        /// Address counterpart of TagName. The first matching address wins. When the address
        /// appears more than once the user is told, but the first entry is still used. Unlike
        /// TagName, this setter does not update SelTagNameX.
        /// </summary>
        [GlobalizedCategoryAttribute("CatTagAttributes"), GlobalizedCategoryDescriptor("dscTagAddress"), TypeConverter(typeof(TagListAddressConverter)), MergableProperty(false)]
        public string TagAddress
        {
            get
            {
                return _xyPlotPropTagAddress;
            }
            set
            {
                int index = -1;
                int count = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if( SimpleList._simpleListTagAddress.GetValue(i).ToString()== value)
                    {
                        index = i;
                        break;
                    }
                }

                _xyPlotPropTagAddress = value;
                _xyPlotPropTagIndex = index;

                // The duplicate count needs its own full pass because the first loop stops at the
                // first match.
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if( SimpleList._simpleListTagAddress.GetValue(i).ToString()== value)
                    {
                        count++;
                    }
                }

                if( count > 1)
                {
                    MessageBox.Show(this._xyPlotPropMessage.GetString("strSameTagaddressInfo"), this._xyPlotPropMessage.GetString("strInformation"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // An unknown address is replaced by the first list entry's address and name.
                // As in TagName, the byte size is only updated when the address is found.
                if( index == -1)
                {
                    _xyPlotPropTagAddress = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropTagName = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                {
                    _xyPlotPropTagName = SimpleList._simpleListTagName.GetValue(index).ToString();
                    _xyPlotNoOfBytesOfTag = SimpleList._simpleListTagStruct[index]._NoOfBytes;
                }
            }
        }

        /// <summary>
        /// Y-axis counterpart of TagName. It fills the _Y name and address fields and
        /// _xyPlotNoOfBytesOfTagY, which in this code only DataTypesy_axis reads, and passes the
        /// resolved name to SelTagNameY.
        /// </summary>
        [GlobalizedCategoryAttribute("CatTagAttributes"), Editor(typeof(xyPlotTagListNameEditorY), typeof(System.Drawing.Design.UITypeEditor)), MergableProperty(false), GlobalizedCategoryDescriptor("dscTagName")]
        public string TagName_Y
        {
            get
            {
                return _xyPlotPropTagName_Y;
            }
            set
            {
                int index = -1;
                for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
                {
                    if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }
                _xyPlotPropTagIndex = index;

                if (index == -1)
                {
                    _xyPlotPropTagAddress_Y = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropTagName_Y = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                {
                    _xyPlotPropTagAddress_Y = SimpleList._simpleListTagAddress.GetValue(index).ToString();
                    _xyPlotPropTagName_Y = value;
                    _xyPlotNoOfBytesOfTagY = SimpleList._simpleListTagStruct[index]._NoOfBytes;
                }
                SelTagNameY = _xyPlotPropTagName_Y;                
 
            }
        }

        /// <summary>
        /// Y-axis counterpart of TagAddress, with the same first-match, duplicate-warning and
        /// entry-0 fallback rules, writing the _Y fields and _xyPlotNoOfBytesOfTagY.
        /// </summary>
        [MergableProperty(false), GlobalizedCategoryAttribute("CatTagAttributes"), GlobalizedCategoryDescriptor("dscTagAddress"), TypeConverter(typeof(TagListAddressConverter))]
        public string TagAddress_Y
        {
            get
            {
                return _xyPlotPropTagAddress_Y;
            }
            set
            {
                int index = -1;
                int count = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }

                _xyPlotPropTagAddress_Y = value;
                _xyPlotPropTagIndex = index;

                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        count++;
                    }
                }

                if (count > 1)
                {
                    MessageBox.Show(this._xyPlotPropMessage.GetString("strSameTagaddressInfo"), this._xyPlotPropMessage.GetString("strInformation"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                if (index == -1)
                {
                    _xyPlotPropTagAddress_Y = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropTagName_Y = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                {
                    _xyPlotPropTagName_Y = SimpleList._simpleListTagName.GetValue(index).ToString();
                    _xyPlotNoOfBytesOfTagY = SimpleList._simpleListTagStruct[index]._NoOfBytes;
                }
            }
        }

        //valuscale X
        [GlobalizedCategoryAttribute("CatValueScaleProperties"), GlobalizedCategoryDescriptor("dscDataTypes"), MergableProperty(false), TypeConverter(typeof(xyPlotConverter))]
		public string DataTypesx_axis
		{
			get { return _xyPlotDataType_Xaxis; }
			// For a 2-byte X tag, the choice TagList._DataType[4] is refused: the current data
			// type is kept, or _DataType[0] is used when none has been set yet. Any other choice
			// is stored as given.
			set
			{
                if (this._xyPlotNoOfBytesOfTag == 2 && value == TagList._DataType[4].ToString())
                {
                    if (this._xyPlotDataType_Xaxis != null)
                        this._xyPlotDataType_Xaxis = this._xyPlotDataType_Xaxis;
                    else
                        this._xyPlotDataType_Xaxis = TagList._DataType[0].ToString();
                }
                else
                    this._xyPlotDataType_Xaxis = value;
			}
        }

        [GlobalizedCategoryAttribute("CatValueScaleProperties"), GlobalizedCategoryDescriptor("dscDataTypes"), MergableProperty(false), TypeConverter(typeof(xyPlotConverter))]
        public string DataTypesy_axis
        {
            get { return _xyPlotDataType_Yaxis; }
            set
            {
                // Same rule as DataTypesx_axis, but keyed on the Y tag's byte size, so each axis
                // is judged by its own tag.
                if (this._xyPlotNoOfBytesOfTagY == 2 && value == TagList._DataType[4].ToString())
                {
                    if (this._xyPlotDataType_Yaxis != null)
                        this._xyPlotDataType_Yaxis = this._xyPlotDataType_Yaxis;
                    else
                        this._xyPlotDataType_Yaxis = TagList._DataType[0].ToString();
                }
                else
                    this._xyPlotDataType_Yaxis = value;
            }
        }


        /// <summary>
        /// Empty text leaves the current selection in place. RefreshProperties.All makes the grid
        /// re-read every row after a change.
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"), TypeConverter(typeof(xyPlotMinTagListConverter)), GlobalizedCategoryDescriptor("dscTrendMinimum"), RefreshProperties(RefreshProperties.All)]
        public string xyPlotMinimum_X
        {
            get { return this._xyPlotMinimum_X; }
            set
            {
                if (value != "")
                    this._xyPlotMinimum_X = value;
            }
        }

        /// <summary>
        /// Double view of the X minimum. Values outside -999999936..999999936 become 0 before the
        /// check. A minimum above _xyPlotdeMaxValue_X is refused, but one equal to it is accepted.
        /// With a maximum of 100, entering 150 shows the error and leaves the minimum unchanged,
        /// while 50 is stored.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscfMinValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public double fMinValue_X
        {
            get
            {
                return _xyPlotMinValue_X;
            }
            set
            {
                if (value < -999999936 || value > 999999936)
                {
                    value = 0;
                }
                if (value > _xyPlotdeMaxValue_X)
                {
                    // RepeatMsg limits a run of rejected entries to a single message box. It stays
                    // true until a valid entry sets it back to false.
                    if (CommonConstants.RepeatMsg.Equals(false))
                    {
                        MessageBox.Show( _xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    _xyPlotMinValue_X = value;
                    if (CommonConstants.RepeatMsg.Equals(true))
                    {
                        CommonConstants.RepeatMsg = false;
                    }
                }
            }
        }

        /// <summary>
        /// Int view of the X minimum, stored in the same field as the double view. A 2-byte tag
        /// limits input to -32768..32767, and anything outside becomes 0.
        /// </summary>
        [GlobalizedCategoryDescriptor("dsciMinValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public int iMinValue_X
        {
            get
            {
                return Convert.ToInt32(_xyPlotMinValue_X);
            }
            set
            {
                if (value < Int32.MinValue && value > Int32.MaxValue)
                    value = 0;
                //bypassing the maximum, if no of bytes of tag is 2 or 4 bytes
                if (_xyPlotNoOfBytesOfTag == 2)
                {
                    if (Convert.ToInt32(value) < -32768 || Convert.ToInt32(value) > 32767)
                    {
                        value = 0;
                    }
                }
                else if (_xyPlotNoOfBytesOfTag == 4)
                {
                    if (Convert.ToInt32(value) < -0x80000000 || Convert.ToInt32(value) > 0x7fffffff)
                    {
                        value = 0;
                    }
                }
                // Equal counts as invalid here, whereas the double view accepts a minimum equal to
                // its maximum. With _xyPlotdeIntMaxValue_X at 100, entering 100 is refused and 99
                // is stored.
                if (Convert.ToInt32(value) >= _xyPlotdeIntMaxValue_X)
                {
                    if (CommonConstants.RepeatMsg.Equals(false))
                    {
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    _xyPlotMinValue_X = Convert.ToInt32(value);
                    if (CommonConstants.RepeatMsg.Equals(true))
                    {
                        CommonConstants.RepeatMsg = false;
                    }
                }
            }

        }

        [GlobalizedCategoryDescriptor("dscuiMinValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public uint uiMinValue_X
        {
            get
            {

                // Reading this property truncates a copy of the stored minimum, so any fractional
                // part is kept for the other views.
                double truncatedMin = Math.Truncate(_xyPlotMinValue_X);
                // Math.Abs makes a negative minimum read back positive, so -5 reads as 5.
                return Convert.ToUInt32(Math.Abs(truncatedMin));

            }
            set
            {
                // A value at or above the uint maximum is refused with the error box. Otherwise it
                // is stored only if the gap up to uiMaxValue_X exceeds _xyPlotNoofXGrids, and a
                // value that fails this test is dropped without a message. With 10 grids and a
                // maximum of 100, 95 leaves 5 and is dropped, while 50 leaves 50 and is stored.
                // RepeatMsg is cleared in both cases.
                if (Convert.ToUInt32(Math.Abs(value)) >= _xyPlotdeUIMaxValue_X)
                {
                    if (CommonConstants.RepeatMsg.Equals(false))
                    {
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    if (_xyPlotNoofXGrids < this.uiMaxValue_X - Convert.ToUInt32(value))
                        _xyPlotMinValue_X = Convert.ToUInt32(value);

                    if (CommonConstants.RepeatMsg.Equals(true))
                    {
                        CommonConstants.RepeatMsg = false;
                    }
                }
            }


        }

        /// <summary>
        /// Hex view of the X minimum; the getter shows the shared minimum field as hex text.
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"), GlobalizedCategoryDescriptor("dschMinValue")]
        public string hMinValue_X
        {
            get
            {
                return Microsoft.VisualBasic.Conversion.Hex(_xyPlotMinValue_X);
            }
            set
            {
                // The text is parsed as a signed 32-bit hex number, so "FFFFFFFF" becomes -1. It
                // is refused when it is at or above the hex maximum field.
                if (Convert.ToInt32(value,16) >= _xyPlotdeHexMaxValue_X)
                {
                    if (CommonConstants.RepeatMsg.Equals(false))
                    {
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    // The maximum is read back through hMaxValue_X and parsed again. Because uint
                    // minus int is computed as long, a minimum of -1 widens the gap instead of
                    // wrapping. With maximum "100" (256) and 10 grids, "F0" (240) leaves 16 and is
                    // stored, while "FA" (250) leaves 6 and is dropped silently.
                    if (_xyPlotNoofXGrids < (Convert.ToUInt32( this.hMaxValue_X,16) - Convert.ToInt32(value,16)))
                        _xyPlotMinValue_X = Convert.ToInt32(value,16);

                    if (CommonConstants.RepeatMsg.Equals(true))
                    {
                        CommonConstants.RepeatMsg = false;
                    }
                }

            }

        }

        /// <summary>
        /// BCD view of the X minimum. Its getter returns the same hex text as hMinValue_X.
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"), GlobalizedCategoryDescriptor("dscbMinValue")]
        public string bMinValue_X
        {
            get
            {
                return Microsoft.VisualBasic.Conversion.Hex(_xyPlotMinValue_X);
            }
            set
            {
                // The text is read as decimal and compared with the decimal value of bMaxValue_X.
                // Because && short-circuits, the uint subtraction runs only after value is known
                // to be lower, so it cannot wrap. A rejected value changes nothing, shows no
                // message and leaves RepeatMsg as it was.
                if (Convert.ToUInt32(value) < Convert.ToUInt32(this.bMaxValue_X) && _xyPlotNoofXGrids < Convert.ToUInt32(this.bMaxValue_X) - Convert.ToUInt32(value))
                    _xyPlotMinValue_X = Convert.ToUInt32(CommonConstants.ConvertToBCD(Convert.ToUInt32(value), 10, 16));
            }

        }

        /// <summary>
        /// Sets the X minimum's source tag by address, and keeps the address as typed in every
        /// case. A known address takes its name from the list. An unknown one shows a warning and
        /// gets the name "Tag" followed by the address, so "A1" gives "TagA1". After that, lz is
        /// called with that name and address only when ly returns false for them.
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"), MergableProperty(false), GlobalizedCategoryDescriptor("dscMinAddress"), TypeConverter(typeof(TagListAddressConverter))]
        public string MinAddress_X
        {
            get
            {
                return _xyPlotPropMinTagAddress_X;
            }
            set
            {
                int index = -1;

                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }

                _xyPlotPropMinTagAddress_X = value;
                if (index == -1)
                {
                    MessageBox.Show(this._xyPlotPropMessage.GetString("strNewTag") + " " + this._xyPlotPropMessage.GetString("strAddTagDlg"), "Warning",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _xyPlotPropMinTagName_X = "Tag" + _xyPlotPropMinTagAddress_X;

                    if (!ly(_xyPlotPropMinTagName_X, _xyPlotPropMinTagAddress_X))
                        lz(_xyPlotPropMinTagName_X, _xyPlotPropMinTagAddress_X);
                }
                else
                {
                    _xyPlotPropMinTagName_X = SimpleList._simpleListTagName.GetValue(index).ToString();
                }
            }
        }

        /// <summary>
        /// Name counterpart of MinAddress_X. An unknown name gets the same warning and the address
        /// text value + " Tagaddress", so "Speed" gives "Speed Tagaddress", before the same ly/lz
        /// pair runs. A known name takes its list address. The typed name is stored either way and
        /// passed on to SelTagMinName.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscMinName"), Editor(typeof(xyPlotTagListNameMinEditor), typeof(System.Drawing.Design.UITypeEditor)), MergableProperty(false), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public string MinName_X
        {
            get
            {
                return _xyPlotPropMinTagName_X;
            }
            set
            {
                int index = -1;

                for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
                {
                    if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }

                if (index == -1)
                {
                    MessageBox.Show(this._xyPlotPropMessage.GetString("strNewTag") + " " + this._xyPlotPropMessage.GetString("strAddTagDlg"), "Warning",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _xyPlotPropMinTagAddress_X = value + " Tagaddress";

                    if (!ly(value, _xyPlotPropMinTagAddress_X))
                        lz(value, _xyPlotPropMinTagAddress_X);
                }
                else
                {
                    _xyPlotPropMinTagAddress_X = SimpleList._simpleListTagAddress.GetValue(index).ToString();
                }
                _xyPlotPropMinTagName_X = value;
                SelTagMinName = _xyPlotPropMinTagName_X;
            }

        }

        /// <summary>
        /// Same empty-text and refresh rules as xyPlotMinimum_X.
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"), RefreshProperties(RefreshProperties.All), GlobalizedCategoryDescriptor("dscTrendMaximum"), TypeConverter(typeof(xyPlotMaxTagListConverter))]
        public string xyPlotMaximum_X
        {
            get { return this._xyPlotMaximum_X; }
            set
            {
                if (value != "")
                    this._xyPlotMaximum_X = value;
            }
        }

        /// <summary>
        /// Double view of the X maximum. It must be strictly above the shared minimum; otherwise
        /// the error box shows once and nothing is stored. An accepted value is then clamped like
        /// RefLinefMaxValue_X, so with a 2-byte tag 70000 becomes 100. Unlike the other max views,
        /// a valid entry here does not clear RepeatMsg.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscfMaxValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public double fMaxValue_X
        {
            get
            {
                return _xyPlotdeMaxValue_X;
            }
            set
            {
                if (value <= _xyPlotMinValue_X)
                {
                    if (CommonConstants.RepeatMsg.Equals(false))
                    {
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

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
                            _xyPlotdeMaxValue_X = value;
                        }
                        else
                        {
                            _xyPlotdeMaxValue_X = value;
                        }
                    }
                    else
                    {
                        if (value < -999999936 || value > 999999936)
                        {
                            value = 100;
                            _xyPlotdeMaxValue_X = value;
                        }
                        else
                        {
                            _xyPlotdeMaxValue_X = value;
                        }
                    }
                }

            }


        }

        /// <summary>
        /// Int view of the X maximum. A value at or below the shared minimum shows the error once.
        /// </summary>
        [GlobalizedCategoryDescriptor("dsciMaxValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public int iMaxValue  
        {
            get
            {
                return Convert.ToInt32(_xyPlotdeIntMaxValue_X);
            }
            set
            {
                if (Convert.ToInt32(value) <= _xyPlotMinValue_X)
                {
                    if (CommonConstants.RepeatMsg.Equals(false))
                    {
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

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
                        if (Convert.ToInt32(value) < -0x80000000 || Convert.ToInt32(value) > 0x7fffffff)
                        {
                            value = 100;
                            _xyPlotdeIntMaxValue_X = value;
                        }
                    }
                }
                else
                {
                    // Above the minimum, a value is stored only when it exceeds iMinValue_X by
                    // more than _xyPlotNoofXGrids. With minimum 0 and 10 grids, 8 is dropped
                    // silently and 20 is stored. A 2-byte value outside -32768..32767 instead
                    // becomes 100 and is stored without the grid check.
                    if (_xyPlotNoOfBytesOfTag == 2)
                    {
                        if (Convert.ToInt32(value) < -32768 || Convert.ToInt32(value) > 32767)
                        {
                            value = 100;
                            _xyPlotdeIntMaxValue_X = value;
                        }
                        else
                        {
                            if (_xyPlotNoofXGrids < (Convert.ToInt32(value) - Convert.ToInt32(this.iMinValue_X)))
                                _xyPlotdeIntMaxValue_X = Convert.ToInt32(value);
                        }
                    }
                    else
                    {
                        // An int is never outside these bounds, so for tags that are not 2 bytes
                        // the grid check below always decides whether the value is stored.
                        if (Convert.ToInt32(value) < -0x80000000 || Convert.ToInt32(value) > 0x7fffffff)
                        {
                            value = 100;
                            _xyPlotdeIntMaxValue_X = value;
                        }
                        else
                        {
                            if (_xyPlotNoofXGrids < (Convert.ToInt32(value) - Convert.ToInt32(this.iMinValue_X)))
                                _xyPlotdeIntMaxValue_X = Convert.ToInt32(value);
                        }
                    }
                    if (CommonConstants.RepeatMsg.Equals(true))
                    {
                        CommonConstants.RepeatMsg = false;
                    }
                }
            }

        }

        /// <summary>
        /// Uint view of the X maximum. It must be above the shared minimum. An accepted value above
        /// 65535 becomes 100 for a 2-byte tag and is kept as given for other sizes. This view makes
        /// no grid-count check.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscuiMaxValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public uint uiMaxValue_X
        {

            get
            {
                return Convert.ToUInt32(Math.Abs(_xyPlotdeUIMaxValue_X));
            }
            set
            {
                if (Convert.ToUInt32(Math.Abs(value)) <= _xyPlotMinValue_X)
                {
                    if (CommonConstants.RepeatMsg.Equals(false))
                    {
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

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
                        {
                            _xyPlotdeUIMaxValue_X = Convert.ToUInt32(value);
                        }
                    }
                    else
                    {
                        if (value > 4294967295)
                        {
                            value = 100;
                            _xyPlotdeUIMaxValue_X = value;
                        }
                        else
                        {
                            _xyPlotdeUIMaxValue_X = Convert.ToUInt32(value);
                        }
                    }
                    if (CommonConstants.RepeatMsg.Equals(true))
                    {
                        CommonConstants.RepeatMsg = false;
                    }
                }
            }

        }

		/// <summary>
		/// Hex view of the X maximum. The setter refuses only values below the minimum, so unlike
		/// the other max views it accepts a maximum equal to the minimum.
		/// </summary>
		[GlobalizedCategoryAttribute("CatValueScaleProperties"), GlobalizedCategoryDescriptor("dschMaxValue")]
		public string hMaxValue_X
		{
			get
			{
				return Microsoft.VisualBasic.Conversion.Hex(_xyPlotdeHexMaxValue_X);
			}
			set
			{
                if (Convert.ToUInt32(value,16) < _xyPlotMinValue_X)
				{
					if (CommonConstants.RepeatMsg.Equals(false))
					{
						MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK,
						MessageBoxIcon.Error);

						CommonConstants.RepeatMsg = true;
					}
				}
				else
				{
					// For a 2-byte tag, input above FFFF is replaced by "100" and stored as 256.
					// Invalid or over-long hex text makes Convert.ToUInt32 throw before any branch
					// is chosen.
					if (_xyPlotNoOfBytesOfTag == 2)
					{
						if (Convert.ToUInt32(value,16) > 65535)
						{
							value = "100";
							_xyPlotdeHexMaxValue_X = Convert.ToUInt32(value, 16);
						}
						else
						{
							_xyPlotdeHexMaxValue_X = Convert.ToUInt32(value, 16);
						}
					}
					else
					{
						if (Convert.ToUInt32(value, 16) > 4294967295)
						{
							value = "100";
							_xyPlotdeHexMaxValue_X = Convert.ToUInt32(value, 16);
						}
						else
						{
							_xyPlotdeHexMaxValue_X = Convert.ToUInt32(value, 16);
						}
					}
					if (CommonConstants.RepeatMsg.Equals(true))
					{
						CommonConstants.RepeatMsg = false;
					}
				}

			}


		}
    }
}
