using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A filled pie slice of the ellipse in its bounds (object type 93).</summary>
    [Serializable]
    public partial class Pie : Rectangular
    {
        public float StartAngle;
        public float SweepAngle = 90;

        public Pie()
        {
            _shapeID = DrawingObjects.PIE;
            _shapeEV3Shape._ObjectType = 93;
            SetTotalSize();
        }

        public Pie(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public Pie(Pie pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(Pie));
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(Pie));
        }

        public override void Draw(Graphics pG)
        {
            System.Drawing.Rectangle rect = Rectangle();
            if (rect.Width > 0 && rect.Height > 0)
            {
                using (Pen pen = new Pen(_shapeLineColor, _shapeLineWidth))
                {
                    if (true)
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
