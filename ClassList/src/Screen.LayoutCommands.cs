/*
 * Runs the layout commands on the screen's selected shapes: centering, even spacing, equal sizing,
 * z-order changes and horizontal flip. The selection is _screenSelectedShapes, an ArrayList of int
 * indices into _screenShapes, and every command reads shapes through those indices. The two align,
 * two spacing and two sizing commands each record index, old ShapeTL and old ShapeBR triples
 * before they change anything, then set DirtyFlag and push those triples as one Layout undo
 * action. The z-order commands change _shapeZLevel numbers and then call ArrangeZOrder, which
 * re-sorts _screenShapes by level and carries selection indices along with the moved shapes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Drawing;
using ClassList;

namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// Centers each selected shape across the width of _screenPrizm3 and keeps its Y
        /// coordinates and its width.
        /// </summary>
        public void AlignMiddleHorizontally()
        {
            int intWidth = 0;
            // Holds the full width of _screenPrizm3 (right edge minus left edge), not a midpoint.
            // The loop halves it, so the center is measured from x 0.
            Int32 intScreenMidValue = Convert.ToInt32((_screenPrizm3._BottomRightX - _screenPrizm3._TopLeftX));
            ArrayList lstPrevProp = new ArrayList();
            Point pnt = new Point(0, 0);
            for (int i = 0; i < _screenSelectedShapes.Count; i++)
            {
                // Three entries per shape (index, old TL, old BR), taken before any change,
                // including the line swap below, so undo restores the exact original corners.
                lstPrevProp.Add((int)_screenSelectedShapes[i]);
                lstPrevProp.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL);
                lstPrevProp.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR);
                DrawingObjects objId = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]])._shapeID;
                // A line may be stored with TL.X > BR.X. Swapping its endpoints first makes the
                // width below non-negative.
                if (objId == DrawingObjects.LINE)
                    ExchangeLineTLBR(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.X, ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.X, (int)_screenSelectedShapes[i]);
                intWidth = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.X - ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.X;
                // With a width of 800 and a shape 100 wide, TL.X becomes 400 - 50 = 350 and BR.X
                // becomes 400 + 50 = 450.
                pnt.X = intScreenMidValue / 2 - intWidth / 2;
                pnt.Y = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.Y;
                ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL = pnt;
                pnt.X = intScreenMidValue / 2 + intWidth / 2;
                pnt.Y = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.Y;
                ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR = pnt;
                // After a group's bounds change, AlignShapes is called on it. For polygon and
                // polyline groups, CommonConstants.blSimulation is set to true first.
                if (objId == DrawingObjects.GROUP)
                {
                    if (((Group)_screenShapes[(int)_screenSelectedShapes[i]]).IsPolyGonGroup == true || ((Group)_screenShapes[(int)_screenSelectedShapes[i]]).IsPolyLineGroup == true)
                        CommonConstants.blSimulation = true;
                    ((Group)_screenShapes[(int)_screenSelectedShapes[i]]).AlignShapes();
                }

            }
            // The undo action is pushed even when the selection is empty; the list is then empty.
            DirtyFlag = true;
            _screenUndoActionStack.PushAction(ActionID.Layout, lstPrevProp);
        }
        /// <summary>
        /// Vertical twin of AlignMiddleHorizontally. It centers each selected shape within the
        /// height of _screenPrizm3 and keeps X and height.
        /// </summary>
        public void AlignMiddleVertically()
        {
            int intHeight = 0;
            Int32 intScreenMidValue = Convert.ToInt32((_screenPrizm3._BottomRightY - _screenPrizm3._TopLeftY));
            ArrayList lstPrevProp = new ArrayList();
            Point pnt = new Point(0, 0);
            for (int i = 0; i < _screenSelectedShapes.Count; i++)
            {
                lstPrevProp.Add((int)_screenSelectedShapes[i]);
                lstPrevProp.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL);
                lstPrevProp.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR);
                DrawingObjects objId = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]])._shapeID;
                // The endpoint swap still compares X coordinates here, so a line whose TL.Y > BR.Y
                // keeps that order and gets a negative height below.
                if (objId == DrawingObjects.LINE)
                    ExchangeLineTLBR(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.X, ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.X, (int)_screenSelectedShapes[i]);
                intHeight = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.Y - ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.Y;
                // With a height of 600 and a shape 40 tall, TL.Y becomes 300 - 20 = 280 and BR.Y
                // becomes 320.
                pnt.Y = intScreenMidValue / 2 - intHeight / 2;
                pnt.X = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.X;
                ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL = pnt;
                pnt.Y = intScreenMidValue / 2 + intHeight / 2;
                pnt.X = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.X;
                ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR = pnt;
                if (objId == DrawingObjects.GROUP)
                {
                    if (((Group)_screenShapes[(int)_screenSelectedShapes[i]]).IsPolyGonGroup == true || ((Group)_screenShapes[(int)_screenSelectedShapes[i]]).IsPolyLineGroup == true)
                        CommonConstants.blSimulation = true;
                    ((Group)_screenShapes[(int)_screenSelectedShapes[i]]).AlignShapes();
                }
            }
            DirtyFlag = true;
            _screenUndoActionStack.PushAction(ActionID.Layout, lstPrevProp);
        }
        /// <summary>
        /// Swaps the whole TL and BR points of the shape at pSelectedShape, but only when pTLPoint
        /// &gt; pBRPoint. The line is the same segment afterwards, with its endpoints stored in the
        /// other order.
        /// </summary>
        private void ExchangeLineTLBR(int pTLPoint, int pBRPoint, int pSelectedShape)
        {
            if (pTLPoint > pBRPoint)
            {
                Point TempPoint = ((Shape)_screenShapes[pSelectedShape]).ShapeTL;
                ((Shape)_screenShapes[pSelectedShape]).ShapeTL = ((Shape)_screenShapes[pSelectedShape]).ShapeBR;
                ((Shape)_screenShapes[pSelectedShape]).ShapeBR = TempPoint;
            }
        }
        /// <summary>
        /// Moves a span [pTLNewPoint, pBRNewPoint] onto pReferencePoint while keeping its length,
        /// and leaves it as it is when it is already on the near side.
        /// </summary>
        private void GetNewCoorToAlignShapes(DrawingObjects pShapeID, ref int pTLNewPoint, ref int pBRNewPoint, int pReferencePoint, bool pLessThan)
        {
            // pLessThan true: a span that ends before the reference is shifted so its end lands on
            // it. TL 10, BR 30, ref 50 gives TL 10 - (30 - 50) = 30, BR 50.
            if (pLessThan)
            {
                if (pBRNewPoint < pReferencePoint)
                {
                    // A line with zero extent on this axis collapses onto the reference point.
                    if (pShapeID == DrawingObjects.LINE && pBRNewPoint == pTLNewPoint)
                        pTLNewPoint = pBRNewPoint = pReferencePoint;
                    else
                    {
                        pTLNewPoint = pTLNewPoint - (pBRNewPoint - pReferencePoint);
                        pBRNewPoint = pReferencePoint;
                    }
                }
            }
            else
            {
                // pLessThan false: a span that starts after the reference is shifted so its start
                // lands on it. TL 80, BR 100, ref 50 gives BR 100 - 30 = 70, TL 50.
                if (pTLNewPoint > pReferencePoint)
                {
                    if (pShapeID == DrawingObjects.LINE && pBRNewPoint == pTLNewPoint)
                        pTLNewPoint = pBRNewPoint = pReferencePoint;
                    else
                    {
                        pBRNewPoint = pBRNewPoint - (pTLNewPoint - pReferencePoint);
                        pTLNewPoint = pReferencePoint;
                    }
                }
            }
        }
        /// <summary>
        /// Spaces the selected shapes so the gaps between neighbours, ordered by left edge, are
        /// equal. The leftmost shape does not move, and each later shape keeps its width.
        /// </summary>
        public void SpaceEvenHorizontally()
        {
            int intEqlSpace = 0;
            ArrayList lstSelectedObjs = new ArrayList();
            // The sort works on a clone, so _screenSelectedShapes keeps its order. The undo
            // triples below are read from that original order.
            lstSelectedObjs = (ArrayList)_screenSelectedShapes.Clone();
            ArrayList lstPrevProp = new ArrayList();
            for (int i = 0; i < lstSelectedObjs.Count; i++)
            {
                lstPrevProp.Add((int)_screenSelectedShapes[i]);
                lstPrevProp.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL);
                lstPrevProp.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR);
                // Exchange sort: whenever a later entry has a smaller TL.X than the entry at
                // position i, the two trade places. After the outer loop the list is in ascending
                // TL.X order.
                for (int j = i; j < lstSelectedObjs.Count; j++)
                {
                    if (((Shape)_screenShapes[(int)lstSelectedObjs[j]]).ShapeTL.X < ((Shape)_screenShapes[(int)lstSelectedObjs[i]]).ShapeTL.X)
                    {
                        int temp = (int)lstSelectedObjs[j];
                        int temp2 = (int)lstSelectedObjs[i];
                        lstSelectedObjs.RemoveAt(j);
                        lstSelectedObjs.Insert(j, temp2);
                        lstSelectedObjs.RemoveAt(i);
                        lstSelectedObjs.Insert(i, temp);
                    }
                }
            }

            // Sums every gap from one shape's right edge to the next shape's left edge. Overlaps
            // count as negative gaps.
            for (int i = 0; i < lstSelectedObjs.Count - 1; i++)
            {
                intEqlSpace = intEqlSpace + (((Shape)_screenShapes[(int)lstSelectedObjs[i + 1]]).ShapeTL.X - ((Shape)_screenShapes[(int)lstSelectedObjs[i]]).ShapeBR.X);
            }
            // Divides by count - 1 and uses 2 - 1 = 1 when fewer than two shapes are selected, so
            // zero or one shape never divides by zero. Shapes [0,10], [30,40], [100,110] have gaps
            // 20 + 60 = 80, which gives a space of 40.
            intEqlSpace = intEqlSpace / ((lstSelectedObjs.Count > 1 ? lstSelectedObjs.Count : 2) - 1);

            // Each shape is placed after the already moved shape before it. In the example the
            // middle shape becomes [50,60] and the last [100,110], so when the sum divides evenly
            // the last shape ends where it did.
            for (int i = 0; i < lstSelectedObjs.Count - 1; i++)
            {
                Point p = new Point(0, 0);
                // BR is set before TL because this width term reads the old TL.X of the next
                // shape. Setting TL first would make the width term zero.
                p.X = ((Shape)_screenShapes[(int)lstSelectedObjs[i]]).ShapeBR.X + intEqlSpace + ((Shape)_screenShapes[(int)lstSelectedObjs[i + 1]]).ShapeBR.X - ((Shape)_screenShapes[(int)lstSelectedObjs[i + 1]]).ShapeTL.X;
                p.Y = ((Shape)_screenShapes[(int)lstSelectedObjs[i + 1]]).ShapeBR.Y;
                ((Shape)_screenShapes[(int)lstSelectedObjs[i + 1]]).ShapeBR = p;
                p.X = ((Shape)_screenShapes[(int)lstSelectedObjs[i]]).ShapeBR.X + intEqlSpace;
                p.Y = ((Shape)_screenShapes[(int)lstSelectedObjs[i + 1]]).ShapeTL.Y;
                ((Shape)_screenShapes[(int)lstSelectedObjs[i + 1]]).ShapeTL = p;
            }
            DirtyFlag = true;
            _screenUndoActionStack.PushAction(ActionID.Layout, lstPrevProp);
        }
        /// <summary>
        /// Vertical twin of SpaceEvenHorizontally. It orders shapes by TL.Y and equalizes the gaps
        /// from one bottom edge to the next top edge, keeping heights.
        /// </summary>
        public void SpaceEvenVertically()
        {
            int intEqlSpace = 0;
            ArrayList lstSelectedObjs = new ArrayList();
            lstSelectedObjs = (ArrayList)_screenSelectedShapes.Clone();
            ArrayList lstPrevProp = new ArrayList();
            for (int i = 0; i < lstSelectedObjs.Count; i++)
            {
                lstPrevProp.Add((int)_screenSelectedShapes[i]);
                lstPrevProp.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL);
                lstPrevProp.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR);
                for (int j = i; j < lstSelectedObjs.Count; j++)
                {
                    if (((Shape)_screenShapes[(int)lstSelectedObjs[j]]).ShapeTL.Y < ((Shape)_screenShapes[(int)lstSelectedObjs[i]]).ShapeTL.Y)
                    {
                        int temp = (int)lstSelectedObjs[j];
                        int temp2 = (int)lstSelectedObjs[i];
                        lstSelectedObjs.RemoveAt(j);
                        lstSelectedObjs.Insert(j, temp2);
                        lstSelectedObjs.RemoveAt(i);
                        lstSelectedObjs.Insert(i, temp);
                    }
                }
            }

            for (int i = 0; i < lstSelectedObjs.Count - 1; i++)
            {
                intEqlSpace = intEqlSpace + (((Shape)_screenShapes[(int)lstSelectedObjs[i + 1]]).ShapeTL.Y - ((Shape)_screenShapes[(int)lstSelectedObjs[i]]).ShapeBR.Y);
            }
            // Shapes spanning Y [0,20], [50,70] and [90,110] have gaps 30 + 20 = 50 and a space of
            // 50 / 2 = 25. The middle shape becomes [45,65].
            intEqlSpace = intEqlSpace / ((lstSelectedObjs.Count > 1 ? lstSelectedObjs.Count : 2) - 1);

            for (int i = 0; i < lstSelectedObjs.Count - 1; i++)
            {
                Point p = new Point(0, 0);
                p.X = ((Shape)_screenShapes[(int)lstSelectedObjs[i + 1]]).ShapeBR.X;
                // BR is set before TL for the same reason as in SpaceEvenHorizontally: this height
                // term reads the old TL.Y.
                p.Y = ((Shape)_screenShapes[(int)lstSelectedObjs[i]]).ShapeBR.Y + intEqlSpace + ((Shape)_screenShapes[(int)lstSelectedObjs[i + 1]]).ShapeBR.Y - ((Shape)_screenShapes[(int)lstSelectedObjs[i + 1]]).ShapeTL.Y;
                ((Shape)_screenShapes[(int)lstSelectedObjs[i + 1]]).ShapeBR = p;
                p.X = ((Shape)_screenShapes[(int)lstSelectedObjs[i + 1]]).ShapeTL.X;
                p.Y = ((Shape)_screenShapes[(int)lstSelectedObjs[i]]).ShapeBR.Y + intEqlSpace;
                ((Shape)_screenShapes[(int)lstSelectedObjs[i + 1]]).ShapeTL = p;
            }
            DirtyFlag = true;
            _screenUndoActionStack.PushAction(ActionID.Layout, lstPrevProp);
        }
        /// <summary>
        /// Gives every selected shape the height of the last selected shape. At least one shape
        /// must be selected, because the reference is read at index Count - 1.
        /// </summary>
        public void MakeEqualHeight()
        {
            int val = 0;
            ArrayList lstPrevProp = new ArrayList();
            // Absolute height, so a line drawn bottom to top still yields a positive reference.
            val = ((Shape)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]]).ShapeTL.Y - ((Shape)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]]).ShapeBR.Y;
            if (val < 0)
                val *= -1;

            Point p = new Point(0, 0);
            for (int i = 0; i < _screenSelectedShapes.Count; i++)
            {
                lstPrevProp.Add((int)_screenSelectedShapes[i]);
                lstPrevProp.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL);
                lstPrevProp.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR);
                DrawingObjects objId = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]])._shapeID;
                int isFlipped = 0;
                // Only lines are treated as flipped when TL.Y > BR.Y. For those, the TL end moves,
                // so TL stays below BR.
                if (objId == DrawingObjects.LINE)
                    if (((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.Y > ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.Y)
                        isFlipped = 1;
                int bShape = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.Y - ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.Y;
                if (bShape < 0)
                    bShape *= -1;

                // Shapes that already have the reference height are not touched; their triple is
                // still recorded.
                if (val != bShape)
                {
                    if (isFlipped == 1)
                    {
                        // Flipped line, reference height 40, TL.Y 130 and BR.Y 100: TL.Y becomes
                        // 140.
                        p.Y = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.Y + val;
                        p.X = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.X;
                        ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL = p;
                    }
                    else
                    {
                        // Reference height 40, TL.Y 100 and BR.Y 130: BR.Y becomes 140, and the
                        // top edge stays put.
                        p.Y = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.Y + val;
                        p.X = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.X;
                        ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR = p;
                    }

                }
                if (objId == DrawingObjects.GROUP)
                {
                    if (((Group)_screenShapes[(int)_screenSelectedShapes[i]]).IsPolyGonGroup == true || ((Group)_screenShapes[(int)_screenSelectedShapes[i]]).IsPolyLineGroup == true)
                        CommonConstants.blSimulation = true;
                    ((Group)_screenShapes[(int)_screenSelectedShapes[i]]).AlignShapes();
                }
            }
            DirtyFlag = true;
            _screenUndoActionStack.PushAction(ActionID.Layout, lstPrevProp);
        }

        public void MakeEqualWidth()
        {
            int val = 0;
            ArrayList lstPrevProp = new ArrayList();
            // The reference width is the absolute BR.X - TL.X of the last selected shape, so a line
            // drawn from right to left counts too. Each shape's BR.X becomes TL.X plus that width: a
            // reference 60 wide and TL.X 10 give BR.X 70.
            val = ((Shape)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]]).ShapeTL.X - ((Shape)_screenShapes[(int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]]).ShapeBR.X;
            if (val < 0)
                val *= -1;

            Point point = new Point(0, 0);
            // Lines are normalized before BR.X is moved, so BR.X = TL.X + width always extends to
            // the right.
            for (int i = 0; i < _screenSelectedShapes.Count; i++)
            {
                lstPrevProp.Add((int)_screenSelectedShapes[i]);
                lstPrevProp.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL);
                lstPrevProp.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR);
                DrawingObjects objId = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]])._shapeID;
                if (objId == DrawingObjects.LINE)
                    ExchangeLineTLBR(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.X, ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.X, (int)_screenSelectedShapes[i]);
                point.X = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL.X + val;
                point.Y = ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR.Y;
                ((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR = point;
                if (objId == DrawingObjects.GROUP)
                {
                    if (((Group)_screenShapes[(int)_screenSelectedShapes[i]]).IsPolyGonGroup == true || ((Group)_screenShapes[(int)_screenSelectedShapes[i]]).IsPolyLineGroup == true)
                        CommonConstants.blSimulation = true;
                    ((Group)_screenShapes[(int)_screenSelectedShapes[i]]).AlignShapes();
                }
            }
            DirtyFlag = true;
            _screenUndoActionStack.PushAction(ActionID.Layout, lstPrevProp);
        }
        /// <summary>
        /// Re-sorts _screenShapes in ascending _shapeZLevel order with an exchange sort and keeps
        /// selection indices on the moved shapes. Ladder screens are left unchanged.
        /// </summary>
        public void ArrangeZOrder()
        {

            if (CommonConstants.IsLadderScreen(ScreenNumber))
                return;

            int intEndIndex = 0;
            // While a shape is being drawn, the last entry of _screenShapes is left out of the
            // comparisons, so it keeps the last position.
            if (CommonConstants.DRAWOPERATION == DrawingOperations.DRAWING)
                intEndIndex = _screenShapes.Count - 1;
            else
                intEndIndex = _screenShapes.Count;
            for (int i = 0; i < _screenShapes.Count - 1; i++)
            {
                for (int j = i + 1; j < intEndIndex; j++)
                {
                    if (((Shape)_screenShapes[j])._shapeZLevel < ((Shape)_screenShapes[i])._shapeZLevel)
                    {
                        Shape x = (Shape)_screenShapes[j];
                        Shape y = (Shape)_screenShapes[i];

                        // Swaps positions i and j in place by removing and inserting at each
                        // index. Count stays the same, so the indices remain valid.
                        _screenShapes.RemoveAt(j);
                        _screenShapes.Insert(j, y);
                        _screenShapes.RemoveAt(i);
                        _screenShapes.Insert(i, x);

                        // When only one of the two swapped positions is selected, its index in
                        // _screenSelectedShapes is replaced by the shape's new position.
                        if (_screenSelectedShapes.Contains(i))
                        {
                            if (!(IsIndexExists(j)))
                                _screenSelectedShapes.Add(j);
                            _screenSelectedShapes.Remove(i);
                        }
                        else if (_screenSelectedShapes.Contains(j))
                        {
                            if (!(IsIndexExists(i)))
                                _screenSelectedShapes.Add(i);
                            _screenSelectedShapes.Remove(j);
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Linear search for index in _screenSelectedShapes. It returns false on an empty
        /// selection.
        /// </summary>
        public bool IsIndexExists(int index)
        {
            for (int i = 0; i < _screenSelectedShapes.Count; i++)
            {
                if ((int)_screenSelectedShapes[i] == index)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Moves the first selected shape one step up. Its level goes up by one and the shape after
        /// it goes down by one. Levels 3 and 4 become 4 and 3, and ArrangeZOrder then swaps the two
        /// positions.
        /// </summary>
        public void MoveForword()
        {
            if (_screenSelectedShapes.Count > 0)
            if ((int)_screenSelectedShapes[0] < (_screenShapes.Count - 1))
            {
                // Undone as a Bring to front to the old index: undo moves the shape back there,
                // redo one step forward again.
                _screenUndoActionStack.PushAction(ActionID.BringToFront, new System.Collections.ArrayList { _screenSelectedShapes[0] });
                ((Shape)_screenShapes[(int)_screenSelectedShapes[0]])._shapeZLevel++;
                ((Shape)_screenShapes[(int)_screenSelectedShapes[0] + 1])._shapeZLevel--;
                DirtyFlag = true;
                ArrangeZOrder();
            }
        }
        /// <summary>
        /// Moves the first selected shape one step down by trading levels with the shape just
        /// before it. A shape already at index 0 is not moved.
        /// </summary>
        public void MoveBackword()
        {
            if (_screenSelectedShapes.Count > 0)
            if ((int)_screenSelectedShapes[0] > 0)
            {
                // Undone as a Send to back to the old index.
                _screenUndoActionStack.PushAction(ActionID.SendToBack, new System.Collections.ArrayList { _screenSelectedShapes[0] });
                ((Shape)_screenShapes[(int)_screenSelectedShapes[0]])._shapeZLevel--;
                ((Shape)_screenShapes[(int)_screenSelectedShapes[0] - 1])._shapeZLevel++;
                DirtyFlag = true;
                ArrangeZOrder();
            }
        }
        /// <summary>
        /// Needs exactly one selected shape. Every shape before it is raised by one level and the
        /// selection gets level 1, which ArrangeZOrder sorts to index 0.
        /// </summary>
        public void SendToBack()
        {
            if (_screenSelectedShapes.Count == 1)
            if ((int)_screenSelectedShapes[0] < (_screenShapes.Count))
            {
                ArrayList lstIndices = new System.Collections.ArrayList();
                for (int i = 0; i < _screenSelectedShapes.Count; i++)
                    lstIndices.Add((int)_screenSelectedShapes[i]);
                _screenUndoActionStack.PushAction(ActionID.SendToBack, lstIndices);
                int indx = (int)_screenSelectedShapes[0];

                // Levels 1 to 5 with the selection at index 3: shapes 0 to 2 become 2, 3 and 4,
                // the selection becomes 1, and the sorted order is selection, 0, 1, 2, 4 with
                // levels 1 to 5 again.
                for (int i = 0; i < indx; i++)
                    ((Shape)_screenShapes[i])._shapeZLevel++;
                ((Shape)_screenShapes[(int)_screenSelectedShapes[0]])._shapeZLevel = 1;
                DirtyFlag = true;
                ArrangeZOrder();
            }
        }

        /// <summary>
        /// Takes the target level from pLocation (levels run from 1, so the selection gets
        /// pLocation + 1) and pushes no undo action. Shapes from pLocation up to, but not
        /// including, the selection are raised by one.
        /// </summary>
        public void SendToBackFunction(int pLocation)
        {
            if (_screenSelectedShapes.Count == 1)
            if (pLocation < _screenShapes.Count)
            {
                int indx = pLocation;
                // Selection at index 4 and pLocation 1: shapes 1 to 3 go up by one and the
                // selection gets level 2, which sorts it to index 1. When pLocation is at or past
                // the selection, no other shape changes.
                for (int i = indx; i < (int)_screenSelectedShapes[0]; i++)
                    ((Shape)_screenShapes[i])._shapeZLevel++;
                ((Shape)_screenShapes[(int)_screenSelectedShapes[0]])._shapeZLevel = indx + 1;
                DirtyFlag = true;
                ArrangeZOrder();
            }
        }

        /// <summary>
        /// Same reordering as SendToBack but without an undo action.
        /// </summary>
        public void SendToBackFunction()
        {
            if (_screenSelectedShapes.Count == 1)
            if ((int)_screenSelectedShapes[0] < (_screenShapes.Count))
            {
                int indx = (int)_screenSelectedShapes[0];

                for (int i = 0; i < indx; i++)
                    ((Shape)_screenShapes[i])._shapeZLevel++;
                ((Shape)_screenShapes[(int)_screenSelectedShapes[0]])._shapeZLevel = 1;
                DirtyFlag = true;
                ArrangeZOrder();
            }
        }

        /// <summary>
        /// Needs exactly one selected shape that is not already last. Every shape from the
        /// selection onward is lowered by one level and the selection gets level Count, so
        /// ArrangeZOrder moves it to the end.
        /// </summary>
        public void MoveToFront()
        {
            if (_screenSelectedShapes.Count == 1)
            if ((int)_screenSelectedShapes[0] < _screenShapes.Count - 1)
            {
                ArrayList lstIndices = new System.Collections.ArrayList();
                for (int i = 0; i < _screenSelectedShapes.Count; i++)
                    lstIndices.Add((int)_screenSelectedShapes[i]);
                _screenUndoActionStack.PushAction(ActionID.BringToFront, lstIndices);
                int indx = (int)_screenSelectedShapes[0];

                // The loop starts at the selection itself. That decrement is overwritten on the
                // next line. Five shapes with levels 1 to 5 and the selection at index 1 give
                // levels 1, 5, 2, 3, 4, which sort to 0, 2, 3, 4, 1.
                for (int i = indx; i < _screenShapes.Count; i++)
                    ((Shape)_screenShapes[i])._shapeZLevel--;
                ((Shape)_screenShapes[(int)_screenSelectedShapes[0]])._shapeZLevel = _screenShapes.Count;
                DirtyFlag = true;
                ArrangeZOrder();
            }
        }

        /// <summary>
        /// Shapes from pLocation down to, but not including, the selection are lowered by one, and
        /// the selection gets level pLocation + 1. No undo action is pushed.
        /// </summary>
        public void MoveToFrontFunction(int pLocation)
        {
            if (_screenSelectedShapes.Count == 1)
            if (pLocation <= _screenShapes.Count - 1)
            {
                int indx = pLocation;
                // Selection at index 1 and pLocation 3: shapes 3 and 2 are lowered by one and the
                // selection gets level 4, which sorts it to index 3.
                for (int i = indx; i > (int)_screenSelectedShapes[0]; i--)
                    ((Shape)_screenShapes[i])._shapeZLevel--;
                ((Shape)_screenShapes[(int)_screenSelectedShapes[0]])._shapeZLevel = pLocation + 1;
                DirtyFlag = true;
                ArrangeZOrder();
            }
        }
        /// <summary>
        /// Same reordering as MoveToFront but without an undo action.
        /// </summary>
        public void MoveToFrontFunction()
        {
            if (_screenSelectedShapes.Count == 1)
            if ((int)_screenSelectedShapes[0] < _screenShapes.Count - 1)
            {
                int indx = (int)_screenSelectedShapes[0];

                for (int i = indx; i < _screenShapes.Count; i++)
                    ((Shape)_screenShapes[i])._shapeZLevel--;
                ((Shape)_screenShapes[(int)_screenSelectedShapes[0]])._shapeZLevel = _screenShapes.Count;
                DirtyFlag = true;
                ArrangeZOrder();
            }
        }
        /// <summary>
        /// Mirrors a single selected pie, arc or line left to right. Other kinds of shape are not
        /// changed, and no undo action is pushed.
        /// </summary>
        public void HorizontalFlip()
        {
            if (_screenSelectedShapes.Count != 1)
                return;
            if (((Shape)_screenShapes[(int)_screenSelectedShapes[0]])._shapeID == DrawingObjects.PIE)
            {
                int intWidth = ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeBR.X - ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeTL.X;
                // value is the horizontal distance from the box center (TL.X + width / 2) to
                // ControlX1. Moving the point twice that distance toward and past the center
                // mirrors it.
                int value = intWidth / 2 - (int)((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX1 + ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeTL.X;
                value = Math.Abs(value);
                // Box from X 0 to 100 with ControlX1 at 80: value is |50 - 80| = 30, and the point
                // moves to 80 - 60 = 20.
                if (((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX1 > (intWidth / 2 + ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeTL.X))
                    ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX1 -= value * 2;
                else
                    ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX1 += value * 2;

                // value is not made absolute here. In both branches the result is 2 * center -
                // ControlX2, because subtracting -value * 2 adds value * 2.
                value = intWidth / 2 - (int)((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX2 + ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeTL.X;
                if (((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX2 > (intWidth / 2 + ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeTL.X))
                    ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX2 -= -value * 2;
                else
                    ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX2 += value * 2;

                // After both X values are mirrored, the two control points trade places, X with X
                // and Y with Y.
                float temp = ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX1;
                ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX1 = ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX2;
                ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX2 = temp;

                temp = ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ControlY1;
                ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ControlY1 = ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ControlY2;
                ((Pie)_screenShapes[(int)_screenSelectedShapes[0]]).ControlY2 = temp;
            }
            if (((Shape)_screenShapes[(int)_screenSelectedShapes[0]])._shapeID == DrawingObjects.ARC)
            {
                // Same mirroring as the pie branch, applied to the arc's control points.
                int intWidth = ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeBR.X - ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeTL.X;
                int value = intWidth / 2 - (int)((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX1 + ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeTL.X;
                value = Math.Abs(value);
                if (((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX1 > (intWidth / 2 + ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeTL.X))
                    ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX1 -= value * 2;
                else
                    ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX1 += value * 2;
                value = intWidth / 2 - (int)((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX2 + ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeTL.X;
                if (((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX2 > (intWidth / 2 + ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeTL.X))
                    ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX2 -= -value * 2;
                else
                    ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX2 += value * 2;
                float temp = ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX1;
                ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX1 = ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX2;
                ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ControlX2 = temp;

                temp = ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ControlY1;
                ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ControlY1 = ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ControlY2;
                ((Arc)_screenShapes[(int)_screenSelectedShapes[0]]).ControlY2 = temp;
            }
            if (((Shape)_screenShapes[(int)_screenSelectedShapes[0]])._shapeID == DrawingObjects.LINE)
            {
                // Mirrors a line within its bounding box by swapping the endpoints' Y values and
                // keeping their X values. The old BR.Y is saved first because SetBottomRight
                // overwrites it.
                int intTemp = ((Line)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeBR.Y;
                ((Line)_screenShapes[(int)_screenSelectedShapes[0]]).SetBottomRight(((Line)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeBR.X, ((Line)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeTL.Y);
                ((Line)_screenShapes[(int)_screenSelectedShapes[0]]).SetTopLeft(((Line)_screenShapes[(int)_screenSelectedShapes[0]]).ShapeTL.X, intTemp);
            }
            // Set even when the selected shape is of a kind that was not flipped.
            DirtyFlag = true;
        }
    }
}
