using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>The date display (object type 8).</summary>
    [Serializable]
    public partial class Date : Rectangular
    {
        /// <summary>Factory screen defaults: font 1, no border, black text.</summary>
        public void SetDateValues(int piProductId)
        {
            ShapeFont = 1;
            ShapeBorder = 0;
            SetLineColor(Color.Black);
            SetTotalSize();
        }
        public Date()
        {
            _shapeID = DrawingObjects.DATE;
            _shapeEV3Shape._ObjectType = 8;
            // Black (0) on white, as a drawn data object starts; a grid edit or the record read sets them.
            _shapeEV3Shape._BGColor = CommonConstants.GetColorIndex(Color.White);
            SetTotalSize();
        }

        public Date(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public Date(Date pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(Date));
        }

        /// <summary>Reads what Write wrote; the text and background colours come from the record's palette indices.</summary>
        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(Date));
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
