using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace ClassList
{
    /// <summary>
    /// Shapes grouped together. Polyline and polygon groups are the temporary groups the screen
    /// builds from a polyline's lines; they are broken apart again before writing.
    /// </summary>
    [Serializable]
    public partial class Group : Rectangular
    {
        private List<Shape> _groupShapesInGroup = new List<Shape>();
        /// <summary>The members' corners (top-left, bottom-right of each) that AlignShapes fits into the group's bounds.</summary>
        private List<Point> _groupPlaces = new List<Point>();

        public bool IsPolyGonGroup { get; set; }
        public bool IsPolyLineGroup { get; set; }
        public bool IsTempGroup { get; set; }
        /// <summary>Popup-screen origin the members are drawn at.</summary>
        public int Left { get; set; }
        public int Top { get; set; }

        public Group()
        {
            _shapeID = DrawingObjects.GROUP;
        }

        public Group(Group pGroup) : this()
        {
            foreach (Shape shape in pGroup._groupShapesInGroup)
                _groupShapesInGroup.Add(CopyShape(shape));
            IsPolyGonGroup = pGroup.IsPolyGonGroup;
            IsPolyLineGroup = pGroup.IsPolyLineGroup;
            IsTempGroup = pGroup.IsTempGroup;
            _shapeEV3Shape = pGroup._shapeEV3Shape;
            // A polygon's editing group keeps the polygon's line colour and fill.
            _shapeLineColor = pGroup._shapeLineColor;
            _shapeFillColor = pGroup._shapeFillColor;
            _shapeBrushType = pGroup._shapeBrushType;
            _shapeBrushValue = pGroup._shapeBrushValue;
            _shapePatternColor = pGroup._shapePatternColor;
            ShapeName = pGroup.ShapeName;
            SetAnimation(pGroup);
            FitToMembers();
        }

        /// <summary>A copy through the shape's own copy constructor, or the shape itself if it has none.</summary>
        private static Shape CopyShape(Shape pShape)
        {
            System.Reflection.ConstructorInfo copy = pShape.GetType().GetConstructor(new Type[] { pShape.GetType() });
            if (copy != null)
                return (Shape)copy.Invoke(new object[] { pShape });
            return pShape;
        }

        public List<Shape> ShapesInGroup { get { return _groupShapesInGroup; } set { _groupShapesInGroup = value; } }

        /// <summary>Adds the shapes of pShapes at the indices in pIndices and fits the bounds to them.</summary>
        public void AddShapeInGroup(ArrayList pShapes, ArrayList pIndices)
        {
            foreach (object index in pIndices)
            {
                // Negative entries of a selection are not shape indices.
                if (Convert.ToInt32(index) >= 0)
                    _groupShapesInGroup.Add((Shape)pShapes[Convert.ToInt32(index)]);
            }
            FitToMembers();
        }

        /// <summary>Sets the group's bounds to the union of its members' bounds.</summary>
        private void FitToMembers()
        {
            if (_groupShapesInGroup.Count == 0)
                return;
            int minX = int.MaxValue, minY = int.MaxValue, maxX = int.MinValue, maxY = int.MinValue;
            foreach (Shape shape in _groupShapesInGroup)
            {
                minX = Math.Min(minX, Math.Min(shape.ShapeTL.X, shape.ShapeBR.X));
                minY = Math.Min(minY, Math.Min(shape.ShapeTL.Y, shape.ShapeBR.Y));
                maxX = Math.Max(maxX, Math.Max(shape.ShapeTL.X, shape.ShapeBR.X));
                maxY = Math.Max(maxY, Math.Max(shape.ShapeTL.Y, shape.ShapeBR.Y));
            }
            SetTopLeft(minX, minY);
            SetBottomRight(maxX, maxY);
        }

        /// <summary>
        /// Fits the members into the group's bounds, after the group was moved, resized or
        /// aligned: each member keeps its place and size relative to the group. The members are
        /// fitted from their places (their corners when they were last placed otherwise than by
        /// fitting), so a resize undone or redone puts them back exactly.
        /// </summary>
        public void AlignShapes()
        {
            if (_groupShapesInGroup.Count == 0)
                return;
            List<Point> fitted = Fit(Places(), ShapeTL, ShapeBR);
            for (int i = 0; i < _groupShapesInGroup.Count; i++)
            {
                _groupShapesInGroup[i].SetTopLeft(fitted[2 * i].X, fitted[2 * i].Y);
                _groupShapesInGroup[i].SetBottomRight(fitted[2 * i + 1].X, fitted[2 * i + 1].Y);
                if (_groupShapesInGroup[i] is Group)
                    ((Group)_groupShapesInGroup[i]).AlignShapes();
            }
        }

        /// <summary>The members' places, taken again from their corners when these are not their places fitted into the rectangle they span.</summary>
        private List<Point> Places()
        {
            List<Point> corners = new List<Point>();
            foreach (Shape shape in _groupShapesInGroup)
                corners.AddRange(new[] { shape.ShapeTL, shape.ShapeBR });
            if (corners.Count > 0 && (_groupPlaces.Count != corners.Count || !Fit(_groupPlaces, new Point(corners.Min(p => p.X), corners.Min(p => p.Y)), new Point(corners.Max(p => p.X), corners.Max(p => p.Y))).SequenceEqual(corners)))
                _groupPlaces = corners;
            return _groupPlaces;
        }

        /// <summary>Makes this copy of pGroup (an undo snapshot) hold pGroup's own members, their places and its name.</summary>
        public void KeepMembersOf(Group pGroup)
        {
            _groupShapesInGroup = new List<Shape>(pGroup._groupShapesInGroup);
            _groupPlaces = pGroup.Places();
            ObjectCount = pGroup.ObjectCount;
        }

        /// <summary>The corners pPlaces, fitted from the rectangle they span into pTL-pBR.</summary>
        private static List<Point> Fit(List<Point> pPlaces, Point pTL, Point pBR)
        {
            int left = pPlaces.Min(p => p.X), top = pPlaces.Min(p => p.Y), width = pPlaces.Max(p => p.X) - left, height = pPlaces.Max(p => p.Y) - top;
            return pPlaces.ConvertAll(p => new Point(Fit(p.X, left, width, pTL.X, pBR.X), Fit(p.Y, top, height, pTL.Y, pBR.Y)));
        }

        private static int Fit(int pValue, int pFrom, int pFromSize, int pTo, int pToEnd)
        {
            return pFromSize == 0 ? pTo + pValue - pFrom : pTo + (pValue - pFrom) * (pToEnd - pTo) / pFromSize;
        }

        /// <summary>Moves every member by (pDX, pDY); the group's own bounds are left as they are.</summary>
        public void AlignShapes(int pDX, int pDY)
        {
            foreach (Shape shape in _groupShapesInGroup)
                shape.MoveBy(pDX, pDY);
        }

        public override void MoveBy(int pDX, int pDY)
        {
            base.MoveBy(pDX, pDY);
            AlignShapes(pDX, pDY);
        }

        public bool isNotAllowedOverlappingObjectsPresent()
        {
            foreach (Shape shape in _groupShapesInGroup)
            {
                if (shape._shapeID == DrawingObjects.GROUP ? ((Group)shape).isNotAllowedOverlappingObjectsPresent() : shape.IsShapeTypeisNotAllowedOverlappedobjects())
                    return true;
            }
            return false;
        }

        public override void Draw(Graphics pG)
        {
            // The members are held from the popup's top-left corner and drawn there, as the painter draws the popup's other shapes.
            foreach (Shape shape in _groupShapesInGroup.Where(s => s._shapeID != DrawingObjects.GROUP))
                shape.MoveBy(Left, Top);
            if (IsPolyGonGroup)
                Polygon.FillAndClose(pG, this, _groupShapesInGroup);
            foreach (Shape shape in _groupShapesInGroup)
            {
                if (shape._shapeID == DrawingObjects.GROUP)
                {
                    ((Group)shape).Left = Left;
                    ((Group)shape).Top = Top;
                }
                shape.Draw(pG);
            }
            foreach (Shape shape in _groupShapesInGroup.Where(s => s._shapeID != DrawingObjects.GROUP))
                shape.MoveBy(-Left, -Top);
        }

        public override bool IsPointInShape(int pX, int pY)
        {
            foreach (Shape shape in _groupShapesInGroup)
                if (shape.IsPointInShape(pX, pY))
                    return true;
            return false;
        }

        public override void SetLineColor(Color pColor)
        {
            foreach (Shape shape in _groupShapesInGroup) shape.SetLineColor(pColor);
        }

        public override void SetFillColor(Color pColor)
        {
            foreach (Shape shape in _groupShapesInGroup) shape.SetFillColor(pColor);
        }

        /// <summary>Writes every member: its record followed by its own data.</summary>
        public override void Write(FileStream pfilestream)
        {
            foreach (Shape shape in _groupShapesInGroup)
            {
                byte[] buffer = CommonConstants.RawSerialize(shape.ev3ScreenObject);
                pfilestream.Write(buffer, 0, buffer.Length);
                shape.Write(pfilestream);
            }
        }

        public override bool IsShapeContainsTagID(int piTagID)
        {
            foreach (Shape shape in _groupShapesInGroup)
                if (shape.IsShapeContainsTagID(piTagID))
                    return true;
            return base.IsShapeContainsTagID(piTagID);
        }

        public override void ReplaceTagID(int OldTagID, int newTagID)
        {
            foreach (Shape shape in _groupShapesInGroup)
                shape.ReplaceTagID(OldTagID, newTagID);
            base.ReplaceTagID(OldTagID, newTagID);
        }
    }
}
