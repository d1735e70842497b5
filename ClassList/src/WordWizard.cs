/*
 * Defines a serializable rectangular shape that acts as a word button or a word lamp, holding
 * caption text per state and per language, label text per language, and per-state colours,
 * borders, fonts, picture file names and limits. A word button also holds press, pressed and
 * release task lists for each state. The parameterless constructor sets a 10 by 10 shape with
 * single-slot colour arrays. The rectangle constructor fills a 32 by 9 caption grid with the
 * default text for the shape kind and every label with "Label". The copy constructor sizes its
 * per-state arrays to the source's state count, copies each state, passes every task ID through
 * TaskManager.CopyTask, then fills any caption still empty with the default text.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ClassList
{
    [Serializable()]
    public partial class WordWizard : Rectangular
    {
        /// <summary>
        /// Handlers of this event type take no arguments and return an int; when several handlers
        /// are attached, invoking the event returns the last handler's result.
        /// </summary>
        public delegate int IsDataLoggerPresent();
        public event IsDataLoggerPresent _getHistoricaltagId;
        byte _wwLblPos;
        /// <summary>
        /// The copy constructor reads the state count, border flag and label flag from the source's
        /// copy of this, and sets the language count from the global language list.
        /// </summary>
        CommonProperties _wwComProp;
                        /// <summary>
                        /// The copy constructor sizes this grid as 32 states by 9 languages,
                        /// whatever the state count.
                        /// </summary>
                        int[,] _wwPictStateButtonAddr;
        int[] _wwPictAddr;
        byte _wwLabelTextColor;
        byte _wwLabelBGColor;
        CommonConstants.FontInfo _wwLabelFont;
        short[] _wwLabelCharOfFaceName;
        /// <summary>
        /// Lengths parallel to _wwLabelTextChar, one byte per language, so a label holds at most
        /// 255 characters.
        /// </summary>
        byte[] _wwLabelTextLength;
        /// <summary>
        /// Label text per language, each entry an array of character codes; the constructors
        /// allocate 9 entries and fill each with "Label".
        /// </summary>
        ushort[][] _wwLabelTextChar;
        byte _wwALtoShow;
        byte _wwALtoEdit;
        byte _wwCurrState;
        byte _wwIndexSimLang;
        CommonConstants.TaskListInfo4AS _wwTL4AS;
        CommonConstants.CondTaskInfo _wwCondTL;
        CommonConstants.TaskListInfo4ES[] _wwTL4ES;
        Font[] _wwTextMappedFont;
        Font _wwLabelTextMappedFont;
        CommonConstants.LOGFONT _wwTextLogFont;
        CommonConstants.LOGFONT _wwLabelTextLogFont;
        CommonConstants.TEXTMETRIC _wwTextTextMetric;
        CommonConstants.TEXTMETRIC _wwLabelTextTextMetric;
        /// <summary>
        /// True only after the rectangle constructor; the parameterless and copy constructors leave
        /// it false.
        /// </summary>
        bool _wwConvertToLogFont;
        byte _wwShapeID;
        uint _wwObjectCount = 0;
        bool _wwFlag = true;
        /// <summary>
        /// Task IDs indexed by state and then by task; each inner array is sized from the matching
        /// count in that state's TaskListInfo4ES entry.
        /// </summary>
        [NotInScreenFile] int[][] _wwPressTaskID;
        [NotInScreenFile] int[][] _wwPressedTaskID;
        [NotInScreenFile] int[][] _wwReleaseTaskID;
        ushort[] _wwLowLimit;

        ushort[] _wwHighLimit;

        byte[] _wwBtnStyle;

        byte[] _wwTextCol;

        bool[] _wwTextCheck;

        byte[] _wwTextBGColor;

        CommonConstants.FontInfo[] _wwTextFont;

        short[][] _wwTextCharOfFaceName;

        /// <summary>
        /// Caption lengths indexed by state and language; Convert.ToByte throws OverflowException
        /// for a caption longer than 255 characters.
        /// </summary>
        byte[,] _wwTextLength;

        /// <summary>
        /// Caption characters indexed by state, then language, then character; each innermost array
        /// is exactly as long as the matching _wwTextLength entry.
        /// </summary>
        ushort[][][] _wwTextChar;

        /// <summary>
        /// The label starts with a raised border unless a constructor assigns another style.
        /// </summary>
        RectBorderStyle _wwLabelBorder3DStyle = RectBorderStyle.Raised;
        RectBorderStyle[] _wwBorder3DStyle;
        byte[] _wwTopLeftColor;
        byte[] _wwTopRightColor;
        byte[] _wwBottamLeftColor;
        byte[] _wwBottamRightColor;

        byte[] _wwTextTopLeftColor;
        byte[] _wwTextTopRightColor;
        byte[] _wwTextBottamRightColor;
        byte[] _wwTextBottamLeftColor;
        byte[] _wwBorderColor;
        /// <summary>
        /// One entry in the parameterless and rectangle constructors; the copy constructor sizes it
        /// as states by 9 languages.
        /// </summary>
        byte[,] _wwRectangularPixelArray;
        Picture _wwPict = null;
        AdvancedPicture _wwAddPict=null;
        byte btTextButtonStyle;
        /// <summary>
        /// The parameterless and rectangle constructors give these 32 slots and put "NoImage.bmp"
        /// in slot 0 of this array and of _wwPicFileName; the copy constructor sizes them to the
        /// state count.
        /// </summary>
        string[] _wwFileName;
        string[] _wwFileNameXML;
        string[] _wwPicFileName;

        FrameAlignment[] _wwFrameAllignment;
        Rectangle _wwInnerRectangle;
        CommonProperties _wizardObjProp;
        string _advancedPictureWordFileName;
        byte[] _wwFrameWidth;
        byte[] _wwFrameAllignmentValue;
         
        /// <summary>
        /// Sets the shape from (0,0) to (10,10) and gives each per-state colour array a single
        /// slot, so only state 0 has colours until the arrays are replaced.
        /// </summary>
        public WordWizard()
        {
            _shapeTL.X = 0; 
            _shapeTL.Y = 0; 
            _shapeBR.X = 10; 
            _shapeBR.Y = 10; 
            _shapeZLevel = 0;
            _wwConvertToLogFont = false;
            _wwComProp = new CommonProperties();
            _wwTL4AS = new CommonConstants.TaskListInfo4AS();
            _wwCondTL = new CommonConstants.CondTaskInfo();
            _wwTextLogFont = new CommonConstants.LOGFONT();
            _wwLabelTextLogFont = new CommonConstants.LOGFONT();
            _wwTextTextMetric = new CommonConstants.TEXTMETRIC();
            _wwLabelTextTextMetric = new CommonConstants.TEXTMETRIC();
            _wwCondTL.btIndirectAddrOfTask = new byte[6];
            _wwRectangularPixelArray = new Byte[1, 1];
            _wwTextBottamLeftColor = new byte[1];
            _wwTextBottamRightColor = new byte[1];
            _wwTextTopLeftColor = new byte[1];
            _wwTextTopRightColor = new byte[1];
            _wwBottamLeftColor = new byte[1];
            _wwBottamRightColor = new byte[1];
            _wwBorderColor = new byte[1];
            _wwTopLeftColor = new byte[1];
            _wwTopRightColor = new byte[1];
            _wwFrameWidth = new Byte[1];
            _wwFrameWidth[0] = 16;
            _wwFileName = new string[32];
            _wwFileNameXML = new string[32];
            _wwPicFileName = new string[32];
            _wwPicFileName[0] = "NoImage.bmp";
            _wwFileName[0] = "NoImage.bmp";
            _wwFrameAllignment = new FrameAlignment[1];
            // The same helper gets the palette length and a colour value: white for both top text
            // edges, the literal 255 for both bottom edges and black for the border.
            _wwTextTopLeftColor[0] = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), (int)CommonConstants.ENM_Colors_168Palette.WHITE));
            _wwTextTopRightColor[0] = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), (int)CommonConstants.ENM_Colors_168Palette.WHITE));
            _wwTextBottamLeftColor[0] = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 255));
            _wwTextBottamRightColor[0] = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 255));
            _wwBorderColor[0] = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), (int)CommonConstants.ENM_Colors_168Palette.BLACK));
            IsShapeTransparent = false;
            _wwFrameAllignmentValue = new Byte[1];
            // The default register tag ID is assigned only outside a factory screen; on a factory
            // screen the indirect address tag ID is left as it was.
            if (!CommonConstants.blIsFactoryScreen)
            {
                ShapeIdirectAddressTagID = CommonConstants.DefaultRegTagId;
            }
        }

        /// <summary>
        /// Builds a new shape of the given kind in the given rectangle with room for 32 states and 9
        /// languages, each caption set to the kind's default ("Word Button" or "Word Lamp") and each label set to "Label".
        /// </summary>
        public WordWizard(int pStartX, int pStartY, int pEndX, int pEndY, DrawingObjects pShapeID = DrawingObjects.WORDBUTTON)
        {
            // The shape kind is set first, because GetWordWizardStrings(_shapeID) picks the
            // default caption from it further down.
            _shapeID = pShapeID;
            TextChar = new ushort[32][][];
            TextLength = new byte[32, 9];
            _wwLabelTextChar = new ushort[9][];
            _wwLabelTextLength = new byte[9];
            _shapeTL.X = pStartX;
            _shapeTL.Y = pStartY;
            _shapeBR.X = pEndX;
            _shapeBR.Y = pEndY;
            _wwConvertToLogFont = true;
            _wwComProp = new CommonProperties();
            _wwTL4AS = new CommonConstants.TaskListInfo4AS();
            _wwCondTL = new CommonConstants.CondTaskInfo();
            _wwTextLogFont = new CommonConstants.LOGFONT();
            _wwLabelTextLogFont = new CommonConstants.LOGFONT();
            _wwTextTextMetric = new CommonConstants.TEXTMETRIC();
            _wwLabelTextTextMetric = new CommonConstants.TEXTMETRIC();
            _wwCondTL.btIndirectAddrOfTask = new byte[6];
            _wwFrameAllignment = new FrameAlignment[1];
            _wwFrameWidth = new Byte[1];
            _wwFrameWidth[0] = 16;
            _wwFileName = new string[32];
            _wwFileNameXML = new string[32];
            _wwPicFileName = new string[32];
            _wwPicFileName[0] = "NoImage.bmp";
            _wwFileName[0] = "NoImage.bmp";
            _wwTextBottamLeftColor = new byte[1];
            _wwTextBottamRightColor = new byte[1];
            _wwTextTopLeftColor = new byte[1];
            _wwTextTopRightColor = new byte[1];
            _wwBorderColor = new byte[1];
            _wwRectangularPixelArray = new Byte[1, 1];
            // Coordinates are inclusive, so (0,0) to (99,49) gives 50 rows by 100 columns, 5000
            // bytes; an end point before its start point gives a negative size and new throws
            // OverflowException.
            _rectanglePixelArray = new byte[(ShapeBR.Y - ShapeTL.Y + 1) * (ShapeBR.X - ShapeTL.X + 1)];
            // Both counters rise once for every shape built with this constructor.
            _bitmapObjectID++;
            _wwWordButtonObjectID++;
            int i = 0;
            for (; i < 9; i++)
            {
                _wwLabelTextLength[i] = Convert.ToByte(("Label").Length);
                _wwLabelTextChar[i] = new ushort[_wwLabelTextLength[i]];
                CommonConstants.StringToUShortArray(("Label"), _wwLabelTextChar[i]);
            }
            i = 0;
            for (; i < 32; i++)
            {
                TextChar[i] = new ushort[9][];
            }
            _wwTextTopLeftColor[0] = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), (int)CommonConstants.ENM_Colors_168Palette.WHITE));
            _wwTextTopRightColor[0] = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), (int)CommonConstants.ENM_Colors_168Palette.WHITE));
            _wwTextBottamLeftColor[0] = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 255));
            _wwTextBottamRightColor[0] = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 255));
            _wwBorderColor[0] = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), (int)CommonConstants.ENM_Colors_168Palette.BLACK));
            // The loop below writes _wwTextLength and _wwTextChar directly, so by this point both
            // must hold 32 states by 9 languages.
            SetDefaultProperties();
            int c = 0;
            for (; c < 32; c++)
            {
                i = 0;
                for (; i < 9; i++)
                {
                    // Each of the 288 slots gets its own array, so editing one language of one
                    // state leaves the others alone; a default caption of 11 characters gives
                    // length 11 and an 11-slot array.
                    _wwTextLength[c, i] = Convert.ToByte((GetWordWizardStrings(_shapeID)).Length);

                    _wwTextChar[c][i] = new ushort[_wwTextLength[c, i]];

                    CommonConstants.StringToUShortArray((GetWordWizardStrings(_shapeID)), _wwTextChar[c][i]);
                }
            }
            // The font info must be filled first, because its face-name length sizes the array
            // that "Arial" is then written into before the log font is turned into a Font.
            CommonConstants.SetTTFFontInfo(ref _wwLabelFont);
            _wwLabelCharOfFaceName = new short[_wwLabelFont._fLenOfFaceName];
            CommonConstants.StringToShortArray(("Arial"), _wwLabelCharOfFaceName);
            _wwLabelTextMappedFont = CommonConstants.ConvertLogFontToFont(_wwLabelTextLogFont, ref _wwLabelFont, LabelCharOfFaceName);
            _wwLabelBGColor = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), (int)CommonConstants.ENM_Colors_168Palette.GREY32));
            _wwLabelTextColor = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), (int)CommonConstants.ENM_Colors_168Palette.BLACK));
            _wwFrameAllignmentValue = new Byte[1];
            IsShapeTransparent = false;
        }

        /// <summary>
        /// Builds a copy of another word button or lamp; inherited setup runs through
        /// AllocateMemory and SetDefaultProperties before the per-state arrays are reallocated to
        /// the source's state count.
        /// </summary>
        public WordWizard(WordWizard pWordWizard)
        {
            _wwComProp = new CommonProperties();
            _wwTL4AS = new CommonConstants.TaskListInfo4AS();
            _wwCondTL = new CommonConstants.CondTaskInfo();
            _wwTextLogFont = new CommonConstants.LOGFONT();
            _wwLabelTextLogFont = new CommonConstants.LOGFONT();
            _wwTextTextMetric = new CommonConstants.TEXTMETRIC();
            _wwLabelTextTextMetric = new CommonConstants.TEXTMETRIC();
            _wwConvertToLogFont = false;
            _shapeTL = pWordWizard.ShapeTL;
            _shapeBR = pWordWizard.ShapeBR;
            ShapeID=pWordWizard.ShapeID;
            _shapeID = pWordWizard._shapeID;
            ScreenBackGroundColor = pWordWizard.ScreenBackGroundColor;
            AllocateMemory();
            SetDefaultProperties();
            // The object type written to _shapeEV3Shape follows the shape ID: a lamp gets wordlamp
            // and every other ID gets wordbutton.
            if (ShapeID == Convert.ToByte(ClassList.DrawingObjects.WORDLAMP))
                _shapeEV3Shape._ObjectType = Convert.ToByte(relayenclosure.wordlamp);
            else
                _shapeEV3Shape._ObjectType = Convert.ToByte(relayenclosure.wordbutton);

            _wwComProp.btNoOfStates = pWordWizard.ComProp.btNoOfStates;

            // The language count comes from the global language list rather than the source, so
            // the loops below assume the source holds entries for that many languages.
            _wwComProp.sNoOfLang = Convert.ToInt16(CommonConstants.LanguageIdList.Count);
            _wwComProp.btBorder = pWordWizard.ComProp.btBorder;
            _wwComProp.btLabelCheck = pWordWizard.ComProp.btLabelCheck;
            LabelPosition = pWordWizard.LabelPosition;
            _wwLabelTextChar = new ushort[9][];
            _wwLabelTextLength = new byte[9];
            // The picture-address, caption and length grids stay at 32 by 9, while the other
            // per-state arrays hold only as many states as the source.
            PictAddrStateButton = new int[32, 9];
            TextCheck = new bool[_wwComProp.btNoOfStates];
            TextChar = new ushort[32][][];
            TextColor = new byte[_wwComProp.btNoOfStates];
            TextBGColor = new byte[_wwComProp.btNoOfStates];
            LowLimit = new ushort[_wwComProp.btNoOfStates];
            HighLimit = new ushort[_wwComProp.btNoOfStates];
            ButtonStyle = new byte[_wwComProp.btNoOfStates];
            TextLength = new byte[32, 9];
            TextMappedFont = new Font[_wwComProp.btNoOfStates];
            TextFont = new CommonConstants.FontInfo[_wwComProp.btNoOfStates];
            TextCharOfFaceName = new short[_wwComProp.btNoOfStates][];
            _wwBorder3DStyle = new RectBorderStyle[_wwComProp.btNoOfStates];
            _wwFrameWidth = new Byte[_wwComProp.btNoOfStates];
            _wwFrameAllignment = new FrameAlignment[_wwComProp.btNoOfStates];
            _wwTextBottamLeftColor = new byte[_wwComProp.btNoOfStates];
            _wwTextBottamRightColor = new byte[_wwComProp.btNoOfStates];
            _wwTextTopLeftColor = new byte[_wwComProp.btNoOfStates];
            _wwTextTopRightColor = new byte[_wwComProp.btNoOfStates];
            _wwBorderColor = new byte[_wwComProp.btNoOfStates];
            _wwFileName = new string[_wwComProp.btNoOfStates];
            _wwFileNameXML = new string[_wwComProp.btNoOfStates];
            _wwPicFileName = new string[_wwComProp.btNoOfStates];
            _wwFrameAllignmentValue = new Byte[_wwComProp.btNoOfStates];
            _wwRectangularPixelArray = new Byte[_wwComProp.btNoOfStates, 9];
            _wwFrameWidth[0] = 16;
            int j = 0;
            for (; j < 32; j++)
            {
                TextChar[j] = new ushort[9][];
            }
            int i = 0;
            // Per-state data is copied for the source's state count; this count must not exceed
            // 32, or the fixed caption grids run out of rows.
            for (; i < pWordWizard.ComProp.btNoOfStates; i++)
            {
                LowLimit[i] = pWordWizard.LowLimit[i];
                HighLimit[i] = pWordWizard.HighLimit[i];
                ButtonStyle[i] = pWordWizard.ButtonStyle[i];
                TextBGColor[i] = pWordWizard.TextBGColor[i];
                TextCheck[i] = pWordWizard.TextCheck[i];
                _wwBorder3DStyle[i] = pWordWizard.BorderStyle[i];
                // Text colour and font are copied only for states whose text is checked; elsewhere
                // the colour stays 0 and the font entry stays null.
                if (TextCheck[i])
                {
                    TextColor[i] = pWordWizard.TextColor[i];
                    TextMappedFont[i] = pWordWizard.TextMappedFont[i];
                }
                int len = 0;
                for (; len < _wwComProp.sNoOfLang; len++)
                {
                    // The column count is the source's second dimension: its languages (the grid
                    // sizes it to the object's languages); slots beyond stay at their defaults.
                    if (len < (pWordWizard.PictAddrStateButton.Length / pWordWizard.PictAddrStateButton.GetLength(0)))
                    {
                        PictAddrStateButton[i, len] = pWordWizard.PictAddrStateButton[i, len];
                        if (TextCheck[i])
                        {
                            // A null source caption is skipped here; the default-fill loop further
                            // down gives that slot the default text.
                            if (pWordWizard.TextChar[i][len] != null)
                            {
                                // Convert.ToByte throws OverflowException if the source caption is
                                // longer than 255 characters.
                                TextLength[i, len] = Convert.ToByte(pWordWizard.TextChar[i][len].Length);
                                TextChar[i][len] = new ushort[TextLength[i, len]];
                                pWordWizard.TextChar[i][len].CopyTo(TextChar[i][len], 0);
                            }
                        }
                    }
                }
                if (_wwBorder3DStyle[i] == RectBorderStyle.Frame)
                {
                    _wwTextTopLeftColor[i] = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), (int)CommonConstants.ENM_Colors_168Palette.WHITE));
                    _wwTextTopRightColor[i] = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), (int)CommonConstants.ENM_Colors_168Palette.WHITE));
                    _wwTextBottamLeftColor[i] = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 255));
                    _wwTextBottamRightColor[i] = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 255));
                    _wwFrameWidth[i] = 16;
                    _wwFrameAllignment[i] = FrameAlignment.TopLeft_BottomRight;
                    _wwBorderColor[i] = Convert.ToByte(CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), (int)CommonConstants.ENM_Colors_168Palette.BLACK));
                }
                if (_wwPicFileName[i] != null || _wwPicFileName[i] != "")
                    _wwPicFileName[i] = pWordWizard._wwPicFileName[i];
                if (_wwFileName[i] != null || _wwFileName[i] != "")
                    _wwFileName[i] = pWordWizard._wwFileName[i];
                // The colour-reverse setting chooses which picture object takes the state's image:
                // Picture gets the TextPicFileName entry and AdvancedPicture gets the TextFileName
                // entry, each only if it exists.
                if (CommonConstants.ProductDataInfo.IsColorReverse == false)
                {
                    if (_wwPict != null)
                        _wwPict.ImageName = TextPicFileName[i];
                }
                else
                {
                    if (_wwAddPict != null)
                        _wwAddPict.ImageName = TextFileName[i];
                }
                // Edge colours, border colour, frame alignment and frame width are taken from the
                // source's fields for every copied state.
                _wwTextTopLeftColor[i] = pWordWizard._wwTextTopLeftColor[i];
                _wwTextTopRightColor[i] = pWordWizard._wwTextTopRightColor[i];
                _wwTextBottamLeftColor[i] = pWordWizard._wwTextBottamLeftColor[i];
                _wwTextBottamRightColor[i] = pWordWizard._wwTextBottamRightColor[i];
                _wwBorderColor[i] = pWordWizard._wwBorderColor[i];
                _wwFrameAllignment[i] = pWordWizard._wwFrameAllignment[i];
                _wwFrameWidth[i] = pWordWizard._wwFrameWidth[i];
            }
            // Every caption slot left null, including states past the source's count and languages
            // it had no text for, gets the default text for this shape kind; with 8 slots copied,
            // the other 280 of the 288 are filled here.
            int a = 0;
            for (; a < 32; a++)
            {
                i = 0;
                for (; i < 9; i++)
                {

                    if (TextChar[a][i] == null)
                    {
                        _wwTextLength[a, i] = Convert.ToByte((GetWordWizardStrings(_shapeID)).Length);
                        _wwTextChar[a][i] = new ushort[_wwTextLength[a, i]];
                        CommonConstants.StringToUShortArray((GetWordWizardStrings(_shapeID)), _wwTextChar[a][i]);
                    }
                }
            }

            // Labels start as "Label" in all 9 languages and are replaced below only when the
            // label flag is set.
            i = 0;
            for (; i < 9; i++)
            {
                _wwLabelTextLength[i] = Convert.ToByte(("Label").Length);
                _wwLabelTextChar[i] = new ushort[_wwLabelTextLength[i]];
                CommonConstants.StringToUShortArray(("Label"), _wwLabelTextChar[i]);
            }
            LabelBGColor = pWordWizard.LabelBGColor;
            LabelTextColor = pWordWizard.LabelTextColor;
            LabelTextMappedFont = pWordWizard.LabelTextMappedFont;
            LabelBorderStyle = pWordWizard.LabelBorderStyle;
            BorderStyle = pWordWizard.BorderStyle;
            TextBGColor = pWordWizard.TextBGColor;
            // The loop runs to the global language count, so the source must have a non-null label
            // entry for each of those languages.
            if (Convert.ToBoolean(_wwComProp.btLabelCheck))
            {
                j = 0;
                for (; j < ComProp.sNoOfLang; j++)
                {
                    LabelTextLength[j] = Convert.ToByte(pWordWizard.LabelTextChar[j].Length);
                    LabelTextChar[j] = new ushort[LabelTextLength[j]];
                    pWordWizard.LabelTextChar[j].CopyTo(LabelTextChar[j], 0);
                }
            }
            CurrState = pWordWizard.CurrState;
            IndexSimLang = pWordWizard.IndexSimLang;
            // Only a word button gets task lists; a lamp leaves all task fields at what
            // SetDefaultProperties gave them.
            if (_shapeID == DrawingObjects.WORDBUTTON)
            {
                PressTaskID = new int[_wwComProp.btNoOfStates][];
                PressedTaskID = new int[_wwComProp.btNoOfStates][];
                ReleasedTaskID = new int[_wwComProp.btNoOfStates][];
                TaskList4EachState = new CommonConstants.TaskListInfo4ES[_wwComProp.btNoOfStates];
                TaskList4AllStates = new CommonConstants.TaskListInfo4AS();
                CondnTaskInfo = new CommonConstants.CondTaskInfo();

                TaskList4AllStates = pWordWizard.TaskList4AllStates;
                CondnTaskInfo = pWordWizard.CondnTaskInfo;

                i = 0;
                for (; i < pWordWizard.ComProp.btNoOfStates; i++)
                {
                    // The per-state counts are copied field by field so that the task ID arrays
                    // below can be sized from them.
                    _wwTL4ES[i].btStateNo = pWordWizard.TaskList4EachState[i].btStateNo;
                    _wwTL4ES[i].usLowLimit = pWordWizard.TaskList4EachState[i].usLowLimit;
                    _wwTL4ES[i].usHighLimit = pWordWizard.TaskList4EachState[i].usHighLimit;
                    _wwTL4ES[i].sTouchKeyByte = pWordWizard.TaskList4EachState[i].sTouchKeyByte;
                    _wwTL4ES[i].sNoOfPressTasks = pWordWizard.TaskList4EachState[i].sNoOfPressTasks;
                    _wwTL4ES[i].sNoOfPressedTasks = pWordWizard.TaskList4EachState[i].sNoOfPressedTasks;
                    _wwTL4ES[i].sNoOfReleaseTasks = pWordWizard.TaskList4EachState[i].sNoOfReleaseTasks;
                    _wwTL4ES[i].sTotalPressTasks = pWordWizard.TaskList4EachState[i].sTotalPressTasks;
                    _wwTL4ES[i].sTotalPressedTasks = pWordWizard.TaskList4EachState[i].sTotalPressedTasks;
                    _wwTL4ES[i].sTotalReleaseTasks = pWordWizard.TaskList4EachState[i].sTotalReleaseTasks;

                    PressTaskID[i] = new int[_wwTL4ES[i].sNoOfPressTasks];
                    PressedTaskID[i] = new int[_wwTL4ES[i].sNoOfPressedTasks];
                    ReleasedTaskID[i] = new int[_wwTL4ES[i].sNoOfReleaseTasks];

                    // Each source task ID is passed to TaskManager.CopyTask and the returned ID is
                    // stored, so the copy's lists hold the IDs CopyTask returns rather than the
                    // source's own IDs.
                    j = 0;
                    for (; j < pWordWizard.TaskList4EachState[i].sNoOfPressTasks; j++)
                        PressTaskID[i][j] = TaskManager.CopyTask(Convert.ToInt32(pWordWizard.PressTaskID[i][j]));
                    j = 0;
                    for (; j < pWordWizard.TaskList4EachState[i].sNoOfPressedTasks; j++)
                        PressedTaskID[i][j] = TaskManager.CopyTask(Convert.ToInt32(pWordWizard.PressedTaskID[i][j]));
                    j = 0;
                    for (; j < pWordWizard.TaskList4EachState[i].sNoOfReleaseTasks; j++)
                        ReleasedTaskID[i][j] = TaskManager.CopyTask(Convert.ToInt32(pWordWizard.ReleasedTaskID[i][j]));
                    if (_wwPicFileName[i] != null || _wwPicFileName[i] != "")
                        _wwPicFileName = (string[])pWordWizard._wwPicFileName.Clone();
                    if (_wwFileName[i] != null || _wwFileName[i] != "")
                        _wwFileName = (string[])pWordWizard._wwFileName.Clone();
                }
            }
            // The object counter for this shape type is raised, so each copy counts as a new
            // object; the copy keeps its source's name, which it shows while its state shows no text.
            ShapeName = pWordWizard.ShapeName;
            IncrementObjectCount(ShapeID);
            // The pixel buffer is sized from the copied corners in the same inclusive way as in
            // the rectangle constructor.
            _rectanglePixelArray = new byte[(ShapeBR.Y - ShapeTL.Y + 1) * (ShapeBR.X - ShapeTL.X + 1)];
            // The copy takes both the indirect address tag ID and the tag itself from the source.
            ShapeIdirectAddressTagID = pWordWizard.ShapeIdirectAddressTagID;
            ShapeIndirectAddressTag = pWordWizard.ShapeIndirectAddressTag;
            IsShapeTransparent = false;
        }
    }
}
