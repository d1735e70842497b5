using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ClassList
{
    /// <summary>
    /// The readers ReadScreenObjects calls for the object kinds, tasks and groups, each the mirror
    /// of what WriteScreenObjects (Screen.ObjectWriting) writes.
    /// </summary>
    public partial class Screen
    {
        /// <summary>Bit buttons (object type 61) and bit lamps (62).</summary>
        private void ReadBitWizardObjectInfo(FileStream pFileStream, Shape.EV3Shape pEV3ScreenObject)
        {
            if (pEV3ScreenObject._ObjectType == 61 || pEV3ScreenObject._ObjectType == 62)
            {
                BitWizard bitWizard = new BitWizard(pEV3ScreenObject._TopLeftX, pEV3ScreenObject._TopLeftY, pEV3ScreenObject._BottomRightX, pEV3ScreenObject._BottomRightY);
                bitWizard.ev3ScreenObject = pEV3ScreenObject;
                bitWizard.ScreenNumber = this.ScreenNumber;
                bitWizard.Read(pFileStream);
                _screenShapes.Add(bitWizard);
            }
        }

        /// <summary>Word buttons (63) and word lamps (64).</summary>
        private void ReadWordWizardObjectInfo(FileStream pFileStream, Shape.EV3Shape pEV3ScreenObject)
        {
            if (pEV3ScreenObject._ObjectType == 63 || pEV3ScreenObject._ObjectType == 64)
            {
                WordWizard wordWizard = new WordWizard();
                wordWizard.SetTopLeft(pEV3ScreenObject._TopLeftX, pEV3ScreenObject._TopLeftY);
                wordWizard.SetBottomRight(pEV3ScreenObject._BottomRightX, pEV3ScreenObject._BottomRightY);
                wordWizard._shapeID = pEV3ScreenObject._ObjectType == 64 ? DrawingObjects.WORDLAMP : DrawingObjects.WORDBUTTON;
                wordWizard.ev3ScreenObject = pEV3ScreenObject;
                wordWizard.Read(pFileStream);
                _screenShapes.Add(wordWizard);
            }
        }

        /// <summary>Coil displays (4), register displays (5) and message displays (6).</summary>
        private void ReadDisplayDataObjectInfo(FileStream pFileStream, Shape.EV3Shape pEV3ScreenObject)
        {
            Shape display = null;
            if (pEV3ScreenObject._ObjectType == 4)
                display = new CoilDisplayData(pEV3ScreenObject._TopLeftX, pEV3ScreenObject._TopLeftY, pEV3ScreenObject._BottomRightX, pEV3ScreenObject._BottomRightY);
            else if (pEV3ScreenObject._ObjectType == 5)
                display = new RegisterDisplayData(pEV3ScreenObject._TopLeftX, pEV3ScreenObject._TopLeftY, pEV3ScreenObject._BottomRightX, pEV3ScreenObject._BottomRightY);
            else if (pEV3ScreenObject._ObjectType == 6)
                display = new RegisterTextDisplayData(pEV3ScreenObject._TopLeftX, pEV3ScreenObject._TopLeftY, pEV3ScreenObject._BottomRightX, pEV3ScreenObject._BottomRightY);
            if (display != null)
            {
                display.ev3ScreenObject = pEV3ScreenObject;
                display.Read(pFileStream);
                _screenShapes.Add(display);
            }
        }

        /// <summary>The screen's BS, WS and AH tasks, in the order the writer puts them.</summary>
        private void ReadScreenTasksListInfo(FileStream pFileStream)
        {
            _screenBSTaskIDList.Clear();
            _screenWSTaskIDList.Clear();
            _screenAHTaskIDList.Clear();
            for (int i = 0; i < _screenPrizm3._ToalBSTasks; i++)
                _screenBSTaskIDList.Add(TaskManager.ReadTask(pFileStream));
            for (int i = 0; i < _screenPrizm3._TotalWSTasks; i++)
                _screenWSTaskIDList.Add(TaskManager.ReadTask(pFileStream));
            for (int i = 0; i < _screenPrizm3._TotalAHTasks; i++)
                _screenAHTaskIDList.Add(TaskManager.ReadTask(pFileStream));
        }

        private static bool IsDataEntryShape(Shape pShape)
        {
            return pShape._shapeID == DrawingObjects.DATAENTRYREGISTER || pShape._shapeID == DrawingObjects.DATAENTRYCOIL;
        }

        /// <summary>
        /// The touch tasks of the objects: first those of the data entries, then those of the
        /// other objects, as WriteDataEntryObjectTasks and WriteObjectTasks write them. Polylines
        /// and polygons carry none, and word lamps only inside a group.
        /// </summary>
        private void ReadTaskInfoOfScreenObjects(FileStream pFileStream)
        {
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if (IsDataEntryShape((Shape)_screenShapes[i]))
                    ((Shape)_screenShapes[i]).ReadTaskInfo(pFileStream);
            }
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                Shape shape = (Shape)_screenShapes[i];
                if (IsDataEntryShape(shape) || shape._shapeID == DrawingObjects.POLYLINE || shape._shapeID == DrawingObjects.POLYGON)
                    continue;
                if (shape._shapeID == DrawingObjects.WORDLAMP && shape.ChainedObjectNumber == 0)
                    continue;
                shape.ReadTaskInfo(pFileStream);
            }
        }

        /// <summary>
        /// Puts the objects that share a chain (group) number back into their groups: each group
        /// takes the place of its first member. pLastRecord is the last header read.
        /// </summary>
        private void ReadGroupObjectInfo(bool pIsChained, int pMaxChainNumber, byte[] pLastRecord)
        {
            if (!pIsChained)
                return;
            for (int chain = 1; chain <= pMaxChainNumber; chain++)
            {
                ArrayList members = new ArrayList();
                int first = -1;
                for (int i = 0; i < _screenShapes.Count; i++)
                {
                    if (((Shape)_screenShapes[i])._shapeID != DrawingObjects.GROUP && ((Shape)_screenShapes[i]).ChainedObjectNumber == chain)
                    {
                        if (first == -1)
                            first = i;
                        members.Add(i);
                    }
                }
                if (members.Count == 0)
                    continue;
                Group group = new Group();
                group.AddShapeInGroup(_screenShapes, members);
                for (int k = members.Count - 1; k >= 0; k--)
                    _screenShapes.RemoveAt((int)members[k]);
                _screenShapes.Insert(first, group);
            }
            // Each member had a level of its own: the objects take levels 1..n in list order.
            for (int i = 0; i < _screenShapes.Count; i++)
                ((Shape)_screenShapes[i])._shapeZLevel = i + 1;
        }

        /// <summary>
        /// Gives the members of each (non-polyline) group the group's number (1, 2, ...) as chain
        /// number in their records, and every other object 0, as ReadGroupObjectInfo expects.
        /// </summary>
        private void AssignChainNumbers()
        {
            int chain = 0;
            foreach (Shape shape in _screenShapes)
            {
                Group group = shape as Group;
                if (group != null && !group.IsPolyGonGroup && !group.IsPolyLineGroup)
                {
                    chain = chain % 255 + 1;
                    foreach (Shape member in group.ShapesInGroup)
                        member.ChainedObjectNumber = chain;
                }
                else
                    shape.ChainedObjectNumber = 0;
            }
        }

        /// <summary>Indexes of the objects (or groups holding objects) that take touch tasks.</summary>
        private int[] GetButtonIndices()
        {
            List<int> indices = new List<int>();
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.GROUP)
                {
                    foreach (Shape member in ((Group)_screenShapes[i]).ShapesInGroup)
                        if (IsAddButtonIndex(member))
                            indices.Add(i);
                }
                else if (IsAddButtonIndex((Shape)_screenShapes[i]))
                    indices.Add(i);
            }
            return indices.ToArray();
        }

        /// <summary>Objects that are touched as buttons: bit and word buttons, data entries and keypads.</summary>
        private bool IsAddButtonIndex(Shape pShape)
        {
            return pShape is BitWizard || pShape._shapeID == DrawingObjects.WORDBUTTON || IsDataEntryShape(pShape)
                || pShape._shapeID == DrawingObjects.KEYPAD || pShape._shapeID == DrawingObjects.ASCIIKEYPAD
                || pShape._shapeID == DrawingObjects.CUSTOMKEYPAD || pShape._shapeID == DrawingObjects.KEYPADWITHTAG;
        }

        /// <summary>
        /// Breaks the group that is selected first. A polyline or polygon group that is not
        /// temporary (saving, memory sizing and a double-click clear IsTempGroup first) goes back
        /// to its polyline or polygon, at the group's place, with the group's animation and fill.
        /// </summary>
        public void BreakGroup()
        {
            if (_screenSelectedShapes.Count == 0)
                return;
            int index = Convert.ToInt32(_screenSelectedShapes[0]);
            Group group = _screenShapes[index] as Group;
            if (group == null || group.IsTempGroup || !(group.IsPolyLineGroup || group.IsPolyGonGroup) || group.ShapesInGroup.Count == 0)
            {
                BreakGroup(index);
                return;
            }
            PolyLine poly = group.IsPolyGonGroup ? new Polygon() : new PolyLine();
            poly.SetLineColor(group.ShapesInGroup[0].ShapeLineColor);
            poly.ShapeLineWidth = group.ShapesInGroup[0].ShapeLineWidth;
            poly.ManyLines.AddRange(group.ShapesInGroup);
            poly.SetTopLeft(group.ShapeTL.X, group.ShapeTL.Y);
            poly.SetBottomRight(group.ShapeBR.X, group.ShapeBR.Y);
            poly.SetAnimation(group);
            poly.FlashScrollSpeed = group.FlashScrollSpeed;
            poly.SetFillColor(group.ShapeFillColor);
            poly.ShapeBrushType = group.ShapeBrushType;
            poly.ShapeBrushValue = group.ShapeBrushValue;
            poly.ShapePatternColor = group.ShapePatternColor;
            poly._shapeZLevel = group._shapeZLevel;
            poly.ObjectID = group.ObjectID;
            _screenShapes[index] = poly;
            DirtyFlag = true;
        }

        /// <summary>
        /// Breaks the group at pShapeID; with pAddToUndo the break is recorded for undo, and
        /// without pKeepSelection its members are not left selected.
        /// </summary>
        public void BreakGroup(int pShapeID, bool pAddToUndo, bool pKeepSelection)
        {
            BreakGroup(pShapeID);
            if (pAddToUndo)
                _screenUndoActionStack.PushAction(ActionID.BreakGroup, (ArrayList)_screenSelectedShapes.Clone());
            if (!pKeepSelection)
                _screenSelectedShapes.Clear();
        }

        /// <summary>
        /// While the mouse moves a multiple selection, the selected objects move as one temporary
        /// group; when the move is over, that group is broken up again.
        /// </summary>
        private void makeBreakTempGroup(object sender, MouseEventArgs e, Form f, DrawingOperations pOperation)
        {
            if (pOperation == DrawingOperations.MOVING && e.Button == MouseButtons.Left && _screenSelectedShapes.Count > 1)
            {
                CreateTempGroup();
                // The group starts its move from the press point its members hold (they have not
                // moved yet, so its corner is where they started), as the arrow keys start it.
                Group group = (Group)_screenShapes[_screenShapes.Count - 1];
                group.StartMouseOperation(0, group.ShapesInGroup[0].x1, group.ShapesInGroup[0].y1);
            }
            // While a polyline or polygon is being drawn, its last point follows the mouse also
            // with no button held: the segment being drawn, which the next click keeps.
            if ((e.Button == MouseButtons.Left || pOperation == DrawingOperations.DRAWING && (!_screenNewPolygon || !_screenNewPolyline)) && (pOperation == DrawingOperations.MOVING || pOperation == DrawingOperations.RESIZING || pOperation == DrawingOperations.DRAWING))
            {
                MouseEventArgs relative = new MouseEventArgs(e.Button, e.Clicks, e.X - Prizm3ScreenStructure._TopLeftX, e.Y - Prizm3ScreenStructure._TopLeftY, e.Delta);
                foreach (object index in _screenSelectedShapes)
                {
                    Shape shape = (Shape)_screenShapes[Convert.ToInt32(index)];
                    if (pOperation == DrawingOperations.DRAWING && shape is PolyLine)
                    {
                        Point[] points = ((PolyLine)shape).GetPoints();
                        if (points.Length > 0)
                        {
                            points[points.Length - 1] = new Point(relative.X, relative.Y);
                            ((PolyLine)shape).SetPoints(points);
                        }
                    }
                    else
                        shape.OnMouseMove(ref CommonConstants.DRAWOPERATION, relative, shape._shapeID);
                }
            }
            else if (e.Button == MouseButtons.None && _screenSelectedShapes.Count == 1)
            {
                int index = Convert.ToInt32(_screenSelectedShapes[0]);
                if (index >= 0 && index < _screenShapes.Count && _screenShapes[index] is Group && ((Group)_screenShapes[index]).IsTempGroup
                    && !((Group)_screenShapes[index]).IsPolyLineGroup && !((Group)_screenShapes[index]).IsPolyGonGroup)
                {
                    BreakGroup();
                }
            }
        }
    }
}
