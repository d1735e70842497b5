using System;
using System.Collections.Generic;
using System.Drawing;
using ClassList;
using Microsoft.VisualBasic;

namespace ScreenInformation
{
	/// <summary>
	/// Shared static defaults and patch state for analog gauges. Every gauge in the process reads
	/// and writes these same fields.
	/// </summary>
	public class AnalogMeterValue
	{
		public static string[] _speedolist = new string[] { "Left Arc", "Right Arc", "Meter", "Indicator" };
		public static string[] _barlistBackup = new string[] { "Left Arc", "Right Arc", "Meter", "Indicator" };
		public static string[] _listOfBoolValues = new string[] { "No", "Yes" };
		public static string[] _TagName = new string[] { "Language" };
		public static string[] _TagAddress = new string[] { "S0000" };
		public static string[] _speedoStyle = new string[] { "Advance Meter", "Custom Meter", "D-Meter" };
		public static string[] _DataTypes = new string[] { "Unsigned Integer", "Signed Integer", "Hexadecimal", "BCD", "Float" };

		public static double MinDispRange = 0;
		public static double MaxDispRange = 500;
		public static byte ColorPatches = 5;

		public static string _speedoMeterDataType = "";

		public static CommonConstants.Prizm3TagStructure[] _speedoListTagStruct;
		public static List<ColorPatchProperties> ColorPatchPropertiesList = new List<ColorPatchProperties>();

		/// <summary>
		/// Turns a palette index string, as stored by the colour editors, back into an RGB colour.
		/// The string must parse as an integer within the palette.
		/// </summary>
		public static Color GetLineColor(string pColor)
		{
			int intcolor = System.Convert.ToInt32(pColor);
			return Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[intcolor, 0],
				CommonConstants.ProductDataInfo.ColorArray[intcolor, 1],
				CommonConstants.ProductDataInfo.ColorArray[intcolor, 2]);
		}

		public static string MeterDataType1
		{
			get
			{
				return _speedoMeterDataType;
			}
			set
			{
				_speedoMeterDataType = value;
			}
		}

		/// <summary>
		/// Rebuilds ColorPatchPropertiesList as ColorPatches equal bands over
		/// MinDispRange..MaxDispRange, keeping each band's previous colour by position.
		/// </summary>
		public static void UpdateColorPatchRangeInformation()//Splits the display range into equal color patch ranges
		{
			double MainMAxRange;
			double MainMinRange;
			int ColorPatchSpace;
			double[] ColorPatchMinRangeSpace;
			Color[] ObjColor;
			bool RangeInHexDigits = false;


			if (MeterDataType1 == Convert.ToString(ClassList.DataType.HexaDecimal))
			{
				try
				{
					// For hexadecimal data the range is rewritten as the hex digits read as a
					// decimal number, for example 256 becomes "100" and then 100. It is turned
					// back at the end. Both limits are read before either is rewritten.
					double MaxDigits = System.Convert.ToDouble(Conversion.Hex(MaxDispRange));
					MinDispRange = System.Convert.ToDouble(Conversion.Hex(MinDispRange));
					MaxDispRange = MaxDigits;
					RangeInHexDigits = true;
				}
				catch
				{
                    // When the hex text has letters and cannot parse, the range keeps its own
                    // values and the patches are split over them.
				}
			}


			// ColorPatches is a byte, so zero skips everything and leaves the list and range as
			// they were.
			if (ColorPatches > 0)
			{
				
				if (MeterDataType1 != null)
				{
					MainMAxRange = MaxDispRange;
					MainMinRange = MinDispRange;
				}
				else
				{
					MainMAxRange = MaxDispRange;
					MainMinRange = MinDispRange;
				}
				// Band width is truncated to an int. For 0..503 with 5 patches it is 100, and the
				// last band absorbs the remainder (400..503).
				ColorPatchSpace = (int)((MainMAxRange - MainMinRange) / ColorPatches);
				ColorPatchMinRangeSpace = new double[System.Convert.ToInt32(ColorPatches)];
				ObjColor = new System.Drawing.Color[System.Convert.ToInt32(ColorPatches)];


				// Only positions that already exist in the list copy a colour. New positions keep
				// the default Color.
				for (int ColorPatchcounter = 0; ColorPatchcounter <= ColorPatches - 1; ColorPatchcounter++)
				{

					// Band starts: for 0..500 with 5 patches they are 0, 100, 200, 300, 400.
					ColorPatchMinRangeSpace[ColorPatchcounter] = Convert.ToDouble(MainMinRange + ColorPatchSpace * Convert.ToUInt32( ColorPatchcounter));
					if (ColorPatchPropertiesList.Count > ColorPatchcounter)
					{
						ref Color by = ref ObjColor[ColorPatchcounter];
						by = ColorPatchPropertiesList[ColorPatchcounter].PatchColorValue;
					}

				}
				// The existing patches are discarded and rebuilt with the new ranges, keeping their colors.
				ColorPatchPropertiesList.Clear();

				for (int ColorPatchcounter = 0; ColorPatchcounter <= ColorPatches - 1; ColorPatchcounter++)
				{
					// This local shadows the static MaxDispRange inside the loop only. The static
					// field is not changed here.
					double MaxDispRange;
					//The last patch ends at the maximum range.
					if (ColorPatchcounter + 1 == ColorPatches)
					{
						// The last band ends at the full maximum, so truncation leaves no gap.
						MaxDispRange = MainMAxRange;
					}
					else
					{
						MaxDispRange = ColorPatchMinRangeSpace[ColorPatchcounter + 1];
					}

					ColorPatchProperties ObjColorPatchProperties = new ColorPatchProperties(ColorPatchMinRangeSpace[ColorPatchcounter], Convert.ToDouble(MaxDispRange), ObjColor[ColorPatchcounter]);
					ColorPatchPropertiesList.Add(ObjColorPatchProperties);
				}

				
				// Reverses the earlier digit rewrite, when it was made, by parsing the digits as
				// base 16, for example 100 becomes 256. It only round-trips when the value has no
				// fractional part.
				if (RangeInHexDigits)
				{
					MaxDispRange = Convert.ToUInt64(MaxDispRange.ToString(), 16);
					MinDispRange = Convert.ToUInt64(MinDispRange.ToString(), 16);
				}
			}
		}
	}
}
