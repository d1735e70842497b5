/*
 * Assembles the factory Ethernet settings screen as a fixed run of shapes: seven text labels, six
 * horizontal rules, three bit buttons, three framing rectangles, thirteen entry boxes, nine dot
 * separators and one multi-message text display. Every shape goes through the same steps. It is
 * created and appended to the shared _screenShapes list, then given its type id and fixed
 * properties. Its corners come from a nested test on product compatibility, then panel family,
 * then orientation. It is then drawn onto one off-screen Graphics that serves the whole call. The
 * entry boxes, the DHCP button and the message display are bound to tag IDs returned by
 * ProjectTagInformation.getTagInfoDefaultTag for the selected project, and each entry box receives
 * its popup and screen numbers through SetTasksForFactoryScreenObject. The message display comes
 * last and pairs ten ASCII texts with ten single-value ranges, after which the Graphics is
 * disposed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ClassList
{
    public partial class Screen
    {

        /// <summary>
        /// Builds the factory Ethernet screen by appending its shapes to _screenShapes and drawing
        /// each onto an off-screen Graphics. Layout depends on piProductId and on
        /// CommonConstants._isProductVertical, which must already hold the panel orientation when
        /// this runs. Shapes are added in a fixed order: title and labels, separator rules, DHCP
        /// button, three frames, the twelve octet boxes with their dots, the port box, Confirm,
        /// Exit, and the status message display. piScreenNo reaches only the three frames. Tag IDs
        /// are looked up in CommonConstants.SelectedProjectID.
        /// </summary>
        public void AddObjectsOn_ConfigureEthernetSetting(int piProductId, int piScreenNo, TagManager objTagMgr)
        {
            // Limit table for the status messages built at the end. Entry i is used as both the
            // low and the high limit of message i, so it needs at least as many entries as
            // TotalNoOfPairsOfRangeAndTexts, which is 10 here.
            uint[] oDnsValue = new uint[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

            Shape.EV3Shape choAllotedShape = new Shape.EV3Shape();
            // Off-screen Graphics spanning the Prizm3ScreenStructure corners. Every Draw call
            // below paints onto it, and it is disposed after the last shape is drawn.
            Graphics chpGraphics = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

            TextObject oShape_1 = new TextObject();
            // The cast on the next line reaches this title through _screenShapes[Count - 1], which
            // is the element just added, so it writes the same _shapeID that is written again
            // after the layout block.
            _screenShapes.Add(oShape_1);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
            oShape_1.ShowHideAnimation = false;
            oShape_1.ShapeBorder = 0;

            // Every position and font block on this screen sits behind this test. For a product
            // compatible with neither 4035 nor 4057, no bounds or fonts are set here, and each
            // shape is drawn with whatever bounds it already held.
            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                // The panel checks run in the order FP5043, FP5070, FP5121, and a product that
                // passes more than one gets the first matching layout. The final else holds the
                // layout for every other compatible product.
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    // Font 2 is the FP5043 default. The vertical branch below replaces it with 1,
                    // so only the horizontal layout keeps 2.
                    oShape_1.ShapeFont = 2;
                    // _isProductVertical is read again by every shape on the screen, so all of
                    // them land in the same orientation only while the flag holds one value for
                    // the whole call.
                    if (CommonConstants._isProductVertical)
                    {
                        // Width 251 − 17 = 234 and height 38 − 22 = 16 follow from the two
                        // corners. SetBottomRight comes before SetTopLeft here and in every other
                        // layout branch of this method.
                        oShape_1.SetBottomRight(251, 38);
                        oShape_1.SetTopLeft(17, 22);
                        // The vertical title box spans y 22 to 38, 16 pixels high, against 34
                        // pixels (7 to 41) in the horizontal layout. Font 1 replaces the 2 set
                        // above.
                        oShape_1.ShapeFont = 1;
                    }
                    else
                    {
                        // The horizontal FP5043 title runs nearly the full width, x 15 to 474. Its
                        // bottom edge at y 41 coincides with the first separator rule.
                        oShape_1.SetBottomRight(474, 41);
                        oShape_1.SetTopLeft(15, 7);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    // FP5070 sets font 2 separately in each orientation. The vertical title spans
                    // x 1–465; the horizontal one is shifted right to x 169–633.
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_1.ShapeFont = 2;
                        // Both FP5070 title boxes measure 464 by 39 pixels: 465 − 1 by 54 − 15
                        // vertically, and 633 − 169 by 50 − 11 horizontally. Only their position
                        // changes with orientation.
                        oShape_1.SetBottomRight(465, 54);
                        oShape_1.SetTopLeft(1, 15);
                    }
                    else
                    {
                        oShape_1.ShapeFont = 2;
                        oShape_1.SetBottomRight(633, 50);
                        oShape_1.SetTopLeft(169, 11);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    // FP5121 uses font 2 in both orientations, so it is set once before the
                    // orientation split.
                    oShape_1.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        // The FP5121 title is 448 by 41 pixels in both orientations: 547 − 99 by
                        // 56 − 15 here, and 631 − 183 by 56 − 15 horizontally.
                        oShape_1.SetBottomRight(547, 56);
                        oShape_1.SetTopLeft(99, 15);
                    }
                    else
                    {
                        oShape_1.SetBottomRight(631, 56);
                        oShape_1.SetTopLeft(183, 15);
                    }
                }
                else
                {
                    // Fallback layout for compatible products that pass none of the three panel
                    // checks. Its coordinates are the smallest on the screen; the horizontal title
                    // spans only x 42 to 278 and y 5 to 22.
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_1.ShapeFont = 1;
                        // The fallback title is 236 by 17 pixels in both orientations. It starts
                        // at x 0, y 4 here and at x 42, y 5 horizontally.
                        oShape_1.SetBottomRight(236, 21);
                        oShape_1.SetTopLeft(0, 4);
                    }
                    else
                    {
                        oShape_1.ShapeFont = 1;
                        oShape_1.SetBottomRight(278, 22);
                        oShape_1.SetTopLeft(42, 5);
                    }
                }
            }

            // Text objects call SetTotalSize only once their corners are settled by the layout
            // block. The rules, frames and buttons on this screen never call it.
            oShape_1.SetTotalSize();
            // The title's text is assigned after SetTotalSize, and so are the DHCP and IP label
            // texts. The subnet, gateway, port and range labels assign theirs inside the layout
            // branches, before their SetTotalSize call.
            oShape_1.TextObjectText = "ETHERNET PARAMETERS";
            // Stores the same TEXTOBJECT id already written through the list cast right after Add.
            oShape_1._shapeID = DrawingObjects.TEXTOBJECT;
            // Colour products pass the label to SetColorOfText and use background 26; others use
            // background 15. The same 26/15 pair is applied to every label, dot and entry box on
            // this screen.
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                // Receives the label's own text. Monochrome products skip this call entirely and
                // get only the background value.
                oShape_1.SetColorOfText("ETHERNET PARAMETERS");
                oShape_1.ShapeBgColor = 26;
            }

            else
                oShape_1.ShapeBgColor = 15;
            // Z levels climb roughly in creation order from 1 to 40, but not strictly. The range
            // hint shares 6 with the port label, and the IP frame takes 5, the same as the gateway
            // label.
            oShape_1._shapeZLevel = 1;
            // Draw runs as soon as each shape is finished, so the paint order on chpGraphics
            // follows creation order rather than _shapeZLevel.
            oShape_1.Draw(chpGraphics);

            // The DHCP label follows the title's pattern, except that its border is written inside
            // the colour block rather than before the layout.
            TextObject oShape_2 = new TextObject();
            _screenShapes.Add(oShape_2);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
            oShape_2.ShowHideAnimation = false;
            // Font 0 is kept only by the fallback layout; every FP5043, FP5070 and FP5121 branch
            // below sets 1 or 2.
            oShape_2.ShapeFont = 0;

            // This is the same three-level choice the title uses: compatibility with 4035 or 4057,
            // then the FP5043, FP5070 and FP5121 panel tests in that order, then orientation.
            // Every shape repeats the test in full, so a new layout means touching each shape's
            // block.
            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The vertical FP5043 DHCP label is 55 by 16 pixels at x 12, y 76. Font 1
                        // replaces the 0 set before the layout, as in the horizontal branch.
                        oShape_2.SetBottomRight(67, 92);
                        oShape_2.SetTopLeft(12, 76);
                        oShape_2.ShapeFont = 1;
                    }
                    else
                    {
                        // The DHCP label shares its row with the DHCP button. In horizontal FP5043
                        // the label spans y 49–65 and the button y 43–65.
                        oShape_2.SetBottomRight(76, 65);
                        oShape_2.SetTopLeft(21, 49);
                        oShape_2.ShapeFont = 1;
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The FP5070 DHCP label is 104 by 32 pixels in both orientations. The
                        // vertical one starts at x 4, y 114 and the horizontal one at x 24, y 72.
                        oShape_2.SetBottomRight(108, 146);
                        oShape_2.SetTopLeft(4, 114);
                        oShape_2.ShapeFont = 2;
                    }
                    else
                    {
                        oShape_2.SetBottomRight(128, 104);
                        oShape_2.SetTopLeft(24, 72);
                        oShape_2.ShapeFont = 2;
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    // FP5121 hoists font 2 out of the orientation split, as it does for the title.
                    oShape_2.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        // The FP5121 DHCP label is 130 by 32 pixels in both orientations: 163 − 33
                        // by 158 − 126 here, and 153 − 23 by 120 − 88 horizontally.
                        oShape_2.SetBottomRight(163, 158);
                        oShape_2.SetTopLeft(33, 126);
                    }
                    else
                    {
                        oShape_2.SetBottomRight(153, 120);
                        oShape_2.SetTopLeft(23, 88);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback branches set no font, so this label keeps font 0. The
                        // vertical box is 66 by 16 pixels and the horizontal one 36 by 15.
                        oShape_2.SetBottomRight(74, 47);
                        oShape_2.SetTopLeft(8, 31);
                    }
                    else
                    {
                        oShape_2.SetBottomRight(40, 45);
                        oShape_2.SetTopLeft(4, 30);
                    }
                }
            }

            oShape_2.SetTotalSize();
            oShape_2.TextObjectText = "DHCP";
            oShape_2._shapeID = DrawingObjects.TEXTOBJECT;
            // Both branches give the DHCP label border 0. Only the text colour call and the
            // background value differ between colour and monochrome products.
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                oShape_2.ShapeBorder = 0;
                oShape_2.SetColorOfText("DHCP");
                oShape_2.ShapeBgColor = 26;
            }

            else
            {
                oShape_2.ShapeBorder = 0;
                oShape_2.ShapeBgColor = 15;
            }
            oShape_2._shapeZLevel = 2;
            oShape_2.Draw(chpGraphics);

            // The IP Address label is built like the DHCP label, but on monochrome products its
            // border becomes 1 instead of 0.
            TextObject oShape_3 = new TextObject();
            _screenShapes.Add(oShape_3);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
            oShape_3.ShowHideAnimation = false;
            oShape_3.ShapeFont = 0;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {

                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    // In vertical FP5043 this label (y 121–139) sits above its frame (y 149–172).
                    // The horizontal branch places it beside the frame on the same band.
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_3.SetBottomRight(207, 139);
                        oShape_3.SetTopLeft(83, 121);
                        oShape_3.ShapeFont = 1;
                    }
                    else
                    {
                        // The horizontal FP5043 IP label spans y 78–96, inside the 75–98 band of
                        // the IP frame to its right. It ends at x 137, well before the frame's
                        // left edge at 204.
                        oShape_3.SetBottomRight(137, 96);
                        oShape_3.SetTopLeft(15, 78);
                        oShape_3.ShapeFont = 1;
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The FP5070 IP label is 245 by 33 pixels in both orientations. In
                        // vertical it ends at y 210, above the IP frame that starts at 222.
                        oShape_3.SetBottomRight(361, 210);
                        oShape_3.SetTopLeft(116, 177);
                        oShape_3.ShapeFont = 2;
                    }
                    else
                    {
                        oShape_3.SetBottomRight(263, 160);
                        oShape_3.SetTopLeft(18, 127);
                        oShape_3.ShapeFont = 2;
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_3.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        // The FP5121 IP label is 247 by 41 pixels in both orientations: 413 − 166
                        // by 262 − 221 here, and 261 − 14 by 204 − 163 horizontally.
                        oShape_3.SetBottomRight(413, 262);
                        oShape_3.SetTopLeft(166, 221);
                    }
                    else
                    {
                        oShape_3.SetBottomRight(261, 204);
                        oShape_3.SetTopLeft(14, 163);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_3.SetBottomRight(148, 76);
                        oShape_3.SetTopLeft(82, 60);
                    }
                    else
                    {
                        // The horizontal fallback IP label is 61 by 8 pixels (x 4–65, y 65–73),
                        // against 66 by 16 in vertical.
                        oShape_3.SetBottomRight(65, 73);
                        oShape_3.SetTopLeft(4, 65);
                    }
                }
            }

            oShape_3.SetTotalSize();
            oShape_3.TextObjectText = "IP Address";
            oShape_3._shapeID = DrawingObjects.TEXTOBJECT;
            // Colour products set border 0 and call SetColorOfText. Monochrome ones set border 1
            // and skip the colour call. Both paths set the matching background.
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                oShape_3.ShapeBorder = 0;
                oShape_3.SetColorOfText("IP Address");
                oShape_3.ShapeBgColor = 26;
            }
            else
            {
                // On monochrome products the IP, subnet, gateway, port and range labels get border
                // 1, while the title, DHCP label and dots keep 0. Colour products use 0 for all of
                // them.
                oShape_3.ShapeBorder = 1;
                oShape_3.ShapeBgColor = 15;
            }
            oShape_3._shapeZLevel = 3;
            oShape_3.Draw(chpGraphics);

            // The Subnet Mask label starts with font 0, which the fallback layout keeps because
            // its branches set no font.
            TextObject oShape_4 = new TextObject();
            _screenShapes.Add(oShape_4);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
            oShape_4.ShowHideAnimation = false;
            oShape_4.ShapeFont = 0;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // This label's text is set only inside the layout branches, while the
                        // title, DHCP and IP labels set theirs after the branches. A product
                        // compatible with neither 4035 nor 4057 gets no text for this label here.
                        oShape_4.TextObjectText = "Subnet Mask";
                        // In vertical FP5043 the label sits at y 195–211, above its frame at y
                        // 224–247.
                        oShape_4.SetBottomRight(210, 211);
                        oShape_4.SetTopLeft(75, 195);
                        oShape_4.ShapeFont = 1;
                    }
                    else
                    {
                        oShape_4.TextObjectText = "Subnet Mask";
                        // In horizontal FP5043 the label band, y 112–128, matches the subnet
                        // boxes' band exactly, so the label and the boxes occupy the same rows.
                        oShape_4.SetBottomRight(148, 128);
                        oShape_4.SetTopLeft(13, 112);
                        oShape_4.ShapeFont = 1;
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_4.TextObjectText = "Subnet Mask";
                        // The FP5070 subnet label is 270 by 35 pixels in both orientations: 369 −
                        // 99 by 326 − 291, and 287 − 17 by 218 − 183.
                        oShape_4.SetBottomRight(369, 326);
                        oShape_4.SetTopLeft(99, 291);
                        oShape_4.ShapeFont = 2;
                    }
                    else
                    {
                        oShape_4.TextObjectText = "Subnet Mask";
                        oShape_4.SetBottomRight(287, 218);
                        oShape_4.SetTopLeft(17, 183);
                        oShape_4.ShapeFont = 2;
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    // FP5121 sets the font and text once for both orientations. The label is 270
                    // by 36 pixels in each.
                    oShape_4.ShapeFont = 2;
                    oShape_4.TextObjectText = "Subnet Mask";
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_4.SetBottomRight(426, 385);
                        oShape_4.SetTopLeft(156, 349);
                    }
                    else
                    {
                        oShape_4.SetBottomRight(280, 279);
                        oShape_4.SetTopLeft(10, 243);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback label is 66 by 11 pixels at x 87, y 109 in vertical, and 67
                        // by 11 at x 4, y 96 in horizontal.
                        oShape_4.TextObjectText = "Subnet Mask";
                        oShape_4.SetBottomRight(153, 120);
                        oShape_4.SetTopLeft(87, 109);
                    }
                    else
                    {
                        oShape_4.TextObjectText = "Subnet Mask";
                        oShape_4.SetBottomRight(71, 107);
                        oShape_4.SetTopLeft(4, 96);
                    }
                }
            }


            // Here the text is already in place when SetTotalSize runs, because this label sets it
            // inside the layout branches.
            oShape_4.SetTotalSize();
            oShape_4._shapeID = DrawingObjects.TEXTOBJECT;
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                // Only product ids 5713 and 5711 pass the full "Subnet Mask" to SetColorOfText;
                // every other colour product passes "Subnet". TextObjectText itself is "Subnet
                // Mask" in every layout branch above.
                if (piProductId == 5713 || piProductId == 5711)
                    oShape_4.SetColorOfText("Subnet Mask");
                else
                    oShape_4.SetColorOfText("Subnet");
                oShape_4.ShapeBorder = 0;
                oShape_4.ShapeBgColor = 26;
            }

            else
            {
                oShape_4.ShapeBorder = 1;
                oShape_4.ShapeBgColor = 15;
            }
            oShape_4._shapeZLevel = 4;
            oShape_4.Draw(chpGraphics);


            // The Default Gateway label is built the same way as the subnet label. Its text is set
            // only inside the layout branches, and the fallback keeps font 0.
            TextObject oShape_5 = new TextObject();
            _screenShapes.Add(oShape_5);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
            oShape_5.ShowHideAnimation = false;
            oShape_5.ShapeFont = 0;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_5.TextObjectText = "Default Gateway";
                        // In vertical FP5043 the label is 185 by 16 pixels at x 45, y 273, above
                        // the gateway frame at y 299–322.
                        oShape_5.SetBottomRight(230, 289);
                        oShape_5.SetTopLeft(45, 273);
                        oShape_5.ShapeFont = 1;
                    }
                    else
                    {
                        oShape_5.TextObjectText = "Default Gateway";
                        // In horizontal FP5043 the label spans y 144–160, one pixel above the main
                        // gateway box band of y 145–161. It ends at x 198, before the frame at
                        // 204.
                        oShape_5.SetBottomRight(198, 160);
                        oShape_5.SetTopLeft(13, 144);
                        oShape_5.ShapeFont = 1;
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_5.TextObjectText = "Default Gateway";
                        // The FP5070 gateway label is 367 by 35 pixels in both orientations.
                        oShape_5.SetBottomRight(425, 450);
                        oShape_5.SetTopLeft(58, 415);
                        oShape_5.ShapeFont = 2;
                    }
                    else
                    {
                        oShape_5.TextObjectText = "Default Gateway";
                        oShape_5.SetBottomRight(387, 274);
                        oShape_5.SetTopLeft(20, 239);
                        oShape_5.ShapeFont = 2;
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    // FP5121 sets the font and text once. The label is 365 pixels wide in both
                    // orientations, but 47 pixels high in vertical (y 462–509) against 42 in
                    // horizontal (y 317–359).
                    oShape_5.ShapeFont = 2;
                    oShape_5.TextObjectText = "Default Gateway";
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_5.SetBottomRight(481, 509);
                        oShape_5.SetTopLeft(116, 462);
                    }
                    else
                    {
                        oShape_5.SetBottomRight(373, 359);
                        oShape_5.SetTopLeft(8, 317);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback label is 92 by 17 pixels at x 74, y 159 in vertical, and 93
                        // by 17 at x 4, y 126 in horizontal.
                        oShape_5.TextObjectText = "Default Gateway";
                        oShape_5.SetBottomRight(166, 176);
                        oShape_5.SetTopLeft(74, 159);
                    }
                    else
                    {
                        oShape_5.TextObjectText = "Default Gateway";
                        oShape_5.SetBottomRight(97, 143);
                        oShape_5.SetTopLeft(4, 126);
                    }
                }
            }

            oShape_5.SetTotalSize();
            oShape_5._shapeID = DrawingObjects.TEXTOBJECT;
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                if (piProductId == 5713 || piProductId == 5711)
                    oShape_5.SetColorOfText("Default Gateway");
                else
                    oShape_5.SetColorOfText("Default Gateway");
                oShape_5.ShapeBorder = 0;
                oShape_5.ShapeBgColor = 26;
            }

            else
            {
                oShape_5.ShapeBorder = 1;
                oShape_5.ShapeBgColor = 15;
            }
            oShape_5._shapeZLevel = 5;
            oShape_5.Draw(chpGraphics);


            
            // The Download Port label. Like the two labels before it, its text is assigned only
            // inside the layout branches, and the fallback keeps font 0.
            TextObject oShape_6 = new TextObject();
            _screenShapes.Add(oShape_6);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
            oShape_6.ShowHideAnimation = false;
            oShape_6.ShapeFont = 0;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_6.TextObjectText = "Download Port";
                        // In vertical FP5043 the label is 160 by 19 pixels at y 337–356, above the
                        // port box at y 367–387.
                        oShape_6.SetBottomRight(213, 356);
                        oShape_6.SetTopLeft(53, 337);
                        oShape_6.ShapeFont = 1;
                    }
                    else
                    {
                        oShape_6.TextObjectText = "Download Port";
                        // In horizontal FP5043 the label spans y 178–197, beside the port box at y
                        // 175–195. It ends at x 175, before the box starts at 205.
                        oShape_6.SetBottomRight(175, 197);
                        oShape_6.SetTopLeft(15, 178);
                        oShape_6.ShapeFont = 1;
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_6.TextObjectText = "Download Port";
                        // The FP5070 port label is 321 by 38 pixels in both orientations.
                        oShape_6.SetBottomRight(389, 570);
                        oShape_6.SetTopLeft(68, 532);
                        oShape_6.ShapeFont = 2;
                    }
                    else
                    {
                        oShape_6.TextObjectText = "Download Port";
                        oShape_6.SetBottomRight(345, 334);
                        oShape_6.SetTopLeft(24, 296);
                        oShape_6.ShapeFont = 2;
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    // FP5121 sets the font and text once. The label is 329 by 34 pixels in both
                    // orientations.
                    oShape_6.ShapeFont = 2;
                    oShape_6.TextObjectText = "Download Port";
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_6.SetBottomRight(469, 631);
                        oShape_6.SetTopLeft(140, 597);
                    }
                    else
                    {
                        oShape_6.SetBottomRight(339, 423);
                        oShape_6.SetTopLeft(10, 389);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback label is 88 by 12 pixels in both orientations: at x 76, y
                        // 217 in vertical and at x 4, y 160 in horizontal.
                        oShape_6.TextObjectText = "Download Port";
                        oShape_6.SetBottomRight(164, 229);
                        oShape_6.SetTopLeft(76, 217);
                    }
                    else
                    {
                        oShape_6.TextObjectText = "Download Port";
                        oShape_6.SetBottomRight(92, 172);
                        oShape_6.SetTopLeft(4, 160);
                    }
                }
            }

            oShape_6.SetTotalSize();
            oShape_6._shapeID = DrawingObjects.TEXTOBJECT;
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                if (piProductId == 5713 || piProductId == 5711)
                    oShape_6.SetColorOfText("Download Port");
                else
                    oShape_6.SetColorOfText("Download Port");
                oShape_6.ShapeBorder = 0;
                oShape_6.ShapeBgColor = 26;
            }

            else
            {
                oShape_6.ShapeBorder = 1;
                oShape_6.ShapeBgColor = 15;
            }
            oShape_6._shapeZLevel = 6;
            oShape_6.Draw(chpGraphics);

            // The range hint label beside the port box. Its text, like the port label's, is set
            // only inside the layout branches.
            TextObject oShape_7 = new TextObject();
            _screenShapes.Add(oShape_7);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
            oShape_7.ShowHideAnimation = false;
            oShape_7.ShapeFont = 0;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // Range hint for the port box, placed to its right on the same row. In
                        // horizontal FP5043 the box spans x 205–269 and the hint x 275–435; in
                        // vertical the box spans x 19–83 and the hint x 106–266.
                        oShape_7.TextObjectText = "(1024-65535)";
                        oShape_7.SetBottomRight(266, 390);
                        oShape_7.SetTopLeft(106, 371);
                        oShape_7.ShapeFont = 1;
                    }
                    else
                    {
                        oShape_7.TextObjectText = "(1024-65535)";
                        oShape_7.SetBottomRight(435, 196);
                        oShape_7.SetTopLeft(275, 177);
                        oShape_7.ShapeFont = 1;
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_7.TextObjectText = "(1024-65535)";
                        // In vertical FP5070 the hint spans x 174–467, y 592–630, beside the port
                        // box at x 26–150, y 583–619.
                        oShape_7.SetBottomRight(467, 630);
                        oShape_7.SetTopLeft(174, 592);
                        oShape_7.ShapeFont = 2;
                    }
                    else
                    {
                        oShape_7.TextObjectText = "(1024-65535)";
                        oShape_7.SetBottomRight(795, 332);
                        oShape_7.SetTopLeft(502, 294);
                        oShape_7.ShapeFont = 2;
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_7.ShapeFont = 2;
                    oShape_7.TextObjectText = "(1024-65535)";
                    // The FP5121 hint is 293 by 34 pixels in both orientations. In horizontal it
                    // starts at x 502, four pixels to the right of the port box, which ends at
                    // 498.
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_7.SetBottomRight(559, 679);
                        oShape_7.SetTopLeft(266, 645);
                    }
                    else
                    {
                        oShape_7.SetBottomRight(795, 425);
                        oShape_7.SetTopLeft(502, 391);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback hint is 88 by 12 pixels. In horizontal it spans x 175–263,
                        // to the right of the port box at x 102–166; in vertical it spans x
                        // 144–232, to the right of the box at x 42–106.
                        oShape_7.TextObjectText = "(1024-65535)";
                        oShape_7.SetBottomRight(232, 256);
                        oShape_7.SetTopLeft(144, 244);
                    }
                    else
                    {
                        oShape_7.TextObjectText = "(1024-65535)";
                        oShape_7.SetBottomRight(263, 173);
                        oShape_7.SetTopLeft(175, 161);
                    }
                }
            }


            oShape_7.SetTotalSize();
            oShape_7._shapeID = DrawingObjects.TEXTOBJECT;
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                if (piProductId == 5713 || piProductId == 5711)
                    oShape_7.SetColorOfText("(1024-65535)");
                else
                    oShape_7.SetColorOfText("(1024-65535)");
                oShape_7.ShapeBorder = 0;
                oShape_7.ShapeBgColor = 26;
            }

            else
            {
                oShape_7.ShapeBorder = 1;
                oShape_7.ShapeBgColor = 15;
            }
            oShape_7._shapeZLevel = 6;
            oShape_7.Draw(chpGraphics);


            // Both ends of each separator share one y value, so every separator is a horizontal
            // rule. In the horizontal FP5043 layout the six rules sit at y 41, 70, 103, 136, 171
            // and 200, each just below one row: title, DHCP, IP, subnet, gateway and port.
            Line oShape_9 = new Line();
            // Rules are appended to the same list but skip the list cast. Their _shapeID is set
            // directly on the variable below.
            _screenShapes.Add(oShape_9);

            oShape_9._shapeID = DrawingObjects.LINE;
            // All three animation flags are switched off on every rule, while the text objects
            // switch off only ShowHideAnimation.
            oShape_9.ColorAnimation = false;
            oShape_9.FlashAnimation = false;
            oShape_9.ShowHideAnimation = false;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {               
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The vertical FP5043 rules sit at y 60, 105, 182, 258, 331 and 399. This
                        // first one spans x 1–273, below the title box that ends at y 38.
                        oShape_9.SetBottomRight(273, 60);
                        oShape_9.SetTopLeft(1, 60);
                    }
                    else
                    {
                        oShape_9.SetBottomRight(462, 41);
                        oShape_9.SetTopLeft(11, 41);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The FP5070 rules run at y 82, 165, 277, 398, 517 and 645 in vertical,
                        // and at y 60, 115, 175, 230, 283 and 337 in horizontal. The vertical
                        // title ends at y 54.
                        oShape_9.SetBottomRight(478, 82);
                        oShape_9.SetTopLeft(3, 82);
                    }
                    else
                    {
                        oShape_9.SetBottomRight(778, 60);
                        oShape_9.SetTopLeft(27, 60);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // FP5121 puts this first rule at y 70 in both orientations, 14 pixels
                        // below the title box that ends at 56. Both orientations start at x 12;
                        // only the right end differs, 596 against 788.
                        oShape_9.SetBottomRight(596, 70);
                        oShape_9.SetTopLeft(12, 70);
                    }
                    else
                    {
                        oShape_9.SetBottomRight(788, 70);
                        oShape_9.SetTopLeft(12, 70);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback places this rule at y 24 in both orientations, just below
                        // titles that end at y 21 and 22. The vertical rule is 236 pixels long and
                        // the horizontal one 320.
                        oShape_9.SetBottomRight(236, 24);
                        oShape_9.SetTopLeft(0, 24);
                    }
                    else
                    {
                        oShape_9.SetBottomRight(320, 24);
                        oShape_9.SetTopLeft(0, 24);
                    }
                }
            }
                
            oShape_9._shapeZLevel = 7;
            oShape_9.Draw(chpGraphics);


            // Rule under the DHCP row. In horizontal FP5043 the DHCP label ends at y 65 and the
            // rule sits at 70.
            Line oShape_10 = new Line();
            _screenShapes.Add(oShape_10);

            oShape_10._shapeID = DrawingObjects.LINE;
            oShape_10.ColorAnimation = false;
            oShape_10.FlashAnimation = false;
            oShape_10.ShowHideAnimation = false;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5043 this rule sits at y 105, below the DHCP button that
                        // ends at y 93.
                        oShape_10.SetBottomRight(268, 105);
                        oShape_10.SetTopLeft(0, 105);
                    }
                    else
                    {
                        oShape_10.SetBottomRight(462, 70);
                        oShape_10.SetTopLeft(11, 70);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In FP5070 this rule sits at y 165 in vertical, below the DHCP button
                        // that ends at 149, and at y 115 in horizontal, below the button that ends
                        // at 109.
                        oShape_10.SetBottomRight(478, 165);
                        oShape_10.SetTopLeft(3, 165);
                    }
                    else
                    {
                        oShape_10.SetBottomRight(778, 115);
                        oShape_10.SetTopLeft(27, 115);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In FP5121 this rule sits at y 182 in vertical, below the button that
                        // ends at 168, and at y 144 in horizontal, below the button that ends at
                        // 134.
                        oShape_10.SetBottomRight(598, 182);
                        oShape_10.SetTopLeft(2, 182);
                    }
                    else
                    {
                        oShape_10.SetBottomRight(788, 144);
                        oShape_10.SetTopLeft(12, 144);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback places this rule at y 52 in both orientations, below the
                        // DHCP button, which ends at y 48 in both.
                        oShape_10.SetBottomRight(239, 52);
                        oShape_10.SetTopLeft(0, 52);
                    }
                    else
                    {
                        oShape_10.SetBottomRight(320, 52);
                        oShape_10.SetTopLeft(0, 52);
                    }
                }
            }
            
            oShape_10._shapeZLevel = 8;
            oShape_10.Draw(chpGraphics);


            // Rule under the IP row. In horizontal FP5043 the IP frame ends at y 98 and the rule
            // sits at 103.
            Line oShape_11 = new Line();
            _screenShapes.Add(oShape_11);

            oShape_11._shapeID = DrawingObjects.LINE;
            oShape_11.ColorAnimation = false;
            oShape_11.FlashAnimation = false;
            oShape_11.ShowHideAnimation = false;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5043 this rule sits at y 182, ten pixels below the IP
                        // frame that ends at 172.
                        oShape_11.SetBottomRight(272, 182);
                        oShape_11.SetTopLeft(0, 182);
                    }
                    else
                    {
                        oShape_11.SetBottomRight(462, 103);
                        oShape_11.SetTopLeft(11, 103);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In FP5070 this rule sits at y 277 in vertical, under the IP frame that
                        // ends at 265, and at y 175 in horizontal, under the frame that ends at
                        // 165.
                        oShape_11.SetBottomRight(474, 277);
                        oShape_11.SetTopLeft(3, 277);
                    }
                    else
                    {
                        oShape_11.SetBottomRight(778, 175);
                        oShape_11.SetTopLeft(27, 175);
                    }
                }

                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In FP5121 this rule sits at y 330 in vertical, under the IP frame that
                        // ends at 323, and at y 221 in horizontal, under the frame that ends at
                        // 214.
                        oShape_11.SetBottomRight(600, 330);
                        oShape_11.SetTopLeft(2, 330);
                    }
                    else
                    {
                        oShape_11.SetBottomRight(788, 221);
                        oShape_11.SetTopLeft(12, 221);
                    }
                }

                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback places this rule at y 104 in vertical, under the IP frame
                        // that ends at 101, and at y 84 in horizontal, under the frame that ends
                        // at 80.
                        oShape_11.SetBottomRight(238, 104);
                        oShape_11.SetTopLeft(0, 104);
                    }
                    else
                    {
                        oShape_11.SetBottomRight(320, 84);
                        oShape_11.SetTopLeft(0, 84);
                    }
                }
            }

            oShape_11._shapeZLevel = 9;
            oShape_11.Draw(chpGraphics);


            // Rule under the subnet row. In horizontal FP5043 the subnet frame ends at y 130 and
            // the rule sits at 136.
            Line oShape_12 = new Line();
            _screenShapes.Add(oShape_12);

            oShape_12._shapeID = DrawingObjects.LINE;
            oShape_12.ColorAnimation = false;
            oShape_12.FlashAnimation = false;
            oShape_12.ShowHideAnimation = false;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5043 this rule sits at y 258, under the subnet frame that
                        // ends at 247.
                        oShape_12.SetBottomRight(271, 258);
                        oShape_12.SetTopLeft(0, 258);
                    }
                    else
                    {
                        oShape_12.SetBottomRight(462, 136);
                        oShape_12.SetTopLeft(11, 136);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In FP5070 this rule sits at y 398 in vertical, where the subnet frame
                        // ends at 389, and at y 230 in horizontal, where the frame ends at 223.
                        oShape_12.SetBottomRight(480, 398);
                        oShape_12.SetTopLeft(5, 398);
                    }
                    else
                    {
                        oShape_12.SetBottomRight(778, 230);
                        oShape_12.SetTopLeft(27, 230);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In FP5121 this rule sits at y 458 in vertical, where the subnet frame
                        // ends at 451, and at y 297 in horizontal, where the frame ends at 288.
                        oShape_12.SetBottomRight(598, 458);
                        oShape_12.SetTopLeft(0, 458);
                    }
                    else
                    {
                        oShape_12.SetBottomRight(788, 297);
                        oShape_12.SetTopLeft(12, 297);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback places this rule at y 210 in vertical, where the subnet
                        // frame ends at 150, and at y 117 in horizontal, where the frame ends at
                        // 112.
                        oShape_12.SetBottomRight(241, 210);
                        oShape_12.SetTopLeft(0, 210);
                    }
                    else
                    {
                        oShape_12.SetBottomRight(319, 117);
                        oShape_12.SetTopLeft(0, 117);
                    }
                }
            }            

            oShape_12._shapeZLevel = 10;
            oShape_12.Draw(chpGraphics);


            // Rule under the gateway row. In horizontal FP5043 the gateway frame ends at y 163 and
            // the rule sits at 171.
            Line oShape_14 = new Line();
            _screenShapes.Add(oShape_14);

            oShape_14._shapeID = DrawingObjects.LINE;
            oShape_14.ColorAnimation = false;
            oShape_14.FlashAnimation = false;
            oShape_14.ShowHideAnimation = false;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5043 this rule sits at y 331, under the gateway frame that
                        // ends at 322.
                        oShape_14.SetBottomRight(271, 331);
                        oShape_14.SetTopLeft(0, 331);
                    }
                    else
                    {
                        oShape_14.SetBottomRight(462, 171);
                        oShape_14.SetTopLeft(11, 171);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In FP5070 this rule sits at y 517 in vertical, where the gateway frame
                        // ends at 507, and at y 283 in horizontal, where the frame ends at 277.
                        oShape_14.SetBottomRight(476, 517);
                        oShape_14.SetTopLeft(1, 517);
                    }
                    else
                    {
                        oShape_14.SetBottomRight(778, 283);
                        oShape_14.SetTopLeft(27, 283);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In FP5121 this rule sits at y 586 in vertical, where the gateway frame
                        // ends at 579, and at y 375 in horizontal, where the frame ends at 363.
                        oShape_14.SetBottomRight(602, 586);
                        oShape_14.SetTopLeft(0, 586);
                    }
                    else
                    {
                        oShape_14.SetBottomRight(788, 375);
                        oShape_14.SetTopLeft(12, 375);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback places this rule at y 262 in vertical, where the gateway
                        // frame ends at 204, and at y 150 in horizontal, where the frame ends at
                        // 145.
                        oShape_14.SetBottomRight(240, 262);
                        oShape_14.SetTopLeft(0, 262);
                    }
                    else
                    {
                        oShape_14.SetBottomRight(319, 150);
                        oShape_14.SetTopLeft(0, 150);
                    }
                }
            }   

            oShape_14._shapeZLevel = 11;
            oShape_14.Draw(chpGraphics);


            // Rule under the port row. In horizontal FP5043 the port box ends at y 195 and the
            // rule sits at 200, above the status message at 207.
            Line oShape_15 = new Line();
            _screenShapes.Add(oShape_15);

            oShape_15._shapeID = DrawingObjects.LINE;
            oShape_15.ColorAnimation = false;
            oShape_15.FlashAnimation = false;
            oShape_15.ShowHideAnimation = false;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5043 this rule sits at y 399, under the port box that ends
                        // at 387 and above the message display that starts at 413.
                        oShape_15.SetBottomRight(273, 399);
                        oShape_15.SetTopLeft(0, 399);
                    }
                    else
                    {
                        oShape_15.SetBottomRight(462, 200);
                        oShape_15.SetTopLeft(11, 200);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In FP5070 this rule sits at y 645 in vertical, between the port box that
                        // ends at 619 and the message at 683. In horizontal it sits at y 337,
                        // between the box that ends at 327 and the message at 369.
                        oShape_15.SetBottomRight(480, 645);
                        oShape_15.SetTopLeft(1, 645);
                    }
                    else
                    {
                        oShape_15.SetBottomRight(784, 337);
                        oShape_15.SetTopLeft(33, 337);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In FP5121 this rule sits at y 682 in vertical, between the port box that
                        // ends at 672 and the message at 704. In horizontal it sits at y 440,
                        // between the box that ends at 423 and the message at 480.
                        oShape_15.SetBottomRight(600, 682);
                        oShape_15.SetTopLeft(2, 682);
                    }
                    else
                    {
                        oShape_15.SetBottomRight(788, 440);
                        oShape_15.SetTopLeft(12, 440);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_15.SetBottomRight(239, 154);
                        oShape_15.SetTopLeft(0, 154);
                    }
                    else
                    {
                        // In the horizontal fallback this rule sits at y 180, between the port box
                        // that ends at 175 and the message that starts at 191.
                        oShape_15.SetBottomRight(319, 180);
                        oShape_15.SetTopLeft(0, 180);
                    }
                }
            }
                

            oShape_15._shapeZLevel = 12;
            oShape_15.Draw(chpGraphics);


            //For Bitbutton
            BitWizard oShape_16 = new BitWizard();
            // _screenShapes[Count - 1] is the object just added, so the cast writes the same
            // _shapeID field that is assigned again directly below.
            _screenShapes.Add(oShape_16);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
            // Runs before the assignments below, so the ShapeName, Simulation and FBTag values
            // written after it are the ones that remain.
            oShape_16.SetDefaultProperties();

            oShape_16.ShapeName = "Bit Button";
            oShape_16.Simulation = "On";
            // FBTag is true only on the DHCP button. Confirm and Exit set it false and get no tag
            // ID here.
            oShape_16.FBTag = true;


            oShape_16._shapeID = DrawingObjects.BITBUTTON;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5043 the button spans x 139–259, y 71–93, to the right of
                        // the DHCP label at x 12–67, y 76–92.
                        oShape_16.SetBottomRight(259, 93);
                        oShape_16.SetTopLeft(139, 71);
                    }
                    else
                    {
                        // The horizontal FP5043 DHCP button is 120 by 22 pixels at x 202–322, y
                        // 43–65, the same size as the vertical one.
                        oShape_16.SetBottomRight(322, 65);
                        oShape_16.SetTopLeft(202, 43);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The FP5070 DHCP button is 190 by 45 pixels (x 272–462, y 104–149 in
                        // vertical).
                        oShape_16.SetBottomRight(462, 149);
                        oShape_16.SetTopLeft(272, 104);
                    }
                    else
                    {
                        // The horizontal FP5070 button spans x 402–592, y 64–109, the same 190 by
                        // 45 size as in vertical.
                        oShape_16.SetBottomRight(592, 109);
                        oShape_16.SetTopLeft(402, 64);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The FP5121 DHCP button is 224 by 56 pixels in both orientations.
                        oShape_16.SetBottomRight(593, 168);
                        oShape_16.SetTopLeft(369, 112);
                    }
                    else
                    {
                        oShape_16.SetBottomRight(597, 134);
                        oShape_16.SetTopLeft(373, 78);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback places the button at the same corners in both orientations,
                        // x 102–222, y 26–48. That is 120 by 22 pixels, like FP5043.
                        oShape_16.SetBottomRight(222, 48);
                        oShape_16.SetTopLeft(102, 26);
                    }
                    else
                    {
                        oShape_16.SetBottomRight(222, 48);
                        oShape_16.SetTopLeft(102, 26);
                    }
                }
            }
                

            // The DHCP button's lookup passes 49 where the entry boxes pass 50. Direct and
            // indirect tag IDs both get the one returned _TagTagID through the chained assignment.
            oShape_16.ShapeDirectAddressTagID = oShape_16.ShapeIdirectAddressTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, "S00058", 49, 0, 0)._TagTagID;
            // OnTextBorderStyle and ButtonStyle are assigned before SetBitButtonValuesForBeeper
            // runs. Confirm and Exit keep the same order with their own values call.
            oShape_16.OnTextBorderStyle = RectBorderStyle.Raised;
            oShape_16.ButtonStyle = 0;
            // Only the DHCP button goes through SetBitButtonValuesForBeeper with "DHCP Enable";
            // Confirm and Exit use SetBitButtonValues. ButtonStyle is 0 here and 2 on those two.
            oShape_16.SetBitButtonValuesForBeeper("DHCP Enable", piProductId);
            // Black fill is given to all three buttons on this screen, each time after its values
            // call.
            oShape_16.SetFillColor(Color.Black);
            oShape_16.LblPosition = (byte)(RectBorderStyle.Unsunk);
            // LanguageIndex 0 is set on all three buttons, just before their z level.
            oShape_16.LanguageIndex = 0;
            oShape_16._shapeZLevel = 13;
            oShape_16.Draw(chpGraphics);


            //For Rectangle
            Rectangle oShape_17 = new Rectangle();
            // The three frames use the list cast for _shapeID. Apart from their corners, their
            // only setup is the single SetRectangleValues call after the layout block.
            _screenShapes.Add(oShape_17);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.RECTANGLE;

            // Frame around the four IP octet boxes. In the horizontal FP5043 layout it spans x
            // 204–418, y 75–98, around boxes running from x 208 to 413 at y 80–96. Moving the
            // boxes means moving this frame with them.
            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5043 the frame spans x 28–242, y 149–172, around boxes at
                        // x 32–237, y 154–170.
                        oShape_17.SetBottomRight(242, 172);
                        oShape_17.SetTopLeft(28, 149);
                    }
                    else
                    {
                        oShape_17.SetBottomRight(418, 98);
                        oShape_17.SetTopLeft(204, 75);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5070 the frame spans x 58–436, y 222–265, around boxes at
                        // x 64–427, y 229–261.
                        oShape_17.SetBottomRight(436, 265);
                        oShape_17.SetTopLeft(58, 222);
                    }
                    else
                    {
                        // In horizontal FP5070 the frame spans x 406–784, y 122–165, around boxes
                        // at x 412–775, y 129–161.
                        oShape_17.SetBottomRight(784, 165);
                        oShape_17.SetTopLeft(406, 122);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The FP5121 vertical frame spans x 91–512, y 259–323, around IP boxes at
                        // x 112–508, y 286–318.
                        oShape_17.SetBottomRight(512, 323);
                        oShape_17.SetTopLeft(91, 259);
                    }
                    else
                    {
                        // In horizontal FP5121 the frame spans x 377–788, y 157–214, around boxes
                        // at x 386–782, y 172–204.
                        oShape_17.SetBottomRight(788, 214);
                        oShape_17.SetTopLeft(377, 157);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In the vertical fallback the frame spans x 13–227, y 78–101, around
                        // boxes at x 21–222, y 82–98.
                        oShape_17.SetBottomRight(227, 101);
                        oShape_17.SetTopLeft(13, 78);
                    }
                    else
                    {
                        // In the horizontal fallback the frame spans x 102–316, y 57–80, around
                        // boxes at x 106–311, y 61–77.
                        oShape_17.SetBottomRight(316, 80);
                        oShape_17.SetTopLeft(102, 57);
                    }
                }
            }
                

            // Takes the product id alongside the screen number. The other two frames make the same
            // call with the same two arguments.
            oShape_17.SetRectangleValues(piProductId, piScreenNo);
            oShape_17._shapeZLevel = 5;
            oShape_17.Draw(chpGraphics);

            // Frame for the subnet boxes. In horizontal FP5043 it spans y 107–130 around boxes at
            // y 112–128, and x 204–418 around boxes from 207 to 411.
            Rectangle oShape_18 = new Rectangle();
            _screenShapes.Add(oShape_18);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.RECTANGLE;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5043 the frame spans x 30–244, y 224–247, around boxes at
                        // x 33–237, y 229–245.
                        oShape_18.SetBottomRight(244, 247);
                        oShape_18.SetTopLeft(30, 224);
                    }
                    else
                    {
                        oShape_18.SetBottomRight(418, 130);
                        oShape_18.SetTopLeft(204, 107);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5070 the frame spans x 50–428, y 346–389, around boxes at
                        // x 56–419, y 353–385.
                        oShape_18.SetBottomRight(428, 389);
                        oShape_18.SetTopLeft(50, 346);
                    }
                    else
                    {
                        // In horizontal FP5070 the frame keeps the IP frame's x span, 406–784, and
                        // moves to y 180–223, around boxes at y 187–219.
                        oShape_18.SetBottomRight(784, 223);
                        oShape_18.SetTopLeft(406, 180);
                    }
                }

                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5121 the frame spans x 95–506, y 394–451, around boxes at
                        // x 104–486, y 410–442.
                        oShape_18.SetBottomRight(506, 451);
                        oShape_18.SetTopLeft(95, 394);
                    }
                    else
                    {
                        // In horizontal FP5121 the frame spans x 377–788, y 231–288, around boxes
                        // at x 385–782, y 245–277.
                        oShape_18.SetBottomRight(788, 288);
                        oShape_18.SetTopLeft(377, 231);
                    }
                }

                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In the vertical fallback the frame spans x 13–227, y 127–150, around
                        // boxes at x 17–221, y 131–147.
                        oShape_18.SetBottomRight(227, 150);
                        oShape_18.SetTopLeft(13, 127);
                    }
                    else
                    {
                        // In the horizontal fallback the frame spans x 102–316, y 89–112, around
                        // boxes at x 106–310, y 93–109.
                        oShape_18.SetBottomRight(316, 112);
                        oShape_18.SetTopLeft(102, 89);
                    }
                }
            }               

            // This is the same call with the same arguments as for the IP frame. The z level set
            // next, 14, is far above the IP frame's 5.
            oShape_18.SetRectangleValues(piProductId, piScreenNo);
            oShape_18._shapeZLevel = 14;
            oShape_18.Draw(chpGraphics);

            // Frame for the gateway boxes. In horizontal FP5043 it spans y 140–163 around boxes at
            // y 145–161, and x 204–418 around boxes from 206 to 410.
            Rectangle oShape_19 = new Rectangle();
            _screenShapes.Add(oShape_19);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.RECTANGLE;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5043 the frame spans x 28–242, y 299–322, around boxes at
                        // x 30–234, y 304–321.
                        oShape_19.SetBottomRight(242, 322);
                        oShape_19.SetTopLeft(28, 299);
                    }
                    else
                    {
                        oShape_19.SetBottomRight(418, 163);
                        oShape_19.SetTopLeft(204, 140);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5070 the frame spans x 50–428, y 464–507, around boxes at
                        // x 56–419, y 471–503.
                        oShape_19.SetBottomRight(428, 507);
                        oShape_19.SetTopLeft(50, 464);
                    }
                    else
                    {
                        // In horizontal FP5070 the frame spans x 406–784, y 234–277, around boxes
                        // at y 241–273.
                        oShape_19.SetBottomRight(784, 277);
                        oShape_19.SetTopLeft(406, 234);
                    }
                }

                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5121 the frame spans x 91–502, y 522–579, around boxes at
                        // x 100–472, y 536–568.
                        oShape_19.SetBottomRight(502, 579);
                        oShape_19.SetTopLeft(91, 522);
                    }
                    else
                    {
                        // In horizontal FP5121 the frame spans x 377–788, y 306–363, around boxes
                        // at x 386–782, y 320–352.
                        oShape_19.SetBottomRight(788, 363);
                        oShape_19.SetTopLeft(377, 306);
                    }
                }

                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In the vertical fallback the frame spans x 16–230, y 181–204, around
                        // boxes at x 20–224, y 185–201.
                        oShape_19.SetBottomRight(230, 204);
                        oShape_19.SetTopLeft(16, 181);
                    }
                    else
                    {
                        // In the horizontal fallback the frame spans x 102–316, y 122–145, around
                        // boxes at x 106–310, y 126–142.
                        oShape_19.SetBottomRight(316, 145);
                        oShape_19.SetTopLeft(102, 122);
                    }
                }
            }               

            oShape_19.SetRectangleValues(piProductId, piScreenNo);            
            oShape_19._shapeZLevel = 15;
            oShape_19.Draw(chpGraphics);






            //DE for IP address 3 box
            RegisterDataEntry oShape_20 = new RegisterDataEntry();
            // First of thirteen entry boxes. Each one runs the same order of steps: append, fixed
            // properties, layout, tag lookup, SetTasksForFactoryScreenObject, SetTotalSize, z
            // level, Draw.
            _screenShapes.Add(oShape_20);
            // Marks the screen as holding entry objects. Each entry box below sets it again;
            // nothing here clears it.
            _screenIsDataEntryObjectPresent = true;
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;

            // Entry boxes take the same background pair as the labels: 26 on colour, 15 otherwise.
            // It is set before the layout branches, so every layout inherits it.
            if (CommonConstants.IsProductSupportsColor(piProductId))
                oShape_20.ShapeBgColor = 26;
            else
                oShape_20.ShapeBgColor = 15;
            oShape_20.ShapeBorder = 0;
            // Black text is given here as a property, and again through SetTextColor after the tag
            // lookup.
            oShape_20.ShapeTextColor = Color.Black;
            // Every entry box on this screen, the port box included, uses the OCT data type.
            oShape_20.DataType = (byte)RealTimeDataType.OCT;
            // Keypad is switched on for every entry box, the port box included.
            oShape_20.Keypad = true;
            // Entry boxes are numbered in creation order: 1–4 for the IP octets, 5–8 for the
            // subnet and 9–12 for the gateway. The number is handed to
            // SetTasksForFactoryScreenObject together with the popup and screen numbers.
            oShape_20.ObjectNumber = 1;
            oShape_20.ScreenName = "Numeric Keypkad";
            oShape_20.ScreenNumber = 64979;
            // All octet boxes share popup 65001 and screen 64979, so ObjectNumber alone tells them
            // apart.
            oShape_20.PopUpScreenNumber = 65001;
            oShape_20._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The vertical FP5043 IP boxes are 36 by 16 pixels at x 32, 88, 144 and
                        // 201, y 154–170.
                        oShape_20.ShapeFont = 1;
                        oShape_20.SetBottomRight(68, 170);
                        oShape_20.SetTopLeft(32, 154);
                    }
                    else
                    {
                        oShape_20.ShapeFont = 1;
                        // FP5043 octet boxes are 36 by 16 pixels and start 56 or 57 pixels apart,
                        // at x 208, 264, 320 and 377 in horizontal. Widening them means shifting
                        // the three dots that sit in the gaps.
                        oShape_20.SetBottomRight(244, 96);
                        oShape_20.SetTopLeft(208, 80);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The vertical FP5070 IP boxes are 72 by 32 pixels at x 64, 164, 262 and
                        // 355, y 229–261.
                        oShape_20.ShapeFont = 2;
                        oShape_20.SetBottomRight(136, 261);
                        oShape_20.SetTopLeft(64, 229);
                    }
                    else
                    {
                        oShape_20.ShapeFont = 2;
                        // FP5070 octet boxes are 72 by 32 pixels, starting at x 412, 512, 610 and
                        // 703 in horizontal.
                        oShape_20.SetBottomRight(484, 161);
                        oShape_20.SetTopLeft(412, 129);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    // FP5121 sets font 2 once. Its IP boxes are 72 by 32 pixels, at x 112, 217,
                    // 325 and 436 in vertical and at x 386, 491, 599 and 710 in horizontal.
                    oShape_20.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_20.SetBottomRight(184, 318);
                        oShape_20.SetTopLeft(112, 286);
                    }
                    else
                    {
                        oShape_20.SetBottomRight(458, 204);
                        oShape_20.SetTopLeft(386, 172);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback IP boxes are 36 by 16 pixels, at x 21, 73, 129 and 186 in
                        // vertical and at x 106, 162, 218 and 275 in horizontal.
                        oShape_20.ShapeFont = 1;
                        oShape_20.SetBottomRight(57, 98);
                        oShape_20.SetTopLeft(21, 82);
                    }
                    else
                    {
                        oShape_20.ShapeFont = 1;
                        oShape_20.SetBottomRight(142, 77);
                        oShape_20.SetTopLeft(106, 61);
                    }
                }
            }
                

            // Octets 3 and 2 both look up tag name SW0142 and differ only in the last argument: 1
            // here, 0 for octet 2. Octets 1 and 0 repeat the pattern with SW0141. Keep each name
            // and argument pair with its box when moving boxes around, or two boxes end up with
            // the same lookup.
            oShape_20.ShapeDirectAddressTagID = oShape_20.ShapeIdirectAddressTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, "SW0142", 50, 1, 1)._TagTagID;
            oShape_20.SetTextColor(Color.Black);
            // Three digits cover one address octet, whose largest value is 255.
            oShape_20.NumberOfDigits = 3;
            // Reads PopUpScreenNumber, ScreenNumber and ObjectNumber back from the shape, so those
            // three must be assigned before this call, as they are above.
            oShape_20.SetTasksForFactoryScreenObject(oShape_20.PopUpScreenNumber, oShape_20.ScreenNumber, oShape_20.ObjectNumber);
            // Called after SetTasksForFactoryScreenObject, whereas the text objects call it right
            // after their layout block.
            oShape_20.SetTotalSize();
            oShape_20._shapeZLevel = 16;
            oShape_20.Draw(chpGraphics);

            //DE for IP address 2 box
            RegisterDataEntry oShape_21 = new RegisterDataEntry();
            _screenShapes.Add(oShape_21);
            _screenIsDataEntryObjectPresent = true;
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductSupportsColor(piProductId))
                oShape_21.ShapeBgColor = 26;
            else
                oShape_21.ShapeBgColor = 15;
            oShape_21.ShapeBorder = 0;
            oShape_21.ShapeTextColor = Color.Black;
            oShape_21.DataType = (byte)RealTimeDataType.OCT;
            oShape_21.Keypad = true;
            oShape_21.ObjectNumber = 2;
            oShape_21.ScreenName = "Numeric Keypad";
            oShape_21.ScreenNumber = 64979;
            oShape_21.PopUpScreenNumber = 65001;
            oShape_21._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_21.ShapeFont = 1;
                        oShape_21.SetBottomRight(124, 170);
                        oShape_21.SetTopLeft(88, 154);
                    }
                    else
                    {
                        oShape_21.ShapeFont = 1;
                        // In horizontal FP5043 this box spans x 264–300, 56 pixels to the right of
                        // the first box.
                        oShape_21.SetBottomRight(300, 96); 
                        oShape_21.SetTopLeft(264, 80);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_21.ShapeFont = 2;
                        // In vertical FP5070 this box spans x 164–236, 100 pixels to the right of
                        // the first box at 64.
                        oShape_21.SetBottomRight(236, 261);
                        oShape_21.SetTopLeft(164, 229);
                    }
                    else
                    {
                        oShape_21.ShapeFont = 2;
                        oShape_21.SetBottomRight(584, 161);
                        oShape_21.SetTopLeft(512, 129);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_21.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_21.SetBottomRight(289, 318);
                        oShape_21.SetTopLeft(217, 286);
                    }
                    else
                    {
                        oShape_21.SetBottomRight(563, 204);
                        oShape_21.SetTopLeft(491, 172);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_21.ShapeFont = 1;
                        oShape_21.SetBottomRight(109, 98);
                        oShape_21.SetTopLeft(73, 82);
                    }
                    else
                    {
                        oShape_21.ShapeFont = 1;
                        oShape_21.SetBottomRight(198, 77);
                        oShape_21.SetTopLeft(162, 61);
                    }
                }
            }
                

            oShape_21.ShapeDirectAddressTagID = oShape_21.ShapeIdirectAddressTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, "SW0142", 50, 1, 0)._TagTagID;
            oShape_21.SetTextColor(Color.Black);
            oShape_21.NumberOfDigits = 3;
            oShape_21.SetTasksForFactoryScreenObject(oShape_21.PopUpScreenNumber, oShape_21.ScreenNumber, oShape_21.ObjectNumber);
            oShape_21.SetTotalSize();
            oShape_21._shapeZLevel = 17;
            oShape_21.Draw(chpGraphics);

            //DE for IP address 1 box
            RegisterDataEntry oShape_22 = new RegisterDataEntry();
            // Third IP box, ObjectNumber 3. In both FP5043 layouts it starts 56 pixels to the
            // right of the second box: at x 320 in horizontal and at x 144 in vertical.
            _screenShapes.Add(oShape_22);
            _screenIsDataEntryObjectPresent = true;
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductSupportsColor(piProductId))
                oShape_22.ShapeBgColor = 26;
            else
                oShape_22.ShapeBgColor = 15;
            oShape_22.ShapeBorder = 0;
            oShape_22.ShapeTextColor = Color.Black;
            oShape_22.DataType = (byte)RealTimeDataType.OCT;
            oShape_22.Keypad = true;
            oShape_22.ObjectNumber = 3;
            oShape_22.ScreenName = "Numeric Keypad";
            oShape_22.ScreenNumber = 64979;
            oShape_22.PopUpScreenNumber = 65001;
            oShape_22._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_22.ShapeFont = 1;
                        oShape_22.SetBottomRight(180, 170);
                        oShape_22.SetTopLeft(144, 154);
                    }
                    else
                    {
                        oShape_22.ShapeFont = 1;
                        oShape_22.SetBottomRight(356, 96);
                        oShape_22.SetTopLeft(320, 80);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_22.ShapeFont = 2;
                        oShape_22.SetBottomRight(334, 261);
                        oShape_22.SetTopLeft(262, 229);
                    }
                    else
                    {
                        oShape_22.ShapeFont = 2;
                        oShape_22.SetBottomRight(682, 161);
                        oShape_22.SetTopLeft(610, 129);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_22.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_22.SetBottomRight(397, 318);
                        oShape_22.SetTopLeft(325, 286);
                    }
                    else
                    {
                        oShape_22.SetBottomRight(671, 204);
                        oShape_22.SetTopLeft(599, 172);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_22.ShapeFont = 1;
                        oShape_22.SetBottomRight(165, 98);
                        oShape_22.SetTopLeft(129, 82);
                    }
                    else
                    {
                        oShape_22.ShapeFont = 1;
                        oShape_22.SetBottomRight(254, 77);
                        oShape_22.SetTopLeft(218, 61);
                    }
                }
            }
                

            oShape_22.ShapeDirectAddressTagID = oShape_22.ShapeIdirectAddressTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, "SW0141", 50, 1, 1)._TagTagID;
            oShape_22.SetTextColor(Color.Black);
            oShape_22.NumberOfDigits = 3;
            oShape_22.SetTasksForFactoryScreenObject(oShape_22.PopUpScreenNumber, oShape_22.ScreenNumber, oShape_22.ObjectNumber);
            oShape_22.SetTotalSize();
            oShape_22._shapeZLevel = 18;
            oShape_22.Draw(chpGraphics);

            //DE for IP address 0 box
            RegisterDataEntry oShape_23 = new RegisterDataEntry();
            // Fourth IP box, ObjectNumber 4. In FP5043 it starts 57 pixels after the third: at x
            // 377 in horizontal and at x 201 in vertical.
            _screenShapes.Add(oShape_23);
            _screenIsDataEntryObjectPresent = true;
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductSupportsColor(piProductId))
                oShape_23.ShapeBgColor = 26;
            else
                oShape_23.ShapeBgColor = 15;
            oShape_23.ShapeBorder = 0;
            oShape_23.ShapeTextColor = Color.Black;
            oShape_23.DataType = (byte)RealTimeDataType.OCT;
            oShape_23.Keypad = true;
            oShape_23.ObjectNumber = 4;
            oShape_23.ScreenName = "Numeric Keypad";
            oShape_23.ScreenNumber = 64979;
            oShape_23.PopUpScreenNumber = 65001;
            oShape_23._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_23.ShapeFont = 1;
                        oShape_23.SetBottomRight(237, 170);
                        oShape_23.SetTopLeft(201, 154);
                    }
                    else
                    {
                        oShape_23.ShapeFont = 1;
                        oShape_23.SetBottomRight(413, 96);
                        oShape_23.SetTopLeft(377, 80);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_23.ShapeFont = 2;
                        oShape_23.SetBottomRight(427, 261);
                        oShape_23.SetTopLeft(355, 229);
                    }
                    else
                    {
                        oShape_23.ShapeFont = 2;
                        oShape_23.SetBottomRight(775, 161);
                        oShape_23.SetTopLeft(703, 129);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_23.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_23.SetBottomRight(508, 318);
                        oShape_23.SetTopLeft(436, 286);
                    }
                    else
                    {
                        oShape_23.SetBottomRight(782, 204);
                        oShape_23.SetTopLeft(710, 172);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_23.ShapeFont = 1;
                        oShape_23.SetBottomRight(222, 98);
                        oShape_23.SetTopLeft(186, 82);
                    }
                    else
                    {
                        oShape_23.ShapeFont = 1;
                        oShape_23.SetBottomRight(311, 77);
                        oShape_23.SetTopLeft(275, 61);
                    }
                }
            }
                

            oShape_23.ShapeDirectAddressTagID = oShape_23.ShapeIdirectAddressTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, "SW0141", 50, 1, 0)._TagTagID;
            oShape_23.SetTextColor(Color.Black);
            oShape_23.NumberOfDigits = 3;
            oShape_23.SetTasksForFactoryScreenObject(oShape_23.PopUpScreenNumber, oShape_23.ScreenNumber, oShape_23.ObjectNumber);
            oShape_23.SetTotalSize();
            oShape_23._shapeZLevel = 19;
            oShape_23.Draw(chpGraphics);



            //For textobject
            TextObject oShape_24 = new TextObject();
            // First of three "." separators for the IP row. In horizontal FP5043 it spans x
            // 252–263, between the box ending at 244 and the next one starting at 264.
            _screenShapes.Add(oShape_24);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
            oShape_24.ShowHideAnimation = false;
            // Every dot has border 0. The colour test after the layout sets only the background on
            // a dot.
            oShape_24.ShapeBorder = 0;
            // Dots keep font 0 in the FP5043 and fallback layouts, whose branches set no font;
            // only FP5070 and FP5121 raise it to 2.
            oShape_24.ShapeFont = 0;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5043 this dot is 11 by 11 pixels at x 76–87, between a box
                        // that ends at 68 and one that starts at 88.
                        oShape_24.SetBottomRight(87, 166);
                        oShape_24.SetTopLeft(76, 155);
                    }
                    else
                    {
                        oShape_24.SetBottomRight(263, 92);
                        oShape_24.SetTopLeft(252, 81);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_24.ShapeFont = 2;
                        oShape_24.SetBottomRight(165, 258);
                        oShape_24.SetTopLeft(140, 226);
                    }
                    else
                    {
                        oShape_24.ShapeFont = 2;
                        oShape_24.SetBottomRight(513, 158);
                        oShape_24.SetTopLeft(488, 126);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_24.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_24.SetBottomRight(257, 431);
                        oShape_24.SetTopLeft(185, 399);
                    }
                    else
                    {
                        oShape_24.SetBottomRight(490, 201);
                        oShape_24.SetTopLeft(466, 167);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In the vertical fallback this dot spans x 60–71, between a box that ends
                        // at 57 and one that starts at 73.
                        oShape_24.SetBottomRight(71, 93);
                        oShape_24.SetTopLeft(60, 83);
                    }
                    else
                    {
                        // In the horizontal fallback this dot spans x 150–161, between a box that
                        // ends at 142 and one that starts at 162.
                        oShape_24.SetBottomRight(161, 73);
                        oShape_24.SetTopLeft(150, 62);
                    }
                }
            }
                

            oShape_24.SetTotalSize();
            // As for the title, the dot's text is assigned after SetTotalSize.
            oShape_24.TextObjectText = ".";
            oShape_24._shapeID = DrawingObjects.TEXTOBJECT;
            // Dots get only a background from this test. SetColorOfText is never called for them.
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                oShape_24.ShapeBgColor = 26;
            }
            else
                oShape_24.ShapeBgColor = 15;
            oShape_24._shapeZLevel = 20;
            oShape_24.Draw(chpGraphics);

            // Second IP dot. In horizontal FP5043 it spans x 308–320, between boxes at 264–300 and
            // 320–356.
            TextObject oShape_25 = new TextObject();
            _screenShapes.Add(oShape_25);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
            oShape_25.ShowHideAnimation = false;
            oShape_25.ShapeBorder = 0;
            oShape_25.ShapeFont = 0;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5043 this dot spans x 132–144, between a box that ends at
                        // 124 and one that starts at 144.
                        oShape_25.SetBottomRight(144, 167);
                        oShape_25.SetTopLeft(132, 156);
                    }
                    else
                    {
                        oShape_25.SetBottomRight(320, 93);
                        oShape_25.SetTopLeft(308, 82);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_25.ShapeFont = 2;
                        oShape_25.SetBottomRight(264, 256);
                        oShape_25.SetTopLeft(238, 223);
                    }
                    else
                    {
                        oShape_25.ShapeFont = 2;
                        oShape_25.SetBottomRight(612, 156);
                        oShape_25.SetTopLeft(586, 123);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_25.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_25.SetBottomRight(366, 429);
                        oShape_25.SetTopLeft(294, 397);
                    }
                    else
                    {
                        oShape_25.SetBottomRight(598, 201);
                        oShape_25.SetTopLeft(571, 169);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback puts this dot at x 117–128 in vertical and at x 206–217 in
                        // horizontal, in the gaps just before the third box.
                        oShape_25.SetBottomRight(128, 94);
                        oShape_25.SetTopLeft(117, 83);
                    }
                    else
                    {
                        oShape_25.SetBottomRight(217, 73);
                        oShape_25.SetTopLeft(206, 62);
                    }
                }
            }
                

            oShape_25.SetTotalSize();
            oShape_25.TextObjectText = ".";
            oShape_25._shapeID = DrawingObjects.TEXTOBJECT;
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                oShape_25.ShapeBgColor = 26;
            }
            else
                oShape_25.ShapeBgColor = 15;
            oShape_25._shapeZLevel = 21;
            oShape_25.Draw(chpGraphics);




            // Third IP dot. In horizontal FP5043 it spans x 364–375, between boxes at 320–356 and
            // 377–413.
            TextObject oShape_26 = new TextObject();
            _screenShapes.Add(oShape_26);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
            oShape_26.ShowHideAnimation = false;
            oShape_26.ShapeBorder = 0;
            oShape_26.ShapeFont = 0;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5043 this dot spans x 188–199, between a box that ends at
                        // 180 and one that starts at 201.
                        oShape_26.SetBottomRight(199, 166);
                        oShape_26.SetTopLeft(188, 155);
                    }
                    else
                    {
                        oShape_26.SetBottomRight(375, 92);
                        oShape_26.SetTopLeft(364, 81);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_26.ShapeFont = 2;
                        oShape_26.SetBottomRight(358, 258);
                        oShape_26.SetTopLeft(334, 225);
                    }
                    else
                    {
                        oShape_26.ShapeFont = 2;
                        oShape_26.SetBottomRight(706, 158);
                        oShape_26.SetTopLeft(682, 125);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_26.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_26.SetBottomRight(461, 429);
                        oShape_26.SetTopLeft(389, 397);
                    }
                    else
                    {
                        oShape_26.SetBottomRight(701, 201);
                        oShape_26.SetTopLeft(677, 169);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback puts this dot at x 173–184 in vertical, where the box ends
                        // at 165 and the next starts at 186. In horizontal it sits at x 262–273,
                        // where the box ends at 254 and the next starts at 275.
                        oShape_26.SetBottomRight(184, 94);
                        oShape_26.SetTopLeft(173, 83);
                    }
                    else
                    {
                        oShape_26.SetBottomRight(273, 73);
                        oShape_26.SetTopLeft(262, 62);
                    }
                }
            }
                
            oShape_26.SetTotalSize();
            oShape_26.TextObjectText = ".";
            oShape_26._shapeID = DrawingObjects.TEXTOBJECT;
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                oShape_26.ShapeBgColor = 26;
            }
            else
                oShape_26.ShapeBgColor = 15;
            oShape_26._shapeZLevel = 22;
            oShape_26.Draw(chpGraphics);
            //DE for subnet 3 box
            RegisterDataEntry oShape_27 = new RegisterDataEntry();
            // First subnet box, ObjectNumber 5. It starts at the same x as the first IP box in
            // FP5070 (412), and one pixel to the left of it in horizontal FP5043 (207 against
            // 208).
            _screenShapes.Add(oShape_27);
            _screenIsDataEntryObjectPresent = true;
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductSupportsColor(piProductId))
                oShape_27.ShapeBgColor = 26;
            else
                oShape_27.ShapeBgColor = 15;
            oShape_27.ShapeBorder = 0;
            oShape_27.ShapeTextColor = Color.Black;
            oShape_27.DataType = (byte)RealTimeDataType.OCT;
            oShape_27.Keypad = true;
            oShape_27.ObjectNumber = 5;
            oShape_27.ScreenName = "Numeric Keypad";
            oShape_27.ScreenNumber = 64979;
            oShape_27.PopUpScreenNumber = 65001;
            oShape_27._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_27.ShapeFont = 1;
                        // The vertical FP5043 subnet boxes are 36 by 16 pixels at x 33, 90, 145
                        // and 201, y 229–245.
                        oShape_27.SetBottomRight(69, 245);
                        oShape_27.SetTopLeft(33, 229);
                    }
                    else
                    {
                        oShape_27.ShapeFont = 1;
                        oShape_27.SetBottomRight(243, 128);
                        oShape_27.SetTopLeft(207, 112);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_27.ShapeFont = 2;
                        // The vertical FP5070 subnet boxes sit at x 56, 156, 254 and 347, y
                        // 353–385. In horizontal they sit at x 412, 512, 610 and 703, matching the
                        // IP row.
                        oShape_27.SetBottomRight(128, 385);
                        oShape_27.SetTopLeft(56, 353);
                    }
                    else
                    {
                        oShape_27.ShapeFont = 2;
                        oShape_27.SetBottomRight(484, 219);
                        oShape_27.SetTopLeft(412, 187);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_27.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        // The FP5121 subnet boxes sit at x 104, 214, 314 and 414, y 410–442 in
                        // vertical, and at x 385, 491, 599 and 710, y 245–277 in horizontal.
                        oShape_27.SetBottomRight(176, 442);
                        oShape_27.SetTopLeft(104, 410);
                    }
                    else
                    {
                        oShape_27.SetBottomRight(457, 277);
                        oShape_27.SetTopLeft(385, 245);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_27.ShapeFont = 1;
                        // The fallback subnet boxes sit at x 17, 73, 129 and 185, y 131–147 in
                        // vertical, and at x 106, 162, 218 and 274, y 93–109 in horizontal.
                        oShape_27.SetBottomRight(53, 147);
                        oShape_27.SetTopLeft(17, 131);
                    }
                    else
                    {
                        oShape_27.ShapeFont = 1;
                        oShape_27.SetBottomRight(142, 109);
                        oShape_27.SetTopLeft(106, 93);
                    }
                }
            }
                

            // Subnet octets follow the IP pattern with the next names up. SW0144 with last
            // argument 1 and 0 serves octets 3 and 2; SW0143 serves octets 1 and 0.
            oShape_27.ShapeDirectAddressTagID = oShape_27.ShapeIdirectAddressTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, "SW0144", 50, 1, 1)._TagTagID;
            oShape_27.SetTextColor(Color.Black);
            oShape_27.NumberOfDigits = 3;
            oShape_27.SetTasksForFactoryScreenObject(oShape_27.PopUpScreenNumber, oShape_27.ScreenNumber, oShape_27.ObjectNumber);
            oShape_27.SetTotalSize();
            oShape_27._shapeZLevel = 23;
            oShape_27.Draw(chpGraphics);

            //DE for subnet 2 box
            RegisterDataEntry oShape_28 = new RegisterDataEntry();
            _screenShapes.Add(oShape_28);
            _screenIsDataEntryObjectPresent = true;
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductSupportsColor(piProductId))
                oShape_28.ShapeBgColor = 26;
            else
                oShape_28.ShapeBgColor = 15;
            oShape_28.ShapeBorder = 0;
            oShape_28.ShapeTextColor = Color.Black;
            oShape_28.DataType = (byte)RealTimeDataType.OCT;
            oShape_28.Keypad = true;
            oShape_28.ObjectNumber = 6;
            oShape_28.ScreenName = "Numeric Keypad";
            oShape_28.ScreenNumber = 64979;
            oShape_28.PopUpScreenNumber = 65001;
            oShape_28._shapeID = DrawingObjects.DATAENTRYREGISTER;
            // Font 1, set before the layout branches, is kept only by the fallback layout, whose
            // branches set no font. The FP5043, FP5070 and FP5121 branches overwrite it with 1 or
            // 2.
            oShape_28.ShapeFont = (byte)1;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_28.ShapeFont = 1;
                        oShape_28.SetBottomRight(126, 245);
                        oShape_28.SetTopLeft(90, 229);
                    }
                    else
                    {
                        oShape_28.ShapeFont = 1;
                        oShape_28.SetBottomRight(300, 128);
                        oShape_28.SetTopLeft(264, 112);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_28.ShapeFont = 2;
                        oShape_28.SetBottomRight(228, 385);
                        oShape_28.SetTopLeft(156, 353);
                    }
                    else
                    {
                        oShape_28.ShapeFont = 2;
                        oShape_28.SetBottomRight(584, 219);
                        oShape_28.SetTopLeft(512, 187);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_28.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_28.SetBottomRight(286, 442);
                        oShape_28.SetTopLeft(214, 410);
                    }
                    else
                    {
                        oShape_28.SetBottomRight(563, 277);
                        oShape_28.SetTopLeft(491, 245);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_28.SetBottomRight(109, 147);
                        oShape_28.SetTopLeft(73, 131);
                    }
                    else
                    {
                        oShape_28.SetBottomRight(198, 109);
                        oShape_28.SetTopLeft(162, 93);
                    }
                }
            }
                

            oShape_28.ShapeDirectAddressTagID = oShape_28.ShapeIdirectAddressTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, "SW0144", 50, 1, 0)._TagTagID;
            oShape_28.SetTextColor(Color.Black);
            oShape_28.NumberOfDigits = 3;
            oShape_28.SetTasksForFactoryScreenObject(oShape_28.PopUpScreenNumber, oShape_28.ScreenNumber, oShape_28.ObjectNumber);
            oShape_28.SetTotalSize();
            oShape_28._shapeZLevel = 24;
            oShape_28.Draw(chpGraphics);

            //DE for subnet 1 box
            RegisterDataEntry oShape_29 = new RegisterDataEntry();
            _screenShapes.Add(oShape_29);
            _screenIsDataEntryObjectPresent = true;
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductSupportsColor(piProductId))
                oShape_29.ShapeBgColor = 26;
            else
                oShape_29.ShapeBgColor = 15;
            oShape_29.ShapeBorder = 0;
            oShape_29.ShapeTextColor = Color.Black;
            oShape_29.DataType = (byte)RealTimeDataType.OCT;
            oShape_29.Keypad = true;
            oShape_29.ObjectNumber = 7;
            oShape_29.ScreenName = "Numeric Keypad";
            oShape_29.ScreenNumber = 64979;
            oShape_29.PopUpScreenNumber = 65001;
            oShape_29._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_29.ShapeFont = 1;
                        oShape_29.SetBottomRight(181, 245);
                        oShape_29.SetTopLeft(145, 229);
                    }
                    else
                    {
                        oShape_29.ShapeFont = 1;
                        oShape_29.SetBottomRight(355, 128);
                        oShape_29.SetTopLeft(319, 112);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_29.ShapeFont = 2;
                        oShape_29.SetBottomRight(326, 385);
                        oShape_29.SetTopLeft(254, 353);
                    }
                    else
                    {
                        oShape_29.ShapeFont = 2;
                        oShape_29.SetBottomRight(682, 219);
                        oShape_29.SetTopLeft(610, 187);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_29.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_29.SetBottomRight(386, 442);
                        oShape_29.SetTopLeft(314, 410);
                    }
                    else
                    {
                        oShape_29.SetBottomRight(671, 277);
                        oShape_29.SetTopLeft(599, 245);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_29.ShapeFont = 1;
                        oShape_29.SetBottomRight(165, 147);
                        oShape_29.SetTopLeft(129, 131);
                    }
                    else
                    {
                        oShape_29.ShapeFont = 1;
                        oShape_29.SetBottomRight(254, 109);
                        oShape_29.SetTopLeft(218, 93);
                    }
                }
            }
                

            oShape_29.ShapeDirectAddressTagID = oShape_29.ShapeIdirectAddressTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, "SW0143", 50, 1, 1)._TagTagID;
            oShape_29.SetTextColor(Color.Black);
            oShape_29.NumberOfDigits = 3;
            oShape_29.SetTasksForFactoryScreenObject(oShape_29.PopUpScreenNumber, oShape_29.ScreenNumber, oShape_29.ObjectNumber);
            oShape_29.SetTotalSize();
            oShape_29._shapeZLevel = 25;
            oShape_29.Draw(chpGraphics);

            //DE for subnet 0 box
            RegisterDataEntry oShape_30 = new RegisterDataEntry();
            _screenShapes.Add(oShape_30);
            _screenIsDataEntryObjectPresent = true;
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductSupportsColor(piProductId))
                oShape_30.ShapeBgColor = 26;
            else
                oShape_30.ShapeBgColor = 15;
            oShape_30.ShapeBorder = 0;
            oShape_30.ShapeTextColor = Color.Black;
            oShape_30.DataType = (byte)RealTimeDataType.OCT;
            oShape_30.Keypad = true;
            oShape_30.ObjectNumber = 8;
            oShape_30.ScreenName = "Numeric Keypad";
            oShape_30.ScreenNumber = 64979;
            oShape_30.PopUpScreenNumber = 65001;
            oShape_30._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_30.ShapeFont = 1;
                        oShape_30.SetBottomRight(237, 245);
                        oShape_30.SetTopLeft(201, 229);
                    }
                    else
                    {
                        oShape_30.ShapeFont = 1;
                        oShape_30.SetBottomRight(411, 128);
                        oShape_30.SetTopLeft(375, 112);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_30.ShapeFont = 2;
                        oShape_30.SetBottomRight(419, 385);
                        oShape_30.SetTopLeft(347, 353);
                    }
                    else
                    {
                        oShape_30.ShapeFont = 2;
                        oShape_30.SetBottomRight(775, 219);
                        oShape_30.SetTopLeft(703, 187);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_30.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_30.SetBottomRight(486, 442);
                        oShape_30.SetTopLeft(414, 410);
                    }
                    else
                    {
                        oShape_30.SetBottomRight(782, 277);
                        oShape_30.SetTopLeft(710, 245);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_30.ShapeFont = 1;
                        oShape_30.SetBottomRight(221, 147);
                        oShape_30.SetTopLeft(185, 131);
                    }
                    else
                    {
                        oShape_30.ShapeFont = 1;
                        oShape_30.SetBottomRight(310, 109);
                        oShape_30.SetTopLeft(274, 93);
                    }
                }
            }
                

            oShape_30.ShapeDirectAddressTagID = oShape_30.ShapeIdirectAddressTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, "SW0143", 50, 1, 0)._TagTagID;
            oShape_30.SetTextColor(Color.Black);
            oShape_30.NumberOfDigits = 3;
            oShape_30.SetTasksForFactoryScreenObject(oShape_30.PopUpScreenNumber, oShape_30.ScreenNumber, oShape_30.ObjectNumber);
            oShape_30.SetTotalSize();
            oShape_30._shapeZLevel = 26;
            oShape_30.Draw(chpGraphics);


            //For textobject

            TextObject oShape_31 = new TextObject();
            // Subnet dots repeat the IP pattern. In horizontal FP5043 they start at x 250, 306 and
            // 363, between boxes starting at 207, 264, 319 and 375.
            _screenShapes.Add(oShape_31);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
            oShape_31.ShowHideAnimation = false;
            oShape_31.ShapeBorder = 0;
            oShape_31.ShapeFont = 0;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The vertical FP5043 subnet dots start at x 76, 132 and 189, each 11 or
                        // 12 pixels wide at y 230–240.
                        oShape_31.SetBottomRight(88, 240);
                        oShape_31.SetTopLeft(76, 230);
                    }
                    else
                    {
                        oShape_31.SetBottomRight(262, 123);
                        oShape_31.SetTopLeft(250, 113);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_31.ShapeFont = 2;
                        oShape_31.SetBottomRight(156, 384);
                        oShape_31.SetTopLeft(131, 350);
                    }
                    else
                    {
                        oShape_31.ShapeFont = 2;
                        oShape_31.SetBottomRight(512, 218);
                        oShape_31.SetTopLeft(487, 184);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_31.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_31.SetBottomRight(251, 557);
                        oShape_31.SetTopLeft(179, 525);
                    }
                    else
                    {
                        oShape_31.SetBottomRight(490, 273);
                        oShape_31.SetTopLeft(466, 239);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback subnet dots start at x 60, 116 and 173 in vertical and at x
                        // 149, 205 and 262 in horizontal.
                        oShape_31.SetBottomRight(72, 142);
                        oShape_31.SetTopLeft(60, 131);
                    }
                    else
                    {
                        oShape_31.SetBottomRight(161, 104);
                        oShape_31.SetTopLeft(149, 93);
                    }
                }
            }

            oShape_31.SetTotalSize();
            oShape_31.TextObjectText = ".";
            oShape_31._shapeID = DrawingObjects.TEXTOBJECT;
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                oShape_31.ShapeBgColor = 26;
            }
            else
                oShape_31.ShapeBgColor = 15;
            oShape_31._shapeZLevel = 27;
            oShape_31.Draw(chpGraphics);

            TextObject oShape_32 = new TextObject();
            _screenShapes.Add(oShape_32);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
            oShape_32.ShowHideAnimation = false;
            oShape_32.ShapeBorder = 0;
            oShape_32.ShapeFont = 0;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_32.SetBottomRight(143, 240);
                        oShape_32.SetTopLeft(132, 230);
                    }
                    else
                    {
                        oShape_32.SetBottomRight(317, 123);
                        oShape_32.SetTopLeft(306, 113);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_32.ShapeFont = 2;
                        oShape_32.SetBottomRight(254, 385);
                        oShape_32.SetTopLeft(230, 351);
                    }
                    else
                    {
                        oShape_32.ShapeFont = 2;
                        oShape_32.SetBottomRight(610, 219);
                        oShape_32.SetTopLeft(586, 185);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_32.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_32.SetBottomRight(351, 557);
                        oShape_32.SetTopLeft(279, 525);
                    }
                    else
                    {
                        oShape_32.SetBottomRight(598, 273);
                        oShape_32.SetTopLeft(574, 241);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_32.SetBottomRight(127, 143);
                        oShape_32.SetTopLeft(116, 132);
                    }
                    else
                    {
                        oShape_32.SetBottomRight(216, 105);
                        oShape_32.SetTopLeft(205, 94);
                    }
                }
            }               

            oShape_32.SetTotalSize();
            oShape_32.TextObjectText = ".";
            oShape_32._shapeID = DrawingObjects.TEXTOBJECT;
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                oShape_32.ShapeBgColor = 26;
            }
            else
                oShape_32.ShapeBgColor = 15;
            oShape_32._shapeZLevel = 28;
            oShape_32.Draw(chpGraphics);


            TextObject oShape_33 = new TextObject();
            _screenShapes.Add(oShape_33);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
            oShape_33.ShowHideAnimation = false;
            oShape_33.ShapeBorder = 0;
            oShape_33.ShapeFont = 0;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_33.SetBottomRight(200, 240);
                        oShape_33.SetTopLeft(189, 230);
                    }
                    else
                    {
                        oShape_33.SetBottomRight(374, 123);
                        oShape_33.SetTopLeft(363, 113);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_33.ShapeFont = 2;
                        oShape_33.SetBottomRight(350, 385);
                        oShape_33.SetTopLeft(326, 351);
                    }
                    else
                    {
                        oShape_33.ShapeFont = 2;
                        oShape_33.SetBottomRight(706, 219);
                        oShape_33.SetTopLeft(682, 185);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_33.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_33.SetBottomRight(451, 557);
                        oShape_33.SetTopLeft(379, 525);
                    }
                    else
                    {
                        oShape_33.SetBottomRight(701, 273);
                        oShape_33.SetTopLeft(676, 239);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_33.SetBottomRight(184, 142);
                        oShape_33.SetTopLeft(173, 132);
                    }
                    else
                    {
                        oShape_33.SetBottomRight(273, 104);
                        oShape_33.SetTopLeft(262, 94);
                    }
                }
            }

            oShape_33.SetTotalSize();
            oShape_33.TextObjectText = ".";
            oShape_33._shapeID = DrawingObjects.TEXTOBJECT;
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                oShape_33.ShapeBgColor = 26;
            }
            else
                oShape_33.ShapeBgColor = 15;
            oShape_33._shapeZLevel = 29;
            oShape_33.Draw(chpGraphics);


            //DE for ipgateway 3 box 
            RegisterDataEntry oShape_34 = new RegisterDataEntry();
            // The gateway row holds ObjectNumbers 9 to 12 and z levels 30 to 33.
            _screenShapes.Add(oShape_34);
            _screenIsDataEntryObjectPresent = true;
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductSupportsColor(piProductId))
                oShape_34.ShapeBgColor = 26;
            else
                oShape_34.ShapeBgColor = 15;
            oShape_34.ShapeBorder = 0;
            oShape_34.ShapeTextColor = Color.Black;
            oShape_34.DataType = (byte)RealTimeDataType.OCT;
            oShape_34.Keypad = true;
            oShape_34.ObjectNumber = 9;
            oShape_34.ScreenName = "Numeric Keypad";
            oShape_34.ScreenNumber = 64979;
            oShape_34.PopUpScreenNumber = 65001;
            oShape_34._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_34.ShapeFont = 1;
                        // The vertical FP5043 gateway boxes start at x 30, 86, 140 and 198, with
                        // the three gateway dots in the gaps between them.
                        oShape_34.SetBottomRight(66, 320);
                        oShape_34.SetTopLeft(30, 304);
                    }
                    else
                    {
                        oShape_34.ShapeFont = 1;
                        // The horizontal FP5043 gateway boxes start at x 206, 262, 316 and 374.
                        // Most sit at y 145–161, while the third sits one pixel lower, at y
                        // 146–162.
                        oShape_34.SetBottomRight(242, 161);
                        oShape_34.SetTopLeft(206, 145);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_34.ShapeFont = 2;
                        // The FP5070 gateway boxes sit at x 56, 156, 254 and 347, y 471–503 in
                        // vertical, and at x 412, 512, 610 and 703, y 241–273 in horizontal.
                        oShape_34.SetBottomRight(128, 503);
                        oShape_34.SetTopLeft(56, 471);
                    }
                    else
                    {
                        oShape_34.ShapeFont = 2;
                        oShape_34.SetBottomRight(484, 273);
                        oShape_34.SetTopLeft(412, 241);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_34.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        // The FP5121 gateway boxes sit at x 100, 200, 300 and 400, y 536–568 in
                        // vertical, and at x 386, 491, 599 and 710, y 320–352 in horizontal.
                        oShape_34.SetBottomRight(172, 568);
                        oShape_34.SetTopLeft(100, 536);
                    }
                    else
                    {
                        oShape_34.SetBottomRight(458, 352);
                        oShape_34.SetTopLeft(386, 320);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_34.ShapeFont = 1;
                        // The fallback gateway boxes sit at x 20, 76, 132 and 188, y 185–201 in
                        // vertical, and at x 106, 162, 218 and 274, y 126–142 in horizontal.
                        oShape_34.SetBottomRight(56, 201);
                        oShape_34.SetTopLeft(20, 185);
                    }
                    else
                    {
                        oShape_34.ShapeFont = 1;
                        oShape_34.SetBottomRight(142, 142);
                        oShape_34.SetTopLeft(106, 126);
                    }
                }
            }
                

            // Gateway octets use SW0146 for octets 3 and 2 and SW0145 for octets 1 and 0. As
            // before, the last argument splits each pair: 1 for the first box, 0 for the second.
            oShape_34.ShapeDirectAddressTagID = oShape_34.ShapeIdirectAddressTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, "SW0146", 50, 1, 1)._TagTagID;
            oShape_34.SetTextColor(Color.Black);
            oShape_34.NumberOfDigits = 3;
            oShape_34.SetTasksForFactoryScreenObject(oShape_34.PopUpScreenNumber, oShape_34.ScreenNumber, oShape_34.ObjectNumber);
            oShape_34.SetTotalSize();
            oShape_34._shapeZLevel = 30;
            oShape_34.Draw(chpGraphics);


            //DE for IPgateway 2 box 
            RegisterDataEntry oShape_35 = new RegisterDataEntry();
            _screenShapes.Add(oShape_35);
            _screenIsDataEntryObjectPresent = true;
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductSupportsColor(piProductId))
                oShape_35.ShapeBgColor = 26;
            else
                oShape_35.ShapeBgColor = 15;
            oShape_35.ShapeBorder = 0;
            oShape_35.ShapeTextColor = Color.Black;
            oShape_35.DataType = (byte)RealTimeDataType.OCT;
            oShape_35.Keypad = true;
            oShape_35.ObjectNumber = 10;
            oShape_35.ScreenName = "Numeric Keypad";
            oShape_35.ScreenNumber = 64979;
            oShape_35.PopUpScreenNumber = 65001;
            oShape_35._shapeID = DrawingObjects.DATAENTRYREGISTER;

            // As with the second subnet box, this font 1 is what the fallback layout keeps, since
            // its branches below leave the font alone.
            oShape_35.ShapeFont = (byte)1;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId)) 
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_35.ShapeFont = 1;
                        oShape_35.SetBottomRight(122, 320);
                        oShape_35.SetTopLeft(86, 304);
                    }
                    else
                    {
                        oShape_35.ShapeFont = 1;
                        oShape_35.SetBottomRight(298, 161);
                        oShape_35.SetTopLeft(262, 145);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_35.ShapeFont = 2;
                        oShape_35.SetBottomRight(228, 503);
                        oShape_35.SetTopLeft(156, 471);
                    }
                    else
                    {
                        oShape_35.ShapeFont = 2;
                        oShape_35.SetBottomRight(584, 273);
                        oShape_35.SetTopLeft(512, 241);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_35.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_35.SetBottomRight(272, 568);
                        oShape_35.SetTopLeft(200, 536);
                    }
                    else
                    {
                        oShape_35.SetBottomRight(563, 352);
                        oShape_35.SetTopLeft(491, 320);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_35.SetBottomRight(112, 201);
                        oShape_35.SetTopLeft(76, 185);
                    }
                    else
                    {
                        oShape_35.SetBottomRight(198, 142);
                        oShape_35.SetTopLeft(162, 126);
                    }
                }
            }
                

            oShape_35.ShapeDirectAddressTagID = oShape_35.ShapeIdirectAddressTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, "SW0146", 50, 1, 0)._TagTagID;
            oShape_35.SetTextColor(Color.Black);
            oShape_35.NumberOfDigits = 3;
            oShape_35.SetTasksForFactoryScreenObject(oShape_35.PopUpScreenNumber, oShape_35.ScreenNumber, oShape_35.ObjectNumber);
            oShape_35.SetTotalSize();
            oShape_35._shapeZLevel = 31;
            oShape_35.Draw(chpGraphics);


            //DE for ipgateway 1 box 
            RegisterDataEntry oShape_36 = new RegisterDataEntry();
            _screenShapes.Add(oShape_36);
            _screenIsDataEntryObjectPresent = true;
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductSupportsColor(piProductId))
                oShape_36.ShapeBgColor = 26;
            else
                oShape_36.ShapeBgColor = 15;
            oShape_36.ShapeBorder = 0;
            oShape_36.ShapeTextColor = Color.Black;
            oShape_36.DataType = (byte)RealTimeDataType.OCT;
            oShape_36.Keypad = true;
            oShape_36.ObjectNumber = 11;
            oShape_36.ScreenName = "Numeric Keypad";
            oShape_36.ScreenNumber = 64979;
            oShape_36.PopUpScreenNumber = 65001;
            oShape_36._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_36.ShapeFont = 1;
                        oShape_36.SetBottomRight(176, 321);
                        oShape_36.SetTopLeft(140, 305);
                    }
                    else
                    {
                        oShape_36.ShapeFont = 1;
                        oShape_36.SetBottomRight(352, 162);
                        oShape_36.SetTopLeft(316, 146);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_36.ShapeFont = 2;
                        oShape_36.SetBottomRight(326, 503);
                        oShape_36.SetTopLeft(254, 471);
                    }
                    else
                    {
                        oShape_36.ShapeFont = 2;
                        oShape_36.SetBottomRight(682, 273);
                        oShape_36.SetTopLeft(610, 241);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_36.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_36.SetBottomRight(372, 568);
                        oShape_36.SetTopLeft(300, 536);
                    }
                    else
                    {
                        oShape_36.SetBottomRight(671, 352);
                        oShape_36.SetTopLeft(599, 320);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_36.ShapeFont = 1;
                        oShape_36.SetBottomRight(168, 201);
                        oShape_36.SetTopLeft(132, 185);
                    }
                    else
                    {
                        oShape_36.ShapeFont = 1;
                        oShape_36.SetBottomRight(254, 142);
                        oShape_36.SetTopLeft(218, 126);
                    }
                }
            }
                

            oShape_36.ShapeDirectAddressTagID = oShape_36.ShapeIdirectAddressTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, "SW0145", 50, 1, 1)._TagTagID;
            oShape_36.SetTextColor(Color.Black);
            oShape_36.NumberOfDigits = 3;
            oShape_36.SetTasksForFactoryScreenObject(oShape_36.PopUpScreenNumber, oShape_36.ScreenNumber, oShape_36.ObjectNumber);
            oShape_36.SetTotalSize();
            oShape_36._shapeZLevel = 32;
            oShape_36.Draw(chpGraphics);


            //DE for IPgateway 0 box 
            RegisterDataEntry oShape_37 = new RegisterDataEntry();
            _screenShapes.Add(oShape_37);
            _screenIsDataEntryObjectPresent = true;
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductSupportsColor(piProductId))
                oShape_37.ShapeBgColor = 26;
            else
                oShape_37.ShapeBgColor = 15;
            oShape_37.ShapeBorder = 0;
            oShape_37.ShapeTextColor = Color.Black;
            oShape_37.DataType = (byte)RealTimeDataType.OCT;
            oShape_37.Keypad = true;
            oShape_37.ObjectNumber = 12;
            oShape_37.ScreenName = "Numeric Keypad";
            oShape_37.ScreenNumber = 64979;
            oShape_37.PopUpScreenNumber = 65001;
            oShape_37._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_37.ShapeFont = 1;
                        oShape_37.SetBottomRight(234, 320);
                        oShape_37.SetTopLeft(198, 305);
                    }
                    else
                    {
                        oShape_37.ShapeFont = 1;
                        oShape_37.SetBottomRight(410, 161);
                        oShape_37.SetTopLeft(374, 145);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_37.ShapeFont = 2;
                        oShape_37.SetBottomRight(419, 503);
                        oShape_37.SetTopLeft(347, 471);
                    }
                    else
                    {
                        oShape_37.ShapeFont = 2;
                        oShape_37.SetBottomRight(775, 273);
                        oShape_37.SetTopLeft(703, 241);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_37.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_37.SetBottomRight(472, 568);
                        oShape_37.SetTopLeft(400, 536);
                    }
                    else
                    {
                        oShape_37.SetBottomRight(782, 352);
                        oShape_37.SetTopLeft(710, 320);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_37.ShapeFont = 1;
                        oShape_37.SetBottomRight(224, 201);
                        oShape_37.SetTopLeft(188, 185);
                    }
                    else
                    {
                        oShape_37.ShapeFont = 1;
                        oShape_37.SetBottomRight(310, 142);
                        oShape_37.SetTopLeft(274, 126);
                    }
                }
            }
                

            oShape_37.ShapeDirectAddressTagID = oShape_37.ShapeIdirectAddressTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, "SW0145", 50, 1, 0)._TagTagID;
            oShape_37.SetTextColor(Color.Black);
            oShape_37.NumberOfDigits = 3;
            oShape_37.SetTasksForFactoryScreenObject(oShape_37.PopUpScreenNumber, oShape_37.ScreenNumber, oShape_37.ObjectNumber);
            oShape_37.SetTotalSize();
            oShape_37._shapeZLevel = 33;
            oShape_37.Draw(chpGraphics);


            //for textobject
            TextObject oShape_38 = new TextObject();
            // Gateway dots in horizontal FP5043 start at x 252, 306 and 362, between boxes
            // starting at 206, 262, 316 and 374.
            _screenShapes.Add(oShape_38);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
            oShape_38.ShowHideAnimation = false;
            oShape_38.ShapeBorder = 0;
            oShape_38.ShapeFont = 0;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The vertical FP5043 gateway dots start at x 76, 130 and 186, at y
                        // 305–316. Each sits between the boxes ending at 66, 122 and 176 and the
                        // boxes starting at 86, 140 and 198.
                        oShape_38.SetBottomRight(86, 316);
                        oShape_38.SetTopLeft(76, 305);
                    }
                    else
                    {
                        oShape_38.SetBottomRight(262, 157);
                        oShape_38.SetTopLeft(252, 146);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_38.ShapeFont = 2;
                        oShape_38.SetBottomRight(154, 502);
                        oShape_38.SetTopLeft(130, 468);
                    }
                    else
                    {
                        oShape_38.ShapeFont = 2;
                        oShape_38.SetBottomRight(510, 272);
                        oShape_38.SetTopLeft(486, 238);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_38.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_38.SetBottomRight(214, 308);
                        oShape_38.SetTopLeft(190, 276);
                    }
                    else
                    {
                        oShape_38.SetBottomRight(490, 348);
                        oShape_38.SetTopLeft(466, 316);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback gateway dots start at x 64, 120 and 176 in vertical and at
                        // x 150, 206 and 262 in horizontal.
                        oShape_38.SetBottomRight(74, 197);
                        oShape_38.SetTopLeft(64, 186);
                    }
                    else
                    {
                        oShape_38.SetBottomRight(160, 138);
                        oShape_38.SetTopLeft(150, 127);
                    }
                }
            }
               
            oShape_38.SetTotalSize();
            oShape_38.TextObjectText = ".";
            oShape_38._shapeID = DrawingObjects.TEXTOBJECT;
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                oShape_38.ShapeBgColor = 26;
            }
            else
                oShape_38.ShapeBgColor = 15;
            oShape_38._shapeZLevel = 34;
            oShape_38.Draw(chpGraphics);


            TextObject oShape_39 = new TextObject();
            _screenShapes.Add(oShape_39);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
            oShape_39.ShowHideAnimation = false;
            oShape_39.ShapeBorder = 0;
            oShape_39.ShapeFont = 0;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_39.SetBottomRight(141, 316);
                        oShape_39.SetTopLeft(130, 305);
                    }
                    else
                    {
                        oShape_39.SetBottomRight(317, 157);
                        oShape_39.SetTopLeft(306, 146);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_39.ShapeFont = 2;
                        oShape_39.SetBottomRight(254, 501);
                        oShape_39.SetTopLeft(230, 469);
                    }
                    else
                    {
                        oShape_39.ShapeFont = 2;
                        oShape_39.SetBottomRight(610, 271);
                        oShape_39.SetTopLeft(586, 239);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_39.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_39.SetBottomRight(323, 305);
                        oShape_39.SetTopLeft(295, 273);
                    }
                    else
                    {
                        oShape_39.SetBottomRight(598, 348);
                        oShape_39.SetTopLeft(574, 316);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_39.SetBottomRight(131, 197);
                        oShape_39.SetTopLeft(120, 186);
                    }
                    else
                    {
                        oShape_39.SetBottomRight(217, 138);
                        oShape_39.SetTopLeft(206, 127);
                    }
                }
            }
                
            oShape_39.SetTotalSize();
            oShape_39.TextObjectText = ".";
            oShape_39._shapeID = DrawingObjects.TEXTOBJECT;
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                oShape_39.ShapeBgColor = 26;
            }
            else
                oShape_39.ShapeBgColor = 15;
            oShape_39._shapeZLevel = 35;
            oShape_39.Draw(chpGraphics);


            TextObject oShape_40 = new TextObject();
            _screenShapes.Add(oShape_40);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
            oShape_40.ShowHideAnimation = false;
            oShape_40.ShapeBorder = 0;
            oShape_40.ShapeFont = 0;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_40.SetBottomRight(197, 316);
                        oShape_40.SetTopLeft(186, 305);
                    }
                    else
                    {
                        oShape_40.SetBottomRight(373, 157);
                        oShape_40.SetTopLeft(362, 146);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_40.ShapeFont = 2;
                        oShape_40.SetBottomRight(349, 499);
                        oShape_40.SetTopLeft(325, 467);
                    }
                    else
                    {
                        oShape_40.ShapeFont = 2;
                        oShape_40.SetBottomRight(705, 269);
                        oShape_40.SetTopLeft(681, 237);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_40.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_40.SetBottomRight(431, 306);
                        oShape_40.SetTopLeft(407, 274);
                    }
                    else
                    {
                        oShape_40.SetBottomRight(701, 348);
                        oShape_40.SetTopLeft(676, 315);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_40.SetBottomRight(187, 201);
                        oShape_40.SetTopLeft(176, 186);
                    }
                    else
                    {
                        oShape_40.SetBottomRight(273, 142);
                        oShape_40.SetTopLeft(262, 127);
                    }
                }
            }
                

            oShape_40.SetTotalSize();
            oShape_40.TextObjectText = ".";
            oShape_40._shapeID = DrawingObjects.TEXTOBJECT;
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                oShape_40.ShapeBgColor = 26;
            }
            else
                oShape_40.ShapeBgColor = 15;
            oShape_40._shapeZLevel = 36;
            oShape_40.Draw(chpGraphics);


            //DE for portnumber box
            RegisterDataEntry oShape_41 = new RegisterDataEntry();
            // Thirteenth and last entry box, for the port number.
            _screenShapes.Add(oShape_41);
            _screenIsDataEntryObjectPresent = true;
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductSupportsColor(piProductId))
                oShape_41.ShapeBgColor = 26;
            else
                oShape_41.ShapeBgColor = 15;
            // The port box is the only entry box with border 1. The octet boxes use border 0 and
            // are framed by the three rectangles instead.
            oShape_41.ShapeBorder = 1;
            oShape_41.ShapeTextColor = Color.Black;
            oShape_41.DataType = (byte)RealTimeDataType.OCT;
            oShape_41.Keypad = true;
            // ObjectNumber 13 follows the twelve octet boxes. The ScreenNumber and
            // PopUpScreenNumber below are the same as theirs, so this number alone sets the port
            // box apart.
            oShape_41.ObjectNumber = 13;
            oShape_41.ScreenName = "Numeric Keypad";
            oShape_41.ScreenNumber = 64979;
            oShape_41.PopUpScreenNumber = 65001;
            oShape_41._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5043 the port box is 64 by 20 pixels at x 19, y 367, to
                        // the left of the range hint.
                        oShape_41.ShapeFont = 1;
                        oShape_41.SetBottomRight(83, 387);
                        oShape_41.SetTopLeft(19, 367);
                    }
                    else
                    {
                        oShape_41.ShapeFont = 1;
                        // The FP5043 port box is 64 by 20 pixels (x 205–269, y 175–195), wider
                        // than the 36-pixel octet boxes since it holds five digits against three.
                        oShape_41.SetBottomRight(269, 195);
                        oShape_41.SetTopLeft(205, 175);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_41.ShapeFont = 2;
                        // The FP5070 port box is 124 by 36 pixels, against 72 by 32 for its octet
                        // boxes.
                        oShape_41.SetBottomRight(150, 619);
                        oShape_41.SetTopLeft(26, 583);
                    }
                    else
                    {
                        oShape_41.ShapeFont = 2;
                        // In horizontal FP5070 the port box spans x 362–586, 224 pixels wide,
                        // against 124 in vertical.
                        oShape_41.SetBottomRight(586, 327);
                        oShape_41.SetTopLeft(362, 291);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    oShape_41.ShapeFont = 2;
                    if (CommonConstants._isProductVertical)
                    {
                        // The FP5121 port box is 124 by 36 pixels in both orientations.
                        oShape_41.SetBottomRight(170, 672);
                        oShape_41.SetTopLeft(46, 636);
                    }
                    else
                    {
                        oShape_41.SetBottomRight(498, 423);
                        oShape_41.SetTopLeft(374, 387);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_41.ShapeFont = 1;
                        // The fallback port box is 64 by 20 pixels, at x 42, y 237 in vertical and
                        // at x 102, y 155 in horizontal.
                        oShape_41.SetBottomRight(106, 257);
                        oShape_41.SetTopLeft(42, 237);
                    }
                    else
                    {
                        oShape_41.ShapeFont = 1;
                        oShape_41.SetBottomRight(166, 175);
                        oShape_41.SetTopLeft(102, 155);
                    }
                }
            }
               

            // The port lookup passes 2 as the fourth argument, where every octet lookup passes 1.
            // Direct and indirect tag IDs both receive the one result through the chained
            // assignment.
            oShape_41.ShapeDirectAddressTagID = oShape_41.ShapeIdirectAddressTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, "SW0148", 50, 2, 0)._TagTagID;
            oShape_41.SetTextColor(Color.Black);
            // Five digits are the fewest that hold 65535, the upper bound shown by the
            // "(1024-65535)" hint beside this box. The octet boxes use three.
            oShape_41.NumberOfDigits = 5;
            oShape_41.SetTasksForFactoryScreenObject(oShape_41.PopUpScreenNumber, oShape_41.ScreenNumber, oShape_41.ObjectNumber);
            oShape_41.SetTotalSize();
            oShape_41._shapeZLevel = 37;
            oShape_41.Draw(chpGraphics);

            //For bitbutton

            BitWizard oShape_42 = new BitWizard();
            _screenShapes.Add(oShape_42);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
            oShape_42.SetDefaultProperties();

            oShape_42.ShapeName = "Bit Button";
            oShape_42.Simulation = "On";
            oShape_42.FBTag = false;

            oShape_42._shapeID = DrawingObjects.BITBUTTON;

            // Confirm sits bottom-left and Exit bottom-right on the same row. In horizontal
            // FP5043, Confirm spans x 7–85 and Exit x 396–474, both at y 229–267.
            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5043, Confirm is 77 by 38 pixels at x 1–78, y 435–473, and
                        // Exit sits at x 188–266, y 436–474.
                        oShape_42.SetBottomRight(78, 473);
                        oShape_42.SetTopLeft(1, 435);
                    }
                    else
                    {
                        oShape_42.SetBottomRight(85, 267);
                        oShape_42.SetTopLeft(7, 229);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The FP5070 Confirm button spans x 5–140, y 739–790 in vertical and x
                        // 10–150, y 421–472 in horizontal. It is 51 pixels high in both.
                        oShape_42.SetBottomRight(140, 790);
                        oShape_42.SetTopLeft(5, 739);
                    }
                    else
                    {
                        oShape_42.SetBottomRight(150, 472);
                        oShape_42.SetTopLeft(10, 421);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The FP5121 Confirm button is 140 by 51 pixels, at x 20, y 741 in
                        // vertical and at x 8, y 544 in horizontal.
                        oShape_42.SetBottomRight(160, 792);
                        oShape_42.SetTopLeft(20, 741);
                    }
                    else
                    {
                        oShape_42.SetBottomRight(148, 595);
                        oShape_42.SetTopLeft(8, 544);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback Confirm button is 80 by 24 pixels, at x 0, y 292 in
                        // vertical and at x 4, y 213 in horizontal.
                        oShape_42.SetBottomRight(80, 316);
                        oShape_42.SetTopLeft(0, 292);
                    }
                    else
                    {
                        oShape_42.SetBottomRight(84, 237);
                        oShape_42.SetTopLeft(4, 213);
                    }
                }
            }
                

            oShape_42.OnTextBorderStyle = RectBorderStyle.Raised;
            oShape_42.ButtonStyle = 2;
            // Runs after OnTextBorderStyle and ButtonStyle are set, the same order the DHCP button
            // uses for its own values call.
            oShape_42.SetBitButtonValues("Confirm", piProductId);
            oShape_42.SetFillColor(Color.Black);
            oShape_42.LblPosition = (byte)(RectBorderStyle.Unsunk);
            oShape_42.LanguageIndex = 0;
            oShape_42._shapeZLevel = 38;
            oShape_42.Draw(chpGraphics);

            //For bitbutton
            BitWizard oShape_43 = new BitWizard();
            // The Exit button is built the same way as Confirm and is placed on the same row at
            // the opposite side.
            _screenShapes.Add(oShape_43);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
            oShape_43.SetDefaultProperties();

            oShape_43.ShapeName = "Bit Button";
            oShape_43.Simulation = "On";
            oShape_43.FBTag = false;

            oShape_43._shapeID = DrawingObjects.BITBUTTON;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_43.SetBottomRight(266, 474);
                        oShape_43.SetTopLeft(188, 436);
                    }
                    else
                    {
                        oShape_43.SetBottomRight(474, 267);
                        oShape_43.SetTopLeft(396, 229);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The FP5070 Exit button spans x 333–473, y 741–792 in vertical and x
                        // 657–797, y 421–472 in horizontal, level with Confirm there.
                        oShape_43.SetBottomRight(473, 792);
                        oShape_43.SetTopLeft(333, 741);
                    }
                    else
                    {
                        oShape_43.SetBottomRight(797, 472);
                        oShape_43.SetTopLeft(657, 421);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The FP5121 Exit button spans x 437–577, y 740–792 in vertical and x
                        // 653–793, y 544–595 in horizontal.
                        oShape_43.SetBottomRight(577, 792);
                        oShape_43.SetTopLeft(437, 740);
                    }
                    else
                    {
                        oShape_43.SetBottomRight(793, 595);
                        oShape_43.SetTopLeft(653, 544);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback Exit button is 80 by 24 pixels, at x 153, y 292 in vertical
                        // and at x 234, y 213 in horizontal, level with Confirm.
                        oShape_43.SetBottomRight(233, 316);
                        oShape_43.SetTopLeft(153, 292);
                    }
                    else
                    {
                        oShape_43.SetBottomRight(314, 237);
                        oShape_43.SetTopLeft(234, 213);
                    }
                }
            }
                

            oShape_43.OnTextBorderStyle = RectBorderStyle.Raised;
            oShape_43.ButtonStyle = 2;
            // Exit uses the same style values as Confirm; only the label string passed here
            // differs.
            oShape_43.SetBitButtonValues("Exit", piProductId);
            oShape_43.SetFillColor(Color.Black);
            oShape_43.LblPosition = (byte)(RectBorderStyle.Unsunk);
            oShape_43.LanguageIndex = 0;
            oShape_43._shapeZLevel = 39;
            oShape_43.Draw(chpGraphics);





            // The status message display is the last shape added. In horizontal FP5043 it sits at
            // y 207–223, between the port row rule at 200 and the buttons starting at 229.
            RegisterTextDisplayData oShape_44 = new RegisterTextDisplayData();
            _screenShapes.Add(oShape_44);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DISPLAYDATAREGISTERTEXT;

            oShape_44.ShapeBorder = 0;
            oShape_44.FlashAnimation = false;
            oShape_44.FlashScrollSpeed = 129;

            // Colour is tested first, so product 3801 takes background 3 only when it is not a
            // colour product. Only colour products set a foreground colour (48) on this display.
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                oShape_44.ShapeBgColor = 26;
                oShape_44.ShapeFgColor = 48;
            }
            else if (piProductId == 3801)
            {
                oShape_44.ShapeBgColor = 3;
            }
            else
            {
                oShape_44.ShapeBgColor = 15;
            }

            oShape_44._shapeID = DrawingObjects.DISPLAYDATAREGISTERTEXT;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.IsProductSupportedFP5043ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // FP5043 vertical is the only layout that uses font 3 for the messages.
                        oShape_44.ShapeFont = 3;
                        oShape_44.SetBottomRight(269, 429);
                        oShape_44.SetTopLeft(5, 413);
                    }
                    else
                    {
                        oShape_44.ShapeFont = 1;
                        // The horizontal FP5043 message area is 384 pixels wide, from x 39 to x
                        // 423.
                        oShape_44.SetBottomRight(423, 223);
                        oShape_44.SetTopLeft(39, 207);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5070ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // In vertical FP5070 the message spans x 43–439, y 683–699, between the
                        // last rule at 645 and the buttons from 739. In horizontal it runs nearly
                        // the full width, x 3–795, at y 369–401.
                        oShape_44.ShapeFont = 1;
                        oShape_44.SetBottomRight(439, 699);
                        oShape_44.SetTopLeft(43, 683);
                    }
                    else
                    {
                        oShape_44.ShapeFont = 2;
                        oShape_44.SetBottomRight(795, 401);
                        oShape_44.SetTopLeft(3, 369);
                    }
                }
                else if (CommonConstants.IsProductSupportedFP5121ConfigureEthernetScreen(piProductId))
                {
                    if (CommonConstants._isProductVertical)
                    {
                        oShape_44.ShapeFont = 1;
                        // In FP5121 the message spans y 704–720 in vertical, between the rule at
                        // 682 and the buttons from 740. In horizontal it spans x 4–796, y 480–512,
                        // between the rule at 440 and the buttons at 544.
                        oShape_44.SetBottomRight(504, 720);
                        oShape_44.SetTopLeft(108, 704);
                    }
                    else
                    {
                        oShape_44.ShapeFont = 2;
                        oShape_44.SetBottomRight(796, 512);
                        oShape_44.SetTopLeft(4, 480);
                    }
                }
                else
                {
                    if (CommonConstants._isProductVertical)
                    {
                        // The fallback layout sets font 0 explicitly, and its vertical message box
                        // is only 8 pixels high (y 270–278).
                        oShape_44.ShapeFont = 0;
                        oShape_44.SetBottomRight(219, 278);
                        oShape_44.SetTopLeft(21, 270);
                    }
                    else
                    {
                        oShape_44.ShapeFont = 0;
                        // The horizontal fallback message spans x 62–258, y 191–204, between the
                        // rule at 180 and the buttons at 213.
                        oShape_44.SetBottomRight(258, 204);
                        oShape_44.SetTopLeft(62, 191);
                    }
                }
            }
                

            // The message display uses the same 50, 2, 0 arguments as the port lookup; only the
            // tag name differs.
            oShape_44.ShapeDirectAddressTagID = oShape_44.ShapeIdirectAddressTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, "SW0149", 50, 2, 0)._TagTagID;
            // This count sizes Text. LenOfText, ValueOfBytesForEachPair, LowLimit and HighLimit
            // are then all sized from Text.Length. Changing the count means adding or removing a
            // Text line, a LenOfText line and an oDnsValue entry together.
            oShape_44.TotalNoOfPairsOfRangeAndTexts = 10;
            // Each slot of the new array starts null and must be filled below before LenOfText
            // reads its Length.
            oShape_44.Text = new byte[oShape_44.TotalNoOfPairsOfRangeAndTexts][];
            // ASCIIEncoding writes '?' for any character outside 0–127. Messages must stay plain
            // ASCII to come out as written, and then each byte count equals the character count.
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            // Index i pairs with the single-value range i set in the loop below. Reordering these
            // lines changes which value each text is paired with.
            oShape_44.Text[0] = asciiEncoding.GetBytes("Please connect ethernet cable...");
            // Paired with value 1. It is 20 bytes long, so its pair size is 28.
            oShape_44.Text[1] = asciiEncoding.GetBytes("Checking IP Conflict");
            oShape_44.Text[2] = asciiEncoding.GetBytes("NO IP Conflict");
            // Paired with value 3. It is also 14 bytes long, giving the same pair size of 22 as
            // the text before it.
            oShape_44.Text[3] = asciiEncoding.GetBytes("Conflicted IP!");
            // Paired with value 4. It is 28 bytes long, so its pair size is 36. The next two
            // messages extend this text by five bytes each.
            oShape_44.Text[4] = asciiEncoding.GetBytes("Connecting to DHCP Server...");
            oShape_44.Text[5] = asciiEncoding.GetBytes("Connecting to DHCP Server...done.");
            // Paired with value 6. It is 33 bytes long, the same length and pair size (41) as the
            // "done." message before it.
            oShape_44.Text[6] = asciiEncoding.GetBytes("Connecting to DHCP Server...error");
            // Paired with value 7. It is 18 bytes long, so its pair size is 26.
            oShape_44.Text[7] = asciiEncoding.GetBytes("Invalid IP address");
            // Paired with value 8. It is 19 bytes long, so its pair size is 27.
            oShape_44.Text[8] = asciiEncoding.GetBytes("Invalid subnet mask");
            // Paired with value 9, the last index. It is 32 bytes long with a pair size of 40, the
            // same length as the message at index 0.
            oShape_44.Text[9] = asciiEncoding.GetBytes("Configure ethernet parameters...");
            // Lengths are stored as byte, and the cast runs in the default unchecked context. A
            // text over 255 bytes would therefore record only the low eight bits of its length.
            // The ten messages here run from 14 to 33 bytes.
            oShape_44.LenOfText = new byte[oShape_44.Text.Length];
            // The recorded lengths for indexes 0 to 9 are 32, 20, 14, 14, 28, 33, 33, 18, 19 and
            // 32.
            oShape_44.LenOfText[0] = ((byte)(oShape_44.Text[0].Length));
            oShape_44.LenOfText[1] = ((byte)(oShape_44.Text[1].Length));
            oShape_44.LenOfText[2] = ((byte)(oShape_44.Text[2].Length));
            oShape_44.LenOfText[3] = ((byte)(oShape_44.Text[3].Length));
            oShape_44.LenOfText[4] = ((byte)(oShape_44.Text[4].Length));
            oShape_44.LenOfText[5] = ((byte)(oShape_44.Text[5].Length));
            oShape_44.LenOfText[6] = ((byte)(oShape_44.Text[6].Length));
            oShape_44.LenOfText[7] = ((byte)(oShape_44.Text[7].Length));
            oShape_44.LenOfText[8] = ((byte)(oShape_44.Text[8].Length));
            oShape_44.LenOfText[9] = ((byte)(oShape_44.Text[9].Length));
            // The loop below fills this array and the two limit arrays in one pass, using the
            // lengths recorded above.
            oShape_44.ValueOfBytesForEachPair = new byte[oShape_44.Text.Length];
            oShape_44.LowLimit = new uint[oShape_44.Text.Length];
            oShape_44.HighLimit = new uint[oShape_44.Text.Length];
            // Pair i gets oDnsValue[i], which holds i, as both its low and its high limit, so
            // range i covers the single value i. The loop runs over Text.Length entries while
            // indexing oDnsValue. Adding an eleventh message without an eleventh oDnsValue entry
            // throws IndexOutOfRangeException at index 10.
            for (int i = 0; i < oShape_44.ValueOfBytesForEachPair.Length; ++i)
            {
                // Each pair's byte count is 8 plus its text length. "NO IP Conflict" (14 bytes)
                // gives 22, and "Connecting to DHCP Server...done." (33 bytes) gives 41.
                // Convert.ToByte throws OverflowException once the sum passes 255, so a message
                // can be at most 247 bytes long.
                oShape_44.ValueOfBytesForEachPair[i] = Convert.ToByte(8 + oShape_44.LenOfText[i]);
                oShape_44.LowLimit[i] = oDnsValue[i];
                oShape_44.HighLimit[i] = oDnsValue[i];
            }
            // Called only after every text, length and limit is in place.
            oShape_44.SetTotalSize();
            // 40 is the highest z level on this screen.
            oShape_44._shapeZLevel = 40;
            // This is the last Draw onto chpGraphics before it is released.
            oShape_44.Draw(chpGraphics);
            // Releases only the drawing surface. The shapes added above stay in _screenShapes.
            chpGraphics.Dispose();
        }



    }
}
