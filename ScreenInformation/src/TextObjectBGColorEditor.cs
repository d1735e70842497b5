/*
 * Lets a property grid edit a text object's background color as a palette index. The grid paints a
 * swatch in a static color. Editing opens a modal color dialog through the editor service and
 * returns the picked index as a string. It also copies that index's RGB row from
 * ProductDataInfo.ColorArray into the static color, so the swatch changes only after an edit.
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
public class TextObjectBGColorEditor : UITypeEditor {
    /// <summary>
    /// Shared by all instances of this editor; it stays white until an edit or the ColorEditorColor
    /// setter changes it.
    /// </summary>
    private static Color objCurrColor = Color.White;
    private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
    public static Color ColorEditorColor {
      get { return objCurrColor; }
      set { objCurrColor = value; }
    }
    public override bool GetPaintValueSupported(ITypeDescriptorContext context)
    {
        return true;
    }

    public override void PaintValue(PaintValueEventArgs e) {
      Rectangle rec = e.Bounds;
      // Fills a bitmap the size of the cell pixel by pixel with the shared color, then draws it
      // into the cell.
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

    public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
    {
      IWindowsFormsEditorService svc =
          provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

      if (svc != null)
      {
          // For product IDs 2001, 2002 and 2003 no dialog opens and the incoming value comes back
          // unchanged, as it also does when no editor service is found.
          if (ClassList.CommonConstants.ProductDataInfo.iProductID != 2001)
          {
              if (ClassList.CommonConstants.ProductDataInfo.iProductID != 2002)
              {
                  if (ClassList.CommonConstants.ProductDataInfo.iProductID != 2003)
                  {
                      ColorDialog form = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                      form.WindowFormEdService = svc;
                      svc.ShowDialog(form);
                      value = form.SelectedColorIndex.ToString();

                      // Columns 0, 1 and 2 of the picked row give red, green and blue, so index 3
                      // with row {0, 0, 255} gives a blue swatch.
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
