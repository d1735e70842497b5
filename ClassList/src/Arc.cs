using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>An arc of the ellipse in its bounds (object type 92).</summary>
    [Serializable]
    public partial class Arc : Rectangular
    {
        /// <summary>
        /// Start (1) and end (2) handles of the arc, in screen coordinates; the arc runs
        /// clockwise from the direction of the first to that of the second, seen from the centre.
        /// They are kept from the top-left corner, so they move with the shape (a move, a paste,
        /// an undo) and it keeps its angles.
        /// </summary>
        public float ControlX1 { get { return ShapeTL.X + _arcHandleX1; } set { _arcHandleX1 = value - ShapeTL.X; } }
        public float ControlY1 { get { return ShapeTL.Y + _arcHandleY1; } set { _arcHandleY1 = value - ShapeTL.Y; } }
        public float ControlX2 { get { return ShapeTL.X + _arcHandleX2; } set { _arcHandleX2 = value - ShapeTL.X; } }
        public float ControlY2 { get { return ShapeTL.Y + _arcHandleY2; } set { _arcHandleY2 = value - ShapeTL.Y; } }
        private float _arcHandleX1, _arcHandleY1, _arcHandleX2, _arcHandleY2;

        /// <summary>Angle in degrees of a handle seen from the centre of the bounds.</summary>
        private float HandleAngle(float pX, float pY)
        {
            System.Drawing.Rectangle rect = Rectangle();
            double cx = rect.X + rect.Width / 2.0, cy = rect.Y + rect.Height / 2.0;
            if (pX == cx && pY == cy)
                return 0;
            double angle = Math.Atan2(pY - cy, pX - cx) * 180.0 / Math.PI;
            return (float)(angle < 0 ? angle + 360 : angle);
        }

        /// <summary>Places the handles at the right (start) and bottom (end) of the bounds.</summary>
        public void SetDefaultControlPoints()
        {
            System.Drawing.Rectangle rect = Rectangle();
            ControlX1 = rect.Right;
            ControlY1 = rect.Y + rect.Height / 2f;
            ControlX2 = rect.X + rect.Width / 2f;
            ControlY2 = rect.Bottom;
        }

        public float StartAngle { get { return HandleAngle(ControlX1, ControlY1); } }

        public float SweepAngle
        {
            get
            {
                float sweep = HandleAngle(ControlX2, ControlY2) - StartAngle;
                return sweep <= 0 ? sweep + 360 : sweep;
            }
        }

        public Arc() : this(DrawingObjects.ARC, 92)
        {
        }

        /// <summary>An arc-like shape of the given kind (a Pie is an arc drawn filled).</summary>
        protected Arc(DrawingObjects pShapeID, byte pObjectType)
        {
            _shapeID = pShapeID;
            _shapeEV3Shape._ObjectType = pObjectType;
            // The record holds the palette indices of the line and fill colours, which Read takes back.
            SetLineColor(_shapeLineColor);
            SetFillColor(_shapeFillColor);
            SetTotalSize();
        }

        public Arc(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
            SetDefaultControlPoints();
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public Arc(Arc pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>
        /// Writes the common data, then the start and end angles: Read puts the handles at these
        /// angles on the bounds read from the record, which fixed-grid products keep in grid cells.
        /// </summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            BinaryWriter writer = new BinaryWriter(pfilestream);
            writer.Write(StartAngle);
            writer.Write(StartAngle + SweepAngle);
            writer.Flush();
        }

        /// <summary>Reads what Write wrote; the line and fill colours come from the record's palette indices.</summary>
        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            BinaryReader reader = new BinaryReader(pfilestream);
            Angle_1 = reader.ReadSingle();
            Angle_2 = reader.ReadSingle();
            _shapeLineColor = PaletteColor(_shapeEV3Shape._FGColor);
            _shapeFillColor = PaletteColor(_shapeEV3Shape._BGColor);
        }

        public override void Draw(Graphics pG)
        {
            System.Drawing.Rectangle rect = Rectangle();
            if (rect.Width > 0 && rect.Height > 0)
            {
                using (Pen pen = new Pen(_shapeLineColor, _shapeLineWidth))
                {
                    if (_shapeID == DrawingObjects.PIE)
                    {
                        using (Brush fill = new SolidBrush(_shapeFillColor))
                            pG.FillPie(fill, rect, StartAngle, SweepAngle);
                        pG.DrawPie(pen, rect, StartAngle, SweepAngle);
                    }
                    else
                        pG.DrawArc(pen, rect, StartAngle, SweepAngle);
                }
            }
            SetReadKeyPadCoordinate();
        }
    }
}
