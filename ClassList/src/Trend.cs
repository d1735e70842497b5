using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A real-time trend (object type 68) of up to NoofTags tags.</summary>
    [Serializable]
    public partial class Trend : Rectangular
    {
        public ushort[][] LabelTextChar = new ushort[1][] { new ushort[0] };
        public byte[] LabelTextLength = new byte[1];
        public bool PicturByteFlag;
        public bool MouseUpFlag;

        public byte NoofTags;
        public int[] Tagid = new int[] { -1, -1, -1, -1 };
        public int SpanTagid = -1;
        public int LowLimitTagid = -1;
        public int HighLimitTagid = -1;
        public TagType LowLimitTagType;
        public TagType HighLimitTagType;
        public int SimulationIndex;
        public byte FontIndex;

        public byte[] GetIndirectAddBytes(int pTagNo) { return TagAddressBytes(pTagNo < Tagid.Length ? Tagid[pTagNo] : -1); }
        public byte[] GetSpanIndirectAddBytes() { return TagAddressBytes(SpanTagid); }
        public byte[] GetLowLimitIndirectAddBytes() { return TagAddressBytes(LowLimitTagid); }
        public byte[] GetHighLimitIndirectAddBytes() { return TagAddressBytes(HighLimitTagid); }

        /// <summary>6-byte address of tag pTagID, or zeros when the tag is unknown.</summary>
        protected static byte[] TagAddressBytes(int pTagID)
        {
            return TagManager.GetTagAddressBytes(pTagID);
        }
        public Trend()
        {
            _shapeID = DrawingObjects.TREND;
            _shapeEV3Shape._ObjectType = 68;
            // On white (the grid's TrendBgColorIndex), as a drawn object starts; a grid edit or the record read sets it.
            _shapeEV3Shape._BGColor = CommonConstants.GetColorIndex(Color.White);
            SetTotalSize();
        }

        public Trend(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public Trend(Trend pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            if (TrendLblMappedFont != null)
            {
                TrendLblFontName = TrendLblMappedFont.Name;
                TrendLblFontSize = TrendLblMappedFont.Size;
                TrendLblFontStyle = TrendLblMappedFont.Style;
            }
            WriteFields(pfilestream, typeof(Trend));
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(Trend));
            if (TrendLblFontName != null)
                TrendLblMappedFont = new Font(TrendLblFontName, TrendLblFontSize, TrendLblFontStyle);
        }

        /// <summary>Drawn on the background colour its grid sets, its label in its LabelColor: the record's palette indices.</summary>
        public override void Draw(Graphics pG)
        {
            _shapeFillColor = PaletteColor(_shapeEV3Shape._BGColor);
            _shapeTextColor = PaletteColor(LabelColor);
            base.Draw(pG);
        }

        /// <summary>Shown inside the frame: the object's label in its language, else its name.</summary>
        protected override string DisplayText()
        {
            string label = CommonConstants.UShortArrayToString(LabelTextChar[Math.Min(SimulationIndex, LabelTextChar.Length - 1)]);
            return label != "" ? label : ShapeName;
        }

        /// <summary>The label font picked in the grid; the default font until one is picked.</summary>
        protected override Font DisplayFont()
        {
            return TrendLblMappedFont ?? base.DisplayFont();
        }
    }
}
