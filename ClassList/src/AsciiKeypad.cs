/*
 * Describes an ASCII keypad of object type 46 whose keys are held in KeysInformation, one entry
 * per key. A new keypad builds NoOfRow by NoOfCol default keys, which is 40 for the default 4 rows
 * and 10 columns. Write and Read stream the base data, then this type's fields, then the key
 * table. Read sets KeysInformation to whatever KeypadKeys.ReadKeys returns rather than rebuilding
 * the row-by-column table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>An ASCII keypad (object type 46) of NoOfRow by NoOfCol keys.</summary>
    [Serializable]
    public partial class AsciiKeypad : Rectangular
    {
        public ushort[][] LabelTextChar = new ushort[1][] { new ushort[0] };
        public byte[] LabelTextLength = new byte[1];
        public bool PicturByteFlag;
        public bool MouseUpFlag;

        public int IndexOfSimulationLanguage;
        public KeypadKeys[] KeysInformation = new KeypadKeys[0];

        /// <summary>
        /// These initializers run before the constructor body, which sizes the key table from them.
        /// </summary>
        public int NoOfCol = 10;
        public int NoOfRow = 4;
        public AsciiKeypad()
        {
            _shapeID = DrawingObjects.ASCIIKEYPAD;
            _shapeEV3Shape._ObjectType = 46;
            SetTotalSize();
            // One key per row and column, each with empty texts in every language.
            KeysInformation = new KeypadKeys[NoOfRow * NoOfCol];
            for (int i = 0; i < KeysInformation.Length; i++)
            {
                KeysInformation[i] = new KeypadKeys();
                // Each key gets its index as a byte, so a table of more than 256 keys would throw
                // here; the defaults give indices 0 to 39.
                KeysInformation[i].SetDefaultPropertiesOfKeys(Convert.ToByte(i), Convert.ToInt16(CommonConstants.LanguageIdList.Count), (byte)KeypadStyles.I16);
            }
        }

        public AsciiKeypad(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public AsciiKeypad(AsciiKeypad pSource) : this()
        {
            CopyFieldsFrom(pSource);
            KeysInformation = KeypadKeys.CopyKeys(pSource.KeysInformation);
        }

        /// <summary>Writes the common data, then this object's own fields.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(AsciiKeypad));
            KeypadKeys.WriteKeys(pfilestream, KeysInformation);
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(AsciiKeypad));
            KeysInformation = KeypadKeys.ReadKeys(pfilestream);
        }
    }
}
