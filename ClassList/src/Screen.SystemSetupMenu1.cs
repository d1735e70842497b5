/*
 * Builds the first system-setup menu screen by adding a title text object and a set of bit buttons
 * to the screen's shape list, with the layout chosen by product compatibility. Products compatible
 * with 4043 or 4070 go through the SetPropertiesOfTextObject4030 and
 * SetPropertiesOfBitButtonObject helpers, with _objZLevel advanced between objects so later
 * objects stack above earlier ones. Every other product builds each TextObject and BitWizard by
 * hand: it appends the object to _screenShapes, sets its shape id, corners, style and label, gives
 * it a fixed z-level and draws it into one memory Graphics that is disposed at the end. Button
 * placement depends both on piProductId and on global CommonConstants product values, including
 * Ethernet support.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        ///     Add menu setup objects on screen1
        /// </summary>
        /// <param name="piProductId">Product identifier</param>
        /// <param name="piScreenNo">Screen number</param>
        public void AddModeSystemSetupMenuOnScreen1(int piProductId, int piScreenNo)
        {
            // The three branches are tested in order, so a product compatible with both 4043 and
            // 4070 takes the 4043 layout. In both helper branches the title is added first and
            // _objZLevel is incremented between calls, so each object is passed a level one higher
            // than the object before it.
            if (CommonConstants.IsProductCompatibleWith4043(piProductId))
            {
                // The title is passed the current _objZLevel before any increment, so it gets the
                // lowest level of all objects this branch adds.
                SetPropertiesOfTextObject4030(26, 0, 2, 57, 444, 36, 36, 4, "SYSTEM SETUP MENU", _objZLevel, false);
                _objZLevel++;
                // The 4043 buttons form two columns: left-column buttons share the x-values 219
                // and 17, right-column buttons 457 and 255. Only the y-values change from row to
                // row.
                SetPropertiesOfBitButtonObject(19, 1, 0, 219, 99, 17, 43, "TouchScreen Calibrate", _objZLevel, 0, 0,
                    piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObject(19, 1, 0, 457, 100, 255, 44, "Brightness Control", _objZLevel, 0, 0,
                    piProductId);
                _objZLevel++;
                // The second row repeats the first row's x-values. Its y-values step by 62, from
                // 99 to 161 and from 43 to 105; the third row steps the same way again, to 223 and
                // 167.
                SetPropertiesOfBitButtonObject(19, 1, 0, 219, 161, 17, 105, "RTC Settings", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObject(19, 1, 0, 457, 162, 255, 106, "Com Port Settings", _objZLevel, 0, 0,
                    piProductId);
                _objZLevel++;

                // This test reads the global CommonConstants.ProductIdentifier, not piProductId,
                // so the third row depends on the product currently set globally. For 1242 or 1243
                // the row holds two buttons, Ethernet Settings on the left and ScreenSaver Time on
                // the right.
                if (CommonConstants.ProductIdentifier == 1242 || CommonConstants.ProductIdentifier == 1243)
                {
                    SetPropertiesOfBitButtonObject(19, 1, 0, 219, 223, 17, 167, "Ethernet Settings", _objZLevel, 0, 0,
                        piProductId);
                    _objZLevel++;
                    SetPropertiesOfBitButtonObject(19, 1, 0, 457, 224, 255, 168, "ScreenSaver Time", _objZLevel, 0, 0,
                        piProductId);
                    _objZLevel++;
                }
                else
                {
                    // Without Ethernet Settings, ScreenSaver Time sits alone in the third row. Its
                    // x-values, 339 and 137, are about midway between the columns: 219 and 457
                    // average to 338, and 17 and 255 to 136.
                    SetPropertiesOfBitButtonObject(19, 1, 0, 339, 228, 137, 172, "ScreenSaver Time", _objZLevel, 0, 0,
                        piProductId);
                    _objZLevel++;
                }
                // Exit and Next use 240 and 2 as their first and third arguments, where the menu
                // buttons use 19 and 0. They share the row values 267 and 229; Exit's x-values
                // (83, 5) put it on the left and Next's (475, 397) on the right.
                SetPropertiesOfBitButtonObject(240, 1, 2, 83, 267, 5, 229, "Exit", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObject(240, 1, 2, 475, 267, 397, 229, "Next", _objZLevel, 0, 0, piProductId);
            }
            else if (CommonConstants.IsProductCompatibleWith4070(piProductId))
            {
                // The 4070 layout is larger. Its buttons form a three-column grid with the x-value
                // pairs 253/29, 509/285 and 766/542, and the second y-value steps by about 97 per
                // row (79, 176, 274).
                SetPropertiesOfTextObject4030(26, 0, 2, 57, 617, 47, 183, 9, "SYSTEM SETUP MENU", _objZLevel, false);
                _objZLevel++;
                SetPropertiesOfBitButtonObject(19, 1, 0, 253, 152, 29, 79, "TouchScreen Calibrate", _objZLevel, 0, 0,
                    piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObject(19, 1, 0, 509, 152, 285, 79, "Brightness Control", _objZLevel, 0, 0,
                    piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObject(19, 1, 0, 766, 152, 542, 79, "RTC Settings", _objZLevel, 0, 0,
                    piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObject(19, 1, 0, 253, 249, 29, 176, "Com Port Settings", _objZLevel, 0, 0,
                    piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObject(19, 1, 0, 509, 249, 285, 176, "ScreenSaver Time", _objZLevel, 0, 0,
                    piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObject(19, 1, 0, 766, 246, 542, 176, "Application Erase", _objZLevel, 0, 0,
                    piProductId);
                _objZLevel++;
                // The third row holds Firmware Erase, Retentive Erase and Battery Status in the
                // same three columns as the rows above.
                SetPropertiesOfBitButtonObject(19, 1, 0, 253, 347, 29, 274, "Firmware Erase", _objZLevel, 0, 0,
                    piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObject(19, 1, 0, 509, 347, 285, 274, "Retentive Erase", _objZLevel, 0, 0,
                    piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObject(19, 1, 0, 766, 347, 542, 274, "Battery Status", _objZLevel, 0, 0,
                    piProductId);
                _objZLevel++;
                // The fourth row has only two buttons, at x-values 380/156 and 636/412. These lie
                // roughly halfway between neighbouring columns, so the pair sits centred under the
                // three-column grid.
                SetPropertiesOfBitButtonObject(19, 1, 0, 380, 445, 156, 372, "Beeper Setting", _objZLevel, 0, 0,
                    piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObject(19, 1, 0, 636, 445, 412, 372, "System Information", _objZLevel, 0, 0,
                    piProductId);
                _objZLevel++;
                // Exit sits alone at the bottom right. This layout adds no Next button, and the
                // last increment leaves _objZLevel one above Exit's level.
                SetPropertiesOfBitButtonObject(240, 1, 2, 793, 474, 701, 429, "Exit", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
            }
            else
            {
                // Every shape built by hand in this branch is drawn into this one memory Graphics,
                // made from the Prizm3ScreenStructure corner coordinates. It has to stay open
                // until the Next button is drawn and is disposed only after that.
                Graphics objmemDC = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX,
                    Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX,
                    Prizm3ScreenStructure._BottomRightY);
                TextObject textObject = new TextObject();
                // Each shape is appended to _screenShapes before it is configured and drawn, so
                // the list order follows creation order: the title first, then the buttons in the
                // order written.
                _screenShapes.Add(textObject);
                ((Shape) _screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                textObject.ShowHideAnimation = false;
                textObject._shapeID = DrawingObjects.TEXTOBJECT;
                textObject.ShapeBorder = 0;
                textObject.ShapeFont = 1;
                // Title geometry: 5712 and 5710 use the small box 16,8 to 228,32. For the six ids
                // in the next test, the size tier comes from a global product value. An id in
                // neither test gets no corner call here.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    textObject.SetBottomRight(228, 32);
                    textObject.SetTopLeft(16, 8);
                }
                else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 ||
                         piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
                {
                    // Inside this branch the tier is picked from
                    // CommonConstants.ProductDataInfo.iProductID, not piProductId. So a
                    // 4070-compatible global product gets 214,19 to 634,87 with font 2, a
                    // 4121-compatible one gets 199,34 to 619,70 with font 2, and any other gets
                    // 51,8 to 263,32 with font 1.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductDataInfo.iProductID))
                    {
                        textObject.SetBottomRight(634, 87);
                        textObject.SetTopLeft(214, 19);
                        textObject.ShapeFont = 2;
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductDataInfo.iProductID))
                    {
                        textObject.SetBottomRight(619, 70);
                        textObject.SetTopLeft(199, 34);
                        textObject.ShapeFont = 2;
                    }
                    else
                    {
                        textObject.SetBottomRight(263, 32);
                        textObject.SetTopLeft(51, 8);
                    }
                }
                // Called only after both corners are set, whichever branch set them.
                textObject.SetTotalSize();
                textObject.TextObjectText = "SYSTEM SETUP MENU";
                // Colour is split by id: 3503, 5708, 5712, 1250 and 1230 get SetColorOfText plus
                // background 26, while 5706, 3801 and 5710 get background 15 only. For ids in
                // neither set, neither colour is set here.
                if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712 || piProductId == 1250 ||
                    piProductId == 1230)
                {
                    textObject.SetColorOfText("SYSTEM SETUP MENU");
                    textObject.ShapeBgColor = 26;
                }
                else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
                {
                    textObject.ShapeBgColor = 15;
                }
                // Fixed z-levels in this branch run from 1 for the title to 8 for Next; this
                // branch neither reads nor changes _objZLevel.
                textObject._shapeZLevel = 1;
                // Each shape is drawn into the shared memory Graphics as soon as it is configured,
                // before the next shape is created.
                textObject.Draw(objmemDC);
                BitWizard bitButton1 = new BitWizard();
                _screenShapes.Add(bitButton1);
                ((Shape) _screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                bitButton1.SetDefaultProperties();
                bitButton1.ShapeName = "Bit Button";
                bitButton1._shapeID = DrawingObjects.BITBUTTON;
                // TouchScreen Calibrate on 5712 or 5710 spans 52..183 by 189..235. For the six
                // listed ids at the default size it takes the top-left grid cell, 9..154 by
                // 39..83, a 145-by-44 button; the other grid cells below use the same size.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    bitButton1.SetBottomRight(183, 235);
                    bitButton1.SetTopLeft(52, 189);
                }
                else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 ||
                         piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductDataInfo.iProductID))
                    {
                        bitButton1.SetBottomRight(339, 159);
                        bitButton1.SetTopLeft(51, 83);
                    }
                    else
                    {
                        if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductDataInfo.iProductID))
                        {
                            bitButton1.SetBottomRight(388, 233);
                            bitButton1.SetTopLeft(28, 143);
                        }
                        else
                        {
                            bitButton1.SetBottomRight(154, 83);
                            bitButton1.SetTopLeft(9, 39);
                        }
                    }
                }
                // The style sets match the title colour sets. The first group gets a raised text
                // border with ButtonStyle 0, the second no border with ButtonStyle 2. Buttons two
                // to five follow the same pattern.
                if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712 || piProductId == 1250 ||
                    piProductId == 1230)
                {
                    bitButton1.OnTextBorderStyle = RectBorderStyle.Raised;
                    bitButton1.ButtonStyle = 0;
                }
                else if (piProductId == 5706 || piProductId == 5710 || piProductId == 3801)
                {
                    bitButton1.OnTextBorderStyle = RectBorderStyle.None;
                    bitButton1.ButtonStyle = 2;
                }
                // Menu buttons set their label through SetMenuScreenBitButtonValues with the
                // product id; Exit and Next use SetBitButtonValues instead.
                bitButton1.SetMenuScreenBitButtonValues("TouchScreen Calibrate", piProductId);
                bitButton1.SetFillColor(Color.Black);
                bitButton1.LblPosition = 0;
                bitButton1.LanguageIndex = 0;
                // Level 2 places this button directly above the title.
                bitButton1._shapeZLevel = 2;
                bitButton1.Draw(objmemDC);
                // bitButton2 is declared outside the branches because one path creates no button
                // at all. In that case no object is added, and the later buttons keep their own
                // fixed z-levels.
                BitWizard bitButton2;
                // The brightness slot splits on Ethernet support of the global
                // CommonConstants.ProductIdentifier. On the Ethernet path the button is always
                // labelled Brightness Control, always raised with ButtonStyle 0, and placed by the
                // 4035 or 4057 compatibility of piProductId.
                if (CommonConstants.IsProductSupportsEthernet(CommonConstants.ProductIdentifier))
                {
                    bitButton2 = new BitWizard();
                    _screenShapes.Add(bitButton2);
                    ((Shape) _screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                    bitButton2.SetDefaultProperties();
                    bitButton2.ShapeName = "Bit Button";
                    bitButton2._shapeID = DrawingObjects.BITBUTTON;
                    // On a 4035-compatible product, ProductIdentifier 1272 or 1273 gives 461..749
                    // by 83..159, 1281 gives 413..773 by 143..233, and any other gives the small
                    // top-right cell 166..311 by 39..83. A 4057-compatible product gets 166..311
                    // by 151..195. A product compatible with neither gets no corners here.
                    if (CommonConstants.IsProductCompatibleWith4035(piProductId))
                    {
                        if (CommonConstants.ProductIdentifier == 1272 || CommonConstants.ProductIdentifier == 1273)
                        {
                            bitButton2.SetBottomRight(749, 159);
                            bitButton2.SetTopLeft(461, 83);
                        }
                        else
                        {
                            if (CommonConstants.ProductIdentifier == 1281)
                            {
                                bitButton2.SetBottomRight(773, 233);
                                bitButton2.SetTopLeft(413, 143);
                            }
                            else
                            {
                                bitButton2.SetBottomRight(311, 83);
                                bitButton2.SetTopLeft(166, 39);
                            }
                        }
                    }
                    else if (CommonConstants.IsProductCompatibleWith4057(piProductId))
                    {
                        bitButton2.SetBottomRight(311, 195);
                        bitButton2.SetTopLeft(166, 151);
                    }
                    bitButton2.OnTextBorderStyle = RectBorderStyle.Raised;
                    bitButton2.ButtonStyle = 0;
                    bitButton2.SetMenuScreenBitButtonValues("Brightness Control", piProductId);
                    bitButton2.SetFillColor(Color.Black);
                    bitButton2.LblPosition = 0;
                    bitButton2.LanguageIndex = 0;
                    bitButton2._shapeZLevel = 3;
                    bitButton2.Draw(objmemDC);
                }
                else
                {
                    // Without Ethernet, product 1250 adds no brightness or contrast button. Its
                    // RTC, Com Port and ScreenSaver buttons are placed below to fill the grid
                    // without it.
                    if (piProductId != 1250)
                    {
                        bitButton2 = new BitWizard();
                        _screenShapes.Add(bitButton2);
                        ((Shape) _screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                        bitButton2.SetDefaultProperties();
                        bitButton2.ShapeName = "Bit Button";
                        bitButton2._shapeID = DrawingObjects.BITBUTTON;
                        // For the six listed ids at the default size, this is the top-right cell
                        // 166..311 by 39..83, beside TouchScreen Calibrate. On 5712 or 5710 it
                        // spans 125..233 by 63..108.
                        if (piProductId == 5712 || piProductId == 5710)
                        {
                            bitButton2.SetBottomRight(233, 108);
                            bitButton2.SetTopLeft(125, 63);
                        }
                        else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 ||
                                 piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
                        {
                            if (CommonConstants.IsProductCompatibleWith4070(
                                CommonConstants.ProductDataInfo.iProductID))
                            {
                                bitButton2.SetBottomRight(749, 159);
                                bitButton2.SetTopLeft(461, 83);
                            }
                            else
                            {
                                if (CommonConstants.IsProductCompatibleWith4121(
                                    CommonConstants.ProductDataInfo.iProductID))
                                {
                                    bitButton2.SetBottomRight(773, 233);
                                    bitButton2.SetTopLeft(413, 143);
                                }
                                else
                                {
                                    bitButton2.SetBottomRight(311, 83);
                                    bitButton2.SetTopLeft(166, 39);
                                }
                            }
                        }
                        if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712 || piProductId == 1250 ||
                            piProductId == 1230)
                        {
                            bitButton2.OnTextBorderStyle = RectBorderStyle.Raised;
                            bitButton2.ButtonStyle = 0;
                        }
                        else if (piProductId == 5706 || piProductId == 5710 || piProductId == 3801)
                        {
                            bitButton2.OnTextBorderStyle = RectBorderStyle.None;
                            bitButton2.ButtonStyle = 2;
                        }
                        // The label depends on the id: 3503, 3801, 1250 and 1230 get Brightness
                        // Control, and 5708, 5706, 5710 and 5712 get Contrast Control. Any other
                        // id gets no label call.
                        if (piProductId == 3503 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
                            bitButton2.SetMenuScreenBitButtonValues("Brightness Control", piProductId);
                        else if (piProductId == 5708 || piProductId == 5706 || piProductId == 5710 ||
                                 piProductId == 5712)
                            bitButton2.SetMenuScreenBitButtonValues("Contrast Control", piProductId);
                        bitButton2.SetFillColor(Color.Black);
                        // Level 3, one above TouchScreen Calibrate, whether this button is added
                        // on the Ethernet path or on this one.
                        bitButton2._shapeZLevel = 3;
                        bitButton2.LblPosition = 0;
                        bitButton2.LanguageIndex = 0;
                        bitButton2.Draw(objmemDC);
                    }
                }
                // RTC Settings is created for every product in this branch. Its shared id list
                // leaves out 1250, which gets its own placement below.
                BitWizard bitButton3 = new BitWizard();
                _screenShapes.Add(bitButton3);
                ((Shape) _screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                bitButton3.SetDefaultProperties();
                bitButton3.ShapeName = "Bit Button";
                bitButton3._shapeID = DrawingObjects.BITBUTTON;
                // On 5712 or 5710 it spans 7..115 by 128..172. At the default size on the listed
                // ids it is the left cell of the second row, 9..154 by 95..139. A 4070-compatible
                // global product gets 51..339 by 190..266, a 4121-compatible one 28..388 by
                // 287..377.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    bitButton3.SetBottomRight(115, 172);
                    bitButton3.SetTopLeft(7, 128);
                }
                else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 ||
                         piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductDataInfo.iProductID))
                    {
                        bitButton3.SetBottomRight(339, 266);
                        bitButton3.SetTopLeft(51, 190);
                    }
                    else
                    {
                        if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductDataInfo.iProductID))
                        {
                            bitButton3.SetBottomRight(388, 377);
                            bitButton3.SetTopLeft(28, 287);
                        }
                        else
                        {
                            bitButton3.SetBottomRight(154, 139);
                            bitButton3.SetTopLeft(9, 95);
                        }
                    }
                }
                else if (piProductId == 1250)
                {
                    // For 1250, RTC Settings moves up to the top-right cell, 166..311 by 39..83,
                    // the cell the non-Ethernet path leaves empty for that id.
                    bitButton3.SetBottomRight(311, 83);
                    bitButton3.SetTopLeft(166, 39);
                }
                if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712 || piProductId == 1250 ||
                    piProductId == 1230)
                {
                    bitButton3.OnTextBorderStyle = RectBorderStyle.Raised;
                    bitButton3.ButtonStyle = 0;
                }
                else if (piProductId == 5706 || piProductId == 5710 || piProductId == 3801)
                {
                    bitButton3.OnTextBorderStyle = RectBorderStyle.None;
                    bitButton3.ButtonStyle = 2;
                }
                bitButton3.SetMenuScreenBitButtonValues("RTC Settings", piProductId);
                bitButton3.SetFillColor(Color.Black);
                bitButton3.LblPosition = 0;
                bitButton3.LanguageIndex = 0;
                bitButton3._shapeZLevel = 4;
                bitButton3.Draw(objmemDC);
                // Com Port Settings at the default size is the right cell of the second row,
                // 166..311 by 95..139, beside RTC Settings. On 5712 or 5710 it spans 125..233 by
                // 127..171.
                BitWizard bitButton4 = new BitWizard();
                _screenShapes.Add(bitButton4);
                ((Shape) _screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                bitButton4.SetDefaultProperties();
                bitButton4.ShapeName = "Bit Button";
                bitButton4._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == 5712 || piProductId == 5710)
                {
                    bitButton4.SetBottomRight(233, 171);
                    bitButton4.SetTopLeft(125, 127);
                }
                else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 ||
                         piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductDataInfo.iProductID))
                    {
                        bitButton4.SetBottomRight(749, 266);
                        bitButton4.SetTopLeft(461, 190);
                    }
                    else
                    {
                        if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductDataInfo.iProductID))
                        {
                            bitButton4.SetBottomRight(773, 377);
                            bitButton4.SetTopLeft(413, 287);
                        }
                        else
                        {
                            bitButton4.SetBottomRight(311, 139);
                            bitButton4.SetTopLeft(166, 95);
                        }
                    }
                }
                else if (piProductId == 1250)
                {
                    // For 1250, Com Port moves to the left cell of the second row, 9..154 by
                    // 95..139, which RTC has left.
                    bitButton4.SetBottomRight(154, 139);
                    bitButton4.SetTopLeft(9, 95);
                }
                if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712 || piProductId == 1250 ||
                    piProductId == 1230)
                {
                    bitButton4.OnTextBorderStyle = RectBorderStyle.Raised;
                    bitButton4.ButtonStyle = 0;
                }
                else if (piProductId == 5706 || piProductId == 5710 || piProductId == 3801)
                {
                    bitButton4.OnTextBorderStyle = RectBorderStyle.None;
                    bitButton4.ButtonStyle = 2;
                }
                bitButton4.SetMenuScreenBitButtonValues("Com Port Settings", piProductId);
                bitButton4.SetFillColor(Color.Black);
                bitButton4.LblPosition = 0;
                bitButton4.LanguageIndex = 0;
                bitButton4._shapeZLevel = 5;
                bitButton4.Draw(objmemDC);
                BitWizard bitButton5 = new BitWizard();
                _screenShapes.Add(bitButton5);
                ((Shape) _screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                bitButton5.SetDefaultProperties();
                bitButton5.ShapeName = "Bit Button";
                bitButton5._shapeID = DrawingObjects.BITBUTTON;
                // On 5712 or 5710, ScreenSaver Time spans 6..114 by 63..107, left of the
                // brightness or contrast button. For the listed ids at the default size, it is
                // roughly centred in the third row at 90..235 by 151..195, unless the Ethernet
                // test below moves it.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    bitButton5.SetBottomRight(114, 107);
                    bitButton5.SetTopLeft(6, 63);
                }
                else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 ||
                         piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductDataInfo.iProductID))
                    {
                        bitButton5.SetBottomRight(543, 368);
                        bitButton5.SetTopLeft(255, 292);
                    }
                    else
                    {
                        if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductDataInfo.iProductID))
                        {
                            bitButton5.SetBottomRight(585, 510);
                            bitButton5.SetTopLeft(225, 420);
                        }
                        else
                        {
                            bitButton5.SetBottomRight(235, 195);
                            bitButton5.SetTopLeft(90, 151);
                        }
                    }
                    // This runs after the base placement, so it overrides it. With Ethernet,
                    // ScreenSaver leaves the centred slot for the right column and Ethernet
                    // Settings takes the left one. On a small panel, 90..235 becomes 166..311;
                    // on a 4070-compatible one, 255..543 becomes 461..749.
                    if (CommonConstants.IsProductSupportsEthernet(CommonConstants.ProductIdentifier))
                    {
                        if (CommonConstants.ProductIdentifier == 1272 || CommonConstants.ProductIdentifier == 1273)
                        {
                            bitButton5.SetBottomRight(749, 368);
                            bitButton5.SetTopLeft(461, 292);
                        }
                        else
                        {
                            // ProductIdentifier 1281 uses the 4121-sized right cell, 413..773 by
                            // 412..502, the same column that the brightness button uses for 1281.
                            if (CommonConstants.ProductIdentifier == 1281)
                            {
                                bitButton5.SetBottomRight(773, 502);
                                bitButton5.SetTopLeft(413, 412);
                            }
                            else
                            {
                                bitButton5.SetBottomRight(311, 195);
                                bitButton5.SetTopLeft(166, 151);
                            }
                        }
                    }
                }
                else if (piProductId == 1250)
                {
                    // For 1250, ScreenSaver takes 166..311 by 95..139. The Ethernet override above
                    // never applies to 1250, because it sits inside the other id branch.
                    bitButton5.SetBottomRight(311, 139);
                    bitButton5.SetTopLeft(166, 95);
                }
                if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712 || piProductId == 1250 ||
                    piProductId == 1230)
                {
                    bitButton5.OnTextBorderStyle = RectBorderStyle.Raised;
                    bitButton5.ButtonStyle = 0;
                }
                else if (piProductId == 5706 || piProductId == 5710 || piProductId == 3801)
                {
                    bitButton5.OnTextBorderStyle = RectBorderStyle.None;
                    bitButton5.ButtonStyle = 2;
                }
                bitButton5.SetMenuScreenBitButtonValues("ScreenSaver Time", piProductId);
                bitButton5.SetFillColor(Color.Black);
                bitButton5.LblPosition = 0;
                bitButton5.LanguageIndex = 0;
                bitButton5._shapeZLevel = 6;
                bitButton5.Draw(objmemDC);
                // Ethernet Settings is added only when the global ProductIdentifier supports
                // Ethernet. It fills the left cell of the third row that ScreenSaver has moved out
                // of.
                BitWizard bitButton6;
                if (CommonConstants.IsProductSupportsEthernet(CommonConstants.ProductIdentifier))
                {
                    bitButton6 = new BitWizard();
                    _screenShapes.Add(bitButton6);
                    ((Shape) _screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                    bitButton6.SetDefaultProperties();
                    bitButton6.ShapeName = "Bit Button";
                    bitButton6._shapeID = DrawingObjects.BITBUTTON;
                    // For a 4035- or 4057-compatible product it spans 51..339 by 292..368 for 1272
                    // or 1273, 27..387 by 412..502 for 1281, and 9..155 by 151..195 otherwise. Any
                    // other product gets no corners here.
                    if (CommonConstants.IsProductCompatibleWith4035(piProductId) ||
                        CommonConstants.IsProductCompatibleWith4057(piProductId))
                    {
                        if (CommonConstants.ProductIdentifier == 1272 || CommonConstants.ProductIdentifier == 1273)
                        {
                            bitButton6.SetBottomRight(339, 368);
                            bitButton6.SetTopLeft(51, 292);
                        }
                        else
                        {
                            if (CommonConstants.ProductIdentifier == 1281)
                            {
                                bitButton6.SetBottomRight(387, 502);
                                bitButton6.SetTopLeft(27, 412);
                            }
                            else
                            {
                                bitButton6.SetBottomRight(155, 195);
                                bitButton6.SetTopLeft(9, 151);
                            }
                        }
                    }
                    // The style here follows colour support of piProductId, not the id lists used
                    // for the other buttons. A colour product gets a raised border with
                    // ButtonStyle 0; any other gets ButtonStyle 2, and OnTextBorderStyle is not
                    // set on that path.
                    if (CommonConstants.IsProductSupportsColor(piProductId))
                    {
                        bitButton6.OnTextBorderStyle = RectBorderStyle.Raised;
                        bitButton6.ButtonStyle = 0;
                    }
                    else
                        bitButton6.ButtonStyle = 2;
                    bitButton6.SetMenuScreenBitButtonValues("Ethernet Settings", piProductId);
                    bitButton6.SetFillColor(Color.Black);
                    bitButton6.LblPosition = 0;
                    bitButton6.LanguageIndex = 0;
                    bitButton6._shapeZLevel = 6;
                    bitButton6.Draw(objmemDC);
                }
                // Exit and Next are created for every product in this branch, and both always get
                // a raised border with ButtonStyle 2, whatever style sets the menu buttons used.
                BitWizard bitButtonExit = new BitWizard();
                _screenShapes.Add(bitButtonExit);
                ((Shape) _screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                bitButtonExit.SetDefaultProperties();
                bitButtonExit.ShapeName = "Bit Button";
                bitButtonExit._shapeID = DrawingObjects.BITBUTTON;
                // Exit sits at the bottom left: 4..56 by 291..316 on 5712 or 5710, and 9..64 by
                // 208..235 at the default size. A 4070-compatible global product gets 12..148 by
                // 396..471, a 4121-compatible one 8..148 by 516..591.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    bitButtonExit.SetBottomRight(56, 316);
                    bitButtonExit.SetTopLeft(4, 291);
                }
                else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 ||
                         piProductId == 1250 || piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductDataInfo.iProductID))
                    {
                        bitButtonExit.SetBottomRight(148, 471);
                        bitButtonExit.SetTopLeft(12, 396);
                    }
                    else
                    {
                        if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductDataInfo.iProductID))
                        {
                            bitButtonExit.SetBottomRight(148, 591);
                            bitButtonExit.SetTopLeft(8, 516);
                        }
                        else
                        {
                            bitButtonExit.SetBottomRight(64, 235);
                            bitButtonExit.SetTopLeft(9, 208);
                        }
                    }
                }
                bitButtonExit.OnTextBorderStyle = RectBorderStyle.Raised;
                bitButtonExit.ButtonStyle = 2;
                // Navigation buttons set their label through SetBitButtonValues, not the
                // menu-screen variant.
                bitButtonExit.SetBitButtonValues("Exit", piProductId);
                bitButtonExit.SetFillColor(Color.Black);
                bitButtonExit._shapeZLevel = 7;
                bitButtonExit.LblPosition = 0;
                bitButtonExit.LanguageIndex = 0;
                bitButtonExit.Draw(objmemDC);
               
                // Next mirrors Exit at the bottom right: 183..236 by 290..316 on 5712 or 5710, and
                // 255..310 by 208..235 at the default size. A 4070-compatible global product gets
                // 651..791 by 396..471, a 4121-compatible one 650..790 by 516..591.
                BitWizard bitButtonNext = new BitWizard();
                _screenShapes.Add(bitButtonNext);
                ((Shape) _screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                bitButtonNext.SetDefaultProperties();
                bitButtonNext.ShapeName = "Bit Button";
                bitButtonNext._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == 5712 || piProductId == 5710)
                {
                    bitButtonNext.SetBottomRight(236, 316);
                    bitButtonNext.SetTopLeft(183, 290);
                }
                else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 ||
                         piProductId == 1250 || piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductDataInfo.iProductID))
                    {
                        bitButtonNext.SetBottomRight(791, 471);
                        bitButtonNext.SetTopLeft(651, 396);
                    }
                    else
                    {
                        if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductDataInfo.iProductID))
                        {
                            bitButtonNext.SetBottomRight(790, 591);
                            bitButtonNext.SetTopLeft(650, 516);
                        }
                        else
                        {
                            bitButtonNext.SetBottomRight(310, 235);
                            bitButtonNext.SetTopLeft(255, 208);
                        }
                    }
                }
                bitButtonNext.OnTextBorderStyle = RectBorderStyle.Raised;
                bitButtonNext.ButtonStyle = 2;
                bitButtonNext.SetBitButtonValues("Next", piProductId);
                bitButtonNext.SetFillColor(Color.Black);
                bitButtonNext.LblPosition = 0;
                bitButtonNext.LanguageIndex = 0;
                // Level 8, the highest level in this branch, is set before the final Draw.
                bitButtonNext._shapeZLevel = 8;
                bitButtonNext.Draw(objmemDC);
                // Disposed after the last Draw call; a shape drawn after this point would need a
                // new Graphics.
                objmemDC.Dispose();
            }
        }
    }
}
