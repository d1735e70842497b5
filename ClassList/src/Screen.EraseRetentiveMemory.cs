/*
 * Builds a confirmation screen for erasing the Retentive Registers, made of a four-edge frame, the
 * warning text and an OK and a Prev button. The public method picks one of three layouts from the
 * product id it is given. 4043- and 4070-compatible ids go through the class's SetPropertiesOf
 * helpers, which receive the running _objZLevel field; the method advances that field after each
 * object. Every other id builds Line, TextObject and BitWizard shapes directly, appends them to
 * _screenShapes with literal z-levels and draws them on one memory Graphics. In that path the
 * resolution-specific bounds come from the global CommonConstants.ProductIdentifier, and a private
 * helper places the last two message rows.
 */
namespace ClassList
{
     using System;
     using System.Drawing;     
     
    public partial class Screen
    {
        #region Erase Retentive Memory on Screen
        /// <summary>
        /// Add 'Erase Retentive Register on Screen' 
        /// </summary>
        /// <param name="piProductId"> Product Id</param>
        /// <param name="piScreenNo">Screen Number</param>
        public void AddEraseRetentiveMemoryOnScreen(int piProductId, int piScreenNo)
        {
            // The 4043 test runs before the 4070 test, so an id that passes both gets the 4043
            // layout. These first two branches only pass piProductId on to helpers. They never
            // read CommonConstants.ProductIdentifier, which the final branch does.
            if (CommonConstants.IsProductCompatibleWith4043(piProductId))
            {
                // Four message rows share the same leading arguments, and only coordinates and
                // text differ. Their y ranges step 70-86, 92-108, 116-132 and 140-156, so each row
                // sits about 22 to 24 units below the one before.
                SetPropertiesOfTextObject4030(26, 0, 1, 0, 434, 86, 60, 70, "Do you want to erase Retentive", _objZLevel, true);
                // Each object takes the current _objZLevel, and the field is bumped right after.
                // The ten objects in this branch therefore get consecutive levels, and the field
                // ends 10 higher than it started. Dropping one increment would give two objects
                // the same level.
                _objZLevel = _objZLevel + 1;
                SetPropertiesOfTextObject4030(26, 0, 1, 0, 432, 108, 61, 92, "Register? This will erase all", _objZLevel, true);
                _objZLevel = _objZLevel + 1;
                SetPropertiesOfTextObject4030(26, 0, 1, 0, 432, 132, 59, 116, "the Retentive Registers in the", _objZLevel, true);
                _objZLevel = _objZLevel + 1;
                SetPropertiesOfTextObject4030(26, 0, 1, 0, 432, 156, 60, 140, "unit and set them as 0xFF data", _objZLevel, true);
                _objZLevel = _objZLevel + 1;

                // The four line calls trace a box from about (49,56) to (440,164). Its horizontal
                // edges are at y 56 and 164 and its vertical edges at x 49 and 440, enclosing the
                // text rows above.
                SetPropertiesOfLineObject(439, 56, 50, 56, _objZLevel, piProductId);
                _objZLevel = _objZLevel + 1;
                SetPropertiesOfLineObject(439, 164, 49, 164, _objZLevel, piProductId);
                _objZLevel = _objZLevel + 1;
                SetPropertiesOfLineObject(49, 163, 49, 56, _objZLevel, piProductId);
                _objZLevel = _objZLevel + 1;
                SetPropertiesOfLineObject(440, 163, 440, 56, _objZLevel, piProductId);
                _objZLevel = _objZLevel + 1;

                // OK and Prev sit below the frame. Being the last two objects, they take levels
                // start+8 and start+9, where start is the value _objZLevel had on entry.
                SetPropertiesOfBitButtonObject(101, 1, 2, 283, 228, 197, 191, "OK", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;
                SetPropertiesOfBitButtonObject(240, 1, 2, 473, 265, 395, 227, "Prev", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;

            }
            else if (CommonConstants.IsProductCompatibleWith4070(piProductId))
            {
                // This branch builds the same ten objects with the same increment pattern as the
                // 4043 branch, on larger coordinates. The rows run from y 191 to 296, and the
                // frame spans about x 182 to 599 and y 173 to 305.
                SetPropertiesOfTextObject4030(26, 0, 1, 0, 589, 215, 192, 191, "Do you want to erase Retentive", _objZLevel, true);
                _objZLevel = _objZLevel + 1;
                SetPropertiesOfTextObject4030(26, 0, 1, 0, 590, 241, 190, 217, "Register? This will erase all", _objZLevel, true);
                _objZLevel = _objZLevel + 1;
                SetPropertiesOfTextObject4030(26, 0, 1, 0, 592, 269, 190, 248, "the Retentive Registers in the", _objZLevel, true);
                _objZLevel = _objZLevel + 1;
                SetPropertiesOfTextObject4030(26, 0, 1, 0, 588, 296, 191, 274, "unit and set them as 0xFF data", _objZLevel, true);
                _objZLevel = _objZLevel + 1;

                SetPropertiesOfLineObject(598, 173, 182, 173, _objZLevel, piProductId);
                _objZLevel = _objZLevel + 1;
                SetPropertiesOfLineObject(599, 305, 182, 305, _objZLevel, piProductId);
                _objZLevel = _objZLevel + 1;
                SetPropertiesOfLineObject(182, 305, 182, 173, _objZLevel, piProductId);
                _objZLevel = _objZLevel + 1;
                SetPropertiesOfLineObject(599, 305, 599, 173, _objZLevel, piProductId);
                _objZLevel = _objZLevel + 1;

                // OK sits roughly centred under the frame, at about x 346 to 454 and y 321 to 367.
                // Prev goes further to the lower right, at about x 701 to 793 and y 429 to 474.
                SetPropertiesOfBitButtonObject(101, 1, 2, 454, 367, 346, 321, "OK", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;
                SetPropertiesOfBitButtonObject(240, 1, 2, 793, 474, 701, 429, "Prev", _objZLevel, 0, 0, piProductId);
                _objZLevel = _objZLevel + 1;
            }
            else
            {
                // Every remaining id lands here. One memory Graphics sized to the Prizm3 screen
                // bounds is shared by each Draw call below and is disposed only after the last
                // button. Z-levels in this branch are literals, so _objZLevel is neither read nor
                // changed.
                Graphics g = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

                    // Each shape is appended to _screenShapes before its properties are set, so
                    // list order is creation order: four frame lines, then the text rows, then the
                    // two buttons. All three animation flags are switched off for each frame line.
                    Line l00 = new Line();
                _screenShapes.Add(l00);
                l00._shapeID = DrawingObjects.LINE;
                l00.ColorAnimation = false;
                l00.FlashAnimation = false;
                l00.ShowHideAnimation = false;

                // Two id groups choose the geometry. TP and TPLVCDLL get one fixed small layout,
                // while the six LP/VLP/FP/VFP/LVCDLL ids pick a layout by the global
                // ProductIdentifier. An id in neither group gets no SetTopLeft or SetBottomRight
                // call here, and the same holds for the other frame lines, t00, t01 and both
                // buttons.
                if (piProductId == (int)ProductType.IDPrizm3_TP || piProductId == (int)ProductType.IDPrizm3_TPLVCDLL)
                {
                    l00.SetBottomRight(229,78);
                    l00.SetTopLeft(11,78);
                }
                else
                    if (piProductId == (int)ProductType.IDPrizm3_LP || piProductId == (int)ProductType.IDPrizm3_VLP || piProductId == (int)ProductType.IDPrizm3_FP || piProductId == (int)ProductType.IDPrizm3_VFP || piProductId == (int)ProductType.IDPrizm3_LPLVCDLL || piProductId == (int)ProductType.IDPrizm3_FPLVCDLL)
                    {
                        // The nested tests read CommonConstants.ProductIdentifier, not
                        // piProductId. The id group follows the argument, while the resolution
                        // follows the globally selected product. 4070 is tested before 4121, and
                        // anything matching neither uses the smallest coordinates.
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            l00.SetBottomRight(783,51);
                            l00.SetTopLeft(15,51);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            l00.SetBottomRight(769,25);
                            l00.SetTopLeft(14,25);
                        }
                        else
                        {   
                            l00.SetBottomRight(309,55);
                            l00.SetTopLeft(12,55);
                        }
                    }
                // l00 is the top edge. In the TP layout it runs from x 11 to 229 at y 78. With l01
                // at y 180 and l02 and l03 at x 11 and x 229, the four lines close a box.
                l00._shapeZLevel = 1;
                l00.Draw(g);

                    // Bottom edge of the frame, built with the same steps as l00 and placed at
                    // z-level 2.
                    Line l01 = new Line();
                _screenShapes.Add(l01);
                l01._shapeID = DrawingObjects.LINE;
                l01.ColorAnimation = false;
                l01.FlashAnimation = false;
                l01.ShowHideAnimation = false;
                if (piProductId == (int)ProductType.IDPrizm3_TP || piProductId == (int)ProductType.IDPrizm3_TPLVCDLL)
                {
                    l01.SetBottomRight(229,180);
                    l01.SetTopLeft(11,180);
                }
                else
                    if (piProductId == (int)ProductType.IDPrizm3_LP || piProductId == (int)ProductType.IDPrizm3_VLP || piProductId == (int)ProductType.IDPrizm3_FP || piProductId == (int)ProductType.IDPrizm3_VFP || piProductId == (int)ProductType.IDPrizm3_LPLVCDLL || piProductId == (int)ProductType.IDPrizm3_FPLVCDLL)
                    {
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            l01.SetBottomRight(785,270);
                            l01.SetTopLeft(15,270);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            l01.SetBottomRight(769,251);
                            l01.SetTopLeft(14,251);
                        }
                        else
                        {
                            l01.SetBottomRight(309,132);
                            l01.SetTopLeft(12,132);
                        }
                    }
                l01._shapeZLevel = 2;
                l01.Draw(g);

                    // Left edge. Both of its points share one x and only y changes; in the
                    // smallest LP-family layout, for example, it runs at x 12 from y 55 to 132.
                    Line l02 = new Line();
                _screenShapes.Add(l02);
                l02._shapeID = DrawingObjects.LINE;
                l02.ColorAnimation = false;
                l02.FlashAnimation = false;
                l02.ShowHideAnimation = false;
                if (piProductId == (int)ProductType.IDPrizm3_TP || piProductId == (int)ProductType.IDPrizm3_TPLVCDLL)
                {
                    l02.SetBottomRight(11,180);
                    l02.SetTopLeft(11,78);
                }
                else
                    if (piProductId == (int)ProductType.IDPrizm3_LP || piProductId == (int)ProductType.IDPrizm3_VLP || piProductId == (int)ProductType.IDPrizm3_FP || piProductId == (int)ProductType.IDPrizm3_VFP || piProductId == (int)ProductType.IDPrizm3_LPLVCDLL || piProductId == (int)ProductType.IDPrizm3_FPLVCDLL)
                    {
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            l02.SetBottomRight(15,270);
                            l02.SetTopLeft(15,50);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            l02.SetBottomRight(14,251);
                            l02.SetTopLeft(14,25);
                        }
                        else
                        {
                            l02.SetBottomRight(12,132);
                            l02.SetTopLeft(12,55);
                        }
                    }
                l02._shapeZLevel = 3;
                l02.Draw(g);

                    // Right edge at z-level 4. It closes the box at x 229, 785, 768 or 309,
                    // depending on the layout chosen.
                    Line l03 = new Line();
                _screenShapes.Add(l03);
                l03._shapeID = DrawingObjects.LINE;
                l03.ColorAnimation = false;
                l03.FlashAnimation = false;
                l03.ShowHideAnimation = false;
                if (piProductId == (int)ProductType.IDPrizm3_TP || piProductId == (int)ProductType.IDPrizm3_TPLVCDLL)
                {
                    l03.SetBottomRight(229,180);
                    l03.SetTopLeft(229,78);
                }
                else
                    if (piProductId == (int)ProductType.IDPrizm3_LP || piProductId == (int)ProductType.IDPrizm3_VLP || piProductId == (int)ProductType.IDPrizm3_FP || piProductId == (int)ProductType.IDPrizm3_VFP || piProductId == (int)ProductType.IDPrizm3_LPLVCDLL || piProductId == (int)ProductType.IDPrizm3_FPLVCDLL)
                    {
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            l03.SetBottomRight(785,270);
                            l03.SetTopLeft(785,50);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            l03.SetBottomRight(768,250);
                            l03.SetTopLeft(768,25);
                        }
                        else
                        {
                            l03.SetBottomRight(309,132);
                            l03.SetTopLeft(309,55);
                        }
                    }
                l03._shapeZLevel = 4;
                l03.Draw(g);

                // First message row. The cast-and-index assignment below targets the object just
                // added, which is t00 itself. t00._shapeID is set again after SetTotalSize, and
                // both writes store the same TEXTOBJECT value.
                TextObject t00 = new TextObject();
                _screenShapes.Add(t00);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                t00.ShowHideAnimation = false;
                t00.ShapeBorder = 0;
                // MEDIUM_BOLD_ARIAL is the starting font. The 4070 and 4121 layouts replace it
                // with BIG14_ARIAL, while the TP layout and the smallest LP-family layout keep it.
                t00.ShapeFont = (int)arFonts.MEDIUM_BOLD_ARIAL;
                if (piProductId == (int)ProductType.IDPrizm3_TP || piProductId == (int)ProductType.IDPrizm3_TPLVCDLL)
                {
                    t00.SetBottomRight(224,106);
                    t00.SetTopLeft(15,82);
                    t00.TextObjectText = "Do you want to erase";
                }
                else
                    if (piProductId == (int)ProductType.IDPrizm3_LP || piProductId == (int)ProductType.IDPrizm3_VLP || piProductId == (int)ProductType.IDPrizm3_FP || piProductId == (int)ProductType.IDPrizm3_VFP || piProductId == (int)ProductType.IDPrizm3_LPLVCDLL || piProductId == (int)ProductType.IDPrizm3_FPLVCDLL)
                    {
                        // The TP row ends at "erase" and leaves "Retentive" to a later row, since
                        // its box is only x 15 to 224. The wider layouts put "Do you want to erase
                        // Retentive" on this one row.
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            t00.SetBottomRight(761,111);
                            t00.SetTopLeft(35,66);
                            t00.TextObjectText = "Do you want to erase Retentive";
                            t00.ShapeFont = (int)arFonts.BIG14_ARIAL;
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            t00.SetBottomRight(749,92);
                            t00.SetTopLeft(26,52);
                            t00.TextObjectText = "Do you want to erase Retentive";
                            t00.ShapeFont = (int)arFonts.BIG14_ARIAL;
                        }
                        else
                        {
                            t00.SetBottomRight(305,87);
                            t00.SetTopLeft(16,63);
                            t00.TextObjectText = "Do you want to erase Retentive";
                        }
                    }
                t00.SetTotalSize();
                t00._shapeID = DrawingObjects.TEXTOBJECT;
                // Background colour depends on the id. LP, TP, VLP, LPLVCDLL and FPLVCDLL get
                // magenta; FP, VFP and TPLVCDLL get white. Any other id leaves ShapeBgColor as it
                // was, and the same two lists recur for t01.
                if (piProductId == (int)ProductType.IDPrizm3_LP || piProductId == (int)ProductType.IDPrizm3_TP || piProductId == (int)ProductType.IDPrizm3_VLP || piProductId == (int)ProductType.IDPrizm3_LPLVCDLL || piProductId == (int)ProductType.IDPrizm3_FPLVCDLL)
                {
                    t00.ShapeBgColor = (int)ColorType.PC_MAGENTA;
                }
                else if (piProductId == (int)ProductType.IDPrizm3_FP || piProductId == (int)ProductType.IDPrizm3_VFP || piProductId == (int)ProductType.IDPrizm3_TPLVCDLL)
                {
                    t00.ShapeBgColor = (int)ColorType.PC_WHITE;
                }
                // Level 5 follows the four frame lines at levels 1 to 4.
                t00._shapeZLevel = 5;
                t00.Draw(g);

                // Only TP and TPLVCDLL build these four extra rows, at levels 6 to 9, giving their
                // layout six rows in all. Sorted by top y, the TP rows read t00 (82), t02 (98),
                // t01 (115), t03 (130), t04 (146) and t05 (161). So t01, created after this block,
                // is the third row on screen.
                if (piProductId == (int)ProductType.IDPrizm3_TP || piProductId == (int)ProductType.IDPrizm3_TPLVCDLL)
                {
                    TextObject t02 = new TextObject();
                    _screenShapes.Add(t02);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                    t02.ShowHideAnimation = false;
                    t02.ShapeBorder = 0;
                    t02.ShapeFont = (int)arFonts.MEDIUM_BOLD_ARIAL;
                    t02.SetBottomRight(224,122);
                    t02.SetTopLeft(15,98);
                    t02.TextObjectText = "Retentive registers?";
                    t02.SetTotalSize();
                    t02._shapeID = DrawingObjects.TEXTOBJECT;
                    // Only TP and TPLVCDLL reach this point, so one of the two colours is always
                    // applied. TP gets magenta and TPLVCDLL white, matching their entries in the
                    // t00 lists.
                    if (piProductId == (int)ProductType.IDPrizm3_TP)
                    {
                        t02.ShapeBgColor = (int)ColorType.PC_MAGENTA;
                    }
                    else if (piProductId == (int)ProductType.IDPrizm3_TPLVCDLL)
                    {
                        t02.ShapeBgColor = (int)ColorType.PC_WHITE;
                    }
                    // Levels 6 to 9 are used only by this block and stay unused for other ids. t01
                    // keeps level 10 either way.
                    t02._shapeZLevel = 6;
                    t02.Draw(g);

                    TextObject t03 = new TextObject();
                    _screenShapes.Add(t03);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                    t03.ShowHideAnimation = false;
                    t03.ShapeBorder = 0;
                    t03.ShapeFont = (int)arFonts.MEDIUM_BOLD_ARIAL;
                    t03.SetBottomRight(224,154);
                    t03.SetTopLeft(15,130);
                    t03.TextObjectText = "Retentive Registers in the";
                    t03.SetTotalSize();
                    t03._shapeID = DrawingObjects.TEXTOBJECT;
                    if (piProductId == (int)ProductType.IDPrizm3_TP)
                    {
                        t03.ShapeBgColor = (int)ColorType.PC_MAGENTA;
                    }
                    else if (piProductId == (int)ProductType.IDPrizm3_TPLVCDLL)
                    {
                        t03.ShapeBgColor = (int)ColorType.PC_WHITE;
                    }
                    t03._shapeZLevel = 7;
                    t03.Draw(g);

                    TextObject t04 = new TextObject();
                    _screenShapes.Add(t04);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                    t04.ShowHideAnimation = false;
                    t04.ShapeBorder = 0;
                    t04.ShapeFont = (int)arFonts.MEDIUM_BOLD_ARIAL;
                    t04.SetBottomRight(224,173);
                    t04.SetTopLeft(15,146);
                    t04.TextObjectText = "unit and set them as ";
                    t04.SetTotalSize();
                    t04._shapeID = DrawingObjects.TEXTOBJECT;
                    if (piProductId == (int)ProductType.IDPrizm3_TP)
                    {
                        t04.ShapeBgColor = (int)ColorType.PC_MAGENTA;
                    }
                    else if (piProductId == (int)ProductType.IDPrizm3_TPLVCDLL)
                    {
                        t04.ShapeBgColor = (int)ColorType.PC_WHITE;
                    }
                    t04._shapeZLevel = 8;
                    t04.Draw(g);

                    TextObject t05 = new TextObject();
                    _screenShapes.Add(t05);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                    t05.ShowHideAnimation = false;
                    t05.ShapeBorder = 0;
                    t05.ShapeFont = (int)arFonts.MEDIUM_BOLD_ARIAL;
                    t05.SetBottomRight(224,188);
                    t05.SetTopLeft(15,161);
                    t05.TextObjectText = "0xFF data.";
                    t05.SetTotalSize();
                    t05._shapeID = DrawingObjects.TEXTOBJECT;
                    if (piProductId == (int)ProductType.IDPrizm3_TP)
                    {
                        t05.ShapeBgColor = (int)ColorType.PC_MAGENTA;
                    }
                    else if (piProductId == (int)ProductType.IDPrizm3_TPLVCDLL)
                    {
                        t05.ShapeBgColor = (int)ColorType.PC_WHITE;
                    }
                    t05._shapeZLevel = 9;
                    t05.Draw(g);
                }

                // In the wide layouts this is the second message row; in the TP layout it is the
                // third row on screen. Because it is built after the TP-only block, its level is
                // 10 whichever block ran.
                TextObject t01 = new TextObject();
                _screenShapes.Add(t01);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                t01.ShowHideAnimation = false;
                t01.ShapeBorder = 0;
                t01.ShapeFont = (int)arFonts.MEDIUM_BOLD_ARIAL;
                // The TP row starts at y 115, between t02 at 98 and t03 at 130. In the 4070 layout
                // it sits at y 108 to 148, just under t00 at 66 to 111.
                if (piProductId == (int)ProductType.IDPrizm3_TP || piProductId == (int)ProductType.IDPrizm3_TPLVCDLL)
                {
                    t01.SetBottomRight(224,139);
                    t01.SetTopLeft(15,115);
                    t01.TextObjectText = "This will erase all the";
                }
                else
                    if (piProductId == (int)ProductType.IDPrizm3_LP || piProductId == (int)ProductType.IDPrizm3_VLP || piProductId == (int)ProductType.IDPrizm3_FP || piProductId == (int)ProductType.IDPrizm3_VFP || piProductId == (int)ProductType.IDPrizm3_LPLVCDLL || piProductId == (int)ProductType.IDPrizm3_FPLVCDLL)
                    {
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            t01.SetBottomRight(760,148);
                            t01.SetTopLeft(36,108);
                            t01.TextObjectText = "registers? This will erase all";
                            t01.ShapeFont = (int)arFonts.BIG14_ARIAL;
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            t01.SetBottomRight(751,138);
                            t01.SetTopLeft(26,98);
                            t01.TextObjectText = "registers? This will erase all";
                            t01.ShapeFont = (int)arFonts.BIG14_ARIAL;
                        }
                        else
                        {
                            t01.SetBottomRight(305,110);
                            t01.SetTopLeft(16,77);
                            t01.TextObjectText = "registers? This will erase all";
                        }
                    }
                t01.SetTotalSize();
                t01._shapeID = DrawingObjects.TEXTOBJECT;
                // Uses the same magenta and white id lists as t00.
                if (piProductId == (int)ProductType.IDPrizm3_LP || piProductId == (int)ProductType.IDPrizm3_TP || piProductId == (int)ProductType.IDPrizm3_VLP || piProductId == (int)ProductType.IDPrizm3_LPLVCDLL || piProductId == (int)ProductType.IDPrizm3_FPLVCDLL)
                {
                    t01.ShapeBgColor = (int)ColorType.PC_MAGENTA;
                }
                else if (piProductId == (int)ProductType.IDPrizm3_FP || piProductId == (int)ProductType.IDPrizm3_VFP || piProductId == (int)ProductType.IDPrizm3_TPLVCDLL)
                {
                    t01.ShapeBgColor = (int)ColorType.PC_WHITE;
                }
                // Level 10 is the same for every id group, so the message rows after it start at
                // 11.
                t01._shapeZLevel = 10;
                t01.Draw(g);

                // For LP, VLP, FP and VFP, the third and fourth message lines follow the same
                // ProductIdentifier choice as the shapes above.
                if (piProductId == (int)ProductType.IDPrizm3_LP || piProductId == (int)ProductType.IDPrizm3_VLP || piProductId == (int)ProductType.IDPrizm3_FP || piProductId == (int)ProductType.IDPrizm3_VFP)
                {
                    // These are the third and fourth rows for the four plain LP-family ids,
                    // continuing the text after t01's "erase all". The helper sets the bounds and,
                    // for 4070 and 4121, the big font, replacing the MEDIUM_BOLD_ARIAL set just
                    // before.
                    TextObject t02 = new TextObject();
                    _screenShapes.Add(t02);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                    t02.ShowHideAnimation = false;
                    t02.ShapeBorder = 0;
                    t02.ShapeFont = (int)arFonts.MEDIUM_BOLD_ARIAL;
                    // Passing false picks the third-row bounds. For the 4070 layout that is x 29
                    // to 751 and y 163 to 208, just under t01's 108 to 148.
                    SetRetentiveMessageLineBounds(t02, false);
                    t02.SetTotalSize();
                    t02.TextObjectText = "the Retentive Registers in the unit";
                    t02._shapeID = DrawingObjects.TEXTOBJECT;
                    // Only LP, VLP, FP and VFP reach here. LP and VLP get magenta and FP and VFP
                    // get white, the same split these ids have in the t00 and t01 lists.
                    if (piProductId == (int)ProductType.IDPrizm3_LP || piProductId == (int)ProductType.IDPrizm3_VLP)
                    {
                        t02.ShapeBgColor = (int)ColorType.PC_MAGENTA;
                    }
                    else if (piProductId == (int)ProductType.IDPrizm3_FP || piProductId == (int)ProductType.IDPrizm3_VFP)
                    {
                        t02.ShapeBgColor = (int)ColorType.PC_WHITE;
                    }
                    // The LVCDLL block below reuses levels 11 and 12. The two blocks never both
                    // run, because their id lists share no id.
                    t02._shapeZLevel = 11;
                    t02.Draw(g);

                    TextObject t03 = new TextObject();
                    _screenShapes.Add(t03);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                    t03.ShowHideAnimation = false;
                    t03.ShapeBorder = 0;
                    t03.ShapeFont = (int)arFonts.MEDIUM_BOLD_ARIAL;
                    // Passing true picks the fourth-row bounds. For the 4070 layout that is x 32
                    // to 777 and y 212 to 257, whose top is 49 units below the third row's top at
                    // 163.
                    SetRetentiveMessageLineBounds(t03, true);
                    t03.SetTotalSize();
                    t03.TextObjectText = "and set them as 0xFF data.";
                    t03._shapeID = DrawingObjects.TEXTOBJECT;
                    if (piProductId == (int)ProductType.IDPrizm3_LP || piProductId == (int)ProductType.IDPrizm3_VLP)
                    {
                        t03.ShapeBgColor = (int)ColorType.PC_MAGENTA;
                    }
                    else if (piProductId == (int)ProductType.IDPrizm3_FP || piProductId == (int)ProductType.IDPrizm3_VFP)
                    {
                        t03.ShapeBgColor = (int)ColorType.PC_WHITE;
                    }

                    t03._shapeZLevel = 12;
                    t03.Draw(g);
                }

                /* FOR 3.3 COMMON DESIGN */
                if (piProductId == (int)ProductType.IDPrizm3_LPLVCDLL ||
                    piProductId == (int)ProductType.IDPrizm3_FPLVCDLL)
                {
                    // These two lines complete the four-line message for the LVCDLL ids, with
                    // separate 4070 and 4121 coordinates. The plain LP/VLP/FP/VFP block above uses
                    // the same positions for each resolution. The background here is always
                    // magenta, which matches the t00 and t01 lists for these ids.
                    TextObject t02 = new TextObject();
                    _screenShapes.Add(t02);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                    t02.ShowHideAnimation = false;
                    t02.ShapeBorder = 0;
                    t02.ShapeFont = (int)arFonts.MEDIUM_BOLD_ARIAL;
                    SetRetentiveMessageLineBounds(t02, false);
                    t02.SetTotalSize();
                    // The text splits differently from the plain LP-family block: "unit" moves
                    // from the end of the third row to the start of the fourth.
                    t02.TextObjectText = "the Retentive Registers in the";
                    t02._shapeID = DrawingObjects.TEXTOBJECT;
                    t02.ShapeBgColor = (int)ColorType.PC_MAGENTA;
                    t02._shapeZLevel = 11;
                    t02.Draw(g);

                    TextObject t03 = new TextObject();
                    _screenShapes.Add(t03);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                    t03.ShowHideAnimation = false;
                    t03.ShapeBorder = 0;
                    t03.ShapeFont = (int)arFonts.MEDIUM_BOLD_ARIAL;
                    SetRetentiveMessageLineBounds(t03, true);
                    t03.SetTotalSize();
                    t03.TextObjectText = "unit and set them as 0xFF data.";
                    t03._shapeID = DrawingObjects.TEXTOBJECT;
                    t03.ShapeBgColor = (int)ColorType.PC_MAGENTA;

                    // Level 12 again, the same number the plain LP-family block gives its fourth
                    // row.
                    t03._shapeZLevel = 12;
                    t03.Draw(g);
                }
                /* FOR 3.3 COMMON DESIGN END */


                BitWizard bw02 = new BitWizard();
                // The OK button takes level 13. SetDefaultProperties is called before its name,
                // bounds, style, label and fill are assigned.
                _screenShapes.Add(bw02);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                bw02.SetDefaultProperties();
                bw02.ShapeName = "Bit Button";
                bw02._shapeID = DrawingObjects.BITBUTTON;
                // In the TP layout OK spans x 81 to 151 and y 189 to 220, just below the frame's
                // bottom edge at y 180.
                if (piProductId == (int)ProductType.IDPrizm3_TP || piProductId == (int)ProductType.IDPrizm3_TPLVCDLL)
                {
                    bw02.SetBottomRight(151,220);
                    bw02.SetTopLeft(81,189);
                }
                else
                    if (piProductId == (int)ProductType.IDPrizm3_LP || piProductId == (int)ProductType.IDPrizm3_VLP || piProductId == (int)ProductType.IDPrizm3_FP || piProductId == (int)ProductType.IDPrizm3_VFP || piProductId == (int)ProductType.IDPrizm3_LPLVCDLL || piProductId == (int)ProductType.IDPrizm3_FPLVCDLL)
                    {
                        // In the 4070 layout OK spans x 271 to 512 and in the 4121 layout x 318 to
                        // 458, both under the fourth message row. The smallest layout uses x 115
                        // to 185 and y 142 to 173.
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            bw02.SetBottomRight(512,358);
                            bw02.SetTopLeft(271,283);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            bw02.SetBottomRight(458,348);
                            bw02.SetTopLeft(318,273);
                        }
                        else
                        {

                            bw02.SetBottomRight(185,173);
                            bw02.SetTopLeft(115,142);
                        }
                    }
                bw02.ButtonStyle = 2;
                // OK's label is set through SetMenuScreenBitButtonValues, while Prev uses
                // SetBitButtonValues; both calls take the product id.
                bw02.SetMenuScreenBitButtonValues("OK", piProductId);
                bw02.SetFillColor(Color.Black);
                bw02.LblPosition = 0;
                bw02.LanguageIndex = 0;
                bw02._shapeZLevel = 13;
                bw02.Draw(g);

                // The Prev button takes level 14 and is the last shape created and drawn on this
                // Graphics.
                BitWizard bw03 = new BitWizard();
                _screenShapes.Add(bw03);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                bw03.SetDefaultProperties();
                bw03.ShapeName = "Bit Button";
                bw03._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == (int)ProductType.IDPrizm3_TP || piProductId == (int)ProductType.IDPrizm3_TPLVCDLL)
                {
                    // In the TP layout Prev spans (183,290) to (236,316), to the right of and
                    // below OK.
                    bw03.SetBottomRight(236,316);
                    bw03.SetTopLeft(183,290);
                }
                else
                    if (piProductId == (int)ProductType.IDPrizm3_LP || piProductId == (int)ProductType.IDPrizm3_VLP || piProductId == (int)ProductType.IDPrizm3_FP || piProductId == (int)ProductType.IDPrizm3_VFP || piProductId == (int)ProductType.IDPrizm3_LPLVCDLL || piProductId == (int)ProductType.IDPrizm3_FPLVCDLL)
                    {
                        // Prev sits toward the lower right in each layout. For 4070 it spans x 551
                        // to 792 and y 397 to 472; for 4121 it spans x 650 to 790 and y 516 to
                        // 591.
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            bw03.SetBottomRight(792, 472);
                            bw03.SetTopLeft(551, 397);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            bw03.SetBottomRight(790, 591);
                            bw03.SetTopLeft(650, 516);
                        }
                        else
                        {
                            bw03.SetBottomRight(310, 235);
                            bw03.SetTopLeft(255, 208);
                        }
                    }
                // Only Prev sets OnTextBorderStyle, and it sets it to Raised.
                bw03.OnTextBorderStyle = RectBorderStyle.Raised;
                bw03.ButtonStyle = 2;
                bw03.SetBitButtonValues("Prev", piProductId);
                bw03.SetFillColor(Color.Black);
                bw03._shapeZLevel = 14;
                bw03.LblPosition = 0;
                bw03.LanguageIndex = 0;
                bw03.Draw(g);
                // The shared Graphics is released here, after the last Draw. Any shape drawn after
                // this line would need a new context.
                g.Dispose();
            }
        }

        /// <summary>
        /// Sets the bounds of the message's third line (t02) or, with fourthLine, its fourth line
        /// (t03), as the LP/VLP/FP/VFP and LVCDLL blocks place them: 4070 and 4121 units take their
        /// own bounds in the big font, the others the small bounds in the font already set.
        /// </summary>
        private static void SetRetentiveMessageLineBounds(TextObject line, bool fourthLine)
        {
            // The helper reads the global ProductIdentifier instead of taking an id, so it agrees
            // with the 4070 and 4121 choices the caller makes for its other shapes. 4070 is tested
            // first, in the same order the caller uses.
            if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
            {
                // The ternaries choose between two boxes. fourthLine false gives (29,163) to
                // (751,208); true gives (32,212) to (777,257).
                line.SetBottomRight(fourthLine ? 777 : 751, fourthLine ? 257 : 208);
                line.SetTopLeft(fourthLine ? 32 : 29, fourthLine ? 212 : 163);
                line.ShapeFont = (int)arFonts.BIG14_ARIAL;
            }
            else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
            {
                // The 4121 boxes are (21,143) to (741,179) for the third row and (24,193) to
                // (768,231) for the fourth. Both end above the OK button's top at y 273.
                line.SetBottomRight(fourthLine ? 768 : 741, fourthLine ? 231 : 179);
                line.SetTopLeft(fourthLine ? 24 : 21, fourthLine ? 193 : 143);
                line.ShapeFont = (int)arFonts.BIG14_ARIAL;
            }
            else
            {
                // In the smallest layout the third row is (16,95) to (305,119) and the fourth
                // (16,111) to (304,128). The font is left alone, so the caller's MEDIUM_BOLD_ARIAL
                // stays.
                line.SetBottomRight(fourthLine ? 304 : 305, fourthLine ? 128 : 119);
                line.SetTopLeft(16, fourthLine ? 111 : 95);
            }
        }
        #endregion
    }
}
