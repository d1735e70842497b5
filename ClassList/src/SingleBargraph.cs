using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A single bar graph (object type 21) of one tag between two limits.</summary>
    [Serializable]
    public partial class SingleBargraph : Rectangular
    {
        public int LowLimitTagid = -1;
        public int HighLimitTagid = -1;
        public byte PatternColorIndex;
        public byte DataType;
        public byte Direction;

        /// <summary>The brightness bar of the factory screens: white bar on the screen colour.</summary>
        public void SetBrightnessCntrlBarGraphColor()
        {
            SetFillColor(Color.White);
            PatternColorIndex = CommonConstants.GetColorIndex(Color.White);
        }

        public byte[] GetLowLimitIndirectAddBytes() { return TagAddressBytes(LowLimitTagid); }
        public byte[] GetHighLimitIndirectAddBytes() { return TagAddressBytes(HighLimitTagid); }

        /// <summary>Converted-away limit tags get the default register tag; the base tags too.</summary>
        public int ConvertApplication(CommonConstants.ProductConversionParameters pPreferences, List<int> pConvertTagIds)
        {
            if (pConvertTagIds.Contains(LowLimitTagid)) LowLimitTagid = CommonConstants.DefaultRegTagId;
            if (pConvertTagIds.Contains(HighLimitTagid)) HighLimitTagid = CommonConstants.DefaultRegTagId;
            return convertApplication(pPreferences, pConvertTagIds);
        }

        /// <summary>6-byte address of tag pTagID, or zeros when the tag is unknown.</summary>
        protected static byte[] TagAddressBytes(int pTagID)
        {
            return TagManager.GetTagAddressBytes(pTagID);
        }
        public SingleBargraph()
        {
            _shapeID = DrawingObjects.SINGLEBARGRAPH;
            _shapeEV3Shape._ObjectType = 21;
            SetTotalSize();
        }

        public SingleBargraph(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public SingleBargraph(SingleBargraph pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Writes the common data, the colours (WriteBrush), then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteBrush(pfilestream);
            WriteFields(pfilestream, typeof(SingleBargraph));
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadBrush(pfilestream);
            ReadFields(pfilestream, typeof(SingleBargraph));
        }

        /// <summary>
        /// The frame in the line colour and the bar in the fill colour, grown from the side its direction starts at
        /// (left to right, right to left, bottom to top, top to bottom) to the middle of its range, the value the designer
        /// shows it at: a bar of any size, not the multi bar graph's axes, which leave no room for the bar in a small box.
        /// </summary>
        public override void Draw(Graphics pG)
        {
            System.Drawing.Rectangle rect = Rectangle(), bar = rect;
            _shapeWidth = rect.Width;
            _shapeHeight = rect.Height;
            _shapeSize = rect.Size;
            if (Direction < 2) bar.Width /= 2; else bar.Height /= 2;
            if (Direction == 1) bar.X = rect.Right - bar.Width;
            if (Direction == 2) bar.Y = rect.Bottom - bar.Height;
            using (Brush fill = new SolidBrush(_shapeFillColor))
                pG.FillRectangle(fill, bar);
            using (Pen pen = new Pen(_shapeLineColor, _shapeLineWidth))
                pG.DrawRectangle(pen, rect);
            SetReadKeyPadCoordinate();
        }
    }
}
