using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A coil data entry (object type 2): the operator switches a bit between its on and off text.</summary>
    [Serializable]
    public partial class CoilDataEntry : Rectangular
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

        public byte SizeOfOnText;
        public byte SizeOfOffText;
        public byte[] OnText = new byte[0];
        public byte[] OffText = new byte[0];

        protected virtual string DisplayText()
        {
            return System.Text.Encoding.ASCII.GetString(OffText ?? new byte[0]);
        }
        public CoilDataEntry()
        {
            _shapeID = DrawingObjects.DATAENTRYCOIL;
            _shapeEV3Shape._ObjectType = 2;
            SetTotalSize();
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

        /// <summary>Draws the frame and, inside it, the text the object shows.</summary>
        public override void Draw(Graphics pG)
        {
            base.Draw(pG);
            using (Brush brush = new SolidBrush(_shapeTextColor))
                pG.DrawString(DisplayText(), SystemFonts.DefaultFont, brush, Rectangle());
        }
    }
}
