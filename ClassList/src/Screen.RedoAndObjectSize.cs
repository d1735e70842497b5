/*
 * Replays redo entries for paste, shape change, layout and grouping on the screen's shape list. It
 * also prepares that list for output by numbering objects and totalling their sizes. The paste
 * redo pushes its undo entry after appending. The change and layout redos push entries in the same
 * index-and-points form before moving anything. The sizing pass walks _screenShapes in order,
 * calls each type's SetTotalSize before reading ShapeObjectSize, and writes screen and chain
 * numbers into shapes and group members as it goes; it also rebuilds polygon and polyline groups
 * in place and clears the selection, so it changes _screenShapes and _screenSelectedShapes rather
 * than only reading them. GetNumberOfDataEntries overwrites the numbers of data entry objects with
 * a separate count starting at 1.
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
        /// Appends each stored object to the end of _screenShapes, so the new objects take indexes
        /// from the old count upward; e.g. with 5 shapes and 2 objects the new indexes are 5 and 6,
        /// and both are selected unless IsBitWizardObjectIndex rejects them. The old selection is
        /// cleared only when there is something to paste, so an empty entry leaves both the
        /// selection and the undo stack untouched.
        /// </summary>
        private void RedoPopupPasteShapeAction(ArrayList parrSelObjects)
        {
            ArrayList arrScreenObjectList = new ArrayList();

            if (parrSelObjects.Count > 0)
                this._screenSelectedShapes.Clear();

            for (int i = 0; i < parrSelObjects.Count; i++)
            {
                this._screenShapes.Add(parrSelObjects[i]);
                // The object just added sits at Count - 1, so that is the index tested and
                // selected.
                if (!(IsBitWizardObjectIndex(this._screenShapes.Count - 1)))
                    this._screenSelectedShapes.Add(this._screenShapes.Count - 1);
            }

            if (parrSelObjects.Count > 0)
            {
                // The undo entry holds the number of objects appended, bit wizard objects included,
                // which an undo removes from the end.
                arrScreenObjectList.Add(parrSelObjects.Count);
                this._screenUndoActionStack.PushAction(ActionID.Paste, arrScreenObjectList);
            }
        }

        /// <summary>
        /// Applies one change entry, held as [index, top-left, bottom-right] or, for a polyline,
        /// [index, PolyLine object]. Before applying it, one Change undo entry of the same form is
        /// pushed for every shape selected now, not only for the shape being changed, so the undo
        /// stack gains as many entries as there are selected shapes, and none when nothing is
        /// selected. An empty entry does nothing at all.
        /// </summary>
        private void RedoPopupChangeShapeAction(ArrayList parrObjectList)
        {
            if (parrObjectList.Count > 0)
            {
                for (int i = 0; i < _screenSelectedShapes.Count; i++)
                {
                    ArrayList arrScreenObjectList = new ArrayList();
                    arrScreenObjectList.Add((int)this._screenSelectedShapes[i]);

                    if (((Shape)_screenShapes[(int)this._screenSelectedShapes[i]])._shapeID == DrawingObjects.LINE)
                    {
                        arrScreenObjectList.Add(((Line)_screenShapes[(int)this._screenSelectedShapes[i]]).ShapeTL);
                        arrScreenObjectList.Add(((Line)_screenShapes[(int)this._screenSelectedShapes[i]]).ShapeBR);
                    }
                    else if (((Shape)_screenShapes[(int)this._screenSelectedShapes[i]])._shapeID == DrawingObjects.POLYLINE)
                    {
                        // A polyline is saved as a new PolyLine built from the shape in place,
                        // because the redo below swaps the list element for another object instead
                        // of moving corner points, so the undo needs a whole object to swap back.
                        arrScreenObjectList.Add(new PolyLine((PolyLine)_screenShapes[(int)this._screenSelectedShapes[i]]));
                    }
                    else
                    {
                        arrScreenObjectList.Add(((Rectangular)_screenShapes[(int)this._screenSelectedShapes[i]]).ShapeTL);
                        arrScreenObjectList.Add(((Rectangular)_screenShapes[(int)this._screenSelectedShapes[i]]).ShapeBR);
                    }

                    this._screenUndoActionStack.PushAction(ActionID.Change, arrScreenObjectList);
                }

                // Convert.ToInt32 reads the index whatever integer type it was boxed as; the type
                // of the shape at that index decides whether elements 1 and 2 are points or
                // element 1 is a shape.
                if (((Shape)this._screenShapes[Convert.ToInt32(parrObjectList[0])])._shapeID == DrawingObjects.LINE)
                {
                    ((Line)_screenShapes[Convert.ToInt32(parrObjectList[0])]).SetTopLeft(((Point)parrObjectList[1]).X, ((Point)parrObjectList[1]).Y);
                    ((Line)_screenShapes[Convert.ToInt32(parrObjectList[0])]).SetBottomRight(((Point)parrObjectList[2]).X, ((Point)parrObjectList[2]).Y);
                }
                else if (((Shape)_screenShapes[Convert.ToInt32(parrObjectList[0])])._shapeID == DrawingObjects.POLYLINE)
                {
                    // RemoveAt followed by Insert at the same index keeps every other shape's
                    // index unchanged, which the stored selection indexes depend on.
                    _screenShapes.RemoveAt(Convert.ToInt32(parrObjectList[0]));
                    _screenShapes.Insert(Convert.ToInt32(parrObjectList[0]), parrObjectList[1]);
                }
                else
                {
                    ((Rectangular)_screenShapes[Convert.ToInt32(parrObjectList[0])]).ShapeTL = (Point)parrObjectList[1];
                    ((Rectangular)_screenShapes[Convert.ToInt32(parrObjectList[0])]).ShapeBR = (Point)parrObjectList[2];
                    // A group's members follow its new corners through AlignShapes; polygon and
                    // polyline groups set the shared CommonConstants.blSimulation flag before that
                    // call.
                    if (((Shape)_screenShapes[Convert.ToInt32(parrObjectList[0])])._shapeID == DrawingObjects.GROUP)
                    {
                        if (((Group)_screenShapes[Convert.ToInt32(parrObjectList[0])]).IsPolyGonGroup || ((Group)_screenShapes[Convert.ToInt32(parrObjectList[0])]).IsPolyLineGroup)
                            CommonConstants.blSimulation = true;
                        ((Group)_screenShapes[Convert.ToInt32(parrObjectList[0])]).AlignShapes();
                    }
                }

                // Afterwards only the changed index is selected.
                if (this._screenShapes.Count > 0)
                {
                    this._screenSelectedShapes.Clear();
                    // Bit wizard objects are left unselected, as in the paste redo.
                    if (!(IsBitWizardObjectIndex(Convert.ToInt32(parrObjectList[0]))))
                        this._screenSelectedShapes.Add(Convert.ToInt32(parrObjectList[0]));
                }
            }
        }

        /// <summary>
        /// Applies a layout entry of consecutive triples [index, top-left, bottom-right], one per
        /// moved shape; e.g. six elements move the shapes named at elements 0 and 3. For a polyline
        /// the second slot of its triple holds the replacement shape object instead of a point. The
        /// corners of the same indexes are recorded as one Layout undo entry before anything moves.
        /// </summary>
        private void RedoPopupLayoutShapeAction(ArrayList parrObjectList)
        {
            ArrayList arrScreenObjectList = new ArrayList();

            // Unlike the single change redo, the objects the entry moves (whatever is selected
            // now) go into one undo entry of the same triple form. A polyline here is stored by
            // its two corner points through the Rectangular cast, not copied.
            for (int j = 0; j < parrObjectList.Count; j += 3)
            {
                int i = Convert.ToInt32(parrObjectList[j]);
                arrScreenObjectList.Add(i);
                if (((Shape)this._screenShapes[i])._shapeID == DrawingObjects.LINE)
                {
                    arrScreenObjectList.Add(((Line)this._screenShapes[i]).ShapeTL);
                    arrScreenObjectList.Add(((Line)this._screenShapes[i]).ShapeBR);
                }
                else
                {
                    arrScreenObjectList.Add(((Rectangular)this._screenShapes[i]).ShapeTL);
                    arrScreenObjectList.Add(((Rectangular)this._screenShapes[i]).ShapeBR);
                }
            }

            // No undo entry is pushed when the entry names no shape.
            if (arrScreenObjectList.Count > 0)
                this._screenUndoActionStack.PushAction(ActionID.Layout, arrScreenObjectList);

            // Moving happens in a second pass, so the undo entry built above holds only corners
            // from before this redo.
            for (int i = 0; i < parrObjectList.Count; i += 3)
            {
                if (((Shape)this._screenShapes[Convert.ToInt32(parrObjectList[i])])._shapeID == DrawingObjects.LINE)
                {
                    ((Line)this._screenShapes[Convert.ToInt32(parrObjectList[i])]).SetTopLeft(((Point)parrObjectList[i + 1]).X, ((Point)parrObjectList[i + 1]).Y);
                    ((Line)this._screenShapes[Convert.ToInt32(parrObjectList[i])]).SetBottomRight(((Point)parrObjectList[i + 2]).X, ((Point)parrObjectList[i + 2]).Y);
                }
                else if (((Shape)_screenShapes[Convert.ToInt32(parrObjectList[i])])._shapeID == DrawingObjects.POLYLINE)
                {
                    // The third slot of a polyline's triple is not read.
                    _screenShapes.RemoveAt(Convert.ToInt32(parrObjectList[i]));
                    _screenShapes.Insert(Convert.ToInt32(parrObjectList[i]), parrObjectList[i + 1]);
                }
                else
                {
                    ((Rectangular)this._screenShapes[Convert.ToInt32(parrObjectList[i])]).ShapeTL = (Point)parrObjectList[i + 1];
                    ((Rectangular)this._screenShapes[Convert.ToInt32(parrObjectList[i])]).ShapeBR = (Point)parrObjectList[i + 2];
                    // A group's members follow its corners, as in the undo of a layout step.
                    if (((Shape)_screenShapes[Convert.ToInt32(parrObjectList[i])])._shapeID == DrawingObjects.GROUP)
                    {
                        // As in the single change redo, only polygon and polyline groups set
                        // CommonConstants.blSimulation before aligning.
                        if (((Group)_screenShapes[Convert.ToInt32(parrObjectList[i])]).IsPolyGonGroup || ((Group)_screenShapes[Convert.ToInt32(parrObjectList[i])]).IsPolyLineGroup)
                            CommonConstants.blSimulation = true;
                        ((Group)_screenShapes[Convert.ToInt32(parrObjectList[i])]).AlignShapes();
                    }
                }
            }
        }

        /// <summary>
        /// When any group index is given, pushes a MakeGroup entry with an empty object list onto
        /// _screenRedoActionStack; the indexes themselves are neither stored nor used to form a
        /// group here.
        /// </summary>
        private void RedoMakeGroupAction(ArrayList parrGroupIndex)
        {
            ArrayList _arrScreenObjectList = new ArrayList();

            if (parrGroupIndex.Count > 0)
            {
                this._screenRedoActionStack.PushAction(ActionID.MakeGroup, _arrScreenObjectList);
            }
        }

        /// <summary>
        /// Walks _screenShapes in list order, numbering each shape and adding its ShapeObjectSize
        /// to the returned total after the type's SetTotalSize has refreshed it. The running number
        /// starts at 1 and is passed through CommonConstants.LOBYTE before it is stored. A group
        /// has no number of its own: its first member reuses the group's number. Example: shapes A,
        /// G with three members, then B give A=1, G=2, members 2, 3 and 4, and B=5. A standalone
        /// polygon or polyline adds ShapeObjectSize once per line in ManyLines, without calling
        /// SetTotalSize first.
        /// </summary>
        private int GetScreenObjectSize()
        {
            int ControlObjectSize = 0;
            int ScreenObjectNumber = 1;
            int ChainedObjectNumber = 0;

            for (int i = 0; i < _screenShapes.Count; i++)
            {
                // With base pop-up type 1, every shape is stamped with the pop-up screen's
                // top-left, converted to Int16, before it is sized.
                if (Prizm3ScreenStructure._BasePopupType == 1)
                {
                    ((Shape)_screenShapes[i]).PopUpScreenLeft = Convert.ToInt16(Prizm3ScreenStructure._TopLeftX);
                    ((Shape)_screenShapes[i]).PopUpScreenTop = Convert.ToInt16(Prizm3ScreenStructure._TopLeftY);
                }
                ((Shape)_screenShapes[i]).ScreenObjectNumber = CommonConstants.LOBYTE(ScreenObjectNumber++);

                // Every command, button and lamp ID listed here is cast to BitWizard for sizing.
                if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.GOTO) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.NEXT) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.PREV) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.GOTOPOPUPSCREEN) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.HIDEPOPUPSCREEN) ||
                    (((Shape)_screenShapes[i])._shapeID == DrawingObjects.SET) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.RESET) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.MOMENTARY) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.TOGGLE) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.HOLDON) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.HOLDOFF) ||
                    (((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITBUTTON) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITLAMP) ||
                    (((Shape)_screenShapes[i])._shapeID == DrawingObjects.WRITEVALUETOTAG) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.ADDVALUETOTAG) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.SUBTRACTVALUEFROMTAG) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.ADDTAGS) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.SUBTRACTTAGS) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.PRINT) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.ACKNOWLEDGE_ALARM) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.ACKNOWLEDGE_ALL_ALARMS) ||
                    (((Shape)_screenShapes[i])._shapeID == DrawingObjects.NEXT_ALARM) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.PREV_ALARM) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK) || (((Shape)_screenShapes[i])._shapeID == DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK))
                {
                    if (Prizm3ScreenStructure._BasePopupType == 1)
                    {
                        // Shapes accepted by CommonConstants.IsBitWizardObject also get the
                        // pop-up's top-left and bottom-right corners, set before SetTotalSize
                        // runs.
                        if (CommonConstants.IsBitWizardObject(((Shape)_screenShapes[i])._shapeID))
                        {
                            ((Shape)_screenShapes[i]).PopUpScreenLeft = Prizm3ScreenStructure._TopLeftX;
                            ((Shape)_screenShapes[i]).PopUpScreenTop = Prizm3ScreenStructure._TopLeftY;
                            ((BitWizard)_screenShapes[i]).PopupScreenTL = new Point((int)Prizm3ScreenStructure._TopLeftX, (int)Prizm3ScreenStructure._TopLeftY);
                            ((BitWizard)_screenShapes[i]).PopupScreenBR = new Point((int)Prizm3ScreenStructure._BottomRightX, (int)Prizm3ScreenStructure._BottomRightY);
                            ((BitWizard)_screenShapes[i]).PopUpScreenTop = Prizm3ScreenStructure._TopLeftY;
                            ((BitWizard)_screenShapes[i]).PopUpScreenRight = Prizm3ScreenStructure._BottomRightX;
                        }
                    }
                    ((BitWizard)_screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)_screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.KEYPAD)
                {
                    ((Keypad)this._screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)this._screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)this._screenShapes[i])._shapeID == DrawingObjects.TEXTWIZARD)
                {
                    ((TextWizard)this._screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)this._screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)this._screenShapes[i])._shapeID == DrawingObjects.WORDBUTTON || ((Shape)this._screenShapes[i])._shapeID == DrawingObjects.WORDLAMP)
                {
                    ((WordWizard)this._screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)this._screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.MULTIPLEBARGRAPH)
                {
                    ((BarGraph)_screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)_screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)this._screenShapes[i])._shapeID == DrawingObjects.SINGLEBARGRAPH)
                {
                    ((SingleBargraph)this._screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)this._screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)this._screenShapes[i])._shapeID == DrawingObjects.DATE)
                {
                    ((Date)this._screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)this._screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)this._screenShapes[i])._shapeID == DrawingObjects.TIME)
                {
                    ((Time)this._screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)this._screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)this._screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATACOIL)
                {
                    ((CoilDisplayData)this._screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)this._screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)this._screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATAREGISTER)
                {
                    ((RegisterDisplayData)this._screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)this._screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)this._screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATAREGISTERTEXT)
                {
                    ((RegisterTextDisplayData)this._screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)this._screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)this._screenShapes[i])._shapeID == DrawingObjects.POLYGON || ((Shape)this._screenShapes[i])._shapeID == DrawingObjects.POLYLINE)
                    ControlObjectSize += ((Shape)this._screenShapes[i]).ShapeObjectSize * ((PolyLine)this._screenShapes[i]).ManyLines.Count;
                else if (((Shape)this._screenShapes[i])._shapeID == DrawingObjects.GROUP)
                {
                    // Taking back the increment made above lets the first member take the group's
                    // number. Each group raises the chain number by one, so the members of the
                    // first group share chain 1, those of the second group share chain 2, and so
                    // on.
                    ScreenObjectNumber--;
                    ChainedObjectNumber++;
                    for (int j = 0; j < ((Group)this._screenShapes[i]).ShapesInGroup.Count; j++)
                    {
                        ((Group)_screenShapes[i]).ShapesInGroup[j].ScreenObjectNumber = CommonConstants.LOBYTE(ScreenObjectNumber++);
                        // The number set here for the next member equals the one it gets on its
                        // own pass, since the counter does not advance in between; the last member
                        // gets only the running number.
                        if (j + 1 < ((Group)_screenShapes[i]).ShapesInGroup.Count)
                        {
                            ((Group)_screenShapes[i]).ShapesInGroup[j + 1].ScreenObjectNumber = CommonConstants.LOBYTE(ScreenObjectNumber);
                            ((Group)_screenShapes[i]).ShapesInGroup[j].ChainedObjectNumber = CommonConstants.LOBYTE(ChainedObjectNumber);
                        }
                        ((Group)_screenShapes[i]).ShapesInGroup[j].ChainedObjectNumber = CommonConstants.LOBYTE(ChainedObjectNumber);
                        // A polygon or polyline group is handled on its first member only, and the
                        // loop stops at the second. The group is selected alone, marked not
                        // temporary and passed to BreakGroup. After that, the element at index i
                        // is read as a PolyLine, and its size is added once.
                        if (((Group)_screenShapes[i]).IsPolyGonGroup || ((Group)_screenShapes[i]).IsPolyLineGroup)
                        {
                            if (j > 0)
                            {
                                break;
                            }
                            _screenSelectedShapes.Clear();
                            _screenSelectedShapes.Add(i);
                            ((Group)_screenShapes[i]).IsTempGroup = false;
                            BreakGroup();
                            ((Shape)_screenShapes[i]).SetTotalSize();
                            ControlObjectSize += ((Shape)_screenShapes[i]).ShapeObjectSize;
                            // A new temporary group is built from the polyline's ManyLines, with
                            // member indexes 0 to Count - 1 and animation from AssignAnimation for
                            // index i. Its polygon or polyline flag is set from the shape's ID,
                            // and it is put back at index i, so the list length and every later
                            // index stay the same.
                            Group Grp = new Group();
                            ArrayList Index = new ArrayList();
                            for (int k = 0; k < ((PolyLine)_screenShapes[i]).ManyLines.Count; k++)
                                Index.Add(k);
                            Grp = AssignAnimation(Grp, i);
                            Grp.AddShapeInGroup(((PolyLine)_screenShapes[i]).ManyLines, Index);
                            Grp.IsTempGroup = true;
                            if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.POLYLINE)
                                Grp.IsPolyLineGroup = true;
                            else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.POLYGON)
                                Grp.IsPolyGonGroup = true;
                            this._screenShapes.RemoveAt(i);
                            if (_screenSelectedShapes.Count > i) _screenSelectedShapes.RemoveAt(i);
                            if (_screenShapes.Count > i)
                                this._screenShapes.Insert(i, Grp);
                            else
                                this._screenShapes.Add(Grp);
                            // The selection made before BreakGroup is cleared, so the method
                            // returns with nothing selected once it has met a poly group.
                            this._screenSelectedShapes.Clear();
                        }
                        else
                        {
                            ((Group)_screenShapes[i]).ShapesInGroup[j].SetTotalSize();
                            ControlObjectSize += ((Group)_screenShapes[i]).ShapesInGroup[j].ShapeObjectSize;
                        }
                    }
                }
                else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITMAP)
                {
                    ((Shape)_screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)_screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.ADVANCEDPICTURE)
                {
                    ((Shape)_screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)_screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.ANALOGMETER)
                {
                    ((AnalogMeter)_screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)_screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.TEXTOBJECT)
                {
                    ((TextObject)_screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)_screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYCOIL)
                {
                    ((CoilDataEntry)_screenShapes[i]).SetTotalSize();
                    ((CoilDataEntry)_screenShapes[i]).ObjectNumber = GetRegDataEntryObjectNumber(i);
                    ControlObjectSize += ((Shape)_screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYREGISTER)
                {
                    ((RegisterDataEntry)_screenShapes[i]).SetTotalSize();
                    ((RegisterDataEntry)_screenShapes[i]).ObjectNumber = GetRegDataEntryObjectNumber(i);
                    ControlObjectSize += ((Shape)_screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.KEYPADPASSWORD)
                {
                    ((KeypadPassword)_screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)_screenShapes[i]).ShapeObjectSize;
                }
                else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.ASCIIKEYPAD)
                {
                    ((AsciiKeypad)_screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)_screenShapes[i]).ShapeObjectSize;
                }
                else
                {
                    ((Shape)_screenShapes[i]).SetTotalSize();
                    ControlObjectSize += ((Shape)_screenShapes[i]).ShapeObjectSize;
                }
            }
            // The total covers every top-level shape except groups, whose own ShapeObjectSize is
            // never added; it also covers the members of ordinary groups, and each poly group
            // once.
            return ControlObjectSize;
        }

        /// <summary>
        /// Gives the same screen and chain numbers as the sizing pass, but does no sizing and
        /// leaves pop-up positions and poly groups untouched. E.g. A, G with members x and y, then
        /// B give A=1, G=2, x=2, y=3, B=4, with chain 1 for x and y.
        /// </summary>
        private void AssignScreenObjectNumber()
        {
            int ScreenObjectNumber = 1;
            int ChainedObjectNumber = 0;

            for (int i = 0; i < _screenShapes.Count; i++)
            {
                ((Shape)_screenShapes[i]).ScreenObjectNumber = CommonConstants.LOBYTE(ScreenObjectNumber++);
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.GROUP)
                {
                    ScreenObjectNumber--;
                    ChainedObjectNumber++;
                    for (int j = 0; j < ((Group)_screenShapes[i]).ShapesInGroup.Count; j++)
                    {
                        ((Group)_screenShapes[i]).ShapesInGroup[j].ScreenObjectNumber = CommonConstants.LOBYTE(ScreenObjectNumber++);
                        if (j + 1 < ((Group)_screenShapes[i]).ShapesInGroup.Count)
                        {
                            ((Group)_screenShapes[i]).ShapesInGroup[j + 1].ScreenObjectNumber = CommonConstants.LOBYTE(ScreenObjectNumber);
                            ((Group)_screenShapes[i]).ShapesInGroup[j].ChainedObjectNumber = CommonConstants.LOBYTE(ChainedObjectNumber);
                        }
                        ((Group)_screenShapes[i]).ShapesInGroup[j].ChainedObjectNumber = CommonConstants.LOBYTE(ChainedObjectNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Counts data entry coil and register shapes at the top level and one level inside groups,
        /// and overwrites each one's ScreenObjectNumber with its place in that count. A group's
        /// members are counted at the group's position in the list. Example: coil, group with
        /// register and text, then register are numbered 1, 2 and 3, and 3 is returned; an empty
        /// list returns 0. Members of a group nested inside a group are not visited.
        /// </summary>
        private byte GetNumberOfDataEntries()
        {
            byte bDataEntryCount = 0;

            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.GROUP)
                {
                    for (int j = 0; j < ((Group)_screenShapes[i]).ShapesInGroup.Count; j++)
                    {
                        if (((Group)_screenShapes[i]).ShapesInGroup[j]._shapeID == DrawingObjects.DATAENTRYCOIL ||
                            ((Group)_screenShapes[i]).ShapesInGroup[j]._shapeID == DrawingObjects.DATAENTRYREGISTER)
                            ((Group)_screenShapes[i]).ShapesInGroup[j].ScreenObjectNumber = (bDataEntryCount = (byte)(bDataEntryCount + 1));
                    }
                }

                // This test is not in an else, but a group's ID is never a data entry ID, so each
                // shape is counted at most once.
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYCOIL ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYREGISTER)
                    ((Shape)_screenShapes[i]).ScreenObjectNumber = (bDataEntryCount = (byte)(bDataEntryCount + 1));
            }

            return bDataEntryCount;
        }
    }
}
