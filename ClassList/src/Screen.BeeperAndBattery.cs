/*
 * Builds the beeper-settings and battery-status pages of a screen out of text, rectangle,
 * bit-button and bit-lamp shapes placed at hard-coded coordinates picked per product. Each method
 * has three paths. Products accepted by IsProductCompatibleWith4043 or IsProductCompatibleWith4070
 * go through the SetPropertiesOf… helpers, and the shared _objZLevel counter is advanced after
 * every call. Every other product builds each shape by hand: the shape is appended to
 * _screenShapes, given bounds and values, and drawn into one memory Graphics that is disposed at
 * the end. On that last path piProductId picks a layout group, while the global
 * CommonConstants.ProductIdentifier picks the size variant within the group.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;
using System.Dynamic;


namespace ClassList
{
    public partial class Screen
    {
        #region Methods

        /// <summary>
        /// This method will add Beeper Settings On Screen
        /// </summary>
        /// <param name="piProductId"></param>
        /// <param name="piScreenNo"></param>
        public void AddBeeperOnScreen(Int32 piProductId, Int32 piScreenNo)
        {

            // Products accepted here get nine shapes in a fixed order, each made by a helper that
            // receives the current _objZLevel. The counter is bumped after every call, so each
            // shape takes the next level. Starting at 10, for example, the shapes get 10 to 18,
            // and _objZLevel is left at 19 for whatever is added after this page.
            if (CommonConstants.IsProductCompatibleWith4043(piProductId))
            {
                // The title text. The 4070 branch repeats this call with the same string and the
                // same leading arguments (26, 0, 2, 236); only the four coordinate arguments
                // differ.
                SetPropertiesOfTextObject4030(26, 0, 2, 236, 420, 44, 60, 12, "BEEPER SETTINGS", _objZLevel, false);
                _objZLevel = _objZLevel + 1;

                // Of the helpers called here, only the rectangle helper also receives piScreenNo.
                SetPropertiesOfRectangleObject(446, 171, 268, 73, _objZLevel, piProductId, piScreenNo);
                _objZLevel = _objZLevel + 1;

                SetPropertiesOfTextObject4030(181, 1, 1, 236, 425, 121, 292, 88, "Test Keys", _objZLevel, false);
                _objZLevel = _objZLevel + 1;

                // The first argument of each text call (26 for the title, 181 for Test Keys, 19
                // for Invalid) is the same value the by-hand path assigns to ShapeBgColor for that
                // text in its colour group.
                SetPropertiesOfTextObject4030(19, 1, 3, 0, 430, 154, 352, 134, "Invalid", _objZLevel, false);
                _objZLevel = _objZLevel + 1;

                // The bit-button helper receives the product ID, and the two zeros after the
                // z-level are the same in every call in this file. These System Setup Menu
                // arguments match the battery page's 4043 call exactly, so both pages place the
                // button identically.
                SetPropertiesOfBitButtonObject(240, 1, 2, 475, 267, 312, 225, "System Setup Menu", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                SetPropertiesOfBitButtonObject(19, 5, 0, 335, 154, 281, 134, "Valid", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;


                // The three beeper buttons share the arguments 112, 0, 0 and the values 222 and
                // 24. Their other two values step by about 64 (114, 178, 243 and 58, 122, 187),
                // which stacks them in one column.
                SetPropertiesOfBitButtonObject( 112, 0, 0, 222, 114, 24, 58, "Beeper is On", _objZLevel, 0, 0, piProductId );
                _objZLevel = _objZLevel + 1;

                SetPropertiesOfBitButtonObject( 112, 0, 0, 222, 178, 24, 122, "Valid Key Beeper On" , _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                SetPropertiesOfBitButtonObject( 112, 0, 0, 222, 243, 24, 187, "InvalidKey Beeper On", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;
            }
            else if (CommonConstants.IsProductCompatibleWith4070(piProductId))
            {
                // Creates the same nine shapes in the same order as the 4043 branch, with
                // coordinates for the larger layout; the z-level bookkeeping is identical.
                SetPropertiesOfTextObject4030(26, 0, 2, 236, 585, 62, 215, 20, "BEEPER SETTINGS", _objZLevel, false);
                _objZLevel = _objZLevel + 1;

                SetPropertiesOfRectangleObject(720, 328, 464, 170, _objZLevel, piProductId, piScreenNo);
                _objZLevel = _objZLevel + 1;

                SetPropertiesOfTextObject4030(181, 1, 2, 236, 707, 231, 479, 186, "Test Keys", _objZLevel, false);
                _objZLevel = _objZLevel + 1;

                SetPropertiesOfTextObject4030(19, 1, 1, 0, 699, 296, 600, 266, "Invalid", _objZLevel, false);
                _objZLevel = _objZLevel + 1;

                SetPropertiesOfBitButtonObject(240, 1, 2, 792, 472, 600, 413, "System Setup Menu", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                SetPropertiesOfBitButtonObject(19, 5, 0, 584, 298, 486, 263, "Valid", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;


                // As in the 4043 branch, the three beeper buttons keep 320 and 85 fixed and step
                // the other two values, here by about 100 (200, 296, 398 and 126, 222, 324).
                SetPropertiesOfBitButtonObject(112, 0, 0, 320, 200, 85, 126, "Beeper is On", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                SetPropertiesOfBitButtonObject(112, 0, 0, 320, 296, 85, 222, "Valid Key Beeper On", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                SetPropertiesOfBitButtonObject(112, 0, 0, 320, 398, 85, 324, "InvalidKey Beeper On", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;


            }
            else
            {
                // Every other product is built by hand. This Graphics spans the
                // Prizm3ScreenStructure screen corners, each shape below draws into it, and it is
                // disposed as the last step of the branch. _objZLevel is neither read nor changed
                // on this path.
                Graphics l_dcMemory = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY,
    Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

                TextObject _window = new TextObject();
                // The shape is added before it is configured. The cast on the next line reaches
                // the same object through the list, because the item just added sits at index
                // Count - 1.
                _screenShapes.Add(_window);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                _window.ShowHideAnimation = false;
                _window.ShapeBorder = 0;
                _window.ShapeFont = 1;

                // This layout choice repeats for every shape below. 5712 and 5710 share one fixed
                // set of coordinates. The six IDs in the else test share a branch whose size
                // variant comes from CommonConstants.ProductIdentifier, not from piProductId. Any
                // other ID makes no SetBottomRight or SetTopLeft call, so the shape keeps whatever
                // bounds it already had.
                if ((piProductId == 5712) || (piProductId == 5710))
                {
                    // For 5712/5710 the title spans x 33 to 220 and y 9 to 33, a box 187 wide and
                    // 24 high.
                    _window.SetBottomRight(220, 33);
                    _window.SetTopLeft(33, 9);

                }
                else
                {
                    if ((piProductId == 3503) || (piProductId == 5708) || (piProductId == 5706) || (piProductId == 3801) || (piProductId == 1250) || (piProductId == 1230))
                    {
                        // The 4070 check comes first, so a ProductIdentifier accepted by both the
                        // 4070 and the 4121 tests takes the 4070 coordinates.
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            _window.SetBottomRight(668, 87);
                            _window.SetTopLeft(214, 19);
                            // Font 2 goes with the two larger variants; the small fallback keeps
                            // the font 1 set above.
                            _window.ShapeFont = 2;
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            _window.ShapeFont = 2;
                            _window.SetBottomRight(585, 62);
                            _window.SetTopLeft(217, 24);
                        }
                        else
                        {
                            _window.SetBottomRight(252, 32);
                            _window.SetTopLeft(64, 8);
                        }
                    }
                }
                // SetTotalSize runs after both corners have their final values, whichever branch
                // set them, or none did.
                _window.SetTotalSize();
                _window.TextObjectText = "BEEPER SETTINGS";
                _window._shapeID = DrawingObjects.TEXTOBJECT;
                // Colour follows a second grouping. 3503, 5708, 5712, 1250 and 1230 get
                // SetColorOfText and background 26. 5706, 3801 and 5710 get only background 15.
                // Together the two lists cover all eight IDs named in this method; any other ID
                // keeps the shape's existing colours.
                if ((piProductId == 3503) || (piProductId == 5708) || (piProductId == 5712) || (piProductId == 1250) || (piProductId == 1230))
                {
                    _window.SetColorOfText("BEEPER SETTINGS");
                    _window.ShapeBgColor = 26;
                }
                else if (
                                (piProductId == 5706) || (piProductId == 3801) || (piProductId == 5710)
                    )
                {
                    _window.ShapeBgColor = 15;
                }

                // On this path z-levels are literal numbers given in creation order, with the
                // title first, instead of values taken from the _objZLevel counter.
                _window._shapeZLevel = 1;
                _window.Draw(l_dcMemory);


                BitWizard _bitButton3 = new BitWizard();
                _screenShapes.Add(_bitButton3);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                _bitButton3.SetDefaultProperties();
                // For 5712/5710 the three beeper buttons share x 4 to 134 and are each 40 high, at
                // y 78–118, 133–173 and 189–229.
                if ((piProductId == 5712) || (piProductId == 5710))
                {
                    _bitButton3.SetBottomRight(134, 118);
                    _bitButton3.SetTopLeft(4, 78);

                }
                else
                {
                    if ((piProductId == 3503) || (piProductId == 5708) || (piProductId == 5706) || (piProductId == 3801) || (piProductId == 1250) || (piProductId == 1230))
                    {
                        // Within the six-ID group each variant gives the three beeper buttons a
                        // common column and size. 4070 gives 288 by 76 at y 86, 191 and 303. 4121
                        // gives 360 by 90 at y 114, 240 and 375. The fallback gives 159 by 40 at y
                        // 57, 102 and 147.
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            _bitButton3.SetBottomRight(354, 162);
                            _bitButton3.SetTopLeft(66, 86);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            _bitButton3.SetBottomRight(388, 204);
                            _bitButton3.SetTopLeft(28, 114);
                        }
                        else
                        {
                            _bitButton3.SetBottomRight(165, 97);
                            _bitButton3.SetTopLeft(6, 57);
                        }
                    }
                }
                _bitButton3.Simulation = "On";
                _bitButton3.FBTag = true;
                _bitButton3.ButtonStyle = (Int32)(ButtonStyleEnum.Flat);
                // The label passed here is the same string the 4043 and 4070 branches pass to
                // SetPropertiesOfBitButtonObject for this button.
                _bitButton3.SetBitButtonValuesForBeeper("Beeper is On", piProductId);
                _bitButton3._shapeZLevel = 2;
                _bitButton3.Draw(l_dcMemory);

                // This button and the next also get a ShapeName, a raised text border, a black
                // fill, a middle-justified label and the default language index. Apart from
                // position, label and z-level, the two are configured identically.
                BitWizard _bitButton = new BitWizard();
                _screenShapes.Add(_bitButton);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                _bitButton.SetDefaultProperties();
                _bitButton.ShapeName = "Bit Button";
                _bitButton.Simulation = "On";
                _bitButton.FBTag = true;
                _bitButton._shapeID = DrawingObjects.BITBUTTON;
                if ((piProductId == 5712) || (piProductId == 5710))
                {
                    _bitButton.SetBottomRight(134, 173);
                    _bitButton.SetTopLeft(4, 133);
                }
                else
                {
                    if ((piProductId == 3503) || (piProductId == 5708) || (piProductId == 5706) || (piProductId == 3801) || (piProductId == 1250) || (piProductId == 1230))
                    {
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            _bitButton.SetBottomRight(354, 267);
                            _bitButton.SetTopLeft(66, 191);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            _bitButton.SetBottomRight(388, 330);
                            _bitButton.SetTopLeft(28, 240);
                        }
                        else
                        {
                            _bitButton.SetBottomRight(165, 142);
                            _bitButton.SetTopLeft(6, 102);
                        }
                    }
                }
                _bitButton.OnTextBorderStyle = RectBorderStyle.Raised;
                _bitButton.ButtonStyle = (Int32)(ButtonStyleEnum.Flat);
                _bitButton.SetBitButtonValuesForBeeper("Valid Key Beeper On", piProductId);
                // SetFillColor comes after SetBitButtonValuesForBeeper, so the black fill is what
                // the shape holds when Draw runs.
                _bitButton.SetFillColor(Color.Black);
                _bitButton.LblPosition = (Int32)(ButtonBorder.TXT_M_JUST);
                _bitButton.LanguageIndex = CommonConstants.LANG_DEFAULT;
                _bitButton._shapeZLevel = 3;
                _bitButton.Draw(l_dcMemory);

                BitWizard _bitButton2 = new BitWizard();
                _screenShapes.Add(_bitButton2);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                _bitButton2.SetDefaultProperties();
                _bitButton2.ShapeName = "Bit Button";
                _bitButton2.Simulation = "On";
                _bitButton2.FBTag = true;

                if ((piProductId == 5712) || (piProductId == 5710))
                {
                    _bitButton2.SetBottomRight(134, 229);
                    _bitButton2.SetTopLeft(4, 189);
                }
                else
                {
                    if ((piProductId == 3503) || (piProductId == 5708) || (piProductId == 5706) || (piProductId == 3801) || (piProductId == 1250) || (piProductId == 1230))
                    {
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            _bitButton2.SetBottomRight(354, 379);
                            _bitButton2.SetTopLeft(66, 303);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            _bitButton2.SetBottomRight(388, 465);
                            _bitButton2.SetTopLeft(28, 375);
                        }
                        else
                        {
                            _bitButton2.SetBottomRight(165, 187);
                            _bitButton2.SetTopLeft(6, 147);
                        }
                    }
                }
                _bitButton2.OnTextBorderStyle = RectBorderStyle.Raised;
                _bitButton2.ButtonStyle = (Int32)(ButtonStyleEnum.Flat);
                _bitButton2.SetBitButtonValuesForBeeper("InvalidKey Beeper On", piProductId);
                _bitButton2.SetFillColor(Color.Black);
                _bitButton2.LblPosition = (Int32)(ButtonBorder.TXT_M_JUST);
                _bitButton2._shapeID = DrawingObjects.BITBUTTON;
                _bitButton2.LanguageIndex = CommonConstants.LANG_DEFAULT;
                _bitButton2._shapeZLevel = 4;
                _bitButton2.Draw(l_dcMemory);


                //Set the Rectangle properties

                Rectangle _rectangle3 = new Rectangle();
                // For 5712/5710 this rectangle spans x 140 to 235 and y 111 to 201. That encloses
                // the Test Keys text (148–227, 121–142), the Valid button (156–217, 147–167) and
                // the Invalid text (156–217, 172–193) set below.
                _screenShapes.Add(_rectangle3);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.RECTANGLE;
                if ((piProductId == 5712) || (piProductId == 5710))
                {
                    _rectangle3.SetBottomRight(235, 201);
                    _rectangle3.SetTopLeft(140, 111);

                }
                else
                {
                    if ((piProductId == 3503) || (piProductId == 5708) || (piProductId == 5706) || (piProductId == 3801) || (piProductId == 1250) || (piProductId == 1230))
                    {
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            _rectangle3.SetBottomRight(775, 342);
                            _rectangle3.SetTopLeft(408, 113);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            _rectangle3.SetBottomRight(773, 419);
                            _rectangle3.SetTopLeft(442, 157);
                        }
                        else
                        {
                            _rectangle3.SetBottomRight(313, 155);
                            _rectangle3.SetTopLeft(172, 90);
                        }
                    }
                }
                // SetRectangleValues is the only call on this path that also receives piScreenNo.
                _rectangle3.SetRectangleValues(piProductId, piScreenNo);
                _rectangle3._shapeZLevel = 5;
                _rectangle3.Draw(l_dcMemory);

                TextObject _object = new TextObject();
                _screenShapes.Add(_object);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                // The Test Keys text sets its font inside each layout branch: 3 for 5712/5710, 2
                // for the two larger variants and 1 for the fallback. An ID outside the lists
                // leaves the font unchanged.
                if ((piProductId == 5712) || (piProductId == 5710))
                {
                    _object.ShapeFont = 3;

                    _object.SetBottomRight(227, 142);
                    _object.SetTopLeft(148, 121);
                }
                else
                {
                    if ((piProductId == 3503) || (piProductId == 5708) || (piProductId == 5706) || (piProductId == 3801) || (piProductId == 1250) || (piProductId == 1230))
                    {
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            _object.ShapeFont = 2;
                            _object.SetBottomRight(705, 203);
                            _object.SetTopLeft(483, 133);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            _object.ShapeFont = 2;
                            _object.SetBottomRight(728, 272);
                            _object.SetTopLeft(501, 202);
                        }
                        else
                        {
                            _object.ShapeFont = 1;
                            _object.SetBottomRight(301, 119);
                            _object.SetTopLeft(183, 98);
                        }
                    }
                }
                _object.BorderStyle = 1;
                _object.TextObjectText = "Test Keys";

                // Uses the same grouping as the title. The colour group calls SetColorOfText with
                // background 181. The other group calls SetMonoColorOfText with background 0.
                if ((piProductId == 3503) || (piProductId == 5708) || (piProductId == 5712) || (piProductId == 1250) || (piProductId == 1230))
                {
                    _object.SetColorOfText("Test Keys");
                    _object.ShapeBgColor = 181;
                }
                else if (
                                (piProductId == 5706) || (piProductId == 3801) || (piProductId == 5710)
                    )
                {
                    _object.SetMonoColorOfText("Test Keys");
                    _object.ShapeBgColor = 0;
                }

                _object._shapeZLevel = 6;
                _object.Draw(l_dcMemory);


                // LanguageIndex, OnTextBorderStyle, the shape ID and ButtonStyle are assigned
                // before SetDefaultProperties here, whereas the beeper buttons set theirs after
                // it. Moving them across that call can change the result if SetDefaultProperties
                // assigns the same properties.
                BitWizard _bitButton4 = new BitWizard();
                _screenShapes.Add(_bitButton4);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                _bitButton4.LanguageIndex = CommonConstants.LANG_DEFAULT;
                _bitButton4.OnTextBorderStyle = RectBorderStyle.None;
                _bitButton4._shapeID = DrawingObjects.BITBUTTON;
                _bitButton4.ButtonStyle = (Int32)(ButtonStyleEnum.Flat);
                _bitButton4.SetDefaultProperties();
                _bitButton4.SetTextColor(System.Drawing.Color.Black);
                if ((piProductId == 5712) || (piProductId == 5710))
                {
                    _bitButton4.SetBottomRight(217, 167);
                    _bitButton4.SetTopLeft(156, 147);

                }
                else
                {
                    // The grouping changes for this button. 3503, 5708, 5706 and 3801 always get
                    // the small box (177–238, 125–145) whatever ProductIdentifier is. Only 1250
                    // and 1230 consult the 4070 and 4121 checks.
                    if ((piProductId == 3503) || (piProductId == 5708) || (piProductId == 5706))
                    {
                        _bitButton4.SetBottomRight(238, 145);
                        _bitButton4.SetTopLeft(177, 125);
                    }
                    else if (piProductId == 3801)
                    {
                        _bitButton4.SetBottomRight(238, 145);
                        _bitButton4.SetTopLeft(177, 125);
                    }
                    else if ((piProductId == 1250) || (piProductId == 1230))
                    {
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            _bitButton4.SetBottomRight(553, 318);
                            _bitButton4.SetTopLeft(425, 252);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            _bitButton4.SetBottomRight(559, 362);
                            _bitButton4.SetTopLeft(459, 297);
                        }
                        else
                        {
                            _bitButton4.SetBottomRight(231, 145);
                            _bitButton4.SetTopLeft(177, 125);
                        }

                    }
                }

                // This button is filled by SetBitButtonValues, not the beeper variant used for the
                // three buttons above.
                _bitButton4.SetBitButtonValues("Valid", piProductId);
                _bitButton4._shapeZLevel = 7;
                _bitButton4.Draw(l_dcMemory);


                TextObject _object1 = new TextObject();
                _screenShapes.Add(_object1);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                if ((piProductId == 5712) || (piProductId == 5710))
                {

                    // For 5712/5710 the Invalid text sits directly below the Valid button with the
                    // same x range (156 to 217): y 172 to 193 against the button's 147 to 167.
                    _object1.SetBottomRight(217, 193);
                    _object1.SetTopLeft(156, 172);
                }
                else
                {
                    // Uses the same grouping as the Valid button, so 3503, 5708, 5706 and 3801
                    // always get x 243 to 308, to the right of that button's 177 to 238 on the
                    // same row.
                    if ((piProductId == 3503) || (piProductId == 5708) || (piProductId == 5706))
                    {
                        _object1.SetBottomRight(308, 145);
                        _object1.SetTopLeft(243, 125);

                    }
                    else if (piProductId == 3801)
                    {
                        _object1.SetBottomRight(308, 145);
                        _object1.SetTopLeft(243, 125);


                    }
                    else if ((piProductId == 1250) || (piProductId == 1230))
                    {
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            _object1.SetBottomRight(762, 313);
                            _object1.SetTopLeft(576, 249);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            _object1.SetBottomRight(764, 366);
                            _object1.SetTopLeft(568, 296);
                        }
                        else
                        {
                            _object1.SetBottomRight(308, 145);
                            _object1.SetTopLeft(238, 125);
                        }

                    }
                }
                _object1.BorderStyle = 1;
                // This font choice sits outside the product-ID branches and reads only
                // ProductIdentifier, so it applies for every piProductId. Either larger variant
                // gets FORMD_SOFT_2; otherwise font 3 is used.
                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    _object1.ShapeFont = (int)FontStyles.FORMD_SOFT_2;
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    _object1.ShapeFont = (int)FontStyles.FORMD_SOFT_2;
                }
                else
                {
                    _object1.ShapeFont = 3;
                }
                _object1.TextObjectText = "Invalid";

                // The colour group gets background 19. The other group sets background 15 before
                // SetMonoColorOfText, the reverse of the order used for the Test Keys text.
                if ((piProductId == 3503) || (piProductId == 5708) || (piProductId == 5712) || (piProductId == 1250) || (piProductId == 1230))
                {
                    _object1.ShapeBgColor = 19;
                }
                else if (
                                (piProductId == 5706) || (piProductId == 3801) || (piProductId == 5710)
                    )
                {
                    _object1.ShapeBgColor = 15;
                    _object1.SetMonoColorOfText("Invalid");
                }

                _object1._shapeZLevel = 8;
                _object1.Draw(l_dcMemory);



                // The System Setup Menu button uses the Outline style with a raised border. Its
                // grouping differs again: 5708, 5706 and 1250 always get the small box, while
                // 3503, 3801 and 1230 consult ProductIdentifier.
                BitWizard _bitButton5 = new BitWizard();
                _screenShapes.Add(_bitButton5);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                _bitButton5.SetDefaultProperties();

                _bitButton5.LanguageIndex = CommonConstants.LANG_DEFAULT;
                _bitButton5.OnTextBorderStyle = RectBorderStyle.Raised;
                _bitButton5._shapeID = DrawingObjects.BITBUTTON;
                _bitButton5.ButtonStyle = (Int32)(ButtonStyleEnum.Outline);
                _bitButton5.SetTextColor(System.Drawing.Color.Black);
                if ((piProductId == 5712) || (piProductId == 5710))
                {
                    // For 5712/5710 this box is 118 wide and 24 high at y 292 to 316, below every
                    // other shape on the page.
                    _bitButton5.SetBottomRight(236, 316);
                    _bitButton5.SetTopLeft(118, 292);

                }
                else
                {

                    if ((piProductId == 5708) || (piProductId == 5706))
                    {
                        _bitButton5.SetBottomRight(307, 236);
                        _bitButton5.SetTopLeft(191, 209);

                    }
                    else if (piProductId == 1250)
                    {
                        _bitButton5.SetBottomRight(307, 236);
                        _bitButton5.SetTopLeft(191, 209);
                    }
                    else if ((piProductId == 3503) || (piProductId == 3801) || (piProductId == 1230))
                    {
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            // These coordinates match the ones the 4070 helper branch passes for
                            // this button (792, 472, 600, 413) only in part. The two paths lay it
                            // out independently.
                            _bitButton5.SetBottomRight(780, 468);
                            _bitButton5.SetTopLeft(539, 393);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            _bitButton5.SetBottomRight(791, 593);
                            _bitButton5.SetTopLeft(483, 518);
                        }
                        else
                        {
                            _bitButton5.SetBottomRight(307, 236);
                            _bitButton5.SetTopLeft(191, 209);
                        }
                    }
                }
                _bitButton5.SetBitButtonValues("System Setup Menu", piProductId);
                _bitButton5._shapeZLevel = 5;
                _bitButton5.Draw(l_dcMemory);

                // The Graphics is released only after the last Draw, since every shape on this
                // path draws into it.
                l_dcMemory.Dispose();
            }
        }

        /// <summary>
        /// Battery status on Screen
        /// </summary>
        /// <param name="piProductId"></param>
        /// <param name="piScreenNo"></param>
        public void AddBatteryStatusOnScreen(Int32 piProductId, Int32 piScreenNo)
        {
            // Creates three shapes through the helpers: the title, the System Setup Menu button
            // and a Battery Failed lamp, each taking the current _objZLevel. Starting at 10, they
            // get 10, 11 and 12, and the counter ends at 13.
            if (CommonConstants.IsProductCompatibleWith4043(piProductId))
            {
                SetPropertiesOfTextObject4030(26, 0, 2, 236, 406, 52, 70, 20, "BATTERY STATUS", _objZLevel, false);
                _objZLevel = _objZLevel + 1;

                SetPropertiesOfBitButtonObject(240, 1, 2, 475, 267, 312, 225, "System Setup Menu", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                // The lamp helper takes only four coordinates, the label, the z-level and the
                // product ID, with none of the leading style arguments the text and button helpers
                // receive.
                SetPropertiesOfBitLampObject(375, 189, 105, 96, "Battery Failed", _objZLevel, piProductId);
                _objZLevel = _objZLevel + 1;
            }
            else if (CommonConstants.IsProductCompatibleWith4070(piProductId))
            {
                // Creates the same three shapes with 4070 coordinates. The button call is
                // identical to the beeper page's 4070 call.
                SetPropertiesOfTextObject4030(26, 0, 2, 236, 573, 79, 227, 22, "BATTERY STATUS", _objZLevel, false);
                _objZLevel = _objZLevel + 1;

                SetPropertiesOfBitButtonObject(240, 1, 2, 792, 472, 600, 413, "System Setup Menu", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

                SetPropertiesOfBitLampObject(560, 271, 240, 159, "Battery Failed", _objZLevel, piProductId);
                _objZLevel = _objZLevel + 1;
            }
            else
            {
                // The by-hand path mirrors the beeper page: a memory Graphics, the title, then a
                // lamp and the System Setup Menu button, with literal z-levels 1 to 3.
                Graphics l_dcMemory = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY,
    Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

                TextObject _window = new TextObject();
                _screenShapes.Add(_window);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                _window.ShowHideAnimation = false;
                _window.ShapeBorder = 0;
                _window.ShapeFont = 1;

                // This title box differs from the beeper title for 5712/5710 (ending at x 209
                // rather than 220), for 4121 and for the small fallback. The 4070 variant is the
                // same.
                if ((piProductId == 5712) || (piProductId == 5710))
                {
                    _window.SetBottomRight(209, 33);
                    _window.SetTopLeft(33, 9);

                }
                else
                {
                    if ((piProductId == 3503) || (piProductId == 5708) || (piProductId == 5706) || (piProductId == 3801) || (piProductId == 1250) || (piProductId == 1230))
                    {
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            _window.SetBottomRight(668, 87);
                            _window.SetTopLeft(214, 19);
                            _window.ShapeFont = 2;
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            _window.ShapeFont = 2;
                            _window.SetBottomRight(592, 69);
                            _window.SetTopLeft(229, 25);
                        }
                        else
                        {
                            _window.SetBottomRight(244, 32);
                            _window.SetTopLeft(68, 8);
                        }
                    }
                }

                _window.SetTotalSize();
                _window.TextObjectText = "BATTERY STATUS";
                _window._shapeID = DrawingObjects.TEXTOBJECT;



                // Uses the same colour grouping and the same values (26 and 15) as the beeper
                // title.
                if ((piProductId == 3503) || (piProductId == 5708) || (piProductId == 5712) || (piProductId == 1250) || (piProductId == 1230))
                {
                    _window.SetColorOfText("BATTERY STATUS");
                    _window.ShapeBgColor = 26;
                }
                else if (
                                (piProductId == 5706) || (piProductId == 3801) || (piProductId == 5710)
                    )
                {
                    _window.ShapeBgColor = 15;
                }

                _window._shapeZLevel = 1;
                _window.Draw(l_dcMemory);


                // A BitWizard instance serves as the lamp here. It is registered under the BITLAMP
                // shape ID and filled by SetBitLampValues, matching the Battery Failed lamp of the
                // helper branches.
                BitWizard _bitButton3 = new BitWizard();
                _screenShapes.Add(_bitButton3);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITLAMP;
                _bitButton3.SetDefaultProperties();

                if ((piProductId == 5712) || (piProductId == 5710))
                {

                    // For 5712/5710 the lamp is 213 wide and 68 high (x 13 to 226, y 120 to 188),
                    // above the button at y 292.
                    _bitButton3.SetBottomRight(226, 188);
                    _bitButton3.SetTopLeft(13, 120);
                }
                else
                {
                    if ((piProductId == 3503) || (piProductId == 5708) || (piProductId == 5706) || (piProductId == 3801) || (piProductId == 1250) || (piProductId == 1230))
                    {
                        // For the six-ID group the lamp is 325 by 100 under 4070, 405 by 122 under
                        // 4121 and 213 by 68 in the fallback.
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            _bitButton3.SetBottomRight(557, 234);
                            _bitButton3.SetTopLeft(232, 134);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            _bitButton3.SetBottomRight(608, 283);
                            _bitButton3.SetTopLeft(203, 161);
                        }
                        else
                        {
                            _bitButton3.SetBottomRight(265, 147);
                            _bitButton3.SetTopLeft(52, 79);
                        }
                    }
                }

                // Simulation is set on the lamp, but unlike the beeper buttons it gets no FBTag or
                // button style.
                _bitButton3.Simulation = "On";
                _bitButton3.SetBitLampValues("Battery Failed", piProductId);
                _bitButton3._shapeZLevel = 2;
                _bitButton3.Draw(l_dcMemory);

                // Configured exactly like the beeper page's by-hand System Setup Menu button,
                // including every coordinate branch, so the button sits in the same place on both
                // pages. Keep the two in step when editing either one.
                BitWizard _bitButton5 = new BitWizard();
                _screenShapes.Add(_bitButton5);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                _bitButton5.SetDefaultProperties();

                _bitButton5.LanguageIndex = CommonConstants.LANG_DEFAULT;
                _bitButton5.OnTextBorderStyle = RectBorderStyle.Raised;
                _bitButton5._shapeID = DrawingObjects.BITBUTTON;
                _bitButton5.ButtonStyle = (Int32)(ButtonStyleEnum.Outline);
                _bitButton5.SetTextColor(System.Drawing.Color.Black);
                if ((piProductId == 5712) || (piProductId == 5710))
                {
                    _bitButton5.SetBottomRight(236, 316);
                    _bitButton5.SetTopLeft(118, 292);

                }
                else
                {

                    if ((piProductId == 5708) || (piProductId == 5706))
                    {
                        _bitButton5.SetBottomRight(307, 236);
                        _bitButton5.SetTopLeft(191, 209);

                    }
                    else if (piProductId == 1250)
                    {
                        _bitButton5.SetBottomRight(307, 236);
                        _bitButton5.SetTopLeft(191, 209);
                    }
                    else if ((piProductId == 3503) || (piProductId == 3801) || (piProductId == 1230))
                    {
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            _bitButton5.SetBottomRight(780, 468);
                            _bitButton5.SetTopLeft(539, 393);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            _bitButton5.SetBottomRight(791, 593);
                            _bitButton5.SetTopLeft(483, 518);
                        }
                        else
                        {
                            _bitButton5.SetBottomRight(307, 236);
                            _bitButton5.SetTopLeft(191, 209);
                        }
                    }
                }
                _bitButton5.SetBitButtonValues("System Setup Menu", piProductId);
                // Z-level 3 puts the button above the title (1) and the lamp (2).
                _bitButton5._shapeZLevel = 3;
                _bitButton5.Draw(l_dcMemory);
                // Released after the last Draw, as on the beeper page.
                l_dcMemory.Dispose();
            }
        }
        #endregion

    }
}
