/*
 * Edits a colour setting as a palette index in a modal dialog and paints the last chosen colour as
 * the swatch. The colour lives in a static field shared by all instances. EditValue passes it and
 * ScreenBGColorEditor's colour to ColorDialog. It then replaces it with the RGB row of ColorArray
 * for the selected index, which PaintValue draws.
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
	public class AlarmBGColorEditor : UITypeEditor
	{
		int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

		/// <summary>
		/// Shared across instances and exposed through ColorEditorColor, so code elsewhere can read
		/// or preset it.
		/// </summary>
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

			// The bitmap is zero-indexed, so every one of its Width by Height pixels is filled.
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
			// When no editor service is available, nothing is shown and value is returned
			// unchanged.
			if (editorService != null)
			{
				ColorDialog colorDlg = new ColorDialog(_colorDlgColorSupportedValue, ScreenInformation.AlarmBGColorEditor.ColorEditorColor, ScreenInformation.ScreenBGColorEditor.ColorEditorColor );
				colorDlg.WindowFormEdService = editorService;

				editorService.ShowDialog(colorDlg);

				// Index 5, say, is returned as "5", and the colour becomes ColorArray[5,0], [5,1]
				// and [5,2] as red, green and blue.
				value = colorDlg.SelectedColorIndex.ToString();
				objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 0],
											  ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 1],
											  ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 2]);
			}
			return value;
		}
	}
}
