/*
 * Builds a brightness-control page by adding shapes to _screenShapes: a title, a value label, a
 * single bar graph, four step buttons labelled "--", "++", "-" and "+", a numeric data entry with
 * a "%" text beside it, a "System Setup Menu" button and, on most paths, a "Default Brightness"
 * button. The passed product id picks one of three paths. 4043- and 4070-compatible products go
 * through the SetPropertiesOf… helpers with per-layout position values. Every other product has
 * each shape built, placed and drawn by hand into a memory drawing surface. The helper paths take
 * z-levels from the shared _objZLevel counter and advance it after every call, while the
 * hand-built path gives fixed z-levels 1 to 11 and also reads the global
 * CommonConstants.ProductIdentifier to choose sizes.
 */
using System;
using System.Xml.Serialization;
using System.Drawing;

namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// Adds this page's shapes for piProductId; piScreenNo is not read in this body. The
        /// compatibility tests run in order, so a product that passes both the 4043 and the 4070
        /// test gets the 4043 layout. Results land in _screenShapes, and on the first two paths
        /// _objZLevel is left one past the last z-level used.
        /// </summary>
        public void AddBrightnessControlOnScreen(int piProductId, int piScreenNo)
        {
            // The 4043 layout makes eleven helper calls, each followed by an increment, so
            // _objZLevel rises by 11 in all. For example, entering with _objZLevel = 5 gives the
            // shapes z-levels 5 through 15 in call order and leaves the counter at 16.
            if (CommonConstants.IsProductCompatibleWith4043(piProductId))
            {
                // Title text; the three text calls here differ only in their position values, the
                // third argument (2 for the title, 3 for the label and "%") and the string, and
                // all pass false as the last argument.
                this.SetPropertiesOfTextObject4030(26, 0, 2, 236, 456, 43, 24, 11,
                    "BRIGHTNESS CONTROL", _objZLevel, false);
                // The increment comes after each call, so the first shape takes the counter's
                // value on entry; dropping any one increment would hand two shapes the same
                // z-level.
                _objZLevel++;
                this.SetPropertiesOfTextObject4030(26, 0, 3, 236, 231, 207, 123,
                    183, "Brightness:", _objZLevel, false);
                _objZLevel++;
                this.SetPropertiesOfTextObject4030(26, 0, 3, 236, 330, 208, 314,
                    184, "%", _objZLevel, false);
                _objZLevel++;

                // Bar graph for the current level; unlike the text calls it also receives
                // piProductId.
                this.SetPropertiesOfSingleBarGraphObject(0, 0, 0,
                   363, 139, 106, 100, _objZLevel, piProductId);
                _objZLevel++;

                // The two full-width buttons use SetPropertiesOfBitButtonObject with a caption,
                // while the four step buttons below use the WithLabel variant with a short label
                // and no leading style arguments.
                this.SetPropertiesOfBitButtonObject(240, 1, 2, 160, 267,
                    5, 225, "Default Brightness", _objZLevel, 0, 0, piProductId);
                _objZLevel++;

                // Step buttons: "--" and "++" share one row of position values and "-" and "+" a
                // second row, so each pair differs only in its x values and label.
                this.SetPropertiesOfBitButtonObjectWithLabel(0,
                    94, 105, 36, 63, "--", _objZLevel, 0, 0, piProductId);
                _objZLevel++;

                this.SetPropertiesOfBitButtonObjectWithLabel(0,
                    435, 105, 377, 63, "++", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                this.SetPropertiesOfBitButtonObjectWithLabel(0, 94, 172, 36,
                    130, "-", _objZLevel, 0, 0, piProductId);
                _objZLevel++;

                this.SetPropertiesOfBitButtonObjectWithLabel(0,
                    435, 170, 377, 128, "+", _objZLevel, 0, 0, piProductId);
                _objZLevel++;

                this.SetPropertiesOfBitButtonObject(240, 1, 2, 475, 267, 312,
                    225, "System Setup Menu", _objZLevel, 0, 0, piProductId);
                _objZLevel++;

                // Numeric data entry, added last so it receives the highest z-level this path
                // hands out.
                this.SetPropertiesOfDataEntryObject(26, 1, 0, 1, 1,
                    5, 0xFFFF, 0, 307, 200, 243, 180, _objZLevel, piProductId);
                _objZLevel++;

            }
            else if (CommonConstants.IsProductCompatibleWith4070(piProductId))
            {
                // The 4070 layout repeats the same eleven shapes in the same order with the same
                // increments; only the position values are larger and the label and "%" texts pass
                // 1 as the third argument instead of 3.
                this.SetPropertiesOfTextObject4030(26, 0, 2, 236, 618, 64, 182,
                    26, "BRIGHTNESS CONTROL", _objZLevel, false);
                _objZLevel++;
                this.SetPropertiesOfTextObject4030(26, 0, 1, 236, 382, 373,
                    250, 355, "Brightness:", _objZLevel, false);
                _objZLevel++;
                this.SetPropertiesOfTextObject4030(26, 0, 1, 236, 545, 372,
                    533, 356, "%", _objZLevel, false);
                _objZLevel++;

                this.SetPropertiesOfSingleBarGraphObject(0, 0, 0,
                    602, 244, 198, 180, _objZLevel, piProductId);
                _objZLevel++;

                this.SetPropertiesOfBitButtonObject(240, 1, 2, 198,
                    474, 6, 415, "Default Brightness", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                this.SetPropertiesOfBitButtonObjectWithLabel(0, 179, 173,
                    83, 108, "--", _objZLevel, 0, 0, piProductId);
                _objZLevel++;

                this.SetPropertiesOfBitButtonObjectWithLabel(0, 719, 173,
                    623, 108, "++", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                this.SetPropertiesOfBitButtonObjectWithLabel(0, 179, 326,
                    83, 261, "-", _objZLevel, 0, 0, piProductId);
                _objZLevel++;

                this.SetPropertiesOfBitButtonObjectWithLabel(0, 719, 326,
                    623, 261, "+", _objZLevel, 0, 0, piProductId);
                _objZLevel++;

                this.SetPropertiesOfBitButtonObject(240, 1, 2, 792, 472,
                    600, 413, "System Setup Menu", _objZLevel, 0, 0, piProductId);
                _objZLevel++;

                // Besides the positions, this call differs from the 4043 one in its fourth
                // argument, 2 instead of 1.
                this.SetPropertiesOfDataEntryObject(26, 1, 0, 2, 1,
                    5, 0xFFFF, 0, 518, 382, 394, 346, _objZLevel, piProductId);
                _objZLevel++;
            }
            else
            {
                // Hand-built path for all other products. The bar graph object is created here but
                // only added to _screenShapes after both texts, so the list order is title, label,
                // bar graph, four step buttons, data entry, setup button, "%" text and the
                // optional default button.
                SingleBargraph lobjBargraphCast = new SingleBargraph();
                // Memory drawing surface spanning the Prizm3ScreenStructure corners; every shape
                // on this path draws into it, and it is disposed after the last shape.
                Graphics lobjGraphics = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY,
                            Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);
                //helptext
                TextObject lobjTextObject4 = new TextObject();
                // Each shape is added to the list before it is configured; the cast on the next
                // line indexes the last list element to set its _shapeID, and the same id is
                // assigned again directly further down.
                this._screenShapes.Add(lobjTextObject4);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                // Title defaults: no show/hide animation, no border and font 1, which the larger
                // layouts raise to 2.
                lobjTextObject4.ShowHideAnimation = false;
                lobjTextObject4.ShapeBorder = 0;
                lobjTextObject4.ShapeFont = 1;
                // Title bounds by product group. For 5712, 5710 and 1250 the box is (56,50) to
                // (272,70), so 216 wide and 20 tall. A product id outside every group listed here
                // gets no bounds set by this method.
                if (piProductId == 5712 || piProductId == 5710 ||
                    piProductId == 1250)
                {
                    lobjTextObject4.SetBottomRight(272, 70);
                    lobjTextObject4.SetTopLeft(56, 50);
                }
                else if (piProductId == 3503 || piProductId == 3801 ||
                    piProductId == 1230)
                {
                    // Within the 3503/3801/1230 group the size is chosen from the global
                    // CommonConstants.ProductIdentifier, not piProductId, so one piProductId can
                    // yield three different boxes. The 4070 test is made first.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        lobjTextObject4.SetBottomRight(668, 87);
                        lobjTextObject4.SetTopLeft(214, 19);
                        lobjTextObject4.ShapeFont = 2;
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        lobjTextObject4.ShapeFont = 2;
                        lobjTextObject4.SetBottomRight(636, 71);
                        lobjTextObject4.SetTopLeft(204, 31);
                    }
                    else
                    {
                        lobjTextObject4.SetBottomRight(272, 70);
                        lobjTextObject4.SetTopLeft(56, 50);
                    }
                }
                else if (piProductId == 5708 || piProductId == 5706)
                {
                    lobjTextObject4.SetBottomRight(272, 70);
                    lobjTextObject4.SetTopLeft(56, 50);
                }
                // SetTotalSize runs once both corners are in place; every shape on this path keeps
                // that order, with the bottom-right corner set before the top-left.
                lobjTextObject4.SetTotalSize();
                lobjTextObject4._shapeID = DrawingObjects.TEXTOBJECT;
                // Background colour split: 26 for 3503, 5708, 5712, 1250 and 1230, and 15 for
                // 5706, 3801 and 5710. The same split recurs for the label, bar graph, data entry
                // and "%" text below.
                if (piProductId == 3503 || piProductId == 5708 ||
                    piProductId == 5712 || piProductId == 1250 ||
                    piProductId == 1230)
                {
                    lobjTextObject4.ShapeBgColor = 26;
                }
                else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
                {
                    lobjTextObject4.ShapeBgColor = 15;
                }
                // Title text is "BRIGHTNESS CONTROL" for every listed id except 5706 and 5710,
                // which get "CONTRAST CONTROL". SetColorOfText is called with the same string only
                // for the ids that also got background 26.
                if (piProductId == 3503 || piProductId == 1230)
                {
                    lobjTextObject4.TextObjectText = "BRIGHTNESS CONTROL";
                    lobjTextObject4.SetColorOfText("BRIGHTNESS CONTROL");
                }
                else if (piProductId == 5708 || piProductId == 5712 ||
                    piProductId == 1250)
                {
                    lobjTextObject4.TextObjectText = "BRIGHTNESS CONTROL";
                    lobjTextObject4.SetColorOfText("BRIGHTNESS CONTROL");
                }
                else if (piProductId == 5706 || piProductId == 5710)
                {
                    lobjTextObject4.TextObjectText = "CONTRAST CONTROL";
                }
                else if (piProductId == 3801)
                {
                    lobjTextObject4.TextObjectText = "BRIGHTNESS CONTROL";
                }
                // Fixed z-level; this path numbers its shapes 1 to 11 in the order they are added
                // and does not read or change _objZLevel.
                lobjTextObject4._shapeZLevel = 1;
                // Drawn only after all of its properties, including the text, have been set.
                lobjTextObject4.Draw(lobjGraphics);
                //helptext2
                TextObject lobjTextObject5 = new TextObject();
                this._screenShapes.Add(lobjTextObject5);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                lobjTextObject5.ShowHideAnimation = false;
                lobjTextObject5.ShapeBorder = 0;
                // Label starts with font 3; only the 4070 and 4121 cases for 1250 and 1230 switch
                // it to 2.
                lobjTextObject5.ShapeFont = 3;
                // The label groups ids differently from the title. Here 1250 joins 1230 under the
                // ProductIdentifier checks, while 3503 and 3801 use a fixed box. For 5712 the box
                // is (23,216) to (103,240), 80 wide and 24 tall.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    lobjTextObject5.SetBottomRight(103, 240);
                    lobjTextObject5.SetTopLeft(23, 216);
                }
                else if (piProductId == 3503 || piProductId == 5708 ||
                    piProductId == 5706 || piProductId == 3801)
                {
                    lobjTextObject5.SetBottomRight(165, 172);
                    lobjTextObject5.SetTopLeft(69, 148);
                }
                else if (piProductId == 1250 || piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        lobjTextObject5.SetBottomRight(424, 375);
                        lobjTextObject5.SetTopLeft(158, 336);
                        lobjTextObject5.ShapeFont = 2;
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        lobjTextObject5.SetBottomRight(436, 441);
                        lobjTextObject5.SetTopLeft(172, 400);
                        lobjTextObject5.ShapeFont = 2;
                    }
                    else
                    {
                        lobjTextObject5.SetBottomRight(159, 173);
                        lobjTextObject5.SetTopLeft(51, 149);
                    }
                }
                lobjTextObject5.SetTotalSize();
                lobjTextObject5._shapeID = DrawingObjects.TEXTOBJECT;
                if (piProductId == 3503 || piProductId == 5708 ||
                    piProductId == 5712 || piProductId == 1250 ||
                    piProductId == 1230)
                {
                    lobjTextObject5.ShapeBgColor = 26;
                }
                else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
                {
                    lobjTextObject5.ShapeBgColor = 15;
                }
                // Label text is "Brightness:" for 3503, 1230 and 3801 and "Contrast:" for 5708,
                // 5712, 1250, 5706 and 5710. As with the title, SetColorOfText is only called for
                // the background-26 ids.
                if (piProductId == 3503 || piProductId == 1230)
                {
                    lobjTextObject5.TextObjectText = "Brightness:";
                    lobjTextObject5.SetColorOfText("Brightness:");
                }
                else if (piProductId == 5708 || piProductId == 5712 ||
                    piProductId == 1250)
                {
                    lobjTextObject5.TextObjectText = "Contrast:";
                    lobjTextObject5.SetColorOfText("Contrast:");
                }
                else if (piProductId == 5706 || piProductId == 5710)
                {
                    lobjTextObject5.TextObjectText = "Contrast:";
                }
                else if (piProductId == 3801)
                {
                    lobjTextObject5.TextObjectText = "Brightness:";
                }
                lobjTextObject5._shapeZLevel = 2;
                lobjTextObject5.Draw(lobjGraphics);
                //bargraph
                this._screenShapes.Add(lobjBargraphCast);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.SINGLEBARGRAPH;
                // Colour and show/hide animation are both turned off for the bar graph.
                lobjBargraphCast.ColorAnimation = false;
                lobjBargraphCast.ShowHideAnimation = false;
                // Fill colour: the background-26 ids use SetBrightnessCntrlBarGraphColor and the
                // background-15 ids a black fill. Other ids get no fill call here, while the black
                // line colour below applies to all of them.
                if (piProductId == 3503 || piProductId == 5708 ||
                    piProductId == 5712 || piProductId == 1250 ||
                    piProductId == 1230)
                {
                    lobjBargraphCast.SetBrightnessCntrlBarGraphColor();
                }
                else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
                {
                    lobjBargraphCast.SetFillColor(Color.Black);
                }
                lobjBargraphCast.SetLineColor(Color.Black);
                lobjBargraphCast.PatternColorIndex = 0;
                lobjBargraphCast._shapeID = DrawingObjects.SINGLEBARGRAPH;
                lobjBargraphCast.ShapeName = "Single BarGraph";
                lobjBargraphCast.DataType = 0;
                lobjBargraphCast.Direction = 0;
                // Bar graph bounds. For 5712 and 5710 the box is (20,116) to (218,151), 198 by 35.
                // Under a 4070-compatible ProductIdentifier the other listed ids get (242,155) to
                // (566,232), 324 by 77.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    lobjBargraphCast.SetBottomRight(218, 151);
                    lobjBargraphCast.SetTopLeft(20, 116);
                }
                else if (piProductId == 3503 || piProductId == 5708 ||
                    piProductId == 5706 || piProductId == 3801 ||
                    piProductId == 1250 || piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        lobjBargraphCast.SetBottomRight(566, 232);
                        lobjBargraphCast.SetTopLeft(242, 155);
                        lobjBargraphCast.ShapeFont = 2;
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        lobjBargraphCast.SetBottomRight(563, 257);
                        lobjBargraphCast.SetTopLeft(240, 208);
                        lobjBargraphCast.ShapeFont = 2;
                    }
                    else
                    {
                        lobjBargraphCast.SetBottomRight(252, 124);
                        lobjBargraphCast.SetTopLeft(64, 87);
                    }
                }
                lobjBargraphCast.SetTotalSize();
                lobjBargraphCast._shapeZLevel = 3;
                lobjBargraphCast.Draw(lobjGraphics);
                //button
                BitWizard lobjWizard = new BitWizard();
                this._screenShapes.Add(lobjWizard );
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                lobjWizard.SetDefaultProperties();
                lobjWizard.ShapeName = "Bit Button";
                lobjWizard._shapeID = DrawingObjects.BITBUTTON;
                // The four step buttons form a two-by-two grid. For 5712 and 5710, "--" spans x 4
                // to 43 and "++" spans x 196 to 236 on the row y 77 to 110, and "-" and "+" repeat
                // those columns on the row near y 157 to 190.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    lobjWizard.SetBottomRight(43, 110);
                    lobjWizard.SetTopLeft(4, 77);
                }
                else if (piProductId == 3503 || piProductId == 5708 ||
                    piProductId == 5706 || piProductId == 3801 ||
                        piProductId == 1250 || piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        lobjWizard.SetBottomRight(217, 167);
                        lobjWizard.SetTopLeft(64, 78);
                        lobjWizard.ShapeFont = 2;
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        lobjWizard.SetBottomRight(208, 207);
                        lobjWizard.SetTopLeft(53, 117);
                        lobjWizard.ShapeFont = 2;
                    }
                    else
                    {
                        lobjWizard.SetBottomRight(56, 97);
                        lobjWizard.SetTopLeft(9, 64);
                    }
                }
                lobjWizard.OnTextBorderStyle = RectBorderStyle.None;
                lobjWizard.ButtonStyle = 0;
                lobjWizard.SetFillColor(Color.Black);
                // The label string and product id go together to
                // SetBrightnessCrtScrAdvanceBitBtnValues; the four buttons then take z-levels 4,
                // 5, 6 and 7 in order.
                lobjWizard.SetBrightnessCrtScrAdvanceBitBtnValues("--", piProductId);
                lobjWizard.LblPosition = 0;
                lobjWizard.LanguageIndex = 0;
                lobjWizard._shapeZLevel = 4;
                lobjWizard.Draw(lobjGraphics);
                //button2
                lobjWizard = new BitWizard();
                this._screenShapes.Add(lobjWizard);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                lobjWizard.SetDefaultProperties();
                lobjWizard.ShapeName = "Bit Button";
                lobjWizard._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == 5712 || piProductId == 5710)
                {
                    lobjWizard.SetBottomRight(236, 110);
                    lobjWizard.SetTopLeft(196, 77);
                }
                else if (piProductId == 3503 || piProductId == 5708 ||
                    piProductId == 5706 || piProductId == 3801 ||
                        piProductId == 1250 || piProductId == 1230)
                {
                    // Under a 4070-compatible ProductIdentifier, "++" spans x 591 to 744, the same
                    // 153 width as "--" at x 64 to 217, on the same rows.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        lobjWizard.SetBottomRight(744, 167);
                        lobjWizard.SetTopLeft(591, 78);
                        lobjWizard.ShapeFont = 2;
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        lobjWizard.SetBottomRight(758, 207);
                        lobjWizard.SetTopLeft(603, 117);
                        lobjWizard.ShapeFont = 2;
                    }
                    else
                    {
                        lobjWizard.SetBottomRight(308, 97);
                        lobjWizard.SetTopLeft(261, 64);
                    }
                }
                lobjWizard.OnTextBorderStyle = RectBorderStyle.None;
                lobjWizard.ButtonStyle = 0;
                lobjWizard.SetBrightnessCrtScrAdvanceBitBtnValues("++", piProductId);
                lobjWizard.SetFillColor(Color.Black);
                lobjWizard.LblPosition = 0;
                lobjWizard.LanguageIndex = 0;
                lobjWizard._shapeZLevel = 5;
                lobjWizard.Draw(lobjGraphics);
                //button3
                lobjWizard = new BitWizard();
                this._screenShapes.Add(lobjWizard);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                lobjWizard.SetDefaultProperties();
                lobjWizard.ShapeName = "Bit Button";
                lobjWizard._shapeID = DrawingObjects.BITBUTTON;
                // "-" sits directly below "--" in the same column, with only the y values changed
                // for each layout.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    lobjWizard.SetBottomRight(43, 190);
                    lobjWizard.SetTopLeft(4, 157);
                }
                else if (piProductId == 3503 || piProductId == 5708 ||
                    piProductId == 5706 || piProductId == 3801 ||
                        piProductId == 1250 || piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        lobjWizard.SetBottomRight(217, 309);
                        lobjWizard.SetTopLeft(64, 220);
                        lobjWizard.ShapeFont = 2;
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        lobjWizard.SetBottomRight(208, 349);
                        lobjWizard.SetTopLeft(53, 259);
                        lobjWizard.ShapeFont = 2;
                    }
                    else
                    {
                        lobjWizard.SetBottomRight(56, 140);
                        lobjWizard.SetTopLeft(9, 107);
                    }
                }
                lobjWizard.OnTextBorderStyle = RectBorderStyle.None;
                lobjWizard.ButtonStyle = 0;
                lobjWizard.SetBrightnessCrtScrAdvanceBitBtnValues("-", piProductId);
                lobjWizard.SetFillColor(Color.Black);
                lobjWizard.LblPosition = 0;
                lobjWizard.LanguageIndex = 0;
                lobjWizard._shapeZLevel = 6;
                lobjWizard.Draw(lobjGraphics);
                //button4
                lobjWizard = new BitWizard();
                this._screenShapes.Add(lobjWizard);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                lobjWizard.SetDefaultProperties();
                lobjWizard.ShapeName = "Bit Button";
                lobjWizard._shapeID = DrawingObjects.BITBUTTON;
                // "+" mirrors "-" in the right-hand column. For 5712 and 5710 its box is one pixel
                // higher than the "-" box.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    lobjWizard.SetBottomRight(236, 189);
                    lobjWizard.SetTopLeft(196, 156);
                }
                else if (piProductId == 3503 || piProductId == 5708 ||
                    piProductId == 5706 || piProductId == 3801 ||
                        piProductId == 1250 || piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        lobjWizard.SetBottomRight(744, 309);
                        lobjWizard.SetTopLeft(591, 220);
                        lobjWizard.ShapeFont = 2;
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        lobjWizard.SetBottomRight(758, 349);
                        lobjWizard.SetTopLeft(603, 259);
                        lobjWizard.ShapeFont = 2;
                    }
                    else
                    {
                        lobjWizard.SetBottomRight(308, 140);
                        lobjWizard.SetTopLeft(261, 107);
                    }
                }
                lobjWizard.OnTextBorderStyle = RectBorderStyle.None;
                lobjWizard.ButtonStyle = 0;
                lobjWizard.SetBrightnessCrtScrAdvanceBitBtnValues("+", piProductId);
                lobjWizard.SetFillColor(Color.Black);
                lobjWizard.LblPosition = 0;
                lobjWizard.LanguageIndex = 0;
                lobjWizard._shapeZLevel = 7;
                lobjWizard.Draw(lobjGraphics);
                //data entry
                RegisterDataEntry lobjRegisterDataEntry = new RegisterDataEntry();
                this._screenShapes.Add(lobjRegisterDataEntry);
                this._screenIsDataEntryObjectPresent = true;
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;

                // Same background split as the texts; its border is 1 and its font 1, raised to 2
                // for the 4070 and 4121 layouts.
                if (piProductId == 3503 || piProductId == 5708 ||
                    piProductId == 5712 || piProductId == 1250 ||
                    piProductId == 1230)
                {
                    lobjRegisterDataEntry.ShapeBgColor = 26;
                }
                else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
                {
                    lobjRegisterDataEntry.ShapeBgColor = 15;
                }
                lobjRegisterDataEntry.ShapeBorder = 1;
                lobjRegisterDataEntry.ShapeFont = 1;
                lobjRegisterDataEntry.ShapeTextColor = Color.Black;
                lobjRegisterDataEntry.DataType = 0;
                lobjRegisterDataEntry.Keypad = true;
                // The object number, screen number and "Numeric Keypad" name are set here together
                // with Keypad = true.
                lobjRegisterDataEntry.ObjectNumber = 1;
                lobjRegisterDataEntry.ScreenName = "Numeric Keypad";
                lobjRegisterDataEntry.ScreenNumber = 64913;
                // For 5712 and 5710 the entry spans (116,215) to (184,236), 68 by 21, which leaves
                // room for the "%" text that starts at x 192.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    lobjRegisterDataEntry.SetBottomRight(184, 236);
                    lobjRegisterDataEntry.SetTopLeft(116, 215);
                }
                else if (piProductId == 3503 || piProductId == 5708 ||
                    piProductId == 5706 || piProductId == 3801 ||
                        piProductId == 1250 || piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        lobjRegisterDataEntry.SetBottomRight(560, 370);
                        lobjRegisterDataEntry.SetTopLeft(436, 334);
                        lobjRegisterDataEntry.ShapeFont = 2;
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        lobjRegisterDataEntry.SetBottomRight(583, 434);
                        lobjRegisterDataEntry.SetTopLeft(459, 398);
                        lobjRegisterDataEntry.ShapeFont = 2;
                    }
                    else
                    {
                        lobjRegisterDataEntry.SetBottomRight(243, 171);
                        lobjRegisterDataEntry.SetTopLeft(170, 147);
                    }
                }
                lobjRegisterDataEntry.SetTextColor(Color.Black);
                // PopUpScreenNumber must be assigned before the next call, which reads it back
                // from the property together with ScreenNumber and ObjectNumber.
                lobjRegisterDataEntry.PopUpScreenNumber = 65001;
                lobjRegisterDataEntry._shapeID = DrawingObjects.DATAENTRYREGISTER;
                lobjRegisterDataEntry.SetTasksForFactoryScreenObject(lobjRegisterDataEntry.PopUpScreenNumber, lobjRegisterDataEntry.ScreenNumber,
                    lobjRegisterDataEntry.ObjectNumber);
                lobjRegisterDataEntry.SetTotalSize();
                lobjRegisterDataEntry._shapeZLevel = 8;
                lobjRegisterDataEntry.Draw(lobjGraphics);
                //button5
                lobjWizard = new BitWizard();
                this._screenShapes.Add(lobjWizard);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                lobjWizard.SetDefaultProperties();
                lobjWizard.LanguageIndex = 0;
                lobjWizard.OnTextBorderStyle = RectBorderStyle.Raised;
                lobjWizard._shapeID = DrawingObjects.BITBUTTON;
                lobjWizard.ButtonStyle = 2;
                lobjWizard.SetTextColor(Color.Black);
                if (piProductId == 5712 || piProductId == 5710)
                {
                    lobjWizard.SetBottomRight(236, 316);
                    lobjWizard.SetTopLeft(118, 290);
                }
                else if (piProductId == 5708 || piProductId == 5706 ||
                    piProductId == 1250)
                {
                    lobjWizard.SetBottomRight(307, 236);
                    lobjWizard.SetTopLeft(191, 209);
                }
                else if (piProductId == 3503 || piProductId == 3801 ||
                    piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        lobjWizard.SetBottomRight(780, 468);
                        lobjWizard.SetTopLeft(539, 393);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        lobjWizard.SetBottomRight(791, 593);
                        lobjWizard.SetTopLeft(483, 518);
                    }
                    else
                    {
                        lobjWizard.SetBottomRight(307, 236);
                        lobjWizard.SetTopLeft(191, 209);
                    }
                }
                // Caption and product id go to SetBitButtonValues, unlike the step buttons, which
                // use SetBrightnessCrtScrAdvanceBitBtnValues; z-level 9.
                lobjWizard.SetBitButtonValues("System Setup Menu", piProductId);
                lobjWizard._shapeZLevel = 9;
                lobjWizard.Draw(lobjGraphics);
                //text2
                TextObject lobjTextObject2 = new TextObject();
                this._screenShapes.Add(lobjTextObject2);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                lobjTextObject2.ShowHideAnimation = false;
                lobjTextObject2.ShapeBorder = 0;
                lobjTextObject2.ShapeFont = 3;
                // For 5712 and 5710 the box is (192,218) to (208,242), 16 wide, just to the right
                // of the data entry.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    lobjTextObject2.SetBottomRight(208, 242);
                    lobjTextObject2.SetTopLeft(192, 218);
                }
                else if (piProductId == 3503 || piProductId == 5708 ||
                    piProductId == 5706 || piProductId == 3801 ||
                        piProductId == 1250 || piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        lobjTextObject2.SetBottomRight(596, 369);
                        lobjTextObject2.SetTopLeft(570, 337);
                        lobjTextObject2.ShapeFont = 2;
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        lobjTextObject2.SetBottomRight(648, 434);
                        lobjTextObject2.SetTopLeft(607, 401);
                        lobjTextObject2.ShapeFont = 2;
                    }
                    else
                    {
                        lobjTextObject2.SetBottomRight(265, 172);
                        lobjTextObject2.SetTopLeft(249, 148);
                    }
                }
                // As with the title and label, the size is fixed from the corners before the text
                // is assigned.
                lobjTextObject2.SetTotalSize();
                lobjTextObject2.TextObjectText = "%";
                lobjTextObject2._shapeID = DrawingObjects.TEXTOBJECT;
                // SetColorOfText("%") is only called for the background-26 ids; the background-15
                // ids get the text without it.
                if (piProductId == 3503 || piProductId == 5708 ||
                    piProductId == 5712 || piProductId == 1250 ||
                        piProductId == 1230)
                {
                    lobjTextObject2.SetColorOfText("%");
                    lobjTextObject2.ShapeBgColor = 26;
                }
                else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
                {
                    lobjTextObject2.ShapeBgColor = 15;
                }
                lobjTextObject2._shapeZLevel = 10;
                lobjTextObject2.Draw(lobjGraphics);
                //button6
                BitWizard lobjWizard1;
                if (CommonConstants.IsProductSupportsEthernet(CommonConstants.ProductIdentifier))
                {
                    lobjWizard1 = new BitWizard();
                    this._screenShapes.Add(lobjWizard1);
                    ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                    lobjWizard1.SetDefaultProperties();
                    lobjWizard1.LanguageIndex = 0;
                    lobjWizard1.ButtonStyle = 2;
                    // On the Ethernet path, bounds are set only when piProductId is 4035- or
                    // 4057-compatible. ProductIdentifier 1272 or 1273 then gives (12,393) to
                    // (255,468), 243 by 75, and 1281 gives (7,518) to (315,593). Any other value
                    // gets the small box (13,209) to (129,236).
                    if (CommonConstants.IsProductCompatibleWith4035(piProductId) ||
                        CommonConstants.IsProductCompatibleWith4057(piProductId))
                    {
                        if (CommonConstants.ProductIdentifier == 1272
                                           || CommonConstants.ProductIdentifier == 1273)
                        {
                            lobjWizard1.SetBottomRight(255, 468);
                            lobjWizard1.SetTopLeft(12, 393);
                        }
                        else if (CommonConstants.ProductIdentifier == 1281)
                        {
                            lobjWizard1.SetBottomRight(315, 593);
                            lobjWizard1.SetTopLeft(7, 518);
                        }
                        else
                        {
                            lobjWizard1.SetBottomRight(129, 236);
                            lobjWizard1.SetTopLeft(13, 209);
                        }
                    }
                    lobjWizard1.SetTextColor(Color.Black);
                    lobjWizard1.SetBitButtonValues("Default Brightness", piProductId);
                    lobjWizard1._shapeZLevel = 11;
                    lobjWizard1.Draw(lobjGraphics);
                }
                else if (piProductId == 3503 || piProductId == 3801 || piProductId == 1230)
                {
                    lobjWizard1 = new BitWizard();
                    this._screenShapes.Add(lobjWizard1);
                    ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                    lobjWizard1.SetDefaultProperties();
                    lobjWizard1.LanguageIndex = 0;
                    lobjWizard1.ButtonStyle = 2;
                    // This test repeats the branch condition, so it holds whenever this branch
                    // runs; the box then depends only on ProductIdentifier.
                    if (piProductId == 3503 || piProductId == 3801 || piProductId == 1230)
                    {
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            lobjWizard1.SetBottomRight(252, 468);
                            lobjWizard1.SetTopLeft(11, 393);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            lobjWizard1.SetBottomRight(315, 593);
                            lobjWizard1.SetTopLeft(7, 518);
                        }
                        else
                        {
                            lobjWizard1.SetBottomRight(129, 236);
                            lobjWizard1.SetTopLeft(13, 209);
                        }
                    }
                    lobjWizard1.SetTextColor(Color.Black);
                    lobjWizard1.SetBitButtonValues("Default Brightness", piProductId);
                    lobjWizard1._shapeZLevel = 11;
                    lobjWizard1.Draw(lobjGraphics);
                }
                // Releases the memory surface after the last shape has been drawn. It is reached
                // for every product id on this path, whether or not the optional button was added.
                lobjGraphics.Dispose();
            }
        }
    }
}
