using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A text object (object type 1): one line of text in one of the product fonts.</summary>
    [Serializable]
    public partial class TextObject : Rectangular
    {
        public string TextObjectText = "";
        public byte BorderStyle;

        /// <summary>Font of the text (the record's font byte).</summary>
        public int FontIndex
        {
            get { return ShapeFont; }
            set { ShapeFont = Convert.ToByte(value); }
        }

        public void SetTextColor(Color pColor)
        {
            _shapeTextColor = pColor;
            _shapeEV3Shape._FGColor = CommonConstants.GetColorIndex(pColor);
        }

        /// <summary>Text in yellow, as the colour factory screens title their pages.</summary>
        public void SetColorOfText(string pText)
        {
            TextObjectText = pText;
            SetTextColor(Color.Yellow);
            SetObjectWidthHeight();
        }

        /// <summary>Text in black, for monochrome products.</summary>
        public void SetMonoColorOfText(string pText)
        {
            TextObjectText = pText;
            SetTextColor(Color.Black);
            SetObjectWidthHeight();
        }

        /// <summary>Text in white, as the Ethernet page of the factory screens shows its labels.</summary>
        public void SetColorOfIPAddrText_FHWTEthernet(string pText)
        {
            TextObjectText = pText;
            SetTextColor(Color.White);
            SetObjectWidthHeight();
        }

        /// <summary>Factory screen defaults: no border, font 1, black on the screen colour.</summary>
        public void SetDefaultValuesofTextobject(ref short pProductID)
        {
            ShapeBorder = 0;
            BorderStyle = 0;
            ShapeFont = 1;
            SetObjectWidthHeight();
        }

        /// <summary>Width of one character of each product font, in pixels.</summary>
        private static readonly int[] FontCharWidth = { 5, 8, 10, 7, 16 };
        private static readonly int[] FontCharHeight = { 7, 16, 14, 14, 32 };

        /// <summary>Sizes the object to its text in its font, plus the border on each side.</summary>
        public void SetObjectWidthHeight()
        {
            int font = Math.Min(ShapeFont, (byte)(FontCharWidth.Length - 1));
            TempBorderDiff = ShapeBorder == 0 ? 0 : 2;
            int width = Math.Max(1, TextObjectText.Length) * FontCharWidth[font] + 2 * TempBorderDiff;
            int height = FontCharHeight[font] + 2 * TempBorderDiff;
            SetBottomRight(_shapeTL.X + width, _shapeTL.Y + height);
            SetTotalSize();
        }

        /// <summary>Reads a text object of a Prizm project file: the same layout as Read.</summary>
        public void Read_Prizm(FileStream pFileStream)
        {
            Read(pFileStream);
        }

        protected override string DisplayText()
        {
            return TextObjectText;
        }

        /// <summary>Drawn in the product font its grid or the toolbar sets (ShapeFont), as a date is.</summary>
        protected override Font DisplayFont()
        {
            return ProductFont();
        }
        public TextObject()
        {
            _shapeID = DrawingObjects.TEXTOBJECT;
            _shapeEV3Shape._ObjectType = 1;
            SetTotalSize();
        }

        public TextObject(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public TextObject(TextObject pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Its one text is a line of the object text export (Screen.EditingAndKeypads/.ShapeQueries).</summary>
        public override bool IsShapeTobeExport() { return true; }

        public override List<string> GetPropertiesNamesContainingText() { return new List<string> { "TextObjectText" }; }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(TextObject));
        }

        /// <summary>Reads what Write wrote; the text and background colours come from the record's palette indices.</summary>
        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(TextObject));
            _shapeTextColor = PaletteColor(_shapeEV3Shape._FGColor);
            _shapeFillColor = PaletteColor(_shapeEV3Shape._BGColor);
        }
    }
}
