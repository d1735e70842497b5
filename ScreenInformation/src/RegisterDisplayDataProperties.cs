/*
 * Supplies a property grid with the settings of a register display object and, on each property
 * query, decides which of them are visible, read-only or serialized. Both GetProperties overloads
 * pass the reflected descriptors to HideShowProperties, which keeps them in one stored collection
 * and a parallel override array, then replaces single slots through TypeDescriptor.CreateProperty
 * according to the data type, operations, animation selectors, product ID, IEC flag and active
 * screen. UpdateTagBrowserList fills the parallel static arrays in DisplayDataList that the
 * TagName and TagAddress setters search, and those setters record the old and new tag size codes
 * in static fields that SetDefaultFormat reads to pick a digit count. TagName also rebuilds the
 * static list of offered data types. Several values, such as the selected tag name, the ASCII flag
 * and the colour editors' colours, are static, so the instance touched last sets them for all.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Collections;
using System.Resources;
using ComponentList;

namespace ScreenInformation
{
    /// <summary>
    /// Provides custom type descriptors that allow us to dynamically
    /// send a different set of properties to the property browser, based
    /// on the current values of another property(s).
    /// </summary>
    [RefreshProperties(RefreshProperties.All)]
    public class RegisterDisplayDataProperties : ICustomTypeDescriptor
    {
             
        #region Local variables for Register Display Data Properties
        private string _rddPropName;
        private string _rddPropId;
        /// <summary>
        /// Stored for callers but never shown, because the Size property below is marked not
        /// browsable.
        /// </summary>
        private Size _rddPropSize;
        /// <summary>
        /// Corner points of the object. Like Name and Id, they are shown read-only through
        /// descriptors that HideShowProperties re-creates.
        /// </summary>
        private Point _rddPropTL;
        private Point _rddPropBR;
        
        //Textcolor property
        private string _rddPropTextColor;
        /// <summary>
        /// The colour itself is the stored value. The string field above is recomputed from it as a
        /// colour index each time TextColor is read.
        /// </summary>
        private System.Drawing.Color _rddPropTextColorValue;

        //Background color property
        private string _rddPropBgColor;
        /// <summary>
        /// Same pairing as the text colour: this colour is the source, and the background string is
        /// derived from it on each read.
        /// </summary>
        private System.Drawing.Color _rddPropBgColorValue;

        //Register table format
        private RegDisplayDataFormat _rddFormat;

        //first operand
        private double _rddFirstOperand;

        //second operand
        private double _rddSecondOperand;

        /// <summary>
        /// Tag, border, font, data type and operation defaults are the first entries of shared
        /// static lists, read by the field initializers when each instance is created, so those
        /// lists must hold at least one entry by then.
        /// </summary>
        private string _rddPropTagBrowser = DisplayDataList.RegListTagList[0];
        private string _rddPropTagList = DisplayDataList.RegListTagList[0];
        private string _rddPropTagAddress = DisplayDataList.RegTagAddress[0];
        private string _rddPropTagName = DisplayDataList.RegTagName[0];
        private string _rddPropBorder = DisplayDataList.ListofBorders[0];
        private string _rddPropFont = List.ListofPrizmFonts[0];
        private string _rddDataType = DisplayDataList.RegDataTypeList[0];
        /// <summary>
        /// Entry 1 of the bool value list is the default here. The animation selectors below start
        /// at entry 0, the value that the visibility rules treat as switched off.
        /// </summary>
        private string _rddLeadingZerosBlank = List._listOfBoolValues[1];
        /// <summary>
        /// Both operations start at entry 0 of RegOperationList. The visibility rules compare them
        /// with the entry at the NONE position, not with entry 0.
        /// </summary>
        private string _rddFirstOperation = DisplayDataList.RegOperationList[0];
        private string _rddSecondOperation = DisplayDataList.RegOperationList[0];
        /// <summary>
        /// Ten characters by default. The DataType setter puts this value back when ASCII is chosen
        /// while Length is 225 or more.
        /// </summary>
        private byte _rddLength = 10;
        /// <summary>
        /// No initializer, so this and the byte order field read null until assigned.
        /// </summary>
        private string _rddHidedataflag;
        private string _rddByteOrder;

        //Wrapper creation collection
        private PropertyDescriptor[] _rddProps = null;

        /// <summary>
        /// Filled on the first property query and then reused for the life of the instance. The
        /// override array above is built over it, slot for slot.
        /// </summary>
        private PropertyDescriptorCollection _rddGlobalizedProps;
        /// <summary>
        /// Starts empty, so on the first pass it differs from any non-empty UI culture name.
        /// </summary>
        private string _rddLastCulture = "";

        //Animation properties
        private ShowHideAnimation _rddPropShowHide = new ShowHideAnimation();
        /// <summary>
        /// Each animation selector starts at entry 0 of the bool list, which the animation rules
        /// read as off, so the animation objects start hidden in the grid.
        /// </summary>
        private string _rddPropShowHideSelect = List._listOfBoolValues[0];
        private FlashAnimation _rddPropFlash = new FlashAnimation();
        private string _rddPropFlashSelect = List._listOfBoolValues[0];
        private ColorAnimation _rddPropColorAnimation = new ColorAnimation();
        private string _rddPropColorSelect = List._listOfBoolValues[0];
        private byte _rddAccessLevelToShow = 0;
        private byte _rddAccessLevelToEdit = 0;
        /// <summary>
        /// Interlock defaults follow LeadingZerosBlank: entry 1 of the bool list, with the first
        /// entries of the interlock tag name and address lists.
        /// </summary>
        private string _rddInterlock = List._listOfBoolValues[1];
        private string _rddInterlockTagName = DisplayDataList.RegInterlockTagName[0];
        private string _rddInterlockTagAddress = DisplayDataList.RegInterlockTagAddress[0];
        /// <summary>
        /// Move, rotate and stretch selectors are hidden from the grid and have private setters, so
        /// only this class can change them.
        /// </summary>
        private string _rddMoveAnimation = List._listOfBoolValues[0];
        private string _rddPropRotateAnimation = List._listOfBoolValues[0];
        private string _rddPropStretchAnimation = List._listOfBoolValues[0];
        /// <summary>
        /// Backs FlashSpeed and reads null until the converter or code sets it.
        /// </summary>
        private string _RegDisplayFlash;
        /// <summary>
        /// Resources of this type supply the data type names that most of the class compares
        /// against, so those comparisons follow the localized text.
        /// </summary>
        private ResourceManager _rddResMngr = new ResourceManager(typeof(RegisterDisplayDataProperties));
        /// <summary>
        /// Size codes of the newly chosen and the previously held tag. They are static, so every
        /// instance shares them, and SetDefaultFormat reads tagDt to choose a digit count.
        /// </summary>
        private static byte tagDt = 0;
        private static byte prevtagDt = 0;
        /// <summary>
        /// Position of the current tag in the DisplayDataList arrays. It starts at 0 and is updated
        /// by both tag setters.
        /// </summary>
        private int _rddTagIndex = 0;
        /// <summary>
        /// IEC data type of the chosen tag, empty until StratonDataType is set.
        /// </summary>
        private string _rdePropstratonDataType = string.Empty;


        /// <summary>
        /// IEC Color Object Animations
        /// </summary>
        private string _rddPropIECColorSelect = List._listOfBoolValues[0];
        /// <summary>
        /// Shown in the grid only in IEC projects, and only while IECColorSelect is not at its
        /// first value.
        /// </summary>
        private IECColorAnimation _rddPropIECColorAnimation = new IECColorAnimation();

        /// <summary>
        /// Public and static, so other code reads it without an instance.
        /// </summary>
        public  static  string  SelTagName = "";
        
        /// <summary>
        /// Both lists are static and replaced by UpdateTagBrowserList: RegTagList by the filtered
        /// caller list, RegTagNamesList by a copy of the tag name array.
        /// </summary>
        public  static  System.Collections.ArrayList    RegTagList      = new System.Collections.ArrayList();
        public static System.Collections.ArrayList      RegTagNamesList = new System.Collections.ArrayList();


        #endregion        


        /// <summary>
        /// Field initializers run before this body and read the shared lists. The body only adds
        /// the format object that the DataType, Format and tag setters write digit counts into.
        /// </summary>
        public RegisterDisplayDataProperties()
        {
            _rddFormat = new RegDisplayDataFormat();
        }        

        //Wrapper creation for all Properties, showing or hiding of properties inside RD
        #region GlobalizedprpChanged
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // Create array for the property descriptors
            if (_rddGlobalizedProps == null)
            {
                // First call only: each reflected descriptor goes into a fresh collection, which
                // all later calls reuse without reading pBaseProps again.
                _rddGlobalizedProps = new PropertyDescriptorCollection(null);

                foreach (PropertyDescriptor oProp in pBaseProps)
                {
                    // A property is wrapped in a localizing descriptor only when the UI culture
                    // differs from the culture recorded at the end of the previous pass. Otherwise
                    // the base descriptor is used as is.
                    if (_rddLastCulture != System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                        _rddGlobalizedProps.Add
                        (new GlobalizedPropertyDescriptor(oProp, _rddLastCulture));
                    else
                        //we dont need to localize the properties which doesnt contain resources
                        _rddGlobalizedProps.Add(oProp);
                }
            }

            //Show or Hide the appearance properties based on text based product or not
            bool _boolIsTTF = false;

            // True for text-based products. The Font, Border, TextColor and BackgroundColor blocks
            // below hide their properties in that case.
            _boolIsTTF = ClassList.CommonConstants.IsProductIsTextBased(ClassList.CommonConstants.ProductDataInfo.iProductID);

            // Create new property descriptors based on context
            for (int i = 0; i < _rddGlobalizedProps.Count; i++)
            {

                // Only these names create _rddProps. If none of them is present, the Font, Border
                // and web blocks below would index a null array, so at least one of these names
                // must come before them in the collection.
                if (_rddGlobalizedProps[i].Name == "DataType" || _rddGlobalizedProps[i].Name == "FirstOperationDisplay" ||
                       _rddGlobalizedProps[i].Name == "SecondOperationDisplay" || _rddGlobalizedProps[i].Name == "ShowHideSelect" ||
                    _rddGlobalizedProps[i].Name == "FlashSelect" || _rddGlobalizedProps[i].Name == "ColorSelect" || _rddGlobalizedProps[i].Name == "Name" || _rddGlobalizedProps[i].Name == "Id" || _rddGlobalizedProps[i].Name == "TopLeft" ||
                    _rddGlobalizedProps[i].Name == "TagAddress" || _rddGlobalizedProps[i].Name == "BottomRight" || _rddGlobalizedProps[i].Name == "BackgroundColor" ||
                    _rddGlobalizedProps[i].Name == "TextColor" || _rddGlobalizedProps[i].Name == "IECColorSelect")
                {
                    // _rddProps is created once, as a copy of the globalized collection, and is
                    // never rebuilt. Each later CreateProperty call starts from the untouched
                    // globalized descriptor, so a slot always holds the latest override only.
                    // Earlier attributes set on the same slot in this pass are dropped, which
                    // makes the order of the blocks below significant.
                    if (_rddProps == null)
                    {
                        // Sized like the globalized collection, so slot k in both names the same
                        // property and every GetShowHideIndex result indexes the two in step.
                        _rddProps = new PropertyDescriptor[_rddGlobalizedProps.Count];
                        _rddGlobalizedProps.CopyTo(_rddProps, 0);
                    }

                    // Data type, operation and animation visibility are derived from the current
                    // property values on every pass, so the grid follows the user's selection. The
                    // setters carrying RefreshProperties make the grid query again.
                    if (_rddGlobalizedProps[i].Name == "DataType")
                        ShowHideDataTypeProperties(i);
                    if (_rddGlobalizedProps[i].Name == "FirstOperationDisplay")
                        ShowHideFirstOperationProperties(i);
                    if (_rddGlobalizedProps[i].Name == "SecondOperationDisplay")
                        ShowHideSecondOperationProperties(i);
                    // Each of these four selectors present sends control into the animation rules,
                    // so those rules can run up to four times in one pass. Each run recomputes all
                    // animation objects, and later runs overwrite the slots set by earlier ones.
                    if (_rddGlobalizedProps[i].Name == "ShowHideSelect" || _rddGlobalizedProps[i].Name == "FlashSelect" ||
                        _rddGlobalizedProps[i].Name == "ColorSelect" || _rddGlobalizedProps[i].Name == "IECColorSelect")
                    {

                        //Added for background color animation support for FP-4025PT & FP-2025iPT
                        if (ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2 && _rddGlobalizedProps[i].Name == "ColorSelect")
                        {
                            //Hide colorSelect property on Display data property browser
                            int _i = GetShowHideIndex(_rddGlobalizedProps[i].Name);
                            // With a two-row colour array only the ColorSelect entry is handled
                            // this way, skipping the animation rules for that entry. The other
                            // selectors still take the else path.
                            _rddProps[_i] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[_i],
                                new BrowsableAttribute(false),
                                DesignerSerializationVisibilityAttribute.Hidden);
                        }
                        else
                        {

                            //Hide animation properties based on Animation properties selection for FP-4035MT production only
                            if (ClassList.CommonConstants.ProductDataInfo.iProductID != 2001 && ClassList.CommonConstants.ProductDataInfo.iProductID != 2002
                                && ClassList.CommonConstants.ProductDataInfo.iProductID != 2003)
                                ShowHideAnimationProperties(i);
                            else
                            {
                                //FP-4035MT production
                                int indexForPrizm3 = GetShowHideIndex("ShowHideSelect");
                                // For product IDs 2001, 2002 and 2003 the selector values are not
                                // consulted. The show/hide and flash selectors and the show/hide
                                // and colour animation objects are hidden outright.
                                _rddProps[indexForPrizm3] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[indexForPrizm3],
                                    new BrowsableAttribute(false),
                                    DesignerSerializationVisibilityAttribute.Hidden);

                                int indexForFlash = GetShowHideIndex("FlashSelect");
                                _rddProps[indexForFlash] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[indexForFlash],
                                    new BrowsableAttribute(false),
                                    DesignerSerializationVisibilityAttribute.Hidden);

                                // The name looked up here is the ColorAnimation object, not the
                                // ColorSelect selector. The selector itself is dealt with by the
                                // IEC and web checks that follow.
                                int indexForColorPrizm3 = GetShowHideIndex("ColorAnimation");
                                _rddProps[indexForColorPrizm3] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[indexForColorPrizm3],
                                    new BrowsableAttribute(false),
                                    DesignerSerializationVisibilityAttribute.Hidden);

                                int indexForShowHidePrizm3 = GetShowHideIndex("ShowHide");
                                _rddProps[indexForShowHidePrizm3] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[indexForShowHidePrizm3],
                                    new BrowsableAttribute(false),
                                    DesignerSerializationVisibilityAttribute.Hidden);

                            }
                            //Hide other color animation property other than FP-4035 based on IEC Support flag
                            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                            {
                                // IEC projects hide the plain colour selector and other projects
                                // hide the IEC one, so at most one colour selector stays visible.
                                if (_rddGlobalizedProps[i].Name == "ColorSelect")
                                {
                                    int _i = GetShowHideIndex(_rddGlobalizedProps[i].Name);
                                    _rddProps[_i] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[_i],
                                        new BrowsableAttribute(false),
                                        DesignerSerializationVisibilityAttribute.Hidden);
                                }
                            }
                            else
                            {
                                if (_rddGlobalizedProps[i].Name == "IECColorSelect")
                                {
                                    int _i = GetShowHideIndex(_rddGlobalizedProps[i].Name);
                                    _rddProps[_i] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[_i],
                                        new BrowsableAttribute(false),
                                        DesignerSerializationVisibilityAttribute.Hidden);
                                }
                            }

                            //Hide color animation properties for Web Screens also.
                            if (ClassList.CommonConstants.IsProductSupportsWebScreens(ClassList.CommonConstants.ProductDataInfo.iProductID))
                            {
                                // On a web screen of a product that supports them, both colour
                                // selectors are hidden. This runs after the IEC rule and overrides
                                // whatever it set.
                                if (ClassList.CommonConstants.IsWebScreen(ClassList.CommonConstants.iActiveScreenNumber) == true)
                                {
                                    if (_rddGlobalizedProps[i].Name == "ColorSelect")
                                    {
                                        int _i = GetShowHideIndex(_rddGlobalizedProps[i].Name);
                                        _rddProps[_i] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[_i],
                                            new BrowsableAttribute(false),
                                            DesignerSerializationVisibilityAttribute.Hidden);
                                    }
                                    if (_rddGlobalizedProps[i].Name == "IECColorSelect")
                                    {
                                        int _i = GetShowHideIndex(_rddGlobalizedProps[i].Name);
                                        _rddProps[_i] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[_i],
                                            new BrowsableAttribute(false),
                                            DesignerSerializationVisibilityAttribute.Hidden);
                                    }

                                }

                            }
                        }
                        
                    }
                    // Name, Id, TopLeft and BottomRight are shown read-only and are not serialized
                    // by the designer.
                    if (_rddGlobalizedProps[i].Name == "Name")
                    {
                        int _i = GetShowHideIndex("Name");
                        _rddProps[_i] = TypeDescriptor.CreateProperty(this.GetType(), _rddGlobalizedProps[_i],
                            new ReadOnlyAttribute(true),
                            DesignerSerializationVisibilityAttribute.Hidden);
                    }
                    if (_rddGlobalizedProps[i].Name == "Id")
                    {
                        int _i = GetShowHideIndex("Id");
                        _rddProps[_i] = TypeDescriptor.CreateProperty(this.GetType(), _rddGlobalizedProps[_i],
                            new ReadOnlyAttribute(true),
                            DesignerSerializationVisibilityAttribute.Hidden);
                    }
                    if (_rddGlobalizedProps[i].Name == "TopLeft")
                    {
                        int _i = GetShowHideIndex("TopLeft");
                        _rddProps[_i] = TypeDescriptor.CreateProperty(this.GetType(), _rddGlobalizedProps[_i],
                            new ReadOnlyAttribute(true),
                            DesignerSerializationVisibilityAttribute.Hidden);
                    }
                    if (_rddGlobalizedProps[i].Name == "BottomRight")
                    {
                        int _i = GetShowHideIndex("BottomRight");
                        _rddProps[_i] = TypeDescriptor.CreateProperty(this.GetType(), _rddGlobalizedProps[_i],
                            new ReadOnlyAttribute(true),
                            DesignerSerializationVisibilityAttribute.Hidden);
                    }
                    // For IEC projects the tag is chosen by name only, so the address field is not
                    // browsable.
                    if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                    {
                        if (_rddGlobalizedProps[i].Name == "TagAddress")
                        {
                            //Hide RD TagAddress property on Display Data property browser for FP-4035 (IEC) project
                            int _i = GetShowHideIndex(_rddGlobalizedProps[i].Name);
                            _rddProps[_i] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[_i], 
                                new BrowsableAttribute(false),
                                DesignerSerializationVisibilityAttribute.Hidden);
                        }
                    }

                    // On products 2001, 2002 and 2003 this second block runs after the text-based
                    // block and overrides it, leaving the colour visible but read-only.
                    if (_rddGlobalizedProps[i].Name == "BackgroundColor")
                    {
                        if (_boolIsTTF == true)
                        {
                            //Hide BackgroundColor property on Display data property browser
                            int _i = GetShowHideIndex("BackgroundColor");
                            _rddProps[_i] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[_i],
                                new BrowsableAttribute(false),
                                DesignerSerializationVisibilityAttribute.Hidden,
                                new ReadOnlyAttribute(true));
                        }
                        if ((ClassList.CommonConstants.ProductDataInfo.iProductID == 2001 ||
                            ClassList.CommonConstants.ProductDataInfo.iProductID == 2002 ||
                            ClassList.CommonConstants.ProductDataInfo.iProductID == 2003))
                        {
                            //Show background color property on Register Display Data property browser for FP-4035 MT 
                            int _i = GetShowHideIndex("BackgroundColor");
                            _rddProps[_i] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[_i],
                                new ReadOnlyAttribute(true),
                                new BrowsableAttribute(true),
                                DesignerSerializationVisibilityAttribute.Hidden);

                        }
                        
                    }

                    if (_rddGlobalizedProps[i].Name == "TextColor")
                    {

                        if (_boolIsTTF == true)
                        {
                            //Hide textColor property on Display data property browser
                            int _i = GetShowHideIndex("TextColor");
                            _rddProps[_i] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[_i],
                                new BrowsableAttribute(false),
                                DesignerSerializationVisibilityAttribute.Hidden,
                                new ReadOnlyAttribute(true));
                        }

                        //Show TextColor property on Register Display Data property browser for FP-4035 MT 
                        if ((ClassList.CommonConstants.ProductDataInfo.iProductID == 2001 || ClassList.CommonConstants.ProductDataInfo.iProductID == 2002
                            || ClassList.CommonConstants.ProductDataInfo.iProductID == 2003))
                        {
                            // On products 2001, 2002 and 2003 this read-only, visible descriptor
                            // replaces any hidden one set just above.
                            int _i = GetShowHideIndex("TextColor");
                            _rddProps[_i] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[_i],
                                new ReadOnlyAttribute(true),
                                new BrowsableAttribute(true),
                                DesignerSerializationVisibilityAttribute.Hidden,
                                new ReadOnlyAttribute(true));
                        }
                    }

                    // This block runs after the animation rules for the same FlashSelect entry, so
                    // its FlashSelect and FlashSpeed descriptors take precedence over them.
                    if (_rddGlobalizedProps[i].Name == "FlashSelect")
                    {
                        // When a flash speed other than the first list entry is chosen,
                        // FlashSelect is forced to the first bool value and locked. The Flash
                        // animation object is then re-evaluated with that forced value. This
                        // assumes the first entry of RegDispList._flash means no speed.
                        if (FlashSpeed != RegDispList._flash[0])
                        {
                            // The setter writes the stored field, so the forced value is what
                            // FlashSelect returns from now on, not only what the grid shows.
                            FlashSelect = List._listOfBoolValues[0];
                            int _i = GetShowHideIndex("FlashSelect");
                            // The index argument is not read there. With FlashSelect now at the
                            // first value, the call hides the Flash object on every product.
                            ShowHideAnimationProperties(_i);

                            int index = GetShowHideIndex("FlashSelect");

                            // FlashSelect is then shown but read-only, so flash animation cannot
                            // be switched back on while a speed other than the first entry is
                            // chosen.
                            _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                                    new BrowsableAttribute(true),
                                    DesignerSerializationVisibilityAttribute.Hidden,
                                    new ReadOnlyAttribute(true)
                                    );
                        }
                        else
                        {
                            //Hide Animation/Flash property on Register Display Data property browser 
                            int index = GetShowHideIndex("FlashSelect");
                            // Once the speed is back at the first entry, other products get a
                            // visible, editable FlashSelect again. Product IDs 2001 to 2003 keep
                            // it hidden and read-only.
                            if (ClassList.CommonConstants.ProductDataInfo.iProductID != 2001 && ClassList.CommonConstants.ProductDataInfo.iProductID != 2002
                                && ClassList.CommonConstants.ProductDataInfo.iProductID != 2003)
                            {
                                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                                    new BrowsableAttribute(true),
                                    DesignerSerializationVisibilityAttribute.Hidden);
                            }
                            else
                            {
                                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                                    new ReadOnlyAttribute(true),
                                    new BrowsableAttribute(false),
                                    DesignerSerializationVisibilityAttribute.Hidden);

                            }
                            if (ClassList.CommonConstants.ProductDataInfo.iProductID == 2001 || ClassList.CommonConstants.ProductDataInfo.iProductID == 2002
                                || ClassList.CommonConstants.ProductDataInfo.iProductID == 2003)
                            {
                                // On those product IDs the Flash object is hidden as well,
                                // replacing what the animation rules set for it earlier in the
                                // pass.
                                int _i = GetShowHideIndex("Flash");
                                _rddProps[_i] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[_i],
                                    new ReadOnlyAttribute(true),
                                    new BrowsableAttribute(false),
                                    DesignerSerializationVisibilityAttribute.Hidden);
                            }
                        }

                        // FlashSpeed is editable and serialized only when FlashSelect is at its
                        // first value. Otherwise it is shown read-only.
                        if (FlashSelect != List._listOfBoolValues[0])
                        {
                            int index = GetShowHideIndex("FlashSpeed");
                            _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                                new BrowsableAttribute(true),
                                    DesignerSerializationVisibilityAttribute.Hidden,
                                    new ReadOnlyAttribute(true) 
                                    );
                        }
                        else
                        {
                            int index = GetShowHideIndex("FlashSpeed");
                            if (ClassList.CommonConstants.ProductDataInfo.iProductID != 2001 && ClassList.CommonConstants.ProductDataInfo.iProductID != 2002
                                && ClassList.CommonConstants.ProductDataInfo.iProductID != 2003)
                            {
                                // This is the only descriptor in the pass created with Content
                                // serialization. All others use Hidden or Visible.
                                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                                    new BrowsableAttribute(true),
                                    DesignerSerializationVisibilityAttribute.Content,
                                    new ReadOnlyAttribute(false)
                                    );
                            }
                            else
                            {
                                // Products 2001 to 2003 see the speed but cannot edit it.
                                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                                    new ReadOnlyAttribute(true),
                                    new BrowsableAttribute(true),
                                    DesignerSerializationVisibilityAttribute.Hidden);
                            }

                        }
                    }
                }

                //Show Font Name property on Register Display Data property browser for FP4035 MT as font name property is not available in TTF
                if (_rddGlobalizedProps[i].Name == "Font")
                {
                    if (_boolIsTTF == true)
                    {
                        //Hide Font property on Display data property browser
                        int _i = GetShowHideIndex("Font");
                        _rddProps[_i] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[_i],
                            new BrowsableAttribute(false),
                            DesignerSerializationVisibilityAttribute.Hidden,
                            new ReadOnlyAttribute(true));
                    }
                    // Runs after the text-based check, so on product IDs 2001 to 2003 Font ends
                    // visible and read-only even on a text-based product.
                    if ((ClassList.CommonConstants.ProductDataInfo.iProductID == 2001 || ClassList.CommonConstants.ProductDataInfo.iProductID == 2002
                        || ClassList.CommonConstants.ProductDataInfo.iProductID == 2003))
                    {
                        int _i = GetShowHideIndex("Font");
                        _rddProps[_i] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[_i],
                             new ReadOnlyAttribute(true),
                            new BrowsableAttribute(true),
                            DesignerSerializationVisibilityAttribute.Hidden);
                    }
                }
                if (_rddGlobalizedProps[i].Name == "Border")
                {
                    if (_boolIsTTF == true)
                    {
                        //Hide Border property on Display data property browser
                        int _i = GetShowHideIndex("Border");
                        _rddProps[_i] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[_i],
                            new BrowsableAttribute(false),
                            DesignerSerializationVisibilityAttribute.Hidden,
                            new ReadOnlyAttribute(true));
                    }
                    // Same order as for Font: the product rule comes second and wins over the
                    // text-based hide.
                    if ((ClassList.CommonConstants.ProductDataInfo.iProductID == 2001 || ClassList.CommonConstants.ProductDataInfo.iProductID == 2002
                        || ClassList.CommonConstants.ProductDataInfo.iProductID == 2003))
                    {
                        int _i = GetShowHideIndex("Border");
                        _rddProps[_i] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[_i],
                            new ReadOnlyAttribute(true),
                            new BrowsableAttribute(true),
                            DesignerSerializationVisibilityAttribute.Hidden);
                    }

                }
                // Byte order visibility is recalculated after the numeric data type rules, so it
                // depends on the value DataType holds in this same pass.
                if (_rddGlobalizedProps[i].Name == "DataType")
                    ShowHideAsciiDataTypeRelatedProperties();

                //If we are selecting web screen as active screen then all properties except the listed ones are hidden
                if (ClassList.CommonConstants.bEnableWebserver)
                {
                    // For each entry this rule runs last, so on a web screen any name outside the
                    // allowed list ends hidden, whatever earlier blocks set for it.
                    if (ClassList.CommonConstants.IsProductSupportsWebScreens(ClassList.CommonConstants.ProductDataInfo.iProductID))
                    {
                        if (ClassList.CommonConstants.IsWebScreen(ClassList.CommonConstants.iActiveScreenNumber) == true)
                        {
                            if (_rddGlobalizedProps[i].Name != "TextColor" &&
                               _rddGlobalizedProps[i].Name != "BackgroundColor" &&
                               _rddGlobalizedProps[i].Name != "Font" &&
                               _rddGlobalizedProps[i].Name != "Id" &&
                               _rddGlobalizedProps[i].Name != "Name" &&
                               _rddGlobalizedProps[i].Name != "ColorSelect" &&
                               _rddGlobalizedProps[i].Name != "Border" &&
                               _rddGlobalizedProps[i].Name != "DataType" &&
                               _rddGlobalizedProps[i].Name != "Format" &&
                               _rddGlobalizedProps[i].Name != "TagName" &&
                               _rddGlobalizedProps[i].Name != "ByteOrder" &&
                               _rddGlobalizedProps[i].Name != "Length" &&
                               _rddGlobalizedProps[i].Name != "FlashSpeed" &&
                               _rddGlobalizedProps[i].Name != "ShowHide" &&
                               _rddGlobalizedProps[i].Name != "ShowHideSelect")
                            {
                                int _i = 0;
                                _i = GetShowHideIndex(_rddGlobalizedProps[i].Name);
                                // The array is still null if no entry that creates it has come
                                // before. The hidden override is then skipped, and the entry stays
                                // as reflected.
                                if (_rddProps != null)
                                {
                                    _rddProps[_i] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[_i],
                                        new BrowsableAttribute(false),
                                        DesignerSerializationVisibilityAttribute.Hidden);
                                }
                            }
                        }
                    }
                }
            }
            // The culture is recorded after the pass. If the collection has to be built again, it
            // is compared with this value.
            _rddLastCulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            // With no overrides, the shared globalized collection is returned. Otherwise a new
            // collection is built over _rddProps on every call, so the grid never holds the live
            // array.
            if (_rddProps == null)
                return _rddGlobalizedProps;
            else
            {
                // Return property descriptors
                return new PropertyDescriptorCollection(_rddProps);
            }
        }
        #endregion


        #region Show hide properties for register display data

        /// <summary>
        /// Show or hide properties based on datatype type of a tag selected
        /// </summary>
        private void ShowHideAsciiDataTypeRelatedProperties()
        {
            // Called only for the DataType entry, after that entry's block has created _rddProps.
            // Unlike the other rules, it compares the names without regard to case.
            int index = 0;
            if (_rddDataType.ToLower().Equals(_rddResMngr.GetString("strAscii").ToLower()) ||
                _rddDataType.ToLower().Equals(_rddResMngr.GetString("strAsciiNumeric").ToLower()))
            {
                // ByteOrder is hidden only for the plain ASCII name on a STRING tag. For example,
                // ASCII on an INT tag, or ASCII numeric on a STRING tag, shows it with Visible
                // serialization.
                if (ClassList.CommonConstants._stDatatype == "STRING" && _rddDataType.ToLower().Equals(_rddResMngr.GetString("strAscii").ToLower()))
                {
                    index = GetShowHideIndex("ByteOrder");
                    _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                        new BrowsableAttribute(false),
                        DesignerSerializationVisibilityAttribute.Hidden);
                }
                else
                {
                    index = GetShowHideIndex("ByteOrder");
                    _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                        new BrowsableAttribute(true),
                        DesignerSerializationVisibilityAttribute.Visible);
                }
            }
            else
            {
                // Every non-ASCII name hides ByteOrder from the grid but leaves its serialization
                // setting at Visible.
                index = GetShowHideIndex("ByteOrder");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Visible);
            }
        }

        /// <summary>
        /// Show or hide properties based on Data type type of a tag selected
        /// </summary>
        /// <param name="pIndex"></param>
        private void ShowHideDataTypeProperties(int pIndex)
        {
            int index;
            // Read through the descriptor, so this is the current DataType getter result. The
            // branches below pick one of five groups of visibility settings from it.
            string _datatype = _rddGlobalizedProps[pIndex].GetValue(this).ToString();
            // Decimal types get operations and operands. The operands are then re-hidden when
            // their operation is the NONE entry of RegOperationList.
            if (_datatype == _rddResMngr.GetString("strUnsigned") || _datatype == _rddResMngr.GetString("strSigned") || _datatype == _rddResMngr.GetString("strSigned32") ||
                _datatype == _rddResMngr.GetString("strUnsigned32"))
            {
                // Format is shown for every group except the plain ASCII name.
                index = GetShowHideIndex("Format");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(true),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("FirstOperationDisplay");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(true),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("SecondOperationDisplay");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                   new BrowsableAttribute(true),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("FirstOperand");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(true),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("SecondOperand");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(true),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("LeadingZerosBlank");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(true),
                    DesignerSerializationVisibilityAttribute.Hidden);

                // Length is hidden here. Only the plain ASCII group shows it.
                index = GetShowHideIndex("Length");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);

                // NONE is found by position: the OperationType.NONE value converted to a byte is
                // used as the index into RegOperationList, and the text at that index is compared.
                if (SecondOperationDisplay == System.Convert.ToString(DisplayDataList.RegOperationList.GetValue((int)System.Convert.ToByte(ClassList.OperationType.NONE))))
                {
                    // Within this call the operand settings made a few lines up are replaced here,
                    // so for the decimal names only this NONE check decides operand visibility.
                    index = GetShowHideIndex("SecondOperand");
                    _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                        new BrowsableAttribute(false),
                        DesignerSerializationVisibilityAttribute.Hidden);
                }
                else
                {
                    index = GetShowHideIndex("SecondOperand");
                    _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                        new BrowsableAttribute(true),
                        DesignerSerializationVisibilityAttribute.Hidden);
                }
                if (FirstOperationDisplay == System.Convert.ToString(DisplayDataList.RegOperationList.GetValue((int)System.Convert.ToByte(ClassList.OperationType.NONE))))
                {
                    index = GetShowHideIndex("FirstOperand");
                    _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                        new BrowsableAttribute(false),
                        DesignerSerializationVisibilityAttribute.Hidden);
                }
                else
                {
                    index = GetShowHideIndex("FirstOperand");
                    _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                        new BrowsableAttribute(true),
                        DesignerSerializationVisibilityAttribute.Hidden);
                }
            }
            else if (_datatype == _rddResMngr.GetString("strHexadecimal") || _datatype == _rddResMngr.GetString("strBCD") || _datatype == _rddResMngr.GetString("strBinary") ||
                _datatype == _rddResMngr.GetString("strHexadecimal32") || _datatype == _rddResMngr.GetString("strBCD32"))
            {
                // Hex, BCD and binary names keep Format and LeadingZerosBlank and hide all four
                // operation fields and Length.
                index = GetShowHideIndex("Format");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(true),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("FirstOperationDisplay");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                   new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("SecondOperationDisplay");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                   new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("FirstOperand");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                   new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("SecondOperand");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                   new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("LeadingZerosBlank");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(true),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("Length");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                   new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);
            }
            else if (_datatype == _rddResMngr.GetString("strFloat") || _datatype == _rddResMngr.GetString("strLongFloat"))
            {
                // The float names show the same fields as the decimal names, but the operands are
                // not re-checked against NONE here.
                index = GetShowHideIndex("Format");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(true),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("FirstOperationDisplay");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(true),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("SecondOperationDisplay");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(true),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("FirstOperand");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(true),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("SecondOperand");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(true),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("LeadingZerosBlank");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(true),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("Length");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                   new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);
            }

            else if (_datatype == _rddResMngr.GetString("strAscii"))
            {
                // The plain ASCII name hides every numeric field and shows only Length.
                index = GetShowHideIndex("Format");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                   new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("FirstOperationDisplay");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                   new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("SecondOperationDisplay");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                   new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("FirstOperand");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                   new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("SecondOperand");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                   new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);

                
                index = GetShowHideIndex("LeadingZerosBlank");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                   new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("Length");                
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(true),
                    DesignerSerializationVisibilityAttribute.Hidden);
            }
            else
            {
                // Any name matched by none of the groups keeps Format and hides the operations,
                // the operands, LeadingZerosBlank and Length.
                index = GetShowHideIndex("Format");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(true),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("FirstOperationDisplay");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("SecondOperationDisplay");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("FirstOperand");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("SecondOperand");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("LeadingZerosBlank");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("Length");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                   new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);
            }
        }

        /// <summary>
        /// Show or hide properties based on first operation type selected
        /// </summary>
        /// <param name="pIndex"></param>
        private void ShowHideFirstOperationProperties(int pIndex)
        {
            int index;
            // If the operation is NONE, the operand is hidden. Otherwise the operand is shown only
            // for the listed integer types; for any other type the slot is left as earlier rules
            // set it.
            string _firstOprtn = _rddGlobalizedProps[pIndex].GetValue(this).ToString();
            if (_firstOprtn == System.Convert.ToString(DisplayDataList.RegOperationList.GetValue((int)System.Convert.ToByte(ClassList.OperationType.NONE))))
            {
                index = GetShowHideIndex("FirstOperand");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);

            }
            else
            {
                // For example, with DataType at the signed name and a first operation other than
                // NONE, FirstOperand is shown. With a float name, the slot keeps what earlier
                // rules gave it.
                if (_rddDataType == _rddResMngr.GetString("strUnsigned") || _rddDataType == _rddResMngr.GetString("strSigned") || _rddDataType == _rddResMngr.GetString("strSigned32") || _rddDataType == _rddResMngr.GetString("strUnsigned32")
                     || _rddDataType == _rddResMngr.GetString("strUnsignedOneByte") || _rddDataType == _rddResMngr.GetString("strSignedOneByte"))
                {

                    index = GetShowHideIndex("FirstOperand");
                    _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                        new BrowsableAttribute(true),
                        DesignerSerializationVisibilityAttribute.Hidden);
                }
            }
        }

        /// <summary>
        /// Show or hide properties based on second operation type selected
        /// </summary>
        /// <param name="pIndex"></param>
        private void ShowHideSecondOperationProperties(int pIndex)
        {
            int index;
            // Same as the first operation, but the list of integer types accepted here names
            // strUnsignedSingle and strSignedSingle, not the one-byte names.
            string _secondOprtn = _rddGlobalizedProps[pIndex].GetValue(this).ToString();
            if (_secondOprtn == System.Convert.ToString(DisplayDataList.RegOperationList.GetValue((int)System.Convert.ToByte(ClassList.OperationType.NONE))))
            {
                index = GetShowHideIndex("SecondOperand");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);
            }
            else
            {
                if (_rddDataType == _rddResMngr.GetString("strUnsigned") || _rddDataType == _rddResMngr.GetString("strSigned") || _rddDataType == _rddResMngr.GetString("strSigned32") || _rddDataType == _rddResMngr.GetString("strUnsigned32")
                    || _rddDataType == _rddResMngr.GetString("strUnsignedSingle") || _rddDataType == _rddResMngr.GetString("strSignedSingle"))
                {
                    index = GetShowHideIndex("SecondOperand");
                    _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                        new BrowsableAttribute(true),
                        DesignerSerializationVisibilityAttribute.Hidden);
                }
            }
        }
        /// <summary>
        /// Show or hide properties based on Animation selected
        /// </summary>
        /// <param name="pIndex"></param>
        private void ShowHideAnimationProperties(int pIndex)
        {
            // pIndex is not read. Every animation object is recomputed from the current selector
            // values, so the result is the same whichever selector index is passed.
            int index;
            //Show or hide showhide animation properties
            if (ShowHideSelect == List._listOfBoolValues[0])
            {
                index = GetShowHideIndex("ShowHide");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);
            }
            else
            {
                index = GetShowHideIndex("ShowHide");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(true),
                    DesignerSerializationVisibilityAttribute.Hidden);
            }
            //Show or hide flash animation properties
            if (FlashSelect == List._listOfBoolValues[0])
            {
                index = GetShowHideIndex("Flash");
                // On product IDs 2001 to 2003 both branches give the same hidden, read-only Flash
                // descriptor, so the selector has no effect there.
                if (ClassList.CommonConstants.ProductDataInfo.iProductID != 2001 && ClassList.CommonConstants.ProductDataInfo.iProductID != 2002
                    && ClassList.CommonConstants.ProductDataInfo.iProductID != 2003)
                {
                    _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                        new BrowsableAttribute(false),
                        DesignerSerializationVisibilityAttribute.Hidden);
                }
                else
                {
                    _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                        new ReadOnlyAttribute(true),
                        new BrowsableAttribute(false),
                        DesignerSerializationVisibilityAttribute.Hidden);

                }
            }
            else
            {
                index = GetShowHideIndex("Flash");
                if (ClassList.CommonConstants.ProductDataInfo.iProductID != 2001 && ClassList.CommonConstants.ProductDataInfo.iProductID != 2002
                    && ClassList.CommonConstants.ProductDataInfo.iProductID != 2003)
                {
                    _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                        new BrowsableAttribute(true),
                        DesignerSerializationVisibilityAttribute.Hidden);
                }
                else
                {
                    _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                        new ReadOnlyAttribute(true),
                        new BrowsableAttribute(false),
                        DesignerSerializationVisibilityAttribute.Hidden);
                }
            }

            
            //Show or hide color animation properties based on item selected

            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                //Hide show IEC Animation based on Animation Selection
                if (IECColorSelect == List._listOfBoolValues[0])
                {
                    // In IEC projects IECColorSelect decides the IEC colour object, and the plain
                    // colour object below is hidden whatever ColorSelect holds.
                    index = GetShowHideIndex("IECColorAnimation");
                    _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                        new BrowsableAttribute(false),
                        DesignerSerializationVisibilityAttribute.Hidden);
                }
                else
                {
                    index = GetShowHideIndex("IECColorAnimation");
                    _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                        new BrowsableAttribute(true),
                        DesignerSerializationVisibilityAttribute.Hidden);
                }

                //Hide unsupported Animation for FP-4035 IEC project
                index = GetShowHideIndex("ColorAnimation");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);
                
            }
            else
            {
                //Normal Flash or Animation Support
                if (ColorSelect == List._listOfBoolValues[0])
                {
                    // Outside IEC projects ColorSelect decides the plain colour object, and the
                    // IEC colour object is always hidden.
                    index = GetShowHideIndex("ColorAnimation");
                    _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                        new BrowsableAttribute(false),
                        DesignerSerializationVisibilityAttribute.Hidden);
                }
                else
                {
                    index = GetShowHideIndex("ColorAnimation");
                    _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                        new BrowsableAttribute(true),
                        DesignerSerializationVisibilityAttribute.Hidden);
                }

                //Hide IEC animation for normal projects
                index = GetShowHideIndex("IECColorAnimation");
                _rddProps[index] = TypeDescriptor.CreateProperty(GetType(), _rddGlobalizedProps[index],
                    new BrowsableAttribute(false),
                    DesignerSerializationVisibilityAttribute.Hidden);
            }
        }

#endregion        


        /// <summary>
        /// Returns property index from globalized collection, returns index of the
        /// property with matching Name entry passed as argument
        /// </summary>
        /// <param name="pPropertyName"></param>
        /// <returns></returns>
        private int GetShowHideIndex(string pPropertyName)
        {
            // Returns the position of the first descriptor with this exact name, or Count when no
            // name matches. Every caller indexes _rddProps with the result, so the name passed
            // must exist in the collection; Count is one past the last valid slot.
            int _i;
            // Scans _rddGlobalizedProps, so it can be called only after HideShowProperties has
            // built that collection.
            for (_i = 0; _i < _rddGlobalizedProps.Count; _i++)
            {
                if (_rddGlobalizedProps[_i].Name == pPropertyName)
                {
                    break;
                }
            }
            return _i;
        }

        #region Register display tag editor
        /// <summary>
        /// Update tag list of IEC color animation
        /// </summary>
        /// <param name="pTagBrowserList"></param>
        private void UpdateIECColorAnimTagBrowserList(ArrayList pTagBrowserList)
        {
            // Both static lists are replaced with new objects, not cleared, so any code still
            // holding the old lists keeps the old entries.
            ScreenInformation.IECColorAnimation.IECColorAnimTagList = new ArrayList();
            ScreenInformation.IECColorAnimation.IECColoranimListTagNamesList = new ArrayList();

            for (int _i = 0; _i < pTagBrowserList.Count; _i++)
            {
                // Every entry must be the tag structure type. Any other object makes the cast
                // throw.
                ClassList.CommonConstants.Prizm3TagStructure _tag = (ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[_i];
                // Tags with PLC code 0 pass only for the four listed IEC types. For example, a
                // WORD tag is kept, while a DINT or REAL tag is skipped.
                if (_tag._PLCCode == 0)
                {
                    //Only byte and word sized IEC tags are supported
                    switch (_tag._StratonDataType)
                    {
                        case "BYTE":
                        case "INT":
                        case "UINT":
                        case "WORD":
                            ScreenInformation.IECColorAnimation.IECColorAnimTagList.Add(_tag);
                            ScreenInformation.IECColorAnimation.IECColoranimListTagNamesList.Add(_tag._TagName);
                            break;
                        default:
                            break;
                    }
                }
                // Tags with any nonzero PLC code are added without a type check. This test and the
                // one above exclude each other, so no tag is added twice.
                if (_tag._PLCCode != 0)
                {
                    ScreenInformation.IECColorAnimation.IECColorAnimTagList.Add(_tag);
                    ScreenInformation.IECColorAnimation.IECColoranimListTagNamesList.Add(_tag._TagName);
                }
            }
        }

        /// <summary>
        /// Update tag Name and tag address list
        /// </summary>
        /// <param name="pRegTagBrowserList"></param>
        /// <param name="pTagBrowserList"></param>
        public void UpdateTagBrowserList(ArrayList pRegTagBrowserList, ArrayList pTagBrowserList)
        {
            //Added for IEC support
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                UpdateIECColorAnimTagBrowserList(pTagBrowserList);

            //Template screens list only local internal tags for animation
            ArrayList _animTagList = new ArrayList();
            // Template screens offer only local internal tags for animation, meaning node 0 and
            // PLC code 0.
            if (ClassList.CommonConstants.IsTemplateScreen(ClassList.CommonConstants.iActiveScreenNumber))
            {
                for (int _i = 0; _i < pTagBrowserList.Count; _i++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[_i])._NodeID == 0 &&
                        ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[_i])._PLCCode == 0)
                        _animTagList.Add(pTagBrowserList[_i]);
                }
            }
            else
            {
                // Other screens offer every tag, each copied into the separate animation list.
                for (int _i = 0; _i < pTagBrowserList.Count; _i++)
                    _animTagList.Add(pTagBrowserList[_i]);
            }

            //Keep only the tags with supported IEC data types
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                // The kept tags go to a new list, whose contents then replace the caller's list in
                // place, so the caller sees only the kept tags after the call.
                ArrayList _supportedTags = new ArrayList();
                for (int _i = 0; _i < pRegTagBrowserList.Count; _i++)
                {
                    ClassList.CommonConstants.Prizm3TagStructure _tag = (ClassList.CommonConstants.Prizm3TagStructure)pRegTagBrowserList[_i];
                    // While the data type is ASCII, STRING tags are also accepted. The two checks
                    // differ only in the STRING case.
                    if (ClassList.CommonConstants._asciiDT)
                    {
                        // For example, with _asciiDT set, a STRING tag with PLC code 0 is kept,
                        // and with it cleared the same tag is dropped. Tags with a nonzero PLC
                        // code are kept in both cases.
                        if (IsStratonDataTypeOrStringSupported(_tag._StratonDataType) || _tag._PLCCode != 0)
                            _supportedTags.Add(pRegTagBrowserList[_i]);
                    }
                    else
                    {
                        if (IsStratonDataTypeSupported(_tag._StratonDataType) || _tag._PLCCode != 0)
                            _supportedTags.Add(pRegTagBrowserList[_i]);
                    }
                }
                pRegTagBrowserList.Clear();
                pRegTagBrowserList.AddRange(_supportedTags);
            }

            // RegTagName, RegTagAddress, RegListTagList and RegListTagDataType are parallel arrays:
            // index i in each refers to the same tag. The TagName and TagAddress setters depend on
            // this alignment.
            DisplayDataList.RegTagName = new string[pRegTagBrowserList.Count];
            DisplayDataList.RegTagAddress = new string[pRegTagBrowserList.Count];
            // The filtered caller list itself is kept here, not a copy.
            DisplayDataList.RegListTagBrowserList = pRegTagBrowserList;
            DisplayDataList.RegListTagList = new string[pRegTagBrowserList.Count];
            // Holds each tag's byte count, which the tag setters read as the size code: 4 picks
            // the 32-bit type set and 1 the one-byte set.
            DisplayDataList.RegListTagDataType = new byte[pRegTagBrowserList.Count];

            //Update Register tag "Tag Name" and tag address browse list editor
            for (int _i = 0; _i < pRegTagBrowserList.Count; _i++)
            {
                DisplayDataList.RegTagName[_i] = ((ClassList.CommonConstants.Prizm3TagStructure)pRegTagBrowserList[_i])._TagName;
                // The setters compare addresses as text, so a TagAddress value must match this
                // ToString form.
                DisplayDataList.RegTagAddress[_i] = ((ClassList.CommonConstants.Prizm3TagStructure)pRegTagBrowserList[_i])._TagAddress.ToString();
                DisplayDataList.RegListTagList[_i] = ((ClassList.CommonConstants.Prizm3TagStructure)pRegTagBrowserList[_i])._TagAddress.ToString();
                DisplayDataList.RegListTagDataType[_i] = ((ClassList.CommonConstants.Prizm3TagStructure)pRegTagBrowserList[_i])._NoOfBytes;
            }
            // RegTagList holds the same list object as the caller's, not a copy.
            RegTagList = pRegTagBrowserList;
            // A new ArrayList built from the name array, so later changes to one do not show in
            // the other.
            RegTagNamesList = new System.Collections.ArrayList(DisplayDataList.RegTagName);

            // In IEC projects the animation list becomes whatever the validation returns, and the
            // loop below reads that list.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _animTagList = ClassList.CommonConstants.IECFlashAnimationTagValidation(_animTagList);

            //Update or Show hide tag "Tag Name" and tag address browser list editor for movement flash animation         

            AnimationList._animListTagList = new string[_animTagList.Count];
            // _temp is filled only in non-IEC projects, where it supplies the show/hide name list.
            string[] _temp = new string[_animTagList.Count];

            // IEC projects list plain tag names. Other projects list the address followed by the
            // name in brackets: for example, address 100 and name Level give "100( Level )", while
            // _temp gets "Level".
            for (int _i = 0; _i < _animTagList.Count; _i++)
            {
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    //Update tag list editor for Flash Animation for IEC projects
                    AnimationList._animListTagList[_i] = ((ClassList.CommonConstants.Prizm3TagStructure)_animTagList[_i])._TagName.ToString();
                }
                else
                {
                    //Update tag list editor for show Hide Animation
                    AnimationList._animListTagList[_i] = ((ClassList.CommonConstants.Prizm3TagStructure)_animTagList[_i])._TagAddress.ToString()
                    + "( " + ((ClassList.CommonConstants.Prizm3TagStructure)_animTagList[_i])._TagName.ToString() + " )";

                    _temp[_i] = ((ClassList.CommonConstants.Prizm3TagStructure)_animTagList[_i])._TagName.ToString();
                }
            }
            // The show/hide tag list is a new copy of the animation tags, and its name list comes
            // from an array filled in the same order, so index k matches in both.
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(_animTagList);
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                ShowHideAnimation.showhideAnimationTagNamesList = new System.Collections.ArrayList(AnimationList._animListTagList);
            else
                ShowHideAnimation.showhideAnimationTagNamesList = new System.Collections.ArrayList(_temp);
        }

        /// <summary>
        /// Lists the IEC data types a register display can show. IsStratonDataTypeOrStringSupported is the
        /// same list plus STRING, used while the data type is ASCII.
        /// </summary>
        public bool IsStratonDataTypeSupported(string DataType)
        {
            bool isSupported = false;
             
            // Exact, case-sensitive match. Null or any type not listed goes to default and returns
            // false, for example "int" or "STRING".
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
                case "LREAL":
                    isSupported = true;
                    break;
                default:
                    break;
            }
            return isSupported;
        }

        public bool IsStratonDataTypeOrStringSupported(string DataType)
        {
            bool isSupported = false;
 
            // Same cases as the list above, plus STRING. Null again returns false.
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
                case "STRING":
                case "LREAL":
                    isSupported = true;
                    break;
                default:
                    break;
            }
            return isSupported;
        }

        #endregion


        #region Public register display properties
        /// <summary>
        /// Not shown in the grid. Other code reads it to find the current tag's row in the
        /// DisplayDataList arrays.
        /// </summary>
        [Browsable(false)]
        public int TagIndex
        {
            get
            {
                return _rddTagIndex;
            }
        }

        /// <summary>
        /// The value is text chosen through the converter. HideShowProperties compares it with the
        /// first entry of RegDispList._flash to decide whether FlashSelect is locked.
        /// </summary>
        [Category("Appearance")]
        [GlobalizedCategoryDescriptor("dscFlash")]
        [TypeConverter(typeof(RegDispFlashConverter))]
        public string FlashSpeed
        {
            get
            {
                return _RegDisplayFlash;
            }
            set
            {
                _RegDisplayFlash = value;
            }
        }

        #region Design attributes
        /// <summary>
        /// Name property
        /// </summary>
        [Category("Design")]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscName")]
        public string Name
        {
            get
            {
                return _rddPropName;
            }
            // Stored without checks. The grid shows Name read-only, so changes come from code.
            set
            {
                _rddPropName = value;
            }
        }

        //ID property
        [GlobalizedCategoryDescriptor("dscId")]
        [Category("Design")]
        [MergableProperty(false)]
        public string Id
        {
            get
            {
                return _rddPropId;
            }
            set
            {
                _rddPropId = value;
            }
        }
        #endregion

        #region Layout attributes
        //Size property
        [Category("Layout")]
        [MergableProperty(false)]
        [Browsable(false)]
        public Size Size
        {
            get
            {
                return _rddPropSize;
            }
            set
            {
                _rddPropSize = value;
            }
        }

        //Top-left point
        [Category("Layout")]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscTopLeft")]
        public Point TopLeft
        {
            get
            {
                return _rddPropTL;
            }
            set
            {
                _rddPropTL = value;
            }
        }

        //Bottom-right point
        [GlobalizedCategoryDescriptor("dscBottomRight")]
        [Category("Layout")]
        [MergableProperty(false)]
        public Point BottomRight
        {
            get
            {
                return _rddPropBR;
            }
            set
            {
                _rddPropBR = value;
            }
        }


        #endregion

        #region Appearance attributes
        /// <summary>
        /// Text color property
        /// </summary>
        [Editor(typeof(RegDispDataTextColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Appearance")]
        public string TextColor
        {
            // Each read pushes this object's colour into the static editor colour, so the colour
            // editor opens on the colour of the object read last.
            get
            {
                RegDispDataTextColorEditor.ColorEditorColor = _rddPropTextColorValue;

                // Textcolor is Enum type in Prizm1 and Prizm2. hence Textcolor must return as Colorindex instead 
                //of actual color values.

                _rddPropTextColor = ClassList.CommonConstants.GetColorIndex(_rddPropTextColorValue).ToString();
                return _rddPropTextColor;
            }
            set
            {
                // Setting from a string resolves the colour through List.GetLineColor. The static
                // editor colour is updated as well, and it is shared by every register display.
                System.Drawing.Color _color = List.GetLineColor(value);
                RegDispDataTextColorEditor.ColorEditorColor = _color;
                _rddPropTextColorValue = _color;
                // The string is kept as given, but the getter recomputes it from the colour, so a
                // read returns the colour index rather than this text.
                _rddPropTextColor = value;
            }
        }
        /// <summary>
        /// Colour-typed access for code, hidden from the grid. A colour set here is what TextColor
        /// next reports as an index.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color TextColorValue
        {
            get
            {
                RegDispDataTextColorEditor.ColorEditorColor = _rddPropTextColorValue;
                return _rddPropTextColorValue;
            }
            set
            {
                RegDispDataTextColorEditor.ColorEditorColor = value;
                _rddPropTextColorValue = value;
            }
        }

        /// <summary>
        /// Background color property
        /// </summary>
        [Editor(typeof(RegDispDataBGColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Appearance")]
        public string BackgroundColor
        {
            // Works like TextColor but uses the background editor: the stored colour is the
            // source, and the returned string is its colour index.
            get
            {
                RegDispDataBGColorEditor.ColorEditorColor = _rddPropBgColorValue;
                _rddPropBgColor = ClassList.CommonConstants.GetColorIndex(_rddPropBgColorValue).ToString();
                return _rddPropBgColor;
            }
            set
            {
                // The text goes through the same colour lookup as the text colour.
                System.Drawing.Color _color = List.GetLineColor(value);
                RegDispDataBGColorEditor.ColorEditorColor = _color;
                _rddPropBgColorValue = _color;
                _rddPropBgColor = value;
            }
        }
        /// <summary>
        /// Direct colour access for code. Both the getter and the setter also update the background
        /// editor's shared colour.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color BackgroundColorValue
        {
            get
            {
                RegDispDataBGColorEditor.ColorEditorColor = _rddPropBgColorValue;
                return _rddPropBgColorValue;
            }
            set
            {
                RegDispDataBGColorEditor.ColorEditorColor = value;
                _rddPropBgColorValue = value;
            }
        }

        /// <summary>
        /// Stored without checks. The converter supplies the border choices, and the visibility
        /// rules may hide or lock it.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTextBorder")]
        [TypeConverter(typeof(DisplayDataBorders))]
        [MergableProperty(true)]
        [Category("Appearance")]
        public string Border
        {
            get
            {
                return _rddPropBorder;
            }
            set
            {
                _rddPropBorder = value;
            }
        }

        /// <summary>
        /// Font name property
        /// </summary>
        [Category("Appearance")]
        [TypeConverter(typeof(DisplayDataFonts))]
        [GlobalizedCategoryDescriptor("dscFont")]
        public string Font
        {
            // Stored without checks. The choices come from the DisplayDataFonts converter.
            get
            {
                return _rddPropFont;
            }
            set
            {
                _rddPropFont = value;
            }
        }
        #endregion

        #region Register display data properties
        //Datatype
        [TypeConverter(typeof(DisplayDataDataTypes))]
        [Category("Display Data Properties")]
        [GlobalizedCategoryDescriptor("dscDataType")]
        [MergableProperty(false)]
        public string DataType
        {
            get
            {
                return _rddDataType;
            }
            set
            {
                _rddDataType = value;
                // The ASCII flag is static: the last DataType set on any instance decides it, and
                // UpdateTagBrowserList reads it to accept STRING tags.
                ClassList.CommonConstants._asciiDT = false;
                if (_rddDataType == "ASCII")
                {
                    ClassList.CommonConstants._asciiDT = true;
                }
                if (_rddDataType == "Binary")
                    _rddFormat.DecimalPointFromRight = 0;
                else if (_rddDataType == "ASCII")
                {
                    // For ASCII, a length of 225 or more goes back to 10. For example, 230 becomes
                    // 10, while 224 is kept.
                    if (Length >= 225)
                        Length = 10;
                }
                else
                {
                    if (_rddFormat.NumberOfDigits > 10)
                        _rddFormat.NumberOfDigits = 5;
                }
                // The chosen name is also placed in the static DisplayDataList.RegDataType for
                // other code to read.
                DisplayDataList.RegDataType = value;

                // The digit count always ends at the default for this name and the current tag
                // size code. For example, the hexadecimal name gives 8 with tagDt 4 and 2 with
                // tagDt 1.
                _rddFormat.NumberOfDigits = System.Convert.ToByte(SetDefaultFormat(value));
            }
        }

        //LeadingZeroBlank property
        [Category("Display Data Properties")]
        [GlobalizedCategoryDescriptor("dscLeadingZerosBlank")]
        [TypeConverter(typeof(BoolConverter))]
        public string LeadingZerosBlank
        {
            get
            {
                return _rddLeadingZerosBlank;
            }
            set
            {
                _rddLeadingZerosBlank = value;
            }
        }

        /// <summary>
        /// First operation
        /// </summary>
        [TypeConverter(typeof(DisplayDataOperationType))]
        [Category("Operation")]
        [GlobalizedCategoryDescriptor("dscFirstOperationDisplay")]
        public string FirstOperationDisplay
        {
            // Compared as text with the NONE entry of RegOperationList to decide whether
            // FirstOperand is shown.
            get
            {
                return _rddFirstOperation;
            }
            set
            {
                _rddFirstOperation = value;
            }
        }

        /// <summary>
        /// Second operation
        /// </summary>
        [GlobalizedCategoryDescriptor("dscSecondOperationDisplay")]
        [TypeConverter(typeof(DisplayDataOperationType))]
        [Category("Operation")]
        public string SecondOperationDisplay
        {
            // Decides SecondOperand's visibility by the same NONE comparison.
            get
            {
                return _rddSecondOperation;
            }
            set
            {
                _rddSecondOperation = value;
            }
        }

        /// <summary>
        /// First operand
        /// </summary>
        [Category("Operation")]
        public double FirstOperand
        {
            // Stored as entered. Whether the grid shows it depends on the data type group and the
            // first operation.
            get
            {
                return _rddFirstOperand;
            }
            set
            {
                _rddFirstOperand = value;
            }
        }

        /// <summary>
        /// Second Operand
        /// </summary>
        [Category("Operation")]
        public double SecondOperand
        {
            // Stored as entered. It is shown under the same rules as FirstOperand, driven by the
            // second operation.
            get
            {
                return _rddSecondOperand;
            }
            set
            {
                _rddSecondOperand = value;
            }
        }

        [Category("Display Data Properties")]
        public byte Length
        {
            get
            {
                return _rddLength;
            }
            // Every byte value from 0 to 255 ends up stored as given.
            set
            {
                if (value > 255 || value < 0)
                    _rddLength = 10;
                _rddLength = value;
            }
        }

        /// <summary>
        /// Format to Register Table.
        /// </summary>        
        [GlobalizedCategoryDescriptor("dscFormat")]
        [Category("Appearance")]
        public RegDisplayDataFormat Format
        {
            get
            {

                return _rddFormat;
            }
            // Digit limits per type: decimal and ASCII numeric up to 10, defaulting to 5; hex and
            // BCD up to 8, defaulting to 4; binary up to 16, defaulting to 8; float and scientific
            // up to 9, defaulting to 5. A decimal point position past the digit count resets to 0,
            // for example 6 decimals with 5 digits. Binary never keeps a decimal point.
            set
            {
                if (DataType == _rddResMngr.GetString("strUnsigned") || DataType == _rddResMngr.GetString("strUnsigned32"))
                {
                    // Out of range, the current format object is kept and only its digit count is
                    // reset. In range, the incoming object replaces it. For example, 12 digits
                    // with the unsigned name keeps the old format at 5 digits.
                    if (value.NumberOfDigits > 10 || value.NumberOfDigits < 0)
                    {
                        _rddFormat.NumberOfDigits = 5;
                    }
                    else
                        _rddFormat = value;
                    // The check reads the incoming value, and the reset applies to whichever
                    // object is held now. For example, 4 digits with the decimal point at 6 stores
                    // the value with the point set to 0.
                    if (value.DecimalPointFromRight > value.NumberOfDigits)
                        _rddFormat.DecimalPointFromRight = 0;

                }
                //Code added for AsciiNumeric Datatype
                else if (DataType == _rddResMngr.GetString("strAsciiNumeric"))
                {
                    if (value.NumberOfDigits > 10 || value.NumberOfDigits < 0)
                    {
                        _rddFormat.NumberOfDigits = 5;
                    }
                    else
                        _rddFormat = value;
                    if (value.DecimalPointFromRight > value.NumberOfDigits)
                        _rddFormat.DecimalPointFromRight = 0;

                }

                else if (DataType == _rddResMngr.GetString("strSigned") || DataType == _rddResMngr.GetString("strSigned32"))
                {
                    if (value.NumberOfDigits > 10 || value.NumberOfDigits < 0)
                        _rddFormat.NumberOfDigits = 5;
                    else
                        _rddFormat = value;
                    if (value.DecimalPointFromRight > value.NumberOfDigits)
                        _rddFormat.DecimalPointFromRight = 0;

                }

                else if (DataType == _rddResMngr.GetString("strHexadecimal") || DataType == _rddResMngr.GetString("strHexadecimal32"))
                {
                    // For example, 9 hex digits keeps the old format and sets its digit count to
                    // 4.
                    if (value.NumberOfDigits > 8 || value.NumberOfDigits < 0)
                        _rddFormat.NumberOfDigits = 4;
                    else
                        _rddFormat = value;
                    if (value.DecimalPointFromRight > value.NumberOfDigits)
                        _rddFormat.DecimalPointFromRight = 0;
                }
                //Refer UTF-486
                else if (DataType == _rddResMngr.GetString("strBCD") || DataType == _rddResMngr.GetString("strBCD32"))
                {
                    if (value.NumberOfDigits > 8 || value.NumberOfDigits < 0)
                        _rddFormat.NumberOfDigits = 4;
                    else
                        _rddFormat = value;
                    if (value.DecimalPointFromRight > value.NumberOfDigits)
                        _rddFormat.DecimalPointFromRight = 0;
                }

                else if (DataType == _rddResMngr.GetString("strBinary"))
                {
                    // For example, 20 binary digits keeps the old format and sets it to 8 digits.
                    if (value.NumberOfDigits > 16 || value.NumberOfDigits < 0)
                        _rddFormat.NumberOfDigits = 8;
                    else
                        _rddFormat = value;
                    // Binary clears any positive decimal point, whatever the digit count.
                    if (value.DecimalPointFromRight > 0)
                        _rddFormat.DecimalPointFromRight = 0;
                }

                else if (DataType == _rddResMngr.GetString("strFloat") || DataType == _rddResMngr.GetString("strLongFloat"))
                {
                    // For example, 12 float digits keeps the old format and sets it to 5 digits.
                    if (value.NumberOfDigits > 9 || value.NumberOfDigits < 0)
                        _rddFormat.NumberOfDigits = 5;
                    else
                        _rddFormat = value;
                    if (value.DecimalPointFromRight > value.NumberOfDigits)
                        _rddFormat.DecimalPointFromRight = 0;
                }
                else if (DataType == _rddResMngr.GetString("strScientificNotation"))
                {
                    if (value.NumberOfDigits > 9 || value.NumberOfDigits < 0)
                        _rddFormat.NumberOfDigits = 5;
                    else
                        _rddFormat = value;
                    if (value.DecimalPointFromRight > value.NumberOfDigits)
                        _rddFormat.DecimalPointFromRight = 0;
                }

                else
                {
                    // Names not listed, such as the plain ASCII name, replace the format with no
                    // limit checks.
                    _rddFormat = value;
                }
            }
        }


        [GlobalizedCategoryDescriptor("dscShowHide")]
        [Category("Animation")]
        public ShowHideAnimation ShowHide
        {
            // The show/hide object's contents can be edited in the grid only while ShowHideSelect
            // is not at the first bool value.
            get
            {
                return _rddPropShowHide;
            }
            set
            {
                _rddPropShowHide = value;
            }
        }


        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscFlashSelect")]
        public FlashAnimation Flash
        {
            get
            {
                return _rddPropFlash;
            }
            set
            {
                _rddPropFlash = value;
            }
        }

        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscColorAnimation")]
        public ColorAnimation ColorAnimation
        {
            get
            {
                return _rddPropColorAnimation;
            }
            set
            {
                _rddPropColorAnimation = value;
            }
        }
        /// <summary>
        /// RefreshProperties.All makes the grid query the properties again after a change, so
        /// HideShowProperties reruns and ShowHide's visibility follows the new value.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscShowHide")]
        [TypeConverter(typeof(BoolConverter))]
        public string ShowHideSelect
        {
            get
            {
                return _rddPropShowHideSelect;
            }
            set
            {
                _rddPropShowHideSelect = value;
            }
        }

        /// <summary>
        /// A change reruns HideShowProperties, which shows or hides Flash from this value and makes
        /// FlashSpeed read-only while it is not at the first bool value.
        /// </summary>
        [Category("Animation")]
        [TypeConverter(typeof(BoolConverter))]
        [GlobalizedCategoryDescriptor("dscFlashAnimation")]
        [RefreshProperties(RefreshProperties.All)]
        public string FlashSelect
        {
            get
            {
                return _rddPropFlashSelect;
            }
            set
            {
                _rddPropFlashSelect = value;
            }
        }

        /// <summary>
        /// A change reruns HideShowProperties. Outside IEC projects this value decides whether
        /// ColorAnimation is shown.
        /// </summary>
        [TypeConverter(typeof(BoolConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscColorAnimation")]
        [Category("Animation")]
        public string ColorSelect
        {
            get
            {
                return _rddPropColorSelect;
            }
            set
            {
                _rddPropColorSelect = value;
            }
        }

        /// <summary>
        /// Hidden from the grid, with a private setter, so only this class can change it. Rotate
        /// and stretch below are built the same way.
        /// </summary>
        [Browsable(false)]
        [TypeConverter(typeof(BoolConverter))]
        [Category("Animation")]
        public string MoveAnimation
        {
            get
            {
                return _rddMoveAnimation;
            }
            private set
            {
                _rddMoveAnimation = value;
            }
        }

        [Browsable(false)]
        [TypeConverter(typeof(BoolConverter))]
        [Category("Animation")]
        public string RotateAnimation
        {
            get
            {
                return _rddPropRotateAnimation;
            }
            private set
            {
                _rddPropRotateAnimation = value;
            }
        }

        [TypeConverter(typeof(BoolConverter))]
        [Category("Animation")]
        [Browsable(false)]
        public string StretchAnimation
        {
            get
            {
                return _rddPropStretchAnimation;
            }
            private set
            {
                _rddPropStretchAnimation = value;
            }
        }


        [Category("Display Data Properties")]
        [MergableProperty(false)]
        [TypeConverter(typeof(RegDispDataTagListAddressConverter))]
        public string TagAddress
        {
            get
            {
                return _rddPropTagAddress;
            }
            set
            {
                // The previous tag's size code is found from the address currently held and the
                // new one from value. The default format is reset only when the two differ. The
                // size codes are static, so they are shared by all instances.
                try
                {
                    //Calculate Datatype
                    int i = -1;
                    // j counts how many address entries equal the new value. More than one brings
                    // up an information message.
                    int j = 0;
                    // First pass: finds the address currently held, to read the previous tag's
                    // size code. With no match, prevtagDt keeps whatever the last setter call on
                    // any instance left there.
                    for (int _i = 0; _i < DisplayDataList.RegTagAddress.Length; _i++)
                    {
                        if (DisplayDataList.RegTagAddress.GetValue(_i).ToString() == _rddPropTagAddress)
                        {
                            i = _i;
                            break;
                        }
                    }

                    //In case of 'NONE' object is selected in proeprties/Tag Browser List then
                    //don't change the datatype of display object
                    if (i != -1)
                    {
                        // Entry 0 is read when the list has a single element or when i lies past
                        // its end, so the read stays in range if the arrays differ in length.
                        if (DisplayDataList.RegListTagDataType.Length > 1)
                        {
                            // An index past the end of the data type list falls back to entry 0
                            // rather than throwing.
                            if (i > DisplayDataList.RegListTagDataType.Length - 1)
                                prevtagDt = System.Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                            else
                                prevtagDt = System.Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(i));
                        }
                        else
                            prevtagDt = System.Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                    }

                    i = -1;
                    // Second pass: the same lookup for the new value gives tagDt. With no match,
                    // tagDt also keeps its old shared value.
                    for (int _i = 0; _i < DisplayDataList.RegTagAddress.Length; _i++)
                    {
                        if (DisplayDataList.RegTagAddress.GetValue(_i).ToString() == value)
                        {
                            i = _i;
                            break;
                        }
                    }

                    //In case of 'NONE' object is selected in proeprties/Tag Browser List then
                    //don't change the datatype of display object
                    if (i != -1)
                    {
                        if (DisplayDataList.RegListTagDataType.Length > 1)
                        {
                            if (i > DisplayDataList.RegListTagDataType.Length - 1)
                                tagDt = System.Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                            else
                                tagDt = System.Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(i));
                        }
                        else
                            tagDt = System.Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                    }

                    // Stored before the fallback below, which replaces it with entry 0 when the
                    // value matched no address.
                    _rddPropTagAddress = value;
                    // The index is -1 when value matches no address.
                    _rddTagIndex = i;

                    //Show meesagebox if multiple tags with same tag address with different tag name is chosen
                    for (int _i = 0; _i < DisplayDataList.RegTagAddress.Length; _i++)
                    {
                        // For example, two tags sharing the new address give j = 2, so the message
                        // appears once, after the value is stored.
                        if (DisplayDataList.RegTagAddress.GetValue(_i).ToString() == value)
                        {
                            j++;
                        }
                    }
                    if (j > 1)
                    {
                        // MessageBox.Show is modal, so the setter waits here until the user closes
                        // the box.
                        System.Windows.Forms.MessageBox.Show(_rddResMngr.GetString("strSameTagaddressInfo"),
                            _rddResMngr.GetString("strInformation"), System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }

                    // An unknown address falls back to the first tag name and address in the
                    // lists.
                    if (i == -1)
                    {
                        _rddPropTagName = DisplayDataList.RegTagName.GetValue(0).ToString();
                        _rddPropTagAddress = DisplayDataList.RegTagAddress.GetValue(0).ToString();
                    }
                    else
                        _rddPropTagName = DisplayDataList.RegTagName.GetValue(i).ToString();

                    //Reset the format when the datatype of the tag changes
                    if (tagDt != prevtagDt)
                    {
                        // For example, moving from a size code 2 tag to a size code 4 tag while
                        // the unsigned name is held sets the digit count to 10. When both codes
                        // match, the format is left alone.
                        _rddFormat.NumberOfDigits = System.Convert.ToByte(SetDefaultFormat(DataType));
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and not rethrown, so the set looks successful and the
                    // fields keep whatever was assigned before the failure.
                    ClassList.ExceptionLogger.Operationslog(ex);
                }
            }
        }

        [Browsable(false)]
        public string StratonDataType
        {
            get
            {
                return _rdePropstratonDataType;
            }
            set
            {
                // The setter also writes the global IEC data type, which the ASCII byte order rule
                // and the TagName setter read.
                _rdePropstratonDataType = value;
                ClassList.CommonConstants._stDatatype = _rdePropstratonDataType;
            }
        }

        [MergableProperty(false)]
        [Editor(typeof(RegDataDispTagListNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Display Data Properties")]
        public string TagName
        {
            get
            {
                return _rddPropTagName;
            }
            set
            {
                //Calculate Datatype
                int i = -1;
                // First pass: finds the previous tag by the name currently held, to get prevtagDt.
                // This setter matches names, not addresses.
                for (int _i = 0; _i < DisplayDataList.RegTagName.Length; _i++)
                {
                    if (DisplayDataList.RegTagName.GetValue(_i).ToString() == _rddPropTagName)
                    {
                        i = _i;
                        break;
                    }
                }

                //In case of 'NONE' object is selected in proeprties/Tag Browser List then
                //don't change the datatype of display object
                if (i != -1)
                {
                    if (DisplayDataList.RegListTagDataType.Length > 1)
                    {
                        if (i > DisplayDataList.RegListTagDataType.Length - 1)
                            prevtagDt = System.Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                        else
                            prevtagDt = System.Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(i));
                    }
                    else
                        prevtagDt = System.Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                }

                i = -1;
                for (int _i = 0; _i < DisplayDataList.RegTagName.Length; _i++)
                {
                    if (DisplayDataList.RegTagName.GetValue(_i).ToString() == value)
                    {
                        i = _i;
                        break;
                    }
                }
                // An unknown name leaves the name and address unchanged, but the index still
                // becomes -1.
                _rddTagIndex = i;
                if (i != -1)
                {
                    _rddPropTagAddress = DisplayDataList.RegTagAddress.GetValue(i).ToString();
                    _rddPropTagName = value;
                }

                //In case of 'NONE' object is selected in proeprties/Tag Browser List then
                //don't change the datatype of display object
                if (i != -1)
                {
                    // tagDt comes from entry i when the list has more than one element and reaches
                    // i, and from entry 0 otherwise.
                    if (DisplayDataList.RegListTagDataType.Length > 1 && i <= DisplayDataList.RegListTagDataType.Length - 1)
                        tagDt = System.Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(i));
                    else
                        tagDt = System.Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                    if (DisplayDataList.RegListTagDataType.Length > 1 && i <= DisplayDataList.RegListTagDataType.Length - 1)
                        tagDt = System.Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(i));
                    else
                        tagDt = System.Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                    // The offered data types follow the tag size code: 4 gives the 32-bit set, 1
                    // the one-byte set, anything else the 16-bit set. ASCII is left out on
                    // FP4030MT products and on web screens with the web server enabled. Scientific
                    // notation is added only for listed products on non-web screens.
                    if (tagDt == 4) //32 bit datatype
                    {
                        // RegDataTypeList is static and cleared before each refill, so the data
                        // type converter offers the set for the tag chosen last on any instance.
                        DisplayDataList.RegDataTypeList.Clear();
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strUnsigned32"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strSigned32"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strHexadecimal32"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strBCD32"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strBinary"));
                        // Of the size sets, only the 32-bit one offers the float name.
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strFloat"));

                        //Ascii data types are not available for FP4030MT products and for web screens
                        if (!ClassList.CommonConstants.IsProductSupportedFP4030MT(ClassList.CommonConstants.ProductDataInfo.iProductID) &&
                            !(ClassList.CommonConstants.IsProductSupportsWebScreens(ClassList.CommonConstants.ProductDataInfo.iProductID) && ClassList.CommonConstants.IsWebScreen(ClassList.CommonConstants.iActiveScreenNumber) && ClassList.CommonConstants.bEnableWebserver))
                        {
                            DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strAscii"));
                            DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strAsciiNumeric"));
                        }
                        if ((ClassList.CommonConstants.IsProductSupportedFP4035(ClassList.CommonConstants.ProductDataInfo.iProductID) ||
                            ClassList.CommonConstants.IsProductSupportedFP4057(ClassList.CommonConstants.ProductDataInfo.iProductID) ||
                            ClassList.CommonConstants.IsProductSupportedFP5043(ClassList.CommonConstants.ProductDataInfo.iProductID) ||
                            ClassList.CommonConstants.IsProductSupportedFP5070(ClassList.CommonConstants.ProductDataInfo.iProductID) ||
                            ClassList.CommonConstants.IsProductSupportedFP5121(ClassList.CommonConstants.ProductDataInfo.iProductID)) && !ClassList.CommonConstants.IsWebScreen(ClassList.CommonConstants.iActiveScreenNumber))
                        {
                            DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strScientificNotation"));
                        }
                    }
                    else if (tagDt == 1) //8 bit datatype
                    {
                        // One-byte tags get just the five one-byte names, with no ASCII entries on
                        // this path.
                        DisplayDataList.RegDataTypeList.Clear();
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strUnsignedOneByte"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strSignedOneByte"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strHexadecimalOneByte"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strBCDOneByte"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strBinaryOneByte"));
                    }
                    else //16 bit datatype are default
                    {
                        // Any size code other than 1 and 4, such as 2 or 8, gets the 16-bit names.
                        DisplayDataList.RegDataTypeList.Clear();
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strUnsigned"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strSigned"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strHexadecimal"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strBCD"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strBinary"));

                        //Ascii data types are not available for FP4030MT products and for web screens
                        if (!ClassList.CommonConstants.IsProductSupportedFP4030MT(ClassList.CommonConstants.ProductDataInfo.iProductID) &&
                            !(ClassList.CommonConstants.IsProductSupportsWebScreens(ClassList.CommonConstants.ProductDataInfo.iProductID) && ClassList.CommonConstants.IsWebScreen(ClassList.CommonConstants.iActiveScreenNumber) && ClassList.CommonConstants.bEnableWebserver))
                        {
                            DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strAscii"));
                            DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strAsciiNumeric"));
                        }
                    }
                }

                //Reset the format when the datatype of the tag changes
                if (tagDt != prevtagDt)
                {
                    // For example, going from a size code 2 tag to a size code 1 tag while
                    // DataType holds the unsigned name sets 3 digits. The reset uses the DataType
                    // still held, not a name from the new list.
                    _rddFormat.NumberOfDigits = System.Convert.ToByte(SetDefaultFormat(DataType));
                }

                // For IEC projects the list is rebuilt again from the IEC data type size,
                // replacing the list built above. Here ASCII is excluded only for FP4030MT
                // products, not for web screens.
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    // Stays 0 if the helper leaves it unchanged. For 0 or any value other than 1,
                    // 2 or 4, the list built above is kept.
                    int _intSelTagDataType = 0;
                    ClassList.CommonConstants.GetstratonDataTypeByte(ClassList.CommonConstants._stDatatype, ref _intSelTagDataType);
                    if (_intSelTagDataType == 1) //8 bit datatype
                    {
                        // Unlike the non-IEC one-byte set, IEC one-byte tags also get the ASCII
                        // names unless the product check excludes them.
                        DisplayDataList.RegDataTypeList.Clear();
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strUnsignedOneByte"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strSignedOneByte"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strHexadecimalOneByte"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strBCDOneByte"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strBinaryOneByte"));

                        //Ascii data types are not available for FP4030MT products
                        if (!ClassList.CommonConstants.IsProductSupportedFP4030MT(ClassList.CommonConstants.ProductDataInfo.iProductID))
                        {
                            DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strAscii"));
                            DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strAsciiNumeric"));
                        }
                    }
                    else if (_intSelTagDataType == 2)
                    {
                        DisplayDataList.RegDataTypeList.Clear();
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strUnsigned"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strSigned"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strHexadecimal"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strBCD"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strBinary"));

                        //Ascii data types are not available for FP4030MT products
                        if (!ClassList.CommonConstants.IsProductSupportedFP4030MT(ClassList.CommonConstants.ProductDataInfo.iProductID))
                        {
                            DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strAscii"));
                            DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strAsciiNumeric"));
                        }
                    }
                    else if (_intSelTagDataType == 4)
                    {
                        DisplayDataList.RegDataTypeList.Clear();
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strUnsigned32"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strSigned32"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strHexadecimal32"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strBCD32"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strBinary"));
                        DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strFloat"));

                        //Ascii data types are not available for FP4030MT products
                        if (!ClassList.CommonConstants.IsProductSupportedFP4030MT(ClassList.CommonConstants.ProductDataInfo.iProductID))
                        {
                            DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strAscii"));
                            DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strAsciiNumeric"));
                        }
                        if ((ClassList.CommonConstants.IsProductSupportedFP4035(ClassList.CommonConstants.ProductDataInfo.iProductID) || 
                            ClassList.CommonConstants.IsProductSupportedFP4057(ClassList.CommonConstants.ProductDataInfo.iProductID) || 
                            ClassList.CommonConstants.IsProductSupportedFP5043(ClassList.CommonConstants.ProductDataInfo.iProductID) || 
                            ClassList.CommonConstants.IsProductSupportedFP5070(ClassList.CommonConstants.ProductDataInfo.iProductID) || 
                            ClassList.CommonConstants.IsProductSupportedFP5121(ClassList.CommonConstants.ProductDataInfo.iProductID)) && !ClassList.CommonConstants.IsWebScreen(ClassList.CommonConstants.iActiveScreenNumber))
                        {
                            DisplayDataList.RegDataTypeList.Add(_rddResMngr.GetString("strScientificNotation"));
                        }
                    }
                }
                // The static selected name is shared across instances and holds the last name set
                // on any register display.
                SelTagName = _rddPropTagName;
            }
        }



#endregion


        #region Security attributes
        /// <summary>
        /// Show level property
        /// </summary>
        [Category("Security Properties")]
        [Browsable(false)]
        public byte AccessLevelToShow
        {
            // Access levels start at 0, are hidden from the grid and have private setters, so only
            // this class can change them.
            get
            {
                return _rddAccessLevelToShow;
            }
            private set
            {
                _rddAccessLevelToShow = value;
            }
        }

        /// <summary>
        /// Access level to edit property
        /// </summary>
        [Browsable(false)]
        [Category("Security Properties")]
        public byte AccessLevelToOperate
        {
            get
            {
                return _rddAccessLevelToEdit;
            }
            private set
            {
                _rddAccessLevelToEdit = value;
            }
        }

        /// <summary>
        /// Interlock property
        /// </summary>
        [Browsable(false)]
        [TypeConverter(typeof(BoolConverter))]
        [Category("Security Properties")]
        public string Interlock
        {
            // Hidden from the grid with a private setter, like the interlock tag name and address
            // below.
            get
            {
                return _rddInterlock;
            }
            private set
            {
                _rddInterlock = value;
            }
        }

        /// <summary>
        /// Tag Name property
        /// </summary>
        [Browsable(false)]
        [Category("Security Properties")]
        [TypeConverter(typeof(RegInterlockTagListNameConverter))]
        public string InterlockTagName
        {
            get
            {
                return _rddInterlockTagName;
            }
            private set
            {
                _rddInterlockTagName = value;
            }
        }

        [TypeConverter(typeof(RegInterlockTagListAddressConverter))]
        [Browsable(false)]
        [Category("Security Properties")]
        public string InterlockTagAddress
        {
            get
            {
                return _rddInterlockTagAddress;
            }
            private set
            {
                _rddInterlockTagAddress = value;
            }
        }


        #endregion
        /// <summary>
        /// Hide Data Flag
        /// </summary>
        [TypeConverter(typeof(BoolConverter))]
        [Category("Display Data Properties")]
        [GlobalizedCategoryDescriptor("dscHidedataflag")]
        public string Hidedataflag
        {
            // Stored without checks. Of the visibility rules, only the web-screen rule hides it,
            // because its name is not on the allowed list.
            get
            {
                return _rddHidedataflag;
            }
            set
            {
                _rddHidedataflag = value;
            }
        }

        /// <summary>
        /// Byte Order Property
        /// </summary>
        [TypeConverter(typeof(ByteOrderBoolConverter))]
        [Category("Display Data Properties")]
        public string ByteOrder
        {
            // Shown or hidden by the ASCII byte order rule, and left alone on web screens because
            // its name is on the allowed list.
            get
            {
                return _rddByteOrder;
            }
            set
            {
                _rddByteOrder = value;
            }
        }

        /// <summary>
        /// IEC color Object animation selection and color animation properties
        /// </summary>
        [GlobalizedCategoryDescriptor("dscColorAnimation")]
        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategory("CatAnimation")]
        [TypeConverter(typeof(BoolConverter))]
        public string IECColorSelect
        {
            // A change reruns HideShowProperties. In IEC projects this value decides whether
            // IECColorAnimation is shown.
            get
            {
                return _rddPropIECColorSelect;
            }
            set
            {
                _rddPropIECColorSelect = value;
            }
        }

        [GlobalizedCategoryDescriptor("dscColorAnimation")]
        [GlobalizedCategory("CatAnimation")]
        public IECColorAnimation IECColorAnimation
        {
            get
            {
                return _rddPropIECColorAnimation;
            }
            set
            {
                _rddPropIECColorAnimation = value;
            }
        }
        #endregion

        /// <summary>
        /// Sets Default Format based on data type
        /// </summary>
        /// <param name="pDataType"></param>
        /// <returns></returns>
        private int SetDefaultFormat(string pDataType)
        {
            // 5 is returned for any name that none of the branches below matches.
            int _intNoOfDigits = 5;

            // The result depends on the static tagDt as well as on the name. For most names, 4 and
            // 8 pick the wide count, 1 the one-byte count and any other code the 16-bit count.
            if (pDataType == _rddResMngr.GetString("strUnsigned") || pDataType == _rddResMngr.GetString("strUnsigned32") || pDataType == _rddResMngr.GetString("strUnsignedOneByte")
                     || pDataType == _rddResMngr.GetString("strSignedOneByte"))
            {
                // 32 bit Unsigned Number max value 9 digits. Setting 10 aquires save space
                if (tagDt == 4 || tagDt == 8)
                    _intNoOfDigits = 10;
                // 8 bit Unsigned Number max value 3 digits.
                else if (tagDt == 1)
                    _intNoOfDigits = 3;
                else
                    _intNoOfDigits = 5;

            }
            else if (pDataType == _rddResMngr.GetString("strHexadecimal") || pDataType == _rddResMngr.GetString("strHexadecimal32")
                || pDataType == _rddResMngr.GetString("strHexadecimalOneByte"))
            {
                // For example, the hexadecimal name returns 2 with tagDt 1, 4 with tagDt 2 and 8
                // with tagDt 4.
                if (tagDt == 4 || tagDt == 8)
                    _intNoOfDigits = 8;
                else if (tagDt == 1)
                    _intNoOfDigits = 2;
                else
                    _intNoOfDigits = 4;

            }
            else if (pDataType == _rddResMngr.GetString("strBinary") || pDataType == _rddResMngr.GetString("strBinaryOneByte"))
            {
                // Binary has only two counts: 8 for one-byte tags and 16 for every other size,
                // 32-bit included.
                if (tagDt == 1)
                    _intNoOfDigits = 8;
                else
                    _intNoOfDigits = 16;
            }
            else if (pDataType == _rddResMngr.GetString("strSigned") || pDataType == _rddResMngr.GetString("strSigned32")
                || pDataType == _rddResMngr.GetString("strSignedOneByte"))
            {
                // 32 bit Signed Number max value 10 digits.
                if (tagDt == 4 || tagDt == 8)
                    _intNoOfDigits = 10;
                else if (tagDt == 1)
                    _intNoOfDigits = 3;
                else
                    _intNoOfDigits = 5;

            }
            else if (pDataType == _rddResMngr.GetString("strBCD") || pDataType == _rddResMngr.GetString("strBCD32")
                || pDataType == _rddResMngr.GetString("strBCDOneByte"))
            {
                // BCD uses the same counts as hexadecimal.
                if (tagDt == 4 || tagDt == 8)
                    _intNoOfDigits = 8;
                // 8 bit BCD Number max value 2 digits.
                else if (tagDt == 1)
                    _intNoOfDigits = 2;
                else
                    _intNoOfDigits = 4;

            }
            else if (pDataType == _rddResMngr.GetString("strFloat") || pDataType == _rddResMngr.GetString("strLongFloat"))
            {
                // Float and long float return 9 whatever the tag size, and so does scientific
                // notation below.
                _intNoOfDigits = 9;
            }
            else if (pDataType == _rddResMngr.GetString("strScientificNotation"))
            {
                _intNoOfDigits = 9;
            }

            return _intNoOfDigits;
        }

        #region ICustomTypeDescriptor
        
        public TypeConverter GetConverter()
        {
           // Passing true for noCustomTypeDesc makes TypeDescriptor reflect over the type and skip
           // this object's own ICustomTypeDescriptor members, so these calls cannot recurse back
           // into themselves.
           return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            // Events come straight from reflection. This class filters only properties.
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public string GetComponentName()
        {
            // Name lookup by reflection, with the same noCustomTypeDesc flag as the other members.
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// All descriptors, including the re-created ones, read and write this same object.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        public AttributeCollection GetAttributes()
        {
            // Class-level attributes, including RefreshProperties on the class, come from plain
            // reflection.
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// Both GetProperties paths pass through HideShowProperties, so the grid always sees the
        /// filtered and re-attributed descriptors.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // The reflected set is fetched with noCustomTypeDesc true, so HideShowProperties
            // receives plain descriptors and this method is not entered again.
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        PropertyDescriptorCollection
            ICustomTypeDescriptor.GetProperties()
        {
            // The unfiltered overload takes the same path. After the first call, both overloads
            // return overrides built over the same stored collection.
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
        }
        public object GetEditor(System.Type editorBaseType)
        {
            // Editors, the default property, the default event and the class name all come
            // straight from reflection.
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
        #endregion
    }
}
