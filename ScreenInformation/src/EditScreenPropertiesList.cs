/*
 * Static fields shared by the property-grid converters and editors in this namespace. ScreenType
 * and ScreenProperties read the two fixed arrays, AssociatedScreenNameConverter reads the
 * associated screen names, ScrMemoryStatus reads the memory status and screen name, and
 * TaskListEditor copies the screen, task, tag and block lists into its dialog and writes task IDs
 * back. Because every field is static, only one set of values exists at a time, so callers must
 * fill these fields before the grid opens an editor.
 */
using System.Collections.Generic;
using ClassList;
using System.Collections;

namespace ScreenInformation
{
    /// <summary>
    ///  <c> EditScreenPropertiesList </c> 
    /// <para>
    /// This class holds the values of the screen properties being edited. 
    /// </para>
    /// </summary>
    public class EditScreenPropertiesList
    {
        /// <summary>
        /// Fixed dropdown choices for the screen type property, returned by
        /// ScreenType.GetStandardValues.
        /// </summary>
        public static string[] _editScrPropListScrType = { "Base", "Popup", "Ladder", "Template", "Factory", "GSM", "Webscreen" };
        /// <summary>
        /// Fixed dropdown choices for the screen property, returned by
        /// ScreenProperties.GetStandardValues.
        /// </summary>
        public static string[] _editScrPropListScrProp = { "Display Screen", "Print Screen", "Print once and Display Screen" };
        public static List<string> _editScrPropListScreenNames = new List<string>();
        public static List<string> _editScrScreenNamesList = new List<string>();
        public static List<int> _editScrScreenNumbersList = new List<int>();
        /// <summary>
        /// This list and the two below are cleared and refilled by TaskListEditor only when its
        /// dialog closes with OK.
        /// </summary>
        public static List<int> _editScrBeforeShowingTaskIDList = new List<int>();
        public static List<int> _editScrWhileShowingTaskIDList = new List<int>();
        public static List<int> _editScrAfterHidingTaskIDList = new List<int>();
        public static ArrayList _editScrRegisterTagInformationList = new ArrayList();
        public static ArrayList _editScrBitTagInformationList = new ArrayList();
        public static ArrayList _editScrInternalBitTagInformationList = new ArrayList();
        public static ArrayList _editScrInternalTwoByteTagInformationList = new ArrayList();
        public static ArrayList _editScrRegisterTagIDList = new ArrayList();
        public static ArrayList _editScrBitTagIDList = new ArrayList();
        public static ArrayList _editScrInternalBitTagIDList = new ArrayList();
        public static ArrayList _editScrInternalTwoByteTagIDList = new ArrayList();
        public static ArrayList _editScrBlockNameList = new ArrayList();
        public static ArrayList _editScrBlockDescList = new ArrayList();
        /// <summary>
        /// Prefix that ScrMemoryStatus puts before the sum of the seven size fields of
        /// _editScrMemoryStatus.
        /// </summary>
        public static string _editScreenMemoryStatus = "No.of Bytes - ";
        /// <summary>
        /// Suffix after the task count; with 2, 1 and 0 IDs in the three task lists the grid shows
        /// "3 Tasks".
        /// </summary>
        public static string _editScrTasksListValue = " Tasks";
        public static List<string> _editScrAssScreenNameList = new List<string>();
        public static CommonConstants.ScreenMemoryStatus _editScrMemoryStatus = new CommonConstants.ScreenMemoryStatus();
        /// <summary>
        /// Shown in the memory status dialog and in the title of the task list dialog.
        /// </summary>
        public static string _editScrName = "";
        public static List<CommonConstants.AssociatedScreenInfo> _asociatedTemplateScreenInfolist = new List<CommonConstants.AssociatedScreenInfo>();
        public static bool _editScrWaitforPLCData;
        public static bool _editIsScreenNumberIsUsedInAnyTask = false;
    }
}
