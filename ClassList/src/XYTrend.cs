/*
 * Builds an XY plot shape as a copy of another plot, then draws its background, border and label
 * separator. The copy constructor first applies default properties and then overwrites them from
 * the source plot, giving label text rows, tag id arrays and tag address buffers their own arrays
 * and taking other values across by assignment. DrawBorder puts the two stored corners in order
 * into the shared fields tx1, ty1, tx2 and ty2, sets the shape size, fills the background and
 * draws the border. DrawObjectLabel reads those corner fields, so DrawBorder should run before it
 * for each repaint.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ClassList;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Management;
using ExpansionConfiguration;
using System.Resources;
using Microsoft.VisualBasic;



namespace ClassList
{
    public partial class XYTrend : Rectangular
    {
        /** <summary>
           Constructor sets the xy plot shape object to
           empty or default. The only data element coppied
           when an xy plot object is created is the position
           (raster address top left) in the table to place
           the xy plot on the screen.
       <example>
           Usage:
           <code> _xyPlotResListRectangular = new XYTrend(pB); </code>
       </example>
       <seealso cref="Rectangular"/>
        </summary>**/
        public XYTrend(XYTrend pB)
        {
            // These font structures are created fresh here but are replaced by the source's values
            // further down, so the new instances only matter until those assignments.
            _xyPlotLblLogFont = new CommonConstants.LOGFONT();
            _Reference_Line_Label_LogFont = new CommonConstants.LOGFONT();
            _trendLblTextMetric = new CommonConstants.TEXTMETRIC();

            // Defaults are applied before anything is copied, so every value taken from pB below
            // overwrites a default. Arrays that are written by index below, such as
            // _xyPlotLabelTextChar, _Reference_Line_Label_Text_Length and _tempReflineTagid_X, are
            // not allocated in this constructor and must already exist with enough rows.
            SetDefaultProperties();

            // Only the corners are copied, not normalised; DrawBorder swaps them later if top-left
            // lies below or right of bottom-right.
            _shapeTL.X = pB._shapeTL.X;
            _shapeTL.Y = pB._shapeTL.Y;
            _shapeBR.X = pB._shapeBR.X;
            _shapeBR.Y = pB._shapeBR.Y;

            // The stored object size is the marshalled size of the EV3 shape structure plus the
            // length of the indirect address tag, and the same number goes into both the structure
            // field and _shapeObjectSize.
            _shapeEV3Shape._ScreenObjectSize = _shapeObjectSize = System.Runtime.InteropServices.Marshal.SizeOf(_shapeEV3Shape) + ShapeIndirectAddressTag.Length;
            _shapeEV3Shape._ObjectType = System.Convert.ToByte(97);

            _shapeZLevel = pB._shapeZLevel;
            _shapeID = DrawingObjects.XYTREND;
            ShapeName = CommonConstants.StrXYPlot;

            // The counter is incremented before it is stored, so a counter at 3 gives this plot
            // the number 4.
            _XYPlotObjectCount = ++_xYPlotObjectID;

            _xyPlotLblCharOfFaceName = (short[])pB._xyPlotLblCharOfFaceName.Clone();
            _Reference_Line_Label_CharOfFaceName = (short[])pB._Reference_Line_Label_CharOfFaceName.Clone();
            _xyPlotGrid = pB._xyPlotGrid;
            _xyPlotPictAdd = pB._xyPlotPictAdd;
            _RefPictAdd = pB._RefPictAdd;
            _xyPlotObjlabelCheck = pB._xyPlotObjlabelCheck;
            _trendNoofLang = pB._trendNoofLang;


            _xyPlotPictAdd = pB._xyPlotPictAdd;
            _RefPictAdd = pB._RefPictAdd;
            _trendNoofTags = pB._trendNoofTags;

            _NoOfPointNewStyle = pB._NoOfPointNewStyle;
            _trendLabelMajorX = pB._trendLabelMajorX;
            _trendLabelMajorY = pB._trendLabelMajorY;
            _Reference_Line_label_Check = pB._Reference_Line_label_Check;

            // The first 9 label text rows each become a clone of the matching source row; the
            // inner loop only repeats the same clone, so if Reference_Line_Label_TextChar is empty
            // no row is cloned at all.
            for (byte i = 0; i < 9; i++)
            {
                for (byte j = 0; j < Reference_Line_Label_TextChar.Length; j++)
                {
                    _xyPlotLabelTextChar[i] = (ushort[])pB._xyPlotLabelTextChar[i].Clone();
                }
            }

            // Copies the label text lengths for 9 language rows by NoofRefLine reference lines.
            // NoofRefLine here is still this object's own value, because it is only taken from pB
            // further down.
            for (byte i = 0; i < 9; i++)
            {
                for (byte j = 0; j < NoofRefLine; j++)
                {
                    for (byte k = 0; k < Reference_Line_Label_TextChar.Length; k++)
                    {
                        _Reference_Line_Label_Text_Length[i, j] = pB._Reference_Line_Label_Text_Length[i, j];
                    }

                }
            }
            // Gives each reference line label row its own clone of the source row; a null source
            // row would throw here, unlike the null-checked copy that follows.
            for (byte i = 0; i < 9; i++)
            {
                for (byte j = 0; j < NoofRefLine; j++)
                {
                    for (byte k = 0; k < Reference_Line_Label_TextChar.Length; k++)
                    {
                        _Reference_Line_label_TextChar[i][j] = (ushort[])pB._Reference_Line_label_TextChar[i][j].Clone();
                    }
                }
            }
          

            // Copies every element of each source label row into the matching row; the destination
            // rows are clones of the same source rows, so their lengths always match.
            for (byte i = 0; i < pB._xyPlotLabelTextChar.Length; i++)
            {
                Array.Copy(pB._xyPlotLabelTextChar[i], _xyPlotLabelTextChar[i], pB._xyPlotLabelTextChar[i].Length);
            }

            // Walks every language and every reference line of the source, keeping null rows null
            // and cloning the rest, so edits to the copy's label text do not reach pB.
            for (byte i = 0; i < pB._Reference_Line_label_TextChar.Length; i++)
            {
                for (int j = 0; j < pB._Reference_Line_label_TextChar[i].Length; j++)
                {
                    _Reference_Line_label_TextChar[i][j] = pB._Reference_Line_label_TextChar[i][j] == null ? null : (ushort[])pB._Reference_Line_label_TextChar[i][j].Clone();
                }
            }


            for (byte i = 0; i < 9; i++)
            {
                // X-axis label rows 0 to 8 are cloned from the source.
                _xyPlotLabelTextCharX_axis[i] = (ushort[])pB._xyPlotLabelTextCharX_axis[i].Clone();
            }

            // The row count comes from _xyPlotLabelTextChar, so both X-axis arrays must have at
            // least that many rows.
            for (byte i = 0; i < pB._xyPlotLabelTextChar.Length; i++)
            {
                Array.Copy(pB._xyPlotLabelTextCharX_axis[i], _xyPlotLabelTextCharX_axis[i], pB._xyPlotLabelTextCharX_axis[i].Length);
            }

            // Y-axis label rows 0 to 8 are cloned from the source in the same way as the X-axis
            // rows.
            for (byte i = 0; i < 9; i++)
            {
                _xyPlotLabelTextCharY_axis[i] = (ushort[])pB._xyPlotLabelTextCharY_axis[i].Clone();
            }

            // As for the X axis, the number of rows copied is taken from _xyPlotLabelTextChar, not
            // from the Y-axis arrays.
            for (byte i = 0; i < pB._xyPlotLabelTextChar.Length; i++)
            {
                Array.Copy(pB._xyPlotLabelTextCharY_axis[i], _xyPlotLabelTextCharY_axis[i], pB._xyPlotLabelTextCharY_axis[i].Length);
            }

            // The clone already holds the source lengths; the CopyTo that follows writes the same
            // bytes into it again.
            _xyPlotLabelTextLength = (byte[])pB._xyPlotLabelTextLength.Clone();
            pB._xyPlotLabelTextLength.CopyTo(_xyPlotLabelTextLength, 0);
            // The shape font comes from the source's error-message font size setting held in its
            // properties value.
            ShapeFont = pB._xyPlotstProperties._trendFontSizeforErrorMessage;

            _xyPlotLabelTextLengthX_axis = (byte[])pB._xyPlotLabelTextLengthX_axis.Clone();
            pB._xyPlotLabelTextLengthX_axis.CopyTo(_xyPlotLabelTextLengthX_axis, 0);

            _xyPlotLabelTextLengthY_axis = (byte[])pB._xyPlotLabelTextLengthY_axis.Clone();
            pB._xyPlotLabelTextLengthY_axis.CopyTo(_xyPlotLabelTextLengthY_axis, 0);

            _trendLblBgColorIndex = pB._trendLblBgColorIndex;
            pB._xyPlotLblCharOfFaceName.CopyTo(_xyPlotLblCharOfFaceName, 0);
            pB._Reference_Line_Label_CharOfFaceName.CopyTo(_Reference_Line_Label_CharOfFaceName, 0);

            _trendLblColorIndex = pB._trendLblColorIndex;
            _xyPlotLblConvertToLogFont = pB._xyPlotLblConvertToLogFont;
            _XYPlotLblFontInfo = pB._XYPlotLblFontInfo;
            _xyPlotLblLogFont = pB._xyPlotLblLogFont;
            _Reference_Line_Label_LogFont = pB._Reference_Line_Label_LogFont;
            _xyPlotLblMappedFont = pB._xyPlotLblMappedFont;
            _Reference_Line_Label_MappedFont = pB._Reference_Line_Label_MappedFont;
            // string.Copy gives a distinct string instance and throws if the source label text is
            // null.
            _xyPlotLblText = string.Copy(pB._xyPlotLblText);
            _trendMajorXColorIndex = pB._trendMajorXColorIndex;
            _trendMajorXLabelTextColorIndex = pB._trendMajorXLabelTextColorIndex;
            _trendMajorYColorIndex = pB._trendMajorYColorIndex;
            _trendMajorYLabelTextColorIndex = pB._trendMajorYLabelTextColorIndex;
            _trendNoofTags = pB._trendNoofTags;
            _NoOfPointNewStyle = pB._NoOfPointNewStyle;
            // Major division counts and the error-message offset are copied field by field here,
            // but the whole properties value is assigned again from pB further down, which
            // supersedes these three writes.
            _xyPlotstProperties._trendMajorDivX = pB._xyPlotstProperties._trendMajorDivX;
            _xyPlotstProperties._trendMajorDivY = pB._xyPlotstProperties._trendMajorDivY;
            _xyPlotstProperties._trendErrMsgOffsetheight = pB._xyPlotstProperties._trendErrMsgOffsetheight;
            _shapeLineWidth = pB._shapeLineWidth;
            _rectanglePixelArray = pB._rectanglePixelArray;
            _trendFlag = pB._trendFlag;
            _xyPlotAdjustByte = pB._xyPlotAdjustByte;
            ShapeDrawFlag = pB.ShapeDrawFlag;
            // Four main tag ids are copied, so NoofRefLine must not exceed 4 here, and pB's array
            // must be at least that long.
            _trendTagid = new int[4];
            _trendTagidArray_X = new int[250];
            for (int i = 0; i < NoofRefLine; i++)
            {
                _trendTagid[i] = pB._trendTagid[i];
            }

            // All 250 X array tag ids are copied, so the source array must hold at least 250
            // entries.
            for (int i = 0; i < 250; i++)
            {
                _trendTagidArray_X[i] = pB._trendTagidArray_X[i];
            }
            // This array is sized from the source's length but only NoofRefLine entries are
            // copied; any others stay 0.
            _ReflinetrendTagid = new int[pB._ReflinetrendTagid.Length];
            for (int i = 0; i < NoofRefLine; i++)
            {
                _ReflinetrendTagid[i] = pB._ReflinetrendTagid[i];
            }

            _ReflinetrendTagidY = new int[pB._ReflinetrendTagidY.Length];
            for (int i = 0; i < NoofRefLine; i++)
            {
                _ReflinetrendTagidY[i] = pB._ReflinetrendTagidY[i];
            }
            _RefLineColorIndexxxx = pB._RefLineColorIndexxxx;
            // Each of the 250 tag address entries gets new buffers: three rows of 6 bytes for each
            // reference line address and one 6-byte array for each plot address. Elements are
            // updated in place through the array index.
            _xyPlotstTagAddr = new TagAddr[250];
            for (int i = 0; i < _xyPlotstTagAddr.Length; i++)
            {
                _xyPlotstTagAddr[i]._ControlFeatureRefLineDirectTagAddr = new byte[3][];
                _xyPlotstTagAddr[i]._ControlFeatureRefLineIndirectTagAddrYY = new byte[3][];
                _xyPlotstTagAddr[i]._RefLineDirectTagAddr = new byte[3][];
                _xyPlotstTagAddr[i]._RefLineDirectTagAddrYY = new byte[3][];
                _xyPlotstTagAddr[i]._RefLineIndirectTagAddr = new byte[3][];
                _xyPlotstTagAddr[i]._RefLineIndirectTagAddrYY = new byte[3][];
                _xyPlotstTagAddr[i]._xyPlotDirectTagAddr = new byte[6];
                _xyPlotstTagAddr[i]._xyPlotDirectTagAddrY = new byte[6];
                _xyPlotstTagAddr[i]._xyPlotIndirectTagAddr = new byte[6];
                _xyPlotstTagAddr[i]._xyPlotIndirectTagAddrY = new byte[6];
                _xyPlotstTagAddr[i]._xyPlotDirectTagAddrArray_X = new byte[6];
                _xyPlotstTagAddr[i]._xyPlotDirectTagAddrArray_Y = new byte[6];
                _xyPlotstTagAddr[i]._xyPlotIndirectTagAddrArray_X = new byte[6];
                _xyPlotstTagAddr[i]._xyPlotIndirectTagAddrArray_Y = new byte[6];
                _xyPlotstTagAddr[i]._xyPlotDirectTagAddrStartCoil = new byte[6];
                _xyPlotstTagAddr[i]._xyPlotDirectTagAddrStopCoil = new byte[6];
                _xyPlotstTagAddr[i]._xyPlotIndirectTagAddrStartCoil = new byte[6];
                _xyPlotstTagAddr[i]._xyPlotIndirectTagAddrStopCoil = new byte[6];
                _xyPlotstTagAddr[i]._xyPlotDirectTagAddrArrayIndex = new byte[6];
                _xyPlotstTagAddr[i]._xyPlotIndirectTagAddrArrayIndex = new byte[6];

                // Every source buffer is copied into the new 6-byte buffers, so a source buffer
                // longer than 6 bytes makes CopyTo throw. The single-row plot addresses sit inside
                // the three-row loop and are written three times with the same bytes.
                for (int l = 0; l < 3; l++)
                {
                    _xyPlotstTagAddr[i]._ControlFeatureRefLineDirectTagAddr[l] = new byte[6];
                    _xyPlotstTagAddr[i]._ControlFeatureRefLineIndirectTagAddrYY[l] = new byte[6];
                    _xyPlotstTagAddr[i]._RefLineDirectTagAddr[l] = new byte[6];
                    _xyPlotstTagAddr[i]._RefLineDirectTagAddrYY[l] = new byte[6];
                    _xyPlotstTagAddr[i]._RefLineIndirectTagAddr[l] = new byte[6];
                    _xyPlotstTagAddr[i]._RefLineIndirectTagAddrYY[l] = new byte[6];
                    pB._xyPlotstTagAddr[i]._ControlFeatureRefLineDirectTagAddr[l].CopyTo(_xyPlotstTagAddr[i]._ControlFeatureRefLineDirectTagAddr[l], 0);
                    pB._xyPlotstTagAddr[i]._ControlFeatureRefLineIndirectTagAddrYY[l].CopyTo(_xyPlotstTagAddr[i]._ControlFeatureRefLineIndirectTagAddrYY[l], 0);
                    pB._xyPlotstTagAddr[i]._RefLineDirectTagAddr[l].CopyTo(_xyPlotstTagAddr[i]._RefLineDirectTagAddr[l], 0);
                    pB._xyPlotstTagAddr[i]._RefLineDirectTagAddrYY[l].CopyTo(_xyPlotstTagAddr[i]._RefLineDirectTagAddrYY[l], 0);
                    pB._xyPlotstTagAddr[i]._RefLineIndirectTagAddr[l].CopyTo(_xyPlotstTagAddr[i]._RefLineIndirectTagAddr[l], 0);
                    pB._xyPlotstTagAddr[i]._RefLineIndirectTagAddrYY[l].CopyTo(_xyPlotstTagAddr[i]._RefLineIndirectTagAddrYY[l], 0);
                    pB._xyPlotstTagAddr[i]._xyPlotDirectTagAddr.CopyTo(_xyPlotstTagAddr[i]._xyPlotDirectTagAddr, 0);
                    pB._xyPlotstTagAddr[i]._xyPlotDirectTagAddrY.CopyTo(_xyPlotstTagAddr[i]._xyPlotDirectTagAddrY, 0);
                    pB._xyPlotstTagAddr[i]._xyPlotIndirectTagAddr.CopyTo(_xyPlotstTagAddr[i]._xyPlotIndirectTagAddr, 0);
                    pB._xyPlotstTagAddr[i]._xyPlotIndirectTagAddrY.CopyTo(_xyPlotstTagAddr[i]._xyPlotIndirectTagAddrY, 0);
                    pB._xyPlotstTagAddr[i]._xyPlotDirectTagAddrArray_X.CopyTo(_xyPlotstTagAddr[i]._xyPlotDirectTagAddrArray_X, 0);
                    pB._xyPlotstTagAddr[i]._xyPlotDirectTagAddrArray_Y.CopyTo(_xyPlotstTagAddr[i]._xyPlotDirectTagAddrArray_Y, 0);
                    pB._xyPlotstTagAddr[i]._xyPlotIndirectTagAddrArray_X.CopyTo(_xyPlotstTagAddr[i]._xyPlotIndirectTagAddrArray_X, 0);
                    pB._xyPlotstTagAddr[i]._xyPlotIndirectTagAddrArray_Y.CopyTo(_xyPlotstTagAddr[i]._xyPlotIndirectTagAddrArray_Y, 0);
                    pB._xyPlotstTagAddr[i]._xyPlotDirectTagAddrStartCoil.CopyTo(_xyPlotstTagAddr[i]._xyPlotDirectTagAddrStartCoil, 0);
                    pB._xyPlotstTagAddr[i]._xyPlotDirectTagAddrStopCoil.CopyTo(_xyPlotstTagAddr[i]._xyPlotDirectTagAddrStopCoil, 0);
                    pB._xyPlotstTagAddr[i]._xyPlotIndirectTagAddrStartCoil.CopyTo(_xyPlotstTagAddr[i]._xyPlotIndirectTagAddrStartCoil, 0);
                    pB._xyPlotstTagAddr[i]._xyPlotIndirectTagAddrStopCoil.CopyTo(_xyPlotstTagAddr[i]._xyPlotIndirectTagAddrStopCoil, 0);
                    pB._xyPlotstTagAddr[i]._xyPlotDirectTagAddrArrayIndex.CopyTo(_xyPlotstTagAddr[i]._xyPlotDirectTagAddrArrayIndex, 0);
                    pB._xyPlotstTagAddr[i]._xyPlotIndirectTagAddrArrayIndex.CopyTo(_xyPlotstTagAddr[i]._xyPlotIndirectTagAddrArrayIndex, 0);
                }
            }
            // The array index tag id and the control-feature show-for-all setting are taken
            // straight from the source.
            _arrayIndex_tagID = pB._arrayIndex_tagID;
            Reference_Line_Control_Feature_showforALL = pB.Reference_Line_Control_Feature_showforALL;

            // The length comes from the source's control-feature tag array, while the values
            // copied are the first NoofRefLine entries of the source's control tag array.
            _reference_line_control_tagID = new int[pB._reference_line_control_feature_tagID.Length];
            for (int i = 0; i < NoofRefLine; i++)
            {
                _reference_line_control_tagID[i] = pB._reference_line_control_tagID[i];
            }

            // The Y-axis tag ids follow the same pattern as the X axis: four main ids, of which
            // NoofRefLine are copied, and 250 array ids.
            _trendTagid_Y = new int[4];
            _trendTagidArray_Y = new int[250];
            for (int i = 0; i < NoofRefLine; i++)
            {
                _trendTagid_Y[i] = pB._trendTagid_Y[i];
            }

            for (int i = 0; i < 250; i++)
            {
                _trendTagidArray_Y[i] = pB._trendTagidArray_Y[i];
            }

            ReferenceLineCheck = pB.ReferenceLineCheck;
            // From here on NoofRefLine is the source's count, so the following loops cover exactly
            // the source's reference lines.
            NoofRefLine = pB.NoofRefLine;
            NoofPointinRefLinetemp = pB.NoofPointinRefLinetemp;
            xyPlotRefLineType = pB.xyPlotRefLineType;
            ReferenceLineMaximumX_temp_pointer = pB.ReferenceLineMaximumX_temp_pointer;
            ReferenceLineMaximumY_temp_pointer = pB.ReferenceLineMaximumY_temp_pointer;


            for (int i = 0; i < NoofRefLine; i++)
            {

                // The inner bound is this object's row length, so each source row must be at least
                // as long as the matching row here.
                for (int j = 0; j < _tempReflineTagid_X[i].Length; j++)
                {
                    _tempReflineTagid_X[i][j] = pB._tempReflineTagid_X[i][j];
                }
            }

            for (int i = 0; i < NoofRefLine; i++)
            {

                for (int j = 0; j < _tempReflineTagid_Y[i].Length; j++)
                {
                    _tempReflineTagid_Y[i][j] = pB._tempReflineTagid_Y[i][j];
                }
            }
            for (int i = 0; i < NoofRefLine; i++)
            {

                // Control-feature tag ids are copied the same way, bounded by this object's
                // existing row lengths.
                for (int j = 0; j < _reference_line_control_feature_tagID[i].Length; j++)
                {
                    _reference_line_control_feature_tagID[i][j] = pB._reference_line_control_feature_tagID[i][j];
                }
            }
            // Reference line limits, the limit tag types, the axis low and high limit tags and the
            // start and stop coil tag ids are copied by plain assignment.
            _tempRefLineHighLimitValue_X = pB._tempRefLineHighLimitValue_X;
            _tempRefLineHighLimitValue_Y = pB._tempRefLineHighLimitValue_Y;
            _xyPlotHighLimitTagType = pB._xyPlotHighLimitTagType;
            _xyPlotLowLimitTagType = pB._xyPlotLowLimitTagType;
            _xyPlotX_axisTagLowLimit = pB._xyPlotX_axisTagLowLimit;
            _xyPlotX_axisTagHighLimit = pB._xyPlotX_axisTagHighLimit; _xyPlotY_axisTagLowLimit = pB._xyPlotY_axisTagLowLimit; _xyPlotY_axisTagHighLimit = pB._xyPlotY_axisTagHighLimit;
            _xyStartCoilTagID = pB._xyStartCoilTagID; _xyStopCoilTagID = pB._xyStopCoilTagID;

            // These assignments give this plot its own copies of the source's X and Y axis label
            // buffers.
            _xyPlotLabelTextCharX_axis = CloneLabelRows(pB._xyPlotLabelTextCharX_axis);
            _xyPlotLabelTextCharY_axis = CloneLabelRows(pB._xyPlotLabelTextCharY_axis);

            // The axis label strings, fill colour and picture bytes follow by plain assignment;
            // the picture bytes are read through the source's property rather than its field.
            _xyPlotLblTextX_Axis = pB._xyPlotLblTextX_Axis;
            _xyPlotLblTextY_Axis = pB._xyPlotLblTextY_Axis;
            _shapeFillColor = pB._shapeFillColor;
            _shapeObjectPictureBytes = pB.ShapeObjectPictureBytes;

            _shapeLanguageIndex = pB._shapeLanguageIndex;
            _trendBGColor = pB._trendBGColor;
            _trendGrid = pB._trendGrid;
            _trendHighLimitTagid = pB._trendHighLimitTagid;
            _trendHighLimitTagidY = pB._trendHighLimitTagidY;
            _trendHighLimitValueX = pB._trendHighLimitValueX;
            _trendHighLimitValueY = pB._trendHighLimitValueY;
            _trendLabelMajorX = pB._trendLabelMajorX;
            _trendLabelMajorY = pB._trendLabelMajorY;
            _trendLowLimitTagid = pB._trendLowLimitTagid;
            _trendLowLimitTagidY = pB._trendLowLimitTagidY;
            _trendLowLimitValueX = pB._trendLowLimitValueX;
            _trendLowLimitValueY = pB._trendLowLimitValueY;
            _trendNoofTags = pB._trendNoofTags;
            _NoOfPointNewStyle = pB._NoOfPointNewStyle;
            _trendstMajorXLabel = pB._trendstMajorXLabel;
            _trendstMajorYLabel = pB._trendstMajorYLabel;
            _trendstMajorYLabel_T = pB._trendstMajorYLabel_T;
            _xyPlotGrid = pB._xyPlotGrid;
            _xyPlotHighLimitTagType = pB._xyPlotHighLimitTagType;
            _xyPlotHighLimitValue_X = pB._xyPlotHighLimitValue_X;
            _xyPlotHighLimitValue_Y = pB._xyPlotHighLimitValue_Y;
            _xyPlotLblText = pB._xyPlotLblText;
            _xyPlotLblTextX_Axis = pB._xyPlotLblTextX_Axis;
            _xyPlotLblTextY_Axis = pB._xyPlotLblTextY_Axis;
            _xyPlotLowLimitValue_X = pB._xyPlotLowLimitValue_X;
            _xyPlotLowLimitValue_Y = pB._xyPlotLowLimitValue_Y;
            // Replaces the whole properties value, so the field-by-field copies made above are
            // overwritten by whatever this assignment brings.
            _xyPlotstProperties = pB._xyPlotstProperties;
            BackGroundColorIndex = pB.BackGroundColorIndex;
            ShapeBgColor = pB.ShapeBgColor;
            ShapeBorder = pB.ShapeBorder;
              _trendTagColorIndex = pB._trendTagColorIndex;
            // The last point colour is read from the source's backing field and written through
            // this object's property.
            LastPointColorIndex = pB._lastPointColorIndex;
            _lineColorIndex = pB._lineColorIndex;
            _shapeLineWidth = pB._shapeLineWidth;
            _rectanglePixelArray = pB._rectanglePixelArray;
            _trendFlag = pB._trendFlag;
            _xyPlotAdjustByte = pB._xyPlotAdjustByte;
            ShapeDrawFlag = pB.ShapeDrawFlag;
            // The point style, retain-data, memory-full action, point radius and line width
            // settings from the new plot style are copied last.
            _xyPlotStyle = pB._xyPlotStyle;
            _NoOfPointNewStyle = pB._NoOfPointNewStyle;
            _xyRetainDataNewStyle = pB._xyRetainDataNewStyle;
            _xyActionAftMemoryFullNewStyle = pB._xyActionAftMemoryFullNewStyle;
            _xyPOINTStyle = pB._xyPOINTStyle;
            _xyNewPointRadious = pB._xyNewPointRadious;
            _xyLineWidth = pB._xyLineWidth;
        }

        /** <summary>
             Method to draw a border.
         <example>
             Usage:
             <code> _xyPlotResListRectangular.DrawBorder(pG); </code>
         </example>
         <seealso cref="Rectangular"/>
           </summary>**/
        public void DrawBorder(Graphics pG)
        {
            IntPtr pDc;
            // The label font is converted only on the first draw after the flag is set, and the
            // flag is cleared at the end of the block. The height is the negated product of point
            // size and a device capability of the screen, divided by 72 points per inch; 10 points
            // with a capability value of 96 gives -(10 × 96) / 72, about -13.
            if (_xyPlotLblConvertToLogFont)
            {
                pDc = pG.GetHdc();
                _XYPlotLblFontInfo._fFontHeight = -((_XYPlotLblFontInfo._fPtSzForFont * GetDeviceCaps(pDc, 90)) / 72);
                // The device context must be released before pG is used for any more drawing,
                // because GDI+ calls on a Graphics fail while its HDC is held.
                pG.ReleaseHdc();
                // The mapped font is rebuilt only when the label is switched on; the flag is
                // cleared either way, so a label enabled later is not converted again here.
                if (Convert.ToBoolean(_xyPlotObjlabelCheck))
                    _xyPlotLblMappedFont = CommonConstants.ConvertLogFontToFont(_xyPlotLblLogFont, ref _xyPlotLblFontInfo, _xyPlotLblCharOfFaceName);
                _xyPlotLblConvertToLogFont = false;
            }
            tx1 = _shapeTL.X;
            ty1 = _shapeTL.Y;
            tx2 = _shapeBR.X;
            ty2 = _shapeBR.Y;

            // The corners are put in order so width and height are never negative. With top-left
            // (50, 40) and bottom-right (10, 90), x is swapped to 10..50 and y stays 40..90,
            // giving width 40 and height 50.
            if (tx1 > tx2)
            {
                int t = tx1;
                tx1 = tx2;
                tx2 = t;
            }
            if (ty1 > ty2)
            {
                int t = ty1;
                ty1 = ty2;
                ty2 = t;
            }
            _shapeHeight = ty2 - ty1;
            _shapeWidth = tx2 - tx1;

            _shapeSize.Height = _shapeHeight;
            _shapeSize.Width = _shapeWidth;
            // ShapeBgColor selects a row of the product colour table, whose columns 0, 1 and 2 are
            // used as red, green and blue.
            Color sColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[ShapeBgColor, 0],
                CommonConstants.ProductDataInfo.ColorArray[ShapeBgColor, 1], CommonConstants.ProductDataInfo.ColorArray[ShapeBgColor, 2]);
            // The fill is one pixel wider and taller than the size because GDI+ DrawRectangle with
            // width w covers w + 1 pixels; with width 40 the fill covers 41 pixels, the same span
            // as the outline.
            pG.FillRectangle(new SolidBrush(sColor), tx1, ty1, _shapeWidth + 1, _shapeHeight + 1);


            // Only a border value of 1 draws a black outline; any other value draws with a
            // transparent pen, which leaves nothing visible.
            if (ev3ScreenObject._Border == 1)
                pG.DrawRectangle(Pens.Black, tx1, ty1, _shapeWidth, _shapeHeight);
            else
                pG.DrawRectangle(Pens.Transparent, tx1, ty1, _shapeWidth, _shapeHeight);
        }
        /** <summary>
       Method to draw label.
   <example>
       Usage:
       <code> _xyPlotResListRectangular.DrawObjectLabel(pG); </code>
   </example>
   <seealso cref="Rectangular"/>
    </summary>**/
        public void DrawObjectLabel(Graphics pG)
        {
            // When the label is enabled, the current mapped font is written back into the log
            // font, and the face name is stored again as shorts in a new array sized to the face
            // name length.
            if (Convert.ToBoolean(_xyPlotObjlabelCheck))
            {
                CommonConstants.ConvertFontToLogFont(_xyPlotLblMappedFont, _xyPlotLblLogFont, ref _xyPlotLblFontInfo);
                LabelCharOfFaceName = new short[_xyPlotLblFontInfo._fLenOfFaceName];
                CommonConstants.StringToShortArray(_xyPlotLblLogFont.lfFaceName, LabelCharOfFaceName);
            }

            // The corner fields tx1, ty1, tx2 and ty2 are read as they were left by earlier
            // drawing steps such as DrawBorder.
            LabelCheck(pG);
            _shapeHeight = ty2 - ty1;
            _shapeWidth = tx2 - tx1;
            // The bottom edge is raised by the error-message offset so the separator line marks
            // the top of a strip kept for messages. With ty1 40, ty2 90 and an offset of 15, the
            // line is drawn at y 75 and the height becomes 35.
            ty2 -= _xyPlotstProperties._trendErrMsgOffsetheight;

            // The separator is drawn only when the draw flag is set, in black, at the shape's line
            // width and across the full width.
            if (ShapeDrawFlag)
                pG.DrawLine(new Pen(new SolidBrush(Color.Black), _shapeLineWidth), tx1, ty2, tx2, ty2);

            // The size is worked out again after the offset so the stored height leaves out the
            // message strip.
            _shapeHeight = ty2 - ty1;

            _shapeWidth = tx2 - tx1;
        }
        /// <summary>
        /// Makes a copy one level deep: the outer array and each row are new, null rows stay null,
        /// an empty source gives an empty copy, and a null source throws when its length is read.
        /// </summary>
        private static ushort[][] CloneLabelRows(ushort[][] source)
        {
            ushort[][] copy = new ushort[source.Length][];
            for (int i = 0; i < source.Length; i++)
            {
                copy[i] = source[i] == null ? null : (ushort[])source[i].Clone();
            }
            return copy;
        }
        private void AdjustBoundingRect()
        {
            if (Convert.ToBoolean(_trendLabelMajorX))
            {
            }
        }
    }
}
