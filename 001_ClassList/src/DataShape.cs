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
