/*
 * Builds the serial-port level test screen. Its header names a COM port and an RS232 or RS485
 * level, chosen by screen number, and below it sit connect and do-not-connect instructions, a
 * divider line, LoopBack and Without LoopBack buttons, and a Prev or Exit button. Products
 * compatible with 4043 or 4070 go through the SetPropertiesOf helpers, and the shared _objZLevel
 * counter is bumped after each call. Every other product has each TextObject, Line and BitWizard
 * built by hand: it is added to _screenShapes, given its position, text and colours, then drawn
 * onto one memory Graphics that is disposed at the end.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;
namespace ClassList
{
    public partial class Screen
    {
        //Add information onto the screen for the serial port level test
        public void AddFHWT232InfoOnScreen(int piProductId, int piScreenNo)
        {
            //For Smart Modules, add information at the default locations
            if (CommonConstants.IsProductCompatibleWith4043(piProductId) == true)
            {
                //Add HeaderString
                if (piScreenNo == 64953)
                    SetPropertiesOfTextObject4030(26, 0, 1, 236, 410, 31, 70, 9, "COM1 PORT:- RS232 LEVEL TEST", _objZLevel, false);
                else if (piScreenNo == 64954)
                    SetPropertiesOfTextObject4030(26, 0, 1, 236, 410, 31, 70, 9, "COM1 PORT:- RS485 LEVEL TEST", _objZLevel, false);
                //For Smart M40-Net and Smart M40-3p-1d
                if (CommonConstants.ProductIdentifier == 1241 || CommonConstants.ProductIdentifier == 1240)
                {
                    // Products 1240 and 1241, read from the global
                    // CommonConstants.ProductIdentifier rather than piProductId, take the COM2
                    // RS232 header from screen 64958. Screen 64959 gives the COM2 RS485 header
                    // whichever of the two inner branches runs.
                    if (piScreenNo == 64958)
                        SetPropertiesOfTextObject4030(26, 0, 1, 236, 410, 31, 70, 9, "COM2 PORT:- RS232 LEVEL TEST", _objZLevel, false);
                    else if (piScreenNo == 64959)
                        SetPropertiesOfTextObject4030(26, 0, 1, 236, 410, 31, 70, 9, "COM2 PORT:- RS485 LEVEL TEST", _objZLevel, false);
                }
                else
                {
                    // For the other 4043-compatible products the COM2 RS232 header comes from
                    // screen 64960 instead of 64958, so 64958 adds no header on these products.
                    if (piScreenNo == 64960)
                        SetPropertiesOfTextObject4030(26, 0, 1, 236, 410, 31, 70, 9, "COM2 PORT:- RS232 LEVEL TEST", _objZLevel, false);
                    else if (piScreenNo == 64959)
                        SetPropertiesOfTextObject4030(26, 0, 1, 236, 410, 31, 70, 9, "COM2 PORT:- RS485 LEVEL TEST", _objZLevel, false);
                }
                // The counter advances even when no screen number matched and no header was added,
                // so the objects below get the same levels whether or not a header exists.
                _objZLevel++;
                // Each object takes the current _objZLevel and the counter is bumped right after.
                // With a starting value n, the header gets n, these two texts n+1 and n+2, the
                // line n+3, the buttons n+4 to n+6, and the counter ends at n+7.
                SetPropertiesOfTextObject4030(26, 1, 1, 236, 385, 70, 95, 43, "Connect Dummy Connector", _objZLevel, false);
                _objZLevel++;
                SetPropertiesOfTextObject4030(26, 1, 1, 236, 433, 188, 57, 158, "Do Not Connect Dummy Connector", _objZLevel, false);
                _objZLevel++;
                // The line and button helpers take piProductId as their last argument, while the
                // text helper takes the z-level and a false flag in that place.
                SetPropertiesOfLineObject(480, 144, 1, 144, _objZLevel, piProductId);
                _objZLevel++;
                // Both test buttons share the leading 101, 0, 0 and trailing 0, 0 arguments and
                // differ only in their coordinates and label.
                SetPropertiesOfBitButtonObject(101, 0, 0, 347, 137, 133, 79, "LoopBack", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObject(101, 0, 0, 347, 252, 133, 199, "Without LoopBack", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                // On 4043-compatible products this third button is labelled Prev, while the 4070
                // branch labels its counterpart Exit.
                SetPropertiesOfBitButtonObject(240, 1, 2, 473, 265, 395, 227, "Prev", _objZLevel, 0, 0, piProductId);
                // The counter is left one past the last level used, so anything added to this
                // screen afterwards continues the sequence.
                _objZLevel++;
            }
            else if (CommonConstants.IsProductCompatibleWith4070(piProductId) == true)
            {
                //Add HeaderString
                if (piScreenNo == 64953)
                    SetPropertiesOfTextObject4030(26, 0, 2, 236, 744, 43, 56, 7, "COM1 PORT:- RS232 LEVEL TEST", _objZLevel, false);
                else if (piScreenNo == 64954)
                    SetPropertiesOfTextObject4030(26, 0, 2, 236, 744, 43, 56, 7, "COM1 PORT:- RS485 LEVEL TEST", _objZLevel, false);
                else if (piScreenNo == 64955)
                    SetPropertiesOfTextObject4030(26, 0, 2, 236, 744, 43, 56, 7, "COM2 PORT:- RS232 LEVEL TEST", _objZLevel, false);
                else if (piScreenNo == 64959)
                    SetPropertiesOfTextObject4030(26, 0, 2, 236, 744, 43, 56, 7, "COM2 PORT:- RS485 LEVEL TEST", _objZLevel, false);
                // The 4070 header covers screens 64953, 64954, 64955 and 64959. It has no case for
                // 64958 or 64960 and does not consult the global product identifier.
                _objZLevel++;
                // Same objects and z-level sequence as the 4043 branch, but with the third
                // argument 2 and larger coordinates. For example, the divider's arguments are 800
                // and 240 here against 480 and 144 there.
                SetPropertiesOfTextObject4030(26, 1, 2, 236, 682, 113, 118, 76, "Connect Dummy Connector", _objZLevel, false);
                _objZLevel++;
                SetPropertiesOfTextObject4030(26, 1, 2, 236, 762, 328, 33, 283, "Do Not Connect Dummy Connector", _objZLevel, false);
                _objZLevel++;
                SetPropertiesOfLineObject(800, 240, 1, 240, _objZLevel, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObject(101, 0, 0, 532, 219, 268, 142, "LoopBack", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                SetPropertiesOfBitButtonObject(101, 0, 0, 532, 435, 268, 358, "Without LoopBack", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
                // Labelled Exit rather than Prev.
                SetPropertiesOfBitButtonObject(240, 1, 2, 793, 474, 701, 429, "Exit", _objZLevel, 0, 0, piProductId);
                _objZLevel++;
            }
            else
            {
                //Memory device context is created from top left and bottom right coordinates 
                Graphics graphicsDc = CommonConstants.CreateMemoryDC(this.Prizm3ScreenStructure._TopLeftX, this.Prizm3ScreenStructure._TopLeftY, this.Prizm3ScreenStructure._BottomRightX, this.Prizm3ScreenStructure._BottomRightY);

                //Add HeaderString
                TextObject objHeaderString = new TextObject();
                // Each shape is added to _screenShapes before it is configured, so list order is
                // creation order: header, optional second header, instruction texts, optional
                // frame lines, the three buttons, then the divider.
                _screenShapes.Add(objHeaderString);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                objHeaderString.ShowHideAnimation = false;// flag which specifies whether to Show/Hide the text
                objHeaderString.ShapeBorder = (int)BorderStyle.None;//Border None
                // Font index 3 is the starting value for every text in this branch; the 4070 and
                // 4121 layouts switch to index 2 further down.
                objHeaderString.ShapeFont = 3;//gets font index; 
                //Get the total size of the text 
                objHeaderString.SetTotalSize();
                // _shapeID was already set through the list's last element, which is this same
                // object; this sets it again through the typed reference.
                objHeaderString._shapeID = DrawingObjects.TEXTOBJECT;
                //Set the text to be displayed depending upon the value of CommonConstants.ProductIdentifier
                if (piProductId == 5712 || piProductId == 5710)
                {
                    // Products 5712 and 5710 split the header over two lines. This first object
                    // holds only the port name, and the level text goes into a second TextObject
                    // further down.
                    objHeaderString.SetBottomRight(166, 30);
                    objHeaderString.SetTopLeft(54, 6);
                    //For Prizm-END and Prizm-NET
                    if (piScreenNo == 64953 || piScreenNo == 64954)//COM1 PORT:- RS232 LEVEL TEST 
                    {
                        // Screens 64953 and 64954 both read COM1 here, because the RS232 or RS485
                        // part is carried by the second header object.
                        objHeaderString.TextObjectText = "COM1 PORT:-";
                        // 5712 gets a white background plus SetColorOfText on the same string,
                        // while 5710 only gets a black background.
                        if (piProductId == 5712)
                        {
                            objHeaderString.SetColorOfText("COM1 PORT:-");
                            objHeaderString.ShapeBgColor = (int)BackgroundColors.White;
                        }
                        else if (piProductId == 5710)
                        {
                            objHeaderString.ShapeBgColor = (int)BackgroundColors.Black;
                        }
                    }
                    else if (piScreenNo == 64955)//COM2 PORT:- RS232 LEVEL TEST
                    {
                        // Screen 64955 gives COM2; any other screen number leaves this header
                        // without text, though it is still drawn.
                        objHeaderString.TextObjectText = "COM2 PORT:-";
                        if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712)
                        {
                            objHeaderString.SetColorOfText("COM2 PORT:-");
                            objHeaderString.ShapeBgColor = (int)BackgroundColors.White;
                        }
                        else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
                        {
                            objHeaderString.ShapeBgColor = (int)BackgroundColors.Black;
                        }
                    }
                }
                else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
                {
                    // 1250 is kept out of this layout check and gets its own fixed coordinates.
                    // The others pick a layout from the global CommonConstants.ProductIdentifier,
                    // not from piProductId.
                    if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1230)
                    {
                        // Layouts are tried in order: 4070-compatible, then 4121-compatible, then
                        // the small fallback. Both large layouts also switch to font index 2.
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) == true)
                        {
                            objHeaderString.SetBottomRight(752, 66);
                            objHeaderString.SetTopLeft(75, 20);
                            objHeaderString.ShapeFont = 2;//gets font index;
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier) == true)
                        {
                            // The 4121 box starts lower and further left than the 4070 one, at
                            // (63, 30) instead of (75, 20).
                            objHeaderString.SetBottomRight(753, 65);
                            objHeaderString.SetTopLeft(63, 30);
                            objHeaderString.ShapeFont = 2;//gets font index;
                        }
                        else
                        {
                            // Fallback box from (44, 7) to (276, 31), which is 232 wide and 24
                            // tall.
                            objHeaderString.SetBottomRight(276, 31);
                            objHeaderString.SetTopLeft(44, 7);
                        }
                    }
                    else if (piProductId == 1250)//Smart VI-M2_6721
                    {
                        // 1250 uses a box 265 wide, from x 35 to 300, and keeps font 3.
                        objHeaderString.SetBottomRight(300, 32);
                        objHeaderString.SetTopLeft(35, 8);
                    }

                    // The text follows the screen number: 64953 and 64954 name COM1 at RS232 and
                    // RS485, and 64955 and 64958 both name COM2 at RS232.
                    if (piScreenNo == 64953)//COM1 PORT:- RS232 LEVEL TEST 
                    {
                        objHeaderString.TextObjectText = "COM1 PORT:- RS232 LEVEL TEST";
                        // Products 3503, 5708, 1250 and 1230 get a white background plus
                        // SetColorOfText on the same string, while 5706 and 3801 get only a black
                        // background. The same split is repeated for every text built for these
                        // products.
                        if (piProductId == 3503 || piProductId == 5708 || piProductId == 1250 || piProductId == 1230)
                        {
                            objHeaderString.SetColorOfText("COM1 PORT:- RS232 LEVEL TEST");
                            objHeaderString.ShapeBgColor = (int)BackgroundColors.White;
                        }
                        else if (piProductId == 5706 || piProductId == 3801)
                        {
                            objHeaderString.ShapeBgColor = (int)BackgroundColors.Black;
                        }
                    }
                    else if (piScreenNo == 64954)//COM1 PORT:- RS485 LEVEL TEST
                    {
                        objHeaderString.TextObjectText = "COM1 PORT:- RS485 LEVEL TEST";
                        if (piProductId == 3503 || piProductId == 5708 || piProductId == 1250 || piProductId == 1230)
                        {
                            objHeaderString.SetColorOfText("COM1 PORT:- RS485 LEVEL TEST");
                            objHeaderString.ShapeBgColor = (int)BackgroundColors.White;
                        }
                        else if (piProductId == 5706 || piProductId == 3801)
                        {
                            objHeaderString.ShapeBgColor = (int)BackgroundColors.Black;
                        }
                    }
                    else if (piScreenNo == 64955)//LCOM2 PORT:- RS232 LEVEL TEST
                    {
                        objHeaderString.TextObjectText = "COM2 PORT:- RS232 LEVEL TEST";
                        if (piProductId == 3503 || piProductId == 5708 || piProductId == 1250 || piProductId == 1230)
                        {
                            objHeaderString.SetColorOfText("COM2 PORT:- RS232 LEVEL TEST");
                            objHeaderString.ShapeBgColor = (int)BackgroundColors.White;
                        }
                        else if (piProductId == 5706 || piProductId == 3801)
                        {
                            objHeaderString.ShapeBgColor = (int)BackgroundColors.Black;
                        }
                    }
                    else if (piScreenNo == 64958)//COM2 PORT:- RS232 LEVEL TEST
                    {
                        objHeaderString.TextObjectText = "COM2 PORT:- RS232 LEVEL TEST";
                        if (piProductId == 3503 || piProductId == 5708 || piProductId == 1250 || piProductId == 1230)
                        {
                            objHeaderString.SetColorOfText("COM2 PORT:- RS232 LEVEL TEST");
                            objHeaderString.ShapeBgColor = (int)BackgroundColors.White;
                        }
                        else if (piProductId == 5706 || piProductId == 3801)
                        {
                            objHeaderString.ShapeBgColor = (int)BackgroundColors.Black;
                        }
                    }
                    else if (piScreenNo == 64959)//For Prizm-ENH232/Prizm-ENH232-485
                    {
                        // For screen 64959 the text depends on the global product identifier:
                        // 1272, 1273 and 1281 show COM2 RS232, and any other value shows COM2
                        // RS485.
                        if (CommonConstants.ProductIdentifier == 1272 || CommonConstants.ProductIdentifier == 1273)
                        {
                            objHeaderString.TextObjectText = "COM2 PORT:- RS232 LEVEL TEST";
                            if (piProductId == 3503 || piProductId == 5708 || piProductId == 1250 || piProductId == 1230)
                            {
                                objHeaderString.SetColorOfText("COM2 PORT:- RS232 LEVEL TEST");
                                objHeaderString.ShapeBgColor = (int)BackgroundColors.White;
                            }
                            else if (piProductId == 5706 || piProductId == 3801)
                            {
                                objHeaderString.ShapeBgColor = (int)BackgroundColors.Black;
                            }
                        }
                        else if (CommonConstants.ProductIdentifier == 1281)
                        {
                            objHeaderString.TextObjectText = "COM2 PORT:- RS232 LEVEL TEST";
                            if (piProductId == 3503 || piProductId == 5708 || piProductId == 1250 || piProductId == 1230)
                            {
                                objHeaderString.SetColorOfText("COM2 PORT:- RS232 LEVEL TEST");
                                objHeaderString.ShapeBgColor = (int)BackgroundColors.White;
                            }
                            else if (piProductId == 5706 || piProductId == 3801)
                            {
                                objHeaderString.ShapeBgColor = (int)BackgroundColors.Black;
                            }
                        }
                        else
                        {
                            objHeaderString.TextObjectText = "COM2 PORT:- RS485 LEVEL TEST";
                            if (piProductId == 3503 || piProductId == 5708 || piProductId == 1250 || piProductId == 1230)
                            {
                                objHeaderString.SetColorOfText("COM2 PORT:- RS485 LEVEL TEST");
                                objHeaderString.ShapeBgColor = (int)BackgroundColors.White;
                            }
                            else if (piProductId == 5706 || piProductId == 3801)
                            {
                                objHeaderString.ShapeBgColor = (int)BackgroundColors.Black;
                            }
                        }
                    }
                    else if (piScreenNo == 64960)//For Prizm-ENH232/Prizm-ENH232-485
                    {
                        // Screen 64960 always reads COM2 RS485, whatever the global identifier.
                        objHeaderString.TextObjectText = "COM2 PORT:- RS485 LEVEL TEST";
   
                        if (piProductId == 3503 || piProductId == 5708 || piProductId == 1250 || piProductId == 1230)
                        {
                            objHeaderString.SetColorOfText("COM2 PORT:- RS485 LEVEL TEST");
                            objHeaderString.ShapeBgColor = (int)BackgroundColors.White;
                        }
                        else if (piProductId == 5706 || piProductId == 3801)
                        {
                            objHeaderString.ShapeBgColor = (int)BackgroundColors.Black;
                        }
                    }
                }

                // The header sits at z-level 1. Levels in this branch are fixed numbers rather
                // than values taken from _objZLevel, which this branch leaves unchanged.
                objHeaderString._shapeZLevel = 1;
                // Each shape is drawn onto the shared memory Graphics as soon as it is configured,
                // so later shapes paint over earlier ones where they overlap.
                objHeaderString.Draw(graphicsDc);
                //Additional TextObject Required only for ENH232(M)/ENH232-485(M)
                TextObject objHeaderString1;
                // The second header line exists only for 5712 and 5710. It spans y 23 to 47
                // against 6 to 30 for the first line, so the two boxes overlap by 7 pixels.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    //Add HeaderString
                    objHeaderString1 = new TextObject();
                    _screenShapes.Add(objHeaderString1);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                    objHeaderString1.ShowHideAnimation = false;// flag which specifies whether to Show/Hide the text
                    objHeaderString1.ShapeBorder = (int)BorderStyle.None;//Border None
                    objHeaderString1.ShapeFont = 3;//gets font index; 
                    //Get the total size of the text 
                    objHeaderString1.SetTotalSize();
                    objHeaderString1._shapeID = DrawingObjects.TEXTOBJECT;
                    //Set the text to be displayed depending upon the value of CommonConstants.ProductIdentifier
                    objHeaderString1.SetBottomRight(190, 47);
                    objHeaderString1.SetTopLeft(54, 23);
                    // Screens 64953 and 64955 both give RS232 and 64954 gives RS485. Other screens
                    // leave this line without text, though it is still added and drawn.
                    if (piScreenNo == 64953 || piScreenNo == 64955)//COM1 PORT:- RS232 LEVEL TEST 
                    {
                        objHeaderString1.TextObjectText = "RS232 LEVEL TEST";
                        if (piProductId == 5712)
                        {
                            objHeaderString1.SetColorOfText("RS232 LEVEL TEST");
                            objHeaderString1.ShapeBgColor = (int)BackgroundColors.White;
                        }
                        else if (piProductId == 5710)
                        {
                            objHeaderString1.ShapeBgColor = (int)BackgroundColors.Black;
                        }
                    }
                    else if (piScreenNo == 64954)//COM1 PORT:- RS485 LEVEL TEST 
                    {
                        objHeaderString1.TextObjectText = "RS485 LEVEL TEST";
                        if (piProductId == 5712)
                        {
                            objHeaderString1.SetColorOfText("RS485 LEVEL TEST");
                            objHeaderString1.ShapeBgColor = (int)BackgroundColors.White;
                        }
                        else if (piProductId == 5710)
                        {
                            objHeaderString1.ShapeBgColor = (int)BackgroundColors.Black;
                        }
                    }
                    // Shares z-level 1 with the first header line.
                    objHeaderString1._shapeZLevel = 1;
                    objHeaderString1.Draw(graphicsDc);
                }

                //Add PreText1 - Text
                TextObject objPreText1 = new TextObject();
                _screenShapes.Add(objPreText1);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                objPreText1.ShowHideAnimation = false;// flag which specifies whether to Show/Hide the text
                // The instruction text gets a thin single border, where the header objects used
                // none.
                objPreText1.ShapeBorder = (int)TextBorderStyle.ThinSingle;//Border Thinsingle
                objPreText1.ShapeFont = 3;//gets font index; 
                //Set the text to be displayed depending upon the value of CommonConstants.ProductIdentifier
                if (piProductId == 5712 || piProductId == 5710)
                {
                    // For 5712 and 5710 the connect text spans x 9 to 201 and y 59 to 83.
                    objPreText1.SetBottomRight(201, 83);
                    objPreText1.SetTopLeft(9, 59);
                }
                else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
                {
                    // Same layout choice as the header: 1250 has fixed coordinates, and the others
                    // follow the global identifier's 4070 or 4121 compatibility.
                    if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1230)
                    {
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) == true)
                        {
                            objPreText1.SetBottomRight(690, 126);
                            objPreText1.SetTopLeft(116, 86);
                            objPreText1.ShapeFont = 2;//gets font index;
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier) == true)
                        {
                            objPreText1.SetBottomRight(686, 160);
                            objPreText1.SetTopLeft(121, 106);
                            objPreText1.ShapeFont = 2;//gets font index;
                        }
                        else
                        {
                            objPreText1.SetBottomRight(215, 73);
                            objPreText1.SetTopLeft(23, 49);
                        }
                    }
                    else if (piProductId == 1250)//Smart VI-M2_6721
                    {
                        objPreText1.SetBottomRight(244, 73);
                        objPreText1.SetTopLeft(23, 49);
                    }
                }
                //Get the total size of the text 
                objPreText1.SetTotalSize();
                // The text is the same on every product, and only position and colours vary.
                // SetTotalSize runs before the text is assigned here, as it does for every text
                // object in this branch.
                objPreText1.TextObjectText = "Connect Dummy Connector";
                objPreText1._shapeID = DrawingObjects.TEXTOBJECT;
                // 5712 joins the white-background group and 5710 the black one, since this object
                // is built for all products.
                if (piProductId == 3503 || piProductId == 5708 || piProductId == 5712 || piProductId == 1250 || piProductId == 1230)
                {
                    objPreText1.SetColorOfText("Connect Dummy Connector");
                    objPreText1.ShapeBgColor = (int)BackgroundColors.White;
                }
                else if (piProductId == 5706 || piProductId == 3801 || piProductId == 5710)
                {
                    objPreText1.ShapeBgColor = (int)BackgroundColors.Black;
                }
                // Z-level 2, above both header lines at 1.
                objPreText1._shapeZLevel = 2;
                objPreText1.Draw(graphicsDc);

                //Add PreText2 - Text - Only for smart devices
                if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
                {
                    // The six listed products get a single bordered do-not-connect text. 5712 and
                    // 5710 instead get a two-line version framed by four drawn lines.
                    TextObject objPreText2 = new TextObject();
                    _screenShapes.Add(objPreText2);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                    objPreText2.ShowHideAnimation = false;// flag which specifies whether to Show/Hide the text
                    objPreText2.ShapeBorder = (int)TextBorderStyle.ThinSingle;//Border ThinSingle
                    objPreText2.ShapeFont = 3;//gets font index; 
                    if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1230)
                    {
                        if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) == true)
                        {
                            objPreText2.SetBottomRight(776, 305);
                            objPreText2.SetTopLeft(37, 250);
                            objPreText2.ShapeFont = 2;//gets font index;
                        }
                        else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier) == true)
                        {
                            objPreText2.SetBottomRight(776, 375);
                            objPreText2.SetTopLeft(45, 318);
                            objPreText2.ShapeFont = 2;//gets font index;
                        }
                        else
                        {
                            // Fallback box from y 143 to 167, below the fallback divider at y 133
                            // and above the second button starting at y 176.
                            objPreText2.SetBottomRight(270, 167);
                            objPreText2.SetTopLeft(22, 143);
                        }
                    }
                    else if (piProductId == 1250)//Smart VI-M2_6721
                    {
                        objPreText2.SetBottomRight(300, 167);
                        objPreText2.SetTopLeft(22, 143);
                    }
                    //Get the total size of the text 
                    objPreText2.SetTotalSize();
                    objPreText2.TextObjectText = "Do Not Connect Dummy Connector";
                    objPreText2._shapeID = DrawingObjects.TEXTOBJECT;
                    if (piProductId == 3503 || piProductId == 5708 || piProductId == 1250 || piProductId == 1230)
                    {
                        objPreText2.SetColorOfText("Do Not Connect Dummy Connector");
                        objPreText2.ShapeBgColor = (int)BackgroundColors.White;
                    }
                    else if (piProductId == 5706 || piProductId == 3801)
                    {
                        objPreText2.ShapeBgColor = (int)BackgroundColors.Black;
                    }
                    // Z-level 3, shared with the split texts built for 5712 and 5710.
                    objPreText2._shapeZLevel = 3;
                    objPreText2.Draw(graphicsDc);
                }
                else if (piProductId == 5712 || piProductId == 5710)
                {
                    //Add PreText2A - Text - Only for ENH232(M)/ENH232-485(M)
                    TextObject objPreText2A = new TextObject();
                    _screenShapes.Add(objPreText2A);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                    objPreText2A.ShowHideAnimation = false;// flag which specifies whether to Show/Hide the text
                    objPreText2A.ShapeBorder = (int)BorderStyle.None;//Border None
                    objPreText2A.ShapeFont = 3;//gets font index; 
                    // The text is split over two borderless lines: Do Not Connect from y 164 to
                    // 188 and Dummy Connector from y 179 to 203, both starting at x 15 and both at
                    // z-level 3.
                    objPreText2A.SetBottomRight(135, 188);
                    objPreText2A.SetTopLeft(15, 164);
                    //Get the total size of the text 
                    objPreText2A.SetTotalSize();
                    objPreText2A.TextObjectText = "Do Not Connect";
                    objPreText2A._shapeID = DrawingObjects.TEXTOBJECT;
                    if (piProductId == 5712)
                    {
                        objPreText2A.SetColorOfText("Do Not Connect");
                        objPreText2A.ShapeBgColor = (int)BackgroundColors.White;
                    }
                    else if (piProductId == 5710)
                    {
                        objPreText2A.ShapeBgColor = (int)BackgroundColors.Black;
                    }
                    objPreText2A._shapeZLevel = 3;
                    objPreText2A.Draw(graphicsDc);

                    //Add PreText2B - Text - Only for ENH232(M)/ENH232-485(M)
                    TextObject objPreText2B = new TextObject();
                    _screenShapes.Add(objPreText2B);
                    ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.TEXTOBJECT;
                    objPreText2B.ShowHideAnimation = false;// flag which specifies whether to Show/Hide the text
                    objPreText2B.ShapeBorder = (int)BorderStyle.None;//Border None
                    objPreText2B.ShapeFont = 3;//gets font index; 
                    objPreText2B.SetBottomRight(143, 203);
                    objPreText2B.SetTopLeft(15, 179);
                    //Get the total size of the text 
                    objPreText2B.SetTotalSize();
                    objPreText2B.TextObjectText = "Dummy Connector";
                    objPreText2B._shapeID = DrawingObjects.TEXTOBJECT;
                    if (piProductId == 5712)
                    {
                        objPreText2B.SetColorOfText("Dummy Connector");
                        objPreText2B.ShapeBgColor = (int)BackgroundColors.White;
                    }
                    else if (piProductId == 5710)
                    {
                        objPreText2B.ShapeBgColor = (int)BackgroundColors.Black;
                    }
                    objPreText2B._shapeZLevel = 3;
                    objPreText2B.Draw(graphicsDc);

                    // Four lines at z-level 2 frame the two texts. The horizontal edges sit at y
                    // 160 and 199 from x 11 to 143, and the vertical edges at x 11 and 143 join
                    // them.
                    Line objLine1 = new Line();
                    _screenShapes.Add(objLine1);
                    objLine1._shapeID = DrawingObjects.LINE;
                    objLine1.ColorAnimation = false;// flag which specifies whether to color animate the line
                    objLine1.FlashAnimation = false;// flag which specifies whether to flash animate the line
                    objLine1.ShowHideAnimation = false;// flag which specifies whether to Show/Hide the line	
                    // Top edge at y 160, just above the first text's top at 164.
                    objLine1.SetBottomRight(143, 160);
                    objLine1.SetTopLeft(11, 160);
                    objLine1._shapeZLevel = 2;
                    objLine1.Draw(graphicsDc);

                    Line objLine2 = new Line();
                    _screenShapes.Add(objLine2);
                    objLine2._shapeID = DrawingObjects.LINE;
                    objLine2.ColorAnimation = false;// flag which specifies whether to color animate the line
                    objLine2.FlashAnimation = false;// flag which specifies whether to flash animate the line
                    objLine2.ShowHideAnimation = false;// flag which specifies whether to Show/Hide the line	
                    // Bottom edge at y 199, below the first text's bottom at 188.
                    objLine2.SetBottomRight(143, 199);
                    objLine2.SetTopLeft(11, 199);
                    objLine2._shapeZLevel = 2;
                    objLine2.Draw(graphicsDc);

                    Line objLine3 = new Line();
                    _screenShapes.Add(objLine3);
                    objLine3._shapeID = DrawingObjects.LINE;
                    objLine3.ColorAnimation = false;// flag which specifies whether to color animate the line
                    objLine3.FlashAnimation = false;// flag which specifies whether to flash animate the line
                    objLine3.ShowHideAnimation = false;// flag which specifies whether to Show/Hide the line	
                    // Left edge at x 11, running from y 160 to 199.
                    objLine3.SetBottomRight(11, 199);
                    objLine3.SetTopLeft(11, 160);
                    objLine3._shapeZLevel = 2;
                    objLine3.Draw(graphicsDc);

                    Line objLine4 = new Line();
                    _screenShapes.Add(objLine4);
                    objLine4._shapeID = DrawingObjects.LINE;
                    objLine4.ColorAnimation = false;// flag which specifies whether to color animate the line
                    objLine4.FlashAnimation = false;// flag which specifies whether to flash animate the line
                    objLine4.ShowHideAnimation = false;// flag which specifies whether to Show/Hide the line	
                    // Right edge at x 143, running from y 160 to 198.
                    objLine4.SetBottomRight(143, 198);
                    objLine4.SetTopLeft(143, 160);
                    objLine4._shapeZLevel = 2;
                    objLine4.Draw(graphicsDc);
                }

                //Add BitButton1 - LoopBack - Bitbutton
                BitWizard objBitWizard1 = new BitWizard();
                // Each of the three BitWizard buttons goes through the same sequence: add,
                // defaults, name, position, style, fill colour, values, label position and
                // language, z-level, draw.
                _screenShapes.Add(objBitWizard1);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                // Defaults are applied before any other property, so the settings that follow are
                // laid over them.
                objBitWizard1.SetDefaultProperties();// show the bitmap at the right    
                objBitWizard1.ShapeName = "Bit Button";
                objBitWizard1._shapeID = DrawingObjects.BITBUTTON;

                // For 5712 and 5710 the button spans (11, 91) to (170, 135), which is 159 wide and
                // 44 tall.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    objBitWizard1.SetBottomRight(170, 135);
                    objBitWizard1.SetTopLeft(11, 91);
                }
                else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
                {
                    // Unlike the text objects, 1250 is not split off here; it takes the 4070, 4121
                    // or fallback layout like the others.
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) == true)
                    {
                        objBitWizard1.SetBottomRight(533, 213);
                        objBitWizard1.SetTopLeft(293, 138);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier) == true)
                    {
                        objBitWizard1.SetBottomRight(577, 268);
                        objBitWizard1.SetTopLeft(217, 178);
                    }
                    else
                    {
                        objBitWizard1.SetBottomRight(188, 124);
                        objBitWizard1.SetTopLeft(29, 80);
                    }
                }
                //Set the button style depending upon the product
                if (piProductId == 3503 || piProductId == 5708 || piProductId == 1250 || piProductId == 1230)
                {
                    // White-background products get a standard button with a raised text border,
                    // and 5706 and 3801 get an image button. 5712 and 5710 match neither, so they
                    // keep whatever style SetDefaultProperties gave.
                    objBitWizard1.OnTextBorderStyle = RectBorderStyle.Raised;
                    objBitWizard1.ButtonStyle = (int)ButtonStyle.Standard;
                }
                else if (piProductId == 5706 || piProductId == 3801)
                {
                    objBitWizard1.ButtonStyle = (int)ButtonStyle.Image;
                }

                // Fill colour is black on every product.
                objBitWizard1.SetFillColor(System.Drawing.Color.Black);
                // The label and product id go to SetBitButtonValues; the same call with Without
                // LoopBack and with Prev configures the other two buttons.
                objBitWizard1.SetBitButtonValues("LoopBack", piProductId);
                // Label at top and language index 0 on all three buttons.
                objBitWizard1.LblPosition = (int)TextPosition.TPOS_TOP;
                objBitWizard1.LanguageIndex = 0;
                // The buttons take z-levels 4, 5 and 6 in creation order.
                objBitWizard1._shapeZLevel = 4;
                objBitWizard1.Draw(graphicsDc);

                //Add BitButton2 - Without LoopBack - Bitbutton
                BitWizard objBitWizard2 = new BitWizard();
                _screenShapes.Add(objBitWizard2);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                objBitWizard2.SetDefaultProperties();// show the bitmap at the right    
                objBitWizard2.ShapeName = "Bit Button";
                objBitWizard2._shapeID = DrawingObjects.BITBUTTON;

                if (piProductId == 5712 || piProductId == 5710)
                {
                    // Same size as the first button, moved down 124 pixels from y 91 to y 215.
                    objBitWizard2.SetBottomRight(170, 259);
                    objBitWizard2.SetTopLeft(11, 215);
                }
                else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) == true)
                    {
                        // In the 4070 layout the second button keeps the first one's width and
                        // sits 186 pixels lower, starting at y 324 instead of 138.
                        objBitWizard2.SetBottomRight(533, 399);
                        objBitWizard2.SetTopLeft(293, 324);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier) == true)
                    {
                        objBitWizard2.SetBottomRight(577, 489);
                        objBitWizard2.SetTopLeft(217, 399);
                    }
                    else
                    {
                        // Fallback layout: 96 pixels below the first button, starting at y 176
                        // instead of 80.
                        objBitWizard2.SetBottomRight(188, 220);
                        objBitWizard2.SetTopLeft(29, 176);
                    }
                }
                //Set the button style depending upon the product
                if (piProductId == 3503 || piProductId == 5708 || piProductId == 1250 || piProductId == 1230)
                {
                    objBitWizard2.OnTextBorderStyle = RectBorderStyle.Raised;
                    objBitWizard2.ButtonStyle = (int)ButtonStyle.Standard;
                }
                else if (piProductId == 5706 || piProductId == 3801)
                {
                    objBitWizard2.ButtonStyle = (int)ButtonStyle.Image;
                }

                objBitWizard2.SetFillColor(System.Drawing.Color.Black);
                objBitWizard2.SetBitButtonValues("Without LoopBack", piProductId);
                objBitWizard2.LblPosition = (int)TextPosition.TPOS_TOP;
                objBitWizard2.LanguageIndex = 0;
                objBitWizard2._shapeZLevel = 5;
                objBitWizard2.Draw(graphicsDc);

                //Add BitButton3 - Prev - Bitbutton
                BitWizard objBitWizard3 = new BitWizard();
                _screenShapes.Add(objBitWizard3);
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                objBitWizard3.SetDefaultProperties();// show the bitmap at the right    
                objBitWizard3.ShapeName = "Bit Button";
                objBitWizard3._shapeID = DrawingObjects.BITBUTTON;
                // The Prev button is smaller and sits at the lower right; for 5712 and 5710 it
                // spans (183, 290) to (236, 316), which is 53 by 26.
                if (piProductId == 5712 || piProductId == 5710)
                {
                    objBitWizard3.SetBottomRight(236, 316);
                    objBitWizard3.SetTopLeft(183, 290);
                }
                else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) == true)
                    {
                        objBitWizard3.SetBottomRight(791, 471);
                        objBitWizard3.SetTopLeft(651, 396);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier) == true)
                    {
                        objBitWizard3.SetBottomRight(786, 593);
                        objBitWizard3.SetTopLeft(646, 518);
                    }
                    else
                    {
                        objBitWizard3.SetBottomRight(310, 235);
                        objBitWizard3.SetTopLeft(255, 208);
                    }
                }
                // Prev is an image button with a raised text border on every product, with no
                // white/black split.
                objBitWizard3.OnTextBorderStyle = RectBorderStyle.Raised;
                objBitWizard3.ButtonStyle = (int)ButtonStyle.Image;
                objBitWizard3.SetFillColor(System.Drawing.Color.Black);
                objBitWizard3.SetBitButtonValues("Prev", piProductId);
                objBitWizard3.LblPosition = (int)TextPosition.TPOS_TOP;
                objBitWizard3.LanguageIndex = 0;
                objBitWizard3._shapeZLevel = 6;
                objBitWizard3.Draw(graphicsDc);

                //Add EV3 -  - Line
                Line objLine = new Line();
                // The divider is added last, at z-level 7, above every other shape in this branch.
                _screenShapes.Add(objLine);
                objLine._shapeID = DrawingObjects.LINE;
                objLine.ColorAnimation = false;// flag which specifies whether to color animate the line
                objLine.FlashAnimation = false;// flag which specifies whether to flash animate the line
                objLine.ShowHideAnimation = false;// flag which specifies whether to Show/Hide the line	
                //Set the position of the line depending upon the product
                if (piProductId == 5712 || piProductId == 5710)
                {
                    // For 5712 and 5710 it runs across x 0 to 240 at y 147, between the first
                    // button's bottom at 135 and the top of the do-not-connect frame at 160.
                    objLine.SetBottomRight(240, 147);
                    objLine.SetTopLeft(0, 147);
                }
                else if (piProductId == 3503 || piProductId == 5708 || piProductId == 5706 || piProductId == 3801 || piProductId == 1250 || piProductId == 1230)
                {
                    if (CommonConstants.IsProductCompatibleWith4070(CommonConstants.ProductIdentifier) == true)
                    {
                        objLine.SetBottomRight(775, 230);
                        objLine.SetTopLeft(24, 230);
                    }
                    else if (CommonConstants.IsProductCompatibleWith4121(CommonConstants.ProductIdentifier) == true)
                    {
                        // The 4121 divider runs from (11, 294) to (790, 295), between the first
                        // button's bottom at 268 and the do-not-connect text starting at 318.
                        objLine.SetBottomRight(790, 295);
                        objLine.SetTopLeft(11, 294);
                    }
                    else
                    {
                        // Fallback divider at y 133 across x 1 to 320, between the first button's
                        // bottom at 124 and the do-not-connect text starting at 143.
                        objLine.SetBottomRight(320, 133);
                        objLine.SetTopLeft(1, 133);
                    }
                }
                objLine._shapeZLevel = 7;
                objLine.Draw(graphicsDc);

                // Releases the memory Graphics once every shape has been drawn onto it; nothing in
                // this branch draws after this point.
                graphicsDc.Dispose();
            }
        }
    }
}
