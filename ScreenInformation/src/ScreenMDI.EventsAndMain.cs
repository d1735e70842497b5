using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Windows.Forms;

using ComponentList;
using ClassList;

namespace ScreenInformation
{
	public partial class ScreenMDI : Form
	{
		#region Event Forwarding

		#region ScreenMDISelectErrorObject

		// Event, Delegate & Method for processing when table input error

		public event ScreenMDISelectErrorObject _screenMDISelectErrorObject;


		#endregion

		#region ScreenMDIGetTouchScreenTasksListInfo

		// Event, Delegate & Method for collecting Button's Touch Screen Display Tasks List information from Main Form

		public event ScreenMDIGetTouchScreenTasksListInfo _screenMDIGetTouchScreenTasksListInfo;


		#endregion

		#region ScreenMDIGetWordButtonTouchScreenTasksListInfo

		// Event, Delegate & Method for collecting Word Button's Touch Screen Display Tasks List information from Main Form

		public event ScreenMDIGetWordButtonTouchScreenTasksListInfo _screenMDIGetWordButtonTouchScreenTasksListInfo;


		#endregion

		#region ScreenMDISetTouchScreenTasksListInfo

		// Event, Delegate & Method for editing Button's Touch Screen Display Tasks List information to Main Form

		public event ScreenMDISetTouchScreenTasksListInfo _screenMDISetTouchScreenTasksListInfo;


		#endregion

		#region ScreenMDIAddClearBookmark

		// Event, Delegate & Method for adding bookmark on Main Form

		public event ScreenMDIAddClearBookmark _screenMDIAddClearBookmark;


		#endregion

		#region ScreenMDIGetScreenKeysInfo

		// Event, Delegate & Method for collecting a specific Screen's Key information from Main Form

		public event ScreenMDIGetScreenKeysInfo _screenMDIGetScreenKeysInfo;


		#endregion

		#region ScreenMDISetScreenKeysInfo

		// Event, Delegate & Method for editing a specific Screen's Key information to Main Form

		public event ScreenMDISetScreenKeysInfo _screenMDISetScreenKeysInfo;


		#endregion

		#region ScreenMDIChangeFont

		// Event, Delegate & Method for changing font size at Screen Design
		public event ScreenMDIChangeFont _screenMDIChangeFont;

		#endregion

		#region ScreenMDIUseAsDefault

		// Event, Delegate & Method for Using As Default at Screen Design
		public event ScreenMDIUseAsDefault _screenMDIUseAsDefault;

		#endregion

		#region ScreenMDIRestoreDefault

		// Event, Delegate & Method for Restore Default at Screen Design
		public event ScreenMDIRestoreDefault _screenMDIRestoreDefault;

		#endregion

		#region ScreenMDIConfigureGrid

		// Event, Delegate & Method for Configure Grid
		public event ScreenMDIConfigureGrid _screenMDIConfigureGrid;

		#endregion

		#region SnapToGrid

		// Event, Delegate & Method for Snap To Grid
		public event SnapToGrid _screenMDISnapToGrid;

		#endregion

		#region ShowAlphanumericGrid

		// Event, Delegate & Method for Show Alphanumeric Grid
		public event ShowAlphanumericGrid _screenMDIShowAplhanumeriGrid;

		#endregion

		#region ShowTouchGrid

		// Event, Delegate & Method for Show to Touch Grid
		public event ShowTouchGrid _screenMDIShowTouchGrid;

		#endregion

		#region ScreenMDIGetLoggerTagIDList

		// Event, Delegate & Method for collecting a specific Screen's Logger information from Main Form

		public event ScreenMDIGetLoggerTagIDList _screenMDIGetLoggerTagIDList;


		#endregion

		#region ScreenMDISelectedLanguageChange

		// Event, Delegate & Method for language change

		public event ScreenMDISelectedLanguageChange _screenMDISelectedLanguageChange;


		#endregion

		#region ScreenMDISetGlobalOnOff

		// Event, Delegate & Method for original setting

		public event ScreenMDISetGlobalOnOff _screenMDISetGlobalOnOff;


		#endregion

		#region ScreenMDISetState

		// Event, Delegate & Method for form closed

		public event ScreenMDISetState _screenMDISetState;


		#endregion

		#region ScreenMDIPropertyChange

		// Event, Delegate & Method for transfering changed propertygrid

		public event ScreenMDIPropertyChange _screenMDIPropertyChange;

		#endregion

		#region ScreenMDINodeInfo

		// Event, Delegate & Method for transfering selected node information

		public event ScreenMDINodeInfo _screenMDINodeInfo;


		#endregion

		#region ScreenMDIRegCoilTypeList

		// Event, Delegate & Method for transfering registration timing information

		public event ScreenMDIRegCoilTypeList _screenMDIRegCoilTypeList;


		#endregion

		#region AddTagData

		// Event, Delegate & Method for transfering tag data

		public event AddTagData _screenMDIAddTagData;


		#endregion

		#region AllTagInformation

		// Event, Delegate & Method for getting all tag information

		public event AllTagInformation _screenMDIGetAllTagInformation;


		#endregion

		#endregion
		#region --- [ MAIN PROGRAM ] ---

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Application.Run starts the Windows Forms message loop and blocks until this form
			// closes, so Main returns only after the window is gone. The STAThread attribute on
			// Main is needed because Windows Forms expects a single-threaded apartment for the
			// clipboard, drag and drop and common dialogs. Removing it can make those features
			// fail at run time.
			Application.Run(new ScreenMDI(ProjectType.C1240) { _screenMDIIsApplication = true });
		}

		// Set when the designer is its own program: closing its window then ends the program.
		private bool _screenMDIIsApplication;

		#endregion --- [ MAIN PROGRAM ] ---
	}
}
