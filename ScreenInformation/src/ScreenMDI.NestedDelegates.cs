/*
 * Declares the delegate types nested in the ScreenMDI form, each fixing the signature of a
 * callback that the screen window can invoke on outside code. Most take an int project identifier
 * first, and many add an int screen number, so a handler knows which project and screen a call
 * concerns. Some forward WinForms event data such as sender, event args or a Form unchanged, some
 * return lists or result values, and one group passes many collections by ref so the handler can
 * fill or replace the caller's variables. Only signatures are declared; nothing here creates or
 * invokes a delegate.
 */
namespace ScreenInformation
{
    public partial class ScreenMDI : System.Windows.Forms.Form
    {
        /// <summary>
        /// The screen number comes second here, while the colour delegates below take it last; both
        /// are int, so swapped arguments compile without error and reach the wrong project or
        /// screen.
        /// </summary>
        public delegate void ScreenMDIAlignMiddle(int pProjectID, int pScreenNumber, ClassList.AlignMiddle pAlignMiddle);

        public delegate void ScreenMDIChangeFont(int pProjectId, System.Drawing.Font objFont, byte pbtShapeFont);

        public delegate void ScreenMDIChangeFillColor(int pProjectID, System.Drawing.Color pColor, int pScreenNumber);

        public delegate void ScreenMDIChangeLineColor(int pProjectID, System.Drawing.Color pColor, int pScreenNumber);

        public delegate void ScreenMDIChangeTextColor(int pProjectID, System.Drawing.Color pColor, int pScreenNumber);

        /// <summary>
        /// Takes a screen number only, with no project id, unlike most of its neighbours.
        /// </summary>
        public delegate void ScreenMDIClose(int pScreenNumber);

        public delegate void ScreenMDICompile(int pProjectID, object sender, System.EventArgs e);

        public delegate void ScreenMDIConfigureGrid(int pProjectID, System.Drawing.Size pszAlphanumericGridSize, System.Drawing.Size pszTouchGridSize);

        public delegate void ScreenMDIDefineTag(int pProjectID, int piUndefinedTagID);

        /// <summary>
        /// Sender and event args are passed through as received, followed by the screen number, so
        /// a handler sees both the raw WinForms event and the screen it came from.
        /// </summary>
        public delegate void ScreenMDIDoubleClick(int pProjectID, object sender, System.EventArgs e, int pScreenNumber);

        public delegate void ScreenMDIDragDrop(int pProjectID, object sender, System.Windows.Forms.DragEventArgs e, int pScreenNumber);

        public delegate void ScreenMDIDragEnter(int pProjectID, object sender, System.Windows.Forms.DragEventArgs e, int pScreenNumber);

        public delegate void ScreenMDIDrawShape(int pProjectID, System.Drawing.Graphics pG, int pScreenNumber, System.Windows.Forms.Form pFormObject);

        public delegate void ScreenMDIFillPattern(int pProjectID, ClassList.BrushType pBrushType, object pBrushValue, int pScreenNumber);

        public delegate void ScreenMDIFlipHorizontal(int pProjectID, int pScreenNumber);

        public delegate void ScreenMDIFlipVertical(int pProjectID, int pScreenNumber);

        public delegate void ScreenMDIKeyDown(int pProjectID, object sender, System.Windows.Forms.KeyEventArgs e, int pScreenNumber);

        public delegate void ScreenMDIKeyUp(int pProjectID, object sender, System.Windows.Forms.KeyEventArgs e, int pScreenNumber);

        public delegate void ScreenMDIMakeEqual(int pProjectID, int pScreenNumber, ClassList.MakeEqual pMakeEqual);

        public delegate void ScreenMDIMakeGroup(int pProjectID, int pScreenNumber);

        /// <summary>
        /// Mouse-down and mouse-move pass the Form as a last argument, but mouse-up does not, so a
        /// mouse-up handler that needs the window must obtain it another way.
        /// </summary>
        public delegate void ScreenMDIMouseDownEvent(int pProjectID, object sender, System.Windows.Forms.MouseEventArgs e, int pScreenNumber, System.Windows.Forms.Form f);

        public delegate void ScreenMDIMouseMoveEvent(int pProjectID, object sender, System.Windows.Forms.MouseEventArgs e, int pScreenNumber, System.Windows.Forms.Form f);

        public delegate void ScreenMDIMouseUpEvent(int pProjectID, object sender, System.Windows.Forms.MouseEventArgs e, int pScreenNumber);

        public delegate void ScreenMDIMoveBackword(int pProjectID, int pScreenNumber);

        public delegate void ScreenMDIMoveForword(int pProjectID, int pScreenNumber);

        public delegate void ScreenMDIMoveToFront(int pProjectID, int pScreenNumber);

        public delegate void ScreenMDISelectErrorObject(int pProjectID, uint pErrorSourceID, int pScreenNumber);

        public delegate void ScreenMDIPlaceEqual(int pProjectID, int pScreenNumber, ClassList.PlaceEqual pPlaceEqual);

        public delegate void ScreenMDISelectedLanguageChange(int pProjectID, int pLanguageIndex);

        public delegate void ScreenMDISendToBack(int pProjectID, int pScreenNumber);

        public delegate void ScreenMDISetGlobalOnOff(int pProjectID, bool pLanguageIndex);

        public delegate void ScreenMDISetState(int pProjectIndex, int pState, bool pIncrDecr);

        public delegate void ScreenMDIShowProjectGUI();

        public delegate void ScreenMDIShowHideAnimation(int pProjectID, int piScreenNumber);

        public delegate void ScreenMDIUndoAction(int pProjectID, int pScreenNumber);

        public delegate void ScreenMDIUseAsDefault(int pProjectID, int pScreenNumber);

        public delegate void ShowAlphanumericGrid(int pProjectID, bool pblAlphanumericGrid);

        public delegate void ShowTouchGrid(int pProjectID, bool pblTouchGrid);

        public delegate void SnapToGrid(int pProjectID, bool pblSnapToGrid);

        /// <summary>
        /// Returns a value, so if several handlers are combined into one multicast delegate,
        /// invoking it yields only the last handler's list.
        /// </summary>
        public delegate System.Collections.Generic.List<ClassList.CommonConstants.PropertyGridNodeInfo> ScreenMDINodeInfo(int pProjectID);

        public delegate System.Collections.Generic.List<ClassList.CommonConstants.Prizm3TagStructure> AllTagInformation(int piProjectId, int piNodeId);

        public delegate System.Collections.Generic.List<ClassList.CommonConstants.PropertyGridRegCoilType> ScreenMDIRegCoilTypeList(int pProjectID);

        /// <summary>
        /// This and ScreenMDIGetRedoActionID have identical signatures but are distinct types: an
        /// instance of one cannot be assigned to a variable of the other, though the same method
        /// can be used to create either.
        /// </summary>
        public delegate ClassList.ActionID ScreenMDIGetActionID(int pProjectID, int pScreenNumber);

        public delegate ClassList.ActionID ScreenMDIGetRedoActionID(int pProjectID, int pScreenNumber);

        /// <summary>
        /// The ArrayList is non-generic, so element types are not checked at compile time and a
        /// handler must cast each item.
        /// </summary>
        public delegate void ScreenMDIOpenScreenList(System.Collections.ArrayList parrOpenScreenList);

        /// <summary>
        /// An array is a reference type, so a handler that writes into pOpenScreenNumber changes
        /// the caller's array contents, though without ref it cannot replace the array itself.
        /// </summary>
        public delegate void ScreenMDIOpenScreenNumberList(int pProjectID, int[] pOpenScreenNumber);

        public delegate void ScreenMDIRedoAction(int pProjectID, int pScreenNumber);

        public delegate void ScreenMDIRestoreDefault(int pProjectID, int pScreenNumber);

        public delegate System.Collections.Generic.List<int> ScreenMDIGetLoggerTagIDList(int pProjectID);

        /// <summary>
        /// Every collection parameter is ref: the caller must assign each variable before the call,
        /// and the handler may fill the lists passed in or assign new instances that the caller
        /// then sees. Six of them are ArrayLists of one type, so passing them out of order compiles
        /// silently.
        /// </summary>
        public delegate void ScreenMDIGetScreenKeysInfo(
            int pProjectID,
            int pScreenNumber,
            ref System.Collections.Generic.List<string> pScreenNamesList,
            ref System.Collections.Generic.List<int> pScreenNumbersList,
            ref System.Collections.Generic.List<ClassList.GlobalKeys> pGlobalKeysList,
            ref System.Collections.ArrayList pRegisterTagInformationList,
            ref System.Collections.ArrayList pBitTagInformationList,
            ref System.Collections.ArrayList pInternalTwoByteTagInformationList,
            ref System.Collections.ArrayList pRegisterTagIDList,
            ref System.Collections.ArrayList pBitTagIDList,
            ref System.Collections.ArrayList pInternalTwoByteTagIDList);

        /// <summary>
        /// The write-back side takes only the global keys list, by value, so a handler can change
        /// its contents but cannot replace the caller's reference.
        /// </summary>
        public delegate void ScreenMDISetScreenKeysInfo(
            int pProjectID,
            int pScreenNumber,
            System.Collections.Generic.List<ClassList.GlobalKeys> pGlobalKeysList);

        /// <summary>
        /// Extends the key-info pattern with three int lists for before-showing, while-showing and
        /// after-hiding task ids, plus internal bit tag lists and block name and description lists,
        /// all by ref.
        /// </summary>
        public delegate void ScreenMDIGetScreenTasksListInfo(
            int pProjectID,
            int pScreenNumber,
            ref System.Collections.Generic.List<string> pScreenNamesList,
            ref System.Collections.Generic.List<int> pScreenNumbersList,
            ref System.Collections.Generic.List<int> pBeforeShowingTaskIDList,
            ref System.Collections.Generic.List<int> pWhileShowingTaskIDList,
            ref System.Collections.Generic.List<int> pAfterHidingTaskIDList,
            ref System.Collections.ArrayList pRegisterTagInformationList,
            ref System.Collections.ArrayList pBitTagInformationList,
            ref System.Collections.ArrayList pInternalBitTagInformationList,
            ref System.Collections.ArrayList pInternalTwoByteTagInformationList,
            ref System.Collections.ArrayList pRegisterTagIDList,
            ref System.Collections.ArrayList pBitTagIDList,
            ref System.Collections.ArrayList pInternalBitTagIDList,
            ref System.Collections.ArrayList pInternalTwoByteTagIDList,
            ref System.Collections.ArrayList pBlockNameList,
            ref System.Collections.ArrayList pBlockDescList);

        /// <summary>
        /// Write-back counterpart of the screen task query: the three task-id lists go by value, in
        /// the same before, while, after order.
        /// </summary>
        public delegate void ScreenMDISetScreenTasksListInfo(
            int pProjectID,
            int pScreenNumber,
            System.Collections.Generic.List<int> pBeforeShowingTaskIDList,
            System.Collections.Generic.List<int> pWhileShowingTaskIDList,
            System.Collections.Generic.List<int> pAfterHidingTaskIDList);

        /// <summary>
        /// Adds pShapeIndex after the screen number, so the query targets one shape on a screen;
        /// the press, pressed and released lists take the place of the screen-level before, while,
        /// after triple, and two trailing ref lists carry pop-up screen names and numbers.
        /// </summary>
        public delegate void ScreenMDIGetTouchScreenTasksListInfo(
            int pProjectID,
            int pScreenNumber,
            int pShapeIndex,
            ref System.Collections.Generic.List<string> pScreenNamesList,
            ref System.Collections.Generic.List<int> pScreenNumbersList,
            ref System.Collections.Generic.List<int> pPressTaskIDList,
            ref System.Collections.Generic.List<int> pPressedTaskIDList,
            ref System.Collections.Generic.List<int> pReleasedTaskIDList,
            ref System.Collections.ArrayList pRegisterTagInformationList,
            ref System.Collections.ArrayList pBitTagInformationList,
            ref System.Collections.ArrayList pInternalTwoByteTagInformationList,
            ref System.Collections.ArrayList pRegisterTagIDList,
            ref System.Collections.ArrayList pBitTagIDList,
            ref System.Collections.ArrayList pInternalTwoByteTagIDList,
            ref System.Collections.ArrayList pBlockNameList,
            ref System.Collections.ArrayList pBlockDescList,
 	        ref System.Collections.Generic.List<string> pPopUpScreenNamesList,
 	        ref System.Collections.Generic.List<int> pPopUpScreenNumbersList);

        /// <summary>
        /// Matches the touch variant except that the press, pressed and released lists are absent;
        /// a call adapted from that variant must drop exactly those three arguments, since the ref
        /// ArrayLists that follow share one type and a shifted argument would still compile.
        /// </summary>
        public delegate void ScreenMDIGetWordButtonTouchScreenTasksListInfo(
            int pProjectID,
            int pScreenNumber,
            int pShapeIndex,
            ref System.Collections.Generic.List<string> pScreenNamesList,
            ref System.Collections.Generic.List<int> pScreenNumbersList,
            ref System.Collections.ArrayList pRegisterTagInformationList,
            ref System.Collections.ArrayList pBitTagInformationList,
            ref System.Collections.ArrayList pInternalTwoByteTagInformationList,
            ref System.Collections.ArrayList pRegisterTagIDList,
            ref System.Collections.ArrayList pBitTagIDList,
            ref System.Collections.ArrayList pInternalTwoByteTagIDList,
            ref System.Collections.ArrayList pBlockNameList,
            ref System.Collections.ArrayList pBlockDescList,
 	        ref System.Collections.Generic.List<string> pPopUpScreenNamesList,
 	        ref System.Collections.Generic.List<int> pPopUpScreenNumbersList);
        
        /// <summary>
        /// Write-back counterpart of the touch query, keyed by project, screen and shape index,
        /// with the three task-id lists by value.
        /// </summary>
        public delegate void ScreenMDISetTouchScreenTasksListInfo(
            int pProjectID,
            int pScreenNumber,
            int pShapeIndex,
            System.Collections.Generic.List<int> pPressTaskIDList,
            System.Collections.Generic.List<int> pPressedTaskIDList,
            System.Collections.Generic.List<int> pReleasedTaskIDList);

        /// <summary>
        /// Returns an untyped ArrayList; this and ScreenMDIGetSelectedObjectList share a signature
        /// but remain separate delegate types.
        /// </summary>
        public delegate System.Collections.ArrayList ScreenMDIGetObjectList(int pProjectID, int piScreenNumber);

        public delegate System.Collections.ArrayList ScreenMDIGetSelectedObjectList(int pProjectID, int piScreenNumber);

        public delegate System.Collections.ArrayList ScreenMDITagInformation(int pProjectID, bool pblBitTagInformation, bool pblRegCoilBitTagInfo);

        public delegate void ScreenMDIRenameScreen(int pProjectID, string oOldScreenName, string nNewScreenName);

        /// <summary>
        /// Returns a DeleteScreenMessage result and also receives a StringBuilder by ref, so a
        /// handler can append to the caller's builder or replace it with a new instance.
        /// </summary>
        public delegate ClassList.DeleteScreenMessage ScreenMDIDeleteScreen(
            int pProjectID,
            int pScreenNumber,
            ref System.Text.StringBuilder pListOfAssociatedScreens);

        /// <summary>
        /// Returns bool; as with any value-returning delegate, a multicast invocation reports only
        /// the last handler's answer.
        /// </summary>
        public delegate bool ScreenMDIIsScreenUsedInPowerOnTask(int pProjectID, int pScreenNumber);

        public delegate bool ScreenMDIIsScreenUsedInAnyTask(int pProjectID, int pScreenNumber);

        /// <summary>
        /// Combines a bool result with the same ref StringBuilder used by the delete delegate,
        /// letting one call both answer and list the screens involved.
        /// </summary>
        public delegate bool ScreenMDIIsAssociatedWithAnyScreen(int pProjectID, int pScreenNumber, ref System.Text.StringBuilder pListOfAssociatedScreens);

        public delegate void ScreenMDIAlign(int pProjectID, int pScreenNumber, ClassList.AlignTo palignTo);

        public delegate void ScreenMDIBreakGroup(int pProjectID, int pScreenNumber);

        /// <summary>
        /// Takes the project id last, the reverse of most delegates here, so argument order must be
        /// checked when wiring a handler.
        /// </summary>
        public delegate ClassList.AddDefaultTagError AddTagData(ClassList.CommonConstants.PropertyGridAddTagData objAddTagData, int pProjectId);

        public delegate System.Collections.ArrayList ScreenMDIUndefinedTagList(int pProjectID);

        /// <summary>
        /// Takes a tag name and an address as two strings in that order; since both are string,
        /// swapping them compiles.
        /// </summary>
        public delegate ClassList.CommonConstants.Prizm3TagStructure AddUndefinedTagAddress(int pProjectID, string pstrTagName, string pstrTagAddress);

        public delegate void ScreenMDIPropertyChange(int pProjectId);

        public delegate void ScreenMDISetFillPatternColor(int pProjectID, System.Drawing.Color pColor, int pScreenNumber);

        public delegate void ScreenMDIAddNewScreenEvent(int pProjectID, ClassList.CommonConstants.ScreenInfo pScreenInfo);

        /// <summary>
        /// Same as the add-screen delegate plus pIndex, an extra int the handler receives with the
        /// ScreenInfo.
        /// </summary>
        public delegate void ScreenMDIUpdateScreenEvent(int pProjectID, ClassList.CommonConstants.ScreenInfo pScreenInfo, int pIndex);

        /// <summary>
        /// Two bools follow each other, the add-or-clear choice and then the clear-all flag;
        /// swapping them compiles without warning.
        /// </summary>
        public delegate void ScreenMDIAddClearBookmark(
            int pProjectID,
            int pScreenNumber,
            bool blAddOrClearBookmark,
            bool blClearAllBookmarkFlag);

        /// <summary>
        /// The screen name comes before the screen number here, and pIndex follows them as a
        /// separate int.
        /// </summary>
        public delegate void ScreenMDIDuplicateScreen(
            int pProjectID,
            string pScreenName,
            int pScreenNumber,
            int pIndex);

        /// <summary>
        /// The screen number again comes last, after the LineWidth value, matching the colour
        /// delegates rather than the alignment ones.
        /// </summary>
        public delegate void ScreenMDISetLineWidth(int pProjectID, ClassList.LineWidth pLineWidth, int pScreenNumber);
    }
}
