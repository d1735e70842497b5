namespace ScreenInformation
{
    public partial class ScreenForm : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreenInformation.ScreenForm));
            this.cmScreenForm_RightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miScreenForm_NewScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_NewWebScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_DeleteScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_DuplicateScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_CloseScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_GenerateHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_SeperatorDrawing = new System.Windows.Forms.ToolStripSeparator();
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
            this.msmiSubValueFromTag = new System.Windows.Forms.ToolStripMenuItem();
            this.msmiAddTagBToTagA = new System.Windows.Forms.ToolStripMenuItem();
            this.msmiSubTagBFromTagA = new System.Windows.Forms.ToolStripMenuItem();
            this.msmiControlAction = new System.Windows.Forms.ToolStripMenuItem();
            this.msmiPrintAction = new System.Windows.Forms.ToolStripMenuItem();
            this.msmiAlarmActions = new System.Windows.Forms.ToolStripMenuItem();
            this.msmiAlarmAcknowledge = new System.Windows.Forms.ToolStripMenuItem();
            this.msmiAcknowledgeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.msmiNextAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.msmiPreviousAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.msmiAdvancedBitButton = new System.Windows.Forms.ToolStripMenuItem();
            this.msmiWordButton = new System.Windows.Forms.ToolStripMenuItem();
            this.msmiRecipeAction = new System.Windows.Forms.ToolStripMenuItem();
            this.msmiTransferRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.msmiUploadRecipe = new System.Windows.Forms.ToolStripMenuItem();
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
            this.msmiCustomKeypad = new System.Windows.Forms.ToolStripMenuItem();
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
            this.xYPlotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.style1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.style2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.msmispeedometer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsseparatorDispObjectsSelectAllObjects = new System.Windows.Forms.ToolStripSeparator();
            this.miScreenForm_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_SelectAllObject = new System.Windows.Forms.ToolStripMenuItem();
            this.tsseparatorDispObjectsMinMaxScreen = new System.Windows.Forms.ToolStripSeparator();
            this.miScreenForm_ShowProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.showCommentAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmScreenForm_ObjetRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miScreenForm_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_SeperatorGroup = new System.Windows.Forms.ToolStripSeparator();
            this.miScreenForm_Group = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_Ungroup = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_SeperatorMoveTo = new System.Windows.Forms.ToolStripSeparator();
            this.miScreenForm_BringFront = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_SendBack = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_SeperatorAlign = new System.Windows.Forms.ToolStripSeparator();
            this.miScreenForm_AlignTo = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_AlignLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_AlignRight = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_AlignTop = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_AlignBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_AlignMiddle = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_AlignHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_AlignVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_AlignHorizontalwrtShape = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_AlignVerticalwrtShape = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_MakeEqual = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_MakeEqualWidth = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_MakeEqualHeight = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_MakeEqualSize = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_PlaceEqual = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_PlaceEqualHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_PlaceEqualVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_Flip = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_FlipHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_FlipVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_SeperatorObjProperties = new System.Windows.Forms.ToolStripSeparator();
            this.miScreenForm_UseAsDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.miScreenForm_RestoreDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.miScreenForm_ObjectProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.cmScreenForm_DragDrop = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.textBoxComment = new System.Windows.Forms.TextBox();
            this.cmLadderScreen_RightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miLadderScreen_DuplicateBlock = new System.Windows.Forms.ToolStripMenuItem();
            this.miLadderScreen_DeleteBlock = new System.Windows.Forms.ToolStripMenuItem();
            this.miLadderScreen_CloseBlock = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.miLadderScreen_CopyRung = new System.Windows.Forms.ToolStripMenuItem();
            this.rungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.miLadderScreen_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.miLadderScreen_SelectAllObjects = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.miLadderScreen_ShowComment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemInsertRung = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDeleteRung = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.miLadderScreen_Insert = new System.Windows.Forms.ToolStripMenuItem();
            this.miLadderScreen_Line = new System.Windows.Forms.ToolStripMenuItem();
            this.miLadderScreen_Rung = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.miLadderScreen_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.miLadderScreen_DeleteLine = new System.Windows.Forms.ToolStripMenuItem();
            this.miLadderScreen_DeleteRung = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripFindinogic = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.miLadderScreen_FindReplace = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.findInstructionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmLadderForm_ObjetRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.csmiLadderForm_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.csmiLadderForm_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.csmiLadderForm_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.csmiLadderForm_ShowProp = new System.Windows.Forms.ToolStripMenuItem();
            this.csmiLadderForm_ShowRung = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.csmiLadderForm_Insert = new System.Windows.Forms.ToolStripMenuItem();
            this.csmiLadderFormObject_InsertLine = new System.Windows.Forms.ToolStripMenuItem();
            this.csmiLadderFormObject_InsertRung = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.csmiLadderForm_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.csmiLadderFormObject_DeleteLine = new System.Windows.Forms.ToolStripMenuItem();
            this.csmiLadderFormObject_DeleteRung = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.csmiLadderForm_FindReplace = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.findInstructionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.textBoxFind = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsLabel = new System.Windows.Forms.ToolStripLabel();
            this.tsAction = new System.Windows.Forms.ToolStripButton();
            this.tsP1 = new System.Windows.Forms.ToolStripButton();
            this.tsN = new System.Windows.Forms.ToolStripButton();
            this.tsP0 = new System.Windows.Forms.ToolStripButton();
            this.tsCondition = new System.Windows.Forms.ToolStripButton();
            this.tsNotes = new System.Windows.Forms.ToolStripButton();
            this.tsClose = new System.Windows.Forms.ToolStripButton();
            this.panel_P1 = new System.Windows.Forms.Panel();
            this.ts_p1_ST = new System.Windows.Forms.ToolStrip();
            this.toolStripButton32 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton33 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton34 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton35 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton36 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton37 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton38 = new System.Windows.Forms.ToolStripButton();
            this.ts_p1_LD = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.ts_p1_FBD = new System.Windows.Forms.ToolStrip();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton21 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton22 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton24 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton25 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton26 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton27 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton28 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton29 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton30 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton31 = new System.Windows.Forms.ToolStripButton();
            this.panel_P0 = new System.Windows.Forms.Panel();
            this.ts_p0_ST = new System.Windows.Forms.ToolStrip();
            this.toolStripButton70 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton71 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton72 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton73 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton74 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton75 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton76 = new System.Windows.Forms.ToolStripButton();
            this.ts_p0_FBD = new System.Windows.Forms.ToolStrip();
            this.toolStripButton52 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton53 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton54 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton55 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton56 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton57 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton58 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton59 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton60 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton61 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton62 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton63 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton64 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton65 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton66 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton67 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton68 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton69 = new System.Windows.Forms.ToolStripButton();
            this.ts_p0_LD = new System.Windows.Forms.ToolStrip();
            this.toolStripButton39 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton40 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton41 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton42 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton43 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton44 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton45 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton46 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton47 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton48 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton49 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton50 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton51 = new System.Windows.Forms.ToolStripButton();
            this.panel_N = new System.Windows.Forms.Panel();
            this.ts_N_FBD = new System.Windows.Forms.ToolStrip();
            this.toolStripButton84 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton85 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton86 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton87 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton88 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton89 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton90 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton91 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton92 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton93 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton94 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton95 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton96 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton97 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton98 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton99 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton100 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton101 = new System.Windows.Forms.ToolStripButton();
            this.ts_N_LD = new System.Windows.Forms.ToolStrip();
            this.toolStripButton102 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton103 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton104 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton105 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton106 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton107 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton108 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton109 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton110 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton111 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton112 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton113 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton114 = new System.Windows.Forms.ToolStripButton();
            this.ts_N_ST = new System.Windows.Forms.ToolStrip();
            this.toolStripButton77 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton78 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton79 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton80 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton81 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton82 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton83 = new System.Windows.Forms.ToolStripButton();
            this.panel_Condition = new System.Windows.Forms.Panel();
            this.ts_Condition_FBD = new System.Windows.Forms.ToolStrip();
            this.toolStripButton115 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton116 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton117 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton118 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton119 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton120 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton121 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton122 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton123 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton124 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton125 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton126 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton127 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton128 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton129 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton130 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton131 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton132 = new System.Windows.Forms.ToolStripButton();
            this.ts_Condition_LD = new System.Windows.Forms.ToolStrip();
            this.toolStripButton133 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton134 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton135 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton136 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton137 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton138 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton139 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton140 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton141 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton142 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton143 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton144 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton145 = new System.Windows.Forms.ToolStripButton();
            this.ts_Condition_ST = new System.Windows.Forms.ToolStrip();
            this.toolStripButton146 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton147 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton148 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton149 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton150 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton151 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton152 = new System.Windows.Forms.ToolStripButton();
            this.momentaryBitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmScreenForm_RightClick.SuspendLayout();
            this.cmScreenForm_ObjetRightClick.SuspendLayout();
            this.cmLadderScreen_RightClick.SuspendLayout();
            this.cmLadderForm_ObjetRightClick.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel_P1.SuspendLayout();
            this.ts_p1_ST.SuspendLayout();
            this.ts_p1_LD.SuspendLayout();
            this.ts_p1_FBD.SuspendLayout();
            this.panel_P0.SuspendLayout();
            this.ts_p0_ST.SuspendLayout();
            this.ts_p0_FBD.SuspendLayout();
            this.ts_p0_LD.SuspendLayout();
            this.panel_N.SuspendLayout();
            this.ts_N_FBD.SuspendLayout();
            this.ts_N_LD.SuspendLayout();
            this.ts_N_ST.SuspendLayout();
            this.panel_Condition.SuspendLayout();
            this.ts_Condition_FBD.SuspendLayout();
            this.ts_Condition_LD.SuspendLayout();
            this.ts_Condition_ST.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmScreenForm_RightClick
            // 
            this.cmScreenForm_RightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miScreenForm_NewScreen,
            this.miScreenForm_NewWebScreen,
            this.miScreenForm_DeleteScreen,
            this.miScreenForm_DuplicateScreen,
            this.miScreenForm_CloseScreen,
            this.miScreenForm_GenerateHTML,
            this.miScreenForm_SeperatorDrawing,
            this.msmiGraphicalObjects,
            this.msmiButtons,
            this.msmiButtonsInputObjSeparator,
            this.msmiInputObjects,
            this.msmiDisplayObjects,
            this.tsseparatorDispObjectsSelectAllObjects,
            this.miScreenForm_Paste,
            this.miScreenForm_SelectAllObject,
            this.tsseparatorDispObjectsMinMaxScreen,
            this.miScreenForm_ShowProperties,
            this.showCommentAreaToolStripMenuItem,
            this.deleteLineToolStripMenuItem});
            this.cmScreenForm_RightClick.Name = "cmScreenForm_RightClick";
            this.cmScreenForm_RightClick.ShowCheckMargin = true;
            resources.ApplyResources(this.cmScreenForm_RightClick, "cmScreenForm_RightClick");
            this.cmScreenForm_RightClick.Opening += new System.ComponentModel.CancelEventHandler(this.cmScreenForm_RightClick_Opening);
            // 
            // miScreenForm_NewScreen
            // 
            resources.ApplyResources(this.miScreenForm_NewScreen, "miScreenForm_NewScreen");
            this.miScreenForm_NewScreen.Name = "miScreenForm_NewScreen";
            this.miScreenForm_NewScreen.Click += new System.EventHandler(this.miScreenForm_NewScreen_Click);
            // 
            // miScreenForm_NewWebScreen
            // 
            resources.ApplyResources(this.miScreenForm_NewWebScreen, "miScreenForm_NewWebScreen");
            this.miScreenForm_NewWebScreen.Name = "miScreenForm_NewWebScreen";
            this.miScreenForm_NewWebScreen.Click += new System.EventHandler(this.miScreenForm_NewWebScreen_Click);
            // 
            // miScreenForm_DeleteScreen
            // 
            resources.ApplyResources(this.miScreenForm_DeleteScreen, "miScreenForm_DeleteScreen");
            this.miScreenForm_DeleteScreen.Name = "miScreenForm_DeleteScreen";
            this.miScreenForm_DeleteScreen.Click += new System.EventHandler(this.miScreenForm_DeleteScreen_Click);
            // 
            // miScreenForm_DuplicateScreen
            // 
            this.miScreenForm_DuplicateScreen.Name = "miScreenForm_DuplicateScreen";
            resources.ApplyResources(this.miScreenForm_DuplicateScreen, "miScreenForm_DuplicateScreen");
            this.miScreenForm_DuplicateScreen.Click += new System.EventHandler(this.miScreenForm_DuplicateScreen_Click);
            // 
            // miScreenForm_CloseScreen
            // 
            this.miScreenForm_CloseScreen.Name = "miScreenForm_CloseScreen";
            resources.ApplyResources(this.miScreenForm_CloseScreen, "miScreenForm_CloseScreen");
            this.miScreenForm_CloseScreen.Click += new System.EventHandler(this.miScreenForm_CloseScreen_Click);
            // 
            // miScreenForm_GenerateHTML
            // 
            resources.ApplyResources(this.miScreenForm_GenerateHTML, "miScreenForm_GenerateHTML");
            this.miScreenForm_GenerateHTML.Name = "miScreenForm_GenerateHTML";
            this.miScreenForm_GenerateHTML.Click += new System.EventHandler(this.miScreenForm_GenerateHTML_Click);
            // 
            // miScreenForm_SeperatorDrawing
            // 
            this.miScreenForm_SeperatorDrawing.Name = "miScreenForm_SeperatorDrawing";
            resources.ApplyResources(this.miScreenForm_SeperatorDrawing, "miScreenForm_SeperatorDrawing");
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
            this.msmiMultilingual});
            resources.ApplyResources(this.msmiGraphicalObjects, "msmiGraphicalObjects");
            this.msmiGraphicalObjects.Name = "msmiGraphicalObjects";
            this.msmiGraphicalObjects.DropDownClosed += new System.EventHandler(this.msmiGraphicalObjects_DropDownClosed);
            // 
            // msmiLine
            // 
            resources.ApplyResources(this.msmiLine, "msmiLine");
            this.msmiLine.Name = "msmiLine";
            this.msmiLine.Click += new System.EventHandler(this.msmiLine_Click);
            // 
            // msmiEllipse
            // 
            resources.ApplyResources(this.msmiEllipse, "msmiEllipse");
            this.msmiEllipse.Name = "msmiEllipse";
            this.msmiEllipse.Click += new System.EventHandler(this.msmiEllipse_Click);
            // 
            // msmiRectangle
            // 
            resources.ApplyResources(this.msmiRectangle, "msmiRectangle");
            this.msmiRectangle.Name = "msmiRectangle";
            this.msmiRectangle.Click += new System.EventHandler(this.msmiRectangle_Click);
            // 
            // msmiRoundedRectangle
            // 
            resources.ApplyResources(this.msmiRoundedRectangle, "msmiRoundedRectangle");
            this.msmiRoundedRectangle.Name = "msmiRoundedRectangle";
            this.msmiRoundedRectangle.Click += new System.EventHandler(this.msmiRoundedRectangle_Click);
            // 
            // msmiPolyline
            // 
            resources.ApplyResources(this.msmiPolyline, "msmiPolyline");
            this.msmiPolyline.Name = "msmiPolyline";
            this.msmiPolyline.Click += new System.EventHandler(this.msmiPolyline_Click);
            // 
            // msmiPolygon
            // 
            resources.ApplyResources(this.msmiPolygon, "msmiPolygon");
            this.msmiPolygon.Name = "msmiPolygon";
            this.msmiPolygon.Click += new System.EventHandler(this.msmiPolygon_Click);
            // 
            // msmiPie
            // 
            resources.ApplyResources(this.msmiPie, "msmiPie");
            this.msmiPie.Name = "msmiPie";
            this.msmiPie.Click += new System.EventHandler(this.msmiPie_Click);
            // 
            // msmiArc
            // 
            resources.ApplyResources(this.msmiArc, "msmiArc");
            this.msmiArc.Name = "msmiArc";
            this.msmiArc.Click += new System.EventHandler(this.msmiArc_Click);
            // 
            // msmiChord
            // 
            resources.ApplyResources(this.msmiChord, "msmiChord");
            this.msmiChord.Name = "msmiChord";
            this.msmiChord.Click += new System.EventHandler(this.msmiChord_Click);
            // 
            // msmiMultilingual
            // 
            resources.ApplyResources(this.msmiMultilingual, "msmiMultilingual");
            this.msmiMultilingual.Name = "msmiMultilingual";
            this.msmiMultilingual.Click += new System.EventHandler(this.msmiMultilingual_Click);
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
            this.msmiWordButton,
            this.msmiRecipeAction});
            this.msmiButtons.Name = "msmiButtons";
            resources.ApplyResources(this.msmiButtons, "msmiButtons");
            this.msmiButtons.DropDownOpening += new System.EventHandler(this.msmiButtons_DropDownOpening);
            this.msmiButtons.DropDownClosed += new System.EventHandler(this.msmiButtons_DropDownClosed);
            // 
            // msmiNavigationButtons
            // 
            this.msmiNavigationButtons.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msmiGotoScreen,
            this.msmiGotoNextScreen,
            this.msmiGotoPreviousScreen,
            this.msmiOpenPopupScreen});
            this.msmiNavigationButtons.Name = "msmiNavigationButtons";
            resources.ApplyResources(this.msmiNavigationButtons, "msmiNavigationButtons");
            // 
            // msmiGotoScreen
            // 
            resources.ApplyResources(this.msmiGotoScreen, "msmiGotoScreen");
            this.msmiGotoScreen.Name = "msmiGotoScreen";
            this.msmiGotoScreen.Click += new System.EventHandler(this.msmiGotoScreen_Click);
            // 
            // msmiGotoNextScreen
            // 
            resources.ApplyResources(this.msmiGotoNextScreen, "msmiGotoNextScreen");
            this.msmiGotoNextScreen.Name = "msmiGotoNextScreen";
            this.msmiGotoNextScreen.Click += new System.EventHandler(this.msmiGotoNextScreen_Click);
            // 
            // msmiGotoPreviousScreen
            // 
            resources.ApplyResources(this.msmiGotoPreviousScreen, "msmiGotoPreviousScreen");
            this.msmiGotoPreviousScreen.Name = "msmiGotoPreviousScreen";
            this.msmiGotoPreviousScreen.Click += new System.EventHandler(this.msmiGotoPreviousScreen_Click);
            // 
            // msmiOpenPopupScreen
            // 
            resources.ApplyResources(this.msmiOpenPopupScreen, "msmiOpenPopupScreen");
            this.msmiOpenPopupScreen.Name = "msmiOpenPopupScreen";
            this.msmiOpenPopupScreen.Click += new System.EventHandler(this.msmiOpenPopupScreen_Click);
            // 
            // msmiBitAction
            // 
            this.msmiBitAction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msmiSetBit,
            this.msmiResetBit,
            this.msmiToggleBit,
            this.msmiHoldOn,
            this.msmiHoldOff,
            this.momentaryBitToolStripMenuItem});
            this.msmiBitAction.Name = "msmiBitAction";
            resources.ApplyResources(this.msmiBitAction, "msmiBitAction");
            // 
            // msmiSetBit
            // 
            resources.ApplyResources(this.msmiSetBit, "msmiSetBit");
            this.msmiSetBit.Name = "msmiSetBit";
            this.msmiSetBit.Click += new System.EventHandler(this.msmiSetBit_Click);
            // 
            // msmiResetBit
            // 
            resources.ApplyResources(this.msmiResetBit, "msmiResetBit");
            this.msmiResetBit.Name = "msmiResetBit";
            this.msmiResetBit.Click += new System.EventHandler(this.msmiResetBit_Click);
            // 
            // msmiToggleBit
            // 
            resources.ApplyResources(this.msmiToggleBit, "msmiToggleBit");
            this.msmiToggleBit.Name = "msmiToggleBit";
            this.msmiToggleBit.Click += new System.EventHandler(this.msmiToggleBit_Click);
            // 
            // msmiHoldOn
            // 
            resources.ApplyResources(this.msmiHoldOn, "msmiHoldOn");
            this.msmiHoldOn.Name = "msmiHoldOn";
            this.msmiHoldOn.Click += new System.EventHandler(this.msmiHoldOn_Click);
            // 
            // msmiHoldOff
            // 
            resources.ApplyResources(this.msmiHoldOff, "msmiHoldOff");
            this.msmiHoldOff.Name = "msmiHoldOff";
            this.msmiHoldOff.Click += new System.EventHandler(this.msmiHoldOff_Click);
            // 
            // msmiWordAction
            // 
            this.msmiWordAction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msmiWriteValueToTag,
            this.msmiAddValueToTag,
            this.msmiSubValueFromTag,
            this.msmiAddTagBToTagA,
            this.msmiSubTagBFromTagA});
            this.msmiWordAction.Name = "msmiWordAction";
            resources.ApplyResources(this.msmiWordAction, "msmiWordAction");
            // 
            // msmiWriteValueToTag
            // 
            resources.ApplyResources(this.msmiWriteValueToTag, "msmiWriteValueToTag");
            this.msmiWriteValueToTag.Name = "msmiWriteValueToTag";
            this.msmiWriteValueToTag.Click += new System.EventHandler(this.msmiWriteValueToTag_Click);
            // 
            // msmiAddValueToTag
            // 
            resources.ApplyResources(this.msmiAddValueToTag, "msmiAddValueToTag");
            this.msmiAddValueToTag.Name = "msmiAddValueToTag";
            this.msmiAddValueToTag.Click += new System.EventHandler(this.msmiAddValueToTag_Click);
            // 
            // msmiSubValueFromTag
            // 
            resources.ApplyResources(this.msmiSubValueFromTag, "msmiSubValueFromTag");
            this.msmiSubValueFromTag.Name = "msmiSubValueFromTag";
            this.msmiSubValueFromTag.Click += new System.EventHandler(this.msmiSubValueFromTag_Click);
            // 
            // msmiAddTagBToTagA
            // 
            resources.ApplyResources(this.msmiAddTagBToTagA, "msmiAddTagBToTagA");
            this.msmiAddTagBToTagA.Name = "msmiAddTagBToTagA";
            this.msmiAddTagBToTagA.Click += new System.EventHandler(this.msmiAddTagBToTagA_Click);
            // 
            // msmiSubTagBFromTagA
            // 
            resources.ApplyResources(this.msmiSubTagBFromTagA, "msmiSubTagBFromTagA");
            this.msmiSubTagBFromTagA.Name = "msmiSubTagBFromTagA";
            this.msmiSubTagBFromTagA.Click += new System.EventHandler(this.msmiSubTagBFromTagA_Click);
            // 
            // msmiControlAction
            // 
            this.msmiControlAction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msmiPrintAction});
            resources.ApplyResources(this.msmiControlAction, "msmiControlAction");
            this.msmiControlAction.Name = "msmiControlAction";
            // 
            // msmiPrintAction
            // 
            resources.ApplyResources(this.msmiPrintAction, "msmiPrintAction");
            this.msmiPrintAction.Name = "msmiPrintAction";
            this.msmiPrintAction.Click += new System.EventHandler(this.msmiPrintAction_Click);
            // 
            // msmiAlarmActions
            // 
            this.msmiAlarmActions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msmiAlarmAcknowledge,
            this.msmiAcknowledgeAll,
            this.msmiNextAlarm,
            this.msmiPreviousAlarm});
            this.msmiAlarmActions.Name = "msmiAlarmActions";
            resources.ApplyResources(this.msmiAlarmActions, "msmiAlarmActions");
            this.msmiAlarmActions.DropDownOpening += new System.EventHandler(this.msmiAlarmActions_DropDownOpening);
            // 
            // msmiAlarmAcknowledge
            // 
            resources.ApplyResources(this.msmiAlarmAcknowledge, "msmiAlarmAcknowledge");
            this.msmiAlarmAcknowledge.Name = "msmiAlarmAcknowledge";
            this.msmiAlarmAcknowledge.Click += new System.EventHandler(this.msmiAlarmAcknowledge_Click);
            // 
            // msmiAcknowledgeAll
            // 
            resources.ApplyResources(this.msmiAcknowledgeAll, "msmiAcknowledgeAll");
            this.msmiAcknowledgeAll.Name = "msmiAcknowledgeAll";
            this.msmiAcknowledgeAll.Click += new System.EventHandler(this.msmiAcknowledgeAll_Click);
            // 
            // msmiNextAlarm
            // 
            resources.ApplyResources(this.msmiNextAlarm, "msmiNextAlarm");
            this.msmiNextAlarm.Name = "msmiNextAlarm";
            this.msmiNextAlarm.Click += new System.EventHandler(this.msmiNextAlarm_Click);
            // 
            // msmiPreviousAlarm
            // 
            resources.ApplyResources(this.msmiPreviousAlarm, "msmiPreviousAlarm");
            this.msmiPreviousAlarm.Name = "msmiPreviousAlarm";
            this.msmiPreviousAlarm.Click += new System.EventHandler(this.msmiPreviousAlarm_Click);
            // 
            // msmiAdvancedBitButton
            // 
            resources.ApplyResources(this.msmiAdvancedBitButton, "msmiAdvancedBitButton");
            this.msmiAdvancedBitButton.Name = "msmiAdvancedBitButton";
            this.msmiAdvancedBitButton.Click += new System.EventHandler(this.msmiAdvancedBitButton_Click);
            // 
            // msmiWordButton
            // 
            resources.ApplyResources(this.msmiWordButton, "msmiWordButton");
            this.msmiWordButton.Name = "msmiWordButton";
            this.msmiWordButton.Click += new System.EventHandler(this.msmiWordButton_Click);
            // 
            // msmiRecipeAction
            // 
            this.msmiRecipeAction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msmiTransferRecipe,
            this.msmiUploadRecipe});
            this.msmiRecipeAction.Name = "msmiRecipeAction";
            resources.ApplyResources(this.msmiRecipeAction, "msmiRecipeAction");
            // 
            // msmiTransferRecipe
            // 
            resources.ApplyResources(this.msmiTransferRecipe, "msmiTransferRecipe");
            this.msmiTransferRecipe.Name = "msmiTransferRecipe";
            this.msmiTransferRecipe.Click += new System.EventHandler(this.msmiTransferRecipe_Click);
            // 
            // msmiUploadRecipe
            // 
            resources.ApplyResources(this.msmiUploadRecipe, "msmiUploadRecipe");
            this.msmiUploadRecipe.Name = "msmiUploadRecipe";
            this.msmiUploadRecipe.Click += new System.EventHandler(this.msmiUploadRecipe_Click);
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
            this.msmiAsciiKeypad,
            this.msmiCustomKeypad});
            this.msmiInputObjects.Name = "msmiInputObjects";
            resources.ApplyResources(this.msmiInputObjects, "msmiInputObjects");
            this.msmiInputObjects.DropDownClosed += new System.EventHandler(this.msmiInputObjects_DropDownClosed);
            // 
            // msmiDataEntry
            // 
            this.msmiDataEntry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msmiBitDataEntry,
            this.msmiNumericalDataEntry,
            this.msmiTextDataEntry});
            resources.ApplyResources(this.msmiDataEntry, "msmiDataEntry");
            this.msmiDataEntry.Name = "msmiDataEntry";
            this.msmiDataEntry.Click += new System.EventHandler(this.msmiNumericalDataEntry_Click);
            // 
            // msmiBitDataEntry
            // 
            resources.ApplyResources(this.msmiBitDataEntry, "msmiBitDataEntry");
            this.msmiBitDataEntry.Name = "msmiBitDataEntry";
            this.msmiBitDataEntry.Click += new System.EventHandler(this.msmiBitDataEntry_Click);
            // 
            // msmiNumericalDataEntry
            // 
            resources.ApplyResources(this.msmiNumericalDataEntry, "msmiNumericalDataEntry");
            this.msmiNumericalDataEntry.Name = "msmiNumericalDataEntry";
            this.msmiNumericalDataEntry.Click += new System.EventHandler(this.msmiNumericalDataEntry_Click);
            // 
            // msmiTextDataEntry
            // 
            resources.ApplyResources(this.msmiTextDataEntry, "msmiTextDataEntry");
            this.msmiTextDataEntry.Name = "msmiTextDataEntry";
            this.msmiTextDataEntry.Click += new System.EventHandler(this.msmiTextDataEntry_Click);
            // 
            // msmiThumbwheelSwitch
            // 
            resources.ApplyResources(this.msmiThumbwheelSwitch, "msmiThumbwheelSwitch");
            this.msmiThumbwheelSwitch.Name = "msmiThumbwheelSwitch";
            this.msmiThumbwheelSwitch.Click += new System.EventHandler(this.msmiThumbwheelSwitch_Click);
            // 
            // msmiSlider
            // 
            resources.ApplyResources(this.msmiSlider, "msmiSlider");
            this.msmiSlider.Name = "msmiSlider";
            this.msmiSlider.Click += new System.EventHandler(this.msmiSlider_Click);
            // 
            // msmiDropdownList
            // 
            resources.ApplyResources(this.msmiDropdownList, "msmiDropdownList");
            this.msmiDropdownList.Name = "msmiDropdownList";
            this.msmiDropdownList.Click += new System.EventHandler(this.msmiDropdownList_Click);
            // 
            // msmiRadioButtons
            // 
            resources.ApplyResources(this.msmiRadioButtons, "msmiRadioButtons");
            this.msmiRadioButtons.Name = "msmiRadioButtons";
            this.msmiRadioButtons.Click += new System.EventHandler(this.msmiRadioButtons_Click);
            // 
            // msmiSelectionBox
            // 
            resources.ApplyResources(this.msmiSelectionBox, "msmiSelectionBox");
            this.msmiSelectionBox.Name = "msmiSelectionBox";
            this.msmiSelectionBox.Click += new System.EventHandler(this.msmiSelectionBox_Click);
            // 
            // msmiKeypad
            // 
            resources.ApplyResources(this.msmiKeypad, "msmiKeypad");
            this.msmiKeypad.Name = "msmiKeypad";
            this.msmiKeypad.Click += new System.EventHandler(this.msmiKeypad_Click);
            // 
            // msmiAsciiKeypad
            // 
            resources.ApplyResources(this.msmiAsciiKeypad, "msmiAsciiKeypad");
            this.msmiAsciiKeypad.Name = "msmiAsciiKeypad";
            this.msmiAsciiKeypad.Click += new System.EventHandler(this.msmiAsciiKeypad_Click);
            // 
            // msmiCustomKeypad
            // 
            resources.ApplyResources(this.msmiCustomKeypad, "msmiCustomKeypad");
            this.msmiCustomKeypad.Name = "msmiCustomKeypad";
            this.msmiCustomKeypad.Click += new System.EventHandler(this.msmiCustomKeypad_Click);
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
            this.msmiAlarm,
            this.xYPlotToolStripMenuItem,
            this.msmispeedometer});
            this.msmiDisplayObjects.Name = "msmiDisplayObjects";
            resources.ApplyResources(this.msmiDisplayObjects, "msmiDisplayObjects");
            this.msmiDisplayObjects.DropDownClosed += new System.EventHandler(this.msmiDisplayObjects_DropDownClosed);
            // 
            // msmiText
            // 
            resources.ApplyResources(this.msmiText, "msmiText");
            this.msmiText.Name = "msmiText";
            this.msmiText.Click += new System.EventHandler(this.msmiText_Click);
            // 
            // msmiDate
            // 
            resources.ApplyResources(this.msmiDate, "msmiDate");
            this.msmiDate.Name = "msmiDate";
            this.msmiDate.Click += new System.EventHandler(this.msmiDate_Click);
            // 
            // msmiTime
            // 
            resources.ApplyResources(this.msmiTime, "msmiTime");
            this.msmiTime.Name = "msmiTime";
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
            this.msmiDataDisplay.Click += new System.EventHandler(this.msmiNumerical_Click);
            // 
            // msmiNumerical
            // 
            resources.ApplyResources(this.msmiNumerical, "msmiNumerical");
            this.msmiNumerical.Name = "msmiNumerical";
            this.msmiNumerical.Click += new System.EventHandler(this.msmiNumerical_Click);
            // 
            // msmiMessage
            // 
            resources.ApplyResources(this.msmiMessage, "msmiMessage");
            this.msmiMessage.Name = "msmiMessage";
            this.msmiMessage.Click += new System.EventHandler(this.msmiMessage_Click);
            // 
            // msmiBitData
            // 
            resources.ApplyResources(this.msmiBitData, "msmiBitData");
            this.msmiBitData.Name = "msmiBitData";
            this.msmiBitData.Click += new System.EventHandler(this.msmiBitData_Click);
            // 
            // msmiBitLamp
            // 
            resources.ApplyResources(this.msmiBitLamp, "msmiBitLamp");
            this.msmiBitLamp.Name = "msmiBitLamp";
            this.msmiBitLamp.Click += new System.EventHandler(this.msmiBitLamp_Click);
            // 
            // msmiWordLamp
            // 
            resources.ApplyResources(this.msmiWordLamp, "msmiWordLamp");
            this.msmiWordLamp.Name = "msmiWordLamp";
            this.msmiWordLamp.Click += new System.EventHandler(this.msmiWordLamp_Click);
            // 
            // msmiBarGraph
            // 
            resources.ApplyResources(this.msmiBarGraph, "msmiBarGraph");
            this.msmiBarGraph.Name = "msmiBarGraph";
            this.msmiBarGraph.Click += new System.EventHandler(this.msmiBarGraph_Click);
            // 
            // msmiMultipleBargraph
            // 
            resources.ApplyResources(this.msmiMultipleBargraph, "msmiMultipleBargraph");
            this.msmiMultipleBargraph.Name = "msmiMultipleBargraph";
            this.msmiMultipleBargraph.Click += new System.EventHandler(this.msmiMultipleBargraph_Click);
            // 
            // msmiRealTimeTrend
            // 
            resources.ApplyResources(this.msmiRealTimeTrend, "msmiRealTimeTrend");
            this.msmiRealTimeTrend.Name = "msmiRealTimeTrend";
            this.msmiRealTimeTrend.Click += new System.EventHandler(this.msmiRealTimeTrend_Click);
            // 
            // msmiHistoricalTrend
            // 
            resources.ApplyResources(this.msmiHistoricalTrend, "msmiHistoricalTrend");
            this.msmiHistoricalTrend.Name = "msmiHistoricalTrend";
            this.msmiHistoricalTrend.Click += new System.EventHandler(this.msmiHistoricalTrend_Click);
            // 
            // msmiScale
            // 
            resources.ApplyResources(this.msmiScale, "msmiScale");
            this.msmiScale.Name = "msmiScale";
            this.msmiScale.Click += new System.EventHandler(this.msmiScale_Click);
            // 
            // msmiMeter
            // 
            resources.ApplyResources(this.msmiMeter, "msmiMeter");
            this.msmiMeter.Name = "msmiMeter";
            this.msmiMeter.Click += new System.EventHandler(this.msmiMeter_Click);
            // 
            // msmiAlarm
            // 
            resources.ApplyResources(this.msmiAlarm, "msmiAlarm");
            this.msmiAlarm.Name = "msmiAlarm";
            this.msmiAlarm.Click += new System.EventHandler(this.msmiAlarm_Click);
            // 
            // xYPlotToolStripMenuItem
            // 
            this.xYPlotToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.style1ToolStripMenuItem,
            this.style2ToolStripMenuItem});
            resources.ApplyResources(this.xYPlotToolStripMenuItem, "xYPlotToolStripMenuItem");
            this.xYPlotToolStripMenuItem.Name = "xYPlotToolStripMenuItem";
            this.xYPlotToolStripMenuItem.Click += new System.EventHandler(this.xYPlotToolStripMenuItem_Click);
            // 
            // style1ToolStripMenuItem
            // 
            this.style1ToolStripMenuItem.Name = "style1ToolStripMenuItem";
            resources.ApplyResources(this.style1ToolStripMenuItem, "style1ToolStripMenuItem");
            this.style1ToolStripMenuItem.Click += new System.EventHandler(this.style1ToolStripMenuItem_Click);
            // 
            // style2ToolStripMenuItem
            // 
            this.style2ToolStripMenuItem.Name = "style2ToolStripMenuItem";
            resources.ApplyResources(this.style2ToolStripMenuItem, "style2ToolStripMenuItem");
            this.style2ToolStripMenuItem.Click += new System.EventHandler(this.style2ToolStripMenuItem_Click);
            // 
            // msmispeedometer
            // 
            resources.ApplyResources(this.msmispeedometer, "msmispeedometer");
            this.msmispeedometer.Name = "msmispeedometer";
            this.msmispeedometer.Click += new System.EventHandler(this.msmispeedometer_Click);
            // 
            // tsseparatorDispObjectsSelectAllObjects
            // 
            this.tsseparatorDispObjectsSelectAllObjects.Name = "tsseparatorDispObjectsSelectAllObjects";
            resources.ApplyResources(this.tsseparatorDispObjectsSelectAllObjects, "tsseparatorDispObjectsSelectAllObjects");
            // 
            // miScreenForm_Paste
            // 
            resources.ApplyResources(this.miScreenForm_Paste, "miScreenForm_Paste");
            this.miScreenForm_Paste.Name = "miScreenForm_Paste";
            this.miScreenForm_Paste.Click += new System.EventHandler(this.miScreenForm_Paste_Click);
            // 
            // miScreenForm_SelectAllObject
            // 
            this.miScreenForm_SelectAllObject.Name = "miScreenForm_SelectAllObject";
            resources.ApplyResources(this.miScreenForm_SelectAllObject, "miScreenForm_SelectAllObject");
            this.miScreenForm_SelectAllObject.Click += new System.EventHandler(this.miScreenForm_SelectAllObject_Click);
            // 
            // tsseparatorDispObjectsMinMaxScreen
            // 
            this.tsseparatorDispObjectsMinMaxScreen.Name = "tsseparatorDispObjectsMinMaxScreen";
            resources.ApplyResources(this.tsseparatorDispObjectsMinMaxScreen, "tsseparatorDispObjectsMinMaxScreen");
            // 
            // miScreenForm_ShowProperties
            // 
            this.miScreenForm_ShowProperties.Checked = true;
            this.miScreenForm_ShowProperties.CheckOnClick = true;
            this.miScreenForm_ShowProperties.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.miScreenForm_ShowProperties, "miScreenForm_ShowProperties");
            this.miScreenForm_ShowProperties.Name = "miScreenForm_ShowProperties";
            this.miScreenForm_ShowProperties.CheckStateChanged += new System.EventHandler(this.miScreenForm_ShowProperties_CheckStateChanged);
            // 
            // showCommentAreaToolStripMenuItem
            // 
            this.showCommentAreaToolStripMenuItem.Name = "showCommentAreaToolStripMenuItem";
            resources.ApplyResources(this.showCommentAreaToolStripMenuItem, "showCommentAreaToolStripMenuItem");
            this.showCommentAreaToolStripMenuItem.Click += new System.EventHandler(this.showCommentAreaToolStripMenuItem_Click);
            // 
            // deleteLineToolStripMenuItem
            // 
            this.deleteLineToolStripMenuItem.Name = "deleteLineToolStripMenuItem";
            resources.ApplyResources(this.deleteLineToolStripMenuItem, "deleteLineToolStripMenuItem");
            this.deleteLineToolStripMenuItem.Click += new System.EventHandler(this.deleteLineToolStripMenuItem_Click);
            // 
            // cmScreenForm_ObjetRightClick
            // 
            this.cmScreenForm_ObjetRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miScreenForm_Cut,
            this.miScreenForm_Copy,
            this.miScreenForm_Delete,
            this.miScreenForm_SeperatorGroup,
            this.miScreenForm_Group,
            this.miScreenForm_Ungroup,
            this.miScreenForm_SeperatorMoveTo,
            this.miScreenForm_BringFront,
            this.miScreenForm_SendBack,
            this.miScreenForm_SeperatorAlign,
            this.miScreenForm_AlignTo,
            this.miScreenForm_AlignMiddle,
            this.miScreenForm_MakeEqual,
            this.miScreenForm_PlaceEqual,
            this.miScreenForm_Flip,
            this.miScreenForm_SeperatorObjProperties,
            this.miScreenForm_UseAsDefault,
            this.miScreenForm_RestoreDefault,
            this.toolStripSeparator1,
            this.miScreenForm_ObjectProperties});
            this.cmScreenForm_ObjetRightClick.Name = "cmScreenForm_ObjetRightClick";
            this.cmScreenForm_ObjetRightClick.ShowCheckMargin = true;
            resources.ApplyResources(this.cmScreenForm_ObjetRightClick, "cmScreenForm_ObjetRightClick");
            this.cmScreenForm_ObjetRightClick.Opening += new System.ComponentModel.CancelEventHandler(this.cmScreenForm_ObjetRightClick_Opening);
            // 
            // miScreenForm_Cut
            // 
            resources.ApplyResources(this.miScreenForm_Cut, "miScreenForm_Cut");
            this.miScreenForm_Cut.Name = "miScreenForm_Cut";
            this.miScreenForm_Cut.Click += new System.EventHandler(this.miScreenForm_Cut_Click);
            // 
            // miScreenForm_Copy
            // 
            resources.ApplyResources(this.miScreenForm_Copy, "miScreenForm_Copy");
            this.miScreenForm_Copy.Name = "miScreenForm_Copy";
            this.miScreenForm_Copy.Click += new System.EventHandler(this.miScreenForm_Copy_Click);
            // 
            // miScreenForm_Delete
            // 
            resources.ApplyResources(this.miScreenForm_Delete, "miScreenForm_Delete");
            this.miScreenForm_Delete.Name = "miScreenForm_Delete";
            this.miScreenForm_Delete.Click += new System.EventHandler(this.miScreenForm_Delete_Click);
            // 
            // miScreenForm_SeperatorGroup
            // 
            this.miScreenForm_SeperatorGroup.Name = "miScreenForm_SeperatorGroup";
            resources.ApplyResources(this.miScreenForm_SeperatorGroup, "miScreenForm_SeperatorGroup");
            // 
            // miScreenForm_Group
            // 
            resources.ApplyResources(this.miScreenForm_Group, "miScreenForm_Group");
            this.miScreenForm_Group.Name = "miScreenForm_Group";
            this.miScreenForm_Group.Click += new System.EventHandler(this.miScreenForm_Group_Click);
            // 
            // miScreenForm_Ungroup
            // 
            resources.ApplyResources(this.miScreenForm_Ungroup, "miScreenForm_Ungroup");
            this.miScreenForm_Ungroup.Name = "miScreenForm_Ungroup";
            this.miScreenForm_Ungroup.Click += new System.EventHandler(this.miScreenForm_Ungroup_Click);
            // 
            // miScreenForm_SeperatorMoveTo
            // 
            this.miScreenForm_SeperatorMoveTo.Name = "miScreenForm_SeperatorMoveTo";
            resources.ApplyResources(this.miScreenForm_SeperatorMoveTo, "miScreenForm_SeperatorMoveTo");
            // 
            // miScreenForm_BringFront
            // 
            resources.ApplyResources(this.miScreenForm_BringFront, "miScreenForm_BringFront");
            this.miScreenForm_BringFront.Name = "miScreenForm_BringFront";
            this.miScreenForm_BringFront.Click += new System.EventHandler(this.miScreenForm_BringFront_Click);
            // 
            // miScreenForm_SendBack
            // 
            resources.ApplyResources(this.miScreenForm_SendBack, "miScreenForm_SendBack");
            this.miScreenForm_SendBack.Name = "miScreenForm_SendBack";
            this.miScreenForm_SendBack.Click += new System.EventHandler(this.miScreenForm_SendBack_Click);
            // 
            // miScreenForm_SeperatorAlign
            // 
            this.miScreenForm_SeperatorAlign.Name = "miScreenForm_SeperatorAlign";
            resources.ApplyResources(this.miScreenForm_SeperatorAlign, "miScreenForm_SeperatorAlign");
            // 
            // miScreenForm_AlignTo
            // 
            this.miScreenForm_AlignTo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miScreenForm_AlignLeft,
            this.miScreenForm_AlignRight,
            this.miScreenForm_AlignTop,
            this.miScreenForm_AlignBottom});
            this.miScreenForm_AlignTo.Name = "miScreenForm_AlignTo";
            resources.ApplyResources(this.miScreenForm_AlignTo, "miScreenForm_AlignTo");
            this.miScreenForm_AlignTo.DropDownOpening += new System.EventHandler(this.miScreenForm_AlignTo_DropDownOpening);
            // 
            // miScreenForm_AlignLeft
            // 
            resources.ApplyResources(this.miScreenForm_AlignLeft, "miScreenForm_AlignLeft");
            this.miScreenForm_AlignLeft.Name = "miScreenForm_AlignLeft";
            this.miScreenForm_AlignLeft.Click += new System.EventHandler(this.miScreenForm_AlignLeft_Click);
            // 
            // miScreenForm_AlignRight
            // 
            resources.ApplyResources(this.miScreenForm_AlignRight, "miScreenForm_AlignRight");
            this.miScreenForm_AlignRight.Name = "miScreenForm_AlignRight";
            this.miScreenForm_AlignRight.Click += new System.EventHandler(this.miScreenForm_AlignRight_Click);
            // 
            // miScreenForm_AlignTop
            // 
            resources.ApplyResources(this.miScreenForm_AlignTop, "miScreenForm_AlignTop");
            this.miScreenForm_AlignTop.Name = "miScreenForm_AlignTop";
            this.miScreenForm_AlignTop.Click += new System.EventHandler(this.miScreenForm_AlignTop_Click);
            // 
            // miScreenForm_AlignBottom
            // 
            resources.ApplyResources(this.miScreenForm_AlignBottom, "miScreenForm_AlignBottom");
            this.miScreenForm_AlignBottom.Name = "miScreenForm_AlignBottom";
            this.miScreenForm_AlignBottom.Click += new System.EventHandler(this.miScreenForm_AlignBottom_Click);
            // 
            // miScreenForm_AlignMiddle
            // 
            this.miScreenForm_AlignMiddle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miScreenForm_AlignHorizontal,
            this.miScreenForm_AlignVertical,
            this.miScreenForm_AlignHorizontalwrtShape,
            this.miScreenForm_AlignVerticalwrtShape});
            this.miScreenForm_AlignMiddle.Name = "miScreenForm_AlignMiddle";
            resources.ApplyResources(this.miScreenForm_AlignMiddle, "miScreenForm_AlignMiddle");
            this.miScreenForm_AlignMiddle.DropDownOpening += new System.EventHandler(this.miScreenForm_AlignMiddle_DropDownOpening);
            // 
            // miScreenForm_AlignHorizontal
            // 
            resources.ApplyResources(this.miScreenForm_AlignHorizontal, "miScreenForm_AlignHorizontal");
            this.miScreenForm_AlignHorizontal.Name = "miScreenForm_AlignHorizontal";
            this.miScreenForm_AlignHorizontal.Click += new System.EventHandler(this.miScreenForm_AlignHorizontal_Click);
            // 
            // miScreenForm_AlignVertical
            // 
            resources.ApplyResources(this.miScreenForm_AlignVertical, "miScreenForm_AlignVertical");
            this.miScreenForm_AlignVertical.Name = "miScreenForm_AlignVertical";
            this.miScreenForm_AlignVertical.Click += new System.EventHandler(this.miScreenForm_AlignVertical_Click);
            // 
            // miScreenForm_AlignHorizontalwrtShape
            // 
            resources.ApplyResources(this.miScreenForm_AlignHorizontalwrtShape, "miScreenForm_AlignHorizontalwrtShape");
            this.miScreenForm_AlignHorizontalwrtShape.Name = "miScreenForm_AlignHorizontalwrtShape";
            this.miScreenForm_AlignHorizontalwrtShape.Click += new System.EventHandler(this.miScreenForm_AlignHorizontalwrtShape_Click);
            // 
            // miScreenForm_AlignVerticalwrtShape
            // 
            resources.ApplyResources(this.miScreenForm_AlignVerticalwrtShape, "miScreenForm_AlignVerticalwrtShape");
            this.miScreenForm_AlignVerticalwrtShape.Name = "miScreenForm_AlignVerticalwrtShape";
            this.miScreenForm_AlignVerticalwrtShape.Click += new System.EventHandler(this.miScreenForm_AlignVerticalwrtShape_Click);
            // 
            // miScreenForm_MakeEqual
            // 
            this.miScreenForm_MakeEqual.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miScreenForm_MakeEqualWidth,
            this.miScreenForm_MakeEqualHeight,
            this.miScreenForm_MakeEqualSize});
            this.miScreenForm_MakeEqual.Name = "miScreenForm_MakeEqual";
            resources.ApplyResources(this.miScreenForm_MakeEqual, "miScreenForm_MakeEqual");
            this.miScreenForm_MakeEqual.DropDownOpening += new System.EventHandler(this.miScreenForm_MakeEqual_DropDownOpening);
            // 
            // miScreenForm_MakeEqualWidth
            // 
            resources.ApplyResources(this.miScreenForm_MakeEqualWidth, "miScreenForm_MakeEqualWidth");
            this.miScreenForm_MakeEqualWidth.Name = "miScreenForm_MakeEqualWidth";
            this.miScreenForm_MakeEqualWidth.Click += new System.EventHandler(this.miScreenForm_MakeEqualWidth_Click);
            // 
            // miScreenForm_MakeEqualHeight
            // 
            resources.ApplyResources(this.miScreenForm_MakeEqualHeight, "miScreenForm_MakeEqualHeight");
            this.miScreenForm_MakeEqualHeight.Name = "miScreenForm_MakeEqualHeight";
            this.miScreenForm_MakeEqualHeight.Click += new System.EventHandler(this.miScreenForm_MakeEqualHeight_Click);
            // 
            // miScreenForm_MakeEqualSize
            // 
            resources.ApplyResources(this.miScreenForm_MakeEqualSize, "miScreenForm_MakeEqualSize");
            this.miScreenForm_MakeEqualSize.Name = "miScreenForm_MakeEqualSize";
            this.miScreenForm_MakeEqualSize.Click += new System.EventHandler(this.miScreenForm_MakeEqualSize_Click);
            // 
            // miScreenForm_PlaceEqual
            // 
            this.miScreenForm_PlaceEqual.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miScreenForm_PlaceEqualHorizontal,
            this.miScreenForm_PlaceEqualVertical});
            this.miScreenForm_PlaceEqual.Name = "miScreenForm_PlaceEqual";
            resources.ApplyResources(this.miScreenForm_PlaceEqual, "miScreenForm_PlaceEqual");
            this.miScreenForm_PlaceEqual.DropDownOpening += new System.EventHandler(this.miScreenForm_PlaceEqual_DropDownOpening);
            // 
            // miScreenForm_PlaceEqualHorizontal
            // 
            resources.ApplyResources(this.miScreenForm_PlaceEqualHorizontal, "miScreenForm_PlaceEqualHorizontal");
            this.miScreenForm_PlaceEqualHorizontal.Name = "miScreenForm_PlaceEqualHorizontal";
            this.miScreenForm_PlaceEqualHorizontal.Click += new System.EventHandler(this.miScreenForm_PlaceEqualHorizontal_Click);
            // 
            // miScreenForm_PlaceEqualVertical
            // 
            resources.ApplyResources(this.miScreenForm_PlaceEqualVertical, "miScreenForm_PlaceEqualVertical");
            this.miScreenForm_PlaceEqualVertical.Name = "miScreenForm_PlaceEqualVertical";
            this.miScreenForm_PlaceEqualVertical.Click += new System.EventHandler(this.miScreenForm_PlaceEqualVertical_Click);
            // 
            // miScreenForm_Flip
            // 
            this.miScreenForm_Flip.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miScreenForm_FlipHorizontal,
            this.miScreenForm_FlipVertical});
            resources.ApplyResources(this.miScreenForm_Flip, "miScreenForm_Flip");
            this.miScreenForm_Flip.Name = "miScreenForm_Flip";
            this.miScreenForm_Flip.DropDownOpening += new System.EventHandler(this.miScreenForm_Flip_DropDownOpening);
            // 
            // miScreenForm_FlipHorizontal
            // 
            resources.ApplyResources(this.miScreenForm_FlipHorizontal, "miScreenForm_FlipHorizontal");
            this.miScreenForm_FlipHorizontal.Name = "miScreenForm_FlipHorizontal";
            this.miScreenForm_FlipHorizontal.Click += new System.EventHandler(this.miScreenForm_FlipHorizontal_Click);
            // 
            // miScreenForm_FlipVertical
            // 
            resources.ApplyResources(this.miScreenForm_FlipVertical, "miScreenForm_FlipVertical");
            this.miScreenForm_FlipVertical.Name = "miScreenForm_FlipVertical";
            this.miScreenForm_FlipVertical.Click += new System.EventHandler(this.miScreenForm_FlipVertical_Click);
            // 
            // miScreenForm_SeperatorObjProperties
            // 
            this.miScreenForm_SeperatorObjProperties.Name = "miScreenForm_SeperatorObjProperties";
            resources.ApplyResources(this.miScreenForm_SeperatorObjProperties, "miScreenForm_SeperatorObjProperties");
            // 
            // miScreenForm_UseAsDefault
            // 
            this.miScreenForm_UseAsDefault.Name = "miScreenForm_UseAsDefault";
            resources.ApplyResources(this.miScreenForm_UseAsDefault, "miScreenForm_UseAsDefault");
            this.miScreenForm_UseAsDefault.Click += new System.EventHandler(this.miScreenForm_UseAsDefault_Click);
            // 
            // miScreenForm_RestoreDefault
            // 
            this.miScreenForm_RestoreDefault.Name = "miScreenForm_RestoreDefault";
            resources.ApplyResources(this.miScreenForm_RestoreDefault, "miScreenForm_RestoreDefault");
            this.miScreenForm_RestoreDefault.Click += new System.EventHandler(this.miScreenForm_RestoreDefault_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // miScreenForm_ObjectProperties
            // 
            this.miScreenForm_ObjectProperties.Checked = true;
            this.miScreenForm_ObjectProperties.CheckOnClick = true;
            this.miScreenForm_ObjectProperties.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.miScreenForm_ObjectProperties, "miScreenForm_ObjectProperties");
            this.miScreenForm_ObjectProperties.Name = "miScreenForm_ObjectProperties";
            this.miScreenForm_ObjectProperties.CheckStateChanged += new System.EventHandler(this.miScreenForm_ObjectProperties_CheckStateChanged);
            // 
            // cmScreenForm_DragDrop
            // 
            this.cmScreenForm_DragDrop.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.menuItem4});
            this.cmScreenForm_DragDrop.Collapse += new System.EventHandler(this.cmScreenForm_DragDrop_Collapse);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            resources.ApplyResources(this.menuItem1, "menuItem1");
            this.menuItem1.Click += new System.EventHandler(this.DragdropMenuMovehere_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            resources.ApplyResources(this.menuItem2, "menuItem2");
            this.menuItem2.Click += new System.EventHandler(this.DragdropMenuCopyhere_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            resources.ApplyResources(this.menuItem3, "menuItem3");
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 3;
            resources.ApplyResources(this.menuItem4, "menuItem4");
            this.menuItem4.Click += new System.EventHandler(this.DragdropMenuCancel_Click);
            // 
            // textBoxComment
            // 
            resources.ApplyResources(this.textBoxComment, "textBoxComment");
            this.textBoxComment.Name = "textBoxComment";
            // 
            // cmLadderScreen_RightClick
            // 
            this.cmLadderScreen_RightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miLadderScreen_DuplicateBlock,
            this.miLadderScreen_DeleteBlock,
            this.miLadderScreen_CloseBlock,
            this.toolStripSeparator2,
            this.miLadderScreen_CopyRung,
            this.toolStripSeparator12,
            this.miLadderScreen_Paste,
            this.toolStripSeparator13,
            this.miLadderScreen_SelectAllObjects,
            this.toolStripSeparator3,
            this.miLadderScreen_ShowComment,
            this.toolStripSeparator5,
            this.toolStripMenuItemInsertRung,
            this.toolStripMenuItemDeleteRung,
            this.toolStripSeparator10,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripSeparator14,
            this.miLadderScreen_Insert,
            this.toolStripSeparator6,
            this.miLadderScreen_Delete,
            this.toolStripSeparator9,
            this.toolStripFindinogic,
            this.toolStripSeparator19,
            this.miLadderScreen_FindReplace,
            this.toolStripSeparator15,
            this.findInstructionToolStripMenuItem});
            this.cmLadderScreen_RightClick.Name = "cmLadderScreen_RightClick";
            resources.ApplyResources(this.cmLadderScreen_RightClick, "cmLadderScreen_RightClick");
            // 
            // miLadderScreen_DuplicateBlock
            // 
            this.miLadderScreen_DuplicateBlock.Name = "miLadderScreen_DuplicateBlock";
            resources.ApplyResources(this.miLadderScreen_DuplicateBlock, "miLadderScreen_DuplicateBlock");
            this.miLadderScreen_DuplicateBlock.Click += new System.EventHandler(this.miLadderScreen_DuplicateBlock_Click);
            // 
            // miLadderScreen_DeleteBlock
            // 
            this.miLadderScreen_DeleteBlock.Name = "miLadderScreen_DeleteBlock";
            resources.ApplyResources(this.miLadderScreen_DeleteBlock, "miLadderScreen_DeleteBlock");
            this.miLadderScreen_DeleteBlock.Click += new System.EventHandler(this.miLadderScreen_DeleteBlock_Click);
            // 
            // miLadderScreen_CloseBlock
            // 
            this.miLadderScreen_CloseBlock.Name = "miLadderScreen_CloseBlock";
            resources.ApplyResources(this.miLadderScreen_CloseBlock, "miLadderScreen_CloseBlock");
            this.miLadderScreen_CloseBlock.Click += new System.EventHandler(this.miLadderScreen_CloseBlock_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // miLadderScreen_CopyRung
            // 
            this.miLadderScreen_CopyRung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rungToolStripMenuItem,
            this.lineToolStripMenuItem});
            this.miLadderScreen_CopyRung.Name = "miLadderScreen_CopyRung";
            resources.ApplyResources(this.miLadderScreen_CopyRung, "miLadderScreen_CopyRung");
            this.miLadderScreen_CopyRung.Click += new System.EventHandler(this.miLadderScreen_CopyRung_Click);
            // 
            // rungToolStripMenuItem
            // 
            this.rungToolStripMenuItem.Name = "rungToolStripMenuItem";
            resources.ApplyResources(this.rungToolStripMenuItem, "rungToolStripMenuItem");
            this.rungToolStripMenuItem.Click += new System.EventHandler(this.rungToolStripMenuItem_Click);
            // 
            // lineToolStripMenuItem
            // 
            this.lineToolStripMenuItem.Name = "lineToolStripMenuItem";
            resources.ApplyResources(this.lineToolStripMenuItem, "lineToolStripMenuItem");
            this.lineToolStripMenuItem.Click += new System.EventHandler(this.lineToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // miLadderScreen_Paste
            // 
            resources.ApplyResources(this.miLadderScreen_Paste, "miLadderScreen_Paste");
            this.miLadderScreen_Paste.Name = "miLadderScreen_Paste";
            this.miLadderScreen_Paste.Click += new System.EventHandler(this.miLadderScreen_Paste_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // miLadderScreen_SelectAllObjects
            // 
            this.miLadderScreen_SelectAllObjects.Name = "miLadderScreen_SelectAllObjects";
            resources.ApplyResources(this.miLadderScreen_SelectAllObjects, "miLadderScreen_SelectAllObjects");
            this.miLadderScreen_SelectAllObjects.Click += new System.EventHandler(this.miLadderScreen_SelectAllObjects_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // miLadderScreen_ShowComment
            // 
            this.miLadderScreen_ShowComment.Name = "miLadderScreen_ShowComment";
            resources.ApplyResources(this.miLadderScreen_ShowComment, "miLadderScreen_ShowComment");
            this.miLadderScreen_ShowComment.Click += new System.EventHandler(this.miLadderScreen_ShowComment_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // toolStripMenuItemInsertRung
            // 
            this.toolStripMenuItemInsertRung.Name = "toolStripMenuItemInsertRung";
            resources.ApplyResources(this.toolStripMenuItemInsertRung, "toolStripMenuItemInsertRung");
            this.toolStripMenuItemInsertRung.Click += new System.EventHandler(this.toolStripMenuItemInsertRung_Click);
            // 
            // toolStripMenuItemDeleteRung
            // 
            this.toolStripMenuItemDeleteRung.Name = "toolStripMenuItemDeleteRung";
            resources.ApplyResources(this.toolStripMenuItemDeleteRung, "toolStripMenuItemDeleteRung");
            this.toolStripMenuItemDeleteRung.Click += new System.EventHandler(this.toolStripMenuItemDeleteRung_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            // 
            // miLadderScreen_Insert
            // 
            this.miLadderScreen_Insert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miLadderScreen_Line,
            this.miLadderScreen_Rung});
            this.miLadderScreen_Insert.Name = "miLadderScreen_Insert";
            resources.ApplyResources(this.miLadderScreen_Insert, "miLadderScreen_Insert");
            // 
            // miLadderScreen_Line
            // 
            this.miLadderScreen_Line.Name = "miLadderScreen_Line";
            resources.ApplyResources(this.miLadderScreen_Line, "miLadderScreen_Line");
            this.miLadderScreen_Line.Click += new System.EventHandler(this.miLadderScreen_Line_Click);
            // 
            // miLadderScreen_Rung
            // 
            this.miLadderScreen_Rung.Name = "miLadderScreen_Rung";
            resources.ApplyResources(this.miLadderScreen_Rung, "miLadderScreen_Rung");
            this.miLadderScreen_Rung.Click += new System.EventHandler(this.miLadderScreen_Rung_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // miLadderScreen_Delete
            // 
            this.miLadderScreen_Delete.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miLadderScreen_DeleteLine,
            this.miLadderScreen_DeleteRung});
            this.miLadderScreen_Delete.Name = "miLadderScreen_Delete";
            resources.ApplyResources(this.miLadderScreen_Delete, "miLadderScreen_Delete");
            this.miLadderScreen_Delete.Click += new System.EventHandler(this.miLadderScreen_Delete_Click);
            // 
            // miLadderScreen_DeleteLine
            // 
            this.miLadderScreen_DeleteLine.Name = "miLadderScreen_DeleteLine";
            resources.ApplyResources(this.miLadderScreen_DeleteLine, "miLadderScreen_DeleteLine");
            this.miLadderScreen_DeleteLine.Click += new System.EventHandler(this.miLadderScreen_DeleteLine_Click);
            // 
            // miLadderScreen_DeleteRung
            // 
            this.miLadderScreen_DeleteRung.Name = "miLadderScreen_DeleteRung";
            resources.ApplyResources(this.miLadderScreen_DeleteRung, "miLadderScreen_DeleteRung");
            this.miLadderScreen_DeleteRung.Click += new System.EventHandler(this.miLadderScreen_DeleteRung_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // toolStripFindinogic
            // 
            this.toolStripFindinogic.Name = "toolStripFindinogic";
            resources.ApplyResources(this.toolStripFindinogic, "toolStripFindinogic");
            this.toolStripFindinogic.Click += new System.EventHandler(this.toolStripFindinogic_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            resources.ApplyResources(this.toolStripSeparator19, "toolStripSeparator19");
            // 
            // miLadderScreen_FindReplace
            // 
            this.miLadderScreen_FindReplace.Name = "miLadderScreen_FindReplace";
            resources.ApplyResources(this.miLadderScreen_FindReplace, "miLadderScreen_FindReplace");
            this.miLadderScreen_FindReplace.Click += new System.EventHandler(this.miLadderScreen_FindReplace_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            // 
            // findInstructionToolStripMenuItem
            // 
            this.findInstructionToolStripMenuItem.Name = "findInstructionToolStripMenuItem";
            resources.ApplyResources(this.findInstructionToolStripMenuItem, "findInstructionToolStripMenuItem");
            this.findInstructionToolStripMenuItem.Click += new System.EventHandler(this.findInstructionToolStripMenuItem_Click_1);
            // 
            // cmLadderForm_ObjetRightClick
            // 
            this.cmLadderForm_ObjetRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.csmiLadderForm_Cut,
            this.csmiLadderForm_Copy,
            this.csmiLadderForm_Delete,
            this.toolStripSeparator4,
            this.csmiLadderForm_ShowProp,
            this.csmiLadderForm_ShowRung,
            this.toolStripSeparator7,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripSeparator16,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripSeparator18,
            this.csmiLadderForm_Insert,
            this.toolStripSeparator8,
            this.csmiLadderForm_Del,
            this.toolStripSeparator11,
            this.toolStripMenuItem7,
            this.toolStripSeparator20,
            this.csmiLadderForm_FindReplace,
            this.toolStripSeparator17,
            this.findInstructionToolStripMenuItem1});
            this.cmLadderForm_ObjetRightClick.Name = "cmLadderForm_ObjetRightClick";
            resources.ApplyResources(this.cmLadderForm_ObjetRightClick, "cmLadderForm_ObjetRightClick");
            // 
            // csmiLadderForm_Cut
            // 
            resources.ApplyResources(this.csmiLadderForm_Cut, "csmiLadderForm_Cut");
            this.csmiLadderForm_Cut.Name = "csmiLadderForm_Cut";
            this.csmiLadderForm_Cut.Click += new System.EventHandler(this.csmiLadderForm_Cut_Click);
            // 
            // csmiLadderForm_Copy
            // 
            resources.ApplyResources(this.csmiLadderForm_Copy, "csmiLadderForm_Copy");
            this.csmiLadderForm_Copy.Name = "csmiLadderForm_Copy";
            this.csmiLadderForm_Copy.Click += new System.EventHandler(this.csmiLadderForm_Copy_Click);
            // 
            // csmiLadderForm_Delete
            // 
            resources.ApplyResources(this.csmiLadderForm_Delete, "csmiLadderForm_Delete");
            this.csmiLadderForm_Delete.Name = "csmiLadderForm_Delete";
            this.csmiLadderForm_Delete.Click += new System.EventHandler(this.csmiLadderForm_Delete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // csmiLadderForm_ShowProp
            // 
            this.csmiLadderForm_ShowProp.Checked = true;
            this.csmiLadderForm_ShowProp.CheckOnClick = true;
            this.csmiLadderForm_ShowProp.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.csmiLadderForm_ShowProp, "csmiLadderForm_ShowProp");
            this.csmiLadderForm_ShowProp.Name = "csmiLadderForm_ShowProp";
            this.csmiLadderForm_ShowProp.CheckStateChanged += new System.EventHandler(this.csmiLadderForm_ShowProp_CheckStateChanged);
            // 
            // csmiLadderForm_ShowRung
            // 
            this.csmiLadderForm_ShowRung.Name = "csmiLadderForm_ShowRung";
            resources.ApplyResources(this.csmiLadderForm_ShowRung, "csmiLadderForm_ShowRung");
            this.csmiLadderForm_ShowRung.Click += new System.EventHandler(this.csmiLadderForm_ShowRung_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            resources.ApplyResources(this.toolStripSeparator18, "toolStripSeparator18");
            // 
            // csmiLadderForm_Insert
            // 
            this.csmiLadderForm_Insert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.csmiLadderFormObject_InsertLine,
            this.csmiLadderFormObject_InsertRung});
            this.csmiLadderForm_Insert.Name = "csmiLadderForm_Insert";
            resources.ApplyResources(this.csmiLadderForm_Insert, "csmiLadderForm_Insert");
            // 
            // csmiLadderFormObject_InsertLine
            // 
            this.csmiLadderFormObject_InsertLine.Name = "csmiLadderFormObject_InsertLine";
            resources.ApplyResources(this.csmiLadderFormObject_InsertLine, "csmiLadderFormObject_InsertLine");
            this.csmiLadderFormObject_InsertLine.Click += new System.EventHandler(this.csmiLadderFormObject_InsertLine_Click);
            // 
            // csmiLadderFormObject_InsertRung
            // 
            this.csmiLadderFormObject_InsertRung.Name = "csmiLadderFormObject_InsertRung";
            resources.ApplyResources(this.csmiLadderFormObject_InsertRung, "csmiLadderFormObject_InsertRung");
            this.csmiLadderFormObject_InsertRung.Click += new System.EventHandler(this.csmiLadderFormObject_InsertRung_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // csmiLadderForm_Del
            // 
            this.csmiLadderForm_Del.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.csmiLadderFormObject_DeleteLine,
            this.csmiLadderFormObject_DeleteRung});
            this.csmiLadderForm_Del.Name = "csmiLadderForm_Del";
            resources.ApplyResources(this.csmiLadderForm_Del, "csmiLadderForm_Del");
            // 
            // csmiLadderFormObject_DeleteLine
            // 
            this.csmiLadderFormObject_DeleteLine.Name = "csmiLadderFormObject_DeleteLine";
            resources.ApplyResources(this.csmiLadderFormObject_DeleteLine, "csmiLadderFormObject_DeleteLine");
            this.csmiLadderFormObject_DeleteLine.Click += new System.EventHandler(this.csmiLadderFormObject_DeleteLine_Click);
            // 
            // csmiLadderFormObject_DeleteRung
            // 
            this.csmiLadderFormObject_DeleteRung.Name = "csmiLadderFormObject_DeleteRung";
            resources.ApplyResources(this.csmiLadderFormObject_DeleteRung, "csmiLadderFormObject_DeleteRung");
            this.csmiLadderFormObject_DeleteRung.Click += new System.EventHandler(this.csmiLadderFormObject_DeleteRung_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            resources.ApplyResources(this.toolStripSeparator20, "toolStripSeparator20");
            // 
            // csmiLadderForm_FindReplace
            // 
            this.csmiLadderForm_FindReplace.Name = "csmiLadderForm_FindReplace";
            resources.ApplyResources(this.csmiLadderForm_FindReplace, "csmiLadderForm_FindReplace");
            this.csmiLadderForm_FindReplace.Click += new System.EventHandler(this.csmiLadderForm_FindReplace_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            resources.ApplyResources(this.toolStripSeparator17, "toolStripSeparator17");
            // 
            // findInstructionToolStripMenuItem1
            // 
            this.findInstructionToolStripMenuItem1.Name = "findInstructionToolStripMenuItem1";
            resources.ApplyResources(this.findInstructionToolStripMenuItem1, "findInstructionToolStripMenuItem1");
            this.findInstructionToolStripMenuItem1.Click += new System.EventHandler(this.findInstructionToolStripMenuItem1_Click);
            // 
            // textBoxAddress
            // 
            resources.ApplyResources(this.textBoxAddress, "textBoxAddress");
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAddress_KeyDown);
            this.textBoxAddress.Leave += new System.EventHandler(this.textBoxAddress_Leave_1);
            // 
            // textBoxFind
            // 
            resources.ApplyResources(this.textBoxFind, "textBoxFind");
            this.textBoxFind.Name = "textBoxFind";
            this.textBoxFind.ReadOnly = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // toolStrip2
            // 
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Name = "toolStrip2";
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLabel,
            this.tsAction,
            this.tsP1,
            this.tsN,
            this.tsP0,
            this.tsCondition,
            this.tsNotes,
            this.tsClose});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsLabel
            // 
            this.tsLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsLabel, "tsLabel");
            this.tsLabel.Name = "tsLabel";
            // 
            // tsAction
            // 
            this.tsAction.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsAction, "tsAction");
            this.tsAction.Name = "tsAction";
            this.tsAction.Click += new System.EventHandler(this.tsAction_Click);
            // 
            // tsP1
            // 
            this.tsP1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsP1, "tsP1");
            this.tsP1.Name = "tsP1";
            this.tsP1.Click += new System.EventHandler(this.tsP1_Click);
            // 
            // tsN
            // 
            this.tsN.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsN, "tsN");
            this.tsN.Name = "tsN";
            this.tsN.Click += new System.EventHandler(this.tsN_Click);
            // 
            // tsP0
            // 
            this.tsP0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsP0, "tsP0");
            this.tsP0.Name = "tsP0";
            this.tsP0.Click += new System.EventHandler(this.tsP0_Click);
            // 
            // tsCondition
            // 
            this.tsCondition.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsCondition, "tsCondition");
            this.tsCondition.Name = "tsCondition";
            this.tsCondition.Click += new System.EventHandler(this.tsCondition_Click);
            // 
            // tsNotes
            // 
            this.tsNotes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsNotes, "tsNotes");
            this.tsNotes.Name = "tsNotes";
            this.tsNotes.Click += new System.EventHandler(this.tsNotes_Click);
            // 
            // tsClose
            // 
            this.tsClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsClose, "tsClose");
            this.tsClose.Name = "tsClose";
            this.tsClose.Click += new System.EventHandler(this.tsClose_Click);
            // 
            // panel_P1
            // 
            this.panel_P1.Controls.Add(this.ts_p1_ST);
            this.panel_P1.Controls.Add(this.ts_p1_LD);
            this.panel_P1.Controls.Add(this.ts_p1_FBD);
            resources.ApplyResources(this.panel_P1, "panel_P1");
            this.panel_P1.Name = "panel_P1";
            // 
            // ts_p1_ST
            // 
            this.ts_p1_ST.AllowItemReorder = true;
            resources.ApplyResources(this.ts_p1_ST, "ts_p1_ST");
            this.ts_p1_ST.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_p1_ST.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton32,
            this.toolStripButton33,
            this.toolStripButton34,
            this.toolStripButton35,
            this.toolStripButton36,
            this.toolStripButton37,
            this.toolStripButton38});
            this.ts_p1_ST.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.ts_p1_ST.Name = "ts_p1_ST";
            // 
            // toolStripButton32
            // 
            this.toolStripButton32.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton32, "toolStripButton32");
            this.toolStripButton32.Name = "toolStripButton32";
            this.toolStripButton32.Click += new System.EventHandler(this.toolStripButton32_Click);
            // 
            // toolStripButton33
            // 
            this.toolStripButton33.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton33, "toolStripButton33");
            this.toolStripButton33.Name = "toolStripButton33";
            this.toolStripButton33.Click += new System.EventHandler(this.toolStripButton33_Click);
            // 
            // toolStripButton34
            // 
            this.toolStripButton34.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton34, "toolStripButton34");
            this.toolStripButton34.Name = "toolStripButton34";
            this.toolStripButton34.Click += new System.EventHandler(this.toolStripButton34_Click);
            // 
            // toolStripButton35
            // 
            this.toolStripButton35.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton35, "toolStripButton35");
            this.toolStripButton35.Name = "toolStripButton35";
            this.toolStripButton35.Click += new System.EventHandler(this.toolStripButton35_Click);
            // 
            // toolStripButton36
            // 
            this.toolStripButton36.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton36, "toolStripButton36");
            this.toolStripButton36.Name = "toolStripButton36";
            this.toolStripButton36.Click += new System.EventHandler(this.toolStripButton36_Click);
            // 
            // toolStripButton37
            // 
            this.toolStripButton37.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton37, "toolStripButton37");
            this.toolStripButton37.Name = "toolStripButton37";
            this.toolStripButton37.Click += new System.EventHandler(this.toolStripButton37_Click);
            // 
            // toolStripButton38
            // 
            this.toolStripButton38.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton38, "toolStripButton38");
            this.toolStripButton38.Name = "toolStripButton38";
            this.toolStripButton38.Click += new System.EventHandler(this.toolStripButton38_Click);
            // 
            // ts_p1_LD
            // 
            this.ts_p1_LD.AllowItemReorder = true;
            resources.ApplyResources(this.ts_p1_LD, "ts_p1_LD");
            this.ts_p1_LD.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_p1_LD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripButton11,
            this.toolStripButton12,
            this.toolStripButton13});
            this.ts_p1_LD.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.ts_p1_LD.Name = "ts_p1_LD";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton6, "toolStripButton6");
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton7, "toolStripButton7");
            this.toolStripButton7.Name = "toolStripButton7";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton8, "toolStripButton8");
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton9, "toolStripButton9");
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton10, "toolStripButton10");
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton11, "toolStripButton11");
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click_1);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton12, "toolStripButton12");
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton13, "toolStripButton13");
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // ts_p1_FBD
            // 
            this.ts_p1_FBD.AllowItemReorder = true;
            resources.ApplyResources(this.ts_p1_FBD, "ts_p1_FBD");
            this.ts_p1_FBD.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_p1_FBD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton14,
            this.toolStripButton15,
            this.toolStripButton16,
            this.toolStripButton17,
            this.toolStripButton18,
            this.toolStripButton19,
            this.toolStripButton20,
            this.toolStripButton21,
            this.toolStripButton22,
            this.toolStripButton23,
            this.toolStripButton24,
            this.toolStripButton25,
            this.toolStripButton26,
            this.toolStripButton27,
            this.toolStripButton28,
            this.toolStripButton29,
            this.toolStripButton30,
            this.toolStripButton31});
            this.ts_p1_FBD.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.ts_p1_FBD.Name = "ts_p1_FBD";
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton14, "toolStripButton14");
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton15, "toolStripButton15");
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton15_Click);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton16, "toolStripButton16");
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton16_Click);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton17, "toolStripButton17");
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Click += new System.EventHandler(this.toolStripButton17_Click);
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton18, "toolStripButton18");
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Click += new System.EventHandler(this.toolStripButton18_Click);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton19, "toolStripButton19");
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Click += new System.EventHandler(this.toolStripButton19_Click);
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton20, "toolStripButton20");
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Click += new System.EventHandler(this.toolStripButton20_Click);
            // 
            // toolStripButton21
            // 
            this.toolStripButton21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton21, "toolStripButton21");
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.Click += new System.EventHandler(this.toolStripButton21_Click);
            // 
            // toolStripButton22
            // 
            this.toolStripButton22.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton22, "toolStripButton22");
            this.toolStripButton22.Name = "toolStripButton22";
            this.toolStripButton22.Click += new System.EventHandler(this.toolStripButton22_Click);
            // 
            // toolStripButton23
            // 
            this.toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton23, "toolStripButton23");
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.Click += new System.EventHandler(this.toolStripButton23_Click);
            // 
            // toolStripButton24
            // 
            this.toolStripButton24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton24, "toolStripButton24");
            this.toolStripButton24.Name = "toolStripButton24";
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton25, "toolStripButton25");
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.Click += new System.EventHandler(this.toolStripButton25_Click);
            // 
            // toolStripButton26
            // 
            this.toolStripButton26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton26, "toolStripButton26");
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.Click += new System.EventHandler(this.toolStripButton26_Click);
            // 
            // toolStripButton27
            // 
            this.toolStripButton27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton27, "toolStripButton27");
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.Click += new System.EventHandler(this.toolStripButton27_Click);
            // 
            // toolStripButton28
            // 
            this.toolStripButton28.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton28, "toolStripButton28");
            this.toolStripButton28.Name = "toolStripButton28";
            this.toolStripButton28.Click += new System.EventHandler(this.toolStripButton28_Click);
            // 
            // toolStripButton29
            // 
            this.toolStripButton29.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton29, "toolStripButton29");
            this.toolStripButton29.Name = "toolStripButton29";
            this.toolStripButton29.Click += new System.EventHandler(this.toolStripButton29_Click);
            // 
            // toolStripButton30
            // 
            this.toolStripButton30.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton30, "toolStripButton30");
            this.toolStripButton30.Name = "toolStripButton30";
            this.toolStripButton30.Click += new System.EventHandler(this.toolStripButton30_Click);
            // 
            // toolStripButton31
            // 
            this.toolStripButton31.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton31, "toolStripButton31");
            this.toolStripButton31.Name = "toolStripButton31";
            this.toolStripButton31.Click += new System.EventHandler(this.toolStripButton31_Click);
            // 
            // panel_P0
            // 
            this.panel_P0.Controls.Add(this.ts_p0_ST);
            this.panel_P0.Controls.Add(this.ts_p0_FBD);
            this.panel_P0.Controls.Add(this.ts_p0_LD);
            resources.ApplyResources(this.panel_P0, "panel_P0");
            this.panel_P0.Name = "panel_P0";
            // 
            // ts_p0_ST
            // 
            this.ts_p0_ST.AllowItemReorder = true;
            resources.ApplyResources(this.ts_p0_ST, "ts_p0_ST");
            this.ts_p0_ST.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_p0_ST.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton70,
            this.toolStripButton71,
            this.toolStripButton72,
            this.toolStripButton73,
            this.toolStripButton74,
            this.toolStripButton75,
            this.toolStripButton76});
            this.ts_p0_ST.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.ts_p0_ST.Name = "ts_p0_ST";
            // 
            // toolStripButton70
            // 
            this.toolStripButton70.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton70, "toolStripButton70");
            this.toolStripButton70.Name = "toolStripButton70";
            this.toolStripButton70.Click += new System.EventHandler(this.toolStripButton70_Click);
            // 
            // toolStripButton71
            // 
            this.toolStripButton71.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton71, "toolStripButton71");
            this.toolStripButton71.Name = "toolStripButton71";
            this.toolStripButton71.Click += new System.EventHandler(this.toolStripButton71_Click);
            // 
            // toolStripButton72
            // 
            this.toolStripButton72.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton72, "toolStripButton72");
            this.toolStripButton72.Name = "toolStripButton72";
            this.toolStripButton72.Click += new System.EventHandler(this.toolStripButton72_Click);
            // 
            // toolStripButton73
            // 
            this.toolStripButton73.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton73, "toolStripButton73");
            this.toolStripButton73.Name = "toolStripButton73";
            this.toolStripButton73.Click += new System.EventHandler(this.toolStripButton73_Click);
            // 
            // toolStripButton74
            // 
            this.toolStripButton74.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton74, "toolStripButton74");
            this.toolStripButton74.Name = "toolStripButton74";
            // 
            // toolStripButton75
            // 
            this.toolStripButton75.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton75, "toolStripButton75");
            this.toolStripButton75.Name = "toolStripButton75";
            this.toolStripButton75.Click += new System.EventHandler(this.toolStripButton75_Click);
            // 
            // toolStripButton76
            // 
            this.toolStripButton76.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton76, "toolStripButton76");
            this.toolStripButton76.Name = "toolStripButton76";
            this.toolStripButton76.Click += new System.EventHandler(this.toolStripButton76_Click);
            // 
            // ts_p0_FBD
            // 
            this.ts_p0_FBD.AllowItemReorder = true;
            resources.ApplyResources(this.ts_p0_FBD, "ts_p0_FBD");
            this.ts_p0_FBD.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_p0_FBD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton52,
            this.toolStripButton53,
            this.toolStripButton54,
            this.toolStripButton55,
            this.toolStripButton56,
            this.toolStripButton57,
            this.toolStripButton58,
            this.toolStripButton59,
            this.toolStripButton60,
            this.toolStripButton61,
            this.toolStripButton62,
            this.toolStripButton63,
            this.toolStripButton64,
            this.toolStripButton65,
            this.toolStripButton66,
            this.toolStripButton67,
            this.toolStripButton68,
            this.toolStripButton69});
            this.ts_p0_FBD.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.ts_p0_FBD.Name = "ts_p0_FBD";
            // 
            // toolStripButton52
            // 
            this.toolStripButton52.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton52, "toolStripButton52");
            this.toolStripButton52.Name = "toolStripButton52";
            this.toolStripButton52.Click += new System.EventHandler(this.toolStripButton52_Click);
            // 
            // toolStripButton53
            // 
            this.toolStripButton53.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton53, "toolStripButton53");
            this.toolStripButton53.Name = "toolStripButton53";
            this.toolStripButton53.Click += new System.EventHandler(this.toolStripButton53_Click);
            // 
            // toolStripButton54
            // 
            this.toolStripButton54.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton54, "toolStripButton54");
            this.toolStripButton54.Name = "toolStripButton54";
            this.toolStripButton54.Click += new System.EventHandler(this.toolStripButton54_Click);
            // 
            // toolStripButton55
            // 
            this.toolStripButton55.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton55, "toolStripButton55");
            this.toolStripButton55.Name = "toolStripButton55";
            this.toolStripButton55.Click += new System.EventHandler(this.toolStripButton55_Click);
            // 
            // toolStripButton56
            // 
            this.toolStripButton56.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton56, "toolStripButton56");
            this.toolStripButton56.Name = "toolStripButton56";
            this.toolStripButton56.Click += new System.EventHandler(this.toolStripButton56_Click);
            // 
            // toolStripButton57
            // 
            this.toolStripButton57.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton57, "toolStripButton57");
            this.toolStripButton57.Name = "toolStripButton57";
            this.toolStripButton57.Click += new System.EventHandler(this.toolStripButton57_Click);
            // 
            // toolStripButton58
            // 
            this.toolStripButton58.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton58, "toolStripButton58");
            this.toolStripButton58.Name = "toolStripButton58";
            this.toolStripButton58.Click += new System.EventHandler(this.toolStripButton58_Click);
            // 
            // toolStripButton59
            // 
            this.toolStripButton59.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton59, "toolStripButton59");
            this.toolStripButton59.Name = "toolStripButton59";
            this.toolStripButton59.Click += new System.EventHandler(this.toolStripButton59_Click);
            // 
            // toolStripButton60
            // 
            this.toolStripButton60.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton60, "toolStripButton60");
            this.toolStripButton60.Name = "toolStripButton60";
            this.toolStripButton60.Click += new System.EventHandler(this.toolStripButton60_Click);
            // 
            // toolStripButton61
            // 
            this.toolStripButton61.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton61, "toolStripButton61");
            this.toolStripButton61.Name = "toolStripButton61";
            this.toolStripButton61.Click += new System.EventHandler(this.toolStripButton61_Click);
            // 
            // toolStripButton62
            // 
            this.toolStripButton62.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton62, "toolStripButton62");
            this.toolStripButton62.Name = "toolStripButton62";
            this.toolStripButton62.Click += new System.EventHandler(this.toolStripButton62_Click);
            // 
            // toolStripButton63
            // 
            this.toolStripButton63.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton63, "toolStripButton63");
            this.toolStripButton63.Name = "toolStripButton63";
            this.toolStripButton63.Click += new System.EventHandler(this.toolStripButton63_Click);
            // 
            // toolStripButton64
            // 
            this.toolStripButton64.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton64, "toolStripButton64");
            this.toolStripButton64.Name = "toolStripButton64";
            this.toolStripButton64.Click += new System.EventHandler(this.toolStripButton64_Click);
            // 
            // toolStripButton65
            // 
            this.toolStripButton65.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton65, "toolStripButton65");
            this.toolStripButton65.Name = "toolStripButton65";
            this.toolStripButton65.Click += new System.EventHandler(this.toolStripButton65_Click);
            // 
            // toolStripButton66
            // 
            this.toolStripButton66.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton66, "toolStripButton66");
            this.toolStripButton66.Name = "toolStripButton66";
            this.toolStripButton66.Click += new System.EventHandler(this.toolStripButton66_Click);
            // 
            // toolStripButton67
            // 
            this.toolStripButton67.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton67, "toolStripButton67");
            this.toolStripButton67.Name = "toolStripButton67";
            this.toolStripButton67.Click += new System.EventHandler(this.toolStripButton67_Click);
            // 
            // toolStripButton68
            // 
            this.toolStripButton68.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton68, "toolStripButton68");
            this.toolStripButton68.Name = "toolStripButton68";
            this.toolStripButton68.Click += new System.EventHandler(this.toolStripButton68_Click_1);
            // 
            // toolStripButton69
            // 
            this.toolStripButton69.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton69, "toolStripButton69");
            this.toolStripButton69.Name = "toolStripButton69";
            this.toolStripButton69.Click += new System.EventHandler(this.toolStripButton69_Click);
            // 
            // ts_p0_LD
            // 
            this.ts_p0_LD.AllowItemReorder = true;
            resources.ApplyResources(this.ts_p0_LD, "ts_p0_LD");
            this.ts_p0_LD.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_p0_LD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton39,
            this.toolStripButton40,
            this.toolStripButton41,
            this.toolStripButton42,
            this.toolStripButton43,
            this.toolStripButton44,
            this.toolStripButton45,
            this.toolStripButton46,
            this.toolStripButton47,
            this.toolStripButton48,
            this.toolStripButton49,
            this.toolStripButton50,
            this.toolStripButton51});
            this.ts_p0_LD.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.ts_p0_LD.Name = "ts_p0_LD";
            // 
            // toolStripButton39
            // 
            this.toolStripButton39.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton39, "toolStripButton39");
            this.toolStripButton39.Name = "toolStripButton39";
            this.toolStripButton39.Click += new System.EventHandler(this.toolStripButton39_Click);
            // 
            // toolStripButton40
            // 
            this.toolStripButton40.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton40, "toolStripButton40");
            this.toolStripButton40.Name = "toolStripButton40";
            this.toolStripButton40.Click += new System.EventHandler(this.toolStripButton40_Click);
            // 
            // toolStripButton41
            // 
            this.toolStripButton41.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton41, "toolStripButton41");
            this.toolStripButton41.Name = "toolStripButton41";
            this.toolStripButton41.Click += new System.EventHandler(this.toolStripButton41_Click);
            // 
            // toolStripButton42
            // 
            this.toolStripButton42.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton42, "toolStripButton42");
            this.toolStripButton42.Name = "toolStripButton42";
            this.toolStripButton42.Click += new System.EventHandler(this.toolStripButton42_Click);
            // 
            // toolStripButton43
            // 
            this.toolStripButton43.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton43, "toolStripButton43");
            this.toolStripButton43.Name = "toolStripButton43";
            this.toolStripButton43.Click += new System.EventHandler(this.toolStripButton43_Click);
            // 
            // toolStripButton44
            // 
            this.toolStripButton44.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton44, "toolStripButton44");
            this.toolStripButton44.Name = "toolStripButton44";
            this.toolStripButton44.Click += new System.EventHandler(this.toolStripButton44_Click);
            // 
            // toolStripButton45
            // 
            this.toolStripButton45.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton45, "toolStripButton45");
            this.toolStripButton45.Name = "toolStripButton45";
            this.toolStripButton45.Click += new System.EventHandler(this.toolStripButton45_Click);
            // 
            // toolStripButton46
            // 
            this.toolStripButton46.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton46, "toolStripButton46");
            this.toolStripButton46.Name = "toolStripButton46";
            this.toolStripButton46.Click += new System.EventHandler(this.toolStripButton46_Click);
            // 
            // toolStripButton47
            // 
            this.toolStripButton47.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton47, "toolStripButton47");
            this.toolStripButton47.Name = "toolStripButton47";
            this.toolStripButton47.Click += new System.EventHandler(this.toolStripButton47_Click);
            // 
            // toolStripButton48
            // 
            this.toolStripButton48.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton48, "toolStripButton48");
            this.toolStripButton48.Name = "toolStripButton48";
            this.toolStripButton48.Click += new System.EventHandler(this.toolStripButton48_Click);
            // 
            // toolStripButton49
            // 
            this.toolStripButton49.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton49, "toolStripButton49");
            this.toolStripButton49.Name = "toolStripButton49";
            this.toolStripButton49.Click += new System.EventHandler(this.toolStripButton49_Click);
            // 
            // toolStripButton50
            // 
            this.toolStripButton50.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton50, "toolStripButton50");
            this.toolStripButton50.Name = "toolStripButton50";
            this.toolStripButton50.Click += new System.EventHandler(this.toolStripButton50_Click);
            // 
            // toolStripButton51
            // 
            this.toolStripButton51.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton51, "toolStripButton51");
            this.toolStripButton51.Name = "toolStripButton51";
            this.toolStripButton51.Click += new System.EventHandler(this.toolStripButton51_Click);
            // 
            // panel_N
            // 
            this.panel_N.Controls.Add(this.ts_N_FBD);
            this.panel_N.Controls.Add(this.ts_N_LD);
            this.panel_N.Controls.Add(this.ts_N_ST);
            resources.ApplyResources(this.panel_N, "panel_N");
            this.panel_N.Name = "panel_N";
            // 
            // ts_N_FBD
            // 
            this.ts_N_FBD.AllowItemReorder = true;
            resources.ApplyResources(this.ts_N_FBD, "ts_N_FBD");
            this.ts_N_FBD.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_N_FBD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton84,
            this.toolStripButton85,
            this.toolStripButton86,
            this.toolStripButton87,
            this.toolStripButton88,
            this.toolStripButton89,
            this.toolStripButton90,
            this.toolStripButton91,
            this.toolStripButton92,
            this.toolStripButton93,
            this.toolStripButton94,
            this.toolStripButton95,
            this.toolStripButton96,
            this.toolStripButton97,
            this.toolStripButton98,
            this.toolStripButton99,
            this.toolStripButton100,
            this.toolStripButton101});
            this.ts_N_FBD.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.ts_N_FBD.Name = "ts_N_FBD";
            // 
            // toolStripButton84
            // 
            this.toolStripButton84.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton84, "toolStripButton84");
            this.toolStripButton84.Name = "toolStripButton84";
            this.toolStripButton84.Click += new System.EventHandler(this.toolStripButton84_Click);
            // 
            // toolStripButton85
            // 
            this.toolStripButton85.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton85, "toolStripButton85");
            this.toolStripButton85.Name = "toolStripButton85";
            this.toolStripButton85.Click += new System.EventHandler(this.toolStripButton85_Click);
            // 
            // toolStripButton86
            // 
            this.toolStripButton86.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton86, "toolStripButton86");
            this.toolStripButton86.Name = "toolStripButton86";
            this.toolStripButton86.Click += new System.EventHandler(this.toolStripButton86_Click);
            // 
            // toolStripButton87
            // 
            this.toolStripButton87.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton87, "toolStripButton87");
            this.toolStripButton87.Name = "toolStripButton87";
            this.toolStripButton87.Click += new System.EventHandler(this.toolStripButton87_Click);
            // 
            // toolStripButton88
            // 
            this.toolStripButton88.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton88, "toolStripButton88");
            this.toolStripButton88.Name = "toolStripButton88";
            this.toolStripButton88.Click += new System.EventHandler(this.toolStripButton88_Click);
            // 
            // toolStripButton89
            // 
            this.toolStripButton89.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton89, "toolStripButton89");
            this.toolStripButton89.Name = "toolStripButton89";
            this.toolStripButton89.Click += new System.EventHandler(this.toolStripButton89_Click);
            // 
            // toolStripButton90
            // 
            this.toolStripButton90.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton90, "toolStripButton90");
            this.toolStripButton90.Name = "toolStripButton90";
            this.toolStripButton90.Click += new System.EventHandler(this.toolStripButton90_Click);
            // 
            // toolStripButton91
            // 
            this.toolStripButton91.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton91, "toolStripButton91");
            this.toolStripButton91.Name = "toolStripButton91";
            // 
            // toolStripButton92
            // 
            this.toolStripButton92.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton92, "toolStripButton92");
            this.toolStripButton92.Name = "toolStripButton92";
            this.toolStripButton92.Click += new System.EventHandler(this.toolStripButton92_Click);
            // 
            // toolStripButton93
            // 
            this.toolStripButton93.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton93, "toolStripButton93");
            this.toolStripButton93.Name = "toolStripButton93";
            this.toolStripButton93.Click += new System.EventHandler(this.toolStripButton93_Click);
            // 
            // toolStripButton94
            // 
            this.toolStripButton94.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton94, "toolStripButton94");
            this.toolStripButton94.Name = "toolStripButton94";
            // 
            // toolStripButton95
            // 
            this.toolStripButton95.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton95, "toolStripButton95");
            this.toolStripButton95.Name = "toolStripButton95";
            this.toolStripButton95.Click += new System.EventHandler(this.toolStripButton95_Click);
            // 
            // toolStripButton96
            // 
            this.toolStripButton96.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton96, "toolStripButton96");
            this.toolStripButton96.Name = "toolStripButton96";
            this.toolStripButton96.Click += new System.EventHandler(this.toolStripButton96_Click);
            // 
            // toolStripButton97
            // 
            this.toolStripButton97.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton97, "toolStripButton97");
            this.toolStripButton97.Name = "toolStripButton97";
            this.toolStripButton97.Click += new System.EventHandler(this.toolStripButton97_Click);
            // 
            // toolStripButton98
            // 
            this.toolStripButton98.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton98, "toolStripButton98");
            this.toolStripButton98.Name = "toolStripButton98";
            this.toolStripButton98.Click += new System.EventHandler(this.toolStripButton98_Click);
            // 
            // toolStripButton99
            // 
            this.toolStripButton99.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton99, "toolStripButton99");
            this.toolStripButton99.Name = "toolStripButton99";
            this.toolStripButton99.Click += new System.EventHandler(this.toolStripButton99_Click);
            // 
            // toolStripButton100
            // 
            this.toolStripButton100.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton100, "toolStripButton100");
            this.toolStripButton100.Name = "toolStripButton100";
            this.toolStripButton100.Click += new System.EventHandler(this.toolStripButton100_Click);
            // 
            // toolStripButton101
            // 
            this.toolStripButton101.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton101, "toolStripButton101");
            this.toolStripButton101.Name = "toolStripButton101";
            this.toolStripButton101.Click += new System.EventHandler(this.toolStripButton101_Click);
            // 
            // ts_N_LD
            // 
            this.ts_N_LD.AllowItemReorder = true;
            resources.ApplyResources(this.ts_N_LD, "ts_N_LD");
            this.ts_N_LD.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_N_LD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton102,
            this.toolStripButton103,
            this.toolStripButton104,
            this.toolStripButton105,
            this.toolStripButton106,
            this.toolStripButton107,
            this.toolStripButton108,
            this.toolStripButton109,
            this.toolStripButton110,
            this.toolStripButton111,
            this.toolStripButton112,
            this.toolStripButton113,
            this.toolStripButton114});
            this.ts_N_LD.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.ts_N_LD.Name = "ts_N_LD";
            // 
            // toolStripButton102
            // 
            this.toolStripButton102.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton102, "toolStripButton102");
            this.toolStripButton102.Name = "toolStripButton102";
            this.toolStripButton102.Click += new System.EventHandler(this.toolStripButton102_Click);
            // 
            // toolStripButton103
            // 
            this.toolStripButton103.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton103, "toolStripButton103");
            this.toolStripButton103.Name = "toolStripButton103";
            this.toolStripButton103.Click += new System.EventHandler(this.toolStripButton103_Click);
            // 
            // toolStripButton104
            // 
            this.toolStripButton104.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton104, "toolStripButton104");
            this.toolStripButton104.Name = "toolStripButton104";
            this.toolStripButton104.Click += new System.EventHandler(this.toolStripButton104_Click);
            // 
            // toolStripButton105
            // 
            this.toolStripButton105.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton105, "toolStripButton105");
            this.toolStripButton105.Name = "toolStripButton105";
            // 
            // toolStripButton106
            // 
            this.toolStripButton106.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton106, "toolStripButton106");
            this.toolStripButton106.Name = "toolStripButton106";
            this.toolStripButton106.Click += new System.EventHandler(this.toolStripButton106_Click);
            // 
            // toolStripButton107
            // 
            this.toolStripButton107.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton107, "toolStripButton107");
            this.toolStripButton107.Name = "toolStripButton107";
            this.toolStripButton107.Click += new System.EventHandler(this.toolStripButton107_Click);
            // 
            // toolStripButton108
            // 
            this.toolStripButton108.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton108, "toolStripButton108");
            this.toolStripButton108.Name = "toolStripButton108";
            this.toolStripButton108.Click += new System.EventHandler(this.toolStripButton108_Click);
            // 
            // toolStripButton109
            // 
            this.toolStripButton109.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton109, "toolStripButton109");
            this.toolStripButton109.Name = "toolStripButton109";
            this.toolStripButton109.Click += new System.EventHandler(this.toolStripButton109_Click);
            // 
            // toolStripButton110
            // 
            this.toolStripButton110.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton110, "toolStripButton110");
            this.toolStripButton110.Name = "toolStripButton110";
            this.toolStripButton110.Click += new System.EventHandler(this.toolStripButton110_Click);
            // 
            // toolStripButton111
            // 
            this.toolStripButton111.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton111, "toolStripButton111");
            this.toolStripButton111.Name = "toolStripButton111";
            // 
            // toolStripButton112
            // 
            this.toolStripButton112.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton112, "toolStripButton112");
            this.toolStripButton112.Name = "toolStripButton112";
            this.toolStripButton112.Click += new System.EventHandler(this.toolStripButton112_Click);
            // 
            // toolStripButton113
            // 
            this.toolStripButton113.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton113, "toolStripButton113");
            this.toolStripButton113.Name = "toolStripButton113";
            this.toolStripButton113.Click += new System.EventHandler(this.toolStripButton113_Click);
            // 
            // toolStripButton114
            // 
            this.toolStripButton114.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton114, "toolStripButton114");
            this.toolStripButton114.Name = "toolStripButton114";
            this.toolStripButton114.Click += new System.EventHandler(this.toolStripButton114_Click);
            // 
            // ts_N_ST
            // 
            this.ts_N_ST.AllowItemReorder = true;
            resources.ApplyResources(this.ts_N_ST, "ts_N_ST");
            this.ts_N_ST.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_N_ST.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton77,
            this.toolStripButton78,
            this.toolStripButton79,
            this.toolStripButton80,
            this.toolStripButton81,
            this.toolStripButton82,
            this.toolStripButton83});
            this.ts_N_ST.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.ts_N_ST.Name = "ts_N_ST";
            // 
            // toolStripButton77
            // 
            this.toolStripButton77.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton77, "toolStripButton77");
            this.toolStripButton77.Name = "toolStripButton77";
            this.toolStripButton77.Click += new System.EventHandler(this.toolStripButton77_Click);
            // 
            // toolStripButton78
            // 
            this.toolStripButton78.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton78, "toolStripButton78");
            this.toolStripButton78.Name = "toolStripButton78";
            this.toolStripButton78.Click += new System.EventHandler(this.toolStripButton78_Click);
            // 
            // toolStripButton79
            // 
            this.toolStripButton79.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton79, "toolStripButton79");
            this.toolStripButton79.Name = "toolStripButton79";
            this.toolStripButton79.Click += new System.EventHandler(this.toolStripButton79_Click);
            // 
            // toolStripButton80
            // 
            this.toolStripButton80.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton80, "toolStripButton80");
            this.toolStripButton80.Name = "toolStripButton80";
            this.toolStripButton80.Click += new System.EventHandler(this.toolStripButton80_Click);
            // 
            // toolStripButton81
            // 
            this.toolStripButton81.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton81, "toolStripButton81");
            this.toolStripButton81.Name = "toolStripButton81";
            this.toolStripButton81.Click += new System.EventHandler(this.toolStripButton81_Click);
            // 
            // toolStripButton82
            // 
            this.toolStripButton82.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton82, "toolStripButton82");
            this.toolStripButton82.Name = "toolStripButton82";
            this.toolStripButton82.Click += new System.EventHandler(this.toolStripButton82_Click_1);
            // 
            // toolStripButton83
            // 
            this.toolStripButton83.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton83, "toolStripButton83");
            this.toolStripButton83.Name = "toolStripButton83";
            this.toolStripButton83.Click += new System.EventHandler(this.toolStripButton83_Click_1);
            // 
            // panel_Condition
            // 
            this.panel_Condition.Controls.Add(this.ts_Condition_FBD);
            this.panel_Condition.Controls.Add(this.ts_Condition_LD);
            this.panel_Condition.Controls.Add(this.ts_Condition_ST);
            resources.ApplyResources(this.panel_Condition, "panel_Condition");
            this.panel_Condition.Name = "panel_Condition";
            // 
            // ts_Condition_FBD
            // 
            this.ts_Condition_FBD.AllowItemReorder = true;
            resources.ApplyResources(this.ts_Condition_FBD, "ts_Condition_FBD");
            this.ts_Condition_FBD.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_Condition_FBD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton115,
            this.toolStripButton116,
            this.toolStripButton117,
            this.toolStripButton118,
            this.toolStripButton119,
            this.toolStripButton120,
            this.toolStripButton121,
            this.toolStripButton122,
            this.toolStripButton123,
            this.toolStripButton124,
            this.toolStripButton125,
            this.toolStripButton126,
            this.toolStripButton127,
            this.toolStripButton128,
            this.toolStripButton129,
            this.toolStripButton130,
            this.toolStripButton131,
            this.toolStripButton132});
            this.ts_Condition_FBD.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.ts_Condition_FBD.Name = "ts_Condition_FBD";
            // 
            // toolStripButton115
            // 
            this.toolStripButton115.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton115, "toolStripButton115");
            this.toolStripButton115.Name = "toolStripButton115";
            // 
            // toolStripButton116
            // 
            this.toolStripButton116.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton116, "toolStripButton116");
            this.toolStripButton116.Name = "toolStripButton116";
            // 
            // toolStripButton117
            // 
            this.toolStripButton117.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton117, "toolStripButton117");
            this.toolStripButton117.Name = "toolStripButton117";
            // 
            // toolStripButton118
            // 
            this.toolStripButton118.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton118, "toolStripButton118");
            this.toolStripButton118.Name = "toolStripButton118";
            // 
            // toolStripButton119
            // 
            this.toolStripButton119.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton119, "toolStripButton119");
            this.toolStripButton119.Name = "toolStripButton119";
            // 
            // toolStripButton120
            // 
            this.toolStripButton120.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton120, "toolStripButton120");
            this.toolStripButton120.Name = "toolStripButton120";
            // 
            // toolStripButton121
            // 
            this.toolStripButton121.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton121, "toolStripButton121");
            this.toolStripButton121.Name = "toolStripButton121";
            // 
            // toolStripButton122
            // 
            this.toolStripButton122.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton122, "toolStripButton122");
            this.toolStripButton122.Name = "toolStripButton122";
            // 
            // toolStripButton123
            // 
            this.toolStripButton123.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton123, "toolStripButton123");
            this.toolStripButton123.Name = "toolStripButton123";
            // 
            // toolStripButton124
            // 
            this.toolStripButton124.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton124, "toolStripButton124");
            this.toolStripButton124.Name = "toolStripButton124";
            // 
            // toolStripButton125
            // 
            this.toolStripButton125.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton125, "toolStripButton125");
            this.toolStripButton125.Name = "toolStripButton125";
            // 
            // toolStripButton126
            // 
            this.toolStripButton126.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton126, "toolStripButton126");
            this.toolStripButton126.Name = "toolStripButton126";
            // 
            // toolStripButton127
            // 
            this.toolStripButton127.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton127, "toolStripButton127");
            this.toolStripButton127.Name = "toolStripButton127";
            // 
            // toolStripButton128
            // 
            this.toolStripButton128.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton128, "toolStripButton128");
            this.toolStripButton128.Name = "toolStripButton128";
            // 
            // toolStripButton129
            // 
            this.toolStripButton129.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton129, "toolStripButton129");
            this.toolStripButton129.Name = "toolStripButton129";
            // 
            // toolStripButton130
            // 
            this.toolStripButton130.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton130, "toolStripButton130");
            this.toolStripButton130.Name = "toolStripButton130";
            // 
            // toolStripButton131
            // 
            this.toolStripButton131.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton131, "toolStripButton131");
            this.toolStripButton131.Name = "toolStripButton131";
            // 
            // toolStripButton132
            // 
            this.toolStripButton132.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton132, "toolStripButton132");
            this.toolStripButton132.Name = "toolStripButton132";
            // 
            // ts_Condition_LD
            // 
            this.ts_Condition_LD.AllowItemReorder = true;
            resources.ApplyResources(this.ts_Condition_LD, "ts_Condition_LD");
            this.ts_Condition_LD.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_Condition_LD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton133,
            this.toolStripButton134,
            this.toolStripButton135,
            this.toolStripButton136,
            this.toolStripButton137,
            this.toolStripButton138,
            this.toolStripButton139,
            this.toolStripButton140,
            this.toolStripButton141,
            this.toolStripButton142,
            this.toolStripButton143,
            this.toolStripButton144,
            this.toolStripButton145});
            this.ts_Condition_LD.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.ts_Condition_LD.Name = "ts_Condition_LD";
            // 
            // toolStripButton133
            // 
            this.toolStripButton133.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton133, "toolStripButton133");
            this.toolStripButton133.Name = "toolStripButton133";
            this.toolStripButton133.Click += new System.EventHandler(this.toolStripButton133_Click);
            // 
            // toolStripButton134
            // 
            this.toolStripButton134.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton134, "toolStripButton134");
            this.toolStripButton134.Name = "toolStripButton134";
            this.toolStripButton134.Click += new System.EventHandler(this.toolStripButton134_Click);
            // 
            // toolStripButton135
            // 
            this.toolStripButton135.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton135, "toolStripButton135");
            this.toolStripButton135.Name = "toolStripButton135";
            this.toolStripButton135.Click += new System.EventHandler(this.toolStripButton135_Click);
            // 
            // toolStripButton136
            // 
            this.toolStripButton136.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton136, "toolStripButton136");
            this.toolStripButton136.Name = "toolStripButton136";
            // 
            // toolStripButton137
            // 
            this.toolStripButton137.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton137, "toolStripButton137");
            this.toolStripButton137.Name = "toolStripButton137";
            this.toolStripButton137.Click += new System.EventHandler(this.toolStripButton137_Click);
            // 
            // toolStripButton138
            // 
            this.toolStripButton138.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton138, "toolStripButton138");
            this.toolStripButton138.Name = "toolStripButton138";
            this.toolStripButton138.Click += new System.EventHandler(this.toolStripButton138_Click);
            // 
            // toolStripButton139
            // 
            this.toolStripButton139.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton139, "toolStripButton139");
            this.toolStripButton139.Name = "toolStripButton139";
            // 
            // toolStripButton140
            // 
            this.toolStripButton140.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton140, "toolStripButton140");
            this.toolStripButton140.Name = "toolStripButton140";
            // 
            // toolStripButton141
            // 
            this.toolStripButton141.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton141, "toolStripButton141");
            this.toolStripButton141.Name = "toolStripButton141";
            this.toolStripButton141.Click += new System.EventHandler(this.toolStripButton141_Click);
            // 
            // toolStripButton142
            // 
            this.toolStripButton142.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton142, "toolStripButton142");
            this.toolStripButton142.Name = "toolStripButton142";
            this.toolStripButton142.Click += new System.EventHandler(this.toolStripButton142_Click);
            // 
            // toolStripButton143
            // 
            this.toolStripButton143.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton143, "toolStripButton143");
            this.toolStripButton143.Name = "toolStripButton143";
            this.toolStripButton143.Click += new System.EventHandler(this.toolStripButton143_Click);
            // 
            // toolStripButton144
            // 
            this.toolStripButton144.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton144, "toolStripButton144");
            this.toolStripButton144.Name = "toolStripButton144";
            this.toolStripButton144.Click += new System.EventHandler(this.toolStripButton144_Click);
            // 
            // toolStripButton145
            // 
            this.toolStripButton145.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton145, "toolStripButton145");
            this.toolStripButton145.Name = "toolStripButton145";
            this.toolStripButton145.Click += new System.EventHandler(this.toolStripButton145_Click);
            // 
            // ts_Condition_ST
            // 
            this.ts_Condition_ST.AllowItemReorder = true;
            resources.ApplyResources(this.ts_Condition_ST, "ts_Condition_ST");
            this.ts_Condition_ST.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_Condition_ST.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton146,
            this.toolStripButton147,
            this.toolStripButton148,
            this.toolStripButton149,
            this.toolStripButton150,
            this.toolStripButton151,
            this.toolStripButton152});
            this.ts_Condition_ST.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.ts_Condition_ST.Name = "ts_Condition_ST";
            // 
            // toolStripButton146
            // 
            this.toolStripButton146.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton146, "toolStripButton146");
            this.toolStripButton146.Name = "toolStripButton146";
            this.toolStripButton146.Click += new System.EventHandler(this.toolStripButton146_Click_1);
            // 
            // toolStripButton147
            // 
            this.toolStripButton147.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton147, "toolStripButton147");
            this.toolStripButton147.Name = "toolStripButton147";
            this.toolStripButton147.Click += new System.EventHandler(this.toolStripButton147_Click_1);
            // 
            // toolStripButton148
            // 
            this.toolStripButton148.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton148, "toolStripButton148");
            this.toolStripButton148.Name = "toolStripButton148";
            this.toolStripButton148.Click += new System.EventHandler(this.toolStripButton148_Click_1);
            // 
            // toolStripButton149
            // 
            this.toolStripButton149.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton149, "toolStripButton149");
            this.toolStripButton149.Name = "toolStripButton149";
            this.toolStripButton149.Click += new System.EventHandler(this.toolStripButton149_Click_1);
            // 
            // toolStripButton150
            // 
            this.toolStripButton150.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton150, "toolStripButton150");
            this.toolStripButton150.Name = "toolStripButton150";
            this.toolStripButton150.Click += new System.EventHandler(this.toolStripButton150_Click_1);
            // 
            // toolStripButton151
            // 
            this.toolStripButton151.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton151, "toolStripButton151");
            this.toolStripButton151.Name = "toolStripButton151";
            this.toolStripButton151.Click += new System.EventHandler(this.toolStripButton151_Click_1);
            // 
            // toolStripButton152
            // 
            this.toolStripButton152.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton152, "toolStripButton152");
            this.toolStripButton152.Name = "toolStripButton152";
            this.toolStripButton152.Click += new System.EventHandler(this.toolStripButton152_Click_1);
            // 
            // momentaryBitToolStripMenuItem
            // 
            resources.ApplyResources(this.momentaryBitToolStripMenuItem, "momentaryBitToolStripMenuItem");
            this.momentaryBitToolStripMenuItem.Name = "momentaryBitToolStripMenuItem";
            this.momentaryBitToolStripMenuItem.Click += new System.EventHandler(this.momentaryBitToolStripMenuItem_Click);
            // 
            // ScreenForm
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ContextMenuStrip = this.cmScreenForm_RightClick;
            this.Controls.Add(this.panel_P1);
            this.Controls.Add(this.panel_P0);
            this.Controls.Add(this.panel_N);
            this.Controls.Add(this.panel_Condition);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.textBoxFind);
            this.Controls.Add(this.textBoxAddress);
            this.Controls.Add(this.textBoxComment);
            this.Name = "ScreenForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Deactivate += new System.EventHandler(this.ScreenForm_Deactivate);
            this.Load += new System.EventHandler(this.ScreenForm_Load);
            this.RegionChanged += new System.EventHandler(this.ScreenForm_RegionChanged);
            this.ResizeBegin += new System.EventHandler(this.ScreenForm_ResizeBegin);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.ScreenForm_MouseWheel);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScreenForm_MouseUp);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ScreenForm_MouseDoubleClick);
            this.ClientSizeChanged += new System.EventHandler(this.ScreenForm_ClientSizeChanged);
            this.MaximizedBoundsChanged += new System.EventHandler(this.ScreenForm_MaximizedBoundsChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ScreenForm_Paint);
            this.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScreenForm_Scroll);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ScreenForm_MouseClick);
            this.SizeChanged += new System.EventHandler(this.ScreenForm_SizeChanged);
            this.Closed += new System.EventHandler(this.ScreenForm_Closed);
            this.Shown += new System.EventHandler(this.ScreenForm_Shown);
            this.DoubleClick += new System.EventHandler(this.ScreenForm_DoubleClick);
            this.Activated += new System.EventHandler(this.ScreenForm_Activated);
            this.VisibleChanged += new System.EventHandler(this.ScreenForm_VisibleChanged);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.ScreenForm_DragDrop);
            this.MdiChildActivate += new System.EventHandler(this.ScreenForm_MdiChildActivate);
            this.Click += new System.EventHandler(this.ScreenForm_Click);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScreenForm_MouseDown);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.ScreenForm_DragEnter);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ScreenForm_KeyUp);
            this.Move += new System.EventHandler(this.ScreenForm_Move);
            this.Resize += new System.EventHandler(this.ScreenForm_Resize);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScreenForm_MouseMove);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ScreenForm_KeyDown);
            this.MouseHover += new System.EventHandler(this.ScreenForm_MouseHover);
            this.ResizeEnd += new System.EventHandler(this.ScreenForm_ResizeEnd);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.ScreenForm_DragOver);
            this.MaximumSizeChanged += new System.EventHandler(this.ScreenForm_MaximumSizeChanged);
            this.cmScreenForm_RightClick.ResumeLayout(false);
            this.cmScreenForm_ObjetRightClick.ResumeLayout(false);
            this.cmLadderScreen_RightClick.ResumeLayout(false);
            this.cmLadderForm_ObjetRightClick.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel_P1.ResumeLayout(false);
            this.panel_P1.PerformLayout();
            this.ts_p1_ST.ResumeLayout(false);
            this.ts_p1_ST.PerformLayout();
            this.ts_p1_LD.ResumeLayout(false);
            this.ts_p1_LD.PerformLayout();
            this.ts_p1_FBD.ResumeLayout(false);
            this.ts_p1_FBD.PerformLayout();
            this.panel_P0.ResumeLayout(false);
            this.panel_P0.PerformLayout();
            this.ts_p0_ST.ResumeLayout(false);
            this.ts_p0_ST.PerformLayout();
            this.ts_p0_FBD.ResumeLayout(false);
            this.ts_p0_FBD.PerformLayout();
            this.ts_p0_LD.ResumeLayout(false);
            this.ts_p0_LD.PerformLayout();
            this.panel_N.ResumeLayout(false);
            this.panel_N.PerformLayout();
            this.ts_N_FBD.ResumeLayout(false);
            this.ts_N_FBD.PerformLayout();
            this.ts_N_LD.ResumeLayout(false);
            this.ts_N_LD.PerformLayout();
            this.ts_N_ST.ResumeLayout(false);
            this.ts_N_ST.PerformLayout();
            this.panel_Condition.ResumeLayout(false);
            this.panel_Condition.PerformLayout();
            this.ts_Condition_FBD.ResumeLayout(false);
            this.ts_Condition_FBD.PerformLayout();
            this.ts_Condition_LD.ResumeLayout(false);
            this.ts_Condition_LD.PerformLayout();
            this.ts_Condition_ST.ResumeLayout(false);
            this.ts_Condition_ST.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
