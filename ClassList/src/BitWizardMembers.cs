/*
 * Keeps a bit button or bit lamp's texts, colours, fonts and press/pressed/released task lists,
 * and builds factory-screen buttons from them. Texts are held per language as jagged ushort
 * arrays. SetLanguageSlots sizes and clears these arrays, so it must run before any text is
 * stored; SetDefaultProperties and ReadXML both call it first. Tasks are kept as TaskManager task
 * IDs, and CopyTaskIDList keeps their counts equal to the array lengths. ReadXML fills the fields
 * from the project DataSet tables, Write/Read stream them as base record, shape byte, then fields,
 * and Draw, DisplayText and DisplayFont pick the on or off settings through ShowsOffText.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ClassList
{
    /// <summary>
    /// Fields, types and the factory-screen helpers of the bit button / bit lamp (object type 61).
    /// </summary>
    [Serializable]
    public partial class BitWizard
    {
        #region Types
        /// <summary>Colours and pattern of one of the button's texts (on, off, label).</summary>
        [Serializable]
        public struct TextInfo
        {
            /// <summary>
            /// Palette index of the text colour; Draw turns it into _shapeTextColor through
            /// PaletteColor.
            /// </summary>
            public byte _txtinfoTxtColIndex;
            /// <summary>
            /// Palette index of the background; the constructor sets it to white for the on and off
            /// texts, and Draw uses it as the fill colour.
            /// </summary>
            public byte _txtinfoLblTxtBgColIndex;
            /// <summary>
            /// Palette index of the pattern colour, used by Draw as _shapePatternColor.
            /// </summary>
            public byte _txtinfoLblTxtPatternColIndex;
            /// <summary>
            /// Pattern number, which Draw copies into _shapeBrushValue.
            /// </summary>
            public byte _txtinfoLblTxtPatternIndex;
        }

        /// <summary>Border, label and access levels of the button.</summary>
        [Serializable]
        public struct ObjProperty
        {
            /// <summary>
            /// ReadXML fills these two bytes from the "Border" and "Lbl" columns of ObjInfo.
            /// </summary>
            public byte _opObjBorder;
            public byte _opObjLabel;
            public byte _opAccessLevelToShow;
            public byte _opAccessLevelToEdit;
        }

        /// <summary>
        /// Stored as a byte in _bwButtonStyle. SetBitButtonValues picks PUSH_BUTTON and
        /// SetBitButtonValuesForBeeper then switches to TOGGLE_BUTTON.
        /// </summary>
        public enum GBtnStyle : byte
        {
            PUSH_BUTTON = 0,
            TOGGLE_BUTTON = 1,
        }

        /// <summary>
        /// _bwLblPosition holds these values as an int; ReadXML reads them from the LblPos byte.
        /// </summary>
        public enum LabelPosition : byte
        {
            CENTER_AUTO = 0,
            Center = 1,
            Top = 2,
            Bottom = 3,
            Left = 4,
            Right = 5,
        }

        /// <summary>
        /// Passed as an int to GetTaskArray and CopyTaskIDList, where 0 means press, 1 means
        /// pressed and any other value selects the released list.
        /// </summary>
        public enum _BitWizardTaskType
        {
            eBWPressTasks = 0,
            eBWPressedTasks = 1,
            eBWReleasedTasks = 2,
        }

        public delegate int IsDataLoggerPresent();
        public event IsDataLoggerPresent _getHistoricaltagId;
        #endregion

        #region Fields
        /// <summary>
        /// CopyTaskIDList keeps this count and _bitwizardTotalReleaseTasks equal to the length of
        /// _bitwizardReleaseTaskID.
        /// </summary>
        [NotInScreenFile]
        private short _bitwizardNoOfReleaseTasks;
        [NotInScreenFile]
        private short _bitwizardTotalPressTasks;
        [NotInScreenFile]
        private short _bitwizardTotalPressedTasks;
        [NotInScreenFile]
        private short _bitwizardTotalReleaseTasks;
        /// <summary>
        /// Indexed [language][character] with one UTF-16 code unit per entry and no terminator.
        /// Each array starts with one empty slot so that language 0 can be read before
        /// SetLanguageSlots runs.
        /// </summary>
        private ushort[][] _bitwizardLblTxtChar = new ushort[1][] { new ushort[0] };
        private ushort[][] _bitwizardOffTxtChar = new ushort[1][] { new ushort[0] };
        private ushort[][] _bitwizardOnTxtChar = new ushort[1][] { new ushort[0] };
        /// <summary>
        /// Character counts per language, kept as bytes; Convert.ToByte throws for a text longer
        /// than 255 units.
        /// </summary>
        private byte[] _bitwizardLblTxtLength = new byte[1];
        private byte[] _bitwizardOnTxtLength = new byte[1];
        private byte[] _bitwizardOffTxtLength = new byte[1];
        /// <summary>
        /// Simulation language index. Readers clamp it to the last slot, and SetDefaultProperties
        /// resets it to 0 when it is out of range.
        /// </summary>
        private byte _bitwizardIndexSimLang;
        private byte _bitwizardAdjByte;
        /// <summary>
        /// Starts at 1 to match the one-slot arrays above. SetOnOffText compares it with the array
        /// length to detect a mismatch.
        /// </summary>
        private byte _bitwizardNoOfLanguage = 1;
        /// <summary>
        /// When true, a button also shows its off text while simulated "Off"; lamps do so either
        /// way (see ShowsOffText).
        /// </summary>
        private bool _bitwizardFBTag;
        /// <summary>
        /// DisplayFont and the face-name properties use these three fonts; the constructor points
        /// all three at the same default font object.
        /// </summary>
        private Font _bwOnTextMappedFont;
        private Font _bwOffTextMappedFont;
        private Font _bwLabelTextMappedFont;
        private ArrayList _bwScreenNotDefinedList = new ArrayList();
        private RectBorderStyle _bwOffTextBorder3DStyle;
        private RectBorderStyle _bwOnTextBorder3DStyle;
        private bool _bwFlag;
        private Color _bwOnTextTopLeftColor = Color.White;
        private Color _bwOnTextBottomRightColor = Color.Black;
        private Color _bwOnTextTopRightColor = Color.White;
        private Color _bwOnTextBottomLeftColor = Color.Black;
        private byte _bwOnTextFrameWidth;
        private FrameAlignment _bwOnTextFrameAlignment;
        private Color _bwOffTextTopLeftColor = Color.White;
        private Color _bwOffTextBottomRightColor = Color.Black;
        private Color _bwOffTextTopRightColor = Color.White;
        private Color _bwOffTextBottomLeftColor = Color.Black;
        private byte _bwOffTextFrameWidth;
        private FrameAlignment _bwOffTextFrameAlignment;
        /// <summary>
        /// -1 until a tag is set. ConvertApplicationUploadRecipeButton replaces _bwTagID1 and
        /// _bwTagID2 when their tags are converted away.
        /// </summary>
        private int _bwTagID = -1;
        private int _bwTagID1 = -1;
        private int _bwTagID2 = -1;
        private int _bwBlockSizeU = 1;
        private int _bwBlockSize = 1;
        private string _strwNumber = "";
        private byte _bwDataType;
        private string _bwFileName = "";
        private string _bwOffFileName = "";
        private Picture _bwPict;
        private Picture _bwPictOff;
        private AdvancedPicture _bwAdPict;
        private AdvancedPicture _bwAdPictOff;
        private string _bwstrNodeName = "";
        private string _bwstrRegCoilType = "";
        private string _bwstrNewTagName = "";
        private string _bwstrNewTagAddress = "";
        private bool _bwOnTextTransperantColor;
        private bool _bwOffTextTransperantColor;
        private Point _bwPopupScreenTL;
        private Point _bwPopupScreenBR;
        private Color _bwScreenBGColor;
        private byte _bwOnTextFrameAlignmentValue;
        private byte _bwOffTextFrameAlignmentValue;
        private string _strTagName = "";
        /// <summary>
        /// IDs of tasks held by TaskManager. The copy constructor duplicates each task, while
        /// CopyTaskIDList replaces the whole array.
        /// </summary>
        [NotInScreenFile]
        private int[] _bitwizardPressTaskID = new int[0];
        [NotInScreenFile]
        private int[] _bitwizardPressedTaskID = new int[0];
        [NotInScreenFile]
        private int[] _bitwizardReleaseTaskID = new int[0];
        private TextInfo _bwOnTextInfo;
        private TextInfo _bwOffTextInfo;
        private TextInfo _bwLblTextInfo;
        private ObjProperty _bwObjProp;
        private byte _bwButtonStyle;
        private int _bwLblPosition;
        private string _bwTask = "";
        /// <summary>
        /// ShowsOffText compares this with the exact string "Off"; any other value shows the on
        /// text.
        /// </summary>
        private string _bwSimulation = "Off";
        private ushort _bwScreenNumber;
        private string _bwScreenName = "";
        private short _bwPopUpScreenRight;
        private short _bwPtBottomRtX;
        private short _bwPtBottomRtY;
        private short[] _bwOnTextCharOfFaceName = new short[0];
        private short[] _bwOffTextCharOfFaceName = new short[0];
        private short[] _bwLblCharOfFaceName = new short[0];
        private CommonConstants.FontInfo _bwOnTextFontInfo;
        /// <summary>
        /// Static, so one count is shared by every BitWizard, buttons and lamps alike.
        /// </summary>
        private static uint _bwObjectCount;
        #endregion

        #region Constructors
        public BitWizard()
        {
            _bwOnTextMappedFont = _bwOffTextMappedFont = _bwLabelTextMappedFont = SystemFonts.DefaultFont;
            // New objects start as a bit button of record type 61; SetDefaultProperties recomputes
            // the type from _shapeID.
            _shapeID = DrawingObjects.BITBUTTON;
            _shapeEV3Shape._ObjectType = 61;
            // A new button shows black (0) text on white until its grid sets its colours.
            _bwOnTextInfo._txtinfoLblTxtBgColIndex = _bwOffTextInfo._txtinfoLblTxtBgColIndex = CommonConstants.GetColorIndex(Color.White);
            SetTotalSize();
        }

        /// <summary>
        /// this() runs first, so the fonts, type and colours are in place before the corners are
        /// set.
        /// </summary>
        public BitWizard(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>A copy of pSource with a new object ID and its own task copies.</summary>
        public BitWizard(BitWizard pSource) : this()
        {
            // Fields are copied first, then the three task arrays are replaced. Each ID goes
            // through TaskManager.CopyTask in order, so the copy never refers to the source's task
            // IDs.
            CopyFieldsFrom(pSource);
            _bitwizardPressTaskID = CopyTasks(pSource._bitwizardPressTaskID);
            _bitwizardPressedTaskID = CopyTasks(pSource._bitwizardPressedTaskID);
            _bitwizardReleaseTaskID = CopyTasks(pSource._bitwizardReleaseTaskID);
        }

        /// <summary>
        /// pTaskIDs must not be null; an empty array gives an empty copy.
        /// </summary>
        private static int[] CopyTasks(int[] pTaskIDs)
        {
            int[] copy = new int[pTaskIDs.Length];
            for (int i = 0; i < copy.Length; i++)
                copy[i] = TaskManager.CopyTask(pTaskIDs[i]);
            return copy;
        }
        #endregion

        #region Properties
        /// <summary>
        /// TextInfo is a struct, so the getter returns a copy. Changing a field of that copy leaves
        /// the button unchanged; assign the whole struct back through the setter.
        /// </summary>
        public TextInfo OnTextInfo { get { return _bwOnTextInfo; } set { _bwOnTextInfo = value; } }
        public TextInfo OffTextInfo { get { return _bwOffTextInfo; } set { _bwOffTextInfo = value; } }
        public TextInfo LblTextInfo { get { return _bwLblTextInfo; } set { _bwLblTextInfo = value; } }
        public ObjProperty ObjProp { get { return _bwObjProp; } set { _bwObjProp = value; } }
        /// <summary>
        /// These return the stored byte arrays themselves, so writing into them changes the button
        /// directly.
        /// </summary>
        public byte[] OnTextLength { get { return _bitwizardOnTxtLength; } set { _bitwizardOnTxtLength = value; } }
        public byte[] OffTextLength { get { return _bitwizardOffTxtLength; } set { _bitwizardOffTxtLength = value; } }
        public byte[] LblTextLength { get { return _bitwizardLblTxtLength; } set { _bitwizardLblTxtLength = value; } }
        /// <summary>
        /// The setter does not resize the text arrays. SetOnOffText notices the mismatch and
        /// rebuilds the slots, clearing the texts.
        /// </summary>
        public byte NoOfLanguage { get { return _bitwizardNoOfLanguage; } set { _bitwizardNoOfLanguage = value; } }
        public bool FBTag { get { return _bitwizardFBTag; } set { _bitwizardFBTag = value; } }
        public byte ButtonStyle { get { return _bwButtonStyle; } set { _bwButtonStyle = value; } }
        public int LblPosition { get { return _bwLblPosition; } set { _bwLblPosition = value; } }
        /// <summary>Description of the task the button runs.</summary>
        public string Task { get { return _bwTask; } set { _bwTask = value; } }
        /// <summary>
        /// Compared with "Off" in ShowsOffText.
        /// </summary>
        public string Simulation { get { return _bwSimulation; } set { _bwSimulation = value; } }
        public ushort ScreenNumber { get { return _bwScreenNumber; } set { _bwScreenNumber = value; } }
        public string ScreenName { get { return _bwScreenName; } set { _bwScreenName = value; } }
        public short PopUpScreenRight { get { return _bwPopUpScreenRight; } set { _bwPopUpScreenRight = value; } }
        public short PtBottomRtX { get { return _bwPtBottomRtX; } set { _bwPtBottomRtX = value; } }
        public short PtBottomRtY { get { return _bwPtBottomRtY; } set { _bwPtBottomRtY = value; } }
        /// <summary>Face names of the on, off and label fonts, as the project file keeps them: those of the fonts the button has.</summary>
        public short[] OnTextCharOfFaceName { get { return _bwOnTextMappedFont == null ? _bwOnTextCharOfFaceName : ShortText(_bwOnTextMappedFont.Name); } set { _bwOnTextCharOfFaceName = value; } }
        /// <summary>
        /// While a font is mapped, the getter builds a new array from the font name, so a value
        /// given to the setter is only returned once the font is null.
        /// </summary>
        public short[] OffTextCharOfFaceName { get { return _bwOffTextMappedFont == null ? _bwOffTextCharOfFaceName : ShortText(_bwOffTextMappedFont.Name); } set { _bwOffTextCharOfFaceName = value; } }
        public short[] LblCharOfFaceName { get { return _bwLabelTextMappedFont == null ? _bwLblCharOfFaceName : ShortText(_bwLabelTextMappedFont.Name); } set { _bwLblCharOfFaceName = value; } }
        public CommonConstants.FontInfo OnTextFontInfo { get { return _bwOnTextFontInfo; } set { _bwOnTextFontInfo = value; } }
        #endregion

        #region Texts and defaults
        /// <summary>
        /// Converts one ushort per UTF-16 code unit. A null text throws.
        /// </summary>
        private static ushort[] ToUShorts(string pText)
        {
            ushort[] chars = new ushort[pText.Length];
            for (int i = 0; i < chars.Length; i++)
                chars[i] = pText[i];
            return chars;
        }

        /// <summary>One slot per project language for the on, off and label texts; the record's object type follows the shape: bit lamp 62, bit button 61.</summary>
        public void SetDefaultProperties()
        {
            // Uses _shapeID as it stands at the call: BITLAMP gives 62, every other shape gives
            // 61.
            _shapeEV3Shape._ObjectType = Convert.ToByte(_shapeID == DrawingObjects.BITLAMP ? 62 : 61);
            // A null or empty language list still gives one slot. For example, a project with 3
            // languages gives 3 slots.
            int languages = CommonConstants.LanguageIdList == null ? 1 : Math.Max(1, CommonConstants.LanguageIdList.Count);
            // This clears every text already stored, so callers set their texts after it.
            SetLanguageSlots(languages);
            // An index that no longer fits is reset; for example, index 4 with 3 languages becomes
            // 0.
            if (_bitwizardIndexSimLang >= languages)
                _bitwizardIndexSimLang = 0;
        }

        /// <summary>pLanguages empty slots for the on, off and label texts.</summary>
        private void SetLanguageSlots(int pLanguages)
        {
            // Convert.ToByte throws for more than 255 languages.
            _bitwizardNoOfLanguage = Convert.ToByte(pLanguages);
            _bitwizardOnTxtChar = new ushort[pLanguages][];
            _bitwizardOffTxtChar = new ushort[pLanguages][];
            _bitwizardLblTxtChar = new ushort[pLanguages][];
            _bitwizardOnTxtLength = new byte[pLanguages];
            _bitwizardOffTxtLength = new byte[pLanguages];
            _bitwizardLblTxtLength = new byte[pLanguages];
            // Each slot gets an empty array rather than null, so readers always find an array
            // whose Length is 0.
            for (int i = 0; i < pLanguages; i++)
            {
                _bitwizardOnTxtChar[i] = new ushort[0];
                _bitwizardOffTxtChar[i] = new ushort[0];
                _bitwizardLblTxtChar[i] = new ushort[0];
            }
        }

        /// <summary>The same on and off text in every language.</summary>
        private void SetOnOffText(string pOnText, string pOffText)
        {
            // Rebuilds the slots when NoOfLanguage was changed without resizing, so the loop below
            // cannot index past the arrays.
            if (_bitwizardOnTxtChar.Length != _bitwizardNoOfLanguage)
                SetDefaultProperties();
            for (int i = 0; i < _bitwizardNoOfLanguage; i++)
            {
                // A new array for each language, so languages never share one text array.
                _bitwizardOnTxtChar[i] = ToUShorts(pOnText);
                _bitwizardOnTxtLength[i] = Convert.ToByte(pOnText.Length);
                _bitwizardOffTxtChar[i] = ToUShorts(pOffText);
                _bitwizardOffTxtLength[i] = Convert.ToByte(pOffText.Length);
            }
        }

        /// <summary>
        /// The on and off texts both get the palette index of pColor, so the button keeps one text
        /// colour whichever state it shows.
        /// </summary>
        public void SetTextColor(Color pColor)
        {
            _shapeTextColor = pColor;
            _bwOnTextInfo._txtinfoTxtColIndex = CommonConstants.GetColorIndex(pColor);
            _bwOffTextInfo._txtinfoTxtColIndex = _bwOnTextInfo._txtinfoTxtColIndex;
        }

        /// <summary>A factory-screen push button showing pText when on and off.</summary>
        public void SetBitButtonValues(string pText, int piProductId)
        {
            // Resets language slots and texts before the shape, style and texts are set, so
            // nothing from an earlier setup remains.
            SetDefaultProperties();
            _shapeID = DrawingObjects.BITBUTTON;
            _bwButtonStyle = (byte)GBtnStyle.PUSH_BUTTON;
            SetOnOffText(pText, pText);
            SetTotalSize();
        }

        /// <summary>A factory-screen menu button leading to the page pText.</summary>
        public void SetMenuScreenBitButtonValues(string pText, int piProductId)
        {
            // Builds the plain push button first, then centres its label automatically.
            SetBitButtonValues(pText, piProductId);
            _bwLblPosition = (int)LabelPosition.CENTER_AUTO;
        }

        /// <summary>The +/- buttons of the date and time page.</summary>
        public void SetDateTimeScrAdvanceBitBtnValues(string pText, int piProductId)
        {
            SetBitButtonValues(pText, piProductId);
        }

        /// <summary>The brightness and contrast buttons of the display page.</summary>
        public void SetBrightnessCrtScrAdvanceBitBtnValues(string pText, int piProductId)
        {
            SetBitButtonValues(pText, piProductId);
        }

        /// <summary>A toggle button whose on text is pText (the beeper settings).</summary>
        public void SetBitButtonValuesForBeeper(string pText, int piProductId)
        {
            // Starts from the push button, then makes it a toggle button and sets a different off
            // text.
            SetBitButtonValues(pText, piProductId);
            _bwButtonStyle = (byte)GBtnStyle.TOGGLE_BUTTON;
            // Every " On" becomes " Off": "Beeper On" gives the off text "Beeper Off". A text
            // without " On" gets the same off text as its on text.
            SetOnOffText(pText, pText.Replace(" On", " Off"));
        }

        /// <summary>A bit lamp showing pText.</summary>
        public void SetBitLampValues(string pText, int piProductId)
        {
            SetDefaultProperties();
            _shapeID = DrawingObjects.BITLAMP;
            SetOnOffText(pText, pText);
            SetTotalSize();
        }

        /// <summary>Name of a factory-screen object: its on text in the simulation language.</summary>
        public string GetFactoryScreenObjectName()
        {
            // Clamps to the last slot; when there are no slots, lang is -1 and the name is "". For
            // example, simulation index 2 with a single slot reads slot 0.
            int lang = Math.Min(_bitwizardIndexSimLang, _bitwizardOnTxtChar.Length - 1);
            return lang < 0 ? "" : CommonConstants.UShortArrayToString(_bitwizardOnTxtChar[lang]);
        }

        public string GetFactoryScreenObjectLabel()
        {
            // The same clamping as the name, applied to the label texts.
            int lang = Math.Min(_bitwizardIndexSimLang, _bitwizardLblTxtChar.Length - 1);
            return lang < 0 ? "" : CommonConstants.UShortArrayToString(_bitwizardLblTxtChar[lang]);
        }

        /// <summary>Counts one more object of this kind (for its default name).</summary>
        public void IncrementObjectCount(byte pShapeID)
        {
            // The count rises on every call, even when a name already exists. A default name is
            // the enum member name followed by the count, such as BITBUTTON3.
            _bwObjectCount++;
            if (string.IsNullOrEmpty(ShapeName))
                ShapeName = ((DrawingObjects)pShapeID).ToString() + _bwObjectCount;
        }
        #endregion

        #region Tasks
        /// <summary>
        /// Returns the stored array itself; a type other than 0 or 1 gives the release list.
        /// </summary>
        private int[] GetTaskArray(int pTaskType)
        {
            if (pTaskType == (int)_BitWizardTaskType.eBWPressTasks) return _bitwizardPressTaskID;
            if (pTaskType == (int)_BitWizardTaskType.eBWPressedTasks) return _bitwizardPressedTaskID;
            return _bitwizardReleaseTaskID;
        }

        /// <summary>Takes over the task IDs of a key as the press, pressed or released tasks.</summary>
        public void CopyTaskIDList(int pTaskType, List<int> pTaskIDList)
        {
            // ToArray copies the list, so later changes to pTaskIDList do not reach the button; a
            // null list throws.
            int[] ids = pTaskIDList.ToArray();
            if (pTaskType == (int)_BitWizardTaskType.eBWPressTasks) { _bitwizardPressTaskID = ids; _bitwizardTotalPressTasks = (short)ids.Length; }
            else if (pTaskType == (int)_BitWizardTaskType.eBWPressedTasks) { _bitwizardPressedTaskID = ids; _bitwizardTotalPressedTasks = (short)ids.Length; }
            else { _bitwizardReleaseTaskID = ids; _bitwizardTotalReleaseTasks = (short)ids.Length; _bitwizardNoOfReleaseTasks = (short)ids.Length; }
        }

        /// <summary>Buttons and lamps whose texts the object text import (Screen.ImportText) takes back.</summary>
        private static readonly DrawingObjects[] _bwTextExportKinds = {
            DrawingObjects.GOTO, DrawingObjects.GOTOPOPUPSCREEN, DrawingObjects.NEXT, DrawingObjects.PREV, DrawingObjects.SET, DrawingObjects.RESET,
            DrawingObjects.MOMENTARY, DrawingObjects.TOGGLE, DrawingObjects.HOLDON, DrawingObjects.HOLDOFF, DrawingObjects.WRITEVALUETOTAG,
            DrawingObjects.ADDVALUETOTAG, DrawingObjects.ADDTAGS, DrawingObjects.SUBTRACTTAGS, DrawingObjects.SUBTRACTVALUEFROMTAG, DrawingObjects.PRINT,
            DrawingObjects.ACKNOWLEDGE_ALARM, DrawingObjects.ACKNOWLEDGE_ALL_ALARMS, DrawingObjects.PREV_ALARM, DrawingObjects.NEXT_ALARM,
            DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK, DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK, DrawingObjects.BITBUTTON, DrawingObjects.BITLAMP };

        /// <summary>
        /// A linear search of the kinds above; shapes outside that list are not exported.
        /// </summary>
        public override bool IsShapeTobeExport() { return Array.IndexOf(_bwTextExportKinds, _shapeID) >= 0; }

        /// <summary>One export line each, in the row order of the import: on, off and (bit buttons and lamps) label text.</summary>
        public override List<string> GetPropertiesNamesContainingText()
        {
            // On and off come first for every exported kind; only bit buttons and lamps add the
            // label row.
            List<string> names = new List<string> { "OnTextChar", "OffTextChar" };
            if (_shapeID == DrawingObjects.BITBUTTON || _shapeID == DrawingObjects.BITLAMP)
                names.Add("LblTextChar");
            return names;
        }

        /// <summary>
        /// Each getter returns a new list, so callers cannot change the stored arrays through it.
        /// </summary>
        public override List<int> GetPressTaskIDList() { return new List<int>(_bitwizardPressTaskID); }
        public override List<int> GetPressedTaskIDList() { return new List<int>(_bitwizardPressedTaskID); }
        public override List<int> GetReleasedTaskIDList() { return new List<int>(_bitwizardReleaseTaskID); }

        /// <summary>
        /// Replaces all three lists and their counts; any null list throws in CopyTaskIDList.
        /// </summary>
        public override void SetTouchScreenTasksListIDList(List<int> pPressTaskIDList, List<int> pPressedTaskIDList, List<int> pReleasedTaskIDList)
        {
            CopyTaskIDList((int)_BitWizardTaskType.eBWPressTasks, pPressTaskIDList);
            CopyTaskIDList((int)_BitWizardTaskType.eBWPressedTasks, pPressedTaskIDList);
            CopyTaskIDList((int)_BitWizardTaskType.eBWReleasedTasks, pReleasedTaskIDList);
        }

        /// <summary>
        /// Checks press, then pressed, then released IDs and stops at the first match; with no
        /// tasks it returns false.
        /// </summary>
        private bool AnyTask(Func<int, bool> pTest)
        {
            foreach (int[] list in new int[][] { _bitwizardPressTaskID, _bitwizardPressedTaskID, _bitwizardReleaseTaskID })
                foreach (int id in list)
                    if (pTest(id))
                        return true;
            return false;
        }

        /// <summary>
        /// True when any task of the button is a logging task of group piGroupNo, as
        /// TaskManager.IsLoggingTask judges it.
        /// </summary>
        public bool IsLoggingTaskPresent(int piGroupNo)
        {
            return AnyTask(id => TaskManager.IsLoggingTask(piGroupNo, id));
        }

        public bool IsLoggingTaskPresentExternal(int piGroupNo)
        {
            return AnyTask(id => TaskManager.IsExternalLoggingTask(piGroupNo, id));
        }

        /// <summary>
        /// Points the button's tag (and the tag operand of its tasks) at tag pTagId, as the factory
        /// screens bind their buttons to the product's system tags.
        /// </summary>
        public void SetTaskId(int pTagId, string pTagName, int pShapeID, string pObjectName, string pScreenName, int pProductId)
        {
            // Binds the button itself, then walks all three task lists and sets Tag1 of every task
            // TaskManager still knows; IDs whose index is -1 are skipped.
            _bwTagID = pTagId;
            _strTagName = pTagName;
            ShapeDirectAddressTagID = pTagId;
            foreach (int[] list in new int[][] { _bitwizardPressTaskID, _bitwizardPressedTaskID, _bitwizardReleaseTaskID })
                foreach (int id in list)
                {
                    int index = TaskManager.GetTaskIDIndex(id);
                    if (index != -1)
                        TaskManager.TaskManagerTasks[index].Tag1 = pTagId;
                }
        }

        /// <summary>Names the factory-screen button pObjectName (label pObjectLabel) of screen pScreenName.</summary>
        public void SetTaskId(string pObjectName, string pObjectLabel, string pScreenName)
        {
            // The task text joins name and label with a space, so "Menu" and "Setup" give "Menu
            // Setup"; an empty label leaves just "Menu".
            ShapeName = pObjectName;
            _bwScreenName = pScreenName;
            _bwTask = pObjectName + (string.IsNullOrEmpty(pObjectLabel) ? "" : " " + pObjectLabel);
        }

        public void SetTaskIdOfSerialPortObjects(int pTagId, string pTagName, int pShapeID, string pObjectName, string pScreenName)
        {
            // Forwards with product ID 0.
            SetTaskId(pTagId, pTagName, pShapeID, pObjectName, pScreenName, 0);
        }

        public void SetTaskIdForBatteryMenu(int pTagId, string pTagName, string pObjectName, string pScreenName, int pProductId)
        {
            // Uses the button's own shape ID for the shape argument.
            SetTaskId(pTagId, pTagName, (int)_shapeID, pObjectName, pScreenName, pProductId);
        }

        /// <summary>The password screen's login button: accept the entered password.</summary>
        public void SetTaskForPWDScreen()
        {
            // Replaces the press list with one newly added task; the earlier press IDs are no
            // longer held by the button.
            CopyTaskIDList((int)_BitWizardTaskType.eBWPressTasks, new List<int> { TaskManager.AddTask(TaskCode.KeySpecificTask, (byte)KeyTaskCode.AcceptPassword) });
        }

        /// <summary>The access-level login button: accept the login screen password.</summary>
        public void SetTaskForPWDScreenAccess()
        {
            // Same as SetTaskForPWDScreen, but with the login screen password task.
            CopyTaskIDList((int)_BitWizardTaskType.eBWPressTasks, new List<int> { TaskManager.AddTask(TaskCode.KeySpecificTask, (byte)KeyTaskCode.AcceptLoginScreenPassword) });
        }

        /// <summary>
        /// Recipe upload buttons whose block tags are converted away get the default register
        /// tag; returns true when a tag was replaced.
        /// </summary>
        public bool ConvertApplicationUploadRecipeButton(List<int> lstConvertAppTagId)
        {
            // Both tags are checked on their own, so either one, both or neither may be replaced;
            // the result is true if any was.
            bool changed = false;
            if (lstConvertAppTagId.Contains(_bwTagID1)) { _bwTagID1 = CommonConstants.DefaultRegTagId; changed = true; }
            if (lstConvertAppTagId.Contains(_bwTagID2)) { _bwTagID2 = CommonConstants.DefaultRegTagId; changed = true; }
            return changed;
        }
        #endregion

        #region Records
        /// <summary>Border style byte of a text: its RectBorderStyle value.</summary>
        private byte GetButtonStyleByte(RectBorderStyle pStyle)
        {
            // Casts to the enum's numeric value.
            return (byte)pStyle;
        }

        /// <summary>Writes the off text of the simulation language: length, then the characters.</summary>
        public void GetDownloadableOffTextInfo(FileStream pFileStream)
        {
            // Clamps like GetFactoryScreenObjectName; with no slots it writes only a zero length.
            int lang = Math.Min(_bitwizardIndexSimLang, _bitwizardOffTxtChar.Length - 1);
            ushort[] text = lang < 0 ? new ushort[0] : _bitwizardOffTxtChar[lang];
            // One length byte, which throws above 255, followed by 2 bytes per unit in
            // BitConverter's machine order. On a little-endian machine "OK" is written as 02 4F 00
            // 4B 00.
            pFileStream.WriteByte(Convert.ToByte(text.Length));
            foreach (ushort c in text)
                pFileStream.Write(BitConverter.GetBytes(c), 0, 2);
        }

        #region Project XML
        /// <summary>
        /// Returns the first row of pTable whose ObjID matches as a string. A null set, a missing
        /// table or no match gives null.
        /// </summary>
        private static System.Data.DataRow FindRow(System.Data.DataSet pSet, string pTable, long pObjID)
        {
            if (pSet == null || !pSet.Tables.Contains(pTable))
                return null;
            foreach (System.Data.DataRow row in pSet.Tables[pTable].Rows)
                if (Convert.ToString(row["ObjID"]) == pObjID.ToString())
                    return row;
            return null;
        }

        private static string Text(System.Data.DataRow pRow, string pColumn)
        {
            // Gives "" for a null row, a missing column or DBNull, so callers can test for ""
            // alone.
            return pRow != null && pRow.Table.Columns.Contains(pColumn) && pRow[pColumn] != DBNull.Value ? Convert.ToString(pRow[pColumn]) : "";
        }

        private static byte Byte(System.Data.DataRow pRow, string pColumn)
        {
            string text = Text(pRow, pColumn);
            // "" gives 0; non-numeric text throws, and so does a value above 255.
            return text == "" ? (byte)0 : Convert.ToByte(text);
        }

        /// <summary>
        /// Sized to the text length and filled by StringToShortArray.
        /// </summary>
        private static short[] ShortText(string pText)
        {
            short[] chars = new short[pText.Length];
            CommonConstants.StringToShortArray(pText, chars);
            return chars;
        }

        private static Font FontOf(System.Data.DataRow pRow, short[] pFaceName, string pSize, string pStyle, string pUnit = "")
        {
            // Each short becomes a char and trailing NULs are dropped, so a zero-padded name still
            // matches a font family. An empty name falls back to the default family.
            string face = new string(Array.ConvertAll(pFaceName, c => (char)c)).TrimEnd('\0');
            // Parsed with the invariant culture, so "9.75" reads the same on any locale.
            float size = Text(pRow, pSize) == "" ? SystemFonts.DefaultFont.Size : Convert.ToSingle(Text(pRow, pSize), System.Globalization.CultureInfo.InvariantCulture);
            // The stored number is cast to flags; for example, 3 gives Bold | Italic.
            FontStyle style = Text(pRow, pStyle) == "" ? FontStyle.Regular : (FontStyle)Convert.ToInt32(Text(pRow, pStyle));
            // A size saved without its unit is in points.
            GraphicsUnit unit = Text(pRow, pUnit) == "" ? GraphicsUnit.Point : (GraphicsUnit)Convert.ToInt32(Text(pRow, pUnit));
            return new Font(face == "" ? SystemFonts.DefaultFont.FontFamily.Name : face, size, style, unit);
        }

        /// <summary>
        /// Arguments come in the order colour, background, pattern, pattern colour; any missing
        /// column leaves its index at 0.
        /// </summary>
        private static TextInfo TextInfoOf(System.Data.DataRow pRow, string pColor, string pBgColor, string pPattern, string pPatternColor)
        {
            TextInfo info = new TextInfo();
            info._txtinfoTxtColIndex = Byte(pRow, pColor);
            info._txtinfoLblTxtBgColIndex = Byte(pRow, pBgColor);
            info._txtinfoLblTxtPatternIndex = Byte(pRow, pPattern);
            info._txtinfoLblTxtPatternColIndex = Byte(pRow, pPatternColor);
            return info;
        }

        /// <summary>Takes the button's settings from the tables WriteXML writes (ObjInfo, LabelInfo, OnTextInfo, OffTextInfo, TextCharInfo, FrameInfo).</summary>
        public override void ReadXML(FileStream pfilestream, System.Data.DataSet pObjectSet, string pFilePath, long pObjID)
        {
            // Without an ObjInfo row for pObjID the object keeps all its current settings.
            System.Data.DataRow row = FindRow(pObjectSet, "ObjInfo", pObjID);
            if (row == null)
                return;
            ObjectID = Convert.ToUInt32(pObjID);
            // A missing tag ID column gives -1.
            ShapeDirectAddressTagID = Convert.ToInt32(Text(row, "DTgID") == "" ? "-1" : Text(row, "DTgID"));
            ShapeIdirectAddressTagID = Convert.ToInt32(Text(row, "IDTgID") == "" ? "-1" : Text(row, "IDTgID"));
            IndexSimLang = Byte(row, "SimLang");
            // Only the exact text "True" enables this; any other text, "true" included, disables
            // it.
            ShowHideEnableTaskBit = Text(row, "ShwHdEnblTsk") == "True";
            ShapeTouchActionTagID = Convert.ToInt32(Text(row, "EnblBitTgID") == "" ? "-1" : Text(row, "EnblBitTgID"));
            _bitwizardFBTag = Byte(row, "FBTag") != 0;
            _bwButtonStyle = Byte(row, "BtnStyle");
            // Only present shape IDs replace the constructor's BITBUTTON.
            if (Text(row, "ShpID") != "")
                _shapeID = (DrawingObjects)Convert.ToByte(Text(row, "ShpID"));
            _bwOnTextBorder3DStyle = (RectBorderStyle)Byte(row, "OnTxtBtnStyle");
            _bwOffTextBorder3DStyle = (RectBorderStyle)Byte(row, "OffTxtBtnStyle");
            _bwObjProp._opObjBorder = Byte(row, "Border");
            _bwObjProp._opObjLabel = Byte(row, "Lbl");
            System.Data.DataRow animation = FindRow(pObjectSet, "Animation", pObjID);
            if (animation != null)
                ReadAnimationXML(pfilestream, animation);
            // A missing or zero NoOfLang still gives one slot. The slots are cleared here, so
            // languages without a TextCharInfo row end up with empty texts.
            int languages = Math.Max(1, (int)Byte(row, "NoOfLang"));
            SetLanguageSlots(languages);
            if (pObjectSet.Tables.Contains("TextCharInfo"))
            {
                foreach (System.Data.DataRow text in pObjectSet.Tables["TextCharInfo"].Rows)
                {
                    if (Convert.ToString(text["ObjID"]) != pObjID.ToString())
                        continue;
                    int lang = Convert.ToInt32(text["LangID"]);
                    // Rows whose language is outside the slots are skipped rather than growing the
                    // arrays.
                    if (lang < 0 || lang >= languages)
                        continue;
                    // A later row with the same LangID overwrites an earlier one. Lengths are
                    // taken from the converted texts and not read from the file.
                    _bitwizardLblTxtChar[lang] = ToUShorts(Text(text, "LblTxtChr"));
                    _bitwizardOnTxtChar[lang] = ToUShorts(Text(text, "OnTxtChr"));
                    _bitwizardOffTxtChar[lang] = ToUShorts(Text(text, "OffTxtChr"));
                    _bitwizardLblTxtLength[lang] = Convert.ToByte(_bitwizardLblTxtChar[lang].Length);
                    _bitwizardOnTxtLength[lang] = Convert.ToByte(_bitwizardOnTxtChar[lang].Length);
                    _bitwizardOffTxtLength[lang] = Convert.ToByte(_bitwizardOffTxtChar[lang].Length);
                }
            }
            System.Data.DataRow label = FindRow(pObjectSet, "LabelInfo", pObjID);
            if (label != null)
            {
                _bwLblPosition = Byte(label, "LblPos");
                _bwLblTextInfo = TextInfoOf(label, "LblColr", "LblBGColr", "LblPtrn", "LblPtrnCol");
                _bwLblCharOfFaceName = ShortText(Text(label, "LblChrOfFaceNm"));
                // Only the label passes a unit column; the on and off fonts have none, so their
                // sizes are read as points.
                _bwLabelTextMappedFont = FontOf(label, _bwLblCharOfFaceName, "LblFntSz", "LblFntStyle", "LblFntUnit");
            }
            System.Data.DataRow on = FindRow(pObjectSet, "OnTextInfo", pObjID);
            if (on != null)
            {
                _bwOnTextInfo = TextInfoOf(on, "TxtColIndx", "LblTxtBgCol", "LblTxtPtrn", "LblTxtPtrnCol");
                _bwOnTextCharOfFaceName = ShortText(Text(on, "OnTxtChrFaceNm"));
                _bwOnTextMappedFont = FontOf(on, _bwOnTextCharOfFaceName, "OnTxtFntSz", "OnTxtFntStyle");
                // The image name is combined with pFilePath; a null path leaves the bare name.
                if (Text(on, "ImgNm") != "")
                    _bwFileName = Path.Combine(pFilePath ?? "", Text(on, "ImgNm"));
            }
            System.Data.DataRow off = FindRow(pObjectSet, "OffTextInfo", pObjID);
            if (off != null)
            {
                _bwOffTextInfo = TextInfoOf(off, "TxtColIndx", "LblTxtBgCol", "LblTxtPtrn", "LblTxtPtrnCol");
                _bwOffTextCharOfFaceName = ShortText(Text(off, "OffTxtChrFaceNm"));
                _bwOffTextMappedFont = FontOf(off, _bwOffTextCharOfFaceName, "OffTxtFntSz", "OffTxtFntStyle");
                if (Text(off, "ImgNm") != "")
                    _bwOffFileName = Path.Combine(pFilePath ?? "", Text(off, "ImgNm"));
            }
            // Frame colours are stored as palette indexes and mapped back to colours through
            // PaletteColor.
            System.Data.DataRow frame = FindRow(pObjectSet, "FrameInfo", pObjID);
            if (frame != null)
            {
                _bwOnTextFrameAlignment = (FrameAlignment)Byte(frame, "FrmAlignVal");
                _bwOnTextFrameWidth = Byte(frame, "FrmWidth");
                _bwOnTextBottomRightColor = PaletteColor(Byte(frame, "BRColr"));
                _bwOnTextTopLeftColor = PaletteColor(Byte(frame, "TLColr"));
                _bwOnTextBottomLeftColor = PaletteColor(Byte(frame, "BLColr"));
                _bwOnTextTopRightColor = PaletteColor(Byte(frame, "TRColr"));
                _shapeLineColor = PaletteColor(Byte(frame, "ShpLineColr"));
                _bwOffTextFrameAlignment = (FrameAlignment)Byte(frame, "OffFrmAlignVal");
                _bwOffTextFrameWidth = Byte(frame, "OffFrmWidth");
                _bwOffTextBottomRightColor = PaletteColor(Byte(frame, "OffBRColr"));
                _bwOffTextTopLeftColor = PaletteColor(Byte(frame, "OffTLColr"));
                _bwOffTextBottomLeftColor = PaletteColor(Byte(frame, "OffBLColr"));
                _bwOffTextTopRightColor = PaletteColor(Byte(frame, "OffTRColr"));
            }
        }
        #endregion

        public override void Write(FileStream pfilestream)
        {
            // Read mirrors this order exactly: base record, one shape byte, then the BitWizard
            // fields; changing one side breaks files of the other.
            base.Write(pfilestream);
            pfilestream.WriteByte((byte)_shapeID);
            WriteFields(pfilestream, typeof(BitWizard));
        }

        public override void Read(FileStream pfilestream)
        {
            base.Read(pfilestream);
            _shapeID = (DrawingObjects)pfilestream.ReadByte();
            ReadFields(pfilestream, typeof(BitWizard));
        }

        /// <summary>Whether the off text is shown: a lamp's or a button's with feedback while it is simulated off.</summary>
        private bool ShowsOffText { get { return _bwSimulation == "Off" && (_bitwizardFBTag || _shapeID == DrawingObjects.BITLAMP); } }

        /// <summary>Shown inside the frame: the off text while a lamp or a button with feedback is simulated off, else the on text.</summary>
        protected override string DisplayText()
        {
            // Clamps to the last off-text slot.
            int lang = Math.Min(_bitwizardIndexSimLang, _bitwizardOffTxtChar.Length - 1);
            string text = ShowsOffText && lang >= 0 ? CommonConstants.UShortArrayToString(_bitwizardOffTxtChar[lang]) : "";
            // An empty off text falls back to the on text. For example, a lamp simulated "Off"
            // with no off text still shows its on text.
            return text != "" ? text : GetFactoryScreenObjectName();
        }

        /// <summary>Drawn in the text, background and pattern colours, the pattern and the font its grid sets for the text it shows.</summary>
        public override void Draw(Graphics pG)
        {
            // Overwrites the shape's colour and pattern fields on every draw, before base.Draw
            // runs, so values set elsewhere in these fields do not survive a redraw.
            TextInfo info = ShowsOffText ? _bwOffTextInfo : _bwOnTextInfo;
            _shapeTextColor = PaletteColor(info._txtinfoTxtColIndex);
            _shapeFillColor = PaletteColor(info._txtinfoLblTxtBgColIndex);
            _shapePatternColor = PaletteColor(info._txtinfoLblTxtPatternColIndex);
            _shapeBrushValue = (int)info._txtinfoLblTxtPatternIndex;
            base.Draw(pG);
        }

        protected override Font DisplayFont()
        {
            // Uses the font of the shown state, and falls back to the base font when that font is
            // null.
            return (ShowsOffText ? _bwOffTextMappedFont : _bwOnTextMappedFont) ?? base.DisplayFont();
        }
        #endregion
    }
}
