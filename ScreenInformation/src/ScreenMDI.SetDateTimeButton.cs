/*
 * Copies values edited in a property-grid wrapper, held in _screenMDIObjects at
 * pPropertyGridObjectIndex, onto the drawing object in _screenMDIObjectList at pSelectedObjIndex,
 * for date displays, time displays and simple buttons. Text picked in the grid is matched against
 * string tables (fonts, borders, flash modes, formats, languages, yes/no values), and the position
 * of the match is stored on the shape as a byte. The date and time binders run the same sequence:
 * bounds, font, border, flash, colors, then color, flash and show/hide animation, and finally they
 * echo the font into the toolbar combo box. The button binder also reconciles corners against size
 * and writes tag IDs and a typed write value into TaskManager for the button's first press task.
 * It uses _screenMDIBitWizLangChange to carry a language-change decision from its start to its
 * text step, and clears that flag at the end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;
using System.Resources;
using System.Drawing;
using ComponentList;
using BitWizard = ClassList.BitWizard;
using System.Globalization;

namespace ScreenInformation
{
    /// <summary>
    /// ScreenMDI is the design-screen inside which all drawing objects live.
    /// </summary>
    public partial class ScreenMDI : Form
    {
        // ------- Date display shape binding -------

        /// <summary>
        /// Binds a DateProperties wrapper to its ClassList.Date shape: bounds, font,
        /// day/format, border, flash, colors and the color/flash/show-hide animations.
        /// </summary>
        private void SetDateProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            // ObjIndex holds the matched date-format position before it is written to the shape.
            byte ObjIndex;
            int FontIndex, BorderIndex;

            //Get property Grid returned object.
            DateProperties hScreenMDIObjects = (DateProperties)_screenMDIObjects[pPropertyGridObjectIndex];

            //Set properties
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = (((DateProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft);
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = (((DateProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight);
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = (((DateProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Name);

            // Linear search for the grid's font text in the font table. If nothing matches,
            // ShapeFont keeps its previous value.
            for (int i = 0; i < List.ListofPrizmFonts.Length; i++)
            {
                // Plain string equality, so the grid text must match a table entry exactly,
                // including case.
                if (((DateProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Font == List.ListofPrizmFonts[i])
                {
                    // Convert.ToByte would throw OverflowException for a table position above 255.
                    FontIndex = i;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFont = Convert.ToByte(FontIndex);
                    // Stops at the first match, so if the table held a duplicate name, the earlier
                    // position would win.
                    break;
                }
            }

            ((Date)_screenMDIObjectList[pSelectedObjIndex]).Day = ((DateProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Day == (Convert.ToString(List._listOfBoolValues[Convert.ToByte(BoolValues.TRUE_)])) ? Convert.ToByte(BoolValues.TRUE_) : Convert.ToByte(BoolValues.FALSE_);

            // There is no break in this loop, so the last matching border entry wins. With no
            // match, ShapeBorder keeps its old value.
            for (int i = 0; i < DateValue._borderstyle.Length; i++)
            {
                // Compares the grid's border text with each entry of the date border-style table.
                if (((DateProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Border == DateValue._borderstyle[i])
                {
                    // The table position itself is the border code stored on the shape, for
                    // example the third entry gives 2.
                    BorderIndex = i;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBorder = Convert.ToByte(BorderIndex);
                }
            }

            // Maps the matched flash entry to a scroll-speed byte: positions 0, 1, 2 and 3 give
            // 0x00, 0x80, 0x81 and 0x82.
            for (int i = 0; i < DateValue._flash.Length; i++)
            {
                // Only a matching entry writes FlashScrollSpeed. Unmatched text leaves the shape's
                // value untouched.
                if (((DateProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Flash == DateValue._flash[i])
                {
                    // A match at position 4 or beyond sets none of these branches, so the value
                    // already held in _screenMDIDateFlashIndex is written unchanged.
                    if (i == 0)
                        _screenMDIDateFlashIndex = 0x00;
                    else if (i == 1)
                        _screenMDIDateFlashIndex = 0x80;
                    else if (i == 2)
                        _screenMDIDateFlashIndex = 0x81;
                    else if (i == 3)
                        _screenMDIDateFlashIndex = 0x82;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashScrollSpeed = Convert.ToByte(_screenMDIDateFlashIndex);
                }
            }

            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTextColor = ((DateProperties)_screenMDIObjects[pPropertyGridObjectIndex]).FontColorValue;
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFillColor = ((DateProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BackColorValue;

            // Same search-and-store pattern for the date format: the position of the matching
            // format text becomes the DateFormat byte, and the last match wins.
            for (int i = 0; i < DateValue._dateformat.Length; i++)
            {
                // Compares the grid's date-format text with each entry of the date format table.
                if (((DateProperties)_screenMDIObjects[pPropertyGridObjectIndex]).DateFormat == DateValue._dateformat[i])
                {
                    // Convert.ToByte throws for positions above 255.
                    ObjIndex = Convert.ToByte(i);
                    ((Date)_screenMDIObjectList[pSelectedObjIndex]).DateFormat = ObjIndex;
                }
            }

            // Yes/no grid fields are strings. Only text equal to the TRUE_ entry of
            // _listOfBoolValues counts as on; anything else, including null, turns the animation
            // off.
            if (hScreenMDIObjects.ColorSelect == (Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.TRUE_)))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressPenColor = hScreenMDIObjects.ColorAnimation.CLineColor;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressFillColor = hScreenMDIObjects.ColorAnimation.CFillColor;
            }
            else
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = false;
            }

            // Flash animation has two modes selected by BitTag. A register tag uses low/high
            // limits plus a within/outside choice. A bit tag uses an on/off choice instead.
            if (hScreenMDIObjects.FlashSelect == (Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.TRUE_)))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashBitTag = hScreenMDIObjects.FlashAnimation.BitTag;

                // For a register tag, the limits are copied from the grid and FlashWithinOutside
                // becomes 0x01 or 0x02.
                if (hScreenMDIObjects.FlashAnimation.BitTag == false)
                {
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashLowLimit = hScreenMDIObjects.FlashAnimation.LowRange;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashHighLimit = hScreenMDIObjects.FlashAnimation.HighRange;

                    // The ShowWhen.Within enum value minus one is used as a zero-based index into
                    // the show-when list. Only text equal to that entry gives 0x01; every other
                    // value, including null, gives 0x02.
                    if (hScreenMDIObjects.FlashAnimation.RegShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenRegList.GetValue((Convert.ToByte(ShowWhen.Within)) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = 0x01;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = 0x02;
                }
                else
                {
                    // For a bit tag, FlashOnOff is 0x01 when the text equals the Within entry of
                    // the bit list, otherwise 0x02. The register limits are left as they were.
                    if (hScreenMDIObjects.FlashAnimation.BitShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenBitList.GetValue((Convert.ToByte(ShowWhen.Within)) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = 0x01;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = 0x02;
                }
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimationTagID = GetTagID(hScreenMDIObjects.FlashAnimation.TagList);
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpeed(hScreenMDIObjects.FlashAnimation.Speed);
            }
            else
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = false;
            }

            // Show/hide follows the same register-or-bit split as flash, but it sets no speed.
            if (hScreenMDIObjects.ShowHideSelect == (Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.TRUE_)))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideBitTag = hScreenMDIObjects.ShowHide.BitTag;

                // For a register tag, the range limits are copied and ShowHideWithinOutSide is
                // chosen from the register show-when list.
                if (hScreenMDIObjects.ShowHide.BitTag == false)
                {
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideLowLimit = hScreenMDIObjects.ShowHide.LowRange;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideHighLimit = hScreenMDIObjects.ShowHide.HighRange;

                    // Within gives 0x01. Any other text gives 0x02.
                    if (hScreenMDIObjects.ShowHide.RegShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenRegList.GetValue((Convert.ToByte(ShowWhen.Within)) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = 0x01;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = 0x02;
                }
                else
                {
                    // For a bit tag, ShowHideOnOff is 0x01 on a match with the Within entry of the
                    // bit list, otherwise 0x02.
                    if (hScreenMDIObjects.ShowHide.BitShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenBitList.GetValue((Convert.ToByte(ShowWhen.Within)) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = 0x01;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = 0x02;
                }
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimationTagID = GetTagID(hScreenMDIObjects.ShowHide.TagList);
            }
            else
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = false;
            }
            // Keeps the toolbar font combo box in step with the font just applied from the grid.
            tsCmbx_FontName.Text = hScreenMDIObjects.Font;
        }

        // ------- Time display shape binding -------

        /// <summary>
        /// Binds a TimeProperties wrapper to its ClassList.Time shape.
        /// Same as SetDateProperties but with TimeFormat instead of Day/DateFormat.
        /// </summary>
        private void SetTimeProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            // These locals receive the matched table positions before each is written to the time
            // shape as a byte.
            int TimeFormatIndex, FontIndex, BorderIndex;

            //Get property Grid returned object.
            TimeProperties hScreenMDIObjects = (TimeProperties)_screenMDIObjects[pPropertyGridObjectIndex];

            // Set properties
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTextColor = ((TimeProperties)_screenMDIObjects[pPropertyGridObjectIndex]).FontColorValue;
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFillColor = ((TimeProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BackColorValue;
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = (((TimeProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft);
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = (((TimeProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight);
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = (((TimeProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Name);

            // Searches the time-format table. There is no break, so the last match wins; with no
            // match, TimeFormat is unchanged.
            for (int i = 0; i < TimeValue._timeformat.Length; i++)
            {
                // Compares the grid's time-format text with each table entry using exact string
                // equality.
                if (((TimeProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TimeFormat == TimeValue._timeformat[i])
                {
                    // Convert.ToByte throws OverflowException if the matched position exceeds 255.
                    TimeFormatIndex = i;
                    ((Time)_screenMDIObjectList[pSelectedObjIndex]).TimeFormat = Convert.ToByte(TimeFormatIndex);

                }
            }

            // Same border lookup as the date binder, but against the time border-style table. The
            // last match wins.
            for (int i = 0; i < TimeValue._borderstyle.Length; i++)
            {
                // Compares the grid's border text with each entry of the time border-style table.
                if (((TimeProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Border == TimeValue._borderstyle[i])
                {
                    // The table position becomes the ShapeBorder code.
                    BorderIndex = i;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBorder = Convert.ToByte(BorderIndex);
                }
            }

            // Positions 0 to 3 map to 0x00, 0x80, 0x81 and 0x82, written through
            // _screenMDITimeFlashIndex.
            for (int i = 0; i < TimeValue._flash.Length; i++)
            {
                // A match at position 4 or more writes whatever value _screenMDITimeFlashIndex
                // already holds.
                if (((TimeProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Flash == TimeValue._flash[i])
                {
                    // The chosen byte goes into FlashScrollSpeed inside the match branch, so an
                    // unmatched flash text changes nothing.
                    if (i == 0)
                        _screenMDITimeFlashIndex = 0x00;
                    else if (i == 1)
                        _screenMDITimeFlashIndex = 0x80;
                    else if (i == 2)
                        _screenMDITimeFlashIndex = 0x81;
                    else if (i == 3)
                        _screenMDITimeFlashIndex = 0x82;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashScrollSpeed = Convert.ToByte(_screenMDITimeFlashIndex);
                }
            }

            // Font lookup stops at the first match. An unknown font name leaves ShapeFont
            // unchanged.
            for (int i = 0; i < List.ListofPrizmFonts.Length; i++)
            {
                // Plain string equality against the font table, so spelling and case must match
                // exactly.
                if (((TimeProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Font == List.ListofPrizmFonts[i])
                {
                    // Convert.ToByte throws for positions above 255.
                    FontIndex = i;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFont = Convert.ToByte(FontIndex);
                    // Stops at the first match, so an earlier duplicate entry would win.
                    break;
                }
            }

            // Color animation is on only when the grid text equals the TRUE_ entry. Turning it off
            // clears the flag but keeps the stored pen and fill colors.
            if (hScreenMDIObjects.ColorSelect == (Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.TRUE_)))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressPenColor = hScreenMDIObjects.ColorAnimation.CLineColor;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressFillColor = hScreenMDIObjects.ColorAnimation.CFillColor;
            }
            else
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = false;
            }

            // The flash block matches the date binder: BitTag chooses between the register limits
            // path and the bit on/off path.
            if (hScreenMDIObjects.FlashSelect == (Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.TRUE_)))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashBitTag = hScreenMDIObjects.FlashAnimation.BitTag;

                // For a register tag, the limits are copied and within/outside is chosen from the
                // register show-when list.
                if (hScreenMDIObjects.FlashAnimation.BitTag == false)
                {
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashLowLimit = hScreenMDIObjects.FlashAnimation.LowRange;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashHighLimit = hScreenMDIObjects.FlashAnimation.HighRange;

                    // Uses the ShowWhen.Within enum value minus one as a zero-based list index. A
                    // match gives 0x01; any other text gives 0x02.
                    if (hScreenMDIObjects.FlashAnimation.RegShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenRegList.GetValue((Convert.ToByte(ShowWhen.Within)) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = 0x01;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = 0x02;
                }
                else
                {
                    // For a bit tag, FlashOnOff is 0x01 on a match with the Within entry of the
                    // bit list, otherwise 0x02.
                    if (hScreenMDIObjects.FlashAnimation.BitShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenBitList.GetValue((Convert.ToByte(ShowWhen.Within)) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = 0x01;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = 0x02;
                }
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimationTagID = GetTagID(hScreenMDIObjects.FlashAnimation.TagList);
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpeed(hScreenMDIObjects.FlashAnimation.Speed);
            }
            else
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = false;
            }

            // Show/hide uses the same yes/no test and register-or-bit split as in the date binder.
            if (hScreenMDIObjects.ShowHideSelect == (Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.TRUE_)))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideBitTag = hScreenMDIObjects.ShowHide.BitTag;

                // For a register tag, the range limits are copied from the grid before the
                // within/outside choice.
                if (hScreenMDIObjects.ShowHide.BitTag == false)
                {
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideLowLimit = hScreenMDIObjects.ShowHide.LowRange;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideHighLimit = hScreenMDIObjects.ShowHide.HighRange;

                    // Text equal to the Within entry sets 0x01. Anything else, including null,
                    // sets 0x02.
                    if (hScreenMDIObjects.ShowHide.RegShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenRegList.GetValue((Convert.ToByte(ShowWhen.Within)) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = 0x01;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = 0x02;
                }
                else
                {
                    // For a bit tag, the on/off byte is chosen and the range limits are left
                    // untouched.
                    if (hScreenMDIObjects.ShowHide.BitShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenBitList.GetValue((Convert.ToByte(ShowWhen.Within)) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = 0x01;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = 0x02;
                }
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimationTagID = GetTagID(hScreenMDIObjects.ShowHide.TagList);
            }
            else
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = false;
            }
            // Mirrors the applied font into the toolbar font combo box.
            tsCmbx_FontName.Text = hScreenMDIObjects.Font;
        }

        // ------- SimpleButton (BitWizard) shape binding -------

        /// <summary>
        /// Binds a SimpleButtonProperties wrapper to its ClassList.BitWizard widget:
        /// bounds and size, keyboard layout, feedback tag, simulation, button style,
        /// on-text settings, frame styling, write value and datatype, add/subtract tags,
        /// new tag address and the language index. The _screenMDIBitWizLangChange flag
        /// keeps OnTextLength from being overwritten when the language changed.
        /// </summary>
        private void SetSimpleButtonProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            // Built from the grid's corners below, then compared with the grid's Size to see which
            // one the user edited.
            Size hSelectedShapeSize = new Size(0, 0);
            // Holds the bottom-right corner that is derived when the user changed Size rather than
            // the corners.
            Point hSelectedShapeSizeTL = new Point(0, 0);
            // Boxed write value sent to TaskManager. If no data-type branch below matches, it
            // stays the boxed integer 0.
            object ButtonNumber = 0;

            // Unlike the date and time binders, this binder caches the wrapper once and reads
            // through the cached reference.
            SimpleButtonProperties hScreenMDIObjects = (SimpleButtonProperties)_screenMDIObjects[pPropertyGridObjectIndex];
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = hScreenMDIObjects.Name;
            // Show/hide settings, together with the enable-task bit and its tag address, are
            // applied by SetShapeShowHide rather than inline.
            this.SetShapeShowHide((Shape)_screenMDIObjectList[pSelectedObjIndex], hScreenMDIObjects.ShowHideSelect, hScreenMDIObjects.ShowHide, hScreenMDIObjects.EnableTaskBit, hScreenMDIObjects.EBTagAddress);

            // Snapshots the shape's corners before they are overwritten, so the later comparison
            // can tell whether the grid corners moved.
            Point hTempShapeTLPoint = new Point(((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL.X, ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL.Y);
            // Snapshot of the previous bottom-right corner.
            Point hTempShapeBRPoint = new Point(((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR.X, ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR.Y);

            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = hScreenMDIObjects.TopLeft;
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = hScreenMDIObjects.BottomRight;
            // The size is taken from the corners: TL (10,20) and BR (110,60) give a width of 100.
            hSelectedShapeSize.Width = hScreenMDIObjects.BottomRight.X - hScreenMDIObjects.TopLeft.X;
            // With the same corners, the height is 40.
            hSelectedShapeSize.Height = hScreenMDIObjects.BottomRight.Y - hScreenMDIObjects.TopLeft.Y;
            // Switches the keyboard layout to the grid's language before the language index is
            // compared.
            SetKeyboardLayout(hScreenMDIObjects.Language);
            // Finds the grid language in the language table. A position different from the shape's
            // current LanguageIndex marks a language change, which later keeps the stored on-text
            // from being rewritten in this call.
            for (int i = 0; i < List._listofLanguages.Length; i++)
            {
                // Exact string match against each language name.
                if (hScreenMDIObjects.Language == List._listofLanguages[i])
                {
                    // Compares the newly matched position with the shape's current LanguageIndex
                    // before overwriting it.
                    if (((Shape)_screenMDIObjectList[pSelectedObjIndex]).LanguageIndex != i)
                    {
                        // Stays true until the reset at the end of this method.
                        _screenMDIBitWizLangChange = true;
                    }
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).LanguageIndex = i;
                }
            }
            // Compares the grid corners with the shape's previous corners to decide whether the grid's Size
            // has to be rebuilt from the corners.
            if ((hScreenMDIObjects.BottomRight != hTempShapeBRPoint) || (hScreenMDIObjects.TopLeft != hTempShapeTLPoint))
            {
                // When either corner moved, Size is rebuilt from the corners, so an edited corner
                // wins over an edited Size. The next check then finds the two sizes equal.
                hScreenMDIObjects.Size = hSelectedShapeSize;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = hScreenMDIObjects.TopLeft;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = hScreenMDIObjects.BottomRight;
            }
            // Reached with a difference only when the corners are unchanged but Size was edited.
            // The bottom-right corner is then rebuilt as TL plus Size, so TL (10,20) with 120x50
            // gives BR (130,70).
            if (hSelectedShapeSize != hScreenMDIObjects.Size)
            {
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = hScreenMDIObjects.TopLeft;
                // X of the new corner is TL.X plus the width.
                hSelectedShapeSizeTL.X = hScreenMDIObjects.Size.Width + hScreenMDIObjects.TopLeft.X;
                // Y of the new corner is TL.Y plus the height.
                hSelectedShapeSizeTL.Y = hScreenMDIObjects.Size.Height + hScreenMDIObjects.TopLeft.Y;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = hSelectedShapeSizeTL;
                // Writes the rebuilt corner back into the grid wrapper so the grid stays
                // consistent with the shape.
                hScreenMDIObjects.BottomRight = hSelectedShapeSizeTL;
            }
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = hScreenMDIObjects.Size;

            // Collects the on-text color and pattern indexes before they are handed to the widget.
            BitWizard.TextInfo hOnTextInfo = new BitWizard.TextInfo();
            // GetColorIndex converts each grid color to the index form that TextInfo stores.
            hOnTextInfo._txtinfoLblTxtBgColIndex = GetColorIndex(hScreenMDIObjects.BackgroundColorValue);
            // Pattern color index for the label background.
            hOnTextInfo._txtinfoLblTxtPatternColIndex = GetColorIndex(hScreenMDIObjects.PatternColorValue);
            // Text color index.
            hOnTextInfo._txtinfoTxtColIndex = GetColorIndex(hScreenMDIObjects.TextColorValue);


            // When a feedback tag is on, the off-text settings are reapplied first and the tag's
            // ID is stored. Otherwise the indirect tag ID is set to -1.
            if (hScreenMDIObjects.FeedbackTag == (Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.TRUE_)))))
            {
                // Called before FBTag is set, so the off-text settings are applied while the shape
                // still carries its previous FBTag value.
                SetSimpleButtonOffTextProperties(hScreenMDIObjects, pSelectedObjIndex); //FB tag present/absent need to set back colors again so set propeties again
                ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).FBTag = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeIdirectAddressTagID = GetTagID(hScreenMDIObjects.FBTagAddress);
            }
            else
            {
                ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).FBTag = false;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeIdirectAddressTagID = -1;
            }
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Simulation = hScreenMDIObjects.Simulation;

            // Pattern 0 selects a solid brush. Any other pattern value selects a patterned brush.
            if (Convert.ToByte(hScreenMDIObjects.Pattern) == 0)
                ((Shape)((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex])).ShapeBrushType = BrushType.BrushTypeSolidColor;
            else
                ((Shape)((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex])).ShapeBrushType = BrushType.BrushTypePatternedColor;

            // Writes the pattern index into hOnTextInfo through ref before the info is handed to
            // the widget on the next line.
            CommonConstants.SetPatternIndex(hScreenMDIObjects.Pattern, ref hOnTextInfo._txtinfoLblTxtPatternIndex);
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextInfo = hOnTextInfo;

            // Button style is matched by literal text. For user-defined images, a null or empty
            // file name leaves the widget's existing image name in place.
            if (hScreenMDIObjects.ButtonStyle == "User defined Images")
            {
                // Copies the on-state image name only when one is given.
                if (hScreenMDIObjects.FileName != null && hScreenMDIObjects.FileName != "")
                {
                    ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).FileName = hScreenMDIObjects.FileName;
                }
                // Copies the off-state image name only when one is given.
                if (hScreenMDIObjects.FileNameOff != null && hScreenMDIObjects.FileNameOff != "")
                {
                    ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).FileNameOff = hScreenMDIObjects.FileNameOff;
                }
            }

            // For library pictures, the chosen names go to the widget and are also written into
            // the grid's FileName and FileNameOff fields.
            if (hScreenMDIObjects.ButtonStyle == "From Picture Library")
            {
                // A null or empty library choice leaves both the widget and the grid file names
                // unchanged.
                if (hScreenMDIObjects.FromPictureLibrary != null && hScreenMDIObjects.FromPictureLibrary != "")
                {
                    ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).FileName = hScreenMDIObjects.FromPictureLibrary;
                    // Mirrors the library choice into the grid's on-image file name.
                    hScreenMDIObjects.FileName = hScreenMDIObjects.FromPictureLibrary;
                }
                // Same rule for the off-state library picture.
                if (hScreenMDIObjects.FromPictureLibraryOFF != null && hScreenMDIObjects.FromPictureLibraryOFF != "")
                {
                    ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).FileNameOff = hScreenMDIObjects.FromPictureLibraryOFF;
                    // Mirrors the off-state library choice into the grid's off-image file name.
                    hScreenMDIObjects.FileNameOff = hScreenMDIObjects.FromPictureLibraryOFF;
                }
            }
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).ButtonStyle = SetButtonStyle(hScreenMDIObjects.ButtonStyle);

            // The on-text is stored only when the language did not change in this call, and it
            // goes into the slot for IndexSimLang. That index is updated only at the end of the
            // method, so this slot still belongs to the previous language. "Start" stores length 5
            // and five UTF-16 code units.
            if (_screenMDIBitWizLangChange == false)
            {
                ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextLength[((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).IndexSimLang] = Convert.ToByte(((SimpleButtonProperties)_screenMDIObjects[pPropertyGridObjectIndex]).OnText.Length);
                // The characters go into an array of the stored length, as a navigation button's do.
                ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextChar[((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).IndexSimLang] = new ushort[hScreenMDIObjects.OnText.Length];
                // Fills the freshly sized array with the characters of OnText.
                CommonConstants.StringToUShortArray(hScreenMDIObjects.OnText, ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextChar[((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).IndexSimLang]);
            }
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Task = hScreenMDIObjects.Task;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextMappedFont = hScreenMDIObjects.Font;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextBorderStyle = hScreenMDIObjects.OnTextBorderStyle;

            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextTopLeftColor = hScreenMDIObjects.TopLeftColorValue;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextTopRightColor = hScreenMDIObjects.TopRightColorValue;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextBottomRightColor = hScreenMDIObjects.BottomRightColorValue;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextBottomLeftColor = hScreenMDIObjects.BottomLeftColorValue;

            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextFrameWidth = hScreenMDIObjects.FrameWidth;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextFrameAlignment = hScreenMDIObjects.FrameAlignment == List.FrameAlignment[0] ? ClassList.FrameAlignment.FrameAlignmentOutside : ClassList.FrameAlignment.FrameAlignmentInside;

            ((Shape)((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex])).Byte = hScreenMDIObjects.Byte;

            ((Shape)((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex])).ShapeLineColor = hScreenMDIObjects.BorderColorValue;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).BitWizardPicturByteFlag = true;

            // Only the first press task of the button is used below. Indexing an empty list would
            // throw ArgumentOutOfRangeException.
            List<int> hPressTaskIDList = ((Shape)((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex])).GetPressTaskIDList();
            // Binds the button's tag address to the first press task. The true argument to
            // GetTagTagId differs from the false used for the write-value call below.
            TaskManager.SetTagID1(hPressTaskIDList[0], GetTagTagId(hScreenMDIObjects.TagAddress, true));

            // Data-type code sent to TaskManager: 0 unsigned, 1 signed, 2 hex, 3 BCD, 4 binary, 5
            // float.
            int hdatatype = 0;
            // Only the three input shape kinds get a typed write value. Other buttons skip the
            // whole block.
            if ((((Shape)_screenMDIObjectList[pSelectedObjIndex])._shapeID == DrawingObjects.DrawingObjects_InputNumeric) ||
                (((Shape)_screenMDIObjectList[pSelectedObjIndex])._shapeID == DrawingObjects.DrawingObjects_InputName) ||
                (((Shape)_screenMDIObjectList[pSelectedObjIndex])._shapeID == DrawingObjects.DrawingObjects_InputLocale))
            {
                // Data types are matched against localized resource strings. The 16-bit, 32-bit and
                // byte-tag ("Single", from the grid's own resources) labels map to the same code: 0
                // unsigned, 1 signed, 2 hex, 3 BCD, 4 binary, 5 float.
                System.Resources.ResourceManager hButtonResource = new System.Resources.ResourceManager(typeof(SimpleButtonProperties));
                // Unsigned: the text form of uiNumber is stored, and that same string is the value
                // sent.
                if (string.Compare(hScreenMDIObjects.DataType, _screenMDIResource.GetString("StrUnsigned")) == 0 || string.Compare(hScreenMDIObjects.DataType, _screenMDIResource.GetString("strUnsigned32")) == 0 || string.Compare(hScreenMDIObjects.DataType, hButtonResource.GetString("strUnsigned32ForDataEntry")) == 0 || string.Compare(hScreenMDIObjects.DataType, hButtonResource.GetString("strUnsignedSingle")) == 0)
                {
                    ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Number = hScreenMDIObjects.uiNumber.ToString();
                    // The unsigned and signed cases send the text itself rather than a parsed
                    // number.
                    ButtonNumber = ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Number;
                    // Code 0 marks an unsigned value.
                    hdatatype = 0;
                }
                else if (string.Compare(hScreenMDIObjects.DataType, _screenMDIResource.GetString("StrSigned")) == 0||string.Compare(hScreenMDIObjects.DataType, _screenMDIResource.GetString("strSigned32")) == 0 || string.Compare(hScreenMDIObjects.DataType, hButtonResource.GetString("strSignedSingle")) == 0)
                {
                    ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Number = hScreenMDIObjects.iNumber.ToString();
                    ButtonNumber = ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Number;
                    hdatatype = 1;
                }
                else if (string.Compare(hScreenMDIObjects.DataType, _screenMDIResource.GetString("StrHexadecimal")) == 0 || string.Compare(hScreenMDIObjects.DataType, _screenMDIResource.GetString("strHexadecimal32")) == 0 || string.Compare(hScreenMDIObjects.DataType, hButtonResource.GetString("strHexadecimalSingle")) == 0)
                {
                    ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Number = hScreenMDIObjects.hNumber;
                    // Hex text is parsed in base 16, so "1F" sends 31. Text that is not valid hex
                    // makes Convert.ToUInt32 throw.
                    ButtonNumber = Convert.ToUInt32(((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Number, 16);
                    hdatatype = 2;
                }
                else if (string.Compare(hScreenMDIObjects.DataType, _screenMDIResource.GetString("StrBCD")) == 0 || string.Compare(hScreenMDIObjects.DataType, _screenMDIResource.GetString("strBCD32")) == 0 || string.Compare(hScreenMDIObjects.DataType, hButtonResource.GetString("strBCDSingle")) == 0)
                {
                    ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Number = hScreenMDIObjects.BCDNumber.ToString();
                    // BCD digits are read as hex, so BCDNumber 1234 becomes "1234" and sends
                    // 0x1234, which is 4660.
                    ButtonNumber = Convert.ToUInt32(((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Number, 16);
                    hdatatype = 3;
                }
                else if (string.Compare(hScreenMDIObjects.DataType, _screenMDIResource.GetString("StrBinary")) == 0 || string.Compare(hScreenMDIObjects.DataType, hButtonResource.GetString("strBinarySingle")) == 0)
                {
                    ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Number = hScreenMDIObjects.bNumber;
                    // Binary text is parsed in base 2, so "101" sends 5.
                    ButtonNumber = Convert.ToUInt32(((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Number, 2);
                    hdatatype = 4;
                }
                else if (string.Compare(hScreenMDIObjects.DataType, _screenMDIResource.GetString("strFloat")) == 0)
                {
                    ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Number = Convert.ToString(hScreenMDIObjects.fNumber);
                    // Convert.ToSingle parses with the current culture, using the same culture
                    // that Convert.ToString used to format fNumber.
                    ButtonNumber = Convert.ToSingle(((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Number);
                    hdatatype = 5;
                }

                ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Datatype = Convert.ToByte(hdatatype);
                // The data-type code is also kept in _screenMDICount, and its decimal text is what
                // SetWriteValueToTag receives.
                _screenMDICount = hdatatype;
                // Registers the tag, data-type text and write value on the first press task. If no
                // data type matched, this sends code 0 with the value 0.
                TaskManager.SetWriteValueToTag(GetTagTagId(hScreenMDIObjects.TagAddress, false), _screenMDICount.ToString(), ButtonNumber, hPressTaskIDList[0]);
            }

            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).SelectedNodeName = hScreenMDIObjects.NodeName;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).SelectedRegCoilType = hScreenMDIObjects.RegistrCoilType;

            // Add and subtract buttons get both operand tag IDs on the first press task.
            if ((((Shape)_screenMDIObjectList[pSelectedObjIndex])._shapeID == DrawingObjects.DrawingObjects_AddTags) ||
                (((Shape)_screenMDIObjectList[pSelectedObjIndex])._shapeID == DrawingObjects.DrawingObjects_SubtractTags))
            {
                // Looks up both operand tags by name and passes their IDs to the first press task.
                TaskManager.SetAddTagsSubTagsData(hPressTaskIDList[0], GetTagIdByname(hScreenMDIObjects.TagA), GetTagIdByname(hScreenMDIObjects.TagB));
                // Writes the resolved operand addresses back into the grid wrapper for display.
                hScreenMDIObjects.TagAadderess = GetTagAddress(GetTagIdByname(hScreenMDIObjects.TagA));
                // Same resolution for operand B.
                hScreenMDIObjects.TagBadderess = GetTagAddress(GetTagIdByname(hScreenMDIObjects.TagB));

            }
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).BitWizardPicturByteFlag = true;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).NewTagAddress = hScreenMDIObjects.NewTagAddress;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).NewTagName = hScreenMDIObjects.NewTagName;

            // Updates IndexSimLang last, after the on-text step above has used the old slot. There
            // is no break, so the last matching language wins.
            for (int i = 0; i < List._listofLanguages.Length; i++)
            {
                // Exact string match against the language table.
                if (hScreenMDIObjects.Language == List._listofLanguages[i])
                    ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).IndexSimLang = Convert.ToByte(i);
            }

            // Clears the language-change flag so the next call stores on-text again unless the
            // language changes once more.
            _screenMDIBitWizLangChange = false;
        }
    }
}
