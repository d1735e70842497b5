/*
 * Draws a screen's shapes and turns mouse events into shape editing, then checks placement rules
 * on the result. DrawShapes walks the shape list in order. For each shape it adds the popup origin
 * from Prizm3ScreenStructure, draws the shape, then takes the origin off again. It then paints a
 * rubber-band rectangle from the x1/y1/x2/y2 corner fields. The mouse handlers share those
 * corners, CurrentMouseStatus and the global CommonConstants.DRAWOPERATION: OnMouseDown starts
 * drawing, resizing or selection, OnMouseMove tracks the drag end and window limits, and the
 * release handlers normalise the corners, finish the operation and reset them. The text-product
 * release path also runs an overlap check and undoes the action when shapes overlap where their
 * types forbid it, while smaller helpers set language or simulation state across shapes, count
 * trends and search groups for logged tags.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// Draw all shapes in a screen.
        /// </summary>
        /// <param name="pG">Graphic object.</param>
        /// <param name="pblDrawTracker">To draw shape tracker.</param>
        public virtual void DrawShapes(Graphics pG, Form pFormObject, bool pblDrawTracker)
        {
            // These rectangles and the point are reused across loop iterations; every field is
            // overwritten for each shape before it is read.
            System.Drawing.Rectangle winRect=new System.Drawing.Rectangle();
            System.Drawing.Rectangle shapeRect=new System.Drawing.Rectangle();
            Point TL = new Point();
            bool blPrintArea = false;
            try
            {
                // Ladder screens add a visibility test when a form is passed, skipping shapes
                // outside its client area; every other screen takes the second loop, which draws
                // every shape.
                if (CommonConstants.IsLadderScreen(ScreenNumber))
                {
                    for (int i = 0; i < _screenShapes.Count; i++)
                    {
                        blPrintArea = false;
                        if (pFormObject != null)// Condition for Print preview form
                        {
                            // The client rectangle is in window pixels, so the shape rectangle
                            // below is first brought into the same space, zoomed and then
                            // scrolled, before the test.
                            winRect.X = pFormObject.ClientRectangle.X;
                            winRect.Y = pFormObject.ClientRectangle.Y;
                            winRect.Width = pFormObject.ClientRectangle.Width;
                            winRect.Height = pFormObject.ClientRectangle.Height;
                            // Size comes from Rectangle() and position from ShapeTL, both still in
                            // stored, unshifted coordinates, because the popup origin is only
                            // added further down.
                            int width = (((Shape)_screenShapes[i]).Rectangle().Width);
                            int height = (((Shape)_screenShapes[i]).Rectangle().Height);
                            TL.X = ((Shape)_screenShapes[i]).ShapeTL.X;
                            TL.Y = ((Shape)_screenShapes[i]).ShapeTL.Y;
                            
                            shapeRect.X = TL.X;
                            shapeRect.Y = TL.Y;
                            shapeRect.Width = width;
                            shapeRect.Height = height;
                            ((LadderScreen)this).GetActualRectForZoomLevel(ref shapeRect);
                            // Subtracting the scroll bar values moves the zoomed rectangle into
                            // the visible window; for example a zoomed X of 500 with horizontal
                            // scroll 300 lands at X 200.
                            shapeRect.X = shapeRect.X - CommonConstants.HorizontalScreenScrollBarValue;
                            shapeRect.Y = shapeRect.Y - CommonConstants.VerticalScreenScrollBarValue;
                            //Check whether shape rectangle is contains with in the specified window rectangle.
                            if (winRect.Contains(shapeRect.X, shapeRect.Y) ||
                                winRect.Contains(shapeRect.Right, shapeRect.Bottom) ||
                                winRect.Contains(shapeRect))
                            {
                                // A shape counts as visible when a tested corner lies inside the
                                // client rectangle; otherwise the whole block below is skipped,
                                // including its offset shift and its DirtyFlag merge.
                                blPrintArea = true;
                            }
                        }
                        else { blPrintArea = true; }
                        // Without a form no clipping is done, so every shape enters the draw path.
                        if (blPrintArea)
                        {
                            // The hide-popup shape is handed the popup's top edge and right edge,
                            // taken from the same structure as the offset, before it draws.
                            if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.HIDEPOPUPSCREEN)
                            {
                                ((BitWizard)_screenShapes[i]).PopUpScreenTop = Prizm3ScreenStructure._TopLeftY;
                                ((BitWizard)_screenShapes[i]).PopUpScreenRight = Prizm3ScreenStructure._BottomRightX;
                            }
                            //Base Popup
                            if (Prizm3ScreenStructure._BasePopupType == 1)
                            {
                                ((Shape)_screenShapes[i]).PopUpScreenTop = Prizm3ScreenStructure._TopLeftY;
                                ((Shape)_screenShapes[i]).PopUpScreenLeft = Prizm3ScreenStructure._TopLeftX;
                                ((Shape)_screenShapes[i]).ShapeTL = new Point(((Shape)_screenShapes[i]).ShapeTL.X + Prizm3ScreenStructure._TopLeftX,
                                                            ((Shape)_screenShapes[i]).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);

                                ((Shape)_screenShapes[i]).ShapeBR = new Point(((Shape)_screenShapes[i]).ShapeBR.X + Prizm3ScreenStructure._TopLeftX,
                                                            ((Shape)_screenShapes[i]).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
                            }
                            else
                            {
                                ((Shape)_screenShapes[i]).ShapeTL = new Point(((Shape)_screenShapes[i]).ShapeTL.X + Prizm3ScreenStructure._TopLeftX,
                                                            ((Shape)_screenShapes[i]).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);

                                ((Shape)_screenShapes[i]).ShapeBR = new Point(((Shape)_screenShapes[i]).ShapeBR.X + Prizm3ScreenStructure._TopLeftX,
                                                            ((Shape)_screenShapes[i]).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
                            }
                            if (((int)(CommonConstants.DRAWOPERATION) != 0 || i != _screenShapes.Count || this.CurrentMouseStatus != MouseStatus.Down))
                            {
                                //added here to support Print Preview
                                if (pFormObject == null)//Condition for Print Preview
                                    ((Shape)(_screenShapes[i])).ShapeDrawFlag = true;
                                //This condition used when painting is done at the time of 'importscreen'.
                                if (CommonConstants.ImportScreenFlag)
                                    ((Shape)(_screenShapes[i])).ShapeDrawFlag = true;
                                // Groups are also given the popup origin as Left and Top before
                                // Draw, in addition to the shift applied to the group's own
                                // corners above.
                                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.GROUP)
                                {
                                    ((Group)_screenShapes[i]).Left = Prizm3ScreenStructure._TopLeftX;
                                    ((Group)_screenShapes[i]).Top = Prizm3ScreenStructure._TopLeftY;

                                }
                                // A shape whose Draw fails is passed over here, so its offset is still taken off below.
                                try { ((Shape)_screenShapes[i]).Draw(pG); } catch (Exception) { }
                                // The tracker is drawn only when requested and when this index is
                                // in the selection list, which holds indices into _screenShapes
                                // rather than shape references.
                                if (pblDrawTracker && _screenSelectedShapes.Contains(i))
                                    ((Shape)_screenShapes[i]).DrawTracker(pG);
                            }
                            // DirtyFlag is OR-ed, so the screen turns dirty if any drawn shape is
                            // dirty, and this loop never clears it. The subtraction after it
                            // undoes the earlier shift exactly: with origin (100, 50), a stored TL
                            // of (10, 20) is drawn at (110, 70) and restored to (10, 20) here.
                            DirtyFlag |= ((Shape)_screenShapes[i]).DirtyFlag;
                            ((Shape)_screenShapes[i]).ShapeTL = new Point(((Shape)_screenShapes[i]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX,
                                                            ((Shape)_screenShapes[i]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);

                            ((Shape)_screenShapes[i]).ShapeBR = new Point(((Shape)_screenShapes[i]).ShapeBR.X - Prizm3ScreenStructure._TopLeftX,
                                                            ((Shape)_screenShapes[i]).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);
                            
                        }


                    }
                }
                else
                {

                    // Non-ladder screens run the same shift, draw and restore sequence with no
                    // visibility test.
                    for (int i = 0; i < _screenShapes.Count; i++)
                    {
                        if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.HIDEPOPUPSCREEN)
                        {
                            ((BitWizard)_screenShapes[i]).PopUpScreenTop = Prizm3ScreenStructure._TopLeftY;
                            ((BitWizard)_screenShapes[i]).PopUpScreenRight = Prizm3ScreenStructure._BottomRightX;
                        }

                        // Both branches add the same origin; type 1 also records that origin on
                        // the shape as PopUpScreenTop and PopUpScreenLeft.
                        if (Prizm3ScreenStructure._BasePopupType == 1)
                        {
                            ((Shape)_screenShapes[i]).PopUpScreenTop = Prizm3ScreenStructure._TopLeftY;
                            ((Shape)_screenShapes[i]).PopUpScreenLeft = Prizm3ScreenStructure._TopLeftX;

                            ((Shape)_screenShapes[i]).ShapeTL = new Point(((Shape)_screenShapes[i]).ShapeTL.X + Prizm3ScreenStructure._TopLeftX,
                                                        ((Shape)_screenShapes[i]).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);

                            ((Shape)_screenShapes[i]).ShapeBR = new Point(((Shape)_screenShapes[i]).ShapeBR.X + Prizm3ScreenStructure._TopLeftX,
                                                        ((Shape)_screenShapes[i]).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
                        }
                        else
                        {
                            ((Shape)_screenShapes[i]).ShapeTL = new Point(((Shape)_screenShapes[i]).ShapeTL.X + Prizm3ScreenStructure._TopLeftX,
                                                        ((Shape)_screenShapes[i]).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);

                            ((Shape)_screenShapes[i]).ShapeBR = new Point(((Shape)_screenShapes[i]).ShapeBR.X + Prizm3ScreenStructure._TopLeftX,
                                                        ((Shape)_screenShapes[i]).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
                        }
                        if (((int)(CommonConstants.DRAWOPERATION) != 0 || i != _screenShapes.Count || (this.CurrentMouseStatus != MouseStatus.Down)))
                        {
                            //added here to support Print Preview
                            if (pFormObject == null)//Condition for Print Preview
                                ((Shape)(_screenShapes[i])).ShapeDrawFlag = true;
                            //This condition used when painting is done at the time of 'importscreen'.
                            if (CommonConstants.ImportScreenFlag)
                                ((Shape)(_screenShapes[i])).ShapeDrawFlag = true;
                            if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.GROUP)
                            {
                                ((Group)_screenShapes[i]).Left = Prizm3ScreenStructure._TopLeftX;
                                ((Group)_screenShapes[i]).Top = Prizm3ScreenStructure._TopLeftY;

                            }
                            // A failing Draw is swallowed, so the rest of the list is still drawn
                            // and this shape still gets its offset removed below.
                            try { ((Shape)_screenShapes[i]).Draw(pG); } catch (Exception) { }
                            
                            if (pblDrawTracker && _screenSelectedShapes.Contains(i))
                                ((Shape)_screenShapes[i]).DrawTracker(pG);
                        }
                        // The shift and this restore must stay paired: an exception that escapes
                        // to the outer catch would leave the current shape offset by the popup
                        // origin in its stored coordinates.
                        DirtyFlag |= ((Shape)_screenShapes[i]).DirtyFlag;
                        ((Shape)_screenShapes[i]).ShapeTL = new Point(((Shape)_screenShapes[i]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX,
                                                        ((Shape)_screenShapes[i]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);

                        ((Shape)_screenShapes[i]).ShapeBR = new Point(((Shape)_screenShapes[i]).ShapeBR.X - Prizm3ScreenStructure._TopLeftX,
                                                        ((Shape)_screenShapes[i]).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);

                    }
                }

            }
            catch (Exception er) { }
            // The dotted focus rectangle is the selection rubber band, built from the corner
            // fields the mouse handlers maintain; it is painted only while no drawing object is
            // chosen.
            if (CommonConstants.DRAWOBJECT == DrawingObjects.NOOBJECT)
            {
                Pen dotPen;

                dotPen = new Pen(Color.WhiteSmoke);
                dotPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                // Local copies are normalised so the rectangle has a non-negative size whichever
                // way the drag went, without altering the stored corners.
                int drawX1 = x1;
                int drawX2 = x2;
                int drawY1 = y1;
                int drawY2 = y2;

                // Example: x1 = 50 and x2 = 20 give a rectangle at X 20 with width 30.
                if (x1 > x2)
                {
                    drawX1 = x2;
                    drawX2 = x1;
                }

                if (y1 > y2)
                {
                    drawY1 = y2;
                    drawY2 = y1;
                }

                // After a release the corners are zeroed, so this rectangle then has zero size.
                ControlPaint.DrawFocusRectangle(pG,
                                            new System.Drawing.Rectangle(drawX1, drawY1, drawX2 - drawX1, drawY2 - drawY1)
                                            );
                }
        }

        /// <summary>
        /// Called when mouse is moved in the window.
        /// </summary>
        /// <param name="sender">Object that called event.</param>
        /// <param name="e">Event data.</param>
        public void OnMouseMove(object sender, System.Windows.Forms.MouseEventArgs e,System.Windows.Forms.Form f)
        {
            // The horizontal shape limit comes from the larger of the scroll area and the form,
            // both divided by the zoom, and the 10-pixel margin applies only to the form branch.
            // Example: zoom 2, scroll width 800 and form width 1000 give 400 against 500, so the
            // limit is 500 - 10 = 490.
            Shape.MAX_WINDOW_SIZE_X = System.Convert.ToInt32(f.AutoScrollMinSize.Width / CommonConstants.ZoomFactor) > System.Convert.ToInt32(f.Size.Width / CommonConstants.ZoomFactor) ? System.Convert.ToInt32(f.AutoScrollMinSize.Width / CommonConstants.ZoomFactor) : System.Convert.ToInt32(f.Size.Width / CommonConstants.ZoomFactor) - 10;
            // The vertical limit follows the same rule, with a 35-pixel margin on the form branch.
            Shape.MAX_WINDOW_SIZE_Y = System.Convert.ToInt32(f.AutoScrollMinSize.Height / CommonConstants.ZoomFactor) > System.Convert.ToInt32(f.Size.Height / CommonConstants.ZoomFactor) ? System.Convert.ToInt32(f.AutoScrollMinSize.Height / CommonConstants.ZoomFactor) : System.Convert.ToInt32(f.Size.Height / CommonConstants.ZoomFactor) - 35;

            CurrentMouseStatus = MouseStatus.Move;
                // Captures the mouse so that moves outside the form are still reported while
                // dragging (the form's own capture: user32's SetCapture is not there under Mono);
                // whatever ends the shape lets it go.
                if (!_screenNewPolygon || !_screenNewPolyline)
                {
                    f.Capture = true;
                }
            
            // Only a drag with a button other than the right one, and with no operation in
            // progress, moves the rubber band's second corner; plain moves leave x2 and y2
            // unchanged.
            if ((e.Button != MouseButtons.None) && (e.Button != MouseButtons.Right))
            {
                if (CommonConstants.DRAWOPERATION == DrawingOperations.NONE)
                {
                    x2 = e.X;
                    y2 = e.Y;
                }
            }
            // setCursor is asked for the cursor of the current operation with tracker code 0, and
            // Cursor.Current is reassigned only when it differs.
            if (Cursor.Current != setCursor(0, CommonConstants.DRAWOPERATION))
                Cursor.Current = setCursor(0, CommonConstants.DRAWOPERATION);

            if (_screenType == 1)
            {
                CommonConstants.ProductData productDataInfoCS = new CommonConstants.ProductData();
                productDataInfoCS = CommonConstants.ProductDataInfo;
                CommonConstants.ProductDataInfo = productDataInfoCS;
            }

            if (!(this._screenShapes.Count == 0 ||
                (this.CurrentMouseStatus == MouseStatus.Down)))
            {
                // With a selection present, the temporary list is emptied and makeBreakTempGroup
                // receives the operation as it stood on entry.
                if (this._screenSelectedShapes.Count > 0)
                {
                    DrawingOperations CurrentOp = CommonConstants.DRAWOPERATION;
                    this._screenTmpArrList.Clear();

                    this.makeBreakTempGroup(sender, e, f, CurrentOp);

                    // A move with no button held means any drag has ended, so moving or selecting
                    // falls back to NONE and the corners are zeroed, which also empties the rubber
                    // band that DrawShapes paints.
                    if (e.Button == MouseButtons.None)
                    {
                        if ((CommonConstants.DRAWOPERATION == DrawingOperations.MOVING) || (CommonConstants.DRAWOPERATION == DrawingOperations.SELECTING))
                            CommonConstants.DRAWOPERATION = DrawingOperations.NONE;
                        x2 = 0;
                        x1 = 0;
                        y2 = 0;
                        y1 = 0;
                    }
                    
                }
            }
        }

        /// <summary>
        /// Called when mouse is pressed down within the window.
        /// </summary>
        /// <param name="sender">Object that called event.</param>
        /// <param name="e">Event data.</param>
        public virtual void OnMouseDown(object sender, System.Windows.Forms.MouseEventArgs e, Form pForm)
        {

            // The same limits as in OnMouseMove are recomputed, so they are current at the press
            // even if no move came first.
            Shape.MAX_WINDOW_SIZE_X = System.Convert.ToInt32(pForm.AutoScrollMinSize.Width / CommonConstants.ZoomFactor) > System.Convert.ToInt32(pForm.Size.Width / CommonConstants.ZoomFactor) ? System.Convert.ToInt32(pForm.AutoScrollMinSize.Width / CommonConstants.ZoomFactor) : System.Convert.ToInt32(pForm.Size.Width / CommonConstants.ZoomFactor) - 10;
            Shape.MAX_WINDOW_SIZE_Y = System.Convert.ToInt32(pForm.AutoScrollMinSize.Height / CommonConstants.ZoomFactor) > System.Convert.ToInt32(pForm.Size.Height / CommonConstants.ZoomFactor) ? System.Convert.ToInt32(pForm.AutoScrollMinSize.Height / CommonConstants.ZoomFactor) : System.Convert.ToInt32(pForm.Size.Height / CommonConstants.ZoomFactor) - 35;

            // Down is recorded before anything else, since DrawShapes and OnMouseMove read
            // CurrentMouseStatus.
            CurrentMouseStatus = MouseStatus.Down;
            
            // iX and iY hold the grid-snapped point and stay 0 unless snap-to-grid is on.
            int iX = 0, iY = 0;
            if ((CommonConstants.DRAWOPERATION == DrawingOperations.DRAWING))
            {
                // Polygons and polylines are built from many presses, so a right press is what
                // closes them.
                if ((CommonConstants.DRAWOBJECT == DrawingObjects.POLYGON) || (CommonConstants.DRAWOBJECT == DrawingObjects.POLYLINE))
                {
                    // A right click ends the polygon or polyline in progress and completes it like
                    // a double click, letting the mouse go.
                    if (e.Button == MouseButtons.Right)
                    {
                        _screenNewPolygon = true;
                        _screenNewPolyline = true;
                        //notify group of completion
                        OnMouseDoubleClick(pForm);
                    }
                }
                // With snap on, the press goes to AddShape whatever the button. Without snap, a
                // left press adds a shape and a right press clears DRAWOBJECT instead.
                if (CommonConstants.ProductDataInfo.BlSnapToGrid)
                {
                    // The point is made relative to the popup origin, where the popup's grid starts
                    // and as shapes are stored, then integer division floors it to the grid. For
                    // example, with grid width 8, X = 21 becomes 16. A grid size of zero throws a
                    // DivideByZeroException.
                    iX = (e.X - Prizm3ScreenStructure._TopLeftX) / CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Width * CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Width;
                    iY = (e.Y - Prizm3ScreenStructure._TopLeftY) / CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Height * CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Height;
                    // The snapped event replaces the original, so AddShape gets popup-relative,
                    // grid-aligned coordinates along with the original button, click count and
                    // wheel delta.
                    MouseEventArgs eSnap = new MouseEventArgs(e.Button, e.Clicks, iX, iY, e.Delta);
                    AddShape(sender, eSnap, pForm);
                }
                else
                {
                    //condition addition to make chart functionality proper
                    if (e.Button == MouseButtons.Left)
                    {
                        // Even without snapping, the press is shifted to popup-relative
                        // coordinates, the space shapes are stored in and that DrawShapes shifts
                        // back out of.
                        e = new MouseEventArgs(e.Button, e.Clicks, e.X - Prizm3ScreenStructure._TopLeftX, e.Y - Prizm3ScreenStructure._TopLeftY, e.Delta);

                        AddShape(sender, e, pForm);
                    }
                    else if (e.Button == MouseButtons.Right)
                        CommonConstants.DRAWOBJECT = DrawingObjects.NOOBJECT;
                }
            }

            if ((CommonConstants.DRAWOPERATION == DrawingOperations.RESIZING))
            {
                // The resize undo flag is raised on every press in resize mode, whether or not the
                // press hits a tracker.
                _screenUndoResize = true;
                // For each selected index whose shape contains the popup-relative point, except
                // text wizards, the cursor is taken from IsPointOnTracker; when several shapes
                // match, the last one in the selection decides.
                for (int i = 0; i < this._screenSelectedShapes.Count; i++)
                {
                    if ((((Shape)this._screenShapes[Convert.ToInt32(_screenSelectedShapes[i])]).IsPointInShape(e.X - Prizm3ScreenStructure._TopLeftX, e.Y - Prizm3ScreenStructure._TopLeftY)) &&
                        (((Shape)this._screenShapes[Convert.ToInt32(_screenSelectedShapes[i])])._shapeID != DrawingObjects.TEXTWIZARD))
                        Cursor.Current = setCursor(((Shape)this._screenShapes[Convert.ToInt32(_screenSelectedShapes[i])]).IsPointOnTracker(-Prizm3ScreenStructure._TopLeftX + e.X, -Prizm3ScreenStructure._TopLeftY + e.Y), CommonConstants.DRAWOPERATION);
                }
            }

            // This test runs after the blocks above, so any change they make to DRAWOPERATION
            // decides whether selection handling also runs.
            if (((CommonConstants.DRAWOPERATION == DrawingOperations.NONE) || 
                (CommonConstants.DRAWOPERATION == DrawingOperations.SELECTING) || 
                (CommonConstants.DRAWOPERATION == DrawingOperations.MOVING)))
            {
                isMovingOrSelecting(sender, e, pForm);
                
            }
        }

        /// <summary>
        /// Called when mouse is released within the window for product text .
        /// </summary>
        /// <param name="sender">Object that called event.</param>
        /// <param name="e">Event data.</param>
        public void OnMouseUp_TextProduct(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The release point becomes the second corner, and each pair is then swapped so that
            // x1 <= x2 and y1 <= y2; for example x1 = 80 with a release at X 30 gives x1 = 30 and
            // x2 = 80.
            x2 = e.X;
            y2 = e.Y;
            int iTempVar;
            if (x1 > x2)
            {
                iTempVar = x2;
                x2 = x1;
                x1 = iTempVar;
            }
            if (y1 > y2)
            {
                iTempVar = y1;
                y1 = y2;
                y2 = iTempVar;
            }
            
            // A right release clears the Control-key flag.
            if (e.Button == MouseButtons.Right)
                _screenIsControlPressed = false;
            CurrentMouseStatus = MouseStatus.Up;
            // A left release while idle, selecting or moving re-evaluates the selection before
            // MouseUpForOperation finishes the operation.
            if (((CommonConstants.DRAWOPERATION == DrawingOperations.NONE) || (CommonConstants.DRAWOPERATION == DrawingOperations.SELECTING) || (CommonConstants.DRAWOPERATION == DrawingOperations.MOVING)))
                if (e.Button == MouseButtons.Left)
                    isReSelecting(sender, e);
            MouseUpForOperation(sender, e);

            // With no shapes or no selection the method stops here, and the corners stay
            // normalised rather than zeroed.
            if (this._screenShapes.Count == 0 ||
                this._screenSelectedShapes.Count <= 0)
                return;


            if ((CommonConstants.DRAWOPERATION == DrawingOperations.RESIZING))
                CommonConstants.DRAWOPERATION = DrawingOperations.NONE;

            if (CommonConstants.ProductDataInfo.BlSnapToGrid
                && CommonConstants.DRAWOPERATION == DrawingOperations.RESIZING)
                CommonConstants.DRAWOPERATION = DrawingOperations.NONE;


            // A shape still being drawn at release is completed by FinishShapeDrawing.
            if ((CommonConstants.DRAWOPERATION == DrawingOperations.DRAWING))
                FinishShapeDrawing(sender, e);

            // A single selected shape at Z level 0 is given the shape count as its level; on a
            // screen of 5 shapes it gets 5.
            if (this._screenSelectedShapes.Count == 1)
            {
                if (((Shape)this._screenShapes[Convert.ToInt32(this._screenSelectedShapes[0])])._shapeZLevel == 0)
                {
                    ((Shape)this._screenShapes[Convert.ToInt32(this._screenSelectedShapes[0])])._shapeZLevel =
                        this._screenShapes.Count;
                    
                }

            }
            else
                if ((CommonConstants.DRAWOPERATION == DrawingOperations.MOVING) || (CommonConstants.DRAWOPERATION == DrawingOperations.RESIZING))
                {
                    // After several shapes are moved or resized, only the last list entry is
                    // checked. If it is a temporary group that is neither a polygon nor a polyline
                    // group, it is selected alone and broken apart, and the group flags in
                    // CommonConstants are reset.
                    if (((Shape)this._screenShapes[_screenShapes.Count - 1])._shapeID == DrawingObjects.GROUP)
                    {
                        if ((((Group)this._screenShapes[_screenShapes.Count - 1]).IsTempGroup) && !(((Group)this._screenShapes[_screenShapes.Count - 1]).IsPolyGonGroup) && !(((Group)this._screenShapes[_screenShapes.Count - 1]).IsPolyLineGroup))
                        {
                            this._screenSelectedShapes.Clear();
                            this._screenSelectedShapes.Add(this._screenShapes.Count - 1);
                            this.BreakGroup();
                            CommonConstants.isMoveOutSide = false;
                            CommonConstants.isGroupCreated = false;
                        }
                    }
                    Cursor.Current = Cursors.Default;

                    CommonConstants.DRAWOPERATION = DrawingOperations.NONE;
                }
            // On type 1 screens the first hide-popup shape found is moved to the end of the list,
            // so DrawShapes draws it last. The selection is cleared here because removing it
            // shifts every later index down by one.
            if (this._screenType == 1)
            {
                if (!(((Shape)this._screenShapes[_screenShapes.Count - 1])._shapeID == DrawingObjects.HIDEPOPUPSCREEN))
                    for (int i = 0; i < this._screenShapes.Count; i++)
                    {
                        if ((((Shape)this._screenShapes[Convert.ToInt32(i)])._shapeID == DrawingObjects.HIDEPOPUPSCREEN))
                        {
                            Shape OldItem = (Shape)this._screenShapes[Convert.ToInt32(i)];
                            this._screenShapes.RemoveAt(i);
                            this._screenShapes.Add(OldItem);
                            this._screenSelectedShapes.Clear();
                            break;

                        }

                    }
            }

            // Each selected shape is checked against the whole list, and one conflict anywhere
            // marks the action as overlapping.
            bool IsOverlapped = false;
            for (int i = 0; i < this._screenSelectedShapes.Count; i++)
            {
                if (this.CompilationErrorofOverlappingObjects((Int32)this._screenSelectedShapes[i]))
                    IsOverlapped = true;
            }
            if (IsOverlapped)
            {
                // The message appears when overlap checking has not been done yet or when the show
                // flag is set. Text-based products use InfoMsgBox and the others use MesgBox, both
                // shown modally.
                if (!(CommonConstants.IsOverlappingChecked) || CommonConstants.ShowOverlappingErrorMessage)
                {
                    if (CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID))
                    {
                       InfoMsgBox ErrInfomrmation = new InfoMsgBox();
                        ErrInfomrmation.MessageNumber = 0;
                        ErrInfomrmation.MessCaption = "Information";
                        ErrInfomrmation.MessageIcon = MessageBoxIcon.Information;
                        ErrInfomrmation.ShowDialog();
                    }
                    else
                    {
                        MesgBox ErrInfomrmation = new MesgBox();
                        ErrInfomrmation.MessageNumber = 0;
                        ErrInfomrmation.MessCaption = "Information";
                        ErrInfomrmation.MessageIcon = MessageBoxIcon.Information;
                        ErrInfomrmation.ShowDialog();
                    }
                }
                // UndoAction runs whenever an overlap was found, whether or not a message was
                // shown.
                UndoAction();
            }
            // The corners are zeroed so the next DrawShapes paints no rubber band.
            x1 = x2 = y1 = y2 = 0;
        }
        /// <summary>
        /// Called when mouse is released within the window.
        /// </summary>
        /// <param name="sender">Object that called event.</param>
        /// <param name="e">Event data.</param>
        public void OnMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The corners are normalised the same way as in the text-product release handler.
            x2 = e.X;
            y2 = e.Y;
            int iTempVar;
            if (x1 > x2)
            {
                iTempVar = x2;
                x2 = x1;
                x1 = iTempVar;
            }
            if (y1 > y2)
            {
                iTempVar = y1;
                y1 = y2;
                y2 = iTempVar;
            }

            if (e.Button == MouseButtons.Right)
                _screenIsControlPressed = false;
            CurrentMouseStatus = MouseStatus.Up;
            if (((CommonConstants.DRAWOPERATION == DrawingOperations.NONE) || (CommonConstants.DRAWOPERATION == DrawingOperations.SELECTING) || (CommonConstants.DRAWOPERATION == DrawingOperations.MOVING)))
                if (e.Button == MouseButtons.Left)
                    isReSelecting(sender, e);
            MouseUpForOperation(sender, e);

            // As in the text-product handler, an empty list or empty selection ends processing
            // here, before any reset.
            if (this._screenShapes.Count == 0 ||
                this._screenSelectedShapes.Count <= 0)
                return;


            if ((CommonConstants.DRAWOPERATION == DrawingOperations.RESIZING))
                CommonConstants.DRAWOPERATION = DrawingOperations.NONE;

            if (CommonConstants.ProductDataInfo.BlSnapToGrid
                && CommonConstants.DRAWOPERATION == DrawingOperations.RESIZING)
                CommonConstants.DRAWOPERATION = DrawingOperations.NONE;


            if ((CommonConstants.DRAWOPERATION == DrawingOperations.DRAWING))
                FinishShapeDrawing(sender, e);

            if (this._screenSelectedShapes.Count == 1)
            {
                if (((Shape)this._screenShapes[Convert.ToInt32(this._screenSelectedShapes[0])])._shapeZLevel == 0)
                {
                    ((Shape)this._screenShapes[Convert.ToInt32(this._screenSelectedShapes[0])])._shapeZLevel =
                        this._screenShapes.Count;
                }
            }
            else
                if ((CommonConstants.DRAWOPERATION == DrawingOperations.MOVING) || (CommonConstants.DRAWOPERATION == DrawingOperations.RESIZING))
                {
                    if (((Shape)this._screenShapes[_screenShapes.Count - 1])._shapeID == DrawingObjects.GROUP)
                    {
                        if ((((Group)this._screenShapes[_screenShapes.Count - 1]).IsTempGroup) && !(((Group)this._screenShapes[_screenShapes.Count - 1]).IsPolyGonGroup) && !(((Group)this._screenShapes[_screenShapes.Count - 1]).IsPolyLineGroup))
                        {
                            this._screenSelectedShapes.Clear();
                            this._screenSelectedShapes.Add(this._screenShapes.Count - 1);
                            this.BreakGroup();
                            CommonConstants.isMoveOutSide = false;
                            CommonConstants.isGroupCreated = false;
                        }
                    }
                    Cursor.Current = Cursors.Default;

                    CommonConstants.DRAWOPERATION = DrawingOperations.NONE;
                }
            // Unlike the text-product handler, a single selection survives the move of the
            // hide-popup shape: its index is set to Count - 2, the slot just before the moved
            // shape.
            if (this._screenType == 1)
            {
                if (!(((Shape)this._screenShapes[_screenShapes.Count - 1])._shapeID == DrawingObjects.HIDEPOPUPSCREEN))
                {
                    for (int i = 0; i < this._screenShapes.Count; i++)
                    {
                        if ((((Shape)this._screenShapes[Convert.ToInt32(i)])._shapeID == DrawingObjects.HIDEPOPUPSCREEN))
                        {
                            Shape OldItem = (Shape)this._screenShapes[Convert.ToInt32(i)];
                            this._screenShapes.RemoveAt(i);
                            this._screenShapes.Add(OldItem);
                            if (this._screenSelectedShapes.Count == 1)
                            {
                                this._screenSelectedShapes[0] = this._screenShapes.Count - 2;
                            }
                            break;
                        }

                    }
                }
            }


            // The selection size is published globally, the corners and the move-undo flag are
            // reset, and AssignScreenObjectNumber runs on the final list order, after any
            // reordering above.
            CommonConstants.SelectedObjectCount = this._screenSelectedShapes.Count;
            x1 = x2 = y1 = y2 = 0;
            _screenUndoMoving = false;
            AssignScreenObjectNumber();

        }

        /// <summary>
        /// To set the Selected Language for the current screen.
        /// </summary>
        /// <param name="pLanguageIndex">LanguageIndex.</param>
        public void SelectedLanguageChange(int pLanguageIndex)
        {
            // Only shapes that report carrying language content get the new index; all others keep
            // theirs.
            for (int i = 0; i < this._screenShapes.Count; i++)
            {
                if (!((Shape)this._screenShapes[i]).IsShapeNotContainsLanguage())
                {
                    ((Shape)this._screenShapes[i]).LanguageIndex = pLanguageIndex;
                }
            }
        }

        /// <summary>
        /// To check Compilation Error of overlapping the objects on the screen.
        /// </summary>
        /// <param name="i">Object Number</param> 
        private bool CompilationErrorofOverlappingObjects(int i)
        {
            // Whether shape i's type forbids overlap is read once. The loop then compares shape i
            // with every shape j and returns true at the first conflict.
            bool iShapeOverlappping = (_screenShapes[i] as Shape).IsShapeTypeisNotAllowedOverlappedobjects();
            int j = 0;
            while (j < _screenShapes.Count)
            {
                // Because && binds tighter than ||, a pair is examined in two cases. The first is
                // two distinct objects, compared by reference, neither being the hide-popup shape.
                // The second is shape i being an XY trend and j being the hide-popup shape.
                if (_screenShapes[i] != _screenShapes[j] && (_screenShapes[i] as Shape)._shapeID != DrawingObjects.HIDEPOPUPSCREEN && !((_screenShapes[j] as Shape)._shapeID == DrawingObjects.HIDEPOPUPSCREEN) || (_screenShapes[i] as Shape)._shapeID == DrawingObjects.XYTREND && (_screenShapes[j] as Shape)._shapeID == DrawingObjects.HIDEPOPUPSCREEN)
                {
                    bool jShapeOverlappping = (_screenShapes[j] as Shape).IsShapeTypeisNotAllowedOverlappedobjects();
                    // Pairs that involve a group go to CompilationErrorofGroups; only plain shapes
                    // are compared by rectangle here.
                    if ((_screenShapes[i] as Shape)._shapeID != DrawingObjects.GROUP && (_screenShapes[j] as Shape)._shapeID != DrawingObjects.GROUP)
                    {

                        // When both types forbid overlap, any intersection counts. IntersectsWith
                        // uses strict comparisons, so rectangles that only share an edge, such as
                        // (0,0,10,10) and (10,0,5,5), do not intersect.
                        if (iShapeOverlappping && jShapeOverlappping)
                        {
                            if (CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID))
                            {
                                if ((_screenShapes[i] as Shape).Rectangle() == (_screenShapes[j] as Shape).Rectangle())
                                    return true;
                            }

                            if ((_screenShapes[i] as Shape).Rectangle().IntersectsWith((_screenShapes[j] as Shape).Rectangle()))
                                return true;
                        }
                        else if (iShapeOverlappping && !jShapeOverlappping)
                        {

                            // When only i forbids overlap, a clash is reported only if j comes
                            // later in the list, meaning DrawShapes paints j over i; an
                            // unrestricted shape lying beneath i is allowed.
                            if (i < j)
                                if ((_screenShapes[i] as Shape).Rectangle().IntersectsWith((_screenShapes[j] as Shape).Rectangle()))
                                    return true;

                        }
                        else if (!iShapeOverlappping && jShapeOverlappping)
                        {
                            // This is the mirror case: only j forbids overlap, and a clash counts
                            // only when i comes later, above j. Pairs where neither type forbids
                            // overlap are never reported.
                            if (i > j)
                                if ((_screenShapes[i] as Shape).Rectangle().IntersectsWith((_screenShapes[j] as Shape).Rectangle()))
                                    return true;
                        }
                    }
                    else
                    {
                        if (CompilationErrorofGroups(i, j))
                            return true;
                    }


                }
                j++;
            }
            return false;

        }


        /// <summary>
        /// To set the Global On/off for All the qualified on the current screen.
        /// </summary>
        /// <param name="pState">State</param> 
        public void SetGlobalOnOff(bool pState)
        {
            // Only shapes of the listed type IDs whose FBTag is set get Simulation text "On" or
            // "Off". Each matching shape is read with an as-cast to BitWizard, so a listed type
            // must be a BitWizard, or the FBTag access throws.
            for (int i = 0; i < this._screenShapes.Count; i++)
                if ((this._screenShapes[i] as Shape)._shapeID == DrawingObjects.BITBUTTON
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.BITLAMP
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.GOTO
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.GOTOPOPUPSCREEN
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.HOLDOFF
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.HOLDON
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.NEXT
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.PREV
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.RESET
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.MOMENTARY
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.SET
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.ADDTAGS
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.ADDVALUETOTAG
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.SUBTRACTTAGS
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.SUBTRACTVALUEFROMTAG
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.TOGGLE
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.WRITEVALUETOTAG
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.PREV_ALARM
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.NEXT_ALARM
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.ACKNOWLEDGE_ALARM
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.ACKNOWLEDGE_ALL_ALARMS
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK
                    || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK)
                    if (((this._screenShapes[i]) as BitWizard).FBTag)
                        if (pState)
                            ((BitWizard)_screenShapes[i]).Simulation = "On";
                        else
                            ((BitWizard)_screenShapes[i]).Simulation = "Off";

        }
        /// <summary>
        /// Returns true as soon as a fifth trend or historical trend is found, so a list holding 4
        /// gives false and one holding 5 gives true. Only top-level entries are counted; shapes
        /// nested inside groups are not.
        /// </summary>
        public bool TrendObjectValidation(ArrayList _shapelist)
        {
            int trendcounter = 0;
            for (int i = 0; i < _shapelist.Count; i++)
            {
                if ((_shapelist[i] as Shape)._shapeID == DrawingObjects.TREND
                    || (_shapelist[i] as Shape)._shapeID == DrawingObjects.HISTORICALTRENDS)
                {
                    trendcounter++;
                    if (trendcounter > 4)
                    {
                        return true;
                    }
                }

            }

            return false;
}

        /// <summary>
        /// To Validate Historical Trend Tag Alreay present or not.
        /// </summary>
        /// <param name="pobjShape">Shape Object</param>  
        /// <param name="pTagId">TagId</param>  
        private bool IsHistoricalTrendTagInGroup(object pobjShape, int pTagId)
        {
            // Anything that is not a group returns false straight away.
            bool blIsPresent = false;
            if ((pobjShape as Shape)._shapeID == DrawingObjects.GROUP)
            {
                // Members are searched depth-first: historical trends are asked whether they log
                // the tag, nested groups are searched recursively, and the loop stops at the first
                // match.
                for (int i = 0; i < (pobjShape as Group).ShapesInGroup.Count; i++)
                {
                    if (((Group)pobjShape).ShapesInGroup[i] is Shape && (((Group)pobjShape).ShapesInGroup[i] as Shape)._shapeID == DrawingObjects.HISTORICALTRENDS)
                    {
                        if (((HistoricalTrend)((Group)pobjShape).ShapesInGroup[i]).IsLoggedTagPresent(pTagId))
                        {
                            blIsPresent = true;
                            break;
                        }
                    }
                    else if ((((Group)pobjShape).ShapesInGroup[i] as Shape)._shapeID == DrawingObjects.GROUP)
                    {
                        // The recursive result overwrites blIsPresent, which is harmless because
                        // the loop breaks on true and the value was false before.
                        blIsPresent = IsHistoricalTrendTagInGroup((((Group)pobjShape).ShapesInGroup[i]), pTagId);
                        if (blIsPresent)
                            break;
                    }
                }
            }

            return blIsPresent;
        }


    }
}
