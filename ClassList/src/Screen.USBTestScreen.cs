/*
 * Builds a USB loopback test page on this screen: a title, a framed instruction split over several
 * text rows, an OK button and a Prev button. Each shape is appended to the screen's shape list.
 * Products compatible with 4043 or 4070 take a short path where shared helper methods create each
 * shape from literal coordinates, and the running _objZLevel counter is stepped after every call.
 * Every other product goes through a long manual branch. There, each TextObject, Line and
 * BitWizard is created directly, its corners are picked from lists of product ids, it gets a fixed
 * z-level, and it is drawn onto one memory graphics surface that is disposed after the last
 * button. Inside that branch the finer 4070/4121 layout choice reads the global
 * CommonConstants.ProductIdentifier, not the piProductId argument.
 */
using System.Windows.Forms;
using System.Drawing;



namespace ClassList
{
    public partial class Screen
    {
        #region MenuScreenAdd
        /// <summary>
        /// Appends the test page's shapes for piProductId to _screenShapes. In the manual branch
        /// every shape is added with Add, so existing shapes on the screen are left in place and
        /// the new ones follow them in list order.
        /// </summary>
        public void AddUSBTestOnScreen(int piProductId, int piScreenNo)
        {
            // The 4043 test is made first, so a product that passes both the 4043 and the 4070
            // check gets this layout.
            if(CommonConstants.IsProductCompatibleWith4043(piProductId))
            {
                  // Each helper call receives the current _objZLevel, and the increment after it
                  // gives the next shape the next level. If the counter is n on entry, the ten
                  // shapes of this branch get n through n+9 and the counter is left at n+10 for
                  // whatever is added next.
                  SetPropertiesOfTextObject4030(26, 0, 2, 236, 444, 40, 36, 8, "USB LOOPBACK TEST", _objZLevel, false);
                _objZLevel++;
                // The instruction sentence is spread over separate text objects, one per row, each
                // placed lower on the screen than the one before.
                SetPropertiesOfTextObject4030(26, 0, 1, 236, 432, 108, 60, 92, "Connect USB Host to USB Device", _objZLevel, false);
                _objZLevel++;
               SetPropertiesOfTextObject4030(26, 0, 1, 236, 431, 135, 60, 119, "Port with USB A to B cabel and", _objZLevel, false);
                _objZLevel++;
               SetPropertiesOfTextObject4030(26, 0, 1, 236, 178, 159, 61, 143, "Press OK", _objZLevel, false);
                _objZLevel++;
                // These four lines share end coordinates so together they close a box around the
                // instruction rows, from x 50 to 436 and y 79 to 172. They come in the order top
                // edge, bottom edge, left edge, right edge.
                SetPropertiesOfLineObject(436, 79, 51, 79, _objZLevel, piProductId);
                _objZLevel++;
                SetPropertiesOfLineObject(436,172, 50, 172, _objZLevel, piProductId);
                _objZLevel++;
                SetPropertiesOfLineObject(50,172,50,79, _objZLevel, piProductId);
                _objZLevel++;
                SetPropertiesOfLineObject(436,171,436,80, _objZLevel, piProductId);
                _objZLevel++;
               // OK and Prev are added after the frame, so with the counter stepping they take the
               // two highest z-levels of this branch.
               SetPropertiesOfBitButtonObject(101, 1, 2, 283, 228, 197, 191, "OK", _objZLevel, 0, 0, piProductId);
               _objZLevel++;
               SetPropertiesOfBitButtonObject(240, 1, 2, 473, 265, 395, 227, "Prev", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
            }
            else if(CommonConstants.IsProductCompatibleWith4070(piProductId))
            {
                // Same ten-shape sequence and counter stepping as the 4043 branch, drawn with the
                // same text helper at larger coordinates.
                SetPropertiesOfTextObject4030(26, 0, 2, 236, 611, 44, 189, 12, "USB LOOPBACK TEST", _objZLevel, false);
                _objZLevel++;
                SetPropertiesOfTextObject4030(26, 0, 2, 236, 763, 161, 40, 129, "Connect USB Host to USB Device", _objZLevel, false);
                _objZLevel++;
                SetPropertiesOfTextObject4030(26, 0, 2, 236, 528, 202, 42, 170, "Port with USB A to B", _objZLevel, false);
                _objZLevel++;
                SetPropertiesOfTextObject4030(26, 0, 2, 236, 480, 244, 39, 212, " cabel and Press OK", _objZLevel, false);
                _objZLevel++;
                // Frame lines for this layout run top (y 114), left (x 32), bottom (y 260), then
                // right (x 769), boxing the three instruction rows above.
                SetPropertiesOfLineObject(768,114,32, 114, _objZLevel, piProductId);
                _objZLevel++;
                SetPropertiesOfLineObject(32,259,32,114, _objZLevel, piProductId);
                _objZLevel++;
                SetPropertiesOfLineObject(768,260,32, 260, _objZLevel, piProductId);
                _objZLevel++;
                SetPropertiesOfLineObject(769,259,769,114, _objZLevel, piProductId);
                _objZLevel++;
                // The OK button sits below the frame and Prev near the bottom right, at about x
                // 701 to 793.
                SetPropertiesOfBitButtonObject(101, 1, 2, 473, 356, 327, 304, "OK", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObject(240, 1, 2, 793, 474, 701, 429, "Prev", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
            }
            else
            {
            // One memory graphics surface, sized from the Prizm3ScreenStructure corner values, is
            // shared by every Draw call in this branch and is disposed only once both buttons are
            // drawn.
            Graphics graph = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);
            //Text object for screen title.
            TextObject toTextObject = new TextObject();
           
            // The shape is stored in the list first and configured afterwards. Because the list
            // holds a reference to the same object, every property set below still applies to the
            // stored entry.
            _screenShapes.Add(toTextObject);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
            toTextObject.ShowHideAnimation = false;
            toTextObject.ShapeBorder = 0;
            // Font 1 is the title's starting font; only the 4070 and 4121 layouts below switch it
            // to 2.
            toTextObject.ShapeFont = 1;

            // Corners are set only for the listed product ids; any other id leaves the title with
            // the bounds a new TextObject starts with. For 5712 or 5710 the title box runs from
            // (16,8) to (228,32), which is 212 wide and 24 tall.
            if(piProductId==5712 || piProductId==5710)
            {
                toTextObject.SetBottomRight(228, 32);
                toTextObject.SetTopLeft(16, 8);
            }
            else if(piProductId==3503 || piProductId==5708 || piProductId==5706 || piProductId==3801 ||
                          piProductId==1250 || piProductId==1230)
            {
                // This sub-choice tests the global CommonConstants.ProductIdentifier rather than
                // piProductId, so the layout follows the currently selected product even when the
                // argument differs. The same pattern repeats for every shape in this branch.
                if(CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    toTextObject.SetBottomRight(644, 113);
                    toTextObject.SetTopLeft(196, 17);
                    toTextObject.ShapeFont = 2;
                }
                else if(CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    toTextObject.SetBottomRight(624, 69);
                    toTextObject.SetTopLeft(198, 26);
                    toTextObject.ShapeFont = 2;
                }
                else
                {
                    // Fallback title box when neither compatibility test passes: (56,8) to
                    // (268,32), the same 212 by 24 size as the 5712/5710 box, shifted 40 to the
                    // right.
                    toTextObject.SetBottomRight(268, 32);
                    toTextObject.SetTopLeft(56, 8);
                }
            }
            // SetTotalSize is called once both corners are in place, the same order used for every
            // text object in this method.
            toTextObject.SetTotalSize();
            toTextObject.TextObjectText = "USB LOOPBACK TEST";
            toTextObject._shapeID = DrawingObjects.TEXTOBJECT;
            // Two colour groups are used throughout. Ids in this list get SetColorOfText plus
            // background 26. The ids 5706, 3801 and 5710 get background 15 only, without
            // SetColorOfText. Any other id changes neither.
            if(piProductId==3503 || piProductId==5708 || piProductId==5712 || piProductId==1250
                || piProductId==1230)
            {
                toTextObject.SetColorOfText("USB LOOPBACK TEST");
                toTextObject.ShapeBgColor=26;
            }
            else if(piProductId==5706 || piProductId==3801 || piProductId==5710)
            {
                toTextObject.ShapeBgColor=15;
            }
            toTextObject._shapeZLevel = 1;
            toTextObject.Draw(graph);
            
            // The next four Line objects form the frame around the instruction rows; each repeats
            // the same setup and differs only in its corners. For 5712 or 5710 they close a box
            // from x 10 to 230 and y 74 to 153.
            Line lndrndLine = new Line();
            
            _screenShapes.Add(lndrndLine);
            lndrndLine._shapeID = DrawingObjects.LINE;
            // Colour, flash and show/hide animations are all switched off on each frame line.
            lndrndLine.ColorAnimation = false;
            lndrndLine.FlashAnimation = false;
            lndrndLine.ShowHideAnimation = false;
            // Top edge: both corners share the same y, so the line is horizontal; for 5712/5710 it
            // runs 220 pixels from x 10 to 230 at y 74.
            if(piProductId==5712 || piProductId==5710)
            {
                lndrndLine.SetBottomRight(230, 74);
                lndrndLine.SetTopLeft(10, 74);
            }
            else if(piProductId==3503 || piProductId==5708 || piProductId==5706
                || piProductId==3801)
            {
                lndrndLine.SetBottomRight(303, 60);
                lndrndLine.SetTopLeft(28, 60);
            }
            else if(piProductId==1250 || piProductId==1230)
            {
                if(CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    lndrndLine.SetBottomRight(762, 77);
                    lndrndLine.SetTopLeft(22, 77);
                }
                else if(CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    lndrndLine.SetBottomRight(766, 103);
                    lndrndLine.SetTopLeft(26, 103);
                }
                else
                {
                    lndrndLine.SetBottomRight(303, 60);
                    lndrndLine.SetTopLeft(21, 60);
                }
            }
            lndrndLine._shapeZLevel =2;
            lndrndLine.Draw(graph);

            // Bottom edge, built like the top edge at a lower y: 153 for 5712/5710, 133 for the
            // 3503 group.
            Line lndrndLine1 = new Line();
            
            _screenShapes.Add(lndrndLine1);
            lndrndLine1._shapeID = DrawingObjects.LINE;
            lndrndLine1.ColorAnimation = false;
            lndrndLine1.FlashAnimation = false;
            lndrndLine1.ShowHideAnimation = false;
            if(piProductId==5712 || piProductId==5710)
            {
                lndrndLine1.SetBottomRight(230, 153);
                lndrndLine1.SetTopLeft(10, 153);
            }
            else if(piProductId==3503 || piProductId==5708 || piProductId==5706
                || piProductId==3801)
            {
                lndrndLine1.SetBottomRight(302, 133);
                lndrndLine1.SetTopLeft(28, 133);
            }
            else if(piProductId==1250 || piProductId==1230)
            {
                // Under the 4121 layout the bottom edge sits at y 290, giving a frame about 187
                // pixels tall with the top at 103.
                if(CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    lndrndLine1.SetBottomRight(760, 252);
                    lndrndLine1.SetTopLeft(21, 252);
                }
                else if(CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    lndrndLine1.SetBottomRight(767, 290);
                    lndrndLine1.SetTopLeft(26, 290);
                }
                else
                {
                    lndrndLine1.SetBottomRight(302, 133);
                    lndrndLine1.SetTopLeft(20, 133);
                }
            }
            lndrndLine1._shapeZLevel =3 ;
            lndrndLine1.Draw(graph);

            // Left edge: both corners share the same x, so the line is vertical and joins the left
            // ends of the top and bottom edges.
            Line lndrndLine2 = new Line();
            
            _screenShapes.Add(lndrndLine2);
            lndrndLine2._shapeID = DrawingObjects.LINE;
            lndrndLine2.ColorAnimation = false;
            lndrndLine2.FlashAnimation = false;
            lndrndLine2.ShowHideAnimation = false;
            if(piProductId==5712 || piProductId==5710)
            {
                lndrndLine2.SetBottomRight(10, 153);
                lndrndLine2.SetTopLeft(10, 74);
            }
            else if(piProductId==3503 || piProductId==5708 || piProductId==5706
                || piProductId==3801)
            {
                lndrndLine2.SetBottomRight(28, 133);
                lndrndLine2.SetTopLeft(28, 60);
            }
            else if(piProductId==1250 || piProductId==1230)
            {
                // For the 4070 layout this edge runs from y 77 to 253, one pixel past the bottom
                // edge at 252.
                if(CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    lndrndLine2.SetBottomRight(21, 253);
                    lndrndLine2.SetTopLeft(21, 77);
                }
                else if(CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    lndrndLine2.SetBottomRight(26, 290);
                    lndrndLine2.SetTopLeft(26, 101);
                }
                else
                {
                    lndrndLine2.SetBottomRight(20, 133);
                    lndrndLine2.SetTopLeft(20, 60);
                }
            }
            lndrndLine2._shapeZLevel = 4;
            lndrndLine2.Draw(graph);

            // Right edge, vertical at the right end of the frame: x 230 for 5712/5710, x 303 for
            // the 3503 group.
            Line lndrndLine3 = new Line();
            
            _screenShapes.Add(lndrndLine3);
            lndrndLine3._shapeID = DrawingObjects.LINE;
            lndrndLine3.ColorAnimation = false;
            lndrndLine3.FlashAnimation = false;
            lndrndLine3.ShowHideAnimation = false;
            if(piProductId==5712 || piProductId==5710)
            {
                lndrndLine3.SetBottomRight(230, 153);
                lndrndLine3.SetTopLeft(230, 74);
            }
            else if(piProductId==3503 || piProductId==5708 || piProductId==5706
                || piProductId==3801)
            {
                lndrndLine3.SetBottomRight(303, 133);
                lndrndLine3.SetTopLeft(303, 60);
            }
            else if(piProductId==1250 || piProductId==1230)
            {
                if(CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    lndrndLine3.SetBottomRight(761, 252);
                    lndrndLine3.SetTopLeft(761, 77);
                }
                else if(CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    lndrndLine3.SetBottomRight(765, 288);
                    lndrndLine3.SetTopLeft(765, 102);
                }
                else
                {
                    lndrndLine3.SetBottomRight(303, 133);
                    lndrndLine3.SetTopLeft(303, 60);
                }
            }
            lndrndLine3._shapeZLevel =5;
            lndrndLine3.Draw(graph);

            // The instruction is split into four text objects whose wording depends on the group.
            // For 5712 or 5710 the rows read "Connect USB Host To", "USB Device Port", "with USB A
            // to B" and "Cable and Press OK". Each row is 24 pixels tall and starts 17 or 18
            // pixels below the one above: 78, 95, 112 and 130.
            if(piProductId==5712 || piProductId==5710)
            {
                //Text object to display first text.
                TextObject textQuestion2 = new TextObject();
               
                _screenShapes.Add(textQuestion2);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                textQuestion2.ShowHideAnimation = false;
                textQuestion2.ShapeBorder = 0;
                // Font 3 is used for the body rows in this group; unlike the title, no row here
                // switches font.
                textQuestion2.ShapeFont = 3;
                textQuestion2.SetBottomRight(176, 102);
                textQuestion2.SetTopLeft(16, 78);
                textQuestion2.SetTotalSize();
                textQuestion2.TextObjectText = "Connect USB Host To";
                textQuestion2._shapeID = DrawingObjects.TEXTOBJECT;
                // Only the two ids that reach this group are tested, giving 5712 the coloured text
                // with background 26 and 5710 background 15.
                if(piProductId==5712)
                {
                    textQuestion2.SetColorOfText("Connect USB Host To");
                    textQuestion2.ShapeBgColor=26;
                }
                else if(piProductId==5710)
                {
                    textQuestion2.ShapeBgColor=15;
                }
                textQuestion2._shapeZLevel = 6;
                textQuestion2.Draw(graph);

                //Text object to display forth text.
                TextObject texForth = new TextObject();
               
                _screenShapes.Add(texForth);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                texForth.ShowHideAnimation = false;
                texForth.ShapeBorder = 0;
                texForth.ShapeFont = 3;
                // The second row is narrower than the first, ending at x 144 instead of 176,
                // matching its shorter wording.
                texForth.SetBottomRight(144, 119);
                texForth.SetTopLeft(16, 95);
                texForth.SetTotalSize();
                texForth.TextObjectText = "USB Device Port";
                texForth._shapeID = DrawingObjects.TEXTOBJECT;
                if(piProductId==5712)
                {
                    texForth.SetColorOfText("USB Device Port");
                    texForth.ShapeBgColor=26;
                }
                else if(piProductId==5710)
                {
                    texForth.ShapeBgColor=15;
                }
                texForth._shapeZLevel = 7;
                texForth.Draw(graph);

                //Text object to 3rd coloured text.
                TextObject text3rdcoloured = new TextObject();
               
                _screenShapes.Add(text3rdcoloured);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                text3rdcoloured.ShowHideAnimation = false;
                text3rdcoloured.ShapeBorder = 0;
                text3rdcoloured.ShapeFont = 3;
                // Third row: 128 wide, from (16,112) to (144,136).
                text3rdcoloured.SetBottomRight(144, 136);
                text3rdcoloured.SetTopLeft(16, 112);
                text3rdcoloured.SetTotalSize();
                text3rdcoloured.TextObjectText = "with USB A to B";
                text3rdcoloured._shapeID = DrawingObjects.TEXTOBJECT;
                if(piProductId==5712)
                {
                    text3rdcoloured.SetColorOfText("with USB A to B");
                    text3rdcoloured.ShapeBgColor=26;
                }
                else if(piProductId==5710)
                {
                    text3rdcoloured.ShapeBgColor=15;
                }
                text3rdcoloured._shapeZLevel = 8;
                text3rdcoloured.Draw(graph);

                //Text object to display 4th coloured text
                TextObject text4thcoloured = new TextObject();
               
                _screenShapes.Add(text4thcoloured);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                text4thcoloured.ShowHideAnimation = false;
                text4thcoloured.ShapeBorder = 0;
                text4thcoloured.ShapeFont = 3;
                // The last row is wider, ending at x 167, and starts one pixel further left at x
                // 15, to fit "Cable and Press OK".
                text4thcoloured.SetBottomRight(167, 154);
                text4thcoloured.SetTopLeft(15, 130);
                text4thcoloured.SetTotalSize();
                text4thcoloured.TextObjectText = "Cable and Press OK";
                text4thcoloured._shapeID = DrawingObjects.TEXTOBJECT;
                if(piProductId==5712)
                {
                    text4thcoloured.SetColorOfText("Cable and Press OK");
                    text4thcoloured.ShapeBgColor=26;
                }
                else if(piProductId==5710)
                {
                    text4thcoloured.ShapeBgColor=15;
                }
                text4thcoloured._shapeZLevel = 9;
                text4thcoloured.Draw(graph);
            }
            else if(piProductId==3503 || piProductId==5708 || piProductId==5706
                || piProductId==3801 || piProductId==1250 || piProductId==1230)
            {
                //Text object to display first text.
                TextObject textQuestion2 = new TextObject();
               
                // In this group the rows read "Connect USB Host To USB Device", "Port with USB A
                // to B", "Cable and Press" and "OK", so the full sentence takes three lines plus a
                // separate object for the final word.
                _screenShapes.Add(textQuestion2);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                textQuestion2.ShowHideAnimation = false;
                textQuestion2.ShapeBorder = 0;
                textQuestion2.ShapeFont = 3;
                // The 3503 group gets one fixed set of corners; the 1250/1230 group again splits
                // on the global product identifier, and only its 4070 and 4121 layouts switch to
                // font 2.
                if(piProductId==3503 || piProductId==5708 || piProductId==5706
                || piProductId==3801)
                {
                    textQuestion2.SetBottomRight(288, 91);
                    textQuestion2.SetTopLeft(32, 67);
                }
                else if(piProductId==1250 || piProductId==1230)
                {
                    if(CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        // For the 4070 layout the first row spans x 34 to 755 and is 63 pixels
                        // tall, from y 95 to 158.
                        textQuestion2.SetBottomRight(755, 158);
                        textQuestion2.SetTopLeft(34, 95);
                        textQuestion2.ShapeFont = 2;
                    }
                    else if(CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        textQuestion2.SetBottomRight(760, 167);
                        textQuestion2.SetTopLeft(36, 124);
                        textQuestion2.ShapeFont = 2;
                    }
                    else
                    {
                        textQuestion2.SetBottomRight(297, 91);
                        textQuestion2.SetTopLeft(25, 67);
                    }
                }
                textQuestion2.SetTotalSize();
                textQuestion2.TextObjectText = "Connect USB Host To USB Device";
                textQuestion2._shapeID = DrawingObjects.TEXTOBJECT;
                // The colour groups here are 3503, 5708, 1250 and 1230 for background 26 with text
                // colour, and 5706 and 3801 for background 15.
                if(piProductId==3503 || piProductId==5708 || piProductId==1250 || piProductId==1230)
                {
                    textQuestion2.SetColorOfText("Connect USB Host To USB Device");
                    textQuestion2.ShapeBgColor=26;
                }
                else if(piProductId==5706 || piProductId==3801)
                {
                    textQuestion2.ShapeBgColor=15;
                }
                textQuestion2._shapeZLevel = 6;
                textQuestion2.Draw(graph);

                //Text object to display forth text.
                TextObject texForth = new TextObject();
               
                _screenShapes.Add(texForth);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                texForth.ShowHideAnimation = false;
                texForth.ShapeBorder = 0;
                texForth.ShapeFont = 3;
                if(piProductId==3503 || piProductId==5708 || piProductId==5706
                    || piProductId==3801)
                {
                    // For the 3503 group this row sits 18 pixels below the first, from y 85 to
                    // 109.
                    texForth.SetBottomRight(209, 109);
                    texForth.SetTopLeft(33, 85);
                }
                else if(piProductId==1250 || piProductId==1230)
                {
                    if(CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        // Under 4070 the rows step down about 50 pixels each: 95, 144, 195.
                        texForth.SetBottomRight(534, 195);
                        texForth.SetTopLeft(32, 144);
                        texForth.ShapeFont = 2;
                    }
                    else if(CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        texForth.SetBottomRight(524, 212);
                        texForth.SetTopLeft(36, 179);
                        texForth.ShapeFont = 2;
                    }
                    else
                    {
                        texForth.SetBottomRight(289, 109);
                        texForth.SetTopLeft(25, 85);
                    }
                }
                texForth.SetTotalSize();
                texForth.TextObjectText = "Port with USB A to B";
                texForth._shapeID = DrawingObjects.TEXTOBJECT;
                if(piProductId==3503 || piProductId==5708 || piProductId==1250 || piProductId==1230)
                {
                    texForth.SetColorOfText("Port with USB A to B");
                    texForth.ShapeBgColor=26;
                }
                else if(piProductId==5706 || piProductId==3801)
                {
                    texForth.ShapeBgColor=15;
                }
                texForth._shapeZLevel = 7;
                texForth.Draw(graph);

                //Text object to 3rd coloured text.
                TextObject text3rdcoloured = new TextObject();
               
                _screenShapes.Add(text3rdcoloured);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                text3rdcoloured.ShowHideAnimation = false;
                text3rdcoloured.ShapeBorder = 0;
                text3rdcoloured.ShapeFont = 3;
                if(piProductId==3503 || piProductId==5708 || piProductId==5706
                || piProductId==3801)
                {
                    // For the 3503 group "Cable and Press" spans x 32 to 168 at y 104 to 128, on
                    // the same line where the following "OK" object is placed.
                    text3rdcoloured.SetBottomRight(168, 128);
                    text3rdcoloured.SetTopLeft(32, 104);
                }
                else if(piProductId==1250 || piProductId==1230)
                {
                    if(CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        text3rdcoloured.SetBottomRight(406, 236);
                        text3rdcoloured.SetTopLeft(32, 195);
                        text3rdcoloured.ShapeFont = 2;
                    }
                    else if(CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        text3rdcoloured.SetBottomRight(394, 271);
                        text3rdcoloured.SetTopLeft(31, 234);
                        text3rdcoloured.ShapeFont = 2;
                    }
                    else
                    {
                        text3rdcoloured.SetBottomRight(170, 128);
                        text3rdcoloured.SetTopLeft(25, 104);
                    }
                }
                text3rdcoloured.SetTotalSize();
                // This row stops at "Press" because the final word is a separate object placed to
                // its right on the same line.
                text3rdcoloured.TextObjectText = "Cable and Press";
                text3rdcoloured._shapeID = DrawingObjects.TEXTOBJECT;
                if(piProductId==3503 || piProductId==5708 || piProductId==1250 || piProductId==1230)
                {
                    text3rdcoloured.SetColorOfText("Cable and Press");
                    text3rdcoloured.ShapeBgColor=26;
                }
                else if(piProductId==5706 || piProductId==3801)
                {
                    text3rdcoloured.ShapeBgColor=15;
                }
                text3rdcoloured._shapeZLevel = 8;
                text3rdcoloured.Draw(graph);

                //Text object to display 4th coloured text
                TextObject text4thcoloured = new TextObject();
               
                _screenShapes.Add(text4thcoloured);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                text4thcoloured.ShowHideAnimation = false;
                text4thcoloured.ShapeBorder = 0;
                text4thcoloured.ShapeFont = 3;
                if(piProductId==3503 || piProductId==5708 || piProductId==5706
                || piProductId==3801)
                {
                    // "OK" sits just right of "Cable and Press": for the 3503 group at x 160 to
                    // 184, y 105 to 129, overlapping the previous box's right end by 8 pixels and
                    // its vertical range by all but one pixel.
                    text4thcoloured.SetBottomRight(184, 129);
                    text4thcoloured.SetTopLeft(160, 105);
                }
                else if(piProductId==1250 || piProductId==1230)
                {
                    if(CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        // Under 4070 the "OK" box starts at x 410, four pixels past the end of the
                        // previous row at 406.
                        text4thcoloured.SetBottomRight(459, 231);
                        text4thcoloured.SetTopLeft(410, 198);
                        text4thcoloured.ShapeFont = 2;
                    }
                    else if(CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        text4thcoloured.SetBottomRight(457, 271);
                        text4thcoloured.SetTopLeft(406, 237);
                        text4thcoloured.ShapeFont = 2;
                    }
                    else
                    {
                        text4thcoloured.SetBottomRight(190, 128);
                        text4thcoloured.SetTopLeft(166, 104);
                    }
                }
                text4thcoloured.SetTotalSize();
                text4thcoloured.TextObjectText = "OK";
                text4thcoloured._shapeID = DrawingObjects.TEXTOBJECT;
                if(piProductId==3503 || piProductId==5708 || piProductId==1250 || piProductId==1230)
                {
                    text4thcoloured.SetColorOfText("OK");
                    text4thcoloured.ShapeBgColor=26;
                }
                else if(piProductId==5706 || piProductId==3801)
                {
                    text4thcoloured.ShapeBgColor=15;
                }
                text4thcoloured._shapeZLevel = 9;
                text4thcoloured.Draw(graph);
            }      
            ////This ponter point to bit button
            BitWizard bwTestNumber = new BitWizard();
           
            // OK button. SetDefaultProperties is called before the name, corners, style, values
            // and fill colour below are set on the same object.
            _screenShapes.Add(bwTestNumber);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
            bwTestNumber.SetDefaultProperties();
            bwTestNumber.ShapeName = "Bit Button";
            bwTestNumber._shapeID = DrawingObjects.BITBUTTON;
            // For 5712 or 5710 the button spans (47,174) to (194,212), which is 147 by 38.
            if(piProductId==5712 || piProductId==5710)
            {
                bwTestNumber.SetBottomRight(194, 212);
                bwTestNumber.SetTopLeft(47, 174);
            }
            else if(piProductId==3503 || piProductId==5708 || piProductId==5706
             || piProductId==3801 || piProductId==1250 || piProductId==1230)
            {
                // Unlike the title and frame, the 3503 group shares this global-identifier test
                // with 1250 and 1230, so it can take the 4070 or 4121 button position.
                if(CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    bwTestNumber.SetBottomRight(470, 344);
                    bwTestNumber.SetTopLeft(230, 269);
                }
                else if(CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    bwTestNumber.SetBottomRight(419, 387);
                    bwTestNumber.SetTopLeft(279, 312);
                }
                else
                {
                    // Fallback position, 147 by 38 like the 5712/5710 button, from (93,147) to
                    // (240,185).
                    bwTestNumber.SetBottomRight(240, 185);
                    bwTestNumber.SetTopLeft(93, 147);
                }
            }
            bwTestNumber.ButtonStyle = BitButtonStyle.Raised;
            // The OK button gets its values through SetMenuScreenBitButtonValues, while Prev below
            // uses SetBitButtonValues.
            bwTestNumber.SetMenuScreenBitButtonValues("OK",piProductId);
            bwTestNumber.SetFillColor(Color.Black);
            bwTestNumber.LblPosition = 0;
            bwTestNumber.LanguageIndex = 0;
            // Level 3 is the same literal given to the bottom frame line.
            bwTestNumber._shapeZLevel = 3;
            bwTestNumber.Draw(graph);

             ////This ponter point to bit button
            BitWizard bwPrev = new BitWizard();
           
            // Prev button, set up with the same sequence as OK up to its corners.
            _screenShapes.Add(bwPrev);
            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
            bwPrev.SetDefaultProperties();
            bwPrev.ShapeName = "Bit Button";
            bwPrev._shapeID = DrawingObjects.BITBUTTON;
            if(piProductId==5712 || piProductId==5710)
            {
                // For 5712 or 5710 the Prev button spans (178,286) to (236,316), which is 58 by
                // 30, below and to the right of OK.
                bwPrev.SetBottomRight(236, 316);
                bwPrev.SetTopLeft(178, 286);
            }
            else if(piProductId==3503 || piProductId==5708 || piProductId==5706
             || piProductId==3801 || piProductId==1250 || piProductId==1230)
            {
                if(CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    // Under 4070 both buttons are 240 by 75, OK at x 230 and Prev at x 550.
                    bwPrev.SetBottomRight(790, 472);
                    bwPrev.SetTopLeft(550, 397);
                }
                else if(CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    bwPrev.SetBottomRight(786, 593);
                    bwPrev.SetTopLeft(646, 518);
                }
                else
                {
                    bwPrev.SetBottomRight(310, 235);
                    bwPrev.SetTopLeft(255, 208);
                }
            }
            // Only Prev sets OnTextBorderStyle, and its fill colour is set before its values, the
            // reverse of the order used for OK.
            bwPrev.OnTextBorderStyle = RectBorderStyle.Raised;
            bwPrev.ButtonStyle = BitButtonStyle.Raised;
            bwPrev.SetFillColor(Color.Black);
            bwPrev.SetBitButtonValues("Prev", piProductId);
            bwPrev.LblPosition = 0;
            bwPrev.LanguageIndex = 0;
            // Level 4 is the same literal given to the left frame line.
            bwPrev._shapeZLevel = 4;
            bwPrev.Draw(graph);
            // Disposing here releases the memory surface after its final Draw; this runs only in
            // the manual branch, since the two helper branches never create a surface.
            graph.Dispose();
            }
        }
        #endregion
    }
}
