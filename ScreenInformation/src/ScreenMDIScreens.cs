using System.Collections;
using System.Collections.Generic;
using ClassList;

namespace ScreenInformation
{
    /// <summary>
    /// The drawing data of the designer's screens: one ClassList.Screen per screen number. The
    /// window's requests for a screen (insert, paint, mouse, undo and redo state) act on it.
    /// </summary>
    public partial class ScreenMDI
    {
        private Dictionary<int, ClassList.Screen> _screenMDIScreens = new Dictionary<int, ClassList.Screen>();
        private ArrayList _screenMDIUndefinedTags = new ArrayList();

        /// <summary>The drawing data of a screen number; a screen opened for the first time starts empty.</summary>
        public ClassList.Screen GetScreenData(int pScreenNumber)
        {
            ClassList.Screen objScreen;
            if (!_screenMDIScreens.TryGetValue(pScreenNumber, out objScreen))
            {
                objScreen = new ClassList.Screen();
                objScreen.ScreenNumber = (ushort)pScreenNumber;
                ScreenData_Answer(objScreen);
                _screenMDIScreens[pScreenNumber] = objScreen;
            }
            return objScreen;
        }

        /// <summary>Gives a screen the host's project already has its drawing data here.</summary>
        public void SetScreenData(ClassList.Screen pScreen)
        {
            ScreenData_Answer(pScreen);
            _screenMDIScreens[pScreen.ScreenNumber] = pScreen;
        }

        /// <summary>
        /// The screen's questions to its owner: the screens and tags of the project, the tags its
        /// data logger logs, and the progress of an export of its objects.
        /// </summary>
        private void ScreenData_Answer(ClassList.Screen pScreen)
        {
            // A data logger is there when the project logs tags (paste of historical trends asks).
            pScreen._getHistoricaltagId += () => _screenMDIGetLoggerTagIDList(_screenMDIProjectID).Count;
            pScreen._getLoggedTagID += () => _screenMDIGetLoggerTagIDList(_screenMDIProjectID);
            // Every logged tag is a PLC's (not the panel's own, node 0).
            pScreen._getIsDataLoggerHasAllPLCTags += () => _screenMDIGetLoggerTagIDList(_screenMDIProjectID).TrueForAll(id =>
                (ProjectTagInformation.GetTag(_screenMDIProjectID, id)?._NodeID ?? 0) != 0);
            // A Goto button or keypad names a screen the designer lists.
            pScreen._isScreenPresent += n => GetScreenIndex(n) != -1;
            pScreen._getTagId += id => ProjectTagInformation.GetTag(_screenMDIProjectID, id) != null;
            pScreen._getTagType += id => (TagType)ProjectTagInformation.GetRegisterType(_screenMDIProjectID, id);
            // A tag dropped on the screen: a read-only tag is shown, any other entered; bits as coils.
            pScreen._getTagTypeForObjects += id =>
            {
                CommonConstants.Prizm3TagStructure objTag = ProjectTagInformation.GetTag(_screenMDIProjectID, id);
                bool blBit = objTag != null && objTag._NoOfBytes == 0;
                if (objTag != null && objTag._ReadWrite == (int)CommonConstants.Prizm3TagStructure.enmReadWriteType.rwtReadOnly)
                    return blBit ? DrawingObjects.DISPLAYDATACOIL : DrawingObjects.DISPLAYDATAREGISTER;
                return blBit ? DrawingObjects.DATAENTRYCOIL : DrawingObjects.DATAENTRYREGISTER;
            };
            pScreen._exportObjectsProgressBar += (iObject, iTotal, strScreen) => ssLblScreenMDI_StatusInfoDisp.Text = strScreen + ": " + iObject + "/" + iTotal;
        }

        private void AttachScreenData()
        {
            _screenMDIAddNewScreen += ScreenData_InsertScreen;
            _screenMDIDuplicateScreen += ScreenData_DuplicateScreen;
            _screenMDIDeleteScreen += ScreenData_DeleteScreen;
            // Tags an object's properties name by address that the tag database lacks: the
            // designer keeps them and offers them in the tag lists after the defined tags.
            _screenMDIGetUndefinedTagList += p => _screenMDIUndefinedTags;
            _screenMDIAddUndefinedTag += (p, strName, strAddress) =>
            {
                CommonConstants.Prizm3TagStructure objTag = new CommonConstants.Prizm3TagStructure();
                objTag._TagName = strName;
                objTag._TagAddress = strAddress;
                _screenMDIUndefinedTags.Add(objTag);
                return objTag;
            };
            // The screen list's preview draws a screen's shapes.
            _screenMDIDrawShape += (p, g, n, f) => GetScreenData(n).DrawShapes(g, f, false);
            // A bookmark is kept on the screen's drawing data (saved with the screen).
            drp__ScrAddOrClearBookmarker += (p, n, blAdd, blAll) =>
            {
                if (blAll)
                    foreach (ClassList.Screen objScreen in _screenMDIScreens.Values)
                        objScreen.Bookmark = 0;
                else
                    GetScreenData(n).Bookmark = (byte)(blAdd ? 1 : 0);
            };
            drp__ScrDrawObjects += (p, g, n, f) => GetScreenData(n).DrawShapes(g, f, true);
            drp__ScrMouseDown += (p, s, e, n, f) => ScreenData_MouseDown(s, e, n, f);
            drp__ScrMouseMove += (p, s, e, n, f) => GetScreenData(n).OnMouseMove(s, e, f);
            drp__ScrMouseUp += (p, s, e, n) => GetScreenData(n).OnMouseUp(s, e);
            drp__ScrKeyUp += (p, s, e, n) => GetScreenData(n).Screen_KeyUp(e);
            _screenMDIGetObjectList += (p, n) => GetScreenData(n).ScreenShapes;
            _screenMDIGetSelectedObjList += (p, n) => GetScreenData(n).SelectedShapes;
            GetScreenDataFromDB += ScreenData_GetScreenData;
            // The project's user tags for the tag browsers of the object properties: bit tags or registers.
            _screenMDIGetTagInformation += (p, blBits, blRegCoilBits) => new ArrayList(ProjectTagInformation.GetTagInformation(p, !blBits, blBits));
            _OnCompileClick += ScreenData_Compile;
            _screenMDIGetActionID += (p, n) => GetScreenData(n).GetUndoActionID();
            _screenMDIGetRedoActionID += (p, n) => GetScreenData(n).GetRedoActionID();
            // Before the grid's values go to the selected objects, the screen keeps them as they were for undo.
            ResetLastSelection += p => GetScreenData(CommonConstants.iActiveScreenNumber).PropertyChange();
            // A key (an arrow moves the selection) is drawn at once: the screen's key-up, which would repaint it, is kept for ladder editing.
            drp__ScrKeyDown += (p, s, e, n) => ScreenData_Edit(n, objScreen => objScreen.Screen_KeyDown(e, (System.Windows.Forms.Form)s));
            // Layout of the selected objects (Layout menu and toolbar).
            _screenMDIAlign += (p, n, a) => ScreenData_Edit(n, objScreen => objScreen.AlignShapes(a));
            _screenMDIAlignMiddle += (p, n, a) => ScreenData_Edit(n, objScreen => ScreenData_AlignMiddle(objScreen, a));
            _screenMDIMakeEqual += (p, n, m) => ScreenData_Edit(n, objScreen => ScreenData_MakeEqual(objScreen, m));
            _screenMDIPlaceEqual += (p, n, m) => ScreenData_Edit(n, objScreen =>
            {
                if (m == PlaceEqual.Horizontal)
                    objScreen.SpaceEvenHorizontally();
                else
                    objScreen.SpaceEvenVertically();
            });
            _screenMDIFlipHorizontal += (p, n) => ScreenData_Edit(n, objScreen => objScreen.HorizontalFlip());
            _screenMDIFlipVertical += (p, n) => ScreenData_Edit(n, objScreen => objScreen.VerticalFlip());
            _screenMDIMoveToFront += (p, n) => ScreenData_Edit(n, objScreen => objScreen.MoveToFront());
            _screenMDISendToBack += (p, n) => ScreenData_Edit(n, objScreen => objScreen.SendToBack());
            _screenMDIMoveForword += (p, n) => ScreenData_Edit(n, objScreen => objScreen.MoveForword());
            _screenMDIMoveBackword += (p, n) => ScreenData_Edit(n, objScreen => objScreen.MoveBackword());
            // Edit menu: group and ungroup (both undoable), undo and redo; cut, copy, paste and
            // delete come as the key presses the screen handles.
            _OnGroupMenuClick += (p, n) => ScreenData_Edit(n, objScreen => objScreen.MakeGroupFunction());
            _OnUnGroupMenuClick += (p, n) => ScreenData_Edit(n, ScreenData_BreakGroup);
            _OnUndoClick += (p, n) => ScreenData_Edit(n, objScreen => objScreen.UndoAction());
            _OnRedoClick += (p, n) => ScreenData_Edit(n, objScreen => objScreen.RedoAction());
            _ShapesKeyDown += (p, s, e, n) => ScreenData_Edit(n, objScreen =>
            {
                objScreen.Screen_KeyDown(e, ActiveMdiChild);
                objScreen.Screen_KeyUp(e);
            });
            _screenMDIGetScreenKeysInfo += ScreenData_GetScreenKeys;
            _screenMDISetScreenKeysInfo += (p, n, pKeys) => GetScreenData(n).SetScreenKeysList(pKeys);
            // Screen properties from the property grid: the record is stored already, the drawing
            // data follows it; the tasks go to the screen and come back when it is selected again.
            ModifyScreenData += ScreenData_ModifyScreen;
            ModifyScreenTasksData += (p, n, lstBefore, lstWhile, lstAfter) =>
            {
                ClassList.Screen objScreen = GetScreenData(n);
                objScreen.BeforeShowingTaskIDList = new List<int>(lstBefore);
                objScreen.WhileShowingTaskIDList = new List<int>(lstWhile);
                objScreen.AfterHidingTaskIDList = new List<int>(lstAfter);
                objScreen.DirtyFlag = true;
            };
            _screenMDIGetScreenTaskList += ScreenData_GetScreenData;
            // The press, pressed and released tasks of a button are kept on its shape.
            _screenMDIGetTouchScreenTasksListInfo += ScreenData_GetTouchTasks;
            _screenMDIGetWordButtonTouchScreenTasksListInfo += ScreenData_GetWordButtonTasks;
            _screenMDISetTouchScreenTasksListInfo += (p, n, i, lstPress, lstPressed, lstReleased) => GetScreenData(n).SetTouchScreenTasksListIDList(i, lstPress, lstPressed, lstReleased);
            // The task dialog's OK applies the grid to the selected button, as a grid edit does.
            BitButtonList.TasksConfirmed = () => pGridScreenMDI_Properties_PropertyValueChanged(null, null);
            // Grid configuration: the sizes the screens draw their grids in and snap to.
            _screenMDISetGridConfiguration += (p, szAlphanumeric, szTouch) =>
            {
                CommonConstants.ProductDataInfo.SzAlphanumericGridSize = szAlphanumeric;
                CommonConstants.ProductDataInfo.SzTouchGridSize = szTouch;
            };
            // Grid, touch grid and snap switches: the designer sets them; every open screen shows them.
            _screenMDIShowAplhanumeriGrid += (p, bl) => ScreenData_EditAll(null);
            _screenMDIShowTouchGrid += (p, bl) => ScreenData_EditAll(null);
            _screenMDISnapToGrid += (p, bl) => ScreenData_EditAll(null);
            // An error row: the designer shows the screen, its object becomes the selection.
            _screenMDIShowErrorSource += (p, uiObjectID, n) => ScreenData_Edit(n, objScreen => objScreen.SelectErrorObject(uiObjectID));
            // Toolbar colours, pattern, line width and font of the active screen's selected objects.
            _screenMDIChangeTextColor += (p, c, n) => ScreenData_Edit(n, objScreen =>
            {
                foreach (object index in objScreen.SelectedShapes)
                    ((Shape)objScreen.ScreenShapes[System.Convert.ToInt32(index)]).ShapeTextColor = c;
                objScreen.DirtyFlag = true;
            });
            _screenMDIChangeLineColor += (p, c, n) => ScreenData_Edit(n, objScreen => objScreen.SetLineColor(c));
            _screenMDIChangeFillColor += (p, c, n) => ScreenData_Edit(n, objScreen => objScreen.SetFillColor(c));
            _screenMDISetFillPatternColor += (p, c, n) => ScreenData_Edit(n, objScreen => objScreen.SetPatternColor(c));
            _screenMDIFillPattern += (p, brushType, objPattern, n) => ScreenData_Edit(n, objScreen => objScreen.FillPattern(brushType, objPattern));
            _screenMDISetLineWidth += (p, lineWidth, n) => ScreenData_Edit(n, objScreen => objScreen.SetLineWidth(lineWidth));
            // The font's name index is the shape font number; text objects also take the font itself.
            _screenMDIChangeFont += (p, objFont, btFont) => ScreenData_Edit(CommonConstants.iActiveScreenNumber, objScreen =>
            {
                objScreen.ChangeFont(btFont, false);
                objScreen.ChangeFont(objFont, false);
            });
            // State, language and global on/off of the toolbar: every screen shows them.
            _screenMDISetState += (p, iState, blIncrDecr) => ScreenData_EditAll(objScreen => objScreen.SetState(iState, blIncrDecr));
            _screenMDISelectedLanguageChange += (p, iLanguage) => ScreenData_EditAll(objScreen =>
            {
                objScreen.SelectedLanguageChange(iLanguage);
                objScreen.UpdateTextForLanguage();
            });
            _screenMDISetGlobalOnOff += (p, blOn) => ScreenData_EditAll(objScreen => objScreen.SetGlobalOnOff(blOn));
            // Use as default: new objects of the selected object's kind are drawn as copies of it;
            // restore default: they are drawn plain again.
            _screenMDIUseAsDefault += (p, n) => ScreenData_Edit(n, objScreen =>
            {
                if (objScreen.SelectedShapes.Count > 0)
                {
                    Shape objShape = (Shape)objScreen.ScreenShapes[System.Convert.ToInt32(objScreen.SelectedShapes[0])];
                    _screenMDIDefaultShapes[objShape._shapeID] = ScreenData_Copy(objShape);
                }
            });
            _screenMDIRestoreDefault += (p, n) => ScreenData_Edit(n, objScreen =>
            {
                if (objScreen.SelectedShapes.Count > 0)
                    _screenMDIDefaultShapes.Remove(((Shape)objScreen.ScreenShapes[System.Convert.ToInt32(objScreen.SelectedShapes[0])])._shapeID);
            });
            // A screen form asks to be painted again.
            _screenMDIClose += n =>
            {
                int index = GetScreenFormIndex(n);
                if (index != -1)
                    _screenObjects[index].Refresh();
            };
            // Drag and drop of objects between screens, double-click ending a polyline or polygon.
            drp__ScrDragEnter += (p, s, e, n) => GetScreenData(n).Screen_DragEnter(e);
            drp__ScrDragDrop += (p, s, e, n) => GetScreenData(n).Screen_DragDrop(e);
            drp__ScrDoubleClick += (p, s, e, n) => GetScreenData(n).OnMouseDoubleClick(s);
            // The designer alone has no data logger: no tag is logged. The main window answers for
            // its project (its handler, added later, gives the list).
            _screenMDIGetLoggerTagIDList += p => new List<int>();
            // Quick tag definition of simple buttons: a new tag of the project, the tags of a node.
            _screenMDIAddDefaultTag += ScreenData_AddDefaultTag;
            _screenMDIGetQuickTagData += (p, iNodeID) => ProjectTagInformation.GetTagInformationByNode(p, iNodeID);
            // A word button's or lamp's state dialog closed without OK: the states stay as they were.
            WordWizardList._adddelegateforwordbutton -= ScreenData_StatesKept;
            WordWizardList._adddelegateforwordbutton += ScreenData_StatesKept;
        }

        /// <summary>
        /// Answers the state dialog's close without OK, which the dialog raises unchecked; the states
        /// stay as they were and the dialog throws the answer (their number) away.
        /// </summary>
        private static string ScreenData_StatesKept(bool pblConfirmed)
        {
            return System.Convert.ToString(WordWizardList.WordButtonStatePropertiesList.Count);
        }

        /// <summary>
        /// The tag an undefined-tag error's object names that the project does not hold: its
        /// direct tag, else its indirect one.
        /// </summary>
        private int ScreenData_UndefinedTagID(CommonConstants.ErrorInfo pError)
        {
            ClassList.Screen objScreen = GetScreenData(pError.usScreenNumber);
            Shape objShape = (Shape)objScreen.ScreenShapes[CommonConstants.GetShapeIndex(objScreen.ScreenShapes, pError.uiErrorSourceID)];
            if (objShape.ShapeDirectAddressTagID > 0 && ProjectTagInformation.GetTag(_screenMDIProjectID, objShape.ShapeDirectAddressTagID) == null)
                return objShape.ShapeDirectAddressTagID;
            return objShape.ShapeIdirectAddressTagID;
        }

        /// <summary>Shapes that new objects of their kind are drawn as (Use as default).</summary>
        private Dictionary<DrawingObjects, Shape> _screenMDIDefaultShapes = new Dictionary<DrawingObjects, Shape>();

        /// <summary>Mouse down on a screen: a drawing tool with a default draws a copy of it.</summary>
        private void ScreenData_MouseDown(object pSender, System.Windows.Forms.MouseEventArgs e, int pScreenNumber, System.Windows.Forms.Form pForm)
        {
            Shape objDefault;
            if (CommonConstants.DRAWOPERATION == DrawingOperations.DRAWING && _screenMDIDefaultShapes.TryGetValue(CommonConstants.DRAWOBJECT, out objDefault))
                GetScreenData(pScreenNumber).OnMouseDown(pSender, e, pForm, objDefault);
            else
                GetScreenData(pScreenNumber).OnMouseDown(pSender, e, pForm);
        }

        /// <summary>Runs an edit on every screen's drawing data and repaints the open screens.</summary>
        private void ScreenData_EditAll(System.Action<ClassList.Screen> pEdit)
        {
            if (pEdit != null)
                foreach (ClassList.Screen objScreen in _screenMDIScreens.Values)
                    pEdit(objScreen);
            foreach (ScreenForm objForm in _screenObjects)
                objForm.Refresh();
        }

        /// <summary>A copy of a shape through its copy constructor, as paste copies.</summary>
        private static Shape ScreenData_Copy(Shape pShape)
        {
            System.Reflection.ConstructorInfo copy = pShape.GetType().GetConstructor(new System.Type[] { pShape.GetType() });
            return copy != null ? (Shape)copy.Invoke(new object[] { pShape }) : pShape;
        }

        /// <summary>
        /// The screen's record changed in the property grid (stored at its place already): its
        /// drawing data takes the new number, name, description, password, bookmark and colour, and
        /// a popup's top-left corner, from which its objects are held, drawn and clicked (as after reopen).
        /// </summary>
        private void ScreenData_ModifyScreen(int pProjectID, CommonConstants.ScreenInfo pScreenInfo, int pIndex)
        {
            ClassList.Screen objScreen;
            if (!_screenMDIScreens.TryGetValue(pScreenInfo.usScrNumber, out objScreen))
            {
                // A new number: the drawing data is the one under a number no record has any more.
                foreach (int iNumber in new List<int>(_screenMDIScreens.Keys))
                    if (GetScreenIndex(iNumber) == -1)
                    {
                        objScreen = _screenMDIScreens[iNumber];
                        _screenMDIScreens.Remove(iNumber);
                    }
                objScreen = objScreen ?? GetScreenData(pScreenInfo.usScrNumber);
                _screenMDIScreens[pScreenInfo.usScrNumber] = objScreen;
            }
            objScreen.ScreenNumber = pScreenInfo.usScrNumber;
            objScreen.ScreenName = pScreenInfo.strScrName;
            objScreen.ScreenDescription = pScreenInfo.strDescription;
            objScreen.Password = (short)pScreenInfo.sPassword;
            objScreen.Bookmark = (byte)pScreenInfo.btBookmarks;
            ClassList.Screen.Prizm3ScreenHeader objHeader = objScreen.Prizm3ScreenStructure;
            objHeader._ScreenBgColorIndex = pScreenInfo.btBGColor;
            objHeader._TopLeftX = (short)pScreenInfo.sTopLeftX;
            objHeader._TopLeftY = (short)pScreenInfo.sTopLeftY;
            objScreen.Prizm3ScreenStructure = objHeader;
            objScreen.DirtyFlag = true;
        }

        /// <summary>
        /// The screens and the tags a task can name, for the task lists: registers, bits and the
        /// panel's own (node 0) registers and bits. Each list is a new one.
        /// </summary>
        private void ScreenData_TaskTargets(int pProjectID, ref List<string> pScreenNamesList, ref List<int> pScreenNumbersList,
            ref ArrayList pRegisterTagInformationList, ref ArrayList pBitTagInformationList, ref ArrayList pInternalBitTagInformationList,
            ref ArrayList pInternalTwoByteTagInformationList, ref ArrayList pRegisterTagIDList, ref ArrayList pBitTagIDList,
            ref ArrayList pInternalBitTagIDList, ref ArrayList pInternalTwoByteTagIDList)
        {
            pScreenNamesList = new List<string>();
            pScreenNumbersList = new List<int>();
            foreach (CommonConstants.ScreenInfo objInfo in ScreenInformationList)
            {
                pScreenNamesList.Add(objInfo.strScrName);
                pScreenNumbersList.Add(objInfo.usScrNumber);
            }
            pRegisterTagInformationList = new ArrayList();
            pRegisterTagIDList = new ArrayList();
            pInternalTwoByteTagInformationList = new ArrayList();
            pInternalTwoByteTagIDList = new ArrayList();
            foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTagInformation.GetTagInformation(pProjectID, true, false))
            {
                pRegisterTagInformationList.Add(objTag);
                pRegisterTagIDList.Add(objTag._TagTagID);
                if (objTag._NodeID == 0)
                {
                    pInternalTwoByteTagInformationList.Add(objTag);
                    pInternalTwoByteTagIDList.Add(objTag._TagTagID);
                }
            }
            pBitTagInformationList = new ArrayList();
            pBitTagIDList = new ArrayList();
            pInternalBitTagInformationList = new ArrayList();
            pInternalBitTagIDList = new ArrayList();
            foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTagInformation.GetTagInformation(pProjectID, false, true))
            {
                pBitTagInformationList.Add(objTag);
                pBitTagIDList.Add(objTag._TagTagID);
                if (objTag._NodeID == 0)
                {
                    pInternalBitTagInformationList.Add(objTag);
                    pInternalBitTagIDList.Add(objTag._TagTagID);
                }
            }
        }

        /// <summary>The popup screens, for the tasks that open one.</summary>
        private void ScreenData_PopUpScreens(ref List<string> pPopUpScreenNamesList, ref List<int> pPopUpScreenNumbersList)
        {
            pPopUpScreenNamesList = new List<string>();
            pPopUpScreenNumbersList = new List<int>();
            foreach (CommonConstants.ScreenInfo objInfo in ScreenInformationList)
                if (objInfo.btScrType == (byte)ClassList.ScreenType.POPUP_SCREEN)
                {
                    pPopUpScreenNamesList.Add(objInfo.strScrName);
                    pPopUpScreenNumbersList.Add(objInfo.usScrNumber);
                }
        }

        /// <summary>The task lists of a button (the shape at pShapeIndex) with what its tasks can name.</summary>
        private void ScreenData_GetTouchTasks(int pProjectID, int pScreenNumber, int pShapeIndex, ref List<string> pScreenNamesList, ref List<int> pScreenNumbersList,
            ref List<int> pPressTaskIDList, ref List<int> pPressedTaskIDList, ref List<int> pReleasedTaskIDList,
            ref ArrayList pRegisterTagInformationList, ref ArrayList pBitTagInformationList, ref ArrayList pInternalTwoByteTagInformationList,
            ref ArrayList pRegisterTagIDList, ref ArrayList pBitTagIDList, ref ArrayList pInternalTwoByteTagIDList, ref ArrayList pBlockNameList, ref ArrayList pBlockDescList,
            ref List<string> pPopUpScreenNamesList, ref List<int> pPopUpScreenNumbersList)
        {
            ScreenData_GetWordButtonTasks(pProjectID, pScreenNumber, pShapeIndex, ref pScreenNamesList, ref pScreenNumbersList, ref pRegisterTagInformationList, ref pBitTagInformationList,
                ref pInternalTwoByteTagInformationList, ref pRegisterTagIDList, ref pBitTagIDList, ref pInternalTwoByteTagIDList, ref pBlockNameList, ref pBlockDescList,
                ref pPopUpScreenNamesList, ref pPopUpScreenNumbersList);
            ClassList.Screen objScreen = GetScreenData(pScreenNumber);
            pPressTaskIDList = objScreen.GetPressTaskIDList(pShapeIndex);
            pPressedTaskIDList = objScreen.GetPressedTaskIDList(pShapeIndex);
            pReleasedTaskIDList = objScreen.GetReleasedTaskIDList(pShapeIndex);
        }

        /// <summary>What the tasks of a word button's states can name (the states keep their tasks).</summary>
        private void ScreenData_GetWordButtonTasks(int pProjectID, int pScreenNumber, int pShapeIndex, ref List<string> pScreenNamesList, ref List<int> pScreenNumbersList,
            ref ArrayList pRegisterTagInformationList, ref ArrayList pBitTagInformationList, ref ArrayList pInternalTwoByteTagInformationList,
            ref ArrayList pRegisterTagIDList, ref ArrayList pBitTagIDList, ref ArrayList pInternalTwoByteTagIDList, ref ArrayList pBlockNameList, ref ArrayList pBlockDescList,
            ref List<string> pPopUpScreenNamesList, ref List<int> pPopUpScreenNumbersList)
        {
            ArrayList alInternalBits = null, alInternalBitIDs = null;
            ScreenData_TaskTargets(pProjectID, ref pScreenNamesList, ref pScreenNumbersList, ref pRegisterTagInformationList, ref pBitTagInformationList, ref alInternalBits,
                ref pInternalTwoByteTagInformationList, ref pRegisterTagIDList, ref pBitTagIDList, ref alInternalBitIDs, ref pInternalTwoByteTagIDList);
            ScreenData_PopUpScreens(ref pPopUpScreenNamesList, ref pPopUpScreenNumbersList);
        }

        /// <summary>
        /// Quick tag definition: a new tag of the project at the address, node and name the
        /// button's properties give, unless the project has the address or the name already.
        /// </summary>
        private AddDefaultTagError ScreenData_AddDefaultTag(CommonConstants.PropertyGridAddTagData pTagData, int pProjectID)
        {
            List<CommonConstants.Prizm3TagStructure> lstTags = ProjectTagInformation.GetTagInformation(pProjectID, true, true);
            if (lstTags.Exists(t => t._TagAddress == pTagData._strTagAddress && t._NodeID == pTagData._iNodeId))
                return AddDefaultTagError.TagAddressPresent;
            if (lstTags.Exists(t => t._TagName == pTagData._strTagName))
                return AddDefaultTagError.TagNamePresent;
            CommonConstants.Prizm3TagStructure objTag = ProjectTagInformation.getTagInfoDefaultTag(pProjectID, pTagData._strTagAddress, 0,
                (byte)CommonConstants.Prizm3TagStructure.enmReadWriteType.rwtReadWrite, 0);
            objTag._TagName = pTagData._strTagName;
            objTag._NodeID = pTagData._iNodeId;
            objTag._NodeName = pTagData._strNodeName;
            objTag._IsTagSystem = false;
            return AddDefaultTagError.NoError;
        }

        /// <summary>Runs an edit on a screen's drawing data and repaints its screen form.</summary>
        private void ScreenData_Edit(int pScreenNumber, System.Action<ClassList.Screen> pEdit)
        {
            pEdit(GetScreenData(pScreenNumber));
            int index = GetScreenFormIndex(pScreenNumber);
            if (index != -1)
                _screenObjects[index].Refresh();
        }

        private static void ScreenData_AlignMiddle(ClassList.Screen pScreen, AlignMiddle pAlignMiddle)
        {
            if (pAlignMiddle == AlignMiddle.Horizontal)
                pScreen.AlignMiddleHorizontally();
            else if (pAlignMiddle == AlignMiddle.Vertical)
                pScreen.AlignMiddleVertically();
            else if (pAlignMiddle == AlignMiddle.HorizontalwrtShape)
                pScreen.AlignMiddleHorizontalwrtShape();
            else
                pScreen.AlignMiddleVerticalwrtShape();
        }

        private static void ScreenData_MakeEqual(ClassList.Screen pScreen, MakeEqual pMakeEqual)
        {
            if (pMakeEqual == MakeEqual.Height)
                pScreen.MakeEqualHeight();
            else if (pMakeEqual == MakeEqual.Width)
                pScreen.MakeEqualWidth();
            else
                pScreen.MakeEqualSize();
        }

        /// <summary>
        /// Breaks the selected group; the break goes on the undo stack and its members stay
        /// selected, as the undo (which groups the selection again) expects.
        /// </summary>
        private static void ScreenData_BreakGroup(ClassList.Screen pScreen)
        {
            if (pScreen.SelectedShapes.Count == 0)
                return;
            int index = System.Convert.ToInt32(pScreen.SelectedShapes[0]);
            if (((Shape)pScreen.ScreenShapes[index])._shapeID == DrawingObjects.GROUP)
                pScreen.BreakGroup(index, true, true);
        }

        /// <summary>The local keys of a screen with the screens and tags their tasks can name.</summary>
        private void ScreenData_GetScreenKeys(int pProjectID, int pScreenNumber, ref List<string> pScreenNamesList, ref List<int> pScreenNumbersList,
            ref List<GlobalKeys> pGlobalKeysList, ref ArrayList pRegisterTagInformationList, ref ArrayList pBitTagInformationList,
            ref ArrayList pInternalTwoByteTagInformationList, ref ArrayList pRegisterTagIDList, ref ArrayList pBitTagIDList, ref ArrayList pInternalTwoByteTagIDList)
        {
            ArrayList alInternalBits = null, alInternalBitIDs = null;
            ScreenData_TaskTargets(pProjectID, ref pScreenNamesList, ref pScreenNumbersList, ref pRegisterTagInformationList, ref pBitTagInformationList, ref alInternalBits,
                ref pInternalTwoByteTagInformationList, ref pRegisterTagIDList, ref pBitTagIDList, ref alInternalBitIDs, ref pInternalTwoByteTagIDList);
            pGlobalKeysList = GetScreenData(pScreenNumber).GetScreenKeysList();
        }

        /// <summary>
        /// Stores a new screen's record in number order among the screens, ahead of the entries of
        /// undefined button targets, which have no explorer node (GetScreenIndex and the explorer
        /// read the list in that order), and gives it its drawing data.
        /// </summary>
        private void ScreenData_InsertScreen(int pProjectID, CommonConstants.ScreenInfo pScreenInfo)
        {
            int index = 0;
            while (index < ScreenInformationList.Count && ScreenInformationList[index].btNewlyCreatedScreen != 0 && ScreenInformationList[index].usScrNumber < pScreenInfo.usScrNumber)
                index++;
            ScreenInformationList.Insert(index, pScreenInfo);
            ClassList.Screen objScreen = GetScreenData(pScreenInfo.usScrNumber);
            objScreen.ScreenName = pScreenInfo.strScrName;
            // The screen's own size: centring and the popup area read it.
            objScreen.ScreenBottomRightX = (short)pScreenInfo.sWidth;
            objScreen.ScreenBottomRightY = (short)pScreenInfo.sHeight;
        }

        /// <summary>
        /// Delete: refused while the host's power-on tasks show the screen or another screen lists
        /// it among its associated screens (their numbers go to pListOfAssociatedScreens, each
        /// followed by ", "); else its record and drawing data go.
        /// </summary>
        private DeleteScreenMessage ScreenData_DeleteScreen(int pProjectID, int pScreenNumber, ref System.Text.StringBuilder pListOfAssociatedScreens)
        {
            if (_screenMDIIsScreenUsedInPowerOnTask != null && _screenMDIIsScreenUsedInPowerOnTask(pProjectID, pScreenNumber))
                return DeleteScreenMessage.strDeleteScreenUsedasPowerOnTask;
            foreach (CommonConstants.ScreenInfo objInfo in ScreenInformationList)
                if (objInfo.lstAssociatedScreenList != null && objInfo.lstAssociatedScreenList.Contains(pScreenNumber))
                    pListOfAssociatedScreens.Append(objInfo.usScrNumber + ", ");
            if (pListOfAssociatedScreens.Length > 0)
                return DeleteScreenMessage.strScreenNumberIsUsedAsAssoc;
            ScreenInformationList.RemoveAt(GetScreenIndex(pScreenNumber));
            _screenMDIScreens.Remove(pScreenNumber);
            return DeleteScreenMessage.strSuccessfullyDeleted;
        }

        /// <summary>
        /// Duplicate: the screen before pIndex is copied under the new name and number, with its
        /// description, password and bookmark, a copy of each of its shapes (through the shape's
        /// copy constructor, as paste copies) and copies of its screen tasks and local keys.
        /// </summary>
        private void ScreenData_DuplicateScreen(int pProjectID, string pScreenName, int pScreenNumber, int pIndex)
        {
            CommonConstants.ScreenInfo objInfo = ScreenInformationList[pIndex - 1];
            ClassList.Screen objSource = GetScreenData(objInfo.usScrNumber);
            objInfo.usScrNumber = (ushort)pScreenNumber;
            objInfo.strScrName = pScreenName;
            ScreenData_InsertScreen(pProjectID, objInfo);
            ClassList.Screen objScreen = GetScreenData(pScreenNumber);
            // The copy's data takes the description, password and bookmark of its record too.
            objScreen.ScreenDescription = objInfo.strDescription;
            objScreen.Password = (short)objInfo.sPassword;
            objScreen.Bookmark = (byte)objInfo.btBookmarks;
            foreach (Shape objShape in objSource.ScreenShapes)
            {
                System.Reflection.ConstructorInfo copy = objShape.GetType().GetConstructor(new System.Type[] { objShape.GetType() });
                objScreen.ScreenShapes.Add(copy != null ? copy.Invoke(new object[] { objShape }) : objShape);
            }
            // Task ids point into the project's one task table: the copy's screen tasks and keys are new tasks.
            objSource.BeforeShowingTaskIDList.ForEach(id => objScreen.BeforeShowingTaskIDList.Add(TaskManager.CopyTask(id)));
            objSource.WhileShowingTaskIDList.ForEach(id => objScreen.WhileShowingTaskIDList.Add(TaskManager.CopyTask(id)));
            objSource.AfterHidingTaskIDList.ForEach(id => objScreen.AfterHidingTaskIDList.Add(TaskManager.CopyTask(id)));
            objScreen.SetScreenKeysList(objSource.ScreenKeys);
        }

        /// <summary>Compiles every screen; their errors and warnings make the error list.</summary>
        private void ScreenData_Compile(int pProjectID, object sender, System.EventArgs e)
        {
            ErrorsList.Clear();
            foreach (CommonConstants.ScreenInfo objInfo in ScreenInformationList)
                ErrorsList.AddRange(GetScreenData(objInfo.usScrNumber).Compile(objInfo));
        }

        /// <summary>
        /// The screens of the project (names and numbers), the tags its tasks can name and the
        /// task lists of one screen (its own lists: the task dialogs edit them in place).
        /// </summary>
        private void ScreenData_GetScreenData(int pProjectID, int pScreenNumber, ref List<string> pScreenNamesList, ref List<int> pScreenNumbersList,
            ref List<int> pBeforeShowingTaskIDList, ref List<int> pWhileShowingTaskIDList, ref List<int> pAfterHidingTaskIDList,
            ref ArrayList pRegisterTagInformationList, ref ArrayList pBitTagInformationList, ref ArrayList pInternalBitTagInformationList,
            ref ArrayList pInternalTwoByteTagInformationList, ref ArrayList pRegisterTagIDList, ref ArrayList pBitTagIDList,
            ref ArrayList pInternalBitTagIDList, ref ArrayList pInternalTwoByteTagIDList, ref ArrayList pBlockNameList, ref ArrayList pBlockDescList)
        {
            ScreenData_TaskTargets(pProjectID, ref pScreenNamesList, ref pScreenNumbersList, ref pRegisterTagInformationList, ref pBitTagInformationList,
                ref pInternalBitTagInformationList, ref pInternalTwoByteTagInformationList, ref pRegisterTagIDList, ref pBitTagIDList,
                ref pInternalBitTagIDList, ref pInternalTwoByteTagIDList);
            ClassList.Screen objScreen = GetScreenData(pScreenNumber);
            pBeforeShowingTaskIDList = objScreen.BeforeShowingTaskIDList;
            pWhileShowingTaskIDList = objScreen.WhileShowingTaskIDList;
            pAfterHidingTaskIDList = objScreen.AfterHidingTaskIDList;
            // The memory the screen takes, for its properties' memory status.
            EditScreenPropertiesList._editScrMemoryStatus = objScreen.GetScreenMemoryStatus((short)_screenMDIProductID);
            EditScreenPropertiesList._editScrName = objScreen.ScreenName;
        }

        /// <summary>
        /// A ladder record (screen type Ladder) opens as a logic sheet: the program of its name in
        /// the IEC database decides the editor (language 8 LD, 4 FBD, 1 SFC, a child SFC under its
        /// parent program, else ST). The sheet asks for the project path and stores the variables
        /// its editors create in the variable table.
        /// </summary>
        private void SetLogicSheet(ScreenForm pScreenForm)
        {
            pScreenForm.Type = ClassList.ScreenType.LogicSheet;
            uint hProgram = K5.DBSrv.FindProgram(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, pScreenForm.ScreenName);
            uint section = 0, language = 0, hParent = 0;
            K5.DBSrv.GetProgramDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hProgram, ref section, ref language, ref hParent);
            if (language == 8)
                pScreenForm._IECBlockType = IECBlockType.LADDER;
            else if (language == 4)
                pScreenForm._IECBlockType = IECBlockType.FBD;
            else if (language == 1 && hParent != 0)
            {
                pScreenForm._IECBlockType = IECBlockType.SFC_SUB;
                pScreenForm.m_sfc_parent = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(
                    K5.DBSrv.GetProgramDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hParent, ref section, ref language, ref hParent));
            }
            else if (language == 1)
                pScreenForm._IECBlockType = IECBlockType.SFC_MAIN;
            else
                pScreenForm._IECBlockType = IECBlockType.ST;
            pScreenForm._getCurrentProjectPath += (ref string pstrPath) => pstrPath = CommonConstants.g_ProjectPath;
            pScreenForm._addStTag += CommonFunctions.InsertIntoVariableTable;
        }

        /// <summary>The folder of the open project (the main application sets it); the HTML pages go into its folder HTML.</summary>
        public string ProjectFolder { get; set; } = System.Environment.CurrentDirectory;

        /// <summary>
        /// Generate HTML of a screen's right-click menu: that screen's page, as the main application's
        /// Screens > HTML pages writes every screen's (named after its place in number order, which the Go to,
        /// Next and Previous links of the pages name), in HTML of the project's folder; the user is told where.
        /// </summary>
        private void ScreenData_GenerateHTML(ushort pScreenNumber)
        {
            List<CommonConstants.ScreenInfo> lstScreens = ScreenInformationList.FindAll(s => s.btScrType != (int)ClassList.ScreenType.Ladder);
            lstScreens.Sort((a, b) => a.usScrNumber.CompareTo(b.usScrNumber));
            ClassList.Screen.StartHTMLPages(lstScreens.ConvertAll(s => s.usScrNumber));
            // The pages of the screens before it are written too: their tag files are numbered in that order (x0.xml, ...).
            foreach (CommonConstants.ScreenInfo objInfo in lstScreens.FindAll(s => s.usScrNumber <= pScreenNumber))
            {
                ClassList.Screen objScreen = GetScreenData(objInfo.usScrNumber);
                objScreen.ScreenName = objInfo.strScrName;
                // The page's background is the screen's colour, which its record holds (as the main application sets it).
                ClassList.Screen.Prizm3ScreenHeader objHeader = objScreen.Prizm3ScreenStructure;
                objHeader._ScreenBgColorIndex = objInfo.btBGColor;
                objScreen.Prizm3ScreenStructure = objHeader;
                objScreen.GenerateHTMLPages(ProjectFolder);
            }
            string strPage = System.IO.Path.Combine(ProjectFolder, "HTML", "h" + CommonConstants._sequencialScreenMap[pScreenNumber] + ".html");
            System.Windows.Forms.MessageBox.Show(this, "The HTML page of " + GetScreenData(pScreenNumber).ScreenName + " is " + strPage + ".", Text,
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }
    }
}
