/*
 * Models a custom keypad screen object: its grid of keys (rows, columns, gaps), the colours of the
 * keypad, label and display area, and its key array. Every constructor runs the protected one,
 * which sets the shape id and object type before SetTotalSize; the public default passes type 95.
 * Write and Read mirror each other: the common data, then this class's fields, then the keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A custom keypad (object type 95).</summary>
    [Serializable]
    public partial class CustomKeypad : Rectangular
    {
        public ushort[][] LabelTextChar = new ushort[1][] { new ushort[0] };
        public byte[] LabelTextLength = new byte[1];
        public bool PicturByteFlag;
        public bool MouseUpFlag;

        public int IndexOfSimulationLanguage;
        /// <summary>
        /// Starts empty; Read replaces it with the keys from the stream, and the copy constructor
        /// with CopyKeys' result.
        /// </summary>
        public KeypadKeys[] KeysInformation = new KeypadKeys[0];

        public int NoOfRow = 4;
        public int NoOfCol = 4;
        public byte KeyGapWidth = 7;
        public byte KeyGapHeight = 7;
        public int KeypadBGColor = 1;
        public int LabelBGColor = 1;
        public int LabelTextColor;
        public bool LabelCheck;
        public bool DisplayAreaCheck = true;
        public int DisplayAreaBGColor = 1;
        public int DisplayAreaTextColor;
        public int DisplayAreaFontSize;

        public CustomKeypad() : this(DrawingObjects.CUSTOMKEYPAD, 95)
        {
        }

        /// <summary>A custom keypad of the given kind (a KeypadWithTag also writes to a tag).</summary>
        protected CustomKeypad(DrawingObjects pShapeID, byte pObjectType)
        {
            _shapeID = pShapeID;
            _shapeEV3Shape._ObjectType = pObjectType;
            SetTotalSize();
        }

        public CustomKeypad(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public CustomKeypad(CustomKeypad pSource) : this()
        {
            CopyFieldsFrom(pSource);
            // Set after CopyFieldsFrom, so the keys from CopyKeys replace whatever CopyFieldsFrom
            // left in this field.
            KeysInformation = KeypadKeys.CopyKeys(pSource.KeysInformation);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            // Read takes these three steps in the same order, since each one reads from where the
            // previous one stopped in the stream.
            WriteFields(pfilestream, typeof(CustomKeypad));
            KeypadKeys.WriteKeys(pfilestream, KeysInformation);
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(CustomKeypad));
            KeysInformation = KeypadKeys.ReadKeys(pfilestream);
        }
    }
}
