/*
 * Copies the values edited in a property grid back onto the drawn screen object they describe, for
 * coil, register and register-text display data. Each method takes the index of the selected shape
 * in _screenMDIObjectList and the index of its properties object in _screenMDIObjects. It casts
 * both to the matching types and writes name, geometry, colours, border, font, tag and the colour,
 * flash and show/hide animation settings onto the shape. Display strings are turned into ASCII
 * byte arrays with byte-sized length counts. The toolbar font box is updated last so it shows the
 * edited object's font.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ClassList;
using System.Xml.Serialization;

namespace ScreenInformation
{
    public partial class ScreenMDI : System.Windows.Forms.Form
    {
        /// <summary>
        /// Both indexes must point at matching objects: the shape must be a CoilDisplayData (and a
        /// Rectangular Shape) and the grid entry a CoilDisplayDataProperties, otherwise the casts
        /// throw InvalidCastException. The properties object is changed as well as the shape,
        /// because geometry reconciliation may rewrite its Size or BottomRight.
        /// </summary>
        private void SetDisplayDataCoilProperties(int pSelectedObjIndex,
                                                  int pPropertyGridObjectIndex)
        {
            // sizeTemp receives the size implied by the edited corners; tempOffset receives a
            // bottom-right corner rebuilt from the top-left plus the edited Size.
            Size sizeTemp = new Size(0, 0);
            Point tempOffset = new Point(0, 0);
            // Used for the On and Off texts, one byte per character, so the byte counts stored
            // from the string lengths match the arrays. Characters outside ASCII become '?' under
            // the default replacement. Convert.ToByte on a length above 255 throws
            // OverflowException.
            ASCIIEncoding aEncode = new ASCIIEncoding();

            // Setting the properties for individual symbols.
            CoilDisplayDataProperties cDispData = (CoilDisplayDataProperties)_screenMDIObjects[pPropertyGridObjectIndex];

            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = cDispData.Name;
            // The shape's corners are captured before being overwritten from the grid, so the
            // check below can tell whether a corner was moved or only Size was edited.
            System.Drawing.Point tlPoint, brPoint;
            tlPoint = new Point(((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL.X,
                                ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL.Y);
            brPoint = new Point(((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR.X,
                                ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR.Y);
            ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = cDispData.TopLeft;
            ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = cDispData.BottomRight;
            // Size implied by the new corners, e.g. TopLeft (10,20) and BottomRight (70,50) give
            // 60 x 30; a bottom-right left of or above the top-left gives a negative width or
            // height.
            sizeTemp.Width = cDispData.BottomRight.X - cDispData.TopLeft.X;
            sizeTemp.Height = cDispData.BottomRight.Y - cDispData.TopLeft.Y;

            // Checking for any changes in Top_Left and Bottom_Right points.
            if (cDispData.BottomRight != brPoint
                || cDispData.TopLeft != tlPoint)
            {
                // Corners take precedence: when either corner moved, the grid's Size is replaced
                // by the corner-derived size, which also makes the size test below false so that
                // block is skipped.
                cDispData.Size = sizeTemp;
                ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = cDispData.TopLeft;
                ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = cDispData.BottomRight;
            }

            // Checking for any changes in the Size.
            if (sizeTemp != cDispData.Size)
            {
                ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = cDispData.TopLeft;
                // Reached only when the corners are unchanged but Size differs, i.e. Size itself
                // was edited. Example: TopLeft (10,20), BottomRight (60,50) and Size edited to 100
                // x 40 give sizeTemp 50 x 30, so the new bottom-right is (110,60).
                tempOffset.X = cDispData.Size.Width + cDispData.TopLeft.X;
                tempOffset.Y = cDispData.Size.Height + cDispData.TopLeft.Y;
                ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = tempOffset;
                // Writing the rebuilt corner back keeps the properties object consistent, so the
                // next call finds corners and Size agreeing and changes nothing.
                cDispData.BottomRight = tempOffset;
            }

            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = cDispData.Size;
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBgColor = GetColorIndex(cDispData.BackgroundColorValue);
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFgColor = GetColorIndex(cDispData.TextColorValue);
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBorder = GetBorderIndex(cDispData.Border);
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFont = GetPrizmFontIndex(cDispData.Font);

            // Assigning specific Properties for Coil Display Data.
            ((CoilDisplayData)_screenMDIObjectList[pSelectedObjIndex]).SizeOfOnText = Convert.ToByte(cDispData.OnText.Length);
            ((CoilDisplayData)_screenMDIObjectList[pSelectedObjIndex]).SizeOfOffText = Convert.ToByte(cDispData.OffText.Length);
            ((CoilDisplayData)_screenMDIObjectList[pSelectedObjIndex]).OnText = new byte[((CoilDisplayData)_screenMDIObjectList[pSelectedObjIndex]).SizeOfOnText];
            ((CoilDisplayData)_screenMDIObjectList[pSelectedObjIndex]).OffText = new byte[((CoilDisplayData)_screenMDIObjectList[pSelectedObjIndex]).SizeOfOffText];
            ((CoilDisplayData)_screenMDIObjectList[pSelectedObjIndex]).OnText = aEncode.GetBytes(cDispData.OnText);   // User Input will be copied to byte
            ((CoilDisplayData)_screenMDIObjectList[pSelectedObjIndex]).OffText = aEncode.GetBytes(cDispData.OffText);

            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeIdirectAddressTagID = GetTagID(((CoilDisplayDataProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagAddress);

            // A Select flag counts as on only when its text equals the YES entry of
            // _listOfBoolValues; any other text takes the else branch. Turning colour animation
            // off only clears the flag, so colours stored earlier stay on the shape.
            if (cDispData.ColorSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte((Int32)BoolValues.YES))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressPenColor = cDispData.ColorAnimation.CLineColor;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressFillColor = cDispData.ColorAnimation.CFillColor;
            }
            else
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = false;
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpd(cDispData.FlashSpeed);
            // FlashSpeed was just set from the object's own FlashSpeed through GetFlashSpd; when
            // flash animation is on it is overwritten below from Flash.Speed through
            // GetFlashSpeed, so that value wins. When flash is off the first value stays.
            if (cDispData.FlashSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte((Int32)BoolValues.YES))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashBitTag = cDispData.Flash.BitTag;

                // BitTag false means the flash follows a register value compared with LowRange and
                // HighRange; BitTag true means it follows a single bit, so only the on/off choice
                // is stored.
                if (!cDispData.Flash.BitTag)
                {
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashLowLimit = cDispData.Flash.LowRange;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashHighLimit = cDispData.Flash.HighRange;

                    // The register show-when list is read at ShowWhen.WITHIN minus one; matching
                    // text stores 1 in FlashWithinOutside, any other text stores 2.
                    if (cDispData.Flash.RegShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenRegList.GetValue(Convert.ToByte((Int32)ShowWhen.WITHIN) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = 2;
                }
                else
                {
                    // Same 1-or-2 encoding for the bit case, using the bit show-when list; the
                    // flash tag is resolved through GetTagID after either branch.
                    if (cDispData.Flash.BitShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenBitList.GetValue(Convert.ToByte((Int32)ShowWhen.WITHIN) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = 2;
                }

                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimationTagID = GetTagID(cDispData.Flash.TagList);
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpeed(cDispData.Flash.Speed);
            }
            else
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = false;

            // Show/hide follows the flash block step for step with the ShowHide settings and
            // show/hide lists, but stores no speed.
            if (cDispData.ShowHideSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte((Int32)BoolValues.YES))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideBitTag = cDispData.ShowHide.BitTag;

                // Register mode keeps the low and high limits; bit mode keeps only the on/off
                // choice.
                if (!cDispData.ShowHide.BitTag)
                {
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideLowLimit = cDispData.ShowHide.LowRange;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideHighLimit = cDispData.ShowHide.HighRange;

                    // 1 when the text is the WITHIN entry of the register list, 2 for anything
                    // else.
                    if (cDispData.ShowHide.RegShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenRegList.GetValue(Convert.ToByte((Int32)ShowWhen.WITHIN) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = 2;
                }
                else
                {
                    // 1 when the text is the WITHIN entry of the bit list, 2 for anything else.
                    if (cDispData.ShowHide.BitShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenBitList.GetValue(Convert.ToByte((Int32)ShowWhen.WITHIN) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = 2;
                }

                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimationTagID = GetTagID(cDispData.ShowHide.TagList);
            }
            else
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = false;

            // Done last, after all shape fields are set, so the toolbar font box shows the font of
            // the object just updated.
            tsCmbx_FontName.Text = cDispData.Font;
        }

        //-------------------------------------------------------------------------
        /// <summary>
        /// Setting the Register Display Data Properties having Tag's Address.
        /// </summary>
        /// <param name="pSelectedObjIndex"></param>
        /// <param name="pPropertyGridObjectIndex"></param>
        //-------------------------------------------------------------------------
        private void SetDisplayDataRegProperties(Int32 pSelectedObjIndex,
                                                 Int32 pPropertyGridObjectIndex)
        {
            // sizeTemp and tempOffset play the same roles as in the coil method; the
            // register-specific fields are written after the shared shape fields.
            Size sizeTemp = new Size(0, 0);
            Point tempOffset = new Point(0, 0);

            // Setting the properties for individual symbols.
            RegisterDisplayDataProperties rDispData = (RegisterDisplayDataProperties)_screenMDIObjects[pPropertyGridObjectIndex];

            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = rDispData.Name;
            // Old corners captured before overwriting, used only to detect a corner edit.
            System.Drawing.Point tlPoint, brPoint;
            tlPoint = new Point(((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL.X,
                                ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL.Y);
            brPoint = new Point(((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR.X,
                                ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR.Y);
            ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = rDispData.TopLeft;
            ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = rDispData.BottomRight;
            // E.g. TopLeft (0,0) and BottomRight (80,24) give 80 x 24.
            sizeTemp.Width = rDispData.BottomRight.X - rDispData.TopLeft.X;
            sizeTemp.Height = rDispData.BottomRight.Y - rDispData.TopLeft.Y;

            // Checking for any changes in Top_Left and Bottom_Right points.
            if (rDispData.BottomRight != brPoint
                || rDispData.TopLeft != tlPoint)
            {
                // A moved corner makes Size follow the corners and skips the size block below.
                rDispData.Size = sizeTemp;
                ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = rDispData.TopLeft;
                ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = rDispData.BottomRight;
            }

            // Checking for any changes in the Size.
            if (sizeTemp != rDispData.Size)
            {
                ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = rDispData.TopLeft;
                // Size edited with fixed corners: bottom-right = top-left + Size, e.g. (0,0) plus
                // 120 x 24 gives (120,24).
                tempOffset.X = rDispData.Size.Width + rDispData.TopLeft.X;
                tempOffset.Y = rDispData.Size.Height + rDispData.TopLeft.Y;
                ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = tempOffset;
                // Keeps the grid's BottomRight in step with the edited Size.
                rDispData.BottomRight = tempOffset;
            }

            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = rDispData.Size;
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBgColor = GetColorIndex(rDispData.BackgroundColorValue);
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFgColor = GetColorIndex(rDispData.TextColorValue);
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBorder = GetBorderIndex(rDispData.Border);
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFont = GetPrizmFontIndex(rDispData.Font);
            // Maps the DataType text to a number type by its position in RegDataTypeList through
            // GetNumberType. Every matching index is assigned, so with duplicate entries the last
            // match wins; with no match the shape keeps its previous DataType, which the ASCII
            // test then reads. ASCII copies only Length; any other type copies NumberOfDigits and
            // DecimalPoint from Format, leaving the other branch's fields as they were.
            for (int i = 0; i < DisplayDataList.RegDataTypeList.Count; i++)
            {
                if (rDispData.DataType == DisplayDataList.RegDataTypeList[i])
                    ((RegisterDisplayData)_screenMDIObjectList[pSelectedObjIndex]).DataType = DisplayDataList.GetNumberType(i);
            }
            // some numberType does not have   format property
            if ((((RegisterDisplayData)_screenMDIObjectList[pSelectedObjIndex]).DataType) != Convert.ToByte((Int32)NumberType.ASCII))
            {
                ((RegisterDisplayData)_screenMDIObjectList[pSelectedObjIndex]).NumberOfDigits = rDispData.Format.NumberOfDigits;
                ((RegisterDisplayData)_screenMDIObjectList[pSelectedObjIndex]).DecimalPoint = rDispData.Format.DecimalPointFromRight;
            }
            else
            {
                ((RegisterDisplayData)_screenMDIObjectList[pSelectedObjIndex]).Length = rDispData.Length;
            }
            ((RegisterDisplayData)_screenMDIObjectList[pSelectedObjIndex]).ByteOrder = Convert.ToByte(rDispData.ByteOrder == List._listOfByteOrderBoolValues[1]);

            // Stored as the byte value of BoolValues.YES or NO. ByteOrder above is 1 only when its
            // text equals entry 1 of _listOfByteOrderBoolValues, and Hidedataflag below is true
            // only when its text equals entry 1 of _listOfBoolValues; the operations go through
            // GetOperationIndex and the operands are copied as they are.
            if (rDispData.LeadingZerosBlank == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte((Int32)BoolValues.YES))))
                ((RegisterDisplayData)_screenMDIObjectList[pSelectedObjIndex]).LeadingZerosBlank = (Byte)BoolValues.YES;
            else
                ((RegisterDisplayData)_screenMDIObjectList[pSelectedObjIndex]).LeadingZerosBlank = (Byte)BoolValues.NO;

            ((RegisterDisplayData)_screenMDIObjectList[pSelectedObjIndex]).FirstOperation = GetOperationIndex(rDispData.FirstOperationDisplay);
            ((RegisterDisplayData)_screenMDIObjectList[pSelectedObjIndex]).SecondOperation = GetOperationIndex(rDispData.SecondOperationDisplay);
            ((RegisterDisplayData)_screenMDIObjectList[pSelectedObjIndex]).FirstOperand = rDispData.FirstOperand;
            ((RegisterDisplayData)_screenMDIObjectList[pSelectedObjIndex]).SecondOperand = rDispData.SecondOperand;
            ((RegisterDisplayData)_screenMDIObjectList[pSelectedObjIndex]).Hidedataflag = rDispData.Hidedataflag == List._listOfBoolValues[1];

            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeIdirectAddressTagID = GetTagID(((RegisterDisplayDataProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagAddress);

            // From here on the colour, flash and show/hide handling is the same as for coil
            // display data.
            if (rDispData.ColorSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte((Int32)BoolValues.YES))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressPenColor = rDispData.ColorAnimation.CLineColor;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressFillColor = rDispData.ColorAnimation.CFillColor;
            }
            else
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = false;

            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpd(rDispData.FlashSpeed);
            // When flash is on, the speed set just above is replaced by GetFlashSpeed of
            // Flash.Speed.
            if (rDispData.FlashSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte((Int32)BoolValues.YES))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashBitTag = rDispData.Flash.BitTag;

                // Register-driven flash stores limits and a within/outside choice; bit-driven
                // flash stores an on/off choice.
                if (!rDispData.Flash.BitTag)
                {
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashLowLimit = rDispData.Flash.LowRange;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashHighLimit = rDispData.Flash.HighRange;

                    // 1 for the WITHIN entry of the register list, 2 otherwise.
                    if (rDispData.Flash.RegShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenRegList.GetValue(Convert.ToByte((Int32)ShowWhen.WITHIN) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = 2;
                }
                else
                {
                    // 1 for the WITHIN entry of the bit list, 2 otherwise.
                    if (rDispData.Flash.BitShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenBitList.GetValue(Convert.ToByte((Int32)ShowWhen.WITHIN) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = 2;
                }

                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimationTagID = GetTagID(rDispData.Flash.TagList);
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpeed(rDispData.Flash.Speed);
            }
            else
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = false;

            // Only the enabled flag is cleared when show/hide is off; its stored limits and tag
            // stay on the shape.
            if (rDispData.ShowHideSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte((Int32)BoolValues.YES))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideBitTag = rDispData.ShowHide.BitTag;

                // Register mode: limits plus within/outside; bit mode: on/off only.
                if (!rDispData.ShowHide.BitTag)
                {
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideLowLimit = rDispData.ShowHide.LowRange;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideHighLimit = rDispData.ShowHide.HighRange;

                    // 1 for the WITHIN entry, 2 for any other text.
                    if (rDispData.ShowHide.RegShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenRegList.GetValue(Convert.ToByte((Int32)ShowWhen.WITHIN) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = 2;
                }
                else
                {
                    // 1 for the WITHIN entry of the bit list, 2 otherwise.
                    if (rDispData.ShowHide.BitShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenBitList.GetValue(Convert.ToByte((Int32)ShowWhen.WITHIN) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = 2;
                }

                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimationTagID = GetTagID(rDispData.ShowHide.TagList);
            }
            else
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = false;

            // Updates the toolbar font box to the font of the object just edited.
            tsCmbx_FontName.Text = rDispData.Font;
        }

        /// <summary>
        /// Same cast requirements as the other two methods, with RegisterTextDisplayData and
        /// RegisterTextDisplayDataProperties. The range/text pairs are not taken from the
        /// properties object but from DisplayDataList.RegRangeLimitsList and RegRangeTextList as
        /// they stand when this runs, and every per-pair array on the shape is replaced.
        /// </summary>
        private void SetDisplayDataRegTextProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            Size sizeTemp = new Size(0, 0);
            Point tempOffset = new Point(0, 0);
            // Each pair's text length, used both to size its text array and to compute its byte
            // count.
            Byte iLenOfTextByte = 0;
            // Pair texts are encoded one byte per character, so LenOfText matches each array
            // length.
            ASCIIEncoding aEncode = new ASCIIEncoding();

            // Setting the properties for individual symbols.
            RegisterTextDisplayDataProperties rTextDispData = (RegisterTextDisplayDataProperties)_screenMDIObjects[pPropertyGridObjectIndex];

            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = rTextDispData.Name;
            // Point is a struct, so these copy the current corners; the writes to ShapeTL and
            // ShapeBR below do not change them.
            System.Drawing.Point tlPoint = ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL;
            System.Drawing.Point brPoint = ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR;
            ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = rTextDispData.TopLeft;
            ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = rTextDispData.BottomRight;
            // Corner-derived size, e.g. TopLeft (5,5) and BottomRight (105,35) give 100 x 30.
            sizeTemp.Width = rTextDispData.BottomRight.X - rTextDispData.TopLeft.X;
            sizeTemp.Height = rTextDispData.BottomRight.Y - rTextDispData.TopLeft.Y;

            // Checking for any changes in Top_Left and Bottom_Right points.
            if (rTextDispData.BottomRight != brPoint
                || rTextDispData.TopLeft != tlPoint)
            {
                // A moved corner overrides any Size edit and skips the block below.
                rTextDispData.Size = sizeTemp;
                ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = rTextDispData.TopLeft;
                ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = rTextDispData.BottomRight;
            }

            // Checking for any changes in the Size.
            if (sizeTemp != rTextDispData.Size)
            {
                ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = rTextDispData.TopLeft;
                // Bottom-right rebuilt as top-left plus Size, e.g. (5,5) plus 50 x 20 gives
                // (55,25).
                tempOffset.X = rTextDispData.Size.Width + rTextDispData.TopLeft.X;
                tempOffset.Y = rTextDispData.Size.Height + rTextDispData.TopLeft.Y;
                ((Shape)(Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = tempOffset;
                // Written back so the grid's corners agree with the edited Size.
                rTextDispData.BottomRight = tempOffset;
            }
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = rTextDispData.Size;
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBgColor = GetColorIndex(rTextDispData.BackgroundColorValue);
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFgColor = GetColorIndex(rTextDispData.TextColorValue);
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBorder = GetBorderIndex(rTextDispData.Border);
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFont = GetPrizmFontIndex(rTextDispData.Font);

            // Assigning specific Properties for RegisterText Display Data.
            ((RegisterTextDisplayData)_screenMDIObjectList[pSelectedObjIndex]).TotalNoOfPairsOfRangeAndTexts = Convert.ToByte(DisplayDataList.RegRangeLimitsList.Count);
            ((RegisterTextDisplayData)_screenMDIObjectList[pSelectedObjIndex]).ValueOfBytesForEachPair = new Byte[DisplayDataList.RegRangeLimitsList.Count];
            ((RegisterTextDisplayData)_screenMDIObjectList[pSelectedObjIndex]).LenOfText = new Byte[DisplayDataList.RegRangeLimitsList.Count];
            ((RegisterTextDisplayData)_screenMDIObjectList[pSelectedObjIndex]).LowLimit = new UInt32[DisplayDataList.RegRangeLimitsList.Count];
            ((RegisterTextDisplayData)_screenMDIObjectList[pSelectedObjIndex]).HighLimit = new UInt32[DisplayDataList.RegRangeLimitsList.Count];
            ((RegisterTextDisplayData)_screenMDIObjectList[pSelectedObjIndex]).Text = new Byte[DisplayDataList.RegRangeLimitsList.Count][];

            int i = 0;
            // The pair count and the five per-pair arrays above are all sized from
            // RegRangeLimitsList.Count; more than 255 pairs makes Convert.ToByte throw
            // OverflowException. RegRangeTextList must hold at least as many entries, since it is
            // indexed with the same i; an empty limits list gives zero pairs and empty arrays.
            for (; i < DisplayDataList.RegRangeLimitsList.Count; i++)
            {
                // Each pair takes its limits from the Range at index i and its text from
                // RegRangeTextList at index i. ValueOfBytesForEachPair is 8 plus the text length,
                // so a four-character text gives 12; a text longer than 247 characters makes that
                // sum overflow Convert.ToByte.
                iLenOfTextByte = ((RegisterTextDisplayData)_screenMDIObjectList[pSelectedObjIndex]).LenOfText[i] = Convert.ToByte(Convert.ToString(DisplayDataList.RegRangeTextList[i]).Length);
                ((RegisterTextDisplayData)_screenMDIObjectList[pSelectedObjIndex]).LowLimit[i] = ((ClassList.CommonConstants.Range)DisplayDataList.RegRangeLimitsList[i]).iLowLimit;
                ((RegisterTextDisplayData)_screenMDIObjectList[pSelectedObjIndex]).HighLimit[i] = ((ClassList.CommonConstants.Range)DisplayDataList.RegRangeLimitsList[i]).iHighLimit;
                ((RegisterTextDisplayData)_screenMDIObjectList[pSelectedObjIndex]).Text[i] = new Byte[iLenOfTextByte];
                ((RegisterTextDisplayData)_screenMDIObjectList[pSelectedObjIndex]).Text[i] = aEncode.GetBytes(Convert.ToString(DisplayDataList.RegRangeTextList[i]));   // User Input will be copied to byte

                ((RegisterTextDisplayData)_screenMDIObjectList[pSelectedObjIndex]).ValueOfBytesForEachPair[i] = Convert.ToByte(8 + iLenOfTextByte);
            }

            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeIdirectAddressTagID = GetTagID(((RegisterTextDisplayDataProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagAddress);

            // Colour animation is copied only when ColorSelect matches the YES text; otherwise
            // just the flag is cleared.
            if (rTextDispData.ColorSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte((Int32)BoolValues.YES))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressPenColor = rTextDispData.ColorAnimation.CLineColor;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).TagAddressFillColor = rTextDispData.ColorAnimation.CFillColor;
            }
            else
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ColorAnimation = false;

            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpd(rTextDispData.FlashSpeed);
            // With flash on, the speed from GetFlashSpd above is replaced by GetFlashSpeed of
            // Flash.Speed.
            if (rTextDispData.FlashSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte((Int32)BoolValues.YES))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashBitTag = rTextDispData.Flash.BitTag;

                // BitTag false stores the register limits; BitTag true stores only the on/off
                // choice.
                if (!rTextDispData.Flash.BitTag)
                {
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashLowLimit = rTextDispData.Flash.LowRange;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashHighLimit = rTextDispData.Flash.HighRange;

                    // WITHIN text gives 1, anything else 2.
                    if (rTextDispData.Flash.RegShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenRegList.GetValue(Convert.ToByte((Int32)ShowWhen.WITHIN) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashWithinOutside = 2;
                }
                else
                {
                    // WITHIN text in the bit list gives 1, anything else 2.
                    if (rTextDispData.Flash.BitShowWhen == Convert.ToString(AnimationList._flashAnimListShowWhenBitList.GetValue(Convert.ToByte((Int32)ShowWhen.WITHIN) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashOnOff = 2;
                }

                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimationTagID = GetTagID(rTextDispData.Flash.TagList);
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpeed(rTextDispData.Flash.Speed);
            }
            else
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashAnimation = false;

            // Same show/hide handling as the other two methods, with no speed setting.
            if (rTextDispData.ShowHideSelect == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte((Int32)BoolValues.YES))))
            {
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = true;
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideBitTag = rTextDispData.ShowHide.BitTag;

                // Register-driven show/hide keeps its limits; bit-driven keeps only on/off.
                if (!rTextDispData.ShowHide.BitTag)
                {
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideLowLimit = rTextDispData.ShowHide.LowRange;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideHighLimit = rTextDispData.ShowHide.HighRange;

                    // WITHIN text gives 1, anything else 2.
                    if (rTextDispData.ShowHide.RegShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenRegList.GetValue(Convert.ToByte((Int32)ShowWhen.WITHIN) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = 2;
                }
                else
                {
                    // WITHIN text in the bit list gives 1, anything else 2.
                    if (rTextDispData.ShowHide.BitShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenBitList.GetValue(Convert.ToByte((Int32)ShowWhen.WITHIN) - 1)))
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = 1;
                    else
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = 2;
                }

                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimationTagID = GetTagID(rTextDispData.ShowHide.TagList);
            }
            else
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = false;

            // Done last so the toolbar font box reflects the object just updated.
            tsCmbx_FontName.Text = rTextDispData.Font;
        }
    }
}
