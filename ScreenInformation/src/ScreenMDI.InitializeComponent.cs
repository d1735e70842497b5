/*
 * Builds the maximized MDI editor window, applying resource settings to menus, toolbars and panels
 * and wiring their event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ScreenInformation
{
	/// <summary>
	/// Main class for screen MDI implementation.
	/// </summary>
	public partial class ScreenMDI : System.Windows.Forms.Form
	{
     /// <summary>
     /// Layout stays suspended while every control is configured, then resumes once after all are
     /// added.
     /// </summary>
     private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreenMDI));
			this.splitContainerPrizmMDI_ErrorList = new System.Windows.Forms.SplitContainer();
			this.tsScreenMDI_ErrorList = new System.Windows.Forms.ToolStrip();
			this.tsbScreenMDI_Errors = new System.Windows.Forms.ToolStripButton();
			this.tsbScreenMDI_Warnings = new System.Windows.Forms.ToolStripButton();
			this.tsbScreenMDI_Close = new System.Windows.Forms.ToolStripButton();
			this.lvScreenMDI_ErrorList = new System.Windows.Forms.ListView();
			this.msScreenMDI = new System.Windows.Forms.MenuStrip();
			this.cmsToolbars = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmsmiFile = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsmiLayout = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsmiDraw = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsmiWizards = new System.Windows.Forms.ToolStripMenuItem();
			this.csmsiFontToolbar = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonWizardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsmiGlobal = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiScreen = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiNew = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiNewPopUpScreen = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiClose = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiDeleteScreen = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiDuplicate = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiDuplicateCompileSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.msmiCompile = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiPropertiesScreen = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiPropertiesPrintSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.msmiPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiPrintSetup = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiPrintSetupGotoprojExpSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.msmiGotoProjectExplorer = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiExit = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiUndo = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiRedo = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiRedoCutSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.msmiCut = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiSelectAll = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiSelectAllPropSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.msmiMakeGroup = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiBreakGroup = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiBrkGrpMkCompSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.msmiMakeComponent = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiBreakComponent = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.msmiBookmarks = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiaddBookmark = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiClearBookmark = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiPreviousBookmark = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiNextBookmark = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiClearAllBookmarks = new System.Windows.Forms.ToolStripMenuItem();
			this.tssBookmarkLocalkeys = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiScreenMDI_LocalKeys = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiView = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiToolbars = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiFileToolbar = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiLayoutToolbar = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiDrawToolbar = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiWizardsToolbar = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiFontToolbar = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiButtonWizardToolbar = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiGlobalToolbar = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiStatusBar = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiErrorList = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiTagAddress = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiScreenExplorer = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiZoomToComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.msmiShowErrorDialogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiDraw = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiGraphicalObjects = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiLine = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiEllipse = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiRectangle = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiRoundedRectangle = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiPolyline = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiPolygon = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiPie = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiArc = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiChord = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiMultilingual = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiPicture = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiButtons = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiNavigationButtons = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiGotoScreen = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiGotoNextScreen = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiGotoPreviousScreen = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiOpenPopupScreen = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiBitAction = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiSetBit = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiResetBit = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiToggleBit = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiHoldOn = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiHoldOff = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiWordAction = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiWriteValueToTag = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAddValueToTag = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiSubstractValueFromTag = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAddTagBToTagA = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiSubstractTagBFromTagA = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiControlAction = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiPrintAction = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAlarmActions = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAlarmAcknowledge = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAcknowledgeAll = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiNextAlarm = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiPreviousAlarm = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAdvancedBitButton = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiWordButton = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiButtonsInputObjSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.msmiInputObjects = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiDataEntry = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiBitDataEntry = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiNumericalDataEntry = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiTextDataEntry = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiThumbwheelSwitch = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiSlider = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiDropdownList = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiRadioButtons = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiSelectionBox = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiKeypad = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAsciiKeypad = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiDisplayObjects = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiText = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiDate = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiTime = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiDataDisplay = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiNumerical = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiMessage = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiBitData = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiBitLamp = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiWordLamp = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiBarGraph = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiMultipleBargraph = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiRealTimeTrend = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiHistoricalTrend = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiScale = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiMeter = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAlarm = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiDispObjShowGridSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.msmiShowGrid = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiTouchGrid = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiSnapToGrid = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.msmiConfigureGrid = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiLayout = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiPattern = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiLinePatternFileColSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.msmiLineWidth = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSingleLine = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiLineColour = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiFillColor = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiTextColor = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiPatternColor = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiFillColBringToFrontSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.msmiBringToFront = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiSendToBack = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiBringForward = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiSendBackward = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiSendBkwdAlignToSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.msmiAlignTo = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAlignToLeft = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAlignToRight = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAlignToTop = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAlignToBottom = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAlignMiddle = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAlignMiddleHorizontal = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAlignMiddleVertical = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAlignMiddleHorizontalwrtShape = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAlignMiddleVerticalwrtShape = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiAlignMiddlePlaceEqSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.msmiPlaceEqual = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiPlaceEqualHorizontal = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiPlaceEqualVertical = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiMakeEqual = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiMakeEqualHeight = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiMakeEqualWidth = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiMakeEqualSize = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiFlip = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiFlipHorizontal = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiFlipVertical = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiLibraries = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiNewLibrary = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiOpenLibrary = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiCloseLibrary = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiWindow = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiCascade = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiTile = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiTileHorizontal = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiTileVertical = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiCloseAll = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiCloseAllListOfOpenScrSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.msmiListOfOpenScreens = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiIndex = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiSearch = new System.Windows.Forms.ToolStripMenuItem();
			this.msmiSearchAboutSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.msmiAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.imlScreenMDI_Image = new System.Windows.Forms.ImageList(this.components);
			this.sStripScreenMDI = new System.Windows.Forms.StatusStrip();
			this.ssLblScreenMDI_SelectedObjectText = new System.Windows.Forms.ToolStripStatusLabel();
			this.ssLblScreenMDI_ObjectTLX = new System.Windows.Forms.ToolStripStatusLabel();
			this.ssLblScreenMDI_ObjectTLY = new System.Windows.Forms.ToolStripStatusLabel();
			this.ssLblScreenMDI_StatusInfoDisp = new System.Windows.Forms.ToolStripStatusLabel();
			this.ssLblScreenMDI_ObjectWidth = new System.Windows.Forms.ToolStripStatusLabel();
			this.ssLblScreenMDI_ObjectHeight = new System.Windows.Forms.ToolStripStatusLabel();
			this.ssLblScreenMDI_ScreenXcoordinate = new System.Windows.Forms.ToolStripStatusLabel();
			this.ssLblScreenMDI_ScreenYcoordinate = new System.Windows.Forms.ToolStripStatusLabel();
			this.ssLblScreenMDI_ScratchpadAreaColorRect = new System.Windows.Forms.ToolStripStatusLabel();
			this.ssLblScreenMDI_SCratchPadAreaColor = new System.Windows.Forms.ToolStripStatusLabel();
			this.ssLblScreenMDI_ScreenColorRect = new System.Windows.Forms.ToolStripStatusLabel();
			this.ssLblScreenMDI_ScreenColor = new System.Windows.Forms.ToolStripStatusLabel();
			this.imlScreenMDI_ErrorWarning = new System.Windows.Forms.ImageList(this.components);
			this.tsFile = new System.Windows.Forms.ToolStrip();
			this.tsbNew = new System.Windows.Forms.ToolStripButton();
			this.tsbNewPopUpScreen = new System.Windows.Forms.ToolStripButton();
			this.tsbOpen = new System.Windows.Forms.ToolStripButton();
			this.tsbPrint = new System.Windows.Forms.ToolStripButton();
			this.tsbPrintPreview = new System.Windows.Forms.ToolStripButton();
			this.tsbDelete = new System.Windows.Forms.ToolStripButton();
			this.tsbBookmark = new System.Windows.Forms.ToolStripButton();
			this.tsbClearBookmark = new System.Windows.Forms.ToolStripButton();
			this.tsbPreviousBookmark = new System.Windows.Forms.ToolStripButton();
			this.tsbNextBookmark = new System.Windows.Forms.ToolStripButton();
			this.tsbZoomIn = new System.Windows.Forms.ToolStripButton();
			this.tsbZoomOut = new System.Windows.Forms.ToolStripButton();
			this.tssZoomOutGotoFirst = new System.Windows.Forms.ToolStripSeparator();
			this.tsbZoomFactor = new System.Windows.Forms.ToolStripComboBox();
			this.tsbFirstScreen = new System.Windows.Forms.ToolStripButton();
			this.tsbPrevScreen = new System.Windows.Forms.ToolStripButton();
			this.tsbNextScreen = new System.Windows.Forms.ToolStripButton();
			this.tsbLastScreen = new System.Windows.Forms.ToolStripButton();
			this.tssGotoLastProperties = new System.Windows.Forms.ToolStripSeparator();
			this.tsbProperties = new System.Windows.Forms.ToolStripButton();
			this.tsbScreenExplorer = new System.Windows.Forms.ToolStripButton();
			this.tsbView = new System.Windows.Forms.ToolStripButton();
			this.tssPrintPreviewCut = new System.Windows.Forms.ToolStripSeparator();
			this.tsbCut = new System.Windows.Forms.ToolStripButton();
			this.tsbCopy = new System.Windows.Forms.ToolStripButton();
			this.tsbPaste = new System.Windows.Forms.ToolStripButton();
			this.tsbPrev = new System.Windows.Forms.ToolStripButton();
			this.tsbNext = new System.Windows.Forms.ToolStripButton();
			this.tssPasteUndo = new System.Windows.Forms.ToolStripSeparator();
			this.tsbUndo = new System.Windows.Forms.ToolStripButton();
			this.tsbRedo = new System.Windows.Forms.ToolStripButton();
			this.tsLayout = new System.Windows.Forms.ToolStrip();
			this.tsbBringToFront = new System.Windows.Forms.ToolStripButton();
			this.tsbSendToback = new System.Windows.Forms.ToolStripButton();
			this.tssMvToFrontAlignToLeft = new System.Windows.Forms.ToolStripSeparator();
			this.tsbAlignLeft = new System.Windows.Forms.ToolStripButton();
			this.tsbAlignRight = new System.Windows.Forms.ToolStripButton();
			this.tsbAlignTop = new System.Windows.Forms.ToolStripButton();
			this.tsbAlignBottom = new System.Windows.Forms.ToolStripButton();
			this.tssAlignBottomAlignMiddle = new System.Windows.Forms.ToolStripSeparator();
			this.tsbAlignMiddleHorizontal = new System.Windows.Forms.ToolStripButton();
			this.tsbAlignMiddleVertical = new System.Windows.Forms.ToolStripButton();
			this.tsbAlignwrtShapeMiddleHorizontal = new
				System.Windows.Forms.ToolStripButton();
			this.tsbAlignwrtShapeMiddleVertical = new System.Windows.Forms.ToolStripButton();
			this.tssAlignMiddlePlaceEqual = new System.Windows.Forms.ToolStripSeparator();
			this.tsbPlaceEqHorizontal = new System.Windows.Forms.ToolStripButton();
			this.tsbPlaceEqVertical = new System.Windows.Forms.ToolStripButton();
			this.tssPlaceEqMakeEq = new System.Windows.Forms.ToolStripSeparator();
			this.tsbMakeEqualWidth = new System.Windows.Forms.ToolStripButton();
			this.tsbMakeEqualHeight = new System.Windows.Forms.ToolStripButton();
			this.tsbMakeEqualSize = new System.Windows.Forms.ToolStripButton();
			this.tssMakeEqFlip = new System.Windows.Forms.ToolStripSeparator();
			this.tsbFlipHorizontal = new System.Windows.Forms.ToolStripButton();
			this.tsbFlipVertical = new System.Windows.Forms.ToolStripButton();
			this.tssFlipMkGrp = new System.Windows.Forms.ToolStripSeparator();
			this.tsbMakeGroup = new System.Windows.Forms.ToolStripButton();
			this.tsbBreakGroup = new System.Windows.Forms.ToolStripButton();
			this.tsbMakeComponent = new System.Windows.Forms.ToolStripButton();
			this.tsbBreakComponent = new System.Windows.Forms.ToolStripButton();
			this.tsFont = new System.Windows.Forms.ToolStrip();
			this.tsCmbx_FontName = new System.Windows.Forms.ToolStripComboBox();
			this.tsCmbx_FontSize = new System.Windows.Forms.ToolStripComboBox();
			this.tsbtn_FontBold = new System.Windows.Forms.ToolStripButton();
			this.tsbtn_FontItalic = new System.Windows.Forms.ToolStripButton();
			this.tsbtn_FontUnderline = new System.Windows.Forms.ToolStripButton();
			this.tssbtn_LineColor = new System.Windows.Forms.ToolStripSplitButton();
			this.tssbtn_FillColor = new System.Windows.Forms.ToolStripSplitButton();
			this.tssbtn_FontColor = new System.Windows.Forms.ToolStripSplitButton();
			this.tssbtn_Pattern = new System.Windows.Forms.ToolStripSplitButton();
			this.tssbtn_PatternColor = new
			System.Windows.Forms.ToolStripSplitButton();
			this.tsDraw = new System.Windows.Forms.ToolStrip();
			this.tsbSelector = new System.Windows.Forms.ToolStripButton();
			this.tsbDot = new System.Windows.Forms.ToolStripButton();
			this.tsbLine = new System.Windows.Forms.ToolStripButton();
			this.tsbRectangle = new System.Windows.Forms.ToolStripButton();
			this.tsbEllipse = new System.Windows.Forms.ToolStripButton();
			this.tsbPolygon = new System.Windows.Forms.ToolStripButton();
			this.tsbRoundedRectangle = new System.Windows.Forms.ToolStripButton();
			this.tsbPolyLine = new System.Windows.Forms.ToolStripButton();
			this.tsbPie = new System.Windows.Forms.ToolStripButton();
			this.tsbArc = new System.Windows.Forms.ToolStripButton();
			this.tsbChord = new System.Windows.Forms.ToolStripButton();
			this.tsbMultiLingualText = new System.Windows.Forms.ToolStripButton();
			this.tsbPicture = new System.Windows.Forms.ToolStripButton();
			this.tsspLeft = new System.Windows.Forms.ToolStripSeparator();
			this.tsbText = new System.Windows.Forms.ToolStripButton();
			this.tssbDataEntry = new System.Windows.Forms.ToolStripSplitButton();
			this.tsmiBitDataEntry = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiNumericalDataEntry = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiTextDataEntry = new System.Windows.Forms.ToolStripMenuItem();
			this.tssbDisplayData = new System.Windows.Forms.ToolStripSplitButton();
			this.tsmiNumericalDataDisplay = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiMessageDataDisplay = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiBitDataDisplay = new System.Windows.Forms.ToolStripMenuItem();
			this.tsbTime = new System.Windows.Forms.ToolStripButton();
			this.tsbDate = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.tsWizards = new System.Windows.Forms.ToolStrip();
			this.tssbButtons = new System.Windows.Forms.ToolStripSplitButton();
			this.tsmiNavigationButtons = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiGotoScreen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiGotoNextScreen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiGotoPreviousScreen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiOpenPopupScreen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiBitAction = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSetBit = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiResetBit = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiToggleBit = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiHoldOnBit = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiHoldOffBit = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiWordAction = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiWriteValueToTag = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiAddValueToTag = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSubstractValueFromTag = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiaddTagBToTagA = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSubstractTagBFromTagA = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiControlAction = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiAlarmActions = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiAlarmAcknowledge = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiAcknowledgeAll = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiNextAlarm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiPreviousAlarm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsbBitButton = new System.Windows.Forms.ToolStripButton();
			this.tsbWordButton = new System.Windows.Forms.ToolStripButton();
			this.tsbBitLamp = new System.Windows.Forms.ToolStripButton();
			this.tsbWordLamp = new System.Windows.Forms.ToolStripButton();
			this.tsbBargraph = new System.Windows.Forms.ToolStripButton();
			this.tsbMultipleBargraph = new System.Windows.Forms.ToolStripButton();
			this.tsbAnalogMeter = new System.Windows.Forms.ToolStripButton();
			this.tsbTrend = new System.Windows.Forms.ToolStripButton();
			this.tsbHistoricalTrend = new System.Windows.Forms.ToolStripButton();
			this.tsbAlarm = new System.Windows.Forms.ToolStripButton();
			this.tsbKeypad = new System.Windows.Forms.ToolStripButton();
			this.tsbThumbwheelSwitch = new System.Windows.Forms.ToolStripButton();
			this.tsbAsciiKeypad = new System.Windows.Forms.ToolStripButton();
			this.tsbScale = new System.Windows.Forms.ToolStripButton();
			this.splitterScreenMDI_ErrorList = new System.Windows.Forms.Splitter();
			this.splitterScreenMDI_Properties = new System.Windows.Forms.Splitter();
			this.splitterScreenMDI_SCrExplorer = new System.Windows.Forms.Splitter();
			this.cmScreenMdl_rightcllick = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Open_rightclick = new System.Windows.Forms.ToolStripMenuItem();
			this.Close_rightclick = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete_rightclick = new System.Windows.Forms.ToolStripMenuItem();
			this.Duplicate_rightclick = new System.Windows.Forms.ToolStripMenuItem();
			this.cmSMDI_Rename = new System.Windows.Forms.ToolStripMenuItem();
			this.tspnlmenuitems = new System.Windows.Forms.ToolStripPanel();
			this.tsSimpleButtonsProperties = new System.Windows.Forms.ToolStrip();
			this.tssbGoToScreen = new System.Windows.Forms.ToolStripButton();
			this.tssbGoToNextScreen = new System.Windows.Forms.ToolStripButton();
			this.tssbGoToPreviousScreen = new System.Windows.Forms.ToolStripButton();
			this.tssbOpenPopupScreen = new System.Windows.Forms.ToolStripButton();
			this.tssbSetBit = new System.Windows.Forms.ToolStripButton();
			this.tssbResetBit = new System.Windows.Forms.ToolStripButton();
			this.tssbToggleBit = new System.Windows.Forms.ToolStripButton();
			this.tssbHoldonBit = new System.Windows.Forms.ToolStripButton();
			this.tssbHoldoffBit = new System.Windows.Forms.ToolStripButton();
			this.tssbWriteValueToTag = new System.Windows.Forms.ToolStripButton();
			this.tssbAddValueToTag = new System.Windows.Forms.ToolStripButton();
			this.tssbSubtractValuefromTag = new System.Windows.Forms.ToolStripButton();
			this.tssbAddTagBtoTagA = new System.Windows.Forms.ToolStripButton();
			this.tssbSubsTagBfromTagA = new System.Windows.Forms.ToolStripButton();
			this.tsState = new System.Windows.Forms.ToolStrip();
			this.tsbOnState = new System.Windows.Forms.ToolStripButton();
			this.tsbOffState = new System.Windows.Forms.ToolStripButton();
			this.tsbPrevState = new System.Windows.Forms.ToolStripButton();
			this.tsbNextState = new System.Windows.Forms.ToolStripButton();
			this.tsCmbx_State = new System.Windows.Forms.ToolStripComboBox();
			this.tsbCmbx_Language = new System.Windows.Forms.ToolStripComboBox();
			this.tsbValue = new System.Windows.Forms.ToolStripTextBox();
			this.tspnlLeft = new System.Windows.Forms.ToolStripPanel();
			this.tspnlRight = new System.Windows.Forms.ToolStripPanel();
			this.tspnlErrExp = new System.Windows.Forms.ToolStripPanel();
			this.panelScreenMDI_ErrorList = new System.Windows.Forms.Panel();
			this.panelScreenMDi_ScrExplorer = new System.Windows.Forms.Panel();
			this.tvScreenMDi_ScrExplorer = new System.Windows.Forms.TreeView();
			this.lblScreenExplorer = new System.Windows.Forms.Label();
			this.panelScreenMDI_Properties = new System.Windows.Forms.Panel();
			this.btScreenMDI_ExpandAtFirst = new System.Windows.Forms.Button();
			this.btScreenMDI_CollapseAll = new System.Windows.Forms.Button();
			this.btScreenMDI_ExpandAll = new System.Windows.Forms.Button();
			this.pGridScreenMDI_Properties = new ComponentList.CustomPropertyGrid();
			this.lblProperties = new System.Windows.Forms.Label();
			this.spLeft = new System.Windows.Forms.Splitter();
			this.spRight = new System.Windows.Forms.Splitter();
			this.spErrExp = new System.Windows.Forms.Splitter();
			this.splitContainerPrizmMDI_ErrorList.Panel1.SuspendLayout();
			this.splitContainerPrizmMDI_ErrorList.Panel2.SuspendLayout();
			this.splitContainerPrizmMDI_ErrorList.SuspendLayout();
			this.tsScreenMDI_ErrorList.SuspendLayout();
			this.msScreenMDI.SuspendLayout();
			this.cmsToolbars.SuspendLayout();
			this.sStripScreenMDI.SuspendLayout();
			this.tsFile.SuspendLayout();
			this.tsLayout.SuspendLayout();
			this.tsFont.SuspendLayout();
			this.tsDraw.SuspendLayout();
			this.tsWizards.SuspendLayout();
			this.cmScreenMdl_rightcllick.SuspendLayout();
			this.tspnlmenuitems.SuspendLayout();
			this.tsSimpleButtonsProperties.SuspendLayout();
			this.tsState.SuspendLayout();
			this.panelScreenMDI_ErrorList.SuspendLayout();
			this.panelScreenMDi_ScrExplorer.SuspendLayout();
			this.panelScreenMDI_Properties.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainerPrizmMDI_ErrorList
			// 
			resources.ApplyResources(this.splitContainerPrizmMDI_ErrorList, "splitContainerPrizmMDI_ErrorList");
			this.splitContainerPrizmMDI_ErrorList.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainerPrizmMDI_ErrorList.MinimumSize = new System.Drawing.Size(0, 75);
			this.splitContainerPrizmMDI_ErrorList.Name = "splitContainerPrizmMDI_ErrorList";
			// 
			// splitContainerPrizmMDI_ErrorList.Panel1
			// 
			this.splitContainerPrizmMDI_ErrorList.Panel1.Controls.Add(this.tsScreenMDI_ErrorList);
			// 
			// splitContainerPrizmMDI_ErrorList.Panel2
			// 
			resources.ApplyResources(this.splitContainerPrizmMDI_ErrorList.Panel2, "splitContainerPrizmMDI_ErrorList.Panel2");
			this.splitContainerPrizmMDI_ErrorList.Panel2.Controls.Add(this.lvScreenMDI_ErrorList);
			// 
			// tsScreenMDI_ErrorList
			// 
			resources.ApplyResources(this.tsScreenMDI_ErrorList, "tsScreenMDI_ErrorList");
			this.tsScreenMDI_ErrorList.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsScreenMDI_ErrorList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									this.tsbScreenMDI_Errors,
																									this.tsbScreenMDI_Warnings,
																									this.tsbScreenMDI_Close});
			this.tsScreenMDI_ErrorList.Name = "tsScreenMDI_ErrorList";
			// 
			// tsbScreenMDI_Errors
			// 
			resources.ApplyResources(this.tsbScreenMDI_Errors, "tsbScreenMDI_Errors");
			this.tsbScreenMDI_Errors.Name = "tsbScreenMDI_Errors";
			// 
			// tsbScreenMDI_Warnings
			// 
			resources.ApplyResources(this.tsbScreenMDI_Warnings, "tsbScreenMDI_Warnings");
			this.tsbScreenMDI_Warnings.Name = "tsbScreenMDI_Warnings";
			// 
			// tsbScreenMDI_Close
			// 
			this.tsbScreenMDI_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbScreenMDI_Close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbScreenMDI_Close, "tsbScreenMDI_Close");
			this.tsbScreenMDI_Close.Name = "tsbScreenMDI_Close";
			this.tsbScreenMDI_Close.Click += new System.EventHandler(this.tsbScreenMDI_Close_Click);
			// 
			// lvScreenMDI_ErrorList
			// 
			resources.ApplyResources(this.lvScreenMDI_ErrorList, "lvScreenMDI_ErrorList");
			this.lvScreenMDI_ErrorList.FullRowSelect = true;
			this.lvScreenMDI_ErrorList.GridLines = true;
			this.lvScreenMDI_ErrorList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
																								  ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvScreenMDI_ErrorList.Items"))),
																								  ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvScreenMDI_ErrorList.Items1"))),
																								  ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvScreenMDI_ErrorList.Items2"))),
																								  ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvScreenMDI_ErrorList.Items3"))),
																								  ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvScreenMDI_ErrorList.Items4"))),
																								  ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvScreenMDI_ErrorList.Items5")))});
			this.lvScreenMDI_ErrorList.Name = "lvScreenMDI_ErrorList";
			this.lvScreenMDI_ErrorList.UseCompatibleStateImageBehavior = false;
			this.lvScreenMDI_ErrorList.View = System.Windows.Forms.View.Details;
			this.lvScreenMDI_ErrorList.DoubleClick += new System.EventHandler(this.lvScreenMDI_ErrorList_DoubleClick);
			this.lvScreenMDI_ErrorList.MouseEnter += new System.EventHandler(this.lvScreenMDI_ErrorList_MouseEnter);
			this.lvScreenMDI_ErrorList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvScreenMDI_ErrorList_ColumnClick);
			this.lvScreenMDI_ErrorList.MouseLeave += new System.EventHandler(this.lvScreenMDI_ErrorList_MouseLeave);
			// 
			// msScreenMDI
			// 
			this.msScreenMDI.ContextMenuStrip = this.cmsToolbars;
			this.msScreenMDI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																						 this.msmiScreen,
																						 this.msmiEdit,
																						 this.msmiView,
																						 this.msmiDraw,
																						 this.msmiLayout,
																						 this.msmiLibraries,
																						 this.msmiWindow,
																						 this.msmiHelp});
			resources.ApplyResources(this.msScreenMDI, "msScreenMDI");
			this.msScreenMDI.Name = "msScreenMDI";
			// 
			// cmsToolbars
			// 
			this.cmsToolbars.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																						 this.cmsmiFile,
																						 this.cmsmiLayout,
																						 this.cmsmiDraw,
																						 this.cmsmiWizards,
																						 this.csmsiFontToolbar,
																						 this.buttonWizardsToolStripMenuItem,
																						 this.cmsmiGlobal});
			this.cmsToolbars.Name = "cmsToolbars";
			this.cmsToolbars.ShowCheckMargin = true;
			this.cmsToolbars.ShowImageMargin = false;
			resources.ApplyResources(this.cmsToolbars, "cmsToolbars");
			this.cmsToolbars.Opening += new System.ComponentModel.CancelEventHandler(this.cmsToolbars_Opening);
			// 
			// cmsmiFile
			// 
			this.cmsmiFile.Checked = true;
			this.cmsmiFile.CheckOnClick = true;
			this.cmsmiFile.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cmsmiFile.Name = "cmsmiFile";
			resources.ApplyResources(this.cmsmiFile, "cmsmiFile");
			this.cmsmiFile.CheckedChanged += new System.EventHandler(this.cmsmiFile_CheckedChanged);
			// 
			// cmsmiLayout
			// 
			this.cmsmiLayout.Checked = true;
			this.cmsmiLayout.CheckOnClick = true;
			this.cmsmiLayout.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cmsmiLayout.Name = "cmsmiLayout";
			resources.ApplyResources(this.cmsmiLayout, "cmsmiLayout");
			this.cmsmiLayout.CheckedChanged += new System.EventHandler(this.cmsmiLayout_CheckedChanged);
			// 
			// cmsmiDraw
			// 
			this.cmsmiDraw.Checked = true;
			this.cmsmiDraw.CheckOnClick = true;
			this.cmsmiDraw.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cmsmiDraw.Name = "cmsmiDraw";
			resources.ApplyResources(this.cmsmiDraw, "cmsmiDraw");
			this.cmsmiDraw.CheckedChanged += new System.EventHandler(this.cmsmiDraw_CheckedChanged);
			// 
			// cmsmiWizards
			// 
			this.cmsmiWizards.Checked = true;
			this.cmsmiWizards.CheckOnClick = true;
			this.cmsmiWizards.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cmsmiWizards.Name = "cmsmiWizards";
			resources.ApplyResources(this.cmsmiWizards, "cmsmiWizards");
			this.cmsmiWizards.CheckedChanged += new System.EventHandler(this.cmsmiWizards_CheckedChanged);
			// 
			// csmsiFontToolbar
			// 
			this.csmsiFontToolbar.Checked = true;
			this.csmsiFontToolbar.CheckOnClick = true;
			this.csmsiFontToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.csmsiFontToolbar.Name = "csmsiFontToolbar";
			resources.ApplyResources(this.csmsiFontToolbar, "csmsiFontToolbar");
			this.csmsiFontToolbar.CheckedChanged += new System.EventHandler(this.csmsiFontToolbar_CheckedChanged);
			// 
			// buttonWizardsToolStripMenuItem
			// 
			this.buttonWizardsToolStripMenuItem.Checked = true;
			this.buttonWizardsToolStripMenuItem.CheckOnClick = true;
			this.buttonWizardsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.buttonWizardsToolStripMenuItem.Name = "buttonWizardsToolStripMenuItem";
			resources.ApplyResources(this.buttonWizardsToolStripMenuItem, "buttonWizardsToolStripMenuItem");
			this.buttonWizardsToolStripMenuItem.CheckedChanged += new System.EventHandler(this.buttonWizardsToolStripMenuItem_CheckedChanged);
			// 
			// cmsmiGlobal
			// 
			this.cmsmiGlobal.Checked = true;
			this.cmsmiGlobal.CheckOnClick = true;
			this.cmsmiGlobal.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cmsmiGlobal.Name = "cmsmiGlobal";
			resources.ApplyResources(this.cmsmiGlobal, "cmsmiGlobal");
			this.cmsmiGlobal.CheckedChanged += new System.EventHandler(this.cmsmiGlobal_CheckedChanged);
			// 
			// msmiScreen
			// 
			this.msmiScreen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								this.msmiNew,
																								this.tsmiNewPopUpScreen,
																								this.msmiOpen,
																								this.msmiClose,
																								this.msmiDeleteScreen,
																								this.msmiDuplicate,
																								this.msmiDuplicateCompileSeparator,
																								this.msmiCompile,
																								this.msmiPropertiesScreen,
																								this.msmiPropertiesPrintSeparator,
																								this.msmiPrint,
																								this.msmiPrintPreview,
																								this.msmiPrintSetup,
																								this.msmiPrintSetupGotoprojExpSeparator,
																								this.msmiGotoProjectExplorer,
																								this.msmiExit});
			this.msmiScreen.Name = "msmiScreen";
			resources.ApplyResources(this.msmiScreen, "msmiScreen");
			this.msmiScreen.DropDownClosed += new System.EventHandler(this.msmiScreen_DropDownClosed);
			this.msmiScreen.DropDownOpening += new System.EventHandler(this.msmiScreen_DropDownOpening);
			this.msmiScreen.DropDownOpened += new System.EventHandler(this.msmiScreen_DropDownOpened);
			// 
			// msmiNew
			// 
			resources.ApplyResources(this.msmiNew, "msmiNew");
			this.msmiNew.Name = "msmiNew";
			this.msmiNew.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiNew_Paint);
			this.msmiNew.Click += new System.EventHandler(this.msmiNew_Click);
			// 
			// tsmiNewPopUpScreen
			// 
			resources.ApplyResources(this.tsmiNewPopUpScreen, "tsmiNewPopUpScreen");
			this.tsmiNewPopUpScreen.Name = "tsmiNewPopUpScreen";
			this.tsmiNewPopUpScreen.Click += new System.EventHandler(this.tsbNewPopUpScreen_Click);
			// 
			// msmiOpen
			// 
			resources.ApplyResources(this.msmiOpen, "msmiOpen");
			this.msmiOpen.Name = "msmiOpen";
			this.msmiOpen.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiOpen_Paint);
			this.msmiOpen.Click += new System.EventHandler(this.msmiOpen_Click);
			// 
			// msmiClose
			// 
			this.msmiClose.Name = "msmiClose";
			resources.ApplyResources(this.msmiClose, "msmiClose");
			this.msmiClose.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiClose_Paint);
			this.msmiClose.Click += new System.EventHandler(this.msmiClose_Click);
			// 
			// msmiDeleteScreen
			// 
			resources.ApplyResources(this.msmiDeleteScreen, "msmiDeleteScreen");
			this.msmiDeleteScreen.Name = "msmiDeleteScreen";
			this.msmiDeleteScreen.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiDeleteScreen_Paint);
			this.msmiDeleteScreen.Click += new System.EventHandler(this.msmiDeleteScreen_Click);
			// 
			// msmiDuplicate
			// 
			this.msmiDuplicate.Name = "msmiDuplicate";
			resources.ApplyResources(this.msmiDuplicate, "msmiDuplicate");
			this.msmiDuplicate.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiDuplicate_Paint);
			this.msmiDuplicate.Click += new System.EventHandler(this.msmiDuplicate_Click);
			// 
			// msmiDuplicateCompileSeparator
			// 
			this.msmiDuplicateCompileSeparator.Name = "msmiDuplicateCompileSeparator";
			resources.ApplyResources(this.msmiDuplicateCompileSeparator, "msmiDuplicateCompileSeparator");
			// 
			// msmiCompile
			// 
			this.msmiCompile.Name = "msmiCompile";
			resources.ApplyResources(this.msmiCompile, "msmiCompile");
			this.msmiCompile.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiCompile_Paint);
			this.msmiCompile.Click += new System.EventHandler(this.msmiCompile_Click);
			// 
			// msmiPropertiesScreen
			// 
			this.msmiPropertiesScreen.Checked = true;
			this.msmiPropertiesScreen.CheckState = System.Windows.Forms.CheckState.Checked;
			this.msmiPropertiesScreen.Name = "msmiPropertiesScreen";
			resources.ApplyResources(this.msmiPropertiesScreen, "msmiPropertiesScreen");
			this.msmiPropertiesScreen.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiPropertiesScreen_Paint);
			this.msmiPropertiesScreen.Click += new System.EventHandler(this.msmiPropertiesScreen_Click);
			// 
			// msmiPropertiesPrintSeparator
			// 
			this.msmiPropertiesPrintSeparator.Name = "msmiPropertiesPrintSeparator";
			resources.ApplyResources(this.msmiPropertiesPrintSeparator, "msmiPropertiesPrintSeparator");
			// 
			// msmiPrint
			// 
			resources.ApplyResources(this.msmiPrint, "msmiPrint");
			this.msmiPrint.Name = "msmiPrint";
			this.msmiPrint.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiPrint_Paint);
			this.msmiPrint.Click += new System.EventHandler(this.msmiPrint_Click);
			// 
			// msmiPrintPreview
			// 
			resources.ApplyResources(this.msmiPrintPreview, "msmiPrintPreview");
			this.msmiPrintPreview.Name = "msmiPrintPreview";
			this.msmiPrintPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiPrintPreview_Paint);
			this.msmiPrintPreview.Click += new System.EventHandler(this.msmiPrintPreview_Click);
			// 
			// msmiPrintSetup
			// 
			resources.ApplyResources(this.msmiPrintSetup, "msmiPrintSetup");
			this.msmiPrintSetup.Name = "msmiPrintSetup";
			this.msmiPrintSetup.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiPrintSetup_Paint);
			this.msmiPrintSetup.Click += new System.EventHandler(this.msmiPrintSetup_Click);
			// 
			// msmiPrintSetupGotoprojExpSeparator
			// 
			this.msmiPrintSetupGotoprojExpSeparator.Name = "msmiPrintSetupGotoprojExpSeparator";
			resources.ApplyResources(this.msmiPrintSetupGotoprojExpSeparator, "msmiPrintSetupGotoprojExpSeparator");
			// 
			// msmiGotoProjectExplorer
			// 
			this.msmiGotoProjectExplorer.Name = "msmiGotoProjectExplorer";
			resources.ApplyResources(this.msmiGotoProjectExplorer, "msmiGotoProjectExplorer");
			this.msmiGotoProjectExplorer.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiGotoProjectExplorer_Paint);
			this.msmiGotoProjectExplorer.Click += new System.EventHandler(this.msmiGotoProjectExplorer_Click);
			// 
			// msmiExit
			// 
			this.msmiExit.Name = "msmiExit";
			resources.ApplyResources(this.msmiExit, "msmiExit");
			this.msmiExit.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiExit_Paint);
			this.msmiExit.Click += new System.EventHandler(this.msmiExit_Click);
			// 
			// msmiEdit
			// 
			this.msmiEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																							  this.msmiUndo,
																							  this.msmiRedo,
																							  this.msmiRedoCutSeparator,
																							  this.msmiCut,
																							  this.msmiCopy,
																							  this.msmiPaste,
																							  this.msmiDelete,
																							  this.msmiSelectAll,
																							  this.msmiSelectAllPropSeparator,
																							  this.msmiMakeGroup,
																							  this.msmiBreakGroup,
																							  this.msmiBrkGrpMkCompSeparator,
																							  this.msmiMakeComponent,
																							  this.msmiBreakComponent,
																							  this.toolStripSeparator2,
																							  this.msmiBookmarks,
																							  this.tssBookmarkLocalkeys,
																							  this.tsmiScreenMDI_LocalKeys});
			this.msmiEdit.Name = "msmiEdit";
			resources.ApplyResources(this.msmiEdit, "msmiEdit");
			this.msmiEdit.DropDownClosed += new System.EventHandler(this.msmiScreen_DropDownClosed);
			this.msmiEdit.DropDownOpening += new System.EventHandler(this.msmiEdit_DropDownOpening);
			// 
			// msmiUndo
			// 
			this.msmiUndo.Name = "msmiUndo";
			resources.ApplyResources(this.msmiUndo, "msmiUndo");
			this.msmiUndo.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiUndo_Paint);
			this.msmiUndo.Click += new System.EventHandler(this.msmiUndo_Click);
			// 
			// msmiRedo
			// 
			this.msmiRedo.Name = "msmiRedo";
			resources.ApplyResources(this.msmiRedo, "msmiRedo");
			this.msmiRedo.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiRedo_Paint);
			this.msmiRedo.Click += new System.EventHandler(this.msmiRedo_Click);
			// 
			// msmiRedoCutSeparator
			// 
			this.msmiRedoCutSeparator.Name = "msmiRedoCutSeparator";
			resources.ApplyResources(this.msmiRedoCutSeparator, "msmiRedoCutSeparator");
			// 
			// msmiCut
			// 
			this.msmiCut.Name = "msmiCut";
			resources.ApplyResources(this.msmiCut, "msmiCut");
			this.msmiCut.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiCut_Paint);
			this.msmiCut.Click += new System.EventHandler(this.msmiCut_Click);
			// 
			// msmiCopy
			// 
			this.msmiCopy.Name = "msmiCopy";
			resources.ApplyResources(this.msmiCopy, "msmiCopy");
			this.msmiCopy.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiCopy_Paint);
			this.msmiCopy.Click += new System.EventHandler(this.msmiCopy_Click);
			// 
			// msmiPaste
			// 
			this.msmiPaste.Name = "msmiPaste";
			resources.ApplyResources(this.msmiPaste, "msmiPaste");
			this.msmiPaste.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiPaste_Paint);
			this.msmiPaste.Click += new System.EventHandler(this.msmiPaste_Click);
			// 
			// msmiDelete
			// 
			this.msmiDelete.Name = "msmiDelete";
			resources.ApplyResources(this.msmiDelete, "msmiDelete");
			this.msmiDelete.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiDelete_Paint);
			this.msmiDelete.Click += new System.EventHandler(this.msmiDelete_Click);
			// 
			// msmiSelectAll
			// 
			this.msmiSelectAll.Name = "msmiSelectAll";
			resources.ApplyResources(this.msmiSelectAll, "msmiSelectAll");
			this.msmiSelectAll.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiSelectAll_Paint);
			this.msmiSelectAll.Click += new System.EventHandler(this.msmiSelectAll_Click);
			// 
			// msmiSelectAllPropSeparator
			// 
			this.msmiSelectAllPropSeparator.Name = "msmiSelectAllPropSeparator";
			resources.ApplyResources(this.msmiSelectAllPropSeparator, "msmiSelectAllPropSeparator");
			// 
			// msmiMakeGroup
			// 
			this.msmiMakeGroup.Name = "msmiMakeGroup";
			resources.ApplyResources(this.msmiMakeGroup, "msmiMakeGroup");
			this.msmiMakeGroup.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiMakeGroup_Paint);
			this.msmiMakeGroup.Click += new System.EventHandler(this.msmiMakeGroup_Click);
			// 
			// msmiBreakGroup
			// 
			this.msmiBreakGroup.Name = "msmiBreakGroup";
			resources.ApplyResources(this.msmiBreakGroup, "msmiBreakGroup");
			this.msmiBreakGroup.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiBreakGroup_Paint);
			this.msmiBreakGroup.Click += new System.EventHandler(this.msmiBreakGroup_Click);
			// 
			// msmiBrkGrpMkCompSeparator
			// 
			this.msmiBrkGrpMkCompSeparator.Name = "msmiBrkGrpMkCompSeparator";
			resources.ApplyResources(this.msmiBrkGrpMkCompSeparator, "msmiBrkGrpMkCompSeparator");
			// 
			// msmiMakeComponent
			// 
			this.msmiMakeComponent.Name = "msmiMakeComponent";
			resources.ApplyResources(this.msmiMakeComponent, "msmiMakeComponent");
			this.msmiMakeComponent.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiMakeComponent_Paint);
			this.msmiMakeComponent.Click += new System.EventHandler(this.msmiMakeComponent_Click);
			// 
			// msmiBreakComponent
			// 
			this.msmiBreakComponent.Name = "msmiBreakComponent";
			resources.ApplyResources(this.msmiBreakComponent, "msmiBreakComponent");
			this.msmiBreakComponent.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiBreakComponent_Paint);
			this.msmiBreakComponent.Click += new System.EventHandler(this.msmiBreakComponent_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			// 
			// msmiBookmarks
			// 
			this.msmiBookmarks.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								   this.msmiaddBookmark,
																								   this.msmiClearBookmark,
																								   this.msmiPreviousBookmark,
																								   this.msmiNextBookmark,
																								   this.msmiClearAllBookmarks});
			resources.ApplyResources(this.msmiBookmarks, "msmiBookmarks");
			this.msmiBookmarks.Name = "msmiBookmarks";
			// 
			// msmiaddBookmark
			// 
			this.msmiaddBookmark.Name = "msmiaddBookmark";
			resources.ApplyResources(this.msmiaddBookmark, "msmiaddBookmark");
			this.msmiaddBookmark.Click += new System.EventHandler(this.msmiaddBookmark_Click);
			// 
			// msmiClearBookmark
			// 
			this.msmiClearBookmark.Name = "msmiClearBookmark";
			resources.ApplyResources(this.msmiClearBookmark, "msmiClearBookmark");
			this.msmiClearBookmark.Click += new System.EventHandler(this.msmiClearBookmark_Click);
			// 
			// msmiPreviousBookmark
			// 
			this.msmiPreviousBookmark.Name = "msmiPreviousBookmark";
			resources.ApplyResources(this.msmiPreviousBookmark, "msmiPreviousBookmark");
			this.msmiPreviousBookmark.Click += new System.EventHandler(this.msmiPreviousBookmark_Click);
			// 
			// msmiNextBookmark
			// 
			this.msmiNextBookmark.Name = "msmiNextBookmark";
			resources.ApplyResources(this.msmiNextBookmark, "msmiNextBookmark");
			this.msmiNextBookmark.Click += new System.EventHandler(this.msmiNextBookmark_Click);
			// 
			// msmiClearAllBookmarks
			// 
			this.msmiClearAllBookmarks.Name = "msmiClearAllBookmarks";
			resources.ApplyResources(this.msmiClearAllBookmarks, "msmiClearAllBookmarks");
			this.msmiClearAllBookmarks.Click += new System.EventHandler(this.msmiClearAllBookmarks_Click);
			// 
			// tssBookmarkLocalkeys
			// 
			this.tssBookmarkLocalkeys.Name = "tssBookmarkLocalkeys";
			resources.ApplyResources(this.tssBookmarkLocalkeys, "tssBookmarkLocalkeys");
			// 
			// tsmiScreenMDI_LocalKeys
			// 
			this.tsmiScreenMDI_LocalKeys.Name = "tsmiScreenMDI_LocalKeys";
			resources.ApplyResources(this.tsmiScreenMDI_LocalKeys, "tsmiScreenMDI_LocalKeys");
			this.tsmiScreenMDI_LocalKeys.Click += new System.EventHandler(this.tsmiScreenMDI_LocalKeys_Click);
			// 
			// msmiView
			// 
			this.msmiView.CheckOnClick = true;
			this.msmiView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																							  this.msmiToolbars,
																							  this.msmiStatusBar,
																							  this.msmiErrorList,
																							  this.msmiTagAddress,
																							  this.msmiScreenExplorer,
																							  this.msmiZoomToComboBox,
																							  this.msmiShowErrorDialogToolStripMenuItem});
			this.msmiView.Name = "msmiView";
			resources.ApplyResources(this.msmiView, "msmiView");
			this.msmiView.DropDownClosed += new System.EventHandler(this.msmiScreen_DropDownClosed);
			this.msmiView.DropDownOpening += new System.EventHandler(this.msmiView_DropDownOpening);
			// 
			// msmiToolbars
			// 
			this.msmiToolbars.CheckOnClick = true;
			this.msmiToolbars.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								  this.msmiFileToolbar,
																								  this.msmiLayoutToolbar,
																								  this.msmiDrawToolbar,
																								  this.msmiWizardsToolbar,
																								  this.msmiFontToolbar,
																								  this.msmiButtonWizardToolbar,
																								  this.msmiGlobalToolbar});
			this.msmiToolbars.Name = "msmiToolbars";
			resources.ApplyResources(this.msmiToolbars, "msmiToolbars");
			this.msmiToolbars.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiToolbars_Paint);
			// 
			// msmiFileToolbar
			// 
			this.msmiFileToolbar.Checked = true;
			this.msmiFileToolbar.CheckOnClick = true;
			this.msmiFileToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.msmiFileToolbar.Name = "msmiFileToolbar";
			resources.ApplyResources(this.msmiFileToolbar, "msmiFileToolbar");
			this.msmiFileToolbar.CheckedChanged += new System.EventHandler(this.msmiFileToolbar_CheckedChanged);
			this.msmiFileToolbar.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiFileToolbar_Paint);
			// 
			// msmiLayoutToolbar
			// 
			this.msmiLayoutToolbar.Checked = true;
			this.msmiLayoutToolbar.CheckOnClick = true;
			this.msmiLayoutToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.msmiLayoutToolbar.Name = "msmiLayoutToolbar";
			resources.ApplyResources(this.msmiLayoutToolbar, "msmiLayoutToolbar");
			this.msmiLayoutToolbar.CheckedChanged += new System.EventHandler(this.msmiLayoutToolbar_CheckedChanged);
			this.msmiLayoutToolbar.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiLayoutToolbar_Paint);
			// 
			// msmiDrawToolbar
			// 
			this.msmiDrawToolbar.Checked = true;
			this.msmiDrawToolbar.CheckOnClick = true;
			this.msmiDrawToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.msmiDrawToolbar.Name = "msmiDrawToolbar";
			resources.ApplyResources(this.msmiDrawToolbar, "msmiDrawToolbar");
			this.msmiDrawToolbar.CheckedChanged += new System.EventHandler(this.msmiDrawToolbar_CheckedChanged);
			this.msmiDrawToolbar.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiDrawToolbar_Paint);
			// 
			// msmiWizardsToolbar
			// 
			this.msmiWizardsToolbar.Checked = true;
			this.msmiWizardsToolbar.CheckOnClick = true;
			this.msmiWizardsToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.msmiWizardsToolbar.Name = "msmiWizardsToolbar";
			resources.ApplyResources(this.msmiWizardsToolbar, "msmiWizardsToolbar");
			this.msmiWizardsToolbar.CheckedChanged += new System.EventHandler(this.msmiWizardsToolbar_CheckedChanged);
			this.msmiWizardsToolbar.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiWizardsToolbar_Paint);
			// 
			// msmiFontToolbar
			// 
			this.msmiFontToolbar.Checked = true;
			this.msmiFontToolbar.CheckOnClick = true;
			this.msmiFontToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.msmiFontToolbar.Name = "msmiFontToolbar";
			resources.ApplyResources(this.msmiFontToolbar, "msmiFontToolbar");
			this.msmiFontToolbar.CheckedChanged += new System.EventHandler(this.msmiFontToolbar_CheckedChanged);
			this.msmiFontToolbar.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiFontToolbar_Paint);
			// 
			// msmiButtonWizardToolbar
			// 
			this.msmiButtonWizardToolbar.Checked = true;
			this.msmiButtonWizardToolbar.CheckOnClick = true;
			this.msmiButtonWizardToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.msmiButtonWizardToolbar.Name = "msmiButtonWizardToolbar";
			resources.ApplyResources(this.msmiButtonWizardToolbar, "msmiButtonWizardToolbar");
			this.msmiButtonWizardToolbar.CheckedChanged += new System.EventHandler(this.msmiButtonWizardToolbar_CheckedChanged);
			// 
			// msmiGlobalToolbar
			// 
			this.msmiGlobalToolbar.Checked = true;
			this.msmiGlobalToolbar.CheckOnClick = true;
			this.msmiGlobalToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.msmiGlobalToolbar.Name = "msmiGlobalToolbar";
			resources.ApplyResources(this.msmiGlobalToolbar, "msmiGlobalToolbar");
			this.msmiGlobalToolbar.CheckedChanged += new System.EventHandler(this.msmiGlobalToolbar_CheckedChanged);
			// 
			// msmiStatusBar
			// 
			this.msmiStatusBar.Checked = true;
			this.msmiStatusBar.CheckOnClick = true;
			this.msmiStatusBar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.msmiStatusBar.Name = "msmiStatusBar";
			resources.ApplyResources(this.msmiStatusBar, "msmiStatusBar");
			this.msmiStatusBar.CheckedChanged += new System.EventHandler(this.msmiStatusBar_CheckedChanged);
			this.msmiStatusBar.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiStatusBar_Paint);
			// 
			// msmiErrorList
			// 
			this.msmiErrorList.Name = "msmiErrorList";
			resources.ApplyResources(this.msmiErrorList, "msmiErrorList");
			this.msmiErrorList.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiErrorList_Paint);
			this.msmiErrorList.Click += new System.EventHandler(this.msmiErrorList_Click);
			// 
			// msmiTagAddress
			// 
			this.msmiTagAddress.Name = "msmiTagAddress";
			resources.ApplyResources(this.msmiTagAddress, "msmiTagAddress");
			this.msmiTagAddress.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiTagAddress_Paint);
			this.msmiTagAddress.Click += new System.EventHandler(this.msmiTagAddress_Click);
			// 
			// msmiScreenExplorer
			// 
			this.msmiScreenExplorer.Checked = true;
			this.msmiScreenExplorer.CheckState = System.Windows.Forms.CheckState.Checked;
			this.msmiScreenExplorer.Name = "msmiScreenExplorer";
			resources.ApplyResources(this.msmiScreenExplorer, "msmiScreenExplorer");
			this.msmiScreenExplorer.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiScreenExplorer_Paint);
			this.msmiScreenExplorer.Click += new System.EventHandler(this.msmiScreenExplorer_Click);
			// 
			// msmiZoomToComboBox
			// 
			this.msmiZoomToComboBox.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.msmiZoomToComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.msmiZoomToComboBox, "msmiZoomToComboBox");
			this.msmiZoomToComboBox.Items.AddRange(new object[] {
																	resources.GetString("msmiZoomToComboBox.Items"),
																	resources.GetString("msmiZoomToComboBox.Items1"),
																	resources.GetString("msmiZoomToComboBox.Items2"),
																	resources.GetString("msmiZoomToComboBox.Items3"),
																	resources.GetString("msmiZoomToComboBox.Items4"),
																	resources.GetString("msmiZoomToComboBox.Items5"),
																	resources.GetString("msmiZoomToComboBox.Items6")});
			this.msmiZoomToComboBox.Name = "msmiZoomToComboBox";
			this.msmiZoomToComboBox.SelectedIndexChanged += new System.EventHandler(this.msmiZoomToComboBox_SelectedIndexChanged);
			// 
			// msmiShowErrorDialogToolStripMenuItem
			// 
			this.msmiShowErrorDialogToolStripMenuItem.Checked = true;
			this.msmiShowErrorDialogToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.msmiShowErrorDialogToolStripMenuItem.Name = "msmiShowErrorDialogToolStripMenuItem";
			resources.ApplyResources(this.msmiShowErrorDialogToolStripMenuItem, "msmiShowErrorDialogToolStripMenuItem");
			this.msmiShowErrorDialogToolStripMenuItem.Click += new System.EventHandler(this.msmiShowErrorDialogToolStripMenuItem_Click);
			// 
			// msmiDraw
			// 
			this.msmiDraw.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																							  this.msmiGraphicalObjects,
																							  this.msmiButtons,
																							  this.msmiButtonsInputObjSeparator,
																							  this.msmiInputObjects,
																							  this.msmiDisplayObjects,
																							  this.msmiDispObjShowGridSeparator,
																							  this.msmiShowGrid,
																							  this.msmiTouchGrid,
																							  this.msmiSnapToGrid,
																							  this.toolStripSeparator3,
																							  this.msmiConfigureGrid});
			this.msmiDraw.Name = "msmiDraw";
			resources.ApplyResources(this.msmiDraw, "msmiDraw");
			this.msmiDraw.DropDownClosed += new System.EventHandler(this.msmiScreen_DropDownClosed);
			this.msmiDraw.DropDownOpening += new System.EventHandler(this.msmiDraw_DropDownOpening);
			// 
			// msmiGraphicalObjects
			// 
			this.msmiGraphicalObjects.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																										  this.msmiLine,
																										  this.msmiEllipse,
																										  this.msmiRectangle,
																										  this.msmiRoundedRectangle,
																										  this.msmiPolyline,
																										  this.msmiPolygon,
																										  this.msmiPie,
																										  this.msmiArc,
																										  this.msmiChord,
																										  this.msmiMultilingual,
																										  this.msmiPicture});
			resources.ApplyResources(this.msmiGraphicalObjects, "msmiGraphicalObjects");
			this.msmiGraphicalObjects.Name = "msmiGraphicalObjects";
			this.msmiGraphicalObjects.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiGraphicalObjects_Paint);
			// 
			// msmiLine
			// 
			this.msmiLine.Name = "msmiLine";
			resources.ApplyResources(this.msmiLine, "msmiLine");
			this.msmiLine.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiLine_Paint);
			this.msmiLine.Click += new System.EventHandler(this.msmiLine_Click);
			// 
			// msmiEllipse
			// 
			this.msmiEllipse.Name = "msmiEllipse";
			resources.ApplyResources(this.msmiEllipse, "msmiEllipse");
			this.msmiEllipse.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiEllipse_Paint);
			this.msmiEllipse.Click += new System.EventHandler(this.msmiEllipse_Click);
			// 
			// msmiRectangle
			// 
			this.msmiRectangle.Name = "msmiRectangle";
			resources.ApplyResources(this.msmiRectangle, "msmiRectangle");
			this.msmiRectangle.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiRectangle_Paint);
			this.msmiRectangle.Click += new System.EventHandler(this.msmiRectangle_Click);
			// 
			// msmiRoundedRectangle
			// 
			this.msmiRoundedRectangle.Name = "msmiRoundedRectangle";
			resources.ApplyResources(this.msmiRoundedRectangle, "msmiRoundedRectangle");
			this.msmiRoundedRectangle.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiRoundedRectangle_Paint);
			this.msmiRoundedRectangle.Click += new System.EventHandler(this.msmiRoundedRectangle_Click);
			// 
			// msmiPolyline
			// 
			this.msmiPolyline.Name = "msmiPolyline";
			resources.ApplyResources(this.msmiPolyline, "msmiPolyline");
			this.msmiPolyline.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiPolyline_Paint);
			this.msmiPolyline.Click += new System.EventHandler(this.msmiPolyline_Click);
			// 
			// msmiPolygon
			// 
			this.msmiPolygon.Name = "msmiPolygon";
			resources.ApplyResources(this.msmiPolygon, "msmiPolygon");
			this.msmiPolygon.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiPolygon_Paint);
			this.msmiPolygon.Click += new System.EventHandler(this.msmiPolygon_Click);
			// 
			// msmiPie
			// 
			this.msmiPie.Name = "msmiPie";
			resources.ApplyResources(this.msmiPie, "msmiPie");
			this.msmiPie.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiPie_Paint);
			this.msmiPie.Click += new System.EventHandler(this.msmiPie_Click);
			// 
			// msmiArc
			// 
			this.msmiArc.Name = "msmiArc";
			resources.ApplyResources(this.msmiArc, "msmiArc");
			this.msmiArc.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiArc_Paint);
			this.msmiArc.Click += new System.EventHandler(this.msmiArc_Click);
			// 
			// msmiChord
			// 
			this.msmiChord.Name = "msmiChord";
			resources.ApplyResources(this.msmiChord, "msmiChord");
			this.msmiChord.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiChord_Paint);
			this.msmiChord.Click += new System.EventHandler(this.msmiChord_Click);
			// 
			// msmiMultilingual
			// 
			this.msmiMultilingual.Name = "msmiMultilingual";
			resources.ApplyResources(this.msmiMultilingual, "msmiMultilingual");
			this.msmiMultilingual.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiMultilingual_Paint);
			this.msmiMultilingual.Click += new System.EventHandler(this.msmiMultilingual_Click);
			// 
			// msmiPicture
			// 
			this.msmiPicture.Name = "msmiPicture";
			resources.ApplyResources(this.msmiPicture, "msmiPicture");
			this.msmiPicture.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiPicture_Paint);
			this.msmiPicture.Click += new System.EventHandler(this.msmiPicture_Click);
			// 
			// msmiButtons
			// 
			this.msmiButtons.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								 this.msmiNavigationButtons,
																								 this.msmiBitAction,
																								 this.msmiWordAction,
																								 this.msmiControlAction,
																								 this.msmiAlarmActions,
																								 this.msmiAdvancedBitButton,
																								 this.msmiWordButton});
			resources.ApplyResources(this.msmiButtons, "msmiButtons");
			this.msmiButtons.Name = "msmiButtons";
			this.msmiButtons.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiButtons_Paint);
			// 
			// msmiNavigationButtons
			// 
			this.msmiNavigationButtons.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																											this.msmiGotoScreen,
																											this.msmiGotoNextScreen,
																											this.msmiGotoPreviousScreen,
																											this.msmiOpenPopupScreen});
			resources.ApplyResources(this.msmiNavigationButtons, "msmiNavigationButtons");
			this.msmiNavigationButtons.Name = "msmiNavigationButtons";
			this.msmiNavigationButtons.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiNavigationButtons_Paint);
			// 
			// msmiGotoScreen
			// 
			resources.ApplyResources(this.msmiGotoScreen, "msmiGotoScreen");
			this.msmiGotoScreen.Name = "msmiGotoScreen";
			this.msmiGotoScreen.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiGotoScreen_Paint);
			this.msmiGotoScreen.Click += new System.EventHandler(this.msmiGotoScreen_Click);
			// 
			// msmiGotoNextScreen
			// 
			resources.ApplyResources(this.msmiGotoNextScreen, "msmiGotoNextScreen");
			this.msmiGotoNextScreen.Name = "msmiGotoNextScreen";
			this.msmiGotoNextScreen.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiGotoNextScreen_Paint);
			this.msmiGotoNextScreen.Click += new System.EventHandler(this.msmiGotoNextScreen_Click);
			// 
			// msmiGotoPreviousScreen
			// 
			resources.ApplyResources(this.msmiGotoPreviousScreen, "msmiGotoPreviousScreen");
			this.msmiGotoPreviousScreen.Name = "msmiGotoPreviousScreen";
			this.msmiGotoPreviousScreen.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiGotoPreviousScreen_Paint);
			this.msmiGotoPreviousScreen.Click += new System.EventHandler(this.msmiGotoPreviousScreen_Click);
			// 
			// msmiOpenPopupScreen
			// 
			resources.ApplyResources(this.msmiOpenPopupScreen, "msmiOpenPopupScreen");
			this.msmiOpenPopupScreen.Name = "msmiOpenPopupScreen";
			this.msmiOpenPopupScreen.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiOpenPopupScreen_Paint);
			this.msmiOpenPopupScreen.Click += new System.EventHandler(this.msmiOpenPopupScreen_Click);
			// 
			// msmiBitAction
			// 
			this.msmiBitAction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								   this.msmiSetBit,
																								   this.msmiResetBit,
																								   this.msmiToggleBit,
																								   this.msmiHoldOn,
																								   this.msmiHoldOff});
			resources.ApplyResources(this.msmiBitAction, "msmiBitAction");
			this.msmiBitAction.Name = "msmiBitAction";
			this.msmiBitAction.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiBitAction_Paint);
			// 
			// msmiSetBit
			// 
			this.msmiSetBit.Name = "msmiSetBit";
			resources.ApplyResources(this.msmiSetBit, "msmiSetBit");
			this.msmiSetBit.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiSetBit_Paint);
			this.msmiSetBit.Click += new System.EventHandler(this.msmiSetBit_Click);
			// 
			// msmiResetBit
			// 
			this.msmiResetBit.Name = "msmiResetBit";
			resources.ApplyResources(this.msmiResetBit, "msmiResetBit");
			this.msmiResetBit.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiResetBit_Paint);
			this.msmiResetBit.Click += new System.EventHandler(this.msmiResetBit_Click);
			// 
			// msmiToggleBit
			// 
			this.msmiToggleBit.Name = "msmiToggleBit";
			resources.ApplyResources(this.msmiToggleBit, "msmiToggleBit");
			this.msmiToggleBit.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiToggleBit_Paint);
			this.msmiToggleBit.Click += new System.EventHandler(this.msmiToggleBit_Click);
			// 
			// msmiHoldOn
			// 
			this.msmiHoldOn.Name = "msmiHoldOn";
			resources.ApplyResources(this.msmiHoldOn, "msmiHoldOn");
			this.msmiHoldOn.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiHoldOn_Paint);
			this.msmiHoldOn.Click += new System.EventHandler(this.msmiHoldOn_Click);
			// 
			// msmiHoldOff
			// 
			this.msmiHoldOff.Name = "msmiHoldOff";
			resources.ApplyResources(this.msmiHoldOff, "msmiHoldOff");
			this.msmiHoldOff.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiHoldOff_Paint);
			this.msmiHoldOff.Click += new System.EventHandler(this.msmiHoldOff_Click);
			// 
			// msmiWordAction
			// 
			this.msmiWordAction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									this.msmiWriteValueToTag,
																									this.msmiAddValueToTag,
																									this.msmiSubstractValueFromTag,
																									this.msmiAddTagBToTagA,
																									this.msmiSubstractTagBFromTagA});
			resources.ApplyResources(this.msmiWordAction, "msmiWordAction");
			this.msmiWordAction.Name = "msmiWordAction";
			this.msmiWordAction.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiWordAction_Paint);
			// 
			// msmiWriteValueToTag
			// 
			this.msmiWriteValueToTag.Name = "msmiWriteValueToTag";
			resources.ApplyResources(this.msmiWriteValueToTag, "msmiWriteValueToTag");
			this.msmiWriteValueToTag.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiWriteValueToTag_Paint);
			this.msmiWriteValueToTag.Click += new System.EventHandler(this.msmiWriteValueToTag_Click);
			// 
			// msmiAddValueToTag
			// 
			this.msmiAddValueToTag.Name = "msmiAddValueToTag";
			resources.ApplyResources(this.msmiAddValueToTag, "msmiAddValueToTag");
			this.msmiAddValueToTag.Click += new System.EventHandler(this.msmiAddValueToTag_Click);
			// 
			// msmiSubstractValueFromTag
			// 
			this.msmiSubstractValueFromTag.Name = "msmiSubstractValueFromTag";
			resources.ApplyResources(this.msmiSubstractValueFromTag, "msmiSubstractValueFromTag");
			this.msmiSubstractValueFromTag.Click += new System.EventHandler(this.msmiSubstractValueFromTag_Click);
			// 
			// msmiAddTagBToTagA
			// 
			this.msmiAddTagBToTagA.Name = "msmiAddTagBToTagA";
			resources.ApplyResources(this.msmiAddTagBToTagA, "msmiAddTagBToTagA");
			this.msmiAddTagBToTagA.Click += new System.EventHandler(this.msmiAddTagBToTagA_Click);
			// 
			// msmiSubstractTagBFromTagA
			// 
			this.msmiSubstractTagBFromTagA.Name = "msmiSubstractTagBFromTagA";
			resources.ApplyResources(this.msmiSubstractTagBFromTagA, "msmiSubstractTagBFromTagA");
			this.msmiSubstractTagBFromTagA.Click += new System.EventHandler(this.msmiSubstractTagBFromTagA_Click);
			// 
			// msmiControlAction
			// 
			this.msmiControlAction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									   this.msmiPrintAction});
			resources.ApplyResources(this.msmiControlAction, "msmiControlAction");
			this.msmiControlAction.Name = "msmiControlAction";
			this.msmiControlAction.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiControlAction_Paint);
			// 
			// msmiPrintAction
			// 
			this.msmiPrintAction.Name = "msmiPrintAction";
			resources.ApplyResources(this.msmiPrintAction, "msmiPrintAction");
			this.msmiPrintAction.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiPrintAction_Paint);
			this.msmiPrintAction.Click += new System.EventHandler(this.msmiPrintAction_Click);
			// 
			// msmiAlarmActions
			// 
			this.msmiAlarmActions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									   this.msmiAlarmAcknowledge,
																									   this.msmiAcknowledgeAll,
																									   this.msmiNextAlarm,
																									   this.msmiPreviousAlarm});
			resources.ApplyResources(this.msmiAlarmActions, "msmiAlarmActions");
			this.msmiAlarmActions.Name = "msmiAlarmActions";
			this.msmiAlarmActions.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiAlarmActions_Paint);
			// 
			// msmiAlarmAcknowledge
			// 
			this.msmiAlarmAcknowledge.Name = "msmiAlarmAcknowledge";
			resources.ApplyResources(this.msmiAlarmAcknowledge, "msmiAlarmAcknowledge");
			this.msmiAlarmAcknowledge.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiAlarmAcknowledge_Paint);
			this.msmiAlarmAcknowledge.Click += new System.EventHandler(this.msmiAlarmAcknowledge_Click);
			// 
			// msmiAcknowledgeAll
			// 
			this.msmiAcknowledgeAll.Name = "msmiAcknowledgeAll";
			resources.ApplyResources(this.msmiAcknowledgeAll, "msmiAcknowledgeAll");
			this.msmiAcknowledgeAll.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiAcknowledgeAll_Paint);
			this.msmiAcknowledgeAll.Click += new System.EventHandler(this.msmiAcknowledgeAll_Click);
			// 
			// msmiNextAlarm
			// 
			this.msmiNextAlarm.Name = "msmiNextAlarm";
			resources.ApplyResources(this.msmiNextAlarm, "msmiNextAlarm");
			this.msmiNextAlarm.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiNextAlarm_Paint);
			this.msmiNextAlarm.Click += new System.EventHandler(this.msmiNextAlarm_Click);
			// 
			// msmiPreviousAlarm
			// 
			this.msmiPreviousAlarm.Name = "msmiPreviousAlarm";
			resources.ApplyResources(this.msmiPreviousAlarm, "msmiPreviousAlarm");
			this.msmiPreviousAlarm.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiPreviousAlarm_Paint);
			this.msmiPreviousAlarm.Click += new System.EventHandler(this.msmiPreviousAlarm_Click);
			// 
			// msmiAdvancedBitButton
			// 
			this.msmiAdvancedBitButton.Name = "msmiAdvancedBitButton";
			resources.ApplyResources(this.msmiAdvancedBitButton, "msmiAdvancedBitButton");
			this.msmiAdvancedBitButton.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiAdvancedBitButton_Paint);
			this.msmiAdvancedBitButton.Click += new System.EventHandler(this.msmiAdvancedBitButton_Click);
			// 
			// msmiWordButton
			// 
			this.msmiWordButton.Name = "msmiWordButton";
			resources.ApplyResources(this.msmiWordButton, "msmiWordButton");
			this.msmiWordButton.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiWordButton_Paint);
			this.msmiWordButton.Click += new System.EventHandler(this.msmiWordButton_Click);
			// 
			// msmiButtonsInputObjSeparator
			// 
			this.msmiButtonsInputObjSeparator.Name = "msmiButtonsInputObjSeparator";
			resources.ApplyResources(this.msmiButtonsInputObjSeparator, "msmiButtonsInputObjSeparator");
			// 
			// msmiInputObjects
			// 
			this.msmiInputObjects.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									   this.msmiDataEntry,
																									   this.msmiThumbwheelSwitch,
																									   this.msmiSlider,
																									   this.msmiDropdownList,
																									   this.msmiRadioButtons,
																									   this.msmiSelectionBox,
																									   this.msmiKeypad,
																									   this.msmiAsciiKeypad});
			resources.ApplyResources(this.msmiInputObjects, "msmiInputObjects");
			this.msmiInputObjects.Name = "msmiInputObjects";
			this.msmiInputObjects.Paint += new System.Windows.Forms.PaintEventHandler(this.inputObjectsToolStripMenuItem_Paint);
			// 
			// msmiDataEntry
			// 
			this.msmiDataEntry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								   this.msmiBitDataEntry,
																								   this.msmiNumericalDataEntry,
																								   this.msmiTextDataEntry});
			resources.ApplyResources(this.msmiDataEntry, "msmiDataEntry");
			this.msmiDataEntry.Name = "msmiDataEntry";
			this.msmiDataEntry.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiDataEntry_Paint);
			// 
			// msmiBitDataEntry
			// 
			this.msmiBitDataEntry.Name = "msmiBitDataEntry";
			resources.ApplyResources(this.msmiBitDataEntry, "msmiBitDataEntry");
			this.msmiBitDataEntry.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiBitDataEntry_Paint);
			this.msmiBitDataEntry.Click += new System.EventHandler(this.msmiBitDataEntry_Click);
			// 
			// msmiNumericalDataEntry
			// 
			this.msmiNumericalDataEntry.Name = "msmiNumericalDataEntry";
			resources.ApplyResources(this.msmiNumericalDataEntry, "msmiNumericalDataEntry");
			this.msmiNumericalDataEntry.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiNumericalDataEntry_Paint);
			this.msmiNumericalDataEntry.Click += new System.EventHandler(this.msmiNumericalDataEntry_Click);
			// 
			// msmiTextDataEntry
			// 
			this.msmiTextDataEntry.Name = "msmiTextDataEntry";
			resources.ApplyResources(this.msmiTextDataEntry, "msmiTextDataEntry");
			this.msmiTextDataEntry.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiTextDataEntry_Paint);
			this.msmiTextDataEntry.Click += new System.EventHandler(this.msmiTextDataEntry_Click);
			// 
			// msmiThumbwheelSwitch
			// 
			this.msmiThumbwheelSwitch.Name = "msmiThumbwheelSwitch";
			resources.ApplyResources(this.msmiThumbwheelSwitch, "msmiThumbwheelSwitch");
			this.msmiThumbwheelSwitch.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiThumbwheelSwitch_Paint);
			this.msmiThumbwheelSwitch.Click += new System.EventHandler(this.msmiThumbwheelSwitch_Click);
			// 
			// msmiSlider
			// 
			this.msmiSlider.Name = "msmiSlider";
			resources.ApplyResources(this.msmiSlider, "msmiSlider");
			this.msmiSlider.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiSlider_Paint);
			this.msmiSlider.Click += new System.EventHandler(this.msmiSlider_Click);
			// 
			// msmiDropdownList
			// 
			this.msmiDropdownList.Name = "msmiDropdownList";
			resources.ApplyResources(this.msmiDropdownList, "msmiDropdownList");
			this.msmiDropdownList.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiDropdownList_Paint);
			this.msmiDropdownList.Click += new System.EventHandler(this.msmiDropdownList_Click);
			// 
			// msmiRadioButtons
			// 
			this.msmiRadioButtons.Name = "msmiRadioButtons";
			resources.ApplyResources(this.msmiRadioButtons, "msmiRadioButtons");
			this.msmiRadioButtons.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiRadioButtons_Paint);
			this.msmiRadioButtons.Click += new System.EventHandler(this.msmiRadioButtons_Click);
			// 
			// msmiSelectionBox
			// 
			this.msmiSelectionBox.Name = "msmiSelectionBox";
			resources.ApplyResources(this.msmiSelectionBox, "msmiSelectionBox");
			this.msmiSelectionBox.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiSelectionBox_Paint);
			this.msmiSelectionBox.Click += new System.EventHandler(this.msmiSelectionBox_Click);
			// 
			// msmiKeypad
			// 
			this.msmiKeypad.Name = "msmiKeypad";
			resources.ApplyResources(this.msmiKeypad, "msmiKeypad");
			this.msmiKeypad.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiKeypad_Paint);
			this.msmiKeypad.Click += new System.EventHandler(this.msmiKeypad_Click);
			// 
			// msmiAsciiKeypad
			// 
			this.msmiAsciiKeypad.Name = "msmiAsciiKeypad";
			resources.ApplyResources(this.msmiAsciiKeypad, "msmiAsciiKeypad");
			this.msmiAsciiKeypad.Click += new System.EventHandler(this.msmiAsciiKeypad_Click);
			// 
			// msmiDisplayObjects
			// 
			this.msmiDisplayObjects.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																										 this.msmiText,
																										 this.msmiDate,
																										 this.msmiTime,
																										 this.msmiDataDisplay,
																										 this.msmiBitLamp,
																										 this.msmiWordLamp,
																										 this.msmiBarGraph,
																										 this.msmiMultipleBargraph,
																										 this.msmiRealTimeTrend,
																										 this.msmiHistoricalTrend,
																										 this.msmiScale,
																										 this.msmiMeter,
																										 this.msmiAlarm});
			resources.ApplyResources(this.msmiDisplayObjects, "msmiDisplayObjects");
			this.msmiDisplayObjects.Name = "msmiDisplayObjects";
			this.msmiDisplayObjects.Paint += new System.Windows.Forms.PaintEventHandler(this.displayObjectsToolStripMenuItem_Paint);
			// 
			// msmiText
			// 
			this.msmiText.Name = "msmiText";
			resources.ApplyResources(this.msmiText, "msmiText");
			this.msmiText.Click += new System.EventHandler(this.msmiText_Click);
			// 
			// msmiDate
			// 
			this.msmiDate.Name = "msmiDate";
			resources.ApplyResources(this.msmiDate, "msmiDate");
			this.msmiDate.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiDate_Paint);
			this.msmiDate.Click += new System.EventHandler(this.msmiDate_Click);
			// 
			// msmiTime
			// 
			this.msmiTime.Name = "msmiTime";
			resources.ApplyResources(this.msmiTime, "msmiTime");
			this.msmiTime.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiTime_Paint);
			this.msmiTime.Click += new System.EventHandler(this.msmiTime_Click);
			// 
			// msmiDataDisplay
			// 
			this.msmiDataDisplay.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									  this.msmiNumerical,
																									  this.msmiMessage,
																									  this.msmiBitData});
			resources.ApplyResources(this.msmiDataDisplay, "msmiDataDisplay");
			this.msmiDataDisplay.Name = "msmiDataDisplay";
			this.msmiDataDisplay.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiDataDisplay_Paint);
			// 
			// msmiNumerical
			// 
			this.msmiNumerical.Name = "msmiNumerical";
			resources.ApplyResources(this.msmiNumerical, "msmiNumerical");
			this.msmiNumerical.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiNumerical_Paint);
			this.msmiNumerical.Click += new System.EventHandler(this.msmiNumerical_Click);
			// 
			// msmiMessage
			// 
			this.msmiMessage.Name = "msmiMessage";
			resources.ApplyResources(this.msmiMessage, "msmiMessage");
			this.msmiMessage.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiMessage_Paint);
			this.msmiMessage.Click += new System.EventHandler(this.msmiMessage_Click);
			// 
			// msmiBitData
			// 
			this.msmiBitData.Name = "msmiBitData";
			resources.ApplyResources(this.msmiBitData, "msmiBitData");
			this.msmiBitData.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiBitData_Paint);
			this.msmiBitData.Click += new System.EventHandler(this.msmiBitData_Click);
			// 
			// msmiBitLamp
			// 
			this.msmiBitLamp.Name = "msmiBitLamp";
			resources.ApplyResources(this.msmiBitLamp, "msmiBitLamp");
			this.msmiBitLamp.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiBitLamp_Paint);
			this.msmiBitLamp.Click += new System.EventHandler(this.msmiBitLamp_Click);
			// 
			// msmiWordLamp
			// 
			this.msmiWordLamp.Name = "msmiWordLamp";
			resources.ApplyResources(this.msmiWordLamp, "msmiWordLamp");
			this.msmiWordLamp.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiWordLamp_Paint);
			this.msmiWordLamp.Click += new System.EventHandler(this.msmiWordLamp_Click);
			// 
			// msmiBarGraph
			// 
			this.msmiBarGraph.Name = "msmiBarGraph";
			resources.ApplyResources(this.msmiBarGraph, "msmiBarGraph");
			this.msmiBarGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiBarGraph_Paint);
			this.msmiBarGraph.Click += new System.EventHandler(this.msmiBarGraph_Click);
			// 
			// msmiMultipleBargraph
			// 
			this.msmiMultipleBargraph.Name = "msmiMultipleBargraph";
			resources.ApplyResources(this.msmiMultipleBargraph, "msmiMultipleBargraph");
			this.msmiMultipleBargraph.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiMultipleBargraph_Paint);
			this.msmiMultipleBargraph.Click += new System.EventHandler(this.msmiMultipleBargraph_Click);
			// 
			// msmiRealTimeTrend
			// 
			this.msmiRealTimeTrend.Name = "msmiRealTimeTrend";
			resources.ApplyResources(this.msmiRealTimeTrend, "msmiRealTimeTrend");
			this.msmiRealTimeTrend.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiRealTimeTrend_Paint);
			this.msmiRealTimeTrend.Click += new System.EventHandler(this.msmiRealTimeTrend_Click);
			// 
			// msmiHistoricalTrend
			// 
			this.msmiHistoricalTrend.Name = "msmiHistoricalTrend";
			resources.ApplyResources(this.msmiHistoricalTrend, "msmiHistoricalTrend");
			this.msmiHistoricalTrend.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiHistoricalTrend_Paint);
			this.msmiHistoricalTrend.Click += new System.EventHandler(this.msmiHistoricalTrend_Click);
			// 
			// msmiScale
			// 
			this.msmiScale.Name = "msmiScale";
			resources.ApplyResources(this.msmiScale, "msmiScale");
			this.msmiScale.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiScale_Paint);
			this.msmiScale.Click += new System.EventHandler(this.msmiScale_Click);
			// 
			// msmiMeter
			// 
			this.msmiMeter.Name = "msmiMeter";
			resources.ApplyResources(this.msmiMeter, "msmiMeter");
			this.msmiMeter.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiMeter_Paint);
			this.msmiMeter.Click += new System.EventHandler(this.msmiMeter_Click);
			// 
			// msmiAlarm
			// 
			this.msmiAlarm.Name = "msmiAlarm";
			resources.ApplyResources(this.msmiAlarm, "msmiAlarm");
			this.msmiAlarm.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiAlarm_Paint);
			this.msmiAlarm.Click += new System.EventHandler(this.msmiAlarm_Click);
			// 
			// msmiDispObjShowGridSeparator
			// 
			this.msmiDispObjShowGridSeparator.Name = "msmiDispObjShowGridSeparator";
			resources.ApplyResources(this.msmiDispObjShowGridSeparator, "msmiDispObjShowGridSeparator");
			// 
			// msmiShowGrid
			// 
			this.msmiShowGrid.CheckOnClick = true;
			resources.ApplyResources(this.msmiShowGrid, "msmiShowGrid");
			this.msmiShowGrid.Name = "msmiShowGrid";
			this.msmiShowGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiShowGrid_Paint);
			this.msmiShowGrid.Click += new System.EventHandler(this.msmiShowGrid_Click);
			// 
			// msmiTouchGrid
			// 
			this.msmiTouchGrid.CheckOnClick = true;
			this.msmiTouchGrid.Name = "msmiTouchGrid";
			resources.ApplyResources(this.msmiTouchGrid, "msmiTouchGrid");
			this.msmiTouchGrid.Click += new System.EventHandler(this.msmiTouchGrid_Click);
			// 
			// msmiSnapToGrid
			// 
			this.msmiSnapToGrid.CheckOnClick = true;
			this.msmiSnapToGrid.Name = "msmiSnapToGrid";
			resources.ApplyResources(this.msmiSnapToGrid, "msmiSnapToGrid");
			this.msmiSnapToGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiSnapToGrid_Paint);
			this.msmiSnapToGrid.Click += new System.EventHandler(this.msmiSnapToGrid_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			// 
			// msmiConfigureGrid
			// 
			this.msmiConfigureGrid.Name = "msmiConfigureGrid";
			resources.ApplyResources(this.msmiConfigureGrid, "msmiConfigureGrid");
			this.msmiConfigureGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiConfigureGrid_Paint);
			this.msmiConfigureGrid.Click += new System.EventHandler(this.msmiConfigureGrid_Click);
			// 
			// msmiLayout
			// 
			this.msmiLayout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								 this.msmiPattern,
																								 this.msmiLinePatternFileColSeparator,
																								 this.msmiLineWidth,
																								 this.msmiLineColour,
																								 this.msmiFillColor,
																								 this.msmiTextColor,
																								 this.msmiPatternColor,
																								 this.msmiFillColBringToFrontSeparator,
																								 this.msmiBringToFront,
																								 this.msmiSendToBack,
																								 this.msmiBringForward,
																								 this.msmiSendBackward,
																								 this.msmiSendBkwdAlignToSeparator,
																								 this.msmiAlignTo,
																								 this.msmiAlignMiddle,
																								 this.msmiAlignMiddlePlaceEqSeparator,
																								 this.msmiPlaceEqual,
																								 this.msmiMakeEqual,
																								 this.msmiFlip});
			resources.ApplyResources(this.msmiLayout, "msmiLayout");
			this.msmiLayout.Name = "msmiLayout";
			this.msmiLayout.DropDownClosed += new System.EventHandler(this.msmiScreen_DropDownClosed);
			this.msmiLayout.DropDownOpening += new System.EventHandler(this.msmiLayout_DropDownOpening);
			// 
			// msmiPattern
			// 
			this.msmiPattern.Name = "msmiPattern";
			resources.ApplyResources(this.msmiPattern, "msmiPattern");
			this.msmiPattern.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiLinePattern_Paint);
			this.msmiPattern.Click += new System.EventHandler(this.msmiLinePattern_Click);
			// 
			// msmiLinePatternFileColSeparator
			// 
			this.msmiLinePatternFileColSeparator.Name = "msmiLinePatternFileColSeparator";
			resources.ApplyResources(this.msmiLinePatternFileColSeparator, "msmiLinePatternFileColSeparator");
			// 
			// msmiLineWidth
			// 
			this.msmiLineWidth.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								 this.tsmiSingleLine});
			this.msmiLineWidth.Name = "msmiLineWidth";
			resources.ApplyResources(this.msmiLineWidth, "msmiLineWidth");
			this.msmiLineWidth.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiLineWidth_Paint);
			// 
			// tsmiSingleLine
			// 
			this.tsmiSingleLine.Name = "tsmiSingleLine";
			resources.ApplyResources(this.tsmiSingleLine, "tsmiSingleLine");
			this.tsmiSingleLine.Click += new System.EventHandler(this.tsmiSingleLine_Click);
			// 
			// msmiLineColour
			// 
			this.msmiLineColour.Name = "msmiLineColour";
			resources.ApplyResources(this.msmiLineColour, "msmiLineColour");
			this.msmiLineColour.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiLineColour_Paint);
			this.msmiLineColour.Click += new System.EventHandler(this.msmiLineColour_Click);
			// 
			// msmiFillColor
			// 
			this.msmiFillColor.Name = "msmiFillColor";
			resources.ApplyResources(this.msmiFillColor, "msmiFillColor");
			this.msmiFillColor.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiFillPattern_Paint);
			this.msmiFillColor.Click += new System.EventHandler(this.msmiFillColor_Click);
			// 
			// msmiTextColor
			// 
			this.msmiTextColor.Name = "msmiTextColor";
			resources.ApplyResources(this.msmiTextColor, "msmiTextColor");
			this.msmiTextColor.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiTextColor_Paint);
			this.msmiTextColor.Click += new System.EventHandler(this.msmiTextColor_Click);
			// 
			// msmiPatternColor
			// 
			this.msmiPatternColor.Name = "msmiPatternColor";
			resources.ApplyResources(this.msmiPatternColor, "msmiPatternColor");
			this.msmiPatternColor.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiPatternColor_Paint);
			this.msmiPatternColor.Click += new System.EventHandler(this.msmiPatternColor_Click);
			// 
			// msmiFillColBringToFrontSeparator
			// 
			this.msmiFillColBringToFrontSeparator.Name = "msmiFillColBringToFrontSeparator";
			resources.ApplyResources(this.msmiFillColBringToFrontSeparator, "msmiFillColBringToFrontSeparator");
			// 
			// msmiBringToFront
			// 
			this.msmiBringToFront.Name = "msmiBringToFront";
			resources.ApplyResources(this.msmiBringToFront, "msmiBringToFront");
			this.msmiBringToFront.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiBringToFront_Paint);
			this.msmiBringToFront.Click += new System.EventHandler(this.msmiBringToFront_Click);
			// 
			// msmiSendToBack
			// 
			this.msmiSendToBack.Name = "msmiSendToBack";
			resources.ApplyResources(this.msmiSendToBack, "msmiSendToBack");
			this.msmiSendToBack.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiSendToBack_Paint);
			this.msmiSendToBack.Click += new System.EventHandler(this.msmiSendToBack_Click);
			// 
			// msmiBringForward
			// 
			this.msmiBringForward.Name = "msmiBringForward";
			resources.ApplyResources(this.msmiBringForward, "msmiBringForward");
			this.msmiBringForward.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiBringForward_Paint);
			this.msmiBringForward.Click += new System.EventHandler(this.msmiBringForward_Click);
			// 
			// msmiSendBackward
			// 
			this.msmiSendBackward.Name = "msmiSendBackward";
			resources.ApplyResources(this.msmiSendBackward, "msmiSendBackward");
			this.msmiSendBackward.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiSendBackward_Paint);
			this.msmiSendBackward.Click += new System.EventHandler(this.msmiSendBackward_Click);
			// 
			// msmiSendBkwdAlignToSeparator
			// 
			this.msmiSendBkwdAlignToSeparator.Name = "msmiSendBkwdAlignToSeparator";
			resources.ApplyResources(this.msmiSendBkwdAlignToSeparator, "msmiSendBkwdAlignToSeparator");
			// 
			// msmiAlignTo
			// 
			this.msmiAlignTo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								  this.msmiAlignToLeft,
																								  this.msmiAlignToRight,
																								  this.msmiAlignToTop,
																								  this.msmiAlignToBottom});
			resources.ApplyResources(this.msmiAlignTo, "msmiAlignTo");
			this.msmiAlignTo.Name = "msmiAlignTo";
			this.msmiAlignTo.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiAlignTo_Paint);
			// 
			// msmiAlignToLeft
			// 
			this.msmiAlignToLeft.Name = "msmiAlignToLeft";
			resources.ApplyResources(this.msmiAlignToLeft, "msmiAlignToLeft");
			this.msmiAlignToLeft.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiAlignToLeft_Paint);
			this.msmiAlignToLeft.Click += new System.EventHandler(this.msmiAlignToLeft_Click);
			// 
			// msmiAlignToRight
			// 
			this.msmiAlignToRight.Name = "msmiAlignToRight";
			resources.ApplyResources(this.msmiAlignToRight, "msmiAlignToRight");
			this.msmiAlignToRight.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiAlignToRight_Paint);
			this.msmiAlignToRight.Click += new System.EventHandler(this.msmiAlignToRight_Click);
			// 
			// msmiAlignToTop
			// 
			this.msmiAlignToTop.Name = "msmiAlignToTop";
			resources.ApplyResources(this.msmiAlignToTop, "msmiAlignToTop");
			this.msmiAlignToTop.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiAlignToTop_Paint);
			this.msmiAlignToTop.Click += new System.EventHandler(this.msmiAlignToTop_Click);
			// 
			// msmiAlignToBottom
			// 
			this.msmiAlignToBottom.Name = "msmiAlignToBottom";
			resources.ApplyResources(this.msmiAlignToBottom, "msmiAlignToBottom");
			this.msmiAlignToBottom.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiAlignToBottom_Paint);
			this.msmiAlignToBottom.Click += new System.EventHandler(this.msmiAlignToBottom_Click);
			// 
			// msmiAlignMiddle
			// 
			this.msmiAlignMiddle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									  this.msmiAlignMiddleHorizontal,
																									  this.msmiAlignMiddleVertical,
																									  this.msmiAlignMiddleHorizontalwrtShape,
																									  this.msmiAlignMiddleVerticalwrtShape});
			resources.ApplyResources(this.msmiAlignMiddle, "msmiAlignMiddle");
			this.msmiAlignMiddle.Name = "msmiAlignMiddle";
			this.msmiAlignMiddle.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiAlignMiddle_Paint);
			// 
			// msmiAlignMiddleHorizontal
			// 
			this.msmiAlignMiddleHorizontal.Name = "msmiAlignMiddleHorizontal";
			resources.ApplyResources(this.msmiAlignMiddleHorizontal, "msmiAlignMiddleHorizontal");
			this.msmiAlignMiddleHorizontal.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiAlignMiddleHorizontal_Paint);
			this.msmiAlignMiddleHorizontal.Click += new System.EventHandler(this.msmiAlignMiddleHorizontal_Click);
			// 
			// msmiAlignMiddleVertical
			// 
			this.msmiAlignMiddleVertical.Name = "msmiAlignMiddleVertical";
			resources.ApplyResources(this.msmiAlignMiddleVertical, "msmiAlignMiddleVertical");
			this.msmiAlignMiddleVertical.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiAlignMiddleVertical_Paint);
			this.msmiAlignMiddleVertical.Click += new System.EventHandler(this.msmiAlignMiddleVertical_Click);
			// 
			// msmiAlignMiddleHorizontalwrtShape
			// 
			this.msmiAlignMiddleHorizontalwrtShape.Name = "msmiAlignMiddleHorizontalwrtShape";
			resources.ApplyResources(this.msmiAlignMiddleHorizontalwrtShape, "msmiAlignMiddleHorizontalwrtShape");
			this.msmiAlignMiddleHorizontalwrtShape.Click += new System.EventHandler(this.msmiAlignMiddleHorizontalwrtShape_Click);
			// 
			// msmiAlignMiddleVerticalwrtShape
			// 
			this.msmiAlignMiddleVerticalwrtShape.Name = "msmiAlignMiddleVerticalwrtShape";
			resources.ApplyResources(this.msmiAlignMiddleVerticalwrtShape, "msmiAlignMiddleVerticalwrtShape");
			this.msmiAlignMiddleVerticalwrtShape.Click += new System.EventHandler(this.msmiAlignMiddleVerticalwrtShape_Click);
			// 
			// msmiAlignMiddlePlaceEqSeparator
			// 
			this.msmiAlignMiddlePlaceEqSeparator.Name = "msmiAlignMiddlePlaceEqSeparator";
			resources.ApplyResources(this.msmiAlignMiddlePlaceEqSeparator, "msmiAlignMiddlePlaceEqSeparator");
			// 
			// msmiPlaceEqual
			// 
			this.msmiPlaceEqual.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									 this.msmiPlaceEqualHorizontal,
																									 this.msmiPlaceEqualVertical});
			resources.ApplyResources(this.msmiPlaceEqual, "msmiPlaceEqual");
			this.msmiPlaceEqual.Name = "msmiPlaceEqual";
			this.msmiPlaceEqual.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiPlaceEqual_Paint);
			// 
			// msmiPlaceEqualHorizontal
			// 
			this.msmiPlaceEqualHorizontal.Name = "msmiPlaceEqualHorizontal";
			resources.ApplyResources(this.msmiPlaceEqualHorizontal, "msmiPlaceEqualHorizontal");
			this.msmiPlaceEqualHorizontal.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiPlaceEqualHorizontal_Paint);
			this.msmiPlaceEqualHorizontal.Click += new System.EventHandler(this.msmiPlaceEqualHorizontal_Click);
			// 
			// msmiPlaceEqualVertical
			// 
			this.msmiPlaceEqualVertical.Name = "msmiPlaceEqualVertical";
			resources.ApplyResources(this.msmiPlaceEqualVertical, "msmiPlaceEqualVertical");
			this.msmiPlaceEqualVertical.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiPlaceEqualVertical_Paint);
			this.msmiPlaceEqualVertical.Click += new System.EventHandler(this.msmiPlaceEqualVertical_Click);
			// 
			// msmiMakeEqual
			// 
			this.msmiMakeEqual.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								   this.msmiMakeEqualHeight,
																								   this.msmiMakeEqualWidth,
																								   this.msmiMakeEqualSize});
			resources.ApplyResources(this.msmiMakeEqual, "msmiMakeEqual");
			this.msmiMakeEqual.Name = "msmiMakeEqual";
			this.msmiMakeEqual.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiMakeEqual_Paint);
			// 
			// msmiMakeEqualHeight
			// 
			this.msmiMakeEqualHeight.Name = "msmiMakeEqualHeight";
			resources.ApplyResources(this.msmiMakeEqualHeight, "msmiMakeEqualHeight");
			this.msmiMakeEqualHeight.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiMakeEqualHeight_Paint);
			this.msmiMakeEqualHeight.Click += new System.EventHandler(this.msmiMakeEqualHeight_Click);
			// 
			// msmiMakeEqualWidth
			// 
			this.msmiMakeEqualWidth.Name = "msmiMakeEqualWidth";
			resources.ApplyResources(this.msmiMakeEqualWidth, "msmiMakeEqualWidth");
			this.msmiMakeEqualWidth.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiMakeEqualWidth_Paint);
			this.msmiMakeEqualWidth.Click += new System.EventHandler(this.msmiMakeEqualWidth_Click);
			// 
			// msmiMakeEqualSize
			// 
			this.msmiMakeEqualSize.Name = "msmiMakeEqualSize";
			resources.ApplyResources(this.msmiMakeEqualSize, "msmiMakeEqualSize");
			this.msmiMakeEqualSize.Click += new System.EventHandler(this.msmiMakeEqualSize_Click);
			// 
			// msmiFlip
			// 
			this.msmiFlip.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																							  this.msmiFlipHorizontal,
																							  this.msmiFlipVertical});
			resources.ApplyResources(this.msmiFlip, "msmiFlip");
			this.msmiFlip.Name = "msmiFlip";
			this.msmiFlip.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiFlip_Paint);
			// 
			// msmiFlipHorizontal
			// 
			this.msmiFlipHorizontal.Name = "msmiFlipHorizontal";
			resources.ApplyResources(this.msmiFlipHorizontal, "msmiFlipHorizontal");
			this.msmiFlipHorizontal.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiFlipHorizontal_Paint);
			this.msmiFlipHorizontal.Click += new System.EventHandler(this.msmiFlipHorizontal_Click);
			// 
			// msmiFlipVertical
			// 
			this.msmiFlipVertical.Name = "msmiFlipVertical";
			resources.ApplyResources(this.msmiFlipVertical, "msmiFlipVertical");
			this.msmiFlipVertical.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiFlipVertical_Paint);
			this.msmiFlipVertical.Click += new System.EventHandler(this.msmiFlipVertical_Click);
			// 
			// msmiLibraries
			// 
			this.msmiLibraries.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								   this.msmiNewLibrary,
																								   this.msmiOpenLibrary,
																								   this.msmiCloseLibrary});
			resources.ApplyResources(this.msmiLibraries, "msmiLibraries");
			this.msmiLibraries.Name = "msmiLibraries";
			this.msmiLibraries.DropDownClosed += new System.EventHandler(this.msmiScreen_DropDownClosed);
			// 
			// msmiNewLibrary
			// 
			this.msmiNewLibrary.Name = "msmiNewLibrary";
			resources.ApplyResources(this.msmiNewLibrary, "msmiNewLibrary");
			this.msmiNewLibrary.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiNewLibrary_Paint);
			this.msmiNewLibrary.Click += new System.EventHandler(this.msmiNewLibrary_Click);
			// 
			// msmiOpenLibrary
			// 
			this.msmiOpenLibrary.Name = "msmiOpenLibrary";
			resources.ApplyResources(this.msmiOpenLibrary, "msmiOpenLibrary");
			this.msmiOpenLibrary.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiOpenLibrary_Paint);
			this.msmiOpenLibrary.Click += new System.EventHandler(this.msmiOpenLibrary_Click);
			// 
			// msmiCloseLibrary
			// 
			this.msmiCloseLibrary.Name = "msmiCloseLibrary";
			resources.ApplyResources(this.msmiCloseLibrary, "msmiCloseLibrary");
			this.msmiCloseLibrary.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiCloseLibrary_Paint);
			this.msmiCloseLibrary.Click += new System.EventHandler(this.msmiCloseLibrary_Click);
			// 
			// msmiWindow
			// 
			this.msmiWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								this.msmiCascade,
																								this.msmiTile,
																								this.msmiCloseAll,
																								this.msmiCloseAllListOfOpenScrSeparator,
																								this.msmiListOfOpenScreens});
			resources.ApplyResources(this.msmiWindow, "msmiWindow");
			this.msmiWindow.Name = "msmiWindow";
			this.msmiWindow.DropDownClosed += new System.EventHandler(this.msmiScreen_DropDownClosed);
			this.msmiWindow.DropDownOpening += new System.EventHandler(this.msmiWindow_DropDownOpening);
			// 
			// msmiCascade
			// 
			this.msmiCascade.Name = "msmiCascade";
			resources.ApplyResources(this.msmiCascade, "msmiCascade");
			this.msmiCascade.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiCascade_Paint);
			this.msmiCascade.Click += new System.EventHandler(this.msmiCascade_Click);
			// 
			// msmiTile
			// 
			this.msmiTile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																							  this.msmiTileHorizontal,
																							  this.msmiTileVertical});
			resources.ApplyResources(this.msmiTile, "msmiTile");
			this.msmiTile.Name = "msmiTile";
			this.msmiTile.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiTile_Paint);
			// 
			// msmiTileHorizontal
			// 
			resources.ApplyResources(this.msmiTileHorizontal, "msmiTileHorizontal");
			this.msmiTileHorizontal.Name = "msmiTileHorizontal";
			this.msmiTileHorizontal.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiTileHorizontal_Paint);
			this.msmiTileHorizontal.Click += new System.EventHandler(this.msmiTileHorizontal_Click);
			// 
			// msmiTileVertical
			// 
			resources.ApplyResources(this.msmiTileVertical, "msmiTileVertical");
			this.msmiTileVertical.Name = "msmiTileVertical";
			this.msmiTileVertical.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiTileVertical_Paint);
			this.msmiTileVertical.Click += new System.EventHandler(this.msmiTileVertical_Click);
			// 
			// msmiCloseAll
			// 
			this.msmiCloseAll.Name = "msmiCloseAll";
			resources.ApplyResources(this.msmiCloseAll, "msmiCloseAll");
			this.msmiCloseAll.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiCloseAll_Paint);
			this.msmiCloseAll.Click += new System.EventHandler(this.msmiCloseAll_Click);
			// 
			// msmiCloseAllListOfOpenScrSeparator
			// 
			this.msmiCloseAllListOfOpenScrSeparator.Name = "msmiCloseAllListOfOpenScrSeparator";
			resources.ApplyResources(this.msmiCloseAllListOfOpenScrSeparator, "msmiCloseAllListOfOpenScrSeparator");
			// 
			// msmiListOfOpenScreens
			// 
			this.msmiListOfOpenScreens.Name = "msmiListOfOpenScreens";
			resources.ApplyResources(this.msmiListOfOpenScreens, "msmiListOfOpenScreens");
			this.msmiListOfOpenScreens.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiListOfOpenScreens_Paint);
			this.msmiListOfOpenScreens.Click += new System.EventHandler(this.msmiListOfOpenScreens_Click);
			// 
			// msmiHelp
			// 
			this.msmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																							  this.msmiIndex,
																							  this.msmiSearch,
																							  this.msmiSearchAboutSeparator,
																							  this.msmiAbout});
			resources.ApplyResources(this.msmiHelp, "msmiHelp");
			this.msmiHelp.Name = "msmiHelp";
			this.msmiHelp.DropDownClosed += new System.EventHandler(this.msmiScreen_DropDownClosed);
			// 
			// msmiIndex
			// 
			this.msmiIndex.Name = "msmiIndex";
			resources.ApplyResources(this.msmiIndex, "msmiIndex");
			this.msmiIndex.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiIndex_Paint);
			this.msmiIndex.Click += new System.EventHandler(this.msmiIndex_Click);
			// 
			// msmiSearch
			// 
			this.msmiSearch.Name = "msmiSearch";
			resources.ApplyResources(this.msmiSearch, "msmiSearch");
			this.msmiSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiSearch_Paint);
			this.msmiSearch.Click += new System.EventHandler(this.msmiSearch_Click);
			// 
			// msmiSearchAboutSeparator
			// 
			this.msmiSearchAboutSeparator.Name = "msmiSearchAboutSeparator";
			resources.ApplyResources(this.msmiSearchAboutSeparator, "msmiSearchAboutSeparator");
			// 
			// msmiAbout
			// 
			this.msmiAbout.Name = "msmiAbout";
			resources.ApplyResources(this.msmiAbout, "msmiAbout");
			this.msmiAbout.Paint += new System.Windows.Forms.PaintEventHandler(this.msmiAbout_Paint);
			this.msmiAbout.Click += new System.EventHandler(this.msmiAbout_Click);
			// 
			// imlScreenMDI_Image
			// 
			this.imlScreenMDI_Image.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlScreenMDI_Image.ImageStream")));
			this.imlScreenMDI_Image.TransparentColor = System.Drawing.Color.Transparent;
			this.imlScreenMDI_Image.Images.SetKeyName(0, "Close.BMP");
			this.imlScreenMDI_Image.Images.SetKeyName(1, "Bookmark.bmp");
			this.imlScreenMDI_Image.Images.SetKeyName(2, "screen.jpg");
			// 
			// sStripScreenMDI
			// 
			this.sStripScreenMDI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																							 this.ssLblScreenMDI_SelectedObjectText,
																							 this.ssLblScreenMDI_ObjectTLX,
																							 this.ssLblScreenMDI_ObjectTLY,
																							 this.ssLblScreenMDI_StatusInfoDisp,
																							 this.ssLblScreenMDI_ObjectWidth,
																							 this.ssLblScreenMDI_ObjectHeight,
																							 this.ssLblScreenMDI_ScreenXcoordinate,
																							 this.ssLblScreenMDI_ScreenYcoordinate,
																							 this.ssLblScreenMDI_ScratchpadAreaColorRect,
																							 this.ssLblScreenMDI_SCratchPadAreaColor,
																							 this.ssLblScreenMDI_ScreenColorRect,
																							 this.ssLblScreenMDI_ScreenColor});
			resources.ApplyResources(this.sStripScreenMDI, "sStripScreenMDI");
			this.sStripScreenMDI.Name = "sStripScreenMDI";
			// 
			// ssLblScreenMDI_SelectedObjectText
			// 
			this.ssLblScreenMDI_SelectedObjectText.Name = "ssLblScreenMDI_SelectedObjectText";
			resources.ApplyResources(this.ssLblScreenMDI_SelectedObjectText, "ssLblScreenMDI_SelectedObjectText");
			// 
			// ssLblScreenMDI_ObjectTLX
			// 
			resources.ApplyResources(this.ssLblScreenMDI_ObjectTLX, "ssLblScreenMDI_ObjectTLX");
			this.ssLblScreenMDI_ObjectTLX.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.ssLblScreenMDI_ObjectTLX.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.ssLblScreenMDI_ObjectTLX.Name = "ssLblScreenMDI_ObjectTLX";
			// 
			// ssLblScreenMDI_ObjectTLY
			// 
			resources.ApplyResources(this.ssLblScreenMDI_ObjectTLY, "ssLblScreenMDI_ObjectTLY");
			this.ssLblScreenMDI_ObjectTLY.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.ssLblScreenMDI_ObjectTLY.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.ssLblScreenMDI_ObjectTLY.Name = "ssLblScreenMDI_ObjectTLY";
			// 
			// ssLblScreenMDI_StatusInfoDisp
			// 
			this.ssLblScreenMDI_StatusInfoDisp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ssLblScreenMDI_StatusInfoDisp.Name = "ssLblScreenMDI_StatusInfoDisp";
			resources.ApplyResources(this.ssLblScreenMDI_StatusInfoDisp, "ssLblScreenMDI_StatusInfoDisp");
			this.ssLblScreenMDI_StatusInfoDisp.Spring = true;
			// 
			// ssLblScreenMDI_ObjectWidth
			// 
			resources.ApplyResources(this.ssLblScreenMDI_ObjectWidth, "ssLblScreenMDI_ObjectWidth");
			this.ssLblScreenMDI_ObjectWidth.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.ssLblScreenMDI_ObjectWidth.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.ssLblScreenMDI_ObjectWidth.Name = "ssLblScreenMDI_ObjectWidth";
			// 
			// ssLblScreenMDI_ObjectHeight
			// 
			resources.ApplyResources(this.ssLblScreenMDI_ObjectHeight, "ssLblScreenMDI_ObjectHeight");
			this.ssLblScreenMDI_ObjectHeight.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.ssLblScreenMDI_ObjectHeight.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.ssLblScreenMDI_ObjectHeight.Name = "ssLblScreenMDI_ObjectHeight";
			// 
			// ssLblScreenMDI_ScreenXcoordinate
			// 
			resources.ApplyResources(this.ssLblScreenMDI_ScreenXcoordinate, "ssLblScreenMDI_ScreenXcoordinate");
			this.ssLblScreenMDI_ScreenXcoordinate.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.ssLblScreenMDI_ScreenXcoordinate.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.ssLblScreenMDI_ScreenXcoordinate.Name = "ssLblScreenMDI_ScreenXcoordinate";
			// 
			// ssLblScreenMDI_ScreenYcoordinate
			// 
			resources.ApplyResources(this.ssLblScreenMDI_ScreenYcoordinate, "ssLblScreenMDI_ScreenYcoordinate");
			this.ssLblScreenMDI_ScreenYcoordinate.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.ssLblScreenMDI_ScreenYcoordinate.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.ssLblScreenMDI_ScreenYcoordinate.Margin = new System.Windows.Forms.Padding(8, 3, 0, 2);
			this.ssLblScreenMDI_ScreenYcoordinate.Name = "ssLblScreenMDI_ScreenYcoordinate";
			// 
			// ssLblScreenMDI_ScratchpadAreaColorRect
			// 
			this.ssLblScreenMDI_ScratchpadAreaColorRect.BackColor = System.Drawing.Color.LightGray;
			this.ssLblScreenMDI_ScratchpadAreaColorRect.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.ssLblScreenMDI_ScratchpadAreaColorRect.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.ssLblScreenMDI_ScratchpadAreaColorRect.Margin = new System.Windows.Forms.Padding(8, 3, 10, 2);
			this.ssLblScreenMDI_ScratchpadAreaColorRect.Name = "ssLblScreenMDI_ScratchpadAreaColorRect";
			resources.ApplyResources(this.ssLblScreenMDI_ScratchpadAreaColorRect, "ssLblScreenMDI_ScratchpadAreaColorRect");
			this.ssLblScreenMDI_ScratchpadAreaColorRect.Click += new System.EventHandler(this.ssLblScreenMDI_ScratchpadAreaColorRect_Click);
			// 
			// ssLblScreenMDI_SCratchPadAreaColor
			// 
			this.ssLblScreenMDI_SCratchPadAreaColor.Name = "ssLblScreenMDI_SCratchPadAreaColor";
			resources.ApplyResources(this.ssLblScreenMDI_SCratchPadAreaColor, "ssLblScreenMDI_SCratchPadAreaColor");
			// 
			// ssLblScreenMDI_ScreenColorRect
			// 
			this.ssLblScreenMDI_ScreenColorRect.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.ssLblScreenMDI_ScreenColorRect.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.ssLblScreenMDI_ScreenColorRect.Margin = new System.Windows.Forms.Padding(0, 3, 20, 2);
			this.ssLblScreenMDI_ScreenColorRect.Name = "ssLblScreenMDI_ScreenColorRect";
			resources.ApplyResources(this.ssLblScreenMDI_ScreenColorRect, "ssLblScreenMDI_ScreenColorRect");
			// 
			// ssLblScreenMDI_ScreenColor
			// 
			this.ssLblScreenMDI_ScreenColor.Name = "ssLblScreenMDI_ScreenColor";
			resources.ApplyResources(this.ssLblScreenMDI_ScreenColor, "ssLblScreenMDI_ScreenColor");
			// 
			// imlScreenMDI_ErrorWarning
			// 
			this.imlScreenMDI_ErrorWarning.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlScreenMDI_ErrorWarning.ImageStream")));
			this.imlScreenMDI_ErrorWarning.TransparentColor = System.Drawing.Color.Transparent;
			this.imlScreenMDI_ErrorWarning.Images.SetKeyName(0, "");
			this.imlScreenMDI_ErrorWarning.Images.SetKeyName(1, "");
			// 
			// tsFile
			// 
			resources.ApplyResources(this.tsFile, "tsFile");
			this.tsFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																					this.tsbNew,
																					this.tsbNewPopUpScreen,
																					this.tsbOpen,
																					this.tsbPrint,
																					this.tsbPrintPreview,
																					this.tsbDelete,
																					this.tsbBookmark,
																					this.tsbClearBookmark,
																					this.tsbPreviousBookmark,
																					this.tsbNextBookmark,
																					this.tsbZoomIn,
																					this.tsbZoomOut,
																					this.tssZoomOutGotoFirst,
																					this.tsbZoomFactor,
																					this.tsbFirstScreen,
																					this.tsbPrevScreen,
																					this.tsbNextScreen,
																					this.tsbLastScreen,
																					this.tssGotoLastProperties,
																					this.tsbProperties,
																					this.tsbScreenExplorer,
																					this.tsbView,
																					this.tssPrintPreviewCut,
																					this.tsbCut,
																					this.tsbCopy,
																					this.tsbPaste,
																					this.tsbPrev,
																					this.tsbNext,
																					this.tssPasteUndo,
																					this.tsbUndo,
																					this.tsbRedo});
			this.tsFile.Name = "tsFile";
			// 
			// tsbNew
			// 
			this.tsbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbNew, "tsbNew");
			this.tsbNew.Name = "tsbNew";
			this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
			// 
			// tsbNewPopUpScreen
			// 
			this.tsbNewPopUpScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbNewPopUpScreen, "tsbNewPopUpScreen");
			this.tsbNewPopUpScreen.Name = "tsbNewPopUpScreen";
			this.tsbNewPopUpScreen.Click += new System.EventHandler(this.tsbNewPopUpScreen_Click);
			// 
			// tsbOpen
			// 
			this.tsbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbOpen, "tsbOpen");
			this.tsbOpen.Name = "tsbOpen";
			this.tsbOpen.Click += new System.EventHandler(this.tsbOpen_Click);
			// 
			// tsbPrint
			// 
			this.tsbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbPrint, "tsbPrint");
			this.tsbPrint.Name = "tsbPrint";
			this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
			// 
			// tsbPrintPreview
			// 
			this.tsbPrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbPrintPreview, "tsbPrintPreview");
			this.tsbPrintPreview.Name = "tsbPrintPreview";
			this.tsbPrintPreview.Click += new System.EventHandler(this.tsbPrintPreview_Click);
			// 
			// tsbDelete
			// 
			this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbDelete, "tsbDelete");
			this.tsbDelete.Name = "tsbDelete";
			this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
			// 
			// tsbBookmark
			// 
			this.tsbBookmark.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbBookmark, "tsbBookmark");
			this.tsbBookmark.Name = "tsbBookmark";
			this.tsbBookmark.Click += new System.EventHandler(this.tsbBookmark_Click);
			// 
			// tsbClearBookmark
			// 
			this.tsbClearBookmark.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbClearBookmark, "tsbClearBookmark");
			this.tsbClearBookmark.Name = "tsbClearBookmark";
			this.tsbClearBookmark.Click += new System.EventHandler(this.tsbClearBookmark_Click);
			// 
			// tsbPreviousBookmark
			// 
			this.tsbPreviousBookmark.BackColor = System.Drawing.SystemColors.Control;
			this.tsbPreviousBookmark.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbPreviousBookmark, "tsbPreviousBookmark");
			this.tsbPreviousBookmark.Name = "tsbPreviousBookmark";
			this.tsbPreviousBookmark.Click += new System.EventHandler(this.tsbPreviousBookmark_Click);
			// 
			// tsbNextBookmark
			// 
			this.tsbNextBookmark.BackColor = System.Drawing.SystemColors.Control;
			this.tsbNextBookmark.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbNextBookmark, "tsbNextBookmark");
			this.tsbNextBookmark.Name = "tsbNextBookmark";
			this.tsbNextBookmark.Click += new System.EventHandler(this.tsbNextBookmark_Click);
			// 
			// tsbZoomIn
			// 
			this.tsbZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbZoomIn, "tsbZoomIn");
			this.tsbZoomIn.Name = "tsbZoomIn";
			this.tsbZoomIn.Click += new System.EventHandler(this.tsbZoomIn_Click);
			// 
			// tsbZoomOut
			// 
			this.tsbZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbZoomOut, "tsbZoomOut");
			this.tsbZoomOut.Name = "tsbZoomOut";
			this.tsbZoomOut.Click += new System.EventHandler(this.tsbZoomOut_Click);
			// 
			// tssZoomOutGotoFirst
			// 
			this.tssZoomOutGotoFirst.Name = "tssZoomOutGotoFirst";
			resources.ApplyResources(this.tssZoomOutGotoFirst, "tssZoomOutGotoFirst");
			// 
			// tsbZoomFactor
			// 
			this.tsbZoomFactor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tsbZoomFactor.Items.AddRange(new object[] {
															   resources.GetString("tsbZoomFactor.Items"),
															   resources.GetString("tsbZoomFactor.Items1"),
															   resources.GetString("tsbZoomFactor.Items2"),
															   resources.GetString("tsbZoomFactor.Items3"),
															   resources.GetString("tsbZoomFactor.Items4"),
															   resources.GetString("tsbZoomFactor.Items5"),
															   resources.GetString("tsbZoomFactor.Items6")});
			this.tsbZoomFactor.Name = "tsbZoomFactor";
			resources.ApplyResources(this.tsbZoomFactor, "tsbZoomFactor");
			this.tsbZoomFactor.SelectedIndexChanged += new System.EventHandler(this.tsbZoomFactor_SelectedIndexChanged);
			this.tsbZoomFactor.TextChanged += new System.EventHandler(this.tsbZoomFactor_SelectedIndexChanged);
			// 
			// tsbFirstScreen
			// 
			this.tsbFirstScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbFirstScreen, "tsbFirstScreen");
			this.tsbFirstScreen.Name = "tsbFirstScreen";
			this.tsbFirstScreen.Click += new System.EventHandler(this.tsbFirstScreen_Click);
			// 
			// tsbPrevScreen
			// 
			this.tsbPrevScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbPrevScreen, "tsbPrevScreen");
			this.tsbPrevScreen.Name = "tsbPrevScreen";
			this.tsbPrevScreen.Click += new System.EventHandler(this.tsbPrevScreen_Click);
			// 
			// tsbNextScreen
			// 
			this.tsbNextScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbNextScreen, "tsbNextScreen");
			this.tsbNextScreen.Name = "tsbNextScreen";
			this.tsbNextScreen.Click += new System.EventHandler(this.tsbNextScreen_Click);
			// 
			// tsbLastScreen
			// 
			this.tsbLastScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbLastScreen, "tsbLastScreen");
			this.tsbLastScreen.Name = "tsbLastScreen";
			this.tsbLastScreen.Click += new System.EventHandler(this.tsbLastScreen_Click);
			// 
			// tssGotoLastProperties
			// 
			this.tssGotoLastProperties.Name = "tssGotoLastProperties";
			resources.ApplyResources(this.tssGotoLastProperties, "tssGotoLastProperties");
			// 
			// tsbProperties
			// 
			this.tsbProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbProperties, "tsbProperties");
			this.tsbProperties.Name = "tsbProperties";
			this.tsbProperties.Click += new System.EventHandler(this.tsbProperties_Click);
			// 
			// tsbScreenExplorer
			// 
			this.tsbScreenExplorer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbScreenExplorer, "tsbScreenExplorer");
			this.tsbScreenExplorer.Name = "tsbScreenExplorer";
			this.tsbScreenExplorer.Click += new System.EventHandler(this.tsbScreenExplorer_Click);
			// 
			// tsbView
			// 
			this.tsbView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbView, "tsbView");
			this.tsbView.Name = "tsbView";
			this.tsbView.Click += new System.EventHandler(this.tsbView_Click);
			// 
			// tssPrintPreviewCut
			// 
			this.tssPrintPreviewCut.Name = "tssPrintPreviewCut";
			resources.ApplyResources(this.tssPrintPreviewCut, "tssPrintPreviewCut");
			// 
			// tsbCut
			// 
			this.tsbCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbCut, "tsbCut");
			this.tsbCut.Name = "tsbCut";
			this.tsbCut.Click += new System.EventHandler(this.tsbCut_Click);
			// 
			// tsbCopy
			// 
			this.tsbCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbCopy, "tsbCopy");
			this.tsbCopy.Name = "tsbCopy";
			this.tsbCopy.Click += new System.EventHandler(this.tsbCopy_Click);
			// 
			// tsbPaste
			// 
			this.tsbPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbPaste, "tsbPaste");
			this.tsbPaste.Name = "tsbPaste";
			this.tsbPaste.Click += new System.EventHandler(this.tsbPaste_Click);
			// 
			// tsbPrev
			// 
			this.tsbPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbPrev, "tsbPrev");
			this.tsbPrev.Name = "tsbPrev";
			this.tsbPrev.Click += new System.EventHandler(this.tsbPrev_Click);
			// 
			// tsbNext
			// 
			this.tsbNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbNext, "tsbNext");
			this.tsbNext.Name = "tsbNext";
			this.tsbNext.Click += new System.EventHandler(this.tsbNext_Click);
			// 
			// tssPasteUndo
			// 
			this.tssPasteUndo.Name = "tssPasteUndo";
			resources.ApplyResources(this.tssPasteUndo, "tssPasteUndo");
			// 
			// tsbUndo
			// 
			this.tsbUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbUndo, "tsbUndo");
			this.tsbUndo.Name = "tsbUndo";
			this.tsbUndo.Click += new System.EventHandler(this.tsbUndo_Click);
			// 
			// tsbRedo
			// 
			this.tsbRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbRedo, "tsbRedo");
			this.tsbRedo.Name = "tsbRedo";
			this.tsbRedo.Click += new System.EventHandler(this.tsbRedo_Click);
			// 
			// tsLayout
			// 
			resources.ApplyResources(this.tsLayout, "tsLayout");
			this.tsLayout.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																					  this.tsbBringToFront,
																					  this.tsbSendToback,
																					  this.tssMvToFrontAlignToLeft,
																					  this.tsbAlignLeft,
																					  this.tsbAlignRight,
																					  this.tsbAlignTop,
																					  this.tsbAlignBottom,
																					  this.tssAlignBottomAlignMiddle,
																					  this.tsbAlignMiddleHorizontal,
																					  this.tsbAlignMiddleVertical,
																					  this.tsbAlignwrtShapeMiddleHorizontal,
																					  this.tsbAlignwrtShapeMiddleVertical,
																					  this.tssAlignMiddlePlaceEqual,
																					  this.tsbPlaceEqHorizontal,
																					  this.tsbPlaceEqVertical,
																					  this.tssPlaceEqMakeEq,
																					  this.tsbMakeEqualWidth,
																					  this.tsbMakeEqualHeight,
																					  this.tsbMakeEqualSize,
																					  this.tssMakeEqFlip,
																					  this.tsbFlipHorizontal,
																					  this.tsbFlipVertical,
																					  this.tssFlipMkGrp,
																					  this.tsbMakeGroup,
																					  this.tsbBreakGroup,
																					  this.tsbMakeComponent,
																					  this.tsbBreakComponent});
			this.tsLayout.Name = "tsLayout";
			// 
			// tsbBringToFront
			// 
			this.tsbBringToFront.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbBringToFront, "tsbBringToFront");
			this.tsbBringToFront.Name = "tsbBringToFront";
			this.tsbBringToFront.Click += new System.EventHandler(this.tsbBringToFront_Click);
			// 
			// tsbSendToback
			// 
			this.tsbSendToback.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbSendToback, "tsbSendToback");
			this.tsbSendToback.Name = "tsbSendToback";
			this.tsbSendToback.Click += new System.EventHandler(this.tsbSendToback_Click);
			// 
			// tssMvToFrontAlignToLeft
			// 
			this.tssMvToFrontAlignToLeft.Name = "tssMvToFrontAlignToLeft";
			resources.ApplyResources(this.tssMvToFrontAlignToLeft, "tssMvToFrontAlignToLeft");
			// 
			// tsbAlignLeft
			// 
			this.tsbAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbAlignLeft, "tsbAlignLeft");
			this.tsbAlignLeft.Name = "tsbAlignLeft";
			this.tsbAlignLeft.Click += new System.EventHandler(this.tsbAlignLeft_Click);
			// 
			// tsbAlignRight
			// 
			this.tsbAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbAlignRight, "tsbAlignRight");
			this.tsbAlignRight.Name = "tsbAlignRight";
			this.tsbAlignRight.Click += new System.EventHandler(this.tsbAlignRight_Click);
			// 
			// tsbAlignTop
			// 
			this.tsbAlignTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbAlignTop, "tsbAlignTop");
			this.tsbAlignTop.Name = "tsbAlignTop";
			this.tsbAlignTop.Click += new System.EventHandler(this.tsbAlignTop_Click);
			// 
			// tsbAlignBottom
			// 
			this.tsbAlignBottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbAlignBottom, "tsbAlignBottom");
			this.tsbAlignBottom.Name = "tsbAlignBottom";
			this.tsbAlignBottom.Click += new System.EventHandler(this.tsbAlignBottom_Click);
			// 
			// tssAlignBottomAlignMiddle
			// 
			this.tssAlignBottomAlignMiddle.Name = "tssAlignBottomAlignMiddle";
			resources.ApplyResources(this.tssAlignBottomAlignMiddle, "tssAlignBottomAlignMiddle");
			// 
			// tsbAlignMiddleHorizontal
			// 
			this.tsbAlignMiddleHorizontal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbAlignMiddleHorizontal, "tsbAlignMiddleHorizontal");
			this.tsbAlignMiddleHorizontal.Name = "tsbAlignMiddleHorizontal";
			this.tsbAlignMiddleHorizontal.Click += new System.EventHandler(this.tsbAlignMiddleHorizontal_Click);
			// 
			// tsbAlignMiddleVertical
			// 
			this.tsbAlignMiddleVertical.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbAlignMiddleVertical, "tsbAlignMiddleVertical");
			this.tsbAlignMiddleVertical.Name = "tsbAlignMiddleVertical";
			this.tsbAlignMiddleVertical.Click += new System.EventHandler(this.tsbAlignMiddleVertical_Click);
			// 
			// tsbAlignwrtShapeMiddleHorizontal
			// 
			this.tsbAlignwrtShapeMiddleHorizontal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbAlignwrtShapeMiddleHorizontal, "tsbAlignwrtShapeMiddleHorizontal");
			this.tsbAlignwrtShapeMiddleHorizontal.Name = "tsbAlignwrtShapeMiddleHorizontal";
			this.tsbAlignwrtShapeMiddleHorizontal.Click += new System.EventHandler(this.tsbAlignwrtShapeMiddleHorizontal_Click);
			// 
			// tsbAlignwrtShapeMiddleVertical
			// 
			this.tsbAlignwrtShapeMiddleVertical.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbAlignwrtShapeMiddleVertical, "tsbAlignwrtShapeMiddleVertical");
			this.tsbAlignwrtShapeMiddleVertical.Name = "tsbAlignwrtShapeMiddleVertical";
			this.tsbAlignwrtShapeMiddleVertical.Click += new System.EventHandler(this.tsbAlignwrtShapeMiddleVertical_Click);
			// 
			// tssAlignMiddlePlaceEqual
			// 
			this.tssAlignMiddlePlaceEqual.Name = "tssAlignMiddlePlaceEqual";
			resources.ApplyResources(this.tssAlignMiddlePlaceEqual, "tssAlignMiddlePlaceEqual");
			// 
			// tsbPlaceEqHorizontal
			// 
			this.tsbPlaceEqHorizontal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbPlaceEqHorizontal, "tsbPlaceEqHorizontal");
			this.tsbPlaceEqHorizontal.Name = "tsbPlaceEqHorizontal";
			this.tsbPlaceEqHorizontal.Click += new System.EventHandler(this.tsbPlaceEqHorizontal_Click);
			// 
			// tsbPlaceEqVertical
			// 
			this.tsbPlaceEqVertical.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbPlaceEqVertical, "tsbPlaceEqVertical");
			this.tsbPlaceEqVertical.Name = "tsbPlaceEqVertical";
			this.tsbPlaceEqVertical.Click += new System.EventHandler(this.tsbPlaceEqVertical_Click);
			// 
			// tssPlaceEqMakeEq
			// 
			this.tssPlaceEqMakeEq.Name = "tssPlaceEqMakeEq";
			resources.ApplyResources(this.tssPlaceEqMakeEq, "tssPlaceEqMakeEq");
			// 
			// tsbMakeEqualWidth
			// 
			this.tsbMakeEqualWidth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbMakeEqualWidth, "tsbMakeEqualWidth");
			this.tsbMakeEqualWidth.Name = "tsbMakeEqualWidth";
			this.tsbMakeEqualWidth.Click += new System.EventHandler(this.tsbMakeEqualWidth_Click);
			// 
			// tsbMakeEqualHeight
			// 
			this.tsbMakeEqualHeight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbMakeEqualHeight, "tsbMakeEqualHeight");
			this.tsbMakeEqualHeight.Name = "tsbMakeEqualHeight";
			this.tsbMakeEqualHeight.Click += new System.EventHandler(this.tsbMakeEqualHeight_Click);
			// 
			// tsbMakeEqualSize
			// 
			this.tsbMakeEqualSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbMakeEqualSize, "tsbMakeEqualSize");
			this.tsbMakeEqualSize.Name = "tsbMakeEqualSize";
			this.tsbMakeEqualSize.Click += new System.EventHandler(this.tsbMakeEqualSize_Click);
			// 
			// tssMakeEqFlip
			// 
			this.tssMakeEqFlip.Name = "tssMakeEqFlip";
			resources.ApplyResources(this.tssMakeEqFlip, "tssMakeEqFlip");
			// 
			// tsbFlipHorizontal
			// 
			this.tsbFlipHorizontal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbFlipHorizontal, "tsbFlipHorizontal");
			this.tsbFlipHorizontal.Name = "tsbFlipHorizontal";
			this.tsbFlipHorizontal.Click += new System.EventHandler(this.tsbFlipHorizontal_Click);
			// 
			// tsbFlipVertical
			// 
			this.tsbFlipVertical.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbFlipVertical, "tsbFlipVertical");
			this.tsbFlipVertical.Name = "tsbFlipVertical";
			this.tsbFlipVertical.Click += new System.EventHandler(this.tsbFlipVertical_Click);
			// 
			// tssFlipMkGrp
			// 
			this.tssFlipMkGrp.Name = "tssFlipMkGrp";
			resources.ApplyResources(this.tssFlipMkGrp, "tssFlipMkGrp");
			// 
			// tsbMakeGroup
			// 
			this.tsbMakeGroup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbMakeGroup, "tsbMakeGroup");
			this.tsbMakeGroup.Name = "tsbMakeGroup";
			this.tsbMakeGroup.Click += new System.EventHandler(this.tsbMakeGroup_Click);
			// 
			// tsbBreakGroup
			// 
			this.tsbBreakGroup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbBreakGroup, "tsbBreakGroup");
			this.tsbBreakGroup.Name = "tsbBreakGroup";
			this.tsbBreakGroup.Click += new System.EventHandler(this.tsbBreakGroup_Click);
			// 
			// tsbMakeComponent
			// 
			this.tsbMakeComponent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbMakeComponent, "tsbMakeComponent");
			this.tsbMakeComponent.Name = "tsbMakeComponent";
			this.tsbMakeComponent.Click += new System.EventHandler(this.tsbMakeComponent_Click);
			// 
			// tsbBreakComponent
			// 
			this.tsbBreakComponent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbBreakComponent, "tsbBreakComponent");
			this.tsbBreakComponent.Name = "tsbBreakComponent";
			this.tsbBreakComponent.Click += new System.EventHandler(this.tsbBreakComponent_Click);
			// 
			// tsFont
			// 
			resources.ApplyResources(this.tsFont, "tsFont");
			this.tsFont.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																					this.tsCmbx_FontName,
																					this.tsCmbx_FontSize,
																					this.tsbtn_FontBold,
																					this.tsbtn_FontItalic,
																					this.tsbtn_FontUnderline,
																					this.tssbtn_LineColor,
																					this.tssbtn_FillColor,
																					this.tssbtn_FontColor,
																					this.tssbtn_Pattern,
																					this.tssbtn_PatternColor});
			this.tsFont.Name = "tsFont";
			// 
			// tsCmbx_FontName
			// 
			this.tsCmbx_FontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tsCmbx_FontName.Name = "tsCmbx_FontName";
			resources.ApplyResources(this.tsCmbx_FontName, "tsCmbx_FontName");
			this.tsCmbx_FontName.SelectedIndexChanged += new System.EventHandler(this.tsCmbx_FontName_SelectedIndexChanged);
			// 
			// tsCmbx_FontSize
			// 
			this.tsCmbx_FontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tsCmbx_FontSize.Items.AddRange(new object[] {
																 resources.GetString("tsCmbx_FontSize.Items"),
																 resources.GetString("tsCmbx_FontSize.Items1"),
																 resources.GetString("tsCmbx_FontSize.Items2"),
																 resources.GetString("tsCmbx_FontSize.Items3"),
																 resources.GetString("tsCmbx_FontSize.Items4"),
																 resources.GetString("tsCmbx_FontSize.Items5"),
																 resources.GetString("tsCmbx_FontSize.Items6"),
																 resources.GetString("tsCmbx_FontSize.Items7"),
																 resources.GetString("tsCmbx_FontSize.Items8"),
																 resources.GetString("tsCmbx_FontSize.Items9"),
																 resources.GetString("tsCmbx_FontSize.Items10"),
																 resources.GetString("tsCmbx_FontSize.Items11"),
																 resources.GetString("tsCmbx_FontSize.Items12"),
																 resources.GetString("tsCmbx_FontSize.Items13"),
																 resources.GetString("tsCmbx_FontSize.Items14"),
																 resources.GetString("tsCmbx_FontSize.Items15")});
			this.tsCmbx_FontSize.Name = "tsCmbx_FontSize";
			resources.ApplyResources(this.tsCmbx_FontSize, "tsCmbx_FontSize");
			this.tsCmbx_FontSize.SelectedIndexChanged += new System.EventHandler(this.tsCmbx_FontSize_SelectedIndexChanged);
			// 
			// tsbtn_FontBold
			// 
			this.tsbtn_FontBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbtn_FontBold, "tsbtn_FontBold");
			this.tsbtn_FontBold.Name = "tsbtn_FontBold";
			this.tsbtn_FontBold.Click += new System.EventHandler(this.tsbtn_FontBold_Click);
			// 
			// tsbtn_FontItalic
			// 
			this.tsbtn_FontItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbtn_FontItalic, "tsbtn_FontItalic");
			this.tsbtn_FontItalic.Name = "tsbtn_FontItalic";
			this.tsbtn_FontItalic.Click += new System.EventHandler(this.tsbtn_FontItalic_Click);
			// 
			// tsbtn_FontUnderline
			// 
			this.tsbtn_FontUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbtn_FontUnderline, "tsbtn_FontUnderline");
			this.tsbtn_FontUnderline.Name = "tsbtn_FontUnderline";
			this.tsbtn_FontUnderline.Click += new System.EventHandler(this.tsbtn_FontUnderline_Click);
			// 
			// tssbtn_LineColor
			// 
			this.tssbtn_LineColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbtn_LineColor, "tssbtn_LineColor");
			this.tssbtn_LineColor.Name = "tssbtn_LineColor";
			this.tssbtn_LineColor.Click += new System.EventHandler(this.tssbtn_LineColor_Click);
			// 
			// tssbtn_FillColor
			// 
			this.tssbtn_FillColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbtn_FillColor, "tssbtn_FillColor");
			this.tssbtn_FillColor.Name = "tssbtn_FillColor";
			this.tssbtn_FillColor.Click += new System.EventHandler(this.tssbtn_FillColor_Click);
			// 
			// tssbtn_FontColor
			// 
			this.tssbtn_FontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbtn_FontColor, "tssbtn_FontColor");
			this.tssbtn_FontColor.Name = "tssbtn_FontColor";
			this.tssbtn_FontColor.Click += new System.EventHandler(this.tssbtn_FontColor_Click);
			// 
			// tssbtn_Pattern
			// 
			this.tssbtn_Pattern.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbtn_Pattern, "tssbtn_Pattern");
			this.tssbtn_Pattern.Name = "tssbtn_Pattern";
			this.tssbtn_Pattern.Click += new System.EventHandler(this.tssbtn_Pattern_Click);
			// 
			// tssbtn_PatternColor
			// 
			this.tssbtn_PatternColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbtn_PatternColor, "tssbtn_PatternColor");
			this.tssbtn_PatternColor.Name = "tssbtn_PatternColor";
			this.tssbtn_PatternColor.Click += new System.EventHandler(this.tssbtn_PatternColor_Click);
			// 
			// tsDraw
			// 
			resources.ApplyResources(this.tsDraw, "tsDraw");
			this.tsDraw.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																					this.tsbSelector,
																					this.tsbDot,
																					this.tsbLine,
																					this.tsbRectangle,
																					this.tsbEllipse,
																					this.tsbPolygon,
																					this.tsbRoundedRectangle,
																					this.tsbPolyLine,
																					this.tsbPie,
																					this.tsbArc,
																					this.tsbChord,
																					this.tsbMultiLingualText,
																					this.tsbPicture,
																					this.tsspLeft,
																					this.tsbText,
																					this.tssbDataEntry,
																					this.tssbDisplayData,
																					this.tsbTime,
																					this.tsbDate,
																					this.toolStripSeparator});
			this.tsDraw.Name = "tsDraw";
			// 
			// tsbSelector
			// 
			this.tsbSelector.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbSelector, "tsbSelector");
			this.tsbSelector.Name = "tsbSelector";
			this.tsbSelector.Click += new System.EventHandler(this.tsbSelector_Click);
			// 
			// tsbDot
			// 
			this.tsbDot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbDot, "tsbDot");
			this.tsbDot.Name = "tsbDot";
			// 
			// tsbLine
			// 
			this.tsbLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbLine, "tsbLine");
			this.tsbLine.Name = "tsbLine";
			this.tsbLine.Click += new System.EventHandler(this.tsbLine_Click);
			// 
			// tsbRectangle
			// 
			this.tsbRectangle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbRectangle, "tsbRectangle");
			this.tsbRectangle.Name = "tsbRectangle";
			this.tsbRectangle.Click += new System.EventHandler(this.tsbRectangle_Click);
			// 
			// tsbEllipse
			// 
			this.tsbEllipse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbEllipse, "tsbEllipse");
			this.tsbEllipse.Name = "tsbEllipse";
			this.tsbEllipse.Click += new System.EventHandler(this.tsbEllipse_Click);
			// 
			// tsbPolygon
			// 
			this.tsbPolygon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbPolygon, "tsbPolygon");
			this.tsbPolygon.Name = "tsbPolygon";
			this.tsbPolygon.Click += new System.EventHandler(this.tsbPolygon_Click);
			// 
			// tsbRoundedRectangle
			// 
			this.tsbRoundedRectangle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbRoundedRectangle, "tsbRoundedRectangle");
			this.tsbRoundedRectangle.Name = "tsbRoundedRectangle";
			this.tsbRoundedRectangle.Click += new System.EventHandler(this.tsbRoundedRectangle_Click);
			// 
			// tsbPolyLine
			// 
			this.tsbPolyLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbPolyLine, "tsbPolyLine");
			this.tsbPolyLine.Name = "tsbPolyLine";
			this.tsbPolyLine.Click += new System.EventHandler(this.tsbPolyLine_Click);
			// 
			// tsbPie
			// 
			this.tsbPie.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbPie, "tsbPie");
			this.tsbPie.Name = "tsbPie";
			this.tsbPie.Click += new System.EventHandler(this.tsbPie_Click);
			// 
			// tsbArc
			// 
			this.tsbArc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbArc.DoubleClickEnabled = true;
			resources.ApplyResources(this.tsbArc, "tsbArc");
			this.tsbArc.Name = "tsbArc";
			this.tsbArc.Click += new System.EventHandler(this.tsbArc_Click);
			// 
			// tsbChord
			// 
			this.tsbChord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbChord, "tsbChord");
			this.tsbChord.Name = "tsbChord";
			this.tsbChord.Click += new System.EventHandler(this.tsbChord_Click);
			// 
			// tsbMultiLingualText
			// 
			this.tsbMultiLingualText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbMultiLingualText, "tsbMultiLingualText");
			this.tsbMultiLingualText.Name = "tsbMultiLingualText";
			this.tsbMultiLingualText.Click += new System.EventHandler(this.tsbMultiLingualText_Click);
			// 
			// tsbPicture
			// 
			this.tsbPicture.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbPicture, "tsbPicture");
			this.tsbPicture.Name = "tsbPicture";
			this.tsbPicture.Click += new System.EventHandler(this.tsbPicture_Click);
			// 
			// tsspLeft
			// 
			this.tsspLeft.Name = "tsspLeft";
			resources.ApplyResources(this.tsspLeft, "tsspLeft");
			// 
			// tsbText
			// 
			this.tsbText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbText, "tsbText");
			this.tsbText.Name = "tsbText";
			this.tsbText.Click += new System.EventHandler(this.tsbText_Click);
			// 
			// tssbDataEntry
			// 
			this.tssbDataEntry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tssbDataEntry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								   this.tsmiBitDataEntry,
																								   this.tsmiNumericalDataEntry,
																								   this.tsmiTextDataEntry});
			resources.ApplyResources(this.tssbDataEntry, "tssbDataEntry");
			this.tssbDataEntry.Name = "tssbDataEntry";
			// 
			// tsmiBitDataEntry
			// 
			this.tsmiBitDataEntry.Name = "tsmiBitDataEntry";
			resources.ApplyResources(this.tsmiBitDataEntry, "tsmiBitDataEntry");
			this.tsmiBitDataEntry.Click += new System.EventHandler(this.tsmiBitDataEntry_Click);
			// 
			// tsmiNumericalDataEntry
			// 
			this.tsmiNumericalDataEntry.Name = "tsmiNumericalDataEntry";
			resources.ApplyResources(this.tsmiNumericalDataEntry, "tsmiNumericalDataEntry");
			this.tsmiNumericalDataEntry.Click += new System.EventHandler(this.tsmiNumericalDataEntry_Click);
			// 
			// tsmiTextDataEntry
			// 
			this.tsmiTextDataEntry.Name = "tsmiTextDataEntry";
			resources.ApplyResources(this.tsmiTextDataEntry, "tsmiTextDataEntry");
			this.tsmiTextDataEntry.Click += new System.EventHandler(this.msmiTextDataEntry_Click);
			// 
			// tssbDisplayData
			// 
			this.tssbDisplayData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tssbDisplayData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									  this.tsmiNumericalDataDisplay,
																									  this.tsmiMessageDataDisplay,
																									  this.tsmiBitDataDisplay});
			resources.ApplyResources(this.tssbDisplayData, "tssbDisplayData");
			this.tssbDisplayData.Name = "tssbDisplayData";
			// 
			// tsmiNumericalDataDisplay
			// 
			this.tsmiNumericalDataDisplay.Name = "tsmiNumericalDataDisplay";
			resources.ApplyResources(this.tsmiNumericalDataDisplay, "tsmiNumericalDataDisplay");
			this.tsmiNumericalDataDisplay.Click += new System.EventHandler(this.tsmiNumericalDataDisplay_Click);
			// 
			// tsmiMessageDataDisplay
			// 
			this.tsmiMessageDataDisplay.Name = "tsmiMessageDataDisplay";
			resources.ApplyResources(this.tsmiMessageDataDisplay, "tsmiMessageDataDisplay");
			this.tsmiMessageDataDisplay.Click += new System.EventHandler(this.tsmiMessageDataDisplay_Click);
			// 
			// tsmiBitDataDisplay
			// 
			this.tsmiBitDataDisplay.Name = "tsmiBitDataDisplay";
			resources.ApplyResources(this.tsmiBitDataDisplay, "tsmiBitDataDisplay");
			this.tsmiBitDataDisplay.Click += new System.EventHandler(this.tsmiBitDataDisplay_Click);
			// 
			// tsbTime
			// 
			this.tsbTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbTime, "tsbTime");
			this.tsbTime.Name = "tsbTime";
			this.tsbTime.Click += new System.EventHandler(this.tsbTime_Click);
			// 
			// tsbDate
			// 
			this.tsbDate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbDate, "tsbDate");
			this.tsbDate.Name = "tsbDate";
			this.tsbDate.Click += new System.EventHandler(this.tsbDate_Click);
			// 
			// toolStripSeparator
			// 
			this.toolStripSeparator.Name = "toolStripSeparator";
			resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
			// 
			// tsWizards
			// 
			resources.ApplyResources(this.tsWizards, "tsWizards");
			this.tsWizards.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																					   this.tssbButtons,
																					   this.tsbBitButton,
																					   this.tsbWordButton,
																					   this.tsbBitLamp,
																					   this.tsbWordLamp,
																					   this.tsbBargraph,
																					   this.tsbMultipleBargraph,
																					   this.tsbAnalogMeter,
																					   this.tsbTrend,
																					   this.tsbHistoricalTrend,
																					   this.tsbAlarm,
																					   this.tsbKeypad,
																					   this.tsbThumbwheelSwitch,
																					   this.tsbAsciiKeypad,
																					   this.tsbScale});
			this.tsWizards.Name = "tsWizards";
			// 
			// tssbButtons
			// 
			this.tssbButtons.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tssbButtons.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								  this.tsmiNavigationButtons,
																								  this.tsmiBitAction,
																								  this.tsmiWordAction,
																								  this.tsmiControlAction,
																								  this.tsmiAlarmActions});
			resources.ApplyResources(this.tssbButtons, "tssbButtons");
			this.tssbButtons.Name = "tssbButtons";
			// 
			// tsmiNavigationButtons
			// 
			this.tsmiNavigationButtons.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																											this.tsmiGotoScreen,
																											this.tsmiGotoNextScreen,
																											this.tsmiGotoPreviousScreen,
																											this.tsmiOpenPopupScreen});
			resources.ApplyResources(this.tsmiNavigationButtons, "tsmiNavigationButtons");
			this.tsmiNavigationButtons.Name = "tsmiNavigationButtons";
			// 
			// tsmiGotoScreen
			// 
			this.tsmiGotoScreen.Name = "tsmiGotoScreen";
			resources.ApplyResources(this.tsmiGotoScreen, "tsmiGotoScreen");
			this.tsmiGotoScreen.Click += new System.EventHandler(this.tsmiGotoScreen_Click);
			// 
			// tsmiGotoNextScreen
			// 
			this.tsmiGotoNextScreen.Name = "tsmiGotoNextScreen";
			resources.ApplyResources(this.tsmiGotoNextScreen, "tsmiGotoNextScreen");
			this.tsmiGotoNextScreen.Click += new System.EventHandler(this.tsmiGotoNextScreen_Click);
			// 
			// tsmiGotoPreviousScreen
			// 
			this.tsmiGotoPreviousScreen.Name = "tsmiGotoPreviousScreen";
			resources.ApplyResources(this.tsmiGotoPreviousScreen, "tsmiGotoPreviousScreen");
			this.tsmiGotoPreviousScreen.Click += new System.EventHandler(this.tsmiGotoPreviousScreen_Click);
			// 
			// tsmiOpenPopupScreen
			// 
			this.tsmiOpenPopupScreen.Name = "tsmiOpenPopupScreen";
			resources.ApplyResources(this.tsmiOpenPopupScreen, "tsmiOpenPopupScreen");
			this.tsmiOpenPopupScreen.Click += new System.EventHandler(this.tsmiOpenPopupScreen_Click);
			// 
			// tsmiBitAction
			// 
			this.tsmiBitAction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								   this.tsmiSetBit,
																								   this.tsmiResetBit,
																								   this.tsmiToggleBit,
																								   this.tsmiHoldOnBit,
																								   this.tsmiHoldOffBit});
			resources.ApplyResources(this.tsmiBitAction, "tsmiBitAction");
			this.tsmiBitAction.Name = "tsmiBitAction";
			// 
			// tsmiSetBit
			// 
			this.tsmiSetBit.Name = "tsmiSetBit";
			resources.ApplyResources(this.tsmiSetBit, "tsmiSetBit");
			this.tsmiSetBit.Click += new System.EventHandler(this.tsmiSetBit_Click);
			// 
			// tsmiResetBit
			// 
			this.tsmiResetBit.Name = "tsmiResetBit";
			resources.ApplyResources(this.tsmiResetBit, "tsmiResetBit");
			this.tsmiResetBit.Click += new System.EventHandler(this.tsmiResetBit_Click);
			// 
			// tsmiToggleBit
			// 
			this.tsmiToggleBit.Name = "tsmiToggleBit";
			resources.ApplyResources(this.tsmiToggleBit, "tsmiToggleBit");
			this.tsmiToggleBit.Click += new System.EventHandler(this.tsmiToggleBit_Click);
			// 
			// tsmiHoldOnBit
			// 
			this.tsmiHoldOnBit.Name = "tsmiHoldOnBit";
			resources.ApplyResources(this.tsmiHoldOnBit, "tsmiHoldOnBit");
			this.tsmiHoldOnBit.Click += new System.EventHandler(this.tsmiHoldOnBit_Click);
			// 
			// tsmiHoldOffBit
			// 
			this.tsmiHoldOffBit.Name = "tsmiHoldOffBit";
			resources.ApplyResources(this.tsmiHoldOffBit, "tsmiHoldOffBit");
			this.tsmiHoldOffBit.Click += new System.EventHandler(this.tsmiHoldOffBit_Click);
			// 
			// tsmiWordAction
			// 
			this.tsmiWordAction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									this.tsmiWriteValueToTag,
																									this.tsmiAddValueToTag,
																									this.tsmiSubstractValueFromTag,
																									this.tsmiaddTagBToTagA,
																									this.tsmiSubstractTagBFromTagA});
			resources.ApplyResources(this.tsmiWordAction, "tsmiWordAction");
			this.tsmiWordAction.Name = "tsmiWordAction";
			// 
			// tsmiWriteValueToTag
			// 
			this.tsmiWriteValueToTag.Name = "tsmiWriteValueToTag";
			resources.ApplyResources(this.tsmiWriteValueToTag, "tsmiWriteValueToTag");
			this.tsmiWriteValueToTag.Click += new System.EventHandler(this.tsmiWriteValueToTag_Click);
			// 
			// tsmiAddValueToTag
			// 
			this.tsmiAddValueToTag.Name = "tsmiAddValueToTag";
			resources.ApplyResources(this.tsmiAddValueToTag, "tsmiAddValueToTag");
			this.tsmiAddValueToTag.Click += new System.EventHandler(this.tsmiAddValueToTag_Click);
			// 
			// tsmiSubstractValueFromTag
			// 
			this.tsmiSubstractValueFromTag.Name = "tsmiSubstractValueFromTag";
			resources.ApplyResources(this.tsmiSubstractValueFromTag, "tsmiSubstractValueFromTag");
			this.tsmiSubstractValueFromTag.Click += new System.EventHandler(this.tsmiSubstractValueFromTag_Click);
			// 
			// tsmiaddTagBToTagA
			// 
			this.tsmiaddTagBToTagA.Name = "tsmiaddTagBToTagA";
			resources.ApplyResources(this.tsmiaddTagBToTagA, "tsmiaddTagBToTagA");
			this.tsmiaddTagBToTagA.Click += new System.EventHandler(this.tsmiaddTagBToTagA_Click);
			// 
			// tsmiSubstractTagBFromTagA
			// 
			this.tsmiSubstractTagBFromTagA.Name = "tsmiSubstractTagBFromTagA";
			resources.ApplyResources(this.tsmiSubstractTagBFromTagA, "tsmiSubstractTagBFromTagA");
			this.tsmiSubstractTagBFromTagA.Click += new System.EventHandler(this.tsmiSubstractTagBFromTagA_Click);
			// 
			// tsmiControlAction
			// 
			this.tsmiControlAction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									   this.tsmiPrint});
			resources.ApplyResources(this.tsmiControlAction, "tsmiControlAction");
			this.tsmiControlAction.Name = "tsmiControlAction";
			// 
			// tsmiPrint
			// 
			this.tsmiPrint.Name = "tsmiPrint";
			resources.ApplyResources(this.tsmiPrint, "tsmiPrint");
			this.tsmiPrint.Click += new System.EventHandler(this.tsmiPrint_Click);
			// 
			// tsmiAlarmActions
			// 
			this.tsmiAlarmActions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									   this.tsmiAlarmAcknowledge,
																									   this.tsmiAcknowledgeAll,
																									   this.tsmiNextAlarm,
																									   this.tsmiPreviousAlarm});
			resources.ApplyResources(this.tsmiAlarmActions, "tsmiAlarmActions");
			this.tsmiAlarmActions.Name = "tsmiAlarmActions";
			// 
			// tsmiAlarmAcknowledge
			// 
			this.tsmiAlarmAcknowledge.Name = "tsmiAlarmAcknowledge";
			resources.ApplyResources(this.tsmiAlarmAcknowledge, "tsmiAlarmAcknowledge");
			this.tsmiAlarmAcknowledge.Click += new System.EventHandler(this.tsmiAlarmAcknowledge_Click);
			// 
			// tsmiAcknowledgeAll
			// 
			this.tsmiAcknowledgeAll.Name = "tsmiAcknowledgeAll";
			resources.ApplyResources(this.tsmiAcknowledgeAll, "tsmiAcknowledgeAll");
			this.tsmiAcknowledgeAll.Click += new System.EventHandler(this.tsmiAcknowledgeAll_Click);
			// 
			// tsmiNextAlarm
			// 
			this.tsmiNextAlarm.Name = "tsmiNextAlarm";
			resources.ApplyResources(this.tsmiNextAlarm, "tsmiNextAlarm");
			this.tsmiNextAlarm.Click += new System.EventHandler(this.tsmiNextAlarm_Click);
			// 
			// tsmiPreviousAlarm
			// 
			this.tsmiPreviousAlarm.Name = "tsmiPreviousAlarm";
			resources.ApplyResources(this.tsmiPreviousAlarm, "tsmiPreviousAlarm");
			this.tsmiPreviousAlarm.Click += new System.EventHandler(this.tsmiPreviousAlarm_Click);
			// 
			// tsbBitButton
			// 
			this.tsbBitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbBitButton, "tsbBitButton");
			this.tsbBitButton.Name = "tsbBitButton";
			this.tsbBitButton.Click += new System.EventHandler(this.tsbBitButton_Click);
			// 
			// tsbWordButton
			// 
			this.tsbWordButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbWordButton, "tsbWordButton");
			this.tsbWordButton.Name = "tsbWordButton";
			this.tsbWordButton.Click += new System.EventHandler(this.tsbWordButton_Click);
			// 
			// tsbBitLamp
			// 
			this.tsbBitLamp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbBitLamp, "tsbBitLamp");
			this.tsbBitLamp.Name = "tsbBitLamp";
			this.tsbBitLamp.Click += new System.EventHandler(this.tsbBitLamp_Click);
			// 
			// tsbWordLamp
			// 
			this.tsbWordLamp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbWordLamp, "tsbWordLamp");
			this.tsbWordLamp.Name = "tsbWordLamp";
			this.tsbWordLamp.Click += new System.EventHandler(this.tsbWordLamp_Click);
			// 
			// tsbBargraph
			// 
			this.tsbBargraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbBargraph, "tsbBargraph");
			this.tsbBargraph.Name = "tsbBargraph";
			this.tsbBargraph.Click += new System.EventHandler(this.tsbBargraph_Click);
			// 
			// tsbMultipleBargraph
			// 
			this.tsbMultipleBargraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbMultipleBargraph, "tsbMultipleBargraph");
			this.tsbMultipleBargraph.Name = "tsbMultipleBargraph";
			this.tsbMultipleBargraph.Click += new System.EventHandler(this.tsbMultipleBargraph_Click);
			// 
			// tsbAnalogMeter
			// 
			this.tsbAnalogMeter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbAnalogMeter, "tsbAnalogMeter");
			this.tsbAnalogMeter.Name = "tsbAnalogMeter";
			this.tsbAnalogMeter.Click += new System.EventHandler(this.tsbAnalogMeter_Click);
			// 
			// tsbTrend
			// 
			this.tsbTrend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbTrend, "tsbTrend");
			this.tsbTrend.Name = "tsbTrend";
			this.tsbTrend.Click += new System.EventHandler(this.tsbTrend_Click);
			// 
			// tsbHistoricalTrend
			// 
			this.tsbHistoricalTrend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbHistoricalTrend, "tsbHistoricalTrend");
			this.tsbHistoricalTrend.Name = "tsbHistoricalTrend";
			this.tsbHistoricalTrend.Click += new System.EventHandler(this.tsbHistoricalTrend_Click);
			// 
			// tsbAlarm
			// 
			this.tsbAlarm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbAlarm, "tsbAlarm");
			this.tsbAlarm.Name = "tsbAlarm";
			this.tsbAlarm.Click += new System.EventHandler(this.tsbAlarm_Click);
			// 
			// tsbKeypad
			// 
			this.tsbKeypad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbKeypad, "tsbKeypad");
			this.tsbKeypad.Name = "tsbKeypad";
			this.tsbKeypad.Click += new System.EventHandler(this.tsbKeypad_Click);
			// 
			// tsbThumbwheelSwitch
			// 
			this.tsbThumbwheelSwitch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbThumbwheelSwitch, "tsbThumbwheelSwitch");
			this.tsbThumbwheelSwitch.Name = "tsbThumbwheelSwitch";
			this.tsbThumbwheelSwitch.Click += new System.EventHandler(this.tsbThumbwheelSwitch_Click);
			// 
			// tsbAsciiKeypad
			// 
			this.tsbAsciiKeypad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbAsciiKeypad, "tsbAsciiKeypad");
			this.tsbAsciiKeypad.Name = "tsbAsciiKeypad";
			this.tsbAsciiKeypad.Click += new System.EventHandler(this.tsbAsciiKeypad_Click);
			// 
			// tsbScale
			// 
			this.tsbScale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbScale, "tsbScale");
			this.tsbScale.Name = "tsbScale";
			// 
			// splitterScreenMDI_ErrorList
			// 
			this.splitterScreenMDI_ErrorList.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.splitterScreenMDI_ErrorList, "splitterScreenMDI_ErrorList");
			this.splitterScreenMDI_ErrorList.Name = "splitterScreenMDI_ErrorList";
			this.splitterScreenMDI_ErrorList.TabStop = false;
			// 
			// splitterScreenMDI_Properties
			// 
			this.splitterScreenMDI_Properties.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.splitterScreenMDI_Properties, "splitterScreenMDI_Properties");
			this.splitterScreenMDI_Properties.Name = "splitterScreenMDI_Properties";
			this.splitterScreenMDI_Properties.TabStop = false;
			// 
			// splitterScreenMDI_SCrExplorer
			// 
			resources.ApplyResources(this.splitterScreenMDI_SCrExplorer, "splitterScreenMDI_SCrExplorer");
			this.splitterScreenMDI_SCrExplorer.Name = "splitterScreenMDI_SCrExplorer";
			this.splitterScreenMDI_SCrExplorer.TabStop = false;
			// 
			// cmScreenMdl_rightcllick
			// 
			this.cmScreenMdl_rightcllick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									  this.Open_rightclick,
																									  this.Close_rightclick,
																									  this.Delete_rightclick,
																									  this.Duplicate_rightclick,
																									  this.cmSMDI_Rename});
			this.cmScreenMdl_rightcllick.Name = "cmScreenMdl_rightcllick";
			resources.ApplyResources(this.cmScreenMdl_rightcllick, "cmScreenMdl_rightcllick");
			this.cmScreenMdl_rightcllick.Opening += new System.ComponentModel.CancelEventHandler(this.cmScreenMdl_rightcllick_Opening);
			// 
			// Open_rightclick
			// 
			this.Open_rightclick.Name = "Open_rightclick";
			resources.ApplyResources(this.Open_rightclick, "Open_rightclick");
			this.Open_rightclick.Click += new System.EventHandler(this.Open_rightclick_Click);
			// 
			// Close_rightclick
			// 
			this.Close_rightclick.Name = "Close_rightclick";
			resources.ApplyResources(this.Close_rightclick, "Close_rightclick");
			this.Close_rightclick.Click += new System.EventHandler(this.Close_rightclick_Click);
			// 
			// Delete_rightclick
			// 
			this.Delete_rightclick.Name = "Delete_rightclick";
			resources.ApplyResources(this.Delete_rightclick, "Delete_rightclick");
			this.Delete_rightclick.Click += new System.EventHandler(this.Delete_rightclick_Click);
			// 
			// Duplicate_rightclick
			// 
			this.Duplicate_rightclick.Name = "Duplicate_rightclick";
			resources.ApplyResources(this.Duplicate_rightclick, "Duplicate_rightclick");
			this.Duplicate_rightclick.Click += new System.EventHandler(this.Duplicate_rightclick_Click);
			// 
			// cmSMDI_Rename
			// 
			this.cmSMDI_Rename.Name = "cmSMDI_Rename";
			resources.ApplyResources(this.cmSMDI_Rename, "cmSMDI_Rename");
			this.cmSMDI_Rename.Click += new System.EventHandler(this.cmSMDI_Rename_Click);
			// 
			// tspnlmenuitems
			// 
			this.tspnlmenuitems.Controls.Add(this.tsFile);
			this.tspnlmenuitems.Controls.Add(this.tsSimpleButtonsProperties);
			this.tspnlmenuitems.Controls.Add(this.tsDraw);
			this.tspnlmenuitems.Controls.Add(this.tsLayout);
			this.tspnlmenuitems.Controls.Add(this.tsFont);
			resources.ApplyResources(this.tspnlmenuitems, "tspnlmenuitems");
			this.tspnlmenuitems.MinimumSize = new System.Drawing.Size(0, 10);
			this.tspnlmenuitems.Name = "tspnlmenuitems";
			this.tspnlmenuitems.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.tspnlmenuitems.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			// 
			// tsSimpleButtonsProperties
			// 
			resources.ApplyResources(this.tsSimpleButtonsProperties, "tsSimpleButtonsProperties");
			this.tsSimpleButtonsProperties.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																									   this.tssbGoToScreen,
																									   this.tssbGoToNextScreen,
																									   this.tssbGoToPreviousScreen,
																									   this.tssbOpenPopupScreen,
																									   this.tssbSetBit,
																									   this.tssbResetBit,
																									   this.tssbToggleBit,
																									   this.tssbHoldonBit,
																									   this.tssbHoldoffBit,
																									   this.tssbWriteValueToTag,
																									   this.tssbAddValueToTag,
																									   this.tssbSubtractValuefromTag,
																									   this.tssbAddTagBtoTagA,
																									   this.tssbSubsTagBfromTagA});
			this.tsSimpleButtonsProperties.Name = "tsSimpleButtonsProperties";
			this.tsSimpleButtonsProperties.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsSimpleButtonsProperties_ItemClicked);
			// 
			// tssbGoToScreen
			// 
			this.tssbGoToScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbGoToScreen, "tssbGoToScreen");
			this.tssbGoToScreen.Name = "tssbGoToScreen";
			this.tssbGoToScreen.Click += new System.EventHandler(this.tssbGoToScreen_Click);
			// 
			// tssbGoToNextScreen
			// 
			this.tssbGoToNextScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbGoToNextScreen, "tssbGoToNextScreen");
			this.tssbGoToNextScreen.Name = "tssbGoToNextScreen";
			this.tssbGoToNextScreen.Click += new System.EventHandler(this.tssbGoToNextScreen_Click);
			// 
			// tssbGoToPreviousScreen
			// 
			this.tssbGoToPreviousScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbGoToPreviousScreen, "tssbGoToPreviousScreen");
			this.tssbGoToPreviousScreen.Name = "tssbGoToPreviousScreen";
			this.tssbGoToPreviousScreen.Click += new System.EventHandler(this.tssbGoToPreviousScreen_Click);
			// 
			// tssbOpenPopupScreen
			// 
			this.tssbOpenPopupScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbOpenPopupScreen, "tssbOpenPopupScreen");
			this.tssbOpenPopupScreen.Name = "tssbOpenPopupScreen";
			this.tssbOpenPopupScreen.Click += new System.EventHandler(this.tssbOpenPopupScreen_Click);
			// 
			// tssbSetBit
			// 
			this.tssbSetBit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbSetBit, "tssbSetBit");
			this.tssbSetBit.Name = "tssbSetBit";
			this.tssbSetBit.Click += new System.EventHandler(this.tssbSetBit_Click);
			// 
			// tssbResetBit
			// 
			this.tssbResetBit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbResetBit, "tssbResetBit");
			this.tssbResetBit.Name = "tssbResetBit";
			this.tssbResetBit.Click += new System.EventHandler(this.tssbResetBit_Click);
			// 
			// tssbToggleBit
			// 
			this.tssbToggleBit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbToggleBit, "tssbToggleBit");
			this.tssbToggleBit.Name = "tssbToggleBit";
			this.tssbToggleBit.Click += new System.EventHandler(this.tssbToggleBit_Click);
			// 
			// tssbHoldonBit
			// 
			this.tssbHoldonBit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbHoldonBit, "tssbHoldonBit");
			this.tssbHoldonBit.Name = "tssbHoldonBit";
			this.tssbHoldonBit.Click += new System.EventHandler(this.tssbHoldonBit_Click);
			// 
			// tssbHoldoffBit
			// 
			this.tssbHoldoffBit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbHoldoffBit, "tssbHoldoffBit");
			this.tssbHoldoffBit.Name = "tssbHoldoffBit";
			this.tssbHoldoffBit.Click += new System.EventHandler(this.tssbHoldoffBit_Click);
			// 
			// tssbWriteValueToTag
			// 
			this.tssbWriteValueToTag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbWriteValueToTag, "tssbWriteValueToTag");
			this.tssbWriteValueToTag.Name = "tssbWriteValueToTag";
			this.tssbWriteValueToTag.Click += new System.EventHandler(this.tssbWriteValueToTag_Click);
			// 
			// tssbAddValueToTag
			// 
			this.tssbAddValueToTag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbAddValueToTag, "tssbAddValueToTag");
			this.tssbAddValueToTag.Name = "tssbAddValueToTag";
			this.tssbAddValueToTag.Click += new System.EventHandler(this.tssbAddValueToTag_Click);
			// 
			// tssbSubtractValuefromTag
			// 
			this.tssbSubtractValuefromTag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbSubtractValuefromTag, "tssbSubtractValuefromTag");
			this.tssbSubtractValuefromTag.Name = "tssbSubtractValuefromTag";
			this.tssbSubtractValuefromTag.Click += new System.EventHandler(this.tssbSubtractValuefromTag_Click);
			// 
			// tssbAddTagBtoTagA
			// 
			this.tssbAddTagBtoTagA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbAddTagBtoTagA, "tssbAddTagBtoTagA");
			this.tssbAddTagBtoTagA.Name = "tssbAddTagBtoTagA";
			this.tssbAddTagBtoTagA.Click += new System.EventHandler(this.tssbAddTagBtoTagA_Click);
			// 
			// tssbSubsTagBfromTagA
			// 
			this.tssbSubsTagBfromTagA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tssbSubsTagBfromTagA, "tssbSubsTagBfromTagA");
			this.tssbSubsTagBfromTagA.Name = "tssbSubsTagBfromTagA";
			this.tssbSubsTagBfromTagA.Click += new System.EventHandler(this.tssbSubsTagBfromTagA_Click);
			// 
			// tsState
			// 
			resources.ApplyResources(this.tsState, "tsState");
			this.tsState.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																					this.tsbOnState,
																					this.tsbOffState,
																					this.tsbPrevState,
																					this.tsbNextState,
																					this.tsCmbx_State,
																					this.tsbCmbx_Language,
																					this.tsbValue});
			this.tsState.Name = "tsState";
			// 
			// tsbOnState
			// 
			this.tsbOnState.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbOnState, "tsbOnState");
			this.tsbOnState.Name = "tsbOnState";
			this.tsbOnState.Click += new System.EventHandler(this.tsbOnState_Click);
			// 
			// tsbOffState
			// 
			this.tsbOffState.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbOffState, "tsbOffState");
			this.tsbOffState.Name = "tsbOffState";
			this.tsbOffState.Click += new System.EventHandler(this.tsbOffState_Click);
			// 
			// tsbPrevState
			// 
			this.tsbPrevState.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbPrevState, "tsbPrevState");
			this.tsbPrevState.Name = "tsbPrevState";
			this.tsbPrevState.Click += new System.EventHandler(this.tsbPrevState_Click);
			// 
			// tsbNextState
			// 
			this.tsbNextState.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tsbNextState, "tsbNextState");
			this.tsbNextState.Name = "tsbNextState";
			this.tsbNextState.Click += new System.EventHandler(this.tsbNextState_Click);
			// 
			// tsCmbx_State
			// 
			this.tsCmbx_State.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tsCmbx_State.Name = "tsCmbx_State";
			resources.ApplyResources(this.tsCmbx_State, "tsCmbx_State");
			this.tsCmbx_State.SelectedIndexChanged += new System.EventHandler(this.tsCmbx_State_SelectedIndexChanged);
			// 
			// tsbCmbx_Language
			// 
			this.tsbCmbx_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tsbCmbx_Language.Name = "tsbCmbx_Language";
			resources.ApplyResources(this.tsbCmbx_Language, "tsbCmbx_Language");
			this.tsbCmbx_Language.DropDownClosed += new System.EventHandler(this.tsbCmbx_Language_DropDownClosed);
			this.tsbCmbx_Language.SelectedIndexChanged += new System.EventHandler(this.tsbCmbx_Language_SelectedIndexChanged);
			this.tsbCmbx_Language.DropDown += new System.EventHandler(this.tsbCmbx_Language_DropDown);
			// 
			// tsbValue
			// 
			this.tsbValue.Name = "tsbValue";
			resources.ApplyResources(this.tsbValue, "tsbValue");
			// 
			// tspnlLeft
			// 
			resources.ApplyResources(this.tspnlLeft, "tspnlLeft");
			this.tspnlLeft.Name = "tspnlLeft";
			this.tspnlLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tspnlLeft.RowMargin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			// 
			// tspnlRight
			// 
			resources.ApplyResources(this.tspnlRight, "tspnlRight");
			this.tspnlRight.Name = "tspnlRight";
			this.tspnlRight.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tspnlRight.RowMargin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			// 
			// tspnlErrExp
			// 
			resources.ApplyResources(this.tspnlErrExp, "tspnlErrExp");
			this.tspnlErrExp.Name = "tspnlErrExp";
			this.tspnlErrExp.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.tspnlErrExp.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			// 
			// panelScreenMDI_ErrorList
			// 
			this.panelScreenMDI_ErrorList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelScreenMDI_ErrorList.Controls.Add(this.splitContainerPrizmMDI_ErrorList);
			resources.ApplyResources(this.panelScreenMDI_ErrorList, "panelScreenMDI_ErrorList");
			this.panelScreenMDI_ErrorList.MinimumSize = new System.Drawing.Size(4, 100);
			this.panelScreenMDI_ErrorList.Name = "panelScreenMDI_ErrorList";
			// 
			// panelScreenMDi_ScrExplorer
			// 
			this.panelScreenMDi_ScrExplorer.BackColor = System.Drawing.Color.LightSteelBlue;
			this.panelScreenMDi_ScrExplorer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelScreenMDi_ScrExplorer.Controls.Add(this.tvScreenMDi_ScrExplorer);
			this.panelScreenMDi_ScrExplorer.Controls.Add(this.lblScreenExplorer);
			resources.ApplyResources(this.panelScreenMDi_ScrExplorer, "panelScreenMDi_ScrExplorer");
			this.panelScreenMDi_ScrExplorer.Name = "panelScreenMDi_ScrExplorer";
			// 
			// tvScreenMDi_ScrExplorer
			// 
			resources.ApplyResources(this.tvScreenMDi_ScrExplorer, "tvScreenMDi_ScrExplorer");
			this.tvScreenMDi_ScrExplorer.HideSelection = false;
			this.tvScreenMDi_ScrExplorer.ImageList = this.imlScreenMDI_Image;
			this.tvScreenMDi_ScrExplorer.Name = "tvScreenMDi_ScrExplorer";
			this.tvScreenMDi_ScrExplorer.DoubleClick += new System.EventHandler(this.tvScreenMDi_ScrExplorer_DoubleClick);
			this.tvScreenMDi_ScrExplorer.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvScreenMDi_ScrExplorer_AfterLabelEdit);
			this.tvScreenMDi_ScrExplorer.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvScreenMDi_ScrExplorer_NodeMouseClick);
			this.tvScreenMDi_ScrExplorer.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvScreenMDi_ScrExplorer_BeforeLabelEdit);
			this.tvScreenMDi_ScrExplorer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvScreenMDi_ScrExplorer_KeyDown);
			// 
			// lblScreenExplorer
			// 
			resources.ApplyResources(this.lblScreenExplorer, "lblScreenExplorer");
			this.lblScreenExplorer.Name = "lblScreenExplorer";
			// 
			// panelScreenMDI_Properties
			// 
			this.panelScreenMDI_Properties.BackColor = System.Drawing.Color.LightSteelBlue;
			this.panelScreenMDI_Properties.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelScreenMDI_Properties.Controls.Add(this.btScreenMDI_ExpandAtFirst);
			this.panelScreenMDI_Properties.Controls.Add(this.btScreenMDI_CollapseAll);
			this.panelScreenMDI_Properties.Controls.Add(this.btScreenMDI_ExpandAll);
			this.panelScreenMDI_Properties.Controls.Add(this.pGridScreenMDI_Properties);
			this.panelScreenMDI_Properties.Controls.Add(this.lblProperties);
			resources.ApplyResources(this.panelScreenMDI_Properties, "panelScreenMDI_Properties");
			this.panelScreenMDI_Properties.Name = "panelScreenMDI_Properties";
			// 
			// btScreenMDI_ExpandAtFirst
			// 
			this.btScreenMDI_ExpandAtFirst.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.btScreenMDI_ExpandAtFirst, "btScreenMDI_ExpandAtFirst");
			this.btScreenMDI_ExpandAtFirst.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
			this.btScreenMDI_ExpandAtFirst.FlatAppearance.BorderSize = 0;
			this.btScreenMDI_ExpandAtFirst.Name = "btScreenMDI_ExpandAtFirst";
			this.btScreenMDI_ExpandAtFirst.UseVisualStyleBackColor = false;
			this.btScreenMDI_ExpandAtFirst.Click += new System.EventHandler(this.btScreenMDI_ExpandAtFirst_Click);
			this.btScreenMDI_ExpandAtFirst.MouseEnter += new System.EventHandler(this.btScreenMDI_ExpandAtFirst_MouseEnter);
			// 
			// btScreenMDI_CollapseAll
			// 
			this.btScreenMDI_CollapseAll.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.btScreenMDI_CollapseAll, "btScreenMDI_CollapseAll");
			this.btScreenMDI_CollapseAll.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
			this.btScreenMDI_CollapseAll.FlatAppearance.BorderSize = 0;
			this.btScreenMDI_CollapseAll.Name = "btScreenMDI_CollapseAll";
			this.btScreenMDI_CollapseAll.UseVisualStyleBackColor = false;
			this.btScreenMDI_CollapseAll.Click += new System.EventHandler(this.btScreenMDI_CollapseAll_Click);
			this.btScreenMDI_CollapseAll.MouseEnter += new System.EventHandler(this.btScreenMDI_CollapseAll_MouseEnter);
			// 
			// btScreenMDI_ExpandAll
			// 
			this.btScreenMDI_ExpandAll.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.btScreenMDI_ExpandAll, "btScreenMDI_ExpandAll");
			this.btScreenMDI_ExpandAll.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
			this.btScreenMDI_ExpandAll.FlatAppearance.BorderSize = 0;
			this.btScreenMDI_ExpandAll.Name = "btScreenMDI_ExpandAll";
			this.btScreenMDI_ExpandAll.UseVisualStyleBackColor = false;
			this.btScreenMDI_ExpandAll.Click += new System.EventHandler(this.btScreenMDI_ExpandAll_Click);
			this.btScreenMDI_ExpandAll.MouseEnter += new System.EventHandler(this.btScreenMDI_ExpandAll_MouseEnter);
			// 
			// pGridScreenMDI_Properties
			// 
			resources.ApplyResources(this.pGridScreenMDI_Properties, "pGridScreenMDI_Properties");
			this.pGridScreenMDI_Properties.Name = "pGridScreenMDI_Properties";
			this.pGridScreenMDI_Properties.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pGridScreenMDI_Properties_PropertyValueChanged);
			// 
			// lblProperties
			// 
			resources.ApplyResources(this.lblProperties, "lblProperties");
			this.lblProperties.ForeColor = System.Drawing.Color.Black;
			this.lblProperties.Name = "lblProperties";
			// 
			// spLeft
			// 
			this.spLeft.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			resources.ApplyResources(this.spLeft, "spLeft");
			this.spLeft.Name = "spLeft";
			this.spLeft.TabStop = false;
			// 
			// spRight
			// 
			this.spRight.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			resources.ApplyResources(this.spRight, "spRight");
			this.spRight.Name = "spRight";
			this.spRight.TabStop = false;
			// 
			// spErrExp
			// 
			this.spErrExp.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			resources.ApplyResources(this.spErrExp, "spErrExp");
			this.spErrExp.Name = "spErrExp";
			this.spErrExp.TabStop = false;
			// 
			// ScreenMDI
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.spErrExp);
			this.Controls.Add(this.spRight);
			this.Controls.Add(this.tsState);
			this.Controls.Add(this.spLeft);
			this.Controls.Add(this.panelScreenMDI_Properties);
			this.Controls.Add(this.panelScreenMDi_ScrExplorer);
			this.Controls.Add(this.panelScreenMDI_ErrorList);
			this.Controls.Add(this.tspnlErrExp);
			this.Controls.Add(this.tsWizards);
			this.Controls.Add(this.tspnlRight);
			this.Controls.Add(this.tspnlmenuitems);
			this.Controls.Add(this.splitterScreenMDI_SCrExplorer);
			this.Controls.Add(this.splitterScreenMDI_Properties);
			this.Controls.Add(this.splitterScreenMDI_ErrorList);
			this.Controls.Add(this.tspnlLeft);
			this.Controls.Add(this.sStripScreenMDI);
			this.Controls.Add(this.msScreenMDI);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.msScreenMDI;
			this.Name = "ScreenMDI";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Deactivate += new System.EventHandler(this.ScreenMDI_Deactivate);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ScreenMDI_FormClosed);
			this.Activated += new System.EventHandler(this.ScreenMDI_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScreenMDI_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvScreenMDi_ScrExplorer_KeyDown);
			this.Load += new System.EventHandler(this.ScreenMDI_Load);
			this.splitContainerPrizmMDI_ErrorList.Panel1.ResumeLayout(false);
			this.splitContainerPrizmMDI_ErrorList.Panel1.PerformLayout();
			this.splitContainerPrizmMDI_ErrorList.Panel2.ResumeLayout(false);
			this.splitContainerPrizmMDI_ErrorList.ResumeLayout(false);
			this.tsScreenMDI_ErrorList.ResumeLayout(false);
			this.tsScreenMDI_ErrorList.PerformLayout();
			this.msScreenMDI.ResumeLayout(false);
			this.msScreenMDI.PerformLayout();
			this.cmsToolbars.ResumeLayout(false);
			this.sStripScreenMDI.ResumeLayout(false);
			this.sStripScreenMDI.PerformLayout();
			this.tsFile.ResumeLayout(false);
			this.tsFile.PerformLayout();
			this.tsLayout.ResumeLayout(false);
			this.tsLayout.PerformLayout();
			this.tsFont.ResumeLayout(false);
			this.tsFont.PerformLayout();
			this.tsDraw.ResumeLayout(false);
			this.tsDraw.PerformLayout();
			this.tsWizards.ResumeLayout(false);
			this.tsWizards.PerformLayout();
			this.cmScreenMdl_rightcllick.ResumeLayout(false);
			this.tspnlmenuitems.ResumeLayout(false);
			this.tspnlmenuitems.PerformLayout();
			this.tsSimpleButtonsProperties.ResumeLayout(false);
			this.tsSimpleButtonsProperties.PerformLayout();
			this.tsState.ResumeLayout(false);
			this.tsState.PerformLayout();
			this.panelScreenMDI_ErrorList.ResumeLayout(false);
			this.panelScreenMDi_ScrExplorer.ResumeLayout(false);
			this.panelScreenMDI_Properties.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
