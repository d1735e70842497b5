/*
 * Builds the screen-saver password screen and declares the types it and the rest of the screen
 * code rely on. Prizm3ScreenHeader is the packed binary header of a screen, and the delegate types
 * are callback signatures. AddObjectsOn_ScreenSaverPswScreen reads an XML layout and turns each
 * row into a shape in _screenShapes, drawing it into an off-screen Graphics. After the rows it
 * always registers one BS task that writes 1 to the language tag.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Drawing;
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Data.OleDb;
using System.Text;

namespace ClassList
{
    public partial class Screen
    {
        #region Structures
        /// <summary>
        /// Pack = 1 removes all padding, so each field sits at the byte offset in its comment and
        /// the header is 68 bytes in total. For example, the one-byte _BasePopupType at 38 leaves
        /// _TopLeftX at the odd offset 39.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Prizm3ScreenHeader // structure representing screen
        {
            public Int32 _ScreenBytes;							/* 0: Storing total Screenbytes sum of all tlvs inside*/
            public UInt16 usScreenNumber;						/* 4: Storing Screen Number */
            public Int16 _Password;							/* 06: Storing screen password level*/
            /// <summary>
            /// The object count is split over two bytes: this is the low byte at offset 8, and
            /// offset 9 holds the high part shared with the screen-type bits.
            /// </summary>
            public byte _LBNoOfObjects;						/* Storing Number of objects on the screen LB value*/
            public byte _HBNoOfObectAndScreenType;				/* 9: Storing Number of objects in HB,LB  Popup/SaveScreenType 2 bits in last bit*/
            public Int16 _TotalKeys;							/* 10:Storing no of keys available in the screen*/
            public byte _ToalBSTasks;							/* 12:Storing no of BSTasks avail */
            public byte _ScreenBgColorIndex;					/* 13:Storing screen background colorindex*/
            public Int16 _TotalWSTasks;							/* 14:Storing no of WSTasks a */
            public Int16 _TotalAHTasks;                         /* 16 */
            public Int32 _AllObjectSize;						/* 18:Total size of all objects in the screen */
            public Int32 _ScreenKeysSize;						/* 22:Total size of all keys */
            public Int16 _BSTasksSize;							/* 26:Total size of BS Tasks */
            public Int16 _WSTasksSize;							/* 28:Total size of WS */
            public Int16 _AHTasksSize;                          /* 30 */
            public byte _DataEntries;							/* 32*/
            public byte _FillerByte1;							/* 33 */
            public Int16 _ScreenBlocksSize;                      /* 34 */
            public byte _TotalAssociatedScreens;                /* 36 */
            public byte _FillerByte2;							/* 37 */
            public byte _BasePopupType;							/* 38 */
            public Int16 _TopLeftX;							    /* 39: Storing screen top left corner x value*/
            public Int16 _TopLeftY;							    /* 41:Storing screen top left corner y value*/
            public Int16 _BottomRightX;							/* 43:Storing screen bottomright corner x value*/
            public Int16 _BottomRightY;							/* 45:Storing screen bottomright corner y value*/
            public UInt16 _ScreenPrintColumns;					/* 47:No of print columns in the screen*/
            public UInt16 _CharactersToPrint;					/* 49: no of characters printed in the screen*/
            public UInt16 _NoOfLocalFunctionKeys;				/* 51 */
            public UInt16 _BytesForLocalFunctionKeys;			/* 53 */
            public Byte _ReservedOne;
            public Byte _BytesForWaitForPLCData;
            /// <summary>
            /// Marshalled inline as 11 bytes at offsets 57 to 67, which brings the header to 68
            /// bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
            public Byte[] _Reserved;
        }
        #endregion

        #region Members

        /// <summary>
        /// Callback signatures the screen code can be handed, so it can read blocks from a file or
        /// look up tags, screens and data-logger state without a reference to their owner.
        /// </summary>
        public delegate int ScreenReadBlocks(FileStream pFileStream);
        public delegate bool IsScreenPresent(int piScreenNumber);
        public delegate bool IsDataLoggerHasAllPLCTags();
        public delegate int IsDataLoggerPresent();
        public delegate List<int> IsLoggedTagPresent();
        public delegate TagType GetTagTypefromTagId(int piTagId);
        public delegate void GetTagAdderessandNameFromTagId(int piTagId, ref string pstrTagName, ref string pstrTagAdderess);
        public delegate DrawingObjects GetTagTypeForObjects(int piTagId);
        public delegate void ExportObjectsProgressBar(int piObjectCount, int piTotalObjects, string pstrScreenName);
        public delegate bool IsTagIDPresent(int piTagId);

        /// <summary>
        /// Passing this to an IComparer-based sort gives a descending, case-insensitive order.
        /// </summary>
        public class myDescendingClass : IComparer
        {
            int IComparer.Compare(object x, object y)
            {
                // Swapping x and y reverses the usual order. For x = "apple" and y = "Banana" it
                // compares "Banana" to "apple", which is positive, so "apple" sorts after
                // "Banana". Values that are not strings fall back to the default comparison.
                return new CaseInsensitiveComparer().Compare(y, x);
            }
        }
        #endregion

        #region ScreenSaverPasswordScreenAddObjects
        public void AddObjectsOn_ScreenSaverPswScreen(int iProductID)
        {
            // The off-screen Graphics covers the screen's own corners from the header, and every
            // object below is drawn into it.
            Graphics g = CommonConstants.CreateMemoryDC((int)Prizm3ScreenStructure._TopLeftX, (int)Prizm3ScreenStructure._TopLeftY, (int)Prizm3ScreenStructure._BottomRightX, (int)Prizm3ScreenStructure._BottomRightY);
            Rectangle rect;
            try
            {
                DataSet Objects = new DataSet();
                // Vertical products use a separate layout file; both names are relative, so they
                // resolve against the current working directory.
                if (CommonConstants._isProductVertical)
                {
                    Objects.ReadXml("FHWTScreenSaverV.xml");
                }
                else
                {
                    Objects.ReadXml("FHWTScreenSaver.xml");
                }
                // Each product ID maps to its own table. If that table is missing, Tables returns
                // null, Select throws, and the catch below logs it.
                string strData = GetTableNameFHWT(iProductID);
                DataTable dtable = Objects.Tables[strData];
                // Select with no filter returns every row of the table.
                DataRow[] dRowCollection = dtable.Select();
               
                foreach (DataRow dRow in dRowCollection)
                {
                    //Rectangle
                    rect = new Rectangle();
                    //Text
                    String strText = dRow["Text"].ToString();
                    // Any non-numeric value in these columns throws FormatException and skips the
                    // remaining rows. Objects already added from earlier rows stay in
                    // _screenShapes.
                    int iFont = System.Convert.ToInt32(dRow["Font"].ToString());
                    int iType = System.Convert.ToInt32(dRow["Type"].ToString());
                    int iFillColor = System.Convert.ToInt32(dRow["IndexFill"].ToString());
                    int iLineColor = System.Convert.ToInt32(dRow["Indexline"].ToString());
                    int iRightCornerX = System.Convert.ToInt32(dRow["SetBottomRtx"].ToString());
                    int iRightCornerY = System.Convert.ToInt32(dRow["SetBottomRty"].ToString());
                    int iLeftCornerX = System.Convert.ToInt32(dRow["SetTopLeftx"].ToString());
                    int iLeftCornerY = System.Convert.ToInt32(dRow["SetTopLefty"].ToString());
                    Point PointBottomRight = new System.Drawing.Point(iRightCornerX, iRightCornerY);
                    Point PointTopLeft = new System.Drawing.Point(iLeftCornerX, iLeftCornerY);
                    Byte bLengthForReg = System.Convert.ToByte(dRow["Length"].ToString());
                    UInt16 usScreenNumber = System.Convert.ToUInt16(dRow["ScreenNumber"].ToString());
                    string sTagAddress = dRow["TagAddress"].ToString();
                    // The row's tag address is resolved to a tag ID for every row, though only the
                    // register display and data-entry branches use it.
                    int idirTagId = ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, sTagAddress, (byte)TagsType.Register, (byte)DefaultTagsType.RW, 0)._TagTagID;
                    string HideData = dRow["HideData"].ToString();
                  
                    // The row's ObjectId is tested against each supported kind in separate ifs; a
                    // row that matches none adds nothing.
                    if ((int)DrawingObjects.RECTANGLE == System.Convert.ToInt32(dRow["ObjectId"].ToString()))
                    {
                        // Adding before configuring is fine because the list holds the same object
                        // that the following calls change.
                        _screenShapes.Add(rect);
                        ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = ClassList.DrawingObjects.RECTANGLE;
                        rect.SetBottomRight(PointBottomRight.X, PointBottomRight.Y);
                        rect.SetTopLeft(PointTopLeft.X, PointTopLeft.Y);
                        rect.SetColorValues(240, 0);
                        rect._shapeZLevel = _objZLevel;
                        rect.Draw(g);
                        rect.getDrawData();
                    }
                    // The row's Text, Font, Type and colour indexes become the text's properties.
                    if ((int)DrawingObjects.STATICTEXT == System.Convert.ToInt32(dRow["ObjectId"].ToString()))
                    {
                        TextWizard text = new TextWizard();
                        _screenShapes.Add(text);
                        text.SetTextProperties(strText, iFont, iType, iFillColor, iLineColor);
                        text.SetBottomRight(PointBottomRight.X, PointBottomRight.Y);
                        text.SetTopLeft(PointTopLeft.X, PointTopLeft.Y);
                        text._shapeZLevel = _objZLevel;
                        text.Draw(g);
                        text.getDrawData();
                    }
                    // The row's Text becomes the button label, set up as a momentary-off button
                    // with a centred label and gray fill.
                    if ((int)DrawingObjects.BITBUTTON == System.Convert.ToInt32(dRow["ObjectId"].ToString()))
                    {
                        BitWizard bButton = new BitWizard();
                        _screenShapes.Add(bButton);
                        ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = ClassList.DrawingObjects.BITBUTTON;
                        bButton.SetDefaultProperties();
                        bButton.ShapeName = "Bit Button";
                        bButton._shapeID = ClassList.DrawingObjects.BITBUTTON;
                        bButton.SetTaskForPWDScreen();
                        bButton.SetBottomRight(PointBottomRight.X, PointBottomRight.Y);
                        bButton.SetTopLeft(PointTopLeft.X, PointTopLeft.Y);
                        bButton.ButtonStyle = 0;
                        bButton.SetMenuScreenBitButtonValues(strText, (int)C_MenuButtonOptions.MOMENTARY_OFF);
                        bButton.SetFillColor(Color.Gray);
                        bButton.LblPosition = (int)C_BitButtonLabelPosition.Center;
                        bButton.LanguageIndex = 0;
                        bButton._shapeZLevel = _objZLevel;
                        bButton.Draw(g);
                        bButton.getDrawData();
                    }
                    if ((int)DrawingObjects.DISPLAYDATAREGISTERTEXT == System.Convert.ToInt32(dRow["ObjectId"].ToString()))
                    {
                        // The message shown is the fixed string passed here, not the row's Text
                        // column.
                        RegisterTextDisplayData regtxt = new RegisterTextDisplayData("Username/Password entered is incorrect");
                        _screenShapes.Add(regtxt);
                        ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = ClassList.DrawingObjects.DISPLAYDATAREGISTERTEXT;
                        regtxt.SetTotalSize();
                        regtxt.SetBottomRight(PointBottomRight.X, PointBottomRight.Y);
                        regtxt.SetTopLeft(PointTopLeft.X, PointTopLeft.Y);
                        regtxt._shapeZLevel = _objZLevel;
                        regtxt.ShapeFont = System.Convert.ToByte(iFont);
                        regtxt.ShapeIdirectAddressTagID = idirTagId;
                        regtxt.Draw(g);
                        regtxt.getDrawData();

                    }
                    // Builds an ASCII keypad entry field bound to the row's tag, with its length
                    // and target screen number taken from the row.
                    if ((int)DrawingObjects.DATAENTRYREGISTER == System.Convert.ToInt32(dRow["ObjectId"].ToString()))
                    {

                        RegisterDataEntry regDEM = new RegisterDataEntry();
                        _screenShapes.Add(regDEM);
                        // Marks the screen as holding a data-entry object.
                        this._screenIsDataEntryObjectPresent = true;
                        regDEM.ShapeBgColor = 97;
                        regDEM.ShapeBorder = 0;
                        regDEM.ShapeTextColor = Color.Black;
                        regDEM.DataType = (int)C_InputDataType.KEYPAD_ASCII;
                        regDEM.Keypad = true;
                        regDEM.ObjectNumber = 1;
                        regDEM.ScreenName = "Ascii Keypad";
                        regDEM.Length = bLengthForReg;
                        regDEM.ScreenNumber = usScreenNumber;
                        regDEM.ClearAsciiBuff = false;
                        // The pop-up screen number comes from the ASCII keypad type, so
                        // SetTasksForFactoryScreenObject below receives that keypad.
                        regDEM.PopUpScreenNumber = (int)InputDAEKeypadType.KEYPAD_ASCII;
                        regDEM._shapeID = ClassList.DrawingObjects.DATAENTRYREGISTER;
                        // Both the direct and the indirect address use the same tag ID resolved
                        // from the row.
                        regDEM.ShapeDirectAddressTagID = idirTagId;
                        regDEM.ShapeIdirectAddressTagID = idirTagId;
                        regDEM.ShapeFont = System.Convert.ToByte(iFont);
                        regDEM.SetBottomRight(PointBottomRight.X, PointBottomRight.Y);
                        regDEM.SetTopLeft(PointTopLeft.X, PointTopLeft.Y);
                        // Convert.ToBoolean accepts only "True" or "False" in any case; any other
                        // text, including an empty cell, throws FormatException and stops the
                        // loop.
                        regDEM.Hidedataflag = System.Convert.ToBoolean(HideData);
                        regDEM.SetTextColor(Color.Black);
                        // Reads PopUpScreenNumber, ScreenNumber and ObjectNumber, so it has to
                        // come after those are assigned above.
                        regDEM.SetTasksForFactoryScreenObject(regDEM.PopUpScreenNumber, regDEM.ScreenNumber, regDEM.ObjectNumber);
                        regDEM.SetTotalSize();
                        regDEM._shapeZLevel = _objZLevel;
                        regDEM.Draw(g);
                        regDEM.getDrawData();

                    }
                }
                Objects = null;
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so execution continues to the language
                // task below.
                ExceptionLogger.Operationslog(ex);
            }
            // This part runs even when the XML step failed, so the screen always gets its language
            // task.
            int iWriteValue = 1;
            // The count is assigned rather than incremented, so the header reports one BS task
            // whatever _screenBSTaskIDList held before.
            _screenPrizm3._ToalBSTasks = 1;
            // The language tag is resolved the same way as the row tags: a read-write register
            // default tag for the selected project.
            int iTagIDPLCLanguage= ProjectTagInformation.getTagInfoDefaultTag(CommonConstants.SelectedProjectID, CommonConstants.LanguageTagAddr, 
                (byte)TagsType.Register, (byte)DefaultTagsType.RW, 0)._TagTagID;
            // Adds a WriteValueToTag task that writes iWriteValue, which is 1, to the language
            // tag, and records the task ID returned by TaskManager in the screen's BS task list.
            _screenBSTaskIDList.Add(TaskManager.AddTask(TaskCode.WriteValueToTag, iTagIDPLCLanguage, Convert.ToByte(0), Convert.ToUInt32(iWriteValue)));
        }
        #endregion
    }
}
