/*
 * Checks one screen's drawn objects and returns a list of error records. It also gathers and
 * replaces tag and task IDs across the screen's shapes, and writes the data-entry objects to a
 * file. Compile walks the shared _screenShapes list several times, and each failed check becomes a
 * CommonConstants.ErrorInfo built by FillErrorStructure. Groups are opened only one level deep,
 * and only by the speedometer, trend, task-ID and write passes. _screenSelectedShapes holds
 * indices into _screenShapes: SelectErrorObject sets it, and the selection-based methods read it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ClassList
{
    public partial class Screen
    {

        #region - Member Functions   -

        /// <summary>
        /// Runs every check for this screen and returns the failures as ErrorInfo records in the
        /// order they were found. An empty list means nothing failed. The first loop does the
        /// checks for each top-level object. Later passes cover speedometers, trends and, on EV4
        /// products, the task-byte limits of the whole screen. The size and top-left in pScreenInfo
        /// set the area that objects are measured against for the boundary warning.
        /// </summary>
        public virtual ArrayList Compile(CommonConstants.ScreenInfo pScreenInfo)
        {
            // Collects both errors and warnings; each record carries an error type and a warning
            // type, and the type that doesn't apply is set to NONE.
            ArrayList arrErrors = new ArrayList();

            // The screen's width and height from pScreenInfo; together with screenTopLeft this
            // gives the rectangle used by IsObjectOutsideScreenArea.
            Size drawingSize = new Size(pScreenInfo.sWidth, pScreenInfo.sHeight);
            // Objects are held from the screen's top-left corner (a popup's), where the painter adds it: they are measured where painted.
            Point screenTopLeft = new Point(pScreenInfo.sTopLeftX - Prizm3ScreenStructure._TopLeftX, pScreenInfo.sTopLeftY - Prizm3ScreenStructure._TopLeftY);
            // scrnName goes into each record as the screen-not-defined name. It is passed by ref
            // to IsScreenNumberNotPresent and GetScreenNumber, so those calls can change it. Any
            // change carries into every later record from this Compile call, including records for
            // other objects.
            string scrnName = ScreenName;
            int iLoop = 0;
            // Counts the data-entry and display-data objects at the top level of a web screen;
            // objects inside groups are not counted.
            int webCount = 0;
            for (iLoop = 0; iLoop < _screenShapes.Count; iLoop++)
            {
                // Each object is checked for invalid content on its own, so a screen with several
                // bad objects gets one record for each.
                if (((Shape)_screenShapes[iLoop]).IsInvalidObjectPresent())
                    arrErrors.Add(FillErrorStructure(((Shape)_screenShapes[iLoop]).ObjectID, ((Shape)_screenShapes[iLoop]).ShapeName, scrnName, Convert.ToByte((int)ErrorType.INVALID_OBJECT_PRESENT), Convert.ToByte((int)WarningType.NONE)));

                // A popup's own screen-level wizard (ScreenBitWizard, at 0,0-0,0) is no drawn object and is not measured.
                if (((Shape)_screenShapes[iLoop])._shapeID != DrawingObjects.ScreenBitWizard && ((Shape)_screenShapes[iLoop]).IsObjectOutsideScreenArea(screenTopLeft, drawingSize))
                    arrErrors.Add(FillErrorStructure(((Shape)_screenShapes[iLoop]).ObjectID, ((Shape)_screenShapes[iLoop]).ShapeName, scrnName, Convert.ToByte((int)ErrorType.NONE), Convert.ToByte((int)WarningType.OUTSIDE_SCREEN_BOUNDARY)));

                // IsScreenNumberNotPresent only says the object has a go-to task, so a bit button,
                // like GOTO and popup below, is reported only when its target screen is missing.
                if ((((ClassList.Shape)(this._screenShapes[iLoop]))._shapeID == ClassList.DrawingObjects.BITBUTTON))
                    if (((Shape)_screenShapes[iLoop]).IsScreenNumberNotPresent(ref scrnName))
                        if (!_isScreenPresent(((Shape)_screenShapes[iLoop]).GetScreenNumber(ref scrnName)))
                        arrErrors.Add(FillErrorStructure(((Shape)_screenShapes[iLoop]).ObjectID, ((Shape)_screenShapes[iLoop]).ShapeName, scrnName, Convert.ToByte((int)ErrorType.SCREEN_NOT_DEFINED), Convert.ToByte((int)WarningType.NONE)));
                
                // Same three-step test as the bit button: the object must have a go-to task, and
                // the screen number from GetScreenNumber must name a screen that _isScreenPresent
                // does not find.
                if ((((ClassList.Shape)(this._screenShapes[iLoop]))._shapeID == ClassList.DrawingObjects.GOTO))
                    if (((Shape)_screenShapes[iLoop]).IsScreenNumberNotPresent(ref scrnName))
                        if (!_isScreenPresent(((Shape)_screenShapes[iLoop]).GetScreenNumber(ref scrnName)))
                          arrErrors.Add(FillErrorStructure(((Shape)_screenShapes[iLoop]).ObjectID, ((Shape)_screenShapes[iLoop]).ShapeName, scrnName, Convert.ToByte((int)ErrorType.SCREEN_NOT_DEFINED), Convert.ToByte((int)WarningType.NONE)));

                
                // For coil and register data entry, the target screen is checked only when
                // IsKeyPadPresent reports a keypad. The screen number read by GetScreenNumber must
                // then exist, or a SCREEN_NOT_DEFINED record is added.
                if ((((ClassList.Shape)(this._screenShapes[iLoop]))._shapeID == ClassList.DrawingObjects.DATAENTRYREGISTER) || (((ClassList.Shape)(this._screenShapes[iLoop]))._shapeID == ClassList.DrawingObjects.DATAENTRYCOIL))
                    if (((Shape)_screenShapes[iLoop]).IsKeyPadPresent())
                        if (!_isScreenPresent(((Shape)_screenShapes[iLoop]).GetScreenNumber(ref scrnName)))
                            arrErrors.Add(FillErrorStructure(((Shape)_screenShapes[iLoop]).ObjectID, ((Shape)_screenShapes[iLoop]).ShapeName, scrnName, Convert.ToByte((int)ErrorType.SCREEN_NOT_DEFINED), Convert.ToByte((int)WarningType.NONE)));
                
                // Same test as for GOTO, but a missing target is reported as
                // POPUP_SCREEN_NOT_DEFINED, so the user sees it is a popup that is absent.
                if (((ClassList.Shape)(this._screenShapes[iLoop]))._shapeID == ClassList.DrawingObjects.GOTOPOPUPSCREEN)
                    if (((Shape)_screenShapes[iLoop]).IsScreenNumberNotPresent(ref scrnName))
                        if (!_isScreenPresent(((Shape)_screenShapes[iLoop]).GetScreenNumber(ref scrnName)))   
                            arrErrors.Add(FillErrorStructure(((Shape)_screenShapes[iLoop]).ObjectID, ((Shape)_screenShapes[iLoop]).ShapeName, scrnName, Convert.ToByte((int)ErrorType.POPUP_SCREEN_NOT_DEFINED), Convert.ToByte((int)WarningType.NONE)));
                
                // Overlap with other objects on the screen and overlap inside the object's own
                // group both give OVERLAP_OBJECT, so one object can appear twice with the same
                // error type.
                if (CompilationErrorofOverlappingObjects(iLoop))
                    arrErrors.Add(FillErrorStructure(((Shape)_screenShapes[iLoop]).ObjectID, ((Shape)_screenShapes[iLoop]).ShapeName, scrnName, Convert.ToByte((int)ErrorType.OVERLAP_OBJECT), Convert.ToByte((int)WarningType.NONE)));

                if (IsWithinGroupOverlapping(iLoop))
                    arrErrors.Add(FillErrorStructure(((Shape)_screenShapes[iLoop]).ObjectID, ((Shape)_screenShapes[iLoop]).ShapeName, scrnName, Convert.ToByte((int)ErrorType.OVERLAP_OBJECT), Convert.ToByte((int)WarningType.NONE)));

                // Missing image bitmaps, missing user-defined tags and missing picture images are
                // checked separately, so each one adds its own record.
                if (CompilationErrorofNoImageBmp(iLoop))
                    arrErrors.Add(FillErrorStructure(((Shape)_screenShapes[iLoop]).ObjectID, ((Shape)_screenShapes[iLoop]).ShapeName, scrnName, Convert.ToByte((int)ErrorType.NO_NOIMAGEBMP_PRESENT), Convert.ToByte((int)WarningType.NONE)));

                if (CompilationErrorOfUserDefinedtag(iLoop))
                    arrErrors.Add(FillErrorStructure(((Shape)_screenShapes[iLoop]).ObjectID, ((Shape)_screenShapes[iLoop]).ShapeName, scrnName, Convert.ToByte((int)ErrorType.NO_USERDEFINETAG_PRESENT), Convert.ToByte((int)WarningType.NONE)));

                if (CompilationErrorofNoImageBmpForPictureObject(iLoop))
                    arrErrors.Add(FillErrorStructure(((Shape)_screenShapes[iLoop]).ObjectID, ((Shape)_screenShapes[iLoop]).ShapeName, scrnName, Convert.ToByte((int)ErrorType.NoIMAGEPICTURE_PRESENT), Convert.ToByte((int)WarningType.NONE)));
              
                // An undefined tag is reported only when the shape both contains one and has it
                // assigned.
                if (((Shape)_screenShapes[iLoop]).IsShapeContainsUndefinedTag())
                    if (((Shape)_screenShapes[iLoop]).IsUndefinedTagAssigned())
                        arrErrors.Add(FillErrorStructure(((Shape)_screenShapes[iLoop]).ObjectID, ((Shape)_screenShapes[iLoop]).ShapeName, scrnName, Convert.ToByte((int)ErrorType.UNDEFINEDTAG_PRESENT), Convert.ToByte((int)WarningType.NONE)));
             
                // The alarm column fit check runs only for products compatible with the 4020 or
                // 4030. The cast to NewAlarmWindow relies on ALARM shapes being of that type.
                if ((CommonConstants.IsProductCompatibleWith4020(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.IsProductCompatibleWith4030(CommonConstants.ProductDataInfo.iProductID)))
                {
                    if (((Shape)_screenShapes[iLoop])._shapeID == DrawingObjects.ALARM)
                    {
                        if (!((NewAlarmWindow)_screenShapes[iLoop]).IsAlarmObjectsFits_WithinScreen())
                        {
                            arrErrors.Add(FillErrorStructure(((Shape)_screenShapes[iLoop]).ObjectID, ((Shape)_screenShapes[iLoop]).ShapeName, scrnName, Convert.ToByte((int)ErrorType.ALARM_ERROR_COLUMN_OUTSIDE_SCREEN), Convert.ToByte((int)WarningType.NONE)));
                        }
                    }
                }

                // The counting runs only when three things are all true: the product supports web
                // screens, this screen number is a web screen, and the web server is enabled. The
                // condition is the same on every iteration.
                if (CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID) && CommonConstants.IsWebScreen(this.ScreenNumber) && CommonConstants.bEnableWebserver)
                {
                    switch (((Shape)_screenShapes[iLoop])._shapeID)
                    {
                        case DrawingObjects.DATAENTRYCOIL:
                        case DrawingObjects.DATAENTRYREGISTER:
                        case DrawingObjects.DISPLAYDATACOIL:
                        case DrawingObjects.DISPLAYDATAREGISTER:
                            webCount++;
                            break;
                    }
                }
            }

            // The limit is checked once, after the loop. With 101 counted objects, one
            // screen-level record is added, keyed by ScreenNumber and named "Tags". With exactly
            // 100, nothing is added.
            if (webCount > 100)
            {
                arrErrors.Add(FillWebScreenErrorStructure(ScreenNumber, "Tags", scrnName, Convert.ToByte((int)ErrorType.WEBSCREEN_TAG_COUNT_EXCEED), Convert.ToByte((int)WarningType.MAX_OBJECT_ONSCREEN)));
            }

            // Second pass over the shapes for speedometers, both top-level and one level inside
            // groups. Their records use object ID 0 and are keyed only by shape name.
            for (iLoop = 0; iLoop < _screenShapes.Count; iLoop++)
            {
                if (((Shape)_screenShapes[iLoop])._shapeID == DrawingObjects.GROUP)
                {
                    for (int i = 0; i < ((Group)_screenShapes[iLoop]).ShapesInGroup.Count; i++)
                    {
                        // A speedometer inside a group is checked for an invalid drawing and for
                        // an arc percentage that is too large. Each failure adds its own record.
                        if (((Group)_screenShapes[iLoop]).ShapesInGroup[i]._shapeID == DrawingObjects.SPEEDOMETER)
                        {
                            if ((((ClassList.Group)((ClassList.Shape)this._screenShapes[iLoop])).ShapesInGroup[i] as ClassList.SpeedoMeter).IsShapeDrawInvalid())
                                arrErrors.Add(FillErrorStructure(0, (((ClassList.Group)((ClassList.Shape)this._screenShapes[iLoop])).ShapesInGroup[i] as ClassList.SpeedoMeter).ShapeName, scrnName, Convert.ToByte((int)ErrorType.SPEEDOMETER_ERROR_INVALID_METER_DRAW), Convert.ToByte((int)WarningType.NONE)));
                            if ((((ClassList.Group)((ClassList.Shape)this._screenShapes[iLoop])).ShapesInGroup[i] as ClassList.SpeedoMeter).IsArcPersentageValueExceed())
                                arrErrors.Add(FillErrorStructure(0, (((ClassList.Group)((ClassList.Shape)this._screenShapes[iLoop])).ShapesInGroup[i] as ClassList.SpeedoMeter).ShapeName, scrnName, Convert.ToByte((int)ErrorType.SPEEDOMETER_ERROR_INVALID_ARC_PERCENTAGE_VALUE), Convert.ToByte((int)WarningType.NONE)));

                        }
                    }
                }
                else if (((Shape)_screenShapes[iLoop])._shapeID == DrawingObjects.SPEEDOMETER)
                {
                    // The same two checks for a top-level speedometer; the `as` cast relies on
                    // SPEEDOMETER shapes being SpeedoMeter instances.
                    if ((_screenShapes[iLoop] as ClassList.SpeedoMeter).IsShapeDrawInvalid())
                    {
                        arrErrors.Add(FillErrorStructure(0, (_screenShapes[iLoop] as ClassList.SpeedoMeter).ShapeName, scrnName, Convert.ToByte((int)ErrorType.SPEEDOMETER_ERROR_INVALID_METER_DRAW), Convert.ToByte((int)WarningType.NONE)));
                    }
                    if ((_screenShapes[iLoop] as ClassList.SpeedoMeter).IsArcPersentageValueExceed())
                    {
                        arrErrors.Add(FillErrorStructure(0, (_screenShapes[iLoop] as ClassList.SpeedoMeter).ShapeName, scrnName, Convert.ToByte((int)ErrorType.SPEEDOMETER_ERROR_INVALID_ARC_PERCENTAGE_VALUE), Convert.ToByte((int)WarningType.NONE)));
                    }

                }
            }


            // Gathers every live and historical trend, top-level or one level inside a group, so
            // that TrendObjectValidation can judge them as a set.
            ArrayList arrTrendList = new ArrayList();
             iLoop = 0;
             for (iLoop = 0; iLoop < _screenShapes.Count; iLoop++)
             {
                 if (((Shape)_screenShapes[iLoop])._shapeID == DrawingObjects.GROUP)
                 {
                     for (int i = 0; i < ((Group)_screenShapes[iLoop]).ShapesInGroup.Count; i++)
                     {
                         if (((Group)_screenShapes[iLoop]).ShapesInGroup[i]._shapeID == DrawingObjects.TREND ||
                             ((Group)_screenShapes[iLoop]).ShapesInGroup[i]._shapeID == DrawingObjects.HISTORICALTRENDS)
                             arrTrendList.Add(((Group)_screenShapes[iLoop]).ShapesInGroup[i]);
                     }
                 }
                 else if (((Shape)_screenShapes[iLoop])._shapeID == DrawingObjects.TREND ||
                     ((Shape)_screenShapes[iLoop])._shapeID == DrawingObjects.HISTORICALTRENDS)
                 {
                     arrTrendList.Add((Shape)_screenShapes[iLoop]);
                 }
             }
             // One screen-level record, object ID 0 and empty name, is added when the collected
             // trends fail validation; it does not say which trend caused it.
             if (TrendObjectValidation(arrTrendList))
                 arrErrors.Add(FillErrorStructure(0, "", scrnName, Convert.ToByte((int)ErrorType.TREND_ERROR_NOT_USE_MORE_THAN_FOUR), Convert.ToByte((int)WarningType.NONE)));

             // On EV4 products the task-byte checks form an else-if chain in the order screen
             // keys, BS, WS, AH. Only the first one that fails is reported, even if later ones
             // would fail too.
             if (CommonConstants.IsProductEv4(CommonConstants.ProductDataInfo.iProductID))
             {
                 if (CompilationErrorForScreenKeysTaskByes())
                     arrErrors.Add(FillErrorStructure(0,"",scrnName, Convert.ToByte((int)ErrorType.SCREEN_KEYS_TASK_BYTES), Convert.ToByte((int)WarningType.NONE)));
                 else if (CompilationErrorForBSScreenTaskByes())
                     arrErrors.Add(FillErrorStructure(0,"",scrnName, Convert.ToByte((int)ErrorType.SCREEN_BS_TASK_BYTES), Convert.ToByte((int)WarningType.NONE)));
                 else if (CompilationErrorForWSScreenTaskByes())
                     arrErrors.Add(FillErrorStructure(0, "", scrnName, Convert.ToByte((int)ErrorType.SCREEN_WS_TASK_BYTES), Convert.ToByte((int)WarningType.NONE)));
                 else if (CompilationErrorForAHScreenTaskByes())
                     arrErrors.Add(FillErrorStructure(0, "", scrnName, Convert.ToByte((int)ErrorType.SCREEN_AH_TASK_BYTES), Convert.ToByte((int)WarningType.NONE)));
             }
            return arrErrors;
        }

        /// <summary>
        /// Builds the same ErrorInfo fields as FillErrorStructure. The screen number and name come
        /// from this screen, and the caller supplies the source ID, source name, not-defined name
        /// and the two type bytes. Compile uses it for the web tag-count record.
        /// </summary>
        public CommonConstants.ErrorInfo FillWebScreenErrorStructure(UInt32 pObjID, string pShapeName, string pScreenNotDefName, Byte pErrorType, Byte pWarningType)
        {
            CommonConstants.ErrorInfo erInfo = new CommonConstants.ErrorInfo();

            // The screen number comes from Prizm3ScreenStructure, while the name comes from the
            // ScreenName property.
            erInfo.usScreenNumber = Prizm3ScreenStructure.usScreenNumber;
            erInfo.strScreenName = ScreenName;
            erInfo.uiErrorSourceID = pObjID;
            erInfo.strErrorSourceName = pShapeName;
            erInfo.btErrorType = pErrorType;
            erInfo.btWarningType = pWarningType;
            erInfo.strScreenNotDefined = pScreenNotDefName;

            return erInfo;
        }

        /// <summary>
        /// Packs one check result into an ErrorInfo. The screen number and name always come from
        /// this screen, so records from one Compile call share them and differ only in source and
        /// type fields.
        /// </summary>
        public CommonConstants.ErrorInfo FillErrorStructure(UInt32 pObjID, string pShapeName, string pScreenNotDefName, Byte pErrorType, Byte pWarningType)
        {
            CommonConstants.ErrorInfo erInfo = new CommonConstants.ErrorInfo();

            erInfo.usScreenNumber = Prizm3ScreenStructure.usScreenNumber;
            erInfo.strScreenName = ScreenName;
            erInfo.uiErrorSourceID = pObjID;
            erInfo.strErrorSourceName = pShapeName;
            erInfo.btErrorType = pErrorType;
            erInfo.btWarningType = pWarningType;
            erInfo.strScreenNotDefined = pScreenNotDefName;

            return erInfo;
        }


        /// <summary>
        /// Creates a data-entry shape from an EV3 record that has already been read and attaches
        /// that record to it. The shape's own data then follows from the current stream position,
        /// so the caller must have just consumed the EV3 header. Object types other than 2 and 3
        /// are ignored and add nothing.
        /// </summary>
        private void ReadDataEntryObjectInfo(FileStream pFileStream, Shape.EV3Shape pEV3ScreenObject)                
        {
            if (pEV3ScreenObject._ObjectType == 2) // Coil
            {
                // The shape is built from the EV3 record's corner coordinates before Read fills in
                // the rest.
                CoilDataEntry tempCoilDataEntry = new CoilDataEntry(pEV3ScreenObject._TopLeftX, pEV3ScreenObject._TopLeftY, pEV3ScreenObject._BottomRightX, pEV3ScreenObject._BottomRightY);
                tempCoilDataEntry.ev3ScreenObject = pEV3ScreenObject;
                tempCoilDataEntry.ScreenNumber = this.ScreenNumber;
                tempCoilDataEntry.Read(pFileStream);
                _screenShapes.Add(tempCoilDataEntry);
                // Marks that this screen now holds at least one data-entry object; only set here,
                // never cleared.
                _screenIsDataEntryObjectPresent = true;
            }
            else if (pEV3ScreenObject._ObjectType == 3) // Register
            {
                RegisterDataEntry tempRegDataEntry = new RegisterDataEntry(pEV3ScreenObject._TopLeftX, pEV3ScreenObject._TopLeftY, pEV3ScreenObject._BottomRightX, pEV3ScreenObject._BottomRightY);
                tempRegDataEntry.ev3ScreenObject = pEV3ScreenObject;
                tempRegDataEntry.ScreenNumber = this.ScreenNumber;
                tempRegDataEntry.Read(pFileStream);
                _screenShapes.Add(tempRegDataEntry);
                _screenIsDataEntryObjectPresent = true;
            }
        }

        /// <summary>
        /// Returns one more than the number of coil or register data-entry shapes among the first
        /// pCount top-level shapes. For example, with shapes [coil, rectangle, register] and pCount
        /// 3 the result is 3. With pCount 0 it is 1. The count is held in a byte.
        /// </summary>
        private byte GetRegDataEntryObjectNumber(int pCount)
        {
            byte tmpStoreObjectNumber = 1;

            for (int i = 0; i < pCount; i++)
            {
                if( ((((ClassList.Shape)(this._screenShapes[i]))._shapeID == ClassList.DrawingObjects.DATAENTRYCOIL)) ||
                    ((((ClassList.Shape)(this._screenShapes[i]))._shapeID == ClassList.DrawingObjects.DATAENTRYREGISTER)))
                    tmpStoreObjectNumber++;
            }

            return tmpStoreObjectNumber;
        }
       
        /// <summary>
        /// Replaces the selection with the one shape whose ID matches the error source.
        /// GetShapeIndex returns -1 when no shape matches, and the selection is then left empty.
        /// </summary>
        virtual public void SelectErrorObject(UInt32 pErrorSourceID)
        {
            _screenSelectedShapes.Clear();

            int iRetIndex = CommonConstants.GetShapeIndex(_screenShapes, pErrorSourceID);
            if (iRetIndex != -1)
                _screenSelectedShapes.Add(iRetIndex);
        }

        /// <summary>
        /// Sets the indirect-address tag of every selected shape. The selection stores indices into
        /// _screenShapes, so they must still be valid when this runs.
        /// </summary>
        public void AssignTagID(int piTagID)
        {
            for (int iLoop = 0; iLoop < _screenSelectedShapes.Count; iLoop++)
                ((Shape)_screenShapes[Convert.ToInt32(_screenSelectedShapes[iLoop])]).ShapeIdirectAddressTagID = piTagID;
        }
        /// <summary>
        /// Replaces every reference to piPrevTagID with piNewTagID on top-level shapes. Show/hide
        /// and flash animation tags are checked on every shape. The multiple bar graph uses its
        /// per-bar tag array instead of the indirect-address tag. Shapes inside groups are not
        /// visited.
        /// </summary>
        public void AssignTagID(int piPrevTagID, int piNewTagID)
        {
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                DrawingObjects objID = ((Shape)_screenShapes[i])._shapeID;

                if (((Shape)_screenShapes[i]).ShowHideAnimationTagID == piPrevTagID)
                    ((Shape)_screenShapes[i]).ShowHideAnimationTagID = piNewTagID;

                if (((Shape)_screenShapes[i]).FlashAnimationTagID == piPrevTagID)
                    ((Shape)_screenShapes[i]).FlashAnimationTagID = piNewTagID;

                if (objID == DrawingObjects.MULTIPLEBARGRAPH)
                {
                    // Only the first NoofBars entries of Tagid are compared, so entries past that
                    // count keep their old values.
                    for (int j = 0; j < ((BarGraph)_screenShapes[i]).NoofBars; j++)
                    {
                        if (((BarGraph)_screenShapes[i]).Tagid[j] == piPrevTagID)
                            ((BarGraph)_screenShapes[i]).Tagid[j] = piNewTagID;
                    }
                }
                else
                {
                    if (((Shape)_screenShapes[i]).ShapeIdirectAddressTagID == piPrevTagID)
                        ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = piNewTagID;
                }
            }
        }

        /// <summary>
        /// Appends the task IDs of all action-type shapes, top-level and one level inside groups,
        /// to the caller's list. Each GetTaskIDList call gets the list and returns the list to pass
        /// on, so the result builds up across shapes in screen order.
        /// </summary>
        public List<int> GetTaskID(List<int> parrTaskIDList)
        {
            DrawingObjects shapeID = DrawingObjects.NOOBJECT;

            for (int loop = 0; loop < this._screenShapes.Count; loop++)
            {
                shapeID = (this._screenShapes[loop] as ClassList.Shape)._shapeID;
                if (((this._screenShapes[loop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.BITBUTTON) ||
                    ((this._screenShapes[loop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.SET) ||
                    ((this._screenShapes[loop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.RESET) ||
                    ((this._screenShapes[loop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.MOMENTARY) ||
                    ((this._screenShapes[loop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.TOGGLE) ||
                    ((this._screenShapes[loop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.WRITEVALUETOTAG) ||
                    ((this._screenShapes[loop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.ADDVALUETOTAG) ||
                    ((this._screenShapes[loop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.SUBTRACTVALUEFROMTAG) ||
                    ((this._screenShapes[loop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.ADDTAGS) ||
                    ((this._screenShapes[loop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.SUBTRACTTAGS) ||
                    ((this._screenShapes[loop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.WORDBUTTON) ||
                    ((this._screenShapes[loop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK) ||
                    ((this._screenShapes[loop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK))
                {
                    // The returned list replaces parrTaskIDList, so the next shape appends to what
                    // this one produced.
                    parrTaskIDList = (this._screenShapes[loop] as ClassList.Shape).GetTaskIDList(parrTaskIDList);
                }
                else if ((this._screenShapes[loop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.GROUP)
                {
                    for (int subLoop = 0; subLoop < (this._screenShapes[loop] as Group).ShapesInGroup.Count; subLoop++)
                    {
                        shapeID = ((this._screenShapes[loop] as Group).ShapesInGroup[subLoop] as ClassList.Shape)._shapeID;
                        if ((((this._screenShapes[loop] as Group).ShapesInGroup[subLoop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.BITBUTTON) ||
                            (((this._screenShapes[loop] as Group).ShapesInGroup[subLoop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.SET) ||
                            (((this._screenShapes[loop] as Group).ShapesInGroup[subLoop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.RESET) ||
                            (((this._screenShapes[loop] as Group).ShapesInGroup[subLoop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.MOMENTARY) ||
                            (((this._screenShapes[loop] as Group).ShapesInGroup[subLoop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.TOGGLE) ||
                            (((this._screenShapes[loop] as Group).ShapesInGroup[subLoop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.WRITEVALUETOTAG) ||
                            (((this._screenShapes[loop] as Group).ShapesInGroup[subLoop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.ADDVALUETOTAG) ||
                            (((this._screenShapes[loop] as Group).ShapesInGroup[subLoop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.SUBTRACTVALUEFROMTAG) ||
                            (((this._screenShapes[loop] as Group).ShapesInGroup[subLoop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.ADDTAGS) ||
                            (((this._screenShapes[loop] as Group).ShapesInGroup[subLoop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.SUBTRACTTAGS) ||
                            (((this._screenShapes[loop] as Group).ShapesInGroup[subLoop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.WORDBUTTON) ||
                            (((this._screenShapes[loop] as Group).ShapesInGroup[subLoop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK) ||
                            (((this._screenShapes[loop] as Group).ShapesInGroup[subLoop] as ClassList.Shape)._shapeID == ClassList.DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK))
                        {
                            parrTaskIDList = ((this._screenShapes[loop] as Group).ShapesInGroup[subLoop] as ClassList.Shape).GetTaskIDList(parrTaskIDList);
                        }
                    }
                }
            }
            return parrTaskIDList;
        }

        /// <summary>
        /// Appends the task IDs of every screen key to the caller's list. For each key, press IDs
        /// come first, then pressed, then released. Duplicates are kept and no ID is removed.
        /// </summary>
        public List<int> GetScreenKeysTaskID(List<int> parrTaskIDList)
        {
            for (int loop1 = 0; loop1 < _screenScreenKeys.Count; loop1++)
            {
                for (int loop2 = 0; loop2 < _screenScreenKeys[loop1].PressTaskIDList.Count; loop2++)
                    parrTaskIDList.Add(_screenScreenKeys[loop1].PressTaskIDList[loop2]);
                for (int loop2 = 0; loop2 < _screenScreenKeys[loop1].PressedTaskIDList.Count; loop2++)
                    parrTaskIDList.Add(_screenScreenKeys[loop1].PressedTaskIDList[loop2]);
                for (int loop2 = 0; loop2 < _screenScreenKeys[loop1].ReleasedTaskIDList.Count; loop2++)
                    parrTaskIDList.Add(_screenScreenKeys[loop1].ReleasedTaskIDList[loop2]);
            }
                return parrTaskIDList;
        }

        /// <summary>
        /// Builds the task-ID list from the selected shapes whose kind is one of the listed button
        /// and tag-operation kinds. This set lacks the two copy-block kinds that GetTaskID accepts.
        /// With no matching selection the result is a new empty ArrayList.
        /// </summary>
        public ArrayList GetSelectdObjectTaskID()
        {
            ArrayList parrTaskIDList = new ArrayList();
            DrawingObjects shapeID = DrawingObjects.NOOBJECT;

            for (int loop = 0; loop < this._screenSelectedShapes.Count; loop++)
            {
                // Selection entries are converted to int because the selection list holds indices,
                // not shapes.
                shapeID = (this._screenShapes[Convert.ToInt32(this._screenSelectedShapes[loop])] as ClassList.Shape)._shapeID;
                if (((shapeID == ClassList.DrawingObjects.BITBUTTON) ||
                    (shapeID == ClassList.DrawingObjects.SET) ||
                    (shapeID == ClassList.DrawingObjects.RESET) ||
                    (shapeID == ClassList.DrawingObjects.MOMENTARY) ||
                    (shapeID == ClassList.DrawingObjects.TOGGLE) ||
                    (shapeID == ClassList.DrawingObjects.WRITEVALUETOTAG) ||
                    (shapeID == ClassList.DrawingObjects.ADDVALUETOTAG) ||
                    (shapeID == ClassList.DrawingObjects.SUBTRACTVALUEFROMTAG) ||
                    (shapeID == ClassList.DrawingObjects.ADDTAGS) ||
                    (shapeID == ClassList.DrawingObjects.SUBTRACTTAGS) ||
                    (shapeID == ClassList.DrawingObjects.WORDBUTTON)))
                {
                    parrTaskIDList = (this._screenShapes[Convert.ToInt32(this._screenSelectedShapes[loop])] as ClassList.Shape).GetAllTaskID();
                }
            }
            return parrTaskIDList;
        }

        public bool IsFlagDirty()
        {
            return this.DirtyFlag;
        }

        /// <summary>
        /// The shape index is a position in _screenShapes. The three getters pass through the
        /// shape's press, pressed and released task lists.
        /// </summary>
        public List<int> GetPressTaskIDList(int pShapeIndex)
        {
            return ((Shape)_screenShapes[pShapeIndex]).GetPressTaskIDList();
        }

        public List<int> GetPressedTaskIDList(int pShapeIndex)
        {
            return ((Shape)_screenShapes[pShapeIndex]).GetPressedTaskIDList();
        }

        public List<int> GetReleasedTaskIDList(int pShapeIndex)
        {
            return ((Shape)_screenShapes[pShapeIndex]).GetReleasedTaskIDList();
        }

        /// <summary>
        /// Hands all three touch task lists to the shape at that index in one call.
        /// </summary>
        public void SetTouchScreenTasksListIDList(int pShapeIndex, List<int> pPressTaskIDList, List<int> pPressedTaskIDList, List<int> pReleasedTaskIDList)
        {
            ((Shape)_screenShapes[pShapeIndex]).SetTouchScreenTasksListIDList(pPressTaskIDList, pPressedTaskIDList, pReleasedTaskIDList);
        }
       
        /// <summary>
        /// Builds a new GlobalKeys from each screen key, so callers receive a separate list they
        /// can change without altering this screen's list itself.
        /// </summary>
        public List<GlobalKeys> GetScreenKeysList()
        {
            List<GlobalKeys> newScreenKeysList = new List<GlobalKeys>();

            for (int i = 0; i < this._screenScreenKeys.Count; i++)
            {
                newScreenKeysList.Add(new GlobalKeys(this._screenScreenKeys[i]));
            }
            return newScreenKeysList;
        }

        /// <summary>
        /// Replaces all screen keys with new GlobalKeys built from the given list. Both key-count
        /// fields of the screen structure are then set to the new count. Convert.ToInt16 and
        /// Convert.ToUInt16 throw OverflowException if the count is outside their range.
        /// </summary>
        public void SetScreenKeysList(List<GlobalKeys> pScreenKeysList)
        {
            this._screenScreenKeys.Clear();
            for (int i = 0; i < pScreenKeysList.Count; i++)
            {
                this._screenScreenKeys.Add(new GlobalKeys(pScreenKeysList[i]));
            }
            this._screenPrizm3._TotalKeys = Convert.ToInt16(pScreenKeysList.Count);
            this._screenPrizm3._NoOfLocalFunctionKeys = Convert.ToUInt16(pScreenKeysList.Count);
            // Marks the screen as changed so that the change is saved; ScreenFlag is raised
            // together with it.
            this.DirtyFlag = true;
            this.ScreenFlag = true;
        }

        /// <summary>
        /// Writes every coil and register data-entry object, top-level or one level inside a group.
        /// Each is written as its serialized EV3 record followed by the shape's own Write data.
        /// Chain numbers are assigned first so the written objects carry current values. On
        /// fixed-grid products, and only when not saving for simulation, each shape is switched to
        /// write keypad coordinates before its check and back to read coordinates after.
        /// </summary>
        public void WriteDataEntryObjects(FileStream pFileStream, Int16 pProductID)
        {
            // Sized to one EV3 record; each serialize call below replaces the array with the
            // record's bytes.
            byte[] ScreenArray = new byte[Marshal.SizeOf(new Shape.EV3Shape())];
            AssignChainNumbers();

            for (int i = 0; i < this._screenShapes.Count; i++)
            {
                if ((this._screenShapes[i] as ClassList.Shape)._shapeID == DrawingObjects.GROUP)
                {
                    for (int j = 0; j < (this._screenShapes[i] as Group).ShapesInGroup.Count; j++)
                    {
                        // SetWriteKeyPadCoordinate and SetReadKeyPadCoordinate are called in pairs
                        // around each shape. A shape left in write coordinates would keep the
                        // converted values after saving.
                        if (CommonConstants.IsFixedGridSizeProduct(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.blSaveForSimulation)
                            ((this._screenShapes[i] as Group).ShapesInGroup[j] as ClassList.Shape).SetWriteKeyPadCoordinate();
                        //if this is being done without being fixed grid size product...decimal values will be lost
                        if ((((this._screenShapes[i] as Group).ShapesInGroup[j] as ClassList.Shape)._shapeID == DrawingObjects.DATAENTRYREGISTER) ||
                            (((this._screenShapes[i] as Group).ShapesInGroup[j] as ClassList.Shape)._shapeID == DrawingObjects.DATAENTRYCOIL))
                        {
                            Shape.EV3Shape ev3Object = new ClassList.Shape.EV3Shape();

                            ev3Object = (this._screenShapes[i] as ClassList.Shape).ev3ScreenObject;
                            // update dataentry top left x,y and bottom-right x,y in the case for the popup screen
                            if (this.Prizm3ScreenStructure._BasePopupType == 1 && !(((((this._screenShapes[i] as Group).ShapesInGroup[j] as ClassList.Shape).ShapeTL.X >= 0) && (((this._screenShapes[i] as Group).ShapesInGroup[j] as ClassList.Shape).ShapeTL.Y >= 0))
                                                                                     && -(this._screenShapes[i] as ClassList.Shape).ShapeTL.X + (this._screenShapes[i] as ClassList.Shape).ev3ScreenObject._TopLeftX == this.Prizm3ScreenStructure._TopLeftX
                                                                                     && -((this._screenShapes[i] as ClassList.Shape).ShapeTL.Y) + (this._screenShapes[i] as ClassList.Shape).ev3ScreenObject._TopLeftY == this.Prizm3ScreenStructure._TopLeftY))
                            //US3156 made the check more robust in case dataentry keypad was opened with its top left off the popup
                            {
                                Shape.EV3Shape ev3Object1 = new ClassList.Shape.EV3Shape();
                                ev3Object1 = ((this._screenShapes[i] as Group).ShapesInGroup[j] as ClassList.Shape).ev3ScreenObject;
                                // Convert.ToInt16 throws OverflowException if a sum leaves the
                                // Int16 range.
                                ev3Object1._TopLeftX = Convert.ToInt16(Prizm3ScreenStructure._TopLeftX + ((this._screenShapes[i] as Group).ShapesInGroup[j] as ClassList.Shape).ShapeTL.X);
                                ev3Object1._TopLeftY = Convert.ToInt16(Prizm3ScreenStructure._TopLeftY + ((this._screenShapes[i] as Group).ShapesInGroup[j] as ClassList.Shape).ShapeTL.Y);
                                ev3Object1._BottomRightX = Convert.ToInt16(Prizm3ScreenStructure._TopLeftX + ((this._screenShapes[i] as Group).ShapesInGroup[j] as ClassList.Shape).ShapeBR.X);
                                ev3Object1._BottomRightY = Convert.ToInt16(Prizm3ScreenStructure._TopLeftY + ((this._screenShapes[i] as Group).ShapesInGroup[j] as ClassList.Shape).ShapeBR.Y);
                                ((this._screenShapes[i] as Group).ShapesInGroup[j] as ClassList.Shape).ev3ScreenObject = ev3Object1;
                            }

                            ScreenArray = CommonConstants.RawSerialize(((this._screenShapes[i] as Group).ShapesInGroup[j] as ClassList.Shape).ev3ScreenObject);
                            //reread the serialized array to reverse the color here instead
                            //otherwise the object reverses its own color
                            ScreenArray = CommonConstants.RawSerialize(((this._screenShapes[i] as Group).ShapesInGroup[j] as ClassList.Shape).ev3ScreenObject);
                            // When the product reverses colour, the bytes at offsets 17 and 18 of
                            // the serialized record are passed through ReverseByte. Working on the
                            // byte copy leaves the shape's own record unchanged.
                            if (CommonConstants.ProductDataInfo.IsColorReverse)
                            {
                                ScreenArray[17] = CommonConstants.ReverseByte(ScreenArray[17]);
                                ScreenArray[18] = CommonConstants.ReverseByte(ScreenArray[18]);
                            }
                            // For a product whose ColorArray has two entries, a value of 1 at
                            // either offset is written as 100; other values are kept.
                            if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2)
                            {
                                if (ScreenArray[17] == 1) ScreenArray[17] = 100;
                                if (ScreenArray[18] == 1) ScreenArray[18] = 100;
                            }
                            
                            // The EV3 header goes first and the shape's own data follows directly
                            // after it, the order that ReadDataEntryObjectInfo reads them back in.
                            pFileStream.Write(ScreenArray, 0, ScreenArray.Length);
                            ((this._screenShapes[i] as Group).ShapesInGroup[j] as ClassList.Shape).Write(pFileStream);
                        }
                        if (CommonConstants.IsFixedGridSizeProduct(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.blSaveForSimulation)
                            ((this._screenShapes[i] as Group).ShapesInGroup[j] as ClassList.Shape).SetReadKeyPadCoordinate();
                    }
                }
                else
                {
                    // Top-level shapes of every kind get the same keypad coordinate bracket,
                    // whether or not they are data-entry objects.
                    if (CommonConstants.IsFixedGridSizeProduct(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.blSaveForSimulation)
                        (this._screenShapes[i] as ClassList.Shape).SetWriteKeyPadCoordinate();
                    //if this is being done without being fixed grid size product...decimal values will be lost
                    if (((this._screenShapes[i] as ClassList.Shape)._shapeID == DrawingObjects.DATAENTRYREGISTER) ||
                        ((this._screenShapes[i] as ClassList.Shape)._shapeID == DrawingObjects.DATAENTRYCOIL))
                    {
                        Shape.EV3Shape ev3Object = new ClassList.Shape.EV3Shape();

                        ev3Object = (this._screenShapes[i] as ClassList.Shape).ev3ScreenObject;
                        //update dataentry top left x,y and bottom-right x,y in the case for the popup screen
                        if (this.Prizm3ScreenStructure._BasePopupType == 1 && !(((((this._screenShapes[i] as ClassList.Shape).ShapeTL.X >= 0) && ((this._screenShapes[i] as ClassList.Shape).ShapeTL.Y >= 0))
                                                                                 && -(this._screenShapes[i] as ClassList.Shape).ShapeTL.X + (this._screenShapes[i] as ClassList.Shape).ev3ScreenObject._TopLeftX == this.Prizm3ScreenStructure._TopLeftX
                                                                                 && -((this._screenShapes[i] as ClassList.Shape).ShapeTL.Y) + (this._screenShapes[i] as ClassList.Shape).ev3ScreenObject._TopLeftY == this.Prizm3ScreenStructure._TopLeftY)))
                        {
                            Shape.EV3Shape ev3Object1 = new ClassList.Shape.EV3Shape();
                            ev3Object1 = ((this._screenShapes[i] as ClassList.Shape).ev3ScreenObject);
                            ev3Object1._TopLeftX = Convert.ToInt16(Prizm3ScreenStructure._TopLeftX + (this._screenShapes[i] as ClassList.Shape).ShapeTL.X);
                            ev3Object1._TopLeftY = Convert.ToInt16(Prizm3ScreenStructure._TopLeftY + (this._screenShapes[i] as ClassList.Shape).ShapeTL.Y);
                            ev3Object1._BottomRightX = Convert.ToInt16(Prizm3ScreenStructure._TopLeftX + (this._screenShapes[i] as ClassList.Shape).ShapeBR.X);
                            ev3Object1._BottomRightY = Convert.ToInt16(Prizm3ScreenStructure._TopLeftY + (this._screenShapes[i] as ClassList.Shape).ShapeBR.Y);
                            (this._screenShapes[i] as ClassList.Shape).ev3ScreenObject = ev3Object1;
                        }

                        
                        // Serialized only after any popup adjustment, so the written bytes hold
                        // the absolute coordinates.
                        ScreenArray = CommonConstants.RawSerialize((this._screenShapes[i] as ClassList.Shape).ev3ScreenObject);
                        //reread the serialized array to reverse the color here instead
                        //otherwise the object reverses its own color
                        if (CommonConstants.ProductDataInfo.IsColorReverse)
                        {
                            ScreenArray[17] = CommonConstants.ReverseByte(ScreenArray[17]);
                            ScreenArray[18] = CommonConstants.ReverseByte(ScreenArray[18]);
                        }
                        if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2)
                        {
                            if (ScreenArray[17] == 1) ScreenArray[17] = 100;
                            if (ScreenArray[18] == 1) ScreenArray[18] = 100;
                        }

                        // Header bytes then the shape's own data, in the same order as for grouped
                        // objects.
                        pFileStream.Write(ScreenArray, 0, ScreenArray.Length);
                        (this._screenShapes[i] as ClassList.Shape).Write(pFileStream);
                    }
                    if (CommonConstants.IsFixedGridSizeProduct(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.blSaveForSimulation)
                        (this._screenShapes[i] as ClassList.Shape).SetReadKeyPadCoordinate();
                }
            }
        }

        #endregion - Member Functions   -
    }
}
