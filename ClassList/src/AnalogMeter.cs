/*
 * Describes an analog meter placed in a rectangular frame on a screen. The constructors set its
 * shape ID and object type 65, then set its corners or copy another meter's fields. Write and Read
 * stream the base data, then this type's fields, then the background and meter colour indices, and
 * both must keep this order. The frame shows the first label text and falls back to the shape
 * name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>An analog meter (object type 65).</summary>
    [Serializable]
    public partial class AnalogMeter : Rectangular
    {
        public ushort[][] LabelTextChar = new ushort[1][] { new ushort[0] };
        public byte[] LabelTextLength = new byte[1];
        public bool PicturByteFlag;
        public bool MouseUpFlag;

        [Serializable]
        public struct CommonInformation
        {
            public byte _btIndexOfBgColor;
            public byte _btIndexOfFgColor;
        }

        private CommonInformation _analogMeterCommonInfo;
        public int IndexOfSimulation;

        /// <summary>
        /// CommonInformation is a struct, so this getter returns a copy: to change a colour index,
        /// assign a whole CommonInfo.
        /// </summary>
        public CommonInformation CommonInfo
        {
            get { return _analogMeterCommonInfo; }
            set { _analogMeterCommonInfo = value; }
        }
        public AnalogMeter()
        {
            _shapeID = DrawingObjects.ANALOGMETER;
            _shapeEV3Shape._ObjectType = 65;
            SetTotalSize();
        }

        public AnalogMeter(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public AnalogMeter(AnalogMeter pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>Writes the common data, then this object's own fields and its background and meter colours (CommonInfo).</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(AnalogMeter));
            // The two colour bytes follow the type's fields, background first, and Read takes them
            // back in the same order.
            pfilestream.WriteByte(_analogMeterCommonInfo._btIndexOfBgColor);
            pfilestream.WriteByte(_analogMeterCommonInfo._btIndexOfFgColor);
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(AnalogMeter));
            // At the end of the stream ReadByte returns -1, which the byte cast turns into 255.
            _analogMeterCommonInfo._btIndexOfBgColor = (byte)pfilestream.ReadByte();
            _analogMeterCommonInfo._btIndexOfFgColor = (byte)pfilestream.ReadByte();
        }

        /// <summary>Shown inside the frame: the object's label, else its name.</summary>
        protected override string DisplayText()
        {
            // Only the first label entry is shown; when it converts to an empty string, the shape
            // name is used instead.
            string label = CommonConstants.UShortArrayToString(LabelTextChar[0]);
            return label != "" ? label : ShapeName;
        }
    }
}
