/*
 * Copies a multi bar graph between its BarGraph shape and a MultiBarGraph property grid object, in
 * both directions. GetMultiBargraphProperties builds a new grid object from the shape, keeps it in
 * _screenMDIMultiBargraph and appends it to _screenMDIObjects. SetMultiBargraphProperties later
 * reads the grid object at a given index in that list and writes its values back to the shape.
 * Graph-wide settings are copied field by field; the per-bar settings go only to the slot of the
 * bar the grid currently shows. Palette indexes become colours through GetPaletteColor, and back
 * to indexes through GetColorIndex.
 */
using ClassList;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenInformation
{
    /// <summary>
    /// Multi bar graphs between their BarGraph shape and the property grid: the graph settings
    /// here, the settings of the selected bar through ShowSelectedBar (load) and its reverse (store).
    /// Data type codes are read as the grid shows their fields (MultiBarGraph): WORD unsigned (ui),
    /// SWORD signed (i), HEX hexadecimal (h), REAL32 float (f).
    /// </summary>
    public partial class ScreenMDI : Form
    {
        /// <summary>Index of a Yes/No grid text in List._listOfBoolValues (No is 0).</summary>
        private static byte GetYesNoIndex(string pText)
        {
            // Only text exactly equal to entry 1 of the list gives 1; any other text, null
            // included, gives 0.
            return (byte)((pText == List._listOfBoolValues[1]) ? 1 : 0);
        }

        /// <summary>Multi bar graphs: loads the grid object, as the other Get methods do.</summary>
        private void GetMultiBargraphProperties(int pIndex)
        {
            // One list entry is cast to BarGraph, to Shape and, at the Size line, to Rectangular,
            // so it must be all three or the cast throws InvalidCastException.
            BarGraph objBargraph = (BarGraph)this._screenMDIObjectList[pIndex];
            Shape objShape = (Shape)this._screenMDIObjectList[pIndex];
            // false loads the register tags followed by the undefined tags into
            // _screenMDITagInformation, which the tag browser below is given.
            this.LoadTagAndUndefinedTagInformation(false);

            // A fresh grid object is made on every load and is only appended to _screenMDIObjects
            // at the end of this method.
            this._screenMDIMultiBargraph = new MultiBarGraph();
            this._screenMDIMultiBargraph.UpdateTagBrowserList(this._screenMDITagInformation, this._screenMDIRegTagInformation);
            // The chained assignment regenerates the name from the shape ID and writes it to both
            // the shape and the grid.
            this._screenMDIMultiBargraph.Name = objShape.ShapeName = this.GetShapeName(Convert.ToByte(objShape._shapeID));
            this._screenMDIMultiBargraph.Id = objBargraph.ObjectCount.ToString();
            this._screenMDIMultiBargraph.TopLeft = objShape.ShapeTL;
            this._screenMDIMultiBargraph.BottomRight = objShape.ShapeBR;
            this._screenMDIMultiBargraph.Size = ((Rectangular)this._screenMDIObjectList[pIndex]).ShapeSize;

            this._screenMDIMultiBargraph.NoofBars = objBargraph.NoofBars;
            this._screenMDIMultiBargraph.BarGapWidth = objBargraph.BarGapWidth;
            this._screenMDIMultiBargraph.BarWidth = objBargraph.BarWidth;
            this._screenMDIMultiBargraph.BargraphBackColorValue = GetPaletteColor(objBargraph.BargraphBackColor);
            // A Style or DataType code outside its list leaves the grid's own default in place
            // instead of throwing.
            if (objBargraph.Style < BarList._style.Length)
                this._screenMDIMultiBargraph.Style = BarList._style[objBargraph.Style];
            if (objBargraph.DataType < BarList._DataType.Length)
                this._screenMDIMultiBargraph.DataTypes = BarList._DataType[objBargraph.DataType];
            this._screenMDIMultiBargraph.Border = GetYesNoText(objBargraph.Border);
            this._screenMDIMultiBargraph.BargraphLabelFont = objBargraph.BargraphLblMappedFont;
            this._screenMDIMultiBargraph.ShowLabel = GetYesNoText((byte)objBargraph.ObjectLabelCheck);
            // A stored position of 1 selects list entry 1, and any other value selects entry 0;
            // the store side maps it back the same way.
            this._screenMDIMultiBargraph.LabelPosition = WizardList.ListOfLabelPosition[(objBargraph.LabelPosition == 1) ? 1 : 0];
            this._screenMDIMultiBargraph.LabelColorValue = GetPaletteColor(objBargraph.LabelBackColorIndex);
            this._screenMDIMultiBargraph.LabelFontColorValue = GetPaletteColor(objBargraph.LabelFontColor);
            this._screenMDIMultiBargraph.LabelText = objBargraph.LabelText;
            this._screenMDIMultiBargraph.DivisionsProperties.MajorDivision = objBargraph.MajorDivY;
            this._screenMDIMultiBargraph.DivisionsProperties.MinorDivision = objBargraph.MinorDivY;
            this._screenMDIMultiBargraph.DisplayRange = GetYesNoText(objBargraph.DisplayRange);
            this._screenMDIMultiBargraph.DisplayDivisions = GetYesNoText(objBargraph.DisplayDivisions);
            this._screenMDIMultiBargraph.Axis = GetYesNoText(objBargraph.Axis);
            this._screenMDIMultiBargraph.AxisColorValue = GetPaletteColor(objBargraph.BargraphAxisColor);
            this._screenMDIMultiBargraph.AxisLabel = GetYesNoText((byte)objBargraph.AxisLabel);
            this._screenMDIMultiBargraph.AxisLabelText = objBargraph.AxisLabelText;
            this._screenMDIMultiBargraph.AxisLabelTextColorValue = GetPaletteColor(objBargraph.AxisLabelTextColor);
            this._screenMDIMultiBargraph.AxisLabelBackgroundColorValue = GetPaletteColor(objBargraph.AxisLabelBackgroundColor);

            // The display range is shown in the form of the data type.
            if (objBargraph.DataType == Convert.ToByte(DataType.WORD))
            {
                // Convert.ToUInt64 throws OverflowException if the stored minimum or maximum is
                // negative.
                this._screenMDIMultiBargraph.uiMinimumDisplayRange = Convert.ToUInt64(objBargraph.MinValYaxis);
                this._screenMDIMultiBargraph.uiMaximumDisplayRange = Convert.ToUInt64(objBargraph.MaxValYaxis);
            }
            else if (objBargraph.DataType == Convert.ToByte(DataType.SWORD))
            {
                this._screenMDIMultiBargraph.iMinimumDisplayRange = Convert.ToInt32(objBargraph.MinValYaxis);
                this._screenMDIMultiBargraph.iMaximumDisplayRange = Convert.ToInt32(objBargraph.MaxValYaxis);
            }
            else if (objBargraph.DataType == Convert.ToByte(DataType.HEX))
            {
                // Conversion.Hex gives upper-case digits with no prefix, so 255 shows as "FF"; the
                // store side parses it back with base 16.
                this._screenMDIMultiBargraph.hMinimumDisplayRange = Microsoft.VisualBasic.Conversion.Hex(Convert.ToInt64(objBargraph.MinValYaxis));
                this._screenMDIMultiBargraph.hMaximumDisplayRange = Microsoft.VisualBasic.Conversion.Hex(Convert.ToInt64(objBargraph.MaxValYaxis));
            }
            else
            {
                // REAL32 and any unrecognised data type code both show the range as float.
                this._screenMDIMultiBargraph.fMinimumDisplayRange = objBargraph.MinValYaxis;
                this._screenMDIMultiBargraph.fMaximumDisplayRange = objBargraph.MaxValYaxis;
            }

            // The selected bar's settings.
            this._screenMDIMultiBargraph.Bar = objBargraph.Bar;
            // This runs after Bar has been copied to the grid object, so it loads the settings of
            // that bar.
            this.ShowSelectedBar(pIndex);

            // The show/hide flag becomes 0 or 1 and selects the No or Yes text.
            this._screenMDIMultiBargraph.ShowHideSelect = List._listOfBoolValues[Convert.ToByte(objShape.ShowHideAnimation)];
            this.GetShapeAnimations(objShape, new FlashAnimation(), this._screenMDIMultiBargraph.ShowHide);

            List.UpdateLanguageList(CommonConstants.LanguageIdList);
            // The language list is refreshed first, so the bounds check uses the current
            // languages; an out-of-range SimulationIndex falls back to the first language.
            this._screenMDIMultiBargraph.Language = (objBargraph.SimulationIndex >= 0 && objBargraph.SimulationIndex < List._listofLanguages.Length) ? List._listofLanguages[objBargraph.SimulationIndex] : List._listofLanguages[0];
            this.SetKeyboardLayout(this._screenMDIMultiBargraph.Language);
            this._screenMDIObjects.Add(this._screenMDIMultiBargraph);
            // The graph counts as transparent when its background colour text equals the screen
            // background's colour index written as text.
            objShape.IsShapeTransparent = (this._screenMDIMultiBargraph.BargraphBackColor == Convert.ToString(this.GetSelectedScreenBackgroundColorIndex()));
        }

        /// <summary>Multi bar graphs: stores the grid object, the reverse of GetMultiBargraphProperties.</summary>
        private void SetMultiBargraphProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            // The grid entry at pPropertyGridObjectIndex must be a MultiBarGraph, which the load
            // method put there.
            MultiBarGraph objProp = (MultiBarGraph)this._screenMDIObjects[pPropertyGridObjectIndex];
            BarGraph objBargraph = (BarGraph)this._screenMDIObjectList[pSelectedObjIndex];
            Shape objShape = (Shape)this._screenMDIObjectList[pSelectedObjIndex];
            objShape.ShapeName = objProp.Name;
            Point ptBottomRight = objProp.BottomRight;
            Size objSize = objProp.Size;
            // SetRectangularBounds can change the bottom right and the size through ref; both are
            // written back so the grid shows the adjusted values.
            this.SetRectangularBounds(pSelectedObjIndex, objProp.TopLeft, ref ptBottomRight, ref objSize);
            objProp.BottomRight = ptBottomRight;
            objProp.Size = objSize;

            this.SetKeyboardLayout(objProp.Language);
            // There is no break, so if a language appears twice the last match wins; with no
            // match, LanguageIndex and SimulationIndex keep their old values.
            for (int i = 0; i < List._listofLanguages.Length; i++)
            {
                if (objProp.Language == List._listofLanguages[i])
                {
                    objShape.LanguageIndex = i;
                    // SimulationIndex also chooses which language column the bar's X-axis text is
                    // written to further down.
                    objBargraph.SimulationIndex = i;
                }
            }

            // Convert.ToByte throws OverflowException for a bar count above 255.
            objBargraph.NoofBars = Convert.ToByte(objProp.NoofBars);
            objBargraph.BarGapWidth = objProp.BarGapWidth;
            objBargraph.BarWidth = objProp.BarWidth;
            objBargraph.BargraphBackColor = Convert.ToByte(this.GetColorIndex(objProp.BargraphBackColorValue));
            // If the grid text matches no entry, the stored Style stays unchanged; the DataType
            // loop below behaves the same way.
            for (int i = 0; i < BarList._style.Length; i++)
            {
                if (objProp.Style == BarList._style[i])
                    objBargraph.Style = Convert.ToByte(i);
            }
            for (int i = 0; i < BarList._DataType.Length; i++)
            {
                if (objProp.DataTypes == BarList._DataType[i])
                    objBargraph.DataType = Convert.ToByte(i);
            }
            objBargraph.Border = GetYesNoIndex(objProp.Border);
            objBargraph.BargraphLblMappedFont = objProp.BargraphLabelFont;
            objBargraph.ObjectLabelCheck = GetYesNoIndex(objProp.ShowLabel);
            objBargraph.LabelPosition = (byte)((objProp.LabelPosition == WizardList.ListOfLabelPosition[1]) ? 1 : 0);
            objBargraph.LabelBackColorIndex = Convert.ToByte(this.GetColorIndex(objProp.LabelColorValue));
            objBargraph.LabelFontColor = Convert.ToByte(this.GetColorIndex(objProp.LabelFontColorValue));
            objBargraph.LabelText = objProp.LabelText;
            objBargraph.MajorDivY = objProp.DivisionsProperties.MajorDivision;
            objBargraph.MinorDivY = objProp.DivisionsProperties.MinorDivision;
            objBargraph.DisplayRange = GetYesNoIndex(objProp.DisplayRange);
            objBargraph.DisplayDivisions = GetYesNoIndex(objProp.DisplayDivisions);
            objBargraph.Axis = GetYesNoIndex(objProp.Axis);
            objBargraph.BargraphAxisColor = Convert.ToByte(this.GetColorIndex(objProp.AxisColorValue));
            objBargraph.AxisLabel = GetYesNoIndex(objProp.AxisLabel);
            objBargraph.AxisLabelText = objProp.AxisLabelText;
            objBargraph.AxisLabelTextColor = Convert.ToByte(this.GetColorIndex(objProp.AxisLabelTextColorValue));
            objBargraph.AxisLabelBackgroundColor = Convert.ToByte(this.GetColorIndex(objProp.AxisLabelBackgroundColorValue));

            // DataType was updated just above, so a newly chosen data type decides which of the
            // grid's range fields are read.
            if (objBargraph.DataType == Convert.ToByte(DataType.WORD))
            {
                objBargraph.MinValYaxis = objProp.uiMinimumDisplayRange;
                objBargraph.MaxValYaxis = objProp.uiMaximumDisplayRange;
            }
            else if (objBargraph.DataType == Convert.ToByte(DataType.SWORD))
            {
                objBargraph.MinValYaxis = objProp.iMinimumDisplayRange;
                objBargraph.MaxValYaxis = objProp.iMaximumDisplayRange;
            }
            else if (objBargraph.DataType == Convert.ToByte(DataType.HEX))
            {
                // Convert.ToInt64 with base 16 throws FormatException on text that is not
                // hexadecimal; for example, "FF" stores 255.
                objBargraph.MinValYaxis = Convert.ToInt64(objProp.hMinimumDisplayRange, 16);
                objBargraph.MaxValYaxis = Convert.ToInt64(objProp.hMaximumDisplayRange, 16);
            }
            else
            {
                // As on load, REAL32 and any unrecognised code take the float fields.
                objBargraph.MinValYaxis = objProp.fMinimumDisplayRange;
                objBargraph.MaxValYaxis = objProp.fMaximumDisplayRange;
            }

            // The grid shows one bar at a time; its settings go to that bar's slot. A bar newly chosen
            // is first shown with its own settings, as a trend's newly chosen pen is (ShowSelectedTrendTag); a bar
            // past a cut number of bars falls back to the first.
            if (Array.IndexOf(BarList._barlist, objProp.Bar) < 0)
                objProp.Bar = BarList._barlist[0];
            // ShowSelectedBar runs only after objBargraph.Bar holds the new bar, so it reads that
            // bar's slot and not the previous one.
            if (objBargraph.Bar != objProp.Bar)
            {
                objBargraph.Bar = objProp.Bar;
                this.ShowSelectedBar(pSelectedObjIndex);
            }
            // The bar's position in _barlist is its slot in every per-bar array; for example, the
            // third entry gives iBar 2, and only slot 2 is written.
            int iBar = Array.IndexOf(BarList._barlist, objProp.Bar);
            if (iBar >= 0)
            {
                objBargraph.FillColorIndex[iBar] = this.GetColorIndex(objProp.BarFillColorValue);
                objBargraph.BarLineColorIndex[iBar] = this.GetColorIndex(objProp.BarLineColorValue);
                objBargraph.LabelXColor[iBar] = this.GetColorIndex(objProp.LabelXColorValue);
                objBargraph.BarLabelBackColor[iBar] = Convert.ToByte(this.GetColorIndex(objProp.BarLabelBackColorValue));
                // X-axis text is kept per bar and per language; the second index is the
                // SimulationIndex chosen from the grid's language above.
                objBargraph.LabelXaxis[iBar][objBargraph.SimulationIndex] = objProp.XaxisText;
                objBargraph.XaxisTextCheck[iBar] = GetYesNoIndex(objProp.XaxisTextCheck);
                // The tag is stored by its ID, which is looked up from the address the grid shows.
                objBargraph.Tagid[iBar] = this.GetTagID(objProp.TagAddress);
                // Each data type reads its own pair of grid fields, and a type code outside these
                // four leaves the bar's minimum and maximum unchanged.
                if (objBargraph.DataType == Convert.ToByte(DataType.WORD))
                {
                    objBargraph.MaxTagVal[iBar] = objProp.uiMaxTagValue;
                    objBargraph.MinTagVal[iBar] = objProp.uiMinTagValue;
                }
                else if (objBargraph.DataType == Convert.ToByte(DataType.SWORD))
                {
                    objBargraph.MaxTagVal[iBar] = objProp.iMaxTagValue;
                    objBargraph.MinTagVal[iBar] = objProp.iMinTagValue;
                }
                else if (objBargraph.DataType == Convert.ToByte(DataType.REAL32))
                {
                    objBargraph.MaxTagVal[iBar] = objProp.fMaxTagValue;
                    objBargraph.MinTagVal[iBar] = objProp.fMinTagValue;
                }
                else if (objBargraph.DataType == Convert.ToByte(DataType.HEX))
                {
                    // Hex tag limits are parsed back with base 16, like the display range above.
                    objBargraph.MaxTagVal[iBar] = Convert.ToInt64(objProp.hMaxTagValue, 16);
                    objBargraph.MinTagVal[iBar] = Convert.ToInt64(objProp.hMinTagValue, 16);
                }
            }
            objBargraph.PicturByteFlag = true;
            // The show/hide selection and its rows are stored through SetShapeShowHide, the
            // counterpart of GetShapeAnimations on load.
            this.SetShapeShowHide(objShape, objProp.ShowHideSelect, objProp.ShowHide);
            // Transparency is worked out again with the same comparison as on load, so changing
            // the background colour in the grid updates it.
            objShape.IsShapeTransparent = (objProp.BargraphBackColor == Convert.ToString(this.GetSelectedScreenBackgroundColorIndex()));
        }
    }
}
