/*
 * Supplies the property-grid editors for bit lamp settings and a set of static default lists. The
 * tag editor opens a modal tag-selection dialog. It fills the dialog with the bit tags whose names
 * appear in the registered name list, and rebuilds that list whenever the dialog raises its update
 * event. Nine colour editors follow one pattern: each keeps a static colour, paints it as a swatch
 * in the grid, and on edit shows a palette dialog. Each returns the chosen palette index as a
 * string and stores the matching RGB from ColorArray. BitLampList holds static string arrays of
 * default tag names, addresses and lamp styles.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Runtime;
using System.Collections;
using System.Drawing.Imaging; 
using ComponentList;

using ClassList;
using Rectangle = System.Drawing.Rectangle;


namespace ScreenInformation
{
    #region BitLamp Type Converters

    /// <summary>
    /// Edits a bit lamp's tag name through a modal TagSelectionGUI whose lists come from the static
    /// BitLampProperties collections, not from the edited component.
    /// </summary>
    public class BitLampTagListNameEditor : UITypeEditor
    {
        /// <summary>
        /// Kept as a field so the update handler can refill the lists of the dialog most recently
        /// opened by EditValue.
        /// </summary>
        private TagSelectionGUI _tagselectionGUI;
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the property grid show an ellipsis button that calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Builds the filtered tag list, shows the dialog, then returns the dialog's selected tag
        /// name. When the host offers no editor service, the incoming value is returned unchanged
        /// and no dialog is created.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc;
            edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
               
                
                _tagselectionGUI = new TagSelectionGUI();
                _tagselectionGUI.WindowFormEdService = edSvc;
                // The dialog starts from the static SelTagName, not from the value passed in by
                // the grid.
                _tagselectionGUI.SelectedTagName = BitLampProperties.SelTagName;
                // The capacity is only an initial size; the filter below can add more or fewer
                // entries than RegTagListBit holds.
                ArrayList _blTagList = new ArrayList(BitLampProperties.RegTagListBit.Count);
                // Keeps each entry of RegTagListBit whose _TagName text equals any name in
                // RegTagNamesList, in RegTagListBit order. For example, tags A, B, C against names
                // C, A give A, C. A name listed twice adds its tag twice. The cost is tags times
                // names comparisons.
                for (int i = 0; i < BitLampProperties.RegTagListBit.Count; i++)
                {
                    for (int j = 0; j < BitLampProperties.RegTagNamesList.Count; j++)
                    {
                        // The cast throws InvalidCastException if any RegTagListBit item is not a
                        // Prizm3TagStructure.
                        if (((CommonConstants.Prizm3TagStructure)BitLampProperties.RegTagListBit[i])._TagName.ToString() == BitLampProperties.RegTagNamesList[j].ToString())
                        {
                            _blTagList.Add(BitLampProperties.RegTagListBit[i]);
                        }
                    }
                }
                _tagselectionGUI.DefaultTagList =_blTagList;
                _tagselectionGUI.DefaultTagNamesList = BitLampProperties.RegTagNamesList;
                // Each EditValue call creates a fresh dialog, so each dialog carries exactly one
                // subscription to this handler.
                _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
                // Blocks until the dialog closes; the selection is read only afterwards.
                edSvc.ShowDialog(_tagselectionGUI);
                // The result is taken from SelectedTagName without checking how the dialog was
                // closed, so the grid receives whatever the dialog last held.
                value = _tagselectionGUI.SelectedTagName;
            }
            return value;
        }
        /// <summary>
        /// Runs when the dialog asks for its lists to be refreshed; it repeats the same name filter
        /// used in EditValue.
        /// </summary>
        void _tagselectionGUI__evntUpdateList()
        {
            // Must run before the filter so the static tag and name lists are refreshed before
            // they are matched.
            TagSelectionDelegateClass.UpdateTagInfoObjects();
            ArrayList _blTagList = new ArrayList(BitLampProperties.RegTagListBit.Count);
            for (int i = 0; i < BitLampProperties.RegTagListBit.Count; i++)
            {
                for (int j = 0; j < BitLampProperties.RegTagNamesList.Count; j++)
                {
                    if (((CommonConstants.Prizm3TagStructure)BitLampProperties.RegTagListBit[i])._TagName.ToString() == BitLampProperties.RegTagNamesList[j].ToString())
                    {
                        _blTagList.Add(BitLampProperties.RegTagListBit[i]);
                    }
                }
            }
            // Writes to the field, so it refills the dialog created by the latest EditValue call.
            _tagselectionGUI.DefaultTagList = _blTagList;
            _tagselectionGUI.DefaultTagNamesList = BitLampProperties.RegTagNamesList;
        }
    }

    /// <summary>
    /// Colour editor for the ON text top-left colour. The grid swatch and the dialog's starting
    /// colour both come from one static colour shared by every use of this editor class.
    /// </summary>
    public class BitLampOnTextTopLeftColorEditor : UITypeEditor
    {
        /// <summary>
        /// Static, so all properties edited with this class share one swatch colour until it is set
        /// again; it starts as White.
        /// </summary>
        static private Color objCurrColor = Color.White;
        /// <summary>
        /// Number of rows in ColorArray, which is the number of palette entries, read when the
        /// editor is constructed.
        /// </summary>
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);  //When ColorDialog is modified, make it equal ColorArray.GetLength(0)

        /// <summary>
        /// Lets other code set the colour the swatch shows and the dialog starts from, without
        /// opening the dialog.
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

        /// <summary>
        /// Returning true makes the property grid call PaintValue to draw a swatch beside the
        /// value.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }  //Make  custom properties of UITypeEditor paintable

        /// <summary>
        /// Fills a bitmap the size of the swatch bounds with the stored colour, one SetPixel per
        /// pixel. For a 20 by 14 swatch that is 280 calls.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap bmat = new Bitmap(rect.Width, rect.Height);
            for (int i = 0; i < e.Bounds.Width; i++)
                for (int j = 0; j < e.Bounds.Height; j++)
                    bmat.SetPixel(i, j, objCurrColor);

            // Scales the bitmap into the bounds; the sizes already match, so the swatch shows one
            // solid colour.
            e.Graphics.DrawImage(bmat, rect);   //Display Image
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Opens the palette dialog with the palette size, this editor's colour and
        /// ScreenBGColorEditor's colour. It returns the selected index as a string, for example
        /// "5", rather than a Color.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc;
            edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
                // The third argument links this dialog to the screen background editor's current
                // colour.
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(objColorDlg);
                value = objColorDlg.SelectedColorIndex.ToString();
                // Each ColorArray row holds red, green and blue in columns 0 to 2, so index 3
                // gives FromArgb(ColorArray[3,0], ColorArray[3,1], ColorArray[3,2]) with full
                // alpha. An index outside the rows throws IndexOutOfRangeException, and a
                // component outside 0 to 255 makes FromArgb throw ArgumentException.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }

    }

    /// <summary>
    /// Colour editor for the ON text bottom-right colour, built the same way as the top-left
    /// editor. It has its own static colour, so changing this one leaves the other swatches as they
    /// are.
    /// </summary>
    public class BitLampOnTextBottomRightColorEditor : UITypeEditor
    {
        /// <summary>
        /// Static swatch colour for this class only, starting as White.
        /// </summary>
        static private Color objCurrColor = Color.White;
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);  //When ColorDialog is modified, make it equal ColorArray.GetLength(0)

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

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }  //Make  custom properties of UITypeEditor paintable

        /// <summary>
        /// Same per-pixel fill as the other editors, using this class's static colour.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap bmat = new Bitmap(rect.Width, rect.Height);
            for (int i = 0; i < e.Bounds.Width; i++)
                for (int j = 0; j < e.Bounds.Height; j++)
                    bmat.SetPixel(i, j, objCurrColor);

            e.Graphics.DrawImage(bmat, rect);   //Display Image
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Returns the palette index as a string and stores its RGB so the next swatch paint shows
        /// the new choice.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc;
            edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(objColorDlg);
                value = objColorDlg.SelectedColorIndex.ToString();
                // Row lookup as in the top-left editor; the selected index must be a valid
                // ColorArray row.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }
    }

    /// <summary>
    /// Colour editor for the ON text bottom-left colour, with the same modal palette flow and its
    /// own static colour.
    /// </summary>
    public class BitLampOnTextBottomLeftColorEditor : UITypeEditor
    {
        /// <summary>
        /// Independent static colour, White until it is set through the dialog or ColorEditorColor.
        /// </summary>
        static private Color objCurrColor = Color.White;
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);  //When ColorDialog is modified, make it equal ColorArray.GetLength(0)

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

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }  //Make  custom properties of UITypeEditor paintable

        /// <summary>
        /// Draws the stored colour as a solid swatch in the grid cell bounds.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap bmat = new Bitmap(rect.Width, rect.Height);
            for (int i = 0; i < e.Bounds.Width; i++)
                for (int j = 0; j < e.Bounds.Height; j++)
                    bmat.SetPixel(i, j, objCurrColor);

            e.Graphics.DrawImage(bmat, rect);   //Display Image
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Returns the selected index text; when no editor service is available the value passes
        /// through unchanged.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc;
            edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(objColorDlg);
                value = objColorDlg.SelectedColorIndex.ToString();
                // Converts the chosen palette row into the colour used by later swatch paints.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }
    }

    /// <summary>
    /// Colour editor for the ON text top-right colour; the behaviour is identical to the other text
    /// colour editors.
    /// </summary>
    public class BitLampOnTextTopRightColorEditor : UITypeEditor
    {
        /// <summary>
        /// Static colour owned by this class only, starting as White.
        /// </summary>
        static private Color objCurrColor = Color.White;
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);  //When ColorDialog is modified, make it equal ColorArray.GetLength(0)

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

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }  //Make  custom properties of UITypeEditor paintable

        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap bmat = new Bitmap(rect.Width, rect.Height);
            for (int i = 0; i < e.Bounds.Width; i++)
                for (int j = 0; j < e.Bounds.Height; j++)
                    bmat.SetPixel(i, j, objCurrColor);

            e.Graphics.DrawImage(bmat, rect);   //Display Image
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Shows the palette seeded with this editor's colour and the screen background colour,
        /// then returns the index as a string.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc;
            edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(objColorDlg);
                value = objColorDlg.SelectedColorIndex.ToString();
                // Reads columns 0, 1 and 2 of the selected row as red, green and blue.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }
    }

    /// <summary>
    /// Colour editor for the OFF text top-left colour. It mirrors the ON text editors, but its
    /// static colour is separate.
    /// </summary>
    public class BitLampOffTextTopLeftColorEditor : UITypeEditor
    {
        /// <summary>
        /// Separate static colour, so ON and OFF swatches for the same corner can differ.
        /// </summary>
        static private Color objCurrColor = Color.White;
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);  //When ColorDialog is modified, make it equal ColorArray.GetLength(0)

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

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }  //Make  custom properties of UITypeEditor paintable

        /// <summary>
        /// Solid swatch fill using the OFF top-left colour.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap bmat = new Bitmap(rect.Width, rect.Height);
            for (int i = 0; i < e.Bounds.Width; i++)
                for (int j = 0; j < e.Bounds.Height; j++)
                    bmat.SetPixel(i, j, objCurrColor);

            e.Graphics.DrawImage(bmat, rect);   //Display Image
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Same dialog flow; the string index is what the grid stores back into the property.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc;
            edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(objColorDlg);
                value = objColorDlg.SelectedColorIndex.ToString();
                // Updates the swatch colour from the chosen palette row.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }
    }

    /// <summary>
    /// Colour editor for the OFF text bottom-right colour, following the shared palette pattern.
    /// </summary>
    public class BitLampOffTextBottomRightColorEditor : UITypeEditor
    {
        /// <summary>
        /// Static colour for this class only, starting as White.
        /// </summary>
        static private Color objCurrColor = Color.White;
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);  //When ColorDialog is modified, make it equal ColorArray.GetLength(0)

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

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }  //Make  custom properties of UITypeEditor paintable

        /// <summary>
        /// Paints the OFF bottom-right colour as the grid swatch.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap bmat = new Bitmap(rect.Width, rect.Height);
            for (int i = 0; i < e.Bounds.Width; i++)
                for (int j = 0; j < e.Bounds.Height; j++)
                    bmat.SetPixel(i, j, objCurrColor);

            e.Graphics.DrawImage(bmat, rect);   //Display Image
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Returns the selected palette index as text and records its RGB for painting.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc;
            edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(objColorDlg);
                value = objColorDlg.SelectedColorIndex.ToString();
                // The index must fall within the ColorArray rows for this lookup to succeed.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }
    }

    /// <summary>
    /// Colour editor for the OFF text bottom-left colour, following the shared palette pattern.
    /// </summary>
    public class BitLampOffTextBottomLeftColorEditor : UITypeEditor
    {
        /// <summary>
        /// Own static colour, White until changed.
        /// </summary>
        static private Color objCurrColor = Color.White;
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);  //When ColorDialog is modified, make it equal ColorArray.GetLength(0)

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

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }  //Make  custom properties of UITypeEditor paintable

        /// <summary>
        /// Per-pixel swatch fill with this class's colour.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap bmat = new Bitmap(rect.Width, rect.Height);
            for (int i = 0; i < e.Bounds.Width; i++)
                for (int j = 0; j < e.Bounds.Height; j++)
                    bmat.SetPixel(i, j, objCurrColor);

            e.Graphics.DrawImage(bmat, rect);   //Display Image
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Opens the palette and returns the chosen index as a string.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc;
            edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(objColorDlg);
                value = objColorDlg.SelectedColorIndex.ToString();
                // Stores the RGB of the chosen row so the swatch matches the new selection.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }


    }

    /// <summary>
    /// Colour editor for the OFF text top-right colour, following the shared palette pattern.
    /// </summary>
    public class BitLampOffTextTopRightColorEditor : UITypeEditor
    {
        /// <summary>
        /// Own static colour, White until changed.
        /// </summary>
        static private Color objCurrColor = Color.White;
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);  //When ColorDialog is modified, make it equal ColorArray.GetLength(0)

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

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }  //Make  custom properties of UITypeEditor paintable

        /// <summary>
        /// Paints the OFF top-right colour as the swatch.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap bmat = new Bitmap(rect.Width, rect.Height);
            for (int i = 0; i < e.Bounds.Width; i++)
                for (int j = 0; j < e.Bounds.Height; j++)
                    bmat.SetPixel(i, j, objCurrColor);

            e.Graphics.DrawImage(bmat, rect);   //Display Image
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Same modal palette flow as the other colour editors.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc;
            edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(objColorDlg);
                value = objColorDlg.SelectedColorIndex.ToString();
                // Looks up red, green and blue for the chosen index.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }
    }

    /// <summary>
    /// Colour editor for the lamp border colour. It uses the same modal palette flow and static
    /// swatch colour as the text colour editors.
    /// </summary>
    public class BitLampBorderColorEditor : UITypeEditor
    {
        /// <summary>
        /// Border swatch colour shared by every use of this editor class, starting as White.
        /// </summary>
        static private Color objCurrColor = Color.White;
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);  //When ColorDialog is modified, make it equal ColorArray.GetLength(0)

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

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }  //Make  custom properties of UITypeEditor paintable

        /// <summary>
        /// Paints the border colour as the swatch in the property grid.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap bmat = new Bitmap(rect.Width, rect.Height);
            for (int i = 0; i < e.Bounds.Width; i++)
                for (int j = 0; j < e.Bounds.Height; j++)
                    bmat.SetPixel(i, j, objCurrColor);

            e.Graphics.DrawImage(bmat, rect);   //Display Image
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Returns the chosen palette index as a string; the border colour is stored from the same
        /// row.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc;
            edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(objColorDlg);
                value = objColorDlg.SelectedColorIndex.ToString();
                // Converts the chosen palette row into the border swatch colour.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }
    }

    #endregion BitLamp Type Converters

    #region  BitLamp properties
    /// <summary>
    /// Static default string lists. Each name array is paired with an address array of the same
    /// length, and all of them hold a single entry except the lamp style list.
    /// </summary>
    internal class BitLampList
    {
        /// <summary>
        /// One-entry default interlock name, paired with the address array below.
        /// </summary>
        internal static string[] InterlockTagName = { "Language" };
        internal static string[] InterlockTagAddress = { "S0000" };
        internal static string[] _blListTagName = { "Carry bit" };
        internal static string[] _blListTagAddress = { "s0000" };
        /// <summary>
        /// The five lamp style names, in a fixed order.
        /// </summary>
        internal static string[] _listofLampStyles = { "Generic Square", "Circle", "Rounded Rectangle", "User defined Images", "From Picture Library" };
        /// <summary>
        /// Coil defaults reuse the same name and address values as _blListTagName and
        /// _blListTagAddress.
        /// </summary>
        internal static string[] CoilTagName = { "Carry bit" };
        internal static string[] CoilTagAddress = { "s0000" };
        internal static string[] EBTCoilTagName = { "Carry bit" };
        internal static string[] EBTCoilTagAddress = { "s0000" };
    }
    #endregion BitLampProperties
}
