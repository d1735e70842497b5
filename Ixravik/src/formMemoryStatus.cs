/*
 * Shows a dialog of application memory figures: item counts and byte sizes per category, overall
 * memory, ladder memory and, when IEC ladder support is on, total and retain variable memory. The
 * caller passes the four variable-memory sizes to the constructor and must set MemoryStatus before
 * the form is shown, because the Load handler reads it once to fill every label. Product checks in
 * CommonConstants decide which figures are forced to zero and whether the IEC groups are hidden.
 * Two string helpers cut float text to two or three decimals, and the Close and Help buttons end
 * the dialog or open the help file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Ixravik.Properties;
using ClassList;

namespace Ixravik
{
    public partial class formMemoryStatus : System.Windows.Forms.Form
    {
        /// <summary>
        /// These four byte counts are stored by the constructor and read only in the IEC branch of
        /// the Load handler.
        /// </summary>
        private uint m_TotalAvalVarMem = 0;
        private uint m_TotalUsedVarMem = 0;
        private uint m_ReatinAvalVarMem = 0;
        private uint m_RetainUsedVarMem = 0;
        /// <summary>
        /// The Load handler writes a reduced _availableMemory back into this value, so reading
        /// MemoryStatus after the form loads returns the figure less the logger allotment.
        /// </summary>
        private CommonConstants.MemoryStatus _objstMemoryStatus = new CommonConstants.MemoryStatus();

        public formMemoryStatus(uint TotalAvalVarMem, uint TotalUsedVarMem, uint ReatinAvalVarMem, uint RetainUsedVarMem)
        {
            InitializeComponent(); // This call is required by the Windows Forms designer.
            this.m_TotalAvalVarMem = (uint)TotalAvalVarMem;
            this.m_TotalUsedVarMem = (uint)TotalUsedVarMem;
            this.m_ReatinAvalVarMem = (uint)ReatinAvalVarMem;
            this.m_RetainUsedVarMem = (uint)RetainUsedVarMem;
        }

        #region Public Properties

        /// <summary>
        /// Set this before Show or ShowDialog; a value assigned after Load has run is not
        /// displayed.
        /// </summary>
        public CommonConstants.MemoryStatus MemoryStatus
        {
            get
            {
                return _objstMemoryStatus;
            }
            set
            {
                _objstMemoryStatus = value;
            }
        }

        #endregion

        /// <summary>
        /// Fills every label from _objstMemoryStatus in a single pass, deriving KB as bytes / 1024
        /// and percentages against the available figure; the ladder and IEC sections reuse the same
        /// label pattern with different sources.
        /// </summary>
        private void formMemStatus_Load(object sender, EventArgs e)
        {
            string usedPercent;
            string percent;
            string usedKB;

            this.lblMemoryStatus_TotalNodes.Text = _objstMemoryStatus._totalNodes.ToString();
            this.lblMemoryStatus_NodesBytes.Text = _objstMemoryStatus._nodeBytes.ToString();

            // PLC products show zero screens and zero screen bytes whatever the status holds.
            if (CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID))
            {
                this.lblMemoryStatus_TotalScreen.Text = "0";
                this.lblMemoryStatus_Screenbytes.Text = "0";

            }
            else
            {
                this.lblMemoryStatus_TotalScreen.Text = _objstMemoryStatus._totalScreens.ToString();
                this.lblMemoryStatus_Screenbytes.Text = _objstMemoryStatus._screenBytes.ToString();
            }
            this.lblMemoryStatus_AlarmTotal.Text = _objstMemoryStatus._totalAlarms.ToString();
            this.lblMemoryStatus_AlarmBytes.Text = _objstMemoryStatus._alarmBytes.ToString();

            this.lblMemoryStatus_globalTasksBytes.Text = _objstMemoryStatus._globaltaskBytes.ToString();
            this.lblMemoryStatus_globalTasksTotal.Text = _objstMemoryStatus._totalGlobaltasks.ToString();

            this.lblMemoryStatus_PowerOntaskTotal.Text = _objstMemoryStatus._totalPowerOntasks.ToString();
            this.lblMemoryStatus_PowerOntaskBytes.Text = _objstMemoryStatus._powerOntaskBytes.ToString();

            // Logger bytes show "0" on products without data logger support, but the logger count
            // on the next lines is still shown.
            if (CommonConstants.IsProductSupportsDataLogger(CommonConstants.ProductDataInfo.iProductID))
                this.lblMemoryStatus_Loggerbytes.Text = _objstMemoryStatus._loggerBytes.ToString();
            else
            {
                this.lblMemoryStatus_Loggerbytes.Text = "0";
            }
            this.lblMemoryStatus_LoggerTotal.Text = _objstMemoryStatus._totalLogger.ToString();

            this.lblMemoryStatus_keyTotal.Text = _objstMemoryStatus._totalKeys.ToString();
            this.lblMemoryStatus_keybytes.Text = _objstMemoryStatus._keyBytes.ToString();
            this.lblMemoryStatus_MemoryAlloted.Text = _objstMemoryStatus._allotedloggerDataMemory.ToString();

            this.lblMemoryStatus_TagBytes.Text = _objstMemoryStatus._tagNameBytes.ToString();
            this.lblMemoryStatus_TagTotal.Text = _objstMemoryStatus._totalTagName.ToString();

            // For products 2001 to 2003 and PLC products both historical alarm labels read "0";
            // otherwise only the byte label is written here.
            if (CommonConstants.ProductDataInfo.iProductID == 2001 ||
                CommonConstants.ProductDataInfo.iProductID == 2002 ||
                CommonConstants.ProductDataInfo.iProductID == 2003 || CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID))
            {
                this.lblMemoryStatus_TotalHistoricalAlarm.Text = "0";
                this.lblMemoryStatus_TotalHistoricalAlarmBytes.Text = "0";
            }
            else
            {                 
                this.lblMemoryStatus_TotalHistoricalAlarmBytes.Text = _objstMemoryStatus._historicalAlarmBytes.ToString();
            }

            this.lblMemoryStatus_BlocksBytes.Text = _objstMemoryStatus._blockToBeReadBytes.ToString();
            this.lblMemoryStatus_BlocksTotal.Text = _objstMemoryStatus._totalBlockToBeRead.ToString();

            // Other products lose the allotted logger memory, which is held in KB, so it is scaled
            // by 1024: 524288 available with 64 allotted leaves 524288 - 65536 = 458752 bytes.
            if(CommonConstants.IsProductMX257_Based(CommonConstants.ProductDataInfo.iProductID)
                || CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductDataInfo.iProductID))
            {
                _objstMemoryStatus._availableMemory = _objstMemoryStatus._availableMemory;
            }
            else
            {
                _objstMemoryStatus._availableMemory = _objstMemoryStatus._availableMemory - (_objstMemoryStatus._allotedloggerDataMemory * 1024);
            }
            // The KB text is not trimmed, so it shows every digit that float formatting produces.
            this.lblMemoryStatus_AvailableKB.Text = ((float)_objstMemoryStatus._availableMemory / 1024).ToString();
            this.lblMemoryStatus_Availablebytes.Text = Convert.ToDecimal(_objstMemoryStatus._availableMemory).ToString();

            usedKB = ((float)_objstMemoryStatus._usedMemory / 1024).ToString();
            this.lblMemoryStatus_UsedBytes.Text = _objstMemoryStatus._usedMemory.ToString();
            // Used KB is cut to three decimals by GetAdjustedDecimalpt, while the percentage
            // labels below are cut to two by getAdjustedDecimalPt.
            this.lblMemoryStatus_UsedKB.Text = GetAdjustedDecimalpt(usedKB);

            // "Other" is used memory minus the listed category bytes, with logger bytes subtracted
            // only when the product supports the logger; for example used 10000 with categories
            // summing to 8000 shows 2000. Tag name and historical alarm bytes are not in the
            // subtraction.
            if (CommonConstants.IsProductSupportsDataLogger(CommonConstants.ProductDataInfo.iProductID))
                this.lblMemoryStatus_TotalOtherBytes.Text = (Convert.ToDecimal(_objstMemoryStatus._usedMemory) - Convert.ToDecimal(_objstMemoryStatus._nodeBytes + _objstMemoryStatus._screenBytes + _objstMemoryStatus._alarmBytes + _objstMemoryStatus._globaltaskBytes + _objstMemoryStatus._powerOntaskBytes + _objstMemoryStatus._loggerBytes + _objstMemoryStatus._keyBytes + _objstMemoryStatus._blockToBeReadBytes)).ToString();
            else
                this.lblMemoryStatus_TotalOtherBytes.Text = (Convert.ToDecimal(_objstMemoryStatus._usedMemory) - Convert.ToDecimal(_objstMemoryStatus._nodeBytes + _objstMemoryStatus._screenBytes + _objstMemoryStatus._alarmBytes + _objstMemoryStatus._globaltaskBytes + _objstMemoryStatus._powerOntaskBytes  + _objstMemoryStatus._keyBytes + _objstMemoryStatus._blockToBeReadBytes)).ToString();

            // Only a positive difference is shown as free memory; otherwise both free labels read
            // "0".
            if (Convert.ToDecimal(_objstMemoryStatus._availableMemory - _objstMemoryStatus._usedMemory) > 0)
            {
                this.lblMemoryStatus_FreeBytes.Text = Convert.ToDecimal(_objstMemoryStatus._availableMemory - _objstMemoryStatus._usedMemory).ToString();
                this.lblMemoryStatus_FreeKB.Text = (((float)_objstMemoryStatus._availableMemory - (float)_objstMemoryStatus._usedMemory) / 1024).ToString();
            }
            else
            {
                this.lblMemoryStatus_FreeBytes.Text = "0";
                this.lblMemoryStatus_FreeKB.Text = "0";
            }

            // For example 4096 used of 16384 gives "25". With zero available memory the float
            // division yields infinity or NaN, and that text is shown.
            usedPercent = (((float)_objstMemoryStatus._usedMemory / (float)_objstMemoryStatus._availableMemory) * 100).ToString();
            this.lblMemoryStatus_UsedPercent.Text = this.getAdjustedDecimalPt(usedPercent);

            if (Convert.ToDecimal(_objstMemoryStatus._availableMemory - _objstMemoryStatus._usedMemory) > 0)
            {
                percent = ((((float)_objstMemoryStatus._availableMemory - (float)_objstMemoryStatus._usedMemory) / (float)_objstMemoryStatus._availableMemory) * 100).ToString();
                this.lblMemoryStatus_Freepercrnt.Text = this.getAdjustedDecimalPt(percent);
            }
            else
                this.lblMemoryStatus_Freepercrnt.Text = "0";

            //For Ladder

            lbl_avaiKB.Text = Convert.ToDecimal(((float)_objstMemoryStatus._availableLadderMemory / 1024)).ToString();

            // Under IEC ladder the steps column is relabelled "Percentage" further down, so the
            // available entry is a fixed 100; otherwise each step counts as 6 bytes, for example
            // 6000 bytes gives 1000 steps.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                lbl_avaiSteps.Text = "100";                               
            }
            else
            {
                // Convert.ToInt32 on a float rounds to the nearest whole number, with halves going
                // to the even value.
                lbl_avaiSteps.Text = Convert.ToInt32((float)_objstMemoryStatus._availableLadderMemory / 6).ToString();
            }


            lbl_usedKB.Text = getAdjustedDecimalPt(Convert.ToDecimal(((float)_objstMemoryStatus._usedLadderMemory / 1024)).ToString());
            // Under IEC ladder this steps value is replaced by the used percentage a few lines
            // below.
            lbl_usedSteps.Text = Convert.ToInt32((float)_objstMemoryStatus._usedLadderMemory / 6).ToString();
            // IEC mode turns the steps column into the percentage column and hides the separate
            // percentage labels, so percentages are written into the steps labels.
            if (CommonConstants.g_Support_IEC_Ladder)
            {

                label_ldrcolsteps.Text = "Percentage";
                label_ldrcolper.Visible = false;
                lbl_avaiper.Visible = false;
                lbl_usedper.Visible = false;
                lbl_freepre.Visible = false;
                percent = (((float)_objstMemoryStatus._usedLadderMemory / (float)_objstMemoryStatus._availableLadderMemory) * 100).ToString();
                lbl_usedSteps.Text = getAdjustedDecimalPt(percent);
   
            }
            else
            {
                percent = (((float)_objstMemoryStatus._usedLadderMemory / (float)_objstMemoryStatus._availableLadderMemory) * 100).ToString();
                lbl_usedper.Text = getAdjustedDecimalPt(percent);
            }

            // FP3035 products show "0" for used ladder percentage; in IEC mode that label is
            // already hidden.
            if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
            {
                lbl_usedper.Text = "0";
            }
            // Worked case: 12000 available and 3000 used leaves 9000 bytes, shown as 8.78 KB after
            // truncation, 1500 steps and 75 percent; under IEC the 75 replaces the 1500 in the
            // steps label.
            if (Convert.ToDecimal(_objstMemoryStatus._availableLadderMemory - _objstMemoryStatus._usedLadderMemory) > 0)
            {
                lbl_freeKB.Text = getAdjustedDecimalPt(Convert.ToDecimal(((float)_objstMemoryStatus._availableLadderMemory - (float)_objstMemoryStatus._usedLadderMemory) / 1024).ToString());
                lbl_freeSteps.Text = Convert.ToInt32(((float)_objstMemoryStatus._availableLadderMemory - (float)_objstMemoryStatus._usedLadderMemory) / 6).ToString();

                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    lbl_freeSteps.Text = getAdjustedDecimalPt(Convert.ToDecimal(((float)((float)_objstMemoryStatus._availableLadderMemory - (float)_objstMemoryStatus._usedLadderMemory) * 100) / (float)_objstMemoryStatus._availableLadderMemory).ToString());
                }
                else
                {
                    lbl_freepre.Text = getAdjustedDecimalPt(Convert.ToDecimal(((float)((float)_objstMemoryStatus._availableLadderMemory - (float)_objstMemoryStatus._usedLadderMemory) * 100) / (float)_objstMemoryStatus._availableLadderMemory).ToString());
                }
            }
            else
            {
                // When used ladder memory reaches or passes the available amount, all three free
                // labels read "0".
                lbl_freeKB.Text = "0";
                lbl_freeSteps.Text = "0";
                lbl_freepre.Text = "0";
            }

            // Only the IEC branch uses the constructor's four byte counts; KB and percentage
            // values here are shown untrimmed.
            if (CommonConstants.g_Support_IEC_Ladder)
            {

                //For IEC Memory
                uint TotalAllot = 0;
                // TotalAllot ends up holding the free total bytes and TotalUsed the free retain
                // bytes, matching the labels they feed below.
                uint TotalUsed = 0;

                float ALERE_varavl = 0;
                float ALERE_varused = 0;
                float ALERE_varfree = 0;
                float ALERE_varavlper = 100;
                float ALERE_varusedper = 0;
                float ALERE_varfreeper = 0;               
                ALERE_varavl = (float)m_TotalAvalVarMem / 1024;
                ALERE_varused = (float)m_TotalUsedVarMem / 1024;

                // Free KB and free percentage are clamped at zero when used exceeds available.
                if (ALERE_varused <= ALERE_varavl) ALERE_varfree = ALERE_varavl - ALERE_varused; else ALERE_varfree = 0;

                // For example 2048 used of 8192 gives 25 used and 75 free; a zero available count
                // makes this infinity or NaN.
                ALERE_varusedper = (float)((float)m_TotalUsedVarMem * 100) / (float)m_TotalAvalVarMem;
                if (ALERE_varusedper <= ALERE_varavlper) ALERE_varfreeper = ALERE_varavlper - ALERE_varusedper; else ALERE_varfreeper = 0;

                // Each guard keeps the unsigned subtraction from wrapping; when used exceeds
                // available the free value stays 0.
                if (m_TotalUsedVarMem <= m_TotalAvalVarMem) TotalAllot = m_TotalAvalVarMem - m_TotalUsedVarMem;
                if (m_RetainUsedVarMem <= m_ReatinAvalVarMem) TotalUsed = m_ReatinAvalVarMem - m_RetainUsedVarMem;

                lb_Avail_Bytes.Text = m_TotalAvalVarMem.ToString();
                lb_Used_Bytes.Text = m_TotalUsedVarMem.ToString();
                lb_Free_Bytes.Text = TotalAllot.ToString();

                lb_Avail_KB.Text = ALERE_varavl.ToString();
                lb_Used_KB.Text = ALERE_varused.ToString();
                lb_Free_KB.Text = ALERE_varfree.ToString();

                lb_Avail_Perc.Text = ALERE_varavlper.ToString();
                lb_Used_Perc.Text = ALERE_varusedper.ToString();
                lb_Free_Perc.Text = ALERE_varfreeper.ToString();

                //RETAIN
                lb_Avail_Bytes_R.Text = m_ReatinAvalVarMem.ToString();
                lb_Used_Bytes_R.Text = m_RetainUsedVarMem.ToString();
                lb_Free_Bytes_R.Text = TotalUsed.ToString();
            }

            else
            {
                // Without IEC ladder support neither variable-memory group is shown.
                this.groupBox_IEC_total.Visible = false;
                this.groupBox_IEC_Retain.Visible = false;
            }

        }

        /// <summary>
        /// Truncates, without rounding, to two digits after the first "." by measuring the length
        /// less the point: "12.345" has memoryLength 5 and point at 2, 5 - 2 = 3 &gt; 2, so
        /// Remove(5) gives "12.34", while "12.3" is returned unchanged. Text without "." is
        /// returned as given.
        /// </summary>
        private string getAdjustedDecimalPt(string pstrMemory)
        {
            int intPos;
            string strValue = pstrMemory;
            int memoryLength;
            

            if (pstrMemory.Contains("."))
                memoryLength = pstrMemory.Length - 1;
            else
                memoryLength = pstrMemory.Length;

            intPos = pstrMemory.IndexOf(".");

            if (intPos > -1)
            {
                if (((memoryLength) - intPos) > 2)
                    strValue = pstrMemory.Remove(intPos + 3);
            }

            return strValue;
        }

        /// <summary>
        /// Truncates to three digits after the first "." by keeping intPos + 4 characters:
        /// "2.34567" gives "2.345", and "2.345" is left as it is because 5 - 1 is not greater than
        /// 4.
        /// </summary>
        private string GetAdjustedDecimalpt(string pstrUsedMemory)
        {
            int intPos;
            string strValue = pstrUsedMemory;

            intPos = pstrUsedMemory.IndexOf(".");

            if (intPos > -1)
            {
                if (pstrUsedMemory.Length - intPos > 4)
                    strValue = pstrUsedMemory.Remove(intPos + 4);
            }
            return strValue;
        }

        private void btnMemoryStatus_Close_Click(object sender, EventArgs e)
        {
            // The designer also makes this button the form's CancelButton with DialogResult
            // Cancel, so Escape closes the dialog too.
            this.Close();
        }

        private void btnMemoryStatus_Help_Click(object sender, EventArgs e)
        {
            // The help handler ignores both arguments, so passing null for each is enough here.
            formMemoryStatus_HelpRequested(null, null);
        }

        private void formMemoryStatus_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The relative path is resolved against the current working directory; if the file is
            // not found there, nothing happens and no message is shown.
            if (System.IO.File.Exists("Help.chm"))
                Help.ShowHelp(this, "Help.chm", "ApplMemoryStatus.html"); 
        }
    }
}
