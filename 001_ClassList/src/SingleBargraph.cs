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
        /// <summary>The multi bar graph that draws this graph as its one bar.</summary>
        [NonSerialized, NotInScreenFile]
        private BarGraph _singleBargraphView;
        /// <summary>Bar graph style of each direction (left to right, right to left, bottom to top, top to bottom).</summary>
        private static readonly byte[] _singleBargraphStyles = { 2, 3, 0, 1 };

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

        /// <summary>Drawn by the multi bar graph's own drawing, as one bar in this graph's direction and fill colour.</summary>
        public override void Draw(Graphics pG)
        {
            if (_singleBargraphView == null)
                _singleBargraphView = new BarGraph(_shapeTL.X, _shapeTL.Y, _shapeBR.X, _shapeBR.Y);
            _singleBargraphView.SetTopLeft(_shapeTL.X, _shapeTL.Y);
            _singleBargraphView.SetBottomRight(_shapeBR.X, _shapeBR.Y);
            _singleBargraphView.Style = _singleBargraphStyles[Direction];
            _singleBargraphView.FillColorIndex[0] = CommonConstants.GetColorIndex(_shapeFillColor);
            _singleBargraphView.Draw(pG);
            SetReadKeyPadCoordinate();
        }
    }
}
