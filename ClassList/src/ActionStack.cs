using System;
using System.Collections;

namespace ClassList
{
    /// <summary>One undo/redo entry: what was done and the data needed to take it back.</summary>
    [Serializable]
    public class Action
    {
        public ActionID UndoActionID { get; set; }
        public ArrayList ActionData { get; set; }

        public Action()
        {
            UndoActionID = ActionID.NULL;
            ActionData = new ArrayList();
        }

        public Action(ActionID pActionID, ArrayList pActionData)
        {
            UndoActionID = pActionID;
            ActionData = pActionData ?? new ArrayList();
        }
    }

    /// <summary>
    /// Last-in first-out stack of actions; a screen keeps one for undo and one for redo.
    /// </summary>
    [Serializable]
    public class ActionStack
    {
        private readonly Stack _actionStack = new Stack();

        public int UndoActionCount { get { return _actionStack.Count; } }

        public void PushAction(ActionID pActionID, ArrayList pActionData)
        {
            _actionStack.Push(new Action(pActionID, pActionData));
        }

        public void PushAction(ActionID pActionID)
        {
            _actionStack.Push(new Action(pActionID, new ArrayList()));
        }

        /// <summary>Takes the last action off the stack; an empty stack gives an empty action.</summary>
        public Action PopupAction()
        {
            if (_actionStack.Count == 0)
                return new Action();
            return (Action)_actionStack.Pop();
        }

        /// <summary>The last action pushed, or null for an empty stack.</summary>
        public Action LastAction { get { return _actionStack.Count == 0 ? null : (Action)_actionStack.Peek(); } }

        public ActionID GetLastActionID()
        {
            if (_actionStack.Count == 0)
                return ActionID.NULL;
            return ((Action)_actionStack.Peek()).UndoActionID;
        }

        public void Clear()
        {
            _actionStack.Clear();
        }
    }
}
