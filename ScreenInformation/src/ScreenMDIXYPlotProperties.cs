using ClassList;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenInformation
{
    /// <summary>
    /// XY plots between their shape (ClassList.XYTrend) and the XY plot property grid objects:
    /// xyPlotProperties for a Style 1 plot, xyPlotPropertiesNEwStyle for a Style 2 plot. Both
    /// grids name their members alike, so one Get and one Set serve both.
    /// </summary>
    public partial class ScreenMDI : Form
    {
        // The grid's limit fields of each data type (TagList._DataType order: unsigned, signed, hex, BCD, float), and
        // (4, 5) those of a reference point's X and Y maximum typed as a value.
        private static readonly string[][] XYPlotLimitNames = {
            new[] { "uiMinValue_X", "iMinValue_X", "hMinValue_X", "bMinValue_X", "fMinValue_X" },
            new[] { "uiMaxValue_X", "iMaxValue", "hMaxValue_X", "bMaxValue_X", "fMaxValue_X" },
            new[] { "uiMinValue_Y", "iMinValue_Y", "hMinValue_Y", "bMinValue_Y", "fMinValue_Y" },
            new[] { "uiMaxValue_Y", "iMaxValueY", "hMaxValue_Y", "bMaxValue_Y", "fMaxValue_Y" },
            new[] { "RefLineuiMaxValue_X", "RefLineiMaxValue", "RefLinehMaxValue_X", "RefLinebMaxValue_X", "RefLinefMaxValue_X" },
            new[] { "RefLineuiMaxValue_Y", "RefLineiMaxValueY", "RefLinehMaxValue_Y", "RefLinebMaxValue_Y", "RefLinefMaxValue_Y" } };

        /// <summary>A limit of the data type into the grid's field for it; hex and BCD fields take hex text (a reference point's BCD field decimal).</summary>
        private static void SetXYPlotLimit(object pProp, int pLimit, int pDataType, double pValue)
        {
            var info = pProp.GetType().GetProperty(XYPlotLimitNames[pLimit][pDataType]);
            info.SetValue(pProp, info.PropertyType == typeof(string) && (pLimit < 4 || pDataType == 2) ? Microsoft.VisualBasic.Conversion.Hex((long)pValue) : Convert.ChangeType(pValue, info.PropertyType));
        }

        private static double GetXYPlotLimit(object pProp, int pLimit, int pDataType)
        {
            object value = pProp.GetType().GetProperty(XYPlotLimitNames[pLimit][pDataType]).GetValue(pProp);
            return value is string && (pLimit < 4 || pDataType == 2) ? Convert.ToInt64((string)value, 16) : Convert.ToDouble(value);
        }

        private string GetBitTagName(int pTagID)
        {
            foreach (CommonConstants.Prizm3TagStructure tag in this._screenMDIBitTagInformation)
                if (tag._TagTagID == pTagID)
                    return tag._TagName;
            return null;
        }

        private int GetBitTagID(string pTagName)
        {
            foreach (CommonConstants.Prizm3TagStructure tag in this._screenMDIBitTagInformation)
                if (tag._TagName == pTagName)
                    return tag._TagTagID;
            return -1;
        }

        /// <summary>The reference line and its point the XY plot grid shows (its SelectRefline and SelectReflinePoint), and the plot (ObjectID) they are of.</summary>
        private int _xyPlotRefLineShown, _xyPlotRefPointShown;
        private uint _xyPlotRefLineObject;

        /// <summary>
        /// Shows reference line pLine of the plot in the grid: its colour, type, number of points and label text, and
        /// whether its point pPoint takes its X and Y maximum from a tag (RefLineMaximum_X and _Y).
        /// </summary>
        private void ShowXYPlotRefLine(dynamic pProp, XYTrend pXY, int pLine, int pPoint, int pLanguage)
        {
            _xyPlotRefLineShown = pLine;
            _xyPlotRefPointShown = pPoint;
            _xyPlotRefLineObject = pXY.ObjectID;
            pProp.SelectRefline = xyPlotTypeList._Ref_Line_list[pLine];
            pProp.SelectReflinePoint = xyPlotTypeList._taglistBackupRefPoint[pPoint];
            pProp.RefLineMaximum_X = TagList._Max[pXY.ReferenceLineMaximumX_temp_pointer[pLine][pPoint] == 1 ? 1 : 0];
            pProp.RefLineMaximum_Y = TagList._Max[pXY.ReferenceLineMaximumY_temp_pointer[pLine][pPoint] == 1 ? 1 : 0];
            pProp.REFLineColorValue = GetPaletteColor(pXY.RefLineColorIndexxxx[pLine]);
            pProp.xyPlotRefLineType = xyPlotTypeList._RefLineType[Math.Min(pXY.xyPlotRefLineType[pLine], (byte)1)];
            pProp.NoofPointinRefLine = pXY.NoofPointinRefLinetemp[pLine];
            // The grid refuses an empty label: a line with no label shows the grid's own text.
            string strLabel = CommonConstants.UShortArrayToString(pXY.Reference_Line_Label_TextChar[pLanguage][pLine]);
            pProp.Reference_Line_Label_Text = strLabel == "" ? "RLabel" : strLabel;
            // The line's control feature and its bit tag, and the point's X and Y tags (taken with its maximum set to Tag).
            pProp.Reference_Line_Control_Feature = GetYesNoText(pXY.Reference_Line_Control_Feature_showforALL[pLine]);
            string strControl = GetBitTagName(pXY._reference_line_control_feature_tagID[pLine][0]);
            if (strControl != null) pProp._Reference_Line_Control_Feature_TagName = strControl;
            if (pXY._tempReflineTagid_X[pLine][pPoint] != -1) pProp.TagName_RefLineX_Axis = this.GetTagName((int)pXY._tempReflineTagid_X[pLine][pPoint]);
            if (pXY._tempReflineTagid_Y[pLine][pPoint] != -1) pProp.TagName_RefLine_Y_Axis = this.GetTagName((int)pXY._tempReflineTagid_Y[pLine][pPoint]);
            // The point's X and Y maxima typed as values, in the fields of the axes' data types (a value kept while the
            // axis was signed shows without its sign in the unsigned, hex and BCD fields).
            for (int i = 0; i < 2; i++)
            {
                int iType = Math.Min(i == 0 ? pXY._xyPlotstProperties._trendDataType : pXY._xyPlotstProperties._trendDataTypeY, (byte)4);
                double dValue = (i == 0 ? pXY._tempRefLineHighLimitValue_X : pXY._tempRefLineHighLimitValue_Y)[pLine][pPoint];
                SetXYPlotLimit(pProp, 4 + i, iType, iType == 1 || iType == 4 ? dValue : Math.Abs(dValue));
            }
        }

        /// <summary>XY plots: loads the grid object of the plot's style from the shape at pIndex.</summary>
        private void GetXYPlotProperties(int pIndex)
        {
            XYTrend xy = (XYTrend)this._screenMDIObjectList[pIndex];
            this.LoadTagAndUndefinedTagInformation(false);
            dynamic prop;
            if (xy.Style == 1)
            {
                var newStyleProp = new xyPlotPropertiesNEwStyle();
                newStyleProp._isUndefinedTagPresent += this.tempObjBBProp__isUndefinedTagPresent;
                newStyleProp._addUndefinedTag += this.tempObjBBProp__addUndefinedTag;
                prop = newStyleProp;
            }
            else
            {
                var oldStyleProp = new xyPlotProperties();
                oldStyleProp._isUndefinedTagPresent += this.tempObjBBProp__isUndefinedTagPresent;
                oldStyleProp._addUndefinedTag += this.tempObjBBProp__addUndefinedTag;
                prop = oldStyleProp;
            }
            prop.UpdateTagBrowserList(this._screenMDITagInformation, this._screenMDIRegTagInformation);
            prop.UpdateTagBrowserListBitTag(this._screenMDIBitTagInformation, this._screenMDIBitTagInformation);

            prop.Name = xy.ShapeName = this.GetShapeName(Convert.ToByte(xy._shapeID));
            prop.Id = xy.ObjectID.ToString();
            prop.TopLeft = xy.ShapeTL;
            prop.BottomRight = xy.ShapeBR;
            prop.Size = xy.ShapeSize;

            // The tags first: their size decides the data types and ranges the grid accepts. A plot with no tag yet shows
            // the first tag (GetTagName's for -1), the one its grid stores at an edit.
            prop.TagName = this.GetTagName(xy.Tagid[0]);
            prop.TagName_Y = this.GetTagName(xy.Tagid_Y[0]);
            byte[] dataTypes = { xy._xyPlotstProperties._trendDataType, xy._xyPlotstProperties._trendDataTypeY };
            prop.DataTypesx_axis = TagList._DataType[Math.Min(dataTypes[0], (byte)4)];
            prop.DataTypesy_axis = TagList._DataType[Math.Min(dataTypes[1], (byte)4)];
            prop.xyPlotMinimum_X = TagList._Min[xy._xyPlotX_axisTagLowLimit == 1 ? 1 : 0];
            prop.xyPlotMaximum_X = TagList._Max[xy._xyPlotX_axisTagHighLimit == 1 ? 1 : 0];
            prop.xyPlotMinimum_Y = TagList._Min[xy._xyPlotY_axisTagLowLimit == 1 ? 1 : 0];
            prop.xyPlotMaximum_Y = TagList._Max[xy._xyPlotY_axisTagHighLimit == 1 ? 1 : 0];
            // Each maximum before its minimum: the grid refuses a minimum above the maximum it holds.
            SetXYPlotLimit(prop, 1, Math.Min(dataTypes[0], (byte)4), xy._xyPlotHighLimitValue_X);
            SetXYPlotLimit(prop, 0, Math.Min(dataTypes[0], (byte)4), xy._xyPlotLowLimitValue_X);
            SetXYPlotLimit(prop, 3, Math.Min(dataTypes[1], (byte)4), xy._xyPlotHighLimitValue_Y);
            SetXYPlotLimit(prop, 2, Math.Min(dataTypes[1], (byte)4), xy._xyPlotLowLimitValue_Y);
            if (xy.LowLimitTagid != -1) prop.MinName_X = this.GetTagName(xy.LowLimitTagid);
            if (xy.HighLimitTagid != -1) prop.MaxName_X = this.GetTagName(xy.HighLimitTagid);
            if (xy.LowLimitTagidY != -1) prop.MinName_Y = this.GetTagName(xy.LowLimitTagidY);
            if (xy.HighLimitTagidY != -1) prop.MaxName_Y = this.GetTagName(xy.HighLimitTagidY);

            prop.xyPlotBgColorIndexValue = GetPaletteColor(xy.ShapeBgColor);
            prop.GridColorValue = GetPaletteColor(xy._xyPlotstProperties._trendGridColorIndex);
            prop.ErrorMessageColorValue = GetPaletteColor(xy._xyPlotstProperties._trendErrTxtColorIndex);
            prop.LabelColorValue = GetPaletteColor(xy._trendLblColorIndex);
            prop.NoofPlotPoint_NewStyle = xy.NoofPlotPoint_NEwStyle;
            prop.ShowGrid = GetYesNoText(xy._trendGrid);
            prop.NoofXGrids = xy._xyPlotstProperties._trendMajorDivX;
            prop.NoofYGrids = xy._xyPlotstProperties._trendMajorDivY;
            prop.ShowLabel = GetYesNoText(xy._xyPlotObjlabelCheck);
            prop.LabelFont = xy._xyPlotLblMappedFont;
            prop.Font = GetTrendFontText(xy._xyPlotstProperties._trendFontSizeforErrorMessage);
            List.UpdateLanguageList(CommonConstants.LanguageIdList);
            int iLanguage = xy.SimulationIndex < List._listofLanguages.Length ? xy.SimulationIndex : 0;
            prop.Language = List._listofLanguages[iLanguage];
            // The grid refuses an empty label and reads none: a plot with no label shows the grid's own text.
            string[] labels = { GetWizardText(xy.LabelTextChar, xy.LabelTextLength, iLanguage),
                GetWizardText(xy.LabelTextCharX_axis, xy.LabelTextLengthX_axis, iLanguage), GetWizardText(xy.LabelTextCharY_axis, xy.LabelTextLengthY_axis, iLanguage) };
            prop.LabelText = labels[0] == "" ? "Label" : labels[0];
            prop.LabelTextX_Axis = labels[1] == "" ? "X-Label" : labels[1];
            prop.LabelTextY_Axis = labels[2] == "" ? "Y-Label" : labels[2];
            // The reference lines: their switch, number and label switch and font, and the line the grid showed last for
            // this plot (else the first).
            prop.Reference_Line_Label_Font = xy.Reference_Line_Label_MappedFont;
            prop.ShowRefLine = GetYesNoText(xy.ReferenceLineCheck);
            prop.NoofRefLine = xy.NoofRefLine;
            prop.Reference_Line_Label_Show = GetYesNoText(xy.Reference_Line_Label_Check);
            bool blnShown = xy.ObjectID == _xyPlotRefLineObject && _xyPlotRefLineShown < xy.NoofRefLine;
            ShowXYPlotRefLine(prop, xy, blnShown ? _xyPlotRefLineShown : 0, blnShown && _xyPlotRefPointShown < xy.NoofPointinRefLinetemp[_xyPlotRefLineShown] ? _xyPlotRefPointShown : 0, iLanguage);
            prop.Retain_Data = GetYesNoText(xy.RetainData);
            // The lists keep the plot's values as their positions in xyPlotTypeList's lists.
            prop.Action_after_memoryisfull = xyPlotTypeList._actionFroMemory[Math.Min(xy.ActionAftMemoryFull_NewStyle, (byte)1)];
            prop.XYPointStyle = xyPlotTypeList._PointStyle[Math.Min(xy.PointStyleNEw, (byte)2)];
            if (xy.Style == 1)
            {
                prop.LineColorValue = GetPaletteColor(xy.LineColorIndex[0]);
                // Divisions: the colour of all points (All) and of the last one plotted.
                prop.Divisions.TagColorValue = GetPaletteColor(xy._trendTagColorIndex[0]);
                prop.Divisions.LstPointColorValue = GetPaletteColor(xy.LastPointColorIndex[0]);
                prop.NewPointRadious = xyPlotTypeList._NewPointRadious[Math.Min(xy.NewPointRadious, (byte)2)];
                prop.LineWidthProp = xyPlotTypeList._NewPointRadious[Math.Min(xy.LineWidth, (byte)2)];
                if (xy.ArrayIndexTagID != -1) prop.ArrayIndex_TagName = this.GetTagName(xy.ArrayIndexTagID);
            }
            else
            {
                prop.TagColorValue = GetPaletteColor(xy._trendTagColorIndex[0]);
                string strStart = GetBitTagName(xy.StratCoilTagID), strStop = GetBitTagName(xy.StopCoilTagID);
                if (strStart != null) prop.Start_TagName = strStart;
                if (strStop != null) prop.Stop_TagName = strStop;
            }
            this.SetKeyboardLayout(prop.Language);
            this._screenMDIObjects.Add(prop);
        }

        /// <summary>XY plots: stores the grid object into the shape, the reverse of GetXYPlotProperties.</summary>
        private void SetXYPlotProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            dynamic prop = this._screenMDIObjects[pPropertyGridObjectIndex];
            XYTrend xy = (XYTrend)this._screenMDIObjectList[pSelectedObjIndex];
            xy.ShapeName = prop.Name;
            Point ptBottomRight = prop.BottomRight;
            Size objSize = prop.Size;
            this.SetRectangularBounds(pSelectedObjIndex, prop.TopLeft, ref ptBottomRight, ref objSize);
            prop.BottomRight = ptBottomRight;
            prop.Size = objSize;

            xy.Tagid[0] = this.GetTagID((string)prop.TagAddress);
            xy.Tagid_Y[0] = this.GetTagID((string)prop.TagAddress_Y);
            int iTypeX = Math.Max(0, Array.IndexOf(TagList._DataType, (string)prop.DataTypesx_axis));
            int iTypeY = Math.Max(0, Array.IndexOf(TagList._DataType, (string)prop.DataTypesy_axis));
            xy._xyPlotstProperties._trendDataType = (byte)iTypeX;
            xy._xyPlotstProperties._trendDataTypeY = (byte)iTypeY;
            xy._xyPlotX_axisTagLowLimit = (byte)(prop.xyPlotMinimum_X == TagList._Min[1] ? 1 : 0);
            xy._xyPlotX_axisTagHighLimit = (byte)(prop.xyPlotMaximum_X == TagList._Max[1] ? 1 : 0);
            xy._xyPlotY_axisTagLowLimit = (byte)(prop.xyPlotMinimum_Y == TagList._Min[1] ? 1 : 0);
            xy._xyPlotY_axisTagHighLimit = (byte)(prop.xyPlotMaximum_Y == TagList._Max[1] ? 1 : 0);
            xy._xyPlotLowLimitValue_X = GetXYPlotLimit(prop, 0, iTypeX);
            xy._xyPlotHighLimitValue_X = GetXYPlotLimit(prop, 1, iTypeX);
            xy._xyPlotLowLimitValue_Y = GetXYPlotLimit(prop, 2, iTypeY);
            xy._xyPlotHighLimitValue_Y = GetXYPlotLimit(prop, 3, iTypeY);
            xy.LowLimitTagid = xy._xyPlotX_axisTagLowLimit == 1 ? this.GetTagID((string)prop.MinAddress_X) : -1;
            xy.HighLimitTagid = xy._xyPlotX_axisTagHighLimit == 1 ? this.GetTagID((string)prop.MaxAddress_X) : -1;
            xy.LowLimitTagidY = xy._xyPlotY_axisTagLowLimit == 1 ? this.GetTagID((string)prop.MinAddress_Y) : -1;
            xy.HighLimitTagidY = xy._xyPlotY_axisTagHighLimit == 1 ? this.GetTagID((string)prop.MaxAddress_Y) : -1;

            xy.ShapeBgColor = this.GetColorIndex(prop.xyPlotBgColorIndexValue);
            xy._xyPlotstProperties._trendGridColorIndex = this.GetColorIndex(prop.GridColorValue);
            xy._xyPlotstProperties._trendErrTxtColorIndex = this.GetColorIndex(prop.ErrorMessageColorValue);
            xy._trendLblColorIndex = this.GetColorIndex(prop.LabelColorValue);
            xy.NoofPlotPoint_NEwStyle = (byte)prop.NoofPlotPoint_NewStyle;
            xy._trendGrid = (byte)(prop.ShowGrid == List._listOfBoolValues[1] ? 1 : 0);
            xy._xyPlotstProperties._trendMajorDivX = prop.NoofXGrids;
            xy._xyPlotstProperties._trendMajorDivY = prop.NoofYGrids;
            xy._xyPlotObjlabelCheck = (byte)(prop.ShowLabel == List._listOfBoolValues[1] ? 1 : 0);
            if (prop.LabelFont != null) xy._xyPlotLblMappedFont = prop.LabelFont;
            // The trend font list as the trends keep it: its second entry (7 x 14) is font 3.
            int iFont = Math.Max(0, Array.IndexOf(List.ListofTrendPrizmFonts, (string)prop.Font));
            xy._xyPlotstProperties._trendFontSizeforErrorMessage = (byte)(iFont == 1 ? 3 : iFont);
            xy.Reference_Line_Label_MappedFont = prop.Reference_Line_Label_Font;
            this.SetKeyboardLayout(prop.Language);
            int iLanguage = Math.Max(0, Array.IndexOf(List._listofLanguages, (string)prop.Language));
            xy.SimulationIndex = (byte)iLanguage;
            SetWizardText(xy.LabelTextChar, xy.LabelTextLength, iLanguage, (string)prop.LabelText);
            SetWizardText(xy.LabelTextCharX_axis, xy.LabelTextLengthX_axis, iLanguage, (string)prop.LabelTextX_Axis);
            SetWizardText(xy.LabelTextCharY_axis, xy.LabelTextLengthY_axis, iLanguage, (string)prop.LabelTextY_Axis);
            xy.RetainData = (byte)(prop.Retain_Data == List._listOfBoolValues[1] ? 1 : 0);
            xy.ReferenceLineCheck = (byte)(prop.ShowRefLine == List._listOfBoolValues[1] ? 1 : 0);
            xy.NoofRefLine = prop.NoofRefLine;
            xy.Reference_Line_Label_Check = (byte)(prop.Reference_Line_Label_Show == List._listOfBoolValues[1] ? 1 : 0);
            // The grid shows one reference line and one of its points: their settings go to them; a line or point newly
            // chosen is first shown with its own.
            int iLine = Math.Max(0, Array.IndexOf(xyPlotTypeList._Ref_Line_list, (string)prop.SelectRefline));
            int iPoint = Math.Max(0, Array.IndexOf(xyPlotTypeList._taglistBackupRefPoint, (string)prop.SelectReflinePoint));
            if (iLine != _xyPlotRefLineShown || iPoint != _xyPlotRefPointShown)
                ShowXYPlotRefLine(prop, xy, iLine, Math.Min(iPoint, xy.NoofPointinRefLinetemp[iLine] - 1), iLanguage);
            else
            {
                // The line tables are the plot's own (a copy of the plot shares them).
                xy.RefLineColorIndexxxx = (byte[])xy.RefLineColorIndexxxx.Clone();
                xy.xyPlotRefLineType = (byte[])xy.xyPlotRefLineType.Clone();
                xy.NoofPointinRefLinetemp = (byte[])xy.NoofPointinRefLinetemp.Clone();
                xy.ReferenceLineMaximumX_temp_pointer = Array.ConvertAll(xy.ReferenceLineMaximumX_temp_pointer, p => (byte[])p.Clone());
                xy.ReferenceLineMaximumY_temp_pointer = Array.ConvertAll(xy.ReferenceLineMaximumY_temp_pointer, p => (byte[])p.Clone());
                xy._tempRefLineHighLimitValue_X = Array.ConvertAll(xy._tempRefLineHighLimitValue_X, p => (double[])p.Clone());
                xy._tempRefLineHighLimitValue_Y = Array.ConvertAll(xy._tempRefLineHighLimitValue_Y, p => (double[])p.Clone());
                xy._tempRefLineHighLimitValue_X[iLine][iPoint] = GetXYPlotLimit(prop, 4, iTypeX);
                xy._tempRefLineHighLimitValue_Y[iLine][iPoint] = GetXYPlotLimit(prop, 5, iTypeY);
                xy.ReferenceLineMaximumX_temp_pointer[iLine][iPoint] = (byte)(prop.RefLineMaximum_X == TagList._Max[1] ? 1 : 0);
                xy.ReferenceLineMaximumY_temp_pointer[iLine][iPoint] = (byte)(prop.RefLineMaximum_Y == TagList._Max[1] ? 1 : 0);
                xy._tempReflineTagid_X[iLine][iPoint] = xy.ReferenceLineMaximumX_temp_pointer[iLine][iPoint] == 1 ? this.GetTagID((string)prop.TagAddress_RefLineX_Axis) : -1;
                xy._tempReflineTagid_Y[iLine][iPoint] = xy.ReferenceLineMaximumY_temp_pointer[iLine][iPoint] == 1 ? this.GetTagID((string)prop.TagAddress_RefLine_Y_Axis) : -1;
                xy.Reference_Line_Control_Feature_showforALL = (byte[])xy.Reference_Line_Control_Feature_showforALL.Clone();
                xy.Reference_Line_Control_Feature_showforALL[iLine] = (byte)(prop.Reference_Line_Control_Feature == List._listOfBoolValues[1] ? 1 : 0);
                xy._reference_line_control_feature_tagID[iLine][0] = xy.Reference_Line_Control_Feature_showforALL[iLine] == 1 ? GetBitTagID((string)prop._Reference_Line_Control_Feature_TagName) : -1;
                xy.RefLineColorIndexxxx[iLine] = this.GetColorIndex(prop.REFLineColorValue);
                xy.xyPlotRefLineType[iLine] = (byte)Math.Max(0, Array.IndexOf(xyPlotTypeList._RefLineType, (string)prop.xyPlotRefLineType));
                xy.NoofPointinRefLinetemp[iLine] = prop.NoofPointinRefLine;
                string strLabel = prop.Reference_Line_Label_Text;
                xy.Reference_Line_Label_TextChar[iLanguage][iLine] = new ushort[strLabel.Length];
                CommonConstants.StringToUShortArray(strLabel, xy.Reference_Line_Label_TextChar[iLanguage][iLine]);
                xy.Reference_Line_Label_Text_Length[iLanguage, iLine] = Convert.ToByte(strLabel.Length);
            }
            xy.ActionAftMemoryFull_NewStyle = (byte)Math.Max(0, Array.IndexOf(xyPlotTypeList._actionFroMemory, (string)prop.Action_after_memoryisfull));
            xy.PointStyleNEw = (byte)Math.Max(0, Array.IndexOf(xyPlotTypeList._PointStyle, (string)prop.XYPointStyle));
            if (xy.Style == 1)
            {
                xy.LineColorIndex[0] = this.GetColorIndex(prop.LineColorValue);
                // The colour tables are the plot's own (a copy of the plot shares them).
                xy._trendTagColorIndex = (byte[])xy._trendTagColorIndex.Clone();
                xy._trendTagColorIndex[0] = this.GetColorIndex(prop.Divisions.TagColorValue);
                xy.LastPointColorIndex = new byte[] { this.GetColorIndex(prop.Divisions.LstPointColorValue) };
                xy.NewPointRadious = (byte)Math.Max(0, Array.IndexOf(xyPlotTypeList._NewPointRadious, (string)prop.NewPointRadious));
                xy.LineWidth = (byte)Math.Max(0, Array.IndexOf(xyPlotTypeList._NewPointRadious, (string)prop.LineWidthProp));
                int iArrayTag = Array.IndexOf(SimpleList._simpleListTagName, (string)prop.ArrayIndex_TagName);
                xy.ArrayIndexTagID = iArrayTag < 0 ? -1 : this.GetTagID(SimpleList._simpleListTagAddress[iArrayTag]);
            }
            else
            {
                xy._trendTagColorIndex[0] = this.GetColorIndex(prop.TagColorValue);
                xy.StratCoilTagID = GetBitTagID((string)prop.Start_TagName);
                xy.StopCoilTagID = GetBitTagID((string)prop.Stop_TagName);
            }
        }
    }
}
