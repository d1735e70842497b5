/*
 * Moves one screen between its in-memory form and the project's XML data. ReadScreenInfoXML fills
 * the screen header from a ScreenInfo row, gathers this screen's template numbers from the screen
 * header file and then reads its objects. UpdateScreenInfoXML and WriteScreenInfoXML put the
 * header and the template links back into the ScreenInfo and AssociatedScrnInfo tables.
 * WriteScreenObjectsXML, WriteScreenKeysXML and WriteScreenTasksXML each write one part of the
 * screen into a folder named by the screen number, below a folder named after the project file
 * without its extension. The bookmark byte travels in its own Bookmrk column where the table has
 * one, and otherwise in the last of the eleven reserved header bytes.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.Data;

namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// Returns false after logging if any step throws, and true otherwise. A missing column, a
        /// DBNull value or a value out of a field's range throws in Convert or the row indexer, so
        /// any one of these fails the whole read.
        /// </summary>
        public bool ReadScreenInfoXML(FileStream pFileStream, Int32 iScreenCount, short pProductID, bool pObjectToRead,
                                   DataRow drow, DataTable dsAssociatedScreen, DataTable pObjectTable,
                                   System.Data.DataSet screenTask, System.Data.DataSet ScreenKeyTask)
        {
            Prizm3ScreenHeader screenPrizm3 = new Prizm3ScreenHeader();
            Shape.EV3Shape ar_Object = new Shape.EV3Shape();
            FileInfo fi = new FileInfo(pFileStream.Name);
            // For a stream on D:\Work\Line.prj, fi.Extension is .prj, so strApplicationPath
            // becomes D:\Work\Line and the log folder is that path plus the XProjectData folder.
            string strApplicationPath = pFileStream.Name.Remove(pFileStream.Name.LastIndexOf(fi.Extension));
            string logfilepath = strApplicationPath + "\\" + CommonConstants.XProjectData + "\\";
            byte[] btArrScreenHeader, btArrObjHeader;
            byte[] buffer;
            try
            {
                btArrScreenHeader = new byte[Marshal.SizeOf(screenPrizm3)];

                btArrObjHeader = new byte[Marshal.SizeOf(ar_Object)];

                // The reserved block is eleven bytes, and its last byte, index 10, carries the
                // bookmark value set below.
                screenPrizm3._Reserved = new byte[11];
                
                // Each header field comes from its own named column, and the conversions are
                // range-checked. For example, 300 in a byte column throws OverflowException, and
                // control goes to the catch.
                screenPrizm3._ScreenBytes = Convert.ToInt32(drow["ScrnBytes"]);
                screenPrizm3.usScreenNumber = Convert.ToUInt16(drow["ScrnNo"]);
                screenPrizm3._Password = Convert.ToInt16(drow["Pwd"]);
                screenPrizm3._LBNoOfObjects = Convert.ToByte(drow["LBNoOfObj"]);
                screenPrizm3._HBNoOfObectAndScreenType = Convert.ToByte(drow["HBNoOfObjAndScrnType"]);
                screenPrizm3._TotalKeys = Convert.ToInt16(drow["TlKeys"]);
                screenPrizm3._ToalBSTasks = Convert.ToByte(drow["TlBSTsks"]);
                screenPrizm3._ScreenBgColorIndex = Convert.ToByte(drow["ScrnBgColorIndex"]);
                screenPrizm3._TotalWSTasks = Convert.ToInt16(drow["TlWSTsks"]);
                screenPrizm3._TotalAHTasks = Convert.ToInt16(drow["TlAHTsks"]);
                screenPrizm3._AllObjectSize = Convert.ToInt32(drow["AllObjSz"]);
                screenPrizm3._ScreenKeysSize = Convert.ToInt32(drow["ScrnKeysSz"]);
                screenPrizm3._BSTasksSize = Convert.ToInt16(drow["BSTsksSz"]);
                screenPrizm3._WSTasksSize = Convert.ToInt16(drow["WSTsksSz"]);
                screenPrizm3._AHTasksSize = Convert.ToInt16(drow["AHTsksSz"]);
                screenPrizm3._DataEntries = Convert.ToByte(drow["DEntries"]);
                screenPrizm3._FillerByte1 = Convert.ToByte(drow["FillerByte1"]);
                screenPrizm3._ScreenBlocksSize = Convert.ToInt16(drow["ScrnBlksSz"]);
                screenPrizm3._TotalAssociatedScreens = Convert.ToByte(drow["TlAssocScrns"]);
                screenPrizm3._FillerByte2 = Convert.ToByte(drow["FillerByte2"]);
                screenPrizm3._BasePopupType = Convert.ToByte(drow["BasePopupType"]);
                screenPrizm3._TopLeftX = Convert.ToInt16(drow["TLX"]);
                screenPrizm3._TopLeftY = Convert.ToInt16(drow["TLY"]);
                screenPrizm3._BottomRightX = Convert.ToInt16(drow["BRX"]);
                screenPrizm3._BottomRightY = Convert.ToInt16(drow["BRY"]);
                screenPrizm3._ScreenPrintColumns = Convert.ToUInt16(drow["ScrnPrntCols"]);
                screenPrizm3._CharactersToPrint = Convert.ToUInt16(drow["ChrsToPrnt"]);
                screenPrizm3._NoOfLocalFunctionKeys = Convert.ToUInt16(drow["NoOfLclFuncKeys"]);
                screenPrizm3._BytesForLocalFunctionKeys = Convert.ToUInt16(drow["BytesLclFuncKeys"]);
                screenPrizm3._ReservedOne = Convert.ToByte(drow["RsrvdOne"]);
                screenPrizm3._BytesForWaitForPLCData = Convert.ToByte(drow["BytesWaitFrPLCData"]);   

              
                
                // A table with a Bookmrk column gives the bookmark directly. Otherwise the Rsrvd
                // text is passed with the eleven-byte array to StringToByteArray, and the bookmark
                // is taken from the array's last byte.
                if (drow.Table.Columns.Contains("Bookmrk"))
                    _screenBookmarks = Convert.ToByte(drow["Bookmrk"]);
                else
                {
                    CommonConstants.StringToByteArray(drow["Rsrvd"].ToString(), screenPrizm3._Reserved);
                    _screenBookmarks = Convert.ToByte(screenPrizm3._Reserved[screenPrizm3._Reserved.Length - 1]);
                }
                // Storing the bookmark back into byte 10 keeps the reserved bytes and
                // _screenBookmarks equal in both branches.
                screenPrizm3._Reserved[screenPrizm3._Reserved.Length - 1] = _screenBookmarks;   

                ScreenName = drow["ScrnNm"].ToString();
                // _screenType copies the BasePopupType byte; PopupOffset treats the value 1 of
                // that byte as a popup screen.
                _screenType = Convert.ToByte(screenPrizm3._BasePopupType);

                // Tables without a ScrnDescp column leave ScreenDescription as it was.
                if (drow.Table.Columns.Contains("ScrnDescp"))
                    ScreenDescription = drow["ScrnDescp"].ToString();

                // An access level is read only when the product supports it, the project being
                // read is at version 84 or later and the row has the column. In every other case
                // _accessLevelScreen keeps its current value.
                if (CommonConstants.IsAccessLvlsupported(pProductID))
                {
                    if (CommonConstants.ProjectReadVersion >= 84)
                    {
                        if (drow.Table.Columns.Contains("AccessLevel"))
                            _accessLevelScreen = Convert.ToByte(drow["AccessLevel"]);

                    }
                }

                // The object count spans 14 bits: the low byte plus the low six bits of the high
                // byte times 256, with the top two bits of the high byte left out. Example: a low
                // byte of 10 and a high byte of 0x41 give 10 + (0x41 & 63) * 256 = 266.
                _screenTotalObjects = Convert.ToUInt16(screenPrizm3._LBNoOfObjects + (screenPrizm3._HBNoOfObectAndScreenType & 63) * 256);

                // On products flagged IsColorReverse, the background index is passed through
                // ReverseByte before the two-colour check and SetTransparentProperty see it.
                if (CommonConstants.ProductDataInfo.IsColorReverse)
                {
                    screenPrizm3._ScreenBgColorIndex = CommonConstants.ReverseByte(screenPrizm3._ScreenBgColorIndex);
                }

                // With a two-entry colour array, only index 100 is remapped, to 1; any other index
                // passes through unchanged.
                if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2)
                {
                    if (screenPrizm3._ScreenBgColorIndex == 100)
                        screenPrizm3._ScreenBgColorIndex = 1;
                }

                // The screen takes a new default object header and the filled screen header before
                // the template numbers and objects are read below.
                _screenObject = ar_Object;
                _screenPrizm3 = screenPrizm3;

                // Template numbers are looked up only when the header counts at least one
                // associated screen.
                if (screenPrizm3._TotalAssociatedScreens > 0)
                    ReadAssociatedScreenNumbersXML(pFileStream, dsAssociatedScreen, Convert.ToInt32(screenPrizm3._TotalAssociatedScreens));

                // The block list is only allocated, zero-filled, at the header's size. A size of
                // zero or below leaves the field as it was.
                if (screenPrizm3._ScreenBlocksSize > 0)
                {
                    _screenBlockList = new byte[screenPrizm3._ScreenBlocksSize];
                }

                // _screenTotalObjects, derived above from the two count bytes, is the number of
                // objects handed to the object reader.
                ReadScreenObjectsXML(pFileStream, _screenTotalObjects, pProductID, pObjectTable, screenTask, ScreenKeyTask);
                // SetTransparentProperty gets the background index after the reversal and the
                // two-colour mapping have been applied.
                SetTransparentProperty(screenPrizm3._ScreenBgColorIndex);

                btArrScreenHeader = null;

                btArrObjHeader = null;

                // Only a read that gets this far without an exception marks the screen dirty.
                DirtyFlag = true;
            }
            catch (Exception e)
            {
                // ScreenName is current if the failure came after the name was read. Earlier
                // failures log whatever name the screen held before.
                ExceptionLogger.Readlog(e, "Error occured for Screen " + this.ScreenName + "(" + ScreenNumber + ")", "Screen object Information read", logfilepath);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Edits the existing ScreenInfo row for this screen in place. When no row has this screen
        /// number, nothing in the dataset changes and AcceptChanges is not called.
        /// </summary>
        public void UpdateScreenInfoXML(FileStream newFileStream, short pProductID, DataSet screenHeaders)
        {
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            // The bookmark is copied into the last reserved byte first, the same place
            // ReadScreenInfoXML keeps it.
            _screenPrizm3._Reserved[_screenPrizm3._Reserved.Length - 1] = _screenBookmarks;
            DataTable ScreenHeaderTable = screenHeaders.Tables["ScreenInfo"];
            // The filter compares ScrnNo as text; for screen 7 it reads ScrnNo='7', and only the
            // first matching row is edited.
            DataRow[] Screendrow = ScreenHeaderTable.Select("ScrnNo='" + this.ScreenNumber + "'");
            if (Screendrow.Length > 0)
            {
                // Every header column is overwritten from Prizm3ScreenStructure, so the row ends
                // holding the in-memory header.
                Screendrow[0]["ScrnBytes"] = this.Prizm3ScreenStructure._ScreenBytes;
                Screendrow[0]["ScrnNo"] = this.Prizm3ScreenStructure.usScreenNumber;
                Screendrow[0]["Pwd"] = this.Prizm3ScreenStructure._Password;
                Screendrow[0]["LBNoOfObj"] = this.Prizm3ScreenStructure._LBNoOfObjects;
                Screendrow[0]["HBNoOfObjAndScrnType"] = this.Prizm3ScreenStructure._HBNoOfObectAndScreenType;
                Screendrow[0]["TlKeys"] = this.Prizm3ScreenStructure._TotalKeys;
                Screendrow[0]["TlBSTsks"] = this.Prizm3ScreenStructure._ToalBSTasks;
                Screendrow[0]["ScrnBgColorIndex"] = this.Prizm3ScreenStructure._ScreenBgColorIndex;
                Screendrow[0]["TlWSTsks"] = this.Prizm3ScreenStructure._TotalWSTasks;
                Screendrow[0]["TlAHTsks"] = this.Prizm3ScreenStructure._TotalAHTasks;
                Screendrow[0]["AllObjSz"] = this.Prizm3ScreenStructure._AllObjectSize;
                Screendrow[0]["ScrnKeysSz"] = this.Prizm3ScreenStructure._ScreenKeysSize;
                Screendrow[0]["BSTsksSz"] = this.Prizm3ScreenStructure._BSTasksSize;
                Screendrow[0]["WSTsksSz"] = this.Prizm3ScreenStructure._WSTasksSize;
                Screendrow[0]["AHTsksSz"] = this.Prizm3ScreenStructure._AHTasksSize;
                Screendrow[0]["DEntries"] = this.Prizm3ScreenStructure._DataEntries;
                Screendrow[0]["FillerByte1"] = this.Prizm3ScreenStructure._FillerByte1;
                Screendrow[0]["ScrnBlksSz"] = this.Prizm3ScreenStructure._ScreenBlocksSize;
                Screendrow[0]["TlAssocScrns"] = this.Prizm3ScreenStructure._TotalAssociatedScreens;
                Screendrow[0]["FillerByte2"] = this.Prizm3ScreenStructure._FillerByte2;
                Screendrow[0]["BasePopupType"] = this.Prizm3ScreenStructure._BasePopupType;
                Screendrow[0]["TLX"] = this.Prizm3ScreenStructure._TopLeftX;
                Screendrow[0]["TLY"] = this.Prizm3ScreenStructure._TopLeftY;
                Screendrow[0]["BRX"] = this.Prizm3ScreenStructure._BottomRightX;
                Screendrow[0]["BRY"] = this.Prizm3ScreenStructure._BottomRightY;
                Screendrow[0]["ScrnPrntCols"] = this.Prizm3ScreenStructure._ScreenPrintColumns;
                Screendrow[0]["ChrsToPrnt"] = this.Prizm3ScreenStructure._CharactersToPrint;
                Screendrow[0]["NoOfLclFuncKeys"] = this.Prizm3ScreenStructure._NoOfLocalFunctionKeys;
                Screendrow[0]["BytesLclFuncKeys"] = this.Prizm3ScreenStructure._BytesForLocalFunctionKeys;
                Screendrow[0]["RsrvdOne"] = this.Prizm3ScreenStructure._ReservedOne;
                Screendrow[0]["BytesWaitFrPLCData"] = this.Prizm3ScreenStructure._BytesForWaitForPLCData;
                // The reserved bytes are stored as an ASCII string. ReadScreenInfoXML turns this
                // form back into bytes with StringToByteArray when a table has no Bookmrk column.
                Screendrow[0]["Rsrvd"] = asciiEncoding.GetString(this.Prizm3ScreenStructure._Reserved);
                // Bookmrk is written only when the table has that column.
                if (ScreenHeaderTable.Columns.Contains("Bookmrk"))
                    Screendrow[0]["Bookmrk"] = this._screenBookmarks;
                // The access level is written only when the product supports it and the table has
                // the column.
                if (CommonConstants.IsAccessLvlsupported(pProductID) && ScreenHeaderTable.Columns.Contains("AccessLevel"))
                    Screendrow[0]["AccessLevel"] = this._accessLevelScreen;
                Screendrow[0]["ScrnNm"] = this.ScreenName;
                Screendrow[0]["ScrnDescp"] = this.ScreenDescription;

                // Template links are rebuilt only when the header counts at least one associated
                // screen. Every AssociatedScrnInfo row with this base screen is removed first,
                // then one row is added per number in _screenArrAssScreenNo, so the table ends
                // holding just the in-memory list for this screen.
                if (this.Prizm3ScreenStructure._TotalAssociatedScreens > 0)
                {
                    DataTable assoctable = screenHeaders.Tables["AssociatedScrnInfo"];
                    DataRow[] drs = screenHeaders.Tables["AssociatedScrnInfo"].Select("BaseScrnNo='" + this.ScreenNumber + "'");
                    foreach (DataRow dr in drs)
                        screenHeaders.Tables["AssociatedScrnInfo"].Rows.Remove(dr);

                    for (int i = 0; i < _screenArrAssScreenNo.Count; i++)
                    {
                        DataRow dRow = assoctable.NewRow();
                        dRow["BaseScrnNo"] = this.ScreenNumber;
                        dRow["TemplateScrnNo"] = _screenArrAssScreenNo[i];
                        screenHeaders.Tables["AssociatedScrnInfo"].Rows.Add(dRow);
                    }
                }           
                // AcceptChanges commits the edits, so the rows are no longer marked as modified,
                // added or deleted.
                screenHeaders.AcceptChanges();
            }
        }

        /// <summary>
        /// Adds a new ScreenInfo row for this screen instead of looking one up, and appends its
        /// template links without removing any. UpdateScreenInfoXML is the method that edits an
        /// existing row and replaces the links.
        /// </summary>
        public void WriteScreenInfoXML(FileStream newFileStream, short pProductID, DataSet screenHeaders)
        {
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            DataTable ScreenHeaderTable = screenHeaders.Tables["ScreenInfo"];
            DataRow ScreenHeaderRow = ScreenHeaderTable.NewRow();
            // The header columns are filled in the same order and from the same fields as in
            // UpdateScreenInfoXML.
            ScreenHeaderRow["ScrnBytes"] = this.Prizm3ScreenStructure._ScreenBytes;
            ScreenHeaderRow["ScrnNo"] = this.Prizm3ScreenStructure.usScreenNumber;
            ScreenHeaderRow["Pwd"] = this.Prizm3ScreenStructure._Password;
            ScreenHeaderRow["LBNoOfObj"] = this.Prizm3ScreenStructure._LBNoOfObjects;
            ScreenHeaderRow["HBNoOfObjAndScrnType"] = this.Prizm3ScreenStructure._HBNoOfObectAndScreenType;
            ScreenHeaderRow["TlKeys"] = this.Prizm3ScreenStructure._TotalKeys;
            ScreenHeaderRow["TlBSTsks"] = this.Prizm3ScreenStructure._ToalBSTasks;
            ScreenHeaderRow["ScrnBgColorIndex"] = this.Prizm3ScreenStructure._ScreenBgColorIndex;
            ScreenHeaderRow["TlWSTsks"] = this.Prizm3ScreenStructure._TotalWSTasks;
            ScreenHeaderRow["TlAHTsks"] = this.Prizm3ScreenStructure._TotalAHTasks;
            ScreenHeaderRow["AllObjSz"] = this.Prizm3ScreenStructure._AllObjectSize;
            ScreenHeaderRow["ScrnKeysSz"] = this.Prizm3ScreenStructure._ScreenKeysSize;
            ScreenHeaderRow["BSTsksSz"] = this.Prizm3ScreenStructure._BSTasksSize;
            ScreenHeaderRow["WSTsksSz"] = this.Prizm3ScreenStructure._WSTasksSize;
            ScreenHeaderRow["AHTsksSz"] = this.Prizm3ScreenStructure._AHTasksSize;
            ScreenHeaderRow["DEntries"] = this.Prizm3ScreenStructure._DataEntries;
            ScreenHeaderRow["FillerByte1"] = this.Prizm3ScreenStructure._FillerByte1;
            ScreenHeaderRow["ScrnBlksSz"] = this.Prizm3ScreenStructure._ScreenBlocksSize;
            ScreenHeaderRow["TlAssocScrns"] = this.Prizm3ScreenStructure._TotalAssociatedScreens;
            ScreenHeaderRow["FillerByte2"] = this.Prizm3ScreenStructure._FillerByte2;
            ScreenHeaderRow["BasePopupType"] = this.Prizm3ScreenStructure._BasePopupType;
            ScreenHeaderRow["TLX"] = this.Prizm3ScreenStructure._TopLeftX;
            ScreenHeaderRow["TLY"] = this.Prizm3ScreenStructure._TopLeftY;
            ScreenHeaderRow["BRX"] = this.Prizm3ScreenStructure._BottomRightX;
            ScreenHeaderRow["BRY"] = this.Prizm3ScreenStructure._BottomRightY;
            ScreenHeaderRow["ScrnPrntCols"] = this.Prizm3ScreenStructure._ScreenPrintColumns;
            ScreenHeaderRow["ChrsToPrnt"] = this.Prizm3ScreenStructure._CharactersToPrint;
            ScreenHeaderRow["NoOfLclFuncKeys"] = this.Prizm3ScreenStructure._NoOfLocalFunctionKeys;
            ScreenHeaderRow["BytesLclFuncKeys"] = this.Prizm3ScreenStructure._BytesForLocalFunctionKeys;
            ScreenHeaderRow["RsrvdOne"] = this.Prizm3ScreenStructure._ReservedOne;
            ScreenHeaderRow["BytesWaitFrPLCData"] = this.Prizm3ScreenStructure._BytesForWaitForPLCData;
            // Rsrvd is left empty while Bookmrk is set, so a later read takes the bookmark from
            // the Bookmrk column. This assignment needs the table to have that column, or the
            // indexer throws.
            ScreenHeaderRow["Rsrvd"] = "";
            ScreenHeaderRow["Bookmrk"] = this._screenBookmarks;
            ScreenHeaderRow["ScrnNm"] = this.ScreenName;
            ScreenHeaderRow["ScrnDescp"] = this.ScreenDescription;

            // The access level is set only for products that support it, and then the table must
            // have an AccessLevel column.
            if (CommonConstants.IsAccessLvlsupported(pProductID))
            {
                ScreenHeaderRow["AccessLevel"] = this._accessLevelScreen;
            }

            // The row is added before the template links, and all changes are committed together
            // at the end.
            screenHeaders.Tables["ScreenInfo"].Rows.Add(ScreenHeaderRow);

            // One AssociatedScrnInfo row is appended per template number, only when the header
            // counts at least one associated screen.
            if (this.Prizm3ScreenStructure._TotalAssociatedScreens > 0)
            {
                DataTable assoctable = screenHeaders.Tables["AssociatedScrnInfo"];

                for (int i = 0; i < _screenArrAssScreenNo.Count; i++)
                {
                    DataRow dRow = assoctable.NewRow();
                    dRow["BaseScrnNo"] = this.ScreenNumber;
                    dRow["TemplateScrnNo"] = _screenArrAssScreenNo[i];
                    screenHeaders.Tables["AssociatedScrnInfo"].Rows.Add(dRow);
                }
            }           
            screenHeaders.AcceptChanges();
        }

        /// <summary>
        /// The popup's top-left corner, which ReadScreenObjectsXML takes off an object it reads back
        /// (in whole grid cells on a fixed-grid unit) at or right of and below that corner: such an
        /// object is written where it is on the unit, as WriteScreenObjects writes it; other objects
        /// and screens are written as held.
        /// </summary>
        private System.Drawing.Point PopupOffset(Shape pShape)
        {
            // The corner comes from the header's top-left, and the shape positions compared with
            // it are held relative to that corner.
            System.Drawing.Point ptPopup = new System.Drawing.Point(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY);
            // Positions are snapped to whole cells only on a fixed-grid product that is not saving
            // for simulation. Otherwise the cell is one unit and nothing is snapped.
            bool blCells = CommonConstants.IsFixedGridSizeProduct(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.blSaveForSimulation;
            int iCellX = blCells ? CommonConstants.FixedGridWidth : 1, iCellY = blCells ? CommonConstants.FixedGridHeight : 1;
            // Object types 1 to 6 add their TempBorderDiff to the snapped position, and all other
            // types add nothing.
            int border = pShape.ev3ScreenObject._ObjectType >= 1 && pShape.ev3ScreenObject._ObjectType <= 6 ? pShape.TempBorderDiff : 0;
            // No offset is given for a screen whose BasePopupType is not 1, for text wizard
            // shapes, for object types 65 and 66, or for an object whose snapped absolute position
            // plus border lies left of or above the corner. Example on the X side: with a corner X
            // of 100, cells 8 wide and no border, a ShapeTL.X of 4 gives 104 / 8 * 8 = 104 and
            // passes. A ShapeTL.X of -3 gives 97 / 8 * 8 = 96 and gets no offset.
            if (Prizm3ScreenStructure._BasePopupType != 1 || pShape._shapeID == DrawingObjects.TEXTWIZARD || pShape.ev3ScreenObject._ObjectType == 65
                || pShape.ev3ScreenObject._ObjectType == 66 || (pShape.ShapeTL.X + ptPopup.X) / iCellX * iCellX + border < ptPopup.X
                || (pShape.ShapeTL.Y + ptPopup.Y) / iCellY * iCellY + border < ptPopup.Y)
                return System.Drawing.Point.Empty;
            // A corner at (0, 0) returns a point equal to Point.Empty, which callers treat as no
            // offset, the same result as moving by zero.
            return ptPopup;
        }

        /// <summary>
        /// Rewrites the screen's folder and the ObjectHeader table from _screenShapes. Each written
        /// object gets one header row and its own files, and group members are written one by one.
        /// The header file, the object tasks and the removal of two .obj files follow.
        /// </summary>
        public void WriteScreenObjectsXML(FileStream newFileStream, short pProductID, DataSet screenObjHeader, DataSet screenObjectTask)
        {
            FileInfo fi = new FileInfo(newFileStream.Name);
            string strApplicationPath = newFileStream.Name.Remove(newFileStream.Name.LastIndexOf(fi.Extension));

            // For screen 7 this is the folder named after the project file, then XProjectData,
            // then Screens\7.
            string singlescreenpath = strApplicationPath + "\\" + CommonConstants.XProjectData + "\\Screens\\" + this.Prizm3ScreenStructure.usScreenNumber;

            // Emptying ObjectHeader first means the header file written at the end holds only the
            // rows added in this call.
            DataTable ObjectTableschema = screenObjHeader.Tables["ObjectHeader"];
            DataRow[] objdrow = ObjectTableschema.Select();
            if (ObjectTableschema.Rows.Count > 0)
                ObjectTableschema.Rows.Clear();

            // An existing folder is emptied except for the two exception log files, and its
            // subfolders are deleted with their contents. Any failure ends the cleanup silently
            // and leaves the rest in place.
            if (Directory.Exists(singlescreenpath))
            {
                String[] Files = Directory.GetFiles(singlescreenpath);
                String[] Directories = Directory.GetDirectories(singlescreenpath);
                try
                {
                    foreach (String ab in Files)
                        if (ab != singlescreenpath + "\\" + "WExcp.fpe" && ab != singlescreenpath + "\\" + "RExcp.fpe") // DE3499 - Excluding the excpetion log files
                            File.Delete(ab);
                    foreach (String dc in Directories)
                        Directory.Delete(dc, true);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // A screen written for the first time gets its folder created here.
                Directory.CreateDirectory(singlescreenpath);
            }

            // The rows take the chain numbers the screen reader groups by, as the binary writers give them.
            AssignChainNumbers();
            for (int ix = 0; ix < _screenShapes.Count; ix++)
            {
                // A polygon or polyline group is written as its polygon or polyline, as
                // WriteScreenObjects writes it: it is broken back into that object first.
                if (((Shape)_screenShapes[ix])._shapeID == DrawingObjects.GROUP && (((Group)_screenShapes[ix]).IsPolyGonGroup || ((Group)_screenShapes[ix]).IsPolyLineGroup))
                {
                    // The selection is reset to this index alone and IsTempGroup is cleared before
                    // BreakGroup runs. SetTotalSize is then called on whatever shape sits at ix
                    // after the break.
                    _screenSelectedShapes.Clear();
                    _screenSelectedShapes.Add(ix);
                    ((Group)_screenShapes[ix]).IsTempGroup = false;
                    this.BreakGroup();
                    ((Shape)_screenShapes[ix]).SetTotalSize();
                }

                // Groups left at this point are not written as a whole: each member gets its own
                // header row and its own files.
                if (((Shape)_screenShapes[ix])._shapeID == DrawingObjects.GROUP)
                {
                    for (int j = 0; j < ((Group)_screenShapes[ix]).ShapesInGroup.Count; j++)
                    {
                        try
                        {

                            // Each member gets its own popup check. It is shifted only for the
                            // write and moved back below.
                            System.Drawing.Point ptPopup = PopupOffset(((Group)_screenShapes[ix]).ShapesInGroup[j]);
                            if (!ptPopup.IsEmpty)
                                ((Group)_screenShapes[ix]).ShapesInGroup[j].MoveBy(ptPopup.X, ptPopup.Y);
                            // On a fixed-grid product that is not saving for simulation,
                            // coordinates are switched to write form here. They are switched back
                            // to read form after the row is committed.
                            if (CommonConstants.IsFixedGridSizeProduct(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.blSaveForSimulation)
                                ((Group)_screenShapes[ix]).ShapesInGroup[j].SetWriteKeyPadCoordinate();

                            // Products that support two colours adjust picture object coordinates
                            // before the header values are taken.
                            if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                                ((Group)_screenShapes[ix]).ShapesInGroup[j].AdjustObjectCoordinatesForPictureObject_Write();

                            Shape.EV3Shape sobj = new Shape.EV3Shape();

                            // sobj is taken while the member still has the popup shift and the
                            // write-form coordinates applied.
                            sobj = ((Group)_screenShapes[ix]).ShapesInGroup[j].ev3ScreenObject;               
                            // Moving back by the same amount returns the held shape to its
                            // screen-relative position.
                            if (!ptPopup.IsEmpty)
                                ((Group)_screenShapes[ix]).ShapesInGroup[j].MoveBy(-ptPopup.X, -ptPopup.Y);

                            DataRow objRow = ObjectTableschema.NewRow();

                            objRow["ScrnObjSz"] = sobj._ScreenObjectSize;
                            objRow["ObjType"]   = sobj._ObjectType;
                            objRow["AdjByte"]   = sobj._AdjustingByte;
                            objRow["TLX"]       = sobj._TopLeftX;
                            objRow["TLY"]       = sobj._TopLeftY;
                            objRow["BRX"]       = sobj._BottomRightX;
                            objRow["BRY"]       = sobj._BottomRightY;
                            objRow["ObjNo"]     = sobj._ObjectNumber;
                            objRow["NoOfChainedObj"] = sobj._NumberOfAnotherChainedObject;
                            objRow["Thickness"] = sobj._Thickness;
                            objRow["BGClr"]     = sobj._BGColor;
                            objRow["FGClr"]     = sobj._FGColor;
                            objRow["FlshScrollSpd"] = sobj._FlashScrollSpeed;
                            objRow["ZLvl"]      = sobj._ZLevel;
                            objRow["Brdr"]      = sobj._Border;
                            objRow["Animation"] = sobj._Animation;
                            objRow["ColrAnimation"] = sobj._ColorAnimation;
                            // ObjID is stored as text.
                            objRow["ObjID"]     = System.Convert.ToString(((Group)_screenShapes[ix]).ShapesInGroup[j].ObjectID);
                            
                            ((Group)_screenShapes[ix]).ShapesInGroup[j].WriteXML(newFileStream, singlescreenpath);
                            screenObjHeader.Tables["ObjectHeader"].Rows.Add(objRow);
                            screenObjHeader.AcceptChanges();

                            if (CommonConstants.IsFixedGridSizeProduct(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.blSaveForSimulation)
                                ((Group)_screenShapes[ix]).ShapesInGroup[j].SetReadKeyPadCoordinate();
                        }
                        catch (Exception e)
                        {
                            // A failing member is logged to the screen folder and the loop goes on
                            // with the next one. If the failure comes before Rows.Add, the header
                            // file has no row for that member.
                            string strLogString = "Error occured for object " + ((Group)_screenShapes[ix]).ShapesInGroup[j]._shapeID + "in group at Screen: " + this.ScreenName + "(" + this.ScreenNumber + ")";
                            ExceptionLogger.log(e, strLogString, CoreConstStrings.ExWrScrnObjGrpHdr, singlescreenpath + "\\");
                        }
                    }
                }
                else
                {

                    try
                    {
                        // A single shape follows the same steps as a group member: shift,
                        // coordinate switch, header capture, shift back, write, then switch back.
                        System.Drawing.Point ptPopup = PopupOffset((Shape)_screenShapes[ix]);
                        if (!ptPopup.IsEmpty)
                            ((Shape)_screenShapes[ix]).MoveBy(ptPopup.X, ptPopup.Y);
                        if (CommonConstants.IsFixedGridSizeProduct(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.blSaveForSimulation)
                            ((Shape)_screenShapes[ix]).SetWriteKeyPadCoordinate();

                        if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                            ((Shape)_screenShapes[ix]).AdjustObjectCoordinatesForPictureObject_Write();

                        Shape.EV3Shape sobj = new Shape.EV3Shape();
                        sobj = ((Shape)_screenShapes[ix]).ev3ScreenObject;
                        if (!ptPopup.IsEmpty)
                            ((Shape)_screenShapes[ix]).MoveBy(-ptPopup.X, -ptPopup.Y);
                       
                        string strScreenDirecPath = singlescreenpath;
                        DataRow objRow = ObjectTableschema.NewRow();

                        objRow["ScrnObjSz"] = sobj._ScreenObjectSize;
                        objRow["ObjType"]   = sobj._ObjectType;
                        objRow["AdjByte"]   = sobj._AdjustingByte;
                        objRow["TLX"]       = sobj._TopLeftX;
                        objRow["TLY"]       = sobj._TopLeftY;
                        objRow["BRX"]       = sobj._BottomRightX;
                        objRow["BRY"]       = sobj._BottomRightY;
                        objRow["ObjNo"]     = sobj._ObjectNumber;
                        objRow["NoOfChainedObj"] = sobj._NumberOfAnotherChainedObject;
                        objRow["Thickness"] = sobj._Thickness;
                        objRow["BGClr"]     = sobj._BGColor;
                        objRow["FGClr"]     = sobj._FGColor;
                        objRow["FlshScrollSpd"] = sobj._FlashScrollSpeed;
                        objRow["ZLvl"]      = sobj._ZLevel;
                        objRow["Brdr"]      = sobj._Border;
                        objRow["Animation"] = sobj._Animation;
                        objRow["ColrAnimation"] = sobj._ColorAnimation;
                        objRow["ObjID"]     = System.Convert.ToString(((Shape)_screenShapes[ix]).ObjectID);
                        
                        ((Shape)_screenShapes[ix]).WriteXML(newFileStream, strScreenDirecPath);
                        screenObjHeader.Tables["ObjectHeader"].Rows.Add(objRow);
                        screenObjHeader.AcceptChanges();

                        if (CommonConstants.IsFixedGridSizeProduct(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.blSaveForSimulation)
                            ((Shape)_screenShapes[ix]).SetReadKeyPadCoordinate();
                    }
                    catch (Exception e)
                    {
                        // The failure is logged under the save header, and the loop continues with
                        // the next shape.
                        string strLogString = "Error occured for object " + ((Shape)_screenShapes[ix])._shapeID + " at Screen: " + this.ScreenName + "(" + this.ScreenNumber + ")";
                        ExceptionLogger.log(e, strLogString, CoreConstStrings.ExWrScrnSaveHdr, singlescreenpath + "\\");
                    }
                }
            }

            // The whole screenObjHeader dataset is saved once, after every shape has been tried.
            string strObjectHeaderPath = singlescreenpath + "\\" + CommonConstants.objectHeader;
            screenObjHeader.WriteXml(strObjectHeaderPath);

            // Object tasks are written only for products that are not keypad-only.
            if ((!CommonConstants.IsProductSupportsKeypadOnly(pProductID)))
                WriteObjectTasksXML(newFileStream, screenObjectTask);
            // These two .obj files sit under CommonConstants.ApplicationPath, not under the folder
            // derived from the stream. They are named from screenobjfilename and the screen
            // number, so for screen 7 the names end in 7.obj and 7temp.obj.
            string screenjpegpath = CommonConstants.ApplicationPath + "\\" + CommonConstants.XProjectData + "\\Screens\\" + screenobjfilename + this.ScreenNumber + ".obj";
            if (File.Exists(screenjpegpath) == true)
                File.Delete(screenjpegpath);

            screenjpegpath = CommonConstants.ApplicationPath + "\\" + CommonConstants.XProjectData + "\\Screens\\" + screenobjfilename + this.ScreenNumber + "temp.obj";
            if (File.Exists(screenjpegpath) == true)
                File.Delete(screenjpegpath);
        }

        /// <summary>
        /// Writes the screen's keys into TableName and saves the whole screenKeysTask dataset to
        /// the keys file in the screen folder. With no keys, nothing is cleared or written.
        /// </summary>
        public void WriteScreenKeysXML(FileStream newFileStream, DataSet screenKeysTask, string TableName)
        {
            FileInfo fi = new FileInfo(newFileStream.Name);
            string strApplicationPath = newFileStream.Name.Remove(newFileStream.Name.LastIndexOf(fi.Extension));

            // strScreenDirecPath holds the keys file path itself: the screen folder plus
            // KeysXMLFile.
            string strScreenDirecPath = strApplicationPath + "\\" + CommonConstants.XProjectData + "\\Screens\\" + this.Prizm3ScreenStructure.usScreenNumber + "\\" + CommonConstants.KeysXMLFile;
            String strSKStructure = "";

            if (this._screenScreenKeys.Count > 0)
            {

                DataTable SKeyTable = screenKeysTask.Tables[TableName];
                // Clearing the table first leaves only this screen's current keys in it.
                SKeyTable.Rows.Clear();

                for (int i = 0; i < this._screenScreenKeys.Count; i++)
                {
                    // Each key gets a fresh row from the table and fills it in WriteKeysXML, which
                    // also receives the dataset and the table name. This method never adds the row
                    // itself.
                    DataRow SKRow = SKeyTable.NewRow();

                    try
                    {
                        this._screenScreenKeys[i].WriteKeysXML(newFileStream, screenKeysTask, SKRow, TableName, strScreenDirecPath);
                    }
                    catch (Exception e)
                    {
                        // The log names the key by its zero-based index, so the first key appears
                        // as F0.
                        string strLogString = "Error occured for Screen key F" + i.ToString() + " at Screen: " + this.ScreenName + "(" + this.ScreenNumber + ")";
                        ExceptionLogger.log(e, strLogString, CoreConstStrings.ExWrScrnKyTskHdr, strScreenDirecPath + "\\");
                    }
                }
                // The dataset is saved even when some keys failed; the failed keys appear only in
                // the log.
                screenKeysTask.WriteXml(strScreenDirecPath);
            }
        }

        /// <summary>
        /// Writes the BS, WS and AH task lists into tables of those names and saves the dataset to
        /// the task file in the screen folder. A kind is handled only when its header count is
        /// above zero, and a failure in one kind is logged without stopping the others.
        /// </summary>
        public void WriteScreenTasksXML(FileStream objFileStream, System.Data.DataSet screenTask)
        {
            FileInfo fi = new FileInfo(objFileStream.Name);
            string strApplicationPath = objFileStream.Name.Remove(objFileStream.Name.LastIndexOf(fi.Extension));

            string strScreenDirecPath = strApplicationPath + "\\" + CommonConstants.XProjectData + "\\Screens\\" + this.Prizm3ScreenStructure.usScreenNumber;

            string strTaskPath = strScreenDirecPath + "\\" + CommonConstants.TaskXMLFile;
            string strTableName = "";
            // The table for a kind is cleared before TaskManager fills it from that kind's ID
            // list. A kind whose count is zero keeps its table as it stands.
            if (_screenPrizm3._ToalBSTasks > 0)
            {
                try
                {
                    strTableName = "BS";

                    screenTask.Tables[strTableName].Rows.Clear();
                    TaskManager.WriteTaskXML(objFileStream, screenTask, _screenBSTaskIDList, strTableName, strTaskPath);
                }
                catch (Exception e)
                {
                    string strLogString = "Error occured for BS task at Screen: " + this.ScreenName + "(" + this.ScreenNumber + ")";
                    ExceptionLogger.log(e, strLogString, CoreConstStrings.ExWrScrnBSTskHdr, strScreenDirecPath + "\\");
                }
            }

            // WS tasks follow the same clear-then-write steps, using the WS table and
            // _screenWSTaskIDList.
            if (_screenPrizm3._TotalWSTasks > 0)
            {
                try
                {
                    strTableName = "WS";

                    screenTask.Tables[strTableName].Rows.Clear();
                    TaskManager.WriteTaskXML(objFileStream, screenTask, _screenWSTaskIDList, strTableName, strTaskPath);
                }
                catch (Exception e)
                {
                    string strLogString = "Error occured for WS task at Screen: " + this.ScreenName + "(" + this.ScreenNumber + ")";
                    ExceptionLogger.log(e, strLogString, CoreConstStrings.ExWrScrnWSTskHdr, strScreenDirecPath + "\\");
                }
            }

            // AH tasks follow the same clear-then-write steps, using the AH table and
            // _screenAHTaskIDList.
            if (_screenPrizm3._TotalAHTasks > 0)
            {
                try
                {
                    strTableName = "AH";

                    screenTask.Tables[strTableName].Rows.Clear();
                    TaskManager.WriteTaskXML(objFileStream, screenTask, _screenAHTaskIDList, strTableName, strTaskPath);
                }
                catch (Exception e)
                {
                    string strLogString = "Error occured for AH task at Screen: " + this.ScreenName + "(" + this.ScreenNumber + ")";
                    ExceptionLogger.log(e, strLogString, CoreConstStrings.ExWrScrnAHTskHdr, strScreenDirecPath + "\\");
                }
            }

            // The file is saved when any of the three counts is above zero. With all three at
            // zero, no task file is written here.
            if (_screenPrizm3._ToalBSTasks > 0 || _screenPrizm3._TotalWSTasks > 0 || _screenPrizm3._TotalAHTasks > 0)
                screenTask.WriteXml(strTaskPath);
        }
       
        /// <summary>
        /// Loads this screen's template numbers from the screen header file in the project data
        /// folder, reading AssociatedScrnInfo from that file on every call.
        /// </summary>
        private void ReadAssociatedScreenNumbersXML(FileStream pFileStream, DataTable dsAssociatedScreen, int piAssScreenCount)
        {
            byte[] nArrAssSc = new byte[Marshal.SizeOf(typeof(ushort))];
            FileInfo fi = new FileInfo(pFileStream.Name);
            string strApplicationPath = pFileStream.Name.Remove(pFileStream.Name.LastIndexOf(fi.Extension));
            string strMainHeaderPath = strApplicationPath + "\\" + CommonConstants.XProjectData + "\\" + CommonConstants.screenHeader;
            DataSet dsScreenHeader = new DataSet();
            dsScreenHeader.ReadXml(strMainHeaderPath);
            dsAssociatedScreen = dsScreenHeader.Tables["AssociatedScrnInfo"];

            // Rows are matched on BaseScrnNo as text. Each TemplateScrnNo found is appended, in
            // table order, to _screenArrAssScreenNo, which is not cleared first.
            DataRow[] drs = dsAssociatedScreen.Select("BaseScrnNo='" + ScreenNumber.ToString() + "'");
            foreach (DataRow dr in drs)
                _screenArrAssScreenNo.Add(Convert.ToInt32(dr["TemplateScrnNo"]));

            // The template flag and count follow the header's count, not the number of rows
            // matched. A header count of 2 with one matching row still sets _screenNoOfTemplates
            // to 2.
            if (piAssScreenCount > 0)
            {
                _screenUseTemplate = true;
                _screenNoOfTemplates = Convert.ToUInt16(piAssScreenCount);
            }
            // Both the dataset and the table taken from it are disposed, while the numbers copied
            // into _screenArrAssScreenNo remain.
            dsScreenHeader.Dispose();
            dsAssociatedScreen.Dispose();
        }
    }
}
