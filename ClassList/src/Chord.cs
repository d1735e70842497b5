using System.Drawing;
using System.Drawing.Drawing2D;

namespace ClassList
{
    /// <summary>
    /// A chord (object type 94): the arc of the ellipse in its bounds closed by the line between its ends,
    /// filled. Its angles, colours and record are the pie's.
    /// </summary>
    [System.Serializable]
    public partial class Chord : Pie
    {
        public Chord() : base(DrawingObjects.Chord, 94)
        {
        }

        public Chord(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
            SetDefaultControlPoints();
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public Chord(Chord pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        public override void Draw(Graphics pG)
        {
            System.Drawing.Rectangle rect = Rectangle();
            if (rect.Width > 0 && rect.Height > 0)
            {
                using (GraphicsPath path = new GraphicsPath())
                using (Brush fill = new SolidBrush(_shapeFillColor))
                using (Pen pen = new Pen(_shapeLineColor, _shapeLineWidth))
                {
                    path.AddArc(rect, StartAngle, SweepAngle);
                    path.CloseFigure();
                    pG.FillPath(fill, path);
                    pG.DrawPath(pen, path);
                }
            }
            SetReadKeyPadCoordinate();
        }
    }
}
