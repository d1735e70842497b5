using System;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using ScreenInformation;
using ClassList;
using System.Resources;
using Rectangle = System.Drawing.Rectangle;
namespace ScreenInformation
{
    /// <summary>
    ///  <c> ScreenBGColorEditor </c> 
    /// <para>
    /// This class provides User Interface for selecting the screen background color. 
    /// </para>
    /// </summary>
    public class ScreenBGColorEditor : UITypeEditor
    {
        #region GetPaintValueSupported
        /// <summary>
        /// <c>GetPaintValueSupported</c>
        /// <para>
        /// This Method is Used to specify whether the paint has the support.
        /// </para>
        /// <param name="context"><see cref="System.ComponentModel.ITypeDescriptorContext"/></param>
        /// <param name="context">The Current context of the Component</param>
        /// <returns>The Status is returned.</returns>
        /// </summary>
        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Returning true makes the grid call PaintValue to draw a colour swatch next to the
            // value.
            return true;
        }

        /// <summary>
        /// This holds the number of rows in the product colour table, read once when the editor is
        /// created.
        /// </summary>
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// <c>PaintValue</c>
        /// <para>
        /// This Method is Used to Paints a representation of the value of the object. 
        /// </para>
        /// <param name="e"><see cref="System.ComponentModel.PaintValueEventArgs"/></param>
        /// <param name="e">The Paint Value Information</param>
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            
            // The swatch is filled with the shared current colour, not with the value passed in
            // the event.
            Rectangle rect = e.Bounds;				

            Bitmap bmp = new Bitmap(rect.Width, rect.Height);			
			
			for(int x = 0; x < e.Bounds.Width; x++) 
			{
				for(int y = 0; y< e.Bounds.Height; y++) 
				{					
					bmp.SetPixel( x, y, objCurrColor );					
				}		
			}

            e.Graphics.DrawImage(bmp, rect); 
        }
        #endregion

        #region GetEditStyle
        /// <summary>
        /// <c>GetEditStyle</c>
        /// <para>
        /// This Method returns the Edit Style that has to be used by the editor. 
        /// </para>
        /// <param name="context"><see cref="System.ComponentModel.ITypeDescriptorContext"/></param>
        /// <param name="context">The Current context of the Component</param>
        /// <returns>Returns the Edit Style</returns>
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        #endregion

        #region Edit Value
        /// <summary>
        /// <c>EditValue</c>
        /// <para>
        /// This Method is uesed to Loads up a dialog box and edits a value in the specified fashion. 
        /// </para>
        /// <param name="context"><see cref="System.ComponentModel.ITypeDescriptorContext"/></param>
        /// <param name="context">The Current context of the Component</param>
        /// <param name="provider"><see cref="System.IServiceProvider"/></param>
        /// <param name="provider">The Service provider for datbase methods.</param>
        /// <param name="value">The Values given by the user by using Edit Value</param>
        /// <returns>The Value that were set in the Editor.</returns>
        /// </summary>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService svcForm = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (svcForm != null)
            {
                //object value added from color editor box
                if (CommonConstants.ProductDataInfo.iProductID != 2001 && CommonConstants.ProductDataInfo.iProductID != 2002 && CommonConstants.ProductDataInfo.iProductID != 2003)
                {
                    ColorDialog colorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), objCurrColor, ColorEditorColor);
                    colorDlg.WindowFormEdService = svcForm;
                    svcForm.ShowDialog(colorDlg);

                    // The property stores the selected index into the colour table as text, while
                    // the swatch colour comes from columns 0, 1 and 2 (red, green, blue) of that
                    // row.
                    value = colorDlg.SelectedColorIndex.ToString();
                    objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 0],
                                                    CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 1],
                                                        CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 2]);
                }
            }
            return value;
        } 
        #endregion

        /// <summary>
        /// This is static, so every instance of the editor shares one current colour, which the
        /// ColorEditorColor property exposes.
        /// </summary>
        private static Color objCurrColor = Color.White;
        private static int iColorIndex = 0;
        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }

        public static int ColorIndexColor
        {
            get { return iColorIndex; }
            set { iColorIndex = value; }
        }
    }
}
