/*
 * Builds property grid objects for register text displays, register data entries and text objects
 * from their shapes in _screenMDIObjectList. Each builder first reloads the project's tag lists,
 * so the grid's tag browsers offer the current tags. It then copies each setting into the grid
 * object through list lookups and palette colors, and appends the object to _screenMDIObjects.
 * GetShapeAnimations is shared by all three to fill the flash and show/hide rows, and it also
 * records on the shape whether each animation uses a bit tag. The font combo box is then set to
 * the object's font.
 */
using ClassList;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ScreenInformation
{
    /// <summary>
    /// Loading of the property grid objects of the register data entry and the register text
    /// display from their shapes: the reverse of SetDataEntryRegProperties and
    /// SetDisplayDataRegTextProperties, in the way GetDataEntryCoilProperties and
    /// GetDisplayDataRegProperties do it for their objects.
    /// </summary>
    public partial class ScreenMDI : Form
    {
        /// <summary>
        /// Register tags with the undefined tags into _screenMDIRegTagInformation, and all of
        /// them followed by the bit tags into _screenMDITagInformation, as
        /// GetDisplayDataRegProperties builds them; the bit tags also make the animation list.
        /// </summary>
        private void LoadDisplayDataTagInformation()
        {
            this._screenMDIBitTagInformation.Clear();
            this._screenMDIRegTagInformation.Clear();
            this._screenMDITagInformation.Clear();
            // The bit and register lists are taken fresh from the project, not kept from earlier
            // calls.
            this._screenMDIBitTagInformation = this._screenMDIGetTagInformation(this._screenMDIProjectID, true, false);
            this._screenMDIRegTagInformation = this._screenMDIGetTagInformation(this._screenMDIProjectID, false, false);
            this._screenMDIUndefinedTagInformation = this._screenMDIGetUndefinedTagList(this._screenMDIProjectID);
            // The undefined tags go to the front of the combined list and to the end of the
            // register list.
            for (int i = 0; i < this._screenMDIUndefinedTagInformation.Count; i++)
            {
                this._screenMDITagInformation.Add(this._screenMDIUndefinedTagInformation[i]);
                this._screenMDIRegTagInformation.Add(this._screenMDIUndefinedTagInformation[i]);
            }
            this._screenMDIRegTagInformation.TrimToSize();
            this._screenMDIBitTagInformation.TrimToSize();
            // The combined list ends up ordered as undefined tags, then register tags with the
            // undefined tags appended, then bit tags. Index 0 is therefore an undefined tag
            // whenever there is one.
            for (int i = 0; i < this._screenMDIRegTagInformation.Count; i++)
                this._screenMDITagInformation.Add(this._screenMDIRegTagInformation[i]);
            AnimationList._animListBitTagList = new string[this._screenMDIBitTagInformation.Count];
            for (int i = 0; i < this._screenMDIBitTagInformation.Count; i++)
            {
                // Each entry is formatted as "address( name )", the same form GetShapeAnimations
                // writes into TagList.
                AnimationList._animListBitTagList[i] = ((CommonConstants.Prizm3TagStructure)this._screenMDIBitTagInformation[i])._TagAddress.ToString() +
                    "( " + ((CommonConstants.Prizm3TagStructure)this._screenMDIBitTagInformation[i])._TagName.ToString() + " )";
                this._screenMDITagInformation.Add(this._screenMDIBitTagInformation[i]);
            }
        }

        /// <summary>
        /// The flash and show/hide animations of a shape into the grid's animation objects, as
        /// GetDisplayDataRegProperties reads them; the show/hide tag is the project's (SetShapeShowHide's lookup).
        /// </summary>
        private void GetShapeAnimations(Shape pShape, FlashAnimation pFlash, ShowHideAnimation pShowHide)
        {
            if (pShape.FlashAnimation)
            {
                // The tag is shown as "address( name )". IsBitTag then decides from that string
                // which set of rows applies.
                pFlash.TagList = this.GetTagAddress(pShape.FlashAnimationTagID) + "( " + this.GetTagName(pShape.FlashAnimationTagID) + " )";
                if (!this.IsBitTag(pFlash.TagList))
                {
                    // The within/outside value is stored from 1, so stored value 1 selects entry 0
                    // of the list.
                    pFlash.RegShowWhen = AnimationList._flashAnimListShowWhenRegList[Convert.ToByte(pShape.FlashWithinOutside) - 1];
                    pFlash.LowRange = pShape.FlashLowLimit;
                    pFlash.HighRange = pShape.FlashHighLimit;
                    // The shape's FlashBitTag is rewritten here to match the tag found, not only
                    // read.
                    pShape.FlashBitTag = false;
                }
                else
                {
                    pFlash.BitShowWhen = AnimationList._flashAnimListShowWhenBitList[Convert.ToByte(pShape.FlashOnOff) - 1];
                    pShape.FlashBitTag = true;
                }
                // Unlike the show-when values, the speed is used directly as a zero-based index.
                pFlash.Speed = AnimationList._flashAnimListSpeedList[Convert.ToByte(pShape.FlashSpeed)];
            }
            if (pShape.ShowHideAnimation)
            {
                // The show/hide tag is looked up through ProjectTagInformation by project ID,
                // where the flash tag uses GetTagAddress and GetTagName.
                pShowHide.TagList = ProjectTagInformation.GetTag(this._screenMDIProjectID, pShape.ShowHideAnimationTagID)._TagAddress + "( " + ProjectTagInformation.GetTag(this._screenMDIProjectID, pShape.ShowHideAnimationTagID)._TagName + " )";
                if (!this.IsBitTag(pShowHide.TagList))
                {
                    // As for flash, the stored within/outside and on/off values start at 1.
                    pShowHide.RegShowWhen = AnimationList._showHideAnimListShowWhenRegList[Convert.ToByte(pShape.ShowHideWithinOutSide) - 1];
                    pShowHide.LowRange = pShape.ShowHideLowLimit;
                    pShowHide.HighRange = pShape.ShowHideHighLimit;
                    pShape.ShowHideBitTag = false;
                }
                else
                {
                    pShowHide.BitShowWhen = AnimationList._showHideAnimListShowWhenBitList[Convert.ToByte(pShape.ShowHideOnOff) - 1];
                    pShape.ShowHideBitTag = true;
                }
            }
        }

        /// <summary>Register text displays: the reverse of SetDisplayDataRegTextProperties.</summary>
        private void GetDisplayDataRegTextProperties(int pIndex)
        {
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            Shape objShape = (Shape)this._screenMDIObjectList[pIndex];
            RegisterTextDisplayData objTextDisplay = (RegisterTextDisplayData)this._screenMDIObjectList[pIndex];
            // Reloading the tag lists comes first, since UpdateTagBrowserList and the default tag
            // below read them.
            this.LoadDisplayDataTagInformation();

            // The ranges and their texts are edited in RegisterTextRange on these shared lists.
            DisplayDataList.RegRangeLimitsList.Clear();
            DisplayDataList.RegRangeTextList.Clear();
            // Each pair keeps the same index in both lists, so range i and text i stay matched.
            for (int i = 0; i < objTextDisplay.TotalNoOfPairsOfRangeAndTexts; i++)
            {
                CommonConstants.Range objRange = new CommonConstants.Range();
                objRange.iLowLimit = objTextDisplay.LowLimit[i];
                objRange.iHighLimit = objTextDisplay.HighLimit[i];
                DisplayDataList.RegRangeLimitsList.Add(objRange);
                // Only the first LenOfText[i] bytes of the buffer are decoded as ASCII.
                DisplayDataList.RegRangeTextList.Add(asciiEncoding.GetString(objTextDisplay.Text[i], 0, objTextDisplay.LenOfText[i]));
            }

            RegisterTextDisplayDataProperties objProp = new RegisterTextDisplayDataProperties();
            objProp.UpdateTagBrowserList(this._screenMDIRegTagInformation, this._screenMDITagInformation);
            objProp.Name = objShape.ShapeName = this.GetShapeName(Convert.ToByte(objShape._shapeID));
            objProp.Id = objTextDisplay.ObjectCount.ToString();
            objProp.TopLeft = ((Rectangular)this._screenMDIObjectList[pIndex]).ShapeTL;
            objProp.BottomRight = ((Rectangular)this._screenMDIObjectList[pIndex]).ShapeBR;
            objProp.Size = ((Rectangular)this._screenMDIObjectList[pIndex]).ShapeSize;
            objProp.BackgroundColorValue = GetPaletteColor(objShape.ShapeBgColor);
            objProp.TextColorValue = GetPaletteColor(objShape.ShapeFgColor);
            objProp.Border = DisplayDataList.ListofBorders[objShape.ShapeBorder];
            objProp.Font = List.ListofPrizmFonts[objShape.ShapeFont];
            // With three range/text pairs, the row reads "3" followed by DisplayDataList.RegRange.
            objProp.Ranges = Convert.ToString(DisplayDataList.RegRangeTextList.Count) + DisplayDataList.RegRange;

            objProp.ColorSelect = List._listOfBoolValues[Convert.ToByte(objShape.ColorAnimation)];
            objProp.ShowHideSelect = List._listOfBoolValues[Convert.ToByte(objShape.ShowHideAnimation)];
            objProp.FlashSelect = List._listOfBoolValues[Convert.ToByte(objShape.FlashAnimation)];
            // While flash is selected, FlashSpeed holds Flash.Speed and the FlashSpeed row reads No Flash.
            objProp.FlashSpeed = this.SetFlashSpeed(objShape.FlashAnimation ? (byte)0 : objShape.FlashSpeed);
            if (objShape.ColorAnimation)
            {
                // The color animation fields are copied only while color animation is on.
                // Otherwise the grid object keeps its own values.
                objProp.ColorAnimation.CFillColor = objShape.TagAddressFillColor;
                objProp.ColorAnimation.CLineColor = objShape.TagAddressPenColor;
            }
            this.GetShapeAnimations(objShape, objProp.Flash, objProp.ShowHide);

            // A shape with no tag (-1) gets the first entry of the combined list. The ID is
            // written back into the shape, not only shown.
            if (objShape.ShapeIdirectAddressTagID == -1 && this._screenMDITagInformation.Count > 0)
                objShape.ShapeIdirectAddressTagID = ((CommonConstants.Prizm3TagStructure)this._screenMDITagInformation[0])._TagTagID;
            objProp.TagName = this.GetTagName(objShape.ShapeIdirectAddressTagID);

            // Tag is false only while Text is set to the object's font. Code that reads the Tag
            // during that change sees false; afterwards it reads true again.
            this.tsCmbx_FontName.Tag = false;
            this.tsCmbx_FontName.Text = objProp.Font;
            this.tsCmbx_FontName.Tag = true;
            this._screenMDIObjects.Add(objProp);
            // The shape counts as transparent when its background color index equals the selected
            // screen's background index.
            objShape.IsShapeTransparent = (objShape.ev3ScreenObject._BGColor == this.GetSelectedScreenBackgroundColorIndex());
        }

        /// <summary>Register data entries: the reverse of SetDataEntryRegProperties.</summary>
        private void GetDataEntryRegProperties(int pIndex)
        {
            Shape objShape = (Shape)this._screenMDIObjectList[pIndex];
            RegisterDataEntry objDataEntry = (RegisterDataEntry)this._screenMDIObjectList[pIndex];
            this.LoadDisplayDataTagInformation();

            RegDataEntryProperties objProp = new RegDataEntryProperties();
            // The keypad screens offered are the popup screens of the project; UpdateList, after
            // them, hands them to the grid's ScreenName and ScreenNumber lists.
            objProp.ScreenNamesList.Clear();
            objProp.ScreenNumbersList.Clear();
            for (int i = 0; i < this.ScreenInformationList.Count; i++)
            {
                // Both lists get their entries together, so a screen's name and number share the
                // same index.
                if (this.ScreenInformationList[i].btScrType == 1)
                {
                    objProp.ScreenNamesList.Add(this.ScreenInformationList[i].strScrName);
                    objProp.ScreenNumbersList.Add(this.ScreenInformationList[i].usScrNumber);
                }
            }
            // UpdateList runs after the screen lists are filled and before the tag and data-type
            // rows are set.
            objProp.UpdateList(this._screenMDIRegTagInformation, this._screenMDIBitTagInformation);
            // The show/hide rows start on the first tag they offer, and show with the enable bit rows what
            // the setter stored.
            objProp.ShowHide = new ShowHideAnimation();
            objProp.ShowHideSelect = List._listOfBoolValues[Convert.ToByte(objShape.ShowHideAnimation)];
            // The flash rows of a data entry are not kept. This call only updates the shape's
            // flags, and the FlashAnimation object passed in is dropped.
            this.GetShapeAnimations(objShape, new FlashAnimation(), objProp.ShowHide);
            objProp.EnableTaskBit = List._listOfBoolValues[Convert.ToByte(objShape.ShowHideEnableTaskBit)];
            if (objShape.ShowHideEnableTaskBit)
                objProp.EBTagAddress = ProjectTagInformation.GetTag(this._screenMDIProjectID, objShape.ShapeTouchActionTagID)._TagAddress;

            objProp.Name = objShape.ShapeName = this.GetShapeName(Convert.ToByte(objShape._shapeID));
            objProp.Id = objDataEntry.ObjectCount.ToString();
            objProp.TopLeft = ((Rectangular)this._screenMDIObjectList[pIndex]).ShapeTL;
            objProp.BottomRight = ((Rectangular)this._screenMDIObjectList[pIndex]).ShapeBR;
            objProp.Size = ((Rectangular)this._screenMDIObjectList[pIndex]).ShapeSize;
            objProp.BackgroundColorValue = GetPaletteColor(objShape.ShapeBgColor);
            objProp.TextColorValue = GetPaletteColor(objShape.ShapeFgColor);
            objProp.Border = DisplayDataList.ListofBorders[objShape.ShapeBorder];
            objProp.Font = List.ListofPrizmFonts[objShape.ShapeFont];
            // Only a missing direct tag (-1) is replaced, by the first register tag, and the
            // indirect tag ID is set to the same value.
            if (objShape.ShapeDirectAddressTagID == -1 && this._screenMDIRegTagInformation.Count > 0)
                objShape.ShapeIdirectAddressTagID = objShape.ShapeDirectAddressTagID = ((CommonConstants.Prizm3TagStructure)this._screenMDIRegTagInformation[0])._TagTagID;
            objProp.TagName = this.GetTagName(objShape.ShapeDirectAddressTagID);
            // The tag, set first, gives the data type list; DataType is a NumberType.
            int iDataTypePlace = DisplayDataList.GetDataTypePlace(objDataEntry.DataType);
            // A place beyond the list leaves the grid's DataType as it was.
            if (iDataTypePlace < DisplayDataList.RegDataTypeList.Count)
                objProp.DataType = DisplayDataList.RegDataTypeList[iDataTypePlace];
            // An ASCII entry keeps its Length. Every other type keeps its digit count and decimal
            // point instead.
            if (objDataEntry.DataType != Convert.ToByte(NumberType.ASCII))
            {
                objProp.Format.NumberOfDigits = objDataEntry.NumberOfDigits;
                objProp.Format.DecimalPointFromRight = objDataEntry.DecimalPoint;
            }
            else
                objProp.Length = objDataEntry.Length;
            objProp.ByteOrder = List._listOfByteOrderBoolValues[objDataEntry.ByteOrder];
            objProp.ClearAsciiBuff = List._listOfBoolValues[Convert.ToByte(objDataEntry.ClearAsciiBuff)];
            // The stored operation values index RegOperationList directly, from 0.
            objProp.FirstOperation = DisplayDataList.RegOperationList[objDataEntry.FirstOperation];
            objProp.SecondOperation = DisplayDataList.RegOperationList[objDataEntry.SecondOperation];
            objProp.FirstOperand = objDataEntry.FirstOperand;
            objProp.SecondOperand = objDataEntry.SecondOperand;
            objProp.Hidedataflag = List._listOfBoolValues[Convert.ToByte(objDataEntry.Hidedataflag)];

            objProp.Keypad = List._listOfBoolValues[Convert.ToByte(objDataEntry.Keypad)];
            // The keypad screen the entry holds, 0 (Screen0, as Compile names it) while none is picked.
            objProp.ScreenNumber = objDataEntry.PopUpScreenNumber;

            this.tsCmbx_FontName.Tag = false;
            this.tsCmbx_FontName.Text = objProp.Font;
            this.tsCmbx_FontName.Tag = true;
            this._screenMDIObjects.Add(objProp);
            objShape.IsShapeTransparent = (objShape.ev3ScreenObject._BGColor == this.GetSelectedScreenBackgroundColorIndex());
        }

        /// <summary>Text objects: the reverse of SetTextObjectProperties.</summary>
        private void GetTextObjectPoperties(int pIndex)
        {
            // The same object is used both as a Shape and as a TextObject.
            Shape objShape = (Shape)this._screenMDIObjectList[pIndex];
            TextObject objText = (TextObject)this._screenMDIObjectList[pIndex];
            this.LoadDisplayDataTagInformation();

            TextObjectProperties objProp = new TextObjectProperties();
            objProp.UpdateTagBrowserList(this._screenMDITagInformation);
            objProp.Name = objShape.ShapeName = this.GetShapeName(Convert.ToByte(objShape._shapeID));
            objProp.TopLeft = objShape.ShapeTL;
            objProp.BottomRight = objShape.ShapeBR;
            // A font index outside the list leaves the grid's Font as it was, and so does a border
            // outside BorderStyle.
            if (objText.FontIndex >= 0 && objText.FontIndex < List.ListofPrizmFonts.Length)
                objProp.Font = List.ListofPrizmFonts[objText.FontIndex];
            if (objShape.ShapeBorder < TextObjectvalue.BorderStyle.Length)
                objProp.TextBorder = TextObjectvalue.BorderStyle[objShape.ShapeBorder];
            // SetTextObjectProperties stores the flash entries 0..3 as 0, 128, 129 and 130.
            switch (objShape.FlashScrollSpeed)
            {
                // Any stored value other than 128, 129 or 130, including 0, shows Flash entry 0.
                case 128: objProp.Flash = TextObjectvalue.Flash[1]; break;
                case 129: objProp.Flash = TextObjectvalue.Flash[2]; break;
                case 130: objProp.Flash = TextObjectvalue.Flash[3]; break;
                default: objProp.Flash = TextObjectvalue.Flash[0]; break;
            }
            // Text and fill colors are copied as stored, without the GetPaletteColor lookup used
            // by the other objects.
            objProp.FontColorValue = objShape.ShapeTextColor;
            objProp.BackColorValue = objShape.ShapeFillColor;
            objProp.Text = objText.TextObjectText;

            objProp.ColorSelect = List._listOfBoolValues[Convert.ToByte(objShape.ColorAnimation)];
            objProp.ShowHideSelect = List._listOfBoolValues[Convert.ToByte(objShape.ShowHideAnimation)];
            objProp.FlashSelect = List._listOfBoolValues[Convert.ToByte(objShape.FlashAnimation)];
            if (objShape.ColorAnimation)
            {
                objProp.ColorAnimation.CFillColor = objShape.TagAddressFillColor;
                objProp.ColorAnimation.CLineColor = objShape.TagAddressPenColor;
            }
            // Text objects keep their flash animation rows in FlashAnimation, because the Flash
            // row holds the flash speed entry.
            this.GetShapeAnimations(objShape, objProp.FlashAnimation, objProp.ShowHide);

            this.tsCmbx_FontName.Tag = false;
            this.tsCmbx_FontName.Text = objProp.Font;
            this.tsCmbx_FontName.Tag = true;
            this._screenMDIObjects.Add(objProp);
        }
    }
}
