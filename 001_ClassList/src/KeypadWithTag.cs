using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>An advanced custom keypad writing to a tag (object type 98).</summary>
    [Serializable]
    public partial class KeypadWithTag : Rectangular
    {
        public ushort[][] LabelTextChar = new ushort[1][] { new ushort[0] };
        public byte[] LabelTextLength = new byte[1];
        public bool PicturByteFlag;
        public bool MouseUpFlag;

        public int IndexOfSimulationLanguage;
        public KeypadKeys[] KeysInformation = new KeypadKeys[0];

        public KeypadWithTag()
        {
            _shapeID = DrawingObjects.KEYPADWITHTAG;
            _shapeEV3Shape._ObjectType = 98;
            SetTotalSize();
        }

        public KeypadWithTag(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public KeypadWithTag(KeypadWithTag pSource) : this()
        {
            CopyFieldsFrom(pSource);
            KeysInformation = KeypadKeys.CopyKeys(pSource.KeysInformation);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(KeypadWithTag));
            KeypadKeys.WriteKeys(pfilestream, KeysInformation);
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(KeypadWithTag));
            KeysInformation = KeypadKeys.ReadKeys(pfilestream);
        }
    }
}
