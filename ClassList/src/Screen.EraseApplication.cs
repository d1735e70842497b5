/*
 * Fills the screen's shape list with an erase-confirmation dialog: a question, an explanatory
 * line, a rectangular frame, an OK button and a Prev button. The screen number only picks the
 * wording. Two of the four accepted screen numbers produce "Application" text and the other two
 * produce "Firmware" text. The product identifier picks the layout. Products compatible with 4043
 * or 4070 go through the shared SetPropertiesOf… helpers and take their stacking order from the
 * running _objZLevel counter. Every other product builds Line, TextObject and BitWizard shapes
 * directly, with fixed z-levels, and draws each one into a temporary memory Graphics that is
 * disposed at the end.
 */
#region NAMESPACES
using System;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace ClassList
{
    public partial class Screen
    {
        #region PUBLIC FUNCTIONS
        /// <summary>
        /// This function Populates the Screen Shapes with the Screens for Erase Application
        /// </summary>
        /// <param name="piProductId">Product Identifier</param>
        /// <param name="piScreenNo">Screen No</param>
        public void AddEraseApplnOnScreen(int piProductId, int piScreenNo)
        {
            // The 4043 check comes first, so a product that passes both the 4043 and 4070 checks
            // gets this layout. Each shape here takes the current _objZLevel and then bumps it, so
            // later shapes stack above earlier ones. After this branch the counter has advanced by
            // nine: three text lines, four frame lines and two buttons.
            if (CommonConstants.IsProductCompatibleWith4043(piProductId))
            {
                // c_iConfirmEraseAppln and c_iNewConfirmUpgradeAppln select the Application
                // wording. c_iErrorConfirmUpgradeAppln and c_iConfirmEraseErrorAppln select the
                // Firmware wording. Any other screen number adds no text here. The increment that
                // follows still runs, so the z-level advances even when no shape was added.
                if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                    SetPropertiesOfTextObject4030(26, 0, 1, 0, 436, 106, 40, 90, "Do you want to erase Application?", _objZLevel, true);
                else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                    SetPropertiesOfTextObject4030(26, 0, 1, 0, 420, 90, 60, 74, "Do you want to erase Firmware?", _objZLevel, true);
                // The increment sits outside the if/else, so the next shape always gets a fresh
                // level whichever group matched.
                _objZLevel++;

                // In this branch the Firmware group also uses different coordinates from the
                // Application group, not just different text. For example, the second line spans
                // 410/130/38/114 for Application against 421/115/59/99 for Firmware.
                if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                    SetPropertiesOfTextObject4030(26, 0, 1, 0, 410, 130, 38, 114, "This will erase the Application", _objZLevel, true);
                else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                    SetPropertiesOfTextObject4030(26, 0, 1, 0, 421, 115, 59, 99, "This will erase the Firmware", _objZLevel, true);

                // Same unconditional advance as above. It keeps the third text line one level
                // above the second.
                _objZLevel++;

                // Third line of the message. The string is the same in both groups; only its
                // placement differs between them.
                if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                    SetPropertiesOfTextObject4030(26, 0, 1, 0, 222, 153, 42, 137, "Memory in Unit", _objZLevel, true);
                else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                    SetPropertiesOfTextObject4030(26, 0, 1, 0, 249, 139, 61, 123, "Memory in Unit", _objZLevel, true);
                // Level for the first frame line.
                _objZLevel++;


                // The four line calls outline a box around the text. Two repeat a value in their
                // second and fourth arguments (74 and 174 for Application), and two repeat one in
                // their first and third (32 and 449). The Firmware group draws a smaller box
                // between 53 and 426, from 60 to 160.
                if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                    SetPropertiesOfLineObject(448, 74, 33, 74, _objZLevel, piProductId);
                else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                    SetPropertiesOfLineObject(426, 60, 54, 60, _objZLevel, piProductId);
                // Each frame side gets its own z-level, in the same way as the text lines.
                _objZLevel++;

                // Bottom edge of the frame. For the Application group it sits 100 units below the
                // top edge (174 − 74).
                if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                    SetPropertiesOfLineObject(449, 174, 33, 174, _objZLevel, piProductId);
                else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                    SetPropertiesOfLineObject(426, 160, 53, 160, _objZLevel, piProductId);
                // Level for the next frame line.
                _objZLevel++;

                // Left edge of the frame. Its horizontal value is 32 for Application and 53 for
                // Firmware, matching the horizontal edges' left ends to within one unit.
                if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                    SetPropertiesOfLineObject(32, 174, 32, 74, _objZLevel, piProductId);
                else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                    SetPropertiesOfLineObject(53, 160, 53, 60, _objZLevel, piProductId);
                // Level for the last frame line.
                _objZLevel++;

                // Right edge of the frame, which closes the box. It uses 449 for Application and
                // 426 for Firmware.
                if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                    SetPropertiesOfLineObject(449, 174, 449, 74, _objZLevel, piProductId);
                else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                    SetPropertiesOfLineObject(426, 159, 426, 60, _objZLevel, piProductId);
                // Level for the OK button.
                _objZLevel++;

                // The buttons are added for every screen number, outside the group checks, so even
                // an unmatched screen number still gets OK and Prev. The first argument differs
                // between the two buttons (101 and 240); its meaning is defined by the helper.
                SetPropertiesOfBitButtonObject(101, 1, 2, 283, 228, 197, 191, "OK", _objZLevel, 0, 0, piProductId);
                // Level for the Prev button.
                _objZLevel++;

                // Prev sits toward the larger coordinates, below and to the right of OK. Its
                // caption is the only other argument that differs besides the position.
                SetPropertiesOfBitButtonObject(240, 1, 2, 473, 265, 395, 227, "Prev", _objZLevel, 0, 0, piProductId);
                // Leaves the counter one past the last shape, ready for whatever the caller adds
                // next.
                _objZLevel++;
            }
            else if (CommonConstants.IsProductCompatibleWith4070(piProductId))
            {
                // In the 4070 layout the Application and Firmware groups share identical
                // coordinates; only the strings differ. A screen number outside both groups still
                // adds nothing but advances _objZLevel, just as in the 4043 branch.
                if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                    SetPropertiesOfTextObject4030(26, 0, 1, 0, 596, 191, 175, 167, "Do you want to erase Application?", _objZLevel, true);
                else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                    SetPropertiesOfTextObject4030(26, 0, 1, 0, 596, 191, 175, 167, "Do you want to erase Firmware?", _objZLevel, true);
                // Level for the second text line.
                _objZLevel++;

                // Second text line, placed directly below the question. Its top moves from 167 to
                // 193 and its other vertical value from 191 to 217, with the horizontal span
                // unchanged.
                if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                    SetPropertiesOfTextObject4030(26, 0, 1, 0, 601, 217, 174, 193, "This will erase the Application", _objZLevel, true);
                else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                    SetPropertiesOfTextObject4030(26, 0, 1, 0, 601, 217, 174, 193, "This will erase the Firmware", _objZLevel, true);

                // Level for the third text line.
                _objZLevel++;

                // Both arms of this if/else are the same call with the same text. The condition
                // therefore only decides whether the line is drawn at all: it is drawn for the
                // four accepted screen numbers and skipped otherwise.
                if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                    SetPropertiesOfTextObject4030(26, 0, 1, 0, 406, 244, 174, 220, "Memory in Unit", _objZLevel, true);
                else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                    SetPropertiesOfTextObject4030(26, 0, 1, 0, 406, 244, 174, 220, "Memory in Unit", _objZLevel, true);
                // Level for the first frame line.
                _objZLevel++;

                // Frame for the larger layout. The horizontal edges are at 149 and 258 and the
                // vertical edges at 169 and 609, so the box is roughly 440 wide and 109 tall.
                if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                    SetPropertiesOfLineObject(609, 149, 170, 149, _objZLevel, piProductId);
                else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                    SetPropertiesOfLineObject(609, 149, 170, 149, _objZLevel, piProductId);
                // Level for the bottom frame line.
                _objZLevel++;

                if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                    SetPropertiesOfLineObject(609, 258, 169, 258, _objZLevel, piProductId);
                else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                    SetPropertiesOfLineObject(609, 258, 169, 258, _objZLevel, piProductId);
                // Level for the left frame line.
                _objZLevel++;

                if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                    SetPropertiesOfLineObject(169, 258, 169, 149, _objZLevel, piProductId);
                else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                    SetPropertiesOfLineObject(169, 258, 169, 149, _objZLevel, piProductId);
                // Level for the right frame line.
                _objZLevel++;

                if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                    SetPropertiesOfLineObject(609, 258, 609, 150, _objZLevel, piProductId);
                else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                    SetPropertiesOfLineObject(609, 258, 609, 150, _objZLevel, piProductId);
                // Level for the OK button.
                _objZLevel++;

                // OK and Prev use the same helper and first arguments as in the 4043 branch; only
                // the coordinates are scaled up for this layout.
                SetPropertiesOfBitButtonObject(101, 1, 2, 454, 319, 346, 273, "OK", _objZLevel, 0, 0, piProductId);
                // Level for the Prev button.
                _objZLevel++;

                SetPropertiesOfBitButtonObject(240, 1, 2, 793, 474, 701, 429, "Prev", _objZLevel, 0, 0, piProductId);
                // Leaves the counter past the Prev button for later additions.
                _objZLevel++;
            }
            else
            {
                // This fallback branch draws every shape into an off-screen Graphics, sized from
                // the Prizm3ScreenStructure bounds, as it builds it. The same object is reused for
                // all shapes and disposed only after the last Draw call.
                System.Drawing.Graphics oMemoryGraphics = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

                // The shape is added to _screenShapes before it is configured. The list holds the
                // object itself, so every later setter changes the stored entry. The shape ID
                // marks it as a line for code that reads the list.
                Line newLine = new Line();
                _screenShapes.Add(newLine);
                newLine._shapeID = DrawingObjects.LINE;

                // All animations are switched off so the dialog frame stays static.
                newLine.ColorAnimation = false;
                newLine.FlashAnimation = false;
                newLine.ShowHideAnimation = false;

                // FxCG20 and FxCG10 share the small layout. The top edge runs from (11,78) to
                // (229,78), giving a box 218 units wide. A product id matching neither this list
                // nor the next gets no coordinates from this method.
                if (piProductId == CommonConstants.c_iNewFxCG20ProductID || piProductId == CommonConstants.c_iNewFxCG10ProductID)
                {
                    newLine.SetBottomRight(229, 78);
                    newLine.SetTopLeft(11, 78);
                }
                else if (piProductId == 3503 || piProductId == CommonConstants.c_iNewFxCGProductID || piProductId == CommonConstants.c_iPrizmProductID || piProductId == CommonConstants.c_iPrizm35ProductID || piProductId == CommonConstants.c_iPrizmVPProductID || piProductId == CommonConstants.c_iNewFxCGPlusProductId)
                {
                    // The nested choice tests the shared CommonConstants.ProductIdentifier, not
                    // piProductId. The 4070 and 4121 coordinate sets therefore depend on that
                    // global value being set for the current product. If neither check passes, the
                    // 12–309 layout is used.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        // Top edge of the frame for the 4070 layout, running across from 51 to
                        // 617.
                        newLine.SetBottomRight(617, 28);
                        newLine.SetTopLeft(51, 28);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // Top edge of the frame for the 4121 layout, running from 42 to 573.
                        newLine.SetBottomRight(573, 55);
                        newLine.SetTopLeft(42, 55);
                    }
                    else
                    {
                        // Default top edge for the other products in this list, at height 55 from
                        // 12 to 309.
                        newLine.SetBottomRight(309, 55);
                        newLine.SetTopLeft(12, 55);
                    }
                }

                // The fallback branch uses fixed z-levels rather than _objZLevel. All four frame
                // lines share level 2 and the OK button also uses 2; the main text sits below at 1
                // and the other text lines above at 4.
                newLine._shapeZLevel = 2;
                // Rendering into the memory Graphics happens immediately, so the shape must be
                // fully configured before this call.
                newLine.Draw(oMemoryGraphics);

                // Bottom edge of the frame. For FxCG20/10 it sits at 173, so the box is 95 units
                // tall (173 − 78).
                Line newLine20 = new Line();
                _screenShapes.Add(newLine20);
                newLine20._shapeID = DrawingObjects.LINE;

                newLine20.ColorAnimation = false;
                newLine20.FlashAnimation = false;
                newLine20.ShowHideAnimation = false;
                if (piProductId == CommonConstants.c_iNewFxCG20ProductID || piProductId == CommonConstants.c_iNewFxCG10ProductID)
                {
                    // Bottom edge for FxCG20/10, spanning the same 11–229 range as the top edge.
                    newLine20.SetBottomRight(229, 173);
                    newLine20.SetTopLeft(11, 173);
                }
                else if (piProductId == 3503 || piProductId == CommonConstants.c_iNewFxCGProductID || piProductId == CommonConstants.c_iPrizmProductID || piProductId == CommonConstants.c_iPrizm35ProductID || piProductId == CommonConstants.c_iPrizmVPProductID || piProductId == CommonConstants.c_iNewFxCGPlusProductId)
                {
                    // The same ProductIdentifier test as the top edge, so the top and bottom
                    // always come from the same layout set.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        newLine20.SetBottomRight(616, 248);
                        newLine20.SetTopLeft(52, 248);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        newLine20.SetBottomRight(574, 285);
                        newLine20.SetTopLeft(42, 285);
                    }
                    else
                    {
                        // In the default layout the bottom edge at 119 gives a 64-unit-tall box
                        // (119 − 55).
                        newLine20.SetBottomRight(309, 119);
                        newLine20.SetTopLeft(12, 119);
                    }
                }
                // Same fixed level as the other frame lines.
                newLine20._shapeZLevel = 2;
                newLine20.Draw(oMemoryGraphics);

                // Left edge of the frame. It is vertical, so the top-left and bottom-right points
                // share their horizontal value (11 for FxCG20/10).
                Line newLine25 = new Line();
                _screenShapes.Add(newLine25);
                newLine25._shapeID = DrawingObjects.LINE;

                newLine25.ColorAnimation = false;
                newLine25.FlashAnimation = false;
                newLine25.ShowHideAnimation = false;
                if (piProductId == CommonConstants.c_iNewFxCG20ProductID || piProductId == CommonConstants.c_iNewFxCG10ProductID)
                {
                    newLine25.SetBottomRight(11, 173);
                    newLine25.SetTopLeft(11, 78);
                }
                else if (piProductId == 3503 || piProductId == CommonConstants.c_iNewFxCGProductID || piProductId == CommonConstants.c_iPrizmProductID || piProductId == CommonConstants.c_iPrizm35ProductID || piProductId == CommonConstants.c_iPrizmVPProductID || piProductId == CommonConstants.c_iNewFxCGPlusProductId)
                {
                    // The 4070 left edge runs from 28 to 248, matching the heights of the top and
                    // bottom edges chosen above.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        newLine25.SetBottomRight(52, 248);
                        newLine25.SetTopLeft(52, 28);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // In the 4121 layout the left edge sits at 43, one unit right of the
                        // horizontal edges' start at 42.
                        newLine25.SetBottomRight(43, 284);
                        newLine25.SetTopLeft(43, 55);
                    }
                    else
                    {
                        newLine25.SetBottomRight(12, 119);
                        newLine25.SetTopLeft(12, 55);
                    }

                }

                // Level for the left edge, the same as the other frame lines.
                newLine25._shapeZLevel = 2;
                newLine25.Draw(oMemoryGraphics);

                // Right edge of the frame. It closes the box opposite the left edge at the
                // horizontal edges' far end (229 for FxCG20/10).
                Line newLine10 = new Line();
                _screenShapes.Add(newLine10);
                newLine10._shapeID = DrawingObjects.LINE;

                newLine10.ColorAnimation = false;
                newLine10.FlashAnimation = false;
                newLine10.ShowHideAnimation = false;
                if (piProductId == CommonConstants.c_iNewFxCG20ProductID || piProductId == CommonConstants.c_iNewFxCG10ProductID)
                {
                    newLine10.SetBottomRight(229, 172);
                    newLine10.SetTopLeft(229, 78);
                }
                else if (piProductId == 3503 || piProductId == CommonConstants.c_iNewFxCGProductID || piProductId == CommonConstants.c_iPrizmProductID || piProductId == CommonConstants.c_iPrizm35ProductID || piProductId == CommonConstants.c_iPrizmVPProductID || piProductId == CommonConstants.c_iNewFxCGPlusProductId)
                {
                    // The 4070 right edge sits at 618, just past the top edge's end at 617.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        newLine10.SetBottomRight(618, 249);
                        newLine10.SetTopLeft(618, 29);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        // The 4121 right edge sits at 574, from 55 to 285.
                        newLine10.SetBottomRight(574, 285);
                        newLine10.SetTopLeft(574, 55);
                    }
                    else
                    {
                        newLine10.SetBottomRight(309, 119);
                        newLine10.SetTopLeft(309, 55);
                    }
                }
                // Level for the right edge, the same as the other frame lines.
                newLine10._shapeZLevel = 2;
                newLine10.Draw(oMemoryGraphics);

                // First line of the question. The shape ID is set through the last list entry,
                // which is this same object because it was just added.
                TextObject newText = new TextObject();
                _screenShapes.Add(newText);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;

                newText.ShowHideAnimation = false;
                newText.ShapeBorder = 0;
                // Font 3 is the default for this text. Prizm35 in the 4070 and 4121 layouts
                // overrides it with font 2 further down.
                newText.ShapeFont = 3;

                // FxCG20/10 fit only "Do you want to erase" on the first line. The rest of the
                // question ("Application?" or "Firmware?") is added as a separate text object
                // further down. Both screen groups set the same string here.
                if (piProductId == CommonConstants.c_iNewFxCG20ProductID || piProductId == CommonConstants.c_iNewFxCG10ProductID)
                {
                    newText.SetBottomRight(183, 107);
                    newText.SetTopLeft(15, 83);
                    if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                        newText.TextObjectText = "Do you want to erase";
                    else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                        newText.TextObjectText = "Do you want to erase";
                }
                else if (piProductId == 3503 || piProductId == CommonConstants.c_iNewFxCGProductID || piProductId == CommonConstants.c_iPrizmProductID || piProductId == CommonConstants.c_iPrizmVPProductID)
                {
                    // This product list leaves out Prizm35 and FxCGPlus, which get their own
                    // branches below. These products show the whole question on one line between
                    // heights 63 and 87.
                    newText.SetBottomRight(302, 87);
                    newText.SetTopLeft(22, 63);
                    if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                        newText.TextObjectText = "Do you want to erase Application?";
                    else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                        newText.TextObjectText = "Do you want to erase Firmware?";

                }
                else if (piProductId == CommonConstants.c_iPrizm35ProductID)
                {
                    // Prizm35 has the same three-way layout choice as the frame, again based on
                    // CommonConstants.ProductIdentifier. The larger layouts also switch to font 2.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        newText.SetBottomRight(571, 101);
                        newText.SetTopLeft(64, 37);
                        newText.ShapeFont = 2;
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        newText.SetBottomRight(569, 134);
                        newText.SetTopLeft(64, 66);
                        newText.ShapeFont = 2;
                    }
                    else
                    {
                        // Default Prizm35 placement, the same as the FxCGPlus coordinates below.
                        newText.SetBottomRight(304, 87);
                        newText.SetTopLeft(16, 63);
                    }

                    // The text is set after the coordinate choice, so it applies to all three
                    // Prizm35 layouts.
                    if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                        newText.TextObjectText = "Do you want to erase Application?";
                    else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                        newText.TextObjectText = "Do you want to erase Firmware?";
                }
                else if (piProductId == CommonConstants.c_iNewFxCGPlusProductId)
                {
                    // FxCGPlus always uses the small layout here, unlike the frame lines, which
                    // pick the 4070 or 4121 coordinates when ProductIdentifier matches.
                    newText.SetBottomRight(304, 87);
                    newText.SetTopLeft(16, 63);
                    if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                        newText.TextObjectText = "Do you want to erase Application?";
                    else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                        newText.TextObjectText = "Do you want to erase Firmware?";
                }

                // Runs after both the coordinates and the text are set, so the size reflects the
                // final placement and string.
                newText.SetTotalSize();

                newText._shapeID = DrawingObjects.TEXTOBJECT;
                // Background colour 26 for one set of products and 15 for the other. A product
                // outside both lists keeps whatever background the TextObject already had.
                if (piProductId == 3503 || piProductId == CommonConstants.c_iNewFxCGProductID || piProductId == CommonConstants.c_iNewFxCG20ProductID || piProductId == CommonConstants.c_iPrizm35ProductID || piProductId == CommonConstants.c_iNewFxCGPlusProductId)
                {
                    newText.ShapeBgColor = 26;
                }
                else if (piProductId == CommonConstants.c_iPrizmProductID || piProductId == CommonConstants.c_iPrizmVPProductID || piProductId == CommonConstants.c_iNewFxCG10ProductID)
                {
                    newText.ShapeBgColor = 15;
                }
                // Level 1 puts this main question line below the frame lines at 2.
                newText._shapeZLevel = 1;
                newText.Draw(oMemoryGraphics);

                // Only FxCG20/10 need extra lines, because the small layout splits each sentence
                // across several text objects.
                if (piProductId == CommonConstants.c_iNewFxCG20ProductID || piProductId == CommonConstants.c_iNewFxCG10ProductID)
                {
                    TextObject newText230 = new TextObject();
                    _screenShapes.Add(newText230);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;

                    newText230.ShowHideAnimation = false;
                    newText230.ShapeBorder = 0;
                    newText230.ShapeFont = 3;

                    // Second line of the split question, placed at 100–124, below the first line
                    // at 83–107.
                    newText230.SetBottomRight(119, 124);
                    newText230.SetTopLeft(15, 100);
                    if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                        newText230.TextObjectText = "Application?";
                    else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                        newText230.TextObjectText = "Firmware?";

                    // Sized after the text is chosen.
                    newText230.SetTotalSize();

                    newText230._shapeID = DrawingObjects.TEXTOBJECT;
                    // The background follows the same split as the main question: 26 for FxCG20
                    // and 15 for FxCG10.
                    if (piProductId == CommonConstants.c_iNewFxCG20ProductID)
                    {
                        newText230.ShapeBgColor = 26;
                    }
                    else if (piProductId == CommonConstants.c_iNewFxCG10ProductID)
                    {
                        newText230.ShapeBgColor = 15;
                    }
                    // Level 4 puts the added lines above the frame and the OK button.
                    newText230._shapeZLevel = 4;
                    newText230.Draw(oMemoryGraphics);

                    // Carries the "Application Memory" or "Firmware Memory" part of the split
                    // sentence.
                    TextObject newText25 = new TextObject();
                    _screenShapes.Add(newText25);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;

                    newText25.ShowHideAnimation = false;
                    newText25.ShapeBorder = 0;
                    newText25.ShapeFont = 3;

                    // Placed at 134–158, the lowest line so far in the small layout.
                    newText25.SetBottomRight(167, 158);
                    newText25.SetTopLeft(15, 134);
                    if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                        newText25.TextObjectText = "Application Memory";
                    else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                        newText25.TextObjectText = "Firmware Memory";

                    newText25.SetTotalSize();

                    // Same FxCG20/FxCG10 background split as the other added lines.
                    newText25._shapeID = DrawingObjects.TEXTOBJECT;
                    if (piProductId == CommonConstants.c_iNewFxCG20ProductID)
                    {
                        newText25.ShapeBgColor = 26;
                    }
                    else if (piProductId == CommonConstants.c_iNewFxCG10ProductID)
                    {
                        newText25.ShapeBgColor = 15;
                    }
                    newText25._shapeZLevel = 4;
                    newText25.Draw(oMemoryGraphics);

                    // Final fragment "in Unit." for the small layout. Both screen groups use the
                    // same string.
                    TextObject newText10 = new TextObject();
                    _screenShapes.Add(newText10);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;

                    newText10.ShowHideAnimation = false;
                    newText10.ShapeBorder = 0;
                    newText10.ShapeFont = 3;

                    // Placed at 150–174, the last text row inside the frame, whose bottom edge is
                    // at 173.
                    newText10.SetBottomRight(79, 174);
                    newText10.SetTopLeft(15, 150);
                    if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                        newText10.TextObjectText = "in Unit.";
                    else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                        newText10.TextObjectText = "in Unit.";

                    newText10.SetTotalSize();

                    // Same FxCG20/FxCG10 background split as the other added lines.
                    newText10._shapeID = DrawingObjects.TEXTOBJECT;
                    if (piProductId == CommonConstants.c_iNewFxCG20ProductID)
                    {
                        newText10.ShapeBgColor = 26;
                    }
                    else if (piProductId == CommonConstants.c_iNewFxCG10ProductID)
                    {
                        newText10.ShapeBgColor = 15;
                    }
                    newText10._shapeZLevel = 4;
                    newText10.Draw(oMemoryGraphics);
                }

                // The "This will erase the …" line, added for every product in this branch. The
                // strings, coordinates and font vary by product below.
                TextObject newText15 = new TextObject();
                _screenShapes.Add(newText15);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;

                newText15.ShowHideAnimation = false;
                newText15.ShapeBorder = 0;
                newText15.ShapeFont = 3;


                // For FxCG20/10 only "This will erase the" appears here. The noun comes from the
                // "Application Memory" or "Firmware Memory" object added above.
                if (piProductId == CommonConstants.c_iNewFxCG20ProductID || piProductId == CommonConstants.c_iNewFxCG10ProductID)
                {
                    newText15.SetBottomRight(175, 141);
                    newText15.SetTopLeft(15, 117);
                    if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                        newText15.TextObjectText = "This will erase the";
                    else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                        newText15.TextObjectText = "This will erase the";
                }
                else if (piProductId == 3503 || piProductId == CommonConstants.c_iNewFxCGProductID || piProductId == CommonConstants.c_iPrizmProductID || piProductId == CommonConstants.c_iPrizmVPProductID)
                {
                    // Full sentence on one line at 79–103, just below the question at 63–87.
                    newText15.SetBottomRight(278, 103);
                    newText15.SetTopLeft(22, 79);
                    if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                        newText15.TextObjectText = "This will erase the Application";
                    else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                        newText15.TextObjectText = "This will erase the Firmware";

                }
                else if (piProductId == CommonConstants.c_iPrizm35ProductID)
                {
                    // Prizm35 again picks from three coordinate sets based on ProductIdentifier.
                    // The two larger sets use font 2.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        newText15.SetBottomRight(551, 182);
                        newText15.SetTopLeft(58, 114);
                        newText15.ShapeFont = 2;
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        newText15.SetBottomRight(552, 214);
                        newText15.SetTopLeft(66, 147);
                        newText15.ShapeFont = 2;
                    }
                    else
                    {
                        newText15.SetBottomRight(304, 103);
                        newText15.SetTopLeft(16, 79);
                    }

                    // The sentence is chosen after the placement, so it applies to every Prizm35
                    // layout.
                    if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                        newText15.TextObjectText = "This will erase the Application";
                    else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                        newText15.TextObjectText = "This will erase the Firmware";

                }
                else if (piProductId == CommonConstants.c_iNewFxCGPlusProductId)
                {
                    // FxCGPlus uses the same placement as the default Prizm35 layout.
                    newText15.SetBottomRight(304, 103);
                    newText15.SetTopLeft(16, 79);
                    if (piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln)
                        newText15.TextObjectText = "This will erase the Application";
                    else if (piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln)
                        newText15.TextObjectText = "This will erase the Firmware";
                }

                // Sized after placement and text are final.
                newText15.SetTotalSize();

                newText15._shapeID = DrawingObjects.TEXTOBJECT;
                // Prizm35 is in neither colour list, so this line keeps its existing background
                // for that product.
                if (piProductId == 3503 || piProductId == CommonConstants.c_iNewFxCGProductID || piProductId == CommonConstants.c_iNewFxCG20ProductID || piProductId == CommonConstants.c_iNewFxCGPlusProductId)
                {
                    newText15.ShapeBgColor = 26;
                }
                else if (piProductId == CommonConstants.c_iPrizmProductID || piProductId == CommonConstants.c_iPrizmVPProductID || piProductId == CommonConstants.c_iNewFxCG10ProductID)
                {
                    newText15.ShapeBgColor = 15;
                }
                // Level 4, above the frame lines.
                newText15._shapeZLevel = 4;
                newText15.Draw(oMemoryGraphics);

                // "Memory in Unit." gets its own line on the one-line-sentence products. FxCG20/10
                // already show "in Unit." above, and Prizm35 and FxCGPlus are handled in the next
                // branch.
                if (piProductId == 3503 || piProductId == CommonConstants.c_iNewFxCGProductID || piProductId == CommonConstants.c_iPrizmProductID || piProductId == CommonConstants.c_iPrizmVPProductID)
                {
                    TextObject newText5 = new TextObject();
                    _screenShapes.Add(newText5);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;

                    newText5.ShowHideAnimation = false;
                    newText5.ShapeBorder = 0;
                    newText5.ShapeFont = 3;

                    // Coordinates are set only for the four accepted screen numbers. For any other
                    // screen number this object keeps its default bounds.
                    if (piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln || piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln)
                    {
                        newText5.SetBottomRight(159, 119);
                        newText5.SetTopLeft(23, 95);
                    }
                    // In this object the size is computed before the text is assigned.
                    newText5.SetTotalSize();

                    newText5.TextObjectText = "Memory in Unit.";
                    newText5._shapeID = DrawingObjects.TEXTOBJECT;
                    // Within this branch piProductId is one of 3503, NewFxCG, Prizm or PrizmVP.
                    // The first two get background 26 and the last two get 15.
                    if (piProductId == 3503 || piProductId == CommonConstants.c_iNewFxCGProductID || piProductId == CommonConstants.c_iNewFxCGPlusProductId)
                    {
                        newText5.ShapeBgColor = 26;
                    }
                    else if (piProductId == CommonConstants.c_iPrizmProductID || piProductId == CommonConstants.c_iPrizmVPProductID)
                    {
                        newText5.ShapeBgColor = 15;
                    }
                    // Level 4, the same as the other explanatory lines.
                    newText5._shapeZLevel = 4;
                    newText5.Draw(oMemoryGraphics);
                }
                else if (piProductId == CommonConstants.c_iPrizm35ProductID || piProductId == CommonConstants.c_iNewFxCGPlusProductId)
                {
                    // Prizm35 and FxCGPlus get a separate "Memory in Unit." object, so that the
                    // larger 4070 and 4121 layouts can place it lower and use font 2.
                    TextObject newText72 = new TextObject();
                    _screenShapes.Add(newText72);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;

                    newText72.ShowHideAnimation = false;
                    newText72.ShapeBorder = 0;
                    newText72.ShapeFont = 3;

                    if (piScreenNo == CommonConstants.c_iNewConfirmUpgradeAppln || piScreenNo == CommonConstants.c_iConfirmEraseErrorAppln || piScreenNo == CommonConstants.c_iConfirmEraseAppln || piScreenNo == CommonConstants.c_iErrorConfirmUpgradeAppln)
                    {
                        // The layout set depends on the shared ProductIdentifier, as elsewhere in
                        // this branch. The 4070 set places the text at 198–241 and the 4121 set at
                        // 231–272.
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            newText72.SetBottomRight(461, 241);
                            newText72.SetTopLeft(60, 198);
                            newText72.ShapeFont = 2;
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            newText72.SetBottomRight(442, 272);
                            newText72.SetTopLeft(65, 231);
                            newText72.ShapeFont = 2;
                        }
                        else
                        {
                            newText72.SetBottomRight(158, 119);
                            newText72.SetTopLeft(18, 95);
                        }
                    }
                    // As with the previous object, the size is computed before the text is
                    // assigned.
                    newText72.SetTotalSize();

                    newText72.TextObjectText = "Memory in Unit.";
                    newText72._shapeID = DrawingObjects.TEXTOBJECT;
                    // Only FxCGPlus matches a colour list here, so it gets background 26. Prizm35
                    // keeps its existing background.
                    if (piProductId == 3503 || piProductId == CommonConstants.c_iNewFxCGProductID || piProductId == CommonConstants.c_iNewFxCGPlusProductId)
                    {
                        newText72.ShapeBgColor = 26;
                    }
                    else if (piProductId == CommonConstants.c_iPrizmProductID || piProductId == CommonConstants.c_iPrizmVPProductID)
                    {
                        newText72.ShapeBgColor = 15;
                    }
                    // Level 4, the same as the other explanatory lines.
                    newText72._shapeZLevel = 4;
                    newText72.Draw(oMemoryGraphics);
                }

                // OK button for the fallback layouts. The shape ID is set through the last list
                // entry, which is this new button.
                BitWizard newBitButton = new BitWizard();
                _screenShapes.Add(newBitButton);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                // Defaults are applied first, so the properties set after this call override them.
                newBitButton.SetDefaultProperties();
                newBitButton.ShapeName = "Bit Button";
                newBitButton._shapeID = DrawingObjects.BITBUTTON;

                // The small FxCG20/10 layout puts OK at 81–151 by 189–220, below the frame, whose
                // bottom edge is at 173.
                if (piProductId == CommonConstants.c_iNewFxCG20ProductID || piProductId == CommonConstants.c_iNewFxCG10ProductID)
                {
                    newBitButton.SetBottomRight(151, 220);
                    newBitButton.SetTopLeft(81, 189);
                }
                else if (piProductId == 3503 || piProductId == CommonConstants.c_iNewFxCGProductID || piProductId == CommonConstants.c_iPrizmProductID || piProductId == CommonConstants.c_iPrizm35ProductID || piProductId == CommonConstants.c_iPrizmVPProductID || piProductId == CommonConstants.c_iNewFxCGPlusProductId)
                {
                    // The button position follows the same ProductIdentifier-based choice as the
                    // frame, so OK stays below the box in each layout.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        newBitButton.SetBottomRight(429, 340);
                        newBitButton.SetTopLeft(183, 265);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        newBitButton.SetBottomRight(342, 387);
                        newBitButton.SetTopLeft(202, 312);
                    }
                    else
                    {
                        newBitButton.SetBottomRight(192, 159);
                        newBitButton.SetTopLeft(122, 128);
                    }
                }

                // ButtonStyle 2, a black fill, label position 0 and language index 0 are shared by
                // both buttons.
                newBitButton.ButtonStyle = 2;
                // OK is set up through the menu-screen variant, SetMenuScreenBitButtonValues,
                // while Prev uses SetBitButtonValues. This is the only difference in how the two
                // buttons are configured, apart from the border style.
                newBitButton.SetMenuScreenBitButtonValues("OK", piProductId);
                newBitButton.SetFillColor(Color.Black);
                newBitButton.LblPosition = 0;
                newBitButton.LanguageIndex = 0;
                // Level 2, the same as the frame lines.
                newBitButton._shapeZLevel = 2;
                newBitButton.Draw(oMemoryGraphics);

                // Prev button, configured in the same order as OK: create, add, defaults, name,
                // then coordinates.
                BitWizard newBitButton20 = new BitWizard();
                _screenShapes.Add(newBitButton20);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                newBitButton20.SetDefaultProperties();
                newBitButton20.ShapeName = "Bit Button";
                newBitButton20._shapeID = DrawingObjects.BITBUTTON;

                // Prev is placed at the larger coordinates of each layout. For FxCG20/10 that is
                // 183–236 by 290–316.
                if (piProductId == CommonConstants.c_iNewFxCG20ProductID || piProductId == CommonConstants.c_iNewFxCG10ProductID)
                {
                    newBitButton20.SetBottomRight(236, 316);
                    newBitButton20.SetTopLeft(183, 290);
                }
                else if (piProductId == 3503 || piProductId == CommonConstants.c_iNewFxCGProductID || piProductId == CommonConstants.c_iPrizmProductID || piProductId == CommonConstants.c_iPrizm35ProductID || piProductId == CommonConstants.c_iPrizmVPProductID || piProductId == CommonConstants.c_iNewFxCGPlusProductId)
                {
                    // The same ProductIdentifier-based layout choice as the OK button.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        newBitButton20.SetBottomRight(787, 472);
                        newBitButton20.SetTopLeft(553, 397);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        newBitButton20.SetBottomRight(790, 591);
                        newBitButton20.SetTopLeft(650, 515);
                    }
                    else
                    {
                        newBitButton20.SetBottomRight(310, 235);
                        newBitButton20.SetTopLeft(255, 208);
                    }
                }

                // Only Prev gets a raised text border.
                newBitButton20.OnTextBorderStyle = RectBorderStyle.Raised;
                newBitButton20.ButtonStyle = 2;
                newBitButton20.SetBitButtonValues("Prev", piProductId);
                newBitButton20.SetFillColor(Color.Black);
                // Level 3 puts Prev above OK and the frame but below the explanatory text at level
                // 4.
                newBitButton20._shapeZLevel = 3;
                newBitButton20.LblPosition = 0;
                newBitButton20.LanguageIndex = 0;
                newBitButton20.Draw(oMemoryGraphics);

                // Disposed only after every shape has drawn. The shapes themselves stay in
                // _screenShapes for the caller.
                oMemoryGraphics.Dispose();
            }
        }
        #endregion
    }
}
