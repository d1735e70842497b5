/*
 * Edits the selected entry in a key's task listboxes, handles picking a second key for a two-key
 * combination, and exposes the control's lists as properties. The three Edit methods follow one
 * pattern. Each registers a new task with TaskManager, then replaces the selected slot in both the
 * caller's ID list and its listbox, so the two stay parallel by index. AddQueFor2SimultaneousKeys
 * finds the partner of a clicked key on the product's keypad panel through
 * GetNextSelectedButtonFor2SimultaneousKeys and queues it in _lkQueue. It then fills the press,
 * pressed and released listboxes from a matching entry in GlobalKeysList, or from
 * DisableGlobalKeysList as read-only. Most keypad button click handlers forward to
 * btnGK_Key1_Click, and one Leave handler tidies NumericUpDown text.
 */
#region Imports

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassList;

#endregion

namespace ComponentList
{
    public partial class UCLocalKeys : UserControl
    {
        /// <summary>
        /// Replaces the selected task with a new RTC task registered under the RTC number read from
        /// the form. pTaskType must have a selection: with SelectedIndex -1 the RemoveAt call
        /// throws ArgumentOutOfRangeException. The task is added to TaskManager before the index is
        /// read, so it is registered even in that case.
        /// </summary>
        private void EditRTCTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            ushort _e1 = 0;
            ushort _e2 = 0;
            // The same RTC number feeds both AddTask and the display text built at the end.
            ushort _iRTCNumber  = GetRTCNumber();

            int _TaskCodeID = TaskManager.AddTask(pTaskCode, _iRTCNumber, _e1, _e2);

            int _iIndex  = pTaskType.SelectedIndex;

            // Slot i of pTaskTypeIDList holds the TaskManager ID for the text in slot i of the
            // listbox. Both are replaced at the same index by remove-then-insert, which keeps
            // every other entry in place.
            pTaskTypeIDList.RemoveAt(_iIndex);
            pTaskTypeIDList.Insert(_iIndex, _TaskCodeID);

            // The listbox shows the RTC description from GetRTCTaskInformation, not the task ID.
            String _RTCinfo = GetRTCTaskInformation(_iRTCNumber);

            // Remove from ListBox
            pTaskType.Items.RemoveAt(_iIndex);

            // Add at that index in ListBox
            pTaskType.Items.Insert(_iIndex, _RTCinfo);
        }

        /// <summary>
        /// Builds a keys-specific task from the selected key code plus the group and port of
        /// whichever logger or print option is checked. The selected entry is replaced only when
        /// IsValidTouchScreenKeyTask accepts the key and group. Otherwise the method returns
        /// without changing anything and without a message.
        /// </summary>
        private void EditKeysSpecificTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string _TaskAPI = String.Empty;
            byte _iKeyCode = GetNumericKeyCode();

            // Group and port stay 0 when no logger or print option is checked, so keys that need
            // neither are passed with zeros.
            short _iGrp = 0;
            short _iPort = 0;

            // Logger options set only the group; the port stays 0 for them.
            if (rbtnTasksList_StartLoggerofGroup.Checked == true)
            {
                _iGrp = Convert.ToInt16(nudTasksList_StartLoggerOfGroup.Value);
            }
            else if (rbtnTasksList_StopLoggerofGroup.Checked == true)
            {
                _iGrp = Convert.ToInt16(nudTasksList_StopLoggerOfGroup.Value);
            }
            // This starts a new if chain rather than continuing the logger one. When a print
            // option is checked, its group overwrites any logger group read above, and only print
            // options set the port.
            if (rbtnTasksList_StartPrintGroups.Checked == true)
            {
                _iGrp = Convert.ToInt16(nudTasksList_StartPrintOfGroup.Value);
                _iPort = Convert.ToInt16(nudTasksList_Port.Value);
            }
            else if (rbtnTasksList_StopPrintGroups.Checked == true)
            {
                _iGrp = Convert.ToInt16(nudTasksList_StopPrintOfGroup.Value);
                _iPort = Convert.ToInt16(nudTasksList_Port.Value);
            }

            // The check covers key code and group only; the port is not validated here.
            if (IsValidTouchScreenKeyTask(_iKeyCode, _iGrp))
            {
                int _TaskCodeId;
                // The four manual group logger and print key codes use the AddTask overload that
                // carries group, port and key code. Every other key code uses the overload with
                // group and key code only, which drops the port. Example: Start USB logger with
                // group 3 passes (3, 0, key), since loggers leave the port at 0.
                if(_iKeyCode == Convert.ToByte(KeyTaskCode.StartUSBLoggerOfGrpManually) ||
                    _iKeyCode == Convert.ToByte(KeyTaskCode.StopUSBLoggerOfGrpManually) ||
                    _iKeyCode == Convert.ToByte(KeyTaskCode.StartPrintOfGrpManually_KP_PCL) ||
                    _iKeyCode == Convert.ToByte(KeyTaskCode.StopPrintOfGrpManually_KP_PCL))
                    _TaskCodeId = TaskManager.AddTask(TaskCode.TASK_KEYS_SPECIFIC, Convert.ToInt16(_iGrp), Convert.ToInt16(_iPort), Convert.ToByte(_iKeyCode));
                else
                    _TaskCodeId = TaskManager.AddTask(TaskCode.TASK_KEYS_SPECIFIC, (int)_iGrp, (short)_iKeyCode);

                // The index is read only after validation succeeds, so a rejected key leaves both
                // lists untouched.
                int _iIndex = pTaskType.SelectedIndex;

                pTaskTypeIDList.RemoveAt(_iIndex);
                pTaskTypeIDList.Insert(_iIndex, _TaskCodeId);

                // The display name is rebuilt from the same key code, group and port that went
                // into AddTask.
                _TaskAPI = GetKeysSpecificTaskName(_iKeyCode, _iGrp, false, _iPort);

                // Remove from ListBox
                pTaskType.Items.RemoveAt(_iIndex);

                // Add at that index in ListBox
                pTaskType.Items.Insert(_iIndex, _TaskAPI);
            }
        }

        /// <summary>
        /// Replaces the selected task with a USB data log upload task built from four tag
        /// selections. The file name comes either from a register tag or from the file name text
        /// box. Missing selections show a warning and change nothing.
        /// </summary>
        private void EditUSBDataLogUploadtask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string _TaskAPI = string.Empty;
            string _iUseAutoFileName = "";
            int _TaskCodeId = 0;

            // The index is read before validation but used only after it, so an early return
            // leaves both lists as they were.
            int _iIndex = pTaskType.SelectedIndex;
            // Date-time, data logger group and status register must all have text, and so must the
            // start register combo when register file name mode is on. The typed file name used in
            // the other mode is not checked here.
            if (cmbTasksList_StartEndDateTime.Text == "" || cmbTasksList_DataLoggerGrp.Text == "" || cmbTasksList_StatusRegister.Text == ""
                || (rbtnTasksList_StartRegisterFileName.Checked && cmbTasksList_StartRegisterFileName.Text == ""))
            {
                MessageBox.Show(_lkResource.GetString("strBitTagTaskWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string _StartEndDatetime;
            string _tempStartEndDatetime = cmbTasksList_StartEndDateTime.Text;
            // In IEC ladder mode the combo text is the tag name as it stands. Otherwise the name
            // is the text between the first "(" and the last ")". Example: "Label (R0005)" gives
            // IndexOf 6, start 7, LastIndexOf 12, length 5, so "R0005". Text without parentheses
            // yields a length of -1, and Substring throws ArgumentOutOfRangeException.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                _StartEndDatetime = _tempStartEndDatetime;
            }
            else
            {
                int _iIndex1 = _tempStartEndDatetime.IndexOf("(") + 1;
                _StartEndDatetime = _tempStartEndDatetime.Substring(_iIndex1, _tempStartEndDatetime.LastIndexOf(")") - _iIndex1); //startendinfo.source

            }
            string _DataLogGroupname;
            string _tempDataLogGroupname = cmbTasksList_DataLoggerGrp.Text;
            // Same bracket extraction as for the date-time text above.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                _DataLogGroupname = _tempDataLogGroupname;
            }
            else
            {
                int _iIndex2 = _tempDataLogGroupname.IndexOf("(") + 1;
                _DataLogGroupname = _tempDataLogGroupname.Substring(_iIndex2, _tempDataLogGroupname.LastIndexOf(")") - _iIndex2);//grpinfo.grpname 
            }
            string _StartRegister = "";
            string _FileName = "";           
            // Register mode: the name comes from a register tag, so the flag passed to AddTask is
            // "No" and _FileName stays empty.
            if (rbtnTasksList_StartRegisterFileName.Checked == true)//ladder filename 
            {
                _iUseAutoFileName = "No";

                string _tempStartRegister = cmbTasksList_StartRegisterFileName.Text;
                // The start register text is reduced the same way, IEC mode or bracket extraction.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    _StartRegister = _tempStartRegister;
                }
                else
                {
                    int _iIndex3 = _tempStartRegister.IndexOf("(") + 1;
                    _StartRegister = _tempStartRegister.Substring(_iIndex3, _tempStartRegister.LastIndexOf(")") - _iIndex3); 
                                                           
                }
            }
            else //enter filename 
            {
                // Text mode: the flag is "Yes" and the file name typed in the text box is passed
                // as a plain string.
                _iUseAutoFileName = "Yes";
                _FileName = tbxTasksList_Filename.Text;                
            }
            //byte or register
            string _StatusRegister;
            string _tempStatusRegister = cmbTasksList_StatusRegister.Text;
            // The status register text gets the same treatment as the other three selections.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                _StatusRegister = _tempStatusRegister;
            }
            else
            {
                int _iIndex4 = _tempStatusRegister.IndexOf("(") + 1;
                _StatusRegister = _tempStatusRegister.Substring(_iIndex4, _tempStatusRegister.LastIndexOf(")") - _iIndex4);
            }
            // The two AddTask overloads differ only in the fourth argument: a GetTagID result in
            // register mode, or the raw file name string in text mode. Every tag lookup goes
            // through the internal two-byte tag lists.
            if (rbtnTasksList_StartRegisterFileName.Checked == true)
            {
                _TaskCodeId = TaskManager.AddTask(pTaskCode, _iUseAutoFileName
                                                        , GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _StartEndDatetime)
                                                        , GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _DataLogGroupname)
                                                        , GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _StartRegister)
                                                        , GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _StatusRegister));
            }
            else
            {
                _TaskCodeId = TaskManager.AddTask(pTaskCode, _iUseAutoFileName
                                                        , GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _StartEndDatetime)
                                                        , GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _DataLogGroupname)
                                                        , _FileName
                                                        , GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _StatusRegister));
            }
            // Every upload task shows the same resource text in the listbox, so entries of this
            // kind differ only by the ID stored in the parallel list.
            _TaskAPI = _lkResource.GetString("strUSBDataLogUpload");
            pTaskTypeIDList.RemoveAt(_iIndex);
            pTaskTypeIDList.Insert(_iIndex, _TaskCodeId);
            // Remove from ListBox
            pTaskType.Items.RemoveAt(_iIndex);

            // Add at that index in ListBox
            pTaskType.Items.Insert(_iIndex, _TaskAPI);
        }

        /// <summary>
        /// Picks the partner of pbtn for a two-key combination, highlights it and queues it in
        /// _lkQueue. It then loads the press, pressed and released tasks of the mapping found by
        /// GetKeyIndex. If no active mapping matches, it shows a matching disabled mapping in
        /// locked listboxes.
        /// </summary>
        private void AddQueFor2SimultaneousKeys(int pProductID, Button pbtn)
        {
            Button _btn = new Button();
            // Once the queue holds two or more buttons, nothing more is queued or reloaded; the
            // Button created above is then discarded.
            if (_lkQueue.Count > 1) return;

            // The switch tests pProductID, while the checks below test the field iSelProductID and
            // ProductDataInfo.iProductID. The switch and each of the three checks are separate, so
            // every one that matches enqueues its own partner in the same call.
            switch(pProductID)
            {
                case 3503:
                case 3504:
                case 3801:
                    // The partner is the button next to pbtn in Tag order on that panel. It is
                    // marked with a white background and active-caption text.
                    _btn = GetNextSelectedButtonFor2SimultaneousKeys(panelGK_NQ3, pbtn);
                    _btn.BackColor = System.Drawing.Color.White;
                    _btn.ForeColor = System.Drawing.SystemColors.ActiveCaption;
                    _lkQueue.Enqueue(_btn);
                    break;

                case 688:
                case 721:
                case 5706:
                case 5707:
                case 5708:
                case 5709:
                case 5710:
                case 5711:
                case 5712:
                case 5713:
                    // The NQ5 group includes 5710 to 5713, the IDs IsProductVertical reports as
                    // vertical; they share one panel here.
                    _btn = GetNextSelectedButtonFor2SimultaneousKeys(panelGK_NQ5, pbtn);
                    _btn.BackColor = System.Drawing.Color.White;
                    _btn.ForeColor = System.Drawing.SystemColors.ActiveCaption; 
                    _lkQueue.Enqueue(_btn);
                    break;    
            }

            if (CommonConstants.IsProductCompatibleWith4020(iSelProductID)) 
            {
                // 1171, 1172 and 1173 use the FP2020 panel; every other 4020-compatible product
                // uses FP4020.
                if (1171 == iSelProductID 
                    || 1172 == iSelProductID 
                    || 1173 == iSelProductID)
                    _btn = GetNextSelectedButtonFor2SimultaneousKeys(panelGK_FP2020, pbtn);
                else
                    _btn = GetNextSelectedButtonFor2SimultaneousKeys(panelGK_FP4020, pbtn);
                _btn.BackColor = System.Drawing.Color.White;
                _btn.ForeColor = System.Drawing.SystemColors.ActiveCaption; 
                _lkQueue.Enqueue(_btn);
            } 
            if (CommonConstants.IsProductCompatibleWith4030(iSelProductID)) 
           {
               // The panel choice here depends on the global product ID 1228, not on
               // iSelProductID.
               if (CommonConstants.ProductDataInfo.iProductID == 1228)
               {
                   _btn = GetNextSelectedButtonFor2SimultaneousKeys(panelKPCL, pbtn);
               }
               else
               {
                   _btn = GetNextSelectedButtonFor2SimultaneousKeys(panelGK_FP4030, pbtn);
               }
               _btn.BackColor = System.Drawing.Color.White;
               _btn.ForeColor = System.Drawing.SystemColors.ActiveCaption;
               _lkQueue.Enqueue(_btn);
           }           
            if (CommonConstants.IsProductCompatibleWith4035(iSelProductID) || CommonConstants.IsProductCompatibleWith4057(iSelProductID)) 
            {
                // 1274 and 1234 each have their own panel. Other 4035- or 4057-compatible products
                // share panelGK_NQ5 with the switch above.
                if (CommonConstants.ProductDataInfo.iProductID == 1274)
                {
                    _btn = GetNextSelectedButtonFor2SimultaneousKeys(panel1_FP5070T_E_S2, pbtn);
                }
                else if (CommonConstants.ProductDataInfo.iProductID == 1234)
                {
                    _btn = GetNextSelectedButtonFor2SimultaneousKeys(panel1_PRIZM_710_S0, pbtn);
                }
                else
                {
                    _btn = GetNextSelectedButtonFor2SimultaneousKeys(panelGK_NQ5, pbtn);
                }
                _btn.BackColor = System.Drawing.Color.White;
                _btn.ForeColor = System.Drawing.SystemColors.ActiveCaption; 
                _lkQueue.Enqueue(_btn);
            }
            
            // GetKeyIndex returns -1 when no active mapping matches. In that case, and when
            // GlobalKeysList is empty, the three listboxes are emptied instead of loaded.
            if (GlobalKeysList.Count > 0)
            {
                byte _KeyCode;
                byte _KeyType;
                int _Index = GetKeyIndex(out _KeyCode, out _KeyType);
                if (_Index != -1)
                {
                    // Each task ID list property is set to the found mapping's list before
                    // AddExistingTasks fills the matching listbox, so properties and listboxes
                    // describe the same mapping.
                    PressTaskIDList = GlobalKeysList[_Index].PressTaskIDList;
                    AddExistingTasks(PressTaskIDList, lbxTasksList_PressTask);

                    PressedTaskIDList = GlobalKeysList[_Index].PressedTaskIDList;
                    AddExistingTasks(PressedTaskIDList, lbxTasksList_PressedTask);

                    ReleasedTaskIDList = GlobalKeysList[_Index].ReleasedTaskIDList;
                    AddExistingTasks(ReleasedTaskIDList, lbxTasksList_ReleasedTask);

                    // With a mapping loaded, Add stays enabled, Edit is turned off and the task
                    // selector goes back to its first entry.
                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;

                    cmbTasksList_SelectTask.SelectedIndex = 0;

                    lbxTasksList_PressTask.Enabled = true;
                    lbxTasksList_ReleasedTask.Enabled = true;
                    lbxTasksList_PressedTask.Enabled = true;
                }
                else
                {
                    lbxTasksList_PressTask.Items.Clear();
                    lbxTasksList_PressedTask.Items.Clear();
                    lbxTasksList_ReleasedTask.Items.Clear();
                    cmbTasksList_SelectTask.SelectedIndex = 0;
                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;
                    cmbTasksList_SelectTask.SelectedIndex = 0;
                }
            }
            else
            {
                // With no active mappings at all, the listboxes are cleared here, so the
                // disabled-mapping branch below fills empty lists.
                lbxTasksList_PressTask.Items.Clear();
                lbxTasksList_PressedTask.Items.Clear();
                lbxTasksList_ReleasedTask.Items.Clear();
                cmbTasksList_SelectTask.SelectedIndex = 0;
                btnTasksList_AddTask.Enabled = true;
                btnTasksList_EditTask.Enabled = false;
            }

            // The first branch runs only with no active mappings. The second runs only when
            // GetKeyIndex finds none for these keys, so an active mapping always takes precedence
            // over a disabled one.
            if (DisableGlobalKeysList.Count > 0 && GlobalKeysList.Count == 0)
            {
                byte _DisableKeyCode;
                byte _KeyType;
                int _Index = GetDisableKeyIndex(out _DisableKeyCode, out _KeyType);
                int checkDisableKeyMapping = GetKeyIndex(out _DisableKeyCode, out _KeyType);

                if (_Index != -1 )
                {
                    PressTaskIDList = DisableGlobalKeysList[_Index].PressTaskIDList;
                    AddExistingTasks(PressTaskIDList, lbxTasksList_PressTask);
                    // Disabled tasks are shown in disabled listboxes, so they are visible but
                    // cannot be selected.
                    lbxTasksList_PressTask.Enabled = false;

                    PressedTaskIDList = DisableGlobalKeysList[_Index].PressedTaskIDList;
                    AddExistingTasks(PressedTaskIDList, lbxTasksList_PressedTask);
                    lbxTasksList_PressedTask.Enabled = false;

                    ReleasedTaskIDList = DisableGlobalKeysList[_Index].ReleasedTaskIDList;
                    AddExistingTasks(ReleasedTaskIDList, lbxTasksList_ReleasedTask);
                    lbxTasksList_ReleasedTask.Enabled = false;

                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;
                    cmbTasksList_SelectTask.SelectedIndex = 0;

                }
            }
            else if(GlobalKeysList.Count > 0 && DisableGlobalKeysList.Count > 0)
            {
                byte _DisableKeyCode;
                byte _KeyType;
                int _Index = GetDisableKeyIndex(out _DisableKeyCode, out _KeyType);
                int checkDisableKeyMapping = GetKeyIndex(out _DisableKeyCode, out _KeyType);

                // Besides the -1 test, the count check keeps _Index inside DisableGlobalKeysList
                // before it is used.
                if (checkDisableKeyMapping == -1 && DisableGlobalKeysList.Count > _Index && _Index != -1 )  //Not found
                {
                    PressTaskIDList = DisableGlobalKeysList[_Index].PressTaskIDList;
                    AddExistingTasks(PressTaskIDList, lbxTasksList_PressTask);
                    lbxTasksList_PressTask.Enabled = false;

                    PressedTaskIDList = DisableGlobalKeysList[_Index].PressedTaskIDList;
                    AddExistingTasks(PressedTaskIDList, lbxTasksList_PressedTask);
                    lbxTasksList_PressedTask.Enabled = false;

                    ReleasedTaskIDList = DisableGlobalKeysList[_Index].ReleasedTaskIDList;
                    AddExistingTasks(ReleasedTaskIDList, lbxTasksList_ReleasedTask);
                    lbxTasksList_ReleasedTask.Enabled = false;

                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;
                    cmbTasksList_SelectTask.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Returns the neighbour of pbtn among the panel's buttons sorted by Tag: the next one, or
        /// the previous one when pbtn is last. Example: tags 1, 2, 3 and pbtn tag 2 give tag 3,
        /// while pbtn tag 3 gives tag 2.
        /// </summary>
        private Button GetNextSelectedButtonFor2SimultaneousKeys(Panel pPanel, Button pbtn)
        {
            List<Button> _buttonList = new List<Button>();
            Button _buttonFound = new Button();

            // Only direct children of the panel are searched; buttons inside nested containers are
            // not seen.
            foreach (Control _c in pPanel.Controls)
            {
                // Comparing the exact type name keeps only plain Button controls, so subclasses of
                // Button and other controls are skipped.
                if (_c.GetType().ToString() == "System.Windows.Forms.Button")
                    _buttonList.Add((Button)_c);
            }

            // With zero or one button there is no neighbour, and the new Button made above is
            // returned. It belongs to no panel. The same happens when no button has pbtn's Name.
            if (_buttonList.Count > 1)
            {
                // Tags are converted with Convert.ToInt32, so a null Tag counts as 0 and a
                // non-numeric string Tag throws FormatException. List.Sort is not stable, so
                // buttons with equal tags have no fixed order.
                _buttonList.Sort(delegate(Button b1, Button b2)
                {
                    return Comparer<int>.Default.Compare(Convert.ToInt32(b1.Tag), Convert.ToInt32(b2.Tag));
                });

                for (int i = 0; i < _buttonList.Count; i++)
                {
                    // Buttons are matched by Name, not by reference, so names must be unique
                    // within the panel.
                    if (_buttonList[i].Name == pbtn.Name)
                    {
                        // When pbtn is found among two or more buttons, one of these two cases
                        // always applies, so the result is always a different button on the same
                        // panel.
                        if (i < _buttonList.Count - 1)
                            _buttonFound = _buttonList[i + 1];
                        else if (i == _buttonList.Count - 1)
                            _buttonFound = _buttonList[i - 1];
                        break;
                    }
                }
            }
            return _buttonFound;
        }

        // Checks whether product is a vertical series product (5710, 5711, 5712, 5713) 
        private bool IsProductVertical(int pProductID)
        {
            // Any other ID returns false, including 5706 to 5709, which share the NQ5 panel with
            // these four.
            return  pProductID == 5710 || pProductID == 5711 ||
                    pProductID == 5712 || pProductID == 5713 ? true : false;
        }

        #region Properties

        /// <summary>
        /// These three lists back the press, pressed and released listboxes.
        /// AddQueFor2SimultaneousKeys points them at a mapping's lists when a key combination is
        /// loaded.
        /// </summary>
        public List<int> PressTaskIDList
        {
            set { _lkPressTaskIDList = value; }
            get { return _lkPressTaskIDList; }
        }

        public List<int> PressedTaskIDList
        {
            set { _lkPressedTaskIDList = value; }
            get { return _lkPressedTaskIDList; }
        }

        public List<int> ReleasedTaskIDList
        {
            set { _lkReleasedTaskIDList = value; }
            get { return _lkReleasedTaskIDList; }
        }

        public List<int> ScreenNumbersList
        {
            set { _lkScreenNumbersList = value; }
            get { return _lkScreenNumbersList; }
        }

        public List<string> ScreenNamesList
        {
            set { _lkScreenNameList = value; }
            get { return _lkScreenNameList; }
        }

        /// <summary>
        /// A plain flag with no logic in its accessors.
        /// </summary>
        public bool OK
        {
            set { _lkOK = value; }
            get { return _lkOK; }
        }

        /// <summary>
        /// Register and bit tag information and ID lists are plain pass-through properties with no
        /// checks on assignment.
        /// </summary>
        public ArrayList RegisterTagInformationList
        {
            set { _lkRegTagInformationList = value; }
            get { return _lkRegTagInformationList; }
        }

        public ArrayList BitTagInformationList
        {
            set { _lkBitTagInformationList = value; }
            get { return _lkBitTagInformationList; }
        }

        public ArrayList RegisterTagIDList
        {
            set { _lkRegTagIDList = value; }
            get { return _lkRegTagIDList; }
        }

        public ArrayList BitTagIDList
        {
            set { _lkBitTagIDList = value; }
            get { return _lkBitTagIDList; }
        }

        /// <summary>
        /// GlobalKeysList holds active key mappings and DisableGlobalKeysList disabled ones.
        /// AddQueFor2SimultaneousKeys tests their counts before calling GetKeyIndex and
        /// GetDisableKeyIndex.
        /// </summary>
        public List<GlobalKeys> GlobalKeysList
        {
            set { _lkGlobalKeysList = value; }
            get { return _lkGlobalKeysList; }
        }

        public List<GlobalKeys> DisableGlobalKeysList
        {
            set { _lkDisableGlobalKeysList = value; }
            get { return _lkDisableGlobalKeysList; }
        }

        /// <summary>
        /// Stores a key index as given; no range check is made on assignment.
        /// </summary>
        public int KeyIndex
        {
            set { _lkKeyIndex = value; }
            get { return _lkKeyIndex; }
        }

        /// <summary>
        /// These two lists are passed together to every GetTagID call in EditUSBDataLogUploadtask.
        /// </summary>
        public ArrayList InternalTwoByteTagInformationList
        {
            set { _lkInternalTwoByteTagInformationList = value; }
            get { return _lkInternalTwoByteTagInformationList; }
        }

        public ArrayList InternalTwoByteTagIDList
        {
            set { _lkInternalTwoByteTagIDList = value; }
            get { return _lkInternalTwoByteTagIDList; }
        }
        #endregion


        /// <summary>
        /// Each keypad button handler below only forwards its sender and arguments to
        /// btnGK_Key1_Click. One routine therefore handles every key and tells them apart by
        /// sender, and a new key needs just another forwarding handler.
        /// </summary>
        private void btnGK_PanelPrizm10_Next_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm10_Prev_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm10_LeftShift_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm10_UpKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm10_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm10_Clrkey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// Function keys of the Prizm12 panel, forwarded the same way.
        /// </summary>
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

        /// <summary>
        /// Paint handler with an empty body, so the panel uses only default painting.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Numeric, clear, enter and function keys of the Panel12 layout, all forwarded to the
        /// shared handler.
        /// </summary>
        private void btnGK_Panel12_1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_9Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_0Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_ClrKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_F5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Panel12_F7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// Prizm18 keys, forwarded the same way.
        /// </summary>
        private void btnGK_Prizm18_1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_9Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_0Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_ClrKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm18_F8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// Function keys of the Prizm22 panel, forwarded the same way.
        /// </summary>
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

        private void btnGK_PanelPrizm22_F11Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F12Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F9Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F10Key_Click(object sender, EventArgs e)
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

        private void btnGK_PanelPrizm22_F5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelPrizm22_F6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// Click handler with an empty body; clicking the label does nothing.
        /// </summary>
        private void label22_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Function and numeric keys of the Prizm50 panel, forwarded the same way.
        /// </summary>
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

        private void btnGK_Prizm50_EscKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_0Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm50_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// Function keys of the Prizm120 panel, forwarded the same way.
        /// </summary>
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

        /// <summary>
        /// Navigation, enter and function keys of the HIO_05 panel, forwarded the same way.
        /// </summary>
        private void btnGK_PrizmHIO_05_NextKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PrizmHIO_05_LeftShiftKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PrizmHIO_05_IncrKey_Click(object sender, EventArgs e)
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

        /// <summary>
        /// Shared Leave handler that ignores any sender that is not a NumericUpDown. A box the user
        /// has cleared is refilled with its Minimum, so a 1 to 10 range left blank shows 1.
        /// Otherwise the text is rewritten from Value, so the box shows the control's formatted
        /// value.
        /// </summary>
        private void numericUpDown_Leave(object sender, EventArgs e)
        {
            if (sender is NumericUpDown)
            {
                if (((Control)sender).Text == "")
                    ((Control)sender).Text = ((NumericUpDown)sender).Minimum.ToString();
                else
                    ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
            }
        }
    }
}
