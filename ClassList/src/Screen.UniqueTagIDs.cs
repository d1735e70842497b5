/*
 * Gathers the tag IDs that a screen's shapes and task blocks refer to. The ID collectors keep each
 * ID once, in the order it was first met. Each collector walks _screenShapes, reads each entry's
 * _shapeID and casts the entry to the concrete type that holds that kind's tag fields; button-like
 * kinds pass the list to the shape's own GetUniqueTagID. The bool overload also covers trends, bar
 * graphs, groups, and the tasks of the screen and its keys, asking TaskManager and
 * ProjectTagInformation about each task. The other members narrow this to ASCII register shapes, a
 * caller's list, one named shape, or the names of tag-bound shapes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// Returns a unique TAGID List
        /// lower limit and higher limit
        /// direct address tag
        /// indirect address tag
        /// animation tags
        /// ADDTAGS Source Index1 ,ADDTAGS Source Index2, ADDTAGS Source Index3
        /// tag Id in Word button
        /// </summary>
        /// <param name="blCopyScreenFunction"></param>
        /// <returns></returns>
        public System.Collections.ArrayList GetUniqueTagIDList(bool blCopyScreenFunction)
        {
            //initialize the list
            System.Collections.ArrayList arrtempUniqueTagIDList = new System.Collections.ArrayList();

            //local variable
            DrawingObjects drwShape = DrawingObjects.NOOBJECT;

            // intBarTagId holds whichever candidate tag ID is being tested, and intShapeTagId
            // serves as a count or loop index for the multi-tag shapes. Both are reused from one
            // switch case to the next, so each case sets them before reading them.
            int intBarTagId = 0;
            int intShapeTagId = 0;
            int intShapeCount = 0;
            int intCount;

            // First pass: one visit per shape, adding the tags tied to that shape kind. Entries
            // are cast to Shape without a type test, so an entry that is not a Shape throws
            // InvalidCastException here.
            for (intShapeCount = 0; intShapeCount < _screenShapes.Count; intShapeCount++)
            {
                intCount = 0;
                //Get the shape  
                drwShape = ((Shape)_screenShapes[intShapeCount])._shapeID;

                ///For DataEntry and Keypad object, Direct Address Tag ID is stored in "ShapeDirectAddressTagID"
                if (drwShape == DrawingObjects.DATAENTRYREGISTER)
                {
                    // Data entry registers contribute their direct address tag. Unlike the checks
                    // further down there is no -1 test, so a value of -1 is added like any other
                    // ID. The cast assumes every DATAENTRYREGISTER entry is a RegisterDataEntry.
                    if (!arrtempUniqueTagIDList.Contains(((RegisterDataEntry)_screenShapes[intShapeCount]).ShapeDirectAddressTagID))
                        arrtempUniqueTagIDList.Add(((RegisterDataEntry)_screenShapes[intShapeCount]).ShapeDirectAddressTagID);
                }
                // Keypad shapes read the same direct address field through the base Shape type,
                // also without a -1 test.
                if (drwShape == DrawingObjects.KEYPADWITHTAG)
                {
                    // Because these two if blocks are independent rather than else-if, a shape
                    // takes at most one of them and then continues into the generic checks below.
                    if (!arrtempUniqueTagIDList.Contains(((Shape)_screenShapes[intShapeCount]).ShapeDirectAddressTagID))
                        arrtempUniqueTagIDList.Add(((Shape)_screenShapes[intShapeCount]).ShapeDirectAddressTagID);
                }

                ///For objects other than DataEntry and Keypad object, Indirect Address Tag ID is stored in "ShapeIdirectAddressTagID"
                if (((Shape)_screenShapes[intShapeCount]).ShapeIdirectAddressTagID != -1)
                if (!arrtempUniqueTagIDList.Contains(((Shape)_screenShapes[intShapeCount]).ShapeIdirectAddressTagID))
                {
                    // Reached only when the indirect tag is not -1 and not yet listed. This
                    // applies to every shape kind, including the data entry and keypad shapes
                    // handled just above.
                    arrtempUniqueTagIDList.Add(((Shape)_screenShapes[intShapeCount]).ShapeIdirectAddressTagID);
                }

                // The touch action tag counts only while ShowHideEnableTaskBit is set. With the
                // bit cleared, a stored ShapeTouchActionTagID other than -1 is still ignored.
                if (((Shape)_screenShapes[intShapeCount]).ShowHideEnableTaskBit)
                {
                    if (((Shape)_screenShapes[intShapeCount]).ShapeTouchActionTagID != -1)
                        if (!arrtempUniqueTagIDList.Contains(((Shape)_screenShapes[intShapeCount]).ShapeTouchActionTagID))
                        {
                            arrtempUniqueTagIDList.Add(((Shape)_screenShapes[intShapeCount]).ShapeTouchActionTagID);
                        }
                }

                // Kind-specific tags. Kinds not named in the cases, such as HOLDON and HOLDOFF
                // (which the ArrayList overload does handle), reach default and add nothing beyond
                // the checks above.
                switch (drwShape)

                    ///BI objects, GI object and WordButton object's Tag ID are stored in the UniqueTagID List
                {
                    // Button and value-writing kinds hand the list being built to
                    // Shape.GetUniqueTagID; the value that call returns is not used here.
                    case DrawingObjects.BITBUTTON:
                    case DrawingObjects.SET:
                    case DrawingObjects.RESET:
                    case DrawingObjects.MOMENTARY:
                    case DrawingObjects.TOGGLE:
                    case DrawingObjects.WRITEVALUETOTAG:
                    case DrawingObjects.ADDVALUETOTAG:
                    case DrawingObjects.SUBTRACTVALUEFROMTAG:
                    case DrawingObjects.ADDTAGS:
                    case DrawingObjects.SUBTRACTTAGS:                 
                    case DrawingObjects.WORDBUTTON:
                    
                    ((Shape)_screenShapes[intShapeCount]).GetUniqueTagID(arrtempUniqueTagIDList);
                    break;                  
                   
                    // Multiple bar graphs read NoofBars entries of Tagid, skipping -1 and IDs
                    // already present. With NoofBars 3 and Tagid {5, -1, 5}, only 5 is added,
                    // once.
                    case DrawingObjects.MULTIPLEBARGRAPH:

                        intShapeTagId = ((BarGraph)_screenShapes[intShapeCount]).NoofBars;

                        // Tagid must hold at least NoofBars elements, otherwise the index throws
                        // IndexOutOfRangeException.
                        for (int intInnerCount = 0; intInnerCount < intShapeTagId; intInnerCount++)
                        {
                            intBarTagId = ((BarGraph)_screenShapes[intShapeCount]).Tagid[intInnerCount];

                            if (intBarTagId != -1)
                                if (!arrtempUniqueTagIDList.Contains(intBarTagId))
                                    arrtempUniqueTagIDList.Add(intBarTagId);
                        }

                        break;
                    // Speedometers always read exactly four Tagid slots, so that array must have
                    // at least four elements.
                    case DrawingObjects.SPEEDOMETER:
                        for (int intInnerCount = 0; intInnerCount < 4; intInnerCount++)
                        {
                            intBarTagId = ((SpeedoMeter)_screenShapes[intShapeCount]).Tagid[intInnerCount];

                            if (intBarTagId != -1)
                                if (!arrtempUniqueTagIDList.Contains(intBarTagId))
                                    arrtempUniqueTagIDList.Add(intBarTagId);
                        }

                        break;
                    // TREND shares the HISTORICALTRENDS code; both are cast to Trend, so either
                    // kind must be a Trend instance.
                    case DrawingObjects.TREND:

                    case DrawingObjects.HISTORICALTRENDS:
                         intShapeTagId = 0;
                         // NoofTags trace tags come first, then the span, low-limit and high-limit
                         // tags, each skipped when -1 or already present.
                         for (intShapeTagId = 0; intShapeTagId < ((Trend)_screenShapes[intShapeCount]).NoofTags; intShapeTagId++)
                         {
                             intBarTagId = ((Trend)_screenShapes[intShapeCount]).Tagid[intShapeTagId];

                             if (intBarTagId != -1)
                                 if (!arrtempUniqueTagIDList.Contains(intBarTagId))
                                     arrtempUniqueTagIDList.Add(intBarTagId);
                         }

                         // The span tag is tested with the same -1 and duplicate rules as the
                         // trace tags.
                         intBarTagId = ((Trend)_screenShapes[intShapeCount]).SpanTagid;

                         if (intBarTagId != -1)
                             if (!arrtempUniqueTagIDList.Contains(intBarTagId))
                                 arrtempUniqueTagIDList.Add(intBarTagId);


                         // The limit tags come after the traces, so a limit tag that also feeds a
                         // trace keeps the trace's earlier position in the result.
                         intBarTagId = ((Trend)_screenShapes[intShapeCount]).LowLimitTagid;

                         if (intBarTagId != -1)
                             if (!arrtempUniqueTagIDList.Contains(intBarTagId))
                                 arrtempUniqueTagIDList.Add(intBarTagId);

                         intBarTagId = ((Trend)_screenShapes[intShapeCount]).HighLimitTagid;

                         if (intBarTagId != -1)
                             if (!arrtempUniqueTagIDList.Contains(intBarTagId))
                                 arrtempUniqueTagIDList.Add(intBarTagId);
                        break;

                    // XY trends gather, in order: NoofTags entries from Tagid,
                    // NoofPlotPoint_NEwStyle entries from TagidArray_X, the tags of each reference
                    // line, and finally the X and Y low/high limit tags.
                    case DrawingObjects.XYTREND:
                        intShapeTagId = 0;
                        for (intShapeTagId = 0; intShapeTagId < ((XYTrend)_screenShapes[intShapeCount]).NoofTags; intShapeTagId++)
                        {
                            intBarTagId = ((XYTrend)_screenShapes[intShapeCount]).Tagid[intShapeTagId];

                            if (intBarTagId != -1)
                                if (!arrtempUniqueTagIDList.Contains(intBarTagId))
                                    arrtempUniqueTagIDList.Add(intBarTagId);
                        }

                        // TagidArray_X has its own count, NoofPlotPoint_NEwStyle, independent of
                        // NoofTags, so the two arrays may differ in length.
                        for (intShapeTagId = 0; intShapeTagId < ((XYTrend)_screenShapes[intShapeCount]).NoofPlotPoint_NEwStyle; intShapeTagId++)
                        {
                            intBarTagId = ((XYTrend)_screenShapes[intShapeCount]).TagidArray_X[intShapeTagId];

                            if (intBarTagId != -1)
                                if (!arrtempUniqueTagIDList.Contains(intBarTagId))
                                    arrtempUniqueTagIDList.Add(intBarTagId);
                        }

                        // For each of NoofRefLine reference lines, NoofPointinRefLinetemp[line]
                        // gives how many X and Y point tags to read. One more tag sits at index 0
                        // of that line's control feature entry.
                        for (int intrefline = 0; intrefline < ((XYTrend)_screenShapes[intShapeCount]).NoofRefLine; intrefline++)
                        {
                            for (int intpointnumer = 0; intpointnumer < ((XYTrend)_screenShapes[intShapeCount]).NoofPointinRefLinetemp[intrefline]; intpointnumer++)
                            {
                                // Elements go through Convert.ToInt32 before the -1 test, so a
                                // value that cannot be converted throws here rather than being
                                // skipped.
                                intBarTagId = Convert.ToInt32(((XYTrend)_screenShapes[intShapeCount])._TempReflineTagid_X[intrefline][intpointnumer]);
                                if (intBarTagId != -1)
                                    if (!arrtempUniqueTagIDList.Contains(intBarTagId))
                                        arrtempUniqueTagIDList.Add(intBarTagId);
                            }

                            // The Y loop reuses the X count for the same line, so
                            // _tempReflineTagid_Y[line] must be at least as long as that count.
                            for (int intpointnumer = 0; intpointnumer < ((XYTrend)_screenShapes[intShapeCount]).NoofPointinRefLinetemp[intrefline]; intpointnumer++)
                            {
                                intBarTagId = Convert.ToInt32(((XYTrend)_screenShapes[intShapeCount])._tempReflineTagid_Y[intrefline][intpointnumer]);
                                if (intBarTagId != -1)
                                    if (!arrtempUniqueTagIDList.Contains(intBarTagId))
                                        arrtempUniqueTagIDList.Add(intBarTagId);
                            }

                            // Each reference line contributes exactly one control feature tag,
                            // always read from index 0 of its entry.
                            intBarTagId = Convert.ToInt32(((XYTrend)_screenShapes[intShapeCount])._reference_line_control_feature_tagID[intrefline][0]);
                            if (intBarTagId != -1)
                                if (!arrtempUniqueTagIDList.Contains(intBarTagId))
                                    arrtempUniqueTagIDList.Add(intBarTagId);
                        }

                        // The X-axis limits and then the Y-axis limits are added only after all
                        // trace and reference-line tags.
                        intBarTagId = ((XYTrend)_screenShapes[intShapeCount]).LowLimitTagid;

                        if (intBarTagId != -1)
                            if (!arrtempUniqueTagIDList.Contains(intBarTagId))
                                arrtempUniqueTagIDList.Add(intBarTagId);

                        intBarTagId = ((XYTrend)_screenShapes[intShapeCount]).HighLimitTagid;

                        if (intBarTagId != -1)
                            if (!arrtempUniqueTagIDList.Contains(intBarTagId))
                                arrtempUniqueTagIDList.Add(intBarTagId);

                        // The Y-axis limit fields are read separately from the X-axis ones, so a
                        // shared ID among the four is added only at its first occurrence.
                        intBarTagId = ((XYTrend)_screenShapes[intShapeCount]).LowLimitTagidY;

                        if (intBarTagId != -1)
                            if (!arrtempUniqueTagIDList.Contains(intBarTagId))
                                arrtempUniqueTagIDList.Add(intBarTagId);

                        intBarTagId = ((XYTrend)_screenShapes[intShapeCount]).HighLimitTagidY;

                        if (intBarTagId != -1)
                            if (!arrtempUniqueTagIDList.Contains(intBarTagId))
                                arrtempUniqueTagIDList.Add(intBarTagId);
                        break;

                    // Single bar graphs add only their low and high limit tags here; any other tag
                    // they carry is reached only through the generic checks above.
                    case DrawingObjects.SINGLEBARGRAPH:                      
                        intBarTagId = ((SingleBargraph)_screenShapes[intShapeCount]).LowLimitTagid;

                        if (intBarTagId != -1)
                            if (!arrtempUniqueTagIDList.Contains(intBarTagId))
                                arrtempUniqueTagIDList.Add(intBarTagId);

                        intBarTagId = ((SingleBargraph)_screenShapes[intShapeCount]).HighLimitTagid;

                        if (intBarTagId != -1)
                            if (!arrtempUniqueTagIDList.Contains(intBarTagId))
                                arrtempUniqueTagIDList.Add(intBarTagId);

                        break;

                    // Groups are passed by index, together with the list being built, to
                    // GetUniqueTagIDListForGroup, which handles the shapes inside the group.
                    case DrawingObjects.GROUP:                       
                        GetUniqueTagIDListForGroup(intShapeCount, arrtempUniqueTagIDList);
                        break;

                    default:                        
                        break;
                }
            }

            // Second pass over the same shapes, for animation tags. The -1 and duplicate tests run
            // before the flag test, and the tag is added only while its animation flag is on.
            // Because this runs after the first pass, a tag already collected there keeps its
            // earlier position.
            for (intShapeCount = 0; intShapeCount < _screenShapes.Count; intShapeCount++)
            {
                if (((Shape)_screenShapes[intShapeCount]).ShowHideAnimationTagID != -1)
                    if (!arrtempUniqueTagIDList.Contains(((Shape)_screenShapes[intShapeCount]).ShowHideAnimationTagID))
                        if(((Shape)_screenShapes[intShapeCount]).ShowHideAnimation)
                        arrtempUniqueTagIDList.Add(((Shape)_screenShapes[intShapeCount]).ShowHideAnimationTagID);

                // The flash animation tag follows the same rule as the show/hide tag, gated by
                // FlashAnimation.
                if (((Shape)_screenShapes[intShapeCount]).FlashAnimationTagID != -1)
                    if (!arrtempUniqueTagIDList.Contains(((Shape)_screenShapes[intShapeCount]).FlashAnimationTagID))
                        if (((Shape)_screenShapes[intShapeCount]).FlashAnimation)
                        arrtempUniqueTagIDList.Add(((Shape)_screenShapes[intShapeCount]).FlashAnimationTagID);
            }

            // tagId is reused across every task list below. Task tags are admitted only when
            // greater than 0, a stricter test than the != -1 used for shape tags, so an ID of 0
            // can come from a shape but never from a task.
            int tagId = 0;

            // Each task ID in _screenWSTaskIDList is first checked with
            // IsValidTaskForGlobalBlockList. A task that fails contributes nothing, including its
            // second tag.
            for (intCount = 0; intCount < _screenWSTaskIDList.Count; intCount++)
            {
                //if this task block is not deleted, then proceed the below mentioned steps.
                if (TaskManager.IsValidTaskForGlobalBlockList(_screenWSTaskIDList[intCount]))
                {
                     TaskCode taskcode = TaskManager.GetTaskCode(_screenWSTaskIDList[intCount]);
                     // For every task code except CopyTagBToTagA, TagID1 is added whenever it is
                     // positive and not yet listed.
                     if (taskcode != TaskCode.CopyTagBToTagA)
                     {
                         tagId = TaskManager.GetTagID1(_screenWSTaskIDList[intCount]);
                         if (tagId > 0 && !arrtempUniqueTagIDList.Contains(tagId))
                         {
                             arrtempUniqueTagIDList.Add(tagId);
                         }
                     }
                     else
                     {
                         // For CopyTagBToTagA, TagID1 is kept only when ProjectTagInformation
                         // reports its register type, for CommonConstants.SelectedProjectID, as
                         // NonRetentiveMemory. A positive TagID1 of any other register type is
                         // left out.
                         int intTagID = -1 ,intTagIDRegTyp =0;
                         intTagID = TaskManager.GetTagID1(_screenWSTaskIDList[intCount]);
                         if (intTagID > 0)
                         {
                             intTagIDRegTyp = ProjectTagInformation.GetRegisterType(CommonConstants.SelectedProjectID, intTagID);

                             if (intTagIDRegTyp == (int)NamedObjectPlcTypes.NonRetentiveMemory)
                             {

                                 if (!arrtempUniqueTagIDList.Contains(intTagID))
                                     arrtempUniqueTagIDList.Add(intTagID);
                             }
                         }
                     }
                    // TagID2 is added for every valid task, whatever its code, provided it is
                    // positive. Example: a valid CopyTagBToTagA task whose TagID1 is 12 with a
                    // retentive register type and whose TagID2 is 7 adds only 7.
                    tagId = TaskManager.GetTagID2(_screenWSTaskIDList[intCount]);
                    if (tagId > 0 && !arrtempUniqueTagIDList.Contains(tagId))
                    {
                        arrtempUniqueTagIDList.Add(tagId);
                    }
                }

            }

            // _screenBSTaskIDList gets the same per-task rules as the WS list. Because it is
            // processed afterwards, it only adds IDs not yet seen.
            for (intCount = 0; intCount < _screenBSTaskIDList.Count; intCount++)
            {
                //if this task block is not deleted, then proceed the below mentioned steps.
                if (TaskManager.IsValidTaskForGlobalBlockList(_screenBSTaskIDList[intCount]))
                {
                    TaskCode taskcode = TaskManager.GetTaskCode(_screenBSTaskIDList[intCount]);
                    // The CopyTagBToTagA split works as in the WS loop: the register-type check
                    // applies only to TagID1 of that code.
                    if (taskcode != TaskCode.CopyTagBToTagA)
                    {
                        tagId = TaskManager.GetTagID1(_screenBSTaskIDList[intCount]);
                        if (tagId > 0 && !arrtempUniqueTagIDList.Contains(tagId))
                        {
                            arrtempUniqueTagIDList.Add(tagId);
                        }
                    }
                    else
                    {
                        int intTagID = -1, intTagIDRegTyp = 0;
                        intTagID = TaskManager.GetTagID1(_screenBSTaskIDList[intCount]);
                        if (intTagID > 0)
                        {
                            intTagIDRegTyp = ProjectTagInformation.GetRegisterType(CommonConstants.SelectedProjectID, intTagID);

                            if (intTagIDRegTyp == (int)NamedObjectPlcTypes.NonRetentiveMemory)
                            {

                                if (!arrtempUniqueTagIDList.Contains(intTagID))
                                    arrtempUniqueTagIDList.Add(intTagID);
                            }
                        }
                    }
                    tagId = TaskManager.GetTagID2(_screenBSTaskIDList[intCount]);
                    if (tagId > 0 && !arrtempUniqueTagIDList.Contains(tagId))
                    {
                        arrtempUniqueTagIDList.Add(tagId);
                    }
                }
            }

            // _screenAHTaskIDList is handled with the same rules, after the WS and BS lists.
            for (intCount = 0; intCount < _screenAHTaskIDList.Count; intCount++)
            {
                //if this task block is not deleted, then proceed the below mentioned steps.
                if (TaskManager.IsValidTaskForGlobalBlockList(_screenAHTaskIDList[intCount]))
                {
                    TaskCode taskcode = TaskManager.GetTaskCode(_screenAHTaskIDList[intCount]);
                    if (taskcode != TaskCode.CopyTagBToTagA)
                    {
                        tagId = TaskManager.GetTagID1(_screenAHTaskIDList[intCount]);
                        if (tagId > 0 && !arrtempUniqueTagIDList.Contains(tagId))
                        {
                            arrtempUniqueTagIDList.Add(tagId);
                        }
                    }
                    else
                    {
                        int intTagID = -1, intTagIDRegTyp = 0;
                        intTagID = TaskManager.GetTagID1(_screenAHTaskIDList[intCount]);
                        if (intTagID > 0)
                        {
                            intTagIDRegTyp = ProjectTagInformation.GetRegisterType(CommonConstants.SelectedProjectID, intTagID);

                            if (intTagIDRegTyp == (int)NamedObjectPlcTypes.NonRetentiveMemory)
                            {

                                if (!arrtempUniqueTagIDList.Contains(intTagID))
                                    arrtempUniqueTagIDList.Add(intTagID);
                            }
                        }
                    }
                    tagId = TaskManager.GetTagID2(_screenAHTaskIDList[intCount]);
                    if (tagId > 0 && !arrtempUniqueTagIDList.Contains(tagId))
                    {
                        arrtempUniqueTagIDList.Add(tagId);
                    }
                }
            }

            // For each screen key, PressTaskIDList, PressedTaskIDList and ReleasedTaskIDList are
            // scanned in that order with the same task rules. New IDs therefore appear key by key,
            // and within a key in event order.
            for (intCount = 0; intCount < _screenScreenKeys.Count; intCount++)
            {
                for (int intInnerCount = 0; intInnerCount < _screenScreenKeys[intCount].PressTaskIDList.Count; intInnerCount++)
                {
                    //if this task block is not deleted, then proceed the below mentioned steps.
                    if (TaskManager.IsValidTaskForGlobalBlockList(_screenScreenKeys[intCount].PressTaskIDList[intInnerCount]))
                    {
                        // The task code is fetched only for valid tasks, so an invalid ID never
                        // reaches GetTaskCode or GetRegisterType.
                        TaskCode taskcode = TaskManager.GetTaskCode(_screenScreenKeys[intCount].PressTaskIDList[intInnerCount]);
                        if (taskcode != TaskCode.CopyTagBToTagA)
                        {
                            tagId = TaskManager.GetTagID1(_screenScreenKeys[intCount].PressTaskIDList[intInnerCount]);
                            if (tagId > 0 && !arrtempUniqueTagIDList.Contains(tagId))
                            {
                                arrtempUniqueTagIDList.Add(tagId);
                            }
                        }
                        else
                        {
                            int intTagID = -1, intTagIDRegTyp = 0;
                            intTagID = TaskManager.GetTagID1(_screenScreenKeys[intCount].PressTaskIDList[intInnerCount]);
                            if (intTagID > 0)
                            {
                                intTagIDRegTyp = ProjectTagInformation.GetRegisterType(CommonConstants.SelectedProjectID, intTagID);

                                if (intTagIDRegTyp == (int)NamedObjectPlcTypes.NonRetentiveMemory)
                                {

                                    if (!arrtempUniqueTagIDList.Contains(intTagID))
                                        arrtempUniqueTagIDList.Add(intTagID);
                                }
                            }
                        }
                        tagId = TaskManager.GetTagID2(_screenScreenKeys[intCount].PressTaskIDList[intInnerCount]);
                        if (tagId > 0 && !arrtempUniqueTagIDList.Contains(tagId))
                        {
                            arrtempUniqueTagIDList.Add(tagId);
                        }
                    }
                }

                // The pressed list uses the same validity, TagID1 and TagID2 rules as the press
                // list.
                for (int intInnerCount = 0; intInnerCount < _screenScreenKeys[intCount].PressedTaskIDList.Count; intInnerCount++)
                {
                    //if this task block is not deleted, then proceed the below mentioned steps.
                    if (TaskManager.IsValidTaskForGlobalBlockList(_screenScreenKeys[intCount].PressedTaskIDList[intInnerCount]))
                    {
                        TaskCode taskcode = TaskManager.GetTaskCode(_screenScreenKeys[intCount].PressedTaskIDList[intInnerCount]);
                        if (taskcode != TaskCode.CopyTagBToTagA)
                        {
                            tagId = TaskManager.GetTagID1(_screenScreenKeys[intCount].PressedTaskIDList[intInnerCount]);
                            if (tagId > 0 && !arrtempUniqueTagIDList.Contains(tagId))
                            {
                                arrtempUniqueTagIDList.Add(tagId);
                            }
                        }
                        else
                        {
                            int intTagID = -1, intTagIDRegTyp = 0;
                            intTagID = TaskManager.GetTagID1(_screenScreenKeys[intCount].PressedTaskIDList[intInnerCount]);
                            if (intTagID > 0)
                            {
                                intTagIDRegTyp = ProjectTagInformation.GetRegisterType(CommonConstants.SelectedProjectID, intTagID);

                                if (intTagIDRegTyp == (int)NamedObjectPlcTypes.NonRetentiveMemory)
                                {

                                    if (!arrtempUniqueTagIDList.Contains(intTagID))
                                        arrtempUniqueTagIDList.Add(intTagID);
                                }
                            }
                        }
                        tagId = TaskManager.GetTagID2(_screenScreenKeys[intCount].PressedTaskIDList[intInnerCount]);
                        if (tagId > 0 && !arrtempUniqueTagIDList.Contains(tagId))
                        {
                            arrtempUniqueTagIDList.Add(tagId);
                        }
                    }
                }

                // The released list is scanned last for each key; an ID already added by a shape,
                // a screen task list or an earlier key list is not repeated.
                for (int intInnerCount = 0; intInnerCount < _screenScreenKeys[intCount].ReleasedTaskIDList.Count; intInnerCount++)
                {
                    //if this task block is not deleted, then proceed the below mentioned steps.
                    if (TaskManager.IsValidTaskForGlobalBlockList(_screenScreenKeys[intCount].ReleasedTaskIDList[intInnerCount]))
                    {
                        TaskCode taskcode = TaskManager.GetTaskCode(_screenScreenKeys[intCount].ReleasedTaskIDList[intInnerCount]);
                        if (taskcode != TaskCode.CopyTagBToTagA)
                        {
                            tagId = TaskManager.GetTagID1(_screenScreenKeys[intCount].ReleasedTaskIDList[intInnerCount]);
                            if (tagId > 0 && !arrtempUniqueTagIDList.Contains(tagId))
                            {
                                arrtempUniqueTagIDList.Add(tagId);
                            }
                        }
                        else
                        {
                            int intTagID = -1, intTagIDRegTyp = 0;
                            intTagID = TaskManager.GetTagID1(_screenScreenKeys[intCount].ReleasedTaskIDList[intInnerCount]);
                            if (intTagID > 0)
                            {
                                intTagIDRegTyp = ProjectTagInformation.GetRegisterType(CommonConstants.SelectedProjectID, intTagID);

                                if (intTagIDRegTyp == (int)NamedObjectPlcTypes.NonRetentiveMemory)
                                {

                                    if (!arrtempUniqueTagIDList.Contains(intTagID))
                                        arrtempUniqueTagIDList.Add(intTagID);
                                }
                            }
                        }
                        tagId = TaskManager.GetTagID2(_screenScreenKeys[intCount].ReleasedTaskIDList[intInnerCount]);
                        if (tagId > 0 && !arrtempUniqueTagIDList.Contains(tagId))
                        {
                            arrtempUniqueTagIDList.Add(tagId);
                        }
                    }
                }
            }
            //return the list
            return arrtempUniqueTagIDList;
        }


        /// <summary>
        /// Appends an ASCIITagInfo (tag ID and Length) to objList for each data entry or display
        /// register whose DataType matches NumberType.ASCII, and also checks the direct members of
        /// groups. Entries with TagID 0 or less are skipped. The caller's list is modified in
        /// place.
        /// </summary>
        public void GetTagInfoList_ForASCIIDataType(ref System.Collections.ArrayList objList)
        {
            DrawingObjects drwShape = DrawingObjects.NOOBJECT;
            int intShapeCount = 0;
            int intCount;

            for (intShapeCount = 0; intShapeCount < _screenShapes.Count; intShapeCount++)
            {
                intCount = 0;
                //Get the shape  
                drwShape = ((Shape)_screenShapes[intShapeCount])._shapeID;

                ///For DataEntry and Keypad object, Direct Address Tag ID is stored in "ShapeDirectAddressTagID"
                if (drwShape == DrawingObjects.DATAENTRYREGISTER)
                {
                    // DataType is compared with the numeric value of NumberType.ASCII converted to
                    // a byte.
                    if (((RegisterDataEntry)_screenShapes[intShapeCount]).DataType == Convert.ToByte(NumberType.ASCII))
                    {
                        // Data entry registers are keyed by their direct address tag, paired with
                        // the register's Length.
                        CommonConstants.ASCIITagInfo currtaginfo = new CommonConstants.ASCIITagInfo();
                        currtaginfo.TagID = ((RegisterDataEntry)_screenShapes[intShapeCount]).ShapeDirectAddressTagID;
                        currtaginfo.AsciiLen = ((RegisterDataEntry)_screenShapes[intShapeCount]).Length;

                        if (currtaginfo.TagID > 0)
                        {
                            // Duplicate detection uses ArrayList.Contains and so depends on how
                            // ASCIITagInfo defines equality. Whether an entry with the same TagID
                            // but a different AsciiLen counts as present is decided by that type.
                            if (!objList.Contains(currtaginfo))
                                objList.Add(currtaginfo);
                        }
                    }

                }
                else if (drwShape == DrawingObjects.DISPLAYDATAREGISTER)
                {
                    if (((RegisterDisplayData)_screenShapes[intShapeCount]).DataType == Convert.ToByte(NumberType.ASCII))
                    {
                        CommonConstants.ASCIITagInfo currtaginfo = new CommonConstants.ASCIITagInfo();
                        // Display registers are keyed by their indirect address tag, not the
                        // direct one used for data entry registers.
                        currtaginfo.TagID = ((RegisterDisplayData)_screenShapes[intShapeCount]).ShapeIdirectAddressTagID;
                        currtaginfo.AsciiLen = ((RegisterDisplayData)_screenShapes[intShapeCount]).Length;

                        if (currtaginfo.TagID > 0)
                        {
                            if (!objList.Contains(currtaginfo))
                                objList.Add(currtaginfo);
                        }
                    }
                }
                else if (drwShape == DrawingObjects.GROUP)
                {
                    // Only direct members of ShapesInGroup are examined. A group nested inside a
                    // group is not searched further, so ASCII registers inside it are not
                    // collected.
                    for (int intInnerCount = 0; intInnerCount < ((Group)_screenShapes[intShapeCount]).ShapesInGroup.Count; intInnerCount++)
                    {
                        if (((Group)_screenShapes[intShapeCount]).ShapesInGroup[intInnerCount]._shapeID == DrawingObjects.DATAENTRYREGISTER)
                        {
                            // The member is cast to RegisterDataEntry based on its _shapeID,
                            // following the top-level branch, so the same TagID > 0 filter
                            // applies.
                            if (((RegisterDataEntry)((Group)_screenShapes[intShapeCount]).ShapesInGroup[intInnerCount]).DataType == Convert.ToByte(NumberType.ASCII))
                            {
                                CommonConstants.ASCIITagInfo currtaginfo = new CommonConstants.ASCIITagInfo();

                                currtaginfo.TagID = ((RegisterDataEntry)((Group)_screenShapes[intShapeCount]).ShapesInGroup[intInnerCount]).ShapeDirectAddressTagID;
                                currtaginfo.AsciiLen = ((RegisterDataEntry)((Group)_screenShapes[intShapeCount]).ShapesInGroup[intInnerCount]).Length;

                                if (currtaginfo.TagID > 0)
                                {
                                    if (!objList.Contains(currtaginfo))
                                        objList.Add(currtaginfo);
                                }
                            }
                        }
                        else if (((Group)_screenShapes[intShapeCount]).ShapesInGroup[intInnerCount]._shapeID == DrawingObjects.DISPLAYDATAREGISTER)
                        {
                            // Grouped display registers also use the indirect address tag and
                            // their own Length.
                            if (((RegisterDisplayData)((Group)_screenShapes[intShapeCount]).ShapesInGroup[intInnerCount]).DataType == Convert.ToByte(NumberType.ASCII))
                            {
                                CommonConstants.ASCIITagInfo currtaginfo = new CommonConstants.ASCIITagInfo();

                                currtaginfo.TagID = ((RegisterDisplayData)((Group)_screenShapes[intShapeCount]).ShapesInGroup[intInnerCount]).ShapeIdirectAddressTagID;
                                currtaginfo.AsciiLen = ((RegisterDisplayData)((Group)_screenShapes[intShapeCount]).ShapesInGroup[intInnerCount]).Length;

                                if (currtaginfo.TagID > 0)
                                {
                                    if (!objList.Contains(currtaginfo))
                                        objList.Add(currtaginfo);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a unique TAGID List
        /// TagIds have been obtained based on array of strings passed as parameters..
        /// if the passed parameters is empty, then objects like DDE, string display, Word Button and Group
        /// are also obtained
        /// </summary>
        /// <param name="parrUniqueTagIDList"></param>
        /// <returns></returns>
        public System.Collections.ArrayList GetUniqueTagIDList(System.Collections.ArrayList parrUniqueTagIDList)
        {
            //local variable
            DrawingObjects drwShape = DrawingObjects.NOOBJECT;
            // Works on the caller-supplied list instead of creating one, and returns the list it
            // ends with. Because button kinds reassign it from GetUniqueTagID's return value,
            // callers should use the returned list. Compared with the bool overload, it also
            // handles HOLDON and HOLDOFF, but it skips direct address tags, trends, single bar
            // graphs, groups and all task lists.
            int intBarTagId = 0;
            int intShapeTagId = -1;

            // Every shape contributes its indirect address tag and, when enabled, its touch action
            // tag, in the same order as in the bool overload.
            for (int intShapeCount = 0; intShapeCount < _screenShapes.Count; intShapeCount++)
            {
                //Get the shape  
                drwShape = ((Shape)_screenShapes[intShapeCount])._shapeID;

                ///For objects other than DataEntry and Keypad object, Indirect Address Tag ID is stored in "ShapeIdirectAddressTagID"
                if (((Shape)_screenShapes[intShapeCount]).ShapeIdirectAddressTagID != -1)
                    if (!parrUniqueTagIDList.Contains(((Shape)_screenShapes[intShapeCount]).ShapeIdirectAddressTagID))
                    {
                        parrUniqueTagIDList.Add(((Shape)_screenShapes[intShapeCount]).ShapeIdirectAddressTagID);
                    }

                // As in the bool overload, the touch action tag counts only while
                // ShowHideEnableTaskBit is set.
                if (((Shape)_screenShapes[intShapeCount]).ShowHideEnableTaskBit)
                {
                    if (((Shape)_screenShapes[intShapeCount]).ShapeTouchActionTagID != -1)
                        if (!parrUniqueTagIDList.Contains(((Shape)_screenShapes[intShapeCount]).ShapeTouchActionTagID))
                        {
                            parrUniqueTagIDList.Add(((Shape)_screenShapes[intShapeCount]).ShapeTouchActionTagID);
                        }
                }

                // There is no default branch; trends, groups, single bar graphs and every other
                // unlisted kind pass through the switch without adding anything.
                switch (drwShape)
                {
                    //BI objects, GI object and WordButton object's Tag ID
                    case DrawingObjects.BITBUTTON:
                    case DrawingObjects.SET:
                    case DrawingObjects.RESET:
                    case DrawingObjects.MOMENTARY:
                    case DrawingObjects.TOGGLE:                  
                    case DrawingObjects.HOLDON:
                    case DrawingObjects.HOLDOFF:                    
                    case DrawingObjects.WRITEVALUETOTAG:
                    case DrawingObjects.ADDVALUETOTAG:
                    case DrawingObjects.SUBTRACTVALUEFROMTAG:
                    case DrawingObjects.ADDTAGS:
                    case DrawingObjects.SUBTRACTTAGS:                                    
                    case DrawingObjects.WORDBUTTON:
                        {

                            // The list is replaced by the value GetUniqueTagID returns, and later
                            // additions in this loop go to that returned list.
                            parrUniqueTagIDList = ((Shape)_screenShapes[intShapeCount]).GetUniqueTagID(parrUniqueTagIDList);
                            break;
                        }
                    // Same per-bar rule as in the bool overload: NoofBars entries of Tagid,
                    // skipping -1 and duplicates.
                    case DrawingObjects.MULTIPLEBARGRAPH:
                            intShapeTagId = ((BarGraph)_screenShapes[intShapeCount]).NoofBars;

                            for (int intCount = 0; intCount < intShapeTagId; intCount++)
                            {
                                intBarTagId = ((BarGraph)_screenShapes[intShapeCount]).Tagid[intCount];

                                if (intBarTagId != -1)
                                    if (!parrUniqueTagIDList.Contains(intBarTagId))
                                        parrUniqueTagIDList.Add(intBarTagId);
                            }

                        break;
                    // Exactly four speedometer tag slots are read here as well.
                    case DrawingObjects.SPEEDOMETER:
                        for(int intCount = 0; intCount < 4; intCount++)
                        {
                            intBarTagId = ((SpeedoMeter)_screenShapes[intShapeCount]).Tagid[intCount];

                            if (intBarTagId != -1)
                                if (!parrUniqueTagIDList.Contains(intBarTagId))
                                    parrUniqueTagIDList.Add(intBarTagId);
                        }

                        break;

                }
            }

            // Unlike the bool overload, animation tags are added whether or not ShowHideAnimation
            // or FlashAnimation is set; only -1 and duplicates are filtered. A shape with a
            // leftover flash tag and FlashAnimation off still adds that tag here.
            for (int intShapeCount = 0; intShapeCount < _screenShapes.Count; intShapeCount++)
            {
                if (((Shape)_screenShapes[intShapeCount]).ShowHideAnimationTagID != -1)
                    if (!parrUniqueTagIDList.Contains(((Shape)_screenShapes[intShapeCount]).ShowHideAnimationTagID))
                        parrUniqueTagIDList.Add(((Shape)_screenShapes[intShapeCount]).ShowHideAnimationTagID);

                if (((Shape)_screenShapes[intShapeCount]).FlashAnimationTagID != -1)
                    if (!parrUniqueTagIDList.Contains(((Shape)_screenShapes[intShapeCount]).FlashAnimationTagID))
                        parrUniqueTagIDList.Add(((Shape)_screenShapes[intShapeCount]).FlashAnimationTagID);
            }
               
            // With an empty _screenShapes, the caller's list comes back unchanged.
            return parrUniqueTagIDList;
        }

        /// <summary>
        /// Returns a unique TAGID List
        /// TagIds have been obtained for the object with the passed name
        /// </summary>
        /// <param name="pstrObjectName"></param>
        /// <returns></returns>
        public System.Collections.ArrayList GetUniqueTagIDList(string pstrObjectName)
        {
            ///initialization
            System.Collections.ArrayList arrtempUniqueTagIDList = new System.Collections.ArrayList();

            //local variable
            DrawingObjects drwShape = DrawingObjects.NOOBJECT;

            // Scans for the first shape whose ShapeName equals pstrObjectName, using ordinal,
            // case-sensitive string ==, and collects only that shape's tags. Later shapes with the
            // same name are ignored, and an unmatched name returns an empty list.
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                //Get the shape  
                drwShape = ((Shape)_screenShapes[i])._shapeID;

                if (((Shape)_screenShapes[i]).ShapeName == pstrObjectName)
                {

                    ///For objects other than DataEntry and Keypad object, Indirect Address Tag ID is stored in "ShapeIdirectAddressTagID"
                    if (((Shape)_screenShapes[i]).ShapeIdirectAddressTagID != -1)
                        if (!arrtempUniqueTagIDList.Contains(((Shape)_screenShapes[i]).ShapeIdirectAddressTagID))
                        {
                            arrtempUniqueTagIDList.Add(((Shape)_screenShapes[i]).ShapeIdirectAddressTagID);
                        }

                    // HOLDON and HOLDOFF are not in this case list, so for those kinds only the
                    // indirect and touch action tags are returned.
                    switch (drwShape)
                    {
                        case DrawingObjects.BITBUTTON:
                        case DrawingObjects.SET:
                        case DrawingObjects.RESET:
                        case DrawingObjects.MOMENTARY:
                        case DrawingObjects.TOGGLE:                    
                        case DrawingObjects.WRITEVALUETOTAG:
                        case DrawingObjects.ADDVALUETOTAG:
                        case DrawingObjects.SUBTRACTVALUEFROMTAG:
                        case DrawingObjects.ADDTAGS:
                        case DrawingObjects.SUBTRACTTAGS:                   
                        case DrawingObjects.WORDBUTTON:
                            {
                                // The list is replaced by GetUniqueTagID's return value, and the
                                // touch action tag below is checked against and added to that
                                // returned list.
                                arrtempUniqueTagIDList = ((Shape)_screenShapes[i]).GetUniqueTagID(arrtempUniqueTagIDList);
                                break;
                            }

                    }
                    // Here the touch action tag is collected after the kind-specific tags, so it
                    // follows them in the result. The overloads above add it before their switch.
                    if (((Shape)_screenShapes[i]).ShowHideEnableTaskBit)
                    {
                        if (((Shape)_screenShapes[i]).ShapeTouchActionTagID != -1)
                            if (!arrtempUniqueTagIDList.Contains(((Shape)_screenShapes[i]).ShapeTouchActionTagID))
                            {
                                arrtempUniqueTagIDList.Add(((Shape)_screenShapes[i]).ShapeTouchActionTagID);
                            }
                    }
                    // This break is outside the switch, so it leaves the for loop and ends the
                    // search at the first matching name.
                    break;
                }
            }
            return arrtempUniqueTagIDList;
        }

        /// <summary>
        /// to return a list of objects which have tag association using name
        /// </summary>
        /// <returns></returns>
        public System.Collections.ArrayList GetTagAssObjectList()
        {
            // The list collects ShapeName strings, not tag IDs, and no duplicate test is made, so
            // two shapes sharing a name both appear.
            System.Collections.ArrayList arrtempUniqueTagIDList = new System.Collections.ArrayList();

            //local variable
            DrawingObjects drwShape = DrawingObjects.NOOBJECT;

            for (int intShapeCount = 0; intShapeCount < _screenShapes.Count; intShapeCount++)
            {
                //Get the shape  
                drwShape = ((Shape)_screenShapes[intShapeCount])._shapeID;

                // A shape whose indirect address tag is not -1 is listed immediately; only shapes
                // without one go on to the kind test below.
                if (((Shape)_screenShapes[intShapeCount]).ShapeIdirectAddressTagID != -1)
                {
                    arrtempUniqueTagIDList.Add(((Shape)_screenShapes[intShapeCount]).ShapeName);
                }
                else
                {
                    // Button and value-writing kinds, including HOLDON and HOLDOFF, are listed
                    // only when IsTagAssociated returns true. All other kinds without an indirect
                    // tag are left out.
                    switch (drwShape)

                        ///BI objects, GI object and WordButton object's Tag ID are stored in arrtempUniqueTagIDList
                    {
                        case DrawingObjects.BITBUTTON:
                        case DrawingObjects.SET:
                        case DrawingObjects.RESET:
                        case DrawingObjects.MOMENTARY:
                        case DrawingObjects.TOGGLE:                    
                        case DrawingObjects.HOLDON:
                        case DrawingObjects.HOLDOFF:                    
                        case DrawingObjects.WRITEVALUETOTAG:
                        case DrawingObjects.ADDVALUETOTAG:
                        case DrawingObjects.SUBTRACTVALUEFROMTAG:
                        case DrawingObjects.ADDTAGS:
                        case DrawingObjects.SUBTRACTTAGS:                        
                        case DrawingObjects.WORDBUTTON:
                            {
                                // Example: a SET button with indirect tag -1 whose IsTagAssociated
                                // returns true adds its name; if IsTagAssociated returns false,
                                // nothing is added for it.
                                if (((Shape)_screenShapes[intShapeCount]).IsTagAssociated()) arrtempUniqueTagIDList.Add(((Shape)_screenShapes[intShapeCount]).ShapeName);
                                break;
                            }                     


                    }
                }
            }

            //return the list
            return arrtempUniqueTagIDList;
        }
    }
}
