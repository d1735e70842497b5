namespace ClassList
{
    /// <summary>
    /// Links the tag selection dialog with the add-tag dialog and with the pages that hold tag
    /// lists. IsCalledFromTagSelGUI tells the add-tag dialog it was opened from the tag selection
    /// dialog; the add-tag dialog sets TagSelectionIsTagAdded when it added a tag. After a tag was
    /// added, the page that opened the selection calls its UpdateTagInfo.. method, which runs
    /// the handlers the host registered on the matching ..Handler event to rebuild that page's tag
    /// lists.
    /// </summary>
    public static class TagSelectionDelegateClass
    {
        public delegate void UpdateTagInformation();

        public static bool IsCalledFromTagSelGUI;
        public static bool TagSelectionIsTagAdded;

        public static event UpdateTagInformation UpdateTagInfoObjectsHandler;
        public static event UpdateTagInformation UpdateTagInfoAlarmHandler;
        public static event UpdateTagInformation UpdateTagInfoDataloggerHandler;
        public static event UpdateTagInformation UpdateTagInfoKeysHandler;
        public static event UpdateTagInformation UpdateTagInfoScreenkeysHandler;
        public static event UpdateTagInformation UpdateTagInfoTasksHandler;
        public static event UpdateTagInformation UpdateTagInfoScreenTasksHandler;
        public static event UpdateTagInformation UpdateTagInfoScreenUCTasksHandler;
        public static event UpdateTagInformation UpdateTagInfoTouchScreenTasksHandler;

        /// <summary>Tag lists of the screen objects' property pages.</summary>
        public static void UpdateTagInfoObjects()
        {
            if (UpdateTagInfoObjectsHandler != null)
                UpdateTagInfoObjectsHandler();
        }

        /// <summary>Tag lists of the alarm page.</summary>
        public static void UpdateTagInfoAlarm()
        {
            if (UpdateTagInfoAlarmHandler != null)
                UpdateTagInfoAlarmHandler();
        }

        /// <summary>Tag lists of the data logger pages.</summary>
        public static void UpdateTagInfoDatalogger()
        {
            if (UpdateTagInfoDataloggerHandler != null)
                UpdateTagInfoDataloggerHandler();
        }

        /// <summary>Tag lists of the global keys' tasks.</summary>
        public static void UpdateTagInfoKeys()
        {
            if (UpdateTagInfoKeysHandler != null)
                UpdateTagInfoKeysHandler();
        }

        /// <summary>Tag lists of the screen keys' tasks.</summary>
        public static void UpdateTagInfoScreenkeys()
        {
            if (UpdateTagInfoScreenkeysHandler != null)
                UpdateTagInfoScreenkeysHandler();
        }

        /// <summary>Tag lists of the power-on and global tasks.</summary>
        public static void UpdateTagInfoTasks()
        {
            if (UpdateTagInfoTasksHandler != null)
                UpdateTagInfoTasksHandler();
        }

        /// <summary>Tag lists of the screen tasks window.</summary>
        public static void UpdateTagInfoScreenTasks()
        {
            if (UpdateTagInfoScreenTasksHandler != null)
                UpdateTagInfoScreenTasksHandler();
        }

        /// <summary>Tag lists of the screen tasks control.</summary>
        public static void UpdateTagInfoScreenUCTasks()
        {
            if (UpdateTagInfoScreenUCTasksHandler != null)
                UpdateTagInfoScreenUCTasksHandler();
        }

        /// <summary>Tag lists of the touch screen tasks.</summary>
        public static void UpdateTagInfoTouchScreenTasks()
        {
            if (UpdateTagInfoTouchScreenTasksHandler != null)
                UpdateTagInfoTouchScreenTasksHandler();
        }
    }
}
