/*
 * Configures the factory test screens of a Screen: one method attaches key actions, bit-state
 * tasks and tag bindings per screen, and the rest each create and draw one shape.
 * SetFHWTScreenKeyTasksFor4020 matches the screen name and tag name, then appends GlobalKeys
 * entries to _screenScreenKeys, adds TurnBitOn/TurnBitOff tasks to _screenBSTaskIDList, or writes
 * the tag into the first unbound register shape already in _screenShapes. Each SetPropertiesOf
 * method builds its shape, appends it to _screenShapes, sets its ID, corners, Z level and
 * product-specific values, then draws it once into a memory Graphics sized from
 * Prizm3ScreenStructure and disposes that Graphics. The register binding only finds shapes added
 * earlier, so those shape methods have to run before the key-task call for that tag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.Management;
using ExpansionConfiguration;
 
namespace ClassList {
    public partial class Screen {

        /// <summary>
        /// Called once per tag of a factory screen; the screen-name checks are separate ifs, but
        /// the names differ, so one call matches at most one branch. Each call appends to the
        /// screen's lists and never removes, so repeating a call for the same screen adds the same
        /// entries again. Unknown screen names change nothing.
        /// </summary>
        public void SetFHWTScreenKeyTasksFor4020(int pTagId, string pTagName, string pScreenName, int piProductId, ushort pScreenNumber) {
            uint   lMask          = 0;
            byte  lWriteType;
            string lMaskStr        = "";
            ushort lPopUpScreenNum = 0x0000;
            ushort lDataEntryIndex = 0x0000;
            ushort lMsgIndex;


            // The comparison is exact, so the trailing space in this name has to be present in
            // pScreenName for the branch to run.
            if (pScreenName == "Mode Selection Menu ") {

                if (pTagName == "SW0116") {

                    // Every branch that writes a tag uses write type 2.
                    lWriteType = Convert.ToByte(2);
                    lMaskStr = "AA";
                    // The mask text is read as hexadecimal, so "AA" gives 170, not a decimal
                    // value.
                    lMask = Convert.ToUInt32(lMaskStr, 16);

                    lMsgIndex = 0;

                    _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.NumericKeyOne, (byte)15));

                    // Count is 1 only when this key is the first entry in the list, so the
                    // GoToScreen press task is attached to it only when the list was empty before
                    // the call. Index 0 is then the key just added.
                    if (_screenScreenKeys.Count == 1) 
                        _screenScreenKeys[0].PressTaskIDList.Add(TaskManager.AddTask(TaskCode.GoToScreen, (ushort)0xFDB7, lMsgIndex, lMsgIndex));
                
                    lMaskStr = "CC";
                    // "CC" parsed as hex is 204; the same value is used for numeric key three on
                    // FHWT-1 and for the zero key on PowerDown_Test.
                    lMask = Convert.ToUInt32(lMaskStr, 16);

                    _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.NumericKeyThree, (byte)17));
                        
                } else {   
                    // Adds only while the list holds 0, 1 or 2 entries, so across calls it never
                    // grows past three, which matches the _ToalBSTasks value set below. A tag name
                    // outside the three listed still sets the total but adds no task.
                    if (!(_screenBSTaskIDList.Count > 2)) {
                        _screenPrizm3._ToalBSTasks = 3;
                        // On this screen the three tags give on, off, on; FHWT-1 uses off, on, off
                        // and FHWT-2 uses off, on, on.
                        if (pTagName == "S00039")
                            _screenBSTaskIDList.Add(TaskManager.AddTask(TaskCode.TurnBitOn, pTagId));
                        else if (pTagName == "S00040") 
                            _screenBSTaskIDList.Add(TaskManager.AddTask(TaskCode.TurnBitOff, pTagId));
                        else if (pTagName == "S00041") 
                            _screenBSTaskIDList.Add(TaskManager.AddTask(TaskCode.TurnBitOn, pTagId));
                    }
                }
            }

            if (pScreenName == "FHWT-1") {

                // Unlike the menu screen, the FHWT-1 switch tag gets next and previous keys plus
                // one tag-write key for numeric key three, and no press task.
                if (pTagName == "SW0116") {

                    lWriteType = Convert.ToByte(2);

                    _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToNextScreen,     (byte)15));
                    _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)16));

                    lMaskStr = "CC";
                    lMask = Convert.ToUInt32(lMaskStr, 16);

                    _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.NumericKeyThree, (byte)17));

                } else {
                    if (!(_screenBSTaskIDList.Count > 2)) {
                        _screenPrizm3._ToalBSTasks = 3;
                        if (pTagName == "S00039")
                            _screenBSTaskIDList.Add(TaskManager.AddTask(TaskCode.TurnBitOff, pTagId));
                        else if (pTagName == "S00040") 
                            _screenBSTaskIDList.Add(TaskManager.AddTask(TaskCode.TurnBitOn, pTagId));
                        else if (pTagName == "S00041") 
                            _screenBSTaskIDList.Add(TaskManager.AddTask(TaskCode.TurnBitOff, pTagId));
                    }
                }
            }

            if (pScreenName == "FHWT-2") {
                if (pTagName == "SW0117") {
                    lWriteType = Convert.ToByte(2);

                    _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToNextScreen,     (byte)15));
                    _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)16));
                    
                } else if (pTagName == "SW0125") {
                    // Scans the shapes in list order and binds the tag to the first data entry
                    // register whose direct tag ID is still -1, which marks it unbound.
                    for (int i = 0; i < _screenShapes.Count; i++) {
                        if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYREGISTER) {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1) {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                // Stopping here binds one register per call, so repeated calls
                                // with this tag fill successive unbound registers in list order;
                                // if none is unbound, nothing changes.
                                break;
                            }
                        }
                    }
                } else {
                    if (!(_screenBSTaskIDList.Count > 2)) {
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

            // This branch and the ones after it, except Temp_Test, do not check pTagName, so each
            // call for the screen appends its keys again whatever the tag is.
            if (pScreenName == "LCD-Keypad Test") {

                lWriteType = Convert.ToByte(2);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToNextScreen,     (byte)15));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)16));

                lMaskStr = "1";
                // "1" and "7" read as hex are simply 1 and 7.
                lMask = Convert.ToUInt32(lMaskStr, 16);

                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.NumericKeyFour, (byte)18));

                lMaskStr = "7";
                lMask = Convert.ToUInt32(lMaskStr, 16);

                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.NumericKeyFive, (byte)19));

            }


            if (pScreenName == "RTC-EEPROM Test") {

                lWriteType = Convert.ToByte(2);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToNextScreen,     (byte)15));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)16));

                lMaskStr = "8";
                lMask = Convert.ToUInt32(lMaskStr, 16);

                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.NumericKeySix, (byte)20));

                lMaskStr = "5";
                lMask = Convert.ToUInt32(lMaskStr, 16);

                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.NumericKeyZero, (byte)13));

            }

            if (pScreenName == "FHWT_232_Com1_Info") {

                lWriteType = Convert.ToByte(2);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToNextScreen,     (byte)15));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)16));

                lMaskStr = "15";
                // These strings are hex as well: "15" becomes 21 and "16" becomes 22.
                lMask = Convert.ToUInt32(lMaskStr, 16);

                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.NumericKeyOne, (byte)2));

                lMaskStr = "16";
                lMask = Convert.ToUInt32(lMaskStr, 16);

                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.NumericKeyTwo, (byte)3));

            }  

            if (pScreenName == "FHWT_485_Com1_Info") {

                lWriteType = Convert.ToByte(2);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToNextScreen,     (byte)15));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)16));

                lMaskStr = "18";
                // "18" becomes 24 and "17" becomes 23, so numeric key nine writes the larger
                // value.
                lMask = Convert.ToUInt32(lMaskStr, 16);

                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.NumericKeyNine, (byte)12));

                lMaskStr = "17";
                lMask = Convert.ToUInt32(lMaskStr, 16);

                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.NumericKeyEight, (byte)11));

            }      


            if (pScreenName == "USB_Test") {

                lWriteType = Convert.ToByte(2);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToNextScreen,     (byte)15));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)16));

                // Product 1154 gets a screen jump on numeric key three instead of a tag write;
                // every other product writes 11 (hex "B") to the tag.
                if (piProductId == 1154) {

                    // Count is 2 only when the two navigation keys just added are the only
                    // entries, that is when the list was empty before this branch; otherwise key
                    // three gets no action for this product.
                    if (_screenScreenKeys.Count == 2)
                        _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToScreen, (ushort)0xFDC1, KeyTaskCode.NumericKeyThree, (byte)4));
                } else {
                    lMaskStr = "B";
                    lMask = Convert.ToUInt32(lMaskStr, 16);

                    _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.NumericKeyThree, (byte)4));
                }
                

                lMaskStr = "9";
                lMask = Convert.ToUInt32(lMaskStr, 16);

                // The numeric key four write of 9 is added for every product, after the
                // product-specific key three entry.
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.NumericKeyFour, (byte)5));

            }    


            if (pScreenName == "PowerDown_Test") {

                lWriteType = Convert.ToByte(2);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToNextScreen,     (byte)15));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)16));

                lMaskStr = "1F";
                // "1F" is 31 in decimal; key zero below writes 204.
                lMask = Convert.ToUInt32(lMaskStr, 16);

                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.NumericKeyFour, (byte)18));

                lMaskStr = "CC";
                lMask = Convert.ToUInt32(lMaskStr, 16);

                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.NumericKeyZero, (byte)13));

            }    


            if (pScreenName == "Key-Power LED Test") {

                lWriteType = Convert.ToByte(2);
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToNextScreen,     (byte)15));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)16));

                lMaskStr = "1D";
                // "1D" gives 29 for numeric key six and "1E" gives 30 for key seven.
                lMask = Convert.ToUInt32(lMaskStr, 16);

                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.NumericKeySix, (byte)9));

                lMaskStr = "1E";
                lMask = Convert.ToUInt32(lMaskStr, 16);

                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.NumericKeySeven, (byte)10));

            }       


            if (pScreenName == "Display Result1") {

                lWriteType = Convert.ToByte(2);
                // This result screen gets only a previous-screen key, with no next-screen key.
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)16));

                lMaskStr = "AA";
                lMask = Convert.ToUInt32(lMaskStr, 16);

                // Accepting data entry writes 170 ("AA") to the tag, and cancelling below writes
                // 187 ("BB").
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.AcceptDataEntry, (byte)14));

                lMaskStr = "BB";
                lMask = Convert.ToUInt32(lMaskStr, 16);

                _screenScreenKeys.Add(new GlobalKeys(TaskCode.WriteValueToTag, pTagId, lWriteType, lMask, KeyTaskCode.CancelDataEntry, (byte)8));

            }   


            if (pScreenName == "Temp_Test") {

                if (pTagName == "SW0112") {

                    // Same binding scan as the FHWT-2 register, but it matches display data
                    // registers and runs only for tag SW0112.
                    for (int i = 0; i < _screenShapes.Count; i++) {
                        if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATAREGISTER) {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1) {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                break;
                            }
                        }
                    }
                }

                // Outside the tag check, so every call for Temp_Test appends another GoToScreen
                // key on numeric key four.
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.GoToScreen, (ushort)0xFDBC, KeyTaskCode.NumericKeyFour, (byte)5));

            }   
        }

        # region " = = = = = = = = = = = = = SET PROPERTY METHODS = = = = = = = = = = = = = = = "

        /// <summary>
        /// Creates a bit button, picks its value setter by the button text, then draws it. The
        /// colour, border and style arguments are applied after the defaults are set.
        /// </summary>
        public void SetPropertiesOfBitButtonObject(byte pbBackGrndClr, byte pbBorder, byte pbBtnStyle, int piBtmRghtX, int piBtmRghtY, int piTopLftX, int piTopLftY, string pstrTxt, int piZlevel, byte pbLabelPose, int piLangIndex, int piPId)       {

            Shape.EV3Shape lDeviceContext = new Shape.EV3Shape();
            // Each shape method draws into its own memory Graphics covering the screen bounds and
            // disposes it right after Draw.
            Graphics lDCHandle            = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

            BitWizard lBitButton = new BitWizard();

            // The shape is added before it is configured, so index Count - 1 below refers to this
            // same object and the ID written through the cast lands on it.
            _screenShapes.Add(lBitButton);

            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

           
            // Defaults are set first, so the assignments after it are applied on top of them.
            lBitButton.SetDefaultProperties();

            lBitButton._shapeID         = DrawingObjects.BITBUTTON;

            lBitButton.ShowHideAnimation = false;
            lBitButton.ShapeBgColor      = pbBackGrndClr;
            lBitButton.ShapeBorder       = pbBorder;
            lBitButton.ButtonStyle       = pbBtnStyle;

            lBitButton.SetBottomRight(piBtmRghtX, piBtmRghtY);
            lBitButton.SetTopLeft(piTopLftX, piTopLftY);

            // Texts in this list go to SetBitButtonValues, the three beeper texts go to the beeper
            // setter, and any other text, including an empty one, falls through to the menu-screen
            // setter.
            if (pstrTxt == "Exit" || pstrTxt == "Next" || pstrTxt == "Prev" || pstrTxt == "Confirm"
                || pstrTxt == "System Setup Menu" || pstrTxt == "Default Brightness" || pstrTxt == "Valid"
                || pstrTxt == "Confirm" || pstrTxt == "Save Result" || pstrTxt == "Erase Result"
                || pstrTxt == "Display Result" || pstrTxt == "Send Result To PLC" || pstrTxt == "Result To USB Stick"
                || pstrTxt == "Serial Port 2" || pstrTxt == "Serial Port 1" || pstrTxt == "LoopBack" || pstrTxt == "Without LoopBack"
                || pstrTxt == "1200" || pstrTxt == "9600" || pstrTxt == "57600" || pstrTxt == "2400" || pstrTxt == "4800" || pstrTxt == "19200"
                || pstrTxt == "38400" || pstrTxt == "115200" || pstrTxt == "187500" || pstrTxt == "DBit-7" || pstrTxt == "DBit-8" ||  pstrTxt == "None"
                || pstrTxt == "Even" || pstrTxt == "Odd" ||  pstrTxt == "SBit-1" ||  pstrTxt == "SBit-2")

                lBitButton.SetBitButtonValues(pstrTxt, piPId);           
            else if(pstrTxt == "Beeper is On" || pstrTxt == "Valid Key Beeper On" || pstrTxt == "InvalidKey Beeper On" ){
                // FBTag is set only for the beeper buttons, and before their value setter runs.
                lBitButton.FBTag = true;
                lBitButton.SetBitButtonValuesForBeeper(pstrTxt, piPId); 
            } else
                lBitButton.SetMenuScreenBitButtonValues(pstrTxt, piPId);


            lBitButton._shapeZLevel = piZlevel;

            lBitButton.LblPosition      = pbLabelPose;
            lBitButton.LanguageIndex    = piLangIndex;

            lBitButton.Draw(lDCHandle);

            // Graphics holds GDI resources, so it is disposed once drawing ends; the shape stays
            // in _screenShapes.
            lDCHandle.Dispose();

        }



        /// <summary>
        /// Creates a keypad data entry register with its limits, digit count and object number,
        /// links its factory tasks and draws it.
        /// </summary>
        public void SetPropertiesOfDataEntryObject(byte    pbBackGrndClr, byte    pbBorder, byte   pbDataType, byte   pbFont, 
                                                   ushort  pusObjNu, byte pbNuOfDigit, double pdMaxValue, double pdMinValue, 
                                                   int   piBtmRghtX, int piBtmRghtY, 
                                                   int piTopLftX, int piTopLftY, 
                                                   int piZlevel, int piPId) 
        {

            Shape.EV3Shape lDeviceContext = new Shape.EV3Shape();
            Graphics lDCHandle             = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);


            RegisterDataEntry lRegData = new RegisterDataEntry();

            _screenShapes.Add(lRegData);

            // Marks the screen as holding a data entry object as soon as one is added.
            _screenIsDataEntryObjectPresent = true;

            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;

          
            lRegData.ShapeBgColor        = pbBackGrndClr;
            lRegData.ShapeBorder         = pbBorder;

            // The text colour is fixed to black here and again through SetTextColor below,
            // whatever the background argument is.
            lRegData.ShapeTextColor      = Color.Black;
            lRegData.DataType            = pbDataType;
            lRegData.Keypad              = true;

            lRegData.ObjectNumber        = pusObjNu;
            lRegData.NumberOfDigits      = pbNuOfDigit;

            lRegData.HighLimit           = (double)pdMaxValue;
            lRegData.LowLimit            = (double)pdMinValue;

            lRegData._shapeID            = DrawingObjects.DATAENTRYREGISTER;
            lRegData.ShapeFont           = pbFont;

            lRegData.SetBottomRight(piBtmRghtX, piBtmRghtY);
            lRegData.SetTopLeft(piTopLftX, piTopLftY);
            lRegData.SetTextColor(Color.Black);

            // Reads ObjectNumber, which was set from pusObjNu above, so that assignment has to
            // stay before this call.
            lRegData.SetTasksForFactoryScreenObject(lRegData.PopUpScreenNumber, lRegData.ScreenNumber, lRegData.ObjectNumber);

            // Runs after both corners are set, so the size is worked out from the final position.
            lRegData.SetTotalSize();
            lRegData._shapeZLevel = piZlevel;

            lRegData.Draw(lDCHandle);
            lDCHandle.Dispose();

        }

        /// <summary>
        /// Creates a borderless bit button filled black whose values come from the
        /// brightness-screen setter, then draws it.
        /// </summary>
        public void SetPropertiesOfBitButtonObjectWithLabel(byte pbBtnStyle, int piBtmRghtX, int piBtmRghtY, int piTopLftX, int piTopLftY, 
                                                             string pstrTxt, int piZlevel, byte pbLabelPose, int piLangIndex, int piPId) 
        {

            Shape.EV3Shape lDeviceContext = new Shape.EV3Shape();
            Graphics lDCHandle             = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

            BitWizard lBitButton = new BitWizard();

            _screenShapes.Add(lBitButton);

            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID                = DrawingObjects.BITBUTTON;

            lBitButton.SetDefaultProperties();
            lBitButton.ShapeName                     = "Bit Button";


            lBitButton._shapeID                      = DrawingObjects.BITBUTTON;
            lBitButton.SetBottomRight(piBtmRghtX, piBtmRghtY);
            lBitButton.SetTopLeft(piTopLftX, piTopLftY);

            lBitButton.OnTextBorderStyle             = RectBorderStyle.None;

            lBitButton.ButtonStyle                   = pbBtnStyle;

            lBitButton.SetFillColor(Color.Black);
            // The value setter runs after the fill colour and style are set, before the label
            // position and language are applied.
            lBitButton.SetBrightnessCrtScrAdvanceBitBtnValues(pstrTxt, piPId);


            lBitButton.LblPosition         = pbLabelPose;
            lBitButton.LanguageIndex       = piLangIndex;

            lBitButton._shapeZLevel = piZlevel;

            lBitButton.Draw(lDCHandle);
            lDCHandle.Dispose();


        }

        /// <summary>
        /// Creates a single bar graph with animations off, a product-dependent colour, the given
        /// pattern colour, data type and direction, and draws it.
        /// </summary>
        public void SetPropertiesOfSingleBarGraphObject(byte pbPatrnClr, byte pbDataType, byte pbDirection, int piBtmRghtX, int piBtmRghtY, 
                                                         int piTopLftX, int piTopLftY, int piZlevel, int piPId)
        {

            Shape.EV3Shape lDeviceContext = new Shape.EV3Shape();
            Graphics lDCHandle = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);


            SingleBargraph lSinBar = new SingleBargraph();

            _screenShapes.Add(lSinBar);

            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID    = DrawingObjects.SINGLEBARGRAPH;
            lSinBar.ColorAnimation                 = false;
            lSinBar.ShowHideAnimation              = false;


            // Only products compatible with 4043 get the brightness-control bar colour.
            if(CommonConstants.IsProductCompatibleWith4043(piPId)){
                lSinBar.SetBrightnessCntrlBarGraphColor();
            }
            lSinBar.SetLineColor(Color.Black);
            // The pattern colour index is set after the product-specific colour call, so
            // pbPatrnClr is applied last.
            lSinBar.PatternColorIndex = pbPatrnClr;

             
            lSinBar._shapeID           = DrawingObjects.SINGLEBARGRAPH;
            lSinBar.ShapeName          = "Single BarGraph";


            
            lSinBar.DataType  = pbDataType;
            lSinBar.Direction = pbDirection;


            lSinBar.SetBottomRight(piBtmRghtX, piBtmRghtY);
            lSinBar.SetTopLeft(piTopLftX, piTopLftY);

            lSinBar.SetTotalSize();

            lSinBar._shapeZLevel = piZlevel;

           
            lSinBar.Draw(lDCHandle);
            lDCHandle.Dispose();
        }

        /// <summary>
        /// Creates a date display with the given font, sets its product values and size, then draws
        /// it.
        /// </summary>
        public void SetPropertiesOfDateObject(byte pbShapeFont,int piBtmRghtX,int piBtmRghtY,
                                        int piTopLftX,int piTopLftY,int piZlevel,int piPId) 
        {

            Shape.EV3Shape lDeviceContext = new Shape.EV3Shape();
            Graphics lDCHandle             = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);


            Date lDate = new Date();

            _screenShapes.Add(lDate);

            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID              = DrawingObjects.DATE;

            lDate.SetBottomRight(piBtmRghtX, piBtmRghtY);
            lDate.SetTopLeft(piTopLftX, piTopLftY);

            // The font is set before SetDateValues and SetTotalSize, so both run with this font
            // already in place.
            lDate.ShapeFont          = pbShapeFont;

          
            lDate.SetDateValues(piPId); 

            lDate.SetTotalSize();


            lDate._shapeZLevel = piZlevel;


            lDate.Draw(lDCHandle);
            lDCHandle.Dispose();
        }

        /// <summary>
        /// Creates a time display at the given corners, sizes it, sets its product values and draws
        /// it.
        /// </summary>
        public void SetPropertiesOfTimeObject(int piBtmRghtX,int piBtmRghtY,int piTopLftX,int piTopLftY,int piZlevel,int piPId)
        {

            Shape.EV3Shape lDeviceContext = new Shape.EV3Shape();
            Graphics lDCHandle             = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

            Time lTime = new Time();

            _screenShapes.Add(lTime);

            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID              = DrawingObjects.TIME;

            lTime.SetBottomRight(piBtmRghtX, piBtmRghtY);
            lTime.SetTopLeft(piTopLftX, piTopLftY);
            lTime.SetTotalSize();
            lTime.SetTimeValues(piPId);

            lTime._shapeZLevel = piZlevel;

            lTime.Draw(lDCHandle);
            lDCHandle.Dispose();

        }

        /// <summary>
        /// Creates a line with colour, flash and show/hide animation turned off and draws it.
        /// </summary>
        public void SetPropertiesOfLineObject(int piBtmRghtX,int piBtmRghtY,int piTopLftX,int piTopLftY,int piZlevel,int piPId) 
        {

            Shape.EV3Shape lDeviceContext = new Shape.EV3Shape();
            Graphics lDCHandle             = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

            Line lLine = new Line();

            _screenShapes.Add(lLine);


            // The ID is set only on the typed variable here; it is the same object that was just
            // added to the list.
            lLine._shapeID           = DrawingObjects.LINE;

            lLine.ColorAnimation     = false;
            lLine.FlashAnimation     = false;
            lLine.ShowHideAnimation  = false;


            lLine.SetBottomRight(piBtmRghtX, piBtmRghtY);
            lLine.SetTopLeft(piTopLftX, piTopLftY);

            lLine._shapeZLevel = piZlevel;

            lLine.Draw(lDCHandle);
            lDCHandle.Dispose();

        }

        /// <summary>
        /// Creates a borderless bit button for the date/time screen and writes the same label text
        /// and on text into all nine per-language slots.
        /// </summary>
        public void SetPropertiesOfBitButtonObjectWithLabelForRTCScreen(byte pbBtnStyle, int piBtmRghtX, int piBtmRghtY, int piTopLftX, int piTopLftY,
                                                                     string pstrTxt, string pstrLabelTxt, int piZlevel, byte pbLabelPose, int piLangIndex, int piPId)
        {

            Shape.EV3Shape lDeviceContext = new Shape.EV3Shape();
            Graphics lDCHandle = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

            BitWizard lBitButton = new BitWizard();

            _screenShapes.Add(lBitButton);


            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

            lBitButton.SetDefaultProperties();
            lBitButton.ShapeName = "Bit Button";


            lBitButton._shapeID = DrawingObjects.BITBUTTON;
            lBitButton.SetBottomRight(piBtmRghtX, piBtmRghtY);
            lBitButton.SetTopLeft(piTopLftX, piTopLftY);

            lBitButton.OnTextBorderStyle = RectBorderStyle.None;

            lBitButton.ButtonStyle = pbBtnStyle;
            lBitButton.LblPosition = pbLabelPose;

            lBitButton.SetFillColor(Color.Black);
            lBitButton.SetDateTimeScrAdvanceBitBtnValues(pstrTxt, piPId);
            // The language index is set to 0 here, independent of the piLangIndex argument.
            lBitButton.LanguageIndex = 0;


            string lAutoOnTxt  = pstrTxt;
            string lLabeltext  = pstrLabelTxt;

            // Fills slots 0 to 8 with the same label, so every language index shows identical
            // text.
            for (int i = 0; i < 9; i++)
            {

                // Convert.ToByte throws OverflowException for a length over 255, and a null label
                // throws when Length is read.
                lBitButton.LblTextLength[i] = Convert.ToByte(lLabeltext.Length);

                // The array is sized to the text length, so StringToUShortArray below gets exactly
                // one slot per character.
                lBitButton.LblTextChar[i] = new ushort[lBitButton.LblTextLength[i]];

                // Products compatible with 4070 get a 16-point Arial label font and all others
                // 9-point; the same font is set again on each pass.
                if (CommonConstants.IsProductCompatibleWith4070(piPId))
                    lBitButton.LabelTextMappedFont = new Font("Arial", 16, FontStyle.Regular);
                else
                    lBitButton.LabelTextMappedFont = new Font("Arial", 9, FontStyle.Regular);

                CommonConstants.StringToUShortArray(lLabeltext, lBitButton.LblTextChar[i]);

            }
            // Same nine-slot fill for the on text, with the same length limit and font choice.
            for (int i = 0; i < 9; i++) {

                lBitButton.OnTextLength[i] = Convert.ToByte(lAutoOnTxt.Length);


                lBitButton.OnTextChar[i] = new ushort[lBitButton.OnTextLength[i]];

                if (CommonConstants.IsProductCompatibleWith4070(piPId))
                    lBitButton.OnTextMappedFont = new Font("Arial", 16, FontStyle.Regular);
                else
                    lBitButton.OnTextMappedFont = new Font("Arial", 9, FontStyle.Regular);

                CommonConstants.StringToUShortArray(lAutoOnTxt, lBitButton.OnTextChar[i]);
            }


            lBitButton._shapeZLevel = piZlevel;
            lBitButton.Draw(lDCHandle);
            lDCHandle.Dispose();
        }

        /// <summary>
        /// Creates a rectangle whose values depend on the product and the screen number, then draws
        /// it.
        /// </summary>
        public void SetPropertiesOfRectangleObject(int piBtmRghtX, int piBtmRghtY, int piTopLftX, int piTopLftY, 
                                                                int piZlevel, int piPId,int piScreenNo) 
    {

        Shape.EV3Shape lDeviceContext = new Shape.EV3Shape();
        Graphics lDCHandle             = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

        Rectangle lRectObject = new Rectangle();

        _screenShapes.Add(lRectObject);

        ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.RECTANGLE;

        lRectObject.SetBottomRight(piBtmRghtX, piBtmRghtY);
        lRectObject.SetTopLeft(piTopLftX, piTopLftY);
        // Both corners are set before this call, and the screen number is passed through only to
        // it.
        lRectObject.SetRectangleValues(piPId, piScreenNo);
        
        lRectObject._shapeZLevel = piZlevel;

        lRectObject.Draw(lDCHandle);
        lDCHandle.Dispose();
    }


        /// <summary>
        /// Creates a bit lamp from a BitWizard, stored with the BITLAMP ID, and draws it.
        /// </summary>
        public void SetPropertiesOfBitLampObject(int piBtmRghtX,int piBtmRghtY,int piTopLftX,int  piTopLftY,string pstrTxt,
                                  int piZlevel,int piPId) 
        {

            Shape.EV3Shape lDeviceContext = new Shape.EV3Shape();
            Graphics lDCHandle             = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);

            BitWizard lBitLamp = new BitWizard();

            _screenShapes.Add(lBitLamp);

            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITLAMP;

         
            lBitLamp.SetDefaultProperties();
            lBitLamp.SetBottomRight(piBtmRghtX, piBtmRghtY);
            lBitLamp.SetTopLeft(piTopLftX, piTopLftY);
            // Simulation is set to "On" before SetBitLampValues runs, after the defaults from
            // SetDefaultProperties.
            lBitLamp.Simulation = "On";

            lBitLamp.SetBitLampValues(pstrTxt, piPId);


            lBitLamp._shapeZLevel = piZlevel;


            lBitLamp.Draw(lDCHandle);
            lDCHandle.Dispose();

        }

        # endregion " = = = = = = = = = = = = = SET PROPERTY METHODS = = = = = = = = = = = = = = = "

    }
}
