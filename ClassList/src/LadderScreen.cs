using System;
using System.Collections;
using System.Drawing;

namespace ClassList
{
    /// <summary>
    /// A ladder screen (ScreenType.Ladder): a screen whose objects sit on rungs. Besides the
    /// screen's own undo and redo of objects it keeps the rung layout, and a change of the rungs
    /// is recorded as two entries: the object layout (ActionID.LadderObjectLayout) with the rung
    /// layout (ActionID.RungLayout) above it.
    /// </summary>
    [Serializable]
    public class LadderScreen : Screen
    {
        /// <summary>Set when the ladder changed and must be compiled again.</summary>
        public bool bCompileLadder;

        /// <summary>The rungs of this screen.</summary>
        public RungManager objRungManager = new RungManager();

        public LadderScreen()
        {
        }

        /// <summary>
        /// Before an undo of a rung change: records the present object layout and rung layout on
        /// the redo stack, the rung layout on top, as the undo stack holds them.
        /// </summary>
        public void RedoPushRungLayoutChangeAction()
        {
            _screenRedoActionStack.PushAction(ActionID.LadderObjectLayout, new ArrayList(_screenShapes));
            _screenRedoActionStack.PushAction(ActionID.RungLayout, new ArrayList(objRungManager.ListRungInfo));
        }

        /// <summary>
        /// Redo of a rung change: records the present object and rung layout on the undo stack,
        /// then takes the rungs of pActionData (RungInfo entries) and lays them out again.
        /// </summary>
        public void RedoPopupRungLayoutChangeAction(ArrayList pActionData)
        {
            _screenUndoActionStack.PushAction(ActionID.LadderObjectLayout, new ArrayList(_screenShapes));
            _screenUndoActionStack.PushAction(ActionID.RungLayout, new ArrayList(objRungManager.ListRungInfo));
            objRungManager.TotalRungs = pActionData.Count;
            objRungManager.ListRungInfo = new ArrayList();
            for (int lCount = 0; lCount < pActionData.Count; lCount++)
                objRungManager.ListRungInfo.Add((RungInfo)pActionData[lCount]);
            objRungManager.RefreshDrawingRect();
            bCompileLadder = true;
        }

        /// <summary>
        /// Redo of the objects that go with a rung change: the stored shape list replaces the
        /// screen's shapes.
        /// </summary>
        public void RedoPopupObjectLayoutChangeAction(ArrayList pActionData)
        {
            _screenShapes.Clear();
            for (int lCount = 0; lCount < pActionData.Count; lCount++)
                _screenShapes.Add(pActionData[lCount]);
            bCompileLadder = true;
        }

        /// <summary>Scales a rectangle of the ladder drawing to the current zoom level.</summary>
        public void GetActualRectForZoomLevel(ref System.Drawing.Rectangle pRect)
        {
            float zoom = CommonConstants.ZoomFactor;
            pRect = new System.Drawing.Rectangle((int)(pRect.X * zoom), (int)(pRect.Y * zoom), (int)(pRect.Width * zoom), (int)(pRect.Height * zoom));
        }
    }

    /// <summary>The rungs of a ladder screen, laid out one below the other.</summary>
    [Serializable]
    public class RungManager
    {
        public int TotalRungs;
        public ArrayList ListRungInfo = new ArrayList();

        /// <summary>
        /// Lays the rungs out again from the top of the ladder: each rung takes its rows and
        /// columns of cells of the rung grid (CommonConstants.objRungManager).
        /// </summary>
        public void RefreshDrawingRect()
        {
            CommonConstants.RungLayout grid = CommonConstants.objRungManager;
            int y = grid.TopMargin;
            for (int i = 0; i < ListRungInfo.Count; i++)
            {
                RungInfo rung = (RungInfo)ListRungInfo[i];
                rung.RungNumber = i;
                rung.DrawingRect = new System.Drawing.Rectangle(grid.LeftMargin, y, rung.Columns * grid.CellWidth, rung.Rows * grid.CellHeight);
                y += rung.DrawingRect.Height;
            }
            TotalRungs = ListRungInfo.Count;
        }
    }

    /// <summary>One rung of a ladder screen: its place and its size in cells.</summary>
    [Serializable]
    public class RungInfo
    {
        public int RungNumber;
        public int Rows = 1;
        public int Columns = 1;
        public System.Drawing.Rectangle DrawingRect;
    }
}
