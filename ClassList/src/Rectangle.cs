/*
 * A rectangle shape. Its constructors set its drawing ID and object type 10, then its size and,
 * when given, its corners. Write saves the common data, then the rectangle's own fields, then the
 * five brush bytes, and Read takes them back in that same order. Draw lets the base paint the
 * fill, outline and text, then lays a bevelled 3D frame over them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A rectangle (object type 10), drawn with an optional 3D frame.</summary>
    [Serializable]
    public partial class Rectangle : Rectangular
    {
        public Color TopLeftColor = Color.White;
        public Color BottomRightColor = Color.Black;
        public Color TopRightColor = Color.White;
        /// <summary>
        /// Number of one-pixel bevel rings Draw paints just inside the bounds; 0 draws no frame.
        /// </summary>
        public byte FrameWidth;
        public FrameAlignment FrameAlignment;

        /// <summary>Frame colours from the palette: top-left and bottom-right indices.</summary>
        public void SetColorValues(int pTopLeftColorIndex, int pBottomRightColorIndex)
        {
            TopLeftColor = PaletteColor(pTopLeftColorIndex);
            BottomRightColor = PaletteColor(pBottomRightColorIndex);
        }

        /// <summary>Default colours of rectangles on the screens of product piProductId.</summary>
        public void SetRectangleValues(int piProductId, int piScreenNo)
        {
            FrameWidth = 0;
            ShapeLineWidth = 1;
            SetLineColor(PaletteColor(0));
            SetFillColor(PaletteColor(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 26)));
        }

        /// <summary>Draws the rectangle scaled down by pDivide, as print previews show it.</summary>
        public void DrawPreview(Graphics pG, float pDivide)
        {
            System.Drawing.Rectangle rect = Rectangle();
            // Every coordinate is divided by pDivide: with pDivide 2, a rectangle at (100,40)
            // sized 60 x 20 previews at (50,20) sized 30 x 10.
            System.Drawing.RectangleF scaled = new System.Drawing.RectangleF(rect.X / pDivide, rect.Y / pDivide, rect.Width / pDivide, rect.Height / pDivide);
            using (Brush fill = new SolidBrush(_shapeFillColor))
                pG.FillRectangle(fill, scaled);
            using (Pen pen = new Pen(_shapeLineColor))
                pG.DrawRectangle(pen, scaled.X, scaled.Y, scaled.Width, scaled.Height);
        }
        public Rectangle()
        {
            _shapeID = DrawingObjects.RECTANGLE;
            _shapeEV3Shape._ObjectType = 10;
            // Runs after the object type is set, so the size is worked out for a type-10 record.
            SetTotalSize();
        }

        public Rectangle(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public Rectangle(Rectangle pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(Rectangle));
            WriteBrush(pfilestream);
        }

        public override void Read(FileStream pfilestream)
        {
            // Must mirror Write: common data, then the fields, then the brush bytes, or every
            // later value is read from the wrong place.
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(Rectangle));
            ReadBrush(pfilestream);
        }

        public override void Draw(Graphics pG)
        {
            // The base fill and outline come first, so the frame lines are drawn over the outline.
            base.Draw(pG);
            System.Drawing.Rectangle rect = Rectangle();
            // Pass i draws the ring inset by i pixels, light on the top and left, dark on the
            // right and bottom. For FrameWidth 3 with Left 10 and Right 50, the innermost top line
            // runs from x 12 to 48.
            for (int i = 0; i < FrameWidth; i++)
            {
                using (Pen light = new Pen(TopLeftColor), dark = new Pen(BottomRightColor))
                {
                    pG.DrawLine(light, rect.Left + i, rect.Top + i, rect.Right - i, rect.Top + i);
                    pG.DrawLine(light, rect.Left + i, rect.Top + i, rect.Left + i, rect.Bottom - i);
                    pG.DrawLine(dark, rect.Right - i, rect.Top + i, rect.Right - i, rect.Bottom - i);
                    pG.DrawLine(dark, rect.Left + i, rect.Bottom - i, rect.Right - i, rect.Bottom - i);
                }
            }
        }
    }
}
