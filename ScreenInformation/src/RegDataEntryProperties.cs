/*
 * Holds the editable settings of a register data-entry object. As an ICustomTypeDescriptor, it
 * also decides which of those settings a property grid shows. Every GetProperties call runs
 * HideShowProperties, which patches a cached descriptor array from the current values, the product
 * checks and the active screen. Choosing a tag through TagName or TagAddress reads its byte size
 * into the static tagDt, rebuilds the shared data-type list and resets the limits; choosing a
 * DataType resets the limits and the digit count. LowLimit, HighLimit and Format check edits
 * against DataType and tagDt unless a default flag is set, and UpdateList fills the static tag
 * arrays those lookups search.
 */
using System;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Threading;
using System.Reflection;
using ClassList;
using System.Linq;
using System.Text;
using ComponentList;

namespace ScreenInformation
{
    /// --------------------------------------------------
    /// RegDataEntryProperties TAG DETAILS Class
    /// --------------------------------------------------
    /// 

    [RefreshPropertiesAttribute(RefreshProperties.All)]

    public class RegDataEntryProperties : ICustomTypeDescriptor
    {
        #region Object level Variable Declarations

        /// <summary>
        /// The starting tag address and name are both read from index 0 of the shared arrays when
        /// the object is created, so they start as a matching pair. tagDt is not updated until
        /// TagName or TagAddress is set.
        /// </summary>
        private string _rdePropTagAddress = DataEntryList.RegTagAddress[0];  //Tag Address

        private string _rdePropTagName = DataEntryList.RegTagName[0];         //Tag Name

        private string _rdePropName;    //Object UDD Name

        private string _rdePropId;     //Identification number

        private Size _rdePropSize;

        private Point _rdePropTL;

        private Point _rdePropBR;

        /// <summary>
        /// The two string fields hold the color index text shown in the grid, and the two Color
        /// fields hold the actual colors. The TextColor and BackgroundColor getters derive the text
        /// again from the Color on every read, so the Color fields are the values that count.
        /// </summary>
        private string _rdePropBgColor;

        private string _rdePropTextColor;

        private Color _rdePropBgColorValue;

        private Color _rdePropTextColorValue;

        /// <summary>
        /// Border, font and data type start at element 0 of the same shared lists that feed their
        /// grid drop-downs. The tag setters clear and refill the data-type list, so its first
        /// element depends on the size of the tag chosen last.
        /// </summary>
        private string _rdePropBorder = DisplayDataList.ListofBorders[0];

        private string _rdePropFont = List.ListofPrizmFonts[0];

        private string _rdeDataType = DisplayDataList.RegDataTypeList[0];

        /// <summary>
        /// The operands are plain doubles with no range check. The show/hide rules hide each
        /// operand row while its operation is None.
        /// </summary>
        private double _rdeFirstOperand;

        private double _rdeSecondOperand;

        /// <summary>
        /// Yes/no settings are stored as text taken from List._listOfBoolValues rather than as
        /// bool. LeadingZerosBlank, Interlock and Keypad start at element 1, and ShowHideSelect and
        /// EnableTaskBit start at element 0. The rules elsewhere compare against these same
        /// elements, so the text must match exactly.
        /// </summary>
        private string _rdeLeadingZerosBlank = List._listOfBoolValues[1];

        private string _rdeFirstOperation = DisplayDataList.RegOperationList[0];   //Math Operations

        private string _rdeSecondOperation = DisplayDataList.RegOperationList[0];

        /// <summary>
        /// The Format object is created once in the constructor and never replaced. The Format
        /// setter copies fields into it and the getter hands it out, so code that writes
        /// Format.NumberOfDigits changes this object directly.
        /// </summary>
        private RegDisplayDataFormat _rdeFormat;

        /// <summary>
        /// ASCII entries start with a length of 20. The show/hide rules show Length only when the
        /// data type equals the strAscii resource text.
        /// </summary>
        private byte _rdeLength = 20;

        /// <summary>
        /// _rdeProps is the descriptor array handed back to the grid. It stays null until
        /// HideShowProperties reaches its first rule property, and after that the same array is
        /// patched on every call, so an entry keeps its last replacement until a rule writes it
        /// again.
        /// </summary>
        private PropertyDescriptor[] _rdeProps = null;

        /// <summary>
        /// Holds the UI culture name recorded at the end of the last descriptor pass. It starts
        /// empty, and that starting value decides whether the first build wraps the descriptors.
        /// </summary>
        private string _rdeLastCulture = "";

        /// <summary>
        /// Both access levels start at 0 and have private setters, so only this class can change
        /// them. Browsable(false) keeps them out of the grid.
        /// </summary>
        private byte _rdeAccessLevelToShow = 0;

        private byte _rdeAccessLevelToEdit = 0;

        private string _rdeInterlock = List._listOfBoolValues[1];

        private string _rdeInterlockTagName = DataEntryList.RegInterlockTagName[0];  //Interlock Tag Name

        private string _rdeInterlockTagAddress = DataEntryList.RegInterlockTagAddress[0];  //Interlock Tag Address

        private string _rdeKeypad = List._listOfBoolValues[1];

        /// <summary>
        /// ScreenName and ScreenNumber keep the screen name and number as a pair. A new object
        /// starts with an empty name and number 0, which is the same pair the ScreenName setter
        /// produces for screen 1.
        /// </summary>
        private string _rdeScreenName = "";

        /// <summary>
        /// While _rdeDefaultLimitVal is true, the LowLimit and HighLimit setters store the given
        /// text without parsing or range checks. Each writer sets it, makes its assignments and
        /// clears it at once, so it is false between calls.
        /// </summary>
        bool _rdeDefaultLimitVal = false;

        /// <summary>
        /// While _rdeDefaultFormat is true, the Format setter copies only the digit count and skips
        /// every range check. The DataType and tag setters set it around their default digit
        /// assignment and clear it right after.
        /// </summary>
        bool _rdeDefaultFormat = false;

        /// <summary>
        /// This collection is built once, on the first GetProperties call, and is never rebuilt.
        /// Every replacement descriptor is created from one of its entries, so it is the unchanged
        /// base for all visibility rules.
        /// </summary>
        private PropertyDescriptorCollection _rdeGlobalizedProps;

        /// <summary>
        /// The resource manager is keyed to this type and supplies the data-type, operation and
        /// message texts. Most data-type tests in this class compare against its strings, so a data
        /// type matches only when its text equals the resource text exactly.
        /// </summary>
        private System.Resources.ResourceManager _rdeResMngr = new System.Resources.ResourceManager(typeof(RegDataEntryProperties));
        private ushort _rdeScreenNumber;

        /// <summary>
        /// The two screen lists are parallel: position i in the names list and position i in the
        /// numbers list describe one screen. ScreenName searches the names and reads the number at
        /// the same index, and ScreenNumber does the reverse.
        /// </summary>
        private List<string> _rdeScreenNamesList;

        private List<ushort> _rdeScreenNumbersList;

        /// <summary>
        /// TagName and TagAddress write the position of the current tag in the shared tag arrays
        /// here. The value is -1 after a name or address that matches no tag.
        /// </summary>
        private int _rdeTagIndex = 0;

        /// <summary>
        /// The limits are stored as text in the notation of the data type, for example hexadecimal
        /// or binary digits. StringToNumber parses them back whenever the partner limit is checked.
        /// </summary>
        private string _rdeLowLimit;

        private string _rdeHighLimit;

        private string _rdeHidedataflag;

        private string _rdeByteOrder;

        private string _rdeDontClearAsciiBuff;

        /// <summary>
        /// This starts at element 0 of the bool list, so a new object begins with the ShowHide
        /// settings row hidden.
        /// </summary>
        private string _RegDataEntryPropShowHideSelect = List._listOfBoolValues[0];

        /// <summary>
        /// tagDt is static, so every instance shares it: it holds the byte size of the tag chosen
        /// most recently on any instance. The Format checks, limit checks, default limits and
        /// default digit counts of every instance read it, so their results can change after
        /// another object picks a tag.
        /// </summary>
        private static byte tagDt = 0;

        /// <summary>
        /// prevtagDt is also static. TagName and TagAddress set it to the size of the tag being
        /// replaced and then compare it with the new tagDt to decide whether to reset the digit
        /// count.
        /// </summary>
        private static byte prevtagDt = 0;

        /// <summary>
        /// SelTagName and SelEBTagName are static and hold the last tag name and the last
        /// enable-bit tag name stored on any instance.
        /// </summary>
        public static string SelTagName = "";

        public static string SelEBTagName = "";

        /// <summary>
        /// UpdateList replaces these static lists with new objects instead of editing them, so a
        /// reference taken before a rebuild keeps the old contents.
        /// </summary>
        public static ArrayList RegTagList = new ArrayList();

        public static ArrayList RegTagNamesList = new ArrayList();

        /// <summary>
        /// In UpdateList, RegEBTagList is assigned the caller's own list object, while
        /// RegEBTagNamesList receives a fresh copy of the coil names.
        /// </summary>
        public static ArrayList RegEBTagList = new ArrayList();

        public static ArrayList RegEBTagNamesList = new ArrayList();

        /// <summary>
        /// This starts at element 0, so the enable-bit tag rows start hidden. The rule shows them
        /// only when EnableTaskBit equals element 1.
        /// </summary>
        private string _enableTaskBit = List._listOfBoolValues[0];

        private ShowHideAnimation _RegDataEntryPropShowHide = new ShowHideAnimation();

        /// <summary>
        /// The enable-bit tag name and address start at element 0 of the coil arrays. EBTagName and
        /// EBTagAddress keep them as a pair.
        /// </summary>
        private string _cdeEbTagAddress = DataEntryList.CoilTagAddress[0];  //Tag Address

        private string _cdeEbTagName = DataEntryList.CoilTagName[0];         //Tag Name

        private string _rdePropstratonDataType = string.Empty;
        #endregion

        #region Global Methods
        /// -------------------------------------------------------------
        /// <summary>
        /// RegDataEntryProperties constructor
        /// </summary>
        /// -------------------------------------------------------------

        public RegDataEntryProperties()
        {
            // Format and both screen lists start as new, empty objects, so the Format setter and
            // the screen lookups have an object to work on before anything is assigned. The screen
            // lists can still be swapped later through their setters.
            _rdeFormat = new RegDisplayDataFormat();
            _rdeScreenNamesList = new List<string>();
            _rdeScreenNumbersList = new List<ushort>();
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Applies the show/hide rules to the property descriptors
        /// </summary>
        /// -------------------------------------------------------------
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // The descriptor set is built once and then reused. Descriptors are wrapped for
            // globalization only when the UI culture differs from the culture last recorded.
            if (_rdeGlobalizedProps == null)
            {
                // The collection is filled only on this first call. Later calls ignore the
                // pBaseProps passed in, including any attribute filter already applied to it, and
                // reuse this collection.
                _rdeGlobalizedProps = new PropertyDescriptorCollection(null);

                // Under the invariant UI culture the culture name is empty. It then equals the
                // starting _rdeLastCulture, so the descriptors are added unwrapped.
                foreach (PropertyDescriptor oProp in pBaseProps)
                {
                    // _rdeLastCulture starts out empty, so on the first build every descriptor is
                    // wrapped.
                    if (_rdeLastCulture != Thread.CurrentThread.CurrentUICulture.Name) _rdeGlobalizedProps.Add(new GlobalizedPropertyDescriptor(oProp, _rdeLastCulture));
                    else _rdeGlobalizedProps.Add(oProp);
                }


            }

            // The product checks are made on every call from the current product ID, so a change
            // of product changes visibility at the next grid refresh. IsProductTextProduct drives
            // the color, font and border rules below.
            bool IsProductTextProduct = false;

            bool Istextandgraphics = false;

            IsProductTextProduct = CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID);

            Istextandgraphics = CommonConstants.IsProductIsTextAndGraphicsBased(CommonConstants.ProductDataInfo.iProductID);

            int rdeIndex;
            int propIndex;

            // All rules run again on every GetProperties call, so visibility follows the current
            // values. Entries in _rdeProps are replaced, never removed.
            for (rdeIndex = 0; rdeIndex < _rdeGlobalizedProps.Count; rdeIndex++)
            {
                #region Showing and Hiding Specific Properties
                // Only an entry with one of these names can create _rdeProps and run the rules in
                // this block. The Font, Border, ASCII and web-screen rules come after the block
                // and write into the array it creates.
                if (_rdeGlobalizedProps[rdeIndex].Name == "DataType" || _rdeGlobalizedProps[rdeIndex].Name == "FirstOperation" || _rdeGlobalizedProps[rdeIndex].Name == "SecondOperation"

                  || _rdeGlobalizedProps[rdeIndex].Name == "ShowHideSelect" || _rdeGlobalizedProps[rdeIndex].Name == "FlashSelect" || _rdeGlobalizedProps[rdeIndex].Name == "ColorSelect"
                  || _rdeGlobalizedProps[rdeIndex].Name == "Keypad" || _rdeGlobalizedProps[rdeIndex].Name == "BackgroundColor" || _rdeGlobalizedProps[rdeIndex].Name == "TextColor"
                   || _rdeGlobalizedProps[rdeIndex].Name == "Name" || _rdeGlobalizedProps[rdeIndex].Name == "Id" || _rdeGlobalizedProps[rdeIndex].Name == "ScreenNumber"
                   || _rdeGlobalizedProps[rdeIndex].Name == "TopLeft" || _rdeGlobalizedProps[rdeIndex].Name == "EnableTaskBit" || _rdeGlobalizedProps[rdeIndex].Name == "BottomRight")
                {
                    // The working copy is made only once, the first time a rule property is
                    // reached. Descriptors replaced here carry over to later calls.
                    if (_rdeProps == null)
                    {
                        // The array has the same length and order as _rdeGlobalizedProps, so an
                        // index from GetShowHideIndex addresses the same property in both.
                        _rdeProps = new PropertyDescriptor[_rdeGlobalizedProps.Count];
                        _rdeGlobalizedProps.CopyTo(_rdeProps, 0);
                    }

                    // Each of the three helpers reads its own value through the base descriptor at
                    // rdeIndex. It then replaces the descriptors of the rows that depend on that
                    // value.
                    if (_rdeGlobalizedProps[rdeIndex].Name == "DataType")
                        ShowHideDataTypeProperties(rdeIndex);
                    if (_rdeGlobalizedProps[rdeIndex].Name == "FirstOperation")
                        ShowHideFirstOperationProperties(rdeIndex);
                    if (_rdeGlobalizedProps[rdeIndex].Name == "SecondOperation")
                        ShowHideSecondOperationProperties(rdeIndex);

                    // Each replacement is built from the base descriptor in _rdeGlobalizedProps,
                    // not from the current entry in _rdeProps. Attributes from an earlier pass
                    // therefore do not pile up, and the latest rule decides.
                    if (_rdeGlobalizedProps[rdeIndex].Name == "Id")
                    {
                        // Here GetShowHideIndex returns the same position as rdeIndex, because it
                        // looks up the name of the current entry.
                        propIndex = GetShowHideIndex("Id");
                        // Id, Name, TopLeft and BottomRight are shown but read-only in the grid.
                        _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex], new ReadOnlyAttribute(true), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                    }
                    // DesignerSerializationVisibility.Hidden is added to most replacements here.
                    // It tells designer serializers to skip the property and does not change what
                    // the grid shows.
                    if (_rdeGlobalizedProps[rdeIndex].Name == "Name")
                    {
                        propIndex = GetShowHideIndex("Name");
                        _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex], new ReadOnlyAttribute(true), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                    }
                    // TopLeft and BottomRight are read-only in the grid, so the position can
                    // change only through code that calls their setters.
                    if (_rdeGlobalizedProps[rdeIndex].Name == "TopLeft")
                    {
                        propIndex = GetShowHideIndex("TopLeft");
                        _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex], new ReadOnlyAttribute(true), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                    }
                    if (_rdeGlobalizedProps[rdeIndex].Name == "BottomRight")
                    {
                        propIndex = GetShowHideIndex("BottomRight");
                        _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex], new ReadOnlyAttribute(true), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                    }
                    // The access-level check runs for every rule property in the block, but it
                    // acts only on the DataType entry and only when the active screen number is
                    // 49000.
                    if (CommonConstants.IsAccessLvlsupported(CommonConstants.ProductDataInfo.iProductID))
                    {
                        // On screen 49000, when access levels are supported, the data type is
                        // locked.
                        if (CommonConstants.iActiveScreenNumber == 49000)
                        {
                            if (_rdeGlobalizedProps[rdeIndex].Name == "DataType")
                            {
                                propIndex = GetShowHideIndex("DataType");
                                _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex], new ReadOnlyAttribute(true), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                            }
                        }
                    }
                    // With IEC ladder, the tag address is hidden. The BottomRight entry only
                    // triggers this step once per pass.
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        // The TagAddress row is hidden rather than made read-only. Its replacement
                        // is built again each time the BottomRight entry is processed.
                        if (_rdeGlobalizedProps[rdeIndex].Name == "BottomRight")
                        {
                            propIndex = GetShowHideIndex("TagAddress");

                            _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex],
                                new BrowsableAttribute(false),
                                (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                        }
                    }

                    // When the product is not keypad-only, this rule leaves the Keypad,
                    // ScreenNumber and ScreenName rows untouched, so they keep their base
                    // descriptors or any earlier replacement.
                    if (_rdeGlobalizedProps[rdeIndex].Name == "Keypad")
                    {
                        // Products that only support the keypad hide the keypad toggle and the
                        // target screen fields.
                        if (CommonConstants.IsProductSupportsKeypadOnly(CommonConstants.ProductDataInfo.iProductID))
                        {
                            propIndex = GetShowHideIndex("Keypad");
                            _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)), (new ReadOnlyAttribute(true)));

                            propIndex = GetShowHideIndex("ScreenNumber");
                            _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                            propIndex = GetShowHideIndex("ScreenName");
                            _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                        }
                    }
                    if (_rdeGlobalizedProps[rdeIndex].Name == "BackgroundColor")
                    {

                        // Text-only products have no colors, fonts or borders, so those properties
                        // are hidden.
                        if (IsProductTextProduct)
                        {
                            propIndex = GetShowHideIndex("BackgroundColor");
                            _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)), (new ReadOnlyAttribute(true)));
                        }

                    }

                    // TextColor follows the same text-only rule as BackgroundColor. On other
                    // products the row keeps its base descriptor.
                    if (_rdeGlobalizedProps[rdeIndex].Name == "TextColor")
                    {

                        if (IsProductTextProduct)
                        {
                            propIndex = GetShowHideIndex("TextColor");
                            _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)), (new ReadOnlyAttribute(true)));
                        }

                    }

                }
                #endregion

                #region For ShowHidePanel Animation
                // ShowHideSelect is read through its getter, so the rule uses the value the grid
                // has just written. Both branches rewrite the ShowHide entry, so its visibility is
                // decided again on every pass.
                if (_rdeGlobalizedProps[rdeIndex].Name == "ShowHideSelect")
                {
                    propIndex = 0;
                    // The detailed show/hide settings are visible only when the feature is not set
                    // to the first boolean value.
                    if (ShowHideSelect == List._listOfBoolValues[0])
                    {
                        // Example: with ShowHideSelect at element 0 the ShowHide row is hidden.
                        // Any other value shows it on the next query.
                        propIndex = GetShowHideIndex("ShowHide");
                        _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex],
                            (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                    }
                    else
                    {
                        propIndex = GetShowHideIndex("ShowHide");
                        _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex],
                            (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                    }
                }
                #endregion

                #region For Set Coil
                // EnableTaskBit carries RefreshProperties.All, so after each change the grid
                // queries the descriptors again and this rule runs with the new value.
                if (_rdeGlobalizedProps[rdeIndex].Name == "EnableTaskBit")
                {
                    propIndex = 0;

                    // The enable-bit tag fields appear only when EnableTaskBit is set to the
                    // second boolean value. IEC ladder shows only the name, because addresses are
                    // not used there.
                    if (EnableTaskBit == List._listOfBoolValues[1])
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            propIndex = GetShowHideIndex("EBTagAddress");

                            _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex],
                                new BrowsableAttribute(false),
                                (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                            propIndex = GetShowHideIndex("EBTagName");

                            _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex],
                                new BrowsableAttribute(true),
                                (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                        }
                        else
                        {
                            // Without IEC ladder both the address row and the name row are shown,
                            // so the enable-bit tag can be picked either way.
                            propIndex = GetShowHideIndex("EBTagAddress");
                            _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex],
                                new BrowsableAttribute(true),
                                (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                            propIndex = GetShowHideIndex("EBTagName");

                            _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex],
                                new BrowsableAttribute(true),
                                (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                        }
                    }
                    else
                    {
                        // When EnableTaskBit is anything other than element 1, both enable-bit
                        // rows are hidden, whatever the ladder mode.
                        propIndex = GetShowHideIndex("EBTagAddress");

                        _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex],
                            new BrowsableAttribute(false),
                            (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                        propIndex = GetShowHideIndex("EBTagName");

                        _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex],
                            new BrowsableAttribute(false),
                            (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                    }

                }
                #endregion
                #region "Custom FONT Property"
                // The Font and Border rules write into _rdeProps without creating it. They depend
                // on a rule property having created the array earlier in this pass or in a
                // previous one.
                if (_rdeGlobalizedProps[rdeIndex].Name == "Font")
                {

                    if (IsProductTextProduct)
                    {
                        propIndex = GetShowHideIndex("Font");
                        _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)), (new ReadOnlyAttribute(true)));
                    }

                }

                #endregion
                #region "Custom Text Border Property"
                if (_rdeGlobalizedProps[rdeIndex].Name == "Border")
                {
                    if (IsProductTextProduct)
                    {
                        propIndex = GetShowHideIndex("Border");
                        _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)), (new ReadOnlyAttribute(true)));
                    }
                }

                #endregion

                // The ASCII-related visibility is updated once per pass, at the DataType entry.
                if (_rdeGlobalizedProps[rdeIndex].Name == "DataType") ShowHideAsciiDataTypeRelatedProperties();

                // The web-screen rule runs for each entry after the other rules for that same
                // entry. It applies only when the web server flag, product support and a web
                // screen number are all present.
                if (CommonConstants.bEnableWebserver)
                {
                    if (CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID))
                    {
                        if (CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber))
                        {
                            // On web screens, only the listed appearance, data and animation
                            // properties remain. Every other property is hidden.
                            if (_rdeGlobalizedProps[rdeIndex].Name != "TextColor" && _rdeGlobalizedProps[rdeIndex].Name != "BackgroundColor" && _rdeGlobalizedProps[rdeIndex].Name != "Font"
                                && _rdeGlobalizedProps[rdeIndex].Name != "Id" && _rdeGlobalizedProps[rdeIndex].Name != "Name" && _rdeGlobalizedProps[rdeIndex].Name != "ColorSelect" && _rdeGlobalizedProps[rdeIndex].Name != "Border"
                                && _rdeGlobalizedProps[rdeIndex].Name != "DataType" && _rdeGlobalizedProps[rdeIndex].Name != "Format" && _rdeGlobalizedProps[rdeIndex].Name != "TagName"
                                && _rdeGlobalizedProps[rdeIndex].Name != "ByteOrder" && _rdeGlobalizedProps[rdeIndex].Name != "Length" && _rdeGlobalizedProps[rdeIndex].Name != "ShowHideSelect"
                                && _rdeGlobalizedProps[rdeIndex].Name != "ShowHide")
                            {
                                // The index found by name equals rdeIndex, because both
                                // collections share one order.
                                propIndex = GetShowHideIndex(_rdeGlobalizedProps[rdeIndex].Name);

                                // The working copy may not exist yet if no rule property came
                                // before this entry.
                                if (_rdeProps != null)
                                {
                                    // A row hidden here can be shown again by a rule that runs at
                                    // a later entry. For example, the DataType helper shows
                                    // FirstOperation for decimal types, so on a web screen the
                                    // final state depends on the order of the descriptors.
                                    _rdeProps[propIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[propIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                                }
                            }
                        }
                    }
                }
            }

            // The culture is recorded after the pass, so the next call can detect a change of UI
            // language.
            _rdeLastCulture = Thread.CurrentThread.CurrentUICulture.Name;

            // Until a rule property has created the working copy, the descriptors are returned
            // unmodified.
            if (_rdeProps == null)
                return _rdeGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_rdeProps);
        }

        /// <summary>
        /// ClearAsciiBuff is shown only for ASCII entry. ByteOrder is shown for ASCII and ASCII
        /// numeric, except ASCII on a STRING Straton variable.
        /// </summary>
        private void ShowHideAsciiDataTypeRelatedProperties()
        {
            // assend is the index of the row being replaced. The ByteOrder decision depends on
            // both _rdeDataType and the shared CommonConstants._stDatatype text, which is written
            // through StratonDataType.
            int assend = 0;

            // Resource strings are compared without regard to case, unlike the exact comparisons
            // used elsewhere.
            if (_rdeDataType.ToLower().Equals(_rdeResMngr.GetString("strAscii").ToLower()))
            {
                // ClearAsciiBuff keeps Visible serialization in both branches. Only its Browsable
                // state follows the data type.
                assend = GetShowHideIndex("ClearAsciiBuff");
                _rdeProps[assend] = TypeDescriptor.CreateProperty(GetType(),
                    _rdeGlobalizedProps[assend], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)));
            }
            else
            {

                assend = GetShowHideIndex("ClearAsciiBuff");
                _rdeProps[assend] = TypeDescriptor.CreateProperty(GetType(),
                    _rdeGlobalizedProps[assend], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)));
            }

            if (_rdeDataType.ToLower().Equals(_rdeResMngr.GetString("strAsciiNumeric").ToLower()) || _rdeDataType.ToLower().Equals(_rdeResMngr.GetString("strAscii").ToLower()))
            {
                // The STRING test compares the shared type text exactly and in uppercase, unlike
                // the case-insensitive data-type tests around it. Example: ASCII with STRING hides
                // ByteOrder, while ASCII numeric with STRING still shows it.
                if (CommonConstants._stDatatype == "STRING" && _rdeDataType.ToLower().Equals(_rdeResMngr.GetString("strAscii").ToLower()))
                {
                    assend = GetShowHideIndex("ByteOrder");
                    _rdeProps[assend] = TypeDescriptor.CreateProperty(GetType(),
                        _rdeGlobalizedProps[assend], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                }
                else
                {
                    assend = GetShowHideIndex("ByteOrder");
                    _rdeProps[assend] = TypeDescriptor.CreateProperty(GetType(),
                       _rdeGlobalizedProps[assend], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)));
                }
            }
            else
            {
                // For any type other than ASCII and ASCII numeric, ByteOrder is hidden but keeps
                // Visible serialization. Only the STRING case above uses Hidden.
                assend = GetShowHideIndex("ByteOrder");
                _rdeProps[assend] = TypeDescriptor.CreateProperty(GetType(),
                    _rdeGlobalizedProps[assend], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)));
            }
        }
        #endregion

        #region for hide show Properties

        /// -------------------------------------------------------------
        /// <summary>
        ///    Showing and Hiding of keypad properties
        /// </summary>
        /// -------------------------------------------------------------

        private void ShowHideKeypadProperties(int pIndex)
        {
            int rdeIndex;
            // When the keypad is on and screens exist, the target screen fields are hidden. When
            // there are no screens they are made writable, and when the keypad is off they are
            // shown.
            if (Keypad == Convert.ToString(List._listOfBoolValues.GetValue((int)Convert.ToByte(ClassList.BoolValues.TRUE))))
            {
                if (ScreenNamesList.Count > 0)
                {
                    rdeIndex = GetShowHideIndex("ScreenNumber");
                    _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                    rdeIndex = GetShowHideIndex("ScreenName");
                    _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                }
                else
                {
                    rdeIndex = GetShowHideIndex("ScreenNumber");
                    _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new ReadOnlyAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                    rdeIndex = GetShowHideIndex("ScreenName");
                    _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new ReadOnlyAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                }
            }
            else
            {
                rdeIndex = GetShowHideIndex("ScreenNumber");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("ScreenName");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
            }
        }

        /// <summary>
        /// The grid rows follow the chosen data type. Decimal types show the math operations and
        /// limits, hexadecimal, BCD and binary show limits without math, float shows limits, ASCII
        /// shows only Length, and any other type shows only Format.
        /// </summary>
        private void ShowHideDataTypeProperties(int pIndex)
        {
            int rdeIndex;
            // The value is read through the descriptor so that it matches what the grid displays.
            string DataTypeValue = _rdeGlobalizedProps[pIndex].GetValue(this).ToString();
            // The value is matched against resource texts in four groups plus a final else. Each
            // branch writes the same nine rows, so every dependent row is set on every pass
            // regardless of its previous state.
            if (DataTypeValue == _rdeResMngr.GetString("strUnsigned") ||
                DataTypeValue == _rdeResMngr.GetString("strSigned") || DataTypeValue == _rdeResMngr.GetString("strSigned32") ||
                DataTypeValue == _rdeResMngr.GetString("strUnsigned32") || DataTypeValue == _rdeResMngr.GetString("strUnsigned32ForDataEntry") ||
                DataTypeValue == _rdeResMngr.GetString("strUnsignedSingle") || DataTypeValue == _rdeResMngr.GetString("strSignedSingle"))
            {
                rdeIndex = GetShowHideIndex("Format");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                // Both operand rows are shown here and may be hidden again below when their
                // operation is None. The later write to an entry wins.
                rdeIndex = GetShowHideIndex("FirstOperation");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("SecondOperation");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("FirstOperand");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("SecondOperand");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("LeadingZerosBlank");
                // LeadingZerosBlank is hidden in every branch of this method, so it ends hidden
                // for any data type once a DataType entry is processed.
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("Length");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("LowLimit");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("HighLimit");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                // An operand row is shown only when its operation is not None.
                if (SecondOperation == Convert.ToString(DisplayDataList.RegOperationList.GetValue((int)Convert.ToByte(ClassList.OperationType.None))))
                {
                    rdeIndex = GetShowHideIndex("SecondOperand");
                    _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                }
                else
                {
                    rdeIndex = GetShowHideIndex("SecondOperand");
                    _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                }

                // Example: with FirstOperation at None and SecondOperation at another value,
                // FirstOperand ends hidden and SecondOperand ends shown.
                if (FirstOperation == Convert.ToString(DisplayDataList.RegOperationList.GetValue((int)Convert.ToByte(ClassList.OperationType.None))))
                {
                    rdeIndex = GetShowHideIndex("FirstOperand");
                    _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                }
                else
                {
                    rdeIndex = GetShowHideIndex("FirstOperand");
                    _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                }
            }
            else if (DataTypeValue == _rdeResMngr.GetString("strHexadecimal") ||
                DataTypeValue == _rdeResMngr.GetString("strBCD") || DataTypeValue == _rdeResMngr.GetString("strBinary") ||
                DataTypeValue == _rdeResMngr.GetString("strHexadecimal32") || DataTypeValue == _rdeResMngr.GetString("strBCD32") ||
                 DataTypeValue == _rdeResMngr.GetString("strHexadecimalSingle") || DataTypeValue == _rdeResMngr.GetString("strBinarySingle") || DataTypeValue == _rdeResMngr.GetString("strBCDSingle"))
            {
                // Hexadecimal, BCD and binary of every width share this branch. Format and both
                // limits are shown, and the operations, operands, LeadingZerosBlank and Length are
                // hidden.
                rdeIndex = GetShowHideIndex("Format");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("FirstOperation");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("SecondOperation");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("FirstOperand");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("SecondOperand");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("LeadingZerosBlank");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("Length");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("LowLimit");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("HighLimit");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
            }
            else if (DataTypeValue == _rdeResMngr.GetString("strFloat") || DataTypeValue == _rdeResMngr.GetString("strLongFloat"))
            {
                // Float and long float share this branch. Operations and operands are hidden, so
                // the math rows never appear for floating-point entry.
                rdeIndex = GetShowHideIndex("Format");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("FirstOperation");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("SecondOperation");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("FirstOperand");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("SecondOperand");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("LeadingZerosBlank");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("Length");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("LowLimit");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("HighLimit");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));


                // Both limits are first hidden and then shown again, so for float they end up
                // visible.
                rdeIndex = GetShowHideIndex("LowLimit");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("HighLimit");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

            }
            else if (DataTypeValue == _rdeResMngr.GetString("strAscii"))
            {
                // ASCII hides Format and both limits, which leaves Length as the only size row.
                // ASCII numeric is not in this test and falls to the final else.
                rdeIndex = GetShowHideIndex("Format");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("FirstOperation");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("SecondOperation");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("FirstOperand");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("SecondOperand");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("LeadingZerosBlank");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("Length");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("LowLimit");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("HighLimit");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
            }
            else
            {
                // Any other value, including ASCII numeric, shows only Format and hides the
                // operations, operands, Length and both limits.
                rdeIndex = GetShowHideIndex("Format");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("FirstOperation");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("SecondOperation");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("FirstOperand");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("SecondOperand");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("LeadingZerosBlank");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("Length");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("LowLimit");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

                rdeIndex = GetShowHideIndex("HighLimit");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));

            }
        }

        /// <summary>
        /// Hides FirstOperand when the operation is None. Otherwise it shows FirstOperand only for
        /// the signed and unsigned decimal types and leaves it unchanged for all others.
        /// </summary>
        private void ShowHideFirstOperationProperties(int pIndex)
        {
            int rdeIndex;
            // The value is read through the base descriptor, so it is the same text the grid shows
            // for FirstOperation.
            string FirstOperationValue = _rdeGlobalizedProps[pIndex].GetValue(this).ToString();
            // None is found by indexing RegOperationList with the OperationType.None value
            // converted to a byte, so the list order must match the enum.
            if (FirstOperationValue == Convert.ToString(DisplayDataList.RegOperationList.GetValue((int)Convert.ToByte(ClassList.OperationType.None))))
            {
                rdeIndex = GetShowHideIndex("FirstOperand");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
            }
            else
            {
                // This type list does not include strUnsigned32ForDataEntry. For that type, a
                // non-None operation leaves FirstOperand as the DataType rule last set it.
                if (_rdeDataType == _rdeResMngr.GetString("strUnsigned") || _rdeDataType == _rdeResMngr.GetString("strSigned") || _rdeDataType == _rdeResMngr.GetString("strSigned32") ||
                    _rdeDataType == _rdeResMngr.GetString("strUnsigned32") || _rdeDataType == _rdeResMngr.GetString("strUnsignedSingle") || _rdeDataType == _rdeResMngr.GetString("strSignedSingle"))
                {
                    rdeIndex = GetShowHideIndex("FirstOperand");
                    _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                }
            }
        }
        /// <summary>
        /// This follows the same rule as the first operation, but for SecondOperand.
        /// </summary>
        private void ShowHideSecondOperationProperties(int pIndex)
        {
            int rdeIndex;
            // SecondOperation is read through its descriptor, and the same None test and type list
            // as for the first operation are applied.
            string SecondOperationValue = _rdeGlobalizedProps[pIndex].GetValue(this).ToString();
            if (SecondOperationValue == Convert.ToString(DisplayDataList.RegOperationList.GetValue((int)Convert.ToByte(ClassList.OperationType.None))))
            {
                rdeIndex = GetShowHideIndex("SecondOperand");
                _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
            }
            else
            {
                if (_rdeDataType == _rdeResMngr.GetString("strUnsigned") || _rdeDataType == _rdeResMngr.GetString("strSigned") || _rdeDataType == _rdeResMngr.GetString("strSigned32") ||
                    _rdeDataType == _rdeResMngr.GetString("strUnsigned32") || _rdeDataType == _rdeResMngr.GetString("strUnsignedSingle") || _rdeDataType == _rdeResMngr.GetString("strSignedSingle"))
                {
                    rdeIndex = GetShowHideIndex("SecondOperand");
                    _rdeProps[rdeIndex] = TypeDescriptor.CreateProperty(GetType(), _rdeGlobalizedProps[rdeIndex], (new BrowsableAttribute(true)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                }
            }
        }

        /// <summary>
        /// Returns the position of the named descriptor by linear search. If no descriptor has that
        /// name, the result equals Count.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            int displayIndex = 0;
            for (displayIndex = 0; displayIndex < _rdeGlobalizedProps.Count; displayIndex++)
            {
                // Names are matched exactly and case-sensitively, and the first match ends the
                // search.
                if (_rdeGlobalizedProps[displayIndex].Name == pPropertyName) { break; }
            }
            // Example: if Format is the fourth descriptor, the loop stops with displayIndex 3 and
            // that value is returned.
            return displayIndex;
        }

        #endregion

        #region Update Lists
        /// <summary>
        /// Rebuilds the shared static tag lists from the tag browser, so every instance sees the
        /// same choices. The name and address arrays stay parallel by index.
        /// </summary>
        public void UpdateList(ArrayList pRegTagBrowserList, ArrayList listAnimationBitCoil)
        {
            // RemainingTags collects the tags that pass the IEC filter. They then replace the
            // contents of the caller's list, in their original order.
            ArrayList RemainingTags = new ArrayList();
            // With IEC ladder, only tags with a supported Straton type, or with a nonzero PLC
            // code, are kept. The caller's list is filtered in place.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                for (int i = 0; i < pRegTagBrowserList.Count; i++)
                {

                    // When the data type is ASCII, the filter also accepts STRING variables.
                    if (CommonConstants._asciiDT)
                    {
                        // A tag with a nonzero _PLCCode passes whatever its _StratonDataType is.
                        // The choice between the two filters depends on CommonConstants._asciiDT,
                        // which the DataType setter writes.
                        if (IsStratonDataTypeOrStringSupported(((CommonConstants.Prizm3TagStructure)pRegTagBrowserList[i])._StratonDataType) || ((CommonConstants.Prizm3TagStructure)pRegTagBrowserList[i])._PLCCode != 0)
                        {
                            RemainingTags.Add(pRegTagBrowserList[i]);
                        }
                    }
                    else
                    {
                        if (IsStratonDataTypeSupported(((CommonConstants.Prizm3TagStructure)pRegTagBrowserList[i])._StratonDataType) || ((CommonConstants.Prizm3TagStructure)pRegTagBrowserList[i])._PLCCode != 0)
                        {
                            RemainingTags.Add(pRegTagBrowserList[i]);
                        }
                    }

                }
                pRegTagBrowserList.Clear();
                pRegTagBrowserList.AddRange(RemainingTags);
            }
            // The name, address and byte-size arrays are sized and filled by the same index, so
            // entry i of each describes one tag. TagName and TagAddress rely on this pairing.
            DataEntryList.RegTagName = new string[pRegTagBrowserList.Count];
            DataEntryList.RegTagAddress = new string[pRegTagBrowserList.Count];
            DisplayDataList.RegListTagDataType = new byte[pRegTagBrowserList.Count];

            for (int i = 0; i < pRegTagBrowserList.Count; i++)
            {
                DataEntryList.RegTagName[i] = ((CommonConstants.Prizm3TagStructure)pRegTagBrowserList[i])._TagName;
                DataEntryList.RegTagAddress[i] = ((CommonConstants.Prizm3TagStructure)pRegTagBrowserList[i])._TagAddress.ToString();
                // _NoOfBytes is stored here, and the tag setters later read it back into tagDt.
                // tagDt then chooses the data-type list, the limits and the digit counts.
                DisplayDataList.RegListTagDataType[i] = ((CommonConstants.Prizm3TagStructure)pRegTagBrowserList[i])._NoOfBytes;
            }
            // RegTagList and RegTagNamesList are new copies, so later changes to the caller's list
            // or to RegTagName do not reach them.
            RegTagList = new ArrayList(pRegTagBrowserList);
            RegTagNamesList = new ArrayList(DataEntryList.RegTagName);
            // The screen name and number arrays are copied by index, so both lists must be the
            // same length.
            DataEntryList.RegDataEntryScreenNames = new string[ScreenNamesList.Count];
            // The shared screen arrays are built from this instance's screen lists, so the
            // instance that calls UpdateList last decides the screen choices every instance sees.
            DataEntryList.RegDataEntryScreenNumbers = new ushort[ScreenNumbersList.Count];

            for (int i = 0; i < ScreenNamesList.Count; i++)
            {
                DataEntryList.RegDataEntryScreenNames[i] = ScreenNamesList[i];
                DataEntryList.RegDataEntryScreenNumbers[i] = ScreenNumbersList[i];
            }

            // The animation tag list combines register tags and bit or coil tags, in that order.
            ArrayList List = new ArrayList();

            // Example: 3 register tags and 2 coil tags give a 5-entry list, with the registers at
            // 0 to 2 and the coils at 3 and 4, before any IEC validation.
            for (int i = 0; i < pRegTagBrowserList.Count; i++)
                List.Add(pRegTagBrowserList[i]);
            for (int i = 0; i < listAnimationBitCoil.Count; i++)
                List.Add(listAnimationBitCoil[i]);
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // Under IEC ladder, the combined list is replaced by the list that
                // IECFlashAnimationTagValidation returns, and the arrays below are sized from that
                // result.
                List = CommonConstants.IECFlashAnimationTagValidation(List);
            }
            // The display array and temp are both sized from the final combined list, so index i
            // in each refers to List[i].
            AnimationList._animListTagList = new string[List.Count];
            string[] temp = new string[List.Count];
            for (int i = 0; i < List.Count; i++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // Under IEC ladder each display entry is just the tag name, and temp stays
                    // unfilled. The names list below then copies the display array instead.
                    AnimationList._animListTagList[i] = ((CommonConstants.Prizm3TagStructure)List[i])._TagName.ToString();
                }
                else
                {
                    // Without IEC ladder, each entry shows as "address( name )". The bare names
                    // are kept separately for the show/hide list.
                    AnimationList._animListTagList[i] = ((CommonConstants.Prizm3TagStructure)List[i])._TagAddress.ToString() + "( " + ((CommonConstants.Prizm3TagStructure)List[i])._TagName.ToString() + " )";
                    temp[i] = ((CommonConstants.Prizm3TagStructure)List[i])._TagName.ToString();
                }
            }
            // The show/hide animation tags get a copy of the combined list, in the same order as
            // the display strings.
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(List);
            if (CommonConstants.g_Support_IEC_Ladder) ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
            else ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(temp);
            // The coil arrays come from the bit or coil list as it was passed in, not from the
            // combined list, so the IEC validation above does not shorten them.
            DataEntryList.EBTCoilTagName = new string[listAnimationBitCoil.Count];
            DataEntryList.EBTCoilTagAddress = new string[listAnimationBitCoil.Count];

            for (int i = 0; i < listAnimationBitCoil.Count; i++)
            {
                DataEntryList.EBTCoilTagName[i] = ((CommonConstants.Prizm3TagStructure)listAnimationBitCoil[i])._TagName;
                DataEntryList.EBTCoilTagAddress[i] = ((CommonConstants.Prizm3TagStructure)listAnimationBitCoil[i])._TagAddress.ToString();
            }
            // The caller's list object is shared here, not copied.
            RegEBTagList = listAnimationBitCoil;
            // RegEBTagNamesList is a copy of the coil names, so it lines up by index with
            // RegEBTagList.
            RegEBTagNamesList = new ArrayList(DataEntryList.EBTCoilTagName);

        }
        /// <summary>
        /// Straton types that can back numeric entry. The list has no STRING entry.
        /// </summary>
        public bool IsStratonDataTypeSupported(string DataType)
        {
            bool bRetVal = false;
            // Matching is exact and case-sensitive. Null or any name not listed returns false,
            // because a switch on a null string matches no case.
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
                case "LREAL":
                case "TIME":
                    bRetVal = true;
                    break;
            }
            return bRetVal;
        }
        /// <summary>
        /// The same types plus STRING, used when ASCII entry is active.
        /// </summary>
        public bool IsStratonDataTypeOrStringSupported(string DataType)
        {
            bool bRetVal = false;
            // This follows the same rule as IsStratonDataTypeSupported with STRING added. The
            // order of the cases has no effect on the result.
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
                    bRetVal = true;
                    break;
            }
            return bRetVal;
        }

        /// <summary>
        /// Returns the lowest known screen number, or 0 if there are none.
        /// </summary>
        private ushort GetDefualtNewScreenNumber()
        {
            // The numbers are copied first, so the sort leaves ScreenNumbersList in its own order.
            ArrayList temp = new ArrayList();
            for (int i = 0; i < ScreenNumbersList.Count; i++)
                temp.Add(ScreenNumbersList[i]);
            // Sorting the boxed ushort values puts the smallest first. Example: 65010, 65003 and
            // 65020 give 65003.
            temp.Sort();
            // An empty list returns 0, which the ScreenName setter then turns into 1.
            if (temp.Count == 0) return 0;
            else return Convert.ToUInt16(temp[0]);
        }
        #endregion

        #region Property Descriptions
        /// -------------------------------------------------------------
        /// <summary>
        /// Name of the object
        /// </summary>
        /// -------------------------------------------------------------
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscName")]
        [Category("Design")]
        public string Name
        {
            get
            {
                return _rdePropName;
            }
            // Name and Id accept any value from code. The show/hide rules only make them read-only
            // in the grid.
            set
            {
                _rdePropName = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Identification of the object
        /// </summary>
        /// -------------------------------------------------------------
        [GlobalizedCategoryDescriptor("dscId")]
        [Category("Design")]
        [MergableProperty(false)]
        public string Id
        {
            get
            {
                return _rdePropId;
            }

            set
            {
                _rdePropId = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Size of the object
        /// </summary>
        /// -------------------------------------------------------------
        [Category("Layout")]
        [Browsable(false)]
        [MergableProperty(false)]
        public System.Drawing.Size Size
        {
            // Size is separate from TopLeft and BottomRight. Setting one does not change the
            // others, and the grid never shows Size.
            get
            {
                return _rdePropSize;
            }

            set
            {
                _rdePropSize = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Top left position of the object
        /// </summary>
        /// -------------------------------------------------------------
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscTopLeft"), Category("Layout")]
        public Point TopLeft
        {
            get
            {
                return _rdePropTL;
            }
            set
            {
                _rdePropTL = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Bottom right position of the object
        /// </summary>
        /// -------------------------------------------------------------
        [GlobalizedCategoryDescriptor("dscBottomRight"), Category("Layout"), MergableProperty(false)]
        public Point BottomRight
        {
            get
            {
                return _rdePropBR;
            }
            set
            {
                _rdePropBR = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Text color index
        /// </summary>
        /// -------------------------------------------------------------
        [Category("Appearance"), Editor(typeof(RegDataEntryTextColorEditor), typeof(UITypeEditor))]
        public string TextColor
        {
            get
            {
                // Reading the value also pushes the color to the editor's static field, so the
                // editor always opens with this object's color.
                RegDataEntryTextColorEditor.ColorEditorColor = _rdePropTextColorValue;
                // The index is always derived again from the stored Color, so the string reflects
                // the actual color and not the last text that was set.
                _rdePropTextColor = CommonConstants.GetColorIndex(_rdePropTextColorValue).ToString();
                return _rdePropTextColor;
            }
            // The setter turns the index text into a Color with List.GetLineColor and also pushes
            // that color to the editor. The text stored here is replaced on the next read by the
            // index that GetColorIndex derives from the Color.
            set
            {
                _rdePropTextColorValue = List.GetLineColor(value);
                RegDataEntryTextColorEditor.ColorEditorColor = _rdePropTextColorValue;
                _rdePropTextColor = value;
            }
        }

        /// <summary>
        ///  Text color value
        /// </summary>
        [Browsable(false)]
        public Color TextColorValue
        {
            // Setting TextColorValue changes the Color directly. The TextColor text follows on its
            // next read, because its getter derives the index from this Color.
            get
            {
                RegDataEntryTextColorEditor.ColorEditorColor = _rdePropTextColorValue;
                return _rdePropTextColorValue;
            }
            set
            {
                RegDataEntryTextColorEditor.ColorEditorColor = value;
                _rdePropTextColorValue = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Background color index
        /// </summary>
        /// -------------------------------------------------------------
        [Category("Appearance"), Editor(typeof(RegDataEntryBGColorEditor), typeof(UITypeEditor))]
        public string BackgroundColor
        {
            get
            {
                // BackgroundColor works like TextColor but uses the background editor's own static
                // color field. Each editor therefore shows the color of the object whose property
                // was read or set last.
                RegDataEntryBGColorEditor.ColorEditorColor = _rdePropBgColorValue;
                _rdePropBgColor = CommonConstants.GetColorIndex(_rdePropBgColorValue).ToString();
                return _rdePropBgColor;
            }
            set
            {
                _rdePropBgColorValue = List.GetLineColor(value);
                RegDataEntryBGColorEditor.ColorEditorColor = _rdePropBgColorValue;
                _rdePropBgColor = value;
            }
        }

        /// <summary>
        ///  Background color value
        /// </summary>
        [Browsable(false)]
        public Color BackgroundColorValue
        {
            get
            {
                RegDataEntryBGColorEditor.ColorEditorColor = _rdePropBgColorValue;
                return _rdePropBgColorValue;
            }
            // Setting BackgroundColorValue updates the editor's color at once, so the editor
            // matches without another read.
            set
            {
                RegDataEntryBGColorEditor.ColorEditorColor = value;
                _rdePropBgColorValue = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Drop Down Menu for the Text Border
        /// </summary>
        /// -------------------------------------------------------------
        [Category("Appearance"), MergableProperty(true), TypeConverterAttribute(typeof(DisplayDataBorders)), GlobalizedCategoryDescriptor("dscTextBorder")]
        public string Border
        {
            get
            {
                return _rdePropBorder;
            }
            // Border accepts any text from code. Only the grid drop-down is limited to the choices
            // of the DisplayDataBorders converter.
            set
            {
                _rdePropBorder = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Drop Down Menu for the Font
        /// </summary>
        /// -------------------------------------------------------------
        [Category("Appearance"), TypeConverterAttribute(typeof(DisplayDataFonts)), GlobalizedCategoryDescriptor("dscFont")]
        public string Font
        {
            get
            {
                return _rdePropFont;
            }
            set
            {
                _rdePropFont = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Drop Down Menu for the Data Type
        /// </summary>
        /// -------------------------------------------------------------
        [MergableProperty(false), Category("Data Entry Properties"), TypeConverterAttribute(typeof(DisplayDataDataTypes)), GlobalizedCategoryDescriptor("dscDataType")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public string DataType
        {
            // DataType carries RefreshProperties.All, so after a change the grid queries the
            // descriptors again and the data-type visibility rules run with the new value.
            get
            {
                return _rdeDataType;
            }
            set
            {


                #region For Scientific Notation should not set to global data type

                // Scientific Notation is offered in the data type list, but picking it leaves the
                // stored data type and every dependent setting unchanged, because the setter
                // returns before anything is assigned.
                if (value == _rdeResMngr.GetString("strScientificNotation"))
                    return;

                #endregion

                // The type is stored first. The steps below then reset the ASCII flag, the format,
                // the limits and the digit count to match it, in that order.
                _rdeDataType = value;
                // The static ASCII flag is reset on every assignment, so it is true only while the
                // last data type set on any instance was exactly "ASCII". UpdateList reads this
                // flag to choose its tag filter.
                CommonConstants._asciiDT = false;
                // This compares with the literal "ASCII", while the grid rules compare with the
                // strAscii resource text. The flag is set only when the stored text is exactly
                // "ASCII".
                if (_rdeDataType == "ASCII")
                {
                    CommonConstants._asciiDT = true;
                }
                // if it is binary type make decimal places to zero in default
                if (_rdeDataType == "Binary")
                    Format.DecimalPointFromRight = 0;
                else
                {
                    // Format returns the stored object, so this branch and the Binary branch above
                    // change it in place without the Format setter's checks. Example: 12 digits
                    // become 5 here before the default count is written below.
                    if (Format.NumberOfDigits > 10)
                        Format.NumberOfDigits = 5;
                }
                // The chosen type is also published to the static DisplayDataList.RegDataType,
                // which all instances share.
                DisplayDataList.RegDataType = value;
                // The default-limit flag makes the LowLimit and HighLimit setters store the
                // default strings as given. Without it they would parse the new defaults against
                // the old partner limit and could clamp them.
                _rdeDefaultLimitVal = true;
                // Example, without IEC ladder: choosing a signed type while tagDt is 2 stores
                // "-32768" as the low limit and "32767" as the high limit.
                LowLimit = SetDefaultLowLimit(value);
                // The high limit is written to the field directly, not through HighLimit. The low
                // limit above goes through its setter, but the flag is set, so that setter also
                // stores the value unchanged.
                _rdeHighLimit = SetDefaultHighLimit(value);
                // After this the flag is false again, so later LowLimit or HighLimit edits are
                // parsed and checked with the new type.
                _rdeDefaultLimitVal = false;
                // The default-format flag makes the Format setter skip its range checks. This step
                // only writes the digit count that SetDefaultFormat returns, for example 10 for a
                // 4-byte unsigned tag.
                _rdeDefaultFormat = true;
                // Example: hexadecimal on a 2-byte tag writes 4 digits, binary on a 1-byte tag
                // writes 8, and float writes 9 whatever the tag size.
                _rdeFormat.NumberOfDigits = Convert.ToByte(SetDefaultFormat(value));
                // Both flags must be cleared again here. While either is set, later edits made in
                // the grid would bypass validation.
                _rdeDefaultFormat = false;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Leading zeros or blanks
        /// </summary>
        /// -------------------------------------------------------------
        [TypeConverterAttribute(typeof(BoolConverter)), Category("Data Entry Properties")]
        public string LeadingZerosBlank
        {
            get
            {
                return _rdeLeadingZerosBlank;
            }
            set
            {
                _rdeLeadingZerosBlank = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Drop Down Menu for the First Operation
        /// </summary>
        /// -------------------------------------------------------------
        [Category("Operation"), TypeConverterAttribute(typeof(DisplayDataOperationType)), GlobalizedCategoryDescriptor("dscFirstOperation")]
        public string FirstOperation
        {
            get
            {
                return _rdeFirstOperation;
            }
            // Changing the operation does not clear the operand. Only the operand row's visibility
            // follows, at the next grid query.
            set
            {
                _rdeFirstOperation = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Drop Down Menu for the Second Operation
        /// </summary>
        /// -------------------------------------------------------------
        [Category("Operation"), TypeConverterAttribute(typeof(DisplayDataOperationType)), GlobalizedCategoryDescriptor("dscSecondOperation")]
        public string SecondOperation
        {
            get
            {
                return _rdeSecondOperation;
            }
            set
            {
                _rdeSecondOperation = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Operand of the first operation
        /// </summary>
        /// -------------------------------------------------------------
        [Category("Operation")]
        public double FirstOperand
        {
            get
            {
                return _rdeFirstOperand;
            }
            set
            {
                _rdeFirstOperand = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Operand of the second operation
        /// </summary>
        /// -------------------------------------------------------------
        [Category("Operation")]
        public double SecondOperand
        {
            get
            {
                return _rdeSecondOperand;
            }
            set
            {
                _rdeSecondOperand = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Length of the data
        /// </summary>
        /// -------------------------------------------------------------
        [Category("Data Entry Properties")]
        public byte Length
        {
            get
            {
                return _rdeLength;
            }
            set
            {
                // A byte can never be above 255 or below 0, so this test never matches. Every
                // value is stored as given.
                if (value > 255 || value < 0)
                    _rdeLength = 10;
                _rdeLength = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Number of digits and decimal point of the display
        /// </summary>
        /// -------------------------------------------------------------
        [Category("Appearance"), GlobalizedCategoryDescriptor("dscFormat")]
        public RegDisplayDataFormat Format
        {
            // The getter returns the stored object itself, so changes made through it bypass the
            // setter's checks.
            get
            {
                return _rdeFormat;
            }
            // The setter never replaces _rdeFormat. It copies fields from value into the existing
            // object.
            set
            {
                // This is the validated path for edits made in the grid. The digit limits depend
                // on the static tagDt set by the last tag chosen: 4 for 32-bit, 2 for 16-bit,
                // anything else for 8-bit. The requested count is stored first; a count past the
                // type's limit is then replaced by that limit.
                if (!_rdeDefaultFormat)
                {
                    // Types in none of the groups below, such as ASCII, keep only this copied
                    // count, and their decimal point stays as it was.
                    _rdeFormat.NumberOfDigits = value.NumberOfDigits;
                    // Example: an unsigned type on a 2-byte tag that asks for 7 digits with the
                    // point at 2 stores 5 digits and point 2.
                    if (DataType == _rdeResMngr.GetString("strUnsigned") || DataType == _rdeResMngr.GetString("strUnsigned32") ||
                        DataType == _rdeResMngr.GetString("strUnsignedSingle") || DataType == _rdeResMngr.GetString("strUnsigned32ForDataEntry"))
                    {
                        // tagDt is the static size of the tag chosen last on any instance, so the
                        // same request can be limited differently after another object picks a
                        // tag.
                        if (tagDt == 4)
                        {
                            // For a 4-byte unsigned tag, at most 10 digits are allowed, which fits
                            // 4294967295. For a 2-byte tag the limit is 5, which fits 65535, and
                            // for a single byte it is 3, which fits 255.
                            if (value.NumberOfDigits >= 10 || value.NumberOfDigits < 0)
                                _rdeFormat.NumberOfDigits = 10;
                        }
                        else if (tagDt == 2)
                        {
                            // Example: 6 digits on a 2-byte tag become 5, and 4 digits stay 4.
                            if (value.NumberOfDigits >= 5 || value.NumberOfDigits < 0)
                                _rdeFormat.NumberOfDigits = 5;
                        }
                        else
                        {
                            // Every size other than 4 and 2, including 8, falls into this 3-digit
                            // branch.
                            if (value.NumberOfDigits >= 3 || value.NumberOfDigits < 0)
                                _rdeFormat.NumberOfDigits = 3;
                        }

                        // A decimal point further left than the number of digits cannot be shown,
                        // so it is reset to 0. For example, 3 digits with the decimal point at 4
                        // becomes 3 digits with the decimal point at 0.
                        if (value.DecimalPointFromRight > value.NumberOfDigits)
                            _rdeFormat.DecimalPointFromRight = 0;
                        else
                            _rdeFormat.DecimalPointFromRight = value.DecimalPointFromRight;
                    }
                    else if (DataType == _rdeResMngr.GetString("strAsciiNumeric"))
                    {
                        // ASCII numeric uses the same 10, 5 and 3 digit limits as the unsigned
                        // group.
                        if (tagDt == 4)
                        {
                            if (value.NumberOfDigits >= 10 || value.NumberOfDigits < 0)
                                _rdeFormat.NumberOfDigits = 10;
                        }
                        else if (tagDt == 2)
                        {
                            if (value.NumberOfDigits >= 5 || value.NumberOfDigits < 0)
                                _rdeFormat.NumberOfDigits = 5;
                        }
                        else
                        {
                            if (value.NumberOfDigits >= 3 || value.NumberOfDigits < 0)
                                _rdeFormat.NumberOfDigits = 3;
                        }

                        if (value.DecimalPointFromRight > value.NumberOfDigits)
                            _rdeFormat.DecimalPointFromRight = 0;
                        else
                            _rdeFormat.DecimalPointFromRight = value.DecimalPointFromRight;
                    }
                    else if (DataType == _rdeResMngr.GetString("strSigned") || DataType == _rdeResMngr.GetString("strSigned32") || DataType == _rdeResMngr.GetString("strSignedSingle"))
                    {
                        // Signed types use the same 10, 5 and 3 digit limits as unsigned.
                        if (tagDt == 4)
                        {
                            if (value.NumberOfDigits >= 10 || value.NumberOfDigits < 0)
                                _rdeFormat.NumberOfDigits = 10;
                        }
                        else if (tagDt == 2)
                        {
                            if (value.NumberOfDigits >= 5 || value.NumberOfDigits < 0)
                                _rdeFormat.NumberOfDigits = 5;
                        }
                        else
                        {
                            if (value.NumberOfDigits >= 3 || value.NumberOfDigits < 0)
                                _rdeFormat.NumberOfDigits = 3;
                        }
                        // Example on a 4-byte tag: 5 digits with the point at 2 keep the point at
                        // 2, while asking for the point at 6 resets it to 0.
                        if (value.DecimalPointFromRight > value.NumberOfDigits)
                            _rdeFormat.DecimalPointFromRight = 0;
                        else
                            _rdeFormat.DecimalPointFromRight = value.DecimalPointFromRight;
                    }
                    else if (DataType == _rdeResMngr.GetString("strHexadecimal") || DataType == _rdeResMngr.GetString("strHexadecimal32"))
                    {
                        if (tagDt == 4)
                        {
                            // Hexadecimal and BCD use 2 digits per byte, so the limits are 8, 4
                            // and 2 digits for 4, 2 and 1 byte tags.
                            if (value.NumberOfDigits >= 8 || value.NumberOfDigits < 0)
                                _rdeFormat.NumberOfDigits = 8;
                        }
                        else if (tagDt == 2)
                        {
                            // Example: 6 hexadecimal digits on a 2-byte tag become 4.
                            if (value.NumberOfDigits >= 4 || value.NumberOfDigits < 0)
                                _rdeFormat.NumberOfDigits = 4;
                        }
                        else
                        {
                            if (value.NumberOfDigits >= 2 || value.NumberOfDigits < 0)
                                _rdeFormat.NumberOfDigits = 2;
                        }
                        if (value.DecimalPointFromRight > value.NumberOfDigits)
                            _rdeFormat.DecimalPointFromRight = 0;
                        else
                            _rdeFormat.DecimalPointFromRight = value.DecimalPointFromRight;
                    }
                    else if (DataType == _rdeResMngr.GetString("strBCD") || DataType == _rdeResMngr.GetString("strBCD32"))
                    {
                        // BCD uses the same 8, 4 and 2 digit limits as hexadecimal.
                        if (tagDt == 4)
                        {
                            if (value.NumberOfDigits >= 8 || value.NumberOfDigits < 0)
                                _rdeFormat.NumberOfDigits = 8;
                        }
                        else if (tagDt == 2)
                        {
                            if (value.NumberOfDigits >= 4 || value.NumberOfDigits < 0)
                                _rdeFormat.NumberOfDigits = 4;
                        }
                        else
                        {
                            if (value.NumberOfDigits >= 2 || value.NumberOfDigits < 0)
                                _rdeFormat.NumberOfDigits = 2;
                        }
                        if (value.DecimalPointFromRight > value.NumberOfDigits)
                            _rdeFormat.DecimalPointFromRight = 0;
                        else
                            _rdeFormat.DecimalPointFromRight = value.DecimalPointFromRight;
                    }
                    else if (DataType == _rdeResMngr.GetString("strBinary"))
                    {
                        // For binary, an 8-bit tag (tagDt 1) is limited to 8 digits. Wider tags
                        // allow up to 16 digits, but an over-range value resets to 8.
                        if (tagDt == 1)
                        {
                            // Example: 10 digits on a 1-byte tag become 8. On a wider tag 10
                            // stays, and 17 falls back to 8.
                            if (value.NumberOfDigits >= 8 || value.NumberOfDigits < 0)
                                _rdeFormat.NumberOfDigits = 8;
                        }
                        else
                        {
                            if (value.NumberOfDigits > 16 || value.NumberOfDigits < 0)
                                _rdeFormat.NumberOfDigits = 8;
                        }
                        // Binary entry has no decimal point, so any nonzero position is forced to
                        // 0.
                        if (value.DecimalPointFromRight > 0)
                            _rdeFormat.DecimalPointFromRight = 0;
                    }
                    else if (DataType == _rdeResMngr.GetString("strFloat") || DataType == _rdeResMngr.GetString("strLongFloat"))
                    {
                        // Float entry allows at most 9 digits. An out-of-range count falls back to
                        // 5.
                        if (value.NumberOfDigits > 9 || value.NumberOfDigits < 0)
                            _rdeFormat.NumberOfDigits = 5;
                        // Example: 7 digits with the point at 3 are stored as given.
                        if (value.DecimalPointFromRight > value.NumberOfDigits)
                            _rdeFormat.DecimalPointFromRight = 0;
                        else
                            _rdeFormat.DecimalPointFromRight = value.DecimalPointFromRight;
                    }
                }
                else
                    _rdeFormat.NumberOfDigits = value.NumberOfDigits;

            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Drop Down Menu for the Tag Address
        /// </summary>
        /// -------------------------------------------------------------
        [MergableProperty(false)]
        [Category("Data Entry Properties")]
        [TypeConverterAttribute(typeof(RegDataEntryTagListAddressConverter))]
        public string TagAddress
        {
            get
            {
                return _rdePropTagAddress;
            }

            // Setting an address updates, in order, the tag index, the tag name, tagDt, the shared
            // data-type list, both limits and, when the size changed, the digit count.
            set
            {
                // To update the data type list based on the tag chosen
                Int16 i = -1;

                // count tallies every tag whose address equals the new value, for the duplicate
                // notice below.
                int count = 0;
                // The first pass finds the tag that is being replaced and records its size in
                // prevtagDt. At the end, this size is compared with the new tag's size to decide
                // whether the digit format must be reset.
                for (Int16 j = 0; j < DataEntryList.RegTagAddress.Length; j++)
                {
                    // This search uses the address still stored, so it finds the tag being
                    // replaced before the field is overwritten.
                    if (DataEntryList.RegTagAddress.GetValue(j).ToString() == _rdePropTagAddress)
                    {
                        i = j;
                        break;
                    }
                }
                // If the old address is not in the list, prevtagDt keeps the value left by any
                // earlier selection on any instance.
                if (i != -1)
                {
                    // RegListTagDataType may be shorter than the tag list. Any index past its end,
                    // or a list with a single entry, uses element 0 instead.
                    if (DisplayDataList.RegListTagDataType.Length > 1)
                    {
                        // Example: with sizes {2, 4} and old index 5, element 0 gives 2. With old
                        // index 1 the size is 4.
                        if (i > DisplayDataList.RegListTagDataType.Length - 1)
                            prevtagDt = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                        else
                            prevtagDt = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(i));
                    }
                    else
                        prevtagDt = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                }

                // To update the data type list based on the tag chosen
                i = -1;
                // This second search finds the first index whose address equals the new text.
                for (Int16 j = 0; j < DataEntryList.RegTagAddress.Length; j++)
                {
                    if (DataEntryList.RegTagAddress.GetValue(j).ToString() == value)
                    {
                        i = j;
                        break;
                    }
                }
                // The address is stored even if it matches no known tag. In that case the tag
                // index becomes -1 and the tag name keeps its old value.
                _rdePropTagAddress = value;
                _rdeTagIndex = i;

                // This third pass counts all matches rather than stopping at the first.
                for (Int16 j = 0; j < DataEntryList.RegTagAddress.Length; j++)
                {
                    if (DataEntryList.RegTagAddress.GetValue(j).ToString() == value)
                    {
                        count++;
                    }
                }

                // Two tags sharing the same address are allowed, but the user is told. Lookups by
                // address always resolve to the first match.
                if (count > 1)
                {
                    // The dialog is raised from inside the setter, so assigning a shared address
                    // from code also shows it.
                    MessageBox.Show(_rdeResMngr.GetString("strSameTagaddressInfo"), _rdeResMngr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                if (i == -1)
                {
                    // On this early return, tagDt, the type list, the limits and the format keep
                    // their previous values.
                    return;
                }
                // The name at the same index of the parallel name array is copied, which keeps
                // name and address paired.
                _rdePropTagName = DataEntryList.RegTagName.GetValue(i).ToString();

                if (i != -1)
                {
                    // tagDt is read with the same element-0 fallback used for prevtagDt above.
                    if (DisplayDataList.RegListTagDataType.Length > 1)
                    {
                        if (i > DisplayDataList.RegListTagDataType.Length - 1)
                            tagDt = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                        else
                            tagDt = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(i));
                    }
                    else
                        tagDt = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                    // The offered data types are rebuilt from the tag size. 4-byte tags get the
                    // 32-bit and float types, 1-byte tags get the single-byte types, and all other
                    // sizes get the 16-bit types.
                    if (tagDt == 4)
                    {
                        // Clearing and refilling the static RegDataTypeList changes the drop-down
                        // choices for every instance, not just this one.
                        DisplayDataList.RegDataTypeList.Clear();
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strUnsigned32ForDataEntry"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strSigned32"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strHexadecimal32"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBCD32"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBinary"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strFloat"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAscii"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAsciiNumeric"));
                        // The stored DataType is not changed here, even if its text is missing
                        // from the new list. Only the limits, and possibly the digit count, are
                        // reset for it.
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strLongFloat"));

                        // The limits are reset to the defaults for the current data type under the
                        // new tag size. The flag makes sure the old limits do not clamp the new
                        // defaults.
                        _rdeDefaultLimitVal = true;
                        // Example: an unsigned type on a 4-byte tag resets the limits to "0" and
                        // "4294967295", whichever unsigned text DataType holds.
                        LowLimit = SetDefaultLowLimit(DataType);
                        HighLimit = SetDefaultHighLimit(DataType);
                        _rdeDefaultLimitVal = false;
                    }
                    else if (tagDt == 1)
                    {
                        // 1-byte tags get the five single-byte variants plus the two ASCII types,
                        // seven entries in all.
                        DisplayDataList.RegDataTypeList.Clear();
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strUnsignedSingle"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strSignedSingle"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strHexadecimalSingle"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBCDSingle"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBinarySingle"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAscii"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAsciiNumeric"));
                        _rdeDefaultLimitVal = true;
                        // Example: a signed type on a 1-byte tag resets the limits to "-128" and
                        // "127".
                        LowLimit = SetDefaultLowLimit(DataType);
                        HighLimit = SetDefaultHighLimit(DataType);
                        _rdeDefaultLimitVal = false;
                    }
                    else
                    {
                        // Any size other than 4 and 1, including 2 and 8, gets the 16-bit list.
                        DisplayDataList.RegDataTypeList.Clear();
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strUnsigned"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strSigned"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strHexadecimal"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBCD"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBinary"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAscii"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAsciiNumeric"));
                        _rdeDefaultLimitVal = true;
                        LowLimit = SetDefaultLowLimit(DataType);
                        HighLimit = SetDefaultHighLimit(DataType);
                        _rdeDefaultLimitVal = false;
                    }
                    // The digit count is reset only when the tag size changes. Moving between two
                    // tags of the same size keeps the user's format.
                    if (tagDt != prevtagDt)
                    {
                        // Example: an unsigned type moving from a 2-byte tag to a 4-byte tag gets
                        // 10 digits, while moving between two 2-byte tags keeps the current count.
                        _rdeDefaultFormat = true;
                        _rdeFormat.NumberOfDigits = Convert.ToByte(SetDefaultFormat(DataType));
                        _rdeDefaultFormat = false;
                    }
                }
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Gets the index.
        /// </summary>
        /// <value>The index.</value>
        /// -------------------------------------------------------------
        [Browsable(false)]
        public int TagIndex
        {
            // Only a getter is public. A value of -1 means the last name or address set matched no
            // tag.
            get
            {
                return _rdeTagIndex;
            }
        }
        [Browsable(false)]
        public string StratonDataType
        {
            get { return _rdePropstratonDataType; }
            // This value is also published to a shared static, which the ASCII byte-order rule and
            // the IEC data-type rebuild in TagName read.
            set { _rdePropstratonDataType = value; CommonConstants._stDatatype = _rdePropstratonDataType; }
        }
        /// -------------------------------------------------------------
        /// <summary>
        /// Tag name selected through the tag list editor
        /// </summary>
        /// -------------------------------------------------------------
        [MergableProperty(false), Category("Data Entry Properties"), Editor(typeof(RegDataEntryTagListNameEditor), typeof(UITypeEditor))]
        public string TagName
        {
            get
            {

                return _rdePropTagName;
            }

            // The flow matches TagAddress, with two differences: an unknown name changes only the
            // tag index, and the offered types also depend on product and web-screen checks.
            set
            {
                // To update the data type list based on the tag chosen
                Int16 i = -1;
                // This works the same way as TagAddress, but the lookup is by name: the first pass
                // captures the size of the tag being replaced into prevtagDt.
                for (Int16 j = 0; j < DataEntryList.RegTagName.Length; j++)
                {
                    if (DataEntryList.RegTagName.GetValue(j).ToString() == _rdePropTagName)
                    {
                        i = j;
                        break;
                    }
                }
                if (i != -1)
                {
                    if (DisplayDataList.RegListTagDataType.Length > 1)
                    {
                        if (i > DisplayDataList.RegListTagDataType.Length - 1)
                            prevtagDt = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                        else
                            prevtagDt = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(i));
                    }
                    else
                        prevtagDt = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                }

                // To update the data type list based on the tag chosen
                i = -1;
                // The new name is matched exactly and the first match wins. Unlike TagAddress, no
                // duplicate count is made.
                for (Int16 j = 0; j < DataEntryList.RegTagName.Length; j++)
                {
                    if (DataEntryList.RegTagName.GetValue(j).ToString() == value)
                    {
                        i = j;
                        break;
                    }
                }
                _rdeTagIndex = i;

                // An unknown name returns early and leaves the name, address and type list
                // unchanged. The tag index is still set to -1 first.
                if (i == -1)
                {
                    return;
                }
                else
                {
                    // Name and address are kept as a pair. The address at the same index in the
                    // parallel RegTagAddress array is copied over.
                    _rdePropTagAddress = DataEntryList.RegTagAddress.GetValue(i).ToString();
                    _rdePropTagName = value;
                }

                if (i != -1)
                {
                    if (DisplayDataList.RegListTagDataType.Length > 1)
                    {
                        if (i > DisplayDataList.RegListTagDataType.Length - 1)
                            tagDt = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                        else
                            tagDt = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(i));
                    }
                    else
                        tagDt = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));

                    // For 4-byte tags, six numeric types are always offered. The ASCII types are
                    // added only when neither the single excluded-product check nor an active web
                    // screen with the web server on applies.
                    if (tagDt == 4)
                    {
                        DisplayDataList.RegDataTypeList.Clear();
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strUnsigned32ForDataEntry"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strSigned32"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strHexadecimal32"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBCD32"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBinary"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strFloat"));
                        //Restricted case for FP4030MT
                        if (CommonConstants.IsProductSupportedFP4030MT(CommonConstants.ProductDataInfo.iProductID))
                        {
                            //Do nothing
                        }
                        else
                        {
                            //Restricted while Web Screen
                            if (CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID) && CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber)
                                && CommonConstants.bEnableWebserver)
                            {
                            }
                            else
                            {
                                // Example: on a web screen with the web server enabled, a 4-byte
                                // tag offers no ASCII types.
                                DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAscii"));
                                DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAsciiNumeric"));
                            }
                        }
                        #region For supporting Scientific Notation
                        // Scientific Notation is listed only for 4-byte tags on the listed product
                        // families, and never on a web screen.
                        if ((CommonConstants.IsProductSupportedFP4035(CommonConstants.ProductDataInfo.iProductID)
                            || CommonConstants.IsProductSupportedFP4057(CommonConstants.ProductDataInfo.iProductID)
                            || CommonConstants.IsProductSupportedFP5043(CommonConstants.ProductDataInfo.iProductID)
                            || CommonConstants.IsProductSupportedFP5070(CommonConstants.ProductDataInfo.iProductID)
                            || CommonConstants.IsProductSupportedFP5121(CommonConstants.ProductDataInfo.iProductID))
                            && !CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber))
                        {
                            // This entry's condition checks the web screen number but not the web
                            // server flag, and the entry is always added last.
                            DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strScientificNotation"));
                        }
                        #endregion
                        _rdeDefaultLimitVal = true;
                        LowLimit = SetDefaultLowLimit(DataType);
                        HighLimit = SetDefaultHighLimit(DataType);
                        _rdeDefaultLimitVal = false;
                    }
                    else if (tagDt == 1)
                    {
                        // 1-byte tags get the five single-byte variants and, under the same
                        // product and web-screen tests, the ASCII types.
                        DisplayDataList.RegDataTypeList.Clear();
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strUnsignedSingle"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strSignedSingle"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strHexadecimalSingle"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBCDSingle"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBinarySingle"));
                        //Restricted case for FP4030MT
                        if (CommonConstants.IsProductSupportedFP4030MT(CommonConstants.ProductDataInfo.iProductID))
                        {
                            //Do nothing
                        }
                        else
                        {
                            //Restricted while Web Screen
                            if (CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID) && CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber)
                                && CommonConstants.bEnableWebserver)
                            {
                            }
                            else
                            {
                                DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAscii"));
                                DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAsciiNumeric"));
                            }
                        }
                        _rdeDefaultLimitVal = true;
                        LowLimit = SetDefaultLowLimit(DataType);
                        HighLimit = SetDefaultHighLimit(DataType);
                        _rdeDefaultLimitVal = false;
                    }
                    else
                    {
                        DisplayDataList.RegDataTypeList.Clear();
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strUnsigned"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strSigned"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strHexadecimal"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBCD"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBinary"));
                        //Restricted case for FP4030MT
                        if (CommonConstants.IsProductSupportedFP4030MT(CommonConstants.ProductDataInfo.iProductID))
                        {
                            //Do nothing
                        }
                        else
                        {
                            //Restricted while Web Screen
                            if (CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID) && CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber)
                                && CommonConstants.bEnableWebserver)
                            {
                            }
                            else
                            {
                                DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAscii"));
                                DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAsciiNumeric"));
                            }
                        }
                        // Example: hexadecimal on a 2-byte tag resets the limits to "0" and
                        // "FFFF".
                        _rdeDefaultLimitVal = true;
                        LowLimit = SetDefaultLowLimit(DataType);
                        HighLimit = SetDefaultHighLimit(DataType);
                        _rdeDefaultLimitVal = false;
                    }
                }

                // This check sits outside the index test. If the name was not found, the method
                // already returned, so tagDt is always fresh here.
                if (tagDt != prevtagDt)
                {
                    // Example: binary moving from a 1-byte tag to a 2-byte tag changes the default
                    // from 8 to 16 digits.
                    _rdeDefaultFormat = true;
                    _rdeFormat.NumberOfDigits = Convert.ToByte(SetDefaultFormat(DataType));
                    _rdeDefaultFormat = false;
                }

                #region Modify the DataTypes for Straton variables
                // With IEC ladder support, the type list is rebuilt again from the Straton data
                // type size, which replaces the list built from tagDt above. A size of 8 gets the
                // same choices as 4.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // nType receives a byte size derived from the shared type text. If it ends as
                    // anything other than 1, 2, 4 or 8, the list built from tagDt above is kept.
                    int nType = 0;
                    CommonConstants.GetstratonDataTypeByte(CommonConstants._stDatatype, ref nType);
                    // These IEC lists test only the excluded product before adding the ASCII
                    // types, not the web-screen state.
                    if (nType == 1)
                    {
                        DisplayDataList.RegDataTypeList.Clear();
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strUnsignedSingle"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strSignedSingle"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strHexadecimalSingle"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBCDSingle"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBinarySingle"));
                        if (CommonConstants.IsProductSupportedFP4030MT(CommonConstants.ProductDataInfo.iProductID))
                        {
                            //Do nothing
                        }
                        else
                        {
                            DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAscii"));
                            DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAsciiNumeric"));
                        }

                        // The limit defaults here still read tagDt, not nType, except for the
                        // exact IEC type texts handled inside SetDefaultLowLimit and
                        // SetDefaultHighLimit.
                        _rdeDefaultLimitVal = true;
                        LowLimit = SetDefaultLowLimit(DataType);
                        HighLimit = SetDefaultHighLimit(DataType);
                        _rdeDefaultLimitVal = false;
                    }
                    else if (nType == 2)
                    {
                        DisplayDataList.RegDataTypeList.Clear();
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strUnsigned"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strSigned"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strHexadecimal"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBCD"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBinary"));
                        if (CommonConstants.IsProductSupportedFP4030MT(CommonConstants.ProductDataInfo.iProductID))
                        {
                            //Do nothing
                        }
                        else
                        {
                            DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAscii"));
                            DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAsciiNumeric"));
                        }
                        _rdeDefaultLimitVal = true;
                        LowLimit = SetDefaultLowLimit(DataType);
                        HighLimit = SetDefaultHighLimit(DataType);
                        _rdeDefaultLimitVal = false;
                    }
                    else if (nType == 4)
                    {
                        DisplayDataList.RegDataTypeList.Clear();
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strUnsigned32ForDataEntry"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strSigned32"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strHexadecimal32"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBCD32"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBinary"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strFloat"));

                        if (CommonConstants.IsProductSupportedFP4030MT(CommonConstants.ProductDataInfo.iProductID))
                        {
                            //Do nothing
                        }
                        else
                        {
                            DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAscii"));
                            DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAsciiNumeric"));
                        }
                        #region For supporting Scientific Notation
                        if ((CommonConstants.IsProductSupportedFP4035(CommonConstants.ProductDataInfo.iProductID)
                            || CommonConstants.IsProductSupportedFP4057(CommonConstants.ProductDataInfo.iProductID)
                            || CommonConstants.IsProductSupportedFP5043(CommonConstants.ProductDataInfo.iProductID)
                            || CommonConstants.IsProductSupportedFP5070(CommonConstants.ProductDataInfo.iProductID)
                            || CommonConstants.IsProductSupportedFP5121(CommonConstants.ProductDataInfo.iProductID))
                            && !CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber))
                        {
                            DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strScientificNotation"));
                        }
                        #endregion
                        _rdeDefaultLimitVal = true;
                        LowLimit = SetDefaultLowLimit(DataType);
                        HighLimit = SetDefaultHighLimit(DataType);
                        _rdeDefaultLimitVal = false;
                    }
                    else if (nType == 8)
                    {
                        // Size 8 gets the same list as size 4, including Scientific Notation under
                        // the same product test.
                        DisplayDataList.RegDataTypeList.Clear();
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strUnsigned32ForDataEntry"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strSigned32"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strHexadecimal32"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBCD32"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strBinary"));
                        DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strFloat"));
                        if (CommonConstants.IsProductSupportedFP4030MT(CommonConstants.ProductDataInfo.iProductID))
                        {
                            //Do nothing
                        }
                        else
                        {
                            DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAscii"));
                            DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strAsciiNumeric"));
                        }
                        #region For supporting Scientific Notation
                        if ((CommonConstants.IsProductSupportedFP4035(CommonConstants.ProductDataInfo.iProductID)
                            || CommonConstants.IsProductSupportedFP4057(CommonConstants.ProductDataInfo.iProductID)
                            || CommonConstants.IsProductSupportedFP5043(CommonConstants.ProductDataInfo.iProductID)
                            || CommonConstants.IsProductSupportedFP5070(CommonConstants.ProductDataInfo.iProductID)
                            || CommonConstants.IsProductSupportedFP5121(CommonConstants.ProductDataInfo.iProductID))
                            && !CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber))
                        {
                            DisplayDataList.RegDataTypeList.Add(_rdeResMngr.GetString("strScientificNotation"));
                        }
                        #endregion
                        _rdeDefaultLimitVal = true;
                        LowLimit = SetDefaultLowLimit(DataType);
                        HighLimit = SetDefaultHighLimit(DataType);
                        _rdeDefaultLimitVal = false;
                    }
                }
                #endregion
                // SelTagName is a static, so it holds the name chosen most recently on any
                // instance. The tag list editor can read it.
                SelTagName = _rdePropTagName;
            }
        }

        #region Interlock, Keypad & Integration Properties
        /// -------------------------------------------------------------
        /// <summary>
        /// Access level needed to show the object
        /// </summary>
        /// -------------------------------------------------------------
        [Browsable(false), Category("Security Properties")]
        public byte AccessLevelToShow
        {
            get
            {
                return _rdeAccessLevelToShow;
            }
            // The setter is private and the property is not browsable, so only this class can
            // change the value.
            private set
            {
                _rdeAccessLevelToShow = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Access level needed to operate the object
        /// </summary>
        /// -------------------------------------------------------------
        [Browsable(false), Category("Security Properties")]
        public byte AccessLevelToOperate
        {
            get
            {
                return _rdeAccessLevelToEdit;
            }
            private set
            {
                _rdeAccessLevelToEdit = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Interlock enabled
        /// </summary>
        /// -------------------------------------------------------------
        [Browsable(false), Category("Security Properties"), TypeConverterAttribute(typeof(BoolConverter))]
        public string Interlock
        {
            get
            {
                return _rdeInterlock;
            }
            private set
            {
                _rdeInterlock = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Drop Down Menu for the Interlock Tag Names
        /// </summary>
        /// -------------------------------------------------------------
        [Browsable(false), Category("Security Properties"), TypeConverterAttribute(typeof(RegDataEntryInterlockTagListNameConverter))]
        public string InterlockTagName
        {
            get
            {
                return _rdeInterlockTagName;
            }

            private set
            {
                _rdeInterlockTagName = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Drop Down Menu for the Interlock Tag Address
        /// </summary>
        /// -------------------------------------------------------------
        [Browsable(false), Category("Security Properties"), TypeConverterAttribute(typeof(RegDataEntryInterlockTagListAddressConverter))]
        public string InterlockTagAddress
        {
            get
            {
                return _rdeInterlockTagAddress;
            }

            private set
            {
                _rdeInterlockTagAddress = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Keypad enabled
        /// </summary>
        /// -------------------------------------------------------------
        [GlobalizedCategoryDescriptor("dscKeypad"), Category("Data Entry Properties"), TypeConverterAttribute(typeof(BoolConverter))]
        public string Keypad
        {
            get
            {
                return _rdeKeypad;
            }
            // Keypad stores any text. On keypad-only products the show/hide rule hides the row
            // whatever the value.
            set
            {
                _rdeKeypad = value;
            }
        }

        [Category("Data Entry Properties"), RefreshPropertiesAttribute(RefreshProperties.All), GlobalizedCategoryDescriptor("dscScreenName"), TypeConverterAttribute(typeof(RegDataEntryNameConverter))]
        public string ScreenName
        {
            get
            {
                return _rdeScreenName;
            }

            set
            {
                // screenIndex is declared outside the loop, so its final value shows whether a
                // match was found.
                int screenIndex;
                int screenNum = 0;

                // If the name is not in the list, screenIndex ends equal to Count. The code then
                // falls back to the lowest known screen number, or 1 when there are none.
                for (screenIndex = 0; screenIndex < ScreenNamesList.Count; screenIndex++)
                {
                    // Names are compared exactly, and with repeated names the first position wins.
                    if (ScreenNamesList[screenIndex] == value)
                    {
                        break;
                    }
                }
                if (screenIndex >= ScreenNamesList.Count)
                {
                    // Example: with no screens listed, the fallback is 0, which becomes 1 and then
                    // clears the target. With 65010 and 65003 listed, an unknown name stores 65003
                    // and keeps the unknown name.
                    screenNum = GetDefualtNewScreenNumber();
                    _rdeScreenNumber = Convert.ToUInt16((screenNum == 0) ? screenNum + 1 : screenNum);
                }
                else
                    _rdeScreenNumber = ScreenNumbersList[screenIndex];

                // Screen number 1 means no target screen. The number is stored as 0 and the name
                // is cleared, so picking an unknown name with no screens listed clears the target.
                if (_rdeScreenNumber == 1)
                {
                    _rdeScreenNumber = 0;
                    _rdeScreenName = "";
                }
                else
                    _rdeScreenName = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Drop Down Menu for the target Screen Number
        /// </summary>
        /// -------------------------------------------------------------
        [GlobalizedCategoryDescriptor("dscScreenNumber"), Category("Data Entry Properties"), RefreshPropertiesAttribute(RefreshProperties.All), TypeConverterAttribute(typeof(RegDataEntryNumberConverter))]
        public ushort ScreenNumber
        {
            get
            {
                return _rdeScreenNumber;
            }
            // ScreenNumber carries RefreshProperties.All, so the grid rereads ScreenName right
            // after this setter pairs the two.
            set
            {
                int screenIndex = 0;

                for (screenIndex = 0; screenIndex < ScreenNumbersList.Count; screenIndex++)
                {
                    // The first matching position wins if numbers repeat.
                    if (Convert.ToUInt16(ScreenNumbersList[screenIndex]) == value)
                    {
                        break;
                    }
                }
                // An unlisted number gets a made-up name such as "Screen65010", so the name and
                // the number always match.
                if (screenIndex >= ScreenNumbersList.Count)
                    _rdeScreenName = "Screen" + value;
                else
                    _rdeScreenName = Convert.ToString(ScreenNamesList[screenIndex]);
                // Only 0 (no target) and the range 65001 to 65534 are accepted. Anything else
                // becomes 65001.
                if ((value > 65534 || value < 65001) && value != 0)
                {
                    // The out-of-range message appears once until a valid number is set. The
                    // shared flag keeps repeated grid refreshes from showing it again.
                    if (!CommonConstants.ScreenNumberMsg)
                    {
                        MessageBox.Show(_rdeResMngr.GetString("StrScreenNumberOutofRangeForGOTOPopup"), _rdeResMngr.GetString("StrInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CommonConstants.ScreenNumberMsg = true;
                    }
                    // Example: entering 300 stores 65001 and the name "Screen65001", which
                    // replaces the name chosen a few lines above.
                    _rdeScreenNumber = 65001;
                    _rdeScreenName = "Screen" + _rdeScreenNumber;
                }
                else
                {
                    // Example: 65010 stores 65010 with its list name, or with "Screen65010" if
                    // unlisted. 0 stores 0, with the name "Screen0" when 0 is not listed.
                    _rdeScreenNumber = value;
                    // A valid number clears the shared flag, so the next out-of-range entry shows
                    // the message again.
                    if (CommonConstants.ScreenNumberMsg)
                        CommonConstants.ScreenNumberMsg = false;

                }
            }
        }

        [Browsable(false)]
        public List<ushort> ScreenNumbersList
        {
            get
            {
                return this._rdeScreenNumbersList;
            }
            set
            {
                // The setter keeps the caller's list object itself, so later changes to that list
                // are seen here. The same holds for ScreenNamesList.
                _rdeScreenNumbersList = value;
            }
        }

        [Browsable(false)]
        public List<string> ScreenNamesList
        {
            get
            {
                return this._rdeScreenNamesList;
            }
            set
            {
                this._rdeScreenNamesList = value;
            }
        }

        #endregion

        #region Instrinsic Objects Properties
        /// -------------------------------------------------------------
        /// <summary>
        /// Low limit of the entered value
        /// </summary>
        /// -------------------------------------------------------------
        [GlobalizedCategoryDescriptor("dschMinValue"), Category("Data Entry Properties")]
        public string LowLimit
        {
            get
            {
                return _rdeLowLimit;
            }

            set
            {
                // Outside the default path, the low limit is parsed with the current data type and
                // checked against the current high limit. A value below the type's minimum, or
                // above the high limit, is replaced by the type's minimum.
                if (!_rdeDefaultLimitVal)
                {
                    // Parsing depends on the data type. Hexadecimal uses base 16, binary uses base
                    // 2, and signed and BCD use Int32, so text that does not fit the type throws
                    // here.
                    double lowLimit = StringToNumber(DataType, value);
                    // The current high limit is parsed with the same type, so both sides of the
                    // comparison are in one notation.
                    double highLimit = StringToNumber(DataType, HighLimit);
                    // Example: an unsigned type with high limit 100 turns a low limit of 150 into
                    // 0, while 20 stays 20.
                    if (DataType == _rdeResMngr.GetString("strUnsigned") || DataType == _rdeResMngr.GetString("strUnsigned32") || DataType == _rdeResMngr.GetString("strUnsignedSingle") || DataType == _rdeResMngr.GetString("strUnsigned32ForDataEntry"))
                    {
                        // For unsigned types the only floor is 0, so the tag size does not affect
                        // the low limit.
                        if (lowLimit < 0 || lowLimit > highLimit)
                            lowLimit = 0;
                    }
                    else if (DataType == _rdeResMngr.GetString("strSigned") || DataType == _rdeResMngr.GetString("strSigned32") || DataType == _rdeResMngr.GetString("strSignedSingle"))
                    {
                        if (tagDt == 4)
                        {
                            // For a 4-byte signed tag the minimum is -2147483648. For a 2-byte tag
                            // it is -32768, and for a single byte it is -128.
                            if (lowLimit < -2147483648 || lowLimit > highLimit)
                                lowLimit = -2147483648;
                        }
                        else if (tagDt == 2)
                        {
                            // Example: on a 2-byte tag with high limit 100, -40000 becomes -32768
                            // and -100 stays -100.
                            if (lowLimit < -32768 || lowLimit > highLimit)
                                lowLimit = -32768;
                        }
                        else
                        {
                            if (lowLimit < -128 || lowLimit > highLimit)
                                lowLimit = -128;
                        }
                    }
                    else if (DataType == _rdeResMngr.GetString("strHexadecimal") || DataType == _rdeResMngr.GetString("strHexadecimal32") || DataType == _rdeResMngr.GetString("strHexadecimalSingle"))
                    {
                        // Example: hexadecimal "1F" is 31. With high limit "10", which is 16, it
                        // is above the limit and is stored as "0".
                        if (lowLimit < 0 || lowLimit > highLimit)
                            lowLimit = 0;
                    }
                    else if (DataType == _rdeResMngr.GetString("strBCD") || DataType == _rdeResMngr.GetString("strBCD32") || DataType == _rdeResMngr.GetString("strBCDSingle"))
                    {
                        if (lowLimit < 0 || lowLimit > highLimit)
                            lowLimit = 0;
                    }
                    else if (DataType == _rdeResMngr.GetString("strBinary") || DataType == _rdeResMngr.GetString("strBinarySingle"))
                    {
                        if (lowLimit < 0 || lowLimit > highLimit)
                            lowLimit = 0;
                    }
                    else if (DataType == _rdeResMngr.GetString("strFloat") || DataType == _rdeResMngr.GetString("strLongFloat"))
                    {
                        // Float limits are fixed at plus or minus 999999999, the largest value
                        // that 9 digits can hold.
                        if (lowLimit < -999999999 || lowLimit > highLimit)
                            lowLimit = -999999999;
                    }
                    // The stored text is written back in the type's own notation. For example, a
                    // hexadecimal 255 is stored as "FF", and a binary 5 is stored as "101".
                    _rdeLowLimit = NumberToString(DataType, lowLimit);
                }
                else
                    _rdeLowLimit = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// High limit of the entered value
        /// </summary>
        /// -------------------------------------------------------------
        [GlobalizedCategoryDescriptor("dscMaximum"), Category("Data Entry Properties")]
        public string HighLimit
        {
            get
            {
                return _rdeHighLimit;
            }

            set
            {
                // A high limit below the low limit, or above the type's maximum, is replaced by
                // the maximum for the tag size.
                if (!_rdeDefaultLimitVal)
                {
                    double highLimit = StringToNumber(DataType, value);
                    // The low limit is parsed with the same type, so the two can be compared as
                    // numbers.
                    double lowLimit = StringToNumber(DataType, LowLimit);

                    // Example: unsigned on a 2-byte tag with low limit 10: 70000 and 5 both become
                    // 65535, while 500 stays 500.
                    if (DataType == _rdeResMngr.GetString("strUnsigned") || DataType == _rdeResMngr.GetString("strUnsigned32") || DataType == _rdeResMngr.GetString("strUnsignedSingle") || DataType == _rdeResMngr.GetString("strUnsigned32ForDataEntry"))
                    {
                        if (tagDt == 4)
                        {
                            // For unsigned types the test uses >=, so a value exactly at the
                            // maximum is also replaced with that same maximum, with the same
                            // result.
                            if (highLimit < lowLimit || highLimit >= Convert.ToDouble(UInt32.MaxValue))
                                highLimit = 4294967295;
                        }
                        else if (tagDt == 2)
                        {
                            if (highLimit < lowLimit || highLimit >= Convert.ToDouble(UInt16.MaxValue))
                                highLimit = UInt16.MaxValue;
                        }
                        else
                        {
                            if (highLimit < lowLimit || highLimit >= Convert.ToDouble(Byte.MaxValue))
                                highLimit = Byte.MaxValue;
                        }
                    }
                    else if (DataType == _rdeResMngr.GetString("strSigned") || DataType == _rdeResMngr.GetString("strSigned32") || DataType == _rdeResMngr.GetString("strSignedSingle"))
                    {
                        if (tagDt == 4)
                        {
                            if (highLimit < lowLimit || highLimit > 2147483647)
                                highLimit = 2147483647;
                        }
                        else if (tagDt == 2)
                        {
                            // Example: on a 2-byte tag with low limit -100, both 40000 and -200
                            // become 32767.
                            if (highLimit < lowLimit || highLimit > 32767)
                                highLimit = 32767;
                        }
                        else
                        {
                            // Example: on a 1-byte signed tag, 200 becomes 127.
                            if (highLimit < lowLimit || highLimit > 127)
                                highLimit = 127;
                        }
                    }
                    else if (DataType == _rdeResMngr.GetString("strHexadecimal") || DataType == _rdeResMngr.GetString("strHexadecimal32") || DataType == _rdeResMngr.GetString("strHexadecimalSingle"))
                    {
                        if (tagDt == 4)
                        {
                            if (highLimit < lowLimit || highLimit > 4294967295)
                                highLimit = 4294967295;
                        }
                        else if (tagDt == 2)
                        {
                            // Example: "1FFFF" is 131071, which is above 65535 on a 2-byte tag, so
                            // it is stored as "FFFF".
                            if (highLimit < lowLimit || highLimit > 65535)
                                highLimit = 65535;
                        }
                        else
                        {
                            // Example: "1FF" is 511, which is above 255 on a 1-byte tag, so it is
                            // stored as "FF".
                            if (highLimit < lowLimit || highLimit > 255)
                                highLimit = 255;
                        }
                    }
                    else if (DataType == _rdeResMngr.GetString("strBCD") || DataType == _rdeResMngr.GetString("strBCD32") || DataType == _rdeResMngr.GetString("strBCDSingle"))
                    {
                        if (tagDt == 4)
                        {
                            // The BCD maximum is all nines: 99999999 for 4 bytes, 9999 for 2 bytes
                            // and 99 for 1 byte.
                            if (highLimit < lowLimit || highLimit > 99999999)
                                highLimit = 99999999;
                        }
                        else if (tagDt == 2)
                        {
                            // For 2-byte and 1-byte BCD tags the test uses >=, so 9999 and 99
                            // themselves are rewritten to the same value.
                            if (highLimit < lowLimit || highLimit >= 9999)
                                highLimit = 9999;
                        }
                        else
                        {
                            if (highLimit < lowLimit || highLimit >= 99)
                                highLimit = 99;
                        }
                    }
                    else if (DataType == _rdeResMngr.GetString("strBinary") || DataType == _rdeResMngr.GetString("strBinarySingle"))
                    {
                        // For binary, only a 1-byte tag is capped at 255. Every other size is
                        // capped at 65535, the largest 16-bit value.
                        if (tagDt == 1)
                        {
                            if (highLimit < lowLimit || highLimit > 255)
                                highLimit = 255;
                        }
                        else
                        {
                            // Example: seventeen binary ones, which is 131071, on a 2-byte tag are
                            // stored as sixteen ones, which is 65535.
                            if (highLimit < lowLimit || highLimit > 65535)
                                highLimit = 65535;
                        }
                    }
                    else if (DataType == _rdeResMngr.GetString("strFloat") || DataType == _rdeResMngr.GetString("strLongFloat"))
                    {
                        // Float limits are capped at 999999999, the largest value that 9 digits
                        // can hold.
                        if (highLimit < lowLimit || highLimit >= 999999999)
                            highLimit = 999999999;
                    }
                    // The stored text uses the type's notation, for example "FFFF" for a 2-byte
                    // hexadecimal limit.
                    _rdeHighLimit = NumberToString(DataType, highLimit);
                }
                else
                    _rdeHighLimit = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Hide the entered data
        /// </summary>
        /// -------------------------------------------------------------
        [TypeConverterAttribute(typeof(BoolConverter)), Category("Data Entry Properties"), GlobalizedCategoryDescriptor("dscHidedataflag")]
        public string Hidedataflag
        {
            get
            {
                return _rdeHidedataflag;
            }
            set
            {
                _rdeHidedataflag = value;
            }
        }
        /// -------------------------------------------------------------
        /// <summary>
        /// Clear the ASCII buffer
        /// </summary>
        /// -------------------------------------------------------------
        [TypeConverterAttribute(typeof(BoolConverter)), Category("Data Entry Properties")]
        public string ClearAsciiBuff
        {
            get
            {
                return _rdeDontClearAsciiBuff;
            }
            set
            {
                _rdeDontClearAsciiBuff = value;
            }
        }
        /// <summary>
        /// ByteOrder gets its choices from ByteOrderBoolConverter. The ASCII rule in
        /// HideShowProperties decides when the row shows.
        /// </summary>
        [TypeConverterAttribute(typeof(ByteOrderBoolConverter)), Category("Data Entry Properties")]
        public string ByteOrder
        {
            get
            {
                return _rdeByteOrder;
            }
            set
            {
                _rdeByteOrder = value;
            }
        }
        #endregion
        #endregion

        #region ShowHide Animation
        /// -------------------------------------------------------------
        /// <summary>
        /// Enables or disables show/hide animation
        /// </summary>
        /// -------------------------------------------------------------
        [TypeConverterAttribute(typeof(BoolConverter)), RefreshPropertiesAttribute(RefreshProperties.All), Category("Animation"), GlobalizedCategoryDescriptor("dscShowHide")]
        public string ShowHideSelect
        {
            get
            {
                return _RegDataEntryPropShowHideSelect;
            }
            // ShowHideSelect carries RefreshProperties.All, so after each change the grid queries
            // the descriptors again and the ShowHide row appears or disappears at once.
            set
            {
                _RegDataEntryPropShowHideSelect = value;
            }
        }
        /// -------------------------------------------------------------
        /// <summary>
        /// Show/hide animation settings
        /// </summary>
        /// -------------------------------------------------------------
        [Category("Animation"), GlobalizedCategoryDescriptor("dscShowHide")]
        public ShowHideAnimation ShowHide
        {
            get { return _RegDataEntryPropShowHide; }
            set { _RegDataEntryPropShowHide = value; }
        }
        #endregion

        #region For Set Coil
        [RefreshPropertiesAttribute(RefreshProperties.All), Category("Data Entry Properties"), TypeConverterAttribute(typeof(BoolConverter)), GlobalizedCategoryDescriptor("dscEnableTaskBit")]
        public string EnableTaskBit
        {
            get
            {
                return _enableTaskBit;
            }
            set
            {
                _enableTaskBit = value;
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Drop Down Menu for the enable bit Tag Address
        /// </summary>
        /// --------------------------------------------------
        /// 
        [GlobalizedCategoryDescriptor("dscEBTagAddress"), Category("Data Entry Properties"), MergableProperty(false), TypeConverterAttribute(typeof(CoilDataEntryEnableRegTagListAddressConverter))]
        public string EBTagAddress
        {
            get
            {
                return _cdeEbTagAddress;
            }

            // The enable-bit address follows the TagAddress pattern without any size or type-list
            // effects: it stores the text, counts duplicates, then copies the matching name.
            set
            {
                int i = -1;

                int count = 0;
                for (Int16 j = 0; j < DataEntryList.EBTCoilTagAddress.Length; j++)
                {
                    if (DataEntryList.EBTCoilTagAddress.GetValue(j).ToString() == value)
                    {
                        i = j;
                        break;
                    }
                }

                // The address is stored even when no coil tag matches, and the name then keeps its
                // old value.
                _cdeEbTagAddress = value;

                for (Int16 j = 0; j < DataEntryList.EBTCoilTagAddress.Length; j++)
                {
                    if (DataEntryList.EBTCoilTagAddress.GetValue(j).ToString() == value)
                    {
                        count++;
                    }
                }

                if (count > 1)
                {
                    MessageBox.Show(_rdeResMngr.GetString("strSameTagaddressInfo"), _rdeResMngr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (i == -1)
                {
                    return;
                }
                // The name comes from the parallel coil-name array, at the first matching index.
                _cdeEbTagName = DataEntryList.EBTCoilTagName.GetValue(i).ToString();
            }
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Enable bit tag name selected through the tag list editor
        /// </summary>
        /// -------------------------------------------------------------
        [MergableProperty(false), Category("Data Entry Properties"), Editor(typeof(RegDataEntryTagEBListNameEditor), typeof(UITypeEditor)), GlobalizedCategoryDescriptor("dscEBTagName")]
        public string EBTagName
        {
            get
            {

                return _cdeEbTagName;
            }

            // Unlike TagName, the name is stored even when no coil tag matches, and the address
            // then keeps its old value.
            set
            {
                int i = -1;
                for (Int16 j = 0; j < DataEntryList.EBTCoilTagName.Length; j++)
                {
                    if (DataEntryList.EBTCoilTagName.GetValue(j).ToString() == value)
                    {
                        i = j;
                        break;
                    }
                }
                if (i != -1)
                {
                    _cdeEbTagAddress = DataEntryList.EBTCoilTagAddress.GetValue(i).ToString();
                }
                _cdeEbTagName = value;
                // SelEBTagName holds the enable-bit name stored last on any instance.
                SelEBTagName = _cdeEbTagName;
            }
        }

        #endregion

        #region "Method to set the default values"
        /// -------------------------------------------------------------
        /// <summary>
        /// Default LowLimit value for the data type
        /// </summary>
        /// <param name="pDataType"></param>
        /// <returns></returns>
        /// -------------------------------------------------------------
        private string SetDefaultLowLimit(string pDataType)
        {
            // Types that are not listed keep the defaults "0" and "0".
            string defaultValue = "0";

            // Unsigned, hexadecimal, binary and BCD start at "0". Only signed and float start
            // below zero.
            if (pDataType == _rdeResMngr.GetString("strUnsigned") || pDataType == _rdeResMngr.GetString("strUnsigned32") || pDataType == _rdeResMngr.GetString("strUnsignedSingle") || pDataType == _rdeResMngr.GetString("strUnsigned32ForDataEntry"))
            {
                defaultValue = "0";
            }
            else if (pDataType == _rdeResMngr.GetString("strHexadecimal") || pDataType == _rdeResMngr.GetString("strHexadecimal32") || pDataType == _rdeResMngr.GetString("strHexadecimalSingle"))
            {
                defaultValue = "0";
            }
            else if (pDataType == _rdeResMngr.GetString("strBinary") || pDataType == _rdeResMngr.GetString("strBinarySingle"))
            {
                defaultValue = "0";
            }
            else if (pDataType == _rdeResMngr.GetString("strSigned") || pDataType == _rdeResMngr.GetString("strSigned32") || pDataType == _rdeResMngr.GetString("strSignedSingle"))
            {
                if (tagDt == 4)
                {
                    defaultValue = "-2147483648";
                }
                else if (tagDt == 2)
                {
                    defaultValue = "-32768";
                }
                else
                {
                    defaultValue = "-128";
                }
                #region Due to default datatype in IEC the default value is not proper so update based on type

                // With IEC ladder, the data type text decides the default when it names the range
                // explicitly, rather than tagDt.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // Inside this branch and under IEC ladder, these exact texts override the
                    // tagDt choice. Example: a type text of "Signed [-2147483648 To 2147483647]"
                    // gives "-2147483648" even while tagDt is 2.
                    if (pDataType == "Signed [-128 To 127]")
                    {
                        defaultValue = "-128";
                    }
                    else if (pDataType == "Signed [-2147483648 To 2147483647]")
                    {
                        defaultValue = "-2147483648";
                    }
                }
                #endregion
            }
            else if (pDataType == _rdeResMngr.GetString("strBCD") || pDataType == _rdeResMngr.GetString("strBCD32") || pDataType == _rdeResMngr.GetString("strBCDSingle"))
            {
                defaultValue = "0";
            }
            else if (pDataType == _rdeResMngr.GetString("strFloat") || pDataType == _rdeResMngr.GetString("strLongFloat"))
            {
                // The float low default is the negative of the high default and has nine digits,
                // the same count as the default float format.
                defaultValue = "-999999999";
            }
            return defaultValue;
        }
        /// -------------------------------------------------------------
        /// <summary>
        /// Default HighLimit value for the data type
        /// </summary>
        /// <param name="pDataType"></param>
        /// <returns></returns>
        /// -------------------------------------------------------------
        private string SetDefaultHighLimit(string pDataType)
        {
            // Types that are not listed, such as ASCII, get "0".
            string defaultValue = "0";


            if (pDataType == _rdeResMngr.GetString("strUnsigned") || pDataType == _rdeResMngr.GetString("strUnsigned32") || pDataType == _rdeResMngr.GetString("strUnsignedSingle") || pDataType == _rdeResMngr.GetString("strUnsigned32ForDataEntry"))
            {
                // Example: unsigned gives "4294967295", "65535" or "255" for size 4, size 2 and
                // any other size.
                if (tagDt == 4)
                    defaultValue = "4294967295";
                else if (tagDt == 2)
                    defaultValue = "65535";
                else
                    defaultValue = "255";
                #region Due to default datatype in IEC the default value is not proper so update based on type

                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    if (pDataType == "Unsigned [0 To 255]")
                    {
                        defaultValue = "255";
                    }
                    else if (pDataType == "Unsigned [0 To 4294967295]")
                    {
                        defaultValue = "4294967295";
                    }
                }
                #endregion
            }
            else if (pDataType == _rdeResMngr.GetString("strHexadecimal") || pDataType == _rdeResMngr.GetString("strHexadecimal32") || pDataType == _rdeResMngr.GetString("strHexadecimalSingle"))
            {
                // Hexadecimal defaults are written in hexadecimal text, so "FFFF" parses back to
                // 65535 in StringToNumber.
                if (tagDt == 4)
                    defaultValue = "FFFFFFFF";
                else if (tagDt == 2)
                    defaultValue = "FFFF";
                else
                    defaultValue = "FF";
                #region Due to default datatype in IEC the default value is not proper so update based on type

                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    if (pDataType == "Hexadecimal [00 To FF]")
                    {
                        defaultValue = "FF";
                    }
                    else if (pDataType == "Hexadecimal [0000 To FFFFFFFF]")
                    {
                        defaultValue = "FFFFFFFF";
                    }
                }
                #endregion
            }
            else if (pDataType == _rdeResMngr.GetString("strBinary") || pDataType == _rdeResMngr.GetString("strBinarySingle"))
            {
                // DecimalToBinary builds the binary defaults: 255 gives eight ones and 65535 gives
                // sixteen ones.
                if (tagDt == 1)
                    defaultValue = DecimalToBinary(255);
                else
                    defaultValue = DecimalToBinary(65535);
                #region Due to default datatype in IEC the default value is not proper so update based on type

                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // Only the 8-bit IEC binary text is special-cased. Other binary texts keep the
                    // tagDt result.
                    if (pDataType == "Binary [8 bits]")
                    {
                        defaultValue = DecimalToBinary(255);
                    }
                }
                #endregion
            }
            else if (pDataType == _rdeResMngr.GetString("strSigned") || pDataType == _rdeResMngr.GetString("strSigned32") || pDataType == _rdeResMngr.GetString("strSignedSingle"))
            {
                // Example: signed gives "2147483647", "32767" or "127" for size 4, size 2 and any
                // other size.
                if (tagDt == 4)
                    defaultValue = "2147483647";
                else if (tagDt == 2)
                    defaultValue = "32767";
                else
                    defaultValue = "127";
                #region Due to default datatype in IEC the default value is not proper so update based on type

                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    if (pDataType == "Signed [-128 To 127]")
                    {
                        defaultValue = "127";
                    }
                    else if (pDataType == "Signed [-2147483648 To 2147483647]")
                    {
                        defaultValue = "2147483647";
                    }
                }
                #endregion
            }
            else if (pDataType == _rdeResMngr.GetString("strBCD") || pDataType == _rdeResMngr.GetString("strBCD32") || pDataType == _rdeResMngr.GetString("strBCDSingle"))
            {
                // Example: BCD gives "99999999", "9999" or "99" for size 4, size 2 and any other
                // size.
                if (tagDt == 4)
                    defaultValue = "99999999";
                else if (tagDt == 2)
                    defaultValue = "9999";
                else
                    defaultValue = "99";
                #region Due to default datatype in IEC the default value is not proper so update based on type

                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // As in the other groups, the exact IEC BCD texts override the tagDt result.
                    if (pDataType == "BCD [0 To 99]")
                    {
                        defaultValue = "99";
                    }
                    else if (pDataType == "BCD [0 To 99999999]")
                    {
                        defaultValue = "99999999";
                    }
                }
                #endregion
            }
            else if (pDataType == _rdeResMngr.GetString("strFloat") || pDataType == _rdeResMngr.GetString("strLongFloat"))
            {
                // Float and long float get "999999999" whatever the tag size.
                defaultValue = "999999999";
            }
            else if (pDataType == _rdeResMngr.GetString("strLongFloat"))
            {
                defaultValue = "999999999";
            }
            return defaultValue;
        }
        /// -------------------------------------------------------------
        /// <summary>
        /// Default number of digits for the data type
        /// </summary>
        /// <param name="pDataType"></param>
        /// <returns></returns>
        /// -------------------------------------------------------------
        private int SetDefaultFormat(string pDataType)
        {
            // Types that are not listed, including ASCII, default to 5 digits.
            int defaultValue = 5;

            // Sizes 4 and 8 share the widest counts, size 2 takes the middle ones, and any other
            // size takes the smallest.
            if (pDataType == _rdeResMngr.GetString("strUnsigned") || pDataType == _rdeResMngr.GetString("strUnsigned32") || pDataType == _rdeResMngr.GetString("strUnsignedSingle") || pDataType == _rdeResMngr.GetString("strUnsigned32ForDataEntry"))
            {
                // A size of 8 is treated as 4 here, so both get 10 unsigned digits.
                if (tagDt == 4 || tagDt == 8)
                    defaultValue = 10;
                else if (tagDt == 2)
                    defaultValue = 5;
                else
                    defaultValue = 3;
            }
            else if (pDataType == _rdeResMngr.GetString("strHexadecimal") || pDataType == _rdeResMngr.GetString("strHexadecimal32") || pDataType == _rdeResMngr.GetString("strHexadecimalSingle"))
            {
                // Example: hexadecimal gives 8, 4 or 2 digits, two per byte.
                if (tagDt == 4 || tagDt == 8)
                    defaultValue = 8;
                else if (tagDt == 2)
                    defaultValue = 4;
                else
                    defaultValue = 2;
            }
            else if (pDataType == _rdeResMngr.GetString("strBinary") || pDataType == _rdeResMngr.GetString("strBinarySingle"))
            {
                // Binary uses one digit per bit: 8 digits for a 1-byte tag and 16 for anything
                // else.
                if (tagDt == 1)
                    defaultValue = 8;
                else
                    defaultValue = 16;
            }
            else if (pDataType == _rdeResMngr.GetString("strSigned") || pDataType == _rdeResMngr.GetString("strSigned32") || pDataType == _rdeResMngr.GetString("strSignedSingle"))
            {
                if (tagDt == 4 || tagDt == 8)
                    defaultValue = 10;
                else if (tagDt == 2)
                    defaultValue = 5;
                else
                    defaultValue = 3;
            }
            else if (pDataType == _rdeResMngr.GetString("strBCD") || pDataType == _rdeResMngr.GetString("strBCD32") || pDataType == _rdeResMngr.GetString("strBCDSingle"))
            {
                if (tagDt == 4 || tagDt == 8)
                    defaultValue = 8;
                else if (tagDt == 2)
                    defaultValue = 4;
                else
                    defaultValue = 2;
            }
            else if (pDataType == _rdeResMngr.GetString("strFloat") || pDataType == _rdeResMngr.GetString("strLongFloat"))
            {
                // Float and long float get 9 digits whatever the tag size.
                defaultValue = 9;
            }
            else if (pDataType == _rdeResMngr.GetString("strLongFloat"))
            {
                defaultValue = 9;
            }
            return defaultValue;
        }
        #endregion

        #region "Convertion of data type into string for display"
        /// -------------------------------------------------------------
        /// <summary>
        /// Converts the number to string based on the data type.
        /// </summary>
        /// <param name="pDataType"></param>
        /// <param name="pConstValue"></param>
        /// <returns></returns>
        /// -------------------------------------------------------------
        private string NumberToString(string pDataType, double pConstValue)
        {
            // Val starts as the plain decimal text, which is kept for any type not converted
            // below.
            string Val = Convert.ToString(pConstValue);
            if (pDataType == _rdeResMngr.GetString("strUnsigned") || pDataType == _rdeResMngr.GetString("strUnsigned32") || pDataType == _rdeResMngr.GetString("strUnsignedSingle") || pDataType == _rdeResMngr.GetString("strUnsigned32ForDataEntry"))
            {
                Val = Convert.ToString(pConstValue);
            }
            else if (pDataType == _rdeResMngr.GetString("strHexadecimal") || pDataType == _rdeResMngr.GetString("strHexadecimal32") || pDataType == _rdeResMngr.GetString("strHexadecimalSingle"))
            {
                UInt32 pHexValue = 0;
                // Convert.ToUInt32 rounds a fractional double to the nearest integer before the
                // hexadecimal text is made.
                pHexValue = Convert.ToUInt32(pConstValue);
                // Hexadecimal text is written in uppercase with no leading zeros, so 65535 becomes
                // "FFFF".
                Val = pHexValue.ToString("X");
            }
            else if (pDataType == _rdeResMngr.GetString("strBinary") || pDataType == _rdeResMngr.GetString("strBinarySingle"))
            {
                // The value is converted to a 32-bit integer and then to binary text. Example: 10
                // becomes "1010".
                Val = DecimalToBinary(Convert.ToInt32(pConstValue));
            }
            else if (pDataType == _rdeResMngr.GetString("strSigned") || pDataType == _rdeResMngr.GetString("strSigned32") || pDataType == _rdeResMngr.GetString("strSignedSingle"))
            {
                Val = Convert.ToString(pConstValue);
            }
            else if (pDataType == _rdeResMngr.GetString("strBCD") || pDataType == _rdeResMngr.GetString("strBCD32") || pDataType == _rdeResMngr.GetString("strBCDSingle"))
            {
                Val = Convert.ToString(pConstValue);
            }
            else if (pDataType == _rdeResMngr.GetString("strFloat") || pDataType == _rdeResMngr.GetString("strLongFloat"))
            {
                Val = Convert.ToString(pConstValue);
            }
            return Val;
        }
        /// -------------------------------------------------------------
        /// <summary>
        /// Converts the string to number based on the data type.
        /// </summary>
        /// <param name="pDataType"></param>
        /// <param name="pVal"></param>
        /// <returns></returns>
        /// -------------------------------------------------------------
        private double StringToNumber(string pDataType, string pVal)
        {
            // Types that are not listed parse to 0, so their limits are compared as 0.
            double Val = 0;
            // Signed and BCD text is parsed as a decimal Int32. Example: "-32768" gives -32768,
            // and text with a fraction such as "1.5" throws a FormatException.
            if (pDataType == _rdeResMngr.GetString("strSigned") || pDataType == _rdeResMngr.GetString("strSigned32") || pDataType == _rdeResMngr.GetString("strSignedSingle"))
            {
                Val = Convert.ToInt32(pVal);
            }
            else if (pDataType == _rdeResMngr.GetString("strBCD") || pDataType == _rdeResMngr.GetString("strBCD32") || pDataType == _rdeResMngr.GetString("strBCDSingle"))
            {
                Val = Convert.ToInt32(pVal);
            }
            else if (pDataType == _rdeResMngr.GetString("strUnsigned") || pDataType == _rdeResMngr.GetString("strUnsigned32") || pDataType == _rdeResMngr.GetString("strUnsignedSingle") || pDataType == _rdeResMngr.GetString("strUnsigned32ForDataEntry"))
            {
                // Unsigned text is parsed as a double, so a fractional value such as 2.5 is
                // accepted.
                Val = Convert.ToDouble(pVal);
            }
            else if (pDataType == _rdeResMngr.GetString("strHexadecimal") || pDataType == _rdeResMngr.GetString("strHexadecimal32") || pDataType == _rdeResMngr.GetString("strHexadecimalSingle"))
            {
                // The text is parsed in base 16 into an unsigned 32-bit value. Example: "FF" gives
                // 255 and "ffff" gives 65535.
                Val = Convert.ToUInt32(pVal, 16);
            }
            else if (pDataType == _rdeResMngr.GetString("strBinary") || pDataType == _rdeResMngr.GetString("strBinarySingle"))
            {
                // The text is parsed in base 2 into an Int32. Example: "1111" gives 15.
                Val = Convert.ToInt32(pVal, 2);
            }
            else if (pDataType == _rdeResMngr.GetString("strFloat") || pDataType == _rdeResMngr.GetString("strLongFloat"))
            {
                Val = Convert.ToDouble(pVal);
            }
            return Val;
        }
        /// -------------------------------------------------------------
        /// <summary>
        /// Converts the Decimal to Binary Format
        /// </summary>
        /// <param name="pNumber"></param>
        /// <returns></returns>
        /// -------------------------------------------------------------
        private string DecimalToBinary(int pNumber)
        {
            // Repeated division by 2 collects the bits from low to high, then reverses them. For
            // example, 6 gives remainders 0, 1, 1, which are collected as "011" and reversed to
            // "110". Negative inputs give an empty string.
            int remainder;
            char[] array;
            string binary = "";

            // Zero is handled separately because the loop below does not run for it.
            if (pNumber == 0)
                binary = "0";

            while (pNumber > 0)
            {
                // Example for 5: the remainders 1, 0, 1 build "101", which reads the same after
                // reversing.
                remainder = Convert.ToInt32(pNumber % 2);
                binary = binary + Convert.ToInt32(remainder);
                pNumber = Convert.ToInt32(pNumber / 2);
            }
            // The digits were collected lowest bit first, so the array is reversed to put the
            // highest bit first.
            array = binary.ToCharArray();
            System.Array.Reverse(array);
            binary = new string(array);
            return binary;
        }
        #endregion

        #region "Microsoft specific syntax"
        /// <summary>
        /// GetConverter and the other pass-through members call TypeDescriptor with
        /// noCustomTypeDesc set to true. That reads the type's own metadata and does not call back
        /// into this descriptor.
        /// </summary>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        /// <summary>
        /// The parameterless GetEvents is implemented explicitly, so it is reached only through the
        /// ICustomTypeDescriptor interface.
        /// </summary>
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// ICustomTypeDescriptor GetComponentName procedure.
        /// </summary>
        /// <returns></returns>
        /// -------------------------------------------------------------
        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }


        /// -------------------------------------------------------------
        /// <summary>
        /// ICustomTypeDescriptor GetPropertyOwner procedure
        /// </summary>
        /// <param name="pd"></param>
        /// <returns></returns>
        /// -------------------------------------------------------------
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Every descriptor, wrapped or not, reads and writes this object, so the grid works on
            // it directly.
            return this;
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// ICustomTypeDescriptor GetAttributes procedure.
        /// </summary>
        /// <returns></returns>
        /// -------------------------------------------------------------
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// ICustomTypeDescriptor GetProperties procedure.
        /// </summary>
        /// <param name="attributes"></param>
        /// <returns></returns>
        /// -------------------------------------------------------------
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Every grid query passes through the show/hide rules, so visibility always follows
            // the current settings.
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        /// <summary>
        /// The explicit parameterless form runs the same rules without an attribute filter. Both
        /// forms share the one cached base collection, so whichever runs first fixes its contents.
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
            // The default property comes from the type's metadata, not from the filtered
            // descriptors.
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
