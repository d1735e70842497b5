/*
 * Feeds the property grid's drop-downs from shared static lists. The grid calls
 * GetStandardValuesSupported, GetStandardValuesExclusive and GetStandardValues on the converter of
 * the property being edited. In ListItemsConverter, GetStandardValues asks GetItems for a
 * collection, GetItems falls back to the class's Items, and ListOnly decides whether only listed
 * text is accepted. TagItemsConverter turns ListOnly off for tag names and addresses, and
 * ScreenNumberItemsConverter repeats the same path on UInt16Converter for ushort screen numbers. A
 * few converters override GetItems to choose a list by the type of the object under edit, and one
 * chooses by the active screen.
 */
using System;
using System.Collections;
using System.ComponentModel;
using ClassList;

namespace ScreenInformation
{
    /// <summary>
    /// Base of the drop-down converters of the property grid: each one hands the grid one of the
    /// shared lists (the *List / *Value classes) as its standard values. The list is read on every
    /// call, so the drop-down shows what the list holds when it opens.
    /// </summary>
    public abstract class ListItemsConverter : StringConverter
    {
        /// <summary>The list offered in the drop-down.</summary>
        protected abstract ICollection Items { get; }

        /// <summary>
        /// True when only listed values may be chosen; the tag lists return false so that a tag
        /// that is not in the list can still be typed in (it is then added as an undefined tag).
        /// </summary>
        protected virtual bool ListOnly { get { return true; } }

        /// <summary>
        /// The list for the object being edited; a converter shared by several property classes
        /// picks the list of the class of context.Instance.
        /// </summary>
        protected virtual ICollection GetItems(ITypeDescriptorContext context)
        {
            // The default ignores the context and returns Items, so a converter that does not
            // override this offers one list to every object it edits. An override that reads
            // context.Instance must test context for null first, as the overrides below do,
            // because a TypeConverter member may be called without a context.
            return Items;
        }

        /// <summary>
        /// Returning true makes the grid offer a drop-down for the property; with false the grid
        /// would show no list at all and the field would be plain text.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// With ListOnly true, the grid shows the values as a closed list. With false, as in
        /// TagItemsConverter, the cell stays editable, and typed text reaches the property as is,
        /// because StringConverter converts a string to itself.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return ListOnly;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Passes the grid's context on to GetItems, which is how one converter class can hand
            // different objects different lists. GetItems is asked again on each call, with
            // nothing kept between calls.
            return new TypeConverter.StandardValuesCollection(GetItems(context));
        }
    }

    /// <summary>
    /// Same as ListItemsConverter for the tag name and address lists: free text is allowed.
    /// </summary>
    public abstract class TagItemsConverter : ListItemsConverter
    {
        /// <summary>
        /// This is the only member TagItemsConverter changes. Items, GetItems and GetStandardValues
        /// are inherited, so a tag converter builds its list exactly like a list-only one and
        /// differs only in exclusivity.
        /// </summary>
        protected override bool ListOnly { get { return false; } }
    }

    /// <summary>
    /// Drop-down of screen numbers for the ushort screen number properties.
    /// </summary>
    public abstract class ScreenNumberItemsConverter : UInt16Converter
    {
        /// <summary>
        /// Declared again here because this class derives from UInt16Converter, not from
        /// ListItemsConverter. It has no GetItems and no context-based choice, so each screen
        /// number converter offers one list to every object.
        /// </summary>
        protected abstract ICollection Items { get; }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // There is no ListOnly switch on this path, so a screen number can only be picked from
            // the list and never typed.
            return true;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Items is read on each call, and the context is passed in but not used.
            return new TypeConverter.StandardValuesCollection(Items);
        }
    }

    #region Common lists
    public class LanguageConverter : ListItemsConverter
    {
        /// <summary>
        /// No converter in this region overrides GetItems. Each one returns its list whatever
        /// context.Instance is, and only KeypadKeyTaskConverter varies its list, which it does
        /// inside Items.
        /// </summary>
        protected override ICollection Items { get { return List._listofLanguages; } }
    }

    public class SimulationConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return WizardList.ListOfSimulation; } }
    }

    public class LabelPositionConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return WizardList.ListOfLabelPosition; } }
    }

    /// <summary>Frame alignment of the 3D frames: the texts of List.FrameAlignment.</summary>
    public class FrameAlignment : ListItemsConverter
    {
        protected override ICollection Items { get { return List.FrameAlignment; } }
    }

    public class ByteOrderBoolConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return List._listOfByteOrderBoolValues; } }
    }

    public class StyleConverterButtonStyles : ListItemsConverter
    {
        protected override ICollection Items { get { return List._listofButtonStyles; } }
    }

    public class StyleConverterBitButtonStyles : ListItemsConverter
    {
        /// <summary>
        /// Reads the same List._listofButtonStyles as StyleConverterButtonStyles, so the button and
        /// bit button style drop-downs show the same entries, and a change to that list shows up in
        /// both.
        /// </summary>
        protected override ICollection Items { get { return List._listofButtonStyles; } }
    }

    public class StyleConverterLampStyles : ListItemsConverter
    {
        protected override ICollection Items { get { return List._listofLampStyles; } }
    }

    public class PictureStyleConverterButtonStyles : ListItemsConverter
    {
        protected override ICollection Items { get { return PictureList.PictureType; } }
    }

    public class KeyPadStyleConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return List.ListofKeyPadStyle; } }
    }

    public class KeyMergeConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return List.ListofMergeKeyStyle; } }
    }

    public class AsciiKeypadFontConverter : ListItemsConverter
    {
        /// <summary>
        /// CustomKeypadFontConverter and KeypadTagFontConverter below read this same
        /// List.ListofAsciiKeypadFonts, so the three keypad font drop-downs always show the same
        /// fonts; the classes differ only by name.
        /// </summary>
        protected override ICollection Items { get { return List.ListofAsciiKeypadFonts; } }
    }

    public class CustomKeypadFontConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return List.ListofAsciiKeypadFonts; } }
    }

    public class KeypadTagFontConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return List.ListofAsciiKeypadFonts; } }
    }

    public class CustomKeypadTypeConverter : ListItemsConverter
    {
        /// <summary>
        /// KeypadTagTypeConverter below reads this same KeypadList.KeypadType, so the custom keypad
        /// and the keypad tag are offered the same types.
        /// </summary>
        protected override ICollection Items { get { return KeypadList.KeypadType; } }
    }

    public class KeypadTagTypeConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return KeypadList.KeypadType; } }
    }

    /// <summary>Key tasks of a keypad key; a popup screen offers its own task list.</summary>
    public class KeypadKeyTaskConverter : ListItemsConverter
    {
        /// <summary>
        /// Here Items is computed on each read rather than naming one fixed field, so the list can
        /// change between two openings of the drop-down.
        /// </summary>
        protected override ICollection Items
        {
            get
            {
                // CommonConstants.iActiveScreenNumber is read at the moment the grid asks for
                // values. The choice follows whichever screen is active then, and nothing about
                // the edited keypad itself is consulted.
                if (CommonConstants.IsPopUpScreen(CommonConstants.iActiveScreenNumber))
                    return KeypadList.KeyTaskPopUp;
                // Any screen for which IsPopUpScreen returns false gets the general KeyTask list.
                return KeypadList.KeyTask;
            }
        }
    }

    /// <summary>
    /// This class and the two classes after it add nothing. They inherit the popup-screen check, so
    /// all four key task drop-downs switch between KeyTaskPopUp and KeyTask together.
    /// </summary>
    public class CustomKeypadKeyTaskConverter : KeypadKeyTaskConverter
    {
    }

    public class CustomKeypadAsciiKeyTaskConverter : KeypadKeyTaskConverter
    {
    }

    public class KeypadTagAsciiKeyTaskConverter : KeypadKeyTaskConverter
    {
    }

    public class CurrentStateConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return WordWizardList.CurrentState; } }
    }
    #endregion

    #region Flash, border, format and font lists
    /// <summary>Flash speeds of the text object, date, keypad and rectangle, each from its own list.</summary>
    public class FlashConverter : ListItemsConverter
    {
        /// <summary>
        /// This is the fallback list, the rectangular shape flash speeds. It is returned for any
        /// object that is neither a TextObjectProperties nor a DateProperties, and also when there
        /// is no context.
        /// </summary>
        protected override ICollection Items { get { return RectangularShapeList.Flashs; } }

        /// <summary>
        /// The type checks run in order, text object first, and the first match decides the list.
        /// Each check tests context for null itself, so a call without a context goes straight to
        /// Items.
        /// </summary>
        protected override ICollection GetItems(ITypeDescriptorContext context)
        {
            if (context != null && context.Instance is TextObjectProperties)
                return TextObjectvalue.Flash;
            if (context != null && context.Instance is DateProperties)
                return DateValue._flash;
            return Items;
        }
    }

    public class LineFlashConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return LineList._flash; } }
    }

    public class CoilDispFlashConverter : ListItemsConverter
    {
        /// <summary>
        /// Reads the same LineList._flash as LineFlashConverter, so the line and coil display flash
        /// drop-downs show one list.
        /// </summary>
        protected override ICollection Items { get { return LineList._flash; } }
    }

    public class RegDispFlashConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return RegDispList._flash; } }
    }

    public class RegTextDispFlashConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return RegTextDispList._flash; } }
    }

    public class TextWizardFlashConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return TextPropertiesList._flash; } }
    }

    public class TimeFlashConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return TimeValue._flash; } }
    }

    public class TimeConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return TimeValue._timeformat; } }
    }

    public class BorderStyleConverter : ListItemsConverter
    {
        /// <summary>
        /// BorderStyleConverter reads TimeValue._borderstyle. BorderConverter below reads
        /// DateValue._borderstyle or TextObjectvalue.BorderStyle, which are separate fields, so
        /// time, date and text object borders can list different entries.
        /// </summary>
        protected override ICollection Items { get { return TimeValue._borderstyle; } }
    }

    public class DateConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return DateValue._dateformat; } }
    }

    /// <summary>Border styles of the date and the text object, each from its own list.</summary>
    public class BorderConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return DateValue._borderstyle; } }

        /// <summary>
        /// Only the text object is singled out. A date, any other object, and a call without a
        /// context all get DateValue._borderstyle.
        /// </summary>
        protected override ICollection GetItems(ITypeDescriptorContext context)
        {
            if (context != null && context.Instance is TextObjectProperties)
                return TextObjectvalue.BorderStyle;
            return Items;
        }
    }

    public class DisplayDataBorders : ListItemsConverter
    {
        protected override ICollection Items { get { return DisplayDataList.ListofBorders; } }
    }

    public class DisplayDataDataTypes : ListItemsConverter
    {
        protected override ICollection Items { get { return DisplayDataList.RegDataTypeList; } }
    }

    public class DisplayDataOperationType : ListItemsConverter
    {
        protected override ICollection Items { get { return DisplayDataList.RegOperationList; } }
    }

    public class DisplayMessageDataFonts : ListItemsConverter
    {
        /// <summary>
        /// This is the same List.ListofPrizmFontsOld that FontConverter returns for a text object.
        /// </summary>
        protected override ICollection Items { get { return List.ListofPrizmFontsOld; } }
    }

    /// <summary>The fonts of a text's grid (those its Font accepts) or of a date's.</summary>
    public class FontConverter : ListItemsConverter
    {
        /// <summary>
        /// The current font list goes to dates, to any non-text object and to calls without a
        /// context. TimeFontConverter also reads List.ListofPrizmFonts.
        /// </summary>
        protected override ICollection Items { get { return List.ListofPrizmFonts; } }

        protected override ICollection GetItems(ITypeDescriptorContext context)
        {
            // A TextObjectProperties gets the older font list instead, matching the fonts its Font
            // property accepts, as the class summary states.
            if (context != null && context.Instance is TextObjectProperties)
                return List.ListofPrizmFontsOld;
            return Items;
        }
    }

    public class TimeFontConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return List.ListofPrizmFonts; } }
    }

    public class TrendFontConverter : ListItemsConverter
    {
        /// <summary>
        /// TrendFontConverter and xyPlotFontConverter share List.ListofTrendPrizmFonts, a field
        /// separate from both general font lists.
        /// </summary>
        protected override ICollection Items { get { return List.ListofTrendPrizmFonts; } }
    }

    public class xyPlotFontConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return List.ListofTrendPrizmFonts; } }
    }
    #endregion

    #region Trend, bar graph and XY plot lists
    /// <summary>
    /// Data types of a bar graph; the historical trend keeps its own list, which it cuts down to
    /// four entries for two-byte tags.
    /// </summary>
    public class BargraphConverter : ListItemsConverter
    {
        /// <summary>
        /// The bar graph data types are returned for every object except a historical trend, and
        /// whenever context is null.
        /// </summary>
        protected override ICollection Items { get { return BarList._DataType; } }

        protected override ICollection GetItems(ITypeDescriptorContext context)
        {
            // Hands over TagList._histtrendDatatype as it stands when the drop-down opens. This
            // converter does no filtering of its own, so the entries shown are whatever that list
            // holds at that moment.
            if (context != null && context.Instance is HistoricalTrendProperties)
                return TagList._histtrendDatatype;
            return Items;
        }
    }

    public class BargraphListConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return BarList._barlist; } }
    }

    public class TrendConverter : ListItemsConverter
    {
        /// <summary>
        /// Reads TagList._trendDatatype, a field distinct from the historical trend's
        /// TagList._histtrendDatatype chosen by BargraphConverter.
        /// </summary>
        protected override ICollection Items { get { return TagList._trendDatatype; } }
    }

    public class TrendListConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return TagList._Format; } }
    }

    public class TrendSpanListConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return TagList._Span; } }
    }

    public class TrendTagListConverter : ListItemsConverter
    {
        /// <summary>
        /// TrendTagListConverter is list-only. HistoricalMinTagListAddressConverter and
        /// HistoricalMaxTagListAddressConverter below read TagList._trendListTagList instead and
        /// accept typed tags.
        /// </summary>
        protected override ICollection Items { get { return TagList._taglist; } }
    }

    public class TrendMinTagListConverter : ListItemsConverter
    {
        /// <summary>
        /// TagList._Min and TagList._Max are also read by the XY plot minimum and maximum
        /// converters below, so trend and XY plot limits draw on one pair of lists.
        /// </summary>
        protected override ICollection Items { get { return TagList._Min; } }
    }

    public class TrendMaxTagListConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return TagList._Max; } }
    }

    public class xyPlotMinTagListConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return TagList._Min; } }
    }

    public class xyPlotMinTagListYConverter : ListItemsConverter
    {
        /// <summary>
        /// The Y minimum reads the same TagList._Min as xyPlotMinTagListConverter, so the X and Y
        /// minimum drop-downs show identical entries.
        /// </summary>
        protected override ICollection Items { get { return TagList._Min; } }
    }

    public class xyPlotMaxTagListConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return TagList._Max; } }
    }

    public class xyPlotConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return xyPlotTypeList._xyPlotDatatype; } }
    }

    public class xyPlotTagListConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return xyPlotTypeList._taglist; } }
    }

    public class xyPlotRefLineListConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return xyPlotTypeList._Ref_Line_list; } }
    }

    public class xyPlotTagListRefLinePointConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return xyPlotTypeList._taglistRefPoint; } }
    }

    public class xyPlotRefLineTypeListConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return xyPlotTypeList._RefLineType; } }
    }

    public class XYPlotStyleConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return xyPlotTypeList._style; } }
    }

    public class XYPlotActionAftConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return xyPlotTypeList._actionFroMemory; } }
    }

    public class XYPlotPointStyle : ListItemsConverter
    {
        protected override ICollection Items { get { return xyPlotTypeList._PointStyle; } }
    }

    public class XYPlotNewPointRadiousConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return xyPlotTypeList._NewPointRadious; } }
    }

    public class SingleBargraphConverter : ListItemsConverter
    {
        /// <summary>
        /// The single bar graph lists come from ListValue, separate from the BarList fields read by
        /// BargraphConverter and BargraphListConverter.
        /// </summary>
        protected override ICollection Items { get { return ListValue._datatype; } }
    }

    public class DirectionConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return ListValue._direction; } }
    }

    public class StyleConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return ListValue._style; } }
    }

    public class SingleBargraphMinTagListConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return ListValue._Min; } }
    }

    public class SingleBargraphMaxTagListConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return ListValue._Max; } }
    }
    #endregion

    #region Simple button quick tag lists
    /// <summary>
    /// In this region the data type, node name, register/coil type and byte lists are closed lists.
    /// The new tag name and new tag address converters derive from TagItemsConverter and accept
    /// typed text.
    /// </summary>
    public class DataTypeConverterSimpleButton : ListItemsConverter
    {
        protected override ICollection Items { get { return SimpleList.DataTypeConverterSimpleButton; } }
    }

    public class NodeNameListConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return SimpleList._lstStrSimpleListNodeName; } }
    }

    public class RegisterCoilTypeListConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return SimpleList._lstStrSimpleListRegCoilTypeList; } }
    }

    public class ByteListConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return SimpleList._lstStrTagByte; } }
    }

    public class NewTagNameConverter : TagItemsConverter
    {
        /// <summary>
        /// Unlike the four list-only converters above, a name not yet in
        /// SimpleList._lstStrSimpleListTagName can be typed here.
        /// </summary>
        protected override ICollection Items { get { return SimpleList._lstStrSimpleListTagName; } }
    }

    public class NewTagAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return SimpleList._lstStrSimpleListTagAddress; } }
    }
    #endregion

    #region Screen names and numbers
    public class CoilDataEntryNameConverter : ListItemsConverter
    {
        /// <summary>
        /// Each screen kind has a string drop-down for names and a ushort drop-down for numbers,
        /// read from two separate lists. The name and the number are picked independently of each
        /// other.
        /// </summary>
        protected override ICollection Items { get { return DataEntryList.CoilDataEntryScreenNames; } }
    }

    public class CoilDataEntryNumberConverter : ScreenNumberItemsConverter
    {
        /// <summary>
        /// Derives from ScreenNumberItemsConverter, so the number can only be chosen from
        /// DataEntryList.CoilDataEntryScreenNumbers.
        /// </summary>
        protected override ICollection Items { get { return DataEntryList.CoilDataEntryScreenNumbers; } }
    }

    public class RegDataEntryNameConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return DataEntryList.RegDataEntryScreenNames; } }
    }

    public class RegDataEntryNumberConverter : ScreenNumberItemsConverter
    {
        protected override ICollection Items { get { return DataEntryList.RegDataEntryScreenNumbers; } }
    }

    public class NavigationNameConverter : ListItemsConverter
    {
        protected override ICollection Items { get { return NavigationList._navigationListScreenNames; } }
    }

    public class NavigationNumberConverter : ScreenNumberItemsConverter
    {
        /// <summary>
        /// The navigation screen numbers are list-only, like the data entry screen numbers above.
        /// </summary>
        protected override ICollection Items { get { return NavigationList._navigationListScreenNumbers; } }
    }
    #endregion

    #region Tag names and addresses
    /// <summary>
    /// Every converter in this region derives from TagItemsConverter, so each one accepts a tag
    /// typed outside its list. Interlock converters come as a name converter and an address
    /// converter reading two separate lists, and nothing here ties the chosen name to the chosen
    /// address.
    /// </summary>
    public class TagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return SimpleList._simpleListTagAddress; } }
    }

    public class TagListAddressConverterY : TagItemsConverter
    {
        /// <summary>
        /// Reads the same SimpleList._simpleListTagAddress as TagListAddressConverter, so the two
        /// address drop-downs show identical entries.
        /// </summary>
        protected override ICollection Items { get { return SimpleList._simpleListTagAddress; } }
    }

    public class TagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return SimpleList._simpleListTagName; } }
    }

    public class TagAadderessConverter : TagItemsConverter
    {
        /// <summary>
        /// Tag A and tag B read separate fields, SimpleList._TagAadderess and
        /// SimpleList._TagBadderess.
        /// </summary>
        protected override ICollection Items { get { return SimpleList._TagAadderess; } }
    }

    public class TagBadderessConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return SimpleList._TagBadderess; } }
    }

    public class SimpleButtonEnableBitTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return SimpleList.EBTCoilTagAddress; } }
    }

    public class SimpleButtonInterlockTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return SimpleList.InterlockTagName; } }
    }

    public class SimpleButtonInterlockTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return SimpleList.InterlockTagAddress; } }
    }

    public class BitButtonTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return BitButtonList.TagAddress; } }
    }

    public class BitLampTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return BitLampList._blListTagAddress; } }
    }

    public class MeterInterlockTagListNameConverter : TagItemsConverter
    {
        /// <summary>
        /// The meter interlock drop-downs read BitLampList's interlock lists, which no other
        /// converter here reads.
        /// </summary>
        protected override ICollection Items { get { return BitLampList.InterlockTagName; } }
    }

    public class MeterInterlockTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return BitLampList.InterlockTagAddress; } }
    }

    public class NavButtonInterlockTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return NavigationList.InterlockTagName; } }
    }

    public class NavButtonInterlockTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return NavigationList.InterlockTagAddress; } }
    }

    public class NavigationButtonEnableBitTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return NavigationList.EBTCoilTagAddress; } }
    }

    public class ReceipeButtonEnableBitTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return RecipeButtonList.EBTCoilTagAddress; } }
    }

    /// <summary>Tag A of a recipe button, as the panel (Prizm) address.</summary>
    public class RecipeButtonTagAListAddressConverter1 : TagItemsConverter
    {
        protected override ICollection Items { get { return RecipeButtonList.TagAddressA; } }
    }

    /// <summary>Tag A of a recipe button, as the PLC address.</summary>
    public class RecipeButtonTagAListAddressConverter2 : TagItemsConverter
    {
        /// <summary>
        /// Both tag A converters return RecipeButtonList.TagAddressA, so the panel and PLC address
        /// drop-downs list the same entries.
        /// </summary>
        protected override ICollection Items { get { return RecipeButtonList.TagAddressA; } }
    }

    public class RecipeButtonTagBListAddressConverter1 : TagItemsConverter
    {
        protected override ICollection Items { get { return RecipeButtonList.TagAddressB; } }
    }

    public class RecipeButtonTagBListAddressConverter2 : TagItemsConverter
    {
        /// <summary>
        /// Both tag B converters likewise return RecipeButtonList.TagAddressB.
        /// </summary>
        protected override ICollection Items { get { return RecipeButtonList.TagAddressB; } }
    }

    public class CoilDataEntryTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DataEntryList.CoilTagAddress; } }
    }

    public class CoilDataEntryEnableBitTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DataEntryList.EBTCoilTagAddress; } }
    }

    public class CoilDataEntryEnableRegTagListAddressConverter : TagItemsConverter
    {
        /// <summary>
        /// The register enable converter reads DataEntryList.EBTCoilTagAddress, the same list as
        /// CoilDataEntryEnableBitTagListAddressConverter above.
        /// </summary>
        protected override ICollection Items { get { return DataEntryList.EBTCoilTagAddress; } }
    }

    public class CoilInterlockDataEntryTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DataEntryList.CoilInterlockTagName; } }
    }

    public class CoilInterlockDataEntryTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DataEntryList.CoilInterlockTagAddress; } }
    }

    public class RegDataEntryTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DataEntryList.RegTagAddress; } }
    }

    public class RegDataEntryInterlockTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DataEntryList.RegInterlockTagName; } }
    }

    public class RegDataEntryInterlockTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DataEntryList.RegInterlockTagAddress; } }
    }

    public class CoilDispDataTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DisplayDataList.CoilTagAddress; } }
    }

    public class CoilInterlockDispDataTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DisplayDataList.CoilInterlockTagName; } }
    }

    public class CoilInterlockDispDataTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DisplayDataList.CoilInterlockTagAddress; } }
    }

    public class RegDispDataTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DisplayDataList.RegTagAddress; } }
    }

    public class RegInterlockTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DisplayDataList.RegInterlockTagName; } }
    }

    public class RegInterlockTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DisplayDataList.RegInterlockTagAddress; } }
    }

    public class RegTextDispDataTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DisplayDataList.RegTextTagAddress; } }
    }

    public class RegTextInterlockTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DisplayDataList.RegTextInterlockTagName; } }
    }

    public class RegTextInterlockTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DisplayDataList.RegTextInterlockTagAddress; } }
    }

    public class DateInterlockTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DateValue.InterlockTagName; } }
    }

    public class DateInterlockTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return DateValue.InterlockTagAddress; } }
    }

    public class TimeInterlockTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return TimeValue.InterlockTagName; } }
    }

    public class TimeInterlockTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return TimeValue.InterlockTagAddress; } }
    }

    public class GroupInterlockTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return GroupList.InterlockTagName; } }
    }

    public class GroupInterlockTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return GroupList.InterlockTagAddress; } }
    }

    public class KeypadInterlockTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return KeypadList.InterlockTagName; } }
    }

    public class KeypadInterlockTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return KeypadList.InterlockTagAddress; } }
    }

    public class KeypadrTagListAddressConverter : TagItemsConverter
    {
        /// <summary>
        /// Reads KeypadTagData._strArrayTagAddress rather than a field of a *List class. Items
        /// takes any ICollection, so an array serves here as well as a list.
        /// </summary>
        protected override ICollection Items { get { return KeypadTagData._strArrayTagAddress; } }
    }

    public class LineInterlockTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return LineList.InterlockTagName; } }
    }

    public class LineInterlockTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return LineList.InterlockTagAddress; } }
    }

    public class MultiplebargraphInterlockTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return BarList.InterlockTagName; } }
    }

    public class MultipleBargraphInterlockTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return BarList.InterlockTagAddress; } }
    }

    public class HistoricalMinTagListAddressConverter : TagItemsConverter
    {
        /// <summary>
        /// The historical minimum and maximum converters both read TagList._trendListTagList, so
        /// the two drop-downs list the same tags.
        /// </summary>
        protected override ICollection Items { get { return TagList._trendListTagList; } }
    }

    public class HistoricalMaxTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return TagList._trendListTagList; } }
    }

    public class PictureInterlockTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return PictureList.InterlockTagName; } }
    }

    public class PictureInterlockTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return PictureList.InterlockTagAddress; } }
    }

    public class SingleBargraphInterlockTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return ListValue.InterlockTagName; } }
    }

    public class SingleBargraphInterlockTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return ListValue.InterlockTagAddress; } }
    }

    public class TextObjectInterlockTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return TextObjectvalue.InterlockTagName; } }
    }

    public class TextObjectInterlockTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return TextObjectvalue.InterlockTagAddress; } }
    }

    public class TextWizardInterlockTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return TextPropertiesList.InterlockTagName; } }
    }

    public class TextWizardInterlockTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return TextPropertiesList.InterlockTagAddress; } }
    }

    public class WordWizardInterlockTagListNameConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return WordWizardList.InterlockTagName; } }
    }

    public class WordWizardInterlockTagListAddressConverter : TagItemsConverter
    {
        protected override ICollection Items { get { return WordWizardList.InterlockTagAddress; } }
    }

    public class WordWizardTagListAddressConverter : TagItemsConverter
    {
        /// <summary>
        /// The word wizard's own tag address accepts typed tags, like its interlock name and
        /// address converters above.
        /// </summary>
        protected override ICollection Items { get { return WordWizardList.TagAddress; } }
    }
    #endregion
}
