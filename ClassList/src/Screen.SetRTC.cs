/*
 * Builds the date and time setting screen for one product by appending shapes, each with a
 * stacking level, to the shared _screenShapes list. Product ids compatible with 4043 or 4070 go
 * through eighteen helper calls, each taking the shared _objZLevel counter, which is bumped after
 * every call. Any other id runs a hand-built path. That path creates a Date, a Time, fourteen +/-
 * BitWizard buttons, a divider Line and a menu BitWizard, gives them fixed levels, and draws each
 * one onto a single off-screen Graphics as soon as it is configured. In that path piProductId
 * picks one of three cases: a compact Pid_4070 layout, a listed group whose coordinates depend on
 * CommonConstants.ProductIdentifier, or no bounds at all.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Security.Permissions;
using ExpansionConfiguration;

namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// Adds the fixed set of shapes for the date and time setting screen to _screenShapes.
        /// Products compatible with 4043 are tested first, so a product compatible with both 4043
        /// and 4070 gets the 4043 layout. Those two layouts go through the SetPropertiesOf helpers.
        /// Every other product builds each shape by hand in the last branch.
        /// </summary>
        public void AddSetRTCOnScreen(int piProductId, int piScreenNo)
        {
            // Each helper takes the current _objZLevel, and the counter is bumped right after, so
            // every object gets its own z-level in call order. Reordering the calls reorders the
            // stacking. Dropping an increment gives two objects the same level.
            if (CommonConstants.IsProductCompatibleWith4043(piProductId)) //Added for TCO product
            {
                // The menu button is created first here, so it takes the lowest z-level of this
                // set. In the hand-built path it gets 19, above everything else.
                SetPropertiesOfBitButtonObject(240, 1, 2, 475, 267, 312, 225, "System Setup Menu", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                // The level is narrowed to short here and in the next two calls, so the counter
                // must stay within short range for these three objects. The bit-button calls take
                // it as it is.
                SetPropertiesOfDateObject((byte)2, (short)373, (short)40, (short)91, (short)5, (short)_objZLevel, piProductId);
                _objZLevel++;
                SetPropertiesOfTimeObject((short)274, (short)783, (short)81, (short)148, (short)_objZLevel, piProductId);
                _objZLevel++;
                // The line call gets the same four numbers in this branch and in the 4070 branch,
                // so only piProductId differs between them. Every other call in the two branches
                // changes its coordinates.
                SetPropertiesOfLineObject((short)479, (short)137, (short)1, (short)137, (short)_objZLevel, piProductId);
                _objZLevel++;
                // Buttons come in +/- pairs per field, and the argument after _objZLevel is 1 for
                // every "+" and 0 for every "-". In this layout each "-" sits about 39 lower than
                // its "+": 74 to 113 and 42 to 81.
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 170, 74, 90, 42, "+", "Day of Week", _objZLevel, 1, 0, piProductId);
                // This "-" call differs from the "+" above only in the third and fifth numbers,
                // the sign string and the 1/0 argument. The first, second and fourth numbers stay
                // the same.
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 170, 113, 90, 81, "-", "Day of Week", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                // Across the date row the second number goes 170, 230, 295, 362. That is a step of
                // 60 from day-of-week to Date, then 65 to Month and 67 to Year.
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 230, 74, 191, 41, "+", "Date", _objZLevel, 1, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 230, 113, 191, 80, "-", "Date", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 295, 74, 256, 41, "+", "Month", _objZLevel, 1, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 295, 113, 256, 80, "-", "Month", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 362, 74, 323, 41, "+", "Year", _objZLevel, 1, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 362, 113, 323, 80, "-", "Year", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                // Time row: "+" buttons share 223 and "-" buttons 263, a step of 40. Columns step
                // about 67 (131, 198, 265).
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 131, 223, 92, 190, "+", "Hour", _objZLevel, 1, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 131, 263, 92, 230, "-", "Hour", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 198, 223, 159, 190, "+", "Min", _objZLevel, 1, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 198, 263, 159, 230, "-", "Min", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 265, 223, 226, 192, "+", "Sec", _objZLevel, 1, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 265, 263, 226, 230, "-", "Sec", _objZLevel, 0, 0, piProductId);
                // This is the eighteenth bump in this branch, so the counter now points one past
                // the Sec "-" button for whatever the caller adds next.
                _objZLevel++;
            }
            else if (CommonConstants.IsProductCompatibleWith4070(piProductId)) //TFS#4129(task#8947)
            {
                // Same sequence of objects as the 4043 branch at larger coordinates. When a button
                // is added or removed, both branches need the same change to keep the z-level
                // order alike.
                SetPropertiesOfBitButtonObject(240, 1, 2, 792, 472, 600, 413, "System Setup Menu", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                // Only the leading byte 2 is the same as in the 4043 call. All four short
                // arguments are different here.
                SetPropertiesOfDateObject((byte)2, (short)541, (short)55, (short)259, (short)20, (short)_objZLevel, piProductId);
                _objZLevel++;
                // The time call takes 497, 284, 304 and 249, where the 4043 call takes 274, 783,
                // 81 and 148, so no value is shared between the two layouts.
                SetPropertiesOfTimeObject((short)497, (short)284, (short)304, (short)249, (short)_objZLevel, piProductId);
                _objZLevel++;
                SetPropertiesOfLineObject((short)479, (short)137, (short)1, (short)137, (short)_objZLevel, piProductId);
                _objZLevel++;
                // Columns here step about 105 (304, 409, 514, 622), and each "-" is about 70 below
                // its "+" (136 to 206).
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 304, 136, 164, 81, "+", "Day of Week", _objZLevel, 1, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 304, 206, 164, 151, "-", "Day of Week", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 409, 136, 339, 81, "+", "Date", _objZLevel, 1, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 410, 206, 339, 151, "-", "Date", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 514, 136, 444, 81, "+", "Month", _objZLevel, 1, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 524, 204, 444, 149, "-", "Month", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 622, 136, 551, 81, "+", "Year", _objZLevel, 1, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 622, 206, 551, 151, "-", "Year", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                // Hour "+" and "-" differ by 71 in the third number (350 to 421). The second
                // number steps from 304 to 435 to 567 for Hour, Min and Sec, which is 131 and then
                // 132.
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 304, 350, 233, 295, "+", "Hour", _objZLevel, 1, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 304, 421, 233, 366, "-", "Hour", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 435, 350, 364, 295, "+", "Min", _objZLevel, 1, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 435, 421, 364, 366, "-", "Min", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 567, 350, 496, 295, "+", "Sec", _objZLevel, 1, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(0, 567, 421, 496, 366, "-", "Sec", _objZLevel, 0, 0, piProductId);
                // This is the eighteenth and last bump in this branch, the same count as in the
                // 4043 branch.
                _objZLevel++;
            }
            else
            {
                // One off-screen surface, sized from the Prizm3ScreenStructure corners, receives
                // the Draw of every shape in this branch. It is disposed only after the last shape
                // has drawn.
                Graphics tempdrawGraphics = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);
                // The Date is created and added before any product test, so it joins _screenShapes
                // even when piProductId is in neither list.
                Date objDate = new Date();
                // The shape goes into _screenShapes before its bounds are set. The cast on the
                // next line reads this same object back as the last entry, so nothing may be added
                // between these two lines.
                _screenShapes.Add(objDate);
                ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.DATE;
                //Date/time height and side margin changes for TO3120(1230)
                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // For the two Pid_4070 ids the date box spans 42..191 by 16..38, which is 149
                    // wide and 22 tall. It uses font 1, while every other branch uses font 2.
                    objDate.SetBottomRight(191, 38);
                    objDate.SetTopLeft(42, 16);
                    objDate.ShapeFont = 1;
                    // In every branch that sets bounds, SetDateValues runs last, after the bounds
                    // and the font. It takes piProductId, not the global ProductIdentifier that
                    // chose the coordinates.
                    objDate.SetDateValues(piProductId);
                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1250_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    // These inner checks test the global CommonConstants.ProductIdentifier, not
                    // piProductId. piProductId picks the product list, and the currently set
                    // product picks the coordinates within it. The 4070 test comes before 4121, so
                    // a product compatible with both takes the 4070 coordinates.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // Date box 282 wide by 35 tall (256..538, 12..47).
                        objDate.SetBottomRight(538, 47);
                        objDate.SetTopLeft(256, 12);
                        objDate.ShapeFont = 2;
                        objDate.SetDateValues(piProductId);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // Same 282 by 35 size as the 4070 box, moved 42 to the right (298..580).
                        objDate.SetBottomRight(580, 47);
                        objDate.SetTopLeft(298, 12);
                        objDate.ShapeFont = 2;
                        objDate.SetDateValues(piProductId);
                    }
                    else
                    {
                        // Date box 280 wide by 29 tall.
                        objDate.SetBottomRight(306, 34);
                        objDate.SetTopLeft(26, 5);
                        objDate.ShapeFont = 2;
                        objDate.SetDateValues(piProductId);
                    }
                    
                }
                // Size is computed after the bounds, font and date values are all set. A
                // piProductId in neither list skips all of that: the Date keeps the bounds and
                // font it had when created, and is still sized, given z-level 1 and drawn.
                objDate.SetTotalSize();
                // This path uses only fixed levels and never reads or changes _objZLevel. The
                // levels set here therefore do not depend on anything earlier calls did to the
                // counter.
                objDate._shapeZLevel = 1;
                // Each shape is drawn right after it is built, and the levels rise in creation
                // order: 1, 2, 3 to 10, 11, 12 to 17, then 19. The surface is therefore painted
                // from the lowest level upward.
                objDate.Draw(tempdrawGraphics);

                // The Time follows the same steps as the Date: add to the list, tag through the
                // last-entry cast, then set bounds per product.
                Time objTime = new Time();
                _screenShapes.Add(objTime);
                ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.TIME;
                //Date/time height and side margin changes for TO3120(1230)
                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // For the two Pid_4070 ids the time box is 102 by 22 and keeps the ShapeFont
                    // it was created with. Only the 4070 and 4121 sub-branches set ShapeFont on
                    // the time.
                    objTime.SetBottomRight(163, 170);
                    objTime.SetTopLeft(61, 148);
                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1250_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // Time box 193 wide by 35 tall.
                        objTime.SetBottomRight(458, 250);
                        objTime.SetTopLeft(265, 215);
                        // Font 2 here matches the font the Date gets in the same sub-branch.
                        objTime.ShapeFont = 2;
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // Same 193 by 35 size, 62 lower and 46 further right than the 4070 box.
                        objTime.SetBottomRight(504, 312);
                        objTime.SetTopLeft(311, 277);
                        objTime.ShapeFont = 2;
                    }
                    else
                    {
                        // Time box 192 by 29, with ShapeFont left as it was.
                        objTime.SetBottomRight(313, 153);
                        objTime.SetTopLeft(121, 124);
                    }

                }

                // Unlike the date, the time is sized before its values are set.
                objTime.SetTotalSize();
                // SetTimeValues runs for every id, including one in neither list, and always after
                // SetTotalSize.
                objTime.SetTimeValues(piProductId);
                // Level 2 puts the time directly above the date at 1 and below the first button at
                // 3.
                objTime._shapeZLevel = 2;
                objTime.Draw(tempdrawGraphics);

                // Day-of-week "+" button. Each of the fourteen +/- buttons below follows the same
                // steps: add to _screenShapes, set defaults, set bounds per product, style, set
                // the +/- values, fill the label and on-text arrays, then draw.
                BitWizard oBitWizard1 = new BitWizard();
                // Each button goes into _screenShapes before it is configured, so the list already
                // holds it if a later step throws.
                _screenShapes.Add(oBitWizard1);
                ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.BITBUTTON;
                // Defaults are applied before anything else on the button, so every assignment
                // that follows is made on top of them.
                oBitWizard1.SetDefaultProperties();
                // ShapeName is set on all fourteen +/- buttons, but not on the menu button at the
                // end.
                oBitWizard1.ShapeName = "Bit Button";
                // _shapeID was already set through the Shape cast one line up. This line writes
                // the same BITBUTTON value again on the same object.
                oBitWizard1._shapeID = DrawingObjects.BITBUTTON;
                //Date/time height and side margin changes for TO3120(1230)
                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // 79 by 34 for the two Pid_4070 ids. The matching "-" starts at 97, 11 below
                    // this button's bottom.
                    oBitWizard1.SetBottomRight(83, 86);
                    oBitWizard1.SetTopLeft(4, 52);
                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1250_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // 153 by 61. The "-" below starts at 134, 15 below this bottom.
                        oBitWizard1.SetBottomRight(201, 119);
                        oBitWizard1.SetTopLeft(48, 58);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // 197 by 90. The "-" below starts at 167, 14 below this bottom.
                        oBitWizard1.SetBottomRight(236, 153);
                        oBitWizard1.SetTopLeft(39, 63);
                    }
                    else
                    {
                        // 80 by 32. The "-" below starts at 82, 8 below this bottom.
                        oBitWizard1.SetBottomRight(111, 74);
                        oBitWizard1.SetTopLeft(31, 42);
                    }
                   
                }

                // Every "+" button in this path uses LblPosition 1 and every "-" button uses 0.
                // Keep the pair consistent when adding a field.
                oBitWizard1.OnTextBorderStyle = RectBorderStyle.None;
                oBitWizard1.ButtonStyle = 0;
                oBitWizard1.LblPosition = 1;
                // Every +/- button gets a black fill, while the menu button sets a text color
                // instead. The "+" passed to SetDateTimeScrAdvanceBitBtnValues next matches
                // plusText and this button's LblPosition 1.
                oBitWizard1.SetFillColor(Color.Black);
                //V065.5 Added new parameters for date/time screen bit wizards for swipe objects changes 
                oBitWizard1.SetDateTimeScrAdvanceBitBtnValues("+", piProductId);
                // LanguageIndex 0 is set on every BitWizard in this path, the menu button
                // included.
                oBitWizard1.LanguageIndex = 0;
                // plusText holds "+" and minusText holds "-". Both, and the label strings dayOfWeekText to
                // secondText, are reused by the later buttons of the same sign or field.
                string plusText = "+";
                // "Day Of Week" is 11 characters; dayOfWeekText serves both day-of-week buttons.
                string dayOfWeekText = "Day Of Week";
                // Fills all nine label entries with the same text, so the label reads the same
                // whichever entry is used. Each entry's length byte and ushort array must agree,
                // because the array is allocated from that byte.
                for (int i = 0; i < 9; i++)
                {
                    // Convert.ToByte throws OverflowException for a length above 255. Every label
                    // here is 11 characters or fewer.
                    oBitWizard1.LblTextLength[i] = Convert.ToByte(dayOfWeekText.Length);
                    // The array is exactly the string length, and StringToUShortArray then fills
                    // it.
                    oBitWizard1.LblTextChar[i] = new ushort[oBitWizard1.LblTextLength[i]];
                    // 4070-compatible products get Tahoma 18 for both label and on-text, and
                    // 4121-compatible get Tahoma 22. Otherwise this loop sets only the label font
                    // to Arial 9 and the on-text loop sets only the on-text font, so both end as
                    // Arial 9 once both loops have run. Each pass replaces the previous font with
                    // a new one.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // Each pass of each loop builds two new Font objects, so on
                        // 4070-compatible products the two loops create 36 for one button. Only
                        // the last label font and the last on-text font stay assigned.
                        oBitWizard1.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard1.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // Tahoma 22 is reached only when the 4070 test on the line above fails, so
                        // a product compatible with both always ends up with Tahoma 18.
                        oBitWizard1.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard1.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard1.LabelTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(dayOfWeekText, oBitWizard1.LblTextChar[i]);
                }
                // Same nine-entry fill for the on-text, here the one-character "+".
                for (int i = 0; i < 9; i++)
                {
                    // plusText has one character, so every on-text entry gets length 1 and a
                    // one-element array.
                    oBitWizard1.OnTextLength[i] = Convert.ToByte(plusText.Length);
                    oBitWizard1.OnTextChar[i] = new ushort[oBitWizard1.OnTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard1.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard1.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard1.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard1.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard1.OnTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(plusText, oBitWizard1.OnTextChar[i]);
                }
                // Date buttons take z-levels 3 to 10 in creation order.
                oBitWizard1._shapeZLevel = 3;
                oBitWizard1.Draw(tempdrawGraphics);


                // Day-of-week "-" button, directly below the "+".
                BitWizard oBitWizard2 = new BitWizard();
                // The day-of-week "-" is built in the same sequence as the "+". Only the bounds,
                // LblPosition, the sign string, the on-text and the level differ, and the label
                // text is the same.
                _screenShapes.Add(oBitWizard2);
                ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.BITBUTTON;
                oBitWizard2.SetDefaultProperties();
                oBitWizard2.ShapeName = "Bit Button";
                oBitWizard2._shapeID = DrawingObjects.BITBUTTON;
                //Date/time height and side margin changes for TO3120(1230)
                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // This box is 80 by 32 for the two Pid_4070 ids. It is one wider than the "+"
                    // above it and shares its left edge at 4.
                    oBitWizard2.SetBottomRight(84, 129);
                    oBitWizard2.SetTopLeft(4, 97);
                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1250_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // This box is 153 by 58, with the same width and left edge as the "+" but
                        // three shorter than its 61.
                        oBitWizard2.SetBottomRight(201, 192);
                        oBitWizard2.SetTopLeft(48, 134);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // Here the "-" is the same 197 by 90 box as the "+", moved straight down.
                        oBitWizard2.SetBottomRight(236, 257);
                        oBitWizard2.SetTopLeft(39, 167);
                    }
                    else
                    {
                        // This box is 80 by 32, the same as the "+" except for its vertical
                        // position.
                        oBitWizard2.SetBottomRight(111, 114);
                        oBitWizard2.SetTopLeft(31, 82);
                    }
                }

                oBitWizard2.OnTextBorderStyle = RectBorderStyle.None;
                oBitWizard2.ButtonStyle = 0;
                // On every "-" button, LblPosition 0 goes together with the "-" passed to
                // SetDateTimeScrAdvanceBitBtnValues and with minusText as on-text.
                oBitWizard2.LblPosition = 0;
                oBitWizard2.SetFillColor(Color.Black);
                //V065.5 Added new parameters for date/time screen bit wizards for swipe objects changes 
                oBitWizard2.SetDateTimeScrAdvanceBitBtnValues("-", piProductId);
                oBitWizard2.LanguageIndex = 0;
                // The "-" on-text shared by every "-" button below.
                string minusText = "-";
                for (int i = 0; i < 9; i++)
                {
                    // The 11-entry label arrays are allocated fresh for this button, so the two
                    // day-of-week buttons hold separate arrays even though they show the same
                    // text.
                    oBitWizard2.LblTextLength[i] = Convert.ToByte(dayOfWeekText.Length);
                    oBitWizard2.LblTextChar[i] = new ushort[oBitWizard2.LblTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard2.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard2.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard2.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard2.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard2.LabelTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(dayOfWeekText, oBitWizard2.LblTextChar[i]);
                }
                for (int i = 0; i < 9; i++)
                {
                    // minusText has one character, which gives length 1 in all nine on-text
                    // entries.
                    oBitWizard2.OnTextLength[i] = Convert.ToByte(minusText.Length);
                    oBitWizard2.OnTextChar[i] = new ushort[oBitWizard2.OnTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard2.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard2.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard2.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard2.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard2.OnTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(minusText, oBitWizard2.OnTextChar[i]);
                }
                // Level 4 sits one above its "+" partner at 3.
                oBitWizard2._shapeZLevel = 4;
                oBitWizard2.Draw(tempdrawGraphics);

                // Date "+" button.
                BitWizard oBitWizard3 = new BitWizard();
                // The Date "+" opens the second column of the date row and repeats the day-of-week
                // steps.
                _screenShapes.Add(oBitWizard3);
                ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.BITBUTTON;
                oBitWizard3.SetDefaultProperties();
                oBitWizard3.ShapeName = "Bit Button";
                oBitWizard3._shapeID = DrawingObjects.BITBUTTON;
                //Date/time height and side margin changes for TO3120(1230)
                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // 34 by 32 for the two Pid_4070 ids, narrower than the 79 of the day-of-week
                    // button.
                    oBitWizard3.SetBottomRight(129, 86);
                    oBitWizard3.SetTopLeft(95, 54);
                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1250_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // This box is 153 by 58 with its left edge at 261, which is 60 to the
                        // right of the day-of-week column's right edge at 201.
                        oBitWizard3.SetBottomRight(414, 119);
                        oBitWizard3.SetTopLeft(261, 61);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // This box is 155 by 90 with its left edge at 271, which is 35 to the
                        // right of the day-of-week column's right edge at 236.
                        oBitWizard3.SetBottomRight(426, 153);
                        oBitWizard3.SetTopLeft(271, 63);
                    }
                    else
                    {
                        // This box is 39 by 33 with its left edge at 135, which is 24 to the right
                        // of the day-of-week column's right edge at 111.
                        oBitWizard3.SetBottomRight(174, 75);
                        oBitWizard3.SetTopLeft(135, 42);
                    }
                }


                oBitWizard3.OnTextBorderStyle = RectBorderStyle.None;
                oBitWizard3.ButtonStyle = 0;
                oBitWizard3.LblPosition = 1;
                oBitWizard3.SetFillColor(Color.Black);
                //V065.5 Added new parameters for date/time screen bit wizards for swipe objects changes 
                oBitWizard3.SetDateTimeScrAdvanceBitBtnValues("+", piProductId);
                oBitWizard3.LanguageIndex = 0;
                // "Date" label, shared with the Date "-" button.
                string dateText = "Date";
                // The index i runs from 0 to 8, so LblTextLength and LblTextChar must each hold at
                // least nine entries on every button.
                for (int i = 0; i < 9; i++)
                {
                    // dateText has 4 characters, so each of the nine label entries gets length 4
                    // and a four-element array.
                    oBitWizard3.LblTextLength[i] = Convert.ToByte(dateText.Length);
                    oBitWizard3.LblTextChar[i] = new ushort[oBitWizard3.LblTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard3.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard3.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard3.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard3.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard3.LabelTextMappedFont = new Font("Arial", 9);
                    }

                    CommonConstants.StringToUShortArray(dateText, oBitWizard3.LblTextChar[i]);
                }
                // The same nine-entry requirement holds for OnTextLength and OnTextChar.
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard3.OnTextLength[i] = Convert.ToByte(plusText.Length);
                    oBitWizard3.OnTextChar[i] = new ushort[oBitWizard3.OnTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard3.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard3.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard3.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard3.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard3.OnTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(plusText, oBitWizard3.OnTextChar[i]);
                }
                // Level 5 follows the day-of-week pair at 3 and 4.
                oBitWizard3._shapeZLevel = 5;
                oBitWizard3.Draw(tempdrawGraphics);

                //Date -
                BitWizard oBitWizard4 = new BitWizard();
                // Date "-" button.
                _screenShapes.Add(oBitWizard4);
                ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.BITBUTTON;
                oBitWizard4.SetDefaultProperties();
                oBitWizard4.ShapeName = "Bit Button";
                oBitWizard4._shapeID = DrawingObjects.BITBUTTON;

                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // This box is 33 by 32 for the two Pid_4070 ids. Its top at 96 is 10 below the
                    // Date "+" bottom at 86.
                    oBitWizard4.SetBottomRight(129, 128);
                    oBitWizard4.SetTopLeft(96, 96);
                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1250_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // This box spans the same 261 to 414 as the Date "+". Its 134 to 192
                        // height is the same as the day-of-week "-".
                        oBitWizard4.SetBottomRight(414, 192);
                        oBitWizard4.SetTopLeft(261, 134);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // This box is 155 by 90, directly under the Date "+", with the same 14 gap
                        // (153 to 167) as the day-of-week pair.
                        oBitWizard4.SetBottomRight(426, 257);
                        oBitWizard4.SetTopLeft(271, 167);
                    }
                    else
                    {
                        // This box is 39 by 33 with its top at 81, six below the Date "+" bottom
                        // at 75.
                        oBitWizard4.SetBottomRight(174, 114);
                        oBitWizard4.SetTopLeft(135, 81);

                    }
                }

                oBitWizard4.OnTextBorderStyle = RectBorderStyle.None;
                oBitWizard4.ButtonStyle = 0;
                oBitWizard4.LblPosition = 0;
                oBitWizard4.SetFillColor(Color.Black);
                //V065.5 Added new parameters for date/time screen bit wizards for swipe objects changes 
                oBitWizard4.SetDateTimeScrAdvanceBitBtnValues("-", piProductId);
                oBitWizard4.LanguageIndex = 0;
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard4.LblTextLength[i] = Convert.ToByte(dateText.Length);
                    oBitWizard4.LblTextChar[i] = new ushort[oBitWizard4.LblTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard4.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard4.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard4.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard4.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard4.LabelTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(dateText, oBitWizard4.LblTextChar[i]);
                }
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard4.OnTextLength[i] = Convert.ToByte(minusText.Length);
                    oBitWizard4.OnTextChar[i] = new ushort[oBitWizard4.OnTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard4.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard4.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard4.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard4.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard4.OnTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(minusText, oBitWizard4.OnTextChar[i]);
                }
                // Level 6 ends the date column.
                oBitWizard4._shapeZLevel = 6;
                oBitWizard4.Draw(tempdrawGraphics);

                // Month "+" button.
                BitWizard oBitWizard5 = new BitWizard();
                // The Month "+" opens the third column of the date row.
                _screenShapes.Add(oBitWizard5);
                ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.BITBUTTON;
                oBitWizard5.SetDefaultProperties();
                oBitWizard5.ShapeName = "Bit Button";
                oBitWizard5._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // This box is 39 by 32 with its left edge at 142, which is 13 to the right of
                    // the Date column's edge at 129.
                    oBitWizard5.SetBottomRight(181, 87);
                    oBitWizard5.SetTopLeft(142, 55);
                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1250_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // This box is 153 by 58 with its left edge at 444, which is 30 to the
                        // right of the Date column's edge at 414.
                        oBitWizard5.SetBottomRight(597, 119);
                        oBitWizard5.SetTopLeft(444, 61);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // This box is 155 by 90 with its left edge at 445, which is 19 to the
                        // right of the Date column's edge at 426.
                        oBitWizard5.SetBottomRight(600, 153);
                        oBitWizard5.SetTopLeft(445, 63);
                    }
                    else
                    {
                        // This box is 39 by 33 with its left edge at 198, which is 24 to the right
                        // of the Date column's edge at 174. That is the same gap as between the
                        // day-of-week and Date columns.
                        oBitWizard5.SetBottomRight(237, 75);
                        oBitWizard5.SetTopLeft(198, 42);
                    }
                }

                oBitWizard5.OnTextBorderStyle = RectBorderStyle.None;
                oBitWizard5.ButtonStyle = 0;
                oBitWizard5.LblPosition = 1;
                oBitWizard5.SetFillColor(Color.Black);
                //V065.5 Added new parameters for date/time screen bit wizards for swipe objects changes 
                oBitWizard5.SetDateTimeScrAdvanceBitBtnValues("+", piProductId);
                oBitWizard5.LanguageIndex = 0;
                // "Month", shared with oBitWizard6.
                string monthText = "Month";
                for (int i = 0; i < 9; i++)
                {
                    // monthText has 5 characters, so each label entry is a five-element array.
                    oBitWizard5.LblTextLength[i] = Convert.ToByte(monthText.Length);
                    oBitWizard5.LblTextChar[i] = new ushort[oBitWizard5.LblTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard5.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard5.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard5.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard5.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard5.LabelTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(monthText, oBitWizard5.LblTextChar[i]);
                }
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard5.OnTextLength[i] = Convert.ToByte(plusText.Length);
                    oBitWizard5.OnTextChar[i] = new ushort[oBitWizard5.OnTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard5.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard5.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard5.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard5.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard5.OnTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(plusText, oBitWizard5.OnTextChar[i]);
                }
                // Level 7 continues the count after the date column.
                oBitWizard5._shapeZLevel = 7;
                oBitWizard5.Draw(tempdrawGraphics);

                //month-
                BitWizard oBitWizard6 = new BitWizard();
                // Month "-" button.
                _screenShapes.Add(oBitWizard6);
                ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.BITBUTTON;
                oBitWizard6.SetDefaultProperties();
                oBitWizard6.ShapeName = "Bit Button";
                oBitWizard6._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // This box is 39 by 32 with its top at 96, nine below the Month "+" bottom at
                    // 87.
                    oBitWizard6.SetBottomRight(181, 128);
                    oBitWizard6.SetTopLeft(142, 96);
                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1250_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // This box has the same span and width as the Month "+". Its 134 to 192
                        // band is shared with the other 4070-compatible "-" buttons of this row.
                        oBitWizard6.SetBottomRight(597, 192);
                        oBitWizard6.SetTopLeft(444, 134);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // This box is the same 155 by 90 as the Month "+". Its 167 to 257 band is
                        // shared with the other 4121 "-" buttons of this row.
                        oBitWizard6.SetBottomRight(600, 257);
                        oBitWizard6.SetTopLeft(445, 167);
                    }
                    else
                    {
                        // This box is 39 by 33 with its top at 81, six below the Month "+" bottom
                        // at 75.
                        oBitWizard6.SetBottomRight(237, 114);
                        oBitWizard6.SetTopLeft(198,81);

                    }
                }

                oBitWizard6.OnTextBorderStyle = RectBorderStyle.None;
                oBitWizard6.ButtonStyle = 0;
                oBitWizard6.LblPosition = 0;
                oBitWizard6.SetFillColor(Color.Black);
                //V065.5 Added new parameters for date/time screen bit wizards for swipe objects changes 
                oBitWizard6.SetDateTimeScrAdvanceBitBtnValues("-", piProductId);
                oBitWizard6.LanguageIndex = 0;
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard6.LblTextLength[i] = Convert.ToByte(monthText.Length);
                    oBitWizard6.LblTextChar[i] = new ushort[oBitWizard6.LblTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard6.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard6.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard6.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard6.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard6.LabelTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(monthText, oBitWizard6.LblTextChar[i]);
                }
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard6.OnTextLength[i] = Convert.ToByte(minusText.Length);
                    oBitWizard6.OnTextChar[i] = new ushort[oBitWizard6.OnTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard6.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard6.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard6.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard6.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard6.OnTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(minusText, oBitWizard6.OnTextChar[i]);

                }
                // Level 8 follows the Month "+" at 7.
                oBitWizard6._shapeZLevel = 8;
                oBitWizard6.Draw(tempdrawGraphics);

                //year+
                BitWizard oBitWizard7 = new BitWizard();
                // Year "+" button.
                _screenShapes.Add(oBitWizard7);
                ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.BITBUTTON;
                // The Year "+" opens the fourth and last column of the date row.
                oBitWizard7.SetDefaultProperties();
                oBitWizard7.ShapeName = "Bit Button";
                oBitWizard7._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // This box is 39 by 32 with its left edge at 194, which is 13 to the right of
                    // the Month column's edge at 181. That keeps the Pid_4070 column gap.
                    oBitWizard7.SetBottomRight(233, 87);
                    oBitWizard7.SetTopLeft(194, 55);
                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1250_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // This box is 153 by 58 with its left edge at 629, which is 32 to the
                        // right of the Month column's edge at 597. Its right edge at 782 stays
                        // inside the divider's end at 797.
                        oBitWizard7.SetBottomRight(782, 119);
                        oBitWizard7.SetTopLeft(629, 61);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // This box is 155 by 90 with its left edge at 623, which is 23 to the
                        // right of the Month column's edge at 600. Its right edge at 778 stays
                        // inside the 4121 divider's end at 781.
                        oBitWizard7.SetBottomRight(778, 153);
                        oBitWizard7.SetTopLeft(623, 63);
                    }
                    else
                    {
                        // On the remaining products the columns step 63 and 63 from 135 (date) to
                        // 198 (month) to 261 (year).
                        oBitWizard7.SetBottomRight(300, 75);
                        oBitWizard7.SetTopLeft(261, 42);
                    }
                }

                oBitWizard7.OnTextBorderStyle = RectBorderStyle.None;
                oBitWizard7.ButtonStyle = 0;
                oBitWizard7.LblPosition = 1;
                oBitWizard7.SetFillColor(Color.Black);
                //V065.5 Added new parameters for date/time screen bit wizards for swipe objects changes 
                oBitWizard7.SetDateTimeScrAdvanceBitBtnValues("+", piProductId);
                oBitWizard7.LanguageIndex = 0;
                // "Year", shared with oBitWizard8.
                string yearText = "Year";
                for (int i = 0; i < 9; i++)
                {
                    // yearText has 4 characters, the same length as dateText.
                    oBitWizard7.LblTextLength[i] = Convert.ToByte(yearText.Length);
                    oBitWizard7.LblTextChar[i] = new ushort[oBitWizard7.LblTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard7.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard7.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard7.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard7.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard7.LabelTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(yearText, oBitWizard7.LblTextChar[i]);
                }
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard7.OnTextLength[i] = Convert.ToByte(plusText.Length);
                    oBitWizard7.OnTextChar[i] = new ushort[oBitWizard7.OnTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard7.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard7.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard7.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard7.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard7.OnTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(plusText, oBitWizard7.OnTextChar[i]);
                }
                // Level 9 sits above the Month pair.
                oBitWizard7._shapeZLevel = 9;
                oBitWizard7.Draw(tempdrawGraphics);

                //year-
                BitWizard oBitWizard8 = new BitWizard();
                // Year "-" button.
                _screenShapes.Add(oBitWizard8);
                ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.BITBUTTON;
                oBitWizard8.SetDefaultProperties();
                oBitWizard8.ShapeName = "Bit Button";
                oBitWizard8._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // This box is the same 39 by 32 column as the Year "+". Its top at 96 matches
                    // the Date and Month "-" buttons.
                    oBitWizard8.SetBottomRight(233, 128);
                    oBitWizard8.SetTopLeft(194, 96);
                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1250_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // This box spans 630 to 782, which is 152 wide, over the 134 to 192 band
                        // shared by this row's "-" buttons.
                        oBitWizard8.SetBottomRight(782, 192);
                        oBitWizard8.SetTopLeft(630, 134);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // This box is the same 155 by 90 as the Year "+", at 167 to 257.
                        oBitWizard8.SetBottomRight(778, 257);
                        oBitWizard8.SetTopLeft(623, 167);
                    }
                    else
                    {
                        // This box is 39 by 33 with its top at 82, seven below the Year "+" bottom
                        // at 75. The divider at 119 lies four below this button's bottom at 115.
                        oBitWizard8.SetBottomRight(300, 115);
                        oBitWizard8.SetTopLeft(261, 82);

                    }
                }

                oBitWizard8.OnTextBorderStyle = RectBorderStyle.None;
                oBitWizard8.ButtonStyle = 0;
                oBitWizard8.LblPosition = 0;
                oBitWizard8.SetFillColor(Color.Black);
                //V065.5 Added new parameters for date/time screen bit wizards for swipe objects changes 
                oBitWizard8.SetDateTimeScrAdvanceBitBtnValues("-", piProductId);
                oBitWizard8.LanguageIndex = 0;
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard8.LblTextLength[i] = Convert.ToByte(yearText.Length);
                    oBitWizard8.LblTextChar[i] = new ushort[oBitWizard8.LblTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard8.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard8.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard8.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard8.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard8.LabelTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(yearText, oBitWizard8.LblTextChar[i]);
                }
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard8.OnTextLength[i] = Convert.ToByte(minusText.Length);
                    oBitWizard8.OnTextChar[i] = new ushort[oBitWizard8.OnTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard8.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard8.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard8.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard8.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard8.OnTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(minusText, oBitWizard8.OnTextChar[i]);
                }
                // Level 10 is the last level of the date row.
                oBitWizard8._shapeZLevel = 10;
                oBitWizard8.Draw(tempdrawGraphics);

                // Divider line between the date and time rows. It is not a BitWizard: it gets only
                // its own _shapeID, and its color, flash and show/hide animations are switched
                // off.
                Line oLine = new Line();
                // The line is tagged directly through oLine, without the last-entry cast that the
                // other shapes use.
                _screenShapes.Add(oLine);
                oLine._shapeID = DrawingObjects.LINE;
                oLine.ColorAnimation = false;
                oLine.FlashAnimation = false;
                oLine.ShowHideAnimation = false;

                // The divider's position is chosen by the same three-way product test as the
                // buttons. An id in neither list leaves its bounds unset here.
                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // Both ends share y, so the line is horizontal, here 240 long at y 140.
                    oLine.SetBottomRight(240, 140);
                    oLine.SetTopLeft(0, 140);
                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1250_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // 795 long at y 207. The 4121 line is 771 long at y 271, and the remaining
                        // products get 316 at y 119.
                        oLine.SetBottomRight(797, 207);
                        oLine.SetTopLeft(2, 207);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oLine.SetBottomRight(781, 271);
                        oLine.SetTopLeft(10, 271);
                    }
                    else
                    {
                        oLine.SetBottomRight(317, 119);
                        oLine.SetTopLeft(1, 119);
                    }
                }


                // Z-level 11 falls between the date buttons (3 to 10) and the time buttons (12 to
                // 17).
                oLine._shapeZLevel = 11;
                // The divider is drawn after all eight date buttons and before any time button,
                // which matches its level of 11.
                oLine.Draw(tempdrawGraphics);


                //       bitbtn for hh
                BitWizard oBitWizard10 = new BitWizard();
                // Hour "+" button, first of the time row below the divider.
                _screenShapes.Add(oBitWizard10);
                ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.BITBUTTON;
                // The Hour "+" starts the time row. That row has three columns (Hour, Min, Sec),
                // where the date row has four.
                oBitWizard10.SetDefaultProperties();
                oBitWizard10.ShapeName = "Bit Button";
                oBitWizard10._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // 39 by 33 for the two Pid_4070 ids, with its top at 185, 45 below the divider
                    // at 140.
                    oBitWizard10.SetBottomRight(75, 218);
                    oBitWizard10.SetTopLeft(36, 185);
                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1250_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // This box is 153 by 58 with its top at 260, which is 53 below the divider
                        // at 207.
                        oBitWizard10.SetBottomRight(414, 318);
                        oBitWizard10.SetTopLeft(261, 260);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // This box is 155 by 90 with its top at 318, which is 47 below the 4121
                        // divider at 271.
                        oBitWizard10.SetBottomRight(426, 408);
                        oBitWizard10.SetTopLeft(271, 318);
                    }
                    else
                    {
                        // On the remaining products the top is 161, 42 below the divider at 119.
                        oBitWizard10.SetBottomRight(177, 194);
                        oBitWizard10.SetTopLeft(138, 161);
                    }
                }

                oBitWizard10.OnTextBorderStyle = RectBorderStyle.None;
                oBitWizard10.ButtonStyle = 0;
                oBitWizard10.LblPosition = 1;
                oBitWizard10.SetFillColor(Color.Black);
                //V065.5 Added new parameters for date/time screen bit wizards for swipe objects changes 
                oBitWizard10.SetDateTimeScrAdvanceBitBtnValues("+", piProductId);
                oBitWizard10.LanguageIndex = 0;
                // "Hour", shared with oBitWizard11.
                string hourText = "Hour";
                for (int i = 0; i < 9; i++)
                {
                    // hourText has 4 characters, so each label entry is a four-element array.
                    oBitWizard10.LblTextLength[i] = Convert.ToByte(hourText.Length);
                    oBitWizard10.LblTextChar[i] = new ushort[oBitWizard10.LblTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard10.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard10.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard10.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard10.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard10.LabelTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(hourText, oBitWizard10.LblTextChar[i]);
                }
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard10.OnTextLength[i] = Convert.ToByte(plusText.Length);
                    oBitWizard10.OnTextChar[i] = new ushort[oBitWizard10.OnTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard10.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard10.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard10.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard10.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard10.OnTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(plusText, oBitWizard10.OnTextChar[i]);
                }
                // Level 12 is the first level above the divider's 11.
                oBitWizard10._shapeZLevel = 12;
                oBitWizard10.Draw(tempdrawGraphics);


                //       bitbtn for hh-
                BitWizard oBitWizard11 = new BitWizard();
                // Hour "-" button.
                _screenShapes.Add(oBitWizard11);
                ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.BITBUTTON;
                oBitWizard11.SetDefaultProperties();
                oBitWizard11.ShapeName = "Bit Button";
                oBitWizard11._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // This box is 39 by 33 with its top at 231, which is 13 below the Hour "+"
                    // bottom at 218.
                    oBitWizard11.SetBottomRight(75, 264);
                    oBitWizard11.SetTopLeft(36, 231);
                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1250_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // This box is 153 by 58 with its top at 337, which is 19 below the Hour
                        // "+" bottom at 318.
                        oBitWizard11.SetBottomRight(414, 395);
                        oBitWizard11.SetTopLeft(261, 337);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // This box is 155 by 90 with its top at 424, which is 16 below the Hour
                        // "+" bottom at 408.
                        oBitWizard11.SetBottomRight(426, 514);
                        oBitWizard11.SetTopLeft(271, 424);
                    }
                    else
                    {
                        // This box is 39 by 33 with its top at 201, which is seven below the Hour
                        // "+" bottom at 194.
                        oBitWizard11.SetBottomRight(177, 234);
                        oBitWizard11.SetTopLeft(138, 201);
                    }
                   
                }

                oBitWizard11.OnTextBorderStyle = RectBorderStyle.None;
                oBitWizard11.ButtonStyle = 0;
                oBitWizard11.LblPosition = 0;
                oBitWizard11.SetFillColor(Color.Black);
                //V065.5 Added new parameters for date/time screen bit wizards for swipe objects changes 
                oBitWizard11.SetDateTimeScrAdvanceBitBtnValues("-", piProductId);
                oBitWizard11.LanguageIndex = 0;
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard11.LblTextLength[i] = Convert.ToByte(hourText.Length);
                    oBitWizard11.LblTextChar[i] = new ushort[oBitWizard11.LblTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard11.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard11.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard11.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard11.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard11.LabelTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(hourText, oBitWizard11.LblTextChar[i]);
                }
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard11.OnTextLength[i] = Convert.ToByte(minusText.Length);
                    oBitWizard11.OnTextChar[i] = new ushort[oBitWizard11.OnTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard11.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard11.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard11.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard11.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard11.OnTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(minusText, oBitWizard11.OnTextChar[i]);
                }
                // Level 13 sits one above the Hour "+".
                oBitWizard11._shapeZLevel = 13;
                oBitWizard11.Draw(tempdrawGraphics);


                //       bitbtn for mm+

                BitWizard oBitWizard12 = new BitWizard();
                // Minute "+" button.
                _screenShapes.Add(oBitWizard12);
                ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.BITBUTTON;
                oBitWizard12.SetDefaultProperties();
                oBitWizard12.ShapeName = "Bit Button";
                oBitWizard12._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // This box is 39 by 33 with its left edge at 99, which is 24 to the right of
                    // the Hour column's edge at 75.
                    oBitWizard12.SetBottomRight(138, 217);
                    oBitWizard12.SetTopLeft(99, 184);
                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1250_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // This box is 153 by 58 with its left edge at 444, which is 30 to the
                        // right of the Hour column's edge at 414. It is the same column as Month
                        // in the date row.
                        oBitWizard12.SetBottomRight(597, 316);
                        oBitWizard12.SetTopLeft(444, 258);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // This box is 155 by 90 in the same 445 to 600 column as the Month
                        // buttons.
                        oBitWizard12.SetBottomRight(600, 408);
                        oBitWizard12.SetTopLeft(445, 318);
                    }
                    else
                    {
                        // This box is 39 by 33 with its left edge at 199, which is 22 to the right
                        // of the Hour column's edge at 177.
                        oBitWizard12.SetBottomRight(238, 194);
                        oBitWizard12.SetTopLeft(199, 161);
                    }
                   
                }

                oBitWizard12.OnTextBorderStyle = RectBorderStyle.None;
                oBitWizard12.ButtonStyle = 0;
                oBitWizard12.LblPosition = 1;
                oBitWizard12.SetFillColor(Color.Black);
                //V065.5 Added new parameters for date/time screen bit wizards for swipe objects changes 
                oBitWizard12.SetDateTimeScrAdvanceBitBtnValues("+", piProductId);
                oBitWizard12.LanguageIndex = 0;
                // "Min", shared with oBitWizard13.
                string minuteText = "Min";
                for (int i = 0; i < 9; i++)
                {
                    // minuteText has 3 characters, which gives three-element label arrays.
                    oBitWizard12.LblTextLength[i] = Convert.ToByte(minuteText.Length);
                    oBitWizard12.LblTextChar[i] = new ushort[oBitWizard12.LblTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard12.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard12.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard12.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard12.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard12.LabelTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(minuteText, oBitWizard12.LblTextChar[i]);
                }
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard12.OnTextLength[i] = Convert.ToByte(plusText.Length);
                    oBitWizard12.OnTextChar[i] = new ushort[oBitWizard12.OnTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard12.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard12.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard12.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard12.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard12.OnTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(plusText, oBitWizard12.OnTextChar[i]);
                }
                // Level 14 follows the Hour pair.
                oBitWizard12._shapeZLevel = 14;
                oBitWizard12.Draw(tempdrawGraphics);

                BitWizard oBitWizard13 = new BitWizard();
                // Minute "-" button.
                _screenShapes.Add(oBitWizard13);
                ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.BITBUTTON;
                oBitWizard13.SetDefaultProperties();
                oBitWizard13.ShapeName = "Bit Button";
                oBitWizard13._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // This box is 39 by 33 with its top at 230, which is 13 below the Min "+"
                    // bottom at 217.
                    oBitWizard13.SetBottomRight(139, 263);
                    oBitWizard13.SetTopLeft(100, 230);
                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1250_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // This box is 153 by 58 with its top at 341, which is 25 below the Min "+"
                        // bottom at 316.
                        oBitWizard13.SetBottomRight(597, 399);
                        oBitWizard13.SetTopLeft(444, 341);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // This is the same 155 by 90 box as the Hour "-", moved to the 445 to 600
                        // column.
                        oBitWizard13.SetBottomRight(600, 514);
                        oBitWizard13.SetTopLeft(445, 424);
                    }
                    else
                    {
                        // This box is 39 by 33 in the same 201 to 234 band as the Hour "-".
                        oBitWizard13.SetBottomRight(238, 234);
                        oBitWizard13.SetTopLeft(199, 201);

                    }

                }

                oBitWizard13.OnTextBorderStyle = RectBorderStyle.None;
                oBitWizard13.ButtonStyle = 0;
                oBitWizard13.LblPosition = 0;
                oBitWizard13.SetFillColor(Color.Black);
                //V065.5 Added new parameters for date/time screen bit wizards for swipe objects changes 
                oBitWizard13.SetDateTimeScrAdvanceBitBtnValues("-", piProductId);
                oBitWizard13.LanguageIndex = 0;
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard13.LblTextLength[i] = Convert.ToByte(minuteText.Length);
                    oBitWizard13.LblTextChar[i] = new ushort[oBitWizard13.LblTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard13.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard13.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard13.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard13.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard13.LabelTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(minuteText, oBitWizard13.LblTextChar[i]);
                }
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard13.OnTextLength[i] = Convert.ToByte(minusText.Length);
                    oBitWizard13.OnTextChar[i] = new ushort[oBitWizard13.OnTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard13.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard13.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard13.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard13.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard13.OnTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(minusText, oBitWizard13.OnTextChar[i]);
                }
                // Level 15 sits one above the Min "+".
                oBitWizard13._shapeZLevel = 15;
                oBitWizard13.Draw(tempdrawGraphics);



                ///min sec bit btn for third step

                BitWizard oBitWizard14 = new BitWizard();
                // Second "+" button.
                _screenShapes.Add(oBitWizard14);
                ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.BITBUTTON;
                oBitWizard14.SetDefaultProperties();
                oBitWizard14.ShapeName = "Bit Button";
                oBitWizard14._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // This box is 39 by 33 with its left edge at 165, which is 27 to the right of
                    // the Min column's edge at 138.
                    oBitWizard14.SetBottomRight(204, 217);
                    oBitWizard14.SetTopLeft(165, 184);
                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1250_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // This box is 153 wide and 66 tall (250 to 316), with the same bottom as
                        // the Min "+".
                        oBitWizard14.SetBottomRight(783, 316);
                        oBitWizard14.SetTopLeft(630, 250);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // This box is 155 by 90 in the 623 to 778 column that the Year buttons
                        // use.
                        oBitWizard14.SetBottomRight(778, 408);
                        oBitWizard14.SetTopLeft(623, 318);
                    }
                    else
                    {
                        // This box is 39 by 33 in the 261 to 300 column that the Year buttons use.
                        oBitWizard14.SetBottomRight(300, 194);
                        oBitWizard14.SetTopLeft(261, 161);
                    }
                }

                oBitWizard14.OnTextBorderStyle = RectBorderStyle.None;
                oBitWizard14.ButtonStyle = 0;
                oBitWizard14.LblPosition = 1;
                oBitWizard14.SetFillColor(Color.Black);
                //V065.5 Added new parameters for date/time screen bit wizards for swipe objects changes 
                oBitWizard14.SetDateTimeScrAdvanceBitBtnValues("+", piProductId);
                oBitWizard14.LanguageIndex = 0;
                // "Sec", shared with oBitWizard15.
                string secondText = "Sec";
                for (int i = 0; i < 9; i++)
                {
                    // secondText has 3 characters, the same as minuteText.
                    oBitWizard14.LblTextLength[i] = Convert.ToByte(secondText.Length);
                    oBitWizard14.LblTextChar[i] = new ushort[oBitWizard14.LblTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard14.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard14.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard14.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard14.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard14.LabelTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(secondText, oBitWizard14.LblTextChar[i]);
                }
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard14.OnTextLength[i] = Convert.ToByte(plusText.Length);
                    oBitWizard14.OnTextChar[i] = new ushort[oBitWizard14.OnTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard14.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard14.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard14.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard14.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard14.OnTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(plusText, oBitWizard14.OnTextChar[i]);
                }
                // Level 16 follows the Min pair.
                oBitWizard14._shapeZLevel = 16;
                oBitWizard14.Draw(tempdrawGraphics);


                //       bitbtn for sec-
                BitWizard oBitWizard15 = new BitWizard();
                // Second "-" button.
                _screenShapes.Add(oBitWizard15);
                ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.BITBUTTON;
                oBitWizard15.SetDefaultProperties();
                oBitWizard15.ShapeName = "Bit Button";
                oBitWizard15._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // This box is 39 by 33 with its top at 230, which is 13 below the Sec "+"
                    // bottom at 217.
                    oBitWizard15.SetBottomRight(204, 263);
                    oBitWizard15.SetTopLeft(165, 230);
                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1250_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        // This box is 153 by 58 with its top at 339, which is 23 below the Sec "+"
                        // bottom at 316.
                        oBitWizard15.SetBottomRight(783, 397);
                        oBitWizard15.SetTopLeft(630, 339);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // This box is 155 by 90 at 424 to 514, the same band as the other 4121 "-"
                        // buttons of the time row.
                        oBitWizard15.SetBottomRight(778, 514);
                        oBitWizard15.SetTopLeft(623, 424);
                    }
                    else
                    {
                        // This box is 39 by 33 at 201 to 234, the band shared by the whole
                        // fallback "-" row.
                        oBitWizard15.SetBottomRight(300, 234);
                        oBitWizard15.SetTopLeft(261, 201);
                    }
                    
                }

                oBitWizard15.OnTextBorderStyle = RectBorderStyle.None;
                oBitWizard15.ButtonStyle = 0;
                oBitWizard15.LblPosition = 0;
                oBitWizard15.SetFillColor(Color.Black);
                //V065.5 Added new parameters for date/time screen bit wizards for swipe objects changes 
                oBitWizard15.SetDateTimeScrAdvanceBitBtnValues("-", piProductId);
                oBitWizard15.LanguageIndex = 0;
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard15.LblTextLength[i] = Convert.ToByte(secondText.Length);
                    oBitWizard15.LblTextChar[i] = new ushort[oBitWizard15.LblTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard15.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard15.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard15.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard15.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard15.LabelTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(secondText, oBitWizard15.LblTextChar[i]);
                }
                for (int i = 0; i < 9; i++)
                {
                    oBitWizard15.OnTextLength[i] = Convert.ToByte(minusText.Length);
                    oBitWizard15.OnTextChar[i] = new ushort[oBitWizard15.OnTextLength[i]];
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                    {
                        oBitWizard15.OnTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                        oBitWizard15.LabelTextMappedFont = new Font("Tahoma", 18, FontStyle.Regular);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        oBitWizard15.OnTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                        oBitWizard15.LabelTextMappedFont = new Font("Tahoma", 22, FontStyle.Regular);
                    }
                    else
                    {
                        oBitWizard15.OnTextMappedFont = new Font("Arial", 9);
                    }
                    CommonConstants.StringToUShortArray(minusText, oBitWizard15.OnTextChar[i]);
                }
                // Level 17 is the last +/- level. Level 18 is never used, and the menu takes 19.
                oBitWizard15._shapeZLevel = 17;
                oBitWizard15.Draw(tempdrawGraphics);

                //       bitbtn for menu selection
                BitWizard oBitWizard17 = new BitWizard();
                // Menu button labelled "System Setup Menu". It gets no label or on-text arrays,
                // and uses ButtonStyle 2 with a raised border and black text instead of the
                // style-0, black-filled look of the +/- buttons.
                _screenShapes.Add(oBitWizard17);
                ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.BITBUTTON;
                // Defaults come first, as on the other buttons. The menu then overrides the
                // border, the style and the text color.
                oBitWizard17.SetDefaultProperties();
                oBitWizard17.LanguageIndex = 0;
                oBitWizard17.OnTextBorderStyle = RectBorderStyle.Raised;
                oBitWizard17._shapeID = DrawingObjects.BITBUTTON;
                oBitWizard17.ButtonStyle = 2;
                oBitWizard17.SetTextColor(Color.Black);
                // The two Pid_4070 ids are tested first, so they never reach the grouped branches
                // below. An id in none of the lists skips the bounds but still gets its values,
                // its level and a draw.
                if (piProductId == (int)ProductId.Pid_4070_8INCH || piProductId == (int)ProductId.Pid_4070_5p7_INCH)
                {
                    // This box is 118 by 24 for the two Pid_4070 ids. Its top at 292 is 28 below
                    // the Hour "-" bottom at 264.
                    oBitWizard17.SetBottomRight(236, 316);
                    oBitWizard17.SetTopLeft(118, 292);
                }
                else if (piProductId == (int)ProductId.Pid_5708_INCH || piProductId == (int)ProductId.Pid_5706_INCH || piProductId == (int)ProductId.Pid_1250_INCH)
                {
                    // Pid_5708, Pid_5706 and Pid_1250 always get these bounds, with no check of
                    // CommonConstants.ProductIdentifier, unlike every other shape in this path.
                    oBitWizard17.SetBottomRight(121, 235); 
                    // This box is 116 by 27, in the same vertical band as the fallback time "-"
                    // row but left of the Hour column that starts at 138.
                    oBitWizard17.SetTopLeft(5, 208);

                }
                else if (piProductId == (int)ProductId.Pid_3503_INCH || piProductId == (int)ProductId.Pid_3801_INCH || piProductId == (int)ProductId.Pid_1230_INCH)
                {
                    
                        // Only Pid_3503, Pid_3801 and Pid_1230 consult 4070/4121 compatibility for
                        // the menu button. Their fallback uses the same bounds as the Pid_5708
                        // group.
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))//TFS#4129(task#8947)
                        {
                            // 242 by 75 along the bottom-left.
                            oBitWizard17.SetBottomRight(250, 472);
                            oBitWizard17.SetTopLeft(8, 397);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            // This box is 326 by 67 along the bottom-left. Its top at 526 is 12
                            // below the 4121 time "-" row, which ends at 514.
                            oBitWizard17.SetBottomRight(331, 593);
                            oBitWizard17.SetTopLeft(5, 526);
                        }
                        else
                        {
                            oBitWizard17.SetBottomRight(121, 235);
                            oBitWizard17.SetTopLeft(5, 208);
                        }
                    

                }
                // Text and product values are set after the bounds and before drawing.
                oBitWizard17.SetBitButtonValues("System Setup Menu", piProductId);
                // 19 puts the menu button above every other shape built here.
                oBitWizard17._shapeZLevel = 19;
                // The menu draws last, and with level 19 it ends up on top of everything painted
                // on the surface.
                oBitWizard17.Draw(tempdrawGraphics);

                // Every shape of this path has drawn by now. A shape drawn after this point would
                // find the surface already disposed.
                tempdrawGraphics.Dispose();
            }
        }
    }
}
