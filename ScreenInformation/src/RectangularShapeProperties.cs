/*
 * Holds the design-time settings of a rectangular shape and serves them to a property grid through
 * ICustomTypeDescriptor, choosing on each request which properties are visible, hidden or
 * read-only. Every colour is kept as a pair: a Color value and a colour-index string. The string
 * getters rebuild the index from the Color, the setters convert through List.GetLineColor, and
 * both sides copy the colour into a static field of the matching editor type. When the grid asks
 * for properties, HideShowProperties builds a descriptor cache once and then rewrites entries of a
 * parallel array by name through GetShowHideIndex. UpdateTagBrowserList fills static tag lists
 * that every instance shares.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Threading;
using ClassList;
using ComponentList;

namespace ScreenInformation
{
    /// <summary>
    /// Each instance keeps its own descriptor caches. The editor colour fields, the pattern editor
    /// value and the tag lists that this class writes are static, so they hold whatever the most
    /// recently touched shape put there.
    /// </summary>
    [DefaultProperty("Appearance")]
    public class RectangularShapeProperties : ICustomTypeDescriptor
    {

        #region "Variable declarations for General and Appearance"
        private string _rectShapePropName;
        private string _rectShapePropId;
        /// <summary>
        /// Size, TopLeft and BottomRight are stored independently, and no setter here derives one
        /// from another.
        /// </summary>
        private Size _rectShapePropSize;
        private Point _rectShapePropTL;
        private Point _rectShapePropBR;
        /// <summary>
        /// Each string colour field only caches the index text last returned or assigned. The Color
        /// field beside it is what the string getters read from, so the Color is the value that
        /// counts.
        /// </summary>
        private string _rectShapePropLineColor;
        private string _rectShapePropFillColor;
        private string _rectShapePropPatternColor;
        private Color _rectShapePropLineColorValue;
        private Color _rectShapePropFillColorValue;
        private Color _rectShapePropPatternColorValue;
        private string _rectShapePropPattern;
        /// <summary>
        /// Set only in the constructor. HideShowProperties reads it on every call: when it is true,
        /// Pattern and PatternColor are also forced hidden.
        /// </summary>
        private bool _rectShapePropNoPattern;
        private string _rectShapePropTopLeftColor;
        private string _rectShapePropBottomRightColor;
        private Color _rectShapePropTopLeftColorValue;
        private Color _rectShapePropBottomRightColorValue;
        #endregion

        // Animation property declarations
        private PropertyDescriptor[] _rectShapePropProps = null;
        /// <summary>
        /// Compared with the current UI culture name only while the descriptor cache is being
        /// built. It is overwritten at the end of every HideShowProperties call.
        /// </summary>
        private string _rectShapePropLastCulture = "";
        /// <summary>
        /// Built once, on the first HideShowProperties call, and never changed afterwards. Every
        /// CreateProperty call starts from an entry here, so each rebuild begins from the
        /// unmodified descriptor and attributes never pile up on top of earlier replacements. The
        /// array of replacements (_rectShapePropProps) stays null until that same first call.
        /// </summary>
        private PropertyDescriptorCollection _rectShapePropGlobalizedProps;

        #region "Variable declarations for Animation"
        /// <summary>
        /// Each shape owns its own animation objects. The public setters can swap them for other
        /// instances.
        /// </summary>
        private ShowHideAnimation _linePropShowHide = new ShowHideAnimation();
        private FlashAnimation _linePropFlash = new FlashAnimation();
        private ColorAnimation _linePropColorAnimation = new ColorAnimation();
        /// <summary>
        /// The select fields start at the first entry of List._listOfBoolValues.
        /// ShowHideAnimationProperties treats that value as the signal to hide the matching
        /// animation object.
        /// </summary>
        private string _linePropShowHideSelect = List._listOfBoolValues[0];
        private string _linePropFlashSelect = List._listOfBoolValues[0];
        private string _linePropColorSelect = List._listOfBoolValues[0];

        // Valires for tag Browser property
        public static System.Collections.ArrayList RegTagList = new System.Collections.ArrayList();
        /// <summary>
        /// These members belong to the type rather than to a shape, so every instance reads and
        /// writes the same lists and the same selected name.
        /// </summary>
        public static System.Collections.ArrayList RegTagNamesList = new System.Collections.ArrayList();
        public static string SelTagName = "";

        #endregion

        #region "Variable declarations for Security"
        // Security property declarations
        private byte _rectShapePropAccessLevelToShow = 0;
        /// <summary>
        /// The access levels start at 0 and have only private setters, so nothing outside this
        /// class can change them.
        /// </summary>
        private byte _rectShapePropAccessLevelToEdit = 0;
        /// <summary>
        /// Interlock starts at the second entry of List._listOfBoolValues, unlike the select and
        /// movement fields, which start at the first.
        /// </summary>
        private string _rectShapePropInterlock = List._listOfBoolValues[1];
        /// <summary>
        /// The defaults are the first entries of the RectangularShapeList arrays, read when each
        /// instance is created.
        /// </summary>
        private string _rectShapePropInterlockTagName = RectangularShapeList.InterlockTagName[0];
        private string _rectShapePropInterlockTagAddress = RectangularShapeList.InterlockTagAddress[0];
        #endregion

        #region "Variable declarations for Movement"
        /// <summary>
        /// The movement flags start at the first bool value and, like the security values, are
        /// exposed only through private setters.
        /// </summary>
        private string _rectShapeMoveAnimation = List._listOfBoolValues[0];
        private string _rectShapePropRotateAnimation = List._listOfBoolValues[0];
        private string _rectShapePropStretchAnimation = List._listOfBoolValues[0];
        #endregion


        #region "Constructor"
        /// <summary>
        /// Stores the no-pattern flag and seeds the four corner colours from the product colour
        /// table. TopRight and TopLeft share the row chosen by GetInitializationColorIndex with 70.
        /// BottomRight and BottomLeft share the row chosen with 255. The line, fill and pattern
        /// colours keep the default Color, and the string colour fields stay null until a getter or
        /// setter runs.
        /// </summary>
        public RectangularShapeProperties(bool pNoPattern)
        {

            _rectShapePropNoPattern = pNoPattern;

            // The row count of ColorArray goes into the index calculation. Columns 0, 1 and 2 of
            // the chosen row are then read as red, green and blue. Color.FromArgb throws
            // ArgumentException if any of these values lies outside 0 to 255.
            int lIntColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
																		70);


            _rectShapePropTopRightColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[lIntColorIndex, 0],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[lIntColorIndex, 1],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[lIntColorIndex, 2]);

            _rectShapePropTopLeftColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[lIntColorIndex, 0],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[lIntColorIndex, 1],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[lIntColorIndex, 2]);


            // The same variable is reused for the second pair, so the two corners assigned below
            // take the row chosen with 255, not the first row.
            lIntColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                                                                        255);


            _rectShapePropBottomRightColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[lIntColorIndex, 0],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[lIntColorIndex, 1],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[lIntColorIndex, 2]);

            _rectShapePropBottomLeftColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[lIntColorIndex, 0],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[lIntColorIndex, 1],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[lIntColorIndex, 2]);
            
        }
        #endregion

        #region "Public Functions"

		// Added this function to update the End tag list method for the properties which requires tag Browser
        public void UpdateTagBrowserList(ArrayList pTagBrowserList)
        {

			// In IEC ladder mode the IEC colour-animation lists are rebuilt from the full list
			// first, and only then does the validation call replace the local list. Reassigning
			// the parameter does not change which list the caller holds. Everything below works on
			// the validated list.
			if(CommonConstants.g_Support_IEC_Ladder)
			{
				UpdateIECColorAnimTagBrowserList(pTagBrowserList);
				pTagBrowserList = CommonConstants.IECFlashAnimationTagValidation(pTagBrowserList);
			}
 
            // This static array is replaced as a whole and sized to the list being processed, so
            // its length and order match pTagBrowserList index for index.
            AnimationList._animListTagList = new string[pTagBrowserList.Count];

            // The name array is filled only outside IEC mode. In IEC mode its slots stay null and
            // it is not read.
            string[] pTagNames = new string[pTagBrowserList.Count];
            for (int i = 0; i < pTagBrowserList.Count; i++)
            {

				if (CommonConstants.g_Support_IEC_Ladder)
				{
					// Every element is cast to Prizm3TagStructure. Any other element type throws
					// InvalidCastException at this point and leaves the static array partly
					// filled.
					AnimationList._animListTagList[i] = (((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName).ToString();
				}
				else
				{
					// Builds address plus name. For example, address "X1" with name "Pump" gives
					// "X1( Pump )", with a space after the opening bracket and before the closing
					// one.
					AnimationList._animListTagList[i] = (((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagAddress).ToString()
														+ "( " + (((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName).ToString()
														+ " )";
													   
													   pTagNames[i] = (((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName).ToString();

                 }
            }
            // The ArrayList constructor copies the elements into a new list, so later changes to
            // pTagBrowserList's membership do not reach ShowHideAnimation. Positions in this list
            // match positions in the names list set below.
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(pTagBrowserList);

			// In IEC mode the display strings are already bare names, so they serve as the names
			// list. Otherwise the separate name array is used, so the names carry no address text.
			if(CommonConstants.g_Support_IEC_Ladder)
	            ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
			else
			   ShowHideAnimation.showhideAnimationTagNamesList = new  ArrayList(pTagNames);
		
		}
        #endregion

        #region "General Properties"
        /// <summary>
        /// MergableProperty(false) keeps Name out of the grid when several objects are selected.
        /// HideShowProperties also makes it read-only and excludes it from designer serialization.
        /// </summary>
        [GlobalizedCategory("CatDesign"),
        GlobalizedCategoryDescriptor("dscName"),
        MergableProperty(false)]
        public string Name
        {
            get
            {
                return _rectShapePropName;
            }
            set
            {
                _rectShapePropName = value;
            }
        }

        /// <summary>
        /// Id gets the same read-only, non-serialized treatment as Name in HideShowProperties.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscId"), GlobalizedCategory("CatDesign"),
        MergableProperty(false)]
        public string Id
        {
            get
            {
                return _rectShapePropId;
            }
            set
            {
                _rectShapePropId = value;
            }
        }

        /// <summary>
        /// Size is a plain stored value, with no check on negative or zero dimensions.
        /// </summary>
        [GlobalizedCategory("CatLayout"),
        GlobalizedCategoryDescriptor("dscSize"),
        MergableProperty(false)]
        public Size Size
        {
            get
            {
                return _rectShapePropSize;
            }
            set
            {
                _rectShapePropSize = value;
            }
        }

        [GlobalizedCategory("CatLayout"),
        GlobalizedCategoryDescriptor("dscTopLeft"),
        MergableProperty(false)]
        public Point TopLeft
        {
            get
            {
                return _rectShapePropTL;
            }
            set
            {
                _rectShapePropTL = value;
            }
        }


        /// <summary>
        /// BottomRight is hidden from the grid but can still be read and written from code.
        /// </summary>
        [GlobalizedCategory("CatLayout"),
        Browsable(false),
        MergableProperty(false)]
        public Point BottomRight
        {
            get
            {
                return _rectShapePropBR;
            }
            set
            {
                _rectShapePropBR = value;
            }
        } 
        #endregion

        #region "Appearance Properties"
        /// <summary>
        /// The getter copies the Color into the editor's static field before returning, so the
        /// editor opens on this shape's colour. It then rebuilds the string from the Color with
        /// GetColorIndex, so the returned text follows the Color. The setter works the other way
        /// through List.GetLineColor and stores the text exactly as given; the next get replaces it
        /// with the recomputed index text.
        /// </summary>
        [GlobalizedCategory("CatAppearance"),
        Editor(typeof(ScreenInformation.RectangularLineColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string LineColor
        {
            get
            {
                RectangularLineColorEditor.ColorEditorColor = _rectShapePropLineColorValue;

                _rectShapePropLineColor = CommonConstants.GetColorIndex(_rectShapePropLineColorValue).ToString();

                return _rectShapePropLineColor;
            }
            set
            {
                _rectShapePropLineColorValue = List.GetLineColor(value);
                RectangularLineColorEditor.ColorEditorColor = _rectShapePropLineColorValue;

                _rectShapePropLineColor = value;
            }
        }

        /// <summary>
        /// Color-level access that bypasses index conversion. It still updates the shared editor
        /// field on both get and set, so reading this value also changes what the editor shows.
        /// </summary>
        [Browsable(false)]
        public Color LineColorValue
        {
            get
            {
                RectangularLineColorEditor.ColorEditorColor = _rectShapePropLineColorValue;
                return _rectShapePropLineColorValue;
            }
            set
            {
                RectangularLineColorEditor.ColorEditorColor = value;
                _rectShapePropLineColorValue = value;
            }
        }

        /// <summary>
        /// Same pattern as LineColor, using the fill editor's static field. The text-to-colour
        /// conversion also goes through List.GetLineColor.
        /// </summary>
        [GlobalizedCategory("CatAppearance"),
        Editor(typeof(ScreenInformation.RectangularFillColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string FillColor
        {
            get
            {
                RectangularFillColorEditor.ColorEditorColor = _rectShapePropFillColorValue;

                _rectShapePropFillColor = CommonConstants.GetColorIndex(_rectShapePropFillColorValue).ToString();

                return _rectShapePropFillColor;
            }
            set
            {
                _rectShapePropFillColorValue = List.GetLineColor(value);
                RectangularFillColorEditor.ColorEditorColor = _rectShapePropFillColorValue;

                _rectShapePropFillColor = value;
            }
        }

        [Browsable(false)]
        public Color FillColorValue
        {
            get
            {
                RectangularFillColorEditor.ColorEditorColor = _rectShapePropFillColorValue;
                return _rectShapePropFillColorValue;
            }
            set
            {
                RectangularFillColorEditor.ColorEditorColor = value;
                _rectShapePropFillColorValue = value;
            }
        }

        /// <summary>
        /// Same get and set pattern as the other colour strings, using the pattern-colour editor.
        /// HideShowProperties hides it when the no-pattern flag is set.
        /// </summary>
        [GlobalizedCategory("CatAppearance"),
        Editor(typeof(ScreenInformation.RectangularPatternColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string PatternColor
        {
            get
            {
                RectangularPatternColorEditor.ColorEditorColor = _rectShapePropPatternColorValue;
                _rectShapePropPatternColor = CommonConstants.GetColorIndex(_rectShapePropPatternColorValue).ToString();
                return _rectShapePropPatternColor;
            }
            set
            {
                _rectShapePropPatternColorValue = List.GetLineColor(value);
                RectangularPatternColorEditor.ColorEditorColor = _rectShapePropPatternColorValue;

                _rectShapePropPatternColor = value;
            }
        }

        /// <summary>
        /// Direct Color access for the pattern colour. It keeps the pattern-colour editor's shared
        /// field in step.
        /// </summary>
        [Browsable(false)]
        public Color PatternColorValue
        {
            get
            {
                RectangularPatternColorEditor.ColorEditorColor = _rectShapePropPatternColorValue;
                return _rectShapePropPatternColorValue;
            }
            set
            {
                RectangularPatternColorEditor.ColorEditorColor = value;
                _rectShapePropPatternColorValue = value;
            }
        }

        /// <summary>
        /// The getter publishes the current pattern text to the static BrushValue of the pattern
        /// editor before returning it.
        /// </summary>
        [GlobalizedCategory("CatAppearance"),
        Editor(typeof(ScreenInformation.RectangularPatternEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Pattern
        {
            get
            {
                RectangularPatternEditor.BrushValue = _rectShapePropPattern;
                return _rectShapePropPattern;
            }
            set
            {
                // Only the texts "0" to "7" are kept. Anything else, including null, "12" or " 3"
                // with a leading space, becomes "0". For example, "5" stays "5" and "9" is stored
                // as "0". The editor's BrushValue is set to the same checked text.
                string lStringValue = string.Empty;
                switch (Convert.ToString(value))
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                    case "7":
                        lStringValue = Convert.ToString(value);
                        break;
                    default:
                        lStringValue = "0";
                        break;
                }
                RectangularPatternEditor.BrushValue = lStringValue;

                _rectShapePropPattern = lStringValue;
            }
        }

        /// <summary>
        /// Browsable(false) already hides this property, and HideShowProperties also replaces its
        /// descriptor with a hidden one on every pass.
        /// </summary>
        [GlobalizedCategory("CatAppearance"),
        Editor(typeof(RectangularTopLeftColorEditor), typeof(System.Drawing.Design.UITypeEditor)),
        Browsable(false)]
        public string TopLeftColor
        {
            get
            {
                RectangularTopLeftColorEditor.ColorEditorColor = _rectShapePropTopLeftColorValue;

                _rectShapePropTopLeftColor = CommonConstants.GetColorIndex(_rectShapePropTopLeftColorValue).ToString();

                return _rectShapePropTopLeftColor;
            }
            set
            {
                _rectShapePropTopLeftColorValue = List.GetLineColor(value);
                RectangularTopLeftColorEditor.ColorEditorColor = _rectShapePropTopLeftColorValue;

                _rectShapePropTopLeftColor = value;
            }
        }

        /// <summary>
        /// Same get and set pattern as TopLeftColor, using the bottom-right editor's shared field.
        /// </summary>
        [GlobalizedCategory("CatAppearance"),
        Editor(typeof(ScreenInformation.RectangularBottomRightColorEditor), typeof(System.Drawing.Design.UITypeEditor)),
        Browsable(false)]
        public string BottomRightColor
        {
            get
            {
                RectangularBottomRightColorEditor.ColorEditorColor = _rectShapePropBottomRightColorValue;

                _rectShapePropBottomRightColor = CommonConstants.GetColorIndex(_rectShapePropBottomRightColorValue).ToString();

                return _rectShapePropBottomRightColor;
            }
            set
            {
                _rectShapePropBottomRightColorValue = List.GetLineColor(value);
                RectangularBottomRightColorEditor.ColorEditorColor = _rectShapePropBottomRightColorValue;
                _rectShapePropBottomRightColor = value;
            }
        }

        /// <summary>
        /// Direct Color access for the top-left corner. The constructor seeds this value from the
        /// colour table.
        /// </summary>
        [Browsable(false)]
        public Color TopLeftColorValue
        {
            get
            {
                RectangularTopLeftColorEditor.ColorEditorColor = _rectShapePropTopLeftColorValue;
                return _rectShapePropTopLeftColorValue;
            }
            set
            {
                RectangularTopLeftColorEditor.ColorEditorColor = value;
                _rectShapePropTopLeftColorValue = value;
            }
        }

        /// <summary>
        /// Direct Color access for the bottom-right corner, seeded in the constructor from the row
        /// chosen with 255.
        /// </summary>
        [Browsable(false)]
        public Color BottomRightColorValue
        {
            get
            {
                RectangularBottomRightColorEditor.ColorEditorColor = _rectShapePropBottomRightColorValue;
                return _rectShapePropBottomRightColorValue;
            }
            set
            {
                RectangularBottomRightColorEditor.ColorEditorColor = value;
                _rectShapePropBottomRightColorValue = value;
            }
        }

        /// <summary>
        /// The setter does not clamp to the nearer end: any value outside 1 to 16 becomes 1. So 0
        /// becomes 1, 17 becomes 1 and 16 stays 16. Before the first set, the getter returns the
        /// field's initial 0.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"),
        Browsable(false)]
        public byte FrameWidth
        {
            get
            {
                return _rectShapePropFrameWidth;
            }
            set
            {
                if ((value > 16) || (value < 1))
                    value = 1;

                _rectShapePropFrameWidth = value;
            }
        }

        /// <summary>
        /// The backing field starts null. HideShowProperties compares this value with
        /// RectangularShapeList.Flashs[0], and any other value makes it lock FlashSelect.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"),
        GlobalizedCategoryDescriptor("dscFlash"),
        TypeConverter(typeof(FlashConverter))]
        public string Flashs
        {
            get
            {
                return _rectShapePropflash;
            }
            set
            {
                _rectShapePropflash = value;
            }
        }  
        #endregion

        #region "Animation Properties"
        /// <summary>
        /// Shown in the grid only when ShowHideSelect differs from the first bool value; otherwise
        /// ShowHideAnimationProperties swaps in a hidden descriptor.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAnimation"),
        GlobalizedCategoryDescriptor("dscShowHide")]
        public ShowHideAnimation ShowHide
        {
            get
            {
                return _linePropShowHide;
            }
            set
            {
                _linePropShowHide = value;
            }
        }

        /// <summary>
        /// Shown only when FlashSelect differs from the first bool value.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAnimation"),
        GlobalizedCategoryDescriptor("dscFlashSelect")]
        public FlashAnimation Flash
        {
            get
            {
                return _linePropFlash;
            }
            set
            {
                _linePropFlash = value;
            }
        }

        /// <summary>
        /// RefreshProperties.All makes the grid ask for the properties again after a change, which
        /// runs HideShowProperties again and updates IECColorAnimation's visibility. Outside IEC
        /// ladder mode this selector itself is hidden.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAnimation"),
        GlobalizedCategoryDescriptor("IECColorSelect"),
        RefreshProperties(RefreshProperties.All),
        TypeConverter(typeof(ComponentList.BoolConverter))]
        public string IECColorSelect
        {
            get
            {
                return _rectShapePropIECColorSelect;
            }
            set
            {
                _rectShapePropIECColorSelect = value;
            }
        }

        /// <summary>
        /// Can appear only in IEC ladder mode, and then only when IECColorSelect differs from the
        /// first bool value.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAnimation"),
        GlobalizedCategoryDescriptor("dscColorAnimation")]
        public IECColorAnimation IECColorAnimation
        {
            get
            {
                return _rectShapePropIECColorAnimation;
            }
            set
            {
                _rectShapePropIECColorAnimation = value;
            }
        }

        /// <summary>
        /// Hidden whenever IEC ladder mode is on. Otherwise it follows ColorSelect.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAnimation"),
        GlobalizedCategoryDescriptor("dscColorAnimation")]
        public ColorAnimation ColorAnimation
        {
            get
            {
                return _linePropColorAnimation;
            }
            set
            {
                _linePropColorAnimation = value;
            }
        }

        /// <summary>
        /// Changing this value makes the grid ask for the properties again, so the ShowHide object
        /// appears or disappears straight away.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAnimation"),
        GlobalizedCategoryDescriptor("dscShowHide"),
        RefreshProperties(RefreshProperties.All),
        TypeConverter(typeof(ComponentList.BoolConverter))]
        public string ShowHideSelect
        {
            get
            {
                return _linePropShowHideSelect;
            }
            set
            {
                _linePropShowHideSelect = value;
            }
        }

        /// <summary>
        /// Besides being edited, this value is reset to the first bool value by HideShowProperties
        /// whenever Flashs is not RectangularShapeList.Flashs[0].
        /// </summary>
        [GlobalizedCategoryAttribute("CatAnimation"),
        GlobalizedCategoryDescriptor("dscFlashAnimation"),
        RefreshProperties(RefreshProperties.All),
        TypeConverter(typeof(ComponentList.BoolConverter))]
        public string FlashSelect
        {
            get
            {
                return _linePropFlashSelect;
            }
            set
            {
                _linePropFlashSelect = value;
            }
        }

        /// <summary>
        /// HideShowProperties hides this selector when the colour table has exactly two rows, and
        /// also in IEC ladder mode.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAnimation"),
        GlobalizedCategoryDescriptor("dscColorAnimation"),
        RefreshProperties(RefreshProperties.All),
        TypeConverter(typeof(ComponentList.BoolConverter))]
        public string ColorSelect
        {
            get
            {
                return _linePropColorSelect;
            }
            set
            {
                _linePropColorSelect = value;
            }
        }

        /// <summary>
        /// The private setter means outside code can read this flag but not change it.
        /// Browsable(false) keeps it out of the grid.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAnimation"),
        Browsable(false),
        TypeConverter(typeof(ComponentList.BoolConverter))]
        public string MoveAnimation
        {
            get
            {
                return _rectShapeMoveAnimation;
            }
            private set
            {
                _rectShapeMoveAnimation = value;
            }
        }

        [GlobalizedCategoryAttribute("CatAnimation"),
        Browsable(false),
        TypeConverter(typeof(ComponentList.BoolConverter))]
        public string RotateAnimation
        {
            get
            {
                return _rectShapePropRotateAnimation;
            }
            private set
            {
                _rectShapePropRotateAnimation = value;
            }
        }

        [GlobalizedCategoryAttribute("CatAnimation"),
        Browsable(false),
        TypeConverter(typeof(ComponentList.BoolConverter))]
        public string StretchAnimation
        {
            get
            {
                return _rectShapePropStretchAnimation;
            }
            private set
            {
                _rectShapePropStretchAnimation = value;
            }
        }



        #endregion

        #region "Security Properties"
        /// <summary>
        /// Security values are readable from outside but settable only inside this class, and they
        /// are hidden from the grid.
        /// </summary>
        [GlobalizedCategoryAttribute("CatSecurityProperties"),
        Browsable(false)]
        public byte AccessLevelToShow
        {
            get
            {
                return _rectShapePropAccessLevelToShow;
            }
            private set
            {
                _rectShapePropAccessLevelToShow = value;
            }
        }


        [GlobalizedCategoryAttribute("CatSecurityProperties"),
        Browsable(false)]
        public byte AccessLevelToOperate
        {
            get
            {
                return _rectShapePropAccessLevelToEdit;
            }
            private set
            {
                _rectShapePropAccessLevelToEdit = value;
            }
        }

        [GlobalizedCategoryAttribute("CatSecurityProperties"),
        Browsable(false),
        TypeConverter(typeof(ComponentList.BoolConverter))]
        public string Interlock
        {
            get
            {
                return _rectShapePropInterlock;
            }
            private set
            {
                _rectShapePropInterlock = value;
            }
        }

        /// <summary>
        /// The converter lists the tag choices if the property is ever made browsable. In the shown
        /// code it stays hidden.
        /// </summary>
        [GlobalizedCategoryAttribute("CatSecurityProperties"),
        TypeConverter(typeof(ScreenInformation.RectangularShapeInterlockTagListNameConverter)),
        Browsable(false)]
        public string InterlockTagName
        {
            get
            {
                return _rectShapePropInterlockTagName;
            }
            private set
            {
                _rectShapePropInterlockTagName = value;
            }
        }

        [GlobalizedCategoryAttribute("CatSecurityProperties"),
        TypeConverter(typeof(ScreenInformation.RectangularShapeInterlockTagListAddressConverter)),
        Browsable(false)]
        public string InterlockTagAddress
        {
            get
            {
                return _rectShapePropInterlockTagAddress;
            }
            private set
            {
                _rectShapePropInterlockTagAddress = value;
            }
        }
        #endregion



        #region ICustomTypeDescriptor explicit member implementation

        /// <summary>
        /// Every pass-through call below gives true for noCustomTypeDesc. That makes TypeDescriptor
        /// read this type's metadata directly instead of calling back into this
        /// ICustomTypeDescriptor, which would otherwise recurse.
        /// </summary>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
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
        /// Returning this makes every descriptor, including the replaced ones, read and write its
        /// value on this shape.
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
        /// The attribute-filtered base set reaches HideShowProperties, but it is used only while
        /// the cache is empty. Whichever GetProperties call comes first decides the cached set for
        /// the object's lifetime.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        /// <summary>
        /// The unfiltered overload goes through the same visibility pass, so both overloads apply
        /// the same show, hide and read-only rules.
        /// </summary>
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

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        /// <summary>
        /// Builds the descriptor cache on the first call only, copies it once into an array of
        /// replacements, then overwrites array slots by property name on each call. Because every
        /// replacement is created from the untouched cached descriptor, each call recomputes
        /// visibility from current values rather than from earlier results. The rules depend on the
        /// no-pattern flag, the ladder mode, the colour table size, the select values and Flashs.
        /// Reading the properties can also change FlashSelect.
        /// </summary>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {

            // The null check limits wrapping to one time. Later changes of UI culture do not
            // rebuild the cache.
            if (_rectShapePropGlobalizedProps == null)
            {

                _rectShapePropGlobalizedProps = new PropertyDescriptorCollection(null);

                foreach (PropertyDescriptor oPD in pBaseProps)
                {
                    // Each descriptor is wrapped in GlobalizedPropertyDescriptor with the stored
                    // culture name when that name differs from the current UI culture name.
                    // Otherwise the descriptor is added unchanged.
                    if (_rectShapePropLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _rectShapePropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(oPD, _rectShapePropLastCulture));
                    else
                        _rectShapePropGlobalizedProps.Add(oPD);
                }
            }

            // Most of the name-independent blocks below run on every iteration. Their effect is
            // the same each time, so the result depends only on the current values, not on how
            // many descriptors there are.
            for (int i = 0; i < _rectShapePropGlobalizedProps.Count; i++)
            {
                // The replacement array is created on the first iteration of the first call and
                // then reused by every later call. Index positions in it match positions in the
                // cached collection.
                if (_rectShapePropProps == null)
                {
                    _rectShapePropProps = new PropertyDescriptor[_rectShapePropGlobalizedProps.Count];
                    _rectShapePropGlobalizedProps.CopyTo(_rectShapePropProps, 0);
                }

                // Name and Id become read-only and excluded from designer serialization. The slot
                // is found by name, so the check does not depend on their position.
                if (_rectShapePropGlobalizedProps[i].Name == "Name")
                {
                    int idxOffset = GetShowHideIndex("Name");
                    _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }

                if (_rectShapePropGlobalizedProps[i].Name == "Id")
                {
                    int idxOffset = GetShowHideIndex("Id");
                    _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }

                // The corner colours, FrameWidth and FrameAlignment are hidden in both branches.
                // The no-pattern branch additionally hides PatternColor and Pattern. For example,
                // a shape built with true shows neither pattern property, and one built with false
                // keeps both visible.
                if (_rectShapePropNoPattern)
                {
                    int idxOffset = GetShowHideIndex("PatternColor");
                    _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    idxOffset = GetShowHideIndex("Pattern");
                    _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    idxOffset = GetShowHideIndex("TopRightColor");
                    _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    idxOffset = GetShowHideIndex("TopLeftColor");
                    _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    idxOffset = GetShowHideIndex("BottomRightColor");
                    _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    idxOffset = GetShowHideIndex("BottomLeftColor");
                    _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    idxOffset = GetShowHideIndex("FrameWidth");
                    _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    idxOffset = GetShowHideIndex("FrameAlignment");
                    _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else
                {
                    // Without the no-pattern flag, only the corner colours and frame properties
                    // are forced hidden, so the Pattern and PatternColor descriptors keep their
                    // original attributes.
                    int idxOffset = GetShowHideIndex("TopRightColor");
                    _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    idxOffset = GetShowHideIndex("TopLeftColor");
                    _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    idxOffset = GetShowHideIndex("BottomRightColor");
                    _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    idxOffset = GetShowHideIndex("BottomLeftColor");
                    _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    idxOffset = GetShowHideIndex("FrameWidth");
                    _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    idxOffset = GetShowHideIndex("FrameAlignment");
                    _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                
                // The following rules run only when the current descriptor is one of the four
                // selectors. Each selector that takes the else path below recomputes all
                // animation-object visibility.
                if (_rectShapePropGlobalizedProps[i].Name == "ShowHideSelect" ||
					_rectShapePropGlobalizedProps[i].Name == "FlashSelect" ||
					_rectShapePropGlobalizedProps[i].Name == "ColorSelect" ||
					_rectShapePropGlobalizedProps[i].Name == "IECColorSelect")
                {
					// With a two-row colour table, ColorSelect is hidden, and the animation
					// recalculation is skipped for that descriptor. The other selectors still
					// trigger it.
					if(CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2 &&
						_rectShapePropGlobalizedProps[i].Name == "ColorSelect")
					{
						int idxOffset = GetShowHideIndex(_rectShapePropGlobalizedProps[i].Name);
						_rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
					}
					else
					{
						// Only one colour selector survives. IEC mode hides ColorSelect, and
						// non-IEC mode hides IECColorSelect.
						if(CommonConstants.g_Support_IEC_Ladder)
						{
							if(_rectShapePropGlobalizedProps[i].Name == "ColorSelect")
							{
								int idxOffset = GetShowHideIndex(_rectShapePropGlobalizedProps[i].Name);
								_rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
							}

						}
						else
						{
							if(_rectShapePropGlobalizedProps[i].Name == "IECColorSelect")
							{
								int idxOffset = GetShowHideIndex(_rectShapePropGlobalizedProps[i].Name);
								_rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
							}
						}
						
						// This call is the same for every selector that reaches it, so reaching it
						// several times in one pass gives the same result.
						ShowHideAnimationProperties(i);
					}
                }

                // Flashs and FlashSelect exclude each other. A non-default Flashs forces
                // FlashSelect back to the first bool value and makes it read-only. An active
                // FlashSelect makes Flashs read-only.
                if (_rectShapePropGlobalizedProps[i].Name == "Flashs")
                {
                    // Example: if Flashs is any entry other than RectangularShapeList.Flashs[0],
                    // FlashSelect is reset here. The Flash object is hidden again by the
                    // recalculation, and FlashSelect is shown read-only.
                    if (Flashs != RectangularShapeList.Flashs[0])
                    {
                        FlashSelect = List._listOfBoolValues[0];
                        int idxOffset1 = GetShowHideIndex("FlashSelect");
                        ShowHideAnimationProperties(idxOffset1);
                        int idxOffset = GetShowHideIndex("FlashSelect");
                        _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
                            _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true));

                    }
                    else
                    {
                        int idxOffset = GetShowHideIndex("FlashSelect");
                        _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(), _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    }
                    
                    
                    // This check runs after the possible reset above. So when Flashs is
                    // non-default, FlashSelect is already back at the first value and Flashs stays
                    // editable.
                    if (FlashSelect != List._listOfBoolValues[0])
                    {
                        int idxOffset = GetShowHideIndex("Flashs");
                        _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
                            _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true));

                    }
                    else
                    {
                        // The editable Flashs descriptor uses Content serialization, while the
                        // read-only version is marked Hidden.
                        int idxOffset = GetShowHideIndex("Flashs");
                        _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
                            _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content), new ReadOnlyAttribute(false));

                    }

                }
            }

            // The stored culture name is refreshed after every pass, but it affects only the
            // wrapping done while the cache is built.
            _rectShapePropLastCulture = Thread.CurrentThread.CurrentUICulture.Name;

            // The replacement array is still null only when the cached collection is empty and the
            // loop never ran. Otherwise a new collection is wrapped around the shared array on
            // each call.
            if (_rectShapePropProps == null)
                return _rectShapePropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_rectShapePropProps);
        }

        // Dynamically adds and removes the animation properties based on the value of ShowHideSelect, FlashSelect AND ColorSelect property
        private void ShowHideAnimationProperties(int pIndex)
        {
            // Each animation object gets a fresh descriptor from the cache with its browsable flag
            // set from the current select value. The object's own value is never touched.
            int idxOffset = 0;

            // The first entry of List._listOfBoolValues hides the ShowHide object; any other
            // select value shows it.
            if (ShowHideSelect == List._listOfBoolValues[0])
            {
                idxOffset = GetShowHideIndex("ShowHide");
                _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
                    _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                idxOffset = GetShowHideIndex("ShowHide");
                _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
                    _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }

            // The same rule applies to the Flash object through FlashSelect, which
            // HideShowProperties may have just reset.
            if (FlashSelect == List._listOfBoolValues[0])
            {
                idxOffset = GetShowHideIndex("Flash");
                _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
                    _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                idxOffset = GetShowHideIndex("Flash");
                _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
                    _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
			
            
			// The ladder mode decides which colour animation object may appear. In IEC ladder mode
			// the plain ColorAnimation is always hidden, and IECColorAnimation follows
			// IECColorSelect. Otherwise IECColorAnimation is always hidden, and ColorSelect
			// drives the visibility of ColorAnimation.
			if(CommonConstants.g_Support_IEC_Ladder)
			{
				// Inside IEC mode, IECColorSelect at its first bool value hides the IEC colour
				// object, and any other value shows it.
				if (IECColorSelect == List._listOfBoolValues[0])
				{
					idxOffset = GetShowHideIndex("IECColorAnimation");
					_rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
						_rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				}
				else
				{
					idxOffset = GetShowHideIndex("IECColorAnimation");
					_rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
						_rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(true),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				}
				idxOffset = GetShowHideIndex("ColorAnimation");
				_rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
					_rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false),
					new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

			}
			else
			{
				// Outside IEC mode, ColorSelect at its first bool value hides the plain colour
				// object, and any other value shows it.
				if (ColorSelect == List._listOfBoolValues[0])
				{
					idxOffset = GetShowHideIndex("ColorAnimation");
					_rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
						_rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				}
				else
				{
					idxOffset = GetShowHideIndex("ColorAnimation");
					_rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
						_rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(true),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				}
				idxOffset = GetShowHideIndex("IECColorAnimation");
				_rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
					_rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false),
					new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
			}
        }

        // Shows or hides the corner color properties based on the value of FrameAlignment property
        private void ShowHideFrameAlignmentProperties(int pIndex)
        {
            // The corners work in pairs. The first FrameAlignment value shows TopLeft and
            // BottomRight and hides TopRight and BottomLeft. Any other value shows the opposite
            // pair.
            int idxOffset = 0;
            // The comparison is an exact string match against List.FrameAlignment[0], so any other
            // text, including null, takes the second branch.
            if (FrameAlignment == List.FrameAlignment[0])
            {
                idxOffset = GetShowHideIndex("TopLeftColor");
                _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
                    _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                idxOffset = GetShowHideIndex("BottomRightColor");
                _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
                    _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                idxOffset = GetShowHideIndex("TopRightColor");
                _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
                    _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                idxOffset = GetShowHideIndex("BottomLeftColor");
                _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
                    _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


            }
            else
            {
                idxOffset = GetShowHideIndex("TopLeftColor");
                _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
                    _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                idxOffset = GetShowHideIndex("BottomRightColor");
                _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
                    _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                idxOffset = GetShowHideIndex("TopRightColor");
                _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
                    _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                idxOffset = GetShowHideIndex("BottomLeftColor");
                _rectShapePropProps[idxOffset] = TypeDescriptor.CreateProperty(GetType(),
                    _rectShapePropGlobalizedProps[idxOffset], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }

        /// <summary>
        /// A linear search that returns the position of the first descriptor whose Name matches
        /// exactly, comparing case as well. When nothing matches, the loop runs out and the result
        /// equals the collection's Count.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            int idx = 0;
            for (idx = 0; idx < _rectShapePropGlobalizedProps.Count; idx++)
            {
                if (_rectShapePropGlobalizedProps[idx].Name == pPropertyName)
                    break;
            }
            return idx;
        }
		/// <summary>
		/// Rebuilds the two static IEC colour lists from scratch on each call, so tags from an
		/// earlier call never remain. Tag objects and names are added in step, keeping both lists
		/// aligned.
		/// </summary>
		private void UpdateIECColorAnimTagBrowserList(ArrayList pTagBrowserList)
		{
			IECColorAnimation.IECColorAnimTagList = new System.Collections.ArrayList();
			IECColorAnimation.IECColoranimListTagNamesList = new System.Collections.ArrayList();


			for(int i = 0;i <pTagBrowserList.Count;i++)
			{

				// Tags whose PLC code is Prizm are kept only when their data type is one of the
				// four listed texts. The match is exact and case-sensitive, so "int" would be
				// skipped.
				if(((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode == (byte)CommonConstants.ControllerType.Prizm)
				{
					// The empty cases fall through to a shared body, so all four type names take
					// the same add path. Any other type name matches no case and is skipped.
					switch(((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType)
					{
						case "BYTE":
				
						case "INT":
				
						case "UINT":

						case "WORD":
					
							IECColorAnimation.IECColorAnimTagList.Add((CommonConstants.Prizm3TagStructure)
								pTagBrowserList[i]);

							IECColorAnimation.IECColoranimListTagNamesList.Add(
								((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);

							break;

					}
				}

				// This test is the opposite of the one above, so each tag goes through at most one
				// of the two adds. Tags from other controllers are kept whatever their data type.
				if(((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode != (byte)CommonConstants.ControllerType.Prizm)
				{
					IECColorAnimation.IECColorAnimTagList.Add((CommonConstants.Prizm3TagStructure)
						pTagBrowserList[i]);
                    
					IECColorAnimation.IECColoranimListTagNamesList.Add(
						((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);
				}
			}

		}

		/// <summary>
		/// Starts at the first FrameAlignment entry, the value that shows the TopLeft and
		/// BottomRight pair.
		/// </summary>
		private string _rectShapePropFrameAlignment = List.FrameAlignment[0];

        /// <summary>
        /// RefreshProperties.All makes the grid ask for properties again after a change.
        /// HideShowProperties nevertheless forces this property and all four corner colours hidden
        /// on every pass.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"),
         Browsable(false),
        RefreshProperties(RefreshProperties.All),
		TypeConverter(typeof(ScreenInformation.FrameAlignment))]
        public string FrameAlignment
        {
            get
            {
                return _rectShapePropFrameAlignment;
            }
            set
            {
                _rectShapePropFrameAlignment = value;
            }
        }

        #region "Variable declarations for Frame and IEC color"
        /// <summary>
        /// The field starts at 0, a value the FrameWidth setter would itself replace with 1.
        /// </summary>
        private byte _rectShapePropFrameWidth = 0;

        /// <summary>
        /// Starts at the first bool value, so the IEC colour object starts hidden.
        /// </summary>
        private string _rectShapePropIECColorSelect = List._listOfBoolValues[0];

        private string _rectShapePropBottomLeftColor;

        private Color _rectShapePropBottomLeftColorValue;

        private string _rectShapePropTopRightColor;

        private Color _rectShapePropTopRightColorValue;

        /// <summary>
        /// Created per instance, like the other animation objects. HideShowProperties controls its
        /// visibility, never its contents.
        /// </summary>
        private IECColorAnimation _rectShapePropIECColorAnimation = new IECColorAnimation();
        #endregion

        /// <summary>
        /// Starts null, which differs from any non-null RectangularShapeList.Flashs[0]. In that
        /// case the first property pass would reset FlashSelect and make it read-only.
        /// </summary>
        private string _rectShapePropflash;
        /// <summary>
        /// Same get and set pattern as the other corner strings, using the bottom-left editor's
        /// shared field. The constructor seeds the colour from the row chosen with 255.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"),
         Browsable(false),
        Editor(typeof(ScreenInformation.RectangularBottomLeftColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string BottomLeftColor
        {
            get
            {
                RectangularBottomLeftColorEditor.ColorEditorColor = _rectShapePropBottomLeftColorValue;

                _rectShapePropBottomLeftColor = CommonConstants.GetColorIndex(_rectShapePropBottomLeftColorValue).ToString();

                return _rectShapePropBottomLeftColor;
            }
            set
            {

                _rectShapePropBottomLeftColorValue = List.GetLineColor(value);
                RectangularBottomLeftColorEditor.ColorEditorColor = _rectShapePropBottomLeftColorValue;
                _rectShapePropBottomLeftColor = value;
            }
        }

        /// <summary>
        /// Same pattern as the other corner strings. The constructor seeds the colour from the row
        /// chosen with 70, the same row as TopLeft.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"),
        Editor(typeof(ScreenInformation.RectangularTopRightColorEditor), typeof(System.Drawing.Design.UITypeEditor)),
         Browsable(false)]
        public string TopRightColor
        {
            get
            {
                RectangularTopRightColorEditor.ColorEditorColor = _rectShapePropTopRightColorValue;

                _rectShapePropTopRightColor = CommonConstants.GetColorIndex(_rectShapePropTopRightColorValue).ToString();

                return _rectShapePropTopRightColor;
            }
            set
            {

                _rectShapePropTopRightColorValue = List.GetLineColor(value);
                RectangularTopRightColorEditor.ColorEditorColor = _rectShapePropTopRightColorValue;

                _rectShapePropTopRightColor = value;
            }
        }

        /// <summary>
        /// Direct Color access for the bottom-left corner. It keeps the bottom-left editor's shared
        /// field in step.
        /// </summary>
        [Browsable(false)]
        public Color BottomLeftColorValue
        {
            get
            {
                RectangularBottomLeftColorEditor.ColorEditorColor = _rectShapePropBottomLeftColorValue;
                return _rectShapePropBottomLeftColorValue;
            }
            set
            {
                RectangularBottomLeftColorEditor.ColorEditorColor = value;
                _rectShapePropBottomLeftColorValue = value;
            }
        }

        /// <summary>
        /// Direct Color access for the top-right corner. It keeps the top-right editor's shared
        /// field in step.
        /// </summary>
        [Browsable(false)]
        public Color TopRightColorValue
        {
            get
            {
                RectangularTopRightColorEditor.ColorEditorColor = _rectShapePropTopRightColorValue;
                return _rectShapePropTopRightColorValue;
            }
            set
            {
                RectangularTopRightColorEditor.ColorEditorColor = value;
                _rectShapePropTopRightColorValue = value;
            }
        }
        #endregion

    }
}
