using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A register display (object type 5): shows a tag's value.</summary>
    [Serializable]
    public partial class RegisterDisplayData : Rectangular
    {
        public ushort ScreenNumber;
        public ushort PopUpScreenNumber;
        public ushort ObjectNumber;
        public string ScreenName = "";

        /// <summary>Sets the colour the value is shown in.</summary>
        public void SetTextColor(Color pColor)
        {
            _shapeTextColor = pColor;
            _shapeEV3Shape._FGColor = CommonConstants.GetColorIndex(pColor);
        }

        /// <summary>Refits the record to the current position and size.</summary>
        public virtual void refreshData()
        {
            SetReadKeyPadCoordinate();
            SetTotalSize();
        }

        public byte DataType;
        public byte NumberOfDigits = 5;
        public byte DecimalPoint;
        public byte Length;
        public byte ByteOrder;
        public bool Hidedataflag;
        public byte LeadingZerosBlank;

        protected virtual string DisplayText()
        {
            return new string('#', Math.Max(1, (int)NumberOfDigits));
        }
        public RegisterDisplayData()
        {
            _shapeID = DrawingObjects.DISPLAYDATAREGISTER;
            _shapeEV3Shape._ObjectType = 5;
            SetTotalSize();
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
            ReadFields(pfilestream, typeof(RegisterDisplayData));
        }

        /// <summary>Draws the frame and, inside it, the text the object shows.</summary>
        public override void Draw(Graphics pG)
        {
            base.Draw(pG);
            using (Brush brush = new SolidBrush(_shapeTextColor))
                pG.DrawString(DisplayText(), SystemFonts.DefaultFont, brush, Rectangle());
        }
    }
}
