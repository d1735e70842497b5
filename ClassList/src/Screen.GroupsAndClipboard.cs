/*
 * Collects and edits the tag references of shapes that sit inside groups on this screen, picks the
 * mouse cursor for drawing operations, and moves selected shapes to the clipboard. The set and get
 * helpers walk _screenShapes, treat entries whose _shapeID is GROUP as Group, and search each
 * group's ShapesInGroup for a member with a given ObjectID. Tag IDs go into an ArrayList the
 * caller passes in, and an ID is added only when that list doesn't already hold it. Most sources
 * skip -1. Copy and cut both put one ArrayList on the clipboard: five header entries that describe
 * the source screen, then the selected shapes, found through the indices in _screenSelectedShapes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Linq;
using System.Text.RegularExpressions;

namespace ClassList
{
    public partial class Screen
    {
        #region Common Screen Attributes

        /// <summary>
        /// Function to get the Unique tag id for group objects
        /// </summary>
        /// <param name="iShapeIndex"></param>
        /// <param name="arrUniqueTagIDList"></param>
        private void GetUniqueTagIDListForGroup(int iShapeIndex, ArrayList arrUniqueTagIDList)
        {
            // Adds every tag ID used by the members of the group at _screenShapes[iShapeIndex] to
            // arrUniqueTagIDList. The list belongs to the caller and may already hold IDs. Nothing
            // is removed from it, and each ID is added only when Contains reports it absent, so
            // the list keeps first-seen order. The cast to Group throws if that entry is not a
            // group.
            DrawingObjects dObj = DrawingObjects.NOOBJECT;

            int numberOfBars = 0;

            // First pass: tags that depend on the member's kind. Each member is reached again
            // through the full cast chain instead of being held in a local.
            for (int i = 0; i < ((Group)_screenShapes[iShapeIndex]).ShapesInGroup.Count; i++)
            {
                int barIndex = 0;
                dObj = ((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]._shapeID;


                // Data entry registers and keypads give their direct-address tag on top of
                // everything the braced block below adds for them.
                if (dObj == DrawingObjects.DATAENTRYREGISTER || dObj == DrawingObjects.KEYPADWITHTAG)
                {
                    if (!arrUniqueTagIDList.Contains(((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].ShapeDirectAddressTagID))
                        arrUniqueTagIDList.Add(((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].ShapeDirectAddressTagID);
                }
                {
                    // This braced block is not an else. It runs for every member, the two kinds
                    // above included. A member whose indirect-address tag is not -1 adds that tag.
                    if (((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].ShapeIdirectAddressTagID != -1)
                    {
                        if (!arrUniqueTagIDList.Contains(((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].ShapeIdirectAddressTagID))
                        {
                            arrUniqueTagIDList.Add(((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].ShapeIdirectAddressTagID);
                        }
                    }


                    // get tag id list
                    if (dObj == DrawingObjects.BITBUTTON ||
                        dObj == DrawingObjects.SET ||
                        dObj == DrawingObjects.RESET ||
                        dObj == DrawingObjects.MOMENTARY ||
                        dObj == DrawingObjects.TOGGLE ||
                        dObj == DrawingObjects.WRITEVALUETOTAG ||
                        dObj == DrawingObjects.ADDVALUETOTAG ||
                        dObj == DrawingObjects.SUBTRACTVALUEFROMTAG ||
                        dObj == DrawingObjects.ADDTAGS ||
                        dObj == DrawingObjects.SUBTRACTTAGS ||
                        dObj == DrawingObjects.WORDBUTTON
                        )
                    {
                        ((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].GetUniqueTagID(arrUniqueTagIDList);
                    }


                    else
                    {
                        // Reached by kinds other than the button and tag-writing kinds, which pass
                        // the list to their own GetUniqueTagID instead. Each branch below reads
                        // tag slots from the typed member and adds those not equal to -1. Kinds
                        // with no branch add nothing more here.
                        int tagId;
                        if (dObj == DrawingObjects.MULTIPLEBARGRAPH)
                        {
                            // NoofBars limits how many entries of Tagid are read, so a graph with
                            // 3 bars gives at most Tagid[0], Tagid[1] and Tagid[2].
                            numberOfBars = ((BarGraph)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).NoofBars;

                            for (int j = 0; j < numberOfBars; j++)
                            {
                                tagId = ((BarGraph)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).Tagid[j];

                                if (tagId != -1 && !arrUniqueTagIDList.Contains(tagId))
                                    arrUniqueTagIDList.Add(tagId);
                            }
                        }
                        else if (dObj == DrawingObjects.SPEEDOMETER)
                        {
                            // A speedometer always has four Tagid slots read, whatever it uses;
                            // slots holding -1 are skipped.
                            for (int j = 0; j < 4; j++)
                            {
                                tagId = ((SpeedoMeter)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).Tagid[j];

                                if (tagId != -1 && !arrUniqueTagIDList.Contains(tagId))
                                    arrUniqueTagIDList.Add(tagId);
                            }
                        }
                        else if (dObj == DrawingObjects.TREND || dObj == DrawingObjects.HISTORICALTRENDS)
                        {
                            // Trends and historical trends share this path and the Trend cast.
                            // They read NoofTags entries of Tagid, then the span, low-limit and
                            // high-limit tags.
                            for (int j = 0; j < ((Trend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).NoofTags; j++)
                            {
                                tagId = ((Trend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).Tagid[j];

                                if (tagId != -1 && !arrUniqueTagIDList.Contains(tagId))
                                    arrUniqueTagIDList.Add(tagId);
                            }

                            tagId = ((Trend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).SpanTagid;

                            if (tagId != -1 && !arrUniqueTagIDList.Contains(tagId))
                                arrUniqueTagIDList.Add(tagId);

                            tagId = ((Trend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).LowLimitTagid;

                            if (tagId != -1 && !arrUniqueTagIDList.Contains(tagId))
                                arrUniqueTagIDList.Add(tagId);

                            tagId = ((Trend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).HighLimitTagid;

                            if (tagId != -1 && !arrUniqueTagIDList.Contains(tagId))
                                arrUniqueTagIDList.Add(tagId);
                        }
                        else if (dObj == DrawingObjects.XYTREND)
                        {
                            // XY trends read NoofTags entries of Tagid, then
                            // NoofPlotPoint_NEwStyle entries of TagidArray_X.
                            for (int j = 0; j < ((XYTrend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).NoofTags; j++)
                            {
                                tagId = ((XYTrend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).Tagid[j];

                                if (tagId != -1 && !arrUniqueTagIDList.Contains(tagId))
                                    arrUniqueTagIDList.Add(tagId);
                            }

                            for (int j = 0; j < ((XYTrend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).NoofPlotPoint_NEwStyle; j++)
                            {
                                tagId = ((XYTrend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).TagidArray_X[j];

                                if (tagId != -1 && !arrUniqueTagIDList.Contains(tagId))
                                    arrUniqueTagIDList.Add(tagId);
                            }

                            // Each of the NoofRefLine reference lines gives
                            // NoofPointinRefLinetemp[j] X tags, the same number of Y tags and
                            // element 0 of its control-feature list, all passed through
                            // Convert.ToInt32 from their stored element type. For example, two
                            // reference lines with 3 and 2 points give 3+3+1 and 2+2+1 candidate
                            // IDs.
                            for (int j = 0; j < ((XYTrend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).NoofRefLine; j++)
                            {
                                for (barIndex = 0; barIndex < ((XYTrend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).NoofPointinRefLinetemp[j]; barIndex++)
                                {
                                    tagId = (Convert.ToInt32(((XYTrend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i])._TempReflineTagid_X[j][barIndex]));

                                    if (tagId != -1 && !arrUniqueTagIDList.Contains(tagId))
                                        arrUniqueTagIDList.Add(tagId);
                                }

                                for (barIndex = 0; barIndex < ((XYTrend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).NoofPointinRefLinetemp[j]; barIndex++)
                                {
                                    tagId = Convert.ToInt32(((XYTrend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i])._tempReflineTagid_Y[j][barIndex]);

                                    if (tagId != -1 && !arrUniqueTagIDList.Contains(tagId))
                                        arrUniqueTagIDList.Add(tagId);
                                }

                                tagId = Convert.ToInt32(((XYTrend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i])._reference_line_control_feature_tagID[j][0]);

                                if (tagId != -1 && !arrUniqueTagIDList.Contains(tagId))
                                    arrUniqueTagIDList.Add(tagId);
                            }

                            // Last come the low and high limit tags for both axes.
                            tagId = ((XYTrend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).LowLimitTagid;

                            if (tagId != -1 && !arrUniqueTagIDList.Contains(tagId))
                                arrUniqueTagIDList.Add(tagId);

                            tagId = ((XYTrend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).HighLimitTagid;

                            if (tagId != -1 && !arrUniqueTagIDList.Contains(tagId))
                                arrUniqueTagIDList.Add(tagId);

                            tagId = ((XYTrend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).LowLimitTagidY;

                            if (tagId != -1 && !arrUniqueTagIDList.Contains(tagId))
                                arrUniqueTagIDList.Add(tagId);

                            tagId = ((XYTrend)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).HighLimitTagidY;

                            if (tagId != -1 && !arrUniqueTagIDList.Contains(tagId))
                                arrUniqueTagIDList.Add(tagId);
                        }


                        else if (dObj == DrawingObjects.SINGLEBARGRAPH)
                        {
                            // Single bar graphs give only their low and high limit tags in this
                            // branch.
                            tagId = ((SingleBargraph)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).LowLimitTagid;

                            if (tagId != -1 && !arrUniqueTagIDList.Contains(tagId))
                                arrUniqueTagIDList.Add(tagId);

                            tagId = ((SingleBargraph)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).HighLimitTagid;

                            if (tagId != -1 && !arrUniqueTagIDList.Contains(tagId))
                                arrUniqueTagIDList.Add(tagId);
                        }
                    }
                }
            }

            // Second pass over the same members. An animation tag counts only while its animation
            // is switched on, so a member with FlashAnimation false adds nothing for
            // FlashAnimationTagID even when it holds a real ID. Because this pass runs after the
            // first, these IDs follow the kind-specific ones in the list.
            for (int i = 0; i < ((Group)_screenShapes[iShapeIndex]).ShapesInGroup.Count; i++)
            {
                if (((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].ShowHideAnimationTagID != -1 &&
                    !arrUniqueTagIDList.Contains(((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].ShowHideAnimationTagID) &&
                    ((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].ShowHideAnimation)

                    arrUniqueTagIDList.Add(((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].ShowHideAnimationTagID);

                if (((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].FlashAnimationTagID != -1 &&
                    !arrUniqueTagIDList.Contains(((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].FlashAnimationTagID) &&
                    ((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].FlashAnimation)

                    arrUniqueTagIDList.Add(((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].FlashAnimationTagID);
            }
        }

        private void SetLineStartXGroupDirectAddTagID(int piTagID, int piShapeID)
        {
            // Sets piTagID as the start-X direct-address tag of the group member whose ObjectID
            // equals piShapeID. Only group members are searched, so a top-level shape is never
            // matched. The break leaves only the member loop, so later groups are still scanned
            // and a matching member there is set too. The match is cast to Line, which throws if
            // it is another kind.
            int iShapeIndex = 0;
            for (iShapeIndex = 0; iShapeIndex < _screenShapes.Count; iShapeIndex++)
            {
                if (((Shape)_screenShapes[iShapeIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int i = 0; i < ((Group)_screenShapes[iShapeIndex]).ShapesInGroup.Count; i++)
                    {
                        if (((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].ObjectID == piShapeID)
                        {
                            ((Line)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).LineStartXDirectAddressTagID = piTagID;
                            break;
                        }
                    }
                }
            }
        }


        private void SetLineStartYGroupDirectAddTagID(int piTagID, int piShapeID)
        {
            // Same search as the start-X setter, writing LineStartYDirectAddressTagID.
            int iShapeIndex = 0;
            for (iShapeIndex = 0; iShapeIndex < _screenShapes.Count; iShapeIndex++)
            {
                if (((Shape)_screenShapes[iShapeIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int i = 0; i < ((Group)_screenShapes[iShapeIndex]).ShapesInGroup.Count; i++)
                    {
                        if (((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].ObjectID == piShapeID)
                        {
                            {
                                ((Line)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).LineStartYDirectAddressTagID = piTagID;
                                break;
                            }
                        }
                    }
                }
            }
        }

        private void SetLineEndXGroupDirectAddTagID(int piTagID, int piShapeID)
        {
            // Same search as the start-X setter, writing LineEndXDirectAddressTagID.
            int iShapeIndex = 0;
            for (iShapeIndex = 0; iShapeIndex < _screenShapes.Count; iShapeIndex++)
            {
                if (((Shape)_screenShapes[iShapeIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int i = 0; i < ((Group)_screenShapes[iShapeIndex]).ShapesInGroup.Count; i++)
                    {
                        if (((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].ObjectID == piShapeID)
                        {
                            {
                                ((Line)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).LineEndXDirectAddressTagID = piTagID;
                                break;
                            }
                        }
                    }
                }
            }
        }

        private void SetLineEndYGroupDirectAddTagID(int piTagID, int piShapeID)
        {
            // Same search as the start-X setter, writing LineEndYDirectAddressTagID.
            int iShapeIndex = 0;
            for (iShapeIndex = 0; iShapeIndex < _screenShapes.Count; iShapeIndex++)
            {
                if (((Shape)_screenShapes[iShapeIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int i = 0; i < ((Group)_screenShapes[iShapeIndex]).ShapesInGroup.Count; i++)
                    {
                        if (((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i].ObjectID == piShapeID)
                        {
                            {
                                ((Line)((Group)_screenShapes[iShapeIndex]).ShapesInGroup[i]).LineEndYDirectAddressTagID = piTagID;
                                break;
                            }
                        }
                    }
                }
            }
        }

        private byte[] GetLineStartXDirectAddBytesGroupObject(int piShapeId, int iIndex)
        {
            // Returns the start-X direct-address bytes of the grouped Line whose ObjectID equals
            // piShapeId. The iIndex argument is never read: the loop sets it to 0 and uses it as
            // its counter. If no member matches, the newly allocated six-byte array is returned.
            // If members in several groups match, the last one scanned wins, because break ends
            // only the inner loop.
            byte[] bDirectAddBytes = new byte[6];

            for (iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int i = 0; i < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; i++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[i].ObjectID == piShapeId)
                        {
                            {
                                // The Line's own array replaces the default, so its length is
                                // whatever that property holds.
                                bDirectAddBytes = ((Line)((Group)_screenShapes[iIndex]).ShapesInGroup[i]).LineStartXDirectAddressTag;
                                break;
                            }
                        }
                    }
                }
            }
            return bDirectAddBytes;
        }

        private byte[] GetLineStartYDirectAddBytesGroupObject(int piShapeId, int iIndex)
        {
            // Same search and fallback as the start-X getter, reading LineStartYDirectAddressTag.
            byte[] bDirectAddBytes = new byte[6];

            for (iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int i = 0; i < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; i++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[i].ObjectID == piShapeId)
                        {
                            {
                                bDirectAddBytes = ((Line)((Group)_screenShapes[iIndex]).ShapesInGroup[i]).LineStartYDirectAddressTag;
                                break;
                            }
                        }
                    }
                }
            }
            return bDirectAddBytes;
        }

        private byte[] GetLineEndXDirectAddBytesGroupObject(int piShapeId, int iIndex)
        {
            // Same search and fallback as the start-X getter, reading LineEndXDirectAddressTag.
            byte[] bDirectAddBytes = new byte[6];

            for (iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int i = 0; i < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; i++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[i].ObjectID == piShapeId)
                        {
                            {
                                bDirectAddBytes = ((Line)((Group)_screenShapes[iIndex]).ShapesInGroup[i]).LineEndXDirectAddressTag;
                                break;
                            }
                        }
                    }
                }
            }
            return bDirectAddBytes;
        }

        private byte[] GetLineEndYDirectAddBytesGroupObject(int piShapeId, int iIndex)
        {
            // Same search and fallback as the start-X getter, reading LineEndYDirectAddressTag.
            byte[] bDirectAddBytes = new byte[6];

            for (iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int i = 0; i < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; i++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[i].ObjectID == piShapeId)
                        {
                            {
                                bDirectAddBytes = ((Line)((Group)_screenShapes[iIndex]).ShapesInGroup[i]).LineEndYDirectAddressTag;
                                break;
                            }
                        }
                    }
                }
            }
            return bDirectAddBytes;
        }
        #endregion

        #region Events

        /// <summary>
        /// Maps the current drawing operation, and the pSide code when resizing, to a cursor.
        /// Selecting and moving are checked first and ignore pSide. When resizing, 1 and 2 give the
        /// NW-SE arrow, 3 and 4 NE-SW, 5, 6 and 100 horizontal, and 7, 8 and 101 vertical. Any
        /// other code or operation falls through to Cursors.Default.
        /// </summary>
        public Cursor setCursor(int pSide, DrawingOperations pDrawOp)
        {
            if (pDrawOp == DrawingOperations.SELECTING || pDrawOp == DrawingOperations.MOVING)
            {
                return Cursors.SizeAll;
            }
            else if (pDrawOp == DrawingOperations.DRAWING)
            {
                return Cursors.Cross;
            }
            if (pDrawOp == DrawingOperations.RESIZING)
            {
                switch (pSide)
                {
                    case 1:
                        {
                            return Cursors.SizeNWSE;
                        }
                    case 2:
                        {
                            return Cursors.SizeNWSE;
                        }
                    case 3:
                        {
                            return Cursors.SizeNESW;
                        }
                    case 4:
                        {
                            return Cursors.SizeNESW;
                        }
                    case 5:
                        {
                            return Cursors.SizeWE;
                        }
                    case 6:
                        {
                            return Cursors.SizeWE;
                        }
                    case 7:
                        {
                            return Cursors.SizeNS;
                        }
                    case 8:
                        {
                            return Cursors.SizeNS;
                        }
                    case 11: case 12: case 13: case 14: case 15:
                        {
                            // Codes 11 to 15 load arrow.cur from a path relative to the process's
                            // current directory and build a new Cursor on each call. If the file
                            // is absent, the stock arrow is used.
                            if (File.Exists("arrow.cur"))
                            {
                                return new Cursor("arrow.cur");
                            }
                            else
                            {
                                return Cursors.Arrow;
                            }
                        }
                    case 100:
                        {
                            return Cursors.SizeWE;
                        }
                    case 101:
                        {
                            return Cursors.SizeNS;
                        }
                }
            }
            return Cursors.Default;
        }

        private void copy()
        {
            // Puts the selected shapes on the clipboard and leaves them on the screen. An empty
            // selection does nothing, so the clipboard and flags stay unchanged.
            ArrayList copybuffer = new ArrayList();
            DataObject CopyDataObject = new DataObject();
            if (_screenSelectedShapes.Count > 0)
            {
                // Five header entries come first, so whatever reads this buffer finds shapes from
                // index 5 onward. Cut writes the same header layout.
                copybuffer.Add(ScreenNumber);
                copybuffer.Add(_screenProductID);
                copybuffer.Add(_screenProjectType);
                copybuffer.Add(_screenProcessID);
                copybuffer.Add(0);// Screen Description 

                for (int i = 0; i < _screenSelectedShapes.Count; i++)
                {
                    // Entries of _screenSelectedShapes are indices into _screenShapes, unboxed as
                    // int. Shapes are added in selection order, as the shape objects themselves;
                    // no new instances are created here.
                    copybuffer.Add(_screenShapes[(int)_screenSelectedShapes[i]]);
                }

                // DataObject.SetData(object) stores the list under its type's full name,
                // System.Collections.ArrayList, which is the format cut checks for.
                CopyDataObject.SetData(copybuffer);
                Clipboard.SetDataObject(CopyDataObject);

                // _screenPastingTime goes back to 0 on every new copy or cut.
                _screenPastingTime = 0;
                copybuffer = null;
                CopyDataObject = null;
                // Both flags are raised even though copying leaves the shapes unchanged.
                DirtyFlag = true;
                ScreenFlag = true;
            }
        }

        private void cut()
        {
            // Works like copy but also records an undo action and removes the shapes from the
            // screen. An empty selection does nothing.
            if (_screenSelectedShapes.Count != 0)
            {
                ArrayList cutbuffer = new ArrayList();
                DataObject CutDataObject = new DataObject();
                ArrayList tempArrShapesStack = new ArrayList();

                cutbuffer.Add(ScreenNumber);
                cutbuffer.Add(_screenProductID);
                cutbuffer.Add(_screenProjectType);
                cutbuffer.Add(_screenProcessID);
                cutbuffer.Add(0);// Screen Description

                IComparer comp = new myDescendingClass();
                // The selected indices are sorted with myDescendingClass before anything is read,
                // so the clipboard and the undo stack receive shapes in that order. The removal
                // loop below needs this to put higher indices first, because RemoveAt shifts later
                // items down. Removing indices 5 then 2 takes both intended shapes; 2 then 5 would
                // take the shape that was at 6.
                _screenSelectedShapes.Sort(0, _screenSelectedShapes.Count, comp);

                for (int i = 0; i < _screenSelectedShapes.Count; i++)
                {
                    cutbuffer.Add(_screenShapes[(int)_screenSelectedShapes[i]]);
                    tempArrShapesStack.Add(_screenShapes[(int)_screenSelectedShapes[i]]);
                }
                // The undo action is pushed before the clipboard is written. Its own list holds
                // the same shape objects as the clipboard buffer.
                _screenUndoActionStack.PushAction(ActionID.Cut, tempArrShapesStack);
                CutDataObject.SetData(cutbuffer);
                Clipboard.SetDataObject(CutDataObject);
                // Shapes are removed only after the ArrayList format is confirmed on the
                // clipboard. Otherwise the method returns with every shape still on the screen,
                // the selection kept in its sorted order, and the flags untouched.
                if (Clipboard.ContainsData("System.Collections.ArrayList"))
                {
                    for (int i = 0; i < _screenSelectedShapes.Count; i++)
                        _screenShapes.RemoveAt((int)_screenSelectedShapes[i]);
                }
                else
                    return;

                _screenPastingTime = 0;
                // The selection is cleared because its indices no longer point at the shapes that
                // were removed.
                _screenSelectedShapes.Clear();
                cutbuffer = null;
                CutDataObject = null;
                DirtyFlag = true;
                ScreenFlag = true;
            }
        }

        #endregion
    }
}
