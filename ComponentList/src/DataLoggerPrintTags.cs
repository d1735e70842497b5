using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    public partial class DataLogger : UserControl
    {
        /// <summary>
        /// Print tags of a group as the host keeps them (_printTagsInformation); an empty list
        /// when no host answers.
        /// </summary>
        private List<CommonConstants.PrintTagsInformation> LoadPageLinesTagsInformation(int pGroupIndex)
        {
            if (_printTagsInformation != null)
                return _printTagsInformation(pGroupIndex);
            return new List<CommonConstants.PrintTagsInformation>();
        }

        /// <summary>
        /// Hands the print tags of a group edited in the print properties to the host
        /// (_setPrintTagsInformation).
        /// </summary>
        private void UpdatePageLinesTagsInformation(int pGroupIndex, List<CommonConstants.PrintTagsInformation> pPrintTagsInfo)
        {
            if (_setPrintTagsInformation != null)
                _setPrintTagsInformation(pGroupIndex, pPrintTagsInfo);
        }

        /// <summary>
        /// Whether a logged tag is also used by a historical trend (the events that read the
        /// logged data); the host answers, as for the external data logger.
        /// </summary>
        private bool IsLoggedTagsPresentInEventTags(int pTagID)
        {
            return _isTagPresentInHistoricalTrend != null && _isTagPresentInHistoricalTrend(pTagID);
        }
    }
}
