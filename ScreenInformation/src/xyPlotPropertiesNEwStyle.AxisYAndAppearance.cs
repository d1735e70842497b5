/*
 * Backs the property-grid view of an XY plot: Y-axis minimum and maximum limits and the X-axis
 * maximum in several numeric forms (hex, BCD, floating, signed and unsigned), the tag name and
 * address behind the X maximum and Y minimum, and appearance and layout settings. Most numeric
 * setters follow one pattern: a value that would not stay above the minimum, or below the maximum,
 * is rejected with an "Invalid entry" box, and ClassList.CommonConstants.RepeatMsg keeps that box
 * from reappearing until an accepted entry clears the flag. The Y-minimum views all read and write
 * the single field _xyPlotMinValue_Y, so setting one changes what the others show. Tag setters
 * look values up by index in the parallel arrays SimpleList._simpleListTagName and
 * SimpleList._simpleListTagAddress. Each color is kept as a string index plus a Color, and the
 * matching editor's ColorEditorColor is updated on every read and write.
 */
namespace ScreenInformation
{
    using System;
    using System.ComponentModel;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	using System.Windows.Forms;
	using System.Drawing.Design;
	using System.Drawing;
using ComponentList;
	public partial class xyPlotPropertiesNEwStyle :  ICustomTypeDescriptor
	{
		#region ValueScale Properties

		/// <summary>
		/// X-axis maximum as hex text. The getter formats _xyPlotdeHexMaxValue_X with
		/// Conversion.Hex, so 255 reads back as "FF". The setter parses the text with
		/// Convert.ToUInt32(value, 16), which throws on text that is not hex.
		/// </summary>
		[GlobalizedCategoryAttribute("CatValueScaleProperties")]
		[GlobalizedCategoryDescriptor("dschMaxValue")]
		public string hMaxValue_X
		{
			get
			{
				return Conversion.Hex(_xyPlotdeHexMaxValue_X);
			}
			set
            {
                // The parsed value is rejected only when it is strictly below _xyPlotMinValue_X.
                // For example, "A" (10) is accepted when the minimum is 10.
                if (Convert.ToUInt32(value, 16) < this._xyPlotMinValue_X)
				{
					// RepeatMsg is shared across properties. The first rejection shows the box and
					// sets the flag, and later rejections stay silent until an accepted entry
					// clears it.
					if (!ClassList.CommonConstants.RepeatMsg)
					{
						MessageBox.Show(this._xyPlotPropMessage.GetString("Invalid entry") /*"Invalid entry"*/, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						ClassList.CommonConstants.RepeatMsg = true;
					}
				}
				else 
				{
					// For a 2-byte tag, anything above 0xFFFF is replaced by "100", which parses
					// as hex 0x100 = 256. For example, "1FFFF" (131071) stores 256.
					if (this._xyPlotNoOfBytesOfTag == 2)
					{
                        if (Convert.ToUInt32(value, 16) > UInt16.MaxValue)
						{
							value = "100";
                            _xyPlotdeHexMaxValue_X = Convert.ToUInt32(value, 16);
						}
						else
                            _xyPlotdeHexMaxValue_X = Convert.ToUInt32(value, 16);
					}
					else 
					{
                        // For tag sizes other than 2, the parsed 32-bit value is stored. Hex text
                        // above FFFFFFFF already makes Convert.ToUInt32 throw before this point.
                        if (Convert.ToUInt32(value, 16) > UInt32.MaxValue)
						{
							value = "100";
                            _xyPlotdeHexMaxValue_X = Convert.ToUInt32(value, 16);
						}
						else
                            _xyPlotdeHexMaxValue_X = Convert.ToUInt32(value, 16);
					}
					// Clearing the flag after an accepted entry lets the next invalid entry show
					// its message again.
					if (ClassList.CommonConstants.RepeatMsg) 
						ClassList.CommonConstants.RepeatMsg = false;
				}
			}
		}

        /// <summary>
        /// X-axis maximum in BCD form. The getter returns the stored number as decimal text. The
        /// setter validates using the result of ConvertToBCD(value, 10, 16), read as a UInt32 and
        /// compared with _xyPlotMinValue_X, but it stores the plain decimal input.
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties")]
        [GlobalizedCategoryDescriptor("dscbMaxValue")]
        public string bMaxValue_X
        {
            get
            {
                return _xyPlotdeBCDMaxValue_X.ToString();
            }
            set
            {
                if (Convert.ToUInt32(ClassList.CommonConstants.ConvertToBCD(Convert.ToUInt32(value), 10, 16)) < _xyPlotMinValue_X)
                {
                    if (!ClassList.CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(this._xyPlotPropMessage.GetString("Invalid entry") /*"Invalid entry"*/, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ClassList.CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    if (this._xyPlotNoOfBytesOfTag == 2)
                    {
                        // A 2-byte tag allows four decimal digits. Anything above 9999 is stored
                        // as decimal 100.
                        if (Convert.ToUInt32(value) > 9999)
                        {
                            value = "100";
                            _xyPlotdeBCDMaxValue_X = Convert.ToUInt32(value); ;
                        }
                        else
                        {
                            // The value is kept only when it lies more than _xyPlotNoofXGrids
                            // above bMinValue_X. Otherwise it is dropped with no message, although
                            // RepeatMsg is still cleared. With 10 grids and a minimum of 0, an
                            // entry of 10 is ignored and 11 is stored.
                            if (this._xyPlotNoofXGrids < Convert.ToUInt32(value) - Convert.ToUInt32(bMinValue_X))
                                _xyPlotdeBCDMaxValue_X = Convert.ToUInt32(value);
                        }
                    }
                    else
                    {
                        // Tags of any other size allow eight decimal digits. Anything above
                        // 99999999 is stored as 100.
                        if (Convert.ToUInt32(value) > 99999999)
                        {
                            value = "100";
                            _xyPlotdeBCDMaxValue_X = Convert.ToUInt32(value); ;
                        }
                        else
                        {
                            if (this._xyPlotNoofXGrids < Convert.ToUInt32(value) - Convert.ToUInt32(bMinValue_X))
                                _xyPlotdeBCDMaxValue_X = Convert.ToUInt32(value);
                        }
                    }
                    if (ClassList.CommonConstants.RepeatMsg)
                        ClassList.CommonConstants.RepeatMsg = false;
                }
            }
        }


		/// <summary>
		/// Tag name for the X maximum, picked through xyPlotTagListNameMaxEditor_New. The setter
		/// resolves the matching address from the parallel SimpleList arrays. An unknown name gets
		/// a made-up address and is registered, and the name is always stored and copied to
		/// SelTagMaxName.
		/// </summary>
		[GlobalizedCategoryAttribute("CatValueScaleProperties")]
        [Editor(typeof(xyPlotTagListNameMaxEditor_New), typeof(UITypeEditor))]
		[MergableProperty(false)]
		[GlobalizedCategoryDescriptor("dscMaxName")]
        public string MaxName_X
		{
            get
            {
                return _xyPlotPropMaxTagName_X;
            }
            set
            {
                // -1 means "not found". The loop stops at the first match, so with duplicate names
                // the lowest index wins.
                int foundIndex = -1;
                for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
                {
                    if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
                    {
                        foundIndex = i;
                        break;
                    }
                }

                // An unknown name triggers a warning, and a placeholder address is built from the
                // name. It is added through _addUndefinedTagAddress only if _isTagAlreadyPresent
                // reports that the pair is not yet listed, so repeated entries do not add
                // duplicates.
                if (foundIndex == -1)
                {
                    MessageBox.Show(this._xyPlotPropMessage.GetString("strNewTag") + " " + this._xyPlotPropMessage.GetString("strAddTagDlg"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // For example, the name "Pump1" gets the address "Pump1 Tagaddress".
                    this._xyPlotPropMaxTagAddress_X = value + " Tagaddress";

                    // Adding a tag in local variable list
                    if (!_isTagAlreadyPresent(value, this._xyPlotPropMaxTagAddress_X))
                        _addUndefinedTagAddress(value, this._xyPlotPropMaxTagAddress_X);
                }
                else
                {
                    // Both arrays share indexing, so the address at foundIndex belongs to the name
                    // that matched.
                    this._xyPlotPropMaxTagAddress_X = SimpleList._simpleListTagAddress.GetValue(foundIndex).ToString();
                }

                // SelTagMaxName is set only after both the name and the address fields are up to
                // date.
                this._xyPlotPropMaxTagName_X = value;
                SelTagMaxName = this._xyPlotPropMaxTagName_X;
            }
        }

        /// <summary>
        /// Mirror of MaxName_X that searches by address. The address is stored before the lookup
        /// result is used, so it is kept whether or not it is known. An unknown address yields the
        /// name "Tag" followed by the address, for example "D100" gives "TagD100".
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties")]
        [TypeConverter(typeof(TagListAddressConverter))]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscMaxAddress")]
        public string MaxAddress_X
        {
            get
            {
                return this._xyPlotPropMaxTagAddress_X;
            }
            set
            {
                int foundIndex = -1;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        foundIndex = i;
                        break;
                    }
                }
                this._xyPlotPropMaxTagAddress_X = value;

                if (foundIndex == -1)
                {
                    MessageBox.Show(this._xyPlotPropMessage.GetString("strNewTag") + " " + this._xyPlotPropMessage.GetString("strAddTagDlg"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this._xyPlotPropMaxTagName_X = "Tag" + this._xyPlotPropMaxTagAddress_X;

                    // Adding a tag in local variable list
                    if (!_isTagAlreadyPresent(this._xyPlotPropMaxTagName_X, this._xyPlotPropMaxTagAddress_X))
                        _addUndefinedTagAddress(this._xyPlotPropMaxTagName_X, this._xyPlotPropMaxTagAddress_X);
                }
                else
                {
                    this._xyPlotPropMaxTagName_X = SimpleList._simpleListTagName.GetValue(foundIndex).ToString();
                }
            }
        }

		/// <summary>
		/// Y-axis minimum as hex text over the shared _xyPlotMinValue_Y. The setter parses the text
		/// with Convert.ToInt32(value, 16) and rejects values at or above _xyPlotdeHexMaxValue_Y.
		/// </summary>
		[GlobalizedCategoryAttribute("CatValueScaleProperties")]
		[GlobalizedCategoryDescriptor("dschMinValue")]
        public string hMinValue_Y
        {
            get
            {
                return Microsoft.VisualBasic.Conversion.Hex(this._xyPlotMinValue_Y);
            }
            set
            {
                if (Convert.ToInt32(value, 16) >= _xyPlotdeHexMaxValue_Y)
                {
                    if (!ClassList.CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(this._xyPlotPropMessage.GetString("Invalid entry") /*"Invalid entry"*/, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ClassList.CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    // The new minimum is kept only when hMaxValue_Y minus it exceeds the X grid
                    // count. With a maximum of 0x64 (100) and 10 grids, "5A" (90) leaves a gap of
                    // 10 and is ignored, while "59" (89) leaves 11 and is stored.
                    if ((uint)this._xyPlotNoofXGrids < System.Convert.ToUInt32(hMaxValue_Y, 16) - System.Convert.ToInt32(value, 16))
                        this._xyPlotMinValue_Y = Convert.ToInt32(value, 16);
                    if (ClassList.CommonConstants.RepeatMsg)
                        ClassList.CommonConstants.RepeatMsg = false;
                }
            }
        }
		/// <summary>
		/// The getter returns the same hex text as hMinValue_Y. The setter shows no message: it
		/// stores the ConvertToBCD result only when bMaxValue_Y minus the decimal input exceeds
		/// _xyPlotNoofXGrids, and otherwise leaves the minimum unchanged.
		/// </summary>
		[GlobalizedCategoryAttribute("CatValueScaleProperties")]
		[GlobalizedCategoryDescriptor("dscbMinValue")]
		public string bMinValue_Y
		{
			get
			{
				return Microsoft.VisualBasic.Conversion.Hex(this._xyPlotMinValue_Y);
			}
			set
			{
                if (this._xyPlotNoofXGrids < (long)System.Convert.ToUInt32(this.bMaxValue_Y) - System.Convert.ToUInt32(value))
                    this._xyPlotMinValue_Y = System.Convert.ToUInt32(ClassList.CommonConstants.ConvertToBCD(System.Convert.ToUInt32(value), 10, 16));
			}
		}

		/// <summary>
		/// Floating-point view of the shared Y minimum.
		/// </summary>
		[GlobalizedCategoryAttribute("CatValueScaleProperties")]
		[GlobalizedCategoryDescriptor("dscfMinValue")]
		public double fMinValue_Y
		{
			get
			{
                return this._xyPlotMinValue_Y;
			}
			set
			{
                // Values outside ±999999936.0 are replaced with 0 before the check below. For
                // example, 1e10 becomes 0 and is then compared with the maximum.
                if (value < -999999936.0 || value > 999999936.0)
				{
					value = 0;
				}
                // The minimum must stay strictly below _xyPlotdeMaxValue_Y. Equal values are
                // rejected too.
                if (value >= _xyPlotdeMaxValue_Y)
				{
					if (!ClassList.CommonConstants.RepeatMsg)
					{
                        MessageBox.Show(this._xyPlotPropMessage.GetString("Invalid entry") /*"Invalid entry"*/, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						ClassList.CommonConstants.RepeatMsg = true;
					}
				}
				else
				{
                    this._xyPlotMinValue_Y = value;
					if (ClassList.CommonConstants.RepeatMsg)
						ClassList.CommonConstants.RepeatMsg = false;
				}
			}
		}

		/// <summary>
		/// Signed view of the shared minimum. Convert.ToInt32 on a double rounds to the nearest
		/// integer, with ties going to even: 2.5 reads as 2 and 3.5 as 4. This differs from the
		/// truncation used by uiMinValue_Y.
		/// </summary>
		[GlobalizedCategoryAttribute("CatValueScaleProperties")]
		[GlobalizedCategoryDescriptor("dsciMinValue")]
		public int iMinValue_Y
		{
			get
			{
				return System.Convert.ToInt32(this._xyPlotMinValue_Y);
			}
			set
			{
				if (value < int.MinValue && value > int.MaxValue)
					value = 0;
				// For a 2-byte tag, values outside -32768..32767 become 0 before the comparison.
				// For example, 40000 is compared as 0. Tag sizes other than 2 and 4 skip these
				// range checks.
				if (this._xyPlotNoOfBytesOfTag == 2)
				{
				if (Convert.ToInt32(value) < short.MinValue || Convert.ToInt32(value) > short.MaxValue)
					{
						value = 0;
					}
				}
				else if (this._xyPlotNoOfBytesOfTag == 4)
				{
				if (Convert.ToInt32(value) < int.MinValue || Convert.ToInt32(value) > int.MaxValue)
					{
						value = 0;
					}
				}
				// The minimum must be strictly below _xyPlotdeIntMaxValue_Y.
				if (Convert.ToInt32(value) >= _xyPlotdeIntMaxValue_Y)
				{
					if (!ClassList.CommonConstants.RepeatMsg)
					{
						MessageBox.Show(this._xyPlotPropMessage.GetString("Invalid entry") /*"Invalid entry"*/, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						ClassList.CommonConstants.RepeatMsg = true;
					}
				}
				else
				{
                    this._xyPlotMinValue_Y = Convert.ToInt32(value);
					if (ClassList.CommonConstants.RepeatMsg)
						ClassList.CommonConstants.RepeatMsg = false;
				}
			}
		}

		[GlobalizedCategoryAttribute("CatValueScaleProperties")]
		[GlobalizedCategoryDescriptor("dscuiMinValue")]
		public uint uiMinValue_Y
		{
			get
			{
				// Reading this property truncates a copy of the shared minimum. For example, -2.7
				// becomes -2, and 2 is returned because of Abs.
				double truncatedMin = Math.Truncate(this._xyPlotMinValue_Y);
				return System.Convert.ToUInt32(Math.Abs(truncatedMin));
			}
			set
			{
                // The entry is rejected when it is at or above _xyPlotdeUIMaxValue_Y.
                if (Convert.ToUInt32(Math.Abs(value)) >= _xyPlotdeUIMaxValue_Y)
				{
					if (!ClassList.CommonConstants.RepeatMsg)
					{
						MessageBox.Show(this._xyPlotPropMessage.GetString("Invalid entry") /*"Invalid entry"*/, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						ClassList.CommonConstants.RepeatMsg = true;
					}
				}
				else
				{
                    // The subtraction is unsigned. With uiMaxValue_Y at 100 and 10 grids, 89 is
                    // stored and 90 is ignored without a message.
                    if ((uint)this._xyPlotNoofXGrids < this.uiMaxValue_Y - System.Convert.ToUInt32(value))
                        this._xyPlotMinValue_Y = System.Convert.ToUInt32(value);
					if (ClassList.CommonConstants.RepeatMsg)
						ClassList.CommonConstants.RepeatMsg = false;
				}
			}
		}

		/// <summary>
		/// Y minimum as a string picked from xyPlotMinTagListYConverter. An empty string is
		/// ignored, so the previous choice remains. RefreshProperties.All makes the grid re-read
		/// every property after a change.
		/// </summary>
		[GlobalizedCategoryAttribute("CatValueScaleProperties")]
        [TypeConverter(typeof(xyPlotMinTagListYConverter))]
		[GlobalizedCategoryDescriptor("dscTrendMinimum")]
        [RefreshProperties(RefreshProperties.All)]
        public string xyPlotMinimum_Y
		{
			get
			{
                return this._xyPlotMinimum_Y;
			}
			set
			{
				if (value != "")
				{
                    this._xyPlotMinimum_Y = value;
				}
			}
        }

		/// <summary>
		/// Unsigned Y maximum. The entry is rejected when it is at or below the shared minimum. The
		/// size limit uses _xyPlotNoOfBytesOfTagY, unlike the other setters here, which use
		/// _xyPlotNoOfBytesOfTag.
		/// </summary>
		[GlobalizedCategoryAttribute("CatValueScaleProperties")]
		[GlobalizedCategoryDescriptor("dscuiMaxValue")]
		public uint uiMaxValue_Y
		{
			get
			{
				return Convert.ToUInt32(Math.Abs(_xyPlotdeUIMaxValue_Y));
			}
			set
			{
				if (Convert.ToUInt32(Math.Abs(value)) <= this._xyPlotMinValue_Y)
				{
					if (!ClassList.CommonConstants.RepeatMsg)
					{
						MessageBox.Show(this._xyPlotPropMessage.GetString("Invalid entry") /*"Invalid entry"*/, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						ClassList.CommonConstants.RepeatMsg = true;
					}
				}
				else
				{
					if (this._xyPlotNoOfBytesOfTagY == 2)
					{
						// For a 2-byte tag, anything above 65535 is stored as decimal 100.
						if (value > 65535)
						{
							value = 100;
							_xyPlotdeUIMaxValue_Y = value;
						}
						else
                            _xyPlotdeUIMaxValue_Y = System.Convert.ToUInt32(value);
					}
					else
					{
						if (value > UInt32.MaxValue)
						{
							value = 100;
							_xyPlotdeUIMaxValue_Y = value;
						}
						else
                            _xyPlotdeUIMaxValue_Y = System.Convert.ToUInt32(value);
					}
					if (ClassList.CommonConstants.RepeatMsg)
						ClassList.CommonConstants.RepeatMsg = false;
				}
			}
		}

		/// <summary>
		/// Signed Y maximum. The entry is rejected when it is at or below the shared minimum. Even
		/// on that path, a 2-byte tag with a value outside the short range still overwrites
		/// _xyPlotdeIntMaxValue_Y with 100: with a minimum of 0, -40000 shows the message and
		/// leaves the maximum at 100.
		/// </summary>
		[GlobalizedCategoryAttribute("CatValueScaleProperties")]
		[GlobalizedCategoryDescriptor("dsciMaxValue")]
		public int iMaxValueY
		{
			get
			{
                return System.Convert.ToInt32(_xyPlotdeIntMaxValue_Y);
			}
			set
			{
                if (System.Convert.ToInt32(value) <= this._xyPlotMinValue_Y)
				{
					if (!ClassList.CommonConstants.RepeatMsg)
					{
						MessageBox.Show(this._xyPlotPropMessage.GetString("Invalid entry") /*"Invalid entry"*/, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						ClassList.CommonConstants.RepeatMsg = true;
					}
					if (_xyPlotNoOfBytesOfTag == 2)
					{
						if (System.Convert.ToInt32(value) < short.MinValue || System.Convert.ToInt32(value) > short.MaxValue)
						{
							value = 100;
							_xyPlotdeIntMaxValue_Y = value;
						}
					}
					else if (_xyPlotNoOfBytesOfTag == 4)
					{
						if (System.Convert.ToInt32(value) < int.MinValue || System.Convert.ToInt32(value) > int.MaxValue)
						{
							value = 100;
							_xyPlotdeIntMaxValue_Y = value;
						}
					}
				}
				else
				{
					if (_xyPlotNoOfBytesOfTag == 2)
					{
						if (System.Convert.ToInt32(value) < short.MinValue || System.Convert.ToInt32(value) > short.MaxValue)
						{
							value = 100;
                            _xyPlotdeIntMaxValue_Y = value;
						}
						else
						{
							// An in-range value is kept only when it exceeds iMinValue_Y (the
							// rounded minimum) by more than the grid count. Otherwise it is
							// dropped without a message.
							if (this._xyPlotNoofXGrids < System.Convert.ToInt32(value) - System.Convert.ToInt32(iMinValue_Y))
                                _xyPlotdeIntMaxValue_Y = System.Convert.ToInt32(value);
						}
					}
					else
					{
						// Any tag size other than 2 takes this branch, including sizes other than
						// 4. For those sizes only the grid-span check decides.
						if (System.Convert.ToInt32(value) < int.MinValue || System.Convert.ToInt32(value) > int.MaxValue)
						{
							value = 100;
                            _xyPlotdeIntMaxValue_Y = value;
						}
						else
						{
							if (this._xyPlotNoofXGrids < System.Convert.ToInt32(value) - System.Convert.ToInt32(iMinValue_Y))
                                _xyPlotdeIntMaxValue_Y = System.Convert.ToInt32(value);
						}
					}
					if (ClassList.CommonConstants.RepeatMsg)
						ClassList.CommonConstants.RepeatMsg = false;
				}
			}
		}

		/// <summary>
		/// Y maximum as a string picked from xyPlotMaxTagListConverter. An empty string is ignored
		/// so the current choice remains, and every property is refreshed after a change.
		/// </summary>
		[GlobalizedCategoryAttribute("CatValueScaleProperties")]
		[GlobalizedCategoryDescriptor("dscTrendMaximum")]
        [TypeConverter(typeof(xyPlotMaxTagListConverter))]
        [RefreshProperties(RefreshProperties.All)]
        public string xyPlotMaximum_Y
		{
			get
			{
                return this._xyPlotMaximum_Y;
			}
			set
			{
				if (value != "")
				{
                    this._xyPlotMaximum_Y = value;
				}
			}
		}
   
		/// <summary>
		/// Floating-point Y maximum. The entry is rejected when it is at or below the shared
		/// minimum. Unlike the integer forms, there is no grid-span check here.
		/// </summary>
		[GlobalizedCategoryAttribute("CatValueScaleProperties")]
		[GlobalizedCategoryDescriptor("dscfMaxValue")]
		public double fMaxValue_Y
		{
			get
			{
                return _xyPlotdeMaxValue_Y;
			}
			set
			{
                if (value <= this._xyPlotMinValue_Y)
				{
					if (!ClassList.CommonConstants.RepeatMsg)
					{
						MessageBox.Show(this._xyPlotPropMessage.GetString("Invalid entry") /*"Invalid entry"*/, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						ClassList.CommonConstants.RepeatMsg = true;
					}
				}
				else
				{
					if (this._xyPlotNoOfBytesOfTag == 2)
					{
						// For a 2-byte tag, anything above 65535 becomes 100. For example, 70000
						// is stored as 100.
						if (value > 65535)
						{
							value = 100;
                            _xyPlotdeMaxValue_Y = value;
						}
						else
                            _xyPlotdeMaxValue_Y = value;
					}
					else
					{
                        // For other tag sizes, values outside ±999999936.0 become 100.
                        if (value < -999999936.0 || value > 999999936.0)
						{
							value = 100;
                            _xyPlotdeMaxValue_Y = value;
						}
						else
                            _xyPlotdeMaxValue_Y = value;
					}
					if (ClassList.CommonConstants.RepeatMsg)
						ClassList.CommonConstants.RepeatMsg = false;
				}
			}
		}

        /// <summary>
        /// Tag address for the Y minimum, matched by address against SimpleList. The address is
        /// always stored. An unknown address gets the name "Tag" followed by the address and is
        /// registered if that pair is not yet present.
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties")]
        [System.ComponentModel.TypeConverter(typeof(ScreenInformation.TagListAddressConverter))]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscMinAddress")]
        public string MinAddress_Y
        {
            get
            {
                return this._xyPlotPropMinTagAddress_Y;
            }
            set
            {
                int foundIndex = -1;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        foundIndex = i;
                        break;
                    }
                }
                this._xyPlotPropMinTagAddress_Y = value;

                if (foundIndex == -1)
                {
                    MessageBox.Show(this._xyPlotPropMessage.GetString("strNewTag") + " " + this._xyPlotPropMessage.GetString("strAddTagDlg"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this._xyPlotPropMinTagName_Y = "Tag" + this._xyPlotPropMinTagAddress_Y;

                    // Adding a tag in local variable list
                    if (!_isTagAlreadyPresent(this._xyPlotPropMinTagName_Y, this._xyPlotPropMinTagAddress_Y))
                        _addUndefinedTagAddress(this._xyPlotPropMinTagName_Y, this._xyPlotPropMinTagAddress_Y);
                }
                else
                {
                    this._xyPlotPropMinTagName_Y = SimpleList._simpleListTagName.GetValue(foundIndex).ToString();
                }
            }
        }

        /// <summary>
        /// Tag name for the Y minimum, using the same lookup as MaxName_X. An unknown name gets
        /// "&lt;name&gt; Tagaddress" as its address, and the result is copied to SelTagMinName
        /// after both fields are set.
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties")]
        [MergableProperty(false)]
        [Editor(typeof(xyPlotTagListNameMinEditor_NEw), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscMinName")]        
        public string MinName_Y
        {
            get
            {
                return this._xyPlotPropMinTagName_Y;
            }
            set
            {
                int foundIndex = -1;
                for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
                {
                    if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
                    {
                        foundIndex = i;
                        break;
                    }
                }

                if (foundIndex == -1)
                {
                    MessageBox.Show(this._xyPlotPropMessage.GetString("strNewTag") + " " + this._xyPlotPropMessage.GetString("strAddTagDlg"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this._xyPlotPropMinTagAddress_Y = value + " Tagaddress";

                    // Adding a tag in local variable list
                    if (!_isTagAlreadyPresent(value, this._xyPlotPropMinTagAddress_Y))
                        _addUndefinedTagAddress(value, this._xyPlotPropMinTagAddress_Y);
                }
                else
                {
                    this._xyPlotPropMinTagAddress_Y = SimpleList._simpleListTagAddress.GetValue(foundIndex).ToString();
                }
                this._xyPlotPropMinTagName_Y = value;
                SelTagMinName = this._xyPlotPropMinTagName_Y;
            }
        }
		#endregion ValueScale Properties

		#region Appearance
		
		/// <summary>
		/// Background color as an index string. The getter rebuilds the index from the stored Color
		/// through GetColorIndex, so it also reflects changes made through xyPlotBgColorIndexValue.
		/// The setter maps the index to a Color through List.GetLineColor and stores both forms.
		/// </summary>
		[GlobalizedCategoryAttribute("CatAppearance")]
		[GlobalizedCategoryDescriptor("dscxyBgColorIndex")]
		[Editor(typeof(xyPlotBGColorEditor), typeof(UITypeEditor))]
		public string xyPlotBgColorIndex
		{
			get
			{
                xyPlotBGColorEditor.ColorEditorColor = this._xyPlotBgColorIndexValue;
                this._xyPlotBgColorIndex = ClassList.CommonConstants.GetColorIndex(this._xyPlotBgColorIndexValue).ToString();
                return this._xyPlotBgColorIndex;

			}
			set
			{
				Color LineColor = List.GetLineColor(value);
                xyPlotBGColorEditor.ColorEditorColor = LineColor;
                this._xyPlotBgColorIndexValue = LineColor;
                this._xyPlotBgColorIndex = value;
			}
		}
		
		/// <summary>
		/// Hidden from the grid. This is the Color form used by code, and the editor's color is
		/// kept in step on both get and set.
		/// </summary>
		[Browsable(false)]
		public Color xyPlotBgColorIndexValue
		{
			get
			{
                xyPlotBGColorEditor.ColorEditorColor = this._xyPlotBgColorIndexValue;
                return this._xyPlotBgColorIndexValue;
			}
			set
			{
                this._xyPlotBgColorIndexValue = value;
                xyPlotBGColorEditor.ColorEditorColor = value;
			}
		}
		
		

		/// <summary>
		/// Error-message color as an index string. The getter derives the index from
		/// _xyPlotErrMsgColorValue, and the setter maps the index through List.GetLineColor and
		/// stores both forms.
		/// </summary>
		[GlobalizedCategoryAttribute("CatAppearance")]
		[GlobalizedCategoryDescriptor("dscError Message Color")]
		[Editor(typeof(xyPlotErrorMessageColorEditor),typeof(UITypeEditor))]
		public string ErrorMessageColor
		{
			get
			{
                xyPlotErrorMessageColorEditor.ColorEditorColor = this._xyPlotErrMsgColorValue;
                this._xyPlotErrMsgColor = ClassList.CommonConstants.GetColorIndex(this._xyPlotErrMsgColorValue).ToString();
                return this._xyPlotErrMsgColor;
			}
			set
			{
				Color LineColor = List.GetLineColor(value);
                xyPlotErrorMessageColorEditor.ColorEditorColor = LineColor;
                this._xyPlotErrMsgColorValue = LineColor;
                this._xyPlotErrMsgColor = value;
			}
		}

		/// <summary>
		/// Hidden Color counterpart of ErrorMessageColor, which also keeps the editor's color in
		/// step.
		/// </summary>
		[Browsable(false)]
		public Color ErrorMessageColorValue
		{
			get
			{
                xyPlotErrorMessageColorEditor.ColorEditorColor = this._xyPlotErrMsgColorValue;
                return this._xyPlotErrMsgColorValue;
			}
			set
			{
                this._xyPlotErrMsgColorValue = value;
                xyPlotErrorMessageColorEditor.ColorEditorColor = value;
			}
		}
		
		/// <summary>
		/// The text chosen through xyPlotFontConverter is stored unchecked in
		/// _xyPlotErrorMsgFontSize.
		/// </summary>
		[GlobalizedCategoryAttribute("CatAppearance")]
		[GlobalizedCategoryDescriptor("dscFont1")]
		[TypeConverter(typeof(xyPlotFontConverter))]
		public string Font
		{
			get
			{
                return this._xyPlotErrorMsgFontSize;
			}
			set
			{
                this._xyPlotErrorMsgFontSize = value;
			}
		}
		
		/// <summary>
		/// Stored as text, with BoolConverter supplying true/false choices. Every property is
		/// refreshed after a change.
		/// </summary>
		[GlobalizedCategoryAttribute("CatAppearance")]
		[GlobalizedCategoryDescriptor("dscShowGrid")]
		[TypeConverter(typeof(BoolConverter))]
		[RefreshProperties(RefreshProperties.All)]
		public string ShowGrid
		{
			get
			{
                return this._xyPlotShowGrid;
			}
			set
			{
                this._xyPlotShowGrid = value;
			}
		}
		
		/// <summary>
		/// The getter feeds xyPlotGridColorEditor and rebuilds the index from
		/// _xyPlotGridBgColorIndexValue. The setter maps the index through List.GetLineColor,
		/// stores both forms and sets TrendGridBGColorEditor.ColorEditorColor.
		/// </summary>
		[GlobalizedCategoryAttribute("CatAppearance")]
		[GlobalizedCategoryDescriptor("dscGridColor")]
		[Editor(typeof(xyPlotGridColorEditor),typeof(UITypeEditor))]
		public string GridColor
		{
			get
			{
                xyPlotGridColorEditor.ColorEditorColor = this._xyPlotGridBgColorIndexValue;
                this._xyPlotGridBgColorIndex = ClassList.CommonConstants.GetColorIndex(_xyPlotGridBgColorIndexValue).ToString();
                return this._xyPlotGridBgColorIndex;
			}
			set
			{
				Color LineColor = List.GetLineColor(value);
				TrendGridBGColorEditor.ColorEditorColor = LineColor;
                this._xyPlotGridBgColorIndexValue = LineColor;
                this._xyPlotGridBgColorIndex = value;
			}
		}
		
		/// <summary>
		/// Hidden Color form of the grid color, kept in step with xyPlotGridColorEditor.
		/// </summary>
		[Browsable(false)]
        public Color GridColorValue
		{
			get
			{
                xyPlotGridColorEditor.ColorEditorColor = this._xyPlotGridBgColorIndexValue;
                return this._xyPlotGridBgColorIndexValue;
			}
			set
			{
                this._xyPlotGridBgColorIndexValue = value;
                xyPlotGridColorEditor.ColorEditorColor = value;
			}
		}
		
		/// <summary>
		/// Text flag with true/false choices from BoolConverter. A change refreshes every property.
		/// </summary>
		[GlobalizedCategoryAttribute("CatAppearance")]
		[GlobalizedCategoryDescriptor("dscLabel")]
		[TypeConverter(typeof(BoolConverter))]
		[RefreshProperties(RefreshProperties.All)]
		public string ShowLabel
		{
			get
			{
                return this._xyPlotShowLabel;
			}
			set
			{
                this._xyPlotShowLabel = value;
			}
		}
		
		[GlobalizedCategoryAttribute("CatAppearance")]
		[GlobalizedCategoryDescriptor("dscTrendLabelFont")]
		public System.Drawing.Font LabelFont
		{
			get
			{
                // Each read rounds the size to a whole number of points and builds a new Font with
                // the same family, style, charset and vertical flag. Math.Round rounds ties to
                // even, so 10.5 becomes 10 and 11.5 becomes 12.
                double Size = Math.Round((double)this._xyPlotLabelFont.Size);
                float FontSize = System.Convert.ToSingle(Size);
                this._xyPlotLabelFont = new Font(this._xyPlotLabelFont.FontFamily, FontSize, this._xyPlotLabelFont.Style, GraphicsUnit.Point, this._xyPlotLabelFont.GdiCharSet, this._xyPlotLabelFont.GdiVerticalFont);
                return this._xyPlotLabelFont;

			}
			set
			{
                // A null font or one larger than 350 is ignored, so the previous font stays.
                if (value != null)
				{
                    if (value.Size > 350)
						return;
                    this._xyPlotLabelFont = value;
				}
			}
		}
		
		[GlobalizedCategoryAttribute("CatAppearance")]
		[GlobalizedCategoryDescriptor("dscLabelText")]
		public string LabelText
		{
			get
			{
                // Text longer than 12 characters is replaced by "Label" when read, and the
                // replacement is stored, so an over-long entry is lost at the first read. An empty
                // string set below is ignored.
                if (this._xyPlotLabelText.Length > 12)
                    this._xyPlotLabelText = "Label";
                return this._xyPlotLabelText;
			}
			set
			{
				if (value != "")
				{
                    this._xyPlotLabelText = value;
				}
			}
		}
		
		/// <summary>
		/// The getter rebuilds the index from _xyPlotLabelColorValue and feeds
		/// xyPlotLabelColorEditor. The setter maps the index through List.GetLineColor, stores both
		/// forms and sets TrendLabelColorEditor.ColorEditorColor.
		/// </summary>
		[GlobalizedCategoryAttribute("CatAppearance")]
		[GlobalizedCategoryDescriptor("dscLabelColor")]
		[Editor(typeof(xyPlotLabelColorEditor),typeof(UITypeEditor))]
		public string LabelColor
		{
			get
			{
                xyPlotLabelColorEditor.ColorEditorColor = this._xyPlotLabelColorValue;
                this._xyPlotLabelColor = ClassList.CommonConstants.GetColorIndex(this._xyPlotLabelColorValue).ToString();                
                return this._xyPlotLabelColor;
			}
			set
			{
				Color LineColor = List.GetLineColor(value);
				TrendLabelColorEditor.ColorEditorColor = LineColor;
                this._xyPlotLabelColorValue = LineColor;
                this._xyPlotLabelColor = value;
			}
		}
		
		/// <summary>
		/// Hidden Color form of the label color, kept in step with xyPlotLabelColorEditor.
		/// </summary>
		[Browsable(false)]
		public Color LabelColorValue
		{
			get
			{
                xyPlotLabelColorEditor.ColorEditorColor = this._xyPlotLabelColorValue;
                return this._xyPlotLabelColorValue;
			}
			set
			{
                this._xyPlotLabelColorValue = value;
                xyPlotLabelColorEditor.ColorEditorColor = value;
			}
		}

		[GlobalizedCategoryAttribute("CatAppearance")]
		[GlobalizedCategoryDescriptor("dscLabelTextX_Axis")]
		public string LabelTextX_Axis
		{
			get
			{
                // As with LabelText, anything over 12 characters is reset to "X-Label" on read,
                // and an empty entry is ignored.
                if (this._xyPlotLabelTextX_axis.Length > 12)
                    this._xyPlotLabelTextX_axis = "X-Label"; 
                return this._xyPlotLabelTextX_axis;
			}
			set
			{
				if (value != "")
				{
                    this._xyPlotLabelTextX_axis = value;
				}
			}
		}

		[GlobalizedCategoryAttribute("CatAppearance")]
		[GlobalizedCategoryDescriptor("dscLabelTextY_Axis")]
		public string LabelTextY_Axis
		{
			get
			{
                // Anything over 12 characters is reset to "Y-Label" on read, and an empty entry is
                // ignored.
                if (this._xyPlotLabelTextY_axis.Length > 12)
                    this._xyPlotLabelTextY_axis = "Y-Label";
                return this._xyPlotLabelTextY_axis;
			}
			set
			{
				if (value != "")
				{
                    this._xyPlotLabelTextY_axis = value;
				}
			}
		}
		
		/// <summary>
		/// The value chosen through LanguageConverter is stored without checks.
		/// </summary>
		[GlobalizedCategoryAttribute("CatAppearance")]
		[GlobalizedCategoryDescriptor("dscLanguage")]
		[TypeConverter(typeof(LanguageConverter))]
		public string Language
		{
			get
			{
                return this._xyPlotLabelLanguage;
			}
			set
			{
                this._xyPlotLabelLanguage = value;
			}
		}
		
		/// <summary>
		/// MergableProperty(true) lets the grid show Name when several objects are selected.
		/// </summary>
		[GlobalizedCategoryAttribute("CatDesign")]
		[GlobalizedCategoryDescriptor("dscName")]
		[MergableProperty(true)]
		public string Name
		{
			get
			{
                return this._xyPlotName;
			}
			set
			{
                this._xyPlotName = value;
			} 
		}
		
		/// <summary>
		/// MergableProperty(false) hides Id when several objects are selected.
		/// </summary>
		[GlobalizedCategoryAttribute("CatDesign")]
		[GlobalizedCategoryDescriptor("dscId")]
		[MergableProperty(false)]
		public string Id
		{
			get
			{
                return this._xyPlotPropId;
			}
			set
			{
                this._xyPlotPropId = value;
			} 
		}
		
		/// <summary>
		/// The upper-left corner is stored as given.
		/// </summary>
		[GlobalizedCategoryAttribute("CatLayout")]
		[GlobalizedCategoryDescriptor("dscTopLeft")]
		public System.Drawing.Point TopLeft
		{
			get
			{
                return this._xyPlotPropTL;
			}
			set
			{
				if (value != null)
				{
                    this._xyPlotPropTL = value;
				}
			}
		}

		/// <summary>
		/// The lower-right corner is hidden from the grid and set only from code.
		/// </summary>
		[GlobalizedCategoryAttribute("CatLayout")]
		[GlobalizedCategoryDescriptor("dscBottomRight")]
		[Browsable(false)]
		[MergableProperty(false)]
		public System.Drawing.Point BottomRight
		{
			get
			{
                return this._xyPlotPropBR;
			}
			set
			{
				if (value != null)
				{
                    this._xyPlotPropBR = value;
				}
			}
		}
		
		/// <summary>
		/// The size is stored as given. MergableProperty(false) hides it when several objects are
		/// selected.
		/// </summary>
		[GlobalizedCategoryAttribute("CatLayout")]
		[GlobalizedCategoryDescriptor("dscSize")]
		[MergableProperty(false)]
		public System.Drawing.Size Size
		{
			get
			{
                return this._xyPlotPropSize;
			}
			set
			{
				if (value != null)
				{
                    this._xyPlotPropSize = value;
				}
			}
		}
		
		#endregion Appearance


	}
}
