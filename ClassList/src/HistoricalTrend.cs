using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A historical trend (object type 69) of logged tags.</summary>
    [Serializable]
    public partial class HistoricalTrend : Trend
    {
        /// <summary>Tag IDs of the start and end time (DD, MM, YY, hh, mm, ss of the start, then of the end).</summary>
        public int[] StarEndTagid = new int[] { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
        /// <summary>StarEndTagid under the name the property view uses.</summary>
        public int[] _historicalTrendTagID { get { return StarEndTagid; } set { StarEndTagid = value; } }
        public byte[] _historicalTrendGroupNumber = new byte[0];
        public byte[] _historicalTrendTagIndex = new byte[0];

        public byte[] GetStartEndIndirectAddBytes(int pTagNo) { return TagAddressBytes(pTagNo < StarEndTagid.Length ? StarEndTagid[pTagNo] : -1); }
        public byte[] GetStartEndDirectAddBytes(int pTagNo) { return TagAddressBytes(pTagNo < StarEndTagid.Length ? StarEndTagid[pTagNo] : -1); }

        public bool IsLoggedTagPresent(int pTagId)
        {
            return Array.IndexOf(Tagid, pTagId) >= 0;
        }

        /// <summary>True when one of the trend's logged tags is among the deleted tags.</summary>
        public bool IsHistoricalTagDeleted(List<int> pDeletedTagIds)
        {
            foreach (int id in Tagid)
                if (pDeletedTagIds.Contains(id))
                    return true;
            return false;
        }

        /// <summary>Deleted logged tags are replaced by the first tag still logged, if any.</summary>
        public void ConvertApplication(List<int> pDeletedTagIds, List<int> pLoggedTagIds)
        {
            for (int i = 0; i < Tagid.Length; i++)
                if (pDeletedTagIds.Contains(Tagid[i]))
                    Tagid[i] = pLoggedTagIds.Count > 0 ? pLoggedTagIds[0] : -1;
        }

        public HistoricalTrend()
        {
            _shapeID = DrawingObjects.HISTORICALTRENDS;
            _shapeEV3Shape._ObjectType = 69;
            SetTotalSize();
        }

        public HistoricalTrend(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public HistoricalTrend(HistoricalTrend pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(HistoricalTrend));
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(HistoricalTrend));
        }
    }
}
