/*
 * Fills the tag combo boxes of the power-on task list control for bit tasks, register-constant
 * tasks, USB host register tasks and register-to-register tasks, using the control's shared
 * register tag lists. The Add methods fill the combos and then either set defaults for a new task
 * or load the stored task's values from ClassList.TaskManager.TaskManagerTasks. The Update methods
 * only refill the combos and put back whatever text was selected before. Each refill also rebuilds
 * _TempTagList and _TempTagNameList, or the Tag A and Tag B default lists, in the same order as
 * the combo items. In IEC ladder mode the register list is passed through
 * CommonConstants.IECTasksTagValidation and RegisterTagIDList is rebuilt so its indices still
 * match. AddRegConstantTaskInformation puts the unfiltered list back from
 * TempRegisterTagInformationList when it finishes and sets _tasklistflag, so its first call skips
 * the validation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClassList;
using System.Resources;

namespace ComponentList
{
    public partial class UCPowerOnTasklistCntrl : UserControl
    {
        #region Members

        // USBHOST Task Info list
        private ArrayList _tasksListUSBHostRegTaskInfoList = new ArrayList();

        // USBHOST Task ID List
        private ArrayList _tasksListUSBHostRegTaskIDList = new ArrayList();

        // Tasklist Resource file
        private ResourceManager _tasksListResource = new ResourceManager("ComponentList.Resource1", typeof(UCPowerOnTasklistCntrl).Assembly);

        // Flag set once the register tag list has been loaded
        private bool _tasklistflag;

        // Drop down width of the combo boxes
        private int _cmbWidth;

        // TagA Default Tag List
        private ArrayList TagADefaulTagList = new ArrayList();

        // TagA Default Tag Name List
        private ArrayList TagADefaulTagNameList = new ArrayList();

        // TagB Default Tag List
        private ArrayList TagBDefaultTagList = new ArrayList();

        // TagB Default Tag Namee Lsit
        private ArrayList TagBDefaultTagNameList = new ArrayList();

        // Temporary Tag List
        private ArrayList _TempTagList = new ArrayList();

        // Temporary Tag Name List
        private ArrayList _TempTagNameList = new ArrayList();

        #endregion
        #region Methods

        #region Update TaskManager Controls

        /// <summary>
        /// Refills cmbTasksList_BitOperTag from pTagInfoList and keeps the text that was selected
        /// before the refill. With pBitTask true, only entries whose _ReadWrite is 50 and whose
        /// _NoOfBytes is 0 are listed. Otherwise the entries listed are those with _ReadWrite 50 or
        /// 48 and a nonzero _NoOfBytes. Each listed tag is also appended to _TempTagList and
        /// _TempTagNameList, so position k in those lists matches item k of the combo.
        /// </summary>
        private void UpdateBitInformation(ArrayList pTagInfoList, ArrayList pTagIDList, int pSelectedIndex, bool pBitTask)
        {
            // Both temporary lists are rebuilt from scratch on every call, so they never keep
            // entries from an earlier tag source.
            _TempTagList.Clear();
            _TempTagNameList.Clear();

            String strPrevVal = "";

            // The current text is captured before Items.Clear, which drops the selection, and it
            // is put back at the end of the method.
            if (cmbTasksList_BitOperTag.SelectedItem != null)
                strPrevVal = cmbTasksList_BitOperTag.SelectedItem.ToString();
            cmbTasksList_BitOperTag.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // Reassigning the parameter changes only the local reference, so the caller's
                // pTagInfoList variable is not replaced. pTagIDList, however, is the caller's own
                // list object and is cleared and rebuilt in place.
                pTagInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, pTagInfoList);

                pTagIDList.Clear();

                // The IDs are rebuilt from the filtered list so that index i in pTagIDList names
                // the same tag as index i in pTagInfoList.
                for (int iTagId = 0; iTagId < pTagInfoList.Count; iTagId++)
                {
                    pTagIDList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iTagId])._TagTagID);
                }
            }

            if (pBitTask)
            {
                for (int i = 0; i < pTagInfoList.Count; i++)
                {
                    if (((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == 50 &&
                        ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes == 0)
                    {
                        // IEC mode shows the bare tag name. The other mode shows address and name,
                        // e.g. address A and name Speed give the item "A (Speed)".
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                            _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[i]);
                            _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                        }
                        else
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName + ")");
                            _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[i]);
                            _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < pTagInfoList.Count; i++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == 50 &&
                        ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes != 0) ||
                        (((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == 48 &&
                        ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes != 0))
                    {
                        // The display form depends on the mode, but the entries added to the
                        // temporary lists below are the same in both modes.
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                        }
                        else
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName + ")");
                        }
                        // These lines sit after the if/else, so both display forms keep the
                        // temporary lists aligned with the combo items.
                        _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[i]);
                        _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                    }
                }
            }
            // The match is by string equality against the rebuilt items. If the previous text is
            // no longer listed, the combo stays without a selection.
            cmbTasksList_BitOperTag.SelectedItem = strPrevVal;
        }

        /// <summary>
        /// Fills cmbTasksList_Tag with register tags whose _ReadWrite is 50 or 49 and whose
        /// _NoOfBytes is nonzero, then sizes the drop-down. It then either resets the fields for a
        /// new task or loads the stored task at pSelectedIndex: its tag, number type, constant
        /// value, enable control choice, and enable, done and error bit tags. In IEC mode the
        /// register lists are filtered only while this method runs and are restored from
        /// TempRegisterTagInformationList at the end.
        /// </summary>
        private void AddRegConstantTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            _TempTagList.Clear();
            _TempTagNameList.Clear();

            cmbTasksList_Tag.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // The validation is skipped while _tasklistflag is still false, which holds until
                // this method has finished once. That first call therefore lists the unfiltered
                // register tags.
                if (_tasklistflag)
                {
                    RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                }
                // The ID list is rebuilt in either case so its indices follow
                // RegisterTagInformationList. The lookup by Tag1 below relies on this alignment.
                RegisterTagIDList.Clear();

                for (int iTagId = 0; iTagId < RegisterTagInformationList.Count; iTagId++)
                {
                    RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iTagId])._TagTagID);
                }
            }

            // Tags with a zero byte count are left out even when their _ReadWrite value matches.
            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite ==
                    50 || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite ==
                    49) && ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NoOfBytes != 0)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName + ")");
                    }
                    _TempTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i]);
                    _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                }
            }

            // _cmbWidth is zeroed first so that the width read back after GetLongestString belongs
            // to this combo alone.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_Tag);
            cmbTasksList_Tag.DropDownWidth = _cmbWidth;

            // A new task starts on the first listed tag, number type index 0 and a constant of
            // "0". If no tag is listed, the tag combo stays unselected.
            if (pNewTask)
            {
                if (cmbTasksList_Tag.Items.Count > 0)
                {
                    cmbTasksList_Tag.SelectedIndex = 0;
                }
                cmbTasksList_NumberType.SelectedIndex = 0;
                tbxTasksList_Number.Text = "0";
            }
            else
            {
                // pSelectedIndex indexes either the power-on or the global task ID list, depending
                // on which radio button is checked, so it must be a valid position in that list.
                int iTaskId = 0;
                int iTag = 0;
                if (rbtnTasksList_PowerOnTask.Checked)
                    iTaskId = PowerOnTaskIDList[pSelectedIndex];
                else
                    iTaskId = GlobalTaskIDList[pSelectedIndex];

                // iFoundTask is the position of that task ID in TaskManagerTasks, and every stored
                // field below is read through it.
                int iFoundTask = ClassList.TaskManager.GetTaskIDIndex(iTaskId);

                // Searches for the stored Tag1 among tags with _ReadWrite 50 or 49, without
                // checking the byte count. If nothing matches, iTag stays 0 and the text of the
                // first register tag is used for the selection.
                for (int i1 = 0; i1 < RegisterTagInformationList.Count; i1++)
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i1])._ReadWrite ==
                        50 || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i1])._ReadWrite ==
                        49)
                    {
                        if (Convert.ToInt32(RegisterTagIDList[i1]) == ClassList.TaskManager.TaskManagerTasks[iFoundTask].Tag1)
                        {
                            iTag = i1;
                            break;
                        }
                    }
                }
                // The selection text is built in the same form as the items, because SelectedItem
                // would otherwise find no match.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_Tag.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iTag])._TagName;
                }
                else
                {
                    cmbTasksList_Tag.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iTag])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iTag])._TagName + ")";
                }

                // An 8-byte tag whose stored NumberType is 9 selects index 5. Any other NumberType
                // below the item count is used directly as the index. For example, with six items
                // a stored 3 selects index 3, while a stored 7 falls back to index 0.
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iTag])._NoOfBytes == 8 &&
                    ClassList.TaskManager.TaskManagerTasks[iFoundTask].NumberType == 9)
                {
                    cmbTasksList_NumberType.SelectedIndex = 5;
                }
                else if (ClassList.TaskManager.TaskManagerTasks[iFoundTask].NumberType < cmbTasksList_NumberType.Items.Count)
                    cmbTasksList_NumberType.SelectedIndex = (int)(ClassList.TaskManager.TaskManagerTasks[iFoundTask].NumberType);
                else
                    cmbTasksList_NumberType.SelectedIndex = 0;

                // The value field is chosen by comparing the selected number type's text with
                // strings from the resource file. The four unsigned-style types go through
                // SetUnsignedConstantValue, signed goes through SetSignedConstantValue, long float
                // shows the double field, and anything else shows the float field.
                if (cmbTasksList_NumberType.Text == _tasksListResource.GetString("strUnsigned") ||
                     cmbTasksList_NumberType.Text == _tasksListResource.GetString("strHexadecimal") ||
                     cmbTasksList_NumberType.Text == _tasksListResource.GetString("strBinary") ||
                     cmbTasksList_NumberType.Text == _tasksListResource.GetString("strBCD"))
                {
                    SetUnsignedConstantValue(ClassList.TaskManager.TaskManagerTasks[iFoundTask].UnsignedNumber, iFoundTask);
                }
                else if (cmbTasksList_NumberType.Text == _tasksListResource.GetString("strSigned"))
                    SetSignedConstantValue(ClassList.TaskManager.TaskManagerTasks[iFoundTask].SignedNumber);
                else if (cmbTasksList_NumberType.SelectedItem.ToString() == _tasksListResource.GetString("strLongFloat"))
                {
                    tbxTasksList_Number.Text = GetDoubleToStringValue(ClassList.TaskManager.TaskManagerTasks[iFoundTask].FloatNumber_double);
                }
                else
                    tbxTasksList_Number.Text = GetFloatToStringValue(ClassList.TaskManager.TaskManagerTasks[iFoundTask].FloatNumber);

                // Each index defaults to 0, so a stored tag ID that is not found selects the first
                // internal bit tag. InternalBitTagInformationList must therefore hold at least one
                // entry.
                int enableTagIndex = 0;
                int doneTagIndex = 0;
                int errorTagIndex = 0;

                //enable control 
                if (ClassList.TaskManager.TaskManagerTasks[iFoundTask].EnableControl == "Yes")
                {
                    // Both radio buttons are set explicitly so the pair always reflects the stored
                    // choice.
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }

                // Linear search that stops at the first match. The loop bound comes from
                // InternalBitTagInformationList while the IDs come from InternalBitTagIDList, so
                // both lists must have the same length.
                for (int j = 0; j < InternalBitTagInformationList.Count; j++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[iFoundTask].EnableTag == Convert.ToInt32(InternalBitTagIDList[j]))
                    {
                        enableTagIndex = j;
                        break;
                    }
                }
                for (int j1 = 0; j1 < InternalBitTagInformationList.Count; j1++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[iFoundTask].DoneTag == Convert.ToInt32(InternalBitTagIDList[j1]))
                    {
                        doneTagIndex = j1;
                        break;
                    }
                }
                for (int j2 = 0; j2 < InternalBitTagInformationList.Count; j2++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[iFoundTask].ErrorTag == Convert.ToInt32(InternalBitTagIDList[j2]))
                    {
                        errorTagIndex = j2;
                        break;
                    }
                }

                // Selection is by bare tag name, so it only takes effect if the enable, done and
                // error combos hold names in that form.
                cmbxTaskList_EnableTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[enableTagIndex])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[doneTagIndex])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[errorTagIndex])._TagName;
            }

            // Restores the unfiltered register list from TempRegisterTagInformationList and
            // rebuilds the IDs to match it, undoing the IEC validation applied above. The combo
            // items and _TempTagList built earlier keep the filtered set.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                RegisterTagInformationList.Clear();
                RegisterTagInformationList.AddRange(TempRegisterTagInformationList);

                RegisterTagIDList.Clear();

                for (int iTagId = 0; iTagId < RegisterTagInformationList.Count; iTagId++)
                {
                    RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iTagId])._TagTagID);
                }
            }

            // From now on, calls to this method apply the IEC validation.
            _tasklistflag = true;
        }

        /// <summary>
        /// Refills cmbTasksList_Tag with the same filter as AddRegConstantTaskInformation
        /// (_ReadWrite 50 or 49 and a nonzero byte count) and keeps the current selection text. It
        /// does not touch the number, value or status tag fields. Unlike the Add method, it keeps
        /// the IEC-validated register list in RegisterTagInformationList instead of restoring it.
        /// </summary>
        private void UpdateRegConstantTaskInformation(int pSelectedIndex)
        {
            _TempTagList.Clear();
            _TempTagNameList.Clear();

            String strPrevVal = "";

            // The current text is read before the items are cleared, because clearing them drops
            // the selection.
            if (cmbTasksList_Tag.SelectedItem != null)
                strPrevVal = cmbTasksList_Tag.SelectedItem.ToString();

            cmbTasksList_Tag.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // The validation is applied on every call, regardless of _tasklistflag, and the ID
                // list is rebuilt to stay index-aligned.
                RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                RegisterTagIDList.Clear();
                for (int i = 0; i < RegisterTagInformationList.Count; i++)
                {
                    RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagTagID);
                }
            }

            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite ==
                    50 || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite ==
                    49) && ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NoOfBytes != 0)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName + ")");
                    }
                    // Filled in item order so that _TempTagList position k describes combo item k.
                    _TempTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i]);
                    _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                }
            }
            // A previous text that is missing from the new items leaves the combo without a
            // selection.
            cmbTasksList_Tag.SelectedItem = strPrevVal;
        }

        /// <summary>
        /// Refills cmbTasksList_Tag with the register tags allowed for a USB host task and records
        /// them in _tasksListUSBHostRegTaskInfoList and _tasksListUSBHostRegTaskIDList, whose
        /// positions match the combo items. A tag qualifies when it has _ReadWrite 50 or 49, a
        /// nonzero byte count, is not a system tag, has _PLCCode 0, and passes the mode rule below.
        /// The register list is used as it stands, without IEC validation.
        /// </summary>
        private void UpdateUSBHOSTRegConstantTaskInformation(int pSelectedIndex)
        {
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            // The USB host lists are cleared together with the temporary lists, so all four
            // describe only the current item set.
            _tasksListUSBHostRegTaskInfoList.Clear();
            _tasksListUSBHostRegTaskIDList.Clear();

            String strPrevVal = "";

            if (cmbTasksList_Tag.SelectedItem != null)
                strPrevVal = cmbTasksList_Tag.SelectedItem.ToString();

            // The previous text is captured before this clear and is put back at the end of the
            // method.
            cmbTasksList_Tag.Items.Clear();

            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                // Not a constant
                if ((((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50 ||
                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 49) &&
                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NoOfBytes != 0)
                {
                    // Not a system tag or constant (which is just another system tag anyway)
                    if (!((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._IsTagSystem &&
                        ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._PLCCode == 0)
                    {
                        // In IEC mode the tag's IEC 61131-3 data type must be one of the listed
                        // unsigned integer or bit-string types. Any other type, such as INT or
                        // REAL, is left out.
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._StratonDataType == "BYTE" ||
                                ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._StratonDataType == "DWORD" ||
                                ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._StratonDataType == "UDINT" ||
                                ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._StratonDataType == "UINT" ||
                                ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._StratonDataType == "USINT" ||
                                ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._StratonDataType == "WORD")
                            {
                                _tasksListUSBHostRegTaskInfoList.Add(RegisterTagInformationList[i]);
                                // RegisterTagIDList is read at the same index i, so it must stay
                                // aligned with RegisterTagInformationList.
                                _tasksListUSBHostRegTaskIDList.Add(RegisterTagIDList[i]);
                                cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                                _TempTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i]);
                                _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                            }
                        }
                        else
                        {
                            // Outside IEC mode the tag must be 1, 2 or 4 bytes wide and have one
                            // of the listed address prefixes. For example, a 4-byte tag with
                            // prefix MW is listed, while an 8-byte tag with the same prefix is
                            // not.
                            if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NoOfBytes == 1 ||
                                ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NoOfBytes == 2 ||
                                ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NoOfBytes == 4)
                            {
                                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "C" ||
                                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "D" ||
                                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "I" ||
                                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "J" ||
                                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "K" ||
                                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "BW" ||
                                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "MW" ||
                                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "YW" ||
                                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "R" ||
                                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "T")
                                {
                                    _tasksListUSBHostRegTaskInfoList.Add(RegisterTagInformationList[i]);
                                    _tasksListUSBHostRegTaskIDList.Add(RegisterTagIDList[i]);
                                    // Unlike the IEC branch, items here use the address-and-name
                                    // form, so the previous selection text only matches if it was
                                    // saved in this same mode.
                                    cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName + ")");
                                    _TempTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i]);
                                    _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                                }
                            }
                        }
                    }
                }
            }
            // The earlier text is restored only if it is still among the qualifying tags.
            cmbTasksList_Tag.SelectedItem = strPrevVal;
        }

        /// <summary>
        /// Fills the two combos of a task that works between two register tags. Tag A lists tags
        /// with _ReadWrite 50, and Tag B lists tags with 50 or 48; both require a nonzero byte
        /// count, so a tag with 50 appears in both. The matching tags and names are added to the
        /// TagA and TagB default lists in item order. For a new task the first items are selected;
        /// otherwise Tag1, Tag2, the enable control choice and the three status tags are loaded
        /// from the stored task.
        /// </summary>
        private void AddRegTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // _TempTagList and _TempTagNameList are cleared here but not filled by this method,
            // which uses the Tag A and Tag B lists instead.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // Unlike AddRegConstantTaskInformation, this method keeps the validated list after
                // it returns.
                RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                RegisterTagIDList.Clear();

                for (int iTagId = 0; iTagId < RegisterTagInformationList.Count; iTagId++)
                {
                    RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iTagId])._TagTagID);
                }
            }

            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NoOfBytes != 0)
                {
                    // The two checks are separate ifs, not else-if, so a tag with _ReadWrite 50 is
                    // added to both combos.
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName + ")");
                        }
                        TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i]);
                        TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                    }
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50 ||
                        ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 48)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName + ")");
                        }

                        TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i]);
                        TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                    }
                }
            }

            GetLongestString(cmbTasksList_TagA);
            cmbTasksList_TagA.DropDownWidth = _cmbWidth;

            // Zeroed before measuring Tag B so that the Tag A width does not carry over.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagB);
            cmbTasksList_TagB.DropDownWidth = _cmbWidth;

            // Each combo is set to its first item only when it has items, so an empty combo stays
            // unselected.
            if (pNewTask)
            {
                if (cmbTasksList_TagA.Items.Count > 0)
                {
                    cmbTasksList_TagA.SelectedIndex = 0;
                }
                if (cmbTasksList_TagB.Items.Count > 0)
                {
                    cmbTasksList_TagB.SelectedIndex = 0;
                }
            }
            else
            {
                // Same indexing rule as in AddRegConstantTaskInformation: the checked radio button
                // decides which task ID list pSelectedIndex refers to.
                int iTaskId = 0;
                int iTag = 0;
                if (rbtnTasksList_PowerOnTask.Checked)
                    iTaskId = PowerOnTaskIDList[pSelectedIndex];
                else
                    iTaskId = GlobalTaskIDList[pSelectedIndex];

                int iFoundTask = ClassList.TaskManager.GetTaskIDIndex(iTaskId);

                // Tag1 is searched only among tags with _ReadWrite 50, matching the Tag A filter.
                // If there is no match, iTag stays 0.
                for (int color = 0; color < RegisterTagInformationList.Count; color++)
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[color])._ReadWrite == 50)
                    {
                        if (Convert.ToInt32(RegisterTagIDList[color]) == ClassList.TaskManager.TaskManagerTasks[iFoundTask].Tag1)
                        {
                            iTag = color;
                            break;
                        }
                    }
                }

                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_TagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iTag])._TagName;
                }
                else
                {
                    cmbTasksList_TagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iTag])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iTag])._TagName + ")";
                }

                // Tag2 is searched across every register ID without a filter. When nothing
                // matches, the loop leaves iTag equal to the count, and that case is mapped back
                // to 0. For example, with 5 IDs and no match the loop ends at 5, which is then
                // reset to 0.
                iTag = 0;
                for (; iTag < RegisterTagIDList.Count; iTag++)
                {
                    if (Convert.ToInt32(RegisterTagIDList[iTag]) == ClassList.TaskManager.TaskManagerTasks[iFoundTask].Tag2)
                    {
                        break;
                    }
                }
                if (iTag >= RegisterTagIDList.Count)
                    iTag = 0;
                // The selection text must use the same form as the Tag B items for SelectedItem to
                // find it.
                if (CommonConstants.g_Support_IEC_Ladder)
                    cmbTasksList_TagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iTag])._TagName;
                else
                {
                    cmbTasksList_TagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iTag])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iTag])._TagName + ")";
                }
                // Each index defaults to 0, so an unmatched status tag selects the first internal
                // bit tag, and the internal bit list must not be empty.
                int enableTagIndex = 0, doneTagIndex = 0, errorTagIndex = 0;

                // Only the exact text "Yes" selects the Yes button; any other stored value selects
                // No.
                if (ClassList.TaskManager.TaskManagerTasks[iFoundTask].EnableControl == "Yes")
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }

                // Each search stops at the first matching ID and relies on InternalBitTagIDList
                // being aligned with InternalBitTagInformationList.
                for (int j = 0; j < InternalBitTagInformationList.Count; j++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[iFoundTask].EnableTag == Convert.ToInt32(InternalBitTagIDList[j]))
                    {
                        enableTagIndex = j;
                        break;
                    }
                }
                for (int j = 0; j < InternalBitTagInformationList.Count; j++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[iFoundTask].DoneTag == Convert.ToInt32(InternalBitTagIDList[j]))
                    {
                        doneTagIndex = j;
                        break;
                    }
                }
                for (int j = 0; j < InternalBitTagInformationList.Count; j++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[iFoundTask].ErrorTag == Convert.ToInt32(InternalBitTagIDList[j]))
                    {
                        errorTagIndex = j;
                        break;
                    }
                }
                // Selection is by bare tag name, the same as in AddRegConstantTaskInformation.
                cmbxTaskList_EnableTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[enableTagIndex])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[doneTagIndex])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[errorTagIndex])._TagName;
            }
        }

        /// <summary>
        /// Refills Tag A and Tag B with the same filters as AddRegTagTaskInformation and rebuilds
        /// the four default lists in item order. Each combo's previous selection text is restored,
        /// and no stored task fields are reloaded.
        /// </summary>
        private void UpdateRegTagTaskInformation(int pSelectedIndex)
        {
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            // Both texts are captured before the items are cleared, because clearing them drops
            // each selection.
            String strPrevValA = "";
            String strPrevValB = "";

            if (cmbTasksList_TagA.SelectedItem != null)
                strPrevValA = cmbTasksList_TagA.SelectedItem.ToString();
            if (cmbTasksList_TagB.SelectedItem != null)
                strPrevValB = cmbTasksList_TagB.SelectedItem.ToString();
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // The validated list replaces RegisterTagInformationList on every call, and the
                // IDs are rebuilt to match.
                RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);

                RegisterTagIDList.Clear();

                for (int iTagId = 0; iTagId < RegisterTagInformationList.Count; iTagId++)
                {
                    RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iTagId])._TagTagID);
                }
            }

            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                // Tags with a zero byte count are excluded from both combos.
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NoOfBytes != 0)
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName + ")");
                        }
                        TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i]);
                        TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                    }

                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50 ||
                        ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 48)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName + ")");
                        }

                        TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i]);
                        TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                    }
                }
            }
            // Each combo is restored on its own. A text that still exists in only one combo
            // reselects only that one, and the other combo stays without a selection.
            cmbTasksList_TagA.SelectedItem = strPrevValA;
            cmbTasksList_TagB.SelectedItem = strPrevValB;
        }
        #endregion
        #endregion
    }

}
