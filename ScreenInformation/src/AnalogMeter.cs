/*
 * Supplies property-grid editors for an analog meter's settings and the static store they share.
 * Five colour editors each open a palette dialog through the Windows Forms editor service, return
 * the picked palette index as text, and keep that entry's RGB colour in a per-class static field
 * that PaintValue draws as a swatch. AnalogMeterPropertiesEditor copies MeterValue's colour-patch
 * list into a shared browser dialog and writes the edited list back only when the dialog reports
 * OK. MeterValue keeps the display range, patch count and patch list as static state. Its
 * UpdateColorPatchRangeInformation splits the range into equal bands and keeps the old patch
 * colours by position.
 */
namespace ScreenInformation
{
    using ClassList;
    using ComponentList;
    using Microsoft.VisualBasic;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
using Rectangle = System.Drawing.Rectangle;

    /// <summary>
    /// Modal colour editor whose remembered colour is static, so all instances of this class and
    /// every property that uses it share one swatch colour.
    /// </summary>
    public class AnalogMeterNeedleColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue;
        /// <summary>
        /// Starts as White from the static constructor and is replaced after each pick in EditValue
        /// or through ColorEditorColor.
        /// </summary>
        private static Color objCurrColor;

        static AnalogMeterNeedleColorEditor()
        {
            objCurrColor = Color.White;
        }

        public AnalogMeterNeedleColorEditor()
        {
            // Holds the number of rows in the palette table, the same count that EditValue passes
            // to the dialog.
            this._colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without a host editor service, such as outside a property grid, nothing is shown and
            // the incoming value is returned unchanged.
            IWindowsFormsEditorService service = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (service != null)
            {
                // The dialog gets the palette size, this editor's last colour as the current one,
                // and the screen background editor's colour.
                ColorDialog dialog1 = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), AnalogMeterNeedleColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor) {
                    WindowFormEdService = service
                };
                service.ShowDialog(dialog1);
                // The property receives the palette index as text, so picking row 3 yields "3",
                // not a Color.
                value = dialog1.SelectedColorIndex.ToString();
                // Columns 0, 1 and 2 of the chosen palette row are read as red, green and blue
                // with full alpha. The selected index must be a valid row, or the array access
                // throws.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 2]);
            }
            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Ignores e.Value and paints the class-wide colour. A bitmap the size of the bounds is
        /// filled pixel by pixel and then drawn into those bounds.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle r = e.Bounds;
            Bitmap b = new Bitmap(r.Width, r.Height);
            for (int count = 0; count < e.Bounds.Width; count++)
            {
                for (int count2 = 0; count2 < e.Bounds.Height; count2++)
                {
                    b.SetPixel(count, count2, objCurrColor);
                }
            }
            e.Graphics.DrawImage(b, r);
        }

        /// <summary>
        /// Lets other code read or seed the shared colour, which changes both the swatch and the
        /// colour the next dialog opens with.
        /// </summary>
        public static Color ColorEditorColor
        {
            get
            {
                return objCurrColor;
            }
            set
            {
                objCurrColor = value;
            }
        }
    }

    /// <summary>
    /// Works like the needle colour editor but keeps its own static colour, so a pick here does not
    /// change the needle swatch.
    /// </summary>
    public class AnalogMeterColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue;
        private static Color objCurrColor;

        static AnalogMeterColorEditor()
        {
            objCurrColor = Color.White;
        }

        public AnalogMeterColorEditor()
        {
            // Palette row count, computed the same way as in the other colour editors.
            this._colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // With no editor service, the incoming value passes straight through.
            IWindowsFormsEditorService service = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (service != null)
            {
                // Opens with this class's remembered colour and the screen background colour for
                // reference.
                ColorDialog dialog1 = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), AnalogMeterColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor) {
                    WindowFormEdService = service
                };
                service.ShowDialog(dialog1);
                value = dialog1.SelectedColorIndex.ToString();
                // Converts the chosen palette row to a Color so that PaintValue and later dialogs
                // show this pick.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 2]);
            }
            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Draws the last colour picked through this editor class, not necessarily the colour of
        /// the property being painted.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle r = e.Bounds;
            Bitmap b = new Bitmap(r.Width, r.Height);
            for (int count = 0; count < e.Bounds.Width; count++)
            {
                for (int count2 = 0; count2 < e.Bounds.Height; count2++)
                {
                    b.SetPixel(count, count2, objCurrColor);
                }
            }
            e.Graphics.DrawImage(b, r);
        }

        public static Color ColorEditorColor
        {
            get
            {
                return objCurrColor;
            }
            set
            {
                objCurrColor = value;
            }
        }
    }

    /// <summary>
    /// Background colour editor with its own static colour, independent of the needle, meter and
    /// label editors.
    /// </summary>
    public class AnalogMeterBGColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue;
        private static Color objCurrColor;

        static AnalogMeterBGColorEditor()
        {
            objCurrColor = Color.White;
        }

        public AnalogMeterBGColorEditor()
        {
            this._colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // When the service is missing, the stored index text is returned unchanged.
            IWindowsFormsEditorService service = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (service != null)
            {
                ColorDialog dialog1 = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), AnalogMeterBGColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor) {
                    WindowFormEdService = service
                };
                // Blocks until the dialog closes. The index and colour are then read from the
                // dialog.
                service.ShowDialog(dialog1);
                // Stores the palette row index as a string, the format these colour properties
                // hold.
                value = dialog1.SelectedColorIndex.ToString();
                // Red, green and blue come from columns 0 to 2 of the palette row.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 2]);
            }
            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Swatch fill uses the static colour, so every background-colour cell shows the same last
        /// pick.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle r = e.Bounds;
            Bitmap b = new Bitmap(r.Width, r.Height);
            for (int count = 0; count < e.Bounds.Width; count++)
            {
                for (int count2 = 0; count2 < e.Bounds.Height; count2++)
                {
                    b.SetPixel(count, count2, objCurrColor);
                }
            }
            e.Graphics.DrawImage(b, r);
        }

        public static Color ColorEditorColor
        {
            get
            {
                return objCurrColor;
            }
            set
            {
                objCurrColor = value;
            }
        }
    }

    /// <summary>
    /// Editor for label text colour. Its static colour is shared only by instances of this class.
    /// </summary>
    public class AnalogMeterLabelTextColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue;
        private static Color objCurrColor;

        static AnalogMeterLabelTextColorEditor()
        {
            objCurrColor = Color.White;
        }

        public AnalogMeterLabelTextColorEditor()
        {
            this._colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // No editor service means no dialog, and the value is returned as received.
            IWindowsFormsEditorService service = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (service != null)
            {
                ColorDialog dialog1 = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), AnalogMeterLabelTextColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor) {
                    WindowFormEdService = service
                };
                service.ShowDialog(dialog1);
                // The row index goes back as text, for example "0" for the first palette entry.
                value = dialog1.SelectedColorIndex.ToString();
                // The row's first three columns give the remembered RGB colour.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 2]);
            }
            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Fills the swatch with the colour last chosen through this class.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle r = e.Bounds;
            Bitmap b = new Bitmap(r.Width, r.Height);
            for (int count = 0; count < e.Bounds.Width; count++)
            {
                for (int count2 = 0; count2 < e.Bounds.Height; count2++)
                {
                    b.SetPixel(count, count2, objCurrColor);
                }
            }
            e.Graphics.DrawImage(b, r);
        }

        public static Color ColorEditorColor
        {
            get
            {
                return objCurrColor;
            }
            set
            {
                objCurrColor = value;
            }
        }
    }

    /// <summary>
    /// Editor for label background colour, with the same flow as the other four colour editors and
    /// its own static colour.
    /// </summary>
    public class AnalogMeterLabelBGColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue;
        private static Color objCurrColor;

        static AnalogMeterLabelBGColorEditor()
        {
            objCurrColor = Color.White;
        }

        public AnalogMeterLabelBGColorEditor()
        {
            this._colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Only a host editor service can show the modal palette dialog, so without one the
            // value stays unchanged.
            IWindowsFormsEditorService service = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (service != null)
            {
                ColorDialog dialog1 = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), AnalogMeterLabelBGColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor) {
                    WindowFormEdService = service
                };
                service.ShowDialog(dialog1);
                // The property value becomes the selected row index in text form.
                value = dialog1.SelectedColorIndex.ToString();
                // The remembered colour is the selected palette row read as red, green and blue.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 2]);
            }
            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Paints the remembered colour, whatever the painted property currently holds.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle r = e.Bounds;
            Bitmap b = new Bitmap(r.Width, r.Height);
            for (int count = 0; count < e.Bounds.Width; count++)
            {
                for (int count2 = 0; count2 < e.Bounds.Height; count2++)
                {
                    b.SetPixel(count, count2, objCurrColor);
                }
            }
            e.Graphics.DrawImage(b, r);
        }

        public static Color ColorEditorColor
        {
            get
            {
                return objCurrColor;
            }
            set
            {
                objCurrColor = value;
            }
        }
    }

    /// <summary>
    /// Modal editor for the meter's colour-patch list. It edits MeterValue's static list instead of
    /// the value it is given and returns only a count.
    /// </summary>
    public class AnalogMeterPropertiesEditor : UITypeEditor
    {
        /// <summary>
        /// A single browser dialog is created once and reused for every edit, so its list is
        /// cleared before each use.
        /// </summary>
        private static ColorPatchBrowser objColorPatchPropList;

        static AnalogMeterPropertiesEditor()
        {
            objColorPatchPropList = new ColorPatchBrowser();
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService service = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (service != null)
            {
                // Gives the browser the service so it can close itself.
                objColorPatchPropList.WindowFormEdService = service;
                objColorPatchPropList.ColorPatchPropertiesList.Clear();
                // Fills the browser with the current patches in order so the dialog opens with the
                // existing bands.
                for (int count = 0; count < MeterValue.ColorPatchPropertiesList.Count; count++)
                {
                    new SpeedoMeterProperties();
                    objColorPatchPropList.ColorPatchPropertiesList.Add(MeterValue.ColorPatchPropertiesList[count]);
                }
                // Maps the meter's data-type name to a numeric index for the browser.
                objColorPatchPropList.DataType = this.GetDataTypeIndex(MeterValue.MeterDataType1);
                service.ShowDialog(objColorPatchPropList);
                // On any other result MeterValue's list is left as it was and value is returned
                // unchanged.
                if (objColorPatchPropList.OK == true)
                {
                    // Replaces the whole static list with the browser's entries, in the same
                    // order.
                    MeterValue.ColorPatchPropertiesList.Clear();
                    for (int i = 0; i < objColorPatchPropList.ColorPatchPropertiesList.Count; i++)
                    {
                        MeterValue.ColorPatchPropertiesList.Add(objColorPatchPropList.ColorPatchPropertiesList[i]);
                    }
                    // The property shows the number of patches, so five patches yield "5".
                    value = Convert.ToString(MeterValue.ColorPatchPropertiesList.Count);
                }
            }
            return value;
        }

        /// <summary>
        /// Compares the name against the entries in TagList._DataType at each DataType position and
        /// returns the first match. Any unmatched name, including an empty one, gives the
        /// Unsigned_Integer index.
        /// </summary>
        private byte GetDataTypeIndex(string pDataType)
        {
            byte bytDataTypeIndex_Renamed = Convert.ToByte(DataType.Unsigned_Integer);
            if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Unsigned_Integer))))
            {
                bytDataTypeIndex_Renamed = Convert.ToByte(DataType.Unsigned_Integer);
            }
            else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Signed_Integer))))
            {
                bytDataTypeIndex_Renamed = Convert.ToByte(DataType.Signed_Integer);
            }
            else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Hexadecimal))))
            {
                bytDataTypeIndex_Renamed = Convert.ToByte(DataType.Hexadecimal);
            }
            else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.BCD))))
            {
                bytDataTypeIndex_Renamed = Convert.ToByte(DataType.BCD);
            }
            else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Float))))
            {
                bytDataTypeIndex_Renamed = Convert.ToByte(DataType.Float);
            }
            return bytDataTypeIndex_Renamed;
        }
    }

    /// <summary>
    /// Static meter settings shared by the editors above. Changes made anywhere are visible to
    /// every user of the class.
    /// </summary>
    public class MeterValue
    {
        public static string[] InterlockTagName = new string[] { "Language" };
        public static string[] InterlockTagAddress = new string[] { "S0000" };
        /// <summary>
        /// Starts at 4, the last position of the five-entry _DataTypes array.
        /// </summary>
        public static int SelectedIndex = 4;
        /// <summary>
        /// Number of colour bands the range is split into. At 0 the band rebuild is skipped.
        /// </summary>
        public static byte ColorPatches = 5;
        public static string[] _DataTypes = new string[] { "Unsigned Integer", "Signed Integer", "Hexadecimal", "BCD", "Float" };
        public static string[] _meterStyle = new string[] { "Advance Meter", "Custom Meter", "D-Meter" };
        public static string[] _TagName = new string[] { "Language" };
        public static string[] _TagAddress = new string[] { "S0000" };
        /// <summary>
        /// Default display range runs from 0 to 500, which gives five bands of 100 at the default
        /// patch count.
        /// </summary>
        public static double MinDispRange = 0.0;
        public static double MaxDispRange = 500.0;
        public static string _meterMeterDataType = "";
        public static ArrayList _meterListTagBrowserList = new ArrayList();
        /// <summary>
        /// Ordered bands, each with a start, an end and a colour, rebuilt by
        /// UpdateColorPatchRangeInformation and replaced by the properties editor.
        /// </summary>
        public static List<ColorPatchProperties> ColorPatchPropertiesList = new List<ColorPatchProperties>();
        public static int[] ColorPatchesDefaultColor545 = new int[] { 0xec, 160, 0x1a, 0x7c, 0x39 };
        public static int[] ColorPatchesDefaultColor285 = new int[] { 15, 15, 15, 15, 15 };
        public static byte[] _analogListTagDataType = new byte[] { 1 };
        public static CommonConstants.Prizm3TagStructure[] _MeterListTagStruct;

        /// <summary>
        /// Compared in UpdateColorPatchRangeInformation against the enum name
        /// DataType.BCD.ToString().
        /// </summary>
        public static string MeterDataType1
        {
            get
            {
                return _meterMeterDataType;
            }
            set
            {
                _meterMeterDataType = value;
            }
        }

        /// <summary>
        /// Rebuilds ColorPatches equal bands over the display range. For BCD the range is first
        /// reinterpreted and later converted back, and the band values stay in the reinterpreted
        /// form.
        /// </summary>
        public static void UpdateColorPatchRangeInformation()
        {
            // Only a value equal to the DataType.BCD enum name enters the BCD steps.
            if (MeterDataType1 == DataType.BCD.ToString())
            {
                try
                {
                    // Writes each limit in hex digits and reads those digits as a decimal number,
                    // so 256 becomes "100" and then 100. A value whose hex form has letters, such
                    // as 500 ("1F4"), fails to parse.
                    MaxDispRange = Convert.ToDouble(Conversion.Hex(MaxDispRange));
                    MinDispRange = Convert.ToDouble(Conversion.Hex(MinDispRange));
                }
                catch
                {
                    // On any parse failure both limits are reset to 100 and 0, even if the maximum
                    // had already converted. After the reverse step below this becomes 0 to 256.
                    MaxDispRange = Convert.ToDouble(Conversion.Hex(0x100));
                    MinDispRange = Convert.ToDouble(Conversion.Hex(0));
                }
            }
            // With zero patches the list is left untouched, and any BCD conversion above is not
            // reversed, because the reverse step is inside this block.
            if (ColorPatches > 0)
            {
                double maxRange;
                double minRange;
                // Both branches take the same display limits, so the null check does not change
                // the result.
                if (MeterDataType1 != null)
                {
                    maxRange = MaxDispRange;
                    minRange = MinDispRange;
                }
                else
                {
                    maxRange = MaxDispRange;
                    minRange = MinDispRange;
                }
                // Band width is truncated to a whole number. For 0 to 502 with five patches it is
                // 100.4, truncated to 100, and the last band absorbs the remainder.
                int bandWidth = (int) Math.Truncate((double) ((maxRange - minRange) / ((double) ColorPatches)));
                // Band starts are minRange plus index times width, for example 0, 100, 200, 300,
                // 400.
                double[] bandStarts = new double[ColorPatches];
                Color[] colorArray = new Color[ColorPatches];
                int index = 0;
                // The start values and colours must be captured before the list is cleared below.
                // Colours are taken only for as many positions as the old list holds. Any later
                // position keeps the default Color value.
                while (index < ColorPatches)
                {
                    bandStarts[index] = Convert.ToDouble((minRange + (bandWidth * Convert.ToUInt32(index))));
                    if (ColorPatchPropertiesList.Count > index)
                    {
                        colorArray[index] = ColorPatchPropertiesList[index].PatchColorValue;
                    }
                    index++;
                }
                ColorPatchPropertiesList.Clear();
                for (index = 0; index < ColorPatches; index++)
                {
                    double bandEnd;
                    // The last band ends exactly at maxRange, so truncation leaves no gap at the
                    // top of the range.
                    if ((index + 1) == ColorPatches)
                    {
                        bandEnd = maxRange;
                    }
                    else
                    {
                        // Other bands end where the next one starts, so the bands touch with no
                        // gaps.
                        bandEnd = bandStarts[index + 1];
                    }
                    // With 0 to 500 and five patches the bands become 0–100, 100–200, 200–300,
                    // 300–400 and 400–500, keeping the earlier colours by position.
                    ColorPatchProperties item = new ColorPatchProperties(bandStarts[index], Convert.ToDouble(bandEnd), colorArray[index]);
                    ColorPatchPropertiesList.Add(item);
                }
                // Reverses the BCD reinterpretation so the stored limits return to their binary
                // form.
                if (MeterDataType1 == DataType.BCD.ToString())
                {
                    // The decimal text is parsed as hex, so 100 becomes 256. A negative or
                    // fractional limit gives text with "-" or ".", and this parse throws on it.
                    MaxDispRange = Convert.ToUInt64(MaxDispRange.ToString(), 0x10);
                    MinDispRange = Convert.ToUInt64(MinDispRange.ToString(), 0x10);
                }
            }
        }
    }
}
