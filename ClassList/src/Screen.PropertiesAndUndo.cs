/*
 * Keeps a screen's settings, collects the tag IDs it uses, and holds part of the screen's undo and
 * redo handling. Most properties read or write a private field directly. GetUniqueTagIdList walks
 * every shape, then the screen's before-showing, while-showing and after-hiding task lists and the
 * press, pressed and released tasks of each screen key, and returns each tag ID once, in the order
 * first found. The undo and redo helpers share _screenShapes, a list of Shape objects, and
 * _screenSelectedShapes, a list of integer indices into it. Any removal shifts later indices, so
 * the order of removals and of reads from the selection matters. The RedoPush methods copy state
 * onto the redo stack, and the RedoPopup methods re-apply an action and push its reverse onto the
 * undo stack.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;

namespace ClassList
{
    /// <summary>
    /// Class is used for saving Screen Information
    /// </summary>
    public partial class Screen
    {
        /// <summary>
        /// Property to get the Prizm3 screen header
        /// </summary>
        public Prizm3ScreenHeader Prizm3ScreenStructure { get { return this._screenPrizm3; } set { this._screenPrizm3 = value; } }
        /// <summary>
        /// To get or set the Screen Data
        /// </summary>
        public byte[] TempScreenData { get { return this._screenTempData; } set { this._screenTempData = value; } }

        /// <summary>
        /// Plain pass-through to _screenObject, with no checks on the value.
        /// </summary>
        public Shape.EV3Shape ScreenObject { get { return this._screenObject; } set { this._screenObject = value; } }

        /// <summary>
        /// Public property to Get the minimun bytes in a screen.
        /// </summary>
        public int ScreenMinimumBytes { get { return CommonConstants.MINIMUMSCREENBYTES; } }

        /// <summary>
        ///  Public property to Get or Set the presence of Product ID eg: PRIZM, EnVision
        /// </summary>
        public int ProductID { get { return this._screenProductID; } set { this._screenProductID = value; } }

        /// <summary>
        /// Public Property is Used to Get or Set the private member _screenShapes.
        /// </summary>
        public ArrayList ScreenShapes { get { return this._screenShapes; } set { this._screenShapes = value; } }

        /// <summary>
        /// Public Property is Used to Get or Set the private member _screenBSTaskIDList.
        /// </summary>
        public List<int> BeforeShowingTaskIDList { get { return this._screenBSTaskIDList; } set { this._screenBSTaskIDList = value; } }

        /// <summary>
        /// Public Property is Used to Get or Set the private member _screenWSTaskIDList.
        /// </summary>
        public List<int> WhileShowingTaskIDList { get { return this._screenWSTaskIDList; } set { this._screenWSTaskIDList = value; } }

        /// <summary>
        /// Public Property is Used to Get or Set the private member _screenAHTaskIDList.
        /// </summary>
        public List<int> AfterHidingTaskIDList { get { return this._screenAHTaskIDList; } set { this._screenAHTaskIDList = value; } }

        /// <summary>
        /// Public Property is Used to Get the private member _screenSelectedShapes.
        /// </summary>
        /// 
        public ArrayList SelectedShapes { get { return this._screenSelectedShapes; } }

        /// <summary>
        /// Property To Set Bookmark in Program
        /// </summary>
        public byte Bookmark { get { return this._screenBookmarks; } set { this._screenBookmarks = value; } }

        /// <summary>
        /// Public Property to Get or Set Access Level
        /// </summary>
        public uint AccessLevelscreen
        {
            get { return this._accessLevelScreen; }
            // The getter returns the stored value unchanged; all range handling happens in the
            // setter.
            set
            {
                // Values from 0 to 255 are stored as given. For example, 255 is kept, while 300
                // shows the dialog and stores 0. The value is never clamped to 255.
                if (value > 255)
                {
                    // The setter opens a modal WinForms dialog, so assigning an out-of-range value
                    // blocks the caller until the user closes it.
                    MessageBox.Show("Valid range of Access Level is 0 to 255.", "Error",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The rejected value is replaced with 0, so a bad input leaves no access level
                    // rather than the previous one.
                    value = 0;
                    _accessLevelScreen = value;
                }
                else
                {
                    this._accessLevelScreen = value;
                }
            }
        }

        /// <summary>
        /// Public Property to Get the Block List in Bytes
        /// </summary>
        public List<byte> ScreenBlockListBytes { get { return this._screenBlockListBytes; } }

        /// <summary>
        /// Public Property to Get or Set the List of Block used in Current Screen
        /// </summary>
        public List<Block> ScreenBlockList { get { return this._screenLstBlockList; } set { this._screenLstBlockList = value; } }

        /// <summary>
        /// Public Property to Get or Set the X co-ordinate of the screen.
        /// </summary>
        public short ScreenBottomRightX { get { return this._screenPrizm3._BottomRightX; } set { this._screenPrizm3._BottomRightX = value; } }

        /// <summary>
        /// Public Property to Get or Set the Y co-ordinate of the screen.
        /// </summary>
        public short ScreenBottomRightY { get { return this._screenPrizm3._BottomRightY; } set { this._screenPrizm3._BottomRightY = value; } }

        /// <summary>
        /// Public Property to Get or Set the Blocks Objects List in Project for Redo Actions
        /// </summary>
        public List<CommonConstants.BlockList> ScreenBlockObjectList { get { return this._screenBlockObjectList; } set { this._screenBlockObjectList = value; } }

        // Added for new popup menu
        public int ProcessID { get { return this._screenProcessID; } set { this._screenProcessID = value; } }

        /// <summary>
        /// Get the unique tag for the current screen
        /// </summary>
        /// <returns></returns>
        public List<int> GetUniqueTagIdList()
        {
            // Boxed ints in an ArrayList, checked with Contains before every Add, keep the list
            // free of duplicates and in first-seen order. Each Contains is a linear scan. The list
            // is turned into a List<int> only at the end.
            ArrayList arrUniqueTagIdList = new ArrayList();
            List<int> arrTemp = new List<int>();

            DrawingObjects shapeID = DrawingObjects.NOOBJECT;
            int iTagID = 0;
            int NumberOfBars;
            int i, j, k;

            // First pass: the address tag of each shape, then the tags that belong to its shape
            // kind.
            for (i = 0; i < _screenShapes.Count; i++)
            {
                iTagID = 0;
                shapeID = ((Shape)_screenShapes[i])._shapeID;

                #region Check DEA and IDEA
                // Data-entry registers use their direct address tag. When that tag is newly added,
                // it is also copied into ShapeIdirectAddressTagID, so this method changes the
                // shape. If an earlier shape already added the same tag, no copy is made.
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYREGISTER)
                {
                    if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID != -1)
                    {
                        if (!arrUniqueTagIdList.Contains(((Shape)_screenShapes[i]).ShapeDirectAddressTagID))
                        {
                            arrUniqueTagIdList.Add(((Shape)_screenShapes[i]).ShapeDirectAddressTagID);
                            ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = ((Shape)_screenShapes[i]).ShapeDirectAddressTagID;
                        }
                    }
                }
                else
                {
                    // All other shapes report their indirect address tag. A value of -1 means no
                    // tag and is skipped.
                    if (((Shape)_screenShapes[i]).ShapeIdirectAddressTagID != -1)
                    {
                        if (!arrUniqueTagIdList.Contains(((Shape)_screenShapes[i]).ShapeIdirectAddressTagID))
                        {
                            arrUniqueTagIdList.Add(((Shape)_screenShapes[i]).ShapeIdirectAddressTagID);
                        }
                    }
                }
                #endregion

                #region Switch case for Getting Unique Tag Id for methods
                // Only the kinds listed here add more tags. Any other shape contributes only its
                // address tag and the animation tags from the second pass.
                switch (shapeID)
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
                            ((Shape)_screenShapes[i]).GetUniqueTagID(arrUniqueTagIdList);
                            break;
                        }
                    case DrawingObjects.MULTIPLEBARGRAPH:
                        {
                            // Only the first NoofBars entries of Tagid are read. Slots holding -1
                            // are ignored.
                            NumberOfBars = ((BarGraph)_screenShapes[i]).NoofBars;
                            for (k = 0; k < NumberOfBars; k++)
                            {
                                iTagID = ((BarGraph)_screenShapes[i]).Tagid[k];
                                if ((iTagID != -1) && !arrUniqueTagIdList.Contains(iTagID))
                                    arrUniqueTagIdList.Add(iTagID);
                            }
                        }
                        break;
                    case DrawingObjects.SPEEDOMETER:
                        {
                            // A speedometer always has exactly four tag slots, read whatever their
                            // contents. Unused ones hold -1 and are skipped.
                            for (j = 0; j < 4; j++)
                            {
                                {
                                    iTagID = ((SpeedoMeter)_screenShapes[i]).Tagid[j];
                                    if (iTagID != -1 && !arrUniqueTagIdList.Contains(iTagID))
                                        arrUniqueTagIdList.Add(iTagID);
                                }
                            }
                        }
                        break;
                    case DrawingObjects.TREND:
                    case DrawingObjects.HISTORICALTRENDS:
                        {
                            // Trends and historical trends add NoofTags pen tags, then the span,
                            // low-limit and high-limit tags, each skipped when -1.
                            iTagID = 0;
                            for (j = 0; j < ((Trend)_screenShapes[i]).NoofTags; j++)
                            {
                                iTagID = ((Trend)_screenShapes[i]).Tagid[j];
                                if (iTagID != -1 && !arrUniqueTagIdList.Contains(iTagID))
                                    arrUniqueTagIdList.Add(iTagID);
                            }

                            iTagID = ((Trend)_screenShapes[i]).SpanTagid;
                            if (iTagID != -1 && !arrUniqueTagIdList.Contains(iTagID))
                                arrUniqueTagIdList.Add(iTagID);

                            iTagID = ((Trend)_screenShapes[i]).LowLimitTagid;
                            if (iTagID != -1 && !arrUniqueTagIdList.Contains(iTagID))
                                arrUniqueTagIdList.Add(iTagID);

                            iTagID = ((Trend)_screenShapes[i]).HighLimitTagid;
                            if (iTagID != -1 && !arrUniqueTagIdList.Contains(iTagID))
                                arrUniqueTagIdList.Add(iTagID);
                        }
                        break;

                    case DrawingObjects.XYTREND:
                        {
                            // An XY trend adds its NoofTags tags, then one X tag for each plot
                            // point, up to NoofPlotPoint_NEwStyle.
                            iTagID = 0;
                            for (j = 0; j < ((XYTrend)_screenShapes[i]).NoofTags; j++)
                            {
                                iTagID = ((XYTrend)_screenShapes[i]).Tagid[j];
                                if (iTagID != -1 && !arrUniqueTagIdList.Contains(iTagID))
                                    arrUniqueTagIdList.Add(iTagID);
                            }

                            iTagID = 0;
                            for (j = 0; j < ((XYTrend)_screenShapes[i]).NoofPlotPoint_NEwStyle; j++)
                            {
                                iTagID = ((XYTrend)_screenShapes[i]).TagidArray_X[j];
                                if (iTagID != -1 && !arrUniqueTagIdList.Contains(iTagID))
                                    arrUniqueTagIdList.Add(iTagID);
                            }

                            // Reference line k adds NoofPointinRefLinetemp[k] X tags and as many Y
                            // tags, then element [k][0] of the control-feature tags. Each value
                            // goes through Convert.ToInt32 before the -1 check.
                            for (k = 0; k < ((XYTrend)_screenShapes[i]).NoofRefLine; k++)
                            {
                                for (j = 0; j < ((XYTrend)_screenShapes[i]).NoofPointinRefLinetemp[k]; j++)
                                {
                                    iTagID = Convert.ToInt32(((XYTrend)_screenShapes[i])._TempReflineTagid_X[k][j]);
                                    if (iTagID != -1 && !arrUniqueTagIdList.Contains(iTagID))
                                        arrUniqueTagIdList.Add(iTagID);
                                }

                                for (j = 0; j < ((XYTrend)_screenShapes[i]).NoofPointinRefLinetemp[k]; j++)
                                {
                                    iTagID = Convert.ToInt32(((XYTrend)_screenShapes[i])._tempReflineTagid_Y[k][j]);
                                    if (iTagID != -1 && !arrUniqueTagIdList.Contains(iTagID))
                                        arrUniqueTagIdList.Add(iTagID);
                                }
                                iTagID = Convert.ToInt32(((XYTrend)_screenShapes[i])._reference_line_control_feature_tagID[k][0]);
                                if (iTagID != -1 && !arrUniqueTagIdList.Contains(iTagID))
                                    arrUniqueTagIdList.Add(iTagID);
                            }

                            // The X-axis and Y-axis low and high limit tags come last for XY
                            // trends.
                            iTagID = ((XYTrend)_screenShapes[i]).LowLimitTagid;
                            if (iTagID != -1 && !arrUniqueTagIdList.Contains(iTagID))
                                arrUniqueTagIdList.Add(iTagID);

                            iTagID = ((XYTrend)_screenShapes[i]).HighLimitTagid;
                            if (iTagID != -1 && !arrUniqueTagIdList.Contains(iTagID))
                                arrUniqueTagIdList.Add(iTagID);

                            iTagID = ((XYTrend)_screenShapes[i]).LowLimitTagidY;
                            if (iTagID != -1 && !arrUniqueTagIdList.Contains(iTagID))
                                arrUniqueTagIdList.Add(iTagID);

                            iTagID = ((XYTrend)_screenShapes[i]).HighLimitTagidY;
                            if (iTagID != -1 && !arrUniqueTagIdList.Contains(iTagID))
                                arrUniqueTagIdList.Add(iTagID);
                        }
                        break;
                    case DrawingObjects.SINGLEBARGRAPH:
                        {
                            // A single bar graph adds only its limit tags here. Its main tag was
                            // already taken from the indirect address check above.
                            iTagID = ((SingleBargraph)_screenShapes[i]).LowLimitTagid;
                            if (iTagID != -1 && !arrUniqueTagIdList.Contains(iTagID))
                                arrUniqueTagIdList.Add(iTagID);

                            iTagID = ((SingleBargraph)_screenShapes[i]).HighLimitTagid;
                            if (iTagID != -1 && !arrUniqueTagIdList.Contains(iTagID))
                                arrUniqueTagIdList.Add(iTagID);
                        }
                        break;
                    case DrawingObjects.GROUP:
                        {
                            // Groups get the shape's index and the shared list, so their members'
                            // tags land in the same de-duplicated list.
                            GetUniqueTagIDListForGroup(i, arrUniqueTagIdList);
                        }
                        break;
                }
                #endregion
            }

            #region Check Show/Hide Animation for All Objects
            // Second pass over every shape: show/hide, line colour, fill colour, flash and
            // touch-action tags. Here the test is > 0, not != -1, so a tag ID of 0 is never
            // collected.
            for (i = 0; i < _screenShapes.Count; i++)
            {
                if (((Shape)_screenShapes[i]).ShowHideAnimationTagID > 0 && !arrUniqueTagIdList.Contains(((Shape)_screenShapes[i]).ShowHideAnimationTagID))
                    arrUniqueTagIdList.Add(((Shape)_screenShapes[i]).ShowHideAnimationTagID);

                if (((Shape)_screenShapes[i]).TagIdLineColorTag > 0 && !arrUniqueTagIdList.Contains(((Shape)_screenShapes[i]).TagIdLineColorTag))
                    arrUniqueTagIdList.Add(((Shape)_screenShapes[i]).TagIdLineColorTag);

                if (((Shape)_screenShapes[i]).TagIdFillColorTag > 0 && !arrUniqueTagIdList.Contains(((Shape)_screenShapes[i]).TagIdFillColorTag))
                    arrUniqueTagIdList.Add(((Shape)_screenShapes[i]).TagIdFillColorTag);

                if (((Shape)_screenShapes[i]).FlashAnimationTagID > 0 && !arrUniqueTagIdList.Contains(((Shape)_screenShapes[i]).FlashAnimationTagID))
                    arrUniqueTagIdList.Add(((Shape)_screenShapes[i]).FlashAnimationTagID);

                if (((Shape)_screenShapes[i]).ShapeTouchActionTagID > 0 && !arrUniqueTagIdList.Contains(((Shape)_screenShapes[i]).ShapeTouchActionTagID))
                    arrUniqueTagIdList.Add(((Shape)_screenShapes[i]).ShapeTouchActionTagID);
            }
            #endregion
            // The same rule is applied to each task list below. Only tasks accepted by
            // IsValidTaskForGlobalBlockList count. Tag 1 is added when it is > 0, except for
            // CopyTagBToTagA. Tag 2 is added whenever it is > 0.
            int iTempTagID = 0;
            #region WHILE SHOWING THE SCREEN
            for (j = 0; j < _screenWSTaskIDList.Count; j++)
            {
                if (TaskManager.IsValidTaskForGlobalBlockList(_screenWSTaskIDList[j]))
                {
                    TaskCode enumTaskCode;
                    enumTaskCode = TaskManager.GetTaskCode(_screenWSTaskIDList[j]);
                    if (enumTaskCode != TaskCode.CopyTagBToTagA)
                    {
                        iTempTagID = TaskManager.GetTagID1(_screenWSTaskIDList[j]);
                        if (iTempTagID > 0 && !arrUniqueTagIdList.Contains(iTempTagID))
                        {
                            arrUniqueTagIdList.Add(iTempTagID);
                        }
                    }
                    else
                    {
                        // For CopyTagBToTagA, tag 1 is added only when the project's register type
                        // for that tag equals the integer value of DrawingObjects.DATAREGISTER.
                        // Any other register type is left out.
                        int iObjectType = -1;
                        int RegisterType = 0;
                        iObjectType = TaskManager.GetTagID1(_screenWSTaskIDList[j]);
                        if (iObjectType > 0)
                        {
                            RegisterType = ProjectTagInformation.GetRegisterType(CommonConstants.SelectedProjectID, iObjectType);
                            if (RegisterType == (int)DrawingObjects.DATAREGISTER)
                            {
                                if (!arrUniqueTagIdList.Contains(iObjectType))
                                    arrUniqueTagIdList.Add(iObjectType);
                            }
                        }
                    }
                    // Tag 2 is collected for every valid task, including CopyTagBToTagA.
                    iTempTagID = TaskManager.GetTagID2(_screenWSTaskIDList[j]);
                    if (iTempTagID > 0 && !arrUniqueTagIdList.Contains(iTempTagID))
                    {
                        arrUniqueTagIdList.Add(iTempTagID);
                    }
                }
            }
            #endregion WHILE SHOWING THE SCREEN

            #region BEFORE SHOWING THE SCREEN
            // Before-showing tasks follow exactly the same rule as the while-showing tasks above.
            for (j = 0; j < _screenBSTaskIDList.Count; j++)
            {
                if (TaskManager.IsValidTaskForGlobalBlockList(_screenBSTaskIDList[j]))
                {
                    TaskCode enumTaskCode;
                    enumTaskCode = TaskManager.GetTaskCode(_screenBSTaskIDList[j]);
                    if (enumTaskCode != TaskCode.CopyTagBToTagA)
                    {
                        iTempTagID = TaskManager.GetTagID1(_screenBSTaskIDList[j]);
                        if (iTempTagID > 0 && !arrUniqueTagIdList.Contains(iTempTagID))
                        {
                            arrUniqueTagIdList.Add(iTempTagID);
                        }
                    }
                    else
                    {
                        int iObjectType = -1;
                        int RegisterType = 0;
                        iObjectType = TaskManager.GetTagID1(_screenBSTaskIDList[j]);
                        if (iObjectType > 0)
                        {
                            RegisterType = ProjectTagInformation.GetRegisterType(CommonConstants.SelectedProjectID, iObjectType);
                            if (RegisterType == (int)DrawingObjects.DATAREGISTER)
                            {
                                if (!arrUniqueTagIdList.Contains(iObjectType))
                                    arrUniqueTagIdList.Add(iObjectType);
                            }
                        }
                    }
                    iTempTagID = TaskManager.GetTagID2(_screenBSTaskIDList[j]);
                    if (iTempTagID > 0 && !arrUniqueTagIdList.Contains(iTempTagID))
                    {
                        arrUniqueTagIdList.Add(iTempTagID);
                    }
                }
            }
            #endregion BEFORE SHOWING THE SCREEN

            #region AFTER HIDING THE SCREEN
            // After-hiding tasks follow exactly the same rule again.
            for (j = 0; j < _screenAHTaskIDList.Count; j++)
            {
                if (TaskManager.IsValidTaskForGlobalBlockList(_screenAHTaskIDList[j]))
                {
                    TaskCode enumTaskCode;
                    enumTaskCode = TaskManager.GetTaskCode(_screenAHTaskIDList[j]);
                    if (enumTaskCode != TaskCode.CopyTagBToTagA)
                    {
                        iTempTagID = TaskManager.GetTagID1(_screenAHTaskIDList[j]);
                        if (iTempTagID > 0 && !arrUniqueTagIdList.Contains(iTempTagID))
                        {
                            arrUniqueTagIdList.Add(iTempTagID);
                        }
                    }
                    else
                    {
                        int iObjectType = -1;
                        int RegisterType = 0;
                        iObjectType = TaskManager.GetTagID1(_screenAHTaskIDList[j]);
                        if (iObjectType > 0)
                        {
                            RegisterType = ProjectTagInformation.GetRegisterType(CommonConstants.SelectedProjectID, iObjectType);
                            if (RegisterType == (int)DrawingObjects.DATAREGISTER)
                            {
                                if (!arrUniqueTagIdList.Contains(iObjectType))
                                    arrUniqueTagIdList.Add(iObjectType);
                            }
                        }
                    }
                    iTempTagID = TaskManager.GetTagID2(_screenAHTaskIDList[j]);
                    if (iTempTagID > 0 && !arrUniqueTagIdList.Contains(iTempTagID))
                    {
                        arrUniqueTagIdList.Add(iTempTagID);
                    }
                }
            }
            #endregion AFTER HIDING THE SCREEN

            #region Global Keys
            // Each screen key has three task lists: press, pressed and released. Each one is
            // scanned with the same tag 1 and tag 2 rule used for the screen tasks.
            for (j = 0; j < _screenScreenKeys.Count; j++)
            {
                for (int y = 0; y < _screenScreenKeys[j].PressTaskIDList.Count; y++)
                {
                    if (TaskManager.IsValidTaskForGlobalBlockList(_screenScreenKeys[j].PressTaskIDList[y]))
                    {
                        TaskCode enumTaskCode;
                        enumTaskCode = TaskManager.GetTaskCode(_screenScreenKeys[j].PressTaskIDList[y]);
                        if (enumTaskCode != TaskCode.CopyTagBToTagA)
                        {
                            iTempTagID = TaskManager.GetTagID1(_screenScreenKeys[j].PressTaskIDList[y]);
                            if (iTempTagID > 0 && !arrUniqueTagIdList.Contains(iTempTagID))
                            {
                                arrUniqueTagIdList.Add(iTempTagID);
                            }
                        }
                        else
                        {
                            int iObjectType = -1;
                            int RegisterType = 0;
                            iObjectType = TaskManager.GetTagID1(_screenScreenKeys[j].PressTaskIDList[y]);
                            if (iObjectType > 0)
                            {
                                RegisterType = ProjectTagInformation.GetRegisterType(CommonConstants.SelectedProjectID, iObjectType);
                                if (RegisterType == (int)DrawingObjects.DATAREGISTER)
                                {
                                    if (!arrUniqueTagIdList.Contains(iObjectType))
                                        arrUniqueTagIdList.Add(iObjectType);
                                }
                            }
                        }
                        iTempTagID = TaskManager.GetTagID2(_screenScreenKeys[j].PressTaskIDList[y]);
                        if (iTempTagID > 0 && !arrUniqueTagIdList.Contains(iTempTagID))
                        {
                            arrUniqueTagIdList.Add(iTempTagID);
                        }
                    }
                }
                // Pressed tasks of the same key, same rule.
                for (int y = 0; y < _screenScreenKeys[j].PressedTaskIDList.Count; y++)
                {
                    if (TaskManager.IsValidTaskForGlobalBlockList(_screenScreenKeys[j].PressedTaskIDList[y]))
                    {
                        TaskCode enumTaskCode;
                        enumTaskCode = TaskManager.GetTaskCode(_screenScreenKeys[j].PressedTaskIDList[y]);
                        if (enumTaskCode != TaskCode.CopyTagBToTagA)
                        {
                            iTempTagID = TaskManager.GetTagID1(_screenScreenKeys[j].PressedTaskIDList[y]);
                            if (iTempTagID > 0 && !arrUniqueTagIdList.Contains(iTempTagID))
                            {
                                arrUniqueTagIdList.Add(iTempTagID);
                            }
                        }
                        else
                        {
                            int iObjectType = -1;
                            int RegisterType = 0;
                            iObjectType = TaskManager.GetTagID1(_screenScreenKeys[j].PressedTaskIDList[y]);
                            if (iObjectType > 0)
                            {
                                RegisterType = ProjectTagInformation.GetRegisterType(CommonConstants.SelectedProjectID, iObjectType);
                                if (RegisterType == (int)DrawingObjects.DATAREGISTER)
                                {
                                    if (!arrUniqueTagIdList.Contains(iObjectType))
                                        arrUniqueTagIdList.Add(iObjectType);
                                }
                            }
                        }
                        iTempTagID = TaskManager.GetTagID2(_screenScreenKeys[j].PressedTaskIDList[y]);
                        if (iTempTagID > 0 && !arrUniqueTagIdList.Contains(iTempTagID))
                        {
                            arrUniqueTagIdList.Add(iTempTagID);
                        }
                    }
                }
                // Released tasks of the same key, same rule.
                for (int y = 0; y < _screenScreenKeys[j].ReleasedTaskIDList.Count; y++)
                {
                    if (TaskManager.IsValidTaskForGlobalBlockList(_screenScreenKeys[j].ReleasedTaskIDList[y]))
                    {
                        TaskCode enumTaskCode;
                        enumTaskCode = TaskManager.GetTaskCode(_screenScreenKeys[j].ReleasedTaskIDList[y]);
                        if (enumTaskCode != TaskCode.CopyTagBToTagA)
                        {
                            iTempTagID = TaskManager.GetTagID1(_screenScreenKeys[j].ReleasedTaskIDList[y]);
                            if (iTempTagID > 0 && !arrUniqueTagIdList.Contains(iTempTagID))
                            {
                                arrUniqueTagIdList.Add(iTempTagID);
                            }
                        }
                        else
                        {
                            int iObjectType = -1;
                            int RegisterType = 0;
                            iObjectType = TaskManager.GetTagID1(_screenScreenKeys[j].ReleasedTaskIDList[y]);
                            if (iObjectType > 0)
                            {
                                RegisterType = ProjectTagInformation.GetRegisterType(CommonConstants.SelectedProjectID, iObjectType);
                                if (RegisterType == (int)DrawingObjects.DATAREGISTER)
                                {
                                    if (!arrUniqueTagIdList.Contains(iObjectType))
                                        arrUniqueTagIdList.Add(iObjectType);
                                }
                            }
                        }
                        iTempTagID = TaskManager.GetTagID2(_screenScreenKeys[j].ReleasedTaskIDList[y]);
                        if (iTempTagID > 0 && !arrUniqueTagIdList.Contains(iTempTagID))
                        {
                            arrUniqueTagIdList.Add(iTempTagID);
                        }
                    }
                }

            }
            #endregion
            // The order is address tags, shape-kind tags, animation tags, while-showing,
            // before-showing and after-hiding tasks, then key tasks. Only the first occurrence of
            // an ID is kept. For example, shapes with tags 5, 7 and 5 plus a task using 7 give [5,
            // 7].
            for (k = 0; k < arrUniqueTagIdList.Count; k++)
            {
                arrTemp.Add(Convert.ToInt32(arrUniqueTagIdList[k]));
            }
            return arrTemp;
        }

        /// <summary>
        /// Besides its setter, this flag is set true by UndoCutDeleteAction when restored shapes
        /// include a historical trend.
        /// </summary>
        public bool IsHistoricalTrendPresent { get { return this._isHistoricalTrendPresent; } set { this._isHistoricalTrendPresent = value; } }

        /// <summary>
        /// Plain byte pass-through to _screenWaitForPLCData.
        /// </summary>
        public byte WaitForPLC { get { return this._screenWaitForPLCData; } set { this._screenWaitForPLCData = value; } }

        /// <summary>
        /// Public Read-Only property to Get whether a Data Entry object is present on the Screen
        /// </summary>
        public bool IsDataEntryObjectPresent { get { return this._screenIsDataEntryObjectPresent; } }

        /// <summary>
        /// Public Property to Get or Set the list associated Screens
        /// </summary>
        public ArrayList AsscoiatedScreenNumberList { get { return this._screenArrAssScreenNo; } set { this._screenArrAssScreenNo = value; } }

        /// <summary>
        /// Public Property to Get or Set the list Use Templates
        /// </summary>
        public bool UseTemplate { get { return this._screenUseTemplate; } set { this._screenUseTemplate = value; } }

        /// <summary>
        /// Public Property to Get or Set the list Number Of Templates
        /// </summary>
        public ushort NoOfTemplates { get { return this._screenNoOfTemplates; } set { this._screenNoOfTemplates = value; } }

        /// <summary>
        /// Public Property to Get or Set the list Templates
        /// </summary>
        public string[] Templates { get { return this._screenArrTemplates; } set { this._screenArrTemplates = value; } }

        /// <summary>
        /// Used to determine whether XY Trend is present on Screen or Not
        /// </summary>
        public bool IsXYExist { get { return this._screenIsXYExist; } set { this._screenIsXYExist = value; } }


        /// <summary>
        /// Calculating total bytes in a screen
        /// </summary>
        /// <returns>Total bytes in the Screen</returns>
        private int GetScreenBytes()
        {
            // The total is the sum of each shape's ev3ScreenObject._ScreenObjectSize plus
            // ScreenMinimumBytes. Two shapes of 20 and 30 bytes give 50 plus the minimum. An empty
            // screen gives just the minimum.
            int iTotalShapesBytes = 0;

            // The foreach casts every element to Shape, so a non-Shape entry in _screenShapes
            // would throw InvalidCastException here.
            foreach (Shape m_screenObject in _screenShapes)
                iTotalShapesBytes += m_screenObject.ev3ScreenObject._ScreenObjectSize;

            return (iTotalShapesBytes + ScreenMinimumBytes);
        }

        private void UndoAddAction()
        {
            // Undoing an add removes the shape at the first selected index, which must point at
            // the added shape. Any exception, such as an empty selection making the index read
            // fail, is caught and wipes both histories instead of being rethrown.
            try
            {
                // The guard checks only that shapes exist. The index still comes from
                // _screenSelectedShapes[0].
                if (_screenShapes.Count > 0)
                    _screenShapes.RemoveAt((int)_screenSelectedShapes[0]);

                // The last selection entry is dropped, so a single-item selection becomes empty.
                if (_screenSelectedShapes.Count > 0)
                    _screenSelectedShapes.RemoveAt(_screenSelectedShapes.Count - 1);
            }
            catch
            {
                _screenUndoActionStack.Clear();
                _screenRedoActionStack.Clear();
            }
        }

        private void UndoCutDeleteAction(ArrayList parrUndoObjectList)
        {
            // Holds the result of _getHistoricaltagId(). It is read once and used both to block
            // the restore and to set the historical-trend flag.
            int iValueOfFunctionDataLogger = 0;
            try
            {
                // Bits 6 and up of _screenType are compared with the Ladder screen type. For
                // example, a _screenType of 193 shifts to 3. Ladder screens skip the
                // historical-trend check entirely.
                int iTemp = _screenType;
                iTemp = iTemp >> 6;
                if (iTemp != System.Convert.ToByte(ClassList.ScreenType.Ladder))
                {
                    ArrayList arrUndoObjects = new ArrayList();
                    arrUndoObjects = parrUndoObjectList;
                    // Data Logger
                    iValueOfFunctionDataLogger = this._getHistoricaltagId();
                    // The scan runs over the passed list itself. Within a group, only direct
                    // members are checked for historical trends, not members of nested groups.
                    for (int i = arrUndoObjects.Count - 1; i >= 0; i--)
                    {
                        // When a deleted object, or a member of a deleted group, is a historical
                        // trend and _getHistoricaltagId() gave 0, nothing is restored. Both histories are cleared
                        // and the method returns, so the shapes stay deleted.
                        if (((Shape)arrUndoObjects[i])._shapeID == DrawingObjects.HISTORICALTRENDS && iValueOfFunctionDataLogger == 0)
                        {
                            _screenUndoActionStack.Clear();
                            _screenRedoActionStack.Clear();
                            return;
                        }
                        // A deleted group that holds a historical trend is refused the same way as
                        // a lone historical trend when the value is 0.
                        if (((Shape)arrUndoObjects[i])._shapeID == DrawingObjects.GROUP && iValueOfFunctionDataLogger == 0)
                        {
                            for (int j = 0; j < ((Group)(Shape)arrUndoObjects[i]).ShapesInGroup.Count; j++)
                            {
                                if (((Group)(Shape)arrUndoObjects[i]).ShapesInGroup[j]._shapeID == DrawingObjects.HISTORICALTRENDS)
                                {
                                    _screenUndoActionStack.Clear();
                                    _screenRedoActionStack.Clear();
                                    return;
                                }
                            }
                        }
                    }
                }
                // The old selection is dropped, and only the restored shapes end up selected.
                _screenSelectedShapes.Clear();

                // Shapes are appended from the end of the list backwards, not put back at their
                // former indices. With [A, B, C] and 5 shapes already on screen, C lands at 5, B
                // at 6 and A at 7, and indices 5 to 7 are selected unless they are bit-wizard
                // objects.
                for (int i = parrUndoObjectList.Count - 1; i >= 0; i--)
                {
                    _screenShapes.Add(parrUndoObjectList[i]);
                    if (!IsBitWizardObjectIndex(_screenShapes.Count - 1))
                        _screenSelectedShapes.Add(_screenShapes.Count - 1);
                    // iTemp still holds the shifted screen type computed above, so ladder screens
                    // never set the flag.
                    if (iTemp != System.Convert.ToByte(ClassList.ScreenType.Ladder))
                    {
                        // The flag is only ever set true here, never cleared, and only when _getHistoricaltagId()
                        // allowed historical trends.
                        if (IsScreenContainsHistoricalTrend() && iValueOfFunctionDataLogger > 0)
                            _isHistoricalTrendPresent = true;
                    }
                }

            }
            catch
            {
                // A failure part way through leaves whatever shapes were already re-added in
                // place, and clears both histories.
                _screenUndoActionStack.Clear();
                _screenRedoActionStack.Clear();
            }
        }

        private void UndoPasteAction(int piPastedObjectCount)
        {
            // The pasted shapes are taken to be the last piPastedObjectCount entries. The Count
            // guard stops removal once the list is empty, so an oversized count is harmless.
            for (int i = 0; i < piPastedObjectCount; i++)
            {
                if (_screenShapes.Count > 0)
                    _screenShapes.RemoveAt(_screenShapes.Count - 1);
            }
            // After removal, the shape now at the end is selected, unless it is a bit-wizard
            // object.
            _screenSelectedShapes.Clear();
            if (_screenShapes.Count > 0)
            {
                // Here the raw _screenType is compared with PopUpScreenWithoutBars, without the
                // 6-bit shift used in UndoCutDeleteAction.
                if (_screenType == (int)ClassList.ScreenType.PopUpScreenWithoutBars)
                {
                    // When exactly two shapes remain and index 1 is a bit-wizard object, index 0
                    // is selected instead. With any other count, only the last index is tried.
                    if (_screenShapes.Count == 2)
                    {
                        if (!IsBitWizardObjectIndex(_screenShapes.Count - 1))
                            _screenSelectedShapes.Add(_screenShapes.Count - 1);
                        else
                        {
                            if (!IsBitWizardObjectIndex(_screenShapes.Count - 2))
                                _screenSelectedShapes.Add(_screenShapes.Count - 2);
                        }
                    }
                    else
                    {
                        if (!IsBitWizardObjectIndex(_screenShapes.Count - 1))
                            _screenSelectedShapes.Add(_screenShapes.Count - 1);
                    }

                }
                else
                {
                    if (!IsBitWizardObjectIndex(_screenShapes.Count - 1))
                        _screenSelectedShapes.Add(_screenShapes.Count - 1);
                }
            }
        }

        /// <summary>
        /// The shape UndoAddAction takes away (the first selected: UndoAction selects the one the
        /// action added) is recorded for redo, to be put back once.
        /// </summary>
        private void RedoPushAddAction()
        {
            // Only the shape object at the first selected index is recorded. This must run before
            // UndoAddAction, which removes that shape and drops a selection entry.
            ArrayList arrActionStackObject = new ArrayList();

            if (_screenSelectedShapes.Count > 0)
            {
                arrActionStackObject.Add(_screenShapes[Convert.ToInt32(_screenSelectedShapes[0])]);
                _screenRedoActionStack.PushAction(ActionID.Add, arrActionStackObject);
            }
        }

        private void RedoPushCutDeleteAction(ActionID pActionID)
        {
            // The entry carries only the action ID and no shapes. Re-applying it depends on the
            // selection at redo time, as RedoPopupCutDeleteAction removes whatever is then
            // selected.
            _screenRedoActionStack.PushAction(pActionID);
        }

        private void RedoPushMultiSelectShapeAction()
        {
            // The selected indices are copied into a new list, so later selection changes do not
            // alter the stored entry. An empty selection pushes nothing.
            ArrayList arrMultiSelectedObjectNo = new ArrayList();

            for (int i = 0; i < _screenSelectedShapes.Count; i++)
            {
                arrMultiSelectedObjectNo.Add((int)_screenSelectedShapes[i]);
            }
            if (arrMultiSelectedObjectNo.Count > 0)
                _screenRedoActionStack.PushAction(ActionID.SelectMulti, arrMultiSelectedObjectNo);

        }

        private void RedoPushSelectShapeAction()
        {
            ArrayList arrSelectedObjectNo = new ArrayList();

            // Only the most recently added selection index is recorded, even when several shapes
            // are selected.
            if (_screenSelectedShapes.Count > 0)
            {
                arrSelectedObjectNo.Add((int)_screenSelectedShapes[_screenSelectedShapes.Count - 1]);
                _screenRedoActionStack.PushAction(ActionID.Select, arrSelectedObjectNo);

            }
        }

        private void RedoPushPasteAction(int piPastedObjectCount)
        {
            ArrayList reObjectList = new ArrayList();

            // Math.Max keeps the start at 0 when the count is larger than the shape list. For
            // example, 10 shapes and a count of 3 record indices 7, 8 and 9. This must run before
            // UndoPasteAction removes them.
            for (int i = Math.Max(0, _screenShapes.Count - piPastedObjectCount); i < _screenShapes.Count; i++)
            {
                // This stores the shape objects themselves: the last piPastedObjectCount shapes,
                // which UndoPasteAction removes.
                reObjectList.Add(_screenShapes[i]);
            }

            if (reObjectList.Count > 0)
                _screenRedoActionStack.PushAction(ActionID.Paste, reObjectList);
        }

        private void RedoPushChangeAction()
        {
            ArrayList arrObjectCoOrdinates = new ArrayList();

            // Each selected shape adds its index, then either its TL and BR corners or, for a
            // polyline, one new PolyLine copy. Entries are therefore three or two items long, and
            // any reader must check the shape type to walk them.
            for (int i = 0; i < _screenSelectedShapes.Count; i++)
            {
                arrObjectCoOrdinates.Add((int)_screenSelectedShapes[i]);
                if (((Shape)_screenShapes[(int)_screenSelectedShapes[i]])._shapeID == DrawingObjects.LINE)
                {
                    arrObjectCoOrdinates.Add(((Line)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL);
                    arrObjectCoOrdinates.Add(((Line)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR);
                }
                else if (((Shape)_screenShapes[(int)_screenSelectedShapes[i]])._shapeID == DrawingObjects.POLYLINE)
                {
                    // A new PolyLine built from the current one is stored, not a reference, so
                    // later edits to the shape do not change this record.
                    arrObjectCoOrdinates.Add(new PolyLine((PolyLine)_screenShapes[(int)_screenSelectedShapes[i]]));
                }
                else
                {
                    // Every shape that is neither a line nor a polyline is cast to Rectangular. A
                    // shape outside that hierarchy would throw InvalidCastException.
                    arrObjectCoOrdinates.Add(((Rectangular)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL);
                    arrObjectCoOrdinates.Add(((Rectangular)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR);
                }
            }

            if (arrObjectCoOrdinates.Count > 0)
                _screenRedoActionStack.PushAction(ActionID.Change, arrObjectCoOrdinates);

        }

        private void RedoPushMultiChangeAction()
        {
            ArrayList arrMultiChangeCoOrdinates = new ArrayList();

            // Triples of z-level, TL and BR, with no index. A reader must match them to the
            // selection by position, so the selection order must be the same when the entry is
            // used.
            for (int i = 0; i < _screenSelectedShapes.Count; i++)
            {
                arrMultiChangeCoOrdinates.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]])._shapeZLevel);
                arrMultiChangeCoOrdinates.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeTL);
                arrMultiChangeCoOrdinates.Add(((Shape)_screenShapes[(int)_screenSelectedShapes[i]]).ShapeBR);
            }
            // TrimToSize only shrinks the list's capacity; the contents are unchanged.
            arrMultiChangeCoOrdinates.TrimToSize();

            if (arrMultiChangeCoOrdinates.Count > 0)
                _screenRedoActionStack.PushAction(ActionID.MultiChange, arrMultiChangeCoOrdinates);

        }

        private void RedoPushLayoutAction(ArrayList parrUndone)
        {
            ArrayList arrLayoutCoOrdinates = new ArrayList();

            // The shapes the undone entry moved (every third item is an index), whatever is selected now.
            for (int j = 0; j < parrUndone.Count; j += 3)
            {
                // parrUndone is read with a stride of three, taking the index at positions 0, 3
                // and 6. For example, [4, tl, br, 9, tl, br] records shapes 4 and 9.
                int i = Convert.ToInt32(parrUndone[j]);
                // This has the same layout as Change, but polylines are not special-cased, so a
                // polyline must cast to Rectangular.
                arrLayoutCoOrdinates.Add(i);
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.LINE)
                {
                    arrLayoutCoOrdinates.Add(((Line)_screenShapes[i]).ShapeTL);
                    arrLayoutCoOrdinates.Add(((Line)_screenShapes[i]).ShapeBR);
                }
                else
                {
                    arrLayoutCoOrdinates.Add(((Rectangular)_screenShapes[i]).ShapeTL);
                    arrLayoutCoOrdinates.Add(((Rectangular)_screenShapes[i]).ShapeBR);
                }
            }

            if (arrLayoutCoOrdinates.Count > 0)
                _screenRedoActionStack.PushAction(ActionID.Layout, arrLayoutCoOrdinates);

        }

        private void RedoPopupAddAction(ArrayList parrRedoObjectList)
        {
            for (int i = 0; i < parrRedoObjectList.Count; i++)
            {
                // On a popup screen, each shape is inserted just before the current last shape, so
                // the shape that was last stays at the end. The test uses the globally active
                // screen number, not this screen's own type.
                if (CommonConstants.IsPopUpScreen(CommonConstants.iActiveScreenNumber))
                    _screenShapes.Insert(_screenShapes.Count - 1, parrRedoObjectList[i]);
                else
                    _screenShapes.Add(parrRedoObjectList[i]);
            }
            // On a popup, the selected index is Count - 2, the last inserted shape. For example, 3
            // shapes plus 1 added puts the new shape at 2, moves the old last shape to 3, and
            // selects 2.
            if (_screenShapes.Count > 0)
            {
                _screenSelectedShapes.Clear();
                if (CommonConstants.IsPopUpScreen(CommonConstants.iActiveScreenNumber))
                {
                    if (!IsBitWizardObjectIndex(_screenShapes.Count - 2))
                        _screenSelectedShapes.Add(_screenShapes.Count - 2);
                }
                else
                {
                    if (!IsBitWizardObjectIndex(_screenShapes.Count - 1))
                        _screenSelectedShapes.Add(_screenShapes.Count - 1);
                }
            }

            // A copy of the list is pushed onto the undo stack: RedoAction clears the list it
            // handed in, and the undo of the add takes the shape from this entry.
            if (parrRedoObjectList.Count > 0) _screenUndoActionStack.PushAction(ActionID.Add, (ArrayList)parrRedoObjectList.Clone());

        }

        private void RedoPopupMultiAddAction(ArrayList parrRedoObjectList)
        {
            // The selection is cleared first, so afterwards it holds only the re-added shapes that
            // are not bit-wizard objects.
            _screenSelectedShapes.Clear();

            for (int i = 0; i < parrRedoObjectList.Count; i++)
            {
                // Shapes are always appended, even on popup screens, unlike RedoPopupAddAction.
                _screenShapes.Add(parrRedoObjectList[i]);
                if (!IsBitWizardObjectIndex(_screenShapes.Count - 1))
                    _screenSelectedShapes.Add(_screenShapes.Count - 1);
            }
            // The same list reference is pushed, not a copy, so any later change to
            // parrRedoObjectList by the caller also changes this undo entry.
            _screenUndoActionStack.PushAction(ActionID.MultiAdd, parrRedoObjectList);

        }

        public virtual void RedoPopupCutDeleteAction(ActionID pActionID)
        {
            ArrayList arrRedoCutDeleteObjectList = new ArrayList();

            IComparer myComparer = new myDescendingClass();
            // The indices are sorted in descending order so that each removal cannot shift an
            // index still to be removed. With [2, 5], index 5 goes first, then 2. In ascending
            // order, removing 2 first would move the old shape 5 to index 4.
            _screenSelectedShapes.Sort(0, _screenSelectedShapes.Count, myComparer);

            for (int i = 0; i < _screenSelectedShapes.Count; i++)
            {
                // The removed shapes are stored in descending index order, which is the order the
                // undo later walks from the end.
                arrRedoCutDeleteObjectList.Add(_screenShapes[(int)_screenSelectedShapes[i]]);
                _screenShapes.RemoveAt((int)_screenSelectedShapes[i]);
            }

            _screenSelectedShapes.Clear();
            // After removal, the new last shape is selected unless it is a bit-wizard object. An
            // emptied screen leaves no selection.
            if (_screenShapes.Count > 0)
            {
                if (!IsBitWizardObjectIndex(_screenShapes.Count - 1))
                    _screenSelectedShapes.Add(_screenShapes.Count - 1);
            }

            // The undo entry uses the action ID passed in, so cut and delete share this path and
            // differ only by the ID.
            if (arrRedoCutDeleteObjectList.Count > 0) _screenUndoActionStack.PushAction(pActionID, arrRedoCutDeleteObjectList);

        }

        private void RedoPopupMultiSelectShapeAction(ArrayList parrSelObjectNo)
        {
            // The indices are added to the existing selection without clearing it, skipping
            // bit-wizard objects. An index that is already selected is added a second time.
            if (parrSelObjectNo.Count > 0)
            {
                for (int i = 0; i < parrSelObjectNo.Count; i++)
                {
                    if (!IsBitWizardObjectIndex((int)parrSelObjectNo[i]))
                        _screenSelectedShapes.Add((int)parrSelObjectNo[i]);
                }
                // The undo entry records the whole resulting selection, not just the indices added
                // here.
                ArrayList undoMultiSelectedObjectNo = new ArrayList();

                for (int i = 0; i < _screenSelectedShapes.Count; i++)
                    undoMultiSelectedObjectNo.Add((int)_screenSelectedShapes[i]);

                _screenUndoActionStack.PushAction(ActionID.SelectMulti, undoMultiSelectedObjectNo);
            }
        }

        private void RedoPopupSelectShapeAction(ArrayList parrSelObjectNo)
        {
            // The selection is replaced by only the first index in the list. No bit-wizard check
            // is made here.
            if (parrSelObjectNo.Count > 0)
            {
                _screenSelectedShapes.Clear();
                _screenSelectedShapes.Add((int)parrSelObjectNo[0]);
                ArrayList undoSelectedObjectNo = new ArrayList();

                for (int i = 0; i < _screenSelectedShapes.Count; i++)
                    undoSelectedObjectNo.Add((int)_screenSelectedShapes[i]);

                _screenUndoActionStack.PushAction(ActionID.Select, undoSelectedObjectNo);
            }

        }

        private void RedoPopupUnSelectShapeAction(ArrayList parrObjectList)
        {
            // The incoming items are copied into a new list, so the undo entry does not share the
            // caller's list.
            ArrayList arrTriObjectList = new ArrayList();

            for (int i = 0; i < parrObjectList.Count; i++)
                arrTriObjectList.Add(parrObjectList[i]);

            // The selection is cleared only when there is something to record. An empty list
            // leaves both the selection and the undo stack untouched.
            if (arrTriObjectList.Count > 0)
                _screenSelectedShapes.Clear();

            if (arrTriObjectList.Count > 0) _screenUndoActionStack.PushAction(ActionID.UnSelect, arrTriObjectList);

        }
    }
}
