using System;
using System.Collections;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>
    /// A chain of lines (object type 90). ManyLines holds its segments; in the file the record is
    /// followed by the point count and the points.
    /// </summary>
    [Serializable]
    public partial class PolyLine : Rectangular
    {
        private ArrayList _polyLineManyLines = new ArrayList();

        public bool ResizeInRectMode { get; set; }

        public PolyLine()
        {
            _shapeID = DrawingObjects.POLYLINE;
            _shapeEV3Shape._ObjectType = 90;
        }

        public PolyLine(PolyLine pPolyLine) : this()
        {
            _shapeEV3Shape = pPolyLine._shapeEV3Shape;
            _shapeID = pPolyLine._shapeID;
            _shapeTL = pPolyLine._shapeTL;
            _shapeBR = pPolyLine._shapeBR;
            _shapeLineColor = pPolyLine._shapeLineColor;
            _shapeLineWidth = pPolyLine._shapeLineWidth;
            _shapeFillColor = pPolyLine._shapeFillColor;
            _shapeBrushValue = pPolyLine._shapeBrushValue;
            _shapePatternColor = pPolyLine._shapePatternColor;
            ShapeName = pPolyLine.ShapeName;
            foreach (Line line in pPolyLine.ManyLines)
                _polyLineManyLines.Add(new Line(line));
            SetAnimation(pPolyLine);
        }

        public ArrayList ManyLines { get { return _polyLineManyLines; } set { _polyLineManyLines = value; } }

        /// <summary>The corner points: the start of the first line and the end of every line.</summary>
        public Point[] GetPoints()
        {
            return PointsOf(_polyLineManyLines);
        }

        /// <summary>The corner points of the chained lines pLines (a polyline's, or its editing group's).</summary>
        internal static Point[] PointsOf(IList pLines)
        {
            if (pLines.Count == 0)
                return new Point[0];
            Point[] points = new Point[pLines.Count + 1];
            points[0] = ((Shape)pLines[0]).ShapeTL;
            for (int i = 0; i < pLines.Count; i++)
                points[i + 1] = ((Shape)pLines[i]).ShapeBR;
            return points;
        }

        /// <summary>Rebuilds the lines from the corner points and the bounds from the lines.</summary>
        public void SetPoints(Point[] pPoints)
        {
            _polyLineManyLines.Clear();
            for (int i = 0; i + 1 < pPoints.Length; i++)
            {
                Line line = new Line(pPoints[i].X, pPoints[i].Y, pPoints[i + 1].X, pPoints[i + 1].Y);
                line.ShapeLineColor = _shapeLineColor;
                line.ShapeLineWidth = _shapeLineWidth;
                _polyLineManyLines.Add(line);
            }
            SetBounds();
        }

        protected void SetBounds()
        {
            Point[] points = GetPoints();
            if (points.Length == 0)
                return;
            int minX = int.MaxValue, minY = int.MaxValue, maxX = int.MinValue, maxY = int.MinValue;
            foreach (Point p in points)
            {
                minX = Math.Min(minX, p.X); minY = Math.Min(minY, p.Y);
                maxX = Math.Max(maxX, p.X); maxY = Math.Max(maxY, p.Y);
            }
            SetTopLeft(minX, minY);
            SetBottomRight(maxX, maxY);
        }

        public override void SetTotalSize()
        {
            base.SetTotalSize();
            _shapeEV3Shape._ScreenObjectSize += 2 + 4 * (_polyLineManyLines.Count + 1);
            _shapeObjectSize += 2 + 4 * (_polyLineManyLines.Count + 1);
        }

        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            Point[] points = GetPoints();
            pfilestream.Write(BitConverter.GetBytes((ushort)points.Length), 0, 2);
            foreach (Point p in points)
            {
                pfilestream.Write(BitConverter.GetBytes((short)p.X), 0, 2);
                pfilestream.Write(BitConverter.GetBytes((short)p.Y), 0, 2);
            }
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            byte[] two = new byte[2];
            pfilestream.Read(two, 0, 2);
            int count = BitConverter.ToUInt16(two, 0);
            Point[] points = new Point[count];
            for (int i = 0; i < count; i++)
            {
                pfilestream.Read(two, 0, 2);
                int x = BitConverter.ToInt16(two, 0);
                pfilestream.Read(two, 0, 2);
                points[i] = new Point(x, BitConverter.ToInt16(two, 0));
            }
            _shapeLineColor = PaletteColor(_shapeEV3Shape._FGColor);
            _shapeFillColor = PaletteColor(_shapeEV3Shape._BGColor);
            SetPoints(points);
        }

        public override void MoveBy(int pDX, int pDY)
        {
            foreach (Line line in _polyLineManyLines)
                line.MoveBy(pDX, pDY);
            SetBounds();
        }

        public override void Draw(Graphics pG)
        {
            foreach (Line line in _polyLineManyLines)
                line.Draw(pG);
        }

        public override bool IsPointInShape(int pX, int pY)
        {
            foreach (Line line in _polyLineManyLines)
                if (line.IsPointInShape(pX, pY))
                    return true;
            return false;
        }

        public override void SetLineColor(Color pColor)
        {
            base.SetLineColor(pColor);
            foreach (Line line in _polyLineManyLines)
                line.SetLineColor(pColor);
        }
    }

    /// <summary>A closed polyline (object type 91): its last point joins the first.</summary>
    [Serializable]
    public partial class Polygon : PolyLine
    {
        public Polygon()
        {
            _shapeID = DrawingObjects.POLYGON;
            _shapeEV3Shape._ObjectType = 91;
        }

        public Polygon(Polygon pPolygon) : base(pPolygon)
        {
            _shapeID = DrawingObjects.POLYGON;
        }

        public override void Draw(Graphics pG)
        {
            FillAndClose(pG, this, ManyLines);
            base.Draw(pG);
        }

        /// <summary>
        /// Under the lines pLines of a polygon (or of its editing group pShape): their area in
        /// pShape's fill (its grid shows a fill colour and no pattern, so it is always filled; a
        /// pattern code is drawn as its hatch), and the edge from the last point to the first.
        /// </summary>
        internal static void FillAndClose(Graphics pG, Shape pShape, IList pLines)
        {
            if (pLines.Count < 2)
                return;
            Point[] points = PointsOf(pLines);
            using (Brush fill = pShape.FillBrush())
                pG.FillPolygon(fill, points);
            using (Pen pen = new Pen(((Shape)pLines[0]).ShapeLineColor, ((Shape)pLines[0]).ShapeLineWidth))
                pG.DrawLine(pen, points[points.Length - 1], points[0]);
        }
    }
}
