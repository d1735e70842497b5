using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A coil display (object type 4): shows a bit as its on or off text.</summary>
    [Serializable]
    public partial class CoilDisplayData : DataShape
    {
        // A new one has the texts its grid shows for an empty text, so one left as drawn paints and keeps them.
        public byte SizeOfOnText = 2;
        public byte SizeOfOffText = 3;
        public byte[] OnText = System.Text.Encoding.ASCII.GetBytes("On");
        public byte[] OffText = System.Text.Encoding.ASCII.GetBytes("Off");

        protected override string DisplayText()
        {
            return System.Text.Encoding.ASCII.GetString(OffText ?? new byte[0]);
        }
        public CoilDisplayData() : this(DrawingObjects.DISPLAYDATACOIL, 4)
        {
        }

        /// <summary>A coil object of the given kind (a CoilDataEntry also lets the operator switch the bit).</summary>
        protected CoilDisplayData(DrawingObjects pShapeID, byte pObjectType) : base(pShapeID, pObjectType)
        {
        }

        public CoilDisplayData(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public CoilDisplayData(CoilDisplayData pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(CoilDisplayData));
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(CoilDisplayData));
        }
    }
}
