using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>The alarm window (object type 16).</summary>
    [Serializable]
    public partial class NewAlarmWindow : Rectangular
    {
        public bool PicturByteFlag;
        public byte IndexSimLang;
        /// <summary>Index into the alarm types of the property page (0 real time, 1 historical).</summary>
        public byte AlarmType;
        /// <summary>Ids of the columns shown, in order, and the length of each column.</summary>
        public byte[] SequenceID = new byte[0];
        public byte[] LengthOfColumn = new byte[0];
        /// <summary>Width in pixels of the alarm text column, as the column editor gives it (units other than 4020/4030).</summary>
        public ushort NoOfPixels;

        /// <summary>Reads an alarm window of a Prizm project file: the same layout as Read.</summary>
        public void Read_Prizm(FileStream pFileStream)
        {
            Read(pFileStream);
        }

        /// <summary>The window must lie inside the product's screen.</summary>
        public bool IsAlarmObjectsFits_WithinScreen()
        {
            System.Drawing.Rectangle rect = Rectangle();
            return rect.Left >= 0 && rect.Top >= 0 && rect.Right <= CommonConstants.ProductDataInfo.ScreenWidth && rect.Bottom <= CommonConstants.ProductDataInfo.ScreenHeight;
        }
        public NewAlarmWindow()
        {
            _shapeID = DrawingObjects.ALARM;
            _shapeEV3Shape._ObjectType = 16;
            // Black (0) on white, as a drawn data object starts; a grid edit or the record read sets them.
            _shapeEV3Shape._BGColor = CommonConstants.GetColorIndex(Color.White);
            SetTotalSize();
            // A new window shows the alarm number (id 0, fixed length 3) and the alarm text
            // (id 2, 10 characters), the lengths the column editor gives these columns.
            SequenceID = new byte[] { 0, 2 };
            LengthOfColumn = new byte[] { 3, 10 };
        }

        public NewAlarmWindow(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public NewAlarmWindow(NewAlarmWindow pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(NewAlarmWindow));
        }

        /// <summary>Reads what Write wrote; the text and background colours come from the record's palette indices.</summary>
        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(NewAlarmWindow));
            _shapeTextColor = PaletteColor(_shapeEV3Shape._FGColor);
            _shapeFillColor = PaletteColor(_shapeEV3Shape._BGColor);
        }

        /// <summary>Shown inside the frame: the object's name.</summary>
        protected override string DisplayText()
        {
            return ShapeName;
        }

        /// <summary>Drawn in the product font its grid sets (ShapeFont), as the data objects are.</summary>
        protected override Font DisplayFont()
        {
            return ProductFont();
        }
    }
}
