/*
 * Property grid color editors for speedometer settings, nested in SpeedoMeterProperties. Each
 * editor opens a palette ColorDialog through the Windows Forms editor service. It returns the
 * chosen palette index as a string and stores that entry's RGB color in a static field of its own
 * class. Apart from SpeedoMeterRightArcColorEditor, each editor also paints a swatch of its stored
 * color in the grid cell. Because that field is static, the swatch shows the last pick made
 * through that editor type, whichever property it was picked for. The ColorEditorColor properties
 * let other code set the swatch color, and they also seed the dialog.
 */
namespace ScreenInformation
{
	using ClassList;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
using Rectangle = System.Drawing.Rectangle;

	public partial class SpeedoMeterProperties : ICustomTypeDescriptor
	{
		public partial class SpeedoMeterRightArcColorEditor : UITypeEditor
		{
			/// <summary>
			/// Holds the number of palette rows, read from ColorArray when the editor instance is
			/// created.
			/// </summary>
			private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
			/// <summary>
			/// Static, so all properties edited through this type share one last-picked color; it
			/// starts as white until a pick is made.
			/// </summary>
			private static Color objCurrColorRightArc = Color.White;

			public SpeedoMeterRightArcColorEditor()
			{
			}

			/// <summary>
			/// When no editor service is offered, value comes back unchanged and no color is
			/// stored.
			/// </summary>
			public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
			{
				// The property grid supplies this service; it is what allows a modal dialog to be
				// shown from inside the grid.
				IWindowsFormsEditorService windowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
				if (windowsFormsEditorService != null)
				{
					// The dialog gets the palette size plus two colors, ColorEditorColor and the
					// screen background editor's color. The editor service is handed to it through
					// WindowFormEdService.
					var colorDialog = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor) { WindowFormEdService = windowsFormsEditorService };

					// Blocks until the dialog closes, so SelectedColorIndex is read only after the
					// user is done.
					windowsFormsEditorService.ShowDialog(colorDialog);
					// The property keeps a palette index as text, not a Color;
					// AnalogMeterValue.GetLineColor shows how such a string maps back to RGB
					// through the same table.
					value = colorDialog.SelectedColorIndex.ToString();
					// Each ColorArray row holds red, green and blue in columns 0, 1 and 2. For
					// example, index 3 reads ColorArray[3,0], [3,1] and [3,2]. The index must be a
					// valid row or the lookup throws.
					objCurrColorRightArc = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[
						colorDialog.SelectedColorIndex, 0],
						CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 1],
						CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 2]);
				}
				// Returns the new index string, or the original value if no service was found.
				return value;
			}
		}

		/// <summary>
		/// Editor for arc color properties. It paints a swatch and opens the palette dialog seeded
		/// with the screen background editor's color as the second color.
		/// </summary>
		public class SpeedoMeterArcColorEditor : UITypeEditor
		{
			private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
			/// <summary>
			/// Read by PaintValue and overwritten by every EditValue pick, so the swatch follows
			/// the latest choice.
			/// </summary>
			private static Color objCurrColor = Color.White;
			/// <summary>
			/// Lets other code set the swatch color before the grid paints, for example from a
			/// stored palette index. The same value seeds the dialog.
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
			/// Returning true makes the grid call PaintValue to draw a small preview box beside the
			/// value.
			/// </summary>
			public override bool GetPaintValueSupported(ITypeDescriptorContext context)
			{
				return true;
			}

			/// <summary>
			/// Draws the swatch from the static color, not from e.Value. Two properties using this
			/// editor therefore show the same swatch.
			/// </summary>
			public override void PaintValue(PaintValueEventArgs e)
			{
				Rectangle bounds = e.Bounds;
				// The bitmap is sized to the cell bounds, so the draw below maps it one to one.
				Bitmap bmp = new Bitmap(bounds.Width, bounds.Height);

				// Sets every pixel one at a time to build a solid fill of the stored color.
				for (int i = 0; i < e.Bounds.Width; i++)
				{
					for (int j = 0; j < e.Bounds.Height; j++)
					{
						bmp.SetPixel(i, j, objCurrColor);
					}
				}
				// The whole bitmap is drawn into the same rectangle it was sized from.
				e.Graphics.DrawImage(bmp, bounds);
			}

			/// <summary>
			/// Modal makes the grid show an ellipsis button that calls EditValue, instead of a
			/// drop-down.
			/// </summary>
			public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
			{
				return UITypeEditorEditStyle.Modal;
			}

			/// <summary>
			/// Same flow as the right arc editor, but the chosen RGB color lands in this class's
			/// objCurrColor. The next swatch paint shows it.
			/// </summary>
			public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
			{
				IWindowsFormsEditorService windowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
				if (windowsFormsEditorService != null)
				{
					// Passes ColorEditorColor and ScreenBGColorEditor.ColorEditorColor as the
					// dialog's two colors.
					var colorDialog = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor) { WindowFormEdService = windowsFormsEditorService };
					windowsFormsEditorService.ShowDialog(colorDialog);

					// Saved as the index string; the Color below only drives the swatch.
					value = colorDialog.SelectedColorIndex.ToString();
					// The palette row supplies red, green and blue from columns 0, 1 and 2.
					objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[
						colorDialog.SelectedColorIndex, 0],
						CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 1],
						CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 2]);
				}
				return value;
			}
		}

		/// <summary>
		/// Editor for name text color. Unlike the arc editor, it passes its own ColorEditorColor as
		/// both dialog colors.
		/// </summary>
		public class SpeedoMeterNameColorEditor : UITypeEditor
		{
			private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
			/// <summary>
			/// Separate static from the other editors, so picking a name color leaves arc and patch
			/// swatches unchanged.
			/// </summary>
			private static Color objCurrColor = Color.White;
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
			}

			public override void PaintValue(PaintValueEventArgs e)
			{
				Rectangle bounds = e.Bounds;
				Bitmap bmp = new Bitmap(bounds.Width, bounds.Height);

				for (int i = 0; i < e.Bounds.Width; i++)
				{
					for (int j = 0; j < e.Bounds.Height; j++)
					{
						bmp.SetPixel(i, j, objCurrColor);
					}
				}
				e.Graphics.DrawImage(bmp, bounds);
			}

			public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
			{
				return UITypeEditorEditStyle.Modal;
			}

			public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
			{
				IWindowsFormsEditorService windowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
				if (windowsFormsEditorService != null)
				{
					// Both color arguments come from this class's ColorEditorColor, not from the
					// screen background editor.
					var colorDialog = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ColorEditorColor) { WindowFormEdService = windowsFormsEditorService };

					windowsFormsEditorService.ShowDialog(colorDialog);

					value = colorDialog.SelectedColorIndex.ToString();
					objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[
						colorDialog.SelectedColorIndex, 0],
						CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 1],
						CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 2]);
				}
				return value;
			}
		}
		/// <summary>
		/// Editor for color patch properties, such as the entries
		/// AnalogMeterValue.ColorPatchPropertiesList rebuilds. Its dialog's second color is the
		/// name editor's stored color.
		/// </summary>
		public class SpeedoMeterPatchColorEditor : UITypeEditor
		{
			private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
			private static Color objCurrColor = Color.White;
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
			}

			public override void PaintValue(PaintValueEventArgs e)
			{
				Rectangle bounds = e.Bounds;
				Bitmap bmp = new Bitmap(bounds.Width, bounds.Height);

				for (int i = 0; i < e.Bounds.Width; i++)
				{
					for (int j = 0; j < e.Bounds.Height; j++)
					{
						bmp.SetPixel(i, j, objCurrColor);
					}
				}
				e.Graphics.DrawImage(bmp, bounds);
			}

			public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
			{
				return UITypeEditorEditStyle.Modal;
			}

			public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
			{
				IWindowsFormsEditorService windowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
				if (windowsFormsEditorService != null)
				{
					// The second color comes from SpeedoMeterNameColorEditor.ColorEditorColor, so
					// it depends on the last name pick or on whatever set that property.
					var colorDialog = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, SpeedoMeterProperties.SpeedoMeterNameColorEditor.ColorEditorColor) { WindowFormEdService = windowsFormsEditorService };
					windowsFormsEditorService.ShowDialog(colorDialog);

					value = colorDialog.SelectedColorIndex.ToString();
					objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[
						colorDialog.SelectedColorIndex, 0],
						CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 1],
						CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 2]);
				}
				return value;
			}
		}
		/// <summary>
		/// Editor with its own static swatch color that passes that color as both dialog colors,
		/// the same as the name editor.
		/// </summary>
		public class SpeedoMeterPatchCentColorEditor : UITypeEditor
		{
			private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
			private static Color objCurrColor = Color.White;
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
			}

			public override void PaintValue(PaintValueEventArgs e)
			{
				Rectangle bounds = e.Bounds;
				Bitmap bmp = new Bitmap(bounds.Width, bounds.Height);

				for (int i = 0; i < e.Bounds.Width; i++)
				{
					for (int j = 0; j < e.Bounds.Height; j++)
					{
						bmp.SetPixel(i, j, objCurrColor);
					}
				}
				e.Graphics.DrawImage(bmp, bounds);
			}

			public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
			{
				return UITypeEditorEditStyle.Modal;
			}

			public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
			{
				IWindowsFormsEditorService windowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
				if (windowsFormsEditorService != null)
				{
					// Both dialog color arguments are this class's ColorEditorColor.
					var colorDialog = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ColorEditorColor) { WindowFormEdService = windowsFormsEditorService };
					windowsFormsEditorService.ShowDialog(colorDialog);

					value = colorDialog.SelectedColorIndex.ToString();
					objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[
						colorDialog.SelectedColorIndex, 0],
						CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 1],
						CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 2]);
				}
				return value;
			}
		}
		/// <summary>
		/// Editor with its own static swatch color that seeds both dialog colors from it.
		/// </summary>
		public class SPCenterMeterRangeColorEditor : UITypeEditor
		{
			private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
			private static Color objCurrColor = Color.White;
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
			}

			public override void PaintValue(PaintValueEventArgs e)
			{
				Rectangle bounds = e.Bounds;
				Bitmap bmp = new Bitmap(bounds.Width, bounds.Height);

				for (int i = 0; i < e.Bounds.Width; i++)
				{
					for (int j = 0; j < e.Bounds.Height; j++)
					{
						bmp.SetPixel(i, j, objCurrColor);
					}
				}
				e.Graphics.DrawImage(bmp, bounds);
			}

			public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
			{
				return UITypeEditorEditStyle.Modal;
			}

			public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
			{
				IWindowsFormsEditorService windowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
				if (windowsFormsEditorService != null)
				{
					// Both color arguments come from this class's ColorEditorColor, so setting
					// that property before opening changes both.
					var colorDialog = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ColorEditorColor) { WindowFormEdService = windowsFormsEditorService };
					windowsFormsEditorService.ShowDialog(colorDialog);

					value = colorDialog.SelectedColorIndex.ToString();
					objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[
						colorDialog.SelectedColorIndex, 0],
						CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 1],
						CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 2]);
				}
				return value;
			}
		}
		/// <summary>
		/// Editor with its own static swatch color that follows the same pattern as the range color
		/// editor.
		/// </summary>
		public class SPCenterMeterMAjDivColorEditor : UITypeEditor
		{
			private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
			private static Color objCurrColor = Color.White;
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
			}

			public override void PaintValue(PaintValueEventArgs e)
			{
				Rectangle bounds = e.Bounds;
				Bitmap bmp = new Bitmap(bounds.Width, bounds.Height);

				for (int i = 0; i < e.Bounds.Width; i++)
				{
					for (int j = 0; j < e.Bounds.Height; j++)
					{
						bmp.SetPixel(i, j, objCurrColor);
					}
				}
				e.Graphics.DrawImage(bmp, bounds);
			}

			public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
			{
				return UITypeEditorEditStyle.Modal;
			}

			public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
			{
				IWindowsFormsEditorService windowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
				if (windowsFormsEditorService != null)
				{
					// The dialog opens with this class's stored color in both color arguments.
					var colorDialog = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ColorEditorColor) { WindowFormEdService = windowsFormsEditorService };
					windowsFormsEditorService.ShowDialog(colorDialog);

					value = colorDialog.SelectedColorIndex.ToString();
					objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[
						colorDialog.SelectedColorIndex, 0],
						CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 1],
						CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 2]);
				}
				return value;
			}
		}
		/// <summary>
		/// Editor with its own static swatch color that pairs it with the screen background color
		/// in the dialog, like the arc editor.
		/// </summary>
		public class SPCenterMeterPAtchColorEditor : UITypeEditor
		{
			private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
			private static Color objCurrColor = Color.White;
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
			}

			public override void PaintValue(PaintValueEventArgs e)
			{
				Rectangle bounds = e.Bounds;
				Bitmap bmp = new Bitmap(bounds.Width, bounds.Height);

				for (int i = 0; i < e.Bounds.Width; i++)
				{
					for (int j = 0; j < e.Bounds.Height; j++)
					{
						bmp.SetPixel(i, j, objCurrColor);
					}
				}
				e.Graphics.DrawImage(bmp, bounds);
			}

			public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
			{
				return UITypeEditorEditStyle.Modal;
			}

			public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
			{
				IWindowsFormsEditorService windowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
				if (windowsFormsEditorService != null)
				{
					// Uses ScreenBGColorEditor.ColorEditorColor as the second color, unlike the
					// range and division editors above.
					var colorDialog = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor) { WindowFormEdService = windowsFormsEditorService };
					windowsFormsEditorService.ShowDialog(colorDialog);

					value = colorDialog.SelectedColorIndex.ToString();
					objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[
						colorDialog.SelectedColorIndex, 0],
						CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 1],
						CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 2]);
				}
				// As with every editor here, the caller gets the palette index string; the RGB
				// color stays only in the static field.
				return value;
			}
		}
	}
}
