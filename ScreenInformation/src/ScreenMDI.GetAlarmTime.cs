/*
 * Builds property-grid objects for an alarm-window or time shape picked on the screen designer.
 * Each method reloads the project's bit and register tags, merges them into one combined list, and
 * rebuilds the shared bit-tag display strings. It then copies colors, border, bounds, name and
 * animation settings from the shape at the given index into a new properties object and appends
 * that object to _screenMDIObjects. Both methods also write back to the shape: its ShapeName, the
 * bit-tag flag of each enabled animation, and IsShapeTransparent. The entry at the index must be
 * castable to every type the method casts it to, or the cast throws.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Drawing.Printing;

using ClassList;

namespace ScreenInformation
{
    public partial class ScreenMDI : Form
    {
        /// <summary>
        /// The entry at pIndex is cast to Shape, Rectangular and NewAlarmWindow, so it must be all
        /// three at once.
        /// </summary>
        private void GetAlarmPoperties(int pIndex)
        {
            #region Get BitTag and RegTag
            _screenMDIBitTagInformation.Clear();
            _screenMDIRegTagInformation.Clear();
            // The combined list is reused and only appended to below, so clearing it keeps tags
            // from piling up across calls.
            _screenMDITagInformation.Clear();
                
            // Each call replaces the list object rather than filling the cleared one; the call
            // with true feeds the bit-tag list and the call with false the register-tag list.
            _screenMDIBitTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, true, false);
            _screenMDIRegTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, false, false);
            // TrimToSize only drops spare capacity; Count and order stay the same.
            _screenMDIRegTagInformation.TrimToSize();
            _screenMDIBitTagInformation.TrimToSize();

            // Register tags go in first and bit tags after them. With 3 registers and 2 bits,
            // indices 0 to 2 of the combined list hold registers and 3 to 4 hold bits.
            for (int i = 0; i < _screenMDIRegTagInformation.Count; i++)
                _screenMDITagInformation.Add(_screenMDIRegTagInformation[i]);
            // The shared static bit-tag array is replaced on every call and sized to the bit
            // count. Each entry has the form address + "( " + name + " )", the same form used for
            // the animation TagList strings below.
            AnimationList._animListBitTagList = new string[_screenMDIBitTagInformation.Count];
            for (int i = 0; i < _screenMDIBitTagInformation.Count; i++)
            {
                AnimationList._animListBitTagList[i] = ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[i])._TagAddress.ToString() + "( " + ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[i])._TagName.ToString() + " )";
                _screenMDITagInformation.Add(_screenMDIBitTagInformation[i]);
            }
            #endregion

            _screenMDIAlarmProperties = new AlarmWindowProperties();
            // The tag browser receives the combined register-then-bit list.
            _screenMDIAlarmProperties.UpdateTagBrowserList(_screenMDITagInformation);
            
            // The color index selects a row of ColorArray, and columns 0, 1 and 2 go to the
            // three-argument Color.FromArgb as red, green and blue with alpha 255. Values outside
            // 0 to 255 make FromArgb throw ArgumentException.
            _screenMDIAlarmProperties.FontColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeFgColor, 0],
                                                                      CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeFgColor, 1],
                                                                      CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeFgColor, 2]);
            _screenMDIAlarmProperties.BackColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeBgColor, 0],
                                                                      CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeBgColor, 1],
                                                                      CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeBgColor, 2]);
            // The alarm window uses the border-style list from TimeValue, indexed by the stored
            // border value converted to int.
            _screenMDIAlarmProperties.Border = TimeValue._borderstyle[Convert.ToInt32(((NewAlarmWindow)_screenMDIObjectList[pIndex]).ev3ScreenObject._Border)];
            _screenMDIAlarmProperties.TopLeft = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL;
            _screenMDIAlarmProperties.BottomRight = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR;
            // The chained assignment stores the generated name on the shape first and then on the
            // properties object. Convert.ToByte throws OverflowException if _shapeID is outside 0
            // to 255.
            _screenMDIAlarmProperties.Name = ((Shape)_screenMDIObjectList[pIndex]).ShapeName = GetShapeName(Convert.ToByte(((Shape)_screenMDIObjectList[pIndex])._shapeID));


            // Convert.ToByte turns false into 0 and true into 1, which index the bool-value list.
            _screenMDIAlarmProperties.ShowHideSelect = List._listOfBoolValues[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)];
            if (((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimation)
            {
                // The tag string uses the same "address( name )" form as the bit-tag list, and
                // IsBitTag on that string decides the branch.
                _screenMDIAlarmProperties.ShowHide.TagList = GetTagAddress(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + "( " + GetTagName(((Shape)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + " )";
                if (IsBitTag(_screenMDIAlarmProperties.ShowHide.TagList) == false)
                {
                    // The stored within/outside value is 1-based: a value of 1 selects entry 0 of
                    // the register show-when list.
                    _screenMDIAlarmProperties.ShowHide.RegShowWhen = AnimationList._showHideAnimListShowWhenRegList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideWithinOutSide) - 1];
                    _screenMDIAlarmProperties.ShowHide.LowRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideLowLimit;
                    _screenMDIAlarmProperties.ShowHide.HighRange = ((Shape)_screenMDIObjectList[pIndex]).ShowHideHighLimit;
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = false;
                }
                else
                {
                    // The on/off value is 1-based in the same way. The branch also records on the
                    // shape that its show/hide tag is a bit tag.
                    _screenMDIAlarmProperties.ShowHide.BitShowWhen = AnimationList._showHideAnimListShowWhenBitList[Convert.ToByte(((Shape)_screenMDIObjectList[pIndex]).ShowHideOnOff) - 1];
                    ((Shape)_screenMDIObjectList[pIndex]).ShowHideBitTag = true;
                }
            }

            // The static alarm list is reset to exactly one fresh entry, which receives copies of
            // the shape's column data.
            AlarmValue.AlarmWindowPropertiesList.Clear();
            AlarmValue.AlarmWindowPropertiesList.Add(new AlarmWindowProperties());
            // New arrays are allocated so later edits to the list entry do not touch the shape's
            // own arrays.
            AlarmValue.AlarmWindowPropertiesList[0].SequenceIDs = new byte[((NewAlarmWindow)_screenMDIObjectList[pIndex]).SequenceID.Length];
            AlarmValue.AlarmWindowPropertiesList[0].LengthOfColumn = new byte[((NewAlarmWindow)_screenMDIObjectList[pIndex]).LengthOfColumn.Length];
            AlarmValue.AlarmWindowPropertiesList[0].NoOfPixels = ((NewAlarmWindow)_screenMDIObjectList[pIndex]).NoOfPixels;

            // The loop length comes from SequenceID, so LengthOfColumn must be at least that long.
            // With 4 sequence IDs and 6 column lengths, entries 4 and 5 of the copy stay 0.
            for (int i = 0; i < ((NewAlarmWindow)_screenMDIObjectList[pIndex]).SequenceID.Length; i++)
            {
                AlarmValue.AlarmWindowPropertiesList[0].SequenceIDs[i] = ((NewAlarmWindow)_screenMDIObjectList[pIndex]).SequenceID[i];
                AlarmValue.AlarmWindowPropertiesList[0].LengthOfColumn[i] = ((NewAlarmWindow)_screenMDIObjectList[pIndex]).LengthOfColumn[i];
            }

            // The stored alarm type indexes _AlarmType directly, with no offset.
            _screenMDIAlarmProperties.AlarmType = AlarmValue._AlarmType[((NewAlarmWindow)_screenMDIObjectList[pIndex]).AlarmType];
            // The font box Tag is set to false and then straight back to true with no change in
            // between, so it ends true. The time method sets Text between these two writes.
            tsCmbx_FontName.Tag = false;
            tsCmbx_FontName.Tag = true;

            // The object is appended, not swapped in, so each call adds another entry.
            _screenMDIObjects.Add(_screenMDIAlarmProperties);

            // The shape counts as transparent when its stored background color index equals the
            // selected screen's background color index.
            if (((Shape)_screenMDIObjectList[pIndex]).ev3ScreenObject._BGColor == GetSelectedScreenBackgroundColorIndex())
                ((Shape)_screenMDIObjectList[pIndex]).IsShapeTransparent = true;
            else
                ((Shape)_screenMDIObjectList[pIndex]).IsShapeTransparent = false;
        }

        /// <summary>
        /// Loads tags the same way as the alarm method. The entry at pIndex must be a Shape,
        /// Rectangular and Time, and this method also fills time format, font, Id, flash style, and
        /// color and flash animations.
        /// </summary>
        private void GetTimePoperties(int pIndex)
        {
            #region Get BitTag and RegTag
            _screenMDIBitTagInformation.Clear();
            _screenMDIRegTagInformation.Clear();
            _screenMDITagInformation.Clear();

            _screenMDIBitTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, true, false);
            _screenMDIRegTagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, false, false);
            _screenMDIRegTagInformation.TrimToSize();
            _screenMDIBitTagInformation.TrimToSize();

            for (int i = 0; i < _screenMDIRegTagInformation.Count; i++)
                _screenMDITagInformation.Add(_screenMDIRegTagInformation[i]);
            AnimationList._animListBitTagList = new string[_screenMDIBitTagInformation.Count];
            for (int i = 0; i < _screenMDIBitTagInformation.Count; i++)
            {
                AnimationList._animListBitTagList[i] = ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[i])._TagAddress.ToString() + "( " + ((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[i])._TagName.ToString() + " )";
                _screenMDITagInformation.Add(_screenMDIBitTagInformation[i]);
            }
            #endregion

            _screenMDITimeProperties = new TimeProperties();
            _screenMDITimeProperties.UpdateTagBrowserList(_screenMDITagInformation);
            _screenMDITimeProperties.FontColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeFgColor, 0],
                                                                     CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeFgColor, 1],
                                                                     CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeFgColor, 2]);
            _screenMDITimeProperties.BackColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeBgColor, 0],
                                                                     CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeBgColor, 1],
                                                                     CommonConstants.ProductDataInfo.ColorArray[((Shape)_screenMDIObjectList[pIndex]).ShapeBgColor, 2]);
            // TimeFormat and ShapeFont index their lists directly, with 0 selecting the first
            // entry.
            _screenMDITimeProperties.TimeFormat = TimeValue._timeformat[((Time)_screenMDIObjectList[pIndex]).TimeFormat];
            _screenMDITimeProperties.Font = List.ListofPrizmFonts[((Time)_screenMDIObjectList[pIndex]).ShapeFont];
            _screenMDITimeProperties.Border = TimeValue._borderstyle[Convert.ToInt32(((Time)_screenMDIObjectList[pIndex]).ev3ScreenObject._Border)];
            _screenMDITimeProperties.TopLeft = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeTL;
            _screenMDITimeProperties.BottomRight = ((Rectangular)_screenMDIObjectList[pIndex]).ShapeBR;
            _screenMDITimeProperties.Name = ((Shape)_screenMDIObjectList[pIndex]).ShapeName = GetShapeName(Convert.ToByte(((Shape)_screenMDIObjectList[pIndex])._shapeID));
            // The Id shown is the shape's ObjectCount as text.
            _screenMDITimeProperties.Id = ((Time)_screenMDIObjectList[pIndex]).ObjectCount.ToString();

            // _FlashScrollSpeed 0 maps to _flash[0], 128 to [1], 129 to [2] and 130 to [3]. Any
            // other value leaves Flash at whatever the new TimeProperties holds.
            if (((Time)_screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 0)
                _screenMDITimeProperties.Flash = TimeValue._flash[0];
            else if (((Time)_screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 128)
                _screenMDITimeProperties.Flash = TimeValue._flash[1];
            else if (((Time)_screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 129)
                _screenMDITimeProperties.Flash = TimeValue._flash[2];
            else if (((Time)_screenMDIObjectList[pIndex]).ev3ScreenObject._FlashScrollSpeed == 130)
                _screenMDITimeProperties.Flash = TimeValue._flash[3];
            // Each animation flag maps through Convert.ToByte to entry 0 for false or 1 for true.
            _screenMDITimeProperties.ColorSelect = List._listOfBoolValues[Convert.ToByte(((Time)_screenMDIObjectList[pIndex]).ColorAnimation)];
            _screenMDITimeProperties.ShowHideSelect = List._listOfBoolValues[Convert.ToByte(((Time)_screenMDIObjectList[pIndex]).ShowHideAnimation)];
            _screenMDITimeProperties.FlashSelect = List._listOfBoolValues[Convert.ToByte(((Time)_screenMDIObjectList[pIndex]).FlashAnimation)];

            if (((Time)_screenMDIObjectList[pIndex]).ColorAnimation)
            {
                // Color animation copies the fill and line tag addresses as stored, with no tag
                // lookup or bit/register split.
                _screenMDITimeProperties.ColorAnimation.CFillColor = ((Time)_screenMDIObjectList[pIndex]).TagAddressFillColor;
                _screenMDITimeProperties.ColorAnimation.CLineColor = ((Time)_screenMDIObjectList[pIndex]).TagAddressPenColor;
            }

            if (((Time)_screenMDIObjectList[pIndex]).FlashAnimation)
            {

                // Flash animation follows the same bit/register split as show/hide, using the
                // flash lists and limits.
                _screenMDITimeProperties.FlashAnimation.TagList = GetTagAddress(((Time)_screenMDIObjectList[pIndex]).FlashAnimationTagID) + "( " + GetTagName(((Time)_screenMDIObjectList[pIndex]).FlashAnimationTagID) + " )";

                if (IsBitTag(_screenMDITimeProperties.FlashAnimation.TagList) == false)
                {
                    // FlashWithinOutside is 1-based: a value of 1 selects entry 0.
                    _screenMDITimeProperties.FlashAnimation.RegShowWhen = AnimationList._flashAnimListShowWhenRegList[Convert.ToByte(((Time)_screenMDIObjectList[pIndex]).FlashWithinOutside) - 1];
                    _screenMDITimeProperties.FlashAnimation.LowRange = ((Time)_screenMDIObjectList[pIndex]).FlashLowLimit;
                    _screenMDITimeProperties.FlashAnimation.HighRange = ((Time)_screenMDIObjectList[pIndex]).FlashHighLimit;
                    ((Time)_screenMDIObjectList[pIndex]).FlashBitTag = false;
                }
                else
                {
                    _screenMDITimeProperties.FlashAnimation.BitShowWhen = AnimationList._flashAnimListShowWhenBitList[Convert.ToByte(((Time)_screenMDIObjectList[pIndex]).FlashOnOff) - 1];
                    ((Time)_screenMDIObjectList[pIndex]).FlashBitTag = true;
                }

                // The speed is set whatever the tag kind, and it indexes the speed list without
                // the minus one, so 0 selects the first speed.
                _screenMDITimeProperties.FlashAnimation.Speed = AnimationList._flashAnimListSpeedList[Convert.ToByte(((Time)_screenMDIObjectList[pIndex]).FlashSpeed)];

            }

            if (((Time)_screenMDIObjectList[pIndex]).ShowHideAnimation)
            {
                // Show/hide works exactly as in the alarm method but reads the Time fields.
                _screenMDITimeProperties.ShowHide.TagList = GetTagAddress(((Time)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + "( " + GetTagName(((Time)_screenMDIObjectList[pIndex]).ShowHideAnimationTagID) + " )";
                if (IsBitTag(_screenMDITimeProperties.ShowHide.TagList) == false)
                {
                    _screenMDITimeProperties.ShowHide.RegShowWhen = AnimationList._showHideAnimListShowWhenRegList[Convert.ToByte(((Time)_screenMDIObjectList[pIndex]).ShowHideWithinOutSide) - 1];
                    _screenMDITimeProperties.ShowHide.LowRange = ((Time)_screenMDIObjectList[pIndex]).ShowHideLowLimit;
                    _screenMDITimeProperties.ShowHide.HighRange = ((Time)_screenMDIObjectList[pIndex]).ShowHideHighLimit;
                    ((Time)_screenMDIObjectList[pIndex]).ShowHideBitTag = false;
                }
                else
                {
                    _screenMDITimeProperties.ShowHide.BitShowWhen = AnimationList._showHideAnimListShowWhenBitList[Convert.ToByte(((Time)_screenMDIObjectList[pIndex]).ShowHideOnOff) - 1];
                    ((Time)_screenMDIObjectList[pIndex]).ShowHideBitTag = true;
                }
            }

            tsCmbx_FontName.Tag = false;
            // The font name is written to the toolbar box between the two Tag writes, which leaves
            // Tag true.
            tsCmbx_FontName.Text = _screenMDITimeProperties.Font;
            tsCmbx_FontName.Tag = true;

            _screenMDIObjects.Add(_screenMDITimeProperties);

            // Same transparency rule as the alarm method, comparing the stored background color
            // index to the selected screen's.
            if (((Time)_screenMDIObjectList[pIndex]).ev3ScreenObject._BGColor == GetSelectedScreenBackgroundColorIndex())
                ((Time)_screenMDIObjectList[pIndex]).IsShapeTransparent = true;
            else
                ((Time)_screenMDIObjectList[pIndex]).IsShapeTransparent = false;
        }
    }
}
