/*
 * Builds the fixed objects of two access-level screens, a login screen and a change-password
 * screen, and writes per-shape task data for screens. Each builder reads an XML layout, picks the
 * table for the product, and turns each row into a shape by its ObjectId. Each shape is added to
 * _screenShapes, drawn into a memory graphics context and asked for its draw data. Each builder
 * then sets one background startup task that writes 1 to the language tag. Two private writers
 * split the task info of _screenShapes into data-entry shapes and all others, and AssignAnimation
 * copies a PolyLine's animation, colours and bounds onto a Group.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data;
using System.Text;



namespace ClassList
{
    /// <summary>
    /// 
    /// This class defines the Screen attributes
    /// 
    /// </summary>
    public partial class Screen
    {
        /// <summary>
        /// Fills this screen from the login layout rows, so _screenShapes should hold no
        /// conflicting objects before the call. Shapes are appended in row order. Each shape takes
        /// the current _objZLevel. If any row fails, the shapes added before it stay in
        /// _screenShapes and the rest are skipped.
        /// </summary>
        public void AddObjectsOn_AccessLevelLoginScreen(int iProductID)
        {
            // Everything that reads the layout is inside this try, so a missing file, a missing
            // table or a bad value is only logged. The startup task below is still added.
            try
            {
                // These are the tag values matched by the three message texts, by index. Value 0
                // picks the blank text, 1 picks the first message and 2 the second. The array must
                // be at least as long as the text array, or the loop below throws.
                uint[] arrValueForLogMessage = new uint[] { 0, 1, 2 };

                Graphics g;
                // The memory context spans the screen's corner coordinates. Every shape in the
                // loop draws into this one context.
                g = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);
                DataSet ObjDataSet = new DataSet();

                // A vertical product reads its own layout file. Both names are relative paths, so
                // ReadXml resolves them against the process's current directory.
                if (CommonConstants._isProductVertical)
                {
                    ObjDataSet.ReadXml("AccessLevelLoginV.xml");
                }
                else
                {
                    ObjDataSet.ReadXml("AccessLevelLogin.xml");
                }

                // Each layout file can hold several tables, and the product decides which one is
                // used.
                string TableName = GetTableNameFHWT(iProductID);

                // If the file has no table with this name, the indexer returns null and Select
                // throws. The catch then logs it, and no shape is added.
                DataTable ObjTable = ObjDataSet.Tables[TableName];
                // Select with no filter returns all rows, so shapes are created in the table's row
                // order. That order becomes the order of _screenShapes.
                DataRow[] ObjDataRow = ObjTable.Select();
                foreach (DataRow drow in ObjDataRow)
                {
                    Rectangle objRectangle;

                    // A rectangle is created for every row, but it is only added to the screen
                    // when the row's ObjectId is 14.
                    objRectangle = new Rectangle();

                    // All columns are parsed before ObjectId is checked. A row missing any column,
                    // or holding non-numeric text where a number is parsed, throws and ends the
                    // whole loop.
                    string sLogMsg = drow["Text"].ToString();
                    int FontTmp = Convert.ToInt32(drow["Font"].ToString());
                    int TypeTmp = Convert.ToInt32(drow["Type"].ToString());
                    int iFillColor = Convert.ToInt32(drow["IndexFill"].ToString());
                    int iLineColor = Convert.ToInt32(drow["Indexline"].ToString());
                    int BRX = Convert.ToInt32(drow["SetBottomRtx"].ToString());
                    int BRY = Convert.ToInt32(drow["SetBottomRty"].ToString());
                    int TLX = Convert.ToInt32(drow["SetTopLeftx"].ToString());
                    int TLY = Convert.ToInt32(drow["SetTopLefty"].ToString());
                    Point BRPoint = new Point(BRX, BRY);
                    Point TLPoint = new Point(TLX, TLY);
                    // Length must fit a byte (0 to 255) and ScreenNumber an unsigned 16-bit value
                    // (0 to 65535), or the conversion throws.
                    byte iLength = Convert.ToByte(drow["Length"].ToString());
                    ushort iScreenNumber = Convert.ToUInt16(drow["ScreenNumber"].ToString());
                    string sTagAddress = drow["TagAddress"].ToString();
                    // The row's TagAddress is resolved to a tag ID in the selected project. The
                    // one ID feeds both the message display and the data entry, so those objects
                    // read and write that same tag.
                    int iMultiTagTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, sTagAddress, DataType.LMSC, TagType.LogicalAddress, 0)._TagTagID;
                    string scHideData = drow["HideData"].ToString();
                    // The ObjectId checks are separate ifs with distinct values, so a row builds
                    // at most one shape. Rows with other IDs are parsed but add nothing.
                    if (14 == Convert.ToInt32(drow["ObjectId"].ToString()))
                    {
                        //Create a rectangle object
                        //To create rectangle in DataEntry
                        _screenShapes.Add(objRectangle);
                        //Allot an integer to rectangle object
                        ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.RECTANGLE;
                        //Set bottom x and a bottom y coordinates
                        objRectangle.SetBottomRight(BRPoint.X, BRPoint.Y);
                        //Set top x and a top y coordinates
                        objRectangle.SetTopLeft(TLPoint.X, TLPoint.Y);
                        //Set rectangle's fill color
                        objRectangle.ShapeBgColor = Convert.ToByte(iFillColor);
                        //Set border color
                        objRectangle.ShapeFgColor = Convert.ToByte(iLineColor);
                        //Object zorder/ zlevel
                        objRectangle._shapeZLevel = _objZLevel;
                        //Draw rectangle on the screen
                        objRectangle.Draw(g);
                        //Get Data Bytes
                        objRectangle.getDrawData();
                    }
                    //Text
                    if (19 == Convert.ToInt32(drow["ObjectId"].ToString()))
                    {
                        // A Text row takes its text, font, type and both colour indexes straight
                        // from the layout row.
                        TextWizard objTextWizard = new TextWizard();
                        _screenShapes.Add(objTextWizard);
                        objTextWizard.SetTextProperties(sLogMsg, FontTmp, TypeTmp, iFillColor, iLineColor);
                        objTextWizard.SetBottomRight(BRPoint.X, BRPoint.Y);
                        objTextWizard.SetTopLeft(TLPoint.X, TLPoint.Y);
                        //Object zorder/ zlevel
                        objTextWizard._shapeZLevel = _objZLevel;
                        // Every branch draws the shape before calling getDrawData, after position,
                        // colour and z-level are set.
                        objTextWizard.Draw(g);
                        objTextWizard.getDrawData();
                    }
                    // Register Text Display.....
                    if (5 == Convert.ToInt32(drow["ObjectId"].ToString()))
                    {
                        // This shows one of three fixed messages, chosen by the value of the row's
                        // tag. It does not use the row's Text column.
                        RegisterTextDisplayData objRegTextDisplay = new RegisterTextDisplayData();
                        _screenShapes.Add(objRegTextDisplay);
                        objRegTextDisplay.ShapeBgColor = Convert.ToByte(iFillColor);
                        objRegTextDisplay.ShapeFgColor = Convert.ToByte(iLineColor);
                        ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DISPLAYDATAREGISTERTEXT;
                        // The pair count must equal the length of Text, LenOfText,
                        // ValueOfBytesForEachPair, LowLimit and HighLimit. All are three here.
                        objRegTextDisplay.TotalNoOfPairsOfRangeAndTexts = 3;
                        objRegTextDisplay.Text = new byte[3][];
                        objRegTextDisplay.ShapeIdirectAddressTagID = iMultiTagTagID;
                        ASCIIEncoding encoding = new ASCIIEncoding();
                        // ASCII encoding gives one byte per character, so each byte length equals
                        // the message's character count.
                        objRegTextDisplay.Text[0] = encoding.GetBytes("                         ");
                        objRegTextDisplay.Text[1] = encoding.GetBytes("Invalid username/password");
                        objRegTextDisplay.Text[2] = encoding.GetBytes("User is already logged-in");
                        // The lengths are cast to byte, so each message must stay under 256
                        // characters.
                        objRegTextDisplay.LenOfText = new byte[objRegTextDisplay.Text.Length];
                        objRegTextDisplay.LenOfText[0] = (byte)objRegTextDisplay.Text[0].Length;
                        objRegTextDisplay.LenOfText[1] = (byte)objRegTextDisplay.Text[1].Length;
                        objRegTextDisplay.LenOfText[2] = (byte)objRegTextDisplay.Text[2].Length;
                        // The three arrays are sized from Text.Length so they stay in step with
                        // the pair count.
                        objRegTextDisplay.ValueOfBytesForEachPair = new byte[objRegTextDisplay.Text.Length];
                        objRegTextDisplay.LowLimit = new uint[objRegTextDisplay.Text.Length];
                        objRegTextDisplay.HighLimit = new uint[objRegTextDisplay.Text.Length];

                        for (int i = 0; i < objRegTextDisplay.ValueOfBytesForEachPair.Length; i++)
                        {
                            // Each pair's byte count is 8 plus its text length. For example,
                            // "Invalid username/password" has 25 characters, giving 33. The
                            // conversion throws once the sum passes 255, which is a text over 247
                            // bytes.
                            objRegTextDisplay.ValueOfBytesForEachPair[i] = Convert.ToByte(8 + objRegTextDisplay.LenOfText[i]);

                            // Low and high limits are equal, so each text covers exactly one tag
                            // value. Tag value 1 shows the username/password message, and 2 shows
                            // the already-logged-in message.
                            objRegTextDisplay.LowLimit[i] = arrValueForLogMessage[i];
                            objRegTextDisplay.HighLimit[i] = arrValueForLogMessage[i];
                        }

                        // SetTotalSize runs only after the texts, lengths and limits are filled,
                        // so any size it computes sees the final arrays.
                        objRegTextDisplay.SetTotalSize();

                        objRegTextDisplay.SetBottomRight(BRPoint.X, BRPoint.Y);
                        objRegTextDisplay.SetTopLeft(TLPoint.X, TLPoint.Y);
                        objRegTextDisplay._shapeZLevel = this._objZLevel;
                        objRegTextDisplay.ShapeFont = Convert.ToByte(FontTmp);
                        objRegTextDisplay.Draw(g);
                        objRegTextDisplay.getDrawData();


                    }
                    // Register Data Entry.....
                    if (3 == Convert.ToInt32(drow["ObjectId"].ToString()))
                    {
                        // A data entry row gives the ASCII keypad field bound to the row's tag.
                        // Adding it also marks the screen as having a data entry object.
                        RegisterDataEntry objRegDataEntry = new RegisterDataEntry();

                        _screenShapes.Add(objRegDataEntry);
                        _screenIsDataEntryObjectPresent = true;
                        // On this screen, the data entry's background is the fixed index 97, and
                        // the row's fill and line colours are not used.
                        objRegDataEntry.ShapeBgColor = 97;
                        objRegDataEntry.ShapeBorder = 0;
                        objRegDataEntry.ShapeTextColor = Color.Black;
                        objRegDataEntry.DataType = 6;
                        objRegDataEntry.Keypad = true;
                        objRegDataEntry.ObjectNumber = 1;
                        objRegDataEntry.ScreenName = "Ascii Keypad";
                        // Length and ScreenNumber come from the row. The other keypad settings
                        // here are fixed for every login layout.
                        objRegDataEntry.Length = iLength;
                        objRegDataEntry.ScreenNumber = iScreenNumber;

                        // Only product ID 1282 clears the ASCII buffer, and every other product
                        // keeps it.
                        if (iProductID == 1282) objRegDataEntry.ClearAsciiBuff = true;
                        else
                            objRegDataEntry.ClearAsciiBuff = false;
                        objRegDataEntry.PopUpScreenNumber = 65004;
                        ((RegisterDataEntry)_screenShapes[(_screenShapes.Count) - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;
                        // Direct and indirect addresses both use the row's tag, so the field reads
                        // and writes the same tag.
                        objRegDataEntry.ShapeDirectAddressTagID = iMultiTagTagID;
                        objRegDataEntry.ShapeIdirectAddressTagID = iMultiTagTagID;
                        objRegDataEntry.ShapeFont = Convert.ToByte(FontTmp);
                        objRegDataEntry.SetBottomRight(BRPoint.X, BRPoint.Y);
                        objRegDataEntry.SetTopLeft(TLPoint.X, TLPoint.Y);
                        // HideData must be the text true or false, in any case. Any other text
                        // throws, and the catch ends the loop.
                        objRegDataEntry.Hidedataflag = Convert.ToBoolean(scHideData);

                        objRegDataEntry.SetTextColor(Color.Black);

                        // The popup number, screen number and object number are all set above
                        // before this call, which reads them from the object.
                        objRegDataEntry.SetTasksForFactoryScreenObject(objRegDataEntry.PopUpScreenNumber, objRegDataEntry.ScreenNumber, objRegDataEntry.ObjectNumber);
                        objRegDataEntry.SetTotalSize();
                        objRegDataEntry._shapeZLevel = _objZLevel;
                        objRegDataEntry.Draw(g);
                        objRegDataEntry.getDrawData();

                    }
                    // Bit buttons are built only when access levels are supported for iProductID
                    // and the globally selected product is not 1282. If not, rows with ObjectId 24
                    // add nothing.
                    if (CommonConstants.IsAccessLvlsupported(iProductID) && CommonConstants.ProductDataInfo.iProductID != 1282)
                    {
                        //--Menu button
                        if (24 == Convert.ToInt32(drow["ObjectId"].ToString()))
                        {
                            BitWizard objBitWizard = new BitWizard();
                            _screenShapes.Add(objBitWizard);
                            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                            // Defaults are applied first, so the name, task, bounds, style, label,
                            // fill, label position and language set after them are not
                            // overwritten.
                            objBitWizard.SetDefaultProperties();
                            objBitWizard.ShapeName = "Bit Button";
                            objBitWizard._shapeID = DrawingObjects.BITBUTTON;
                            objBitWizard.SetTaskForPWDScreenAccess();
                            objBitWizard.SetBottomRight(BRPoint.X, BRPoint.Y);
                            objBitWizard.SetTopLeft(TLPoint.X, TLPoint.Y);
                            objBitWizard.ButtonStyle = 0;
                            // The row's Text becomes the button's label value.
                            objBitWizard.SetMenuScreenBitButtonValues(sLogMsg, 1254);
                            objBitWizard.SetFillColor(Color.Gray);
                            objBitWizard.LblPosition = 0;
                            objBitWizard.LanguageIndex = 0;
                            objBitWizard._shapeZLevel = _objZLevel;
                            objBitWizard.Draw(g);
                            objBitWizard.getDrawData();
                        }
                    }

                }
                // This drops the reference to the loaded layout once every row is processed.
                ObjDataSet = null;
            }
            catch (Exception e)
            {
                // The exception is logged and not rethrown, so callers cannot tell whether the
                // screen was fully built.
                ExceptionLogger.Operationslog(e);
            }


            // The startup task count is set to 1 rather than added to, matching the one task
            // appended to _screenBSTaskIDList below.
            int iCurrentValue = 1;
            //Set total background startup tasks for the screen

            _screenPrizm3._ToalBSTasks = 1;


            //Language Display selector screen....
            int iTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, CommonConstants.LanguageTagAddr, DataType.LMSC, TagType.LogicalAddress, 0)._TagTagID;
            // The one background startup task writes 1 to the project's language tag when the
            // screen starts. The tag ID is resolved the same way as each row's tag.
            _screenBSTaskIDList.Add(TaskManager.AddTask(TaskCode.WriteValueToTag, iTagID, Convert.ToByte(0), Convert.ToUInt32(iCurrentValue)));

        }

        /// <summary>
        /// Builds the change-password screen the same way as the login builder, but from the
        /// changed-password layout. It has six messages, takes data entry colours from the row,
        /// reads EditExistData for the buffer flag, and adds register display rows with ObjectId 6.
        /// </summary>
        public void AddObjectsOn_AccessLevelChangeLoginScreenPassword(int iProductID)
        {

            // These are the six tag values matched by the six message texts, by index. The array
            // must be at least as long as the text array, or the loop below throws.
            uint[] arrValueForLogMessage = new uint[] { 0, 1, 2, 3, 4, 5 };

            try
            {

                Graphics g;
                g = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);
                DataSet ObjDataSet = new DataSet();

                if (CommonConstants._isProductVertical)
                {
                    // The vertical and horizontal changed-password files are also read by relative
                    // path.
                    ObjDataSet.ReadXml("AccessLevelChangedPasswordV.xml");
                }
                else
                {
                    ObjDataSet.ReadXml("AccessLevelChangedPassword.xml");
                }

                // The table is chosen by the same product rule as the login screen, so both files
                // need a table with that name.
                string TableName = GetTableNameFHWT(iProductID);

                DataTable ObjTable = ObjDataSet.Tables[TableName];
                DataRow[] ObjDataRow = ObjTable.Select();
                foreach (DataRow drow in ObjDataRow)
                {
                    Rectangle objRectangle;

                    objRectangle = new Rectangle();

                    string sLogMsg = drow["Text"].ToString();
                    int FontTmp = Convert.ToInt32(drow["Font"].ToString());
                    int TypeTmp = Convert.ToInt32(drow["Type"].ToString());
                    int iFillColor = Convert.ToInt32(drow["IndexFill"].ToString());
                    int iLineColor = Convert.ToInt32(drow["Indexline"].ToString());
                    int BRX = Convert.ToInt32(drow["SetBottomRtx"].ToString());
                    int BRY = Convert.ToInt32(drow["SetBottomRty"].ToString());
                    int TLX = Convert.ToInt32(drow["SetTopLeftx"].ToString());
                    int TLY = Convert.ToInt32(drow["SetTopLefty"].ToString());
                    Point BRPoint = new Point(BRX, BRY);
                    Point TLPoint = new Point(TLX, TLY);
                    byte iLength = Convert.ToByte(drow["Length"].ToString());
                    ushort iScreenNumber = Convert.ToUInt16(drow["ScreenNumber"].ToString());
                    string sTagAddress = drow["TagAddress"].ToString();
                    int iMultiTagTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, sTagAddress, DataType.LMSC, TagType.LogicalAddress, 0)._TagTagID;
                    string scHideData = drow["HideData"].ToString();
                    // EditExistData is read for every row, so each row in this layout must have
                    // that column or the loop throws.
                    string scEditExistData = drow["EditExistData"].ToString();
                    if (14 == Convert.ToInt32(drow["ObjectId"].ToString()))
                    {
                        //Create a rectangle object
                        //To create rectangle in DataEntry
                        _screenShapes.Add(objRectangle);
                        //Allot an integer to rectangle object
                        ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.RECTANGLE;
                        //Set bottom x and a bottom y coordinates
                        objRectangle.SetBottomRight(BRPoint.X, BRPoint.Y);
                        //Set top x and a top y coordinates
                        objRectangle.SetTopLeft(TLPoint.X, TLPoint.Y);
                        //Set rectangle's fill color
                        objRectangle.ShapeBgColor = Convert.ToByte(iFillColor);
                        //Set border color
                        objRectangle.ShapeFgColor = Convert.ToByte(iLineColor);
                        //Object zorder/ zlevel
                        objRectangle._shapeZLevel = _objZLevel;
                        //Draw rectangle on the screen
                        objRectangle.Draw(g);
                        //Get Data Bytes
                        objRectangle.getDrawData();
                    }
                    //Text
                    if (19 == Convert.ToInt32(drow["ObjectId"].ToString()))
                    {
                        TextWizard objTextWizard = new TextWizard();
                        _screenShapes.Add(objTextWizard);
                        objTextWizard.SetTextProperties(sLogMsg, FontTmp, TypeTmp, iFillColor, iLineColor);
                        objTextWizard.SetBottomRight(BRPoint.X, BRPoint.Y);
                        objTextWizard.SetTopLeft(TLPoint.X, TLPoint.Y);
                        //Object zorder/ zlevel
                        objTextWizard._shapeZLevel = _objZLevel;
                        objTextWizard.Draw(g);
                        objTextWizard.getDrawData();
                    }
                    // Register Text Display.....
                    if (5 == Convert.ToInt32(drow["ObjectId"].ToString()))
                    {
                        RegisterTextDisplayData objRegTextDisplay = new RegisterTextDisplayData();
                        _screenShapes.Add(objRegTextDisplay);
                        objRegTextDisplay.ShapeBgColor = Convert.ToByte(iFillColor);
                        objRegTextDisplay.ShapeFgColor = Convert.ToByte(iLineColor);
                        ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DISPLAYDATAREGISTERTEXT;
                        // Six pairs here, so all five parallel arrays are sized to six through
                        // Text.Length.
                        objRegTextDisplay.TotalNoOfPairsOfRangeAndTexts = 6;
                        objRegTextDisplay.Text = new byte[6][];
                        objRegTextDisplay.ShapeIdirectAddressTagID = iMultiTagTagID;
                        ASCIIEncoding encoding = new ASCIIEncoding();
                        objRegTextDisplay.Text[0] = encoding.GetBytes("                ");// First zero bytes, no message
                        // Pair sizes follow 8 plus the length. For example, "Invalid password" has
                        // 16 characters, giving 24, and "Passwords do not match" has 22, giving
                        // 30.
                        objRegTextDisplay.Text[1] = encoding.GetBytes("Invalid password");
                        objRegTextDisplay.Text[2] = encoding.GetBytes("User not logged-in");
                        objRegTextDisplay.Text[3] = encoding.GetBytes("Password is incorrect");
                        objRegTextDisplay.Text[4] = encoding.GetBytes("Passwords do not match");
                        objRegTextDisplay.Text[5] = encoding.GetBytes("No user is logged-in");
                        objRegTextDisplay.LenOfText = new byte[objRegTextDisplay.Text.Length];
                        objRegTextDisplay.LenOfText[0] = (byte)objRegTextDisplay.Text[0].Length;
                        objRegTextDisplay.LenOfText[1] = (byte)objRegTextDisplay.Text[1].Length;
                        objRegTextDisplay.LenOfText[2] = (byte)objRegTextDisplay.Text[2].Length;
                        objRegTextDisplay.LenOfText[3] = (byte)objRegTextDisplay.Text[3].Length;
                        objRegTextDisplay.LenOfText[4] = (byte)objRegTextDisplay.Text[4].Length;
                        objRegTextDisplay.LenOfText[5] = (byte)objRegTextDisplay.Text[5].Length;
                        objRegTextDisplay.ValueOfBytesForEachPair = new byte[objRegTextDisplay.Text.Length];
                        objRegTextDisplay.LowLimit = new uint[objRegTextDisplay.Text.Length];
                        objRegTextDisplay.HighLimit = new uint[objRegTextDisplay.Text.Length];

                        for (int i = 0; i < objRegTextDisplay.ValueOfBytesForEachPair.Length; i++)
                        {
                            objRegTextDisplay.ValueOfBytesForEachPair[i] = Convert.ToByte(8 + objRegTextDisplay.LenOfText[i]);

                            // Each text again covers one value: tag value 3 shows "Password is
                            // incorrect", and 5 shows "No user is logged-in".
                            objRegTextDisplay.LowLimit[i] = arrValueForLogMessage[i];
                            objRegTextDisplay.HighLimit[i] = arrValueForLogMessage[i];
                        }

                        objRegTextDisplay.SetTotalSize();

                        objRegTextDisplay.SetBottomRight(BRPoint.X, BRPoint.Y);
                        objRegTextDisplay.SetTopLeft(TLPoint.X, TLPoint.Y);
                        objRegTextDisplay._shapeZLevel = this._objZLevel;
                        objRegTextDisplay.ShapeFont = Convert.ToByte(FontTmp);
                        objRegTextDisplay.Draw(g);
                        objRegTextDisplay.getDrawData();


                    }
                    // Register Data Entry.....
                    if (3 == Convert.ToInt32(drow["ObjectId"].ToString()))
                    {
                        RegisterDataEntry objRegDataEntry = new RegisterDataEntry();

                        _screenShapes.Add(objRegDataEntry);
                        _screenIsDataEntryObjectPresent = true;
                        objRegDataEntry.ShapeBorder = 0;
                        // Unlike the login screen, the data entry takes its background and
                        // foreground colour indexes from the row.
                        objRegDataEntry.ShapeBgColor = Convert.ToByte(iFillColor);
                        objRegDataEntry.ShapeFgColor = Convert.ToByte(iLineColor);

                        objRegDataEntry.DataType = 6;
                        objRegDataEntry.Keypad = true;
                        objRegDataEntry.ObjectNumber = 1;
                        objRegDataEntry.ScreenName = "Ascii Keypad";
                        objRegDataEntry.Length = iLength;
                        objRegDataEntry.ScreenNumber = iScreenNumber;
                        // For product 1282, the row's EditExistData text (true or false, any case)
                        // sets whether the ASCII buffer is cleared. Other text throws.
                        if (iProductID == 1282)
                        {
                            objRegDataEntry.ClearAsciiBuff = Convert.ToBoolean(scEditExistData);
                        }
                        else
                        {
                            // For other products, both assignments end with ClearAsciiBuff false.
                            objRegDataEntry.ClearAsciiBuff = false;
                            scEditExistData = "false";
                            objRegDataEntry.ClearAsciiBuff = Convert.ToBoolean(scEditExistData);
                        }
                        objRegDataEntry.PopUpScreenNumber = 65004;
                        ((RegisterDataEntry)_screenShapes[(_screenShapes.Count) - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;
                        objRegDataEntry.ShapeDirectAddressTagID = iMultiTagTagID;
                        objRegDataEntry.ShapeIdirectAddressTagID = iMultiTagTagID;
                        objRegDataEntry.ShapeFont = Convert.ToByte(FontTmp);
                        objRegDataEntry.SetBottomRight(BRPoint.X, BRPoint.Y);
                        objRegDataEntry.SetTopLeft(TLPoint.X, TLPoint.Y);
                        objRegDataEntry.Hidedataflag = Convert.ToBoolean(scHideData);
                        objRegDataEntry.SetTextColor(Color.Black);

                        // As on the login screen, the popup, screen and object numbers must be set
                        // before this call, which reads them back from the object.
                        objRegDataEntry.SetTasksForFactoryScreenObject(objRegDataEntry.PopUpScreenNumber, objRegDataEntry.ScreenNumber, objRegDataEntry.ObjectNumber);
                        objRegDataEntry.SetTotalSize();
                        objRegDataEntry._shapeZLevel = _objZLevel;
                        objRegDataEntry.Draw(g);
                        objRegDataEntry.getDrawData();

                    }
                    // Register Data Display....
                    if (6 == Convert.ToInt32(drow["ObjectId"].ToString()))
                    {
                        // A register display row shows the tag's value with the row's colours,
                        // length and font. It gets no keypad, popup or factory-screen tasks, yet
                        // it still sets the screen's data entry flag.
                        RegisterDisplayData objRegDataEntry = new RegisterDisplayData();

                        _screenShapes.Add(objRegDataEntry);
                        _screenIsDataEntryObjectPresent = true;
                        objRegDataEntry.ShapeBorder = 0;
                        objRegDataEntry.ShapeBgColor = Convert.ToByte(iFillColor);
                        objRegDataEntry.ShapeFgColor = Convert.ToByte(iLineColor);
                        objRegDataEntry.DataType = 6;
                        objRegDataEntry.Length = iLength;
                        objRegDataEntry.ScreenNumber = iScreenNumber;
                        ((Shape)_screenShapes[(_screenShapes.Count) - 1])._shapeID = DrawingObjects.DISPLAYDATAREGISTER;


                        objRegDataEntry.ShapeDirectAddressTagID = iMultiTagTagID;
                        objRegDataEntry.ShapeIdirectAddressTagID = iMultiTagTagID;
                        objRegDataEntry.ShapeFont = Convert.ToByte(FontTmp);
                        objRegDataEntry.SetBottomRight(BRPoint.X, BRPoint.Y);
                        objRegDataEntry.SetTopLeft(TLPoint.X, TLPoint.Y);
                        objRegDataEntry.Hidedataflag = Convert.ToBoolean(scHideData);
                        objRegDataEntry.SetTextColor(Color.Black);
                        // SetTotalSize follows the length, tag and font settings, so those are in
                        // place when it runs.
                        objRegDataEntry.SetTotalSize();

                        objRegDataEntry._shapeZLevel = _objZLevel;
                        objRegDataEntry.Draw(g);
                        objRegDataEntry.getDrawData();

                    }
                    // The same two-product guard as the login screen decides whether rows with
                    // ObjectId 24 become menu bit buttons.
                    if (CommonConstants.IsAccessLvlsupported(iProductID) && CommonConstants.ProductDataInfo.iProductID != 1282)
                    {
                        //--Menu button
                        if (24 == Convert.ToInt32(drow["ObjectId"].ToString()))
                        {
                            BitWizard objBitWizard = new BitWizard();
                            _screenShapes.Add(objBitWizard);
                            ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;

                            objBitWizard.SetDefaultProperties();
                            objBitWizard.ShapeName = "Bit Button";
                            objBitWizard._shapeID = DrawingObjects.BITBUTTON;
                            objBitWizard.SetTaskForPWDScreenAccess();
                            objBitWizard.SetBottomRight(BRPoint.X, BRPoint.Y);
                            objBitWizard.SetTopLeft(TLPoint.X, TLPoint.Y);
                            objBitWizard.ButtonStyle = 0;
                            // As on the login screen, the row's Text becomes the button's label
                            // value.
                            objBitWizard.SetMenuScreenBitButtonValues(sLogMsg, 1254);
                            objBitWizard.SetFillColor(Color.Gray);
                            objBitWizard.LblPosition = 0;
                            objBitWizard.LanguageIndex = 0;
                            objBitWizard._shapeZLevel = _objZLevel;
                            objBitWizard.Draw(g);
                            objBitWizard.getDrawData();
                        }
                    }

                }
                ObjDataSet = null;
            }
            catch (Exception e)
            {
                ExceptionLogger.Operationslog(e);
            }


            // As on the login screen, this runs even after a caught failure. It sets one startup
            // task that writes 1 to the language tag.
            int iCurrentValue = 1;
            //Set total background startup tasks for the screen

            _screenPrizm3._ToalBSTasks = 1;

            //Language Display selector screen....
            int iTagID = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, CommonConstants.LanguageTagAddr, DataType.LMSC, TagType.LogicalAddress, 0)._TagTagID;
            _screenBSTaskIDList.Add(TaskManager.AddTask(TaskCode.WriteValueToTag, iTagID, Convert.ToByte(0), Convert.ToUInt32(iCurrentValue)));

        }


        /// <summary>
        /// Writes the task info of only the data entry register and data entry coil shapes, in
        /// _screenShapes order, to the stream. WriteObjectTasks writes every other kind. Groups are
        /// searched one level deep, and nested groups inside a group are not opened.
        /// </summary>
        private void WriteDataEntryObjectTasks(FileStream pFileStream)
        {
            for (int i = 0; i < this._screenShapes.Count; i++)
            {
                // For a group, the group's own task info is never written here, only that of its
                // matching members.
                if (((Shape)this._screenShapes[i])._shapeID == DrawingObjects.GROUP)
                {
                    for (int j = 0; j < ((Group)this._screenShapes[i]).ShapesInGroup.Count; j++)
                    {
                        //Write all those tasks which are associated with data entry register and data entry coil object..
                        if (((Group)(this._screenShapes[i])).ShapesInGroup[j]._shapeID == DrawingObjects.DATAENTRYREGISTER || ((Group)(this._screenShapes[i])).ShapesInGroup[j]._shapeID == DrawingObjects.DATAENTRYCOIL)
                        {
                            ((Group)(this._screenShapes[i])).ShapesInGroup[j].WriteTaskInfo(pFileStream);
                        }
                    }
                }
                else
                {
                    //Write all those tasks which are associated with data entry register and data entry coil object..
                    if (((Shape)this._screenShapes[i])._shapeID == DrawingObjects.DATAENTRYREGISTER || ((Shape)this._screenShapes[i])._shapeID == DrawingObjects.DATAENTRYCOIL)
                    {
                        ((Shape)this._screenShapes[i]).WriteTaskInfo(pFileStream);
                    }
                }
            }
        }

        /// <summary>
        /// Writes task info for the shapes that WriteDataEntryObjectTasks leaves out, in
        /// _screenShapes order. Data entry register and coil shapes are skipped at the top level
        /// and inside groups.
        /// </summary>
        private void WriteObjectTasks(FileStream pFileStream)
        {
            for (int i = 0; i < this._screenShapes.Count; i++)
            {
                if (((Shape)this._screenShapes[i])._shapeID == DrawingObjects.GROUP)
                {
                    // Polygon and polyline groups are skipped as a whole. Neither the group nor
                    // any of its members writes task info here.
                    if (((Group)this._screenShapes[i]).IsPolyGonGroup || ((Group)this._screenShapes[i]).IsPolyLineGroup)
                    {
                    }
                    else
                    {
                        // For a normal group, each member writes its own task info, but the group
                        // itself writes none. Members are checked only one level deep.
                        for (int j = 0; j < ((Group)this._screenShapes[i]).ShapesInGroup.Count; j++)
                        {
                            // If its normal group, then check whether the objects in the group are data entry objects or not....
                            if (((Group)(this._screenShapes[i])).ShapesInGroup[j]._shapeID != DrawingObjects.DATAENTRYREGISTER && ((Group)(this._screenShapes[i])).ShapesInGroup[j]._shapeID != DrawingObjects.DATAENTRYCOIL)
                                ((Group)(this._screenShapes[i])).ShapesInGroup[j].WriteTaskInfo(pFileStream);

                        }
                    }
                }
                // A separate if rather than an else. A group's ID is GROUP, so groups never reach
                // this branch after the block above.
                if (((Shape)this._screenShapes[i])._shapeID != DrawingObjects.GROUP)
                {
                    // If the screens object is the data entry object then no need to write those tasks..
                    if (((Shape)this._screenShapes[i])._shapeID != DrawingObjects.DATAENTRYREGISTER && ((Shape)this._screenShapes[i])._shapeID != DrawingObjects.DATAENTRYCOIL)
                        if (((Shape)this._screenShapes[i])._shapeID != DrawingObjects.WORDLAMP)
                            ((Shape)this._screenShapes[i]).WriteTaskInfo(pFileStream);
                }
            }
        }
        /// <summary>
        /// this method is used to assign properties from polyline animation to polygon animation for a polyline group
        /// </summary>
        /// <param name="tempGroup"></param>
        /// <param name="iCount"></param>
        /// <returns></returns>
        private Group AssignAnimation(Group tempGroup, int iCount)
        {
            // iCount must index a PolyLine in _screenShapes, or the casts throw
            // InvalidCastException. Animation settings are copied only when that animation is
            // enabled on the polyline. Otherwise the group keeps its own values. The passed group
            // is changed in place and also returned. The group is the polyline's own shape, with
            // its ObjectID (by which undo finds it).
            tempGroup.ObjectID = ((PolyLine)this._screenShapes[iCount]).ObjectID;
            if (((PolyLine)this._screenShapes[iCount]).ColorAnimation)
            {
                // The colour animation flag and its fill and pen tag addresses are copied
                // together, so the group uses the polyline's tags.
                tempGroup.ColorAnimation = ((PolyLine)this._screenShapes[iCount]).ColorAnimation;
                tempGroup.TagAddressFillColor = ((PolyLine)this._screenShapes[iCount]).TagAddressFillColor;
                tempGroup.TagAddressPenColor = ((PolyLine)this._screenShapes[iCount]).TagAddressPenColor;
            }
            if (((PolyLine)this._screenShapes[iCount]).FlashAnimation)
            {
                // All flash settings are copied as one set when flash is enabled, so the group
                // never mixes its own flash limits and tags with the polyline's.
                tempGroup.FlashAnimation = ((PolyLine)this._screenShapes[iCount]).FlashAnimation;
                tempGroup.FlashAnimationTagBytes = ((PolyLine)this._screenShapes[iCount]).FlashAnimationTagBytes;
                tempGroup.FlashAnimationTagID = ((PolyLine)this._screenShapes[iCount]).FlashAnimationTagID;
                tempGroup.FlashBitTag = ((PolyLine)this._screenShapes[iCount]).FlashBitTag;
                tempGroup.FlashHighLimit = ((PolyLine)this._screenShapes[iCount]).FlashHighLimit;
                tempGroup.FlashLowLimit = ((PolyLine)this._screenShapes[iCount]).FlashLowLimit;
                tempGroup.FlashOnOff = ((PolyLine)this._screenShapes[iCount]).FlashOnOff;
                tempGroup.FlashScrollSpeed = ((PolyLine)this._screenShapes[iCount]).FlashScrollSpeed;
                tempGroup.FlashSpeed = ((PolyLine)this._screenShapes[iCount]).FlashSpeed;
                tempGroup.FlashWithinOutside = ((PolyLine)this._screenShapes[iCount]).FlashWithinOutside;
            }
            if (((PolyLine)this._screenShapes[iCount]).ShowHideAnimation)
            {
                // Show/hide settings are copied as one set, including tag bytes, tag ID, bit tag,
                // limits, on/off and within/outside mode.
                tempGroup.ShowHideAnimation = ((PolyLine)this._screenShapes[iCount]).ShowHideAnimation;
                tempGroup.ShowHideAnimationTagBytes = ((PolyLine)this._screenShapes[iCount]).ShowHideAnimationTagBytes;
                tempGroup.ShowHideAnimationTagID = ((PolyLine)this._screenShapes[iCount]).ShowHideAnimationTagID;
                tempGroup.ShowHideBitTag = ((PolyLine)this._screenShapes[iCount]).ShowHideBitTag;
                tempGroup.ShowHideHighLimit = ((PolyLine)this._screenShapes[iCount]).ShowHideHighLimit;
                tempGroup.ShowHideLowLimit = ((PolyLine)this._screenShapes[iCount]).ShowHideLowLimit;
                tempGroup.ShowHideOnOff = ((PolyLine)this._screenShapes[iCount]).ShowHideOnOff;
                tempGroup.ShowHideWithinOutSide = ((PolyLine)this._screenShapes[iCount]).ShowHideWithinOutSide;
            }
            //For polyline, set properties like flash scroll speed, brush value, brush type,…from shape class 
            tempGroup.FlashSpeed = ((Shape)this._screenShapes[iCount]).FlashSpeed;
            // Flash speed and scroll speed are assigned again here without a check. Their final
            // values always come from the shape, whether or not flash animation is on.
            tempGroup.FlashScrollSpeed = ((Shape)this._screenShapes[iCount]).FlashScrollSpeed;
            tempGroup.ShapeFgColor = ((Shape)this._screenShapes[iCount]).ShapeFgColor;
            tempGroup.ShapeLineColor = ((Shape)this._screenShapes[iCount]).ShapeLineColor;
            tempGroup.ShapeBgColor = ((Shape)this._screenShapes[iCount]).ShapeBgColor;
            tempGroup.ShapeFillColor = ((Shape)this._screenShapes[iCount]).ShapeFillColor;
            tempGroup.ShapeBrushType = ((Shape)this._screenShapes[iCount]).ShapeBrushType;
            tempGroup.ShapeBrushValue = ((Shape)this._screenShapes[iCount]).ShapeBrushValue;
            tempGroup.ShapePatternColor = ((Shape)this._screenShapes[iCount]).ShapePatternColor;
            // The group keeps the shape's stacking level, so a sort of the list by level leaves it in its place.
            tempGroup._shapeZLevel = ((Shape)this._screenShapes[iCount])._shapeZLevel;
            // The group gets a new EV3Shape with only the four corner values and the animation
            // flags (which hold ShowHideAnimation, FlashAnimation and ColorAnimation) copied from
            // the polyline. Any other fields stay at their defaults.
            Shape.EV3Shape tempEV3Shape;
            tempEV3Shape = new Shape.EV3Shape();
            // The corners come from the polyline's ev3ScreenObject, not from the group's current
            // bounds.
            tempEV3Shape._BottomRightX = ((Shape)this._screenShapes[iCount]).ev3ScreenObject._BottomRightX;
            tempEV3Shape._BottomRightY = ((Shape)this._screenShapes[iCount]).ev3ScreenObject._BottomRightY;
            tempEV3Shape._TopLeftX = ((Shape)this._screenShapes[iCount]).ev3ScreenObject._TopLeftX;
            tempEV3Shape._TopLeftY = ((Shape)this._screenShapes[iCount]).ev3ScreenObject._TopLeftY;
            tempEV3Shape._Animation = ((Shape)this._screenShapes[iCount]).ev3ScreenObject._Animation;
            tempEV3Shape._ColorAnimation = ((Shape)this._screenShapes[iCount]).ev3ScreenObject._ColorAnimation;
            // The new EV3Shape is assigned only after all six fields are set, so the group never
            // holds a half-filled one.
            tempGroup.ev3ScreenObject = tempEV3Shape;
            // The same group instance that was passed in is returned, so the caller can use either
            // reference.
            return tempGroup;
        }
    }
}
