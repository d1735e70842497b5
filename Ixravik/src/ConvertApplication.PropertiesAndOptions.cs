/*
 * Holds the conversion form's option state and the handlers that keep it current. Resolution check
 * boxes and radio buttons write flags into _objConvertAppResolutionValues. The port combo boxes
 * and buttons build _lstPortActions, which lvConvertAppPorts_CopySrcTag displays row by row with
 * each action stored in the row's Tag. Function key radio buttons choose a key number and a
 * mapping text by comparing the key counts of the source and destination models.
 * UpdateResolutionValues, UpdatePortValues and UpdateKeyValues recompute their value objects from
 * the current controls and lists, and UpdateColorValues does the same from the product data, so
 * they give correct values even when no change event has fired. getTypeOfTag looks up a register
 * prefix in the protocol's XML data for the selected source model, and closing the form counts as
 * a cancel unless InFinishClick is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using ClassList;

namespace Ixravik
{
    /// <summary>
    /// Used to convert the current Application To A Different Modle.
    /// </summary>
    public partial class ConvertApplication : System.Windows.Forms.Form
    {
        #region Properties

        /// <summary>
        /// This property holds No Of Source Keys.
        /// </summary>
        private int NoOfSourceKeys
        {
            get
            {
                return _iNoOfSourceKeys;
            }
            set
            {
                _iNoOfSourceKeys = value;
            }
        }

        /// <summary>
        /// This property holds No Of Destination Keys.
        /// </summary>
        private int NoOfDestKeys
        {
            get
            {
                return _iNoOfDestinationKeys;
            }
            set
            {
                _iNoOfDestinationKeys = value;
            }
        }

        /// <summary>
        /// This property  deals the functioning of Cancel Click.
        /// </summary>
        public bool CancelClick
        {
            // Set to true by ConvertApplication_FormClosing whenever the form closes while
            // InFinishClick is false. Nothing in this part of the class sets it back to false.
            get
            {
                return _blConvertAppCancelClick;
            }
            set
            {
                _blConvertAppCancelClick = value;
            }
        }

        /// <summary>
        /// This property deals the functioning of In Finish Click.
        /// </summary>
        private bool InFinishClick
        {
            // Read by ConvertApplication_FormClosing. While this is true, closing the form is not
            // recorded as a cancel.
            get
            {
                return _blConvertAppInFinishClick;
            }
            set
            {
                _blConvertAppInFinishClick = value;
            }
        }

        /// <summary>
        /// This property holds the total nodes on COM1 port.
        /// </summary>
        public int TotalNodesOnCom1
        {
            get
            {
                return iConvertAppTotalNodesOnCom1;
            }
            set
            {
                iConvertAppTotalNodesOnCom1 = value;
            }
        }

        /// <summary>
        /// This property holds the total nodes on COM2 port.
        /// </summary>
        public int TotalNodesOnCom2
        {
            get
            {
                return iConvertAppTotalNodesOnCom2;
            }
            set
            {
                iConvertAppTotalNodesOnCom2 = value;
            }
        }

        /// <summary>
        /// This property holds the total nodes on ethernet.
        /// </summary>
        public int TotalNodesOnEthernet
        {
            get
            {
                return iCinvertAppTotalNodesOnEthernet;
            }
            set
            {
                iCinvertAppTotalNodesOnEthernet = value;
            }
        }

        /// <summary>
        /// True if serial printer is present on port 1 of application.
        /// </summary>
        public bool IsSerialPrinterPresent1
        {
            get
            {
                return _blIsSerialPrinterPresent1;
            }
            set
            {
                _blIsSerialPrinterPresent1 = value;
            }
        }

        /// <summary>
        /// True if serial printer is present on port 2 of application.
        /// </summary>
        public bool IsSerialPrinterPresent2
        {
            get
            {
                return _blIsSerialPrinterPresent2;
            }
            set
            {
                _blIsSerialPrinterPresent2 = value;
            }

        }

        /// <summary>
        /// This property holds the No Of Color Supported for Source .
        /// </summary>
        public int colorSource 
        {
            get
            {
                // Reads directly from the shared color values object, so a later call to
                // UpdateColorValues overwrites any value set through this property.
                return _objConvertAppColorValues._iNoOfSourceSupportedColor;
            }
            set
            {
                _objConvertAppColorValues._iNoOfSourceSupportedColor = value;
            }
        }

        /// <summary>
        /// This property holds the No Of Color Supported for Destination.
        /// </summary>
        public int colorDest 
        {
            get
            {
                // Like colorSource, this reads the field that UpdateColorValues overwrites.
                return _objConvertAppColorValues._iNoOfDestSupportedColor;
            }
            set
            {
                _objConvertAppColorValues._iNoOfDestSupportedColor = value;
            }
        }
        #endregion

        /// <summary>
        /// Ticking height scaling unchecks the width keep-same-size and delete-object boxes. The
        /// CheckedChanged events those boxes then raise clear their width and height flags.
        /// Unticking this box only clears the height scale flag.
        /// </summary>
        private void chkbxConvertAppHeight_ScaleTxtObjSize_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbxConvertAppHeight_ScaleTxtObjSize.Checked)
            {
                _objConvertAppResolutionValues._blHeightScaleTextSize = true;
                chkbxConvertAppWidth_KeepSameSize.Checked = false;
                chkbxConvertAppWidth_DeleteObj.Checked = false;
            }
            else
                _objConvertAppResolutionValues._blHeightScaleTextSize = false;
        }

        /// <summary>
        /// Shares _blWidthKeepSameSize with chkbxConvertAppWidth_KeepSameSize, so whichever control
        /// changed last decides the flag. Leaving this option re-enables the width scale check box,
        /// and nothing in this handler disables it.
        /// </summary>
        private void rbtnConvertAppWidth_KeepSameSize_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnConvertAppWidth_KeepSameSize.Checked)
            {
                _objConvertAppResolutionValues._blWidthKeepSameSize = true;
            }
            else
            {
                _objConvertAppResolutionValues._blWidthKeepSameSize = false;
                chkbxConvertAppWidth_ScaleTxtObjSize.Enabled = true;
            }
        }

        /// <summary>
        /// One check box drives both the width and the height delete flags. Ticking it unchecks the
        /// other two width options, and their own handlers then clear their flags.
        /// </summary>
        private void chkbxConvertAppWidth_DeleteObj_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbxConvertAppWidth_DeleteObj.Checked)
            {
                _objConvertAppResolutionValues._blWidthDelOutsideObject = true;
                _objConvertAppResolutionValues._blHeightDelOutsideObject = true;
                chkbxConvertAppWidth_KeepSameSize.Checked = false;
                chkbxConvertAppWidth_ScaleTxtObjSize.Checked = false;
            }
            else
            {
                _objConvertAppResolutionValues._blWidthDelOutsideObject = false;
                _objConvertAppResolutionValues._blHeightDelOutsideObject = false;
            }
        }

        /// <summary>
        /// Writes the same _blWidthScaleTextSize flag as chkbxConvertAppWidth_ScaleTxtObjSize, so
        /// the last of the two controls to change wins.
        /// </summary>
        private void rbtnConvertAppWidth_ScaletextObjSize_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnConvertAppWidth_ScaletextObjSize.Checked)
            {
                _objConvertAppResolutionValues._blWidthScaleTextSize = true;
            }
            else
            {
                _objConvertAppResolutionValues._blWidthScaleTextSize = false;
              
            }
        }

        /// <summary>
        /// The width scale, keep-same-size and delete-object boxes form a group: checking any one
        /// of them unchecks the other two. Unlike the height box, this one sets only the width
        /// flag.
        /// </summary>
        private void chkbxConvertAppWidth_ScaleTxtObjSize_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbxConvertAppWidth_ScaleTxtObjSize.Checked)
            {
                _objConvertAppResolutionValues._blWidthScaleTextSize = true;
                chkbxConvertAppWidth_KeepSameSize.Checked = false;
                chkbxConvertAppWidth_DeleteObj.Checked = false;
            }
            else
                _objConvertAppResolutionValues._blWidthScaleTextSize = false;
        }

        /// <summary>
        /// Sets both keep-same-size flags. When unticked, it clears both flags, including a width
        /// flag set by the radio button of the same name, and re-enables both scale-text boxes.
        /// </summary>
        private void chkbxConvertAppWidth_KeepSameSize_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbxConvertAppWidth_KeepSameSize.Checked)
            {
                _objConvertAppResolutionValues._blWidthKeepSameSize = true;
                _objConvertAppResolutionValues._blHeightKeepSameSize = true;
                chkbxConvertAppWidth_DeleteObj.Checked = false;
                chkbxConvertAppWidth_ScaleTxtObjSize.Checked = false;
            }
            else
            {
                _objConvertAppResolutionValues._blWidthKeepSameSize = false;
                _objConvertAppResolutionValues._blHeightKeepSameSize = false;
                chkbxConvertAppWidth_ScaleTxtObjSize.Enabled = true;
                chkbxConvertAppHeight_ScaleTxtObjSize.Enabled = true;
            }
        }

        /// <summary>
        /// This function updates resolution value of controls.
        /// </summary>
        private void UpdateResolutionValues()
        {
            // The label texts are compared as strings. The delete flags become true only when the
            // delete box is ticked and the source and destination limits differ in width or in
            // height. Example: equal width texts and equal height texts give false even with the
            // box ticked.
            if ((lblConvertAppResolution_SourceModelLimit.Text != lblConvertAppResolution_DestModelLimit.Text ||
                lblConvertAppResolHeight_SourceModelLimit.Text != lblConvertAppResolHeight_DestModelLimit.Text) &&
                chkbxConvertAppWidth_DeleteObj.Checked)
            {
                _objConvertAppResolutionValues._blWidthDelOutsideObject = true;
                _objConvertAppResolutionValues._blHeightDelOutsideObject = true;
            }
            else
            {
                _objConvertAppResolutionValues._blWidthDelOutsideObject = false;
                _objConvertAppResolutionValues._blHeightDelOutsideObject = false;
            }
        }

        private void btnConvertAppPorts_AddAction_Click(object sender, EventArgs e)
        {
            // Display texts for the new list view row. A text stays empty when its combo box has
            // no selection or holds a port not listed below.
            string strSrcPortVal = "";
            string strDestPortVal = "";
            // bAddAction false means a conflicting action is already listed. bShowMsg means the
            // Ethernet check refused the action. bInvalidSerialAction is set once a node's model
            // is found that is neither of the two named models.
            bool bAddAction = true;
            bool bShowMsg = false;
            bool bInvalidSerialAction = false;
            // The count taken before the click shows later whether an action was really added,
            // because some port pairs add nothing and show no message.
            int iActionCountBefore = _lstPortActions.Count;

            if (cmbxConvertAppPorts_CopySrcTag.SelectedItem != null)
            {
                if (cmbxConvertAppPorts_CopySrcTag.SelectedItem.ToString() == Port.COM1.ToString())
                    strSrcPortVal = "Copy Source tag " + Port.COM1.ToString();
                else if (cmbxConvertAppPorts_CopySrcTag.SelectedItem.ToString() == Port.COM2.ToString())
                    strSrcPortVal = "Copy Source tag " + Port.COM2.ToString();
                else if (cmbxConvertAppPorts_CopySrcTag.SelectedItem.ToString() == Port.Ethernet.ToString())
                    strSrcPortVal = "Copy Source tag " + Port.Ethernet.ToString();
                else if (cmbxConvertAppPorts_CopySrcTag.SelectedItem.ToString() == Port.ExpansionPort.ToString())
                    strSrcPortVal = "Copy Source tag " + Port.ExpansionPort.ToString();

            }
            if (cmbxConvertAppPorts_ToDest.SelectedItem != null)
            {

                if (cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Port.COM1.ToString())
                    strDestPortVal = "to Destination " + Port.COM1.ToString();
                else if (cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Port.COM2.ToString())
                    strDestPortVal = "to Destination " + Port.COM2.ToString();
                else if (cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Port.Ethernet.ToString())
                    strDestPortVal = "to Destination " + Port.Ethernet.ToString();
                else if (cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Port.ExpansionPort.ToString())
                    strDestPortVal = "to Destination " + Port.ExpansionPort.ToString();
            }

            // Assumes both combo boxes have a selection. ExpansionPort as a source matches no
            // branch, so nothing is added and no row reaches the list view.
            if (cmbxConvertAppPorts_CopySrcTag.SelectedItem.ToString() == Port.COM1.ToString())
            {
                if (cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Port.COM1.ToString())
                {
                    // Through this handler, every branch refuses its pair if any action from the
                    // same source port is already listed, so each source port is mapped at most
                    // once. The extra terms also refuse some actions into the same destination:
                    // here COM2 to COM1.
                    if (!_lstPortActions.Contains(PortActions.COM1CoybToCOM1) && !(_lstPortActions.Contains(PortActions.COM1CoybToCOM2)) &&
                        !_lstPortActions.Contains(PortActions.COM1CoybToEth) &&
                        !_lstPortActions.Contains(PortActions.COM2CopyToCOM1))
                        _lstPortActions.Add(PortActions.COM1CoybToCOM1);
                    else
                        bAddAction = false;
                }
                else if (cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Port.COM2.ToString())
                {
                    // Refuses the pair when any COM1 action is listed, or when COM2 to COM2, the
                    // other serial action into COM2, is listed.
                    if (!_lstPortActions.Contains(PortActions.COM1CoybToCOM1) && !(_lstPortActions.Contains(PortActions.COM1CoybToCOM2)) &&
                        !_lstPortActions.Contains(PortActions.COM1CoybToEth) &&
                        !_lstPortActions.Contains(PortActions.COM2CopyToCOM2))
                        _lstPortActions.Add(PortActions.COM1CoybToCOM2);
                    else
                        bAddAction = false;
                }
                else if (cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Port.Ethernet.ToString())
                {
                    // Besides the COM1 actions, this also refuses when COM2 to COM1, COM2 to
                    // Ethernet or Ethernet to Ethernet is listed. As a result, Ethernet takes at
                    // most one source through this handler.
                    if (!(_lstPortActions.Contains(PortActions.COM2CopyToCOM1)) && !_lstPortActions.Contains(PortActions.COM1CoybToCOM1) &&
                       !(_lstPortActions.Contains(PortActions.COM1CoybToCOM2)) &&
                        !_lstPortActions.Contains(PortActions.COM1CoybToEth) &&
                        !(_lstPortActions.Contains(PortActions.COM2CopyToEth)) && !(_lstPortActions.Contains(PortActions.EthernetCopyToEthernet)))
                    {
                        // If there are no COM1 nodes, the Omron message is shown. Otherwise the
                        // first node's protocol must be one of the two Omron names. The action is
                        // then added only if at least one node's model is neither CQM1H nor CPM2.
                        // Example: models CQM1H followed by any other model set the flag at index
                        // 1 and add the action; if every node is CPM2, the message is shown
                        // instead.
                        if (nodeListCom1.Count > 0)
                        {
                            if (nodeListCom1[0]._strProtocol == "Omron Host Link" || nodeListCom1[0]._strProtocol == "Omron NT Link (1:N)")
                            {
                                for (int i = 0; i < nodeListCom1.Count; i++)
                                {
                                    if (nodeListCom1[i]._strModel != "CQM1H" && nodeListCom1[i]._strModel != "CPM2")
                                    {
                                        bInvalidSerialAction = true;
                                        break;
                                    }
                                }
                                if (bInvalidSerialAction)
                                    _lstPortActions.Add(PortActions.COM1CoybToEth); 
                                else
                                    bShowMsg = true; 

                            }
                            else
                                bShowMsg = true; 
                        }
                        else
                            bShowMsg = true; 
                    }
                    else
                        bAddAction = false;
                }
            }
            else if (cmbxConvertAppPorts_CopySrcTag.SelectedItem.ToString() == Port.COM2.ToString())
            {
                if (cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Port.COM1.ToString())
                {
                    // Refuses the pair when any COM2 action is listed, or when COM1 to COM1 is
                    // listed.
                    if (!_lstPortActions.Contains(PortActions.COM2CopyToCOM1) && !(_lstPortActions.Contains(PortActions.COM2CopyToCOM2)) &&
                        !(_lstPortActions.Contains(PortActions.COM2CopyToEth)) && !_lstPortActions.Contains(PortActions.COM1CoybToCOM1))
                        _lstPortActions.Add(PortActions.COM2CopyToCOM1);
                    else
                        bAddAction = false;

                }
                else if (cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Port.COM2.ToString())
                {
                    // Refuses the pair when any COM2 action is listed, or when COM1 to COM2 is
                    // listed.
                    if (!_lstPortActions.Contains(PortActions.COM2CopyToCOM1) && !(_lstPortActions.Contains(PortActions.COM2CopyToCOM2)) &&
                        !(_lstPortActions.Contains(PortActions.COM2CopyToEth)) && !_lstPortActions.Contains(PortActions.COM1CoybToCOM2))
                        _lstPortActions.Add(PortActions.COM2CopyToCOM2);
                    else
                        bAddAction = false;
                }
                else if (cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Port.Ethernet.ToString())
                {
                    // Besides the COM2 actions, this refuses when COM1 to Ethernet, COM1 to COM2
                    // or Ethernet to Ethernet is listed.
                    if (!_lstPortActions.Contains(PortActions.COM2CopyToCOM1) && !(_lstPortActions.Contains(PortActions.COM2CopyToCOM2)) &&
                        !(_lstPortActions.Contains(PortActions.COM2CopyToEth)) && !(_lstPortActions.Contains(PortActions.COM1CoybToEth)) &&
                        !(_lstPortActions.Contains(PortActions.COM1CoybToCOM2)) && !(_lstPortActions.Contains(PortActions.EthernetCopyToEthernet)))
                    {
                        // Applies the same Omron protocol and model check as the COM1 to Ethernet
                        // branch, this time to the COM2 node list.
                        if (nodeListCom2.Count > 0)
                        {
                            if (nodeListCom2[0]._strProtocol == "Omron Host Link" || nodeListCom2[0]._strProtocol == "Omron NT Link (1:N)")
                            {
                                for (int i = 0; i < nodeListCom2.Count; i++)
                                {
                                    if (nodeListCom2[i]._strModel != "CQM1H" && nodeListCom2[i]._strModel != "CPM2")
                                    {
                                        bInvalidSerialAction = true;
                                        break;
                                    }
                                }
                                if (bInvalidSerialAction)
                                    _lstPortActions.Add(PortActions.COM2CopyToEth);
                                else
                                    bShowMsg = true; 

                            }
                            else
                                bShowMsg = true;
                        }
                        else
                            bShowMsg = true;
                    }
                    else
                        bAddAction = false;
                }

            }
            else if (cmbxConvertAppPorts_CopySrcTag.SelectedItem.ToString() == Port.Ethernet.ToString())
            {
                // Ethernet source actions are added without any node checks. Each of the three
                // pairs is refused when any Ethernet source action is already listed.
                if (cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Port.COM1.ToString())
                {
                    if (!_lstPortActions.Contains(PortActions.EthernetCopyToCOM1) && !(_lstPortActions.Contains(PortActions.EthernetCopyToCOM2)) &&
                       !(_lstPortActions.Contains(PortActions.EthernetCopyToEthernet)))
                        _lstPortActions.Add(PortActions.EthernetCopyToCOM1);
                    else
                        bAddAction = false;
                }
                else if (cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Port.COM2.ToString())
                {
                    if (!_lstPortActions.Contains(PortActions.EthernetCopyToCOM1) && !(_lstPortActions.Contains(PortActions.EthernetCopyToCOM2)) &&
                      !(_lstPortActions.Contains(PortActions.EthernetCopyToEthernet)))
                        _lstPortActions.Add(PortActions.EthernetCopyToCOM2);
                    else
                        bAddAction = false;
                }
                else if (cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Port.Ethernet.ToString())
                {
                    // Ethernet to Ethernet is also refused when COM1 to Ethernet or COM2 to
                    // Ethernet is listed.
                    if (!_lstPortActions.Contains(PortActions.EthernetCopyToCOM1) && !(_lstPortActions.Contains(PortActions.EthernetCopyToCOM2)) &&
                      !(_lstPortActions.Contains(PortActions.COM1CoybToEth)) && !(_lstPortActions.Contains(PortActions.COM2CopyToEth)) &&
                      !(_lstPortActions.Contains(PortActions.EthernetCopyToEthernet)))
                        _lstPortActions.Add(PortActions.EthernetCopyToEthernet);
                    else
                        bAddAction = false;
                }
            }
            // At most one message is shown, and the conflict message takes priority. A row is
            // added only when the list grew. A destination of ExpansionPort matches no branch, so
            // it adds nothing and shows nothing.
            if (!bAddAction)
                MessageBox.Show("Action already added", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (bShowMsg)
                MessageBox.Show("Action is not valid. Only Omron protocols can be converted to ethernet port.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            else if (_lstPortActions.Count > iActionCountBefore)
            {
                lvConvertAppPorts_CopySrcTag.Items.Add(strSrcPortVal + " " + strDestPortVal);
                // The row's Tag holds the new action, so the delete handler can find it in
                // _lstPortActions by value rather than by position.
                lvConvertAppPorts_CopySrcTag.Items[lvConvertAppPorts_CopySrcTag.Items.Count - 1].Tag = _lstPortActions[_lstPortActions.Count - 1];
            }

            if (_lstPortActions.Count > 0)
            {
                // This checks the last listed action. That is the new action when the list grew;
                // otherwise it is an earlier action, so a refused click can still show the
                // warning.
                if (ExceedsCommandLimit(_lstPortActions[_lstPortActions.Count - 1].ToString()))
                    MessageBox.Show("Total number of nodes on destination port exceeded. Exceeded nodes would be deleted.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // isPortChanged becomes true once either crossover between COM1 and COM2 is listed.
            // Neither this handler nor the delete handler sets it back to false.
            if (_lstPortActions.Contains(PortActions.COM1CoybToCOM2) || _lstPortActions.Contains(PortActions.COM2CopyToCOM1))
                isPortChanged = true;
        }

        /// <summary>
        /// Adds a same-port action for COM1, COM2 or Ethernet to _lstPortActions without creating a
        /// list view row, and only when the port has something to carry over. Cross-port pairs
        /// match none of the three conditions below, so they add nothing.
        /// </summary>
        private void AddDefaultActionForPort(string strSorPort, string strDesPport)
        {
            string strSrcPortVal = "";
            string strDestPortVal = "";
            bool bAddAction = true;


            if (strSorPort != "" && strSorPort != null)
            {
                if (strSorPort == Port.COM1.ToString())
                    strSrcPortVal = "Copy Source tag " + Port.COM1.ToString();
                else if (strSorPort == Port.COM2.ToString())
                    strSrcPortVal = "Copy Source tag " + Port.COM2.ToString();
                else if (strSorPort == Port.Ethernet.ToString())
                    strSrcPortVal = "Copy Source tag " + Port.Ethernet.ToString();
                else if (strSorPort == Port.ExpansionPort.ToString())
                    strSrcPortVal = "Copy Source tag " + Port.ExpansionPort.ToString();

            }
            if (strDesPport != "" && strDesPport != null)
            {

                if (strDesPport == Port.COM1.ToString())
                    strDestPortVal = "to Destination " + Port.COM1.ToString();
                else if (strDesPport == Port.COM2.ToString())
                    strDestPortVal = "to Destination " + Port.COM2.ToString();
                else if (strDesPport == Port.Ethernet.ToString())
                    strDestPortVal = "to Destination " + Port.Ethernet.ToString();
                else if (strDesPport == Port.ExpansionPort.ToString())
                    strDestPortVal = "to Destination " + Port.ExpansionPort.ToString();
            }

            //This condition satisfies if the action is Copy port1 to port1
            if (strSorPort == Port.COM1.ToString() && strDesPport == Port.COM1.ToString())
            {
                // Needs COM1 nodes or a serial printer on port 1. Example: with no nodes and no
                // printer nothing is added, and a printer alone is enough.
                if (!_lstPortActions.Contains(PortActions.COM1CoybToCOM1) && (nodeListCom1.Count != 0 || IsSerialPrinterPresent1))
                    _lstPortActions.Add(PortActions.COM1CoybToCOM1);
                else
                    bAddAction = false;
            }

            // condition to Add Copy port2 to port2
            if (strSorPort == Port.COM2.ToString() && strDesPport == Port.COM2.ToString())
            {
                // Same rule for COM2, using nodeListCom2 and the printer flag for port 2.
                if (!_lstPortActions.Contains(PortActions.COM2CopyToCOM2) && (nodeListCom2.Count != 0 || IsSerialPrinterPresent2))
                    _lstPortActions.Add(PortActions.COM2CopyToCOM2);
                else
                    bAddAction = false;
            }
            // condition to Add Copy Ethernet Port
            if (strSorPort == Port.Ethernet.ToString() && strDesPport == Port.Ethernet.ToString())
            {
                // Ethernet has no printer case, so it needs at least one node.
                if (!_lstPortActions.Contains(PortActions.EthernetCopyToEthernet) && nodeListEth.Count != 0)
                    _lstPortActions.Add(PortActions.EthernetCopyToEthernet);
                else
                    bAddAction = false;
            }
        }

        private void btnConvertAppPorts_DelAction_Click(object sender, EventArgs e)
        {

            // Only the first selected row is used. Its Tag is read before the row is removed. The
            // lookup is by value because default actions sit in _lstPortActions without rows, so
            // positions in the list and in the view can differ.
            if (lvConvertAppPorts_CopySrcTag.SelectedItems.Count > 0)
            {
                _lstPortActions.RemoveAt(_lstPortActions.IndexOf((PortActions)lvConvertAppPorts_CopySrcTag.SelectedItems[0].Tag));
                lvConvertAppPorts_CopySrcTag.Items.RemoveAt(lvConvertAppPorts_CopySrcTag.SelectedIndices[0]);
            }
            else
                MessageBox.Show("Select action to delete", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        private void rbtnConvertAppPorts_CopyCommParam_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the radio state into the port values object. UpdatePortValues later reads the
            // radio directly as well.
            if (rbtnConvertAppPorts_CopyCommParam.Checked)
                _objConvertAppPortValues._blCopyFromSource = true;
            else
                _objConvertAppPortValues._blCopyFromSource = false;
        }

        private void rbtnConvertAppPorts_SetDefCommParam_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnConvertAppPorts_SetDefCommParam.Checked)
                _objConvertAppPortValues._blSetDefaultParameters = true;
            else
                _objConvertAppPortValues._blSetDefaultParameters = false;

            // isComunicationParameterDeafult is set on every change of this radio button,
            // including when it becomes unchecked, and it is not cleared here.
            isComunicationParameterDeafult = true;
        }

        /// <summary>
        /// This Function updates port values in conversion.
        /// </summary>
        private void UpdatePortValues()
        {
            // Reads the radio buttons directly, so the flags are correct even if no CheckedChanged
            // event fired.
            _objConvertAppPortValues._blCopyFromSource = rbtnConvertAppPorts_CopyCommParam.Checked;
            _objConvertAppPortValues._blSetDefaultParameters = rbtnConvertAppPorts_SetDefCommParam.Checked;

            // If any of the three lists is null, the counts and lists already in the value object
            // are left unchanged.
            if (_lstSourcePort != null && _lstDestPort != null && _lstPortActions != null)
            {
                _objConvertAppPortValues._iNoOfSourcePorts = _lstSourcePort.Count;
                _objConvertAppPortValues._iNoOfDestPorts = _lstDestPort.Count;

                // Copies into new lists, so later Add or Remove calls on the form's lists, such as
                // deleting an action, do not change what was stored.
                _objConvertAppPortValues._lstSourcePorts = new List<Port>(_lstSourcePort);
                _objConvertAppPortValues._lstDestPorts = new List<Port>(_lstDestPort);
                _objConvertAppPortValues._lstPortActions = new List<PortActions>(_lstPortActions);
            }
        }

        /// <summary>
        /// The function returns the type of tag entered...
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="nodeInfo"></param>
        /// <returns></returns>
        private string getTypeOfTag(string prefix,ClassList.CommonConstants.NodeInfo nodeInfo)
        {
            // From nodeInfo, only the protocol name and PLC code are used, and they select the
            // file. The model comes from the source model combo box's selected index into the COM1
            // or COM2 node list, chosen by com1toCopy.
            string protocolName = nodeInfo._strProtocol;
            int nodeId = nodeInfo._iNodeId;
            DataSet dsXml = new DataSet();
            string filePath;

            protocolName = nodeInfo._strProtocol;

            // The file found for this protocol and PLC code is loaded into dsXml. Its
            // ModelInformation and RegisterInformation tables are queried below.
            filePath = GetXMLFileName("PLCTypes", "FileName", "PLCName", protocolName, nodeInfo._btPLCCode);

            dsXml.ReadXml(filePath); //Read the file in datatable

            DataRow[] dtModelInformation;


            // The model name is placed inside a quoted filter, so it is escaped first. The combo
            // box index must be valid for the chosen node list.
            if (com1toCopy)
                dtModelInformation = dsXml.Tables["ModelInformation"].Select("ModelName='" + EscapeFilterValue(nodeListCom1[cmbxConvertAppNode_SourceModel.SelectedIndex]._strModel) + "'");
            else
                dtModelInformation = dsXml.Tables["ModelInformation"].Select("ModelName='" + EscapeFilterValue(nodeListCom2[cmbxConvertAppNode_SourceModel.SelectedIndex]._strModel) + "'");

            // Takes the first column of the first matching row as the model number. If no model
            // matches, indexing the empty array throws.
            int iModelNo = Convert.ToInt32(dtModelInformation[0].ItemArray.GetValue(0).ToString());

            // Finds the register row whose Name1 equals the given prefix for this model number.
            // Its Prefix column is the result, and no match returns an empty string.
            dtModelInformation = dsXml.Tables["RegisterInformation"].Select("Name1='" + EscapeFilterValue(prefix) + "' and ModelNo =" + iModelNo);

            if (dtModelInformation.Length > 0)
                   return dtModelInformation[0]["Prefix"].ToString();
            else
             return "";
        
        }

        /// <summary>
        /// Escapes a value for use inside a quoted DataTable filter expression.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // DataTable filter expressions quote text with single quotes, so each quote inside the
            // value is doubled: a'b becomes a''b. A null value becomes an empty string.
            if (value == null)
                return "";
            return value.Replace("'", "''");
        }
        #region Key Map

        private void rbtnConvertAppFuncKeys_F1_CheckedChanged(object sender, EventArgs e)
        {
            // Key counts for both models are refreshed on every change, including when this button
            // is being unchecked. The label changes only for the button that became checked.
            _objConvertAppKeyValues._iNoOfDestKeys = this.GetNoOfKeysSupported(objDestModelInfo.iModelNo);
            _objConvertAppKeyValues._iNoOfSourceKeys = this.GetNoOfKeysSupported(objSourceModelInfo.iModelNo);

            if (rbtnConvertAppFuncKeys_F1.Checked)
            {
                _objConvertAppKeyValues._iSelectedKeyNo = 1;
                // A source with more keys than the destination uses the plain resource name;
                // otherwise the name ending in 1 is used. Example: 6 source keys and 4 destination
                // keys give strF1KeyMap, while equal counts give strF1KeyMap1.
                if (_objConvertAppKeyValues._iNoOfSourceKeys > _objConvertAppKeyValues._iNoOfDestKeys)
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF1KeyMap");
                else
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF1KeyMap1");

            }
        }

        private void rbtnConvertAppFuncKeys_F2_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as F1, for key number 2 and the F2 resource names.
            _objConvertAppKeyValues._iNoOfDestKeys = this.GetNoOfKeysSupported(objDestModelInfo.iModelNo);
            _objConvertAppKeyValues._iNoOfSourceKeys = this.GetNoOfKeysSupported(objSourceModelInfo.iModelNo);
            if (rbtnConvertAppFuncKeys_F2.Checked)
            {
                _objConvertAppKeyValues._iSelectedKeyNo = 2;
                if (_objConvertAppKeyValues._iNoOfSourceKeys > _objConvertAppKeyValues._iNoOfDestKeys)
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF2KeyMap");
                else
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF2KeyMap1");
            }
        }

        private void rbtnConvertAppFuncKeys_F3_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as F1, for key number 3 and the F3 resource names.
            _objConvertAppKeyValues._iNoOfDestKeys = this.GetNoOfKeysSupported(objDestModelInfo.iModelNo);
            _objConvertAppKeyValues._iNoOfSourceKeys = this.GetNoOfKeysSupported(objSourceModelInfo.iModelNo);
            if (rbtnConvertAppFuncKeys_F3.Checked)
            {
                _objConvertAppKeyValues._iSelectedKeyNo = 3;
                if (_objConvertAppKeyValues._iNoOfSourceKeys > _objConvertAppKeyValues._iNoOfDestKeys)
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF3KeyMap");
                else
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF3KeyMap1");
            }
        }

        private void rbtnConvertAppFuncKeys_F4_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as F1, for key number 4 and the F4 resource names.
            _objConvertAppKeyValues._iNoOfDestKeys = this.GetNoOfKeysSupported(objDestModelInfo.iModelNo);
            _objConvertAppKeyValues._iNoOfSourceKeys = this.GetNoOfKeysSupported(objSourceModelInfo.iModelNo);
            if (rbtnConvertAppFuncKeys_F4.Checked)
            {
                _objConvertAppKeyValues._iSelectedKeyNo = 4;
                if (_objConvertAppKeyValues._iNoOfSourceKeys > _objConvertAppKeyValues._iNoOfDestKeys)
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF4KeyMap");
                else
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF4KeyMap1");
            }
        }

        private void rbtnConvertAppFuncKeys_F5_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as F1, for key number 5 and the F5 resource names.
            _objConvertAppKeyValues._iNoOfDestKeys = this.GetNoOfKeysSupported(objDestModelInfo.iModelNo);
            _objConvertAppKeyValues._iNoOfSourceKeys = this.GetNoOfKeysSupported(objSourceModelInfo.iModelNo);
            if (rbtnConvertAppFuncKeys_F5.Checked)
            {
                _objConvertAppKeyValues._iSelectedKeyNo = 5;
                if (_objConvertAppKeyValues._iNoOfSourceKeys > _objConvertAppKeyValues._iNoOfDestKeys)
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF5KeyMap");
                else
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF5KeyMap1");
            }
        }

        private void rbtnConvertAppFuncKeys_F6_CheckedChanged(object sender, EventArgs e)
        {

            // Same pattern as F1, for key number 6 and the F6 resource names.
            _objConvertAppKeyValues._iNoOfDestKeys = this.GetNoOfKeysSupported(objDestModelInfo.iModelNo);
            _objConvertAppKeyValues._iNoOfSourceKeys = this.GetNoOfKeysSupported(objSourceModelInfo.iModelNo);
            if (rbtnConvertAppFuncKeys_F6.Checked)
            {
                _objConvertAppKeyValues._iSelectedKeyNo = 6;
                if (_objConvertAppKeyValues._iNoOfSourceKeys > _objConvertAppKeyValues._iNoOfDestKeys)
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF6KeyMap");
                else
                    lblConvertAppFuncKeys_KeyMap.Text = _objConvertAppResxMgr.GetString("strF6KeyMap1");
            }
        }

        private void UpdateKeyValues()
        {
            // Recomputes the same values as the key handlers but leaves the label unchanged. The
            // first checked radio button gives the key number, and 0 means none is checked.
            _objConvertAppKeyValues._iNoOfDestKeys = this.GetNoOfKeysSupported(objDestModelInfo.iModelNo);
            _objConvertAppKeyValues._iNoOfSourceKeys = this.GetNoOfKeysSupported(objSourceModelInfo.iModelNo);

            if (rbtnConvertAppFuncKeys_F1.Checked)
                _objConvertAppKeyValues._iSelectedKeyNo = 1;
            else if (rbtnConvertAppFuncKeys_F2.Checked)
                _objConvertAppKeyValues._iSelectedKeyNo = 2;
            else if (rbtnConvertAppFuncKeys_F3.Checked)
                _objConvertAppKeyValues._iSelectedKeyNo = 3;
            else if (rbtnConvertAppFuncKeys_F4.Checked)
                _objConvertAppKeyValues._iSelectedKeyNo = 4;
            else if (rbtnConvertAppFuncKeys_F5.Checked)
                _objConvertAppKeyValues._iSelectedKeyNo = 5;
            else if (rbtnConvertAppFuncKeys_F6.Checked)
                _objConvertAppKeyValues._iSelectedKeyNo = 6;
            else
                _objConvertAppKeyValues._iSelectedKeyNo = 0;
        }
        #endregion

        #region colors
        /// <summary>
        /// This Function updates color value in conversion.
        /// </summary>
        private void UpdateColorValues()
        {
            // Copies the color counts from the source and destination product data. colorSource
            // and colorDest read these same fields afterwards.
            _objConvertAppColorValues._iNoOfSourceSupportedColor = ClassList.CommonConstants.ProductDataInfo.DataColorSupported;
            _objConvertAppColorValues._iNoOfDestSupportedColor = ClassList.CommonConstants.DestProductDataInfo.DataColorSupported;
        }
        #endregion
        private void ConvertApplication_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Any close while InFinishClick is false, including the window's close box, is
            // recorded as a cancel.
            if (!InFinishClick)
                CancelClick = true;
        }

        private void cmbxConvertAppPorts_CopySrcTag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the Add button disabled for Ethernet to COM1 or COM2. With Ethernet as the
            // source and no destination selected, the button keeps its current state.
            if (cmbxConvertAppPorts_CopySrcTag.SelectedItem.ToString() == Convert.ToString(Port.Ethernet))
            {
                if (cmbxConvertAppPorts_ToDest.SelectedItem != null)
                    if (cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Convert.ToString(Port.COM1) || cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Convert.ToString(Port.COM2))
                        btnConvertAppPorts_AddAction.Enabled = false;
                    else
                        btnConvertAppPorts_AddAction.Enabled = true;


            }
            else
            {
                // For a non-Ethernet source the button is enabled. The nested checks for an
                // Ethernet source cannot match in this branch, so every path below leaves it
                // enabled.
                btnConvertAppPorts_AddAction.Enabled = true;
                if (cmbxConvertAppPorts_ToDest.SelectedItem != null)
                {
                    if (cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Convert.ToString(Port.COM2))
                    {
                        if (cmbxConvertAppPorts_ToDest.SelectedItem != null)
                            if (cmbxConvertAppPorts_CopySrcTag.SelectedItem.ToString() == Convert.ToString(Port.Ethernet))
                                btnConvertAppPorts_AddAction.Enabled = false;
                            else
                                btnConvertAppPorts_AddAction.Enabled = true;
                             
                        return;
                    }
                    else if (cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Convert.ToString(Port.COM1))
                    {
                        if (cmbxConvertAppPorts_ToDest.SelectedItem != null)
                            if (cmbxConvertAppPorts_CopySrcTag.SelectedItem.ToString() == Convert.ToString(Port.Ethernet))
                                btnConvertAppPorts_AddAction.Enabled = false;
                            else
                                btnConvertAppPorts_AddAction.Enabled = true;
                             
                        return;
                    }
                    else
                    {
                        btnConvertAppPorts_AddAction.Enabled = true;
                        return;
                    }
                }
                // Reached only when no destination is selected. It selects the first destination
                // item, which requires the combo box to hold at least one item.
                cmbxConvertAppPorts_ToDest.SelectedIndex = 0;
            }
        }
    }
}
