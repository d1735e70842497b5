/*
 * ScreenForm's editing commands and menu handlers live here. Clipboard, undo/redo, select-all and
 * find/replace commands go to whichever rung editor control matches m_Active_ID, and zoom is
 * applied to every control that exists. StartOnLine and StopOnLine switch the editors between a
 * read-only debug state bound to a PLC instance and normal editing, enabling or disabling the
 * language-switch toolbar buttons to match. CommandListKeyWord opens the K5.DBSrv variable
 * selector, checks the chosen variable against product limits and PLC tag names, records it in the
 * variable table, and inserts its name into the calling W5.Edit control. The context-menu handlers
 * forward to delegate fields set elsewhere, and the drop-down handlers keep sub-item enabled
 * states in line with their parent item.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ScreenInformation
{
    public partial class ScreenForm : Form
    {
        /// <summary>
        /// To display variables list when press CTRL+J key
        /// </summary>
        public void CommandListKeyWord(W5.Edit Ctrl)
        {
            // The uint locals are filled through ref parameters of DBSrv calls: dbType, dbVarType,
            // dbIOType and dbOpt by GetVarDesc, and dbArraySize by GetTypeDesc.
            uint dbGrp = 0, dbType = 0, dbVarType = 0, dbArraySize = 0, dbIOType = 0, dbOpt = 0;
            string ptDbName = "", pszDbName = "", pszDbGrp = "";
            // Group code later passed to InsertIntoVariableTable: 0 for "(Global)", 1 for
            // "(Retain)", 2 for any other group.
            byte pszGroup = 0;

            IntPtr ptr;
            int groupIndex = 0;
            bool blFlags = true;
            // Out-values of GetGroupDesc; only the returned description string is used below, the
            // flags themselves are not read.
            uint pnGrpMemberOf = 0, pnProjGroup = 0, pnPlcGroup = 0, pnIecEnabled = 0, pnHmiEnabled = 0;

            // GetNbGroup sizes the handle array, and GetGroups fills it and returns how many
            // entries it wrote; the loop below uses that returned count n, not nGrp.
            uint nGrp = K5.DBSrv.GetNbGroup(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject);
            uint[] hGroups = new uint[nGrp];
            uint n = K5.DBSrv.GetGroups(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, hGroups);

            int i = 0;
            // Searches for the database group whose description string equals this screen's
            // ScreenName; if none matches, groupIndex stays 0 and the first group handle becomes
            // the parent group for the selector.
            for (i = 0; i < n; i++)
            {
                ptr = K5.DBSrv.GetGroupDesc(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, hGroups[i], ref pnGrpMemberOf, ref pnProjGroup, ref pnPlcGroup,
                        ref pnIecEnabled, ref pnHmiEnabled);
                pszDbGrp = Marshal.PtrToStringAnsi(ptr);
                if (pszDbGrp == ScreenName)
                {
                    groupIndex = i;
                    break;
                }
            }

            // Parameter block for SelectVar, filled field by field below and passed by ref so the
            // dialog gets the parent window, parent group, preferred type, screen position and
            // option flags.
            K5.DBSrv.str_K5DBvsel tag_link_info;

            tag_link_info.hwndParent = this.Handle;
            tag_link_info.hParentGroup = hGroups[groupIndex];

            // The edit control's type name is resolved to a database type handle so the selector
            // can favour variables of the type expected at the cursor.
            string typeName = Ctrl.GetTypeName(); //hParentGroup,Get SymbolTypefilter
            tag_link_info.hPrefType = K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, typeName);
            ptDbName = Ctrl.GetSymbolName(); //pszDefName
            tag_link_info.hwndParent = this.Handle;

            // GetSymbolPos packs the position into one value: the low 16 bits are x and the next
            // 16 bits are y. For example pos = 0x00C80064 gives x = 100 and y = 200; x is then
            // shifted by Panel2.Left, so with Panel2.Left = 250 the dialog gets x = 350.
            long pos = Ctrl.GetSymbolPos(); //ptPos
            WinAPI.Types.POINT ptPos;
            ptPos.x = (int)(pos & 0xffff);
            ptPos.x = ptPos.x + splitContainer1.Panel2.Left;
            ptPos.y = (int)(pos >> 16) & 0xffff;
            tag_link_info.ptPos = ptPos;
            // With blFlags set, both the option value and the default name passed to SelectVar are
            // replaced by the values in the block below before the dialog opens.
            tag_link_info.dwOptions = 75u;
            if (blFlags)
            {
                tag_link_info.dwOptions = 585u;
                ptDbName = "\r\n#ST#";
            }
            uint pnVar = 0;

            // g_SelectVar stays true for as long as the selection dialog and its follow-up work
            // run; it is reset both before the early return for FB/FC member text and at the end
            // of the method, so every exit path clears it.
            ClassList.CommonConstants.g_SelectVar = true;
            // SelectVar returns true when the user confirmed a choice; pnVar receives the chosen
            // variable's handle, or stays 0 when the result is plain text held in the server
            // buffer rather than a database variable.
            if (K5.DBSrv.SelectVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, ptDbName, ref tag_link_info, ref pnVar))
            {
                string strFBType = "";
                // In FB and FC blocks, selector text containing '.', '[' or ']' (such as a member
                // or an indexed element) is inserted as it stands and the method ends, skipping
                // all variable-table handling below.
                if (ClassList.IECBlockType.FBFFFBType == _IECBlockType || ClassList.IECBlockType.FCFCType == _IECBlockType) //  026b-GUI dll03(FB,FC ST pop box)
                {
                    ptr = K5.DBSrv.GetSerBuffer(ClassList.CommonConstants.g_hDBClient);
                    strFBType = Marshal.PtrToStringAnsi(ptr);
                    if (strFBType != null && (strFBType.Contains(".") || strFBType.Contains("[") || strFBType.Contains("]")))
                    {
                        Ctrl.InsertSymbol(strFBType);
                        ClassList.CommonConstants.g_SelectVar = false;
                        return;
                    }
                }

                // With no variable handle, the text from the server buffer is inserted directly
                // into the editor and nothing is written to the variable table.
                if (pnVar == 0)//NO TAG
                {
                    ptr = K5.DBSrv.GetSerBuffer(ClassList.CommonConstants.g_hDBClient);
                    string strTag = Marshal.PtrToStringAnsi(ptr);

                    Ctrl.InsertSymbol(strTag);
                }
                else
                {
                    ptr = K5.DBSrv.GetSerBuffer(ClassList.CommonConstants.g_hDBClient);

                    // The group list is fetched again into the same array, and every group is
                    // asked for pnVar's description; only a group that returns a non-null pointer
                    // owns the variable and is processed.
                    n = K5.DBSrv.GetGroups(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, hGroups);
                    for (i = 0; i < n; i++)
                    {
                        byte varLength = 0;
                        ptr = K5.DBSrv.GetVarDesc(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, hGroups[i], pnVar, ref dbType,
                                                    ref dbVarType, ref dbIOType, ref dbOpt);
                        if (ptr != IntPtr.Zero)
                        {
                            pszDbName = Marshal.PtrToStringAnsi(ptr);
                            // The name is already copied into a managed string by PtrToStringAnsi,
                            // so the server buffer can be released before the next DBSrv calls.
                            K5.DBSrv.ReleaseSerBuffer(ClassList.CommonConstants.g_hDBClient);
                            // GetTypeDesc gives the type name (compared below against "STRING" and
                            // "LREAL") and writes the array size into dbArraySize.
                            ptr = K5.DBSrv.GetTypeDesc(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, dbType, ref dbArraySize);
                            ptDbName = Marshal.PtrToStringAnsi(ptr);
                            ptr = K5.DBSrv.GetGroupDesc(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, hGroups[i], ref pnGrpMemberOf, ref pnProjGroup, ref pnPlcGroup,
                                                        ref pnIecEnabled, ref pnHmiEnabled);
                            pszDbGrp = Marshal.PtrToStringAnsi(ptr);
                            // dbIOType becomes the default length stored in the variable table;
                            // Convert.ToByte throws OverflowException if the value is above 255.
                            varLength = Convert.ToByte(dbIOType);
                            // STRING variables are rejected only when the product is neither
                            // MX257-based nor the old special-case model; for those two product
                            // families the empty branch lets STRING through.
                            if (ClassList.CommonConstants.IsProductMX257_Based(ClassList.CommonConstants.ProductDataInfo.iProductID) ||
                                ClassList.CommonConstants.IsProductMXSpecialCase_OldModel(ClassList.CommonConstants.ProductDataInfo.iProductID))
                            {
                            }
                            else
                            {
                                if (ptDbName == "STRING")
                                {
                                    // Rejection deletes the variable the selector just created,
                                    // tells the user, and breaks out of the group loop, so nothing
                                    // is inserted into the editor or the variable table.
                                    K5.DBSrv.DeleteVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, hGroups[i], pnVar);
                                    MessageBox.Show("For selected Flexipanel model STRING data type is not supported.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                }
                            }

                            // LREAL is refused in the same way (delete, message, break) whenever
                            // the product does not support it.
                            if (ClassList.CommonConstants.ProductsupportLREL(ClassList.CommonConstants.ProductDataInfo.iProductID) == false)
                            {
                                if (ptDbName == "LREAL")
                                {
                                    K5.DBSrv.DeleteVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, hGroups[i], pnVar);
                                    MessageBox.Show("For selected Flexipanel model LREAL data type is not supported.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                }
                            }

                            string strPLCTagname = "";
                            // Only global and retain variables are checked against PLC tags; the
                            // handler reports whether a PLC tag of the same name exists and
                            // returns its address in strPLCTagname for the message.
                            if (pszDbGrp == "(Global)" || pszDbGrp == "(Retain)")
                            {
                                // When the handler delegate is not assigned, the check is skipped
                                // and the name is accepted.
                                if (_isPlcTagWithSameNamePresentHandler != null && _isPlcTagWithSameNamePresentHandler(pszDbName, ref strPLCTagname))
                                {
                                    string strError = "";
                                    K5.DBSrv.DeleteVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, hGroups[i], pnVar);

                                    strError = "This variable name is used for PLC tag ( address: " + strPLCTagname + " ) \nHence this name can not be used.";
                                    MessageBox.Show(strError, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                }
                            }

                            if (pszDbGrp == "(Global)")
                                pszGroup = 0;
                            else if (pszDbGrp == "(Retain)")
                            {
                                pszGroup = 1;
                            }
                            else
                                pszGroup = 2;

                            // Global and retain variables are stored under their bare name, while
                            // any other group is stored as ScreenName + "/" + name; for example
                            // screen "Main" and variable "Speed" give "Main/Speed".
                            if (pszDbGrp == "(Retain)" || pszDbGrp == "(Global)")
                            {
                                int iRetStatus = 0;
                                if (ptDbName == "STRING")
                                {
                                    // For STRING the length taken from dbIOType is overridden with
                                    // 10 before the variable-table row is written.
                                    varLength = 10;//Change Number to string Length
                                }
                                // The returned status matters only for retain variables: a status
                                // of 3 undoes the database creation below and skips inserting the
                                // symbol.
                                iRetStatus = CommonFunctions.InsertIntoVariableTable(pszDbName, ptDbName, pszGroup, varLength, "0");
                                if (pszDbGrp == "(Retain)")
                                {
                                    if (iRetStatus == 3)
                                    {
                                        K5.DBSrv.DeleteVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, hGroups[i], pnVar);
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                if (ptDbName == "STRING")
                                {
                                    varLength = 10;//Change Number to string Length
                                }
                                // Screen-local variables are inserted without checking the return
                                // status.
                                CommonFunctions.InsertIntoVariableTable(ScreenName + "/" + pszDbName, ptDbName, pszGroup, varLength, "0");
                            }

                            // The bare variable name, not the screen-prefixed table key, is what
                            // appears in the edited code.
                            Ctrl.InsertSymbol(pszDbName);
                        }
                    }

                }

            }

            // Clears the flag set before SelectVar, on both the confirmed and the cancelled path.
            ClassList.CommonConstants.g_SelectVar = false;
        }

        /// <summary>
        /// Removes the comment from the respective object
        /// </summary>
        /// <param name="type">
        ///     0 : FBD_P0
        ///     1 : FBD_P1
        ///     2 : FBD_N
        ///     3 : FBD_Condition
        /// </param>
        public void CommandRemoveComment(int type)
        {
            // Any type value other than 0 to 3 does nothing, and the target control is not
            // null-checked here.
            if (type == 0)
            {
                m_Ctrl_P0.RemoveComment();
            }
            else if (type == 1)
            {
                m_Ctrl_P1.RemoveComment();
            }
            else if (type == 2)
            {
                m_Ctrl_N.RemoveComment();
            }
            else if (type == 3)
            {
                m_Ctrl_Condition.RemoveComment();
            }
        }

        /// <summary>
        /// Display the float values in float rather than int
        /// </summary>
        public void CommandShowValue(W5.Edit Ctrl)
        {
            // Toggles the display mode: a current mode of 0 switches to 1, and any non-zero mode
            // switches back to 0.
            int value = Ctrl.GetValueInText();
            if (value == 0)
                Ctrl.SetValueInText(1); // Show Float
            else
                Ctrl.SetValueInText(0); // Show Int
        }

        public void CommandShowExpress(W5.Edit Ctrl)
        {
            // The selected text in the editor is sent to K5IS_Misc with the SHOWRESULT code; an
            // empty selection sends nothing.
            string strTemp = "";
            strTemp = Ctrl.GetSelText();
            if (strTemp.Length > 0)
                K5.Cmp.K5IS_Misc(ClassList.CommonConstants.g_hDBProject, (uint)K5.Cmp.K5ISMisc.K5ISE_SHOWRESULT, strTemp);
        }

        /// <summary>
        /// Cut an object
        /// </summary>
        public void CommandCut()
        {
            // Cut goes only to the control whose window ID matches m_Active_ID; an unmatched ID or
            // a null control makes the command do nothing. Copy, Paste, Undo, Redo and SelectAll
            // below follow the same seven-way dispatch.
            if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_LADDERSCREEN)
            {
                if (_m_Ctrl != null)
                    _m_Ctrl.Cut();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_ACTIONBLOCK)
            {
                if (m_Ctrl_Action != null)
                    m_Ctrl_Action.Cut();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_P1)
            {
                if (m_Ctrl_P1 != null)
                    m_Ctrl_P1.Cut();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_P0)
            {
                if (m_Ctrl_P0 != null)
                    m_Ctrl_P0.Cut();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_N)
            {
                if (m_Ctrl_N != null)
                    m_Ctrl_N.Cut();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_NOTES)
            {
                if (m_Ctrl_Notes != null)
                    m_Ctrl_Notes.Cut();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_CONDITION)
            {
                if (m_Ctrl_Condition != null)
                    m_Ctrl_Condition.Cut();
            }
        }

        /// <summary>
        /// Copy object
        /// </summary>
        public void CommandCopy()
        {
            // Same dispatch as CommandCut, calling Copy on the active control only.
            if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_LADDERSCREEN)
            {
                if (_m_Ctrl != null)
                    _m_Ctrl.Copy();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_ACTIONBLOCK)
            {
                if (m_Ctrl_Action != null)
                    m_Ctrl_Action.Copy();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_P1)
            {
                if (m_Ctrl_P1 != null)
                    m_Ctrl_P1.Copy();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_P0)
            {
                if (m_Ctrl_P0 != null)
                    m_Ctrl_P0.Copy();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_N)
            {
                if (m_Ctrl_N != null)
                    m_Ctrl_N.Copy();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_NOTES)
            {
                if (m_Ctrl_Notes != null)
                    m_Ctrl_Notes.Copy();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_CONDITION)
            {
                if (m_Ctrl_Condition != null)
                    m_Ctrl_Condition.Copy();
            }
        }

        /// <summary>
        /// Paste the object
        /// </summary>
        public void CommandPaste()
        {
            // Same dispatch, calling Paste on the active control; the right-click paste handler
            // further down reaches the host through a delegate instead of this method.
            if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_LADDERSCREEN)
            {
                if (_m_Ctrl != null)
                    _m_Ctrl.Paste();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_ACTIONBLOCK)
            {
                if (m_Ctrl_Action != null)
                    m_Ctrl_Action.Paste();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_P1)
            {
                if (m_Ctrl_P1 != null)
                    m_Ctrl_P1.Paste();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_P0)
            {
                if (m_Ctrl_P0 != null)
                    m_Ctrl_P0.Paste();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_N)
            {
                if (m_Ctrl_N != null)
                    m_Ctrl_N.Paste();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_NOTES)
            {
                if (m_Ctrl_Notes != null)
                    m_Ctrl_Notes.Paste();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_CONDITION)
            {
                if (m_Ctrl_Condition != null)
                    m_Ctrl_Condition.Paste();
            }
        }

        /// <summary>
        /// Undo the previous command of the object
        /// </summary>
        public void CommandUndo()
        {
            // Same dispatch, calling Undo on the active control; each control keeps its own undo
            // history, so only the focused editor is affected.
            if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_LADDERSCREEN)
            {
                if (_m_Ctrl != null)
                    _m_Ctrl.Undo();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_ACTIONBLOCK)
            {
                if (m_Ctrl_Action != null)
                    m_Ctrl_Action.Undo();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_P1)
            {
                if (m_Ctrl_P1 != null)
                    m_Ctrl_P1.Undo();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_P0)
            {
                if (m_Ctrl_P0 != null)
                    m_Ctrl_P0.Undo();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_N)
            {
                if (m_Ctrl_N != null)
                    m_Ctrl_N.Undo();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_NOTES)
            {
                if (m_Ctrl_Notes != null)
                    m_Ctrl_Notes.Undo();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_CONDITION)
            {
                if (m_Ctrl_Condition != null)
                    m_Ctrl_Condition.Undo();
            }
        }

        /// <summary>
        /// Redo the previous command of the object
        /// </summary>
        public void CommandRedo()
        {
            // Same dispatch, calling Redo on the active control.
            if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_LADDERSCREEN)
            {
                if (_m_Ctrl != null)
                    _m_Ctrl.Redo();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_ACTIONBLOCK)
            {
                if (m_Ctrl_Action != null)
                    m_Ctrl_Action.Redo();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_P1)
            {
                if (m_Ctrl_P1 != null)
                    m_Ctrl_P1.Redo();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_P0)
            {
                if (m_Ctrl_P0 != null)
                    m_Ctrl_P0.Redo();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_N)
            {
                if (m_Ctrl_N != null)
                    m_Ctrl_N.Redo();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_NOTES)
            {
                if (m_Ctrl_Notes != null)
                    m_Ctrl_Notes.Redo();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_CONDITION)
            {
                if (m_Ctrl_Condition != null)
                    m_Ctrl_Condition.Redo();
            }
        }

        /// <summary>
        /// Select All the objects
        /// </summary>
        public void CommandSelectAll()
        {
            // Same dispatch, calling SelectAll on the active control.
            if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_LADDERSCREEN)
            {
                if (_m_Ctrl != null)
                    _m_Ctrl.SelectAll();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_ACTIONBLOCK)
            {
                if (m_Ctrl_Action != null)
                    m_Ctrl_Action.SelectAll();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_P1)
            {
                if (m_Ctrl_P1 != null)
                    m_Ctrl_P1.SelectAll();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_P0)
            {
                if (m_Ctrl_P0 != null)
                    m_Ctrl_P0.SelectAll();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_N)
            {
                if (m_Ctrl_N != null)
                    m_Ctrl_N.SelectAll();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_NOTES)
            {
                if (m_Ctrl_Notes != null)
                    m_Ctrl_Notes.SelectAll();
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_CONDITION)
            {
                if (m_Ctrl_Condition != null)
                    m_Ctrl_Condition.SelectAll();
            }
        }

        /// <summary>
        /// To find or to replace in LD screen
        /// </summary>
        public int FindReplace(string strFind, string strReplace, uint command, uint flags, IntPtr handle)
        {
            // Returns whatever the active control's FindReplace returns; -1 is returned when the
            // active ID matches no branch or its control reference is null.
            if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_LADDERSCREEN)
            {
                if (_m_Ctrl != null)
                    return m_Ctrl.FindReplace(strFind, strReplace, command, flags, handle);
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_ACTIONBLOCK)
            {
                if (m_Ctrl_Action != null)
                    return m_Ctrl_Action.FindReplace(strFind, strReplace, command, flags, handle);
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_P1)
            {
                if (m_Ctrl_P1 != null)
                    return m_Ctrl_P1.FindReplace(strFind, strReplace, command, flags, handle);
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_P0)
            {
                if (m_Ctrl_P0 != null)
                    return m_Ctrl_P0.FindReplace(strFind, strReplace, command, flags, handle);
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_N)
            {
                if (m_Ctrl_N != null)
                    return m_Ctrl_N.FindReplace(strFind, strReplace, command, flags, handle);
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_NOTES)
            {
                if (m_Ctrl_Notes != null)
                    return m_Ctrl_Notes.FindReplace(strFind, strReplace, command, flags, handle);
            }
            else if (m_Active_ID == (uint)ClassList.CommonConstants.ROUNGWINDID.ID_CONDITION)
            {
                if (m_Ctrl_Condition != null)
                    return m_Ctrl_Condition.FindReplace(strFind, strReplace, command, flags, handle);
            }

            return -1;
        }

        /// <summary>
        /// set zoomfactor for ladder rung controls
        /// </summary>
        public void CommandSetZoom()
        {
            // Unlike the edit commands, zoom is applied to every control that exists, not only the
            // active one, so all panes share ClassList.CommonConstants.ZoomFactorLadder.
            if (_m_Ctrl != null)
                _m_Ctrl.SetZoom(0, ClassList.CommonConstants.ZoomFactorLadder);
            if (m_Ctrl_Action != null)
                m_Ctrl_Action.SetZoom(0, ClassList.CommonConstants.ZoomFactorLadder);
            if (m_Ctrl_P1 != null)
                m_Ctrl_P1.SetZoom(0, ClassList.CommonConstants.ZoomFactorLadder);
            if (m_Ctrl_P0 != null)
                m_Ctrl_P0.SetZoom(0, ClassList.CommonConstants.ZoomFactorLadder);
            if (m_Ctrl_N != null)
                m_Ctrl_N.SetZoom(0, ClassList.CommonConstants.ZoomFactorLadder);
            if (m_Ctrl_Notes != null)
                m_Ctrl_Notes.SetZoom(0, ClassList.CommonConstants.ZoomFactorLadder);
            if (m_Ctrl_Condition != null)
                m_Ctrl_Condition.SetZoom(0, ClassList.CommonConstants.ZoomFactorLadder);
        }

        /// <summary>
        /// On Debug use instance of that particular connected plc
        /// </summary>
        public void StartOnLine()
        {
            // CommonFunctions fills the instance name through the ref parameter; it then becomes
            // the project path of each editor so debug values come from that instance.
            string strInstanceName = "";
            CommonFunctions.GetInstanceNameToUse(ref strInstanceName);

            // m_Ctrl is used without a null check, unlike the optional P1, P0, N and Condition
            // controls below; the Action and Notes controls are not switched to debug here.
            m_Ctrl.SetProjectPath(strInstanceName);
            m_Ctrl.SetDebug(true);
            m_Ctrl.SetReadOnly(true);

            // Each optional control gets the same sequence: project path, debug on, read-only on,
            // then the FBD instance and parent names through SetInstance.
            if (m_Ctrl_P1 != null)
            {
                m_Ctrl_P1.SetProjectPath(strInstanceName);
                m_Ctrl_P1.SetDebug(true);
                m_Ctrl_P1.SetReadOnly(true);
                SetInstance(m_Ctrl_P1);
            }
            if (m_Ctrl_P0 != null)
            {
                m_Ctrl_P0.SetProjectPath(strInstanceName);
                m_Ctrl_P0.SetDebug(true);
                m_Ctrl_P0.SetReadOnly(true);
                SetInstance(m_Ctrl_P0);
            }
            if (m_Ctrl_N != null)
            {
                m_Ctrl_N.SetProjectPath(strInstanceName);
                m_Ctrl_N.SetDebug(true);
                m_Ctrl_N.SetReadOnly(true);
                SetInstance(m_Ctrl_N);
            }
            if (m_Ctrl_Condition != null)
            {
                m_Ctrl_Condition.SetProjectPath(strInstanceName);
                m_Ctrl_Condition.SetDebug(true);
                m_Ctrl_Condition.SetReadOnly(true);
                SetInstance(m_Ctrl_Condition);
            }

            // While online, the LD and FBD language buttons for each pane are disabled; the ST
            // buttons are not touched here, though StopOnLine re-enables them as well.
            ts_p0_LD.Enabled = false;
            ts_p0_FBD.Enabled = false;
            ts_p1_LD.Enabled = false;
            ts_p1_FBD.Enabled = false;
            ts_N_LD.Enabled = false;
            ts_N_FBD.Enabled = false;
            ts_Condition_LD.Enabled = false;
            ts_Condition_FBD.Enabled = false;

            // These four groups of five toolbar buttons are disabled while online and re-enabled
            // by StopOnLine.
            toolStripButton70.Enabled = false;
            toolStripButton71.Enabled = false;
            toolStripButton72.Enabled = false;
            toolStripButton73.Enabled = false;
            toolStripButton74.Enabled = false;

            toolStripButton32.Enabled = false;
            toolStripButton33.Enabled = false;
            toolStripButton34.Enabled = false;
            toolStripButton35.Enabled = false;
            toolStripButton36.Enabled = false;

            toolStripButton77.Enabled = false;
            toolStripButton78.Enabled = false;
            toolStripButton79.Enabled = false;
            toolStripButton80.Enabled = false;
            toolStripButton81.Enabled = false;

            toolStripButton146.Enabled = false;
            toolStripButton147.Enabled = false;
            toolStripButton148.Enabled = false;
            toolStripButton149.Enabled = false;
            toolStripButton150.Enabled = false;


        }

        /// <summary>
        /// Set the tag instance in the FBD local objects and also check in the Globals
        /// </summary>
        public void SetInstance(W5.Edit Ctrl)
        {
            // Walks the FBD object list from CommonFunctions; each entry is cast to InstanceInfo,
            // so the list must hold only that type.
            System.Collections.ArrayList colZone = new System.Collections.ArrayList();
            colZone = CommonFunctions.GetFBDObjectList();
            for (int i = 0; i < colZone.Count; i++)
            {
                ClassList.CommonConstants.InstanceInfo InstanceInfo = (ClassList.CommonConstants.InstanceInfo)colZone[i];
                // Entries without a group are skipped. Global and retain entries only register
                // their instance name, while entries of any other group also set that group as the
                // control's parent, even when the name itself is null.
                if (InstanceInfo.strGroup != null)
                {
                    if (InstanceInfo.strGroup == "(Global)" || InstanceInfo.strGroup == "(Retain)")
                    {
                        if (InstanceInfo.strName != null)
                            Ctrl.SetInstance(InstanceInfo.strName);
                    }
                    else
                    {
                        if (InstanceInfo.strName != null)
                            Ctrl.SetInstance(InstanceInfo.strName);
                        Ctrl.SetParent(InstanceInfo.strGroup);
                    }
                }
            }
        }

        /// <summary>
        /// Registers one instance name on each existing P1, P0, N and Condition control; only when
        /// Type is 1 is strParent also set as their parent.
        /// </summary>
        public void SetInstance(int Type, string strName, string strParent)
        {
            if (m_Ctrl_P1 != null)
            {
                m_Ctrl_P1.SetInstance(strName);
                if (Type == 1)
                    m_Ctrl_P1.SetParent(strParent);
            }
            if (m_Ctrl_P0 != null)
            {
                m_Ctrl_P0.SetInstance(strName);
                if (Type == 1)
                    m_Ctrl_P0.SetParent(strParent);
            }
            if (m_Ctrl_N != null)
            {
                m_Ctrl_N.SetInstance(strName);
                if (Type == 1)
                    m_Ctrl_N.SetParent(strParent);
            }
            if (m_Ctrl_Condition != null)
            {
                m_Ctrl_Condition.SetInstance(strName);
                if (Type == 1)
                    m_Ctrl_Condition.SetParent(strParent);
            }
        }

        /// <summary>
        /// On Disconnect set to normal
        /// </summary>
        public void StopOnLine()
        {
            // Undoes StartOnLine's debug and read-only state on the main control and each existing
            // optional control; the project path set while online is left as it is.
            m_Ctrl.SetDebug(false);
            m_Ctrl.SetReadOnly(false);
            if (m_Ctrl_P1 != null)
            {
                m_Ctrl_P1.SetDebug(false);
                m_Ctrl_P1.SetReadOnly(false);
            }
            if (m_Ctrl_P0 != null)
            {
                m_Ctrl_P0.SetDebug(false);
                m_Ctrl_P0.SetReadOnly(false);
            }
            if (m_Ctrl_N != null)
            {
                m_Ctrl_N.SetDebug(false);
                m_Ctrl_N.SetReadOnly(false);
            }
            if (m_Ctrl_Condition != null)
            {
                m_Ctrl_Condition.SetDebug(false);
                m_Ctrl_Condition.SetReadOnly(false);
            }

            // Re-enables every LD, ST and FBD switch button of the four panes, including the ST
            // buttons that StartOnLine leaves alone.
            ts_p0_LD.Enabled = true;
            ts_p0_ST.Enabled = true;
            ts_p0_FBD.Enabled = true;
            ts_p1_LD.Enabled = true;
            ts_p1_ST.Enabled = true;
            ts_p1_FBD.Enabled = true;
            ts_N_LD.Enabled = true;
            ts_N_ST.Enabled = true;
            ts_N_FBD.Enabled = true;
            ts_Condition_LD.Enabled = true;
            ts_Condition_FBD.Enabled = true;
            ts_Condition_ST.Enabled = true;

            toolStripButton70.Enabled = true;
            toolStripButton71.Enabled = true;
            toolStripButton72.Enabled = true;
            toolStripButton73.Enabled = true;
            toolStripButton74.Enabled = true;

            toolStripButton32.Enabled = true;
            toolStripButton33.Enabled = true;
            toolStripButton34.Enabled = true;
            toolStripButton35.Enabled = true;
            toolStripButton36.Enabled = true;

            toolStripButton77.Enabled = true;
            toolStripButton78.Enabled = true;
            toolStripButton79.Enabled = true;
            toolStripButton80.Enabled = true;
            toolStripButton81.Enabled = true;

            toolStripButton146.Enabled = true;
            toolStripButton147.Enabled = true;
            toolStripButton148.Enabled = true;
            toolStripButton149.Enabled = true;
            toolStripButton150.Enabled = true;
        }

        /// <summary>
        /// Using this show the properties of the object when clicked in explorer
        /// </summary>
        public void ActivateLadderForm()
        {
            try
            {
                // Only FBD screens react. A left click is synthesised one pixel inside the rung
                // manager's left and top margins and passed to the form's own MouseDown handler;
                // for example margins of 20 and 10 give a click at (21, 11). Any exception from
                // that path is swallowed.
                if (Type == ClassList.ScreenType.SVC_FBD)//2
                {
                    Point index;
                    index = new Point();

                    index.X = ClassList.CommonConstants.objRungManager.LeftMargin + 1;
                    index.Y = ClassList.CommonConstants.objRungManager.TopMargin + 1;

                    MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 0, index.X, index.Y, 0);
                    ScreenForm_MouseDown(null, e);
                }
            }
            catch (Exception)
            {
            }
        }

        #region Ladder Screen Events

        /// <summary>
        /// Delete and Ladder rung line
        /// </summary>
        private void miLadderScreen_DeleteBlock_Click(object sender, EventArgs e)
        {
            // These handlers only forward to delegate fields assigned elsewhere; the
            // null-conditional invoke makes a menu item do nothing when its delegate is
            // unassigned.
            _screenFormDeleteHandler?.Invoke(sender, e);
        }

        /// <summary>
        /// Close the block
        /// </summary>
        private void miLadderScreen_CloseBlock_Click(object sender, EventArgs e)
        {
            // Passes this form's ScreeenNumber so the receiver knows which screen to close.
            _screenFormCloseHandler?.Invoke(ScreeenNumber);
        }

        /// <summary>
        /// Paste the rung line
        /// </summary>
        private void miLadderScreen_Paste_Click(object sender, EventArgs e)
        {
            // The shared flag is set before the paste delegate runs, so whatever the delegate
            // calls sees a paste started from the ladder screen's context menu; it is not cleared
            // here.
            ClassList.CommonConstants.bLadderScreenRightClick = true;
            _screenFormPasteHandler?.Invoke(sender, e);
        }

        /// <summary>
        /// Select all the objects on that screen
        /// </summary>
        private void miLadderScreen_SelectAllObjects_Click(object sender, EventArgs e)
        {
            _screenFormSelectAllHandler?.Invoke(sender, e);
        }

        /// <summary>
        /// Show the comment for the rung lline
        /// </summary>
        private void miLadderScreen_ShowComment_Click(object sender, EventArgs e)
        {
            // Passes _screenNumber rather than the event arguments, so the receiver acts on this
            // screen's rungs.
            _screenFormShowCommentHandler?.Invoke(_screenNumber);
        }

        /// <summary>
        /// Delete the rung line
        /// </summary>
        private void miLadderScreen_DeleteRungLine_Click(object sender, EventArgs e)
        {
            // Also identifies the screen by _screenNumber for the rung deletion.
            _screenFormDeleteRungLine?.Invoke(_screenNumber);
        }

        /// <summary>
        /// Cut the rung line
        /// </summary>
        private void csmiLadderForm_Cut_Click(object sender, EventArgs e)
        {
            // Cut, Copy and Delete in this context menu forward sender and arguments unchanged to
            // their delegates.
            _screenFormCutHandler?.Invoke(sender, e);
        }

        /// <summary>
        /// Copy the rung line
        /// </summary>
        private void csmiLadderForm_Copy_Click(object sender, EventArgs e)
        {
            _screenFormCopyHandler?.Invoke(sender, e);
        }

        /// <summary>
        /// Delete the rung line
        /// </summary>
        private void csmiLadderForm_Delete_Click(object sender, EventArgs e)
        {
            // Uses the same delete delegate as miLadderScreen_DeleteBlock_Click.
            _screenFormDeleteHandler?.Invoke(sender, e);
        }

        /// <summary>
        /// Show Properties of the rung line
        /// </summary>
        private void csmiLadderForm_ShowProp_CheckStateChanged(object sender, EventArgs e)
        {
            // Fires on every check-state change and passes the menu item's new Checked value as
            // the third argument.
            _screenShowPropertiesCheckedChanged?.Invoke(sender, e, csmiLadderForm_ShowProp.Checked);
        }

        /// <summary>
        /// Show the rung line
        /// </summary>
        private void csmiLadderForm_ShowRung_Click(object sender, EventArgs e)
        {
            // Uses the same delegate and screen number as miLadderScreen_ShowComment_Click.
            _screenFormShowCommentHandler?.Invoke(_screenNumber);
        }

        #endregion




        #region FBD Screen Events

        /// <summary>
        /// When the parent item is disabled, all four align sub-items are disabled as the menu
        /// opens; an enabled parent leaves their states unchanged.
        /// </summary>
        private void miScreenForm_AlignTo_DropDownOpening(object sender, EventArgs e)
        {
            if (!miScreenForm_AlignTo.Enabled)
            {
                miScreenForm_AlignTop.Enabled = false;
                miScreenForm_AlignLeft.Enabled = false;
                miScreenForm_AlignRight.Enabled = false;
                miScreenForm_AlignBottom.Enabled = false;
            }
        }

        /// <summary>
        /// The product check runs after the parent check, so for products not compatible with 4020
        /// AlignVertical is enabled again even when the parent item is disabled.
        /// </summary>
        private void miScreenForm_AlignMiddle_DropDownOpening(object sender, EventArgs e)
        {
            if (!miScreenForm_AlignMiddle.Enabled)
            {
                miScreenForm_AlignHorizontal.Enabled = false;
                miScreenForm_AlignVertical.Enabled = false;
                miScreenForm_AlignVerticalwrtShape.Enabled = false;
                miScreenForm_AlignHorizontalwrtShape.Enabled = false;
            }
            if (ClassList.CommonConstants.IsProductCompatibleWith4020(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                miScreenForm_AlignVertical.Enabled = false;
            }
            else
                miScreenForm_AlignVertical.Enabled = true;

        }

        /// <summary>
        /// Disabled parent disables the three size-equalising sub-items; otherwise they keep their
        /// states.
        /// </summary>
        private void miScreenForm_MakeEqual_DropDownOpening(object sender, EventArgs e)
        {
            if (!miScreenForm_MakeEqual.Enabled)
            {
                miScreenForm_MakeEqualHeight.Enabled = false;
                miScreenForm_MakeEqualSize.Enabled = false;
                miScreenForm_MakeEqualWidth.Enabled = false;
            }
        }

        /// <summary>
        /// Disabled parent disables both spacing sub-items.
        /// </summary>
        private void miScreenForm_PlaceEqual_DropDownOpening(object sender, EventArgs e)
        {
            if (!miScreenForm_PlaceEqual.Enabled)
            {
                miScreenForm_PlaceEqualHorizontal.Enabled = false;
                miScreenForm_PlaceEqualVertical.Enabled = false;
            }
        }

        /// <summary>
        /// Disabled parent disables both flip sub-items.
        /// </summary>
        private void miScreenForm_Flip_DropDownOpening(object sender, EventArgs e)
        {
            if (!miScreenForm_Flip.Enabled)
            {
                miScreenForm_FlipHorizontal.Enabled = false;
                miScreenForm_FlipVertical.Enabled = false;
            }
        }

        #endregion




        #region Alarm Properties Events

        /// <summary>
        /// Unlike the FBD handlers, this one mirrors the parent in both directions, enabling the
        /// four alarm sub-items whenever the parent is enabled.
        /// </summary>
        private void msmiAlarmActions_DropDownOpening(object sender, EventArgs e)
        {
            if (!msmiAlarmActions.Enabled)
            {
                msmiAlarmAcknowledge.Enabled = false;
                msmiAcknowledgeAll.Enabled = false;
                msmiNextAlarm.Enabled = false;
                msmiPreviousAlarm.Enabled = false;
            }
            else
            {
                msmiAlarmAcknowledge.Enabled = true;
                msmiAcknowledgeAll.Enabled = true;
                msmiNextAlarm.Enabled = true;
                msmiPreviousAlarm.Enabled = true;
            }
        }


        #endregion





        #region Buttons Properties Events

        /// <summary>
        /// Each opening resets the recipe items, reloads TagList from the global table, and then
        /// calls GetTagForRecipebuttons.
        /// </summary>
        private void msmiButtons_DropDownOpening(object sender, EventArgs e)
        {
            msmiRecipeAction.Enabled = true;
            msmiTransferRecipe.Enabled = false;
            msmiUploadRecipe.Enabled = false;

            TagList = CommonFunctions.GetPLCTagAddressFromFlexlinerGlobalTable();
            GetTagForRecipebuttons();
            // The range check runs last, so on active screens 64000 through 64900 inclusive all
            // three recipe items end disabled whatever the earlier steps set.
            if (ClassList.CommonConstants.iActiveScreenNumber >= 64000 && ClassList.CommonConstants.iActiveScreenNumber <= 64900)
            {
                msmiRecipeAction.Enabled = false;
                msmiTransferRecipe.Enabled = false;
                msmiUploadRecipe.Enabled = false;
            }
        }

        #endregion
    }
}
