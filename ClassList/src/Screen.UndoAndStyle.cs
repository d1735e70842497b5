/*
 * Undo handling and editing commands for the shapes on a screen: flipping one selected shape,
 * undoing the latest recorded action, breaking a group apart, and setting colour, pattern and line
 * width on the selection. The shapes live in the ArrayList _screenShapes, and
 * _screenSelectedShapes holds indices into it, so any step that inserts, removes or reorders
 * shapes must also fix the selection. UndoAction pops an entry from the undo stack, first pushes a
 * redo entry that records the present state, then restores the earlier one. _screenUndoTop and
 * EndRedoAtNewChange decide when the redo history is dropped: if a new undo entry has been pushed
 * since the last undo or redo, redo is cleared. On popup screens the HIDEPOPUPSCREEN shape is
 * moved to the end of the list and skipped when selecting.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Security;

using System.Data;
using System.Drawing.Drawing2D;

namespace ClassList
{
    public partial class Screen
    {
        #region Methods

        public void VerticalFlip()
        {
            // The flip needs exactly one selected shape; with none or several it returns at once
            // and DirtyFlag is left unchanged.
            if (_screenSelectedShapes.Count != 1) return;
            int lHeight, lControlDiff;
            float lControl;

            #region PIE

            // For a pie, each control point's Y is mirrored about the bounding box's midline, at
            // ShapeTL.Y + lHeight / 2, and the two control points are then swapped.
            if (((Shape)_screenShapes[((int)_screenSelectedShapes[0])])._shapeID == DrawingObjects.PIE)
            {
                lHeight = ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ShapeBR.Y -
                    ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ShapeTL.Y;

                // Distance from the control point to the midline. Example: TL.Y 10 and BR.Y 50
                // give lHeight 40 and a midline at 30; ControlY1 38 gives (20 - 38) + 10 = -8,
                // which Abs makes 8.
                lControlDiff = ((lHeight / 2) - (int)((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY1) +
                    ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ShapeTL.Y;

                // Only the size is kept, because the branch below picks the direction by comparing
                // with the midline.
                lControlDiff = System.Math.Abs(lControlDiff);

                // A point below the midline moves up by twice its distance and one above it moves
                // down, landing at the mirrored spot. In the example, 38 becomes 38 - 16 = 22,
                // which is 8 above the midline of 30. The integer division makes an odd height
                // round down, so 41 gives 20.
                if (((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY1 >
                    (lHeight / 2) + ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ShapeTL.Y)

                    ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY1 =
                        (((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY1 - (lControlDiff * 2));
                else
                    ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY1 =
                        (((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY1 + (lControlDiff * 2));

                // The second control point's Y is then moved against the same midline.
                lControlDiff = ((lHeight / 2) - (int)((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY2) +
                   ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ShapeTL.Y;

                if (((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY2 >
                    (lHeight / 2) + ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ShapeTL.Y)

                    ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY2 =
                        (((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY2 - -(lControlDiff * 2));
                else

                    ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY2 =
                        (((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY2 + (lControlDiff * 2));

                // The X values of the two control points are swapped through the float temporary.
                lControl = ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlX1;

                ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlX1 =
                    ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlX2;

                ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlX2 = lControl;

                // The Y values are swapped as well, so after the flip the first and second control
                // points have traded places.
                lControl = ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY1;

                ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY1 =
                    ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY2;

                ((Pie)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY2 = lControl;

            }

            #endregion End of PIE

            #region ARC

            // An arc goes through the same mirror-and-swap steps as a pie, using the Arc type's
            // bounds and control points.
            if (((Shape)_screenShapes[((int)_screenSelectedShapes[0])])._shapeID == DrawingObjects.ARC)
            {

                // Height of the arc's bounding box; half of it, added to ShapeTL.Y, gives the
                // midline.
                lHeight = ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ShapeBR.Y -
                    ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ShapeTL.Y;

                lControlDiff = ((lHeight / 2) - (int)((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY1) +
                    ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ShapeTL.Y;

                lControlDiff = System.Math.Abs(lControlDiff);

                if (((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY1 >
                    (lHeight / 2) + ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ShapeTL.Y)

                    ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY1 =
                        (((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY1 - (lControlDiff * 2));
                else
                    ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY1 =
                        (((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY1 + (lControlDiff * 2));

                lControlDiff = ((lHeight / 2) - (int)((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY2) +
                   ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ShapeTL.Y;

                if (((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY2 >
                    (lHeight / 2) + ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ShapeTL.Y)

                    ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY2 =
                        (((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY2 - -(lControlDiff * 2));
                else

                    ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY2 =
                        (((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY2 + (lControlDiff * 2));

                lControl = ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlX1;

                ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlX1 =
                    ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlX2;

                ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlX2 = lControl;

                lControl = ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY1;

                ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY1 =
                    ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY2;

                ((Arc)_screenShapes[((int)_screenSelectedShapes[0])]).ControlY2 = lControl;

            }

            #endregion End of ARC

            #region LINE
            int lTopLeft;
            // A line is flipped by swapping the X values of its two ends while each end keeps its
            // own Y.
            if (((Shape)_screenShapes[((int)_screenSelectedShapes[0])])._shapeID == DrawingObjects.LINE)
            {
                // BR.X is saved first because SetBottomRight overwrites it. Example: TL (10,5) and
                // BR (40,20) become TL (40,5) and BR (10,20).
                lTopLeft = ((Line)_screenShapes[((int)_screenSelectedShapes[0])]).ShapeBR.X;

                ((Line)_screenShapes[
                            ((int)_screenSelectedShapes[0])]).SetBottomRight(
                            ((Line)_screenShapes[((int)_screenSelectedShapes[0])]).ShapeTL.X,
                            ((Line)_screenShapes[((int)_screenSelectedShapes[0])]).ShapeBR.Y);

                ((Line)_screenShapes[
                            ((int)_screenSelectedShapes[0])]).SetTopLeft(
                            lTopLeft,
                            ((Line)_screenShapes[((int)_screenSelectedShapes[0])]).ShapeTL.Y);
            }

            #endregion

            // DirtyFlag is set even when the single selected shape is none of pie, arc or line and
            // nothing changed.
            DirtyFlag = true;
        }

        /// <summary>The undo entry the last undo or redo left on top: one pushed since is a new change.</summary>
        private Action _screenUndoTop;

        /// <summary>A new change made since the last undo or redo (any edit, drawing, move, delete, paste,
        /// group or layout pushes its undo entry) ends the redo history; a click that changes nothing keeps it
        /// (a move or resize under way, asked for the Edit menu at Click before MouseUp, may take its entry back).</summary>
        private void EndRedoAtNewChange()
        {
            // The check is skipped while a move or resize is under way, and a redo history with no
            // new entry above it is kept.
            if (!_screenUndoMoving && !_screenUndoResize && _screenUndoActionStack.LastAction != _screenUndoTop)
                _screenRedoActionStack.Clear();
        }

        /// <summary>
        /// Undo the last action done on the screen
        /// </summary>
        public void UndoAction()
        {
            // Runs before anything is popped, so that a change made since the last undo or redo
            // clears redo before this undo pushes its own redo entry.
            EndRedoAtNewChange();
            // With an empty undo stack nothing is popped or marked dirty, but object numbers are
            // still reassigned and _screenUndoTop is still recorded below.
            if (_screenUndoActionStack.UndoActionCount != 0)
            {
                // The new Action is replaced straight away by the one popped from the undo stack.
                Action lAction = new Action();
                lAction = _screenUndoActionStack.PopupAction();
                try
                {
                    if (lAction.UndoActionID == ActionID.Add)
                    {
                        // The shape the action added (drawn or redone) is the one taken away,
                        // whatever is selected now. It is found by its ObjectID, as an undone
                        // property change puts a copy in its place.
                        _screenSelectedShapes.Clear();
                        for (int i = 0; i < _screenShapes.Count; i++)
                            if (((Shape)_screenShapes[i]).ObjectID == ((Shape)lAction.ActionData[0]).ObjectID)
                                _screenSelectedShapes.Add(i);
                        // The redo entry is pushed while the added shape is still in the list and
                        // selected, before UndoAddAction takes it away.
                        RedoPushAddAction();
                        UndoAddAction();
                    }
                    else if (lAction.UndoActionID == ActionID.Cut || lAction.UndoActionID == ActionID.Delete)
                    {
                        // For cut and delete, the redo entry is pushed first. The shapes saved in
                        // ActionData are then put back, and ArrangeZOrder re-sorts the list so
                        // they return to their drawing order.
                        RedoPushCutDeleteAction(lAction.UndoActionID);
                        UndoCutDeleteAction(lAction.ActionData);
                        ArrangeZOrder();
                    }
                    else if (lAction.UndoActionID == ActionID.SelectMulti)
                    {
                        // Undoing a multi-select clears the whole selection after the redo entry
                        // is pushed.
                        RedoPushMultiSelectShapeAction();
                        _screenSelectedShapes.Clear();
                    }
                    else if (lAction.UndoActionID == ActionID.Select)
                    {
                        // A Select entry undoes one selection step. The last index in its data
                        // goes on the redo stack, and the newest entry in the current selection is
                        // dropped.
                        ArrayList lArr = new ArrayList();
                        if (lAction.ActionData.Count > 0)
                        {
                            lArr.Add((int)lAction.ActionData[lAction.ActionData.Count - 1]);
                            _screenRedoActionStack.PushAction(ActionID.Select, lArr);
                        }
                        if (lAction.ActionData.Count > 0 && _screenSelectedShapes.Count > 0)
                            _screenSelectedShapes.RemoveAt(_screenSelectedShapes.Count - 1);
                    }
                    else if (lAction.UndoActionID == ActionID.UnSelect)
                    {
                        // For UnSelect, the indices that were unselected go on the redo stack and
                        // are selected again, leaving out any index that holds the popup hide
                        // shape.
                        ArrayList lArr = new ArrayList();
                        if (lAction.ActionData.Count > 0)
                        {
                            for (int lCount = 0; lCount < lAction.ActionData.Count; lCount++)
                            {
                                // Indices are checked one by one, so the redo entry is pushed only
                                // if at least one shape other than the hide shape remains.
                                if (!IsBitWizardObjectIndex((int)(lAction.ActionData[lCount])))
                                    lArr.Add((int)lAction.ActionData[lCount]);
                            }
                            if (lArr.Count != 0)
                                _screenRedoActionStack.PushAction(ActionID.UnSelect, lArr);
                            _screenSelectedShapes.Clear();
                        }
                        // The selection is rebuilt from the stored indices. With empty data this
                        // loop does nothing, and the selection is also left as it was because
                        // Clear above only runs when there is data.
                        for (int lCount = 0; lCount < lAction.ActionData.Count; lCount++)
                            if (!IsBitWizardObjectIndex(Convert.ToInt16(lAction.ActionData[lCount])))
                                _screenSelectedShapes.Add(lAction.ActionData[lCount]);
                    }
                    else if (lAction.UndoActionID == ActionID.Paste)
                    {
                        // The first data item is converted through its string form to an integer
                        // and passed to both the redo push and UndoPasteAction.
                        if (lAction.ActionData.Count > 0)
                        {
                            RedoPushPasteAction(Convert.ToInt32(lAction.ActionData[0].ToString()));
                            UndoPasteAction(Convert.ToInt32(lAction.ActionData[0].ToString()));
                        }
                    }
                    else if (lAction.UndoActionID == ActionID.Change)
                    {
                        // A Change entry holds the shape index at slot 0. For lines and
                        // rectangular shapes it holds the old top-left and bottom-right Points at
                        // slots 1 and 2. For a polyline, slot 1 holds a whole saved shape.
                        RedoPushChangeAction();
                        if (lAction.ActionData.Count > 0)
                        {
                            if (((Shape)_screenShapes[Convert.ToInt32(lAction.ActionData[0])])._shapeID == DrawingObjects.LINE)
                            {
                                ((Line)_screenShapes[Convert.ToInt32(lAction.ActionData[0])]).SetTopLeft(((Point)lAction.ActionData[1]).X,
                                ((Point)lAction.ActionData[1]).Y);

                                ((Line)_screenShapes[Convert.ToInt32(lAction.ActionData[0])]).SetBottomRight(((Point)lAction.ActionData[2]).X,
                                    ((Point)lAction.ActionData[2]).Y);
                            }
                            else if (((Shape)_screenShapes[Convert.ToInt32(lAction.ActionData[0])])._shapeID == DrawingObjects.POLYLINE)
                            {
                                // A polyline's points are not restored one by one; the shape
                                // object at that index is replaced by the saved one, so the list
                                // keeps its length and order.
                                _screenShapes.RemoveAt(Convert.ToInt32(lAction.ActionData[0])); ;
                                _screenShapes.Insert(Convert.ToInt32(lAction.ActionData[0]), lAction.ActionData[1]);
                            }
                            else
                            {
                                ((Rectangular)_screenShapes[Convert.ToInt32(lAction.ActionData[0])]).ShapeTL = (Point)lAction.ActionData[1];
                                ((Rectangular)_screenShapes[Convert.ToInt32(lAction.ActionData[0])]).ShapeBR = (Point)lAction.ActionData[2];

                                // After a group's bounds are put back, AlignShapes refits its
                                // members. Polygon and polyline groups set
                                // CommonConstants.blSimulation first.
                                if (((Shape)_screenShapes[Convert.ToInt32(lAction.ActionData[0])])._shapeID == DrawingObjects.GROUP)
                                {
                                    if (((Group)_screenShapes[Convert.ToInt32(lAction.ActionData[0])]).IsPolyGonGroup || ((Group)_screenShapes[Convert.ToInt32(lAction.ActionData[0])]).IsPolyLineGroup)
                                        CommonConstants.blSimulation = true;
                                    ((Group)_screenShapes[Convert.ToInt32(lAction.ActionData[0])]).AlignShapes();
                                }
                            }
                            // The restored shape becomes the only selection.
                            if (_screenShapes.Count > 0)
                            {
                                _screenSelectedShapes.Clear();
                                _screenSelectedShapes.Add(Convert.ToInt32(lAction.ActionData[0]));
                            }
                        }
                    }
                    else if (lAction.UndoActionID == ActionID.Layout)
                    {
                        // A Layout entry is a flat run of three-slot records, each holding an
                        // index and two more values read as in a Change entry. Example: six items
                        // restore the shapes whose indices sit at slots 0 and 3.
                        RedoPushLayoutAction(lAction.ActionData);
                        // A missing or mistyped item in a record throws and ends in the catch
                        // below, which wipes both histories.
                        for (int lCount = 0; lCount < lAction.ActionData.Count; lCount += 3)
                        {
                            if (((Shape)_screenShapes[Convert.ToInt32(lAction.ActionData[lCount])])._shapeID == DrawingObjects.LINE)
                            {
                                ((Line)_screenShapes[Convert.ToInt32(lAction.ActionData[lCount])]).SetTopLeft(((Point)lAction.ActionData[lCount + 1]).X,
                                ((Point)lAction.ActionData[lCount + 1]).Y);

                                ((Line)_screenShapes[Convert.ToInt32(lAction.ActionData[lCount])]).SetBottomRight(((Point)lAction.ActionData[lCount + 2]).X,
                                    ((Point)lAction.ActionData[lCount + 2]).Y);
                            }
                            else if (((Shape)_screenShapes[Convert.ToInt32(lAction.ActionData[lCount])])._shapeID == DrawingObjects.POLYLINE)
                            {
                                _screenShapes.RemoveAt(Convert.ToInt32(lAction.ActionData[lCount])); ;
                                _screenShapes.Insert(Convert.ToInt32(lAction.ActionData[lCount]), lAction.ActionData[lCount + 1]);
                            }
                            else
                            {
                                ((Rectangular)_screenShapes[Convert.ToInt32(lAction.ActionData[lCount])]).ShapeTL = (Point)lAction.ActionData[lCount + 1];
                                ((Rectangular)_screenShapes[Convert.ToInt32(lAction.ActionData[lCount])]).ShapeBR = (Point)lAction.ActionData[lCount + 2];

                                if (((Shape)_screenShapes[Convert.ToInt32(lAction.ActionData[lCount])])._shapeID == DrawingObjects.GROUP)
                                {
                                    if (((Group)_screenShapes[Convert.ToInt32(lAction.ActionData[lCount])]).IsPolyGonGroup || ((Group)_screenShapes[Convert.ToInt32(lAction.ActionData[lCount])]).IsPolyLineGroup)
                                        CommonConstants.blSimulation = true;
                                    ((Group)_screenShapes[Convert.ToInt32(lAction.ActionData[lCount])]).AlignShapes();
                                }
                            }
                        }
                    }
                    else if (lAction.UndoActionID == ActionID.MakeGroup)
                    {
                        // On a popup screen the hide shape is first moved to the end of the list.
                        // The group at ActionData[0] is redone and broken only if that index does
                        // not hold the hide shape.
                        if (_screenType == (int)ScreenTypes.PopupScreen)
                        {
                            ScreenShapeSwapForPopUpScreen();
                            if (!IsBitWizardObjectIndex(Convert.ToInt32(lAction.ActionData[0])))
                                RedoMakeGroupAction(lAction.ActionData);
                        }
                        else
                        RedoMakeGroupAction(lAction.ActionData);
                        // With no data the group is left intact, though a redo entry may already
                        // have been pushed.
                        if (lAction.ActionData.Count > 0)
                        {
                            if (_screenType == (int)ScreenTypes.PopupScreen)
                            {
                                if (!IsBitWizardObjectIndex(Convert.ToInt32(lAction.ActionData[0])))
                                    BreakGroup(Convert.ToInt32(lAction.ActionData[0]),false,true);
                            }
                            else
                            BreakGroup();
                        }
                    }
                    else if (lAction.UndoActionID == ActionID.BreakGroup)
                    {
                        // Undoing a break pushes a bare BreakGroup marker on the redo stack and
                        // regroups through MakeGroup. The last shape in the list is then selected,
                        // unless it is the popup hide shape.
                        _screenRedoActionStack.PushAction(ActionID.BreakGroup);
                        MakeGroup();
                        _screenSelectedShapes.Clear();
                        if (_screenShapes.Count > 0)
                            if (!IsBitWizardObjectIndex(_screenShapes.Count - 1))
                                _screenSelectedShapes.Add(_screenShapes.Count - 1);
                    }
                    else if (lAction.UndoActionID == ActionID.FontChange)
                    {
                        // A font change passes its stored data to RedoFontChange, and this branch
                        // pushes no redo entry of its own.
                        if (lAction.ActionData.Count > 0)
                            RedoFontChange(lAction.ActionData);
                    }
                    else if (lAction.UndoActionID == ActionID.MultiChange)
                    {
                        // Multi-change and multi-add each push their redo entry before restoring
                        // through their Redo helpers.
                        RedoPushMultiChangeAction();
                        RedoMultiChange(lAction.ActionData);
                    }
                    else if (lAction.UndoActionID == ActionID.MultiAdd)
                    {
                        RedoPushMultiAddAction();
                        RedoMultiAdd();
                    }
                    else if (lAction.UndoActionID == ActionID.PropertyChange)
                    {
                        // PushPropertyChange records the current properties on the redo stack
                        // before UndoPropertyChange applies the stored ones.
                        PushPropertyChange(lAction.ActionData, _screenRedoActionStack);
                        UndoPropertyChange(lAction.ActionData); ;
                    }
                    else if (lAction.UndoActionID == ActionID.SendToBack)
                    {
                        // A send-to-back is undone by bringing the shape to the front, and the
                        // bring-to-front branch below does the reverse. An index at or past the
                        // end of the list is skipped.
                        RedoSendToBackAction();
                        if (lAction.ActionData.Count > 0)
                            if (Convert.ToInt32(lAction.ActionData[0]) < _screenShapes.Count)
                                MoveToFrontFunction(Convert.ToInt32(lAction.ActionData[0]));
                    }
                    else if (lAction.UndoActionID == ActionID.BringToFront)
                    {
                        RedoBringToFrontAction();
                        if (lAction.ActionData.Count > 0)
                            if (Convert.ToInt32(lAction.ActionData[0]) < _screenShapes.Count)
                                SendToBackFunction(Convert.ToInt32(lAction.ActionData[0]));
                    }
                    else if (lAction.UndoActionID == ActionID.RungLayout)
                    {
                        ((LadderScreen)this).RedoPushRungLayoutChangeAction();
                        ((LadderScreen)this).objRungManager.TotalRungs = lAction.ActionData.Count;
                        ((LadderScreen)this).objRungManager.ListRungInfo = new ArrayList();
                        // A rung layout entry replaces the whole rung list with its stored
                        // RungInfo items, and the rung count becomes the number of items.
                        for (int lCount = 0; lCount < lAction.ActionData.Count; lCount++)
                        {
                            ((LadderScreen)this).objRungManager.ListRungInfo.Add(
                                (RungInfo)lAction.ActionData[lCount]);
                        }
                        ((LadderScreen)this).objRungManager.RefreshDrawingRect();
                        // A second entry is popped, so undoing a rung layout uses up two entries.
                        // If that entry is a LadderObjectLayout, its data replaces the whole shape
                        // list. On an empty stack or any other failure, control goes to the catch
                        // below.
                        lAction = _screenUndoActionStack.PopupAction();
                        if (lAction.UndoActionID == ActionID.LadderObjectLayout)
                        {
                            _screenShapes.Clear();
                            for (int lCount = 0; lCount < lAction.ActionData.Count; lCount++)
                            {
                                _screenShapes.Add(lAction.ActionData[lCount]);
                            }
                        }
                    }
                    // ScreenFlag is set only when the branch above finished without throwing.
                    ScreenFlag = true;
                }
                catch
                {
                    // Any exception while undoing clears both the undo and the redo history,
                    // because entries may no longer match the shape list.
                    _screenUndoActionStack.Clear();
                    _screenRedoActionStack.Clear();
                }
                // The screen is marked dirty whenever an entry was popped, whether or not the undo
                // succeeded.
                DirtyFlag = true;
            }
            // Object numbers are reassigned after every call, even when nothing was undone.
            AssignScreenObjectNumber();
            // Recording the top entry here lets EndRedoAtNewChange later tell whether a new change
            // has been pushed since this undo.
            _screenUndoTop = _screenUndoActionStack.LastAction;

        }

        /// <summary>
        /// True only when the shape at pIndex has the HIDEPOPUPSCREEN id. An index outside the list
        /// makes the ArrayList indexer throw.
        /// </summary>
        private bool IsBitWizardObjectIndex(int pIndex)
        {
            bool lRstVal = false;
            if (((Shape)_screenShapes[pIndex])._shapeID == DrawingObjects.HIDEPOPUPSCREEN)
                lRstVal = true;
            return lRstVal;
        }

        /// <summary>
        /// On popup screens, moves the first HIDEPOPUPSCREEN shape found to the end of the shape
        /// list if it is not already last. Other screen types are left untouched.
        /// </summary>
        public void ScreenShapeSwapForPopUpScreen()
        {
            if (_screenType == (int)ScreenTypes.PopupScreen)
            {
                // Reads the last element, so an empty shape list would throw here.
                if (!(((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID
                    == DrawingObjects.HIDEPOPUPSCREEN))
                {
                    for (int iShape = 0; iShape < _screenShapes.Count; iShape++)
                    {
                        if (((Shape)_screenShapes[iShape])._shapeID
                        == DrawingObjects.HIDEPOPUPSCREEN)
                        {
                            Shape lShape = (Shape)_screenShapes[iShape];
                            _screenShapes.RemoveAt(iShape);
                            _screenShapes.Add(lShape);
                            // With exactly one shape selected, its stored index is lowered by one
                            // to follow the shift caused by removing the hide shape. Selections of
                            // several shapes are not adjusted.
                            if (_screenSelectedShapes.Count == 1)
                                _screenSelectedShapes[0] = (int)_screenSelectedShapes[0] - 1;
                            break;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Break screen objects group
        /// </summary>
        /// <param name="pShapeID"></param>
        public void BreakGroup(int pShapeID)
        {
            try
            {
                // An index that does not hold a GROUP returns before the selection is touched.
                if (!(((Shape)_screenShapes[pShapeID])._shapeID == DrawingObjects.GROUP))
                    return;

                int lGroupID = pShapeID;
                Group lGroup = (Group)_screenShapes[lGroupID];

                _screenSelectedShapes.Clear();

                // The group is removed even when it has no member list; in that case nothing is
                // inserted.
                if (((Group)_screenShapes[lGroupID]).ShapesInGroup != null)
                {
                    for (int lCount = 0;
                         lCount
                         < ((Group)_screenShapes[lGroupID]).ShapesInGroup.Count;
                         lCount++)
                    {
                        // Members go in just after the group, so the group keeps its index for
                        // the RemoveAt below and a shape after it (a popup's hide shape) stays last.
                        _screenShapes.Insert(lGroupID + lCount + 1,
                            ((Group)_screenShapes[lGroupID]).ShapesInGroup[lCount]);

                        // This reset puts the index back to the group's own position, which the
                        // insertions never move because each one lands after it.
                        lGroupID = pShapeID;
                    }
                }
                // Removing the group shifts its members down by one. Example: a group at index 2
                // with three members puts them at 3, 4 and 5, and after the removal they sit at 2,
                // 3 and 4.
                _screenShapes.RemoveAt(lGroupID);
                DirtyFlag = true;
                // ArrangeZOrder may reorder the list, so members are selected afterwards by
                // looking up their new positions rather than from the insertion indices.
                ArrangeZOrder();
                // The members are selected where the sort put them.
                if (lGroup.ShapesInGroup != null)
                    foreach (Shape lMember in lGroup.ShapesInGroup)
                        _screenSelectedShapes.Add(_screenShapes.IndexOf(lMember));
            }
            catch
            {
                // A failure part-way, such as an index out of range, leaves the list in an unknown
                // state, so both histories are cleared and the screen is marked dirty.
                _screenUndoActionStack.Clear();
                _screenRedoActionStack.Clear();
                DirtyFlag = true;
            }
        }
        public ActionID GetUndoActionID()
        {

            // The bits above the low six of _screenType are compared with the Ladder screen type.
            // When they match, bCompileLadder is set to true on every query for the undo action.
            int ScreenTypeChange = _screenType;
            ScreenTypeChange >>= 6;

            if (ScreenTypeChange == Convert.ToByte(ClassList.ScreenType.Ladder))
            {
                ((LadderScreen)this).bCompileLadder = true;        
            }

            // Only reads the undo stack's top id; nothing is popped.
            return _screenUndoActionStack.GetLastActionID();
        }
        public ActionID GetRedoActionID()
        {

            // The same ladder check as in GetUndoActionID, so asking about redo on a ladder screen
            // also sets bCompileLadder.
            int ScreenTypeChange = _screenType;
            ScreenTypeChange >>= 6;

            if (ScreenTypeChange == Convert.ToByte(ClassList.ScreenType.Ladder))
            {
                ((LadderScreen)this).bCompileLadder = true;  
            }

            // Any redo history left over from before a new change is dropped before the redo top
            // is reported, so a menu check reports no redo once the drawing has changed.
            EndRedoAtNewChange();
            return _screenRedoActionStack.GetLastActionID();
        }

        public void SetLineColor(Color pColor)
        {
            // Every selected shape gets the colour. An empty selection leaves DirtyFlag untouched;
            // the fill and pattern colour setters below follow the same rule.
            if (_screenSelectedShapes.Count > 0)
            {
                for (int lCount = 0; lCount < _screenSelectedShapes.Count; lCount++)
                {
                    ((Shape)_screenShapes[(int)_screenSelectedShapes[lCount]]).SetLineColor(pColor);
                    DirtyFlag = true;
                }
            }
        }
        public void SetFillColor(Color pColor)
        {
            if (_screenSelectedShapes.Count > 0)
            {
                for (int lCount = 0; lCount < _screenSelectedShapes.Count; lCount++)
                {
                    ((Shape)_screenShapes[(int)_screenSelectedShapes[lCount]]).SetFillColor(pColor);
                    DirtyFlag = true;
                }
            }
        }
        public void SetPatternColor(Color pColor)
        {
            if (_screenSelectedShapes.Count > 0)
            {
                for (int lCount = 0; lCount < _screenSelectedShapes.Count; lCount++)
                {
                    ((Shape)_screenShapes[(int)_screenSelectedShapes[lCount]]).SetPatternColor(pColor);
                    DirtyFlag = true;
                }
            }
        }
        public void FillPattern(BrushType pBrushType, Object pBrushValue)
        {
            if (_screenSelectedShapes.Count > 0)
            {
                // Round-rect shapes in the selection are skipped and get no pattern, so a
                // selection made only of round rects leaves the screen clean.
                for (int lCount = 0; lCount < _screenSelectedShapes.Count; lCount++)
                {
                    //...........Version-6 Round Rect Line function not work properly
                    if (((Shape)_screenShapes[(int)_screenSelectedShapes[lCount]])._shapeID == DrawingObjects.ROUNDRECT)
                    {

                    }
                    else //..........End of round rect code here
                    {
                        ((Shape)_screenShapes[(int)_screenSelectedShapes[lCount]]).FillPattern(pBrushType, pBrushValue);
                        DirtyFlag = true;
                    }
                }
            }
        }
        public void SetLineWidth(LineWidth pLineWidth)
        {
            if (_screenSelectedShapes.Count > 0)
            {

                // Only the first selected shape is changed. SingleLine, DoubleLine and TripleLine
                // map to widths 1, 2 and 3, and any other value gives 4.
                if (pLineWidth == LineWidth.SingleLine)
                {
                    ((Shape)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeLineWidth = 1;
                    DirtyFlag = true;
                }
                else if (pLineWidth == LineWidth.DoubleLine)
                {
                    ((Shape)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeLineWidth = 2;
                    DirtyFlag = true;
                }
                else if (pLineWidth == LineWidth.TripleLine)
                {
                    ((Shape)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeLineWidth = 3;
                    DirtyFlag = true;
                }
                else
                {
                    ((Shape)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeLineWidth = 4;
                    DirtyFlag = true;
                }
            }
        }
        public ArrayList GetObjectList()
        {
            // Returns the screen's own list rather than a copy, so a caller's changes alter the
            // screen directly and are not recorded for undo.
            return _screenShapes;
        }
        public ArrayList GetSelectedObjectList()
        {
            // Returns the live selection list of shape indices, which stays valid only while
            // _screenShapes keeps its order.
            return _screenSelectedShapes;
        }
        #endregion Methods

        #region Properties

        public byte NewlyCreatedScreen
        {
            get { return _screenNewlyCreatedScreen; }
            set { _screenNewlyCreatedScreen = value; }
        }
        public List<GlobalKeys> ScreenKeys
        {
            get { return _screenScreenKeys; }
            set { _screenScreenKeys = value; }
        }

        #endregion Properties
    }
}
