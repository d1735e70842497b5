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

        /// <summary>The drawing data of a screen number; a screen opened for the first time starts empty.</summary>
        public ClassList.Screen GetScreenData(int pScreenNumber)
        {
            ClassList.Screen objScreen;
            if (!_screenMDIScreens.TryGetValue(pScreenNumber, out objScreen))
            {
                objScreen = new ClassList.Screen();
                objScreen.ScreenNumber = (ushort)pScreenNumber;
                _screenMDIScreens[pScreenNumber] = objScreen;
            }
            return objScreen;
        }

        private void AttachScreenData()
        {
            _screenMDIAddNewScreen += ScreenData_InsertScreen;
            drp__ScrDrawObjects += (p, g, n, f) => GetScreenData(n).DrawShapes(g, f, true);
            drp__ScrMouseDown += (p, s, e, n, f) => GetScreenData(n).OnMouseDown(s, e, f);
            drp__ScrMouseMove += (p, s, e, n, f) => GetScreenData(n).OnMouseMove(s, e, f);
            drp__ScrMouseUp += (p, s, e, n) => GetScreenData(n).OnMouseUp(s, e);
            drp__ScrKeyUp += (p, s, e, n) => GetScreenData(n).Screen_KeyUp(e);
            _screenMDIGetObjectList += (p, n) => GetScreenData(n).ScreenShapes;
            _screenMDIGetSelectedObjList += (p, n) => GetScreenData(n).SelectedShapes;
            GetScreenDataFromDB += ScreenData_GetScreenData;
            // The project's user tags for the tag browsers of the object properties: bit tags or registers.
            _screenMDIGetTagInformation += (p, blBits, blRegCoilBits) => new ArrayList(ProjectTagInformation.GetUserDefinedTagInformation(p, !blBits, blBits));
            _OnCompileClick += ScreenData_Compile;
            _screenMDIGetActionID += (p, n) => GetScreenData(n).GetUndoActionID();
            _screenMDIGetRedoActionID += (p, n) => GetScreenData(n).GetRedoActionID();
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
        }
    }
}
