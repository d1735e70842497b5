/*
 * Copies a meter shape's settings into a SpeedoMeterProperties grid object and back.
 * GetMeterPoperties builds a new grid object from the shape at an index in _screenMDIObjectList
 * and appends it to _screenMDIObjects, and SetMeterProperties later reads the grid object at a
 * given index back into that shape. Analog meters carry colours, divisions, needle, colour bands
 * and one tag. Speedometers hold several meters, of which only the selected one's tag and arc
 * share are edited. GetSelectedMeter serves both directions, so after storing, the grid is
 * reloaded with the meter now chosen.
 */
using ClassList;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenInformation
{
    /// <summary>
    /// Meters between their shapes (ClassList.AnalogMeter, ClassList.SpeedoMeter) and the meter
    /// property grid object (SpeedoMeterProperties): what the shapes hold, in the way the other
    /// Get/Set methods move it. The colour bands go through MeterValue, which the band editor of
    /// the grid works on.
    /// </summary>
    public partial class ScreenMDI : Form
    {
        /// <summary>Meters: loads the grid object from the shape at pIndex.</summary>
        private void GetMeterPoperties(int pIndex)
        {
            // The as-casts give null for the other kind, so only one branch below runs and the
            // shared rows are filled either way.
            Shape objShape = (Shape)this._screenMDIObjectList[pIndex];
            AnalogMeter objAnalogMeter = objShape as AnalogMeter;
            SpeedoMeter objSpeedoMeter = objShape as SpeedoMeter;
            // Runs before the tag lists _screenMDITagInformation and _screenMDIRegTagInformation
            // are read below.
            this.LoadTagAndUndefinedTagInformation(false);

            SpeedoMeterProperties objProp = new SpeedoMeterProperties();
            objProp.UpdateTagBrowserList(this._screenMDITagInformation, this._screenMDIRegTagInformation);
            // The chained assignment also writes the looked-up name into the shape, so loading
            // renames it.
            objProp.Name = objShape.ShapeName = this.GetShapeName(Convert.ToByte(objShape._shapeID));
            objProp.Id = objShape.ObjectID.ToString();
            objProp.TopLeft = objShape.ShapeTL;
            objProp.BottomRight = objShape.ShapeBR;
            objProp.Size = ((Rectangular)objShape).ShapeSize;

            int iLanguage = 0;
            if (objAnalogMeter != null)
            {
                objProp.MeterBGColorValue = GetPaletteColor(objAnalogMeter.CommonInfo._btIndexOfBgColor);
                objProp.MeterColorValue = GetPaletteColor(objAnalogMeter.CommonInfo._btIndexOfFgColor);
                iLanguage = objAnalogMeter.IndexOfSimulation;
                objProp.LabelText = GetWizardText(objAnalogMeter.LabelTextChar, objAnalogMeter.LabelTextLength, iLanguage);
                // -1 marks a meter with no tag.
                if (objShape.ShapeIdirectAddressTagID != -1)
                    objProp.TagName = this.GetTagName(objShape.ShapeIdirectAddressTagID);
                else
                {
                    // When no tag is stored, the first register or undefined tag is shown, and its ID
                    // is found again by name.
                    objProp.TagName = this.GetTagName(((CommonConstants.Prizm3TagStructure)this._screenMDITagInformation[0])._TagTagID);
                    // Loading therefore stores the default tag's ID in the shape itself.
                    objShape.ShapeIdirectAddressTagID = this.GetTagIdByname(objProp.TagName);
                }
                objProp.Divisions.MajorDivision = objAnalogMeter.MajorDivision;
                objProp.Divisions.MinorDivision = objAnalogMeter.MinorDivision;
                objProp.NeedleColorValue = GetPaletteColor(objAnalogMeter.NeedleColor);

                // The bands keep their colours; their ranges split the display range evenly.
                MeterValue.ColorPatchPropertiesList.Clear();
                for (int i = 0; i < objAnalogMeter.IndexOfColorPatch.Length; i++)
                    MeterValue.ColorPatchPropertiesList.Add(new ColorPatchProperties(0, 0, GetPaletteColor(objAnalogMeter.IndexOfColorPatch[i])));
                // Convert.ToByte throws OverflowException if there are more than 255 bands.
                MeterValue.ColorPatches = Convert.ToByte(objAnalogMeter.IndexOfColorPatch.Length);
                MeterValue.UpdateColorPatchRangeInformation();
                objProp.ColorPatchPropertiesBrowser = "( Collection )";
            }
            else if (objSpeedoMeter != null)
            {
                // Speedometers are told apart by their ID, as Compile names them.
                objProp.Name = objShape.ShapeName = objProp.Name + objShape.ObjectID.ToString();
                // The count comes from the array length, e.g. three meters give 3.
                objProp.NoofMeters = objSpeedoMeter.ListOfMeters.Length;
                iLanguage = objSpeedoMeter.IndexOfSimulation;
                objProp.LabelText = GetWizardText(objSpeedoMeter.LabelTextChar, objSpeedoMeter.LabelTextLength, iLanguage);
                objProp.StartAngle = objSpeedoMeter.StartAngle;
                objProp.EndAngle = objSpeedoMeter.EndAngle;
            }
            // The meter drop-down (its list set by NoofMeters) starts at its first meter, a
            // speedometer's at its selected one, whose tag and arc share the grid shows.
            objProp.SpeedoMeterName = AnalogMeterValue._speedolist[0];
            if (objSpeedoMeter != null)
                this.GetSelectedMeter(objSpeedoMeter, objProp);

            // The bool becomes 0 or 1 and picks the matching entry of _listOfBoolValues.
            objProp.ShowHideSelect = List._listOfBoolValues[Convert.ToByte(objShape.ShowHideAnimation)];
            this.GetShapeAnimations(objShape, new FlashAnimation(), objProp.ShowHide);

            List.UpdateLanguageList(CommonConstants.LanguageIdList);
            // Example: IndexOfSimulation 5 with three languages listed falls back to the first
            // language.
            objProp.Language = (iLanguage >= 0 && iLanguage < List._listofLanguages.Length) ? List._listofLanguages[iLanguage] : List._listofLanguages[0];
            this.SetKeyboardLayout(objProp.Language);
            // SetMeterProperties later reads this object back by its position in
            // _screenMDIObjects.
            this._screenMDIObjects.Add(objProp);
        }

        /// <summary>Speedometers: the grid shows the selected meter, its tag (else the first tag) and arc share.</summary>
        private void GetSelectedMeter(SpeedoMeter pSpeedoMeter, SpeedoMeterProperties pProp)
        {
            // SelectedMeter must be a valid index into both ListOfMeters and _speedolist.
            SpeedoMeter.Meter objMeter = pSpeedoMeter.ListOfMeters[pSpeedoMeter.SelectedMeter];
            pProp.SpeedoMeterName = AnalogMeterValue._speedolist[pSpeedoMeter.SelectedMeter];
            // Unlike the analog branch, the fallback to the first tag is only shown and not
            // written into the meter.
            pProp.TagName = this.GetTagName(objMeter.ShapeIdirectAddressTagID != -1 ? objMeter.ShapeIdirectAddressTagID : ((CommonConstants.Prizm3TagStructure)this._screenMDITagInformation[0])._TagTagID);
            pProp.ArcPercentage = objMeter.ArcPercentage;
        }

        /// <summary>Meters: stores the grid object, the reverse of GetMeterPoperties.</summary>
        private void SetMeterProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            SpeedoMeterProperties objProp = (SpeedoMeterProperties)this._screenMDIObjects[pPropertyGridObjectIndex];
            Shape objShape = (Shape)this._screenMDIObjectList[pSelectedObjIndex];
            AnalogMeter objAnalogMeter = objShape as AnalogMeter;
            SpeedoMeter objSpeedoMeter = objShape as SpeedoMeter;
            objShape.ShapeName = objProp.Name;
            Point ptBottomRight = objProp.BottomRight;
            Size objSize = objProp.Size;
            // The bottom-right and size are passed by ref and copied back, so the grid shows
            // whatever SetRectangularBounds leaves in them.
            this.SetRectangularBounds(pSelectedObjIndex, objProp.TopLeft, ref ptBottomRight, ref objSize);
            objProp.BottomRight = ptBottomRight;
            objProp.Size = objSize;

            this.SetKeyboardLayout(objProp.Language);
            // IndexOf returns -1 for a language not in the list, and Math.Max turns that into 0.
            int iLanguage = Math.Max(0, Array.IndexOf(List._listofLanguages, objProp.Language));
            objShape.LanguageIndex = iLanguage;

            ushort[][] labelChars = null;
            byte[] labelLength = null;
            if (objAnalogMeter != null)
            {
                // CommonInfo is read out, changed and assigned back as one value.
                AnalogMeter.CommonInformation commonInfo = objAnalogMeter.CommonInfo;
                commonInfo._btIndexOfBgColor = this.GetColorIndex(objProp.MeterBGColorValue);
                commonInfo._btIndexOfFgColor = this.GetColorIndex(objProp.MeterColorValue);
                objAnalogMeter.CommonInfo = commonInfo;
                objAnalogMeter.IndexOfSimulation = iLanguage;
                objShape.ShapeIdirectAddressTagID = this.GetTagID(objProp.TagAddress);
                objAnalogMeter.MajorDivision = objProp.Divisions.MajorDivision;
                objAnalogMeter.MinorDivision = objProp.Divisions.MinorDivision;
                objAnalogMeter.NeedleColor = this.GetColorIndex(objProp.NeedleColorValue);

                // The array is reallocated only when the band count changed, e.g. 5 stored and 3
                // in the grid gives new int[3]; the loop then fills each index.
                if (objAnalogMeter.IndexOfColorPatch.Length != objProp.ColorPatchPropertiesList.Count)
                    objAnalogMeter.IndexOfColorPatch = new int[objProp.ColorPatchPropertiesList.Count];
                for (int i = 0; i < objProp.ColorPatchPropertiesList.Count; i++)
                    this.SetColorPatchInformation(objProp.ColorPatchPropertiesList[i], pSelectedObjIndex, i);

                // Grows the label arrays so iLanguage is a valid index, e.g. length 1 and
                // iLanguage 2 gives length 3.
                if (objAnalogMeter.LabelTextChar.Length <= iLanguage)
                {
                    Array.Resize(ref objAnalogMeter.LabelTextChar, iLanguage + 1);
                    Array.Resize(ref objAnalogMeter.LabelTextLength, iLanguage + 1);
                }
                labelChars = objAnalogMeter.LabelTextChar;
                labelLength = objAnalogMeter.LabelTextLength;
            }
            else if (objSpeedoMeter != null)
            {
                objSpeedoMeter.IndexOfSimulation = iLanguage;
                if (objSpeedoMeter.LabelTextChar.Length <= iLanguage)
                {
                    Array.Resize(ref objSpeedoMeter.LabelTextChar, iLanguage + 1);
                    Array.Resize(ref objSpeedoMeter.LabelTextLength, iLanguage + 1);
                }
                labelChars = objSpeedoMeter.LabelTextChar;
                labelLength = objSpeedoMeter.LabelTextLength;

                // The grid's tag and arc share are those of the meter it was loaded with; then the
                // meters are counted anew and the meter picked in the drop-down is loaded.
                objSpeedoMeter.SetIndirectAddressTagID(objSpeedoMeter.SelectedMeter, this.GetTagID(objProp.TagAddress));
                objSpeedoMeter.ListOfMeters[objSpeedoMeter.SelectedMeter].ArcPercentage = objProp.ArcPercentage;
                objSpeedoMeter.StartAngle = objProp.StartAngle;
                objSpeedoMeter.EndAngle = objProp.EndAngle;
                objSpeedoMeter.SetNoOfMeters(objProp.NoofMeters);
                // Clamps the chosen meter into range: a name not found (-1) gives 0; with
                // NoofMeters 3 and a name at index 5, it gives 2; NoofMeters 0 also ends at 0.
                objSpeedoMeter.SelectedMeter = Math.Max(0, Math.Min(Array.IndexOf(AnalogMeterValue._speedolist, objProp.SpeedoMeterName), objProp.NoofMeters - 1));
                // Reloads the grid rows with the tag and arc share of the newly selected meter.
                this.GetSelectedMeter(objSpeedoMeter, objProp);
            }
            if (labelChars != null)
            {
                // A null label is stored as empty; Convert.ToByte below throws for labels longer
                // than 255 characters.
                string strLabel = objProp.LabelText ?? "";
                labelChars[iLanguage] = new ushort[strLabel.Length];
                labelLength[iLanguage] = Convert.ToByte(strLabel.Length);
                CommonConstants.StringToUShortArray(strLabel, labelChars[iLanguage]);
            }

            this.SetShapeShowHide(objShape, objProp.ShowHideSelect, objProp.ShowHide);
            // Transparency compares the background colour with the screen background index as
            // strings.
            objShape.IsShapeTransparent = (objProp.MeterBGColor == Convert.ToString(this.GetSelectedScreenBackgroundColorIndex()));
        }
    }
}
