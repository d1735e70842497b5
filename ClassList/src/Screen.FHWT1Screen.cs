/*
 * Builds the FHWT MODE screen for a product: a title, a Serial No. label with a numeric data-entry
 * field, and a set of labelled bit buttons. Product IDs that are 4043- or 4070-compatible go
 * through the SetPropertiesOf... helpers with fixed coordinates, and each helper call takes the
 * shared _objZLevel counter, which is advanced after every shape. Every other ID builds
 * TextObject, RegisterDataEntry and BitWizard shapes inline, adds them to _screenShapes, picks
 * their bounds and style from explicit product-ID lists, and draws them onto one memory Graphics
 * that is disposed at the end. In that inline path, IDs 1250 and 1230 also depend on the global
 * CommonConstants.ProductIdentifier, which chooses one of three layouts for them. The inline path
 * uses fixed _shapeZLevel numbers and never touches _objZLevel.
 */
using System;
using System.Drawing;

namespace ClassList
{
     public partial class Screen
    {

        #region AddFHWT1OnScreen
        /// <summary>
        /// Adds the FHWT shapes for piProductId to this screen. The first test that matches picks
        /// the layout: 4043-compatible first, then 4070-compatible, then the inline path keyed on
        /// explicit IDs. piProductId is passed on to the data-entry and bit-button helpers in the
        /// first two paths, and to SetBitButtonValues in the last.
        /// </summary>
        public void AddFHWT1OnScreen(int piProductId, int piScreenNo)
        {
            // Only IDs that pass this test get the compact 4043 layout. An ID that passes both
            // this test and the 4070 test still lands here, because the else-if after this block
            // is then never evaluated.
            if (CommonConstants.IsProductCompatibleWith4043(piProductId))
            {
                if (CommonConstants.IsProductCompatibleWith4043(piProductId))
                {
                    // Each helper call receives the current _objZLevel, and the next line advances
                    // it, so shapes stack in creation order: the title gets the lowest level and
                    // Next the highest. When inserting a shape, keep the increment after it;
                    // without it, two shapes would share a level.
                    SetPropertiesOfTextObject4030(160, 1, 2, 48, 357, 40, 135, 2, "FHWT MODE", _objZLevel, false);
                    _objZLevel = _objZLevel + 1;


                    // The true final argument is passed only for the Serial No. label, while the
                    // title passes false. The 4070 layout below repeats this same split.
                    SetPropertiesOfTextObject4030(255, 1, 1, 0, 228, 70, 102, 44, "Serial No.", _objZLevel, true);
                    _objZLevel = _objZLevel + 1;

                    //'Serial No. For FHWT Screen
                    SetPropertiesOfDataEntryObject(26, 1, 0, 1, 1, 6, 4.294967295E+09, 0, 381, 65, 305, 45, _objZLevel, piProductId);
                    // The data-entry call above passes 6, 4.294967295E+09 and 0. The inline path
                    // below assigns these same values to its RegisterDataEntry as NumberOfDigits,
                    // HighLimit and LowLimit.
                    _objZLevel = _objZLevel + 1;

                    //''Lcd Button
                    SetPropertiesOfBitButtonObject(19, 1, 0, 152, 127, 21, 84, "LCD", _objZLevel, 0, 0, piProductId);
                    // Eight grid buttons follow. In each call the two coordinate pairs differ by
                    // 131 horizontally and 43 vertically; for example, LCD uses 152,127 and 21,84.
                    // The columns start at x 21, 177 and 331.
                    _objZLevel = _objZLevel + 1;

                    //''Touch screen Button
                    SetPropertiesOfBitButtonObject(19, 1, 0, 308, 127, 177, 84, "Touch Screen", _objZLevel, 0, 0, piProductId);
                    _objZLevel = _objZLevel + 1;

                    //''Flash Button
                    SetPropertiesOfBitButtonObject(19, 1, 0, 462, 127, 331, 84, "Flash", _objZLevel, 0, 0, piProductId);
                    _objZLevel = _objZLevel + 1;


                    //''RTC Button
                    SetPropertiesOfBitButtonObject(19, 1, 0, 152, 184, 21, 141, "RTC", _objZLevel, 0, 0, piProductId);
                    // The second row runs from y 141 to 184 and reuses the three columns of the
                    // first row, whose y range is 84 to 127.
                    _objZLevel = _objZLevel + 1;

                    //''Eeprom Button
                    SetPropertiesOfBitButtonObject(19, 1, 0, 308, 184, 177, 141, "EEPROM", _objZLevel, 0, 0, piProductId);
                    _objZLevel = _objZLevel + 1;

                    //''Power LED Button
                    SetPropertiesOfBitButtonObject(19, 1, 0, 462, 184, 331, 141, "Power LED", _objZLevel, 0, 0, piProductId);
                    _objZLevel = _objZLevel + 1;

                    //''Power Down Button
                    SetPropertiesOfBitButtonObject(19, 1, 0, 152, 244, 21, 201, "Power Down", _objZLevel, 0, 0, piProductId);
                    // The third row, y 201 to 244, holds only Power Down and Backlight, so its
                    // third column stays empty in this layout.
                    _objZLevel = _objZLevel + 1;

                    //''Backlight Button
                    SetPropertiesOfBitButtonObject(19, 1, 0, 308, 244, 177, 201, "Backlight", _objZLevel, 0, 0, piProductId);
                    _objZLevel = _objZLevel + 1;

                    //''Next Button
                    SetPropertiesOfBitButtonObject(240, 1, 2, 472, 267, 394, 229, "Next", _objZLevel, 0, 0, piProductId);
                    // Next passes 240, 1, 2 instead of the grid's 19, 1, 0 and is smaller, 78 by
                    // 38 (472−394, 267−229). It sits to the lower right of the grid and, being
                    // created last, takes the highest _objZLevel in this layout.
                    _objZLevel = _objZLevel + 1;
                }
            }
            else if (CommonConstants.IsProductCompatibleWith4070(piProductId))
            {
                // The 4070 layout uses the same call pattern over a wider area. Its grid has five
                // columns of 143-by-66 buttons (LCD: 162−19, 158−92), with columns starting at x
                // 19, 172, 325, 478 and 631.
                SetPropertiesOfTextObject4030(160, 1, 2, 48, 517, 41, 283, 4, "FHWT MODE", _objZLevel, false);
                _objZLevel = _objZLevel + 1;

                //Text For Serial No.
                SetPropertiesOfTextObject4030(255, 1, 1, 0, 388, 82, 263, 51, "Serial No.", _objZLevel, true);
                _objZLevel = _objZLevel + 1;

                //Serial No. For FHWT Screen
                SetPropertiesOfDataEntryObject(26, 1, 0, 1, 1, 6, 4.294967295E+09, 0, 534, 77, 458, 57, _objZLevel, piProductId);
                // This data entry receives the same 6, 4.294967295E+09 and 0 as the 4043 layout;
                // only its coordinates differ.
                _objZLevel = _objZLevel + 1;

                //Lcd Button
                SetPropertiesOfBitButtonObject(19, 1, 0, 162, 158, 19, 92, "LCD", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;
                //Touch screen Button
                SetPropertiesOfBitButtonObject(19, 1, 0, 315, 158, 172, 92, "Touch Screen", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                //Flash Button
                SetPropertiesOfBitButtonObject(19, 1, 0, 468, 158, 325, 92, "Flash", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                //Sram Button
                SetPropertiesOfBitButtonObject(19, 1, 0, 621, 158, 478, 92, "SRAM", _objZLevel, 0, 0, piProductId);
                // SRAM occupies the fourth column of the first row here, while the 4043 layout has
                // no SRAM button at all.
                _objZLevel = _objZLevel + 1;

                //Eeprom Button
                SetPropertiesOfBitButtonObject(19, 1, 0, 774, 158, 631, 92, "EEPROM", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                //RTC Button
                SetPropertiesOfBitButtonObject(19, 1, 0, 162, 236, 19, 170, "RTC", _objZLevel, 0, 0, piProductId);
                // The second row starts at y 170, 78 below the first row's 92. The third row
                // starts at 249, 79 below the second.
                _objZLevel = _objZLevel + 1;

                //Com 1 232 Button
                SetPropertiesOfBitButtonObject(19, 1, 0, 315, 236, 172, 170, "RS 232 Com1", _objZLevel, 0, 0, piProductId);
                // The four serial-port buttons fill columns two to five of the second row. Within
                // each port, RS 232 comes before RS 485, and COM1 comes before COM2.
                _objZLevel = _objZLevel + 1;

                //Com 1 485 Button
                SetPropertiesOfBitButtonObject(19, 1, 0, 468, 236, 325, 170, "RS 485 Com1", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                //Com 2 232 Button
                SetPropertiesOfBitButtonObject(19, 1, 0, 621, 236, 478, 170, "RS 232 Com2", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                //Com 2 485 Button
                SetPropertiesOfBitButtonObject(19, 1, 0, 774, 236, 631, 170, "RS 485 Com2", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                //Power LED Button
                SetPropertiesOfBitButtonObject(19, 1, 0, 162, 315, 19, 249, "Power LED", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;


                //Backlight Button
                SetPropertiesOfBitButtonObject(19, 1, 0, 315, 315, 172, 249, "Backlight", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                //Power Down Button
                SetPropertiesOfBitButtonObject(19, 1, 0, 468, 315, 325, 249, "Power Down", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                //Buzzer Button
                SetPropertiesOfBitButtonObject(19, 1, 0, 621, 315, 478, 249, "Buzzer", _objZLevel, 0, 0, piProductId);
                // Buzzer and USB close the third row in columns four and five; neither button
                // exists in the 4043 layout.
                _objZLevel = _objZLevel + 1;

                //USB Button
                SetPropertiesOfBitButtonObject(19, 1, 0, 774, 315, 631, 249, "USB", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                // This test chooses the fourth row. With an expansion port, three buttons fill
                // columns two to four at y 326. Without one, two buttons sit at x 250 and 403.
                // Because _objZLevel advances three times in one case and twice in the other,
                // every later button's level differs by one between the two cases.
                if (CommonConstants.IsProductSupports_ExpansionPort(piProductId))
                {
                    //Function key led Button for instruments with an expansion port
                    SetPropertiesOfBitButtonObject(19, 1, 0, 315, 392, 172, 326, "Function Key LED", _objZLevel, 0, 0, piProductId);
                    // Creation order in this branch is Function Key LED (column two), Function
                    // Keys (column four), then Expansion Port (column three). Stacking order
                    // therefore does not follow left-to-right position.
                    _objZLevel = _objZLevel + 1;

                    //Function Keys Button
                    SetPropertiesOfBitButtonObject(19, 1, 0, 621, 392, 478, 326, "Function Keys", _objZLevel, 0, 0, piProductId);
                    _objZLevel = _objZLevel + 1;

                    //Expansion Port Button
                    SetPropertiesOfBitButtonObject(19, 1, 0, 468, 392, 325, 326, "Expansion Port", _objZLevel, 0, 0, piProductId);
                    _objZLevel = _objZLevel + 1;
                }
                else
                {
                    //Function key led Button for instruments without an expansion port
                    SetPropertiesOfBitButtonObject(19, 1, 0, 393, 391, 250, 325, "Function Key LED", _objZLevel, 0, 0, piProductId);
                    // Without the port, these buttons keep the grid size of 143 by 66 (393−250,
                    // 391−325), but they sit at y 325 to 391, one pixel above the expansion-port
                    // row.
                    _objZLevel = _objZLevel + 1;

                    //Function Keys Button
                    SetPropertiesOfBitButtonObject(19, 1, 0, 546, 391, 403, 325, "Function Keys", _objZLevel, 0, 0, piProductId);
                    _objZLevel = _objZLevel + 1;
                }


                //Save Result Button
                SetPropertiesOfBitButtonObject(101, 1, 0, 194, 450, 37, 399, "Save Result", _objZLevel, 0, 0, piProductId);
                // The result buttons pass 101 instead of 19 and are narrower than the grid. Save
                // Result spans x 37 to 194 (157 wide) and y 399 to 450 (51 tall).
                _objZLevel = _objZLevel + 1;

                //Erase Result Button
                SetPropertiesOfBitButtonObject(101, 1, 0, 354, 450, 199, 399, "Erase Result", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                //Display Result Button
                SetPropertiesOfBitButtonObject(101, 1, 0, 693, 450, 538, 399, "Display Result", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                //Result To USB Stick Button
                SetPropertiesOfBitButtonObject(101, 1, 0, 534, 450, 359, 399, "Result To USB Stick", _objZLevel, 0, 0, piProductId);
                // Left to right, the result row reads Save, Erase, Result To USB Stick (359 to
                // 534), then Display Result (538 to 693). Display Result is created before the USB
                // button, so it gets the lower _objZLevel of the two.
                _objZLevel = _objZLevel + 1;


                //Exit Button
                SetPropertiesOfBitButtonObject(240, 1, 2, 793, 474, 701, 429, "Exit", _objZLevel, 0, 0, piProductId);
                // Exit, like Next in the 4043 layout, passes 240, 1, 2. Being created last, it is
                // stacked above every other shape this branch adds.
                _objZLevel = _objZLevel + 1;
            }
            else
            {
                // All remaining product IDs build their shapes inline. This Graphics covers the
                // Prizm3ScreenStructure corners, and every Draw below renders onto it. It is
                // disposed only after the last button, so any new shape must be drawn before that
                // Dispose call.
                System.Drawing.Graphics IDC = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

                //'=====================================Text Object for FHWT Title Mode=====================
                TextObject objTextObject = new TextObject();

                //'Adds the TextObject to '_screenShapes' collection.
                _screenShapes.Add(objTextObject);

                //'Sets the ShapeID of TextObject.
                (_screenShapes[_screenShapes.Count - 1] as Shape)._shapeID = DrawingObjects.TEXTOBJECT;

                //'Set unit's Descreen properties. 

                objTextObject.ShowHideAnimation = false;

                // The title starts with border 1 and font 1. Only the 1250/1230 cases below raise
                // the font to 2, and only when the global ProductIdentifier is 4070- or
                // 4121-compatible.
                objTextObject.ShapeBorder = 1;

                objTextObject.ShapeFont = 1;

                // The first matching test decides the bounds. 5712 and 5710 take this branch;
                // 5708, 3503, 5706 and 3801 take the next; 1250 and 1230 take the last. Any other
                // ID sets no bounds here. Most shapes below repeat this same test order.
                if (piProductId == 5712 | piProductId == 5710)
                {
                    // Bounds are always set bottom-right first, then top-left, and always before
                    // SetTotalSize. Here the title spans x 59 to 175 and y 8 to 32, which is 116
                    // by 24.
                    objTextObject.SetBottomRight(175, 32);
                    objTextObject.SetTopLeft(59, 8);
                }
                else if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 5706 | piProductId == 3801)
                {
                    //'Top left and bottom right for 2.4 and 3.5 instrument
                    objTextObject.SetBottomRight(215, 23);
                    objTextObject.SetTopLeft(99, 2);
                }
                else if (piProductId == 1250 | piProductId == 1230)
                {
                    // For 1250 and 1230, the choice switches to CommonConstants.ProductIdentifier
                    // rather than piProductId. The same product ID can therefore produce three
                    // layouts: a 4070-compatible one, a 4121-compatible one, or the small default.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        objTextObject.SetBottomRight(530, 51);
                        objTextObject.SetTopLeft(280, 6);
                        objTextObject.ShapeFont = 2;
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        objTextObject.SetBottomRight(514, 65);
                        objTextObject.SetTopLeft(278, 14);
                        objTextObject.ShapeFont = 2;
                    }
                    else
                    {
                        // In the small default for 1250/1230, the title is again 116 by 24
                        // (204−88, 29−5), the same size as the 5712/5710 title but placed at 88,5.
                        objTextObject.SetBottomRight(204, 29);
                        objTextObject.SetTopLeft(88, 5);
                    }
                }
                //'Set the text and bounding rectangle of TextObject.
                objTextObject.SetTotalSize();

                //'Display text on the TextObject.
                objTextObject.TextObjectText = "FHWT MODE";

                //'Sets the TextObject ShapeID.
                objTextObject._shapeID = DrawingObjects.TEXTOBJECT;

                //'Sets the title text color to black.
                if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 1250 | piProductId == 1230)
                {
                    // The colour groups differ from the bounds groups. 5708, 5712, 3503, 1250 and
                    // 1230 get SetColorOfText and background 160, while 5706, 3801 and 5710 get
                    // only background 15. An ID in neither list has no colour assigned here.
                    objTextObject.SetColorOfText("FHWT MODE");

                    //'Sets the background color to black for 2.4 and 3.5 instrument
                    objTextObject.ShapeBgColor = 160;
                }
                else if (piProductId == 5706 | piProductId == 3801 | piProductId == 5710)
                {
                    objTextObject.ShapeBgColor = 15;
                }
                //'Sets the Z-order of TextObject.
                objTextObject._shapeZLevel = 1;

                //'Draws the TextObject.
                objTextObject.Draw(IDC);



                //'=====================================Text Object for FHWT Serial No======================



                //'Adds the TextObject to '_screenShapes' collection.
                TextObject objSerial = new TextObject();
                // _shapeID is written once through the last list element and again directly after
                // SetTotalSize. Both writes reach objSerial, because it is the element just added.
                _screenShapes.Add(objSerial);

                //'Sets the ShapeID of TextObject.
                (_screenShapes[_screenShapes.Count - 1] as Shape)._shapeID = DrawingObjects.TEXTOBJECT;

                //'Set unit's Descreen properties. 


                objSerial.ShowHideAnimation = false;

                objSerial.ShapeBorder = 1;

                // The label starts with font 3 and drops to 2 only in the two large 1250/1230
                // layouts, so the small layouts keep font 3 while the title uses 1.
                objSerial.ShapeFont = 3;
                if (piProductId == 5712 | piProductId == 5710)
                {

                    // On 5712/5710 the label spans x 24 to 112 (88 by 24) and ends at y 66, the
                    // same bottom edge as the data-entry field that starts at x 137.
                    objSerial.SetBottomRight(112, 66);
                    objSerial.SetTopLeft(24, 42);

                }
                else if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 5706 | piProductId == 3801)
                {
                    objSerial.SetBottomRight(143, 52);
                    objSerial.SetTopLeft(55, 28);
                }
                else if (piProductId == 1250 | piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        // On 4070 the label spans 112,61 to 342,103, which is 230 by 42, and lies
                        // left of this layout's field at x 471 to 619.
                        objSerial.SetBottomRight(342, 103);
                        objSerial.SetTopLeft(112, 61);
                        objSerial.ShapeFont = 2;
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // The 4121 layout places the label at y 88 to 141, below the title, which
                        // ends at y 65.
                        objSerial.SetBottomRight(323, 141);
                        objSerial.SetTopLeft(67, 88);
                        objSerial.ShapeFont = 2;

                    }
                    else
                    {
                        objSerial.SetBottomRight(136, 59);
                        objSerial.SetTopLeft(48, 35);
                    }
                }
                //'Set the text and bounding rectangle of TextObject.
                objSerial.SetTotalSize();

                //'Display text on the TextObject.
                objSerial.TextObjectText = "Serial No.";

                //'Sets the TextObject ShapeID.
                objSerial._shapeID = DrawingObjects.TEXTOBJECT;

                //'Sets the Color.
                objSerial.SetTextColor(Color.Black);

                //'Sets the background color.
                if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 1250 | piProductId == 1230)
                {
                    // The label background is 255 for the first colour group and 15 for the
                    // second. Other IDs get no background assignment here.
                    objSerial.ShapeBgColor = 255;
                }
                else if (piProductId == 5706 | piProductId == 3801 | piProductId == 5710)
                {
                    objSerial.ShapeBgColor = 15;
                }
                //'Sets the Z-order of TextObject.
                objSerial._shapeZLevel = 1;

                //'Draws the TextObject.
                objSerial.Draw(IDC);



                //'Adds RegisterDataEntry object and sets the Shape ID.
                RegisterDataEntry objReg = new RegisterDataEntry();
                _screenShapes.Add(objReg);
                // This flag is set for every product ID that reaches this path, before and
                // regardless of which bounds branch runs below.
                _screenIsDataEntryObjectPresent = true;
                (_screenShapes[_screenShapes.Count - 1] as Shape)._shapeID = DrawingObjects.DATAENTRYREGISTER;

                //'sets all other properties for the object.
                if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 1250 | piProductId == 1230)
                {
                    objReg.ShapeBgColor = 26;
                }
                else if (piProductId == 5706 | piProductId == 3801 | piProductId == 5710)
                {
                    objReg.ShapeBgColor = 15;
                }
                objReg.ShapeBorder = 1;
                objReg.ShapeFont = 1;
                objReg.ShapeTextColor = Color.Black;
                // ObjectNumber, ScreenNumber and PopUpScreenNumber are read back as arguments to
                // SetTasksForFactoryScreenObject further down, so all three must be assigned
                // before that call.
                objReg.DataType = 0;
                objReg.Keypad = true;
                objReg.ObjectNumber = 1;
                objReg.ScreenName = "Numeric Keypad";
                // ScreenNumber is 65111 − 160 = 64951 and PopUpScreenNumber is 65161 − 160 =
                // 65001. Both subtract the same 160, so they always stay 50 apart.
                objReg.ScreenNumber = 65111 - 160;
                objReg.PopUpScreenNumber = 65161 - 160;
                // HighLimit 4.294967295E+09 equals 4294967295, which is 2^32 − 1. Together with
                // LowLimit 0 and NumberOfDigits 6, these are the values the helper-based layouts
                // pass for their fields.
                objReg.HighLimit = 4.294967295E+09;
                objReg.LowLimit = 0;
                objReg.NumberOfDigits = 6;
                objReg._shapeID = DrawingObjects.DATAENTRYREGISTER;

                //To set the Height Width of instruments.
                objReg.SetTextColor(Color.Black);
                // The field is 81 by 21 both on 5712/5710 (218−137, 66−45) and in the next group
                // (250−169, 51−30). 1250/1230 once more branch on ProductIdentifier.
                if (piProductId == 5712 | piProductId == 5710)
                {
                    objReg.SetBottomRight(218, 66);
                    objReg.SetTopLeft(137, 45);

                }
                else if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 5706 | piProductId == 3801)
                {
                    //' sets the Rectangle size based on type of product 
                    objReg.SetBottomRight(250, 51);
                    objReg.SetTopLeft(169, 30);
                }
                else if (piProductId == 1250 | piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        objReg.SetBottomRight(619, 102);
                        objReg.SetTopLeft(471, 66);
                        // The large layouts also switch the field to font 2, matching the title
                        // and label in those layouts.
                        objReg.ShapeFont = 2;
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        objReg.SetBottomRight(623, 133);
                        objReg.SetTopLeft(475, 97);
                        objReg.ShapeFont = 2;
                    }
                    else
                    {
                        objReg.SetBottomRight(231, 57);
                        objReg.SetTopLeft(150, 36);
                    }
                }

                // The arguments are passed PopUpScreenNumber first, then ScreenNumber, then
                // ObjectNumber: 65001, 64951 and 1. The call comes after the bounds are set and
                // before SetTotalSize and Draw.
                objReg.SetTasksForFactoryScreenObject(objReg.PopUpScreenNumber, objReg.ScreenNumber, objReg.ObjectNumber);
                objReg.SetTotalSize();
                // Z levels in this path are fixed numbers rather than _objZLevel: the title and
                // label use 1, the field uses 3, and the buttons use 4 up to 13 for Next.
                objReg._shapeZLevel = 3;
                objReg.Draw(IDC);






                //'================================Bitbuttons==========================================



                //'Adds Bit Button object and sets the Shape ID.
                BitWizard objBitWizard = new BitWizard();
                // Every BitWizard here goes through the same steps: add to _screenShapes,
                // SetDefaultProperties, name, bounds, style, black fill, SetBitButtonValues with
                // its label, LblPosition and LanguageIndex 0, a z level, then Draw on the shared
                // Graphics. SetDefaultProperties comes first, and all per-product assignments
                // follow it.
                _screenShapes.Add(objBitWizard);
                (_screenShapes[_screenShapes.Count - 1] as Shape)._shapeID = DrawingObjects.BITBUTTON;
                objBitWizard.SetDefaultProperties();
                objBitWizard.ShapeName = "Bit Button";
                objBitWizard._shapeID = DrawingObjects.BITBUTTON;
                // LCD is the top-left button in every layout. Buttons are 101 by 35 on 5712/5710
                // (110−9, 118−83) and 101 by 40 in the 5708 group (104−3, 98−58).
                if (piProductId == 5712 | piProductId == 5710)
                {
                    objBitWizard.SetBottomRight(110, 118);
                    objBitWizard.SetTopLeft(9, 83);

                }
                else if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 5706 | piProductId == 3801)
                {
                    //'sets bounding rectangle for the 2.8 and 3.5 series of instruments
                    objBitWizard.SetBottomRight(104, 98);
                    objBitWizard.SetTopLeft(3, 58);
                }
                else if (piProductId == 1250 | piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        // In the 4070 large layout, buttons are 240 by 75, with columns starting
                        // at x 11, 280 and 547 and rows at y 116, 209 and 309.
                        objBitWizard.SetBottomRight(251, 191);
                        objBitWizard.SetTopLeft(11, 116);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // In the 4121 large layout, buttons are 250 by 90, with columns at x 10,
                        // 278 and 542 and rows at y 170, 283 and 402.
                        objBitWizard.SetBottomRight(260, 260);
                        objBitWizard.SetTopLeft(10, 170);
                    }
                    else
                    {
                        objBitWizard.SetBottomRight(102, 102);
                        objBitWizard.SetTopLeft(5, 62);
                    }
                }
                // There are two style groups. 5708, 5712, 3503, 1250 and 1230 get a raised text
                // border with ButtonStyle 0, while 5706, 3801 and 5710 get no border with
                // ButtonStyle 2. As a result, 5712 and 5710 share bounds but look different, and
                // so do 5708 and 5706.
                if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 1250 | piProductId == 1230)
                {
                    objBitWizard.OnTextBorderStyle = RectBorderStyle.Raised;
                    objBitWizard.ButtonStyle = 0;
                }
                else if (piProductId == 5706 | piProductId == 3801 | piProductId == 5710)
                {
                    objBitWizard.OnTextBorderStyle = RectBorderStyle.None;
                    objBitWizard.ButtonStyle = 2;
                }
                objBitWizard.SetFillColor(Color.Black);
                objBitWizard.SetBitButtonValues("LCD", piProductId);
                objBitWizard.LblPosition = 0;
                objBitWizard.LanguageIndex = 0;
                objBitWizard._shapeZLevel = 4;
                objBitWizard.Draw(IDC);


                //'Adds Bit Button object and sets the Shape ID.
                BitWizard objBitWizard1 = new BitWizard();
                _screenShapes.Add(objBitWizard1);
                (_screenShapes[_screenShapes.Count - 1] as Shape)._shapeID = DrawingObjects.BITBUTTON;
                objBitWizard1.SetDefaultProperties();
                objBitWizard1.ShapeName = "Bit Button";
                objBitWizard1._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == 5712 | piProductId == 5710)
                {
                    // Touch Screen sits beside LCD in the first row. On 5712/5710 it starts at x
                    // 130, which is 121 right of LCD's x 9.
                    objBitWizard1.SetBottomRight(231, 118);
                    objBitWizard1.SetTopLeft(130, 83);

                }
                else if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 5706 | piProductId == 3801)
                {
                    objBitWizard1.SetBottomRight(210, 98);
                    objBitWizard1.SetTopLeft(109, 58);
                }
                else if (piProductId == 1250 | piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard1.SetBottomRight(520, 191);
                        objBitWizard1.SetTopLeft(280, 116);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard1.SetBottomRight(528, 260);
                        objBitWizard1.SetTopLeft(278, 170);
                    }
                    else
                    {
                        objBitWizard1.SetBottomRight(208, 102);
                        objBitWizard1.SetTopLeft(111, 62);
                    }
                }
                if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 1250 | piProductId == 1230)
                {
                    objBitWizard1.OnTextBorderStyle = RectBorderStyle.Raised;
                    objBitWizard1.ButtonStyle = 0;
                }
                else if (piProductId == 5706 | piProductId == 3801 | piProductId == 5710)
                {
                    objBitWizard1.OnTextBorderStyle = RectBorderStyle.None;
                    objBitWizard1.ButtonStyle = 2;
                }
                objBitWizard1.SetFillColor(Color.Black);
                objBitWizard1.SetBitButtonValues("Touch Screen", piProductId);
                objBitWizard1.LblPosition = 0;
                objBitWizard1.LanguageIndex = 0;
                objBitWizard1._shapeZLevel = 5;
                objBitWizard1.Draw(IDC);

                //'Adds Bit Button object and sets the Shape ID.
                BitWizard objBitWizard2 = new BitWizard();
                _screenShapes.Add(objBitWizard2);
                (_screenShapes[_screenShapes.Count - 1] as Shape)._shapeID = DrawingObjects.BITBUTTON;
                objBitWizard2.SetDefaultProperties();
                objBitWizard2.ShapeName = "Bit Button";
                objBitWizard2._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == 5712 | piProductId == 5710)
                {
                    // On 5712/5710, Flash drops to the second row (y 128) in the first column,
                    // because that layout has only two columns. The 5708 group keeps Flash in the
                    // first row, third column, at x 215.
                    objBitWizard2.SetBottomRight(110, 163);
                    objBitWizard2.SetTopLeft(9, 128);

                }
                else if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 5706 | piProductId == 3801)
                {
                    objBitWizard2.SetBottomRight(316, 98);
                    objBitWizard2.SetTopLeft(215, 58);
                }
                else if (piProductId == 1250 | piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard2.SetBottomRight(787, 191);
                        objBitWizard2.SetTopLeft(547, 116);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard2.SetBottomRight(792, 260);
                        objBitWizard2.SetTopLeft(542, 170);
                    }
                    else
                    {
                        objBitWizard2.SetBottomRight(314, 101);
                        objBitWizard2.SetTopLeft(217, 61);
                    }
                }
                if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 1250 | piProductId == 1230)
                {
                    objBitWizard2.OnTextBorderStyle = RectBorderStyle.Raised;
                    objBitWizard2.ButtonStyle = 0;
                }
                else if (piProductId == 5706 | piProductId == 3801 | piProductId == 5710)
                {
                    objBitWizard2.OnTextBorderStyle = RectBorderStyle.None;
                    objBitWizard2.ButtonStyle = 2;
                }
                objBitWizard2.SetFillColor(Color.Black);
                objBitWizard2.SetBitButtonValues("Flash", piProductId);
                objBitWizard2.LblPosition = 0;
                objBitWizard2.LanguageIndex = 0;
                objBitWizard2._shapeZLevel = 6;
                objBitWizard2.Draw(IDC);


                //'Adds Bit Button object and sets the Shape ID.


                BitWizard objBitWizard3 = new BitWizard();


                // SRAM is added to _screenShapes and drawn only when ProductIdentifier is neither
                // 4070- nor 4121-compatible. Otherwise the object is still created and may receive
                // bounds, but it never enters the list or reaches Draw.
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) == false & CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier) == false)
                {
                    _screenShapes.Add(objBitWizard3);
                    (_screenShapes[_screenShapes.Count - 1] as Shape)._shapeID = DrawingObjects.BITBUTTON;
                    objBitWizard3.SetDefaultProperties();
                    objBitWizard3.ShapeName = "Bit Button";
                    objBitWizard3._shapeID = DrawingObjects.BITBUTTON;
                }

                // The third test here checks the global compatibility instead of the IDs
                // 1250/1230. So any product ID outside the first two groups gets 97-by-40 bounds
                // at 5,106 (102−5, 146−106) whenever that test passes.
                if (piProductId == 5712 | piProductId == 5710)
                {
                    objBitWizard3.SetBottomRight(231, 163);
                    objBitWizard3.SetTopLeft(130, 128);
                }
                else if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 5706 | piProductId == 3801)
                {
                    //'sets bounding rectangle for the 2.8 and 3.5 series of instruments
                    objBitWizard3.SetBottomRight(104, 145);
                    objBitWizard3.SetTopLeft(3, 105);
                }
                else if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) == false & CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier) == false)
                {
                    objBitWizard3.SetBottomRight(102, 146);
                    objBitWizard3.SetTopLeft(5, 106);
                }


                if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 1250 | piProductId == 1230)
                {
                    objBitWizard3.OnTextBorderStyle = RectBorderStyle.Raised;
                    objBitWizard3.ButtonStyle = 0;
                }
                else if (piProductId == 5706 | piProductId == 3801 | piProductId == 5710)
                {
                    objBitWizard3.OnTextBorderStyle = RectBorderStyle.None;
                    objBitWizard3.ButtonStyle = 2;
                }
                // This copy of the guard keeps drawing in step with the earlier add: SRAM is drawn
                // only if it was also added to _screenShapes above.
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) == false & CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier) == false)
                {
                    objBitWizard3.SetFillColor(Color.Black);
                    objBitWizard3.SetBitButtonValues("SRAM", piProductId);
                    objBitWizard3.LblPosition = 0;
                    objBitWizard3.LanguageIndex = 0;
                    objBitWizard3._shapeZLevel = 7;
                    objBitWizard3.Draw(IDC);
                }

                //'Adds Bit Button object and sets the Shape ID.
                BitWizard objBitWizard4 = new BitWizard();
                _screenShapes.Add(objBitWizard4);
                (_screenShapes[_screenShapes.Count - 1] as Shape)._shapeID = DrawingObjects.BITBUTTON;
                objBitWizard4.SetDefaultProperties();
                objBitWizard4.ShapeName = "Bit Button";
                objBitWizard4._shapeID = DrawingObjects.BITBUTTON;
                // EEPROM takes the next free slot in each small layout: first column, third row on
                // 5712/5710, and second row, second column in the 5708 group.
                if (piProductId == 5712 | piProductId == 5710)
                {
                    objBitWizard4.SetBottomRight(110, 209);
                    objBitWizard4.SetTopLeft(9, 174);

                }
                else if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 5706 | piProductId == 3801)
                {
                    //'sets bounding rectangle for the 2.8 and 3.5 series of instruments
                    objBitWizard4.SetBottomRight(210, 145);
                    objBitWizard4.SetTopLeft(109, 105);
                }
                else if (piProductId == 1250 | piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        // In the large layouts, EEPROM sits in the second row: in the third column
                        // on 4070 (547,209) and in the middle column on 4121 (278,283).
                        objBitWizard4.SetBottomRight(787, 284);
                        objBitWizard4.SetTopLeft(547, 209);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard4.SetBottomRight(528, 373);
                        objBitWizard4.SetTopLeft(278, 283);
                    }
                    else
                    {
                        objBitWizard4.SetBottomRight(314, 145);
                        objBitWizard4.SetTopLeft(217, 105);
                    }
                }
                if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 1250)
                {
                    objBitWizard4.OnTextBorderStyle = RectBorderStyle.Raised;
                    objBitWizard4.ButtonStyle = 0;
                }
                else if (piProductId == 5706 | piProductId == 3801 | piProductId == 5710)
                {
                    objBitWizard4.OnTextBorderStyle = RectBorderStyle.None;
                    objBitWizard4.ButtonStyle = 2;
                }

                objBitWizard4.SetFillColor(Color.Black);
                objBitWizard4.SetBitButtonValues("EEPROM", piProductId);
                objBitWizard4.LblPosition = 0;
                objBitWizard4.LanguageIndex = 0;
                objBitWizard4._shapeZLevel = 8;
                objBitWizard4.Draw(IDC);

                //'Adds Bit Button object and sets the Shape ID.
                BitWizard objBitWizard5 = new BitWizard();
                _screenShapes.Add(objBitWizard5);
                (_screenShapes[_screenShapes.Count - 1] as Shape)._shapeID = DrawingObjects.BITBUTTON;
                objBitWizard5.SetDefaultProperties();
                objBitWizard5.ShapeName = "Bit Button";
                objBitWizard5._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == 5712 | piProductId == 5710)
                {
                    // RTC fills the second column of the third row on 5712/5710, while the 5708
                    // group places it in the third column of the second row at x 215.
                    objBitWizard5.SetBottomRight(231, 208);
                    objBitWizard5.SetTopLeft(130, 173);

                }
                else if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 5706 | piProductId == 3801)
                {
                    //'sets bounding rectangle for the 2.8 and 3.5 series of instruments
                    objBitWizard5.SetBottomRight(316, 145);
                    objBitWizard5.SetTopLeft(215, 105);
                }
                else if (piProductId == 1250 | piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard5.SetBottomRight(520, 284);
                        objBitWizard5.SetTopLeft(280, 209);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard5.SetBottomRight(260, 373);
                        objBitWizard5.SetTopLeft(10, 283);
                    }
                    else
                    {
                        objBitWizard5.SetBottomRight(208, 146);
                        objBitWizard5.SetTopLeft(111, 106);
                    }
                }
                if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 1250 | piProductId == 1230)
                {
                    objBitWizard5.OnTextBorderStyle = RectBorderStyle.Raised;
                    objBitWizard5.ButtonStyle = 0;
                }
                else if (piProductId == 5706 | piProductId == 3801 | piProductId == 5710)
                {
                    objBitWizard5.OnTextBorderStyle = RectBorderStyle.None;
                    objBitWizard5.ButtonStyle = 2;
                }
                objBitWizard5.SetFillColor(Color.Black);
                objBitWizard5.SetBitButtonValues("RTC", piProductId);
                objBitWizard5.LblPosition = 0;
                objBitWizard5.LanguageIndex = 0;
                // RTC gets z level 10, and Function Keys, created after it, gets 9, so
                // _shapeZLevel values in this path do not follow creation order.
                objBitWizard5._shapeZLevel = 10;
                objBitWizard5.Draw(IDC);

                //'Adds Bit Button object and sets the Shape ID.
                BitWizard objBitWizard6 = new BitWizard();

                // Function Keys uses the same add-and-draw guard as SRAM, so it is in
                // _screenShapes only when ProductIdentifier is neither 4070- nor 4121-compatible.
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) == false & CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier) == false)
                {
                    _screenShapes.Add(objBitWizard6);
                    (_screenShapes[_screenShapes.Count - 1] as Shape)._shapeID = DrawingObjects.BITBUTTON;
                    objBitWizard6.SetDefaultProperties();
                    objBitWizard6.ShapeName = "Bit Button";
                    objBitWizard6._shapeID = DrawingObjects.BITBUTTON;
                }

                // For this button, 3503 and 3801 have a separate position from the 5708 and 5706
                // pair. The 5712 and 5710 bounds come before the layout check.
                if (piProductId == 5712 | piProductId == 5710)
                {
                    objBitWizard6.SetBottomRight(110, 253);
                    objBitWizard6.SetTopLeft(9, 218);
                }
                else if (piProductId == 3503 | piProductId == 3801)
                {
                    objBitWizard6.SetBottomRight(157, 193);
                    objBitWizard6.SetTopLeft(56, 153);
                }
                else if (piProductId == 5708 | piProductId == 5706)
                {
                    //'sets bounding rectangle for the 2.8 and 3.5 series of instruments
                    objBitWizard6.SetBottomRight(104, 192);
                    objBitWizard6.SetTopLeft(3, 152);
                }
                else if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) == false & CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier) == false)
                {
                    // This fallback covers every ID outside the listed groups, again only when
                    // both global compatibility tests fail. It gives 97 by 40 at 5,150, the first
                    // column of the third row in the small 1250/1230 grid, whose rows start at 62,
                    // 106, 150 and 194.
                    objBitWizard6.SetBottomRight(102, 190);
                    objBitWizard6.SetTopLeft(5, 150);
                }
                if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 1250 | piProductId == 1230)
                {
                    objBitWizard6.OnTextBorderStyle = RectBorderStyle.Raised;
                    objBitWizard6.ButtonStyle = 0;
                }
                else if (piProductId == 5706 | piProductId == 3801 | piProductId == 5710)
                {
                    objBitWizard6.OnTextBorderStyle = RectBorderStyle.None;
                    objBitWizard6.ButtonStyle = 2;
                }
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) == false & CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier) == false)
                {
                    objBitWizard6.SetFillColor(Color.Black);
                    objBitWizard6.SetBitButtonValues("Function Keys", piProductId);
                    objBitWizard6.LblPosition = 0;
                    objBitWizard6.LanguageIndex = 0;
                    objBitWizard6._shapeZLevel = 9;
                    objBitWizard6.Draw(IDC);
                }

                // Function Key LED and Power LED are built only for 1250 and 1230; no other
                // product ID gets either button in this path.
                if (piProductId == 1250 | piProductId == 1230)
                {
                    BitWizard objBitWizard7 = new BitWizard();

                    // Function Key LED also requires ProductIdentifier to be neither 4070- nor
                    // 4121-compatible. All three of its guards test the same condition, so add,
                    // bounds and draw happen together or not at all.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) == false & CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier) == false)
                    {
                        _screenShapes.Add(objBitWizard7);
                        (_screenShapes[_screenShapes.Count - 1] as Shape)._shapeID = DrawingObjects.BITBUTTON;
                        objBitWizard7.SetDefaultProperties();
                        objBitWizard7.ShapeName = "Bit Button";
                        objBitWizard7._shapeID = DrawingObjects.BITBUTTON;
                    }
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) == false & CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier) == false)
                    {
                        // Its bounds are 112 by 41 (222−110, 235−194) at 110,194, wider than the
                        // 97-by-40 buttons around it in this small layout.
                        objBitWizard7.SetBottomRight(222, 235);
                        objBitWizard7.SetTopLeft(110, 194);
                    }

                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) == false & CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier) == false)
                    {
                        objBitWizard7.OnTextBorderStyle = RectBorderStyle.Raised;
                        objBitWizard7.ButtonStyle = 0;
                        objBitWizard7.SetFillColor(Color.Black);
                        objBitWizard7.SetBitButtonValues("Function Key LED", piProductId);
                        objBitWizard7.LblPosition = 0;
                        objBitWizard7.LanguageIndex = 0;
                        objBitWizard7._shapeZLevel = 10;
                        objBitWizard7.Draw(IDC);
                    }

                    //'Adds Bit Button object and sets the Shape ID.
                    BitWizard objBitWizard8 = new BitWizard();

                    // Power LED is added for 1250 and 1230 without further checks. It is always
                    // raised with ButtonStyle 0, because both IDs belong to the raised style
                    // group.
                    _screenShapes.Add(objBitWizard8);
                    (_screenShapes[_screenShapes.Count - 1] as Shape)._shapeID = DrawingObjects.BITBUTTON;
                    objBitWizard8.SetDefaultProperties();
                    objBitWizard8.ShapeName = "Bit Button";
                    objBitWizard8._shapeID = DrawingObjects.BITBUTTON;


                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        // On 4070, Power LED is placed in the third row, middle column. On 4121 it
                        // is in the second row, third column. The small layout puts it at 110,150
                        // to 207,190.
                        objBitWizard8.SetBottomRight(520, 384);
                        objBitWizard8.SetTopLeft(280, 309);

                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard8.SetBottomRight(792, 373);
                        objBitWizard8.SetTopLeft(542, 283);
                    }
                    else
                    {

                        objBitWizard8.SetBottomRight(207, 190);
                        objBitWizard8.SetTopLeft(110, 150);
                    }


                    objBitWizard8.OnTextBorderStyle = RectBorderStyle.Raised;
                    objBitWizard8.ButtonStyle = 0;
                    objBitWizard8.SetFillColor(Color.Black);
                    objBitWizard8.SetBitButtonValues("Power LED", piProductId);
                    objBitWizard8.LblPosition = 0;
                    objBitWizard8.LanguageIndex = 0;
                    objBitWizard8._shapeZLevel = 11;
                    objBitWizard8.Draw(IDC);
                }

                //'Adds Bit Button object and sets the Shape ID.
                BitWizard objBitWizard9 = new BitWizard();
                _screenShapes.Add(objBitWizard9);
                (_screenShapes[_screenShapes.Count - 1] as Shape)._shapeID = DrawingObjects.BITBUTTON;


                objBitWizard9.SetDefaultProperties();
                objBitWizard9.ShapeName = "Bit Button";
                objBitWizard9._shapeID = DrawingObjects.BITBUTTON;
                // 3503 and 3801 set Function Keys and this button at x 56 and 170, making a
                // two-button row. 5708 and 5706 use x 3 and 109 and add Contrast at 215 as a third
                // button.
                if (piProductId == 3503 | piProductId == 3801)
                {
                    objBitWizard9.SetBottomRight(271, 193);
                    objBitWizard9.SetTopLeft(170, 153);
                }
                else if (piProductId == 5708 | piProductId == 5706)
                {
                    //'sets bounding rectangle for the 2.8 and 3.5 series of instruments
                    objBitWizard9.SetBottomRight(210, 193);
                    objBitWizard9.SetTopLeft(109, 151);
                }
                else if (piProductId == 1250 | piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard9.SetBottomRight(251, 284);
                        objBitWizard9.SetTopLeft(11, 209);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard9.SetBottomRight(528, 492);
                        objBitWizard9.SetTopLeft(278, 402);
                    }
                    else
                    {
                        objBitWizard9.SetBottomRight(314, 189);
                        objBitWizard9.SetTopLeft(217, 149);

                    }
                }
                else if (piProductId == 5712 | piProductId == 5710)
                {
                    objBitWizard9.SetBottomRight(231, 253);
                    objBitWizard9.SetTopLeft(130, 218);
                }
                if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 1250 | piProductId == 1230)
                {
                    objBitWizard9.OnTextBorderStyle = RectBorderStyle.Raised;
                    objBitWizard9.ButtonStyle = 0;
                }
                else if (piProductId == 5706 | piProductId == 3801 | piProductId == 5710)
                {
                    objBitWizard9.OnTextBorderStyle = RectBorderStyle.None;
                    objBitWizard9.ButtonStyle = 2;
                }
                objBitWizard9.SetFillColor(Color.Black);

                // Only 3503 gets the label Brightness, and the other listed IDs get Backlight. An
                // ID outside both lists skips SetBitButtonValues, yet the button is still added
                // and drawn.
                if (piProductId == 3503)
                {
                    objBitWizard9.SetBitButtonValues("Brightness", piProductId);
                }
                else if (piProductId == 5706 | piProductId == 3801 | piProductId == 5710 | piProductId == 5708 | piProductId == 5712 | piProductId == 1250 | piProductId == 1230)
                {
                    objBitWizard9.SetBitButtonValues("Backlight", piProductId);
                }
                objBitWizard9.LblPosition = 0;
                objBitWizard9.LanguageIndex = 0;
                objBitWizard9._shapeZLevel = 11;

                objBitWizard9.Draw(IDC);

                // Contrast exists only for 5708, 5706, 5712 and 5710, so 3503, 3801, 1250 and 1230
                // get no Contrast button.
                if (piProductId == 5708 | piProductId == 5706 | piProductId == 5712 | piProductId == 5710)
                {
                    //'Adds Bit Button object and sets the Shape ID.
                    BitWizard objBitWizard10 = new BitWizard();
                    _screenShapes.Add(objBitWizard10);
                    (_screenShapes[_screenShapes.Count - 1] as Shape)._shapeID = DrawingObjects.BITBUTTON;
                    objBitWizard10.SetDefaultProperties();
                    objBitWizard10.ShapeName = "Bit Button";
                    objBitWizard10._shapeID = DrawingObjects.BITBUTTON;


                    // 5712/5710 place Contrast alone in a fifth row at x 68 to 169, between the
                    // two columns at x 9 and 130. The other IDs that reach here fall through to
                    // the next test.
                    if (piProductId == 5712 | piProductId == 5710)
                    {
                        objBitWizard10.SetBottomRight(169, 298);
                        objBitWizard10.SetTopLeft(68, 263);
                    }
                    else if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 5706 | piProductId == 3801)
                    {
                        //'sets bounding rectangle for the 2.4 and 3.5 series of instruments
                        objBitWizard10.SetBottomRight(316, 193);
                        objBitWizard10.SetTopLeft(215, 150);
                    }

                    // The style test here lists only the four IDs that can reach this block, and
                    // it splits them into the same raised and borderless groups as elsewhere.
                    if (piProductId == 5708 | piProductId == 5712)
                    {
                        objBitWizard10.OnTextBorderStyle = RectBorderStyle.Raised;
                        objBitWizard10.ButtonStyle = 0;
                    }
                    else if (piProductId == 5706 | piProductId == 5710)
                    {
                        objBitWizard10.OnTextBorderStyle = RectBorderStyle.None;
                        objBitWizard10.ButtonStyle = 2;
                    }

                    objBitWizard10.SetFillColor(Color.Black);
                    objBitWizard10.SetBitButtonValues("Contrast", piProductId);
                    objBitWizard10.LblPosition = 0;
                    objBitWizard10.LanguageIndex = 0;
                    objBitWizard10._shapeZLevel = 12;
                    objBitWizard10.Draw(IDC);
                }
                //'Adds Bit Button object and sets the Shape ID.
                BitWizard objBitWizard11 = new BitWizard();
                _screenShapes.Add(objBitWizard11);
                (_screenShapes[_screenShapes.Count - 1] as Shape)._shapeID = DrawingObjects.BITBUTTON;
                objBitWizard11.SetDefaultProperties();
                objBitWizard11.ShapeName = "Bit Button";
                objBitWizard11._shapeID = DrawingObjects.BITBUTTON;

                // Power Down bounds are set only for 1250 and 1230. For every other ID, the button
                // is still added, styled and drawn with no bounds assigned in this method.
                if (piProductId == 1250 | piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard11.SetBottomRight(251, 384);
                        objBitWizard11.SetTopLeft(11, 309);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard11.SetBottomRight(260, 492);
                        objBitWizard11.SetTopLeft(10, 402);
                    }
                    else
                    {
                        //'sets bounding rectangle for the 4101 series of instruments
                        objBitWizard11.SetBottomRight(102, 235);
                        objBitWizard11.SetTopLeft(5, 194);
                    }
                }
                if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 1250 | piProductId == 1230)
                {
                    objBitWizard11.OnTextBorderStyle = RectBorderStyle.Raised;
                    objBitWizard11.ButtonStyle = 0;
                }
                else if (piProductId == 5706 | piProductId == 3801 | piProductId == 5710)
                {
                    objBitWizard11.OnTextBorderStyle = RectBorderStyle.None;
                    objBitWizard11.ButtonStyle = 2;
                }
                objBitWizard11.SetFillColor(Color.Black);
                objBitWizard11.SetBitButtonValues("Power Down", piProductId);
                objBitWizard11.LblPosition = 0;
                objBitWizard11.LanguageIndex = 0;

                objBitWizard11._shapeZLevel = 9;

                objBitWizard11.Draw(IDC);

                //'Adds Bit Button object and sets the Shape ID.
                BitWizard objBitWizard12 = new BitWizard();
                _screenShapes.Add(objBitWizard12);
                (_screenShapes[_screenShapes.Count - 1] as Shape)._shapeID = DrawingObjects.BITBUTTON;
                objBitWizard12.SetDefaultProperties();
                objBitWizard12.ShapeName = "Bit Button";
                objBitWizard12._shapeID = DrawingObjects.BITBUTTON;

                // Next is smaller than the grid buttons: 53 by 26 on 5712/5710 (236−183, 316−290),
                // 55 by 27 in the 5708 group (310−255, 235−208), and 140 by 75 on 4070 (791−651,
                // 471−396).
                if (piProductId == 5712 | piProductId == 5710)
                {
                    objBitWizard12.SetBottomRight(236, 316);
                    objBitWizard12.SetTopLeft(183, 290);
                }
                else if (piProductId == 5708 | piProductId == 5712 | piProductId == 3503 | piProductId == 5706 | piProductId == 3801)
                {
                    //'sets the bounding rectangle for the 2.8 and 3.5 if instruments
                    objBitWizard12.SetBottomRight(310, 235);
                    objBitWizard12.SetTopLeft(255, 208);
                }
                else if (piProductId == 1250 | piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard12.SetBottomRight(791, 471);
                        objBitWizard12.SetTopLeft(651, 396);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard12.SetBottomRight(786, 589);
                        objBitWizard12.SetTopLeft(646, 514);
                    }
                    else
                    {
                        objBitWizard12.SetBottomRight(315, 236);
                        objBitWizard12.SetTopLeft(260, 209);
                    }
                }

                // Unlike the other buttons, Next is raised with ButtonStyle 2 for every product
                // ID, with no style grouping.
                objBitWizard12.OnTextBorderStyle = RectBorderStyle.Raised;
                objBitWizard12.ButtonStyle = 2;
                objBitWizard12.SetFillColor(Color.Black);
                objBitWizard12.SetBitButtonValues("Next", piProductId);
                objBitWizard12.LblPosition = 0;
                objBitWizard12.LanguageIndex = 0;
                // 13 is the highest z level in this path, so Next sits above every other shape
                // added here.
                objBitWizard12._shapeZLevel = 13;
                objBitWizard12.Draw(IDC);


                // This runs after the last Draw. The shapes stay in _screenShapes; only the
                // drawing surface is released.
                IDC.Dispose();
            }
        }
        #endregion
    }
}
