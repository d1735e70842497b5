/*
 * Drives the editing side of a screen form: it refreshes the tag lists shown by the tag selection
 * GUI, runs the variable selection dialog and registers the chosen variable as a tag before
 * inserting it into the editor, and reads a block selection as text. It also closes drop-downs of
 * disabled object menus, moves the main editor and the second-level panes after the splitter
 * moves, and toggles which second-level panes (Action, P1, P0, N, Notes, Condition) are checked.
 * The toggle handlers share m_ShowAll, m_ItemInfo, tsLabel and the button check states, and each
 * ends by calling ShowHideItems, Refresh and ShowLevel2. The remaining toolbar handlers forward to
 * Command methods with an integer variant or a pane control.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections;
using System.Runtime.InteropServices;

using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    public partial class ScreenForm:System.Windows.Forms.Form
    {
        /// <summary>
        /// Function to update tag list.
        /// </summary>
        private void _tagselectionGUI__evntUpdateList()
        {
            // The handler supplies the current tag list and is called without a null check, so it
            // must be assigned before this update runs. DefaultTagList gets its own ArrayList
            // holding the same elements, so adding or removing entries in the GUI list leaves
            // TagList itself unchanged.
            TagList = _screenTagInformationHandler();
            _tagselectionGUI.DefaultTagList = new ArrayList(TagList);

            // The names list is rebuilt from scratch on every update, so entry i of
            // DefaultTagNamesList always names entry i of DefaultTagList. The loop counts the copy
            // but reads TagList, which has the same length because the copy was just made. Every
            // element must be a Prizm3TagStructure, or the cast throws InvalidCastException.
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            for (int i = 0; i < _tagselectionGUI.DefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagNamesList.Add(((CommonConstants.Prizm3TagStructure)TagList[i])._TagName);
            }

        }
        /// <summary>
        /// Function to defined Variable.
        /// </summary> 
        public void InsertVariable(bool flag)
        {
            // Opens the variable selection dialog for the current screen and puts the chosen name
            // into the editor. If the dialog yields a variable id, the variable is looked up in
            // the project groups and checked against the product's data-type support and existing
            // PLC tag names. It is then registered through _addStTag and only after that inserted.
            // A failed check deletes the variable again and inserts nothing. The flag selects a
            // different option value and a different starting text for the dialog.
            uint errorcode = 0;
            uint hdesttype = 0, hdestgrp = 0;
            uint ugrp = 0, hvarinit=0;
            string szdesttype = "", szVarname = "";
   
            string grpname="";
            byte glbtype;
  
            IntPtr ip;
            string sInfo = "";

            uint lptype = 0, lpinit = 0, lpduplicat = 0, lpcodesimu = 0;

            uint I=0;
            // The group count sizes the handle array. GetGroups then fills the array and returns
            // how many entries it wrote, and that returned count bounds both group loops.
            uint iNumGroups = K5.DBSrv.GetNbGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject);
            uint[] lpGroupArray = new uint[iNumGroups];
            uint iNumgroup;
            int index = 0;
   
                // Finds the group whose description string equals ScreenName, so the dialog opens
                // under this screen's own group. If no group matches, index keeps its initial 0
                // and the first group becomes the parent. With zero groups the array is empty, and
                // reading element 0 below throws IndexOutOfRangeException.
                iNumgroup = K5.DBSrv.GetGroups(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, lpGroupArray);
                for (I = 0; I < iNumgroup; I++)
                {
                 
                    ip = K5.DBSrv.GetGroupDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject,
                                                         lpGroupArray[I], ref hdesttype, ref hdestgrp, ref ugrp, ref lpcodesimu, ref lpduplicat);
                    grpname = Marshal.PtrToStringAnsi(ip);
                    if (grpname == ScreenName)
                    {
                        index = (int)I;
                        break;
                    }
                }
                // The selection struct is filled field by field and then passed by reference to
                // SelectVar. hwndParent is this form's window handle.
                K5.DBSrv.str_K5DBvsel selstr;
                selstr.hwndParent = this.Handle;
                selstr.hParentGroup = lpGroupArray[index];
   
                // The type name reported by m_Ctrl is resolved to a type handle and passed as the
                // preferred type for the selection.
                szVarname = m_Ctrl.GetTypeName();

                selstr.hPrefType = K5.DBSrv.FindType(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, szVarname);
                szdesttype = "";
                // The symbol name reported by _m_Ctrl becomes the text passed to SelectVar, unless
                // the flag branch below replaces it.
                szdesttype = _m_Ctrl.GetSymbolName();
                selstr.hwndParent = this.Handle;
                // GetSymbolPos packs the position into one value: the low 16 bits are x and the
                // next 16 bits are y. For example, 0x00C80064 gives x = 0x64 = 100 and y = 0xC8 =
                // 200. Any higher bits are masked off.
                long lpos = _m_Ctrl.GetSymbolPos();

                WinAPI.Types.POINT pt;
                pt.x = (int)(lpos & 0xFFFF);
                pt.y = (int)(lpos >> 16) & 0xFFFF;
                selstr.ptPos = pt;

                selstr.dwOptions = 75;

                // With the flag set, a different option value is sent, and the fixed string
                // "\r\n#ST#" replaces the symbol name as the text passed to SelectVar.
                if (flag)
                {
                    selstr.dwOptions = 585;
                    szdesttype = "\r\n#ST#";
                }

   
   
                uint usrvarid = 0;
    
                // g_SelectVar stays true while the selection is made and handled. It is cleared
                // both on the early return for member or array expressions and at the end of the
                // method, which is also reached after any break out of the group loop.
                CommonConstants.g_SelectVar = true;
                if (K5.DBSrv.SelectVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, szdesttype, ref selstr, ref usrvarid))
                {
                    // In step, action and transition blocks, text that contains '.', '[' or ']',
                    // for example "Motor.Speed" or "Arr[2]", is inserted as it stands. The method
                    // then returns at once and skips the group lookup and tag registration below.
                    if (_IECBlockType == IECBlockType.IECSTEP || _IECBlockType == IECBlockType.IECACTION || _IECBlockType == IECBlockType.IECTRANSITION)
                    {
                        ip = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
                        sInfo = Marshal.PtrToStringAnsi(ip);
                        if (sInfo != null)
                        {
                            if (sInfo.Contains(".") || sInfo.Contains("[") || sInfo.Contains("]"))
                            {
                                _m_Ctrl.InsertSymbol(sInfo);
                                CommonConstants.g_SelectVar = false;
                                return;
                            }
                        }                     
                    }

                    // A zero id leaves only the text in the server buffer. That text is inserted
                    // without any type check or tag registration.
                    if (usrvarid == 0)
                    {
                        ip = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
                        sInfo = Marshal.PtrToStringAnsi(ip);
                        _m_Ctrl.InsertSymbol(sInfo);
                    }
                    else
                    {
                       
                        // Here the id names a variable. The groups are listed again and each one
                        // is asked for that variable's description. There is no break after a
                        // successful insert, so every group that returns a non-null description is
                        // processed in turn.
                        ip = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
                        iNumgroup = K5.DBSrv.GetGroups(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, lpGroupArray);
                        for (I = 0; I < iNumgroup; I++)
                        {
                            byte bytInitValue = 0;
                            ip = K5.DBSrv.GetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject,
                                                         lpGroupArray[I], usrvarid, ref hdesttype, ref hdestgrp, ref hvarinit, ref ugrp);

                            if (ip != IntPtr.Zero)
                            {
                                // PtrToStringAnsi copies the name into a managed string, so the
                                // server buffer can be released straight away without changing
                                // sInfo.
                                sInfo = Marshal.PtrToStringAnsi(ip);
                                K5.DBSrv.ReleaseSerBuffer(CommonConstants.g_hDBClient);

                                // szVarname is reused here to hold the variable's type name. The
                                // product checks below compare it with "STRING" and "LREAL".
                                ip = K5.DBSrv.GetTypeDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hdesttype, ref hdestgrp);

                                szVarname = Marshal.PtrToStringAnsi(ip);

                                // The group description supplies the group name that decides the
                                // tag kind. This call overwrites hdesttype and hdestgrp, but only
                                // after the type description has already been read from them.
                                ip = K5.DBSrv.GetGroupDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject,
                                                         lpGroupArray[I], ref hdesttype, ref hdestgrp, ref ugrp, ref lptype, ref lpinit);
                                grpname = Marshal.PtrToStringAnsi(ip);
                                // The initial-value handle is narrowed to a byte and later passed
                                // as the tag length. Convert.ToByte throws OverflowException for
                                // any value above 255.
                                bytInitValue = System.Convert.ToByte(hvarinit);
                                // If the product cannot hold STRING values, the new variable is
                                // deleted from the project, the user is told, and the loop ends,
                                // so nothing is registered or inserted. The LREAL check below
                                // follows the same pattern.
                                if (CommonConstants.IsProductSupportStringDataType(CommonConstants.ProductDataInfo.iProductID) == false)
                                {
                                    if (szVarname == "STRING")
                                    {
                                        K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, lpGroupArray[I], usrvarid);
                                        MessageBox.Show("For selected Flexipanel model STRING data type is not supported.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        break;
                                    }
                                    
                                }
                                if (CommonConstants.ProductsupportLREL(CommonConstants.ProductDataInfo.iProductID) == false)
                                {
                                    if (szVarname == "LREAL")
                                    {
                                        K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, lpGroupArray[I], usrvarid);
                                        MessageBox.Show("For selected Flexipanel model LREAL data type is not supported.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        break;
                                    }

                                }
                                string sLocActInfo = "";
                                // Global and retain variable names are checked against PLC tag
                                // names. If the optional handler reports a match, it also fills
                                // sLocActInfo with that tag's address for the message, and the
                                // variable is deleted before the loop ends. A null handler skips
                                // the check entirely.
                                if (grpname == "(Global)" || grpname == "(Retain)")
                                {
                                    if (_isPlcTagWithSameNamePresentHandler != null && _isPlcTagWithSameNamePresentHandler(sInfo, ref sLocActInfo))
                                    {
                                        string sErrorInfo = "";
                                        K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, lpGroupArray[I], usrvarid);
                                        sErrorInfo = "This variable name is used for PLC tag ( address: " + sLocActInfo + " ) " + "\nHence this name can not be used.";
                                        MessageBox.Show(sErrorInfo, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        break;
                                    }
                                }
                                   
                                // glbtype encodes the group kind for _addStTag: 0 for (Global), 1
                                // for (Retain), and 2 for any other group name.
                                if (grpname == "(Global)")
                                    glbtype = 0;
                                else if (grpname == "(Retain)")
                                {
                                    glbtype = 1;
                                }
                                else
                                    glbtype = 2;

                                // Global and retain tags are registered under the bare variable
                                // name. STRING variables get a fixed length of 10 in place of the
                                // converted initial value.
                                if (grpname == "(Retain)" || grpname == "(Global)")
                                {

                                    if (szVarname == "STRING")
                                    {
                                        bytInitValue = 10;
                                     }

                                    int retVal = 0;
                                    retVal =  _addStTag(sInfo, szVarname, glbtype, bytInitValue, "0"); //(Symbolname, datatype, globaltype, length, initialvalue)

                                    // Only retain tags act on the result. A return value of 3
                                    // deletes the variable again and breaks out before the symbol
                                    // is inserted. Global tags are inserted whatever _addStTag
                                    // returns.
                                    if (grpname == "(Retain)")
                                    {
                                        if (retVal == 3)
                                        {
                                            K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, lpGroupArray[I], usrvarid);
                                            break;
                                        }
                                    }


                                }
                                else
                                {
                                        // Tags of other groups follow the same STRING length rule
                                        // as global tags.
                                        if (szVarname == "STRING")
                                        {
                                            bytInitValue = 10;
                                        }
                                        // Tags of other groups are registered under a
                                        // screen-qualified name. For example, ScreenName "Main"
                                        // and sInfo "Count" give "Main/Count". The return value is
                                        // not checked here.
                                        _addStTag(ScreenName + "/" + sInfo, szVarname, glbtype, bytInitValue, "0");
                                    
                                    
                                }



                                // The editor receives the plain name sInfo, without the screen
                                // prefix used when registering the tag.
                                _m_Ctrl.InsertSymbol(sInfo);
                            }
                        }
                    }
                }
             // This line is reached after SelectVar returns false or after the group loop ends,
             // whether normally or through a break.
             CommonConstants.g_SelectVar = false;
        }

        /// <summary>
        /// Asks for a block selection under the name supplied by the optional Get_FBNAME delegate
        /// and returns the selected text. If no delegate is attached, fbname stays empty. A zero
        /// cookie from SelBlockEx makes the method return an empty string, whatever text the
        /// returned pointer held. The start line, line count and flag outputs are not used.
        /// </summary>
        public string GetFB()
        {
            string fbname = "";
            Get_FBNAME?.Invoke(ref fbname);

            int pnStartLine = 0, pnNumLines = 0;

            bool pbSwapped = false, pbFocusOnFB = false;
            uint pdwCookie = 0;
            string pszData = "*";
            string strReturn = "";

            IntPtr hlock = IntPtr.Zero;
            hlock = K5.DBSrv.SelBlockEx(this.Handle, fbname, pszData,
                        ref pnStartLine, ref pnNumLines, ref pdwCookie,
                        ref pbSwapped, ref pbFocusOnFB);
            bool Focus = false;
            // The pointer is converted before the cookie is tested. A zero pointer gives a null
            // string, and that null is what the method returns when the cookie is non-zero.
            strReturn = Marshal.PtrToStringAnsi(hlock);
            if (pdwCookie == 0)
            {
                strReturn = "";
                return strReturn;
            }

            return strReturn;


        }

        /// <summary>
        /// Function to close the drop-downs of the other disabled object menus.
        /// </summary>
        private void msmiDisplayObjects_DropDownClosed(object sender, EventArgs e)
        {
            // HideDropDown is wrapped in a temporary enable and re-disable. A disabled menu's
            // drop-down is closed, and its Enabled state ends as it began. Menus that are enabled
            // are left untouched.
            if (!(msmiGraphicalObjects.Enabled))
            {
                msmiGraphicalObjects.Enabled = true;
                msmiGraphicalObjects.HideDropDown();
                msmiGraphicalObjects.Enabled = false;
            }
            if (!(msmiButtons.Enabled))
            {
                msmiButtons.Enabled = true;
                msmiButtons.HideDropDown();
                msmiButtons.Enabled = false;
            }
            if (!(msmiInputObjects.Enabled))
            {
                msmiInputObjects.Enabled = true;
                msmiInputObjects.HideDropDown();
                msmiInputObjects.Enabled = false;
            }
        }

        /// <summary>
        /// Function to close the drop-downs of the other disabled object menus.
        /// </summary>
        private void msmiGraphicalObjects_DropDownClosed(object sender, System.EventArgs e)
        {
            // Same step as in the Display Objects handler, applied here to every object menu
            // except Graphical Objects.
            if (!(msmiButtons.Enabled))
            {
                msmiButtons.Enabled = true;
                msmiButtons.HideDropDown();
                msmiButtons.Enabled = false;
            }
            if (!(msmiInputObjects.Enabled))
            {
                msmiInputObjects.Enabled = true;
                msmiInputObjects.HideDropDown();
                msmiInputObjects.Enabled = false;
            }
            if (!(msmiDisplayObjects.Enabled))
            {
                msmiDisplayObjects.Enabled = true;
                msmiDisplayObjects.HideDropDown();
                msmiDisplayObjects.Enabled = false;
            }
        }

        /// <summary>
        /// Function to close the drop-downs of the other disabled object menus.
        /// </summary>
        private void msmiButtons_DropDownClosed(object sender, System.EventArgs e)
        {
            // Same step, applied to every object menu except Buttons.
            if (!(msmiGraphicalObjects.Enabled))
            {
                msmiGraphicalObjects.Enabled = true;
                msmiGraphicalObjects.HideDropDown();
                msmiGraphicalObjects.Enabled = false;
            }
            if (!(msmiInputObjects.Enabled))
            {
                msmiInputObjects.Enabled = true;
                msmiInputObjects.HideDropDown();
                msmiInputObjects.Enabled = false;
            }
            if (!(msmiDisplayObjects.Enabled))
            {
                msmiDisplayObjects.Enabled = true;
                msmiDisplayObjects.HideDropDown();
                msmiDisplayObjects.Enabled = false;
            }
        }

        /// <summary>
        /// Function to close the drop-downs of the other disabled object menus.
        /// </summary>
        private void msmiInputObjects_DropDownClosed(object sender, System.EventArgs e)
        {
            // Same step, applied to every object menu except Input Objects.
            if (!(msmiGraphicalObjects.Enabled))
            {
                msmiGraphicalObjects.Enabled = true;
                msmiGraphicalObjects.HideDropDown();
                msmiGraphicalObjects.Enabled = false;
            }
            if (!(msmiButtons.Enabled))
            {
                msmiButtons.Enabled = true;
                msmiButtons.HideDropDown();
                msmiButtons.Enabled = false;
            }
            if (!(msmiDisplayObjects.Enabled))
            {
                msmiDisplayObjects.Enabled = true;
                msmiDisplayObjects.HideDropDown();
                msmiDisplayObjects.Enabled = false;
            }
        }

        /// <summary>
        /// Function to call Find Instruction dialog.
        /// </summary>
        private void findInstructionToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            // Both Find Instruction menu items open the same window through
            // ShowFindInstructionWindow.
            ShowFindInstructionWindow();
        }

        /// <summary>
        /// Function to call Find Instruction dialog.
        /// </summary>
        private void findInstructionToolStripMenuItem_Click_1(object sender, System.EventArgs e)
        {

            ShowFindInstructionWindow();

        }
        /// <summary>
        /// Function to call Generate HTML.
        /// </summary>
        private void miScreenForm_GenerateHTML_Click(object sender, System.EventArgs e)
        {
            // The screen number is cast to ushort for the handler. In the default unchecked
            // context, values above 65535 keep only their low 16 bits, so 65537 becomes 1. With no
            // handler attached, the click does nothing.
            _generateHTMLHandler?.Invoke(((ushort)ScreeenNumber));
        }
        /// <summary>
        /// Function to call New web Screen.
        /// </summary>
        private void miScreenForm_NewWebScreen_Click(object sender, System.EventArgs e)
        {
            // Forwards the original sender and event arguments unchanged. Nothing happens when no
            // handler is attached.
            _newWebScreenHandler?.Invoke(sender, e);
        }

        private void xYPlotToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Lays out the main editor and the second-level panes again after the splitter moves.
        /// Nothing is done while the split container is hidden.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (splitContainer1.Visible)
            {
                int type = 0;
                Rectangle rect;
                // The main editor fills the area below Panel1, up to the left edge of Panel2. With
                // a client area of 800 by 600, a Panel1 height of 40, a split container height of
                // 200 and Panel2.Left at 300, it is moved to (0, 40) with a size of 300 by 400.
                int panlewidth = splitContainer1.Panel2.Left - ClientRectangle.Left;
                _m_Ctrl.MoveWindow(
                   ClientRectangle.Left,
                   ClientRectangle.Top + splitContainer1.Panel1.Height,
                   panlewidth,
                   ClientRectangle.Height - splitContainer1.Height);
                Refresh();

                // Each m_listLevel2 entry pairs a pane type with its rectangle. The matching
                // editor is placed one pixel inside that rectangle: rect (100, 50, 200, 80) gives
                // (101, 51, 199, 79). Entries whose type has no branch are skipped.
                for (int i = 0; i < m_listLevel2.Count; i++)
                {

                    type = ((ClassList.CommonConstants.level2TypeInfo)m_listLevel2[i]).Type;
                    rect = ((ClassList.CommonConstants.level2TypeInfo)m_listLevel2[i]).rectInfo;

                    if (type == (int)ClassList.IECEquation.IECACTION)
                    {
                        m_Ctrl_Action.MoveWindow(
                            rect.Left + 1,
                            rect.Top + 1,
                            rect.Width - 1,
                            rect.Height - 1);
                    }
                    else if (type == (int)ClassList.IECEquation.EQU_PRESET)
                    {
                        m_Ctrl_P1.MoveWindow(
                            rect.Left + 1,
                            rect.Top + 1,
                            rect.Width - 1,
                            rect.Height - 1);

                        // The side panel sits immediately to the left of the editor rectangle. The
                        // P0, N and Condition panels below are also sized with panel_P1's width,
                        // so all four side panels share that width.
                        panel_P1.SetBounds(rect.Left - panel_P1.Width, rect.Top + 1, panel_P1.Width, rect.Height - 1);
                        panel_P1.Refresh();
                    }
                    else if (type == (int)ClassList.IECEquation.EQU_RESET)
                    {
                        m_Ctrl_P0.MoveWindow(
                            rect.Left + 1,
                            rect.Top + 1,
                            rect.Width - 1,
                            rect.Height - 1);
                        panel_P0.SetBounds(rect.Left - panel_P1.Width, rect.Top + 1, panel_P1.Width, rect.Height - 1);
                        panel_P0.Refresh();

                    }
                    else if (type == (int)ClassList.IECEquation.EQU_N)
                    {
                        m_Ctrl_N.MoveWindow(
                            rect.Left + 1,
                            rect.Top + 1,
                            rect.Width - 1,
                            rect.Height - 1);
                        panel_N.SetBounds(rect.Left - panel_P1.Width, rect.Top + 1, panel_P1.Width, rect.Height - 1);
                        panel_N.Refresh();
                    }
                    else if (type == (int)ClassList.IECEquation.EQU_NOTES)
                    {
                        m_Ctrl_Notes.MoveWindow(
                            rect.Left + 1,
                            rect.Top + 1,
                            rect.Width - 1,
                            rect.Height - 1);
                    }
                    else if (type == (int)ClassList.IECEquation.EQU_TRANSCONDITION)
                    {
                        m_Ctrl_Condition.MoveWindow(
                            rect.Left + 1,
                            rect.Top + 1,
                            rect.Width - 1,
                            rect.Height - 1);
                        panel_Condition.SetBounds(
                            rect.Left - panel_P1.Width,
                            rect.Top + 1,
                            panel_P1.Width,
                            rect.Height - 1);
                        panel_Condition.Refresh();
                    }
                }

            }
        }

        /// <summary>
        /// Toggles the Action pane. In show-all mode several panes may be checked. A checked button
        /// reached with a non-null sender is unchecked again if another counted pane button is
        /// checked, and an unchecked button is forced on. Otherwise this button becomes the only
        /// checked pane button. Either way the label is rebuilt before the three closing calls.
        /// </summary>
        private void tsAction_Click(object sender, EventArgs e)
        {
            string step;

            if (m_ShowAll == true)
            {
                if (tsAction.CheckState == CheckState.Checked)
                {
                    if (sender != null)
                    {
                        // The Condition button counts only while a transition is selected, that
                        // is, while IsSelTrans() is above zero. Otherwise it is left out of the
                        // test.
                        if (_m_Ctrl.IsSelTrans() > 0)
                        {
                            if
                            (
                            tsP1.Checked ||
                            tsP0.Checked ||
                            tsN.Checked ||
                            tsNotes.Checked ||
                            tsCondition.Checked
                            ) tsAction.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            if
                            (
                            tsP1.Checked ||
                            tsP0.Checked ||
                            tsN.Checked ||
                            tsNotes.Checked
                            ) tsAction.CheckState = CheckState.Unchecked;
                        }
                    }

                }
                else tsAction.CheckState = CheckState.Checked;
                // The label is right-padded with spaces to 30 characters: StepNumber 7 gives
                // "Step:7" plus 24 spaces. A text of 30 or more characters makes length zero or
                // negative, so no padding is added and nothing is cut off.
                step = "Step:" + m_ItemInfo.StepNumber.ToString();

                int length = 30 - step.Length;
                for (int i = 0; i < length; i++) step += " ";
                tsLabel.Text = step;
            }
            else
            {
                // In exclusive mode this button is checked and the other five pane buttons are
                // unchecked. The label names the pane, as in "Step:7 - Action" padded to 30
                // characters.
                tsAction.CheckState = CheckState.Checked;
                tsP1.CheckState = CheckState.Unchecked;
                tsP0.CheckState = CheckState.Unchecked;
                tsN.CheckState = CheckState.Unchecked;
                tsNotes.CheckState = CheckState.Unchecked;
                tsCondition.CheckState = CheckState.Unchecked;
                step = "Step:" + m_ItemInfo.StepNumber.ToString() + " - Action";

                int length = 30 - step.Length;
                for (int i = 0; i < length; i++) step += " ";
                tsLabel.Text = step;
            }
            // Every pane toggle handler here ends with these same three calls, made after the
            // check states and label have been set.
            ShowHideItems();
            this.Refresh();
            ShowLevel2();
        }

        /// <summary>
        /// Same toggle rules as tsAction_Click, applied to the P1 button. In exclusive mode the
        /// label suffix is " - P1".
        /// </summary>
        private void tsP1_Click(object sender, EventArgs e)
        {
            string step;
            if (m_ShowAll == true)
            {
                if (tsP1.CheckState == CheckState.Checked)
                {
                    if (sender != null)
                    {
                        if (_m_Ctrl.IsSelTrans() > 0)
                        {
                            if
                            (
                                tsAction.Checked ||
                                tsP0.Checked ||
                                tsN.Checked ||
                                tsNotes.Checked ||
                                tsCondition.Checked
                            ) tsP1.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            if
                            (
                                tsAction.Checked ||
                                tsP0.Checked ||
                                tsN.Checked ||
                                tsNotes.Checked
                            ) tsP1.CheckState = CheckState.Unchecked;
                        }
                    }
                }
                else tsP1.CheckState = CheckState.Checked;
                step = "Step:" + m_ItemInfo.StepNumber.ToString();

                int length = 30 - step.Length;
                for (int i = 0; i < length; i++) step += " ";
                tsLabel.Text = step;
            }
            else
            {
                tsP1.CheckState = CheckState.Checked;
                tsAction.CheckState = CheckState.Unchecked;
                tsP0.CheckState = CheckState.Unchecked;
                tsN.CheckState = CheckState.Unchecked;
                tsNotes.CheckState = CheckState.Unchecked;
                tsCondition.CheckState = CheckState.Unchecked;
                step = "Step:" + m_ItemInfo.StepNumber.ToString() + " - P1";

                int length = 30 - step.Length;
                for (int i = 0; i < length; i++) step += " ";
                tsLabel.Text = step;
            }
            ShowHideItems();
            this.Refresh();
            ShowLevel2();
        }

        /// <summary>
        /// Same toggle rules as tsAction_Click, applied to the N button. In exclusive mode the
        /// label suffix is " - N".
        /// </summary>
        private void tsN_Click(object sender, EventArgs e)
        {
            string step;
            if (m_ShowAll == true)
            {
                if (tsN.CheckState == CheckState.Checked)
                {
                    if (sender != null)
                    {
                        if (_m_Ctrl.IsSelTrans() > 0)
                        {
                            if
                           (
                               tsAction.Checked ||
                               tsP1.Checked ||
                               tsP0.Checked ||
                               tsNotes.Checked ||
                               tsCondition.Checked
                           ) tsN.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            if
                           (
                               tsAction.Checked ||
                               tsP1.Checked ||
                               tsP0.Checked ||
                               tsNotes.Checked
                           ) tsN.CheckState = CheckState.Unchecked;
                        }
                    }
                }
                else tsN.CheckState = CheckState.Checked;
                step = "Step:" + m_ItemInfo.StepNumber.ToString();

                int length = 30 - step.Length;
                for (int i = 0; i < length; i++) step += " ";
                tsLabel.Text = step;
            }
            else
            {
                tsN.CheckState = CheckState.Checked;
                tsAction.CheckState = CheckState.Unchecked;
                tsP1.CheckState = CheckState.Unchecked;
                tsP0.CheckState = CheckState.Unchecked;
                tsNotes.CheckState = CheckState.Unchecked;
                tsCondition.CheckState = CheckState.Unchecked;
                step = "Step:" + m_ItemInfo.StepNumber.ToString() + " - N";

                int length = 30 - step.Length;
                for (int i = 0; i < length; i++) step += " ";
                tsLabel.Text = step;
            }
            ShowHideItems();
            this.Refresh();
            ShowLevel2();
        }

        /// <summary>
        /// Same toggle rules as tsAction_Click, applied to the P0 button. In exclusive mode the
        /// label suffix is " - P0".
        /// </summary>
        private void tsP0_Click(object sender, EventArgs e)
        {
            string step;
            if (m_ShowAll == true)
            {
                if (tsP0.CheckState == CheckState.Checked)
                {
                    if (sender != null)
                    {
                        if (_m_Ctrl.IsSelTrans() > 0)
                        {
                            if
                            (
                           tsAction.Checked ||
                           tsP1.Checked ||
                           tsN.Checked ||
                           tsNotes.Checked ||
                           tsCondition.Checked
                           ) tsP0.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            if
                            (
                           tsAction.Checked ||
                           tsP1.Checked ||
                           tsN.Checked ||
                           tsNotes.Checked
                           ) tsP0.CheckState = CheckState.Unchecked;
                        }
                    }
                }
                else tsP0.CheckState = CheckState.Checked;
                step = "Step:" + m_ItemInfo.StepNumber.ToString();

                int length = 30 - step.Length;
                for (int i = 0; i < length; i++) step += " ";
                tsLabel.Text = step;
            }
            else
            {
                tsP0.CheckState = CheckState.Checked;
                tsAction.CheckState = CheckState.Unchecked;
                tsP1.CheckState = CheckState.Unchecked;
                tsN.CheckState = CheckState.Unchecked;
                tsNotes.CheckState = CheckState.Unchecked;
                tsCondition.CheckState = CheckState.Unchecked;
                step = "Step:" + m_ItemInfo.StepNumber.ToString() + " - P0";

                int length = 30 - step.Length;
                for (int i = 0; i < length; i++) step += " ";
                tsLabel.Text = step;
            }
            ShowHideItems();
            this.Refresh();
            ShowLevel2();
        }

        /// <summary>
        /// Notes applies to steps, transitions and comments, so the kind of selection picks the
        /// branch, tested in the order step, transition, comment. In show-all mode with none of
        /// these selected, check states and label stay as they were, but the three closing calls
        /// still run.
        /// </summary>
        private void tsNotes_Click(object sender, EventArgs e)
        {
            string step;
            if (m_ShowAll == true)
            {
                if (_m_Ctrl.IsSelStep() > 0)
                {
                    if (tsNotes.CheckState == CheckState.Checked)
                    {
                        if (sender != null)
                        {
                            if (_m_Ctrl.IsSelTrans() > 0)
                            {
                                if
                                (
                               tsAction.Checked ||
                               tsP1.Checked ||
                               tsN.Checked ||
                               tsP0.Checked ||
                               tsCondition.Checked
                               ) tsNotes.CheckState = CheckState.Unchecked;
                            }
                            else
                            {
                                if
                                (
                               tsAction.Checked ||
                               tsP1.Checked ||
                               tsN.Checked ||
                               tsP0.Checked
                               ) tsNotes.CheckState = CheckState.Unchecked;
                            }
                        }
                    }
                    else tsNotes.CheckState = CheckState.Checked;
                    step = "Step:" + m_ItemInfo.StepNumber.ToString();

                    int length = 30 - step.Length;
                    for (int i = 0; i < length; i++) step += " ";
                    tsLabel.Text = step;
                }
                else if (_m_Ctrl.IsSelTrans() > 0)
                {
                    // For a transition, only the Condition button competes with Notes, and the
                    // label shows the transition number.
                    if (tsNotes.CheckState == CheckState.Checked)
                    {
                        if (sender != null)
                        {
                            if (tsCondition.Checked)
                                tsNotes.CheckState = CheckState.Unchecked;
                        }
                    }
                    else tsNotes.CheckState = CheckState.Checked;
                    step = "Transition:" + m_ItemInfo.TransNumber.ToString();

                    int length = 30 - step.Length;
                    for (int i = 0; i < length; i++) step += " ";
                    tsLabel.Text = step;
                }
                else if (_m_Ctrl.IsSelComment() != 0)
                {
                    // A selected comment has only the Notes pane. Notes is forced on and Condition
                    // off in both modes, and the label carries the " - Notes" suffix even in
                    // show-all mode.
                    tsNotes.CheckState = CheckState.Checked;
                    tsCondition.CheckState = CheckState.Unchecked;
                    step = "Comment:" + m_ItemInfo.CommentNumber.ToString() + " - Notes";

                    int length = 30 - step.Length;
                    for (int i = 0; i < length; i++) step += " ";
                    tsLabel.Text = step;
                }
            }
            else
            {
                // In exclusive mode, a step unchecks all five other pane buttons. A transition or
                // comment unchecks only Condition, leaving the step pane buttons as they were.
                if (_m_Ctrl.IsSelStep() > 0)
                {
                    tsNotes.CheckState = CheckState.Checked;
                    tsAction.CheckState = CheckState.Unchecked;
                    tsP1.CheckState = CheckState.Unchecked;
                    tsN.CheckState = CheckState.Unchecked;
                    tsP0.CheckState = CheckState.Unchecked;
                    tsCondition.CheckState = CheckState.Unchecked;
                    step = "Step:" + m_ItemInfo.StepNumber.ToString() + " - Notes";

                    int length = 30 - step.Length;
                    for (int i = 0; i < length; i++) step += " ";
                    tsLabel.Text = step;
                }
                else if (_m_Ctrl.IsSelTrans() > 0)
                {
                    tsNotes.CheckState = CheckState.Checked;
                    tsCondition.CheckState = CheckState.Unchecked;
                    step = "Transition:" + m_ItemInfo.TransNumber.ToString() + " - Notes";

                    int length = 30 - step.Length;
                    for (int i = 0; i < length; i++) step += " ";
                    tsLabel.Text = step;
                }
                else if (_m_Ctrl.IsSelComment() != 0)
                {
                    tsNotes.CheckState = CheckState.Checked;
                    tsCondition.CheckState = CheckState.Unchecked;
                    step = "Comment:" + m_ItemInfo.CommentNumber.ToString() + " - Notes";

                    int length = 30 - step.Length;
                    for (int i = 0; i < length; i++) step += " ";
                    tsLabel.Text = step;
                }
            }
            ShowHideItems();
            this.Refresh();
            ShowLevel2();
        }

        /// <summary>
        /// In show-all mode, Condition competes only with Notes, and the label uses the TransNumber
        /// already stored in m_ItemInfo.
        /// </summary>
        private void tsCondition_Click(object sender, EventArgs e)
        {
            string step;
            if (m_ShowAll == true)
            {
                if (tsCondition.CheckState == CheckState.Checked)
                {
                    if (sender != null)
                    {
                        if (tsNotes.Checked)
                            tsCondition.CheckState = CheckState.Unchecked;
                    }
                }
                else
                    tsCondition.CheckState = CheckState.Checked;

                step = "Transition:" + m_ItemInfo.TransNumber.ToString();

                int length = 30 - step.Length;
                for (int i = 0; i < length; i++) step += " ";
                tsLabel.Text = step;
            }
            else
            {
                tsCondition.CheckState = CheckState.Checked;
                tsNotes.CheckState = CheckState.Unchecked;
                tsAction.CheckState = CheckState.Unchecked;
                tsP1.CheckState = CheckState.Unchecked;
                tsN.CheckState = CheckState.Unchecked;
                tsP0.CheckState = CheckState.Unchecked;
                // In exclusive mode, TransNumber is refreshed from the current selection before
                // the label text is built.
                m_ItemInfo.TransNumber = _m_Ctrl.IsSelTrans();
                step = "Transition:" + m_ItemInfo.TransNumber.ToString() + " - Condition";

                int length = 30 - step.Length;
                for (int i = 0; i < length; i++) step += " ";
                tsLabel.Text = step;
            }
            ShowHideItems();
            this.Refresh();
            ShowLevel2();
        }

        /// <summary>
        /// Closing the second-level area only calls HideLevel2. The pane check states are left
        /// unchanged.
        /// </summary>
        private void tsClose_Click(object sender, EventArgs e)
        {
            HideLevel2();
        }

        private void toolStrip1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The contact buttons form Before, After and Parallel groups, one for each argument from 0
        /// to 3. The button numbers do not follow the argument order: toolStripButton2 passes 1 to
        /// CommandInsertContactAfter, while toolStripButton40 passes 0.
        /// </summary>
        private void toolStripButton39_Click(object sender, EventArgs e)
        {
            CommandInsertContactBefore(0);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            CommandInsertContactBefore(1);
        }

        private void toolStripButton102_Click(object sender, EventArgs e)
        {
            CommandInsertContactBefore(2);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            CommandInsertContactAfter(1);
        }

        private void toolStripButton40_Click(object sender, EventArgs e)
        {
            CommandInsertContactAfter(0);
        }

        private void toolStripButton103_Click(object sender, EventArgs e)
        {
            CommandInsertContactAfter(2);
        }

        private void toolStripButton41_Click(object sender, EventArgs e)
        {
            CommandInsertContactParallel(0);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            CommandInsertContactParallel(1);
        }

        private void toolStripButton104_Click(object sender, EventArgs e)
        {
            CommandInsertContactParallel(2);
        }

        /// <summary>
        /// Buttons 133 to 135 call the same three contact commands with the argument 3.
        /// </summary>
        private void toolStripButton133_Click(object sender, EventArgs e)
        {
            CommandInsertContactBefore(3);
        }

        private void toolStripButton134_Click(object sender, EventArgs e)
        {
            CommandInsertContactAfter(3);
        }

        private void toolStripButton135_Click(object sender, EventArgs e)
        {
            CommandInsertContactParallel(3);
        }

        /// <summary>
        /// toolStripButton54 and toolStripButton86 both add a variable, passing 0 and 2
        /// respectively.
        /// </summary>
        private void toolStripButton54_Click(object sender, EventArgs e)
        {
            CommandAddVariable(0);
        }

        private void toolStripButton86_Click(object sender, EventArgs e)
        {
            CommandAddVariable(2);
        }

        /// <summary>
        /// Buttons 70 to 76 work on the P0 pane. Commands that take a control receive m_Ctrl_P0,
        /// while CommandInsertFB and CommandInsertComment take the integer 0 instead.
        /// </summary>
        private void toolStripButton70_Click(object sender, EventArgs e)
        {
            CommandInsertVariable(m_Ctrl_P0);
        }

        private void toolStripButton71_Click(object sender, EventArgs e)
        {
            CommandInsertFB(0);
        }

        private void toolStripButton72_Click(object sender, EventArgs e)
        {
            CommandListKeyWord(m_Ctrl_P0);
        }

        private void toolStripButton73_Click(object sender, EventArgs e)
        {
            CommandInsertComment(0);
        }

        private void toolStripButton75_Click(object sender, EventArgs e)
        {
            CommandShowValue(m_Ctrl_P0);
        }

        private void toolStripButton76_Click(object sender, EventArgs e)
        {
            CommandShowExpress(m_Ctrl_P0);
        }

        /// <summary>
        /// Buttons 4 to 11 all pass 1 to their commands.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            CommandSwapItemStyle(1);
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            CommandInsertFBBefore(1);
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            CommandInsertHorizontalLine(1);
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            CommandInsertFBParallel(1);
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            CommandInsertCoil(1);
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            CommandInsertNewRung(1);
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            CommandInsertComment(1);
        }

        /// <summary>
        /// Buttons 52 and 53 pass 0. Buttons 84 to 89 pass 2 to the selector, function block,
        /// comment, arc and corner commands.
        /// </summary>
        private void toolStripButton52_Click(object sender, EventArgs e)
        {
            CommandAddSelector(0);
        }

        private void toolStripButton53_Click(object sender, EventArgs e)
        {
            CommandAddFunctionBlock(0);
        }

        private void toolStripButton55_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton84_Click(object sender, EventArgs e)
        {
            CommandAddSelector(2);
        }

        private void toolStripButton85_Click(object sender, EventArgs e)
        {
            CommandAddFunctionBlock(2);
        }

        private void toolStripButton87_Click(object sender, EventArgs e)
        {
            CommandAddComment(2);
        }

        private void toolStripButton88_Click(object sender, EventArgs e)
        {
            CommandAddArc(2);
        }

        private void toolStripButton89_Click(object sender, EventArgs e)
        {
            CommandAddCorner(2);
        }

        /// <summary>
        /// Buttons 146 to 151 work on the Condition pane, and CommandInsertFB takes 3 here.
        /// </summary>
        private void toolStripButton146_Click(object sender, EventArgs e)
        {
            CommandInsertVariable(m_Ctrl_Condition);
        }

        private void toolStripButton147_Click(object sender, EventArgs e)
        {
            CommandInsertFB(3);
        }

        private void toolStripButton148_Click(object sender, EventArgs e)
        {
            CommandListKeyWord(m_Ctrl_Condition);
        }

        private void toolStripButton150_Click(object sender, EventArgs e)
        {
            CommandShowValue(m_Ctrl_Condition);
        }

        private void toolStripButton151_Click(object sender, EventArgs e)
        {
            CommandShowExpress(m_Ctrl_Condition);
        }

        /// <summary>
        /// Buttons 77 to 79 work on the N pane, and CommandInsertFB takes 2 here.
        /// </summary>
        private void toolStripButton77_Click(object sender, EventArgs e)
        {
            CommandInsertVariable(m_Ctrl_N);
        }

        private void toolStripButton78_Click(object sender, EventArgs e)
        {
            CommandInsertFB(2);
        }

        private void toolStripButton79_Click(object sender, EventArgs e)
        {
            CommandListKeyWord(m_Ctrl_N);
        }
    }
}
