/*
 * Handles the screen designer form's input: mouse, keyboard, drag-and-drop, scroll, activation and
 * close events. Mouse handlers turn the client point into drawing coordinates by adding the form's
 * scroll values and undoing the zoom, then pass the converted event to callback delegates along
 * with the screen number. Drawing state is shared through static CommonConstants fields
 * (DRAWOBJECT, DRAWOPERATION, ZoomFactor and the scrollbar values), so each handler re-syncs them
 * from this form before use. Ladder screens also open inline text boxes over comment and operand
 * areas, and context menus are enabled from selection counts returned by handlers. Closing can
 * save the program through K5.DBSrv.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.Collections;
using System.Data.SqlClient;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    public partial class ScreenForm : Form
    {
        /// <summary>
        /// Forwards a mouse press to the _screenScreenMouseDown callback in drawing coordinates.
        /// For ladder screens it first hit-tests comment and operand areas and opens the matching
        /// inline editor. It then chooses which context menu and menu items apply.
        /// </summary>
        public void ScreenForm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // On non-ladder screens, when one of the listed objects is armed (DRAWOPERATION still
            // NoOperation), the first press only sets the operation to MouseDown and returns.
            // Nothing is forwarded, nothing is repainted and no Graphics is created.
            if (Type != ClassList.ScreenType.LADDER)
            {
                if (CommonConstants.DRAWOBJECT == DrawingObjects.ASC_BUT || 
                    CommonConstants.DRAWOBJECT == DrawingObjects.DESC_PB || 
                    CommonConstants.DRAWOBJECT == DrawingObjects.EXE_BUTTON || 
                    CommonConstants.DRAWOBJECT == DrawingObjects.ETHER_STATUS || 
                    CommonConstants.DRAWOBJECT == DrawingObjects.PANELDOWNDOORWAY || 
                    CommonConstants.DRAWOBJECT == DrawingObjects.PANELUPDOORWAY || 
                    CommonConstants.DRAWOBJECT == DrawingObjects.RIGHTPANEL01 || 
                    CommonConstants.DRAWOBJECT == DrawingObjects.RIGHTPANEL02 || 
                    CommonConstants.DRAWOBJECT == DrawingObjects.RIGHTPANEL03 || 
                    CommonConstants.DRAWOBJECT == DrawingObjects.PANELRIGHTDOORWAY || 
                    CommonConstants.DRAWOBJECT == DrawingObjects.RIGHTPANEL04 || 
                    CommonConstants.DRAWOBJECT == DrawingObjects.RIGHTPANEL05 || 
                    CommonConstants.DRAWOBJECT == DrawingObjects.LEFTPANEL00 || 
                    CommonConstants.DRAWOBJECT == DrawingObjects.FIELDDOWN || 
                    CommonConstants.DRAWOBJECT == DrawingObjects.LEFTPANEL01 || 
                    CommonConstants.DRAWOBJECT == DrawingObjects.LEFTPANEL02 || 
                    CommonConstants.DRAWOBJECT == DrawingObjects.LEFTPANEL03 || 
                    CommonConstants.DRAWOBJECT == DrawingObjects.FIELDUP)
                {
                    if (CommonConstants.DRAWOPERATION == DrawingOperations.NoOperation)
                    {
                        CommonConstants.DRAWOPERATION = DrawingOperations.MouseDown;
                        return;
                    }
                }
            }

            // ZoomFactor is shared by every screen, so it is reset to the ladder or the screen
            // zoom before it is used for the transform below.
            if (Type == ClassList.ScreenType.LADDER)
            {
                if (CommonConstants.ZoomFactor != CommonConstants.ZoomFactorLadder)
                    CommonConstants.ZoomFactor = CommonConstants.ZoomFactorLadder;
            }
            else
                CommonConstants.ZoomFactor = CommonConstants.ZoomFactorScreen;
            
            //Update the Scrollbar values
            CommonConstants.HorizontalScreenScrollBarValue = _screenformHScrollNewValue;
            // The shared scrollbar values are also read when the editors are placed further down.
            // Copying this form's values here keeps them consistent when several screens are open.
            CommonConstants.VerticalScreenScrollBarValue = _screenformVScrollNewValue;

            //Graphics object of this form
            Graphics objFormGraphics = this.CreateGraphics();
            // AutoScrollPosition is divided by the zoom so that, once PageScale multiplies it
            // back, the translation is in whole device pixels.
            objFormGraphics.TranslateTransform(this.AutoScrollPosition.X / CommonConstants.ZoomFactor, this.AutoScrollPosition.Y / CommonConstants.ZoomFactor);

            //To translate the mouse point with ScrollBar values
            Point[] pts = new Point[1];
            
            // The mouse point is shifted by the form's stored scroll values before the transform
            // is applied.
            pts[0] = new Point(e.X + _screenformHScrollNewValue, e.Y + _screenformVScrollNewValue);
            
            objFormGraphics.PageScale = CommonConstants.ZoomFactor;

            objFormGraphics.PageUnit = GraphicsUnit.Pixel;
                        
            // Maps the point from device to page space, which undoes the page scale and
            // translation. With zoom 2 and AutoScrollPosition (0,0), a click at (100,50) becomes
            // (50,25). The result is rounded to whole pixels because the array holds Point.
            objFormGraphics.TransformPoints(System.Drawing.Drawing2D.CoordinateSpace.Page, System.Drawing.Drawing2D.CoordinateSpace.Device, pts);

            //To translate the mouse point with zoom value

            MouseEventArgs me = new MouseEventArgs(e.Button, e.Clicks, pts[0].X, pts[0].Y, e.Delta);

            // Ladder branch. The comment area is tested first, then an operand address, and
            // otherwise the press is treated as an ordinary click.
            if (Type == ClassList.ScreenType.LADDER)
            {
                if (!CommonConstants.bLadderEditing)
                {
                    // The context menu is dropped when ladder editing is off, so a right click
                    // shows no menu unless a later step assigns one.
                    this.ContextMenuStrip = null;
                }

                // While Shift is held, the pending operation is cleared. ScreenForm_KeyUp sets it
                // back to MouseDown when Shift is released.
                if (CommonConstants.bIsShiftKeyPressed == true)
                    CommonConstants.DRAWOPERATION = DrawingOperations.NoOperation;

                // These locals are filled by reference by the comment-area hit test. Only
                // uiRowNumber, objRect and strComment are written there.
                int uiRowNumber = 0;
                Rectangle objRect = new Rectangle();
                String strComment = "";
                Rectangle NewRect = new Rectangle();
                int iFontSize = 0;
                Color objTextColor = new Color();



                // The condition short-circuits: when no handler is attached, the press falls
                // through to the operand test. A true result means the point lies in a rung
                // comment, and the out values describe that comment.
                if (_screenFormIsPtInCommentAreaHandler != null && _screenFormIsPtInCommentAreaHandler(_screenNumber, pts[0], ref uiRowNumber, ref objRect, ref strComment))
                {
                    CommonConstants.LadderScreenInfo udtPreDefinedInformation = new CommonConstants.LadderScreenInfo();
                    // If no info handler is attached, the default LadderScreenInfo supplies the
                    // font and colors below.
                    _screenFormGetLadderScreenInfo?.Invoke(_screenNumber, ref udtPreDefinedInformation);

                    //if right click select right click menu
                    if (e.Button == MouseButtons.Right)
                    {
                        // A right click inside a comment cancels any pending insert and removes
                        // the context menu. The comment editor still opens.
                        CommonConstants.DRAWOPERATION = DrawingOperations.MouseDown;
                        this.ContextMenuStrip = null;
                    }

                    textBoxComment.Visible = true;
                    textBoxComment.BorderStyle = BorderStyle.None;
                    textBoxComment.Text = strComment;
                    textBoxComment.Font = udtPreDefinedInformation.LadderCommentFont;

                    // The colors are stored as packed ARGB integers, so FromArgb(int) unpacks
                    // alpha, red, green and blue from a single value.
                    textBoxComment.ForeColor = System.Drawing.Color.FromArgb(udtPreDefinedInformation.LadderCommentTextColor);
                    textBoxComment.BackColor = System.Drawing.Color.FromArgb(udtPreDefinedInformation.LadderCommentBackColor);
                    // objRect is in drawing coordinates. Subtracting the scroll values gives the
                    // client position. The +1 offsets and the Width - 1 place the editor just
                    // inside the comment box.
                    textBoxComment.SetBounds(objRect.X + 1 - CommonConstants.HorizontalScreenScrollBarValue, objRect.Y + 1 - CommonConstants.VerticalScreenScrollBarValue, objRect.Width - 1, objRect.Height);
                    textBoxComment.Focus();

                    // Records which rung's comment is being edited, taken from the row number that
                    // the hit test reported.
                    _LastEditedRung = uiRowNumber;
                    // The callback receives the converted event (me), not the raw client
                    // coordinates.
                    _screenScreenMouseDown?.Invoke(sender, me, _screenNumber, this);
                }
                else
                {
                    // A true result means the press is on an operand address.
                    // _objLadderOperandInfo is filled by reference with that operand's text,
                    // rectangle, font size and type fields.
                    if (_screenFormIsPointInOperandAddress != null && _screenFormIsPointInOperandAddress(_screenNumber, pts[0], ref _objLadderOperandInfo))
                    {
                        // Runs before the operand fields are copied into the address editor below.
                        LoadLadderOperandInfo();

                        // The shared scroll values are re-synced from this form immediately before
                        // they are subtracted to place the editor.
                        CommonConstants.HorizontalScreenScrollBarValue = _screenformHScrollNewValue;
                        CommonConstants.VerticalScreenScrollBarValue = _screenformVScrollNewValue;

                        // A new font is built on every hit, sized from the operand's own text
                        // size.
                        Font font = new Font("MS Sans Serif", (float)_objLadderOperandInfo.intTxtFontSize);

                        textBoxAddress.Visible = true;
                        textBoxAddress.BorderStyle = BorderStyle.None;
                        textBoxAddress.Text = _objLadderOperandInfo.strOperandText;
                        textBoxAddress.Font = font;

                        // Input length limits. Field type 0 with operand type 0 allows 6
                        // characters. Field type 0 with another operand type allows 16 for
                        // ecAFT_INST and 11 otherwise. Any other field type allows 20. The final
                        // else belongs to the outer if.
                        if (_objLadderOperandInfo.intFieldType == 0)
                            if (_objLadderOperandInfo.intOperandType == 0)
                                textBoxAddress.MaxLength = 6;
                            else
                            {
                                if (_objLadderOperandInfo.InstType == (int)InstructionType.ecAFT_INST)
                                    textBoxAddress.MaxLength = 16;
                                else
                                    textBoxAddress.MaxLength = 11;
                            }
                        else
                            textBoxAddress.MaxLength = 20;

                        // Selecting all the text lets typing replace the current operand at once.
                        textBoxAddress.SelectAll();

                        textBoxAddress.ForeColor = Color.Black;
                        // The address editor always uses black text on a cyan background, whatever
                        // the ladder color settings are.
                        textBoxAddress.BackColor = Color.FromArgb(0, 255, 255);

                        // Unlike the comment editor, the operand editor covers the operand
                        // rectangle exactly, with no one-pixel inset.
                        textBoxAddress.SetBounds(_objLadderOperandInfo.objOperandTextRect.X - CommonConstants.HorizontalScreenScrollBarValue, _objLadderOperandInfo.objOperandTextRect.Y - CommonConstants.VerticalScreenScrollBarValue, _objLadderOperandInfo.objOperandTextRect.Width, _objLadderOperandInfo.objOperandTextRect.Height);
                        textBoxAddress.Focus();

                        _screenScreenMouseDown?.Invoke(sender, me, _screenNumber, this);
                    }
                    else
                    {
                        // These are reset before the callback. After it returns, bNewObjectAdded
                        // and intObjectID are read to decide whether an editor opens for a newly
                        // placed object, so a value left from an earlier press cannot reopen it.
                        CommonConstants.bNewObjectAdded = false;
                        CommonConstants.objLadderOperandInfo.intObjectID = -1;

                        // A press outside any editable area closes both inline editors before the
                        // press is forwarded.
                        HideAddressEditWindow();
                        HideCommentEditWindow();
                        _screenScreenMouseDown?.Invoke(sender, me, _screenNumber, this);

                        // The repaint happens before the menu is chosen, so the selection made by
                        // the callback is already drawn.
                        this.Refresh();

                        // With an operation active, the menus follow the current selection. With
                        // an insert still pending (NoOperation), a right click cancels it and
                        // clears the menu instead.
                        if (CommonConstants.DRAWOPERATION != DrawingOperations.NoOperation)
                            SelectRightClickContextMenu();
                        else
                        {
                            //if not call back or draw insert operation select right click menu
                            if (e.Button == MouseButtons.Right)
                            {
                                CommonConstants.DRAWOPERATION = DrawingOperations.MouseDown;
                                this.ContextMenuStrip = null;
                            }
                        }

                        if (CommonConstants.bNewObjectAdded)
                        {
                            // An id greater than 0 means the callback placed an object. The -1 set
                            // above means it did not.
                            if (CommonConstants.objLadderOperandInfo.intObjectID > 0)
                            {
                                // The address editor opens only for objects that
                                // isnotblockfunction accepts for the current DRAWOBJECT and
                                // INST_TYPE.
                                if (LadderForm.isnotblockfunction((int)CommonConstants.DRAWOBJECT, CommonConstants.INST_TYPE))
                                {
                                    _objLadderOperandInfo = CommonConstants.objLadderOperandInfo;

                                    Font font = new Font("MS Sans Serif", (float)CommonConstants.objLadderOperandInfo.intTxtFontSize);

                                    textBoxAddress.Visible = true;
                                    textBoxAddress.BorderStyle = BorderStyle.None;
                                    textBoxAddress.Text = CommonConstants.objLadderOperandInfo.strOperandText;
                                    textBoxAddress.Font = font;

                                    // New objects use a simpler limit than the hit-test path
                                    // above: 6 characters for field type 0, otherwise 15.
                                    if (_objLadderOperandInfo.intFieldType == 0)
                                        textBoxAddress.MaxLength = 6;
                                    else
                                        textBoxAddress.MaxLength = 15;

                                    textBoxAddress.SelectAll();

                                    textBoxAddress.ForeColor = Color.Black;
                                    textBoxAddress.BackColor = Color.FromArgb(0, 255, 255);

                                    // The rectangle is adjusted by reference for the current zoom
                                    // before the scroll values are subtracted to position the
                                    // editor.
                                    GetActualRectForZoomLevel(ref CommonConstants.objLadderOperandInfo.objOperandTextRect);

                                    textBoxAddress.SetBounds(CommonConstants.objLadderOperandInfo.objOperandTextRect.X - CommonConstants.HorizontalScreenScrollBarValue, CommonConstants.objLadderOperandInfo.objOperandTextRect.Y - CommonConstants.VerticalScreenScrollBarValue, CommonConstants.objLadderOperandInfo.objOperandTextRect.Width, CommonConstants.objLadderOperandInfo.objOperandTextRect.Height);
                                    textBoxAddress.Focus();
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Non-ladder screens have no inline editors. The press is forwarded, the form
                // repainted, and then the context menu is chosen the same way as for a plain
                // ladder click.
                _screenScreenMouseDown?.Invoke(sender, me, _screenNumber, this);

                this.Refresh();

                if (CommonConstants.DRAWOPERATION != DrawingOperations.NoOperation)
                    SelectRightClickContextMenu();
                else
                {
                    //if not call back or draw insert operation select right click menu
                    if (e.Button == MouseButtons.Right)
                    {
                        CommonConstants.DRAWOPERATION = DrawingOperations.MouseDown;
                        this.ContextMenuStrip = null;
                    }
                }
            }

            // This runs for every screen type, not only ladder screens. Without IEC support, the
            // ladder menu items follow bLadderEditing. With IEC support they are left unchanged.
            if (!CommonConstants.g_Support_IEC_Ladder)
            {
                if (!CommonConstants.bLadderEditing)
                {
                    csmiLadderForm_Cut.Enabled = false;
                    csmiLadderForm_Copy.Enabled = false;
                    csmiLadderForm_Delete.Enabled = false;
                    csmiLadderForm_ShowProp.Enabled = false;
                    csmiLadderForm_ShowRung.Enabled = false;
                    toolStripMenuItem3.Enabled = false;
                    toolStripMenuItem4.Enabled = false;
                    toolStripMenuItem5.Enabled = false;
                    toolStripMenuItem6.Enabled = false;
                    csmiLadderForm_Insert.Enabled = false;
                    csmiLadderForm_Del.Enabled = false;
                    miLadderScreen_DuplicateBlock.Enabled = false;
                    miLadderScreen_DeleteBlock.Enabled = false;
                    miLadderScreen_CloseBlock.Enabled = false;
                    miLadderScreen_CopyRung.Enabled = false;
                    miLadderScreen_Paste.Enabled = false;
                    miLadderScreen_SelectAllObjects.Enabled = false;
                    miLadderScreen_ShowComment.Enabled = false;
                    toolStripMenuItemInsertRung.Enabled = false;
                    toolStripMenuItemDeleteRung.Enabled = false;
                    toolStripMenuItem1.Enabled = false;
                    toolStripMenuItem2.Enabled = false;
                    miLadderScreen_Insert.Enabled = false;
                    miLadderScreen_Delete.Enabled = false;
                    // The address editor is hidden whenever ladder editing is off.
                    textBoxAddress.Visible = false;

                }
                else
                {
                    csmiLadderForm_Cut.Enabled = true;
                    csmiLadderForm_Copy.Enabled = true;
                    csmiLadderForm_Delete.Enabled = true;
                    csmiLadderForm_ShowProp.Enabled = true;
                    csmiLadderForm_ShowRung.Enabled = true;
                    toolStripMenuItem3.Enabled = true;
                    toolStripMenuItem4.Enabled = true;
                    toolStripMenuItem5.Enabled = true;
                    toolStripMenuItem6.Enabled = true;
                    csmiLadderForm_Insert.Enabled = true;
                    csmiLadderForm_Del.Enabled = true;
                    miLadderScreen_DuplicateBlock.Enabled = true;
                    miLadderScreen_DeleteBlock.Enabled = true;
                    miLadderScreen_CloseBlock.Enabled = true;
                    miLadderScreen_CopyRung.Enabled = true;
                    miLadderScreen_Paste.Enabled = true;
                    miLadderScreen_SelectAllObjects.Enabled = true;
                    miLadderScreen_ShowComment.Enabled = true;
                    toolStripMenuItemInsertRung.Enabled = true;
                    toolStripMenuItemDeleteRung.Enabled = true;
                    toolStripMenuItem1.Enabled = true;
                    toolStripMenuItem2.Enabled = true;
                    miLadderScreen_Insert.Enabled = true;
                    miLadderScreen_Delete.Enabled = true;
                }
            }

            
            // The Graphics object was only needed for the point conversion, so it is released
            // here.
            objFormGraphics.Dispose();
        }

        /// <summary>
        /// Converts the release point in the same way as ScreenForm_MouseDown, forwards it to
        /// _screenScreenMouseUpEvent and repaints. Unlike the press handler, it has no early return
        /// for armed drawing objects.
        /// </summary>
        private void ScreenForm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Type == ClassList.ScreenType.LADDER)
            {
                if (CommonConstants.ZoomFactor != CommonConstants.ZoomFactorLadder)
                    CommonConstants.ZoomFactor = CommonConstants.ZoomFactorLadder;
            }
            else
                CommonConstants.ZoomFactor = CommonConstants.ZoomFactorScreen;

            //Update the Scrollbar values
            CommonConstants.HorizontalScreenScrollBarValue = _screenformHScrollNewValue;
            CommonConstants.VerticalScreenScrollBarValue = _screenformVScrollNewValue;

            //Graphics object of this form
            Graphics objFormGraphics = this.CreateGraphics();
            objFormGraphics.TranslateTransform(this.AutoScrollPosition.X / CommonConstants.ZoomFactor, this.AutoScrollPosition.Y / CommonConstants.ZoomFactor);

            //To translate the mouse point with ScrollBar values
            Point[] mousePTArr = new Point[1];
            // The point is shifted by the stored scroll values, then mapped from device to page
            // space with the zoom as page scale.
            mousePTArr[0] = new Point(e.X + _screenformHScrollNewValue, e.Y + _screenformVScrollNewValue);

            objFormGraphics.PageScale = CommonConstants.ZoomFactor;
            objFormGraphics.PageUnit = GraphicsUnit.Pixel;

            objFormGraphics.TransformPoints(System.Drawing.Drawing2D.CoordinateSpace.Page, System.Drawing.Drawing2D.CoordinateSpace.Device, mousePTArr);

            //To translate the mouse point with zoom value
            MouseEventArgs ldmouevt = new MouseEventArgs(e.Button, e.Clicks, mousePTArr[0].X, mousePTArr[0].Y, e.Delta);

            _screenScreenMouseUpEvent?.Invoke(sender, ldmouevt, _screenNumber);
            objFormGraphics.Dispose();

            this.Refresh();
        }

        /// <summary>
        /// Chooses the context menu and enables its items from the counts and lists returned by
        /// handlers. A missing count handler yields 0, and a missing list handler yields an empty
        /// list.
        /// </summary>
        private void SelectRightClickContextMenu()
        {
            int iTotalShapesSelected = 0;
            int iTotalShapes = 0;
            bool bMakeEqual = true;

            ArrayList ShapeArray = new ArrayList();
            ArrayList SelectedShapeArray = new ArrayList();

            DrawingObjects SelectedObjID = new DrawingObjects();

            iTotalShapesSelected = _screenSelObjeCount != null ? _screenSelObjeCount() : 0;
            iTotalShapes = _screenObjeCountHandler != null ? _screenObjeCountHandler() : 0;

            // CheckBoundryConstraint's result decides whether the make-equal items can be enabled
            // when several shapes are selected.
            bMakeEqual = CheckBoundryConstraint();
            ShapeArray = _screenObjectListHandler != null ? _screenObjectListHandler() : ShapeArray;
            SelectedShapeArray = _screenSelectedObjectListHandler != null ? _screenSelectedObjectListHandler() : SelectedShapeArray;

            // Select All needs at least one shape on DRAW, LIST and RECIPEMAIN screens and at
            // least two on KEY screens. It is disabled on every other screen type.
            if (iTotalShapes > 0 && _screenFormScreenType == ClassList.ScreenType.DRAW)
                miScreenForm_SelectAllObject.Enabled = true;
            else if (iTotalShapes > 0 && _screenFormScreenType == ClassList.ScreenType.LIST)
                miScreenForm_SelectAllObject.Enabled = true;
            else if (iTotalShapes > 1 && _screenFormScreenType == ClassList.ScreenType.KEY)
                miScreenForm_SelectAllObject.Enabled = true;
            else if (iTotalShapes > 0 && _screenFormScreenType == ClassList.ScreenType.RECIPEMAIN)
                miScreenForm_SelectAllObject.Enabled = true;
            else
                miScreenForm_SelectAllObject.Enabled = false;

            if (iTotalShapesSelected == 0)
            {
                miScreenForm_Group.Enabled = false;
                miScreenForm_Ungroup.Enabled = false;
                miScreenForm_SendBack.Enabled = false;
                miScreenForm_BringFront.Enabled = false;
                miScreenForm_UseAsDefault.Enabled = false;
                miScreenForm_RestoreDefault.Enabled = false;
            }
            else if (iTotalShapesSelected == 1)
            {
                // With exactly one shape selected, a group can be ungrouped but cannot be used as
                // a default. Any other shape allows Use As Default and Restore Default.
                SelectedObjID = _screenFormShapeidHandler != null ? _screenFormShapeidHandler() : DrawingObjects.NoObject;
                if (SelectedObjID == DrawingObjects.DRAWGROUP)
                {
                    miScreenForm_Ungroup.Enabled = true;
                    miScreenForm_UseAsDefault.Enabled = false;
                    miScreenForm_RestoreDefault.Enabled = false;
                }
                else
                {
                    miScreenForm_Ungroup.Enabled = false;
                    miScreenForm_UseAsDefault.Enabled = true;
                    miScreenForm_RestoreDefault.Enabled = true;
                }
                miScreenForm_Group.Enabled = false;
                miScreenForm_SendBack.Enabled = true;
                miScreenForm_BringFront.Enabled = true;
            }
            else if (iTotalShapesSelected > 1)
            {
                bool bEnableGroup = true;

                // SelectedShapeArray holds indices into ShapeArray. For a selection {0,3} where
                // shape 3 is a DRAWGROUP, Group is disabled, so groups are never nested through
                // this menu.
                for (int i = 0; i < SelectedShapeArray.Count; i++)
                {
                    if (((ClassList.Shape)ShapeArray[Convert.ToInt32(SelectedShapeArray[i])])._shapeID == DrawingObjects.DRAWGROUP)
                    {
                        bEnableGroup = false;
                    }
                }
                miScreenForm_Group.Enabled = bEnableGroup;
                miScreenForm_Ungroup.Enabled = false;
                miScreenForm_SendBack.Enabled = false;
                miScreenForm_BringFront.Enabled = false;
                miScreenForm_UseAsDefault.Enabled = false;
                miScreenForm_RestoreDefault.Enabled = false;
            }



            if (iTotalShapesSelected > 0)
            {
                // The menu is cleared and then assigned. The object menu is used when something is
                // selected, in its ladder or screen variant according to Type.
                this.ContextMenuStrip = null;

                if (Type == ClassList.ScreenType.LADDER)
                    this.ContextMenuStrip = cmLadderForm_ObjetRightClick;
                else
                    this.ContextMenuStrip = cmScreenForm_ObjetRightClick;
                            
                miScreenForm_AlignMiddle.Enabled = true;

                // Alignment, make-equal and place-equal need at least two shapes, so a single
                // selection disables them. Flip items are disabled in both branches.
                if (iTotalShapesSelected < 2)
                {
                    miScreenForm_AlignTo.Enabled = false;
                    miScreenForm_AlignBottom.Enabled = false;
                    miScreenForm_AlignLeft.Enabled = false;
                    miScreenForm_AlignRight.Enabled = false;
                    miScreenForm_AlignTop.Enabled = false;
                    miScreenForm_MakeEqual.Enabled = false;
                    miScreenForm_MakeEqualHeight.Enabled = false;
                    miScreenForm_MakeEqualWidth.Enabled = false;
                    miScreenForm_MakeEqualSize.Enabled = false;
                    miScreenForm_PlaceEqual.Enabled = false;

                    
                    miScreenForm_Flip.Enabled = false;
                    miScreenForm_FlipHorizontal.Enabled = false;
                    miScreenForm_FlipVertical.Enabled = false;

                    miScreenForm_AlignHorizontalwrtShape.Enabled = false;
                    miScreenForm_AlignVerticalwrtShape.Enabled = false;
                }
                else
                {

                    miScreenForm_AlignTo.Enabled = true;
                    miScreenForm_AlignBottom.Enabled = true;
                    miScreenForm_AlignLeft.Enabled = true;
                    miScreenForm_AlignRight.Enabled = true;
                    miScreenForm_AlignTop.Enabled = true;
                    miScreenForm_MakeEqual.Enabled = bMakeEqual;
                    miScreenForm_MakeEqualHeight.Enabled = bMakeEqual;
                    miScreenForm_MakeEqualWidth.Enabled = bMakeEqual;
                    miScreenForm_MakeEqualSize.Enabled = bMakeEqual;
                    miScreenForm_PlaceEqual.Enabled = true;
                    miScreenForm_PlaceEqualHorizontal.Enabled = true;
                    miScreenForm_PlaceEqualVertical.Enabled = true;

                    miScreenForm_Flip.Enabled = false;
                    miScreenForm_FlipHorizontal.Enabled = false;
                    miScreenForm_FlipVertical.Enabled = false;

                    miScreenForm_AlignHorizontalwrtShape.Enabled = true;
                    miScreenForm_AlignVerticalwrtShape.Enabled = true;
                }
            }
            else if (iTotalShapesSelected == 0)
            {
                // With nothing selected, the background menu is shown. Paste is enabled only when
                // the clipboard holds data in the "System.Collections.ArrayList" format.
                this.ContextMenuStrip = null;
                if (Type == ClassList.ScreenType.LADDER)
                    this.ContextMenuStrip = cmLadderScreen_RightClick;
                else
                    this.ContextMenuStrip = cmScreenForm_RightClick;

                miScreenForm_AlignMiddle.Enabled = false;
                
                if (!Clipboard.ContainsData("System.Collections.ArrayList"))
                    miScreenForm_Paste.Enabled = false;
                else
                    miScreenForm_Paste.Enabled = true;
            }
            // Z-order check for a single selection. Level 1 is the back, so Send Back is disabled
            // there. Bring Front stays enabled while the level is below the shape count; with 5
            // shapes, level 5 disables it.
            if (ShapeArray.Count != 0 && SelectedShapeArray.Count == 1)
            {
                if (((ClassList.Shape)ShapeArray[(int)SelectedShapeArray[0]])._shapeZLevel == 1)
                    miScreenForm_SendBack.Enabled = false;
                else
                    miScreenForm_SendBack.Enabled = true;

                if (((ClassList.Shape)ShapeArray[(int)SelectedShapeArray[0]])._shapeZLevel < ShapeArray.Count)
                    miScreenForm_BringFront.Enabled = true;
                else
                    miScreenForm_BringFront.Enabled = false;
            }
        }

        /// <summary>
        /// Handles key release. When ladder editing is off it returns at once for every screen
        /// type, so no key-up is forwarded at all.
        /// </summary>
        private void ScreenForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (!CommonConstants.bLadderEditing)
                return;

            if (Type == ClassList.ScreenType.LADDER)
            {
                //Reset the action
                if (!e.Shift)
                {
                    CommonConstants.bIsShiftKeyPressed = false;
                    CommonConstants.DRAWOPERATION = DrawingOperations.MouseDown;
                }

                if (e.Control)
                {
                    {
                        // Without IEC support, Ctrl shortcuts are ignored while the ladder is
                        // online. The method returns here, so the key-up is not forwarded either.
                        if (!CommonConstants.g_Support_IEC_Ladder)
                        {
                            if (CommonConstants.ActiveLadderMode == LadderEditorMode.ecOnline)
                                return;
                        }
                    }

                    // Ctrl+Shift combinations are not passed to the shortcut handler.
                    if (!e.Shift)
                        _screenFormProcessShortCut?.Invoke(sender, e);
                }

                //Do not process any event in the editbox is visible
                if (textBoxAddress.Visible)
                    return;
            }

            // Reached for non-ladder screens, and for ladder screens only when the address editor
            // is hidden.
            _screenScreenKeyUp?.Invoke(sender, e, _screenNumber);
            this.Refresh();
        }

        private void ScreenForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Do not process any event in the editbox is visible
            if (textBoxAddress.Visible)
                return;

            // Keys pressed while the address editor is visible belong to the editor and are not
            // forwarded to the screen.
            _screenScreenKeyDown?.Invoke(sender, e, _screenNumber);
        }

        /// <summary>
        /// The arrow keys reach ScreenForm_KeyDown (they move the selection) instead of moving the
        /// focus to the designer's next control.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
        }

        private void ScreenForm_DoubleClick(object sender, System.EventArgs e)
        {
            // Double clicks are forwarded unchanged, with no coordinate conversion.
            _screenScreenDoubleClick?.Invoke(sender, e, _screenNumber);
        }

        private void ScreenForm_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //Calculate the mouse position in the form
            Point mousePt = this.PointToClient(new Point(e.X, e.Y));
            // DragEventArgs carries screen coordinates. Only the position is rebuilt, in client
            // coordinates, and it is not adjusted for scroll or zoom as the mouse handlers are.
            DragEventArgs docmouevt = new DragEventArgs(e.Data, e.KeyState, mousePt.X, mousePt.Y, e.AllowedEffect, e.Effect);

            _screenScreenDragDrop?.Invoke(sender, docmouevt, _screenNumber);
            this.Refresh();
        }

        private void TempForm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A press on the temporary form disposes it, unless it has already been disposed.
            if (!screenFormTempForm.IsDisposed)
                screenFormTempForm.Dispose();
        }

        private void TempForm_GotFocus(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Only the scrolled axis is updated. The value is stored both in the form's own field and
        /// in the shared static, and the form is repainted at once.
        /// </summary>
        private void ScreenForm_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                _screenformHScrollNewValue = e.NewValue;
                CommonConstants.HorizontalScreenScrollBarValue = _screenformHScrollNewValue;
                this.Refresh();

                if (Type == ClassList.ScreenType.LADDER)
                {
                    // When a ladder is scrolled while online, the communication tag list is
                    // refreshed through a callback after the repaint.
                    if (CommonConstants.ActiveLadderMode == LadderEditorMode.ecOnline)
                    {
                        _screenFormRefreshCommunicationTagList?.Invoke();
                    }
                }
            }
            else if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                _screenformVScrollNewValue = e.NewValue;
                CommonConstants.VerticalScreenScrollBarValue = _screenformVScrollNewValue;
                this.Refresh();

                if (Type == ClassList.ScreenType.LADDER)
                {
                    if (CommonConstants.ActiveLadderMode == LadderEditorMode.ecOnline)
                    {
                        _screenFormRefreshCommunicationTagList?.Invoke();
                    }
                }
            }
        }

        private void ScreenForm_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // ScreeenNumber is recorded as the screen that is currently receiving a drag.
            CommonConstants.iActiveDragDropScreenNumber = ScreeenNumber;
            _screenScreenDragEnter?.Invoke(sender, e, _screenNumber);
        }


        /// <summary>
        /// Runs each time this form becomes active.
        /// </summary>
        private void ScreenForm_Activated(object sender, System.EventArgs e)
        {
            // A key-down with Keys.None is sent through ScreenForm_KeyDown, so the key-down
            // callback runs unless the address editor is visible.
            KeyEventArgs ldkeyevt = new KeyEventArgs(Keys.None);
            CommonConstants.SetActiveFormObject(this);
            ScreenForm_KeyDown(sender, ldkeyevt);
            // The shared scroll statics are restored from this form's own values, because another
            // screen may have overwritten them while it was active.
            CommonConstants.HorizontalScreenScrollBarValue = _screenformHScrollNewValue;
            CommonConstants.VerticalScreenScrollBarValue = _screenformVScrollNewValue;
            CommonConstants.iActiveScreenNumber = ScreeenNumber;
        }

        private void ScreenForm_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Activating the form during a drag raises Activated when the form was not already
            // active, which makes this screen the active one.
            Activate();
        }

        private void ScreenForm_Closed(object sender, System.EventArgs e)
        {
            // Without IEC support only a logic sheet saves its program on close.
            if (CommonConstants.g_Support_IEC_Ladder || Type == ClassList.ScreenType.LogicSheet)
            {
                // When online or simulating, components are disposed and the method returns
                // without saving.
                if (CommonConstants.g_IEC_OnLine || CommonConstants.g_IEC_Simulation)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }

                    return;
                }
                
                // When the whole MDI window is closing, the program is saved only if
                // g_Save_Project is set. Otherwise it is saved only if the control reports
                // changes.
                if (CommonConstants.g_MDIClose)
                {
                    if (CommonConstants.g_Save_Project)
                        SaveProgram();
                }
                else
                {
                    if (_m_Ctrl.IsModified())
                    {
                        SaveProgram();
                    }
                }
            }
            
            // Reached whenever the online/simulation return above is not taken, including screens
            // that skip saving.
            if ((components != null))
            {
                components.Dispose();
            }
                
        }

        /// <summary>
        /// Saves the program for this screen. The program is looked up by ScreenName and the method
        /// does nothing when the lookup returns 0. Otherwise it saves the control to the program
        /// path, writes the text returned by _m_Ctrl_Local into the equivalent file, and registers
        /// the changes.
        /// </summary>
        public void SaveProgram()
        {
            uint uiProgID = K5.DBSrv.FindProgram(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, ScreenName);
            if (uiProgID != 0u)
            {
                _m_Ctrl.SetID(uiProgID);
                
                // Transition blocks have up to four extra controls. Each one that exists receives
                // the same program id as the main control.
                if (_IECBlockType == IECBlockType.NORMTRANS ||
                   _IECBlockType == IECBlockType.RESTTRANS)
                {
                    if (m_Ctrl_P0 != null)
                    {
                        m_Ctrl_P0.SetID(uiProgID);
                    }
                    if (m_Ctrl_P1 != null)
                    {
                        m_Ctrl_P1.SetID(uiProgID);
                    }
                    if (m_Ctrl_N != null)
                    {
                        m_Ctrl_N.SetID(uiProgID);
                    }
                    if (m_Ctrl_Condition != null)
                    {
                        m_Ctrl_Condition.SetID(uiProgID);
                    }                        
                }
                
                // The buffer is created with a capacity of 261 characters, and GetProgramPath
                // writes the path into it.
                StringBuilder sbPath = new StringBuilder(261);
                K5.DBSrv.GetProgramPath(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, uiProgID, sbPath);
                _m_Ctrl.Save(sbPath.ToString());

                StringBuilder sbEqvPath = new StringBuilder(261);
                uint uiPath = K5.DBSrv.GetEqvPath(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, 0, uiProgID, sbEqvPath);

                // The equivalent file is written only when GetText returns non-null text. The text
                // is trimmed and overwrites the file, and only then is SaveProgramChanges called.
                string sLadderText = _m_Ctrl_Local.GetText();
                if (sLadderText != null)
                {
                    StreamWriter sw = new StreamWriter(sbEqvPath.ToString());
                    sw.Write(sLadderText.Trim());
                    sw.Close();

                    uint ret = K5.DBSrv.SaveProgramChanges(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, uiProgID);
                }
                // Program changes are registered whenever the program was found, even when no text
                // was written.
                K5.DBSrv.RegisterProgramChanges(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, uiProgID);
            }



        }

        private void ScreenForm_Deactivate(object sender, System.EventArgs e)
        {
            // When the form loses focus while a polygon or polyline is still being started, the
            // tool is dropped and the operation returns to MouseDown.
            if (CommonConstants.DRAWOPERATION == DrawingOperations.NoOperation &&
                (CommonConstants.DRAWOBJECT == DrawingObjects.POLYGON_OBJECT ||
                    CommonConstants.DRAWOBJECT == DrawingObjects.POLYLINE_OBJECT))
            {
                CommonConstants.DRAWOBJECT = DrawingObjects.NoObject;
                CommonConstants.DRAWOPERATION = DrawingOperations.MouseDown;
            }

            // A Control key-up is sent to the key-up callback, bypassing the editing and ladder
            // checks in ScreenForm_KeyUp.
            _screenScreenKeyUp?.Invoke(sender, new KeyEventArgs(Keys.ControlKey), _screenNumber);
            
        }

        private void ScreenForm_Click(object sender, EventArgs e)
        {
            _screenScreenClick?.Invoke(sender, e, _screenNumber);
        }

        private void miScreenForm_ShowProperties_CheckStateChanged(object sender, EventArgs e)
        {
            // The menu item's new checked state is passed along with the event.
            _screenShowPropertiesCheckedChanged?.Invoke(sender, e, miScreenForm_ShowProperties.Checked);
        }

        private void lineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each drawing-tool item arms its object with NoOperation. On the next press,
            // ScreenForm_MouseDown forwards the event and skips the menu selection. A right click
            // at that point cancels the tool by setting MouseDown.
            CommonConstants.DRAWOBJECT = DrawingObjects.LINE_OBJECT;
            CommonConstants.DRAWOPERATION = DrawingOperations.NoOperation;
        }

        private void ellipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.ELLIPSE_OBJECT;
            CommonConstants.DRAWOPERATION = DrawingOperations.NoOperation;
        }

        private void rectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.RECT_OBJECT;
            CommonConstants.DRAWOPERATION = DrawingOperations.NoOperation;
        }

        private void roundedRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.ROUNDRECT_OBJECT;
            CommonConstants.DRAWOPERATION = DrawingOperations.NoOperation;
        }

        private void polygonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Polygon and polyline tools are also cancelled by ScreenForm_Deactivate when the form
            // loses focus before drawing has started.
            CommonConstants.DRAWOBJECT = DrawingObjects.POLYGON_OBJECT;
            CommonConstants.DRAWOPERATION = DrawingOperations.NoOperation;
        }

        private void polyLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.POLYLINE_OBJECT;
            CommonConstants.DRAWOPERATION = DrawingOperations.NoOperation;
        }

        private void pieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.PIE_OBJECT;
            CommonConstants.DRAWOPERATION = DrawingOperations.NoOperation;
        }

        private void arcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.ARC_OBJECT;
            CommonConstants.DRAWOPERATION = DrawingOperations.NoOperation;
        }

        private void textToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.TEXT_OBJECT;
            CommonConstants.DRAWOPERATION = DrawingOperations.NoOperation;
        }

        private void pictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.PIC_OBJECT;
            CommonConstants.DRAWOPERATION = DrawingOperations.NoOperation;
        }
    }
}
