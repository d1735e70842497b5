/*
 * Builds the system setup menu layout: a "SYSTEM SETUP MENU" title, eight menu buttons in a
 * two-column grid, and a Prev button. Products compatible with 4043 go through the
 * SetPropertiesOf… helpers. Each helper receives the shared _objZLevel counter, which advances
 * after each call. Every other product builds TextObject and BitWizard shapes by hand. Each
 * hand-built shape is appended to _screenShapes, configured, and drawn into one memory Graphics
 * that is disposed at the end. In that path the coordinates depend on piProductId and on 4070/4121
 * compatibility of the global CommonConstants.ProductIdentifier.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ClassList
{
    public partial class Screen 
    {  
        /// <summary>
        /// this method will show MODE - SYSTEM SETUP menu on screen
        /// </summary>
        /// <param name="piProductId">product identifier</param>
        public void AddModeSystemSetupMenuOnScreen2(int piProductId, int piScreenNo)
        {
            // This branch lays out every shape through helper setters that take the z-level
            // explicitly. The else branch constructs, configures and draws each shape itself.
            if (CommonConstants.IsProductCompatibleWith4043(piProductId))
            {
                //header
                this.SetPropertiesOfTextObject4030(
                    26, //background
                    0, //border type
                    2, //font
                    57, //topleft x
                    444, //top left y
                    36, 36, 4,
                    "SYSTEM SETUP MENU",
                    _objZLevel,
                    false);
                // The counter is advanced after each helper call, so each shape in this branch
                // gets the next z-level in creation order.
                _objZLevel++;

                // The grid has a left column at x 18–220 and a right column at x 258–460, so each
                // button is 202 pixels wide with a 38-pixel gap between columns. Rows are about 43
                // pixels tall, starting at y 38, 89, 141 and 192. Each call passes the
                // bottom-right corner before the top-left one.
                this.SetPropertiesOfBitButtonObject
                    (19, //outerbevel
                    1,//wordformat
                    0,//lblposition
                    220, //bottom right x
                    81, //bottom right y pos
                    18,38, //toplefts
                    "Application Erase", //text
                    _objZLevel,
                    0, //multilanguageindex
                    0, //font
                    piProductId);
                _objZLevel++;

                // This is row 1, right column. It is the same height band as Application Erase (y
                // 38–81), shifted right by 240 pixels.
                this.SetPropertiesOfBitButtonObject
                       (19, //outerbevel
                       1,//wordformat
                       0,//lblposition
                       460, //bottom right x
                       81, //bottom right y pos
                       258, 38, //toplefts
                       "Firmware Erase", //text
                       _objZLevel,
                       0, //multilanguageindex
                       0, //font
                       piProductId);
                _objZLevel++;

                // This is row 2, left column: y 89–132. The row order here (Retentive/Battery,
                // then Beeper/System Information, then Data Log/Hist Alarm) matches the grid the
                // manual branch builds.
                this.SetPropertiesOfBitButtonObject
                    (19, //outerbevel
                    1,//wordformat
                    0,//lblposition
                    220, //bottom right x
                    132, //bottom right y pos
                    18, 89, //toplefts
                    "Retentive Erase", //text
                    _objZLevel,
                    0, //multilanguageindex
                    0, //font
                    piProductId);
                _objZLevel++;

                // This is row 2, right column: x 258–460, y 89–132.
                this.SetPropertiesOfBitButtonObject
                    (19, //outerbevel
                    1,//wordformat
                    0,//lblposition
                    460, //bottom right x
                    132, //bottom right y pos
                    258, 89, //toplefts
                    "Battery Status", //text
                    _objZLevel,
                    0, //multilanguageindex
                    0, //font
                    piProductId);
                _objZLevel++;

                // This is row 3, left column: y 141–184.
                this.SetPropertiesOfBitButtonObject
                    (19, //outerbevel
                    1,//wordformat
                    0,//lblposition
                    220, //bottom right x
                    184, //bottom right y pos
                    18, 141, //toplefts
                    "Beeper Setting", //text
                    _objZLevel,
                    0, //multilanguageindex
                    0, //font
                    piProductId);
                _objZLevel++;

                // This is row 3, right column: y 141–184.
                this.SetPropertiesOfBitButtonObject
                    (19, //outerbevel
                    1,//wordformat
                    0,//lblposition
                    460, //bottom right x
                    184, //bottom right y pos
                    258, 141, //toplefts
                    "System Information", //text
                    _objZLevel,
                    0, //multilanguageindex
                    0, //font
                    piProductId);
                _objZLevel++;

                // This is row 4, left column: y 192–235.
                this.SetPropertiesOfBitButtonObject
                    (19, //outerbevel
                    1,//wordformat
                    0,//lblposition
                    220, //bottom right x
                    235, //bottom right y pos
                    18, 192, //toplefts
                    "Data Log Erase", //text
                    _objZLevel,
                    0, //multilanguageindex
                    0, //font
                    piProductId);
                _objZLevel++;

                // This is row 4, right column. It is the last menu entry before the navigation
                // button.
                this.SetPropertiesOfBitButtonObject
                    (19, //outerbevel
                    1,//wordformat
                    0,//lblposition
                    460, //bottom right x
                    235, //bottom right y pos
                    258, 192, //toplefts
                    "Hist Alarm Erase", //text
                    _objZLevel,
                    0, //multilanguageindex
                    0, //font
                    piProductId);
                _objZLevel++;

                // Prev differs from the menu buttons: outer bevel is 240 instead of 19, label
                // position is 2, and it is a small 78×28 box (389–467 by 240–268) below the right
                // column.
                this.SetPropertiesOfBitButtonObject
                        (240, //outer bevel
                        1,//word format
                        2,//text up
                        467, //bottom right x
                        268, //bottom right y
                        389, 240,// top lefts
                        "Prev",//text
                        _objZLevel,
                        0, //multilanguageindex
                        0, //font
                        piProductId);

            }
            else
            {
                // This shape object is created here, but nothing below in this branch uses it.
                Shape.EV3Shape objEv3Shape;
                objEv3Shape = new Shape.EV3Shape();
                // All Draw calls below render into this in-memory Graphics, sized from the Prizm3
                // screen rectangle. It is disposed only after the last button is drawn.
                Graphics objGraphics = CommonConstants.CreateMemoryDC(this.Prizm3ScreenStructure._TopLeftX,
                    this.Prizm3ScreenStructure._TopLeftY,
                    this.Prizm3ScreenStructure._BottomRightX,
                    this.Prizm3ScreenStructure._BottomRightY);

                // The title is added to _screenShapes before it is configured. The cast through
                // the list's last entry sets _shapeID on this same object, so the list holds the
                // final, fully configured shape.
                TextObject objTextObject1 = new TextObject();
                // add the object in collector
                _screenShapes.Add(objTextObject1);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;

                objTextObject1.ShowHideAnimation = false;

                objTextObject1._shapeID = DrawingObjects.TEXTOBJECT;

                objTextObject1.ShapeBorder = 0;

                // Font 1 is the default. Only the 4070- and 4121-compatible layouts switch to font
                // 2.
                objTextObject1.ShapeFont = 1;
                // 5712 and 5710 use a fixed small layout. The six-id group is further split by
                // compatibility of the global ProductIdentifier, not of piProductId. For example,
                // piProductId 3503 with a 4070-compatible global id gets the title at 214–634 ×
                // 19–87. Any other id leaves the corners unset here.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    objTextObject1.SetBottomRight(228, 32);
                    objTextObject1.SetTopLeft(16, 8);
                }
                else
                    if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 ||
                                         piProductId == 1250 || piProductId == 1230)
                    {
                        // The 4070 check runs first, so an id that is compatible with both 4070
                        // and 4121 gets the 4070 geometry.
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            objTextObject1.SetBottomRight(634, 87);
                            objTextObject1.SetTopLeft(214, 19);
                            objTextObject1.ShapeFont = 2;
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            objTextObject1.SetBottomRight(632, 60);
                            objTextObject1.SetTopLeft(212, 24);
                            objTextObject1.ShapeFont = 2;
                        }
                        else
                        {
                            // This is the fallback for the six-id group when neither 4070 nor 4121
                            // applies: a 212×24 title box at 51,8.
                            objTextObject1.SetBottomRight(263, 32);
                            objTextObject1.SetTopLeft(51, 8);
                        }
                    }
                // This is called only after both corners are set in the branches above, so it sees
                // the final coordinates.
                objTextObject1.SetTotalSize();
                objTextObject1.TextObjectText = "SYSTEM SETUP MENU";

                // This colour grouping differs from the geometry grouping: 5712 is paired with
                // 5710 for position but with 3503/5708/1250/1230 here. Only this group gets
                // SetColorOfText and background 26.
                if (piProductId == 3503 || piProductId == 5708 ||
                    piProductId == 5712 || piProductId == 1250 ||
                       piProductId == 1230)
                {
                    objTextObject1.SetColorOfText("SYSTEM SETUP MENU");
                    objTextObject1.ShapeBgColor = 26;
                }
                else
                if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
                {
                    // The second colour group gets background 15 and no SetColorOfText call.
                    objTextObject1.ShapeBgColor = 15;
                }

                // The title sits at z-level 1. The buttons below take levels 2 onward, so the
                // title is lowest.
                objTextObject1._shapeZLevel = 1;

                // The title is drawn before any button, consistent with its lowest z-level.
                objTextObject1.Draw(objGraphics);

                // Every button below follows the same sequence: add to _screenShapes,
                // SetDefaultProperties, name and id, corners, border/style, label values, fill,
                // z-level, label settings, then Draw. SetDefaultProperties comes first so that it
                // does not overwrite the values set after it.
                BitWizard objBitWizard = new BitWizard();
                // add the object in collector
                _screenShapes.Add(objBitWizard);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                // SetDefaultProperties s button 1
                objBitWizard.SetDefaultProperties();
                objBitWizard.ShapeName = "Bit Button";
                objBitWizard._shapeID = DrawingObjects.BITBUTTON;

                // Application Erase is the top-left cell. In the fallback layout it spans 10–153 ×
                // 30–68 (143×38). In the 4070 layout it spans 61–349 × 66–139. In the 4121 layout
                // it spans 30–390 × 87–177.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    objBitWizard.SetBottomRight(116, 106);
                    objBitWizard.SetTopLeft(4, 62);
                }
                else
                    if (piProductId == 3503 || piProductId == 5708
                        || piProductId == 5706 || piProductId == 3801 ||
                        piProductId == 1250 || piProductId == 1230)
                    {
                        // As with the title, the compatibility tests use the global
                        // ProductIdentifier. The 4070 test wins if both would match.
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                        {
                            objBitWizard.SetBottomRight(349, 139);
                            objBitWizard.SetTopLeft(61, 66);
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                        {
                            objBitWizard.SetBottomRight(390, 177);
                            objBitWizard.SetTopLeft(30, 87);
                        }
                        else
                        {
                            objBitWizard.SetBottomRight(153, 68);
                            objBitWizard.SetTopLeft(10, 30);
                        }
                    }

                // The style groups match the title colour groups: a raised text border with
                // ButtonStyle 0, or no border with ButtonStyle 2. Ids outside both groups keep the
                // style from SetDefaultProperties.
                if (piProductId == 3503 || piProductId == 5708
                    || piProductId == 5712 || piProductId == 1250
                    || piProductId == 1230)
                {
                    objBitWizard.OnTextBorderStyle = RectBorderStyle.Raised;
                    objBitWizard.ButtonStyle = 0;
                }
                else if (piProductId == 5706 || piProductId == 3801 ||
                    piProductId == 5710)
                {
                    objBitWizard.OnTextBorderStyle = RectBorderStyle.None;
                    objBitWizard.ButtonStyle = 2;
                }

                // The label text and piProductId are passed together, so the label setup can vary
                // by product.
                objBitWizard.SetMenuScreenBitButtonValues("Application Erase", piProductId);
                objBitWizard.SetFillColor(Color.Black);
                // Z-levels in this branch are hard-coded rather than taken from _objZLevel.
                objBitWizard._shapeZLevel = 2;
                objBitWizard.LblPosition = 0;
                objBitWizard.LanguageIndex = 0;
                objBitWizard.Draw(objGraphics);


                // Firmware Erase is the top-right cell. In the fallback layout its left edge is
                // 163, which is the left cell's right edge 153 plus a 10-pixel gap. In the 4070
                // layout the right column starts at 454.
                BitWizard objBitWizard1 = new BitWizard();
                // add the object in collector
                _screenShapes.Add(objBitWizard1);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                // SetDefaultProperties s button 1
                objBitWizard1.SetDefaultProperties();
                objBitWizard1.ShapeName = "Bit Button";
                objBitWizard1._shapeID = DrawingObjects.BITBUTTON;

                // For 5712/5710 the right column spans 123–235. That is the left cell's 4–116
                // shifted by 119 pixels.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    objBitWizard1.SetBottomRight(235, 106);
                    objBitWizard1.SetTopLeft(123, 62);
                }
                else if (piProductId == 3503 || piProductId == 5708
                    || piProductId == 5706 || piProductId == 3801
                    || piProductId == 1250 || piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard1.SetBottomRight(742, 139);
                        objBitWizard1.SetTopLeft(454, 66);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard1.SetBottomRight(780, 177);
                        objBitWizard1.SetTopLeft(420, 87);
                    }
                    else
                    {
                        objBitWizard1.SetBottomRight(306, 68);
                        objBitWizard1.SetTopLeft(163, 30);
                    }
                }

                if (piProductId == 3503 || piProductId == 5708
                    || piProductId == 5712 || piProductId == 1250 ||
                    piProductId == 1230)
                {
                    objBitWizard1.OnTextBorderStyle = RectBorderStyle.Raised;
                    objBitWizard1.ButtonStyle = 0;
                }
                else if (piProductId == 5706 || piProductId == 3801
                    || piProductId == 5710)
                {
                    objBitWizard1.OnTextBorderStyle = RectBorderStyle.None;
                    objBitWizard1.ButtonStyle = 2;
                }
                // The label is set after the geometry and style, in the same order as for the
                // first button.
                objBitWizard1.SetMenuScreenBitButtonValues("Firmware Erase", piProductId);
                objBitWizard1.SetFillColor(Color.Black);
                objBitWizard1._shapeZLevel = 3;
                objBitWizard1.LblPosition = 0;
                objBitWizard1.LanguageIndex = 0;
                objBitWizard1.Draw(objGraphics);


                // Beeper Setting is the third row, left column. For example, the fallback layout
                // uses 119–157, two row steps below the top row's 30–68.
                BitWizard objBitWizard2 = new BitWizard();
                // add the object in collector
                _screenShapes.Add(objBitWizard2);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                // SetDefaultProperties s button 1
                objBitWizard2.SetDefaultProperties();
                objBitWizard2.ShapeName = "Bit Button";
                objBitWizard2._shapeID = DrawingObjects.BITBUTTON;
                // In the 5712/5710 layout this button sits at y 185–229. The other small-layout
                // cells use y 62–106 and 123–167.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    objBitWizard2.SetBottomRight(116, 229);
                    objBitWizard2.SetTopLeft(4, 185);
                }
                else if (piProductId == 3503 || piProductId == 5708
                    || piProductId == 5706 || piProductId == 3801
                 || piProductId == 1250 || piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard2.SetBottomRight(349, 309);
                        objBitWizard2.SetTopLeft(61, 236);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard2.SetBottomRight(390, 390);
                        objBitWizard2.SetTopLeft(30, 300);
                    }
                    else
                    {
                        objBitWizard2.SetBottomRight(153, 157);
                        objBitWizard2.SetTopLeft(10, 119);
                    }
                }
                if (piProductId == 3503 || piProductId == 5708
                    || piProductId == 5712 || piProductId == 1250
                    || piProductId == 1230)
                {
                    objBitWizard2.OnTextBorderStyle = RectBorderStyle.Raised;
                    objBitWizard2.ButtonStyle = 0;
                }
                else if (piProductId == 5706 || piProductId == 3801
                    || piProductId == 5710)
                {
                    objBitWizard2.OnTextBorderStyle = RectBorderStyle.None;
                    objBitWizard2.ButtonStyle = 2;
                }
                // The label setup happens after style, so the style set above is in place when it
                // runs.
                objBitWizard2.SetMenuScreenBitButtonValues("Beeper Setting", piProductId);
                objBitWizard2.SetFillColor(Color.Black);
                objBitWizard2.LblPosition = 0;
                objBitWizard2.LanguageIndex = 0;
                objBitWizard2._shapeZLevel = 4;
                objBitWizard2.Draw(objGraphics);


                // Battery Status is the second row, right column. In the fallback layout it spans
                // 163–306 × 75–113.
                BitWizard objBitWizard3 = new BitWizard();
                // add the object in collector
                _screenShapes.Add(objBitWizard3);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                // SetDefaultProperties s button 1
                objBitWizard3.SetDefaultProperties();
                objBitWizard3.ShapeName = "Bit Button";
                objBitWizard3._shapeID = DrawingObjects.BITBUTTON;
                if (piProductId == 5712 || piProductId == 5710)
                {
                    objBitWizard3.SetBottomRight(235, 167);
                    objBitWizard3.SetTopLeft(123, 123);
                }
                else if (piProductId == 3503 || piProductId == 5708
                    || piProductId == 5706 || piProductId == 3801
                    || piProductId == 1250 || piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard3.SetBottomRight(742, 224);
                        objBitWizard3.SetTopLeft(454, 151);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard3.SetBottomRight(780, 282);
                        objBitWizard3.SetTopLeft(420, 192);
                    }
                    else
                    {
                        objBitWizard3.SetBottomRight(306, 113);
                        objBitWizard3.SetTopLeft(163, 75);
                    }
                }
                // The second style group here lists only 5706 and 5710. For 3801 neither branch
                // runs, so this button keeps the style from SetDefaultProperties.
                if (piProductId == 3503 || piProductId == 5708
                    || piProductId == 5712 || piProductId == 1250 ||
                    piProductId == 1230)
                {
                    objBitWizard3.OnTextBorderStyle = RectBorderStyle.Raised;
                    objBitWizard3.ButtonStyle = 0;
                }
                else if (piProductId == 5706 || piProductId == 5710)
                {
                    objBitWizard3.OnTextBorderStyle = RectBorderStyle.None;
                    objBitWizard3.ButtonStyle = 2;
                }
                objBitWizard3.SetMenuScreenBitButtonValues("Battery Status", piProductId);
                objBitWizard3.SetFillColor(Color.Black);
                objBitWizard3._shapeZLevel = 5;
                objBitWizard3.LblPosition = 0;
                objBitWizard3.LanguageIndex = 0;
                objBitWizard3.Draw(objGraphics);

                // Retentive Erase is the second row, left column. It uses the left-column x range
                // with the same y band as Battery Status.
                BitWizard objBitWizard4 = new BitWizard();
                // add the object in collector
                _screenShapes.Add(objBitWizard4);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                // SetDefaultProperties s button 1
                objBitWizard4.SetDefaultProperties();
                objBitWizard4.ShapeName = "Bit Button";
                objBitWizard4._shapeID = DrawingObjects.BITBUTTON;
                // For 5712/5710 this button shares y 123–167 with Battery Status, one row below
                // the top row at 62–106.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    objBitWizard4.SetBottomRight(116, 167);
                    objBitWizard4.SetTopLeft(4, 123);
                }
                else if (piProductId == 3503 || piProductId == 5708
                    || piProductId == 5706 || piProductId == 3801
                    || piProductId == 1250 || piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard4.SetBottomRight(349, 221);
                        objBitWizard4.SetTopLeft(61, 148);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard4.SetBottomRight(390, 282);
                        objBitWizard4.SetTopLeft(30, 192);
                    }
                    else
                    {
                        objBitWizard4.SetBottomRight(153, 113);
                        objBitWizard4.SetTopLeft(10, 75);
                    }
                }

                if (piProductId == 3503 || piProductId == 5708
                    || piProductId == 5712 || piProductId == 1250 ||
                    piProductId == 1230)
                {
                    objBitWizard4.OnTextBorderStyle = RectBorderStyle.Raised;
                    objBitWizard4.ButtonStyle = 0;
                }
                else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
                {
                    objBitWizard4.OnTextBorderStyle = RectBorderStyle.None;
                    objBitWizard4.ButtonStyle = 2;
                }
                objBitWizard4.SetMenuScreenBitButtonValues("Retentive Erase", piProductId);
                objBitWizard4.SetFillColor(Color.Black);
                objBitWizard4._shapeZLevel = 6;
                objBitWizard4.LblPosition = 0;
                objBitWizard4.LanguageIndex = 0;
                objBitWizard4.Draw(objGraphics);


                // System Information picks its corners only from the global 4070/4121 checks, with
                // no piProductId test. Every product, including 5712 and 5710, gets one of these
                // three placements. For example, a non-4070/4121 id lands at 163–306 × 119–157.
                BitWizard objBitWizard5 = new BitWizard();
                // add the object in collector
                _screenShapes.Add(objBitWizard5);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                // SetDefaultProperties s button 1
                objBitWizard5.SetDefaultProperties();
                objBitWizard5.ShapeName = "Bit Button";
                objBitWizard5._shapeID = DrawingObjects.BITBUTTON;

                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard5.SetBottomRight(742, 309);
                    objBitWizard5.SetTopLeft(454, 236);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    objBitWizard5.SetBottomRight(780, 390);
                    objBitWizard5.SetTopLeft(420, 300);
                }
                else
                {
                    objBitWizard5.SetBottomRight(306, 157);
                    objBitWizard5.SetTopLeft(163, 119);
                }
                // The raised border and ButtonStyle 0 are applied unconditionally here. Unlike the
                // earlier buttons, there is no per-product style choice.
                objBitWizard5.OnTextBorderStyle = RectBorderStyle.Raised;
                objBitWizard5.ButtonStyle = 0;
                objBitWizard5.SetMenuScreenBitButtonValues("System Information", piProductId);
                objBitWizard5.SetFillColor(Color.Black);
                objBitWizard5._shapeZLevel = 7;
                objBitWizard5.LblPosition = 0;
                objBitWizard5.LanguageIndex = 0;
                objBitWizard5.Draw(objGraphics);

                // Data Log Erase is the fourth row, left column. Like System Information, it is
                // placed by the global compatibility checks alone, at 10–153 × 164–202 in the
                // fallback layout.
                BitWizard objBitWizard7 = new BitWizard();
                // add the object in collector
                _screenShapes.Add(objBitWizard7);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                // SetDefaultProperties s button 1
                objBitWizard7.SetDefaultProperties();
                objBitWizard7.ShapeName = "Bit Button";
                objBitWizard7._shapeID = DrawingObjects.BITBUTTON;

                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard7.SetBottomRight(349, 398);
                    objBitWizard7.SetTopLeft(61, 325);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    objBitWizard7.SetBottomRight(390, 500);
                    objBitWizard7.SetTopLeft(30, 410);
                }
                else
                {
                    objBitWizard7.SetBottomRight(153, 202);
                    objBitWizard7.SetTopLeft(10, 164);
                }
                objBitWizard7.OnTextBorderStyle = RectBorderStyle.Raised;
                objBitWizard7.ButtonStyle = 0;
                objBitWizard7.SetMenuScreenBitButtonValues("Data Log Erase", piProductId);
                objBitWizard7.SetFillColor(Color.Black);
                objBitWizard7._shapeZLevel = 7;
                objBitWizard7.LblPosition = 0;
                objBitWizard7.LanguageIndex = 0;
                objBitWizard7.Draw(objGraphics);

                // Hist Alarm Erase is the fourth row, right column, using the same per-layout y
                // range as Data Log Erase.
                BitWizard objBitWizard8 = new BitWizard();
                // add the object in collector
                _screenShapes.Add(objBitWizard8);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                // SetDefaultProperties s button 1
                objBitWizard8.SetDefaultProperties();
                objBitWizard8.ShapeName = "Bit Button";
                objBitWizard8._shapeID = DrawingObjects.BITBUTTON;

                if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                {
                    objBitWizard8.SetBottomRight(742, 398);
                    objBitWizard8.SetTopLeft(454, 325);
                }
                else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                {
                    objBitWizard8.SetBottomRight(780, 500);
                    objBitWizard8.SetTopLeft(420, 410);
                }
                else
                {
                    objBitWizard8.SetBottomRight(306, 202);
                    objBitWizard8.SetTopLeft(163, 164);
                }
                objBitWizard8.OnTextBorderStyle = RectBorderStyle.Raised;
                objBitWizard8.ButtonStyle = 0;
                objBitWizard8.SetMenuScreenBitButtonValues("Hist Alarm Erase", piProductId);
                objBitWizard8.SetFillColor(Color.Black);
                objBitWizard8._shapeZLevel = 7;
                objBitWizard8.LblPosition = 0;
                objBitWizard8.LanguageIndex = 0;
                objBitWizard8.Draw(objGraphics);


                // The Prev button is added last. For 5712/5710 it is a 53×26 box at 183–236 ×
                // 290–316. The fallback layout puts it at 255–310 × 208–235, below the grid's
                // right column.
                BitWizard objBitWizard6 = new BitWizard();
                // add the object in collector
                _screenShapes.Add(objBitWizard6);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                // SetDefaultProperties s button 1
                objBitWizard6.SetDefaultProperties();
                objBitWizard6.ShapeName = "Bit Button";
                objBitWizard6._shapeID = DrawingObjects.BITBUTTON;

                if (piProductId == 5712 || piProductId == 5710)
                {
                    objBitWizard6.SetBottomRight(236, 316);
                    objBitWizard6.SetTopLeft(183, 290);
                }
                else if (piProductId == 3503 || piProductId == 5708
                    || piProductId == 5706 || piProductId == 3801
                    || piProductId == 1250 || piProductId == 1230)
                {
                    // In the 4070 and 4121 layouts Prev sits near the right edge, at 661–791 and
                    // 650–790 respectively.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard6.SetBottomRight(791, 472);
                        objBitWizard6.SetTopLeft(661, 410);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier))
                    {
                        objBitWizard6.SetBottomRight(790, 591);
                        objBitWizard6.SetTopLeft(650, 516);
                    }
                    else
                    {
                        objBitWizard6.SetBottomRight(310, 235);
                        objBitWizard6.SetTopLeft(255, 208);
                    }
                }
                // Prev combines a raised text border with ButtonStyle 2. The menu buttons use one
                // of two pairings: raised with 0, or none with 2.
                objBitWizard6.OnTextBorderStyle = RectBorderStyle.Raised;
                objBitWizard6.ButtonStyle = 2;
                // Prev uses SetBitButtonValues rather than the menu-specific
                // SetMenuScreenBitButtonValues used for the eight menu entries.
                objBitWizard6.SetBitButtonValues("Prev", piProductId);
                objBitWizard6.SetFillColor(Color.Black);
                // Level 8 is the highest assigned in this branch, so Prev is above every other
                // shape here.
                objBitWizard6._shapeZLevel = 8;
                objBitWizard6.LblPosition = 0;
                objBitWizard6.LanguageIndex = 0;
                objBitWizard6.Draw(objGraphics);

                // The Graphics is released only after every Draw call. The shapes stay in
                // _screenShapes after it is disposed.
                objGraphics.Dispose();
            }
        }
    }
}
