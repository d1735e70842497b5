/*
 * Writes a screen's shapes, tasks and key assignments into an open file stream as binary records,
 * and builds the default key list for a login screen. For each shape, the writer moves coordinates
 * into the frame the device expects (keypad grid, the two-color picture adjustment, popup origin),
 * marshals the shape's EV3Shape record into bytes, and patches two bytes of that record for the
 * product's color settings. The shape's own Write then appends its data after that record. Groups
 * are written member by member. A polygon or polyline is written as one shape and then replaced in
 * _screenShapes by a temporary group of its lines, which a later call passes to BreakGroup. After
 * the shapes, the stream receives the BS, WS and AH task lists and then a tail chosen by product
 * ID: screen keys, data-entry and object tasks, or both.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ClassList
{
    public partial class Screen
    {
        #region - Variables -
        #endregion

        #region - Constructors -

        #endregion

        #region - Destructor -

        #endregion

        #region - Structures & Enumerations -



        #endregion

        #region - Field Declarations (private/protected) -
        #endregion

        #region - Properties -

        #endregion

        #region - Methods (Public) -

        /// <summary>
        /// Write the current screen object information to a CompactFlash
        /// </summary>
        /// <param name="pFileStream"></param>
        /// <param name="pProductID"></param>
        public void WriteScreenObjects(FileStream pFileStream, short pProductID)
        {


            // The buffer starts at the marshaled size of EV3Shape, but each record replaces it
            // with the array RawSerialize returns, so the length written per record is that
            // array's length.
            Byte[] cBuffer = new Byte[Marshal.SizeOf(typeof(ClassList.Shape.EV3Shape))];
            // Chain numbers are assigned before any record is serialized, so whatever
            // AssignChainNumbers sets on the shapes goes into the written bytes.
            AssignChainNumbers();

            int i = 0;
            Shape.EV3Shape cTempObj;
            Shape.EV3Shape cTempObj2;
            int iNo;
            Group cGroup;
            ArrayList arrList;

            // Count is re-read on every pass because the body rewrites _screenShapes: grouped
            // polygons go through BreakGroup, and a polygon or polyline at index i is swapped for
            // a group.
            for (i = 0; i < this._screenShapes.Count; i++)
            {
                //Ver 992 to set the flag for 5x7,10x14,7x14 objects
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.ALARM)
                {
                    // These CommonConstants flags are only set here, never cleared, and each alarm
                    // sets at most one of them. Thickness 0, 1 and 3 map to the three flags; any
                    // other thickness, e.g. 2, sets none. Once all three are true the thickness
                    // check is skipped.
                    if (!CommonConstants.blFiveBySeven || !CommonConstants.blTenByFourteen || !CommonConstants.blSevenByFourteen)
                    {
                        if (((Shape)_screenShapes[i]).ev3ScreenObject._Thickness == 0)
                            CommonConstants.blFiveBySeven = true;
                        else if (((Shape)_screenShapes[i]).ev3ScreenObject._Thickness == 1)
                            CommonConstants.blTenByFourteen = true;
                        else if (((Shape)_screenShapes[i]).ev3ScreenObject._Thickness == 3)
                            CommonConstants.blSevenByFourteen = true;
                    }
                }

                // A group is written as its members, one record per member; the group itself gets
                // no record.
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.GROUP)
                {
                    // A group flagged as polygon or polyline, as built at the end of this loop, is
                    // not written here. Only index i is selected, the group is marked
                    // non-temporary, BreakGroup acts on that selection, and SetTotalSize then runs
                    // on whatever shape sits at the selected index afterwards.
                    if (((Group)_screenShapes[i]).IsPolyGonGroup || ((Group)_screenShapes[i]).IsPolyLineGroup)
                    {
                        _screenSelectedShapes.Clear();
                        _screenSelectedShapes.Add(i);
                        ((Group)_screenShapes[(int)_screenSelectedShapes[0]]).IsTempGroup = false;
                        this.BreakGroup();
                        ((Shape)_screenShapes[(int)_screenSelectedShapes[0]]).SetTotalSize();
                    }

                    else
                        for (iNo = 0; iNo < ((Group)_screenShapes[i]).ShapesInGroup.Count; iNo++)
                        {
                            // On fixed-grid products, unless saving for simulation, each member
                            // switches to write-time keypad coordinates. SetReadKeyPadCoordinate
                            // after the member's write switches it back under the same test, so
                            // the two calls must stay paired.
                            if (CommonConstants.IsFixedGridSizeProduct(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.blSaveForSimulation)
                                ((Group)_screenShapes[i]).ShapesInGroup[iNo].SetWriteKeyPadCoordinate();

                            // Two-color products apply the picture-object adjustment to every
                            // member. Other products adjust only word buttons and word lamps,
                            // through the word-wizard adjustment.
                            if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                                ((Group)_screenShapes[i]).ShapesInGroup[iNo].AdjustObjectCoordinatesForPictureObject_Write();
                            else
                            {
                                if (((Group)_screenShapes[i]).ShapesInGroup[iNo]._shapeID == DrawingObjects.WORDBUTTON ||
                                    ((Group)_screenShapes[i]).ShapesInGroup[iNo]._shapeID == DrawingObjects.WORDLAMP)
                                {
                                    //ver 12.2.1.6 Tscreen wordlamp and wordbutton 13 bytes wide  leftside will have one pixel wider on left side zoom view
                                    //this added to restrict bordersize 1px completive with touchscreen firmware
                                    ((Group)_screenShapes[i]).ShapesInGroup[iNo].AdjustObjectCoordinatesForWordWizard_Write();
                                }
                            }
                            //Ver954
                            if (((Group)_screenShapes[i]).ShapesInGroup[iNo]._shapeID == DrawingObjects.LINE)
                            {
                                ((Group)_screenShapes[i]).ShapesInGroup[iNo].ShapeBorder = 0;
                            }
                            // Data-entry register and coil members produce no record here. The
                            // keypad coordinate switch before and after still applies to them.
                            if (((Group)_screenShapes[i]).ShapesInGroup[iNo]._shapeID != DrawingObjects.DATAENTRYREGISTER &&
                                ((Group)_screenShapes[i]).ShapesInGroup[iNo]._shapeID != DrawingObjects.DATAENTRYCOIL)
                            {
                                // cTempObj takes the group's own ev3ScreenObject but is not read
                                // again in this branch.
                                cTempObj = new Shape.EV3Shape();
                                cTempObj = ((Shape)_screenShapes[i]).ev3ScreenObject;
                                // The else below belongs to the inner type test, not to this popup
                                // test. So both coordinate fixes run only when _BasePopupType is
                                // 1; for any other value, members are written with their stored
                                // coordinates.
                                if (Prizm3ScreenStructure._BasePopupType == 1) //Coordinates of the objects inside the popup screen fix.
                                    if ((((Group)_screenShapes[i]).ShapesInGroup[iNo]._shapeID == DrawingObjects.TEXTOBJECT ||
                                    ((Group)_screenShapes[i]).ShapesInGroup[iNo]._shapeID == DrawingObjects.DISPLAYDATAREGISTER ||
                                    ((Group)_screenShapes[i]).ShapesInGroup[iNo]._shapeID == DrawingObjects.DISPLAYDATAREGISTERTEXT ||
                                    ((Group)_screenShapes[i]).ShapesInGroup[iNo]._shapeID == DrawingObjects.DISPLAYDATACOIL))
                                    {
                                        // Recomputation is skipped only when TL is non-negative
                                        // and the stored top-left already equals the popup origin
                                        // plus ShapeTL plus TempBorderDiff. Example: origin X 100,
                                        // ShapeTL.X 20, ShapeBR.X 60, TempBorderDiff 0, stored
                                        // _TopLeftX 50 gives -20+50=30, not 100, so TL becomes 120
                                        // and BR becomes 160.
                                        if (!(((Group)_screenShapes[i]).ShapesInGroup[iNo].ShapeTL.X >= 0 &&
                                            ((Group)_screenShapes[i]).ShapesInGroup[iNo].ShapeTL.Y >= 0 &&
                                            ((-((Group)_screenShapes[i]).ShapesInGroup[iNo].ShapeTL.X) + (((Group)_screenShapes[i]).ShapesInGroup[iNo].ev3ScreenObject._TopLeftX - ((Group)_screenShapes[i]).ShapesInGroup[iNo].TempBorderDiff) == Prizm3ScreenStructure._TopLeftX &&
                                            (-((Group)_screenShapes[i]).ShapesInGroup[iNo].ShapeTL.Y + (((Group)_screenShapes[i]).ShapesInGroup[iNo].ev3ScreenObject._TopLeftY - ((Group)_screenShapes[i]).ShapesInGroup[iNo].TempBorderDiff) == Prizm3ScreenStructure._TopLeftY)
                                            )))
                                        {
                                            // The freshly constructed EV3Shape is overwritten at
                                            // once. The corners are edited on the value read from
                                            // the member and then assigned back to the member.
                                            cTempObj2 = new Shape.EV3Shape();
                                            cTempObj2 = ((Group)_screenShapes[i]).ShapesInGroup[iNo].ev3ScreenObject;
                                            // Convert.ToInt16 throws OverflowException if an
                                            // origin-plus-offset sum falls outside the range of a
                                            // short.
                                            cTempObj2._TopLeftX = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftX + ((Group)_screenShapes[i]).ShapesInGroup[iNo].ShapeTL.X);
                                            cTempObj2._TopLeftY = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftY + ((Group)_screenShapes[i]).ShapesInGroup[iNo].ShapeTL.Y);
                                            cTempObj2._BottomRightX = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftX + ((Group)_screenShapes[i]).ShapesInGroup[iNo].ShapeBR.X);
                                            cTempObj2._BottomRightY = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftY + ((Group)_screenShapes[i]).ShapesInGroup[iNo].ShapeBR.Y);
                                            ((Group)_screenShapes[i]).ShapesInGroup[iNo].ev3ScreenObject = cTempObj2;
                                        }
                                    }
                                    else
                                        if (!(((Group)_screenShapes[i]).ShapesInGroup[iNo].ShapeTL.X >= 0 &&
                                            ((Group)_screenShapes[i]).ShapesInGroup[iNo].ShapeTL.Y >= 0 &&
                                            (-((Group)_screenShapes[i]).ShapesInGroup[iNo].ShapeTL.X + ((Group)_screenShapes[i]).ShapesInGroup[iNo].ev3ScreenObject._TopLeftX == Prizm3ScreenStructure._TopLeftX &&
                                            (-((Group)_screenShapes[i]).ShapesInGroup[iNo].ShapeTL.Y + ((Group)_screenShapes[i]).ShapesInGroup[iNo].ev3ScreenObject._TopLeftY == Prizm3ScreenStructure._TopLeftY)
                                            )))
                                        {
                                            // For the other member types, the check ignores
                                            // TempBorderDiff and bottom-right is one less. With
                                            // origin 100, TL 20 and BR 60, the member gets 120 and
                                            // 159.
                                            cTempObj2 = new Shape.EV3Shape();
                                            cTempObj2 = ((Group)_screenShapes[i]).ShapesInGroup[iNo].ev3ScreenObject;
                                            cTempObj2._TopLeftX = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftX + ((Group)_screenShapes[i]).ShapesInGroup[iNo].ShapeTL.X);
                                            cTempObj2._TopLeftY = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftY + ((Group)_screenShapes[i]).ShapesInGroup[iNo].ShapeTL.Y);
                                            cTempObj2._BottomRightX = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftX + ((Group)_screenShapes[i]).ShapesInGroup[iNo].ShapeBR.X - 1);
                                            cTempObj2._BottomRightY = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftY + ((Group)_screenShapes[i]).ShapesInGroup[iNo].ShapeBR.Y - 1);
                                            ((Group)_screenShapes[i]).ShapesInGroup[iNo].ev3ScreenObject = cTempObj2;
                                        }

                                // The member's record is serialized after any popup correction, so
                                // the written bytes hold the corrected corners.
                                cBuffer = CommonConstants.RawSerialize(((Group)_screenShapes[i]).ShapesInGroup[iNo].ev3ScreenObject);

                                // Offsets 17 and 18 of the record pass through ReverseByte when
                                // IsColorReverse is set. This runs before the two-entry check
                                // below, so that check sees the reversed values.
                                if (CommonConstants.ProductDataInfo.IsColorReverse)
                                {
                                    cBuffer[17] = CommonConstants.ReverseByte(cBuffer[17]);
                                    cBuffer[18] = CommonConstants.ReverseByte(cBuffer[18]);
                                }

                                // With a two-entry ColorArray, a value of 1 at offset 17 or 18 is
                                // written as 100; every other value is left as it is.
                                if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2)
                                {
                                    if (cBuffer[17] == 1) cBuffer[17] = 100;
                                    if (cBuffer[18] == 1) cBuffer[18] = 100;
                                }

                                // The fixed-size record goes first and the member's Write appends
                                // after it, so this order sets the stream layout for each member.
                                pFileStream.Write(cBuffer, 0, cBuffer.Length);
                                ((Group)_screenShapes[i]).ShapesInGroup[iNo].Write(pFileStream);

                            }
                            // Undoes the write-time keypad coordinates set before this member was
                            // adjusted, under the same product and simulation test.
                            if (CommonConstants.IsFixedGridSizeProduct(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.blSaveForSimulation)
                                ((Group)_screenShapes[i]).ShapesInGroup[iNo].SetReadKeyPadCoordinate();
                        }
                }
                // Every non-group shape comes here, including a polygon or polyline that is turned
                // into a group at the end of this iteration.
                if (((Shape)_screenShapes[i])._shapeID != DrawingObjects.GROUP)
                {
                    // Paired with SetReadKeyPadCoordinate after the write, as for group members.
                    if (CommonConstants.IsFixedGridSizeProduct(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.blSaveForSimulation)
                        ((Shape)_screenShapes[i]).SetWriteKeyPadCoordinate();

                    if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                        ((Shape)_screenShapes[i]).AdjustObjectCoordinatesForPictureObject_Write();

                    //Ver954
                    if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.LINE)
                    {
                        ((Shape)_screenShapes[i]).ShapeBorder = 0;
                    }
                    // Data-entry register and coil shapes get no record. They still go through the
                    // keypad coordinate switch and its undo.
                    if (((Shape)_screenShapes[i])._shapeID != DrawingObjects.DATAENTRYREGISTER &&
                        ((Shape)_screenShapes[i])._shapeID != DrawingObjects.DATAENTRYCOIL)
                    {

                        if (((Shape)_screenShapes[i])._shapeID != DrawingObjects.DATAENTRYREGISTER &&
                            ((Shape)_screenShapes[i])._shapeID != DrawingObjects.DATAENTRYCOIL)
                        {
                            // ScreenObjectNumber rises by the number of data-entry coil or
                            // register shapes from index i to the end of the list. Example: with
                            // two such shapes after i, a number of 5 becomes 7. The & 0xFF keeps
                            // the count in byte range, so Convert.ToByte cannot throw. The shape
                            // keeps the raised number after the write.
                            int cntSum = 0;
                            for (iNo = i; iNo < _screenShapes.Count; iNo++)
                            {
                                if (((Shape)_screenShapes[iNo])._shapeID == DrawingObjects.DATAENTRYCOIL ||
                                ((Shape)_screenShapes[iNo])._shapeID == DrawingObjects.DATAENTRYREGISTER)
                                {
                                    cntSum++;
                                }
                            }

                            ((Shape)_screenShapes[i]).ScreenObjectNumber += Convert.ToByte(cntSum & 0xFF);
                        }

                        // cTempObj takes the shape's ev3ScreenObject before the popup correction.
                        // It is assigned back to the shape right after serialization, so the
                        // corners computed below go into the written bytes before the shape gets
                        // this earlier value back.
                        cTempObj = new Shape.EV3Shape();
                        cTempObj = ((Shape)_screenShapes[i]).ev3ScreenObject;
                        // As for group members, the else binds to the inner type test, so both
                        // corrections happen only when _BasePopupType is 1.
                        if (Prizm3ScreenStructure._BasePopupType == 1) //Coordinates of the objects inside the popup screen fix.
                            if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.TEXTOBJECT ||
                            ((Shape)_screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATAREGISTER ||
                            ((Shape)_screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATAREGISTERTEXT ||
                            ((Shape)_screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATACOIL))
                            {
                                // Same skip test as for text and display members of a group. It
                                // subtracts TempBorderDiff from the stored top-left before
                                // comparing with popup origin plus ShapeTL.
                                if (!(((Shape)_screenShapes[i]).ShapeTL.X >= 0 &&
                                    ((Shape)_screenShapes[i]).ShapeTL.Y >= 0 &&
                                    ((-((Shape)_screenShapes[i]).ShapeTL.X) + (((Shape)_screenShapes[i]).ev3ScreenObject._TopLeftX - ((Shape)_screenShapes[i]).TempBorderDiff) == Prizm3ScreenStructure._TopLeftX &&
                                    (-((Shape)_screenShapes[i]).ShapeTL.Y + (((Shape)_screenShapes[i]).ev3ScreenObject._TopLeftY - ((Shape)_screenShapes[i]).TempBorderDiff) == Prizm3ScreenStructure._TopLeftY)
                                    )))
                                {
                                    cTempObj2 = new Shape.EV3Shape();
                                    cTempObj2 = ((Shape)_screenShapes[i]).ev3ScreenObject;
                                    cTempObj2._TopLeftX = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftX + ((Shape)_screenShapes[i]).ShapeTL.X);
                                    cTempObj2._TopLeftY = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftY + ((Shape)_screenShapes[i]).ShapeTL.Y);
                                    cTempObj2._BottomRightX = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftX + ((Shape)_screenShapes[i]).ShapeBR.X);
                                    cTempObj2._BottomRightY = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftY + ((Shape)_screenShapes[i]).ShapeBR.Y);
                                    ((Shape)_screenShapes[i]).ev3ScreenObject = cTempObj2;
                                }
                            }
                            else
                                if (!(((Shape)_screenShapes[i]).ShapeTL.X >= 0 &&
                                    ((Shape)_screenShapes[i]).ShapeTL.Y >= 0 &&
                                    (-((Shape)_screenShapes[i]).ShapeTL.X + ((Shape)_screenShapes[i]).ev3ScreenObject._TopLeftX == Prizm3ScreenStructure._TopLeftX &&
                                    (-((Shape)_screenShapes[i]).ShapeTL.Y + ((Shape)_screenShapes[i]).ev3ScreenObject._TopLeftY == Prizm3ScreenStructure._TopLeftY)
                                    )))
                                {
                                    // Other shape types are checked without TempBorderDiff.
                                    // Top-left becomes popup origin plus ShapeTL, and bottom-right
                                    // depends on the type as chosen below.
                                    cTempObj2 = new Shape.EV3Shape();
                                    cTempObj2 = ((Shape)_screenShapes[i]).ev3ScreenObject;
                                    cTempObj2._TopLeftX = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftX + ((Shape)_screenShapes[i]).ShapeTL.X);
                                    cTempObj2._TopLeftY = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftY + ((Shape)_screenShapes[i]).ShapeTL.Y);
                                    //Ver958
                                    //Added following shapes to calculate actual shape size for the following shapes, exclude PLC register objects. 
                                    //Actual object width and height = cTempObj2._BottomRightX - cTempObj2._TopLeftX + 1.木1 has to consider since in Shape.Draw ShapeWidth = (ShapeBR.X - ShapeTL.X) + 1 [works ok]
                                    //7.1.1.2 Wordbuttons to be excused from old calculation
                                    //ver 11.7
                                    if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.TEXTWIZARD || ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ANALOGMETER ||
                                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.TREND || ((Shape)_screenShapes[i])._shapeID == DrawingObjects.XYTREND ||
                                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ALARM ||
                                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.HISTORICALTRENDS ||
                                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.MULTIPLEBARGRAPH)
                                    {
                                        // Text wizards, analog meters, trends, XY trends, alarms,
                                        // historical trends and multiple bar graphs keep the full
                                        // ShapeBR offset. Every other type gets one less. Example:
                                        // origin 10 and ShapeBR.X 90 give 100 for a trend and 99
                                        // for other types.
                                        cTempObj2._BottomRightX = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftX + ((Shape)_screenShapes[i]).ShapeBR.X);
                                        cTempObj2._BottomRightY = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftY + ((Shape)_screenShapes[i]).ShapeBR.Y);
                                    }
                                    else
                                    {
                                        cTempObj2._BottomRightX = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftX + ((Shape)_screenShapes[i]).ShapeBR.X - 1);
                                        cTempObj2._BottomRightY = System.Convert.ToInt16(Prizm3ScreenStructure._TopLeftY + ((Shape)_screenShapes[i]).ShapeBR.Y - 1);
                                    }
                                    // For HIDEPOPUPSCREEN the corners are computed but never
                                    // assigned, so it is written with its stored coordinates.
                                    if (!(((Shape)_screenShapes[i])._shapeID == DrawingObjects.HIDEPOPUPSCREEN))
                                    {
                                        // A keypad receives the popup origin and rebuilds its draw
                                        // data through getDrawData before the corrected corners
                                        // are assigned to it.
                                        if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.KEYPAD)
                                        {
                                            ((Rectangular)_screenShapes[i]).PopUpScreenTop = Prizm3ScreenStructure._TopLeftY;
                                            ((Rectangular)_screenShapes[i]).PopUpScreenLeft = Prizm3ScreenStructure._TopLeftX;
                                            ((Rectangular)_screenShapes[i]).getDrawData();
                                        }
                                        ((Shape)_screenShapes[i]).ev3ScreenObject = cTempObj2;
                                    }
                                }
                        // Serializes the record holding any popup-corrected corners.
                        cBuffer = CommonConstants.RawSerialize(((Shape)_screenShapes[i]).ev3ScreenObject);
                        //screen row nul occur when row<10 -822
                        ((Shape)_screenShapes[i]).ev3ScreenObject = cTempObj;

                        // Same ReverseByte step on offsets 17 and 18 as for group members, run
                        // before the two-entry check.
                        if (CommonConstants.ProductDataInfo.IsColorReverse)
                        {
                            cBuffer[17] = CommonConstants.ReverseByte(cBuffer[17]);
                            cBuffer[18] = CommonConstants.ReverseByte(cBuffer[18]);
                        }

                        // With a two-entry ColorArray, a value of 1 at either offset is written as
                        // 100.
                        if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2)
                        {
                            if (cBuffer[17] == 1) cBuffer[17] = 100;
                            if (cBuffer[18] == 1) cBuffer[18] = 100;
                        }

                        // The record comes first and the shape's own data follows it.
                        pFileStream.Write(cBuffer, 0, cBuffer.Length);
                        ((Shape)_screenShapes[i]).Write(pFileStream);
                    }
                    // Runs even for data-entry shapes that produced no record, which undoes the
                    // keypad switch made for them above.
                    if (CommonConstants.IsFixedGridSizeProduct(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.blSaveForSimulation)
                        ((Shape)_screenShapes[i]).SetReadKeyPadCoordinate();
                }

                //Ver.908
                if (((Shape)this._screenShapes[i])._shapeID == DrawingObjects.XYTREND)
                    if (((XYTrend)this._screenShapes[i]).Style == 1)
                        IsXYExist = true;

                // The polygon or polyline has already been written as one shape. It is now
                // replaced in _screenShapes by a temporary group of its ManyLines, flagged polygon
                // or polyline, which a later call meets in the group branch and passes to
                // BreakGroup.
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.POLYGON || ((Shape)_screenShapes[i])._shapeID == DrawingObjects.POLYLINE)
                {
                    // The new Group is replaced by the return value of AssignAnimation, so that
                    // call decides which Group object receives the lines.
                    cGroup = new Group();
                    arrList = new ArrayList();
                    //Animation Assignment
                    cGroup = this.AssignAnimation(cGroup, i);
                    // The index list covers every line in order: three lines give 0, 1, 2, so
                    // AddShapeInGroup receives all of ManyLines.
                    for (int cnt = 0; cnt < ((PolyLine)_screenShapes[i]).ManyLines.Count; cnt++)
                    {
                        arrList.Add(cnt);
                    }
                    cGroup.AddShapeInGroup(((PolyLine)_screenShapes[i]).ManyLines, arrList);
                    cGroup.IsTempGroup = true;
                    if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.POLYLINE)
                        cGroup.IsPolyLineGroup = true;
                    else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.POLYGON)
                        cGroup.IsPolyGonGroup = true;
                    // Removing and then inserting keeps Count unchanged and puts the group at
                    // index i in both cases: it is inserted if the shape was not last and appended
                    // if it was. The loop then moves on to i+1, so the group is not processed
                    // again in this call.
                    _screenShapes.RemoveAt(Convert.ToInt32(i));
                    // Drops the last selected index. This needs at least one entry in
                    // _screenSelectedShapes when a polygon or polyline is reached.
                    _screenSelectedShapes.RemoveAt(_screenSelectedShapes.Count - 1);
                    if (_screenShapes.Count > i)
                        _screenShapes.Insert(i, cGroup);
                    else
                        _screenShapes.Add(cGroup);
                    // Selection ends as the last index of the list, which equals i only when the
                    // converted shape was last.
                    _screenSelectedShapes.Clear();
                    _screenSelectedShapes.Add(_screenShapes.Count - 1);// [FI-074] [FT-004]
                }
            }
            #region[Task Write]
            //7.1.Ver
            for (i = 0; i < _screenPrizm3._ToalBSTasks; i++)
            {
                // Task sections follow the shapes in a fixed order: BS, then WS, then AH. Each
                // count in _screenPrizm3 sets how many entries are read from the matching ID list.
                TaskManager.WriteTask(pFileStream, Convert.ToInt32(_screenBSTaskIDList[i]));
            }

            for (i = 0; i < _screenPrizm3._TotalWSTasks; i++)
            {
                TaskManager.WriteTask(pFileStream, Convert.ToInt32(_screenWSTaskIDList[i]));
            }

            for (i = 0; i < _screenPrizm3._TotalAHTasks; i++)
            {
                TaskManager.WriteTask(pFileStream, Convert.ToInt32(_screenAHTaskIDList[i]));
            }
            #endregion

            //if tp500 or prizm->screenkeys
            int[] cButtonIndices;
            cButtonIndices = GetButtonIndices();

            // Products 500 and 509, and keypad-only products, get only their screen keys, with no
            // data-entry or object tasks.
            if (pProductID == 500 || pProductID == 509 || CommonConstants.IsProductSupportsKeypadOnly(pProductID))
            {
                for (i = 0; i < _screenScreenKeys.Count; i++)
                {
                    _screenScreenKeys[i].WriteKeys(pFileStream);
                }
            }
            else
            {
                // The listed product IDs, and touchscreen-only or keypad-plus-touchscreen
                // products, get data-entry tasks, then object tasks, then screen keys, in that
                // order.
                if (pProductID == 721 || pProductID == 688 ||
                    pProductID == 3503 || pProductID == 3801 || pProductID == 3504 ||
                    pProductID == 5706 || pProductID == 5707 || pProductID == 5708 || pProductID == 5709 ||
                    pProductID == 5710 || pProductID == 5711 || pProductID == 5712 || pProductID == 5713 ||
                    CommonConstants.IsProductSupportsTouchscreenOnly(pProductID) ||
                    CommonConstants.IsProductSupportsKeypadAndTouchscreen(pProductID))
                {
                    this.WriteDataEntryObjectTasks(pFileStream);
                    this.WriteObjectTasks(pFileStream);

                    for (i = 0; i < _screenScreenKeys.Count; i++)
                    {
                        _screenScreenKeys[i].WriteKeys(pFileStream);
                    }
                }
                else
                {
                    // Any other product gets the same two task sections but no screen keys.
                    this.WriteDataEntryObjectTasks(pFileStream);
                    this.WriteObjectTasks(pFileStream);
                }
            }
            // Drops the reference to the last serialized record. The stream itself stays open for
            // the caller.
            cBuffer = null;
        }

        /// <summary>
        /// Creates the default task code
        /// </summary>
        public void CreateDefaultScreenKeyTaskForAccessLevelLoginScreen()
        {
            // Keys are appended without clearing the list, so any keys already present remain and
            // are counted in _TotalKeys. The third arguments for F1 to F20, Set, BackSpace and
            // AcceptDataEntry use each of 1 to 24 once, except 3.
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF1, 5));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF2, 9));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF3, 13));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF4, 17));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF5, 21));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF6, 2));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF7, 6));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF8, 10));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF9, 14));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF10, 18));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF11, 7));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF12, 11));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF13, 15));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF14, 19));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF15, 23));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF16, 4));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF17, 8));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF18, 12));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF19, 16));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeyF20, 20));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.KeySet, 1));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.BackSpaceKey, 22));
            this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.AcceptDataEntry, 24));
            // On every screen numbered other than 49000, an extra AcceptDataEntry key takes the
            // remaining value 3 together with AcceptLoginScreenPassword. Starting from an empty
            // list, that gives 24 keys instead of 23.
            if (this.ScreenNumber != 49000)
            {
                this._screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.AcceptDataEntry, 3,
                    KeyTaskCode.AcceptLoginScreenPassword));
            }
            // _TotalKeys is the count of the whole list, not only the keys added here.
            // Convert.ToInt16 throws OverflowException above 32767.
            this._screenPrizm3._TotalKeys = System.Convert.ToInt16(this._screenScreenKeys.Count);
        }
        #endregion

        #region - Methods (internal) -

        #endregion

        #region - Methods (private) -
        #endregion
    }
}
