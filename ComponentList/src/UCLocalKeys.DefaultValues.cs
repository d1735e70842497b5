/*
 * Resets the local-keys editor to its starting state and picks the keypad layout for the selected
 * product. First it selects the default task and key-mode radio buttons, hides the tag-browser
 * labels and buttons, and fills the task and number-type lists. It then rebuilds four pairs of
 * filtered tag lists from RegisterTagInformationList and RegisterTagIDList, where position i in an
 * info list and position i in its ID list describe the same tag. Finally a switch on
 * iSelProductID, followed by a chain of product checks, makes one keypad panel visible, places it,
 * passes its starting key button to btnGK_Key1_Click and sets the port range.
 * LoadTagInformation_TagSel repeats only the tag-list rebuild, using the same filter rules.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    public partial class UCLocalKeys : UserControl
    {
        #region ** ENUM/STRUCT

        #endregion ** ENUM/STRUCT

        #region ** VARIABLES

        #endregion ** VARIABLES

        #region ** PROPERTIES

        #endregion ** PROPERTIES

        #region ** EVENT HANDLER/DELEGATE/BUBBLE

        #endregion ** EVENT HANDLER/DELEGATE/BUBBLE

        #region ** SET UI CONTROLS

        /// <summary>
        /// Puts every control and list back to its default, in a set order: radio buttons,
        /// tag-browser visibility, list filling, tag-list rebuild, then keypad panel choice. The
        /// product checks after the switch run later and can override the panel the switch chose.
        /// Calling this method more than once is expected, which is why each tag list is cleared
        /// before it is refilled.
        /// </summary>
        public void SetDefaultValues()
        {
            // Exactly one of the three task-timing radio buttons ends up checked. The press task
            // is the starting choice.
            rbtnTasksList_PressTask.Checked = true;
            rbtnTasksList_PressedTask.Checked = false;
            rbtnTasksList_ReleasedTask.Checked = false;

            // The single-key option is checked first and its handler is then called directly with
            // null sender and args. Setting Checked in code does not raise a Click event, so the
            // handler's code runs here only because of this explicit call.
            rbtnGK_SingleKey.Checked = true;
            rbtnGK_SingleKey_Click(null, null);

            // All three tag-browser labels and all three tag-browser buttons start hidden.
            lblTasksList_BitOperTagBrowser.Visible = false;
            lblTasksList_RegisterOperationsTagBrowser.Visible = false;
            lblTasksList_TagBrowser.Visible = false;

            btnTasksList_RegOperTagBrowser.Visible = false;
            btnTasksList_TagOperBitOperTagBrowser.Visible = false;
            btnTasksList_TagOperTagBrowser.Visible = false;

            // The task list and the number-type combo are filled before strCurrNumberTypeSel reads
            // the combo's Text below. EnableDisableControlsForTaskList receives true only in the
            // first of its eight flags.
            AddItemsToTaskList();
            AddItemsToNumberType();
            EnableDisableLoggerTasks();
            EnableDisableControlsForTaskList(true, false, false, false, false, false, false, false);

            // Each info list and its ID list are cleared as a pair. If they were not cleared, a
            // second call would append duplicates. If only one list of a pair were cleared, the
            // indexes of the pair would stop lining up.
            _lkRegBitTaskInfoList.Clear();
            _lkRegBitTaskIDList.Clear();
            _lkRegRWBitTaskInfoList.Clear();
            _lkRegRWBitTaskIDList.Clear();
            _lkRegPrizmTaskInfoList.Clear();
            _lkRegPrizmTaskIDList.Clear();
            _lkRegPrizmPLCTaskInfoList.Clear();
            _lkRegPrizmPLCTaskIDList.Clear();
            // Both counters go back to zero along with the rest of the editor state.
            isdotrepeated = 0;
            isminusrepeated = 0;

            // Reads the number type only after AddItemsToNumberType has run, so the stored value
            // matches the freshly filled combo box.
            strCurrNumberTypeSel = cmbTasksList_NumberType.Text;

            // Walks RegisterTagInformationList by index and takes the ID at the same index from
            // RegisterTagIDList, so the ID list must hold at least as many entries. Every entry is
            // cast to CommonConstants.Prizm3TagStructure, so each one must be of that type. For
            // example, a non-system tag with _NodeID 0, _PLCCode 0 and _ReadWrite 49 is added to
            // all four pairs. A system tag with _ReadWrite 50 lands only in the RW and Bit pairs.
            // A non-system tag with _NodeID 3 and _ReadWrite 0 lands in the PLC and Bit pairs.
            for (var btnCount = 0; btnCount < RegisterTagInformationList.Count; btnCount++)
            {
                // The RW pair takes tags whose _ReadWrite is 50 or 49, whether or not they are
                // system tags.
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[btnCount])._ReadWrite == 50 ||
                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[btnCount])._ReadWrite == 49)
                {
                    _lkRegRWBitTaskInfoList.Add(RegisterTagInformationList[btnCount]);
                    _lkRegRWBitTaskIDList.Add(RegisterTagIDList[btnCount]);
                }
                // Only non-system tags can reach the Prizm and PLC pairs.
                if (!((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[btnCount])._IsTagSystem)
                {
                    // A tag joins the Prizm pair only when both _NodeID and _PLCCode are zero.
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[btnCount])._NodeID == 0)
                    {
                        if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[btnCount])._PLCCode == 0)
                        {
                            _lkRegPrizmTaskInfoList.Add(RegisterTagInformationList[btnCount]);
                            _lkRegPrizmTaskIDList.Add(RegisterTagIDList[btnCount]);
                        }
                    }
                    // This test repeats the enclosing one, so every non-system tag is added to the
                    // PLC pair. As a result, the Prizm pair is always a subset of the PLC pair.
                    if (!((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[btnCount])._IsTagSystem)
                    {
                        _lkRegPrizmPLCTaskInfoList.Add(RegisterTagInformationList[btnCount]);
                        _lkRegPrizmPLCTaskIDList.Add(RegisterTagIDList[btnCount]);
                    }
                }
                // Every tag, with no filter applied, is added to the Bit pair, so that pair
                // mirrors the full source list in the same order.
                _lkRegBitTaskInfoList.Add(RegisterTagInformationList[btnCount]);
                _lkRegBitTaskIDList.Add(RegisterTagIDList[btnCount]);
            }

            // Each case passes its layout's starting key to btnGK_Key1_Click, shows one keypad
            // panel with a fixed location and size, and hides the other thirteen panels this
            // switch manages. The FP4020, FP2020, FP4030, FP4084, FP5121, VELSATRA, FP5070T-E and
            // PRIZM 710 panels are not touched here; the checks after the switch set them.
            switch (iSelProductID)
            {
                case 501:
                    // The key handler runs before the panel is placed and shown. Only this case
                    // sets Location and Size before Visible, which makes no difference to the
                    // final layout.
                    btnGK_Key1_Click(btnGK_PanelPrizm10_EntKey, null);
                    panelGK_Prizm10.Location = new Point(215, 12);
                    panelGK_Prizm10.Size = new Size(322, 145);
                    panelGK_Prizm10.Visible = true;
                    panelGK_Prizm12.Visible = false;
                    panelGK_Prizm18.Visible = false;
                    panelGK_Prizm22.Visible = false;
                    panelGK_Prizm50.Visible = false;
                    panelGK_Prizm120.Visible = false;
                    panelGK_Prizm140.Visible = false;
                    panelGK_PrizmHIO_05.Visible = false;
                    panelGK_Prizm720.Visible = false;
                    panelGK_Prizm760nk.Visible = false;
                    panelGK_NQ3.Visible = false;
                    panelGK_NQ5.Visible = false;
                    panelGK_NQ5Vertical.Visible = false;
                    // Every switch branch enables the two-simultaneous-keys option. Of all the
                    // branches in this method, only the iSelProductID == 1282 one later sets it to
                    // false.
                    rbtnGK_2SimultaneousKeys.Enabled = true;
                    break;

                case 502:
                    btnGK_Key1_Click(btnGK_PanelPrizm12_F1Key, null);
                    panelGK_Prizm12.Visible = true;
                    panelGK_Prizm12.Location = new Point(244, 11);
                    panelGK_Prizm12.Size = new Size(204, 194);
                    panelGK_Prizm10.Visible = false;
                    panelGK_Prizm18.Visible = false;
                    panelGK_Prizm22.Visible = false;
                    panelGK_Prizm50.Visible = false;
                    panelGK_Prizm120.Visible = false;
                    panelGK_Prizm140.Visible = false;
                    panelGK_PrizmHIO_05.Visible = false;
                    panelGK_Prizm720.Visible = false;
                    panelGK_Prizm760nk.Visible = false;
                    panelGK_NQ3.Visible = false;
                    panelGK_NQ5.Visible = false;
                    panelGK_NQ5Vertical.Visible = false;
                    rbtnGK_2SimultaneousKeys.Enabled = true;
                    break;

                case 503:
                    btnGK_Key1_Click(btnGK_Prizm18_1Key, null);
                    panelGK_Prizm18.Visible = true;
                    panelGK_Prizm18.Location = new Point(173, 11);
                    panelGK_Prizm18.Size = new Size(417, 194);
                    panelGK_Prizm12.Visible = false;
                    panelGK_Prizm10.Visible = false;
                    panelGK_Prizm22.Visible = false;
                    panelGK_Prizm50.Visible = false;
                    panelGK_Prizm120.Visible = false;
                    panelGK_Prizm140.Visible = false;
                    panelGK_PrizmHIO_05.Visible = false;
                    panelGK_Prizm720.Visible = false;
                    panelGK_Prizm760nk.Visible = false;
                    panelGK_NQ3.Visible = false;
                    panelGK_NQ5.Visible = false;
                    panelGK_NQ5Vertical.Visible = false;
                    rbtnGK_2SimultaneousKeys.Enabled = true;
                    break;

                case 504:
                    btnGK_Key1_Click(btnGK_PanelPrizm22_F11Key, null);
                    panelGK_Prizm22.Visible = true;
                    panelGK_Prizm22.Location = new Point(214, 10);
                    panelGK_Prizm22.Size = new Size(377, 194);
                    panelGK_Prizm18.Visible = false;
                    panelGK_Prizm12.Visible = false;
                    panelGK_Prizm10.Visible = false;
                    panelGK_Prizm50.Visible = false;
                    panelGK_Prizm120.Visible = false;
                    panelGK_Prizm140.Visible = false;
                    panelGK_PrizmHIO_05.Visible = false;
                    panelGK_Prizm720.Visible = false;
                    panelGK_Prizm760nk.Visible = false;
                    panelGK_NQ3.Visible = false;
                    panelGK_NQ5.Visible = false;
                    panelGK_NQ5Vertical.Visible = false;
                    rbtnGK_2SimultaneousKeys.Enabled = true;
                    break;

                case 505:
                    btnGK_Key1_Click(btnGK_Prizm50_F1Key, null);
                    panelGK_Prizm50.Visible = true;
                    panelGK_Prizm50.Location = new Point(205, 10);
                    panelGK_Prizm50.Size = new Size(382, 194);
                    panelGK_Prizm22.Visible = false;
                    panelGK_Prizm18.Visible = false;
                    panelGK_Prizm12.Visible = false;
                    panelGK_Prizm10.Visible = false;
                    panelGK_Prizm120.Visible = false;
                    panelGK_Prizm140.Visible = false;
                    panelGK_PrizmHIO_05.Visible = false;
                    panelGK_Prizm720.Visible = false;
                    panelGK_Prizm760nk.Visible = false;
                    panelGK_NQ3.Visible = false;
                    panelGK_NQ5.Visible = false;
                    panelGK_NQ5Vertical.Visible = false;
                    rbtnGK_2SimultaneousKeys.Enabled = true;
                    break;

                case 507:
                    btnGK_Key1_Click(btnGK_Prizm120_F1Key, null);
                    panelGK_Prizm120.Visible = true;
                    panelGK_Prizm120.Location = new Point(242, 10);
                    panelGK_Prizm120.Size = new Size(259, 194);
                    panelGK_Prizm50.Visible = false;
                    panelGK_Prizm22.Visible = false;
                    panelGK_Prizm18.Visible = false;
                    panelGK_Prizm12.Visible = false;
                    panelGK_Prizm10.Visible = false;
                    panelGK_Prizm140.Visible = false;
                    panelGK_PrizmHIO_05.Visible = false;
                    panelGK_Prizm720.Visible = false;
                    panelGK_Prizm760nk.Visible = false;
                    panelGK_NQ3.Visible = false;
                    panelGK_NQ5.Visible = false;
                    panelGK_NQ5Vertical.Visible = false;
                    rbtnGK_2SimultaneousKeys.Enabled = true;
                    break;

                // Product IDs 500 and 509 share the Prizm140 layout.
                case 500:
                case 509:
                    btnGK_Key1_Click(btnGK_Prizm140_1Key, null);
                    panelGK_Prizm10.Visible = false;
                    panelGK_Prizm12.Visible = false;
                    panelGK_Prizm18.Visible = false;
                    panelGK_Prizm22.Visible = false;
                    panelGK_Prizm50.Visible = false;
                    panelGK_Prizm120.Visible = false;
                    panelGK_Prizm140.Visible = true;
                    panelGK_Prizm720.Visible = false;
                    panelGK_Prizm140.Location = new Point(176, 10);
                    panelGK_Prizm140.Size = new Size(417, 160);
                    panelGK_PrizmHIO_05.Visible = false;
                    panelGK_Prizm760nk.Visible = false;
                    panelGK_NQ3.Visible = false;
                    panelGK_NQ5.Visible = false;
                    panelGK_NQ5Vertical.Visible = false;
                    rbtnGK_2SimultaneousKeys.Enabled = true;
                    break;

                // Product 508 uses the HIO_05 panel and starts on its Next key rather than a
                // function key.
                case 508:
                    btnGK_Key1_Click(btnGK_PrizmHIO_05_NextKey, null);
                    panelGK_Prizm10.Visible = false;
                    panelGK_Prizm12.Visible = false;
                    panelGK_Prizm18.Visible = false;
                    panelGK_Prizm22.Visible = false;
                    panelGK_Prizm50.Visible = false;
                    panelGK_Prizm140.Visible = false;
                    panelGK_PrizmHIO_05.Visible = true;
                    panelGK_Prizm120.Visible = false;
                    panelGK_Prizm720.Visible = false;
                    panelGK_PrizmHIO_05.Location = new Point(259, 10);
                    panelGK_PrizmHIO_05.Size = new Size(206, 194);
                    panelGK_Prizm760nk.Visible = false;
                    panelGK_NQ3.Visible = false;
                    panelGK_NQ5.Visible = false;
                    panelGK_NQ5Vertical.Visible = false;
                    rbtnGK_2SimultaneousKeys.Enabled = true;
                    break;

                // Product IDs 688 and 721 share the Prizm720 layout.
                case 688:
                case 721:
                    btnGK_Key1_Click(btnGK_Prizm720_F1, null);
                    panelGK_Prizm720.Visible = true;
                    panelGK_Prizm120.Visible = false;
                    panelGK_Prizm720.Location = new Point(206, 10);
                    panelGK_Prizm720.Size = new Size(326, 160);
                    panelGK_Prizm50.Visible = false;
                    panelGK_Prizm22.Visible = false;
                    panelGK_Prizm18.Visible = false;
                    panelGK_Prizm12.Visible = false;
                    panelGK_Prizm10.Visible = false;
                    panelGK_Prizm140.Visible = false;
                    panelGK_PrizmHIO_05.Visible = false;
                    panelGK_Prizm760nk.Visible = false;
                    panelGK_NQ3.Visible = false;
                    panelGK_NQ5.Visible = false;
                    panelGK_NQ5Vertical.Visible = false;
                    rbtnGK_2SimultaneousKeys.Enabled = true;
                    break;

                // For 3503, 3504 and 3801, the port range is set to 1..1, so the up-down control
                // can hold only the value 1. Setting Minimum and then Maximum clamps any existing
                // value, such as 2, down to 1. Switch cases without these two lines leave the port
                // range as it was, unless a check below sets it.
                case 3503:
                case 3504:
                case 3801:
                    btnGK_Key1_Click(btnGK_PanelNQ3_F1Key, null);
                    panelGK_NQ3.Visible = true;
                    panelGK_Prizm120.Visible = false;
                    panelGK_NQ3.Location = new Point(206, 10);
                    panelGK_NQ3.Size = new Size(326, 155);
                    panelGK_Prizm50.Visible = false;
                    panelGK_Prizm22.Visible = false;
                    panelGK_Prizm18.Visible = false;
                    panelGK_Prizm12.Visible = false;
                    panelGK_Prizm10.Visible = false;
                    panelGK_Prizm140.Visible = false;
                    panelGK_PrizmHIO_05.Visible = false;
                    panelGK_Prizm760nk.Visible = false;
                    panelGK_Prizm720.Visible = false;
                    panelGK_NQ5.Visible = false;
                    panelGK_NQ5Vertical.Visible = false;
                    nudTasksList_Port.Minimum = 1;
                    nudTasksList_Port.Maximum = 1;
                    rbtnGK_2SimultaneousKeys.Enabled = true;
                    break;

                // These nine product IDs share the NQ5 layouts, and IsProductVertical chooses
                // between the vertical and the horizontal panel. Only the horizontal panel is
                // given a location and a size of 326 by 160. The vertical panel keeps the
                // placement it already has. Both variants allow ports 1 and 2.
                case 1256:
                case 5706:
                case 5707:
                case 5708:
                case 5709:
                case 5710:
                case 5711:
                case 5712:
                case 5713:

                    if (IsProductVertical(iSelProductID))
                    {
                        btnGK_Key1_Click(btnGK_NQ5Vertical_F1, null);
                        panelGK_NQ5.Visible = false;
                        panelGK_NQ5Vertical.Visible = true;
                    }
                    else
                    {
                        btnGK_Key1_Click(btnGK_NQ5_F1, null);
                        panelGK_NQ5.Visible = true;
                        panelGK_NQ5Vertical.Visible = false;
                        panelGK_NQ5.Location = new Point(206, 10);
                        panelGK_NQ5.Size = new Size(326, 160);
                    }
                    panelGK_Prizm50.Visible = false;
                    panelGK_Prizm22.Visible = false;
                    panelGK_Prizm18.Visible = false;
                    panelGK_Prizm12.Visible = false;
                    panelGK_Prizm10.Visible = false;
                    panelGK_Prizm140.Visible = false;
                    panelGK_PrizmHIO_05.Visible = false;
                    panelGK_Prizm760nk.Visible = false;
                    panelGK_Prizm720.Visible = false;
                    panelGK_Prizm120.Visible = false;
                    panelGK_NQ3.Visible = false;
                    nudTasksList_Port.Minimum = 1;
                    nudTasksList_Port.Maximum = 2;
                    rbtnGK_2SimultaneousKeys.Enabled = true;
                    break;

                // Unlisted product IDs hide every panel this switch manages and pass no key to
                // btnGK_Key1_Click. The checks below may still show a panel.
                default:
                    panelGK_Prizm10.Visible = false;
                    panelGK_Prizm12.Visible = false;
                    panelGK_Prizm18.Visible = false;
                    panelGK_Prizm22.Visible = false;
                    panelGK_Prizm50.Visible = false;
                    panelGK_Prizm120.Visible = false;
                    panelGK_Prizm140.Visible = false;
                    panelGK_PrizmHIO_05.Visible = false;
                    panelGK_Prizm760nk.Visible = false;
                    panelGK_Prizm720.Visible = false;
                    panelGK_NQ3.Visible = false;
                    panelGK_NQ5.Visible = false;
                    panelGK_NQ5Vertical.Visible = false;
                    rbtnGK_2SimultaneousKeys.Enabled = true;
                    break;
            }

            //760nk
            if (CommonConstants.ProductDataInfo.iProductID == 526)
            {
                // This block tests the global CommonConstants.ProductDataInfo.iProductID instead
                // of iSelProductID. It runs after the switch, so it overrides the switch's panel
                // choice. It is not part of the else-if chain below, which still runs and can
                // change panels again. Panels not listed here keep whatever state earlier steps
                // gave them.
                btnGK_Key1_Click(btnGK_Prizm760nk_F7Key, null);
                panelGK_Prizm760nk.Visible = true;
                panelGK_Prizm720.Visible = false;
                panelGK_Prizm120.Visible = false;
                panelGK_Prizm760nk.Location = new Point(176, 10);
                panelGK_Prizm760nk.Size = new Size(415, 193);
                panelGK_Prizm50.Visible = false;
                panelGK_Prizm22.Visible = false;
                panelGK_Prizm18.Visible = false;
                panelGK_Prizm12.Visible = false;
                panelGK_Prizm10.Visible = false;
                panelGK_Prizm140.Visible = false;
                panelGK_PrizmHIO_05.Visible = false;
                panelGK_NQ3.Visible = false;
                panel_FP5121_S0.Visible = false;
                rbtnGK_2SimultaneousKeys.Enabled = true;
                panel1_FP5070T_E_S2.Visible = false;
                panel1_PRIZM_710_S0.Visible = false;
            }
            //4020G
            if (CommonConstants.IsProductCompatibleWith4020(iSelProductID))
            {
                // Within the 4020-compatible group, IDs 1171, 1172 and 1173 get the FP2020 panel
                // and every other member gets the FP4020 panel. Both panels use the same location
                // and a size of 342 by 159.
                if (1171 == iSelProductID || 1172 == iSelProductID || 1173 == iSelProductID)
                {
                    btnGK_Key1_Click(btnGK_FP2020_F1, null);
                    panelGK_FP4020.Visible = false;
                    panelGK_FP2020.Visible = true;
                    panelGK_FP2020.Location = new Point(206, 10);
                    panelGK_FP2020.Size = new Size(342, 159);
                }
                else
                {
                    btnGK_Key1_Click(btnGK_FP4020_F1, null);
                    panelGK_FP4020.Visible = true;
                    panelGK_FP4020.Location = new Point(206, 10);
                    panelGK_FP4020.Size = new Size(342, 159);
                    panelGK_FP2020.Visible = false;
                }
                // Hides every other layout, including those the switch may have shown. It also
                // sets ports 1..2 for the whole 4020 group.
                panelGK_Prizm50.Visible = false;
                panelGK_Prizm22.Visible = false;
                panelGK_Prizm18.Visible = false;
                panelGK_Prizm12.Visible = false;
                panelGK_Prizm10.Visible = false;
                panelGK_Prizm140.Visible = false;
                panelGK_PrizmHIO_05.Visible = false;
                panelGK_Prizm760nk.Visible = false;
                panelGK_Prizm720.Visible = false;
                panelGK_Prizm120.Visible = false;
                panelGK_NQ3.Visible = false;
                panelGK_NQ5.Visible = false;
                panelGK_NQ5Vertical.Visible = false;
                panelGK_FP4030.Visible = false;
                panelGK_FP4084.Visible = false;
                panel_FP5121_S0.Visible = false;
                panelVELSATRA.Visible = false;
                nudTasksList_Port.Minimum = 1;
                nudTasksList_Port.Maximum = 2;
                rbtnGK_2SimultaneousKeys.Enabled = true;
                panel1_FP5070T_E_S2.Visible = false;
                panel1_PRIZM_710_S0.Visible = false;
            }
            //4030G
            else if (CommonConstants.IsProductCompatibleWith4030(iSelProductID))
            {
                // Within the 4030-compatible group, the VELSATRA layout is picked by the global
                // ProductDataInfo.iProductID, not by iSelProductID. Every other product in the
                // group gets the FP4030 keypad.
                if (CommonConstants.ProductDataInfo.iProductID == 1228)
                {
                    // The VELSATRA layout starts on the load/unload button and sits at y = 0 with
                    // a size of 390 by 176, which differs from the placement of the FP4030 layout
                    // below.
                    btnGK_Key1_Click(btnLoadUnload, null);
                    panelVELSATRA.Visible = true;
                    panelGK_FP4030.Visible = false;
                    panelVELSATRA.Location = new Point(206, 0);
                    panelVELSATRA.Size = new Size(390, 176);
                    panelGK_Prizm50.Visible = false;
                    panelGK_Prizm22.Visible = false;
                    panelGK_Prizm18.Visible = false;
                    panelGK_Prizm12.Visible = false;
                    panelGK_Prizm10.Visible = false;
                    panelGK_Prizm140.Visible = false;
                    panelGK_PrizmHIO_05.Visible = false;
                    panelGK_Prizm760nk.Visible = false;
                    panelGK_Prizm720.Visible = false;
                    panelGK_Prizm120.Visible = false;
                    panelGK_NQ3.Visible = false;
                    panelGK_NQ5.Visible = false;
                    panelGK_NQ5Vertical.Visible = false;
                    panelGK_FP4020.Visible = false;
                    panelGK_FP2020.Visible = false;
                    panelGK_FP4084.Visible = false;
                    nudTasksList_Port.Minimum = 1;
                    nudTasksList_Port.Maximum = 2;
                }
                else
                {
                    btnGK_Key1_Click(btnGK_FP4030_F1, null);
                    panelGK_FP4030.Visible = true;
                    panelVELSATRA.Visible = false;
                    panelGK_FP4030.Location = new Point(206, 10);
                    panelGK_FP4030.Size = new Size(342, 159);
                    panelGK_Prizm50.Visible = false;
                    panelGK_Prizm22.Visible = false;
                    panelGK_Prizm18.Visible = false;
                    panelGK_Prizm12.Visible = false;
                    panelGK_Prizm10.Visible = false;
                    panelGK_Prizm140.Visible = false;
                    panelGK_PrizmHIO_05.Visible = false;
                    panelGK_Prizm760nk.Visible = false;
                    panelGK_Prizm720.Visible = false;
                    panelGK_Prizm120.Visible = false;
                    panelGK_NQ3.Visible = false;
                    panelGK_NQ5.Visible = false;
                    panelGK_NQ5Vertical.Visible = false;
                    panelGK_FP4020.Visible = false;
                    panelGK_FP2020.Visible = false;
                    panelGK_FP4084.Visible = false;
                    nudTasksList_Port.Minimum = 1;
                    nudTasksList_Port.Maximum = 2;
                }

                // These settings apply to both 4030 variants, after whichever branch above ran.
                panel_FP5121_S0.Visible = false;
                rbtnGK_2SimultaneousKeys.Enabled = true;
                panel1_FP5070T_E_S2.Visible = false;
                panel1_PRIZM_710_S0.Visible = false;
            }
            //4084
            else if (CommonConstants.IsProductCompatibleWith4084(iSelProductID))
            {
                // The 4084-compatible group shows panelGK_FP4084 at 292 by 163, hides the other
                // layouts and allows ports 1 and 2.
                btnGK_Key1_Click(btnGK_NQ5_F1, null);
                panelGK_FP4084.Visible = true;
                panelGK_FP4084.Location = new Point(206, 10);
                panelGK_FP4084.Size = new Size(292, 163);
                panelGK_Prizm50.Visible = false;
                panelGK_Prizm22.Visible = false;
                panelGK_Prizm18.Visible = false;
                panelGK_Prizm12.Visible = false;
                panelGK_Prizm10.Visible = false;
                panelGK_Prizm140.Visible = false;
                panelGK_PrizmHIO_05.Visible = false;
                panelGK_Prizm760nk.Visible = false;
                panelGK_Prizm720.Visible = false;
                panelGK_Prizm120.Visible = false;
                panelGK_NQ3.Visible = false;
                panelGK_NQ5.Visible = false;
                panelGK_NQ5Vertical.Visible = false;
                panelGK_FP4020.Visible = false;
                panelGK_FP2020.Visible = false;
                panelGK_FP4030.Visible = false;
                panel_FP5121_S0.Visible = false;
                panelVELSATRA.Visible = false;
                nudTasksList_Port.Minimum = 1;
                nudTasksList_Port.Maximum = 2;
                rbtnGK_2SimultaneousKeys.Enabled = true;
                panel1_FP5070T_E_S2.Visible = false;
                panel1_PRIZM_710_S0.Visible = false;
            }
            //5121
            else if (iSelProductID == 1282)
            {
                // Product 1282 shows the FP5121 layout. This is the only branch in the method that
                // disables the two-simultaneous-keys option, so that mode cannot be picked for
                // this product.
                btnGK_Key1_Click(Btn_F1 , null);
                panel_FP5121_S0.Visible = true;
                panelGK_FP4020.Visible = false;
                panelGK_FP2020.Visible = false;
                panel_FP5121_S0.Location = new Point(230, 8);
                panel_FP5121_S0.Size = new Size(313, 169);
                panelGK_Prizm50.Visible = false;
                panelGK_Prizm22.Visible = false;
                panelGK_Prizm18.Visible = false;
                panelGK_Prizm12.Visible = false;
                panelGK_Prizm10.Visible = false;
                panelGK_Prizm140.Visible = false;
                panelGK_PrizmHIO_05.Visible = false;
                panelGK_Prizm760nk.Visible = false;
                panelGK_Prizm720.Visible = false;
                panelGK_Prizm120.Visible = false;
                panelGK_NQ3.Visible = false;
                panelGK_NQ5.Visible = false;
                panelGK_NQ5Vertical.Visible = false;
                panelGK_FP4030.Visible = false;
                panelGK_FP4084.Visible = false;
                panelVELSATRA.Visible = false;
                nudTasksList_Port.Minimum = 1;
                nudTasksList_Port.Maximum = 2;
                rbtnGK_2SimultaneousKeys.Enabled = false;
                panel1_FP5070T_E_S2.Visible = false;
                panel1_PRIZM_710_S0.Visible = false;
            }
            //5070T-E S2
            else if (iSelProductID == 1274)
            {
                // Product 1274 shows the FP5070T-E S2 layout at 198,17 with a size of 282 by 155,
                // and allows ports 1 and 2.
                btnGK_Key1_Click(Btn_Valrebex_F1, null);
                panel_FP5121_S0.Visible = false;
                panel1_FP5070T_E_S2.Visible = true;
                panelGK_FP4020.Visible = false;
                panelGK_FP2020.Visible = false;
                panel1_FP5070T_E_S2.Location = new Point(198, 17);
                panel1_FP5070T_E_S2.Size = new Size(282, 155);
                panelGK_Prizm50.Visible = false;
                panelGK_Prizm22.Visible = false;
                panelGK_Prizm18.Visible = false;
                panelGK_Prizm12.Visible = false;
                panelGK_Prizm10.Visible = false;
                panelGK_Prizm140.Visible = false;
                panelGK_PrizmHIO_05.Visible = false;
                panelGK_Prizm760nk.Visible = false;
                panelGK_Prizm720.Visible = false;
                panelGK_Prizm120.Visible = false;
                panelGK_NQ3.Visible = false;
                panelGK_NQ5.Visible = false;
                panelGK_NQ5Vertical.Visible = false;
                panelGK_FP4030.Visible = false;
                panelGK_FP4084.Visible = false;
                panelVELSATRA.Visible = false;
                nudTasksList_Port.Minimum = 1;
                nudTasksList_Port.Maximum = 2;
                rbtnGK_2SimultaneousKeys.Enabled = true;
                panel1_PRIZM_710_S0.Visible = false;
            }
            //Prizm 710 S0
            else if(iSelProductID == 1234)
            {
                // Product 1234 shows the PRIZM 710 S0 layout at 197,13 with a size of 383 by 160,
                // and allows ports 1 and 2.
                btnGK_Key1_Click(btnLK_PRIZM_710_S0_F1, null);
                panel1_PRIZM_710_S0.Visible = true;
                panel_FP5121_S0.Visible = false;
                panel1_FP5070T_E_S2.Visible = false;
                panelGK_FP4020.Visible = false;
                panelGK_FP2020.Visible = false;
                panel1_PRIZM_710_S0.Location = new Point(197, 13);
                panel1_PRIZM_710_S0.Size = new Size(383,160);
                panelGK_Prizm50.Visible = false;
                panelGK_Prizm22.Visible = false;
                panelGK_Prizm18.Visible = false;
                panelGK_Prizm12.Visible = false;
                panelGK_Prizm10.Visible = false;
                panelGK_Prizm140.Visible = false;
                panelGK_PrizmHIO_05.Visible = false;
                panelGK_Prizm760nk.Visible = false;
                panelGK_Prizm720.Visible = false;
                panelGK_Prizm120.Visible = false;
                panelGK_NQ3.Visible = false;
                panelGK_NQ5.Visible = false;
                panelGK_NQ5Vertical.Visible = false;
                panelGK_FP4030.Visible = false;
                panelGK_FP4084.Visible = false;
                panelVELSATRA.Visible = false;
                nudTasksList_Port.Minimum = 1;
                nudTasksList_Port.Maximum = 2;
                rbtnGK_2SimultaneousKeys.Enabled = true;
            }
            else if (CommonConstants.IsProductCompatibleWith4035(iSelProductID) || CommonConstants.IsProductCompatibleWith4057(iSelProductID))
            {
                // For 4035- and 4057-compatible products, IsProductVertical decides between the
                // NQ5 panels, as it does in the switch. Here, though, the horizontal panel is 310
                // wide instead of 326.
                if (IsProductVertical(iSelProductID))
                {
                    btnGK_Key1_Click(btnGK_NQ5Vertical_F1, null);
                    panelGK_NQ5.Visible = false;
                    panelGK_NQ5Vertical.Visible = true;
                }
                else
                {
                    btnGK_Key1_Click(btnGK_NQ5_F1, null);
                    panelGK_NQ5.Visible = true;
                    panelGK_NQ5Vertical.Visible = false;
                    panelGK_NQ5.Location = new Point(206, 10);
                    panelGK_NQ5.Size = new Size(310, 160);
                }
                panelGK_Prizm50.Visible = false;
                panelGK_Prizm22.Visible = false;
                panelGK_Prizm18.Visible = false;
                panelGK_Prizm12.Visible = false;
                panelGK_Prizm10.Visible = false;
                panelGK_Prizm140.Visible = false;
                panelGK_PrizmHIO_05.Visible = false;
                panelGK_Prizm760nk.Visible = false;
                panelGK_Prizm720.Visible = false;
                panelGK_Prizm120.Visible = false;
                panelGK_NQ3.Visible = false;
                panelGK_FP4020.Visible = false;
                panelGK_FP2020.Visible = false;
                panelGK_FP4030.Visible = false;
                panelGK_FP4084.Visible = false;
                panel_FP5121_S0.Visible = false;
                panelVELSATRA.Visible = false;
                nudTasksList_Port.Minimum = 1;
                nudTasksList_Port.Maximum = 2;
                rbtnGK_2SimultaneousKeys.Enabled = true;
                panel1_FP5070T_E_S2.Visible = false;
                panel1_PRIZM_710_S0.Visible = false;
            }
            else
            {
                // Products that match none of the checks in this chain reach HideFlexipanels, and
                // that includes products whose panel the switch has already shown.
                HideFlexipanels();
            }
        }

        /// <summary>
        /// Rebuilds the same four tag-list pairs with the same filter rules as SetDefaultValues,
        /// without touching any control. Both copies of the filter must be kept identical, so a
        /// change to one set of rules must be made in both places to keep the lists consistent.
        /// </summary>
        public void LoadTagInformation_TagSel()                         //Load Tag Information Based On Selection
        {
            // All eight lists are emptied first, so repeated calls replace the lists rather than
            // append to them, and each info list stays index-aligned with its ID list.
            _lkRegBitTaskInfoList.Clear();
            _lkRegBitTaskIDList.Clear();
            _lkRegRWBitTaskInfoList.Clear();
            _lkRegRWBitTaskIDList.Clear();
            _lkRegPrizmTaskInfoList.Clear();
            _lkRegPrizmTaskIDList.Clear();
            _lkRegPrizmPLCTaskInfoList.Clear();
            _lkRegPrizmPLCTaskIDList.Clear();
            
            // Each index reads the tag and its ID at the same position. RegisterTagIDList must be
            // at least as long as RegisterTagInformationList, and each entry must cast to
            // CommonConstants.Prizm3TagStructure.
            for (var btnCount = 0; btnCount < RegisterTagInformationList.Count; btnCount++)
            {
                // Tags with _ReadWrite 50 or 49 go to the RW pair, whether or not they are system
                // tags.
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[btnCount])._ReadWrite == 50 ||
                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[btnCount])._ReadWrite == 49)
                {
                        _lkRegRWBitTaskInfoList.Add(RegisterTagInformationList[btnCount]);
                        _lkRegRWBitTaskIDList.Add(RegisterTagIDList[btnCount]);
                }
                if (!((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[btnCount])._IsTagSystem)
                {
                    // A non-system tag joins the Prizm pair only when both _NodeID and _PLCCode
                    // are zero.
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[btnCount])._NodeID == 0)
                    {
                        if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[btnCount])._PLCCode == 0)
                        {
                                _lkRegPrizmTaskInfoList.Add(RegisterTagInformationList[btnCount]);
                                _lkRegPrizmTaskIDList.Add(RegisterTagIDList[btnCount]);
                        }
                    }
                    // Repeats the enclosing test, so every non-system tag is added to the PLC
                    // pair.
                    if (!((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[btnCount])._IsTagSystem)
                    {
                            _lkRegPrizmPLCTaskInfoList.Add(RegisterTagInformationList[btnCount]);
                            _lkRegPrizmPLCTaskIDList.Add(RegisterTagIDList[btnCount]);
                    }
                }
                // Every tag is added to the Bit pair, keeping the source order.
                _lkRegBitTaskInfoList.Add(RegisterTagInformationList[btnCount]);
                _lkRegBitTaskIDList.Add(RegisterTagIDList[btnCount]);
            }
            
        }

        #endregion ** SET UI CONTROLS
    }
}
