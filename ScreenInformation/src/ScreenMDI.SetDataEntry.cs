/*
 * Copies edits from the property grid onto the shape objects of the screen for four kinds of
 * object: text, line, register data entry and coil data entry. Each method reads a grid object
 * from _screenMDIObjects at pPropertyGridObjectIndex and writes onto the shape at
 * pSelectedObjIndex in _screenMDIObjectList, so callers must pass indices whose entries have the
 * expected types, or the casts throw. Yes/no rows arrive as strings and are compared against
 * entries of List._listOfBoolValues. Dropdown texts become stored indices, either through loops
 * over lookup arrays or through helpers such as GetTagID, GetColorIndex and GetPrizmFontIndex. The
 * two data-entry methods also write corrected corners or size back to the grid object, so grid and
 * shape agree.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;

namespace ScreenInformation
{
    public partial class ScreenMDI : Form
    {
        /// <summary>
        /// Copies a text object's grid values onto the selected shape. That shape must be
        /// Rectangular for the corner casts and a TextObject for the text casts, or an
        /// InvalidCastException is thrown. Dropdown strings become indices by scanning their lookup
        /// arrays, and a value found in none leaves the shape's old setting as it was. Animation
        /// blocks that are switched off only clear their flag, so tag IDs, colors and limits from
        /// an earlier edit stay on the shape.
        /// </summary>
        private void SetTextObjectProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            // Both locals are set only when a match is found, and they serve just to pass the
            // position to Convert.ToByte.
            int lSelectedFont;
            int lSelectedBorder;
            // The grid object at pPropertyGridObjectIndex must be TextObjectProperties, or this
            // cast throws; pSelectedObjIndex picks the shape to change in _screenMDIObjectList.
            TextObjectProperties lTextObjectProperties = (TextObjectProperties)_screenMDIObjects[pPropertyGridObjectIndex];
			((ClassList.Shape)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = lTextObjectProperties.TopLeft;
			((ClassList.Shape)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = lTextObjectProperties.BottomRight;
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = lTextObjectProperties.Name;
            // The font is the position of the first matching name in List.ListofPrizmFonts; for
            // example, a font at position 2 gives ShapeFont 2 and FontIndex 2. Convert.ToByte
            // throws if the match sits at position 256 or beyond.
            for (int lItr = 0; lItr < List.ListofPrizmFonts.Length; lItr++)
            {
                if (lTextObjectProperties.Font == List.ListofPrizmFonts[lItr])
                {
                    lSelectedFont = lItr;
					((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFont = Convert.ToByte(lSelectedFont);
					((ClassList.TextObject)_screenMDIObjectList[pSelectedObjIndex]).FontIndex = (int)Convert.ToByte(lItr);
                    // Stopping at the first hit keeps the earlier position if a name appears twice
                    // in the list.
                    break;
                }
            }
            // Unlike the font loop this one has no break, so if the same border text appears more
            // than once, the last position wins.
            for (int lItr = 0; lItr < TextObjectvalue.BorderStyle.Length; lItr++)
            {
                if (lTextObjectProperties.TextBorder == TextObjectvalue.BorderStyle[lItr])
                {
                    lSelectedBorder = lItr;
					((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBorder =Convert.ToByte( lSelectedBorder);
                }
            }
            // The flash row's position becomes a code: position 0 stays 0, and positions 1, 2 and
            // 3 become 128, 129 and 130, so picking position 2 stores FlashScrollSpeed 129.
            for (int lItr = 0; lItr < TextObjectvalue.Flash.Length; lItr++)
            {
                if (lTextObjectProperties.Flash == TextObjectvalue.Flash[lItr])
                {
                    // The code is kept in the form field _screenMDITextObjFlashIndex rather than a
                    // local, so its value outlives this call.
                    if (lItr == 0)
                        _screenMDITextObjFlashIndex = 0;
                    else if (lItr == 1)
                        _screenMDITextObjFlashIndex = 128;
                    else if (lItr == 2)
                        _screenMDITextObjFlashIndex = 129;
                    else if (lItr == 3)
                        _screenMDITextObjFlashIndex = 130;

					((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashScrollSpeed = Convert.ToByte(_screenMDITextObjFlashIndex);
                }
            }
			((ClassList.Shape)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTextColor = lTextObjectProperties.FontColorValue;
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFillColor = lTextObjectProperties.BackColorValue;
			((ClassList.TextObject)_screenMDIObjectList[pSelectedObjIndex]).TextObjectText = lTextObjectProperties.Text;
            // A yes/no row counts as on only when its text equals the _listOfBoolValues entry at
            // the position of BoolValues.True. Text objects take both a pen and a fill color for
            // color animation.
            if (lTextObjectProperties.ColorSelect == Convert.ToString(List._listOfBoolValues.GetValue((int)Convert.ToByte(ClassList.BoolValues.True))))
            {
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = true;
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressPenColor =
                    lTextObjectProperties.ColorAnimation.CLineColor;
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressFillColor =
                    lTextObjectProperties.ColorAnimation.CFillColor;
            }
            else
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = false;

            // Flash setup splits on BitTag: a register tag gets a low/high range and a
            // within/outside choice, while a bit tag gets an on/off choice. The tag ID and the
            // speed are set in either case.
            if (lTextObjectProperties.FlashSelect == Convert.ToString(List._listOfBoolValues.GetValue((int)Convert.ToByte(ClassList.BoolValues.True))))
            {
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = true;
                
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashBitTag = lTextObjectProperties.FlashAnimation.BitTag;
                // Register branch: only the limits and the within/outside flag are written here,
                // so FlashOnOff keeps whatever value the shape already had.
                if (!lTextObjectProperties.FlashAnimation.BitTag)
                {
                    //Register
					((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashLowLimit = lTextObjectProperties.FlashAnimation.LowRange;
					((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashHighLimit = lTextObjectProperties.FlashAnimation.HighRange;
                    // The ShowWhen enum value minus one is the position in the show-when list, so
                    // the text is compared against the list entry for Within, and any other text
                    // is stored as Outside.
                    if (lTextObjectProperties.FlashAnimation.RegShowWhen ==
                        Convert.ToString(AnimationList._flashAnimListShowWhenRegList.GetValue(Convert.ToByte(ClassList.ShowWhen.Within) - 1)))
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = (byte)ClassList.ShowWhenIndex.Within;
                    else
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = (byte)ClassList.ShowWhenIndex.Outside;
                }
                else
                {
                    //Coil
                    if (lTextObjectProperties.FlashAnimation.BitShowWhen ==
                        Convert.ToString(AnimationList._flashAnimListShowWhenBitList.GetValue(Convert.ToByte(ClassList.ShowWhen.On) - 1)))
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = (byte)ClassList.ShowWhenIndex.On;
                    else
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = (byte)ClassList.ShowWhenIndex.Off;
                }
                
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimationTagID = GetTagID(lTextObjectProperties.FlashAnimation.TagList);
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpeed(lTextObjectProperties.FlashAnimation.Speed);
            }
            else
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = false;

            // Show/hide follows the same register/bit split as flash but uses the show-hide lists
            // and limits, and it sets no speed.
            if (lTextObjectProperties.ShowHideSelect == Convert.ToString(List._listOfBoolValues.GetValue((int)Convert.ToByte(ClassList.BoolValues.True))))
            {
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = true;
                
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideBitTag = lTextObjectProperties.ShowHide.BitTag;
                if (!lTextObjectProperties.ShowHide.BitTag)
                {
                    //Register
					((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideLowLimit = lTextObjectProperties.ShowHide.LowRange;
					((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideHighLimit = lTextObjectProperties.ShowHide.HighRange;
                    // As with flash, only the exact Within entry gives Within, and anything else
                    // is stored as Outside.
                    if (lTextObjectProperties.ShowHide.RegShowWhen ==
                        Convert.ToString(AnimationList._showHideAnimListShowWhenRegList.GetValue(Convert.ToByte(ClassList.ShowWhen.Within) - 1)))
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = (byte)ClassList.ShowWhenIndex.Within;
                    else
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = (byte)ClassList.ShowWhenIndex.Outside;
                }
                else
                {
                    //Coil
                    if (lTextObjectProperties.ShowHide.BitShowWhen ==
                        Convert.ToString(AnimationList._showHideAnimListShowWhenBitList.GetValue(Convert.ToByte(ClassList.ShowWhen.On) - 1)))
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = (byte)ClassList.ShowWhenIndex.On;
                    else
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = (byte)ClassList.ShowWhenIndex.Off;
                }
                
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimationTagID = GetTagID(lTextObjectProperties.ShowHide.TagList);
            }
            else
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = false;
            // Putting the font name into the toolbar combo keeps the toolbar showing the font of
            // the object just edited.
            tsCmbx_FontName.Text = lTextObjectProperties.Font;
        }

        /// <summary>
        /// Copies a line's grid values onto the selected shape, which must be a ClassList.Line for
        /// the point casts. The start and end points go into ShapeTL and ShapeBR, and each of the
        /// four coordinates gets its own indirect-address tag ID through GetTagID. Unlike text
        /// objects, a line sets no font, border or fill here and leaves the toolbar font combo
        /// alone.
        /// </summary>
        private void SetLineProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            // The cast throws if the grid object at that index is not LineProperties.
            LineProperties lLineProperty = (LineProperties)_screenMDIObjects[pPropertyGridObjectIndex];

            ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = lLineProperty.Name;
			((ClassList.Shape)(ClassList.Line)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = lLineProperty.StartPoint;
			((ClassList.Shape)(ClassList.Line)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = lLineProperty.EndPoint;
			((ClassList.Shape)(ClassList.Line)_screenMDIObjectList[pSelectedObjIndex]).ShapeLineColor = lLineProperty.LineColorValue;
			((ClassList.Line)_screenMDIObjectList[pSelectedObjIndex]).LineStartXIndirectAddressTagID = GetTagID(lLineProperty.StartXTagAddress);
			((ClassList.Line)_screenMDIObjectList[pSelectedObjIndex]).LineStartYIndirectAddressTagID = GetTagID(lLineProperty.StartYTagAddress);
			((ClassList.Line)_screenMDIObjectList[pSelectedObjIndex]).LineEndXIndirectAddressTagID = GetTagID(lLineProperty.EndXTagAddress);
			((ClassList.Line)_screenMDIObjectList[pSelectedObjIndex]).LineEndYIndirectAddressTagID = GetTagID(lLineProperty.EndYTagAddress);

            // Lines have no fill, so color animation stores only the pen color; when it is off,
            // only the flag is cleared.
            if (lLineProperty.ColorSelect == Convert.ToString(List._listOfBoolValues.GetValue((int)Convert.ToByte(ClassList.BoolValues.True))))
            {
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = true;
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressPenColor = lLineProperty.ColorAnimation.CLineColor;
            }
            else
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = false;

            // The FlashSpeed row (read-only while flash is selected) is taken first, so the
            // Flash.Speed set inside this block is the one kept when flash is selected.
            ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpd(lLineProperty.FlashSpeed);
            // This uses the same register/bit split as for text objects; when flash is off, the
            // flag is cleared and the FlashSpeed row set just above stays on the shape.
            if (lLineProperty.FlashSelect == Convert.ToString(List._listOfBoolValues.GetValue((int)Convert.ToByte(ClassList.BoolValues.True))))
            {
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = true;

				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashBitTag = lLineProperty.Flash.BitTag;
                if (!lLineProperty.Flash.BitTag)
                {
                    //Register
					((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashLowLimit = lLineProperty.Flash.LowRange;
					((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashHighLimit = lLineProperty.Flash.HighRange;
                    if (lLineProperty.Flash.RegShowWhen ==
                        Convert.ToString(AnimationList._flashAnimListShowWhenRegList.GetValue(Convert.ToByte(ClassList.ShowWhen.Within) - 1)))
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = (byte)ClassList.ShowWhenIndex.Within;
                    else
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = (byte)ClassList.ShowWhenIndex.Outside;
                }
                else
                {
                    //Coil
                    if (lLineProperty.Flash.BitShowWhen ==
                        Convert.ToString(AnimationList._flashAnimListShowWhenBitList.GetValue(Convert.ToByte(ClassList.ShowWhen.On) - 1)))
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = (byte)ClassList.ShowWhenIndex.On;
                    else
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = (byte)ClassList.ShowWhenIndex.Off;
                }

				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimationTagID = GetTagID(lLineProperty.Flash.TagList);
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpeed(lLineProperty.Flash.Speed);
            }
            else
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = false;

            // Show/hide mirrors the text object code: register tags store a range with
            // within/outside, bit tags store on/off, and then the tag ID is set.
            if (lLineProperty.ShowHideSelect == Convert.ToString(List._listOfBoolValues.GetValue((int)Convert.ToByte(ClassList.BoolValues.True))))
            {
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = true;

				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideBitTag = lLineProperty.ShowHide.BitTag;
                if (!lLineProperty.ShowHide.BitTag)
                {
                    //Register
					((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideLowLimit = lLineProperty.ShowHide.LowRange;
					((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideHighLimit = lLineProperty.ShowHide.HighRange;
                    if (lLineProperty.ShowHide.RegShowWhen ==
                        Convert.ToString(AnimationList._showHideAnimListShowWhenRegList.GetValue(Convert.ToByte(ClassList.ShowWhen.Within) - 1)))
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = (byte)ClassList.ShowWhenIndex.Within;
                    else
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = (byte)ClassList.ShowWhenIndex.Outside;
                }
                else
                {
                    //Coil
                    if (lLineProperty.ShowHide.BitShowWhen ==
                        Convert.ToString(AnimationList._showHideAnimListShowWhenBitList.GetValue(Convert.ToByte(ClassList.ShowWhen.On) - 1)))
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = (byte)ClassList.ShowWhenIndex.On;
                    else
						((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = (byte)ClassList.ShowWhenIndex.Off;
                }

				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimationTagID = GetTagID(lLineProperty.ShowHide.TagList);
            }
            else
				((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = false;
        }

        /// <summary>
        /// Copies a register data entry field's grid values onto the selected shape, which must be
        /// Rectangular and a RegisterDataEntry. Byte order is stored as 1 when the row equals
        /// _listOfByteOrderBoolValues[1] and as 0 otherwise. ClearAsciiBuff and Hidedataflag are
        /// true only when their rows equal _listOfBoolValues[1]. Both the direct and the indirect
        /// tag IDs come from the same TagAddress row.
        /// </summary>
        private void SetDataEntryRegProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            Size lSize = new Size(0, 0);
            Point lPoint = new Point(0, 0);
            RegDataEntryProperties lRegDataEntryProperties = (RegDataEntryProperties)_screenMDIObjects[pPropertyGridObjectIndex];
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = lRegDataEntryProperties.Name;
			// Show/hide is handed to SetShapeShowHide here, together with the enable-task bit and
			// its tag, instead of being written inline as in the text and line methods.
			this.SetShapeShowHide((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex], lRegDataEntryProperties.ShowHideSelect, lRegDataEntryProperties.ShowHide, lRegDataEntryProperties.EnableTaskBit, lRegDataEntryProperties.EBTagAddress);
			// The old corners must be read before the new ones are assigned below; reading them
			// afterwards would make the change check always see them as equal.
			Point lOldTL = ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL;
			Point lOldBR = ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR;
			((ClassList.Shape)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = lRegDataEntryProperties.TopLeft;
			((ClassList.Shape)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = lRegDataEntryProperties.BottomRight;
            // lSize is the box implied by the grid corners; for example, TopLeft (10,20) and
            // BottomRight (110,60) give 100 x 40.
            lSize.Width = lRegDataEntryProperties.BottomRight.X - lRegDataEntryProperties.TopLeft.X;
            lSize.Height = lRegDataEntryProperties.BottomRight.Y - lRegDataEntryProperties.TopLeft.Y;
			// Corner edits take precedence: when either corner moved, the grid's Size row is
			// replaced by the size the corners imply.
			if (lRegDataEntryProperties.BottomRight != lOldBR ||
                lRegDataEntryProperties.TopLeft != lOldTL)
            {
                lRegDataEntryProperties.Size = lSize;
				((ClassList.Shape)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = lRegDataEntryProperties.TopLeft;
				((ClassList.Shape)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = lRegDataEntryProperties.BottomRight;
            }

            // lSize differs from Size in the case where the corners stayed put but the Size row
            // was edited. Then TopLeft is kept and BottomRight is derived from it; for example,
            // TopLeft (10,20) with Size edited to 50 x 30 gives BottomRight (60,50).
            if (lSize != lRegDataEntryProperties.Size)
            {
				((ClassList.Shape)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = lRegDataEntryProperties.TopLeft;
				lPoint.X = lRegDataEntryProperties.Size.Width + lRegDataEntryProperties.TopLeft.X;
				lPoint.Y = lRegDataEntryProperties.Size.Height + lRegDataEntryProperties.TopLeft.Y;
				((ClassList.Shape)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = lPoint;
                // Writing the new corner back keeps the grid's BottomRight row in step with the
                // shape.
                lRegDataEntryProperties.BottomRight = lPoint;
            }

			((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = lRegDataEntryProperties.Size;
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBgColor = GetColorIndex(lRegDataEntryProperties.BackgroundColorValue);
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFgColor = GetColorIndex(lRegDataEntryProperties.TextColorValue);
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBorder = GetBorderIndex(lRegDataEntryProperties.Border);
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFont = GetPrizmFontIndex(lRegDataEntryProperties.Font);
            // DataType comes from the position of the matching text in RegDataTypeList, passed
            // through GetNumberType. There is no break, and with no match the shape keeps its
            // earlier DataType.
            for (int i = 0; i < DisplayDataList.RegDataTypeList.Count; i++)
            {
                if (lRegDataEntryProperties.DataType == DisplayDataList.RegDataTypeList[i])
					((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).DataType = DisplayDataList.GetNumberType(i);
            }

            // Only ASCII fields use Length, and every other number type uses digit count and
            // decimal places instead. The setting not chosen is left as it was on the shape.
            if (!(((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).DataType ==
                  Convert.ToByte(ClassList.NumberType.ASCII)))
            {
				((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).NumberOfDigits = lRegDataEntryProperties.Format.NumberOfDigits;
				((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).DecimalPoint = lRegDataEntryProperties.Format.DecimalPointFromRight;
            }
            else
            {
				((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).Length = lRegDataEntryProperties.Length;
            }
			((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).ByteOrder = Convert.ToByte(lRegDataEntryProperties.ByteOrder == List._listOfByteOrderBoolValues[1]);
			((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).ClearAsciiBuff = lRegDataEntryProperties.ClearAsciiBuff == List._listOfBoolValues[1];

			((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).FirstOperation = GetOperationIndex(lRegDataEntryProperties.FirstOperation);
			((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).SecondOperation = GetOperationIndex(lRegDataEntryProperties.SecondOperation);
			((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).FirstOperand = lRegDataEntryProperties.FirstOperand;
			((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).SecondOperand = lRegDataEntryProperties.SecondOperand;
			((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).Hidedataflag = lRegDataEntryProperties.Hidedataflag == List._listOfBoolValues[1];

            // With the keypad on, the pop-up screen number is stored and passed to the task
            // manager along with the active screen number and this field's object number.
            // Convert.ToUInt16 throws if either of those lies outside 0 to 65535. With the keypad
            // off, ScreenNumber is set to 0 and no task information is written.
            if (lRegDataEntryProperties.Keypad == Convert.ToString(List._listOfBoolValues.GetValue((int)Convert.ToByte(ClassList.BoolValues.True))))
            {
				((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).Keypad = true;
				((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).PopUpScreenNumber = lRegDataEntryProperties.ScreenNumber;

                // The first press task of the field opens the keypad screen and is linked to the active
                // screen and object number. This needs at least one press task, otherwise indexing [0] throws.
                ClassList.TaskManager.SetDataEntryInofrmation(((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).GetPressTaskIDList()[0],
                ((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).PopUpScreenNumber,
                Convert.ToUInt16(ClassList.CommonConstants.iActiveScreenNumber),
                Convert.ToUInt16(((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).ev3ScreenObject._ObjectNumber));
            }
            else
            {
				((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).Keypad = false;
				((ClassList.RegisterDataEntry)_screenMDIObjectList[pSelectedObjIndex]).ScreenNumber = 0;
            }

			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeDirectAddressTagID = GetTagID(lRegDataEntryProperties.TagAddress);
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeIdirectAddressTagID = GetTagID(lRegDataEntryProperties.TagAddress);

            // As for text objects, the toolbar font combo shows the font just applied.
            tsCmbx_FontName.Text = lRegDataEntryProperties.Font;
        }

        /// <summary>
        /// Copies a coil data entry field's grid values onto the selected shape, which must be
        /// Rectangular and a CoilDataEntry, using the same corner/size handling and helper lookups
        /// as register entries. The on and off captions are stored as ASCII bytes, with their
        /// lengths in SizeOfOnText and SizeOfOffText. Convert.ToByte throws when a caption is
        /// longer than 255 characters. The arrays allocated from those sizes are replaced straight
        /// away by the arrays GetBytes returns. Unlike the register method, no task manager call is
        /// made.
        /// </summary>
        private void SetDataEntryCoilProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            Size lSize = new Size(0, 0);
            Point lPoint = new Point(0, 0);
            // ASCIIEncoding turns characters outside the ASCII range into '?', so the stored
            // caption bytes can differ from the typed text.
            ASCIIEncoding lAscii = new ASCIIEncoding();
            CoilDataEntryProperties lCoilDataEntryProperties = (CoilDataEntryProperties)_screenMDIObjects[pPropertyGridObjectIndex];
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = lCoilDataEntryProperties.Name;
			// As for register entries, show/hide and the enable-task bit go through
			// SetShapeShowHide.
			this.SetShapeShowHide((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex], lCoilDataEntryProperties.ShowHideSelect, lCoilDataEntryProperties.ShowHide, lCoilDataEntryProperties.EnableTaskBit, lCoilDataEntryProperties.EBTagAddress);
			// These are captured before the new corners are assigned, so the check below can tell
			// whether the corners were edited.
			Point lOldTL = ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL;
			Point lOldBR = ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR;
			((ClassList.Shape)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = lCoilDataEntryProperties.TopLeft;
			((ClassList.Shape)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = lCoilDataEntryProperties.BottomRight;
            // The arithmetic matches register entries: TopLeft (0,0) and BottomRight (80,24) give
            // 80 x 24.
            lSize.Width = lCoilDataEntryProperties.BottomRight.X - lCoilDataEntryProperties.TopLeft.X;
            lSize.Height = lCoilDataEntryProperties.BottomRight.Y - lCoilDataEntryProperties.TopLeft.Y;
			// A moved corner wins over the Size row, which is overwritten with the size the
			// corners imply.
			if (lCoilDataEntryProperties.BottomRight != lOldBR ||
                lCoilDataEntryProperties.TopLeft != lOldTL)
            {
                lCoilDataEntryProperties.Size = lSize;
				((ClassList.Shape)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = lCoilDataEntryProperties.TopLeft;
				((ClassList.Shape)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = lCoilDataEntryProperties.BottomRight;
            }

            // Only a Size edit with unchanged corners leaves lSize and Size different. TopLeft
            // stays fixed and BottomRight is rebuilt; for example, TopLeft (0,0) with Size 40 x 24
            // gives (40,24).
            if (lSize != lCoilDataEntryProperties.Size)
            {
				((ClassList.Shape)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = lCoilDataEntryProperties.TopLeft;
				lPoint.X = lCoilDataEntryProperties.Size.Width + lCoilDataEntryProperties.TopLeft.X;
				lPoint.Y = lCoilDataEntryProperties.Size.Height + lCoilDataEntryProperties.TopLeft.Y;
				((ClassList.Shape)(ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = lPoint;
                lCoilDataEntryProperties.BottomRight = lPoint;
            }

			((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = lCoilDataEntryProperties.Size;
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBgColor = GetColorIndex(lCoilDataEntryProperties.BackgroundColorValue);
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFgColor = GetColorIndex(lCoilDataEntryProperties.TextColorValue);
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBorder = GetBorderIndex(lCoilDataEntryProperties.Border);
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFont = GetPrizmFontIndex(lCoilDataEntryProperties.Font);
			((ClassList.CoilDataEntry)_screenMDIObjectList[pSelectedObjIndex]).SizeOfOnText = Convert.ToByte(lCoilDataEntryProperties.OnText.Length);
			((ClassList.CoilDataEntry)_screenMDIObjectList[pSelectedObjIndex]).SizeOfOffText = Convert.ToByte(lCoilDataEntryProperties.OffText.Length);
			((ClassList.CoilDataEntry)_screenMDIObjectList[pSelectedObjIndex]).OnText = new Byte[((ClassList.CoilDataEntry)_screenMDIObjectList[pSelectedObjIndex]).SizeOfOnText];
			((ClassList.CoilDataEntry)_screenMDIObjectList[pSelectedObjIndex]).OffText = new Byte[((ClassList.CoilDataEntry)_screenMDIObjectList[pSelectedObjIndex]).SizeOfOffText];
			((ClassList.CoilDataEntry)_screenMDIObjectList[pSelectedObjIndex]).OnText = lAscii.GetBytes(lCoilDataEntryProperties.OnText);
			((ClassList.CoilDataEntry)_screenMDIObjectList[pSelectedObjIndex]).OffText = lAscii.GetBytes(lCoilDataEntryProperties.OffText);
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeDirectAddressTagID = GetTagID(lCoilDataEntryProperties.TagAddress);
			((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeIdirectAddressTagID = GetTagID(lCoilDataEntryProperties.TagAddress);
			((ClassList.CoilDataEntry)_screenMDIObjectList[pSelectedObjIndex]).PopUpScreenNumber = lCoilDataEntryProperties.ScreenNumber;

            // PopUpScreenNumber was already copied above regardless of the keypad choice. This
            // block only sets the Keypad flag and ScreenNumber, which becomes 0 when the keypad is
            // off.
            if (lCoilDataEntryProperties.Keypad == Convert.ToString(List._listOfBoolValues.GetValue((int)Convert.ToByte(ClassList.BoolValues.True))))
            {
				((ClassList.CoilDataEntry)_screenMDIObjectList[pSelectedObjIndex]).Keypad = true;
				((ClassList.CoilDataEntry)_screenMDIObjectList[pSelectedObjIndex]).ScreenNumber = lCoilDataEntryProperties.ScreenNumber;
            }
            else
            {
				((ClassList.CoilDataEntry)_screenMDIObjectList[pSelectedObjIndex]).Keypad = false;
				((ClassList.CoilDataEntry)_screenMDIObjectList[pSelectedObjIndex]).ScreenNumber = 0;
            }

            // The toolbar font combo shows the coil field's font once the edit is applied.
            tsCmbx_FontName.Text = lCoilDataEntryProperties.Font;
        }
    }
}
