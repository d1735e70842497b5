/*
 * Builds factory hardware-test screens and their key handling. Each Add...OnScreenFP method sets
 * or continues the shared _objZLevel counter. It appends text labels to _screenShapes, and on some
 * screens a register data-entry or display object, choosing a 4030 or 4020 layout from the product
 * id. The two SetPropertiesOfTextObject helpers each create one TextObject, add it to
 * _screenShapes, give it a box, text and z-level, and draw it on a temporary memory DC.
 * SetFHWTScreenKeyTasksFor4030 is called per tag with a screen name and appends GlobalKeys to
 * _screenScreenKeys or bit tasks to _screenBSTaskIDList, or binds a tag to a data-entry object
 * that the screen-building step must already have added.
 */
using System;
using System.Linq;
using System.Drawing;

namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// Builds the first test menu. A 4030-compatible product gets seven black labels with
        /// z-levels 1 to 7, in rows roughly 11 pixels apart, and the navigation pair on the bottom
        /// row. A 4020-compatible product gets a serial-number label and a register data-entry box.
        /// The 4030 check runs first, so a product passing both checks gets the 4030 layout, and
        /// one passing neither gets nothing added.
        /// </summary>
        public void AddFHWTTestsOnScreenFP(int piProductId, int piScreenNo)
        {            
            if (CommonConstants.IsProductCompatibleWith4030(piProductId))
            {
                _objZLevel = 1;
                // After the three style bytes and the text colour come bottom-right then top-left,
                // so this label spans x 10 to 76 and y 1 to 9. The final true gives black text
                // instead of a colour derived from the string.
                SetPropertiesOfTextObject4030(1, 0, 0, 0, 76, 9, 10, 1, "F4:LCD TEST", _objZLevel, true);
                _objZLevel++;
                SetPropertiesOfTextObject4030(1, 0, 0, 0, 94, 20, 10, 12, "F5:KEYPAD TEST", _objZLevel, true);
                _objZLevel++;
                SetPropertiesOfTextObject4030(1, 0, 0, 0, 76, 32, 10, 24, "F6:RTC TEST", _objZLevel, true);
                _objZLevel++;
                SetPropertiesOfTextObject4030(1, 0, 0, 0, 100, 42, 10, 34, "KEY1:FLASH TEST", _objZLevel, true);
                _objZLevel++;
                SetPropertiesOfTextObject4030(1, 0, 0, 0, 106, 53, 10, 45, "KEY2:EEPROM TEST", _objZLevel, true);
                _objZLevel++;
                // F1 and F2 share the bottom row, at x 1 to 43 and x 80 to 122.
                SetPropertiesOfTextObject4030(1, 0, 0, 0, 43, 63, 1, 55, "F1:NEXT", _objZLevel, true);
                _objZLevel++;
                SetPropertiesOfTextObject4030(1, 0, 0, 0, 122, 63, 80, 55, "F2:PREV", _objZLevel, true);
            }
            else if (CommonConstants.IsProductCompatibleWith4020(piProductId)) 
            {
                _objZLevel = 1;

                // The post-increment gives this label z-level 1 and leaves 2 for the data-entry
                // object, which takes 2 and leaves the counter at 3.
                SetPropertiesOfTextObject4020(180, 16, 24, 0, "SERIAL NUMBER", _objZLevel++);

                // Memory DC over the screen area, used only to draw the data-entry object at the
                // end of this branch.
                Graphics grp5 = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);
                // The object goes into _screenShapes before it is configured. Later passes over
                // the list, such as the SW0125 binding in SetFHWTScreenKeyTasksFor4030, find it by
                // its DATAENTRYREGISTER shape ID.
                RegisterDataEntry polo = new RegisterDataEntry();
                _screenShapes.Add(polo);
                _screenIsDataEntryObjectPresent = true;
                ((_screenShapes)[(_screenShapes.Count - 1)] as RegisterDataEntry)._shapeID = DrawingObjects.DATAENTRYREGISTER;

                // Border and font 0 with black text, the same values every 4030 label in this file
                // receives.
                polo.ShapeBorder = 0;
                polo.ShapeFont = 0;
                polo.ShapeTextColor = System.Drawing.Color.Black;
                ///datatype iss register and no of digits of data type uint may varry
                polo.DataType = 0x0;
                polo.Keypad = false;
                ///object no is the id of register data entry screen object and scrn no and pop up scrn no fr remains common accross all legacy them  
                polo.ObjectNumber = 1;
                // Screen name, screen number and pop-up screen number are read back by
                // SetTasksForFactoryScreenObject below, so they must be set before that call.
                polo.ScreenName = "Numeric Keypad";
                polo.ScreenNumber = 0xfdb8;
                polo.PopUpScreenNumber = 0xfde9;
                // The accepted range spans the whole UInt32 range, 0 to 4294967295, with six
                // digits configured.
                polo.HighLimit = UInt32.MaxValue;
                polo.LowLimit = 0;
                polo.NumberOfDigits = 6;

                polo._shapeID = DrawingObjects.DATAENTRYREGISTER;
                polo.SetTextColor(System.Drawing.Color.Black);
                // The box runs from (60,16) to (132,32), on the second 16-pixel row below the
                // serial-number label, whose box covers x 24 to 180 on the first row.
                polo.SetBottomRight(132, 32);
                polo.SetTopLeft(60, 16);
                // Passes the pop-up screen, screen and object numbers assigned above.
                polo.SetTasksForFactoryScreenObject(polo.PopUpScreenNumber, polo.ScreenNumber, polo.ObjectNumber);
                polo.SetTotalSize();

                // Post-increment: with the counter at 2 after the label, this object gets z-level
                // 2 and the counter becomes 3.
                polo._shapeZLevel = (_objZLevel++);
                polo.Draw(grp5);
            }
        }
        
        /// <summary>
        /// Places two labels on the first and second 16-pixel rows for any product id. _objZLevel
        /// is advanced twice between them, once by the post-increment and once by the next line.
        /// The first label therefore gets z-level 1 and the second gets 3.
        /// </summary>
        public void AddFHWTLCD_KeypadOnScreenFP(int piProductId, int piScreenNo)
        {            
            _objZLevel = 1;
            SetPropertiesOfTextObject4020(144, 16, 0, 0, "F4:LCD TEST", _objZLevel++);
            _objZLevel++;
            SetPropertiesOfTextObject4020(180, 32, 0, 16, "F5:KEYPAD TEST", _objZLevel);
        }

        /// <summary>
        /// Same two-row 4020 layout for the RTC and EEPROM labels, with z-levels 1 and 2 and no
        /// product check.
        /// </summary>
        public void AddFHWTRTC_EEPROMOnScreenFP(int piProductId, int piScreenNo)
        {            
            _objZLevel = 1;
            SetPropertiesOfTextObject4020(144, 16, 0, 0, "F6:RTC TEST", _objZLevel++);
            SetPropertiesOfTextObject4020(192, 32, 0, 16, "KEY0:EEPROM TEST", _objZLevel);
        }

        /// <summary>
        /// Two-row 4020 layout for the key-LED and power-LED labels, with z-levels 1 and 2, added
        /// whatever the product id.
        /// </summary>
        public void AddKeyLED_PowerLEDOnScreenFP(int piProductId, int piScreenNo)
        {            
            _objZLevel = 1;
            SetPropertiesOfTextObject4020(156, 16, 0, 0, "KEY6:KEY LEDs", _objZLevel++);
            SetPropertiesOfTextObject4020(168, 32, 0, 16, "KEY7:POWER LEDs", _objZLevel);
        }

        /// <summary>
        /// RS232 loopback menu. 4030 products get six labels: each test line is followed by an
        /// indented port caption, and the navigation pair sits on the bottom row. 4020 products get
        /// two rows.
        /// </summary>
        public void AddFHWTLoopBack232OnScreenFP(int piProductId, int piScreenNo)
        {            
            if (CommonConstants.IsProductCompatibleWith4030(piProductId))
            {
                // Several statements share each line, but the pattern is unchanged: set or bump
                // _objZLevel, then add one label at that level, giving z-levels 1 to 6.
                _objZLevel = 1; SetPropertiesOfTextObject4030(1, 0, 0, 0, 127, 13, 1, 5, "KEY3:WITHOUT LOOPBACK", _objZLevel, true);
                _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 122, 26, 32, 18, "COM1 RS232 TEST", _objZLevel, true);
                _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 109, 37, 1, 29, "KEY4:WITH LOOPBACK", _objZLevel, true);
                _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 122, 50, 32, 42, "COM1 RS232 TEST", _objZLevel, true);
                _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 45, 62, 3, 54, "F1:NEXT", _objZLevel, true);
                _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 121, 63, 79, 55, "F2:PREV", _objZLevel, true);             
            }
            else if (CommonConstants.IsProductCompatibleWith4020(piProductId)) 
            {
                _objZLevel = 1;
                // This label gets 1 and the next label gets 2, which is passed without
                // incrementing, so the counter ends at 2.
                SetPropertiesOfTextObject4020(192, 16, 0, 0, "KEY1:C1 RS232 LB", _objZLevel++);
                SetPropertiesOfTextObject4020(192, 32, 0, 16, "KEY2:C1 RS232 WL", _objZLevel);
            }
        }

        /// <summary>
        /// Same layout as the RS232 menu; only the port captions and the 4020 key labels differ.
        /// </summary>
        public void AddFHWTLoopBack485OnScreenFP(int piProductId, int piScreenNo)
        {            
            if (CommonConstants.IsProductCompatibleWith4030(piProductId))
            {
                _objZLevel = 1; SetPropertiesOfTextObject4030(1, 0, 0, 0, 127, 13, 1, 5, "KEY3:WITHOUT LOOPBACK", _objZLevel, true);
                _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 122, 26, 32, 18, "COM1 RS485 TEST", _objZLevel, true);
                _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 109, 37, 1, 29, "KEY4:WITH LOOPBACK", _objZLevel, true);
                _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 122, 50, 32, 42, "COM1 RS485 TEST", _objZLevel, true);
                _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 45, 62, 3, 54, "F1:NEXT", _objZLevel, true);
                _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 121, 63, 79, 55, "F2:PREV", _objZLevel, true);
            }
            else if (CommonConstants.IsProductCompatibleWith4020(piProductId))
            {
                _objZLevel = 1;
                SetPropertiesOfTextObject4020(192, 16, 0, 0, "KEY8:C1 RS485 LB", _objZLevel++);
                SetPropertiesOfTextObject4020(192, 32, 0, 16, "KEY9:C1 RS485 WL", _objZLevel);
            }
        }

        /// <summary>
        /// 4030 products choose between two layouts by expansion-port support, and only the
        /// supporting layout shows the KEY6 expansion line. SetFHWTScreenKeyTasksFor4030 adds its
        /// key-6 task under the same support check. The 4020 branch uses two rows and swaps the
        /// first label for CT400.
        /// </summary>
        public void AddFHWTUSBOnScreenFP(int piProductId, int piScreenNo)
        {            
            if (CommonConstants.IsProductCompatibleWith4030(piProductId))
            {
                if (CommonConstants.IsProductSupports_ExpansionPort(piProductId))
                {
                    _objZLevel = 1; SetPropertiesOfTextObject4030(1, 0, 0, 0, 121, 11, 1, 3, "KEY5:USB DEVICE TEST", _objZLevel, true);
                    _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 115, 24, 1, 16, "KEY6:EXPANSION TEST", _objZLevel, true);
                    _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 115, 36, 1, 28, "KEY7:BACKLIGHT TEST", _objZLevel, true);
                    _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 127, 48, 1, 40, "KEY8:FUN KEY LED TEST", _objZLevel, true);
                    _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 43, 62, 1, 54, "F1:NEXT", _objZLevel, true);
                    _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 126, 62, 84, 54, "F2:PREV", _objZLevel, true);
                }
                else
                {
                    // Without the expansion line, the three remaining test lines spread to y 8, 23
                    // and 37 instead of 3, 28 and 40.
                    _objZLevel = 1; SetPropertiesOfTextObject4030(1, 0, 0, 0, 121, 16, 1, 8, "KEY5:USB DEVICE TEST", _objZLevel, true);
                    _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 115, 31, 1, 23, "KEY7:BACKLIGHT TEST", _objZLevel, true);
                    _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 127, 45, 1, 37, "KEY8:FUN KEY LED TEST", _objZLevel, true);
                    _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 43, 62, 1, 54, "F1:NEXT", _objZLevel, true);
                    _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 126, 62, 84, 54, "F2:PREV", _objZLevel, true);
                }
            }
            else if (CommonConstants.IsProductCompatibleWith4020(piProductId))
            {
                _objZLevel = 1;
                // CT400 gets a temperature-test label in the USB label's position. Both paths
                // leave _objZLevel at 2 for the backlight label.
                if (piProductId == (int)Products.CT400)
                {
                    SetPropertiesOfTextObject4020(156, 16, 0, 0, "KEY3:TempTest", _objZLevel++);
                }
                else
                {
                    SetPropertiesOfTextObject4020(156, 16, 0, 0, "KEY3:USB DEV.", _objZLevel++);
                }
                SetPropertiesOfTextObject4020(168, 32, 0, 16, "KEY4:BACKLIGHT", _objZLevel);
            }
        }

        /// <summary>
        /// Adds a label, a register display object and a PREV label. It does not reset _objZLevel,
        /// so z-levels continue from the counter's value on entry. Entering with 1 gives the label
        /// 1, the display object 2 and the PREV label 3, leaving the counter at 3. Nothing is added
        /// for products that fail the 4020 check.
        /// </summary>
        public void AddFHWTTempTestOnScreenFP(int piProductId, int piScreenNo)//only 4020
        {
            if (CommonConstants.IsProductCompatibleWith4020(piProductId) )
            {
                SetPropertiesOfTextObject4020(156, 16, 0, 0, "Temp:", _objZLevel++);

                // Memory DC over the screen area, created the same way as in the text helpers,
                // used for drawing the display object.
                Graphics grpU1Variable = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);
                // Appended to _screenShapes before configuration, like the data-entry object on
                // the serial-number screen.
                RegisterDisplayData registerDisplayDataOBJ1 = new RegisterDisplayData();
                _screenShapes.Add(registerDisplayDataOBJ1);
                ((_screenShapes)[(_screenShapes.Count - 1)] as RegisterDisplayData)._shapeID = DrawingObjects.DISPLAYDATAREGISTER;

                registerDisplayDataOBJ1.ShapeBorder = 0;
                registerDisplayDataOBJ1.ShapeFont = 0;
                registerDisplayDataOBJ1.ShapeTextColor = System.Drawing.Color.Black;

                ///datatype iss register and no of digits of data type uint may varry
                registerDisplayDataOBJ1.DataType = 0x01;
                registerDisplayDataOBJ1.NumberOfDigits = 5;
                registerDisplayDataOBJ1.DecimalPoint = 1;

                registerDisplayDataOBJ1._shapeID = DrawingObjects.DISPLAYDATAREGISTER;
                registerDisplayDataOBJ1.SetTextColor(System.Drawing.Color.Black);
                // The box spans (72,0) to (144,16), inside the x range of the Temp: label's own
                // box (0 to 156) on the first row.
                registerDisplayDataOBJ1.SetBottomRight(144, 16);
                registerDisplayDataOBJ1.SetTopLeft(72, 0);
                registerDisplayDataOBJ1.SetTotalSize();

                registerDisplayDataOBJ1._shapeZLevel = (_objZLevel++);
                registerDisplayDataOBJ1.Draw(grpU1Variable);

                // Passed without incrementing, so this second-row label shares the counter's
                // current value.
                SetPropertiesOfTextObject4020(120, 32, 0, 16, "KEY4:PREV", _objZLevel);
            }
        }

        /// <summary>
        /// 4030 products get the power-down and power-LED lines plus the navigation pair, with
        /// z-levels 1 to 4. 4020 products get power-down and erase-result rows.
        /// </summary>
        public void AddFHWTPowerDownOnScreenFP(int piProductId, int piScreenNo)
        {            
            if (CommonConstants.IsProductCompatibleWith4030(piProductId))
            {
                _objZLevel = 1; SetPropertiesOfTextObject4030(1, 0, 0, 0, 118, 22, 4, 14, "F4:POWERDOWN TEST", _objZLevel, true);
                _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 118, 40, 4, 32, "KEY9:POWER LED TEST", _objZLevel, true);
                _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 46, 59, 4, 51, "F1:NEXT", _objZLevel, true);
                _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 124, 60, 82, 52, "F2:PREV", _objZLevel, true);
            }
            else if (CommonConstants.IsProductCompatibleWith4020(piProductId))
            {
                _objZLevel = 1;
                SetPropertiesOfTextObject4020(192, 16, 0, 0, "F4:POWERDOWN", _objZLevel++);
                SetPropertiesOfTextObject4020(192, 32, 0, 16, "K0:ERASE RESULT", _objZLevel);
            }
        }

        /// <summary>
        /// The 4030 result menu has three key lines and only a PREV hint on the bottom row. The
        /// Display Result1 key tasks likewise add a previous-screen key but no next-screen key.
        /// </summary>
        public void AddFHWTResultOnScreenFP(int piProductId, int piScreenNo)
        {            
            if (CommonConstants.IsProductCompatibleWith4030(piProductId))
            {
                _objZLevel = 1;
                SetPropertiesOfTextObject4030(1, 0, 0, 0, 106, 16, 4, 8, "KEY0:ERASE RESULT", _objZLevel, true);
                _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 124, 30, 4, 22, "KEY ENT:STORE RESULT", _objZLevel, true);
                _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 124, 44, 4, 36, "KEY ESC:DISP. RESULT", _objZLevel, true);
                _objZLevel++; SetPropertiesOfTextObject4030(1, 0, 0, 0, 124, 60, 82, 52, "F2:PREV", _objZLevel, true);                
            }
            else if (CommonConstants.IsProductCompatibleWith4020(piProductId))
            {
                _objZLevel = 1;
                SetPropertiesOfTextObject4020(192, 16, 0, 0, "ENT:STORE RESULT", _objZLevel++);
                SetPropertiesOfTextObject4020(192, 32, 0, 16, "ESC:DISP. RESULT", _objZLevel);
            }
        }

        // common method for setting properties of text object setting for 4030
        public void SetPropertiesOfTextObject4030(byte bBackGrndClr, byte bBorder, byte bFont, 
            int iTxtClr, int iBtmRghtX, int iBtmRghtY, int iTopLftX, int iTopLftY,
            string strTxt, int iZlevel, bool bBlackClr)
        {
            // Each call creates its own memory DC over the screen area and disposes it once Draw
            // returns, so the DC lives for this one object only. Every caller in this file passes
            // background 1, border 0, font 0 and bBlackClr true.
            Graphics grp5 = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX,
                Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

            // Appending before configuring keeps list order equal to creation order. The new
            // object is the last element while its shape ID is set through the list.
            TextObject textObject = new TextObject();
            _screenShapes.Add(textObject);
            (_screenShapes[(_screenShapes.Count - 1)] as Shape)._shapeID = DrawingObjects.TEXTOBJECT;
            textObject.ShowHideAnimation = false;
            textObject.ShapeBgColor = bBackGrndClr;
            textObject.ShapeBorder = bBorder;
            textObject.ShapeFont = bFont;
            textObject.SetBottomRight(iBtmRghtX, iBtmRghtY);
            
            textObject.SetTopLeft(iTopLftX, iTopLftY);
            textObject.TextObjectText = strTxt;
            // With bBlackClr false, the colour comes from SetColorOfText applied to the text
            // itself.
            if(bBlackClr)
            textObject.ShapeTextColor = System.Drawing.Color.Black;//give the color to screen objects for polishing
            else
            textObject.SetColorOfText(strTxt);
            textObject._shapeID = DrawingObjects.TEXTOBJECT;
            // The caller supplies the z-level; this helper never changes _objZLevel, so callers
            // advance the counter themselves.
            textObject._shapeZLevel = iZlevel;             
            textObject.Draw(grp5);
            grp5.Dispose();
        }

        // common method for setting properties of text object setting for 4020
        public void SetPropertiesOfTextObject4020(int iBtmRghtX, int iBtmRghtY, int iTopLftX, int iTopLftY,
            string strTxt, int iZlevel)
        {
            // Follows the same steps as the 4030 helper but sets only the corners, text, z-level
            // and animation flag. Background, border, font and text colour keep whatever values a
            // new TextObject has. The DC is again disposed after drawing.
            Graphics grp5 = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX,
                Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

            TextObject textObject = new TextObject();
            _screenShapes.Add(textObject);            
            (_screenShapes[(_screenShapes.Count - 1)] as Shape)._shapeID = DrawingObjects.TEXTOBJECT;
            textObject.ShowHideAnimation = false;
            textObject.SetBottomRight(iBtmRghtX, iBtmRghtY);
            textObject.SetTopLeft(iTopLftX, iTopLftY);
            textObject.TextObjectText = strTxt;
            textObject._shapeID = DrawingObjects.TEXTOBJECT;
            textObject._shapeZLevel = iZlevel;
            textObject.Draw(grp5);
            grp5.Dispose();
        }

        #region FHWTScreenKeyTasks
        /// <summary>
        /// Adds tasks for one tag on one named screen, using exact, case-sensitive comparison, so
        /// "Mode Selection Menu " matches only with its trailing space. The screen blocks are
        /// separate ifs, but the names differ, so at most one block runs per call. Value strings
        /// are parsed as hexadecimal, so "16" becomes 22 and "1D" becomes 29. Every write-value key
        /// passes the byte 2. Keys are appended without checking for existing entries, apart from
        /// the Count test on the mode menu.
        /// </summary>
        public void SetFHWTScreenKeyTasksFor4030(int pTagId, string pTagName, string pScreenName, int piProductId, ushort pScreenNumber)
        {
            UInt32 intValue = 0;
            byte temp;
            string data_Tobe_Set;
            ushort screenno;

            if (pScreenName == "Mode Selection Menu ")
            {                               
                // On the mode menu, tag SW0116 gets two write-value keys: key 1 writes 0xAA (170)
                // and key 3 writes 0xCC (204).
                if (pTagName == "SW0116")
                {                    
                    temp = Convert.ToByte(2);
                    data_Tobe_Set = "AA";
                    intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                    ushort temp2 = 0x00;
                    screenno = 0xfdb7;                   
                    _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeyOne, (byte)1));
                    // The GoToScreen task for 0xfdb7 is attached to key 1 only when that key is
                    // the sole entry in _screenScreenKeys, meaning the list was empty before this
                    // call. Otherwise key 1 only writes its value.
                    if (_screenScreenKeys.Count == 1)  _screenScreenKeys[0].PressTaskIDList.Add(TaskManager.AddTask(TaskCode.GoToScreen, screenno, temp2, temp2));
                    data_Tobe_Set = "CC";
                    intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                    _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeyThree, (byte)13));
                }
                else
                {
                    // Each call adds at most one bit task, and the block is skipped once the count
                    // exceeds 2, so the list tops out at three. _ToalBSTasks is set to 3 whenever
                    // the block runs, even for a tag name that adds nothing.
                    if (_screenBSTaskIDList.Count <= 2)
                    {
                        _screenPrizm3._ToalBSTasks = 3;
                        // Here S00039 and S00041 are turned on and S00040 off. The FHWT-1 block
                        // below gives S00039 and S00040 the opposite states.
                        if (pTagName == "S00039")
                            _screenBSTaskIDList.Add(TaskManager.AddTask(TaskCode.TurnBitOn, pTagId));
                        else if (pTagName == "S00040")
                            _screenBSTaskIDList.Add(TaskManager.AddTask(TaskCode.TurnBitOff, pTagId));
                        else if (pTagName == "S00041")
                            _screenBSTaskIDList.Add(TaskManager.AddTask(TaskCode.TurnBitOn, pTagId));
                    }
                }
            }
            if (pScreenName == "FHWT-1")
            {
                // On this screen, SW0116 gets next- and previous-screen keys and a key-3 write of
                // 0xCC (204), with no key-1 write as on the mode menu.
                if (pTagName == "SW0116")
                {                   
                    temp = Convert.ToByte(2);
                    data_Tobe_Set = "AA";
                    intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                    _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToNextScreen, (byte)1));
                    _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)7));
                    data_Tobe_Set = "CC";
                    intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                    _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeyThree, (byte)13));
                }
                else if (pTagName == "SW0125") //Decimal-Point/High limit/Low limit directaddress
                {                    
                    // Binds the tag to the first data-entry object that is still unbound, marked
                    // by a direct-address tag ID of -1. Both the direct and indirect tag IDs are
                    // set and the loop stops. Each SW0125 call therefore binds at most one object,
                    // and it does nothing if no data-entry object was added or all are already
                    // bound.
                    for (int i = 0; i < _screenShapes.Count; i++)
                    {
                        if ((_screenShapes[i] as Shape)._shapeID == DrawingObjects.DATAENTRYREGISTER)
                        {
                            if ((_screenShapes[i] as Shape).ShapeDirectAddressTagID == -1)
                            {
                                (_screenShapes[i] as Shape).ShapeDirectAddressTagID = pTagId;
                                (_screenShapes[i] as Shape).ShapeIdirectAddressTagID = pTagId;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Same three-task cap and _ToalBSTasks value as on the mode menu, with the
                    // FHWT-1 on/off states.
                    if (_screenBSTaskIDList.Count <= 2)
                    {
                        _screenPrizm3._ToalBSTasks = 3;
                        if (pTagName == "S00039")
                            _screenBSTaskIDList.Add(TaskManager.AddTask(TaskCode.TurnBitOff, pTagId));
                        else if (pTagName == "S00040")
                            _screenBSTaskIDList.Add(TaskManager.AddTask(TaskCode.TurnBitOn, pTagId));
                        else if (pTagName == "S00041")
                            _screenBSTaskIDList.Add(TaskManager.AddTask(TaskCode.TurnBitOn, pTagId));
                    }
                }
            }
            if (pScreenName == "FHWT-2")
            {
                // Keys 4, 5, 6, 1 and 2 write 1, 7, 8, 3 and 5; a single hex digit parses to the
                // same decimal value. This block and every block after it ignore pTagName, so each
                // tag passed with this screen name appends the full set of seven keys.
                temp = Convert.ToByte(2); 
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToNextScreen, (byte)1));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)7));
                data_Tobe_Set = "1";
                intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeyFour, (byte)2));
                data_Tobe_Set = "7";
                intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeyFive, (byte)8));
                data_Tobe_Set = "8";
                intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeySix, (byte)14));
                data_Tobe_Set = "3";
                intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeyOne, (byte)9));
                data_Tobe_Set = "5";
                intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeyTwo, (byte)15));
            }

            if (pScreenName == "FHWT_232_Com1_Info")
            {
                // Keys 3 and 4 write 0x16 (22) and 0x15 (21), after the next- and previous-screen
                // keys.
                temp = Convert.ToByte(2);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToNextScreen, (byte)1));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)7));
                data_Tobe_Set = "16";
                intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeyThree, (byte)4));
                data_Tobe_Set = "15";
                intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeyFour, (byte)10));
            }

            if (pScreenName == "FHWT_485_Com1_Info")
            {
                // Same keys as the RS232 screen, with 0x18 (24) and 0x17 (23) as the values.
                temp = Convert.ToByte(2);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToNextScreen, (byte)1));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)7));
                data_Tobe_Set = "18";
                intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeyThree, (byte)4));
                data_Tobe_Set = "17";
                intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeyFour, (byte)10));
            }

            if (pScreenName == "USB_Test")
            {
                temp = Convert.ToByte(2);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToNextScreen, (byte)1));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)7));
                data_Tobe_Set = "B";
                intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeyFive, (byte)16));
                // Key 6 with 0x11 (17) is added only for products with an expansion port, matching
                // the KEY6 line drawn by AddFHWTUSBOnScreenFP. The screen therefore gets five keys
                // or six.
                if (CommonConstants.IsProductSupports_ExpansionPort(piProductId))
                {
                    data_Tobe_Set = "11";
                    intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                    _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeySix, (byte)5));
                }
                data_Tobe_Set = "9";
                intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeySeven, (byte)11));
                // "1D" parses to 29, the value written by key 8.
                data_Tobe_Set = "1D";
                intValue = Convert.ToUInt32(data_Tobe_Set, 16); 
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeyEight, (byte)17));
            }

            if (pScreenName == "PowerDown_Test")
            {
                temp = Convert.ToByte(2);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToNextScreen, (byte)1));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)7));
                // Key 4 writes 0x1F (31) and key 9 writes 0x1E (30).
                data_Tobe_Set = "1F";
                intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeyFour, (byte)2));
                data_Tobe_Set = "1E";
                intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeyNine, (byte)6));
            }

            if (pScreenName == "Display Result1")
            {                
                // No next-screen key here. Key 0 writes 0xCC (204), the accept-entry key 0xAA
                // (170) and the cancel-entry key 0xBB (187).
                temp = Convert.ToByte(2);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)7));
                data_Tobe_Set = "CC";
                intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.NumericKeyZero, (byte)3));
                data_Tobe_Set = "AA";
                intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.AcceptDataEntry, (byte)18));
                data_Tobe_Set = "BB";
                intValue = Convert.ToUInt32(data_Tobe_Set, 16);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, temp, intValue, KeyTaskCode.CancelDataEntry, (byte)12));
            }            
        }
        #endregion
    }
}
