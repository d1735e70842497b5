/*
 * Sets up the ladder screen form's recipe menu items, lays out its editor controls when it is
 * resized, and routes ladder menu clicks to editing delegates. GetTagForRecipebuttons enables or
 * disables the Transfer and Upload Recipe items by sorting TagList into six local lists.
 * ResizeBegin, Resize and ResizeEnd share _screenFormblUserResizing and the stored
 * _screenFormiFormHeight/_screenFormiFormWidth. ResizeBegin raises the flag, Resize skips
 * restoring the stored size while it is up, and ResizeEnd saves the final size and lowers it.
 * Insert and delete handlers pass a numeric code plus _screenNumber to _screenFormInsertDelete,
 * and copy handlers pass one to _screenFormCopyRungLine.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    /// <summary>
    /// This is a derived class from Form. Which contains all information related to UI layout.
    /// Calculations related to drawing and the objects present in the screen also done on this place.
    /// 
    /// OLE functions, Duplication of Screen and context menu are also called in this class.
    /// </summary>
    public partial class ScreenForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Function to enable transfer & upload recipe button if it is Prizm 12,14,16 & G5 series controllers
        /// </summary>
        private void GetTagForRecipebuttons()
        {
            // PLC and Ev4 products are handled entirely by GetTagForRecipebuttons_Flexi. Every
            // other product classifies TagList below and sets both menu items from the result.
            if (CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.IsProductEv4(CommonConstants.ProductDataInfo.iProductID))
            {
                GetTagForRecipebuttons_Flexi();
            }
            else
            {
                // Each list is filled by its own full pass over TagList, so a single tag can land
                // in several lists.
                ArrayList NemericTag = new ArrayList();
                ArrayList NumericConstant = new ArrayList();
                ArrayList DestinationStringTag = new ArrayList();
                ArrayList DestinationStringConstant = new ArrayList();
                ArrayList SourceStringTag = new ArrayList();
                ArrayList SourceStringConstant = new ArrayList();

                NemericTag.Clear();
                NumericConstant.Clear();
                DestinationStringTag.Clear();
                DestinationStringConstant.Clear();
                SourceStringConstant.Clear();
                SourceStringConstant.Clear();

                // A null or empty TagList skips all classification, and the else branch at the
                // bottom disables both items.
                if (TagList != null && TagList.Count != 0)
                {
                    // NemericTag collects tags with a nonzero _PLCCode that are not system tags.
                    // The prefix and _ReadWrite are not checked.
                    for (int i = 0; i < TagList.Count; i++)
                    {
                        if (((CommonConstants.Prizm3TagStructure)TagList[i])._PLCCode != 0)
                        {
                            if (((CommonConstants.Prizm3TagStructure)TagList[i])._IsTagSystem == false)
                                NemericTag.Add(TagList[i]);
                        }
                    }
                    // NumericConstant collects tags with _PLCCode 0 whose prefix is not "S". The
                    // system flag is not checked here.
                    for (int i = 0; i < TagList.Count; i++)
                    {
                        if (((CommonConstants.Prizm3TagStructure)TagList[i])._PLCCode == 0)
                        {
                            if (((CommonConstants.Prizm3TagStructure)TagList[i])._strPrefix != "S")
                                NumericConstant.Add(TagList[i]);
                        }
                    }
                    // DestinationStringTag takes string-write tags (MultipleStringWrite or
                    // StringTypeWrite) that are neither system tags nor "S"-prefixed, whatever
                    // their _PLCCode.
                    for (int i = 0; i < TagList.Count; i++)
                    {
                        if (((CommonConstants.Prizm3TagStructure)TagList[i])._ReadWrite == (int)ClassList.CommonConstants.CommSize.MultipleStringWrite || ((CommonConstants.Prizm3TagStructure)TagList[i])._ReadWrite == (int)ClassList.CommonConstants.CommSize.StringTypeWrite)
                        {
                            if (((CommonConstants.Prizm3TagStructure)TagList[i])._IsTagSystem == false && ((CommonConstants.Prizm3TagStructure)TagList[i])._strPrefix != "S")
                                DestinationStringTag.Add(TagList[i]);
                        }
                    }
                    // This test groups as (not system && prefix not "S" && MultipleStringWrite) ||
                    // Float, because && binds tighter than ||. A Float tag with _PLCCode 0 is
                    // therefore added even when it is a system tag or has prefix "S".
                    for (int i = 0; i < TagList.Count; i++)
                    {
                        if (((CommonConstants.Prizm3TagStructure)TagList[i])._PLCCode == 0)
                        {
                            if (((CommonConstants.Prizm3TagStructure)TagList[i])._IsTagSystem == false && ((CommonConstants.Prizm3TagStructure)TagList[i])._strPrefix != "S" && ((CommonConstants.Prizm3TagStructure)TagList[i])._ReadWrite == (int)ClassList.CommonConstants.CommSize.MultipleStringWrite ||
                                ((CommonConstants.Prizm3TagStructure)TagList[i])._ReadWrite == (int)ClassList.CommonConstants.CommSize.Float)
                                DestinationStringConstant.Add(TagList[i]);
                        }
                    }
                    // SourceStringConstant takes tags with a nonzero _PLCCode that are not system
                    // tags and whose _ReadWrite is MultipleStringWrite or Float.
                    for (int i = 0; i < TagList.Count; i++)
                    {
                        if (((CommonConstants.Prizm3TagStructure)TagList[i])._PLCCode != 0)
                        {
                            if (((CommonConstants.Prizm3TagStructure)TagList[i])._IsTagSystem == false)
                            {
                                if (((CommonConstants.Prizm3TagStructure)TagList[i])._ReadWrite == (int)ClassList.CommonConstants.CommSize.MultipleStringWrite ||
                                    ((CommonConstants.Prizm3TagStructure)TagList[i])._ReadWrite == (int)ClassList.CommonConstants.CommSize.Float)
                                    SourceStringConstant.Add(TagList[i]);
                            }
                        }
                    }
                    // SourceStringTag takes tags with _PLCCode 0 that are not system tags, not
                    // "S"-prefixed, and are StringTypeWrite or MultipleStringWrite.
                    for (int i = 0; i < TagList.Count; i++)
                    {
                        if (((CommonConstants.Prizm3TagStructure)TagList[i])._PLCCode == 0)
                        {
                            if (((CommonConstants.Prizm3TagStructure)TagList[i])._IsTagSystem == false)
                            {
                                if (((CommonConstants.Prizm3TagStructure)TagList[i])._strPrefix != "S")
                                {
                                    if (((CommonConstants.Prizm3TagStructure)TagList[i])._ReadWrite == (int)ClassList.CommonConstants.CommSize.StringTypeWrite ||
                                        ((CommonConstants.Prizm3TagStructure)TagList[i])._ReadWrite == (int)ClassList.CommonConstants.CommSize.MultipleStringWrite)
                                        SourceStringTag.Add(TagList[i]);
                                }
                            }
                        }
                    }
                    //transfer button code
                    if (NumericConstant.Count != 0 && NemericTag.Count != 0)
                    {
                        // When both numeric lists are non-empty, each item is only ever switched
                        // on here, never off. For example, if SourceStringTag is empty, Upload
                        // keeps whatever Enabled state it already had.
                        if (DestinationStringConstant.Count != 0 && DestinationStringTag.Count != 0)
                        {
                            msmiTransferRecipe.Enabled = true;
                        }
                        //upload button code
                        if (SourceStringConstant.Count != 0 && SourceStringTag.Count != 0)
                        {
                            msmiUploadRecipe.Enabled = true;
                        }
                    }
                    else if (NumericConstant.Count != 0)
                    {
                        // With constants but no PLC-coded tags, Transfer can still be enabled, but
                        // Upload is always forced off.
                        if (DestinationStringConstant.Count != 0 && DestinationStringTag.Count != 0)
                        {
                            msmiTransferRecipe.Enabled = true;
                        }
                        msmiUploadRecipe.Enabled = false;
                    }
                    else
                    {
                        // Without numeric constants both items are disabled, even if NemericTag
                        // has entries.
                        msmiTransferRecipe.Enabled = false;
                        msmiUploadRecipe.Enabled = false;
                    }
                }
                else
                {
                    msmiTransferRecipe.Enabled = false;
                    msmiUploadRecipe.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The click does not transfer anything itself. It sets the shared CommonConstants draw
        /// object to TransferRecipe and the operation to Draw, for the drawing code that reads
        /// those values.
        /// </summary>
        private void msmiTransferRecipe_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.TransferRecipe;
            CommonConstants.DRAWOPERATION = DrawingOperations.Draw;
        }

        private void msmiUploadRecipe_Click(object sender, EventArgs e)
        {
            // The click is ignored when the active screen number is in the range 64991 to 65000
            // inclusive. Otherwise the shared draw state is set to UploadRecipe and Draw.
            if (!(CommonConstants.iActiveScreenNumber >= 64991 &&
                CommonConstants.iActiveScreenNumber <= 65000))
            {
                CommonConstants.DRAWOBJECT = DrawingObjects.UploadRecipe;
                CommonConstants.DRAWOPERATION = DrawingOperations.Draw;
            }
        }

        /// <summary>
        /// The height and width assignments in this handler raise Resize again, so every branch
        /// must settle after one pass rather than keep changing the size.
        /// </summary>
        private void ScreenForm_Resize(object sender, EventArgs e)
        {
            // Ladder screens are laid out here, split by IEC support (a logic sheet's editor is laid
            // out in a native ladder project too). Every other type goes to _setFormWindowStateHandler and the stored-size
            // restore below.
            if (Type == ClassList.ScreenType.Ladder)
            {
                // This branch is entered when IEC ladder is supported or an editor control exists.
                // Layout only happens when _m_Ctrl is non-null, so IEC support without a control
                // does nothing on resize.
                if (CommonConstants.g_Support_IEC_Ladder || _m_Ctrl != null)
                {
                    if (_m_Ctrl != null)
                    {
                        if (_ShowLocal)
                        {
                            // In local view the top 200 pixels go to _m_Ctrl_Local and the main
                            // control starts one pixel lower. For example, an 800x600 client gives
                            // the local control 800x200 at y 0 and the main control 800x399 at y
                            // 201.
                            _m_Ctrl.MoveWindow(this.ClientRectangle.Left,
                                                this.ClientRectangle.Top + 201,
                                                this.ClientRectangle.Width,
                                                this.ClientRectangle.Height - 201);
                            _m_Ctrl_Local.MoveWindow(this.ClientRectangle.Left,
                                                this.ClientRectangle.Top,
                                                this.ClientRectangle.Width,
                                                200);
                        }
                        else
                        {
                            // Function block and sequential function chart editors share the form
                            // with splitContainer1 when it is visible. All other block types fill
                            // the whole client area.
                            if (_IECBlockType == IECBlockType.FUNCTIONBLOCKDIAGRAM ||
                                _IECBlockType == IECBlockType.SEQUENTIALFUNCTIONCHART)
                            {
                                if (splitContainer1.Visible == true)
                                {
                                    // The main control's width runs from the client's left edge up
                                    // to Panel2's left edge, so it sits beside Panel2 rather than
                                    // under it.
                                    int iWidth0 = splitContainer1.Panel2.Left - this.ClientRectangle.Left;
                                    // The control starts below Panel1 and its height is the client
                                    // height minus the split container's full height.
                                    _m_Ctrl.MoveWindow(this.ClientRectangle.Left,
                                                        this.ClientRectangle.Top + splitContainer1.Panel1.Height,
                                                        iWidth0 - 0,
                                                        this.ClientRectangle.Height - splitContainer1.Height);

                                    int nType = 0;
                                    // Refresh invalidates the form and repaints it synchronously
                                    // before the level-2 controls are repositioned.
                                    this.Refresh();
                                    // Each m_listLevel2 entry's Type picks the control to place.
                                    // Type 0 is Action, 1 is P1, 2 is P0, 3 is N, 4 is Notes and 5
                                    // is Condition; any other value is skipped.
                                    for (int n = 0; n < m_listLevel2.Count; n++)
                                    {
                                        nType = ((CommonConstants.level2TypeInfo)m_listLevel2[n]).Type;
                                        Rectangle rect = ((CommonConstants.level2TypeInfo)m_listLevel2[n]).rectInfo;
                                        if (nType == 0)
                                        {
                                            // Each control is inset one pixel from its rectangle's
                                            // top-left, with width and height one smaller. For
                                            // example, a rect of (100,50,200,80) puts the control
                                            // at (101,51) with size 199x79.
                                            m_Ctrl_Action.MoveWindow(rect.Left + 1, rect.Top + 1, rect.Width - 1, rect.Height - 1);
                                        }
                                        else if (nType == 1)
                                        {
                                            // The side panel sits directly left of the rectangle
                                            // with panel_P1's width. With panel_P1.Width 20 and
                                            // rect.Left 100, panel_P1 spans x 80 to 100.
                                            m_Ctrl_P1.MoveWindow(rect.Left + 1, rect.Top + 1, rect.Width - 1, rect.Height - 1);
                                            panel_P1.SetBounds(rect.Left - panel_P1.Width, rect.Top + 1,
                                                                panel_P1.Width, rect.Height - 1);
                                            panel_P1.Refresh();
                                        }
                                        else if (nType == 2)
                                        {
                                            m_Ctrl_P0.MoveWindow(rect.Left + 1, rect.Top + 1, rect.Width - 1, rect.Height - 1);
                                            // P0, N and Condition panels also take panel_P1.Width
                                            // for both offset and width, so all side panels line
                                            // up in one column.
                                            panel_P0.SetBounds(rect.Left - panel_P1.Width, rect.Top + 1,
                                                                panel_P1.Width, rect.Height - 1);
                                            panel_P0.Refresh();
                                        }
                                        else if (nType == 3)
                                        {
                                            m_Ctrl_N.MoveWindow(rect.Left + 1, rect.Top + 1, rect.Width - 1, rect.Height - 1);
                                            panel_N.SetBounds(rect.Left - panel_P1.Width, rect.Top + 1,
                                                                panel_P1.Width, rect.Height - 1);
                                            panel_N.Refresh();
                                        }
                                        else if (nType == 4)
                                        {
                                            m_Ctrl_Notes.MoveWindow(rect.Left + 1, rect.Top + 1, rect.Width - 1, rect.Height - 1);
                                        }
                                        else if (nType == 5)
                                        {
                                            m_Ctrl_Condition.MoveWindow(rect.Left + 1, rect.Top + 1, rect.Width - 1, rect.Height - 1);
                                            panel_Condition.SetBounds(rect.Left - panel_P1.Width, rect.Top + 1,
                                                                panel_P1.Width, rect.Height - 1);
                                            panel_Condition.Refresh();
                                        }
                                    }
                                }
                                else
                                {
                                    // With the split container hidden, the main control fills the
                                    // client area and the local control is collapsed to zero size.
                                    _m_Ctrl.MoveWindow(this.ClientRectangle.Left,
                                                        this.ClientRectangle.Top,
                                                        this.ClientRectangle.Width,
                                                        this.ClientRectangle.Height);
                                    _m_Ctrl_Local.MoveWindow(0, 0, 0, 0);
                                }
                            }
                            else
                            {
                                // For non-FBD/SFC blocks outside local view, the main control
                                // fills the client area and _m_Ctrl_Local is shrunk to 0x0.
                                _m_Ctrl.MoveWindow(this.ClientRectangle.Left,
                                                    this.ClientRectangle.Top,
                                                    this.ClientRectangle.Width,
                                                    this.ClientRectangle.Height);
                                _m_Ctrl_Local.MoveWindow(0, 0, 0, 0);
                            }
                        }
                    }//if(_m_Ctrl != null)  IEC_Ladder code ended.
                }
                else
                {
                    //This blocks is to avoid the following issue. When we maximize the POU the screen get maximized, if we 
                    //start the resizing of screen, there after we could able to resize the screen even after we use esc key,
                    // Because when we leave the texbox of the screen(POU), some how it call multiple screeenResize events 
                    //and changes the screen size each time to maximum.But it appears normally even if screen size changes
                    //which leads to a flickering or un improper content display,when user uses esc key also it shows bigger
                    // but still we are able to resize it, as the screen change each time while changing the user resizing.
                    // This bool flag screenFormblUserResizing avoids the above mentioned problem.
                    if (!_screenFormblUserResizing && !FromLayoutMDI)
                    {
                        // In the native ladder path only a minimized form gets the stored size
                        // back. Normal and maximized ladder forms keep the size the resize gave
                        // them.
                        if (WindowState == FormWindowState.Minimized)
                        {
                            //fixed an issue where the window is being resized to wrong size when it is being maximized to normal in ladder
                            this.Height = _screenFormiFormHeight;
                            //fixed an issue where the window is being resized to wrong size when it is being maximized to normal in ladder
                            this.Width = _screenFormiFormWidth;
                        }
                    }

                    // In Monitor mode every resize, including a minimize, refreshes the
                    // communication tag list and records the current height in _intPrevHeight.
                    if (CommonConstants.ActiveLadderMode == LadderEditorMode.Monitor)
                    {
                        _screenFormRefreshCommunicationTagList();
                        _intPrevHeight = this.Height;
                    }
                }
            }
            else
            {
                // _setFormWindowStateHandler runs before the stored size is reapplied, so it sees the size the resize
                // produced.
                _setFormWindowStateHandler?.Invoke(WindowState);
                // Outside a user drag or MDI layout the form is always put back to the last size
                // saved by ResizeEnd. Setting Height and Width here raises Resize again with the
                // same stored values.
                // A maximized child keeps the MDI area's size (Windows ignores the sizes set on it;
                // Mono would raise Resize again and again).
                if (!_screenFormblUserResizing && !FromLayoutMDI && WindowState != FormWindowState.Maximized)
                {
                    //fixed an issue where the window is being resized to wrong size when it is being maximized to normal in ladder
                    this.Height = _screenFormiFormHeight;
                    //fixed an issue where the window is being resized to wrong size when it is being maximized to normal in ladder
                    this.Width = _screenFormiFormWidth;
                }
            }
        }

        /// <summary>
        /// While this flag is true, Resize does not reapply the stored size, so the user's drag is
        /// not undone mid-drag.
        /// </summary>
        private void ScreenForm_ResizeBegin(object sender, EventArgs e)
        {
            _screenFormblUserResizing = true;
        }

        /// <summary>
        /// WinForms also raises ResizeBegin and ResizeEnd when the user only moves the form, so a
        /// move likewise stores the current size and clears the flag.
        /// </summary>
        private void ScreenForm_ResizeEnd(object sender, EventArgs e)
        {
            //stop the screen from resuming to its original size,it will occur while user wants to resize the loaded screen
            //when the user wants to reduce the screen size the following issue occur
            _screenFormiFormHeight = this.Height;//helps to get the original height
            _screenFormiFormWidth = this.Width;//helps to get the original width.
            _screenFormblUserResizing = false;//screenformblUserResizing is again set to false for 
        }

        private void ScreenForm_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (Type == ClassList.ScreenType.Ladder)
            {
                // The click point is shifted by the scroll offsets into content coordinates. For
                // example, a click at (30,40) with offsets 100 and 200 becomes (130,240).
                Point Oncopoint = new Point(e.X + _screenformHScrollNewValue, e.Y + _screenformVScrollNewValue);
                // Hit testing runs only for ladder screens in Monitor mode while PLC communication
                // is up. Otherwise the double click does nothing.
                if (CommonConstants.ActiveLadderMode == LadderEditorMode.Monitor)
                {
                    if (CommonConstants.bPlcCommunicationStatus)
                        _screenFormIsPointInObject(ScreeenNumber, Oncopoint);

                }
            }
        }

        private void miLadderScreen_DuplicateBlock_Click(object sender, EventArgs e)
        {
            // The menu's sender and event arguments are forwarded unchanged to
            // _screenScreenDuplicate.
            _screenScreenDuplicate(sender, e);
        }

        private void miLadderScreen_Line_Click(object sender, EventArgs e)
        {
            // Code 1 is the one the insert-line handlers pass. Handlers named for rungs pass 0,
            // delete rung passes 2, and delete line passes 3.
            int Arg = 1; _screenFormInsertDelete(Arg, _screenNumber);
        }

        private void miLadderScreen_Rung_Click(object sender, EventArgs e)
        {
            // Code 0 is the one the insert-rung handlers pass.
            int Arg = 0; _screenFormInsertDelete(Arg, _screenNumber);
        }

        private void miLadderScreen_Delete_Click(object sender, System.EventArgs e)
        {

        }

        private void miLadderScreen_DeleteLine_Click(object sender, EventArgs e)
        {
            // Code 3 is the one the delete-line handlers pass.
            int Arg = 3; _screenFormInsertDelete(Arg, _screenNumber);
        }

        private void miLadderScreen_DeleteRung_Click(object sender, EventArgs e)
        {
            // Code 2 is the one the delete-rung handlers pass.
            int Arg = 2; _screenFormInsertDelete(Arg, _screenNumber);
        }

        private void csmiLadderFormObject_InsertLine_Click(object sender, EventArgs e)
        {
            // The context-menu insert line passes the same code 1 as the main menu item.
            int Arg = 1; _screenFormInsertDelete(Arg, _screenNumber);
        }

        private void csmiLadderFormObject_InsertRung_Click(object sender, EventArgs e)
        {
            // The context-menu insert rung passes the same code 0 as the main menu item.
            int Arg = 0; _screenFormInsertDelete(Arg, _screenNumber);
        }

        private void csmiLadderFormObject_DeleteLine_Click(object sender, EventArgs e)
        {
            // The context-menu delete line passes code 3, matching
            // miLadderScreen_DeleteLine_Click.
            int Arg = 3; _screenFormInsertDelete(Arg, _screenNumber);
        }

        private void csmiLadderFormObject_DeleteRung_Click(object sender, EventArgs e)
        {
            // The context-menu delete rung passes code 2, matching
            // miLadderScreen_DeleteRung_Click.
            int Arg = 2; _screenFormInsertDelete(Arg, _screenNumber);
        }

        private void miLadderScreen_FindReplace_Click(object sender, EventArgs e)
        {
            // Find/Replace from the main menu opens the same window as the context-menu item
            // below.
            ShowFindReplaceWindow();
        }

        private void csmiLadderForm_FindReplace_Click(object sender, EventArgs e)
        {
            // The context-menu Find/Replace calls the same ShowFindReplaceWindow as the main menu.
            ShowFindReplaceWindow();
        }

        private void csmiLadderForm_CopyRung_Click(object sender, EventArgs e)
        {

        }

        private void miLadderScreen_CopyRung_Click(object sender, EventArgs e)
        {

        }




        private void rungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copy codes run opposite to insert codes: here rung is 1 and line is 0, while
            // _screenFormInsertDelete uses 0 for rung.
            _screenFormCopyRungLine(1, _screenNumber);
        }

        private void lineToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Code 0 selects line copy for _screenFormCopyRungLine.
            _screenFormCopyRungLine(0, _screenNumber);
        }

        private void ScreenForm_ClientSizeChanged(object sender, EventArgs e)
        {

        }

        private void ScreenForm_RegionChanged(object sender, EventArgs e)
        {

        }

        private void ScreenForm_MouseHover(object sender, EventArgs e)
        {

        }

        private void ScreenForm_MaximumSizeChanged(object sender, EventArgs e)
        {

        }

        private void ScreenForm_MaximizedBoundsChanged(object sender, EventArgs e)
        {

        }

        private void findInstructionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Instruction search items open ShowFindInstructionWindow, while operand address items
            // open the find/replace window.
            ShowFindInstructionWindow();
        }

        private void instructionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler shares the instruction search window with the other two instruction
            // items.
            ShowFindInstructionWindow();
        }

        private void operandAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Operand address search goes through ShowFindReplaceWindow, not the instruction
            // search window.
            ShowFindReplaceWindow();
        }

        private void operandAddressToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The second operand address item opens the same find/replace window as the first.
            ShowFindReplaceWindow();
        }

        private void instructionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The third instruction item also opens ShowFindInstructionWindow.
            ShowFindInstructionWindow();
        }

        private void toolStripMenuItemInsertRung_Click(object sender, EventArgs e)
        {
            // Code 0 is passed here, the same code the insert-rung handlers use.
            int Arg = 0; _screenFormInsertDelete(Arg, _screenNumber);
        }

        private void toolStripMenuItemDeleteRung_Click(object sender, EventArgs e)
        {
            // Code 2 is passed here, the same code the delete-rung handlers use.
            int Arg = 2; _screenFormInsertDelete(Arg, _screenNumber);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Code 1 is passed here, the same code the insert-line handlers use.
            int Arg = 1; _screenFormInsertDelete(Arg, _screenNumber);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Code 3 is passed here, the same code the delete-line handlers use.
            int Arg = 3; _screenFormInsertDelete(Arg, _screenNumber);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // toolStripMenuItem3 through 6 repeat codes 0, 2, 1 and 3 in the same order as the
            // items above.
            int Arg = 0; _screenFormInsertDelete(Arg, _screenNumber);
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Code 2 is passed with the current _screenNumber.
            int Arg = 2; _screenFormInsertDelete(Arg, _screenNumber);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Code 1 is passed with the current _screenNumber.
            int Arg = 1; _screenFormInsertDelete(Arg, _screenNumber);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Code 3 is passed with the current _screenNumber.
            int Arg = 3; _screenFormInsertDelete(Arg, _screenNumber);
        }

        private void ScreenForm_MdiChildActivate(object sender, EventArgs e)
        {

        }

        private void ScreenForm_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void ScreenForm_Shown(object sender, EventArgs e)
        {

        }

        private void ScreenForm_Move(object sender, System.EventArgs e)
        {

        }



    }
}
