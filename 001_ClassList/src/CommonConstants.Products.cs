using System;
using System.Collections;
using System.Collections.Generic;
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
		/// group when its id is listed; the main application fills the lists from its product data.
		/// </summary>
		public static Dictionary<string, List<int>> ProductGroups = new Dictionary<string, List<int>>();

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
			return IsProductInGroup("IsCom2Supported", piProductId);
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
			return IsProductInGroup("IsProductSupportsEthernet", piProductId);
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
			return IsProductInGroup("IsProductSupports_ExpansionPort", piProductId);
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
	}
}
