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
                int oldCount = KeysInformation.Length;
                if (KeysInformation.Length != TotalKeysForAKeypadStyle)
                    Array.Resize(ref KeysInformation, TotalKeysForAKeypadStyle);
                // Keys added by the new style get the defaults of a key of this style.
                for (int i = oldCount; i < KeysInformation.Length; i++)
                {
                    KeysInformation[i] = new KeypadKeys();
                    KeysInformation[i].SetDefaultPropertiesOfKeys(Convert.ToByte(i), Convert.ToInt16(CommonConstants.LanguageIdList.Count), _keypadStyle);
                }
            }
        }
        public bool DisplayAreaCheck;

        /// <summary>Keys of the keypad style, as the tiles of the keypad style picker show them (style 0: 16).</summary>
        public int TotalKeysForAKeypadStyle
        {
            get
            {
                switch ((KeypadStyles)KeypadStyle)
                {
                    case KeypadStyles.KeypadStyle_12Keys: return 12;
                    case KeypadStyles.KeypadStyle_20Keys: return 20;
                    case KeypadStyles.KeypadStyle_25Keys: return 25;
                    case KeypadStyles.KeypadStyle_15Keys: return 15;
                    case KeypadStyles.KeypadStyle_8Keys: return 8;
                    case KeypadStyles.KeypadStyle_5Keys: return 5;
                    case KeypadStyles.KeypadStyle_3Keys: return 3;
                    default: return 16;
                }
            }
        }
        public Keypad()
        {
            _shapeID = DrawingObjects.KEYPAD;
            _shapeEV3Shape._ObjectType = 67;
            SetTotalSize();
            KeypadStyle = _keypadStyle;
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
