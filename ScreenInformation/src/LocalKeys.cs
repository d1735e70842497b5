/*
 * Lets the user pick one key, or two keys pressed together, on a keypad drawn as buttons, and edit
 * the ordered lists of task IDs run when that key is pressed, held pressed or released. A queue of
 * clicked buttons records which keys are selected; the shared click handler recolours the buttons,
 * then looks up the matching entry in ScreenKeysList and copies its three task lists into the
 * three list boxes. On load the form sorts the register and bit tag lists it is given into
 * filtered info lists, each with a parallel ID list, and then selects Key1. The up, down and
 * delete handlers edit a task ID list and rebuild or trim its list box, keeping list and box
 * index-aligned.
 */
using System;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
namespace ScreenInformation
{
    public partial class LocalKeys : System.Windows.Forms.Form
    {
        #region Variables

        #region Variables Used Locally

        /// <summary>
        /// Resource lookup bound to this form's type, created in the constructor.
        /// </summary>
        System.Resources.ResourceManager _lkResource = null;
        /// <summary>
        /// Task IDs for the press, pressed and released phases of the selected key; the up, down
        /// and delete handlers reorder or remove entries by list box index, so these lists must
        /// stay in the same order as their list boxes.
        /// </summary>
        List<int> _lkPressTaskIDList = null;
        List<int> _lkPressedTaskIDList = null;
        List<int> _lkReleasedTaskIDList = null;

        List<int> _lkScreenNumbersList = null;
        List<string> _lkScreenNamesList = null;

        bool _lkOK = false;

        /// <summary>
        /// Tag sources are held as pairs of ArrayLists: an info list and an ID list appended
        /// together, so index i in one matches index i in the other.
        /// </summary>
        ArrayList _lkRegTagInformationList = null;
        ArrayList _lkBitTagInformationList = null;
        ArrayList _lkInternalTwoByteTagInformationList = null;
        ArrayList _lkBitTagIDList = null;
        ArrayList _lkRegTagIDList = null;
        ArrayList _lkInternalTwoByteTagIDList = null;
        /// <summary>
        /// Read-write register tags followed by every bit tag, filled in LocalKeys_Load.
        /// </summary>
        ArrayList _lkRegRWBitTaskInfoList = null;
        ArrayList _lkRegRWBitTaskIDList = null;
        /// <summary>
        /// Every register tag followed by every bit tag, filled in LocalKeys_Load.
        /// </summary>
        ArrayList _lkRegBitTaskInfoList = null;
        ArrayList _lkRegBitTaskIDList = null;
        /// <summary>
        /// Register tags that are not system tags, filled in LocalKeys_Load.
        /// </summary>
        ArrayList _lkRegPrizmPLCTaskInfoList = null;
        ArrayList _lkRegPrizmPLCTaskIDList = null;
        /// <summary>
        /// Non-system register tags whose node ID is 0, filled in LocalKeys_Load.
        /// </summary>
        ArrayList _lkRegPrizmTaskInfoList = null;
        ArrayList _lkRegPrizmTaskIDList = null;

        /// <summary>
        /// Clicked key buttons, oldest first, which the click handler keeps shown as selected. The
        /// 2 passed in the constructor is only the starting capacity, so the handlers trim the
        /// queue themselves.
        /// </summary>
        Queue<Button> _lkQueue = null;

        List<ClassList.GlobalKeys> _lkScreenKeysList = null;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private Button btnTasksList_ReleasedDown;
        private Button btnTasksList_EditTask;
        private Button btnTasksList_AddTask;
        private Button btnTasksList_ReleasedDelete;
        private Button btnTasksList_ReleasedUp;
        private ListBox lbxTasksList_ReleasedTask;
        private RadioButton rbtnTasksList_ReleasedTask;
        private Button btnTasksList_PressedDown;
        private Button btnTasksList_PressedDelete;
        private ComboBox cmbTasksList_CopyBlockTagB;
        private ComboBox cmbTasksList_CopyBlockTagA;
        private Label lbl_TasksListCopyBlockTagB;
        private Label lblTasksList_CopyBlockTagA;
        private Button btnTasksList_Cancel;
        private Button btnTasksList_PressedUp;
        private ListBox lbxTasksList_PressTask;
        private Button btnTasksList_PressDelete;
        private Button btnTasksList_Help;
        private Button btnTasksList_PressUp;
        private GroupBox gbxTasksList_TaskType;
        private ListBox lbxTasksList_PressedTask;
        private RadioButton rbtnTasksList_PressedTask;
        private Button btnTasksList_PressDown;
        private RadioButton rbtnTasksList_PressTask;
        private Label lblTasksList_TagBrowser;
        private Button btnTasksList_TagOperTagBrowser;
        private ComboBox cmbTasksList_SelectTask;
        private Label lblTasksList_TagB;
        private GroupBox gbxTasksList_TagOperations;
        private ComboBox cmbTasksList_TagB;
        private Label lblTasksList_TagOperation;
        private ComboBox cmbTasksList_TagA;
        private Label lblTasksList_TagA;
        private Label lblTasksList_CopyBlockMaxBlockSize;
        private NumericUpDown nudTasksList_CopyBlockBlockSize;
        private Label lblTasksList_Tag;
        private Label lblTasksList_NumberVal;
        private RadioButton rbtnGK_2SimultaneousKeys;
        private Label lblTasksList_CopyBlockTagAPrizmPLC;
        private ComboBox cmbTasksList_BitOperTag;
        private Label lblTasksList_BitOperTag;
        private Label lblTasksList_CopyBlockBlockSize;
        private GroupBox gbxTasksList_CopyBlock;
        private Label lblTasksList_BitOperTagBrowser;
        private GroupBox gbxTasksList_BitOperations;
        private Button btnTasksList_TagOperBitOperTagBrowser;
        private Button btnGK_Key3;
        private Button btnGK_Key4;
        private Button btnGK_Key5;
        private Button btnGK_Key6;
        private Button btnGK_Key2;
        private Button btnGK_F2Key;
        private Button btnGK_F3Key;
        private NumericUpDown nudTasksList_StopLoggerOfGroup;
        private Button btnGK_F4Key;
        private Button btnGK_Key7;
        private GroupBox gbxGK_KeyType;
        private RadioButton rbtnGK_SingleKey;
        private Button btnGK_Key8;
        private Button btnGK_Key9;
        private Button btnGK_EscKey;
        private Button btnGK_Key0;
        private Button btnGK_EntKey;
        private Button btnGK_Key1;
        private Panel panelGK_DisplayArea;
        private NumericUpDown nudTasksList_StartLoggerOfGroup;
        private Label lblGK_F2LED;
        private Panel panelGK_Prizm140;
        private Label lblGK_F3LED;
        private Label lblGK_F4LED;
        private Label lblGK_F1LED;
        private Button btnGK_UpKey;
        private Button btnGK_DownKey;
        private Button btnGK_F1Key;
        private Button btnTasksList_OK;
        private RadioButton rbtnTasksList_PreviousHistoricalAlarm;
        private RadioButton rbtnTasksList_PreviousAlarm;
        private RadioButton rbtnTasksList_NextAlarm;
        private RadioButton rbtnTasksList_AcknowledgeAllAlarms;
        private RadioButton rbtnTasksList_ClearHistoricalAlarmMemory;
        private RadioButton rbtnTasksList_ClearLogMemory;
        private ComboBox cmbTasksList_Tag;
        private RadioButton rbtnTasksList_NextHistoricalAlarm;
        private RadioButton rbtnTasksList_RefreshAllTrends;
        private RadioButton rbtnTasksList_StopLoggerforAllGroups;
        private RadioButton rbtnTasksList_StartLoggerforAllGroups;
        private RadioButton rbtnTasksList_EditBitOn;
        private RadioButton rbtnTasksList_EditBitOff;
        private RadioButton rbtnTasksList_AcknowledgeAlarm;
        private RadioButton rbtnTasksList_NumericKeyF;
        private RadioButton rbtnTasksList_StopLoggerofGroup;
        private GroupBox gbxTaskList_KeysSpecificTasks;
        private Panel panelTasksList_KeysSpecificTasks;
        private RadioButton rbtnTasksList_StartLoggerofGroup;
        private RadioButton rbtnTasksList_NumericKey9;
        private RadioButton rbtnTasksList_NumericKeyA;
        private RadioButton rbtnTasksList_NumericKeyD;
        private RadioButton rbtnTasksList_NumericKeyE;
        private RadioButton rbtnTasksList_NumericKeyC;
        private RadioButton rbtnTasksList_NumericKeyB;
        private RadioButton rbtnTasksList_NumericKey8;
        private RadioButton rbtnTasksList_NumericKey2;
        private RadioButton rbtnTasksList_NumericKey3;
        private RadioButton rbtnTasksList_NumericKey6;
        private RadioButton rbtnTasksList_NumericKey7;
        private RadioButton rbtnTasksList_NumericKey5;
        private RadioButton rbtnTasksList_NumericKey4;
        private RadioButton rbtnTasksList_NumericKey1;
        private RadioButton rbtnTasksList_SignKeyAndZero;
        private RadioButton rbtnTasksList_NumericKey0;
        private RadioButton rbtnTasksList_SignKey;
        private RadioButton rbtnTasksList_MoveCursortoRight;
        private RadioButton rbtnTasksList_ShiftValueToLeft;
        private RadioButton rbtnTasksList_MoveCursortoLeft;
        private RadioButton rbtnTasksList_DecreaseDigitby1;
        private RadioButton rBtnTasksList_CancelDataEntry;
        private RadioButton rBtnTasksList_AcceptDataEntry;
        private RadioButton rBtnTasksList_DecreaseValueby1;
        private RadioButton rBtnTasksList_IncreaseDigitby1;
        private RadioButton rBtnTasksList_IncreaseValueby1;
        private RadioButton rBtnTasksList_SwitchToNextDataEntry;
        private RadioButton rBtnTasksList_ClearDataEntry;
        private Label lblTasksList_RegisterOperationsTagBrowser;
        private Label lblTasksList_RegOperNumberMaxVal;
        private Button btnTasksList_RegOperTagBrowser;
        private Label lblTasksList_RegisterOperation;
        private ComboBox cmbTasksList_NumberType;
        private Label lblTasksList_Type;
        private TextBox tbxTasksList_Number;
        private RadioButton rBtnTasksList_Second;
        private RadioButton rBtnTasksList_DayOfWeek;
        private RadioButton rBtnTasksList_Minute;
        private RadioButton rBtnTasksList_Hour;
        private RadioButton rBtnTasksList_Month;
        private RadioButton rbtnTasksList_Increment;
        private Panel panelTasksList_SetRTC;
        private RadioButton rBtnTasksList_Date;
        private RadioButton rBtnTasksList_Year;
        private ComboBox cmbTasksList_ScreenNumber;
        private Label lblTasksList_ScreenName;
        private Label lblTasksList_Number;
        private GroupBox gbxTasksList_RegisterOperations;
        private Label lblTasksList_GotoScrScrNumber;
        private GroupBox gbxTasksList_GotoTask;
        private ComboBox cmbTasksList_ScreenName;
        private Label lblTouchScreenTasksList_ScanTime;
        private GroupBox gbxTaskList_SetRTC;
        private GroupBox gbxTasksList_SetRTCSelection;
        private RadioButton rbtnTasksList_Decrement;
        private GroupBox gbxTasksList_SelectTasks;
        private NumericUpDown nudTouchScreenTasksList_ScanTime;

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Creates every list empty so later handlers can add to them without null checks; the form
        /// opens centred on its parent, and the refresh-all-trends task option starts disabled.
        /// </summary>
        public LocalKeys()
        {
            InitializeComponent();
            _lkPressTaskIDList = new List<int>();
            _lkPressedTaskIDList = new List<int>();
            _lkReleasedTaskIDList = new List<int>();
            _lkRegTagInformationList = new ArrayList();
            _lkBitTagInformationList = new ArrayList();
            _lkInternalTwoByteTagInformationList = new ArrayList();
            _lkBitTagIDList = new ArrayList();
            _lkRegTagIDList = new ArrayList();
            _lkInternalTwoByteTagIDList = new ArrayList();
            _lkRegRWBitTaskInfoList = new ArrayList();
            _lkRegRWBitTaskIDList = new ArrayList();
            _lkRegBitTaskInfoList = new ArrayList();
            _lkRegBitTaskIDList = new ArrayList();
            _lkRegPrizmPLCTaskInfoList = new ArrayList();
            _lkRegPrizmPLCTaskIDList = new ArrayList();
            _lkRegPrizmTaskInfoList = new ArrayList();
            _lkRegPrizmTaskIDList = new ArrayList();
            _lkScreenNumbersList = new List<int>();
            _lkScreenNamesList = new List<string>();
            _lkResource = new ResourceManager(typeof(LocalKeys));
            _lkQueue = new Queue<Button>(2);
            _lkScreenKeysList = new List<ClassList.GlobalKeys>();
            this.StartPosition = FormStartPosition.CenterParent;
            this.rbtnTasksList_RefreshAllTrends.Enabled = false;
        }

        #endregion

        #region Events

        #region Common events used to display the pressed key and appropriate keys in orange color

        /// <summary>
        /// Shared click handler for every keypad button. It adds the clicked button to the queue,
        /// gives the selected keys a white background with caption-coloured text, and restores the
        /// colours of any key that drops out. It then shows the tasks stored for the current key
        /// selection.
        /// </summary>
        private void btnGK_Key1_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            _lkQueue.Enqueue(b);
            // In single-key mode each click adds one button and removes the oldest once there are
            // two, so only the latest key stays highlighted.
            if (rbtnGK_SingleKey.Checked == true)
            {
                b.BackColor = System.Drawing.Color.White;
                b.ForeColor = System.Drawing.SystemColors.ActiveCaption;
                if (_lkQueue.Count > 1)
                {
                    Button bk1 = _lkQueue.Dequeue();
                    byte k1 = Convert.ToByte(bk1.Tag);
                    // A key is restored to one of two idle styles: F1 to F4 get a caption-coloured
                    // background with highlight text, and every other key gets a dark control
                    // background with black text.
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
                // In two-key mode the newest two clicks stay highlighted. For example, clicking 1,
                // then 2, then 3 gives the queue [1,2,3]; 1 is dequeued and restored, and 2 and 3
                // are painted white.
                if (_lkQueue.Count == 1)
                {
                    b.BackColor = System.Drawing.Color.White;
                    b.ForeColor = System.Drawing.SystemColors.ActiveCaption;
                }
                else if (_lkQueue.Count == 2)
                {
                    foreach (Button b1 in _lkQueue)
                    {
                        Button bk1 = b1;
                        bk1.BackColor = System.Drawing.Color.White;
                        bk1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
                    }
                }
                else if (_lkQueue.Count > 2)
                {
                    // Removes and restores only the oldest button, so the two newest remain; those
                    // two are then repainted as selected.
                    Button bk1 = _lkQueue.Dequeue();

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
                    foreach (Button b1 in _lkQueue)
                    {
                        b1.BackColor = System.Drawing.Color.White;
                        b1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
                    }
                }

            }
            // When no key has stored tasks yet, the list boxes are left as they are.
            if (ScreenKeysList.Count > 0)
            {
                byte k2 = 0, k3 = 0;
                // GetKeyIndex returns -1 when no stored entry matches; k2 and k3 are out values
                // that are not used here.
                int KeyIndex = GetKeyIndex(out k2, out k3);
                if (KeyIndex != -1)
                {
                    // The task properties are pointed at the stored entry's lists, and each list
                    // box is refilled from the matching list, so later edits act on the stored
                    // entry's lists.
                    PressTaskIDList = ScreenKeysList[KeyIndex].PressTaskIDList;
                    AddExistingTasks(PressTaskIDList, lbxTasksList_PressTask);
                    PressedTaskIDList = ScreenKeysList[KeyIndex].PressedTaskIDList;
                    AddExistingTasks(PressedTaskIDList, lbxTasksList_PressedTask);
                    ReleasedTaskIDList = ScreenKeysList[KeyIndex].ReleasedTaskIDList;
                    AddExistingTasks(ReleasedTaskIDList, lbxTasksList_ReleasedTask);
                }
                else
                {
                    // With no stored entry for this key, the three boxes are emptied and the task
                    // selector goes back to its first item.
                    lbxTasksList_PressTask.Items.Clear();
                    lbxTasksList_PressedTask.Items.Clear();
                    lbxTasksList_ReleasedTask.Items.Clear();
                    cmbTasksList_SelectTask.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Every other keypad button sends its click to btnGK_Key1_Click with itself as sender, so
        /// the logic lives in one place.
        /// </summary>
        private void btnGK_Key2_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Key3_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Key4_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Key5_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Key6_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Key7_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Key8_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Key9_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_EscKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Key0_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_DownKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_UpKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        #endregion

        /// <summary>
        /// Sets up the task editor with the press phase active, fills the task and number-type
        /// selectors, and builds the filtered tag lists before any key is selected.
        /// </summary>
        private void LocalKeys_Load(object sender, EventArgs e)
        {
            rbtnTasksList_PressTask.Checked = true;
            rbtnTasksList_PressedTask.Checked = false;
            rbtnTasksList_ReleasedTask.Checked = false;
            AddItemsToTaskList();
            AddItemsToNumberType();
            EnableDisableControlsForTaskList(true, false, false, false, false, false, false);
            // Walks the register tags by index and reads RegisterTagIDList at the same index, so
            // the two lists must be parallel and of at least equal length.
            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                // Read-write register tags join the read-write list; the bit tags are added to
                // that list after this loop.
                if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == (Byte)ClassList.CommonConstants.ReadWriteEnum.READWRITE)
                {
                    _lkRegRWBitTaskInfoList.Add(RegisterTagInformationList[i]);
                    _lkRegRWBitTaskIDList.Add(RegisterTagIDList[i]);
                }
                // A non-system tag always goes to the PrizmPLC pair, and also to the Prizm pair
                // when its node ID is 0. A system tag goes to neither.
                if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._IsTagSystem == false)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NodeID == 0)
                    {
                        _lkRegPrizmTaskInfoList.Add(RegisterTagInformationList[i]);
                        _lkRegPrizmTaskIDList.Add(RegisterTagIDList[i]);
                    }

                    if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._IsTagSystem == false)
                    {
                        _lkRegPrizmPLCTaskInfoList.Add(RegisterTagInformationList[i]);
                        _lkRegPrizmPLCTaskIDList.Add(RegisterTagIDList[i]);
                    }
                }
                // Every register tag, whatever its flags, goes to the RegBit pair.
                _lkRegBitTaskInfoList.Add(RegisterTagInformationList[i]);
                _lkRegBitTaskIDList.Add(RegisterTagIDList[i]);
            }
            // Bit tags come after all register tags in both the read-write and RegBit pairs, with
            // no filtering.
            for (int i = 0; i < BitTagInformationList.Count; i++)
            {
                _lkRegRWBitTaskInfoList.Add(BitTagInformationList[i]);
                _lkRegBitTaskInfoList.Add(BitTagInformationList[i]);
                _lkRegRWBitTaskIDList.Add(BitTagIDList[i]);
                _lkRegBitTaskIDList.Add(BitTagIDList[i]);
            }
            // Simulates a click on Key1 so a key is selected and its tasks are shown when the form
            // opens. This also puts one button in the queue, which the two-key radio handler needs
            // for its Peek.
            btnGK_Key1_Click(btnGK_Key1, e);
        }

        /// <summary>
        /// On switching to single-key mode with two keys selected, the older key is dequeued and
        /// restored to its idle colours, which leaves the newer one selected. With one key selected
        /// nothing changes.
        /// </summary>
        private void rbtnGK_SingleKey_Click(object sender, EventArgs e)
        {
            if (rbtnGK_SingleKey.Checked == true)
            {
                if (_lkQueue.Count == 2)
                {
                    Button b = _lkQueue.Dequeue();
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
        /// On switching to two-key mode, the oldest queued button is repainted as selected. Peek
        /// needs a non-empty queue, and the Key1 click in LocalKeys_Load ensures that.
        /// </summary>
        private void rbtnGK_2SimultaneousKeys_Click(object sender, EventArgs e)
        {
            if (rbtnGK_2SimultaneousKeys.Checked == true)
            {
                Button b = _lkQueue.Peek();
                b.BackColor = System.Drawing.Color.White;
                b.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            }
        }

        #region Task List

        /// <summary>
        /// Moves the selected press task up one place. It needs at least two tasks, a selection
        /// other than the first row, and the press phase active.
        /// </summary>
        private void btnTasksList_PressUp_Click(object sender, EventArgs e)
        {
            if (this.PressTaskIDList.Count > 1 && this.lbxTasksList_PressTask.SelectedItem != null && this.rbtnTasksList_PressTask.Checked == true &&
                    this.lbxTasksList_PressTask.SelectedIndex != 0)
            {
                int SelectedIndex = this.lbxTasksList_PressTask.SelectedIndex;
                // Removes the ID just above the selection and reinserts it at the selected index,
                // which swaps the two. For example, with [A,B,C] and C selected at 2, B is removed
                // to give [A,C], then inserted at 2 to give [A,C,B], and row 1 (C) is selected
                // again.
                int ID = this.PressTaskIDList[SelectedIndex - 1];
                this.PressTaskIDList.RemoveAt(SelectedIndex - 1);
                this.PressTaskIDList.Insert(SelectedIndex, ID);
                // The list box is rebuilt from the reordered list rather than edited in place, so
                // its rows keep matching the list indexes.
                AddExistingTasks(this.PressTaskIDList, this.lbxTasksList_PressTask);
                lbxTasksList_PressTask.SetSelected(SelectedIndex - 1, true);
            }
        }

        /// <summary>
        /// Moves the selected press task down one place. The last row cannot move down, and the
        /// press phase must be active.
        /// </summary>
        private void btnTasksList_PressDown_Click(object sender, EventArgs e)
        {
            if (this.PressTaskIDList.Count > 1 && this.lbxTasksList_PressTask.SelectedItem != null &&
                    this.rbtnTasksList_PressTask.Checked == true && this.lbxTasksList_PressTask.SelectedIndex != this.lbxTasksList_PressTask.Items.Count - 1)
            {
                int SelectedIndex = this.lbxTasksList_PressTask.SelectedIndex;
                // Takes out the selected ID and reinserts it one index later. For example, with
                // [A,B,C] and A selected at 0, removing it gives [B,C], inserting at 1 gives
                // [B,A,C], and row 1 stays selected on A.
                int ID = this.PressTaskIDList[SelectedIndex];
                this.PressTaskIDList.RemoveAt(SelectedIndex);
                this.PressTaskIDList.Insert(SelectedIndex + 1, ID);
                AddExistingTasks(this.PressTaskIDList, this.lbxTasksList_PressTask);
                lbxTasksList_PressTask.SetSelected(SelectedIndex + 1, true);
            }
        }

        /// <summary>
        /// Deletes the selected press task, drops the key's stored entry once all its phases are
        /// empty, and keeps a sensible selection.
        /// </summary>
        private void btnTasksList_PressDelete_Click(object sender, EventArgs e)
        {
            if (this.lbxTasksList_PressTask.SelectedItem != null)
            {
                if (rbtnTasksList_PressTask.Checked == true)
                {
                    int SelectedIndex = this.lbxTasksList_PressTask.SelectedIndex;
                    int SelectedIndexToSet = SelectedIndex;
                    // If the last of several rows is deleted, the selection moves up one row. For
                    // example, with three rows and row 2 deleted, row 1 is selected. Otherwise the
                    // same index now holds the next task.
                    if (this.lbxTasksList_PressTask.Items.Count > 1 && SelectedIndex == this.lbxTasksList_PressTask.Items.Count - 1)
                    {
                        SelectedIndexToSet = SelectedIndex - 1;
                    }
                    // The ID is removed from the list and the row from the box at the same index,
                    // so the two stay aligned without a rebuild.
                    PressTaskIDList.RemoveAt(SelectedIndex);
                    this.lbxTasksList_PressTask.Items.RemoveAt(SelectedIndex);
                    byte k2 = 0, k3 = 0;
                    int KeyIndex = GetKeyIndex(out k2, out k3);
                    if (KeyIndex != -1)
                    {
                        // Reloads the pressed and released lists from the stored entry so the
                        // emptiness check below tests that key's lists.
                        PressedTaskIDList = ScreenKeysList[KeyIndex].PressedTaskIDList;
                        ReleasedTaskIDList = ScreenKeysList[KeyIndex].ReleasedTaskIDList;
                    }
                    // Once press, pressed and released are all empty, the key's entry is removed
                    // from ScreenKeysList, so a later click on that key finds no entry and clears
                    // the boxes.
                    if (KeyIndex != -1 && PressTaskIDList.Count == 0 && PressedTaskIDList.Count == 0 && ReleasedTaskIDList.Count == 0)
                        ScreenKeysList.RemoveAt(KeyIndex);
                    // With the list empty, the task selector goes back to its first item;
                    // otherwise the row chosen above is selected.
                    if (lbxTasksList_PressTask.Items.Count == 0)
                    {
                        cmbTasksList_SelectTask.SelectedIndex = 0;
                    }
                    else
                        lbxTasksList_PressTask.SelectedIndex = SelectedIndexToSet;
                    // The selection handler is called directly with null sender and args so the
                    // controls follow the new selection even when no selection event was raised.
                    lbxTasksList_PressTask_SelectedIndexChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Moves the selected pressed task up by swapping it with the row above, in the same way as
        /// the press-phase up handler; it needs at least two tasks, a row other than the first, and
        /// the pressed phase active.
        /// </summary>
        private void btnTasksList_PressedUp_Click(object sender, EventArgs e)
        {
            if (this.PressedTaskIDList.Count > 1 && this.lbxTasksList_PressedTask.SelectedItem != null && this.rbtnTasksList_PressedTask.Checked == true &&
                    this.lbxTasksList_PressedTask.SelectedIndex != 0)
            {
                int SelectedIndex = this.lbxTasksList_PressedTask.SelectedIndex;
                int ID = this.PressedTaskIDList[SelectedIndex - 1];
                this.PressedTaskIDList.RemoveAt(SelectedIndex - 1);
                this.PressedTaskIDList.Insert(SelectedIndex, ID);
                AddExistingTasks(this.PressedTaskIDList, this.lbxTasksList_PressedTask);
                lbxTasksList_PressedTask.SetSelected(SelectedIndex - 1, true);
            }
        }

        /// <summary>
        /// Moves the selected pressed task down by taking it out and reinserting it one index
        /// later; the last row cannot move, and the pressed phase must be active.
        /// </summary>
        private void btnTasksList_PressedDown_Click(object sender, EventArgs e)
        {
            if (this.PressedTaskIDList.Count > 1 && this.lbxTasksList_PressedTask.SelectedItem != null &&
                    this.rbtnTasksList_PressedTask.Checked == true && this.lbxTasksList_PressedTask.SelectedIndex != this.lbxTasksList_PressedTask.Items.Count - 1)
            {
                int SelectedIndex = this.lbxTasksList_PressedTask.SelectedIndex;
                int ID = this.PressedTaskIDList[SelectedIndex];
                this.PressedTaskIDList.RemoveAt(SelectedIndex);
                this.PressedTaskIDList.Insert(SelectedIndex + 1, ID);
                AddExistingTasks(this.PressedTaskIDList, this.lbxTasksList_PressedTask);
                lbxTasksList_PressedTask.SetSelected(SelectedIndex + 1, true);
            }
        }

        /// <summary>
        /// Deletes the selected pressed task, with the same selection adjustment and empty-entry
        /// removal as the press-phase delete.
        /// </summary>
        private void btnTasksList_PressedDelete_Click(object sender, EventArgs e)
        {
            if (this.lbxTasksList_PressedTask.SelectedItem != null)
            {
                if (rbtnTasksList_PressedTask.Checked == true)
                {
                    int SelectedIndex = this.lbxTasksList_PressedTask.SelectedIndex;
                    int SelectedIndexToSet = SelectedIndex;
                    if (this.lbxTasksList_PressedTask.Items.Count > 1 && SelectedIndex == this.lbxTasksList_PressedTask.Items.Count - 1)
                    {
                        SelectedIndexToSet = SelectedIndex - 1;
                    }
                    // The row is removed from the list and the box at the same index, before the
                    // lists are reloaded from the stored entry.
                    PressedTaskIDList.RemoveAt(SelectedIndex);
                    this.lbxTasksList_PressedTask.Items.RemoveAt(SelectedIndex);
                    byte k2 = 0, k3 = 0;
                    int KeyIndex = GetKeyIndex(out k2, out k3);
                    if (KeyIndex != -1)
                    {
                        PressedTaskIDList = ScreenKeysList[KeyIndex].PressedTaskIDList;
                        ReleasedTaskIDList = ScreenKeysList[KeyIndex].ReleasedTaskIDList;
                    }
                    // The press list is checked as it stands, while the pressed and released lists
                    // were just reloaded from the entry; the entry is removed only when all three
                    // are empty.
                    if (KeyIndex != -1 && PressTaskIDList.Count == 0 && PressedTaskIDList.Count == 0 && ReleasedTaskIDList.Count == 0)
                        ScreenKeysList.RemoveAt(KeyIndex);
                    if (lbxTasksList_PressedTask.Items.Count == 0)
                    {
                        cmbTasksList_SelectTask.SelectedIndex = 0;
                    }
                    else
                        lbxTasksList_PressedTask.SelectedIndex = SelectedIndexToSet;
                    // Calls the pressed-list selection handler directly with nulls so the controls
                    // follow the selection left after the delete.
                    lbxTasksList_PressedTask_SelectedIndexChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Moves the selected released task up by reinserting the ID from the row above at the
        /// selected index; it needs at least two tasks, a row other than the first, and the
        /// released phase active.
        /// </summary>
        private void btnTasksList_ReleasedUp_Click(object sender, EventArgs e)
        {
            if (this.ReleasedTaskIDList.Count > 1 && this.lbxTasksList_ReleasedTask.SelectedItem != null && this.rbtnTasksList_ReleasedTask.Checked == true &&
                    this.lbxTasksList_ReleasedTask.SelectedIndex != 0)
            {
                int SelectedIndex = this.lbxTasksList_ReleasedTask.SelectedIndex;
                int ID = this.ReleasedTaskIDList[SelectedIndex - 1];
                this.ReleasedTaskIDList.RemoveAt(SelectedIndex - 1);
                this.ReleasedTaskIDList.Insert(SelectedIndex, ID);
                // Rebuilds the released box from the list, then reselects the moved task at its
                // new index.
                AddExistingTasks(this.ReleasedTaskIDList, this.lbxTasksList_ReleasedTask);
                lbxTasksList_ReleasedTask.SetSelected(SelectedIndex - 1, true);
            }
        }

        /// <summary>
        /// Moves the selected released task down one place; the last row cannot move, and the
        /// released phase must be active.
        /// </summary>
        private void btnTasksList_ReleasedDown_Click(object sender, EventArgs e)
        {
            if (this.ReleasedTaskIDList.Count > 1 && this.lbxTasksList_ReleasedTask.SelectedItem != null && this.rbtnTasksList_ReleasedTask.Checked == true &&
                    this.lbxTasksList_ReleasedTask.SelectedIndex != this.lbxTasksList_ReleasedTask.Items.Count - 1)
            {
                int SelectedIndex = this.lbxTasksList_ReleasedTask.SelectedIndex;
                // The selected ID is removed and reinserted one index later, then the box is
                // rebuilt and the task reselected at SelectedIndex + 1.
                int ID = this.ReleasedTaskIDList[SelectedIndex];
                this.ReleasedTaskIDList.RemoveAt(SelectedIndex);
                this.ReleasedTaskIDList.Insert(SelectedIndex + 1, ID);
                AddExistingTasks(this.ReleasedTaskIDList, this.lbxTasksList_ReleasedTask);
                lbxTasksList_ReleasedTask.SetSelected(SelectedIndex + 1, true);
            }
        }

        #endregion

        #endregion
    }
}
