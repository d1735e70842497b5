using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A numeric keypad (object type 67).</summary>
    [Serializable]
    public partial class Keypad : Rectangular
    {
        public ushort[][] LabelTextChar = new ushort[1][] { new ushort[0] };
        public byte[] LabelTextLength = new byte[1];
        public bool PicturByteFlag;
        public bool MouseUpFlag;

        public int IndexOfSimulationLanguage;
        public KeypadKeys[] KeysInformation = new KeypadKeys[0];

        public byte KeyPadBGColor;
        public byte KeyGapWidth = 2;
        private byte _keypadStyle;
        /// <summary>Style of the keypad; KeysInformation holds one entry per key of the style.</summary>
        public byte KeypadStyle
        {
            get { return _keypadStyle; }
            set
            {
                _keypadStyle = value;
                if (KeysInformation.Length != TotalKeysForAKeypadStyle)
                    Array.Resize(ref KeysInformation, TotalKeysForAKeypadStyle);
            }
        }
        public bool DisplayAreaCheck;

        /// <summary>Keys of the keypad style: 16 for the numeric style 0, 20 for the others.</summary>
        public int TotalKeysForAKeypadStyle
        {
            get { return KeypadStyle == 0 ? 16 : 20; }
        }
        public Keypad()
        {
            _shapeID = DrawingObjects.KEYPAD;
            _shapeEV3Shape._ObjectType = 67;
            SetTotalSize();
        }

        public Keypad(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public Keypad(Keypad pSource) : this()
        {
            CopyFieldsFrom(pSource);
            KeysInformation = KeypadKeys.CopyKeys(pSource.KeysInformation);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(Keypad));
            KeypadKeys.WriteKeys(pfilestream, KeysInformation);
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(Keypad));
            KeysInformation = KeypadKeys.ReadKeys(pfilestream);
        }
    }
}
