/*
 * Lays out a fixed Ethernet port test page on a Screen. The page has a titled, framed set of
 * instructions asking for the PLC IP address, four numeric keypad fields for the four parts of
 * that address, and Prev and OK buttons. Each shape's bounds and most fonts come from two nested
 * tests: first whether piProductId is 4035- or 4057-compatible, then which of four model groups
 * the global CommonConstants.ProductIdentifier falls in. Colours come from separate tests on
 * piProductId, mostly colour support. The four fields share keypad screen numbers and differ only
 * in ObjectNumber, 1 to 4 from left to right, and position.
 */
namespace ClassList
{
    using System.Drawing;

    public partial class Screen
    {
        /// <summary>Adds the Ethernet port test objects to the screen</summary>
        /// <param name="piProductId">Product identifier</param>
        /// <param name="piScreenNo">Screen number</param>
        public void AddEthernetTestOnScreen(int piProductId, int piScreenNo)
        {
            // Builds the page in this order: title, outer frame, a frame round the IP fields,
            // three instruction lines, the "IP Address" label, four three-digit fields, three
            // dots, then Prev and OK. Each object is added to _screenShapes, configured, and drawn
            // straight away into memGraphics, so the list order follows this sequence.
            Shape.EV3Shape bmpIcon;
            bmpIcon = new Shape.EV3Shape();
            // Off-screen drawing surface covering the screen bounds from Prizm3ScreenStructure.
            // Each shape is drawn into it right after it is configured.
            Graphics memGraphics = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);
            //*******Add Text Box
            TextObject TxtObj = new TextObject();
            // Reading back _screenShapes[Count - 1] reaches this title only because nothing else
            // is appended between the Add and the cast. Every object on the page repeats this
            // pattern, and each later sets _shapeID again on its own variable with the same value.
            this._screenShapes.Add((TxtObj));
            ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.TEXTOBJECT;
            // ShowHideAnimation is switched off on every text object on this page, and ShapeBorder
            // 0 is set up front on all of them except the "IP Address" label.
            TxtObj.ShowHideAnimation = false;
            TxtObj.ShapeBorder = 0;
            TxtObj.ShapeFont = 1;

            // Bounds, fonts and instruction texts are set only for 4035- or 4057-compatible
            // products, and that test uses piProductId. The branches inside select on
            // CommonConstants.ProductIdentifier instead. The same four groups (1242/1243,
            // 1272/1273, 1281, and all others) repeat in every block below, so a new model needs a
            // branch in each block. Outside both families, no bounds are assigned here.
            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (((CommonConstants.ProductIdentifier == 1242) || (CommonConstants.ProductIdentifier == 1243)))
                {
                    // On 1242/1243 the title spans x 9–474 and y 7–40, a 465 by 33 box that ends
                    // above the outer frame starting at y 59.
                    TxtObj.SetBottomRight(474, 40);
                    TxtObj.SetTopLeft(9, 7);
                    // On the three named model groups, this replaces the title font 1 set above.
                    // All other compatible models keep font 1.
                    TxtObj.ShapeFont = 2;
                }
                else if ((CommonConstants.ProductIdentifier == 1272 || (CommonConstants.ProductIdentifier == 1273)))
                {
                    // On 1272/1273 the title spans x 215–678 and y 20–60, just above the outer
                    // frame, which starts at y 64.
                    TxtObj.SetBottomRight(678, 60);
                    TxtObj.SetTopLeft(215, 20);
                    TxtObj.ShapeFont = 2;
                }
                else if ((CommonConstants.ProductIdentifier == 1281))
                {
                    TxtObj.ShapeFont = 2;
                    // On 1281 the title spans x 186–625 and y 31–70, and the outer frame starts
                    // lower, at y 92.
                    TxtObj.SetBottomRight(625, 70);
                    TxtObj.SetTopLeft(186, 31);
                }
                else
                {
                    // On other compatible models the title spans x 40–277 and y 8–25, above the
                    // outer frame starting at y 33.
                    TxtObj.SetBottomRight(277, 25);
                    TxtObj.SetTopLeft(40, 8);
                }


            }
            // Runs once both corners are set. The text is assigned after it here, as it is for the
            // "IP Address" label and the dots.
            TxtObj.SetTotalSize();
            // The same literal is passed to SetColorOfText on colour panels, so renaming the title
            // means changing both strings.
            TxtObj.TextObjectText = "ETHERNET PORT TEST";
            TxtObj._shapeID = DrawingObjects.TEXTOBJECT;
            // Colour panels get palette index 26 and others get 15. The same pair is used for the
            // data fields and the dots below.
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                TxtObj.SetColorOfText("ETHERNET PORT TEST");
                TxtObj.ShapeBgColor = 26;
            }
            else
                TxtObj.ShapeBgColor = 15;

            // Z levels on this page are 1 for the title, label and dots, 3 for OK, 5 for the
            // fields, 6 for Prev, and 7 for the frames and instruction lines.
            TxtObj._shapeZLevel = 1;
            TxtObj.Draw(memGraphics);

            //*******Add Rectangle

            Rectangle RectObj = new Rectangle();
            // The outer frame is the second entry in _screenShapes, directly after the title.
            this._screenShapes.Add((RectObj));
            ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.RECTANGLE;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (((CommonConstants.ProductIdentifier == 1242) || (CommonConstants.ProductIdentifier == 1243)))
                {
                    // On 1242/1243 this frame covers x 14–360 and y 59–146, enclosing all three
                    // instruction lines, which span x 18–358 and y 67–139.
                    RectObj.SetBottomRight(360, 146);
                    RectObj.SetTopLeft(14, 59);


                }
                else if ((CommonConstants.ProductIdentifier == 1272 || (CommonConstants.ProductIdentifier == 1273)))
                {
                    // On 1272/1273 the frame covers x 17–730 and y 64–207. The lowest instruction
                    // line ends at y 204, inside it.
                    RectObj.SetBottomRight(730, 207);
                    RectObj.SetTopLeft(17, 64);

                }
                else if ((CommonConstants.ProductIdentifier == 1281))
                {
                    // On 1281 the frame covers x 32–733 and y 92–279, and the instruction lines
                    // run from y 115 to 254 within it.
                    RectObj.SetBottomRight(733, 279);
                    RectObj.SetTopLeft(32, 92);

                }
                else
                {
                    // On other compatible models the frame covers x 14–297 and y 33–105, around
                    // instruction lines spanning y 40–95.
                    RectObj.SetBottomRight(297, 105);
                    RectObj.SetTopLeft(14, 33);
                }


            }
            // SetRectangleValues receives the product and screen number and is called only after
            // the corners are set, the same as for the field frame below.
            RectObj.SetRectangleValues(piProductId, piScreenNo);
            RectObj._shapeZLevel = 7;
            RectObj.Draw(memGraphics);
            // This second frame encloses the four IP fields. With ProductIdentifier 1242 it spans
            // x 219–431 and y 158–186, while the fields cover x 223–424 and y 166–182. Moving the
            // fields means moving this frame too.
            Rectangle HighLightRectObj = new Rectangle();
            this._screenShapes.Add((HighLightRectObj));
            ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.RECTANGLE;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (((CommonConstants.ProductIdentifier == 1242) || (CommonConstants.ProductIdentifier == 1243)))
                {
                    HighLightRectObj.SetBottomRight(431, 186);
                    HighLightRectObj.SetTopLeft(219, 158);
                    // A font is set on this frame only in the three named branches: 1 on 1242/1243
                    // and 1272/1273, 2 on 1281. The fallback branch leaves whatever the new
                    // Rectangle had.
                    HighLightRectObj.ShapeFont = 1;


                }
                else if ((CommonConstants.ProductIdentifier == 1272 || (CommonConstants.ProductIdentifier == 1273)))
                {
                    // On 1272/1273 the field frame spans x 311–740 and y 241–290, around fields
                    // covering x 315–729 and y 253–285.
                    HighLightRectObj.SetBottomRight(740, 290);
                    HighLightRectObj.SetTopLeft(311, 241);
                    HighLightRectObj.ShapeFont = 1;


                }
                else if ((CommonConstants.ProductIdentifier == 1281))
                {
                    // On 1281 the field frame spans x 332–743 and y 323–380, around fields
                    // covering x 337–731 and y 338–370.
                    HighLightRectObj.SetBottomRight(743, 380);
                    HighLightRectObj.SetTopLeft(332, 323);
                    HighLightRectObj.ShapeFont = 2;
                }
                else
                {
                    // On other compatible models the field frame spans x 102–314 and y 120–142,
                    // around fields covering x 105–310 and y 124–140.
                    HighLightRectObj.SetBottomRight(314, 142);
                    HighLightRectObj.SetTopLeft(102, 120);
                }


            }
            // Like the outer frame, this frame gets piProductId and piScreenNo only after its
            // corners are in place.
            HighLightRectObj.SetRectangleValues(piProductId, piScreenNo);
            HighLightRectObj._shapeZLevel = 7;
            HighLightRectObj.Draw(memGraphics);

            // This is the first of three instruction lines. The second and third repeat this block
            // with their own bounds, text and 5713 colour string.
            TextObject TxtObja = new TextObject();
            _screenShapes.Add(TxtObja);
            ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.TEXTOBJECT;

            TxtObja.ShowHideAnimation = false;
            TxtObja.ShapeBorder = 0;
            // Font 3 is only the starting value. The named model branches replace it with 1 or 2,
            // so the fallback compatible models and products outside both families draw the
            // instruction lines in font 3.
            TxtObja.ShapeFont = 3;
            // The instructions are split over three text objects whose text is set only inside
            // these branches. Their wording and vertical positions must stay in step across the
            // three blocks. For example, on 1242/1243 the tops are at y 67, 94 and 121.
            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (((CommonConstants.ProductIdentifier == 1242) || (CommonConstants.ProductIdentifier == 1243)))
                {
                    TxtObja.SetBottomRight(358, 87);
                    TxtObja.SetTopLeft(18, 67);
                    TxtObja.TextObjectText = "Connect Ethernet port to PLC";
                    TxtObja.ShapeFont = 1;


                }
                else if ((CommonConstants.ProductIdentifier == 1272 || (CommonConstants.ProductIdentifier == 1273)))
                {
                    // On 1272/1273 the three instruction lines start at y 76, 118 and 166, and all
                    // use font 2.
                    TxtObja.SetBottomRight(704, 112);
                    TxtObja.SetTopLeft(25, 76);
                    TxtObja.TextObjectText = "Connect Ethernet port to PLC";
                    TxtObja.ShapeFont = 2;


                }
                else if ((CommonConstants.ProductIdentifier == 1281))
                {
                    TxtObja.ShapeFont = 2;
                    // On 1281 the three lines start at y 115, 166 and 221, and the font is set
                    // before the bounds, the reverse of the other branches.
                    TxtObja.SetBottomRight(716, 152);
                    TxtObja.SetTopLeft(42, 115);
                    TxtObja.TextObjectText = "Connect Ethernet port to PLC";
                }
                else
                {
                    // On other compatible models the three lines start at y 40, 58 and 78, each
                    // about 17 pixels tall.
                    TxtObja.SetBottomRight(289, 57);
                    TxtObja.SetTopLeft(26, 40);
                    TxtObja.TextObjectText = "Connect Ethernet port to PLC";

                }

            }
            // Here SetTotalSize follows both the bounds and the text assigned inside the branch,
            // unlike the title, whose text comes after this call.
            TxtObja.SetTotalSize();
            TxtObja._shapeID = DrawingObjects.TEXTOBJECT;
            // The instruction colours use their own product test rather than
            // IsProductSupportsColor. It matches four explicit IDs, or a 4057-compatible
            // piProductId whose global ProductIdentifier supports Ethernet. An ID that matches
            // none of these branches keeps the background colour the TextObject constructor gives.
            if (piProductId == 3503 || piProductId == 5708 || piProductId == 3504 || piProductId == 5709 || (CommonConstants.IsProductCompatibleWith4057(piProductId) && CommonConstants.IsProductSupportsEthernet(CommonConstants.ProductIdentifier)))
            {
                // In this branch the colour string is the same text that is displayed, so editing
                // the line means editing both.
                TxtObja.SetColorOfText("Connect Ethernet port to PLC");
                TxtObja.ShapeBgColor = 26;
            }
            else if (piProductId == 5713)
            {
                // For 5713 the string passed to SetColorOfText differs from TextObjectText. Its
                // three lines read "Connect Ethernet port", "to PLC with cross cable." and "Enter
                // PLC IP address", whereas the other IDs pass the same text that is displayed.
                TxtObja.SetColorOfText("Connect Ethernet port");
                TxtObja.ShapeBgColor = 26;
            }
            else if (piProductId == 5706 || piProductId == 5707 || piProductId == 5711)
                TxtObja.ShapeBgColor = 15;
            else if (piProductId == 3801)
                TxtObja.ShapeBgColor = 3;
            TxtObja._shapeZLevel = 7;
            TxtObja.Draw(memGraphics);

            // This second instruction line is built the same way as the first. Its bounds, text
            // and 5713 colour string are its own.
            TextObject TxtObjb = new TextObject();
            _screenShapes.Add(TxtObjb);
            ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.TEXTOBJECT;

            TxtObjb.ShowHideAnimation = false;
            TxtObjb.ShapeBorder = 0;
            TxtObjb.ShapeFont = 3;
            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (((CommonConstants.ProductIdentifier == 1242) || (CommonConstants.ProductIdentifier == 1243)))
                {
                    TxtObjb.SetBottomRight(345, 116);
                    TxtObjb.SetTopLeft(19, 94);
                    // This text continues the first line's sentence and the third line finishes
                    // it, so the three strings are read as one instruction when stacked.
                    TxtObjb.TextObjectText = "with cross cable. Enter PLC";
                    TxtObjb.ShapeFont = 1;


                }
                else if ((CommonConstants.ProductIdentifier == 1272 || (CommonConstants.ProductIdentifier == 1273)))
                {
                    TxtObjb.SetBottomRight(681, 153);
                    TxtObjb.SetTopLeft(26, 118);
                    TxtObjb.TextObjectText = "with cross cable. Enter PLC";
                    TxtObjb.ShapeFont = 2;


                }
                else if ((CommonConstants.ProductIdentifier == 1281))
                {
                    TxtObjb.ShapeFont = 2;
                    TxtObjb.SetBottomRight(695, 204);
                    TxtObjb.SetTopLeft(41, 166);
                    TxtObjb.TextObjectText = "with cross cable. Enter PLC";
                }
                else
                {
                    TxtObjb.SetBottomRight(289, 75);
                    TxtObjb.SetTopLeft(26, 58);
                    TxtObjb.TextObjectText = "with cross cable. Enter PLC";

                }

            }
            TxtObjb.SetTotalSize();
            TxtObjb._shapeID = DrawingObjects.TEXTOBJECT;
            // This condition repeats the first line's test exactly. Keeping all three in step
            // gives the three lines the same background on any product.
            if (piProductId == 3503 || piProductId == 5708 || piProductId == 3504 || piProductId == 5709 || (CommonConstants.IsProductCompatibleWith4057(piProductId) && CommonConstants.IsProductSupportsEthernet(CommonConstants.ProductIdentifier)))
            {
                TxtObjb.SetColorOfText("with cross cable. Enter PLC");
                TxtObjb.ShapeBgColor = 26;
            }
            else if (piProductId == 5713)
            {
                // This is the second 5713 string, and it differs from the "with cross cable. Enter
                // PLC" assigned as TextObjectText.
                TxtObjb.SetColorOfText("to PLC with cross cable.");
                TxtObjb.ShapeBgColor = 26;
            }
            else if (piProductId == 5706 || piProductId == 5707 || piProductId == 5711)
                TxtObjb.ShapeBgColor = 15;
            else if (piProductId == 3801)
                TxtObjb.ShapeBgColor = 3;
            TxtObjb._shapeZLevel = 7;
            TxtObjb.Draw(memGraphics);

            // The third instruction line follows the same pattern as the first two.
            TextObject TxtObjc = new TextObject();
            _screenShapes.Add(TxtObjc);
            ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.TEXTOBJECT;

            TxtObjc.ShowHideAnimation = false;
            TxtObjc.ShapeBorder = 0;
            TxtObjc.ShapeFont = 3;
            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (((CommonConstants.ProductIdentifier == 1242) || (CommonConstants.ProductIdentifier == 1243)))
                {
                    TxtObjc.SetBottomRight(312, 139);
                    TxtObjc.SetTopLeft(20, 121);
                    // The instruction refers to OK, the last button added in this method.
                    TxtObjc.TextObjectText = "IP address and press OK.";
                    TxtObjc.ShapeFont = 1;


                }
                else if ((CommonConstants.ProductIdentifier == 1272) || (CommonConstants.ProductIdentifier == 1273))
                {
                    TxtObjc.SetBottomRight(598, 204);
                    TxtObjc.SetTopLeft(21, 166);
                    TxtObjc.TextObjectText = "IP address and press OK.";
                    TxtObjc.ShapeFont = 2;


                }
                else if ((CommonConstants.ProductIdentifier == 1281))
                {
                    TxtObjc.ShapeFont = 2;
                    TxtObjc.SetBottomRight(615, 254);
                    TxtObjc.SetTopLeft(38, 221);
                    TxtObjc.TextObjectText = "IP address and press OK.";
                }
                else
                {
                    TxtObjc.SetBottomRight(289, 95);
                    TxtObjc.SetTopLeft(26, 78);
                    TxtObjc.TextObjectText = "IP address and press OK.";

                }

            }
            TxtObjc.SetTotalSize();
            TxtObjc._shapeID = DrawingObjects.TEXTOBJECT;
            // This is the same colour test as the first two lines.
            if (piProductId == 3503 || piProductId == 5708 || piProductId == 3504 || piProductId == 5709 || (CommonConstants.IsProductCompatibleWith4057(piProductId) && CommonConstants.IsProductSupportsEthernet(CommonConstants.ProductIdentifier)))
            {
                TxtObjc.SetColorOfText("IP address and press OK.");
                TxtObjc.ShapeBgColor = 26;
            }
            else if (piProductId == 5713)
            {
                // This is the third 5713 string, and it differs from the "IP address and press
                // OK." assigned as TextObjectText.
                TxtObjc.SetColorOfText("Enter PLC IP address");
                TxtObjc.ShapeBgColor = 26;
            }
            else if (piProductId == 5706 || piProductId == 5707 || piProductId == 5711)
                TxtObjc.ShapeBgColor = 15;
            else if (piProductId == 3801)
                TxtObjc.ShapeBgColor = 3;
            TxtObjc._shapeZLevel = 7;
            TxtObjc.Draw(memGraphics);

            // The "IP Address" label is placed to the left of the field frame on every model
            // group.
            TextObject TxtObjd = new TextObject();
            _screenShapes.Add(TxtObjd);
            ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.TEXTOBJECT;

            TxtObjd.ShowHideAnimation = false;
            // No ShapeBorder is set at this point. It is set after the bounds, together with the
            // colours.
            TxtObjd.ShapeFont = 3;
            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (((CommonConstants.ProductIdentifier == 1242) || (CommonConstants.ProductIdentifier == 1243)))
                {
                    TxtObjd.SetBottomRight(210, 185);
                    // On 1242/1243 the label spans x 90–210 and y 160–185, ending 9 pixels before
                    // the field frame at x 219.
                    TxtObjd.SetTopLeft(90, 160);
                    TxtObjd.ShapeFont = 1;


                }
                else if ((CommonConstants.ProductIdentifier == 1272) || (CommonConstants.ProductIdentifier == 1273))
                {
                    TxtObjd.SetBottomRight(302, 283);
                    // On 1272/1273 the label spans x 56–302 and y 246–283, left of the field frame
                    // at x 311.
                    TxtObjd.SetTopLeft(56, 246);
                    TxtObjd.ShapeFont = 2;


                }
                else if ((CommonConstants.ProductIdentifier == 1281))
                {
                    TxtObjd.ShapeFont = 2;
                    // On 1281 the label spans x 45–287 and y 326–375, left of the field frame at x
                    // 332.
                    TxtObjd.SetBottomRight(287, 375);
                    TxtObjd.SetTopLeft(45, 326);
                }
                else
                {
                    TxtObjd.SetBottomRight(96, 139);
                    // On other compatible models the label spans x 3–96 and y 122–139, before the
                    // field frame at x 102. Its font stays 3 because this branch does not change
                    // it.
                    TxtObjd.SetTopLeft(3, 122);

                }

            }
            TxtObjd.SetTotalSize();
            // The text is set after SetTotalSize, as it is for the title.
            TxtObjd.TextObjectText = "IP Address";
            TxtObjd._shapeID = DrawingObjects.TEXTOBJECT;
            // This is the only text whose border depends on colour support: none on colour panels,
            // and a border of 1 otherwise. On colour panels it also uses
            // SetColorOfIPAddrText_FHWTEthernet and background 241, instead of SetColorOfText and
            // 26.
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                TxtObjd.ShapeBorder = 0;
                TxtObjd.SetColorOfIPAddrText_FHWTEthernet("IP Address");
                // Background 241 is used only by this label. Every other colour-panel object on
                // the page uses 26.
                TxtObjd.ShapeBgColor = 241;
            }
            else
            {
                TxtObjd.ShapeBorder = 1;
                TxtObjd.ShapeBgColor = 15;
            }
            TxtObjd._shapeZLevel = 1;
            TxtObjd.Draw(memGraphics);

            //******************** Add Data ENtry 

            RegisterDataEntry DataEntryObj = new RegisterDataEntry();
            // This is the first of four RegisterDataEntry fields. The other three repeat this
            // block and differ only in ObjectNumber and bounds.
            _screenShapes.Add(DataEntryObj);
            // This is set for every field, so the screen is flagged as holding data entry from the
            // first one onward.
            _screenIsDataEntryObjectPresent = true;
            ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.DATAENTRYREGISTER;

            // The same 26/15 background choice is made as for the title and the dots.
            if (CommonConstants.IsProductSupportsColor(piProductId))
                DataEntryObj.ShapeBgColor = 26;
            else
                DataEntryObj.ShapeBgColor = 15;
            DataEntryObj.ShapeBorder = 0;
            // Text colour is set both here and through SetTextColor after the bounds. Both use
            // black.
            DataEntryObj.ShapeTextColor = System.Drawing.Color.Black;
            // DataType, Keypad, ScreenName, ScreenNumber and PopUpScreenNumber hold the same
            // literals on all four fields. Changing one field without the others would make the
            // four parts of the address behave differently.
            DataEntryObj.DataType = 0;
            DataEntryObj.Keypad = true;
            // Object numbers rise from left to right. On 1242/1243, field 1 starts at x 223, 2 at
            // 277, 3 at 332 and 4 at 388.
            DataEntryObj.ObjectNumber = 1;
            DataEntryObj.ScreenName = "Numeric Keypad";
            DataEntryObj.ScreenNumber = 64923;
            DataEntryObj.PopUpScreenNumber = 65001;
            DataEntryObj._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (((CommonConstants.ProductIdentifier == 1242) || (CommonConstants.ProductIdentifier == 1243)))
                {
                    // Field fonts are set only inside the branches, with no default before them. A
                    // product outside both families gets no ShapeFont assignment on any field.
                    DataEntryObj.ShapeFont = 1;
                    DataEntryObj.SetBottomRight(259, 182);
                    // Fields are 36 pixels wide here (223–259) and start at x 223, 277, 332 and
                    // 388. The three "." objects sit between them at x 266, 320 and 377. The other
                    // models follow the same pattern, with 72-pixel fields on 1272/1273 and 1281
                    // and 36-pixel fields otherwise.
                    DataEntryObj.SetTopLeft(223, 166);

                }
                else if (CommonConstants.ProductIdentifier == 1272 || (CommonConstants.ProductIdentifier == 1273))
                {
                    DataEntryObj.ShapeFont = 2;
                    DataEntryObj.SetBottomRight(387, 285);
                    // On 1272/1273 field 1 spans x 315–387 and y 253–285, 72 by 32 pixels.
                    DataEntryObj.SetTopLeft(315, 253);

                }
                else if (CommonConstants.ProductIdentifier == 1281)
                {
                    DataEntryObj.ShapeFont = 2;
                    DataEntryObj.SetBottomRight(409, 370);
                    // On 1281 field 1 spans x 337–409 and y 338–370, also 72 by 32.
                    DataEntryObj.SetTopLeft(337, 338);

                }
                else
                {
                    DataEntryObj.ShapeFont = 1;
                    DataEntryObj.SetBottomRight(141, 140);
                    // On other compatible models field 1 spans x 105–141 and y 124–140, 36 by 16.
                    DataEntryObj.SetTopLeft(105, 124);
                }
            }
            DataEntryObj.SetTextColor(System.Drawing.Color.Black);
            // Each field holds one dotted-decimal part of the PLC address, and three digits fit
            // the largest part, 255.
            DataEntryObj.NumberOfDigits = 3;
            // SetTasksForFactoryScreenObject reads PopUpScreenNumber, ScreenNumber and
            // ObjectNumber from this field, so those three must be assigned above it. All four
            // fields pass the same two screen numbers and differ only in ObjectNumber, 1 to 4.
            DataEntryObj.SetTasksForFactoryScreenObject(DataEntryObj.PopUpScreenNumber, DataEntryObj.ScreenNumber, DataEntryObj.ObjectNumber);
            // In all four fields SetTotalSize comes after NumberOfDigits and
            // SetTasksForFactoryScreenObject.
            DataEntryObj.SetTotalSize();
            DataEntryObj._shapeZLevel = 5;
            DataEntryObj.Draw(memGraphics);


            // This is the second field, ObjectNumber 2. Apart from that number and its bounds, the
            // block matches the first field.
            RegisterDataEntry DataEntryObj2 = new RegisterDataEntry();
            _screenShapes.Add(DataEntryObj2);
            _screenIsDataEntryObjectPresent = true;
            ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductSupportsColor(piProductId))
                DataEntryObj2.ShapeBgColor = 26;
            else
                DataEntryObj2.ShapeBgColor = 15;
            DataEntryObj2.ShapeBorder = 0;
            DataEntryObj2.ShapeTextColor = System.Drawing.Color.Black;
            DataEntryObj2.DataType = 0;
            DataEntryObj2.Keypad = true;
            DataEntryObj2.ObjectNumber = 2;
            DataEntryObj2.ScreenName = "Numeric Keypad";
            DataEntryObj2.ScreenNumber = 64923;
            DataEntryObj2.PopUpScreenNumber = 65001;
            DataEntryObj2._shapeID = DrawingObjects.DATAENTRYREGISTER;
            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.ProductIdentifier == 1242 || (CommonConstants.ProductIdentifier == 1243))
                {
                    DataEntryObj2.ShapeFont = 1;
                    DataEntryObj2.SetBottomRight(313, 182);
                    // On 1242/1243 field 2 spans x 277–313, leaving an 18-pixel gap after field 1,
                    // which ends at 259. The first dot fills x 266–277 in that gap.
                    DataEntryObj2.SetTopLeft(277, 166);

                }
                else if ((CommonConstants.ProductIdentifier == 1272 || (CommonConstants.ProductIdentifier == 1273)))
                {
                    DataEntryObj2.ShapeFont = 2;
                    DataEntryObj2.SetBottomRight(502, 285);
                    // On 1272/1273 field 2 spans x 430–502. The gap from 387 to 430 holds the
                    // first dot at x 397–424.
                    DataEntryObj2.SetTopLeft(430, 253);

                }
                else if (CommonConstants.ProductIdentifier == 1281)
                {
                    DataEntryObj2.ShapeFont = 2;
                    DataEntryObj2.SetBottomRight(519, 370);
                    // On 1281 field 2 spans x 447–519. The gap from 409 to 447 holds the first dot
                    // at x 416–440.
                    DataEntryObj2.SetTopLeft(447, 338);

                }
                else
                {
                    DataEntryObj2.ShapeFont = 1;
                    DataEntryObj2.SetBottomRight(197, 140);
                    // On other compatible models field 2 spans x 161–197. The gap from 141 to 161
                    // holds the first dot at x 149–160.
                    DataEntryObj2.SetTopLeft(161, 124);
                }
            }
            DataEntryObj2.SetTextColor(System.Drawing.Color.Black);
            DataEntryObj2.NumberOfDigits = 3;
            DataEntryObj2.SetTasksForFactoryScreenObject(DataEntryObj2.PopUpScreenNumber, DataEntryObj2.ScreenNumber, DataEntryObj2.ObjectNumber);
            DataEntryObj2.SetTotalSize();
            DataEntryObj2._shapeZLevel = 5;
            DataEntryObj2.Draw(memGraphics);

            // This is the third field, ObjectNumber 3, built the same way.
            RegisterDataEntry DataEntryObj3 = new RegisterDataEntry();
            _screenShapes.Add(DataEntryObj3);
            _screenIsDataEntryObjectPresent = true;
            ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductSupportsColor(piProductId))
                DataEntryObj3.ShapeBgColor = 26;
            else
                DataEntryObj3.ShapeBgColor = 15;
            DataEntryObj3.ShapeBorder = 0;
            DataEntryObj3.ShapeTextColor = System.Drawing.Color.Black;
            DataEntryObj3.DataType = 0;
            DataEntryObj3.Keypad = true;
            DataEntryObj3.ObjectNumber = 3;
            DataEntryObj3.ScreenName = "Numeric Keypad";
            DataEntryObj3.ScreenNumber = 64923;
            DataEntryObj3.PopUpScreenNumber = 65001;
            DataEntryObj3._shapeID = DrawingObjects.DATAENTRYREGISTER;
            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.ProductIdentifier == 1242 || (CommonConstants.ProductIdentifier == 1243))
                {
                    DataEntryObj3.ShapeFont = 1;
                    DataEntryObj3.SetBottomRight(368, 182);
                    // On 1242/1243 field 3 spans x 332–368, after the second dot at x 320–334.
                    DataEntryObj3.SetTopLeft(332, 166);

                }
                else if (CommonConstants.ProductIdentifier == 1272 || (CommonConstants.ProductIdentifier == 1273))
                {
                    DataEntryObj3.ShapeFont = 2;
                    DataEntryObj3.SetBottomRight(616, 285);
                    // On 1272/1273 field 3 spans x 544–616, with the second dot at x 513–538
                    // between it and field 2.
                    DataEntryObj3.SetTopLeft(544, 253);

                }
                else if ((CommonConstants.ProductIdentifier == 1281))
                {
                    DataEntryObj3.ShapeFont = 2;
                    DataEntryObj3.SetBottomRight(624, 370);
                    // On 1281 field 3 spans x 552–624, with the second dot at x 523–548 before it.
                    DataEntryObj3.SetTopLeft(552, 338);

                }
                else
                {
                    DataEntryObj3.ShapeFont = 1;
                    DataEntryObj3.SetBottomRight(253, 140);
                    // On other compatible models field 3 spans x 217–253, with the second dot at x
                    // 205–216 before it.
                    DataEntryObj3.SetTopLeft(217, 124);
                }
            }
            DataEntryObj3.SetTextColor(System.Drawing.Color.Black);
            DataEntryObj3.NumberOfDigits = 3;
            DataEntryObj3.SetTasksForFactoryScreenObject(DataEntryObj3.PopUpScreenNumber, DataEntryObj3.ScreenNumber, DataEntryObj3.ObjectNumber);
            DataEntryObj3.SetTotalSize();
            DataEntryObj3._shapeZLevel = 5;
            DataEntryObj3.Draw(memGraphics);

            // This is the fourth and last field, ObjectNumber 4. Its right edge decides how far
            // the field frame has to reach.
            RegisterDataEntry DataEntryObj4 = new RegisterDataEntry();
            _screenShapes.Add(DataEntryObj4);
            _screenIsDataEntryObjectPresent = true;
            ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.DATAENTRYREGISTER;

            if (CommonConstants.IsProductSupportsColor(piProductId))
                DataEntryObj4.ShapeBgColor = 26;
            else
                DataEntryObj4.ShapeBgColor = 15;
            DataEntryObj4.ShapeBorder = 0;
            DataEntryObj4.ShapeTextColor = System.Drawing.Color.Black;
            DataEntryObj4.DataType = 0;
            DataEntryObj4.Keypad = true;
            DataEntryObj4.ObjectNumber = 4;
            DataEntryObj4.ScreenName = "Numeric Keypad";
            DataEntryObj4.ScreenNumber = 64923;
            DataEntryObj4.PopUpScreenNumber = 65001;
            DataEntryObj4._shapeID = DrawingObjects.DATAENTRYREGISTER;
            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.ProductIdentifier == 1242 || (CommonConstants.ProductIdentifier == 1243))
                {
                    DataEntryObj4.ShapeFont = 1;
                    DataEntryObj4.SetBottomRight(424, 182);
                    // On 1242/1243 field 4 spans x 388–424, inside the field frame's right edge at
                    // 431. The third dot sits at x 377–388.
                    DataEntryObj4.SetTopLeft(388, 166);

                }
                else if ((CommonConstants.ProductIdentifier == 1272 || (CommonConstants.ProductIdentifier == 1273)))
                {
                    DataEntryObj4.ShapeFont = 2;
                    DataEntryObj4.SetBottomRight(729, 285);
                    // On 1272/1273 field 4 spans x 657–729 against a frame edge at 740, with the
                    // third dot at x 626–654.
                    DataEntryObj4.SetTopLeft(657, 253);

                }
                else if ((CommonConstants.ProductIdentifier == 1281))
                {
                    DataEntryObj4.ShapeFont = 2;
                    DataEntryObj4.SetBottomRight(731, 370);
                    // On 1281 field 4 spans x 659–731 against a frame edge at 743, with the third
                    // dot at x 633–657.
                    DataEntryObj4.SetTopLeft(659, 338);

                }
                else
                {
                    DataEntryObj4.ShapeFont = 1;
                    DataEntryObj4.SetBottomRight(310, 140);
                    // On other compatible models field 4 spans x 274–310 against a frame edge at
                    // 314, with the third dot at x 261–272.
                    DataEntryObj4.SetTopLeft(274, 124);
                }
            }
            DataEntryObj4.SetTextColor(System.Drawing.Color.Black);
            DataEntryObj4.NumberOfDigits = 3;
            DataEntryObj4.SetTasksForFactoryScreenObject(DataEntryObj4.PopUpScreenNumber, DataEntryObj4.ScreenNumber, DataEntryObj4.ObjectNumber);
            DataEntryObj4.SetTotalSize();
            DataEntryObj4._shapeZLevel = 5;
            DataEntryObj4.Draw(memGraphics);
            //**************************************** Adding Static text for data separator-
            TextObject TxtDataSepObj = new TextObject();
            // This is the first of three "." separators. Each is a plain text object placed in the
            // gap between two fields.
            _screenShapes.Add(TxtDataSepObj);
            ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.TEXTOBJECT;

            TxtDataSepObj.ShowHideAnimation = false;
            TxtDataSepObj.ShapeBorder = 0;
            // Font 0 applies to the dots on 1242/1243 and on the other models. 1272/1273 and 1281
            // switch to font 2, which their fields also use.
            TxtDataSepObj.ShapeFont = 0;
            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.ProductIdentifier == 1242 || ((CommonConstants.ProductIdentifier == 1243)))
                {
                    // On 1242/1243 this dot is an 11 by 11 box at x 266–277 and y 167–178, inside
                    // the fields' height of y 166–182.
                    TxtDataSepObj.SetBottomRight(277, 178);
                    TxtDataSepObj.SetTopLeft(266, 167);

                }
                else if (CommonConstants.ProductIdentifier == 1272 || ((CommonConstants.ProductIdentifier == 1273)))
                {
                    TxtDataSepObj.SetBottomRight(424, 280);
                    // On 1272/1273 the dot box is 27 by 33 at y 247–280, starting 6 pixels above
                    // the fields' top at y 253.
                    TxtDataSepObj.SetTopLeft(397, 247);
                    TxtDataSepObj.ShapeFont = 2;

                }
                else if ((CommonConstants.ProductIdentifier == 1281))
                {
                    TxtDataSepObj.ShapeFont = 2;
                    TxtDataSepObj.SetBottomRight(440, 362);
                    // On 1281 the dot box spans x 416–440 and y 330–362, starting 8 pixels above
                    // the fields at y 338.
                    TxtDataSepObj.SetTopLeft(416, 330);
                }
                else
                {
                    TxtDataSepObj.SetBottomRight(160, 135);
                    // On other compatible models the dot box spans x 149–160 and y 124–135, its
                    // top level with the fields at y 124.
                    TxtDataSepObj.SetTopLeft(149, 124);
                }
            }


            TxtDataSepObj.SetTotalSize();
            // As with the title, the text is assigned after SetTotalSize.
            TxtDataSepObj.TextObjectText = ".";
            TxtDataSepObj._shapeID = DrawingObjects.TEXTOBJECT;
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                TxtDataSepObj.ShapeBgColor = 26;
            }
            else
                TxtDataSepObj.ShapeBgColor = 15;
            TxtDataSepObj._shapeZLevel = 1;
            TxtDataSepObj.Draw(memGraphics);


            // This second dot goes between fields 2 and 3. On 1242/1243 its box is 14 by 13, at x
            // 320–334 and y 166–179, slightly larger than the other two 11 by 11 dots.
            TextObject TxtDataSepObj2 = new TextObject();
            _screenShapes.Add(TxtDataSepObj2);
            ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.TEXTOBJECT;

            TxtDataSepObj2.ShowHideAnimation = false;
            TxtDataSepObj2.ShapeBorder = 0;
            TxtDataSepObj2.ShapeFont = 0;
            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.ProductIdentifier == 1242 || ((CommonConstants.ProductIdentifier == 1243)))
                {
                    TxtDataSepObj2.SetBottomRight(334, 179);
                    TxtDataSepObj2.SetTopLeft(320, 166);
                }
                else if (CommonConstants.ProductIdentifier == 1272 || ((CommonConstants.ProductIdentifier == 1273)))
                {
                    TxtDataSepObj2.ShapeFont = 2;
                    TxtDataSepObj2.SetBottomRight(538, 280);
                    TxtDataSepObj2.SetTopLeft(513, 248);


                }
                else if ((CommonConstants.ProductIdentifier == 1281))
                {
                    TxtDataSepObj2.ShapeFont = 2;
                    TxtDataSepObj2.SetBottomRight(548, 362);
                    TxtDataSepObj2.SetTopLeft(523, 330);
                }
                else
                {
                    TxtDataSepObj2.SetBottomRight(216, 135);
                    TxtDataSepObj2.SetTopLeft(205, 124);
                }
            }


            TxtDataSepObj2.SetTotalSize();
            TxtDataSepObj2.TextObjectText = ".";
            TxtDataSepObj2._shapeID = DrawingObjects.TEXTOBJECT;
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                TxtDataSepObj2.ShapeBgColor = 26;
            }
            else
                TxtDataSepObj2.ShapeBgColor = 15;
            TxtDataSepObj2._shapeZLevel = 1;
            TxtDataSepObj2.Draw(memGraphics);

            // This third dot goes between fields 3 and 4 and is otherwise set up like the first.
            TextObject TxtDataSepObj3 = new TextObject();
            _screenShapes.Add(TxtDataSepObj3);
            ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.TEXTOBJECT;

            TxtDataSepObj3.ShowHideAnimation = false;
            TxtDataSepObj3.ShapeBorder = 0;
            TxtDataSepObj3.ShapeFont = 0;
            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (CommonConstants.ProductIdentifier == 1242 || ((CommonConstants.ProductIdentifier == 1243)))
                {
                    TxtDataSepObj3.SetBottomRight(388, 178);
                    TxtDataSepObj3.SetTopLeft(377, 167);

                }
                else if (CommonConstants.ProductIdentifier == 1272 || ((CommonConstants.ProductIdentifier == 1273)))
                {
                    TxtDataSepObj3.SetBottomRight(654, 277);
                    TxtDataSepObj3.SetTopLeft(626, 245);
                    TxtDataSepObj3.ShapeFont = 2;

                }
                else if ((CommonConstants.ProductIdentifier == 1281))
                {
                    TxtDataSepObj3.ShapeFont = 2;
                    TxtDataSepObj3.SetBottomRight(657, 362);
                    TxtDataSepObj3.SetTopLeft(633, 330);
                }
                else
                {
                    TxtDataSepObj3.SetBottomRight(272, 135);
                    TxtDataSepObj3.SetTopLeft(261, 124);
                }
            }


            TxtDataSepObj3.SetTotalSize();
            TxtDataSepObj3.TextObjectText = ".";
            TxtDataSepObj3._shapeID = DrawingObjects.TEXTOBJECT;
            if (CommonConstants.IsProductSupportsColor(piProductId))
            {
                TxtDataSepObj3.ShapeBgColor = 26;
            }
            else
                TxtDataSepObj3.ShapeBgColor = 15;
            TxtDataSepObj3._shapeZLevel = 1;
            TxtDataSepObj3.Draw(memGraphics);

            #region BitButton

            // *******Bit Button************

            BitWizard BitWizardObj = new BitWizard();
            // Prev is appended before OK, so it comes before OK in _screenShapes.
            _screenShapes.Add(BitWizardObj);
            ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.BITBUTTON;

            // Called first; the name, bounds, style and label values are assigned after it.
            BitWizardObj.SetDefaultProperties();
            // Both buttons get the same ShapeName. Only the label string passed to their setup
            // calls, "Prev" or "OK", differs.
            BitWizardObj.ShapeName = "Bit Button";
            BitWizardObj._shapeID = DrawingObjects.BITBUTTON;
            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (((CommonConstants.ProductIdentifier == 1242) || (CommonConstants.ProductIdentifier == 1243)))
                {
                    // Prev sits at the lower left, below the fields. On 1242/1243 it spans x 6–84
                    // and y 228–266.
                    BitWizardObj.SetBottomRight(84, 266);
                    BitWizardObj.SetTopLeft(6, 228);
                }
                else if ((CommonConstants.ProductIdentifier == 1272 || (CommonConstants.ProductIdentifier == 1273)))
                {
                    BitWizardObj.SetBottomRight(152, 471);
                    // On 1272/1273 Prev spans x 12–152 and y 396–471, 140 by 75, the same size as
                    // OK on this model.
                    BitWizardObj.SetTopLeft(12, 396);


                }
                else if (CommonConstants.ProductIdentifier == 1281)
                {
                    BitWizardObj.SetBottomRight(151, 593);
                    // On 1281 Prev spans x 11–151 and y 518–593, further down than OK at y
                    // 399–474.
                    BitWizardObj.SetTopLeft(11, 518);
                }
                else
                {
                    BitWizardObj.SetBottomRight(61, 236);
                    // On other compatible models Prev spans x 5–61 and y 212–236, 56 by 24,
                    // narrower than OK's 80 pixels.
                    BitWizardObj.SetTopLeft(5, 212);

                }

            }
            // Only Prev sets OnTextBorderStyle. The OK block below does not assign it.
            BitWizardObj.OnTextBorderStyle = RectBorderStyle.Raised;
            // ButtonStyle 2 is used for both buttons.
            BitWizardObj.ButtonStyle = 2;
            BitWizardObj.SetFillColor(Color.Black);
            // Prev is configured through SetBitButtonValues, while OK goes through
            // SetMenuScreenBitButtonValues. Prev also sets its fill colour before this call,
            // whereas OK sets it after its own.
            BitWizardObj.SetBitButtonValues("Prev", piProductId);
            // LblPosition and LanguageIndex are assigned after SetBitButtonValues, so these zeros
            // stay whatever that call set for them.
            BitWizardObj.LblPosition = 0;
            BitWizardObj.LanguageIndex = 0;
            BitWizardObj._shapeZLevel = 6;
            BitWizardObj.Draw(memGraphics);

            // *******Ok Bit Button************

            BitWizard BitWizardObjOk = new BitWizard();
            // OK is appended last, so it is the final entry in _screenShapes.
            _screenShapes.Add(BitWizardObjOk);
            ((Shape)(_screenShapes[_screenShapes.Count - 1]))._shapeID = DrawingObjects.BITBUTTON;

            // OK makes the same initial call as Prev, before its name and bounds are assigned.
            BitWizardObjOk.SetDefaultProperties();
            BitWizardObjOk.ShapeName = "Bit Button";
            BitWizardObjOk._shapeID = DrawingObjects.BITBUTTON;

            if (CommonConstants.IsProductCompatibleWith4035(piProductId) || CommonConstants.IsProductCompatibleWith4057(piProductId))
            {
                if (((CommonConstants.ProductIdentifier == 1242) || (CommonConstants.ProductIdentifier == 1243)))
                {
                    // OK sits under the field row. On 1242/1243 its left edge, x 223, lines up
                    // with the first field.
                    BitWizardObjOk.SetBottomRight(301, 237);
                    BitWizardObjOk.SetTopLeft(223, 199);
                }
                else if ((CommonConstants.ProductIdentifier == 1272 || (CommonConstants.ProductIdentifier == 1273)))
                {
                    BitWizardObjOk.SetBottomRight(603, 384);
                    // On 1272/1273 OK spans x 463–603 and y 309–384, below the fields, which end
                    // at y 285.
                    BitWizardObjOk.SetTopLeft(463, 309);

                }
                else if (CommonConstants.ProductIdentifier == 1281)
                {
                    BitWizardObjOk.SetBottomRight(615, 474);
                    // On 1281 OK spans x 475–615 and y 399–474, below the fields, which end at y
                    // 370.
                    BitWizardObjOk.SetTopLeft(475, 399);
                }
                else
                {
                    BitWizardObjOk.SetBottomRight(199, 180);
                    // On other compatible models OK spans x 119–199 and y 156–180, below the field
                    // frame, which ends at y 142.
                    BitWizardObjOk.SetTopLeft(119, 156);

                }

            }
            BitWizardObjOk.ButtonStyle = 2;

            BitWizardObjOk.SetMenuScreenBitButtonValues("OK", piProductId);

            // Because this comes after SetMenuScreenBitButtonValues, black is OK's final fill
            // whatever that call assigns. Prev's black fill comes before its setup call and holds
            // only if SetBitButtonValues leaves it unchanged.
            BitWizardObjOk.SetFillColor(Color.Black);
            // As with Prev, these zeros are set after the setup call, so they are the values that
            // remain.
            BitWizardObjOk.LblPosition = 0;
            BitWizardObjOk.LanguageIndex = 0;

            BitWizardObjOk._shapeZLevel = 3;
            BitWizardObjOk.Draw(memGraphics);
            #endregion

            // Every Draw call above renders into memGraphics, so all objects must be drawn before
            // it is disposed here.
            memGraphics.Dispose();
        }


    }



}
