/*
 * Holds the editable settings of one screen (name, number, colour, layout, print options, tasks,
 * templates, access level) for display in a property grid. Because it implements
 * ICustomTypeDescriptor, every GetProperties request goes through ShowHideProperties. That method
 * caches the property descriptors once and then rebuilds per-property Browsable and ReadOnly
 * attributes from the product, the screen type, the template settings, the access-level support
 * and the web-screen state. Property setters check input against product limits and the shared
 * screen lists, show warning boxes and keep or replace values as needed. State is shared through
 * static members of EditScreenPropertiesList, CommonConstants and ScreenBGColorEditor. Callers
 * must fill ScreenNumbersList and ScreenNamesList before calling UpdateList, changing EditNumber
 * or evaluating templates.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Design;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Resources;
using System.Configuration;
using System.ComponentModel.Design.Serialization;
using System.Threading;
using ClassList;
using ComponentList;

namespace ScreenInformation
{
    /// <summary>This class defines the properties of a screen</summary>
    [DefaultProperty("Name")]
    public class EditScreenProperties : ICustomTypeDescriptor 
    {
        #region - Locals -

        /// <summary>
        /// Written only through EditScreenName, which trims the text and limits its length before
        /// storing it here.
        /// </summary>
        private string _scrPropName = "";                           //Holds the name of the screen
        /// <summary>
        /// Zero means no number has been assigned yet: while it is 0, the EditNumber setter stores
        /// its first value without any range or duplicate check.
        /// </summary>
        private int _scrPropScreenNumber = 0;                       //Screen number associated with the screen

        /// <summary>
        /// Colour as the text form of a row index into the product ColorArray. The ScreenColor
        /// getter parses it with Convert.ToInt32, so it must hold digits or null, and null converts
        /// to row 0.
        /// </summary>
        private string _scrPropColor;                               //Screen color
        /// <summary>
        /// The Color itself. The ScreenColor getter recomputes the index text from this value on
        /// every read, so this field, not the text, decides what the grid finally shows.
        /// </summary>
        private Color _scrPropColorValue;

        /// <summary>
        /// Compared against entries of EditScreenPropertiesList._editScrPropListScrType. The entry
        /// at position 3 sends EditNumber down the separate numbering path, and positions 0 and 5
        /// select the 1 to 64990 range.
        /// </summary>
        private string _scrPropScreenType;                          //Screen type  
        /// <summary>
        /// Stored as given; ShowHideProperties makes it read-only when ScreenType is the literal
        /// "Popup".
        /// </summary>
        private string _scrPropSCreenProperties;                    //Differemt  types of screens
        private string _scrPropTasksList;                           //Tasks associated with the screen
        /// <summary>
        /// Kept in 0 to 9999 by the Password setter, which silently resets any other value to 0.
        /// </summary>
        private short _scrPropPassword = 0;                         //Screen Password
        /// <summary>
        /// Checked against the current size and the product size by the TopLeft setter.
        /// SetStoredLayout writes it without any check.
        /// </summary>
        private Point _scrPropTopLeft;                              //Screen Top Left Point
        /// <summary>
        /// Checked against the current TopLeft and the product size by the Size setter. Neither
        /// dimension is accepted when its end would fall below 30.
        /// </summary>
        private Size _scrPropSize;                                  //Screen Size
        /// <summary>
        /// Set once in the constructor and never changed afterwards. It is the strict upper bound
        /// in both layout checks.
        /// </summary>
        private Size _scrPropProductSize;                           //Product Size
        /// <summary>
        /// Read by the same index as the numbers list in UpdateList, so it must not be longer than
        /// the numbers list.
        /// </summary>
        private ArrayList _scrPropScreenNamesList;                  //Screen names list
        /// <summary>
        /// Each entry passes through Convert.ToUInt16 or Convert.ToInt32 before comparison, so
        /// every entry must convert to an integer within 0 to 65535 or those conversions throw.
        /// </summary>
        private ArrayList _scrPropScreenNumbersList;                //Screen numbers list

        /// <summary>
        /// Fixed at construction. When true, ShowHideProperties marks a property named Number
        /// read-only.
        /// </summary>
        private bool _scrPropIsUsed;                                //Indicates whether the current screen is used in any task/screen
        /// <summary>
        /// Holds the model-series ID from GetModelSeriesProductId, not the raw argument. Only the
        /// product switch in ShowHideProperties uses it; the other product checks read
        /// CommonConstants.ProductDataInfo.iProductID.
        /// </summary>
        private int _scrPropProductID;                              //Indicates product id 

        /// <summary>
        /// Built on the first GetProperties call and reused for the life of the instance. It holds
        /// one descriptor per public property, in the order TypeDescriptor returned them.
        /// </summary>
        private PropertyDescriptorCollection _scrPropGlobalizedProps;   //Globalized properties
        /// <summary>
        /// Created with the same length and order as the globalized collection, so one index from
        /// GetShowHideIndex addresses both. Its entries are replaced by attribute-adjusted copies,
        /// and each copy stays in place across calls until a later rule overwrites it.
        /// </summary>
        private PropertyDescriptor[] _scrPropProps = null;              //Properties
        /// <summary>
        /// Compared with the current UI culture name when the globalized collection is first built.
        /// It is set to that name at the end of every ShowHideProperties call.
        /// </summary>
        private string _scrPropLastCulture = "";                        //Current product culture
        /// <summary>
        /// Used by the EditScreenName and Description setters to normalise input before their
        /// length checks.
        /// </summary>
        private WhiteSpaceTrimStringConverter _scrPropWhiteSpaceTrimString; //White space conversion

        /// <summary>
        /// Source of every warning text, the message-box title, the screen title, the memory-status
        /// text and the leading entry of the shared screen-name list.
        /// </summary>
        private ResourceManager _scrPropResMngr = new ResourceManager(typeof(EditScreenProperties));    //Resource manager

        //Screen properties variables
        private ushort _scrPropScreenPrintColumns = 1;              //Total screen print columns
        /// <summary>
        /// Like the print-column field, a zero assigned through its property is replaced by the
        /// product default.
        /// </summary>
        private ushort _scrPropCharactersToPrint = 1;               //Total number of characters to print
        /// <summary>
        /// Kept at 100 characters or fewer by the Description setter.
        /// </summary>
        private string _scrPropDescription = "";                    //Screen description
        /// <summary>
        /// Text value edited through a BoolConverter in the grid; it is stored as given.
        /// </summary>
        private string _scrPropBookmarks;                           //Screen bookmarks
        /// <summary>
        /// Filled by UpdateList rather than by the constructor, so it stays the default Color until
        /// UpdateList runs.
        /// </summary>
        private Color _scrPropPatternColorValue;                     //Shows the line color

        //Screen Memory Status
        private string _scrPropUseTemplate = List._listOfBoolValues[0];            //Screen Use Template
        /// <summary>
        /// Stored as given. ShowHideTypeProperties hides it for Popup and Template screens and
        /// leaves it unchanged for the other types.
        /// </summary>
        private string _scrPropWaitPLCData;                         //Screen wait for plc data
        /// <summary>
        /// Number of template slots requested. ShowHideTemplateProperties shows Template1 up to
        /// this count only when at least that many template screens exist in ScreenNumbersList.
        /// </summary>
        private ushort _scrPropNoofTemplates = 0;                   //No of Tmplates
        
        //Screen templates
        private string _scrPropTemplate1 = "None";                       //Screen Template1
        /// <summary>
        /// Each template slot starts as the literal "None" and is hidden by its Browsable(false)
        /// attribute. Only ShowHideTemplateProperties makes a slot visible.
        /// </summary>
        private string _scrPropTemplate2 = "None";                       //Screen Template2
        private string _scrPropTemplate3 = "None";                       //Screen Template3
        private string _scrPropTemplate4 = "None";                       //Screen Template4
        private string _scrPropTemplate5 = "None";                       //Screen Template5
        private string _scrPropTemplate6 = "None";                       //Screen Template6
        private string _scrPropTemplate7 = "None";                       //Screen Template7
        private string _scrPropTemplate8 = "None";                       //Screen Template8
        private string _scrPropTemplate9 = "None";                       //Screen Template9
        private string _scrPropTemplate10 = "None";                      //Screen Template10

        private string _scrPropTitle;                               //Message bar title
        /// <summary>
        /// Starts with resource text from the constructor. The ScreenMemoryStatus getter rebuilds
        /// it on every read.
        /// </summary>
        private string _scrScreenMemoryStatus = "";                 //Screen Memory Status

        private string _cddPropShowHideSelect = List._listOfBoolValues[0];
        /// <summary>
        /// Stored as given. ShowHideProperties decides whether the grid shows it and whether it can
        /// be edited.
        /// </summary>
        private uint _accesslevelscrProp;
        #endregion

        #region - Constructor -
        /// <summary>Default Constructor</summary>
        /// <param name="pScreenType">Type of screen</param>
        /// <param name="pProductHeight">Product Height</param>
        /// <param name="pProductWidth">Product Width</param>
        /// <param name="pIsUsed">Indicates whether the current screen is used in any task/screen</param>
        /// <param name="pProductID">Product ID</param>        
        public EditScreenProperties(string pScreenType, int pProductHeight, int pProductWidth, bool pIsUsed, int pProductID)
        {
            // The screen type is taken from the caller here. The ScreenType property's setter is
            // private, so the grid cannot change it.
            _scrPropScreenType = pScreenType;
            // Both lists start empty. Callers fill them or replace them through the list
            // properties before any check that searches them.
            _scrPropScreenNamesList = new ArrayList();
            _scrPropScreenNumbersList = new ArrayList();
            // A single converter instance is shared by both text setters that trim their input.
            _scrPropWhiteSpaceTrimString = new WhiteSpaceTrimStringConverter ();
            // The product dimensions become the fixed bounds for later TopLeft and Size changes.
            _scrPropProductSize.Height = pProductHeight;
            _scrPropProductSize.Width = pProductWidth;

            // The helper is given the row count of ColorArray and 16 and returns a row index.
            // Columns 0 to 2 of that row are passed to Color.FromArgb as red, green and blue.
            int iIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 16);
            _scrPropColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iIndex, 2]);
            _scrPropIsUsed = pIsUsed;
            // The switch in ShowHideProperties casts this mapped value to
            // ProductHandler.ProductID, so the family grouping depends on the mapping, not on
            // pProductID.
            _scrPropProductID = CommonConstants.GetModelSeriesProductId(pProductID);

            //Screen property name
            _scrPropTitle = _scrPropResMngr.GetString("StrTitle");
            // Placeholder text until the ScreenMemoryStatus getter first rebuilds the field.
            _scrScreenMemoryStatus = _scrPropResMngr.GetString("ScreenMemoryStatus");
        }
        
        #endregion

        #region - Methods -

        #region - Public Methods -

        /// <summary>Puts a screen's stored position and size in the grid as they are; the TopLeft and Size
        /// setters check what the user types.</summary>
        public void SetStoredLayout(Point pTopLeft, Size pSize)
        {
            // Both fields are written directly because the TopLeft setter checks against the
            // current size and the Size setter checks against the current TopLeft. Restoring a
            // saved layout through the two properties one after the other would check each value
            // against stale data and could drop part of it.
            _scrPropTopLeft = pTopLeft;
            _scrPropSize = pSize;
        }

        /// <summary>Initializes the _scrPropScreenNamesList, _scrPropScreenNumbersList lists</summary>
        public void UpdateList()
        {
            // The list is static and shared, so clearing it here changes what every other consumer
            // of EditScreenPropertiesList sees.
            EditScreenPropertiesList._editScrPropListScreenNames.Clear();
            // The localised "none" text is added first, so position 0 of the shared list always
            // means no screen.
            EditScreenPropertiesList._editScrPropListScreenNames.Add(_scrPropResMngr.GetString("StrNone"));
            // The second counter always stays one below the first, so both lists are read at 0
            // through ScreenNamesList.Count - 1. The numbers list must therefore be at least as
            // long as the names list.
            for (int listscrnoinitCounter = 1, screenname_list_counter = 0; listscrnoinitCounter <= ScreenNamesList.Count; listscrnoinitCounter++, screenname_list_counter++)
            {
                // Only screens numbered below 65000 are listed. For example, names {A, B} with
                // numbers {5, 65010} produce the list "none", A.
                if (Convert.ToUInt16(ScreenNumbersList[screenname_list_counter]) < 65000)
                    EditScreenPropertiesList._editScrPropListScreenNames.Add(Convert.ToString(ScreenNamesList[screenname_list_counter]));
            }

            // Same row lookup as the constructor's colour, but with 0 as the second argument. The
            // result becomes the pattern colour.
            int iIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            _scrPropPatternColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iIndex, 2]);
                
        }
        #endregion

        #region - Private Methods -
        /// <summary>This method gets called when static property is accessed.</summary>
        /// <param name="pBaseProps">Collection of Properties</param>
        /// <returns>returns Collection of Properties</returns>
        private PropertyDescriptorCollection ShowHideProperties(PropertyDescriptorCollection pBaseProps)
        {
            int iIndex = 0;                     //Show/Hide index to iterate through each user property
            bool isTxtBased = false;
            bool isTxtAndgrapBased = false;

            #region - Creating Globalized Properties -
            // The cache is built only once. Later calls ignore pBaseProps, so an attribute filter
            // passed to GetProperties affects only the first build.
            if (_scrPropGlobalizedProps == null)
            {
                _scrPropGlobalizedProps = new PropertyDescriptorCollection(null);

                //Substitute Globalized Properties
                foreach (PropertyDescriptor baseProp in pBaseProps)
                {
                    // A descriptor is wrapped in GlobalizedPropertyDescriptor, receiving the
                    // remembered culture name, when that name differs from the current UI culture.
                    // Otherwise the base descriptor is added unchanged.
                    if (_scrPropLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _scrPropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(baseProp, _scrPropLastCulture));
                    else
                        _scrPropGlobalizedProps.Add(baseProp);
                }
            }
            #endregion

            // These two flags come from CommonConstants.ProductDataInfo.iProductID, not from the
            // mapped _scrPropProductID used by the switch below.
            isTxtBased = CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID);
            isTxtAndgrapBased = CommonConstants.IsProductIsTextAndGraphicsBased(CommonConstants.ProductDataInfo.iProductID);

            // For each property, the rules below run in order. A later rule that matches the same
            // name replaces the descriptor an earlier rule produced, so the last matching rule
            // decides that property for this call.
            for (int iCount = 0; iCount < _scrPropGlobalizedProps.Count; iCount++)
            {
                iIndex = 0;
                // The array is created lazily inside the loop. If the collection is empty the loop
                // never runs, the array stays null and the final check returns the cached
                // collection itself.
                if (_scrPropProps == null)
                {
                    _scrPropProps = new PropertyDescriptor[_scrPropGlobalizedProps.Count];
                    _scrPropGlobalizedProps.CopyTo(_scrPropProps, 0);
                }
                // The listed families hide ScreenType, ScreenColor, TopLeft and Size, and skip
                // both the Password rule and the screen-type rules. All other IDs, including the
                // MP5600 labels that fall through, run the default branch.
                switch ((ProductHandler.ProductID)_scrPropProductID)
                {

                    case ProductHandler.ProductID.MP4000:
                    case ProductHandler.ProductID.MP5500:
                    case ProductHandler.ProductID.MP6000:
                    case ProductHandler.ProductID.PP_iQ200_43_T:
                    case ProductHandler.ProductID.PP_iQ230_57_T:
                    case ProductHandler.ProductID.PP_iQ280_Standard_T:
                    case ProductHandler.ProductID.PP_iQ280_Enhanced_T:
                    case ProductHandler.ProductID.DU:
                    case ProductHandler.ProductID.G4000:
                        {
                            // GetShowHideIndex returns the first position with this name. Property
                            // names are unique, so this is iCount.
                            if (_scrPropGlobalizedProps[iCount].Name == "ScreenType")
                            {
                                iIndex = GetShowHideIndex("ScreenType");
                                _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex],new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }
                            if (_scrPropGlobalizedProps[iCount].Name == "ScreenColor")
                            {
                                iIndex = GetShowHideIndex("ScreenColor");
                                _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }
                            if (_scrPropGlobalizedProps[iCount].Name == "TopLeft")
                            {
                                iIndex = GetShowHideIndex("TopLeft");
                                _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }
                            if (_scrPropGlobalizedProps[iCount].Name == "Size")
                            {
                                iIndex = GetShowHideIndex("Size");
                                _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }
                            break;
                        }
                    // MP43D MP5600 - Start
                    case ProductHandler.ProductID.MP5600:
                    case ProductHandler.ProductID.MP5600i_PP:
                    case ProductHandler.ProductID.MP5600i_Std:
                    case ProductHandler.ProductID.MP5600i_Ent:
                    case ProductHandler.ProductID.MP5600i_skids_PP:
                    case ProductHandler.ProductID.MP5600i_skids_Std:
                    case ProductHandler.ProductID.MP5600i_skids_Ent:
                    // MP43D MP5600 - End
                    default:
                        {
                            // For the Password entry, ShowHideTypeProperties reads the password's
                            // text, such as "0". That matches none of its screen-type cases, so
                            // the call changes nothing.
                            if (_scrPropGlobalizedProps[iCount].Name == "Password")
                            {
                                ShowHideTypeProperties(iCount);
                            }
                            // ScreenType is made browsable, and then ShowHideTypeProperties sets
                            // attributes on many other entries. Entries visited later in the loop
                            // can still be overwritten by the rules below, such as the web-screen
                            // hiding. Entries visited earlier keep what that call wrote.
                            if (_scrPropGlobalizedProps[iCount].Name == "ScreenType")
                            {
                                iIndex = GetShowHideIndex("ScreenType");
                                _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                                ShowHideTypeProperties(iCount);
                            }
                            // On text-only or text-and-graphics products, ScreenColor is hidden
                            // whatever the screen type. ShowHideTypeProperties may still change it
                            // again when the ScreenType entry is visited later in the loop.
                            if (_scrPropGlobalizedProps[iCount].Name == "ScreenColor" && (isTxtBased || isTxtAndgrapBased))
                            {
                                iIndex = GetShowHideIndex("ScreenColor");
                                _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }
                            break;
                        }
                }

                // Runs only if the collection contains a property named Number. It then becomes
                // read-only when the screen is used.
                if (_scrPropGlobalizedProps[iCount].Name == "Number")
                {
                    if (_scrPropIsUsed)
                    {
                        iIndex = GetShowHideIndex("Number");
                        _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    else
                    {
                        iIndex = GetShowHideIndex("Number");
                        _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new ReadOnlyAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                }
                // Popup screens get a read-only ScreenProperties. For other types this block
                // leaves the entry as earlier rules set it.
                if(_scrPropGlobalizedProps[iCount].Name=="ScreenProperties")
                {
                    if (this.ScreenType == "Popup")
                    {
                        iIndex = GetShowHideIndex("ScreenProperties");
                        _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
                // The shared flag decides between hidden and read-only, or shown and editable.
                // Both variants use Visible serialization, unlike the other rules.
                if (_scrPropGlobalizedProps[iCount].Name == "EditNumber")
                {
                    if (EditScreenPropertiesList._editIsScreenNumberIsUsedInAnyTask)
                    {
                        iIndex = GetShowHideIndex("EditNumber");
                        _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                    }
                    else
                    {
                        iIndex = GetShowHideIndex("EditNumber");
                        _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true),new ReadOnlyAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                    }
                }
                // The access level can be edited only when the product supports access levels and
                // the active screen is not a template screen. Otherwise it is hidden and
                // read-only.
                if (CommonConstants.IsAccessLvlsupported(CommonConstants.ProductDataInfo.iProductID) && !(CommonConstants.IsTemplateScreen(CommonConstants.iActiveScreenNumber)))
                {
                    if (_scrPropGlobalizedProps[iCount].Name == "Accesslevelscrpro")
                    {
                        iIndex = GetShowHideIndex("Accesslevelscrpro");
                        _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true),new ReadOnlyAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
                else
                {
                    if (_scrPropGlobalizedProps[iCount].Name == "Accesslevelscrpro")
                    {
                        iIndex = GetShowHideIndex("Accesslevelscrpro");
                        _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
                
                // When access levels are supported and the active screen number equals 49000, this
                // rule runs after the EditNumber rule above and forces EditNumber hidden and
                // read-only.
                if (CommonConstants.IsAccessLvlsupported(CommonConstants.ProductDataInfo.iProductID))
                {
                    if (CommonConstants.iActiveScreenNumber == 49000)
                    {
                        if (_scrPropGlobalizedProps[iCount].Name == "EditNumber")
                        {
                            iIndex = GetShowHideIndex("EditNumber");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                        }
                    }
                }
                // Only when all three conditions hold (web server enabled, product supports web
                // screens, active screen is a web screen) are ScreenColor and EditScreenName
                // shown. Every other property is hidden, whatever earlier rules in this iteration
                // set.
                if (CommonConstants.bEnableWebserver)
                {
                    if (CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID))
                    {
                        if (CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber))
                        {
                            if (_scrPropGlobalizedProps[iCount].Name == "ScreenColor")
                            {
                                iIndex = GetShowHideIndex("ScreenColor");
                                _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                            }
                            else if (_scrPropGlobalizedProps[iCount].Name == "EditScreenName")
                            {
                                iIndex = GetShowHideIndex(_scrPropGlobalizedProps[iCount].Name);
                                _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),_scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                            }
                            else
                            {
                                iIndex = GetShowHideIndex(_scrPropGlobalizedProps[iCount].Name);
                                _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }
                        }
                    }
                }
            }//for loop
            // Recording the culture here means the comparison during the cache build only ever
            // happens on the first call, while the cache is still null.
            _scrPropLastCulture = Thread.CurrentThread.CurrentUICulture.Name;
            // A new collection is built over the array. The array itself persists, so the next
            // call starts from these adjusted descriptors.
            if (_scrPropProps == null)
                return _scrPropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_scrPropProps);
        }
        
        /// <summary>Method to show/hide screen properties based on ScreenType</summary>
        /// <param name="pIndex">Index</param>
        private void ShowHideTypeProperties(int pIndex)                     
        {
            int iIndex = 0;
            // The value is read through the descriptor at pIndex, so for the ScreenType entry this
            // is the current type text.
            string strValue=_scrPropGlobalizedProps[pIndex].GetValue(this).ToString();
            if (strValue != null)
            {
                // The cases are compared exactly, including case. Any other text takes the default
                // branch and changes nothing.
                switch (strValue)
                {
                    // Base screens show ScreenProperties, Password, TasksList, the print settings,
                    // Bookmark, Description, ScreenMemoryStatus and UseTemplate, hide TopLeft and
                    // Size, and then evaluate the template entries.
                    case "Base":
                        {
                            //Screen Properties
                            iIndex = GetShowHideIndex("ScreenProperties");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen Password
                            iIndex = GetShowHideIndex("Password");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen TopLeft
                            iIndex = GetShowHideIndex("TopLeft");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen size
                            iIndex = GetShowHideIndex("Size");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen tasklist
                            iIndex = GetShowHideIndex("TasksList");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen color
                            iIndex = GetShowHideIndex("ScreenColor");
                            // The colour is shown only when the product is neither text-based nor
                            // text-and-graphics based; otherwise it is hidden.
                            if (!(CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.IsProductIsTextAndGraphicsBased(CommonConstants.ProductDataInfo.iProductID)))
                                _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            else
                                _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen print settings
                            iIndex = GetShowHideIndex("ScreenPrintColumns");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            iIndex = GetShowHideIndex("CharactersToPrint");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen bookmark
                            iIndex = GetShowHideIndex("Bookmark");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Description
                            iIndex = GetShowHideIndex("Description");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //ScreenMemoryStatus
                            iIndex = GetShowHideIndex("ScreenMemoryStatus");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            
                            //UseTemplate                            
                            iIndex = GetShowHideIndex("UseTemplate");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            // Only the Base path evaluates NoofTemplates and the Template slots.
                            // The other types hide UseTemplate and leave NoofTemplates and the
                            // slots as last set.
                            ShowHideTemplateProperties();
                            break;
                        }
                    // Popup screens show TopLeft and Size, make ScreenProperties read-only, and
                    // hide Password, UseTemplate and WaitForPLCData.
                    case "Popup":
                        {
                            //Screen Properties
                            iIndex = GetShowHideIndex("ScreenProperties");
                            // ReadOnly is added here, and the ScreenProperties rule in
                            // ShowHideProperties adds it again for "Popup".
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true));
                            //Screen Password
                            iIndex = GetShowHideIndex("Password");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen TopLeft
                            iIndex = GetShowHideIndex("TopLeft");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen size
                            iIndex = GetShowHideIndex("Size");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen tasklist
                            iIndex = GetShowHideIndex("TasksList");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen color
                            iIndex = GetShowHideIndex("ScreenColor");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen print settings
                            iIndex = GetShowHideIndex("ScreenPrintColumns");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            iIndex = GetShowHideIndex("CharactersToPrint");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen bookmark
                            iIndex = GetShowHideIndex("Bookmark");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Description
                            iIndex = GetShowHideIndex("Description");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //ScreenMemoryStatus
                            iIndex = GetShowHideIndex("ScreenMemoryStatus");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //UseTemplate                            
                            iIndex = GetShowHideIndex("UseTemplate");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //WaitForPLCData                            
                            iIndex = GetShowHideIndex("WaitForPLCData");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            break;
                        }
                    // Template screens hide every property this method touches.
                    case "Template":
                        {
                            //Screen Properties
                            iIndex = GetShowHideIndex("ScreenProperties");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen Password
                            iIndex = GetShowHideIndex("Password");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen TopLeft
                            iIndex = GetShowHideIndex("TopLeft");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen size
                            iIndex = GetShowHideIndex("Size");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen tasklist
                            iIndex = GetShowHideIndex("TasksList");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen color
                            iIndex = GetShowHideIndex("ScreenColor");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen print settings
                            iIndex = GetShowHideIndex("ScreenPrintColumns");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            iIndex = GetShowHideIndex("CharactersToPrint");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen bookmark
                            iIndex = GetShowHideIndex("Bookmark");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Description
                            iIndex = GetShowHideIndex("Description");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //ScreenMemoryStatus
                            iIndex = GetShowHideIndex("ScreenMemoryStatus");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //UseTemplate                            
                            iIndex = GetShowHideIndex("UseTemplate");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //WaitForPLCData                            
                            iIndex = GetShowHideIndex("WaitForPLCData");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            break;
                        }
                    // GSM screens hide Password, the layout and UseTemplate, and make the colour
                    // and print settings read-only.
                    case "GSM":
                        {
                             //Screen Properties
                            iIndex = GetShowHideIndex("ScreenProperties");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen Password
                            iIndex = GetShowHideIndex("Password");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen TopLeft
                            iIndex = GetShowHideIndex("TopLeft");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen size
                            iIndex = GetShowHideIndex("Size");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen tasklist
                            iIndex = GetShowHideIndex("TasksList");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen color
                            iIndex = GetShowHideIndex("ScreenColor");
                            // On graphics products the colour stays visible but read-only. On text
                            // products it is hidden.
                            if (!(CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.IsProductIsTextAndGraphicsBased(CommonConstants.ProductDataInfo.iProductID)))
                                _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new ReadOnlyAttribute(true), new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            else
                                _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen print settings
                            iIndex = GetShowHideIndex("ScreenPrintColumns");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new ReadOnlyAttribute(true), new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            iIndex = GetShowHideIndex("CharactersToPrint");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new ReadOnlyAttribute(true), new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Screen bookmark
                            iIndex = GetShowHideIndex("Bookmark");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //Description
                            iIndex = GetShowHideIndex("Description");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //ScreenMemoryStatus
                            iIndex = GetShowHideIndex("ScreenMemoryStatus");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //UseTemplate                            
                            iIndex = GetShowHideIndex("UseTemplate");
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //ScreenType
                            iIndex = GetShowHideIndex("ScreenType");
                            // This overrides the Browsable(true) that ShowHideProperties gave
                            // ScreenType just before calling here, so GSM screens do not show
                            // their own type.
                            _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            break;
                        }
                    // Unknown type text leaves every descriptor as it was.
                    default :
                        {
                            break;
                        }
                }
            }
        }

        /// <summary>Method to show/hide screen properties based on Template</summary>
        private void ShowHideTemplateProperties()                     
        {
            int iIndex = 0;
            //No of Templates
            iIndex = GetShowHideIndex("NoofTemplates");
            // UseTemplate is text, so it is compared with the text of the TRUE entry of the shared
            // bool list.
            if (UseTemplate == Convert.ToString(List._listOfBoolValues.GetValue((int)BoolValues.TRUE)))
            {
                _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                ushort iTemplateCount = 0;
                // Counts how many numbers in ScreenNumbersList CommonConstants.IsTemplateScreen
                // accepts.
                for (int lScrListCount = 0; lScrListCount < ScreenNumbersList.Count; lScrListCount++)
                {
                    if (CommonConstants.IsTemplateScreen(Convert.ToInt32(ScreenNumbersList[lScrListCount])))
                        iTemplateCount++;
                }
                
                // The slots appear only when enough template screens exist. For example, with 3
                // template screens and NoofTemplates 2, Template1 and Template2 are shown; with
                // NoofTemplates 4, no slot is changed.
                if (iTemplateCount >= NoofTemplates)
                {
                    //Template
                    for (int lTempCount = 1; lTempCount <= (int)NoofTemplates; lTempCount++)
                    {
                        // Names are built as "Template" plus the counter. Only Template1 to
                        // Template10 exist, so NoofTemplates must not exceed 10, or the lookup
                        // returns an index equal to the collection count.
                        iIndex = GetShowHideIndex("Template" + lTempCount);
                        _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
            }
            else
            {
                // Only NoofTemplates is hidden here. The Template slots keep whatever attributes
                // earlier calls gave them.
                _scrPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _scrPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }

        /// <summary>Method to return the index of the given property</summary>
        /// <param name="pPropertyName">PropertyName</param>
        private int GetShowHideIndex(string pPropertyName)           
        {
            // Linear search by exact name. When nothing matches, the loop ends with iIndex equal
            // to Count, and callers index with that result directly.
            int iIndex = 0;
            for (iIndex = 0; iIndex < _scrPropGlobalizedProps.Count; iIndex++)
            {
                if (_scrPropGlobalizedProps[iIndex].Name == pPropertyName)
                {
                    break;
                }
            }
            return iIndex;
        }

        #endregion
        #endregion

        #region - Properties -

        /// <summary>Gets/Sets the name of the screen</summary>
        [MergableProperty(false)]
        [Category("Design")]        
        [GlobalizedCategoryDescriptor("dscEditScreenName")]
        public string EditScreenName
        {
            //Getting Screen Name
            get { return _scrPropName; }
            //Setting Screen Name
            set
            {
                // The text is normalised by the trim converter before the length and empty checks,
                // so those checks measure the trimmed text.
                value = _scrPropWhiteSpaceTrimString.ConvertToString(value);

                // Names of up to 21 characters are accepted as they are. A longer name shows a
                // warning and is cut to its first 20 characters; for example, 25 characters become
                // 20.
                if (value.Length > 21)
                {
                    MessageBox.Show(_scrPropResMngr.GetString("StrScreenNameLengthLimit"), _scrPropResMngr.GetString("StrWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    value = value.Remove(20, value.Length - 20);
                }
                // An empty name shows a warning and is replaced by the current name read back
                // through the getter. Both branches of the type test give the same result.
                if (value == "")
                {
                    MessageBox.Show(_scrPropResMngr.GetString("StrScreenNameCannotBlank"), _scrPropResMngr.GetString("StrWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (_scrPropScreenType == EditScreenPropertiesList._editScrPropListScrType[3])
                    {
                        value = EditScreenName.ToString();
                    }
                    else
                    {
                        value = EditScreenName.ToString();
                    }
                }

                // Both branches store the same value, so the current name is always replaced.
                if (_scrPropName == "")
                    _scrPropName = value;
                else
                {
                    _scrPropName = value;
                }
            }
        }

        /// <summary>Gets/Sets the number associated with the screen</summary>
        [MergableProperty(false)]
        [Category("Design")]        
        [GlobalizedCategoryDescriptor("dscEditNumber")]
        public int EditNumber
        {
            //Getting Screen Number
            get { return _scrPropScreenNumber; }
            //Setting Screen Number
            set
            {
                // The search below leaves this at the matching position, or at
                // ScreenNumbersList.Count when no entry matched.
                int index = 0;

                // Every type except the one at position 3 takes this path and compares the entered
                // value directly with the listed numbers.
                if (_scrPropScreenType != EditScreenPropertiesList._editScrPropListScrType[3])  // Except PopUp, other screen types internal value is in between 0-65000.
                {
                    // The first assignment, made while the field is still 0, skips the range and
                    // duplicate checks.
                    if (_scrPropScreenNumber == 0)                              //Check whether the screen number is already set (so no need to check for the screen number)
                        _scrPropScreenNumber = value;
                    else
                    {
                        // Each listed number is converted with Convert.ToUInt16 and compared with
                        // the entered value.
                        for (index = 0; index < ScreenNumbersList.Count; index++)       //Check whether the number is within range
                        {
                            if (Convert.ToUInt16(ScreenNumbersList[index]) == value)
                            {
                                break;
                            }
                        }
                        // Types at positions 0 and 5 use the low range; every other type on this
                        // path must use 65001 to 65534.
                        if (_scrPropScreenType == EditScreenPropertiesList._editScrPropListScrType[0] || _scrPropScreenType == EditScreenPropertiesList._editScrPropListScrType[5])
                        {
                            if (CommonConstants.IsProductFlexiPanels(CommonConstants.ProductDataInfo.iProductID))
                            {
                                // On flexi panels the value must be 1 to 49999. Anything else
                                // shows a warning and returns immediately, without storing.
                                if (value <= 0 || value >= 50000)
                                {
                                    MessageBox.Show(_scrPropResMngr.GetString("StrScreenNumberOutofRange"), _scrPropResMngr.GetString("StrWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return;
                                }

                            }
                            // Outside 1 to 64990 the value is rejected with a warning. For
                            // example, 64991 is refused here even though the popup path maps
                            // inputs onto that number.
                            if (value <= 0 || value > 64990)
                                MessageBox.Show(_scrPropResMngr.GetString("StrScreenNumberOutofRange"), _scrPropResMngr.GetString("StrWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            else
                            {
                                // An index below Count means the search found a match. Equal
                                // numbers trigger the "exists" warning, even when the match is
                                // this screen's own current number.
                                if (index < ScreenNumbersList.Count)
                                {
                                    if (Convert.ToUInt16(ScreenNumbersList[index]) == value)
                                        MessageBox.Show(_scrPropResMngr.GetString("StrScreenNumberExists"), _scrPropResMngr.GetString("StrWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    else
                                        _scrPropScreenNumber = value;
                                }
                                else
                                    _scrPropScreenNumber = value;
                            }
                        }
                        else
                        {
                            // For example, 65000 is rejected and 65001 is accepted when it is not
                            // already listed.
                            if (value < 65001 || value > 65534)
                                MessageBox.Show(_scrPropResMngr.GetString("StrScreenNumberOutofRange"), _scrPropResMngr.GetString("StrWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            else
                            {
                                if (index < ScreenNumbersList.Count)
                                {
                                    if (Convert.ToUInt16(ScreenNumbersList[index]) == value)
                                        MessageBox.Show(_scrPropResMngr.GetString("StrScreenNumberExists"), _scrPropResMngr.GetString("StrWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    else
                                        _scrPropScreenNumber = value;
                                }
                                else
                                    _scrPropScreenNumber = value;
                            }
                        }
                    }
                }
                else
                {
                    // Popup input maps onto 64991 to 65000: 1 gives 64991, 10 gives 65000 and 11
                    // gives 65001, which is refused. The entered value, not the mapped number, is
                    // what gets stored.
                    int _iprog = value - 1 + 64991;
                    if (_iprog < 64991 || _iprog > 65000) //Check whether the number is within range
                        MessageBox.Show(_scrPropResMngr.GetString("StrScreenNumberOutofRange"), _scrPropResMngr.GetString("StrWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    else
                    {
                        // As on the other path, the first assignment skips the list search.
                        if (_scrPropScreenNumber == 0)                              //Check whether the screen number is already set (so no need to check for the screen number)
                            _scrPropScreenNumber = value;
                        else
                        {
                            // The search compares listed numbers with the mapped number, not with
                            // the entered value.
                            for (index = 0; index < ScreenNumbersList.Count; index++)       //Check whether the number is within range
                            {
                                if (Convert.ToUInt16(ScreenNumbersList[index]) == _iprog)
                                {
                                    break;
                                }
                            }
                            // No listed screen uses the mapped number, so the value is stored once
                            // the range check passes.
                            if (index >= ScreenNumbersList.Count)
                            {
                                if (_iprog < 64991 || _iprog > 65000)
                                    MessageBox.Show(_scrPropResMngr.GetString("StrScreenNumberOutofRange"), _scrPropResMngr.GetString("StrWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                else
                                    _scrPropScreenNumber = value;
                            }
                            else //For editing, user can enter the existing number
                            {
                                // A match is accepted only when the listed number equals this
                                // screen's current stored number. Otherwise the "exists" warning
                                // is shown.
                                if (Convert.ToUInt16(ScreenNumbersList[index]) == _scrPropScreenNumber)
                                    _scrPropScreenNumber = value;
                                else
                                    MessageBox.Show(_scrPropResMngr.GetString("StrScreenNumberExists"), _scrPropResMngr.GetString("StrWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>Gets/Sets the color associated with the screen</summary>
        [Category("Appearance")]                
        [MergableProperty(false)]
        [Editor(typeof(ScreenBGColorEditor), typeof(System.Drawing.Design.UITypeEditor))]        
        [GlobalizedCategoryDescriptor("dscScreenColor")]
        public string ScreenColor
        {
            get
            {
                // The getter first parses the stored text and pushes that row's colour into the
                // shared editor. It then rebuilds the text from the Color value. For example, with
                // stored text "3" and a Color that maps to row 5, the editor receives row 3 and
                // "5" is returned.
                int index = Convert.ToInt32(_scrPropColor);
                ScreenBGColorEditor.ColorEditorColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[index, 0], CommonConstants.ProductDataInfo.ColorArray[index, 1], CommonConstants.ProductDataInfo.ColorArray[index, 2]);
                _scrPropColor = CommonConstants.GetColorIndex(_scrPropColorValue).ToString();
                return _scrPropColor;
            }
            set
            {
                // List.GetLineColor turns the text into a Color. The shared editor colour is
                // updated so ScreenBGColorEditor opens with this colour.
                _scrPropColorValue = List.GetLineColor(value);
                ScreenBGColorEditor.ColorEditorColor = _scrPropColorValue;
                _scrPropColor = value;
            }
        }

        [Browsable(false)]
        public Color ScreenColorValue
        {
            get
            {
                // Reading or writing this property also updates the static editor colour, which is
                // shared by every editor instance.
                ScreenBGColorEditor.ColorEditorColor = _scrPropColorValue;
                return _scrPropColorValue;
            }
            set
            {
                ScreenBGColorEditor.ColorEditorColor = value;
                _scrPropColorValue = value;
            }
        }

        /// <summary>Gets/Sets the TopLeft point</summary>
        [Category("Layout")]        
        [GlobalizedCategoryDescriptor("dscTopLeft")]
        public Point TopLeft
        {
            //Getting TopLeft point
            get
            {
                return _scrPropTopLeft;
            }
            //Setting TopLeft point
            set
            {
                // Both axes must end strictly inside the product, or the new point is silently
                // ignored. For example, with a product width of 320 and a screen width of 100, X =
                // 220 gives 320, which is not below 320, so the point is rejected.
                if (value.X + _scrPropSize.Width < _scrPropProductSize.Width && value.Y + _scrPropSize.Height < _scrPropProductSize.Height)                
                    _scrPropTopLeft = value;                
            }
        }

        /// <summary>Gets/Sets Screen dimensions</summary>
        [Category("Layout")]        
        [GlobalizedCategoryDescriptor("dscSize")]
        public Size Size
        {
            //Getting Size
            get
            {
                return _scrPropSize;
            }

            //Setting Size
            set
            {
                // Each dimension is checked on its own, and a failing dimension keeps its old
                // value. For example, with a product width of 320 and TopLeft.X 10, width 400
                // gives 410 and is refused, and width 15 gives 25, below 30, and is refused.
                if (TopLeft.X + value.Width >= _scrPropProductSize.Width || TopLeft.X + value.Width < 30)
                    value.Width = _scrPropSize.Width;
                if (TopLeft.Y + value.Height >= _scrPropProductSize.Height || TopLeft.Y + value.Height < 30)
                    value.Height = _scrPropSize.Height;

                _scrPropSize = value;
            }

        }

        /// <summary>Gets/Sets description of the screen</summary>  
        [Category("Screen Properties")]       
        [Editor(typeof(TextEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscDescription")]
        public string Description
        {
            //Getting Description
            get
            {
                return _scrPropDescription;
            }
            //Setting Description
            set
            {
                // After trimming, descriptions over 100 characters show a warning and are cut to
                // their first 100 characters.
                value = _scrPropWhiteSpaceTrimString.ConvertToString(value);

                if (value.Length > 100)
                {
                    MessageBox.Show(_scrPropResMngr.GetString("StrScreenDescriptionLengthLimit"), _scrPropResMngr.GetString("StrWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    value = value.Remove(100, value.Length - 100);
                }
                _scrPropDescription = value;
            }
        }

        /// <summary>Gets/Sets ScreenType</summary>
        [TypeConverter(typeof(ScreenType))]
        [Category("Screen Properties")]        
        [GlobalizedCategoryDescriptor("dscScreenType")]
        public string ScreenType
        {
            //Getting the screen type
            get
            {
                // Only the constructor sets the type, because the setter is private.
                // ShowHideProperties compares this value with "Popup" and switches on it with
                // exact text.
                return _scrPropScreenType;
            }
            //Setting the screen type
            private set { _scrPropScreenType = value; }
        }

        /// <summary>Gets/Sets Screen Properties for Base screen</summary>  
        [TypeConverter(typeof(ScreenProperties))]
        [Category("Screen Properties")]        
        [GlobalizedCategoryDescriptor("dscScreenProperties")]
        public string ScreenProperties
        {
            // Stored without validation; visibility and read-only state come from
            // ShowHideProperties.
            get { return _scrPropSCreenProperties; }
            set { _scrPropSCreenProperties = value; }
        }

        /// <summary>Screen Print Columns</summary>
        [Category("Screen Properties")]        
        [GlobalizedCategoryDescriptor("dscScreenPrintColumns")]
        public ushort ScreenPrintColumns
        {
            get
            {
                return _scrPropScreenPrintColumns;
            }

            set
            {
                // Zero is replaced by the product's ScreenColumns, so the stored column count is
                // nonzero whenever the product default is nonzero.
                if (value != 0)
                    _scrPropScreenPrintColumns = value;
                else
                    _scrPropScreenPrintColumns = CommonConstants.ProductDataInfo.ScreenColumns;
            }
        }

        [GlobalizedCategoryDescriptor("dscCharactersToPrint")]
        [Category("Screen Properties")]        
        public ushort CharactersToPrint
        {
            get
            {
                return _scrPropCharactersToPrint;
            }

            set
            {
                // Zero is replaced by the product's NoOfCharactersToPrint.
                if (value != 0)
                    _scrPropCharactersToPrint = value;
                else
                    _scrPropCharactersToPrint = CommonConstants.ProductDataInfo.NoOfCharactersToPrint;
            }
        }

        /// <summary>Gets/Sets screen password</summary>
        [Category("Screen Properties")]        
        [GlobalizedCategoryDescriptor("dscPassword")]
        public short Password
        {
            get
            {
                return _scrPropPassword;
            }

            set
            {
                // Out-of-range input resets the password to 0 without a warning. For example,
                // 12000 and -5 both give 0.
                if (value >= 0 && value < 10000)
                    _scrPropPassword = value;
                else
                {
                    _scrPropPassword = 0;
                }
            }
        }

        /// <summary>Gets/Sets screen bookmarks</summary>
        [GlobalizedCategoryDescriptor("dscBookmark")]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolConverter))]
        [Category("Screen Properties")]        
        public string Bookmark
        {
            // RefreshProperties.All makes the property grid query the properties again after a
            // change, which reruns ShowHideProperties.
            get { return _scrPropBookmarks; }
            set { _scrPropBookmarks = value; }
        }

        /// <summary>Gets/Sets screen WaitForPLCData flag</summary>
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolConverter))]
        [Category("Screen Properties")]        
        [GlobalizedCategoryDescriptor("dscWaitForPLCData")]
        public string WaitForPLCData
        {
            // Stored as given. ShowHideTypeProperties hides it for Popup and Template screens.
            get { return _scrPropWaitPLCData; }
            set { _scrPropWaitPLCData = value; }
        }
        #region - ReadOnly -
        /// <summary>Gets/Sets the ScreenNumbersList</summary>
        [Browsable(false)]
        public ArrayList ScreenNumbersList
        {
            // The setter replaces the reference, so later searches use whichever list was assigned
            // last.
            get { return _scrPropScreenNumbersList; }
            set { _scrPropScreenNumbersList = value; }
        }

        /// <summary>Gets/Sets the ScreenNamesList</summary>
        [Browsable(false)]
        public ArrayList ScreenNamesList
        {
            // UpdateList reads this list together with ScreenNumbersList by position.
            get { return _scrPropScreenNamesList; }
            set { _scrPropScreenNamesList = value; }
        }
        #endregion      

        #region - Tasks Properties -

        /// <summary>Gets/Sets Task</summary>
        [RefreshProperties(RefreshProperties.All)]
        [Category("Tasks")]
        [EditorAttribute(typeof(TaskListEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscTasksList1")]
        public string TasksList
        {
            // The text returned is whatever the setter last built from the shared task lists.
            get { return _scrPropTasksList; }
            set
            {
                // The assigned value is ignored. The text is rebuilt as the total count of the
                // three shared task lists followed by the shared value text; for example, counts
                // 2, 1 and 0 give "3" plus that text.
                _scrPropTasksList = Convert.ToString((EditScreenPropertiesList._editScrBeforeShowingTaskIDList.Count) + (EditScreenPropertiesList._editScrWhileShowingTaskIDList.Count) + (EditScreenPropertiesList._editScrAfterHidingTaskIDList.Count)) + EditScreenPropertiesList._editScrTasksListValue;
            }
        }

        #endregion

        #region - Templates -

        #region - Property1 -
        
        /// <summary>Gets/Sets the templates</summary>
        [TypeConverter(typeof(AssociatedScreenNameConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        [GlobalizedCategoryDescriptor("dscTemplate9")]
        [Category("Templates")]        
        public string Template1
        {
            // Hidden by its own Browsable(false) attribute. Only ShowHideTemplateProperties can
            // make this slot visible.
            get { return _scrPropTemplate1; }
            set { _scrPropTemplate1 = value; }
        }
        #endregion
        #region - Property2 -

        [TypeConverter(typeof(AssociatedScreenNameConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        [GlobalizedCategoryDescriptor("dscTemplate9")]
        [Category("Templates")]        
        public string Template2
        {
            get { return _scrPropTemplate2; }
            set { _scrPropTemplate2 = value; }
        }
        #endregion
        #region - Property3 -

        [TypeConverter(typeof(AssociatedScreenNameConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        [GlobalizedCategoryDescriptor("dscTemplate9")]
        [Category("Templates")]        
        public string Template3
        {
            get { return _scrPropTemplate3; }
            set { _scrPropTemplate3 = value; }
        }
        #endregion
        #region - Property4 -

        [TypeConverter(typeof(AssociatedScreenNameConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        [GlobalizedCategoryDescriptor("dscTemplate9")]
        [Category("Templates")]        
        public string Template4
        {
            get { return _scrPropTemplate4; }
            set { _scrPropTemplate4 = value; }
        }
        #endregion

        #region - Property5 -

        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        [Category("Templates")]
        [GlobalizedCategoryDescriptor("dscTemplate9")]
        [TypeConverter(typeof(AssociatedScreenNameConverter))]
        public string Template5
        {
            get { return _scrPropTemplate5; }
            set { _scrPropTemplate5 = value; }
        }
        #endregion
        #region - Property6 -

        [TypeConverter(typeof(AssociatedScreenNameConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        [GlobalizedCategoryDescriptor("dscTemplate9")]
        [Category("Templates")]
        public string Template6
        {
            get { return _scrPropTemplate6; }
            set { _scrPropTemplate6 = value; }
        }
        #endregion
        #region - Property7 -

        [TypeConverter(typeof(AssociatedScreenNameConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        [GlobalizedCategoryDescriptor("dscTemplate9")]
        [Category("Templates")]        
        public string Template7
        {
            get { return _scrPropTemplate7; }
            set { _scrPropTemplate7 = value; }
        }
        #endregion
        #region - Property8 -

        [TypeConverter(typeof(AssociatedScreenNameConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        [GlobalizedCategoryDescriptor("dscTemplate9")]
        [Category("Templates")]        
        public string Template8
        {
            get { return _scrPropTemplate8; }
            set { _scrPropTemplate8 = value; }
        }
        #endregion
        #region - Property9 -

        [TypeConverter(typeof(AssociatedScreenNameConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        [GlobalizedCategoryDescriptor("dscTemplate9")]
        [Category("Templates")]        
        public string Template9
        {
            get { return _scrPropTemplate9; }
            set { _scrPropTemplate9 = value; }
        }
        #endregion
        #region - Property10 -

        [TypeConverter(typeof(AssociatedScreenNameConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        [GlobalizedCategoryDescriptor("dscTemplate9")]
        [Category("Templates")]        
        public string Template10
        {
            get { return _scrPropTemplate10; }
            set { _scrPropTemplate10 = value; }
        }
        #endregion
        #region - Total Templates -

        /// <summary>Gets/Sets whether templates are used</summary>
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolConverter))]
        [Category("Templates")]        
        [Browsable(false)]
        [GlobalizedCategoryDescriptor("dscUseTemplate")]
        public string UseTemplate
        {
            get
            {
                // RefreshProperties.All makes the grid query the properties again after a change,
                // so NoofTemplates and the slots are re-evaluated.
                return _scrPropUseTemplate;
            }

            set
            {
                _scrPropUseTemplate = value;
            }
        }

        /// <summary>Gets/Sets the no.of.templates</summary>
        [RefreshProperties(RefreshProperties.All)]
        [Category("Templates")]
        [Browsable(false)]
        [GlobalizedCategoryDescriptor("dscNoofTemplates")]
        public ushort NoofTemplates
        {
            get
            {
                // Also marked RefreshProperties.All, so changing the count makes
                // ShowHideTemplateProperties recalculate which slots to show.
                return _scrPropNoofTemplates;
            }

            set
            {
                _scrPropNoofTemplates = value;
            }
        }
        #endregion        
        #endregion
        
        #region - Screen Memory Status -
        /// <summary>Gets/Sets the ScreenMemoryStatus</summary>
        [System.ComponentModel.EditorAttribute(typeof(ScrMemoryStatus), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [Category("Screen Properties")]
        [GlobalizedCategoryDescriptor("dscScreenMemoryStatus")]
        public string ScreenMemoryStatus 
        { 
            get
            {
                // The bracketed group of size members from the shared memory-status object is
                // evaluated first, then appended to the shared prefix text. The result is
                // recalculated on every read.
                _scrScreenMemoryStatus = EditScreenPropertiesList._editScreenMemoryStatus + (EditScreenPropertiesList._editScrMemoryStatus._AfterHidingTaskSize +
                        EditScreenPropertiesList._editScrMemoryStatus._BeforeShowingTaskSize + EditScreenPropertiesList._editScrMemoryStatus._BlockSize +
                        EditScreenPropertiesList._editScrMemoryStatus._ObjectsSize + EditScreenPropertiesList._editScrMemoryStatus._ScreenBytes + EditScreenPropertiesList._editScrMemoryStatus._ScreenKeysSize +
                    EditScreenPropertiesList._editScrMemoryStatus._WhileShowingTaskSize);

                return _scrScreenMemoryStatus; 
            }
        }
        #endregion

        #region - Security -
        /// <summary>
        /// To perform user access-lvl - AccesslevelscrProperties of the current screen
        /// required for MP4000 and later products.
        /// </summary>
        [Category("Security Properties")]
        [GlobalizedCategoryDescriptor("dscAccessLevelToShow")]
        public uint Accesslevelscrpro
        {
            // Stored as given; any uint is accepted.
            get { return (_accesslevelscrProp); }
            set { _accesslevelscrProp = value; }
        }
        #endregion

        #endregion

        #region - ICustomTypeDescriptor members -

        public TypeConverter GetConverter()
        {
            // Passing true makes TypeDescriptor ignore this class's own ICustomTypeDescriptor
            // members, so these calls do not come back into this class.
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public String GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Every descriptor belongs to this object, so the grid reads and writes values
            // directly on it.
            return this;
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // The attribute filter reaches TypeDescriptor here, but ShowHideProperties uses it
            // only when its cache is still empty.
            return ShowHideProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties()
        {
            // The parameterless call goes through the same visibility rules, so both GetProperties
            // overloads return the same adjusted descriptors.
            return ShowHideProperties(TypeDescriptor.GetProperties(this, true));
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
