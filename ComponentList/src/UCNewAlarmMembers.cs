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
            if (bu != null)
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
            if (by != null)
                by(parrstrY, parrstrN, parrstrYes, parrstrNo);
        }

        /// <summary>
        /// Asks the host to switch the keyboard to the given language while the parameters are
        /// edited, and back to the panel's language afterwards.
        /// </summary>
        private void _alarmobjAlarmParameters__setAlarmParamKeyboardLayout(string pstrLangName)
        {
            if (cf != null)
                cf(pstrLangName);
        }

        #region Events

        // Each event keeps its handlers in the short-named field the panel's code invokes.
        private TagManagerInfo bs;
        public event TagManagerInfo _tagManagerInfo { add { bs += value; } remove { bs -= value; } }

        private NodeManagerInfo bt;
        public event NodeManagerInfo _nodeManagerInfo { add { bt += value; } remove { bt -= value; } }

        private AlarmDataInfo bu;
        public event AlarmDataInfo _alarmDataInfo { add { bu += value; } remove { bu -= value; } }

        private AddAlarmData bv;
        public event AddAlarmData _addAlarmData { add { bv += value; } remove { bv -= value; } }

        private DeleteAlarmData bw;
        public event DeleteAlarmData _deleteAlarmData { add { bw += value; } remove { bw -= value; } }

        private EditAlarmData bx;
        public event EditAlarmData _editAlarmData { add { bx += value; } remove { bx -= value; } }

        private UCNewAlarm_SetAlarmParameters by;
        public event UCNewAlarm_SetAlarmParameters _setAlarmParameters { add { by += value; } remove { by -= value; } }

        private ReplacePreviousAlarmsWithCurrentTag bz;
        public event ReplacePreviousAlarmsWithCurrentTag _replacePreviousAlarmsWithCurrentTag { add { bz += value; } remove { bz -= value; } }

        private ChangeAlarmConfigInformation ca;
        public event ChangeAlarmConfigInformation _changeAlarmConfigInformation { add { ca += value; } remove { ca -= value; } }

        private Export cb;
        public event Export _export { add { cb += value; } remove { cb -= value; } }

        private Import cc;
        public event Import _import { add { cc += value; } remove { cc -= value; } }

        private SetKeyboardLayout cd;
        public event SetKeyboardLayout _setKeyboardLayout { add { cd += value; } remove { cd -= value; } }

        private LanguageList ce;
        public event LanguageList _languageList { add { ce += value; } remove { ce -= value; } }

        private UCNewAlarm_SetAlarmParamKeyboardLayout cf;
        public event UCNewAlarm_SetAlarmParamKeyboardLayout _setAlarmParamKeyboardLayout { add { cf += value; } remove { cf -= value; } }

        private UCNewAlarm_GetAlarmParameters cg;
        public event UCNewAlarm_GetAlarmParameters _getAlarmParameters { add { cg += value; } remove { cg -= value; } }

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
