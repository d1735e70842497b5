using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A speedometer (object type 99) with one needle per meter of ListOfMeters.</summary>
    [Serializable]
    public partial class SpeedoMeter : Rectangular
    {
        public ushort[][] LabelTextChar = new ushort[1][] { new ushort[0] };
        public byte[] LabelTextLength = new byte[1];
        public bool PicturByteFlag;
        public bool MouseUpFlag;

        /// <summary>One needle of the speedometer: its tag and its arc share in percent.</summary>
        [Serializable]
        public class Meter
        {
            public int ShapeIdirectAddressTagID = -1;
            public int ArcPercentage = 100;
        }

        [NonSerialized]
        public Meter[] ListOfMeters = new Meter[] { new Meter() };
        public int[] Tagid = new int[] { -1 };
        public int IndexOfSimulation;

        /// <summary>A speedometer needs a square of at least 40 pixels to be drawn.</summary>
        public bool IsShapeDrawInvalid()
        {
            System.Drawing.Rectangle rect = Rectangle();
            return rect.Width < 40 || rect.Height < 40;
        }

        /// <summary>The arc shares of the meters may not add up to more than 100 percent.</summary>
        public bool IsArcPersentageValueExceed()
        {
            int total = 0;
            foreach (Meter meter in ListOfMeters)
                total += meter.ArcPercentage;
            return total > 100;
        }

        public void SetIndirectAddressTagID(int pMeterNo, int pTagID)
        {
            if (pMeterNo < ListOfMeters.Length)
                ListOfMeters[pMeterNo].ShapeIdirectAddressTagID = pTagID;
            if (pMeterNo < Tagid.Length)
                Tagid[pMeterNo] = pTagID;
        }

        public byte[] GetIndirectAddressBytes(int pMeterNo)
        {
            return TagManager.GetTagAddressBytes(pMeterNo < Tagid.Length ? Tagid[pMeterNo] : -1);
        }
        public SpeedoMeter()
        {
            _shapeID = DrawingObjects.SPEEDOMETER;
            _shapeEV3Shape._ObjectType = 99;
            SetTotalSize();
        }

        public SpeedoMeter(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public SpeedoMeter(SpeedoMeter pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(SpeedoMeter));
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(SpeedoMeter));
        }

        /// <summary>Shown inside the frame: the object's label, else its name.</summary>
        protected override string DisplayText()
        {
            string label = CommonConstants.UShortArrayToString(LabelTextChar[0]);
            return label != "" ? label : ShapeName;
        }
    }
}
