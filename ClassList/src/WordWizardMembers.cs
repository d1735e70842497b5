using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>
    /// Properties, types and state handling of the word button / word lamp (object types 63/64):
    /// up to 32 states, each with its text in up to 9 languages.
    /// </summary>
    public partial class WordWizard
    {
        /// <summary>Number of states and languages, border and label switch of the object.</summary>
        [Serializable]
        public struct CommonProperties
        {
            public byte btNoOfStates;
            public short sNoOfLang;
            public byte btBorder;
            public byte btLabelCheck;
        }

        /// <summary>Record object type of the word lamp and word button.</summary>
        public enum relayenclosure : byte
        {
            wordbutton = 63,
            wordlamp = 64,
        }

        /// <summary>Most states a word button or lamp has.</summary>
        public const int MaximumStates = 32;
        /// <summary>Most languages a state text has.</summary>
        public const int MaximumLanguages = 9;

        private static uint _bitmapObjectID;
        private static uint _wwWordButtonObjectID;
        private byte _wwScreenBackGroundColor;

        #region Properties
        public CommonProperties ComProp { get { return _wwComProp; } set { _wwComProp = value; } }
        public byte CurrState { get { return _wwCurrState; } set { _wwCurrState = value; } }
        public byte IndexSimLang { get { return _wwIndexSimLang; } set { _wwIndexSimLang = value; } }
        /// <summary>The designer's language (Screen.SelectedLanguageChange) is the one shown and edited, as for the bit wizard.</summary>
        public override int LanguageIndex { get { return _shapeLanguageIndex; } set { IndexSimLang = (byte)(value & 0xFF); _shapeLanguageIndex = value; } }
        public byte ScreenBackGroundColor { get { return _wwScreenBackGroundColor; } set { _wwScreenBackGroundColor = value; } }
        public bool PicturByteFlag { get { return _wwFlag; } set { _wwFlag = value; } }
        public byte LabelPosition { get { return _wwLblPos; } set { _wwLblPos = value; } }
        public ushort[][] LabelTextChar { get { return _wwLabelTextChar; } set { _wwLabelTextChar = value; } }
        public byte[] LabelTextLength { get { return _wwLabelTextLength; } set { _wwLabelTextLength = value; } }
        public short[] LabelCharOfFaceName { get { return _wwLabelCharOfFaceName; } set { _wwLabelCharOfFaceName = value; } }
        public byte LabelBGColor { get { return _wwLabelBGColor; } set { _wwLabelBGColor = value; } }
        public byte LabelTextColor { get { return _wwLabelTextColor; } set { _wwLabelTextColor = value; } }
        public Font LabelTextMappedFont { get { return _wwLabelTextMappedFont; } set { _wwLabelTextMappedFont = value; } }
        public RectBorderStyle LabelBorderStyle { get { return _wwLabelBorder3DStyle; } set { _wwLabelBorder3DStyle = value; } }
        public ushort[][][] TextChar { get { return _wwTextChar; } set { _wwTextChar = value; } }
        public byte[,] TextLength { get { return _wwTextLength; } set { _wwTextLength = value; } }
        public bool[] TextCheck { get { return _wwTextCheck; } set { _wwTextCheck = value; } }
        public byte[] TextColor { get { return _wwTextCol; } set { _wwTextCol = value; } }
        public byte[] TextBGColor { get { return _wwTextBGColor; } set { _wwTextBGColor = value; } }
        public ushort[] LowLimit { get { return _wwLowLimit; } set { _wwLowLimit = value; } }
        public ushort[] HighLimit { get { return _wwHighLimit; } set { _wwHighLimit = value; } }
        public Font[] TextMappedFont { get { return _wwTextMappedFont; } set { _wwTextMappedFont = value; } }
        public short[][] TextCharOfFaceName { get { return _wwTextCharOfFaceName; } set { _wwTextCharOfFaceName = value; } }
        public CommonConstants.FontInfo[] TextFont { get { return _wwTextFont; } set { _wwTextFont = value; } }
        public RectBorderStyle[] BorderStyle { get { return _wwBorder3DStyle; } set { _wwBorder3DStyle = value; } }
        public byte[] ButtonStyle { get { return _wwBtnStyle; } set { _wwBtnStyle = value; } }
        public string[] TextFileName { get { return _wwFileName; } set { _wwFileName = value; } }
        public string[] TextPicFileName { get { return _wwPicFileName; } set { _wwPicFileName = value; } }
        public Picture FilePict { get { return _wwPict; } set { _wwPict = value; } }
        public AdvancedPicture AddPict { get { return _wwAddPict; } set { _wwAddPict = value; } }
        public int[,] PictAddrStateButton { get { return _wwPictStateButtonAddr; } set { _wwPictStateButtonAddr = value; } }
        public int[][] PressTaskID { get { return _wwPressTaskID; } set { _wwPressTaskID = value; } }
        public int[][] PressedTaskID { get { return _wwPressedTaskID; } set { _wwPressedTaskID = value; } }
        public int[][] ReleasedTaskID { get { return _wwReleaseTaskID; } set { _wwReleaseTaskID = value; } }
        public CommonConstants.TaskListInfo4ES[] TaskList4EachState { get { return _wwTL4ES; } set { _wwTL4ES = value; } }
        public CommonConstants.TaskListInfo4AS TaskList4AllStates { get { return _wwTL4AS; } set { _wwTL4AS = value; } }
        public CommonConstants.CondTaskInfo CondnTaskInfo { get { return _wwCondTL; } set { _wwCondTL = value; } }
        #endregion

        /// <summary>
        /// Sizes every per-state array for the maximum number of states and languages, so that
        /// states can be added without reallocating.
        /// </summary>
        private void AllocateMemory()
        {
            _wwTextChar = new ushort[MaximumStates][][];
            for (int i = 0; i < MaximumStates; i++)
                _wwTextChar[i] = new ushort[MaximumLanguages][];
            _wwTextLength = new byte[MaximumStates, MaximumLanguages];
            _wwLabelTextChar = new ushort[MaximumLanguages][];
            _wwLabelTextLength = new byte[MaximumLanguages];
            _wwLabelCharOfFaceName = new short[0];
            _wwTextCheck = new bool[MaximumStates];
            _wwTextCol = new byte[MaximumStates];
            _wwTextBGColor = new byte[MaximumStates];
            _wwLowLimit = new ushort[MaximumStates];
            _wwHighLimit = new ushort[MaximumStates];
            _wwTextMappedFont = new Font[MaximumStates];
            _wwTextCharOfFaceName = new short[MaximumStates][];
            _wwTextFont = new CommonConstants.FontInfo[MaximumStates];
            _wwBorder3DStyle = new RectBorderStyle[MaximumStates];
            _wwBtnStyle = new byte[MaximumStates];
            _wwFileName = new string[MaximumStates];
            _wwFileNameXML = new string[MaximumStates];
            _wwPicFileName = new string[MaximumStates];
            _wwPictStateButtonAddr = new int[MaximumStates, MaximumLanguages];
            _wwPictAddr = new int[MaximumStates];
            _wwPressTaskID = new int[MaximumStates][];
            _wwPressedTaskID = new int[MaximumStates][];
            _wwReleaseTaskID = new int[MaximumStates][];
            _wwTL4ES = new CommonConstants.TaskListInfo4ES[MaximumStates];
            _wwFrameAllignment = new FrameAlignment[MaximumStates];
            _wwFrameAllignmentValue = new byte[MaximumStates];
            _wwFrameWidth = new byte[MaximumStates];
            _wwTopLeftColor = new byte[MaximumStates];
            _wwTopRightColor = new byte[MaximumStates];
            _wwBottamLeftColor = new byte[MaximumStates];
            _wwBottamRightColor = new byte[MaximumStates];
            _wwTextTopLeftColor = new byte[MaximumStates];
            _wwTextTopRightColor = new byte[MaximumStates];
            _wwTextBottamLeftColor = new byte[MaximumStates];
            _wwTextBottamRightColor = new byte[MaximumStates];
            _wwBorderColor = new byte[MaximumStates];
        }

        /// <summary>
        /// Two states in the project's languages, each with the default caption of the object,
        /// no tasks, and the label empty.
        /// </summary>
        private void SetDefaultProperties()
        {
            // The corners' constructor makes only the texts; the states' arrays come from here.
            if (_wwTextChar == null || _wwLowLimit == null)
                AllocateMemory();
            int languages = CommonConstants.LanguageIdList == null ? 1 : Math.Max(1, Math.Min(MaximumLanguages, CommonConstants.LanguageIdList.Count));
            if (_wwComProp.btNoOfStates == 0)
                _wwComProp.btNoOfStates = 2;
            _wwComProp.sNoOfLang = Convert.ToInt16(languages);
            string caption = GetWordWizardStrings(_shapeID);
            for (int state = 0; state < MaximumStates; state++)
            {
                for (int lang = 0; lang < MaximumLanguages; lang++)
                {
                    if (_wwTextChar[state][lang] == null)
                    {
                        _wwTextLength[state, lang] = Convert.ToByte(caption.Length);
                        _wwTextChar[state][lang] = new ushort[caption.Length];
                        CommonConstants.StringToUShortArray(caption, _wwTextChar[state][lang]);
                    }
                }
                // Each state starts after the last, as the state browser's Add State adds one: 0..0, 1..1, ...
                _wwLowLimit[state] = _wwHighLimit[state] = Convert.ToUInt16(state);
                // Black (0) text on white, as the other objects start.
                _wwTextBGColor[state] = CommonConstants.GetColorIndex(Color.White);
                if (_wwPressTaskID[state] == null) _wwPressTaskID[state] = new int[0];
                if (_wwPressedTaskID[state] == null) _wwPressedTaskID[state] = new int[0];
                if (_wwReleaseTaskID[state] == null) _wwReleaseTaskID[state] = new int[0];
            }
            for (int lang = 0; lang < MaximumLanguages; lang++)
            {
                if (_wwLabelTextChar[lang] == null)
                {
                    _wwLabelTextChar[lang] = new ushort[0];
                    _wwLabelTextLength[lang] = 0;
                }
            }
        }

        /// <summary>Default caption of a state: "Word Button" for word buttons, "Word Lamp" for word lamps.</summary>
        private static string GetWordWizardStrings(DrawingObjects pShapeID)
        {
            return pShapeID == DrawingObjects.WORDLAMP ? CommonConstants.StrWordlamp : CommonConstants.StrWordbutton;
        }

        /// <summary>Counts one more object of this kind and names it after the count.</summary>
        public void IncrementObjectCount(byte pShapeID)
        {
            _wwObjectCount = ++_wwWordButtonObjectID;
            if (string.IsNullOrEmpty(ShapeName))
                ShapeName = ((DrawingObjects)pShapeID).ToString() + _wwObjectCount;
        }

        public void IncrementObjectCount(DrawingObjects pShapeID)
        {
            IncrementObjectCount((byte)pShapeID);
        }

        public override bool IsShapeTobeExport() { return true; }

        /// <summary>
        /// One export line each, in the row order of the object text import (Screen.ImportText): the label,
        /// then the texts of each of the 32 states ("TextChar[state]").
        /// </summary>
        public override List<string> GetPropertiesNamesContainingText()
        {
            List<string> names = new List<string> { "LabelTextChar" };
            for (int state = 0; state < MaximumStates; state++)
                names.Add("TextChar[" + state + "]");
            return names;
        }

        /// <summary>The record's object type follows the shape: word lamp 64, word button 63.</summary>
        public override void SetTotalSize()
        {
            _shapeEV3Shape._ObjectType = Convert.ToByte(_shapeID == DrawingObjects.WORDLAMP ? relayenclosure.wordlamp : relayenclosure.wordbutton);
            base.SetTotalSize();
        }

        /// <summary>Word lamps and word buttons share the file of the word button (63.xml), which the screen reader reads for both.</summary>
        protected override string ObjectXMLFile(string pFolder)
        {
            return pFolder + "\\" + Convert.ToString((byte)relayenclosure.wordbutton) + CommonConstants.objectXMLFileExtension;
        }

        public override void Write(FileStream pfilestream)
        {
            base.Write(pfilestream);
            pfilestream.WriteByte((byte)_shapeID);
            // The label font picked: its face with the fields, its size and style in its font info after them.
            if (_wwLabelTextMappedFont != null)
            {
                CommonConstants.ConvertFontToLogFont(_wwLabelTextMappedFont, _wwLabelTextLogFont, ref _wwLabelFont);
                _wwLabelCharOfFaceName = new short[_wwLabelTextMappedFont.Name.Length];
                CommonConstants.StringToShortArray(_wwLabelTextMappedFont.Name, _wwLabelCharOfFaceName);
            }
            WriteFields(pfilestream, typeof(WordWizard));
            // The number of states and languages, border and label switch: a structure, which
            // WriteFields leaves out; the label's font info, another, follows it.
            byte[] comProp = CommonConstants.RawSerialize(_wwComProp);
            pfilestream.Write(comProp, 0, comProp.Length);
            byte[] labelFont = CommonConstants.RawSerialize(_wwLabelFont);
            pfilestream.Write(labelFont, 0, labelFont.Length);
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            _shapeID = (DrawingObjects)pfilestream.ReadByte();
            ReadFields(pfilestream, typeof(WordWizard));
            byte[] comProp = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(CommonProperties))];
            pfilestream.Read(comProp, 0, comProp.Length);
            _wwComProp = (CommonProperties)CommonConstants.RawDeserialize(comProp, typeof(CommonProperties));
            // The label font as it was picked; a record saved without it keeps none, as before.
            byte[] labelFont = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(CommonConstants.FontInfo))];
            if (pfilestream.Read(labelFont, 0, labelFont.Length) == labelFont.Length)
            {
                _wwLabelFont = (CommonConstants.FontInfo)CommonConstants.RawDeserialize(labelFont, typeof(CommonConstants.FontInfo));
                if (_wwLabelFont._fPtSzForFont > 0)
                    _wwLabelTextMappedFont = CommonConstants.ConvertLogFontToFont(_wwLabelTextLogFont, ref _wwLabelFont, _wwLabelCharOfFaceName);
            }
            // The text lengths (a two-dimensional array) follow from the texts read.
            _wwTextLength = new byte[MaximumStates, MaximumLanguages];
            for (int state = 0; _wwTextChar != null && state < _wwTextChar.Length && state < MaximumStates; state++)
                for (int lang = 0; _wwTextChar[state] != null && lang < _wwTextChar[state].Length && lang < MaximumLanguages; lang++)
                    _wwTextLength[state, lang] = Convert.ToByte(_wwTextChar[state][lang] == null ? 0 : _wwTextChar[state][lang].Length);
        }

        /// <summary>Shown inside the frame: the current state's text in the simulated language while the state shows its text, else the object's name.</summary>
        protected override string DisplayText()
        {
            int lang = Math.Min(_wwIndexSimLang, _wwTextChar[_wwCurrState].Length - 1);
            string text = _wwTextCheck[_wwCurrState] && lang >= 0 ? CommonConstants.UShortArrayToString(_wwTextChar[_wwCurrState][lang]) : "";
            return text != "" ? text : ShapeName;
        }

        /// <summary>Drawn in the text and background colours its state browser sets for its current state.</summary>
        public override void Draw(Graphics pG)
        {
            _shapeTextColor = PaletteColor(_wwTextCol[_wwCurrState]);
            _shapeFillColor = PaletteColor(_wwTextBGColor[_wwCurrState]);
            base.Draw(pG);
        }
    }
}
