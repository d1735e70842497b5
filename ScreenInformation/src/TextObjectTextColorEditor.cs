/*
 * Lets a property grid edit a text object's text color as a palette index. PaintValue draws a
 * swatch in a static color. EditValue opens a modal color dialog through the editor service and
 * returns the chosen index as a string. It also stores that index's RGB row from
 * ProductDataInfo.ColorArray in the static color, so the swatch reflects the last completed pick.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation {
  public class TextObjectTextColorEditor : UITypeEditor {
    /// <summary>
    /// Static, so all instances show one swatch color; it is white until an edit or the
    /// ColorEditorColor setter replaces it.
    /// </summary>
    private static Color objCurrColor = Color.White;
    private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

    public static Color ColorEditorColor {
      get { return objCurrColor; }
      set { objCurrColor = value; }
    }
    public override bool GetPaintValueSupported(ITypeDescriptorContext context) {
      return true;
     }

    public override void PaintValue(PaintValueEventArgs e) {
        Rectangle rec = e.Bounds;
        // The cell-sized bitmap is filled one pixel at a time, so a 20 by 15 cell takes 300
        // SetPixel calls before it is drawn.
        Bitmap picture = new Bitmap(rec.Width, rec.Height);
        for(int i=0; i < e.Bounds.Width; i++) {
        for(int j=0; j < e.Bounds.Height; j++)
          picture.SetPixel(i, j, objCurrColor);
      }
      e.Graphics.DrawImage((Image)picture,rec);
    }

    public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
      return UITypeEditorEditStyle.Modal;
    }

    public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
      IWindowsFormsEditorService svc = 
          provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

      if (svc != null) {
          // Product IDs 2001, 2002 and 2003 skip the dialog and get the incoming value back
          // unchanged, the same result as a missing editor service.
          if (ClassList.CommonConstants.ProductDataInfo.iProductID != 2001)
          {
              if (ClassList.CommonConstants.ProductDataInfo.iProductID != 2002)
              {
                  if (ClassList.CommonConstants.ProductDataInfo.iProductID != 2003)
                  {
                      // The dialog receives three values: the palette size from the first
                      // dimension of ColorArray, this editor's current color and
                      // ScreenBGColorEditor's static color.
                      ColorDialog form = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                      form.WindowFormEdService = svc;
                      svc.ShowDialog(form);
                      value = form.SelectedColorIndex.ToString();
                      //Update DialogBox Property Grid Color Indicator
                      objCurrColor = Color.FromArgb(
                                                  (int)(CommonConstants.ProductDataInfo.ColorArray[(int)form.SelectedColorIndex, 0]), 
                                                  (int)(CommonConstants.ProductDataInfo.ColorArray[(int)form.SelectedColorIndex, 1]), 
                                                  (int)(CommonConstants.ProductDataInfo.ColorArray[(int)form.SelectedColorIndex, 2])
                                        );
                  }
              }
          }
      }
      return value;
    }
  }
}
