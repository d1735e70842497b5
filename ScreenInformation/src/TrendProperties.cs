/*
 * Holds the design-time settings of a trend control for a property grid and decides, on each
 * request, which of them the grid shows. The class implements ICustomTypeDescriptor so that both
 * GetProperties calls route the reflected descriptors through HideShowProperties, which caches
 * them and swaps in copies with Browsable or ReadOnly attributes according to values such as
 * ShowLabel, Span, ShowScale, ShowValueScale, DataTypes, TrendMinimum and TrendMaximum. Setters
 * validate input against the static tag lists in SimpleList and TagList, report unknown tag pairs
 * through _isUndefinedTagPresent and _addUndefinedTag, and use CommonConstants.RepeatMsg to show
 * one error dialog per run of bad entries. The minimum limit is one per-instance field seen
 * through five typed views, while the maximum limits are static and shared. UpdateTagBrowserList
 * rebuilds those static lists, and the field initializers read their first entries, so the lists
 * must be filled before an instance is created.
 */
namespace ScreenInformation
{
    using ClassList;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using Microsoft.VisualBasic; //PRQA S 0785 #Ref ID 44, since It is allowed to use to get the behavior like VB6.0 HEX function we are using this.
using ComponentList;

    /// <summary>
    /// Trend Properties class is derived from ICustomTypeDescriptor for control TrendProperties
    /// </summary>
    public class TrendProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// Resets the five static maximum limits to 100. Because those fields are static, creating
        /// any TrendProperties object also resets the limits that every existing instance reads;
        /// all other state comes from the field initializers, which take the first entries of the
        /// shared tag and language lists.
        /// </summary>
        public TrendProperties()
        {
            //initializing default values for max limit.

            _trenddeMaxValue = 100;
            _trenddeIntMaxValue = 100;
            _trenddeHexMaxValue = 100;
            _trenddeBCDMaxValue = 100;
            _trenddeUIMaxValue = 100;
        }
        /// <summary>
        /// The float, integer, hex, BCD and unsigned maximums are separate static fields, so every
        /// instance reads and writes the same values. The minimum, by contrast, is the single
        /// per-instance field _trendMinValue.
        /// </summary>
        private static double _trenddeMaxValue = 100;
        private static double _trenddeIntMaxValue = 100;
        private static double _trenddeHexMaxValue = 100;
        private static double _trenddeBCDMaxValue = 100;
        private static double _trenddeUIMaxValue = 100;

        #region Private_variables_of_properties
        /// <summary>
        /// Kept between 1 and 4 by the NoofTags setter, which also sizes TagList._taglist to this
        /// count.
        /// </summary>
        private byte _trendNoofTags;
        /// <summary>
        /// Span length; the SpanTime setter refuses anything above 65535.
        /// </summary>
        private UInt32 _trendSpantime;
        /// <summary>
        /// Single backing value for fMinValue, iMinValue, uiMinValue, hMinValue and bMinValue, so
        /// whichever view was set last decides what the others show after conversion. Example:
        /// setting hMinValue to "1F" stores 31, and iMinValue then reads 31.
        /// </summary>
        private double _trendMinValue;
        /// <summary>
        /// Holds an entry of List._listOfBoolValues; ShowHideShowLabelProperties compares it with
        /// the False entry.
        /// </summary>
        private string _trendShowLabel;
        /// <summary>
        /// This and the other colour index strings are recomputed from their Color partner on every
        /// read, so the Color fields carry the real state and the strings only cache the last
        /// result.
        /// </summary>
        private string _trendLabelColor;
        private string _trendShowGrid;
        private string _trendLabelText = "TREND";
        private Color _trendLabelColorValue;
        /// <summary>
        /// Text of one TagList._DataType entry; ShowHideDataTypeMinMaxProperties compares it with
        /// those entries to choose which typed min and max views appear.
        /// </summary>
        private string _trendDataType;
        private string _trendBgColorIndex;
        private Color _trendBgColorIndexValue;
        private string _trendGridBgColorIndex;
        private Color _trendGridBgColorIndexValue;
        private string _trendErrMsgColor;
        private Color _trendErrMsgColorValue;
        private string _trendTagColor;
        private Color _trendTagColorValue;
        /// <summary>
        /// Set through NoofXGrids, which turns values above 10 into 4.
        /// </summary>
        private byte _trendNoofXGrids;
        private string _trendShowScale;
        private string _trendShowValueScale;
        private string _trendErrorMsgFontSize;
        private string _trendXAxisLblColor;
        private Color _trendXAxisLblColorValue;
        private string _trendFormat;
        private string _trendSpan;
        /// <summary>
        /// Y-division count; NoofYGrids and several min and max setters compare it with the
        /// distance between the limits before they store anything.
        /// </summary>
        private byte _trendNoofYGrids;
        private string _trendYAxisDivColor;
        private Color _trendYAxisDivColorValue;
        private string _trendTag;
        /// <summary>
        /// Kept between 0 and 5 by the TagThickness setter.
        /// </summary>
        private byte _trendTagThickness;
        /// <summary>
        /// Descriptor set built once by HideShowProperties, possibly wrapped for culture;
        /// GetShowHideIndex searches names here, and every CreateProperty call starts from these
        /// entries rather than from the edited copies.
        /// </summary>
        private PropertyDescriptorCollection _trendPropGlobalizedProps;
        private Size _trendPropSize;
        private Point _trendPropTL;
        private Point _trendPropBR;
        private string _trendName;
        private string _trendPropId;
        /// <summary>
        /// _trendMinimum and _trendMaximum hold entries of TagList._Min and TagList._Max; the first
        /// entry shows the typed value fields and the second shows the tag name and address fields
        /// in ShowHideDataTypeMinMaxProperties.
        /// </summary>
        private string _trendMinimum;
        private string _trendMaximum;
        /// <summary>
        /// Starts as the system default font and is replaced by the getter with a whole-point copy
        /// on each read.
        /// </summary>
        private Font _trendLabelFont = SystemFonts.DefaultFont;
        #endregion
      
        /// <summary>
        /// Set control default LabelFont. 
        /// </summary> 
        [GlobalizedCategoryDescriptor("dscTrendLabelFont"),
        GlobalizedCategoryAttribute("CatAppearance")]         
         public Font TrendLabelFont
        {
            get
            {
                // The size is rounded to a whole point on every read. The stored font is replaced
                // by the rounded copy, so 10.6pt becomes 11pt and stays so.
                double dFontSize1 = Math.Round((double)_trendLabelFont.Size);

                // Math.Round above rounds halves to the even neighbour, so 10.5 gives 10 and 11.5
                // gives 12.
                float fFont1 = Convert.ToSingle(dFontSize1);

                // The copy keeps family, style, character set and vertical flag but always uses
                // points as its unit, so a font whose Size was given in another unit keeps the
                // same number read as points; for example a 16-pixel font becomes 16pt.
                _trendLabelFont = new Font(_trendLabelFont.FontFamily, fFont1, _trendLabelFont.Style, GraphicsUnit.Point, _trendLabelFont.GdiCharSet, _trendLabelFont.GdiVerticalFont);
                return _trendLabelFont;
            }

            set
            {
                // A null font is ignored and the previous one kept.
                if (value != null)
                {
                    // Sizes above 350 are dropped without a message; exactly 350 is accepted.
                    if (value.Size > 350)
                        return;

                    _trendLabelFont = value;
                }
            }
        }

                 

        #region Error_message_properties

        /// <summary>
        /// Sets the trend properties Error Message Color
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"),
        GlobalizedCategoryDescriptor("dscErrorMessageColor")]
        [Editor(typeof(TrendErrorMessageColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ErrorMessageColor
        {
            // Reading pushes the stored Color into the static ColorEditorColor of
            // TrendErrorMessageColorEditor so the drop-down editor opens on the current colour,
            // then rebuilds the index text from that Color through CommonConstants.GetColorIndex.
            get
            {
                TrendErrorMessageColorEditor.ColorEditorColor = _trendErrMsgColorValue;
                // InvariantCulture keeps the index digits free of culture-specific formatting.
                _trendErrMsgColor = CommonConstants.GetColorIndex(_trendErrMsgColorValue).ToString(CultureInfo.InvariantCulture);
                return _trendErrMsgColor;
            }
            set
            {
                Color colorValue1;
                // The index text becomes a Color through List.GetLineColor; the editor colour, the
                // Color field and the raw text are then updated together, and the next read
                // replaces the text with the index derived from the Color.
                colorValue1 = List.GetLineColor(value);
                TrendErrorMessageColorEditor.ColorEditorColor = colorValue1;
                _trendErrMsgColorValue = colorValue1;
                _trendErrMsgColor = value;
            }
        }

        /// <summary>
        /// Sets the trend properties Error Message Color Value
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color ErrorMessageColorValue
        {
            // Hidden Color twin of ErrorMessageColor; writing it changes what ErrorMessageColor
            // returns, because that getter derives its index from this Color.
            get
            {
                TrendErrorMessageColorEditor.ColorEditorColor = _trendErrMsgColorValue;
                return _trendErrMsgColorValue;
            }
            set
            {
                _trendErrMsgColorValue = value;
                TrendErrorMessageColorEditor.ColorEditorColor = value;
            }
        }
        #endregion

        #region General_properties
        /// <summary>
        /// Sets the trends Data Type properties
        /// </summary>
        [MergableProperty(false)]
        [TypeConverter(typeof(TrendConverter)),
        GlobalizedCategoryAttribute("CatAppearance"),
        GlobalizedCategoryDescriptor("dscDataTypes")]
        public string DataTypes
        {
            get
            {
                return _trendDataType;
            }
            set
            {
                // _trendNoOfBytesOfTag reflects the last tag matched through TagName or
                // TagAddress, so the tag has to be chosen before the data type for this check to
                // use the right width. Two-byte tags refuse the fifth TagList._DataType entry.
                if (_trendNoOfBytesOfTag == 2 && (value == TagList._DataType[4].ToString(CultureInfo.InvariantCulture)))
                {
                    // The refused entry leaves the current type in place, or falls back to the
                    // first TagList._DataType entry when no type has been set yet. Example: a
                    // two-byte tag on entry 1 asked for entry 4 stays on entry 1.
                    if (_trendDataType != null)
                        _trendDataType = _trendDataType;
                    else
                        _trendDataType = TagList._DataType[0].ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    // Any other text is stored as given, including text that is not in
                    // TagList._DataType; NoofYGrids and ShowHideDataTypeMinMaxProperties then
                    // match none of their branches.
                    _trendDataType = value;
                }

            }
        }

        /// <summary>
        /// Sets the trend Language label properties
        /// </summary>
         [GlobalizedCategoryAttribute("CatAppearance"),
        GlobalizedCategoryDescriptor("dscLanguage"),
        TypeConverter(typeof(LanguageConverter))]
        public string Language
        {
            get
            {
                return _trendLabelLanguage;
            }
            set
            {
                // Starts at the first entry of List._listofLanguages and is stored without checks.
                _trendLabelLanguage = value;
            }
        }
        #endregion
        /// <summary>
        /// Sets the number of tags properties
        /// </summary>
        [GlobalizedCategoryAttribute("CatTagAttributes"),
         RefreshProperties(RefreshProperties.All),
        GlobalizedCategoryDescriptor("dscNoofTags")]
        public byte NoofTags
        {
            get
            {
                return _trendNoofTags;
            }
            set
            {
                // Values of 0 or above 4 become 4, not the nearest bound: 0 gives 4 and 7 gives 4.
                if ((value > 4) || (value < 1))
                    value = 4;
                _trendNoofTags = value;
                // TagList._taglist is static, so this replaces the list seen by every trend
                // property object. It is rebuilt from the first entries of TagList._taglistBackup,
                // which must hold at least value entries. Example: value 2 copies backup entries 0
                // and 1.
                TagList._taglist = new string[value];
                for (int iCount = 0; iCount < value; iCount++)
                    TagList._taglist[iCount] = TagList._taglistBackup[iCount];
                // A pen past the new count falls back to the first.
                if (Array.IndexOf(TagList._taglist, _trendTag) < 0)
                    _trendTag = TagList._taglist[0];
            }
        }

        /// <summary>
        /// Sets the font properties
        /// </summary>
        [GlobalizedCategoryDescriptor("dscFont1"),
        GlobalizedCategoryAttribute("CatAppearance"),
        TypeConverter(typeof(TrendFontConverter))]
        public string Font
        {
            get
            {
                return _trendErrorMsgFontSize;
            }
            set
            {
                // Holds the text chosen through TrendFontConverter for the error-message font and
                // stores it without validation.
                _trendErrorMsgFontSize = value;
            }
        }



        #region  Trend_Properties
        /// <summary>
        /// Sets the Background color properties
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"),
        GlobalizedCategoryDescriptor("dscTrendBgColorIndex"),
        Editor(typeof(TrendBGColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string TrendBgColorIndex
        {
            // Same index and Color pairing as ErrorMessageColor, here with the static colour of
            // TrendBGColorEditor.
            get
            {
                TrendBGColorEditor.ColorEditorColor = _trendBgColorIndexValue;
                _trendBgColorIndex = CommonConstants.GetColorIndex(_trendBgColorIndexValue).ToString(CultureInfo.InvariantCulture);
                return _trendBgColorIndex;
            }
            set
            {
                Color colorValue1;
                // List.GetLineColor turns the index text into the Color that the getter later
                // converts back into an index.
                colorValue1 = List.GetLineColor(value);
                TrendBGColorEditor.ColorEditorColor = colorValue1;
                _trendBgColorIndexValue = colorValue1;
                _trendBgColorIndex = value;
            }
        }


        /// <summary>
        /// Sets the Background color properties
        /// </summary>
        [Browsable(false)]
        public Color TrendBgColorIndexValue
        {
            get
            {
                // Hidden Color twin of TrendBgColorIndex; it also keeps TrendBGColorEditor in step
                // on every read and write.
                TrendBGColorEditor.ColorEditorColor = _trendBgColorIndexValue;
                return _trendBgColorIndexValue;
            }
            set
            {
                _trendBgColorIndexValue = value;
                TrendBGColorEditor.ColorEditorColor = value;
            }
        }
        /// <summary>
        /// Sets the Time to show properties
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"),
        RefreshProperties(RefreshProperties.All), TypeConverter(typeof(TrendSpanListConverter)),
        GlobalizedCategoryDescriptor("dscSpan")]
        public string Span
        {
            get
            {
                return _trendSpan;
            }
            set
            {
                // Empty text is ignored so the span keeps its previous entry.
                // ShowHideShowSpanProperties shows SpanTime only for the first TagList._Span entry
                // and the span-time tag fields only for the second.
                if (value != "")
                    _trendSpan = value;
            }
        }
        /// <summary>
        /// Sets the user defined span time
        /// </summary>
        [GlobalizedCategoryDescriptor("dscSpanTime"),
        GlobalizedCategoryAttribute("CatAppearance")]
        public UInt32 SpanTime
        {
            get
            {
                return _trendSpantime;
            }
            set
            {
                // Values up to 65535 are stored; larger ones raise an error dialog and leave the
                // old span. Example: 70000 shows the dialog, 65535 is accepted. This setter does
                // not use CommonConstants.RepeatMsg, so each bad entry shows the dialog.
                if (value > 65535)
                    MessageBox.Show(_trendPropMessage.GetString("strValRange"), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                else
                    _trendSpantime = value;
            }
        }

        /// <summary>
        /// Sets the user defined span time tag name
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance")]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscSpanTimeAddress")]
        [TypeConverter(typeof(TagListAddressConverter))]
        public string SpanTimeAddress
        {
            get
            {
                return _trendPropSpanTimeTagAddress;
            }
            set
            {
                int iFlag = -1;
                // Takes the first address in SimpleList._simpleListTagAddress that equals the new
                // text; iFlag stays -1 when none does.
                for (int iCounter = 0; iCounter < SimpleList._simpleListTagAddress.Length; iCounter++)
                {
                    if ((SimpleList._simpleListTagAddress.GetValue(iCounter).ToString()) == value)
                    {
                        iFlag = iCounter;
                        break;
                    }
                }
                // The address is kept whether or not it is known.
                _trendPropSpanTimeTagAddress = value;
                // For an unknown address the name becomes "Tag" plus the address, so "X5" gives
                // "TagX5", and the pair goes to _addUndefinedTag unless _isUndefinedTagPresent
                // already reports it. No warning is shown here, unlike MinAddress and MaxAddress.
                if (iFlag == -1)
                {
                    _trendPropSpanTimeTagName = String.Concat("Tag", _trendPropSpanTimeTagAddress);
                    // Both events are called directly, so handlers must be attached before an
                    // unknown address is set.
                    if (!(_isUndefinedTagPresent(_trendPropSpanTimeTagName, _trendPropSpanTimeTagAddress)))
                    {
                        _addUndefinedTag(_trendPropSpanTimeTagName, _trendPropSpanTimeTagAddress);
                    }
                }
                else
                    _trendPropSpanTimeTagName = SimpleList._simpleListTagName.GetValue(iFlag).ToString();
            }
        }
        /// <summary>
        /// Sets the user defined span time tag address
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"),
         MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscSpanTimeName"),
        TypeConverter(typeof(TagListNameConverter)),
        ]
        public string SpanTimeName
        {
            get
            {
                return _trendPropSpanTimeTagName;
            }
            set
            {

                // Finds the first matching name in SimpleList._simpleListTagName; iCmp1 stays -1
                // when there is none.
                int iCmp1 = -1;
                for (int iCounter = 0; iCounter < SimpleList._simpleListTagName.Length; iCounter++)
                {
                    if ((SimpleList._simpleListTagName.GetValue(iCounter).ToString()) == value)
                    {
                        iCmp1 = iCounter;
                        break;
                    }
                }

                // An unknown name is kept and, after a warning, gets the placeholder address of the
                // name plus " Tagaddress" and is registered as an undefined tag under that pair.
                if (iCmp1 == -1)
                {
                    // The warning text is two resource strings joined by a space.
                    MessageBox.Show(_trendPropMessage.GetString("strNewTag") + " " + _trendPropMessage.GetString("strAddTagDlg"),
                       "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    //id shall be from Tag class of prizm
                    _trendPropSpanTimeTagAddress = value + " Tagaddress";

                    // The events decide whether the placeholder pair is new; a pair already
                    // reported present is not added again.
                    if (!(_isUndefinedTagPresent(value, _trendPropSpanTimeTagAddress)))
                    {
                        _addUndefinedTag(value, _trendPropSpanTimeTagAddress);
                    }
                }
                else
                    _trendPropSpanTimeTagAddress = SimpleList._simpleListTagAddress.GetValue(iCmp1).ToString() ;
                    // This assignment runs on both branches; only the address assignment above
                    // belongs to the else.
                    _trendPropSpanTimeTagName = value;

            }
        }
        #endregion
        #region Hide/Show_Label_properties
        /// <summary>
        /// Sets the Show Label Enable properties
        /// </summary>
         [GlobalizedCategoryAttribute("CatAppearance"),
        RefreshProperties(RefreshProperties.All), TypeConverter(typeof(BoolConverter)),
        GlobalizedCategoryDescriptor("dscShowLabel")]
        public string ShowLabel
        {
            get
            {
                return _trendShowLabel;
            }
            set
            {
                // Stored as given. RefreshProperties.All makes the grid request descriptors again
                // after a change, and HideShowProperties then shows or hides LabelColor, LabelText
                // and TrendLabelFont from this value.
                _trendShowLabel = value;

            }
        }
        /// <summary>
        /// Sets the Label Text properties
        /// </summary>
         [GlobalizedCategoryAttribute("CatAppearance"),
        GlobalizedCategoryDescriptor("dscLabelText")]
        public string LabelText
        {
            get
            {
                // Text longer than 12 characters is replaced by "TREND" on read and the
                // replacement is stored, so a 13-character label is lost the first time it is
                // read.
                if (_trendLabelText.Length > 12)
                    _trendLabelText = "TREND";
                return _trendLabelText;
            }
            set
            {
                // Empty text is ignored and the previous label kept.
                if (value != "")
                    _trendLabelText = value;
               
            }
        }

        /// <summary>
        /// Sets the Label Color properties
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"),
        GlobalizedCategoryDescriptor("dscLabelColor"),
        Editor(typeof(TrendLabelColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string LabelColor
        {
            get
            {
                // Same pairing as ErrorMessageColor, with the static colour of
                // TrendLabelColorEditor.
                TrendLabelColorEditor.ColorEditorColor = _trendLabelColorValue;
                _trendLabelColor = CommonConstants.GetColorIndex(_trendLabelColorValue).ToString(CultureInfo.InvariantCulture);
                return _trendLabelColor;
            }
            set
            {                
                Color colorValue1;
                // The raw text is kept until the next read, which replaces it with the index
                // derived from the converted Color.
                colorValue1 = List.GetLineColor(value);
                TrendLabelColorEditor.ColorEditorColor = colorValue1;
                _trendLabelColorValue = colorValue1;
                _trendLabelColor = value;
            }
        }

        /// <summary>
        /// Sets the Label Color Value properties
        /// </summary>
        [Browsable(false)]
        public Color LabelColorValue
        {
            get
            {
                // Hidden Color twin of LabelColor; writes change what LabelColor reports next.
                TrendLabelColorEditor.ColorEditorColor = _trendLabelColorValue;
                return _trendLabelColorValue;
            }
            set
            {
                _trendLabelColorValue = value;
                TrendLabelColorEditor.ColorEditorColor = value;
            }
        }
        #endregion
        #region Hide/Show_Grid_properties
        /// <summary>
        /// Sets the Grid Enable properties
        /// </summary>
         [GlobalizedCategoryAttribute("CatAppearance"),
        RefreshProperties(RefreshProperties.All), TypeConverter(typeof(BoolConverter)),
        GlobalizedCategoryDescriptor("dscShowGrid")]
        public string ShowGrid
        {
            get
            {
                return _trendShowGrid;
            }
            set
            {
                // Stored as given; no descriptor in this class is shown or hidden from this value.
                _trendShowGrid = value;

            }
        }

        /// <summary>
        /// Set the Grid color properties
        /// </summary>
        [GlobalizedCategoryDescriptor("dscGridColor"),
        Editor(typeof(TrendGridBGColorEditor), typeof(System.Drawing.Design.UITypeEditor)),
        GlobalizedCategoryAttribute("CatAppearance")]
        public string GridColor
        {
            get
            {
                // Same pairing as ErrorMessageColor, with the static colour of
                // TrendGridBGColorEditor.
                TrendGridBGColorEditor.ColorEditorColor = _trendGridBgColorIndexValue;
                _trendGridBgColorIndex = CommonConstants.GetColorIndex(_trendGridBgColorIndexValue).ToString(CultureInfo.InvariantCulture);
                return _trendGridBgColorIndex;
            }
            set
            {
                Color colorValue1;
                // The converted Color, not the raw text, is what the getter later turns back into
                // an index.
                colorValue1 = List.GetLineColor(value);
                TrendGridBGColorEditor.ColorEditorColor = colorValue1;
                _trendGridBgColorIndexValue = colorValue1;
                _trendGridBgColorIndex = value;
            }
        }

        /// <summary>
        /// Sets the Grid color properties
        /// </summary>
        [Browsable(false)]
        public Color GridColorValue
        {
            get
            {
                // Hidden Color twin of GridColor, keeping TrendGridBGColorEditor in step.
                TrendGridBGColorEditor.ColorEditorColor = _trendGridBgColorIndexValue;
                return _trendGridBgColorIndexValue;
            }
            set
            {
                _trendGridBgColorIndexValue = value;
                TrendGridBGColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Sets the number of XGrids
        /// </summary>
        [RefreshProperties(RefreshProperties.All),
        GlobalizedCategoryDescriptor("dscNoofXGrids"),
        GlobalizedCategoryAttribute("CatTimeScaleProperties")]
        public byte NoofXGrids
        {
            get
            {
                return _trendNoofXGrids;
            }
            set
            {
                // Values above 10 become 4 rather than 10; 0 to 10 are stored as given. Example:
                // 12 gives 4.
                if ((value > 10) || (value < 0))
                    value = 4;
                _trendNoofXGrids = value;
            }
        }
        #endregion
        #region Hide/Show_Scale_brief
        /// <summary>
        /// Sets the Show Scale properties
        /// </summary>
        [GlobalizedCategoryAttribute("CatTimeScaleProperties"),
         RefreshProperties(RefreshProperties.All),
        TypeConverter(typeof(BoolConverter)),
        GlobalizedCategoryDescriptor("dscShowScale")]
        public string ShowScale
        {
            get
            {
                return _trendShowScale;
            }
            set
            {
                // HideShowProperties hides TrendFormat and XAxisLabelColor when this equals the
                // False entry of List._listOfBoolValues.
                _trendShowScale = value;

            }
        }
        /// <summary>
        /// Sets the Label Color properties
        /// </summary>
         [GlobalizedCategoryAttribute("CatTimeScaleProperties"),
        GlobalizedCategoryDescriptor("dscXAxisLabelColor"),
        Editor(typeof(TrendXAxisLabelColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string XAxisLabelColor
        {
            get
            {
                // Same pairing as ErrorMessageColor, with the static colour of
                // TrendXAxisLabelColorEditor.
                TrendXAxisLabelColorEditor.ColorEditorColor = _trendXAxisLblColorValue;
                _trendXAxisLblColor = CommonConstants.GetColorIndex(_trendXAxisLblColorValue).ToString(CultureInfo.InvariantCulture);
                return _trendXAxisLblColor;
            }
            set
            {
                Color colorValue1;
                // List.GetLineColor supplies the Color; the raw text survives only until the next
                // read.
                colorValue1 = List.GetLineColor(value);
                TrendXAxisLabelColorEditor.ColorEditorColor = colorValue1;
                _trendXAxisLblColorValue = colorValue1;
                _trendXAxisLblColor = value;
            }
        }

        /// <summary>
        /// Sets the Label Color properties
        /// </summary>
        [Browsable(false)]
        public Color XAxisLabelColorValue
        {
            get
            {
                // Hidden Color twin of XAxisLabelColor, keeping TrendXAxisLabelColorEditor in
                // step.
                TrendXAxisLabelColorEditor.ColorEditorColor = _trendXAxisLblColorValue;
                return _trendXAxisLblColorValue;
            }
            set
            {
                _trendXAxisLblColorValue = value;
                TrendXAxisLabelColorEditor.ColorEditorColor = value;

            }
        }
        /// <summary>
        /// Sets the Format properties
        /// </summary>
         [GlobalizedCategoryAttribute("CatTimeScaleProperties"),
        TypeConverter(typeof(TrendListConverter)),
        GlobalizedCategoryDescriptor("dscTrendFormat")]
        public string TrendFormat
        {
            get
            {
                return _trendFormat;
            }
            set
            {
                // Empty text is ignored and the previous format kept.
                if (value != "")
                    _trendFormat = value;
            }
        }
        #endregion
        #region Hide/Show_Value_Scale_properties
        /// <summary>
        /// Sets the Show Value Scare properties
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"),
        GlobalizedCategoryDescriptor("dscShowValueScale"),
         RefreshProperties(RefreshProperties.All),
        TypeConverter(typeof(BoolConverter))]
        public string ShowValueScale
        {
            get
            {
                return _trendShowValueScale;
            }

            set
            {
                // Stored as given; ShowHideShowValueScaleProperties uses it to show or hide
                // YAxisDivColor.
                _trendShowValueScale = value;

            }
        }
        /// <summary>
        /// Sets the number of YGrids
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"),
        RefreshProperties(RefreshProperties.All), GlobalizedCategoryDescriptor("dscNoofYGrids")]
        public byte NoofYGrids
        {
            get
            {
                return _trendNoofYGrids;
            }
            set
            {
                // Values above 10 become 4 before the span check that follows.
                if ((value > 10) || (value < 0))
                    value = 4;
                // Each of the first four data types stores the count only when it is smaller than
                // max minus min in that type's view; otherwise the old count stays and no message
                // appears. Example: iMinValue 0 and iMaxValue 5 accept 4 but not 5.
                if (DataTypes == TagList._DataType[0].ToString(CultureInfo.InvariantCulture))
                {
                    if (value < (uiMaxValue - uiMinValue))
                    {
                        _trendNoofYGrids = value;
                    }
                }
                else if (DataTypes == TagList._DataType[1].ToString(CultureInfo.InvariantCulture))
                {
                    // Widening to Int64 keeps the subtraction from overflowing even for limits at
                    // the ends of the int range.
                    if ((value) < (Convert.ToInt64(iMaxValue) - Convert.ToInt64(iMinValue)))
                    {
                        _trendNoofYGrids = value;
                    }
                }
                else if (DataTypes == TagList._DataType[2].ToString(CultureInfo.InvariantCulture))
                {
                    // Both hex limits are parsed from their hex text, so the check uses the span
                    // of the stored numbers.
                    if ((value) < (Convert.ToUInt32(hMaxValue, 16) - Convert.ToUInt32(hMinValue, 16)))
                    {
                        _trendNoofYGrids = value;
                    }
                }
                else if (DataTypes == TagList._DataType[3].ToString(CultureInfo.InvariantCulture))
                {
                    // The BCD limits come from bMaxValue and bMinValue as text, and both are
                    // parsed as decimal here.
                    if ((value) < (Convert.ToInt32(bMaxValue) - Convert.ToInt32(bMinValue)))
                    {
                        _trendNoofYGrids = value;
                    }
                }
                else
                {
                    // Any other data type text, or none, stores the count without a span check.
                    _trendNoofYGrids = value;

                }
            }
        }
        /// <summary>
        /// Sets the YAxisDivColor related property (Color of the YAxis Divisions)
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"),
        GlobalizedCategoryDescriptor("dscYAxisDivColor"),
        Editor(typeof(TrendYAxisDivColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string YAxisDivColor
        {
            get
            {
                // Same pairing as ErrorMessageColor, with the static colour of
                // TrendYAxisDivColorEditor.
                TrendYAxisDivColorEditor.ColorEditorColor = _trendYAxisDivColorValue;
                _trendYAxisDivColor = CommonConstants.GetColorIndex(_trendYAxisDivColorValue).ToString(CultureInfo.InvariantCulture);
                return _trendYAxisDivColor;
            }
            set
            {
                Color colorValue1;
                // The converted Color is the state the getter reads back; the raw text is replaced
                // on the next read.
                colorValue1 = List.GetLineColor(value);
                TrendYAxisDivColorEditor.ColorEditorColor = colorValue1;
                _trendYAxisDivColorValue = colorValue1;
                _trendYAxisDivColor = value;
            }
        }

        /// <summary>
        /// Sets the Tag MinValue properties
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"),
        GlobalizedCategoryDescriptor("dscTrendMinimum"),
        TypeConverter(typeof(TrendMinTagListConverter)),
        RefreshProperties(RefreshProperties.All)]
        public string TrendMinimum
        {
            get
            {
                return _trendMinimum;
            }
            set
            {
                // Empty text is ignored. RefreshProperties.All makes the grid fetch descriptors
                // again, which switches between typed min fields and MinName/MinAddress as this
                // changes.
                if (value != "")
                    _trendMinimum = value;
            }
        }

        /// <summary>
        /// Sets the Tag MinValue properties
        /// </summary>
         [GlobalizedCategoryDescriptor("dscfMinValue"),
        GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public double fMinValue
        {
            get
            {
                return _trendMinValue;
            }
            set
            {
                // Values outside plus or minus 999999936 become 0 before the comparison with the
                // float maximum.
                if ((value < -999999936d) || (value > 999999936d))
                {
                    value = 0;
                }
                // The float minimum must stay strictly below the static float maximum. A refused
                // value shows the dialog once; CommonConstants.RepeatMsg then suppresses further
                // dialogs until some setter accepts a value. Example: max 100, 150 shows the
                // dialog, 200 shows nothing, 50 is stored and clears the flag.
                if (value >= _trenddeMaxValue)
                {
                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_trendPropMessage.GetString("Invalid entry"),
                        "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    // Shared with the other min views, so this also changes what iMinValue,
                    // hMinValue and the rest return.
                    _trendMinValue = value;
                    if (CommonConstants.RepeatMsg)
                        CommonConstants.RepeatMsg = false;
                }

            }
        }
        /// <summary>
        /// Sets the Tag MinValue of Integer data type properties
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"),
        GlobalizedCategoryDescriptor("dsciMinValue")]
        public int iMinValue
        {
            get
            {
                // Convert.ToInt32 rounds the stored double with halves to even, so 2.5 reads as 2
                // and 3.5 as 4.
                return (Convert.ToInt32(_trendMinValue));
            }
            set
            {

                //As a preventive measures we need to check whether it is crossing its limit or not.
                if ((value < int.MinValue) && (value > int.MaxValue))
                    value = 0;
                else if (_trendNoOfBytesOfTag == 2)
                {
                    // Two-byte tags turn values outside -32768..32767 into 0 before the maximum
                    // check. Example: 40000 on a two-byte tag becomes 0 and is then compared with
                    // iMaxValue.
                    if (((Convert.ToInt32(value) < -32768) || (Convert.ToInt32(value) > 32767)))
                    {
                        value = 0;
                    }
                }
                else if (_trendNoOfBytesOfTag == 4)
                {
                    if ((Convert.ToInt32(value) < int.MinValue) || (Convert.ToInt32(value) > int.MaxValue))
                    {
                        value = 0;
                    }
                }

                // The integer minimum is compared with the static integer maximum, a separate
                // field from the float maximum that fMinValue uses; the dialog follows the same
                // once-per-run rule.
                if (Convert.ToInt32(value) >= _trenddeIntMaxValue)
                {
                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_trendPropMessage.GetString("Invalid entry"),
                              "Error",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    // Stored into the shared minimum, so the float, hex and other views see the
                    // same number.
                    _trendMinValue = Convert.ToInt32(value);
                    if (CommonConstants.RepeatMsg)
                        CommonConstants.RepeatMsg = false;
                }
            }
        }
        /// <summary>
        /// Sets the Tag MinValue of UInteger data type properties
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"),
        GlobalizedCategoryDescriptor("dscuiMinValue")]
        public UInt32 uiMinValue
        {
            get
            {
                // Reading truncates the shared minimum toward zero and writes it back, so this
                // read alone changes what fMinValue returns. Example: -3.7 is stored as -3 and
                // returned as 3.
                _trendMinValue = Math.Truncate(_trendMinValue);
                return Convert.ToUInt32(Math.Abs(_trendMinValue));
            }
            set
            {
                // Refused when not below the unsigned maximum, with the same once-per-run dialog
                // as the other min setters.
                if (Convert.ToUInt32(Math.Abs(value)) >= _trenddeUIMaxValue)
                {
                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_trendPropMessage.GetString("Invalid entry"),
                           "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    // An accepted value is stored only when the Y-grid count stays below max minus
                    // value; otherwise nothing changes and no message appears, though the flag is
                    // still cleared. Example: max 100 and 4 grids store 90 but not 98.
                    if (_trendNoofYGrids < (uiMaxValue - Convert.ToUInt32(value)))
                        _trendMinValue = Convert.ToUInt32(value);
                    if (CommonConstants.RepeatMsg)
                        CommonConstants.RepeatMsg = false;
                }
            }
        }
        /// <summary>
        /// Sets the Tag MinValue of Hex data type properties
        /// </summary> 
        [GlobalizedCategoryAttribute("CatValueScaleProperties"),
        GlobalizedCategoryDescriptor("dschMinValue")]
        public string hMinValue
        {
            get
            {
                // Conversion.Hex gives the shared minimum, rounded to a whole number, as uppercase
                // hex; 31 gives "1F".
                return (Conversion.Hex(_trendMinValue));
            }
            set
            {
                // The text is parsed as base-16 Int32, so text that is not hex throws; a value not
                // below the hex maximum raises the once-per-run dialog.
                if ((Convert.ToInt32(value, 16)) >= (_trenddeHexMaxValue))
                {
                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_trendPropMessage.GetString("Invalid entry"),
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        CommonConstants.RepeatMsg = true;
                    }
                }


                else
                {
                    // Stored only when the grid count is below hex max minus the new value.
                    // Example: hex max "64" (100) and 4 grids: "50" (80) leaves 20 and is stored,
                    // "62" (98) leaves 2 and is not.
                    if ((Convert.ToUInt32(_trendNoofYGrids) < (Convert.ToUInt32(hMaxValue, 16) - Convert.ToInt32(value, 16))))
                        _trendMinValue = Convert.ToInt32(value, 16);
                    if (CommonConstants.RepeatMsg)
                        CommonConstants.RepeatMsg = false;
                }
            }
        }
        /// <summary>
        /// Sets the Tag MinValue of BCD data type properties.
        /// </summary> 
        [GlobalizedCategoryAttribute("CatValueScaleProperties"),
        GlobalizedCategoryDescriptor("dscbMinValue")]
        public string bMinValue
        {
            get
            {
                // Shows the shared minimum as hex, the same way hMinValue does.
                return (Conversion.Hex(_trendMinValue));
            }
            set
            {
                // No dialog or RepeatMsg handling here: the decimal text is accepted only when
                // NoofYGrids is below bMaxValue minus it, then passed through
                // CommonConstants.ConvertToBCD with arguments 10 and 16 before storing; otherwise
                // it is dropped without a message. Example: bMaxValue "100" and 4 grids accept
                // "90".
                if ((NoofYGrids) < (Convert.ToInt64(bMaxValue) - Convert.ToInt64(value)))
                    _trendMinValue = Convert.ToUInt32(CommonConstants.ConvertToBCD(Convert.ToUInt32(value), 10, 16));
            }
        }
        /// <summary>
        /// Sets the Tag MinValue properties
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"),
        MergableProperty(false),
        GlobalizedCategoryDescriptor("dscMinAddress"),
        TypeConverter(typeof(TagListAddressConverter))]
        public string MinAddress
        {
            get
            {
                return _trendPropMinTagAddress;
            }
            set
            {
                int iFlag = -1;
                // Finds the first matching address; iFlag stays -1 when none matches.
                for (int iCounter = 0; iCounter < SimpleList._simpleListTagAddress.Length; iCounter++)
                {
                    if ((SimpleList._simpleListTagAddress.GetValue(iCounter).ToString()) == value)
                    {
                        iFlag = iCounter;
                        break;
                    }
                }

                // The address text is kept whether known or not.
                _trendPropMinTagAddress = value;


                // An unknown address raises a warning, then the name becomes "Tag" plus the
                // address and the pair is registered through the events unless already present.
                if (iFlag == -1)
                {
                    MessageBox.Show(_trendPropMessage.GetString("strNewTag") + " " + _trendPropMessage.GetString("strAddTagDlg"),
                      "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    _trendPropMinTagName = String.Concat("Tag", _trendPropMinTagAddress);

                    if (!(_isUndefinedTagPresent(_trendPropMinTagName, _trendPropMinTagAddress)))
                    {
                        _addUndefinedTag(_trendPropMinTagName, _trendPropMinTagAddress);
                    }
                }
                else
                    _trendPropMinTagName = SimpleList._simpleListTagName.GetValue(iFlag).ToString();
            }
        }
        /// <summary>
        /// Sets the Tag MinValue Name properties
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"),
         MergableProperty(false),
        GlobalizedCategoryDescriptor("dscMinName"),
        Editor(typeof(TrendTagListNameMinEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string MinName
        {
            get
            {
                return _trendPropMinTagName;
            }
            set
            {
                // Finds the first matching name; iFlag stays -1 when none matches.
                int iFlag = -1;
                for (int iCounter = 0; iCounter < SimpleList._simpleListTagName.Length; iCounter++)
                {
                    if ((SimpleList._simpleListTagName.GetValue(iCounter).ToString()) == value)
                    {
                        iFlag = iCounter;
                        break;
                    }
                }

                if (iFlag == -1)
                {
                    MessageBox.Show(_trendPropMessage.GetString("strNewTag") + " " + _trendPropMessage.GetString("strAddTagDlg"),
                      "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // An unknown name gets the placeholder address of the name plus " Tagaddress",
                    // so "Level" gives "Level Tagaddress", and the pair is registered once through
                    // the events.
                    _trendPropMinTagAddress = value + " Tagaddress";

                    if (!(_isUndefinedTagPresent(value, _trendPropMinTagAddress)))
                    {
                        _addUndefinedTag(value, _trendPropMinTagAddress);
                    }
                }
                else
                {

                    // A known name takes the address at the same index of the parallel address
                    // array.
                    _trendPropMinTagAddress = SimpleList._simpleListTagAddress.GetValue(iFlag).ToString()

;

                }


                // The name is kept whether known or not.
                _trendPropMinTagName = value;
                // SelTagMinName is static and so shared by all instances; it holds the last name
                // set here on any of them.
                SelTagMinName = _trendPropMinTagName;
            }
        }
        /// <summary>
        /// Sets the Tag MaxValue properties
        /// </summary>
           [GlobalizedCategoryDescriptor("dscTrendMaximum"),
        TypeConverter(typeof(TrendMaxTagListConverter)),
        RefreshProperties(RefreshProperties.All),
        GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public string TrendMaximum
        {
            get
            {
                return _trendMaximum;
            }
            set
            {
                // Empty text is ignored. RefreshProperties.All makes the grid fetch descriptors
                // again, which switches between typed max fields and MaxName/MaxAddress.
                if (value != "")
                    _trendMaximum = value;
            }
        }
        /// <summary>
        /// Sets the Maximum number of digits in Y- axis property
        /// </summary>
         [GlobalizedCategoryAttribute("CatValueScaleProperties"),
        RefreshProperties(RefreshProperties.All),
        GlobalizedCategoryDescriptor("dscMaximumNumOfDigit")]
        public int MaximumNumOfDigit
        {
            get
            {
                return _hisTrendMaximumDigit;
            }
            set
            {
                // Values above 10 are ignored and the old count kept; it starts at 4.
                // ShowHideDataTypeMinMaxProperties shows this property unless both limits use the
                // first entry of their list.
                if (value <= 10)
                    _hisTrendMaximumDigit = value;
            }
        }

        /// <summary>
        /// Sets the Tag MaxValue properties
        /// </summary>
         [GlobalizedCategoryAttribute("CatValueScaleProperties"),
        GlobalizedCategoryDescriptor("dscfMaxValue")]
        public double fMaxValue
        {
            get
            {
                // Reads the static float maximum shared by all instances.
                return _trenddeMaxValue;
            }
            set
            {
                // A maximum not above the shared minimum raises the once-per-run dialog and is
                // dropped.
                if (value <= _trendMinValue)
                {
                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_trendPropMessage.GetString("Invalid entry"),
                         "Error",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    // Two-byte tags replace anything above 65535 with 100; other tags replace
                    // values outside plus or minus 999999936 with 100. Example: 70000 on a
                    // two-byte tag stores 100.
                    if (_trendNoOfBytesOfTag == 2)
                    {
                        if (value > 65535d)
                        {
                            value = 100;
                            _trenddeMaxValue = value;
                        }
                        else
                            _trenddeMaxValue = value;
                    }
                    else
                    {
                        if ((value < -999999936d) || (value > 999999936d))
                        {
                            value = 100;
                            _trenddeMaxValue = value;
                        }
                        else
                            _trenddeMaxValue = value;
                    }

                    // Clearing the flag lets the next refused entry, on any property, show its
                    // dialog again.
                    if (CommonConstants.RepeatMsg)
                        CommonConstants.RepeatMsg = false;
                }


            }
        }
        /// <summary>
        /// Sets the Tag MaxValue of Integer data type properties
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"),
        GlobalizedCategoryDescriptor("dsciMaxValue")]
        public int iMaxValue
        {
            get
            {
                // Rounds the static integer maximum with halves to even, as Convert.ToInt32 does
                // for doubles.
                return (Convert.ToInt32(_trenddeIntMaxValue));
            }
            set
            {
                // A value not above the shared minimum raises the once-per-run dialog; even on
                // this path a two-byte tag with a value outside the 16-bit range still sets the
                // integer maximum to 100.
                if ((Convert.ToInt32(value)) <= (_trendMinValue))
                {
                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_trendPropMessage.GetString("Invalid entry"),
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        CommonConstants.RepeatMsg = true;
                    }
                    if (_trendNoOfBytesOfTag == 2)
                    {
                        if (((Convert.ToInt32(value) < -32768) || (Convert.ToInt32(value) > 32767)))
                        {
                            value = 100;
                            _trenddeIntMaxValue = value;
                        }
                    }
                    else if (_trendNoOfBytesOfTag == 4)
                    {
                        if ((Convert.ToInt32(value) < int.MinValue) || (Convert.ToInt32(value) > int.MaxValue))
                        {
                            value = 100;
                            _trenddeIntMaxValue = value;
                        }
                    }

                }
                else
                {
                    // On the accepted path, two-byte tags turn out-of-range values into 100
                    // directly, and in-range values are stored only if NoofYGrids is below value
                    // minus iMinValue.
                    if (_trendNoOfBytesOfTag == 2)
                    {
                        if (((Convert.ToInt32(value) < -32768) || (Convert.ToInt32(value) > 32767)))
                        {
                            value = 100;
                            _trenddeIntMaxValue = value;
                        }
                        else
                        {
                            // Example: iMinValue 0 and 4 grids store 50, but 3 leaves the maximum
                            // unchanged with no message.
                            if ((NoofYGrids) < (Convert.ToInt32(value) - Convert.ToInt32(iMinValue)))
                                _trenddeIntMaxValue = Convert.ToInt32(value);
                        }
                    }
                    else
                    {
                        if ((Convert.ToInt32(value) < int.MinValue) || (Convert.ToInt32(value) > int.MaxValue))
                        {
                            value = 100;
                            _trenddeIntMaxValue = value;
                        }
                        else
                        {
                            // Wider tags use the same grid-count rule as two-byte tags.
                            if ((NoofYGrids) < (Convert.ToInt32(value) - Convert.ToInt32(iMinValue)))
                                _trenddeIntMaxValue = Convert.ToInt32(value);
                        }
                    }
                    // The flag is cleared even when the grid check kept the old maximum.
                    if (CommonConstants.RepeatMsg)
                        CommonConstants.RepeatMsg = false;

                }
            }
        }
        /// <summary>
        /// Sets the Tag MaxValue of UInteger data type properties
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"),
        GlobalizedCategoryDescriptor("dscuiMaxValue")]
        public UInt32 uiMaxValue
        {
            get
            {
                // Math.Abs then Convert.ToUInt32 turns the static double into a whole number,
                // rounding halves to even.
                return Convert.ToUInt32(Math.Abs(_trenddeUIMaxValue));
            }
            set
            {
                // The maximum must exceed the shared minimum; an equal or lower value raises the
                // once-per-run dialog.
                if (Convert.ToUInt32(Math.Abs(value)) <= _trendMinValue)
                {
                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_trendPropMessage.GetString("Invalid entry"),
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    // Two-byte tags replace values above 65535 with 100; unlike iMaxValue, no
                    // grid-count check is made here.
                    if (_trendNoOfBytesOfTag == 2)
                    {
                        if (value > 65535u)
                        {
                            value = 100;
                            _trenddeUIMaxValue = value;
                        }
                        else
                            _trenddeUIMaxValue = Convert.ToUInt32(value);
                    }
                    else
                    {
                        if (value > uint.MaxValue)
                        {
                            value = 100;
                            _trenddeUIMaxValue = value;
                        }
                        else
                            _trenddeUIMaxValue = Convert.ToUInt32(value);
                    }

                    // The flag is cleared once a value has been stored.
                    if (CommonConstants.RepeatMsg)
                        CommonConstants.RepeatMsg = false;
                }
            }
        }

        /// <summary>
        /// Sets the Tag MaxValue of Hex data type properties
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"),
        GlobalizedCategoryDescriptor("dschMaxValue")]
        public string hMaxValue
        {
            get
            {
                // The static hex maximum shown as uppercase hex text, rounded to a whole number.
                return (Conversion.Hex(_trenddeHexMaxValue));
            }
            set
            {
                // Only a value strictly below the minimum is refused, so a maximum equal to the
                // minimum is accepted here, unlike fMaxValue.
                if ((Convert.ToUInt32(value, 16)) < (_trendMinValue))
                {
                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_trendPropMessage.GetString("Invalid entry"),
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    // The fallback text "100" is parsed as base 16, so an over-range two-byte
                    // entry stores 256, which reads back as "100". Example: "1FFFF" exceeds FFFF
                    // and becomes 256.
                    if (_trendNoOfBytesOfTag == 2)
                    {
                        if (Convert.ToUInt32(value, 16) > 65535u)
                        {
                            value = "100";
                            _trenddeHexMaxValue = Convert.ToUInt32(value, 16);
                        }
                        else
                            _trenddeHexMaxValue = Convert.ToUInt32(value, 16);
                    }
                    else
                    {
                        if (Convert.ToUInt32(value, 16) > uint.MaxValue)
                        {
                            value = "100";
                            _trenddeHexMaxValue = Convert.ToUInt32(value, 16);
                        }
                        else
                            _trenddeHexMaxValue = Convert.ToUInt32(value, 16);
                    }

                    // The flag is cleared once a value has been stored.
                    if (CommonConstants.RepeatMsg)
                        CommonConstants.RepeatMsg = false;
                }
            }
        }
        /// <summary>
        /// Sets the Tag MaxValue of BCD data type properties.
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"),
         GlobalizedCategoryDescriptor("dscbMaxValue")]
        public string bMaxValue
        {
            get
            {
                // Returns the static BCD maximum as decimal text.
                return _trenddeBCDMaxValue.ToString(CultureInfo.InvariantCulture);
            }
            set
            {
                // The decimal text goes through CommonConstants.ConvertToBCD with arguments 10 and
                // 16 before it is compared with the shared minimum, matching how bMinValue stores
                // its value.
                if ((Convert.ToUInt32(CommonConstants.ConvertToBCD(Convert.ToUInt32(value), 10, 16))) < (_trendMinValue))
                {
                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_trendPropMessage.GetString("Invalid entry"),
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    // Two-byte tags cap the entry at 9999 and other tags at 99999999; above the
                    // cap the maximum becomes 100. Within the cap the decimal value itself, not
                    // its ConvertToBCD form, is stored.
                    if (_trendNoOfBytesOfTag == 2)
                    {
                        if (Convert.ToUInt32(value) > 9999u)
                        {
                            value = "100";
                            _trenddeBCDMaxValue = Convert.ToUInt32(value);
                        }
                        else
                        {
                            // Stored only when NoofYGrids is below the value minus bMinValue read
                            // as decimal. Example: bMinValue "10" and 4 grids store 30 but keep
                            // the old maximum for 12.
                            if ((NoofYGrids) < (Convert.ToUInt32(value) - Convert.ToUInt32(bMinValue)))
                                _trenddeBCDMaxValue = Convert.ToUInt32(value);
                        }
                    }
                    else
                    {
                        if (Convert.ToUInt32(value) > 99999999u)
                        {
                            value = "100";
                            _trenddeBCDMaxValue = Convert.ToUInt32(value);

                        }
                        else
                        {
                            if ((NoofYGrids) < (Convert.ToUInt32(value) - Convert.ToUInt32(bMinValue)))
                                _trenddeBCDMaxValue = Convert.ToUInt32(value);
                        }
                    }
                    // The flag is cleared even when the grid check kept the old maximum.
                    if (CommonConstants.RepeatMsg)
                        CommonConstants.RepeatMsg = false;




                }
            }

        }
        /// <summary>
        /// Sets the Tag MaxValue properties
        /// </summary>
        [MergableProperty(false),
        GlobalizedCategoryAttribute("CatValueScaleProperties"),
        GlobalizedCategoryDescriptor("dscMaxName"), Editor(typeof(TrendTagListNameMaxEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string MaxName
        {
            get
            {
                return _trendPropMaxTagName;
            }
            set
            {
                // Finds the first matching name; iFlag stays -1 when none matches.
                int iFlag = -1;
                for (int iCounter = 0; iCounter < SimpleList._simpleListTagName.Length; iCounter++)
                {
                    if ((SimpleList._simpleListTagName.GetValue(iCounter).ToString()) == value)
                    {
                        iFlag = iCounter;
                        break;
                    }
                }
                // An unknown name raises a warning and gets the placeholder address of the name
                // plus " Tagaddress", registered once through the events.
                if (iFlag == -1)
                {
                    MessageBox.Show(_trendPropMessage.GetString("strNewTag") + " " + _trendPropMessage.GetString("strAddTagDlg"),
                       "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    _trendPropMaxTagAddress = value + " Tagaddress";

                    if (!(_isUndefinedTagPresent(value, _trendPropMaxTagAddress)))
                    {
                        _addUndefinedTag(value, _trendPropMaxTagAddress);
                    }
                }
                else
                    _trendPropMaxTagAddress = SimpleList._simpleListTagAddress.GetValue(iFlag).ToString()

;
                // The name is kept whether known or not.
                _trendPropMaxTagName = value;
                // SelTagMaxName is static, so it holds the last max tag name set on any instance.
                SelTagMaxName = _trendPropMaxTagName;
            }
        }
        /// <summary>
        /// Sets the Tag MaxValue properties
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"),
         MergableProperty(false),
        GlobalizedCategoryDescriptor("dscMaxAddress"),
        TypeConverter(typeof(TagListAddressConverter))]
        public string MaxAddress
        {
            get
            {
                return _trendPropMaxTagAddress;
            }
            set
            {
                // Finds the first matching address; iFlag stays -1 when none matches.
                int iFlag = -1;
                for (int iCounter = 0; iCounter < SimpleList._simpleListTagAddress.Length; iCounter++)
                {
                    if ((SimpleList._simpleListTagAddress.GetValue(iCounter).ToString()) == value)
                    {
                        iFlag = iCounter;
                        break;
                    }
                }
                // The address text is kept whether known or not.
                _trendPropMaxTagAddress = value;
                if (iFlag == -1)
                {
                    MessageBox.Show(_trendPropMessage.GetString("strNewTag") + " " + _trendPropMessage.GetString("strAddTagDlg"),
                                    "Warning",
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // An unknown address gets the name "Tag" plus the address, as in MinAddress,
                    // and is registered once through the events.
                    _trendPropMaxTagName = String.Concat("Tag", _trendPropMaxTagAddress);

                    if (!(_isUndefinedTagPresent(_trendPropMaxTagName, _trendPropMaxTagAddress)))
                    {
                        _addUndefinedTag(_trendPropMaxTagName, _trendPropMaxTagAddress);
                    }
                }
                else
                    _trendPropMaxTagName = SimpleList._simpleListTagName.GetValue(iFlag).ToString()

;
            }
        }
        /// <summary>
        /// Sets the YAxisDivColor related property (Color of the YAxis Divisions)
        /// </summary>
        [Browsable(false)]
        public Color YAxisDivColorValue
        {
            get
            {
                // Hidden Color twin of YAxisDivColor, keeping TrendYAxisDivColorEditor in step.
                TrendYAxisDivColorEditor.ColorEditorColor = _trendYAxisDivColorValue;
                return _trendYAxisDivColorValue;
            }
            set
            {
                _trendYAxisDivColorValue = value;
                TrendYAxisDivColorEditor.ColorEditorColor = value;
            }
        }
        #endregion

        /// <summary>
        /// Sets the Label Text properties
        /// </summary>
        [TypeConverter(typeof(TrendTagListConverter)),
        GlobalizedCategoryDescriptor("dscTag"),
        GlobalizedCategoryAttribute("CatTagAttributes")]
        public string Tag
        {
            get
            {
                return _trendTag;
            }
            set
            {
                // Empty text is ignored. NoofTags sets this back to the first pen when the chosen
                // one falls outside the new count.
                if (value != "")
                    _trendTag = value;
            }
        }

        /// <summary>
        /// Sets the Label Color properties
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTagColor"),
        Editor(typeof(TrendTagColorEditor), typeof(System.Drawing.Design.UITypeEditor)),
        GlobalizedCategoryAttribute("CatTagAttributes")]
        public string TagColor
        {
            get
            {
                // Same pairing as ErrorMessageColor, with the static colour of
                // TrendTagColorEditor.
                TrendTagColorEditor.ColorEditorColor = _trendTagColorValue;
                _trendTagColor = CommonConstants.GetColorIndex(_trendTagColorValue).ToString(CultureInfo.InvariantCulture);
                return _trendTagColor;
            }
            set
            {
                Color colorValue1;
                // List.GetLineColor supplies the Color; the raw text lasts only until the next
                // read.
                colorValue1 = List.GetLineColor(value);
                TrendTagColorEditor.ColorEditorColor = colorValue1;
                _trendTagColorValue = colorValue1;
                _trendTagColor = value;
            }
        }

        /// <summary>
        /// Sets the Label Color properties
        /// </summary>
        [Browsable(false)]
        public Color TagColorValue
        {
            get
            {
                // Hidden Color twin of TagColor, keeping TrendTagColorEditor in step.
                TrendTagColorEditor.ColorEditorColor = _trendTagColorValue;
                return _trendTagColorValue;
            }
            set
            {
                _trendTagColorValue = value;
                TrendTagColorEditor.ColorEditorColor = value;

            }
        }

        #region Tag_Address_and_Tag_Name
        /// <summary>
        /// Sets the Tag Address properties
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTagAddress"),
        GlobalizedCategoryAttribute("CatTagAttributes"),
        MergableProperty(false),
        TypeConverter(typeof(TagListAddressConverter))]
        public string TagAddress
        {
            get
            {
                return _trendPropTagAddress;
            }
            set
            {
                int iFlag = -1;
                int iItemCheck = 0;
                int iValue = 0;
                // The first pass finds the first matching index; the second pass counts all
                // matches so duplicate addresses can be reported.
                for (int iCounter = 0; iCounter < SimpleList._simpleListTagAddress.Length; iCounter++)
                {
                    if ((SimpleList._simpleListTagAddress.GetValue(iCounter).ToString()) == value)
                    {
                        iFlag = iCounter;
                        break;
                    }
                }
                _trendPropTagAddress = value;

                // TagIndex becomes -1 for an unknown address even though the address and name
                // below fall back to entry 0.
                _trendPropTagIndex = iFlag;
                for (iValue = 0; iValue < SimpleList._simpleListTagAddress.Length; iValue++)
                {
                    if ((SimpleList._simpleListTagAddress.GetValue(iValue).ToString()) == value)
                    {
                        iItemCheck = iItemCheck + 1;
                    }
                }
                // More than one match shows an information message, but the first match is still
                // used.
                if (iItemCheck > 1)
                {
                    MessageBox.Show(_trendPropMessage.GetString("strSameTagaddressInfo"),
                        _trendPropMessage.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Unlike the min, max and span-time address setters, an unknown address is not
                // registered: address and name both go back to entry 0, and the byte width keeps
                // its previous value.
                if (iFlag == -1)
                {
                    _trendPropTagAddress = SimpleList._simpleListTagAddress.GetValue(0).ToString()

;

                    _trendPropTagName = SimpleList._simpleListTagName.GetValue(0).ToString()

;
                }
                else
                {
                    _trendPropTagName = SimpleList._simpleListTagName.GetValue(iFlag).ToString()

;
                    // The matched tag's byte width steers the two-byte rules in DataTypes and in
                    // the min and max setters, so the tag should be chosen before the limits.
                    _trendNoOfBytesOfTag = SimpleList._simpleListTagStruct[iFlag]._NoOfBytes;
                }
                }
        }
        /// <summary>
        /// Sets the Tag Name properties
        /// </summary>
         [GlobalizedCategoryAttribute("CatTagAttributes"),
         MergableProperty(false),
        GlobalizedCategoryDescriptor("dscTagName"), Editor(typeof(TrendTagListNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string TagName
        {
            get
            {
                return _trendPropTagName;
            }
            set
            {
                int iFlag = -1;
                // Finds the first matching name; iFlag stays -1 when none matches.
                for (int iCounter = 0; iCounter < SimpleList._simpleListTagName.Length; iCounter++)
                {
                    if ((SimpleList._simpleListTagName.GetValue(iCounter).ToString()) == value)
                    {
                        iFlag = iCounter;
                        break;
                    }
                }

                // TagIndex becomes -1 for an unknown name, matching TagAddress.
                _trendPropTagIndex = iFlag;

                // An unknown name is not registered; address and name both go back to entry 0 of
                // SimpleList.
                if (iFlag == -1)
                {
                    _trendPropTagAddress = SimpleList._simpleListTagAddress.GetValue(0).ToString()

;

                    _trendPropTagName = SimpleList._simpleListTagName.GetValue(0).ToString()

;
                }
                else
                {
                    _trendPropTagAddress = SimpleList._simpleListTagAddress.GetValue(iFlag).ToString()

;
                    _trendPropTagName = value;
                    // The matched tag's byte width replaces the previous one, as in TagAddress.
                    _trendNoOfBytesOfTag = SimpleList._simpleListTagStruct[iFlag]._NoOfBytes;
                }
                // SelTagName is static and receives the resulting name, which is entry 0's name
                // when the lookup failed.
                SelTagName = _trendPropTagName;
                
            }
        } 

        #endregion

        /// <summary>
        /// Sets the Tag Analog Thickness properties
        /// </summary>
        [RefreshProperties(RefreshProperties.All),
        GlobalizedCategoryDescriptor("dscTagThickness"),
        GlobalizedCategoryAttribute("CatTagAttributes")]
        public byte TagThickness
        {
            get
            {
                return _trendTagThickness;
            }
            set
            {
                // Values above 5 become 0, not 5. Example: 9 gives 0.
                if ((value > 5) || (value < 0))
                    value = 0;
                _trendTagThickness = value;
            }
        }
        /// <summary>
        /// Index of the current tag in SimpleList as set by TagName and TagAddress, -1 after a
        /// failed lookup; hidden from the grid.
        /// </summary>
        [Browsable(false)]
        public int TagIndex
        {
            get
            {
                return _trendPropTagIndex;
            }
        }

        /// <summary>
        /// Sets the Trend Name properties
        /// </summary>
         [GlobalizedCategoryAttribute("CatDesign"),
        MergableProperty(false),
        GlobalizedCategoryDescriptor("dscName")]
        public string Name
        {
            get
            {
                return _trendName;
            }
            set
            {
                // Stored without checks; HideShowProperties shows it read-only, so the grid cannot
                // change it.
                _trendName = value;
            }
        }
        /// <summary>
        /// Sets the Id properties
        /// </summary>
        [GlobalizedCategoryAttribute("CatDesign"),
        GlobalizedCategoryDescriptor("dscId"),
        MergableProperty(false)]
        public string Id
        {
            get
            {
                return _trendPropId;
            }
            set
            {
                // Stored without checks; HideShowProperties shows it read-only, and with
                // CommonConstants.g_Support_IEC_Ladder reaching this property also hides
                // TagAddress.
                _trendPropId = value;
            }
        }
        /// <summary>
        /// Sets the Position
        /// </summary>
         [MergableProperty(false),
        GlobalizedCategoryAttribute("CatLayout"),
        GlobalizedCategoryDescriptor("dscSize")]
        public System.Drawing.Size Size
        {
            get
            {
                return _trendPropSize;
            }
            set
            {
                // Stored as given; no link to TopLeft or BottomRight is kept.
                _trendPropSize = value;
            }
        }

        /// <summary>
        /// Sets the LabelLocation properties
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTopLeft"),
        GlobalizedCategoryAttribute("CatLayout")]
        public Point TopLeft
        {
            get
            {
                return _trendPropTL;
            }
            set
            {
                // Stored as given; BottomRight is not recomputed from it.
                _trendPropTL = value;
            }
        }

        /// <summary>
        /// Sets the LabelLocation properties
        /// </summary>
        [Browsable(false),
        MergableProperty(false),
        GlobalizedCategoryAttribute("CatLayout"),
        GlobalizedCategoryDescriptor("dscBottomRight")]
        public Point BottomRight
        {
            get
            {
                return _trendPropBR;
            }
            // Hidden from the grid and stored as given, with no check against TopLeft and Size.
            set
            {
                _trendPropBR = value;
            }
        }

        #region Security_of_components
        /// <summary>
        /// Access Level to show in Runtime TrendProperties
        /// </summary>
        [GlobalizedCategoryDescriptor("dscAccessLevelToShow"),
        GlobalizedCategoryAttribute("CatSecurityProperties")]
        [Browsable(false)]
        public byte AccessLevelToShow
        {
            get
            {
                return _trendAccessLevelToShow;
            }
            // Private setter and Browsable(false): outside code cannot change this, and it starts
            // at 0.
            private set
            {
                _trendAccessLevelToShow = value;
            }
        }
        /// <summary>
        /// Access Level to Operate in Runtime TrendProperties
        /// </summary>
        [GlobalizedCategoryDescriptor("dscAccessLevelToOperate"),
        GlobalizedCategoryAttribute("CatSecurityProperties")]
        [Browsable(false)]
        public byte AccessLevelToOperate
        {
            get
            {
                return _trendAccessLevelToEdit;
            }
            // Private setter and Browsable(false), like AccessLevelToShow; it starts at 0.
            private set
            {
                _trendAccessLevelToEdit = value;
            }
        } 
        /// <summary>
        /// Interlock to be enabled or disabled 
        /// </summary>
        [GlobalizedCategoryDescriptor("dscInterlock"),
        GlobalizedCategoryAttribute("CatSecurityProperties"),
        Browsable(false),
        TypeConverter(typeof(BoolConverter))]
        public string Interlock
        {
            get
            {
                return _trendInterlock;
            }
            // Starts at the second entry of List._listOfBoolValues and is read-only outside the
            // class.
            private set
            {
                _trendInterlock = value;
            }
        }
        /// <summary>
        /// interlock tag Tag Name of this control
        /// </summary>
        [GlobalizedCategoryDescriptor("dscInterlockTagName"),
        GlobalizedCategoryAttribute("CatSecurityProperties"),
        Browsable(false),
        TypeConverter(typeof(MultiplebargraphInterlockTagListNameConverter))]
        public string InterlockTagName
        {
            get
            {
                return _trendInterlockTagName;
            }
            // Starts at the first entry of TagList.InterlockTagName and is read-only outside the
            // class.
            private set
            {
                _trendInterlockTagName = value;
            }
        }
        /// <summary>
        /// interlock tag Tag Address of this control
        /// </summary>
        [GlobalizedCategoryDescriptor("dscInterlockTagAddress"),
        GlobalizedCategoryAttribute("CatSecurityProperties"),
        Browsable(false),
        TypeConverter(typeof(MultipleBargraphInterlockTagListAddressConverter))]
        public string InterlockTagAddress
        {
            get
            {
                return _trendInterlockTagAddress;
            }
            // Starts at the first entry of TagList.InterlockTagAddress and is read-only outside
            // the class.
            private set
            {
                _trendInterlockTagAddress = value;
            }
                    }
        #endregion

       /// <summary>
       /// Asked before an unknown tag pair is added; a true result skips _addUndefinedTag, so each
       /// pair is registered once.
       /// </summary>
       public event IsTagAlreadyPresent _isUndefinedTagPresent;     
          
        /// <summary>
        /// Handler shape for registering a tag name and address pair that is not in SimpleList.
        /// </summary>
        public delegate void AddUndefinedTagAddress( string pstrTagName, string pstrTagAddress);      
        /// <summary>
        /// Raised by the span-time, min and max tag setters for unknown pairs; TagName and
        /// TagAddress never raise it.
        /// </summary>
        public event AddUndefinedTagAddress _addUndefinedTag;        
          
        /// <summary>
        /// Handler shape for asking whether a tag name and address pair is already registered.
        /// </summary>
        public delegate bool IsTagAlreadyPresent( string pstrTagName, string pstrTagAddress);
        #region Item_Designer_properties

        /// <summary>
        /// Sets the local variable
        /// </summary>
        private ResourceManager _trendPropMessage = new ResourceManager(typeof(ScreenInformation.TrendProperties));
        /// <summary>
        /// Read from the static language list when the object is created, so that list must be
        /// filled first.
        /// </summary>
        private string _trendLabelLanguage = List._listofLanguages[0];
        /// <summary>
        /// UI culture name recorded at the end of each HideShowProperties call; the first call
        /// compares it with the current culture to decide whether descriptors are wrapped.
        /// </summary>
        private string _trendLastCulture = "";
        /// <summary>
        /// Working array of descriptors handed to the grid; built once and then edited slot by slot
        /// by the ShowHide methods.
        /// </summary>
        PropertyDescriptor[] _trendPropProps = null;
        /// <summary>
        /// Byte width of the selected tag. It starts at 2 and changes only when TagName or
        /// TagAddress matches a known tag. It selects 16-bit or 32-bit limits in the min/max setters.
        /// </summary>
        private int _trendNoOfBytesOfTag = 2;

        /// <summary>
        /// The main, min, max and span-time tag defaults all take entry 0 of SimpleList's parallel
        /// arrays, so those arrays must hold at least one entry when an instance is created.
        /// </summary>
        private string _trendPropTagAddress = SimpleList._simpleListTagAddress[0];
        private string _trendPropTagName = SimpleList._simpleListTagName[0];
        private string _trendPropMinTagAddress = SimpleList._simpleListTagAddress[0];
        private string _trendPropMinTagName = SimpleList._simpleListTagName[0];
        private string _trendPropMaxTagAddress = SimpleList._simpleListTagAddress[0];
        private string _trendPropMaxTagName = SimpleList._simpleListTagName[0];
        private string _trendPropSpanTimeTagName = SimpleList._simpleListTagName[0];
        private string _trendPropSpanTimeTagAddress = SimpleList._simpleListTagAddress[0];
        /// <summary>
        /// Default Y-axis digit count; MaximumNumOfDigit refuses values above 10.
        /// </summary>
        private int _hisTrendMaximumDigit = 4;
        //backUp of current Access level
        private byte _trendAccessLevelToShow = 0;
        /// <summary>
        /// Backing field for AccessLevelToOperate, written only through its private setter.
        /// </summary>
        private byte _trendAccessLevelToEdit = 0;
        /// <summary>
        /// Interlock flag text, starting at the second boolean list entry.
        /// </summary>
        private string _trendInterlock = List._listOfBoolValues[1];
        /// <summary>
        /// Interlock tag defaults taken from the first entries of TagList's interlock lists, which
        /// must be filled before construction.
        /// </summary>
        private string _trendInterlockTagName = TagList.InterlockTagName[0];
        private string _trendInterlockTagAddress = TagList.InterlockTagAddress[0];
       
        /// <summary>
        /// Starts at 0; TagName and TagAddress set it to the matched index or -1.
        /// </summary>
        private int _trendPropTagIndex = 0;
        /// <summary>
        /// These three static names are shared by every instance and hold the last values set
        /// through TagName, MaxName and MinName.
        /// </summary>
        public static string SelTagName = "";
        public static string SelTagMaxName = "";
        public static string SelTagMinName = "";

        //Changes are done to support 87 interlock tag
        //All the COMBO BOX, STRING UPDOWN should other than tag browser in runtime. 
        //So the tags are based on tag based project file configuration,
        //Undefined tag properties are need to be consider while configuring the subscreen.
        //Global varialbes are declared for to get the lis of tags from the tag based project file

        static public ArrayList RegTagList = new ArrayList();
        /// <summary>
        /// Reassigned wholesale by UpdateTagBrowserList: RegTagList becomes the filtered trend list
        /// and this one a copy of the filtered names.
        /// </summary>
        static public ArrayList RegTagNamesList = new ArrayList();
        #endregion
        #region Property_Descriptor_RelatedFunctions
        /// <summary>
        /// Linear search by name through the cached descriptor set. When no property matches it
        /// returns Count, and the array write each caller makes with that index would then fail, so
        /// callers pass only names of properties declared in this class.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            int i1 = 0;
            // The loop variable is declared outside so its final value, the match or Count, can be
            // returned.
            for (; i1 < this._trendPropGlobalizedProps.Count; i1++)
            {
                if (this._trendPropGlobalizedProps[i1].Name == pPropertyName)
                {
                    break;
                }
            }
            return i1;
        }       

        private void ShowHideThicknessProperties()
        {
            {
                // TagThickness is shown only when CommonConstants.IsProductMX257_Based accepts
                // CommonConstants.ProductIdentifier; otherwise the slot gets a hidden copy.
                if (CommonConstants.IsProductMX257_Based(CommonConstants.ProductIdentifier))
                {
                    int iIndex_2 = GetShowHideIndex("TagThickness");
                    // TypeDescriptor.CreateProperty copies the original descriptor with the extra
                    // attributes; the added BrowsableAttribute overrides the declared one, and
                    // DesignerSerializationVisibility.Hidden keeps the copy out of designer
                    // serialization.
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                                    new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                }
                else
                {
                    int iIndex_2 = GetShowHideIndex("TagThickness");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                                    new BrowsableAttribute(false),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                }

            }
        }

        private void ShowHideShowLabelProperties()
        {
                    
                    // ShowLabel is compared with the False entry of List._listOfBoolValues; any
                    // other text, null included, counts as shown.
                    if (ShowLabel == List._listOfBoolValues[Convert.ToByte(BoolValues.False)])
                    {
                        // Hiding the label colour, text and font together keeps the grid from
                        // offering label settings while no label is drawn.
                        int iIndex_2 = GetShowHideIndex("LabelColor");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                                    new BrowsableAttribute(false),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        iIndex_2 = GetShowHideIndex("LabelText");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                                     new BrowsableAttribute(false),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        iIndex_2 = GetShowHideIndex("TrendLabelFont");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                   this._trendPropGlobalizedProps[iIndex_2],
                                    new BrowsableAttribute(false),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                       );
                    }
                    else
                    {
                        // Any value other than False re-shows all three, replacing hidden copies
                        // left by an earlier call.
                        int iIndex_2 = GetShowHideIndex("LabelColor");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                   this._trendPropGlobalizedProps[iIndex_2],
                                    new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        iIndex_2 = GetShowHideIndex("LabelText");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                                    new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        iIndex_2 = GetShowHideIndex("TrendLabelFont");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                                    new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                    }
        }

        private void ShowHideShowSpanProperties()
        {
           {
                // SpanTime is browsable only for the first TagList._Span entry.
                if (Span != TagList._Span[0])
                {
                    int iIndex_2 = GetShowHideIndex("SpanTime");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                                    new BrowsableAttribute(false),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                }
                else
                {
                    int iIndex_2 = GetShowHideIndex("SpanTime");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                                    new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                }

                // SpanTimeName and SpanTimeAddress appear only for the second TagList._Span entry;
                // any other span hides all three span-time fields.
                if (Span != TagList._Span[1])
                {
                    int iIndex_2 = GetShowHideIndex("SpanTimeName");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                                    new BrowsableAttribute(false),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                    iIndex_2 = GetShowHideIndex("SpanTimeAddress");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                                    new BrowsableAttribute(false),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                }
                else
                {
                    int iIndex_2 = GetShowHideIndex("SpanTimeName");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                                    new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );

                    // When CommonConstants.g_Support_IEC_Ladder is set, the address stays hidden
                    // even for the second entry, leaving the name as the only way to pick the
                    // span-time tag.
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        iIndex_2 = GetShowHideIndex("SpanTimeAddress");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                        this._trendPropGlobalizedProps[iIndex_2],
                                        new BrowsableAttribute(false),
                                         new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                            );
                    }
                    else
                    {
                        iIndex_2 = GetShowHideIndex("SpanTimeAddress");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                        this._trendPropGlobalizedProps[iIndex_2],
                                        new BrowsableAttribute(true),
                                         new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                            );
                    }
                }
           }
        }
        /// <summary>
        /// function to enable or disable Max/min value props
        /// </summary>
        /// <param name="pIndex">Index</param>
        private void ShowHideDataTypeMinMaxProperties(int pIndex)
        {
                {
                    // Every typed min and max view is hidden first, so the branches below only
                    // need to re-show the ones that match the data type.
                    int iIndex_2 = GetShowHideIndex("iMaxValue");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                                
                            new BrowsableAttribute(false),
                             new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                );

                    iIndex_2 = GetShowHideIndex("iMinValue");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                     this._trendPropGlobalizedProps[iIndex_2],
                                  new BrowsableAttribute(false),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                );

                    iIndex_2 = GetShowHideIndex("fMaxValue");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                                new BrowsableAttribute(false),
                                 new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                );

                    iIndex_2 = GetShowHideIndex("fMinValue");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                        new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                );

                    iIndex_2 = GetShowHideIndex("hMaxValue");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                        new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                );

                    iIndex_2 = GetShowHideIndex("hMinValue");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                        new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                );

                    iIndex_2 = GetShowHideIndex("uiMaxValue");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                       new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                );

                    iIndex_2 = GetShowHideIndex("uiMinValue");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                      new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                );

                    iIndex_2 = GetShowHideIndex("bMaxValue");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                       new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                );

                    iIndex_2 = GetShowHideIndex("bMinValue");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                      new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                );

                    // Typed min views stay hidden unless TrendMinimum is the first TagList._Min
                    // entry.
                    if (TrendMinimum != TagList._Min[0])
                    {
                        iIndex_2 = GetShowHideIndex("iMinValue");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                        this._trendPropGlobalizedProps[iIndex_2],
                      new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                        iIndex_2 = GetShowHideIndex("fMinValue");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                        this._trendPropGlobalizedProps[iIndex_2],
                      new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                        iIndex_2 = GetShowHideIndex("hMinValue");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                        this._trendPropGlobalizedProps[iIndex_2],
                      new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                        iIndex_2 = GetShowHideIndex("uiMinValue");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                        this._trendPropGlobalizedProps[iIndex_2],
                      new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                        iIndex_2 = GetShowHideIndex("bMinValue");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                        this._trendPropGlobalizedProps[iIndex_2],
                      new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                    }
                    else
                    {
                        // pIndex is the DataTypes slot, so this reads the current DataTypes value
                        // through its descriptor and compares it with TagList._DataType at the
                        // DataType enum positions; a value matching none leaves every typed min
                        // view hidden.
                        if (Convert.ToString(this._trendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.INTEGER))))
                        {
                            iIndex_2 = GetShowHideIndex("iMinValue");
                            this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                            this._trendPropGlobalizedProps[iIndex_2],
                                        new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        }
                        else if (Convert.ToString(this._trendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.HEX))))
                        {
                            iIndex_2 = GetShowHideIndex("hMinValue");
                            this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                            this._trendPropGlobalizedProps[iIndex_2],
                                        new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        }
                        else if (Convert.ToString(this._trendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.U_INTEGER))))
                        {
                            iIndex_2 = GetShowHideIndex("uiMinValue");
                            this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                            this._trendPropGlobalizedProps[iIndex_2],
                                      new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        }
                        else if (Convert.ToString(this._trendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.BCD))))
                        {
                            iIndex_2 = GetShowHideIndex("bMinValue");
                            this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                           this._trendPropGlobalizedProps[iIndex_2],
                                     new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        }
                        else if (Convert.ToString(this._trendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Float))))
                        {
                            // Float type shows fMinValue, the view that keeps fractions.
                            iIndex_2 = GetShowHideIndex("fMinValue");

                            this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                           this._trendPropGlobalizedProps[iIndex_2],
                                       new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        }
                    }
                    // MinName and MinAddress appear only for the second TagList._Min entry.
                    if (TrendMinimum != TagList._Min[1])
                    {
                        iIndex_2 = GetShowHideIndex("MinName");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                           this._trendPropGlobalizedProps[iIndex_2],
                                  new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                        iIndex_2 = GetShowHideIndex("MinAddress");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                           this._trendPropGlobalizedProps[iIndex_2],
                                  new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                    }
                    else
                    {
                        iIndex_2 = GetShowHideIndex("MinName");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                            this._trendPropGlobalizedProps[iIndex_2],
                                        new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        iIndex_2 = GetShowHideIndex("MinAddress");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                           this._trendPropGlobalizedProps[iIndex_2],
                                        new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                    }
                    // Typed max views stay hidden unless TrendMaximum is the first TagList._Max
                    // entry.
                    if (TrendMaximum != TagList._Max[0])
                    {
                        iIndex_2 = GetShowHideIndex("iMaxValue");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                           this._trendPropGlobalizedProps[iIndex_2],
                                  new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                        iIndex_2 = GetShowHideIndex("fMaxValue");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                            this._trendPropGlobalizedProps[iIndex_2],
                      new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                        iIndex_2 = GetShowHideIndex("hMaxValue");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                           this._trendPropGlobalizedProps[iIndex_2],
                      new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                        iIndex_2 = GetShowHideIndex("uiMaxValue");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                           this._trendPropGlobalizedProps[iIndex_2],
                                new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                        iIndex_2 = GetShowHideIndex("bMaxValue");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                           this._trendPropGlobalizedProps[iIndex_2],
                                 new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                    }
                    else
                    {
                        // Same data type match as for the minimum, so the max view shown always
                        // has the same type as the min view.
                        if (Convert.ToString(this._trendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.INTEGER))))
                        {
                            iIndex_2 = GetShowHideIndex("iMaxValue");
                            this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                             this._trendPropGlobalizedProps[iIndex_2],
                                      new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        }
                        else if (Convert.ToString(this._trendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.HEX))))
                        {
                            iIndex_2 = GetShowHideIndex("hMaxValue");
                            this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                            this._trendPropGlobalizedProps[iIndex_2],
                                       new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        }
                        else if (Convert.ToString(this._trendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.U_INTEGER))))
                        {
                            iIndex_2 = GetShowHideIndex("uiMaxValue");
                            this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                            this._trendPropGlobalizedProps[iIndex_2],
                                         new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        }
                        else if (Convert.ToString(this._trendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.BCD))))
                        {
                            iIndex_2 = GetShowHideIndex("bMaxValue");
                            this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                           this._trendPropGlobalizedProps[iIndex_2],
                                    new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        }
                        else if (Convert.ToString(this._trendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Float))))
                        {
                            iIndex_2 = GetShowHideIndex("fMaxValue");
                            this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                             this._trendPropGlobalizedProps[iIndex_2],
                                         new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        }
                    }
                    // MaxName and MaxAddress appear only for the second TagList._Max entry.
                    if (TrendMaximum != TagList._Max[1])
                    {
                        iIndex_2 = GetShowHideIndex("MaxName");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                              this._trendPropGlobalizedProps[iIndex_2],
                                      new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                        iIndex_2 = GetShowHideIndex("MaxAddress");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                              this._trendPropGlobalizedProps[iIndex_2],
                                        new BrowsableAttribute(false),
                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                    }
                    else
                    {
                        iIndex_2 = GetShowHideIndex("MaxName");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                             this._trendPropGlobalizedProps[iIndex_2],
                                        new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        iIndex_2 = GetShowHideIndex("MaxAddress");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                           this._trendPropGlobalizedProps[iIndex_2],
                                       new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                    }
                    // When both limits are fixed values the digit-count setting is hidden, and
                    // shown otherwise.
                    if ((TrendMaximum == TagList._Max[0]) && (TrendMinimum == TagList._Min[0]))
                    {
                        iIndex_2 = GetShowHideIndex("MaximumNumOfDigit");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                           this._trendPropGlobalizedProps[iIndex_2],
                                     new BrowsableAttribute(false),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                    }
                    else
                    {
                        iIndex_2 = GetShowHideIndex("MaximumNumOfDigit");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                           this._trendPropGlobalizedProps[iIndex_2],
                                     new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                    }
           }
        }


        private void ShowHideShowScaleProperties()
        {
           {
                // TrendFormat and XAxisLabelColor follow ShowScale together: hidden for the False
                // entry, shown for anything else.
                if (ShowScale == List._listOfBoolValues[Convert.ToByte(BoolValues.False)])
                {
                    int iIndex_2 = GetShowHideIndex("TrendFormat");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                this._trendPropGlobalizedProps[iIndex_2],
                                     new BrowsableAttribute(false),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                    iIndex_2 = GetShowHideIndex("XAxisLabelColor");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                this._trendPropGlobalizedProps[iIndex_2],
                               new BrowsableAttribute(false),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                }
                else
                {
                    int iIndex_2 = GetShowHideIndex("TrendFormat");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                this._trendPropGlobalizedProps[iIndex_2],
                                     new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                    iIndex_2 = GetShowHideIndex("XAxisLabelColor");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                     this._trendPropGlobalizedProps[iIndex_2],
                                     new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                                    );
                }
           }
        }

        private void ShowHideShowValueScaleProperties()
        {
            {
                // YAxisDivColor follows ShowValueScale: hidden for the False entry, shown for
                // anything else.
                if (ShowValueScale == List._listOfBoolValues[Convert.ToByte(BoolValues.False)])
                {
                    int iIndex_2 = GetShowHideIndex("YAxisDivColor");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                  this._trendPropGlobalizedProps[iIndex_2],
                                    new BrowsableAttribute(false),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );

                    // When CommonConstants.g_Support_IEC_Ladder is set, MinAddress and MaxAddress
                    // are hidden whatever ShowValueScale says, overriding a show made by
                    // ShowHideDataTypeMinMaxProperties if this method runs later in the loop.
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        iIndex_2 = GetShowHideIndex("MaxAddress");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                        this._trendPropGlobalizedProps[iIndex_2],
                                           new BrowsableAttribute(false),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        iIndex_2 = GetShowHideIndex("MinAddress");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                        this._trendPropGlobalizedProps[iIndex_2],
                                           new BrowsableAttribute(false),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                    }

                }
                else
                {
                    int iIndex_2 = GetShowHideIndex("YAxisDivColor");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                        this._trendPropGlobalizedProps[iIndex_2],
                                     new BrowsableAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                    // The same ladder rule applies when the value scale is shown, so the two
                    // address fields stay hidden in that mode.
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        iIndex_2 = GetShowHideIndex("MaxAddress");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                        this._trendPropGlobalizedProps[iIndex_2],
                                        new BrowsableAttribute(false),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                        iIndex_2 = GetShowHideIndex("MinAddress");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                       this._trendPropGlobalizedProps[iIndex_2],
                                      new BrowsableAttribute(false),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                    }
                }
            }
        }
        /// <summary>
        /// Builds the visible descriptor set the grid receives. The base set is copied into
        /// _trendPropGlobalizedProps once; on each call every trigger property met in the loop runs
        /// its ShowHide method, which overwrites slots of _trendPropProps from the original
        /// descriptors. When two methods touch one slot, the trigger that comes later in the
        /// collection decides.
        /// </summary>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // Built only while null, so base sets passed on later calls, with whatever attribute
            // filter, are not read again and a later culture change does not rewrap the
            // descriptors.
            if (this._trendPropGlobalizedProps == null)
            {
                this._trendPropGlobalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor pdDescriptor1 in pBaseProps)
                {
                    // Each descriptor is wrapped in GlobalizedPropertyDescriptor with the
                    // previously recorded culture name when that name differs from the current UI
                    // culture name; otherwise the reflected descriptor is used as is.
                    if (_trendLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        this._trendPropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(pdDescriptor1, _trendLastCulture));//for Changing Culture //PRQA S 3200 #Ref ID 44, It is need to create the property descriptor for changing the culture
                    else
                        this._trendPropGlobalizedProps.Add(pdDescriptor1);
                }
            }
            int iCounter;
            int iIndex_2;
            // The trigger checks below are separate ifs over every descriptor, so each ShowHide
            // method runs once per call, when its trigger name is reached.
            for (iCounter = 0; iCounter < this._trendPropGlobalizedProps.Count; iCounter++)
            {
                // The working array is created on the first iteration of the first call as a copy
                // of the cached set; later calls keep editing the same array, so earlier hide and
                // show choices persist until overwritten.
                if (this._trendPropProps == null)//PRQA S 3415 #Ref ID 44, reviewed already and no side effect is ensured
                {
                    this._trendPropProps = new PropertyDescriptor[this._trendPropGlobalizedProps.Count];//PRQA S 3200 #Ref ID 44, reviewed already and no side effect is ensured
                    this._trendPropGlobalizedProps.CopyTo(this._trendPropProps, 0);
                }

                /*Changes done for the display of the symoblic name in the properties window*/
                if (this._trendPropGlobalizedProps[iCounter].Name == "ShowLabel")
                    ShowHideShowLabelProperties();
                if (this._trendPropGlobalizedProps[iCounter].Name == "Span")
                    ShowHideShowSpanProperties();
                if (this._trendPropGlobalizedProps[iCounter].Name == "ShowScale")
                    ShowHideShowScaleProperties();
                if (this._trendPropGlobalizedProps[iCounter].Name == "ShowValueScale")
                    ShowHideShowValueScaleProperties();
                if (this._trendPropGlobalizedProps[iCounter].Name == "DataTypes")
                    ShowHideDataTypeMinMaxProperties(iCounter);
                if (this._trendPropGlobalizedProps[iCounter].Name == "TagThickness")
                    ShowHideThicknessProperties();
                // Name and Id are replaced with read-only copies on every call, so the grid shows
                // them but cannot edit them.
                if (this._trendPropGlobalizedProps[iCounter].Name == "Name")
                {
                    iIndex_2 = GetShowHideIndex("Name");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                                       new ReadOnlyAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                }
                if (this._trendPropGlobalizedProps[iCounter].Name == "Id")
                {
                    iIndex_2 = GetShowHideIndex("Id");
                    this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                    this._trendPropGlobalizedProps[iIndex_2],
                                     new ReadOnlyAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    );
                }
                
                // With CommonConstants.g_Support_IEC_Ladder, reaching Id also hides TagAddress,
                // leaving TagName as the way to pick the tag.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    if (this._trendPropGlobalizedProps[iCounter].Name == "Id")
                    {
                        iIndex_2 = GetShowHideIndex("TagAddress");
                        this._trendPropProps[iIndex_2] = TypeDescriptor.CreateProperty(this.GetType(),
                                        this._trendPropGlobalizedProps[iIndex_2],
                                        new BrowsableAttribute(false),
                                     new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        );
                    }                    
                }
            }
            // Records the current UI culture for the next comparison.
            this._trendLastCulture = Thread.CurrentThread.CurrentUICulture.Name;
            // The array is null only when the base set was empty, and then the empty cached set is
            // returned.
            if (_trendPropProps == null)
                return this._trendPropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(this._trendPropProps);
        }

        /// <summary>
        /// Function to Update tags 
        /// </summary>
        /// <param name="ptrendTagBrowserList">Trend TagBrowserList</param>
        /// <param name="pTagBrowserList">User or SystemTag Browser List</param>
        public void UpdateTagBrowserList(System.Collections.ArrayList ptrendTagBrowserList, System.Collections.ArrayList pTagBrowserList)
        {
            // Builds filtered copies of the trend tag list and the general tag list, then
            // republishes them into the static lists of SimpleList, TagList, AnimationList and
            // ShowHideAnimation and into RegTagList and RegTagNamesList. Existing instances keep
            // their current tag names and addresses; only later lookups see the new lists.
            System.Collections.ArrayList _trendTagBrowserTempList = new System.Collections.ArrayList();
            System.Collections.ArrayList _tempTag = new System.Collections.ArrayList();
            int _tempCount;
            // On template and pop-up screens only tags with node ID 0 and PLC code 0 are kept from
            // both lists; on other screens every tag is copied.
            if (CommonConstants.IsTemplateScreen(CommonConstants.iActiveScreenNumber) || CommonConstants.IsPopUpScreen(CommonConstants.iActiveScreenNumber))
            {
                //1.Removing Non-System defined tags and National Instruments tags in trend list
                for (_tempCount = 0; _tempCount < ptrendTagBrowserList.Count; _tempCount++)
                {
                    if (((CommonConstants.Prizm3TagStructure)ptrendTagBrowserList[_tempCount])._NodeID == 0)
                    {
                        if (((CommonConstants.Prizm3TagStructure)ptrendTagBrowserList[_tempCount])._PLCCode == 0)
                        {
                            _trendTagBrowserTempList.Add(ptrendTagBrowserList[_tempCount]);
                        }
                    }
                }

                for (_tempCount = 0; _tempCount < pTagBrowserList.Count; _tempCount++)
                {
                    if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[_tempCount])._NodeID == 0)
                    {
                        if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[_tempCount])._PLCCode == 0)
                        {
                            _tempTag.Add(pTagBrowserList[_tempCount]);
                        }
                    }
                }

            }
            else
            {
                // Outside template and pop-up screens both lists are copied item by item, so later
                // filtering does not touch the caller's lists.
                for (_tempCount = 0; _tempCount < ptrendTagBrowserList.Count; _tempCount++)
                {
                    _trendTagBrowserTempList.Add(ptrendTagBrowserList[_tempCount]);
                }

                for (_tempCount = 0; _tempCount < pTagBrowserList.Count; _tempCount++)
                {
                    _tempTag.Add(pTagBrowserList[_tempCount]);
                }
            }
            System.Collections.ArrayList _tempTagList = new System.Collections.ArrayList();
            // With CommonConstants.g_Support_IEC_Ladder both lists are filtered again: a tag stays
            // if IsStratonDataTypeSupported accepts its data type or its PLC code is nonzero.
            // Example: a STRING tag with PLC code 0 is dropped, an INT tag is kept.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                //If the tag data type is not supported by observer and prizm component library then it is better 
                //to remove the tag from the list as a part of preventive mechanism
                //that is to avoid the crash. 

                for (_tempCount = 0; _tempCount < _tempTag.Count; _tempCount++)
                {
                    if (IsStratonDataTypeSupported(((CommonConstants.Prizm3TagStructure)_tempTag[_tempCount])._StratonDataType) || (((CommonConstants.Prizm3TagStructure)_tempTag[_tempCount])._PLCCode != 0))
                    {
                        _tempTagList.Add(_tempTag[_tempCount]);
                    }                    
                }

                // The filtered list replaces _tempTag, and a new list is started for the trend
                // tags.
                _tempTag = _tempTagList;
                _tempTagList = new System.Collections.ArrayList();

                for (_tempCount = 0; _tempCount < _trendTagBrowserTempList.Count; _tempCount++)
                {
                    if (IsStratonDataTypeSupported(((CommonConstants.Prizm3TagStructure)_trendTagBrowserTempList[_tempCount])._StratonDataType) || (((CommonConstants.Prizm3TagStructure)_trendTagBrowserTempList[_tempCount])._PLCCode != 0))
                    {	
                        _tempTagList.Add(_trendTagBrowserTempList[_tempCount]);
                    }
                }

                _trendTagBrowserTempList = _tempTagList;
            } 

            //SimplePointList
            SimpleList._simpleListTagName = new string[_tempTag.Count];
            // The name, address and structure arrays are rebuilt to one length and filled at the
            // same index below, keeping them parallel for the tag setters; an empty filtered list
            // leaves them empty, and the fallback to entry 0 in TagName, TagAddress and the field
            // initializers would then throw.
            SimpleList._simpleListTagAddress = new string[_tempTag.Count];
            SimpleList._simpleListTagStruct = new CommonConstants.Prizm3TagStructure[_tempTag.Count];

            // TagList._trendTagBrowserList takes the filtered trend list itself, and
            // _trendListTagList holds only the addresses as text, in the same order.
            TagList._trendTagBrowserList = _trendTagBrowserTempList;
            TagList._trendListTagList = new string[_trendTagBrowserTempList.Count];

            for (_tempCount = 0; _tempCount < _trendTagBrowserTempList.Count; _tempCount++)
            {
                TagList._trendListTagList[_tempCount] = ((CommonConstants.Prizm3TagStructure)_trendTagBrowserTempList[_tempCount])._TagAddress.ToString();
            }

            for (_tempCount = 0; _tempCount < _tempTag.Count; _tempCount++)
            {
                // Name, address text and the full structure are stored at one index for each tag.
                SimpleList._simpleListTagName[_tempCount] = ((CommonConstants.Prizm3TagStructure)_tempTag[_tempCount])._TagName;
                SimpleList._simpleListTagAddress[_tempCount] = ((CommonConstants.Prizm3TagStructure)_tempTag[_tempCount])._TagAddress.ToString();
                SimpleList._simpleListTagStruct[_tempCount] = (CommonConstants.Prizm3TagStructure)_tempTag[_tempCount];
            }   /* Reassinging the global _taglist based on project change */
            // RegTagList refers to the same ArrayList as TagList._trendTagBrowserList, so changes
            // made through one are seen through the other; RegTagNamesList is a new copy of the
            // names.
            RegTagList = _trendTagBrowserTempList;
            RegTagNamesList = new ArrayList(SimpleList._simpleListTagName);


            //AnimationTagBrowser
            AnimationList._animListTagList = new string[_tempTag.Count];
            // Outside ladder mode each animation entry reads address then name in parentheses, so
            // address "A1" and name "Pump" give "A1( Pump )", and this second array keeps the bare
            // names; in ladder mode entries are bare names and this array is left unfilled.
            string[] _trendAnimationTag = new string[_tempTag.Count];
            for (_tempCount = 0; _tempCount < _tempTag.Count; _tempCount++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    AnimationList._animListTagList[_tempCount] = ((CommonConstants.Prizm3TagStructure)_tempTag[_tempCount])._TagName.ToString(); 
                }
                else
                {
                    AnimationList._animListTagList[_tempCount] = ((CommonConstants.Prizm3TagStructure)_tempTag[_tempCount])._TagAddress.ToString() + "( " + ((CommonConstants.Prizm3TagStructure)_tempTag[_tempCount])._TagName.ToString() + " )";
                    _trendAnimationTag[_tempCount] = ((CommonConstants.Prizm3TagStructure)_tempTag[_tempCount])._TagName.ToString();

                }
            }

            //ShowHideAnimation
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(_tempTag);
            // ShowHideAnimation gets its own copy of the tag list and a names list taken from the
            // animation entries in ladder mode and from the bare-name array otherwise.
            if (CommonConstants.g_Support_IEC_Ladder)
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
            else
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(_trendAnimationTag);
        }


        /// <summary>
        /// To Check tag data type is supported by observer and prizm library component
        /// </summary>
        /// <param name="DataType"> Data type</param>
        /// <returns>Acceptance factor</returns>
        private bool IsStratonDataTypeSupported(String DataType)
        {
            // Exact, case-sensitive match against eleven type names; anything else, null included,
            // falls through and returns false. Example: "INT" gives true, "int" and "LREAL" give
            // false.
            bool  _isDataTypeSupported = false;
            switch (DataType)
            {
                case "SINT": case "USINT": case "BYTE": case "INT": case "UINT": case "WORD":
                case "DWORD": case "DINT": case "UDINT": case "REAL":case "TIME":
                    {
                        _isDataTypeSupported = true;
                    } 
                    break; 
            }

            return _isDataTypeSupported;
        }
        #endregion

        #region ICustomTypeDescriptor_members
        /// <summary>
        /// Gets the type converter of this object
        /// </summary>
        public TypeConverter GetConverter()
        {
            // Passing true for noCustomTypeDesc makes TypeDescriptor use plain reflection instead
            // of calling back into this descriptor, which would recurse.
            return TypeDescriptor.GetConverter(this, true);
        }

        /// <summary>
        /// Gets the events of this object filtered by attributes
        /// </summary>
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            // Events come straight from reflection with the attribute filter; no show or hide
            // rules apply to them.
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            // Same reflection lookup without a filter, again bypassing this descriptor.
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// Gets the component name of this object
        /// </summary>
        public string GetComponentName()
        {
            // Reflection-based name lookup, bypassing this descriptor to avoid recursion.
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// Gets the owner of the given property
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // The grid reads and writes every property on this object itself, including the copies
            // made by CreateProperty.
            return this;
        }

        /// <summary>
        /// Gets the attributes of this object
        /// </summary>
        public AttributeCollection GetAttributes()
        {
            // Class-level attributes come from reflection, bypassing this descriptor.
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// Gets the visible properties of this object filtered by attributes
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Filtered requests pass through HideShowProperties, which applies the show, hide and
            // read-only rules; the filter affects only the set cached on the first call.
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            // Unfiltered requests take the same path, so both overloads return the same edited
            // descriptor array.
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
        }

        /// <summary>
        /// Gets the editor of this object
        /// </summary>
        public object GetEditor(Type editorBaseType)
        {
            // Editor lookup for the object as a whole; property editors come from their own Editor
            // attributes.
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        /// <summary>
        /// Gets the default property of this object
        /// </summary>
        public PropertyDescriptor GetDefaultProperty()
        {
            // Default property from reflection, bypassing this descriptor.
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        /// <summary>
        /// Gets the default event of this object
        /// </summary>
        public EventDescriptor GetDefaultEvent()
        {
            // Default event from reflection, bypassing this descriptor.
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        /// <summary>
        /// Gets the class name of this object
        /// </summary>
        public string GetClassName()
        {
            // Class name from reflection, bypassing this descriptor to avoid recursion.
            return TypeDescriptor.GetClassName(this, true);
        }
        #endregion
    }
}
