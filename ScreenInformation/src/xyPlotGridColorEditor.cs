using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace ScreenInformation
{ // starting namespace
    //******************************************************************************************
    //* Start of Class xyPlotGridColorEditor Definition
    //******************************************************************************************
    public class xyPlotGridColorEditor : System.Drawing.Design.UITypeEditor
    {    // Starting Class
        /// <summary>
        /// Palette row count, read once per editor instance; the dialog is passed the same count
        /// directly, so this field is never read here.
        /// </summary>
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// Static, so every property using this editor shares one swatch color; it starts White
        /// until a pick is made or the setter is called.
        /// </summary>
        private static Color objCurrColor = System.Drawing.Color.White;
        /// <summary>
        /// Outside code sets this to the palette color of the stored index so the swatch matches
        /// before any edit.
        /// </summary>
        public static Color ColorEditorColor
        { 
            get { return objCurrColor; } 
            set { objCurrColor = value; } 
        }
        //*****************************************
        //* Constructor(s)
        //*****************************************
        public xyPlotGridColorEditor()
        {      // Start of Constructor()
        }      // End of Constructor()
        //*****************************************
        //* Methods             
        //*****************************************
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {      // Start of GetPaintValueSupported()
            // True so the property grid calls PaintValue to draw a swatch beside the value.
            return true;
        }      // End of GetPaintValueSupported()
        //***************************************************************************
        public override void PaintValue(PaintValueEventArgs e)
        {      // Start of PaintValue()
            Rectangle rect = e.Bounds;
            Bitmap colors = new Bitmap(rect.Width, rect.Height);
            //* Iterate through the width and height and assign each pixel the current color
            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                  colors.SetPixel(i, j, objCurrColor);
            }
            //* Draw the colored bitmap to the graphics surface
            e.Graphics.DrawImage(colors, rect);
        }      // End of PaintValue()
        //***************************************************************************
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {     // Start of GetEditStyle()
            // Modal makes the grid show an ellipsis button that opens EditValue's dialog.
            return UITypeEditorEditStyle.Modal;
        }     // End of GetEditStyle()
        //***************************************************************************
        public override Object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
        {    // Start of EditValue()
            //* Lets get display the colorDlg as Modal Dialog
            IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            // Without the editor service no dialog can be shown, so the incoming value is returned
            // unchanged.
            if (editorService != null)
            {     // Start if editorService != null()
                //* Get the Current Color
                ColorDialog colorDlg = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                                                       xyPlotGridColorEditor.ColorEditorColor,
                                                       ScreenBGColorEditor.ColorEditorColor);
                // The dialog holds the service so it can close itself through it.
                colorDlg.WindowFormEdService = editorService;
	            // Blocks until the dialog closes; the lines after it read whatever index the
	            // dialog holds then, including after a cancel.
	            editorService.ShowDialog(colorDlg);
                // The property stores the palette index as a string, not a Color.
                value = colorDlg.SelectedColorIndex.ToString();
                // The swatch color is rebuilt from the palette's first three columns as red, green
                // and blue; the index must be below the palette row count or this throws.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)colorDlg.SelectedColorIndex,0],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)colorDlg.SelectedColorIndex,1],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)colorDlg.SelectedColorIndex,2]);
            }     // End of if editorService != null()
            // Returns the new index string, or the original value when no editor service was
            // found.
            return value;
        }    // End of EditValue()
    }    // Ending Class
    //******************************************************************************************
    //* End of Class xyPlotGridColorEditor Definition
    //******************************************************************************************
} // end of namesapce
