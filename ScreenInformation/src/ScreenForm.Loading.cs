/*
 * Prepares a ScreenForm when it loads: it sets the window style and scroll area, hides a fixed set
 * of context-menu items, and reads menu captions from an XML file. For a logic sheet, it creates a
 * native editor control chosen by _IECBlockType. It then finds the program named after the screen
 * in the project database, or creates it with arguments chosen by BlockType and _IECBlockType, and
 * points the editor at the project path, program ID and program file. A second structured-text
 * control, _m_Ctrl_Local, gets the text of the file that GetEqvPath names. AddLocalDefine toggles
 * _ShowLocal and reruns the resize handler so the layout follows that flag.
 */
using ClassList;
using K5;
using W5;
using System;
using System.Windows.Forms;
using System.IO;
using WinAPI;
using System.Text;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.ComponentModel;

namespace ScreenInformation
{
    public partial class ScreenForm : Form
    {
        /// <summary>After the screen's properties change (a rename): the title is its name again, as at load.</summary>
        public void SetScreenProperties()
        {
            // ScreenName is read fresh on each call, so the title follows whatever ScreenName
            // holds at that moment.
            this.Text = ScreenName;
        }

        /// <summary>
        /// The order matters: menu visibility and captions are set first. For logic sheets, the
        /// editor window must exist before the resize, the cell sizing and the file load that use
        /// _m_Ctrl.
        /// </summary>
        private void ScreenForm_Load(object sender, EventArgs e)
        {
            this.AllowDrop = true;
            KeyPreview = true;
            this.Text = ScreenName;
            // UserPaint with AllPaintingInWmPaint and DoubleBuffer draws the surface in one pass
            // into an off-screen buffer, which reduces flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            // Both dimensions use the same constant, so the design area is square. The scroll
            // minimum scales it by ZoomFactor: a size of 1000 at a zoom of 1.5 gives a 1500 by
            // 1500 scroll area.
            _screenformWidth = ClassList.CommonConstants.MaximumFormSize;
            _screenformHeight = ClassList.CommonConstants.MaximumFormSize;

            float ZoomFactor = ClassList.CommonConstants.ZoomFactor;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(Convert.ToInt32(_screenformWidth * ZoomFactor), Convert.ToInt32(_screenformHeight * ZoomFactor));
            this.AutoSize = false;
            this.MaximizeBox = true;
            textBoxComment.Visible = false;
            textBoxAddress.Visible = false;
            // Passing false hides every item listed in LoadDefaultContextMenuSettings. The next
            // call then overwrites the captions of other items from the XML file.
            LoadDefaultContextMenuSettings(false);
            LoadSoftwareSpecificChanges();

            // Only logic sheets get an editor control; every other screen type only gets the light
            // blue background in the else branch.
            if (Type == ClassList.ScreenType.LogicSheet)
            {
                // A program's sheet hosts the editor of its language, in a native ladder project too.
                {
                    // The wait cursor is shown while the editor is built and the program is
                    // loaded, and is set back to an arrow at the end of this block.
                    Cursor = Cursors.WaitCursor;
                    bool bRet = false;
                    if (_IECBlockType == ClassList.IECBlockType.LADDER)
                    {
                        // Each branch creates its editor as a child window of this form with the
                        // same style, position, initial 100 by 100 size and control ID. Each
                        // branch also switches AutoScroll off again, undoing the setting made
                        // above.
                        _m_Ctrl = new EditLD();

                        bRet = _m_Ctrl.CreateWnd(0x50008000u, 0, 0, 100, 100, this.Handle, 1000);
                        this.AutoScroll = false;
                    }
                    else if (_IECBlockType == ClassList.IECBlockType.FBD)
                    {
                        _m_Ctrl = new EditFBD();
                        _m_Ctrl.CreateWnd(0x50008000u, 0, 0, 100, 100, this.Handle, 1000);
                        // Only the FBD editor gets the grid and InsertVarAfterInsertFB enabled.
                        _m_Ctrl.SetGrid(true);
                        _m_Ctrl.InsertVarAfterInsertFB(true);
                        this.AutoScroll = false;
                    }

                    else if (_IECBlockType == ClassList.IECBlockType.ST || _IECBlockType == ClassList.IECBlockType.FUNCTION)
                    {
                        // ST and FUNCTION block types share the structured-text editor.
                        _m_Ctrl = new EditST();
                        _m_Ctrl.CreateWnd(0x50008000u, 0, 0, 100, 100, this.Handle, 1000);
                        this.AutoScroll = false;
                    }

                    else if (_IECBlockType == ClassList.IECBlockType.SFC_MAIN || _IECBlockType == ClassList.IECBlockType.SFC_SUB)
                    {
                        // SFC sheets get a white form background, and SetSFCSettings2(1) is
                        // applied only after the window has been created.
                        this.BackColor = Color.White;
                        _m_Ctrl = new EditSFC();
                        _m_Ctrl.CreateWnd(0x50008000u, 0, 0, 100, 100, this.Handle, 1000);
                        this.AutoScroll = false;
                        _m_Ctrl.SetSFCSettings2(1);
                    }
                    // The resize handler is called directly with null arguments so its layout code
                    // runs now that _m_Ctrl exists.
                    ScreenForm_Resize(null, null);

                    // Programs are found by the screen name; a zero handle means the project has
                    // none yet, and the branches below create one.
                    uint hProgram = K5.DBSrv.FindProgram(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, ScreenName);
                    string szLocal;
                    uint hGroup;
                    uint hProgramParent;
                    if (hProgram == 0)
                    {
                        // BlockType chooses the second CreateProgram argument: 2, 3 and 7 share
                        // one value, 6 uses another, and the rest a third. _IECBlockType chooses
                        // the first. Every call passes this form's handle, except SFC_SUB in the
                        // last branch, which passes the parent program handle.
                        if (BlockType == 2 || BlockType == 3 || BlockType == 7)
                        {	//Call From GSC TASK
                            if (_IECBlockType == IECBlockType.LADDER)
                                hProgram = K5.DBSrv.CreateProgram(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, 8u, 4u, (uint)(int)this.Handle, ScreenName);	//Stand  - Des|R
                            else if (_IECBlockType == IECBlockType.FBD)
                                hProgram = K5.DBSrv.CreateProgram(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, 4u, 4u, (uint)(int)this.Handle, ScreenName);	//Stand  - Des|R
                            else if (_IECBlockType == IECBlockType.ST)
                                hProgram = K5.DBSrv.CreateProgram(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, 2u, 4u, (uint)(int)this.Handle, ScreenName);	//Stand  - Des|R
                            else
                                hProgram = K5.DBSrv.CreateProgram(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, 16u, 4u, (uint)(int)this.Handle, ScreenName);	//Stand  - Des|R

                            // The on-call flag is set to 1 only for programs created in this
                            // BlockType 2, 3 or 7 branch.
                            K5.DBSrv.SetProgramOnCallFlag(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, hProgram, (uint)1);
                        }
                        else if (BlockType == 6)
                        {	//Call From GSC DEBUG TASK
                            if (_IECBlockType == IECBlockType.LADDER)
                                hProgram = K5.DBSrv.CreateProgram(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, 8u, 16u, (uint)(int)this.Handle, ScreenName);	//Debug|R
                            else if (_IECBlockType == IECBlockType.FBD)
                                hProgram = K5.DBSrv.CreateProgram(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, 4u, 16u, (uint)(int)this.Handle, ScreenName);	//Debug|R
                            else if (_IECBlockType == IECBlockType.ST)
                                hProgram = K5.DBSrv.CreateProgram(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, 2u, 16u, (uint)(int)this.Handle, ScreenName);	//Debug|R
                            else if (_IECBlockType == IECBlockType.SFC_MAIN)	//This Type is used for Debug Task
                            {
                                // After the program is created, three BOOL variables named RUN,
                                // RESET and KILL are created in the group with the screen's name.
                                // Each is also registered through _addStTag as "screen/name" with
                                // initial value "0"; a screen called Main gives Main/RUN.
                                hProgram = K5.DBSrv.CreateProgram(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, 1u, 16u, (uint)(int)this.Handle, ScreenName);	//Debug|R
                                szLocal = "RUN";
                                // The group is looked up once and reused for all three variables.
                                hGroup = K5.DBSrv.FindGroup(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, ScreenName);
                                K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, hGroup, 0xFFFFFFFF, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "BOOL"), 0,
                                    0, 8u, szLocal);
                                _addStTag(ScreenName + "/" + szLocal, "BOOL", 2, 0, "0");

                                szLocal = "RESET";
                                K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, hGroup, 0xFFFFFFFF, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "BOOL"), 0,
                                    0, 8u, szLocal);
                                _addStTag(ScreenName + "/" + szLocal, "BOOL", 2, 0, "0");
                                szLocal = "KILL";
                                K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, hGroup, 0xFFFFFFFF, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "BOOL"), 0,
                                    0, 8u, szLocal);
                                _addStTag(ScreenName + "/" + szLocal, "BOOL", 2, 0, "0");
                            }

                            else
                                hProgram = K5.DBSrv.CreateProgram(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, 16u, 4u, (uint)(int)this.Handle, ScreenName);	//Stand  - Des|R

                        }
                        else
                        {
                            //Call from Program Task
                            //Program or Others PG Files
                            if (_IECBlockType == IECBlockType.LADDER)
                                hProgram = K5.DBSrv.CreateProgram(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, 8u, 1u, (uint)(int)this.Handle, ScreenName);	//Stand  -  Program|R
                            else if (_IECBlockType == IECBlockType.FBD)
                                hProgram = K5.DBSrv.CreateProgram(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, 4u, 1u, (uint)(int)this.Handle, ScreenName);	//Stand  -  Program|R
                            else if (_IECBlockType == IECBlockType.ST)
                                hProgram = K5.DBSrv.CreateProgram(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, 2u, 1u, (uint)(int)this.Handle, ScreenName);	//Stand  -  Program|R
                            else if (_IECBlockType == IECBlockType.SFC_MAIN)
                                hProgram = K5.DBSrv.CreateProgram(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, 1u, 2u, (uint)(int)this.Handle, ScreenName);
                            else if (_IECBlockType == IECBlockType.SFC_SUB)
                            {
                                hProgramParent = 0;
                                // The parent SFC is found by the name in m_sfc_parent; if none
                                // matches, FindProgram's zero result is passed on as the parent
                                // handle.
                                hProgramParent = K5.DBSrv.FindProgram(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, m_sfc_parent);
                                hProgram = K5.DBSrv.CreateProgram(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, 1u, 8u, hProgramParent, ScreenName);

                            }
                            else
                                hProgram = K5.DBSrv.CreateProgram(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, 16u, 1u, (uint)(int)this.Handle, ScreenName);	//Stand  -  Program|R
                        }


                    }
                    // Cell width is a fraction of the form width: one eleventh on an
                    // 800-pixel-wide primary screen, one fifteenth otherwise. With integer
                    // division, a form 1100 wide gets 100 or 73.
                    if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width == 800)
                        _m_Ctrl.SetCellWidth(this.Width / 11);
                    else
                        _m_Ctrl.SetCellWidth(this.Width / 15);
                    // SFC sheets replace the width just set with wider cells, a quarter or a fifth
                    // of the form (1000 wide gives 250 or 200), and start with a new m_ItemInfo.
                    if (_IECBlockType == IECBlockType.SFC_MAIN || _IECBlockType == IECBlockType.SFC_SUB)
                    {
                        if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width == 800)
                            _m_Ctrl.SetCellWidth(this.Width / 4);
                        else
                            _m_Ctrl.SetCellWidth(this.Width / 5);

                        m_ItemInfo = new ClassList.CommonConstants.SfcItemInfo();
                    }
                        
                    // The project path and program ID are handed to the editor first, and Load
                    // runs last.
                    string str = "";
                    _getCurrentProjectPath(ref str);
                    _m_Ctrl.SetProjectPath(str);
                    _m_Ctrl.SetID(hProgram);
                    // set Path through SetPath
                    var sFilePath = new System.Text.StringBuilder(261);
                    K5.DBSrv.GetProgramPath(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, hProgram, sFilePath);
                    _m_Ctrl.Load(sFilePath.ToString());

                    // SelectVar gets this form as parent window, a zero parent group and preferred
                    // type, a dialog position of 0,0 and an empty default name.
                    K5.DBSrv.str_K5DBvsel m_dbVarSel;
                    var defaultVarName = "";
                    uint uiNothing = 0;
                    m_dbVarSel.hwndParent = this.Handle;
                    m_dbVarSel.hParentGroup = 0;
                    m_dbVarSel.hPrefType = 0;
                    WinAPI.Types.POINT dialogPosition;
                    dialogPosition.x = 0;
                    dialogPosition.y = 0;
                    m_dbVarSel.ptPos = dialogPosition;
                    m_dbVarSel.dwOptions = 0x80001000u;
                    K5.DBSrv.SelectVar(0, 0, defaultVarName, ref m_dbVarSel, ref uiNothing);

                    // The second structured-text control is created after the main editor, as
                    // another child of this form with the same style and control ID.
                    _m_Ctrl_Local = new EditST();
                    _m_Ctrl_Local.CreateWnd(0x50008000u, 0, 0, 200, this.Width, this.Handle, 1000);

                    if (hProgram != 0)
                    {
                        var sPath = new System.Text.StringBuilder(261);
                        // GetEqvPath fills sPath for the program; the file is read only if it
                        // exists, so a missing file leaves the control empty.
                        uint eqvPathLength = K5.DBSrv.GetEqvPath(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, 0, hProgram, sPath);
                        ScreenForm_Resize(null, null);
                        if (System.IO.File.Exists(sPath.ToString()))
                        {
                            var sr = new System.IO.StreamReader(sPath.ToString());
                            // The whole file is read at once and set as the control's text.
                            _m_Ctrl_Local.SetText(sr.ReadToEnd());
                            sr.Close();
                        }

                    }

                    // The second control starts with _ShowLocal false; AddLocalDefine flips it.
                    _ShowLocal = false;
                    Cursor = Cursors.Arrow;
                }
            }
            else
            {
                // Screens that are not logic sheets get a light blue background, RGB 216, 228,
                // 248.
                this.BackColor = Color.FromArgb(216, 228, 248);
            }
        }

        /// <summary>
        /// Flips _ShowLocal and reruns the resize handler; two calls in a row bring back the
        /// previous state.
        /// </summary>
        public void AddLocalDefine()
        {
            if (_ShowLocal == true)
                _ShowLocal = false;
            else
                _ShowLocal = true;

            ScreenForm_Resize(null, null);
        }

        public void SetWindowHandle()
        {
            // Hands this form's window handle to SetWindow.
            SetWindow(this.Handle);
        }

        /// <summary>
        /// Load XML file for product specific settings for Designer
        /// </summary>
        private void LoadSoftwareSpecificChanges()
        {
            // The file name is relative, so it resolves against the process's current directory.
            string strFileName = "ProjectStringData.xml";
            DataSet objDataSet = new DataSet();

            try
            {
                System.IO.FileStream objFileStream = new System.IO.FileStream(strFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                objDataSet.ReadXml(objFileStream);
                objFileStream.Close();
            }
            catch (Exception ex)
            {
                // Any failure to open or parse the file is logged, and the data set stays as far
                // as it was read. The captions are still set below, and a missing table gives them
                // empty text.
                ClassList.ExceptionLogger.Operationslog(ex);
            }

            SetDesignerExternalChanges(objDataSet);
        }

        /// <summary>
        /// Read user added designer changes and set it as external changes
        /// </summary>
        /// <param name="objDataSet"></param>
        private void SetDesignerExternalChanges(DataSet objDataSet)
        {
            string Table = "DesignerChanges";
            // Each menu item's caption is looked up in the DesignerChanges table by using the
            // item's Name as the Id.
            msmiAdvancedBitButton.Text = GetValue(objDataSet, Table, msmiAdvancedBitButton.Name);
            msmiWordButton.Text = GetValue(objDataSet, Table, msmiWordButton.Name);
            msmiBitDataEntry.Text = GetValue(objDataSet, Table, msmiBitDataEntry.Name);
            msmiNumericalDataEntry.Text = GetValue(objDataSet, Table, msmiNumericalDataEntry.Name);
            msmiNumerical.Text = GetValue(objDataSet, Table, msmiNumerical.Name);
            msmiMessage.Text = GetValue(objDataSet, Table, msmiMessage.Name);
            msmiBitData.Text = GetValue(objDataSet, Table, msmiBitData.Name);
        }

        /// <summary>
        /// get value from data set for corresponding tabel & id
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="TableName"></param>
        /// <param name="Id"></param>
        /// <returns></returns>
        private string GetValue(DataSet objDataSet, string TableName, string Id)
        {
            DataRow[] foundRows;
            string strValue = "";

            // A missing table returns an empty string rather than throwing.
            if (objDataSet.Tables[TableName] == null)
                return strValue;

            // Single quotes are doubled for the Select filter, so an Id of a'b becomes Id= 'a''b'.
            // A null Id is treated as empty.
            foundRows = objDataSet.Tables[TableName].Select("Id= '" + (Id ?? "").Replace("'", "''") + "'");

            // If several rows match, the last one's Text wins; if none match, the result stays
            // empty.
            foreach (DataRow row in foundRows)
            {
                strValue = row["Text"].ToString();
            }

            return strValue;
        }

        /// <summary>
        /// One flag sets Visible on every item listed: false hides them all and true shows them.
        /// </summary>
        private void LoadDefaultContextMenuSettings(bool pblFlag)
        {
            miScreenForm_Flip.Visible = pblFlag;
            msmiPolyline.Visible = pblFlag;
            msmiPolyline.Visible = pblFlag;
            msmiPolygon.Visible = pblFlag;
            msmiPie.Visible = pblFlag;
            msmiArc.Visible = pblFlag;
            msmiChord.Visible = pblFlag;
            msmiHoldOn.Visible = pblFlag;
            msmiHoldOff.Visible = pblFlag;
            msmiControlAction.Visible = pblFlag;
            msmiTextDataEntry.Visible = pblFlag;
            msmiThumbwheelSwitch.Visible = pblFlag;
            msmiSlider.Visible = pblFlag;
            msmiDropdownList.Visible = pblFlag;
            msmiRadioButtons.Visible = pblFlag;
            msmiSelectionBox.Visible = pblFlag;
            msmiScale.Visible = pblFlag;
            showCommentAreaToolStripMenuItem.Visible = pblFlag;
            deleteLineToolStripMenuItem.Visible = pblFlag;

        }
    }
}
