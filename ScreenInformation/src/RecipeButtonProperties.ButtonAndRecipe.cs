using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualBasic;
using ClassList;
using ComponentList;

namespace ScreenInformation
{
	/// <summary>
	/// This class implements custom properties for the Recipe Button
	/// </summary>
	public partial class RecipeButtonProperties : ICustomTypeDescriptor
	{
		#region Class data members

        //Recipe Buttons properties
        public static string SelTagName = "";
        public static string SelTagAName = "";
        public static string SelTagBName = "";
        public static string SelTagFBName = "";
        public static string SelTagNameA = "";
        public static string SelTagBPlcName = "";
        public static ArrayList RegTagList = new ArrayList();
        public static ArrayList RegTagNamesList = new ArrayList();

        public static ArrayList RegTagAList = new ArrayList();
        public static ArrayList RegTagANamesList = new ArrayList();

        public static ArrayList RegTagBList = new ArrayList();
        public static ArrayList RegTagBNamesList = new ArrayList();
        public static ArrayList RegEBTagList = new ArrayList();
        public static ArrayList RegEBTagNamesList = new ArrayList();

        public static ArrayList RegTagNameAUploadList = new ArrayList();
        public static ArrayList RegTagDefAUploadList = new ArrayList();

        public static ArrayList RegTagBPLCNameList = new ArrayList();
        public static ArrayList RegTagBPLcDefList = new ArrayList();

        public delegate bool IsTagAlreadyPresent(string pstrTagName, string pstrTagAddress);
        public delegate void AddUndefinedTagAddress(string pstrTagName, string pstrTagAddress);
	
		#endregion
		
        #region RB Off Text (PROPERTY)

        /// <summary>
        /// This Method gets/sets the OffText property of the BitButton Control.
        /// This is a default property.
        /// </summary>
        /// <returns>OffText as string</returns>
        [MergableProperty(true), GlobalizedCategoryDescriptor("dscOffText")]
        [Category("Appereance-FeedbackTag Off"), Editor(typeof(TextEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string OffText
        {
            get { return _rButtonsPropOffText; }
            set
            {
                // The entered text is trimmed before the length check, so surrounding whitespace
                // does not count toward the limit.
                value = _rButtonsWhiteSpaceTrimString.ConvertToString(value);

                // Text longer than 255 characters is cut to its first 255 after a warning. For
                // example, 300 characters keep 255 and drop 45.
                if (value.Length > 255)
                {
                    MessageBox.Show("OffText cannot have more than 255 characters.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    value = value.Remove(255, value.Length - 255);
                }
                // Empty text, including text that trims down to nothing, falls back to "Off", so
                // the label is never blank.
                if (value == "")
                    value = Convert.ToString("Off");
                _rButtonsPropOffText = value;
            }
        }
        #endregion RB Off Text (PROPERTY)

        #region RB OFF TEXT TOP RIGHT COLOR (PROPERTY)

        /// <summary>
        /// This Method gets/sets the OffTextTopRightColor property of the BitButton Control.
        /// </summary>
        /// <returns>OffTextTopRightColor as string</returns>
        [Category("Appereance-FeedbackTag Off")]
        [Editor(typeof(BitButtonOffTextTopRightColorEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscoffTextTopRightColor")]
        public string OffTextTopRightColor
        {
            get
            {
                // The getter also pushes the colour into the editor's static field, so the
                // drop-down opens on the current colour.
                BitButtonOffTextTopRightColorEditor.ColorEditorColor = _rButtonsPropOffTextTopRightColorValue;
                // The index string is rebuilt from the stored Color on every read, so the
                // displayed index always follows the Color value.
                _rButtonsPropOffTextTopRightColor = CommonConstants.GetColorIndex(_rButtonsPropOffTextTopRightColorValue).ToString();
                return _rButtonsPropOffTextTopRightColor;
            }
            set
            {
                Color clrButtonColorVal = Color.White;
                //Property that we select from editor be like "45 - GreenYellow"
                clrButtonColorVal = List.GetLineColor(value);

                BitButtonOffTextTopRightColorEditor.ColorEditorColor = clrButtonColorVal;
                _rButtonsPropOffTextTopRightColorValue = clrButtonColorVal;

                //Set the Color Index for the property
                _rButtonsPropOffTextTopRightColor = value;
            }
        }

        /// <summary>
        /// This Method gets/sets the OffTextTopRightColorValue property of the Navigator Control.
        /// </summary>
        /// <returns>Color</returns>
        [Browsable(false)]
        public Color OffTextTopRightColorValue
        {
            get
            {
                BitButtonOffTextTopRightColorEditor.ColorEditorColor = _rButtonsPropOffTextTopRightColorValue;
                return _rButtonsPropOffTextTopRightColorValue;
            }
            set
            {
                BitButtonOffTextTopRightColorEditor.ColorEditorColor = value;
                _rButtonsPropOffTextTopRightColorValue = value;
            }
        }
        #endregion RB OFF TEXT TOP RIGHT COLOR (PROPERTY)

        #region RB OFF TEXT BOTTOM LEFT COLOR (PROPERTY)

        /// <summary>
        /// This Method gets/sets the OffTextBottamLeftColor property of the BitButton Control.
        /// </summary>
        /// <returns>OffTextBottamLeftColor as string</returns>
        [Category("Appereance-FeedbackTag Off")]
        [Editor(typeof(BitButtonOnTextBottomLeftColorEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscOffTextBottomLeftColor")]
        public string OffTextBottamLeftColor
        {
            get
            {
                // This getter writes to the top-right editor's colour field, while the setter
                // below writes to the bottom-left editor's.
                BitButtonOffTextTopRightColorEditor.ColorEditorColor = _rButtonsPropOffTextBottomLeftColorValue;
                _rButtonsPropOffTextBottomLeftColor = CommonConstants.GetColorIndex(_rButtonsPropOffTextBottomLeftColorValue).ToString();
                return _rButtonsPropOffTextBottomLeftColor;
            }
            set
            {
                Color clrButtonColorVal = Color.White;
                //Property that we select from editor be like "45 - GreenYellow"
                clrButtonColorVal = List.GetLineColor(value);

                // The Editor attribute on this property names
                // BitButtonOnTextBottomLeftColorEditor, and this line sets that class's static
                // colour.
                BitButtonOnTextBottomLeftColorEditor.ColorEditorColor = clrButtonColorVal;
                _rButtonsPropOffTextBottomLeftColorValue = clrButtonColorVal;

                //Set the Color Index for the property
                _rButtonsPropOffTextBottomLeftColor = value;
            }
        }

        /// <summary>
        /// This Method gets/sets the OffTextBottamLeftColorValue property of the Navigator Control.
        /// </summary>
        /// <returns>Color</returns>
        [Browsable(false)]
        public Color OffTextBottamLeftColorValue
        {
            get
            {
                BitButtonOnTextBottomLeftColorEditor.ColorEditorColor = _rButtonsPropOffTextBottomLeftColorValue;
                return _rButtonsPropOffTextBottomLeftColorValue;
            }
            set
            {
                BitButtonOnTextBottomLeftColorEditor.ColorEditorColor = value;
                _rButtonsPropOffTextBottomLeftColorValue = value;
            }
        }
        #endregion RB OFF TEXT BOTTOM LEFT COLOR (PROPERTY)

        #region RB SIMULATION (PROPERTY)

        /// <summary>
        /// This Method gets/sets the Simulation property of the Recipe Button Control.
        /// </summary>
        /// <returns>Simulation of Button</returns>
        [Category("Button Properties")]
        [TypeConverter(typeof(SimulationConverter))]
        [RefreshProperties(RefreshProperties.All), GlobalizedCategoryDescriptor("dscSimulation")]
        public string Simulation
        {
            get
            {
                return _rButtonsPropSimulation;
            }
            set
            {
                _rButtonsPropSimulation = value;
            }
        }

        #endregion RB SIMULATION (PROPERTY)

        #region RB BORDER COLOR (PROPERTY)

        /// <summary>
        /// This Method gets/sets the BorderColor property of the BitButton Control.
        /// </summary>
        /// <returns>BorderColor as string</returns>
        [Category("Button Properties")]
        [Editor(typeof(NavButtonPropBorderColorEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscBorderColor")]
        public string BorderColor
        {
            get
            {
                NavButtonPropBorderColorEditor.ColorEditorColor = _rButtonsBorderColorValue;
                // As with the text colours, the index string is recomputed from the stored Color
                // on every read.
                _rButtonsBorderColor = CommonConstants.GetColorIndex(_rButtonsBorderColorValue).ToString();
                return _rButtonsBorderColor;
            }
            set
            {
                Color clrButtonColorVal = Color.White;
                //Property that we select from editor be like "45 - GreenYellow"
                clrButtonColorVal = List.GetLineColor(value);

                NavButtonPropBorderColorEditor.ColorEditorColor = clrButtonColorVal;
                _rButtonsBorderColorValue = clrButtonColorVal;

                //Set the Color Index for the property
                _rButtonsBorderColor = value;
            }
        }

        /// <summary>
        /// This Method gets/sets the BorderColorValue property of the Navigator Control.
        /// </summary>
        /// <returns>Color</returns>
        [Browsable(false)]
        public Color BorderColorValue
        {
            get
            {
                NavButtonPropBorderColorEditor.ColorEditorColor = _rButtonsBorderColorValue;
                return _rButtonsBorderColorValue;
            }
            set
            {
                NavButtonPropBorderColorEditor.ColorEditorColor = value;
                _rButtonsBorderColorValue = value;
            }
        }

        #endregion RB BORDER COLOR (PROPERTY)

        #region RB BUTTON STYLE (PROPERTY)

        /// <summary>
        /// This Method gets/sets the Button Style property of the Recipe Button Control.
        /// </summary>
        /// <returns>Style of Button</returns>
        [Category("Button Properties")]
        [GlobalizedCategoryDescriptor("dscButtonStyle")]
        [TypeConverter(typeof(StyleConverterBitButtonStyles))]
        public string ButtonStyle
        {
            get
            {
                return _rButtonsStyle;
            }
            set
            {
                _rButtonsStyle = value;
            }
        }

        #endregion RB BUTTON STYLE (PROPERTY)

        #region RB FEEDBACK TAG (PROPERTY)

        /// <summary>
        /// This method is used to Get and Set the value for FeedbackTag property
        /// </summary>
        /// <returns> FeedbackTag <returns>
        [Category("Button Properties")]
        [GlobalizedCategoryDescriptor("dscFeedBackTag")]
        [TypeConverter(typeof(BoolConverter))]
        [RefreshProperties(RefreshProperties.All)]
        public string FeedbackTag
        {
            get
            {
                // The getter also publishes the value to FromPictureLibraryEditor, so the picture
                // editor reflects the feedback setting whenever the grid reads it.
                FromPictureLibraryEditor.FeedBackTagValue = _rButtonsPropFbTag;

                return _rButtonsPropFbTag;
            }
            set
            {
                _rButtonsPropFbTag = value;
                FromPictureLibraryEditor.FeedBackTagValue = _rButtonsPropFbTag;
            }
        }

        #endregion RB FEEDBACK TAG (PROPERTY)

        #region RB TAG ADDRESS (PROPERTY)

        /// <summary>
        /// This Method gets/sets the TagAddress property of the Recipe Button Control.
        /// </summary>
        /// <returns>TagAddress of Button</returns>
        [Category("Button Properties")]
        [GlobalizedCategoryDescriptor("dscTagAddress")]
        [TypeConverter(typeof(BitButtonTagListAddressConverter))]
        [MergableProperty(false)]
        public string TagAddress
        {
            get
            {
                return _rButtonsPropFBTagAddr;
            }
            set
            {
                // The tag name and address are changed together only when the address is found in
                // the bit-button list. An unknown address leaves both unchanged.
                int intIndex = -1;
                // The loop stops at the first match, so if an address appears twice it maps to the
                // earlier name.
                for (int intCount = 0; intCount < BitButtonList.TagAddress.Length; intCount++)
                {
                    if (BitButtonList.TagAddress.GetValue(intCount).ToString() == value)
                    {
                        intIndex = intCount;
                        break;
                    }
                }
                //if Tag address is not in tag list then exit
                if (intIndex == -1)
                {
                }
                else
                {
                    //Tag Address is in tag list set the corresponding tag name
                    _rButtonsPropFBTagName = BitButtonList.TagName.GetValue(intIndex).ToString();
                    //Set the tag Address property
                    _rButtonsPropFBTagAddr = value;
                }
            }

        }

        #endregion RB TAG ADDRESS (PROPERTY)

        #region RB TAG NAME (PROPERTY)

        /// <summary>
        /// This Method gets/sets the TagName property of the BitButton Control.
        /// </summary>
        /// <returns>TagName of Button</returns>
        [Category("Button Properties")]
        [GlobalizedCategoryDescriptor("dscTagName")]
        [MergableProperty(false)]
        [Editor(typeof(RecipeButtonPropertiesTagListNameEditor), typeof(UITypeEditor))]
        public string TagName
        {
            get
            {
                return _rButtonsPropFBTagName;
            }
            set
            {
                // An unknown name changes nothing, but SelTagFBName below is still reset to the
                // stored name.
                int intIndex = -1;
                for (int intCount = 0; intCount < BitButtonList.TagName.Length; intCount++)
                {
                    if (BitButtonList.TagName.GetValue(intCount).ToString() == value)
                    {
                        intIndex = intCount;
                        break;
                    }
                }
                //if Tag name is not in tag list then exit
                if (intIndex == -1)
                {
                }
                else
                {
                    //Tag name is in tag list set the corresponding tag Address
                    _rButtonsPropFBTagAddr = BitButtonList.TagAddress.GetValue(intIndex).ToString();
                    //set the tag name here itself
                    _rButtonsPropFBTagName = value;
                }
                // This runs whether or not the lookup matched, so the static field always holds
                // the name that was actually kept.
                SelTagFBName = _rButtonsPropFBTagName;
            }
        }
        #endregion RB TAG NAME (PROPERTY)

        #region RB USER DEFINED OFF FILENAME (PROPERTY)

        /// <summary>
        /// This Method gets/sets the FileNameOff property of the BitButton Control.
        /// In case the selected button style is "User Defined Images", then
        /// this property will be invoked. Using this we can select two different
        /// pictures to show off and on states of the button
        /// </summary>
        /// <returns>FilenameOff</returns>
        [Category("Button Properties")]
        [Editor(typeof(PictureBrowserEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscFileNameOff")]
        public string FileNameOff
        {
            get
            {
                // For the "User defined Images" style, reading this property switches PictureList
                // into picture-browser mode before the editor opens. The comparison is
                // case-sensitive.
                if (this.ButtonStyle == "User defined Images")
                {
                    PictureList.IsPictureBrowser = true;
                }
                return _rButtonsOfftextFilename;
            }
            set
            {
                _rButtonsOfftextFilename = value;
            }
        }
        #endregion RB USER DEFINED OFF FILENAME (PROPERTY)

        #region RB USER DEFINED ON FILENAME (PROPERTY)

        /// <summary>
        /// This Method gets/sets the FileName property of the BitButton Control.
        /// In case the selected button style is "User Defined Images", then
        /// this property will be invoked. Using this we can select two different
        /// pictures to show off and on states of the button
        /// </summary>
        /// <returns>FilenameOn</returns>
        [Category("Button Properties")]
        [Editor(typeof(PictureBrowserEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscFileName")]
        public string FileName
        {
            get
            {
                // Same picture-browser switch as FileNameOff, triggered by reading the ON image
                // name.
                if (this.ButtonStyle == "User defined Images")
                {
                    PictureList.IsPictureBrowser = true;
                }
                return _rButtonsFileName;
            }
            set
            {
                _rButtonsFileName = value;
            }
        }
        #endregion RB USER DEFINED ON FILENAME (PROPERTY)

        #region RB From Picture Library ON (PROPERTY)

        /// <summary>
        /// This method is used to Get and Set the value for FromPictureLibraryOn property.
        /// If this property is done with an image or icon selection,This is used to 
        /// display the image when the button state is ON.
        /// Else if the property is unchanged, the image for ON state is taken from the
        /// given path of Picture Library.
        /// This is default picture library path with image or icon for ON state if no user
        /// changes happens.
        /// </summary>
        /// <returns>Image from picture library EXE for Button ON state<returns>
        [Category("Button Properties")]
        [Editor(typeof(FromPictureLibraryEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscFromPictureLibrary")]
        public string FromPictureLibraryOn
        {
            get
            {
                return _rButtonsFromPictureLibraryFileName;
            }
            set
            {
                _rButtonsFromPictureLibraryFileName = value;

                // If the OFF image is still the "NoImage.bmp" placeholder, picking an ON library
                // image also fills in the OFF image. It uses the same file name from the OFF
                // folder, but only if that file exists.
                if (_rButtonsFromPictureLibraryFileName != "" &&
                    _rButtonsOfftextPictLibFilename == "NoImage.bmp")
                {
                    string[] strLibImgName1;
                    string strFilePathOn1;
                    string strDirPath;
                    // The colour-reverse product setting picks the mono OFF folder instead of the
                    // colour one. Both folders come from resource strings.
                    if (CommonConstants.ProductDataInfo.IsColorReverse == false)
                    {
                        // Only the last path segment is kept. For example, "C:\lib\on\Lamp.bmp"
                        // gives "Lamp.bmp", which is then looked for in the OFF folder.
                        strLibImgName1 = _rButtonsFromPictureLibraryFileName.Split('\\');
                        strFilePathOn1 = strLibImgName1[strLibImgName1.Length - 1].ToString();
                        // The path is built from the current working directory, so the lookup
                        // depends on where the process was started.
                        strDirPath = Directory.GetCurrentDirectory();

                        if (File.Exists(strDirPath + _rButtonResMngr.GetString("strFilePathOffButton") + strFilePathOn1))
                        {
                            _rButtonsOfftextPictLibFilename = strDirPath + _rButtonResMngr.GetString("strFilePathOffButton") + strFilePathOn1;
                        }
                    }
                    else
                    {
                        strLibImgName1 = _rButtonsFromPictureLibraryFileName.Split('\\');
                        strFilePathOn1 = strLibImgName1[strLibImgName1.Length - 1].ToString();
                        strDirPath = Directory.GetCurrentDirectory();

                        if (File.Exists(strDirPath + _rButtonResMngr.GetString("strFilePathMonoOffButton") + strFilePathOn1))
                        {
                            _rButtonsOfftextPictLibFilename = strDirPath + _rButtonResMngr.GetString("strFilePathMonoOffButton") + strFilePathOn1;
                        }
                    }
                }

            }
        }
        #endregion RB From Picture Library ON (PROPERTY)

        #region RB From Picture Library OFF (PROPERTY)

        /// <summary>
        /// This method is used to Get and Set the value for FromPictureLibraryOff property.
        /// If this property is done with an image or icon selection,This is used to 
        /// display the image when the button state is OFF.
        /// Else if the property is unchanged, the image for OFF state is taken from the
        /// given path of Picture Library.
        /// This is default picture library path with image or icon for OFF state if no user
        /// changes happens.
        /// </summary>
        /// <returns>Image from picture library EXE for Button OFF state<returns>
        [Category("Button Properties")]
        [Editor(typeof(FromPictureLibraryEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscFromPictureLibraryOFF")]
        public string FromPictureLibraryOff
        {
            get
            {
                return _rButtonsOfftextPictLibFilename;
            }
            set
            {
                _rButtonsOfftextPictLibFilename = value;

                // This mirrors FromPictureLibraryOn: a new OFF image fills in the ON image only
                // while the ON image is still "NoImage.bmp" and the matching ON file exists.
                if (_rButtonsOfftextPictLibFilename != "" &&
                    _rButtonsFromPictureLibraryFileName == "NoImage.bmp")
                {
                    string[] strLibImgName1;
                    string strFilePathOn1;
                    string strDirPath;
                    if (CommonConstants.ProductDataInfo.IsColorReverse == false)
                    {
                        // The file name is the last backslash-separated segment. A value with no
                        // backslash is used whole.
                        strLibImgName1 = _rButtonsOfftextPictLibFilename.Split('\\');
                        strFilePathOn1 = strLibImgName1[strLibImgName1.Length - 1].ToString();
                        strDirPath = Directory.GetCurrentDirectory();

                        if (File.Exists(strDirPath + _rButtonResMngr.GetString("strFilePathOnButton") + strFilePathOn1))
                        {
                            _rButtonsFromPictureLibraryFileName = strDirPath + _rButtonResMngr.GetString("strFilePathOnButton") + strFilePathOn1;
                        }
                    }
                    else
                    {
                        strLibImgName1 = _rButtonsOfftextPictLibFilename.Split('\\');
                        strFilePathOn1 = strLibImgName1[strLibImgName1.Length - 1].ToString();
                        strDirPath = Directory.GetCurrentDirectory();

                        if (File.Exists(strDirPath + _rButtonResMngr.GetString("strFilePathMonoOnButton") + strFilePathOn1))
                        {
                            _rButtonsFromPictureLibraryFileName = strDirPath + _rButtonResMngr.GetString("strFilePathMonoOnButton") + strFilePathOn1;
                        }
                    }
                }
            }
        }
        #endregion RB From Picture Library OFF (PROPERTY)

        #region RB ID (PROPERTY)

        /// <summary>
        /// This method is used to Get and Set the value for Id property
        /// Id property is read only and the data type is string
        /// </summary>
        /// <returns> Id <returns>
        [Category("Design")]
        [ReadOnly(true)]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscId")]
        public string Id
        {
            get
            {
                return _rButtonsPropId;
            }
            set
            {
                _rButtonsPropId = value;
            }
        }

        #endregion RB ID (PROPERTY)

        #region RB NAME (PROPERTY)

        /// <summary>
        /// This method is used to Get and Set the value for Name property
        /// This is custom property and the data type is string
        /// </summary>
        /// <returns> Name <returns>
        [Category("Design")]
        [ReadOnly(true)]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscName")]
        public string Name
        {
            get
            {
                return _rButtonsPropName;
            }
            set
            {
                _rButtonsPropName = value;
            }
        }

        #endregion RB NAME (PROPERTY)

        #region RB BottamRight (PROPERTY)

        /// <summary>
        /// This method is used to Get and Set the value for BottamRight property
        /// This is custom property and the data type is Point structure
        /// </summary>
        /// <returns> BottamRight <returns>
        [Browsable(false)]
        [Category("Layout")]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscBottamRight")]
        public Point BottamRight
        {
            get
            {
                return _rButtonsPropBR;
            }
            set
            {
                _rButtonsPropBR = value;
            }
        }
        #endregion RB BottamRight (PROPERTY)

        #region RB TopLeft (PROPERTY)
        /// <summary>
        /// This method is used to Get and Set the value for TopLeft property
        /// This is custom property and the data type is Point structure
        /// </summary>
        /// <returns> TopLeft <returns>
        [Category("Layout")]
        [MergableProperty(false)]
        public Point TopLeft
        {
            get
            {
                return _rButtonsPropTL;
            }
            set
            {
                _rButtonsPropTL = value;
            }
        }

        #endregion RB TopLeft (PROPERTY)

        #region RB Size (PROPERTY)

        /// <summary>
        /// This method is used to Get and Set the value for Size property
        /// This is custom property and the data type is Size structure
        /// </summary>
        /// <returns> Size <returns>
        [Category("Layout")]
        [MergableProperty(false)]
        public Size Size
        {
            get
            {
                return _rButtonsPropSize;
            }
            set
            {
                _rButtonsPropSize = value;
            }
        }
        #endregion RB Size (PROPERTY)

        #region RB ShapeID (PROPERTY)

        /// <summary>
        /// This method is used to Get and Set the value for ShapeID property
        /// This is custom property and the data type is DrawingObjects
        /// </summary>
        /// <returns> ShapeID <returns>
        [Browsable(false)]
        public DrawingObjects ShapeID
        {
            get
            {
                return _rButtonsShapeID;
            }
            set
            {
                _rButtonsShapeID = value;
            }
        }
        #endregion RB ShapeID (PROPERTY)

        #region A TAG NAME (PROPERTY)

        /// <summary>
        /// This Method gets/sets the Prizm TagA  property of the Recipe Button Control.
        /// </summary>
        /// <returns>Prizm TagA of Button</returns>
        [Category("Recipe")]
        [GlobalizedCategoryDescriptor("dscTagAPrizm")]
        [Editor(typeof(RecipeButtonTagNameAListNameEditor), typeof(UITypeEditor))]
        public string TagAPrizm
        {
            get
            {
                return _rButtonsPropTagAName;

            }
            set
            {
                int intIndex = -1;
                for (int intCount = 0; intCount < RecipeButtonList.TagNameA.Length; intCount++)
                {
                    if (RecipeButtonList.TagNameA.GetValue(intCount).ToString() == value)
                    {
                        intIndex = intCount;
                        break;
                    }
                }
                // The index is stored even when it is -1, so TagAIndex reads -1 after an unmatched
                // name.
                _rButtonTagAIndex = intIndex;
                // The name is replaced only when it matches an entry. An unknown name leaves the
                // old name in place.
                if (_rButtonTagAIndex > -1)
                    _rButtonsPropTagAName = value;

                if (intIndex == -1)
                {
                    // When the name is not in the A list, the name field still holds the previous
                    // name, so the address becomes the entered text followed by that old name.
                    // That pair is then registered through dp and dq unless it is already present.
                    _rButtonPropTagAAdd = value + _rButtonsPropTagAName;
                    // dp is asked first so that dq only runs for a name and address pair it
                    // reports as absent. This keeps the same undefined tag from being added twice.
                    if (!_isUndefinedTagPresent(_rButtonsPropTagAName, _rButtonPropTagAAdd))
                        _addUndefinedTag(_rButtonsPropTagAName, _rButtonPropTagAAdd);
                }
                else
                {
                    _rButtonPropTagAAdd = RecipeButtonList.TagAddressA.GetValue(intIndex).ToString();
                }
                // The static field publishes the current A name to other code. It is updated
                // whether or not the lookup matched.
                SelTagNameA = _rButtonsPropTagAName;
            }

        }
        #endregion A TAG NAME (PROPERTY)

        #region A TAG NAME (PROPERTY)

        /// <summary>
        /// This Method gets/sets the Plc TagA  property of the Recipe Button Control.
        /// </summary>
        /// <returns>Plc TagA of Button</returns>
        [Category("Recipe")]
        [GlobalizedCategoryDescriptor("dscTagAPLC")]
        [Editor(typeof(RecipeButtonTagAListNameEditor), typeof(UITypeEditor))]
        public string TagAPLC
        {
            get
            {
                return _rButtonsPropTagAName;

            }
            set
            {
                int intIndex = -1;
                for (int intCount = 0; intCount < RecipeButtonList.TagNameA.Length; intCount++)
                {
                    if (RecipeButtonList.TagNameA.GetValue(intCount).ToString() == value)
                    {
                        intIndex = intCount;
                        break;
                    }
                }
                // Same lookup as TagAPrizm. Both properties write the same name and address
                // fields, so setting either one changes the other's displayed value.
                _rButtonTagAIndex = intIndex;
	if(_rButtonTagAIndex > -1)
		  _rButtonsPropTagAName = value;

                if (intIndex == -1)
                {
                    _rButtonPropTagAAdd = value + _rButtonsPropTagAName;
                    if (!_isUndefinedTagPresent(_rButtonsPropTagAName, _rButtonPropTagAAdd))
                        _addUndefinedTag(_rButtonsPropTagAName, _rButtonPropTagAAdd);

                }
                else
                {
                    _rButtonPropTagAAdd = RecipeButtonList.TagAddressA.GetValue(intIndex).ToString();
                }
                // This records the name into a different static field than TagAPrizm does, even
                // though both share the same backing name.
                SelTagAName = _rButtonsPropTagAName;
            }
        }
        
        #endregion A TAG NAME (PROPERTY)

        #region TAG ADDRESS (PROPERTY)

        /// <summary>
        /// This Method gets/sets the TagAPrizm Address of the Button Control.
        /// </summary>
        /// <returns>TagAPrizm Address of Button</returns>
        [Category("Recipe")]
        [GlobalizedCategoryDescriptor("dscTagAAddrPrizm")]
        [TypeConverter(typeof(RecipeButtonTagAListAddressConverter1))]
        public string TagAAddrPrizm
        {
            get
            {
                return _rButtonPropTagAAdd;

            }
            set
            {
                int intIndex = -1;
                for (int intCount = 0; intCount < RecipeButtonList.TagAddressA.Length; intCount++)
                {
                    if (RecipeButtonList.TagAddressA.GetValue(intCount).ToString() == value)
                    {
                        intIndex = intCount;
                        break;
                    }
                }
				_rButtonTagAIndex = intIndex;
                _rButtonPropTagAAdd = value;

                if (intIndex == -1)
                {
                    // An address that is not in the A list gets a generated name, "Tag" followed
                    // by the address. For example, address "D100" gives the name "TagD100". The
                    // pair is registered unless dp reports it as present.
                    _rButtonsPropTagAName = "Tag" + _rButtonPropTagAAdd;
                    if (!_isUndefinedTagPresent(_rButtonsPropTagAName, _rButtonPropTagAAdd))
                        _addUndefinedTag(_rButtonsPropTagAName, _rButtonPropTagAAdd);
                }
                else
                    _rButtonsPropTagAName = RecipeButtonList.TagNameA.GetValue(intIndex).ToString();
            }
        }
        #endregion TAG ADDRESS (PROPERTY)

        #region TAG ADDRESS (PROPERTY)

        /// <summary>
        /// This Method gets/sets the TagAPLC Address of the Button Control.
        /// </summary>
        /// <returns>TagAPLC Address of Button</returns>
        [Category("Recipe")]
        [GlobalizedCategoryDescriptor("dscTagAAddrPLC")]
        [TypeConverter(typeof(RecipeButtonTagAListAddressConverter2))]
        public string TagAAddrPLC
        {
            get
            {
                return _rButtonPropTagAAdd;

            }
            set
            {
                int intIndex = -1;
                for (int intCount = 0; intCount < RecipeButtonList.TagAddressA.Length; intCount++)
                {
                    if (RecipeButtonList.TagAddressA.GetValue(intCount).ToString() == value)
                    {
                        intIndex = intCount;
                        break;
                    }
                }
				_rButtonTagAIndex = intIndex;
                _rButtonPropTagAAdd = value;

                if (intIndex == -1)
                {
                    // Same generated-name rule as TagAAddrPrizm. For example, address "D100" gives
                    // the name "TagD100".
                    _rButtonsPropTagAName = "Tag" + _rButtonPropTagAAdd;
                    if (!_isUndefinedTagPresent(_rButtonsPropTagAName, _rButtonPropTagAAdd))
                        _addUndefinedTag(_rButtonsPropTagAName, _rButtonPropTagAAdd);
                }
                else
                    _rButtonsPropTagAName = RecipeButtonList.TagNameA.GetValue(intIndex).ToString();
            }
        }
        #endregion TAG ADDRESS (PROPERTY)

        #region Index (PROPERTY)
        /// <summary>
        /// This method is used to Get and Set the value for TagAIndex property
        /// This is custom property and the data type is int
        /// </summary>
        /// <returns> TagAIndex <returns>
        [Browsable(false)]
        public int TagAIndex
        {
            get
            {
                return _rButtonTagAIndex;

            }
            set
            {
                _rButtonTagAIndex = value;
            }
        }
        #endregion Index (PROPERTY)

        #region Index (PROPERTY)
        /// <summary>
        /// This method is used to Get and Set the value for TagBIndex property
        /// This is custom property and the data type is int
        /// </summary>
        /// <returns> TagBIndex <returns>
        [Browsable(false)]
        public int TagBIndex
        {
            get
            {
                return _rButtonTagBIndex;

            }
            set
            {
                _rButtonTagBIndex = value;
            }
        }
        #endregion Index (PROPERTY)

        #region B TAG NAME (PROPERTY)

        /// <summary>
        /// This Method gets/sets the TagBPrizm  property of the Recipe Button Control.
        /// </summary>
        /// <returns>TagBPrizm of Button</returns>
        [Category("Recipe")]
        [GlobalizedCategoryDescriptor("dscTagBPrizm")]
        [Editor(typeof(RecipeButtonTagBListNameEditor), typeof(UITypeEditor))]
        public string TagBPrizm
        {
            get
            {
                return _rButtonsPropTagBName;

            }
            set
            {
                int intIndex = -1;
		 int intCount = 0;
		 for (intCount = 0; intCount < RecipeButtonList.TagNameB.Length; intCount++)
                {
                    if (RecipeButtonList.TagNameB.GetValue(intCount).ToString() == value)
                    {
                        intIndex = intCount;
                        break;
                    }
		    // A failed match leaves intIndex at -1, so an unmatched B name reaches the
		    // "not found" branch below.
		    intIndex = -1;
                }
		 _rButtonTagBIndex = intIndex;
                if (_rButtonTagBIndex > -1)
                    _rButtonsPropTagBName = value;

                if (intIndex == -1)
                {
                    // This runs when the name is not in the TagNameB list. The name field then still
                    // holds the previous B name, and the address is built as the entered text
                    // followed by that name.
                    _rButtonPropTagBAdd = value + _rButtonsPropTagBName;
                    if (!_isUndefinedTagPresent(_rButtonsPropTagBName, _rButtonPropTagBAdd))
                        _addUndefinedTag(_rButtonsPropTagBName, _rButtonPropTagBAdd);

                }
                else
                {
                    _rButtonPropTagBAdd = RecipeButtonList.TagAddressB.GetValue(intIndex).ToString();
                }
                // The static field carries the B name to other code. It is set after the name and
                // address have been resolved.
                SelTagBName = _rButtonsPropTagBName;
            }
        }
        #endregion B TAG NAME (PROPERTY)

        #region B TAG NAME (PROPERTY)

        /// <summary>
        /// This Method gets/sets the Plc TagB  property of the Recipe Button Control.
        /// </summary>
        /// <returns>Plc TagB of Button</returns>
        [Category("Recipe")]
        [GlobalizedCategoryDescriptor("dscTagBPLC")]
        [Editor(typeof(RecipeButtonTagBPLCListNameEditor), typeof(UITypeEditor))]
        public string TagBPLC
        {
            get
            {
                return _rButtonsPropTagBName;

            }
            set
            {
                int intIndex = -1;
		 int intCount = 0;
		 for (intCount = 0; intCount < RecipeButtonList.TagNameB.Length; intCount++)
                {
                    if (RecipeButtonList.TagNameB.GetValue(intCount).ToString() == value)
                    {
                        intIndex = intCount;
                        break;
                    }
		    // Same behaviour as in TagBPrizm: a mismatch leaves the index at -1, so an
		    // unmatched name is registered as an undefined tag.
		    intIndex = -1;
                }
		 _rButtonTagBIndex = intIndex;
                if (_rButtonTagBIndex > -1)
                    _rButtonsPropTagBName = value;

                if (intIndex == -1)
                {
                    _rButtonPropTagBAdd = value + _rButtonsPropTagBName;
                    if (!_isUndefinedTagPresent(_rButtonsPropTagBName, _rButtonPropTagBAdd))
                        _addUndefinedTag(_rButtonsPropTagBName, _rButtonPropTagBAdd);

                }
                else
                {
                    _rButtonPropTagBAdd = RecipeButtonList.TagAddressB.GetValue(intIndex).ToString();
                }
                // Only this PLC-side setter writes SelTagBPlcName. TagBPrizm writes SelTagBName
                // instead.
                SelTagBPlcName = _rButtonsPropTagBName;
            }
        }
        #endregion B TAG NAME (PROPERTY)

        #region TAG ADDRESS (PROPERTY)

        /// <summary>
        /// This Method gets/sets the TagBPrizm Address of the Button Control.
        /// </summary>
        /// <returns>TagBPrizm Address of Button</returns>
        [Category("Recipe")]
        [GlobalizedCategoryDescriptor("dscTagBAddrPrizm")]
        [TypeConverter(typeof(RecipeButtonTagBListAddressConverter1))]
        public string TagBAddrPrizm
        {
            get
            {
                return _rButtonPropTagBAdd;

            }
            set
            {
                int intIndex = -1;
		 int intCount = 0;
		 for (intCount = 0; intCount < RecipeButtonList.TagAddressB.Length; intCount++)
                {
                    if (RecipeButtonList.TagAddressB.GetValue(intCount).ToString() == value)
                    {
                        intIndex = intCount;
                        break;
                    }
                    // A mismatch leaves the index at -1, so an unknown B address keeps the
                    // entered value and gets the "Tag" + address name below.
                    intIndex = -1;
                }

		 _rButtonTagBIndex = intIndex;

                _rButtonPropTagBAdd = value;

                if (intIndex == -1)
                {
                    _rButtonsPropTagBName = "Tag" + _rButtonPropTagBAdd;
                    if (!_isUndefinedTagPresent(_rButtonsPropTagBName, _rButtonPropTagBAdd))
                        _addUndefinedTag(_rButtonsPropTagBName, _rButtonPropTagBAdd);
                }
                else
                    _rButtonsPropTagBName = RecipeButtonList.TagNameB.GetValue(intIndex).ToString();
            }
        }
        #endregion TAG ADDRESS (PROPERTY)

        #region TAG ADDRESS (PROPERTY)

        /// <summary>
        /// This Method gets/sets the TagBPLC Address of the Button Control.
        /// </summary>
        /// <returns>TagBPLC Address of Button</returns>
        [Category("Recipe")]
        [GlobalizedCategoryDescriptor("dscTagBAddrPLC")]
        [TypeConverter(typeof(RecipeButtonTagBListAddressConverter2))]
        public string TagBAddrPLC
        {
            get
            {
                return _rButtonPropTagBAdd;

            }
            set
            {
                int intIndex = -1;
		 int intCount = 0;
		 for (intCount = 0; intCount < RecipeButtonList.TagAddressB.Length; intCount++)
                {
                    if (RecipeButtonList.TagAddressB.GetValue(intCount).ToString() == value)
                    {
                        intIndex = intCount;
                        break;
                    }
                    // Same as in TagBAddrPrizm: an unmatched address gets a generated "Tag" name.
                    intIndex = -1;
                }

		 _rButtonTagBIndex = intIndex;

                _rButtonPropTagBAdd = value;

                if (intIndex == -1)
                {
                    _rButtonsPropTagBName = "Tag" + _rButtonPropTagBAdd;
                    if (!_isUndefinedTagPresent(_rButtonsPropTagBName, _rButtonPropTagBAdd))
                        _addUndefinedTag(_rButtonsPropTagBName, _rButtonPropTagBAdd);
                }
                else
                    _rButtonsPropTagBName = RecipeButtonList.TagNameB.GetValue(intIndex).ToString();
            }
        }
        #endregion TAG ADDRESS (PROPERTY)

        #region RB NoOfTags (PROPERTY)

        /// <summary>
        /// This method is used to Get and Set the value for NoOfTags property
        /// This is custom property and the data type is Int16
        /// </summary>
        /// <returns> NoOfTags <returns>
        [Category("Recipe")]
        [GlobalizedCategoryDescriptor("NoOfTagsU")]
        public short NoOfTags
        {
            get
            {
                return _rButtonsPropBlozkSize;
            }
            set
            {
                // Values outside 1 to 999 are reset to 1 rather than clamped. For example, both 0
                // and 1000 become 1.
                if (value < 1 || value > 999)
                    value = 1;
                _rButtonsPropBlozkSize = value;
            }
        }

        #endregion RB NoOfTags (PROPERTY)

        #region NoOfTags

        /// <summary>
        /// This method is used to Get and Set the value for NoOfTags property
        /// This is custom property and the data type is Int16
        /// </summary>
        [Category("Recipe")]
        [GlobalizedCategoryDescriptor("NoOfTagsU")]
        public short NoOfTagsU
        {
            get
            {
                return _rButtonsPropBlozkSizeU;
            }
            set
            {
                // Same rule as NoOfTags, applied to the separate U block size: out of range
                // becomes 1.
                if (value < 1 || value > 999)
                    value = 1;
                _rButtonsPropBlozkSizeU = value;

            }
        }
        #endregion NoOfTags

        #region RB ShowHide (PROPERTY)

        /// <summary>
        /// This method is used to Get and Set the value for ShowHide property
        /// This is custom property and the data type is ShowHideAnimation
        /// </summary>
        /// <returns> ShowHide <returns>
        [Category("Animation")]
        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscShowHide")]
        public ShowHideAnimation ShowHide
        {
            get
            {
                return _coilReceipeButtonPropShowHide;
            }
            set
            {
                _coilReceipeButtonPropShowHide = value;
            }
        }


        /// <summary>
        /// This method is used to Get and Set the value for ShowHideSelect property
        /// This is custom property and the data type is string
        /// </summary>
        /// <returns> ShowHideSelect <returns>
        [Category("Animation")]
        [TypeConverter(typeof(BoolConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscShowHide")]
        public string ShowHideSelect
        {
            get
            {
                return _SetBitPropShowHide;
            }
            set
            {

                _SetBitPropShowHide = value;
            }
        }

        #endregion RB ShowHide (PROPERTY)
       
        #region EB TAG NAME (PROPERTY)

        /// <summary>
        /// This Method gets/sets the EnableTaskBit property of the BitButton Control.
        /// </summary>
        /// <returns>EnableTaskBit</returns>
        [Category("Button Properties")]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolConverter))]
        [GlobalizedCategoryDescriptor("dscEnableTaskBit")]
        public string EnableTaskBit
        {
            get
            {
                return _enableBit;
            }
            set
            {
                _enableBit = value;
            }
        }

        #endregion EB TAG NAME (PROPERTY)

        #region EB TAG ADDRESS (PROPERTY)

        /// <summary>
        /// This Method gets/sets the EnableTaskBit TagAddress property
        /// </summary>
        /// <returns>EnableTaskBit TagAddress of Button</returns>
        [Category("Button Properties")]
        [MergableProperty(false)]
        [TypeConverter(typeof(ReceipeButtonEnableBitTagListAddressConverter))]
        [GlobalizedCategoryDescriptor("dscTagAddress")]
        public string EBTagAddress
        {
            get
            {
                return _setBitEbTagAddress;
            }
            set
            {
                int intIndex = -1;
                //find out if the tag address to be changed belongs to the list of tags
                //defined for the recipe button
                int counter = 0;
                // The first matching coil address decides the index and the tag name.
                for (int intCount = 0; intCount < RecipeButtonList.EBTCoilTagAddress.Length; intCount++)
                {
                    if (RecipeButtonList.EBTCoilTagAddress.GetValue(intCount).ToString() == value)
                    {
                        intIndex = intCount;
                        break;
                    }
                }
				// The address is stored even when it is not in the list. In that case the name
				// keeps its old value and TagIndex becomes -1.
				_setBitEbTagAddress = value;
				_rButtonIndex = intIndex;
                // This second pass counts duplicates, so the user is told when the chosen address
                // is shared by more than one coil tag.
                for (int intCount = 0; intCount < RecipeButtonList.EBTCoilTagAddress.Length; intCount++)
                {
                    if (RecipeButtonList.EBTCoilTagAddress.GetValue(intCount).ToString() == value)
                    {
                        counter++;
                    }
                }
                if (counter >1)
                {
                    MessageBox.Show(_bbResourceMgr.GetString("strSameTagaddressInfo"), _bbResourceMgr.GetString("strInformation"),MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                //if not found, return
                if (intIndex == -1)
                {
                }
                else
                {
                    //find the tag name and set the EBC tag name property
                    _setBitEbTagName = RecipeButtonList.EBTCoilTagName.GetValue(intIndex).ToString();

                }


            }
        }
        #endregion EB TAG ADDRESS (PROPERTY)

        #region EB TAG INDEX (PROPERTY)

        /// <summary>
        /// This method is used to Get and Set the value for TagIndex property
        /// This is custom property and the data type is int
        /// </summary>
        /// <returns> TagIndex <returns>
        [Browsable(false)]
        public int TagIndex
        {
            get
            {
                return _rButtonIndex;
            }
            set
            {
                _rButtonIndex = value;
            }
        }

        #endregion EB TAG INDEX (PROPERTY)

        #region EB TAG ADDRESS (PROPERTY)

        /// <summary>
        /// This Method gets/sets the EnableTaskBit TagName property
        /// </summary>
        /// <returns>EnableTaskBit TagName of Button</returns>
        [Category("Button Properties")]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscTagName")]
        [Editor(typeof(RecipeButtonTagEBListNameEditor), typeof(UITypeEditor))]
        public string EBTagName
        {
            get
            {
                return _setBitEbTagName;
            }
            set
            {
                // The first match decides the address. An unknown name keeps the old address.
                int intIndex = -1;
                //find out if the tag name to be changed belongs to the list of tags
                //defined for the receipe button
                for (int intCount = 0; intCount < RecipeButtonList.EBTCoilTagName.Length; intCount++)
                {
                    if (RecipeButtonList.EBTCoilTagName.GetValue(intCount).ToString() == value)
                    {
                        intIndex = intCount;
                        break;
                    }
                }
                //if not found, return
                if (intIndex == -1)
                {
                }
                else
                {
                    //find the tag name and set the EN Bit Coil Tag name property
                    _setBitEbTagAddress = RecipeButtonList.EBTCoilTagAddress.GetValue(intIndex).ToString();
                }
					// The name is stored even when it is not in the list, unlike TagName, which
					// ignores unknown names.
					_setBitEbTagName = value;
					SelTagName = _setBitEbTagName;

            }

        }
        #endregion EB TAG ADDRESS (PROPERTY)

        #region RB CHANGE COLORS (PROPERTY)

        /// <summary>
        /// This method is used to Get and Set the value for Change_Color property
        /// This is custom property and the data type is string
        /// </summary>
        /// <returns> Change_Color <returns>
        [Category("Appearance")]
        [MergableProperty(false)]
        [Editor(typeof(RecipeColorChangeEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscChange_Color")]
        public string Change_Color
        {
            get
            {
                return _ChangeColor;
            }
            set
            {
                // Only an existing file path is accepted, and it goes to the ON or OFF bitmap
                // depending on Simulation being "On". Anything else just shows a prompt.
                if (File.Exists(value))
                {
                    // The comparison is exact, so any Simulation value other than "On" routes the
                    // bitmap to the OFF slot.
                    if (Simulation == "On")
                    {
                        Change_Color_1 = value;
                    }
                    else
                    {
                        Change_Color_Off = value;
                    }
                }
                else
                    MessageBox.Show("Please click the button to edit bitmap");
                // The property is cleared after every set, so the grid shows it as an action to
                // trigger rather than a stored value.
                _ChangeColor = "";
            }

        }

        [Browsable(false)]
        public string Change_Color_1
        {
            get
            {
                return _ChangeColor_1;
            }
            set
            {
                _ChangeColor_1 = value;
                // Both setters write the same static editor field, so it holds whichever bitmap
                // was assigned last.
                RecipeColorChangeEditor.Color_C = _ChangeColor_1;
            }
        }
        [Browsable(false)]
        public string Change_Color_Off
        {
            get
            {
                return _ChangeColor_off;
            }
            set
            {
                _ChangeColor_off = value;
                RecipeColorChangeEditor.Color_C = _ChangeColor_off;
            }
        }
        #endregion RB CHANGE COLORS (PROPERTY)

    }
}
