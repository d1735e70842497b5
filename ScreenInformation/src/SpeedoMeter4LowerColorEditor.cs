// =========================================
// Name      : SpeedoMeter4LowerColorEditor.cs
// Description : This file provids the editor for SpeedoMeter4ArcRangeLowerColor property
// ==========================================
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms.Design;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    /// <summary>
    /// Implements the UI related with  'SpeedoMeter4ArcRangeLowerColor' property.
    /// </summary>
    public class SpeedoMeter4LowerColorEditor : UITypeEditor
    {

        /// <summary>
        /// Color Dialog Support
        /// </summary>
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// One colour is shared by all editor instances and all LowerLayer objects; it holds
        /// whichever colour was last read or set, starting as red until one is.
        /// </summary>
        private static Color objCurrColor = Color.Red;

        /// <summary>
        /// Returns/Sets the Color Property Editor Color Value.
        /// </summary>
        static public Color ColorEditorColor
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
        /// Returns whether or not the editor supports the 'PaintValue' operation.
        /// </summary>
        /// <returns>
        /// True always.
        /// </returns>
        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Paints an emtity to indicate the presenet 'SpeedoMeter4ArcRangeLowerColor'.
        /// </summary>
        /// <param name="e">
        /// Information about the display area where the editor displays the selected value.
        /// </param>
        public override void PaintValue(PaintValueEventArgs e)
        {
            // Sets the rectangular area.(Bounds).
            Rectangle objBoundRectangle = e.Bounds;

            // Creating a Bitmap image.
            Bitmap objBMPImage = new Bitmap(objBoundRectangle.Width, objBoundRectangle.Height);

            // Drawing pixels.
            for (int indexX = 0; indexX < (e.Bounds.Width); indexX++)
            {
                for (int indexY = 0; indexY < (e.Bounds.Height); indexY++)
                {
                    // SetPixel is called once per pixel, so painting cost grows with the swatch
                    // area.
                    objBMPImage.SetPixel(indexX, indexY, objCurrColor);
                }
            }

            // Paints the image.
            e.Graphics.DrawImage(objBMPImage, objBoundRectangle);
        }

        /// <summary>
        /// Gets the editor style used by the 'EditValue' method.
        /// </summary>
        /// <returns>
        /// Displays the value is displayed in a modal dialog box.
        /// </returns>
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Shows the colour dialog and returns the selected colour index.
        /// </summary>
        /// <param name="context">
        /// System supplied parameter.
        /// </param>
        /// <param name="provider">
        /// System supplied parameter.
        /// </param>
        /// <param name="value">
        /// System supplied parameter.
        /// </param>
        /// <returns>
        /// Edited object.
        /// </returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Shows the Color dialog when click on the '...'.
            IWindowsFormsEditorService objEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (objEditorService != null)
            {
                // Create dlg.
                ColorDialog objFrmColorDlg = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ColorEditorColor);
                // The dialog is given the editor service so it can close itself through that
                // service.
                objFrmColorDlg.WindowFormEdService = objEditorService;

                // ShowDialog blocks until the dialog closes, so SelectedColorIndex is read only
                // after the user has finished.
                objEditorService.ShowDialog(objFrmColorDlg);

                // The property stores a palette index as a string, not a Color, so the index is
                // returned as text.
                value = objFrmColorDlg.SelectedColorIndex.ToString();

                // Each palette row holds three components used as red, green and blue; the
                // selected index must be a valid row of ColorArray or this lookup throws. The
                // shared colour is updated here so the swatch repaints with the new choice.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[objFrmColorDlg.SelectedColorIndex, 0],
                                                        ClassList.CommonConstants.ProductDataInfo.ColorArray[objFrmColorDlg.SelectedColorIndex, 1],
                                                        ClassList.CommonConstants.ProductDataInfo.ColorArray[objFrmColorDlg.SelectedColorIndex, 2]
                                                        );

            }

            // Without an editor service the incoming value is returned unchanged and the shared
            // colour is left as it was.
            return value;
        }
    }
}
