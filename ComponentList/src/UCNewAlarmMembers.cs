using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using ClassList;

namespace ComponentList
{
    public partial class UCNewAlarm
    {
        public UCNewAlarm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the alarms the host holds once the panel is on screen.
        /// </summary>
        private void UCNewAlarm_Load(object sender, EventArgs e)
        {
            if (alarmDataInfo != null)
                LoadAlarmInformation();
        }

        /// <summary>
        /// The tag combo is filled in the same order as TagList (the discrete kind: as _alarmTagList),
        /// so the selected index gives the tag: its ID is the tag the alarm is assigned to and its
        /// address is shown as first word.
        /// </summary>
        private void cmbTagList_SelectedIndexChanged(object sender, EventArgs e)
        {
            IList tags = _alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.AlarmVirtualTag) ? (IList)_alarmTagList : TagList;
            int index = cmbTagList.SelectedIndex;
            if (index < 0 || index >= tags.Count)
                return;
            CommonConstants.Prizm3TagStructure tag = (CommonConstants.Prizm3TagStructure)tags[index];
            _AlarmTagId = tag._TagTagID;
            lblFirstWord.Text = tag._TagAddress;
        }

        /// <summary>
        /// Word n covers the alarm bits 16n to 16n+15. Choosing a word moves the bit number to
        /// the word's first bit unless it already lies in that word; the bit spinner then moves the
        /// grid. While a grid row is being entered the row sets word and bit itself.
        /// </summary>
        private void cmbAlarmWord_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (RowEnter_Flag != 0 || cmbAlarmWord.SelectedIndex < 0)
                return;
            decimal firstBit = cmbAlarmWord.SelectedIndex * 16;
            if ((nudBitNumber.Value < firstBit || nudBitNumber.Value > firstBit + 15) && firstBit <= nudBitNumber.Maximum)
                nudBitNumber.Value = firstBit;
        }

        /// <summary>
        /// The alarm parameter dialog's answers go on to the host.
        /// </summary>
        private void _alarmobjAlarmParameters__setAlarmParameters(string[] parrstrY, string[] parrstrN, string[] parrstrYes, string[] parrstrNo)
        {
            if (setAlarmParameters != null)
                setAlarmParameters(parrstrY, parrstrN, parrstrYes, parrstrNo);
        }

        /// <summary>
        /// Asks the host to switch the keyboard to the given language while the parameters are
        /// edited, and back to the panel's language afterwards.
        /// </summary>
        private void _alarmobjAlarmParameters__setAlarmParamKeyboardLayout(string pstrLangName)
        {
            if (setAlarmParamKeyboardLayout != null)
                setAlarmParamKeyboardLayout(pstrLangName);
        }

        #region Events

        // Each event keeps its handlers in the field of its name without the underscore, which the panel's code invokes.
        private TagManagerInfo tagManagerInfo;
        public event TagManagerInfo _tagManagerInfo { add { tagManagerInfo += value; } remove { tagManagerInfo -= value; } }

        private NodeManagerInfo nodeManagerInfo;
        public event NodeManagerInfo _nodeManagerInfo { add { nodeManagerInfo += value; } remove { nodeManagerInfo -= value; } }

        private AlarmDataInfo alarmDataInfo;
        public event AlarmDataInfo _alarmDataInfo { add { alarmDataInfo += value; } remove { alarmDataInfo -= value; } }

        private AddAlarmData addAlarmData;
        public event AddAlarmData _addAlarmData { add { addAlarmData += value; } remove { addAlarmData -= value; } }

        private DeleteAlarmData deleteAlarmData;
        public event DeleteAlarmData _deleteAlarmData { add { deleteAlarmData += value; } remove { deleteAlarmData -= value; } }

        private EditAlarmData editAlarmData;
        public event EditAlarmData _editAlarmData { add { editAlarmData += value; } remove { editAlarmData -= value; } }

        private UCNewAlarm_SetAlarmParameters setAlarmParameters;
        public event UCNewAlarm_SetAlarmParameters _setAlarmParameters { add { setAlarmParameters += value; } remove { setAlarmParameters -= value; } }

        private ReplacePreviousAlarmsWithCurrentTag replacePreviousAlarmsWithCurrentTag;
        public event ReplacePreviousAlarmsWithCurrentTag _replacePreviousAlarmsWithCurrentTag { add { replacePreviousAlarmsWithCurrentTag += value; } remove { replacePreviousAlarmsWithCurrentTag -= value; } }

        private ChangeAlarmConfigInformation changeAlarmConfigInformation;
        public event ChangeAlarmConfigInformation _changeAlarmConfigInformation { add { changeAlarmConfigInformation += value; } remove { changeAlarmConfigInformation -= value; } }

        private Export export;
        public event Export _export { add { export += value; } remove { export -= value; } }

        private Import import;
        public event Import _import { add { import += value; } remove { import -= value; } }

        private SetKeyboardLayout setKeyboardLayout;
        public event SetKeyboardLayout _setKeyboardLayout { add { setKeyboardLayout += value; } remove { setKeyboardLayout -= value; } }

        private LanguageList languageList;
        public event LanguageList _languageList { add { languageList += value; } remove { languageList -= value; } }

        private UCNewAlarm_SetAlarmParamKeyboardLayout setAlarmParamKeyboardLayout;
        public event UCNewAlarm_SetAlarmParamKeyboardLayout _setAlarmParamKeyboardLayout { add { setAlarmParamKeyboardLayout += value; } remove { setAlarmParamKeyboardLayout -= value; } }

        private UCNewAlarm_GetAlarmParameters getAlarmParameters;
        public event UCNewAlarm_GetAlarmParameters _getAlarmParameters { add { getAlarmParameters += value; } remove { getAlarmParameters -= value; } }

        #endregion

        #region Fields

        private System.ComponentModel.IContainer components = null;
        private ResourceManager _addAlarmResources = new ResourceManager(typeof(UCNewAlarm));
        private TagSelectionGUI _tagselectionGUI;
        private AlarmParameters _alarmobjAlarmParameters;

        private List<CommonConstants.AlarmInfo> _alarmInfoList = new List<CommonConstants.AlarmInfo>();
        private List<CommonConstants.Prizm3TagStructure> _alarmTagList = new List<CommonConstants.Prizm3TagStructure>();
        private List<CommonConstants.Prizm3TagStructure> _alarmReadOnlyTagList = new List<CommonConstants.Prizm3TagStructure>();
        private CommonConstants.AlarmConfigInfo _alarmProjectConfigProperties;
        private List<CommonConstants.LanguageInformation> _alarmLangList = new List<CommonConstants.LanguageInformation>();

        // Tag picker lists: each tag list is index-aligned with its name list.
        private ArrayList TagList = new ArrayList();
        private ArrayList TagNameList = new ArrayList();
        private ArrayList AckAllAlarmOnTagList = new ArrayList();
        private ArrayList AckAllAlarmOnTagNameList = new ArrayList();
        private ArrayList CoilBitTagList = new ArrayList();
        private ArrayList coilBitTagNameList = new ArrayList();
        private ArrayList _TempTagList = new ArrayList();

        private uint _SelectedAlarmNumber;
        private int _SelectedAlarmTagId;
        private int _AlarmTagId;
        private int _AlarmAutoAckTagId;
        private int _tempAlarmTagId;
        private List<int> _tempAlarmTagList = new List<int>();
        private int _AlarmCondOpr;
        private int _CompareWithFlag;
        private string _strConditionalConstValue = "";
        private byte[] _CompareWithTagDirectAddress = new byte[6];
        private byte[] _CompareWithTagInDirectAddress = new byte[6];
        // One entry per alarm group (16 groups): 1 while the group has an alarm assigned.
        private int[] _GrAssignTag = new int[16];
        private int _iStrWidth;

        private bool Load_AlarmFlag;
        private int LoadAlarm_Flag;
        private int changeProp_Flag;
        private int RowEnter_Flag;
        private int MouseClick_Flag;

        #endregion
    }
}
