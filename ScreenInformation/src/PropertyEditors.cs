/*
 * Holds the editors the property grid opens for the screen objects' palette colours, recoloured
 * pictures, picture files, styles, value ranges and tag names. Each EditValue first asks the
 * provider for IWindowsFormsEditorService and returns the incoming value unchanged when it gets
 * none; otherwise it shows a dialog and turns the dialog's result into the new value. The editor
 * families are generic or abstract bases whose small subclasses differ only in the static state
 * they read. The palette and bitmap editors keep one static field per closed type. The tag name
 * editors read the property classes' static tag lists and selected names each time the dialog
 * opens or asks for an update.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    #region Palette colour editors
    /// <summary>
    /// Modal palette editor of the property grid, as the colour editors beside it: it paints a
    /// swatch of the last colour and opens ColorDialog; the property receives the palette index as
    /// text. Each editor type TEditor keeps its own static colour.
    /// </summary>
    public abstract class PaletteColorEditor<TEditor> : UITypeEditor where TEditor : PaletteColorEditor<TEditor>
    {
        /// <summary>
        /// Static in a generic class, so each closed type gets its own copy: choosing a colour in
        /// DateFontColorEditor leaves DateBGColorEditor's colour as it was. It is white until the
        /// first pick or until something writes ColorEditorColor.
        /// </summary>
        private static Color objCurrColor = Color.White;

        /// <summary>
        /// Public access to the per-type colour: a write here changes what PaintValue draws next
        /// and the starting colour EditValue hands the dialog.
        /// </summary>
        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }

        /// <summary>
        /// Returning true makes the grid call PaintValue to draw a small swatch beside the property
        /// value.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Fills a bitmap the size of the swatch bounds one pixel at a time with the stored colour,
        /// then draws it. The swatch therefore follows the editor type's last chosen colour rather
        /// than e.Value. Bounds of 20 by 13 take 260 SetPixel calls.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap bmp = new Bitmap(rect.Width, rect.Height);
            for (int x = 0; x < e.Bounds.Width; x++)
            {
                for (int y = 0; y < e.Bounds.Height; y++)
                    bmp.SetPixel(x, y, objCurrColor);
            }
            e.Graphics.DrawImage(bmp, rect);
        }

        /// <summary>
        /// Modal makes the grid show a button beside the value that calls EditValue.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// The dialog starts on the stored colour and also receives ScreenBGColorEditor's current
        /// colour. After it closes, the value becomes the selected index as text. The stored colour
        /// becomes that row of ColorArray, with its columns read as red, green and blue. Example:
        /// index 5 gives the value "5" and a swatch of Color.FromArgb(ColorArray[5,0],
        /// ColorArray[5,1], ColorArray[5,2]).
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
                // GetLength(0) is the number of rows of ColorArray, one row per palette colour,
                // and it sets how many colours the dialog offers.
                ColorDialog dlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), objCurrColor, ScreenBGColorEditor.ColorEditorColor);
                dlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(dlg);
                // The same index is used as the row of ColorArray just below, so it has to lie
                // within the row count the dialog was built with.
                value = dlg.SelectedColorIndex.ToString();
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dlg.SelectedColorIndex, 0],
                    CommonConstants.ProductDataInfo.ColorArray[dlg.SelectedColorIndex, 1],
                    CommonConstants.ProductDataInfo.ColorArray[dlg.SelectedColorIndex, 2]);
            }
            return value;
        }
    }

    /// <summary>
    /// Each subclass is a distinct closed generic type and so keeps a separate colour; the
    /// subclasses add nothing else.
    /// </summary>
    public class DateFontColorEditor : PaletteColorEditor<DateFontColorEditor> { }
    public class DateBGColorEditor : PaletteColorEditor<DateBGColorEditor> { }
    public class KeypadLabelBGColorEditor : PaletteColorEditor<KeypadLabelBGColorEditor> { }
    public class KeypadTitleBarColorEditor : PaletteColorEditor<KeypadTitleBarColorEditor> { }
    public class KeypadBgColorEditor : PaletteColorEditor<KeypadBgColorEditor> { }
    public class KeypadBackColorEditor : PaletteColorEditor<KeypadBackColorEditor> { }
    public class KeypadDispAreaBackColorEditor : PaletteColorEditor<KeypadDispAreaBackColorEditor> { }
    public class KeypadDispAreaTextColorEditor : PaletteColorEditor<KeypadDispAreaTextColorEditor> { }
    #endregion

    #region Bitmap colour change editors
    /// <summary>
    /// Opens ChangeColor on the picture named by Color_C (the property classes keep it up to
    /// date) and returns the path of the edited copy; the property accepts it when the file
    /// exists. Each editor type keeps its own picture path.
    /// </summary>
    public abstract class BitmapColorChangeEditor<TEditor> : UITypeEditor where TEditor : BitmapColorChangeEditor<TEditor>
    {
        /// <summary>
        /// Static per closed generic type, as with the palette colours, so each kind of picture
        /// keeps its own path. It stays empty until a write through Color_C.
        /// </summary>
        private static string _colorChangeFile = "";

        public static string Color_C
        {
            get { return _colorChangeFile; }
            set { _colorChangeFile = value; }
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// The dialog opens only when the editor service exists and a file exists at Color_C;
        /// otherwise the value comes back unchanged. After the dialog, the value becomes MainCopy
        /// when that is not null and stays the old one when it is null.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null && File.Exists(Color_C))
            {
                ChangeColor dlg = new ChangeColor(Color_C);
                dlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(dlg);
                if (dlg.MainCopy != null)
                    value = dlg.MainCopy;
            }
            return value;
        }
    }

    /// <summary>
    /// Like the palette editors, these subclasses exist as separate closed types, each with its own
    /// Color_C; they add no behaviour.
    /// </summary>
    public class ColorChangeEditor : BitmapColorChangeEditor<ColorChangeEditor> { }
    public class SimpleButtonColorChangeEditor : BitmapColorChangeEditor<SimpleButtonColorChangeEditor> { }
    public class SimpleAdvancedBitColorChangeEditor : BitmapColorChangeEditor<SimpleAdvancedBitColorChangeEditor> { }
    public class SimpleBitLampColorChangeEditor : BitmapColorChangeEditor<SimpleBitLampColorChangeEditor> { }
    public class SimpleNavigationColorChangeEditor : BitmapColorChangeEditor<SimpleNavigationColorChangeEditor> { }
    public class RecipeColorChangeEditor : BitmapColorChangeEditor<RecipeColorChangeEditor> { }

    /// <summary>
    /// The word wizard also keeps the picture of its other state (Color_C_NO).
    /// </summary>
    public class WordWizardColorChangeEditor : BitmapColorChangeEditor<WordWizardColorChangeEditor>
    {
        private static string _colorChangeFileNo = "";

        public static string Color_C_NO
        {
            get { return _colorChangeFileNo; }
            set { _colorChangeFileNo = value; }
        }
    }
    #endregion

    #region Picture, style and range editors
    /// <summary>
    /// File name of a user defined picture: in browser mode (PictureList.IsPictureBrowser) it asks
    /// for a bitmap file, otherwise it opens the picture library like FromPictureLibraryEditor.
    /// </summary>
    public class PictureBrowserEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Three outcomes: no service keeps the value. Outside browser mode, a new
        /// FromPictureLibraryEditor edits the value with the same context and provider, and its
        /// result is returned as it is. In browser mode, the PictureBrowser's file name replaces
        /// the value unless it is empty.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc == null)
                return value;
            if (!PictureList.IsPictureBrowser)
                return new FromPictureLibraryEditor().EditValue(context, provider, value);
            PictureBrowser dlg = new PictureBrowser();
            dlg.WindowFormEdService = edSvc;
            edSvc.ShowDialog(dlg);
            if (dlg.FileName != string.Empty)
                value = dlg.FileName;
            return value;
        }
    }

    /// <summary>Picks the keypad style index in the KeypadStyle dialog.</summary>
    public class KeypadStyleEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// The dialog starts on the current index only when the boxed value is a byte; any other
        /// type leaves the dialog on its own starting index. After the dialog, the value is
        /// replaced by SelectedKeypadStyleIndex in every case, so whatever the dialog holds on
        /// close decides the result.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
                KeypadStyle dlg = new KeypadStyle();
                dlg.WindowFormEdService = edSvc;
                if (value is byte)
                    dlg.SelectedKeypadStyleIndex = (byte)value;
                edSvc.ShowDialog(dlg);
                value = dlg.SelectedKeypadStyleIndex;
            }
            return value;
        }
    }

    /// <summary>Style index of a keypad key, chosen in the same KeypadStyle dialog.</summary>
    public class KeypadKeyStyleEditor : KeypadStyleEditor
    {
    }

    /// <summary>
    /// Angle style of a meter: a drop-down of the start/end angle pairs that
    /// SpeedoMeterProperties.MeterAnglestyle maps each index to.
    /// </summary>
    public class MeterStyleEditor : UITypeEditor
    {
        /// <summary>
        /// Position i in this array is the stored style number, so the order has to stay in step
        /// with the index mapping in SpeedoMeterProperties.MeterAnglestyle; position 2, for
        /// example, is listed as "270 - 90".
        /// </summary>
        private static readonly string[] _meterAngleStyles = { "0 - 180", "180 - 360", "270 - 90", "90 - 270", "0 - 90", "90 - 180", "270 - 360", "181 - 270" };

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        /// <summary>
        /// Shows the styles in a borderless list inside the grid's drop-down. The current value is
        /// preselected only when it is a boxed short from 0 to 7; an int or an out-of-range number
        /// leaves no row selected. A click closes the drop-down, DropDownControl returns, and any
        /// selected row becomes the new short value. With no row selected (index -1) the value is
        /// kept. Example: (short)4 preselects "0 - 90"; clicking "90 - 180" returns (short)5.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
                ListBox lstStyles = new ListBox();
                lstStyles.BorderStyle = BorderStyle.None;
                lstStyles.Items.AddRange(_meterAngleStyles);
                if (value is short && (short)value >= 0 && (short)value < _meterAngleStyles.Length)
                    lstStyles.SelectedIndex = (short)value;
                lstStyles.Click += delegate { edSvc.CloseDropDown(); };
                edSvc.DropDownControl(lstStyles);
                if (lstStyles.SelectedIndex != -1)
                    value = (short)lstStyles.SelectedIndex;
            }
            return value;
        }
    }

    /// <summary>
    /// Edits the value ranges and texts of a register text display in RegisterTextRange; the
    /// property shows the number of ranges.
    /// </summary>
    public class RegTextRangeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// The dialog gets new ArrayList copies of the shared limit and text lists, so adding or
        /// removing entries in the dialog leaves DisplayDataList's lists alone unless OK is chosen.
        /// On OK, the display's ranges are cleared first and the dialog's lists then replace the
        /// shared ones. The value becomes the text count followed by DisplayDataList.RegRange;
        /// three texts give "3" followed by RegRange. Without OK, both the lists and the value stay
        /// as they were.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
                RegisterTextRange dlg = new RegisterTextRange();
                dlg.WindowFormEdService = edSvc;
                dlg.RangeList = new ArrayList(DisplayDataList.RegRangeLimitsList);
                dlg.TextList = new ArrayList(DisplayDataList.RegRangeTextList);
                // The limits take the size (1, 2 or 4 bytes) of the display's own tag.
                RegisterTextDisplayDataProperties display = context.Instance as RegisterTextDisplayDataProperties;
                // The bounds check keeps a TagIndex outside RegTagList, such as -1, from indexing
                // the list. In that case, or when the instance is not a register text display,
                // TagIndexType keeps the dialog's own default.
                if (display != null && display.TagIndex >= 0 && display.TagIndex < RegisterTextDisplayDataProperties.RegTagList.Count)
                    dlg.TagIndexType = ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTextDisplayDataProperties.RegTagList[display.TagIndex])._NoOfBytes;
                edSvc.ShowDialog(dlg);
                if (dlg.OK)
                {
                    // display is null when the edited instance is another type; then the shared
                    // lists are still replaced but no ranges are cleared.
                    if (display != null)
                        display.ClearRanges();
                    DisplayDataList.RegRangeLimitsList = dlg.RangeList;
                    DisplayDataList.RegRangeTextList = dlg.TextList;
                    value = Convert.ToString(DisplayDataList.RegRangeTextList.Count) + DisplayDataList.RegRange;
                }
            }
            return value;
        }
    }

    /// <summary>
    /// Opens the start/end time tag dialog of the historical trend; it keeps its choice in
    /// TagList._hisTrendStartEndTagIndex.
    /// </summary>
    public class HistoricalTrendStartEndTagEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Shows the dialog without handing it the editor service. The incoming value is returned
        /// unchanged, so the grid value never changes through this editor.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
                StartEndTimeTag dlg = new StartEndTimeTag();
                edSvc.ShowDialog(dlg);
            }
            return value;
        }
    }
    #endregion

    #region Tag name editors
    /// <summary>
    /// Opens the tag selection dialog on a tag list of a property class, as the tag name editors
    /// beside it do; the chosen tag name becomes the value.
    /// </summary>
    public abstract class TagNameEditor : UITypeEditor
    {
        /// <summary>
        /// Kept in a field so the update handler, which takes no arguments, can reach the dialog
        /// that is open.
        /// </summary>
        private ComponentList.TagSelectionGUI _tagselectionGUI;

        /// <summary>The grid context of the edit, so an editor shared by two classes can tell them apart.</summary>
        protected ITypeDescriptorContext Context;

        /// <summary>True when the property being edited belongs to a new style XY plot.</summary>
        protected bool IsNewStyleXYPlot
        {
            // A null context or any other instance type gives false, so the editors that use this
            // property fall back to xyPlotProperties.
            get { return Context != null && Context.Instance is xyPlotPropertiesNEwStyle; }
        }

        /// <summary>The tag name the dialog starts on.</summary>
        protected abstract string SelectedName { get; }
        /// <summary>The tags (tag structures) offered.</summary>
        protected abstract ArrayList TagList { get; }
        /// <summary>The names of the tags offered.</summary>
        protected abstract ArrayList TagNamesList { get; }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Context is stored first because the SelectedName, TagList and TagNamesList getters may
        /// read IsNewStyleXYPlot. The dialog starts on SelectedName, not on the incoming value, and
        /// gets the getters' current lists. The update handler is attached before ShowDialog so it
        /// can run while the dialog is open. Whatever name the dialog holds when it closes becomes
        /// the value.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            Context = context;
            if (edSvc != null)
            {
                _tagselectionGUI = new ComponentList.TagSelectionGUI();
                _tagselectionGUI.WindowFormEdService = edSvc;
                _tagselectionGUI.SelectedTagName = SelectedName;
                _tagselectionGUI.DefaultTagList = TagList;
                _tagselectionGUI.DefaultTagNamesList = TagNamesList;
                _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
                edSvc.ShowDialog(_tagselectionGUI);
                value = _tagselectionGUI.SelectedTagName;
            }
            return value;
        }

        /// <summary>
        /// Runs when the dialog raises its update event: UpdateTagInfoObjects runs first, then the
        /// getters are read again. Reading them again rather than keeping the earlier references
        /// means the dialog receives whatever lists the property classes hold after that call.
        /// </summary>
        private void _tagselectionGUI__evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoObjects();
            _tagselectionGUI.DefaultTagList = TagList;
            _tagselectionGUI.DefaultTagNamesList = TagNamesList;
        }
    }

    public class BitButtonTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return BitButtonProperties.SelTagName; } }
        protected override ArrayList TagList { get { return BitButtonProperties.RegTagList; } }
        protected override ArrayList TagNamesList { get { return BitButtonProperties.RegTagNamesList; } }
    }

    /// <summary>
    /// Uses the same tag lists as BitButtonTagListNameEditor; only the starting name, SelEBTagName,
    /// differs. The navigation button pair below follows the same pattern.
    /// </summary>
    public class BitButtonEBTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return BitButtonProperties.SelEBTagName; } }
        protected override ArrayList TagList { get { return BitButtonProperties.RegTagList; } }
        protected override ArrayList TagNamesList { get { return BitButtonProperties.RegTagNamesList; } }
    }

    public class NavigationButtonTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return NavigationButtonProperties.SelTagName; } }
        protected override ArrayList TagList { get { return NavigationButtonProperties.RegTagList; } }
        protected override ArrayList TagNamesList { get { return NavigationButtonProperties.RegTagNamesList; } }
    }

    public class NavigationButtonEBTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return NavigationButtonProperties.SelEBTagName; } }
        protected override ArrayList TagList { get { return NavigationButtonProperties.RegTagList; } }
        protected override ArrayList TagNamesList { get { return NavigationButtonProperties.RegTagNamesList; } }
    }

    public class CoilDispDataTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return CoilDisplayDataProperties.SelTagName; } }
        protected override ArrayList TagList { get { return CoilDisplayDataProperties.RegTagList; } }
        protected override ArrayList TagNamesList { get { return CoilDisplayDataProperties.RegTagNamesList; } }
    }

    public class RegDataDispTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return RegisterDisplayDataProperties.SelTagName; } }
        protected override ArrayList TagList { get { return RegisterDisplayDataProperties.RegTagList; } }
        protected override ArrayList TagNamesList { get { return RegisterDisplayDataProperties.RegTagNamesList; } }
    }

    public class RegTextDispDataTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return RegisterTextDisplayDataProperties.SelTagName; } }
        protected override ArrayList TagList { get { return RegisterTextDisplayDataProperties.RegTagList; } }
        protected override ArrayList TagNamesList { get { return RegisterTextDisplayDataProperties.RegTagNamesList; } }
    }

    public class RegDataEntryTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return RegDataEntryProperties.SelTagName; } }
        protected override ArrayList TagList { get { return RegDataEntryProperties.RegTagList; } }
        protected override ArrayList TagNamesList { get { return RegDataEntryProperties.RegTagNamesList; } }
    }

    /// <summary>
    /// Unlike the plain data entry editor, this one offers the separate lists RegEBTagList and
    /// RegEBTagNamesList.
    /// </summary>
    public class RegDataEntryTagEBListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return RegDataEntryProperties.SelEBTagName; } }
        protected override ArrayList TagList { get { return RegDataEntryProperties.RegEBTagList; } }
        protected override ArrayList TagNamesList { get { return RegDataEntryProperties.RegEBTagNamesList; } }
    }

    public class KeyPadTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return KeypadWithTagProperties.SelTagName; } }
        protected override ArrayList TagList { get { return KeypadWithTagProperties.RegTagList; } }
        protected override ArrayList TagNamesList { get { return KeypadWithTagProperties.RegTagNamesList; } }
    }

    public class MultipleBargraphTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return MultiBarGraph.SelTagName; } }
        protected override ArrayList TagList { get { return MultiBarGraph.RegTagList; } }
        protected override ArrayList TagNamesList { get { return MultiBarGraph.RegTagNamesList; } }
    }

    public class SingleBargraphTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return SingleBargraphPropeties.SelTagName; } }
        protected override ArrayList TagList { get { return SingleBargraphPropeties.RegTagList; } }
        protected override ArrayList TagNamesList { get { return SingleBargraphPropeties.RegTagNamesList; } }
    }

    /// <summary>
    /// Inherits both tag lists of the single bar graph and only starts on the minimum tag name; the
    /// max editor below does the same with SelTagMaxName.
    /// </summary>
    public class SingleBargraphTagNameMinEditor : SingleBargraphTagListNameEditor
    {
        protected override string SelectedName { get { return SingleBargraphPropeties.SelTagMinName; } }
    }

    public class SingleBargraphTagNameMaxEditor : SingleBargraphTagListNameEditor
    {
        protected override string SelectedName { get { return SingleBargraphPropeties.SelTagMaxName; } }
    }

    public class TrendTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return TrendProperties.SelTagName; } }
        protected override ArrayList TagList { get { return TrendProperties.RegTagList; } }
        protected override ArrayList TagNamesList { get { return TrendProperties.RegTagNamesList; } }
    }

    /// <summary>
    /// Inherits the trend's register lists and starts on SelTagMinName; the max editor below starts
    /// on SelTagMaxName instead.
    /// </summary>
    public class TrendTagListNameMinEditor : TrendTagListNameEditor
    {
        protected override string SelectedName { get { return TrendProperties.SelTagMinName; } }
    }

    public class TrendTagListNameMaxEditor : TrendTagListNameEditor
    {
        protected override string SelectedName { get { return TrendProperties.SelTagMaxName; } }
    }

    public class HistoricalTrendPropertiesTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return HistoricalTrendProperties.SelTagName; } }
        protected override ArrayList TagList { get { return HistoricalTrendProperties.RegTagList; } }
        protected override ArrayList TagNamesList { get { return HistoricalTrendProperties.RegTagNamesList; } }
    }

    /// <summary>
    /// The historical trend's min and max editors offer RegTagMaxMinList and its names instead of
    /// the trend's RegTagList. The max editor inherits those lists and changes only the starting
    /// name.
    /// </summary>
    public class HistoricalTrendPropertiesMinTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return HistoricalTrendProperties.SelTagMinName; } }
        protected override ArrayList TagList { get { return HistoricalTrendProperties.RegTagMaxMinList; } }
        protected override ArrayList TagNamesList { get { return HistoricalTrendProperties.RegTagMaxMinNamesList; } }
    }

    public class HistoricalTrendPropertiesMaxTagListNameEditor : HistoricalTrendPropertiesMinTagListNameEditor
    {
        protected override string SelectedName { get { return HistoricalTrendProperties.SelTagMaxName; } }
    }

    public class WordWizardTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return WordWizardProperties.SelTagName; } }
        protected override ArrayList TagList { get { return WordWizardProperties.RegTagList; } }
        protected override ArrayList TagNamesList { get { return WordWizardProperties.RegTagNamesList; } }
    }

    /// <summary>
    /// Reads the colour animation list of IECColorAnimation; the line version below reads the
    /// same-named members of LineIECColorAnimation.
    /// </summary>
    public class IECColorAnimationTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return IECColorAnimation.SelColorAnimTagName; } }
        protected override ArrayList TagList { get { return IECColorAnimation.IECColorAnimTagList; } }
        protected override ArrayList TagNamesList { get { return IECColorAnimation.IECColoranimListTagNamesList; } }
    }

    public class LineIECColorAnimationTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return LineIECColorAnimation.SelColorAnimTagName; } }
        protected override ArrayList TagList { get { return LineIECColorAnimation.IECColorAnimTagList; } }
        protected override ArrayList TagNamesList { get { return LineIECColorAnimation.IECColoranimListTagNamesList; } }
    }

    public class SimpleButtonTagAListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return SimpleButtonProperties.SelTagName; } }
        protected override ArrayList TagList { get { return SimpleButtonProperties.RegTagList; } }
        protected override ArrayList TagNamesList { get { return SimpleButtonProperties.RegTagNamesList; } }
    }

    public class SimpleButtonTagBListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return SimpleButtonProperties.SelTagName; } }
        protected override ArrayList TagList { get { return SimpleButtonProperties.RegTagListB; } }
        protected override ArrayList TagNamesList { get { return SimpleButtonProperties.RegTagNamesListB; } }
    }

    /// <summary>
    /// Offers RegTagList_Animation as the tags, with RegTagNamesListBit as their names, and starts
    /// on SelFBTagName.
    /// </summary>
    public class SimpleButtonFBTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return SimpleButtonProperties.SelFBTagName; } }
        protected override ArrayList TagList { get { return SimpleButtonProperties.RegTagList_Animation; } }
        protected override ArrayList TagNamesList { get { return SimpleButtonProperties.RegTagNamesListBit; } }
    }

    public class SimpleButtonEBTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return SimpleButtonProperties.SelEBTagName; } }
        protected override ArrayList TagList { get { return SimpleButtonProperties.RegEBTagList; } }
        protected override ArrayList TagNamesList { get { return SimpleButtonProperties.RegEBTagNamesList; } }
    }

    public class RecipeButtonPropertiesTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return RecipeButtonProperties.SelTagFBName; } }
        protected override ArrayList TagList { get { return RecipeButtonProperties.RegTagList; } }
        protected override ArrayList TagNamesList { get { return RecipeButtonProperties.RegTagNamesList; } }
    }

    public class RecipeButtonTagAListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return RecipeButtonProperties.SelTagAName; } }
        protected override ArrayList TagList { get { return RecipeButtonProperties.RegTagAList; } }
        protected override ArrayList TagNamesList { get { return RecipeButtonProperties.RegTagANamesList; } }
    }

    /// <summary>
    /// Offers the pair RegTagDefAUploadList and RegTagNameAUploadList rather than RegTagAList, and
    /// starts on SelTagNameA.
    /// </summary>
    public class RecipeButtonTagNameAListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return RecipeButtonProperties.SelTagNameA; } }
        protected override ArrayList TagList { get { return RecipeButtonProperties.RegTagDefAUploadList; } }
        protected override ArrayList TagNamesList { get { return RecipeButtonProperties.RegTagNameAUploadList; } }
    }

    public class RecipeButtonTagBListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return RecipeButtonProperties.SelTagBName; } }
        protected override ArrayList TagList { get { return RecipeButtonProperties.RegTagBList; } }
        protected override ArrayList TagNamesList { get { return RecipeButtonProperties.RegTagBNamesList; } }
    }

    public class RecipeButtonTagBPLCListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return RecipeButtonProperties.SelTagBPlcName; } }
        protected override ArrayList TagList { get { return RecipeButtonProperties.RegTagBPLcDefList; } }
        protected override ArrayList TagNamesList { get { return RecipeButtonProperties.RegTagBPLCNameList; } }
    }

    public class RecipeButtonTagEBListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return RecipeButtonProperties.SelTagName; } }
        protected override ArrayList TagList { get { return RecipeButtonProperties.RegEBTagList; } }
        protected override ArrayList TagNamesList { get { return RecipeButtonProperties.RegEBTagNamesList; } }
    }

    /// <summary>Register tags of the XY plot (classic style).</summary>
    public class xyPlotTagListNameEditor : TagNameEditor
    {
        protected override string SelectedName { get { return xyPlotProperties.SelTagNameX; } }
        protected override ArrayList TagList { get { return xyPlotProperties.RegTagList; } }
        protected override ArrayList TagNamesList { get { return xyPlotProperties.RegTagNamesList; } }
    }

    /// <summary>
    /// Inherits the X editor's register lists and changes only the starting name to SelTagNameY;
    /// the min and max editors below inherit the same way.
    /// </summary>
    public class xyPlotTagListNameEditorY : xyPlotTagListNameEditor
    {
        protected override string SelectedName { get { return xyPlotProperties.SelTagNameY; } }
    }

    /// <summary>Reference line tags; used by both XY plot property classes.</summary>
    public class xyPlotTagListNameEditorREFX : TagNameEditor
    {
        /// <summary>
        /// Chooses the class from the edited instance. On an xyPlotPropertiesNEwStyle, the name and
        /// both lists come from that class; on any other instance, or with no context, they come
        /// from xyPlotProperties. The REFY editor inherits these lists and switches its starting
        /// name the same way.
        /// </summary>
        protected override string SelectedName { get { return IsNewStyleXYPlot ? xyPlotPropertiesNEwStyle.SelTagNameRefX : xyPlotProperties.SelTagNameRefX; } }
        protected override ArrayList TagList { get { return IsNewStyleXYPlot ? xyPlotPropertiesNEwStyle.RegTagList : xyPlotProperties.RegTagList; } }
        protected override ArrayList TagNamesList { get { return IsNewStyleXYPlot ? xyPlotPropertiesNEwStyle.RegTagNamesList : xyPlotProperties.RegTagNamesList; } }
    }

    public class xyPlotTagListNameEditorREFY : xyPlotTagListNameEditorREFX
    {
        protected override string SelectedName { get { return IsNewStyleXYPlot ? xyPlotPropertiesNEwStyle.SelTagNameRefY : xyPlotProperties.SelTagNameRefY; } }
    }

    public class xyPlotTagListNameMinEditor : xyPlotTagListNameEditor
    {
        protected override string SelectedName { get { return xyPlotProperties.SelTagMinName; } }
    }

    public class xyPlotTagListNameMaxEditor : xyPlotTagListNameEditor
    {
        protected override string SelectedName { get { return xyPlotProperties.SelTagMaxName; } }
    }

    public class xyPlotTagListNameMaxYEditor : xyPlotTagListNameEditor
    {
        protected override string SelectedName { get { return xyPlotProperties.SelTagMaxName; } }
    }

    /// <summary>Bit (coil) tags of the XY plot: start, stop and control feature.</summary>
    public class xyPlotTagListNameEditorStart : TagNameEditor
    {
        /// <summary>
        /// Offers the bit tag lists instead of the register lists; the stop editor below inherits
        /// them and starts on SelTagNameStopCoil.
        /// </summary>
        protected override string SelectedName { get { return xyPlotProperties.SelTagNameStartCoil; } }
        protected override ArrayList TagList { get { return xyPlotProperties.BitTagList; } }
        protected override ArrayList TagNamesList { get { return xyPlotProperties.BitTagNamesList; } }
    }

    public class xyPlotTagListNameEditorStop : xyPlotTagListNameEditorStart
    {
        protected override string SelectedName { get { return xyPlotProperties.SelTagNameStopCoil; } }
    }

    /// <summary>Control feature coil of the reference line; used by both XY plot property classes.</summary>
    public class xyPlotTagListNameEditorcontrolfeature : TagNameEditor
    {
        /// <summary>
        /// Applies the same switch as the REFX editor to the bit tag lists and to
        /// SelTagNameCntrlFea.
        /// </summary>
        protected override string SelectedName { get { return IsNewStyleXYPlot ? xyPlotPropertiesNEwStyle.SelTagNameCntrlFea : xyPlotProperties.SelTagNameCntrlFea; } }
        protected override ArrayList TagList { get { return IsNewStyleXYPlot ? xyPlotPropertiesNEwStyle.BitTagList : xyPlotProperties.BitTagList; } }
        protected override ArrayList TagNamesList { get { return IsNewStyleXYPlot ? xyPlotPropertiesNEwStyle.BitTagNamesList : xyPlotProperties.BitTagNamesList; } }
    }

    /// <summary>Register tags of the new style XY plot.</summary>
    public class xyPlotTagListNameEditor_NEw : TagNameEditor
    {
        /// <summary>
        /// The _NEw editors read only xyPlotPropertiesNEwStyle, whatever the edited instance,
        /// unlike the REFX, REFY and control feature editors, which switch on it.
        /// </summary>
        protected override string SelectedName { get { return xyPlotPropertiesNEwStyle.SelTagNameX; } }
        protected override ArrayList TagList { get { return xyPlotPropertiesNEwStyle.RegTagList; } }
        protected override ArrayList TagNamesList { get { return xyPlotPropertiesNEwStyle.RegTagNamesList; } }
    }

    public class xyPlotTagListNameEditorY_NEw : xyPlotTagListNameEditor_NEw
    {
        protected override string SelectedName { get { return xyPlotPropertiesNEwStyle.SelTagNameY; } }
    }

    public class xyPlotTagListNameMinEditor_NEw : xyPlotTagListNameEditor_NEw
    {
        protected override string SelectedName { get { return xyPlotPropertiesNEwStyle.SelTagMinName; } }
    }

    public class xyPlotTagListNameMaxEditor_New : xyPlotTagListNameEditor_NEw
    {
        protected override string SelectedName { get { return xyPlotPropertiesNEwStyle.SelTagMaxName; } }
    }

    public class xyPlotTagListNameMaxYEditor_New : xyPlotTagListNameEditor_NEw
    {
        protected override string SelectedName { get { return xyPlotPropertiesNEwStyle.SelTagMaxName; } }
    }

    /// <summary>
    /// Offers the bit tag lists of the new style plot; the stop editor below inherits them and
    /// starts on SelTagNameStopCoil.
    /// </summary>
    public class xyPlotTagListNameEditorStart_NEw : TagNameEditor
    {
        protected override string SelectedName { get { return xyPlotPropertiesNEwStyle.SelTagNameStartCoil; } }
        protected override ArrayList TagList { get { return xyPlotPropertiesNEwStyle.BitTagList; } }
        protected override ArrayList TagNamesList { get { return xyPlotPropertiesNEwStyle.BitTagNamesList; } }
    }

    public class xyPlotTagListNameEditorStop_New : xyPlotTagListNameEditorStart_NEw
    {
        protected override string SelectedName { get { return xyPlotPropertiesNEwStyle.SelTagNameStopCoil; } }
    }
    #endregion
}
