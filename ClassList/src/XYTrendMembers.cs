/*
 * Holds the XY plot's settings as public fields with plain wrapper properties, and turns the tag
 * ids it stores into address bytes. Every address helper reads an id from the plot's arrays, using
 * -1 when the index is outside them, and hands it to TagManager.GetTagAddressBytes. The
 * constructor fills all 250 address entries with six-byte buffers and then resets labels,
 * reference lines and tag ids to their defaults. Read consumes the stream in the same order Write
 * produces it: the common data first, then the plot's own fields. LabelCheck normalises the
 * shape's corners into tx1..ty2 and, when the label is on, moves the top of the plot area down by
 * one line of label text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace ClassList
{
    /// <summary>
    /// Fields and tag helpers of the XY plot (object type 97): up to 250 plotted points (X and Y
    /// tags, or X/Y tag arrays), reference lines with their points, limits and labels.
    /// </summary>
    public partial class XYTrend
    {
        /// <summary>Direct and indirect 6-byte addresses of the tags of one plotted point.</summary>
        [Serializable]
        public struct TagAddr
        {
            /// <summary>
            /// The constructor replaces each byte[] field here with its own new six-byte buffer for
            /// every one of the 250 entries, so a new plot has no null buffers in these fields.
            /// </summary>
            public byte[] _xyPlotDirectTagAddr;
            public byte[] _xyPlotIndirectTagAddr;
            public byte[] _xyPlotDirectTagAddrY;
            public byte[] _xyPlotIndirectTagAddrY;
            public byte[] _xyPlotDirectTagAddrArray_X;
            public byte[] _xyPlotIndirectTagAddrArray_X;
            public byte[] _xyPlotDirectTagAddrArray_Y;
            public byte[] _xyPlotIndirectTagAddrArray_Y;
            public byte[] _xyPlotDirectTagAddrArrayIndex;
            public byte[] _xyPlotIndirectTagAddrArrayIndex;
            public byte[] _xyPlotDirectTagAddrStartCoil;
            public byte[] _xyPlotIndirectTagAddrStartCoil;
            public byte[] _xyPlotDirectTagAddrStopCoil;
            public byte[] _xyPlotIndirectTagAddrStopCoil;
            /// <summary>
            /// Each byte[][] field gets three six-byte buffers from the constructor's reflection
            /// loop; the struct's default value would leave them null.
            /// </summary>
            public byte[][] _RefLineDirectTagAddr;
            public byte[][] _RefLineIndirectTagAddr;
            public byte[][] _RefLineDirectTagAddrYY;
            public byte[][] _RefLineIndirectTagAddrYY;
            public byte[][] _ControlFeatureRefLineDirectTagAddr;
            public byte[][] _ControlFeatureRefLineIndirectTagAddrYY;
        }

        /// <summary>Grid, divisions, data types and error message settings of the plot.</summary>
        [Serializable]
        public struct XYPlotProperties
        {
            public byte _trendDataType;
            public byte _trendDataTypeY;
            public byte _trendErrMsgOffsetheight;
            public byte _trendErrTxtColorIndex;
            public byte _trendFontSizeforErrorMessage;
            public byte _trendGridColorIndex;
            public byte _trendMajorDivX;
            public byte _trendMajorDivY;
            public byte _trendNoofGrids;
        }

        #region Fields
        /// <summary>
        /// LabelCheck recomputes these: tx1/ty1 are the smaller corner coordinates and tx2/ty2 the
        /// larger ones, with ty1 moved down by the label's font height when a label is shown.
        /// </summary>
        public int tx1, ty1, tx2, ty2;
        public XYPlotProperties _xyPlotstProperties;
        /// <summary>
        /// One entry per plotted point; the point index used by the address helpers and the four
        /// tag id arrays below all share this size of 250.
        /// </summary>
        public TagAddr[] _xyPlotstTagAddr = new TagAddr[250];
        /// <summary>
        /// Starts at 1; SetDefaultProperties sets it to the project's language count, while the
        /// label arrays it builds get at least nine slots.
        /// </summary>
        public short _trendNoofLang = 1;
        public byte _trendNoofTags;
        public byte _trendGrid;
        public byte _trendBGColor;
        public byte _trendSimulationByte;
        public byte _trendLblColorIndex;
        public byte _trendLblBgColorIndex;
        public byte _trendMajorXColorIndex;
        public byte _trendMajorYColorIndex;
        public byte _trendMajorXLabelTextColorIndex;
        public byte _trendMajorYLabelTextColorIndex;
        public byte _trendLabelMajorX;
        public byte _trendLabelMajorY;
        public string _trendstMajorXLabel = "";
        public string _trendstMajorYLabel = "";
        public string _trendstMajorYLabel_T = "";
        public bool _trendFlag;
        public CommonConstants.TEXTMETRIC _trendLblTextMetric;
        public byte[] _trendTagColorIndex = new byte[250];
        /// <summary>
        /// SetDefaultProperties sets every entry here and in the three arrays below to -1; At
        /// returns the same -1 for an index outside the array, so both cases reach TagManager as
        /// -1.
        /// </summary>
        public int[] _trendTagid = new int[250];
        public int[] _trendTagid_Y = new int[250];
        public int[] _trendTagidArray_X = new int[250];
        public int[] _trendTagidArray_Y = new int[250];
        /// <summary>
        /// The four limit tag ids start at -1, the same value the other helpers pass on when no id
        /// is found.
        /// </summary>
        public int _trendLowLimitTagid = -1;
        public int _trendHighLimitTagid = -1;
        public int _trendLowLimitTagidY = -1;
        public int _trendHighLimitTagidY = -1;
        public double _trendLowLimitValueX;
        public double _trendHighLimitValueX;
        public double _trendLowLimitValueY;
        public double _trendHighLimitValueY;
        public int _arrayIndex_tagID = -1;
        public int _xyStartCoilTagID = -1;
        public int _xyStopCoilTagID = -1;
        public byte _xyPlotStyle;
        public byte _xyPlotGrid;
        public byte _xyPlotAdjustByte;
        public byte _xyPlotObjlabelCheck;
        public byte _xyPlotMajorXFontSizeLblTxt;
        public byte _xyPlotX_axisTagLowLimit;
        public byte _xyPlotX_axisTagHighLimit;
        public byte _xyPlotY_axisTagLowLimit;
        public byte _xyPlotY_axisTagHighLimit;
        public double _xyPlotLowLimitValue_X;
        public double _xyPlotHighLimitValue_X;
        public double _xyPlotLowLimitValue_Y;
        public double _xyPlotHighLimitValue_Y;
        public TagType _xyPlotLowLimitTagType;
        public TagType _xyPlotHighLimitTagType;
        public uint _xyPlotPictAdd;
        public uint _RefPictAdd;
        public byte _xyLineWidth = 1;
        public byte[] _lineColorIndex = new byte[1];
        public byte[] _lastPointColorIndex = new byte[1];
        public byte _xyRetainDataNewStyle;
        public byte _xyActionAftMemoryFullNewStyle;
        public byte _xyPOINTStyle;
        public byte _xyNewPointRadious = 2;
        public byte _NoOfPointNewStyle;
        public uint _XYPlotObjectCount;
        /// <summary>Counter shared by all XY plots; each new plot takes the next number.</summary>
        public static uint _xYPlotObjectID;
        public byte _xyBackGroundColorIndex;
        public byte _xySimulationIndex;
        public string _xyPlotLblText = "";
        public string _xyPlotLblTextX_Axis = "";
        public string _xyPlotLblTextY_Axis = "";
        /// <summary>
        /// One inner array per language, holding that language's label characters; LabelCheck picks
        /// the slot by _xySimulationIndex, clamped to the last slot.
        /// </summary>
        public ushort[][] _xyPlotLabelTextChar = new ushort[1][] { new ushort[0] };
        public byte[] _xyPlotLabelTextLength = new byte[1];
        public ushort[][] _xyPlotLabelTextCharX_axis = new ushort[1][] { new ushort[0] };
        public byte[] _xyPlotLabelTextLengthX_axis = new byte[1];
        public ushort[][] _xyPlotLabelTextCharY_axis = new ushort[1][] { new ushort[0] };
        public byte[] _xyPlotLabelTextLengthY_axis = new byte[1];
        public short[] _xyPlotLblCharOfFaceName = new short[0];
        public CommonConstants.FontInfo _xyPlotLblFontInfo;
        public CommonConstants.FontInfo _XYPlotLblFontInfo;
        public CommonConstants.LOGFONT _xyPlotLblLogFont = new CommonConstants.LOGFONT();
        public bool _xyPlotLblConvertToLogFont;
        public Font _xyPlotLblMappedFont;
        public byte _ReferenceLineCheck;
        public byte _xyNoofRefLine;
        /// <summary>
        /// The reference-line arrays start empty; SetDefaultProperties sizes them for three lines
        /// of three points.
        /// </summary>
        public byte[] _xyNoofPointinRefLine = new byte[0];
        public byte[] _xyPlotRefLineType = new byte[0];
        public byte[] _RefLineColorIndexxxx = new byte[0];
        public byte[] _xyReferenceLineControlFeatureShowForAll = new byte[0];
        public int[] _ReflinetrendTagid = new int[0];
        public int[] _ReflinetrendTagidY = new int[0];
        public int[] _reference_line_control_tagID = new int[0];
        public int[][] _reference_line_control_feature_tagID = new int[0][];
        /// <summary>
        /// Tag ids stored as doubles, one inner array per reference line and one value per point;
        /// the RefLine address helpers convert them with Convert.ToInt32.
        /// </summary>
        public double[][] _tempReflineTagid_X = new double[0][];
        public double[][] _tempReflineTagid_Y = new double[0][];
        public double[][] _tempRefLineHighLimitValue_X = new double[0][];
        public double[][] _tempRefLineHighLimitValue_Y = new double[0][];
        public byte[][] _xyReferenceLineMaximumX_temp_pointer = new byte[0][];
        public byte[][] _xyReferenceLineMaximumY_temp_pointer = new byte[0][];
        public byte _Reference_Line_label_Check;
        public ushort[][][] _Reference_Line_label_TextChar = new ushort[0][][];
        /// <summary>
        /// Indexed [language, reference line]; SetDefaultProperties creates it as at least 9 by 3.
        /// </summary>
        public byte[,] _Reference_Line_Label_Text_Length = new byte[0, 0];
        public short[] _Reference_Line_Label_CharOfFaceName = new short[0];
        public CommonConstants.FontInfo _Reference_Line_Label_FontInfo;
        public CommonConstants.LOGFONT _Reference_Line_Label_LogFont = new CommonConstants.LOGFONT();
        public Font _Reference_Line_Label_MappedFont;
        #endregion

        #region Properties
        public byte NoofTags { get { return _trendNoofTags; } set { _trendNoofTags = value; } }
        public int[] Tagid { get { return _trendTagid; } set { _trendTagid = value; } }
        public int[] Tagid_Y { get { return _trendTagid_Y; } set { _trendTagid_Y = value; } }
        public int[] TagidArray_X { get { return _trendTagidArray_X; } set { _trendTagidArray_X = value; } }
        public int[] TagidArray_Y { get { return _trendTagidArray_Y; } set { _trendTagidArray_Y = value; } }
        public int LowLimitTagid { get { return _trendLowLimitTagid; } set { _trendLowLimitTagid = value; } }
        public int HighLimitTagid { get { return _trendHighLimitTagid; } set { _trendHighLimitTagid = value; } }
        public int LowLimitTagidY { get { return _trendLowLimitTagidY; } set { _trendLowLimitTagidY = value; } }
        public int HighLimitTagidY { get { return _trendHighLimitTagidY; } set { _trendHighLimitTagidY = value; } }
        public TagType LowLimitTagType { get { return _xyPlotLowLimitTagType; } set { _xyPlotLowLimitTagType = value; } }
        public TagType HighLimitTagType { get { return _xyPlotHighLimitTagType; } set { _xyPlotHighLimitTagType = value; } }
        public int ArrayIndexTagID { get { return _arrayIndex_tagID; } set { _arrayIndex_tagID = value; } }
        public int StratCoilTagID { get { return _xyStartCoilTagID; } set { _xyStartCoilTagID = value; } }
        public int StopCoilTagID { get { return _xyStopCoilTagID; } set { _xyStopCoilTagID = value; } }
        public byte NoofPlotPoint_NEwStyle { get { return _NoOfPointNewStyle; } set { _NoOfPointNewStyle = value; } }
        public byte Style { get { return _xyPlotStyle; } set { _xyPlotStyle = value; } }
        public byte SimulationIndex { get { return _xySimulationIndex; } set { _xySimulationIndex = value; } }
        public bool PicturByteFlag { get { return _trendFlag; } set { _trendFlag = value; } }
        public byte BackGroundColorIndex { get { return _xyBackGroundColorIndex; } set { _xyBackGroundColorIndex = value; } }
        public ushort[][] LabelTextChar { get { return _xyPlotLabelTextChar; } set { _xyPlotLabelTextChar = value; } }
        public byte[] LabelTextLength { get { return _xyPlotLabelTextLength; } set { _xyPlotLabelTextLength = value; } }
        public ushort[][] LabelTextCharX_axis { get { return _xyPlotLabelTextCharX_axis; } set { _xyPlotLabelTextCharX_axis = value; } }
        public ushort[][] LabelTextCharY_axis { get { return _xyPlotLabelTextCharY_axis; } set { _xyPlotLabelTextCharY_axis = value; } }
        public byte[] LabelTextLengthX_axis { get { return _xyPlotLabelTextLengthX_axis; } set { _xyPlotLabelTextLengthX_axis = value; } }
        public byte[] LabelTextLengthY_axis { get { return _xyPlotLabelTextLengthY_axis; } set { _xyPlotLabelTextLengthY_axis = value; } }
        public short[] LabelCharOfFaceName { get { return _xyPlotLblCharOfFaceName; } set { _xyPlotLblCharOfFaceName = value; } }
        public byte[] LineColorIndex { get { return _lineColorIndex; } set { _lineColorIndex = value; } }
        public byte[] LastPointColorIndex { get { return _lastPointColorIndex; } set { _lastPointColorIndex = value; } }
        public byte NewPointRadious { get { return _xyNewPointRadious; } set { _xyNewPointRadious = value; } }
        public byte RetainData { get { return _xyRetainDataNewStyle; } set { _xyRetainDataNewStyle = value; } }
        public byte ActionAftMemoryFull_NewStyle { get { return _xyActionAftMemoryFullNewStyle; } set { _xyActionAftMemoryFullNewStyle = value; } }
        public byte PointStyleNEw { get { return _xyPOINTStyle; } set { _xyPOINTStyle = value; } }
        public byte ReferenceLineCheck { get { return _ReferenceLineCheck; } set { _ReferenceLineCheck = value; } }
        public byte NoofRefLine { get { return _xyNoofRefLine; } set { _xyNoofRefLine = value; } }
        public byte[] NoofPointinRefLinetemp { get { return _xyNoofPointinRefLine; } set { _xyNoofPointinRefLine = value; } }
        public byte[] xyPlotRefLineType { get { return _xyPlotRefLineType; } set { _xyPlotRefLineType = value; } }
        public byte[] RefLineColorIndexxxx { get { return _RefLineColorIndexxxx; } set { _RefLineColorIndexxxx = value; } }
        public byte[] Reference_Line_Control_Feature_showforALL { get { return _xyReferenceLineControlFeatureShowForAll; } set { _xyReferenceLineControlFeatureShowForAll = value; } }
        /// <summary>
        /// Convert.ToInt32 in the RefLine helpers rounds these values to the nearest whole number,
        /// with halves going to the even one: a stored 2.5 gives tag id 2 and 3.5 gives 4.
        /// </summary>
        public double[][] _TempReflineTagid_X { get { return _tempReflineTagid_X; } set { _tempReflineTagid_X = value; } }
        public double[][] _TempReflineTagid_Y { get { return _tempReflineTagid_Y; } set { _tempReflineTagid_Y = value; } }
        public byte[][] ReferenceLineMaximumX_temp_pointer { get { return _xyReferenceLineMaximumX_temp_pointer; } set { _xyReferenceLineMaximumX_temp_pointer = value; } }
        public byte[][] ReferenceLineMaximumY_temp_pointer { get { return _xyReferenceLineMaximumY_temp_pointer; } set { _xyReferenceLineMaximumY_temp_pointer = value; } }
        public byte Reference_Line_Label_Check { get { return _Reference_Line_label_Check; } set { _Reference_Line_label_Check = value; } }
        public ushort[][][] Reference_Line_Label_TextChar { get { return _Reference_Line_label_TextChar; } set { _Reference_Line_label_TextChar = value; } }
        public byte[,] Reference_Line_Label_Text_Length { get { return _Reference_Line_Label_Text_Length; } set { _Reference_Line_Label_Text_Length = value; } }
        public CommonConstants.FontInfo Reference_Line_Label_Font { get { return _Reference_Line_Label_FontInfo; } set { _Reference_Line_Label_FontInfo = value; } }
        public Font Reference_Line_Label_MappedFont { get { return _Reference_Line_Label_MappedFont; } set { _Reference_Line_Label_MappedFont = value; } }
        #endregion

        #region Tag addresses
        /// <summary>
        /// Every address getter below goes through this single call, so all of them share the
        /// lookup.
        /// </summary>
        private static byte[] Address(int pTagID)
        {
            return TagManager.GetTagAddressBytes(pTagID);
        }

        /// <summary>
        /// Bounds-checked lookup. A null array, a negative index or an index at or past the end
        /// gives -1: At(_trendTagid, 250) is -1 because the array holds indices 0 to 249.
        /// </summary>
        private static int At(int[] pArray, int pIndex)
        {
            return pArray != null && pIndex >= 0 && pIndex < pArray.Length ? pArray[pIndex] : -1;
        }

        /// <summary>
        /// pTagNo selects the point; the X, Y, array X and array Y getters each read the tag id
        /// array of the same name for that point.
        /// </summary>
        public byte[] GetIndirectAddBytesX(int pTagNo) { return Address(At(_trendTagid, pTagNo)); }
        public byte[] GetIndirectAddBytesY(int pTagNo) { return Address(At(_trendTagid_Y, pTagNo)); }
        public byte[] GetIndirectAddBytesArrayX(int pTagNo) { return Address(At(_trendTagidArray_X, pTagNo)); }
        public byte[] GetIndirectAddBytesArrayY(int pTagNo) { return Address(At(_trendTagidArray_Y, pTagNo)); }
        /// <summary>
        /// These three getters look up one shared tag (the array index, start coil and stop coil),
        /// so every point gets the same address whatever pTagNo is.
        /// </summary>
        public byte[] GetIndirectAddBytesArrayIndex(int pTagNo) { return Address(_arrayIndex_tagID); }
        public byte[] GetIndirectAddBytesStartX(int pTagNo) { return Address(_xyStartCoilTagID); }
        public byte[] GetIndirectAddBytesStopX(int pTagNo) { return Address(_xyStopCoilTagID); }
        /// <summary>
        /// The limit getters read the four single limit tag ids directly, with no index.
        /// </summary>
        public byte[] GetLowLimitIndirectAddBytesX() { return Address(_trendLowLimitTagid); }
        public byte[] GetHighLimitIndirectAddBytesX() { return Address(_trendHighLimitTagid); }
        public byte[] GetLowLimitIndirectAddBytesY() { return Address(_trendLowLimitTagidY); }
        public byte[] GetHighLimitIndirectAddBytesY() { return Address(_trendHighLimitTagidY); }

        /// <summary>Tag of point pTagNo of reference line pRefLine (the X tags).</summary>
        public byte[] GetIndirectAddBytesRefLineX(int pTagNo, int pRefLine)
        {
            // pRefLine must fall within the outer array and pTagNo within that line's points, or
            // -1 is passed on. With the defaults, (1, 2) reads the stored -1, and (3, 0) is past
            // the three lines and also gives -1.
            return Address(pRefLine < _tempReflineTagid_X.Length && pTagNo < _tempReflineTagid_X[pRefLine].Length ? Convert.ToInt32(_tempReflineTagid_X[pRefLine][pTagNo]) : -1);
        }

        public byte[] GetIndirectAddBytesRefLineY(int pTagNo, int pRefLine)
        {
            return Address(pRefLine < _tempReflineTagid_Y.Length && pTagNo < _tempReflineTagid_Y[pRefLine].Length ? Convert.ToInt32(_tempReflineTagid_Y[pRefLine][pTagNo]) : -1);
        }

        public byte[] GetIndirectAddBytesRefLineControlfeature(int pTagNo, int pRefLine)
        {
            // Only the first control-feature tag of line pRefLine is read, for any pTagNo; a line
            // past the end or an empty inner array gives -1.
            return Address(pRefLine < _reference_line_control_feature_tagID.Length && _reference_line_control_feature_tagID[pRefLine].Length > 0 ? _reference_line_control_feature_tagID[pRefLine][0] : -1);
        }
        #endregion

        /// <summary>
        /// Sets tx1..ty2 to the normalised corners and, with the label switched on, draws the
        /// label text of the simulation language at the top and starts the plot area below it.
        /// </summary>
        private void LabelCheck(Graphics pG)
        {
            // Min and max make the result independent of the drag direction: TL (100, 50) with BR
            // (20, 10) gives tx1 20, ty1 10, tx2 100, ty2 50.
            tx1 = Math.Min(_shapeTL.X, _shapeBR.X);
            ty1 = Math.Min(_shapeTL.Y, _shapeBR.Y);
            tx2 = Math.Max(_shapeTL.X, _shapeBR.X);
            ty2 = Math.Max(_shapeTL.Y, _shapeBR.Y);
            // With the label off, or with no text slots, the corners stay as they are and no room
            // is kept for a label.
            if (_xyPlotObjlabelCheck == 0 || _xyPlotLabelTextChar.Length == 0)
                return;
            // Clamps a simulation index that has no slot of its own: with nine slots, index 12
            // uses slot 8. The check above ensures there is at least one slot.
            int lang = Math.Min(_xySimulationIndex, _xyPlotLabelTextChar.Length - 1);
            string label = CommonConstants.UShortArrayToString(_xyPlotLabelTextChar[lang]);
            // A mapped font that has not been set falls back to the system default, which is also
            // what SetDefaultProperties assigns.
            Font font = _xyPlotLblMappedFont ?? SystemFonts.DefaultFont;
            // ShapeDrawFlag controls only the drawing; ty1 is still moved below, so the plot
            // area's position does not depend on whether the text was painted.
            if (ShapeDrawFlag)
            {
                // The brush is disposed right after the single DrawString; its colour comes from
                // PaletteColor for _trendLblColorIndex.
                using (Brush brush = new SolidBrush(PaletteColor(_trendLblColorIndex)))
                    pG.DrawString(label, font, brush, tx1, ty1);
            }
            // The space reserved for the label is one font line: a font 15 pixels high moves ty1
            // from 10 to 25.
            ty1 += font.Height;
        }

        /// <summary>Draws the plot with its own methods: its background and border, then its label.</summary>
        public override void Draw(Graphics pG)
        {
            // The border is drawn first, so the label painted afterwards lies on top of it.
            DrawBorder(pG);
            DrawObjectLabel(pG);
        }

        /// <summary>Writes the common data, then the plot's own settings.</summary>
        public override void Write(FileStream pfilestream)
        {
            // The base data must come first, because Read consumes the stream in this same order.
            base.Write(pfilestream);
            WriteFields(pfilestream, typeof(XYTrend));
        }

        public override void Read(FileStream pfilestream)
        {
            // Mirrors Write: the base fields are read before this type's fields, otherwise each
            // value would be read from the wrong position in the stream.
            base.Read(pfilestream);
            ReadFields(pfilestream, typeof(XYTrend));
        }

        public byte LineWidth { get { return _xyLineWidth; } set { _xyLineWidth = value; } }

        public XYTrend()
        {
            _shapeID = DrawingObjects.XYTREND;
            _shapeEV3Shape._ObjectType = 97;
            // Every address buffer, as the copy constructor copies them: six bytes, three per reference line.
            for (int i = 0; i < _xyPlotstTagAddr.Length; i++)
            {
                // Boxed into an object so that FieldInfo.SetValue changes this one copy. Passing a
                // TagAddr value would box a temporary copy, and the assignments would be lost.
                object entry = new TagAddr();
                foreach (System.Reflection.FieldInfo field in typeof(TagAddr).GetFields())
                    field.SetValue(entry, field.FieldType == typeof(byte[]) ? (object)new byte[6] : new[] { new byte[6], new byte[6], new byte[6] });
                // Unboxing copies the filled struct back into the array slot.
                _xyPlotstTagAddr[i] = (TagAddr)entry;
            }
            // Rebuilds the label and reference-line arrays for the project's languages and three
            // lines, and sets every plotted tag id to -1.
            SetDefaultProperties();
            SetTotalSize();
            // A plot is drawn with its border (DrawBorder outlines a border value of 1) and its label
            // (DrawObjectLabel draws it while ShapeDrawFlag is set).
            _shapeEV3Shape._Border = 1;
            ShapeDrawFlag = true;
            // A white background (the grid's xyPlotBgColorIndex), as the other objects start black on white;
            // here, not in SetDefaultProperties, which ReadXML calls after the saved record is read in.
            _shapeEV3Shape._BGColor = CommonConstants.GetColorIndex(Color.White);
        }

        /// <summary>
        /// Chaining to the default constructor sets up buffers and defaults before the corners are
        /// stored; the corners may be given in any order, because LabelCheck normalises them.
        /// </summary>
        public XYTrend(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
        }

        /// <summary>
        /// One X/Y tag pair and one point; the three reference lines of three points the grid falls back to
        /// (NoofRefLine, NoofPointinRefLine), with no tags, as the screen's XML and the copy constructor read them; a label
        /// slot per project language, at least the nine the copy constructor copies; limits 0 to 100.
        /// </summary>
        private void SetDefaultProperties()
        {
            // A null or empty language list counts as one language. With 4 project languages,
            // _trendNoofLang becomes 4 and the label arrays get 9 slots; with 12 languages, both
            // are 12.
            int languages = CommonConstants.LanguageIdList == null ? 1 : Math.Max(1, CommonConstants.LanguageIdList.Count);
            _trendNoofLang = Convert.ToInt16(languages);
            languages = Math.Max(9, languages);
            _xyNoofRefLine = 3;
            _xyNoofPointinRefLine = new byte[] { 3, 3, 3 };
            _xyPlotRefLineType = new byte[3];
            _RefLineColorIndexxxx = new byte[3];
            _xyReferenceLineControlFeatureShowForAll = new byte[3];
            _ReflinetrendTagid = new int[3];
            _ReflinetrendTagidY = new int[3];
            _reference_line_control_tagID = new int[3];
            // Each line gets a one-element inner array holding -1, so
            // GetIndirectAddBytesRefLineControlfeature finds an entry and passes -1 on.
            _reference_line_control_feature_tagID = new int[][] { new[] { -1 }, new[] { -1 }, new[] { -1 } };
            // A -1 in every point of every line makes the RefLine helpers pass -1 for each of the
            // 3 by 3 default points.
            _tempReflineTagid_X = new double[][] { new double[] { -1, -1, -1 }, new double[] { -1, -1, -1 }, new double[] { -1, -1, -1 } };
            _tempReflineTagid_Y = new double[][] { new double[] { -1, -1, -1 }, new double[] { -1, -1, -1 }, new double[] { -1, -1, -1 } };
            _tempRefLineHighLimitValue_X = new double[][] { new double[3], new double[3], new double[3] };
            _tempRefLineHighLimitValue_Y = new double[][] { new double[3], new double[3], new double[3] };
            _xyReferenceLineMaximumX_temp_pointer = new byte[][] { new byte[3], new byte[3], new byte[3] };
            _xyReferenceLineMaximumY_temp_pointer = new byte[][] { new byte[3], new byte[3], new byte[3] };
            // Rows are languages and columns are the three reference lines, for example 9 by 3
            // when the project has up to nine languages.
            _Reference_Line_Label_Text_Length = new byte[languages, 3];
            _Reference_Line_label_TextChar = new ushort[languages][][];
            for (int i = 0; i < languages; i++)
                _Reference_Line_label_TextChar[i] = new ushort[][] { new ushort[0], new ushort[0], new ushort[0] };
            _trendNoofTags = 1;
            // The grid's least number of points (NoofPlotPoint_NewStyle): the screen's XML then holds the
            // point table every XY plot written after this one reads.
            _NoOfPointNewStyle = 1;
            // The loop runs to _trendTagid's length and indexes the other three arrays with the
            // same i, so all four need at least that many entries; their initialisers give each of
            // them 250.
            for (int i = 0; i < _trendTagid.Length; i++)
            {
                _trendTagid[i] = -1;
                _trendTagid_Y[i] = -1;
                _trendTagidArray_X[i] = -1;
                _trendTagidArray_Y[i] = -1;
            }
            // Replaces the single-slot initial arrays with one empty text per language slot, so
            // LabelCheck's clamp always finds a non-null entry.
            _xyPlotLabelTextChar = new ushort[languages][];
            _xyPlotLabelTextCharX_axis = new ushort[languages][];
            _xyPlotLabelTextCharY_axis = new ushort[languages][];
            for (int i = 0; i < languages; i++)
            {
                _xyPlotLabelTextChar[i] = new ushort[0];
                _xyPlotLabelTextCharX_axis[i] = new ushort[0];
                _xyPlotLabelTextCharY_axis[i] = new ushort[0];
            }
            // All text lengths start at zero, matching the empty character arrays above.
            _xyPlotLabelTextLength = new byte[languages];
            _xyPlotLabelTextLengthX_axis = new byte[languages];
            _xyPlotLabelTextLengthY_axis = new byte[languages];
            // Only the _xyPlot limit values get 0 and 100 here; the _trend limit values keep their
            // default of 0.
            _xyPlotLowLimitValue_X = _xyPlotLowLimitValue_Y = 0;
            _xyPlotHighLimitValue_X = _xyPlotHighLimitValue_Y = 100;
            // Both labels share the same system default font instance, which is also LabelCheck's
            // fallback.
            _xyPlotLblMappedFont = _Reference_Line_Label_MappedFont = SystemFonts.DefaultFont;
        }
    }
}
