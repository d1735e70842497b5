/*
 * Holds the property-grid properties of a bit button: fonts, colors, fill patterns, label
 * settings, tag binding, task count, security values and an image file. Most colors come in pairs.
 * A string property is shown in the grid with its own color editor, and a hidden Color twin stores
 * the real value. Setting the string converts it through List.GetLineColor and stores both forms,
 * while reading it rebuilds the string from the stored Color with CommonConstants.GetColorIndex.
 * Nearly every accessor also copies the current value into a static field on its editor type, so
 * the editor opened next starts from it. Tag address and tag name are kept in step through the
 * parallel arrays BitButtonList.TagAddress and BitButtonList.TagName.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ClassList;
using ComponentList;

namespace ScreenInformation
{

	public partial class BitButtonProperties : ICustomTypeDescriptor
	{
		#region Properties 

		/// <summary>
		/// Font of the text drawn in the feedback-tag-off state. The getter normalizes the unit of
		/// the stored font, and the setter filters what it accepts.
		/// </summary>
		[Category("Appearance - Feedback Tag Off")]
		[GlobalizedCategoryDescriptor("dscOffTextFont")]
		public Font OffTextFont
		{
			get
			{
				// If the stored font uses any unit other than points, it is rebuilt with the same
				// family, size number, style, charset and vertical flag but GraphicsUnit.Point.
				// For example, a 12-pixel font comes back as a 12-point font. The rebuilt font
				// replaces the field, so later reads return that same object.
				if (_bbPropOffTextFont.Unit != GraphicsUnit.Point)
					_bbPropOffTextFont=new Font( _bbPropOffTextFont.FontFamily, _bbPropOffTextFont.Size,
					_bbPropOffTextFont.Style  ,GraphicsUnit.Point,
					_bbPropOffTextFont.GdiCharSet, _bbPropOffTextFont.GdiVerticalFont);
				return _bbPropOffTextFont;
			}
			set
			{
				// A null assignment is ignored and the previous font stays in place.
				if (value != null)
				{
					// Sizes above 350 are dropped silently: the setter returns without storing, so
					// the old font remains. A size of exactly 350 is accepted.
					if (value.Size > 350f)
						return;					
					_bbPropOffTextFont = value;
				}
			}
		}
		
		/// <summary>
		/// Grid-visible string form of the off-state text color. The Color itself is kept in
		/// _bbPropOffTextColorValue and exposed by OffTextColorValue.
		/// </summary>
		[Editor(typeof(BitButtonPropOffTextColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscOffTextColor")]
		[Category("Appearance - Feedback Tag Off")]
		public String OffTextColor
		{
			get
			{
				// Writing the editor's static ColorEditorColor on every read makes the color
				// editor open on this property's current color.
				BitButtonPropOffTextColorEditor.ColorEditorColor = _bbPropOffTextColorValue;
				// The string is recomputed from the stored Color on each read. It therefore
				// reflects whatever was last set through either this property or
				// OffTextColorValue, not necessarily the string last assigned here.
				_bbPropOffTextColor = CommonConstants.GetColorIndex(_bbPropOffTextColorValue).ToString();
				return _bbPropOffTextColor;
			}
			set
			{
				// The incoming string is turned into a Color by List.GetLineColor. The editor, the
				// Color field and the raw string are all updated together.
				Color Val = List.GetLineColor(value);
				BitButtonPropOffTextColorEditor.ColorEditorColor = Val;
				_bbPropOffTextColorValue = Val;
				_bbPropOffTextColor = value;

			}
		}

		/// <summary>
		/// Hidden Color twin of OffTextColor for use by code. A write here changes what
		/// OffTextColor reports on its next read, and also updates the editor's static color.
		/// </summary>
		[Browsable(false)]
		public Color OffTextColorValue
		{
			get
			{
				BitButtonPropOffTextColorEditor.ColorEditorColor = _bbPropOffTextColorValue;
				return _bbPropOffTextColorValue;
			}
			set
			{
				BitButtonPropOffTextColorEditor.ColorEditorColor = value;
				_bbPropOffTextColorValue = value;

			}

		}

		/// <summary>
		/// Off-state text background color, following the same string/Color pairing as OffTextColor
		/// but with its own editor type.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscOffTextBackgroundColor")]
		[Editor(typeof(BitButtonPropOffTextBGColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Appearance - Feedback Tag Off")]
		public String OffTextBackgroundColor
		{
			get
			{
				BitButtonPropOffTextBGColorEditor.ColorEditorColor = _bbPropOffTextBgColorValue;
				_bbPropOffTextBgColor = CommonConstants.GetColorIndex(_bbPropOffTextBgColorValue).ToString();
				return _bbPropOffTextBgColor;
			}
			set
			{
				Color Val = List.GetLineColor(value);
				BitButtonPropOffTextBGColorEditor.ColorEditorColor = Val;
				_bbPropOffTextBgColorValue = Val;
				_bbPropOffTextBgColor = value;
			}
		}

		/// <summary>
		/// Hidden Color twin of OffTextBackgroundColor; both share _bbPropOffTextBgColorValue.
		/// </summary>
		[Browsable(false)]
		public Color OffTextBackgroundColorValue
		{
			get
			{
				BitButtonPropOffTextBGColorEditor.ColorEditorColor = _bbPropOffTextBgColorValue;
				return _bbPropOffTextBgColorValue;
			}
			set
			{
				BitButtonPropOffTextBGColorEditor.ColorEditorColor = value;
				_bbPropOffTextBgColorValue = value;
			}
		}
		
		/// <summary>
		/// Off-state pattern color, following the same string/Color pairing, with
		/// BitButtonPropOffTextPatternColorEditor as its editor.
		/// </summary>
		[Editor(typeof(BitButtonPropOffTextPatternColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Appearance - Feedback Tag Off")]
		[GlobalizedCategoryDescriptor("dscOffTextPatternColor")]
		public String OffTextPatternColor
		{
			get
			{
				BitButtonPropOffTextPatternColorEditor.ColorEditorColor = _bbPropOffTextPatternColorValue;
				_bbPropOffTextPatternColor = CommonConstants.GetColorIndex(_bbPropOffTextPatternColorValue).ToString();
				return _bbPropOffTextPatternColor;
			}
			set
			{
				Color Val = List.GetLineColor(value);
				BitButtonPropOffTextPatternColorEditor.ColorEditorColor = Val;
				_bbPropOffTextPatternColorValue = Val;
				_bbPropOffTextPatternColor = value;
			}
		}

		/// <summary>
		/// Hidden Color twin of OffTextPatternColor over the same field.
		/// </summary>
		[Browsable(false)]
		public Color OffTextPatternColorValue
		{
			get
			{
				BitButtonPropOffTextPatternColorEditor.ColorEditorColor = _bbPropOffTextPatternColorValue;
				return _bbPropOffTextPatternColorValue;
			}
			set
			{
				BitButtonPropOffTextPatternColorEditor.ColorEditorColor = value;
				_bbPropOffTextPatternColorValue = value;
			}
		}

		/// <summary>
		/// Pattern name for the off-state text, stored exactly as given. Both accessors mirror it
		/// into the pattern editor's static BrushValue, so the editor shows the current pattern.
		/// </summary>
		[Category("Appearance - Feedback Tag Off")]
		[Editor(typeof(BitButtonPropOffTextPatternEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscOffTextPattern")]
		public String OffTextPattern
		{
			get
			{
				BitButtonPropOffTextPatternEditor.BrushValue = _bbPropOffTextPattern;
				return _bbPropOffTextPattern;
			}
			set
			{
				BitButtonPropOffTextPatternEditor.BrushValue = value;
				_bbPropOffTextPattern = value;
			}
		}

		/// <summary>
		/// Caption of the button label. The setter converts, truncates and defaults the text before
		/// storing it.
		/// </summary>
		[Category("Appearance")]
		[GlobalizedCategoryDescriptor("dscLabelText")]
		public String LabelText
		{

			get { return _bbPropLabelText; }
			set
			{
				// The value first passes through the converter held in
				// _bbPropWhiteSpaceTrimString, so the length check below measures the converted
				// text.
				value = _bbPropWhiteSpaceTrimString.ConvertToString(value);
				// Text longer than 21 characters raises a warning box and is cut to its first 21
				// characters. For example, a 25-character label keeps characters 0 to 20 and loses
				// the last 4; exactly 21 characters passes with no warning.
				if (value.Length > 21)
				{
					MessageBox.Show(_bbResourceMgr.GetString("strLabelTextChar"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					value = value.Remove(21, value.Length - 21);
				}
				// An empty result becomes the literal "Label", so the stored text is never empty.
				// This check runs after truncation.
				if (value.Equals(""))
					value = Convert.ToString("Label");
				_bbPropLabelText = value;
			}

		}
		
		/// <summary>
		/// Label font, handled the same way as OffTextFont: it is normalized to points on read,
		/// null is ignored on write, and sizes above 350 are dropped silently.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscLabelTextFont")]
		[Category("Appearance")]
		public Font LabelTextFont
		{
			get
			{

				if (_bbPropLabelTextFont.Unit != GraphicsUnit.Point)
					_bbPropLabelTextFont = new Font(_bbPropLabelTextFont.FontFamily, _bbPropLabelTextFont.Size,
					_bbPropLabelTextFont.Style, GraphicsUnit.Point,
					_bbPropLabelTextFont.GdiCharSet, _bbPropLabelTextFont.GdiVerticalFont);

				return _bbPropLabelTextFont;
			}
			set
			{
				if (value != null)
				{
					if (value.Size > 350f)
						return;
					_bbPropLabelTextFont = value;
				}
			}
		}

		/// <summary>
		/// Label text color as a string/Color pair, using the same conversion and editor priming as
		/// OffTextColor.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscLabelTextColor")]
		[Category("Appearance")]
		[Editor(typeof(BitButtonPropLabelTextColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public String LabelTextColor
		{
			get
			{
				BitButtonPropLabelTextColorEditor.ColorEditorColor = _bbPropLabelTextColorValue;
				_bbPropLabelTextColor = CommonConstants.GetColorIndex(_bbPropLabelTextColorValue).ToString();
				return _bbPropLabelTextColor;
			}
			set
			{
				Color Val = List.GetLineColor(value);
				BitButtonPropLabelTextColorEditor.ColorEditorColor = Val;
				_bbPropLabelTextColorValue = Val;
				_bbPropLabelTextColor = value;
			}
		}
		
		/// <summary>
		/// Hidden Color twin of LabelTextColor over _bbPropLabelTextColorValue.
		/// </summary>
		[Browsable(false)]
		public Color LabelTextColorValue
		{
			get
			{
				BitButtonPropLabelTextColorEditor.ColorEditorColor = _bbPropLabelTextColorValue;
				return _bbPropLabelTextColorValue;
			}
			set
			{
				BitButtonPropLabelTextColorEditor.ColorEditorColor = value;
				_bbPropLabelTextColorValue = value;
			}
		}

		/// <summary>
		/// Label background color pair, stored in _bbPropLabelBgColorValue and shown through
		/// BitButtonPropLabelTextBGColorEditor.
		/// </summary>
		[Category("Appearance")]
		[Editor(typeof(BitButtonPropLabelTextBGColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscLabelBackgroundColor")]
		public String LabelBackgroundColor
		{
			get
			{
				BitButtonPropLabelTextBGColorEditor.ColorEditorColor = _bbPropLabelBgColorValue;
				_bbPropLabelBgColor = CommonConstants.GetColorIndex(_bbPropLabelBgColorValue).ToString();
				return _bbPropLabelBgColor;
			}
			set
			{
				Color Val = List.GetLineColor(value);
				BitButtonPropLabelTextBGColorEditor.ColorEditorColor = Val;
				_bbPropLabelBgColorValue = Val;
				_bbPropLabelBgColor = value;
			}
		}

		/// <summary>
		/// Hidden Color twin of LabelBackgroundColor.
		/// </summary>
		[Browsable(false)]
		public Color LabelBackgroundColorValue
		{
			get
			{
				BitButtonPropLabelTextBGColorEditor.ColorEditorColor = _bbPropLabelBgColorValue;
				return _bbPropLabelBgColorValue;
			}
			set
			{
				BitButtonPropLabelTextBGColorEditor.ColorEditorColor = value;
				_bbPropLabelBgColorValue = value;
			}
		}
		
		/// <summary>
		/// Label pattern color pair, following the same string/Color scheme.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscLabelPatternColor")]
		[Category("Appearance")]
		[Editor(typeof(BitButtonPropLabelTextPatternColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public String LabelPatternColor
		{

			get
			{
				BitButtonPropLabelTextPatternColorEditor.ColorEditorColor = _bbPropLabelPatternColorValue;
				_bbPropLabelPatternColor = CommonConstants.GetColorIndex(_bbPropLabelPatternColorValue).ToString();
				return _bbPropLabelPatternColor;
			}
			set
			{
				Color Val = List.GetLineColor(value);
				BitButtonPropLabelTextPatternColorEditor.ColorEditorColor = Val;
				_bbPropLabelPatternColorValue = Val;
				_bbPropLabelPatternColor = value;
			}
		}

		/// <summary>
		/// Hidden Color twin of LabelPatternColor.
		/// </summary>
		[Browsable(false)]
		public Color LabelPatternColorValue
		{
			get
			{
				BitButtonPropLabelTextPatternColorEditor.ColorEditorColor = _bbPropLabelPatternColorValue;
				return _bbPropLabelPatternColorValue;
			}
			set
			{
				BitButtonPropLabelTextPatternColorEditor.ColorEditorColor = value;
				_bbPropLabelPatternColorValue = value;
			}

		}

		/// <summary>
		/// Label fill pattern, stored as given and mirrored into
		/// BitButtonPropLabelTextPatternEditor.BrushValue on both read and write.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscLabelPattern")]
		[Category("Appearance")]
		[Editor(typeof(BitButtonPropLabelTextPatternEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public String LabelPattern
		{
			get
			{
				BitButtonPropLabelTextPatternEditor.BrushValue = _bbPropLabelPattern;
				return _bbPropLabelPattern;
			}
			set
			{
				BitButtonPropLabelTextPatternEditor.BrushValue = value;
				_bbPropLabelPattern = value;
			}
		}

		/// <summary>
		/// Stored without checks. RefreshProperties.All makes the property grid re-read every
		/// property after a change, so other shown values update along with it.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscLabel")]
		[RefreshProperties(RefreshProperties.All)]
		[Category("Appearance")]
		[TypeConverter(typeof(BoolConverter))]
		public String Label
		{
			get { return _bbPropLabel; }
			set
			{
				_bbPropLabel = value;
			}
		}

		/// <summary>
		/// Text-border setting, stored as given and offered through BoolConverter in the grid.
		/// </summary>
		[MergableProperty(true)]
		[Category("Appearance")]
		[TypeConverter(typeof(BoolConverter))]
		[GlobalizedCategoryDescriptor("dscTextBorder")]
		public String Border
		{
			get { return _bbPropBorder; }
			set
			{
				_bbPropBorder = value;
			}
		}
		
		/// <summary>
		/// Label position, chosen through LabelPositionConverter and stored without validation.
		/// </summary>
		[Category("Appearance")]
		[TypeConverter(typeof(LabelPositionConverter))]
		[GlobalizedCategoryDescriptor("dscLabelPosition")]
		public String LabelPosition
		{
			get { return _bbPropLabelPosition; }
			set
			{
				_bbPropLabelPosition = value;
			}
		}

		/// <summary>
		/// Simulation mode, stored as given. A change refreshes the whole grid.
		/// </summary>
		[RefreshProperties(RefreshProperties.All)]
		[Category("Button Properties")]
		[TypeConverter(typeof(SimulationConverter))]
		[GlobalizedCategoryDescriptor("dscSimulation")]
		public String Simulation
		{
			get { return _bbPropSimulation; }
			set
			{
				_bbPropSimulation = value;
				
			}
		}
		
		/// <summary>
		/// Language choice, offered through LanguageConverter and stored unchecked.
		/// </summary>
		[Category("Appearance")]
		[TypeConverter(typeof(LanguageConverter))]
		[GlobalizedCategoryDescriptor("dscLanguage")]
		public String Language
		{
			get { return _bbPropLanguage; }
			set
			{
				_bbPropLanguage = value;
			}
		}

		/// <summary>
		/// Feedback-tag flag. Both the getter and the setter copy it into
		/// FromPictureLibraryEditor.FeedBackTagValue, so that editor sees the current flag whether
		/// it was last read or written. A change refreshes the whole grid.
		/// </summary>
		[RefreshProperties(RefreshProperties.All)]	    
		[Category("Button Properties")]
		[TypeConverter(typeof(BoolConverter))]
		[GlobalizedCategoryDescriptor("dscFeedbackTag")]
		public String FeedbackTag
		{
			get
			{

				FromPictureLibraryEditor.FeedBackTagValue = _bbPropFBTag;
				return _bbPropFBTag;
			}
			set 
			{
				_bbPropFBTag = value;
				FromPictureLibraryEditor.FeedBackTagValue = _bbPropFBTag;
			}
		}

		/// <summary>
		/// Bitmap for the on-state text, hidden from the grid and stored by reference.
		/// </summary>
		[Category("Appearance - Feedback Tag On")]
		[Browsable(false)]
		[GlobalizedCategoryDescriptor("dscOnTextBitmap")]
		public Image OnTextBitmap
		{
			get { return _bbPropOnTextImage; }
			set
			{
				_bbPropOnTextImage = value;
			}
		}

		/// <summary>
		/// Bitmap for the off-state text, hidden from the grid and stored by reference.
		/// </summary>
		[Browsable(false)]
		[Category("Appearance - Feedback Tag Off")]
		[GlobalizedCategoryDescriptor("dscOffTextBitmap")]
		public Image OffTextBitmap
		{
			get { return _bbPropOffTextImage; }
			set
			{
				_bbPropOffTextImage = value;
			}
		}

        /// <summary>
        /// Tag address chosen in the grid. The setter looks the address up in
        /// BitButtonList.TagAddress and takes the tag name from the same index of
        /// BitButtonList.TagName.
        /// </summary>
        [MergableProperty(false)]
		[Category("Button Properties")]
		[TypeConverter(typeof(BitButtonTagListAddressConverter))]
		[GlobalizedCategoryDescriptor("dscTagAddress")]
        public String TagAddress
		{
			get
			{
				return _bbPropTagAddress;
			}
			set
			{
				// bbIndex stays -1 unless a match is found. The loop breaks at the first equal
				// entry, so the lowest index wins.
				int bbIndex = -1;
				int bbCountListName = 0;
				for (Int16 count = 0; count < BitButtonList.TagAddress.Length; count++)
				{
					if (BitButtonList.TagAddress.GetValue(count).ToString() == value)
					{
						bbIndex = count;
						break;
					}
				}
				// The address and index are stored before the fallback below. When no match
				// exists, the address is overwritten again, but _bButtonsTagIndex keeps -1.
				_bbPropTagAddress = value;
				_bButtonsTagIndex = bbIndex;

				// A second pass counts every entry equal to the value. A count above 1 means the
				// address is listed more than once; the user is only informed, and the first match
				// still decides the name.
				for (Int16 count = 0; count < BitButtonList.TagAddress.Length; count++)
				{
					if (BitButtonList.TagAddress.GetValue(count).ToString() == value)
					{
						bbCountListName++;
					}
				}

				if (bbCountListName > 1)
				{
					MessageBox.Show(_bbResourceMgr.GetString("strSameTagaddressInfo"),
						_bbResourceMgr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
				}

				// When the address is not in the list, both address and name fall back to entry 0,
				// so the list must hold at least one entry. For example, with addresses ["A","B"]
				// and names ["n1","n2"], setting "C" stores "A" and "n1" with index -1, while
				// setting "B" stores "n2" with index 1.
				if (bbIndex == -1)
				{
					_bbPropTagAddress = BitButtonList.TagAddress.GetValue(0).ToString();
					_bbPropTagName = BitButtonList.TagName.GetValue(0).ToString();
				}
				else
					_bbPropTagName = BitButtonList.TagName.GetValue(bbIndex).ToString();
			}
		}

        /// <summary>
        /// Tag name chosen in the grid. This is the reverse lookup of TagAddress: the first equal
        /// name in BitButtonList.TagName selects the address at the same index. There is no
        /// duplicate warning here, and _bButtonsTagIndex is left unchanged.
        /// </summary>
        [Editor(typeof(BitButtonTagListNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[MergableProperty(false)]
		[Category("Button Properties")]
		[GlobalizedCategoryDescriptor("dscTagName")]
		public String TagName
		{
		    get
		    {
			    return _bbPropTagName;
		    }
            set
            {
                int bbIndex = -1;
                for (int count = 0; count < BitButtonList.TagName.Length; count++)
                {
                    if (BitButtonList.TagName.GetValue(count).ToString() == value)
                    {
                        bbIndex = count;
                        break;
                    }
                }


                // As in TagAddress, an unknown name falls back to entry 0 for both the address and
                // the name.
                if (bbIndex == -1)
                {
                    _bbPropTagAddress = BitButtonList.TagAddress.GetValue(0).ToString();
                    _bbPropTagName = BitButtonList.TagName.GetValue(0).ToString();
                }
                else
                {
                    _bbPropTagAddress = BitButtonList.TagAddress.GetValue(bbIndex).ToString();
                    _bbPropTagName = value;
                }
                // The name matching the stored address is also published to SelTagName.
                SelTagName = _bbPropTagName;

            }
        }

		/// <summary>
		/// Summary text for the button's tasks, edited through BitButtonTaskListEditor. A change
		/// refreshes the whole grid.
		/// </summary>
		[MergableProperty(false)]
		[Editor(typeof(BitButtonTaskListEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Button Properties")]
		[RefreshProperties(RefreshProperties.All)]
		[GlobalizedCategoryDescriptor("dscTasksList")]
		public String TasksList
		{
			get
			{
				return _bbPropTasksList;
			}
			// The assigned value is ignored. The stored text is built from the current list counts
			// plus EditScreenPropertiesList._editScrTasksListValue; for example, 2 press, 1
			// pressed and 0 released tasks give "3" followed by that suffix.
			set
			{
				//count of press tasks+count of task release +count of task press actserver
				_bbPropTasksList = Convert.ToString(BitButtonList.PressTaskIDList.Count + BitButtonList.PressedTaskIDList.Count + BitButtonList.ReleasedTaskIDList.Count) + EditScreenPropertiesList._editScrTasksListValue;
			}
		}
		
		/// <summary>
		/// Like the four security properties after it, this one is hidden from the grid and has a
		/// private setter, so only code inside this class can change it. No range checks are
		/// applied.
		/// </summary>
		[Browsable(false)]
		[Category("Security Properties")]
		public byte AccessLevelToShow
		{
			get { return _bbAccessLevelToShow; }
			private set
			{
				_bbAccessLevelToShow = value;
			}
		}

		[Category("Security Properties")]
		[Browsable(false)]
		public byte AccessLevelToOperate
		{
			get { return _bbAccessLevelToEdit; }
			private set
			{
				_bbAccessLevelToEdit = value;
			}
		}

		[Category("Security Properties")]
		[Browsable(false)]
		[TypeConverter(typeof(BoolConverter))]
		public String Interlock
		{
			get { return _bbInterlock; }
			private set
			{
				_bbInterlock = value;
			}
		}

        [Category("Security Properties")]
        [Browsable(false)]
        [TypeConverter(typeof(BitButtonInterlockTagListNameConverter))]
        public String InterlockTagName
        {
            get { return _bbInterlockTagName; }
            private set
            {
                _bbInterlockTagName = value;
            }
        }
		
		[Category("Security Properties")]
		[Browsable(false)]
		[TypeConverter(typeof(BitButtonInterlockTagListAddressConverter))]
		public String InterlockTagAddress
		{
			get { return _bbInterlockTagAddress;}
			private set
			{
				_bbInterlockTagAddress = value;
			}
		}

		/// <summary>
		/// On-state frame top-left color. This and the three other corner colors each form a
		/// string/Color pair with their own static editor, following the OffTextColor scheme.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscOnTextTopLeftColor")]
		[Category("Appearance - Feedback Tag On")]
		[Editor(typeof(BitButtonOnTextTopLeftColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public String OnTextTopLeftColor
		{
			get
			{
				BitButtonOnTextTopLeftColorEditor.ColorEditorColor = _bbOnTextTopLeftColorValue;
				_bbOnTextTopLeftColor = CommonConstants.GetColorIndex(_bbOnTextTopLeftColorValue).ToString();
				return _bbOnTextTopLeftColor;
			}
			set
			{
				Color Val = List.GetLineColor(value);
				BitButtonOnTextTopLeftColorEditor.ColorEditorColor = Val;
				_bbOnTextTopLeftColorValue = Val;
				_bbOnTextTopLeftColor = value;
			}
		}

		/// <summary>
		/// On-state frame bottom-right color, stored in _bbOnTextBottomRightColorValue.
		/// </summary>
		[Editor(typeof(BitButtonOnTextBottomRightColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Appearance - Feedback Tag On")]
		[GlobalizedCategoryDescriptor("dscOnTextBottomRightColor")]
		public String OnTextBottomRightColor
		{
			get
			{
				BitButtonOnTextBottomRightColorEditor.ColorEditorColor = _bbOnTextBottomRightColorValue;
				_bbOnTextBottomRightColor = CommonConstants.GetColorIndex(_bbOnTextBottomRightColorValue).ToString();
				return _bbOnTextBottomRightColor;
			}
			set
			{
				Color Val = List.GetLineColor(value);
				BitButtonOnTextBottomRightColorEditor.ColorEditorColor = Val;
				_bbOnTextBottomRightColorValue = Val;
				_bbOnTextBottomRightColor = value;
			}

		}

		/// <summary>
		/// Hidden Color twin of OnTextTopLeftColor.
		/// </summary>
		[Browsable(false)]
		public Color OnTextTopLeftColorValue
		{
			get
			{
				BitButtonOnTextTopLeftColorEditor.ColorEditorColor = _bbOnTextTopLeftColorValue;
				return _bbOnTextTopLeftColorValue;
			}
			set
			{
				BitButtonOnTextTopLeftColorEditor.ColorEditorColor = value;
				_bbOnTextTopLeftColorValue = value;
			}

		}

		/// <summary>
		/// Hidden Color twin of OnTextBottomRightColor.
		/// </summary>
		[Browsable(false)]
		public Color OnTextBottomRightColorValue
		{
			get
			{
				BitButtonOnTextBottomRightColorEditor.ColorEditorColor = _bbOnTextBottomRightColorValue;
				return _bbOnTextBottomRightColorValue;
			}
			set
			{
				BitButtonOnTextBottomRightColorEditor.ColorEditorColor = value;
				_bbOnTextBottomRightColorValue = value;
			}

		}

		/// <summary>
		/// Frame width of the on-state text.
		/// </summary>
		[Category("Appearance - Feedback Tag On")]
		[GlobalizedCategoryDescriptor("dscOnTextFrameWidth")]
		public byte OnTextFrameWidth
		{
			get { return _bbOnTextFrameWidth; }
			set
			{
				// Widths above 16 are reset to 0 rather than limited to 16. For example, 20 is
				// stored as 0, while 16 is stored as 16.
				if (value > 16 || value < 0)
					value = 0;
				_bbOnTextFrameWidth = value;
			}
		}
		
		/// <summary>
		/// On-state frame bottom-left color pair.
		/// </summary>
		[Editor(typeof(BitButtonOnTextBottomLeftColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Appearance - Feedback Tag On")]
		[GlobalizedCategoryDescriptor("dscOnTextBottomLeftColor")]
		public String OnTextBottomLeftColor
		{
			get
			{
				BitButtonOnTextBottomLeftColorEditor.ColorEditorColor = _bbOnTextBottomLeftColorValue;
				_bbOnTextBottomLeftColor = CommonConstants.GetColorIndex(_bbOnTextBottomLeftColorValue).ToString();
				return _bbOnTextBottomLeftColor;
			}
			set
			{
				Color Val = List.GetLineColor(value);
				BitButtonOnTextBottomLeftColorEditor.ColorEditorColor = Val;
				_bbOnTextBottomLeftColorValue = Val;
				_bbOnTextBottomLeftColor = value;
			}

		}

		/// <summary>
		/// On-state frame top-right color pair.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscOnTextTopRightColor")]
		[Editor(typeof(BitButtonOnTextTopRightColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Appearance - Feedback Tag On")]
		public String OnTextTopRightColor
		{
			get
			{
				BitButtonOnTextTopRightColorEditor.ColorEditorColor = _bbOnTextTopRightColorValue;
				_bbOnTextTopRightColor = CommonConstants.GetColorIndex(_bbOnTextTopRightColorValue).ToString();
				return _bbOnTextTopRightColor;
			}
			set
			{
				Color Val = List.GetLineColor(value);
				BitButtonOnTextTopRightColorEditor.ColorEditorColor = Val;
				_bbOnTextTopRightColorValue = Val;
				_bbOnTextTopRightColor = value;
			}

		}

		/// <summary>
		/// Hidden Color twin of OnTextBottomLeftColor.
		/// </summary>
		[Browsable(false)]
		public Color OnTextBottomLeftColorValue
		{
			get
			{
				BitButtonOnTextBottomLeftColorEditor.ColorEditorColor = _bbOnTextBottomLeftColorValue;
				return _bbOnTextBottomLeftColorValue;
			}
			set
			{
				BitButtonOnTextBottomLeftColorEditor.ColorEditorColor = value;
				_bbOnTextBottomLeftColorValue = value;
			}

		}
      
		/// <summary>
		/// Hidden Color twin of OnTextTopRightColor.
		/// </summary>
		[Browsable(false)]
		public Color OnTextTopRightColorValue
		{
			get
			{
				BitButtonOnTextTopRightColorEditor.ColorEditorColor = _bbOnTextTopRightColorValue;
				return _bbOnTextTopRightColorValue;
			}
			set
			{
				BitButtonOnTextTopRightColorEditor.ColorEditorColor = value;
				_bbOnTextTopRightColorValue = value;
			}

		}
		
		/// <summary>
		/// Frame alignment for the on-state text, picked through the FrameAlignment converter. A
		/// change refreshes the whole grid.
		/// </summary>
		[TypeConverter(typeof(FrameAlignment))]
		[RefreshProperties(RefreshProperties.All)]
		[Category("Appearance - Feedback Tag On")]
		[GlobalizedCategoryDescriptor("dscOnTextFrameAlignment")]
		public String OnTextFrameAlignment
		{
			get { return _bbOnTextFrameAlignment; }
			set
			{
				_bbOnTextFrameAlignment = value;
			}
		}

		/// <summary>
		/// Off-state frame top-left color. This and the other off-state corners mirror the on-state
		/// corner pairs, using their own fields and editors.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscOffTextTopLeftColor")]
		[Editor(typeof(BitButtonOffTextTopLeftColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Appearance - Feedback Tag Off")]
		public String OffTextTopLeftColor
		{
			get
			{
				BitButtonOffTextTopLeftColorEditor.ColorEditorColor = _bbOffTextTopLeftColorValue;
				_bbOffTextTopLeftColor = CommonConstants.GetColorIndex(_bbOffTextTopLeftColorValue).ToString();
				return _bbOffTextTopLeftColor;
			}
			set
			{
				Color Val = List.GetLineColor(value);
				BitButtonOffTextTopLeftColorEditor.ColorEditorColor = Val;
				_bbOffTextTopLeftColorValue = Val;
				_bbOffTextTopLeftColor = value;
			}

		}

		/// <summary>
		/// Off-state frame bottom-right color pair.
		/// </summary>
		[Category("Appearance - Feedback Tag Off")]
		[Editor(typeof(BitButtonOffTextBottomRightColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscOffTextBottomRightColor")]
		public String OffTextBottomRightColor
		{
			get
			{
				BitButtonOffTextBottomRightColorEditor.ColorEditorColor = _bbOffTextBottomRightColorValue;
				_bbOffTextBottomRightColor = CommonConstants.GetColorIndex(_bbOffTextBottomRightColorValue).ToString();
				return _bbOffTextBottomRightColor;
			}
			set
			{
				Color Val = List.GetLineColor(value);
				BitButtonOffTextBottomRightColorEditor.ColorEditorColor = Val;
				_bbOffTextBottomRightColorValue = Val;
				_bbOffTextBottomRightColor = value;
			}
		}

		/// <summary>
		/// Hidden Color twin of OffTextTopLeftColor.
		/// </summary>
		[Browsable(false)]
		public Color OffTextTopLeftColorValue
		{
			get
			{
				BitButtonOffTextTopLeftColorEditor.ColorEditorColor = _bbOffTextTopLeftColorValue;
				return _bbOffTextTopLeftColorValue;
			}
			set
			{
				BitButtonOffTextTopLeftColorEditor.ColorEditorColor = value;
				_bbOffTextTopLeftColorValue = value;
			}

		}

		/// <summary>
		/// Hidden Color twin of OffTextBottomRightColor.
		/// </summary>
		[Browsable(false)]
		public Color OffTextBottomRightColorValue
		{
			get
			{
				BitButtonOffTextBottomRightColorEditor.ColorEditorColor = _bbOffTextBottomRightColorValue;
				return _bbOffTextBottomRightColorValue;
			}
			set
			{
				BitButtonOffTextBottomRightColorEditor.ColorEditorColor = value;
				_bbOffTextBottomRightColorValue = value;
			}

		}

		/// <summary>
		/// Off-state frame width, using the same rule as OnTextFrameWidth: any value above 16
		/// becomes 0.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscOffTextFrameWidth")]
		[Category("Appearance - Feedback Tag Off")]
		public byte OffTextFrameWidth
		{
			get { return _bbOffTextFrameWidth; }
			set
			{
				if (value > 16 || value < 0)
					value = 0;
				_bbOffTextFrameWidth = value;
			}
		}

		/// <summary>
		/// Off-state frame bottom-left color pair.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscOffTextBottomLeftColor")]
		[Editor(typeof(BitButtonOffTextBottomLeftColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Appearance - Feedback Tag Off")]
		public String OffTextBottomLeftColor
		{
			get
			{
				BitButtonOffTextBottomLeftColorEditor.ColorEditorColor = _bbOffTextBottomLeftColorValue;
				_bbOffTextBottomLeftColor = CommonConstants.GetColorIndex(_bbOffTextBottomLeftColorValue).ToString();
				return _bbOffTextBottomLeftColor;
			}
			set
			{
				Color Val = List.GetLineColor(value);
				BitButtonOffTextBottomLeftColorEditor.ColorEditorColor = Val;
				_bbOffTextBottomLeftColorValue = Val;
				_bbOffTextBottomLeftColor = value;
			}

		}

		/// <summary>
		/// Off-state frame top-right color pair.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscoffTextTopRightColor")]
		[Editor(typeof(BitButtonOffTextTopRightColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Appearance - Feedback Tag Off")]
		public String OffTextTopRightColor
		{
			get
			{
				BitButtonOffTextTopRightColorEditor.ColorEditorColor = _bbOffTextTopRightColorValue;
				_bbOffTextTopRightColor = CommonConstants.GetColorIndex(_bbOffTextTopRightColorValue).ToString();
				return _bbOffTextTopRightColor;
			}
			set
			{
				Color Val = List.GetLineColor(value);
				BitButtonOffTextTopRightColorEditor.ColorEditorColor = Val;
				_bbOffTextTopRightColorValue = Val;
				_bbOffTextTopRightColor = value;
			}
		}

	    /// <summary>
	    /// Path of the image file, picked through PictureBrowserEditor.
	    /// </summary>
	    [GlobalizedCategoryDescriptor("dscFileName")]
		[Editor(typeof(PictureBrowserEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Button Properties")]
		public String FileName
		{
			get
			{
				// Reading the path while ButtonStyle equals "User defined Images" sets the static
				// PictureList.IsPictureBrowser flag. Nothing here clears that flag, so a plain
				// read has a lasting side effect.
				if (ButtonStyle.Equals("User defined Images"))
				{
					PictureList.IsPictureBrowser = true;
				}
				return _bbFileName;
			}
			set
			{
				// Only paths of files that exist are stored. Otherwise a message box is shown and
				// the previous name is kept; File.Exists returns false for null or empty paths, so
				// those also leave the old value.
				if (File.Exists(value))
				{
					_bbFileName = value;
				}
				else
					MessageBox.Show(_bbResourceMgr.GetString("ImageFileNotPresent"));
			}
		}
		#endregion
	}
}
