/*
 * Supplies the property-grid surface for a bit button: the partial BitButtonProperties class
 * exposes image paths, border and feedback colours, and read-only "Dummy" mirrors of On/Off
 * appearance fields, and it routes its property lists through HideShowProperties. Several colour
 * getters and setters also copy the current colour into a static ColorEditorColor field of an
 * editor class, so that editor's swatch shows whichever property last read or wrote it.
 * BitButtonTaskListEditor copies screen, tag, block and task lists from the shared static
 * WizardList and BitButtonList into one static TouchScreenTasksList dialog, shows it modally, and
 * on OK writes the chosen task IDs back. The three colour editors paint a solid swatch and let the
 * user pick a palette index through ColorDialog, returning that index as a string.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Reflection;
using System.Windows.Forms.Design;
using System.Resources;
using System.ComponentModel.Design.Serialization;
using System.CodeDom; 
using System.IO;

using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
     /// <summary>      
     /// Holds the properties of the BitButton component shown in the property grid.     
     /// </summary>     
    public partial class BitButtonProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// Public static variables shared by the property grid
        /// </summary>
        #region Public Variable
        public static string SelTagName = "";
        /// <summary>
        /// Static, so one value is shared by every BitButtonProperties instance rather than kept
        /// per button.
        /// </summary>
        public static string SelEBTagName = "";
        /// <summary>
        /// Both lists are created once per process and are static, so their contents persist across
        /// button instances until some caller clears them.
        /// </summary>
        public static ArrayList RegTagList = new ArrayList();
        public static ArrayList RegTagNamesList = new ArrayList();
        #endregion

        #region Filename Off Constructor

        /// <summary>
        /// Picture path used for the Off state. The grid opens PictureBrowserEditor for it, and any
        /// string is accepted on set.
        /// </summary>
        [Editor(typeof(PictureBrowserEditor), typeof(UITypeEditor)),
          Category("Button Properties"),
          GlobalizedCategoryDescriptor("dscFileNameOff")]
        public string FileNameOff
        {
            get
            {      
                // Reading the property has a side effect. With the style "User defined Images" (an
                // exact, case-sensitive match), the shared PictureList.IsPictureBrowser flag is
                // raised. The grid reads values whenever it redraws, so just showing this property
                // is enough to set the flag, and this getter never lowers it again.
                if (ButtonStyle == "User defined Images")
                {
                    PictureList.IsPictureBrowser = true; 
                }

                return _bButtonsOfftextFilename;
            }
            set
            {
                // No existence check here, unlike the picture-library setters, so null or a
                // missing path is stored as given.
                _bButtonsOfftextFilename = value;
            }
        }
        #endregion

        #region 'FromPictureLibrary' Constructor

        /// <summary>
        /// Library image paired with FromPictureLibraryOFF. Setting one of the two can fill in the
        /// other when that one still holds the "NoImage.bmp" placeholder.
        /// </summary>
        [Category("Button Properties")]
        [Editor(typeof(FromPictureLibraryEditor), typeof(UITypeEditor)),
        GlobalizedCategoryDescriptor("dscFromPictureLibrary")]
        public string FromPictureLibrary
        {
            get
            {
                return _bbFromPictureLibraryFilename;
            }
            set
            {
                // Only a path to an existing file is kept. Otherwise a message box appears and
                // both image fields keep their previous values.
                if (File.Exists(value))
                {
                    this._bbFromPictureLibraryFilename = value;

                    // Auto-pairing runs only while the Off library image is still the placeholder
                    // "NoImage.bmp". After an Off image has been chosen, later changes here leave
                    // it alone.
                    if ((this._bbFromPictureLibraryFilename != "") && (this._bButtonsOfftextPictLibFilename == "NoImage.bmp"))
                    {
                        string[] arr;
                        string arrVal;
                        string CurrDir;

                        //If the product does not supports color reverse
                        if (!CommonConstants.ProductDataInfo.IsColorReverse)
                        {
                            //if the product supports 2 color
                            if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                            {
                                // Only the bare file name is kept, taken after the last backslash.
                                // For example "C:\Lib\On\Lamp.bmp" gives "Lamp.bmp", and a string
                                // with no backslash is used whole.
                                arr = _bbFromPictureLibraryFilename.Split('\\');
                                arrVal = arr[arr.Length - 1].ToString();
                                // The lookup is relative to the process's current working
                                // directory, so the paired path depends on where the program was
                                // started from or last changed directory to.
                                CurrDir = Directory.GetCurrentDirectory();

                                // The resource folder text is joined with no separator added, so
                                // it must supply the separators on both sides itself. If no
                                // same-named file exists there, the Off image stays "NoImage.bmp".
                                if (File.Exists(CurrDir + _bbResourceMgr.GetString("strFilePathMonoOffButton") + arrVal))
                                {
                                    this._bButtonsOfftextPictLibFilename = CurrDir + _bbResourceMgr.GetString("strFilePathMonoOffButton") + arrVal;
                                }
                            }
                            //Else if the product supports more than color 2
                            else
                            {
                                // Products with more than two colours pair from the colour
                                // Off-button folder instead of the monochrome one.
                                arr = this._bbFromPictureLibraryFilename.Split('\\');
                                arrVal = arr[arr.Length - 1].ToString();
                                CurrDir = Directory.GetCurrentDirectory();

                                if (File.Exists(CurrDir + _bbResourceMgr.GetString("strFilePathOffButton") + arrVal))
                                {
                                    this._bButtonsOfftextPictLibFilename = CurrDir + _bbResourceMgr.GetString("strFilePathOffButton") + arrVal;
                                }
                            }
                        }
                        //if Product supports reverse color
                        else
                        {
                            // Colour-reverse products use the monochrome Off folder whatever their
                            // colour count, because the two-colour test is never reached on this
                            // branch.
                            arr = this._bbFromPictureLibraryFilename.Split('\\');
                            arrVal = arr[arr.Length - 1].ToString();
                            CurrDir = Directory.GetCurrentDirectory();

                            if (File.Exists(CurrDir + _bbResourceMgr.GetString("strFilePathMonoOffButton") + arrVal))
                            {
                                this._bButtonsOfftextPictLibFilename = CurrDir + _bbResourceMgr.GetString("strFilePathMonoOffButton") + arrVal;
                             }
                        }
                    }
                }
                else
                    MessageBox.Show(_bbResourceMgr.GetString("ImageFileNotPresent"));
            }
        }
        #endregion

        #region 'FromPictureLibraryOFF' Constructor

        /// <summary>
        /// Mirror of FromPictureLibrary for the Off image. A valid file here can fill in the On
        /// library image when that is still "NoImage.bmp".
        /// </summary>
        [Category("Button Properties")]
        [Editor(typeof(FromPictureLibraryEditor), typeof(UITypeEditor)),
        GlobalizedCategoryDescriptor("dscFromPictureLibraryOFF")]
        public string FromPictureLibraryOFF
        {
            get
            {
                return _bButtonsOfftextPictLibFilename;
            }
            set
            {
                // The same existence rule applies: a missing file only shows the message and
                // changes nothing.
                if (File.Exists(value))
                {
                    this._bButtonsOfftextPictLibFilename = value;
                    
                    // Pairing goes in the opposite direction here, and it fires only while the On
                    // library image is still the placeholder.
                    if ((this._bButtonsOfftextPictLibFilename != "") && (this._bbFromPictureLibraryFilename == "NoImage.bmp"))
                    {
                        string[] arr;
                        string arrVal;
                        string CurrDir;

                        //If the product does not supports color reverse
                        if (!CommonConstants.ProductDataInfo.IsColorReverse)
                        {
                            //if the product supports 2 color
                            if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                            {
                                // The file name is taken after the last backslash, as in the On
                                // setter. For example "D:\Pics\Off\Fan.bmp" gives "Fan.bmp".
                                arr = _bButtonsOfftextPictLibFilename.Split('\\');
                                arrVal = arr[arr.Length - 1].ToString();
                                CurrDir = Directory.GetCurrentDirectory();

                                // Two-colour products search the monochrome On-button folder. When
                                // nothing matches, the On image stays "NoImage.bmp".
                                if (File.Exists(CurrDir + _bbResourceMgr.GetString("strFilePathMonoOnButton") + arrVal))
                                {
                                   this._bbFromPictureLibraryFilename = CurrDir + _bbResourceMgr.GetString("strFilePathMonoOnButton") + arrVal;
                                }
                            }
                            //Else if the product supports more than color 2
                            else
                            {
                                arr = this._bButtonsOfftextPictLibFilename.Split('\\');
                                arrVal = arr[arr.Length - 1].ToString();
                                CurrDir = Directory.GetCurrentDirectory();

                                // Multi-colour products search the colour On-button folder under
                                // the current directory.
                                if (File.Exists(CurrDir + _bbResourceMgr.GetString("strFilePathOnButton") + arrVal))
                                {
                                     this._bbFromPictureLibraryFilename = CurrDir + _bbResourceMgr.GetString("strFilePathOnButton") + arrVal;
                                }
                            }
                        }
                        //if Product supports reverse color
                        else
                        {
                            arr = this._bButtonsOfftextPictLibFilename.Split('\\');
                            arrVal = arr[arr.Length - 1].ToString();
                            CurrDir = Directory.GetCurrentDirectory();

                            // Colour-reverse products always pair from the monochrome On folder.
                            if (File.Exists(CurrDir + _bbResourceMgr.GetString("strFilePathMonoOnButton") + arrVal))
                            {
                                 this._bbFromPictureLibraryFilename = CurrDir + _bbResourceMgr.GetString("strFilePathMonoOnButton") + arrVal;
                            }
                        }
                    }
                }
                else
                    MessageBox.Show(_bbResourceMgr.GetString("ImageFileNotPresent"));
            }
        }
       #endregion
          
        #region BottomLeftColorValue Constructor

        
        /// <summary>
        /// Hidden from the grid. Both accessors keep
        /// BitButtonOffTextBottomLeftColorEditor.ColorEditorColor in step with this colour.
        /// </summary>
        [Browsable(false)]
        public Color OffTextBottomLeftColorValue
        {
            get
            {
                // The editor's colour is static and shared, so the getter copies this instance's
                // colour into it before returning. That way a swatch painted after this read shows
                // this button's value.
                BitButtonOffTextBottomLeftColorEditor.ColorEditorColor = this._bbOffTextBottomLeftColorValue;
                return this._bbOffTextBottomLeftColorValue;
            }
            set
            {
                BitButtonOffTextBottomLeftColorEditor.ColorEditorColor = value;
                this._bbOffTextBottomLeftColorValue = value;
            }
        }
        #endregion

        #region TopRightColorValue Constructor

        /// <summary>
        /// Hidden Color backing for the Off top-right corner. As with the bottom-left one, both get
        /// and set push the colour into the shared editor field.
        /// </summary>
        [Browsable(false)]
        public Color OffTextTopRightColorValue
        {
            get
            {
                BitButtonOffTextTopRightColorEditor.ColorEditorColor = this._bbOffTextTopRightColorValue;
                return this._bbOffTextTopRightColorValue;
            }
            set
            {
                BitButtonOffTextTopRightColorEditor.ColorEditorColor = value;
                this._bbOffTextTopRightColorValue = value;
            }
        }
        #endregion

        #region 'OffTextFrameAlignment' Constructor

        /// <summary>
        /// RefreshProperties.All makes the grid re-query and redraw every property after a change,
        /// which lets HideShowProperties apply the new alignment when it decides what to show.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        [TypeConverter(typeof(FrameAlignment))]
        [GlobalizedCategoryDescriptor("dscOffTextFrameAlignment")]
        [RefreshProperties(RefreshProperties.All)]
        public string OffTextFrameAlignment
        {
            get
            {
                return this._bbOffTextFrameAlignment;
            }
            set
            {
                // Any string is stored. Which values are offered comes from the FrameAlignment
                // converter, not from this setter.
                this._bbOffTextFrameAlignment = value;
            }
        }
        #endregion
      
        #region 'BorderColor' Constructor

        /// <summary>
        /// Shown as a palette-index string, while the real colour is kept in _bbBorderColorValue.
        /// </summary>
        [Category("Button Properties")]
        [GlobalizedCategoryDescriptor("dscBorderColor"),
        Editor(typeof(BitButtonBorderColorEditor), typeof(UITypeEditor))]
        public string BorderColor
        {
            get
            {
                BitButtonBorderColorEditor.ColorEditorColor = _bbBorderColorValue;
                // The index is recomputed from the Color on every read, so the string follows
                // BorderColorValue even when only that property was set.
                _bbBorderColor = ClassList.CommonConstants.GetColorIndex(_bbBorderColorValue).ToString();
                return _bbBorderColor;
            }
            set
            {
                BitButtonProperties prop = this;
                // The incoming string is turned into a Color through List.GetLineColor. Both the
                // Color and the editor's shared swatch colour are then updated along with the
                // string.
                Color col = List.GetLineColor(value);
                BitButtonBorderColorEditor.ColorEditorColor = col;
                prop._bbBorderColorValue = col;
                _bbBorderColor = value;
            }
        }

        /// <summary>
        /// Hidden Color form of BorderColor. Setting it changes what the BorderColor getter returns
        /// next, because that getter derives the index from this value.
        /// </summary>
        [Browsable(false)]
        public Color BorderColorValue
        {
            get
            {
                BitButtonBorderColorEditor.ColorEditorColor = _bbBorderColorValue;
                return _bbBorderColorValue;
            }
            set
            {
                BitButtonBorderColorEditor.ColorEditorColor = value;
                this._bbBorderColorValue = value;
            }
        }
        #endregion

      
        #region Background Color Constructors

        /// <summary>
        /// The "Dummy" properties have only getters, so the grid shows them read-only. They mirror
        /// fields set elsewhere.
        /// </summary>
        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextBackGroundColor
        {
            get
            {
                return _bbPropOnTextBgColor;
            }
        }

        /// <summary>
        /// Read-only view of the Off-state background colour string.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextBackGroundColor
        {
            get
            {
                return _bbPropOffTextBgColor;
            }
        }

        #endregion

        #region ForeGround Color Constructors

        /// <summary>
        /// Read-only view of the On-state text colour.
        /// </summary>
        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextTextColor
        {
            get
            {
                return _bbPropOnTextColor;
            }
        }


        /// <summary>
        /// Read-only view of the Off-state text colour.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextTextColor
        {
            get
            {
                return _bbPropOffTextColor;
            }
        }


        #endregion

        #region Pattern Constructors

        /// <summary>
        /// Typed as object, so the grid shows whatever the stored pattern value converts to.
        /// </summary>
        [Category("Appearance - Feedback Tag On")]
        public object DummyOnTextPattern
        {
            get
            {
                return _bbPropOnTextPattern;
            }
        }

        /// <summary>
        /// Off-state pattern, shown read-only in the same way.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        public object DummyOffTextPattern
        {
            get
            {
                return _bbPropOffTextPattern;
            }
        }

        #endregion

        #region Pattern Color Constructors

        /// <summary>
        /// Read-only mirror of the On pattern colour.
        /// </summary>
        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextPatternColor
        {
            get
            {
                return _bbPropOnTextPatternColor;
            }
        }

        /// <summary>
        /// Read-only mirror of the Off pattern colour.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextPatternColor
        {
            get
            {
                return _bbPropOffTextPatternColor;
            }
        }
        #endregion
      
        #region Border 3D Style Constructors

        /// <summary>
        /// The 3D border style for each state is shown as the RectBorderStyle value and cannot be
        /// edited here.
        /// </summary>
        [Category("Appearance - Feedback Tag On")]
        public RectBorderStyle DummyOnTextBorderStyle
        {
            get
            {
                return this._bbOnTextBorder3DStyle;
            }
        }

        /// <summary>
        /// Off-state border style, read-only.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        public RectBorderStyle DummyOffTextBorderStyle
        {
            get
            {
                return this._bbOffTextBorder3DStyle;
            }
        }

        #endregion
       
        #region 'On' Top Left Color Constructor

        /// <summary>
        /// The four On-state corner colours below are read-only string mirrors of their backing
        /// fields.
        /// </summary>
        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextTopLeftcolor
        {
            get
            {
                return _bbOnTextTopLeftColor;
            }
        }
       
        #endregion

        #region 'On' Bottom Right Color Constructor

        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextBottomRightcolor
        {
            get
            {
                return _bbOnTextBottomRightColor;
            }
        }
    
        #endregion

        #region 'On' Top Right Color Constructor

        /// <summary>
        /// Read-only mirror of the On top-right corner colour.
        /// </summary>
        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextTopRightcolor
        {
            get
            {
                return _bbOnTextTopRightColor;
            }
            
        }
       
        #endregion

        #region 'On' Bottom Left Color Constructor

        /// <summary>
        /// Read-only mirror of the On bottom-left corner colour.
        /// </summary>
        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextBottomLeftcolor
        {
            get
            {
                return _bbOnTextBottomLeftColor;
            }
        }
       
        #endregion

        #region 'Off' Top Left Color Constructor

        /// <summary>
        /// The four Off-state corner colour strings are read-only. Their Color values for top-right
        /// and bottom-left are kept in the hidden properties above.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextTopLeftcolor
        {
            get
            {
                return _bbOffTextTopLeftColor;
            }
           
        }
        
        #endregion

        #region 'Off' Bottom Right Color Constructor

        /// <summary>
        /// Read-only mirror of the Off bottom-right corner colour.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextBottomRightcolor
        {
            get
            {
                return _bbOffTextBottomRightColor;
            }
        }
       
        #endregion

        #region 'Off' Top Right Color Constructor

        /// <summary>
        /// Read-only mirror of the Off top-right corner colour string.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextTopRightcolor
        {
            get
            {
                return _bbOffTextTopRightColor;
            }
        }
       
        #endregion

        #region 'Off' Bottom Left Color Constructor

        /// <summary>
        /// Read-only mirror of the Off bottom-left corner colour string.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextBottomLeftcolor
        {
            get
            {
                return _bbOffTextBottomLeftColor;
            }
        }
        #endregion

        #region ICustomTypeDescriptor Members

        /// <summary>
        /// Each descriptor member passes true for noCustomTypeDesc, so TypeDescriptor reflects on
        /// the class directly instead of calling back into this ICustomTypeDescriptor and
        /// recursing.
        /// </summary>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }
        /// <summary>
        /// Events come straight from reflection, filtered only by the supplied attributes.
        /// </summary>
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents()
        {

            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// Returns the component name found by plain reflection.
        /// </summary>
        public String GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// Every property descriptor is resolved against this same object, so edits land on this
        /// instance.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        /// <summary>
        /// Class-level attributes, reflected without custom-descriptor recursion.
        /// </summary>
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// The reflected list is passed through HideShowProperties, which decides which properties
        /// the grid shows.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        /// <summary>
        /// The parameterless form takes the same HideShowProperties path, so callers see the same
        /// filtered set whichever overload they use.
        /// </summary>
        PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties()
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
        }
        /// <summary>
        /// Looks up the class-level editor through TypeDescriptor without recursion.
        /// </summary>
        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }
        /// <summary>
        /// The default property is whatever reflection reports for the class.
        /// </summary>
        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }
        /// <summary>
        /// The default event is likewise taken from reflection.
        /// </summary>
        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }
        /// <summary>
        /// Returns the reflected class name.
        /// </summary>
        public String GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }
        #endregion     
        
    }
  
    /// <summary>      
    /// This editor manages tasks list for BitButton component
    /// </summary>
    public class BitButtonTaskListEditor : UITypeEditor
    {
        //Object of TouchScreenTasksList
        static TouchScreenTasksList objTasksList = new TouchScreenTasksList();

        /// <summary>
        /// Modal makes the grid show an ellipsis button that opens the task dialog.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            //Return the editor style
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Fills the shared dialog from static project lists, shows it, and on OK replaces
        /// BitButtonList's three task lists. The handlers added first let the dialog ask
        /// BitButtonList about printing tags and logging-mode key tasks for a given group.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            //Adding event handler for checking printing tags are present for a particular group or not
            objTasksList._isPrintingTagsPresentforGroup += new TouchScreenTasksList.IsPrintingTagsPresentforGroup(objTasksList__isPrintingTagsPresentforGroup);
            //Adding event handler for checking logging mode key task for local loggers present or not
            objTasksList._isLoggingModeKeyTask += new TouchScreenTasksList.IsLoggingModeKeyTask(objTasksList__isLoggingModeKeyTask);
            //Adding event handler for checking logging mode key task for external loggers present or not
            objTasksList._isLoggingModeKeyTaskExternal += new TouchScreenTasksList.IsLoggingModeKeyTaskExternal(objTasksList__isExternalLoggingModeKeyTask);

            // Without the Windows Forms editor service nothing is shown and the incoming value is
            // returned unchanged.
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (edSvc != null)
            {
                objTasksList.WindowFormEdService = edSvc;

                // The dialog object is static and reused across edits, so every list is emptied
                // before it is refilled. Without this, entries from the previous edit would be
                // duplicated.
                objTasksList.ScreenNumbersList.Clear();
                objTasksList.ScreenNamesList.Clear();
                objTasksList.PressTaskIDList.Clear();
                objTasksList.PressedTaskIDList.Clear();
                objTasksList.ReleasedTaskIDList.Clear();
                objTasksList.RegisterTagInformationList.Clear();
                objTasksList.BitTagInformationList.Clear();
                objTasksList.InternalTwoByteTagInformationList.Clear();
                objTasksList.RegisterTagIDList.Clear();
                objTasksList.BitTagIDList.Clear();
                objTasksList.InternalTwoByteTagIDList.Clear();
                objTasksList.BlockNameList.Clear();
                objTasksList.BlockDescList.Clear();
                objTasksList.PopUpScreenNamesList.Clear();
                objTasksList.PopUpScreenNumbersList.Clear();

                // Lets the dialog ask for its tag lists to be rebuilt from WizardList while it is
                // open.
                objTasksList._evntUpdateTagList += new TouchScreenTasksList.UpdateTagList(objTasksList__evntUpdateTagList);

                // Screen names are copied as strings and screen numbers as ints, in the same
                // order, so the same index in both lists refers to one screen.
                for (int i = 0; i < WizardList.ScreenNamesList.Count; i++)
                    objTasksList.ScreenNamesList.Add(WizardList.ScreenNamesList[i].ToString());

                for (int i = 0; i < WizardList.ScreenNumbersList.Count; i++)
                     objTasksList.ScreenNumbersList.Add(Convert.ToInt32(WizardList.ScreenNumbersList[i]));

                // Pop-up screen names and numbers are copied element by element without
                // conversion.
                for (int i = 0; i < WizardList.PopUpScreenNamesList.Count; i++)
                    objTasksList.PopUpScreenNamesList.Add(WizardList.PopUpScreenNamesList[i]);

                for (int j = 0; j < WizardList.PopUpScreenNumbersList.Count; j++)
                    objTasksList.PopUpScreenNumbersList.Add(WizardList.PopUpScreenNumbersList[j]);

                // The dialog is seeded with the button's current press, pressed and released task
                // IDs so that it opens on the existing setup.
                for (int i = 0; i < BitButtonList.PressTaskIDList.Count; i++)
                    objTasksList.PressTaskIDList.Add(BitButtonList.PressTaskIDList[i]);

                for (int j = 0; j < BitButtonList.PressedTaskIDList.Count; j++)
                    objTasksList.PressedTaskIDList.Add(BitButtonList.PressedTaskIDList[j]);
                
                for (int k = 0; k < BitButtonList.ReleasedTaskIDList.Count; k++)
                    objTasksList.ReleasedTaskIDList.Add(BitButtonList.ReleasedTaskIDList[k]);

                // Each entry is cast to Prizm3TagStructure. An element of any other type throws
                // InvalidCastException and the dialog is never shown.
                for (int k = 0; k < WizardList.RegisterTagInformationList.Count; k++)
                    objTasksList.RegisterTagInformationList.Add((ClassList.CommonConstants.Prizm3TagStructure)WizardList.RegisterTagInformationList[k]);

                for (int k = 0; k < WizardList.BitTagInformationList.Count; k++)
                    objTasksList.BitTagInformationList.Add((ClassList.CommonConstants.Prizm3TagStructure)WizardList.BitTagInformationList[k]);

                for (int k = 0; k < WizardList.InternalTwoByteTagInformationList.Count; k++)
                    objTasksList.InternalTwoByteTagInformationList.Add((ClassList.CommonConstants.Prizm3TagStructure)WizardList.InternalTwoByteTagInformationList[k]);

                // Tag IDs are converted to int. A value that Convert.ToInt32 cannot handle throws
                // here.
                for (int k = 0; k < WizardList.RegisterTagIDList.Count; k++)
                    objTasksList.RegisterTagIDList.Add(Convert.ToInt32(WizardList.RegisterTagIDList[k]));

                for (int k = 0; k < WizardList.BitTagIDList.Count; k++)
                    objTasksList.BitTagIDList.Add(Convert.ToInt32(WizardList.BitTagIDList[k]));

                for (int k = 0; k < WizardList.InternalTwoByteTagIDList.Count; k++)
                    objTasksList.InternalTwoByteTagIDList.Add(Convert.ToInt32(WizardList.InternalTwoByteTagIDList[k]));

                // Block names and descriptions go into two parallel string lists.
                for (int j = 0; j < WizardList.BlockNameList.Count; j++)
                    objTasksList.BlockNameList.Add(WizardList.BlockNameList[j].ToString());

                for (int j = 0; j < WizardList.BlockDescList.Count; j++)
                    objTasksList.BlockDescList.Add(WizardList.BlockDescList[j].ToString());
                
                // Logger group counts and the printing-tag count tell the dialog how many local
                // and external groups to offer.
                objTasksList.NoOfDataLoggerGrps = BitButtonList.iLoggerGroupsCount;
                objTasksList.NoOfDataLoggerGrpsExternal = BitButtonList.iLoggerGroupsCountExternal;
                
                objTasksList.NoOfLoggerPrintTags = BitButtonList.iLoggerPrintTagsCount;

                // Blocks until the dialog closes.
                edSvc.ShowDialog(objTasksList);
                
                // Only an accepted dialog changes the button's tasks. On cancel, BitButtonList
                // keeps its lists.
                if (objTasksList.OK)
                {
                    // The lists are replaced, not merged: each one is cleared and then filled from
                    // the dialog's lists.
                    BitButtonList.PressTaskIDList.Clear();
                    BitButtonList.PressedTaskIDList.Clear();
                    BitButtonList.ReleasedTaskIDList.Clear();

                    for(int i=0;i<objTasksList.PressTaskIDList.Count;i++)
                        BitButtonList.PressTaskIDList.Add(Convert.ToInt32(objTasksList.PressTaskIDList[i]));

                    for (int j = 0; j < objTasksList.PressedTaskIDList.Count; j++)
                        BitButtonList.PressedTaskIDList.Add(Convert.ToInt32(objTasksList.PressedTaskIDList[j]));

                    for (int k = 0; k < objTasksList.ReleasedTaskIDList.Count; k++)
                        BitButtonList.ReleasedTaskIDList.Add(Convert.ToInt32(objTasksList.ReleasedTaskIDList[k]));

                    // The button takes its tasks now, not at a later grid edit.
                    BitButtonList.TasksConfirmed?.Invoke();
                }

                // Runs whether or not OK was pressed. The grid text is the total task count
                // followed by EditScreenPropertiesList._editScrTasksListValue; for example, 2
                // press, 1 pressed and 0 released tasks give "3" plus that suffix.
                value = (Convert.ToString(BitButtonList.PressTaskIDList.Count + BitButtonList.PressedTaskIDList.Count + BitButtonList.ReleasedTaskIDList.Count) + EditScreenPropertiesList._editScrTasksListValue);
            }
            return value;
        }

        /// <summary>
        /// Rebuilds only the six tag lists from WizardList and leaves screens, blocks and tasks
        /// untouched. It is reached through the _evntUpdateTagList subscription made in EditValue.
        /// </summary>
        private void objTasksList__evntUpdateTagList()
        {
            // The lists are cleared first so that tags copied earlier are not listed twice.
            objTasksList.RegisterTagInformationList.Clear();
            objTasksList.BitTagInformationList.Clear();
            objTasksList.InternalTwoByteTagInformationList.Clear();
            objTasksList.RegisterTagIDList.Clear();
            objTasksList.BitTagIDList.Clear();
            objTasksList.InternalTwoByteTagIDList.Clear();

            // The same casts and int conversions as in EditValue apply, so a bad element throws
            // here too.
            for (int k = 0; k < WizardList.RegisterTagInformationList.Count; k++)
                objTasksList.RegisterTagInformationList.Add((ClassList.CommonConstants.Prizm3TagStructure)WizardList.RegisterTagInformationList[k]);

            for (int k = 0; k < WizardList.BitTagInformationList.Count; k++)
                objTasksList.BitTagInformationList.Add((ClassList.CommonConstants.Prizm3TagStructure)WizardList.BitTagInformationList[k]);

            for (int k = 0; k < WizardList.InternalTwoByteTagInformationList.Count; k++)
                objTasksList.InternalTwoByteTagInformationList.Add((ClassList.CommonConstants.Prizm3TagStructure)WizardList.InternalTwoByteTagInformationList[k]);

            for (int k = 0; k < WizardList.RegisterTagIDList.Count; k++)
                objTasksList.RegisterTagIDList.Add(Convert.ToInt32(WizardList.RegisterTagIDList[k]));

            for (int k = 0; k < WizardList.BitTagIDList.Count; k++)
                objTasksList.BitTagIDList.Add(Convert.ToInt32(WizardList.BitTagIDList[k]));

            for (int k = 0; k < WizardList.InternalTwoByteTagIDList.Count; k++)
                objTasksList.InternalTwoByteTagIDList.Add(Convert.ToInt32(WizardList.InternalTwoByteTagIDList[k]));
        }

        /// <summary>
        /// Function to check whether Logging Mode Key task is present for scpecified local group or not
        /// </summary> 
        /// <param name="piGroupNo">Holds Group no for which need to check whether Logging Mode KEy task is present or not</param>  
        /// <returns>true if present, false if not</returns> 


        static bool objTasksList__isLoggingModeKeyTask(int piGroupNo)
        {
            // Passes the group number straight to BitButtonList and returns its answer unchanged.
            return BitButtonList.IsLoggingModeKeyTask(piGroupNo);

        }

        /// <summary>
        /// Function to check whether Logging Mode Key task is present for scpecified External group or not
        /// </summary> 
        /// <param name="piGroupNo">Holds Group no for which need to check whether Logging Mode KEy task is present or not</param>  
        /// <returns>true if present, false if not</returns> 

        static bool objTasksList__isExternalLoggingModeKeyTask(int piGroupNo)
        {
            // Same pass-through, for external logger groups.
            return BitButtonList.IsExternalLoggingModeKeyTask(piGroupNo);
        }
        /// <summary>
        /// Function to check whether properties tags are present for a group or not
        /// </summary> 
        /// <param name="piGroupNo">Holds Group no for which need to check whether properties tags are present or not</param>  
        /// <returns>true if present, false if not</returns>
        public static bool objTasksList__isPrintingTagsPresentforGroup(int piGroupNo)
        {
            // Returns exactly what BitButtonList.IsPrintingTagsPresent reports for the group.
            if (BitButtonList.IsPrintingTagsPresent(piGroupNo))
                return (true);
            else
                return (false);


        }


    }

    /// <summary>      
    /// This class Manage the editors for Toggle Text color property shown in the to button info box. 
    /// </summary>
    public class BitButtonPropOnTextColorEditor : UITypeEditor
    {

        // Object to set the supported colors int ColorDialog
        int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        // Object of Selected Color
        static Color objCurrColor = Color.White;

        /// <summary>
        /// Gets or Sets the Color to be used in color editor
        /// </summary>
        public static Color ColorEditorColor
        {
            // Static, so every instance of this editor and any property code that sets it share
            // one colour. PaintValue draws this colour, not the value being painted.
            get
            {
                return objCurrColor;
            }
            set
            {
                objCurrColor = value;
            }
        }

        // Check the property that gets supports the painting
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            // Returning true makes the grid call PaintValue to draw a small swatch beside the
            // value.
            return true;
        }

        // Paint the property as a color
        public override void PaintValue(PaintValueEventArgs e)
        {

            // A bitmap the size of the swatch box is filled one pixel at a time with the shared
            // colour. A 20 by 13 box, for example, takes 260 SetPixel calls.
            Rectangle rect = e.Bounds;
            Bitmap bitmap = new Bitmap(rect.Width, rect.Height);
            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    bitmap.SetPixel(i, j, ColorEditorColor);
                }
            }

            // The filled bitmap is drawn into the swatch rectangle. e.Value is never read.
            e.Graphics.DrawImage(bitmap, rect);
        }

        /// <summary>
        /// Modal editing shows an ellipsis button that opens the colour dialog.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Opens ColorDialog with the palette size, the current shared colour and the screen
        /// background colour. It returns the selected palette index as a string and updates the
        /// shared colour to match.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService e = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (e != null)
            {
                // The palette size is the number of rows in ColorArray, which is the product's
                // supported colour count.
                ColorDialog objColorsDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                                                       ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorsDlg.WindowFormEdService = e;
                e.ShowDialog(objColorsDlg);
                // The result is whatever SelectedColorIndex holds after the dialog closes. For
                // example, index 5 becomes the string "5".
                value = objColorsDlg.SelectedColorIndex.ToString();
                // Columns 0, 1 and 2 of the chosen ColorArray row are red, green and blue. A row
                // holding 255, 0, 0 would make the next swatch pure red. An index outside the
                // array throws.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorsDlg.SelectedColorIndex, 0],
                                              CommonConstants.ProductDataInfo.ColorArray[objColorsDlg.SelectedColorIndex, 1],
                                              CommonConstants.ProductDataInfo.ColorArray[objColorsDlg.SelectedColorIndex, 2]);
            }
            return value;
        }
    }

    #region 'ToggleTextBGColorEditor' Class

    /// <summary>
    /// This class Manage the editors for Toggle Text background color property shown in the 
    /// Feedback Tag on box. It inherits from UITypeEditor, overriding the GetPaintValueSupported,
    /// PaintValue, GetEditStyle and EditValue Methods
    /// </summary>        
    /// 
    public class BitButtonPropOnTextBGColorEditor : UITypeEditor
    {

        // Object to set the supported colors int ColorDialog
        int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        // Object of Selected Color
        static Color objCurrColor = Color.White;
        /// <summary>
        /// Gets or Sets the Color to be used in color editor
        /// </summary>
        public static Color ColorEditorColor
        {
            // Shared background swatch colour for all instances of this editor, read by PaintValue
            // and set by EditValue or by property code.
            get
            {
                return objCurrColor;
            }
            set
            {
                objCurrColor = value;
            }
        }

        // Check the property that gets supports the painting
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            // Turns on the swatch beside the grid value.
            return true;
        }

        // Paint the property as a color
        public override void PaintValue(PaintValueEventArgs e)
        {

            // The swatch is built by setting every pixel of a bounds-sized bitmap to
            // ColorEditorColor.
            Rectangle rect = e.Bounds;
            Bitmap bitmap = new Bitmap(rect.Width, rect.Height);
            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    bitmap.SetPixel(i, j, ColorEditorColor);
                }
            }

            // The swatch shows the shared colour, so it matches the property only after that
            // colour has been synced.
            e.Graphics.DrawImage(bitmap, rect);
        }

        /// <summary>
        /// Modal editing opens the colour dialog from an ellipsis button.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// With no editor service, the value passes through unchanged and no dialog opens.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService objEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (objEditorService != null)
            {
                // The dialog receives the palette size, the current background colour and the
                // screen background colour for comparison.
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                                                      ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = objEditorService;
                objEditorService.ShowDialog(objColorDlg);
                // The grid value becomes the chosen palette index as text.
                value = objColorDlg.SelectedColorIndex.ToString();
                // The shared colour is rebuilt from that ColorArray row so that the next swatch
                // paint shows the new choice.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0],
                                              CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1],
                                              CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);
            }
            return value;
        }
    }
  
    #endregion
    
    #region 'ToggleTextPatternColorEditor' Class

    /// <summary>
    /// This class Manage the editors for Toggle Text pattern color property shown in the 
    /// Feedback Tag on box. It inherits from UITypeEditor, overriding the GetPaintValueSupported,
    /// PaintValue, GetEditStyle and EditValue Methods
    /// </summary>        
    /// 
    public class BitButtonPropOnTextPatternColorEditor : UITypeEditor
    {

        // Object to set the supported colors int ColorDialog
        int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        // Object of Selected Color
        static Color objCurrColor = Color.White;
        /// <summary>
        /// Gets or Sets the Color to be used in color editor
        /// </summary>
        public static Color ColorEditorColor
        {
            // Static pattern swatch colour, shared by every property that uses this editor.
            get
            {
                return objCurrColor;
            }
            set
            {
                objCurrColor = value;
            }
        }

        // Check the property that gets supports the painting
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            // Enables swatch painting for the pattern colour.
            return true;
        }

        // Paint the property as a color
        public override void PaintValue(PaintValueEventArgs e)
        {

            // The same pixel-by-pixel fill as the other editors, using this editor's own shared
            // colour.
            Rectangle rect = e.Bounds;
            Bitmap bitmap = new Bitmap(rect.Width, rect.Height);
            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    bitmap.SetPixel(i, j, ColorEditorColor);
                }
            }

            // Draws the finished swatch into the grid cell.
            e.Graphics.DrawImage(bitmap, rect);
        }

        /// <summary>
        /// Shows the ellipsis button for the modal colour dialog.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Shows the palette dialog and returns the chosen index as a string. An absent editor
        /// service leaves the value as it was.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService objEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (objEditorService != null)
            {
                // The current pattern colour and the screen background colour are passed in
                // together with the palette size.
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                                                      ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = objEditorService;
                objEditorService.ShowDialog(objColorDlg);
                // The returned text is the palette index, for example "0" for the first row of
                // ColorArray.
                value = objColorDlg.SelectedColorIndex.ToString();
                // Keeps the swatch in step with the new index by reading its red, green and blue
                // from ColorArray.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0],
                                              CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1],
                                              CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);
            }
            // Returns either the new index string or, when no service was available, the original
            // value.
            return value;
        }
    }

    #endregion
}
