using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>A multilingual text (object type 41): one text per project language.</summary>
    [Serializable]
    public partial class TextWizard : Rectangular
    {
        /// <summary>Colours and border of the text wizard.</summary>
        [Serializable]
        public struct ComProp
        {
            public byte _yBgCol;
            public byte _yFgCol;
            public byte _yTextCol;
            public byte _yBorderCol;
            public byte _yBorder;
            public byte _bBorder;
        }

        private ComProp _textWizardComProp;
        public int[][] TextChar = new int[1][] { new int[0] };
        public byte[] LenOfText = new byte[1];
        public int IndexSimLang;
        public byte NoOfLanguage = 1;
        public bool PicturByteFlag;
        public byte TextAlignment;
        public bool _bwFlag;
        public short[] CharOfFaceName = new short[0];
        public Font MappedFont;
        public CommonConstants.FontInfo FontInformation;

        /// <summary>
        /// The designer's language (Screen.SelectedLanguageChange) is the one shown and edited, as for the bit wizard;
        /// a language the project gained after the text was drawn gets "Sample Text", as a new text's languages do.
        /// </summary>
        public override int LanguageIndex
        {
            get { return _shapeLanguageIndex; }
            set
            {
                for (; NoOfLanguage < CommonConstants.LanguageIdList.Count; NoOfLanguage++)
                {
                    Array.Resize(ref TextChar, NoOfLanguage + 1);
                    Array.Resize(ref LenOfText, NoOfLanguage + 1);
                    SetSampleText(NoOfLanguage);
                }
                IndexSimLang = value; _shapeLanguageIndex = value;
            }
        }

        /// <summary>Gives language piLanguage the sample text a new text's languages get.</summary>
        private void SetSampleText(int piLanguage)
        {
            TextChar[piLanguage] = new int["Sample Text".Length];
            CommonConstants.StringToIntArray("Sample Text", TextChar[piLanguage]);
            LenOfText[piLanguage] = Convert.ToByte(TextChar[piLanguage].Length);
        }

        public ComProp CommonProperty
        {
            get { return _textWizardComProp; }
            set { _textWizardComProp = value; }
        }

        public byte ComProp_Border
        {
            get { return _textWizardComProp._yBorder; }
            set { _textWizardComProp._yBorder = value; }
        }

        /// <summary>One empty text per project language, left aligned.</summary>
        public void SetDefaultProperties()
        {
            NoOfLanguage = Convert.ToByte(Math.Max(1, CommonConstants.LanguageIdList == null ? 1 : CommonConstants.LanguageIdList.Count));
            TextChar = new int[NoOfLanguage][];
            LenOfText = new byte[NoOfLanguage];
            for (int i = 0; i < NoOfLanguage; i++)
                TextChar[i] = new int[0];
            TextAlignment = (byte)ClassList.TextAlignment.Left;
        }

        /// <summary>The same text in every language, with its product font index, border type and colours.</summary>
        public void SetTextProperties(string pText, int pFontIndex, int pType, int pFillColor, int pLineColor)
        {
            SetDefaultProperties();
            for (int i = 0; i < NoOfLanguage; i++)
            {
                TextChar[i] = new int[pText.Length];
                for (int j = 0; j < pText.Length; j++)
                    TextChar[i][j] = pText[j];
                LenOfText[i] = Convert.ToByte(pText.Length);
            }
            ShapeFont = Convert.ToByte(pFontIndex);
            _textWizardComProp._yBorder = Convert.ToByte(pType);
            _textWizardComProp._yBgCol = Convert.ToByte(pFillColor);
            _textWizardComProp._yFgCol = Convert.ToByte(pLineColor);
        }

        /// <summary>Reads a text wizard of a Prizm project file: the same layout as Read.</summary>
        public void Read_Prizm(FileStream pFileStream)
        {
            Read(pFileStream);
        }

        protected override string DisplayText()
        {
            int lang = Math.Max(0, Math.Min(IndexSimLang, TextChar.Length - 1));
            if (TextChar.Length == 0 || TextChar[lang] == null)
                return "";
            char[] chars = new char[TextChar[lang].Length];
            for (int i = 0; i < chars.Length; i++)
                chars[i] = (char)TextChar[lang][i];
            return new string(chars);
        }

        /// <summary>Drawn in the colours its grid sets (CommonProperty: text, background, and the border's when it has one) and in its font.</summary>
        public override void Draw(Graphics pG)
        {
            _shapeTextColor = PaletteColor(_textWizardComProp._yTextCol);
            _shapeFillColor = PaletteColor(_textWizardComProp._yBgCol);
            _shapeLineColor = PaletteColor(_textWizardComProp._bBorder != 0 ? _textWizardComProp._yBorderCol : _textWizardComProp._yBgCol);
            base.Draw(pG);
        }

        protected override Font DisplayFont()
        {
            return MappedFont ?? base.DisplayFont();
        }
        public TextWizard()
        {
            _shapeID = DrawingObjects.TEXTWIZARD;
            _shapeEV3Shape._ObjectType = 41;
            SetTotalSize();
        }

        public TextWizard(int startX, int startY, int endX, int endY) : this()
        {
            // A drawn text gets one text per project language (the designer edits TextChar[IndexSimLang]),
            // the sample text its grid gives an empty text.
            SetDefaultProperties();
            for (int i = 0; i < NoOfLanguage; i++)
                SetSampleText(i);
            MappedFont = new Font(CommonConstants.strFontName, 9, FontStyle.Regular);
            _textWizardComProp._yBgCol = CommonConstants.GetColorIndex(Color.White);
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public TextWizard(TextWizard pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }

        /// <summary>The text of each language is one line of the object text export (Screen.EditingAndKeypads/.ShapeQueries).</summary>
        public override bool IsShapeTobeExport() { return true; }

        public override List<string> GetPropertiesNamesContainingText() { return new List<string> { "TextChar" }; }

        /// <summary>Writes the common data, then this object's own fields; the font as its face name and font information.</summary>
        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            if (MappedFont != null)
            {
                CommonConstants.ConvertFontToLogFont(MappedFont, new CommonConstants.LOGFONT(), ref FontInformation);
                CharOfFaceName = new short[FontInformation._fLenOfFaceName];
                CommonConstants.StringToShortArray(MappedFont.Name, CharOfFaceName);
            }
            WriteFields(pfilestream, typeof(TextWizard));
            // The colours and border, and the font information: structures, which WriteFields leaves out.
            byte[] comProp = CommonConstants.RawSerialize(_textWizardComProp);
            pfilestream.Write(comProp, 0, comProp.Length);
            byte[] fontInfo = CommonConstants.RawSerialize(FontInformation);
            pfilestream.Write(fontInfo, 0, fontInfo.Length);
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(TextWizard));
            byte[] comProp = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(ComProp))];
            pfilestream.Read(comProp, 0, comProp.Length);
            _textWizardComProp = (ComProp)CommonConstants.RawDeserialize(comProp, typeof(ComProp));
            byte[] fontInfo = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(CommonConstants.FontInfo))];
            pfilestream.Read(fontInfo, 0, fontInfo.Length);
            FontInformation = (CommonConstants.FontInfo)CommonConstants.RawDeserialize(fontInfo, typeof(CommonConstants.FontInfo));
            if (CharOfFaceName.Length > 0)
                MappedFont = CommonConstants.ConvertLogFontToFont(new CommonConstants.LOGFONT(), ref FontInformation, CharOfFaceName);
        }
    }
}
