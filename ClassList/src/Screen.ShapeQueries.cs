/*
 * Reads and updates the shapes held in _screenShapes, and most methods visit the top-level shapes
 * plus the direct members of each GROUP. Some methods collect the ObjectIDs of trend, bargraph and
 * XY shapes into a list the caller passes in. Others find one shape by ObjectID to set its
 * high-limit tag, or to read its bar or tag count. The rest work out the block size, refresh the
 * data-display and data-entry shapes, build a shape for a tag, write each exported shape's text
 * properties to a stream, and push selection snapshots onto the redo stack.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ClassList
{
    public partial class Screen
    {
        #region Public Methods...

        /// <summary>
        /// Sets HighLimitTagid on every shape whose ObjectID equals piShapeID, whether it sits at
        /// the top level or inside a group, and casts the match to SingleBargraph. A matching shape
        /// of any other class makes the cast throw InvalidCastException. An unmatched ID changes
        /// nothing.
        /// </summary>
        public void SetSBShapeHighLimitIndirectAddTagID(int piTagID, int piShapeID)
        {
            for (int liShapeLoop = 0; liShapeLoop < _screenShapes.Count; liShapeLoop++)
            {
                    // Inside a group the inner loop does not stop at a match, and the outer loop
                    // goes on afterwards. Every grouped shape with this ID is updated, and so is a
                    // later top-level match.
                    if (((Shape)_screenShapes[liShapeLoop])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liShapeGroupInnerLoop = 0; liShapeGroupInnerLoop < ((Group)_screenShapes[liShapeLoop]).ShapesInGroup.Count; liShapeGroupInnerLoop++)
                        {
                            if (((Group)_screenShapes[liShapeLoop]).ShapesInGroup[liShapeGroupInnerLoop].ObjectID == piShapeID)
                            {
                                ((SingleBargraph)((Group)_screenShapes[liShapeLoop]).ShapesInGroup[liShapeGroupInnerLoop]).HighLimitTagid = piTagID;
                            }
                        }
                    }
                    else
                    {
                        // Convert.ToUInt32 throws OverflowException for a negative piShapeID, so
                        // callers must pass a non-negative ID.
                        if (((Shape)_screenShapes[liShapeLoop]).ObjectID == Convert.ToUInt32(piShapeID))
                        {
                            ((SingleBargraph)_screenShapes[liShapeLoop]).HighLimitTagid = piTagID;
                                // Only a top-level match ends the search. Shapes after it,
                                // including later groups, are not visited.
                                break;
                        }
              }

            }
        }

        /// <summary>
        /// Appends the ObjectID of each MULTIPLEBARGRAPH shape to the caller's list and returns
        /// that same list instead of a new one. IDs come in screen order, with group members in
        /// their group order. Existing entries are kept and nothing is de-duplicated, so calling it
        /// twice with one list adds each ID twice. Members of a group are only tested by their own
        /// _shapeID, so a group nested inside a group is not searched.
        /// </summary>
        public ArrayList GetMultipleBargraphShapeIDList(ArrayList parrShapeIDList)
        {
            for (int liShapeLoop = 0; liShapeLoop < _screenShapes.Count; liShapeLoop++)
            {

                if (((Shape)_screenShapes[liShapeLoop])._shapeID == DrawingObjects.GROUP)
                {
                    for (int liShapeGroupInnerLoop = 0; liShapeGroupInnerLoop < ((Group)_screenShapes[liShapeLoop]).ShapesInGroup.Count; liShapeGroupInnerLoop++)
                    {
                        if (((Group)_screenShapes[liShapeLoop]).ShapesInGroup[liShapeGroupInnerLoop]._shapeID == DrawingObjects.MULTIPLEBARGRAPH)
                            parrShapeIDList.Add(((Group)_screenShapes[liShapeLoop]).ShapesInGroup[liShapeGroupInnerLoop].ObjectID);
                    }
                }
                else
                {
                    if (((Shape)_screenShapes[liShapeLoop])._shapeID == DrawingObjects.MULTIPLEBARGRAPH) parrShapeIDList.Add(((Shape)_screenShapes[liShapeLoop]).ObjectID);
                }
            }
                return parrShapeIDList;
        }


        /// <summary>
        /// Works like GetMultipleBargraphShapeIDList, but one list collects both TREND and
        /// HISTORICALTRENDS shapes. The caller cannot tell the two kinds apart from the returned
        /// IDs alone.
        /// </summary>
        public ArrayList GetTrendShapeIDList(ArrayList parrShapeIDList)
        {
            for (int liShapeLoop = 0; liShapeLoop < _screenShapes.Count; liShapeLoop++)
            {

                if (((Shape)_screenShapes[liShapeLoop])._shapeID == DrawingObjects.GROUP)
                {
                    for (int liShapeGroupInnerLoop = 0; liShapeGroupInnerLoop < ((Group)_screenShapes[liShapeLoop]).ShapesInGroup.Count; liShapeGroupInnerLoop++)
                    {
                        if (((Group)_screenShapes[liShapeLoop]).ShapesInGroup[liShapeGroupInnerLoop]._shapeID == DrawingObjects.TREND || ((Group)_screenShapes[liShapeLoop]).ShapesInGroup[liShapeGroupInnerLoop]._shapeID == DrawingObjects.HISTORICALTRENDS)
                            parrShapeIDList.Add(((Group)_screenShapes[liShapeLoop]).ShapesInGroup[liShapeGroupInnerLoop].ObjectID);
                    }
                }
                else
                {
                    if (((Shape)_screenShapes[liShapeLoop])._shapeID == DrawingObjects.TREND || ((Shape)_screenShapes[liShapeLoop])._shapeID == DrawingObjects.HISTORICALTRENDS) parrShapeIDList.Add(((Shape)_screenShapes[liShapeLoop]).ObjectID);
                }
            }
            return parrShapeIDList;
        }

        /// <summary>
        /// Collects XYTREND ObjectIDs in the same way, appending to and returning the caller's
        /// list.
        /// </summary>
        public ArrayList GetxyPlotShapeIDList(ArrayList parrShapeIDList)
        {
            for (int liShapeLoop = 0; liShapeLoop < _screenShapes.Count; liShapeLoop++)
            {

                if (((Shape)_screenShapes[liShapeLoop])._shapeID == DrawingObjects.GROUP)
                {
                    for (int liShapeGroupInnerLoop = 0; liShapeGroupInnerLoop < ((Group)_screenShapes[liShapeLoop]).ShapesInGroup.Count; liShapeGroupInnerLoop++)
                    {
                        if (((Group)_screenShapes[liShapeLoop]).ShapesInGroup[liShapeGroupInnerLoop]._shapeID == DrawingObjects.XYTREND)
                            parrShapeIDList.Add(((Group)_screenShapes[liShapeLoop]).ShapesInGroup[liShapeGroupInnerLoop].ObjectID);
                    }
                }
                else
                {
                    if (((Shape)_screenShapes[liShapeLoop])._shapeID == DrawingObjects.XYTREND) parrShapeIDList.Add(((Shape)_screenShapes[liShapeLoop]).ObjectID);
                }
            }
            return parrShapeIDList;
        }

        /// <summary>
        /// Collects SINGLEBARGRAPH ObjectIDs in the same way. These are the shapes
        /// SetSBShapeHighLimitIndirectAddTagID expects to receive by ID.
        /// </summary>
        public ArrayList GetSBShapeIDList(ArrayList parrShapeIDList)
        {
            for (int liShapeLoop = 0; liShapeLoop < _screenShapes.Count; liShapeLoop++)
            {

                if (((Shape)_screenShapes[liShapeLoop])._shapeID == DrawingObjects.GROUP)
                {
                    for (int liShapeGroupInnerLoop = 0; liShapeGroupInnerLoop < ((Group)_screenShapes[liShapeLoop]).ShapesInGroup.Count; liShapeGroupInnerLoop++)
                    {
                        if (((Group)_screenShapes[liShapeLoop]).ShapesInGroup[liShapeGroupInnerLoop]._shapeID == DrawingObjects.SINGLEBARGRAPH)
                            parrShapeIDList.Add(((Group)_screenShapes[liShapeLoop]).ShapesInGroup[liShapeGroupInnerLoop].ObjectID);
                    }
                }
                else
                {
                    if (((Shape)_screenShapes[liShapeLoop])._shapeID == DrawingObjects.SINGLEBARGRAPH) parrShapeIDList.Add(((Shape)_screenShapes[liShapeLoop]).ObjectID);
                }
            }
            return parrShapeIDList;
        }
        /// <summary>
        /// Returns NoofBars of the shape with this ObjectID, cast to BarGraph, or 0 when no shape
        /// matches. A match of another class makes the cast throw.
        /// </summary>
        public byte GetNoOfBars(int piShapeID)
        {
            byte lusNoOfBars = 0;
            for (int liShapeLoop = 0; liShapeLoop < _screenShapes.Count; liShapeLoop++)
            {
                
                if (((Shape)_screenShapes[liShapeLoop])._shapeID ==DrawingObjects.GROUP)
                {
                    for (int liShapeGroupInnerLoop = 0; liShapeGroupInnerLoop < ((Group)_screenShapes[liShapeLoop]).ShapesInGroup.Count; liShapeGroupInnerLoop++)
                    {
                        // No break here, so when several grouped shapes share the ID, the last one
                        // visited wins. A later top-level match still replaces it and ends the
                        // loop.
                        if (((Group)_screenShapes[liShapeLoop]).ShapesInGroup[liShapeGroupInnerLoop].ObjectID == piShapeID)
                        {
                            lusNoOfBars =  ((BarGraph)((Group)_screenShapes[liShapeLoop]).ShapesInGroup[liShapeGroupInnerLoop]).NoofBars;
                        }
                    }
                }
                else
                {
                    if (((Shape)_screenShapes[liShapeLoop]).ObjectID == piShapeID)
                    { 
                            lusNoOfBars = ((BarGraph)_screenShapes[liShapeLoop]).NoofBars;
                            break;
                        }
                }

            }
            return lusNoOfBars;
        }
       /// <summary>
       /// Returns NoofTags of the shape with this ObjectID, cast to Trend, or 0 when nothing
       /// matches. Lookup order and tie-breaking are the same as in GetNoOfBars.
       /// </summary>
       public byte GetNoOfTags(int piShapeID)
        {
            byte lusNoOfTags = 0;
            for (int liShapeLoop = 0; liShapeLoop < _screenShapes.Count; liShapeLoop++)
            {

                if (((Shape)_screenShapes[liShapeLoop])._shapeID == DrawingObjects.GROUP)
                {
                    for (int liShapeGroupInnerLoop = 0; liShapeGroupInnerLoop < ((Group)_screenShapes[liShapeLoop]).ShapesInGroup.Count; liShapeGroupInnerLoop++)
                    {
                        if (((Group)_screenShapes[liShapeLoop]).ShapesInGroup[liShapeGroupInnerLoop].ObjectID == piShapeID)
                        {
                            lusNoOfTags = ((Trend)((Group)_screenShapes[liShapeLoop]).ShapesInGroup[liShapeGroupInnerLoop]).NoofTags;
                        }
                    }
                }
                else
                {
                    if (((Shape)_screenShapes[liShapeLoop]).ObjectID == piShapeID)
                    {
                        lusNoOfTags = ((Trend)_screenShapes[liShapeLoop]).NoofTags;
                        break;
                    }
                }

            }
            return lusNoOfTags;
        }



        /// <summary>
        /// Plain stored value. Nothing here keeps it in step with the number of entries in
        /// _screenShapes.
        /// </summary>
        public ushort TotalObjects
        {
            get
            {
                return _screenTotalObjects;
            }
            set
            {
                _screenTotalObjects = value;
            }
        }

        /// <summary>
        /// calculates the block size of the screen
        /// </summary>
        private short GetScreenBlockSize()
        {
            // Each block object counts 6, plus 2 for each entry in its _usBlockNumber list. For
            // example, two objects holding 3 and 1 block numbers give 6+6+2*3+2*1 = 20. An empty
            // list gives 0.
            int lIScreenSize = 0;

            for (int iBlockObjLoop = 0; iBlockObjLoop < _screenBlockObjectList.Count; iBlockObjLoop++)
            {
                lIScreenSize += 6;
                lIScreenSize += _screenBlockObjectList[iBlockObjLoop]._usBlockNumber.Count * 2;
            }
            // Convert.ToInt16 throws OverflowException if the total passes 32767.
            return Convert.ToInt16(lIScreenSize);
        }
        private bool IsScreenContainsDataEntryObject()
        {
            // Only top-level shapes are checked, so a data-entry coil or register inside a group
            // is not found here.
            for (int liShapeLoop = 0; liShapeLoop < _screenShapes.Count; liShapeLoop++)
            {
                if (((Shape)_screenShapes[liShapeLoop])._shapeID == DrawingObjects.DATAENTRYCOIL || ((Shape)_screenShapes[liShapeLoop])._shapeID == DrawingObjects.DATAENTRYREGISTER)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// identifies whether its a buttons or lamp object
        /// </summary>
        /// <param name="pShapeId">object shape id</param> 
        /// <returns>returns whether its a buttons or lamp object</returns>
        private bool IsBitWizardObject(DrawingObjects pShapeId)
        {
            // A pure membership test on the shape kind, with no other state read. A new button or
            // lamp-style kind must be added to this list to be treated the same way.
            if (pShapeId == DrawingObjects.BITBUTTON || pShapeId == DrawingObjects.BITLAMP || pShapeId == DrawingObjects.GOTO
                || pShapeId == DrawingObjects.GOTOPOPUPSCREEN || pShapeId == DrawingObjects.NEXT || pShapeId == DrawingObjects.PREV
                || pShapeId == DrawingObjects.SET || pShapeId == DrawingObjects.RESET || pShapeId == DrawingObjects.MOMENTARY
                || pShapeId == DrawingObjects.TOGGLE || pShapeId == DrawingObjects.WRITEVALUETOTAG || pShapeId == DrawingObjects.ADDVALUETOTAG
                || pShapeId == DrawingObjects.SUBTRACTVALUEFROMTAG || pShapeId == DrawingObjects.ADDTAGS || pShapeId == DrawingObjects.SUBTRACTTAGS
                || pShapeId == DrawingObjects.PRINT || pShapeId == DrawingObjects.ACKNOWLEDGE_ALARM || pShapeId == DrawingObjects.ACKNOWLEDGE_ALL_ALARMS
                || pShapeId == DrawingObjects.NEXT_ALARM || pShapeId == DrawingObjects.PREV_ALARM || pShapeId == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK
                || pShapeId == DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK)
                return true;
            else
                return false;
        }
        /// <summary>
        /// This function used to check whether any object present in the screen
        /// </summary>
        /// <returns> returns bool </returns>
        public bool IsObjectPresent()
        {
            // Stops at the first top-level shape that reports it is to be exported. An empty
            // screen, or one whose shapes all report false, gives false. Group members are not
            // asked separately.
            for (int liShapelistLoop = 0; liShapelistLoop < _screenShapes.Count; liShapelistLoop++)
            {
                // checking for shape Id is present or not in the shape Id list
                if (((Shape)_screenShapes[liShapelistLoop]).IsShapeTobeExport())
                    return true;
            }
            return false;
        }


        /// <summary>
        /// this function is used to refresh the data of the screen.
        /// </summary>
        public void RefreshPixelInfo()
        {
            // Only top-level shapes are visited. DirtyFlag is only ever raised here, never
            // cleared. A screen with none of the four kinds keeps whatever flag it already had.
            for (int liShapeListLoop = 0; liShapeListLoop < _screenShapes.Count; liShapeListLoop++)
            {
                // If shape equals to DisplayData Register then refresh 
                if (((Shape)_screenShapes[liShapeListLoop])._shapeID == DrawingObjects.DISPLAYDATAREGISTER)
                    ((RegisterDisplayData)_screenShapes[liShapeListLoop]).refreshData();
                // If shape equals to DataEntry Register then refresh
                if (((Shape)_screenShapes[liShapeListLoop])._shapeID == DrawingObjects.DATAENTRYREGISTER)
                    ((RegisterDataEntry)_screenShapes[liShapeListLoop]).refreshData();
                // If shape equals to DisplayData Coil then refresh
                if (((Shape)_screenShapes[liShapeListLoop])._shapeID == DrawingObjects.DISPLAYDATACOIL)
                    ((CoilDisplayData)_screenShapes[liShapeListLoop]).refreshData();
                // If shape equals to DataEntry Coil then refresh
                if (((Shape)_screenShapes[liShapeListLoop])._shapeID == DrawingObjects.DATAENTRYCOIL)
                    ((CoilDataEntry)_screenShapes[liShapeListLoop]).refreshData();
                // if shape equals to following then set the Dirty flag to true
                if (((Shape)_screenShapes[liShapeListLoop])._shapeID == DrawingObjects.DISPLAYDATAREGISTER || ((Shape)_screenShapes[liShapeListLoop])._shapeID == DrawingObjects.DATAENTRYREGISTER ||
                    ((Shape)_screenShapes[liShapeListLoop])._shapeID == DrawingObjects.DISPLAYDATACOIL || ((Shape)_screenShapes[liShapeListLoop])._shapeID == DrawingObjects.DATAENTRYCOIL)
                    DirtyFlag = true;
            }
        }
        /// <summary>
        /// This function used to perform double click on  screen canvas
        /// </summary>
        /// <remarks> this is perform double click event and releases the mouse click </remarks>
        public void OnMouseDoubleClick(object pSender)
        {
            // pSender must be a Form or the cast throws. Mouse capture is released (the form's own,
            // as OnMouseMove takes it) before the double-click handler runs.
            ((Form)pSender).Capture = false;
            Screen_DoubleClick();
        }
        // function to get the DisplayData and DataEntry objects based on tag id
        /// <param name="PiTagId">tag id</param>
        /// <param name="piX">x axis location</param> 
        /// <param name="piY">y axis location</param> 
        /// <returns>returns shape</returns>
        private Shape GetShapeFromTagId(int PiTagId, int piX, int piY)
        {
            // Every created shape gets a fixed 56 by 13 box anchored at the given point. For
            // example, (100, 40) gives a top-left of (100, 40) and a bottom-right of (156, 53).
            Point sPoint = new Point(piX, piY);
            Point SefPoint = new Point(piX + 56, piY + 13);
            // If the tag's type matches none of the four cases, this bare RegisterDataEntry is
            // returned with no _shapeID, bounds or tag ID set by this method.
            Shape lShape = new RegisterDataEntry();
            switch (_getTagTypeForObjects(PiTagId))
            {
                case DrawingObjects.DATAENTRYREGISTER:
                    lShape = new RegisterDataEntry();
                    lShape._shapeID = DrawingObjects.DATAENTRYREGISTER;
                    lShape.ShapeTL = sPoint;
                    lShape.ShapeBR = SefPoint;
                    // The two data-entry kinds store the tag as the direct address tag. The two
                    // display kinds further down store it as the indirect address tag instead.
                    lShape.ShapeDirectAddressTagID = PiTagId;
                    break;
                case DrawingObjects.DATAENTRYCOIL:
                    lShape = new CoilDataEntry();
                    lShape._shapeID = DrawingObjects.DATAENTRYCOIL;
                    lShape.ShapeTL = sPoint;
                    lShape.ShapeBR = SefPoint;
                    lShape.ShapeDirectAddressTagID = PiTagId;
                    break;
                case DrawingObjects.DISPLAYDATAREGISTER:
                    lShape = new RegisterDisplayData();
                    lShape._shapeID = DrawingObjects.DISPLAYDATAREGISTER;
                    lShape.ShapeTL = sPoint;
                    lShape.ShapeBR = SefPoint;
                    lShape.ShapeIdirectAddressTagID = PiTagId;
                    break;
                case DrawingObjects.DISPLAYDATACOIL:
                    lShape = new CoilDisplayData();
                    lShape._shapeID = DrawingObjects.DISPLAYDATACOIL;
                    lShape.ShapeTL = sPoint;
                    lShape.ShapeBR = SefPoint;
                    lShape.ShapeIdirectAddressTagID = PiTagId;
                    break;
            }
            return lShape;
        }
        /// <summary>
        /// This function used to check whether the screen is template
        /// </summary>
        /// <returns> returns bool </returns>
        private bool IsTemplateScreen(int pScreenNumber)
        {
            //Condition for checking whether the screen is template.
            if (pScreenNumber >= 64991 && pScreenNumber <= 65000)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Writes one line per text-bearing property of each exported top-level shape. It reports
        /// progress through _exportObjectsProgressBar after each exported shape. The caller owns
        /// pStreamWriter and must open and close it, because this method only writes lines.
        /// </summary>
        public void ExportObjectsInfoStreamWriter(StreamWriter pStreamWriter, CommonConstants.ExportObjectsInfo pExportObjInfo)
        {
            String lsDelimiter = "";
            if (pExportObjInfo._IsAscii)
                lsDelimiter = "";
            else
                lsDelimiter = "";
            Byte[] lbl = new Byte[1000];
            List<String> lstrBuffer = new List<String>();
            String lsQuote = CommonConstants.InvertedComma.ToString();
            String lsPropertyName = "";
            bool lIsAscii = pExportObjInfo._IsAscii;
            bool lIsHidePopUp = false;
            string lsDeliString = "";
            int liLoop = 0;
            int liProgressBarValue = 0, liProgressBarMax = 0;

            // This first pass only notes whether any top-level HIDEPOPUPSCREEN shape exists. The
            // answer is used later to size the progress maximum.
            for (; liLoop < _screenShapes.Count; liLoop++)
            {
                if (((Shape)_screenShapes[liLoop])._shapeID == DrawingObjects.HIDEPOPUPSCREEN)
                {
                    lIsHidePopUp = true;
                    break;
                }
            }

            liLoop = 0;
            for (; liLoop < _screenShapes.Count; liLoop++)
            {
                if (((Shape)_screenShapes[liLoop]).IsShapeTobeExport())
                {
                    for (int liTraverse = 0; liTraverse < ((Shape)_screenShapes[liLoop]).GetPropertiesNamesContainingText().Count; liTraverse++)
                    {
                        lsDeliString = "";

                        lsPropertyName = ((Shape)_screenShapes[liLoop]).GetPropertiesNamesContainingText()[liTraverse];

                        // Each line starts with an empty quoted field, then the quoted screen
                        // name, shape type and ObjectID, then the unquoted property name. Each
                        // field is followed by CommonConstants.strImportTagsCSV.
                        lsDeliString += lsQuote + lsQuote + CommonConstants.strImportTagsCSV;
                        lsDeliString += lsDelimiter + lsQuote + ScreenName + lsQuote + CommonConstants.strImportTagsCSV;
                        lsDeliString += lsDelimiter + lsQuote + ((Shape)_screenShapes[liLoop]).GetShapeType() + lsQuote + CommonConstants.strImportTagsCSV;
                        lsDeliString += lsDelimiter + lsQuote + ((Shape)_screenShapes[liLoop]).ObjectID.ToString() + lsQuote + CommonConstants.strImportTagsCSV;

                        lsDeliString += lsDelimiter + lsPropertyName + CommonConstants.strImportTagsCSV;
                        lstrBuffer.Clear();
                        // GetText receives the shape's index in _screenShapes as well as its kind
                        // and the property name. The strings it returns become the remaining
                        // quoted fields of the line.
                        lstrBuffer = GetText(((Shape)_screenShapes[liLoop])._shapeID, liLoop, lsPropertyName);
                        // The separator goes between text fields but not after the last one. If
                        // GetText returns no strings, the line ends with the separator that
                        // follows the property name.
                        for (int liShapeLoop = 0; liShapeLoop < lstrBuffer.Count; liShapeLoop++)
                        {
                            lsDeliString += lsDelimiter + lsQuote + lstrBuffer[liShapeLoop] + lsQuote;
                            if (liShapeLoop < lstrBuffer.Count - 1) lsDeliString += CommonConstants.strImportTagsCSV;
                        }
                        pStreamWriter.WriteLine(lsDeliString);
                    }
                    // The progress value counts only exported shapes, not every shape visited.
                    liProgressBarValue++;
                    // The maximum is the shape count, less one when a hide-popup shape exists. For
                    // example, 5 shapes including a hide-popup shape give a maximum of 4.
                    if (lIsHidePopUp == true)
                        liProgressBarMax = _screenShapes.Count - 1;
                    else
                        liProgressBarMax = _screenShapes.Count;

                    _exportObjectsProgressBar(liProgressBarValue, liProgressBarMax, _screenName);
                }
            }

        }

        #endregion PublicMethods
        /// <summary>
        /// This function performs the operation when the SendToBack is done
        /// </summary>
        private void RedoSendToBackAction()
        {
            // Copies the current selection into a new list before pushing it, so later changes to
            // _screenSelectedShapes do not alter the stored redo entry. Each element is unboxed as
            // int, so a selection entry of any other type throws InvalidCastException.
            ArrayList sliPositions = new ArrayList();
            for (int liLoop = 0; liLoop < _screenSelectedShapes.Count; ++liLoop)
            {
                sliPositions.Add((int)_screenSelectedShapes[liLoop]);
            }
            // Insert action in to the redo stack (supports to save the state of the selected shapes)
            _screenRedoActionStack.PushAction(ActionID.SendToBack, sliPositions);
        }

        /// <summary>
        /// This function performs the operation when the BringToFront is done
        /// </summary>
        private void RedoBringToFrontAction()
        {
            // Builds the same snapshot of the selected positions as RedoSendToBackAction, but tags
            // it as a BringToFront redo entry.
            ArrayList sliPositions = new ArrayList();
            for (int liLoop = 0; liLoop < _screenSelectedShapes.Count; ++liLoop)
            {
                sliPositions.Add((int)_screenSelectedShapes[liLoop]);
            }
            // Insert action in to the redo stack (supports to save the state of the selected shapes)
            _screenRedoActionStack.PushAction(ActionID.BringToFront, sliPositions);
        }
    }
}
