/*
 * Manages a key-configuration panel user control: it holds the per-key task and tag lists, raises
 * four notification events to its container through privately held delegates, and recolours key
 * buttons as the user switches between single-key and two-simultaneous-key selection. Clicked key
 * buttons sit in a queue whose head is the key being configured. The single-key and two-key
 * handlers take buttons off that queue, restore a key's product-specific default colours, and pass
 * the remaining key to btnGK_Key1_Click. Which colours count as default depends on the selected
 * product ID and, for some products, on the number stored in the button's Tag.
 * EnableDisableLoggerTasks separately enables or shows task options from the logger group and
 * print tag counts, the checked task kind and the current product's features.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Linq.Expressions;

using ClassList;

#pragma warning disable

namespace ComponentList
{
    public partial class UCLocalKeys : UserControl
    {

        #region Class Member Declarations

        //Generating events to the Parent Form for updation of KeyTaskIDs present in the Parent Form.
        private UCLocalKeysList bm;
        /// <summary>
        /// Subscribers are combined into bm with delegate addition, so several handlers can be
        /// attached and each is called in attach order when bm is invoked; removing a handler that
        /// was never added leaves bm unchanged.
        /// </summary>
        public event UCLocalKeysList _LocalKeysList
        {
            add { bm += value; }
            remove { bm -= value; }
        }

        /// <summary>
        /// Same pattern as _LocalKeysList: the public event only adds to and removes from the
        /// private bn delegate, which holds the subscribers for the cancel notification.
        /// </summary>
        private CancelLocalKeysList bn;
        public event CancelLocalKeysList _cancelLocalKeysList
        {
            add { bn += value; }
            remove { bn -= value; }
        }

        /// <summary>
        /// With custom accessors the event name has no storage of its own, so code raising this
        /// notification must invoke bo directly.
        /// </summary>
        private IsPrintingTagsPresentforGroup bo;
        public event IsPrintingTagsPresentforGroup _isPrintingTagsPresentforGroup
        {
            add { bo += value; }
            remove { bo -= value; }
        }

        /// <summary>
        /// Accessors again forward to a private field, here bp; a null bp means nobody is
        /// subscribed, so any call through it needs a null check.
        /// </summary>
        private IsLoggingModeKeyTask bp;
        public event IsLoggingModeKeyTask _isLoggingModeKeyTask
        {
            add { bp += value; }
            remove { bp -= value; }
        }

        private bool _lkOK                    = false; 
        private int iNoOfDataloggerGrp        = 0;
        private int iNoOfLoggerPrintTags      = 0;
        private int isdotrepeated             = 0;
        private int isminusrepeated           = 0;
        private int _cmbWidth                 = 0;

        /// <summary>
        /// This ToolTip is created with the control and is separate from the local ToolTip built
        /// inside the parameterless constructor.
        /// </summary>
        private ToolTip _ttTagList            = new ToolTip();

        /// <summary>
        /// Four pairs of lists follow, one pair per tag letter A to D, each with an ID list and a
        /// name list; all start empty for every new instance.
        /// </summary>
        private ArrayList TagADefaulTagList     = new ArrayList();
        private ArrayList TagADefaulTagNameList = new ArrayList();

        private ArrayList TagBDefaultTagList     = new ArrayList();
        private ArrayList TagBDefaultTagNameList = new ArrayList();

        private ArrayList TagCDefaultTagList     = new ArrayList();
        private ArrayList TagCDefaultTagNameList = new ArrayList();

        private ArrayList TagDDefaultTagList     = new ArrayList();
        private ArrayList TagDDefaultTagNameList = new ArrayList();

        /// <summary>
        /// Scratch pair built the same way as the per-letter lists; each instance starts with both
        /// empty.
        /// </summary>
        private ArrayList _TempTagList = new ArrayList();
        private ArrayList _TempTagNameList = new ArrayList();

        private System.ComponentModel.IContainer components = null;

        #endregion Class Member Declarations

        #region Component Designer generated code
        /// <summary>
        /// Builds the designer controls first, then creates every task, tag, screen and key list
        /// empty, so later handlers can add to them without null checks. Unlike the product
        /// constructor, it also creates the internal two-byte tag lists and sets the tag button
        /// tooltips.
        /// </summary>
        public UCLocalKeys()
        {
            InitializeComponent();

            _lkPressTaskIDList          = new List<int>();
            _lkPressedTaskIDList        = new List<int>();
            _lkReleasedTaskIDList       = new List<int>();

            _lkRegTagInformationList    = new ArrayList();
            _lkBitTagInformationList    = new ArrayList();
            _lkInternalTwoByteTagInformationList = new ArrayList();

            _lkBitTagIDList             = new ArrayList();
            _lkRegTagIDList             = new ArrayList();
            _lkInternalTwoByteTagIDList = new ArrayList();

            _lkRegRWBitTaskInfoList     = new ArrayList();
            _lkRegRWBitTaskIDList       = new ArrayList();

            _lkRegBitTaskInfoList       = new ArrayList();
            _lkRegBitTaskIDList         = new ArrayList();
            
            _lkRegPrizmPLCTaskInfoList  = new ArrayList();
            _lkRegPrizmPLCTaskIDList    = new ArrayList();

            _lkRegPrizmTaskInfoList     = new ArrayList();
            _lkRegPrizmTaskIDList       = new ArrayList();

            _lkScreenNumbersList        = new List<int>();
            _lkScreenNameList           = new List<string>();
            
            // Resources are looked up against this control's own type here, whereas the product
            // constructor uses the GlobalKeys type.
            _lkResource                 = new ResourceManager(typeof(UCLocalKeys));
            // Capacity 2 is only the initial size; Queue<T> grows if more buttons are enqueued,
            // but the key handlers below act only on a count of one or two.
            _lkQueue                    = new Queue<Button>(2);
            _lkGlobalKeysList           = new List<GlobalKeys>();
            // Refresh All Trends starts disabled; EnableDisableLoggerTasks sets it again from the
            // product model checks.
            rbtnTasksList_RefreshAllTrends.Enabled = false;
            btnTasksList_OK.Visible = false;
            btnTasksList_Cancel.Visible = false;

            // One shared ToolTip gives the same hint to all ten tag selection buttons.
            ToolTip tt = new ToolTip();
            tt.SetToolTip(BtnDateTimeTag, "Select Tag");
            tt.SetToolTip(btnGroupTag, "Select Tag");
            tt.SetToolTip(btnFilenameTag, "Select Tag");
            tt.SetToolTip(btnStatusRegisterTag, "Select Tag");
            tt.SetToolTip(btnTagA, "Select Tag");
            tt.SetToolTip(btnTagB, "Select Tag");
            tt.SetToolTip(btnTag1, "Select Tag");
            tt.SetToolTip(btnTagAA, "Select Tag");
            tt.SetToolTip(btnTagBB, "Select Tag");
            tt.SetToolTip(btnTag2, "Select Tag");

        }//End of UCLocalKeys() Constructor

        /// <summary>
        /// Differs from the parameterless constructor by storing the product ID, using GlobalKeys
        /// for resources and creating neither the internal two-byte tag lists nor the tooltips.
        /// </summary>
        public UCLocalKeys(int iProductID)
        {
            // The ID is stored before InitializeComponent, so it already holds the product while
            // the designer setup runs.
            iSelProductID = iProductID;
            InitializeComponent();

            _lkPressTaskIDList = new List<int>();
            _lkPressedTaskIDList = new List<int>();
            _lkReleasedTaskIDList = new List<int>();

            _lkRegTagInformationList = new ArrayList();
            _lkBitTagInformationList = new ArrayList();

            _lkBitTagIDList = new ArrayList();
            _lkRegTagIDList = new ArrayList();

            _lkRegRWBitTaskInfoList = new ArrayList();
            _lkRegRWBitTaskIDList = new ArrayList();

            _lkRegBitTaskInfoList = new ArrayList();
            _lkRegBitTaskIDList = new ArrayList();
            
            _lkRegPrizmPLCTaskInfoList = new ArrayList();
            _lkRegPrizmPLCTaskIDList = new ArrayList();


            _lkRegPrizmTaskInfoList = new ArrayList();
            _lkRegPrizmTaskIDList = new ArrayList();

            _lkScreenNumbersList = new List<int>();
            _lkScreenNameList = new List<string>();

            _lkResource = new System.Resources.ResourceManager(typeof(GlobalKeys));
            _lkQueue = new Queue<Button>(2);

            _lkGlobalKeysList = new List<GlobalKeys>();
            rbtnTasksList_RefreshAllTrends.Enabled = false;
            btnTasksList_OK.Visible = false;
            btnTasksList_Cancel.Visible = false;

        }//End of UCLocalKeys(iProductID) Constructor

        #endregion Component Designer generated code

        #region Delegates
        #endregion

        #region KeyRelatedFunctions 

        /// <summary>
        /// Event to Handle the KeyPress event of the LocalKeys
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnKey_Enter(object sender, EventArgs e)
        {

        }//End of btnKey_Enter()


         /// <summary>
        /// Event to Handle the KeyReleased event of the LocalKeys
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnKey_Leave(object sender, EventArgs e)
        {

        }//End of btnKey_Leave()

        /// <summary>
        /// This event handler is being triggered when the user clicks on a single key of TagA or TagB
        /// </summary>
        /// <param name="sender">This is automatically raised by UI</param>
        /// <param name="e"></param>
        private void rbtnGK_SingleKey_Click(object sender, EventArgs e)
        {

            // With an empty queue there is no key to restore or select, so the click does nothing.
            if (_lkQueue.Count != 0)
            {
                // Two queued keys mean a pair is selected; switching to single key keeps the head
                // key and returns the second one to its normal colours.
                if (_lkQueue.Count == 2)
                {
                    // ToArray lists the queue from head to tail, so ar[0] is the older key and
                    // ar[1] the newer one being reset.
                    Button[] ar = _lkQueue.ToArray();
                    // The Tag is read as a key number; Convert.ToByte accepts numbers or numeric
                    // strings but throws for values above 255 or for non-numeric text.
                    Byte TagValue = Convert.ToByte(ar[1].Tag);

                    /* Resetting the second key to the default colors of the selected product. */
                    switch (iSelProductID)
                    {
                        // Default colours per product are either ActiveCaption with
                        // ButtonHighlight text or Black on ControlDark; a product with no case
                        // keeps whatever colours the button already has.
                        case 501: ar[1].BackColor = SystemColors.ActiveCaption; ar[1].ForeColor = SystemColors.ButtonHighlight;
                            break;

                        case 502: ar[1].BackColor = SystemColors.ActiveCaption; ar[1].ForeColor = SystemColors.ButtonHighlight;
                            break;


                        case 721: ar[1].ForeColor = System.Drawing.Color.Black; ar[1].BackColor = System.Drawing.SystemColors.ControlDark;
                            break;

                        case 688: ar[1].ForeColor = Color.Black; ar[1].BackColor = SystemColors.ControlDark;
                            break;

                        // For 509, keys 19, 20 and 22 get the ActiveCaption style and every other
                        // key the dark style; for example Tag "20" gives ActiveCaption and Tag
                        // "21" gives ControlDark.
                        case 509:
                            if ((TagValue != 19) && (TagValue != 20) && (TagValue != 22))
                            { ar[1].ForeColor = System.Drawing.Color.Black; ar[1].BackColor = SystemColors.ControlDark; }
                           else { ar[1].BackColor = System.Drawing.SystemColors.ActiveCaption; ar[1].ForeColor = System.Drawing.SystemColors.ButtonHighlight; }
                            break;

                        // For 505 only keys 19 and 20 use ActiveCaption, with all other keys Black
                        // on ControlDark.
                        case 505:
                            if ((TagValue == 19) || (TagValue == 20)) { ar[1].BackColor = System.Drawing.SystemColors.ActiveCaption; ar[1].ForeColor = System.Drawing.SystemColors.ButtonHighlight; }
                            else { ar[1].ForeColor = System.Drawing.Color.Black; ar[1].BackColor = System.Drawing.SystemColors.ControlDark; }
                            break;

                        // For 503 the ActiveCaption keys are 7, 8, 15, 16, 21, 22, 23 and 24; any
                        // other Tag, such as 9, gets Black on ControlDark.
                        case 503:
                            if ((TagValue == 7) || (TagValue == 8) || (TagValue == 15) || (TagValue == 16) || (TagValue == 23) || (TagValue == 24)
                                || (TagValue == 21) || (TagValue == 22))
                            { ar[1].BackColor = System.Drawing.SystemColors.ActiveCaption; ar[1].ForeColor = System.Drawing.SystemColors.ButtonHighlight; }
                            else { ar[1].ForeColor = System.Drawing.Color.Black; ar[1].BackColor = System.Drawing.SystemColors.ControlDark; }
                            break;

                        case 504: ar[1].BackColor = System.Drawing.SystemColors.ActiveCaption; ar[1].ForeColor = System.Drawing.SystemColors.ButtonHighlight;
                            break;

                        case 507: ar[1].ForeColor = Color.Black; ar[1].BackColor = SystemColors.ControlDark;
                            break;

                        case 508: ar[1].ForeColor = Color.Black; ar[1].BackColor = SystemColors.ControlDark;
                            break;

                        case 3503: ar[1].ForeColor = Color.Black; ar[1].BackColor = SystemColors.ControlDark;
                            break;

                        case 3504: ar[1].ForeColor = Color.Black; ar[1].BackColor = SystemColors.ControlDark;
                            break;

                        case 3801: ar[1].ForeColor = Color.Black; ar[1].BackColor = SystemColors.ControlDark;
                            break;                            
                            
                        case 5706: ar[1].ForeColor = Color.Black; ar[1].BackColor = SystemColors.ControlDark;
                            break;

                        case 5707: ar[1].ForeColor = Color.Black; ar[1].BackColor = SystemColors.ControlDark;
                            break;

                        case 5708: ar[1].ForeColor = Color.Black; ar[1].BackColor = SystemColors.ControlDark;
                            break;

                        case 5709: ar[1].ForeColor = Color.Black; ar[1].BackColor = SystemColors.ControlDark;
                            break;

                        case 5710: ar[1].ForeColor = Color.Black; ar[1].BackColor = SystemColors.ControlDark;
                            break;
                        case 5711: ar[1].ForeColor = Color.Black; ar[1].BackColor = SystemColors.ControlDark;
                            break;

                        case 5712: ar[1].ForeColor = Color.Black; ar[1].BackColor = SystemColors.ControlDark;
                            break;
                        case 5713: ar[1].ForeColor = Color.Black; ar[1].BackColor = SystemColors.ControlDark;
                            break;
                    }
                    /* End of Set tagA or TagB to default Color*/
                    if (ClassList.CommonConstants.ProductDataInfo.iProductID == 526)
                    { ar[1].ForeColor = System.Drawing.Color.Black; ar[1].BackColor = System.Drawing.SystemColors.ControlDark; }

                    // This check and the 526 check just above run after the switch, so they
                    // override its colours; 526 is tested on the global product info rather than
                    // iSelProductID, and any FlexiPanels product gets the dark style whatever its
                    // case set.
                    if (ClassList.CommonConstants.IsProductFlexiPanels(iSelProductID))
                    { ar[1].ForeColor = System.Drawing.Color.Black; ar[1].BackColor = System.Drawing.SystemColors.ControlDark; }

                    // Both keys are removed before btnGK_Key1_Click runs, so that call sees an
                    // empty queue with the older key as its sender.
                    _lkQueue.Dequeue();
                    _lkQueue.Dequeue();
                    btnGK_Key1_Click(ar[0], e);
                }
                else
                {
                    // With one key queued, that key is taken off and passed on as the selected
                    // key, with no colour reset.
                    Button button = _lkQueue.Dequeue();
                    btnGK_Key1_Click(button, e);
                }

            }
        }//End of rbtnGK_SingleKey_Click()

        /// <summary>
        /// This event handler is being triggered when the user clicks on two key simultaneously key  of TagA or TagB
        /// </summary>
        /// <param name="sender">This is automatically raised by UI</param>
        /// <param name="e"></param>
        private void rbtnGK_2SimultaneousKeys_Click(object sender, EventArgs e)
        {
            // The reset only runs when the radio button becomes checked and at least one key is
            // queued, since Peek and Dequeue below need a queued key.
            if (rbtnGK_2SimultaneousKeys.Checked && _lkQueue.Count != 0)
            {
                // Peek and the Dequeue below return the same head button, so ptrch and
                // ptrchCurrent are one object; the white highlight set here survives only when the
                // product has no case in the switch, and 3503 sets it again.
                Button ptrch = _lkQueue.Peek();
                ptrch.BackColor = Color.White;
                ptrch.ForeColor = SystemColors.ActiveCaption;

                Button ptrchCurrent = _lkQueue.Dequeue();
                // Key number for the 503, 505 and 509 cases, with the same byte conversion rules
                // as in the single-key handler.
                Byte TagValue = Convert.ToByte(ptrchCurrent.Tag);

                // Unlike the single-key switch, this one has a case for 526 on iSelProductID and a
                // white style for 3503, and has no cases for products such as 688, 3504 or the
                // 57xx range.
                switch (iSelProductID)
                 {

                     case 501: ptrchCurrent.BackColor = SystemColors.ActiveCaption; ptrchCurrent.ForeColor = SystemColors.ButtonHighlight;
                         break;

                     case 502: ptrchCurrent.BackColor = SystemColors.ActiveCaption; ptrchCurrent.ForeColor = SystemColors.ButtonHighlight;
                         break;

                     // Same key set as product 503 in the single-key handler: 7, 8, 15, 16 and 21
                     // to 24 get ActiveCaption.
                     case 503:
                         if ((TagValue == 7) || (TagValue == 8) || (TagValue == 15) || (TagValue == 16) || (TagValue == 23) || (TagValue == 24)
                                            || (TagValue == 21) || (TagValue == 22))
                         { ptrchCurrent.BackColor = SystemColors.ActiveCaption; ptrchCurrent.ForeColor = SystemColors.ButtonHighlight; }
                         else { ptrchCurrent.ForeColor = Color.Black; ptrchCurrent.BackColor = SystemColors.ControlDark; }
                        break;

                    case 504: ptrchCurrent.BackColor = SystemColors.ActiveCaption; ptrchCurrent.ForeColor = SystemColors.ButtonHighlight;
                        break;

                    case 505:
                        if ((TagValue == 19) || (TagValue == 20)) { ptrchCurrent.BackColor = SystemColors.ActiveCaption; ptrchCurrent.ForeColor = SystemColors.ButtonHighlight; }
                        else { ptrchCurrent.ForeColor = Color.Black; ptrchCurrent.BackColor = SystemColors.ControlDark; }
                        break;

                    case 507: ptrchCurrent.ForeColor = Color.Black; ptrchCurrent.BackColor = SystemColors.ControlDark;
                        break;

                    case 721: ptrchCurrent.ForeColor = Color.Black; ptrchCurrent.BackColor = SystemColors.ControlDark;
                        break;

                    case 3503: ptrchCurrent.BackColor = Color.White; ptrchCurrent.ForeColor = SystemColors.ActiveCaption;
                        break;

                    case 509:
                        if ((TagValue != 19) && (TagValue != 20) && (TagValue != 22))
                        { ptrchCurrent.ForeColor = Color.Black; ptrchCurrent.BackColor = SystemColors.ControlDark; }
                        else { ptrchCurrent.BackColor = SystemColors.ActiveCaption; ptrchCurrent.ForeColor = SystemColors.ButtonHighlight; }
                        break;

                    case 508: ptrchCurrent.ForeColor = Color.Black; ptrchCurrent.BackColor = SystemColors.ControlDark;
                        break;

                    case 526: ptrchCurrent.ForeColor = Color.Black; ptrchCurrent.BackColor = SystemColors.ControlDark;
                        break;
                }
                // The button is already off the queue when btnGK_Key1_Click receives it as sender;
                // AddQueFor2SimultaneousKeys is then given the same button with the product ID.
                btnGK_Key1_Click(ptrch, e);
                AddQueFor2SimultaneousKeys(iSelProductID, ptrch);
            }
        }//End of rbtnGK_2SimultaneousKeys_Click()

        #endregion KeyRelatedFunctions

        #region EnableMethods

        private void EnableDisableLoggerTasks()
        {
            // Both print-group spinners get a minimum of 1, so a group number of 0 can't be
            // entered.
            this.nudTasksList_StartPrintOfGroup.Minimum = this.nudTasksList_StopPrintOfGroup.Minimum = 1;

            // The four logger options need at least one logger group and a press or release task
            // selected; otherwise all four are disabled.
            if ((NoOfDataLoggerGrps > 0) && (rbtnTasksList_PressTask.Checked || rbtnTasksList_ReleasedTask.Checked))
            {
                this.rbtnTasksList_StartLoggerforAllGroups.Enabled = true;
                this.rbtnTasksList_StopLoggerforAllGroups.Enabled = true;
                this.rbtnTasksList_StartLoggerofGroup.Enabled = true;
                this.rbtnTasksList_StopLoggerofGroup.Enabled = true;

                // The logger group spinners are capped at the group count; with 3 groups, for
                // example, neither accepts a value above 3.
                this.nudTasksList_StartLoggerOfGroup.Maximum = NoOfDataLoggerGrps;
                this.nudTasksList_StopLoggerOfGroup.Maximum = NoOfDataLoggerGrps;

                // The spinners start disabled in both branches, even when their radio buttons are
                // enabled.
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else
            {
                this.rbtnTasksList_StartLoggerforAllGroups.Enabled = false;
                this.rbtnTasksList_StopLoggerforAllGroups.Enabled = false;
                this.rbtnTasksList_StartLoggerofGroup.Enabled = false;
                this.rbtnTasksList_StopLoggerofGroup.Enabled = false;

                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            // Print options need logger groups, at least one logger print tag and a press or
            // release task; 2 groups with 0 print tags, for example, leaves them disabled.
            if ((NoOfDataLoggerGrps > 0) && (NoOfLoggerPrintTags > 0) 
                && (rbtnTasksList_PressTask.Checked || rbtnTasksList_ReleasedTask.Checked))
            {
                this.rbtnTasksList_StartPrintGroups.Enabled = true;
                this.rbtnTasksList_StopPrintGroups.Enabled = true;

                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;

                this.lblPort.Enabled = true;
                // The port spinner is disabled in both branches; only its label follows the print
                // condition.
                nudTasksList_Port.Enabled = false;
            }
            else
            {
                this.rbtnTasksList_StartPrintGroups.Enabled = false;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
                this.rbtnTasksList_StopPrintGroups.Enabled = false;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;

                this.lblPort.Enabled = false;
                nudTasksList_Port.Enabled = false;
            }

            // Ethernet configuration is offered for products that support Ethernet and are not
            // PLCs, judged on the global product ID rather than iSelProductID.
            if (ClassList.CommonConstants.IsProductSupportsEthernet(ClassList.CommonConstants.ProductDataInfo.iProductID) 
                && (!ClassList.CommonConstants.IsProductPLC(ClassList.CommonConstants.ProductDataInfo.iProductID)))
            {
                rbtnTasksList_ShowEthernetConfiguretionScreen.Enabled = true;
            }
            else
            {
                rbtnTasksList_ShowEthernetConfiguretionScreen.Enabled = false;
            }

            //Display Login Screen Objects
            if (ClassList.CommonConstants.IsAccessLvlsupported(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                // With access levels supported, the login, logout and change password options are
                // shown; the 1282 check that follows turns Ethernet configuration off, and it
                // takes effect only because it comes after the assignment above.
                rbtnTasksList_ShowLoginScreen.Visible = true;
                rbtnTasksList_Logout.Visible = true;
                rbtnTasksList_ChangePwd.Visible = true;

                /* Disable the Ethernet configuration screen for this product */
                if (ClassList.CommonConstants.ProductDataInfo.iProductID == 1282)
                    rbtnTasksList_ShowEthernetConfiguretionScreen.Enabled = false;
            }
            else
            {
                rbtnTasksList_ShowLoginScreen.Visible = false;
                rbtnTasksList_Logout.Visible = false;
                rbtnTasksList_ChangePwd.Visible = false;

                // Repeats the Ethernet test from above, so without access levels the option ends
                // as that first test set it.
                if (ClassList.CommonConstants.IsProductSupportsEthernet(ClassList.CommonConstants.ProductDataInfo.iProductID)
                && (!ClassList.CommonConstants.IsProductPLC(ClassList.CommonConstants.ProductDataInfo.iProductID)))
                {
                    rbtnTasksList_ShowEthernetConfiguretionScreen.Enabled = true;
                }
            }

            /* setting rbtnTasksList_ClearLogMemory */
            if (ClassList.CommonConstants.IsProductSupportedFP4020MR(SelProductID) || ClassList.CommonConstants.IsProductSupportedFP4030MR(SelProductID))
            {
                // The two MR models, checked on SelProductID, lose Clear Log Memory and Refresh
                // All Trends; every other product gets both enabled, which overrides the
                // constructor's disabled start.
                rbtnTasksList_ClearLogMemory.Enabled = false;
                rbtnTasksList_RefreshAllTrends.Enabled = false;
            }
            else
            {
                rbtnTasksList_ClearLogMemory.Enabled = true;
                rbtnTasksList_RefreshAllTrends.Enabled = true;
            }

            /* setting rbtn Copy Screen To USB */
            if (ClassList.CommonConstants.IsUSBHostSupported(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                // Copy Screen To USB needs both a USB host and an MX257-based product; if either
                // is missing, the option stays disabled.
                if (ClassList.CommonConstants.IsProductMX257_Based(ClassList.CommonConstants.ProductDataInfo.iProductID))
                    rbtnTasksList_CopyScreenToUSB.Enabled = true;
                else
                    rbtnTasksList_CopyScreenToUSB.Enabled = false;
            }
            else
            {
                rbtnTasksList_CopyScreenToUSB.Enabled = false;
            }
        }

        #endregion EnableMethods

    }// End of Class
}//End of Namesapce
