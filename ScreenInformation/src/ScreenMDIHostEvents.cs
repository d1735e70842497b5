/*
 * Declares the events through which ScreenMDI hands mouse, key, drag, drawing and bookmark input,
 * edit commands such as compile, undo, redo and grouping, and requests for tags, screen tasks,
 * grid settings and screen data to its subscriber.
 */
namespace ScreenInformation
{
    public partial class ScreenMDI
    {
        /// <summary>
        /// Requests that ScreenMDI passes on to the main window, which owns the screens' drawing
        /// data and the project database. Each stays null until the main window subscribes.
        /// </summary>
        public event ScreenMDIMouseMoveEvent drp__ScrMouseMove;
        public event ScreenMDIMouseDownEvent drp__ScrMouseDown;
        public event ScreenMDIMouseUpEvent drp__ScrMouseUp;
        public event ScreenMDIKeyUp drp__ScrKeyUp;
        public event ScreenMDIKeyDown drp__ScrKeyDown;
        public event ScreenMDIDoubleClick drp__ScrDoubleClick;
        public event ScreenMDIDragDrop drp__ScrDragDrop;
        public event ScreenMDIDragEnter drp__ScrDragEnter;
        public event ScreenMDIDrawShape drp__ScrDrawObjects;
        public event ScreenMDIAddClearBookmark drp__ScrAddOrClearBookmarker;
        /// <summary>
        /// Unlike the input events above, the fields from here on use other prefixes, but each is
        /// still an event on the same partial class.
        /// </summary>
        public event ScreenMDIGetActionID _screenMDIGetActionID;

        public event ScreenMDICompile _OnCompileClick;
        public event ScreenMDIUndoAction _OnUndoClick;
        public event ScreenMDIRedoAction _OnRedoClick;
        public event ScreenMDIMakeGroup _OnGroupMenuClick;
        public event ScreenMDIBreakGroup _OnUnGroupMenuClick;
        /// <summary>
        /// _ShapesKeyDown has the same delegate type as drp__ScrKeyDown, so one handler signature
        /// fits both.
        /// </summary>
        public event ScreenMDIKeyDown _ShapesKeyDown;
        public event ScreenMDIGetSelectedObjectList _screenMDIGetSelectedObjList;

        public event ScreenMDIOpenScreenNumberList _screenMDICloseScreens;
        public event ScreenMDISelectErrorObject _screenMDIShowErrorSource;
        /// <summary>
        /// _screenMDIGetScreenTaskList and GetScreenDataFromDB share the delegate type
        /// ScreenMDIGetScreenTasksListInfo.
        /// </summary>
        public event ScreenMDIGetScreenTasksListInfo _screenMDIGetScreenTaskList;
        public event AddTagData _screenMDIAddDefaultTag;
        public event AllTagInformation _screenMDIGetQuickTagData;
        public event ScreenMDIConfigureGrid _screenMDISetGridConfiguration;
        public event ScreenMDIUpdateScreenEvent ModifyScreenData;
        public event ScreenMDISetScreenTasksListInfo ModifyScreenTasksData;
        public event ScreenMDIGetScreenTasksListInfo GetScreenDataFromDB;
    }
}
