/*
 * Models a multiple bar graph screen object: per-bar tag value ranges, colours and rectangles, a
 * shared Y axis, an optional object label and optional per-bar X labels, with label texts stored
 * once per language. Read and Write move the object through a project file stream in the same
 * order: animation data, the shape's indirect address tag, then the record that ReadInfo parses
 * field by field, with ReadLabelTextInfo and ReadLabelX handling the variable-length text parts.
 * The three constructors set the shape identity and bounds and call SetDefaultProperties, and the
 * copy constructor then duplicates another graph's per-bar data and labels. convertApplication,
 * IsShapeContainsTagID and ClearTagId work on the per-bar tag ids, and convertApplication also
 * rescales the label font for a new screen resolution.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace ClassList
{
    #region BarGraph Class
    /// <summary>
    /// This class holds the properties and function related to the GIBAR
    /// </summary>
    [Serializable]
    public partial class BarGraph : Rectangular
    {
        #region Variable declaration

        /// <summary>
        /// Per-bar indirect addresses, one row of 6 bytes for each bar; ReadInfo fills a row
        /// straight from the stream and GetIndirectAddBytes hands a row back as a separate array.
        /// </summary>
        private byte[,] _bargraphIndirectTagAddress;
        /// <summary>
        /// Number of languages in the record; it sets how many picture addresses, Y-axis label
        /// strings, object label texts and X-label texts per bar ReadInfo reads.
        /// </summary>
        private short _bargraphNoofLang;
        /// <summary>
        /// Picture address from the record; when several languages are present only the last
        /// address read is kept, and Read seeks to it.
        /// </summary>
        private int _bargraphPictAdd;
        /// <summary>
        /// Bar count from the record; the per-bar arrays below are used at indexes 0 to this count
        /// minus 1.
        /// </summary>
        private byte _bargraphNoofBar;
        private int[] _bargraphNodePort;
        private int[] _bargraphSizeCode;
        private int[] _bargraphActAdd;
        private int[] _bargraphBitNo;
        private int[] _bargraphreserved;
        /// <summary>
        /// Per-bar tag value range; ReadInfo decodes both ends as float, signed 32-bit or unsigned
        /// 32-bit depending on _bargraphDataType.
        /// </summary>
        private float[] _bargraphMinTagValue;
        private float[] _bargraphMaxTagValue;
        /// <summary>
        /// Per-bar tag ids; set to -1 by ClearTagId, and set to the default register tag by
        /// convertApplication when listed for conversion.
        /// </summary>
        private int[] _bargraphTagid;
        /// <summary>
        /// Per-bar palette indexes for fill and outline; the stored bytes are bit-reversed on read
        /// when the product keeps colours reversed.
        /// </summary>
        private int[] _bargraphFillColorIndex;
        private int[] _bargraphBarLineColorIndex;

        // Top Left and Bottom right x and y vertices for each bar
        private short[] _bargraphTopLeftX;
        private short[] _bargraphTopLeftY;
        private short[] _bargraphBottomRightX;
        private short[] _bargraphBottomRightY;

        /// <summary>
        /// Y-axis range, decoded with the same three encodings as the per-bar ranges.
        /// </summary>
        private float _bargraphMinValY;
        private float _bargraphMaxValY;
        private int tx1;
        private int ty1;
        private int tx2;
        private int ty2;
        private byte _bargraphBGColor;
        private byte _bargraphBorder;
        /// <summary>
        /// Style code; ReadInfo swaps stored values 0 with 2 and 1 with 3 when loading it.
        /// </summary>
        private byte _bargraphStyle;
        private int _bargraphBargapWidth;
        private int _bargraphBarWidth;
        private byte _bargraphMinorDivY;
        private byte _bargraphMajorDivY;
        private int _bargraphObjLabelCheck;
        private int _bargraphYaxisLblCheck;
        private byte _bargraphYaxisDisplayCheck;
        private byte _bargraphYaxisDivisionCheck;
        private int _bargraphSimulationIndex;
        private byte _bargraphYaxisColor;
        private byte _bargraphYaxisLblTextColor;
        private byte _bargraphYaxisLblTextbgColor;
        private int _bargraphTextLen;
        private int _bargraphLengthLabelText;
        /// <summary>
        /// Per-bar flag for an X label; ReadLabelX reads the label's text index, back colour and
        /// texts only when the flag is 1.
        /// </summary>
        private byte[] _bargraphXaxisLblCheck;
        private int[] _bargraphLabelXTextIndex;
        private int _bargraphLabelXTextbgColor;
        private int _bargraphTextLengthX;
        /// <summary>
        /// Y-axis label text per language, filled by ReadInfo only when the axis and its label are
        /// both enabled.
        /// </summary>
        private string[] _bargraphYaxisLabelText;
        private string _bargraphLableFontFace;
        private string _bargraphLableText;
        private string _bargraphbarname = "Bar1";
        /// <summary>
        /// X-label text per bar and per language; ReadLabelX writes into existing inner arrays and
        /// does not create them.
        /// </summary>
        private string[][] _bargraphTextX;

        /// <summary>
        /// Corners captured by every constructor from the shape bounds it has just set.
        /// </summary>
        private Point _initTopLeft;
        private Point _initBottomRight;

        /// <summary>
        /// Per-instance number taken from the static counter BarGraph._bargraphObjectID, which each
        /// constructor increments before storing, so the first graph created in a run gets 1.
        /// </summary>
        private uint _bargraphObjectCount = 0;
        private byte _bargraphDataType;

        /// <summary>
        /// UTF-16 little-endian decoder that ReadInfo and ReadLabelX use to turn each two-byte
        /// character into text.
        /// </summary>
        private UnicodeEncoding ascii = new UnicodeEncoding();
        private ASCIIEncoding asciiencoding = new ASCIIEncoding();
        private int _bargraphNoOfBytesOfTag = 2;
        private int _bargraphTotalByte = 0;

        private byte[] _bargraphBarLabelBackColor;

        private byte _bargraphAxis = 1;

        private byte[] btindirectaddresstag = new byte[6];

        private byte _bargraphLblPosition;
        private byte _bargraphLabelColorIndex;
        private byte _bargraphLabelBackColor;
        /// <summary>
        /// Object label text lengths and UTF-16 code units, 9 slots each, indexed by language; a
        /// slot stays null until text is read or copied into it.
        /// </summary>
        private byte[] _bargraphLabelTextLength;
        private ushort[][] _bargraphLabelTextChar;
        private Font _bargraphLblMappedFont;

        private CommonConstants.LOGFONT _bargraphLblLogFont;
        private CommonConstants.TEXTMETRIC _bargraphLblTextMetric;
        //Font Variables
        private CommonConstants.FontInfo _bargraphLblFontInfo;
        private short[] _bargraphLblCharOfFaceName;
        private bool _bargraphLblConvertToLogFont;
        private int _bargraphLabelHeight = 20;

        private short[] _bargraphLblFaceName;
        private int tempYSideGap = 0;
        private int tempXSideGap = 0;
        private bool _bargraphFlag;

        private double[] _bargraphSimulation;
        private int _bargraphSelectedBar = 0;
        private int SideGap = 28;

        #endregion

        #region Constructors
        /// <summary>
        /// Builds a graph spanning 0,0 to 25,25 with the Y axis shown, style 0 and line width 1;
        /// outside a factory screen the shape's indirect-address and show/hide tags start as the
        /// default register tag.
        /// </summary>
        public BarGraph()
            : base()
        {
            this._shapeTL.X = 0;
            this._shapeTL.Y = 0;
            this._shapeBR.X = 25;
            this._shapeBR.Y = 25;

            this._bargraphYaxisLblTextColor = 0;
            this._bargraphYaxisLblTextbgColor = 26;
            this._bargraphTextLen = 0;

            this._shapeID = DrawingObjects.MULTIPLEBARGRAPH;
            this.ShapeName = CommonConstants.StrMultibargraph;
            this._shapeEV3Shape._ObjectType = Convert.ToByte(66);
            _initTopLeft = new Point(_shapeTL.X, _shapeTL.Y);
            _initBottomRight = new Point(_shapeBR.X, _shapeBR.Y);

            // Pre-increment: the shared counter is raised first and the new value stored, so no
            // two graphs constructed in one run share a number.
            this._bargraphObjectCount = ++BarGraph._bargraphObjectID;

            this._bargraphAxis = 1;
            this._bargraphStyle = 0;
            this._shapeLineWidth = 1;
            this._bargraphYaxisDisplayCheck = 1;

            this._bargraphLblConvertToLogFont = false;
            this._bargraphLblLogFont = new CommonConstants.LOGFONT();
            this._bargraphLblTextMetric = new CommonConstants.TEXTMETRIC();
            // Runs after the fields above are set, so any of them that SetDefaultProperties
            // assigns takes its value instead.
            SetDefaultProperties();

            //Initialize the bool IsShapeTransparent
            this.IsShapeTransparent = false;
            // On a factory screen both tags keep whatever the base constructor and
            // SetDefaultProperties left.
            if (!CommonConstants.blIsFactoryScreen)
            {
                ShapeIdirectAddressTagID = CommonConstants.DefaultRegTagId;
                ShowHideAnimationTagID = CommonConstants.DefaultRegTagId;
            }
        }
        /// <summary>
        /// Builds a graph over the given corners; unlike the default constructor it also sets the
        /// screen object size and allocates the pixel buffer.
        /// </summary>
        public BarGraph(int startX, int startY, int endX, int endY)
            : base()
        {
            this._shapeTL.X = startX;
            this._shapeTL.Y = startY;
            this._shapeBR.X = endX;
            this._shapeBR.Y = endY;
            this._shapeZLevel = 0;

            this._shapeID = DrawingObjects.MULTIPLEBARGRAPH;
            this.ShapeName = CommonConstants.StrMultibargraph;
            // Object size is the marshalled size of the EV3 shape structure plus the indirect
            // tag's length; Convert.ToByte throws if the sum exceeds 255.
            this._shapeEV3Shape._ScreenObjectSize = this._shapeObjectSize = Convert.ToByte(Marshal.SizeOf(this._shapeEV3Shape) + this.ShapeIndirectAddressTag.Length);
            this._shapeEV3Shape._ObjectType = Convert.ToByte(66);
            _initTopLeft = new Point(_shapeTL.X, _shapeTL.Y);
            _initBottomRight = new Point(_shapeBR.X, _shapeBR.Y);
            this._bargraphObjectCount = ++BarGraph._bargraphObjectID;
            this._bargraphLblConvertToLogFont = true;
            this._bargraphLblLogFont = new CommonConstants.LOGFONT();
            this._bargraphLblTextMetric = new CommonConstants.TEXTMETRIC();
            SetDefaultProperties();
            // One byte per pixel with both corners included: corners 0,0 and 9,4 give (4 - 0 + 1)
            // * (9 - 0 + 1) = 50 bytes.
            this._rectanglePixelArray = new byte[(this.ShapeBR.Y - this.ShapeTL.Y + 1) * (this.ShapeBR.X - this.ShapeTL.X + 1)];
            //Initialize the bool IsShapeTransparent
            this.IsShapeTransparent = false;
        }

        /// <summary>
        /// This the copy  constructor for the Bargraph. 
        /// </summary>
        /// <param name="pB">Reference for the Bargraph</param> 

        public BarGraph(BarGraph pB)
            : base()
        {
            // SetDefaultProperties runs first, so every value copied below overwrites the defaults
            // rather than being overwritten by them.
            SetDefaultProperties();
            this._shapeTL.X = pB._shapeTL.X;
            this._shapeTL.Y = pB._shapeTL.Y;
            this._shapeBR.X = pB._shapeBR.X;
            this._shapeBR.Y = pB._shapeBR.Y;
            this._shapeZLevel = 0;
            this._shapeLineWidth = 1;
            this.tempXSideGap = pB.tempXSideGap;
            this.tempYSideGap = pB.tempYSideGap;

            this._shapeID = DrawingObjects.MULTIPLEBARGRAPH;
            this.ShapeName = CommonConstants.StrMultibargraph;
            this._shapeEV3Shape._ObjectType = Convert.ToByte(66);
            _initTopLeft = new Point(_shapeTL.X, _shapeTL.Y);
            _initBottomRight = new Point(_shapeBR.X, _shapeBR.Y);
            this._rectanglePixelArray = new byte[(this.ShapeBR.Y - this.ShapeTL.Y + 1) * (this.ShapeBR.X - this.ShapeTL.X + 1)];

            this._bargraphObjectCount = ++BarGraph._bargraphObjectID;
            this._bargraphLblLogFont = new CommonConstants.LOGFONT();
            this._bargraphLblTextMetric = new CommonConstants.TEXTMETRIC();

            this._bargraphObjLabelCheck = pB._bargraphObjLabelCheck;
            this.LabelPosition = pB.LabelPosition;

            this._bargraphNoofLang = pB._bargraphNoofLang;
            this._bargraphPictAdd = pB._bargraphPictAdd;
            this._bargraphNoofBar = pB._bargraphNoofBar;
            // Per-bar arrays are sized from the copied bar count; the source's arrays must hold at
            // least that many entries for the copy loops below.
            this._bargraphIndirectTagAddress = new byte[_bargraphNoofBar, 6];
            this._bargraphNodePort = new int[_bargraphNoofBar];
            this._bargraphSizeCode = new int[_bargraphNoofBar];
            this._bargraphActAdd = new int[_bargraphNoofBar];
            this._bargraphBitNo = new int[_bargraphNoofBar];
            this._bargraphreserved = new int[_bargraphNoofBar];
            this._bargraphMinTagValue = new float[_bargraphNoofBar];
            this._bargraphMaxTagValue = new float[_bargraphNoofBar];
            this._bargraphTagid = new int[_bargraphNoofBar];
            this._bargraphFillColorIndex = new int[_bargraphNoofBar];
            this._bargraphBarLineColorIndex = new int[_bargraphNoofBar];
            this._bargraphTopLeftX = new short[_bargraphNoofBar];
            this._bargraphTopLeftY = new short[_bargraphNoofBar];
            this._bargraphBottomRightX = new short[_bargraphNoofBar];
            this._bargraphBottomRightY = new short[_bargraphNoofBar];
            this._bargraphTextX = new string[_bargraphNoofBar][];
            this._bargraphLabelXTextIndex = new int[_bargraphNoofBar];
            this._bargraphXaxisLblCheck = new byte[_bargraphNoofBar];
            this._bargraphBarLabelBackColor = new byte[_bargraphNoofBar];
            this._bargraphLblCharOfFaceName = new short[9];
            this._bargraphLabelTextLength = new byte[9];
            this._bargraphLabelTextChar = new ushort[9][];
            this._bargraphFlag = pB._bargraphFlag;
            this._shapeDrawFlag = pB._shapeDrawFlag;

            // Copies each bar's 6-byte indirect address element by element, so the new graph has
            // its own address table.
            for (int i = 0; i < _bargraphNoofBar; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    _bargraphIndirectTagAddress[i, j] = pB._bargraphIndirectTagAddress[i, j];
                }
            }
            for (int i = 0; i < _bargraphNoofBar; i++)
            {
                _bargraphNodePort[i] = pB._bargraphNodePort[i];
                _bargraphSizeCode[i] = pB._bargraphSizeCode[i];
                _bargraphActAdd[i] = pB._bargraphActAdd[i];
                _bargraphBitNo[i] = pB._bargraphBitNo[i];
                _bargraphreserved[i] = pB._bargraphreserved[i];
                _bargraphTagid[i] = pB._bargraphTagid[i];
                _bargraphMinTagValue[i] = pB._bargraphMinTagValue[i];
                _bargraphMaxTagValue[i] = pB._bargraphMaxTagValue[i];
                _bargraphBarLineColorIndex[i] = pB._bargraphBarLineColorIndex[i];
                _bargraphTopLeftX[i] = pB._bargraphTopLeftX[i];
                _bargraphTopLeftY[i] = pB._bargraphTopLeftY[i];
                _bargraphBottomRightX[i] = pB._bargraphBottomRightX[i];
                _bargraphBottomRightY[i] = pB._bargraphBottomRightY[i];

                _bargraphTagid[i] = pB._bargraphTagid[i];
                _bargraphFillColorIndex[i] = pB._bargraphFillColorIndex[i];
            }

            // The face name buffer is sized to the language count and left empty; the source's
            // characters are not copied.
            this._bargraphLblCharOfFaceName = new short[_bargraphNoofLang];
            this._bargraphLabelBackColor = pB._bargraphLabelBackColor;
            this._bargraphLblLogFont = pB._bargraphLblLogFont;
            this._bargraphLblTextMetric = pB._bargraphLblTextMetric;
            this._bargraphLblFontInfo = pB._bargraphLblFontInfo;
            this._bargraphLblMappedFont = pB._bargraphLblMappedFont;

            // Label text is first set up only for the slot at SimulationIndex, and Convert.ToByte
            // throws if that source text is longer than 255 units; the loop further below then
            // replaces every slot, this one included, with the source's contents.
            this._bargraphLabelTextLength = new byte[9];
            //TextLength is assigned to currently selected simulation index only.
            this._bargraphLabelTextLength[SimulationIndex] = Convert.ToByte(pB.LabelTextChar[pB.SimulationIndex].Length);

            this.LabelTextChar = new ushort[9][];
            this.LabelTextChar[SimulationIndex] = new ushort[this._bargraphLabelTextLength[SimulationIndex]];

            //Text is assigned to currently selected simulation index only.
            pB.LabelTextChar[pB.SimulationIndex].CopyTo(this.LabelTextChar[SimulationIndex], 0);

            this._bargraphLabelColorIndex = pB._bargraphLabelColorIndex;
            this._bargraphBGColor = pB._bargraphBGColor;
            this._bargraphLabelXTextbgColor = pB._bargraphLabelXTextbgColor;
            this._bargraphMinValY = pB._bargraphMinValY;
            this._bargraphMaxValY = pB._bargraphMaxValY;
            this._bargraphStyle = pB._bargraphStyle;
            this._bargraphBorder = pB._bargraphBorder;
            this._bargraphAxis = pB._bargraphAxis;

            this._bargraphBargapWidth = pB._bargraphBargapWidth;
            this._bargraphBarWidth = pB._bargraphBarWidth;
            this._bargraphMinorDivY = pB._bargraphMinorDivY;
            this._bargraphMajorDivY = pB._bargraphMajorDivY;

            this._bargraphObjLabelCheck = pB._bargraphObjLabelCheck;
            this._bargraphYaxisLblCheck = pB._bargraphYaxisLblCheck;
            // The Y-axis label array is the source's own array, shared by both graphs.
            this._bargraphYaxisLabelText = pB._bargraphYaxisLabelText;
            this._bargraphYaxisDisplayCheck = pB._bargraphYaxisDisplayCheck;
            this._bargraphYaxisDivisionCheck = pB._bargraphYaxisDivisionCheck;
            this._bargraphLblPosition = pB._bargraphLblPosition;
            this._bargraphSimulationIndex = pB._bargraphSimulationIndex;
            this._bargraphLabelColorIndex = pB._bargraphLabelColorIndex;
            this._bargraphYaxisColor = pB._bargraphYaxisColor;
            this._bargraphYaxisLblTextColor = pB._bargraphYaxisLblTextColor;
            this._bargraphTextLen = pB._bargraphTextLen;
            this._bargraphLengthLabelText = pB._bargraphLengthLabelText;
            this._bargraphTextLengthX = pB._bargraphTextLengthX;
            this._bargraphDataType = pB._bargraphDataType;
            this._bargraphLableFontFace = pB._bargraphLableFontFace;
            // String.Copy produces a separate string and throws if the source's label text is
            // null.
            this._bargraphLableText = String.Copy(pB._bargraphLableText);
            this._bargraphYaxisLblTextbgColor = pB._bargraphYaxisLblTextbgColor;

            // These three loops run from 1 to the bar count and index with i - 1, covering the
            // same entries as the 0-based loops above.
            for (int i = 1; i <= _bargraphNoofBar; i++)
            {
                _bargraphBarLabelBackColor[i - 1] = pB._bargraphBarLabelBackColor[i - 1];
            }

            for (int i = 1; i <= _bargraphNoofBar; i++)
            {
                _bargraphXaxisLblCheck[i - 1] = pB._bargraphXaxisLblCheck[i - 1];
            }

            for (int i = 1; i <= _bargraphNoofBar; i++)
            {
                // Assigns the source's per-language text array for the bar itself, so both graphs
                // refer to the same inner array.
                _bargraphTextX[i - 1] = pB._bargraphTextX[i - 1];
                _bargraphLabelXTextIndex[i - 1] = pB._bargraphLabelXTextIndex[i - 1];
            }

            this._shapeEV3Shape._ObjectType = Convert.ToByte(66);
            // Takes the source's EV3 shape data, which carries the screen-object fields such as
            // the corners and the object type.
            this._shapeEV3Shape = pB._shapeEV3Shape;
            for (int i = 0; i < 9; i++)
            {
                // Empty source slots stay null. Each filled slot gets its own array, so later
                // edits do not reach the source.
                this.LabelTextChar[i] = pB.LabelTextChar[i] == null ? null : (ushort[])pB.LabelTextChar[i].Clone();
                // Lengths are copied for all 9 slots through the LabelTextLength property.
                LabelTextLength[i] = pB.LabelTextLength[i];
            }
           
            for (int index = 0; index < pB.LabelTextChar.Length; ++index)
            {
                if (pB.LabelTextChar[index] != null)
                    Array.Copy(pB.LabelTextChar[index], LabelTextChar[index], pB.LabelTextChar[index].Length);
            }

            this._bargraphSimulation = pB.Simulation;
            this._bargraphSelectedBar = pB.SelectedBar;

            //Initialize the bool IsShapeTransparent
            this.IsShapeTransparent = false;


            // Animation settings are copied last, from the source graph through SetAnimation.
            this.SetAnimation( pB );
        }
        #endregion

        #region OverridenMethods
        /// <summary>
        /// Reads the graph in the order Write writes it: animation, the shape's indirect address
        /// tag, then the record parsed by ReadInfo.
        /// </summary>
        public override void Read(FileStream pfilestream)
        {
            long pos = 0;
            long curPos;
            short TLX, TLY;            
            uint iImageLocation = 0;
            byte[] abyImageLocation = new byte[4];

            ReadAnimation( pfilestream );
            pfilestream.Read(ShapeIndirectAddressTag, 0, ShapeIndirectAddressTag.Length);


            // Read the Other parameter into the Variable

            this.ReadInfo(pfilestream);

            // Remembers where the record ended so the stream can be returned there after the
            // picture lookup.
            curPos = pfilestream.Position;

            // The buffer is sized from the shape bounds as they stand after ReadInfo, one byte per
            // pixel with both corners included.
            this._rectanglePixelArray = new byte[(this.ShapeBR.Y - this.ShapeTL.Y + 1) * (this.ShapeBR.X - this.ShapeTL.X + 1)];
            // Convert.ToInt16 throws if a corner coordinate lies outside -32768 to 32767.
            _shapeEV3Shape._TopLeftX = Convert.ToInt16(_shapeTL.X);
            _shapeEV3Shape._TopLeftY = Convert.ToInt16(_shapeTL.Y);
            _shapeEV3Shape._BottomRightX = Convert.ToInt16(_shapeBR.X);
            _shapeEV3Shape._BottomRightY = Convert.ToInt16(_shapeBR.Y);

            // Jumps to the picture address kept by ReadInfo and reads two 4-byte words there; the
            // second overwrites the first in abyImageLocation before MAKEINT decodes it.
            pos = (long)this._bargraphPictAdd;
            pfilestream.Seek(pos, SeekOrigin.Begin);
            pfilestream.Read(abyImageLocation, 0, abyImageLocation.Length);
            pfilestream.Read(abyImageLocation, 0, abyImageLocation.Length);
            var size = CommonConstants.MAKEINT(abyImageLocation);

            // Returns to the end of the record so that the caller's next read starts at the
            // following object.
            pfilestream.Seek(curPos, SeekOrigin.Begin);
        }

        /// <summary>
        /// Resets listed bar tags to the default register tag and logs each change, runs the base
        /// conversion, then rescales the label font; it always returns 0.
        /// </summary>
        public override int convertApplication(CommonConstants.ProductConversionParameters prodConvrtPreferences, List<int> lstConvertAppTagId)
        {
            int iRetVal = 0;
            for (int intLoopVar = 0; intLoopVar < this._bargraphNoofBar; intLoopVar++)
            {
                if (lstConvertAppTagId.Contains(this._bargraphTagid[intLoopVar]))
                {
                    this._bargraphTagid[intLoopVar] = CommonConstants.DefaultRegTagId;
                    // The log names the screen, the shape id and the 1-based bar number, so index
                    // 0 appears as Bar1.
                    CommonConstants.ConversionLog("On " + this.ConversionScreenName + ", " + this._shapeID + " Bar" + (intLoopVar + 1) + ": tag is set to " + CommonConstants.DefaultRegTagName);
                }
            }

            base.convertApplication(prodConvrtPreferences, lstConvertAppTagId);

            float wRatio = prodConvrtPreferences.destination.ResolutionX / prodConvrtPreferences.source.ResolutionX;
            float hRatio = prodConvrtPreferences.destination.ResolutionY / prodConvrtPreferences.source.ResolutionY;
            // The smaller of the two resolution ratios is kept so scaled text fits both
            // directions; ratios 1.28 and 1.25 give 1.25.
            float newRatio = (wRatio > hRatio) ? hRatio : wRatio;
            // Convert.ToInt32 rounds the scaled size to a whole number, halves to even: 10 * 1.25
            // = 12.5 becomes 12. A size that rounds to 0 makes the Font constructor throw.
            this.LabelMappedFont = new Font(this.LabelMappedFont.Name, (float)(Convert.ToInt32(this.LabelMappedFont.Size * newRatio)), this.LabelMappedFont.Style);

            return iRetVal;

        }

        /// <summary>
        /// Writes in the same order Read consumes, so the two methods must change together.
        /// </summary>
        public override void Write(FileStream pfilestream)
        {
            WriteAnimation( pfilestream );
            pfilestream.Write(ShapeIndirectAddressTag, 0, ShapeIndirectAddressTag.Length);

            this.WriteInfo(pfilestream);
        }

        /// <summary>
        /// Checks the animation tags, then IsDirIndAddressContainsTagID, then each bar's tag,
        /// stopping at the first match.
        /// </summary>
        public override bool IsShapeContainsTagID(int piTagID)
        {
            bool iRetVal = false;

            iRetVal = IsAnimationContainsTagID( piTagID );
            if( !iRetVal )
            {
                iRetVal = IsDirIndAddressContainsTagID(piTagID);
                if (!iRetVal)
                {
                    // Only the first _bargraphNoofBar entries are searched.
                    for (int loopVar = 0; loopVar < this._bargraphNoofBar; loopVar++)
                    {
                        if (this._bargraphTagid[loopVar] == piTagID)
                        {
                            iRetVal = true;
                            break;
                        }
                    }
                }
            }
            return iRetVal;
        }

        /// <summary>
        /// Marks every entry of the bar tag array as unset with -1, covering the whole array rather
        /// than just the bar count.
        /// </summary>
        public override void ClearTagId()
        {
            for (int loopVar = 0; loopVar < _bargraphTagid.Length; loopVar++)
                _bargraphTagid[loopVar] = -1;
        }

        /// <summary>
        /// Returns a new 6-byte copy of the given bar's indirect address; piBarNo is 0-based, and a
        /// value outside the table's first dimension throws IndexOutOfRangeException.
        /// </summary>
        public byte[] GetIndirectAddBytes(int piBarNo)
        {
            byte[] pbArray = new byte[6];
            for (int i = 0; i < pbArray.Length; i++)
                pbArray[i] = _bargraphIndirectTagAddress[piBarNo, i];
            return pbArray;            
        }
        #endregion

        #region HelperMethods

        /// <summary>
        /// Parses the graph record field by field; each read advances the stream, so the order and
        /// widths here must match the writer. Convert.ToByte on a ReadByte result of -1 at end of
        /// stream throws OverflowException.
        /// </summary>
        public void ReadInfo(FileStream pfilestream)
        {
            byte[] ab_ReadFile = new byte[2];
            byte[] ab_ReadRegFlOrInt = new byte[4];
            // Scratch structure whose marshalled size fixes how many bytes each float min/max pair
            // takes in the stream.
            FloatDataMultipleBarGraph _floatData = new FloatDataMultipleBarGraph();

            byte[] bytes_of_Size_Of_structFloatData = new byte[(Marshal.SizeOf(_floatData))];            

            // The bar count is 4 while SetDefaultProperties runs and is replaced later by the
            // count stored in the record.
            this._bargraphNoofBar = 4;

            SetDefaultProperties();

            // Two bytes, combined by MAKEWORD in the order they are read.
            this._bargraphNoofLang = CommonConstants.MAKEWORD(Convert.ToByte(pfilestream.ReadByte()), Convert.ToByte(pfilestream.ReadByte()));

            for (int i = 0; i < this._bargraphNoofLang; ++i)
            {
                // The position of each picture address is added to the shared BitMapObjectAddress
                // list before the address is read, one entry per language.
                CommonConstants.BitMapObjectAddress.Add(pfilestream.Position);
                byte[] iBitmapPictureAddress = new byte[4];
                pfilestream.Read(iBitmapPictureAddress, 0, 4);
                this._bargraphPictAdd = CommonConstants.MAKEINT(iBitmapPictureAddress);
            }
            // This style byte is later overwritten by the style byte read at _b10.
            this._bargraphStyle = Convert.ToByte(pfilestream.ReadByte());

            // Nine bytes follow that the graph does not keep.
            for (int i = 0; i < 9; ++i)
                pfilestream.ReadByte();

            this._bargraphNoofBar = Convert.ToByte(pfilestream.ReadByte());


            this._bargraphDataType = Convert.ToByte(pfilestream.ReadByte());

            // Per-bar block: 6-byte indirect address, min and max values, fill and outline colour
            // bytes, then four 2-byte corner values.
            for (int i = 0; i < this._bargraphNoofBar; i++)
            {
                byte[] tagIndirectAddress = new byte[6];
                pfilestream.Read(tagIndirectAddress, 0, 6);
                for (int x = 0; x < tagIndirectAddress.Length; x++)
                    this._bargraphIndirectTagAddress[i, x] = tagIndirectAddress[x];

                // Data type 4 stores min and max as one FloatDataMultipleBarGraph structure, read
                // at its marshalled size and deserialized; type 1 stores two signed 4-byte ints,
                // and any other type two unsigned ones.
                if (this._bargraphDataType == 4)
                {
                    pfilestream.Read(bytes_of_Size_Of_structFloatData, 0, bytes_of_Size_Of_structFloatData.Length);
                    _floatData = (FloatDataMultipleBarGraph)CommonConstants.RawDeserialize(bytes_of_Size_Of_structFloatData, _floatData.GetType());

                    _bargraphMinTagValue[i] = _floatData.fData1;
                    _bargraphMaxTagValue[i] = _floatData.fData2;
                }
                else
                {
                    if (this._bargraphDataType == 1)
                    {
                        pfilestream.Read(ab_ReadRegFlOrInt, 0, 4);
                        this._bargraphMinTagValue[i] = CommonConstants.MAKEINT(ab_ReadRegFlOrInt);
                        pfilestream.Read(ab_ReadRegFlOrInt, 0, 4);
                        this._bargraphMaxTagValue[i] = CommonConstants.MAKEINT(ab_ReadRegFlOrInt);
                    }
                    else
                    {
                        pfilestream.Read(ab_ReadRegFlOrInt, 0, 4);
                        this._bargraphMinTagValue[i] = CommonConstants.MAKEUINT(ab_ReadRegFlOrInt);
                        pfilestream.Read(ab_ReadRegFlOrInt, 0, 4);
                        this._bargraphMaxTagValue[i] = CommonConstants.MAKEUINT(ab_ReadRegFlOrInt);
                    }
                }

                // On colour-reversing products both colour bytes are bit-reversed before being
                // stored.
                if (CommonConstants.ProductDataInfo.IsColorReverse)
                {
                    _bargraphFillColorIndex[i] = CommonConstants.ReverseByte(Convert.ToByte(pfilestream.ReadByte()));
                    _bargraphBarLineColorIndex[i] = CommonConstants.ReverseByte(Convert.ToByte(pfilestream.ReadByte()));
                }
                else
                {
                    _bargraphFillColorIndex[i] = pfilestream.ReadByte();
                    _bargraphBarLineColorIndex[i] = pfilestream.ReadByte();
                }
                // Corner values come in the order top-left X, top-left Y, bottom-right X,
                // bottom-right Y.
                _bargraphTopLeftX[i] = CommonConstants.MAKEWORD(Convert.ToByte(pfilestream.ReadByte()), Convert.ToByte(pfilestream.ReadByte()));
                _bargraphTopLeftY[i] = CommonConstants.MAKEWORD(Convert.ToByte(pfilestream.ReadByte()), Convert.ToByte(pfilestream.ReadByte()));
                _bargraphBottomRightX[i] = CommonConstants.MAKEWORD(Convert.ToByte(pfilestream.ReadByte()), Convert.ToByte(pfilestream.ReadByte()));
                _bargraphBottomRightY[i] = CommonConstants.MAKEWORD(Convert.ToByte(pfilestream.ReadByte()), Convert.ToByte(pfilestream.ReadByte()));
            }

            // The Y-axis range uses the same encoding as the bars' ranges, chosen by the same data
            // type.
            if ( this._bargraphDataType == 4 )
            {            
                pfilestream.Read(bytes_of_Size_Of_structFloatData, 0, bytes_of_Size_Of_structFloatData.Length);
                _floatData = (FloatDataMultipleBarGraph)CommonConstants.RawDeserialize(bytes_of_Size_Of_structFloatData, _floatData.GetType());


                this._bargraphMinValY = _floatData.fData1;
                this._bargraphMaxValY = _floatData.fData2;
            }
            else
            {
                if (this._bargraphDataType == 1)
                {
                    pfilestream.Read(ab_ReadRegFlOrInt, 0, 4);
                    this._bargraphMinValY = CommonConstants.MAKEINT(ab_ReadRegFlOrInt);
                    pfilestream.Read(ab_ReadRegFlOrInt, 0, 4);
                    this._bargraphMaxValY = CommonConstants.MAKEINT(ab_ReadRegFlOrInt);
                }
                else
                {
                    pfilestream.Read(ab_ReadRegFlOrInt, 0, 4);
                    this._bargraphMinValY = CommonConstants.MAKEUINT(ab_ReadRegFlOrInt);
                    pfilestream.Read(ab_ReadRegFlOrInt, 0, 4);
                    this._bargraphMaxValY = CommonConstants.MAKEUINT(ab_ReadRegFlOrInt);
                }
            }

            // Read 1 Byte (_b8)
            byte _tempCode;
            // Background colour is bit-reversed on colour-reversing products; on two-colour
            // products a stored 100 becomes 1 and anything else 0; otherwise it is kept as read.
            if (CommonConstants.ProductDataInfo.IsColorReverse)
                _bargraphBGColor = CommonConstants.ReverseByte(Convert.ToByte(pfilestream.ReadByte()));
            else if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductIdentifier))
            {
                _tempCode = (byte)pfilestream.ReadByte();
                if (_tempCode == 100)
                    _bargraphBGColor = 1;
                else
                    _bargraphBGColor = 0;
            }
            else
                _bargraphBGColor = Convert.ToByte(pfilestream.ReadByte());
            // Read 1 Byte (_b9)
            this._bargraphBorder = Convert.ToByte(pfilestream.ReadByte());
            // Read 1 Byte (_b10)
            this._bargraphStyle = Convert.ToByte(pfilestream.ReadByte());
            // Maps the stored style code: 0 becomes 2, 1 becomes 3, 2 becomes 0 and 3 becomes 1;
            // any other value stays as read.
            switch (this._bargraphStyle)
            {
                case 0:
                    this._bargraphStyle = Convert.ToByte(2);
                    break;
                case 1:
                    this._bargraphStyle = Convert.ToByte(3);
                    break;
                case 2:
                    this._bargraphStyle = Convert.ToByte(0);
                    break;
                case 3:
                    this._bargraphStyle = Convert.ToByte(1);
                    break;
            }

            // Gap width, then one byte held in _b13 and not stored on the graph, then bar width.
            this._bargraphBargapWidth = Convert.ToByte(pfilestream.ReadByte());
            byte _b13 = 0;
            _b13 = Convert.ToByte(pfilestream.ReadByte());
            this._bargraphBarWidth = Convert.ToByte(pfilestream.ReadByte());

            // Three bytes read into _b14HistryDat and not stored on the graph.
            byte[] _b14HistryDat = new byte[3];
            for (int i = 0; i < 3; ++i)
                _b14HistryDat[i] = Convert.ToByte(pfilestream.ReadByte());

            this._bargraphMinorDivY = Convert.ToByte(pfilestream.ReadByte());
            this._bargraphMajorDivY = Convert.ToByte(pfilestream.ReadByte());
            // The label flag is kept as the int from ReadByte, so end of stream leaves -1 here
            // instead of throwing.
            this._bargraphObjLabelCheck = pfilestream.ReadByte();

            this._bargraphAxis = Convert.ToByte(pfilestream.ReadByte());
            this._bargraphYaxisLblCheck = pfilestream.ReadByte();
            this._bargraphYaxisDisplayCheck = Convert.ToByte(pfilestream.ReadByte());
            this._bargraphYaxisDivisionCheck = Convert.ToByte(pfilestream.ReadByte());
            this._bargraphLblPosition = Convert.ToByte(pfilestream.ReadByte());
            this._bargraphSimulationIndex = pfilestream.ReadByte();

            // The label block (colours, font information, face name characters, then per-language
            // text) is present only when the label flag is 1.
            if (_bargraphObjLabelCheck == 1)
            {
                this._bargraphLabelColorIndex = Convert.ToByte(pfilestream.ReadByte());
                this._bargraphLabelBackColor = Convert.ToByte(pfilestream.ReadByte());
                _bargraphLabelTextChar = new ushort[9][];
                _bargraphLabelTextLength = new byte[9];
                if (CommonConstants.ProductDataInfo.IsColorReverse)
                {
                    this._bargraphLabelColorIndex = CommonConstants.ReverseByte(_bargraphLabelColorIndex);
                    this._bargraphLabelBackColor = CommonConstants.ReverseByte(_bargraphLabelBackColor);
                }
                // With a two-colour palette a stored 100 means index 1; other values are left as
                // they are.
                if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2)
                {
                    if (this._bargraphLabelColorIndex == 100)
                        this._bargraphLabelColorIndex = 1;
                    if (this._bargraphLabelBackColor == 100)
                        this._bargraphLabelBackColor = 1;
                }
                ReadFontInfo(pfilestream, ref this._bargraphLblFontInfo);
                this.LabelFont = this._bargraphLblFontInfo;
                // The face name is read as _fLenOfFaceName 2-byte values combined by MAKEWORD.
                this._bargraphLblCharOfFaceName = new Int16[this._bargraphLblFontInfo._fLenOfFaceName];
                for (int iCtr = 0; iCtr < this._bargraphLblFontInfo._fLenOfFaceName; iCtr++)
                {
                    pfilestream.Read(ab_ReadFile, 0, 2);
                    this._bargraphLblCharOfFaceName[iCtr] = CommonConstants.MAKEWORD(ab_ReadFile[0], ab_ReadFile[1]);
                }

                ReadLabelTextInfo(pfilestream);
            }
            // The Y-axis block exists only when the axis flag is 1; one byte after its colour is
            // read and skipped.
            if (this._bargraphAxis == 1)
            {
                this._bargraphYaxisColor = Convert.ToByte(pfilestream.ReadByte());
                pfilestream.ReadByte();
                if (this._bargraphYaxisLblCheck == 1)
                {
                    this._bargraphYaxisLblTextColor = Convert.ToByte(pfilestream.ReadByte());
                    this._bargraphYaxisLblTextbgColor = Convert.ToByte(pfilestream.ReadByte());

                    // Each language's text is a length byte, a skipped byte, then that many 2-byte
                    // characters; a length of 3 consumes 6 bytes and yields a 3-character string.
                    for (int iCtr = 0; iCtr < _bargraphNoofLang; iCtr++)
                    {
                        string temp_text = "";
                        int _iTextLen = pfilestream.ReadByte();
                        pfilestream.ReadByte();
                        for (int iCtr2 = 0; iCtr2 < _iTextLen; iCtr2++)
                        {
                            byte[] abyTempTextBuffer_b2 = new byte[2];
                            pfilestream.Read(abyTempTextBuffer_b2, 0, 2);
                            temp_text += ascii.GetString(abyTempTextBuffer_b2);
                        }
                        // _bargraphYaxisLabelText must already hold at least _bargraphNoofLang
                        // entries.
                        this._bargraphYaxisLabelText[iCtr] = temp_text;
                    }
                }
            }

            // X labels come last in the record.
            ReadLabelX(pfilestream);
        }

        /// <summary>
        /// Reads the object label text for each language into the 9-slot arrays, so a language
        /// count above 9 throws IndexOutOfRangeException; each entry is a length byte, a skipped
        /// byte, then that many 16-bit units built by MAKEUWORD.
        /// </summary>
        private void ReadLabelTextInfo(FileStream pfilestream)
        {
            byte[] abyTempTextBuffer_b2 = new byte[2];

            for (int iCtr = 0; iCtr < _bargraphNoofLang; iCtr++)
            {
                _bargraphLabelTextLength[iCtr] = Convert.ToByte(pfilestream.ReadByte());
                pfilestream.ReadByte();

                _bargraphLabelTextChar[iCtr] = new ushort[_bargraphLabelTextLength[iCtr]];
                for (int iCtr2 = 0; iCtr2 < _bargraphLabelTextLength[iCtr]; iCtr2++)
                {
                    pfilestream.Read(abyTempTextBuffer_b2, 0, 2);
                    _bargraphLabelTextChar[iCtr][iCtr2] = CommonConstants.MAKEUWORD(abyTempTextBuffer_b2[0], abyTempTextBuffer_b2[1]);
                }
            }
        }

        /// <summary>
        /// Reads one X-label entry per bar: a flag byte and a skipped byte, then, only when the
        /// flag is 1, the text index, the back colour and each language's text in the same length,
        /// skip, characters layout.
        /// </summary>
        private void ReadLabelX(FileStream pfilestream)
        {
            for (int i = 0; i < _bargraphNoofBar; i++)
            {
                string xLabel = "";
                _bargraphXaxisLblCheck[i] = Convert.ToByte(pfilestream.ReadByte());
                pfilestream.ReadByte();

                if (_bargraphXaxisLblCheck[i] == 1)
                {
                    _bargraphLabelXTextIndex[i] = pfilestream.ReadByte();

                    _bargraphBarLabelBackColor[i] = Convert.ToByte(pfilestream.ReadByte());
                    for (int j = 0; j < _bargraphNoofLang; j++)
                    {
                        // _bargraphTextLengthX is overwritten for each text, so it ends up holding
                        // the length of the last text read.
                        _bargraphTextLengthX = pfilestream.ReadByte();
                        pfilestream.ReadByte();
                        xLabel = "";
                        for (int k = 0; k < _bargraphTextLengthX; k++)
                        {
                            byte[] abyTempTextBuffer_b2 = new byte[2];
                            pfilestream.Read(abyTempTextBuffer_b2, 0, 2);
                            xLabel += ascii.GetString(abyTempTextBuffer_b2);
                        }
                        // The bar's inner array must already exist and hold at least
                        // _bargraphNoofLang entries.
                        this._bargraphTextX[i][j] = xLabel;
                    }
                }
            }
        }

        #endregion
    }
    #endregion
}
