using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A coil data entry (object type 2): the operator switches a bit between its on and off text.</summary>
    [Serializable]
    public partial class CoilDataEntry : CoilDisplayData
    {
        public CoilDataEntry() : base(DrawingObjects.DATAENTRYCOIL, 2)
        {
        }

        public CoilDataEntry(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public CoilDataEntry(CoilDataEntry pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(CoilDataEntry));
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(CoilDataEntry));
        }
    }
}
