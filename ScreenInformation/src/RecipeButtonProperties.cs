namespace ScreenInformation
{
    #region Usings
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using ClassList;
    using ComponentList;
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// This part of the code handles all the Properties
    /// of Bit Button. The properties are placed in their
    /// correct subsets,and are displayed in the Property
    /// Grid in the order they are placed in the code.
    /// </summary>
    [DefaultProperty("Name"), RefreshProperties(RefreshProperties.All)]
    public partial class RecipeButtonProperties : System.ComponentModel.ICustomTypeDescriptor
    {
        #region Bit Button SubSets Variables

        /// <summary>
        /// Variable to store the shape ID of the Bit Button.
        /// </summary>
        private byte _rButtonsPropShapeID;
        /// <summary>
        /// Language used by the Bit Button.
        /// </summary>
        private string _rButtonsLanguage = List._listofLanguages[0];

        /// <summary>
        /// Property Descriptors of the Bit Button.
        /// </summary>
        private PropertyDescriptor[] _rButtonsProps = null;

        /// <summary>
        /// Resource Manager of the Bit Button
        /// </summary>
        private ResourceManager _bbResourceMgr = new ResourceManager(typeof(RecipeButtonProperties));

        /// <summary>
        /// Variable that stores the current UI culture in the
        /// Bit Button Object.
        /// </summary>
        private string _rButtonsLastCulture = "";

        /// <summary>
        /// Variable that stores the name of the Bit Button.
        /// </summary>
        private string _rButtonsPropName;
        /// <summary>
        /// Variable that stores the ID of the Bit Button.
        /// </summary>
        private string _rButtonsPropId;
        /// <summary>
        /// Variable that stores the size of the Bit Button.
        /// </summary>
        private Size _rButtonsPropSize;
        /// <summary>
        /// Variable that stores the Top Left Coordinates
        /// of the Bit Button.
        /// </summary>
        private Point _rButtonsPropTL;
        /// <summary>
        /// Variable that stores the Bottom Right Coordinates
        /// of the Bit Button.
        /// </summary>
        private Point _rButtonsPropBR;

        /// <summary>
        /// Variable that stores the Text Color of the
        /// Bit Button.
        /// </summary>
        private string _rButtonsTextColor;
        /// <summary>
        /// Variable that stores the Background Color of the
        /// Bit Button.
        /// </summary>
        private string _rButtonsBgColor;
        /// <summary>
        /// Variable that stores the Pattern Color of the
        /// Bit Button.
        /// </summary>
        private string _rButtonsPatternColor;

        /// <summary>
        /// Variable that stores the Text Color Value of
        /// the Bit Button.
        /// </summary>
        private Color _rButtonsTextColorValue;
        /// <summary>
        /// Variable that stores the Background Color
        /// of the Bit Button.
        /// </summary>
        private Color _rButtonsBgColorValue;
        /// <summary>
        /// Variable that stores the Pattern Color
        /// of the Bit Button.
        /// </summary>
        private Color _rButtonsPatternColorValue;

        /// <summary>
        /// Variable that stores the text property
        /// of the Bit Button.
        /// </summary>
        private string _rButtonsText;

        /// <summary>
        /// Variable that stores the Style of
        /// the Bit Button.
        /// </summary>
        private string _rButtonsStyle;
        /// <summary>
        /// Variable that stores the Pattern of
        /// the Bit Button.
        /// </summary>
        private string _rButtonsPattern;

        /// <summary>
        /// Variable that stores the Font of
        /// the Bit Button.
        /// </summary>
        private Font _rButtonsFont;

        /// <summary>
        /// Variable that stores the Property
        /// Descriptor Collection.
        /// </summary>
        private PropertyDescriptorCollection _rButtonsGlobalizedProps;
        /// <summary>
        /// Variable that stores the Trim White
        /// space of the Bit Button.
        /// </summary>
        private WhiteSpaceTrimStringConverter _rButtonsWhiteSpaceTrimString;

        /// <summary>
        /// Variable that stores the Top Left Corner's
        /// Color of the Bit Button.
        /// </summary>
        private string _rButtonsTopLeftColor;
        /// <summary>
        /// Variable that stores the Bottom Right Corner's
        /// Color of the Bit Button.
        /// </summary>
        private string _rButtonsBottomRightColor;

        /// <summary>
        /// Variable that stores the Top Left Corner's
        /// Color Value of the Bit Button.
        /// </summary>
        private Color _rButtonsTopLeftColorValue;
        /// <summary>
        /// Variable that stores the Bottom Right Corner's
        /// Color Value of the Bit Button.
        /// </summary>
        private Color _rButtonsBottomRightColorValue;

        /// <summary>
        /// Variable that stores the Bottom Left Corner's
        /// Color of the Bit Button.
        /// </summary>
        private string _rButtonsBottomLeftColor;
        /// <summary>
        /// Variable that stores the Top Right Corner's
        /// Color of the Bit Button.
        /// </summary>
        private string _rButtonsTopRightColor;

        /// <summary>
        /// Variable that stores the Bottom Left Corner's
        /// Color Value of the Bit Button.
        /// </summary>
        private Color _rButtonsBottomLeftColorValue;
        /// <summary>
        /// Variable that stores the Top Right Corner's
        /// Color Value of the Bit Button.
        /// </summary>
        private Color _rButtonsTopRightColorValue;
        /// <summary>
        /// Variable that stores the Border Color Value of
        /// the Bit Button.
        /// </summary>
        private Color _rButtonsBorderColorValue;
        /// <summary>
        /// Variable that stores the Border Color of the
        /// Bit Button.
        /// </summary>
        private string _rButtonsBorderColor;

        /// <summary>
        /// Variable that stores the filename of the
        /// Bit Button.
        /// </summary>
        private string _rButtonsFileName;
        /// <summary>
        /// Variable that stores the Off text file name of the
        /// Bit Button.
        /// </summary>
        private string _rButtonsOfftextFilename;
        /// <summary>
        /// Variable that stores the Off text Picture Library file name of the
        /// Bit Button.
        /// </summary>
        private string _rButtonsOfftextPictLibFilename;
        /// <summary>
        /// Variable that stores the From Picture Library file name of the
        /// Bit Button.
        /// </summary>
        private string _rButtonsFromPictureLibraryFileName;
        /// <summary>
        /// Variable that stores the Simulation options for the
        /// Bit Button.
        /// </summary>
        private string _rButtonsPropSimulation;
        /// <summary>
        /// Variable that stores the enabiling task tag used by the
        /// Bit Button.
        /// </summary>
        private string _rButtonsPropFbTag;
        /// <summary>
        /// Variable that stores the Top Left Corner's Color of 
        /// Off Text used by the Bit Button.
        /// </summary>
        private string _rButtonsPropOffTextTopLeftColor;
        /// <summary>
        /// Variable that stores the Bottom Right Corner's Color of 
        /// Off Text used by the Bit Button.
        /// </summary>
        private string _rButtonsPropOffTextBottomRightColor;
        /// <summary>
        /// Variable that stores the Top Right Corner's Color of 
        /// Off Text used by the Bit Button.
        /// </summary>
        private string _rButtonsPropOffTextTopRightColor;
        /// <summary>
        /// Variable that stores the Bottom Left Corner's Color of 
        /// Off Text used by the Bit Button.
        /// </summary>
        private string _rButtonsPropOffTextBottomLeftColor;
        /// <summary>
        /// Variable that stores the Text Color of the Off Text used
        /// by the Bit Button.
        /// </summary>
        private string _rButtonsPropOffTextColor;
        /// <summary>
        /// Variable that stores the Background Color of the Off Text used
        /// by the Bit Button.
        /// </summary>
        private string _rButtonsPropOffTextBgColor;
        /// <summary>
        /// Variable that stores the Pattern Color of the Off Text used
        /// by the Bit Button.
        /// </summary>
        private string _rButtonsPropOffTextPatternColor;
        /// <summary>
        /// Variable that stores the Pattern used
        /// by the Bit Button.
        /// </summary>
        private string _rButtonsPropOffTextPattern;
        /// <summary>
        /// Variable that stores the Font used
        /// by the Off Text of the Bit Button.
        /// </summary>
        private Font _rButtonsPropOffTextFont;
        /// <summary>
        /// Variable that stores the Font used
        /// by the Off Text of the Bit Button.
        /// </summary>
        private CommonConstants.LOGFONT _rButtonsLogFont;
        /// <summary>
        /// Variable that stores the Off Text Color
        /// of the Bit Button.
        /// </summary>
        private Color _rButtonsPropOffTextColorValue;
        /// <summary>
        /// Variable that stores the Off Text Background Color
        /// of the Bit Button.
        /// </summary>
        private Color _rButtonsPropOffTextBgColorValue;
        /// <summary>
        /// Variable that stores the Off Text Pattern Color
        /// of the Bit Button.
        /// </summary>
        private Color _rButtonsPropOffTextPatternColorValue;
        /// <summary>
        /// Variable that stores the Top Left Corner's Color
        /// of the Bit Button.
        /// </summary>
        private Color _rButtonsPropOffTextTopLeftColorValue;
        /// <summary>
        /// Variable that stores the Bottom Right Corner's Color
        /// of the Bit Button.
        /// </summary>
        private Color _rButtonsPropOffTextBottomRightColorValue;
        /// <summary>
        /// Variable that stores the Top Right Corner's Color
        /// of the Bit Button.
        /// </summary>
        private Color _rButtonsPropOffTextTopRightColorValue;
        /// <summary>
        /// Variable that stores the Bottom Left Corner's Color
        /// of the Bit Button.
        /// </summary>
        private Color _rButtonsPropOffTextBottomLeftColorValue;
        /// <summary>
        /// Variable that stores the Shape ID of the
        /// Bit Button.
        /// </summary>
        private DrawingObjects _rButtonsShapeID;


        /// <summary>
        /// Events created by the two delegates.
        /// </summary>
        public event IsTagAlreadyPresent _isUndefinedTagPresent;

        /// <summary>
        /// This event has no subscriber until an owner attaches one. Raising it before then gives a
        /// null delegate.
        /// </summary>
        public event AddUndefinedTagAddress _addUndefinedTag;

        /// <summary>
        /// Variable that stores the Interlock Tag address
        /// used by the Bit Button.
        /// </summary>
        private string _rButtonsPropFBTagAddr;
        /// <summary>
        /// Variable that stores the Interlock Tag name
        /// used by the Bit Button.
        /// </summary>
        private string _rButtonsPropFBTagName;
        /// <summary>
        /// Variable that stores the Tag A Name
        /// used by the Bit Button.
        /// </summary>
        private string _rButtonsPropTagAName;
        /// <summary>
        /// Variable that stores the Tag B Name
        /// used by the Bit Button.
        /// </summary>
        private string _rButtonsPropTagBName;
        /// <summary>
        /// Variable that stores the Tag A Address
        /// used by the Bit Button.
        /// </summary>
        private string _rButtonPropTagAAdd;
        /// <summary>
        /// Variable that stores the Tag B Address
        /// used by the Bit Button.
        /// </summary>
        private string _rButtonPropTagBAdd;

        /// <summary>
        /// Variable that stores the Tag A Index Value
        /// of the Bit Button.
        /// </summary>
        private int _rButtonTagAIndex;
        /// <summary>
        /// Variable that stores the Tag B Index Value
        /// of the Bit Button.
        /// </summary>
        private int _rButtonTagBIndex;
        /// <summary>
        /// Variable that stores the Index Value
        /// of the Bit Button.
        /// </summary>
        private int _rButtonIndex;

        /// <summary>
        /// Variables that store the Color Change settings
        /// of the Bit Button.
        /// </summary>
        private string _ChangeColor;
        /// <summary>
        /// These fields hold the colour-change settings as strings, beside _ChangeColor.
        /// </summary>
        private string _ChangeColor_1;
        private string _ChangeColor_off;

        /// <summary>
        /// Variable that stores the Off Text width
        /// of the Bit Button.
        /// </summary>
        private byte _rButtonsPropOffTextFrameWidth = 16;
        /// <summary>
        /// Variable that stores the Frame Alignment of the Off Text
        /// of the Bit Button.
        /// </summary>
        private string _rButtonsPropOffTextFrameAlignment = List.FrameAlignment[0];
        /// <summary>
        /// Variable that stores the Off Text of
        /// the Bit Button.
        /// </summary>
        private string _rButtonsPropOffText = "Off";
        /// <summary>
        /// Variable that stores the Border 3D Style
        /// of the OFf text.
        /// </summary>
        private RectBorderStyle _rButtonsOffTextBorder3DStyle = RectBorderStyle.Sunken;
        /// <summary>
        /// Variable that stores the Border 3D Style
        /// of the On text.
        /// </summary>
        private RectBorderStyle _rButtonsOnTextBorder3DStyle = RectBorderStyle.Sunken;
        /// <summary>
        /// Variables that store the Block Sizes
        /// of the Bit Button.
        /// </summary>
        private short _rButtonsPropBlozkSize = 1;
        /// <summary>
        /// Both block sizes start at 1.
        /// </summary>
        private short _rButtonsPropBlozkSizeU = 1;
        /// <summary>
        /// Variable that stores the width of the picture frame.
        /// </summary>
        private byte _rButtonsFrameWidth = 16;
        /// <summary>
        /// variable that holds text strings from the resource manager
        /// </summary>
        private ResourceManager _rButtonResMngr = new ResourceManager(typeof(RecipeButtonProperties));
        /// <summary>
        /// Variable that stores the Frame Alignment of the  picture.
        /// </summary>
        private string _rButtonsFrameAlignment = List.FrameAlignment[0];
        #endregion

        #region Popup interface words
        #endregion

        #region Bit Button Subset Functions and Properties
        /// <summary>
        /// This constructor is called by the Symbol
        /// Edition Environment.
        /// </summary>
        public RecipeButtonProperties()
        {
            // The Enable Task Bit default is the second bool-list value. The interlock address and
            // name take the first entry of their lists, so those lists must not be empty.
            _rButtonsPropFbTag = List._listOfBoolValues[1];
            _rButtonsPropFBTagAddr = BitButtonList.InterlockTagAddress[0];
            _rButtonsPropFBTagName = BitButtonList.InterlockTagName[0];

            // FeedBackTagValue is reached through the type name, so one value is shared by all
            // instances. Each new button overwrites it with the default. It has to be set after
            // _rButtonsPropFbTag, or it would receive null.
            FromPictureLibraryEditor.FeedBackTagValue = _rButtonsPropFbTag;

            // This LOGFONT default is 12 high in Arial. lfWidth 0 lets the Windows font mapper
            // choose the width to match the height.
            _rButtonsLogFont = new CommonConstants.LOGFONT();
            _rButtonsLogFont.lfHeight = 12;
            _rButtonsLogFont.lfWidth = 0;
            _rButtonsLogFont.lfCharSet = Convert.ToByte(CharSet.Auto);
            _rButtonsLogFont.lfClipPrecision = 0;
            _rButtonsLogFont.lfEscapement = 0;
            _rButtonsLogFont.lfFaceName = "Arial";
            _rButtonsLogFont.lfItalic = 0;
            _rButtonsLogFont.lfOrientation = 0;
            _rButtonsLogFont.lfOutPrecision = 0;
            _rButtonsLogFont.lfWeight = 200;
            _rButtonsLogFont.lfUnderline = 0;
            _rButtonsLogFont.lfPitchAndFamily = 0;
            _rButtonsLogFont.lfQuality = 0;

            // This managed Font is kept beside the LOGFONT, with the same face and size of 12.
            _rButtonsPropOffTextFont = new Font("Arial", 12);

            // The value computed here is replaced on the next line before anyone reads it.
            int _colorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);

            // Both top corners get the same palette entry. GetInitializationColorIndex is given
            // the row count of ColorArray, and the result is used as a row index whose columns 0,
            // 1 and 2 are passed to Color.FromArgb.
            _colorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 70);
            _rButtonsPropOffTextTopLeftColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 0],
            CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 2]);              
            
            _rButtonsPropOffTextTopRightColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 0],CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 1],
            CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 2]);

            // Both bottom corners share one palette entry, which differs from the one used for the
            // top corners.
            _colorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 255);
            _rButtonsPropOffTextBottomLeftColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 0],
            CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 2]);

            _rButtonsPropOffTextBottomRightColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 0],
            CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 2]);

            // The text colour and the pattern colour share one palette entry.
            _colorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            _rButtonsPropOffTextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 0],
            CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 2]);

            _rButtonsPropOffTextPatternColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 0],
            CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 2]);

            // The background colour uses a palette entry of its own.
            _colorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 26);
            _rButtonsPropOffTextBgColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 0],
            CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 2]);

            _colorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 141);

            // The string forms are taken from the Color values with Color.ToString. These lines
            // must stay after the FromArgb assignments; if moved earlier they would describe the
            // default, empty Color.
            _rButtonsPropOffTextBgColor = _rButtonsPropOffTextBgColorValue.ToString();
            _rButtonsPropOffTextColor = _rButtonsPropOffTextColorValue.ToString();
            _rButtonsPropOffTextPatternColor = _rButtonsPropOffTextPatternColorValue.ToString();
        }
        /// <summary>
        /// Constructor for creating an animation object. 
        /// </summary>
        /// <param name="pbtShapeID">The Shape ID of the Bit Button</param>
        public RecipeButtonProperties(byte pbtShapeID)
        {
            // Only this constructor sets the simulation option, the shape ID and the white-space
            // converter. The parameterless constructor leaves those fields at their default
            // values.
            _rButtonsPropSimulation = WizardList.ListOfSimulation[1];
            _rButtonsPropShapeID = pbtShapeID;
            _rButtonsWhiteSpaceTrimString = new WhiteSpaceTrimStringConverter();

            // The defaults from here on match the parameterless constructor line for line. A
            // change to one default needs the same change in the other constructor.
            _rButtonsPropFbTag = List._listOfBoolValues[1];
            _rButtonsPropFBTagAddr = BitButtonList.InterlockTagAddress[0];
            _rButtonsPropFBTagName = BitButtonList.InterlockTagName[0];

            // This overwrites the shared FeedBackTagValue, as the parameterless constructor does.
            FromPictureLibraryEditor.FeedBackTagValue = _rButtonsPropFbTag;

            // The LOGFONT defaults are the same as in the parameterless constructor.
            _rButtonsLogFont = new CommonConstants.LOGFONT();
            _rButtonsLogFont.lfHeight = 12;
            _rButtonsLogFont.lfWidth = 0;
            _rButtonsLogFont.lfCharSet = Convert.ToByte(CharSet.Auto);
            _rButtonsLogFont.lfClipPrecision = 0;
            _rButtonsLogFont.lfEscapement = 0;
            _rButtonsLogFont.lfFaceName = "Arial";
            _rButtonsLogFont.lfItalic = 0;
            _rButtonsLogFont.lfOrientation = 0;
            _rButtonsLogFont.lfOutPrecision = 0;
            _rButtonsLogFont.lfWeight = 200;
            _rButtonsLogFont.lfUnderline = 0;
            _rButtonsLogFont.lfPitchAndFamily = 0;
            _rButtonsLogFont.lfQuality = 0;

            _rButtonsPropOffTextFont = new Font("Arial", 12);

            // The value computed here is replaced on the next line before anyone reads it.
            int _colorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);

            // The top corners take the same palette entry as in the parameterless constructor.
            _colorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 70);
            _rButtonsPropOffTextTopLeftColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 0],
            CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 2]);

            _rButtonsPropOffTextTopRightColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 1],
            CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 2]);

            // The bottom corners share one palette entry, as in the parameterless constructor.
            _colorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 255);
            _rButtonsPropOffTextBottomLeftColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 0],
            CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 2]);

            _rButtonsPropOffTextBottomRightColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 0],
            CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 2]);

            // The text colour and the pattern colour share one palette entry.
            _colorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            _rButtonsPropOffTextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 0],
            CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 2]);

            _rButtonsPropOffTextPatternColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 0],
            CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 2]);

            // The background colour uses its own palette entry.
            _colorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 26);
            _rButtonsPropOffTextBgColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 0],
            CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[_colorIndex, 2]);

            _colorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 141);

            // The string forms are derived from the Color values set above, so this must stay
            // after those assignments.
            _rButtonsPropOffTextBgColor = _rButtonsPropOffTextBgColorValue.ToString();
            _rButtonsPropOffTextColor = _rButtonsPropOffTextColorValue.ToString();
            _rButtonsPropOffTextPatternColor = _rButtonsPropOffTextPatternColorValue.ToString();
        }
        /// <summary>
        /// Get the Converter from the SymbolProperties control.
        /// </summary>
        /// <returns>The Symbol Properties Converter</returns>
        public TypeConverter GetConverter()
        {
            // Passing true for noCustomTypeDesc makes TypeDescriptor use plain reflection instead
            // of calling back into this ICustomTypeDescriptor. Without it, these members would
            // call themselves without end.
            return TypeDescriptor.GetConverter(this, true);
        }
        
        /// <summary>
        /// Get the Event properties from the Bit Button Properties
        /// Control.
        /// </summary>
        /// <param name="attributes">Attributes of the Bit Button object.</param>
        /// <returns>The Event Descriptor collection of Bit Button.</returns>
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            // true is passed here for the same reason: it stops the lookup from coming back into
            // this class.
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// Function that collects the events of the Bit Button
        /// Symbol
        /// </summary>
        /// <returns>Descriptor Collection of the events</returns>
        EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }
       
        /// <summary>
        /// Get the Component Name.
        /// </summary>
        /// <returns>The Component Name.</returns>
        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }
        

        /// <summary>
        /// Get the Property Owner of the Bit Button.
        /// </summary>
        /// <param name="pd"></param>
        /// <returns></returns>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Every descriptor reads and writes its value on this instance. That holds even for
            // the descriptors rebuilt with TypeDescriptor.CreateProperty.
            return this;
        }

        /// <summary>
        /// Collect the attributes of the properties from
        /// the Bit Button object.
        /// </summary>
        /// <returns>The collection of attributes of Bit Button Properties</returns>
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }


        /// <summary>
        /// Get the Properties of the Bit Button object.
        /// </summary>
        /// <param name="attributes">Attributes of the Bit Button object.</param>
        /// <returns>Bit Button Property Descriptor Collection</returns>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Every property request goes through HideShowProperties, so the grid always gets the
            // filtered descriptors, never the raw reflected set.
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }
        
        /// <summary>
        /// Gets the Properties of the  Bit Button.
        /// </summary>
        /// <returns>Bit Button Properties Descriptor Collection.</returns>
        PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties()
        {
            // The parameterless overload gets the same filtering as the overload that takes
            // attributes.
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
        }
       
        /// <summary>
        /// Get the Bit Button Object Editor.
        /// </summary>
        /// <param name="editorBaseType">Bit Button Editor Object</param>
        /// <returns>Bit Button Editor</returns>
        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }
       
        /// <summary>
        /// Get the Bit Button Default Property.
        /// </summary>
        /// <returns>Bit Button Default Property</returns>
        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }
        
        /// <summary>
        /// Get the Bit Button Default Event.
        /// </summary>
        /// <returns>Bit Button Default Event</returns>
        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }
       
        /// <summary>
        /// Get the Bit Button Class Name.
        /// </summary>
        /// <returns>Bit Button Class Name</returns>
        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }
       
        /// <summary>
        /// Function to globally determine which properties 
        /// are shown and hidden in the Property Grid based
        /// on the conditions satisfied.
        /// </summary>
        /// <param name="pBaseProps">Property Descriptor Collection</param>
        /// <returns>Property Descriptor Collection after inspecting
        /// the conditions.</returns>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // The globalized list is built only once, on the first call, and reused afterwards. A
            // later change of UI culture does not rebuild it. Only the Browsable flags in
            // _rButtonsProps are refreshed on each call.
            if (_rButtonsGlobalizedProps == null)
            {
                _rButtonsGlobalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor propDesc in pBaseProps)
                {
                    // _rButtonsLastCulture is only updated at the end of this method. So on the
                    // first pass the test compares the current UI culture name with the field's
                    // initial value. Each property is wrapped in a GlobalizedPropertyDescriptor
                    // only when the two differ; otherwise the base descriptor is added as it is.
                    if (_rButtonsLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _rButtonsGlobalizedProps.Add(new GlobalizedPropertyDescriptor(propDesc, _rButtonsLastCulture));
                    else
                        _rButtonsGlobalizedProps.Add(propDesc);
                }
            }            

            for (int loop = 0; loop < _rButtonsGlobalizedProps.Count; loop++)
            {
                // The working array is a one-time copy, in the same order as the globalized list.
                // That shared order lets an index from GetShowHideIndex address both collections.
                // If the copy were re-sorted or filtered, every replacement below would land on
                // the wrong entry.
                if (_rButtonsProps == null)
                {
                    _rButtonsProps = new PropertyDescriptor[_rButtonsGlobalizedProps.Count];
                    _rButtonsGlobalizedProps.CopyTo(_rButtonsProps, 0);
                }
                // Only these two properties drive visibility here. Each replacement keeps the
                // descriptor from the globalized list and changes only its Browsable flag, so the
                // entry's position in the grid stays the same.
                if (_rButtonsGlobalizedProps[loop].Name == "ShowHideSelect" || _rButtonsGlobalizedProps[loop].Name == "EnableTaskBit")
                {
                    int atrIndex = 0;
                    if (_rButtonsGlobalizedProps[loop].Name == "ShowHideSelect")
                    {
                        atrIndex = 0;
                        // When ShowHideSelect equals the first bool-list value, the ShowHide entry
                        // is hidden. Any other value shows it.
                        if (ShowHideSelect == List._listOfBoolValues[0])
                        {
                            atrIndex = GetShowHideIndex("ShowHide");
                            // DesignerSerializationVisibility.Hidden is set on every replacement,
                            // whether the entry is shown or hidden, so the designer never
                            // serializes these entries.
                            _rButtonsProps[atrIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[atrIndex], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);
                        }
                        else
                        {
                            atrIndex = GetShowHideIndex("ShowHide");
                            _rButtonsProps[atrIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[atrIndex], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);
                        }
 
                    }
                    
                    if (_rButtonsGlobalizedProps[loop].Name == "EnableTaskBit")
                    {
                        atrIndex = 0;
                      
                        // The tag entries appear only when EnableTaskBit equals the second
                        // bool-list value. Any other value hides both EBTagAddress and EBTagName.
                        if (EnableTaskBit == List._listOfBoolValues[1])
                        {
                            // With IEC ladder support on, EBTagName is shown and EBTagAddress
                            // stays hidden. Without it, both entries are shown.
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                atrIndex = GetShowHideIndex("EBTagAddress");
                                _rButtonsProps[atrIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[atrIndex], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);
                                atrIndex = GetShowHideIndex("EBTagName");
                                _rButtonsProps[atrIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[atrIndex], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);
                            }
                            else
                            {
                                atrIndex = GetShowHideIndex("EBTagAddress");
                                _rButtonsProps[atrIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[atrIndex], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);
                                atrIndex = GetShowHideIndex("EBTagName");
                                _rButtonsProps[atrIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[atrIndex], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);
                            }
                        }
                        else
                        {
                            // Both tag entries are hidden together, so neither can show while
                            // Enable Task Bit is off.
                            atrIndex = GetShowHideIndex("EBTagAddress");
                            _rButtonsProps[atrIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[atrIndex], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);
                            atrIndex = GetShowHideIndex("EBTagName");
                            _rButtonsProps[atrIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[atrIndex], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);
                        }
                    }
                }

                // These helpers run on every pass of the loop, once per property. They work on
                // _rButtonsProps, which is already allocated by this point.
                ShowHideOnOffTextAppearanceProperties(true);
                ShowHidePictureProperties();
                ShowHideColorChangeProperties();
                ShowHideFrameProperties();
                ShowHidePatternpropperties();
            }
            // The culture is recorded only after the collection has been built. The comparison at
            // the top therefore sees the name from the previous call.
            _rButtonsLastCulture = Thread.CurrentThread.CurrentUICulture.Name;
            // _rButtonsProps stays null only when the globalized list is empty, because the loop
            // body never runs. In that case the empty globalized collection is returned unchanged.
            if (_rButtonsProps == null) return _rButtonsGlobalizedProps;
            else return new PropertyDescriptorCollection(_rButtonsProps);
        }

        #region From Symbol Factory

        #endregion

        #region Off Text Properties

        #endregion

        #region Animation Properties

        #region Enable Task Bit

        /// <summary>
        /// Variable that stores the Enable by Bit
        /// Property of the Bit Button.
        /// </summary>
        private string _enableBit = List._listOfBoolValues[0];

        #endregion

        #region Enable by Bit

        /// <summary>
        /// Variable that stores the Show/Hide Animation object.
        /// </summary>
        private ShowHideAnimation _coilReceipeButtonPropShowHide = new ShowHideAnimation();
        /// <summary>
        /// Variable that stores the Show/Hide Animation Properties of the
        /// Coil Symbol.
        /// </summary>
        private string _SetBitPropShowHide = List._listOfBoolValues[0];
        #region Ladder Support
        /// <summary>
        /// The ladder tag address and name default to the first entries of the RecipeButtonList
        /// coil lists, so those lists must not be empty when an instance is created.
        /// </summary>
        private string _setBitEbTagAddress = RecipeButtonList.CoilTagAddress[0];
        private string _setBitEbTagName = RecipeButtonList.CoilTagName[0];       

        #endregion
        #endregion

        #endregion

        /// <summary>
        /// If language change then this function will be called 
        /// </summary>
        private void ShowText()
        {
        
        }
        #endregion
    }
}
