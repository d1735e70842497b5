/*
 * Declares the delegate signatures nested in UCNewAlarm for language lists, keyboard layout, file
 * import and export, alarm add, edit, delete and replace, and fetching tag, node, alarm and
 * alarm-parameter data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    public partial class UCNewAlarm : UserControl
    {
        //=============================================================================
        // Delegate & Class
        //=============================================================================

        public delegate void LanguageList(List<CommonConstants.LanguageInformation> _almMngrLangList);

        public delegate void SetKeyboardLayout(string pLangName);

        public delegate void Import(string filepath);
        public delegate void Export(string filepath);

        /// <summary>
        /// Takes the alarm record, a replacement string and the selected alarm's id.
        /// </summary>
        public delegate void ReplacePreviousAlarmsWithCurrentTag(CommonConstants.AlarmInfo rAlarmInfo, string sReplace, uint SelAlarmId);

        public delegate void DeleteAlarmData(uint SelAlarmNumber);
        /// <summary>
        /// Adding and editing both return an AddAlarmTag instead of void.
        /// </summary>
        public delegate AddAlarmTag AddAlarmData(CommonConstants.AlarmInfo pAlarmInfo);
        /// <summary>
        /// Editing also passes the selected alarm id, a previous bit number and a button-click
        /// code.
        /// </summary>
        public delegate AddAlarmTag EditAlarmData(CommonConstants.AlarmInfo eAlarmInfo, uint SelAlarmId, int prevBitNo, int BtnClick);
        public delegate void ChangeAlarmConfigInformation();

        public delegate TagManager TagManagerInfo();
        public delegate NodeManager NodeManagerInfo();
        /// <summary>
        /// These three take no arguments and only return the requested data.
        /// </summary>
        public delegate List<CommonConstants.AlarmInfo> AlarmDataInfo();

        public delegate List<CommonConstants.AlarmParameters> UCNewAlarm_GetAlarmParameters();
        /// <summary>
        /// Takes four separate string arrays.
        /// </summary>
        public delegate void UCNewAlarm_SetAlarmParameters(string[] parrstrY, string[] parrstrN, string[] parrstrYes, string[] parrstrNo);
        public delegate void UCNewAlarm_SetAlarmParamKeyboardLayout(string pstrLangName);
    }
}
