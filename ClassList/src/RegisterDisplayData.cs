/*
 * Holds the settings of a register display shape and hands them to DataShape helpers. DisplayText
 * builds the shown text from four of these settings through Mask. Write and Read store the shared
 * shape data first and this type's own fields after it, so a file is read back in the order it was
 * written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A register display (object type 5): shows a tag's value.</summary>
    [Serializable]
    public partial class RegisterDisplayData : DataShape
    {
        public byte DataType;
        public byte NumberOfDigits = 5;
        public byte DecimalPoint;
        public byte Length = 10;
        public byte ByteOrder;
        public bool Hidedataflag;
        public byte LeadingZerosBlank;

        protected override string DisplayText()
        {
            // Only these four fields shape the shown text. ByteOrder, Hidedataflag and
            // LeadingZerosBlank do not affect it.
            return Mask(DataType, NumberOfDigits, DecimalPoint, Length);
        }
        public RegisterDisplayData() : base(DrawingObjects.DISPLAYDATAREGISTER, 5)
        {
        }

        public RegisterDisplayData(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public RegisterDisplayData(RegisterDisplayData pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(RegisterDisplayData));
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            // This call must follow base.Read, in the same order Write uses, or this type's fields
            // would be read from the shared data's bytes.
            ReadFields(pfilestream, typeof(RegisterDisplayData));
        }
    }
}
