using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using ClassList;
using ScreenInformation;
using Prizm3TagStructure = ClassList.CommonConstants.Prizm3TagStructure;

namespace Ixravik
{
    /// <summary>
    /// The project's global keys: data of the dialog, the keys of every panel and the task list
    /// editing, which works as in the local keys dialog of a screen (ScreenInformation.LocalKeys)
    /// with the project's global key list in place of the screen's.
    /// </summary>
    public partial class GlobalKeys : System.Windows.Forms.Form
    {
        System.Resources.ResourceManager _gkResource = null;
        List<int> _gkPressTaskIDList = null;
        List<int> _gkPressedTaskIDList = null;
        List<int> _gkReleasedTaskIDList = null;

        List<int> _gkScreenNumbersList = null;
        List<string> _gkScreenNamesList = null;

        bool _gkOK = false;

        ArrayList _gkRegTagInformationList = null;
        ArrayList _gkBitTagInformationList = null;
        ArrayList _gkInternalTwoByteTagInformationList = null;
        ArrayList _gkBitTagIDList = null;
        ArrayList _gkRegTagIDList = null;
        ArrayList _gkInternalTwoByteTagIDList = null;
        ArrayList _gkRegRWBitTaskInfoList = null;
        ArrayList _gkRegRWBitTaskIDList = null;
        ArrayList _gkRegBitTaskInfoList = null;
        ArrayList _gkRegBitTaskIDList = null;
        ArrayList _gkRegPrizmPLCTaskInfoList = null;
        ArrayList _gkRegPrizmPLCTaskIDList = null;
        ArrayList _gkRegPrizmTaskInfoList = null;
        ArrayList _gkRegPrizmTaskIDList = null;

        Queue<Button> _gkQueue = null;

        List<ClassList.GlobalKeys> _gkGlobalKeysList = null;

        /// <summary>Product id of the unit, which decides the key panel shown.</summary>
        public int iSelProductID = 0;

        public GlobalKeys()
        {
            InitializeComponent();
            _gkPressTaskIDList = new List<int>();
            _gkPressedTaskIDList = new List<int>();
            _gkReleasedTaskIDList = new List<int>();
            _gkRegTagInformationList = new ArrayList();
            _gkBitTagInformationList = new ArrayList();
            _gkInternalTwoByteTagInformationList = new ArrayList();
            _gkBitTagIDList = new ArrayList();
            _gkRegTagIDList = new ArrayList();
            _gkInternalTwoByteTagIDList = new ArrayList();
            _gkRegRWBitTaskInfoList = new ArrayList();
            _gkRegRWBitTaskIDList = new ArrayList();
            _gkRegBitTaskInfoList = new ArrayList();
            _gkRegBitTaskIDList = new ArrayList();
            _gkRegPrizmPLCTaskInfoList = new ArrayList();
            _gkRegPrizmPLCTaskIDList = new ArrayList();
            _gkRegPrizmTaskInfoList = new ArrayList();
            _gkRegPrizmTaskIDList = new ArrayList();
            _gkScreenNumbersList = new List<int>();
            _gkScreenNamesList = new List<string>();
            _gkResource = new ResourceManager(typeof(GlobalKeys));
            _gkQueue = new Queue<Button>(2);
            _gkGlobalKeysList = new List<ClassList.GlobalKeys>();
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>The key that has the focus is shown in bold.</summary>
        private void btnKey_Enter(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            b.Font = new System.Drawing.Font(b.Font, System.Drawing.FontStyle.Bold);
        }

        private void btnKey_Leave(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            b.Font = new System.Drawing.Font(b.Font, System.Drawing.FontStyle.Regular);
        }

        /// <summary>A new number type takes a new number: the old one may not fit it.</summary>
        private void cmbTasksList_NumberType_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbxTasksList_Number.Text = "";
        }

        private void rBtnTasksList_ClearDataEntry_Click(object sender, EventArgs e)
        {

        }

        #region Keys of the panels

        private void btnGK_PanelPrizm10_Clrkey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm10_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm10_LeftShift_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm10_Next_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm10_Prev_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm10_UpKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm12_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm12_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm12_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm12_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm12_F5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm12_F6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm12_F7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm12_F8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F10Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F11Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F12Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F9Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm120_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm120_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm120_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm120_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_0Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_9Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_DownKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_EscKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm140_UpKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_0Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_0Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_0Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_1Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_1Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_2Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_2Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_3Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_3Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_4Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_4Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_5Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_5Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_6Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_6Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_7Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_7Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_8Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_8Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_9Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_9Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_9Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_ClrKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_ClrKey_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_ClrKey_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_EntKey_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_EntKey_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F1Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_F1Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F2Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_F2Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F3Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_F3Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F4Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_F4Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_F5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F5Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_F5Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_F6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F6Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_F6Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_F7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F7Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_F7Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm18_F8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F8Key_Enter(object sender, EventArgs e)
        {
            btnKey_Enter(sender, e);
        }

        private void btnGK_Prizm18_F8Key_Leave(object sender, EventArgs e)
        {
            btnKey_Leave(sender, e);
        }

        private void btnGK_Prizm50_0Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_9Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_EscKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_F5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_F6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_F7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_F8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm720_F1_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm720_F2_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm720_F3_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm720_F4_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm720_F5_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm720_F6_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_Blank1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_Blank2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_Blank3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_Blank4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F10Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F11Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F12Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F13Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F14Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F15Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F16Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F17Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F18Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F19Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F20Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F9Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PrizmHIO_05_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PrizmHIO_05_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PrizmHIO_05_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PrizmHIO_05_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PrizmHIO_05_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PrizmHIO_05_IncrKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PrizmHIO_05_LeftShiftKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PrizmHIO_05_NextKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        #endregion

        #region Key selection (as in the local keys dialog)

        #region Common events used to display the pressed key and appropriate keys in orange color

        /// <summary>
        /// Shared click handler for every panel key button; the other key handlers forward to it.
        /// In single-key mode a new click highlights the clicked key and restores the previous one.
        /// In two-key mode the last two clicked keys stay highlighted. Example: clicking 1, then 5,
        /// then 9 in two-key mode leaves 5 and 9 white and restores 1.
        /// </summary>
        private void btnGK_Key1_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // The key is queued before the mode check, so both modes read the same history.
            _gkQueue.Enqueue(b);
            if (rbtnGK_SingleKey.Checked == true)
            {
                b.BackColor = System.Drawing.Color.White;
                b.ForeColor = System.Drawing.SystemColors.ActiveCaption;
                // A count above one means an earlier key is still highlighted, and it must be
                // dequeued and restored so only the clicked key stays white.
                if (_gkQueue.Count > 1)
                {
                    Button bk1 = _gkQueue.Dequeue();
                    byte k1 = Convert.ToByte(bk1.Tag);
                    // F1 to F4 are drawn in caption colours and the other keys in dark grey, so a
                    // restored key must get back the colours of its own group. This test is
                    // repeated wherever a key is dequeued.
                    if ((k1 == (byte)KeysPress.GlobalKeys.F1) || (k1 == (byte)KeysPress.GlobalKeys.F2) || (k1 == (byte)KeysPress.GlobalKeys.F3) ||
                        (k1 == (byte)KeysPress.GlobalKeys.F4))
                    {
                        bk1.BackColor = System.Drawing.SystemColors.ActiveCaption;
                        bk1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
                    }
                    else
                    {
                        bk1.BackColor = System.Drawing.SystemColors.ControlDark;
                        bk1.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
            else
            {
                // In two-key mode the first click highlights one key, the second click highlights
                // both, and a third click drops the oldest so at most two remain.
                if (_gkQueue.Count == 1)
                {
                    b.BackColor = System.Drawing.Color.White;
                    b.ForeColor = System.Drawing.SystemColors.ActiveCaption;
                }
                else if (_gkQueue.Count == 2)
                {
                    foreach (Button b1 in _gkQueue)
                    {
                        Button bk1 = b1;
                        bk1.BackColor = System.Drawing.Color.White;
                        bk1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
                    }
                }
                else if (_gkQueue.Count > 2)
                {
                    Button bk1 = _gkQueue.Dequeue();

                    byte k1 = Convert.ToByte(bk1.Tag);
                    if ((k1 == (byte)KeysPress.GlobalKeys.F1) || (k1 == (byte)KeysPress.GlobalKeys.F2) || (k1 == (byte)KeysPress.GlobalKeys.F3) ||
                        (k1 == (byte)KeysPress.GlobalKeys.F4))
                    {
                        bk1.BackColor = System.Drawing.SystemColors.ActiveCaption;
                        bk1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
                    }
                    else
                    {
                        bk1.BackColor = System.Drawing.SystemColors.ControlDark;
                        bk1.ForeColor = System.Drawing.Color.Black;
                    }
                    // Everything left in the queue is repainted white, so the pair that remains is
                    // highlighted even if one of them was restored earlier.
                    foreach (Button b1 in _gkQueue)
                    {
                        b1.BackColor = System.Drawing.Color.White;
                        b1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
                    }
                }

            }
            // The stored task lists are only looked up when the screen already has key entries.
            // With none, the list boxes keep whatever they showed before. The k2 and k3 out values
            // are not used here.
            if (GlobalKeysList.Count > 0)
            {
                byte k2 = 0, k3 = 0;
                int KeyIndex = GetKeyIndex(out k2, out k3);
                if (KeyIndex != -1)
                {
                    // The dialog's three lists are set to the lists stored on the key entry, so
                    // later reordering and deleting act on that entry's lists.
                    PressTaskIDList = GlobalKeysList[KeyIndex].PressTaskIDList;
                    AddExistingTasks(PressTaskIDList, lbxTasksList_PressTask);
                    PressedTaskIDList = GlobalKeysList[KeyIndex].PressedTaskIDList;
                    AddExistingTasks(PressedTaskIDList, lbxTasksList_PressedTask);
                    ReleasedTaskIDList = GlobalKeysList[KeyIndex].ReleasedTaskIDList;
                    AddExistingTasks(ReleasedTaskIDList, lbxTasksList_ReleasedTask);
                }
                else
                {
                    // A key or key pair with no stored entry shows empty lists, and the task
                    // selector goes back to its first item.
                    lbxTasksList_PressTask.Items.Clear();
                    lbxTasksList_PressedTask.Items.Clear();
                    lbxTasksList_ReleasedTask.Items.Clear();
                    cmbTasksList_SelectTask.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Moving back to single-key mode with two keys highlighted restores the older one, so only
        /// the newest stays marked.
        /// </summary>
        private void rbtnGK_SingleKey_Click(object sender, EventArgs e)
        {
            if (rbtnGK_SingleKey.Checked == true)
            {
                if (_gkQueue.Count == 2)
                {
                    Button b = _gkQueue.Dequeue();
                    byte k1 = Convert.ToByte(b.Tag);
                    if ((k1 == (byte)KeysPress.GlobalKeys.F1) || (k1 == (byte)KeysPress.GlobalKeys.F2) || (k1 == (byte)KeysPress.GlobalKeys.F3) ||
                        (k1 == (byte)KeysPress.GlobalKeys.F4))
                    {
                        b.BackColor = System.Drawing.SystemColors.ActiveCaption;
                        b.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
                    }
                    else
                    {
                        b.ForeColor = System.Drawing.Color.Black;
                        b.BackColor = System.Drawing.SystemColors.ControlDark;
                    }
                }
            }
        }

        /// <summary>
        /// Peek throws if the queue is empty. The Load handler always queues key 1 first, so a key
        /// is present once the form has loaded.
        #endregion
        #endregion

        /// <summary>
        /// Fills the task choice list. DisplaySelectedTask and GetNewTaskCode match the entries by
        /// their localized text, so each entry uses the same resource key as they do.
        /// </summary>
        private void AddItemsToTaskList()
        {
            cmbTasksList_SelectTask.Items.Clear();
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strGotoScreen"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strPreviousScreen"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strNextScreen"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strWriteValueToTag"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strAddAConstantValueToATag"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strSubtractAConstantValueFromATag"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strAddTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strSubtractTagBFromTagA"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strTurnBitON"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strTurnBitOFF"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strToggleBit"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strSwapTagAAndTagB"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strPrintData"));
            if (!CommonConstants.IsProductWithoutRTC(CommonConstants.ProductDataInfo.iProductID))
                cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strSetRTC"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyTagToSTR"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyTagToLED"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyPLCToPrizm"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strKeysSpecificTask"));
            cmbTasksList_SelectTask.SelectedIndex = 0;
        }

        /// <summary>
        /// The entry order is the number type order that the constant task code reads by position.
        /// </summary>
        private void AddItemsToNumberType()
        {
            cmbTasksList_NumberType.Items.Clear();
            cmbTasksList_NumberType.Items.Add(_gkResource.GetString("strUnsigned"));
            cmbTasksList_NumberType.Items.Add(_gkResource.GetString("strSigned"));
            cmbTasksList_NumberType.Items.Add(_gkResource.GetString("strHexadecimal"));
            cmbTasksList_NumberType.Items.Add(_gkResource.GetString("strBCD"));
            cmbTasksList_NumberType.Items.Add(_gkResource.GetString("strBinary"));
        }

        /// <summary>
        /// Shows the settings panel of the selected task; callers pass at most one true flag.
        /// </summary>
        private void EnableDisableControlsForTaskList(bool pGotoScr, bool pRegOper, bool pTagOper, bool pBitOper,
            bool pCopy, bool pSetRTC, bool pKeysSpecificTasks)
        {
            gbxTasksList_GotoTask.Visible = pGotoScr;
            gbxTasksList_RegisterOperations.Visible = pRegOper;
            gbxTasksList_TagOperations.Visible = pTagOper;
            gbxTasksList_BitOperations.Visible = pBitOper;
            gbxTasksList_CopyBlock.Visible = pCopy;
            gbxTaskList_SetRTC.Visible = pSetRTC;
            gbxTaskList_KeysSpecificTasks.Visible = pKeysSpecificTasks;
        }

        /// <summary>
        /// Screen number and screen name lists share one index order; the inequality check stops
        /// the two handlers from setting each other back and forth.
        /// </summary>
        private void cmbTasksList_ScreenNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTasksList_ScreenName.SelectedIndex != cmbTasksList_ScreenNumber.SelectedIndex)
                cmbTasksList_ScreenName.SelectedIndex = cmbTasksList_ScreenNumber.SelectedIndex;
        }

        private void cmbTasksList_ScreenName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTasksList_ScreenName.SelectedIndex != cmbTasksList_ScreenNumber.SelectedIndex)
                cmbTasksList_ScreenNumber.SelectedIndex = cmbTasksList_ScreenName.SelectedIndex;
        }

        /// <summary>
        /// The task type text of a task code, as the task choice list shows it; a listed task
        /// selects its type in that list by this text.
        /// </summary>
        private string GetTaskName(TaskCode pTaskCode)
        {
            string sTaskName = _gkResource.GetString("strGotoScreen");
            switch (pTaskCode)
            {
                case TaskCode.TC_GOTO:
                    sTaskName = _gkResource.GetString("strGotoScreen");
                    break;
                case TaskCode.TC_NEXT_SCR:
                    sTaskName = _gkResource.GetString("strNextScreen");
                    break;
                case TaskCode.TC_PREVIOUS_SCR:
                    sTaskName = _gkResource.GetString("strPreviousScreen");
                    break;
                case TaskCode.TC_WRTHEX2REG:
                    sTaskName = _gkResource.GetString("strWriteValueToTag");
                    break;
                case TaskCode.TC_ADD_CONST2REG:
                    sTaskName = _gkResource.GetString("strAddAConstantValueToATag");
                    break;
                case TaskCode.TC_SUB_CONST2REG:
                    sTaskName = _gkResource.GetString("strSubtractAConstantValueFromATag");
                    break;
                case TaskCode.TC_ADDREG2REG:
                    sTaskName = _gkResource.GetString("strAddTagBToTagA");
                    break;
                case TaskCode.TC_SUBREG2REG:
                    sTaskName = _gkResource.GetString("strSubtractTagBFromTagA");
                    break;
                case TaskCode.TC_BIN_ON:
                    sTaskName = _gkResource.GetString("strTurnBitON");
                    break;
                case TaskCode.TC_BIN_OFF:
                    sTaskName = _gkResource.GetString("strTurnBitOFF");
                    break;
                case TaskCode.TC_BIN_TOGL:
                    sTaskName = _gkResource.GetString("strToggleBit");
                    break;
                case TaskCode.TC_REG_MOV_REG:
                    sTaskName = _gkResource.GetString("strCopyTagBToTagA");
                    break;
                case TaskCode.TC_REG_MOV_REG_EXCH:
                    sTaskName = _gkResource.GetString("strSwapTagAAndTagB");
                    break;
                case TaskCode.TC_REG_2_STR_TYPE:
                    sTaskName = _gkResource.GetString("strCopyTagToSTR");
                    break;
                case TaskCode.TC_REG_2_LED_TYPE:
                    sTaskName = _gkResource.GetString("strCopyTagToLED");
                    break;
                case TaskCode.TC_SET_RTC:
                    sTaskName = _gkResource.GetString("strSetRTC");
                    break;
                case TaskCode.TC_PRINTER:
                    sTaskName = _gkResource.GetString("strPrintData");
                    break;
                case TaskCode.TC_KEYS_SPECIFIC:
                    sTaskName = _gkResource.GetString("strKeysSpecificTask");
                    break;
                case TaskCode.TC_COPY_PRIZM_PLC_BLOCK:
                    sTaskName = _gkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock");
                    break;
                case TaskCode.TC_COPY_PLC_TO_PRIZM:
                    sTaskName = _gkResource.GetString("strCopyPLCToPrizm");
                    break;
            }
            return sTaskName;
        }

    /// <summary>
    /// Rebuilds the list from scratch, one line per task ID, in the same order as pTaskTypeIDList,
    /// so a list index matches a task position.
    /// </summary>
    private void AddExistingTasks(List<int> pTaskTypeIDList, ListBox pTaskType)
    {
      // Clearing first keeps entries from an earlier call from staying ahead of the new ones and
      // shifting every index.
      pTaskType.Items.Clear();
      for (int index = 0; index < pTaskTypeIDList.Count; ++index)
      {
        // Each ID gives both the task code and the index of its record in
        // TaskManager.TaskManagerTasks; every case below reads that record through taskIdIndex.
        int int32 = Convert.ToInt32(pTaskTypeIDList[index]);
        TaskCode taskCode = (TaskCode) TaskManager.GetTaskCode(int32);
        int taskIdIndex = TaskManager.GetTaskIDIndex(int32);
        // A task code with no case below still adds an empty line, so the list count always equals
        // the ID count.
        string str = string.Empty;
        switch (taskCode)
        {
          case TaskCode.TC_GOTO:
            str = this._gkResource.GetString("strGotoScreen") + (object) this.GetGotoTaskInformation(taskIdIndex);
            break;
          case TaskCode.TC_NEXT_SCR:
            str = this._gkResource.GetString("strNextScreen");
            break;
          case TaskCode.TC_PREVIOUS_SCR:
            str = this._gkResource.GetString("strPreviousScreen");
            break;
          case TaskCode.TC_WRTHEX2REG:
            // Integer, BCD and binary number types are shown with SignedNumber; any other number
            // type is shown with UnsignedNumber. The same rule applies to the add and subtract
            // constant cases below.
            str = TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte((object) NumberType.NT_INT) && TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte((object) NumberType.NT_BCD) && TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte((object) NumberType.NT_BIN) ? this._gkResource.GetString("strWriteToTag") + (object) TaskManager.TaskManagerTasks[taskIdIndex].UnsignedNumber + this._gkResource.GetString("strValueToTag") + this.GetRegisterConstantTagAddress(taskIdIndex) : this._gkResource.GetString("strWriteToTag") + (object) TaskManager.TaskManagerTasks[taskIdIndex].SignedNumber + this._gkResource.GetString("strValueToTag") + this.GetRegisterConstantTagAddress(taskIdIndex);
            break;
          case TaskCode.TC_ADD_CONST2REG:
            // Same signed-or-unsigned choice as the write case; only the leading text differs.
            str = TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte((object) NumberType.NT_INT) && TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte((object) NumberType.NT_BCD) && TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte((object) NumberType.NT_BIN) ? this._gkResource.GetString("strAddAConstantToATag") + (object) TaskManager.TaskManagerTasks[taskIdIndex].UnsignedNumber + this._gkResource.GetString("strValueToTag") + this.GetRegisterConstantTagAddress(taskIdIndex) : this._gkResource.GetString("strAddAConstantToATag") + (object) TaskManager.TaskManagerTasks[taskIdIndex].SignedNumber + this._gkResource.GetString("strValueToTag") + this.GetRegisterConstantTagAddress(taskIdIndex);
            break;
          case TaskCode.TC_SUB_CONST2REG:
            // Subtract reads "from tag" rather than "to tag"; the value choice is the same as
            // above.
            str = TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte((object) NumberType.NT_INT) && TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte((object) NumberType.NT_BCD) && TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte((object) NumberType.NT_BIN) ? this._gkResource.GetString("strSubtractAConstantFromATag") + (object) TaskManager.TaskManagerTasks[taskIdIndex].UnsignedNumber + this._gkResource.GetString("strValueFromTag") + this.GetRegisterConstantTagAddress(taskIdIndex) : this._gkResource.GetString("strSubtractAConstantFromATag") + (object) TaskManager.TaskManagerTasks[taskIdIndex].SignedNumber + this._gkResource.GetString("strValueFromTag") + this.GetRegisterConstantTagAddress(taskIdIndex);
            break;
          case TaskCode.TC_ADDREG2REG:
            // Tag2 is the other register and Tag1 is the target, which is looked up through
            // GetRegisterConstantTagAddress.
            str = this._gkResource.GetString("strAddTag") + this.GetRegisterTagAddress(TaskManager.TaskManagerTasks[taskIdIndex].Tag2) + this._gkResource.GetString("strValueToTag") + this.GetRegisterConstantTagAddress(taskIdIndex);
            break;
          case TaskCode.TC_SUBREG2REG:
            str = this._gkResource.GetString("strSubtractTag") + this.GetRegisterTagAddress(TaskManager.TaskManagerTasks[taskIdIndex].Tag2) + this._gkResource.GetString("strValueFromTag") + this.GetRegisterConstantTagAddress(taskIdIndex);
            break;
          case TaskCode.TC_BIN_ON:
            str = this._gkResource.GetString("strTurnBit") + this.GetBitTagAddress(taskIdIndex) + this._gkResource.GetString("strBitON");
            break;
          case TaskCode.TC_BIN_OFF:
            str = this._gkResource.GetString("strTurnBit") + this.GetBitTagAddress(taskIdIndex) + this._gkResource.GetString("strBitOFF");
            break;
          case TaskCode.TC_BIN_TOGL:
            str = this._gkResource.GetString("strToggleBit") + this.GetBitTagAddress(taskIdIndex);
            break;
          case TaskCode.TC_REG_MOV_REG:
            str = this._gkResource.GetString("strCopyTag") + this.GetRegisterTagAddress(TaskManager.TaskManagerTasks[taskIdIndex].Tag2) + this._gkResource.GetString("strValueToTag") + this.GetRegisterConstantTagAddress(taskIdIndex);
            break;
          case TaskCode.TC_REG_MOV_REG_EXCH:
            // Both addresses are looked up in the register-and-bit lists, because either side of a
            // swap may be a register or a bit tag.
            str = this._gkResource.GetString("strSwapTag") + this.GetRegBitTagAddress(TaskManager.TaskManagerTasks[taskIdIndex].Tag1) + this._gkResource.GetString("strAndTag") + this.GetRegBitTagAddress(TaskManager.TaskManagerTasks[taskIdIndex].Tag2);
            break;
          case TaskCode.TC_REG_2_STR_TYPE:
            str = this._gkResource.GetString("strCopyTag") + this.GetRegisterTagAddress(TaskManager.TaskManagerTasks[taskIdIndex].Tag1) + this._gkResource.GetString("strToSTR");
            break;
          case TaskCode.TC_REG_2_LED_TYPE:
            str = this._gkResource.GetString("strCopyTag") + this.GetRegisterTagAddress(TaskManager.TaskManagerTasks[taskIdIndex].Tag1) + this._gkResource.GetString("strToLED");
            break;
          case TaskCode.TC_SET_RTC:
            str = this.GetRTCTaskInformation(TaskManager.TaskManagerTasks[taskIdIndex].RTCNumber);
            break;
          case TaskCode.TC_PRINTER:
            str = this._gkResource.GetString("strPrintData");
            break;
          case TaskCode.TC_KEYS_SPECIFIC:
            // Passing true makes logger group tasks show the stored GroupNumber rather than the
            // current numeric up-down value.
            str = this.GetKeysSpecificTaskName(TaskManager.TaskManagerTasks[taskIdIndex].NumericKeyCode, TaskManager.TaskManagerTasks[taskIdIndex].GroupNumber, true);
            break;
          case TaskCode.TC_COPY_PRIZM_PLC_BLOCK:
            str = this._gkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock");
            break;
          case TaskCode.TC_COPY_PLC_TO_PRIZM:
            str = this._gkResource.GetString("strCopyPLCToPrizm");
            break;
        }
        pTaskType.Items.Add((object) str);
      }
    }

    /// <summary>
    /// Chooses the editing panel by comparing pSelectedTask with each localized task-type name. The
    /// match is on exact text, so the caller must pass the bare type name, not a description built
    /// by AddExistingTasks. Text that matches nothing hides every panel.
    /// </summary>
    private void DisplaySelectedTask(string pSelectedTask, int pSelectedIndex, bool pNewTask)
    {
      if (pSelectedTask == this._gkResource.GetString("strGotoScreen"))
      {
        // The seven flags pick which editing panel is shown; each branch turns on at most one.
        this.EnableDisableControlsForTaskList(true, false, false, false, false, false, false);
        this.AddGotoScreenInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._gkResource.GetString("strPreviousScreen") || pSelectedTask == this._gkResource.GetString("strNextScreen") || pSelectedTask == this._gkResource.GetString("strPrintData"))
      {
        this.EnableDisableControlsForTaskList(false, false, false, false, false, false, false);
      }
      else if (pSelectedTask == this._gkResource.GetString("strWriteValueToTag"))
      {
        this.EnableDisableControlsForTaskList(false, true, false, false, false, false, false);
        // The three constant tasks share one panel and differ only in this operation label.
        this.lblTasksList_RegisterOperation.Text = this._gkResource.GetString("strRegOperTagEqNumber");
        this.AddRegConstantTaskInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._gkResource.GetString("strAddAConstantValueToATag"))
      {
        this.EnableDisableControlsForTaskList(false, true, false, false, false, false, false);
        this.lblTasksList_RegisterOperation.Text = this._gkResource.GetString("strRegOperAddConstValToTag");
        this.AddRegConstantTaskInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._gkResource.GetString("strSubtractAConstantValueFromATag"))
      {
        this.EnableDisableControlsForTaskList(false, true, false, false, false, false, false);
        this.lblTasksList_RegisterOperation.Text = this._gkResource.GetString("strRegOperSubConstValFromTag");
        this.AddRegConstantTaskInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._gkResource.GetString("strAddTagBToTagA"))
      {
        this.EnableDisableControlsForTaskList(false, false, true, false, false, false, false);
        // Add and subtract show the operation label. Copy and swap use the same panel with the
        // label hidden, so each branch has to set Visible itself.
        this.lblTasksList_TagOperation.Visible = true;
        this.lblTasksList_TagOperation.Text = this._gkResource.GetString("strTagOperAddTag");
        this.lblTasksList_TagA.Text = this._gkResource.GetString("strSourceLable");
        this.lblTasksList_TagB.Text = this._gkResource.GetString("strDestinationLable");
        this.AddRegTagTaskInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._gkResource.GetString("strSubtractTagBFromTagA"))
      {
        this.EnableDisableControlsForTaskList(false, false, true, false, false, false, false);
        this.lblTasksList_TagOperation.Visible = true;
        this.lblTasksList_TagOperation.Text = this._gkResource.GetString("strTagOperSubTag");
        this.lblTasksList_TagA.Text = this._gkResource.GetString("strSourceLable");
        this.lblTasksList_TagB.Text = this._gkResource.GetString("strDestinationLable");
        this.AddRegTagTaskInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._gkResource.GetString("strTurnBitON") || pSelectedTask == this._gkResource.GetString("strTurnBitOFF") || pSelectedTask == this._gkResource.GetString("strToggleBit"))
      {
        this.EnableDisableControlsForTaskList(false, false, false, true, false, false, false);
        // Bit tasks use the bit tag lists. The copy-to-STR and copy-to-LED tasks below reuse this
        // panel with the register lists and false.
        this.AddBitInformation(this.BitTagInformationList, this.BitTagIDList, pSelectedIndex, pNewTask, true);
      }
      else if (pSelectedTask == this._gkResource.GetString("strCopyTagBToTagA"))
      {
        this.EnableDisableControlsForTaskList(false, false, true, false, false, false, false);
        this.lblTasksList_TagOperation.Visible = false;
        this.lblTasksList_TagA.Text = this._gkResource.GetString("strCopySourceLable");
        this.lblTasksList_TagB.Text = this._gkResource.GetString("strCopyDestinationLable");
        this.AddCopyTagTaskInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._gkResource.GetString("strSwapTagAAndTagB"))
      {
        this.EnableDisableControlsForTaskList(false, false, true, false, false, false, false);
        this.lblTasksList_TagOperation.Visible = false;
        this.lblTasksList_TagA.Text = this._gkResource.GetString("strSourceText");
        this.lblTasksList_TagB.Text = this._gkResource.GetString("strDestinationText");
        this.AddSwapTagTaskInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._gkResource.GetString("strCopyTagToSTR") || pSelectedTask == this._gkResource.GetString("strCopyTagToLED"))
      {
        this.EnableDisableControlsForTaskList(false, false, false, true, false, false, false);
        this.AddBitInformation(this.RegisterTagInformationList, this.RegisterTagIDList, pSelectedIndex, pNewTask, false);
      }
      else if (pSelectedTask == this._gkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
      {
        this.EnableDisableControlsForTaskList(false, false, false, false, true, false, false);
        this.lblTasksList_CopyBlockTagA.Text = this._gkResource.GetString("strTagPrizmOrPLC");
        this.lbl_TasksListCopyBlockTagB.Text = this._gkResource.GetString("strTagPrizm");
        this.AddCopyPrizmPLCBlockInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._gkResource.GetString("strCopyPLCToPrizm"))
      {
        this.EnableDisableControlsForTaskList(false, false, false, false, true, false, false);
        // This is the reverse of the previous branch: the same two labels are set with the roles
        // swapped.
        this.lbl_TasksListCopyBlockTagB.Text = this._gkResource.GetString("strTagPLC");
        this.lblTasksList_CopyBlockTagA.Text = this._gkResource.GetString("strTagPrizm");
        this.AddCopyPrizmPLCBlockInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._gkResource.GetString("strSetRTC"))
      {
        this.EnableDisableControlsForTaskList(false, false, false, false, false, true, false);
        this.AddSetRTCInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._gkResource.GetString("strKeysSpecificTask"))
      {
        this.EnableDisableControlsForTaskList(false, false, false, false, false, false, true);
        this.AddKeysSpecificTaskInformation(pSelectedIndex, pNewTask);
      }
      else
        this.EnableDisableControlsForTaskList(false, false, false, false, false, false, false);
    }

    /// <summary>
    /// Returns the ID at the same position as the first entry whose _TagName equals pTagName. The
    /// two lists must be parallel and the name must be present; if it is not, the index reaches
    /// Count and the ID lookup throws.
    /// </summary>
    private int GetTagID(ArrayList pTagInfoList, ArrayList pTagIDList, string pTagName)
    {
      int index;
      for (index = 0; index < pTagInfoList.Count && ((CommonConstants.Prizm3TagStructure) pTagInfoList[index])._TagName != pTagName; ++index)
        ;
      return Convert.ToInt32(pTagIDList[index]);
    }

    /// <summary>
    /// Reads the text box as a 16-bit signed value for the signed and BCD formats. For example,
    /// "-5" gives -5. Text outside -32768..32767 throws OverflowException, and text that is not a
    /// number throws FormatException. Any other format returns 0.
    /// </summary>
    private int GetSignedConstantValue()
    {
      int num = 0;
      string str = this.cmbTasksList_NumberType.Text;
      if (str == this._gkResource.GetString("strSigned"))
        num = Convert.ToInt16(this.tbxTasksList_Number.Text);
      else if (str == this._gkResource.GetString("strBCD"))
        num = Convert.ToInt16(this.tbxTasksList_Number.Text);
      return num;
    }

    /// <summary>
    /// Parses the text by format: unsigned is decimal, hexadecimal is base 16 ("FF" gives 255), and
    /// binary is base 2 ("1010" gives 10). Values above 65535 throw OverflowException. Any other
    /// format returns 0.
    /// </summary>
    private ushort GetUnsignedConstantValue()
    {
      ushort num = 0;
      string str = this.cmbTasksList_NumberType.Text;
      if (str == this._gkResource.GetString("strUnsigned"))
        num = Convert.ToUInt16(this.tbxTasksList_Number.Text);
      else if (str == this._gkResource.GetString("strHexadecimal"))
        num = Convert.ToUInt16(this.tbxTasksList_Number.Text, 16);
      else if (str == this._gkResource.GetString("strBinary"))
        num = Convert.ToUInt16(this.tbxTasksList_Number.Text, 2);
      return num;
    }

    /// <summary>
    /// Signed and BCD values are both shown in plain decimal, which matches how
    /// GetSignedConstantValue reads them back.
    /// </summary>
    private void SetSignedConstantValue(int pConstValue)
    {
      string str = this.cmbTasksList_NumberType.Text;
      if (str == this._gkResource.GetString("strSigned"))
        this.tbxTasksList_Number.Text = pConstValue.ToString();
      else if (str == this._gkResource.GetString("strBCD"))
        this.tbxTasksList_Number.Text = pConstValue.ToString();
    }

    /// <summary>
    /// Formats the value to match the selected type, so GetUnsignedConstantValue can read it back.
    /// For example, 255 shows as "FF" in hexadecimal. An unlisted format leaves the box unchanged.
    /// </summary>
    private void SetUnsignedConstantValue(uint pConstValue)
    {
      string str = this.cmbTasksList_NumberType.Text;
      if (this.cmbTasksList_NumberType.Text == this._gkResource.GetString("strUnsigned"))
        this.tbxTasksList_Number.Text = pConstValue.ToString();
      else if (str == this._gkResource.GetString("strHexadecimal"))
        this.tbxTasksList_Number.Text = pConstValue.ToString("X");
      else if (str == this._gkResource.GetString("strBinary"))
        this.tbxTasksList_Number.Text = CommonConstants.DecimalToBinary(pConstValue);
    }

    /// <summary>
    /// Returns the largest screen number by sorting a copy, so ScreenNumbersList keeps its order.
    /// For example, {3, 10, 7} gives 10. An empty list throws on the last-element access, and
    /// values outside the Int16 range throw on conversion.
    /// </summary>
    private short GetDefualtNewScreenNumber()
    {
      ArrayList arrayList = new ArrayList();
      for (int index = 0; index < this.ScreenNumbersList.Count; ++index)
        arrayList.Add((object) this.ScreenNumbersList[index]);
      arrayList.Sort();
      return Convert.ToInt16(arrayList[arrayList.Count - 1]);
    }

    /// <summary>
    /// This is a linear membership test. The scan stops at the first match, and the method returns
    /// false only when it walks off the end.
    /// </summary>
    private bool IsBitTag(int pTagID)
    {
      int index = 0;
      while (index < this.BitTagIDList.Count && pTagID != Convert.ToInt32(this.BitTagIDList[index]))
        ++index;
      return index < this.BitTagIDList.Count;
    }

    /// <summary>
    /// Matches a register entry only when _ReadWrite equals 50 and its ID equals the task's Tag1.
    /// The lists must be parallel and a match must exist; otherwise the index reaches Count and the
    /// final lookup throws.
    /// </summary>
    private string GetRegisterConstantTagAddress(int pTaskIndex)
    {
      int index;
      for (index = 0; index < this.RegisterTagInformationList.Count && (((CommonConstants.Prizm3TagStructure) this.RegisterTagInformationList[index])._ReadWrite != 50 || Convert.ToInt32(this.RegisterTagIDList[index]) != TaskManager.TaskManagerTasks[pTaskIndex].Tag1); ++index)
        ;
      return ((CommonConstants.Prizm3TagStructure) this.RegisterTagInformationList[index])._TagAddress;
    }

    /// <summary>
    /// The ID is looked up in RegisterTagIDList, and the address is read at the same index in
    /// RegisterTagInformationList, so the two lists must stay aligned.
    /// </summary>
    private string GetRegisterTagAddress(int pTagID)
    {
      int index;
      for (index = 0; index < this.RegisterTagIDList.Count && Convert.ToInt32(this.RegisterTagIDList[index]) != pTagID; ++index)
        ;
      return ((CommonConstants.Prizm3TagStructure) this.RegisterTagInformationList[index])._TagAddress;
    }

    /// <summary>
    /// Resolves the task's Tag1 through the parallel bit tag lists. A Tag1 that is not in
    /// BitTagIDList makes the lookup throw.
    /// </summary>
    private string GetBitTagAddress(int pIndex)
    {
      int index;
      for (index = 0; index < this.BitTagIDList.Count && Convert.ToInt32(this.BitTagIDList[index]) != TaskManager.TaskManagerTasks[pIndex].Tag1; ++index)
        ;
      return ((CommonConstants.Prizm3TagStructure) this.BitTagInformationList[index])._TagAddress;
    }

    private ushort GetGotoTaskInformation(int pTaskIndex)
    {
      for (int index = 0; index < this.ScreenNumbersList.Count; ++index)
      {
        if ((int) Convert.ToInt16(this.ScreenNumbersList[index]) == (int) TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber)
          break;
      }
      // The result is always the stored screen number; the loop above does not change it.
      return TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber;
    }

    /// <summary>
    /// Looks up by name, not by ID. If the name is not present, the index reaches Count and the
    /// access throws.
    /// </summary>
    private string GetTagAddress(ArrayList pTagInfoList, string pTagName)
    {
      int index;
      for (index = 0; index < pTagInfoList.Count && ((CommonConstants.Prizm3TagStructure) pTagInfoList[index])._TagName != pTagName; ++index)
        ;
      return ((CommonConstants.Prizm3TagStructure) pTagInfoList[index])._TagAddress;
    }

    private string GetDelayValue(int pIndex)
    {
      return Convert.ToString(TaskManager.TaskManagerTasks[pIndex].DelayValue);
    }

    /// <summary>
    /// Gives the comparison text for a register condition. An operation type outside these six
    /// cases returns an empty string.
    /// </summary>
    private string GetWaitRegOperationType(int pIndex)
    {
      string str = string.Empty;
      switch ((RegisterTagOperationType) TaskManager.TaskManagerTasks[pIndex].OperationType)
      {
        case RegisterTagOperationType.BT_EQUAL:
          str = this._gkResource.GetString("strEqualTo");
          break;
        case RegisterTagOperationType.BT_NOT_EQUAL:
          str = this._gkResource.GetString("strNotEqualTo");
          break;
        case RegisterTagOperationType.BT_GREATER:
          str = this._gkResource.GetString("strGreaterThan");
          break;
        case RegisterTagOperationType.BT_GREATER_OR_EQUAL:
          str = this._gkResource.GetString("strGreaterThanEqualTo");
          break;
        case RegisterTagOperationType.BT_LESS:
          str = this._gkResource.GetString("strLessThan");
          break;
        case RegisterTagOperationType.BT_LESS_OR_EQUAL:
          str = this._gkResource.GetString("strLessThanEqualTo");
          break;
      }
      return str;
    }

    /// <summary>
    /// Uses the combined register-and-bit lists, which must be parallel. An unknown ID throws.
    /// </summary>
    private string GetRegBitTagAddress(int pTagID)
    {
      int index;
      for (index = 0; index < this._gkRegBitTaskIDList.Count && Convert.ToInt32(this._gkRegBitTaskIDList[index]) != pTagID; ++index)
        ;
      return ((CommonConstants.Prizm3TagStructure) this._gkRegBitTaskInfoList[index])._TagAddress;
    }

    /// <summary>
    /// Only on and off have text; any other value returns an empty string.
    /// </summary>
    private string GetWaitBitOperationType(int pIndex)
    {
      string str = string.Empty;
      switch ((CoilTagOperationType) TaskManager.TaskManagerTasks[pIndex].OperationType)
      {
        case CoilTagOperationType.CT_ON:
          str = this._gkResource.GetString("strCoilOn");
          break;
        case CoilTagOperationType.CT_OFF:
          str = this._gkResource.GetString("strCoilOff");
          break;
      }
      return str;
    }

    /// <summary>
    /// Codes 0-6 increment year, month, date, hour, minute, second and day of week. Codes 7-13
    /// decrement them in the same order. For example, 9 means decrement date by one. Any other code
    /// gives an empty string.
    /// </summary>
    private string GetRTCTaskInformation(ushort pRTCNumber)
    {
      string str = string.Empty;
      switch (pRTCNumber)
      {
        case 0:
          str = this._gkResource.GetString("strIncrement") + this._gkResource.GetString("strYear") + this._gkResource.GetString("strByOne");
          break;
        case 1:
          str = this._gkResource.GetString("strIncrement") + this._gkResource.GetString("strMonth") + this._gkResource.GetString("strByOne");
          break;
        case 2:
          str = this._gkResource.GetString("strIncrement") + this._gkResource.GetString("strDate") + this._gkResource.GetString("strByOne");
          break;
        case 3:
          str = this._gkResource.GetString("strIncrement") + this._gkResource.GetString("strHour") + this._gkResource.GetString("strByOne");
          break;
        case 4:
          str = this._gkResource.GetString("strIncrement") + this._gkResource.GetString("strMinute") + this._gkResource.GetString("strByOne");
          break;
        case 5:
          str = this._gkResource.GetString("strIncrement") + this._gkResource.GetString("strSecond") + this._gkResource.GetString("strByOne");
          break;
        case 6:
          str = this._gkResource.GetString("strIncrement") + this._gkResource.GetString("strDayOfWeek") + this._gkResource.GetString("strByOne");
          break;
        case 7:
          str = this._gkResource.GetString("strDecrement") + this._gkResource.GetString("strYear") + this._gkResource.GetString("strByOne");
          break;
        case 8:
          str = this._gkResource.GetString("strDecrement") + this._gkResource.GetString("strMonth") + this._gkResource.GetString("strByOne");
          break;
        case 9:
          str = this._gkResource.GetString("strDecrement") + this._gkResource.GetString("strDate") + this._gkResource.GetString("strByOne");
          break;
        case 10:
          str = this._gkResource.GetString("strDecrement") + this._gkResource.GetString("strHour") + this._gkResource.GetString("strByOne");
          break;
        case 11:
          str = this._gkResource.GetString("strDecrement") + this._gkResource.GetString("strMinute") + this._gkResource.GetString("strByOne");
          break;
        case 12:
          str = this._gkResource.GetString("strDecrement") + this._gkResource.GetString("strSecond") + this._gkResource.GetString("strByOne");
          break;
        case 13:
          str = this._gkResource.GetString("strDecrement") + this._gkResource.GetString("strDayOfWeek") + this._gkResource.GetString("strByOne");
          break;
      }
      return str;
    }

    /// <summary>
    /// Maps a key task code to its localized name. Unlisted codes give an empty string. pNewTask
    /// only matters for the two group-specific logger tasks.
    /// </summary>
    private string GetKeysSpecificTaskName(byte pNumericKeyCode, short pGroupNumber, bool pNewTask)
    {
      string str = string.Empty;
      switch ((KeyTaskCode) pNumericKeyCode)
      {
        case KeyTaskCode.KTC_CLEAR_DATA_ENTRY:
          str = this._gkResource.GetString("strClearDataEntry");
          break;
        case KeyTaskCode.KTC_CANCEL_DATA_ENTRY:
          str = this._gkResource.GetString("strCancelDataEntry");
          break;
        case KeyTaskCode.KTC_ACCEPT_DATA_ENTRY:
          str = this._gkResource.GetString("strAcceptDataEntry");
          break;
        case KeyTaskCode.KTC_SWITCH_TO_NEXT_DATA_ENTRY:
          str = this._gkResource.GetString("strSwitchToNextDataEntry");
          break;
        case KeyTaskCode.KTC_INCREASE_VALUE_BY_ONE:
          str = this._gkResource.GetString("strIncreaseValueByOne");
          break;
        case KeyTaskCode.KTC_DECREASE_VALUE_BY_ONE:
          str = this._gkResource.GetString("strDecreaseValueByOne");
          break;
        case KeyTaskCode.KTC_INCREASE_DIGIT_BY_ONE:
          str = this._gkResource.GetString("strIncreaseDigitbyOne");
          break;
        case KeyTaskCode.KTC_DECREASE_DIGIT_BY_ONE:
          str = this._gkResource.GetString("strDecreaseDigitbyOne");
          break;
        case KeyTaskCode.KTC_SHIFT_VALUE_TO_LEFT:
          str = this._gkResource.GetString("strShiftValueToLeft");
          break;
        case KeyTaskCode.KTC_MOVE_CURSOR_TO_LEFT:
          str = this._gkResource.GetString("strMoveCursorToLeft");
          break;
        case KeyTaskCode.KTC_MOVE_CURSOR_TO_RIGHT:
          str = this._gkResource.GetString("strMoveCursorToRight");
          break;
        case KeyTaskCode.KTC_SIGN_KEY:
          str = this._gkResource.GetString("strSignKey");
          break;
        case KeyTaskCode.KTC_SIGN_KEY_AND_ZERO:
          str = this._gkResource.GetString("strSignKeyAndZero");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_0:
          str = this._gkResource.GetString("strNumericKey0");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_1:
          str = this._gkResource.GetString("strNumericKey1");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_2:
          str = this._gkResource.GetString("strNumericKey2");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_3:
          str = this._gkResource.GetString("strNumericKey3");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_4:
          str = this._gkResource.GetString("strNumericKey4");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_5:
          str = this._gkResource.GetString("strNumericKey5");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_6:
          str = this._gkResource.GetString("strNumericKey6");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_7:
          str = this._gkResource.GetString("strNumericKey7");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_8:
          str = this._gkResource.GetString("strNumericKey8");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_9:
          str = this._gkResource.GetString("strNumericKey9");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_A:
          str = this._gkResource.GetString("strNumericKeyA");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_B:
          str = this._gkResource.GetString("strNumericKeyB");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_C:
          str = this._gkResource.GetString("strNumericKeyC");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_D:
          str = this._gkResource.GetString("strNumericKeyD");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_E:
          str = this._gkResource.GetString("strNumericKeyE");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_F:
          str = this._gkResource.GetString("strNumericKeyF");
          break;
        case KeyTaskCode.KTC_EDIT_BIT_ON:
          str = this._gkResource.GetString("strEditBitOn");
          break;
        case KeyTaskCode.KTC_EDIT_BIT_OFF:
          str = this._gkResource.GetString("strEditBitOff");
          break;
        case KeyTaskCode.KTC_ACKNOWLEDGE_ALL_ALARMS:
          str = this._gkResource.GetString("strAcknowledgeAllAlarms");
          break;
        case KeyTaskCode.KTC_ACKNOWLEDGE_ALARM:
          str = this._gkResource.GetString("strAcknowledgeAlarm");
          break;
        case KeyTaskCode.KTC_PREVIOUS_ALARM:
          str = this._gkResource.GetString("strPreviousAlarm");
          break;
        case KeyTaskCode.KTC_NEXT_ALARM:
          str = this._gkResource.GetString("strNextAlarm");
          break;
        case KeyTaskCode.KTC_PREVIOUS_HISTORICAL_ALARM:
          str = this._gkResource.GetString("strPreviousHistoricalAlarm");
          break;
        case KeyTaskCode.KTC_NEXT_HISTORICAL_ALARM:
          str = this._gkResource.GetString("strNextHistoricalAlarm");
          break;
        case KeyTaskCode.KTC_REFRESH_ALL_TRENDS:
          str = this._gkResource.GetString("strRefreshAllTrends");
          break;
        case KeyTaskCode.KTC_START_LOGGER_ALL_GROUPS:
          str = this._gkResource.GetString("strStartLoggerForAllGroups");
          break;
        case KeyTaskCode.KTC_STOP_LOGGER_ALL_GROUPS:
          str = this._gkResource.GetString("strStopLoggerForAllGroups");
          break;
        case KeyTaskCode.KTC_START_LOGGER_SPECIFIC_GROUP:
          // When pNewTask is true, the group comes from the stored pGroupNumber. When it is false,
          // it comes from the live up-down control, so the text follows what is being edited.
          str = !pNewTask ? this._gkResource.GetString("strStartLoggerOfGroup") + this.nudTasksList_StartLoggerOfGroup.Value.ToString() : this._gkResource.GetString("strStartLoggerOfGroup") + pGroupNumber.ToString();
          break;
        case KeyTaskCode.KTC_STOP_LOGGER_SPECIFIC_GROUP:
          // Same source choice as the start logger case, using the stop logger control.
          str = !pNewTask ? this._gkResource.GetString("strStopLoggerOfGroup") + this.nudTasksList_StopLoggerOfGroup.Value.ToString() : this._gkResource.GetString("strStopLoggerOfGroup") + pGroupNumber.ToString();
          break;
        case KeyTaskCode.KTC_CLEAR_LOG_MEMORY:
          str = this._gkResource.GetString("strClearLogMemory");
          break;
        case KeyTaskCode.KTC_CLEAR_HISTORICAL_ALARM_MEMORY:
          str = this._gkResource.GetString("strClearHistoricalAlarmMemory");
          break;
      }
      return str;
    }
  

        /// <summary>
        /// Maps the field radio button and the increment or decrement choice to one RTCSettings
        /// value, which is then stored as the task's RTC number.
        /// </summary>
        private ushort GetRTCNumber()
        {
            // Year increment is the fallback when no field button is checked in the increment
            // branch.
            RTCSettings lRTCSetting = RTCSettings.Year_Increment;

            if (rbtnTasksList_Increment.Checked)
            {
                if (rBtnTasksList_Year.Checked)
                    lRTCSetting = RTCSettings.Year_Increment;
                else if (rBtnTasksList_Month.Checked)
                    lRTCSetting = RTCSettings.Month_Increment;
                else if (rBtnTasksList_Date.Checked)
                    lRTCSetting = RTCSettings.Date_Increment;
                else if (rBtnTasksList_Hour.Checked)
                    lRTCSetting = RTCSettings.Hour_Increment;
                else if (rBtnTasksList_Minute.Checked)
                    lRTCSetting = RTCSettings.Minute_Increment;
                else if (rBtnTasksList_Second.Checked)
                    lRTCSetting = RTCSettings.Second_Increment;
                else if (rBtnTasksList_DayOfWeek.Checked)
                    lRTCSetting = RTCSettings.DayofWeek_Increment;
            }
            else
            {
                // Any state other than increment counts as decrement, so the decrement radio
                // button is never read here.
                if (rBtnTasksList_Year.Checked)
                    lRTCSetting = RTCSettings.Year_Decrement;
                else if (rBtnTasksList_Month.Checked)
                    lRTCSetting = RTCSettings.Month_Decrement;
                else if (rBtnTasksList_Date.Checked)
                    lRTCSetting = RTCSettings.Date_Decrement;
                else if (rBtnTasksList_Hour.Checked)
                    lRTCSetting = RTCSettings.Hour_Decrement;
                else if (rBtnTasksList_Minute.Checked)
                    lRTCSetting = RTCSettings.Minute_Decrement;
                else if (rBtnTasksList_Second.Checked)
                    lRTCSetting = RTCSettings.Second_Decrement;
                else if (rBtnTasksList_DayOfWeek.Checked)
                    lRTCSetting = RTCSettings.DayofWeek_Decrement;
            }

            // Converting an enum to ushort gives its underlying numeric value;
            // AddSetRTCInformation casts it back to RTCSettings when it reloads the task.
            return Convert.ToUInt16(lRTCSetting);
        }

        /// <summary>
        /// Maps the checked numeric-key, edit, alarm, trend or logger radio button to one
        /// KeyTaskCode. The first checked button in this order wins.
        /// </summary>
        private byte GetNumericKeyCode()
        {
            // Clear data entry is the fallback when none of the buttons below is checked.
            KeyTaskCode lKeyTaskCode = KeyTaskCode.ClearDataEntry;

            if (rBtnTasksList_ClearDataEntry.Checked)
                lKeyTaskCode = KeyTaskCode.ClearDataEntry;
            else if (rBtnTasksList_CancelDataEntry.Checked)
                lKeyTaskCode = KeyTaskCode.CancelDataEntry;
            else if (rBtnTasksList_AcceptDataEntry.Checked)
                lKeyTaskCode = KeyTaskCode.AcceptDataEntry;
            else if (rBtnTasksList_SwitchToNextDataEntry.Checked)
                lKeyTaskCode = KeyTaskCode.SwitchToNextDataEntry;
            else if (rBtnTasksList_IncreaseValueby1.Checked)
                lKeyTaskCode = KeyTaskCode.IncreaseValueby1;
            else if (rBtnTasksList_DecreaseValueby1.Checked)
                lKeyTaskCode = KeyTaskCode.DecreaseValueby1;
            else if (rBtnTasksList_IncreaseDigitby1.Checked)
                lKeyTaskCode = KeyTaskCode.IncreaseDigitby1;
            else if (rbtnTasksList_DecreaseDigitby1.Checked)
                lKeyTaskCode = KeyTaskCode.DecreaseDigitby1;
            else if (rbtnTasksList_ShiftValueToLeft.Checked)
                lKeyTaskCode = KeyTaskCode.ShiftValueToLeft;
            else if (rbtnTasksList_MoveCursortoLeft.Checked)
                lKeyTaskCode = KeyTaskCode.MoveCursortoLeft;
            else if (rbtnTasksList_MoveCursortoRight.Checked)
                lKeyTaskCode = KeyTaskCode.MoveCursortoRight;
            else if (rbtnTasksList_SignKey.Checked)
                lKeyTaskCode = KeyTaskCode.SignKey;
            else if (rbtnTasksList_SignKeyAndZero.Checked)
                lKeyTaskCode = KeyTaskCode.SignKeyZero;
            else if (rbtnTasksList_NumericKey0.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey0;
            else if (rbtnTasksList_NumericKey1.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey1;
            else if (rbtnTasksList_NumericKey2.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey2;
            else if (rbtnTasksList_NumericKey3.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey3;
            else if (rbtnTasksList_NumericKey4.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey4;
            else if (rbtnTasksList_NumericKey5.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey5;
            else if (rbtnTasksList_NumericKey6.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey6;
            else if (rbtnTasksList_NumericKey7.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey7;
            else if (rbtnTasksList_NumericKey8.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey8;
            else if (rbtnTasksList_NumericKey9.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey9;
            else if (rbtnTasksList_NumericKeyA.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKeyA;
            else if (rbtnTasksList_NumericKeyB.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKeyB;
            else if (rbtnTasksList_NumericKeyC.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKeyC;
            else if (rbtnTasksList_NumericKeyD.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKeyD;
            else if (rbtnTasksList_NumericKeyE.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKeyE;
            else if (rbtnTasksList_NumericKeyF.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKeyF;
            else if (rbtnTasksList_EditBitOn.Checked)
                lKeyTaskCode = KeyTaskCode.EditBitOn;
            else if (rbtnTasksList_EditBitOff.Checked)
                lKeyTaskCode = KeyTaskCode.EditBitOff;
            else if (rbtnTasksList_AcknowledgeAlarm.Checked)
                lKeyTaskCode = KeyTaskCode.AcknowledgeAlarm;
            else if (rbtnTasksList_AcknowledgeAllAlarms.Checked)
                lKeyTaskCode = KeyTaskCode.AcknowledgeAllAlarms;
            else if (rbtnTasksList_PreviousAlarm.Checked)
                lKeyTaskCode = KeyTaskCode.PreviousNonHistoricalAlarm;
            else if (rbtnTasksList_NextAlarm.Checked)
                lKeyTaskCode = KeyTaskCode.NextNonHistoricalAlarm;
            else if (rbtnTasksList_PreviousHistoricalAlarm.Checked)
                lKeyTaskCode = KeyTaskCode.PreviousHistoricalAlarm;
            else if (rbtnTasksList_NextHistoricalAlarm.Checked)
                lKeyTaskCode = KeyTaskCode.NextHistoricalAlarm;
            else if (rbtnTasksList_RefreshAllTrends.Checked)
                lKeyTaskCode = KeyTaskCode.RefreshAllTrends;
            else if (rbtnTasksList_StartLoggerforAllGroups.Checked)
                lKeyTaskCode = KeyTaskCode.StartLoggerforAllGroups;
            else if (rbtnTasksList_StopLoggerforAllGroups.Checked)
                lKeyTaskCode = KeyTaskCode.StopLoggerforAllGroups;
            else if (rbtnTasksList_StartLoggerofGroup.Checked)
                lKeyTaskCode = KeyTaskCode.StartLoggerofaLogGroup;
            else if (rbtnTasksList_StopLoggerofGroup.Checked)
                lKeyTaskCode = KeyTaskCode.StopLoggerofaLogGroup;
            else if (rbtnTasksList_ClearLogMemory.Checked)
                lKeyTaskCode = KeyTaskCode.ClearRunningLogMemory;
            else if (rbtnTasksList_ClearHistoricalAlarmMemory.Checked)
                lKeyTaskCode = KeyTaskCode.ClearHistoricalAlarmMemory;

            // The enum's numeric value must fit in a byte, or Convert.ToByte throws
            // OverflowException.
            return Convert.ToByte(lKeyTaskCode);
        }

        /// <summary>
        /// Always creates a new GlobalKeys for the given keys and appends it to GlobalKeysList,
        /// then returns its press task list so the caller fills it in place. pIndex is not read.
        /// </summary>
        private List<int> GetPressTaskIDListForKey(int pIndex, byte pFirstKey, byte pSecondKey)
        {
            ClassList.GlobalKeys lGlobalKey = new ClassList.GlobalKeys();

            lGlobalKey.FirstKeyNumber = pFirstKey;
            lGlobalKey.SecondKeyNumber = pSecondKey;

            GlobalKeysList.Add(lGlobalKey);

            return lGlobalKey.PressTaskIDList;
        }

        /// <summary>
        /// Same as GetPressTaskIDListForKey but returns the pressed task list of the new entry;
        /// each call adds another entry to GlobalKeysList.
        /// </summary>
        private List<int> GetPressedTaskIDListForKey(int pIndex, byte pFirstKey, byte pSecondKey)
        {
            ClassList.GlobalKeys lGlobalKey = new ClassList.GlobalKeys();

            lGlobalKey.FirstKeyNumber = pFirstKey;
            lGlobalKey.SecondKeyNumber = pSecondKey;

            GlobalKeysList.Add(lGlobalKey);

            return lGlobalKey.PressedTaskIDList;
        }

        /// <summary>
        /// Same as GetPressTaskIDListForKey but returns the released task list of the new entry;
        /// each call adds another entry to GlobalKeysList.
        /// </summary>
        private List<int> GetReleasedTaskIDListForKey(int pIndex, byte pFirstKey, byte pSecondKey)
        {
            ClassList.GlobalKeys lGlobalKey = new ClassList.GlobalKeys();

            lGlobalKey.FirstKeyNumber = pFirstKey;
            lGlobalKey.SecondKeyNumber = pSecondKey;

            GlobalKeysList.Add(lGlobalKey);

            return lGlobalKey.ReleasedTaskIDList;
        }

        /// <summary>
        /// Finds the GlobalKeysList entry for the key or key pair held in the queue and hands back
        /// the key numbers through the out parameters even when no entry matches.
        /// </summary>
        private int GetKeyIndex(out byte pFirstKeyNumber, out byte pSecondKeyNumber)
        {
            // Stays -1 when no entry in GlobalKeysList has these key numbers, so callers can tell
            // "not configured yet" from index 0.
            int lIndex = -1;

            if (rbtnGK_SingleKey.Checked)
            {
                // Single-key mode reads only the head of the queue; the pair branch below assumes
                // the queue holds at least two buttons and uses the first two in queue order.
                pFirstKeyNumber = Convert.ToByte(_gkQueue.Peek().Tag);
                // Zero marks "no second key" for a single-key entry, and the single-key search
                // compares only the first key number.
                pSecondKeyNumber = 0;
                for (int i = 0; i < GlobalKeysList.Count; i++)
                {
                    if (GlobalKeysList[i].FirstKeyNumber == pFirstKeyNumber)
                    {
                        lIndex = i;
                        break;
                    }
                }
            }
            else
            {
                Button[] lArray = _gkQueue.ToArray();
                pFirstKeyNumber = Convert.ToByte(lArray[0].Tag);
                pSecondKeyNumber = Convert.ToByte(lArray[1].Tag);
                for (int i = 0; i < GlobalKeysList.Count; i++)
                {
                    if (((GlobalKeysList[i].FirstKeyNumber == pFirstKeyNumber) && (GlobalKeysList[i].SecondKeyNumber == pSecondKeyNumber)) ||
                        ((GlobalKeysList[i].FirstKeyNumber == pSecondKeyNumber) && (GlobalKeysList[i].SecondKeyNumber == pFirstKeyNumber)))
                    {
                        lIndex = i;
                        break;
                    }
                }
            }
            return lIndex;
        }

        /// <summary>
        /// Fills the screen combos with every screen that is not a ladder screen. For an existing
        /// task it selects the screen the task points to.
        /// </summary>
        private void AddGotoScreenInformation(int pSelectedIndex, bool pNewTask)
        {
            int lScreenNumber = 0;

            cmbTasksList_ScreenNumber.Items.Clear();
            cmbTasksList_ScreenName.Items.Clear();

            for (int i = 0; i < ScreenNumbersList.Count; i++)
            {
                lScreenNumber = Convert.ToInt32(ScreenNumbersList[i]);

                // Ladder screens are left out of both combos, so a combo index matches the other
                // combo's index but not the index in ScreenNumbersList.
                if (!CommonConstants.IsLadderScreen(lScreenNumber))
                {
                    cmbTasksList_ScreenName.Items.Add(Convert.ToString(ScreenNamesList[i]));
                    cmbTasksList_ScreenNumber.Items.Add(Convert.ToInt32(ScreenNumbersList[i]));
                }
            }

            // A new task defaults to the first listed screen; with no screens the selection is
            // left unset.
            if (pNewTask)
            {
                if (cmbTasksList_ScreenNumber.Items.Count > 0)
                    cmbTasksList_ScreenNumber.SelectedIndex = 0;
            }
            else
            {
                int j = 0;
                int lTaskID = 0;

                // The task ID comes from the list of the event type being edited (press, pressed,
                // released); pSelectedIndex indexes that list.
                if (rbtnTasksList_PressTask.Checked)
                    lTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    lTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    lTaskID = ReleasedTaskIDList[pSelectedIndex];

                int lTaskIndex = TaskManager.GetTaskIDIndex(lTaskID);

                // j counts positions in the full ScreenNumbersList, including ladder screens,
                // while the combo holds only non-ladder screens. When the loop finds nothing, j
                // equals the list count.
                for (j = 0; j < ScreenNumbersList.Count; j++)
                {
                    if (Convert.ToInt32(ScreenNumbersList[j]) == TaskManager.TaskManagerTasks[lTaskIndex].ScreenNumber)
                        break;
                }

                cmbTasksList_ScreenNumber.SelectedIndex = j;
            }
        }

        /// <summary>
        /// Fills the bit tag combo from pTagInfoList. When pBitTask is true, system tags are left
        /// out.
        /// </summary>
        private void AddBitInformation(ArrayList pTagInfoList, ArrayList pTagIDList, int pSelectedIndex, bool pNewTask, bool pBitTask)
        {
            cmbTasksList_BitOperTag.Items.Clear();

            if (pBitTask)
            {
                // With system tags skipped, combo positions can drift from positions in
                // pTagIDList, which the existing-task lookup below searches.
                for (int i = 0; i < pTagInfoList.Count; i++)
                {
                    if (!((Prizm3TagStructure)pTagInfoList[i])._IsTagSystem)
                    {
                        cmbTasksList_BitOperTag.Items.Add(((Prizm3TagStructure)pTagInfoList[i])._TagName);
                    }
                }
            }
            else
            {
                for (int i = 0; i < pTagInfoList.Count; i++)
                    cmbTasksList_BitOperTag.Items.Add(((Prizm3TagStructure)pTagInfoList[i])._TagName);
            }

            if (pNewTask)
            {
                if (cmbTasksList_BitOperTag.Items.Count > 0)
                    cmbTasksList_BitOperTag.SelectedIndex = 0;
            }
            else
            {
                int j = 0;
                int lTaskID = 0;

                if (rbtnTasksList_PressTask.Checked)
                    lTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    lTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    lTaskID = ReleasedTaskIDList[pSelectedIndex];

                int lTaskIndex = TaskManager.GetTaskIDIndex(lTaskID);

                // With no matching tag ID, j ends at pTagIDList.Count.
                for (j = 0; j < pTagIDList.Count; j++)
                {
                    if (Convert.ToInt32(pTagIDList[j]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag1)
                        break;
                }

                cmbTasksList_BitOperTag.SelectedIndex = j;
            }
        }

        /// <summary>
        /// Lists only tags whose _ReadWrite is 50 as targets for writing a constant, then loads the
        /// saved tag, number type and constant for an existing task.
        /// </summary>
        private void AddRegConstantTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            cmbTasksList_Tag.Items.Clear();

            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                if (((Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50)
                    cmbTasksList_Tag.Items.Add(((Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
            }

            if (pNewTask)
            {
                if (cmbTasksList_Tag.Items.Count > 0)
                    cmbTasksList_Tag.SelectedIndex = 0;

                // A new task starts with the first number type and an empty constant box.
                cmbTasksList_NumberType.SelectedIndex = 0;
                tbxTasksList_Number.Text = "";
            }
            else
            {
                int lIndex = 0;
                int lTaskID = 0;

                if (rbtnTasksList_PressTask.Checked)
                    lTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    lTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    lTaskID = ReleasedTaskIDList[pSelectedIndex];

                int lTaskIndex = TaskManager.GetTaskIDIndex(lTaskID);

                // lIndex counts only tags with _ReadWrite 50, so it matches the filtered combo
                // position rather than the position in the full list.
                for (int i = 0; i < RegisterTagInformationList.Count; i++)
                {
                    if (((Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50)
                    {
                        if (Convert.ToInt32(RegisterTagIDList[i]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag1)
                        {
                            break;
                        }
                        else
                            lIndex++;
                    }
                }

                cmbTasksList_Tag.SelectedIndex = lIndex;

                // The NumberType enum value is used directly as the combo index, so the combo
                // items must follow the enum's order.
                cmbTasksList_NumberType.SelectedIndex = (int)TaskManager.TaskManagerTasks[lTaskIndex].NumberType;

                // Unsigned, hexadecimal and binary load the unsigned stored value; any other type
                // loads the signed one. The check compares the localized combo text with resource
                // strings, so both must come from the same resource set.
                if ((cmbTasksList_NumberType.Text == _gkResource.GetString("strUnsigned")) ||
                    (cmbTasksList_NumberType.Text == _gkResource.GetString("strHexadecimal")) ||
                    (cmbTasksList_NumberType.Text == _gkResource.GetString("strBinary")))
                {
                    SetUnsignedConstantValue(TaskManager.TaskManagerTasks[lTaskIndex].UnsignedNumber);
                }
                else
                    SetSignedConstantValue(TaskManager.TaskManagerTasks[lTaskIndex].SignedNumber);
            }
        }

        /// <summary>
        /// Tag A, the destination, lists only tags with _ReadWrite 50. Tag B, the source, lists
        /// every register tag.
        /// </summary>
        private void AddRegTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                if (((Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50)
                    cmbTasksList_TagA.Items.Add(((Prizm3TagStructure)RegisterTagInformationList[i])._TagName);

                // Tag B gets every tag, so its combo position equals its index in
                // RegisterTagIDList.
                cmbTasksList_TagB.Items.Add(((Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
            }

            if (pNewTask)
            {
                if (cmbTasksList_TagA.Items.Count > 0)
                    cmbTasksList_TagA.SelectedIndex = 0;

                if (cmbTasksList_TagB.Items.Count > 0)
                    cmbTasksList_TagB.SelectedIndex = 0;
            }
            else
            {
                int lIndex = 0;
                int lTaskID = 0;

                if (rbtnTasksList_PressTask.Checked)
                    lTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    lTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    lTaskID = ReleasedTaskIDList[pSelectedIndex];

                int lTaskIndex = TaskManager.GetTaskIDIndex(lTaskID);

                // Tag A's position counts only tags with _ReadWrite 50, matching the filtered
                // combo.
                for (int i = 0; i < RegisterTagInformationList.Count; i++)
                {
                    if (((Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50)
                    {
                        if (Convert.ToInt32(RegisterTagIDList[i]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag1)
                        {
                            break;
                        }
                        else
                            lIndex++;
                    }
                }

                cmbTasksList_TagA.SelectedIndex = lIndex;

                lIndex = 0;

                // Tag B is searched over the unfiltered ID list, which matches because tag B's
                // combo is unfiltered.
                for (lIndex = 0; lIndex < RegisterTagIDList.Count; lIndex++)
                {
                    if (Convert.ToInt32(RegisterTagIDList[lIndex]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag2)
                    {
                        break;
                    }
                }
                cmbTasksList_TagB.SelectedIndex = lIndex;
            }
        }

        /// <summary>
        /// Tag A lists writable register tags (_ReadWrite 50). Tag B lists every entry of
        /// _gkRegBitTaskInfoList.
        /// </summary>
        private void AddCopyTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                if (((Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50)
                    cmbTasksList_TagA.Items.Add(((Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
            }

            for (int i = 0; i < _gkRegBitTaskInfoList.Count; i++)
                cmbTasksList_TagB.Items.Add(((Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagName);

            if (pNewTask)
            {
                if (cmbTasksList_TagA.Items.Count > 0)
                    cmbTasksList_TagA.SelectedIndex = 0;

                if (cmbTasksList_TagB.Items.Count > 0)
                    cmbTasksList_TagB.SelectedIndex = 0;
            }
            else
            {
                int lIndex = 0;
                int lTaskID = 0;

                if (rbtnTasksList_PressTask.Checked)
                    lTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    lTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    lTaskID = ReleasedTaskIDList[pSelectedIndex];

                int lTaskIndex = TaskManager.GetTaskIDIndex(lTaskID);

                // Tag A's saved ID is looked up in _gkRegRWBitTaskIDList, and the position found
                // is used as the combo index, so that list must keep the order used to fill tag A.
                for (lIndex = 0; lIndex < _gkRegRWBitTaskIDList.Count; lIndex++)
                {
                    if (Convert.ToInt32(_gkRegRWBitTaskIDList[lIndex]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag1)
                    {
                        break;
                    }
                }

                cmbTasksList_TagA.SelectedIndex = lIndex;

                lIndex = 0;

                // Tag B's position in _gkRegBitTaskIDList lines up with the combo filled from
                // _gkRegBitTaskInfoList in the same order.
                for (lIndex = 0; lIndex < _gkRegBitTaskIDList.Count; lIndex++)
                {
                    if (Convert.ToInt32(_gkRegBitTaskIDList[lIndex]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag2)
                    {
                        break;
                    }
                }
                cmbTasksList_TagB.SelectedIndex = lIndex;
            }
        }

        /// <summary>
        /// Both swap operands must be writable, so both combos list only tags with _ReadWrite 50
        /// and have the same items.
        /// </summary>
        private void AddSwapTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();
            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                if (((Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50)
                {
                    cmbTasksList_TagA.Items.Add(((Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                    cmbTasksList_TagB.Items.Add(((Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                }
            }

            if (pNewTask)
            {
                if (cmbTasksList_TagA.Items.Count > 0)
                    cmbTasksList_TagA.SelectedIndex = 0;
                if (cmbTasksList_TagB.Items.Count > 0)
                    cmbTasksList_TagB.SelectedIndex = 0;
            }
            else
            {
                int lIndex = 0;
                int lTaskID = 0;

                if (rbtnTasksList_PressTask.Checked)
                    lTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    lTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    lTaskID = ReleasedTaskIDList[pSelectedIndex];

                int lTaskIndex = TaskManager.GetTaskIDIndex(lTaskID);

                // Both saved IDs are looked up in _gkRegRWBitTaskIDList, so that list's order must
                // match the filtered combo items.
                for (lIndex = 0; lIndex < _gkRegRWBitTaskIDList.Count; lIndex++)
                {
                    if (Convert.ToInt32(_gkRegRWBitTaskIDList[lIndex]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag1)
                    {
                        break;
                    }
                }
                cmbTasksList_TagA.SelectedIndex = lIndex;
                lIndex = 0;
                for (lIndex = 0; lIndex < _gkRegRWBitTaskIDList.Count; lIndex++)
                {
                    if (Convert.ToInt32(_gkRegRWBitTaskIDList[lIndex]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag2)
                    {
                        break;
                    }
                }
                cmbTasksList_TagB.SelectedIndex = lIndex;
            }
        }

        /// <summary>
        /// Block copy: tag A lists _gkRegPrizmPLCTaskInfoList and tag B lists
        /// _gkRegPrizmTaskInfoList. Each ID list must follow the order of its info list, because
        /// positions are used directly as combo indexes.
        /// </summary>
        private void AddCopyPrizmPLCBlockInformation(int pSelectedIndex, bool pNewTask)
        {
            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();

            for (int i = 0; i < _gkRegPrizmPLCTaskInfoList.Count; i++)
                cmbTasksList_CopyBlockTagA.Items.Add(((Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagName);

            for (int i = 0; i < _gkRegPrizmTaskInfoList.Count; i++)
                cmbTasksList_CopyBlockTagB.Items.Add(((Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagName);

            if (pNewTask)
            {
                if (cmbTasksList_CopyBlockTagA.Items.Count > 0)
                    cmbTasksList_CopyBlockTagA.SelectedIndex = 0;

                if (cmbTasksList_CopyBlockTagB.Items.Count > 0)
                    cmbTasksList_CopyBlockTagB.SelectedIndex = 0;
            }
            else
            {
                int lIndex = 0;
                int lTaskID = 0;

                if (rbtnTasksList_PressTask.Checked)
                    lTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    lTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    lTaskID = ReleasedTaskIDList[pSelectedIndex];

                int lTaskIndex = TaskManager.GetTaskIDIndex(lTaskID);

                for (lIndex = 0; lIndex < _gkRegPrizmPLCTaskIDList.Count; lIndex++)
                {
                    if (Convert.ToInt32(_gkRegPrizmPLCTaskIDList[lIndex]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag1)
                    {
                        break;
                    }
                }
                cmbTasksList_CopyBlockTagA.SelectedIndex = lIndex;

                lIndex = 0;

                for (lIndex = 0; lIndex < _gkRegPrizmTaskIDList.Count; lIndex++)
                {
                    if (Convert.ToInt32(_gkRegPrizmTaskIDList[lIndex]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag2)
                    {
                        break;
                    }
                }
                cmbTasksList_CopyBlockTagB.SelectedIndex = lIndex;

                // Block size must lie within the control's Minimum and Maximum, or setting Value
                // throws ArgumentOutOfRangeException.
                nudTasksList_CopyBlockBlockSize.Value = Convert.ToDecimal(TaskManager.TaskManagerTasks[lTaskIndex].NumberOfBlocks);
            }
        }

        /// <summary>
        /// Loads the RTC radio buttons. A new task defaults to year increment. An existing task
        /// selects the field and direction from its stored RTCNumber.
        /// </summary>
        private void AddSetRTCInformation(int pSelectedIndex, bool pNewTask)
        {
            if (pNewTask)
            {
                rBtnTasksList_Year.Checked = true;
                rbtnTasksList_Increment.Checked = true;
            }
            else
            {
                int lTaskID = 0;

                if (rbtnTasksList_PressTask.Checked)
                    lTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    lTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    lTaskID = ReleasedTaskIDList[pSelectedIndex];

                int lTaskIndex = TaskManager.GetTaskIDIndex(lTaskID);

                // A value that matches no case leaves the buttons as they were.
                switch ((RTCSettings)TaskManager.TaskManagerTasks[lTaskIndex].RTCNumber)
                {
                    case RTCSettings.Year_Increment:
                        rBtnTasksList_Year.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.Month_Increment:
                        rBtnTasksList_Month.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.Date_Increment:
                        rBtnTasksList_Date.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.Hour_Increment:
                        rBtnTasksList_Hour.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.Minute_Increment:
                        rBtnTasksList_Minute.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.Second_Increment:
                        rBtnTasksList_Second.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.DayofWeek_Increment:
                        rBtnTasksList_DayOfWeek.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.Year_Decrement:
                        rBtnTasksList_Year.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.Month_Decrement:
                        rBtnTasksList_Month.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.Date_Decrement:
                        rBtnTasksList_Date.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.Hour_Decrement:
                        rBtnTasksList_Hour.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.Minute_Decrement:
                        rBtnTasksList_Minute.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.Second_Decrement:
                        rBtnTasksList_Second.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.DayofWeek_Decrement:
                        rBtnTasksList_DayOfWeek.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;
                }
            }
        }
    

        #region "KEY'S SPECIFIC TASK FUNCTIONS"

        /// <summary>
        /// Sets the key-specific option buttons for the selected task. For a new task it resets
        /// them to the default "clear data entry" choice. For an existing task it selects the
        /// button that matches the stored key code. pSelectedIndex is an index into whichever
        /// press, pressed or released ID list is active, so it must be in range for that list.
        /// </summary>
        private void AddKeysSpecificTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // A new task has no stored code yet, so the buttons go back to the default. Both
            // logger-group spinners are hidden because only the group start and stop tasks use
            // them.
            if (pNewTask == true)
            {
                rBtnTasksList_ClearDataEntry.Checked = true;
                nudTasksList_StopLoggerOfGroup.Visible = false;
                nudTasksList_StartLoggerOfGroup.Visible = false;
            }
            else
            {
                // The ID list is chosen by the event radio button that is checked right now. That
                // button must still match the list pSelectedIndex came from, or the wrong task is
                // read.
                int TaskID = 0;
                // Press and pressed each have their own radio button. Anything else falls through
                // to the released list, so no event button being checked counts as released.
                if (rbtnTasksList_PressTask.Checked)
                    TaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    TaskID = PressedTaskIDList[pSelectedIndex];
                else
                    TaskID = ReleasedTaskIDList[pSelectedIndex];

                // Task IDs and positions in TaskManagerTasks are not the same thing. The ID is
                // turned into an index before the stored key code is read.
                int TaskIndex = ClassList.TaskManager.GetTaskIDIndex(TaskID);
                // A code with no matching case leaves the buttons and spinner visibility as they
                // were.
                switch ((ClassList.KeyTaskCode)(ClassList.TaskManager.TaskManagerTasks[TaskIndex].NumericKeyCode))
                {
                    // Every case sets the visibility of both logger-group spinners. This hides a
                    // spinner left visible by a task shown earlier.
                    case ClassList.KeyTaskCode.KEY_CURSOR_OFF:
                        rBtnTasksList_ClearDataEntry.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_CANCEL:
                        rBtnTasksList_CancelDataEntry.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_SET:
                        rBtnTasksList_AcceptDataEntry.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_UPDOWN:
                        rBtnTasksList_SwitchToNextDataEntry.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_VALUEUP:
                        rBtnTasksList_IncreaseValueby1.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_VALUEDOWN:
                        rBtnTasksList_DecreaseValueby1.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_DIGITUP:
                        rBtnTasksList_IncreaseDigitby1.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_DIGITDOWN:
                        rbtnTasksList_DecreaseDigitby1.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_SHIFT_DIGIT_LEFT:
                        rbtnTasksList_ShiftValueToLeft.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_CURSOR_LEFT:
                        rbtnTasksList_MoveCursortoLeft.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_CURSOR_RIGHT:
                        rbtnTasksList_MoveCursortoRight.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_CHANGE_SIGN:
                        rbtnTasksList_SignKey.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_CHANGE_SIGN_AND_ZERO:
                        rbtnTasksList_SignKeyAndZero.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY0:
                        rbtnTasksList_NumericKey0.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY1:
                        rbtnTasksList_NumericKey1.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY2:
                        rbtnTasksList_NumericKey2.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY3:
                        rbtnTasksList_NumericKey3.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY4:
                        rbtnTasksList_NumericKey4.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY5:
                        rbtnTasksList_NumericKey5.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY6:
                        rbtnTasksList_NumericKey6.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY7:
                        rbtnTasksList_NumericKey7.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY8:
                        rbtnTasksList_NumericKey8.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY9:
                        rbtnTasksList_NumericKey9.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEYA:
                        rbtnTasksList_NumericKeyA.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEYB:
                        rbtnTasksList_NumericKeyB.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEYC:
                        rbtnTasksList_NumericKeyC.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEYD:
                        rbtnTasksList_NumericKeyD.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEYE:
                        rbtnTasksList_NumericKeyE.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEYF:
                        rbtnTasksList_NumericKeyF.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_BIT_ON:
                        rbtnTasksList_EditBitOn.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_BIT_OFF:
                        rbtnTasksList_EditBitOff.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_ACK_ALLALARM:
                        rbtnTasksList_AcknowledgeAllAlarms.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_ACK_ALARM:
                        rbtnTasksList_AcknowledgeAlarm.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_PREV_ALARM:
                        rbtnTasksList_PreviousAlarm.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NEXT_ALARM:
                        rbtnTasksList_NextAlarm.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_PREV_HISTORICAL_ALARM:
                        rbtnTasksList_PreviousHistoricalAlarm.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NEXT_HISTORICAL_ALARM:
                        rbtnTasksList_NextHistoricalAlarm.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_TREND_REFRESH_ALL:
                        rbtnTasksList_RefreshAllTrends.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_START_LOGGER_ALL:
                        rbtnTasksList_StartLoggerforAllGroups.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_STOP_LOGGER_ALL:
                        rbtnTasksList_StopLoggerforAllGroups.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    // Only this case and the stop-group case below show a spinner. Each shows only
                    // its own, so at most one is visible.
                    case ClassList.KeyTaskCode.KEY_START_LOGGER_GROUP:
                        rbtnTasksList_StartLoggerofGroup.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = true;
                        break;
                    // The mirror of the start-group case: only the stop spinner is visible.
                    case ClassList.KeyTaskCode.KEY_STOP_LOGGER_GROUP:
                        rbtnTasksList_StopLoggerofGroup.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = true;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_TREND_CLEAR:
                        rbtnTasksList_ClearLogMemory.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_ALARMHISTCLEAR:
                        rbtnTasksList_ClearHistoricalAlarmMemory.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                }
            }
        }
        #endregion

        #region "TASK FUNCTIONS"
        /// <summary>
        /// Maps the text chosen in the task combo to a TaskManager code. The text is compared with
        /// the localized resource strings. The lookup key passed to GetTaskCode is a fixed name or
        /// constant, not the displayed text.
        /// </summary>
        private ClassList.TaskCode GetNewTaskCode(string pTaskText)
        {
            // Text that matches no entry gives TASK_GOTO. AddTask then treats it as a goto and
            // asks for a screen.
            ClassList.TaskCode TmpTaskCode = ClassList.TaskCode.TASK_GOTO;

            // The comparisons are exact and case-sensitive against the current resource strings. A
            // new task needs both an entry here and a case in AddTask.
            if (pTaskText == _gkResource.GetString("strGotoScreen"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("GoTo Screen");
            else if (pTaskText == _gkResource.GetString("strNextScreen"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("Goto Next Screen");
            else if (pTaskText == _gkResource.GetString("strPreviousScreen"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("Goto Previous Screen");
            else if (pTaskText == _gkResource.GetString("strWriteValueToTag"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.WriteValueToTag);
            else if (pTaskText == _gkResource.GetString("strAddAConstantValueToATag"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.AddAConstantValueToATag);
            else if (pTaskText == _gkResource.GetString("strSubtractAConstantValueFromATag"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.SubtractAConstantValueFromATag);
            else if (pTaskText == _gkResource.GetString("strAddTagBToTagA"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.AddTagBToTagA);
            else if (pTaskText == _gkResource.GetString("strSubtractTagBFromTagA"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.SubtractTagBFromTagA);
            else if (pTaskText == _gkResource.GetString("strTurnBitON"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("Set");
            else if (pTaskText == _gkResource.GetString("strTurnBitOFF"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("Reset");
            else if (pTaskText == _gkResource.GetString("strToggleBit"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("Toggle");
            else if (pTaskText == _gkResource.GetString("strCopyTagBToTagA"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.CopyTagBToTagA);
            else if (pTaskText == _gkResource.GetString("strSwapTagAAndTagB"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.SwapTagAAndTagB);
            else if (pTaskText == _gkResource.GetString("strCopyTagToSTR"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.CopyTagToSTR);
            else if (pTaskText == _gkResource.GetString("strCopyTagToLED"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.CopyTagToLED);
            else if (pTaskText == _gkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.CopyPrizmToPLC);
            else if (pTaskText == _gkResource.GetString("strCopyPLCToPrizm"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.CopyPLCToPrizm);
            else if (pTaskText == _gkResource.GetString("strSetRTC"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("Set RTC");
            else if (pTaskText == _gkResource.GetString("strPrintData"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("Print Data");
            else if (pTaskText == _gkResource.GetString("strKeysSpecificTask"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("Key's Specific Task");

            // The cast takes whatever GetTaskCode returns. A name it does not know still becomes a
            // TaskCode, and AddTask may then match no case.
            return TmpTaskCode;
        }

        /// <summary>
        /// Adds one task of the type picked in the combo to the given event's list box and ID list.
        /// The ID is added first and the text second, so the list box row and the ID list index
        /// stay aligned. AddKeysSpecificTaskInformation relies on that alignment.
        /// </summary>
        private void AddTask(ListBox pTaskType, List<Int32> pTaskTypeIDList)
        {
            ClassList.TaskCode TmpTaskCode = GetNewTaskCode(cmbTasksList_SelectTask.Text);
            // A code with no case here adds nothing, so neither list changes.
            switch (TmpTaskCode)
            {
                case ClassList.TaskCode.TASK_GOTO:
                    AddGotoTask(pTaskType, pTaskTypeIDList);
                    break;
                // Next, previous and print tasks take no parameters. They are created directly,
                // and the combo text itself is the list entry.
                case ClassList.TaskCode.TASK_NEXT_SCREEN:
                    pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(ClassList.TaskCode.TASK_NEXT_SCREEN));
                    pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
                    break;
                case ClassList.TaskCode.TASK_PREVIOUS_SCREEN:
                    pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(ClassList.TaskCode.TASK_PREVIOUS_SCREEN));
                    pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
                    break;

                // Constant-value tasks share one helper. The code is passed on so the helper can
                // pick the description wording.
                case ClassList.TaskCode.TASK_WRITE_A_CONSTANT_VALUE_TO_REG:
                    AddRegConstValueTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_WRITE_A_CONSTANT_VALUE_TO_REG);
                    break;
                case ClassList.TaskCode.TASK_ADD_A_CONSTANT_VALUE_TO_REG:
                    AddRegConstValueTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_ADD_A_CONSTANT_VALUE_TO_REG);
                    break;
                case ClassList.TaskCode.TASK_SUBTRACT_A_CONSTANT_VALUE_FROM_REG:
                    AddRegConstValueTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_SUBTRACT_A_CONSTANT_VALUE_FROM_REG);
                    break;
                // Add and subtract of two registers use AddRegTask's default branch, which draws
                // both tags from the register tag lists.
                case ClassList.TaskCode.TASK_ADD_A_REG_TO_A_REG:
                    AddRegTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_ADD_A_REG_TO_A_REG);
                    break;
                case ClassList.TaskCode.TASK_SUBTRACT_A_REG_FROM_REG:
                    AddRegTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_SUBTRACT_A_REG_FROM_REG);
                    break;

                // Set, reset and toggle share one helper, which is told which bit operation to
                // store.
                case ClassList.TaskCode.TASK_SET:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_SET);
                    break;
                case ClassList.TaskCode.TASK_RESET:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_RESET);
                    break;
                case ClassList.TaskCode.TASK_TOGGLE:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_TOGGLE);
                    break;
                // Copy and swap also go through AddRegTask. There they take special branches that
                // use the read/write and bit-task tag lists instead of the register lists.
                case ClassList.TaskCode.TASK_WRITE_A_REG_TO_A_REG:
                    AddRegTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_WRITE_A_REG_TO_A_REG);
                    break;
                case ClassList.TaskCode.TASK_SWAP_A_TAG_AND_A_TAG:
                    AddRegTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_SWAP_A_TAG_AND_A_TAG);
                    break;

                // Copying a tag to a string or an LED uses the same helper as the bit tasks.
                case ClassList.TaskCode.TASK_COPY_A_TAG_TO_A_STRING:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_COPY_A_TAG_TO_A_STRING);
                    break;
                case ClassList.TaskCode.TASK_COPY_A_TAG_TO_A_LED:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_COPY_A_TAG_TO_A_LED);
                    break;
                case ClassList.TaskCode.TASK_COPY_PRIZM_TO_PLC:
                    AddCopyPrizmPLCBlockTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_COPY_PRIZM_TO_PLC);
                    break;
                case ClassList.TaskCode.TASK_COPY_PLC_TO_PRIZM:
                    AddCopyPrizmPLCBlockTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_COPY_PLC_TO_PRIZM);
                    break;
                case ClassList.TaskCode.TASK_SET_RTC:
                    AddSetRTCTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_SET_RTC);
                    break;
                case ClassList.TaskCode.TASK_PRINT_SCREEN_PAGE:
                    pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(ClassList.TaskCode.TASK_PRINT_SCREEN_PAGE));
                    pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
                    break;
                case ClassList.TaskCode.TASK_KEYS_SPECIFIC:
                    AddKeysSpecificTask(pTaskType, pTaskTypeIDList);
                    break;
            }
        }

        /// <summary>
        /// Adds a goto-screen task. Both the screen number and the screen name must be filled in,
        /// or nothing is added and a warning is shown.
        /// </summary>
        private void AddGotoTask(ListBox pTaskType, List<Int32> pTaskTypeIDList)
        {
            // Goto tasks from this form always store zero window flags and field index.
            UInt16 TmpWindowFlags = 0x00;
            UInt16 TmpFieldIndex = 0x00;
            String TmpTask = String.Empty;

            if ((cmbTasksList_ScreenNumber.Text != "") && (cmbTasksList_ScreenName.Text != ""))
            {
                // The screen number text is parsed as UInt16. Text that is not a number in 0–65535
                // throws a FormatException or an OverflowException, and nothing is added.
                pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(ClassList.TaskCode.TASK_GOTO, System.Convert.ToUInt16(cmbTasksList_ScreenNumber.Text), TmpWindowFlags, TmpFieldIndex));
                // The text shown uses an Int16 parse of the same number. Values from 32768 to
                // 65535 pass the UInt16 parse above but throw an OverflowException here. At that
                // point the ID is already in the list and the list box row is not, so the two
                // lists no longer line up.
                TmpTask = _gkResource.GetString("strGotoScreen") + System.Convert.ToInt16(cmbTasksList_ScreenNumber.Text);
                pTaskType.Items.Add(TmpTask);
            }
            else
            {
                // Only the first empty field is reported, and focus moves to it. The warning names
                // are checked in this order: an empty number field shows strGotoScreenNameWarning.
                if (cmbTasksList_ScreenNumber.Text == "")
                {
                    MessageBox.Show(_gkResource.GetString("strGotoScreenNameWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbTasksList_ScreenNumber.Focus();
                }
                else
                {
                    MessageBox.Show(_gkResource.GetString("strGotoScreenNumberWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbTasksList_ScreenName.Focus();
                }
            }
        }

        /// <summary>
        /// Adds a task that writes, adds or subtracts a constant on a register tag. Both a tag and
        /// a number are required.
        /// </summary>
        private void AddRegConstValueTask(ListBox pTaskType, List<Int32> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            string TmpTask = string.Empty;

            if ((cmbTasksList_Tag.Text != "") && (tbxTasksList_Number.Text != ""))
            {
                // Unsigned, hexadecimal and binary entries are stored through the unsigned parser,
                // cast to int. Any other number type uses the signed parser. The type's
                // SelectedIndex is stored as a byte, so it must be 0 or more: a selection of -1
                // throws in Convert.ToByte.
                if ((cmbTasksList_NumberType.Text == _gkResource.GetString("strUnsigned")) || (cmbTasksList_NumberType.Text == _gkResource.GetString("strHexadecimal")) || (cmbTasksList_NumberType.Text == _gkResource.GetString("strBinary")))
                {
                    // An unsigned value above int.MaxValue wraps to a negative int in the stored
                    // task. The description below still shows the unsigned value.
                    pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_Tag.Text), System.Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), (int)GetUnsignedConstantValue()));
                    // The constant is parsed again to build the text, so the stored value and the
                    // shown value come from separate calls.
                    switch (pTaskCode)
                    {
                        case ClassList.TaskCode.TASK_WRITE_A_CONSTANT_VALUE_TO_REG:
                            TmpTask = _gkResource.GetString("strWriteToTag") + GetUnsignedConstantValue() + _gkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;
                        case ClassList.TaskCode.TASK_ADD_A_CONSTANT_VALUE_TO_REG:
                            TmpTask = _gkResource.GetString("strAddAConstantToATag") + GetUnsignedConstantValue() + _gkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;
                        case ClassList.TaskCode.TASK_SUBTRACT_A_CONSTANT_VALUE_FROM_REG:
                            TmpTask = _gkResource.GetString("strSubtractAConstantFromATag") + GetUnsignedConstantValue() + _gkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;
                    }
                }
                else
                {
                    pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_Tag.Text), System.Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue()));
                    switch (pTaskCode)
                    {
                        case ClassList.TaskCode.TASK_WRITE_A_CONSTANT_VALUE_TO_REG:
                            TmpTask = _gkResource.GetString("strWriteToTag") + GetSignedConstantValue() + _gkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;
                        case ClassList.TaskCode.TASK_ADD_A_CONSTANT_VALUE_TO_REG:
                            TmpTask = _gkResource.GetString("strAddAConstantToATag") + GetSignedConstantValue() + _gkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;
                        case ClassList.TaskCode.TASK_SUBTRACT_A_CONSTANT_VALUE_FROM_REG:
                            TmpTask = _gkResource.GetString("strSubtractAConstantFromATag") + GetSignedConstantValue() + _gkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;
                    }
                }

                // If pTaskCode matches none of the three cases, an empty string is added. This
                // keeps the row count equal to the ID count.
                pTaskType.Items.Add(TmpTask);
            }
            else
            {
                // The tag is checked first. Only when a tag is chosen does the empty-number
                // warning appear.
                if (cmbTasksList_Tag.Text == "")
                    MessageBox.Show(_gkResource.GetString("strRegConstValueTagWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(_gkResource.GetString("strRegConstValueNumberWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Adds a task that works on two tags, A and B. Both tags must be chosen. Which tag lists
        /// are used depends on the task code, so A and B must come from the lists that match that
        /// code.
        /// </summary>
        private void AddRegTask(ListBox pTaskType, List<Int32> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            string TmpTask = string.Empty;

            if ((cmbTasksList_TagA.Text != "") && (cmbTasksList_TagB.Text != ""))
            {
                // For a copy, A is looked up in the read/write list and B in the bit-task list.
                // The text reads "copy B to A", with B as the source.
                if (pTaskCode == ClassList.TaskCode.TASK_WRITE_A_REG_TO_A_REG)
                {
                    pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_gkRegRWBitTaskInfoList, _gkRegRWBitTaskIDList, cmbTasksList_TagA.Text), GetTagID(_gkRegBitTaskInfoList, _gkRegBitTaskIDList, cmbTasksList_TagB.Text)));
                    TmpTask = _gkResource.GetString("strCopyTag") + GetTagAddress(_gkRegBitTaskInfoList, cmbTasksList_TagB.Text) + _gkResource.GetString("strValueToTag") + GetTagAddress(_gkRegRWBitTaskInfoList, cmbTasksList_TagA.Text);
                }
                else if (pTaskCode == ClassList.TaskCode.TASK_SWAP_A_TAG_AND_A_TAG)
                {
                    pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_gkRegRWBitTaskInfoList, _gkRegRWBitTaskIDList, cmbTasksList_TagA.Text), GetTagID(_gkRegRWBitTaskInfoList, _gkRegRWBitTaskIDList, cmbTasksList_TagB.Text)));
                    TmpTask = _gkResource.GetString("strSwapTag") + GetTagAddress(_gkRegRWBitTaskInfoList, cmbTasksList_TagA.Text) + _gkResource.GetString("strAndTag") + GetTagAddress(_gkRegRWBitTaskInfoList, cmbTasksList_TagB.Text);
                }
                else
                {
                    // Add and subtract use the register lists for both tags. The text names B as
                    // the operand and A as the target, for example "add B to A".
                    pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_TagA.Text), GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_TagB.Text)));
                    switch (pTaskCode)
                    {
                        case ClassList.TaskCode.TASK_ADD_A_REG_TO_A_REG:
                            TmpTask = _gkResource.GetString("strAddTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagB.Text) + _gkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagA.Text);
                            break;
                        case ClassList.TaskCode.TASK_SUBTRACT_A_REG_FROM_REG:
                            TmpTask = _gkResource.GetString("strSubtractTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagB.Text) + _gkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagA.Text);
                            break;
                    }
                }
                // A code that falls through every branch still adds an empty row after the ID,
                // which keeps the two lists aligned.
                pTaskType.Items.Add(TmpTask);
            }
            else
                MessageBox.Show(_gkResource.GetString("strRegTaskWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion
    


        //Control Procedures----------------------------------------------------------------------------------------------

        private void AddBitTagTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            // Adds one bit task for the tag in cmbTasksList_BitOperTag and appends its text to the
            // list box. The ID list and the list box grow together, so index i in one matches
            // index i in the other.
            string strTask = string.Empty;

            if (cmbTasksList_BitOperTag.Text != "")
            {

                // BitCopy and LEDBitCopy look the tag up in the register tag lists, while the
                // plain bit tasks use the bit tag lists. The same combo text is therefore resolved
                // against different lists depending on the code.
                if (pTaskCode == TaskCode.BitCopy || pTaskCode == TaskCode.LEDBitCopy) //Buffer to ST or LED in PRIZM
                {
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_BitOperTag.Text)));
                    if (pTaskCode == TaskCode.BitCopy) strTask = _gkResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_BitOperTag.Text) + _gkResource.GetString("strToSTR");
                    if (pTaskCode == TaskCode.LEDBitCopy) strTask = _gkResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_BitOperTag.Text) + _gkResource.GetString("strToLED");
                }
                else //Normal Bit Tasks
                {
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, cmbTasksList_BitOperTag.Text)));

                    // A code with no case here leaves strTask empty. The empty entry is still
                    // added below, which keeps the list box the same length as the ID list.
                    switch (pTaskCode)
                    {
                        case TaskCode.SetBitON:
                            strTask = _gkResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, cmbTasksList_BitOperTag.Text) + _gkResource.GetString("strBitON");
                            break;
                        case TaskCode.SetBitOFF:
                            strTask = _gkResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, cmbTasksList_BitOperTag.Text) + _gkResource.GetString("strBitOFF");
                            break;
                        case TaskCode.ToggleBit:
                            strTask = _gkResource.GetString("strToggleBit") + GetTagAddress(BitTagInformationList, cmbTasksList_BitOperTag.Text);
                            break;
                    }

                }// Normal Bit Tasks

                // The entry is appended at the end, next to the ID added above.
                pTaskType.Items.Add(strTask);

            }
            else
            {
                MessageBox.Show(_gkResource.GetString("strBitTagTaskWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }//AddBitTagTask

        /// <summary>
        /// Tag A is resolved against the PRIZM PLC list and tag B against the PRIZM list. Swapping
        /// the two combos would look each name up in the wrong list.
        /// </summary>
        private void AddCopyPrizmPLCBlockTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            if (cmbTasksList_CopyBlockTagA.Text != "" && cmbTasksList_CopyBlockTagB.Text != "")
            {
                // Convert.ToInt16 rounds the decimal block size to the nearest integer, with
                // halves going to even, so 2.5 becomes 2. It throws OverflowException outside
                // -32768 to 32767.
                pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(_gkRegPrizmPLCTaskInfoList, _gkRegPrizmPLCTaskIDList, cmbTasksList_CopyBlockTagA.Text), GetTagID(_gkRegPrizmTaskInfoList, _gkRegPrizmTaskIDList, cmbTasksList_CopyBlockTagB.Text), Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value)));

                // The new entry shows the name of the selected task, not a text built from the
                // tags.
                pTaskType.Items.Add(cmbTasksList_SelectTask.Text);

            }
            else
            {
                MessageBox.Show(_gkResource.GetString("strPrizmPLCTagTaskWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }//AddCopyPrizmPLCBlockTask


        /// <summary>
        /// An RTC task carries only the selected RTC number. The low and high values are always
        /// zero.
        /// </summary>
        private void AddSetRTCTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            ushort sLowValue = 0;
            ushort sHighValue = 0;
            string strResult = string.Empty;

            ushort sRTC = GetRTCNumber(); //Get Selected RTC

            // The returned task ID is appended at the same position as the text added below.
            pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, sRTC, sLowValue, sHighValue));
            strResult = GetRTCTaskInformation(sRTC);

            pTaskType.Items.Add(strResult);

        }//AddSetRTCTask


        /// <summary>
        /// The logger number stays 0 when neither the start nor the stop radio button is checked,
        /// so the task is then saved with group 0.
        /// </summary>
        private void AddKeysSpecificTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            string strResult = string.Empty;
            byte bKeyCode = GetNumericKeyCode();

            short sLoggerNumber = 0;

            if (rbtnTasksList_StartLoggerofGroup.Checked) sLoggerNumber = Convert.ToInt16(nudTasksList_StartLoggerOfGroup.Value);
            else if (rbtnTasksList_StopLoggerofGroup.Checked) sLoggerNumber = Convert.ToInt16(nudTasksList_StopLoggerOfGroup.Value);

            //Save New Task
            pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.SetKeysSpecific, sLoggerNumber, (short)bKeyCode));

            strResult = GetKeysSpecificTaskName(bKeyCode, sLoggerNumber, false);

            pTaskType.Items.Add(strResult);

        }//AddKeysSpecificTask

        //Control Procedures----------------------------------------------------------------------------------------------

        private void EditTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // A row must be selected: a SelectedIndex of -1 makes the ID list indexer throw
            // ArgumentOutOfRangeException. The ID list and the list box items are kept aligned by
            // index, so one index addresses the same task in both.
            int nTaskID = Convert.ToInt32(pTaskTypeIDList[pTaskType.SelectedIndex]);
            // The stored code is turned into its name and then back into a code, so the branch
            // taken below follows the mapping in GetNewTaskCode for that name rather than the
            // stored value itself.
            string strTaskName = GetTaskName((TaskCode)TaskManager.GetTaskCode(nTaskID));   //Retrieve Current Task Name
            TaskCode tOldTaskCode = GetNewTaskCode(strTaskName); //Retrieve Current Task Code

            // A code with no case here leaves both lists unchanged.
            switch (tOldTaskCode)
            {

                case TaskCode.Goto:
                    EditGotoTask(pTaskType, pTaskTypeIDList);
                    break;

                case TaskCode.WriteConstValue:
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.WriteConstValue);
                    break;

                case TaskCode.AddConstValue:
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.AddConstValue);
                    break;

                case TaskCode.SubtractConstValue:
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.SubtractConstValue);
                    break;

                case TaskCode.AddInRetainedMem:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.AddInRetainedMem);
                    break;

                case TaskCode.SubtractInRetainedMem:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.SubtractInRetainedMem);
                    break;

                case TaskCode.WriteRegBitValue:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.WriteRegBitValue);
                    break;

                case TaskCode.SetBitON:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.SetBitON);
                    break;


                case TaskCode.SetBitOFF:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.SetBitOFF);
                    break;


                case TaskCode.ToggleBit:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.ToggleBit);
                    break;

                case TaskCode.SwapRegBitValue:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.SwapRegBitValue);
                    break;

                case TaskCode.InternalCopy:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.InternalCopy);
                    break;

                case TaskCode.BitCopy:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.BitCopy);
                    break;

                case TaskCode.LEDBitCopy:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.LEDBitCopy);
                    break;

                case TaskCode.SetRTCDatatHexToBuffer:
                    EditRTCTask(pTaskType, pTaskTypeIDList, TaskCode.SetRTCDatatHexToBuffer);
                    break;

                case TaskCode.CopyPrizmPLCBlock:
                    EditCopyPrizmPLCBlock(pTaskType, pTaskTypeIDList, TaskCode.CopyPrizmPLCBlock);
                    break;

                case TaskCode.CopyPrizmPLCBlockNoDelay:
                    EditCopyPrizmPLCBlock(pTaskType, pTaskTypeIDList, TaskCode.CopyPrizmPLCBlockNoDelay);
                    break;

                case TaskCode.SetKeysSpecific:
                    EditKeysSpecificTask(pTaskType, pTaskTypeIDList, TaskCode.SetKeysSpecific);
                    break;


            }

        }//EditTask


        /// <summary>
        /// Every edit saves a new task through AddTask and puts its ID where the old one was, at
        /// the same index, so the task keeps its place in the order the key runs them.
        /// </summary>
        private void EditGotoTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {

            ushort sLowValue = 0;
            ushort sHighValue = 0;

            // Both the screen number and the screen name must be filled before the task is
            // replaced.
            if (cmbTasksList_ScreenNumber.Text != "" && cmbTasksList_ScreenName.Text != "")
            {
                //Save New Task
                int nTaskID = TaskManager.AddTask(TaskCode.Goto, Convert.ToUInt16(cmbTasksList_ScreenNumber.Text), sLowValue, sHighValue);
                int nIndex = pTaskType.SelectedIndex;
                // RemoveAt followed by Insert at the same index replaces the entry in place. The
                // list box gets the same treatment below, so the two lists stay aligned.
                pTaskTypeIDList.RemoveAt(nIndex);
                pTaskTypeIDList.Insert(nIndex, nTaskID);

                //Create and String and Insert
                string strTaskInformation = _gkResource.GetString("strGotoScreen") + Convert.ToInt16(cmbTasksList_ScreenNumber.Text);

                pTaskType.Items.RemoveAt(nIndex);
                pTaskType.Items.Insert(nIndex, strTaskInformation);

            }

            else
            {
                // The screen number is checked first, so when both fields are empty focus goes to
                // the screen number combo.
                if (cmbTasksList_ScreenNumber.Text == "")
                {
                    MessageBox.Show(_gkResource.GetString("strGotoScreenNameWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    cmbTasksList_ScreenNumber.Focus();
                }
                else
                {
                    MessageBox.Show(_gkResource.GetString("strGotoScreenNumberWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    cmbTasksList_ScreenName.Focus();
                }

            }


        }//EditGotoTask


        private void EditRegConstValueTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            int nIndex = pTaskType.SelectedIndex;
            string strTaskInformation = string.Empty;

            // The tag and the constant must both be filled in; otherwise no task is saved and the
            // row is left as it was.
            if (cmbTasksList_Tag.Text != "" && tbxTasksList_Number.Text != "")
            {
                int nTaskID;

                // Unsigned, hexadecimal and binary all store the unsigned constant. Every other
                // number type stores the signed one.
                if (cmbTasksList_NumberType.Text == _gkResource.GetString("strUnsigned") || cmbTasksList_NumberType.Text == _gkResource.GetString("strHexadecimal") || cmbTasksList_NumberType.Text == _gkResource.GetString("strBinary"))
                {
                    // The number type is saved as the combo's SelectedIndex, so the order of items
                    // in cmbTasksList_NumberType is part of what gets stored. With nothing
                    // selected the index is -1, and Convert.ToByte throws OverflowException.
                    nTaskID = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_Tag.Text), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), (int)GetUnsignedConstantValue());

                    //Create Task String
                    switch (pTaskCode)
                    {
                        case TaskCode.WriteConstValue:
                            strTaskInformation = _gkResource.GetString("strWriteToTag") + GetUnsignedConstantValue() + _gkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;

                        case TaskCode.AddConstValue:
                            strTaskInformation = _gkResource.GetString("strAddAConstantToATag") + GetUnsignedConstantValue() + _gkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;

                        case TaskCode.SubtractConstValue:
                            strTaskInformation = _gkResource.GetString("strSubtractAConstantFromATag") + GetUnsignedConstantValue() + _gkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;

                    }


                }
                else
                {
                    nTaskID = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_Tag.Text), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue());

                    //Create Task String
                    switch (pTaskCode)
                    {
                        case TaskCode.WriteConstValue:
                            strTaskInformation = _gkResource.GetString("strWriteToTag") + GetSignedConstantValue() + _gkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;

                        case TaskCode.AddConstValue:
                            strTaskInformation = _gkResource.GetString("strAddAConstantToATag") + GetSignedConstantValue() + _gkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;

                        case TaskCode.SubtractConstValue:
                            strTaskInformation = _gkResource.GetString("strSubtractAConstantFromATag") + GetSignedConstantValue() + _gkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;

                    }


                }

                // The ID and the text are replaced at the same index, so the row keeps its
                // position.
                pTaskTypeIDList.RemoveAt(nIndex);
                pTaskTypeIDList.Insert(nIndex, nTaskID);

                pTaskType.Items.RemoveAt(nIndex);
                pTaskType.Items.Insert(nIndex, strTaskInformation);

            }
            else
            {
                // The tag is checked before the number, so when both are empty only the tag
                // warning is shown.
                if (cmbTasksList_Tag.Text == "")
                    MessageBox.Show(_gkResource.GetString("strRegConstValueTagWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(_gkResource.GetString("strRegConstValueNumberWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

        }//EditRegConstValueTask

        private void EditRegTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {

            string strTaskInformation = string.Empty;

            int nIndex = pTaskType.SelectedIndex;

            // Both tags must be chosen; with either one empty, only a warning is shown and the row
            // stays unchanged.
            if (cmbTasksList_TagA.Text != "" && cmbTasksList_TagB.Text != "")
            {

                int nTaskID = 0;

                // Source: Register RW Bit (Register-Bit), Destination: Register Bit
                if (pTaskCode == TaskCode.InternalCopy)
                {
                    // InternalCopy resolves tag A against the register RW bit list and tag B
                    // against the register bit list. SwapRegBitValue uses the RW bit list for
                    // both, and every other code uses the register tag list for both.
                    nTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_gkRegRWBitTaskInfoList, _gkRegRWBitTaskIDList, cmbTasksList_TagA.Text), GetTagID(_gkRegBitTaskInfoList, _gkRegBitTaskIDList, cmbTasksList_TagB.Text));
                    strTaskInformation = _gkResource.GetString("strCopyTag") + GetTagAddress(_gkRegBitTaskInfoList, cmbTasksList_TagB.Text) + _gkResource.GetString("strValueToTag") + GetTagAddress(_gkRegRWBitTaskInfoList, cmbTasksList_TagA.Text);
                }

                else if (pTaskCode == TaskCode.SwapRegBitValue)
                {
                    nTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_gkRegRWBitTaskInfoList, _gkRegRWBitTaskIDList, cmbTasksList_TagA.Text), GetTagID(_gkRegRWBitTaskInfoList, _gkRegRWBitTaskIDList, cmbTasksList_TagB.Text));
                    strTaskInformation = _gkResource.GetString("strSwapTag") + GetTagAddress(_gkRegRWBitTaskInfoList, cmbTasksList_TagA.Text) + _gkResource.GetString("strAndTag") + GetTagAddress(_gkRegRWBitTaskInfoList, cmbTasksList_TagB.Text);
                }

                else //Others
                {
                    // AddInRetainedMem, SubtractInRetainedMem and WriteRegBitValue all reach this
                    // branch from EditTask.
                    nTaskID = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_TagA.Text), GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_TagB.Text));

                    switch (pTaskCode)
                    {
                        case TaskCode.AddInRetainedMem:
                            strTaskInformation = _gkResource.GetString("strAddTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagB.Text) + _gkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagA.Text);
                            break;

                        case TaskCode.SubtractInRetainedMem:
                            strTaskInformation = _gkResource.GetString("strSubtractTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagB.Text) + _gkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagA.Text);
                            break;
                    }
                }

                pTaskTypeIDList.RemoveAt(nIndex);
                pTaskTypeIDList.Insert(nIndex, nTaskID);
                pTaskType.Items.RemoveAt(nIndex);
                pTaskType.Items.Insert(nIndex, strTaskInformation);

            }
            else
            {
                MessageBox.Show(_gkResource.GetString("strRegTaskWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

        }//EditRegTask



        private void EditBitTagTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string strTaskInformation = string.Empty;

            int nIndex = pTaskType.SelectedIndex;

            // With no tag chosen, nothing is saved and the selected row is left as it was.
            if (cmbTasksList_BitOperTag.Text != "")
            {
                int nTaskID = 0;

                // This split follows the same rule as AddBitTagTask: the two copy codes use
                // register tags, and the others use bit tags.
                if (pTaskCode == TaskCode.BitCopy || pTaskCode == TaskCode.LEDBitCopy) //Buffer to ST or LED in PRIZM
                {
                    nTaskID = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_BitOperTag.Text));
                    if (pTaskCode == TaskCode.BitCopy) strTaskInformation = _gkResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_BitOperTag.Text) + _gkResource.GetString("strToSTR");
                    if (pTaskCode == TaskCode.LEDBitCopy) strTaskInformation = _gkResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_BitOperTag.Text) + _gkResource.GetString("strToLED");
                }
                else //Normal Bit Tasks
                {
                    nTaskID = TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, cmbTasksList_BitOperTag.Text));

                    switch (pTaskCode)
                    {
                        case TaskCode.SetBitON:
                            strTaskInformation = _gkResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, cmbTasksList_BitOperTag.Text) + _gkResource.GetString("strBitON");
                            break;
                        case TaskCode.SetBitOFF:
                            strTaskInformation = _gkResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, cmbTasksList_BitOperTag.Text) + _gkResource.GetString("strBitOFF");
                            break;
                        case TaskCode.ToggleBit:
                            strTaskInformation = _gkResource.GetString("strToggleBit") + GetTagAddress(BitTagInformationList, cmbTasksList_BitOperTag.Text);
                            break;
                    }
                }


                // Same in-place replacement at the selected index as in the other edit methods.
                pTaskTypeIDList.RemoveAt(nIndex);
                pTaskTypeIDList.Insert(nIndex, nTaskID);

                pTaskType.Items.RemoveAt(nIndex);
                pTaskType.Items.Insert(nIndex, strTaskInformation);

            }
            else
            {
                MessageBox.Show(_gkResource.GetString("strBitTagTaskWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }//EditBitTagTask


        private void EditCopyPrizmPLCBlock(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            if (cmbTasksList_CopyBlockTagA.Text != "" && cmbTasksList_CopyBlockTagB.Text != "")
            {
                int nTaskID = 0;
                // Tag A and tag B are resolved against the same two lists that
                // AddCopyPrizmPLCBlockTask uses, so an edited block copy reads the same as a new
                // one.
                nTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_gkRegPrizmPLCTaskInfoList, _gkRegPrizmPLCTaskIDList, cmbTasksList_CopyBlockTagA.Text), GetTagID(_gkRegPrizmTaskInfoList, _gkRegPrizmTaskIDList, cmbTasksList_CopyBlockTagB.Text), Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value));

                // The new ID takes the old one's place at the selected index.
                pTaskTypeIDList.RemoveAt(pTaskType.SelectedIndex);
                pTaskTypeIDList.Insert(pTaskType.SelectedIndex, nTaskID);
            }
            else
            {
                MessageBox.Show(_gkResource.GetString("strPrizmPLCTagTaskWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }//EditCopyPrizmPLCBlock


        private void EditRTCTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {

            ushort sLowValue = 0;
            ushort sHighValue = 0;
            ushort sNumber;
            sNumber = GetRTCNumber();

            //Save New Task
            int nTaskID = TaskManager.AddTask(pTaskCode, sNumber, sLowValue, sHighValue);
            int nIndex = pTaskType.SelectedIndex;
            pTaskTypeIDList.RemoveAt(nIndex);
            pTaskTypeIDList.Insert(nIndex, nTaskID);

            //Create and String and Insert
            string strTaskInformation = GetRTCTaskInformation(sNumber);

            pTaskType.Items.RemoveAt(nIndex);
            pTaskType.Items.Insert(nIndex, strTaskInformation);

        }// EditRTCTask

        private void EditKeysSpecificTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {

            string strResult = string.Empty;
            byte bKeyCode = GetNumericKeyCode();
            short sLoggerNumber = 0;

            // The same radio-button rule as in AddKeysSpecificTask applies, so an edited task and
            // a new one are saved alike.
            if (rbtnTasksList_StartLoggerofGroup.Checked) sLoggerNumber = Convert.ToInt16(nudTasksList_StartLoggerOfGroup.Value);
            else if (rbtnTasksList_StopLoggerofGroup.Checked) sLoggerNumber = Convert.ToInt16(nudTasksList_StopLoggerOfGroup.Value);

            //Save New Task
            int nTaskID = TaskManager.AddTask(TaskCode.SetKeysSpecific, sLoggerNumber, (short)bKeyCode);
            int nIndex = pTaskType.SelectedIndex;
            pTaskTypeIDList.RemoveAt(nIndex);
            pTaskTypeIDList.Insert(nIndex, nTaskID);

            strResult = GetKeysSpecificTaskName(bKeyCode, sLoggerNumber, false);

            pTaskType.Items.RemoveAt(nIndex);
            pTaskType.Items.Insert(nIndex, strResult);

        }//EditKeysSpecificTask


        //----------Properties-----------------------------------------------------------------------------------------
        //List Procedures

        /// <summary>
        /// Get and Set Screen Number Key Press Task ID List
        /// </summary>
        public List<int> PressTaskIDList
        {
            get
            {
                return _gkPressTaskIDList;
            }

            set
            {
                // The setter keeps the caller's list instance rather than a copy. Tasks added or
                // edited in the dialog are seen by the caller through that same list.
                _gkPressTaskIDList = value;
            }
        }//PressTaskIDList

        /// <summary>
        /// Get and Set Screen Number Key Pressed Task ID List
        /// </summary>
        public List<int> PressedTaskIDList
        {
            get
            {
                return _gkPressedTaskIDList;
            }

            set
            {
                _gkPressedTaskIDList = value;
            }
        }//PressedTaskIDList

        /// <summary>
        /// Get and Set Screen Number Key Released Task ID List
        /// </summary>
        public List<int> ReleasedTaskIDList
        {
            get
            {
                return _gkReleasedTaskIDList;
            }

            set
            {
                _gkReleasedTaskIDList = value;
            }
        }//ReleasedTaskIDList


        /// <summary>
        /// Get and Set Screen Numbers
        /// </summary>
        public List<int> ScreenNumbersList
        {
            get
            {
                return _gkScreenNumbersList;
            }

            set
            {
                _gkScreenNumbersList = value;
            }
        }//ScreenNumbersList

        /// <summary>
        /// Get and Set Screen Names
        /// </summary>
        public List<string> ScreenNamesList
        {
            get
            {
                return _gkScreenNamesList;
            }

            set
            {
                _gkScreenNamesList = value;
            }
        }//ScreenNamesList

        /// <summary>
        /// Get and Set OK CLick
        /// </summary>
        public bool OK
        {
            get
            {
                return _gkOK;
            }

            set
            {
                _gkOK = value;
            }
        }//OK


        //Tags Procedures----------------------------------------------------------------------------------------------
        /// <summary>
        /// Get and Set Register Tag Information List
        /// </summary>
        public ArrayList RegisterTagInformationList
        {
            get
            {
                return _gkRegTagInformationList;
            }

            set
            {
                // As with the task ID lists, the caller's ArrayList is stored as it is. This list
                // and RegisterTagIDList are passed together to GetTagID, so they are expected to
                // correspond.
                _gkRegTagInformationList = value;
            }
        }//RegisterTagInformationList

        /// <summary>
        /// Get and Set Bit Tag Information List
        /// </summary>
        public ArrayList BitTagInformationList
        {
            get
            {
                return _gkBitTagInformationList;
            }

            set
            {
                _gkBitTagInformationList = value;
            }
        }//BitTagInformationList

        /// <summary>
        /// Get and Set Register Tag ID
        /// </summary>
        public ArrayList RegisterTagIDList
        {
            get
            {
                return _gkRegTagIDList;
            }

            set
            {
                _gkRegTagIDList = value;
            }
        }//RegisterTagIDList

        /// <summary>
        /// Get and Set Bit Tag ID List
        /// </summary>
        public ArrayList BitTagIDList
        {
            get
            {
                return _gkBitTagIDList;
            }

            set
            {
                _gkBitTagIDList = value;
            }
        }//BitTagIDList

        //Internal Data Type 4------------------------------------------------------------------------------------------
        /// <summary>
        /// Get and Set Internal Two Byte Tag Information List
        /// </summary>
        public ArrayList InternalTwoByteTagInformationList
        {
            get
            {
                return _gkInternalTwoByteTagInformationList;
            }

            set
            {
                _gkInternalTwoByteTagInformationList = value;
            }
        }//InternalTwoByteTagInformationList

        /// <summary>
        /// Get and Set Internal Two Byte Tag ID List
        /// </summary>
        public ArrayList InternalTwoByteTagIDList
        {
            get
            {
                return _gkInternalTwoByteTagIDList;
            }

            set
            {
                _gkInternalTwoByteTagIDList = value;
            }
        }//InternalTwoByteTagIDList

        /// <summary>
        /// Get and Set Key Tasks List
        /// </summary>
        public List<ClassList.GlobalKeys> GlobalKeysList
        {
            get
            {
                return _gkGlobalKeysList;
            }

            set
            {
                _gkGlobalKeysList = value;
            }
        }//GlobalKeysList

        //----------End Properties-------------------------------------------------------------------------------------
    }
}
