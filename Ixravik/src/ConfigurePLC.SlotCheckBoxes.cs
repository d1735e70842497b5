/*
 * Reports whether any download-config-settings checkbox flag in objExpSlotStatus is set. Base-only
 * products consult just the base flag. Other products have the base and each numbered slot scanned
 * in module order, up to the module count in _objHeaderInfo. The first set flag ends the search.
 */
#region USING DIRECTIVES



using System.Windows.Forms;

using ClassList;




#endregion

namespace Ixravik
{
    public partial class ConfigurePLC : Form
    {
        #region _Methods_

        /// <summary>
        /// Returns true when at least one examined position has its flag equal to exactly 1; any
        /// other value, including another nonzero value, counts as unchecked. It reads
        /// objExpSlotStatus and _objHeaderInfo, so both must be assigned before calling.
        /// </summary>
        private bool CheckChkBoxStausPerSlot()
        {
            bool bRetVal = false;
            bool CheckFlag = false;



            // Base-only products skip the module loop entirely, so slot flags are ignored here
            // even when they are set.
            if (CommonConstants.IsProductSupports_BaseOnly(CommonConstants.ProductDataInfo.iProductID))
            {
                if (objExpSlotStatus.uiChkBoxBase_DownloadConfigSettings == 1)
                    CheckFlag = true;
            }
            else
            {
                // Module 0 maps to the base and modules 1 to 16 map to the numbered slots.
                // Example: intNoModules = 3 checks Base, Slot1 and Slot2, so a set Slot3 flag is
                // never seen and the result is false. A count of zero or less skips the loop and
                // yields false.
                for (int module = 0; module < _objHeaderInfo.intNoModules; module++)
                {
                    switch (module)
                    {
                        case 0: if (objExpSlotStatus.uiChkBoxBase_DownloadConfigSettings == 1)
                                CheckFlag = true; break;

                        case 1: if (objExpSlotStatus.uiChkBoxSlot1_DownloadConfigSettings == 1)
                                CheckFlag = true; break;

                        case 2: if (objExpSlotStatus.uiChkBoxSlot2_DownloadConfigSettings == 1)
                                CheckFlag = true; break;

                        case 3: if (objExpSlotStatus.uiChkBoxSlot3_DownloadConfigSettings == 1)
                                CheckFlag = true; break;

                        case 4: if (objExpSlotStatus.uiChkBoxSlot4_DownloadConfigSettings == 1)
                                CheckFlag = true; break;

                        case 5: if (objExpSlotStatus.uiChkBoxSlot5_DownloadConfigSettings == 1)
                                CheckFlag = true; break;

                        case 6: if (objExpSlotStatus.uiChkBoxSlot6_DownloadConfigSettings == 1)
                                CheckFlag = true; break;

                        case 7: if (objExpSlotStatus.uiChkBoxSlot7_DownloadConfigSettings == 1)
                                CheckFlag = true; break;

                        case 8: if (objExpSlotStatus.uiChkBoxSlot8_DownloadConfigSettings == 1)
                                CheckFlag = true; break;

                        case 9: if (objExpSlotStatus.uiChkBoxSlot9_DownloadConfigSettings == 1)
                                CheckFlag = true; break;

                        case 10: if (objExpSlotStatus.uiChkBoxSlot10_DownloadConfigSettings == 1)
                                CheckFlag = true; break;

                        case 11: if (objExpSlotStatus.uiChkBoxSlot11_DownloadConfigSettings == 1)
                                CheckFlag = true; break;

                        case 12: if (objExpSlotStatus.uiChkBoxSlot12_DownloadConfigSettings == 1)
                                CheckFlag = true; break;

                        case 13: if (objExpSlotStatus.uiChkBoxSlot13_DownloadConfigSettings == 1)
                                CheckFlag = true; break;

                        case 14: if (objExpSlotStatus.uiChkBoxSlot14_DownloadConfigSettings == 1)
                                CheckFlag = true; break;

                        case 15: if (objExpSlotStatus.uiChkBoxSlot15_DownloadConfigSettings == 1)
                                CheckFlag = true; break;

                        case 16: if (objExpSlotStatus.uiChkBoxSlot16_DownloadConfigSettings == 1)
                                CheckFlag = true; break;

                        // Module indexes of 17 or more have no checkbox field and count as
                        // unchecked.
                        default:
                            CheckFlag = false;
                            break;
                    }
                    // Returns at the first set flag, so later modules are not examined.
                    if (CheckFlag)
                        return bRetVal = true;
                }
            }

            // CheckFlag can only be true here through the base-only branch, because the loop
            // returns as soon as a flag is set.
            if (CheckFlag)
                return bRetVal = true;
            else
                return bRetVal;
        }
        #endregion
    }
}
