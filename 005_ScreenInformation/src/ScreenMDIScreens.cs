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
                // A data logger is there when the host's project logs tags (paste of historical trends asks).
                objScreen._getHistoricaltagId += () => _screenMDIGetLoggerTagIDList != null ? _screenMDIGetLoggerTagIDList(_screenMDIProjectID).Count : 0;
                _screenMDIScreens[pScreenNumber] = objScreen;
            }
            return objScreen;
        }

        /// <summary>Gives a screen the host's project already has its drawing data here.</summary>
        public void SetScreenData(ClassList.Screen pScreen)
        {
            _screenMDIScreens[pScreen.ScreenNumber] = pScreen;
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
            drp__ScrMouseDown += (p, s, e, n, f) => GetScreenData(n).OnMouseDown(s, e, f);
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
            drp__ScrKeyDown += (p, s, e, n) => GetScreenData(n).Screen_KeyDown(e);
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
                objScreen.Screen_KeyDown(e);
                objScreen.Screen_KeyUp(e);
            });
            _screenMDIGetScreenKeysInfo += ScreenData_GetScreenKeys;
            _screenMDISetScreenKeysInfo += (p, n, pKeys) => GetScreenData(n).SetScreenKeysList(pKeys);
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

        /// <summary>
        /// The local keys of a screen with the screens and tags their tasks can name: registers,
        /// bits and the panel's own (node 0) registers.
        /// </summary>
        private void ScreenData_GetScreenKeys(int pProjectID, int pScreenNumber, ref List<string> pScreenNamesList, ref List<int> pScreenNumbersList,
            ref List<GlobalKeys> pGlobalKeysList, ref ArrayList pRegisterTagInformationList, ref ArrayList pBitTagInformationList,
            ref ArrayList pInternalTwoByteTagInformationList, ref ArrayList pRegisterTagIDList, ref ArrayList pBitTagIDList, ref ArrayList pInternalTwoByteTagIDList)
        {
            foreach (CommonConstants.ScreenInfo objInfo in ScreenInformationList)
            {
                pScreenNamesList.Add(objInfo.strScrName);
                pScreenNumbersList.Add(objInfo.usScrNumber);
            }
            pGlobalKeysList = GetScreenData(pScreenNumber).GetScreenKeysList();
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
            foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTagInformation.GetTagInformation(pProjectID, false, true))
            {
                pBitTagInformationList.Add(objTag);
                pBitTagIDList.Add(objTag._TagTagID);
            }
        }

        /// <summary>
        /// Stores a new screen's record in number order (GetScreenIndex and the explorer read the
        /// list in that order) and gives it its drawing data.
        /// </summary>
        private void ScreenData_InsertScreen(int pProjectID, CommonConstants.ScreenInfo pScreenInfo)
        {
            int index = 0;
            while (index < ScreenInformationList.Count && ScreenInformationList[index].usScrNumber < pScreenInfo.usScrNumber)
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
        /// Duplicate: the screen before pIndex is copied under the new name and number, with a
        /// copy of each of its shapes (through the shape's copy constructor, as paste copies).
        /// </summary>
        private void ScreenData_DuplicateScreen(int pProjectID, string pScreenName, int pScreenNumber, int pIndex)
        {
            CommonConstants.ScreenInfo objInfo = ScreenInformationList[pIndex - 1];
            ClassList.Screen objSource = GetScreenData(objInfo.usScrNumber);
            objInfo.usScrNumber = (ushort)pScreenNumber;
            objInfo.strScrName = pScreenName;
            ScreenData_InsertScreen(pProjectID, objInfo);
            ClassList.Screen objScreen = GetScreenData(pScreenNumber);
            foreach (Shape objShape in objSource.ScreenShapes)
            {
                System.Reflection.ConstructorInfo copy = objShape.GetType().GetConstructor(new System.Type[] { objShape.GetType() });
                objScreen.ScreenShapes.Add(copy != null ? copy.Invoke(new object[] { objShape }) : objShape);
            }
        }

        /// <summary>Compiles every screen; their errors and warnings make the error list.</summary>
        private void ScreenData_Compile(int pProjectID, object sender, System.EventArgs e)
        {
            ErrorsList.Clear();
            foreach (CommonConstants.ScreenInfo objInfo in ScreenInformationList)
                ErrorsList.AddRange(GetScreenData(objInfo.usScrNumber).Compile(objInfo));
        }

        /// <summary>
        /// The screens of the project (names and numbers) and the task lists of one screen, for
        /// its properties.
        /// </summary>
        private void ScreenData_GetScreenData(int pProjectID, int pScreenNumber, ref List<string> pScreenNamesList, ref List<int> pScreenNumbersList,
            ref List<int> pBeforeShowingTaskIDList, ref List<int> pWhileShowingTaskIDList, ref List<int> pAfterHidingTaskIDList,
            ref ArrayList pRegisterTagInformationList, ref ArrayList pBitTagInformationList, ref ArrayList pInternalBitTagInformationList,
            ref ArrayList pInternalTwoByteTagInformationList, ref ArrayList pRegisterTagIDList, ref ArrayList pBitTagIDList,
            ref ArrayList pInternalBitTagIDList, ref ArrayList pInternalTwoByteTagIDList, ref ArrayList pBlockNameList, ref ArrayList pBlockDescList)
        {
            pScreenNamesList.Clear();
            pScreenNumbersList.Clear();
            foreach (CommonConstants.ScreenInfo objInfo in ScreenInformationList)
            {
                pScreenNamesList.Add(objInfo.strScrName);
                pScreenNumbersList.Add(objInfo.usScrNumber);
            }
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
    }
}
