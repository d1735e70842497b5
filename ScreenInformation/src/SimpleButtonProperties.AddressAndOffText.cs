using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ClassList;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using ComponentList;
namespace ScreenInformation
{
	public partial class SimpleButtonProperties :  ICustomTypeDescriptor
	{

		#region Address Category Members
		/// <summary>
		/// Hexadecimal equvivalent of the Button Value.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscValue")]
		[System.ComponentModel.Category("Button Properties")]
		public string hNumber
		{
			get
			{
				// Displays the stored button value as uppercase hex with no prefix or padding, for
				// example 255 shows as "FF".
				return Microsoft.VisualBasic.Conversion.Hex(Math.Abs(Math.Abs(_sButtonNumber)));
			}
			set
			{
				// The parsed range depends on tag size: tagDt 4 parses as 32-bit, tagDt 1 is
				// clamped to one byte, and every other size parses as 16-bit.
				try
				{
					if (tagDt == 4) // DINT
						_sButtonNumber = Convert.ToUInt32(value, 16);
					else if (tagDt == 1) // sint
					{
						// A byte tag clamps to 255 instead of rejecting. "1FF" parses to 511 and
						// is stored as 255.
						if (Convert.ToUInt16(value, 16) > 255)
						{
							_sButtonNumber = 255;
						}
						else
							_sButtonNumber = Convert.ToUInt16(value, 16);
					}
					else
						_sButtonNumber = Convert.ToUInt16(value, 16);
				}
				catch (OverflowException e)
				{
					e.Message.ToString();
					// An entry too large for the tag size stores that size's maximum. For example,
					// "10000" on a 16-bit tag stores 65535.
					if (tagDt == 4)
					{
						_sButtonNumber = 4294967295;
					}
					else if (tagDt == 1)
					{
						_sButtonNumber = 255;
					}
					else
					{
						_sButtonNumber = 65535;
					}
				}
				catch (Exception e)
				{
					// Text that is not valid hex also stores the tag size's maximum, so a bad
					// entry never leaves the previous value in place.
					e.Message.ToString();
					if (tagDt == 4) // DINT
						_sButtonNumber = 4294967295;
					else if (tagDt == 1)
						_sButtonNumber = 255;
					else
						_sButtonNumber = 65535;
				}
			}
		}

		/// <summary>
		/// Binary equvivalent of the Button Value.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscValue")]
		[System.ComponentModel.Category("Button Properties")]
		public string bNumber
		{
			get
			{
				try
				{
					// The binary view always goes through a 16-bit conversion. If that conversion
					// throws, the view shows "0" and the stored value is unchanged.
					return CommonConstants.Convert_To_BinFromDec(Convert.ToUInt16(_sButtonNumber).ToString());
				}
				catch (OverflowException e)
				{
					e.Message.ToString();
					return "0";
				}
				catch
				{
					return "0";
				}
			}
			set
			{
				try
				{
					// Binary input follows the same byte clamp as hex: "111111111" (511) on a byte
					// tag stores 255.
					if (tagDt == 1)
					{
						if (Convert.ToUInt16(value, 2) > 255)
						{
							_sButtonNumber = 255;
						}
						else
							_sButtonNumber = Convert.ToUInt16(value, 2);
					}
					else
						_sButtonNumber = Convert.ToUInt16(value, 2);
				}
				catch (OverflowException e)
				{
					e.Message.ToString();
					// A byte tag stores 255. Otherwise this catch only writes a value when the bits
					// fit in 32 bits but exceed 65535. In that case it stores 65535. Otherwise the
					// previous value stays.
					if (tagDt == 1)
					{
						_sButtonNumber = 255;
					}
					else if (Convert.ToUInt32(value, 2) > 65535)
					{
						_sButtonNumber = 65535;
					}
				}
				catch
				{
					// Convert.ToUInt32 here can itself throw on text that is not binary. When that
					// happens, the exception leaves this setter.
					if (Convert.ToUInt32(value, 2) > 65535)
						_sButtonNumber = 65535;
				}
			}
		}

		/// <summary>
		/// Shows the Button Number.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscValue")]
		[System.ComponentModel.Category("Button Properties")]
		public uint BCDNumber
		{
			get
			{
				try
				{
					// BCD is read by printing the stored value in hex and parsing those digits as
					// decimal. Stored 4660 (0x1234) reads back as 1234.
					if (tagDt == 4)
						return Convert.ToUInt32(Microsoft.VisualBasic.Conversion.Hex(Math.Abs(Math.Abs(_sButtonNumber))));
					else
						return Convert.ToUInt32(Microsoft.VisualBasic.Conversion.Hex(Math.Abs(Math.Abs(_sButtonNumber))));
				}
				catch (Exception)
				{

					// A stored value whose hex form has a digit A-F has no BCD form. The user is
					// told, and the getter returns the size's BCD maximum: 99999999 for tagDt 4,
					// otherwise 9999.
					MessageBox.Show(_SimButtonResMngr.GetString("strInvalidBCD"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					if (tagDt == 4)
						return Convert.ToUInt32(99999999);
					else
						return Convert.ToUInt16(9999);
				}
			}
			set
			{
				try
				{
					// The limits are the largest all-nines BCD value for the tag size: 8 digits
					// for tagDt 4, 2 for tagDt 1, and 4 otherwise.
					if (tagDt == 4)
					{
						if (value > 99999999)
							throw new Exception(_SimButtonResMngr.GetString("strLimitBCD32"));
						// The decimal digits typed are reparsed as hex to form the BCD code.
						// Entering 1234 stores 0x1234 = 4660.
						_sButtonNumber = Convert.ToUInt32((value.ToString()), 16);
					}
					else
					{
						if (tagDt == 1)
						{
							if (value > 99)
							{
								throw new Exception(_SimButtonResMngr.GetString("strLimitBCD"));
							}
							_sButtonNumber = Convert.ToUInt16((value.ToString()), 16);
						}
						else
						{
							if (value > 9999)
								throw new Exception(_SimButtonResMngr.GetString("strLimitBCD"));
							_sButtonNumber = Convert.ToUInt16((value.ToString()), 16);
						}
					}

				}
				catch
				{
					// When the value is over the size limit, the stored value becomes the BCD
					// maximum encoded the same way: 9999 becomes 0x9999 = 39321, and 99 becomes
					// 0x99 = 153. At or under the limit, the previous value is kept.
					uint Temp = 0;
					if (tagDt == 4)
					{
						Temp = 99999999;
						if (value > 99999999)
							_sButtonNumber = Convert.ToUInt32(Temp.ToString(), 16);
					}
					else if (tagDt == 1)
					{
						Temp = 99;
						if (value > 99)
							_sButtonNumber = Convert.ToUInt16(Temp.ToString(), 16);
					}
					else
					{
						Temp = 9999;
						if (value > 9999)
							_sButtonNumber = Convert.ToUInt16(Temp.ToString(), 16);
					}
				}
			}
		}

		/// <summary>
		/// Get/Sets the Button Tag.
		/// </summary>
		[System.ComponentModel.Editor(typeof(SimpleButtonTagAListNameEditor), typeof(UITypeEditor))]
		[System.ComponentModel.Category("Button Properties")]
		[GlobalizedCategoryDescriptor("dscTagA")]
		public string TagA
		{
			get
			{
				return _sButtonsTagA;
			}
			set
			{
				// Index stays -1 when the name is not in the TagA list, and it is stored that way.
				// Name matching is exact and case-sensitive, and the first match wins.
				int Index = -1;
				for (int i = 0; i < SimpleList.TagASimpleButton.Length; i++)
				{
					if (SimpleList.TagASimpleButton.GetValue(i).ToString() == value)
					{
						Index = i;
						break;
					}
				}
				// _sButtonTagName and _sButtonTagIndex are shared with TagB, so they hold
				// whichever tag was assigned last.
				_sButtonTagName = value;
				_sButtonsTagA = value;
				_sButtonTagAIndex = Index;
				_sButtonTagIndex = Index;
				// The registered name list is updated even when the name was not found in the
				// list.
				RegTagANamesList = _sButtonsTagA;
			}
		}

		/// <summary>
		/// Get/Sets the Button Tag.
		/// </summary>
		[System.ComponentModel.Editor(typeof(SimpleButtonTagBListNameEditor), typeof(UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscTagB")]
		[System.ComponentModel.Category("Button Properties")]
		public string TagB
		{
			get
			{
				return _sButtonsTagB;
			}
			set
			{
				// Same lookup as TagA, against the TagB list. A name not found leaves the index at
				// -1.
				int Index = -1;
				for (int i = 0; i < SimpleList.TagBSimpleButton.Length; i++)
				{
					if (SimpleList.TagBSimpleButton.GetValue(i).ToString() == value)
					{
						Index = i;
						break;
					}
				}
				_sButtonTagName = value;
				_sButtonsTagB = value;
				// Both the shared index and the TagB index get the same lookup result.
				_sButtonTagIndex = _sButtonTagBIndex = Index;
				RegTagBNamesList = _sButtonsTagB;
			}
		}

		#endregion

		#region Security Category Members
		/// <summary>
		/// Set the AccessLevelToShow.
		/// </summary>
		/// <remarks>
		/// Sets the property for hiding the BitButton from runtime depending on the Security Level of the logged in operator.
		/// </remarks>
		[System.ComponentModel.Category("Security Properties")]
		[Browsable(false)]
		public byte AccessLevelToShow
		{
			get { return _sButtonsPropAccessLevelToShow; }
			// These security members are hidden from the grid and have private setters. The
			// property sheet only shows them, and they are filled from inside this class.
			private set
			{ _sButtonsPropAccessLevelToShow = value; }
		}

		/// <summary>
		/// Set the AccessLevelToOperate.
		/// </summary>
		/// <remarks>
		/// Sets the property for disabling operations on this BitButton item at runtime depending on the Security level. 
		/// </remarks>
		[System.ComponentModel.Category("Security Properties")]
		[Browsable(false)]
		public byte AccessLevelToOperate
		{
			get { return _sButtonsPropAccessLevelToEdit; }
			private set
			{ _sButtonsPropAccessLevelToEdit = value; }
		}

		/// <summary>
		/// Sets the Interlock property.
		/// </summary>
		/// <remarks>
		/// When the Interlock property is set, Interlock function can be operated on the current object. Operator can select AppearenceInterlock or BlinkingInterlock options to do the modifications to be done when the Interlock result is True.
		/// </remarks>
		[TypeConverter(typeof(BoolConverter))]
		[Browsable(false)]
		[System.ComponentModel.Category("Security Properties")]
		public string Interlock
		{
			get { return _sButtonsPropInterlock; }
			private set
			{ _sButtonsPropInterlock = value; }
		}

		/// <summary>
		/// Set the InterlockTag property.
		/// </summary>
		/// <remarks>
		/// Set the Interlock tag name. The test for the value of this tag will activate the Intelock functionality.
		/// </remarks>
		[System.ComponentModel.Category("Security Properties")]
		[TypeConverter(typeof(SimpleButtonInterlockTagListNameConverter))]
		[Browsable(false)]
		public string InterlockTagName
		{
			get { return _sButtonsPropInterlockTagName; }
			private set
			{ _sButtonsPropInterlockTagName = value; }
		}

		/// <summary>
		/// Set the InterlockTagAddress property.
		/// </summary>
		/// <remarks>
		/// Shows the Interlock tag address.
		/// </remarks>
		[Browsable(false)]
		[System.ComponentModel.Category("Security Properties")]
		[TypeConverter(typeof(SimpleButtonInterlockTagListAddressConverter))]
		public string InterlockTagAddress
		{
			get { return _sButtonsPropInterlockTagAddress; }
			private set
			{ _sButtonsPropInterlockTagAddress = value; }
		}
		#endregion

		#region Appearance Category Members

		/// <summary>
		/// Define the top Left color of the 3D border for the button.
		/// </summary>
		/// <remarks>
		/// For configurating the 3D appearance of the image on the button, specified color will be used on the top left side of the button marker space, whereas other color specified defines the bottom right corner color and so forth.
		/// TopLeftColor configures the top left corner color of the Button item to be used in the Feedback ImageOn tag. Only Colors from the ComboBox list are allowed are visible in text. Select the Color, right click with the mouse and choose the Color from the Custom Color dialog.
		/// </remarks>
		[System.ComponentModel.Category("Appearance - Feedback Tag On")]
		[System.ComponentModel.Editor(typeof(SimpleButtonPropTopLeftColorEditor), typeof(UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscOnTextTopLeftColor")]
		public string TopLeftColor
		{
			get
			{
				// The getter pushes this item's colour into the editor's static slot every time it
				// is read, so the colour editor opens on this button's colour and not on the last
				// item edited.
				SimpleButtonPropTopLeftColorEditor.ColorEditorColor = this._sButtonsTopLeftColorValue;
				// The Color value is the source of truth. The displayed text is rebuilt from it
				// through the colour index table on every read, so any text assigned before is
				// replaced.
				_sButtonsTopLeftColor = CommonConstants.GetColorIndex(_sButtonsTopLeftColorValue).ToString();
				return _sButtonsTopLeftColor;

			}
			set
			{
				// The text is mapped to a Color through the line colour list first. The editor
				// slot and the Color field are then kept in step with it.
				Color TLColor = List.GetLineColor(value);
				SimpleButtonPropTopLeftColorEditor.ColorEditorColor = TLColor;
				this._sButtonsTopLeftColorValue = TLColor;
				_sButtonsTopLeftColor = value;

			}
		}

		/// <summary>
		/// Define the bottom right color of the 3D border for the button.
		/// </summary>
		/// <remarks>
		/// For configurating the 3D appearance of the image on the button, specified color will be used on the top left side of the button marker space, whereas other color specified defines the bottom right corner color and so forth.
		/// BottomRightColor configures the Bottom right corner color of the Button item to be used in the Feedback ImageOn tag. Only Colors from the ComboBox list are allowed are visible in text. Select the Color, right click with the mouse and choose the Color from the Custom Color dialog.
		/// </remarks>
		[System.ComponentModel.Editor(typeof(SimpleButtonPropBottomRightColorEditor), typeof(UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscOnTextBottomRightColor")]
		[System.ComponentModel.Category("Appearance - Feedback Tag On")]
		public string BottomRightColor
		{
			get
			{
				SimpleButtonPropBottomRightColorEditor.ColorEditorColor = this._sButtonsBottomRightColorValue;
				_sButtonsBottomRightColor = CommonConstants.GetColorIndex(_sButtonsBottomRightColorValue).ToString();
				return _sButtonsBottomRightColor;

			}
			set
			{
				Color BRColor = List.GetLineColor(value);
				SimpleButtonPropBottomRightColorEditor.ColorEditorColor = BRColor;
				this._sButtonsBottomRightColorValue = BRColor;
				_sButtonsBottomRightColor = value;
			}
		}

		/// <summary>
		/// Get/Set the TopLeftColorValue.
		/// </summary>
		[Browsable(false)]
		public Color TopLeftColorValue
		{
			get
			{
				// The raw Color accessors also refresh the shared editor slot, so code that sets
				// colours directly keeps the editor in sync as well.
				SimpleButtonPropTopLeftColorEditor.ColorEditorColor = this._sButtonsTopLeftColorValue;
				return _sButtonsTopLeftColorValue;

			}
			set
			{
				SimpleButtonPropTopLeftColorEditor.ColorEditorColor = value;
				_sButtonsTopLeftColorValue = value;
			}
		}


		/// <summary>
		/// Get/Set the BottomRightColorValue.
		/// </summary>
		[Browsable(false)]
		public Color BottomRightColorValue
		{
			get
			{
				SimpleButtonPropBottomRightColorEditor.ColorEditorColor = this._sButtonsBottomRightColorValue;
				return _sButtonsBottomRightColorValue;
			}
			set
			{
				SimpleButtonPropBottomRightColorEditor.ColorEditorColor = value;
				_sButtonsBottomRightColorValue = value;
			}
		}

		/// <summary>
		/// Get/Set the FrameWidth property value.
		/// </summary>
		/// <remarks>
		/// Configure the width of the border around the button. Bevelled edge of the border is always the half of the Frame width value entered. There is no bevelling between the edge of the 3D button border and bitmap image on it. 
		/// </remarks>
		[GlobalizedCategoryDescriptor("dscOnTextFrameWidth")]
		[System.ComponentModel.Category("Appearance - Feedback Tag On")]
		public byte FrameWidth
		{
			get
			{
				return _sButtonsFrameWidth;
			}
			set
			{
				// A byte can never be below zero. A width above 16 is reset to 0, not clamped to
				// 16, so 17 becomes 0.
				if (value > 16 || value < 0)
					value = 0;
				_sButtonsFrameWidth = value;
			}
		}

		/// <summary>
		/// Define the bottom left color of the 3D border for the button.
		/// </summary>
		/// <remarks>
		/// For configurating the 3D appearance of the image on the button, specified color will be used on the top left side of the button marker space, whereas other color specified defines the bottom right corner color and so forth.
		/// BottomLeftColor configures the Bottom left corner color of the Button item to be used in the Feedback ImageOn tag. Only Colors from the ComboBox list are allowed are visible in text.  Select the Color, right click with the mouse and choose the Color from the Custom Color dialog.
		/// </remarks>
		[GlobalizedCategoryDescriptor("dscOnTextBottomLeftColor")]
		[System.ComponentModel.Category("Appearance - Feedback Tag On")]
		[System.ComponentModel.Editor(typeof(SimpleButtonPropBottomLeftColorEditor), typeof(UITypeEditor))]
		public string BottomLeftColor
		{
			get
			{
				SimpleButtonPropBottomLeftColorEditor.ColorEditorColor = this._sButtonsBottomLeftColorValue;
				_sButtonsBottomLeftColor = CommonConstants.GetColorIndex(_sButtonsBottomLeftColorValue).ToString();
				return _sButtonsBottomLeftColor;
			}
			set
			{
				Color BLColor = List.GetLineColor(value);
				SimpleButtonPropBottomLeftColorEditor.ColorEditorColor = BLColor;
				this._sButtonsBottomLeftColorValue = BLColor;
				_sButtonsBottomLeftColor = value;
			}
		}

		/// <summary>
		/// Define the top right color of the 3D border for the button.
		/// </summary>
		/// <remarks>
		/// For configurating the 3D appearance of the image on the button, specified color will be used on the top left side of the button marker space, whereas other color specified defines the bottom right corner color and so forth.
		/// TopRightColor configures the top right corner color of the Button item to be used in the Feedback ImageOff tag. Only Colors from the ComboBox list are allowed are visible in text.  Select the Color, right click with the mouse and choose the Color from the Custom Color dialog.
		/// </remarks>
		[System.ComponentModel.Editor(typeof(SimpleButtonPropTopRightColorEditor), typeof(UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscOnTextTopRightColor")]
		[System.ComponentModel.Category("Appearance - Feedback Tag On")]
		public string TopRightColor
		{
			get
			{
				SimpleButtonPropTopRightColorEditor.ColorEditorColor = this._sButtonsTopRightColorValue;
				_sButtonsTopRightColor = CommonConstants.GetColorIndex(_sButtonsTopRightColorValue).ToString();
				return _sButtonsTopRightColor;
			}
			set
			{
				Color TRColor = List.GetLineColor(value);
				SimpleButtonPropTopRightColorEditor.ColorEditorColor = TRColor;
				this._sButtonsTopRightColorValue = TRColor;
				_sButtonsTopRightColor = value;

			}
		}

		#region FileName
		/// <summary>
		/// Get/Set Image To be Displayed.
		/// </summary>
		/// <remarks>
		/// For Feedback property = True, Feedback Type property  = UserDefinedBitmaps. The Bitmap image path specified here is used and the image is displayed as "Turned ON" state appearance image defined for the Button object.
		/// </remarks>
		[System.ComponentModel.Editor(typeof(PictureBrowserEditor), typeof(UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscFileName")]
		[System.ComponentModel.Category("Button Properties")]
		public string FileName
		{
			get
			{
				// Reading the file name while the style is user-defined images switches the shared
				// picture list into browser mode before the editor opens. This comparison is exact
				// and case-sensitive.
				if (_sButtonsStyle == "User defined Images")
				{
					PictureList.IsPictureBrowser = true;
				}
				return _sButtonFileName;
			}
			set
			{
				_sButtonFileName = value;
			}
		}

		/// <summary>
		/// Get/Set Image To be Displayed.
		/// </summary>
		/// <remarks>
		/// For Feedback property = True, Feedback Type property = UserDefinedBitmaps. The Bitmap image path specified here is used and the image is displayed as "Turned OFF" state appearance image defined for the Button object.
		/// </remarks>
		[System.ComponentModel.Category("Button Properties")]
		[System.ComponentModel.Editor(typeof(PictureBrowserEditor), typeof(UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscFileNameOff")]
		public string FileNameOff
		{

			get
			{
				return _sButtonsOfftextFilename;
			}
			set
			{
				_sButtonsOfftextFilename = value;
			}
		}
		#endregion

		/// <summary>
		///Gets/Sets image files from library.This library contains bitmap,jpg and gif files.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscFromPictureLibrary")]
		[System.ComponentModel.Editor(typeof(FromPictureLibraryEditor), typeof(UITypeEditor))]
		[System.ComponentModel.Category("Button Properties")]
		public string FromPictureLibrary
		{
			get
			{
				return _sButtonsFromPictLibraryFileName;
			}
			set
			{
				_sButtonsFromPictLibraryFileName = value;

				// An on-image is paired with an off-image only while the off picture is still
				// exactly "NoImage.bmp". A chosen library image never overwrites an off picture
				// that has already been set.
				if ((_sButtonsFromPictLibraryFileName != "") && (_sButtonsOfftextPictLibFilename == "NoImage.bmp"))
				{
					string[] fnm;
					string fname, fpath;
					if (!(CommonConstants.ProductDataInfo.IsColorReverse))
					{
						// Only the file name after the last backslash is kept. The off picture
						// with the same name is looked up under the current working directory. For
						// example, "lib\\Green.bmp" looks for Green.bmp in the off-button folder.
						fnm = _sButtonsFromPictLibraryFileName.Split('\\');
						fname = fnm[fnm.Length - 1].ToString();
						fpath = System.IO.Directory.GetCurrentDirectory();
						// The off picture is only replaced when that file exists, so a missing
						// pair leaves "NoImage.bmp" in place.
						if (System.IO.File.Exists(fpath + _SimButtonResMngr.GetString("strFilePathOffButton") + fname))
						{
							_sButtonsOfftextPictLibFilename = fpath + _SimButtonResMngr.GetString("strFilePathOffButton") + fname;
						}
					}
					else
					{
						// Colour-reversed products take the pair from the monochrome off-button
						// folder.
						fnm = _sButtonsFromPictLibraryFileName.Split('\\');
						fname = fnm[fnm.Length - 1].ToString();
						fpath = System.IO.Directory.GetCurrentDirectory();
						if (System.IO.File.Exists(fpath + _SimButtonResMngr.GetString("strFilePathMonoOffButton") + fname))
						{
							_sButtonsOfftextPictLibFilename = fpath + _SimButtonResMngr.GetString("strFilePathMonoOffButton") + fname;
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets/Sets image files from library.This library contains bitmap,jpg and gif files.
		/// </summary>
		[System.ComponentModel.Category("Button Properties")]
		[GlobalizedCategoryDescriptor("dscFromPictureLibraryOFF")]
		[System.ComponentModel.Editor(typeof(FromPictureLibraryEditor), typeof(UITypeEditor))]

		public string FromPictureLibraryOFF
		{
			get
			{
				return _sButtonsOfftextPictLibFilename;
			}
			set
			{
				_sButtonsOfftextPictLibFilename = value;

				// This mirrors FromPictureLibrary. An off image fills in the matching on image
				// only while the on picture is still "NoImage.bmp" and the file exists in the
				// on-button folder.
				if ((_sButtonsOfftextPictLibFilename != "") && (_sButtonsFromPictLibraryFileName == "NoImage.bmp"))
				{
					string[] fnm;
					string fname, fpath;

					if (!(CommonConstants.ProductDataInfo.IsColorReverse))
					{
						fnm = _sButtonsOfftextPictLibFilename.Split('\\');
						fname = fnm[fnm.Length - 1].ToString();
						fpath = System.IO.Directory.GetCurrentDirectory();
						if (System.IO.File.Exists(fpath + _SimButtonResMngr.GetString("strFilePathOnButton") + fname))
						{
							_sButtonsFromPictLibraryFileName = fpath + _SimButtonResMngr.GetString("strFilePathOnButton") + fname;
						}
					}
					else
					{
						// Colour-reversed products look in the monochrome on-button folder.
						fnm = _sButtonsOfftextPictLibFilename.Split('\\');
						fname = fnm[fnm.Length - 1].ToString();
						fpath = System.IO.Directory.GetCurrentDirectory();
						if (System.IO.File.Exists(fpath + _SimButtonResMngr.GetString("strFilePathMonoOnButton") + fname))
						{
							_sButtonsFromPictLibraryFileName = fpath + _SimButtonResMngr.GetString("strFilePathMonoOnButton") + fname;
						}
					}
				}
			}
		}

		/// <summary>
		/// Get/Set the BottomLeftColorValue.
		/// </summary>
		[Browsable(false)]
		public Color BottomLeftColorValue
		{
			get
			{
				SimpleButtonPropBottomLeftColorEditor.ColorEditorColor = this._sButtonsBottomLeftColorValue;
				return _sButtonsBottomLeftColorValue;
			}
			set
			{
				SimpleButtonPropBottomLeftColorEditor.ColorEditorColor = value;
				this._sButtonsBottomLeftColorValue = value;
			}
		}

		/// <summary>
		/// Get/Set the TopRightColorValue.
		/// </summary>
		[Browsable(false)]
		public Color TopRightColorValue
		{
			get
			{
				SimpleButtonPropTopRightColorEditor.ColorEditorColor = this._sButtonsTopRightColorValue;
				return _sButtonsTopRightColorValue;
			}
			set
			{
				SimpleButtonPropTopRightColorEditor.ColorEditorColor = value;
				this._sButtonsTopRightColorValue = value;
			}
		}

		/// <summary>
		/// Alignment of the image to indicate Feedback state ON.
		/// </summary>
		/// <remarks>
		/// Allows to configure the transparent or stretch alignment of the image to indicate Feedback tag indicated ON.
		/// </remarks>
		[RefreshProperties(RefreshProperties.All)]
		[System.ComponentModel.TypeConverter(typeof(FrameAlignment))]
		[System.ComponentModel.Category("Appearance - Feedback Tag On")]
		[GlobalizedCategoryDescriptor("dscOnTextFrameAlignment")]
		public string FrameAlignment
		{
			get
			{
				return _sButtonsFrameAlignment;
			}
			set
			{
				_sButtonsFrameAlignment = value;
			}
		}

		/// <summary>
		/// Define the color of the border for the button.
		/// </summary>
		/// <remarks>
		/// For configurating the 3D appearance of the image on the button, specified color will be used for border of the button.
		/// BorderColor configures the Border color of the Button that is visible after alignment setting of the image. Only Colors from the ComboBox list are allowed are visible in text. Select the Color, right click with the mouse and choose the Color from the Custom Color dialog.
		/// </remarks>
		[GlobalizedCategoryDescriptor("dscBorderColor")]
		[System.ComponentModel.Category("Button Properties")]
		[System.ComponentModel.Editor(typeof(SimpleButtonPropBorderColorEditor), typeof(UITypeEditor))]
		public string BorderColor
		{
			get
			{
				SimpleButtonPropBorderColorEditor.ColorEditorColor = this._sButtonsBorderColorValue;
				_sButtonsBorderColor = CommonConstants.GetColorIndex(_sButtonsBorderColorValue).ToString();
				return _sButtonsBorderColor;
			}
			set
			{
				Color BorderColor = List.GetLineColor(value);
				SimpleButtonPropBorderColorEditor.ColorEditorColor = BorderColor;
				this._sButtonsBorderColorValue = BorderColor;
				_sButtonsBorderColor = value;

			}
		}

		/// <summary>
		/// Get/Set the SimpleButtonPropBorderColorValueColorEditor.
		/// </summary>
		[Browsable(false)]
		public Color BorderColorValue
		{
			get
			{
				SimpleButtonPropBorderColorEditor.ColorEditorColor = this._sButtonsBorderColorValue;
				return _sButtonsBorderColorValue;

			}
			set
			{
				SimpleButtonPropBorderColorEditor.ColorEditorColor = value;
				_sButtonsBorderColorValue = value;
			}
		}
		
		#endregion

		/// <summary>
		/// Gets/Sets FeedbackTag Property.
		/// </summary>
		/// <remarks>
		/// Allow/Not allow to do the feedback on the Button object. When the Feedback property is set, The appearance depends on the FeedbackOn property Marker status. This allows to display two appearances of Button item depending on the FeedbackOn property.
		/// </remarks>
		[System.ComponentModel.Category("Button Properties")]
		[TypeConverter(typeof(BoolConverter))]
		[GlobalizedCategoryDescriptor("dscFeedbackTag")]
		[RefreshProperties(RefreshProperties.All)]
		public string FeedbackTag
		{
			get
			{

				// The feedback setting is copied into the picture library editor's static field so
				// that the editor can see whether on/off feedback images apply.
				FromPictureLibraryEditor.FeedBackTagValue = _sbPropFbTag;
				return _sbPropFbTag;

			}
			set
			{
				_sbPropFbTag = value;
				FromPictureLibraryEditor.FeedBackTagValue = _sbPropFbTag;
			}
		}

		#region Feedback Off Category Members
		/// <summary>
		/// Define the top Left color of the 3D border for the button.
		/// </summary>
		/// <remarks>
		/// For configurating the 3D appearance of the text on the button, specified color will be used on the top left side of the button marker space, whereas other color specified defines the bottom right corner color and so forth.
		/// OffTextTopLeftColor configures the top left corner color of the Button item to be used in the Off Text tag. Only Colors from the ComboBox list are allowed are visible in text. Select the Colour, right click with the mouse and choose the Color from the Custom Color dialog.
		/// </remarks>
		[GlobalizedCategoryDescriptor("dscOffTextTopLeftColor")]
		[System.ComponentModel.Category("Appearance - Feedback Tag Off")]
		[System.ComponentModel.Editor(typeof(BitButtonOffTextTopLeftColorEditor), typeof(UITypeEditor))]
		public string OffTextTopLeftColor
		{
			get
			{
				// Same pattern as the feedback-on colours: each read refreshes the static editor
				// colour and rebuilds the index text from the stored Color.
				BitButtonOffTextTopLeftColorEditor.ColorEditorColor = this._sbPropOffTextTopLeftColorValue;
				_sbPropOffTextTopLeftColor = CommonConstants.GetColorIndex(_sbPropOffTextTopLeftColorValue).ToString();
				return _sbPropOffTextTopLeftColor;

			}
			set
			{
				Color OffTextTLColor = List.GetLineColor(value);
				BitButtonOffTextTopLeftColorEditor.ColorEditorColor = OffTextTLColor;
				this._sbPropOffTextTopLeftColorValue = OffTextTLColor;
				_sbPropOffTextTopLeftColor = value;

			}
		}

		/// <summary>
		/// Define the bottom right color of the 3D border for the button.
		/// </summary>
		/// <remarks>
		/// For configurating the 3D appearance of the text on the button, specified color will be used on the top left side of the button marker space, whereas other color specified defines the bottom right corner color and so forth.
		/// OffTextBottomRightColor configures the Bottom right corner color of the Button item to be used in the Off Text tag. Only Colors from the ComboBox list are allowed are visible in text. Select the Colour, right click with the mouse and choose the Color from the Custom Color dialog.
		/// </remarks>
		[System.ComponentModel.Editor(typeof(BitButtonOffTextBottomRightColorEditor), typeof(UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscOffTextBottomRightColor")]
		[System.ComponentModel.Category("Appearance - Feedback Tag Off")]
		public string OffTextBottomRightColor
		{
			get
			{
				BitButtonOffTextBottomRightColorEditor.ColorEditorColor = this._sbPropOffTextBottomRightColorValue;
				_sbPropOffTextBottomRightColor = CommonConstants.GetColorIndex(_sbPropOffTextBottomRightColorValue).ToString();
				return _sbPropOffTextBottomRightColor;

			}
			set
			{
				Color OffTextBRColor = List.GetLineColor(value);
				BitButtonOffTextBottomRightColorEditor.ColorEditorColor = OffTextBRColor;
				this._sbPropOffTextBottomRightColorValue = OffTextBRColor;
				_sbPropOffTextBottomRightColor = value;

			}
		}

		/// <summary>
		/// Get/Set the OffTextFrameWidth property value.
		/// </summary>
		/// <remarks>
		/// Configure the width of the border around the  button. Bevelled edge of the border is always the half of the Frame width value entered. There is no bevelling between the edge of the 3D button border and text on it.
		/// </remarks>
		[GlobalizedCategoryDescriptor("dscOffTextFrameWidth")]
		[System.ComponentModel.Category("Appearance - Feedback Tag Off")]
		public byte OffTextFrameWidth
		{
			get
			{
				return _sbPropOffTextFrameWidth;
			}
			set
			{
				// Off-state frame widths follow the same rule as FrameWidth: anything above 16
				// becomes 0.
				if (value > 16 || value < 0)
					value = 0;
				_sbPropOffTextFrameWidth = value;
			}
		}

		/// <summary>
		/// Define the bottom left color of the 3D border for the button.
		/// </summary>
		/// <remarks>
		/// For configurating the 3D appearance of the text on the button, specified color will be used on the top left side of the button marker space, whereas other color specified defines the bottom right corner color and so forth.
		/// OffTextBottomLeftColor configures the Bottom left corner color of the Button item to be used in the Off Text tag. Only Colors from the ComboBox list are allowed are visible in text. Select the Colour, right click with the mouse and choose the Color from the Custom Color dialog.
		/// </remarks>
		[GlobalizedCategoryDescriptor("dscOffTextBottomLeftColor")]
		[System.ComponentModel.Category("Appearance - Feedback Tag Off")]
		[System.ComponentModel.Editor(typeof(BitButtonOffTextBottomLeftColorEditor), typeof(UITypeEditor))]
		public string OffTextBottomLeftColor
		{
			get
			{
				BitButtonOffTextBottomLeftColorEditor.ColorEditorColor = this._sbPropOffTextBottomLeftColorValue;
				_sbPropOffTextBottomLeftColor = CommonConstants.GetColorIndex(_sbPropOffTextBottomLeftColorValue).ToString();
				return _sbPropOffTextBottomLeftColor;

			}
			set
			{
				Color OffTextBLColor = List.GetLineColor(value);
				BitButtonOffTextBottomLeftColorEditor.ColorEditorColor = OffTextBLColor;
				this._sbPropOffTextBottomLeftColorValue = OffTextBLColor;
				_sbPropOffTextBottomLeftColor = value;

			}
		}

		/// <summary>
		/// Define the top right color of the 3D border for the button.
		/// </summary>
		/// <remarks>
		/// For configurating the 3D appearance of the text on the button, specified color will be used on the top left side of the button marker space, whereas other color specified defines the bottom right corner color and so forth.
		/// OffTextTopRightColor configures the top right corner color of the Button item to be used in the Off Text tag. Only Colors from the ComboBox list are allowed are visible in text. Select the Colour, right click with the mouse and choose the Color from the Custom Color dialog.
		/// </remarks>
		[GlobalizedCategoryDescriptor("dscoffTextTopRightColor")]
		[System.ComponentModel.Editor(typeof(BitButtonOffTextTopRightColorEditor), typeof(UITypeEditor))]
		[System.ComponentModel.Category("Appearance - Feedback Tag Off")]
		public string OffTextTopRightColor
		{
			get
			{
				BitButtonOffTextTopRightColorEditor.ColorEditorColor = this._sbPropOffTextTopRightColorValue;
				_sbPropOffTextTopRightColor = CommonConstants.GetColorIndex(_sbPropOffTextTopRightColorValue).ToString();
				return _sbPropOffTextTopRightColor;

			}
			set
			{
				Color OffTextTRColor = List.GetLineColor(value);
				BitButtonOffTextTopRightColorEditor.ColorEditorColor = OffTextTRColor;
				this._sbPropOffTextTopRightColorValue = OffTextTRColor;
				_sbPropOffTextTopRightColor = value;
			}
		}

		/// <summary>
		/// Define the text color for the button when the feedback tag on state is false.
		/// </summary>
		/// <remarks>
		/// Define the text color for the button when the feedback tag on state is false.OffTextColor configures the 'Off question text color of the Button item to be used in the Off Text tag. Only Colors from the ComboBox list are allowed are visible in text. Select the Colour, right click with the mouse and choose the Color from the Custom Color dialog.
		/// </remarks>
		[System.ComponentModel.Category("Appearance - Feedback Tag Off")]
		[GlobalizedCategoryDescriptor("dscOffTextColor")]
		[System.ComponentModel.Editor(typeof(BitButtonPropOffTextColorEditor), typeof(UITypeEditor))]
		public string OffTextColor
		{
			get
			{
				BitButtonPropOffTextColorEditor.ColorEditorColor = this._sbPropOffTextColorValue;
				_sbPropOffTextColor = CommonConstants.GetColorIndex(_sbPropOffTextColorValue).ToString();
				return _sbPropOffTextColor;

			}
			set
			{
				Color OffTextColor = List.GetLineColor(value);
				BitButtonPropOffTextColorEditor.ColorEditorColor = OffTextColor;
				this._sbPropOffTextColorValue = OffTextColor;
				_sbPropOffTextColor = value;

			}
		}

		/// <summary>
		/// Defines the background color for the button when the feedback tag on state false.
		/// </summary>
		/// <remarks>
		/// Defines the background color for the button when the feedback tag on state false.OffTextBackgroundColor configures the 'Off question text Background color of the Button item to be used in the Off Text tag. Only Colors from the ComboBox list are allowed are visible in text. Choose other colors which are not listed in the Combobox to visible in text. Select the Colour, right click with the mouse and choose the Color from the Custom Color dialog.
		/// </remarks>
		[GlobalizedCategoryDescriptor("dscOffTextBackgroundColor")]
		[System.ComponentModel.Category("Appearance - Feedback Tag Off")]
		[System.ComponentModel.Editor(typeof(BitButtonPropOffTextBGColorEditor), typeof(UITypeEditor))]
		public string OffTextBackgroundColor
		{
			get
			{
				BitButtonPropOffTextBGColorEditor.ColorEditorColor = this._sbPropOffTextBgColorValue;
				_sbPropOffTextBgColor = CommonConstants.GetColorIndex(_sbPropOffTextBgColorValue).ToString();
				return _sbPropOffTextBgColor;

			}
			set
			{
				Color BgColor = List.GetLineColor(value);
				BitButtonPropOffTextBGColorEditor.ColorEditorColor = BgColor;
				this._sbPropOffTextBgColorValue = BgColor;

				_sbPropOffTextBgColor = value;

			}
		}

		/// <summary>
		/// Defines the pattern of the indicator for the button when the feedback tag on state false.
		/// </summary>
		/// <remarks>
		/// OffTextPatternColor configures the Color of pattern of the button instance to be used in the configured Button object. Only Colors from the ComboBox list are allowed are visible in text. Select the Color, right click with the mouse and choose the Color from the Custom Color dialog.
		/// </remarks>
		[GlobalizedCategoryDescriptor("dscOffTextPatternColor")]
		[System.ComponentModel.Editor(typeof(BitButtonPropOffTextPatternColorEditor), typeof(UITypeEditor))]
		[System.ComponentModel.Category("Appearance - Feedback Tag Off")]
		public string OffTextPatternColor
		{
			get
			{
				BitButtonPropOffTextPatternColorEditor.ColorEditorColor = this._sbPropOffTextPatternColorValue;
				_sbPropOffTextPatternColor = CommonConstants.GetColorIndex(_sbPropOffTextPatternColorValue).ToString();
				return _sbPropOffTextPatternColor;

			}
			set
			{
				Color PatternColor = List.GetLineColor(value);
				BitButtonPropOffTextPatternColorEditor.ColorEditorColor = PatternColor;
				this._sbPropOffTextPatternColorValue = PatternColor;
				_sbPropOffTextPatternColor = value;
			}
		}

		/// <summary>
		/// Define the pattern brush of the district for the button when the feedback tag on state false.
		/// </summary>
		/// <remarks>
		/// For filling the pattern on the button, specified brush pattern will be used on the indicator space.
		/// OffTextPattern configures the pattern brush of the Button item to be used in the Off Text tag.
		/// </remarks>
		[System.ComponentModel.Category("Appearance - Feedback Tag Off")]
		[System.ComponentModel.Editor(typeof(BitButtonPropOffTextPatternEditor), typeof(UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscOffTextPattern")]
		public string OffTextPattern
		{
			get
			{
				// The editor's static brush is refreshed on every read so that the pattern editor
				// opens on this button's pattern.
				BitButtonPropOffTextPatternEditor.BrushValue = _sbPropOffTextPattern;
				return _sbPropOffTextPattern;
			}
			set
			{
				BitButtonPropOffTextPatternEditor.BrushValue = value;
				_sbPropOffTextPattern = value;
			}
		}

		/// <summary>
		/// Alignment of the image to indicate Feedback state OFF.
		/// </summary>
		/// <remarks>
		/// Allows to configure the transparent or stretch alignment of the image to indicate Feedback tag indicated OFF.
		/// </remarks>
		[System.ComponentModel.Category("Appearance - Feedback Tag Off")]
		[RefreshProperties(RefreshProperties.All)]
		[TypeConverter(typeof(FrameAlignment))]
		[GlobalizedCategoryDescriptor("dscOffTextFrameAlignment")]
		public string OffTextFrameAlignment
		{
			get
			{
				return _sbPropOffTextFrameAlignment;
			}
			set
			{
				_sbPropOffTextFrameAlignment = value;
			}
		}

		/// <summary>
		/// Get/Set the OffTextBorderStyle property.
		/// </summary>
		/// <remarks>
		/// Configure the 3D border of button with specified diameter.
		/// </remarks>
		[System.ComponentModel.Category("Appearance - Feedback Tag Off")]
		[GlobalizedCategoryDescriptor("dscOffTextBorderStyle")]
		public RectBorderStyle OffTextBorderStyle
		{
			get
			{
				return _sbPropOffTextBorder3DStyle;
			}
			set
			{
				_sbPropOffTextBorder3DStyle = value;
			}
		}

		/// <summary>
		/// Get/Set the OffTextFont property.
		/// </summary>
		/// <remarks>
		/// Specify size of the text and other font options like italic,bold etc.
		/// </remarks>
		[GlobalizedCategoryDescriptor("dscOffTextFont")]
		[System.ComponentModel.Category("Appearance - Feedback Tag Off")]
		public Font OffTextFont
		{
			get
			{
				// A font stored in any unit other than points is rebuilt in points with the same
				// size number, family, style and charset, and replaces the stored font. A 12-pixel
				// font therefore becomes a 12-point font.
				if (_sbPropOffTextFont.Unit != GraphicsUnit.Point)
					_sbPropOffTextFont = new Font(_sbPropOffTextFont.FontFamily, _sbPropOffTextFont.Size, _sbPropOffTextFont.Style, GraphicsUnit.Point, _sbPropOffTextFont.GdiCharSet, _sbPropOffTextFont.GdiVerticalFont);
				return _sbPropOffTextFont;
			}
			set
			{
				// A null font is ignored, and so is a font larger than 350, silently and with no
				// message. In both cases the previous font stays.
				if (value != null)
				{
					if (value.Size > 350.0f)
						return;
					_sbPropOffTextFont = value;
				}
			}
		}

		/// <summary>
		/// Get/Set OffText .
		/// </summary>
		/// <remarks>
		/// Allow to configure/Not configure the OffText property to turn ON/OFF the text "On text" depending on the OnText property.
		/// </remarks>
		[System.ComponentModel.Editor(typeof(TextEditor), typeof(UITypeEditor))]
		[System.ComponentModel.Category("Appearance - Feedback Tag Off")]
		[GlobalizedCategoryDescriptor("dscOffText")]
		public string OffText
		{
			get { return _sbPropOffText; }
			set {
				// The conversion helper runs before the length check, so the 255-character limit
				// applies to the converted text.
				value = _sButtonsWhiteSpaceTrimString.ConvertToString(value);
				// Text longer than 255 characters warns the user and keeps the first 255
				// characters.
				if (value.Length > 255)
				{
					MessageBox.Show(_SimButtonResMngr.GetString("strOffTextChar"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					value = value.Remove(255, value.Length - 255);
				}
				// Empty text is never stored. It falls back to "Off" so that the off state always
				// has a caption.
				if (value == "")
					value = Convert.ToString("Off");
				_sbPropOffText = value;
			}
		}

		/// <summary>
		/// Get/Set the OffTextTopLeftColorValue.
		/// </summary>
		[Browsable(false)]
		public Color OffTextTopLeftColorValue
		{
			// The off-text Color accessors keep the shared editor slot in step, the same way the
			// string colour properties do.
			get
			{
				BitButtonOffTextTopLeftColorEditor.ColorEditorColor = this._sbPropOffTextTopLeftColorValue;
				return _sbPropOffTextTopLeftColorValue;
			}
			set
			{
				BitButtonOffTextTopLeftColorEditor.ColorEditorColor = value;
				_sbPropOffTextTopLeftColorValue = value;
			}
		}

		/// <summary>
		/// Get/Set the OffTextBottomRightColorValue.
		/// </summary>
		[Browsable(false)]
		public Color OffTextBottomRightColorValue
		{
			get
			{
				BitButtonOffTextBottomRightColorEditor.ColorEditorColor = this._sbPropOffTextBottomRightColorValue;
				return _sbPropOffTextBottomRightColorValue;
			}
			set
			{
				BitButtonOffTextBottomRightColorEditor.ColorEditorColor = value;
				_sbPropOffTextBottomRightColorValue = value;
			}
		}
		#endregion

		#region Simulation
		/// <summary>
		/// Turns ON/OFF the Simulation functionality.
		/// </summary>
		[System.ComponentModel.TypeConverterAttribute(typeof(SimulationConverter))]
		[System.ComponentModel.Category("Button Properties")]
		[GlobalizedCategoryDescriptor("dscSimulation")]
		[RefreshProperties(RefreshProperties.All)]
		public string Simulation
		{
			get
			{
				return _sbPropSimulation;
			}
			set
			{
				// Simulation is stored exactly as the converter provides it. Its refresh attribute
				// makes the grid redraw every property after a change.
				_sbPropSimulation = value;
			}
		}
		#endregion
	}

}
