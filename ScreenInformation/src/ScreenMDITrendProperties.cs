/*
 * Builds the property grid objects of real time and historical trend shapes from the Trend shape
 * at pIndex and appends each one to _screenMDIObjects. Both methods first refresh the tag
 * information, hook the grid object's undefined-tag events to the form's handlers and load its tag
 * browser. They then copy the name, bounds, font, limits, colors and flags, turning flag bytes
 * into list texts through GetYesNoText and GetTrendFontText. Stored limit values are shown in the
 * grid fields that match the data type. Historical trends have no span fields and also publish
 * their start/end tag table through TagList.
 */
using ClassList;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenInformation
{
    /// <summary>
    /// Loading of the property grid objects of the trends from their Trend shapes: the reverse
    /// of SetTrendProperties and SetHistoricalTrendProperties.
    /// </summary>
    public partial class ScreenMDI : Form
    {
        /// <summary>Grid text of a Yes/No flag byte of a shape.</summary>
        private static string GetYesNoText(byte pFlag)
        {
            // Only 1 gives entry 1; 0 and any other value, such as 2, give entry 0.
            return List._listOfBoolValues[(pFlag == 1) ? 1 : 0];
        }

        /// <summary>
        /// Trend font shown in the grid: SetTrendProperties stores list entry 1 as font 3, so
        /// font 3 is shown as entry 1.
        /// </summary>
        private static string GetTrendFontText(byte pFontIndex)
        {
            // Example: font 3 shows entry 1 and font 0 shows entry 0; an index outside the list
            // falls back to entry 0 instead of throwing.
            int iFont = (pFontIndex == 3) ? 1 : pFontIndex;
            if (iFont >= 0 && iFont < List.ListofTrendPrizmFonts.Length)
                return List.ListofTrendPrizmFonts[iFont];
            return List.ListofTrendPrizmFonts[0];
        }

        /// <summary>Real time trends: the reverse of SetTrendProperties.</summary>
        private void GetTrendProperties(int pIndex)
        {
            Trend objTrend = (Trend)this._screenMDIObjectList[pIndex];
            // Tag information is loaded before the grid object is built, so UpdateTagBrowserList
            // below receives the current tag lists.
            this.LoadTagAndUndefinedTagInformation(false);

            TrendProperties objProp = new TrendProperties();
            // Through these handlers the grid object asks the form whether an undefined tag
            // already exists and has it add one.
            objProp._isUndefinedTagPresent += new TrendProperties.IsTagAlreadyPresent(this.tempObjBBProp__isUndefinedTagPresent);
            objProp._addUndefinedTag += new TrendProperties.AddUndefinedTagAddress(this.tempObjBBProp__addUndefinedTag);
            objProp.UpdateTagBrowserList(this._screenMDITagInformation, this._screenMDIRegTagInformation);

            // The name is rebuilt from the shape id and written to both the shape and the grid,
            // replacing any earlier name in the shape.
            objProp.Name = (this._screenMDIObjectList[pIndex] as Shape).ShapeName = this.GetShapeName(Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape)._shapeID));
            objProp.Id = objTrend.ObjectCount.ToString();
            objProp.TopLeft = (this._screenMDIObjectList[pIndex] as Shape).ShapeTL;
            objProp.BottomRight = (this._screenMDIObjectList[pIndex] as Shape).ShapeBR;
            objProp.Size = (this._screenMDIObjectList[pIndex] as Rectangular).ShapeSize;
            objProp.Font = GetTrendFontText(objTrend.FontIndex);

            objProp.NoofTags = objTrend.NoofTags;
            // A data type byte past the end of the list leaves DataTypes at the grid object's
            // default.
            if (objTrend.DataType < TagList._DataType.Length)
                objProp.DataTypes = TagList._DataType[objTrend.DataType];
            // The span, minimum, maximum and format flags map 1 to list entry 1 and any other
            // value to entry 0.
            objProp.Span = TagList._Span[(objTrend.Span == 1) ? 1 : 0];
            objProp.SpanTime = objTrend.SpanTime;
            // -1 marks no tag; only a real tag id fills the name and address fields.
            if (objTrend.SpanTagid != -1)
            {
                objProp.SpanTimeName = this.GetTagName(objTrend.SpanTagid);
                objProp.SpanTimeAddress = this.GetTagAddress(objTrend.SpanTagid);
            }
            objProp.TrendMinimum = TagList._Min[(objTrend.Minimum == 1) ? 1 : 0];
            objProp.TrendMaximum = TagList._Max[(objTrend.Maximum == 1) ? 1 : 0];
            if (objTrend.LowLimitTagid != -1)
            {
                objProp.MinName = this.GetTagName(objTrend.LowLimitTagid);
                objProp.MinAddress = this.GetTagAddress(objTrend.LowLimitTagid);
            }
            if (objTrend.HighLimitTagid != -1)
            {
                objProp.MaxName = this.GetTagName(objTrend.HighLimitTagid);
                objProp.MaxAddress = this.GetTagAddress(objTrend.HighLimitTagid);
            }
            objProp.TrendFormat = TagList._Format[(objTrend.Format == 1) ? 1 : 0];

            // The tag slot shown is the one stored in the shape.
            objProp.Tag = objTrend.Tag;
            // ShowSelectedTrendTag receives both the shape index and the grid object, with the
            // stored tag slot already in Tag.
            this.ShowSelectedTrendTag(pIndex, objProp);

            // Palette indexes stored in the trend become grid colors through GetPaletteColor.
            objProp.ErrorMessageColorValue = GetPaletteColor(objTrend.ErrorMessageColor);
            objProp.GridColorValue = GetPaletteColor(objTrend.GridColor);
            objProp.NoofXGrids = objTrend.NoofXGrids;
            objProp.NoofYGrids = objTrend.NoofYGrids;
            objProp.ShowLabel = GetYesNoText(objTrend.ObjectLabelCheck);
            objProp.LabelColorValue = GetPaletteColor(objTrend.LabelColor);
            objProp.TrendLabelFont = objTrend.TrendLblMappedFont;
            // The label text is built from the stored characters and length for the trend's
            // simulation language.
            objProp.LabelText = GetWizardText(objTrend.LabelTextChar, objTrend.LabelTextLength, objTrend.SimulationIndex);
            objProp.TrendBgColorIndexValue = GetPaletteColor((this._screenMDIObjectList[pIndex] as Shape).ShapeBgColor);
            objProp.XAxisLabelColorValue = GetPaletteColor(objTrend.XLabelColor);
            objProp.YAxisDivColorValue = GetPaletteColor(objTrend.YLabelColor);
            objProp.ShowGrid = GetYesNoText(objTrend.ShowGrid);
            objProp.ShowScale = GetYesNoText(objTrend.ShowScale);
            objProp.ShowValueScale = GetYesNoText(objTrend.ShowValueScale);

            // The limits are kept as numbers; the grid shows them in the form of the data type.
            byte btDataType = this.GetTrendDataTypeIndex(objProp.DataTypes);
            if (btDataType == Convert.ToByte(DataType.DTUint16))
            {
                objProp.uiMinValue = Convert.ToUInt32(objTrend._trendLowLimitValue);
                objProp.uiMaxValue = Convert.ToUInt32(objTrend._trendHighLimitValue);
            }
            else if (btDataType == Convert.ToByte(DataType.DTInt16))
            {
                objProp.iMinValue = Convert.ToInt32(objTrend._trendLowLimitValue);
                objProp.iMaxValue = Convert.ToInt32(objTrend._trendHighLimitValue);
            }
            else if (btDataType == Convert.ToByte(DataType.DTHex16))
            {
                // Hex limits are shown as upper-case base 16 text, 255 as "FF"; a negative value
                // shows its 32-bit two's complement, so -1 becomes "FFFFFFFF".
                objProp.hMinValue = Convert.ToString(Convert.ToInt32(objTrend._trendLowLimitValue), 16).ToUpper();
                objProp.hMaxValue = Convert.ToString(Convert.ToInt32(objTrend._trendHighLimitValue), 16).ToUpper();
            }
            else if (btDataType == Convert.ToByte(DataType.DTFloat))
            {
                objProp.fMinValue = Convert.ToSingle(objTrend._trendLowLimitValue);
                objProp.fMaxValue = Convert.ToSingle(objTrend._trendHighLimitValue);
            }
            else if (btDataType == Convert.ToByte(DataType.DTBits16))
            {
                // Bit limits are shown as base 2 text, so 5 becomes "101".
                objProp.bMinValue = Convert.ToString(Convert.ToInt32(objTrend._trendLowLimitValue), 2);
                objProp.bMaxValue = Convert.ToString(Convert.ToInt32(objTrend._trendHighLimitValue), 2);
            }

            // The language list is refreshed before it is indexed; a simulation index past its end
            // shows the first language.
            List.UpdateLanguageList(CommonConstants.LanguageIdList);
            objProp.Language = (objTrend.SimulationIndex < List._listofLanguages.Length) ? List._listofLanguages[objTrend.SimulationIndex] : List._listofLanguages[0];
            // The keyboard layout follows the language just shown.
            this.SetKeyboardLayout(objProp.Language);
            // Appended, so the new grid object is last in _screenMDIObjects; afterwards the
            // shape's transparency is set by comparing its background color index text with the
            // screen's.
            this._screenMDIObjects.Add(objProp);
            (this._screenMDIObjectList[pIndex] as Shape).IsShapeTransparent = (objProp.TrendBgColorIndex == Convert.ToString(this.GetSelectedScreenBackgroundColorIndex()));
        }

        /// <summary>Historical trends: the reverse of SetHistoricalTrendProperties.</summary>
        private void GetHistoricalTrendProperties(int pIndex)
        {
            // Same steps as for real time trends, with the historical grid object's own delegate
            // types and without the span fields.
            Trend objTrend = (Trend)this._screenMDIObjectList[pIndex];
            this.LoadTagAndUndefinedTagInformation(false);

            HistoricalTrendProperties objProp = new HistoricalTrendProperties();
            objProp._isUndefinedTagPresent += new HistoricalTrendProperties.IsTagAlreadyPresent(this.tempObjBBProp__isUndefinedTagPresent);
            objProp._addUndefinedTag += new HistoricalTrendProperties.AddUndefinedTagAddress(this.tempObjBBProp__addUndefinedTag);
            objProp.UpdateTagBrowserList(this._screenMDITagInformation, this._screenMDIRegTagInformation);

            // As for real time trends, the rebuilt name replaces the shape's name as well.
            objProp.Name = (this._screenMDIObjectList[pIndex] as Shape).ShapeName = this.GetShapeName(Convert.ToByte((this._screenMDIObjectList[pIndex] as Shape)._shapeID));
            objProp.Id = objTrend.ObjectCount.ToString();
            objProp.TopLeft = (this._screenMDIObjectList[pIndex] as Shape).ShapeTL;
            objProp.BottomRight = (this._screenMDIObjectList[pIndex] as Shape).ShapeBR;
            objProp.Size = (this._screenMDIObjectList[pIndex] as Rectangular).ShapeSize;
            objProp.Font = GetTrendFontText(objTrend.FontIndex);

            objProp.NoofTags = objTrend.NoofTags;
            if (objTrend.DataType < TagList._DataType.Length)
                objProp.DataTypes = TagList._DataType[objTrend.DataType];
            // Minimum and maximum map 1 to list entry 1 and any other value to entry 0.
            objProp.Minimum = TagList._Min[(objTrend.Minimum == 1) ? 1 : 0];
            objProp.Maximum = TagList._Max[(objTrend.Maximum == 1) ? 1 : 0];
            // -1 marks no limit tag, and the name and address fields stay empty.
            if (objTrend.LowLimitTagid != -1)
            {
                objProp.MinName = this.GetTagName(objTrend.LowLimitTagid);
                objProp.MinAddress = this.GetTagAddress(objTrend.LowLimitTagid);
            }
            if (objTrend.HighLimitTagid != -1)
            {
                objProp.MaxName = this.GetTagName(objTrend.HighLimitTagid);
                objProp.MaxAddress = this.GetTagAddress(objTrend.HighLimitTagid);
            }
            // The start/end time tags are edited in the dialog on this shared table.
            TagList._hisTrendStartEndTagIndex = ((HistoricalTrend)objTrend)._historicalTrendTagID;

            objProp.Tag = objTrend.Tag;
            // The stored tag slot is shown in the same way as for real time trends.
            this.ShowSelectedTrendTag(pIndex, objProp);

            // Colors, grid counts and label settings are copied as in GetTrendProperties.
            objProp.ErrorMessageColorValue = GetPaletteColor(objTrend.ErrorMessageColor);
            objProp.GridColorValue = GetPaletteColor(objTrend.GridColor);
            objProp.NoofXGrids = objTrend.NoofXGrids;
            objProp.NoofYGrids = objTrend.NoofYGrids;
            objProp.ShowLabel = GetYesNoText(objTrend.ObjectLabelCheck);
            objProp.LabelColorValue = GetPaletteColor(objTrend.LabelColor);
            objProp.TrendLabelFont = objTrend.TrendLblMappedFont;
            objProp.LabelText = GetWizardText(objTrend.LabelTextChar, objTrend.LabelTextLength, objTrend.SimulationIndex);
            objProp.TrendBgColorIndexValue = GetPaletteColor((this._screenMDIObjectList[pIndex] as Shape).ShapeBgColor);
            objProp.XAxisLabelColorValue = GetPaletteColor(objTrend.XLabelColor);
            objProp.YAxisDivColorValue = GetPaletteColor(objTrend.YLabelColor);
            objProp.ShowGrid = GetYesNoText(objTrend.ShowGrid);
            objProp.ShowScale = GetYesNoText(objTrend.ShowScale);
            objProp.ShowValueScale = GetYesNoText(objTrend.ShowValueScale);

            byte btDataType = this.GetTrendDataTypeIndex(objProp.DataTypes);
            // Here the limits are matched against the UINT, INT, HEX, REAL and Binary members of
            // DataType.
            if (btDataType == Convert.ToByte(DataType.UINT))
            {
                objProp.uiMinValue = Convert.ToUInt32(objTrend._trendLowLimitValue);
                objProp.uiMaxValue = Convert.ToUInt32(objTrend._trendHighLimitValue);
            }
            else if (btDataType == Convert.ToByte(DataType.INT))
            {
                objProp.iMinValue = Convert.ToInt32(objTrend._trendLowLimitValue);
                objProp.iMaxValue = Convert.ToInt32(objTrend._trendHighLimitValue);
            }
            else if (btDataType == Convert.ToByte(DataType.HEX))
            {
                // Hex and bit texts are built as for real time trends: 255 as "FF" and 5 as "101".
                objProp.hMinValue = Convert.ToString(Convert.ToInt32(objTrend._trendLowLimitValue), 16).ToUpper();
                objProp.hMaxValue = Convert.ToString(Convert.ToInt32(objTrend._trendHighLimitValue), 16).ToUpper();
            }
            else if (btDataType == Convert.ToByte(DataType.REAL))
            {
                objProp.fMinValue = Convert.ToSingle(objTrend._trendLowLimitValue);
                objProp.fMaxValue = Convert.ToSingle(objTrend._trendHighLimitValue);
            }
            else if (btDataType == Convert.ToByte(DataType.Binary))
            {
                objProp.bMinValue = Convert.ToString(Convert.ToInt32(objTrend._trendLowLimitValue), 2);
                objProp.bMaxValue = Convert.ToString(Convert.ToInt32(objTrend._trendHighLimitValue), 2);
            }

            List.UpdateLanguageList(CommonConstants.LanguageIdList);
            // The language falls back to the first entry when the simulation index is out of
            // range.
            objProp.Language = (objTrend.SimulationIndex < List._listofLanguages.Length) ? List._listofLanguages[objTrend.SimulationIndex] : List._listofLanguages[0];
            this.SetKeyboardLayout(objProp.Language);
            // Appended last, like the real time grid object, before the transparency is set.
            this._screenMDIObjects.Add(objProp);
            (this._screenMDIObjectList[pIndex] as Shape).IsShapeTransparent = (objProp.TrendBgColorIndex == Convert.ToString(this.GetSelectedScreenBackgroundColorIndex()));
        }
    }
}
