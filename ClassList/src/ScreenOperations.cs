using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ClassList
{
    /// <summary>
    /// Drawing, selection and undo/redo steps of the screen editor, the counts and blocks the
    /// screen writer (Screen.InfoWriting) uses, and the remaining helpers the screen files call.
    /// </summary>
    public partial class Screen
    {
        #region Drawing with the mouse
        /// <summary>Makes a shape of the kind CommonConstants.DRAWOBJECT; null for kinds drawn elsewhere.</summary>
        private Shape CreateShape(DrawingObjects pObject, int pX, int pY)
        {
            switch (pObject)
            {
                case DrawingObjects.LINE: return new Line(pX, pY, pX, pY);
                case DrawingObjects.RECTANGLE: return new Rectangle(pX, pY, pX, pY);
                case DrawingObjects.ELLIPSE: return new Ellipse(pX, pY, pX, pY);
                case DrawingObjects.ROUNDRECT: return new RoundRect(pX, pY, pX, pY);
                case DrawingObjects.ARC: return new Arc(pX, pY, pX, pY);
                case DrawingObjects.PIE: return new Pie(pX, pY, pX, pY);
                case DrawingObjects.Chord: return new Chord(pX, pY, pX, pY);
                case DrawingObjects.TEXTOBJECT:
                    // The text object's properties refuse an empty text, so a drawn one starts with one; its record's
                    // colour bytes take the black text on white it is painted in, as the grid's setters would.
                    TextObject textObject = new TextObject(pX, pY, pX, pY);
                    textObject.TextObjectText = "Text";
                    textObject.ShapeTextColor = Color.Black;
                    textObject.ShapeFillColor = Color.White;
                    return textObject;
                case DrawingObjects.TEXTWIZARD: return new TextWizard(pX, pY, pX, pY);
                case DrawingObjects.BITMAP: return new Picture(pX, pY, pX, pY);
                case DrawingObjects.ADVANCEDPICTURE: return new AdvancedPicture(pX, pY, pX, pY);
                case DrawingObjects.DATAENTRYREGISTER:
                    // The keypad press task the grid's Keypad Yes links to the screen and object, as the factory screens give it.
                    RegisterDataEntry dataEntry = new RegisterDataEntry(pX, pY, pX, pY);
                    dataEntry.SetTasksForFactoryScreenObject(dataEntry.PopUpScreenNumber, ScreenNumber, dataEntry.ObjectNumber);
                    return dataEntry;
                case DrawingObjects.DATAENTRYCOIL: return new CoilDataEntry(pX, pY, pX, pY);
                case DrawingObjects.DISPLAYDATAREGISTER: return new RegisterDisplayData(pX, pY, pX, pY);
                case DrawingObjects.DISPLAYDATACOIL: return new CoilDisplayData(pX, pY, pX, pY);
                case DrawingObjects.DISPLAYDATAREGISTERTEXT: return new RegisterTextDisplayData(pX, pY, pX, pY);
                case DrawingObjects.DATE: return new Date(pX, pY, pX, pY);
                case DrawingObjects.TIME: return new Time(pX, pY, pX, pY);
                case DrawingObjects.SINGLEBARGRAPH: return new SingleBargraph(pX, pY, pX, pY);
                case DrawingObjects.MULTIPLEBARGRAPH: return new BarGraph(pX, pY, pX, pY);
                case DrawingObjects.ANALOGMETER: return new AnalogMeter(pX, pY, pX, pY);
                case DrawingObjects.SPEEDOMETER: return new SpeedoMeter(pX, pY, pX, pY);
                case DrawingObjects.TREND: return new Trend(pX, pY, pX, pY);
                case DrawingObjects.HISTORICALTRENDS: return new HistoricalTrend(pX, pY, pX, pY);
                case DrawingObjects.XYTREND:
                    // Draw > XY Plot > Style 1 or Style 2 (ScreenForm) picks the plot's style: 0, or 1 for the new style.
                    return new XYTrend(pX, pY, pX, pY) { Style = (byte)(CommonConstants._XYSTYLE2 ? 1 : 0) };
                case DrawingObjects.ALARM: return new NewAlarmWindow(pX, pY, pX, pY);
                case DrawingObjects.KEYPAD: return new Keypad(pX, pY, pX, pY);
                case DrawingObjects.ASCIIKEYPAD: return new AsciiKeypad(pX, pY, pX, pY);
                case DrawingObjects.CUSTOMKEYPAD: return new CustomKeypad(pX, pY, pX, pY);
                case DrawingObjects.KEYPADWITHTAG: return new KeypadWithTag(pX, pY, pX, pY);
                case DrawingObjects.KEYPADPASSWORD: return new KeypadPassword(pX, pY, pX, pY);
                case DrawingObjects.EDITPASSWORD: return new EditPassword(pX, pY, pX, pY);
                case DrawingObjects.WORDBUTTON:
                case DrawingObjects.WORDLAMP:
                    // The corners' constructor gives the default states.
                    return new WordWizard(pX, pY, pX, pY, pObject);
                case DrawingObjects.POLYLINE:
                case DrawingObjects.POLYGON:
                case DrawingObjects.GROUP:
                case DrawingObjects.NOOBJECT:
                    return null;
                default:
                    BitWizard button = new BitWizard(pX, pY, pX, pY);
                    button._shapeID = pObject;
                    button.SetDefaultProperties();
                    // An alarm action button presses its alarm key, as the password screen's button presses its key.
                    int iAlarmAction = Array.IndexOf(new[] { DrawingObjects.ACKNOWLEDGE_ALARM, DrawingObjects.ACKNOWLEDGE_ALL_ALARMS, DrawingObjects.NEXT_ALARM, DrawingObjects.PREV_ALARM }, pObject);
                    if (iAlarmAction != -1)
                        button.CopyTaskIDList((int)BitWizard._BitWizardTaskType.eBWPressTasks, new List<int> { TaskManager.AddTask(TaskCode.KeySpecificTask,
                            (byte)new[] { KeyTaskCode.AcknowledgeAlarm, KeyTaskCode.AcknowledgeAllAlarms, KeyTaskCode.NextAlarm, KeyTaskCode.PreviousAlarm }[iAlarmAction]) });
                    // A simple or go-to button presses the task its kind names; its tag and value (target screen) come from the property grid.
                    int iSimpleAction = Array.IndexOf(new[] { DrawingObjects.SET, DrawingObjects.RESET, DrawingObjects.TOGGLE, DrawingObjects.HOLDON, DrawingObjects.HOLDOFF, DrawingObjects.WRITEVALUETOTAG,
                        DrawingObjects.ADDVALUETOTAG, DrawingObjects.SUBTRACTVALUEFROMTAG, DrawingObjects.ADDTAGS, DrawingObjects.SUBTRACTTAGS, DrawingObjects.PRINT, DrawingObjects.HIDEPOPUPSCREEN,
                        DrawingObjects.GOTO, DrawingObjects.GOTOPOPUPSCREEN, DrawingObjects.MOMENTARY }, pObject);
                    // A button's task text, as the project reader (Screen.ObjectInfoXml) gives its kind, shows in its grid (and lets a go-to's grid offer the target).
                    int iTaskText = Array.IndexOf(new[] { DrawingObjects.GOTO, DrawingObjects.NEXT, DrawingObjects.PREV, DrawingObjects.GOTOPOPUPSCREEN, DrawingObjects.HIDEPOPUPSCREEN,
                        DrawingObjects.SET, DrawingObjects.RESET, DrawingObjects.TOGGLE, DrawingObjects.HOLDON, DrawingObjects.HOLDOFF, DrawingObjects.MOMENTARY, DrawingObjects.WRITEVALUETOTAG,
                        DrawingObjects.ADDVALUETOTAG, DrawingObjects.SUBTRACTVALUEFROMTAG, DrawingObjects.ADDTAGS, DrawingObjects.SUBTRACTTAGS, DrawingObjects.PRINT, DrawingObjects.NEXT_ALARM,
                        DrawingObjects.PREV_ALARM, DrawingObjects.ACKNOWLEDGE_ALL_ALARMS, DrawingObjects.ACKNOWLEDGE_ALARM, DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK, DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK }, pObject);
                    if (iTaskText != -1)
                        button.Task = new[] { "GoTo Screen", "Goto Next Screen", "Goto Previous Screen", "Goto Popup Screen", "X", "Set", "Reset", "Toggle", "Hold On", "Hold Off", "Momentary",
                            CommonConstants.WriteValueToTag, CommonConstants.AddAConstantValueToATag, CommonConstants.SubtractAConstantValueFromATag, CommonConstants.AddTagBToTagA,
                            CommonConstants.SubtractTagBFromTagA, "Print Data", CommonConstants.NextAlarm, CommonConstants.PrevAlarm, CommonConstants.AcknowledgeAllAlarms,
                            CommonConstants.AcknowledgeAlarm, CommonConstants.CopyPLCToPrizm, CommonConstants.CopyPrizmToPLC }[iTaskText];
                    if (iSimpleAction != -1)
                        button.CopyTaskIDList((int)BitWizard._BitWizardTaskType.eBWPressTasks, new List<int> { TaskManager.AddTask(new[] { TaskCode.TurnBitOn, TaskCode.TurnBitOff, TaskCode.ToggleBit,
                            TaskCode.TurnBitOn, TaskCode.TurnBitOff, TaskCode.WriteValueToTag, TaskCode.AddaConstValueToTag, TaskCode.SubaConstValueFromTag, TaskCode.AddTagBToTagA,
                            TaskCode.SubTagBFromTagA, TaskCode.PrintData, TaskCode.HidePopUpScreen, TaskCode.GoToScreen, TaskCode.GoToPopUpScreen, TaskCode.TurnBitOn }[iSimpleAction]) });
                    // A recipe button presses its copy task: tag A, tag B and the number of tags come from the property grid; it
                    // starts with feedback, as its grid does.
                    if (pObject == DrawingObjects.TransferRecipe || pObject == DrawingObjects.UploadRecipe)
                    {
                        button.FBTag = true;
                        button.CopyTaskIDList((int)BitWizard._BitWizardTaskType.eBWPressTasks, new List<int> { TaskManager.AddTask(pObject == DrawingObjects.TransferRecipe ?
                            TaskCode.CopyRecipeToPLCBlock : TaskCode.CopyPLCBlockToRecipe, -1, -1, 1) });
                    }
                    return button;
            }
        }

        private void AddShape(object sender, MouseEventArgs e, Form pForm)
        {
            AddShape(sender, e, pForm, null);
        }

        /// <summary>
        /// Starts drawing at the mouse point: pTemplate (a copy of it) or a new shape of the kind
        /// CommonConstants.DRAWOBJECT is added and selected; the mouse moves then size it.
        /// Polylines and polygons get one more segment per click.
        /// </summary>
        private void AddShape(object sender, MouseEventArgs e, Form pForm, Shape pTemplate)
        {
            x1 = x2 = e.X;
            y1 = y2 = e.Y;
            if (CommonConstants.DRAWOBJECT == DrawingObjects.POLYLINE || CommonConstants.DRAWOBJECT == DrawingObjects.POLYGON)
            {
                bool isPolygon = CommonConstants.DRAWOBJECT == DrawingObjects.POLYGON;
                if ((isPolygon ? _screenNewPolygon : _screenNewPolyline) || _screenSelectedShapes.Count == 0 || !(_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])] is PolyLine))
                {
                    PolyLine poly = isPolygon ? new Polygon() : new PolyLine();
                    poly.SetPoints(new Point[] { new Point(e.X, e.Y), new Point(e.X, e.Y) });
                    poly._shapeZLevel = _screenShapes.Count + 1;
                    _screenShapes.Add(poly);
                    _screenSelectedShapes.Clear();
                    _screenSelectedShapes.Add(_screenShapes.Count - 1);
                    if (isPolygon) _screenNewPolygon = false; else _screenNewPolyline = false;
                }
                else
                {
                    PolyLine poly = (PolyLine)_screenShapes[Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1])];
                    List<Point> points = new List<Point>(poly.GetPoints());
                    // The click fixes the point that followed the mouse and starts the next one.
                    points[points.Count - 1] = new Point(e.X, e.Y);
                    points.Add(new Point(e.X, e.Y));
                    poly.SetPoints(points.ToArray());
                }
                DirtyFlag = true;
                return;
            }
            Shape shape = pTemplate != null ? CopyShapeForPaste(pTemplate) : CreateShape(CommonConstants.DRAWOBJECT, e.X, e.Y);
            if (shape == null)
                return;
            if (pTemplate != null)
            {
                int width = shape.ShapeBR.X - shape.ShapeTL.X, height = shape.ShapeBR.Y - shape.ShapeTL.Y;
                shape.SetTopLeft(e.X, e.Y);
                shape.SetBottomRight(e.X + width, e.Y + height);
            }
            shape._shapeZLevel = _screenShapes.Count + 1;
            _screenShapes.Add(shape);
            _screenSelectedShapes.Clear();
            _screenSelectedShapes.Add(_screenShapes.Count - 1);
            DirtyFlag = true;
        }

        /// <summary>A copy of pShape through its copy constructor.</summary>
        private static Shape CopyShapeForPaste(Shape pShape)
        {
            System.Reflection.ConstructorInfo copy = pShape.GetType().GetConstructor(new Type[] { pShape.GetType() });
            return copy != null ? (Shape)copy.Invoke(new object[] { pShape }) : pShape;
        }

        /// <summary>
        /// Mouse down without a drawing tool: a click on a tracker of a selected shape starts
        /// resizing, a click on a shape selects it (Ctrl adds it) and starts moving, and a click
        /// on empty space starts a selection rectangle.
        /// </summary>
        private void isMovingOrSelecting(object sender, MouseEventArgs e, Form pForm)
        {
            int x = e.X - Prizm3ScreenStructure._TopLeftX, y = e.Y - Prizm3ScreenStructure._TopLeftY;
            x1 = x2 = e.X;
            y1 = y2 = e.Y;
            _screenIsControlPressed = (Control.ModifierKeys & Keys.Control) == Keys.Control;
            for (int i = 0; i < _screenSelectedShapes.Count; i++)
            {
                Shape selected = (Shape)_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])];
                int handle = selected.IsPointOnTracker(x, y);
                if (handle > 0)
                {
                    selected.StartMouseOperation(handle, x, y);
                    CommonConstants.DRAWOPERATION = DrawingOperations.RESIZING;
                    _screenUndoResize = true;
                    PushChangeForUndo(Convert.ToInt32(_screenSelectedShapes[i]));
                    return;
                }
            }
            for (int i = _screenShapes.Count - 1; i >= 0; i--)
            {
                if (((Shape)_screenShapes[i]).IsPointInShape(x, y))
                {
                    if (!_screenSelectedShapes.Contains(i))
                    {
                        if (!_screenIsControlPressed)
                            _screenSelectedShapes.Clear();
                        _screenSelectedShapes.Add(i);
                    }
                    foreach (object index in _screenSelectedShapes)
                        ((Shape)_screenShapes[Convert.ToInt32(index)]).StartMouseOperation(0, x, y);
                    CommonConstants.DRAWOPERATION = DrawingOperations.MOVING;
                    _screenUndoMoving = true;
                    PushLayoutForUndo();
                    return;
                }
            }
            if (!_screenIsControlPressed)
                _screenSelectedShapes.Clear();
            CommonConstants.DRAWOPERATION = DrawingOperations.SELECTING;
        }

        private void PushChangeForUndo(int pIndex)
        {
            Shape shape = (Shape)_screenShapes[pIndex];
            ArrayList data = new ArrayList();
            data.Add(pIndex);
            if (shape is PolyLine)
                data.Add(new PolyLine((PolyLine)shape));
            else
            {
                data.Add(shape.ShapeTL);
                data.Add(shape.ShapeBR);
            }
            _screenUndoActionStack.PushAction(ActionID.Change, data);
        }

        private void PushLayoutForUndo()
        {
            ArrayList data = new ArrayList();
            foreach (object index in _screenSelectedShapes)
            {
                Shape shape = (Shape)_screenShapes[Convert.ToInt32(index)];
                data.Add(Convert.ToInt32(index));
                if (shape is PolyLine)
                {
                    data.Add(new PolyLine((PolyLine)shape));
                    data.Add(null);
                }
                else
                {
                    data.Add(shape.ShapeTL);
                    data.Add(shape.ShapeBR);
                }
            }
            if (data.Count > 0)
                _screenUndoActionStack.PushAction(ActionID.Layout, data);
        }

        /// <summary>Mouse up after a selection rectangle: selects the shapes inside it.</summary>
        private void isReSelecting(object sender, MouseEventArgs e)
        {
            if (CommonConstants.DRAWOPERATION != DrawingOperations.SELECTING)
                return;
            System.Drawing.Rectangle area = System.Drawing.Rectangle.FromLTRB(Math.Min(x1, x2) - Prizm3ScreenStructure._TopLeftX, Math.Min(y1, y2) - Prizm3ScreenStructure._TopLeftY,
                Math.Max(x1, x2) - Prizm3ScreenStructure._TopLeftX, Math.Max(y1, y2) - Prizm3ScreenStructure._TopLeftY);
            if (area.Width == 0 && area.Height == 0)
                return;
            ArrayList selected = new ArrayList();
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if (area.Contains(((Shape)_screenShapes[i]).GetShapeRect()) && !_screenSelectedShapes.Contains(i) && !IsBitWizardObjectIndex(i))
                {
                    _screenSelectedShapes.Add(i);
                    selected.Add(i);
                }
            }
            if (selected.Count > 0)
                _screenUndoActionStack.PushAction(ActionID.SelectMulti, selected);
        }

        /// <summary>Mouse up: a move or resize is over (a resized group's members fill its new frame); the operation goes back to NONE.</summary>
        private void MouseUpForOperation(object sender, MouseEventArgs e)
        {
            if (CommonConstants.DRAWOPERATION == DrawingOperations.MOVING || CommonConstants.DRAWOPERATION == DrawingOperations.RESIZING || CommonConstants.DRAWOPERATION == DrawingOperations.SELECTING)
            {
                foreach (object index in _screenSelectedShapes)
                {
                    if (CommonConstants.DRAWOPERATION == DrawingOperations.RESIZING && _screenShapes[Convert.ToInt32(index)] is Group)
                        ((Group)_screenShapes[Convert.ToInt32(index)]).AlignShapes();
                    ((Shape)_screenShapes[Convert.ToInt32(index)]).EndMouseOperation();
                }
                if (CommonConstants.DRAWOPERATION != DrawingOperations.SELECTING)
                    DirtyFlag = true;
                // A click that moved or resized nothing takes back the entry its mouse down pushed, so the redo history stays (EndRedoAtNewChange).
                if ((_screenUndoMoving || _screenUndoResize) && x1 == x2 && y1 == y2)
                    _screenUndoActionStack.PopupAction();
                CommonConstants.DRAWOPERATION = DrawingOperations.NONE;
                _screenUndoMoving = false;
                _screenUndoResize = false;
            }
        }

        /// <summary>
        /// Mouse up while drawing: the new shape gets its final corners (at least its minimum
        /// size) and its record size, and the addition is recorded for undo (a polyline's or polygon's
        /// when it ends, in Screen_DoubleClick).
        /// </summary>
        private void FinishShapeDrawing(object sender, MouseEventArgs e)
        {
            if (CommonConstants.DRAWOBJECT == DrawingObjects.POLYLINE || CommonConstants.DRAWOBJECT == DrawingObjects.POLYGON)
                return;
            int index = Convert.ToInt32(_screenSelectedShapes[_screenSelectedShapes.Count - 1]);
            Shape shape = (Shape)_screenShapes[index];
            int left = Math.Min(shape.ShapeTL.X, shape.ShapeBR.X), top = Math.Min(shape.ShapeTL.Y, shape.ShapeBR.Y);
            int right = Math.Max(shape.ShapeTL.X, shape.ShapeBR.X), bottom = Math.Max(shape.ShapeTL.Y, shape.ShapeBR.Y);
            if (!(shape is Line))
            {
                right = Math.Max(right, left + shape.MinimumWidth);
                bottom = Math.Max(bottom, top + shape.Minimumheight);
                shape.SetTopLeft(left, top);
                shape.SetBottomRight(right, bottom);
            }
            // An arc or pie made at the click point has both handles there: they go to its bounds.
            if (shape is Arc)
                ((Arc)shape).SetDefaultControlPoints();
            shape.SetTotalSize();
            ArrayList data = new ArrayList();
            data.Add(shape);
            _screenUndoActionStack.PushAction(ActionID.Add, data);
            CommonConstants.DRAWOPERATION = DrawingOperations.NONE;
            DirtyFlag = true;
        }
        #endregion

        #region Undo and redo steps
        /// <summary>Groups the selected shapes (the undo of a break).</summary>
        public void MakeGroup()
        {
            if (_screenSelectedShapes.Count < 2)
                return;
            ArrayList indices = (ArrayList)_screenSelectedShapes.Clone();
            indices.Sort();
            Group group = new Group();
            group.AddShapeInGroup(_screenShapes, indices);
            for (int i = indices.Count - 1; i >= 0; i--)
                _screenShapes.RemoveAt(Convert.ToInt32(indices[i]));
            _screenShapes.Add(group);
            group._shapeZLevel = _screenShapes.Count;
            _screenSelectedShapes.Clear();
            _screenSelectedShapes.Add(_screenShapes.Count - 1);
            DirtyFlag = true;
        }

        /// <summary>
        /// Groups the selected shapes (the Group menu, and a grouping redone); the step goes on
        /// the undo stack with the group's index, which the undo breaks again.
        /// </summary>
        public void MakeGroupFunction()
        {
            if (_screenSelectedShapes.Count < 2)
                return;
            MakeGroup();
            _screenUndoActionStack.PushAction(ActionID.MakeGroup, (ArrayList)_screenSelectedShapes.Clone());
        }

        /// <summary>Sets the font of the selected shapes: a product font index, or a Windows font.</summary>
        public void ChangeFont(byte pFontIndex, bool pFromUndoRedo)
        {
            foreach (object index in _screenSelectedShapes)
                ((Shape)_screenShapes[Convert.ToInt32(index)]).ShapeFont = pFontIndex;
            DirtyFlag = true;
        }

        public void ChangeFont(Font pFont, bool pFromUndoRedo)
        {
            foreach (object index in _screenSelectedShapes)
            {
                TextWizard text = _screenShapes[Convert.ToInt32(index)] as TextWizard;
                if (text != null)
                    text.MappedFont = pFont;
            }
            DirtyFlag = true;
        }

        /// <summary>Undoes a font change recorded as (old font or null, old font index).</summary>
        private void RedoFontChange(ArrayList pActionData)
        {
            if (pActionData[0] == null)
                ChangeFont(Convert.ToByte(pActionData[1]), true);
            else
                ChangeFont((Font)pActionData[0], true);
        }

        /// <summary>Puts the shapes of a multiple change back: (Z level, top-left, bottom-right) triples.</summary>
        private void RedoMultiChange(ArrayList pActionData)
        {
            for (int i = 0; i + 2 < pActionData.Count; i += 3)
            {
                Shape shape = _screenShapes.OfType<Shape>().FirstOrDefault(s => s._shapeZLevel == Convert.ToInt32(pActionData[i]));
                if (shape == null)
                    continue;
                if (pActionData[i + 1] is Point)
                {
                    shape.SetTopLeft(((Point)pActionData[i + 1]).X, ((Point)pActionData[i + 1]).Y);
                    shape.SetBottomRight(((Point)pActionData[i + 2]).X, ((Point)pActionData[i + 2]).Y);
                }
                if (shape is Group)
                    ((Group)shape).AlignShapes();
            }
            DirtyFlag = true;
        }

        /// <summary>Records the last added shapes for redo before a multiple add is undone.</summary>
        private void RedoPushMultiAddAction()
        {
            ArrayList data = new ArrayList();
            foreach (object index in _screenSelectedShapes)
                data.Add(_screenShapes[Convert.ToInt32(index)]);
            _screenRedoActionStack.PushAction(ActionID.MultiAdd, data);
        }

        /// <summary>Undoes a multiple add: the selected (just added) shapes are removed.</summary>
        private void RedoMultiAdd()
        {
            ArrayList indices = (ArrayList)_screenSelectedShapes.Clone();
            indices.Sort();
            for (int i = indices.Count - 1; i >= 0; i--)
                _screenShapes.RemoveAt(Convert.ToInt32(indices[i]));
            _screenSelectedShapes.Clear();
            DirtyFlag = true;
        }

        /// <summary>Records the shapes and tasks a property change entry names (by ObjectID, by TaskID) on pStack, for the other of undo and redo: the shapes
        /// and tasks themselves, which UndoPropertyChange takes off the screen and the task list, so a button keeps its own tasks and no task is copied.</summary>
        private void PushPropertyChange(ArrayList pActionData, ActionStack pStack)
        {
            ArrayList data = new ArrayList();
            foreach (Shape entry in pActionData.OfType<Shape>())
                for (int index = 0; index < _screenShapes.Count; index++)
                    if (((Shape)_screenShapes[index]).ObjectID == entry.ObjectID)
                        data.Add(_screenShapes[index]);
            foreach (Task task in pActionData.OfType<Task>())
                data.Add(TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(task.TaskID)]);
            pStack.PushAction(ActionID.PropertyChange, data);
        }

        /// <summary>Puts back the shapes of a property change, each in place of the shape of its ObjectID and at its z-level, so the next z-order step keeps the order
        /// (a group's members, which it shares with the shape it replaces, fitted into its bounds), and its tasks, each in place of the task of its TaskID.</summary>
        private void UndoPropertyChange(ArrayList pActionData)
        {
            foreach (Shape objCopy in pActionData.OfType<Shape>())
                for (int i = 0; i < _screenShapes.Count; i++)
                    if (((Shape)_screenShapes[i]).ObjectID == objCopy.ObjectID)
                    {
                        objCopy._shapeZLevel = ((Shape)_screenShapes[i])._shapeZLevel;
                        _screenShapes[i] = objCopy;
                        if (objCopy is Group)
                            ((Group)objCopy).AlignShapes();
                    }
            foreach (Task task in pActionData.OfType<Task>())
                TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(task.TaskID)] = task;
            DirtyFlag = true;
        }
        #endregion

        #region Counts and blocks the screen writer uses
        /// <summary>Number of shapes on the screen, counting the members of groups.</summary>
        private int noOfShapesInScreen()
        {
            int count = 0;
            foreach (Shape shape in _screenShapes)
                count += shape is Group && !((Group)shape).IsPolyGonGroup && !((Group)shape).IsPolyLineGroup ? ((Group)shape).ShapesInGroup.Count : 1;
            return count;
        }

        public bool IsScreenContainsHistoricalTrend()
        {
            foreach (Shape shape in _screenShapes)
            {
                if (shape._shapeID == DrawingObjects.HISTORICALTRENDS)
                    return true;
                if (shape is Group && ((Group)shape).ShapesInGroup.Exists(s => s._shapeID == DrawingObjects.HISTORICALTRENDS))
                    return true;
            }
            return false;
        }

        /// <summary>Keys the objects of the screen add (touch keys of buttons, data entries, keypads).</summary>
        private short GetTotalNumberOfKeys()
        {
            return Convert.ToInt16(GetButtonIndices().Length);
        }

        /// <summary>Bytes of the objects' touch task records, as WriteDataEntryObjectTasks and WriteObjectTasks write them.</summary>
        private int GetTotalScreenKeysSize()
        {
            int bytes = 0;
            foreach (Shape shape in _screenShapes)
            {
                IEnumerable<Shape> members = shape is Group ? (IEnumerable<Shape>)((Group)shape).ShapesInGroup : new Shape[] { shape };
                if (shape is Group && (((Group)shape).IsPolyGonGroup || ((Group)shape).IsPolyLineGroup))
                    continue;
                foreach (Shape member in members)
                {
                    if (!(shape is Group) && member._shapeID == DrawingObjects.WORDLAMP)
                        continue;
                    bytes += 3;
                    foreach (int id in member.GetAllTaskID())
                        bytes += TaskManager.GetTotalSize(id);
                }
            }
            return bytes;
        }

        private int TaskListBytes(List<int> pTaskIDs)
        {
            int bytes = 0;
            foreach (int id in pTaskIDs)
                bytes += TaskManager.GetTotalSize(id);
            return bytes;
        }

        /// <summary>The task blocks of the screen must fit the 16-bit sizes of its header.</summary>
        private bool CompilationErrorForScreenKeysTaskByes()
        {
            int bytes = GetTotalScreenKeysSize();
            foreach (GlobalKeys key in _screenScreenKeys)
            {
                key.SetGlobalKeyByteSize();
                bytes += key.Bytes4Keys + 4;
            }
            return bytes > short.MaxValue;
        }

        private bool CompilationErrorForBSScreenTaskByes() { return TaskListBytes(_screenBSTaskIDList) > short.MaxValue; }
        private bool CompilationErrorForWSScreenTaskByes() { return TaskListBytes(_screenWSTaskIDList) > short.MaxValue; }
        private bool CompilationErrorForAHScreenTaskByes() { return TaskListBytes(_screenAHTaskIDList) > short.MaxValue; }

        /// <summary>Two members of the group at pIndex overlap where such objects may not.</summary>
        private bool IsWithinGroupOverlapping(int pIndex)
        {
            Group group = _screenShapes[pIndex] as Group;
            if (group == null || group.IsPolyGonGroup || group.IsPolyLineGroup)
                return false;
            for (int i = 0; i < group.ShapesInGroup.Count; i++)
                for (int j = i + 1; j < group.ShapesInGroup.Count; j++)
                    if ((group.ShapesInGroup[i].IsShapeTypeisNotAllowedOverlappedobjects() || group.ShapesInGroup[j].IsShapeTypeisNotAllowedOverlappedobjects())
                        && group.ShapesInGroup[i].Rectangle().IntersectsWith(group.ShapesInGroup[j].Rectangle()))
                        return true;
            return false;
        }

        /// <summary>The associated screen numbers, two bytes each.</summary>
        private void WriteAssociatedScreenNumbers(FileStream pFileStream)
        {
            foreach (object number in _screenArrAssScreenNo)
                pFileStream.Write(BitConverter.GetBytes(Convert.ToUInt16(number)), 0, 2);
        }

        /// <summary>The block list bytes of the screen (_ScreenBlocksSize of them).</summary>
        private void WriteScreenBlockList(FileStream pFileStream)
        {
            byte[] blocks = _screenBlockListBytes.Count > 0 ? _screenBlockListBytes.ToArray() : (_screenBlockList ?? new byte[0]);
            pFileStream.Write(blocks, 0, blocks.Length);
        }

        /// <summary>The picture bytes of each member of the group at pIndex.</summary>
        private void WriteGroupPictureBytes(FileStream pFileStream, int pIndex)
        {
            foreach (Shape member in ((Group)_screenShapes[pIndex]).ShapesInGroup)
            {
                Rectangular rectangular = member as Rectangular;
                if (rectangular != null)
                {
                    rectangular.SetTotalSize();
                    rectangular.GetDownloadable(pFileStream, 0);
                }
            }
        }

        private void WriteGroupPictureBytes_TT(FileStream pFileStream, int pIndex)
        {
            WriteGroupPictureBytes(pFileStream, pIndex);
        }
        #endregion

        #region Other helpers
        /// <summary>The screen background colour index makes shapes filled with it transparent.</summary>
        private void SetTransparentProperty(byte pBackgroundColorIndex)
        {
            foreach (Shape shape in _screenShapes)
                shape.IsShapeTransparent = shape.ShapeBgColor == pBackgroundColorIndex && shape.IsShapeTypeisNotAllowedOverlappedobjects();
        }

        /// <summary>Name of the table of the factory screen template for a product.</summary>
        private string GetTableNameFHWT(int pProductID)
        {
            return "FHWT_" + pProductID.ToString();
        }

        /// <summary>
        /// The texts of property pPropertyName of the shape at pIndex, one per language; "TextChar[2]"
        /// names the texts of state 2 of a word lamp or word button.
        /// </summary>
        private List<string> GetText(DrawingObjects pShapeID, int pIndex, string pPropertyName)
        {
            List<string> texts = new List<string>();
            Shape shape = (Shape)_screenShapes[pIndex];
            string[] name = pPropertyName.TrimEnd(']').Split('[');
            System.Reflection.PropertyInfo property = shape.GetType().GetProperty(name[0]);
            System.Reflection.FieldInfo field = shape.GetType().GetField(name[0]);
            object value = property != null ? property.GetValue(shape, null) : field != null ? field.GetValue(shape) : null;
            if (value is ushort[][][])
                value = ((ushort[][][])value)[Convert.ToInt32(name[1])];
            if (value is ushort[][])
            {
                foreach (ushort[] text in (ushort[][])value)
                    texts.Add(text == null ? "" : CommonConstants.UShortArrayToString(text));
            }
            else if (value is int[][])
            {
                foreach (int[] text in (int[][])value)
                    texts.Add(text == null ? "" : CommonConstants.IntArrayToString(text));
            }
            else if (value != null)
                texts.Add(Convert.ToString(value));
            // A word lamp's or word button's texts are kept for 9 languages; its own languages are the columns.
            if (shape is WordWizard)
                texts = texts.GetRange(0, Math.Min(texts.Count, ((WordWizard)shape).ComProp.sNoOfLang));
            return texts;
        }

        /// <summary>Adds a message display for the factory screens.</summary>
        private void SetPropertiesOfRegTextDisplayData(byte pbBorder, byte pbBackGrndClr, byte pbFont, int piBtmRghtX, int piBtmRghtY, int piTopLftX, int piTopLftY, byte pbNoOfPairs, int piZlevel)
        {
            RegisterTextDisplayData display = new RegisterTextDisplayData(piTopLftX, piTopLftY, piBtmRghtX, piBtmRghtY);
            display.ShapeBorder = pbBorder;
            display.ShapeBgColor = pbBackGrndClr;
            display.ShapeFont = pbFont;
            display.TotalNoOfPairsOfRangeAndTexts = pbNoOfPairs;
            display.SetTextDisplayDataProperties();
            display.ScreenNumber = ScreenNumber;
            display._shapeZLevel = piZlevel;
            _screenShapes.Add(display);
        }

        /// <summary>Bit buttons of a Prizm project file (object type 61).</summary>
        private void ReadBitWizardObjectInfo_Prizm(FileStream pFileStream, Shape.EV3Shape pEV3ScreenObject)
        {
            ReadBitWizardObjectInfo(pFileStream, pEV3ScreenObject);
        }

        private void ReadWordWizardObjectInfo_Prizm(FileStream pFileStream, Shape.EV3Shape pEV3ScreenObject)
        {
            ReadWordWizardObjectInfo(pFileStream, pEV3ScreenObject);
        }
        #endregion
    }
}
