/*
 * Resets the global-keys control to its default state and sorts the register tags into four
 * parallel info/ID list pairs. SetDefaultValues first selects the press task and single-key mode,
 * hides the tag-browser controls and reloads the task and number-type lists. It then refills the
 * list pairs from RegisterTagInformationList and RegisterTagIDList and picks one keypad panel for
 * the selected product. A switch over fixed product IDs runs first, and a check on
 * CommonConstants.ProductDataInfo.iProductID and an else-if chain of compatibility checks follow
 * it; because these run later, their visibility, placement, port-range and simultaneous-key
 * settings overwrite the switch's. LoadTagInformation_TagSel repeats only the tag sorting, with
 * the same four rules, and leaves every control untouched.
 */
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    public partial class UCGlobalKeys720 : UserControl
    {
         //Common Information
        public void SetDefaultValues()
        {   //Tasks Tab Page  

            // Press task is the default; the other two radio buttons are cleared explicitly so the
            // group of three ends in a known state whatever a previous call or the user left
            // checked.
            rbtnTasksList_PressTask.Checked = true;
            rbtnTasksList_PressedTask.Checked = false;
            rbtnTasksList_ReleasedTask.Checked = false;

            // The single-key button is checked and then its click handler is called directly, so
            // that handler's effects apply right away; it gets null for both sender and event
            // args, so it cannot rely on either.
            rbtnGK_SingleKey.Checked = true;
            rbtnGK_SingleKey_Click(null, null);

            // All three tag-browser labels, and the three buttons below, start hidden; nothing
            // later in this method shows them again.
            lblTasksList_BitOperTagBrowser.Visible = false;
            lblTasksList_TagBrowser.Visible = false;
            lblTasksList_RegisterOperationsTagBrowser.Visible = false;

            btnTasksList_RegOperTagBrowser.Visible = false;
            btnTasksList_TagOperBitOperTagBrowser.Visible = false;
            btnTasksList_TagOperTagBrowser.Visible = false;

            // Each pair keeps a tag's info and its ID at the same index, so both halves of a pair
            // are always cleared together. Clearing before the refill below also keeps a second
            // call from appending duplicates.
            _gkRegRWBitTaskInfoList.Clear();
            _gkRegRWBitTaskIDList.Clear();

            _gkRegPrizmTaskInfoList.Clear();
            _gkRegPrizmTaskIDList.Clear();

            _gkRegPrizmPLCTaskInfoList.Clear();
            _gkRegPrizmPLCTaskIDList.Clear();
            // EnableDisableLoggerTasks and AddItemsToTaskList run while the three pairs just
            // cleared are still empty and before the loop below refills them; the bit pair still
            // holds whatever the last fill left in it.
            EnableDisableLoggerTasks();
            AddItemsToTaskList();

            // The number-type combo is filled here, before strCurrNumberTypeSel reads its Text
            // below, so the captured value is the text after loading.
            AddItemsToNumberType();

            // The bit pair is cleared only now, after the task list has been built, and the loop
            // below refills it.
            _gkRegBitTaskInfoList.Clear();
            _gkRegBitTaskIDList.Clear();

            // Called with the first of its eight flags true and the other seven false.
            EnableDisableControlsForTaskList(true, false, false, false, false, false, false, false);

            // Both counters go back to 0 and the current number-type text is captured, so the
            // three values start out matching the freshly loaded combo.
            isdotrepeated = 0;
            isminusrepeated = 0;
            strCurrNumberTypeSel = cmbTasksList_NumberType.Text;

            // Each tag is tested against four separate rules, so one tag can land in several
            // pairs. For example, a non-system BitToWord tag with _NodeID 0 and _PLCCode 0 goes
            // into all four pairs, while a system tag with any other access type goes only into
            // the bit pair. RegisterTagIDList[i] is read for each i, so that list needs an entry
            // for every index of RegisterTagInformationList.
            int i;
            for (i = 0; i < RegisterTagInformationList.Count; i++)
            {
                // Tags that convert between bit and word, in either direction, go into the RW-bit
                // pair whether or not they are system tags.
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == CommonConstants.RegisterAccessType.BitToWord ||
                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == CommonConstants.RegisterAccessType.WordToBit)
                {
                    // Info and ID are added one right after the other, so index k in each list
                    // names the same tag.
                    _gkRegRWBitTaskInfoList.Add(RegisterTagInformationList[i]);
                    _gkRegRWBitTaskIDList.Add(RegisterTagIDList[i]);
                }

                // Only non-system tags can reach the Prizm and PrizmPLC pairs.
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._IsTagSystem == false)
                {
                    // The Prizm pair needs both _NodeID and _PLCCode equal to 0. A tag with
                    // _NodeID 0 but _PLCCode 3, say, is skipped here but still reaches the
                    // PrizmPLC pair below.
                    if ((((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NodeID == 0) && (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._PLCCode == 0))
                    {
                        //for that _PlcCode should be 0 and NodeID should be 0
                        _gkRegPrizmTaskInfoList.Add(RegisterTagInformationList[i]);
                        _gkRegPrizmTaskIDList.Add(RegisterTagIDList[i]);
                    }

                        // This test repeats the enclosing one, so every non-system tag is added to
                        // the PrizmPLC pair, whatever its node or PLC code.
                        if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._IsTagSystem == false)
                        {
                            //for that _IsTagSystem should be 0 
                            _gkRegPrizmPLCTaskInfoList.Add(RegisterTagInformationList[i]);
                            _gkRegPrizmPLCTaskIDList.Add(RegisterTagIDList[i]);
                        }
                }
                
                    // Every tag, system or not and of any access type, is added here, so after the
                    // loop the bit pair holds the whole register list in its original order.
                    _gkRegBitTaskInfoList.Add(RegisterTagInformationList[i]);
                    _gkRegBitTaskIDList.Add(RegisterTagIDList[i]);
                
            }


            // Keyed on iSelProductID, the switch shows one keypad panel per ID group and hides the
            // rest of the Prizm, NQ3 and NQ5 panels. It leaves the FP, VELSATRA, FP5121, FP5070T
            // and PRIZM_710 panels alone; the blocks after the switch handle those. Each case
            // first calls btnGK_Key1_Click with one key button of its panel as sender, so the key
            // handler runs as though that button had been clicked.
            switch (iSelProductID)
            {
                // ID 501 shows the Prizm10 panel at (215, 12), 322 by 145. Location and Size are
                // set in code on every call, so the panel lands at that spot wherever it sat
                // before.
                case 501:
                    btnGK_Key1_Click(btnGK_PanelPrizm10_EntKey, null);
                    panelGK_Prizm10.Location = new System.Drawing.Point(215, 12);
                    panelGK_Prizm10.Size = new System.Drawing.Size(322, 145);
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
                    rbtnGK_2SimultaneousKeys.Enabled = true;
                    break;
                // ID 502 shows the Prizm12 panel, made visible first and then moved to (244, 11)
                // at 204 by 194.
                case 502:
                    btnGK_Key1_Click(btnGK_PanelPrizm12_F1Key, null);
                    panelGK_Prizm12.Visible = true;
                    panelGK_Prizm12.Location = new System.Drawing.Point(244, 11);
                    panelGK_Prizm12.Size = new System.Drawing.Size(204, 194);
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
                // ID 503 shows the Prizm18 panel at (173, 11), 417 by 194, with its 1 key handed
                // to the key handler.
                case 503:
                    btnGK_Key1_Click(btnGK_Prizm18_1Key, null);
                    panelGK_Prizm18.Visible = true;
                    panelGK_Prizm18.Location = new System.Drawing.Point(173, 11);
                    panelGK_Prizm18.Size = new System.Drawing.Size(417, 194);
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
                // ID 504 shows the Prizm22 panel at (214, 10), 377 by 194, starting on its F11
                // key.
                case 504:
                    btnGK_Key1_Click(btnGK_PanelPrizm22_F11Key, null);
                    panelGK_Prizm22.Visible = true;
                    panelGK_Prizm22.Location = new System.Drawing.Point(214, 10);
                    panelGK_Prizm22.Size = new System.Drawing.Size(377, 194);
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
                // ID 505 shows the Prizm50 panel at (205, 10), 382 by 194.
                case 505:
                    btnGK_Key1_Click(btnGK_Prizm50_F1Key,null);
                    panelGK_Prizm50.Visible = true;
                    panelGK_Prizm50.Location = new System.Drawing.Point(205, 10);
                    panelGK_Prizm50.Size = new System.Drawing.Size(382, 194);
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
                // ID 507 shows the Prizm120 panel at (242, 10), 259 by 194.
                case 507:
                    btnGK_Key1_Click(btnGK_Prizm120_F1Key, null);
                    panelGK_Prizm120.Visible = true;
                    panelGK_Prizm120.Location = new System.Drawing.Point(242, 10);
                    panelGK_Prizm120.Size = new System.Drawing.Size(259, 194);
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
                // IDs 500 and 509 share one body and show the Prizm140 panel at (176, 10), 417 by
                // 160.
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
                    panelGK_Prizm140.Location = new System.Drawing.Point(176, 10);
                    panelGK_Prizm140.Size = new System.Drawing.Size(417, 160);
                    panelGK_PrizmHIO_05.Visible = false;
                    panelGK_Prizm760nk.Visible = false;
                    panelGK_NQ3.Visible = false;
                    panelGK_NQ5.Visible = false;
                    panelGK_NQ5Vertical.Visible = false;
                    rbtnGK_2SimultaneousKeys.Enabled = true;
                    break;
                // ID 508 shows the PrizmHIO_05 panel at (259, 10), 206 by 194, and hands its Next
                // key to the key handler.
                case 508:
                    btnGK_Key1_Click(btnGK_PrizmHIO_05_NextKey, null);
                    panelGK_Prizm10.Visible = false;
                    panelGK_Prizm12.Visible = false;
                    panelGK_Prizm18.Visible = false;
                    panelGK_Prizm22.Visible = false;
                    panelGK_Prizm50.Visible = false;
                    panelGK_Prizm120.Visible = false;
                    panelGK_Prizm140.Visible = false;
                    panelGK_PrizmHIO_05.Visible = true;
                    panelGK_Prizm720.Visible = false;
                    panelGK_PrizmHIO_05.Location = new System.Drawing.Point(259, 10);
                    panelGK_PrizmHIO_05.Size = new System.Drawing.Size(206, 194);
                    panelGK_Prizm760nk.Visible = false;
                    panelGK_NQ3.Visible = false;
                    panelGK_NQ5.Visible = false;
                    panelGK_NQ5Vertical.Visible = false;
                    rbtnGK_2SimultaneousKeys.Enabled = true;
                    break;
                // IDs 688 and 721 share the Prizm720 panel at (206, 10), 326 by 160.
                case 688:
                case 721:
                    {
                        btnGK_Key1_Click(btnGK_Prizm720_F1, null);
                        panelGK_Prizm720.Visible = true;
                        panelGK_Prizm120.Visible = false;
                        panelGK_Prizm720.Location = new System.Drawing.Point(206, 10);
                        panelGK_Prizm720.Size = new System.Drawing.Size(326, 160);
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
                    }
                    break;
                // IDs 3503, 3504 and 3801 share the NQ3 panel at (206, 10), 300 by 155. They are
                // the only switch group that limits the port range.
                case 3503:
                case 3504:
                case 3801:
                    {
                        btnGK_Key1_Click(btnGK_PanelNQ3_F1Key, null);
                        panelGK_NQ3.Visible = true;
                        panelGK_Prizm120.Visible = false;
                        panelGK_NQ3.Location = new System.Drawing.Point(206, 10);
                        panelGK_NQ3.Size = new System.Drawing.Size(300, 155);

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
                        rbtnGK_2SimultaneousKeys.Enabled = true;

						// Minimum is set before Maximum, and NumericUpDown keeps Value inside its
						// range, so a port value of 2 left from before becomes 1 here.
						nudTasksList_Port.Minimum = 1;
						nudTasksList_Port.Maximum = 1;
						break;
                    }
                // IDs 1256 and 5706 through 5713 use the NQ5 layouts. IsProductVertical decides
                // between panelGK_NQ5Vertical and panelGK_NQ5.
                case 1256:
                case 5706:
                case 5707:
                case 5708:
                case 5709:
                case 5710:
                case 5711:
                case 5712:
                case 5713:
                    {
                        if(IsProductVertical(iSelProductID))
                        {
                             // The vertical panel is shown wherever it already sits; only the
                             // non-vertical panel below gets a Location and Size.
                             btnGK_Key1_Click(btnGK_NQ5Vertical_F1, null);
                             panelGK_NQ5.Visible = false;
                             panelGK_NQ5Vertical.Visible = true;
                        }
                        else
                        {
                            btnGK_Key1_Click(btnGK_NQ5_F1, null);
                            panelGK_NQ5.Visible = true;
                             panelGK_NQ5Vertical.Visible = false;
                            panelGK_NQ5.Location = new System.Drawing.Point(206, 10);
                            panelGK_NQ5.Size = new System.Drawing.Size(310, 160);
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
                        rbtnGK_2SimultaneousKeys.Enabled = true;
                        
                            // This group allows ports 1 to 2, so a current value of 1 or 2 is
                            // kept, unlike the NQ3 group's range of exactly 1.
                            nudTasksList_Port.Minimum = 1;
                            nudTasksList_Port.Maximum = 2;
                        break;
                    }
                // Any ID not listed, 526 among them, hides every panel in this set and selects no
                // key here. A later block may still show a panel.
                default:
                    {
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
                    }
                    break;
            }

            // This check runs after the switch, on its own and not as part of the chain below, and
            // is keyed on CommonConstants.ProductDataInfo.iProductID rather than iSelProductID.
            // When that ID is 526 it shows the Prizm760nk panel at (176, 10), 415 by 193, starting
            // on F7, and it overrides whichever of these panels the switch had shown.
            if (CommonConstants.ProductDataInfo.iProductID == 526)
            {
                btnGK_Key1_Click(btnGK_Prizm760nk_F7Key, null);
                panelGK_Prizm760nk.Visible = true;
                panelGK_Prizm720.Visible = false;
                panelGK_Prizm120.Visible = false;
                panelGK_Prizm760nk.Location = new System.Drawing.Point(176, 10);
                panelGK_Prizm760nk.Size = new System.Drawing.Size(415, 193);
                panelGK_Prizm50.Visible = false;
                panelGK_Prizm22.Visible = false;
                panelGK_Prizm18.Visible = false;
                panelGK_Prizm12.Visible = false;
                panelGK_Prizm10.Visible = false;
                panelGK_Prizm140.Visible = false;
                panelGK_PrizmHIO_05.Visible = false;
                panelGK_NQ3.Visible = false;
                panelGK_NQ5.Visible = false;
                panelGK_NQ5Vertical.Visible = false;
                panel_FP5121_S0.Visible = false;
                rbtnGK_2SimultaneousKeys.Enabled = true;
                panel1_FP5070T_E_S2.Visible = false;
                panel1_PRIZM_710_S0.Visible = false;
            }
            // Only one branch of this else-if chain runs, checked in order: 4020, 4030 and 4084
            // compatibility, then IDs 1282, 1274 and 1234, then 4035 or 4057 compatibility. An ID
            // that matches an earlier check never reaches a later one, and the chosen branch
            // overwrites the panel choices of the switch and of the 526 block.
            if (CommonConstants.IsProductCompatibleWith4020(iSelProductID))
            {
                // Within the 4020 group, IDs 1171, 1172 and 1173 get the FP2020 panel and all
                // others get FP4020. Both panels sit at (206, 10), 342 by 159.
                if (1171 == iSelProductID || 1172 == iSelProductID || 1173 == iSelProductID)
                {
                    btnGK_Key1_Click(btnGK_FP2020_F1,null);
                    panelGK_FP4020.Visible = false;
                    panelGK_FP2020.Visible = true;
                    panelGK_FP2020.Location = new System.Drawing.Point(206, 10);
                    panelGK_FP2020.Size = new System.Drawing.Size(342, 159);
                }
                else
                {
                    btnGK_Key1_Click(btnGK_FP4020_F1,null);
                    panelGK_FP4020.Visible = true;
                    panelGK_FP4020.Location = new System.Drawing.Point(206, 10);
                    panelGK_FP4020.Size = new System.Drawing.Size(342, 159);
                    panelGK_FP2020.Visible = false; 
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
                panelGK_NQ5.Visible = false;
                panelGK_NQ5Vertical.Visible = false;
                // Besides the switch's panels, this branch also hides the FP4030, VELSATRA, FP5121
                // and FP4084 panels, so none of them stays visible from an earlier call made for
                // another product.
                panelGK_FP4030.Visible = false;
                panelVELSATRA.Visible = false;
                panel_FP5121_S0.Visible = false;
                panelGK_FP4084.Visible = false;
                rbtnGK_2SimultaneousKeys.Enabled = true;

                    // The 4020 group allows ports 1 to 2.
                    nudTasksList_Port.Minimum = 1;
                    nudTasksList_Port.Maximum = 2;
                panel1_FP5070T_E_S2.Visible = false;
                panel1_PRIZM_710_S0.Visible = false;
            }
            else if(CommonConstants.IsProductCompatibleWith4030(iSelProductID))
            {
                // This branch also reads CommonConstants.ProductDataInfo.iProductID instead of
                // iSelProductID. Only 1228 gets the VELSATRA panel.
                if(CommonConstants.ProductDataInfo.iProductID == 1228)
                {
                    // For ID 1228 the key handed to the key handler is btnLoadUnload.
                    btnGK_Key1_Click(btnLoadUnload, null);
                    panelVELSATRA.Visible = true;
                    panelGK_FP4030.Visible = false;
                    // VELSATRA is placed at y 0, not 10 like its neighbours, and is 390x176.
                    panelVELSATRA.Location = new System.Drawing.Point(206, 0);
                    panelVELSATRA.Size = new System.Drawing.Size(390, 176);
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

                    // Both 4030 sub-branches set the same port range of 1 to 2.
                    nudTasksList_Port.Minimum = 1;
                    nudTasksList_Port.Maximum = 2;
                    
                }
                else
                {
                    // Any other 4030-compatible product shows the FP4030 panel at (206, 10), 342
                    // by 159.
                    btnGK_Key1_Click(btnGK_FP4030_F1, null);
                    panelGK_FP4030.Visible = true;
                    panelVELSATRA.Visible = false;
                    panelGK_FP4030.Location = new System.Drawing.Point(206, 10);
                    panelGK_FP4030.Size = new System.Drawing.Size(342, 159);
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
                // These four settings apply to both 4030 sub-branches, so they come after the
                // inner if-else.
                panel1_FP5070T_E_S2.Visible = false;
                panel_FP5121_S0.Visible = false;
                rbtnGK_2SimultaneousKeys.Enabled = true;
                panel1_PRIZM_710_S0.Visible = false;

            }
            else if(CommonConstants.IsProductCompatibleWith4084(iSelProductID))
            {
                btnGK_Key1_Click(btnGK_NQ5_F1, null);
                // The FP4084 panel sits at (206, 10), 292 by 163, and FP4020, FP2020, FP4030 and
                // VELSATRA are hidden with the switch's panels.
                panelGK_FP4084.Visible = true;
                panelGK_FP4084.Location = new System.Drawing.Point(206, 10);
                panelGK_FP4084.Size = new System.Drawing.Size(292, 163);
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
                panelVELSATRA.Visible = false;

                    // The 4084 group allows ports 1 to 2.
                    nudTasksList_Port.Minimum = 1;
                    nudTasksList_Port.Maximum = 2;
                panel_FP5121_S0.Visible = false;
                rbtnGK_2SimultaneousKeys.Enabled = true;
                panel1_FP5070T_E_S2.Visible = false;
                panel1_PRIZM_710_S0.Visible = false;

            }
            else if(1282 == iSelProductID)
            {
                // ID 1282 shows the FP5121_S0 panel. Only its Location, (228, 6), is set, so its
                // Size stays as it was before.
                btnGK_Key1_Click(Btn_F1, null);
                panel_FP5121_S0.Visible = true;
                panelGK_FP4020.Visible = false;
                panelGK_FP2020.Visible = false;
                panel_FP5121_S0.Location = new System.Drawing.Point(228, 6);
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
                panelVELSATRA.Visible = false;
                panelGK_FP4084.Visible = false;
                // This is the only branch shown that disables the two-simultaneous-keys option;
                // the switch and every other branch enable it, so the next call for another
                // product turns it back on.
                rbtnGK_2SimultaneousKeys.Enabled = false; 
                nudTasksList_Port.Minimum = 1;
                nudTasksList_Port.Maximum = 2;
                panel1_FP5070T_E_S2.Visible = false;
                panel1_PRIZM_710_S0.Visible = false;
            }
            else if (iSelProductID == 1274)
            {
                // ID 1274 shows the FP5070T_E_S2 panel at (186, 12), 282 by 155, starting on its
                // F1 key.
                btnGK_Key1_Click(Btn_Valrebex_F1, null);
                panel_FP5121_S0.Visible = false;
                panel1_FP5070T_E_S2.Visible = true;
                panelGK_FP4020.Visible = false;
                panelGK_FP2020.Visible = false;
                panel1_FP5070T_E_S2.Location = new System.Drawing.Point(186, 12);
                panel1_FP5070T_E_S2.Size = new System.Drawing.Size(282, 155);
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
                panelVELSATRA.Visible = false;
                panelGK_FP4084.Visible = false;
                panel1_PRIZM_710_S0.Visible = false;
                rbtnGK_2SimultaneousKeys.Enabled = true;
                nudTasksList_Port.Minimum = 1;
                nudTasksList_Port.Maximum = 2;
            }
            else if (1234 == iSelProductID)
            {
                // ID 1234 shows the PRIZM_710_S0 panel at (185, 11), 383 by 160.
                btnGK_Key1_Click(btnGK_PRIZM_710_S0_F1, null);
                panel_FP5121_S0.Visible = false;
                panel1_PRIZM_710_S0.Visible = true;
                panelGK_FP4020.Visible = false;
                panelGK_FP2020.Visible = false;
                panel1_PRIZM_710_S0.Location = new System.Drawing.Point(185, 11);
                panel1_PRIZM_710_S0.Size = new System.Drawing.Size(383, 160);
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
                panelVELSATRA.Visible = false;
                panelGK_FP4084.Visible = false;
                panel1_FP5070T_E_S2.Visible = false;
                rbtnGK_2SimultaneousKeys.Enabled = true;
                nudTasksList_Port.Minimum = 1;
                nudTasksList_Port.Maximum = 2;
                
            }
            else if (CommonConstants.IsProductCompatibleWith4035(iSelProductID) || CommonConstants.IsProductCompatibleWith4057(iSelProductID))
            {
                // 4035- and 4057-compatible products get the same vertical or non-vertical choice
                // as the NQ5 group in the switch; as there, only the non-vertical panel is
                // repositioned.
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
                    panelGK_NQ5.Location = new System.Drawing.Point(206, 10);
                    panelGK_NQ5.Size = new System.Drawing.Size(310, 160);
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
                panelVELSATRA.Visible = false;

                // Ports 1 to 2, as in the other branches of this chain.
                nudTasksList_Port.Minimum = 1;
                nudTasksList_Port.Maximum = 2;
                panel1_FP5070T_E_S2.Visible = false;
                panel1_PRIZM_710_S0.Visible = false;
                panel_FP5121_S0.Visible = false;
                rbtnGK_2SimultaneousKeys.Enabled = true;
            }
            else
            {
                // Reached only when none of the seven checks above matched, after the switch and
                // the 526 block have already made their panel choices.
                HideFlexipanels();
            }
        }

        /// <summary>
        /// All four pairs are cleared up front, the bit pair included, which SetDefaultValues
        /// clears only later. Nothing runs between this clear and the refill.
        /// </summary>
        public void LoadTagInformation_TagSel()
        {
            int i = 0;

            _gkRegRWBitTaskInfoList.Clear();
            _gkRegRWBitTaskIDList.Clear();

            _gkRegPrizmTaskInfoList.Clear();
            _gkRegPrizmTaskIDList.Clear();

            _gkRegPrizmPLCTaskInfoList.Clear();
            _gkRegPrizmPLCTaskIDList.Clear();

            _gkRegBitTaskInfoList.Clear();
            _gkRegBitTaskIDList.Clear();
           

            // With an empty RegisterTagInformationList the loop never runs and all eight lists end
            // empty. Example: take three tags, a system BitToWord tag, a non-system tag with
            // _NodeID 0 and _PLCCode 0, and a non-system tag with _NodeID 2, the last two
            // converting neither bit to word nor word to bit. The pairs end with RW-bit 1, Prizm
            // 1, PrizmPLC 2 and bit 3 entries.
            for (i = 0; i < RegisterTagInformationList.Count; i++)
            {
                // Bit-to-word and word-to-bit tags go into the RW-bit pair whether or not they are
                // system tags; each cast assumes the entry is a Prizm3TagStructure.
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == CommonConstants.RegisterAccessType.BitToWord ||
                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == CommonConstants.RegisterAccessType.WordToBit)
                {

                    _gkRegRWBitTaskInfoList.Add(RegisterTagInformationList[i]);
                    _gkRegRWBitTaskIDList.Add(RegisterTagIDList[i]);
                    
                }

                // System tags skip both the Prizm and PrizmPLC pairs.
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._IsTagSystem == false)
                {
                    // The Prizm pair takes only those non-system tags whose node and PLC code are
                    // both 0.
                    if ((((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NodeID == 0) && (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._PLCCode == 0))
                    {
                        //for that _PlcCode should be 0 and NodeID should be 0
                        _gkRegPrizmTaskInfoList.Add(RegisterTagInformationList[i]);
                        _gkRegPrizmTaskIDList.Add(RegisterTagIDList[i]);
                    }
                    
                        // Because it repeats the outer test, this condition is always true here,
                        // so the PrizmPLC pair ends up with every non-system tag.
                        if(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._IsTagSystem == false)
                        {
                            //for that _IsTagSystem should be 0 
                            _gkRegPrizmPLCTaskInfoList.Add(RegisterTagInformationList[i]);
                            _gkRegPrizmPLCTaskIDList.Add(RegisterTagIDList[i]);
                        }
                   
                }
                // Every tag is appended to the bit pair at the same position it has in the source
                // lists.
                _gkRegBitTaskInfoList.Add(RegisterTagInformationList[i]);
                _gkRegBitTaskIDList.Add(RegisterTagIDList[i]);
            }
            
        }
    }
}
