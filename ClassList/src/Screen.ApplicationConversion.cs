/*
 * Converts one screen's contents for a different target product. It rescales the popup bounds and
 * shape coordinates from the source resolution to the destination resolution. It removes objects
 * and tasks the destination model cannot run, and replaces tag references listed in
 * lstConvertAppTagId with default or user-defined tags. ConvertApplication drives the work in a
 * fixed order: the popup rectangle first, since that result decides whether shapes are rescaled,
 * then the shapes, then the before-showing, while-showing and after-hiding task lists, then the
 * per-key task lists. convertTasks decides for each task ID whether it stays and logs tag
 * replacements through ConversionLogOfTasks; a false result makes the caller log the task and drop
 * it with RemoveTask.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ClassList
{
    public partial class Screen
    {
        #region - Screen Functions -

        /// <summary>
        /// Converts this screen in place and always returns 0. Past the popup step, only Base,
        /// Popup, Template and WebScreen screens are changed; any other ScreenType returns with
        /// shapes and tasks untouched. Objects and tasks are removed from their lists while those
        /// lists are being walked, so every removal steps its index back to revisit the slot that
        /// now holds the next entry.
        /// </summary>
        public int ConvertApplication(CommonConstants.ProductConversionParameters prodConvrtPreferences, List<int> lstConvertAppTagId)
        {
            // Receives each convertTasks result. Despite the name, true means the task was kept,
            // possibly with rewritten tags, and false means the caller must remove it.
            bool IsTaskDeleted = false;
            List<int> DataLoggerGroupTagIds = new List<int>();
            // Logged tag IDs, handed to HistoricalTrend.ConvertApplication when a historical trend
            // is kept and converted.
            DataLoggerGroupTagIds = this._getLoggedTagID();
            int HistoricalTagFlag = 0;
            // Read once here, so every historical trend on this screen and inside its groups is
            // judged by the same value; convertTasks calls _getHistoricaltagId() again on its own
            // for logger key tasks.
            HistoricalTagFlag = this._getHistoricaltagId();
            bool isHistoricalTrendDeleted = false;
            // Shared by every task and key loop, so the blank line and the screen-name header
            // reach the log at most once per screen, just before its first removed task.
            bool bPrintMessage = false;
            // Stays false unless the popup shrink-only case below sets it; while false, every
            // shape gets scaled corners and its own convertApplication call.
            bool _bsameResolution = false;

            //----------------------------------- converting popup screen resolution--------------------------
            if (this.ScreenType == Convert.ToByte(ClassList.ScreenType.Popup).ToString())
            {
                // Shrink-only case: the destination is no larger on either axis and the popup's
                // bottom-right corner already fits inside it. Only the top-left is scaled and the
                // bottom-right follows it, so the popup keeps its size. _bsameResolution then also stops shapes from being
                // rescaled below.
                if (prodConvrtPreferences.destination.ResolutionX <= prodConvrtPreferences.source.ResolutionX &&
                    prodConvrtPreferences.destination.ResolutionY <= prodConvrtPreferences.source.ResolutionY &&
                    (_screenPrizm3._BottomRightX <= prodConvrtPreferences.destination.ResolutionX && _screenPrizm3._BottomRightY <= prodConvrtPreferences.destination.ResolutionY))
                {
                    _bsameResolution = true;
                    // Width and height are taken before the top-left moves. Example: source
                    // 800x480, destination 640x480, popup (200,100)-(600,300): width 400 and
                    // height 200, new top-left (160,100), new bottom-right (560,300).
                    int popupWidth = _screenPrizm3._BottomRightX - _screenPrizm3._TopLeftX;
                    int popupHeight = _screenPrizm3._BottomRightY - _screenPrizm3._TopLeftY;
                    // Each scaled value goes through Convert.ToInt16, which throws
                    // OverflowException if it falls outside the short range.
                    _screenPrizm3._TopLeftX = Convert.ToInt16((prodConvrtPreferences.destination.ResolutionX * _screenPrizm3._TopLeftX) / prodConvrtPreferences.source.ResolutionX);
                    _screenPrizm3._TopLeftY = Convert.ToInt16((prodConvrtPreferences.destination.ResolutionY * _screenPrizm3._TopLeftY) / prodConvrtPreferences.source.ResolutionY);
                    _screenPrizm3._BottomRightX = Convert.ToInt16(_screenPrizm3._TopLeftX + popupWidth);
                    _screenPrizm3._BottomRightY = Convert.ToInt16(_screenPrizm3._TopLeftY + popupHeight);
                }
                else
                {
                    // Here both corners scale on each axis, so the popup's size follows the
                    // resolution. With source 800x480 and destination 400x240, (200,100)-(600,300)
                    // becomes (100,50)-(300,150).
                    _screenPrizm3._TopLeftX = Convert.ToInt16((prodConvrtPreferences.destination.ResolutionX * _screenPrizm3._TopLeftX) / prodConvrtPreferences.source.ResolutionX);
                    _screenPrizm3._TopLeftY = Convert.ToInt16((prodConvrtPreferences.destination.ResolutionY * _screenPrizm3._TopLeftY) / prodConvrtPreferences.source.ResolutionY);
                    _screenPrizm3._BottomRightX = Convert.ToInt16((prodConvrtPreferences.destination.ResolutionX * _screenPrizm3._BottomRightX) / prodConvrtPreferences.source.ResolutionX);
                    _screenPrizm3._BottomRightY = Convert.ToInt16((prodConvrtPreferences.destination.ResolutionY * _screenPrizm3._BottomRightY) / prodConvrtPreferences.source.ResolutionY);
                }
            }
            //----------------------------------- converting popup screen resolution end-----------------------

            if (this.ScreenType == Convert.ToByte(ClassList.ScreenType.Base).ToString() ||
                this.ScreenType == Convert.ToByte(ClassList.ScreenType.Popup).ToString() ||
                this.ScreenType == Convert.ToByte(ClassList.ScreenType.Template).ToString() ||
                this.ScreenType == Convert.ToByte(ClassList.ScreenType.WebScreen).ToString())
            {
                // Set only for the four screen types handled in this block.
                ScreenFlag = true;

                //converting shape
                for (int shape = 0; shape < _screenShapes.Count; shape++)
                {
                    (_screenShapes[shape] as Shape).ConversionScreenName = this.ScreenName;
                    (_screenShapes[shape] as Shape).ConversionScreenNumber = this.ScreenNumber;

                    // Size before scaling, kept for text objects, which get it back below so their
                    // box keeps its width and height.
                    int x = (_screenShapes[shape] as Shape).ShapeBR.X - (_screenShapes[shape] as Shape).ShapeTL.X;
                    int y = (_screenShapes[shape] as Shape).ShapeBR.Y - (_screenShapes[shape] as Shape).ShapeTL.Y;

                    //TL and BR scaling conversion when the resolution changes.
                    if (!_bsameResolution)
                    {
                        (_screenShapes[shape] as Shape).ShapeTL = new Point(Convert.ToInt16((prodConvrtPreferences.destination.ResolutionX * (_screenShapes[shape] as Shape).ShapeTL.X) / prodConvrtPreferences.source.ResolutionX), Convert.ToInt16((prodConvrtPreferences.destination.ResolutionY * (_screenShapes[shape] as Shape).ShapeTL.Y) / prodConvrtPreferences.source.ResolutionY));
                        (_screenShapes[shape] as Shape).ShapeBR = new Point(Convert.ToInt16((prodConvrtPreferences.destination.ResolutionX * (_screenShapes[shape] as Shape).ShapeBR.X) / prodConvrtPreferences.source.ResolutionX), Convert.ToInt16((prodConvrtPreferences.destination.ResolutionY * (_screenShapes[shape] as Shape).ShapeBR.Y) / prodConvrtPreferences.source.ResolutionY));
                    }
                    // The text box's bottom-right is rebuilt from the possibly scaled top-left
                    // plus the original size. With source 800x480 and destination 400x240, text
                    // (100,50)-(200,70) becomes (50,25)-(150,45) instead of (50,25)-(100,35). When
                    // nothing was scaled the box is unchanged.
                    if ((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.TEXTOBJECT)
                        (_screenShapes[shape] as Shape).ShapeBR = new Point((_screenShapes[shape] as Shape).ShapeTL.X + x, (_screenShapes[shape] as Shape).ShapeTL.Y + y);

                    // AlignShapes runs after the group's own corners have been set for the
                    // destination.
                    if ((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.GROUP)
                        (_screenShapes[shape] as Group).AlignShapes();

                    // Each call adds another handler to the event. The handler answers with _getHistoricaltagId()
                    // from this screen.
                    if ((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.BITBUTTON ||
                        (_screenShapes[shape] as Shape)._shapeID == DrawingObjects.BITLAMP ||
                        (_screenShapes[shape] as Shape)._shapeID == DrawingObjects.GOTO)
                    {
                        (_screenShapes[shape] as BitWizard)._getHistoricaltagId += new BitWizard.IsDataLoggerPresent(Screen__getHistoricaltagId);
                    }
                    
                    if ((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.WORDBUTTON)
                        (_screenShapes[shape] as WordWizard)._getHistoricaltagId += new WordWizard.IsDataLoggerPresent(Screen__getHistoricaltagId);
                    
                    // Bar graphs convert themselves, at top level and inside groups; this runs
                    // even when _bsameResolution is true.
                    if ((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.SINGLEBARGRAPH)
                    {
                        (_screenShapes[shape] as SingleBargraph).ConvertApplication(prodConvrtPreferences, lstConvertAppTagId);
                    }
                    else if ((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.GROUP)
                    {
                        // Group members are walked from last to first, here and in the loops
                        // below, so that RemoveAt(item) cannot move an unvisited member to an
                        // index that has already been passed.
                        for (int item = (_screenShapes[shape] as Group).ShapesInGroup.Count - 1; item >= 0; item--)
                        {
                            if (((_screenShapes[shape] as Group).ShapesInGroup[item] as Shape)._shapeID == DrawingObjects.SINGLEBARGRAPH)
                            {
                                ((_screenShapes[shape] as Group).ShapesInGroup[item] as SingleBargraph).ConvertApplication(prodConvrtPreferences, lstConvertAppTagId);
                            }
                        }
                    }

                    // An upload-recipe button is dropped when ConvertApplicationUploadRecipeButton
                    // returns true; no log line is written for it.
                    if ((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK)
                    {
                        if ((_screenShapes[shape] as BitWizard).ConvertApplicationUploadRecipeButton(lstConvertAppTagId))
                        {
                            // After RemoveAt, shape-- makes the loop's increment land on the same
                            // index, which now holds the next shape, and continue skips every
                            // later step for the removed one.
                            _screenShapes.RemoveAt(shape);
                            shape--;
                            continue;
                        }
                    }
                    else if ((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.GROUP)
                    {
                        for (int item = (_screenShapes[shape] as Group).ShapesInGroup.Count - 1; item >= 0; item--)
                        {
                            // Inside a group the same call decides removal, and the && calls it
                            // only for COPY_PLCBLOCKTOPRIZMBLOCK members.
                            if (((_screenShapes[shape] as Group).ShapesInGroup[item] as Shape)._shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK &&
                                ((_screenShapes[shape] as Group).ShapesInGroup[item] as BitWizard).ConvertApplicationUploadRecipeButton(lstConvertAppTagId))
                            {
                                (_screenShapes[shape] as Group).ShapesInGroup.RemoveAt(item);
                            }
                        }
                    }

                    //delete trend object 
                    if ((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.TREND)
                    {
                        // A top-level trend stays only if the destination model supports trends;
                        // otherwise it is logged and removed.
                        if (!CommonConstants.IsProductSupportsTrend(prodConvrtPreferences.destination.ModelNo))
                        {
                            CommonConstants.ConversionLog("Trend object is deleted of " + ScreenName);
                            _screenShapes.RemoveAt(shape);
                            shape--;
                            continue;
                        }
                    }

                    //delete XYTrend object
                    else if ((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.XYTREND)
                    {
                        // An XY trend survives only when at least one of the three model-support
                        // checks passes for the destination model.
                        if (!CommonConstants.IsProductSupportedFP5043(prodConvrtPreferences.destination.ModelNo) &&
                            !CommonConstants.IsProductSupportedFP5070(prodConvrtPreferences.destination.ModelNo) &&
                            !CommonConstants.IsProductSupportedFP5121(prodConvrtPreferences.destination.ModelNo))
                        {
                            CommonConstants.ConversionLog("XYTrend object is deleted of " + ScreenName);
                            _screenShapes.RemoveAt(shape);
                            shape--;
                            continue;
                        }
                    }
                    else if ((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.GROUP)
                    {
                        // Group members follow the same trend and XY trend rules; removing a
                        // member never removes the group itself, and the group goes on through the
                        // remaining steps.
                        for (int item = (_screenShapes[shape] as Group).ShapesInGroup.Count - 1; item >= 0; item--)
                        {
                            //delete trend object in group
                            if (((_screenShapes[shape] as Group).ShapesInGroup[item] as Shape)._shapeID == DrawingObjects.TREND)
                            {
                                if (!CommonConstants.IsProductSupportsTrend(prodConvrtPreferences.destination.ModelNo))
                                {
                                    CommonConstants.ConversionLog("Trend object is deleted of " + ScreenName);
                                    (_screenShapes[shape] as Group).ShapesInGroup.RemoveAt(item);
                                }
                            }
                            else if (((_screenShapes[shape] as Group).ShapesInGroup[item] as Shape)._shapeID == DrawingObjects.XYTREND)
                            {

                                if (!CommonConstants.IsProductSupportedFP5043(prodConvrtPreferences.destination.ModelNo) &&
                                    !CommonConstants.IsProductSupportedFP5070(prodConvrtPreferences.destination.ModelNo) &&
                                    !CommonConstants.IsProductSupportedFP5121(prodConvrtPreferences.destination.ModelNo))
                                {
                                    CommonConstants.ConversionLog("XYTrend object is deleted of " + ScreenName);
                                    (_screenShapes[shape] as Group).ShapesInGroup.RemoveAt(item);
                                }
                            }
                        }
                    }

                    //delete speedometer object
                    if ((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.SPEEDOMETER)
                    {
                        // Speedometers use the same three-model test as XY trends.
                        if (!CommonConstants.IsProductSupportedFP5043(prodConvrtPreferences.destination.ModelNo) &&
                            !CommonConstants.IsProductSupportedFP5070(prodConvrtPreferences.destination.ModelNo) &&
                            !CommonConstants.IsProductSupportedFP5121(prodConvrtPreferences.destination.ModelNo))
                        {
                            CommonConstants.ConversionLog("Speedo Meter object is deleted of " + ScreenName);
                            _screenShapes.RemoveAt(shape);
                            shape--;
                            continue;
                        }
                    }
                    else if ((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.GROUP)
                    {
                        for (int item = (_screenShapes[shape] as Group).ShapesInGroup.Count - 1; item >= 0; item--)
                        {
                            //delete speedometer object in group
                            if (((_screenShapes[shape] as Group).ShapesInGroup[item] as Shape)._shapeID == DrawingObjects.SPEEDOMETER)
                            {
                                if (!CommonConstants.IsProductSupportedFP5043(prodConvrtPreferences.destination.ModelNo) &&
                                    !CommonConstants.IsProductSupportedFP5070(prodConvrtPreferences.destination.ModelNo) &&
                                    !CommonConstants.IsProductSupportedFP5121(prodConvrtPreferences.destination.ModelNo))
                                {
                                    CommonConstants.ConversionLog("Speedo Meter object is deleted of " + ScreenName);
                                    (_screenShapes[shape] as Group).ShapesInGroup.RemoveAt(item);
                                }
                            }
                        }
                    }

                    //delete historical trends
                    if ((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.HISTORICALTRENDS)
                    {
                        if (!CommonConstants.IsProductSupportsTrend(prodConvrtPreferences.destination.ModelNo))
                        {
                            // On a destination without trend support, a historical trend is
                            // deleted only when HistoricalTagFlag (from _getHistoricaltagId()) is 0. Otherwise it
                            // is kept, and its tags are converted if IsHistoricalTagDeleted
                            // reports a hit in lstConvertAppTagId.
                            if (HistoricalTagFlag == 0)
                            {
                                CommonConstants.ConversionLog("Historical Trend object is deleted of " + ScreenName);
                                _screenShapes.RemoveAt(shape);
                                shape--;
                                // _isHistoricalTrendPresent is a screen field, cleared whenever a
                                // historical trend is removed here.
                                _isHistoricalTrendPresent = false;
                                continue;
                            }
                            else if ((_screenShapes[shape] as HistoricalTrend).IsHistoricalTagDeleted(lstConvertAppTagId) && HistoricalTagFlag != 0)
                            {
                                (_screenShapes[shape] as HistoricalTrend).ConvertApplication(lstConvertAppTagId, DataLoggerGroupTagIds);
                            }
                        }
                    }

                    else if ((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.GROUP)
                    {
                        // Same rule as the top-level case; isHistoricalTrendDeleted records that a
                        // member was removed, so the group can be skipped after this loop.
                        for (int item = (_screenShapes[shape] as Group).ShapesInGroup.Count - 1; item >= 0; item--)
                        {
                            //delete historical trend object in group
                            if (((_screenShapes[shape] as Group).ShapesInGroup[item] as Shape)._shapeID == DrawingObjects.HISTORICALTRENDS)
                            {
                                if (!CommonConstants.IsProductSupportsTrend(prodConvrtPreferences.destination.ModelNo))
                                {
                                    if (HistoricalTagFlag == 0)
                                    {
                                        CommonConstants.ConversionLog("Historical Trend object is deleted of " + ScreenName);
                                        (_screenShapes[shape] as Group).ShapesInGroup.RemoveAt(item);
                                        _isHistoricalTrendPresent = false;
                                        isHistoricalTrendDeleted = true;
                                    }
                                    else if (((_screenShapes[shape] as Group).ShapesInGroup[item] as HistoricalTrend).IsHistoricalTagDeleted(lstConvertAppTagId) && HistoricalTagFlag != 0)
                                    {
                                        ((_screenShapes[shape] as Group).ShapesInGroup[item] as HistoricalTrend).ConvertApplication(lstConvertAppTagId, DataLoggerGroupTagIds);
                                    }
                                }
                            }
                        }
                        //if objects are deleted from group then skip the rest of this shape.
                        if (_isHistoricalTrendPresent == false && isHistoricalTrendDeleted == true)
                        {
                            // Reset before continue so the next group starts clear. The continue
                            // skips the hide-popup, convertApplication and getDrawData steps for
                            // this group.
                            isHistoricalTrendDeleted = false;
                            continue;
                        }
                    }

                    // Hide-popup buttons take the screen's top edge and right edge from
                    // Prizm3ScreenStructure.
                    if ((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.HIDEPOPUPSCREEN)
                    {
                        (_screenShapes[shape] as BitWizard).PopUpScreenTop = Prizm3ScreenStructure._TopLeftY;
                        (_screenShapes[shape] as BitWizard).PopUpScreenRight = Prizm3ScreenStructure._BottomRightX;
                    }
                    // Per-shape convertApplication runs only when coordinates were rescaled, and
                    // keypads never get it.
                    if (!_bsameResolution)
                    {
                        if (!((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.KEYPAD))
                        {
                            (_screenShapes[shape] as Shape).convertApplication(prodConvrtPreferences, lstConvertAppTagId);
                        }

                    }

                    // BitWizard objects refresh their draw data only when the screen's top-left X
                    // or Y is 0 or less; every other shape except lines always does. Both paths
                    // cast to Rectangular, so the shape must be one.
                    if (CommonConstants.IsBitWizardObject((_screenShapes[shape] as Shape)._shapeID))
                    {
                        if (Prizm3ScreenStructure._TopLeftY <= 0 || Prizm3ScreenStructure._TopLeftX <= 0)
                            (_screenShapes[shape] as Rectangular).getDrawData();
                    }
                    else if (!((_screenShapes[shape] as Shape)._shapeID == DrawingObjects.LINE))
                        (_screenShapes[shape] as Rectangular).getDrawData();
                }
                //end of convert shape

                //converting tasks
                for (int task = 0; task < _screenPrizm3._ToalBSTasks; task++)
                {
                    // convertTasks may rewrite the task's tags; a false result means the task is
                    // logged and removed here.
                    IsTaskDeleted = convertTasks(BeforeShowingTaskIDList[task], prodConvrtPreferences, lstConvertAppTagId, "Before Showing Screen Task");
                    if (IsTaskDeleted == false)
                    {
                        //displaying tasks header.
                        if (bPrintMessage == false)
                        {
                            // The header is written only before the first removed task of this
                            // screen, whichever list it came from.
                            CommonConstants.ConversionLog(string.Empty);
                            CommonConstants.ConversionLog(ScreenName + " tasks");
                            bPrintMessage = true;
                        }

                        // The task is looked up again only to get its code for the log line.
                        int TaskID = BeforeShowingTaskIDList[task];
                        int IndexIDWork = TaskManager.GetTaskIDIndex(TaskID);
                        Task _tmp = TaskManager.TaskManagerTasks[IndexIDWork];
                        TaskCode objTaskCode = (TaskCode)_tmp.TaskCode;
                        CommonConstants.ConversionLog("Before Showing Screen Task : " + CommonConstants.GetTaskName(objTaskCode) + " is deleted.");

                        // RemoveTask takes the entry out and steps task back by one; the counter
                        // is lowered here, after that call, so the loop test sees the new count.
                        // Example: with three tasks and the second refused, index 1 is removed,
                        // task becomes 0, the count becomes 2, and the next pass checks index 1,
                        // which holds the former third task.
                        RemoveTask(BeforeShowingTaskIDList, ref task, _screenPrizm3._ToalBSTasks);
                        // The count is at least 1 inside the loop, so the byte subtraction stays
                        // at zero or above.
                        _screenPrizm3._ToalBSTasks = Convert.ToByte(_screenPrizm3._ToalBSTasks - 1);
                    }
                }

                for (int task = 0; task < _screenPrizm3._TotalWSTasks; task++)
                {
                    
                     // While-showing tasks follow the same remove-then-decrement pattern with a
                     // short counter, converted to ushort for RemoveTask.
                     IsTaskDeleted = convertTasks(WhileShowingTaskIDList[task], prodConvrtPreferences, lstConvertAppTagId, "While Showing Screen Task");
                    if (IsTaskDeleted == false)
                    {
                        //displaying tasks header.
                        if (bPrintMessage == false)
                        {
                            CommonConstants.ConversionLog(string.Empty);
                            CommonConstants.ConversionLog(ScreenName + " tasks");
                            bPrintMessage = true;
                        }

                        int TaskID = WhileShowingTaskIDList[task];
                        int IndexIDWork = TaskManager.GetTaskIDIndex(TaskID);
                        Task _tmp = TaskManager.TaskManagerTasks[IndexIDWork];
                        TaskCode objTaskCode = (TaskCode)_tmp.TaskCode;
                        CommonConstants.ConversionLog("While Showing Screen Task : " + CommonConstants.GetTaskName(objTaskCode) + " is deleted.");

                        // The count is positive inside the loop, so Convert.ToUInt16 gets a value
                        // in range.
                        RemoveTask(WhileShowingTaskIDList, ref task, Convert.ToUInt16(_screenPrizm3._TotalWSTasks));
                        _screenPrizm3._TotalWSTasks = Convert.ToInt16(_screenPrizm3._TotalWSTasks - 1);
                    }
                }

                for (int task = 0; task < _screenPrizm3._TotalAHTasks; task++)
                {
                     // After-hiding tasks are handled exactly like the while-showing list above.
                     IsTaskDeleted = convertTasks(AfterHidingTaskIDList[task], prodConvrtPreferences, lstConvertAppTagId, "After Hiding Screen Task");
                    if (IsTaskDeleted == false)
                    {
                        //displaying tasks header.
                        if (bPrintMessage == false)
                        {
                            CommonConstants.ConversionLog(string.Empty);
                            CommonConstants.ConversionLog(ScreenName + " tasks");
                            bPrintMessage = true;
                        }

                        int TaskID = AfterHidingTaskIDList[task];
                        int IndexIDWork = TaskManager.GetTaskIDIndex(TaskID);
                        Task _tmp = TaskManager.TaskManagerTasks[IndexIDWork];
                        TaskCode objTaskCode = (TaskCode)_tmp.TaskCode;
                        CommonConstants.ConversionLog("After Hiding Screen Task : " + CommonConstants.GetTaskName(objTaskCode) + " is deleted.");

                        RemoveTask(AfterHidingTaskIDList, ref task, Convert.ToUInt16(_screenPrizm3._TotalAHTasks));
                        _screenPrizm3._TotalAHTasks = Convert.ToInt16(_screenPrizm3._TotalAHTasks - 1);
                    }
                }

                // Key tasks are converted only when the destination has a keypad, with or without
                // a touchscreen; otherwise deleteKeySpecificTask logs them and zeroes every key's
                // task counts.
                if (CommonConstants.IsProductSupportsKeypadOnly(prodConvrtPreferences.destination.ModelNo) || CommonConstants.IsProductSupportsKeypadAndTouchscreen(prodConvrtPreferences.destination.ModelNo))
                {
                    //converting keys
                    for (int key = 0; key < ScreenKeys.Count; key++)
                    {
                        //for press tasks
                        for (int task = 0; task < ScreenKeys[key].NoOfPressTasks; task++)
                        {
                             // A removed key task writes only the shared header, not a per-task
                             // line as the screen task lists do.
                             IsTaskDeleted = convertTasks(ScreenKeys[key].PressTaskIDList[task], prodConvrtPreferences, lstConvertAppTagId, "Press Task");
                            if (IsTaskDeleted == false)
                            {
                                //displaying tasks header.
                                if (bPrintMessage == false)
                                {
                                    CommonConstants.ConversionLog(string.Empty);
                                    CommonConstants.ConversionLog(ScreenName + " tasks");
                                    bPrintMessage = true;
                                }
                                // Same order as the screen task lists: remove the entry and step
                                // back first, then lower NoOfPressTasks, so the list and its count
                                // stay in step.
                                RemoveTask(ScreenKeys[key].PressTaskIDList, ref task, ScreenKeys[key].NoOfPressTasks);
                                ScreenKeys[key].NoOfPressTasks -= 1;
                            }
                        }

                        //for released tasks
                        for (int task = 0; task < ScreenKeys[key].NoOfReleasedTasks; task++)
                        {
                             // Released tasks use the same convert, remove and decrement steps
                             // with NoOfReleasedTasks.
                             IsTaskDeleted = convertTasks(ScreenKeys[key].ReleasedTaskIDList[task], prodConvrtPreferences, lstConvertAppTagId, "Released Task");
                            if (IsTaskDeleted == false)
                            {
                                //displaying tasks header.
                                if (bPrintMessage == false)
                                {
                                    CommonConstants.ConversionLog(string.Empty);
                                    CommonConstants.ConversionLog(ScreenName + " tasks");
                                    bPrintMessage = true;
                                }
                                RemoveTask(ScreenKeys[key].ReleasedTaskIDList, ref task, ScreenKeys[key].NoOfReleasedTasks);
                                ScreenKeys[key].NoOfReleasedTasks -= 1;
                            }
                        }
                        //for pressed tasks
                        for (int task = 0; task < ScreenKeys[key].NoOfPressedTasks; task++)
                        {
                             // Pressed tasks use the same steps with NoOfPressedTasks.
                             IsTaskDeleted = convertTasks(ScreenKeys[key].PressedTaskIDList[task], prodConvrtPreferences, lstConvertAppTagId, "Pressed Task");
                            if (IsTaskDeleted == false)
                            {
                                //displaying tasks header.
                                if (bPrintMessage == false)
                                {
                                    CommonConstants.ConversionLog(string.Empty);
                                    CommonConstants.ConversionLog(ScreenName + " tasks");
                                    bPrintMessage = true;
                                }
                                RemoveTask(ScreenKeys[key].PressedTaskIDList, ref task, ScreenKeys[key].NoOfPressedTasks);
                                ScreenKeys[key].NoOfPressedTasks -= 1;
                            }
                        }
                    }
                }
                else
                {
                    deleteKeySpecificTask();
                }
                // end of convert keys
            }
            // Always 0, whatever was removed or replaced.
            return 0;
        }

        /// <summary>
        /// Handler for the BitWizard and WordWizard _getHistoricaltagId events. It returns _getHistoricaltagId().
        /// </summary>
        public int Screen__getHistoricaltagId()
        {
            return _getHistoricaltagId();
        }

        /// <summary>
        /// Removes the entry at task from TaskIdList when task is a valid index, then moves task
        /// back by one so the caller's for-loop increment revisits that index. The caller keeps its
        /// own count and lowers it after this call.
        /// </summary>
        public void RemoveTask(List<int> TaskIdList, ref int task, ushort NoOfTask)
        {
            // An out-of-range index leaves the list untouched, but task is still stepped back.
            if (task >= 0 && task < TaskIdList.Count)
                TaskIdList.RemoveAt(task);
            // With task 0 this gives -1, and the loop's ++ brings it back to 0.
            task = task - 1;
            NoOfTask--;
        }

        //logs key specific tasks which are deleted.
        public void deleteKeySpecificTask()
        {
            // Nothing is logged for a screen with no keys; otherwise the header is written even if
            // no key has any task.
            if (ScreenKeys.Count > 0)
            {
                CommonConstants.ConversionLog(string.Empty);
                CommonConstants.ConversionLog(ScreenName + " Keys Tasks");

                for (int key = 0; key < ScreenKeys.Count; key++)
                {
                    if (ScreenKeys[key].NoOfPressTasks > 0)
                    {
                        // SecondKeyNumber 0 marks a single key; any other value means a two-key
                        // combination, and both numbers go into the log.
                        if (ScreenKeys[key].SecondKeyNumber == 0)
                            CommonConstants.ConversionLog("Press tasks for key F" + ScreenKeys[key].FirstKeyNumber + " are deleted.");
                        else
                            CommonConstants.ConversionLog("Press tasks for simultaneous key F" + ScreenKeys[key].FirstKeyNumber + " and F" + ScreenKeys[key].SecondKeyNumber + " are deleted.");
                        // Only the count is zeroed; the ID list keeps its entries.
                        ScreenKeys[key].NoOfPressTasks = 0;
                    }

                    // Pressed and released counts are logged and zeroed the same way as press
                    // counts.
                    if (ScreenKeys[key].NoOfPressedTasks > 0)
                    {
                        if (ScreenKeys[key].SecondKeyNumber == 0)
                            CommonConstants.ConversionLog("Pressed tasks for key F" + ScreenKeys[key].FirstKeyNumber + " are deleted.");
                        else
                            CommonConstants.ConversionLog("Pressed tasks for simultaneous key F" + ScreenKeys[key].FirstKeyNumber + " and F" + ScreenKeys[key].SecondKeyNumber + " are deleted.");
                        ScreenKeys[key].NoOfPressedTasks = 0;
                    }

                    if (ScreenKeys[key].NoOfReleasedTasks > 0)
                    {
                        if (ScreenKeys[key].SecondKeyNumber == 0)
                            CommonConstants.ConversionLog("Released tasks for key F" + ScreenKeys[key].FirstKeyNumber + " are deleted.");
                        else
                            CommonConstants.ConversionLog("Released tasks for simultaneous key F" + ScreenKeys[key].FirstKeyNumber + " and F" + ScreenKeys[key].SecondKeyNumber + " are deleted.");
                        ScreenKeys[key].NoOfReleasedTasks = 0;
                    }
                }
            }
        }
        #endregion - Screen Functions -

        //displaying task replacement log.
        #region - Log Conversion Function -
        public void ConversionLogOfTasks(string ScreenName,string source, TaskCode objTaskCode, int prevTagId, int newTagId)
        {
            // The old name comes from CommonConstants.Conversion_GetTagNameFromTagID and the new
            // one from the selected project's tag information; the ScreenName parameter is used in
            // the message, not the property.
            string PreviousTag = CommonConstants.Conversion_GetTagNameFromTagID(prevTagId);
            string NewTagIDName = ProjectTagInformation.GetTagName(CommonConstants.SelectedProjectID, newTagId);
            StringBuilder LogMessage = new StringBuilder();
            // Resulting line, for example: On Main, Press Task : <task name> 'OldTag' is replaced
            // by 'NewTag'.
            LogMessage.Append("On " + ScreenName + ", " + source + " : " + CommonConstants.GetTaskName(objTaskCode));
            LogMessage.Append(" '" + PreviousTag + "'");
            LogMessage.Append(" is replaced by '" + NewTagIDName + "'");

          CommonConstants.ConversionLog(LogMessage.ToString());
        }
        #endregion

        #region - Tasks Functions -
        /// <summary>
        /// Decides whether the task with ID pTaskID stays on the destination and, if it does,
        /// replaces any of its tags listed in lstConvertAppTagId. Returns true to keep the task and
        /// false to have the caller remove it; source appears only in log lines. Task codes not
        /// named in the switch are kept unchanged.
        /// </summary>
        public bool convertTasks(int pTaskID, CommonConstants.ProductConversionParameters prodConvrtPreferences, List<int> lstConvertAppTagId, string source)
        {
            // The ID is mapped to an index in TaskManager.TaskManagerTasks, and the task is read
            // from there.
            int IndexIDWork = TaskManager.GetTaskIDIndex(pTaskID);
            Task _tmpTask = TaskManager.TaskManagerTasks[IndexIDWork];
            TaskCode objTaskCode = (TaskCode)_tmpTask.TaskCode;
            // Starts false, so any path that does not set it marks the task for removal.
            bool IsTaskDeleted = false;
            List<CommonConstants.Prizm3TagStructure> _lstStructure;

            switch (objTaskCode)
            {
                //converting RTC and RND tag
                case TaskCode.WriteValueToTag:
                case TaskCode.AddaConstValueToTag:
                case TaskCode.SubaConstValueFromTag:
                    // Write, add and subtract tasks have one register tag; if it is listed it is
                    // logged and replaced by DefaultRegTagId. These tasks are kept either way.
                    if (lstConvertAppTagId.Contains(_tmpTask.Tag1))
                    {
                        ConversionLogOfTasks(ScreenName,source, objTaskCode, _tmpTask.Tag1, CommonConstants.DefaultRegTagId);
                        _tmpTask.Tag1 = CommonConstants.DefaultRegTagId;
                    }
                    IsTaskDeleted = true;
                    break;

                    #region -Bit Task
                case TaskCode.TurnBitOn:
                case TaskCode.TurnBitOff:
                case TaskCode.ToggleBit:
                    // Bit tasks get DefaultBitTagId instead of the register default.
                    if (lstConvertAppTagId.Contains(_tmpTask.Tag1))
                    {
                        ConversionLogOfTasks(ScreenName,source, objTaskCode, _tmpTask.Tag1, CommonConstants.DefaultBitTagId);
                       _tmpTask.Tag1 = CommonConstants.DefaultBitTagId;
                    }
                    IsTaskDeleted = true;
                    break;
	                #endregion
                        
                        #region - Register Tasks-
                case TaskCode.AddTagBToTagA:
                case TaskCode.SubTagBFromTagA:
                case TaskCode.CopyTagBToTagA:
                case TaskCode.SwapTagAandTagBBoth:
                    // Tag1 and Tag2 are checked separately, so either, both or neither may be
                    // replaced, each with its own log line.
                    if (lstConvertAppTagId.Contains(_tmpTask.Tag1))
                    {
                        ConversionLogOfTasks(ScreenName,source, objTaskCode, _tmpTask.Tag1, CommonConstants.DefaultRegTagId);
                        _tmpTask.Tag1 = CommonConstants.DefaultRegTagId;
                    }
                    if (lstConvertAppTagId.Contains(_tmpTask.Tag2))
                    {
                        ConversionLogOfTasks(ScreenName,source, objTaskCode, _tmpTask.Tag2, CommonConstants.DefaultRegTagId);
                        _tmpTask.Tag2 = CommonConstants.DefaultRegTagId;
                    }
                    IsTaskDeleted = true;
                    break;
                #endregion
           
                #region - String & LED Tasks
                case TaskCode.CopyTagToSTR:
                case TaskCode.CopyTagToLED:
                // Wait is grouped with the string and LED copies: only Tag1 is checked.
                case TaskCode.Wait:
                     if (lstConvertAppTagId.Contains(_tmpTask.Tag1))
                    {
                        ConversionLogOfTasks(ScreenName,source, objTaskCode, _tmpTask.Tag1, CommonConstants.DefaultRegTagId);
                        _tmpTask.Tag1 = CommonConstants.DefaultRegTagId;
                    }
                    IsTaskDeleted = true;
                    break;
	                #endregion

                #region - Copy Task (PLC Block) converting
                case TaskCode.CopyPLCBlockToRecipe:
                case TaskCode.CopyRecipeToPLCBlock:
                    // Fetches user-defined tag information for the selected project; the first
                    // entry's tag ID replaces any listed tag.
                    _lstStructure = ProjectTagInformation.GetUserDefinedTagInformation(CommonConstants.SelectedProjectID, true, false);
                    // With no user-defined tag the task is removed, even when neither of its tags
                    // is listed.
                    if (_lstStructure.Count > 0)
                    {
                        if (lstConvertAppTagId.Contains(_tmpTask.Tag1))
                        {
                            ConversionLogOfTasks(ScreenName,source, objTaskCode, _tmpTask.Tag1, (_lstStructure[0]._TagTagID));
                            _tmpTask.Tag1 = (_lstStructure[0]._TagTagID);
                            
                        }
                        if (lstConvertAppTagId.Contains(_tmpTask.Tag2))
                        {
                            ConversionLogOfTasks(ScreenName,source, objTaskCode, _tmpTask.Tag2, (_lstStructure[0]._TagTagID));
                            _tmpTask.Tag2 = (_lstStructure[0]._TagTagID);
                        }
                        IsTaskDeleted = true;
                    }
                    else
                    {
                        IsTaskDeleted = false;
                    }
                    break;
                #endregion

                #region
                //converting USB Datalogger Tasks

                case TaskCode.USBDataLogUpload:
                    // USB data log upload stays only on a destination with data logger support;
                    // without it IsTaskDeleted stays false and the task is removed. Each of its
                    // four tag fields is checked and replaced separately.
                    if (CommonConstants.IsProductSupportsDataLogger(prodConvrtPreferences.destination.ModelNo))
                    {
                        if (lstConvertAppTagId.Contains(_tmpTask.StartEndDateTimeTag))
                        {
                            ConversionLogOfTasks(ScreenName,source, objTaskCode, _tmpTask.StartEndDateTimeTag, CommonConstants.DefaultRegTagId);
                            _tmpTask.StartEndDateTimeTag = CommonConstants.DefaultRegTagId;
                        }
                        if (lstConvertAppTagId.Contains(_tmpTask.DataLoggerGroupTag))
                        {
                            ConversionLogOfTasks(ScreenName,source, objTaskCode, _tmpTask.DataLoggerGroupTag, CommonConstants.DefaultRegTagId);
                            _tmpTask.DataLoggerGroupTag = CommonConstants.DefaultRegTagId;
                        }
                        if (lstConvertAppTagId.Contains(_tmpTask.StartRegisterFilenameTag))
                        {
                            ConversionLogOfTasks(ScreenName,source, objTaskCode, _tmpTask.StartRegisterFilenameTag, CommonConstants.DefaultRegTagId);
                            _tmpTask.StartRegisterFilenameTag = CommonConstants.DefaultRegTagId;
                        }
                        if (lstConvertAppTagId.Contains(_tmpTask.StatusRegisterTag))
                        {
                            ConversionLogOfTasks(ScreenName,source, objTaskCode, _tmpTask.StatusRegisterTag, CommonConstants.DefaultRegTagId);
                             _tmpTask.StatusRegisterTag = CommonConstants.DefaultRegTagId;
                        }
                        IsTaskDeleted = true;
                    }
                    break;
                    #endregion
                    #region
                //converting USB Host Tasks

                case TaskCode.USBHostUpload:
                    // USB host upload is kept with no tag changes.
                    IsTaskDeleted = true;
                    break;
                    #endregion

                case TaskCode.KeySpecificTask:
                    //converting key based tasks
                    KeyTaskCode tagKeyTaskCode = (KeyTaskCode)_tmpTask.NumericKeyCode;
                    // Key tasks are sorted by NumericKeyCode cast to KeyTaskCode.
                    switch (tagKeyTaskCode)
                    {
                        case KeyTaskCode.StartLogger:
                        case KeyTaskCode.StopLogger:
                        case KeyTaskCode.StartLoggerOfGroupNo:
                        case KeyTaskCode.StopLoggerOfGroupNo:
                        case KeyTaskCode.StartExternalLogger:
                        case KeyTaskCode.StopExternalLogger:
                        case KeyTaskCode.StartExternalLoggerOfGroupNo:
                        case KeyTaskCode.StopExternalLoggerOfGroupNo:
                            // Logger start and stop tasks need both data logger support and _getHistoricaltagId()
                            // greater than 0. Clear, refresh-trend and Ethernet-screen tasks below
                            // need only their own product feature.
                            if (CommonConstants.IsProductSupportsDataLogger(prodConvrtPreferences.destination.ModelNo) && this._getHistoricaltagId() > 0)
                                IsTaskDeleted = true;
                            else
                                IsTaskDeleted = false;
                            break;
                        // Clear log memory needs data logger support, refresh trend window needs
                        // trend support and the Ethernet configuration screen needs Ethernet
                        // support; each is removed when its feature is missing.
                        case KeyTaskCode.ClearLogMemory:
                            if (CommonConstants.IsProductSupportsDataLogger(prodConvrtPreferences.destination.ModelNo))
                                IsTaskDeleted = true;
                            else
                                IsTaskDeleted = false;
                            break;
                        case KeyTaskCode.RefreshTrendWindow:
                            if (CommonConstants.IsProductSupportsTrend(prodConvrtPreferences.destination.ModelNo))
                                IsTaskDeleted = true;
                            else
                                IsTaskDeleted = false;
                            break;
                        case KeyTaskCode.ShowEthernetConfigurationScreen:
                            if (CommonConstants.IsProductSupportsEthernet(prodConvrtPreferences.destination.ModelNo))
                                IsTaskDeleted = true;
                            else
                                IsTaskDeleted = false;
                            break;
                        // Any other key code is kept.
                        default:
                            IsTaskDeleted = true;
                            break;
                    }
                    break;

                default:
                    IsTaskDeleted = true;
                    break;
            }
            // true keeps the task and false makes the caller remove it.
            return IsTaskDeleted;
        }
        #endregion
    }
}
