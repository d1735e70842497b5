/*
 * Routes toolbar and menu clicks on the screen form to its Command methods, and declares the
 * delegate types the form uses to call out to, and be called by, the code that hosts it. Most
 * click handlers pass on a single argument. That argument is either an integer from 0 to 3 or one
 * of the fields m_Ctrl_P1, m_Ctrl_N and m_Ctrl_Condition, so buttons on different toolbars share
 * one Command method and differ only by that value. The drawing-object menu items work
 * differently: they write the static DRAWOBJECT and DRAWOPERATION fields of CommonConstants, plus
 * the _XYSTYLE2 flag for the XY chart, and create nothing themselves. The find-in-logic entries
 * invoke the _showFindInLogicHandler delegate field, which must be assigned before either of them
 * is clicked.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using W5;
using ComponentList;
using ClassList;
using ScreenInformation;

namespace ScreenInformation
{
    public partial class ScreenForm : Form
    {
		/// <summary>
		/// Delegate types nested in ScreenForm are referenced from outside as
		/// ScreenForm.ReplaceString and so on. This one carries a search string, a replacement
		/// string, an int Type and an int position, and returns a bool to its caller.
		/// </summary>
		public delegate bool ReplaceString(int screenNumber, int Type, string str, string strReplace, int pos);
		public delegate bool ScreenFormUpdateOperandAddress(int pScreenNumber, CommonConstants.LadderOperandInfo _objLadderOperandInfo);
		/// <summary>
		/// The point is passed by value but the operand info by ref, so a handler can write details
		/// into the caller's variable as well as return the bool.
		/// </summary>
		public delegate bool ScreenFormIsPointInOperandAddress(int pScreenNumber, Point pt, ref CommonConstants.LadderOperandInfo _objLadderOperandInfo);
        public delegate bool ShowHistoricalTrend();
	
		public delegate void ShowFindInLogic();

        /// <summary>
        /// The body is empty, so a click on this button changes nothing. toolStripButton149_Click_1
        /// is a separate handler that calls CommandInsertComment(3).
        /// </summary>
        private void toolStripButton149_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton80_Click(object sender, EventArgs e)
        {
            // toolStripButton112_Click makes the same call, so both buttons behave the same.
            CommandInsertComment(2);
        }

        private void toolStripButton32_Click(object sender, EventArgs e)
        {
            // Passes the m_Ctrl_P1 control instead of a number, so the command acts on that
            // control. toolStripButton146_Click_1 makes the same call with m_Ctrl_Condition.
            CommandInsertVariable(m_Ctrl_P1);
        }

        private void toolStripButton33_Click(object sender, EventArgs e)
        {
            // CommandInsertFB is called with 1 here and with 3 from toolStripButton147_Click_1.
            // The integer is the only thing that tells the two buttons apart.
            CommandInsertFB(1);
        }

        private void toolStripButton35_Click(object sender, EventArgs e)
        {
            // Same call as toolStripButton11_Click_1.
            CommandInsertComment(1);
        }

        private void toolStripButton37_Click(object sender, EventArgs e)
        {
            // CommandShowValue gets m_Ctrl_P1 here, m_Ctrl_N from toolStripButton82 and
            // m_Ctrl_Condition from toolStripButton151_Click_1, so one method serves all three
            // controls.
            CommandShowValue(m_Ctrl_P1);
        }

        private void toolStripButton38_Click(object sender, EventArgs e)
        {
            // CommandShowExpress follows the same three-control pattern as CommandShowValue:
            // m_Ctrl_P1 here, m_Ctrl_N from buttons 83, and m_Ctrl_Condition from
            // toolStripButton152_Click_1.
            CommandShowExpress(m_Ctrl_P1);
        }

        private void toolStripButton82_Click(object sender, EventArgs e)
        {
            // Same body as toolStripButton82_Click_1, so either handler gives the same result when
            // wired to a button.
            CommandShowValue(m_Ctrl_N);
        }

        private void toolStripButton137_Click(object sender, EventArgs e)
        {
            // CommandSwapItemStyle gets 3 here, 0 from buttons 43 and 66, 1 from button 28, and 2
            // from buttons 106 and 98.
            CommandSwapItemStyle(3);
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            // The only call to CommandAddSelector in this file, and it passes 1.
            CommandAddSelector(1);
        }

        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            // The only call to CommandAddFunctionBlock in this file, and it passes 1.
            CommandAddFunctionBlock(1);
        }

        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            CommandAddVariable(1);
        }

        /// <summary>
        /// The body is empty, so a click does nothing.
        /// </summary>
        private void toolStripButton90_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            CommandAddComment(1);
        }

        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            CommandAddArc(1);
        }

        private void toolStripButton56_Click(object sender, EventArgs e)
        {
            // CommandAddArc gets 0 here and 1 from toolStripButton18. CommandAddCorner is paired
            // the same way: 0 from button 57 and 1 from button 19.
            CommandAddArc(0);

        }

        private void toolStripButton57_Click(object sender, EventArgs e)
        {
            CommandAddCorner(0);

        }

        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            CommandAddCorner(1);
        }

        private void toolStripButton83_Click(object sender, EventArgs e)
        {
            // Same body as toolStripButton83_Click_1.
            CommandShowExpress(m_Ctrl_N);
        }

        /// <summary>
        /// The body is empty. toolStripButton152_Click_1 is the handler that calls
        /// CommandShowExpress(m_Ctrl_Condition).
        /// </summary>
        private void toolStripButton152_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton43_Click(object sender, EventArgs e)
        {
            CommandSwapItemStyle(0);
        }

        private void toolStripButton47_Click(object sender, EventArgs e)
        {
            // CommandInsertCoil is reached with 0, 2 and 3 from buttons 47, 110 and 141. No
            // handler in this file passes 1.
            CommandInsertCoil(0);
        }

        private void toolStripButton106_Click(object sender, EventArgs e)
        {
            CommandSwapItemStyle(2);
        }

        private void toolStripButton110_Click(object sender, EventArgs e)
        {
            CommandInsertCoil(2);
        }

        private void toolStripButton58_Click(object sender, EventArgs e)
        {
            // CommandAddBreak gets 0 here and 1 from toolStripButton20.
            CommandAddBreak(0);
        }

        private void toolStripButton61_Click(object sender, EventArgs e)
        {
            // The rail commands come in matching sets. The left rail gets 0, 1 and 2 from buttons
            // 61, 23 and 93, and the right rail gets the same values from buttons 65, 27 and 97.
            CommandAddLeftRail(0);
        }

        private void toolStripButton62_Click(object sender, EventArgs e)
        {
            CommandAddDirectContact(0);
        }

        private void toolStripButton65_Click(object sender, EventArgs e)
        {
            CommandAddRightRail(0);
        }

        private void toolStripButton64_Click(object sender, EventArgs e)
        {
            // Same call as toolStripButton62_Click, so buttons 62 and 64 have the same effect.
            // CommandAddDirectContact also gets 1 from button 26 and 2 from button 96.
            CommandAddDirectContact(0);
        }

        private void toolStripButton67_Click(object sender, EventArgs e)
        {
            // CommandConnectTwoItems is called with 0, 1 and 2 from buttons 67, 29 and 99.
            CommandConnectTwoItems(0);
        }

        private void toolStripButton68_Click(object sender, EventArgs e)
        {
            // Same call as toolStripButton68_Click_1. CommandShowExecutionOrder also gets 1 from
            // button 30 and 2 from button 100.
            CommandShowExecutionOrder(0);
        }

        private void toolStripButton69_Click(object sender, EventArgs e)
        {
            // CommandAddVerticalRule gets 0 here, 1 from both toolStripButton31_Click and
            // toolStripButton31_Click_1, and 2 from button 101.
            CommandAddVerticalRule(0);
        }

        private void toolStripButton66_Click(object sender, EventArgs e)
        {
            // Same call as toolStripButton43_Click.
            CommandSwapItemStyle(0);
        }

        private void toolStripButton60_Click(object sender, EventArgs e)
        {
            // CommandAddJump gets 0, 1 and 2 from buttons 60, 22 and 92. It is a different method
            // from CommandInsertJump.
            CommandAddJump(0);
        }

        private void toolStripButton20_Click(object sender, EventArgs e)
        {
            CommandAddBreak(1);
        }

        private void toolStripButton22_Click(object sender, EventArgs e)
        {
            CommandAddJump(1);
        }
        
        private void toolStripButton23_Click(object sender, EventArgs e)
        {
            CommandAddLeftRail(1);
        }

        private void toolStripButton25_Click(object sender, EventArgs e)
        {
            // CommandAddOR gets 1 here, 0 from button 63 and 2 from button 95.
            CommandAddOR(1);
        }

        private void toolStripButton26_Click(object sender, EventArgs e)
        {
            CommandAddDirectContact(1);
        }

        private void toolStripButton27_Click(object sender, EventArgs e)
        {
            CommandAddRightRail(1);
        }

        private void toolStripButton28_Click(object sender, EventArgs e)
        {
            CommandSwapItemStyle(1);
        }

        private void toolStripButton31_Click(object sender, EventArgs e)
        {
            CommandAddVerticalRule(1);
        }

        private void toolStripButton93_Click(object sender, EventArgs e)
        {
            CommandAddLeftRail(2);
        }

        private void toolStripButton97_Click(object sender, EventArgs e)
        {
            CommandAddRightRail(2);
        }

        private void toolStripButton96_Click(object sender, EventArgs e)
        {
            CommandAddDirectContact(2);
        }

        private void toolStripButton92_Click(object sender, EventArgs e)
        {
            CommandAddJump(2);
        }

        private void toolStripButton98_Click(object sender, EventArgs e)
        {
            CommandSwapItemStyle(2);
        }

        private void toolStripButton141_Click(object sender, EventArgs e)
        {
            CommandInsertCoil(3);
        }

        private void toolStripButton34_Click(object sender, EventArgs e)
        {
            // CommandListKeyWord is given the control to work on. toolStripButton148_Click_1
            // passes m_Ctrl_Condition instead of m_Ctrl_P1.
            CommandListKeyWord(m_Ctrl_P1);
        }

        private void toolStripButton138_Click(object sender, EventArgs e)
        {
            // CommandInsertFBBefore is called with 1 here, 0 from button 44 and 2 from button 107.
            // CommandInsertFBAfter and CommandInsertFBParallel are reached only with 0 and 2.
            CommandInsertFBBefore(1);
        }

        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            // CommandAddLabel gets 1 here and 0 from toolStripButton59.
            CommandAddLabel(1);
        }

        private void toolStripButton29_Click(object sender, EventArgs e)
        {
            CommandConnectTwoItems(1);
        }

        private void toolStripButton30_Click(object sender, EventArgs e)
        {
            CommandShowExecutionOrder(1);
        }

        private void toolStripButton31_Click_1(object sender, EventArgs e)
        {
            // Same body as toolStripButton31_Click.
            CommandAddVerticalRule(1);
        }

        private void toolStripButton99_Click(object sender, EventArgs e)
        {
            CommandConnectTwoItems(2);
        }

        private void toolStripButton100_Click(object sender, EventArgs e)
        {
            CommandShowExecutionOrder(2);
        }

     

        private void toolStripButton81_Click(object sender, EventArgs e)
        {
            // CommandRemoveComment gets 2 here, 1 from button 36 and 3 from
            // toolStripButton150_Click_1. No handler in this file passes 0.
            CommandRemoveComment(2);
        }

        private void toolStripButton11_Click_1(object sender, EventArgs e)
        {
            CommandInsertComment(1);
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            // CommandInsertJump is reached with 0, 1, 2 and 3 from buttons 50, 12, 113 and 144.
            CommandInsertJump(1);
        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            // CommandAllignCoils takes the same four values, 0 to 3, from buttons 51, 13, 114 and
            // 145.
            CommandAllignCoils(1);
        }

        private void toolStripButton49_Click(object sender, EventArgs e)
        {
            // CommandInsertComment is called with 0 here, with 1 from buttons 35 and 11_Click_1,
            // with 2 from buttons 80 and 112, and with 3 from buttons 143 and 149_Click_1.
            CommandInsertComment(0);
        }

        private void toolStripButton50_Click(object sender, EventArgs e)
        {
            CommandInsertJump(0);
        }

        private void toolStripButton51_Click(object sender, EventArgs e)
        {
            CommandAllignCoils(0);
        }

        private void toolStripButton112_Click(object sender, EventArgs e)
        {
            CommandInsertComment(2);
        }

        private void toolStripButton109_Click(object sender, EventArgs e)
        {
            CommandInsertFBParallel(2);
        }

        private void toolStripButton113_Click(object sender, EventArgs e)
        {
            CommandInsertJump(2);
        }

        private void toolStripButton114_Click(object sender, EventArgs e)
        {
            CommandAllignCoils(2);
        }

        private void toolStripButton143_Click(object sender, EventArgs e)
        {
            CommandInsertComment(3);
        }

        private void toolStripButton144_Click(object sender, EventArgs e)
        {
            CommandInsertJump(3);
        }

        private void toolStripButton145_Click(object sender, EventArgs e)
        {
            CommandAllignCoils(3);
        }
      

      

        private void toolStripButton82_Click_1(object sender, EventArgs e)
        {
            CommandShowValue(m_Ctrl_N);
        }

        private void toolStripButton83_Click_1(object sender, EventArgs e)
        {
            CommandShowExpress(m_Ctrl_N);
        }

        private void toolStripButton142_Click(object sender, EventArgs e)
        {
            // CommandInsertNewRung gets 3 here and 0 from toolStripButton48.
            CommandInsertNewRung(3);
        }



        private void toolStripButton36_Click(object sender, EventArgs e)
        {
            CommandRemoveComment(1);
        }

      

        private void toolStripButton59_Click(object sender, EventArgs e)
        {
            CommandAddLabel(0);
        }

        private void toolStripButton63_Click(object sender, EventArgs e)
        {
            CommandAddOR(0);
        }

            

        private void toolStripButton68_Click_1(object sender, EventArgs e)
        {
            // Same body as toolStripButton68_Click.
            CommandShowExecutionOrder(0);
        }

        private void toolStripButton48_Click(object sender, EventArgs e)
        {
            CommandInsertNewRung(0);
        }

        private void toolStripButton95_Click(object sender, EventArgs e)
        {
            CommandAddOR(2);
        }

        private void toolStripButton101_Click(object sender, EventArgs e)
        {
            CommandAddVerticalRule(2);
        }

        private void toolStripButton42_Click(object sender, EventArgs e)
        {
            // The only call to CommandInsertHorizontalLine in this file, and it passes 0.
            CommandInsertHorizontalLine(0);
        }

        private void toolStripButton44_Click(object sender, EventArgs e)
        {
            CommandInsertFBBefore(0);
        }

        private void toolStripButton45_Click(object sender, EventArgs e)
        {
            CommandInsertFBAfter(0);
        }

        private void toolStripButton46_Click(object sender, EventArgs e)
        {
            CommandInsertFBParallel(0);
        }

        private void toolStripButton107_Click(object sender, EventArgs e)
        {
            CommandInsertFBBefore(2);
        }

        private void toolStripButton108_Click(object sender, EventArgs e)
        {
            CommandInsertFBAfter(2);
        }

        private void toolStripButton146_Click_1(object sender, EventArgs e)
        {
            // Same command as toolStripButton32, but it acts on m_Ctrl_Condition instead of
            // m_Ctrl_P1.
            CommandInsertVariable(m_Ctrl_Condition);
        }

        private void toolStripButton147_Click_1(object sender, EventArgs e)
        {
            CommandInsertFB(3);
        }

        private void toolStripButton148_Click_1(object sender, EventArgs e)
        {
            CommandListKeyWord(m_Ctrl_Condition);
        }

        private void toolStripButton149_Click_1(object sender, EventArgs e)
        {
            CommandInsertComment(3);
        }

        private void toolStripButton150_Click_1(object sender, EventArgs e)
        {
            CommandRemoveComment(3);
        }

        private void toolStripButton151_Click_1(object sender, EventArgs e)
        {
            CommandShowValue(m_Ctrl_Condition);
        }

        private void toolStripButton152_Click_1(object sender, EventArgs e)
        {
            CommandShowExpress(m_Ctrl_Condition);
        }

       

        private void toolStripFindinogic_Click(object sender, EventArgs e)
        {
            // The delegate field is invoked with no null check. If it is still unassigned, C#
            // throws NullReferenceException here.
            _showFindInLogicHandler();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // The menu item and the toolbar button share the handler, so both open the same find
            // view.
            _showFindInLogicHandler();
        }

		private void msmispeedometer_Click(object sender, EventArgs e)
		{
			// Sets the object kind and then the operation. Nothing is drawn here: the choice stays
			// in the static CommonConstants fields until other code reads them, and it replaces
			// any object an earlier menu item selected.
			ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.speedometer;
			ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.addObject;
		}

		private void style1ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// _XYSTYLE2 is static and keeps its value between clicks, so style 1 resets it to
			// false on purpose. Without this, picking style 2 once would carry over to every later
			// XY chart.
			CommonConstants._XYSTYLE2 = false;
			ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.xychartControl;
			ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.addObject;
		}

		private void style2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Written before DRAWOBJECT, so the style flag is already set when the XY chart kind
			// and addObject take effect.
			CommonConstants._XYSTYLE2 = true;
			ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.xychartControl;
			ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.addObject;
		}

		private void momentaryBitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Same two-field pattern as the speedometer item, but it selects the momentary button
			// instead.
			ClassList.CommonConstants.DRAWOBJECT = ClassList.DrawingObjects.momentaryButton;
			ClassList.CommonConstants.DRAWOPERATION = ClassList.DrawingOperations.addObject;
		}

		/// <summary>
		/// BlockType and strLength are bytes, so callers can only pass values from 0 to 255 through
		/// this signature. The int return goes back to the caller.
		/// </summary>
		public delegate int AddstTag(string pstrTagName, string prefix, byte BlockType, byte strLength, string strDim);
		public delegate void AddNewTag(string strAddress);
	    public delegate void UpdateSTtools(string str);
	    public delegate void UpdateModeTools(string str);
		public delegate System.Collections.ArrayList GetInstanceList(); // added to find instance list for IEC programming
		/// <summary>
		/// The list is passed by ref, so a handler can fill the caller's ArrayList or swap in a new
		/// one. Callers should read the variable again after the call.
		/// </summary>
		public delegate void GetOperandRectList(int pScreenNumber, ref System.Collections.ArrayList objList);
	    public delegate void GenerateHTML(ushort scrNumber);
	    public delegate void GetMatching_OperandInfoList(int screenNumber, int Type, string str, ref System.Collections.ArrayList objList);
	    public delegate void ScreenFormCopyRungLine(int OperationType, int screenNumber);
	    public delegate void ScreenFormInsertDelete(int OperationType, int screenNumber);
	    public delegate void ScreenFormDeleteRungLine(int screenNumber);
	    /// <summary>
	    /// The LadderScreenInfo argument is by ref, so the handler's changes show up in the
	    /// caller's variable.
	    /// </summary>
	    public delegate void ScreenFormGetLadderScreenInfo(int screenNumber, ref CommonConstants.LadderScreenInfo obj);
	    public delegate void ScreenFormShowComment(int screenNumber);
	    public delegate void ScreenFormFindString(int Type, string str, ref CommonConstants.LadderOperandInfo objLadderOperandInfo);
	    public delegate void ScreenFormRefreshCommunicationTagList();
	    public delegate void ScreenMouseEventIECUndoRedo();//D2378 to enable undo redo in IECScreen
	    public delegate void GetOperandAddressList(ref System.Collections.ArrayList objList, int pScreenNumber);
	    public delegate void GetOperandNameList(ref System.Collections.ArrayList objList);
	    public delegate void GetInstructionList(ref System.Collections.ArrayList objList, int pScreenNumber);
	    public delegate void GetAddressList(ref System.Collections.ArrayList objList, string InstructionName, int Add, int pScreenNumber, ref System.Collections.ArrayList objFindList);
	    public delegate void GetCurrentProjectPath(ref string ProjectPath);
	    /// <summary>
	    /// Because strAddress is by ref, a handler can rewrite the address text as well as return
	    /// the bool verdict.
	    /// </summary>
	    public delegate bool IsAddressValid(ref string strAddress, CommonConstants.LadderOperandInfo objInfo);
	    public delegate void ScreenFormRestoreDefault();
	    public delegate void ScreenFormUseAsDefault();
	    /// <summary>
	    /// The second string is by ref, so the handler can pass text back alongside the bool
	    /// result.
	    /// </summary>
	    public delegate bool IsPlcTagWithSameNamePresent(string strname, ref string str);
	    public delegate void ScreenDragEnter(object sender, DragEventArgs e, int pScreenNumber);
	    public delegate void ScreenDragDrop(object sender, DragEventArgs e, int pScreenNumber);
	    /// <summary>
	    /// The handler receives the Graphics to draw on, the screen number and the form itself.
	    /// </summary>
	    public delegate void DrawShapes(Graphics pG, int pScreenNumber, System.Windows.Forms.Form pFormObject);
	    public delegate void ScreenKeyDown(object sender, KeyEventArgs e, int pScreenNumber);
	    public delegate void ScreenKeyUp(object sender, KeyEventArgs e, int pScreenNumber);
	    /// <summary>
	    /// Both this and ScreenSeleObjectCount take no arguments and return an int count.
	    /// </summary>
	    public delegate int ScreenObjectCount();
	    public delegate int ScreenSeleObjectCount();
	    public delegate void ScreenFormProcessShortCut(object sender, KeyEventArgs e);
	    public delegate void ScreenDoubleClick(object sender, EventArgs e, int pScreenNumber);
	    public delegate void ScreenFormIsPointInObject(int pScreenNumber, Point pt);
	    public delegate void ScreenClick(object sender, EventArgs e, int pScreenNumber);
	    public delegate void ScreenDelete(object sender, EventArgs e);
	    public delegate void ScreenNew(object sender, EventArgs e);
	    public delegate void ScreenFormClose(int pScreenNumber);
	    public delegate void ScreenDuplicate(object sender, EventArgs e);
	    /// <summary>
	    /// Mouse-down and mouse-move handlers also receive the Form, while ScreenMouseUpEvent gets
	    /// only the screen number.
	    /// </summary>
	    public delegate void ScreenMouseDownEvent(object sender, MouseEventArgs e, int pScreenNumber, Form f);
	    public delegate void ScreenMouseMoveEvent(object sender, MouseEventArgs e, int pScreenNumber, Form f);
	    public delegate void ScreenMouseUpEvent(object sender, MouseEventArgs e, int pScreenNumber);
	    public delegate void ScreenFormCopy(object sender, EventArgs e);
	    public delegate void ScreenFormCut(object sender, EventArgs e);
	    public delegate void ScreenFormPaste(object sender, EventArgs e);
	    public delegate void ScreenFormDelete(object sender, EventArgs e);
	    public delegate void ScreenFormSelectAll(object sender, EventArgs e);
	    public delegate void ScreenFormFlipHorizontal(object sender, EventArgs e);
	    public delegate void ScreenFormFlipVertical(object sender, EventArgs e);
	    public delegate void ScreenFormMakeGroup(object sender, EventArgs e);
	    public delegate void ScreenFormBreakGroup(object sender, EventArgs e);
	    public delegate void ScreenFormMoveToFront(object sender, EventArgs e);
	    public delegate void ScreenFormSendToBack(object sender, EventArgs e);
	    public delegate void ScreenFormAlignLeft(object sender, EventArgs e);
	    public delegate void ScreenFormAlignTop(object sender, EventArgs e);
	    public delegate void ScreenFormAlignRight(object sender, EventArgs e);
	    public delegate void ScreenFormAlignBottom(object sender, EventArgs e);
	    public delegate void ScreenFormAlignHorizontal(object sender, EventArgs e);
	    public delegate void ScreenFormAlignVertical(object sender, EventArgs e);
	    public delegate void ScreenFormAlignHorizontalwrtShape(object sender, EventArgs e);
	    public delegate void ScreenFormAlignVerticalwrtShape(object sender, EventArgs e);
	    public delegate void ScreenFormMakeEqualWidth(object sender, EventArgs e);
	    public delegate void ScreenFormMakeEqualSize(object sender, EventArgs e);
	    public delegate void ScreenFormMakeEqualHeight(object sender, EventArgs e);
	    public delegate void ScreenFormPlaceHorizontal(object sender, EventArgs e);
	    public delegate void ScreenFormPlaceVertical(object sender, EventArgs e);
	    public delegate void ScreenFormDrawMultilingualText(object sender, EventArgs e);
	    public delegate void ScreenFormFormSizeChanged(object sender, EventArgs e);
	    public delegate void ScreenShowPropertiesCheckedChanged(object sender, EventArgs e, bool pShowPropertiesCheck);
	    public delegate void ScreenFormDeactivated(object sender, EventArgs e, int pScreenNumber);
	    public delegate void SetFormWindowState(FormWindowState pobjWindowState);
	    /// <summary>
	    /// This and the next three delegates take no arguments and return an untyped ArrayList, so
	    /// callers must cast each element.
	    /// </summary>
	    public delegate ArrayList GetObjectListDelegate();
	    public delegate ArrayList GetTagInformationDelegate();
	    public delegate ArrayList GetTagInformationDelegateForTagDatbaseimprovement_IEC();
	    public delegate ArrayList GetSelectedObjectListDelegate();
	    public delegate bool ScreenSelFixFontObject();
	    public delegate void UnSelectAll();
	    public delegate void InsertContact();
	    public delegate bool IsTagNameDefined(string strName);
	    public delegate void UpdateModedata();
	    /// <summary>
	    /// Receives a raw byte buffer; this signature places no length limit on it.
	    /// </summary>
	    public delegate void UpdateDMdata(byte[] byteBuff);
	    public delegate ClassList.DrawingObjects screenFormSelectedShapeid();
	    public delegate void NewWebScreen(object sender, EventArgs e);
		public delegate void ReplaceTagName(string strOldName, string strNewName);
		/// <summary>
		/// Has the same point and ref LadderOperandInfo shape as ScreenFormIsPointInOperandAddress,
		/// with one extra int argument, which.
		/// </summary>
		public delegate bool GetOperandInfo(int pScreenNumber, Point pt, int which, ref CommonConstants.LadderOperandInfo objLadderOperandInfo);
		/// <summary>
		/// Three ref arguments let a handler return a number, a rectangle and a string together,
		/// along with the bool.
		/// </summary>
		public delegate bool IsPtInCommentArea(int screenNumber, Point pt, ref int runNo, ref System.Drawing.Rectangle rectComment, ref string strComment);
		public delegate void RefreshErrorListBox(String str);
		public delegate void UpdateRungCommentText(int pScreenNumber, int RungNo, string strCommentText);
		public delegate void ShowFindinstruction(CommonConstants.LadderAddressListInfo objList, int ScreenNumber);
		public delegate void RestoreDirtyFlag();
		/// <summary>
		/// Takes an int shape ID and a ClassList.InstructionType, and returns a bool.
		/// </summary>
		public delegate bool IsOperandSupportedForInstruction(int shapeID, ClassList.InstructionType Type);
	}
}
