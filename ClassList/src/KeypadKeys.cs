using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>One key of a keypad: its text in each language.</summary>
    [Serializable]
    public partial class KeypadKeys : Shape
    {
        public ushort[][] KeyTextChar = new ushort[1][] { new ushort[0] };
        public byte[] KeyTextLength = new byte[1];
        public byte KeyIndex;

        /// <summary>Empty texts in pNoOfLanguages languages for key pKeyIndex of style pKeypadStyle.</summary>
        public void SetDefaultPropertiesOfKeys(byte pKeyIndex, short pNoOfLanguages, byte pKeypadStyle)
        {
            KeyIndex = pKeyIndex;
            int languages = Math.Max(1, (int)pNoOfLanguages);
            KeyTextChar = new ushort[languages][];
            KeyTextLength = new byte[languages];
            for (int i = 0; i < languages; i++)
                KeyTextChar[i] = new ushort[0];
        }

        /// <summary>Text of the key in the language at LanguageIndex (else the first one).</summary>
        public string GetKeyText()
        {
            int language = LanguageIndex >= 0 && LanguageIndex < KeyTextChar.Length ? LanguageIndex : 0;
            if (KeyTextChar.Length == 0 || KeyTextChar[language] == null)
                return KeyLabel ?? "";
            return CommonConstants.UShortArrayToString(KeyTextChar[language]);
        }

        /// <summary>Draws the key: its frame in the key colour and its text centred.</summary>
        public override void Draw(Graphics pG)
        {
            System.Drawing.Rectangle rect = System.Drawing.Rectangle.FromLTRB(ShapeTL.X, ShapeTL.Y, ShapeBR.X, ShapeBR.Y);
            using (Brush fill = new SolidBrush(_shapeFillColor))
                pG.FillRectangle(fill, rect);
            using (Pen pen = new Pen(_shapeLineColor, Math.Max(1, _shapeLineWidth)))
                pG.DrawRectangle(pen, rect);
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (Brush text = new SolidBrush(_shapeLineColor))
                pG.DrawString(GetKeyText(), SystemFonts.DefaultFont, text, rect, format);
        }

        /// <summary>Writes the keys of a keypad: their count, then each key's language and own data.</summary>
        public static void WriteKeys(FileStream pFileStream, KeypadKeys[] pKeys)
        {
            int count = pKeys == null ? 0 : pKeys.Length;
            pFileStream.Write(BitConverter.GetBytes(count), 0, 4);
            for (int i = 0; i < count; i++)
            {
                KeypadKeys key = pKeys[i] ?? new KeypadKeys();
                pFileStream.Write(BitConverter.GetBytes(key.LanguageIndex), 0, 4);
                key.WriteFields(pFileStream, typeof(KeypadKeys));
            }
        }

        /// <summary>Reads the keys WriteKeys wrote.</summary>
        public static KeypadKeys[] ReadKeys(FileStream pFileStream)
        {
            byte[] buffer = new byte[4];
            pFileStream.Read(buffer, 0, 4);
            KeypadKeys[] keys = new KeypadKeys[BitConverter.ToInt32(buffer, 0)];
            for (int i = 0; i < keys.Length; i++)
            {
                keys[i] = new KeypadKeys();
                pFileStream.Read(buffer, 0, 4);
                keys[i].LanguageIndex = BitConverter.ToInt32(buffer, 0);
                keys[i].ReadFields(pFileStream, typeof(KeypadKeys));
            }
            return keys;
        }

        /// <summary>Copies of the keys, for the copy of a keypad.</summary>
        public static KeypadKeys[] CopyKeys(KeypadKeys[] pKeys)
        {
            if (pKeys == null)
                return new KeypadKeys[0];
            KeypadKeys[] keys = new KeypadKeys[pKeys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                if (pKeys[i] == null)
                    continue;
                keys[i] = new KeypadKeys();
                keys[i].CopyFieldsFrom(pKeys[i]);
            }
            return keys;
        }
    }
}
