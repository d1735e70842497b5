using System;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>
    /// Base of the coil and register data entries and displays: the popup screen an entry opens,
    /// the colour of the shown value and the drawing of the text the object shows.
    /// </summary>
    [Serializable]
    public abstract partial class DataShape : Rectangular
    {
        public ushort ScreenNumber;
        public ushort PopUpScreenNumber;
        public ushort ObjectNumber;
        public string ScreenName = "";

        protected DataShape(DrawingObjects pShapeID, byte pObjectType)
        {
            _shapeID = pShapeID;
            _shapeEV3Shape._ObjectType = pObjectType;
            // Black (0) on white, as the factory screens' data objects are drawn; a grid edit or the record read sets them.
            _shapeEV3Shape._BGColor = CommonConstants.GetColorIndex(Color.White);
            SetTotalSize();
        }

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

        /// <summary>The text the object shows inside its frame.</summary>
        protected abstract override string DisplayText();

        /// <summary>A value's mask: pLength characters for ASCII, else pDigits digits with the decimal point pDecimalPoint digits from the right.</summary>
        protected static string Mask(byte pDataType, byte pDigits, byte pDecimalPoint, byte pLength)
        {
            if (pDataType == (byte)NumberType.ASCII)
                return new string('#', Math.Max(1, (int)pLength));
            string digits = new string('#', Math.Max(1, (int)pDigits));
            return pDecimalPoint > 0 ? digits.Insert(Math.Max(0, digits.Length - pDecimalPoint), ".") : digits;
        }

        /// <summary>Drawn in the text and background colours and the product font its grid sets: the record's palette indices and font.</summary>
        public override void Draw(Graphics pG)
        {
            _shapeTextColor = PaletteColor(_shapeEV3Shape._FGColor);
            _shapeFillColor = PaletteColor(_shapeEV3Shape._BGColor);
            base.Draw(pG);
        }

        protected override Font DisplayFont()
        {
            return ProductFont();
        }

        /// <summary>Writes the common data, then the fields every data object has.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(DataShape));
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(DataShape));
        }
    }
}
