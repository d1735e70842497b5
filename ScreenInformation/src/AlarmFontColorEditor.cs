/*
 * Opens a modal palette dialog from a property grid and keeps the selection both as the returned
 * index string and as a static colour. PaintValue fills the swatch bitmap with that colour. The
 * swatch therefore shows the most recent EditValue, or whatever was assigned through
 * ColorEditorColor, starting from white. The dialog also gets the static colour of
 * ScreenBGColorEditor.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
	public class AlarmFontColorEditor : UITypeEditor
	{
		/// <summary>
		/// Palette size, which is the length of ColorArray's first dimension.
		/// </summary>
		int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

		private static Color objCurrColor = Color.White;

		public static Color ColorEditorColor
		{
			get { return objCurrColor; }
			set { objCurrColor = value; }
		}

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override void PaintValue(PaintValueEventArgs e)
		{
			Rectangle rect = e.Bounds;
			Bitmap bmp = new Bitmap(rect.Width, rect.Height);

			// The loops cover the whole bitmap, which is indexed from zero whatever the bounds origin.
			for (int i = 0; i < rect.Width; i++)
			{
				for (int j = 0; j < rect.Height; j++)
					bmp.SetPixel(i, j, objCurrColor);
			}
			e.Graphics.DrawImage(bmp, rect);

		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			// A null service skips the dialog and returns value untouched.
			if (editorService != null)
			{
				ColorDialog colorDlg = new ColorDialog(_colorDlgColorSupportedValue, ScreenInformation.AlarmFontColorEditor.ColorEditorColor, ScreenInformation.ScreenBGColorEditor.ColorEditorColor);
				colorDlg.WindowFormEdService = editorService;

				editorService.ShowDialog(colorDlg);

				// The index is written back as text, so index 0 yields "0", and the next statement
				// reads the same row's first three columns as red, green and blue.
				value = colorDlg.SelectedColorIndex.ToString();
				objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 0],
											  ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 1],
											  ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 2]);
			}
			return value;
		}
	}
}
