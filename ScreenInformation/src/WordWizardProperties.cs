#region NameSpaces 
//----------------------------------------------------------------------------------------------------
// NameSpaces Used
//----------------------------------------------------------------------------------------------------

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Configuration;
using System.Resources;
using Microsoft.VisualBasic.CompilerServices;
using ClassList;
using System.Threading;
using System.IO;
using ComponentList;
#endregion

namespace ScreenInformation
{
    /// <summary>
    /// Holds the design-time settings of one word lamp or word button, chosen by the constructor
    /// flag, and implements ICustomTypeDescriptor so a PropertyGrid sees an adjusted set of
    /// descriptors. Many members also write to static state on WordWizardList and on the colour,
    /// tag and state editors, so values set on one instance can be seen by others and by those
    /// editors.
    /// </summary>
    public class WordWizardProperties : ICustomTypeDescriptor
    {
        #region Private Members
        private string _wwPropId;
        private Size _wwPropSize;
        private Point _wwPropTL;
        private Point _wwPropBR;
        /// <summary>
        /// Grid-facing text for the label text colour. The constructor fills it with Color.ToString
        /// output, and each read of LabelTextColor replaces it with the colour index computed from
        /// _wwPropLabelTextColorValue.
        /// </summary>
        private string _wwPropLabelTextColor;
        private string _wwPropLabelBgColor;
        /// <summary>
        /// The actual label text colour. The string field above is derived from it on each read, so
        /// this value decides what the grid shows.
        /// </summary>
        private Color _wwPropLabelTextColorValue;
        private Color _wwPropLabelBgColorValue;
        private Font _wwPropLabelTextFont;
        /// <summary>
        /// Only used in the constructor to build the initial label font. The LabelTextFont setter
        /// replaces the font without updating this struct.
        /// </summary>
        private CommonConstants.LOGFONT _wwPropLogFont;
        /// <summary>
        /// Per-instance lamp states. The WordLampStatePropertiesBrowser setter fills it from the
        /// shared WordWizardList copy, and UpdateStateInformation copies it back the other way.
        /// </summary>
        private List<WordLampStateProperties> _wwPropWordLampStatePropertiesList;
        /// <summary>
        /// Per-instance button states, kept in step with the shared WordWizardList list in the same
        /// way as the lamp list above.
        /// </summary>
        private List<WordButtonStateProperties> _wwPropWordButtonStatePropertiesList;
        private WhiteSpaceTrimStringConverter _wwPropWhiteSpaceTrimString;
        /// <summary>
        /// Set once by the constructor. It selects the lamp or the button branch in
        /// UpdateStateInformation and in the visibility code.
        /// </summary>
        private bool _wwWordLamp;
        /// <summary>
        /// Descriptor cache built on the first HideShowProperties call from the collection passed
        /// in then. Nothing here resets it to null, so later calls reuse it.
        /// </summary>
        private PropertyDescriptorCollection _wwPropGlobalizedProps;
        /// <summary>
        /// Language index that the list getters and the lamp browser stamp onto every entry of the
        /// shared state lists.
        /// </summary>
        private int _wwPropWordButtonLanIndex;
        private ResourceManager _wwResource;
        private string _ChangeColor;
        private string _ChangeColor_1;
        private string _ChangeColor_2;
        /// <summary>
        /// Public static field, so one value is shared by every instance and backs the static
        /// Change_Color_3 property.
        /// </summary>
        public static string _ChangeColor_3;
        private string _wwPropName = string.Empty;
        /// <summary>
        /// Defaults taken from the shared lists when the instance is created. A later rebuild of
        /// those lists does not change values already stored here.
        /// </summary>
        private string _wwPropLanguage = List._listofLanguages[0];
        private string _wwPropLabel = "Label";
        private string _wwPropBorder = List._listOfBoolValues[1];
        private string _wwPropLabelPosition = WizardList.ListOfLabelPosition[0];
        private string _wwPropLabelText = "Label";
        private byte _wwPropNoOfStates = CommonConstants.WORDWIZARD_MIN_STATES;
        /// <summary>
        /// Starts as the first entry of the shared state-number list at construction time. This is
        /// "1" once UpdateListOfStates has run with at least one state.
        /// </summary>
        private string _wwPropCurrStateNo = WordWizardList.CurrentState[0];
        private byte _wwPropTempNoOfStates = CommonConstants.WORDWIZARD_MIN_STATES;
        /// <summary>
        /// Text shown in the grid for the lamp state collection. The browser setter overwrites it
        /// with the value the editor returned, and ResetStatePropertiesBrowsers restores it.
        /// </summary>
        private string _wwPropWordLampStatePropertiesBrowser = "( Collection )";
        private string _wwPropWordButtonStatePropertiesBrowser = "( Collection )";
        private string _wwPropTagAddress = WordWizardList.TagAddress[0];
        private string _wwPropTagName = WordWizardList.TagName[0];
        /// <summary>
        /// Override array that HideShowProperties returns when it is not null.
        /// ShowHideWordWizardProperties creates it as a copy of the cache on first meeting a Label,
        /// Name or Id descriptor, and it keeps its overrides between calls.
        /// </summary>
        private PropertyDescriptor[] _wwPropProps = null;
        /// <summary>
        /// UI culture name recorded at the end of each HideShowProperties call. Starting empty
        /// makes the first call differ from any named culture, so the descriptors are wrapped then.
        /// </summary>
        private string _wwLastCulture = string.Empty;
        private byte _wwAccessLevelToShow = 0;
        private byte _wwAccessLevelToEdit = 0;
        private string _wwInterlock = List._listOfBoolValues[1];
        private string _wwInterlockTagName = WordWizardList.InterlockTagName[0];
        private string _wwInterlockTagAddress = WordWizardList.InterlockTagAddress[0];
        /// <summary>
        /// Index of the last tag address or name found by the TagAddress or TagName setter. It is
        /// -1 after a value that was not found.
        /// </summary>
        private int _wwTagIndex = 0;
        #endregion

        #region Constructors
        /// <summary>
        /// Sets the mode, creates the empty state lists and the resource manager, and then picks
        /// default label colours and an Arial font. Everything else keeps its field initialiser.
        /// </summary>
        public WordWizardProperties(bool pWordLamp)
        {
            _wwWordLamp = pWordLamp;
            this._wwPropWhiteSpaceTrimString = new WhiteSpaceTrimStringConverter();
            this._wwPropWordLampStatePropertiesList = new List<WordLampStateProperties>();
            this._wwPropWordButtonStatePropertiesList = new List<WordButtonStateProperties>();

            // Looks up resources for this type. It supplies the warning and information texts
            // shown by the LabelText and TagAddress setters.
            this._wwResource = new ResourceManager(typeof(WordWizardProperties));

            //Label text background color initialization
            int iArrcolor = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 26);
            // Each row of the product colour table holds red, green and blue in columns 0 to 2,
            // fed to Color.FromArgb(r, g, b). GetInitializationColorIndex picks the row from the
            // table's row count and the second argument.
            this._wwPropLabelBgColorValue = Color.FromArgb(Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[iArrcolor, 0]), Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[iArrcolor, 1]), Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[iArrcolor, 2]));

            //Label text color initialization
            iArrcolor = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            this._wwPropLabelTextColorValue = Color.FromArgb(Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[iArrcolor, 0]), Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[iArrcolor, 1]), Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[iArrcolor, 2]));
            // These strings hold the Color.ToString text only until the first getter read, which
            // swaps in the colour index.
            this._wwPropLabelBgColor = this._wwPropLabelBgColorValue.ToString();
            this._wwPropLabelTextColor = this._wwPropLabelTextColorValue.ToString();


            //Label text font initialization

            this._wwPropLogFont = new CommonConstants.LOGFONT();
            // In the Win32 LOGFONT convention, a positive lfHeight is a cell height in logical
            // units, and zero width lets the width follow the height.
            this._wwPropLogFont.lfHeight = 20;
            this._wwPropLogFont.lfWidth = 0;
            this._wwPropLogFont.lfEscapement = 0;
            this._wwPropLogFont.lfOrientation = 0;
            // A weight of 400 is the normal, non-bold weight in the Win32 LOGFONT scale. The zeros
            // that follow leave italic, underline, strike-out and the precision fields at their
            // defaults.
            this._wwPropLogFont.lfWeight = 400;
            this._wwPropLogFont.lfItalic = 0;
            this._wwPropLogFont.lfUnderline = 0;
            this._wwPropLogFont.lfStrikeOut = 0;
            // Stores the numeric value of the interop CharSet.Auto member as the character-set
            // byte.
            this._wwPropLogFont.lfCharSet = Convert.ToByte(CharSet.Auto);
            this._wwPropLogFont.lfOutPrecision = 0;
            this._wwPropLogFont.lfClipPrecision = 0;
            this._wwPropLogFont.lfQuality = 0;
            this._wwPropLogFont.lfPitchAndFamily = 0;
            this._wwPropLogFont.lfFaceName = "Arial";
            // Initial label font. The LabelTextFont getter later rebuilds it with a whole-number
            // point size.
            _wwPropLabelTextFont = _wwPropLogFont.ToFont();
        }
        #endregion

        #region Support Functions

        /// <summary>
        /// Replaces the shared, static state-number list with the strings "1" to n. For example, 3
        /// gives {"1","2","3"} and 0 gives an empty array. Because the list is static, every
        /// instance that reads it sees the new list.
        /// </summary>
        public void UpdateListOfStates(int pNoOfStates)
        {
            // A fresh array is assigned, not resized, so any stale numbers from a larger earlier
            // count are dropped.
            WordWizardList.CurrentState = new string[pNoOfStates];
            for (int i = 0; i < pNoOfStates; i++)
            {
                WordWizardList.CurrentState[i] = Convert.ToString(i + 1);
            }
        }

        /// <summary>
        /// The state browsers show "( Collection )" again once their states reached the object:
        /// Mono's grid raises PropertyValueChanged only for a value that differs from the shown
        /// one, so the next browser edit (the same number of states) reaches the object too.
        /// </summary>
        public void ResetStatePropertiesBrowsers()
        {
            this._wwPropWordLampStatePropertiesBrowser = this._wwPropWordButtonStatePropertiesBrowser = "( Collection )";
        }

        /// <summary>
        /// Pushes this instance's state list for its mode into the shared WordWizardList list. This
        /// is the reverse of the browser setters, which pull the shared list into the instance.
        /// </summary>
        public void UpdateStateInformation()
        {
            if (_wwWordLamp)
            {
                //Word Lamp

                //Clearing the existing list
                WordWizardList.WordLampStatePropertiesList.Clear();

                for (int i = 0; i < this.WordLampStatePropertiesList.Count; i++)
                {
                    // Each instance entry is added to the shared list in order, so shared index i
                    // matches instance state number i + 1.
                    WordWizardList.WordLampStatePropertiesList.Add(this.WordLampStatePropertiesList[i]);
                }
            }
            else
            {
                //Word Button

                //Clearing the existing list
                WordWizardList.WordButtonStatePropertiesList.Clear();

                for (int i = 0; i < this.WordButtonStatePropertiesList.Count; i++)
                {
                    WordWizardList.WordButtonStatePropertiesList.Add(this.WordButtonStatePropertiesList[i]);
                }
            }
        }

        /// <summary>
        /// Last tag name stored by the TagName setter, including the fallback to entry 0.
        /// </summary>
        public static string SelTagName = "";
        /// <summary>
        /// Tag structures kept by the latest UpdateTagBrowserList call, after any IEC filtering.
        /// </summary>
        public static ArrayList RegTagList = new ArrayList();
        /// <summary>
        /// Names from the rebuilt TagName array, in the same order as RegTagList.
        /// </summary>
        public static ArrayList RegTagNamesList = new ArrayList();

        /// <summary>
        /// Rebuilds the shared TagName and TagAddress arrays as parallel arrays from the given tag
        /// structures. With IEC ladder support, it first keeps a tag only if its Straton type is
        /// listed or its PLC code is nonzero. For example, A (INT, code 0), B (REAL, code 0) and C
        /// (REAL, code 3) leave A and C, so TagName becomes {"A","C"}.
        /// </summary>
        public void UpdateTagBrowserList(ArrayList pTagBrowserList)
        {
            ArrayList ValidDataTypeList = new ArrayList();
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                for (int i = 0; i < pTagBrowserList.Count; i++)
                {
                    if ((IsStratonDataTypeSupported(((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType)) || ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode != 0) // IEC
                    {
                        ValidDataTypeList.Add(pTagBrowserList[i]);
                    }
                }
                // Only the local parameter is reassigned, so the caller's list is left unfiltered.
                pTagBrowserList = ValidDataTypeList;
            }
            WordWizardList.TagName = new string[pTagBrowserList.Count];
            WordWizardList.TagAddress = new string[pTagBrowserList.Count];
            for (int i = 0; i < pTagBrowserList.Count; i++)
            {
                WordWizardList.TagName[i] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName;
                // The address is stored as text, and the TagAddress setter compares against this
                // text form.
                WordWizardList.TagAddress[i] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagAddress.ToString();
            }

            // Without IEC filtering, this keeps a reference to the caller's own list.
            RegTagList = pTagBrowserList;
            RegTagNamesList = new ArrayList(WordWizardList.TagName);

        }

        /// <summary>
        /// Returns true only for the ten listed type names, compared exactly and case-sensitively.
        /// "int", REAL or null give false.
        /// </summary>
        private bool IsStratonDataTypeSupported(string DataType)
        {
            bool RetValue = false;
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
                case "TIME":
                    RetValue = true;
                    break;

            }
            return RetValue;
        }
        /// <summary>
        /// Returns the descriptors the grid should show. On the first call it caches the base
        /// collection, wrapping each entry in GlobalizedPropertyDescriptor when the culture
        /// differs. On every call it reapplies the visibility rules and, in IEC mode, hides
        /// TagAddress. It returns a new collection over the override array when that exists, and
        /// the cache otherwise. The base collection is only read on the first call.
        /// </summary>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            if (this._wwPropGlobalizedProps == null)
            {
                this._wwPropGlobalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor oDescriptor in pBaseProps)
                {
                    // _wwLastCulture changes only after the loop, so this test gives the same
                    // answer for every descriptor in one pass.
                    if ((this._wwLastCulture != System.Threading.Thread.CurrentThread.CurrentUICulture.Name))
                    {
                        // The wrapper is given the culture stored from the previous call, which is
                        // the empty string on the first call.
                        this._wwPropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(oDescriptor, _wwLastCulture));
                    }
                    else
                    {
                        this._wwPropGlobalizedProps.Add(oDescriptor);
                    }
                }
            }

            // Runs on every query so that visibility follows the current Label value, state style
            // and colour file, which RefreshProperties.All properties can change between queries.
            ShowHideWordWizardProperties();
            //For Straton Data Type

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                for (int i = 0; i < this._wwPropGlobalizedProps.Count; i++)
                {
                    if (this._wwPropGlobalizedProps[i].Name == "TagAddress")
                    {
                        int intShowHideIndex = GetShowHideIndex(this._wwPropGlobalizedProps[i].Name);
                        // The replacement is built from the cached descriptor with
                        // Browsable(false) added, so TagAddress drops out of the grid while it is
                        // still part of the type.
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
            }
            // Recording the culture after the cache is built means a later call under the same
            // culture reuses the cache without wrapping.
            this._wwLastCulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            // The array stays null only when no Label, Name or Id descriptor has been met, and
            // then the cache is returned as is.
            if (this._wwPropProps == null)
                return this._wwPropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(this._wwPropProps);
        }

        /// <summary>
        /// Walks the cached descriptors and writes overrides into _wwPropProps. Name and Id become
        /// read-only. Label decides which state browser shows and which label fields show,
        /// Change_Color follows the current state's style, and Size or NewSize is hidden depending
        /// on the product. Each override is built from the cached original, not from an earlier
        /// override, so a field hidden on one call can be shown again on the next.
        /// </summary>
        private void ShowHideWordWizardProperties()
        {

            int intShowHideIndex = 0;
            for (int i = 0; i < this._wwPropGlobalizedProps.Count; i++)
            {
                if ((this._wwPropGlobalizedProps[i].Name == "Label") || (this._wwPropGlobalizedProps[i].Name == "Name") || (this._wwPropGlobalizedProps[i].Name == "Id"))
                {
                    //Creating new properties array if it is null..!
                    if (this._wwPropProps == null)
                    {
                        // The copy starts as an exact image of the cache, so entries that get no
                        // override stay as they were cached.
                        this._wwPropProps = new PropertyDescriptor[this._wwPropGlobalizedProps.Count];
                        this._wwPropGlobalizedProps.CopyTo(this._wwPropProps, 0);
                    }
                    if (this._wwPropGlobalizedProps[i].Name == "Name")
                    {
                        intShowHideIndex = this.GetShowHideIndex("Name");
                        // TypeDescriptor.CreateProperty makes a new descriptor of the same
                        // property with the given attributes merged in. Here ReadOnly(true) keeps
                        // Name visible but not editable.
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    if (this._wwPropGlobalizedProps[i].Name == "Id")
                    {
                        intShowHideIndex = this.GetShowHideIndex("Id");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    if (this._wwPropGlobalizedProps[i].Name == "Label")
                    {
                        if (_wwWordLamp == true)
                        {
                            intShowHideIndex = GetShowHideIndex("WordLampStatePropertiesBrowser");
                            // In lamp mode, only the lamp state browser is browsable. The button
                            // browser at the next index is hidden, and the else branch does the
                            // reverse.
                            this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            intShowHideIndex = GetShowHideIndex("WordButtonStatePropertiesBrowser");
                            this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            // CurrentStateNumber holds "1" to n, so converting to a byte and
                            // subtracting one gives a zero-based index. For example, "2" selects
                            // entry 1, whose button style drives the label fields.
                            ShowHideLabelProperties(i, this.WordLampStatePropertiesList[Convert.ToByte(this.CurrentStateNumber) - 1].StateButtonStyle);
                        }
                        else
                        {
                            intShowHideIndex = GetShowHideIndex("WordLampStatePropertiesBrowser");
                            this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            intShowHideIndex = GetShowHideIndex("WordButtonStatePropertiesBrowser");
                            this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            ShowHideLabelProperties(i, this.WordButtonStatePropertiesList[Convert.ToByte(this.CurrentStateNumber) - 1].StateButtonStyle);
                        }

                    }

                }
                else if (this._wwPropGlobalizedProps[i].Name == "Change_Color")
                {
                    if (_wwWordLamp)
                    {
                        ShowHideChangeColorProperties(i, this.WordLampStatePropertiesList[Convert.ToByte(this.CurrentStateNumber) - 1].StateButtonStyle);
                    }
                    else
                    {
                        ShowHideChangeColorProperties(i, this.WordButtonStatePropertiesList[Convert.ToByte(this.CurrentStateNumber) - 1].StateButtonStyle);
                    }
                }
                // Size and NewSize describe the same stored size. When IsProductSupportedFP3035 is
                // true, Size is hidden and NewSize stays. Otherwise NewSize is hidden. The null
                // check is needed because the array exists only after the first Label, Name or Id
                // entry.
                if (_wwPropProps != null)
                {
                    if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
                    {
                        if (this._wwPropGlobalizedProps[i].Name == "Size")
                        {
                            intShowHideIndex = this.GetShowHideIndex("Size");
                            this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }

                    }
                    else
                    {
                        if (this._wwPropGlobalizedProps[i].Name == "NewSize")
                        {
                            intShowHideIndex = this.GetShowHideIndex("NewSize");
                            this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the visibility of Change_Color from a button style. The four drawn styles always
        /// hide it. The two image styles hide it on two-colour products and otherwise show it only
        /// when the editor's static Color_C path is non-empty and does not contain "NoImage.bmp".
        /// Any other style leaves the previous override unchanged.
        /// </summary>
        private void ShowHideChangeColorProperties(int pIndex, string pButtonStyle)
        {
            int intShowHideIndex;
            switch (pButtonStyle)
            {
                case "Generic Square":
                case "Circle":
                case "Rounded Rectangle":
                case "Invisible":
                    intShowHideIndex = GetShowHideIndex("Change_Color");
                    this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    break;
                case "User defined Images":
                case "From Picture Library":
                    if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                    {
                        intShowHideIndex = GetShowHideIndex("Change_Color");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    else
                    {
                        if ((WordWizardColorChangeEditor.Color_C != "") && (!WordWizardColorChangeEditor.Color_C.Contains("NoImage.bmp")))
                        {
                            intShowHideIndex = GetShowHideIndex("Change_Color");
                            // This is the only branch that makes Change_Color browsable, and the
                            // only one that uses Visible serialization.
                            this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                        }
                        else
                        {
                            intShowHideIndex = GetShowHideIndex("Change_Color");
                            this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Shows or hides Label and the five label detail fields (text, font, background, text
        /// colour, position). If Label holds the "True" list entry, the drawn styles show all six
        /// and the image styles hide all six. Otherwise Label follows the style and the five
        /// details are always hidden. For example, Label off with "Circle" shows only Label.
        /// </summary>
        private void ShowHideLabelProperties(int pIndex, string pButtonStyle)
        {
            int intShowHideIndex;

            // The value is read through the cached descriptor, so it reaches the Label getter. It
            // is compared as text with the entry of _listOfBoolValues at the byte value of
            // BoolValues.True.
            if (Convert.ToString(this._wwPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.True))))
            {
                // "Generic Square" and the three styles in the next case produce identical
                // overrides, so they share the same outcome.
                switch (pButtonStyle)
                {
                    case "Generic Square":
                        intShowHideIndex = this.GetShowHideIndex("Label");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        intShowHideIndex = this.GetShowHideIndex("LabelText");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        intShowHideIndex = this.GetShowHideIndex("LabelTextFont");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        intShowHideIndex = this.GetShowHideIndex("LabelBackgroundColor");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        intShowHideIndex = this.GetShowHideIndex("LabelTextColor");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        intShowHideIndex = this.GetShowHideIndex("LabelPosition");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        break;
                    case "Circle":
                    case "Rounded Rectangle":
                    case "Invisible":

                        intShowHideIndex = this.GetShowHideIndex("Label");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        intShowHideIndex = this.GetShowHideIndex("LabelText");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        intShowHideIndex = this.GetShowHideIndex("LabelTextFont");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        intShowHideIndex = this.GetShowHideIndex("LabelBackgroundColor");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        intShowHideIndex = this.GetShowHideIndex("LabelTextColor");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        intShowHideIndex = this.GetShowHideIndex("LabelPosition");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        break;
                    // With an image style, even Label itself is hidden, so the label cannot be
                    // switched on while such a state is current.
                    case "User defined Images":
                    case "From Picture Library":

                        intShowHideIndex = this.GetShowHideIndex("Label");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        intShowHideIndex = this.GetShowHideIndex("LabelText");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        intShowHideIndex = this.GetShowHideIndex("LabelTextFont");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        intShowHideIndex = this.GetShowHideIndex("LabelBackgroundColor");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        intShowHideIndex = this.GetShowHideIndex("LabelTextColor");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        intShowHideIndex = this.GetShowHideIndex("LabelPosition");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        break;
                }
            }
            else
            {
                // An unlisted style matches no case here, so Label keeps its previous override,
                // while the five details below are still hidden.
                switch (pButtonStyle)
                {
                    case "Generic Square":
                    case "Circle":
                    case "Rounded Rectangle":
                    case "Invisible":

                        intShowHideIndex = this.GetShowHideIndex("Label");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        break;
                    case "User defined Images":
                    case "From Picture Library":

                        intShowHideIndex = this.GetShowHideIndex("Label");
                        this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        break;
                }

                // These five details are hidden in every Label-off case, whatever the style.
                intShowHideIndex = this.GetShowHideIndex("LabelText");
                this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                intShowHideIndex = this.GetShowHideIndex("LabelTextFont");
                this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                intShowHideIndex = this.GetShowHideIndex("LabelBackgroundColor");
                this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                intShowHideIndex = this.GetShowHideIndex("LabelTextColor");
                this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                intShowHideIndex = this.GetShowHideIndex("LabelPosition");
                this._wwPropProps[intShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._wwPropGlobalizedProps[intShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }
        }

        /// <summary>
        /// Linear search for the first cached descriptor with the exact name. It returns Count when
        /// none matches; for example, 12 descriptors and an unknown name give 12.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            int intIndex;
            for (intIndex = 0; intIndex < this._wwPropGlobalizedProps.Count; intIndex++)
                if (this._wwPropGlobalizedProps[intIndex].Name == pPropertyName)
                    break;
            return intIndex;
        }
        #endregion

        #region Word Wizard Properties

        /// <summary>
        /// ShowHideWordWizardProperties makes this read-only and hidden from designer serialization
        /// in the grid.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscName")]
        [MergableProperty(false)]
        [Category("Design")]
        public string Name
        {
            get
            {
                return this._wwPropName;
            }
            set
            {
                this._wwPropName = value;
            }
        }

        /// <summary>
        /// Treated like Name by the visibility code: shown read-only and not serialized.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscId")]
        [MergableProperty(false)]
        [Category("Design")]
        public string Id
        {
            get
            {
                return this._wwPropId;
            }
            set
            {
                this._wwPropId = value;
            }
        }

        /// <summary>
        /// The stored size. Depending on the product check, either this or NewSize is hidden, and
        /// both read and write _wwPropSize.
        /// </summary>
        [MergableProperty(false)]
        [Category("Layout")]
        public Size Size
        {
            get
            {
                return this._wwPropSize;
            }
            set
            {
                this._wwPropSize = value;
            }
        }
        /// <summary>
        /// Shows the stored size one pixel larger in each direction and subtracts one on write. For
        /// example, Size 100x40 appears as 101x41, and entering 101x41 stores 100x40 again.
        /// </summary>
        [MergableProperty(false)]
        [Category("Layout")]
        public Size NewSize
        {
            get
            {
                return new Size(this._wwPropSize.Width+1, this._wwPropSize.Height+1);
            }
            set
            {
                this.Size = new Size(value.Width - 1, value.Height - 1);
            }
        }

        [MergableProperty(false)]
        [Category("Layout")]
        public Point TopLeft
        {
            get
            {
                return this._wwPropTL;
            }
            set
            {
                this._wwPropTL = value;
            }
        }

        /// <summary>
        /// Browsable(false) keeps it out of the grid. It is only stored and returned.
        /// </summary>
        [MergableProperty(false)]
        [Category("Layout"),Browsable(false)]
        public Point BottomRight
        {
            get
            {
                return this._wwPropBR;
            }
            set
            {
                this._wwPropBR = value;
            }
        }

        /// <summary>
        /// LanguageConverter supplies the choices in the grid. The value itself is stored as given.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLanguage")]
        [Category("Appearance"), TypeConverter(typeof(LanguageConverter))]
        public string Language
        {
            get
            {
                return this._wwPropLanguage;
            }
            set
            {
                this._wwPropLanguage = value;
            }
        }

        /// <summary>
        /// The private setter is used only by TempNumberOfStates, so the two counts are always
        /// written together.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscNumberOfStates")]
        [Category("State Properties")]
        public byte NumberOfStates
        {
            get { return this._wwPropNoOfStates; }
            private set { this._wwPropNoOfStates = value; }
        }

        /// <summary>
        /// Opens the lamp state editor. The getter first stamps the current language index onto
        /// every shared lamp entry. The setter pulls the shared lamp list into this instance,
        /// updates both state counts, rebuilds the state numbers and resets the current state to
        /// the first. RefreshProperties.All makes the grid query again, which reruns the visibility
        /// rules for the new current state.
        /// </summary>
        [Editor(typeof(WordLampStatePropertiesEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [MergableProperty(false)]
        [Category("State Properties"), RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscWordLampStatePropertiesBrowser")]
        public string WordLampStatePropertiesBrowser
        {
            get
            {
                for (int i = 0; i < WordWizardList.WordLampStatePropertiesList.Count; i++)
                {
                    // The stamp is written to the shared WordWizardList entries, not to this
                    // instance's list.
                    WordWizardList.WordLampStatePropertiesList[i].LanguageIndex = this._wwPropWordButtonLanIndex;
                }
                return this._wwPropWordLampStatePropertiesBrowser;
            }
            set
            {
                //Stroing the new values
                this.WordLampStatePropertiesList.Clear();
                for (int i = 0; i < WordWizardList.WordLampStatePropertiesList.Count; i++)
                {
                    WordWizardList.WordLampStatePropertiesList[i].LanguageIndex = this._wwPropWordButtonLanIndex;
                    this.WordLampStatePropertiesList.Add(WordWizardList.WordLampStatePropertiesList[i]);
                }
                // Convert.ToByte throws OverflowException for counts above 255, so the state count
                // must fit in a byte.
                this.TempNumberOfStates = Convert.ToByte(this.WordLampStatePropertiesList.Count);
                // The state numbers must be rebuilt before the next line, which reads the first
                // entry of the new list.
                this.UpdateListOfStates(this.WordLampStatePropertiesList.Count);
                // After the rebuild the first entry is "1", so the current state returns to the
                // first state after every collection edit.
                this.CurrentStateNumber = WordWizardList.CurrentState[0];

                // The value the editor returned (the state count) is kept: Mono's grid reads the
                // property back and raises PropertyValueChanged, which takes the states to the
                // object, only when it reads what it set (ResetStatePropertiesBrowsers shows
                // "( Collection )" again after that).
                this._wwPropWordLampStatePropertiesBrowser = value;
            }
        }

        /// <summary>
        /// Mirrors the lamp browser for button states. Unlike it, the getter does not stamp the
        /// language index, although the setter and the list getter do.
        /// </summary>
        [Editor(typeof(WordButtonStatePropertiesEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [MergableProperty(false)]
        [Category("State Properties"), RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscWordButtonStatePropertiesBrowser")]
        public string WordButtonStatePropertiesBrowser
        {
            get
            {
                return this._wwPropWordButtonStatePropertiesBrowser;
            }
            set
            {
                //Stroing the new values
                this.WordButtonStatePropertiesList.Clear();
                for (int i = 0; i < WordWizardList.WordButtonStatePropertiesList.Count; i++)
                {
                    WordWizardList.WordButtonStatePropertiesList[i].LanguageIndex = this._wwPropWordButtonLanIndex;
                    this.WordButtonStatePropertiesList.Add(WordWizardList.WordButtonStatePropertiesList[i]);
                }
                this.TempNumberOfStates = Convert.ToByte(this.WordButtonStatePropertiesList.Count);
                this.UpdateListOfStates(this.WordButtonStatePropertiesList.Count);
                // Resets the current state to the first entry of the list just rebuilt from the
                // button state count.
                this.CurrentStateNumber = WordWizardList.CurrentState[0];

                // Keeps the editor's returned value for the same reason given in the lamp setter.
                this._wwPropWordButtonStatePropertiesBrowser = value;
            }
        }

        /// <summary>
        /// Holds a state number from "1" to n as text. The visibility code converts it to a byte
        /// and subtracts one to pick the state whose style it uses. The setter does not validate
        /// the value, and RefreshProperties.All makes the grid re-query after a change.
        /// </summary>
        [MergableProperty(false)]
        [Category("State Properties"), RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscCurrentStateNumber")]
        [TypeConverter(typeof(CurrentStateConverter))]
        public string CurrentStateNumber
        {
            get
            {
                return this._wwPropCurrStateNo;
            }
            set
            {
                this._wwPropCurrStateNo = value;
            }
        }

        /// <summary>
        /// Runs the value through the trim converter, cuts it to 21 characters with a warning, then
        /// replaces an empty result with "Label" with another warning. For example, a 25-character
        /// text keeps its first 21. The length check comes first, and cutting to 21 never produces
        /// an empty string.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLabelText")]
        [Category("Appearance")]
        public string LabelText
        {
            get
            {
                return this._wwPropLabelText;
            }
            set
            {
                value = this._wwPropWhiteSpaceTrimString.ConvertToString(value);
                if (value.Length > 21)
                {
                    MessageBox.Show(_wwResource.GetString("StrLabelTextLengthLimit"), _wwResource.GetString("StrWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Remove(21, length − 21) deletes everything from index 21 on, keeping indexes
                    // 0 to 20.
                    value = value.Remove(21, value.Length - 21);
                }
                if (value == "")
                {
                    MessageBox.Show(_wwResource.GetString("StrLabelTextCannotBlank"), _wwResource.GetString("StrWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    value = "Label";
                }
                this._wwPropLabelText = value;
            }
        }
        /// <summary>
        /// The grid shows the colour index recomputed from the stored Color on each read. Each read
        /// also pushes that colour into the editor's static field, so the editor opens on this
        /// instance's colour. The setter converts the text with List.GetLineColor and keeps the
        /// text as given.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLabelTextColor")]
        [Category("Appearance")]
        [Editor(typeof(WordWizardLabelTextColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string LabelTextColor
        {
            get
            {
                WordWizardLabelTextColorEditor.ColorEditorColor = this._wwPropLabelTextColorValue;
                this._wwPropLabelTextColor = Convert.ToString(CommonConstants.GetColorIndex(this._wwPropLabelTextColorValue));
                return this._wwPropLabelTextColor;
            }
            set
            {
                this._wwPropLabelTextColorValue = List.GetLineColor(value);
                WordWizardLabelTextColorEditor.ColorEditorColor = this._wwPropLabelTextColorValue;
                this._wwPropLabelTextColor = value;
            }
        }

        /// <summary>
        /// Non-browsable Color access to the same value. Both directions also update the editor's
        /// static colour, so the last instance read or written decides what the editor starts with.
        /// </summary>
        [Browsable(false)]
        public Color LabelTextColorValue
        {
            get
            {
                WordWizardLabelTextColorEditor.ColorEditorColor = this._wwPropLabelTextColorValue;
              
                return this._wwPropLabelTextColorValue;
            }
            set
            {
                WordWizardLabelTextColorEditor.ColorEditorColor =value;
                this._wwPropLabelTextColorValue = value;
            }
        }


        /// <summary>
        /// Works like LabelTextColor but on the background colour and its own editor's static
        /// field.
        /// </summary>
        [Editor(typeof(WordWizardLabelBGColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscLabelBackgroundColor")]
        [Category("Appearance")]
        public string LabelBackgroundColor
        {
            get
            {
                WordWizardLabelBGColorEditor.ColorEditorColor = this._wwPropLabelBgColorValue;
                this._wwPropLabelBgColor = Convert.ToString(CommonConstants.GetColorIndex(this._wwPropLabelBgColorValue));
                return this._wwPropLabelBgColor;
            }
            set
            {
                this._wwPropLabelBgColorValue = List.GetLineColor(value);
                WordWizardLabelBGColorEditor.ColorEditorColor = this._wwPropLabelBgColorValue;
                this._wwPropLabelBgColor = value;
            }
        }

        /// <summary>
        /// Colour form of the label background, kept in step with the editor's static field on both
        /// read and write.
        /// </summary>
        [Browsable(false)]
        public Color LabelBackgroundColorValue
        {
            get
            {
                WordWizardLabelBGColorEditor.ColorEditorColor = this._wwPropLabelBgColorValue;
                return this._wwPropLabelBgColorValue;
            }
            set
            {
                WordWizardLabelBGColorEditor.ColorEditorColor = value;
                this._wwPropLabelBgColorValue = value;
            }
        }


        /// <summary>
        /// Shown as a true/false choice. RefreshProperties.All makes the grid query again after a
        /// change, so ShowHideLabelProperties can show or hide the five label detail fields.
        /// </summary>
        [TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscLabel")]
        [Category("Appearance")]
        public string Label
        {
            get
            {
                return this._wwPropLabel;
            }
            set
            {
                this._wwPropLabel = value;
            }
        }

        [GlobalizedCategoryDescriptor("dscLabelPosition")]
        [Category("Appearance"), TypeConverter(typeof(LabelPositionConverter))]
        public string LabelPosition
        {
            get
            {
                return this._wwPropLabelPosition;
            }
            set
            {
                this._wwPropLabelPosition = value;
            }
        }

        /// <summary>
        /// Each read rounds the font size to a whole number with Math.Round's default to-even rule
        /// and stores the rebuilt font in points. For example, 10.6 gives 11 and 10.5 gives 10. The
        /// setter ignores null and any size above 350, with no message, while 350 itself is
        /// accepted.
        /// </summary>
        [Category("Appearance")]
        [GlobalizedCategoryDescriptor("dscLabelTextFont")]
        public Font LabelTextFont
        {
            get
            {
                double dbFontSize = Math.Round(Convert.ToDouble(this._wwPropLabelTextFont.Size), 0);
                float sgFontSize = Convert.ToSingle(dbFontSize);
                // Family, style, GDI character set and vertical flag are carried over. Only the
                // size and the unit are set here.
                this._wwPropLabelTextFont = new Font(this._wwPropLabelTextFont.FontFamily, sgFontSize, this._wwPropLabelTextFont.Style, GraphicsUnit.Point, this._wwPropLabelTextFont.GdiCharSet, this._wwPropLabelTextFont.GdiVerticalFont);
                return this._wwPropLabelTextFont;
            }
            set
            {

                if (value != null)
                {
                    if (value.Size > 350f)
                        return;
                    this._wwPropLabelTextFont = value;
                }


            }
        }

        /// <summary>
        /// True/false text using the same BoolConverter as Label. The default is the second entry
        /// of the bool list.
        /// </summary>
        [TypeConverter(typeof(BoolConverter)), MergableProperty(true)]
        [GlobalizedCategoryDescriptor("dscBorder")]
        [Category("Appearance")]
        public string Border
        {
            get
            {
                return this._wwPropBorder;
            }
            set
            {
                this._wwPropBorder = value;
            }
        }

        /// <summary>
        /// Hidden from the grid, with a private setter, so code outside this class can only read
        /// it. It starts at 0.
        /// </summary>
        [Browsable(false), Category("Security Properties")]
        public byte AccessLevelToShow
        {
            get
            {
                return this._wwAccessLevelToShow;
            }
            private set
            {
                this._wwAccessLevelToShow = value;
            }
        }

        /// <summary>
        /// Backed by _wwAccessLevelToEdit. Like AccessLevelToShow, it is hidden, read-only outside
        /// the class and starts at 0.
        /// </summary>
        [Browsable(false), Category("Security Properties")]
        public byte AccessLevelToOperate
        {
            get
            {
                return this._wwAccessLevelToEdit;
            }
            private set
            {
                this._wwAccessLevelToEdit = value;
            }
        }

        /// <summary>
        /// Hidden interlock switch with a private setter. It starts at the second entry of the bool
        /// list, as Border does.
        /// </summary>
        [Browsable(false), Category("Security Properties"), TypeConverter(typeof(BoolConverter))]
        public string Interlock
        {
            get
            {
                return this._wwInterlock;
            }
            private set
            {
                this._wwInterlock = value;
            }
        }

        /// <summary>
        /// Hidden, with a private setter. It starts at the first entry of the shared interlock
        /// tag-name list.
        /// </summary>
        [Browsable(false), Category("Security Properties"), TypeConverter(typeof(WordWizardInterlockTagListNameConverter))]
        public string InterlockTagName
        {
            get
            {
                return this._wwInterlockTagName;
            }
            private set
            {
                this._wwInterlockTagName = value;
            }
        }

        /// <summary>
        /// Hidden, with a private setter. It starts at the first entry of the shared interlock
        /// tag-address list.
        /// </summary>
        [Browsable(false), Category("Security Properties"), TypeConverter(typeof(WordWizardInterlockTagListAddressConverter))]
        public string InterlockTagAddress
        {
            get
            {
                return this._wwInterlockTagAddress;
            }
            private set
            {
                this._wwInterlockTagAddress = value;
            }
        }

        /// <summary>
        /// Looks up the first matching text in the shared address array and reports duplicates. A
        /// found address takes its name from the same index. A missing address falls back to entry
        /// 0 for both, with TagIndex set to -1. For example, addresses {"100","200","100"} with
        /// names {"A","B","C"} and the value "100" give index 0, a duplicate notice and name "A".
        /// Unlike TagName, this setter does not update SelTagName.
        /// </summary>
        [Category("State Properties"), TypeConverter(typeof(WordWizardTagListAddressConverter))]
        [GlobalizedCategoryDescriptor("dscTagAddress")]
        [MergableProperty(false)]
        public string TagAddress
        {
            get
            {
                return this._wwPropTagAddress;
            }
            set
            {
                int intIndex = -1;
                int intSameAddressCount = 0;
                
                for (int i = 0; i < WordWizardList.TagAddress.Length; i++)
                {
                    if (WordWizardList.TagAddress.GetValue(i).ToString() == value)
                    {
                        intIndex = i;
                        break;
                    }
                }
                // The address is stored before the checks, and is then overwritten by entry 0 when
                // the lookup fails.
                this._wwPropTagAddress = value;
                this._wwTagIndex = intIndex;

                // A second pass counts every entry equal to the value, so the notice appears only
                // when two or more entries match.
                for (int i = 0; i < WordWizardList.TagAddress.Length; i++)
                {
                    if (WordWizardList.TagAddress.GetValue(i).ToString() == value)
                    {
                        intSameAddressCount++;
                    }
                }

                if (intSameAddressCount > 1)
                {
                    MessageBox.Show(_wwResource.GetString("strSameTagaddressInfo"), _wwResource.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                if (intIndex == -1)
                {
                    this._wwPropTagAddress = WordWizardList.TagAddress.GetValue(0).ToString();
                    this._wwPropTagName = WordWizardList.TagName.GetValue(0).ToString();
                }
                else
                    this._wwPropTagName = WordWizardList.TagName.GetValue(intIndex).ToString();
            }
        }

        /// <summary>
        /// Edited through WordWizardTagListNameEditor. Setting a name also sets the matching
        /// address from the parallel array.
        /// </summary>
        [Editor(typeof(WordWizardTagListNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscTagName")]
        [MergableProperty(false)]
        [Category("State Properties")]
        public string TagName
        {
            get
            {
                return this._wwPropTagName;
            }
            // Looks up the first matching name. If it is not found, the index is -1 and the
            // address and name fall back to entry 0. The stored name is copied to the static
            // SelTagName.
            set
            {
                int intIndex = -1;
                for (int i = 0; i < WordWizardList.TagName.Length; i++)
                    if (WordWizardList.TagName.GetValue(i).ToString() == value)
                    {
                        intIndex = i;
                        break;
                    }
                this._wwTagIndex = intIndex;
                if (intIndex == -1)
                {
                    this._wwPropTagAddress = WordWizardList.TagAddress.GetValue(0).ToString();
                    this._wwPropTagName = WordWizardList.TagName.GetValue(0).ToString();
                }
                else
                    this._wwPropTagAddress = WordWizardList.TagAddress.GetValue(intIndex).ToString();
                // On a match, the given name equals the array entry, so this stores the same text.
                // With duplicate names such as {"A","A"} over addresses {"1","2"}, the first
                // address, "1", is taken.
                if (intIndex != -1)
                    this._wwPropTagName = value;
                SelTagName = this._wwPropTagName;
            }
        }

        /// <summary>
        /// Read-only view of the last lookup result. It is 0 before any tag is set and -1 after a
        /// value that was not found.
        /// </summary>
        [Browsable(false)]
        public int TagIndex
        {
            get
            {
                return this._wwTagIndex;
            }
        }

        /// <summary>
        /// Writing this also writes NumberOfStates, so after any write the two counts are equal.
        /// The browser setters are what call it.
        /// </summary>
        [Browsable(false)]
        [MergableProperty(false)]
        public byte TempNumberOfStates
        {
            get { return this._wwPropTempNoOfStates; }
            set
            {
                this.NumberOfStates = value;
                this._wwPropTempNoOfStates = value;
            }
        }
        /// <summary>
        /// Each read stamps the current language index onto the shared WordWizardList lamp entries,
        /// then returns this instance's own list. The setter replaces the instance list reference
        /// without touching the shared list.
        /// </summary>
        [Browsable(false)]
        [MergableProperty(false)]
        public List<WordLampStateProperties> WordLampStatePropertiesList
        {
            get
            {
                for (int i = 0; i < WordWizardList.WordLampStatePropertiesList.Count; i++)
                {
                    WordWizardList.WordLampStatePropertiesList[i].LanguageIndex = this._wwPropWordButtonLanIndex;
                }
                return this._wwPropWordLampStatePropertiesList;
            }
            set
            {
                this._wwPropWordLampStatePropertiesList = value;
            }
        }
        /// <summary>
        /// Button counterpart of WordLampStatePropertiesList, with the same language stamping on
        /// the shared button entries.
        /// </summary>
        [Browsable(false)]
        public List<WordButtonStateProperties> WordButtonStatePropertiesList
        {
            get
            {
                for (int i = 0; i < WordWizardList.WordButtonStatePropertiesList.Count; i++)
                {
                    WordWizardList.WordButtonStatePropertiesList[i].LanguageIndex = this._wwPropWordButtonLanIndex;
                }
                return this._wwPropWordButtonStatePropertiesList;
            }
            set
            {
                this._wwPropWordButtonStatePropertiesList = value;
            }
        }
        /// <summary>
        /// Write-only. The index is also published to WordWizardList.SelectedLanguageIndex, and it
        /// reaches the state entries on the next read of a state list getter or the lamp browser.
        /// </summary>
        [Browsable(false)]
        public int LanguageIndex
        {

            set
            {
                this._wwPropWordButtonLanIndex = value;
                WordWizardList.SelectedLanguageIndex = value;
            }
        }
        /// <summary>
        /// The grid always shows empty text here, because the setter clears the backing field every
        /// time. A path to an existing file is forwarded to Change_Color_1. Anything else,
        /// including empty text, only shows a message, since File.Exists returns false for such
        /// input.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscChange_Color")]
        [Editor(typeof(WordWizardColorChangeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [MergableProperty(false)]
        [Category("Appearance")]
        public string Change_Color
        {
            get
            {
                //Name = Change_Color
                return this._ChangeColor;
            }
            set
            {
                if (File.Exists(value))
                {
                    this.Change_Color_1 = value;
                }
                else
                    MessageBox.Show("Please click the button to edit bitmap");
                this._ChangeColor = "";
            }
        }

        /// <summary>
        /// Setting this also publishes the path to the colour editor's static Color_C, which
        /// ShowHideChangeColorProperties reads. A path set on one instance can therefore change
        /// Change_Color visibility for the next query of any instance.
        /// </summary>
        [Browsable(false)]
        public string Change_Color_1
        {
            //Name = Change_Color_1
            get
            {
                return this._ChangeColor_1;
            }
            set
            {
                this._ChangeColor_1 = value;
                WordWizardColorChangeEditor.Color_C = this._ChangeColor_1;
            }
        }

        /// <summary>
        /// Publishes the value to the colour editor's static Color_C_NO on write.
        /// </summary>
        [Browsable(false)]
        public string Change_Color_2
        {
            //Name = Change_Color_2
            get
            {
                return this._ChangeColor_2;
            }
            set
            {
                this._ChangeColor_2 = value;
                WordWizardColorChangeEditor.Color_C_NO = this._ChangeColor_2;
            }
        }

        /// <summary>
        /// Static property over the public static field, so it is shared by every instance and the
        /// field can also be written directly.
        /// </summary>
        [Browsable(false)]
        public static string Change_Color_3
        {
            //Name = Change_Color_3
            get
            {
                return _ChangeColor_3;
            }
            set
            {

                _ChangeColor_3 = value;
            }
        }
        #endregion

        #region ICustomTypeDescriptor Interface Implementation

        /// <summary>
        /// Passing true tells TypeDescriptor to skip this custom descriptor and use plain
        /// reflection. Without it, these calls would recurse back into this class.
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
        /// Returning this makes each descriptor, including the overrides built with this.GetType(),
        /// read and write this instance.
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
        /// Both GetProperties forms route through HideShowProperties, so the grid always gets the
        /// adjusted descriptors. The attribute filter takes effect only on the first call, which
        /// builds the cache.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }
        /// <summary>
        /// Explicit form used when the grid asks without a filter. Apart from the missing filter,
        /// it goes through the same HideShowProperties path.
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
        #endregion
    }
}
