/*
 * Provides the property-grid editing for a meter label. Two UI type editors paint a color swatch
 * and open a modal palette dialog. MeterLabel exposes label settings, and its nested converter
 * turns them to and from one comma-separated string. Each editor keeps its color in a static field
 * shared by every instance, so whichever label color property was read or set last decides the
 * swatch and the dialog's starting color. The MeterLabel color accessors write those fields, and a
 * picked color comes back from the palette table as RGB and is returned as Color.ToString() text.
 */
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
namespace ScreenInformation
{
    #region "Class UITypeEditor For Combobox Font Color (Label Property)"
    /// <summary>
    /// Edits the label's font color; its swatch and its dialog both use the static objCurrColor,
    /// which is separate from the background editor's field.
    /// </summary>
    public class MeterLabelTextColorEditor : System.Drawing.Design.UITypeEditor
	{
		private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
		/// <summary>
		/// Static, so every MeterLabel and every use of this editor read and write the same color;
		/// MeterLabel's font color accessors refresh it.
		/// </summary>
		private static Color objCurrColor = Color.White;
		/// <summary>
		/// This property stores the Value for the Color
		/// which we have to Paint
		/// </summary>
		/// <remarks></remarks>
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

		public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return true;
		}

		public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
		{
			Rectangle rect = e.Bounds;
			Bitmap Bmp1 = new Bitmap(rect.Width, rect.Height);


			// The loops cover the whole bitmap, from zero up to the bounds' Width and Height.
			for (int Y = 0; Y < rect.Width; Y++)
			{
				// Y is the column and X the row here, because SetPixel takes x first; a 20 by 10
				// swatch sets 200 pixels.
				for (int X = 0; X < rect.Height; X++)
					Bmp1.SetPixel(Y, X, objCurrColor);
			}

			e.Graphics.DrawImage(Bmp1, rect);
		}

		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
		{
			// Modal makes the grid show a button for the property, and pressing it calls
			// EditValue.
			return System.Drawing.Design.UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
		{

			// attempt to get the edit service from the
			// service provider
			System.Windows.Forms.Design.IWindowsFormsEditorService service = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;
			// Without the editor service no dialog is shown and the incoming value is returned
			// unchanged.
			if (service != null)
			{
				{
					// The dialog receives the palette's row count, this editor's current color and
					// ScreenBGColorEditor's shared color.
					ColorDialog objColorDialog = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
						ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
					objColorDialog.WindowFormEdService = service;
					// ShowDialog blocks until the dialog closes, so SelectedColorIndex is read
					// only after the user has chosen.
					service.ShowDialog(objColorDialog);

					// Row SelectedColorIndex of ColorArray holds red, green and blue in columns 0
					// to 2; a row of 255, 0, 0 yields the string "Color [A=255, R=255, G=0, B=0]",
					// which becomes the property's new string value.
					value = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)objColorDialog.SelectedColorIndex, 0],
						ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)objColorDialog.SelectedColorIndex, 1],
						ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)objColorDialog.SelectedColorIndex, 2]).ToString();
					// The same color is kept in the static field so the swatch repaints with the
					// pick.
					objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)objColorDialog.SelectedColorIndex, 0],
						ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)objColorDialog.SelectedColorIndex, 1],
						ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)objColorDialog.SelectedColorIndex, 2]);

				}

			} // end if

			return value;

		} // EditValue

    }
    #endregion "Class UITypeEditor For Combobox Font Color (Label Property)"


    #region "Class UITypeEditor For Combobox Label Background Color (Label Property)"
    /// <summary>
    /// Behaves like the font color editor but keeps its own static color, so the background swatch
    /// stays independent of the font swatch.
    /// </summary>
    public class MeterLabelBGColorEditor : System.Drawing.Design.UITypeEditor
	{
		private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
		private static Color objCurrColor = Color.White;
		/// <summary>
		/// This property stores the Value for the Color
		/// which we have to Paint
		/// </summary>
		/// <remarks></remarks>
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

		public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return true;
		}

		public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
		{
			Rectangle rect = e.Bounds;
			Bitmap Bmp1 = new Bitmap(rect.Width, rect.Height);


			// Bounds are read from e.Bounds on each pass here; the size matches the bitmap because
			// rect is a copy of the same struct.
			for (int Y = 0; Y < e.Bounds.Width; Y++)
			{
				for (int X = 0; X < e.Bounds.Height; X++)
					Bmp1.SetPixel(Y, X, objCurrColor);
			}

			e.Graphics.DrawImage(Bmp1, rect);
		}

		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
		{
			return System.Drawing.Design.UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
		{

			// attempt to get the edit service from the
			// service provider
			System.Windows.Forms.Design.IWindowsFormsEditorService service = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;
			if (service != null)
			{
				{
					ColorDialog objColorDialog = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
						ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
					objColorDialog.WindowFormEdService = service;
					service.ShowDialog(objColorDialog);

					// As in the font editor, RGB from the chosen palette row is returned as
					// Color.ToString() text and is also stored in the static field.
					value = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)objColorDialog.SelectedColorIndex, 0],
						ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)objColorDialog.SelectedColorIndex, 1],
						ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)objColorDialog.SelectedColorIndex, 2]).ToString();
					objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)objColorDialog.SelectedColorIndex, 0],
						ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)objColorDialog.SelectedColorIndex, 1],
						ClassList.CommonConstants.ProductDataInfo.ColorArray[(int)objColorDialog.SelectedColorIndex, 2]);

				}

			} // end if

			return value;

		} // EditValue

    }
    #endregion "Class UITypeEditor For Combobox Label Background Color (Label Property)"


	/// <summary>
	/// Holds one label's settings; the converter attribute lets the property grid expand it into
	/// sub-properties and also edit it as one comma-separated line.
	/// </summary>
	[TypeConverter(typeof(MeterLabel.MeterLabelConverter))]
	internal class MeterLabel
	{

        #region "Variables For Label Property"
        /// <summary>
        /// String forms of the two colors; setters store the text they are given, but getters
        /// overwrite it from the Color fields before returning.
        /// </summary>
        private string _meterLabelColor;
		private string _meterLabelBackColor;

		/// <summary>
		/// The Color values that the getters, the editors and the converter actually use.
		/// </summary>
		private Color _meterLabelColorValue;
		private Color _meterLabelBackColorValue;

		private string _meterNoOfLang;
		private string _meterLabelText; //Screen Label Text
		private string _meterLabelCharOfFaceName; //Screen Label Font Face Name
        #endregion "Variables For Label Property"


        #region "Variables Getting and Setting For Label Properties - Label Font Color in Combobox"
        [Category("Label Properties")]
		[Editor(typeof(MeterLabelTextColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string FontColor
		{
			get
			{
				// Reading the property first pushes this label's color into the editor's shared
				// field, so a swatch painted afterwards shows this label's color.
				MeterLabelTextColorEditor.ColorEditorColor = _meterLabelColorValue;
				// The returned text is rebuilt from the Color, so it reads back in
				// Color.ToString() form, such as "Color [Red]" for a named color.
				_meterLabelColor = _meterLabelColorValue.ToString();
				return _meterLabelColor;
			}
			set
			{
				//to reset the selection in Editor
				Color objColor;
				// List.GetLineColor turns the text into a Color; the result also resets the
				// editor's shared color so the next dialog starts from it.
				objColor = List.GetLineColor(value);
				MeterLabelTextColorEditor.ColorEditorColor = objColor;
				_meterLabelColorValue = objColor;
				_meterLabelColor = value;
			}
		}
		/// <summary>
		/// Hidden from the grid; ConvertFrom sets the font color through this Color property rather
		/// than the string one.
		/// </summary>
		[Browsable(false)]
		public Color FontColorValue
		{
			get
			{
				MeterLabelTextColorEditor.ColorEditorColor = _meterLabelColorValue;
				return _meterLabelColorValue;
			}
			set
			{
				_meterLabelColorValue = value;
				MeterLabelTextColorEditor.ColorEditorColor = value;
			}
		}

        #endregion "Variables Getting and Setting For Label Properties - Label Font Color in Combobox"


        #region "Variables Getting and Setting For Label Properties - Label Background Color in Combobox"
        /// <summary>
        /// Mirrors FontColor for the background, using MeterLabelBGColorEditor's shared field.
        /// </summary>
        [Category("Label Properties")]
		[Editor(typeof(MeterLabelBGColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string LabelBackColor
		{
			get
			{
				MeterLabelBGColorEditor.ColorEditorColor = _meterLabelBackColorValue;
				_meterLabelBackColor = _meterLabelBackColorValue.ToString();
				return _meterLabelBackColor;
			}
			set
			{
				//to reset the selection in Editor
				Color objColor;
				objColor = List.GetLineColor(value);
				MeterLabelBGColorEditor.ColorEditorColor = objColor;
				_meterLabelBackColorValue = objColor;
				_meterLabelBackColor = value;
			}
		}
		/// <summary>
		/// Hidden counterpart set by ConvertFrom; both accessors also refresh the background
		/// editor's color.
		/// </summary>
		[Browsable(false)]
		public Color LabelBackColorValue
		{
			get
			{
				MeterLabelBGColorEditor.ColorEditorColor = _meterLabelBackColorValue;
				return _meterLabelBackColorValue;
			}
			set
			{
				_meterLabelBackColorValue = value;
				MeterLabelBGColorEditor.ColorEditorColor = value;
			}
		}

        #endregion "Variables Getting and Setting For Label Properties - Label Background Color in Combobox"


        #region "Variables Getting and Setting For Label Properties - No. Of Language in Combobox"
        /// <summary>
        /// Kept as free text; it forms the first comma-separated field of the converter's string.
        /// </summary>
        [Category("Label Properties")]
		public string NoOfLanguages
		{
			get
			{
				return _meterNoOfLang;
			}
			set
			{
				_meterNoOfLang = value;
			}
		}

        #endregion "Variables Getting and Setting For Label Properties - No. Of Language in Combobox"


        #region "Variables Getting and Setting For Label Properties - Label Text in Combobox"
        /// <summary>
        /// Second field of the converted string; ConvertTo replaces a null value with an empty
        /// string.
        /// </summary>
        [Category("Label Properties")]
		public string Text
		{
			get
			{
				return _meterLabelText;
			}
			set
			{
				_meterLabelText = value;
			}
		}

        #endregion "Variables Getting and Setting For Label Properties - Label Text"


        #region "Variables Getting and Setting For Label Properties - Font Name in Combobox"
        /// <summary>
        /// Third field of the converted string.
        /// </summary>
        [Category("Label Properties")]
		public string FontName
		{
			get
			{
				return _meterLabelCharOfFaceName;
			}
			set
			{
				_meterLabelCharOfFaceName = value;
			}
		}

        #endregion "Variables Getting and Setting For Label Properties - Font Name in Combobox"



        #region "Class MeterLabelConverter - Show Group in Label Property Combobox"
        /// <summary>
        /// Lets the grid show MeterLabel expanded and read or write it as "languages,text,font
        /// name,font color,back color".
        /// </summary>
        public class MeterLabelConverter : System.ComponentModel.ExpandableObjectConverter
		{
			//To convert a text string to MeterLabel's properties.
			public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
			{
				// Only string input is accepted here; other source types are left to the base
				// converter.
				if (sourceType == typeof(string))
				{
					return true;
				}
				return base.CanConvertFrom(context, sourceType);
			}

			//To Convert the MeterLabel value (the object) to the properties and return the object.
			public override System.Object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
			{
				// For "1,Hello,Arial,Red,Blue" the steps below give languages "1", text "Hello",
				// font name "Arial", font color "Red" and back color "Blue".
				if (value is string)
				{
					string szStr = (string)value;
					int nElementEnd = szStr.IndexOf(',');
					int nIndex = 0;

					string szText = "";
					string szFontColor = "";

					string szLabelBackColor = "";
					string szFontName = "";
					// A string with no comma is not parsed here and falls through to the base
					// converter at the end.
					if (nElementEnd != -1)
					{
						// nIndex is still 0 here, so the length argument nElementEnd takes
						// everything before the first comma.
						string szParts = szStr.Substring(nIndex, nElementEnd);

						nIndex = nElementEnd + 1;
						// Each search starts one past the last comma found, and nIndex marks where
						// the next field begins.
						nElementEnd = szStr.IndexOf(',', nElementEnd + 1);
						// A field is kept only when a comma follows it; the last field may also
						// end the string.
						if (nElementEnd == -1)
						{
						}
						else
						{
							szText = szStr.Substring(nIndex, nElementEnd - nIndex);

							nIndex = nElementEnd + 1;
							nElementEnd = szStr.IndexOf(',', nElementEnd + 1);
							if (!(nElementEnd == -1))
							{
								szFontName = szStr.Substring(nIndex, nElementEnd - nIndex);
								nIndex = nElementEnd + 1;
								nElementEnd = szStr.IndexOf(',', nElementEnd + 1);
								if (!(nElementEnd == -1))
								{
									szFontColor = szStr.Substring(nIndex, nElementEnd - nIndex);

									nIndex = nElementEnd + 1;
									nElementEnd = szStr.IndexOf(',', nElementEnd + 1);
									// The back color is the last field: without a further comma it
									// runs to the end of the string, and any text after a fifth
									// comma is dropped.
									if (nElementEnd == -1)
										szLabelBackColor = szStr.Substring(nIndex);
									else
										szLabelBackColor = szStr.Substring(nIndex, nElementEnd - nIndex);
								}
							}
						}

						// Fields that were not reached stay empty, so for "1,Hello" only
						// NoOfLanguages gets "1", Text stays empty and both colors come from
						// Color.FromName with an empty name.
						MeterLabel newObj = new MeterLabel();

						newObj.NoOfLanguages = szParts;
						newObj.Text = szText;
						newObj.FontName = szFontName;
						// Color.FromName matches known color names such as "Red"; the colors go
						// through the Value setters, which also refresh the editors' shared
						// colors.
						newObj.FontColorValue = Color.FromName(szFontColor);
						newObj.LabelBackColorValue = Color.FromName(szLabelBackColor);

						return newObj;
					}
				}
				return base.ConvertFrom(context, culture, value);
			}

			//To convert the Object to a String type
			public override System.Object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
			{
				// Only a MeterLabel being turned into a string is handled here; other requests go
				// to the base converter.
				if (destinationType == typeof(string) && value is MeterLabel)
				{
					MeterLabel newObj = (MeterLabel)value;
					// Replaces a null Text on the label itself, not only in the output.
					if (newObj.Text == null)
						newObj.Text = "";
					// A null FontName adds nothing between its commas; the color parts come from
					// the FontColor and LabelBackColor getters, which rebuild them from the Color
					// values and reset both editors' shared colors.
					return newObj.NoOfLanguages.ToString() + "," + newObj.Text.ToString() + "," + newObj.FontName + "," + newObj.FontColor.ToString() + "," + newObj.LabelBackColor.ToString();
				}
				return base.ConvertTo(context, culture, value, destinationType);
			}
        }
        #endregion "Class MeterLabelConverter - Show Group in Label Property Combobox"

    }
    
}
