#region Using Directives

using System;
using System.Collections;
using System.Windows.Forms;

#endregion

namespace Ixravik
{
	/// <summary>
	/// This form is used to create a new Ixravik controller, modify it or view the configuration
	/// in the client version.
	/// </summary>
	public partial class ConfigurePLC : System.Windows.Forms.Form
	{
		#region Delegates

		/// <summary>	  
		/// 	Used this delegate to call DeleteTag method.  
		/// </summary>
		public delegate void DeleteTag(string _tagaddress, string _tagname);

		/// <summary>	  
		/// 	Used this delegate to delete conversion tags.  
		/// </summary>
		public delegate void Conversion_DeleteTagsVMDB(string _tagname);

		/// <summary>
		/// Delegate for Adding Expansion tag to Tag Browser.
		/// </summary>
		/// <param name="Slot_No">Slot No</param>
		/// <param name="ProductID">Expansion ProductID</param>
		/// <param name="ModuleType">Expansion module type</param>
		public delegate void AddExpansionTag(short Slot_No, short ProductID, short ModuleType);

		/// <summary>		  
		/// 	Used this delegate to call SetIOInfo method in SIMProject class.  
		/// </summary>
		public delegate bool SetIOInfo(ArrayList Tagid);

		/// <summary>		  
		/// 	Used this delegate to call TagUsageInfo method in DeviceConfiguration class.  
		/// </summary>
		public delegate bool TagUsageInfo(int Tagid);

		/// <summary>	  
		/// 	Used this delegate to call isTaguseindataviewer method in datawindow class.  
		/// </summary>
		public delegate bool isTaguseindatawindow(int TagId);

		/// <summary>	  
		/// 	Used this delegate to call isTaguseinstraton method in StrationPageControl class.  
		/// </summary>
		public delegate bool isTaguseinstraton(int TagId);

		/// <summary>	  
		/// 	Used this delegate to get tag information.  
		/// </summary>
		public delegate ArrayList Gettaginfo(ref ArrayList Taginfo);

		#endregion
	}
}
