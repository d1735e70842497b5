/*
 * Backs a historical trend object in a property grid: the public properties hold its tag, colors,
 * grids, scale limits and layout, and ICustomTypeDescriptor sends every property query through
 * HideShowProperties, which caches the reflected descriptors once and swaps in copies marked
 * browsable, hidden or read-only from current values such as ShowLabel, Minimum, Maximum,
 * DataTypes and DataLoggerDatatype. Properties marked RefreshProperties.All make the grid query
 * again, so visibility follows edits. Limit setters check each other, the tag's byte size and
 * NoofYGrids, sharing CommonConstants.RepeatMsg for one error message. UpdateTagBrowserList
 * refills the static tag arrays that the tag name and address setters search.
 */
#region using directives

using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Resources;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing.Design;
using ClassList;
using ComponentList;

#endregion

namespace ScreenInformation
{
    /// <summary>
    /// Properties of the historical trend.
    /// </summary>
    public class HistoricalTrendProperties : ICustomTypeDescriptor
    {

        string _hisTrendName = ""; //pnlPropName
        string _hisTrendPropId = ""; //PanelID
        /// <summary>
        /// Resource lookups are keyed on this type. They supply the localized "Invalid entry" text
        /// shown by the limit setters and the data type names that DataLoggerDatatype writes into
        /// TagList._histtrendDatatype.
        /// </summary>
        ResourceManager _hisTrendPropMessage = new ResourceManager(typeof(HistoricalTrendProperties));
        /// <summary>
        /// NoofTags keeps this between 1 and 4 and resizes TagList._taglist to the same count.
        /// </summary>
        byte _hisTrendNoofTags; //NoofBarGraphs
        /// <summary>
        /// One minimum shared by fMinValue, hMinValue and bMinValue: all three write this field, so
        /// a minimum entered as hex is also the float and BCD minimum. fMaxValue, hMaxValue and
        /// bMaxValue compare their new maximum against it. Unlike the maxima it belongs to this
        /// instance, not to the class.
        /// </summary>
        double _hisTrendMinValue=0; //valueatYIntersction
        string _hisTrendShowLabel; //BarGraphShowLabel
        string _hisTrendLabelColor; //BarGraphLabelColor
        string _hisTrendShowGrid;//BarGraphGridNo
        string _hisTrendLabelText = "TREND";//BarGraphLabelText
        /// <summary>
        /// This initializer and the ones below read element 0 of static List, SimpleList and
        /// TagList arrays when an instance is created, so those arrays must already hold at least
        /// one entry or construction throws IndexOutOfRangeException.
        /// </summary>
        string _hisTrendLabelLanguage = List._listofLanguages[0];//LableLanguage
        string _hisTrendPropTagAddress = SimpleList._simpleListTagAddress[0]; //SelTagAddress
        string _hisTrendPropTagName = SimpleList._simpleListTagName[0];//TagName
        string _hisTrendPropMinTagAddress = SimpleList._simpleListTagAddress[0]; //SelTagAddress
        string _hisTrendPropMinTagName = SimpleList._simpleListTagName[0];//TagName
        string _hisTrendPropMaxTagAddress = SimpleList._simpleListTagAddress[0];//SelTagAddress
        string _hisTrendPropMaxTagName = SimpleList._simpleListTagName[0];//TagName
        string _hisTrendPropSpanTimeTagName = SimpleList._simpleListTagAddress[0];//SelTagAddress
        string _hisTrendPropSpanTimeTagAddress = SimpleList._simpleListTagName[0];//TagName
        Color _hisTrendLabelColorValue1;
        string _hisTrendDataType;//bRawscreenDataType
        /// <summary>
        /// DataLoggerDatatype refills the shared data type list from this value, and
        /// HideShowProperties makes DataTypes read-only while it equals 2.
        /// </summary>
        byte _hisTrendDataLoggerDatatype = 0;
        string _hisTrendBgColorIndex;//barGraphBGColorIndex
        Color _hisTrendBgColorIndex1;//barGraphBGColorIndex
        byte _hisTrendAccessLevelToShow = 0; //selectedSecurityलेवल
        byte _hisTrendAccessLevelToEdit = 0;//selectedSecurityलेवल
        string _hisTrendInterlock = List._listOfBoolValues[1];//BarGraphInterlock
        string _hisTrendInterlockTagName = TagList.InterlockTagName[0];//SelTagName
        string _hisTrendInterlockTagAddress = TagList.InterlockTagAddress[0];//SelTagAddress
        /// <summary>
        /// StartEndTags flips this between three and four dots on every read.
        /// </summary>
        string _histTrendStartEndTags = "...";
        string _hisTrendGridBgColorIndex;//barGraphGridcolor;
        Color _hisTrendGridBgColorIndex1;//barGraphGridcolor;
        string _hisTrendErrMsgColor;//ErrorMessageColor
        Color _hisTrendErrMsgColorValue;//ErrorMessageColor
        string _hisTrendTagColor;//BarGraphTagColor
        Color _hisTrendTagColorValue;//BarGraphTagColor
        byte _hisTrendNoofXGrids; //XAxisnoofGrids
        string _hisTrendShowScale;
        string _hisTrendShowValueScale;
        string _hisTrendErrorMsgFontSize;//ErrorMessagefontSize
        string _hisTrendXAxisLblColor;
        Color _hisTrendXAxisLblColorValue;
        byte _hisTrendNoofYGrids;//YAxisnoofgrid
        string _hisTrendYAxisDivColor;
        Color _hisTrendYAxisDivColorValue;
        string _hisTrendTag; // barGraphTagName
        byte _hisTrendTagThickness;//bargraphTagthickness
        Size _hisTrendPropSize;
        Point _hisTrendPropTL = new Point(0, 0);
        Point _hisTrendPropBR;
        string _hisTrendMinimum;//BarGraphMinimum
        string _hisTrendMaximum;//BarGraphMaximum
        /// <summary>
        /// TrendLabelFont replaces this with a whole-point copy each time it is read.
        /// </summary>
        Font _hisTrendLabelFont = SystemFonts.DefaultFont;
        /// <summary>
        /// Built on the first GetProperties call from the reflected descriptors and reused for the
        /// life of the instance; GetShowHideIndex searches it by name.
        /// </summary>
        PropertyDescriptorCollection _hisTrendPropGlobalizedProps = null;

        /// <summary>
        /// Copy of the cached collection in the same order, so an index found by GetShowHideIndex
        /// names the same property in both. The show/hide helpers replace its entries, and
        /// GetProperties returns a new collection made from it.
        /// </summary>
        PropertyDescriptor[] _histrendPropProps = null;
        /// <summary>
        /// Digit count for the value scale, 4 by default; MaximumNumOfDigit refuses values above
        /// 10.
        /// </summary>
        int _hisTrendMaximumDigit = 4;
        /// <summary>
        /// Byte size of the selected tag, set by TagName or TagAddress. The min and max setters use
        /// it to choose between 2-byte and 4-byte limits. Any other size falls into their 4-byte
        /// branches.
        /// </summary>
        int _hisTrendNoOfBytesOfTag = 2;
        /// <summary>
        /// UI culture name saved at the end of each HideShowProperties call. It is empty until the
        /// first call, which is what decides whether the first build wraps each descriptor in
        /// GlobalizedPropertyDescriptor.
        /// </summary>
        string _hisTrendLastCulture = "";

        /// <summary>
        /// These seven limits are static, so every instance reads and writes one set of values:
        /// fMaxValue, iMaxValue, hMaxValue, bMaxValue, uiMaxValue, uiMinValue and iMinValue store
        /// here. The constructor sets all of them back to 100, which also changes the limits seen
        /// by instances that already exist.
        /// </summary>
        static double _hisTrenddeMaxValue = 100;
        static double _hisTrenddeIntMaxValue = 100;
        static double _hisTrenddeHexMaxValue = 100;
        static double _hisTrenddeBCDMaxValue = 100;
        static double _hisTrenddeUIMaxValue = 100;
        static double _hisTrenddeUIMinValue = 100;
        static double _hisTrenddeIMinValue = 100;

        /// <summary>
        /// Both delegate types take a tag name and a tag address; the two public events below use
        /// them.
        /// </summary>
        public delegate bool IsTagAlreadyPresent(string pstrTagName, string pstrTagAddress);
        public delegate void AddUndefinedTagAddress(string pstrTagName, string pstrTagAddress);

        /// <summary>
        /// Instance fields come from their initializers; the body only resets the shared static
        /// limits to 100.
        /// </summary>
        public HistoricalTrendProperties()
        {            
            _hisTrenddeMaxValue = 100;
            _hisTrenddeIntMaxValue = 100;
            _hisTrenddeHexMaxValue = 100;
            _hisTrenddeBCDMaxValue = 100;
            _hisTrenddeUIMaxValue = 100;
            _hisTrenddeUIMinValue = 100;
            _hisTrenddeIMinValue = 100;
        }

        /// <summary>
        /// Linear search by exact name. The name must be present: with no match the loop stops at
        /// Count, one past the last valid index of both the cached collection and the array built
        /// from it.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            int aintTemp = 0;
            for (aintTemp = 0; aintTemp < _hisTrendPropGlobalizedProps.Count; aintTemp++)
            {
                if (_hisTrendPropGlobalizedProps[aintTemp].Name == pPropertyName)
                    break;
            }
            return (aintTemp);
        }

        /// <summary>
        /// TagThickness is browsable only when CommonConstants.IsProductMX257_Based returns true
        /// for CommonConstants.ProductIdentifier, and hidden from the grid otherwise.
        /// </summary>
        private void ShowHideThicknessProperties()
        {
            int aintIndex;
            if (CommonConstants.IsProductMX257_Based(CommonConstants.ProductIdentifier))
            {
                aintIndex = GetShowHideIndex("TagThickness");
                // CreateProperty merges the given attributes into a copy of the cached descriptor.
                // Because the source is always the cached entry and not the array entry,
                // attributes from earlier calls do not pile up: the last call made for a property
                // decides its visibility.
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
            }
            else
            {
                aintIndex = GetShowHideIndex("TagThickness");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
            }
        }

        /// <summary>
        /// Shows or hides label color, label text and label font together, following ShowLabel.
        /// </summary>
        private void ShowHideShowLabelProperties()
        {
            int aintIndex;
            // Only the exact False text from List._listOfBoolValues hides; null, the True text or
            // any other string leaves the three label properties visible.
            if (ShowLabel == List._listOfBoolValues[Convert.ToByte(BoolValues.False)])
            {
                aintIndex = GetShowHideIndex("LabelColor");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                aintIndex = GetShowHideIndex("LabelText");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                aintIndex = GetShowHideIndex("TrendLabelFont");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
            }
            else
            {
                aintIndex = GetShowHideIndex("LabelColor");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                aintIndex = GetShowHideIndex("LabelText");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                aintIndex = GetShowHideIndex("TrendLabelFont");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
            }
        }

        /// <summary>
        /// XAxisLabelColor follows ShowScale: hidden only when ShowScale equals the False text.
        /// </summary>
        private void ShowHideShowScaleProperties()
        {
            int aintIndex;
            if (ShowScale == List._listOfBoolValues[Convert.ToByte(BoolValues.False)])
            {
                aintIndex = GetShowHideIndex("XAxisLabelColor");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
            }
            else
            {
                aintIndex = GetShowHideIndex("XAxisLabelColor");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
            }
        }

        /// <summary>
        /// YAxisDivColor follows ShowValueScale the same way, hidden only for the exact False text.
        /// </summary>
        private void ShowHideShowValueScaleProperties()
        {
            int aintIndex;
            if (ShowValueScale == List._listOfBoolValues[Convert.ToByte(BoolValues.False)])
            {
                aintIndex = GetShowHideIndex("YAxisDivColor");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                // Under IEC ladder support MaxAddress and MinAddress are hidden in both branches.
                // ShowHideDataTypeMinMaxProperties also writes these two entries, so which result
                // survives depends on whether ShowValueScale or DataTypes comes later in the
                // collection walked by HideShowProperties.
                if (CommonConstants.g_Support_IEC_Ladder)
               {
                    aintIndex = GetShowHideIndex("MaxAddress");
                    _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                        _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
                    aintIndex = GetShowHideIndex("MinAddress");
                    _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                        _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
                }
            }
            else
            {
                aintIndex = GetShowHideIndex("YAxisDivColor");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    aintIndex = GetShowHideIndex("MaxAddress");
                    _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                        _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
                    aintIndex = GetShowHideIndex("MinAddress");
                    _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                        _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
                }
            }
        }

        /// <summary>
        /// Chooses which limit inputs appear. pIndex is the position of DataTypes in the cached
        /// collection. Each limit is either a constant typed in a field that matches the data type,
        /// or a tag picked by name and address; Minimum and Maximum select between these, and
        /// MaximumNumOfDigit appears only when a tag is involved.
        /// </summary>
        private void ShowHideDataTypeMinMaxProperties(int pIndex)
        {
            int aintIndex;
            // All ten constant-limit fields are hidden first, so afterwards at most one min field
            // and one max field, those matching the data type, become visible.
            aintIndex = GetShowHideIndex("iMaxValue");
            _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });
            aintIndex = GetShowHideIndex("iMinValue");
            _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });
            aintIndex = GetShowHideIndex("fMaxValue");
            _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });
            aintIndex = GetShowHideIndex("fMinValue");
            _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });
            aintIndex = GetShowHideIndex("hMaxValue");
            _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });
            aintIndex = GetShowHideIndex("hMinValue");
            _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });
            aintIndex = GetShowHideIndex("uiMaxValue");
            _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });
            aintIndex = GetShowHideIndex("uiMinValue");
            _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });
            aintIndex = GetShowHideIndex("bMaxValue");
            _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });
            aintIndex = GetShowHideIndex("bMinValue");
            _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });
            // Minimum equal to TagList._Min[0] selects a constant minimum and the field for the
            // current data type is shown; any other Minimum keeps all five min fields hidden.
            if (Minimum != TagList._Min[0]) // Minimum = 0
            {
                aintIndex = GetShowHideIndex("iMinValue");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                aintIndex = GetShowHideIndex("fMinValue");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                aintIndex = GetShowHideIndex("hMinValue");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                aintIndex = GetShowHideIndex("uiMinValue");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                aintIndex = GetShowHideIndex("bMinValue");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
            }
            else
            {
                // The DataTypes value is read through the cached descriptor at pIndex and compared
                // as text with TagList._DataType entries picked by the DataType enum. A data type
                // matching none of the five keeps every min field hidden. Example: DataTypes equal
                // to the Hex entry shows only hMinValue.
                if (Convert.ToString(_hisTrendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Int))))
                {
                    aintIndex = GetShowHideIndex("iMinValue");
                    _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                        _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
                }
                else if (Convert.ToString(_hisTrendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Hex))))
                {
                    aintIndex = GetShowHideIndex("hMinValue");
                    _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                        _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
                }
                else if (Convert.ToString(_hisTrendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Uint))))
                {
                    aintIndex = GetShowHideIndex("uiMinValue");
                    _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                        _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
                }
                else if (Convert.ToString(_hisTrendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.BCD))))
                {
                    aintIndex = GetShowHideIndex("bMinValue");
                    _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                        _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
                }
                else if (Convert.ToString(_hisTrendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Float))))
                {
                    aintIndex = GetShowHideIndex("fMinValue");
                    _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                        _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
                }
            }
            // The tag name and address for the minimum are shown only when Minimum equals
            // TagList._Min[1]; any other value hides both.
            if (Minimum != TagList._Min[1])//min = 1
            {
                aintIndex = GetShowHideIndex("MinName");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                aintIndex = GetShowHideIndex("MinAddress");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
            }
            else
            {
                aintIndex = GetShowHideIndex("MinName");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                aintIndex = GetShowHideIndex("MinAddress");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
            }
            // Same choice for the maximum: only Maximum equal to TagList._Max[0] lets one typed
            // max field appear, chosen by the same data type comparisons as for the minimum.
            if (Maximum != TagList._Max[0])//Max = 0
            {
                aintIndex = GetShowHideIndex("iMaxValue");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                aintIndex = GetShowHideIndex("fMaxValue");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                aintIndex = GetShowHideIndex("hMaxValue");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                aintIndex = GetShowHideIndex("uiMaxValue");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                aintIndex = GetShowHideIndex("bMaxValue");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
            }
            else
            {
                if (Convert.ToString(_hisTrendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Int))))
                {
                    aintIndex = GetShowHideIndex("iMaxValue");
                    _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                        _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
                }
                else if (Convert.ToString(_hisTrendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Hex))))
                {
                    aintIndex = GetShowHideIndex("hMaxValue");
                    _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                        _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
                }
                else if (Convert.ToString(_hisTrendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Uint))))
                {
                    aintIndex = GetShowHideIndex("uiMaxValue");
                    _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                        _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
                }
                else if (Convert.ToString(_hisTrendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.BCD))))
                {
                    aintIndex = GetShowHideIndex("bMaxValue");
                    _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                        _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
                }
                else if (Convert.ToString(_hisTrendPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Float))))
                {
                    aintIndex = GetShowHideIndex("fMaxValue");
                    _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                        _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
                }
            }
            // The tag name and address for the maximum are shown only when Maximum equals
            // TagList._Max[1].
            if (Maximum != TagList._Max[1])//Maximum = 1
            {
                aintIndex = GetShowHideIndex("MaxName");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                aintIndex = GetShowHideIndex("MaxAddress");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
            }
            else
            {
                aintIndex = GetShowHideIndex("MaxName");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
                aintIndex = GetShowHideIndex("MaxAddress");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });                
            }
            // The digit count is hidden when both limits are constants and shown otherwise.
            if (Maximum == TagList._Max[0] && Minimum == TagList._Min[0])
            {
                aintIndex = GetShowHideIndex("MaximumNumOfDigit");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
            }
            else
            {
                aintIndex = GetShowHideIndex("MaximumNumOfDigit");
                _histrendPropProps[aintIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _hisTrendPropGlobalizedProps[aintIndex], new System.Attribute[] {
                    new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                });
            }
        }

        /// <summary>
        /// Called by both GetProperties overloads. It builds the cached collection and its copy
        /// once, then on every call walks the cached names and, for each name that drives
        /// visibility or editability, rewrites the affected array entries from current values. The
        /// result is a fresh collection over the array, so the grid sees the latest choices each
        /// time it asks.
        /// </summary>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // The base collection is only used here; after the first call the attributes filter
            // passed to GetProperties has no effect on which properties are listed.
            if (_hisTrendPropGlobalizedProps == null)
            {
                _hisTrendPropGlobalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor property in pBaseProps)
                {
                    // On the first build the saved culture is empty, so each descriptor is wrapped
                    // in GlobalizedPropertyDescriptor unless the current UI culture name is also
                    // empty, as for the invariant culture.
                    if (_hisTrendLastCulture != System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                        _hisTrendPropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(property,_hisTrendLastCulture));
                    else
                        _hisTrendPropGlobalizedProps.Add(property);
                }
            }
            int iTemp, iTemp1;
            for (iTemp = 0; iTemp < _hisTrendPropGlobalizedProps.Count; iTemp++)
            {
                // The array is created on the first pass only. When the collection is empty the
                // loop never runs, the array stays null and the cached collection is returned
                // unchanged.
                if (_histrendPropProps == null)
                {
                    _histrendPropProps = new PropertyDescriptor[_hisTrendPropGlobalizedProps.Count];
                    _hisTrendPropGlobalizedProps.CopyTo(_histrendPropProps, 0);
                }
                // Each helper is triggered by its property name, so it runs once per call when
                // that name is in the collection. It rewrites entries anywhere in the array
                // through GetShowHideIndex, not only the entry at iTemp.
                if (_hisTrendPropGlobalizedProps[iTemp].Name == "ShowLabel")
                    ShowHideShowLabelProperties();
                if (_hisTrendPropGlobalizedProps[iTemp].Name == "ShowScale")
                    ShowHideShowScaleProperties();
                if (_hisTrendPropGlobalizedProps[iTemp].Name == "ShowValueScale")
                    ShowHideShowValueScaleProperties();
                if (_hisTrendPropGlobalizedProps[iTemp].Name == "DataTypes")
                {
                    ShowHideDataTypeMinMaxProperties(iTemp);
                    // Data logger type 2 makes DataTypes read-only; any other value makes it
                    // editable again on the same call.
                    if (_hisTrendDataLoggerDatatype == 2)
                    {
                        iTemp1 = GetShowHideIndex("DataTypes");
                        _histrendPropProps[iTemp1] = TypeDescriptor.CreateProperty(this.GetType(),
                            _hisTrendPropGlobalizedProps[iTemp1], new System.Attribute[] {
                        new System.ComponentModel.ReadOnlyAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        });
                    }
                    else
                    {
                        iTemp1 = GetShowHideIndex("DataTypes");
                        _histrendPropProps[iTemp1] = TypeDescriptor.CreateProperty(this.GetType(),
                            _hisTrendPropGlobalizedProps[iTemp1], new System.Attribute[] {
                        new System.ComponentModel.ReadOnlyAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        });
                    }
                }
                if (_hisTrendPropGlobalizedProps[iTemp].Name == "TagThickness")
                    ShowHideThicknessProperties();
                // Name and Id are marked read-only on every call; code can still set them through
                // their setters.
                if (_hisTrendPropGlobalizedProps[iTemp].Name == "Name")
                {
                    iTemp1 = GetShowHideIndex("Name");
                    _histrendPropProps[iTemp1] = TypeDescriptor.CreateProperty(this.GetType(),
                        _hisTrendPropGlobalizedProps[iTemp1], new System.Attribute[] {
                    new System.ComponentModel.ReadOnlyAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
                }
                if (_hisTrendPropGlobalizedProps[iTemp].Name == "Id")
                {
                    iTemp1 = GetShowHideIndex("Id");
                    _histrendPropProps[iTemp1] = TypeDescriptor.CreateProperty(this.GetType(),
                        _hisTrendPropGlobalizedProps[iTemp1], new System.Attribute[] {
                    new System.ComponentModel.ReadOnlyAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
                }
                // With IEC ladder support, meeting Id also hides TagAddress, so only TagName
                // remains for choosing the tag in the grid.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    if (_hisTrendPropGlobalizedProps[iTemp].Name == "Id")
                    {
                        iTemp1 = GetShowHideIndex("TagAddress");
                        _histrendPropProps[iTemp1] = TypeDescriptor.CreateProperty(this.GetType(),
                            _hisTrendPropGlobalizedProps[iTemp1], new System.Attribute[] {
                        new System.ComponentModel.BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        });
                    }
                }
                
            }
            // Only saved here; a later change of UI culture does not rebuild the cached
            // collection.
            _hisTrendLastCulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            if (_histrendPropProps == null)
                return _hisTrendPropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_histrendPropProps);
        }

        public event IsTagAlreadyPresent _isUndefinedTagPresent;
        public event AddUndefinedTagAddress _addUndefinedTag;

        //Updating Taglist for Max & Min Tag; 
        public static string SelTagName = "";
        /// <summary>
        /// Static, so all instances share these lists; UpdateTagBrowserList clears and refills
        /// them, and the TagName setter stores its last choice in SelTagName.
        /// </summary>
        public static System.Collections.ArrayList RegTagList = new System.Collections.ArrayList();
        public static System.Collections.ArrayList RegTagNamesList = new System.Collections.ArrayList();

        /// <summary>
        /// The MaxName and MinName setters store their last chosen names here.
        /// </summary>
        public static string SelTagMaxName = "";
        public static string SelTagMinName = "";
        public static System.Collections.ArrayList RegTagMaxMinList = new System.Collections.ArrayList();
        public static System.Collections.ArrayList RegTagMaxMinNamesList = new System.Collections.ArrayList();

        /// <summary>
        /// Rebuilds the shared tag tables from two lists of Prizm3TagStructure: the trend list
        /// feeds the min and max tag choices, the general list feeds tag selection. Every element
        /// must be that structure or the casts throw InvalidCastException. It must run before the
        /// tag name and address setters search SimpleList or TagList arrays.
        /// </summary>
        public void UpdateTagBrowserList(ArrayList ptrendTagBrowserList, ArrayList pTagBrowserList)
        {            
            // Clearing first means a call always replaces earlier content instead of adding to it.
            RegTagList.Clear();
            RegTagNamesList.Clear();
            RegTagMaxMinNamesList.Clear();
            RegTagMaxMinList.Clear();

            ArrayList ltrendTagBrowserList = new ArrayList();
            ArrayList ltTagBrowserList = new ArrayList();
            
            // Template and pop-up screens keep only trend list entries with node ID 0 and PLC code
            // 0, put into both working lists; the general list is ignored and the two name lists
            // stay empty.
            if (CommonConstants.IsTemplateScreen(CommonConstants.iActiveScreenNumber) || CommonConstants.IsPopUpScreen(CommonConstants.iActiveScreenNumber))
            {
                for(int i = 0; i < ptrendTagBrowserList.Count; i++)
                {
                    if(((ClassList.CommonConstants.Prizm3TagStructure)ptrendTagBrowserList[i])._NodeID == 0)
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)ptrendTagBrowserList[i])._PLCCode == 0)
                        {
                            ltrendTagBrowserList.Add(ptrendTagBrowserList[i]);
                            ltTagBrowserList.Add(ptrendTagBrowserList[i]);
                        }
                    }
                }
            }
            else
            {
                // On other screens the two lists are copied as given, and each tag name goes into
                // the matching static name list.
                for (int i = 0; i < ptrendTagBrowserList.Count; i++)
                {
                    ltrendTagBrowserList.Add(ptrendTagBrowserList[i]);
                    RegTagMaxMinNamesList.Add(((ClassList.CommonConstants.Prizm3TagStructure)ptrendTagBrowserList[i])._TagName);
                }

                for (int i = 0; i < pTagBrowserList.Count; i++)
                {
                    ltTagBrowserList.Add(pTagBrowserList[i]);
                    RegTagNamesList.Add(((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);
                }
            }
            // Taken before the IEC ladder filter, so RegTagList and RegTagMaxMinList hold the
            // unfiltered selection while the arrays built below use the filtered one.
            RegTagList = new System.Collections.ArrayList(ltTagBrowserList);
            RegTagMaxMinList = new System.Collections.ArrayList(ltrendTagBrowserList);
            System.Collections.ArrayList lRemoveList = new System.Collections.ArrayList();
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                for (int i = 0; i < ltTagBrowserList.Count; i++)
                {
                    // Entries that pass this test are the ones kept: a supported Straton data type
                    // or a nonzero PLC code.
                    if (IsStratonDataTypeSupported(((ClassList.CommonConstants.Prizm3TagStructure)ltTagBrowserList[i])._StratonDataType) || ((ClassList.CommonConstants.Prizm3TagStructure)ltTagBrowserList[i])._PLCCode != 0)
                    {
                        lRemoveList.Add(ltTagBrowserList[i]);
                    }
                }
                // A copy is needed because lRemoveList is cleared and refilled next; the trend
                // list then takes lRemoveList itself.
                ltTagBrowserList = new System.Collections.ArrayList(lRemoveList);

                lRemoveList.Clear();
                for (int i = 0; i < ltrendTagBrowserList.Count; i++)
                {
                    if (IsStratonDataTypeSupported(((ClassList.CommonConstants.Prizm3TagStructure)ltrendTagBrowserList[i])._StratonDataType) || ((ClassList.CommonConstants.Prizm3TagStructure)ltrendTagBrowserList[i])._PLCCode != 0)
                    {
                        lRemoveList.Add(ltrendTagBrowserList[i]);
                    }
                }
                ltrendTagBrowserList = lRemoveList;

            }

                       
            // SimpleList arrays take the length of the filtered general list, so slot j always
            // refers to entry j of that list.
            SimpleList._simpleListTagName = new string[(ltTagBrowserList.Count)];
            SimpleList._simpleListTagAddress = new string[(ltTagBrowserList.Count)];
            SimpleList._simpleListTagStruct = new CommonConstants.Prizm3TagStructure[ltTagBrowserList.Count];
            TagList._trendTagBrowserList = ltrendTagBrowserList;
            TagList._trendListTagList = new string[ltrendTagBrowserList.Count];
            TagList._trendListTagNameList = new string[ltrendTagBrowserList.Count];

            // The trend name and address arrays are written inside the inner loop, so they are
            // filled only when the general list has entries; otherwise they keep null slots.
            // SimpleList slot j is filled only when some trend tag has the same _TagTagID, and
            // unmatched slots stay null. Example: trend tag with ID 5, general tags with IDs 3 and
            // 5: slot 1 is filled, slot 0 stays null.
            for(int i = 0; i < ltrendTagBrowserList.Count; i++)
            {
                for (int j = 0; j < ltTagBrowserList.Count; j++)
                {
                    TagList._trendListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)ltrendTagBrowserList[i])._TagAddress.ToString();
                    TagList._trendListTagNameList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)ltrendTagBrowserList[i])._TagName;

                    if (((ClassList.CommonConstants.Prizm3TagStructure)ltrendTagBrowserList[i])._TagTagID == ((ClassList.CommonConstants.Prizm3TagStructure)ltTagBrowserList[j])._TagTagID)
                    {
                        SimpleList._simpleListTagName[j] = ((ClassList.CommonConstants.Prizm3TagStructure)ltTagBrowserList[j])._TagName;
                        SimpleList._simpleListTagAddress[j] = ((ClassList.CommonConstants.Prizm3TagStructure)ltTagBrowserList[j])._TagAddress.ToString();
                        SimpleList._simpleListTagStruct[j] = (ClassList.CommonConstants.Prizm3TagStructure)ltTagBrowserList[j];
                    }
                }

            }

            #region Animation Taglist

            // One text per tag of the filtered general list, in the same order.
            AnimationList._animListTagList = new string[ltTagBrowserList.Count];
            for (int i = 0; i < ltTagBrowserList.Count; i++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {                   
                    AnimationList._animListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)ltTagBrowserList[i])._TagName.ToString();
                }
                else
                {
                    // Without IEC ladder support each entry joins address and name, so address A
                    // and name N give "A( N )"; with it only the name is used.
                    AnimationList._animListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)ltTagBrowserList[i])._TagAddress.ToString() + "( " + ((ClassList.CommonConstants.Prizm3TagStructure)ltTagBrowserList[i])._TagName.ToString() + " )";
                }
            }

            #endregion
        }

        /// <summary>
        /// True only for the eleven listed type names, matched exactly and case-sensitively; any
        /// other text, including null, reaches the default branch and gives false.
        /// </summary>
        private bool IsStratonDataTypeSupported(string DataType)
        {
            bool isValidType = false;
            switch (DataType)
            {
                case "SINT":
                case "USINT":
                case "BYTE":
                case "INT":
                case "UINT":
                case "WORD":
                case "DWORD":
                case "DINT":
                case "UDINT":
                case "REAL":
                case "TIME":
                    isValidType = true;
                    break;
                default:
                    isValidType = false;
                    break;

            }
            return isValidType;
        }

        /// <summary>
        /// HideShowProperties marks this read-only in the grid.
        /// </summary>
        [GlobalizedCategory("CatDesign"), MergableProperty(false), GlobalizedCategoryDescriptor("dscName")]
        public string Name
        {
            get { return _hisTrendName; }
            set { _hisTrendName = value; }
        }

        [GlobalizedCategoryDescriptor("dscId"), GlobalizedCategory("CatDesign"), MergableProperty(false)]
        public string Id
        {
            get { return _hisTrendPropId; }
            set { _hisTrendPropId = value; }
        }

        [GlobalizedCategory("CatAppearance"), GlobalizedCategoryDescriptor("dscTrendLabelFont")]
        public Font TrendLabelFont
        {
            // Each read rounds the size to whole points and replaces the stored font. 11.6 pt is
            // returned as 12 pt and stays at 12 from then on.
            get
            {
                double roundedSize = Math.Round(Convert.ToDouble(_hisTrendLabelFont.Size));
                float fontSize = Convert.ToSingle(roundedSize);
                _hisTrendLabelFont = new System.Drawing.Font(_hisTrendLabelFont.FontFamily, fontSize, _hisTrendLabelFont.Style, System.Drawing.GraphicsUnit.Point, _hisTrendLabelFont.GdiCharSet, _hisTrendLabelFont.GdiVerticalFont);
                return _hisTrendLabelFont;
            }
            // A null font is ignored, and so is any font larger than 350 points; the previous font
            // is kept in both cases.
            set
            {
                if (value != null)
                {
                    if (value.Size > 350)
                        return;
                    _hisTrendLabelFont = value;
                }
            }
        }

        /// <summary>
        /// The Color field holds the value: the getter rebuilds the index text from it through
        /// CommonConstants.GetColorIndex, and the setter turns index text into a Color through
        /// List.GetLineColor. Both sides also write the editor's static ColorEditorColor, so that
        /// shared field holds the color of whichever instance touched it last. The other color
        /// properties below follow this pattern.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"), GlobalizedCategoryDescriptor("dscErrorMessageColor")]
        [Editor(typeof(TrendErrorMessageColorEditor), typeof(UITypeEditor))]
        public string ErrorMessageColor
        {
            get
            {
                TrendErrorMessageColorEditor.ColorEditorColor = _hisTrendErrMsgColorValue;
                _hisTrendErrMsgColor = CommonConstants.GetColorIndex(_hisTrendErrMsgColorValue).ToString();
                return _hisTrendErrMsgColor;
            }
            set
            {
                _hisTrendErrMsgColorValue = List.GetLineColor(value);
                TrendErrorMessageColorEditor.ColorEditorColor = _hisTrendErrMsgColorValue;
                _hisTrendErrMsgColor = value;
            }
        }
        /// <summary>
        /// Color-level access to the same field for code, hidden from the grid; it also updates the
        /// editor's shared color.
        /// </summary>
        [Browsable(false)]
        public Color ErrorMessageColorValue
        {
            get
            {
                TrendErrorMessageColorEditor.ColorEditorColor = _hisTrendErrMsgColorValue;
                return _hisTrendErrMsgColorValue;
            }
            set
            {
                _hisTrendErrMsgColorValue = value;
                TrendErrorMessageColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// ShowHideDataTypeMinMaxProperties and NoofYGrids compare this text with TagList._DataType
        /// entries to decide which limit field applies.
        /// </summary>
        [TypeConverterAttribute(typeof(BargraphConverter))]
        [GlobalizedCategoryAttribute("CatTagAttributes"), GlobalizedCategoryDescriptor("dscDataTypes"), MergableProperty(false)]

        public string DataTypes
        {
            get { return _hisTrendDataType; }
            set
            {
                if (_hisTrendNoOfBytesOfTag == 2 && value == TagList._DataType[4].ToString())
                {
                    if (_hisTrendDataType != null)
                        _hisTrendDataType = _hisTrendDataType;
                    else
                        _hisTrendDataType = TagList._DataType[0].ToString();
                }
                else
                    _hisTrendDataType = value;
                _hisTrendDataType = value;
            }
        }

        /// <summary>
        /// Rebuilds the shared TagList._histtrendDatatype list before storing the value. Values 0
        /// to 3 give the four integer formats, 5 adds Float as a fifth entry, and any other value
        /// leaves Float alone. Example: 4 gives a one-entry list.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscDataLoggerDatatype"), Browsable(false)]
        public byte DataLoggerDatatype
        {
            get { return _hisTrendDataLoggerDatatype; }
            set
            {
                if (value == 0 || value == 1 || value == 2 || value == 3)
                {
                    TagList._histtrendDatatype.Clear();
                    TagList._histtrendDatatype.Add(_hisTrendPropMessage.GetString("UnsignedInteger"));
                    TagList._histtrendDatatype.Add(_hisTrendPropMessage.GetString("SignedInteger"));
                    TagList._histtrendDatatype.Add(_hisTrendPropMessage.GetString("Hexadecimal"));
                    TagList._histtrendDatatype.Add(_hisTrendPropMessage.GetString("BCD"));
                }
                else if (value == 5)
                {
                    TagList._histtrendDatatype.Clear();
                    TagList._histtrendDatatype.Add(_hisTrendPropMessage.GetString("UnsignedInteger"));
                    TagList._histtrendDatatype.Add(_hisTrendPropMessage.GetString("SignedInteger"));
                    TagList._histtrendDatatype.Add(_hisTrendPropMessage.GetString("Hexadecimal"));
                    TagList._histtrendDatatype.Add(_hisTrendPropMessage.GetString("BCD"));
                    TagList._histtrendDatatype.Add(_hisTrendPropMessage.GetString("Float"));
                }
                else
                {
                    TagList._histtrendDatatype.Clear();
                    TagList._histtrendDatatype.Add(_hisTrendPropMessage.GetString("Float"));
                }
                _hisTrendDataLoggerDatatype = value;
            }
        }

        [GlobalizedCategoryDescriptor("dscLanguage"), GlobalizedCategoryAttribute("CatAppearance"), TypeConverter(typeof(LanguageConverter))]
        public string Language
        {
            get { return _hisTrendLabelLanguage; }
            set { _hisTrendLabelLanguage = value; }
        }

        /// <summary>
        /// Out-of-range input is replaced and TagList._taglist is rebuilt from the first entries of
        /// TagList._taglistBackup, which must hold at least that many entries.
        /// </summary>
        [GlobalizedCategoryAttribute("CatTagAttributes"), RefreshProperties(RefreshProperties.All), GlobalizedCategoryDescriptor("dscNoofTags")]
        public byte NoofTags
        {
            get { return _hisTrendNoofTags; }
            set
            {
                // A byte cannot be negative, so only 0 and values above 4 are replaced, both by 4.
                // Example: 7 is stored as 4 and the tag list gets four backup entries.
                if (value > 4 || value < 1)
                    value = 4;
                _hisTrendNoofTags = value;
                TagList._taglist = new string[value];
                for (int i = 0; i < value; i++)
                    TagList._taglist[i] = TagList._taglistBackup[i];
                // A pen past the new count falls back to the first.
                if (Array.IndexOf(TagList._taglist, _hisTrendTag) < 0)
                    _hisTrendTag = TagList._taglist[0];
            }
        }

        [GlobalizedCategoryDescriptor("dscFont"), GlobalizedCategoryAttribute("CatAppearance"), TypeConverter(typeof(TrendFontConverter))]
        public string Font
        {
            get { return _hisTrendErrorMsgFontSize; }
            set { _hisTrendErrorMsgFontSize = value; }
        }

        /// <summary>
        /// Same color and index pattern as ErrorMessageColor, kept in step with TrendBGColorEditor.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"), GlobalizedCategoryDescriptor("dscTrendBgColorIndex")]
        [Editor(typeof(TrendBGColorEditor), typeof(UITypeEditor))]
        public string TrendBgColorIndex
        {
            get
            {
                TrendBGColorEditor.ColorEditorColor = _hisTrendBgColorIndex1;
                _hisTrendBgColorIndex = CommonConstants.GetColorIndex(_hisTrendBgColorIndex1).ToString();
                return _hisTrendBgColorIndex;
            }
            set
            {
                _hisTrendBgColorIndex1 = List.GetLineColor(value);
                TrendBGColorEditor.ColorEditorColor = _hisTrendBgColorIndex1;
                _hisTrendBgColorIndex = value;
            }
        }
        [Browsable(false)]
        public Color TrendBgColorIndexValue
        {
            get
            {
                TrendBGColorEditor.ColorEditorColor = _hisTrendBgColorIndex1;
                return _hisTrendBgColorIndex1;
            }
            set
            {
                _hisTrendBgColorIndex1 = value;
                TrendBGColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// RefreshProperties.All makes the grid query properties again after a change, which reruns
        /// HideShowProperties and shows or hides the label color, text and font.
        /// </summary>
        [TypeConverterAttribute(typeof(BoolConverter))]
        [GlobalizedCategoryAttribute("CatAppearance"), GlobalizedCategoryDescriptor("dscShowLabel"), RefreshProperties(RefreshProperties.All)]

        public string ShowLabel
        {
            get { return _hisTrendShowLabel; }
            set { _hisTrendShowLabel = value; }
        }

        [GlobalizedCategoryDescriptor("dscLabelText"), GlobalizedCategoryAttribute("CatAppearance")]
        public string LabelText
        {
            get
            {
                // Text longer than 12 characters is replaced by "TREND" when read, and the
                // replacement is stored.
                if (_hisTrendLabelText.Length > 12)
                    _hisTrendLabelText = "TREND";
                return _hisTrendLabelText;
            }
            // An empty string is ignored, so the label text cannot be cleared from the grid.
            set
            {
                if (value != "")
                    _hisTrendLabelText = value;
            }
        }

        /// <summary>
        /// The value is edited through HistoricalTrendStartEndTagEditor. Each read flips the stored
        /// text between "..." and "....", so two reads in a row return different strings.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStartEndTags"), GlobalizedCategoryAttribute("CatTimeScaleProperties"), Editor(typeof(HistoricalTrendStartEndTagEditor), typeof(UITypeEditor))]
        public string StartEndTags
        {
            get
            {
                if (_histTrendStartEndTags == "...")
                    _histTrendStartEndTags = "....";
                else
                    _histTrendStartEndTags = "...";
                return _histTrendStartEndTags;
            }
            set
            {
                string temp = value;
            }
        }

        /// <summary>
        /// The setter writes both HistoricalTrendLabelColorEditor and TrendLabelColorEditor; the
        /// getter updates only the first.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"), GlobalizedCategoryDescriptor("dscLabelColor")]
        [Editor(typeof(HistoricalTrendLabelColorEditor), typeof(UITypeEditor))]
        public string LabelColor
        {
            get
            {
                HistoricalTrendLabelColorEditor.ColorEditorColor = _hisTrendLabelColorValue1;
                _hisTrendLabelColor = CommonConstants.GetColorIndex(_hisTrendLabelColorValue1).ToString();
                return _hisTrendLabelColor;
            }
            set
            {
                _hisTrendLabelColorValue1 = List.GetLineColor(value);
                HistoricalTrendLabelColorEditor.ColorEditorColor = _hisTrendLabelColorValue1;

                TrendLabelColorEditor.ColorEditorColor = _hisTrendLabelColorValue1;
                _hisTrendLabelColor = value;
            }
        }
        [Browsable(false)]
        public Color LabelColorValue
        {
            get
            {
                HistoricalTrendLabelColorEditor.ColorEditorColor = _hisTrendLabelColorValue1;
                return _hisTrendLabelColorValue1;
            }
            set
            {
                _hisTrendLabelColorValue1 = value;
                HistoricalTrendLabelColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// RefreshProperties.All triggers a new property query, though HideShowProperties reads
        /// nothing from this value.
        /// </summary>
        [TypeConverterAttribute(typeof(BoolConverter))]
        [GlobalizedCategoryAttribute("CatAppearance"), GlobalizedCategoryDescriptor("dscShowGrid"), RefreshProperties(RefreshProperties.All)]

        public string ShowGrid
        {
            get { return _hisTrendShowGrid; }
            set { _hisTrendShowGrid = value; }
        }

        /// <summary>
        /// Same color and index pattern, kept in step with TrendGridBGColorEditor.
        /// </summary>
        [Editor(typeof(TrendGridBGColorEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryAttribute("CatAppearance"), GlobalizedCategoryDescriptor("dscGridColor")]
        public string GridColor
        {
            get
            {
                TrendGridBGColorEditor.ColorEditorColor = _hisTrendGridBgColorIndex1;
                _hisTrendGridBgColorIndex = CommonConstants.GetColorIndex(_hisTrendGridBgColorIndex1).ToString();
                return _hisTrendGridBgColorIndex;
            }
            set
            {
                _hisTrendGridBgColorIndex1 = List.GetLineColor(value);
                TrendGridBGColorEditor.ColorEditorColor = _hisTrendGridBgColorIndex1;
                _hisTrendGridBgColorIndex = value;
            }
        }
        [Browsable(false)]
        public Color GridColorValue
        {
            get
            {
                TrendGridBGColorEditor.ColorEditorColor = _hisTrendGridBgColorIndex1;
                return _hisTrendGridBgColorIndex1;
            }
            set
            {
                _hisTrendGridBgColorIndex1 = value;
                TrendGridBGColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Values above 10 become 4, and 0 to 10 are kept. Example: 12 is stored as 4.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscNoofXGrids"), GlobalizedCategoryAttribute("CatTimeScaleProperties"), RefreshProperties(RefreshProperties.All)]
        public byte NoofXGrids
        {
            get { return _hisTrendNoofXGrids; }
            set
            {
                if (value > 10 || value < 0)
                    value = 4;
                _hisTrendNoofXGrids = value;
            }
        }

        /// <summary>
        /// Drives XAxisLabelColor visibility through ShowHideShowScaleProperties;
        /// RefreshProperties.All makes the change show at once.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscShowScale"), RefreshProperties(RefreshProperties.All), GlobalizedCategoryAttribute("CatTimeScaleProperties"), TypeConverter(typeof(BoolConverter))]
        public string ShowScale
        {
            get { return _hisTrendShowScale; }
            set { _hisTrendShowScale = value; }
        }

        /// <summary>
        /// Same color and index pattern, kept in step with TrendXAxisLabelColorEditor.
        /// </summary>
        [Editor(typeof(TrendXAxisLabelColorEditor), typeof(UITypeEditor)), GlobalizedCategoryAttribute("CatTimeScaleProperties"), GlobalizedCategoryDescriptor("dscXAxisLabelColor")]
        public string XAxisLabelColor
        {
            get
            {
                TrendXAxisLabelColorEditor.ColorEditorColor = _hisTrendXAxisLblColorValue;
                _hisTrendXAxisLblColor = CommonConstants.GetColorIndex(_hisTrendXAxisLblColorValue).ToString();
                return _hisTrendXAxisLblColor;
            }
            set
            {
                _hisTrendXAxisLblColorValue = List.GetLineColor(value);
                TrendXAxisLabelColorEditor.ColorEditorColor = _hisTrendXAxisLblColorValue;
                _hisTrendXAxisLblColor = value;
            }
        }
        [Browsable(false)]
        public Color XAxisLabelColorValue
        {
            get
            {
                TrendXAxisLabelColorEditor.ColorEditorColor = _hisTrendXAxisLblColorValue;
                return _hisTrendXAxisLblColorValue;
            }
            set
            {
                _hisTrendXAxisLblColorValue = value;
                TrendXAxisLabelColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Drives YAxisDivColor visibility, and under IEC ladder support also the max and min
        /// address entries.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscShowValueScale"), RefreshProperties(RefreshProperties.All), GlobalizedCategoryAttribute("CatValueScaleProperties"), TypeConverter(typeof(BoolConverter))]
        public string ShowValueScale
        {
            get { return _hisTrendShowValueScale; }
            set { _hisTrendShowValueScale = value; }
        }

        /// <summary>
        /// The grid count must stay below the typed maximum for the current data type, because each
        /// min and max setter only accepts a span larger than this count.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscNoofYGrids"), GlobalizedCategoryAttribute("CatValueScaleProperties"), RefreshProperties(RefreshProperties.All)]
        public byte NoofYGrids
        {
            get { return _hisTrendNoofYGrids; }
            set
            {
                if (value > 10 || value < 0)
                    value = 4;
                // Each check compares against its own maximum, but only the one whose data type
                // matches DataTypes can change the value. Example: DataTypes is
                // TagList._DataType[0], uiMaxValue is 6 and 8 is entered: 8 is not below 6, so the
                // count becomes 5.
                if (value < uiMaxValue) { }
                else
                {
                    if (DataTypes == TagList._DataType[0].ToString())
                        value = Convert.ToByte(uiMaxValue - 1);
                }

                if (value < iMaxValue) { }
                else
                {
                    if (DataTypes == TagList._DataType[1].ToString())
                        value = Convert.ToByte(iMaxValue - 1);
                }

                // hMaxValue is hex text, so it is parsed in base 16: a maximum that reads A is 10.
                if (value < Convert.ToInt64(hMaxValue, 16)) { }
                else
                {
                    if (DataTypes == TagList._DataType[2].ToString())
                        value = Convert.ToByte(Convert.ToInt32(hMaxValue, 16) - 1);
                }
                // bMaxValue is decimal text and is parsed as decimal.
                if (value < Convert.ToInt32(bMaxValue)) { }
                else
                {
                    if (DataTypes == TagList._DataType[3].ToString())
                        value = Convert.ToByte(Convert.ToInt32(bMaxValue) - 1);
                }

                _hisTrendNoofYGrids = value;
            }
        }

        /// <summary>
        /// Same color and index pattern, kept in step with TrendYAxisDivColorEditor.
        /// </summary>
        [Editor(typeof(TrendYAxisDivColorEditor), typeof(UITypeEditor)), GlobalizedCategoryAttribute("CatValueScaleProperties"), GlobalizedCategoryDescriptor("dscYAxisDivColor")]
        public string YAxisDivColor
        {
            get
            {
                TrendYAxisDivColorEditor.ColorEditorColor = _hisTrendYAxisDivColorValue;
                _hisTrendYAxisDivColor = CommonConstants.GetColorIndex(_hisTrendYAxisDivColorValue).ToString();
                return _hisTrendYAxisDivColor;
            }
            set
            {
                _hisTrendYAxisDivColorValue = List.GetLineColor(value);
                TrendYAxisDivColorEditor.ColorEditorColor = _hisTrendYAxisDivColorValue;
                _hisTrendYAxisDivColor = value;
            }
        }

        /// <summary>
        /// Chosen through TrendMinTagListConverter and compared with TagList._Min[0] and _Min[1] to
        /// show either a typed minimum field or the minimum tag fields. Empty text is ignored.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscMinimum"), GlobalizedCategoryAttribute("CatValueScaleProperties"), RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(TrendMinTagListConverter))]
        public string Minimum
        {
            get { return _hisTrendMinimum; }
            set
            {
                if (value != "")
                    _hisTrendMinimum = value;
            }
        }

        /// <summary>
        /// Writes the shared instance minimum, compared against the static float maximum.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscfMinValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public double fMinValue
        {
            get { return _hisTrendMinValue; }
            set
            {
                // Values outside about ±999999999.6 become 0 before any other check.
                if (value < -999999999.6f || value > 999999999.6f)
                {
                    value = 0;
                }
                // A minimum not below the maximum is rejected. The message appears only while
                // CommonConstants.RepeatMsg is false and then sets it, so further invalid entries
                // in any limit setter stay silent until a successful set clears the flag.
                if (value > _hisTrenddeMaxValue || value == _hisTrenddeMaxValue)
                {
                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_hisTrendPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    string temp = Convert.ToString(value);
                    // Truncates toward zero to one decimal: 12.37 gives 123.7, truncated to 123,
                    // then 12.3; -1.25 gives -1.2.
                    string TempString = String.Format("{0:0.0}", Math.Truncate(value * 10) / 10);
                    if (temp.Contains("."))
                    {
                        // Counts digits beyond the first decimal. For "12.37" the index is 2 + 2 =
                        // 4 and the length 5, leaving 1, so the warning shows; "12.3" leaves 0.
                        int lIndex = temp.IndexOf(".") + 2, lLen = (temp.Length - lIndex);
                        if (lLen >= 1)
                        {
                            MessageBox.Show("Only 1 digit is allowed after decimal point.");
                        }
                    }
                    value = Convert.ToDouble(TempString);

                    // Checked again after truncation. The value is stored only here, and a success
                    // clears RepeatMsg so the next invalid entry shows its message.
                    if (value > _hisTrenddeMaxValue || value == _hisTrenddeMaxValue)
                    {
                        if (!CommonConstants.RepeatMsg)
                        {
                            MessageBox.Show(_hisTrendPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            CommonConstants.RepeatMsg = true;
                        }
                    }
                    else
                    {
                        _hisTrendMinValue = value;
                        if (CommonConstants.RepeatMsg)
                            CommonConstants.RepeatMsg = false;
                    }
                }
            }

        }

        [GlobalizedCategoryDescriptor("dsciMinValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public long iMinValue
        {
            // Reads the static minimum, so every instance returns the same value.
            get { return Convert.ToInt64(_hisTrenddeIMinValue); }
            set
            {
                if (value < -2147483648 && value > 2147483647)
                    value = 0;
                // For 2-byte tags a value outside -32768 to 32767 becomes 0 before comparing with
                // the maximum.
                if (_hisTrendNoOfBytesOfTag == 2)
                {
                    if (Convert.ToInt32(value) < -32768 || Convert.ToInt32(value) > 32767) 
                    {
                        value = 0;
                    }
                }
                else if (_hisTrendNoOfBytesOfTag == 4)
                {
                    if (Convert.ToInt32(value) < Int32.MinValue || Convert.ToInt32(value) > Int32.MaxValue) 
                    {
                        value = 0;
                    }
                }
                // A minimum not below the static integer maximum is rejected with the shared
                // one-time message and nothing is stored.
                if (Convert.ToInt32(value) > _hisTrenddeIntMaxValue || Convert.ToInt32(value) == _hisTrenddeIntMaxValue)
                {

                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_hisTrendPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    if (value > 2147483647)
                        value = 0;
                    // Stored only when the span to the maximum exceeds the grid count; otherwise
                    // it is dropped without a message. Example: maximum 100 with 4 grids: 96
                    // leaves 4, not stored; 95 leaves 5, stored.
                    if (NoofYGrids < (iMaxValue - Math.Truncate((double)(value))))
                        _hisTrenddeIMinValue = Math.Truncate((double)(value));
                    if (CommonConstants.RepeatMsg)
                        CommonConstants.RepeatMsg = false;
                }
            }
        }

        [GlobalizedCategoryDescriptor("dscuiMinValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public ulong uiMinValue
        {
            // Reads the static unsigned minimum, shared by all instances.
            get { return Convert.ToUInt64(_hisTrenddeUIMinValue); }
            set
            {
                if (value < 0 && value > 4294967295)
                    value = 0;
                // A value not below the static unsigned maximum is rejected with the shared
                // message.
                if (Convert.ToUInt64(Math.Abs((double)(value))) >= _hisTrenddeUIMaxValue)
                {
                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_hisTrendPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    if (value <= 4294967295)
                    {
                        // Same span rule: maximum 100 with 4 grids accepts 95 and silently drops
                        // 96.
                        if (NoofYGrids < (uiMaxValue - Math.Truncate((double)(value))))
                            _hisTrenddeUIMinValue = Math.Truncate((double)(value));
                    }
                    else
                        _hisTrenddeUIMinValue = 0;
                    if (CommonConstants.RepeatMsg)
                        CommonConstants.RepeatMsg = false;
                }
            }
        }

        [GlobalizedCategoryAttribute("CatValueScaleProperties"), GlobalizedCategoryDescriptor("dschMinValue")]
        public string hMinValue
        {
            // Formats the shared minimum as hex with Microsoft.VisualBasic.Conversion.Hex, so a
            // float minimum of 95 reads as 5F.
            get { return Microsoft.VisualBasic.Conversion.Hex(_hisTrendMinValue).ToString(); }
            set
            {
                // The text is parsed in base 16 and must be below the static hex maximum;
                // Convert.ToInt32 throws FormatException for text that is not hex.
                if (Convert.ToInt32(value, 16) >= _hisTrenddeHexMaxValue)
                {
                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_hisTrendPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    // Span rule on parsed hex: maximum 64 (100) with 4 grids stores 5F (95)
                    // because the span 5 exceeds 4.
                    if (NoofYGrids < (Convert.ToUInt32(hMaxValue, 16) - Convert.ToUInt32(value, 16)))
                        _hisTrendMinValue = Convert.ToInt32(value, 16);
                    if (CommonConstants.RepeatMsg)
                        CommonConstants.RepeatMsg = false;
                }

            }
        }
        [GlobalizedCategoryAttribute("CatValueScaleProperties"), GlobalizedCategoryDescriptor("dscbMinValue")]
        public string bMinValue
        {
            // Decimal text of the shared minimum.
            get { return _hisTrendMinValue.ToString(); }
            set
            {
                // Decimal text at or above 2147483647 becomes int.MaxValue, and anything not below
                // the static BCD maximum then becomes "0". Example: with maximum 100, "150"
                // becomes "0". Negative or non-numeric text makes Convert.ToUInt32 throw.
                if (!(Convert.ToUInt32(value) < 2147483647))
                    value = int.MaxValue.ToString();
                if (Convert.ToUInt32(value) >= _hisTrenddeBCDMaxValue)
                    value = "0";
                if (Convert.ToUInt32(value) < 0)
                    _hisTrendMinValue = 0;
                else
                {
                    // Span rule again: maximum 100 with 4 grids stores 0 but drops 97, whose span
                    // is only 3.
                    if (NoofYGrids < (Convert.ToUInt32(bMaxValue) - Convert.ToUInt32(value)))
                        _hisTrendMinValue = Convert.ToUInt32(value);
                }
            }
        }

        /// <summary>
        /// Picked through HistoricalMinTagListAddressConverter from the trend address array.
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"), MergableProperty(false), TypeConverterAttribute(typeof(HistoricalMinTagListAddressConverter)), GlobalizedCategoryDescriptor("dscMinAddress")]
        
        public string MinAddress
        {
            get { return _hisTrendPropMinTagAddress; }
            set
            {
                // Exact-text search of TagList._trendListTagList; the address is stored even with
                // no match, and the name follows only on a match.
                int lTemp = -1;
                for (int i = 0; i < TagList._trendListTagList.Length; i++)
                {
                    if (TagList._trendListTagList.GetValue(i).ToString() == value)
                    {
                        lTemp = i;
                        break;
                    }
                }
                _hisTrendPropMinTagAddress = value;
               
                if (lTemp == -1) { }
                else
                    _hisTrendPropMinTagName = TagList._trendListTagNameList.GetValue(lTemp).ToString();                           
            }
        }

        [Editor(typeof(HistoricalTrendPropertiesMinTagListNameEditor), typeof(UITypeEditor)), GlobalizedCategoryAttribute("CatValueScaleProperties"), GlobalizedCategoryDescriptor("dscMinName"), MergableProperty(false)]
        
        public string MinName
        {
            get { return _hisTrendPropMinTagName; }
            set
            {
                int lTemp = -1;
                for (int i = 0; i < TagList._trendListTagNameList.Length; i++)
                {
                    if (TagList._trendListTagNameList.GetValue(i).ToString() == value)
                    {
                        lTemp = i;
                        break;
                    }
                }

                if (lTemp == -1) { }
                else
                    _hisTrendPropMinTagAddress = TagList._trendListTagList.GetValue(lTemp).ToString();
                _hisTrendPropMinTagName = value;
                // Published to the static SelTagMinName on every set, even when the name was not
                // found; the address setter does not update it.
                SelTagMinName = _hisTrendPropMinTagName;
            }
        }

        /// <summary>
        /// Chosen through TrendMaxTagListConverter; TagList._Max[0] selects a typed maximum and
        /// _Max[1] the maximum tag fields. Empty text is ignored.
        /// </summary>
        [TypeConverterAttribute(typeof(TrendMaxTagListConverter))]
        [GlobalizedCategoryAttribute("CatValueScaleProperties"), GlobalizedCategoryDescriptor("dscMaximum"), RefreshProperties(RefreshProperties.All)]
        public string Maximum
        {
            get { return _hisTrendMaximum; }
            set
            {
                if (value != "")
                    _hisTrendMaximum = value;
            }
        }

        /// <summary>
        /// Values above 10 are ignored; there is no lower bound, so 0 or a negative value is
        /// stored.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscMaximumNumOfDigit"), GlobalizedCategoryAttribute("CatValueScaleProperties"), RefreshProperties(RefreshProperties.All)]
        public int MaximumNumOfDigit
        {
            get { return _hisTrendMaximumDigit; }
            set
            {
                if (value <= 10)
                    _hisTrendMaximumDigit = value;
            }
        }

        /// <summary>
        /// Writes the static float maximum, shared by all instances, after checking it against this
        /// instance's shared minimum.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscfMaxValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public double fMaxValue
        {
            get { return _hisTrenddeMaxValue; }
            set
            {
                // Negative input becomes 0 first, so a negative maximum can never be stored.
                if (value < 0)
                    value = 0;
                // A maximum not above the minimum is rejected with the shared one-time message.
                if (value < _hisTrendMinValue || value == _hisTrendMinValue)
                {
                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_hisTrendPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    string temp = Convert.ToString(value);
                    string TempString = String.Format("{0:0.0}", Math.Truncate(value * 10) / 10);
                    if (temp.Contains("."))
                    {
                        int lIndex = temp.IndexOf(".") + 2, lLen = (temp.Length - lIndex);
                        if (lLen >= 1)
                        {
                            MessageBox.Show("Only 1 digit is allowed after decimal point.");
                        }
                    }
                    value = Convert.ToDouble(TempString);
                    // Same one-decimal truncation as fMinValue: 150.55 gives 150.5 with the
                    // warning. A result above 9999999999 stores 100 instead.
                    if (value <= 9999999999)
                    {
                        _hisTrenddeMaxValue = value;
                    }
                    else
                        _hisTrenddeMaxValue = 100;
                    if (CommonConstants.RepeatMsg)
                        CommonConstants.RepeatMsg = false;
                }
            }
        }
       
        /// <summary>
        /// Writes the static integer maximum, checked against the static integer minimum and the
        /// tag's byte size.
        /// </summary>
        [GlobalizedCategoryDescriptor("dsciMaxValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public int iMaxValue
        {
            get { return Convert.ToInt32(_hisTrenddeIntMaxValue); }
            set
            {
                if (value < Int32.MinValue && value > Int32.MaxValue)
                    value = Int32.MaxValue;
                // Even in this rejected branch, a 2-byte tag with a value outside -32768 to 32767
                // stores 100. Example: minimum 50 and -40000 shows the message and leaves the
                // maximum at 100.
                if (Convert.ToInt32(value) < _hisTrenddeIMinValue || Convert.ToInt32(value) == _hisTrenddeIMinValue)
                {
                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_hisTrendPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        CommonConstants.RepeatMsg = true;
                    }
                    if (_hisTrendNoOfBytesOfTag == 2)
                    {
                        if (Convert.ToInt32(value) < -32768 || Convert.ToInt32(value) > 32767) 
                        {
                            value = 100;
                            _hisTrenddeIntMaxValue = value;
                        }
                    }
                    else if (_hisTrendNoOfBytesOfTag == 4)
                    {
                        if (Convert.ToInt32(value) < Int32.MinValue || Convert.ToInt32(value) > Int32.MaxValue) 
                        {
                            value = 100;
                            _hisTrenddeIntMaxValue = value;
                        }
                    }
                }
                else
                {
                    // For 2-byte tags a value outside the 16-bit range stores 100 instead; 40000
                    // becomes 100.
                    if (_hisTrendNoOfBytesOfTag == 2)
                    {
                        if (Convert.ToInt32(value) < -32768 || Convert.ToInt32(value) > 32767) 
                        {
                            value = 100;
                            _hisTrenddeIntMaxValue = Convert.ToInt32(value);
                        }
                        else
                        {
                            // Span rule: minimum 0 with 4 grids drops 4 and stores 5.
                            if (NoofYGrids < (Convert.ToInt32(value) - Convert.ToInt32(iMinValue)))
                                _hisTrenddeIntMaxValue = Convert.ToInt32(value);
                        }
                    }
                    else
                    {
                        if (Convert.ToInt32(value) > Int32.MaxValue)
                        {
                            value = 100;
                            _hisTrenddeIntMaxValue = Convert.ToInt32(value);
                        }
                        else
                        {
                            if (value > Int32.MaxValue)
                                value = Int32.MaxValue;
                            // The span is computed in 64-bit arithmetic here because iMinValue is
                            // read as a long.
                            if (NoofYGrids < (Convert.ToInt64(value) - iMinValue))
                                _hisTrenddeIntMaxValue = Convert.ToInt32(value);
                        }
                    }
                    if (CommonConstants.RepeatMsg)
                        CommonConstants.RepeatMsg = false;
                }
            }
        }

        /// <summary>
        /// Writes the static unsigned maximum, shared by all instances.
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"), GlobalizedCategoryDescriptor("dscuiMaxValue")]
        public uint uiMaxValue
        {
            get { return Convert.ToUInt32(_hisTrenddeUIMaxValue); }
            set
            {
                // Compared against the uint minimum that uiMinValue writes.
                if (Convert.ToUInt32(Math.Abs((Int64)(value))) < _hisTrenddeUIMinValue || Convert.ToUInt32(Math.Abs((Int64)(value))) == _hisTrenddeUIMinValue)
                {
                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_hisTrendPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    // 2-byte tags accept at most 65535; a larger value stores 100.
                    if (_hisTrendNoOfBytesOfTag == 2)
                    {
                        if (Convert.ToUInt32(value) > 65535)
                        {
                            value = 100;
                            _hisTrenddeUIMaxValue = Convert.ToUInt32(value);
                        }
                        else
                        {
                            // Span rule on unsigned values: minimum 10 with 4 grids drops 14 and
                            // stores 15.
                            if (NoofYGrids < (Convert.ToUInt32(value) - Convert.ToUInt32(uiMinValue)))
                                _hisTrenddeUIMaxValue = Convert.ToUInt32(value);
                        }
                    }
                    else
                    {
                        if (Convert.ToUInt32(value) > UInt32.MaxValue)
                        {
                            value = 100;
                            _hisTrenddeUIMaxValue = Convert.ToUInt32(value);
                        }
                        else
                        {
                            if (NoofYGrids < (Convert.ToUInt32(value) - Convert.ToUInt32(uiMinValue)))
                                _hisTrenddeUIMaxValue = Convert.ToUInt32(value);
                        }
                    }
                    if (CommonConstants.RepeatMsg)
                        CommonConstants.RepeatMsg = false;
                }
            }
        }
        /// <summary>
        /// Hex text for the static hex maximum; the getter formats it with
        /// Microsoft.VisualBasic.Conversion.Hex.
        /// </summary>
        [GlobalizedCategoryDescriptor("dschMaxValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public string hMaxValue
        {
            get { return Microsoft.VisualBasic.Conversion.Hex(_hisTrenddeHexMaxValue).ToString(); }
            set
            {
                // Compared with the shared minimum. Only a strictly smaller value is rejected; an
                // equal value passes here and is then dropped by the span rule.
                if (Convert.ToUInt32(value, 16) < _hisTrendMinValue)
                {
                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_hisTrendPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    if (_hisTrendNoOfBytesOfTag == 2)
                    {
                        if (Convert.ToUInt32(value, 16) > 65535)
                        {
                            // The fallback text "100" is parsed in base 16, so the stored maximum
                            // becomes 256. Example: 1FFFF (131071) on a 2-byte tag stores 256.
                            value = "100";
                            _hisTrenddeHexMaxValue = Convert.ToUInt32(value, 16);
                        }
                        else
                        {
                            // Span rule on parsed hex: minimum 0 with 4 grids stores A (10).
                            if (NoofYGrids < (Convert.ToUInt32(value, 16) - Convert.ToUInt32(hMinValue, 16)))
                                _hisTrenddeHexMaxValue = Convert.ToUInt32(value, 16);
                        }
                    }
                    else
                    {
                        if (Convert.ToUInt32(value, 16) > UInt32.MaxValue)
                        {
                            value = "100";
                            _hisTrenddeHexMaxValue = Convert.ToUInt32(value, 16);
                        }
                        else
                        {
                            // Both sides are parsed as UInt64, so the difference uses 64-bit
                            // arithmetic.
                            if (NoofYGrids < (Convert.ToUInt64(value, 16) - Convert.ToUInt64(hMinValue, 16)))
                                _hisTrenddeHexMaxValue = Convert.ToUInt32(value, 16);
                        }
                    }
                    if (CommonConstants.RepeatMsg)
                        CommonConstants.RepeatMsg = false;
                }
            }
        }
        /// <summary>
        /// Decimal text for the static BCD maximum.
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"), GlobalizedCategoryDescriptor("dscbMaxValue")]
        public string bMaxValue
        {
            get { return _hisTrenddeBCDMaxValue.ToString(); }
            set
            {

                // The result of CommonConstants.ConvertToBCD(value, 10, 16) is what is compared
                // with the shared minimum; the stored value below is the plain decimal.
                if (Convert.ToUInt32(CommonConstants.ConvertToBCD(Convert.ToUInt32(value), 10, 16)) < _hisTrendMinValue)
                {
                    if (!CommonConstants.RepeatMsg)
                    {
                        MessageBox.Show(_hisTrendPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    if (_hisTrendNoOfBytesOfTag == 2)
                    {
                        // 2-byte tags accept at most 9999 and 4-byte tags at most 99999999;
                        // anything larger stores 100.
                        if (Convert.ToUInt32(value) > 9999)
                        {
                            value = "100";
                            _hisTrenddeBCDMaxValue = Convert.ToUInt32(value);
                        }
                        else
                        {
                            // Span rule against bMinValue parsed as decimal: minimum 0 with 4
                            // grids stores 5 and drops 4.
                            if (NoofYGrids < (Convert.ToUInt32(value) - Convert.ToUInt32(bMinValue)))
                                _hisTrenddeBCDMaxValue = Convert.ToUInt32(value);
                        }
                    }
                    else
                    {
                        if (Convert.ToUInt32(value) > 99999999)
                        {
                            value = "100";
                            _hisTrenddeBCDMaxValue = Convert.ToUInt32(value);
                        }
                        else
                        {
                            if (NoofYGrids < (Convert.ToUInt32(value) - Convert.ToUInt32(bMinValue)))
                                _hisTrenddeBCDMaxValue = Convert.ToUInt32(value);
                        }
                    }
                    if (CommonConstants.RepeatMsg)
                        CommonConstants.RepeatMsg = false;
                }
            }
        }

        /// <summary>
        /// Picked through HistoricalTrendPropertiesMaxTagListNameEditor; same lookup rule as
        /// MinName.
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties"), GlobalizedCategoryDescriptor("dscMaxName"), MergableProperty(false), Editor(typeof(HistoricalTrendPropertiesMaxTagListNameEditor), typeof(UITypeEditor))]

        public string MaxName
        {
            get { return _hisTrendPropMaxTagName; }
            set
            {
                int lTemp = -1;
                for (int i = 0; i < TagList._trendListTagNameList.Length; i++)
                {
                    if (TagList._trendListTagNameList.GetValue(i).ToString() == value)
                    {
                        lTemp = i;
                        break;
                    }
                }
                if (lTemp == -1) { }
                else 
                    _hisTrendPropMaxTagAddress = TagList._trendListTagList.GetValue(lTemp).ToString();
                _hisTrendPropMaxTagName = value;
                // Published to the static SelTagMaxName on every set, matched or not.
                SelTagMaxName = _hisTrendPropMaxTagName;
            }
        }

        /// <summary>
        /// Address is stored even with no match; the name follows only when the trend address array
        /// holds it.
        /// </summary>
        [TypeConverterAttribute(typeof(HistoricalMaxTagListAddressConverter)), GlobalizedCategoryAttribute("CatValueScaleProperties"), GlobalizedCategoryDescriptor("dscMaxAddress"), MergableProperty(false)]
        public string MaxAddress
        {
            get { return _hisTrendPropMaxTagAddress; }
            set
            {
                int lTemp = -1;
                for (int i = 0; i < TagList._trendListTagList.Length; i++)
                {
                    if (TagList._trendListTagList.GetValue(i).ToString() == value)
                    {
                        lTemp = i;
                        break;
                    }
                }
                _hisTrendPropMaxTagAddress = value;
                
                if (lTemp == -1) { }
                else 
                    _hisTrendPropMaxTagName = TagList._trendListTagNameList.GetValue(lTemp).ToString();                
            }
        }

        /// <summary>
        /// Color-level access for code, hidden from the grid; keeps TrendYAxisDivColorEditor in
        /// step.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscYAxisDivColorValue"), Browsable(false)]
        public Color YAxisDivColorValue
        {
            get
            {
                TrendYAxisDivColorEditor.ColorEditorColor = _hisTrendYAxisDivColorValue;
                return _hisTrendYAxisDivColorValue;
            }
            set
            {
                _hisTrendYAxisDivColorValue = value;
                TrendYAxisDivColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Picks one of TagList._taglist through TrendTagListConverter; NoofTags resets it to the
        /// first entry when it falls outside a shortened list. Empty text is ignored.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTag"), GlobalizedCategoryAttribute("CatTagAttributes"), TypeConverterAttribute(typeof(TrendTagListConverter))]

        public string Tag
        {
            get { return _hisTrendTag; }
            set
            {
                if (value != "")
                    _hisTrendTag = value;
            }
        }

        /// <summary>
        /// Same color and index pattern, kept in step with TrendTagColorEditor.
        /// </summary>
        [Editor(typeof(TrendTagColorEditor), typeof(UITypeEditor)), GlobalizedCategoryAttribute("CatTagAttributes"), GlobalizedCategoryDescriptor("dscTagColor")]
        public string TagColor
        {
            get
            {
                TrendTagColorEditor.ColorEditorColor = _hisTrendTagColorValue;
                _hisTrendTagColor = CommonConstants.GetColorIndex(_hisTrendTagColorValue).ToString();
                return _hisTrendTagColor;
            }
            set
            {
                _hisTrendTagColorValue = List.GetLineColor(value);
                TrendTagColorEditor.ColorEditorColor = _hisTrendTagColorValue;
                _hisTrendTagColor = value;
            }
        }
        [Browsable(false)]
        public Color TagColorValue
        {
            get
            {
                TrendTagColorEditor.ColorEditorColor = _hisTrendTagColorValue;
                return _hisTrendTagColorValue;
            }
            set
            {
                _hisTrendTagColorValue = value;
                TrendTagColorEditor.ColorEditorColor = value;
            }
        }

        [GlobalizedCategoryAttribute("CatTagAttributes"), MergableProperty(false), TypeConverterAttribute(typeof(TagListAddressConverter)), GlobalizedCategoryDescriptor("dscTagAddress")]

        public string TagAddress
        {
            get { return _hisTrendPropTagAddress; }
            // The address is stored even when it is not in the simple list. The name and the byte
            // size change only on a match.
            set
            {
                int lTemp = -1;
                // Exact-text linear search of SimpleList._simpleListTagAddress; if an address
                // repeats, the first match wins.
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        lTemp = i;
                        break;
                    }
                }
                _hisTrendPropTagAddress = value;

                if (lTemp == -1) { }
                else
                {
                    _hisTrendPropTagName = SimpleList._simpleListTagName.GetValue(lTemp).ToString();
                    // Changing the tag does not recheck limits already stored; the new byte size
                    // only applies to later limit entries.
                    _hisTrendNoOfBytesOfTag = SimpleList._simpleListTagStruct[lTemp]._NoOfBytes;
                }
            }
        }

        /// <summary>
        /// Picked through HistoricalTrendPropertiesTagListNameEditor and matched against
        /// SimpleList._simpleListTagName.
        /// </summary>
        [GlobalizedCategoryAttribute("CatTagAttributes"), MergableProperty(false), GlobalizedCategoryDescriptor("dscTagName"), Editor(typeof(HistoricalTrendPropertiesTagListNameEditor), typeof(UITypeEditor))]

        public string TagName
        {
            get { return _hisTrendPropTagName; }
            set
            {
                int lTemp = -1;
                for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
                {
                    if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
                    {
                        lTemp = i;
                        break;
                    }
                }

                // With no match the name is left as it was, but the address falls back to the
                // first SimpleList address when the list has one.
                if (lTemp == -1)
                {
                    if (SimpleList._simpleListTagAddress.Length > 0)
                        _hisTrendPropTagAddress = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                }
                else
                {
                    _hisTrendPropTagAddress = SimpleList._simpleListTagAddress.GetValue(lTemp).ToString();
                    _hisTrendPropTagName = value;
                    _hisTrendNoOfBytesOfTag = SimpleList._simpleListTagStruct[lTemp]._NoOfBytes;
                }
                // SelTagName receives the current name on every set, whether or not the new name
                // matched.
                SelTagName = _hisTrendPropTagName;
            }
        }

        /// <summary>
        /// Values above 5 become 0. HideShowProperties shows this only when
        /// CommonConstants.IsProductMX257_Based is true.
        /// </summary>
        [RefreshProperties(RefreshProperties.All), GlobalizedCategoryAttribute("CatTagAttributes"), GlobalizedCategoryDescriptor("dscTagThickness")]
        public byte TagThickness
        {
            get { return _hisTrendTagThickness; }
            set
            {
                if (value > 5 || value < 0)
                    value = 0;
                _hisTrendTagThickness = value;
            }
        }

        [GlobalizedCategoryDescriptor("dscSize"), MergableProperty(false), GlobalizedCategoryAttribute("CatLayout")]
        public Size Size
        {
            get { return _hisTrendPropSize; }
            set
            {
                _hisTrendPropSize = value;
            }
        }

        [GlobalizedCategoryAttribute("CatLayout"), GlobalizedCategoryDescriptor("dscTopLeft")]
        public Point TopLeft
        {
            get { return _hisTrendPropTL; }
            set
            {
                _hisTrendPropTL = value;
            }
        }

        [Browsable(false), MergableProperty(false), GlobalizedCategoryAttribute("CatLayout"), GlobalizedCategoryDescriptor("dscBottomRight")]
        public Point BottomRight
        {
            get { return _hisTrendPropBR; }
            set
            {
                _hisTrendPropBR = value;
            }
        }

        /// <summary>
        /// Private setter and hidden from the grid, so only this class can change the value; the
        /// same holds for the security properties below.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscAccessLevelToShow"), GlobalizedCategoryAttribute("CatSecurityProperties"), Browsable(false)]
        public byte AccessLevelToShow
        {
            get { return _hisTrendAccessLevelToShow; }
            private set { _hisTrendAccessLevelToShow = value; }
        }

        [GlobalizedCategoryAttribute("CatSecurityProperties"), GlobalizedCategoryDescriptor("dscAccessLevelToOperate"), Browsable(false)]
        public byte AccessLevelToOperate
        {
            get { return _hisTrendAccessLevelToEdit; }
            private set { _hisTrendAccessLevelToEdit = value; }
        }

        /// <summary>
        /// Defaults to List._listOfBoolValues[1]; hidden from the grid like the other security
        /// values.
        /// </summary>
        [GlobalizedCategoryAttribute("CatSecurityProperties"), GlobalizedCategoryDescriptor("dscInterlock"), TypeConverter(typeof(BoolConverter)), Browsable(false)]
        public string Interlock
        {
            get { return _hisTrendInterlock; }
            private set { _hisTrendInterlock = value; }
        }

        [GlobalizedCategoryDescriptor("dscInterlockTagName"), GlobalizedCategoryAttribute("CatSecurityProperties"), TypeConverter(typeof(MultiplebargraphInterlockTagListNameConverter)), Browsable(false)]
        public string InterlockTagName
        {
            get { return _hisTrendInterlockTagName; }
            private set { _hisTrendInterlockTagName = value; }
        }

        [GlobalizedCategoryAttribute("CatSecurityProperties"), GlobalizedCategoryDescriptor("dscInterlockTagAddress"), TypeConverter(typeof(MultipleBargraphInterlockTagListAddressConverter)), Browsable(false)]
        public string InterlockTagAddress
        {
            get { return _hisTrendInterlockTagAddress; }
            private set { _hisTrendInterlockTagAddress = value; }
        }
        #region ICUSTOMTYPEDESCRIPTOR IMPLEMENT

        /// <summary>
        /// The true argument makes TypeDescriptor describe this object by reflection and skip its
        /// custom descriptor, which keeps these calls from coming back into this class.
        /// </summary>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }
        public EventDescriptorCollection GetEvents(System.Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }
        /// <summary>
        /// Returning this makes each descriptor read and write values on this instance, including
        /// the wrapped and recreated ones.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }
        /// <summary>
        /// Both GetProperties overloads route through HideShowProperties, so the grid always
        /// receives the current visibility and read-only choices.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {            
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }
        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }
        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }
        public String GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }
        #endregion
    }

}
