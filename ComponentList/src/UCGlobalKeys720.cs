/*
 * Lets the user pick one key, or two keys pressed together, on a product-specific keypad panel,
 * and shows and edits the tasks bound to that choice's press, pressed and released phases. The
 * chosen keys are held in _gkQueue. The single-key and two-key radio handlers move it between one
 * and two entries, restore the colors of a dropped key and pass the remaining key back to
 * btnGK_Key1_Click. AddQueFor2SimultaneousKeys finds the partner key by tag order, queues it and
 * loads any saved tasks for the key from GlobalKeysList. EnableDisableLoggerTasks sets which task
 * options can be chosen, from logger group and print tag counts, the selected task phase and
 * product capability checks.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using ClassList;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace ComponentList
{
    public partial class UCGlobalKeys720 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Raised with the details of the configured global key
        /// </summary>
        public event UCGlobalKeysList _GlobalKeysList;

        /// <summary>
        /// Cancel global keys
        /// </summary>
        public event CancelGlobalKeysList _cancelGlobalKeysList;

        public event IsPrintingTagsPresentforGroup _isPrintingTagsPresentforGroup;

        public event IsLoggingModeKeyTask _isLoggingModeKeyTask;
        bool _gkOK = false;
        int iNoOfDataloggerGrp = 0;
        int iNoOfLoggerPrintTags = 0;
        int isdotrepeated = 0;
        int isminusrepeated = 0;
        int _cmbWidth = 0;

        ToolTip _ttTag = new ToolTip();
        ArrayList TagADefaulTagList = new ArrayList();
        ArrayList TagADefaulTagNameList = new ArrayList();
        ArrayList TagBDefaultTagList = new ArrayList();
        ArrayList TagBDefaultTagNameList = new ArrayList();
        ArrayList TagCDefaultTagList = new ArrayList();
        ArrayList TagCDefaultTagNameList = new ArrayList();
        ArrayList TagDDefaultTagList = new ArrayList();
        ArrayList TagDDefaultTagNameList = new ArrayList();
        ArrayList _TempTagList = new ArrayList();
        ArrayList _TempTagNameList = new ArrayList();
        private System.ComponentModel.IContainer components = null;

        #region Constructor

        /// <summary>
        /// Initializes GlobalKeys object
        /// </summary>
        public UCGlobalKeys720()
        {
            // InitializeComponent must run first, because the last lines of this constructor set
            // designer controls such as rbtnTasksList_RefreshAllTrends and the OK/Cancel buttons,
            // which are null until it creates them.
            InitializeComponent();

            // Every per-key task ID list and every tag or task lookup list starts as an empty
            // collection rather than null.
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
            // Resources are looked up by this control's own type.
            _gkResource = new ResourceManager(typeof(UCGlobalKeys720));
            // The 2 is only an initial capacity and Queue<T> grows past it. The limit of two
            // queued keys is kept by the Count check in AddQueFor2SimultaneousKeys, not by this
            // queue.
            _gkQueue = new Queue<System.Windows.Forms.Button>(2);
            _gkGlobalKeysList = new List<ClassList.GlobalKeys>();
            // Refresh All Trends starts disabled. EnableDisableLoggerTasks enables it unless
            // SelProductID passes IsProductSupportedFP4020MR or IsProductSupportedFP4030MR.
            rbtnTasksList_RefreshAllTrends.Enabled = false;

            // The OK and Cancel buttons are hidden when the control is created.
            btnTasksList_OK.Visible = false;
            btnTasksList_Cancel.Visible = false;
        }

        /// <summary>
        /// Runs the same setup as the parameterless constructor, but first stores the product ID in
        /// iSelProductID. The key handlers switch on that value to choose panels and key colors.
        /// </summary>
        public UCGlobalKeys720(int iProductID)
        {
            iSelProductID = iProductID;
            InitializeComponent();

            _gkPressTaskIDList = new List<int>();
            _gkPressedTaskIDList = new List<int>();
            _gkReleasedTaskIDList = new List<int>();
            _gkRegTagInformationList = new ArrayList();
            _gkBitTagInformationList = new ArrayList();
            _gkBitTagIDList = new ArrayList();
            _gkRegTagIDList = new ArrayList();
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

            // Here resources are looked up by the ClassList.GlobalKeys type, not by this control's
            // type as in the parameterless constructor.
            _gkResource = new ResourceManager(typeof(ClassList.GlobalKeys));

            _gkQueue = new Queue<System.Windows.Forms.Button>(2);
            _gkGlobalKeysList = new List<ClassList.GlobalKeys>();

            rbtnTasksList_RefreshAllTrends.Enabled = false;

            btnTasksList_OK.Visible = false;
            btnTasksList_Cancel.Visible = false;
        }
        #endregion

        #region "Events"
        #region "Keys Pad Events"
        private void btnKey_Enter(object sender, System.EventArgs e)
        {
        }

        private void btnKey_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Returns to single-key mode: the partner key is dropped from the queue and the first key
        /// is selected again. ToArray keeps queue order, so index 0 is the first key chosen and
        /// index 1 is its partner. With an empty queue nothing happens.
        /// </summary>
        private void rbtnGK_SingleKey_Click(object sender, System.EventArgs e)
        {
            if (_gkQueue.Count != 0)
            {
                if (_gkQueue.Count == 2)
                {
                    System.Windows.Forms.Button[] _iBtn = _gkQueue.ToArray();
                    // The key's Tag must convert to a byte in the range 0 to 255; otherwise
                    // Convert.ToByte throws.
                    byte _iTag = Convert.ToByte(_iBtn[1].Tag);
                    // Restores the partner key's unselected look, which depends on the product and
                    // sometimes on its tag. For example, for product 503, tags 7, 8, 15, 16 and 21
                    // to 24 get an ActiveCaption background with ButtonHighlight text, and any
                    // other tag gets ControlDark with black text. Products not listed keep the
                    // partner's current colors.
                    switch (iSelProductID)
                    {
                        case 501:
                            _iBtn[1].BackColor = SystemColors.ActiveCaption;
                            _iBtn[1].ForeColor = SystemColors.ButtonHighlight;
                            break;
                        case 502:
                            _iBtn[1].BackColor = SystemColors.ActiveCaption;
                            _iBtn[1].ForeColor = SystemColors.ButtonHighlight;
                            break;
                        case 503:
                            if (_iTag == 7 | _iTag == 8 | _iTag == 15 | _iTag == 16 | _iTag == 21 | _iTag == 22 | _iTag == 23 | _iTag == 24)
                            {
                                _iBtn[1].BackColor = SystemColors.ActiveCaption;
                                _iBtn[1].ForeColor = SystemColors.ButtonHighlight;
                            }
                            else
                            {
                                _iBtn[1].ForeColor = System.Drawing.Color.Black;
                                _iBtn[1].BackColor = System.Drawing.SystemColors.ControlDark;
                            }

                            break;
                        case 504:
                            _iBtn[1].BackColor = SystemColors.ActiveCaption;
                            _iBtn[1].ForeColor = SystemColors.ButtonHighlight;
                            break;
                        case 505:
                            if (_iTag == 19 | _iTag == 20)
                            {
                                _iBtn[1].BackColor = SystemColors.ActiveCaption;
                                _iBtn[1].ForeColor = SystemColors.ButtonHighlight;
                            }
                            else
                            {
                                _iBtn[1].ForeColor = System.Drawing.Color.Black;
                                _iBtn[1].BackColor = System.Drawing.SystemColors.ControlDark;
                            }
                            break;
                        case 507:
                            _iBtn[1].ForeColor = System.Drawing.Color.Black;
                            _iBtn[1].BackColor = System.Drawing.SystemColors.ControlDark;
                            break;
                        case 721://Flex Server does not allow shift + dot | shift + minus, and ESC prefix
                            _iBtn[1].ForeColor = System.Drawing.Color.Black;
                            _iBtn[1].BackColor = System.Drawing.SystemColors.ControlDark;
                            break;
                        case 688:
                        case 3503:
                        case 3504:
                        case 3801:
                        case 5706:
                        case 5707:
                        case 5708:
                        case 5709:
                        case 5710:
                        case 5711:
                        case 5712:
                        case 5713:
                            _iBtn[1].ForeColor = System.Drawing.Color.Black;
                            _iBtn[1].BackColor = System.Drawing.SystemColors.ControlDark;
                            break;
                        case 509:
                            if (_iTag == 19 | _iTag == 20 | _iTag == 22)
                            {
                                _iBtn[1].BackColor = SystemColors.ActiveCaption;
                                _iBtn[1].ForeColor = SystemColors.ButtonHighlight;
                            }
                            else
                            {
                                _iBtn[1].ForeColor = System.Drawing.Color.Black;
                                _iBtn[1].BackColor = System.Drawing.SystemColors.ControlDark;
                            }
                            break;
                        case 508:
                            _iBtn[1].ForeColor = System.Drawing.Color.Black;
                            _iBtn[1].BackColor = System.Drawing.SystemColors.ControlDark;
                            break;
                    }
                    // These two checks run after the switch and override what it set. Product 526
                    // is read from the global ProductDataInfo, not from iSelProductID. That
                    // product, and any product that IsProductFlexiPanels accepts, ends with
                    // ControlDark and black text.
                    if (ClassList.CommonConstants.ProductDataInfo.iProductID == 526)
                    {
                        _iBtn[1].ForeColor = System.Drawing.Color.Black;
                        _iBtn[1].BackColor = System.Drawing.SystemColors.ControlDark;
                    }
                    if (ClassList.CommonConstants.IsProductFlexiPanels(iSelProductID))
                    {
                        _iBtn[1].ForeColor = System.Drawing.Color.Black;
                        _iBtn[1].BackColor = System.Drawing.SystemColors.ControlDark;
                    }
                    // Both keys leave the queue before the first key is passed to
                    // btnGK_Key1_Click, so the queue is empty at that call.
                    _gkQueue.Dequeue();
                    _gkQueue.Dequeue();
                    btnGK_Key1_Click(_iBtn[0], e);
                }
                else
                {
                    // With one key queued, that key is removed and passed to btnGK_Key1_Click
                    // again.
                    System.Windows.Forms.Button _iBtn = _gkQueue.Dequeue();
                    btnGK_Key1_Click(_iBtn, e);
                }
            }
        }

        /// <summary>
        /// Finds the partner of pbtn on the panel that matches the product, marks it selected
        /// (white background, ActiveCaption text) and queues it. It then fills the three task list
        /// boxes from the saved global key entry, if one matches.
        /// </summary>
        private void AddQueFor2SimultaneousKeys(int pProductID, System.Windows.Forms.Button pbtn)
        {
            // _oBtn starts as a new Button that is on no panel. A product that matches no branch
            // below adds nothing to the queue.
            Button _oBtn = new Button();
            // Once two keys are queued the combination is complete, and the method changes
            // nothing: no key is queued and no list box is reloaded.
            if (_gkQueue.Count > 1)
                return;
            byte _KeyID;
            byte _SelIndex;
            int iIndx;

            // Products 688 and 721 use the Prizm720 panel, 3503, 3504 and 3801 use the NQ3 panel,
            // and 5706 to 5713 use the NQ5 panel.
            switch (pProductID)
            {
                case 688:
                case 721:
                    _oBtn = GetNextSelectedButtonFor2SimultaneousKeys(panelGK_Prizm720, pbtn);
                    _oBtn.BackColor = System.Drawing.Color.White;
                    _oBtn.ForeColor = SystemColors.ActiveCaption;
                    _gkQueue.Enqueue(_oBtn);
                    break;
                case 3503:
                case 3504:
                case 3801:
                    _oBtn = GetNextSelectedButtonFor2SimultaneousKeys(panelGK_NQ3, pbtn);
                    _oBtn.BackColor = System.Drawing.Color.White;
                    _oBtn.ForeColor = SystemColors.ActiveCaption;
                    _gkQueue.Enqueue(_oBtn);
                    break;
                case 5706:
                case 5707:
                case 5708:
                case 5709:
                case 5710:
                case 5711:
                case 5712:
                case 5713:
                    _oBtn = GetNextSelectedButtonFor2SimultaneousKeys(panelGK_NQ5, pbtn);
                    _oBtn.BackColor = System.Drawing.Color.White;
                    _oBtn.ForeColor = SystemColors.ActiveCaption;
                    _gkQueue.Enqueue(_oBtn);
                    break;
            }

            // These capability checks are separate if statements placed after the switch, and each
            // one that matches queues a button of its own. In the 4020 family, products 1171 to
            // 1173 use the FP2020 panel and the rest use the FP4020 panel.
            if (ClassList.CommonConstants.IsProductCompatibleWith4020(iSelProductID))
            {
                if ((1171 == iSelProductID) || (1172 == iSelProductID) || (1173 == iSelProductID))
                    _oBtn = GetNextSelectedButtonFor2SimultaneousKeys(panelGK_FP2020, pbtn);
                else
                    _oBtn = GetNextSelectedButtonFor2SimultaneousKeys(panelGK_FP4020, pbtn);
                _oBtn.BackColor = System.Drawing.Color.White;
                _oBtn.ForeColor = SystemColors.ActiveCaption;
                _gkQueue.Enqueue(_oBtn);
            }
            if (ClassList.CommonConstants.IsProductCompatibleWith4030(iSelProductID))
            {
                // The family test uses iSelProductID, while the panel choice inside it reads the
                // global ProductDataInfo.iProductID. Product 1228 uses panelKPCL and the rest use
                // the FP4030 panel.
                if (ClassList.CommonConstants.ProductDataInfo.iProductID == 1228)
                {
                    _oBtn = GetNextSelectedButtonFor2SimultaneousKeys(panelKPCL, pbtn);
                }
                else
                {
                    _oBtn = GetNextSelectedButtonFor2SimultaneousKeys(panelGK_FP4030, pbtn);
                }
                _oBtn.BackColor = System.Drawing.Color.White;
                _oBtn.ForeColor = SystemColors.ActiveCaption;
                _gkQueue.Enqueue(_oBtn);
            }
            // In the 4035 and 4057 families, product 1274 uses the FP5070T_E_S2 panel, 1234 uses
            // the PRIZM_710_S0 panel, and all others use the NQ5 panel.
            if (ClassList.CommonConstants.IsProductCompatibleWith4035(iSelProductID) || ClassList.CommonConstants.IsProductCompatibleWith4057(iSelProductID))
            {
                if (ClassList.CommonConstants.ProductDataInfo.iProductID == 1274)
                {
                    _oBtn = GetNextSelectedButtonFor2SimultaneousKeys(panel1_FP5070T_E_S2, pbtn);
                }
                else if (ClassList.CommonConstants.ProductDataInfo.iProductID == 1234)
                {
                    _oBtn = GetNextSelectedButtonFor2SimultaneousKeys(panel1_PRIZM_710_S0, pbtn);
                }
                else
                {
                    _oBtn = GetNextSelectedButtonFor2SimultaneousKeys(panelGK_NQ5, pbtn);
                }
                _oBtn.BackColor = System.Drawing.Color.White;
                _oBtn.ForeColor = SystemColors.ActiveCaption;
                _gkQueue.Enqueue(_oBtn);
            }

            if (GlobalKeysList.Count > 0)
            {
                // GetKeyIndex returns the position of the matching entry in GlobalKeysList, and -1
                // is treated as no match. Its out values _KeyID and _SelIndex are not used further
                // here.
                iIndx = GetKeyIndex(out _KeyID, out _SelIndex);

                if (!(iIndx == -1))
                {
                    // Each phase's saved ID list is assigned to the matching property and shown in
                    // its list box through AddExistingTasks.
                    PressTaskIDList = GlobalKeysList[iIndx].PressTaskIDList;
                    AddExistingTasks(PressTaskIDList, lbxTasksList_PressTask);

                    PressedTaskIDList = GlobalKeysList[iIndx].PressedTaskIDList;
                    AddExistingTasks(PressedTaskIDList, lbxTasksList_PressedTask);

                    ReleasedTaskIDList = GlobalKeysList[iIndx].ReleasedTaskIDList;
                    AddExistingTasks(ReleasedTaskIDList, lbxTasksList_ReleasedTask);

                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;

                    // Setting SelectedIndex to 0 requires the task combo box to hold at least one
                    // item; on an empty combo it throws ArgumentOutOfRangeException. The same
                    // holds in the two branches below.
                    cmbTasksList_SelectTask.SelectedIndex = 0;
                }
                else
                {
                    // No saved entry matches the key, so all three phase boxes are emptied and a
                    // new task can be added.
                    lbxTasksList_PressTask.Items.Clear();
                    lbxTasksList_PressedTask.Items.Clear();
                    lbxTasksList_ReleasedTask.Items.Clear();
                    cmbTasksList_SelectTask.SelectedIndex = 0;
                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;
                }
            }
            else
            {
                // With no global keys configured at all, the boxes are reset the same way as for
                // an unmatched key.
                lbxTasksList_PressTask.Items.Clear();
                lbxTasksList_PressedTask.Items.Clear();
                lbxTasksList_ReleasedTask.Items.Clear();
                cmbTasksList_SelectTask.SelectedIndex = 0;
                btnTasksList_AddTask.Enabled = true;
                btnTasksList_EditTask.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the key that pairs with pbtn in pPanel. Buttons are ordered by numeric Tag, the
        /// result is the button after pbtn, and it wraps back to the one before when pbtn is last.
        /// For example, with tags 4, 7 and 9, pbtn tagged 7 gives the button tagged 9, and pbtn
        /// tagged 9 gives the button tagged 7.
        /// </summary>
        private System.Windows.Forms.Button GetNextSelectedButtonFor2SimultaneousKeys(Panel pPanel, System.Windows.Forms.Button pbtn)
        {
            bool bIsFirstButton = false;
            List<System.Windows.Forms.Button> _btnList = new List<Button>();
            System.Windows.Forms.Button oBtn = new Button();

            // The runtime type name is compared as a string, so only controls whose type is
            // exactly Button are kept. Subclasses of Button and every other control type are
            // skipped.
            foreach (System.Windows.Forms.Control _oCtrl in pPanel.Controls)
            {
                if (_oCtrl.GetType().ToString() == "System.Windows.Forms.Button")
                    _btnList.Add((System.Windows.Forms.Button)_oCtrl);
            }
            // With fewer than two buttons there is no partner, and the new Button created above,
            // which is on no panel, is returned.
            if (_btnList.Count > 1)
            {
                _btnList.Sort(delegate(Button b1, Button b2)
                {
                    // Convert.ToInt32 turns a null Tag into 0 and throws FormatException on a
                    // non-numeric string. Ties keep no guaranteed order, because List.Sort is not
                    // stable.
                    return Comparer<int>.Default.Compare(Convert.ToInt32(b1.Tag), Convert.ToInt32(b2.Tag));
                });
                int iIndx;
                for (iIndx = 0; iIndx < _btnList.Count; iIndx++)
                {
                    // pbtn is matched by Name, not by reference. If no name matches, the loop ends
                    // without a match and the new Button is returned.
                    if (_btnList[iIndx].Name == pbtn.Name)
                    {
                        if (iIndx < (_btnList.Count - 1))
                            oBtn = _btnList[iIndx + 1];
                        else if (iIndx == (_btnList.Count - 1))
                            oBtn = _btnList[iIndx - 1];
                        break;
                    }
                }
            }
            return oBtn;
        }

        /// <summary>
        /// Switches to two-key mode. The key already queued is taken out and reselected, and its
        /// companion is added next. With no key queued yet, nothing is taken out, since Peek and
        /// Dequeue need a queued key.
        /// </summary>
        private void rbtnGK_2SimultaneousKeys_Click(object sender, System.EventArgs e)
        {
            if (rbtnGK_2SimultaneousKeys.Checked && _gkQueue.Count != 0)
            {
                // Peek and the Dequeue that follows both return the head of the queue, so _btn and
                // _iBtn are the same button. The switch then overwrites these white colors for the
                // products it lists, and all other products keep them.
                System.Windows.Forms.Button _btn = _gkQueue.Peek();
                _btn.BackColor = System.Drawing.Color.White;
                _btn.ForeColor = SystemColors.ActiveCaption;

                System.Windows.Forms.Button _iBtn = _gkQueue.Dequeue();
                byte _iTag = Convert.ToByte(_iBtn.Tag);
                // This mirrors the single-key handler's color choice, with three differences: 3503
                // gets the white selected look, 526 is a case on iSelProductID, and there is no
                // case for 688 or the NQ5 range.
                switch (iSelProductID)
                {
                    case 501:
                        _iBtn.BackColor = SystemColors.ActiveCaption;
                        _iBtn.ForeColor = SystemColors.ButtonHighlight;
                        break;
                    case 502:
                        _iBtn.BackColor = SystemColors.ActiveCaption;
                        _iBtn.ForeColor = SystemColors.ButtonHighlight;
                        break;
                    case 503:
                        if (_iTag == 7 | _iTag == 8 | _iTag == 15 | _iTag == 16 | _iTag == 21 | _iTag == 22 | _iTag == 23 | _iTag == 24)
                        {
                            _iBtn.BackColor = SystemColors.ActiveCaption;
                            _iBtn.ForeColor = SystemColors.ButtonHighlight;
                        }
                        else
                        {
                            _iBtn.ForeColor = System.Drawing.Color.Black;
                            _iBtn.BackColor = System.Drawing.SystemColors.ControlDark;
                        }

                        break;
                    case 504:
                        _iBtn.BackColor = SystemColors.ActiveCaption;
                        _iBtn.ForeColor = SystemColors.ButtonHighlight;
                        break;
                    case 505:
                        if (_iTag == 19 | _iTag == 20)
                        {
                            _iBtn.BackColor = SystemColors.ActiveCaption;
                            _iBtn.ForeColor = SystemColors.ButtonHighlight;
                        }
                        else
                        {
                            _iBtn.ForeColor = System.Drawing.Color.Black;
                            _iBtn.BackColor = System.Drawing.SystemColors.ControlDark;
                        }
                        break;
                    case 507:
                        _iBtn.ForeColor = System.Drawing.Color.Black;
                        _iBtn.BackColor = System.Drawing.SystemColors.ControlDark;
                        break;
                    case 721: // Flex Server does not allow SHIFT+DOT, does not allow SHIFT+MINUS and ESC prefix
                        _iBtn.ForeColor = System.Drawing.Color.Black;
                        _iBtn.BackColor = System.Drawing.SystemColors.ControlDark;
                        break;
                    case 3503:
                        _iBtn.BackColor = Color.White;
                        _iBtn.ForeColor = SystemColors.ActiveCaption;
                        break;
					case 509:
                        if (_iTag == 19 | _iTag == 20 | _iTag == 22)
                        {
                            _iBtn.BackColor = SystemColors.ActiveCaption;
                            _iBtn.ForeColor = SystemColors.ButtonHighlight;
                        }
                        else
                        {
                            _iBtn.ForeColor = System.Drawing.Color.Black;
                            _iBtn.BackColor = System.Drawing.SystemColors.ControlDark;
                        }
                        break;
                    case 508:
                        _iBtn.ForeColor = System.Drawing.Color.Black;
                        _iBtn.BackColor = System.Drawing.SystemColors.ControlDark;
                        break;
                    case 526:
                        _iBtn.ForeColor = System.Drawing.Color.Black;
                        _iBtn.BackColor = System.Drawing.SystemColors.ControlDark;
                        break;
                }
                // The removed key goes back through btnGK_Key1_Click before
                // AddQueFor2SimultaneousKeys looks up its partner on the product's panel.
                btnGK_Key1_Click(_btn, e);
                AddQueFor2SimultaneousKeys(iSelProductID, _btn);

            }
        }

        #endregion
        #region "Tasks List Events"
        /// <summary>
        /// Sets which logger, print, Ethernet, login and log-memory task options can be chosen.
        /// Logger and print options also need the Press or Released phase to be selected; while the
        /// Pressed phase is selected they stay disabled.
        /// </summary>
        private void EnableDisableLoggerTasks()
        {
            // Both print group spinners get a floor of 1, so a print group number can never be set
            // to 0.
            nudTasksList_StartPrintOfGroup.Minimum = nudTasksList_StopPrintOfGroup.Minimum = new decimal(1);

            if (NoOfDataLoggerGrps > 0 & (rbtnTasksList_PressTask.Checked || rbtnTasksList_ReleasedTask.Checked))
            {
                rbtnTasksList_StartLoggerforAllGroups.Enabled = true;
                rbtnTasksList_StopLoggerforAllGroups.Enabled = true;
                rbtnTasksList_StartLoggerofGroup.Enabled = true;
                rbtnTasksList_StopLoggerofGroup.Enabled = true;
                // The logger group spinners are capped at the group count; with 3 groups, a value
                // above 3 can't be entered. Both spinners stay disabled here even when their radio
                // buttons are enabled.
                nudTasksList_StartLoggerOfGroup.Maximum = NoOfDataLoggerGrps;
                nudTasksList_StopLoggerOfGroup.Maximum = NoOfDataLoggerGrps;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else
            {
                rbtnTasksList_StartLoggerforAllGroups.Enabled = false;
                rbtnTasksList_StopLoggerforAllGroups.Enabled = false;
                rbtnTasksList_StartLoggerofGroup.Enabled = false;
                rbtnTasksList_StopLoggerofGroup.Enabled = false;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
            }

            // Print options need logger groups and logger print tags both, and a count of zero for
            // either keeps all print controls disabled. The print spinners and port spinner stay
            // disabled in both branches.
            if (NoOfDataLoggerGrps > 0 && NoOfLoggerPrintTags > 0 && (rbtnTasksList_PressTask.Checked || rbtnTasksList_ReleasedTask.Checked))
            {
                rbtnTasksList_StartPrintGroups.Enabled = true;
                rbtnTasksList_StopPrintGroups.Enabled = true;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
                lblPort.Enabled = true;
                nudTasksList_Port.Enabled = false;
            }
            else
            {
                rbtnTasksList_StartPrintGroups.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
                rbtnTasksList_StopPrintGroups.Enabled = false;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                lblPort.Enabled = false;
                nudTasksList_Port.Enabled = false;
            }

            // The Ethernet configuration screen task is offered only for products that support
            // Ethernet and are not PLCs.
            if (ClassList.CommonConstants.IsProductSupportsEthernet(ClassList.CommonConstants.ProductDataInfo.iProductID) && !ClassList.CommonConstants.IsProductPLC(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                rbtnTasksList_ShowEthernetConfiguratiobScreen.Enabled = true;
            }
            else
            {
                rbtnTasksList_ShowEthernetConfiguratiobScreen.Enabled = false;
            }

            // This block runs after the Ethernet check on purpose, because for product 1282 it
            // disables the Ethernet screen task that may have just been enabled. Login, logout and
            // change-password show only when access levels are supported.
            if (ClassList.CommonConstants.IsAccessLvlsupported(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                rbtnTasksList_ShowLoginScreen.Visible = true;
                rbtnTasksList_Logout.Visible = true;
                rbtnTasksList_ChangePwd.Visible = true;
                if (ClassList.CommonConstants.ProductDataInfo.iProductID == 1282) rbtnTasksList_ShowEthernetConfiguratiobScreen.Enabled = false;
            }
            else
            {
                rbtnTasksList_ShowLoginScreen.Visible = false;
                rbtnTasksList_Logout.Visible = false;
                rbtnTasksList_ChangePwd.Visible = false;
                if (ClassList.CommonConstants.IsProductSupportsEthernet(ClassList.CommonConstants.ProductDataInfo.iProductID) && !ClassList.CommonConstants.IsProductPLC(ClassList.CommonConstants.ProductDataInfo.iProductID))
                {
                    rbtnTasksList_ShowEthernetConfiguratiobScreen.Enabled = true;
                }
            }
			// Clear Log Memory and Refresh All Trends are turned off for the FP4020MR and FP4030MR
			// products and turned on for every other product.
			if (ClassList.CommonConstants.IsProductSupportedFP4020MR(SelProductID) || ClassList.CommonConstants.IsProductSupportedFP4030MR(SelProductID))
            {
                rbtnTasksList_ClearLogMemory.Enabled = false;
                rbtnTasksList_RefreshAllTrends.Enabled = false;
            }
            else 
            {
                rbtnTasksList_ClearLogMemory.Enabled = true;
                rbtnTasksList_RefreshAllTrends.Enabled = true;
            }
        }

        /// <summary>
        /// Scans _gkRegPrizmPLCTaskInfoList for entries whose _TagName equals pstrTagAName and
        /// stores their _TagAddress text in the field strTagadd. The loop does not stop at the
        /// first hit, so the last match wins. Each element must be a Prizm3TagStructure, or the
        /// cast throws.
        /// </summary>
        String GetTagAddressByTagName(string pstrTagAName)
        {
            for (int iC = 0; iC < _gkRegPrizmPLCTaskInfoList.Count; iC++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[iC])._TagName == pstrTagAName)
                {
                    strTagadd = ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[iC])._TagAddress.ToString();
                }
            }
            // With no matching name, strTagadd is not assigned in this call, so whatever value it
            // held before is returned.
            return strTagadd;
        }
        #endregion
        #endregion
    }
}
