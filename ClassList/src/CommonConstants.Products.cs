using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;

namespace ClassList
{
	/// <summary>
	/// Product, screen and tag checks of CommonConstants.
	/// </summary>
	public static partial class CommonConstants
	{
		#region Screen numbers

		public const int TemplateScreenFirst = 64991;
		public const int TemplateScreenLast = 65000;
		public const int PopUpScreenFirst = 65001;
		public const int WebScreenFirst = 60001;
		public const int WebScreenLast = 60999;
		public const int LadderScreenFirst = 61001;
		public const int LadderScreenLast = 64990;

		public static bool IsTemplateScreen(int piScreenNumber)
		{
			return piScreenNumber >= TemplateScreenFirst && piScreenNumber <= TemplateScreenLast;
		}

		public static bool IsPopUpScreen(int piScreenNumber)
		{
			return piScreenNumber >= PopUpScreenFirst;
		}

		public static bool IsWebScreen(int piScreenNumber)
		{
			return piScreenNumber >= WebScreenFirst && piScreenNumber <= WebScreenLast;
		}

		public static bool IsLadderScreen(int piScreenNumber)
		{
			return piScreenNumber >= LadderScreenFirst && piScreenNumber <= LadderScreenLast;
		}

		#endregion

		#region Products

		/// <summary>
		/// Product ids of each product group that the IsProduct... checks test. A product is in a
		/// group when its id is listed. The groups whose members the code itself names or the units
		/// of Configure.xml imply are filled here (see CreateProductGroups); the main application
		/// can add to the lists.
		/// </summary>
		public static Dictionary<string, List<int>> ProductGroups = CreateProductGroups();

		private static Dictionary<string, List<int>> CreateProductGroups()
		{
			Dictionary<string, List<int>> groups = new Dictionary<string, List<int>>();
			// "All four 4070 models" and "Both 4121 models" of the factory screens (Screen.FHWT2Screen).
			groups["IsProductCompatibleWith4070"] = new List<int> { 1270, 1271, 1272, 1273 };
			groups["IsProductCompatibleWith4121"] = new List<int> { 1280, 1281 };
			// The smart modules: the 4043 branches of the factory screens pick among 1240
			// (Smart M40-3p-1d), 1241 (Smart M40-Net), 1242 and 1243 (Screen.FHWT232Info, Screen.FHWT2Screen).
			groups["IsProductCompatibleWith4043"] = new List<int> { 1240, 1241, 1242, 1243 };
			// The models given the Ethernet settings page and button (Screen.SystemSetupMenu1, Screen.EthernetSettings).
			groups["IsProductSupportsEthernet"] = new List<int> { 1242, 1243, 1272, 1273, 1281 };
			// The six Flexi panels that read LdrIOFlexi3XX.xml (ConfigurePLC.ReadBaseUnit).
			groups["IsProductFlexiPanels"] = new List<int> { 1702, 1704, 1712, 1715, 1722, 1725 };
			// Members named as exceptions of their group in the expansion module checks
			// (ConfigurePLC) and the access level checks (Screen.AccessLevelScreens).
			groups["IsProductMXSpecialCase_Based"] = new List<int> { 919 };
			groups["IsProductFL005ExpandablePLCSeries"] = new List<int> { 920, 970 };
			groups["IsProduct_Compatible_FL50"] = new List<int> { 920 };
			groups["IsAccessLvlsupported"] = new List<int> { 1282 };
			// 920 takes the PLC block-copy branch (UCPowerOnTasklistCntrl); 920 and 970 are the
			// FL005 expandable PLC series and the two products described with "SD Card : Yes"
			// (NewProjectSelectUnit.SetDescription).
			groups["IsProductPLC"] = new List<int> { 920, 970 };
			groups["IsSDCardLogUpload_TaskSupported"] = new List<int> { 920, 970 };
			groups["IsSDCardUploadTaskSupported"] = new List<int> { 920, 970 };
			// The products given the IEC 61131-3 / native ladder choice (NewProjectSelectUnit): the
			// PLCs, whose nodes and tags have an IEC and a native branch (Node, AddTagShared), and
			// 1234, which that choice starts on native ladder.
			groups["IsProductSupportsIEC"] = new List<int> { 920, 970, 1234 };
			// The FL005 micro PLC base, of which the expandable series is part (ProductInfo).
			groups["IsProductFL005MicroPLCBase"] = new List<int> { 920, 970 };
			// The units of Configure.xml: all have the data logger; its descriptions name the colour
			// touch panels (545, CE545, 760, 760E) and the text panel with function keys (Prizm 720, 721).
			groups["IsProductSupportsDataLogger"] = new List<int> { 545, 1545, 760, 762, 721, 920 };
			// Its units with Ethernet (CE545, 760E), whose Modbus TCP nodes keep a slave ID (the add node dialog).
			groups["IsProductSupportsEthernetSameNodeAddr"] = new List<int> { 1545, 762 };
			groups["IsProductSupportsTouchscreenOnly"] = new List<int> { 545, 1545, 760, 762 };
			groups["IsProductSupportsColor"] = new List<int> { 545, 1545, 760, 762 };
			groups["IsProductIsTextBased"] = new List<int> { 721 };
			groups["IsProductSupportsFunctionKeys"] = new List<int> { 721 };
			groups["IsArraySupported"] = new List<int> { 920 }; // FL005, the IEC unit of the wizard (ModelNo 920 in Configure.xml): its IEC tags take a dimension (AddTag)
			return groups;
		}

		/// <summary>
		/// Whether column pstrColumn (COM1, COM2, Ethernet, ExpansionPort) of the product's
		/// UnitInformation row is "True", as the add node dialogs read the ports of a unit.
		/// </summary>
		private static bool IsUnitInformationFlagSet(int piProductId, string pstrColumn)
		{
			DataRow row = GetUnitInformationRow(piProductId);
			return row != null && row.Table.Columns.Contains(pstrColumn) && row[pstrColumn].ToString() == "True";
		}

		private static bool IsProductInGroup(string pstrGroup, int piProductId)
		{
			List<int> ids;
			return ProductGroups.TryGetValue(pstrGroup, out ids) && ids.Contains(piProductId);
		}

		/// <summary>Products with a fixed character grid (text based products).</summary>
		public static bool IsFixedGridSizeProduct(int piProductId)
		{
			return IsProductInGroup("IsFixedGridSizeProduct", piProductId) || IsProductIsTextBased(piProductId);
		}

		public static bool HardwareVersion_AvailableForPLC(int piProductId)
		{
			return IsProductInGroup("HardwareVersion_AvailableForPLC", piProductId);
		}

		public static bool Is4030MTHorizontalProduct(int piProductId)
		{
			return IsProductInGroup("Is4030MTHorizontalProduct", piProductId);
		}

		public static bool Is4030MTVerticalProduct(int piProductId)
		{
			return IsProductInGroup("Is4030MTVerticalProduct", piProductId);
		}

		public static bool IsAccessLvlsupported(int piProductId)
		{
			return IsProductInGroup("IsAccessLvlsupported", piProductId);
		}

		public static bool IsCom2Supported(int piProductId)
		{
			return IsProductInGroup("IsCom2Supported", piProductId) || IsUnitInformationFlagSet(piProductId, "COM2");
		}


		public static bool IsHwIntrSupported(int piProductId)
		{
			return IsProductInGroup("IsHwIntrSupported", piProductId);
		}

		public static bool IsProduct4035_EthernetProducts(int piProductId)
		{
			return IsProductInGroup("IsProduct4035_EthernetProducts", piProductId);
		}

		public static bool IsProductCompatibleWith4020(int piProductId)
		{
			return IsProductInGroup("IsProductCompatibleWith4020", piProductId);
		}

		public static bool IsProductCompatibleWith4030(int piProductId)
		{
			return IsProductInGroup("IsProductCompatibleWith4030", piProductId);
		}

		public static bool IsProductCompatibleWith4030MT(int piProductId)
		{
			return IsProductInGroup("IsProductCompatibleWith4030MT", piProductId);
		}

		public static bool IsProductCompatibleWith4035(int piProductId)
		{
			return IsProductInGroup("IsProductCompatibleWith4035", piProductId);
		}

		public static bool IsProductCompatibleWith4043(int piProductId)
		{
			return IsProductInGroup("IsProductCompatibleWith4043", piProductId);
		}

		public static bool IsProductCompatibleWith4057(int piProductId)
		{
			return IsProductInGroup("IsProductCompatibleWith4057", piProductId);
		}

		public static bool IsProductCompatibleWith4070(int piProductId)
		{
			return IsProductInGroup("IsProductCompatibleWith4070", piProductId);
		}

		public static bool IsProductCompatibleWith4084(int piProductId)
		{
			return IsProductInGroup("IsProductCompatibleWith4084", piProductId);
		}

		public static bool IsProductCompatibleWith4121(int piProductId)
		{
			return IsProductInGroup("IsProductCompatibleWith4121", piProductId);
		}

		public static bool IsProductCompatibleWithFP3035(int piProductId)
		{
			return IsProductInGroup("IsProductCompatibleWithFP3035", piProductId);
		}

		public static bool IsProductCompatible_FL010(int piProductId)
		{
			return IsProductInGroup("IsProductCompatible_FL010", piProductId);
		}

		public static bool IsProductEv4(int piProductId)
		{
			return IsProductInGroup("IsProductEv4", piProductId);
		}

		public static bool IsProductFL005ExpandablePLCSeries(int piProductId)
		{
			return IsProductInGroup("IsProductFL005ExpandablePLCSeries", piProductId);
		}

		public static bool IsProductFL005MicroPLCBase(int piProductId)
		{
			return IsProductInGroup("IsProductFL005MicroPLCBase", piProductId);
		}

		public static bool IsProductFL100Special(int piProductId)
		{
			return IsProductInGroup("IsProductFL100Special", piProductId);
		}

		public static bool IsProductFlexiPanels(int piProductId)
		{
			return IsProductInGroup("IsProductFlexiPanels", piProductId);
		}

		public static bool IsProductGWY_K22(int piProductId)
		{
			return IsProductInGroup("IsProductGWY_K22", piProductId);
		}

		public static bool IsProductGateway(int piProductId)
		{
			return IsProductInGroup("IsProductGateway", piProductId);
		}

		public static bool IsProductIsTextAndGraphicsBased(int piProductId)
		{
			return IsProductInGroup("IsProductIsTextAndGraphicsBased", piProductId);
		}

		public static bool IsProductIsTextBased(int piProductId)
		{
			return IsProductInGroup("IsProductIsTextBased", piProductId);
		}

		public static bool IsProductMX257_Based(int piProductId)
		{
			return IsProductInGroup("IsProductMX257_Based", piProductId);
		}

		public static bool IsProductMXSpecialCase_Based(int piProductId)
		{
			return IsProductInGroup("IsProductMXSpecialCase_Based", piProductId);
		}

		public static bool IsProductMXSpecialCase_OldModel(int piProductId)
		{
			return IsProductInGroup("IsProductMXSpecialCase_OldModel", piProductId);
		}

		public static bool IsProductPLC(int piProductId)
		{
			return IsProductInGroup("IsProductPLC", piProductId);
		}

		public static bool IsProductSupportStringDataType(int piProductId)
		{
			return IsProductInGroup("IsProductSupportStringDataType", piProductId);
		}

		public static bool IsProductSupportTrueTypeFont(int piProductId)
		{
			return IsProductInGroup("IsProductSupportTrueTypeFont", piProductId);
		}

		public static bool IsProductSupport_IOInterrupt_Block1(int piProductId)
		{
			return IsProductInGroup("IsProductSupport_IOInterrupt_Block1", piProductId);
		}

		public static bool IsProductSupportedFP3035(int piProductId)
		{
			return IsProductInGroup("IsProductSupportedFP3035", piProductId);
		}

		public static bool IsProductSupportedFP3series(int piProductId)
		{
			return IsProductInGroup("IsProductSupportedFP3series", piProductId);
		}

		public static bool IsProductSupportedFP4020MR(int piProductId)
		{
			return IsProductInGroup("IsProductSupportedFP4020MR", piProductId);
		}

		public static bool IsProductSupportedFP4030MR(int piProductId)
		{
			return IsProductInGroup("IsProductSupportedFP4030MR", piProductId);
		}

		public static bool IsProductSupportedFP4030MT(int piProductId)
		{
			return IsProductInGroup("IsProductSupportedFP4030MT", piProductId);
		}

		public static bool IsProductSupportedFP4035(int piProductId)
		{
			return IsProductInGroup("IsProductSupportedFP4035", piProductId);
		}

		public static bool IsProductSupportedFP4057(int piProductId)
		{
			return IsProductInGroup("IsProductSupportedFP4057", piProductId);
		}

		public static bool IsProductSupportedFP5043(int piProductId)
		{
			return IsProductInGroup("IsProductSupportedFP5043", piProductId);
		}

		public static bool IsProductSupportedFP5043ConfigureEthernetScreen(int piProductId)
		{
			return IsProductInGroup("IsProductSupportedFP5043ConfigureEthernetScreen", piProductId);
		}

		public static bool IsProductSupportedFP5070(int piProductId)
		{
			return IsProductInGroup("IsProductSupportedFP5070", piProductId);
		}

		public static bool IsProductSupportedFP5070ConfigureEthernetScreen(int piProductId)
		{
			return IsProductInGroup("IsProductSupportedFP5070ConfigureEthernetScreen", piProductId);
		}

		public static bool IsProductSupportedFP5121(int piProductId)
		{
			return IsProductInGroup("IsProductSupportedFP5121", piProductId);
		}

		public static bool IsProductSupportedFP5121ConfigureEthernetScreen(int piProductId)
		{
			return IsProductInGroup("IsProductSupportedFP5121ConfigureEthernetScreen", piProductId);
		}

		public static bool IsProductSupports2Color(int piProductId)
		{
			return IsProductInGroup("IsProductSupports2Color", piProductId);
		}

		public static bool IsProductSupportsColor(int piProductId)
		{
			return IsProductInGroup("IsProductSupportsColor", piProductId);
		}

		public static bool IsProductSupportsDataLogger(int piProductId)
		{
			return IsProductInGroup("IsProductSupportsDataLogger", piProductId);
		}

		public static bool IsProductSupportsDwnldSerialParams(int piProductId)
		{
			return IsProductInGroup("IsProductSupportsDwnldSerialParams", piProductId);
		}

		public static bool IsProductSupportsEthernet(int piProductId)
		{
			return IsProductInGroup("IsProductSupportsEthernet", piProductId) || IsUnitInformationFlagSet(piProductId, "Ethernet");
		}

		public static bool IsProductSupportsEthernetSameNodeAddr(int piProductId)
		{
			return IsProductInGroup("IsProductSupportsEthernetSameNodeAddr", piProductId);
		}

		public static bool IsProductSupportsFunctionKeys(int piProductId)
		{
			return IsProductInGroup("IsProductSupportsFunctionKeys", piProductId);
		}

		public static bool IsProductSupportsIEC(int piProductId)
		{
			return IsProductInGroup("IsProductSupportsIEC", piProductId);
		}

		public static bool IsProductSupportsKeypadAndTouchscreen(int piProductId)
		{
			return IsProductInGroup("IsProductSupportsKeypadAndTouchscreen", piProductId);
		}

		public static bool IsProductSupportsKeypadOnly(int piProductId)
		{
			return IsProductInGroup("IsProductSupportsKeypadOnly", piProductId);
		}

		public static bool IsProductSupportsOnlyUSB(int piProductId)
		{
			return IsProductInGroup("IsProductSupportsOnlyUSB", piProductId);
		}

		public static bool IsProductSupportsTouchscreenOnly(int piProductId)
		{
			return IsProductInGroup("IsProductSupportsTouchscreenOnly", piProductId);
		}

		public static bool IsProductSupportsTrend(int piProductId)
		{
			return IsProductInGroup("IsProductSupportsTrend", piProductId);
		}

		public static bool IsProductSupportsWebScreens(int piProductId)
		{
			return IsProductInGroup("IsProductSupportsWebScreens", piProductId);
		}

		public static bool IsProductSupports_BaseOnly(int piProductId)
		{
			return IsProductInGroup("IsProductSupports_BaseOnly", piProductId);
		}

		public static bool IsProductSupports_ExpansionPort(int piProductId)
		{
			return IsProductInGroup("IsProductSupports_ExpansionPort", piProductId) || IsUnitInformationFlagSet(piProductId, "ExpansionPort");
		}

		public static bool IsProductWithoutRTC(int piProductId)
		{
			return IsProductInGroup("IsProductWithoutRTC", piProductId);
		}

		public static bool IsProduct_Compatible_FL50(int piProductId)
		{
			return IsProductInGroup("IsProduct_Compatible_FL50", piProductId);
		}

		public static bool IsSDCardLogUpload_TaskSupported(int piProductId)
		{
			return IsProductInGroup("IsSDCardLogUpload_TaskSupported", piProductId);
		}

		public static bool IsSDCardUploadTaskSupported(int piProductId)
		{
			return IsProductInGroup("IsSDCardUploadTaskSupported", piProductId);
		}

		public static bool IsUSBHostSupported(int piProductId)
		{
			return IsProductInGroup("IsUSBHostSupported", piProductId);
		}

		public static bool IsUSBLogUpload_TaskSupported(int piProductId)
		{
			return IsProductInGroup("IsUSBLogUpload_TaskSupported", piProductId);
		}

		public static bool ProductsupportLREL(int piProductId)
		{
			return IsProductInGroup("ProductsupportLREL", piProductId);
		}

		public static bool VerticalProductRemoveList(int piProductId)
		{
			return IsProductInGroup("VerticalProductRemoveList", piProductId);
		}

		public static bool isProductSupportsReconnectControl(int piProductId)
		{
			return IsProductInGroup("isProductSupportsReconnectControl", piProductId);
		}
		public static bool IsArraySupported(int piProductId)
		{
			return IsProductInGroup("IsArraySupported", piProductId);
		}

		#endregion

		#region Unit information

		/// <summary>
		/// The row of table UnitInformation (Configure.xml, loaded into dsRecentProjectList) whose
		/// ModelNo is the product id, or null.
		/// </summary>
		public static DataRow GetUnitInformationRow(int piProductId)
		{
			DataTable table = dsRecentProjectList.Tables["UnitInformation"];
			if (table == null || !table.Columns.Contains("ModelNo"))
				return null;
			DataRow[] rows = table.Select("ModelNo='" + piProductId + "'");
			return rows.Length > 0 ? rows[0] : null;
		}

		/// <summary>Name of a product: the sub-model name of its UnitInformation row.</summary>
		public static string GetProductName(int piProductId)
		{
			DataRow row = GetUnitInformationRow(piProductId);
			if (row == null || row.ItemArray.Length <= 3)
				return "";
			return row.ItemArray[3].ToString();
		}

		/// <summary>Product id of a model name (sub-model or product name of UnitInformation); 0 if none.</summary>
		public static int GetProductID_FromModelName(string pstrModelName)
		{
			DataTable table = dsRecentProjectList.Tables["UnitInformation"];
			if (table == null || !table.Columns.Contains("ModelNo"))
				return 0;
			foreach (DataRow row in table.Rows)
			{
				if ((row.ItemArray.Length > 3 && row.ItemArray[3].ToString() == pstrModelName)
					|| (table.Columns.Contains("Product") && row["Product"].ToString() == pstrModelName))
					return Convert.ToInt32(row["ModelNo"]);
			}
			return 0;
		}

		/// <summary>
		/// Model series id of a product (column ModelSeries of its UnitInformation row); products
		/// sharing a series share toolbars and defaults. A product without a row is its own series.
		/// </summary>
		public static int GetModelSeriesProductId(int piProductId)
		{
			DataRow row = GetUnitInformationRow(piProductId);
			int series;
			if (row != null && row.Table.Columns.Contains("ModelSeries") && int.TryParse(row["ModelSeries"].ToString(), out series))
				return series;
			return piProductId;
		}

		/// <summary>Picture of a product: Images\&lt;product name&gt;.bmp under the application folder.</summary>
		public static string GetBMPFileName(int piProductId)
		{
			return Path.Combine(Path.Combine(ApplicationPath, "Images"), GetProductName(piProductId) + ".bmp");
		}

		/// <summary>
		/// The register ranges file of the unit itself (the IBM computer node of products that
		/// are not plain PLCs): DeviceRanges&lt;model series&gt;.xml in the working folder.
		/// </summary>
		public static string GetDeviceRangesXMLFileName(int piProductId)
		{
			return "DeviceRanges" + GetModelSeriesProductId(piProductId) + ".xml";
		}

		/// <summary>
		/// Whether the PLC (protocol) piPLCCode can be used on port pstrPort of the product:
		/// its row of table LH7A400PLC must allow the port (column 3 Com1, 4 Com2, 5 Ethernet,
		/// 6 expansion port serial, 7 expansion port MPI), and the product must have the port
		/// (COM1/COM2/ExpansionPort of its UnitInformation row, Ethernet support).
		/// </summary>
		public static bool IsPLCSupported(int piProductId, int piPLCCode, string pstrPort)
		{
			DataTable plcs = PLCInformation.Tables["LH7A400PLC"];
			if (plcs == null)
				return false;
			string port = (pstrPort ?? "").ToUpper();
			int column = -1;
			string unitColumn = null;
			if (port == "COM1")
			{
				column = 3;
				unitColumn = "COM1";
			}
			else if (port == "COM2")
			{
				column = 4;
				unitColumn = "COM2";
			}
			else if (port == "ETHERNET")
				column = 5;
			else if (port == "EXPANSIONPORT[SERIAL]")
			{
				column = 6;
				unitColumn = "ExpansionPort";
			}
			else if (port == "EXPANSIONPORT[MPI]")
			{
				column = 7;
				unitColumn = "ExpansionPort";
			}

			if (column == 5 && !IsProductSupportsEthernet(piProductId))
				return false;
			DataRow unit = GetUnitInformationRow(piProductId);
			if (unit != null && unitColumn != null && unit.Table.Columns.Contains(unitColumn)
				&& unit[unitColumn].ToString() != "True")
				return false;

			foreach (DataRow row in plcs.Rows)
			{
				int code;
				if (!int.TryParse(row["PLCCode"].ToString().Trim(), out code) || code != piPLCCode)
					continue;
				if (column < 0)
					return true;
				bool allowed;
				return column < row.ItemArray.Length && bool.TryParse(row.ItemArray[column].ToString(), out allowed) && allowed;
			}
			return false;
		}

		#endregion
	}
}
