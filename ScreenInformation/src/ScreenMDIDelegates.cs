/*
 * Declares the public events of the MDI form, which by name cover drawing styles, grouping, redo,
 * screen list handling, compiling, tag data and screen task queries. Each is a field-like event:
 * other classes can only add or remove handlers, while only ScreenMDI can raise them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace ScreenInformation
{
    /// <summary>
    /// Events raised by the MDI form for the components hosted in it.
    /// </summary>
    public partial class ScreenMDI : Form
    {
        /// <summary>
        /// Each event field is null until a handler subscribes, so code raising it must check for
        /// null first; subscribers are then called in the order they were added.
        /// </summary>
        public event ScreenMDIChangeLineColor _screenMDIChangeLineColor;

        public event ScreenMDIChangeFillColor _screenMDIChangeFillColor;

        public event ScreenMDIChangeTextColor _screenMDIChangeTextColor;

        public event ScreenMDIFillPattern _screenMDIFillPattern;

        public event ScreenMDISetLineWidth _screenMDISetLineWidth;

        public event ScreenMDIClose _screenMDIClose;

        public event ScreenMDISetFillPatternColor _screenMDISetFillPatternColor;

        public event ScreenMDIMakeGroup _screenMDIMakeGroup;

        public event ScreenMDIBreakGroup _screenMDIBreakGroup;

        public event ScreenMDIShowProjectGUI _screenMDIShowProjectGUI;

        public event ScreenMDIRedoAction _screenMDIRedoAction;

        /// <summary>
        /// If an event's delegate returns a value, invoking it with several subscribers yields only
        /// the last handler's return value.
        /// </summary>
        public event ScreenMDIGetRedoActionID _screenMDIGetRedoActionID;

        public event ScreenMDIGetObjectList _screenMDIGetObjectList;

        public event ScreenMDIGetSelectedObjectList _screenMDIGetSelectedObjectList;

        public event ScreenMDIDeleteScreen _screenMDIDeleteScreen;

        public event ScreenMDIDuplicateScreen _screenMDIDuplicateScreen;

        public event ScreenMDITagInformation _screenMDIGetTagInformation;

        public event ScreenMDIOpenScreenList _screenMDIOpenScreenListEvent;

        public event ScreenMDICompile _screenMDICompile;

        public event ScreenMDIOpenScreenNumberList _screenMDIOpenScreenNumberList;

        public event ScreenMDIGetScreenTasksListInfo _screenMDIGetScreenTasksListInfo;

        public event ScreenMDISetScreenTasksListInfo _screenMDISetScreenTasksListInfo;

        public event ScreenMDIIsScreenUsedInPowerOnTask _screenMDIIsScreenUsedInPowerOnTask;

        public event ScreenMDIIsScreenUsedInAnyTask _screenMDIIsScreenUsedInAnyTask;

        public event ScreenMDIIsAssociatedWithAnyScreen _screenMDIIsAssociatedWithAnyScreen;
    }
}
