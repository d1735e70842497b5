using System;
using System.Windows.Forms;
using System.Collections.Generic;
using ClassList;


namespace ComponentList
{
    public partial class DataLogger
    {
        #region Delegate Declarations

        public delegate List<CommonConstants.PrintTagsInformation> PrintTagsInformation(int GroupIndex);
        public delegate void SetPrintTagsInformation(int GroupIndex, List<CommonConstants.PrintTagsInformation> PrintTagsInfo);
        public delegate void SetDataloggerInformation();
        public delegate bool IsLoggingTaskPresentForGroup(int piGroupNo);
        public delegate bool IsTagPresentInHistoricalTrend(int TagId);
        public delegate bool IsPrintTagsPresent();
        public delegate void DiscardDataLoggerChanges();
        public delegate List<int> AddLoggedTags(int gGroupIndex);
        #endregion
    }
}
