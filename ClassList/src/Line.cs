/*
 * Draws a straight line between the two end points ShapeTL and ShapeBR, using the shape's pen
 * colour, width and dash style, and hit-tests a point by its distance to that segment. Its record
 * is the common shape data, then one palette byte for the line colour, then this class's fields,
 * and Read must take them back in that same order. The copy constructor places the ends through
 * the coordinate constructor, then takes over the pen, the name, the indirect tag IDs and the
 * animation.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace ClassList
{
    /// <summary>A straight line from ShapeTL to ShapeBR (object type 13).</summary>
    [Serializable]
    public partial class Line : Shape
    {
        /// <summary>
        /// Indirect-address tag IDs for each end coordinate; each starts at -1, and the copy
        /// constructor carries these four over.
        /// </summary>
        public int LineStartXIndirectAddressTagID { get; set; } = -1;
        public int LineStartYIndirectAddressTagID { get; set; } = -1;
        public int LineEndXIndirectAddressTagID { get; set; } = -1;
        public int LineEndYIndirectAddressTagID { get; set; } = -1;
        /// <summary>Tags that position the line's ends at run time, and their direct addresses.</summary>
        public int LineStartXDirectAddressTagID { get; set; } = -1;
        public int LineStartYDirectAddressTagID { get; set; } = -1;
        public int LineEndXDirectAddressTagID { get; set; } = -1;
        public int LineEndYDirectAddressTagID { get; set; } = -1;
        /// <summary>
        /// Direct-address bytes of each end coordinate, six bytes per coordinate.
        /// </summary>
        public byte[] LineStartXDirectAddressTag { get; set; } = new byte[6];
        public byte[] LineStartYDirectAddressTag { get; set; } = new byte[6];
        public byte[] LineEndXDirectAddressTag { get; set; } = new byte[6];
        public byte[] LineEndYDirectAddressTag { get; set; } = new byte[6];

        public Line()
        {
            _shapeID = DrawingObjects.LINE;
            // Record type byte 13 marks the record as a line.
            _shapeEV3Shape._ObjectType = 13;
            SetTotalSize();
        }

        public Line(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        public Line(Line pLine) : this(pLine.ShapeTL.X, pLine.ShapeTL.Y, pLine.ShapeBR.X, pLine.ShapeBR.Y)
        {
            _shapeEV3Shape = pLine._shapeEV3Shape;
            _shapeLineColor = pLine._shapeLineColor;
            _shapeLineWidth = pLine._shapeLineWidth;
            _shapeLineStyle = pLine._shapeLineStyle;
            ShapeName = pLine.ShapeName;
            LineStartXIndirectAddressTagID = pLine.LineStartXIndirectAddressTagID;
            LineStartYIndirectAddressTagID = pLine.LineStartYIndirectAddressTagID;
            LineEndXIndirectAddressTagID = pLine.LineEndXIndirectAddressTagID;
            LineEndYIndirectAddressTagID = pLine.LineEndYIndirectAddressTagID;
            SetAnimation(pLine);
        }

        /// <summary>
        /// Writes the common data, then the palette index of the line colour (the grid sets the colour, not the
        /// record's index), then the tags of the line's ends.
        /// </summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            // Read takes this byte back right after the common data and before the fields, so both
            // methods must keep this order.
            pfilestream.WriteByte(GetColorIndex(_shapeLineColor));
            WriteFields(pfilestream, typeof(Line));
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            _shapeLineColor = PaletteColor(pfilestream.ReadByte());
            ReadFields(pfilestream, typeof(Line));
        }

        public override void Draw(Graphics pG)
        {
            using (Pen pen = new Pen(_shapeLineColor, _shapeLineWidth))
            {
                pen.DashStyle = _shapeLineStyle;
                pG.DrawLine(pen, _shapeTL, _shapeBR);
            }
            SetReadKeyPadCoordinate();
        }

        /// <summary>A line is hit within 3 pixels of its segment.</summary>
        public override bool IsPointInShape(int pX, int pY)
        {
            double dx = _shapeBR.X - _shapeTL.X, dy = _shapeBR.Y - _shapeTL.Y;
            double len2 = dx * dx + dy * dy;
            // t is where the point projects onto the segment, clamped to 0..1 so a point beyond an
            // end is measured to that end; a zero-length line uses t = 0, its single point.
            double t = len2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((pX - _shapeTL.X) * dx + (pY - _shapeTL.Y) * dy) / len2));
            double px = _shapeTL.X + t * dx - pX, py = _shapeTL.Y + t * dy - pY;
            // A hit needs a squared distance of at most 9 plus the squared width; for a line
            // (0,0)-(10,0) of width 1, point (5,3) gives t = 0.5 and 9 ≤ 10, a hit, while point
            // (15,0) clamps t to 1 and gives 25 > 10, a miss.
            return px * px + py * py <= 9 + _shapeLineWidth * _shapeLineWidth;
        }

        protected override Point[] GetTrackerPoints()
        {
            // Only the two end points get handles.
            return new Point[] { _shapeTL, _shapeBR };
        }
    }
}
