using System;
using System.Collections.Generic;

namespace ScreenInformation
{
    /// <summary>
    /// Shared lists of the bit, navigation and recipe button property classes: tag names and
    /// addresses offered in the grid (each name array pairs index by index with its address
    /// array), the touch tasks of the selected button, and what the task dialog must know about
    /// the data loggers of the project.
    /// </summary>
    public class BitButtonList
    {
        public static string[] InterlockTagName = new string[] { "Language" };
        public static string[] InterlockTagAddress = new string[] { "S0000" };

        public static string[] TagName = new string[] { "Carry bit" };
        public static string[] TagAddress = new string[] { "s0000" };

        public static string[] CoilTagName = new string[] { "Carry bit" };
        public static string[] CoilTagAddress = new string[] { "s0000" };

        public static string[] EBTCoilTagName = new string[] { "Carry bit" };
        public static string[] EBTCoilTagAddress = new string[] { "s0000" };

        /// <summary>Task ids run on press, while pressed and on release of the selected button.</summary>
        public static List<int> PressTaskIDList = new List<int>();
        public static List<int> PressedTaskIDList = new List<int>();
        public static List<int> ReleasedTaskIDList = new List<int>();

        /// <summary>Run when the task dialog closes with OK: the designer gives the lists above to the selected button.</summary>
        public static Action TasksConfirmed;

        /// <summary>Numbers of local and external data logger groups and of logger print tags of the project.</summary>
        public static int iLoggerGroupsCount = 0;
        public static int iLoggerGroupsCountExternal = 0;
        public static int iLoggerPrintTagsCount = 0;

        /// <summary>
        /// Answers of the application for a data logger group: whether a logging mode key task is
        /// configured for a local or an external group, and whether the group has printing tags.
        /// The application that hosts the designer sets them with the logger counts above.
        /// </summary>
        public static Predicate<int> LoggingModeKeyTaskCheck;
        public static Predicate<int> ExternalLoggingModeKeyTaskCheck;
        public static Predicate<int> PrintingTagsCheck;

        public static bool IsLoggingModeKeyTask(int piGroupNo)
        {
            return LoggingModeKeyTaskCheck != null && LoggingModeKeyTaskCheck(piGroupNo);
        }

        public static bool IsExternalLoggingModeKeyTask(int piGroupNo)
        {
            return ExternalLoggingModeKeyTaskCheck != null && ExternalLoggingModeKeyTaskCheck(piGroupNo);
        }

        public static bool IsPrintingTagsPresent(int piGroupNo)
        {
            return PrintingTagsCheck != null && PrintingTagsCheck(piGroupNo);
        }
    }
}
