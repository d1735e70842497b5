using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using ScreenInformation.ConfigurationSystem;

namespace ScreenInformation
{
    /// <summary>
    /// Events raised by the MDI form for the components hosted in it.
    /// </summary>
    public partial class ScreenMDI : Form
    {
        /// <summary>
        /// Every event here is null until a component subscribes, so raise it only after a null
        /// check (or with ?.Invoke) or it throws NullReferenceException.
        /// </summary>
        public delegate void ScreenMDIChangeLineColor(Color color);
        public event ScreenMDIChangeLineColor _screenMDIChangeLineColor;

        public delegate void ScreenMDIChangeFillColor(Color color);
        public event ScreenMDIChangeFillColor _screenMDIChangeFillColor;

        public delegate void ScreenMDIChangeTextColor(Color color);
        public event ScreenMDIChangeTextColor _screenMDIChangeTextColor;

        public delegate void ScreenMDIFillPattern(string patternName);
        public event ScreenMDIFillPattern _screenMDIFillPattern;

        public delegate void ScreenMDISetLineWidth(float width);
        public event ScreenMDISetLineWidth _screenMDISetLineWidth;

        public delegate void ScreenMDIClose();
        public event ScreenMDIClose _screenMDIClose;

        public delegate void ScreenMDISetFillPatternColor(Color color);
        public event ScreenMDISetFillPatternColor _screenMDISetFillPatternColor;

        public delegate void ScreenMDIMakeGroup();
        public event ScreenMDIMakeGroup _screenMDIMakeGroup;

        public delegate void ScreenMDIBreakGroup();
        public event ScreenMDIBreakGroup _screenMDIBreakGroup;

        public delegate void ScreenMDIShowProjectGUI(string libName, string projName, string teminalName);
        public event ScreenMDIShowProjectGUI _screenMDIShowProjectGUI;

        public delegate void ScreenMDIRedoAction(int actionID);
        public event ScreenMDIRedoAction _screenMDIRedoAction;

        /// <summary>
        /// A delegate with a return value hands back only the last subscriber's result when several
        /// handlers are attached. Keep a single subscriber if the redo action ID has to be
        /// reliable.
        /// </summary>
        public delegate int ScreenMDIGetRedoActionID();
        public event ScreenMDIGetRedoActionID _screenMDIGetRedoActionID;

        /// <summary>
        /// The list comes back through the ref argument. If no handler assigns it, the caller's
        /// initial value stays, so test it for null after raising. With several handlers, each one
        /// sees what the previous one assigned.
        /// </summary>
        public delegate void ScreenMDIGetObjectList(ref object objectList);
        public event ScreenMDIGetObjectList _screenMDIGetObjectList;

        public delegate void ScreenMDIGetSelectedObjectList(ref object objectList);
        public event ScreenMDIGetSelectedObjectList _screenMDIGetSelectedObjectList;

        public delegate void ScreenMDIDeleteScreen(string libName, string projName, string teminalName, string screenName);
        public event ScreenMDIDeleteScreen _screenMDIDeleteScreen;

        public delegate void ScreenMDIDuplicateScreen(string libName, string projName, string teminalName, string screenName, string newScreenName);
        public event ScreenMDIDuplicateScreen _screenMDIDuplicateScreen;

        /// <summary>
        /// The tag list is returned through screenVariablesTagList. Give it a starting value before
        /// raising, because a ref argument must be definitely assigned.
        /// </summary>
        public delegate void ScreenMDITagInformation(string libName, string projName, string teminalName, string screenName, bool isIecFormat, ref string screenVariablesTagList);
        public event ScreenMDITagInformation _screenMDIGetTagInformation;

        public delegate void ScreenMDIOpenScreenList(List<string> screenList);
        public event ScreenMDIOpenScreenList _screenMDIOpenScreenListEvent;

        public delegate void ScreenMDICompile(string libName, string projName, string teminalName, string screenNumbers, string cmpExceptionList);
        public event ScreenMDICompile _screenMDICompile;

        /// <summary>
        /// The existing screen numbers come back in existScreenNumberList. It is left unchanged
        /// when nobody handles the event.
        /// </summary>
        public delegate void ScreenMDIOpenScreenNumberList(string libName, string projName, string teminalName, ref string existScreenNumberList);
        public event ScreenMDIOpenScreenNumberList _screenMDIOpenScreenNumberList;

        public delegate void ScreenMDIGetScreenTasksListInfo(string libName, string prjName, string terminalName, ref string str);
        public event ScreenMDIGetScreenTasksListInfo _screenMDIGetScreenTasksListInfo;

        public delegate void ScreenMDISetScreenTasksListInfo(string libName, string prjName, string terminalName, string ownTasksInfo, string ownPowerOnTasksInfo, string unassignedTasksInfo);
        public event ScreenMDISetScreenTasksListInfo _screenMDISetScreenTasksListInfo;

        /// <summary>
        /// The answer comes back through the ref bool. Set it to false before raising, since no
        /// handler means no change.
        /// </summary>
        public delegate void ScreenMDIIsScreenUsedInPowerOnTask(string scrNum, ref bool isUsedInPowerOn);
        public event ScreenMDIIsScreenUsedInPowerOnTask _screenMDIIsScreenUsedInPowerOnTask;

        /// <summary>
        /// Same ref bool pattern as above: initialise the flag before raising.
        /// </summary>
        public delegate void ScreenMDIIsScreenUsedInAnyTask(string scrNum, ref bool isUsedInPowerOn);
        public event ScreenMDIIsScreenUsedInAnyTask _screenMDIIsScreenUsedInAnyTask;

        /// <summary>
        /// This returns both an int and names through retNames. As with any returning delegate,
        /// only the last subscriber's int reaches the caller.
        /// </summary>
        public delegate int ScreenMDIIsAssociatedWithAnyScreen(string workspace, string project, string terminal, string screen, string sourceObjectType, ref string retNames);
        public event ScreenMDIIsAssociatedWithAnyScreen _screenMDIIsAssociatedWithAnyScreen;
    }
}
