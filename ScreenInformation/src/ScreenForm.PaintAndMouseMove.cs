/*
 * Draws the editor surface for each screen type and passes mouse movement to a shared handler in
 * page coordinates. The Paint handler first chooses the zoom factor for the screen type. For an
 * IEC ladder editor it only lays out and frames stacked SFC detail panes, then stops. For every
 * other type it sets the scroll extent and draws the background, grids and shapes through
 * _screenformDrawShapes. Paint saves the scroll offsets in _screenformHScrollNewValue and
 * _screenformVScrollNewValue, and MouseMove adds them to the pointer position, so its mapping
 * follows the latest paint. MouseMove ends with Refresh, so every move it passes on is followed by
 * a repaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    public partial class ScreenForm : Form
    {
        #region Paint
        /// <summary>
        /// Paint event for the screenForm 
        /// </summary>
        /// <param name="sender">screenform</param>
        /// <param name="e">Paint event</param>
        private void ScreenForm_Paint(object sender, PaintEventArgs e)
        {
            // Dash pattern values are multiples of the pen width, which is 1 here. Each dash is
            // one unit long and is followed by a gap of the grid width minus one, so the pattern
            // repeats once per grid cell. With a grid width of 8 this gives a dash of 1 and a gap
            // of 7, drawing one dot every 8 units along each alphanumeric grid line.
            float[] dashValues = { 1, (CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Width - 1)};       
            Pen pen1 = new Pen(Color.Black);
            pen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            pen1.DashPattern = dashValues;           

            // These values are read from the sender at every paint, before any branch, so the
            // shared scroll state is updated even when the IEC pane path returns early below.
            CommonConstants.HorizontalScreenScrollBarValue = ((Form)sender).HorizontalScroll.Value;
            CommonConstants.VerticalScreenScrollBarValue = ((Form)sender).VerticalScroll.Value;

            // Ladder editors use their own zoom factor, and every other screen type uses the
            // screen zoom. The value is written to the shared CommonConstants.ZoomFactor because
            // the drawing callbacks and the mouse mapping read it from there.
            if (Type == ClassList.ScreenType.eLadderEditor)
            {
                if (CommonConstants.ZoomFactor != CommonConstants.ZoomFactorLadder)
                    CommonConstants.ZoomFactor = CommonConstants.ZoomFactorLadder;

                // With IEC ladder support on, the ladder editor paints only the SFC panes below.
                // The return at the end of this block skips the zoom, scrolling and shape drawing
                // for every block type, including blocks that are not SFC, which then paint
                // nothing here.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // Panes are laid out only for SFC programs and SFC function blocks, and only
                    // while splitContainer1 is shown. Their area is the client area that lies
                    // below the split container.
                    if (_IECBlockType == IECBlockType.eSFCProgram || _IECBlockType == IECBlockType.eSFCFunctionBlock)
                    {
                        int paneCount = 0;
                        int paneHeight = 0;

                        if (splitContainer1.Visible)
                        {
                            // m_listLevel2 is rebuilt on every paint, so it always holds exactly
                            // the panes that are enabled at this moment, in top-to-bottom order.
                            m_listLevel2.Clear();

                            // A pane counts only when its toolbar button is both checked and
                            // visible. The pane blocks below test the same conditions, so
                            // paneCount matches the number of entries added to m_listLevel2.
                            if (tsAction.CheckState == CheckState.Checked && tsAction.Visible)
                                paneCount++;
                            if (tsP1.CheckState == CheckState.Checked && tsP1.Visible)
                                paneCount++;
                            if (tsP0.CheckState == CheckState.Checked && tsP0.Visible)
                                paneCount++;
                            if (tsN.CheckState == CheckState.Checked && tsN.Visible)
                                paneCount++;
                            if (tsNotes.CheckState == CheckState.Checked && tsNotes.Visible)
                                paneCount++;
                            // The condition pane also needs m_Ctrl.IsSelTrans() to return a
                            // positive value. It takes part only while a transition is selected.
                            if (m_Ctrl.IsSelTrans() > 0 && tsCondition.CheckState == CheckState.Checked && tsCondition.Visible)
                                paneCount++;

                            // When no pane is enabled, nothing is drawn here, and the branch still
                            // returns at the end of the IEC block.
                            if (paneCount > 0)
                            {
                                // The height left below the split container is shared equally
                                // among the enabled panes, using integer division. For example, a
                                // 600 pixel client area with a 300 pixel split container and 3
                                // panes gives panes 100 pixels high, with tops at 300, 400 and
                                // 500. Any remainder from the division is left empty at the
                                // bottom.
                                paneHeight = (this.ClientRectangle.Height - splitContainer1.Height) / paneCount;
                                int paneTop = this.ClientRectangle.Top + splitContainer1.Height;
                                int paneLeft = 0;
                                CommonConstants.level2TypeInfo levelInfo;

                                // Action pane
                                if (tsAction.CheckState == CheckState.Checked && tsAction.Visible)
                                {
                                    // When m_ShowAll is set, a label column m_LabelWidth wide sits
                                    // to the left of the panes, so each pane starts that much
                                    // further right. The same column is drawn by DrawLevel2Label.
                                    if (m_ShowAll)
                                        paneLeft = splitContainer1.Panel2.Left + m_LabelWidth;
                                    else
                                        paneLeft = splitContainer1.Panel2.Left;

                                    levelInfo = new CommonConstants.level2TypeInfo();
                                    levelInfo.Type = 0;
                                    // Each pane runs from its left edge to the right edge of the
                                    // client area. The pane's Type number, 0 to 5 in the order
                                    // Action, P1, P0, N, Notes and Condition, is what the loop
                                    // below prints in the pane's centre.
                                    levelInfo.rectInfo = new Rectangle(paneLeft, paneTop, this.ClientRectangle.Right - paneLeft, paneHeight);
                                    m_listLevel2.Add(levelInfo);
                                    paneTop += paneHeight;

                                    if (m_ShowAll)
                                        DrawLevel2Label(e.Graphics, GetSfcItemLabel(), levelInfo.rectInfo.Y, m_LabelWidth, paneHeight);
                                }

                                // P1 pane
                                if (tsP1.CheckState == CheckState.Checked && tsP1.Visible)
                                {
                                    // The P1, P0 and N panes start to the right of their matching
                                    // panel_P1, panel_P0 and panel_N controls. When labels are
                                    // shown, they add one more pixel past the label column.
                                    if (m_ShowAll)
                                        paneLeft = splitContainer1.Panel2.Left + m_LabelWidth + 1 + panel_P1.Width;
                                    else
                                        paneLeft = splitContainer1.Panel2.Left + panel_P1.Width;

                                    levelInfo = new CommonConstants.level2TypeInfo();
                                    levelInfo.Type = 1;
                                    levelInfo.rectInfo = new Rectangle(paneLeft, paneTop, this.ClientRectangle.Right - paneLeft, paneHeight);
                                    m_listLevel2.Add(levelInfo);
                                    paneTop += paneHeight;

                                    if (m_ShowAll)
                                        DrawLevel2Label(e.Graphics, "P1", levelInfo.rectInfo.Y, m_LabelWidth, paneHeight);
                                }

                                // P0 pane
                                if (tsP0.CheckState == CheckState.Checked && tsP0.Visible)
                                {
                                    if (m_ShowAll)
                                        paneLeft = splitContainer1.Panel2.Left + m_LabelWidth + 1 + panel_P0.Width;
                                    else
                                        paneLeft = splitContainer1.Panel2.Left + panel_P0.Width;

                                    levelInfo = new CommonConstants.level2TypeInfo();
                                    levelInfo.Type = 2;
                                    levelInfo.rectInfo = new Rectangle(paneLeft, paneTop, this.ClientRectangle.Right - paneLeft, paneHeight);
                                    m_listLevel2.Add(levelInfo);
                                    paneTop += paneHeight;

                                    if (m_ShowAll)
                                        DrawLevel2Label(e.Graphics, "P0", levelInfo.rectInfo.Y, m_LabelWidth, paneHeight);
                                }

                                // N pane
                                if (tsN.CheckState == CheckState.Checked && tsN.Visible)
                                {
                                    if (m_ShowAll)
                                        paneLeft = splitContainer1.Panel2.Left + m_LabelWidth + 1 + panel_N.Width;
                                    else
                                        paneLeft = splitContainer1.Panel2.Left + panel_N.Width;

                                    levelInfo = new CommonConstants.level2TypeInfo();
                                    levelInfo.Type = 3;
                                    // The N pane is one pixel narrower than the other panes.
                                    levelInfo.rectInfo = new Rectangle(paneLeft, paneTop, this.ClientRectangle.Right - paneLeft - 1, paneHeight);
                                    m_listLevel2.Add(levelInfo);
                                    paneTop += paneHeight;

                                    if (m_ShowAll)
                                        DrawLevel2Label(e.Graphics, "N", levelInfo.rectInfo.Y, m_LabelWidth, paneHeight);
                                }

                                // Notes pane
                                if (tsNotes.CheckState == CheckState.Checked && tsNotes.Visible)
                                {
                                    if (m_ShowAll)
                                        paneLeft = splitContainer1.Panel2.Left + m_LabelWidth;
                                    else
                                        paneLeft = splitContainer1.Panel2.Left;

                                    levelInfo = new CommonConstants.level2TypeInfo();
                                    levelInfo.Type = 4;
                                    levelInfo.rectInfo = new Rectangle(paneLeft, paneTop, this.ClientRectangle.Right - paneLeft, paneHeight);
                                    m_listLevel2.Add(levelInfo);
                                    paneTop += paneHeight;

                                    if (m_ShowAll)
                                        DrawLevel2Label(e.Graphics, "Notes", levelInfo.rectInfo.Y, m_LabelWidth, paneHeight);
                                }

                                // Condition pane, only for a selected transition
                                if (m_Ctrl.IsSelTrans() > 0 && tsCondition.CheckState == CheckState.Checked && tsCondition.Visible)
                                {
                                    // The condition pane is offset by the width of panel_P1, and
                                    // it adds no extra pixel after the label column.
                                    if (m_ShowAll)
                                        paneLeft = splitContainer1.Panel2.Left + m_LabelWidth + panel_P1.Width;
                                    else
                                        paneLeft = splitContainer1.Panel2.Left + panel_P1.Width;

                                    levelInfo = new CommonConstants.level2TypeInfo();
                                    levelInfo.Type = 5;
                                    levelInfo.rectInfo = new Rectangle(paneLeft, paneTop, this.ClientRectangle.Right - paneLeft, paneHeight);
                                    m_listLevel2.Add(levelInfo);
                                    paneTop += paneHeight;

                                    // The condition pane uses the same step or transition label as
                                    // the action pane, but its label frame is one pixel narrower.
                                    if (m_ShowAll)
                                        DrawLevel2Label(e.Graphics, GetSfcItemLabel(), levelInfo.rectInfo.Y, m_LabelWidth - 1, paneHeight);
                                }

                                // Each pane in m_listLevel2 is framed in black, and its Type
                                // number is drawn centred inside it in a 12 point font.
                                for (int index = 0; index < paneCount; index++)
                                {
                                    levelInfo = (CommonConstants.level2TypeInfo)m_listLevel2[index];
                                    e.Graphics.DrawRectangle(Pens.Black, levelInfo.rectInfo);

                                    StringFormat typeFormat = new StringFormat();
                                    typeFormat.Alignment = StringAlignment.Center;
                                    typeFormat.LineAlignment = StringAlignment.Center;
                                    e.Graphics.DrawString(levelInfo.Type.ToString(), new Font("MS Sans Serif", 12f), new SolidBrush(Color.Black), levelInfo.rectInfo, typeFormat);
                                }
                            }
                        }
                    }
                    // Every IEC ladder editor leaves here, whatever its block type and whether or
                    // not panes were drawn.
                    return;
                }
            }
            else
            {
                    // Any type other than the ladder editor is always switched to the screen zoom,
                    // with no check of the current value.
                    CommonConstants.ZoomFactor = CommonConstants.ZoomFactorScreen;
            }

            // The page scale enlarges all later drawing by z while keeping pixels as the unit.
            // Shape coordinates therefore stay in unzoomed screen units.
            float z = CommonConstants.ZoomFactor;

            e.Graphics.PageScale = z;
            e.Graphics.PageUnit = GraphicsUnit.Pixel;

            // HScroll and VScroll report whether each scroll bar is shown. With no bar the saved
            // offset is 0, so MouseMove adds nothing for that axis.
            if (!this.HScroll)
                _screenformHScrollNewValue = 0;
            else
                _screenformHScrollNewValue = this.HorizontalScroll.Value;

            if (!this.VScroll)
                _screenformVScrollNewValue = 0;
            else
            {
                // For the ladder editor the saved value is replaced only when it differs from the
                // bar's value. Either way, it ends up equal to VerticalScroll.Value, the same as
                // for other types.
                if (Type == ClassList.ScreenType.eLadderEditor)
                {
                    if (_screenformVScrollNewValue != this.VerticalScroll.Value)
                    {
                        _screenformVScrollNewValue = this.VerticalScroll.Value;
                    }
                }
                else
                    _screenformVScrollNewValue = this.VerticalScroll.Value;
            }

            // The scrollable extent is the zoomed size of the largest form, which makes the area
            // square. The ladder editor instead sizes its extent to fit the ladder area.
            if (Type == ClassList.ScreenType.eProduct || Type == ClassList.ScreenType.ePop_Up_Screen)
                this.AutoScrollMinSize = new Size(Convert.ToInt32(CommonConstants.MaximumFormSize * z), Convert.ToInt32(CommonConstants.MaximumFormSize * z)); //---VS12---
            else if (Type == ClassList.ScreenType.eLadderEditor)
            {
                // A 30 by 30 cell is used when CommonConstants.objRungManager is null. Otherwise
                // the rung manager's cell size is used.
                int widthCell = 30;
                int heightCell = 30;

                if (CommonConstants.objRungManager != null)
                {                    
                    widthCell = CommonConstants.objRungManager.CellWidth; 
                    heightCell = CommonConstants.objRungManager.CellHeight;
                }

                int vWidth = SystemInformation.VerticalScrollBarWidth;
                int hHeight = SystemInformation.HorizontalScrollBarHeight;

                // The ladder extent is the ladder area plus one cell and one scroll bar's
                // thickness, less 14 pixels in width and 15 in height, then multiplied by the
                // zoom. For example, a 900 wide area with 30 pixel cells and a 17 pixel bar gives
                // 900 + 30 + 17 - 14 = 933, and at z = 1.5 this becomes 1399.5, which
                // Convert.ToInt32 rounds to 1400.
                int tmpAreaWidth = CommonConstants.LadderAreaRect.Width + widthCell + vWidth - 14;
                int tmpAreaHeight = CommonConstants.LadderAreaRect.Height + heightCell + hHeight - 15;

                this.AutoScrollMinSize = new Size(Convert.ToInt32(tmpAreaWidth * z), Convert.ToInt32(tmpAreaHeight * z));
            }
            else
                this.AutoScrollMinSize = new Size(Convert.ToInt32(CommonConstants.MaximumFormSize * z), Convert.ToInt32(CommonConstants.MaximumFormSize * z));  //---VS12---
                
            // The form's maximum size is the scroll extent plus 25 pixels of width and 35 of
            // height, which limits how far the window can be resized.
            this.MaximumSize = new Size(this.AutoScrollMinSize.Width+25, this.AutoScrollMinSize.Height+35); //---VS12---

            if (!DesignMode)
            {
                Graphics g = e.Graphics;
                // AutoScrollPosition is zero or negative when scrolled. World translations are
                // multiplied by the page scale, so dividing by z makes the content move by exactly
                // the scroll offset in device pixels.
                g.TranslateTransform(this.AutoScrollPosition.X / z, this.AutoScrollPosition.Y / z);

                // Product and pop-up screens draw a panel of _screenFormProductWidth by
                // _screenFormProductHeight. It gets the screen colour, a black right and bottom
                // edge, the optional grids, and then the shapes drawn over them.
                if (Type == ClassList.ScreenType.eProduct || Type == ClassList.ScreenType.ePop_Up_Screen)
                {
                    //Form Back Color
                    e.Graphics.FillRectangle(new SolidBrush(_screenColor), 0, 0, _screenFormProductWidth, _screenFormProductHeight);

                    //PLC SFCe Editor width----11/12/.11
                    e.Graphics.DrawLine(Pens.Black, _screenFormProductWidth, 0, _screenFormProductWidth, _screenFormProductHeight);
                   
                    //PLC SFCe Editor Height----11/12/.11
                    e.Graphics.DrawLine(Pens.Black, 0, _screenFormProductHeight, _screenFormProductWidth, _screenFormProductHeight);
                    
                    // Alphanumeric grid rows are drawn every SzAlphanumericGridSize.Height units
                    // with the dotted pen. The loop moves forward only by the grid size, so that
                    // size must be positive.
                    if (CommonConstants.ProductDataInfo.ShowAlphanumericGrid)
                    {
                        //Alphanumeric Area---- Horizontal Line ----
                        for (int TopX = 0; TopX < _screenFormProductHeight; TopX += CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Height)
                        {
                            e.Graphics.DrawLine(pen1, 0, TopX, _screenFormProductWidth, TopX);
                        }                        
                    }
                    

                    // The touch grid draws solid gray lines both across and down, spaced by
                    // SzTouchGridSize. Both of its dimensions must be positive for the loops to
                    // move forward.
                    if (CommonConstants.ProductDataInfo.ShowTouchGrid)
                    {
                        //Touch Area---- Horizontl Line ----
                        for (int TopX = 0; TopX < _screenFormProductHeight; TopX += CommonConstants.ProductDataInfo.SzTouchGridSize.Height)
                        {
                            e.Graphics.DrawLine(Pens.Gray, 0, TopX, _screenFormProductWidth, TopX);
                        }

                        //Touch Area---- Vertical Line ----
                        for (int TopX = 0; TopX < _screenFormProductWidth; TopX += CommonConstants.ProductDataInfo.SzTouchGridSize.Width)
                        {
                            e.Graphics.DrawLine(Pens.Gray, TopX, 0, TopX, _screenFormProductHeight);                            
                        }
                    }

                    // Shapes are drawn last so that they sit on top of the background and the
                    // grids.
                    _screenformDrawShapes(e.Graphics, ScreeenNumber, this);
                }
                else if (Type == ClassList.ScreenType.eLadderEditor)
                {                   
                    // A ladder editor without IEC support draws no background or grid. It draws
                    // only the shapes and then the ladder images over them.
                    _screenformDrawShapes(e.Graphics, ScreeenNumber, this);
                    DrawLaddderEditorImages(e.Graphics);
                }
                else if(Type == ClassList.ScreenType.ePop_Screen_Information)
                {

                    //Form Back Color
                    e.Graphics.FillRectangle(new SolidBrush(_screenColor), 0, 0, _screenFormProductWidth, _screenFormProductHeight);

                    //PLC SFCe Editor width----11/12/.11
                    e.Graphics.DrawLine(Pens.Black, _screenFormProductWidth, 0, _screenFormProductWidth, _screenFormProductHeight);

                    //PLC SFCe Editor Height----11/12/.11
                    e.Graphics.DrawLine(Pens.Black, 0, _screenFormProductHeight, _screenFormProductWidth, _screenFormProductHeight);

                    // The screen information type and the whole ladder type draw the same
                    // background, edges and grids as product screens.
                    if (CommonConstants.ProductDataInfo.ShowAlphanumericGrid)
                    {
                        //Alphanumeric Area---- Horizontal Line ----
                        for (int TopX = 0; TopX < _screenFormProductHeight; TopX += CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Height)
                        {
                            e.Graphics.DrawLine(pen1, 0, TopX, _screenFormProductWidth, TopX);
                        }
                    }


                    if (CommonConstants.ProductDataInfo.ShowTouchGrid)
                    {
                        //Touch Area---- Horizontl Line ----
                        for (int TopX = 0; TopX < _screenFormProductHeight; TopX += CommonConstants.ProductDataInfo.SzTouchGridSize.Height)
                        {
                            e.Graphics.DrawLine(Pens.Gray, 0, TopX, _screenFormProductWidth, TopX);
                        }

                        //Touch Area---- Vertical Line ----
                        for (int TopX = 0; TopX < _screenFormProductWidth; TopX += CommonConstants.ProductDataInfo.SzTouchGridSize.Width)
                        {
                            e.Graphics.DrawLine(Pens.Gray, TopX, 0, TopX, _screenFormProductHeight);
                        }
                    }

                    _screenformDrawShapes(e.Graphics, ScreeenNumber, this);
                }
                else if (Type == ClassList.ScreenType.eWholeLadder)
                {                   
                   
                    //Form Back Color
                    e.Graphics.FillRectangle(new SolidBrush(_screenColor), 0, 0, _screenFormProductWidth, _screenFormProductHeight);

                    //PLC SFCe Editor width----11/12/.11
                    e.Graphics.DrawLine(Pens.Black, _screenFormProductWidth, 0, _screenFormProductWidth, _screenFormProductHeight);

                    //PLC SFCe Editor Height----11/12/.11
                    e.Graphics.DrawLine(Pens.Black, 0, _screenFormProductHeight, _screenFormProductWidth, _screenFormProductHeight);

                    // The same alphanumeric and touch grid drawing is used here, with the same
                    // need for positive grid sizes.
                    if (CommonConstants.ProductDataInfo.ShowAlphanumericGrid)
                    {
                        //Alphanumeric Area---- Horizontal Line ----
                        for (int TopX = 0; TopX < _screenFormProductHeight; TopX += CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Height)
                        {
                            e.Graphics.DrawLine(pen1, 0, TopX, _screenFormProductWidth, TopX);
                        }
                    }


                    if (CommonConstants.ProductDataInfo.ShowTouchGrid)
                    {
                        //Touch Area---- Horizontl Line ----
                        for (int TopX = 0; TopX < _screenFormProductHeight; TopX += CommonConstants.ProductDataInfo.SzTouchGridSize.Height)
                        {
                            e.Graphics.DrawLine(Pens.Gray, 0, TopX, _screenFormProductWidth, TopX);
                        }

                        //Touch Area---- Vertical Line ----
                        for (int TopX = 0; TopX < _screenFormProductWidth; TopX += CommonConstants.ProductDataInfo.SzTouchGridSize.Width)
                        {
                            e.Graphics.DrawLine(Pens.Gray, TopX, 0, TopX, _screenFormProductHeight);
                        }
                    }

                    _screenformDrawShapes(e.Graphics, ScreeenNumber, this);             

                }
                else //-- Pop up Screen--//
                {                   
                    // For any type not matched above, the full product screen is filled in light
                    // gray and given its edges. The pop-up area is then drawn over it at
                    // PopUpScreenTopLeft.
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(245, 245, 245)), 0, 0,
                                                                    CommonConstants.ProductDataInfo.ScreenWidth,
                                                                    CommonConstants.ProductDataInfo.ScreenHeight);

                    e.Graphics.DrawLine(Pens.Black, CommonConstants.ProductDataInfo.ScreenWidth, 0, CommonConstants.ProductDataInfo.ScreenWidth, CommonConstants.ProductDataInfo.ScreenHeight);
                    e.Graphics.DrawLine(Pens.Black, 0, CommonConstants.ProductDataInfo.ScreenHeight, CommonConstants.ProductDataInfo.ScreenWidth, CommonConstants.ProductDataInfo.ScreenHeight);


                    // Here the touch grid is drawn in light gray across the whole product screen,
                    // whatever the ShowTouchGrid setting.
                    for (int TopX = 0; TopX < CommonConstants.ProductDataInfo.ScreenHeight; TopX += CommonConstants.ProductDataInfo.SzTouchGridSize.Height)
                    {
                        e.Graphics.DrawLine(Pens.LightGray, 0, TopX, CommonConstants.ProductDataInfo.ScreenWidth, TopX);
                    }
                    //Touch Area---- Vertical Line ----
                    for (int TopX = 0; TopX < CommonConstants.ProductDataInfo.ScreenWidth; TopX += CommonConstants.ProductDataInfo.SzTouchGridSize.Width)
                    {
                        e.Graphics.DrawLine(Pens.LightGray, TopX, 0, TopX, CommonConstants.ProductDataInfo.ScreenHeight);
                    }

                
                    // The pop-up area is filled with the screen colour and framed after the gray
                    // grid is drawn, so the grid is covered inside the pop-up.
                    e.Graphics.FillRectangle(new SolidBrush(_screenColor), PopUpScreenTopLeft.X, PopUpScreenTopLeft.Y, PopUpScreenWidth, PopUpScreenHeight);
                    e.Graphics.DrawRectangle(Pens.Black, PopUpScreenTopLeft.X, PopUpScreenTopLeft.Y, PopUpScreenWidth, PopUpScreenHeight);

                    // Alphanumeric rows inside the pop-up start at its top edge and stop before
                    // its bottom edge. They span only the pop-up's width.
                    if (CommonConstants.ProductDataInfo.ShowAlphanumericGrid)
                    {
                        //Alphanumeric Area---- Horizontal Line ----
                        for (int TopX = PopUpScreenTopLeft.Y;
                            TopX < PopUpScreenHeight + PopUpScreenTopLeft.Y;
                            TopX += CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Height)
                        {
                            e.Graphics.DrawLine(pen1, PopUpScreenTopLeft.X, TopX, PopUpScreenWidth + PopUpScreenTopLeft.X, TopX);
                        }
                    }

                    _screenformDrawShapes(e.Graphics, ScreeenNumber, this);
                }
            }
        }

        /// <summary>
        /// Builds the label of the selected step or transition.
        /// </summary>
        private string GetSfcItemLabel()
        {
            // Returns "S" followed by the step number when ItemType is 0, and "T" followed by the
            // transition number when it is 1. Any other ItemType gives an empty label. For
            // example, step 3 gives "S3".
            string labelText = "";
            if (m_ItemInfo.ItemType == 0)
                labelText = "S" + m_ItemInfo.StepNumber.ToString();
            else if (m_ItemInfo.ItemType == 1)
                labelText = "T" + m_ItemInfo.TransNumber.ToString();
            return labelText;
        }

        /// <summary>
        /// Draws a framed, centred label left of a level 2 pane.
        /// </summary>
        private void DrawLevel2Label(Graphics graphics, string labelText, int top, int width, int height)
        {
            // The label always starts at the left edge of Panel2, which is the column the panes
            // skip when m_ShowAll is set. Its top and height match the pane it names.
            Rectangle labelRect = new Rectangle(splitContainer1.Panel2.Left, top, width, height);
            StringFormat labelFormat = new StringFormat();
            labelFormat.Alignment = StringAlignment.Center;
            labelFormat.LineAlignment = StringAlignment.Center;
            graphics.DrawRectangle(Pens.Black, labelRect);
            graphics.DrawString(labelText, new Font("Arial", 9f), new SolidBrush(Color.Black), labelRect, labelFormat);
        }
        #endregion

        #region Mouse Event
        /// <summary>
        /// Mouse move event for the screenForm
        /// </summary>
        /// <param name="sender">screenform</param>
        /// <param name="e">Mouse event</param>
        private void ScreenForm_MouseMove(object sender, MouseEventArgs e)
        {
            // In the ladder editor bObjectMoved is reset on every move. When ladder editing is
            // off, the method returns straight away, so the shared handler is not called and no
            // refresh happens.
            if (Type == ClassList.ScreenType.eLadderEditor)
            {
                CommonConstants.bObjectMoved = false;
                if (!CommonConstants.bLadderEditing)
                    return;

                if (CommonConstants.ZoomFactor != CommonConstants.ZoomFactorLadder)
                    CommonConstants.ZoomFactor = CommonConstants.ZoomFactorLadder;
            }
            else
                CommonConstants.ZoomFactor = CommonConstants.ZoomFactorScreen;

            // The scroll offsets saved by the last paint are published for the shared mouse
            // handler. If no paint has run since a scroll change, these values lag behind the
            // scroll bars.
            CommonConstants.HorizontalScreenScrollBarValue = _screenformHScrollNewValue;
            CommonConstants.VerticalScreenScrollBarValue = _screenformVScrollNewValue;

            // This graphics object copies the paint setup, the scroll translation, the page scale
            // z and pixel units, so the point conversion below matches what was drawn.
            Graphics g = this.CreateGraphics();
            g.TranslateTransform(this.AutoScrollPosition.X / CommonConstants.ZoomFactor, this.AutoScrollPosition.Y / CommonConstants.ZoomFactor);
            g.PageScale = CommonConstants.ZoomFactor;
            g.PageUnit = GraphicsUnit.Pixel;

            // Convert the device position into page coordinates
            Point[] points = { new Point(e.X + _screenformHScrollNewValue, e.Y + _screenformVScrollNewValue) };
            // The pointer is first moved by the saved scroll offsets. Converting from device to
            // page space then applies the page scale, which divides by z. For example, e.X = 300
            // with a horizontal offset of 100 at z = 2 gives a page X of 200.
            g.TransformPoints(CoordinateSpace.Page, CoordinateSpace.Device, points);

            // The shared handler receives the converted page coordinates together with the
            // original button, click count and wheel delta.
            MouseEventArgs pageArgs = new MouseEventArgs(e.Button, e.Clicks, points[0].X, points[0].Y, e.Delta);
            _screenScreenMouseMove(sender, pageArgs, _screenNumber, this);
            // Refresh repaints at once, so every change the handler makes is drawn, and the saved
            // scroll offsets are renewed before the next move.
            this.Refresh();

            // The shared handler sets bObjectMoved when it moves an object. In the ladder editor,
            // textBoxAddress is then hidden.
            if (Type == ClassList.ScreenType.eLadderEditor && CommonConstants.bObjectMoved)
                textBoxAddress.Visible = false;

            g.Dispose();
        }
        #endregion
    }
}
