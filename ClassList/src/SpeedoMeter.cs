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

        public Meter[] ListOfMeters = new Meter[] { new Meter() };
        public int[] Tagid = new int[] { -1 };
        public int IndexOfSimulation;
        public short StartAngle;
        public short EndAngle;
        /// <summary>The meter whose tag and arc share the property grid shows.</summary>
        [NotInScreenFile]
        public int SelectedMeter;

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

        /// <summary>pCount meters (and tags): the first ones are kept, new ones have no tag.</summary>
        public void SetNoOfMeters(int pCount)
        {
            int iOld = ListOfMeters.Length;
            Array.Resize(ref ListOfMeters, pCount);
            Array.Resize(ref Tagid, pCount);
            for (int i = iOld; i < pCount; i++)
            {
                ListOfMeters[i] = new Meter();
                Tagid[i] = -1;
            }
            SelectedMeter = Math.Min(SelectedMeter, pCount - 1);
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
            ListOfMeters = Array.ConvertAll(pSource.ListOfMeters, m => new Meter { ShapeIdirectAddressTagID = m.ShapeIdirectAddressTagID, ArcPercentage = m.ArcPercentage });
        }

        /// <summary>Writes the common data, this object's own fields, then each meter's tag and arc share.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(SpeedoMeter));
            BinaryWriter writer = new BinaryWriter(pfilestream);
            writer.Write(ListOfMeters.Length);
            foreach (Meter meter in ListOfMeters)
            {
                writer.Write(meter.ShapeIdirectAddressTagID);
                writer.Write(meter.ArcPercentage);
            }
            writer.Flush();
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(SpeedoMeter));
            BinaryReader reader = new BinaryReader(pfilestream);
            ListOfMeters = new Meter[reader.ReadInt32()];
            for (int i = 0; i < ListOfMeters.Length; i++)
                ListOfMeters[i] = new Meter { ShapeIdirectAddressTagID = reader.ReadInt32(), ArcPercentage = reader.ReadInt32() };
        }

        /// <summary>Shown inside the frame: the object's label, else its name.</summary>
        protected override string DisplayText()
        {
            string label = CommonConstants.UShortArrayToString(LabelTextChar[0]);
            return label != "" ? label : ShapeName;
        }
    }
}
