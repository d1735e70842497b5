using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace ClassList
{
	/// <summary>
	/// Helpers of CommonConstants: byte packing, serialization, colours, products.
	/// </summary>
	public static partial class CommonConstants
	{
		#region Start-up data

		/// <summary>
		/// The unit configuration Configure.xml of the working folder (tables UnitInformation,
		/// ModelData, initdata, ...), as the new project dialogs read it. Table "initdata" holds
		/// Name/Value rows, of which Name='Softwarename' is read at start.
		/// </summary>
		private static DataSet CreateRecentProjectList()
		{
			DataSet ds = new DataSet("RecentProjectList");
			if (File.Exists(ConfigureXMLFile))
				ds.ReadXml(ConfigureXMLFile);
			if (ds.Tables["initdata"] == null)
			{
				DataTable init = ds.Tables.Add("initdata");
				init.Columns.Add("Name", typeof(string));
				init.Columns.Add("Value", typeof(string));
				init.Rows.Add("Softwarename", "");
			}
			return ds;
		}

		public const string ConfigureXMLFile = "Configure.xml";

		/// <summary>
		/// Product data of a product: the 168-colour palette, screen size and grid sizes.
		/// </summary>
		public static ProductData CreateProductData(int piProductId)
		{
			ProductData data = new ProductData();
			data.iProductID = piProductId;
			data.ColorArray = CreatePalette(168);
			data.DataColorSupported = data.ColorArray.GetLength(0);
			data.IsColorReverse = false;
			data.ScreenWidth = 800;
			data.ScreenHeight = 480;
			data.iPopUpScreenWidth = DEFAULT_POPUP_SCREEN_WIDTH_PRODUCT5XXX;
			data.iPopUpScreenHeight = DEFAULT_POPUP_SCREEN_HEIGHT_PRODUCT5XXX;
			data.SzAlphanumericGridSize = new Size(FixedGridWidth, FixedGridHeight);
			data.SzTouchGridSize = new Size(40, 40);
			data.BlSnapToGrid = false;
			data.ShowAlphanumericGrid = false;
			data.ShowTouchGrid = false;
			data.ScreenColumns = (ushort)(data.ScreenWidth / FixedGridWidth);
			data.NoOfCharactersToPrint = 80;
			return data;
		}

		/// <summary>
		/// A palette of pnColors colours (rows of red, green, blue). 2 is black and white,
		/// 168 is 6 red x 7 green x 4 blue levels, 256 is 8 red x 8 green x 4 blue levels;
		/// other sizes are grey ramps.
		/// </summary>
		public static int[,] CreatePalette(int pnColors)
		{
			int[,] palette = new int[pnColors, 3];
			if (pnColors == 168 || pnColors == 256)
			{
				int rLevels = pnColors == 168 ? 6 : 8;
				int gLevels = pnColors == 168 ? 7 : 8;
				int bLevels = 4;
				int i = 0;
				for (int r = 0; r < rLevels; r++)
					for (int g = 0; g < gLevels; g++)
						for (int b = 0; b < bLevels; b++, i++)
						{
							palette[i, 0] = r * 255 / (rLevels - 1);
							palette[i, 1] = g * 255 / (gLevels - 1);
							palette[i, 2] = b * 255 / (bLevels - 1);
						}
			}
			else
			{
				for (int i = 0; i < pnColors; i++)
				{
					int v = pnColors > 1 ? i * 255 / (pnColors - 1) : 0;
					palette[i, 0] = v;
					palette[i, 1] = v;
					palette[i, 2] = v;
				}
			}
			return palette;
		}

		#endregion

		#region Colours

		private static int NearestColorIndex(int[,] pPalette, int pR, int pG, int pB)
		{
			int best = 0;
			long bestDist = long.MaxValue;
			for (int i = 0; i < pPalette.GetLength(0); i++)
			{
				long dr = pPalette[i, 0] - pR, dg = pPalette[i, 1] - pG, db = pPalette[i, 2] - pB;
				long dist = dr * dr + dg * dg + db * db;
				if (dist < bestDist)
				{
					bestDist = dist;
					best = i;
					if (dist == 0)
						break;
				}
			}
			return best;
		}

		/// <summary>Index of a colour in the product's colour array (the nearest one).</summary>
		public static byte GetColorIndex(Color pColor)
		{
			return (byte)NearestColorIndex(ProductDataInfo.ColorArray, pColor.R, pColor.G, pColor.B);
		}

		/// <summary>
		/// Entries of the initialization colour table that the code names: 0 black, 26 white,
		/// 70 yellow, 141 magenta, 255 orange (the default colours of the object properties).
		/// </summary>
		private static readonly Dictionary<int, Color> InitializationColors = new Dictionary<int, Color>
		{
			{ 0, Color.Black },
			{ 26, Color.White },
			{ 70, Color.Yellow },
			{ 141, Color.Magenta },
			{ 255, Color.Orange },
		};

		/// <summary>
		/// Index, in a palette of piColorCount colours, of entry piInitColorIndex of the
		/// initialization colour table (other entries: the colour of that index of the 168- or
		/// 256-colour palette). The result is always a row of the product's colour table.
		/// </summary>
		public static int GetInitializationColorIndex(int piColorCount, int piInitColorIndex)
		{
			Color color;
			if (!InitializationColors.TryGetValue(piInitColorIndex, out color))
			{
				int[,] seed = CreatePalette(piInitColorIndex < 168 ? 168 : 256);
				int i = Math.Max(0, Math.Min(piInitColorIndex, seed.GetLength(0) - 1));
				color = Color.FromArgb(seed[i, 0], seed[i, 1], seed[i, 2]);
			}
			int[,] target = (ProductDataInfo.ColorArray != null && ProductDataInfo.ColorArray.GetLength(0) == piColorCount)
				? ProductDataInfo.ColorArray : CreatePalette(Math.Max(1, piColorCount));
			return NearestColorIndex(target, color.R, color.G, color.B);
		}

		/// <summary>Converts a colour index of a palette of piSource colours to one of piDest colours.</summary>
		public static byte GetConversionIndex(byte pbtIndex, int piSource, int piDest)
		{
			if (piSource == piDest)
				return pbtIndex;
			int[,] source = CreatePalette(piSource);
			if (pbtIndex >= piSource)
				return pbtIndex;
			return (byte)NearestColorIndex(CreatePalette(piDest), source[pbtIndex, 0], source[pbtIndex, 1], source[pbtIndex, 2]);
		}

		/// <summary>Default screen colour index of a product: white of its palette.</summary>
		public static int GetDefaultScreenColorIndex(int piProductId)
		{
			return GetInitializationColorIndex(ProductDataInfo.ColorArray.GetLength(0), (int)ENM_Colors_168Palette.WHITE);
		}

		/// <summary>Sets a pattern index from a pattern value (an enum or number).</summary>
		public static void SetPatternIndex(object pPattern, ref byte pbtPatternIndex)
		{
			if (pPattern is Enum || pPattern is IConvertible)
				pbtPatternIndex = Convert.ToByte(pPattern);
		}

		/// <summary>Bit-reverses a byte: bit 0 becomes bit 7 and so on.</summary>
		public static byte ReverseByte(byte pbtValue)
		{
			byte result = 0;
			for (int i = 0; i < 8; i++)
			{
				result = (byte)((result << 1) | (pbtValue & 1));
				pbtValue >>= 1;
			}
			return result;
		}

		#endregion

		#region Byte packing

		public static short MAKEWORD(byte pbtLow, byte pbtHigh)
		{
			return (short)(pbtLow | (pbtHigh << 8));
		}

		public static ushort MAKEWORD(byte[] pbtArray)
		{
			return MAKEUWORD(pbtArray[0], pbtArray[1]);
		}

		public static ushort MAKEUWORD(byte pbtLow, byte pbtHigh)
		{
			return (ushort)(pbtLow | (pbtHigh << 8));
		}

		public static ushort MAKEUSHORT(byte pbtLow, byte pbtHigh)
		{
			return MAKEUWORD(pbtLow, pbtHigh);
		}

		public static int MAKEINT(byte[] pbtArray)
		{
			return BitConverter.ToInt32(pbtArray, 0);
		}

		public static uint MAKEUINT(byte[] pbtArray)
		{
			return BitConverter.ToUInt32(pbtArray, 0);
		}

		public static void BREAKWORD(byte[] pbtArray, short psValue)
		{
			pbtArray[0] = (byte)(psValue & 0xFF);
			pbtArray[1] = (byte)((psValue >> 8) & 0xFF);
		}

		public static void BREAKWORD(byte[] pbtArray, ushort pusValue)
		{
			BREAKWORD(pbtArray, unchecked((short)pusValue));
		}

		public static void BREAKINT(byte[] pbtArray, int piValue)
		{
			Array.Copy(BitConverter.GetBytes(piValue), pbtArray, 4);
		}

		public static void BREAKUINT(byte[] pbtArray, uint puiValue)
		{
			Array.Copy(BitConverter.GetBytes(puiValue), pbtArray, 4);
		}

		public static byte LOBYTE(int piValue)
		{
			return (byte)(piValue & 0xFF);
		}

		public static byte HIBYTE(int piValue)
		{
			return (byte)((piValue >> 8) & 0xFF);
		}

		/// <summary>Bytes of a structure or value, in its marshalled layout.</summary>
		public static byte[] RawSerialize(object pObject)
		{
			int size = Marshal.SizeOf(pObject);
			IntPtr buffer = Marshal.AllocHGlobal(size);
			try
			{
				Marshal.StructureToPtr(pObject, buffer, false);
				byte[] data = new byte[size];
				Marshal.Copy(buffer, data, 0, size);
				return data;
			}
			finally
			{
				Marshal.FreeHGlobal(buffer);
			}
		}

		/// <summary>A structure or value of type pType read from its marshalled bytes.</summary>
		public static object RawDeserialize(byte[] pData, Type pType)
		{
			int size = Marshal.SizeOf(pType);
			if (size > pData.Length)
				return null;
			IntPtr buffer = Marshal.AllocHGlobal(size);
			try
			{
				Marshal.Copy(pData, 0, buffer, size);
				return Marshal.PtrToStructure(buffer, pType);
			}
			finally
			{
				Marshal.FreeHGlobal(buffer);
			}
		}

		#endregion

		#region Text arrays

		public static void StringToUShortArray(string pstrText, ushort[] pusArray)
		{
			if (pstrText == null || pusArray == null) return;
			for (int i = 0; i < pusArray.Length; i++)
				pusArray[i] = i < pstrText.Length ? pstrText[i] : (ushort)0;
		}

		public static void StringToShortArray(string pstrText, short[] psArray)
		{
			if (pstrText == null || psArray == null) return;
			for (int i = 0; i < psArray.Length; i++)
				psArray[i] = i < pstrText.Length ? (short)pstrText[i] : (short)0;
		}

		public static void StringToIntArray(string pstrText, int[] piArray)
		{
			if (pstrText == null || piArray == null) return;
			for (int i = 0; i < piArray.Length; i++)
				piArray[i] = i < pstrText.Length ? pstrText[i] : 0;
		}

		public static void StringToByteArray(string pstrText, byte[] pbtArray)
		{
			if (pstrText == null || pbtArray == null) return;
			byte[] bytes = Encoding.ASCII.GetBytes(pstrText);
			for (int i = 0; i < pbtArray.Length; i++)
				pbtArray[i] = i < bytes.Length ? bytes[i] : (byte)0;
		}

		public static string UShortArrayToString(ushort[] pusArray)
		{
			StringBuilder sb = new StringBuilder();
			if (pusArray != null)
				foreach (ushort c in pusArray) { if (c == 0) break; sb.Append((char)c); }
			return sb.ToString();
		}

		public static string ShortArrayToString(short[] psArray)
		{
			StringBuilder sb = new StringBuilder();
			if (psArray != null)
				foreach (short c in psArray) { if (c == 0) break; sb.Append((char)c); }
			return sb.ToString();
		}

		public static string IntArrayToString(int[] piArray)
		{
			StringBuilder sb = new StringBuilder();
			if (piArray != null)
				foreach (int c in piArray) { if (c == 0) break; sb.Append((char)c); }
			return sb.ToString();
		}

		#endregion
	}
}
