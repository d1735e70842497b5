/*
 * Runs a step-by-step project conversion wizard on one form, in which each step is a group box and
 * the current step is whichever box is visible. Next and Previous read that visibility in a fixed
 * order and swap boxes to move one step. The order is Select Model, Resolution, Color, Ports, then
 * either Node Connectivity (groupBox1) or a key screen. The port-action list, the COM1/COM2 node
 * lists and the com1toCopy/com2toCopy flags are shared by all steps and decide which screen
 * follows Ports. Finish writes the gathered resolution, key and color objects into CommonConstants
 * statics, sets the scaling and touch-key fields, and closes the form.
 */
#region "System Directive"
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClassList;
using System.Resources;
using System.Linq;
using ScreenInformation;
#endregion "System Directive"
namespace Ixravik
{
    /// <summary>
    /// Application Class
    /// </summary>
    public partial class ConvertApplication : System.Windows.Forms.Form
    {
        #region "Private Methods"
        /// <summary>
        /// Moves forward one step. The current step is found by testing group-box visibility in the
        /// order Select Model, Resolution, Color, Ports, Node Connectivity. Only the first visible
        /// box is handled, so this else-if order decides the step if two boxes are ever visible
        /// together.
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            #region "Check if source & destination models are same"
            // This check runs before anything else. When the two model IDs match, the wizard stays
            // where it is and the destination path is not recomputed.
            if (_iSelectModelSourceModelID == _iSelectModelDestModelID)
            {
                // The message is informational only; the return leaves every screen and button
                // unchanged.
                MessageBox.Show("Source and destination has same model, hence can not convert project.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            else
            {
                #region "Set Destination path as Conv_"
                // The destination path is recomputed on every Next that passes the same-model
                // check, before the save-as name and blsuccess are tested below.
                SetDestinationProjectpath();
                #endregion

                #region "Validation of source and destination models"
                // An empty save-as name or a false blsuccess stops the step without any message.
                // Only the Select Model box is made visible; the other boxes keep their current
                // visibility.
                if (_strSelectModelSaveAsFileName == string.Empty || blsuccess == false)
                {

                    gbxConvertApp_SelectModel.Visible = true;

                }
                #endregion

                else
                {
                    // Runs on every Next that passes validation, before the step branches below,
                    // whichever screen is current.
                    LoadSourceDestinationValues();

                    // Select Model → Resolution. The Resolution box is docked to fill the form,
                    // and every other step box is hidden.
                    if (gbxConvertApp_SelectModel.Visible == true) //Select Model Screen
                    {
                        btnPrevious.Visible = true;

                        //Swap the Screens.
                        gbxConvertApp_SelectModel.Visible = false;
                        gbxConvertApp_Resolution.Visible = true;
                        gbxConvertApp_Color.Visible = false;
                        gbxConvertApp_Resolution.Dock = DockStyle.Fill;
                        gbxConvertApp_Ports.Visible = false;
                        gbxConvertApp_FunKeys.Visible = false;
                        gbxConvertApp_AppMemory.Visible = false;
                        gbxConvertApp_FunKeys2.Visible = false;
                        groupBox1.Visible = false;

                        // When the source and destination have the same width and height, the
                        // width options are locked to keep-same-size, with delete and scale
                        // unchecked. Finish then reads that as ScalingType 0. For example, 800×480
                        // to 800×480 locks the group, while 800×480 to 640×480 leaves it enabled
                        // with the user's choices.
                        if (CommonConstants.SourceProductDataInfo.ScreenWidth == CommonConstants.DestProductDataInfo.ScreenWidth
                          && CommonConstants.SourceProductDataInfo.ScreenHeight == CommonConstants.DestProductDataInfo.ScreenHeight)
                        {
                            gbxConvertApp_Width.Enabled = false;
                            chkbxConvertAppWidth_KeepSameSize.Checked = true;
                            chkbxConvertAppWidth_DeleteObj.Checked = false;
                            chkbxConvertAppWidth_ScaleTxtObjSize.Checked = false;
                        }
                        else
                            gbxConvertApp_Width.Enabled = true;
                    }
                    else if (gbxConvertApp_Resolution.Visible == true) //Resolution Screen
                    {
                        // Resolution → Color. Previous stays visible because there is now a step
                        // to go back to.
                        btnPrevious.Visible = true;

                        //Swap the Screens.
                        gbxConvertApp_Resolution.Visible = false;
                        gbxConvertApp_Color.Visible = true;
                        gbxConvertApp_Color.Dock = DockStyle.Fill;
                        gbxConvertApp_Ports.Visible = false;
                        gbxConvertApp_FunKeys.Visible = false;
                        gbxConvertApp_AppMemory.Visible = false;
                        gbxConvertApp_FunKeys2.Visible = false;
                        groupBox1.Visible = false;
                    }
                    else if (gbxConvertApp_Color.Visible == true) //Color Screen
                    {
                        //Swap the Screens.
                        gbxConvertApp_Resolution.Visible = false;
                        // Color → Ports. This step also rebuilds the copy-tag list shown on the
                        // Ports screen.
                        gbxConvertApp_Color.Visible = false;
                        gbxConvertApp_Ports.Visible = true;
                        gbxConvertApp_Ports.Dock = DockStyle.Fill;

                        // With no nodes on COM1, COM2 or Ethernet and no serial printer on either
                        // port, the selection box is disabled. The list is then neither cleared
                        // nor refilled, so it keeps any items it already had.
                        if (nodeListCom1.Count == 0 && nodeListCom2.Count == 0 && nodeListEth.Count == 0 &&
                            !IsSerialPrinterPresent1 && !IsSerialPrinterPresent2)
                        {
                            gbxConvertAppPorts_Select.Enabled = false;
                        }
                        else
                        {
                            gbxConvertAppPorts_Select.Enabled = true;
                            string strNodePortTag = "";
                            lvConvertAppPorts_CopySrcTag.Items.Clear();
                            // Each entry in _lstPortActions becomes one list row. For example,
                            // CopyTag_2To3 gives "Copy Source tag " + COM2 name + " to Destination
                            // " + Ethernet name, using the Port values' ToString text. Any action
                            // that is not one of the seven copy-tag values leaves the text empty
                            // and adds no row.
                            for (int i = 0; i < _lstPortActions.Count; i++)
                            {
                                // The text is reset on every pass so that an unmatched action
                                // cannot reuse the previous row's text.
                                strNodePortTag = "";
                                if (_lstPortActions[i] == PortActions.CopyTag_1To1)
                                    strNodePortTag = "Copy Source tag " + Port.COM1.ToString() + " to Destination " + Port.COM1.ToString();
                                else if (_lstPortActions[i] == PortActions.CopyTag_1To2)
                                    strNodePortTag = "Copy Source tag " + Port.COM1.ToString() + " to Destination " + Port.COM2.ToString();
                                else if (_lstPortActions[i] == PortActions.CopyTag_1To3)
                                    strNodePortTag = "Copy Source tag " + Port.COM1.ToString() + " to Destination " + Port.Ethernet.ToString();
                                else if (_lstPortActions[i] == PortActions.CopyTag_2To1)
                                    strNodePortTag = "Copy Source tag " + Port.COM2.ToString() + " to Destination " + Port.COM1.ToString();
                                else if (_lstPortActions[i] == PortActions.CopyTag_2To2)
                                    strNodePortTag = "Copy Source tag " + Port.COM2.ToString() + " to Destination " + Port.COM2.ToString();
                                else if (_lstPortActions[i] == PortActions.CopyTag_2To3)
                                    strNodePortTag = "Copy Source tag " + Port.COM2.ToString() + " to Destination " + Port.Ethernet.ToString();
                                else if (_lstPortActions[i] == PortActions.CopyTag_3To3)
                                    strNodePortTag = "Copy Source tag " + Port.Ethernet.ToString() + " to Destination " + Port.Ethernet.ToString();


                                if (strNodePortTag != "" && strNodePortTag != null)
                                {
                                    lvConvertAppPorts_CopySrcTag.Items.Add(strNodePortTag);
                                    // The row's Tag keeps the PortActions value, so the action can
                                    // be read back from the item without parsing its text.
                                    lvConvertAppPorts_CopySrcTag.Items[lvConvertAppPorts_CopySrcTag.Items.Count - 1].Tag = _lstPortActions[i];
                                }
                            }
                        }

                        gbxConvertApp_FunKeys.Visible = false;
                        gbxConvertApp_AppMemory.Visible = false;
                        gbxConvertApp_FunKeys2.Visible = false;
                        groupBox1.Visible = false;

                        btnPrevious.Visible = true;
                    }
                    else if (gbxConvertApp_Ports.Visible == true) //Port Screen
                    {
                        // Drawing is suspended while many boxes change visibility and is resumed
                        // at the end of this branch. No path between the two returns early, so the
                        // pair always runs together.
                        this.Cursor = Cursors.Default;
                        DrawingControl.SuspendDrawing(this);

                        //Swap the Screens.
                        gbxConvertApp_Resolution.Visible = false;
                        gbxConvertApp_Color.Visible = false;
                        gbxConvertApp_Ports.Visible = false;
                        gbxConvertApp_AppMemory.Visible = false;
                        groupBox1.Visible = false;

                        // Both flags are cleared on every pass. They record whether a
                        // COM1-to-Ethernet or COM2-to-Ethernet copy is pending, and Previous later
                        // reads them to decide whether to return to Node Connectivity.
                        com1toCopy = false;
                        com2toCopy = false;

                        // Serial-to-Ethernet actions are considered only when the destination
                        // model has Ethernet. Otherwise both flags stay false and the key screen
                        // follows.
                        if (objDestModelInfo.blEthernet == true)
                        {
                            // Any to-Ethernet action shows Node Connectivity. Each action sets its
                            // own flag, so both flags are true when both actions are listed.
                            for (int i = 0; i < _lstPortActions.Count; i++)
                            {
                                if ((_lstPortActions[i] == PortActions.CopyTag_1To3 || _lstPortActions[i] == PortActions.CopyTag_2To3))
                                {
                                    if (_lstPortActions[i] == PortActions.CopyTag_1To3)
                                        com1toCopy = true;
                                    else
                                        com2toCopy = true;
                                    gbxConvertApp_FunKeys2.Visible = false;
                                    groupBox1.Visible = true;
                                    groupBox1.Dock = DockStyle.Fill;
                                    btnPrevious.Visible = true;
                                }
                            }

                            // Falls back to the key screen when no to-Ethernet action was found,
                            // or when neither COM list has any node. For example, CopyTag_1To3
                            // with empty nodeListCom1 and nodeListCom2 hides groupBox1 and clears
                            // both flags. A COM1 action still passes here if only COM2 has nodes.
                            if (groupBox1.Visible == false || (nodeListCom1.Count <= 0 && nodeListCom2.Count <= 0))
                            {
                                groupBox1.Visible = false;
                                gbxConvertApp_FunKeys2.Visible = true;
                                com1toCopy = false;
                                com2toCopy = false;
                            }
                            else
                            {
                                // COM1 wins when both flags are set. The label takes the first
                                // node's protocol only when it matches one of the two listed
                                // names; otherwise it keeps its previous text.
                                if (com1toCopy && nodeListCom1.Count > 0)
                                {
                                    // nodeListCom1[0] is reached only when com1toCopy is true and
                                    // COM1 has at least one node.
                                    if (nodeListCom1[0]._strProtocol == "Omron Host Link" || nodeListCom1[0]._strProtocol == "Omron NT Link (1:N)")
                                    {
                                        lblConvertAppNode_SourceProtocol.Text = nodeListCom1[0]._strProtocol;
                                    }
                                }
                                else if (com2toCopy && nodeListCom2.Count > 0)
                                    if (nodeListCom2[0]._strProtocol == "Omron Host Link" || nodeListCom2[0]._strProtocol == "Omron NT Link (1:N)")
                                    {
                                        lblConvertAppNode_SourceProtocol.Text = nodeListCom2[0]._strProtocol;
                                    }

                                // After this call, the node screen is used only if the port combo
                                // has entries; an empty port combo falls back to the key screen
                                // below.
                                Form1_LoadNew();
                                if (cmbxConvertAppNode_SelectPort.Items.Count > 0)
                                {
                                    // The source-model combo is cleared before the port index is
                                    // set. Setting SelectedIndex to 0 on an empty ComboBox throws
                                    // ArgumentOutOfRangeException, so the source-model combo must
                                    // hold items again by the time its index is set.
                                    cmbxConvertAppNode_SourceModel.Items.Clear();
                                    cmbxConvertAppNode_SelectPort.SelectedIndex = 0;
                                    cmbxConvertAppNode_SourceModel.SelectedIndex = 0;
                                    cmbxConvertAppNode_DestinationProtocol.SelectedIndex = 0;

                                    // The destination model index is set only when the combo has
                                    // items, which avoids the same out-of-range exception on an
                                    // empty list.
                                    if (cmbxConvertAppNode_DestinationModel.Items.Count != 0)
                                        cmbxConvertAppNode_DestinationModel.SelectedIndex = 0;
                                }
                                else
                                {
                                    groupBox1.Visible = false;
                                    gbxConvertApp_FunKeys2.Visible = true;
                                    com1toCopy = false;
                                    com2toCopy = false;
                                }

                            }
                        }
                        // The key step follows only when no serial-to-Ethernet copy is pending.
                        // Equal key counts show the read-only FunKeys2 screen; different counts
                        // show FunKeys, where a key must be picked.
                        if (com1toCopy == false && com2toCopy == false)
                        {
                            // With equal counts, FunKeys2 is disabled as a whole. The one
                            // exception is a touch-only destination converted from a
                            // keypad-and-touch source: the box is enabled but only the
                            // create-touch-key checkbox is usable.
                            if (NoOfSourceKeys == NoOfDestKeys)
                            {
                                gbxConvertApp_FunKeys2.Visible = true;
                                gbxConvertApp_FunKeys2.Dock = DockStyle.Fill;
                                gbxConvertApp_FunKeys2.Enabled = false;
                                gbxConvertApp_FunKeys.Visible = false;

                                btnPrevious.Visible = true;

                                if (CommonConstants.IsProductSupportsTouchscreenOnly(_iConvertAppDestProductID) &&
                                   CommonConstants.IsProductSupportsKeypadAndTouchscreen(_iConvertAppSourceProductID))
                                {
                                    gbxConvertApp_FunKeys2.Enabled = true;
                                    lblConvertAppKeys2_Source.Enabled = false;
                                    lblConvertAppKeys2_Destination.Enabled = false;
                                    lblConvertAppKeys2_SourceKeys.Enabled = false;
                                    lblConvertAppKeys2_DestinationKeys.Enabled = false;
                                    gbxConvertAppKeys2_SelectKeytoRmSett.Enabled = false;
                                    checkBoxCreateTouchKey.Enabled = true;
                                }
                            }
                            else
                            {
                                // When the source has fewer keys than the destination, the caption
                                // comes from "strSelectKey1"; otherwise it comes from
                                // "strSelectKey". F6 is visible in both cases.
                                gbxConvertAppFuncKeys_Select.Text = _objConvertAppResxMgr.GetString("strSelectkeytoremovesettings");
                                if (NoOfSourceKeys < NoOfDestKeys)
                                {
                                    rbtnConvertAppFuncKeys_F6.Visible = true;
                                    gbxConvertApp_FunKeys.Enabled = true;
                                    gbxConvertAppFuncKeys_Select.Text = _objConvertAppResxMgr.GetString("strSelectKey1");
                                    // Restores the radio button and key-map text for the key
                                    // already stored in _objConvertAppKeyValues.
                                    SetKeyValue();
                                }
                                else
                                {
                                    gbxConvertApp_FunKeys.Enabled = true;
                                    rbtnConvertAppFuncKeys_F6.Visible = true;
                                    gbxConvertAppFuncKeys_Select.Text = _objConvertAppResxMgr.GetString("strSelectKey");
                                    SetKeyValue();
                                }
                                gbxConvertApp_FunKeys2.Visible = false;
                                gbxConvertApp_FunKeys.Visible = true;
                                gbxConvertApp_FunKeys.Dock = DockStyle.Fill;

                                btnPrevious.Visible = true;
                            }
                            // A key screen is always the last step, so Finish replaces Next here
                            // and Cancel stays available.
                            btnFinish.Visible = true;
                            btnNext.Visible = false;
                            btnCancel.Visible = true;

                        }


                        // Cursor and drawing are restored last, after every visibility change in
                        // this branch.
                        label3.Visible = false;
                        DrawingControl.ResumeDrawing(this);
                        this.Cursor = Cursors.Default;
                    }
                    else if (groupBox1.Visible == true)//Node Connectivity Screen
                    {
                        // Node Connectivity → key screen. This repeats the key choice made from
                        // Ports, with two differences: with fewer source keys, F6 is checked
                        // before SetKeyValue runs, and the caption stays at
                        // "strSelectkeytoremovesettings".
                        gbxConvertApp_FunKeys2.Visible = true;
                        groupBox1.Visible = false;

                        // FunKeys2 was made visible just above and is hidden again below when the
                        // counts differ.
                        if (NoOfSourceKeys == NoOfDestKeys)
                        {
                            gbxConvertApp_FunKeys2.Visible = true;
                            gbxConvertApp_FunKeys2.Dock = DockStyle.Fill;
                            gbxConvertApp_FunKeys2.Enabled = false;
                            gbxConvertApp_FunKeys.Visible = false;

                            btnPrevious.Visible = true;

                            if (CommonConstants.IsProductSupportsTouchscreenOnly(_iConvertAppDestProductID) &&
                               CommonConstants.IsProductSupportsKeypadAndTouchscreen(_iConvertAppSourceProductID))
                            {
                                gbxConvertApp_FunKeys2.Enabled = true;
                                lblConvertAppKeys2_Source.Enabled = false;
                                lblConvertAppKeys2_Destination.Enabled = false;
                                lblConvertAppKeys2_SourceKeys.Enabled = false;
                                lblConvertAppKeys2_DestinationKeys.Enabled = false;
                                gbxConvertAppKeys2_SelectKeytoRmSett.Enabled = false;
                                checkBoxCreateTouchKey.Enabled = true;
                            }
                        }
                        else
                        {
                            gbxConvertAppFuncKeys_Select.Text = _objConvertAppResxMgr.GetString("strSelectkeytoremovesettings");
                            if (NoOfSourceKeys < NoOfDestKeys)
                            {
                                rbtnConvertAppFuncKeys_F6.Visible = true;
                                // SetKeyValue runs next and checks the stored key's radio button,
                                // so F6 stays checked only when the stored key is 6 or out of
                                // range.
                                rbtnConvertAppFuncKeys_F6.Checked = true;
                                gbxConvertApp_FunKeys.Enabled = true;
                                SetKeyValue();
                            }
                            else
                            {
                                gbxConvertApp_FunKeys.Enabled = true;
                                rbtnConvertAppFuncKeys_F6.Visible = true;
                                SetKeyValue();
                            }
                            gbxConvertApp_FunKeys2.Visible = false;
                            gbxConvertApp_FunKeys.Visible = true;
                            gbxConvertApp_FunKeys.Dock = DockStyle.Fill;

                            btnPrevious.Visible = true;
                        }
                        btnFinish.Visible = true;
                        btnNext.Visible = false;
                        btnCancel.Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Maps _iSelectedKeyNo 1–6 to radio buttons F1–F6. Any other number, such as 0 or 7, falls
        /// back to F6. The label's resource key gets a trailing "1" when the source has fewer keys
        /// than the destination. For example, key 3 with 4 source keys and 6 destination keys gives
        /// "strF3KeyMap1".
        /// </summary>
        private void SetKeyValue()
        {
            if (_objConvertAppKeyValues._iSelectedKeyNo == 1)
            {
                rbtnConvertAppFuncKeys_F1.Checked = true;
                if (NoOfSourceKeys < NoOfDestKeys)
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF1KeyMap1");
                else
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF1KeyMap");
            }
            else if (_objConvertAppKeyValues._iSelectedKeyNo == 2)
            {
                rbtnConvertAppFuncKeys_F2.Checked = true;
                if (NoOfSourceKeys < NoOfDestKeys)
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF2KeyMap1");
                else
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF2KeyMap");

            }
            else if (_objConvertAppKeyValues._iSelectedKeyNo == 3)
            {
                rbtnConvertAppFuncKeys_F3.Checked = true;
                if (NoOfSourceKeys < NoOfDestKeys)
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF3KeyMap1");
                else
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF3KeyMap");

            }
            else if (_objConvertAppKeyValues._iSelectedKeyNo == 4)
            {
                rbtnConvertAppFuncKeys_F4.Checked = true;
                if(NoOfSourceKeys < NoOfDestKeys)
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF4KeyMap1");
                else
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF4KeyMap");

            }
            else if (_objConvertAppKeyValues._iSelectedKeyNo == 5)
            {
                rbtnConvertAppFuncKeys_F5.Checked = true;
                if (NoOfSourceKeys < NoOfDestKeys)
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF5KeyMap1");
                else
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF5KeyMap");
            }
            else if (_objConvertAppKeyValues._iSelectedKeyNo == 6)
            {
                rbtnConvertAppFuncKeys_F6.Checked = true;
                if (NoOfSourceKeys < NoOfDestKeys)
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF6KeyMap1");
                else
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF6KeyMap");
            }
            else
            {
                rbtnConvertAppFuncKeys_F6.Checked = true;
                if (NoOfSourceKeys < NoOfDestKeys)
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF6KeyMap1");
                else
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF6KeyMap");
            }
        }
        /// <summary>
        /// Moves back one step. It tests Resolution, Color and Ports first, then Node Connectivity,
        /// FunKeys2 and FunKeys, and handles only the first visible box.
        /// </summary>
        private void btnPrevious_Click(object sender, System.EventArgs e)
        {
            // The destination path is recomputed on Previous as well, but no validation follows
            // here.
            SetDestinationProjectpath();

            // Resolution → Select Model. Previous is hidden because Select Model is the first
            // step.
            if (gbxConvertApp_Resolution.Visible == true)
            {
                //Swap the Screens.
                gbxConvertApp_Resolution.Visible = false;
                gbxConvertApp_Color.Visible = false;
                gbxConvertApp_Ports.Visible = false;
                gbxConvertApp_FunKeys.Visible = false;
                gbxConvertApp_AppMemory.Visible = false;
                gbxConvertApp_FunKeys2.Visible = false;
                gbxConvertApp_SelectModel.Visible = true;
                groupBox1.Visible = false;

                btnPrevious.Visible = false;
            }
            else if (gbxConvertApp_Color.Visible == true)
            {
                gbxConvertApp_Color.Visible = false;
                gbxConvertApp_Ports.Visible = false;
                gbxConvertApp_FunKeys.Visible = false;
                gbxConvertApp_AppMemory.Visible = false;
                gbxConvertApp_FunKeys2.Visible = false;
                gbxConvertApp_Resolution.Visible = true;
                groupBox1.Visible = false;


                btnPrevious.Visible = true;
                if (CommonConstants.SourceProductDataInfo.ScreenWidth == CommonConstants.DestProductDataInfo.ScreenWidth
                          && CommonConstants.SourceProductDataInfo.ScreenHeight == CommonConstants.DestProductDataInfo.ScreenHeight)
                    gbxConvertApp_Width.Enabled = false;
                else
                    gbxConvertApp_Width.Enabled = true;
            }
            else if (gbxConvertApp_Ports.Visible == true) //Port Screen
            {
                //Swap the Screens.
                gbxConvertApp_Resolution.Visible = false;
                gbxConvertApp_Color.Visible = true;
                gbxConvertApp_Ports.Visible = false;
                gbxConvertApp_FunKeys.Visible = false;
                gbxConvertApp_AppMemory.Visible = false;
                gbxConvertApp_FunKeys2.Visible = false;
                groupBox1.Visible = false;

                btnPrevious.Visible = true;
            }
            else
            {
                if (groupBox1.Visible == true)//Node Connectivity Screen
                {

                    // Node Connectivity → Ports. Finish/Next visibility is not changed here,
                    // because the node screen is reached with Next still showing.
                    gbxConvertApp_Resolution.Visible = false;
                    gbxConvertApp_Color.Visible = false;               //Swap the Screens.
                    gbxConvertApp_FunKeys.Visible = false;
                    gbxConvertApp_AppMemory.Visible = false;
                    gbxConvertApp_FunKeys2.Visible = false;
                    gbxConvertApp_Ports.Visible = true;
                    groupBox1.Visible = false;
                    gbxConvertApp_Ports.Visible = true;

                    string strNodePortTag = "";
                    // Here the list is cleared before the port-availability check. With no nodes
                    // and no serial printers, the Ports screen therefore shows an empty, disabled
                    // list.
                    lvConvertAppPorts_CopySrcTag.Items.Clear();
                    // Going back to Ports rebuilds the copy-tag list from _lstPortActions, as Next
                    // does.
                    if (nodeListCom1.Count == 0 && nodeListCom2.Count == 0 && nodeListEth.Count == 0 &&
                        !IsSerialPrinterPresent1 && !IsSerialPrinterPresent2)
                    {
                        gbxConvertAppPorts_Select.Enabled = false;
                    }
                    else
                    {
                        gbxConvertAppPorts_Select.Enabled = true;
                        for (int i = 0; i < _lstPortActions.Count; i++)
                        {
                            if (_lstPortActions[i] == PortActions.CopyTag_1To1)
                                strNodePortTag = "Copy Source tag " + Port.COM1.ToString() + " to Destination " + Port.COM1.ToString();
                            else if (_lstPortActions[i] == PortActions.CopyTag_1To2)
                                strNodePortTag = "Copy Source tag " + Port.COM1.ToString() + " to Destination " + Port.COM2.ToString();
                            else if (_lstPortActions[i] == PortActions.CopyTag_1To3)
                                strNodePortTag = "Copy Source tag " + Port.COM1.ToString() + " to Destination " + Port.Ethernet.ToString();
                            else if (_lstPortActions[i] == PortActions.CopyTag_2To1)
                                strNodePortTag = "Copy Source tag " + Port.COM2.ToString() + " to Destination " + Port.COM1.ToString();
                            else if (_lstPortActions[i] == PortActions.CopyTag_2To2)
                                strNodePortTag = "Copy Source tag " + Port.COM2.ToString() + " to Destination " + Port.COM2.ToString();
                            else if (_lstPortActions[i] == PortActions.CopyTag_2To3)
                                strNodePortTag = "Copy Source tag " + Port.COM2.ToString() + " to Destination " + Port.Ethernet.ToString();
                            else if (_lstPortActions[i] == PortActions.CopyTag_3To3)
                                strNodePortTag = "Copy Source tag " + Port.Ethernet.ToString() + " to Destination " + Port.Ethernet.ToString();

                            if (strNodePortTag != "" && strNodePortTag != null)
                            {
                                lvConvertAppPorts_CopySrcTag.Items.Add(strNodePortTag);
                                lvConvertAppPorts_CopySrcTag.Items[lvConvertAppPorts_CopySrcTag.Items.Count - 1].Tag
                                    = _lstPortActions[i];
                            }
                        }
                    }

                    btnPrevious.Visible = true;
                }
                else if (gbxConvertApp_FunKeys2.Visible == true)//Keys screen
                {
                    gbxConvertApp_Resolution.Visible = false;

                    // The flags are whatever the last Ports → Next pass left, which is what
                    // decided that the node screen came before the keys.
                    if (com1toCopy || com2toCopy)
                    {
                        groupBox1.Visible = true;
                        groupBox1.Dock = DockStyle.Fill;
                    }
                    else
                        gbxConvertApp_Ports.Visible = true;

                    string strNodePortTag = "";
                    // The copy-tag list is rebuilt from _lstPortActions here without the
                    // port-availability check, even when the node screen is shown.
                    lvConvertAppPorts_CopySrcTag.Items.Clear();

                    for (int i = 0; i < _lstPortActions.Count; i++)
                    {
                        if (_lstPortActions[i] == PortActions.CopyTag_1To1)
                            strNodePortTag = "Copy Source tag " + Port.COM1.ToString() + " to Destination " + Port.COM1.ToString();
                        else if (_lstPortActions[i] == PortActions.CopyTag_1To2)
                            strNodePortTag = "Copy Source tag " + Port.COM1.ToString() + " to Destination " + Port.COM2.ToString();
                        else if (_lstPortActions[i] == PortActions.CopyTag_1To3)
                            strNodePortTag = "Copy Source tag " + Port.COM1.ToString() + " to Destination " + Port.Ethernet.ToString();
                        else if (_lstPortActions[i] == PortActions.CopyTag_2To1)
                            strNodePortTag = "Copy Source tag " + Port.COM2.ToString() + " to Destination " + Port.COM1.ToString();
                        else if (_lstPortActions[i] == PortActions.CopyTag_2To2)
                            strNodePortTag = "Copy Source tag " + Port.COM2.ToString() + " to Destination " + Port.COM2.ToString();
                        else if (_lstPortActions[i] == PortActions.CopyTag_2To3)
                            strNodePortTag = "Copy Source tag " + Port.COM2.ToString() + " to Destination " + Port.Ethernet.ToString();
                        else if (_lstPortActions[i] == PortActions.CopyTag_3To3)
                            strNodePortTag = "Copy Source tag " + Port.Ethernet.ToString() + " to Destination " + Port.Ethernet.ToString();

                        if (strNodePortTag != "" && strNodePortTag != null)
                        {
                            lvConvertAppPorts_CopySrcTag.Items.Add(strNodePortTag);
                            lvConvertAppPorts_CopySrcTag.Items[lvConvertAppPorts_CopySrcTag.Items.Count - 1].Tag
                                = _lstPortActions[i];
                        }
                    }

                    gbxConvertApp_Color.Visible = false;
                    gbxConvertApp_FunKeys.Visible = false;
                    gbxConvertApp_AppMemory.Visible = false;
                    gbxConvertApp_FunKeys2.Visible = false;

                    // Leaving the last step swaps Finish back to Next.
                    btnFinish.Visible = false;
                    btnNext.Visible = true;
                    btnCancel.Visible = true;
                    btnPrevious.Visible = true;
                }
                else if (gbxConvertApp_FunKeys.Visible == true)
                {
                    //Swap the Screens.
                    gbxConvertApp_Resolution.Visible = false;
                    gbxConvertApp_Color.Visible = false;
                    gbxConvertApp_FunKeys.Visible = false;
                    gbxConvertApp_AppMemory.Visible = false;
                    gbxConvertApp_FunKeys2.Visible = false;

                    if (com1toCopy || com2toCopy)
                        groupBox1.Visible = true;
                    else
                    {
                        gbxConvertApp_Ports.Visible = true;
                        gbxConvertApp_Ports.Dock = DockStyle.Fill;
                    }

                    string strNodePortTag = "";
                    lvConvertAppPorts_CopySrcTag.Items.Clear();

                    for (int i = 0; i < _lstPortActions.Count; i++)
                    {
                        if (_lstPortActions[i] == PortActions.CopyTag_1To1)
                            strNodePortTag = "Copy Source tag " + Port.COM1.ToString() + " to Destination " + Port.COM1.ToString();
                        else if (_lstPortActions[i] == PortActions.CopyTag_1To2)
                            strNodePortTag = "Copy Source tag " + Port.COM1.ToString() + " to Destination " + Port.COM2.ToString();
                        else if (_lstPortActions[i] == PortActions.CopyTag_1To3)
                            strNodePortTag = "Copy Source tag " + Port.COM1.ToString() + " to Destination " + Port.Ethernet.ToString();
                        else if (_lstPortActions[i] == PortActions.CopyTag_2To1)
                            strNodePortTag = "Copy Source tag " + Port.COM2.ToString() + " to Destination " + Port.COM1.ToString();
                        else if (_lstPortActions[i] == PortActions.CopyTag_2To2)
                            strNodePortTag = "Copy Source tag " + Port.COM2.ToString() + " to Destination " + Port.COM2.ToString();
                        else if (_lstPortActions[i] == PortActions.CopyTag_2To3)
                            strNodePortTag = "Copy Source tag " + Port.COM2.ToString() + " to Destination " + Port.Ethernet.ToString();
                        else if (_lstPortActions[i] == PortActions.CopyTag_3To3)
                            strNodePortTag = "Copy Source tag " + Port.Ethernet.ToString() + " to Destination " + Port.Ethernet.ToString();

                        if (strNodePortTag != "" && strNodePortTag != null)
                        {
                            lvConvertAppPorts_CopySrcTag.Items.Add(strNodePortTag);
                            lvConvertAppPorts_CopySrcTag.Items[lvConvertAppPorts_CopySrcTag.Items.Count - 1].Tag
                                = _lstPortActions[i];
                        }
                    }

                    // As on the other key screen, going back restores Next and hides Finish.
                    btnFinish.Visible = false;
                    btnNext.Visible = true;
                    btnCancel.Visible = true;
                    btnPrevious.Visible = true;
                }
            }
        }
        /// <summary>
        /// Closes the wizard without storing any values. CancelClick is set before Close, so it is
        /// already true while closing handlers run.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            CancelClick = true;
            Close();
        }
        /// <summary>
        /// Each Update call runs before its matching Set call: resolution, ports, keys, then
        /// colors. SetResolution, SetKeyValuesNew and SetColorValuesNew store their object in
        /// CommonConstants, so anything those statics hold reflects the state after the update.
        /// </summary>
        private void btnFinish_Click(object sender, System.EventArgs e)
        {
            // InFinishClick is true from here until after Close returns, so code that runs during
            // closing can tell Finish from Cancel. It is reset to false right after Close.
            InFinishClick = true;
            blSkipMaping = true;
            UpdateResolutionValues();
            SetResolution(_objConvertAppResolutionValues);
            UpdatePortValues();
            SetPortValue(_objConvertAppPortValues);
            UpdateKeyValues();
            SetKeyValuesNew(_objConvertAppKeyValues);
            UpdateColorValues();
            SetColorValuesNew(_objConvertAppColorValues);
            CreateTouchKeys = checkBoxCreateTouchKey.Checked;

            // The first checked box sets ScalingType, in the order keep-same-size (0), delete (1),
            // scale text (2). With delete and scale both checked, the result is 1. With none
            // checked, ScalingType keeps its earlier value.
            if (chkbxConvertAppWidth_KeepSameSize.Checked)
                ScalingType = 0;
            else if (chkbxConvertAppWidth_DeleteObj.Checked)
                ScalingType = 1;
            else if (chkbxConvertAppWidth_ScaleTxtObjSize.Checked)
                ScalingType = 2;

            // isConvertingSerialToEthernet is set only after Close returns, so handlers running
            // during closing see its earlier value. This method only ever sets it to true, never
            // false.
            Close();
            InFinishClick = false;

            for (int i = 0; i < _lstPortActions.Count; i++)
                if ((_lstPortActions[i] == PortActions.CopyTag_1To3 || _lstPortActions[i] == PortActions.CopyTag_2To3))
                {
                    isConvertingSerialToEthernet = true;
                }
        }
        /// <summary>
        /// Selects source-model index 0, calls its selection handler directly, then walks every
        /// used-tag item by setting SelectedIndex. The return after the first pass means only index
        /// 0 is handled, and an empty combo does nothing.
        /// </summary>
        public void FinishNode1(object sender, System.EventArgs e)
        {
            for (int i = 0; i < cmbxConvertAppNode_SourceModel.Items.Count; i++)
            {
                cmbxConvertAppNode_SourceModel.SelectedIndex = i;
                cmbxConvertAppNode_SourceModel_SelectedIndexChanged(sender, e);
                // Assigns the item that is already at SelectedIndex, so the selection does not
                // change.
                cmbxConvertAppNode_SourceModel.SelectedItem = cmbxConvertAppNode_SourceModel.Items[cmbxConvertAppNode_SourceModel.SelectedIndex];
                for (int j = 0; j < lbxConvertAppNode_UsedTagType.Items.Count; j++)
                {
                    lbxConvertAppNode_UsedTagType.SelectedIndex = j;
                }
                if (i == 0)
                    return;
            }
        }

        /// <summary>
        /// Handles only source-model index 1; the return ends the loop after that pass. With fewer
        /// than two items the loop body never runs. The source-model handler is not called directly
        /// here; only the index is set.
        /// </summary>
        public void FinishNode2(object sender, System.EventArgs e)
        {

            for (int i = 1; i < cmbxConvertAppNode_SourceModel.Items.Count; i++)
            {
                cmbxConvertAppNode_SourceModel.SelectedIndex = i;
                for (int j = 0; j < lbxConvertAppNode_UsedTagType.Items.Count; j++)
                {
                    lbxConvertAppNode_UsedTagType.SelectedIndex = j;
                }
                if (i == 1)
                    return;
            }
        }
        /// <summary>
        /// Handles source models from index 2 on. For each one, it touches every used-tag entry so
        /// the list-box handler runs once per entry.
        /// </summary>
        public void FinishCall(object sender, System.EventArgs e)
        {
            for (int i = 2; i < cmbxConvertAppNode_SourceModel.Items.Count; i++)
            {
                cmbxConvertAppNode_SourceModel.SelectedIndex = i;
                for (int j = 0; j < lbxConvertAppNode_UsedTagType.Items.Count; j++)
                {
                    // Setting SelectedIndex to the index it already has raises no
                    // SelectedIndexChanged event, so the handler is called directly for the
                    // selected entry.
                    if (lbxConvertAppNode_UsedTagType.SelectedIndex == j)
                        listBox2_SelectedIndexChanged(sender, e);
                    else
                        lbxConvertAppNode_UsedTagType.SelectedIndex = j;

                }
            }
            //To remove the plc (with no memory tags)

            for (int i = 0; i < _lstPortActions.Count; i++)
            {
                // For each CopyTag_1To3 action, COM1 nodes whose model is one of the two listed
                // names are removed. RemoveAt(j--) steps back so the element that shifts down is
                // checked next. For example, in [A, X, X, B] where X is listed, removing index 1
                // sets j to 0, the loop moves it to 1, and the second X is checked and removed
                // too.
                for (int j = 0; j < nodeListCom1.Count; j++)
                {
                    if (_lstPortActions[i] == PortActions.CopyTag_1To3)
                    {
                        if (nodeListCom1[j]._strModel == "CQM1H" || nodeListCom1[j]._strModel == "CPM2")
                        {
                            nodeListCom1.RemoveAt(j--);
                        }
                    }
                }
                // Same removal for COM2 nodes, driven by CopyTag_2To3. A repeated action in
                // _lstPortActions does no harm, because the second pass finds nothing left to
                // remove.
                for (int j = 0; j < nodeListCom2.Count; j++)
                {
                    if (_lstPortActions[i] == PortActions.CopyTag_2To3)
                    {
                        if (nodeListCom2[j]._strModel == "CQM1H" || nodeListCom2[j]._strModel == "CPM2")
                        {
                            nodeListCom2.RemoveAt(j--);
                        }
                    }
                }
            }
        }

        #endregion
        #region "Private functions"
        /// <summary>
        /// Stores the resolution object and the trimmed save-as name in CommonConstants. For
        /// example, "  name  " becomes "name".
        /// </summary>
        private void SetResolution(CommonConstants.ResolutionValues pobjResolutionValues)
        {
            CommonConstants.ResolutionValuesObject = pobjResolutionValues;
            CommonConstants.ModelSaveAsFileName = _strSelectModelSaveAsFileName.Trim();
        }
        /// <summary>
        /// Stores the key object in CommonConstants.KeyValuesObject; Finish calls this after
        /// UpdateKeyValues.
        /// </summary>
        private void SetKeyValuesNew(CommonConstants.KeyValues pobjKeyValues)
        {
            CommonConstants.KeyValuesObject = pobjKeyValues;
        }
        /// <summary>
        /// Stores the color object in CommonConstants.ColorValuesObject; Finish calls this after
        /// UpdateColorValues.
        /// </summary>
        private void SetColorValuesNew(CommonConstants.ColorValues pobjColorValues)
        {
            CommonConstants.ColorValuesObject = pobjColorValues;
        }
        #endregion
        /// <summary>
        /// A radio button raises CheckedChanged when it is checked and when it is unchecked, so
        /// both branches run as the height choice changes. The scale-text checkbox is usable only
        /// while keep-same-size is off.
        /// </summary>
        private void rbtnConvertAppHeight_KeepSameSize_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnConvertAppHeight_KeepSameSize.Checked)
            {
                _objConvertAppResolutionValues._blHeightKeepSameSize = true;
                chkbxConvertAppHeight_ScaleTxtObjSize.Enabled = false;
            }
            else
            {
                _objConvertAppResolutionValues._blHeightKeepSameSize = false;
                chkbxConvertAppHeight_ScaleTxtObjSize.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors the checkbox into _blHeightDelOutsideObject on every change, so the flag always
        /// equals the current Checked state.
        /// </summary>
        private void chkbxConvertAppHeight_DeleteObj_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbxConvertAppHeight_DeleteObj.Checked)
                _objConvertAppResolutionValues._blHeightDelOutsideObject = true;
            else
                _objConvertAppResolutionValues._blHeightDelOutsideObject = false;
        }

        /// <summary>
        /// Mirrors this radio button's state into _blHeightScaleTextSize on both check and uncheck.
        /// </summary>
        private void rbtnConvertAppHeight_ScaletextObjSize_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnConvertAppHeight_ScaletextObjSize.Checked)
            {
                _objConvertAppResolutionValues._blHeightScaleTextSize = true;
            }
            else
            {
                _objConvertAppResolutionValues._blHeightScaleTextSize = false;
            }
        }
    }
}
