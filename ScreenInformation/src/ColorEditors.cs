using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Windows.Forms;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation 
{
    /// <summary>
    /// Property-grid editor for the background colour of a keypad key: it paints a swatch of the
    /// last chosen colour and opens the palette dialog on demand.
    /// </summary>
    public class KeypadKeyBGColorEditor : UITypeEditor
    {
        /// <summary>
        /// The colour is static, so it is shared by every property edited with this editor rather
        /// than held per control; the last pick from any of them is what the swatch shows.
        /// </summary>
        private static Color objCurrColor = Color.White;
        /// <summary>
        /// Holds the number of palette rows, one per colour the dialog can offer.
        /// </summary>
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Gets or sets the Background color for KeypadKey
        /// </summary>        
        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }

        /// <summary>
        /// if true, then the PaintValue method may be called to draw the representation of the value in the properties browser.
        /// Otherwise, if false, the PaintValue method won't be called.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Returning true makes the property grid call PaintValue to draw the swatch.
            return true;
        }

        /// <summary>
        /// Paint the Background color for KeypadKey in a representation of its value.
        /// This method is called if the GetPaintValueSupported method returns true
        /// </summary>
        /// <param name="e"></param>
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            Rectangle bounds = e.Bounds;
            Bitmap bBMP = new Bitmap(bounds.Width, bounds.Height);
           
            // The loops run over the bitmap, which is sized from zero, so every pixel is filled
            // whatever the origin of the bounds.
            for (int wdx = 0; wdx < bBMP.Width; wdx++)
            {
                for (int hdx = 0; hdx < bBMP.Height; hdx++)
                {
                    bBMP.SetPixel(wdx, hdx, ColorEditorColor);
                }
            }

            // The bitmap is drawn at the bounds supplied by the property grid, so the swatch fills
            // the small box beside the value.
            e.Graphics.DrawImage(bBMP, bounds);
        }

        /// <summary>
        /// Modal > to display the color selection dialog box
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Modal style makes the grid show an ellipsis button that opens the dialog.
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Invoked when the user clicks the “...” (ellipsis) buton in the properties browser.
        /// Basically, activate and display the custom ColorDialog.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="provider"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService objService = provider.GetService(
                    typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            // Without the editor service no dialog is shown, and the incoming value is returned
            // unchanged.
            if (objService != null)
            {
                // The dialog is given the palette size, the colour this editor last picked, and
                // the screen background colour kept by ScreenBGColorEditor, so the screen colour
                // is always passed as the third argument.
                ColorDialog objDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objDlg.WindowFormEdService = objService;
                if (objService.ShowDialog(objDlg) == DialogResult.OK)
                {
                    // The property stores the palette index as text, not the colour itself, so a
                    // choice of entry 3 is saved as "3".
                    value = objDlg.SelectedColorIndex.ToString();
                    // The palette index chosen in the dialog selects a row of ColorArray; columns 0, 1
                    // and 2 are its red, green and blue parts, so row 3 holding 255, 0, 0 yields pure
                    // red with full alpha. The index must lie below the row count passed to the
                    // dialog, or the lookup throws.
                    objCurrColor = Color.FromArgb(
                        CommonConstants.ProductDataInfo.ColorArray[objDlg.SelectedColorIndex, 0],
                        CommonConstants.ProductDataInfo.ColorArray[objDlg.SelectedColorIndex, 1],
                        CommonConstants.ProductDataInfo.ColorArray[objDlg.SelectedColorIndex, 2]);
                }
            }
            return value;
        }

    }

    /// <summary>
    /// Same editor for the text colour of a keypad key, with its own shared colour kept apart from
    /// the background editor.
    /// </summary>
    public class KeypadKeyTextColorColorEditor : UITypeEditor
    {
        private static Color objCurrColor = Color.White;
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Gets or sets the Text color for KeypadKey
        /// </summary>        
        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }

        /// <summary>
        /// if true, then the PaintValue method may be called to draw the representation of the value in the properties browser.
        /// Otherwise, if false, the PaintValue method won't be called.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Paint the Text color for KeypadKey in a representation of its value.
        /// This method is called if the GetPaintValueSupported method returns true
        /// </summary>
        /// <param name="e"></param>
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            Rectangle bounds = e.Bounds;
            Bitmap bBMP = new Bitmap(bounds.Width, bounds.Height);

            for (int wdx = 0; wdx < e.Bounds.Width; wdx++)
            {
                for (int hdx = 0; hdx < e.Bounds.Height; hdx++)
                {
                    bBMP.SetPixel(wdx, hdx, ColorEditorColor);
                }
            }

            e.Graphics.DrawImage(bBMP, bounds);
        }

        /// <summary>
        /// Modal > to display the color selection dialog box
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Invoked when the user clicks the “...” (ellipsis) buton in the properties browser.
        /// Basically, activate and display the custom ColorDialog.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="provider"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService objService = provider.GetService(
                    typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (objService != null)
            {
                // The screen background colour is passed the same way as for the key background.
                ColorDialog objDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objDlg.WindowFormEdService = objService;
                if (objService.ShowDialog(objDlg) == DialogResult.OK)
                {
                    // Stored as the index text, matching the other editors in this file.
                    value =  objDlg.SelectedColorIndex.ToString();
                    // Row of ColorArray for the chosen index gives red, green and blue in columns 0 to
                    // 2.
                    objCurrColor = Color.FromArgb(
                        CommonConstants.ProductDataInfo.ColorArray[objDlg.SelectedColorIndex, 0],
                        CommonConstants.ProductDataInfo.ColorArray[objDlg.SelectedColorIndex, 1],
                        CommonConstants.ProductDataInfo.ColorArray[objDlg.SelectedColorIndex, 2]);
                }
            }
            return value;
        }
    }

    /// <summary>
    /// Same editor for the text colour of a keypad label, again with a separate shared colour.
    /// </summary>
    public class KeypadLabelTextColorEditor : UITypeEditor
    {
        private static Color objCurrColor = Color.White;
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Gets or sets the Text color for KeypadLabel
        /// </summary>        
        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }

        /// <summary>
        /// if true, then the PaintValue method may be called to draw the representation of the value in the properties browser.
        /// Otherwise, if false, the PaintValue method won't be called.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Paint the Text color for KeypadLabel in a representation of its value.
        /// This method is called if the GetPaintValueSupported method returns true
        /// </summary>
        /// <param name="e"></param>
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            Rectangle bounds = e.Bounds;
            Bitmap bBMP = new Bitmap(bounds.Width, bounds.Height);

            for (int wdx = 0; wdx < e.Bounds.Width; wdx++)
            {
                for (int hdx = 0; hdx < e.Bounds.Height; hdx++)
                {
                    bBMP.SetPixel(wdx, hdx, ColorEditorColor);
                }
            }

            e.Graphics.DrawImage(bBMP, bounds);
        }

        /// <summary>
        /// Modal > to display the color selection dialog box
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Invoked when the user clicks the “...” (ellipsis) buton in the properties browser.
        /// Basically, activate and display the custom ColorDialog.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="provider"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService objService = provider.GetService(
                    typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (objService != null)
            {
                // Takes the same arguments as the keypad key editors.
                ColorDialog objDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objDlg.WindowFormEdService = objService;
                if (objService.ShowDialog(objDlg) == DialogResult.OK)
                {
                    value = objDlg.SelectedColorIndex.ToString();
                    // Converts the chosen palette row to a colour through its red, green and blue
                    // columns.
                    objCurrColor = Color.FromArgb(
                        CommonConstants.ProductDataInfo.ColorArray[objDlg.SelectedColorIndex, 0],
                        CommonConstants.ProductDataInfo.ColorArray[objDlg.SelectedColorIndex, 1],
                        CommonConstants.ProductDataInfo.ColorArray[objDlg.SelectedColorIndex, 2]);
                }
            }
            return value;
        }
    }
}
