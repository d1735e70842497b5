using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A message display (object type 6): shows the text whose value range holds the tag's value.</summary>
    [Serializable]
    public partial class RegisterTextDisplayData : DataShape
    {
        public byte TotalNoOfPairsOfRangeAndTexts;
        public byte[][] Text = new byte[0][];
        public byte[] LenOfText = new byte[0];
        public byte[] ValueOfBytesForEachPair = new byte[0];
        public uint[] LowLimit = new uint[0];
        public uint[] HighLimit = new uint[0];

        /// <summary>A display that always shows pText (one range, 0 to the highest value).</summary>
        public RegisterTextDisplayData(string pText) : this()
        {
            TotalNoOfPairsOfRangeAndTexts = 1;
            Text = new byte[][] { System.Text.Encoding.ASCII.GetBytes(pText) };
            LowLimit = new uint[] { 0 };
            HighLimit = new uint[] { uint.MaxValue };
            SetTextDisplayDataProperties();
        }

        /// <summary>Sizes the per-pair arrays to TotalNoOfPairsOfRangeAndTexts, keeping what fits.</summary>
        public void SetTextDisplayDataProperties()
        {
            int n = TotalNoOfPairsOfRangeAndTexts;
            Array.Resize(ref Text, n);
            Array.Resize(ref LenOfText, n);
            Array.Resize(ref ValueOfBytesForEachPair, n);
            Array.Resize(ref LowLimit, n);
            Array.Resize(ref HighLimit, n);
            for (int i = 0; i < n; i++)
            {
                if (Text[i] == null)
                    Text[i] = new byte[0];
                LenOfText[i] = Convert.ToByte(Text[i].Length);
            }
            SetTotalSize();
        }

        protected override string DisplayText()
        {
            return Text.Length > 0 && Text[0] != null ? System.Text.Encoding.ASCII.GetString(Text[0]) : "";
        }
        /// <summary>A new display starts with the Ranges dialog's own first range (0 to 100, "On"), so its Add has a last range.</summary>
        public RegisterTextDisplayData() : base(DrawingObjects.DISPLAYDATAREGISTERTEXT, 6)
        {
            TotalNoOfPairsOfRangeAndTexts = 1;
            Text = new byte[][] { System.Text.Encoding.ASCII.GetBytes("On") };
            LowLimit = new uint[] { 0 };
            HighLimit = new uint[] { 100 };
            SetTextDisplayDataProperties();
        }

        public RegisterTextDisplayData(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public RegisterTextDisplayData(RegisterTextDisplayData pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(RegisterTextDisplayData));
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(RegisterTextDisplayData));
        }
    }
}
