/*
 * Holds the shared state of the ScreenForm window: Win32 scroll and message constants, the
 * designer-built menus, toolbars, panels and text boxes, delegate fields and public events, and
 * two user32 imports. The class is partial, so every other part of ScreenForm reads and writes
 * these same fields. Menu, toolbar, mouse and keyboard work is passed through the delegate fields
 * to handlers held outside the form, and outside code attaches to the public events with +=. A
 * private delegate field must hold a handler before it is invoked, because invoking a null
 * delegate throws NullReferenceException.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ClassList;

namespace ScreenInformation
{
    public partial class ScreenForm : System.Windows.Forms.Form
    {
        //Control messages, used to interract with ScrollBars...
        private const Int32 WM_SCROLL = 0x0114;
        /// <summary>
        /// The value 0x0114 above is the standard Win32 horizontal-scroll message and 0x0115 is the
        /// vertical one. In both, the scroll-bar request code travels in the low word of wParam,
        /// which is why the SB_ constants below come in pairs that share one number.
        /// </summary>
        private const Int32 WM_VSCROLL = 0x0115;
        /// <summary>
        /// Up and left share code 0 because the direction comes from the message that carries the
        /// code, not from the code. Sent with WM_VSCROLL, 0 moves one line up; sent with the 0x0114
        /// message, the same 0 moves one column left.
        /// </summary>
        private const Int32 SB_LINEUP = 0;
        private const Int32 SB_LINELEFT = 0;
        /// <summary>
        /// Code 1 is the one-step move the other way: down under the vertical message, right under
        /// the horizontal one.
        /// </summary>
        private const Int32 SB_LINEDOWN = 1;
        private const Int32 SB_LINERIGHT = 1;
        /// <summary>
        /// Codes 2 and 3 move by a whole page instead of one line. How far a page is depends on the
        /// scroll bar's page setting, not on these constants.
        /// </summary>
        private const Int32 SB_PAGEUP = 2;
        private const Int32 SB_PAGELEFT = 2;
        private const Int32 SB_PAGEDOWN = 3;
        private const Int32 SB_PAGERIGTH = 3;
        /// <summary>
        /// Codes 6 and 7 jump straight to the start or the end of the scroll range. Whether that
        /// start or end is vertical or horizontal again depends on which message carries the code.
        /// </summary>
        private const Int32 SB_PAGETOP = 6;
        private const Int32 SB_LEFT = 6;
        private const Int32 SB_PAGEBOTTOM = 7;
        private const Int32 SB_RIGHT = 7;
        /// <summary>
        /// Code 8 asks for no movement. It tells the receiving window that a scroll operation has
        /// finished, for example after a run of line or page steps.
        /// </summary>
        private const Int32 SB_ENDSCROLL = 8;
        private const Int32 IDC_MAIN = 1000;
        /// <summary>
        /// 0x0401 and 0x0402 are 0x0400 + 1 and 0x0400 + 2. That places them in the Win32 range
        /// that begins at WM_USER and is left free for a window class's own messages, so they
        /// cannot clash with system messages such as the scroll messages above.
        /// </summary>
        private const Int32 WM_DB = 0x0401;
        private const Int32 WM_MW = 0x0402;

        /// <summary>
        /// Resource lookup source for the form. Like every reference field in this class it stays
        /// null until assigned, so any lookup through it has to happen after that assignment.
        /// </summary>
        private System.Resources.ResourceManager _screenFormResource;
        /// <summary>
        /// Plain int, 0 until set. It belongs with _screenFormProductWidth and
        /// _screenFormProductHeight further down, which also stay 0 until assigned.
        /// </summary>
        private int _screenFormProductID;
        /// <summary>
        /// Right-click menu for the screen itself. It is kept apart from
        /// cmScreenForm_ObjetRightClick, so right-clicking the screen and right-clicking an object
        /// can show different item sets. Each item has its own field, so code can enable, check or
        /// hide items one at a time.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmScreenForm_RightClick;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_NewScreen;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_DeleteScreen;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_DuplicateScreen;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_ShowProperties;
        private System.Windows.Forms.ToolStripSeparator miScreenForm_SeperatorDrawing;
        /// <summary>
        /// Standard designer container. Components registered with it are disposed when the
        /// container is disposed, so a component created outside that registration has to be
        /// disposed separately.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private int _screenFormProductWidth;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_CloseScreen;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_SelectAllObject;
        /// <summary>
        /// Right-click menu for selected objects: cut, copy, paste and delete, group and ungroup,
        /// bring to front and send to back, align, equal size and spacing, flip and object
        /// properties. The separator fields between these items split the menu into groups.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmScreenForm_ObjetRightClick;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_Cut;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_Copy;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_Delete;
        private System.Windows.Forms.ToolStripSeparator miScreenForm_SeperatorGroup;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_Group;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_Ungroup;
        private System.Windows.Forms.ToolStripSeparator miScreenForm_SeperatorMoveTo;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_BringFront;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_SendBack;
        private System.Windows.Forms.ToolStripSeparator miScreenForm_SeperatorAlign;
        /// <summary>
        /// Align items whose names match the alignment handler fields further down, for example
        /// _screenFormAlignRightHandler. The AlignHorizontalwrtShape and AlignVerticalwrtShape
        /// items are declared separately, lower in the class.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_AlignTo;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_AlignLeft;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_AlignRight;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_AlignTop;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_AlignBottom;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_AlignMiddle;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_AlignHorizontal;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_AlignVertical;
        /// <summary>
        /// Make-equal items. Width, height and size each match a handler field of their own:
        /// _screenFormMakeEqualWidthHandler, _screenFormMakeEqualHeightHandler and
        /// _screenFormMakeEqualSizeHandler.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_MakeEqual;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_MakeEqualWidth;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_PlaceEqual;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_Flip;
        private System.Windows.Forms.ToolStripSeparator miScreenForm_SeperatorObjProperties;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_PlaceEqualHorizontal;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_PlaceEqualVertical;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_FlipHorizontal;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_FlipVertical;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_MakeEqualHeight;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_ObjectProperties;
        /// <summary>
        /// Unlike the other menus, this one uses the older ContextMenu and MenuItem classes instead
        /// of ContextMenuStrip and ToolStripMenuItem. The two families cannot be mixed: its items
        /// cannot go into a strip menu, and it attaches through a control's ContextMenu property
        /// rather than ContextMenuStrip.
        /// </summary>
        private System.Windows.Forms.ContextMenu cmScreenForm_DragDrop;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private int _screenFormProductHeight;
        /// <summary>
        /// Start of the menu items for placing objects. They cover graphical shapes, multilingual
        /// text, buttons with navigation, bit, word, alarm and recipe actions, input objects, and
        /// display objects such as lamps, bar graphs, trends, meters and alarms.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem msmiGraphicalObjects;
        private System.Windows.Forms.ToolStripMenuItem msmiLine;
        private System.Windows.Forms.ToolStripMenuItem msmiEllipse;
        private System.Windows.Forms.ToolStripMenuItem msmiRectangle;
        private System.Windows.Forms.ToolStripMenuItem msmiRoundedRectangle;
        private System.Windows.Forms.ToolStripMenuItem msmiPolyline;
        private System.Windows.Forms.ToolStripMenuItem msmiPolygon;
        private System.Windows.Forms.ToolStripMenuItem msmiPie;
        private System.Windows.Forms.ToolStripMenuItem msmiArc;
        private System.Windows.Forms.ToolStripMenuItem msmiChord;
        private System.Windows.Forms.ToolStripMenuItem msmiMultilingual;
        private System.Windows.Forms.ToolStripMenuItem msmiButtons;
        private System.Windows.Forms.ToolStripMenuItem msmiNavigationButtons;
        private System.Windows.Forms.ToolStripMenuItem msmiGotoScreen;
        private System.Windows.Forms.ToolStripMenuItem msmiGotoNextScreen;
        private System.Windows.Forms.ToolStripMenuItem msmiGotoPreviousScreen;
        private System.Windows.Forms.ToolStripMenuItem msmiOpenPopupScreen;
        /// <summary>
        /// Bit and word action items. The word action group is completed further down by the add
        /// and subtract items, msmiAddValueToTag through msmiSubTagBFromTagA.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem msmiBitAction;
        private System.Windows.Forms.ToolStripMenuItem msmiSetBit;
        private System.Windows.Forms.ToolStripMenuItem msmiResetBit;
        private System.Windows.Forms.ToolStripMenuItem msmiToggleBit;
        private System.Windows.Forms.ToolStripMenuItem msmiHoldOn;
        private System.Windows.Forms.ToolStripMenuItem msmiHoldOff;
        private System.Windows.Forms.ToolStripMenuItem msmiWordAction;
        private System.Windows.Forms.ToolStripMenuItem msmiWriteValueToTag;
        private System.Windows.Forms.ToolStripMenuItem msmiControlAction;
        private System.Windows.Forms.ToolStripMenuItem msmiPrintAction;
        private System.Windows.Forms.ToolStripMenuItem msmiAlarmActions;
        private System.Windows.Forms.ToolStripMenuItem msmiAlarmAcknowledge;
        private System.Windows.Forms.ToolStripMenuItem msmiAcknowledgeAll;
        private System.Windows.Forms.ToolStripMenuItem msmiNextAlarm;
        private System.Windows.Forms.ToolStripMenuItem msmiPreviousAlarm;
        private System.Windows.Forms.ToolStripMenuItem msmiAdvancedBitButton;
        private System.Windows.Forms.ToolStripMenuItem msmiWordButton;
        private System.Windows.Forms.ToolStripSeparator msmiButtonsInputObjSeparator;
        /// <summary>
        /// Input-object items, including data entry, thumbwheel, slider, lists, radio buttons and
        /// keypads. msmiAsciiKeypad and msmiCustomKeypad are declared further down with the other
        /// late additions.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem msmiInputObjects;
        private System.Windows.Forms.ToolStripMenuItem msmiDataEntry;
        private System.Windows.Forms.ToolStripMenuItem msmiBitDataEntry;
        private System.Windows.Forms.ToolStripMenuItem msmiNumericalDataEntry;
        private System.Windows.Forms.ToolStripMenuItem msmiTextDataEntry;
        private System.Windows.Forms.ToolStripMenuItem msmiThumbwheelSwitch;
        private System.Windows.Forms.ToolStripMenuItem msmiSlider;
        private System.Windows.Forms.ToolStripMenuItem msmiDropdownList;
        private System.Windows.Forms.ToolStripMenuItem msmiRadioButtons;
        private System.Windows.Forms.ToolStripMenuItem msmiSelectionBox;
        private System.Windows.Forms.ToolStripMenuItem msmiKeypad;
        private System.Windows.Forms.ToolStripMenuItem msmiDisplayObjects;
        private System.Windows.Forms.ToolStripMenuItem msmiDate;
        private System.Windows.Forms.ToolStripMenuItem msmiTime;
        private System.Windows.Forms.ToolStripMenuItem msmiDataDisplay;
        private System.Windows.Forms.ToolStripMenuItem msmiNumerical;
        private System.Windows.Forms.ToolStripMenuItem msmiMessage;
        private System.Windows.Forms.ToolStripMenuItem msmiBitData;
        private System.Windows.Forms.ToolStripMenuItem msmiBitLamp;
        private System.Windows.Forms.ToolStripMenuItem msmiWordLamp;
        private System.Windows.Forms.ToolStripMenuItem msmiBarGraph;
        private System.Windows.Forms.ToolStripMenuItem msmiMultipleBargraph;
        private System.Windows.Forms.ToolStripMenuItem msmiRealTimeTrend;
        private System.Windows.Forms.ToolStripMenuItem msmiHistoricalTrend;
        private System.Windows.Forms.ToolStripMenuItem msmiScale;
        private System.Windows.Forms.ToolStripMenuItem msmiMeter;
        private System.Windows.Forms.ToolStripMenuItem msmiAlarm;
        private System.Windows.Forms.ToolStripSeparator tsseparatorDispObjectsSelectAllObjects;
        private System.Windows.Forms.ToolStripMenuItem msmiText;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_Paste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        /// <summary>
        /// Find items whose names match the _showFindInstruction delegate field. Two fields, with
        /// and without the trailing 1, so each can be placed in a different menu.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem findInstructionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem findInstructionToolStripMenuItem1;
        /// <summary>
        /// Web-screen and HTML items. Their names match _newWebScreenHandler and
        /// _generateHTMLHandler further down.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_NewWebScreen;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_GenerateHTML;
        private System.Windows.Forms.ToolStripMenuItem xYPlotToolStripMenuItem;
        /// <summary>
        /// Splitter whose two panels divide the form's client area. The tool strips and panels
        /// below are laid out inside it.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        /// <summary>
        /// Strip holding tsLabel and the buttons tsAction, tsP1, tsN, tsP0, tsCondition, tsNotes
        /// and tsClose. Four of those button names match the panels panel_P1, panel_P0, panel_N and
        /// panel_Condition declared below.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel tsLabel;
        private System.Windows.Forms.ToolStripButton tsAction;
        private System.Windows.Forms.ToolStripButton tsP1;
        private System.Windows.Forms.ToolStripButton tsN;
        private System.Windows.Forms.ToolStripButton tsP0;
        private System.Windows.Forms.ToolStripButton tsCondition;
        private System.Windows.Forms.ToolStripButton tsNotes;
        private System.Windows.Forms.ToolStripButton tsClose;
        /// <summary>
        /// Panel holding three tool strips with the suffixes ST, LD and FBD. The same three strips
        /// repeat in panel_P0, panel_N and panel_Condition. In all four panels the ST strip has 7
        /// buttons, the LD strip 13 and the FBD strip 18. The numbers in the button field names do
        /// not follow that order, so look a button up by its strip, not by its number.
        /// </summary>
        private System.Windows.Forms.Panel panel_P1;
        private System.Windows.Forms.ToolStrip ts_p1_ST;
        private System.Windows.Forms.ToolStripButton toolStripButton32;
        private System.Windows.Forms.ToolStripButton toolStripButton33;
        private System.Windows.Forms.ToolStripButton toolStripButton34;
        private System.Windows.Forms.ToolStripButton toolStripButton35;
        private System.Windows.Forms.ToolStripButton toolStripButton36;
        private System.Windows.Forms.ToolStripButton toolStripButton37;
        private System.Windows.Forms.ToolStripButton toolStripButton38;
        private System.Windows.Forms.ToolStrip ts_p1_LD;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStrip ts_p1_FBD;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        private System.Windows.Forms.ToolStripButton toolStripButton21;
        private System.Windows.Forms.ToolStripButton toolStripButton22;
        private System.Windows.Forms.ToolStripButton toolStripButton23;
        private System.Windows.Forms.ToolStripButton toolStripButton24;
        private System.Windows.Forms.ToolStripButton toolStripButton25;
        private System.Windows.Forms.ToolStripButton toolStripButton26;
        private System.Windows.Forms.ToolStripButton toolStripButton27;
        private System.Windows.Forms.ToolStripButton toolStripButton28;
        private System.Windows.Forms.ToolStripButton toolStripButton29;
        private System.Windows.Forms.ToolStripButton toolStripButton30;
        private System.Windows.Forms.ToolStripButton toolStripButton31;
        /// <summary>
        /// Second panel of the set: the ts_p0 strips, with the same 18, 7 and 13 button counts as
        /// panel_P1.
        /// </summary>
        private System.Windows.Forms.Panel panel_P0;
        private System.Windows.Forms.ToolStrip ts_p0_FBD;
        private System.Windows.Forms.ToolStripButton toolStripButton52;
        private System.Windows.Forms.ToolStripButton toolStripButton53;
        private System.Windows.Forms.ToolStripButton toolStripButton54;
        private System.Windows.Forms.ToolStripButton toolStripButton55;
        private System.Windows.Forms.ToolStripButton toolStripButton56;
        private System.Windows.Forms.ToolStripButton toolStripButton57;
        private System.Windows.Forms.ToolStripButton toolStripButton58;
        private System.Windows.Forms.ToolStripButton toolStripButton59;
        private System.Windows.Forms.ToolStripButton toolStripButton60;
        private System.Windows.Forms.ToolStripButton toolStripButton61;
        private System.Windows.Forms.ToolStripButton toolStripButton62;
        private System.Windows.Forms.ToolStripButton toolStripButton63;
        private System.Windows.Forms.ToolStripButton toolStripButton64;
        private System.Windows.Forms.ToolStripButton toolStripButton65;
        private System.Windows.Forms.ToolStripButton toolStripButton66;
        private System.Windows.Forms.ToolStripButton toolStripButton67;
        private System.Windows.Forms.ToolStripButton toolStripButton68;
        private System.Windows.Forms.ToolStripButton toolStripButton69;
        private System.Windows.Forms.ToolStrip ts_p0_ST;
        private System.Windows.Forms.ToolStripButton toolStripButton70;
        private System.Windows.Forms.ToolStripButton toolStripButton71;
        private System.Windows.Forms.ToolStripButton toolStripButton72;
        private System.Windows.Forms.ToolStripButton toolStripButton73;
        private System.Windows.Forms.ToolStripButton toolStripButton74;
        private System.Windows.Forms.ToolStripButton toolStripButton75;
        private System.Windows.Forms.ToolStripButton toolStripButton76;
        private System.Windows.Forms.ToolStrip ts_p0_LD;
        private System.Windows.Forms.ToolStripButton toolStripButton39;
        private System.Windows.Forms.ToolStripButton toolStripButton40;
        private System.Windows.Forms.ToolStripButton toolStripButton41;
        private System.Windows.Forms.ToolStripButton toolStripButton42;
        private System.Windows.Forms.ToolStripButton toolStripButton43;
        private System.Windows.Forms.ToolStripButton toolStripButton44;
        private System.Windows.Forms.ToolStripButton toolStripButton45;
        private System.Windows.Forms.ToolStripButton toolStripButton46;
        private System.Windows.Forms.ToolStripButton toolStripButton47;
        private System.Windows.Forms.ToolStripButton toolStripButton48;
        private System.Windows.Forms.ToolStripButton toolStripButton49;
        private System.Windows.Forms.ToolStripButton toolStripButton50;
        private System.Windows.Forms.ToolStripButton toolStripButton51;
        /// <summary>
        /// Third panel of the set: the ts_N strips, with buttons 77 through 114.
        /// </summary>
        private System.Windows.Forms.Panel panel_N;
        private System.Windows.Forms.ToolStrip ts_N_FBD;
        private System.Windows.Forms.ToolStripButton toolStripButton84;
        private System.Windows.Forms.ToolStripButton toolStripButton85;
        private System.Windows.Forms.ToolStripButton toolStripButton86;
        private System.Windows.Forms.ToolStripButton toolStripButton87;
        private System.Windows.Forms.ToolStripButton toolStripButton88;
        private System.Windows.Forms.ToolStripButton toolStripButton89;
        private System.Windows.Forms.ToolStripButton toolStripButton90;
        private System.Windows.Forms.ToolStripButton toolStripButton91;
        private System.Windows.Forms.ToolStripButton toolStripButton92;
        private System.Windows.Forms.ToolStripButton toolStripButton93;
        private System.Windows.Forms.ToolStripButton toolStripButton94;
        private System.Windows.Forms.ToolStripButton toolStripButton95;
        private System.Windows.Forms.ToolStripButton toolStripButton96;
        private System.Windows.Forms.ToolStripButton toolStripButton97;
        private System.Windows.Forms.ToolStripButton toolStripButton98;
        private System.Windows.Forms.ToolStripButton toolStripButton99;
        private System.Windows.Forms.ToolStripButton toolStripButton100;
        private System.Windows.Forms.ToolStripButton toolStripButton101;
        private System.Windows.Forms.ToolStrip ts_N_LD;
        private System.Windows.Forms.ToolStripButton toolStripButton102;
        private System.Windows.Forms.ToolStripButton toolStripButton103;
        private System.Windows.Forms.ToolStripButton toolStripButton104;
        private System.Windows.Forms.ToolStripButton toolStripButton105;
        private System.Windows.Forms.ToolStripButton toolStripButton106;
        private System.Windows.Forms.ToolStripButton toolStripButton107;
        private System.Windows.Forms.ToolStripButton toolStripButton108;
        private System.Windows.Forms.ToolStripButton toolStripButton109;
        private System.Windows.Forms.ToolStripButton toolStripButton110;
        private System.Windows.Forms.ToolStripButton toolStripButton111;
        private System.Windows.Forms.ToolStripButton toolStripButton112;
        private System.Windows.Forms.ToolStripButton toolStripButton113;
        private System.Windows.Forms.ToolStripButton toolStripButton114;
        private System.Windows.Forms.ToolStrip ts_N_ST;
        private System.Windows.Forms.ToolStripButton toolStripButton77;
        private System.Windows.Forms.ToolStripButton toolStripButton78;
        private System.Windows.Forms.ToolStripButton toolStripButton79;
        private System.Windows.Forms.ToolStripButton toolStripButton80;
        private System.Windows.Forms.ToolStripButton toolStripButton81;
        private System.Windows.Forms.ToolStripButton toolStripButton82;
        private System.Windows.Forms.ToolStripButton toolStripButton83;
        /// <summary>
        /// Fourth panel of the set: the ts_Condition strips, with buttons 115 through 152.
        /// </summary>
        private System.Windows.Forms.Panel panel_Condition;
        private System.Windows.Forms.ToolStrip ts_Condition_FBD;
        private System.Windows.Forms.ToolStripButton toolStripButton115;
        private System.Windows.Forms.ToolStripButton toolStripButton116;
        private System.Windows.Forms.ToolStripButton toolStripButton117;
        private System.Windows.Forms.ToolStripButton toolStripButton118;
        private System.Windows.Forms.ToolStripButton toolStripButton119;
        private System.Windows.Forms.ToolStripButton toolStripButton120;
        private System.Windows.Forms.ToolStripButton toolStripButton121;
        private System.Windows.Forms.ToolStripButton toolStripButton122;
        private System.Windows.Forms.ToolStripButton toolStripButton123;
        private System.Windows.Forms.ToolStripButton toolStripButton124;
        private System.Windows.Forms.ToolStripButton toolStripButton125;
        private System.Windows.Forms.ToolStripButton toolStripButton126;
        private System.Windows.Forms.ToolStripButton toolStripButton127;
        private System.Windows.Forms.ToolStripButton toolStripButton128;
        private System.Windows.Forms.ToolStripButton toolStripButton129;
        private System.Windows.Forms.ToolStripButton toolStripButton130;
        private System.Windows.Forms.ToolStripButton toolStripButton131;
        private System.Windows.Forms.ToolStripButton toolStripButton132;
        private System.Windows.Forms.ToolStrip ts_Condition_LD;
        private System.Windows.Forms.ToolStripButton toolStripButton133;
        private System.Windows.Forms.ToolStripButton toolStripButton134;
        private System.Windows.Forms.ToolStripButton toolStripButton135;
        private System.Windows.Forms.ToolStripButton toolStripButton136;
        private System.Windows.Forms.ToolStripButton toolStripButton137;
        private System.Windows.Forms.ToolStripButton toolStripButton138;
        private System.Windows.Forms.ToolStripButton toolStripButton139;
        private System.Windows.Forms.ToolStripButton toolStripButton140;
        private System.Windows.Forms.ToolStripButton toolStripButton141;
        private System.Windows.Forms.ToolStripButton toolStripButton142;
        private System.Windows.Forms.ToolStripButton toolStripButton143;
        private System.Windows.Forms.ToolStripButton toolStripButton144;
        private System.Windows.Forms.ToolStripButton toolStripButton145;
        private System.Windows.Forms.ToolStrip ts_Condition_ST;
        private System.Windows.Forms.ToolStripButton toolStripButton146;
        private System.Windows.Forms.ToolStripButton toolStripButton147;
        private System.Windows.Forms.ToolStripButton toolStripButton148;
        private System.Windows.Forms.ToolStripButton toolStripButton149;
        private System.Windows.Forms.ToolStripButton toolStripButton150;
        private System.Windows.Forms.ToolStripButton toolStripButton151;
        private System.Windows.Forms.ToolStripButton toolStripButton152;
        /// <summary>
        /// Find item whose name matches _showFindInLogicHandler. The separators on either side of
        /// it fence it off from the neighbouring items.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripFindinogic;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        /// <summary>
        /// Parent item for two styles, style1 and style2, held in the next two fields.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem msmispeedometer;
        private System.Windows.Forms.ToolStripMenuItem style1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem style2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem momentaryBitToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tsseparatorDispObjectsMinMaxScreen;
        /// <summary>
        /// Scroll target values for the two directions. Both start at 0. The vertical one is
        /// public, so other classes can read or change it directly and not only through this form's
        /// own code.
        /// </summary>
        private int _screenformHScrollNewValue;
        public int _screenformVScrollNewValue;
        /// <summary>
        /// The use-as-default and restore-default items. Their names match
        /// _screenFormUseAsDefaultHandler and _screenFormRestoreDefaultHandler.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_UseAsDefault;
        /// <summary>
        /// Stays Color.Empty, the default of System.Drawing.Color, until assigned. Color.Empty is
        /// not the same as black or white.
        /// </summary>
        private System.Drawing.Color _screenColor;
        /// <summary>
        /// Plain int, 0 until set. It is paired with _screenformHeight further down. These are
        /// separate from the _screenFormProduct size fields and the _screenFormiForm size fields,
        /// so all three pairs can hold different values.
        /// </summary>
        private int _screenformWidth;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_RestoreDefault;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Alignment items measured against a shape, declared apart from the plain AlignHorizontal
        /// and AlignVertical items.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_AlignHorizontalwrtShape;
        private System.Windows.Forms.ToolStripMenuItem miScreenForm_AlignVerticalwrtShape;

        private System.Windows.Forms.ToolStripMenuItem miScreenForm_MakeEqualSize;

        private System.Windows.Forms.ToolStripMenuItem msmiAddValueToTag;
        private System.Windows.Forms.ToolStripMenuItem msmiSubValueFromTag;
        private System.Windows.Forms.ToolStripMenuItem msmiAddTagBToTagA;
        private System.Windows.Forms.ToolStripMenuItem msmiSubTagBFromTagA;
        private System.Windows.Forms.ToolStripMenuItem msmiAsciiKeypad;

        private int _screenformHeight;
        /// <summary>
        /// Holds a FormWindowState. Until assigned it is FormWindowState.Normal, the enum's zero
        /// value. Its name matches the _setFormWindowStateHandler delegate.
        /// </summary>
        private System.Windows.Forms.FormWindowState _screenFormPrevState;

        /// <summary>
        /// Text box for comment editing, shown by the showCommentAreaToolStripMenuItem item. It
        /// relates by name to _screenFormShowCommentHandler, _screenFormIsPtInCommentAreaHandler
        /// and _screenFormUpdateRungCommentTextHandler.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxComment;
        private System.Windows.Forms.ToolStripMenuItem showCommentAreaToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem deleteLineToolStripMenuItem;
        /// <summary>
        /// Screen-level right-click menu for ladder screens, the counterpart of
        /// cmScreenForm_RightClick. It carries duplicate, delete, close, paste, select all, show
        /// comment, insert and delete for lines and rungs, find and replace, and copy rung.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmLadderScreen_RightClick;
        private System.Windows.Forms.ToolStripMenuItem miLadderScreen_DuplicateBlock;
        private System.Windows.Forms.ToolStripMenuItem miLadderScreen_DeleteBlock;
        private System.Windows.Forms.ToolStripMenuItem miLadderScreen_CloseBlock;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem miLadderScreen_Paste;
        private System.Windows.Forms.ToolStripMenuItem miLadderScreen_SelectAllObjects;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem miLadderScreen_ShowComment;
        /// <summary>
        /// Object right-click menu for ladder screens, the counterpart of
        /// cmScreenForm_ObjetRightClick. It carries cut, copy, delete, properties, show rung,
        /// insert and delete for lines and rungs, and find and replace.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmLadderForm_ObjetRightClick;
        private System.Windows.Forms.ToolStripMenuItem csmiLadderForm_Cut;
        private System.Windows.Forms.ToolStripMenuItem csmiLadderForm_Copy;
        private System.Windows.Forms.ToolStripMenuItem csmiLadderForm_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem csmiLadderForm_ShowProp;
        private System.Windows.Forms.ToolStripMenuItem csmiLadderForm_ShowRung;
        /// <summary>
        /// Recipe action items: transfer and upload.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem msmiRecipeAction;
        private System.Windows.Forms.ToolStripMenuItem msmiTransferRecipe;
        private System.Windows.Forms.ToolStripMenuItem msmiUploadRecipe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem miLadderScreen_Insert;
        private System.Windows.Forms.ToolStripMenuItem miLadderScreen_Line;
        private System.Windows.Forms.ToolStripMenuItem miLadderScreen_Rung;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem miLadderScreen_Delete;
        private System.Windows.Forms.ToolStripMenuItem miLadderScreen_DeleteLine;
        private System.Windows.Forms.ToolStripMenuItem miLadderScreen_DeleteRung;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem csmiLadderForm_Insert;
        private System.Windows.Forms.ToolStripMenuItem csmiLadderFormObject_InsertLine;
        private System.Windows.Forms.ToolStripMenuItem csmiLadderFormObject_InsertRung;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem csmiLadderForm_Del;
        private System.Windows.Forms.ToolStripMenuItem csmiLadderFormObject_DeleteLine;
        private System.Windows.Forms.ToolStripMenuItem csmiLadderFormObject_DeleteRung;

        /// <summary>
        /// Text box for entering addresses. Its name matches the operand-address delegates
        /// _screenFormIsPointInOperandAddress, _screenFormUpdateOperandAddress and _isAddressValid.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxAddress;

        private System.Windows.Forms.ToolStripMenuItem msmiCustomKeypad;

        /// <summary>
        /// Plain int, 0 until set. It is paired with _screenFormiFormWidth further down, next to
        /// BlockType.
        /// </summary>
        private int _screenFormiFormHeight;

        /// <summary>
        /// Text box for find input. Its name matches _screenFormFindString and the FindReplace menu
        /// items.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem miLadderScreen_FindReplace;
        private System.Windows.Forms.ToolStripMenuItem csmiLadderForm_FindReplace;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem miLadderScreen_CopyRung;
        /// <summary>
        /// Rung and line items with separators. The numbered toolStripMenuItem fields that follow
        /// are items without descriptive names, so find what each does from its Text and its event
        /// handlers.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem rungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemInsertRung;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDeleteRung;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;

        /// <summary>
        /// SfcItemInfo value from ClassList.CommonConstants, held by the form.
        /// </summary>
        private ClassList.CommonConstants.SfcItemInfo m_ItemInfo;
        /// <summary>
        /// Starts as the integer value of LADDER_SCREEN. Because the field is a public int and not
        /// the enum type, outside code can store any integer here. Comparisons must cast the enum
        /// members to int, as this initializer does.
        /// </summary>
        public int BlockType = (int)ProjectConstants.LadderScreenType.LADDER_SCREEN;
        private int _screenFormiFormWidth;

        /// <summary>
        /// Explicitly null. Any use has to come after an instance is assigned, or be guarded by a
        /// null check.
        /// </summary>
        private ComponentList.TagSelectionGUI _tagselectionGUI = null;

        /// <summary>
        /// Delegate fields through which the form hands drawing, mouse, keyboard, click, drag-drop,
        /// screen and edit operations to outside handlers. These private fields can only be set by
        /// ScreenForm's own code. Each one must hold a handler before it is invoked.
        /// </summary>
        private DrawShapes                           _drawShapes;
        private ScreenMouseMoveEvent                 _screenMouseMoveEvent;
        private ScreenMouseDownEvent                 _screenMouseDownEvent;
        private ScreenMouseUpEvent                   _screenMouseUpEvent;
        private ScreenKeyUp                          _screenKeyUp;
        private ScreenKeyDown                        _screenKeyDown;
        private ScreenDoubleClick                    _screenDoubleClick;
        private ScreenDragEnter                      _screenDragEnter;
        private ScreenDragDrop                       _screenDragDrop;
        private ScreenClick                          _screenClick;
        private ScreenNew                            _screenNew;
        private ScreenDelete                         _screenDelete;
        private ScreenDuplicate                      _screenDuplicate;
        private ScreenSeleObjectCount                _screenSeleObjectCount;
        private ScreenFormAlignRight                 _screenFormAlignRightHandler;
        private ScreenFormMakeGroup                  _screenFormMakeGroupHandler;
        private ScreenFormBreakGroup                 _screenFormBreakGroupHandler;
        private ScreenFormMakeEqualHeight            _screenFormMakeEqualHeightHandler;
        private ScreenFormMakeEqualWidth             _screenFormMakeEqualWidthHandler;
        private ScreenFormMakeEqualSize              _screenFormMakeEqualSizeHandler;
        private ScreenFormMoveToFront                _screenFormMoveToFrontHandler;
        private ScreenFormSendToBack                 _screenFormSendToBackHandler;
        private ScreenFormClose                      _screenFormCloseHandler;
        private ScreenFormCopy                       _screenFormCopyHandler;
        private ScreenFormPaste                      _screenFormPasteHandler;
        private ScreenFormDelete                     _screenFormDeleteHandler;
        private ScreenFormCut                        _screenFormCutHandler;
        private ScreenFormFormSizeChanged            _screenFormFormSizeChangedHandler;
        private ScreenFormDrawMultilingualText       _screenFormDrawMultilingualTextHandler;
        private ScreenFormSelectAll                  _screenFormSelectAllHandler;
        private ScreenObjectCount                    _screenObjeCountHandler;
        /// <summary>
        /// Uses the same delegate type, GetTagInformationDelegate, as
        /// _screenTagInformation_IECHandler further down. The two are separate fields, so they can
        /// point to different handlers with the same signature.
        /// </summary>
        private GetTagInformationDelegate            _screenTagInformationHandler;
        private GetObjectListDelegate                _screenObjectListHandler;
        private GetSelectedObjectListDelegate        _screenSelectedObjectListHandler;
        private ScreenFormUseAsDefault               _screenFormUseAsDefaultHandler;
        private ScreenFormRestoreDefault             _screenFormRestoreDefaultHandler;
        private screenFormSelectedShapeid            _screenFormShapeidHandler;
        private ShowHistoricalTrend                  _screenFormShowHisTrendHandler;
        private SetFormWindowState                   _setFormWindowStateHandler;
        private ScreenFormShowComment                _screenFormShowCommentHandler;
        private IsPtInCommentArea                    _screenFormIsPtInCommentAreaHandler;
        private UpdateRungCommentText                _screenFormUpdateRungCommentTextHandler;
        private ScreenFormDeleteRungLine             _screenFormDeleteRungLine;
        private ScreenFormGetLadderScreenInfo        _screenFormGetLadderScreenInfo;
        /// <summary>
        /// Public events, unlike the private delegate fields around them. Outside code can only add
        /// or remove handlers with += and -=, and only ScreenForm can raise them. Raising an event
        /// with no subscribers means invoking null, so each raise needs a null check.
        /// </summary>
        public event ScreenFormInsertDelete               _screenFormInsertDelete;
        public event ScreenFormCopyRungLine               _screenFormCopyRungLine;
        public event ScreenFormRefreshCommunicationTagList     _screenFormRefreshCommunicationTagList;
        public event ScreenFormIsPointInObject            _screenFormIsPointInObject;
        /// <summary>
        /// Operand-related delegates: hit testing against operand addresses, updating them,
        /// fetching operand info and rectangles, and checking whether an operand suits an
        /// instruction.
        /// </summary>
        private ScreenFormIsPointInOperandAddress    _screenFormIsPointInOperandAddress;
        private ScreenFormUpdateOperandAddress       _screenFormUpdateOperandAddress;
        private GetOperandInfo                       _getOperandInfo;
        private GetOperandRectList                   _getOperandRectList;
        private IsOperandSupportedForInstruction     _isOperandSupportedForInstruction;
        private ScreenFormProcessShortCut            _screenFormProcessShortCut;
        /// <summary>
        /// Find and replace delegates: string search, matching operand info, replacement, and tag
        /// definition, validation and renaming.
        /// </summary>
        private ScreenFormFindString                 _screenFormFindString;
        private GetMatching_OperandInfoList          _getMatchingOperandInfoList;
        private ReplaceString                        _replaceString;
        private AddNewTag                            _addNewTag;
        private IsAddressValid                       _isAddressValid;
        private IsTagNameDefined                     _isTagNameDefined;
        private ReplaceTagName                       _replaceTagName;
        private GetOperandAddressList                _getOperandAddressList;
        private GetOperandNameList                   _getOperandNameList;
        private GetInstructionList                   _getInstructionList;
        private GetAddressList                       _getAddressList;
        private ShowFindinstruction                  _showFindInstruction;
        private UnSelectAll                          _unSelectAll;
        private InsertContact                        _insertContact;
        /// <summary>
        /// Two more public events among the private fields, with the same += and -= access rule as
        /// the events above.
        /// </summary>
        public event GetCurrentProjectPath                _getCurrentProjectPath;
        private RefreshErrorListBox                  _refreshErrorListBox;
        public event AddstTag                             _addStTag;
        /// <summary>
        /// Delegates whose names point to refreshing DM data, mode data and tools, and ST tools.
        /// </summary>
        private UpdateDMdata                         _updateDMdataHandler;
        private UpdateModedata                       _updateModedataHandler;
        private UpdateModeTools                      _updateModeToolsHandler;
        private UpdateSTtools                        _updateSTtoolsHandler;
        /// <summary>
        /// Second GetTagInformationDelegate field, kept apart from _screenTagInformationHandler.
        /// </summary>
        private GetTagInformationDelegate            _screenTagInformation_IECHandler;
        private ScreenMouseEventIECUndoRedo          _screenMouseEventIECUndoRedoHandler;
        private RestoreDirtyFlag                     _restoreDirtyFlagHandler;
        private GetInstanceList                      _getInstanceListHandler;
        private ShowFindInLogic                      _showFindInLogicHandler;
        private GenerateHTML                         _generateHTMLHandler;
        private NewWebScreen                         _newWebScreenHandler;
        private IsPlcTagWithSameNamePresent          _isPlcTagWithSameNamePresentHandler;

        /// <summary>
        /// Win32 SendMessage from user32. It is synchronous: it returns only after the target
        /// window's procedure has handled the message. With WM_VSCROLL or the 0x0114 message and an
        /// SB_ code in wParam, it makes a window scroll as if its scroll bar had been used. IntPtr
        /// parameters keep the signature valid for both 32-bit and 64-bit processes.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);
        /// <summary>
        /// Hands the window to the IEC workbench's database hook (K5DBHOOK.dll; its stand-in is
        /// stubs/K5DBSrv.cs). Passing a control's Handle creates that window handle if it does not
        /// exist yet.
        /// </summary>
        static void SetWindow(IntPtr hWnd) { K5.K5DBHOOK.SetWindow(hWnd); }

        /// <summary>
        /// Win32 DestroyWindow. SetLastError = true stores the Win32 error on failure, so after a
        /// false return Marshal.GetLastWin32Error gives the reason. Win32 only lets the thread that
        /// created a window destroy it, so calls belong on the UI thread.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool DestroyWindow(IntPtr hWnd);
    }
}
