/*
 * Answers tag questions for one screen and stores tag links on the screen's shapes.
 * GetTagUsageInformation walks the screen's task lists, its shapes and its key tasks. It appends
 * one screen header row, then one row for each place the tag appears. The other methods find
 * shapes in _screenShapes by ObjectID, checking top-level entries and the direct members of each
 * Group, and then either write a tag ID into the matching shape or read back its six-byte address
 * record. No method here walks into a group that sits inside another group.
 */
using System;
using System.Collections;
using System.Windows.Forms;


namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// Appends usage rows to parrTagUsageList and returns that same list, so callers can pass
        /// one list through several screens. Rows come in a fixed order: before-showing,
        /// while-showing and after-hiding tasks, then shapes, then key press, pressed and released
        /// tasks. The screen header row goes in once, just before the first row found. If nothing
        /// matches, the list comes back untouched.
        /// </summary>
        public virtual ArrayList GetTagUsageInformation(ArrayList parrTagUsageList, int piTagID)
        {
            // Screens whose _screenType is 4 are skipped entirely, so the caller gets its list
            // back with nothing added.
            if (_screenType != 4)
            {
                // This one header object is added at most once, guarded by bIsTypeInserted, and
                // every sub-row added afterwards follows it in the list.
                CommonConstants.TagUsageInformation objTagUsageInfo = new CommonConstants.TagUsageInformation();
                // Shared by all seven scans below, so whichever scan finds the tag first inserts
                // the header and the later scans only add sub-rows.
                bool bIsTypeInserted = false;
                // The break after the first hit means at most one before-showing row is added,
                // even when several tasks on the list use the tag. Example: if tasks 5 and 9 both
                // hold the tag, only task 5 is reported.
                for (int iIndex = 0; iIndex < _screenBSTaskIDList.Count; iIndex++)
                {
                    // TaskManager decides whether the task with this ID refers to the tag; the IDs
                    // are held as objects in the list and converted to int for the call.
                    if (TaskManager.IsTaskContainTagID(piTagID, Convert.ToInt32(_screenBSTaskIDList[iIndex])) == true)
                    {
                        //Add under item under where the Tag is present
                        if (bIsTypeInserted == false)
                        {
                            // The header row identifies the screen by its number and name rather
                            // than by any task or shape.
                            objTagUsageInfo.iClassIdentification = ClassIdentification.SCREEN_CLASS;
                            //Screen Number is a ushort and hence conversion is required
                            objTagUsageInfo.iEntityId = Convert.ToInt32(ScreenNumber);
                            objTagUsageInfo.strEntityName = ScreenName;
                            // The header is added before its first sub-row, so readers of the list
                            // can treat each header as the parent of the rows after it.
                            parrTagUsageList.Add(objTagUsageInfo);
                            bIsTypeInserted = true;
                        }
                        CommonConstants.TagUsageInformation objSubItemUsageInfo = new CommonConstants.TagUsageInformation();
                        //Set Task Information
                        objSubItemUsageInfo.iClassIdentification = ClassIdentification.TASK_CLASS;
                        // For screen task rows, both iEntityId and screenTaskType hold the task
                        // kind, and the actual task ID goes in screenTaskID. Key task rows further
                        // down store their ID as text instead.
                        objSubItemUsageInfo.iEntityId = Convert.ToInt32(TaskIdentification.BeforeShowingTask);
                        objSubItemUsageInfo.screenTaskType = Convert.ToInt32(TaskIdentification.BeforeShowingTask);
                        objSubItemUsageInfo.screenTaskID = Convert.ToInt32(_screenBSTaskIDList[iIndex]);
                        parrTagUsageList.Add(objSubItemUsageInfo);
                        break;
                    }
                }
                // Same scan for while-showing tasks, again adding at most one row and reusing the
                // shared header flag.
                for (int iIndex = 0; iIndex < _screenWSTaskIDList.Count; iIndex++)
                {
                    if (TaskManager.IsTaskContainTagID(piTagID, Convert.ToInt32(_screenWSTaskIDList[iIndex])) == true)
                    {
                        //Add under item under where the Tag is present
                        if (bIsTypeInserted == false)
                        {
                            objTagUsageInfo.iClassIdentification = ClassIdentification.SCREEN_CLASS;
                            //Screen Number is a ushort and hence conversion is required
                            objTagUsageInfo.iEntityId = Convert.ToInt32(ScreenNumber);
                            objTagUsageInfo.strEntityName = ScreenName;
                            parrTagUsageList.Add(objTagUsageInfo);
                            bIsTypeInserted = true;
                        }
                        CommonConstants.TagUsageInformation objSubItemUsageInfo = new CommonConstants.TagUsageInformation();
                        //Set Task Information
                        objSubItemUsageInfo.iClassIdentification = ClassIdentification.TASK_CLASS;
                        objSubItemUsageInfo.iEntityId = Convert.ToInt32(TaskIdentification.WhileShowingTask);
                        objSubItemUsageInfo.screenTaskType = Convert.ToInt32(TaskIdentification.WhileShowingTask);
                        objSubItemUsageInfo.screenTaskID = Convert.ToInt32(_screenWSTaskIDList[iIndex]);
                        parrTagUsageList.Add(objSubItemUsageInfo);
                        break;
                    }
                }
                // Same scan for after-hiding tasks; at most one row is added.
                for (int iIndex = 0; iIndex < _screenAHTaskIDList.Count; iIndex++)
                {
                    if (TaskManager.IsTaskContainTagID(piTagID, Convert.ToInt32(_screenAHTaskIDList[iIndex])) == true)
                    {
                        //Add under item under where the Tag is present
                        if (bIsTypeInserted == false)
                        {
                            objTagUsageInfo.iClassIdentification = ClassIdentification.SCREEN_CLASS;
                            //Screen Number is a ushort and hence conversion is required
                            objTagUsageInfo.iEntityId = Convert.ToInt32(ScreenNumber);
                            objTagUsageInfo.strEntityName = ScreenName;
                            parrTagUsageList.Add(objTagUsageInfo);
                            bIsTypeInserted = true;
                        }
                        CommonConstants.TagUsageInformation objSubItemUsageInfo = new CommonConstants.TagUsageInformation();
                        //Set Task Information
                        objSubItemUsageInfo.iClassIdentification = ClassIdentification.TASK_CLASS;
                        objSubItemUsageInfo.iEntityId = Convert.ToInt32(TaskIdentification.AfterHidingTask);
                        objSubItemUsageInfo.screenTaskType = Convert.ToInt32(TaskIdentification.AfterHidingTask);
                        objSubItemUsageInfo.screenTaskID = Convert.ToInt32(_screenAHTaskIDList[iIndex]);
                        parrTagUsageList.Add(objSubItemUsageInfo);
                        break;
                    }
                }
                // Unlike the task scans, this loop has no break, so every top-level shape that
                // reports the tag gets its own row. Example: a tag used by before-showing task 3
                // and by shapes 7 and 8 gives four rows: header, task 3, shape 7, shape 8. Only
                // top-level entries of _screenShapes are visited here.
                for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
                {
                    // Each entry is cast to Shape, so _screenShapes is expected to hold only Shape
                    // objects.
                    if (((Shape)_screenShapes[iIndex]).IsShapeContainsTagID(piTagID) == true)
                    {
                        //Add under item under where the Tag is present
                        if (bIsTypeInserted == false)
                        {
                            objTagUsageInfo.iClassIdentification = ClassIdentification.SCREEN_CLASS;
                            //Screen Number is a ushort and hence conversion is required
                            objTagUsageInfo.iEntityId = Convert.ToInt32(ScreenNumber);
                            objTagUsageInfo.strEntityName = ScreenName;//Name of the Screen
                            parrTagUsageList.Add(objTagUsageInfo);
                            bIsTypeInserted = true;
                        }
                        CommonConstants.TagUsageInformation objSubItemUsageInfo = new CommonConstants.TagUsageInformation();
                        //Set Shape Information
                        objSubItemUsageInfo.iClassIdentification = ClassIdentification.SHAPE_CLASS;
                        // Shape rows carry the shape's ObjectID and name, not a task ID.
                        objSubItemUsageInfo.iEntityId = Convert.ToInt32(((Shape)_screenShapes[iIndex]).ObjectID);
                        objSubItemUsageInfo.strEntityName = ((Shape)_screenShapes[iIndex]).ShapeName;
                        parrTagUsageList.Add(objSubItemUsageInfo);
                    }
                }
                // One flag for each key task kind. Each flag ends its outer loop over keys as soon
                // as one row of that kind exists, so the three key scans add at most three rows in
                // total.
                bool bPressTaskAdded = false;
                bool bPressedTaskAdded = false;
                bool bReleasedTaskAdded = false;
                // Example: keys A and B both have a press task that uses the tag. The inner break
                // stops at A's first hit, and bPressTaskAdded then stops the outer loop, so B is
                // never reported.
                for (int i = 0; i < _screenScreenKeys.Count; i++)
                {
                    for (int j = 0; j < _screenScreenKeys[i].PressTaskIDList.Count; j++)
                    {
                        if (TaskManager.IsTaskContainTagID(piTagID, Convert.ToInt32(_screenScreenKeys[i].PressTaskIDList[j])) == true)
                        {
                            //Add under item under where the Tag is present
                            if (bIsTypeInserted == false)
                            {
                                objTagUsageInfo.iClassIdentification = ClassIdentification.SCREEN_CLASS;
                                //Screen Number is a ushort and hence conversion is required
                                objTagUsageInfo.iEntityId = Convert.ToInt32(ScreenNumber);
                                objTagUsageInfo.strEntityName = ScreenName;
                                parrTagUsageList.Add(objTagUsageInfo);
                                bIsTypeInserted = true;
                            }
                            CommonConstants.TagUsageInformation objSubItemUsageInfo = new CommonConstants.TagUsageInformation();
                            //Set Task Information
                            objSubItemUsageInfo.iClassIdentification = ClassIdentification.KEYTASK_CLASS;
                            objSubItemUsageInfo.iEntityId = Convert.ToInt32(TaskIdentification.PressTask);
                            // Key task rows keep the task ID as text in strEntityName, with the
                            // task kind in iEntityId, and leave screenTaskID at its default.
                            objSubItemUsageInfo.strEntityName = _screenScreenKeys[i].PressTaskIDList[j].ToString();
                            parrTagUsageList.Add(objSubItemUsageInfo);
                            bPressTaskAdded = true;
                            break;
                        }
                    }
                    // Leaves the loop over keys once a press task row has been added.
                    if (bPressTaskAdded)
                    {
                        break;
                    }
                }
                // Same two-level scan for pressed tasks. It runs whether or not a press row was
                // found.
                for (int i = 0; i < _screenScreenKeys.Count; i++)
                {
                    for (int j = 0; j < _screenScreenKeys[i].PressedTaskIDList.Count; j++)
                    {
                        if (TaskManager.IsTaskContainTagID(piTagID, Convert.ToInt32(_screenScreenKeys[i].PressedTaskIDList[j])) == true)
                        {
                            //Add under item under where the Tag is present
                            if (bIsTypeInserted == false)
                            {
                                objTagUsageInfo.iClassIdentification = ClassIdentification.SCREEN_CLASS;
                                //Screen Number is a ushort and hence conversion is required
                                objTagUsageInfo.iEntityId = Convert.ToInt32(ScreenNumber);
                                objTagUsageInfo.strEntityName = ScreenName;
                                parrTagUsageList.Add(objTagUsageInfo);
                                bIsTypeInserted = true;
                            }
                            CommonConstants.TagUsageInformation objSubItemUsageInfo = new CommonConstants.TagUsageInformation();
                            //Set Task Information
                            objSubItemUsageInfo.iClassIdentification = ClassIdentification.KEYTASK_CLASS;
                            objSubItemUsageInfo.iEntityId = Convert.ToInt32(TaskIdentification.PressedTask);
                            objSubItemUsageInfo.strEntityName = _screenScreenKeys[i].PressedTaskIDList[j].ToString();
                            parrTagUsageList.Add(objSubItemUsageInfo);
                            bPressedTaskAdded = true;
                            break;
                        }
                    }
                    if (bPressedTaskAdded)
                    {
                        break;
                    }
                }
                // Same two-level scan for released tasks, the last scan before the list is
                // returned.
                for (int i = 0; i < _screenScreenKeys.Count; i++)
                {
                    for (int j = 0; j < _screenScreenKeys[i].ReleasedTaskIDList.Count; j++)
                    {
                        if (TaskManager.IsTaskContainTagID(piTagID, Convert.ToInt32(_screenScreenKeys[i].ReleasedTaskIDList[j])) == true)
                        {
                            //Add under item under where the Tag is present
                            if (bIsTypeInserted == false)
                            {
                                objTagUsageInfo.iClassIdentification = ClassIdentification.SCREEN_CLASS;
                                //Screen Number is a ushort and hence conversion is required
                                objTagUsageInfo.iEntityId = Convert.ToInt32(ScreenNumber);
                                objTagUsageInfo.strEntityName = ScreenName;
                                parrTagUsageList.Add(objTagUsageInfo);
                                bIsTypeInserted = true;
                            }
                            CommonConstants.TagUsageInformation objSubItemUsageInfo = new CommonConstants.TagUsageInformation();
                            //Set Task Information
                            objSubItemUsageInfo.iClassIdentification = ClassIdentification.KEYTASK_CLASS;
                            objSubItemUsageInfo.iEntityId = Convert.ToInt32(TaskIdentification.ReleasedTask);
                            objSubItemUsageInfo.strEntityName = _screenScreenKeys[i].ReleasedTaskIDList[j].ToString();
                            parrTagUsageList.Add(objSubItemUsageInfo);
                            bReleasedTaskAdded = true;
                            break;
                        }
                    }
                    if (bReleasedTaskAdded)
                    {
                        break;
                    }
                }
            }
            // Returns the caller's own list object, with any new rows appended at its end.
            return parrTagUsageList;
        }

        /// <summary>
        /// Has an empty body here, so on a plain Screen it leaves parrTagUsageList as it is.
        /// Because it is virtual, a subclass may add rows for the named block.
        /// </summary>
        public virtual void GetTagUsageInfoStraton(string BlockName,ref ArrayList parrTagUsageList)
        {
        }
        /// <summary>
        /// Collects the IDs of shapes that can take an indirect address tag, appending them to the
        /// caller's list and returning it. The filter rejects rectangles, rounded rectangles,
        /// ellipses, lines and the two data-entry types.
        /// </summary>
        public ArrayList GetIndirectAddShapeIDList(ArrayList parrShapeIDList)
        {
            DrawingObjects objType;
            for (int iIndindex = 0; iIndindex < _screenShapes.Count; iIndindex++)
            {
                // Reads the type code straight from the _shapeID field of each top-level shape.
                objType = ((Shape)_screenShapes[iIndindex])._shapeID;
                // A group passes this filter itself, so its own ObjectID is added, and then each
                // qualifying member is added below. Example: group 10 holding an ellipse 11 and a
                // member of some other type 12 yields 10 and 12.
                if (objType != DrawingObjects.RECTANGLE && objType != DrawingObjects.ROUNDRECT && objType != DrawingObjects.ELLIPSE && objType != DrawingObjects.LINE && objType != DrawingObjects.DATAENTRYCOIL && objType != DrawingObjects.DATAENTRYREGISTER)
                    parrShapeIDList.Add(((Shape)_screenShapes[iIndindex]).ObjectID);
                // Only direct members are examined. A group nested inside a group is listed by its
                // own ID, but its contents are not walked.
                if (((Shape)_screenShapes[iIndindex])._shapeID == DrawingObjects.GROUP)
                {
    
                    // The cast to Group relies on the _shapeID test just above.
                    for (int iIndindexgroup = 0; iIndindexgroup < ((Group)_screenShapes[iIndindex]).ShapesInGroup.Count; iIndindexgroup++)
                    {
                        objType = ((Group)_screenShapes[iIndindex]).ShapesInGroup[iIndindexgroup]._shapeID;
                        if (objType != DrawingObjects.RECTANGLE && objType != DrawingObjects.ROUNDRECT && objType != DrawingObjects.ELLIPSE && objType != DrawingObjects.LINE && objType != DrawingObjects.DATAENTRYCOIL && objType != DrawingObjects.DATAENTRYREGISTER)
                            parrShapeIDList.Add(((Group)_screenShapes[iIndindex]).ShapesInGroup[iIndindexgroup].ObjectID);
                    }
                }
            }
            return parrShapeIDList;
        }
        /// <summary>
        /// Collects the IDs of shapes that take a direct address tag, appending them to the
        /// caller's list and returning it.
        /// </summary>
        public ArrayList GetDirectAddShapeIDList(ArrayList parrShapeIDList)
        {
            DrawingObjects objType;
            for (int iIndindex = 0; iIndindex < _screenShapes.Count; iIndindex++)
            {
                objType = ((Shape)_screenShapes[iIndindex])._shapeID;
                // At top level, the data-entry coil, data-entry register and keypad-with-tag types
                // qualify. A group never passes this test, but its members are checked below.
                if (objType == DrawingObjects.DATAENTRYCOIL || objType == DrawingObjects.DATAENTRYREGISTER || objType == DrawingObjects.KEYPADWITHTAG)
                    parrShapeIDList.Add(((Shape)_screenShapes[iIndindex]).ObjectID);
                if (((Shape)_screenShapes[iIndindex])._shapeID == DrawingObjects.GROUP)
                {

                    for (int iIndindexgroup = 0; iIndindexgroup < ((Group)_screenShapes[iIndindex]).ShapesInGroup.Count; iIndindexgroup++)
                    {
                        objType = ((Group)_screenShapes[iIndindex]).ShapesInGroup[iIndindexgroup]._shapeID;
                        // Inside a group, only the two data-entry types are accepted, so a
                        // keypad-with-tag member is not listed here.
                        if (objType == DrawingObjects.DATAENTRYCOIL || objType == DrawingObjects.DATAENTRYREGISTER)
                            parrShapeIDList.Add(((Group)_screenShapes[iIndindex]).ShapesInGroup[iIndindexgroup].ObjectID);
                    }
                }
            }
            return parrShapeIDList;
        }


        /// <summary>
        /// Stores piTagID as the indirect address tag of the shape whose ObjectID is piShapeID,
        /// whether that shape is top-level or a member of a group.
        /// </summary>
        public void SetShapeIndirectAddTagID(int piTagID, int piShapeID)
        {
            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                // When the screen has shapes, Convert.ToUInt32 throws OverflowException for a
                // negative piShapeID.
                if (((Shape)_screenShapes[iIndex]).ObjectID == Convert.ToUInt32(piShapeID))
                {
                    ((Shape)_screenShapes[iIndex]).ShapeIdirectAddressTagID = piTagID;
                    // A top-level match ends the search at once.
                    break;
                }
                else if (IsGroupShapeContainsObject(piShapeID, iIndex))
                {
                    // IsGroupShapeContainsObject checks every group on the screen. Once the ID
                    // belongs to any group, this branch runs on each top-level pass that does not
                    // match. SetGroupInDirectAddTagID then writes the same value again each time,
                    // so the end state is the same as a single write.
                    SetGroupInDirectAddTagID(piTagID, piShapeID);
                }
            }
        }
        /// <summary>
        /// Direct-address twin of the method above, with the same lookup order and the same
        /// repeated group writes.
        /// </summary>
        public void SetShapeDirectAddTagID(int piTagID, int piShapeID)
        {
            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex]).ObjectID == Convert.ToUInt32(piShapeID))
                {
                    ((Shape)_screenShapes[iIndex]).ShapeDirectAddressTagID = piTagID;
                    break;
                }
                else if (IsGroupShapeContainsObject(piShapeID, iIndex))
                {
                    SetGroupDirectAddTagID(piTagID, piShapeID);
                }
            }
        }
        /// <summary>
        /// Writes the direct address tag into each group member whose ObjectID equals piShapeID.
        /// The break leaves only the inner loop, so the scan goes on through later groups, and a
        /// duplicate ID in another group is updated too. Nothing changes if no member matches.
        /// </summary>
        void SetGroupDirectAddTagID(int piTagID, int piShapeID)
        {
            int iIndex = 0;
            
            for (iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        // ObjectID is compared with the int directly, without the unsigned
                        // conversion used in the top-level checks. A negative ID therefore just
                        // finds no match instead of throwing.
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piShapeID)
                        {
                            ((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ShapeDirectAddressTagID = piTagID;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Indirect-address counterpart of SetGroupDirectAddTagID, with the same scan over every
        /// group and the same handling of duplicate IDs.
        /// </summary>
        void SetGroupInDirectAddTagID(int piTagID, int piShapeID)
        {
            int iIndex = 0;
            
            for (iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piShapeID)
                        {
                            ((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ShapeIdirectAddressTagID = piTagID;
                            break;
                        }
                    }
                }
            }
        }
        //=======================
        //This is to get the Shape indirect address bytes
        //=======================
        public byte[] GetShapeIndirectAddBytes(int piShapeID)
        {
            // This freshly allocated six-byte array is returned as it is when no shape has the ID.
            byte[] parrBytes = new byte[6];

            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {                
                // Group membership is tested first. That test covers every group whatever index is
                // passed, so an ID inside any group is settled on the very first pass. Top-level
                // shapes are compared only when no group holds the ID.
                if (IsGroupShapeContainsObject(piShapeID, iIndex))
                {
                    // The group lookup repeats the scan over all groups to fetch the member's
                    // bytes.
                    parrBytes = GetInDirectAddBytesGroupObject(piShapeID, iIndex);
                    break;
                }
                else if (((Shape)_screenShapes[iIndex]).ObjectID == piShapeID)
                {
                    // A top-level match hands back whatever ShapeIndirectAddressTag yields and
                    // stops the loop.
                    parrBytes = ((Shape)_screenShapes[iIndex]).ShapeIndirectAddressTag;
                    break;
                }
            }
            return parrBytes;
        }
        /// <summary>
        /// Returns the indirect address bytes of the group member with this ID. The inner break
        /// does not stop the outer loop, so when the ID occurs in two groups, the later group's
        /// bytes are returned. Returns a new six-byte array when no member matches.
        /// </summary>
        byte[] GetInDirectAddBytesGroupObject(int piShapeId, int iIndex)
        {
            byte[] parrBytes = new byte[6];
            int iIndexValue = 0;
            for (iIndexValue = 0; iIndexValue < _screenShapes.Count; iIndexValue++)
            {
                if (((Shape)_screenShapes[iIndexValue])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndexValue]).ShapesInGroup.Count; innerIndex++)
                    {
                        // Same mixed uint/int comparison as the group setters, so a negative ID
                        // matches nothing.
                        if (((Group)_screenShapes[iIndexValue]).ShapesInGroup[innerIndex].ObjectID == piShapeId)
                        {
                            parrBytes = ((Group)_screenShapes[iIndexValue]).ShapesInGroup[innerIndex].ShapeIndirectAddressTag;
                            break;
                        }
                    }
                }
            }
            return parrBytes;
        }
        /// <summary>
        /// Direct-address counterpart of GetInDirectAddBytesGroupObject. A duplicate ID resolves to
        /// the later group in the same way, and a miss returns a new six-byte array.
        /// </summary>
        byte[] GetDirectAddBytesGroupObject(int piShapeId, int iIndex)
        {
            byte[] parrBytes = new byte[6];
            int iIndexValue = 0;
            for (iIndexValue = 0; iIndexValue < _screenShapes.Count; iIndexValue++)
            {
                if (((Shape)_screenShapes[iIndexValue])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndexValue]).ShapesInGroup.Count; innerIndex++)
                    {
                        if (((Group)_screenShapes[iIndexValue]).ShapesInGroup[innerIndex].ObjectID == piShapeId)
                        {
                            parrBytes = ((Group)_screenShapes[iIndexValue]).ShapesInGroup[innerIndex].ShapeDirectAddressTag;
                            break;
                        }
                    }
                }
            }
            return parrBytes;
        }
        //This is to get the Shape direct address bytes
        public byte[] GetShapeDirectAddBytes(int piShapeID)
        {
            // Default result when no shape has the ID.
            byte[] parrBytes = new byte[6];

            // Unlike GetShapeIndirectAddBytes, a top-level match does not break. The loop keeps
            // going, so the last top-level shape with the ID supplies the bytes.
            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
               
                // As in the indirect version, group membership is found on the first pass and wins
                // over a top-level shape with the same ID.
                if (IsGroupShapeContainsObject(piShapeID, iIndex))
                {
                    parrBytes = GetDirectAddBytesGroupObject(piShapeID, iIndex);
                    break;
                }
                else if (((Shape)_screenShapes[iIndex]).ObjectID == piShapeID)
                    parrBytes = ((Shape)_screenShapes[iIndex]).ShapeDirectAddressTag;
            }
            return parrBytes;
        }
        /// <summary>
        /// Reports whether any top-level Group has a direct member with ObjectID piObjectId. The
        /// loop counter is the iIndex parameter itself, reset to 0, so the answer is the same
        /// whatever index the caller passes. The inner break ends only the current group, and the
        /// flag stays true once set.
        /// </summary>
        bool IsGroupShapeContainsObject(int piObjectId, int iIndex)
        {
            bool bIsContains = false;

            for (iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piObjectId)
                        {
                            bIsContains = true;
                            break;
                        }
                    }
                }
            }
            return bIsContains;
        }

        //Bar display indirect address

        public void SetShapeIndirectAddTagID(int piTagID, int piShapeID, int piBarNo)
        {
            // Sets slot piBarNo of a bar graph's Tagid to piTagID. Group members are matched
            // without a break, so every member with the ID across all groups is written, while a
            // top-level match ends the loop.
            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                // Entries of type GROUP are only searched inside; their own ObjectID is never
                // compared. Every other entry is compared by its own ObjectID.
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        // The matched member is cast to BarGraph, so an ID belonging to another
                        // shape type throws InvalidCastException. piBarNo must be a valid index
                        // into Tagid.
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piShapeID)
                        {
                           ((BarGraph)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).Tagid[piBarNo] = piTagID;
                        }
                    }
                }
                else
                {
                    // As in the other top-level checks, a negative piShapeID makes
                    // Convert.ToUInt32 throw.
                    if (((Shape)_screenShapes[iIndex]).ObjectID == Convert.ToUInt32(piShapeID))
                    {
                        ((BarGraph)_screenShapes[iIndex]).Tagid[piBarNo] = piTagID;
                        break;
                    }
                    
                }
            }
        }

        /// <summary>
        /// Same search as the bar setter, applied to the meter numbered pimeterNo of a SpeedoMeter.
        /// </summary>
        public void SetSpeedometerIndirectAddressTagID(int piTagID, int piShapeID, int pimeterNo)
        {
            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        // A group member has ListOfMeters[pimeterNo] written directly, so
                        // pimeterNo must index an existing meter.
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piShapeID)
                        {
                            ((SpeedoMeter)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).ListOfMeters[pimeterNo].ShapeIdirectAddressTagID = piTagID;
                        }
                    }
                }
                else
                {
                    // A top-level speedometer is updated through its SetIndirectAddressTagID
                    // method, which receives the meter number and tag ID.
                    if (((Shape)_screenShapes[iIndex]).ObjectID == Convert.ToUInt32(piShapeID))
                    {
                        ((SpeedoMeter)_screenShapes[iIndex]).SetIndirectAddressTagID(pimeterNo, piTagID);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Stores piTagID as a Trend's span tag. It follows the bar setter's rules: every matching
        /// group member is written, and a top-level match ends the loop.
        /// </summary>
        public void SetTrendShapeSpanIndirectAddTagID(int piTagID, int piShapeID)
        {
            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piShapeID)
                        {
                            ((Trend)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).SpanTagid = piTagID;
                        }
                    }
                }
                else
                {
                    // The cast to Trend throws InvalidCastException if the ID belongs to a shape
                    // of another type.
                    if (((Shape)_screenShapes[iIndex]).ObjectID == Convert.ToUInt32(piShapeID))
                    {
                        ((Trend)_screenShapes[iIndex]).SpanTagid = piTagID;
                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Stores a Trend's low limit tag together with the tag's type from _getTagType, so in both
        /// branches the ID and the type change together.
        /// </summary>
        public void SetTrendShapeLowLimitIndirectAddTagID(int piTagID, int piShapeID)
        {
            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piShapeID)
                        {
                            ((Trend)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).LowLimitTagid = piTagID;
                            ((Trend)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).LowLimitTagType = _getTagType(piTagID);
                        }
                    }
                }
                else
                {
                    // Top-level path: both fields are set and then the loop ends.
                    if (((Shape)_screenShapes[iIndex]).ObjectID == Convert.ToUInt32(piShapeID))
                    {
                        ((Trend)_screenShapes[iIndex]).LowLimitTagid = piTagID;
                        ((Trend)_screenShapes[iIndex]).LowLimitTagType = _getTagType(piTagID);
                        break;
                    }

                }
            }
        }

        /// <summary>
        /// High limit counterpart of the low limit setter; here too the tag type is looked up and
        /// stored beside the ID.
        /// </summary>
        public void SetTrendShapeHighLimitIndirectAddTagID(int piTagID, int piShapeID)
        {
            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piShapeID)
                        {
                            ((Trend)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).HighLimitTagid = piTagID;
                            ((Trend)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).HighLimitTagType = _getTagType(piTagID);
                        }
                    }
                }
                else
                {
                    // The top-level match ends the loop after both fields are written.
                    if (((Shape)_screenShapes[iIndex]).ObjectID == Convert.ToUInt32(piShapeID))
                    {
                        ((Trend)_screenShapes[iIndex]).HighLimitTagid = piTagID;
                        ((Trend)_screenShapes[iIndex]).HighLimitTagType = _getTagType(piTagID);
                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Sets slot piBarNo of a Trend's Tagid, searching the same way as the bar setter; piBarNo
        /// must index an existing slot.
        /// </summary>
        public void SetTrendShapeIndirectAddTagID(int piTagID, int piShapeID, int piBarNo)
        {
            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piShapeID)
                        {
                            ((Trend)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).Tagid[piBarNo] = piTagID;
                        }
                    }
                }
                else
                {
                    // Top-level trends are cast to Trend and the loop ends after the write.
                    if (((Shape)_screenShapes[iIndex]).ObjectID == Convert.ToUInt32(piShapeID))
                    {
                        ((Trend)_screenShapes[iIndex]).Tagid[piBarNo] = piTagID;
                        break;
                    }

                }
            }
        }
        /// <summary>
        /// Bar graph variant, chosen over GetShapeIndirectAddBytes(int) by its argument count.
        /// Unlike the three-argument setter, the bar number comes before the shape ID here.
        /// </summary>
        public byte[] GetShapeIndirectAddBytes(int piBarNo, int piShapeID)
        {
            // Returned unchanged when no shape has the ID.
            byte[] parrBytes = new byte[6];

            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        // A group member match returns at once. A top-level match below only
                        // records the bytes and the loop continues, so a later group member with
                        // the same ID would replace them.
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piShapeID)
                        {
                            parrBytes = ((BarGraph)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).GetIndirectAddBytes(piBarNo);
                            return parrBytes;
                        }
                    }
                }
                else
                {
                    // ObjectID is compared with the int without conversion, so unlike the setters
                    // a negative ID cannot throw here; it just finds nothing.
                    if (((Shape)_screenShapes[iIndex]).ObjectID == piShapeID)
                    {
                        parrBytes = ((BarGraph)_screenShapes[iIndex]).GetIndirectAddBytes(piBarNo);
                    }
                }
            }
            return parrBytes;
        }
        /// <summary>
        /// Reads a Trend's span address bytes through GetSpanIndirectAddBytes. The search matches
        /// the bar getter: a group member returns at once, and a top-level match is kept while the
        /// scan continues.
        /// </summary>
        public byte[] GetTrendShapeSpanIndirectAddBytes(int piShapeID)
        {
            byte[] parrBytes = new byte[6];

            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piShapeID)
                        {
                            // The member is cast to Trend before asking for its span bytes.
                            parrBytes = ((Trend)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).GetSpanIndirectAddBytes();
                            return parrBytes;
                        }
                    }
                }
                else
                {
                    if (((Shape)_screenShapes[iIndex]).ObjectID == piShapeID)
                    {
                        parrBytes = ((Trend)_screenShapes[iIndex]).GetSpanIndirectAddBytes();
                    }
                }
            }
            return parrBytes;
        }

        /// <summary>
        /// Fetches the X-axis low limit bytes of an XYTrend, with the same search order and the
        /// same fresh six-byte default as the other getters.
        /// </summary>
        public byte[] GetxyPlotShapeLowLimitIndirectAddBytesX(int piShapeID)
        {
            byte[] parrBytes = new byte[6];

            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piShapeID)
                        {
                            // A group member match returns immediately.
                            parrBytes = ((XYTrend)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).GetLowLimitIndirectAddBytesX();
                            return parrBytes;
                        }
                    }
                }
                else
                {
                    if (((Shape)_screenShapes[iIndex]).ObjectID == piShapeID)
                    {
                        parrBytes = ((XYTrend)_screenShapes[iIndex]).GetLowLimitIndirectAddBytesX();
                    }
                }
            }
            return parrBytes;
        }
        /// <summary>
        /// Stores an XYTrend's X low limit tag along with its type from _getTagType.
        /// </summary>
        public void SetxyPlotShapeLowLimitIndirectAddTagIDX(int piTagID, int piShapeID)
        {
            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piShapeID)
                        {
                            ((XYTrend)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).LowLimitTagid = piTagID;
                            ((XYTrend)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).LowLimitTagType = _getTagType(piTagID);
                        }
                    }
                }
                else
                {
                    // The top-level path ends the loop after both writes; the group path above
                    // does not.
                    if (((Shape)_screenShapes[iIndex]).ObjectID == Convert.ToUInt32(piShapeID))
                    {
                        ((XYTrend)_screenShapes[iIndex]).LowLimitTagid = piTagID;
                        ((XYTrend)_screenShapes[iIndex]).LowLimitTagType = _getTagType(piTagID);
                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Fetches the X-axis high limit bytes of an XYTrend, with the same group-first search.
        /// </summary>
        public byte[] GetxyPlotShapeHighLimitIndirectAddBytesX(int piShapeID)
        {
            byte[] parrBytes = new byte[6];

            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piShapeID)
                        {
                            // A group member match returns immediately.
                            parrBytes = ((XYTrend)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).GetHighLimitIndirectAddBytesX();
                            return parrBytes;
                        }
                    }
                }
                else
                {
                    if (((Shape)_screenShapes[iIndex]).ObjectID == piShapeID)
                    {
                        parrBytes = ((XYTrend)_screenShapes[iIndex]).GetHighLimitIndirectAddBytesX();
                    }
                }
            }
            return parrBytes;
        }
        /// <summary>
        /// Stores an XYTrend's X high limit tag and its looked-up type. A top-level match ends the
        /// loop; group members do not.
        /// </summary>
        public void SetxyPlotShapeHighLimitIndirectAddTagIDX(int piTagID, int piShapeID)
        {
            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piShapeID)
                        {
                            ((XYTrend)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).HighLimitTagid = piTagID;
                            ((XYTrend)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).HighLimitTagType = _getTagType(piTagID);
                        }
                    }
                }
                else
                {
                    // The cast to XYTrend throws InvalidCastException for a shape of another type.
                    if (((Shape)_screenShapes[iIndex]).ObjectID == Convert.ToUInt32(piShapeID))
                    {
                        ((XYTrend)_screenShapes[iIndex]).HighLimitTagid = piTagID;
                        ((XYTrend)_screenShapes[iIndex]).HighLimitTagType = _getTagType(piTagID);
                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Fetches the Y-axis low limit bytes of an XYTrend.
        /// </summary>
        public byte[] GetxyPlotShapeLowLimitIndirectAddBytesY(int piShapeID)
        {
            byte[] parrBytes = new byte[6];

            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piShapeID)
                        {
                            // A group member match returns immediately.
                            parrBytes = ((XYTrend)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).GetLowLimitIndirectAddBytesY();
                            return parrBytes;
                        }
                    }
                }
                else
                {
                    if (((Shape)_screenShapes[iIndex]).ObjectID == piShapeID)
                    {
                        parrBytes = ((XYTrend)_screenShapes[iIndex]).GetLowLimitIndirectAddBytesY();
                    }
                }
            }
            return parrBytes;
        }
        /// <summary>
        /// Writes the tag into LowLimitTagidY of the matching XYTrend, together with a tag type
        /// from _getTagType.
        /// </summary>
        public void SetxyPlotShapeLowLimitIndirectAddTagIDY(int piTagID, int piShapeID)
        {
            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piShapeID)
                        {
                            ((XYTrend)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).LowLimitTagidY = piTagID;
                            ((XYTrend)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).LowLimitTagType = _getTagType(piTagID);
                        }
                    }
                }
                else
                {
                    // The top-level match ends the loop after both writes.
                    if (((Shape)_screenShapes[iIndex]).ObjectID == Convert.ToUInt32(piShapeID))
                    {
                        ((XYTrend)_screenShapes[iIndex]).LowLimitTagidY = piTagID;
                        ((XYTrend)_screenShapes[iIndex]).LowLimitTagType = _getTagType(piTagID);
                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Fetches the Y-axis high limit bytes of an XYTrend. It searches like the other getters: a
        /// group member returns at once, otherwise the last top-level match supplies the bytes.
        /// </summary>
        public byte[] GetxyPlotShapeHighLimitIndirectAddBytesY(int piShapeID)
        {
            byte[] parrBytes = new byte[6];

            for (int iIndex = 0; iIndex < _screenShapes.Count; iIndex++)
            {
                if (((Shape)_screenShapes[iIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int innerIndex = 0; innerIndex < ((Group)_screenShapes[iIndex]).ShapesInGroup.Count; innerIndex++)
                    {
                        if (((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex].ObjectID == piShapeID)
                        {
                            // A group member match returns immediately.
                            parrBytes = ((XYTrend)((Group)_screenShapes[iIndex]).ShapesInGroup[innerIndex]).GetHighLimitIndirectAddBytesY();
                            return parrBytes;
                        }
                    }
                }
                else
                {
                    if (((Shape)_screenShapes[iIndex]).ObjectID == piShapeID)
                    {
                        parrBytes = ((XYTrend)_screenShapes[iIndex]).GetHighLimitIndirectAddBytesY();
                    }
                }
            }
            return parrBytes;
        }
    }
}
