using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    public delegate void GetFBName(ref string pFBName);
    public delegate void ScreenFormIECNotify();
    public delegate void ScreenFormIECText(string pText);
    public delegate void ScreenFormIECData(byte[] pBuffer);

    /// <summary>
    /// Menu handlers that the designer code of ScreenForm wires, the ladder address and comment
    /// edit boxes, the find dialogs of the ladder screens and the requests that go to the main
    /// window.
    /// </summary>
    public partial class ScreenForm : Form
    {
        /// <summary>
        /// Asks the main window for the name of the function block being edited.
        /// </summary>
        public event GetFBName Get_FBNAME;

        /// <summary>
        /// Notifications to the main window's IEC views (menus, project tree, marker and variable
        /// windows) from the workbench editors.
        /// </summary>
        public event ScreenFormIECNotify LibWPF_Enable_menus_sec;
        public event ScreenFormIECNotify LibWPF_set_TreeView_node;
        public event ScreenFormIECNotify LibIEC_Default_Style;
        public event ScreenFormIECText LibWPF_set_selected_paragraph_info;
        public event ScreenFormIECText LibIEC_display_marker_MW_Control;
        public event ScreenFormIECText LibWPF_UpdateStatus_TreeView_item;
        public event ScreenFormIECData LibIEC_update_variable_SN;

        #region Menu handlers

        private void msmiAddValueToTag_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.AddValueToTag;
            CommonConstants.DRAWOPERATION = DrawingOperations.Default;
        }

        private void msmiSubValueFromTag_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.SubtractValueFromTag;
            CommonConstants.DRAWOPERATION = DrawingOperations.Default;
        }

        private void msmiAddTagBToTagA_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.AddTagBToTagA;
            CommonConstants.DRAWOPERATION = DrawingOperations.Default;
        }

        private void msmiSubTagBFromTagA_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.SubtractTagBFromTagA;
            CommonConstants.DRAWOPERATION = DrawingOperations.Default;
        }

        private void msmiAsciiKeypad_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.AsciiKeypad;
            CommonConstants.DRAWOPERATION = DrawingOperations.Default;
        }

        private void msmiCustomKeypad_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.CustomKeypad;
            CommonConstants.DRAWOPERATION = DrawingOperations.Default;
        }

        private void miScreenForm_AlignHorizontalwrtShape_Click(object sender, EventArgs e)
        {
            _screenFormAlignHorizontalwrtShape?.Invoke(sender, e);
        }

        private void miScreenForm_AlignVerticalwrtShape_Click(object sender, EventArgs e)
        {
            _screenFormAlignVerticalwrtShape?.Invoke(sender, e);
        }

        private void miScreenForm_MakeEqualSize_Click(object sender, EventArgs e)
        {
            _screenFormMakeEqualSizeHandler?.Invoke(sender, e);
        }

        private void miScreenForm_UseAsDefault_Click(object sender, EventArgs e)
        {
            _screenFormUseAsDefaultHandler?.Invoke();
        }

        private void miScreenForm_RestoreDefault_Click(object sender, EventArgs e)
        {
            _screenFormRestoreDefaultHandler?.Invoke();
        }

        private void showCommentAreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _screenFormShowCommentHandler?.Invoke(_screenNumber);
        }

        private void deleteLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same request as the ladder object menu's Delete Line.
            int Arg = 3; _screenFormInsertDelete?.Invoke(Arg, _screenNumber);
        }

        /// <summary>
        /// No menu opens while the address or comment box of a ladder screen is being edited. The
        /// unit's layout is set again, so a tag logged since is offered a historical trend.
        /// </summary>
        private void cmScreenForm_RightClick_Opening(object sender, CancelEventArgs e)
        {
            e.Cancel = textBoxAddress.Visible || textBoxComment.Visible;
            EnableDisableToolbar(ProductID);
        }

        private void cmScreenForm_ObjetRightClick_Opening(object sender, CancelEventArgs e)
        {
            e.Cancel = textBoxAddress.Visible || textBoxComment.Visible;
        }

        /// <summary>
        /// The form scrolls itself; the new scroll values are published as ScreenForm_Scroll does.
        /// </summary>
        private void ScreenForm_MouseWheel(object sender, MouseEventArgs e)
        {
            _screenformHScrollNewValue = this.HorizontalScroll.Value;
            _screenformVScrollNewValue = this.VerticalScroll.Value;
            CommonConstants.HorizontalScreenScrollBarValue = _screenformHScrollNewValue;
            CommonConstants.VerticalScreenScrollBarValue = _screenformVScrollNewValue;
            this.Refresh();
        }

        /// <summary>
        /// A click on the screen closes an open address or comment box.
        /// </summary>
        private void ScreenForm_MouseClick(object sender, MouseEventArgs e)
        {
            if (textBoxAddress.Visible && !textBoxAddress.Bounds.Contains(e.Location))
                HideAddressEditWindow();
            if (textBoxComment.Visible && !textBoxComment.Bounds.Contains(e.Location))
                HideCommentEditWindow();
        }

        #endregion

        #region Ladder address and comment boxes

        private void LoadLadderOperandInfo()
        {
            CommonConstants.objLadderOperandInfo = _objLadderOperandInfo;
        }

        /// <summary>
        /// Enter writes the typed address to the operand, Escape drops it.
        /// </summary>
        private void textBoxAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                HideAddressEditWindow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                textBoxAddress.Text = _objLadderOperandInfo.strOperandText;
                HideAddressEditWindow();
                e.Handled = true;
            }
        }

        private void textBoxAddress_Leave_1(object sender, EventArgs e)
        {
            HideAddressEditWindow();
        }

        /// <summary>
        /// Closes the address box; a changed address is written to the operand by the main window.
        /// </summary>
        private void HideAddressEditWindow()
        {
            if (!textBoxAddress.Visible)
                return;
            textBoxAddress.Visible = false;
            if (textBoxAddress.Text != _objLadderOperandInfo.strOperandText)
            {
                _objLadderOperandInfo.strOperandText = textBoxAddress.Text;
                _screenFormUpdateOperandAddress?.Invoke(_screenNumber, _objLadderOperandInfo);
            }
            this.Refresh();
        }

        /// <summary>
        /// Closes the comment box and hands its text to the rung being edited.
        /// </summary>
        private void HideCommentEditWindow()
        {
            if (!textBoxComment.Visible)
                return;
            textBoxComment.Visible = false;
            if (_LastEditedRung >= 0)
                _screenFormUpdateRungCommentTextHandler?.Invoke(_screenNumber, _LastEditedRung, textBoxComment.Text);
            _LastEditedRung = -1;
            this.Refresh();
        }

        /// <summary>
        /// Scales a rectangle of the ladder drawing to the current zoom level.
        /// </summary>
        private void GetActualRectForZoomLevel(ref Rectangle pRect)
        {
            float zoom = CommonConstants.ZoomFactor;
            pRect = new Rectangle((int)(pRect.X * zoom), (int)(pRect.Y * zoom), (int)(pRect.Width * zoom), (int)(pRect.Height * zoom));
        }

        /// <summary>
        /// Marks the editable operand fields of the ladder editor screen.
        /// </summary>
        private void DrawLaddderEditorImages(Graphics pGraphics)
        {
            if (_getOperandRectList == null)
                return;
            ArrayList rects = new ArrayList();
            _getOperandRectList(_screenNumber, ref rects);
            using (Pen pen = new Pen(Color.Gray))
            {
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                foreach (object rect in rects)
                {
                    if (rect is Rectangle)
                        pGraphics.DrawRectangle(pen, (Rectangle)rect);
                }
            }
        }

        /// <summary>
        /// Make-equal is offered only when every selected shape, given the largest selected width
        /// and height, stays inside the product's screen.
        /// </summary>
        private bool CheckBoundryConstraint()
        {
            if (_screenObjectListHandler == null || _screenSelectedObjectListHandler == null)
                return true;
            ArrayList shapes = _screenObjectListHandler();
            ArrayList selected = _screenSelectedObjectListHandler();
            int maxWidth = 0, maxHeight = 0;
            for (int i = 0; i < selected.Count; i++)
            {
                Shape shape = (Shape)shapes[Convert.ToInt32(selected[i])];
                maxWidth = Math.Max(maxWidth, shape.ShapeBR.X - shape.ShapeTL.X);
                maxHeight = Math.Max(maxHeight, shape.ShapeBR.Y - shape.ShapeTL.Y);
            }
            for (int i = 0; i < selected.Count; i++)
            {
                Shape shape = (Shape)shapes[Convert.ToInt32(selected[i])];
                if (shape.ShapeTL.X + maxWidth > CommonConstants.ProductDataInfo.ScreenWidth ||
                    shape.ShapeTL.Y + maxHeight > CommonConstants.ProductDataInfo.ScreenHeight)
                    return false;
            }
            return true;
        }

        #endregion

        #region SFC step and transition views

        /// <summary>
        /// Reads the selected step, transition or comment of the SFC chart and its texts.
        /// </summary>
        private void GetItemInfo()
        {
            if (m_ItemInfo == null)
                m_ItemInfo = new ClassList.CommonConstants.SfcItemInfo();
            m_ItemInfo.StepNumber = _m_Ctrl.IsSelStep();
            m_ItemInfo.TransNumber = _m_Ctrl.IsSelTrans();
            m_ItemInfo.CommentNumber = _m_Ctrl.IsSelComment();
            if (m_ItemInfo.StepNumber > 0)
            {
                m_ItemInfo.ItemType = 0;
                m_ItemInfo.CodeAction = _m_Ctrl.GetStepCode_Def(m_ItemInfo.StepNumber);
                m_ItemInfo.CodeP1 = _m_Ctrl.GetStepCode_P1(m_ItemInfo.StepNumber);
                m_ItemInfo.CodeN = _m_Ctrl.GetStepCode_N(m_ItemInfo.StepNumber);
                m_ItemInfo.CodeP0 = _m_Ctrl.GetStepCode_P0(m_ItemInfo.StepNumber);
                m_ItemInfo.CodeNotes = _m_Ctrl.GetStepNote(m_ItemInfo.StepNumber);
            }
            else if (m_ItemInfo.TransNumber > 0)
            {
                m_ItemInfo.ItemType = 1;
                m_ItemInfo.CodeCondition = _m_Ctrl.GetTransCode(m_ItemInfo.TransNumber);
                m_ItemInfo.CodeNotes = _m_Ctrl.GetTransNote(m_ItemInfo.TransNumber);
            }
            else if (m_ItemInfo.CommentNumber != 0)
            {
                m_ItemInfo.ItemType = 2;
                m_ItemInfo.CodeComment = _m_Ctrl.GetCommentNote(m_ItemInfo.CommentNumber);
            }
        }

        /// <summary>
        /// Offers the panes that the selected item has (a step: action, P1, P0, N and notes; a
        /// transition: condition and notes; a comment: notes) and opens the split view that holds
        /// them.
        /// </summary>
        private void ShowHideItems()
        {
            bool step = _m_Ctrl.IsSelStep() > 0;
            bool trans = _m_Ctrl.IsSelTrans() > 0;
            tsAction.Visible = step;
            tsP1.Visible = step;
            tsP0.Visible = step;
            tsN.Visible = step;
            tsCondition.Visible = trans;
            tsNotes.Visible = true;
            splitContainer1.Visible = true;
        }

        #endregion

        #region Find and replace on ladder screens

        private void ShowFindReplaceWindow()
        {
            LdrFindReplace findReplace = new LdrFindReplace(this, textBoxFind);
            findReplace.Show(this);
        }

        private void ShowFindInstructionWindow()
        {
            LdrFindInstruction findInstruction = new LdrFindInstruction(this);
            findInstruction.Show(this);
        }

        public void Get_InstructionList(ref ArrayList pList)
        {
            _getInstructionList?.Invoke(ref pList, _screenNumber);
        }

        public void Get_AddressListInfo(ref ArrayList pList, string pInstructionName, int pAdd, ref ArrayList pFindList)
        {
            _getAddressList?.Invoke(ref pList, pInstructionName, pAdd, _screenNumber, ref pFindList);
        }

        public void ShowFindInstruction(CommonConstants.LadderAddressListInfo pAddressInfo)
        {
            _showFindInstruction?.Invoke(pAddressInfo, _screenNumber);
        }

        /// <summary>
        /// Scrolls the found instruction into view.
        /// </summary>
        public void ShowSelectedInstruction(Rectangle pRect)
        {
            this.AutoScrollPosition = new Point(Math.Max(0, pRect.X - 20), Math.Max(0, pRect.Y - 20));
            _screenformHScrollNewValue = this.HorizontalScroll.Value;
            _screenformVScrollNewValue = this.VerticalScroll.Value;
            CommonConstants.HorizontalScreenScrollBarValue = _screenformHScrollNewValue;
            CommonConstants.VerticalScreenScrollBarValue = _screenformVScrollNewValue;
            this.Refresh();
        }

        public void Get_OperandAddressList(ref ArrayList pList)
        {
            _getOperandAddressList?.Invoke(ref pList, _screenNumber);
        }

        public void Get_OperandNameList(ref ArrayList pList)
        {
            _getOperandNameList?.Invoke(ref pList);
        }

        public void GetMatchingOperandInfoList(int pType, string pOperand, ref ArrayList pList)
        {
            _getMatchingOperandInfoList?.Invoke(_screenNumber, pType, pOperand, ref pList);
        }

        /// <summary>
        /// Shows the found operand in the read-only find box over its place on the screen.
        /// </summary>
        public void ShowFindTextBox(string pOperand, Rectangle pRect)
        {
            ShowSelectedInstruction(pRect);
            textBoxFind.Text = pOperand;
            textBoxFind.SetBounds(pRect.X - _screenformHScrollNewValue, pRect.Y - _screenformVScrollNewValue, pRect.Width, pRect.Height);
            textBoxFind.Visible = true;
            textBoxFind.BringToFront();
        }

        /// <summary>
        /// Checks the address typed for the operand at pPoint.
        /// </summary>
        public bool IsTagAddressValid(ref string pAddress, Point pPoint)
        {
            CommonConstants.LadderOperandInfo operandInfo = new CommonConstants.LadderOperandInfo();
            if (_getOperandInfo != null)
                _getOperandInfo(_screenNumber, pPoint, 0, ref operandInfo);
            return _isAddressValid != null && _isAddressValid(ref pAddress, operandInfo);
        }

        public bool Replace_String(int pType, string pFind, string pReplace, int pPosition)
        {
            return _replaceString != null && _replaceString(_screenNumber, pType, pFind, pReplace, pPosition);
        }

        public void AddNewTag_AfterReplace(string pAddress)
        {
            _addNewTag?.Invoke(pAddress);
        }

        public bool Is_TagNameDefined(string pName)
        {
            return _isTagNameDefined != null && _isTagNameDefined(pName);
        }

        public void ReplaceNewTagName(string pOldName, string pNewName)
        {
            _replaceTagName?.Invoke(pOldName, pNewName);
        }

        #endregion

        #region Recipe buttons

        /// <summary>
        /// On PLC and Ev4 products the recipe moves between the product's own registers, so both
        /// recipe items are offered as soon as the project has a register tag of its own.
        /// </summary>
        private void GetTagForRecipebuttons_Flexi()
        {
            bool hasOwnTag = false;
            if (TagList != null)
            {
                for (int i = 0; i < TagList.Count; i++)
                {
                    if (((CommonConstants.Prizm3TagStructure)TagList[i])._IsTagSystem == false)
                    {
                        hasOwnTag = true;
                        break;
                    }
                }
            }
            msmiTransferRecipe.Enabled = hasOwnTag;
            msmiUploadRecipe.Enabled = hasOwnTag;
        }

        #endregion

        #region Toolbar per product family

        /// <summary>
        /// Sets the object menus for a product family as the designer's layout of the same name sets
        /// its Draw menu: pEv4 gives the Ev4 products' polygons, keypads and trends, the historical
        /// trend only when ShowHisTrend says a tag is logged; items not named here keep their state.
        /// </summary>
        private void SetProductObjectMenus(bool pGraphics, bool pButtons, bool pLamps, bool pEv4)
        {
            msmiGraphicalObjects.Enabled = pGraphics;
            msmiLine.Enabled = pGraphics;
            msmiEllipse.Enabled = pGraphics;
            msmiRectangle.Enabled = pGraphics;
            msmiRoundedRectangle.Enabled = pGraphics;
            msmiPolyline.Enabled = pEv4;
            msmiPolygon.Enabled = pEv4;
            msmiPie.Enabled = false;
            msmiArc.Enabled = false;
            msmiChord.Enabled = false;
            msmiMultilingual.Enabled = pGraphics;

            msmiButtons.Enabled = pButtons;
            for (int i = 0; i < msmiButtons.DropDownItems.Count; i++)
            {
                msmiButtons.DropDownItems[i].Enabled = pButtons;
            }
            msmiControlAction.Enabled = false;
            msmiPrintAction.Enabled = false;
            msmiAlarmActions.Enabled = false;

            msmiInputObjects.Enabled = true;
            msmiDataEntry.Enabled = true;
            msmiBitDataEntry.Enabled = true;
            msmiNumericalDataEntry.Enabled = true;
            msmiTextDataEntry.Enabled = false;
            msmiThumbwheelSwitch.Enabled = false;

            msmiKeypad.Enabled = pEv4;
            msmiAsciiKeypad.Enabled = pEv4;
            msmiCustomKeypad.Enabled = pButtons;

            msmiDisplayObjects.Enabled = true;
            msmiText.Enabled = true;
            msmiDate.Enabled = true;
            msmiTime.Enabled = true;
            msmiDataDisplay.Enabled = true;
            msmiNumerical.Enabled = true;
            msmiMessage.Enabled = true;
            msmiBitData.Enabled = true;

            msmiBitLamp.Enabled = pLamps;
            msmiWordLamp.Enabled = pLamps;
            msmiBarGraph.Enabled = true;
            msmiMultipleBargraph.Enabled = pGraphics;
            msmiRealTimeTrend.Enabled = pEv4;
            msmiHistoricalTrend.Enabled = pEv4 && ShowHisTrend;
            msmiScale.Enabled = false;
            msmiMeter.Enabled = pGraphics;
            msmiAlarm.Enabled = true;

            xYPlotToolStripMenuItem.Enabled = pEv4;
        }

        /// <summary>Text-only products: text, data, bar graph and alarm objects.</summary>
        private void EnableDisableToolbarProduct50()
        {
            SetProductObjectMenus(false, false, false, false);
        }

        /// <summary>Text and graphics products: graphics and lamps, no buttons, keypads or trends.</summary>
        private void EnableDisableToolbarProduct140()
        {
            SetProductObjectMenus(true, false, true, false);
        }

        /// <summary>Text and graphics touch product: graphics and buttons, no lamps, keypads or trends.</summary>
        private void EnableDisableToolbarProduct760nk()
        {
            SetProductObjectMenus(true, true, false, false);
        }

        /// <summary>Ev4 products: polygons, keypads and trends too; no pie, arc, chord or actions.</summary>
        private void EnableDisableToolbarProduct545()
        {
            SetProductObjectMenus(true, true, true, true);
        }

        #endregion
    }
}
