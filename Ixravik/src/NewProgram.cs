/*
 * A dialog that collects a new program block's name, programming language and execution style and
 * exposes them through properties. On load it fills the language list, checks the execution radio
 * button that matches a shared block-type value, and fills the parent combo from the owning
 * window's SFC block list. Picking the SFC language limits the execution styles and can enable the
 * child-SFC option. OK maps the radio buttons to BlockType and the list index to IECBlockType,
 * checks the child limit, and accepts or rejects the typed name. The static _dlgResult is reset by
 * the constructor and then written by OK, Cancel and FormClosing.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace Ixravik
{
    public partial class NewProgram : Form
    {
        /// <summary>
        /// Language code set by OK: 0 to 3 follow list indexes LD, FBD, ST and IL, 4 is plain SFC
        /// and 5 is a child SFC.
        /// </summary>
        private int _IECBlockType;
        public int IECBlockType
        {
            get { return _IECBlockType;  }
           set { _IECBlockType = value; }
        }

        /// <summary>
        /// Execution-style code: 0 Power Up, 1 Main, 2 Subroutine, 3 Timer Interrupt, 6 UDFB, 7
        /// Hardware Interrupt.
        /// </summary>
        private int _blockType;

        public int BlockType
        {
            get { return _blockType; }
            set { _blockType = value; }

        }

        /// <summary>
        /// Starts as the name given to the constructor and is replaced only when OK accepts the
        /// typed name.
        /// </summary>
        private string _blockName;

        public string blockName
        {
            get { return _blockName; }
            set { _blockName = value; }
        }

       /// <summary>
       /// Set by OK only for a child SFC with a parent selected in the combo.
       /// </summary>
       private string _SfcParentName;

        public string SfcParentName
        {
            get { return _SfcParentName; }
            set { _SfcParentName = value; }
        }
       /// <summary>
       /// True when OK rejected the typed name and put the constructor name back.
       /// </summary>
       private bool _newblockName = false;
       public bool newblockName
       {
           get { return _newblockName; }
           set { _newblockName = value; }

       }
       
       
       /// <summary>
       /// Set by OK when the child limit check fails; OK then returns without closing or taking the
       /// name.
       /// </summary>
       public  bool _Error=false;

        /// <summary>
        /// Static, so it is shared by all instances.
        /// </summary>
        public static DialogResult _dlgResult = DialogResult.OK;
        PrizmMDI _objParent;
        public NewProgram( string strName,PrizmMDI objParent)
        {
            InitializeComponent();
            _blockName = strName;
            _objParent = objParent;
            _dlgResult = DialogResult.OK;
        }

        private void lstBoxLadderConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 4 is the SFC entry. Subroutine, Timer Interrupt and Power Up are disabled, and
            // any of them that was checked is moved to Main; Main, UDFB and Hardware Interrupt
            // stay usable.
            if (lstBoxLadderConfig.SelectedIndex == 4)
            {
                // Child SFC is offered only when there is a parent block to choose.
                if (comboBoxChild.Items.Count > 0)
                {
                    rdB_Child_SFC.Enabled = true;
                }
                if  (rdBtnSubroutine.Checked )
                {
                    rdBtnSubroutine.Checked = false;
                    rdBtnMain.Checked = true; 
                }
                rdBtnSubroutine.Enabled = false;
                if (rdBtnTimerInterrupt.Checked)
                {
                    rdBtnTimerInterrupt.Checked = false;
                    rdBtnMain.Checked = true;
                }
                rdBtnTimerInterrupt.Enabled = false;
                if (rdBtnPowerUp.Checked)
                {
                    rdBtnPowerUp.Checked = false;
                    rdBtnMain.Checked = true;
                }
                rdBtnPowerUp.Enabled = false;
            }
            else
            {
                // Leaving SFC drops a checked child-SFC choice back to Main and re-enables the
                // styles the SFC branch disabled.
                if (rdB_Child_SFC.Checked)
                {
                    rdB_Child_SFC.Checked = false;
                    rdBtnMain.Checked = true;
                    
                }
                rdB_Child_SFC.Enabled = false;
                comboBoxChild.Enabled = false;
                rdBtnSubroutine.Enabled = true;
                rdBtnTimerInterrupt.Enabled = true;
                rdBtnPowerUp.Enabled = true;

            }
           
        }



        private void NewLadderConfiguration_Load(object sender, EventArgs e)
        {
            _newblockName = false;
            lstBoxLadderConfig.Items.Add("LD - Ladder Diagram");
            lstBoxLadderConfig.Items.Add("FBD - Function Block Diagram");
            lstBoxLadderConfig.Items.Add("ST - Structured Text");
            lstBoxLadderConfig.Items.Add("IL - Instruction List");
            lstBoxLadderConfig.Items.Add("SFC - Sequential Function Chart");
            // Setting the index raises SelectedIndexChanged, which runs its non-SFC branch before
            // the radio buttons are set.
            lstBoxLadderConfig.SelectedIndex = 0;
            BlockType = ClassList.CommonConstants.m_gBlockType;
            // Values 4 and 5, or any other value, check no button, and OK then keeps this value as
            // BlockType.
            if (BlockType == 0)
            {
                rdBtnPowerUp.Checked = true;
            }
            else
                if (BlockType == 1)
                {
                    rdBtnMain.Checked = true;
                }
                else
                    if (BlockType == 2)
                    {
                        rdBtnSubroutine.Checked = true;
                    }
                    else
                        if (BlockType == 3)
                        {
                            rdBtnTimerInterrupt.Checked = true;
                        }
                        else
                            if (BlockType == 6)
                            {
                                rdBudfb.Checked = true;
                            }
                            else 
                                if (BlockType == 7)
                                {
                                    rdBtnHWInterrupt.Checked = true;
                                }


            // Done after the index change above, so the child controls start disabled whatever
            // that handler set.
            rdB_Child_SFC.Enabled = false;
            comboBoxChild.Enabled = false;
            // The combo is filled from the shared block type, not from the style the user picks
            // later.
            FillComboList(BlockType);
            textBoxName.Text = blockName;

            CenterToParent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _Error = false;
            // The radio buttons share one group, so at most one branch applies. For example, Main
            // with SFC and no child gives BlockType 1 and IECBlockType 4.
            if (rdBtnPowerUp.Checked)
                BlockType = 0;
            if (rdBtnMain.Checked)
                BlockType = 1;
            if (rdBtnSubroutine.Checked)
                BlockType = 2;
            if (rdBtnTimerInterrupt.Checked)
                BlockType = 3;
            if (rdBudfb.Checked)
                BlockType = 6;
            if (rdBtnHWInterrupt.Checked)
                BlockType = 7;

           int iSel = lstBoxLadderConfig.SelectedIndex;
           if (iSel == 0)
           {
               _IECBlockType  = 0;

           }
           else
               if (iSel == 1)
               {
                   _IECBlockType = 1;
               }
               else
                   if (iSel == 2)
                   {
                       _IECBlockType = 2;
                   }
                   else
                       if (iSel == 3)
                       {
                           _IECBlockType = 3;
                   }
                       else
                           if (iSel == 4)
                           {
                               if (rdB_Child_SFC.Checked)
                               {
                                   // The limit is checked before any output changes, so a failure
                                   // leaves IECBlockType and the name untouched.
                                   if (!CheckForMaxChild())
                                   {
                                       _Error = true;                                       
                                       return ;
                                   }
                                   _IECBlockType = 5;
                                   if (comboBoxChild.SelectedItem != null)
                                       _SfcParentName = (string)comboBoxChild.SelectedItem;
                               }
                               else
                               {
                                   _IECBlockType = 4;
                               }
                           }

            // The match is exact, so "And" or "Or" are accepted; an empty or listed name restores
            // the constructor name.
            if ((textBoxName.Text == "") || (textBoxName.Text == "OR")  || 
                (textBoxName.Text == "or") || (textBoxName.Text == "AND")  || 
                (textBoxName.Text == "and") )
            {
                  textBoxName.Text = _blockName;
                  newblockName = true;
            }
            else
            {
            _blockName = textBoxName.Text;
            }
            // FormClosing writes Cancel, so OK is written after Close to leave OK as the final
            // value.
            Close();
     
             _dlgResult = DialogResult.OK;
        }
        public bool CheckForMaxChild()
        {
            // With an empty combo there is no parent to count, so the check passes.
            if (comboBoxChild.Items.Count > 0)
            {
                // One is added for the block being created. A parent that already has 18 children
                // gives 19 and fails, while 17 gives 18 and passes.
                int child = _objParent.GetSFC_ChildNumber((string)comboBoxChild.SelectedItem)+1;
                if (child >= 19)
                {

                    return false;
                }
            }
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
            _dlgResult = DialogResult.Cancel;

        }

        private void rdBtnPowerUp_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void textBoxName_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBoxName_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool invalid = false;

            // Rejects ASCII space and punctuation except underscore (0x5F). Letters, digits,
            // control keys below 0x20 such as backspace, and characters above 0x7F pass.
            if (((e.KeyChar >= 0x20) && (e.KeyChar <= 0x2F)) ||
                ((e.KeyChar >= 0x3A) && (e.KeyChar <= 0x40)) ||
                 ((e.KeyChar >= 0x5B) && (e.KeyChar <= 0x5E)) ||
                ((e.KeyChar >= 0x7B) && (e.KeyChar <= 0x7F)) ||
                (e.KeyChar ==0x60))
            invalid = true;

            if (invalid)
            {
                // A handled key press is not inserted into the text box.
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }

        }

        private void NewProgram_FormClosing(object sender, FormClosingEventArgs e)
        {
             // Runs on every close, including the one started by OK, which then writes OK again.
             _dlgResult = DialogResult.Cancel;
        }

        private void rdBtnPowerUp_Click(object sender, EventArgs e)
        {
            comboBoxChild.Enabled = false;
        }

        private void rdBtnMain_Click(object sender, EventArgs e)
        {
            comboBoxChild.Enabled = false;
        }

        private void rdBtnSubroutine_Click(object sender, EventArgs e)
        {
            comboBoxChild.Enabled = false;

        }

        private void rdBudfb_Click(object sender, EventArgs e)
        {
            comboBoxChild.Enabled = false;
        }

        private void rdB_Child_SFC_Click(object sender, EventArgs e)
        {
            // Only the child-SFC choice enables the parent combo; the other click handlers disable
            // it.
            comboBoxChild.Enabled = true;

        }
        public void FillComboList( int type)
        {
            comboBoxChild.Items.Clear() ;
            ArrayList al = new ArrayList();
            al = _objParent.GetSFCBlockList(type);
            string val = "";
            // Null entries in the returned list are skipped.
            for (int ii = 0; ii < al.Count; ii++)
            {
                val = (string)al[ii];
                if (val != null)
                    comboBoxChild.Items.Add(val);
   

            }
            // The first parent is preselected so CheckForMaxChild and OK always have an item to
            // read when the list is not empty.
            if (comboBoxChild.Items.Count > 0)
                comboBoxChild.SelectedIndex = 0;


        }
    }
}
