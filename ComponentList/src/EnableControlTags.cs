using System.Collections;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    /// <summary>
    /// The enable, done and error tags of the enable control of a task page (TasksControl,
    /// UCPowerOnTasklistCntrl), offered from the unit's own bit tags.
    /// </summary>
    public static class EnableControlTags
    {
        /// <summary>
        /// Rebuilds the three combos and their default tag and name lists from pBitTags. Every bit
        /// tag can be an enable tag; tags whose _ReadWrite is 48 are kept out of the done and error
        /// lists.
        /// </summary>
        public static void Fill(ArrayList pBitTags, ComboBox pEnable, ArrayList pEnableTags, ArrayList pEnableNames,
                                ComboBox pDone, ArrayList pDoneTags, ArrayList pDoneNames, ComboBox pError, ArrayList pErrorTags, ArrayList pErrorNames)
        {
            pEnable.Items.Clear();
            pDone.Items.Clear();
            pError.Items.Clear();
            pEnableTags.Clear();
            pEnableNames.Clear();
            pDoneTags.Clear();
            pDoneNames.Clear();
            pErrorTags.Clear();
            pErrorNames.Clear();
            foreach (CommonConstants.Prizm3TagStructure objTag in pBitTags)
            {
                pEnable.Items.Add(objTag._TagName);
                pEnableTags.Add(objTag);
                pEnableNames.Add(objTag._TagName);
                if (objTag._ReadWrite != 48)
                {
                    pDone.Items.Add(objTag._TagName);
                    pDoneTags.Add(objTag);
                    pDoneNames.Add(objTag._TagName);
                    pError.Items.Add(objTag._TagName);
                    pErrorTags.Add(objTag);
                    pErrorNames.Add(objTag._TagName);
                }
            }
        }
    }
}
