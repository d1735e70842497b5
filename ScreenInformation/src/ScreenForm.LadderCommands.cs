/*
 * Lays out the level-2 editing area for the selected step, transition or comment, and routes
 * editing commands to the editors in that area. ShowLevel2 disposes any editors already shown and
 * reloads m_ItemInfo. It then sizes the splitter and creates one editor window for each entry in
 * m_listLevel2, choosing LD, FBD or ST from the item's language codes. HideLevel2 releases the
 * item lock, hides the switch panels, disposes the editors and gives _m_Ctrl the whole client area
 * again. The Command methods map an integer type to one of four editors (0 post-cycle, 1
 * pre-cycle, 2 supervise, 3 condition) and ignore any other value. CommandInsertVariable shows the
 * database variable-selection dialog, checks a newly created variable against product and PLC-tag
 * rules, registers it as a tag and inserts its name into the given editor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace ScreenInformation
{
	/// <summary>
	/// Screen Ladder WMain window class
	/// </summary>
	public partial class ScreenForm  : Form
	{
	#region Show level 2 (setp, transition) Ladder, ST
		/// <summary>
		/// Builds the level-2 editors from m_listLevel2, using rectangles and language codes
		/// already stored there and in m_ItemInfo. Each entry replaces the editor field for its
		/// slot, so an entry type that appears twice leaves only the second editor referenced.
		/// </summary>
		public void ShowLevel2()
		{
			int leftv, topv, heightv, widthv;
			IntPtr intPtr;

			// Previous editors are disposed only when the split container is visible, meaning a
			// level-2 view was already open; GetItemInfo then refreshes m_ItemInfo, which every
			// branch below reads.
			if (splitContainer1.Visible)
			{
				intPtr = m_Ctrl_Action.GetHandle(); // Clean up actions
				Control.FromHandle(intPtr)?.Dispose();
				
				intPtr = m_Ctrl_P1.GetHandle(); // Clean up pre-cycle
				Control.FromHandle(intPtr)?.Dispose();
				
				intPtr = m_Ctrl_P0.GetHandle(); // Clean up post-cycle
				Control.FromHandle(intPtr)?.Dispose();
				
				intPtr = m_Ctrl_N.GetHandle(); // Clean up supervise
				Control.FromHandle(intPtr)?.Dispose();
				
				intPtr = m_Ctrl_Notes.GetHandle(); // Clean up notes
				Control.FromHandle(intPtr)?.Dispose();
				
				intPtr = m_Ctrl_Condition.GetHandle(); // Clean up condition
				Control.FromHandle(intPtr)?.Dispose();
				
				GetItemInfo();
			}

			// initialize control
			// must set rect to change size
			panel_P1.Visible = false;
			// All four switch panels are hidden first; each ladder-capable branch below makes its
			// own panel visible again, so panels for slots missing from m_listLevel2 stay hidden.
			panel_P0.Visible = false;
			panel_N.Visible = false;
			panel_Condition.Visible = false;

			// Leaves about one third of the primary screen's width to the right of the splitter,
			// e.g. client right 1600 and screen width 1920 give 1600 - 640 = 960; in a narrow
			// window the result can fall at or left of the client edge, and then the splitter is
			// left where it was.
			leftv = ClientRectangle.Right - Screen.PrimaryScreen.Bounds.Width/3;

			if (leftv > ClientRectangle.Left)
				splitContainer1.SplitterDistance = leftv;

			// _m_Ctrl is moved to start Panel1's height below the client top, ending at Panel2's
			// left edge, with its height reduced by the split container's height.
			widthv = splitContainer1.Panel2.Left - ClientRectangle.Left;
			topv = ClientRectangle.Top + splitContainer1.Panel1.Height;
			heightv = ClientRectangle.Height - splitContainer1.Height;
			_m_Ctrl.MoveWindow(ClientRectangle.Left,topv,widthv,heightv);

			int langaug;
			string projpath;
			uint nID;
			langaug = 0;
			nID = 0;
			projpath = "";
			// The program number found by ScreenName is handed to each ladder-capable editor
			// through SetID, with the project path read next.
			nID = K5.DBSrv.FindProgram(ClassList.CommonConstants.g_hDBClient,ClassList.CommonConstants.g_hDBProject,ScreenName);
			// projpath stays empty when no current-project-path delegate is assigned.
			_getCurrentProjectPath?.Invoke(ref projpath);

			for (int i = 0; i < m_listLevel2.Count; i++)
			{
				// The entry's Type decides which slot is created; values outside 0 to 5 match no
				// branch and create nothing.
				langaug = ((ClassList.CommonConstants.level2TypeInfo)m_listLevel2[i]).Type;  // action(0), pre-cycle(1), post-cycle(2), supervise(3), notes(4), condition(5)
				// Every editor is placed 1 pixel inside this rectangle, e.g. (10,20,300,200)
				// becomes left 11, top 21, width 299, height 199.
				System.Drawing.Rectangle rect = ((ClassList.CommonConstants.level2TypeInfo)m_listLevel2[i]).rectInfo;

				if (langaug == 0) // action
				{
					// ST
					m_Ctrl_Action = new W5.EditST();

					// Each editor is created at 100x100 at the client origin with this form as
					// parent and then moved to its rectangle; child IDs 1001 to 1006 identify the
					// six slots, and m_Active_ID ends as the ID of the last editor created in list
					// order.
					m_Ctrl_Action.CreateWnd(0x50008000u,ClientRectangle.Left,ClientRectangle.Top,100,100,this.Handle,1001);
					m_Ctrl_Action.MoveWindow(rect.Left+1, rect.Top+1, rect.Width-1, rect.Height-1);
					m_Ctrl_Action.SetText(m_ItemInfo.CodeAction);
					m_Active_ID = 1001;
				}
				else if (langaug == 1)// pre-cycle action
				{
					// Language code 0 selects the LD editor, 1 FBD and 2 ST, and only the matching
					// toolstrip button of the three is left visible.
					if(m_ItemInfo.LangP1 == 0)
					{
						m_Ctrl_P1 = new W5.EditLD();
						ts_p1_LD.Visible = true;
						ts_p1_FBD.Visible = false;
						ts_p1_ST.Visible = false;
					}
					else if (m_ItemInfo.LangP1 == 1)
					{
						m_Ctrl_P1 = new W5.EditFBD();
						ts_p1_LD.Visible = false;
						ts_p1_FBD.Visible = true;
						ts_p1_ST.Visible = false;
					}
					else if (m_ItemInfo.LangP1 == 2)
					{
						m_Ctrl_P1 = new W5.EditST();
						ts_p1_LD.Visible = false;
						ts_p1_FBD.Visible = false;
						ts_p1_ST.Visible = true;
					}

					// create
					m_Ctrl_P1.CreateWnd(0x50008000u,ClientRectangle.Left,ClientRectangle.Top,100,100,this.Handle,1002);
					// Creation must come before MoveWindow, SetText and the other calls below,
					// since they act on the window made here.
					m_Active_ID = 1002;

					// move
					m_Ctrl_P1.MoveWindow(rect.Left+1, rect.Top+1, rect.Width-1, rect.Height-1);

					//visible
					panel_P1.Visible = true;
					// place switch button next to ladder
					panel_P1.SetBounds(rect.Left - panel_P1.Width, rect.Top+1, panel_P1.Width, rect.Height-1);

					//code text
					m_Ctrl_P1.SetText(m_ItemInfo.CodeP1);
					// Zoom is set after the code text, using the common ladder zoom factor for
					// every ladder-capable slot.
					m_Ctrl_P1.SetZoom(0, ClassList.CommonConstants.ZoomFactorLadder);

					//--- extra ---//
					m_Ctrl_P1.SetProjectPath(projpath);
					// Project path and program number are given to every language variant of this
					// slot, ST included.
					m_Ctrl_P1.SetID(nID);

					// Only the FBD variant gets a grid and the InsertVarAfterInsertFB option.
					if(m_ItemInfo.LangP1 == 1)
					{
						m_Ctrl_P1.SetGrid(true);
						// FBD & LD must be Insert function block after Sympal insert
						m_Ctrl_P1.InsertVarAfterInsertFB(true);
					}

				}
				else if (langaug == 2)// post-cycle action
				{
					if(m_ItemInfo.LangP0 == 0)
					{
						// Same 0/1/2 language mapping as the pre-cycle slot, read from LangP0.
						m_Ctrl_P0 = new W5.EditLD();
						ts_p0_LD.Visible = true;
						ts_p0_FBD.Visible = false;
						ts_p0_ST.Visible = false;
					}
					else if(m_ItemInfo.LangP0 == 1)
					{
						m_Ctrl_P0 = new W5.EditFBD();
						ts_p0_LD.Visible = false;
						ts_p0_FBD.Visible = true;
						ts_p0_ST.Visible = false;
					}
					else if (m_ItemInfo.LangP0 == 2)
					{
						m_Ctrl_P0 = new W5.EditST();
						ts_p0_LD.Visible = false;
						ts_p0_FBD.Visible = false;
						ts_p0_ST.Visible = true;
					}
					// create
					m_Ctrl_P0.CreateWnd(0x50008000u,ClientRectangle.Left,ClientRectangle.Top,100,100,this.Handle,1003);
					m_Active_ID = 1003;

					// visible
					panel_P0.Visible = true;

					// move
					m_Ctrl_P0.MoveWindow(rect.Left+1, rect.Top+1, rect.Width-1, rect.Height-1);

					// place switch button next to ladder
					panel_P0.SetBounds(rect.Left - panel_P1.Width, rect.Top+1, panel_P1.Width, rect.Height-1);		
	
					// code text
					m_Ctrl_P0.SetText(m_ItemInfo.CodeP0);
					// The post-cycle switch panel is positioned using panel_P1's width, as are the
					// supervise and condition panels.
					m_Ctrl_P0.SetZoom(0, ClassList.CommonConstants.ZoomFactorLadder);

					//--- extra ---//
					m_Ctrl_P0.SetProjectPath(projpath);
					m_Ctrl_P0.SetID(nID);

					if(m_ItemInfo.LangP0 == 2)
					{
						// Only in this slot does the ST variant have its handle passed to
						// SetWindow.
						SetWindow(m_Ctrl_P0.GetHandle());		
					}
					else if(m_ItemInfo.LangP0 == 1)
					{
						m_Ctrl_P0.SetGrid(true);
						// FBD & LD must be Insert function block after Sympal insert
						m_Ctrl_P0.InsertVarAfterInsertFB(true);
					}
				}
				else if (langaug == 3)// supervise
				{
					if(m_ItemInfo.LangN == 0)
					{
						m_Ctrl_N = new W5.EditLD();
						ts_N_LD.Visible = true;
						ts_N_FBD.Visible = false;
						ts_N_ST.Visible = false;
					}
					else if(m_ItemInfo.LangN == 1)
					{
						// For supervise and condition, SetGrid is also called here before
						// CreateWnd, and again after the window exists.
						m_Ctrl_N = new W5.EditFBD();
						m_Ctrl_N.SetGrid(true);
						ts_N_LD.Visible = false;
						ts_N_FBD.Visible = true;
						ts_N_ST.Visible = false;
					}
					else if (m_ItemInfo.LangN == 2)
					{
						m_Ctrl_N = new W5.EditST();
						ts_N_LD.Visible = false;
						ts_N_FBD.Visible = false;
						ts_N_ST.Visible = true;
					}
					// create
					m_Ctrl_N.CreateWnd(0x50008000u,ClientRectangle.Left,ClientRectangle.Top,100,100,this.Handle,1004);
					m_Active_ID = 1004;

					// visible
					panel_N.Visible = true;

					// move
					m_Ctrl_N.MoveWindow(rect.Left+1, rect.Top+1, rect.Width-1, rect.Height-1);

					// place switch button next to ladder
					panel_N.SetBounds(rect.Left - panel_P1.Width, rect.Top+1, panel_P1.Width, rect.Height-1);					

					// code text
					m_Ctrl_N.SetText(m_ItemInfo.CodeN);
					// Like the other ladder slots, text is loaded before zoom, path and ID are
					// set.
					m_Ctrl_N.SetZoom(0, ClassList.CommonConstants.ZoomFactorLadder);

					//--- extra ---//
					m_Ctrl_N.SetProjectPath(projpath);
					m_Ctrl_N.SetID(nID);

					if(m_ItemInfo.LangN == 1)
					{
						m_Ctrl_N.SetGrid(true);
						// FBD & LD must be Insert function block after Sympal insert
						m_Ctrl_N.InsertVarAfterInsertFB(true);
					}					
				}
				else if (langaug == 4) // comments
				{
					// RTF(notes)
					// create
					m_Ctrl_Notes = new W5.EditST();
					// Notes always use the ST editor and get no switch panel, zoom, project path
					// or program ID.
					m_Ctrl_Notes.CreateWnd(0x50008000u,ClientRectangle.Left,ClientRectangle.Top,100,100,this.Handle,1005);
					m_Active_ID = 1005;

					// move
					m_Ctrl_Notes.MoveWindow(rect.Left+1, rect.Top+1, rect.Width-1, rect.Height-1);
					// ItemType 2 marks a comment item, which shows CodeComment; steps and
					// transitions show CodeNotes.
					if (m_ItemInfo.ItemType == 2)
						m_Ctrl_Notes.SetText(m_ItemInfo.CodeComment);
					else
						m_Ctrl_Notes.SetText(m_ItemInfo.CodeNotes);
				}
				else if (langaug == 5) // conditions
				{
					// The condition slot uses LangConition with the same 0/1/2 mapping.
					if(m_ItemInfo.LangConition == 0)
					{
						m_Ctrl_Condition = new W5.EditLD();
						ts_Condition_LD.Visible = true;
						ts_Condition_FBD.Visible = false;
						ts_Condition_ST.Visible = false;
					}
					else if(m_ItemInfo.LangConition == 1)
					{
						m_Ctrl_Condition = new W5.EditFBD();
						m_Ctrl_Condition.SetGrid(true);
						ts_Condition_LD.Visible = false;
						ts_Condition_FBD.Visible = true;
						ts_Condition_ST.Visible = false;
					}
					else if (m_ItemInfo.LangConition == 2)
					{
						m_Ctrl_Condition = new W5.EditST();
						ts_Condition_LD.Visible = false;
						ts_Condition_FBD.Visible = false;
						ts_Condition_ST.Visible = true;
					}
					// create
					m_Ctrl_Condition.CreateWnd(0x50008000u,ClientRectangle.Left,ClientRectangle.Top,100,100,this.Handle,1006);
					m_Active_ID = 1006;

					// visible
					panel_Condition.Visible = true;

					// move
					m_Ctrl_Condition.MoveWindow(rect.Left+1, rect.Top+1, rect.Width-1, rect.Height-1);

					// place switch button next to ladder
					panel_Condition.SetBounds(rect.Left - panel_P1.Width, rect.Top+1, panel_P1.Width, rect.Height-1);					

					// code text
					m_Ctrl_Condition.SetText(m_ItemInfo.CodeCondition);
					m_Ctrl_Condition.SetZoom(0, ClassList.CommonConstants.ZoomFactorLadder);

					//--- extra ---//
					m_Ctrl_Condition.SetProjectPath(projpath);
					m_Ctrl_Condition.SetID(nID);

					// The condition FBD gets the grid but not the InsertVarAfterInsertFB option
					// used by the other FBD slots.
					if(m_ItemInfo.LangConition == 1)
					{
						m_Ctrl_Condition.SetGrid(true);
					}	
				}

			}

			// On-line or simulation... 
			if(ClassList.CommonConstants.g_IEC_Simulation || ClassList.CommonConstants.g_IEC_OnLine)
			{
				// Online monitoring starts only after every editor exists and holds its code, in
				// simulation as well as on-line mode.
				StartOnLine();
			}
		}
	#endregion

	#region Hide level 2 (setp, transition) Ladder, ST
		/// <summary>
		/// Tears down the level-2 area. The lock released depends on ItemType: 0 releases a step
		/// lock by StepNumber, 1 a transition lock by TransNumber and 2 a comment lock by
		/// CommentNumber.
		/// </summary>
		public void HideLevel2()
		{
			// update step lock
			if (m_ItemInfo.ItemType == 0)
				_m_Ctrl.LockStep(false, m_ItemInfo.StepNumber);
				// update transition lock
			else if (m_ItemInfo.ItemType == 1)
				_m_Ctrl.LockTrans(false, m_ItemInfo.TransNumber);
			else if (m_ItemInfo.ItemType == 2)
				_m_Ctrl.LockComment(false, m_ItemInfo.CommentNumber);

			// Hiding happens before disposal, and unlike ShowLevel2 the editors are disposed
			// whether or not the split container was visible.
			splitContainer1.Visible = false;
			panel_P1.Visible = false;
			panel_P0.Visible = false;
			panel_N.Visible = false;
			panel_Condition.Visible = false;

			// for instance each step's child item problem.
			IntPtr intPtr;
			intPtr = m_Ctrl_Action.GetHandle(); // Clean up actions
			Control.FromHandle(intPtr)?.Dispose();

			intPtr = m_Ctrl_P1.GetHandle(); // Clean up pre-cycle
			Control.FromHandle(intPtr)?.Dispose();

			intPtr = m_Ctrl_P0.GetHandle(); // Clean up post-cycle
			Control.FromHandle(intPtr)?.Dispose();

			intPtr = m_Ctrl_N.GetHandle(); // Clean up supervise
			Control.FromHandle(intPtr)?.Dispose();

			intPtr = m_Ctrl_Notes.GetHandle(); // Clean up notes
			Control.FromHandle(intPtr)?.Dispose();

			intPtr = m_Ctrl_Condition.GetHandle(); // Clean up condition
			Control.FromHandle(intPtr)?.Dispose();

			// _m_Ctrl gets back the full client rectangle it lost in ShowLevel2 and is repainted.
			_m_Ctrl.MoveWindow(ClientRectangle.Left,ClientRectangle.Top,ClientRectangle.Width,ClientRectangle.Height);
			_m_Ctrl.Refresh();
		}
		#endregion

		#region Show Error
		/// <summary>
		/// strError must contain at least one ':', because the text after the first ':' is read by
		/// index and a string without it throws IndexOutOfRangeException.
		/// </summary>
		public void ShowError(string strError)
		{
			// E.g. "E1:Step1.P0:detail" gives strLocateInfo "Step1.P0", which selects the
			// post-cycle editor.
			string []strLocate = strError.Split(':');
			string strLocateInfo = strLocate[1];

			// LocateInfo Step or Transition, Setp1.N
			GetItemInfo();

			// GetItemInfo runs first so the switch handlers and editors below work on the
			// currently selected item; if neither a step nor a transition is selected, nothing is
			// shown.
			if (_m_Ctrl.IsSelStep()>0)
			{
				// P0 and P1 are tested before N, and the N test matches any capital N anywhere in
				// the segment, so only text without P0, P1 or N reaches the action editor.
				if (strLocateInfo.Contains("P0"))
				{
					// The toolbar handlers are called with null sender and args to bring the
					// editor to the front before LocateError gets the full error string.
					tsP0_Click(null, null);
					m_Ctrl_P0.LocateError(strError);
				}
				else if (strLocateInfo.Contains("P1"))
				{
					tsP1_Click(null, null);
					m_Ctrl_P1.LocateError(strError);
				}
				else if (strLocateInfo.Contains("N"))
				{
					tsN_Click(null, null);
					m_Ctrl_N.LocateError(strError);					
				}
				else // strLocateInfo == ("Action")
				{
					tsAction_Click(null, null);
					m_Ctrl_Action.LocateError(strError);
				}
			}
			else if (_m_Ctrl.IsSelTrans()>0)
			{
				// Show Condition Boxt
				tsCondition_Click(null, null);
				// For a transition the error is always routed to the condition editor, whatever
				// the segment text says.
				m_Ctrl_Condition.LocateError(strError);
			}
		}
		#endregion

		#region Command Insert Contact Before/After /Parallel
		/// <summary>
		/// Same dispatch as every Command method here: 0 post-cycle, 1 pre-cycle, 2 supervise, 3
		/// condition; any other value, or an action or notes slot, gets no call.
		/// </summary>
		public void CommandInsertContactBefore(int type)
		{
			if(type == 0)
				m_Ctrl_P0.InsertContactBefore();
			else if(type == 1)
				m_Ctrl_P1.InsertContactBefore();
			else if(type == 2)
				m_Ctrl_N.InsertContactBefore();
			else if(type == 3)
				m_Ctrl_Condition.InsertContactBefore();
		}

		public void CommandInsertContactAfter(int type)
		{
			if(type == 0)
				m_Ctrl_P0.InsertContactAfter();
			else if(type == 1)
				m_Ctrl_P1.InsertContactAfter();
			else if(type == 2)
				m_Ctrl_N.InsertContactAfter();
			else if(type == 3)
				m_Ctrl_Condition.InsertContactAfter();
		}

		public void CommandInsertContactParallel(int type)
		{
			if(type == 0)
				m_Ctrl_P0.InsertContactParallel();
			else if(type == 1)
				m_Ctrl_P1.InsertContactParallel();
			else if(type == 2)
				m_Ctrl_N.InsertContactParallel();
			else if(type == 3)
				m_Ctrl_Condition.InsertContactParallel();
		}
		#endregion

		#region Command Insert Horizontal Line..
		/// <summary>
		/// Dispatches InsertHorz with the same type mapping.
		/// </summary>
		public void CommandInsertHorizontalLine(int type)
		{
			if(type == 0)
				m_Ctrl_P0.InsertHorz();
			else if(type == 1)
				m_Ctrl_P1.InsertHorz();
			else if(type == 2)
				m_Ctrl_N.InsertHorz();
			else if(type == 3)
				m_Ctrl_Condition.InsertHorz();
		}
		#endregion

		#region Command Swap Item Style
		/// <summary>
		/// Dispatches SwapItemStyle with the same type mapping.
		/// </summary>
		public void CommandSwapItemStyle(int type)
		{
			if(type == 0)
				m_Ctrl_P0.SwapItemStyle();
			else if(type == 1)
				m_Ctrl_P1.SwapItemStyle();
			else if(type == 2)
				m_Ctrl_N.SwapItemStyle();
			else if(type == 3)
				m_Ctrl_Condition.SwapItemStyle();
		}
		#endregion

		#region Command Insert Function Block Before /After/ Parallel, FB name is in combo box
		/// <summary>
		/// Calls InsertFBBefore directly; CommandInsertFB is the variant that passes a block name
		/// read by GetFB.
		/// </summary>
		public void CommandInsertFBBefore(int type)
		{
			if(type == 0)
				m_Ctrl_P0.InsertFBBefore();
			else if(type == 1)
				m_Ctrl_P1.InsertFBBefore();
			else if(type == 2)
				m_Ctrl_N.InsertFBBefore();
			else if(type == 3)
				m_Ctrl_Condition.InsertFBBefore();
		}

		public void CommandInsertFBAfter(int type)
		{
			if(type == 0)
				m_Ctrl_P0.InsertFBAfter();
			else if(type == 1)
				m_Ctrl_P1.InsertFBAfter();
			else if(type == 2)
				m_Ctrl_N.InsertFBAfter();
			else if(type == 3)
				m_Ctrl_Condition.InsertFBAfter();
		}

		public void CommandInsertFBParallel(int type)
		{
			if(type == 0)
				m_Ctrl_P0.InsertFBParallel();
			else if(type == 1)
				m_Ctrl_P1.InsertFBParallel();
			else if(type == 2)
				m_Ctrl_N.InsertFBParallel();
			else if(type == 3)
				m_Ctrl_Condition.InsertFBParallel();
		}
		#endregion

		#region Command Insert Coil
		/// <summary>
		/// Dispatches InsertCoil with the same type mapping.
		/// </summary>
		public void CommandInsertCoil(int type)
		{
			if(type == 0)
				m_Ctrl_P0.InsertCoil();
			else if(type == 1)
				m_Ctrl_P1.InsertCoil();
			else if(type == 2)
				m_Ctrl_N.InsertCoil();
			else if(type == 3)
				m_Ctrl_Condition.InsertCoil();
		}
		#endregion

		#region Command Insert New Rung
		/// <summary>
		/// Dispatches InsertRung with the same type mapping.
		/// </summary>
		public void CommandInsertNewRung(int type)
		{
			if(type == 0)
				m_Ctrl_P0.InsertRung();
			else if(type == 1)
				m_Ctrl_P1.InsertRung();
			else if(type == 2)
				m_Ctrl_N.InsertRung();
			else if(type == 3)
				m_Ctrl_Condition.InsertRung();
		}
		#endregion

		#region Command Insert Comment..
		public void CommandInsertComment(int type)
		{
			if(type == 0)
				m_Ctrl_P0.InsertComment();
			else if(type == 1)
				m_Ctrl_P1.InsertComment();
			else if(type == 2)
				m_Ctrl_N.InsertComment();
			else if(type == 3)
				m_Ctrl_Condition.InsertComment();
		}
		#endregion

		#region Command Insert Jump
		/// <summary>
		/// Dispatches InsertJump with the same type mapping.
		/// </summary>
		public void CommandInsertJump(int type)
		{
			if(type == 0)
				m_Ctrl_P0.InsertJump();
			else if(type == 1)
				m_Ctrl_P1.InsertJump();
			else if(type == 2)
				m_Ctrl_N.InsertJump();
			else if(type == 3)
				m_Ctrl_Condition.InsertJump();
		}
		#endregion

		#region Command Align Coils Horizintally
		/// <summary>
		/// Dispatches AlignCoils with the same type mapping.
		/// </summary>
		public void CommandAllignCoils(int type)
		{
			if(type == 0)
				m_Ctrl_P0.AlignCoils();
			else if(type == 1)
				m_Ctrl_P1.AlignCoils();
			else if(type == 2)
				m_Ctrl_N.AlignCoils();
			else if(type == 3)
				m_Ctrl_Condition.AlignCoils();
		}
		#endregion

		#region Command Add Selector
		/// <summary>
		/// Every Command Add method passes a fixed code to Check on the chosen editor; the codes
		/// used here run 0 to 13, then 17 and 19.
		/// </summary>
		public void CommandAddSelector(int type)
		{
			if(type == 0)
				m_Ctrl_P0.Check(0);
			else if(type == 1)
				m_Ctrl_P1.Check(0);
			else if(type == 2)
				m_Ctrl_N.Check(0);
			else if(type == 3)
				m_Ctrl_Condition.Check(0);
		}
		#endregion

		#region Command Add Function Block
		public void CommandAddFunctionBlock(int type)
		{
			if(type == 0)
				m_Ctrl_P0.Check(1);
			else if(type == 1)
				m_Ctrl_P1.Check(1);
			else if(type == 2)
				m_Ctrl_N.Check(1);
			else if(type == 3)
				m_Ctrl_Condition.Check(1);
		}
		#endregion

		#region Command Add Variable
		public void CommandAddVariable(int type)
		{
			if(type == 0)
				m_Ctrl_P0.Check(2);
			else if(type == 1)
				m_Ctrl_P1.Check(2);
			else if(type == 2)
				m_Ctrl_N.Check(2);
			else if(type == 3)
				m_Ctrl_Condition.Check(2);
		}
		#endregion

		#region Command Add Comment
		public void CommandAddComment(int type)
		{
			if(type == 0)
				m_Ctrl_P0.Check(3);
			else if(type == 1)
				m_Ctrl_P1.Check(3);
			else if(type == 2)
				m_Ctrl_N.Check(3);
			else if(type == 3)
				m_Ctrl_Condition.Check(3);
		}
		#endregion

		#region Command Add Arc
		public void CommandAddArc(int type)
		{
			if(type == 0)
				m_Ctrl_P0.Check(4);
			else if(type == 1)
				m_Ctrl_P1.Check(4);
			else if(type == 2)
				m_Ctrl_N.Check(4);
			else if(type == 3)
				m_Ctrl_Condition.Check(4);
		}
		#endregion

		#region Command Add Corner
		public void CommandAddCorner(int type)
		{
			if(type == 0)
				m_Ctrl_P0.Check(5);
			else if(type == 1)
				m_Ctrl_P1.Check(5);
			else if(type == 2)
				m_Ctrl_N.Check(5);
			else if(type == 3)
				m_Ctrl_Condition.Check(5);
		}
		#endregion

		#region Command Add Break
		public void CommandAddBreak(int type)
		{
			if(type == 0)
				m_Ctrl_P0.Check(6);
			else if(type == 1)
				m_Ctrl_P1.Check(6);
			else if(type == 2)
				m_Ctrl_N.Check(6);
			else if(type == 3)
				m_Ctrl_Condition.Check(6);
		}
		#endregion

		#region Command Add Label
		public void CommandAddLabel(int type)
		{
			if(type == 0)
				m_Ctrl_P0.Check(7);
			else if(type == 1)
				m_Ctrl_P1.Check(7);
			else if(type == 2)
				m_Ctrl_N.Check(7);
			else if(type == 3)
				m_Ctrl_Condition.Check(7);
		}
		#endregion

		#region Command Add Jump
		public void CommandAddJump(int type)
		{
			if(type == 0)
				m_Ctrl_P0.Check(8);
			else if(type == 1)
				m_Ctrl_P1.Check(8);
			else if(type == 2)
				m_Ctrl_N.Check(8);
			else if(type == 3)
				m_Ctrl_Condition.Check(8);
		}
		#endregion 

		#region Command Add Left Rail
		public void CommandAddLeftRail(int type)
		{
			if(type == 0)
				m_Ctrl_P0.Check(9);
			else if(type == 1)
				m_Ctrl_P1.Check(9);
			else if(type == 2)
				m_Ctrl_N.Check(9);
			else if(type == 3)
				m_Ctrl_Condition.Check(9);
		}
		#endregion

		#region Command Add Direct Contact
		public void CommandAddDirectContact(int type)
		{
			if(type == 0)
				m_Ctrl_P0.Check(10);
			else if(type == 1)
				m_Ctrl_P1.Check(10);
			else if(type == 2)
				m_Ctrl_N.Check(10);
			else if(type == 3)
				m_Ctrl_Condition.Check(10);
		}
		#endregion

		#region Command Add OR
		public void CommandAddOR(int type)
		{
			if(type == 0)
				m_Ctrl_P0.Check(11);
			else if(type == 1)
				m_Ctrl_P1.Check(11);
			else if(type == 2)
				m_Ctrl_N.Check(11);
			else if(type == 3)
				m_Ctrl_Condition.Check(11);
		}
		#endregion

		#region Command Add Coil
		public void CommandAddCoil(int type)
		{
			if(type == 0)
				m_Ctrl_P0.Check(12);
			else if(type == 1)
				m_Ctrl_P1.Check(12);
			else if(type == 2)
				m_Ctrl_N.Check(12);
			else if(type == 3)
				m_Ctrl_Condition.Check(12);
		}
		#endregion

		#region Command Add Right Rail
		public void CommandAddRightRail(int type)
		{
			if(type == 0)
				m_Ctrl_P0.Check(13);
			else if(type == 1)
				m_Ctrl_P1.Check(13);
			else if(type == 2)
				m_Ctrl_N.Check(13);
			else if(type == 3)
				m_Ctrl_Condition.Check(13);
		}
		#endregion

		#region Command Connect Two Items
		/// <summary>
		/// Connecting two items uses code 17 rather than the next number in the sequence.
		/// </summary>
		public void CommandConnectTwoItems(int type)
		{
			if(type == 0)
				m_Ctrl_P0.Check(17);
			else if(type == 1)
				m_Ctrl_P1.Check(17);
			else if(type == 2)
				m_Ctrl_N.Check(17);
			else if(type == 3)
				m_Ctrl_Condition.Check(17);
		}
		#endregion

		#region Command Show Execution Order
		/// <summary>
		/// Calls DisplayFBDOrder on the chosen editor rather than Check.
		/// </summary>
		public void CommandShowExecutionOrder(int type)
		{
			if(type == 0)
				m_Ctrl_P0.DisplayFBDOrder();
			else if(type == 1)
				m_Ctrl_P1.DisplayFBDOrder();
			else if(type == 2)
				m_Ctrl_N.DisplayFBDOrder();
			else if(type == 3)
				m_Ctrl_Condition.DisplayFBDOrder();
		}
		#endregion

		#region Command Add Vertical Rule
		/// <summary>
		/// Adding a vertical rule uses code 19.
		/// </summary>
		public void CommandAddVerticalRule(int type)
		{
			if(type == 0)
				m_Ctrl_P0.Check(19);
			else if(type == 1)
				m_Ctrl_P1.Check(19);
			else if(type == 2)
				m_Ctrl_N.Check(19);
			else if(type == 3)
				m_Ctrl_Condition.Check(19);
		}
		#endregion
		
		#region Command Insert Variable
		/// <summary>
		/// Ctrl is the editor that receives the chosen symbol; its type name and current symbol set
		/// up the dialog. The global g_SelectVar flag is true while the dialog and insertion run
		/// and is reset on both exit paths.
		/// </summary>
		public void CommandInsertVariable(W5.Edit Ctrl)
		{
			uint nVarHandle = 0;
			uint lVarType = 0;
			uint lArrayInfo = 0;
			uint TempI = 0;
			uint TempL = 0;
			uint TempLOP = 0;
			string SelectedVarName = "";
			string SelectedVarType = "";
			string TempVarType = "";
			byte nClass =0;
			IntPtr serbuf;
			string TempStr = "";
			string LookupTable = "";
			bool AddPlaceholder = false;
			uint ID;  // to find group ID
			uint InsKind = 0;
			uint InsNumber = 0;
			uint TrkLine = 0;
			uint StlLine = 0;
			uint TrkCol = 0;

			// The group count sizes the handle array; GetGroups fills it and returns the count
			// used as the loop bound.
			uint nNbGroup = K5.DBSrv.GetNbGroup(ClassList.CommonConstants.g_hDBClient,ClassList.CommonConstants.g_hDBProject);
			uint[]  flistG = new uint[nNbGroup];
			ID = 0;
			nNbGroup = K5.DBSrv.GetGroups(ClassList.CommonConstants.g_hDBClient,ClassList.CommonConstants.g_hDBProject,flistG);
			// find program group ID
			for (int i = 0; i < nNbGroup; ++i)
			{
				// ID keeps the index into flistG, not the group handle, of the group whose name
				// equals ScreenName; with no match it stays 0, so the first group becomes the
				// parent group.
				serbuf = K5.DBSrv.GetGroupDesc(ClassList.CommonConstants.g_hDBClient,ClassList.CommonConstants.g_hDBProject,flistG[i],ref InsKind,ref InsNumber,ref TrkLine,ref StlLine,ref TrkCol);
				TempStr = Marshal.PtrToStringAnsi( serbuf );
				if(TempStr == ScreenName)
				{
					ID = (uint)i;
					break;
				}
			}
			K5.DBSrv.str_K5DBvsel varStruct;
			varStruct.hwndParent = Handle;
			varStruct.hParentGroup = flistG[ID];

			// The editor's type name becomes the dialog's preferred type, looked up by name in the
			// project database.
			TempVarType = Ctrl.GetTypeName();
			varStruct.hPrefType = K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, TempVarType);

			LookupTable = Ctrl.GetSymbolName();

			// place dialog at the symbol position
			varStruct.hwndParent = Handle;
			// The symbol position packs x in the low 16 bits and y in the next 16 bits, e.g.
			// 0x00C80064 gives x 100 and y 200; x is then shifted by Panel2's left edge, so with
			// Panel2 at 400 the dialog is placed at x 500.
			long symbolPos = Ctrl.GetSymbolPos();
			WinAPI.Types.POINT dlgPos = new WinAPI.Types.POINT();
			dlgPos.x = (int)(symbolPos & 0xFFFF);
			dlgPos.x = dlgPos.x + splitContainer1.Panel2.Left;
			dlgPos.y = (int)(symbolPos >> 16) & 0xFFFF;
			varStruct.ptPos = dlgPos;

			if(AddPlaceholder)
			{
				varStruct.dwOptions = 585;
				LookupTable = "\r\n#ST#";
			}
			else
				varStruct.dwOptions = 75;

			//--- Show Select Variable Dialog ---//
			uint testHandle = 0;
			ClassList.CommonConstants.g_SelectVar = true;
			// SelectVar fills testHandle with a nonzero handle when a new variable was created in
			// the dialog; zero means an existing variable was chosen.
			if (K5.DBSrv.SelectVar(ClassList.CommonConstants.g_hDBClient,ClassList.CommonConstants.g_hDBProject,LookupTable,ref varStruct,ref testHandle))
			{
				// For effect, transition-condition and additional-function blocks, a name
				// containing '.', '[' or ']', such as "Motor.Speed" or "Arr[3]", is inserted as
				// returned and the method returns early without the checks below.
				if(_IECBlockType == ClassList.IECBlockType.EFFECT_TYPE  || _IECBlockType == ClassList.IECBlockType.TRANSTION_CONDITION ||
					_IECBlockType == ClassList.IECBlockType.ADDITIONAL_FUNCTION)
				{
					serbuf = K5.DBSrv.GetSerBuffer(ClassList.CommonConstants.g_hDBClient);
					SelectedVarName = Marshal.PtrToStringAnsi( serbuf );
					if(SelectedVarName !=null)
					{
						if(SelectedVarName.Contains(".") || SelectedVarName.Contains("[") || SelectedVarName.Contains("]"))
						{
							//--- Insert Program Variable Symble ---//
							Ctrl.InsertSymbol(SelectedVarName);
							ClassList.CommonConstants.g_SelectVar = false;
							return;
						}
					}
				}

				// if not new variable sel'd
				if (testHandle == 0)
				{
					//--- Insert Existing Variable Symble ---//
					serbuf = K5.DBSrv.GetSerBuffer(ClassList.CommonConstants.g_hDBClient);
					// An existing variable's name is read from the server buffer and inserted with
					// no product or tag checks.
					SelectedVarName = Marshal.PtrToStringAnsi( serbuf );
					Ctrl.InsertSymbol(SelectedVarName);
				}
				// if new variable sel'd
				else
				{
					serbuf = K5.DBSrv.GetSerBuffer(ClassList.CommonConstants.g_hDBClient);
					// The group list is read again and every group is searched for the new handle;
					// a nonzero pointer from GetVarDesc means the variable belongs to that group.
					nNbGroup = K5.DBSrv.GetGroups(ClassList.CommonConstants.g_hDBClient,ClassList.CommonConstants.g_hDBProject,flistG);
					for (int i = 0; i < nNbGroup; ++i)
					{
						byte ClassTmp = 0;
						serbuf = K5.DBSrv.GetVarDesc(ClassList.CommonConstants.g_hDBClient,ClassList.CommonConstants.g_hDBProject,flistG[i],testHandle,ref lVarType,ref lArrayInfo,ref TempI,ref TempL);
						if(serbuf != (IntPtr)0) // find var in ii group
						{
							// get var name
							SelectedVarName = Marshal.PtrToStringAnsi( serbuf );
							// The name is copied into a managed string before the buffer is
							// released and reused for the type and group lookups.
							K5.DBSrv.ReleaseSerBuffer(ClassList.CommonConstants.g_hDBClient);
							// get type desc (var type name)
							serbuf = K5.DBSrv.GetTypeDesc(ClassList.CommonConstants.g_hDBClient,ClassList.CommonConstants.g_hDBProject,lVarType,ref lArrayInfo); //temp
							SelectedVarType = Marshal.PtrToStringAnsi( serbuf );
							// get group desc... for group name
							serbuf = K5.DBSrv.GetGroupDesc(ClassList.CommonConstants.g_hDBClient,ClassList.CommonConstants.g_hDBProject,flistG[i],ref InsKind,ref InsNumber,ref TrkLine,ref StlLine,ref TrkCol);
							TempStr = Marshal.PtrToStringAnsi( serbuf );
							// TempI is converted to a byte; a value above 255 makes Convert.ToByte
							// throw OverflowException.
							ClassTmp = System.Convert.ToByte(TempI);
							// STRING variables are accepted only on MX257-based or old-model
							// special-case products, and LREAL only where the product supports it.
							// A rejected variable is deleted again, a message is shown, and break
							// ends the search without inserting anything.
							if(ClassList.CommonConstants.IsProductMX257_Based(ClassList.CommonConstants.ProductDataInfo.iProductID) ||
							   ClassList.CommonConstants.IsProductMXSpecialCase_OldModel(ClassList.CommonConstants.ProductDataInfo.iProductID))
							{
							}
							else
							{
								if(SelectedVarType == "STRING")
								{
									K5.DBSrv.DeleteVar(ClassList.CommonConstants.g_hDBClient,ClassList.CommonConstants.g_hDBProject,flistG[i],testHandle);
									MessageBox.Show("For selected Syredor model STRING data type is not supported.","Information",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
									break;
								}
							}
							if(!ClassList.CommonConstants.ProductsupportLREL(ClassList.CommonConstants.ProductDataInfo.iProductID))
							{
								if(SelectedVarType == "LREAL")
								{
									K5.DBSrv.DeleteVar(ClassList.CommonConstants.g_hDBClient,ClassList.CommonConstants.g_hDBProject,flistG[i],testHandle);
									MessageBox.Show("For selected Syredor model LREAL data type is not supported.","Information",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
									break;
								}
							}
							#region PLC tag name check
							// find var identifier in PLC connection table //
							string matchingStr = "";
							// Only variables in the "(Global)" or "(Retain)" groups are checked
							// against PLC tag names, and only when the handler is assigned; a
							// clash deletes the variable and reports the matching address.
							if(TempStr == "(Global)" || TempStr == "(Retain)")
							{
								if (_isPlcTagWithSameNamePresentHandler != null && _isPlcTagWithSameNamePresentHandler(SelectedVarName, ref matchingStr))
								{
									string message = "";
									K5.DBSrv.DeleteVar(ClassList.CommonConstants.g_hDBClient,ClassList.CommonConstants.g_hDBProject,flistG[i],testHandle);
									message = "This variable name is used for PLC tag ( address: " + matchingStr + " ) \n";
									message += "Hence this name can not be used.";
									MessageBox.Show(message,"Information",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);                        
									break;
								}
							}
							#endregion
							// Class code: 0 for "(Global)", 1 for "(Retain)", 2 for any other
							// group.
							if(TempStr == "(Global)") nClass = 0;
							else if(TempStr == "(Retain)")
							{
								nClass = 1;
							}
							else nClass = 2;

							if(TempStr == "(Retain)" || TempStr == "(Global)")
							{
								int nRtn =0;
								// A STRING variable overrides the value from GetVarDesc with 10
								// before the tag is added.
								if(SelectedVarType == "STRING")
								{
									ClassTmp = 10;
								}
								// Global and retain tags are registered under the plain name; for
								// a retain variable a result of 3 deletes it and skips the
								// insertion.
								nRtn = _addStTag(SelectedVarName,SelectedVarType,nClass,ClassTmp,"0");
								if(TempStr == "(Retain)")
								{
									if(nRtn == 3)
									{
										K5.DBSrv.DeleteVar(ClassList.CommonConstants.g_hDBClient,ClassList.CommonConstants.g_hDBProject,flistG[i],testHandle); // Delete var
										break;
									}
								}
							}
							else
							{
								if(SelectedVarType == "STRING")
								{
									ClassTmp = 10;
								}
								// Variables of other groups are registered with the screen name as
								// prefix, e.g. "Main/Counter" for variable Counter on screen Main,
								// and the result is not checked.
								_addStTag(ScreenName+"/"+SelectedVarName,SelectedVarType,nClass,ClassTmp,"0");
							}

							// The symbol is inserted only after registration; the search goes on
							// through the remaining groups instead of stopping here.
							Ctrl.InsertSymbol(SelectedVarName);
						}
					}
				}
			}
			// Reached on every path except the early return above, which clears the flag itself.
			ClassList.CommonConstants.g_SelectVar = false;
		}						
		#endregion

		#region Command Insert Function Block
		/// <summary>
		/// The function block name is read once through GetFB and passed to whichever editor the
		/// type selects.
		/// </summary>
		public void CommandInsertFB(int type)
		{
			string strFBName = "";
			strFBName = GetFB();

			if(type == 0)
				m_Ctrl_P0.InsertFB(strFBName);
			else if(type == 1)
				m_Ctrl_P1.InsertFB(strFBName);
			else if(type == 2)
				m_Ctrl_N.InsertFB(strFBName);
			else if(type == 3)
				m_Ctrl_Condition.InsertFB(strFBName);
		}
		#endregion
	
	}
}
