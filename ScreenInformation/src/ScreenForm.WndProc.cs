/*
 * Handles the form's window messages: editor notifications arriving as WM_COMMAND, and controller
 * events arriving as message 1026. For the code editors, a request for variable selection runs one
 * repeated sequence. It finds the group named ScreenName, fills a selection structure and calls
 * SelectVar. It then either inserts the returned name or, for a newly created variable, reads the
 * variable's name, type and group, registers a tag through _addStTag and inserts the name.
 * Text-change codes write the editor's text back into m_Ctrl, keyed by the step, transition or
 * comment number held in m_ItemInfo. Message 1026 updates the status display and the online and
 * status flags kept in CommonConstants.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ClassList;
using WinAPI.Types;

namespace ScreenInformation
{
	public partial class ScreenForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Routes notifications from the code editors and from the controller link. For WM_COMMAND,
		/// the low word of WParam selects the editor: 1000 main, 1001 action, 1002 P1, 1003 P0,
		/// 1004 N, 1005 notes, 1006 condition, 100 variable event. The high word is the
		/// notification code. Message 1026 carries controller status and object changes. Every
		/// message still reaches base.WndProc at the end.
		/// </summary>
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			// Name holds the status text that the 1026 branch reads from GetStatus.
			string Name;
			// Both start at 0 because C# requires a ref argument to be definitely assigned before
			// GetStatus receives it.
			uint lngServerAddr = 0;
			uint lngPort = 0;

			string VarName = "";
			string VarType = "";
			string TempStr = "";
			// AllocType has no initial value. Every path that reads it first assigns it in the
			// Global, Retain or other chain, so the compiler accepts it.
			byte AllocType;
			byte VarByte;
			uint WParamLoWord;
			uint WParamHiWord;
			uint LPmembtn;
			IntPtr TempPtr;
			string strName;
			uint b;
			uint d;
			uint e;
			uint f;
			uint g;
			// j, k, hGrp and VarProp start at 0 because they are passed by ref to GetVarDesc. j is
			// then passed on to GetTypeDesc with whatever value it holds after that call.
			uint j = 0;
			uint k = 0;
			uint hGrp = 0;
			uint VarProp = 0;
			// Nbr first holds the count from GetNbGroup and is then overwritten by the count
			// GetGroups returns. That second value bounds every group loop.
			uint Nbr;
			// ptr is a long, but it is cast to int before unpacking, so only its low 32 bits can
			// affect x and y.
			long ptr;
			int screenGroupIndex;
			int k1;
			// KVarSelect is a value-type local. Its fields are assigned one by one below before it
			// is passed by ref to SelectVar.
			K5.DBSrv.str_K5DBvsel KVarSelect;
			// pt is created once and reused. Each selection branch overwrites x and y before
			// copying it into KVarSelect.ptPos.
			POINT pt = new POINT();
			// Only WM_COMMAND and message 1026 are handled. Any other message id skips the switch
			// and goes straight to base.WndProc.
			switch (m.Msg) {
				case K5CommandDefines.WM_COMMAND:
					// Example: WParam 0x000503E8 gives low word 1000 (main editor) and high word 5
					// (open variable selection).
					WParamLoWord = (uint)m.WParam & 0xffff;
					// Shifting right by 16 keeps bits 16 to 31, so the notification code never
					// mixes with the control id in the low word.
					WParamHiWord = (uint)m.WParam >> 16;
					LPmembtn = (uint)m.LParam;
					// The modified check runs before any notification code is looked at, so menus
					// are enabled even for codes that do nothing.
					if (WParamLoWord == 1000) {
						// KWCbtnTextchange
						if (m_Ctrl.IsModified()) {
							// The null-conditional Invoke does nothing when no handler is
							// attached, so every callback in this method is optional.
							LibWPF_Enable_menus_sec?.Invoke();
						}
						// In this switch, 5 and 6 open the variable selector, 7 calls SetAutoEdit,
						// 3 forwards a tree-node click, 1 and 30 to 34 open the SFC detail
						// editors, and 8 records the active editor.
						switch (WParamHiWord) {
							//OpenK5vSelect
							case 5:
							// Codes 5 and 6 share this body. They differ only in how the search
							// text is seeded when no symbol is at the caret.
							case 6:
								strName = "";

								// The five ref outputs of GetGroupDesc are zeroed so they are
								// definitely assigned before the first call. Their returned values
								// are not read in this case.
								b = 0;
								d = 0;
								e = 0;
								f = 0;
								g = 0;
								// With a group count of 0 the handle array is empty, so reading
								// handle[screenGroupIndex] below throws IndexOutOfRangeException.
								Nbr = K5.DBSrv.GetNbGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject);

								// The array is sized from GetNbGroup, but the loops are bounded by
								// the count GetGroups returns.
								uint[] handle = new uint[Nbr];

								// If no group is named ScreenName, screenGroupIndex stays 0 and the first group
								// becomes the parent of the selection dialog.
								screenGroupIndex = 0;
								Nbr = K5.DBSrv.GetGroups(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle);
								// The loop stops at the first group whose description equals
								// ScreenName exactly. String == in C# is ordinal and
								// case-sensitive, so "main" does not match "Main".
								for (k1 = 0; k1 < Nbr; k1++) {
									TempPtr = K5.DBSrv.GetGroupDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], ref b, ref d, ref e, ref f, ref g);
									// PtrToStringAnsi returns null for IntPtr.Zero, and null never
									// equals a non-null ScreenName, so such a group is passed
									// over.
									strName = Marshal.PtrToStringAnsi(TempPtr);
									if (strName == ScreenName) {
										screenGroupIndex = k1;
										break;
									}
								}

								KVarSelect.hwndParent = this.Handle;
								KVarSelect.hParentGroup = handle[screenGroupIndex];
								// getStandardType
								VarType = m_Ctrl.GetTypeName();

								// FindType gets the type name that the editor reports for the
								// caret position, and its result fills hPrefType for the dialog.
								KVarSelect.hPrefType = K5.DBSrv.FindType(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, VarType);

								KVarSelect.hwndParent = this.Handle;
								// getSymbolPos
								ptr = m_Ctrl.GetSymbolPos();
								// GetSymbolPos packs x in the low 16 bits and y in the next 16.
								// Example: 0x00320078 gives x = 120, y = 50.
								pt.x = (int)ptr & 0xffff;
								pt.y = ((int)ptr >> 16) & 0xffff;
								KVarSelect.ptPos = pt;
								// dwOptions gets the same constant, 75, in every editor branch
								// that opens the selector.
								KVarSelect.dwOptions = 75;

								// NewGroup starts at 0, so if SelectVar leaves it unchanged, the
								// insert-only path below runs and no tag is registered.
								uint NewGroup = 0;

								// getSymbolName
								VarName = m_Ctrl.GetSymbolName();
								// For code 5 with no symbol at the caret, the search is seeded
								// with the first typed character. Code 6 passes the symbol name as
								// it is.
								if (WParamHiWord == 5) {
									// Seeding happens only when GetSymbolName returns null. An
									// empty string is kept as it is and passed to SelectVar
									// unchanged.
									if (VarName == null) {
										VarName = "";
										// The numeric result of GetFirstChar is cast to char, and
										// appending it to "" gives a one-character search text.
										// For example, 65 gives "A".
										char temp_VarName = (char)(m_Ctrl.GetFirstChar());
										VarName = VarName + temp_VarName;
									}
								}

								// While this flag is true, the variable event (low word 100) is
								// ignored. It is cleared once SelectVar returns.
								CommonConstants.g_SelectVar = true;
								// SelectVar receives the search text and the filled structure. Its
								// bool result decides whether anything is inserted, and NewGroup
								// decides which of the two insertion paths runs.
								bool varSelected = K5.DBSrv.SelectVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, VarName, ref KVarSelect, ref NewGroup);
								// The flag is cleared only on normal return. If SelectVar throws,
								// g_SelectVar stays true, and later variable events keep being
								// ignored.
								CommonConstants.g_SelectVar = false;
								if (varSelected) {
									// For parameter, action and transition blocks, a name with
									// member access or indexing ('.', '[' or ']') is inserted as
									// it is. The break then leaves the case without creating a
									// variable.
									if (_IECBlockType == IECBlockType.IPAR | _IECBlockType == IECBlockType.OPAR | _IECBlockType == IECBlockType.ACTION_BLOCK |
									_IECBlockType == IECBlockType.TRANSITION) {
										// The name is read from the buffer returned by
										// GetSerBuffer after SelectVar, not from the search text,
										// so the inserted text can differ from what the user
										// typed.
										TempPtr = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
										VarName = Marshal.PtrToStringAnsi(TempPtr);
										// Example: "Motor.Speed" or "Arr[2]" is inserted directly.
										// "Speed" contains none of the three characters, so
										// control goes on to the NewGroup check.
										if ((VarName != null) && (VarName.Contains(".") | VarName.Contains("[") | VarName.Contains("]"))) {
											m_Ctrl.InsertSymbol(VarName);
											break;
										}
									}
									// NewGroup 0 means nothing new was created, so only the name
									// from the server buffer is inserted. A nonzero value is used
									// as the variable handle for GetVarDesc in every group.
									if (NewGroup == 0) {
										// The buffer is read again here because for other block
										// types the earlier read did not happen. Reading it twice
										// gives the same pointer to convert.
										TempPtr = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
										VarName = Marshal.PtrToStringAnsi(TempPtr);
										// A null pointer converts to null, and that null is what
										// InsertSymbol receives.
										m_Ctrl.InsertSymbol(VarName);
									} else {
										// This pointer is overwritten by GetVarDesc in the loop
										// before it is used. ReleaseSerBuffer is called only
										// inside a group that returns a description.
										TempPtr = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
										// GetGroups refills the same handle array, so the loop
										// sees the groups as the database reports them after
										// SelectVar has returned.
										Nbr = K5.DBSrv.GetGroups(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle);
										for (k1 = 0; k1 < Nbr; k1++) {
											// VarByte is reset on each pass, but every read below
											// comes after the Convert.ToByte assignment for that
											// pass.
											VarByte = 0;
											// GetVarDesc returns IntPtr.Zero for groups that do
											// not hold the variable, so only the owning group is
											// processed.
											TempPtr = K5.DBSrv.GetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], NewGroup, ref hGrp, ref j, ref VarProp, ref k);
											if (TempPtr != IntPtr.Zero) {
												VarName = Marshal.PtrToStringAnsi(TempPtr);
												// The name is copied into a managed string before
												// the server buffer is released.
												K5.DBSrv.ReleaseSerBuffer(CommonConstants.g_hDBClient);
												// GetTypeDesc takes hGrp and j as they stand after
												// GetVarDesc. Its string becomes VarType, which the
												// STRING and LREAL checks and _addStTag use.
												TempPtr = K5.DBSrv.GetTypeDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGrp, ref j);
												VarType = Marshal.PtrToStringAnsi(TempPtr);
												// This description belongs to handle[k1], the group
												// that returned the variable. strName then decides
												// both AllocType and whether the tag name gets the
												// ScreenName prefix.
												TempPtr = K5.DBSrv.GetGroupDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], ref b, ref d, ref e, ref f, ref g);
												strName = Marshal.PtrToStringAnsi(TempPtr);
												// Convert.ToByte throws OverflowException if VarProp
												// exceeds 255.
												VarByte = Convert.ToByte(VarProp);

												// An unsupported type removes the variable just
												// created. The break leaves the group loop, so
												// nothing is inserted into the editor.
												if (CommonConstants.IsProductSupportStringDataType(CommonConstants.ProductDataInfo.iProductID) == false) {
													// The type test is an exact ordinal comparison, so
													// only the text "STRING" causes removal. "String"
													// would be kept.
													if (VarType == "STRING") {
														// DeleteVar gets the matching group's handle
														// together with NewGroup, the same pair that
														// GetVarDesc just matched.
														K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], NewGroup);
														// MessageBox.Show is modal, so the break that leaves
														// the loop runs only after the user closes the box.
														MessageBox.Show("For selected Flexipanel model STRING data type is not supported.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
														break;
													}
												}
												// LREAL is checked only when the STRING check did
												// not already break out, so one variable shows at
												// most one of the two messages.
												if (CommonConstants.ProductsupportLREL(CommonConstants.ProductDataInfo.iProductID) == false) {
													if (VarType == "LREAL") {
														K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], NewGroup);
														MessageBox.Show("For selected Flexipanel model LREAL data type is not supported.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
														break;
													}
												}

												// AddressName is passed by ref to the handler and is
												// shown only when the handler returns true.
												string AddressName = "";

												// Global and retain names that match a PLC tag are
												// removed again, and the tag address is shown to the
												// user.
												if ((strName == "(Global)" | strName == "(Retain)")) {
													// With no handler attached, the && stops before the
													// call, so no clash check is made and the variable
													// is kept.
													if (_isPlcTagWithSameNamePresentHandler != null && _isPlcTagWithSameNamePresentHandler(VarName, ref AddressName)) {
														string richMSG = "";
														K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], NewGroup);
														// Example: an AddressName of "D100" gives a message
														// that names that address on its first line and
														// refuses the name on its second.
														richMSG = "This variable name is used for PLC tag ( address: " + AddressName + " ) " +
														"\nHence this name can not be used.";
														MessageBox.Show(richMSG, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
														break;
													}
												}

												// AllocType is 0 for (Global), 1 for (Retain) and 2
												// for any other group. Only the last case also sets
												// stGroupType_editPara.
												if (strName == "(Global)")
													AllocType = 0;
												else if (strName == "(Retain)") {
													AllocType = 1;
												} else {
													AllocType = 2;
													// Within this method the stGroupType_editPara flag
													// is only set to true. It is never cleared here.
													CommonConstants.stGroupType_editPara = true;
												}
												// Global and retain tags use the bare variable name,
												// while the else branch prefixes ScreenName.
												if ((strName == "(Retain)" | strName == "(Global)")) {
													// STRING variables are always created with VarByte
													// 10, whatever VarProp held.
													if (VarType == "STRING") {
														VarByte = 10;
													}
													int temp_int = 0;
													// _addStTag returns an int result, and its last
													// argument is the string "0" in every call in this
													// method.
													temp_int = _addStTag(VarName, VarType, AllocType, VarByte, "0");
													if (strName == "(Retain)") {
														// A result of 3 is acted on only for retain
														// variables. The variable is deleted and not
														// inserted. For globals the result is ignored.
														if (temp_int == 3) {
															K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], NewGroup);
															break;
														}
													}
												} else {
													if (VarType == "STRING") {
														VarByte = 10;
													}
													// Variables outside the global and retain groups are
													// created under the screen name. Example: ScreenName
													// "Main" and VarName "Count" give "Main/Count".
													string Source_Name = ScreenName + "/" + VarName;
													_addStTag(Source_Name, VarType, AllocType, VarByte, "0");
												}

												// InsertSymbol gets the plain VarName even when the
												// tag was registered under the ScreenName prefix.
												m_Ctrl.InsertSymbol(VarName);
											}
										}
									}
								}

								// When SelectVar returns false, the case ends here with nothing
								// inserted and no tag registered.
								break;
							//ExecProgram
							case 7:
								// The same argument, 2, is passed to SetAutoEdit for code 7 in the
								// main, P1, P0 and N editors. The condition editor's code 7 does
								// nothing.
								m_Ctrl.SetAutoEdit(2);
								break;
							//onClicksNode
							case 3:

								// For input and output parameter blocks, the selected text is
								// passed on before the tree node is updated.
								if (_IECBlockType == IECBlockType.IPAR | _IECBlockType == IECBlockType.OPAR) {
									string iec_selected_para = "";
									iec_selected_para = m_Ctrl.GetSelText();
									LibWPF_set_selected_paragraph_info?.Invoke(iec_selected_para);
								}
								// For every other block type, code 3 only triggers the tree-node
								// handler.
								LibWPF_set_TreeView_node?.Invoke();
								break;
							//TSAction
							case 1:
								// Only SFC charts route this code. Step selection is checked
								// first, then transition, then comment.
								if (_IECBlockType == IECBlockType.SFC | _IECBlockType == IECBlockType.SFC_CHILD) {
									GetItemInfo();
									// IsSelStep and IsSelTrans must return a positive value to
									// count, while any nonzero result from IsSelComment counts,
									// negative values included.
									if (m_Ctrl.IsSelStep() > 0) {
										// The click handlers are called directly with a null
										// sender and null event args, so they must not depend on
										// either argument.
										tsAction_Click(null, null);
									} else if (m_Ctrl.IsSelTrans() > 0) {
										tsCondition_Click(null, null);
									} else if (m_Ctrl.IsSelComment() != 0) {
										tsNotes_Click(null, null);
									}
								}
								break;
							//mnupNotes
							case 31:
								// Each menu handler is preceded by GetItemInfo, the same order as
								// in code 1.
								GetItemInfo();
								tsNotes_Click(null, null);
								break;
							//mnupAction
							case 30:
								GetItemInfo();
								tsAction_Click(null, null);
								break;
							//mnupTransPreCondition
							case 34:
								// Code 34 goes to tsP0_Click and 33 to tsN_Click, so the
								// notification codes do not run in the same order as the editor
								// ids 1002 to 1004.
								GetItemInfo();
								tsP0_Click(null, null);
								break;
							//mnupConditionCallP1
							case 32:
								GetItemInfo();
								tsP1_Click(null, null);
								break;
							//mnupTransPostCondition
							case 33:
								GetItemInfo();
								tsN_Click(null, null);
								break;
							//SetActiveItem
							case 8:
								// m_Active_ID receives the control id from the low word, recording
								// which editor last reported activity.
								m_Active_ID = WParamLoWord;
								break;
							// Codes 2 and 4 are accepted with no action. Any other unlisted code
							// also does nothing beyond the modified check above.
							case 2:
							case 4:
								break;
						}
					} else if (WParamLoWord == 100 && (CommonConstants.g_SelectVar != true)) {
						// Only input-parameter blocks react to the variable event. For any other
						// block type it has no effect.
						if (_IECBlockType == IECBlockType.IPAR) {
							b = 0;
							d = 0;
							e = 0;
							f = 0;
							g = 0;

							Nbr = K5.DBSrv.GetNbGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject);

							uint[] handle = new uint[Nbr];
							// Here LParam takes the place NewGroup has in the editor paths: it is
							// the value given to GetVarDesc and DeleteVar. A value of 0 skips all
							// the work.
							LPmembtn = (uint)m.LParam;
							if (LPmembtn != 0) {
								TempPtr = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);

								Nbr = K5.DBSrv.GetGroups(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle);
								for (k1 = 0; k1 < Nbr; k1++) {
									VarByte = 0;
									// The loop does not stop after a group returns a description.
									// If several groups do, each one is processed, and the name is
									// inserted once for each.
									TempPtr = K5.DBSrv.GetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], LPmembtn, ref hGrp, ref j, ref VarProp,
									ref k);
									if (TempPtr != IntPtr.Zero) {
										VarName = Marshal.PtrToStringAnsi(TempPtr);
										K5.DBSrv.ReleaseSerBuffer(CommonConstants.g_hDBClient);
										TempPtr = K5.DBSrv.GetTypeDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGrp, ref j);
										VarType = Marshal.PtrToStringAnsi(TempPtr);
										TempPtr = K5.DBSrv.GetGroupDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], ref b, ref d, ref e, ref f, ref g);
										strName = Marshal.PtrToStringAnsi(TempPtr);
										VarByte = Convert.ToByte(VarProp);

										// The same removal rules as in the main editor path apply
										// here. An unsupported STRING or LREAL type, or a clash
										// with a PLC tag name, deletes the variable by its LParam
										// value.
										if (CommonConstants.IsProductSupportStringDataType(CommonConstants.ProductDataInfo.iProductID) == false) {
											if (VarType == "STRING") {
												K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], LPmembtn);
												MessageBox.Show("For selected Flexipanel model STRING data type is not supported.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
												break;
											}
										}
										if (CommonConstants.ProductsupportLREL(CommonConstants.ProductDataInfo.iProductID) == false) {
											if (VarType == "LREAL") {
												K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], LPmembtn);
												MessageBox.Show("For selected Flexipanel model LREAL data type is not supported.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
												break;
											}
										}
										string AddressName = "";

										if ((strName == "(Global)" | strName == "(Retain)")) {
											if (_isPlcTagWithSameNamePresentHandler != null && _isPlcTagWithSameNamePresentHandler(VarName, ref AddressName)) {
												string richMSG = "";
												K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], LPmembtn);
												richMSG = "This variable name is used for PLC tag ( address: " + AddressName + " ) " +
												"\nHence this name can not be used.";
												MessageBox.Show(richMSG, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
												break;
											}
										}

										// Same allocation rule as the main editor path, but
										// stGroupType_editPara is not set here.
										if (strName == "(Global)")
											AllocType = 0;
										else if (strName == "(Retain)")
											AllocType = 1;
										else
											AllocType = 2;
										if ((strName == "(Retain)" | strName == "(Global)")) {
											if (VarType == "STRING") {
												VarByte = 10;
											}
											int temp_int = 0;
											// As in the main editor path, a result of 3 for a
											// retain variable deletes it through the LParam value
											// and skips insertion.
											temp_int = _addStTag(VarName, VarType, AllocType, VarByte, "0");
											if (strName == "(Retain)") {
												if (temp_int == 3) {
													K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], LPmembtn);
													break;
												}
											}
										} else {
											if (VarType == "STRING") {
												VarByte = 10;
											}
											string Source_Name = ScreenName + "/" + VarName;
											_addStTag(Source_Name, VarType, AllocType, VarByte, "0");
										}
										// The variable event carries no editor id, so the name
										// always goes into the main editor m_Ctrl.
										m_Ctrl.InsertSymbol(VarName);
									}
								}
							}
						}
					} else if (WParamLoWord == 1001) {
						// The action editor handles only codes 8 and 20. Variable selection and
						// SetAutoEdit are not routed for it.
						switch (WParamHiWord) {
							//SetActiveItem
							case 8:
								// WParamLoWord is fixed by the enclosing branch, so m_Active_ID
								// becomes 1001 here, and likewise 1002 to 1006 in the branches
								// below.
								m_Active_ID = WParamLoWord;
								break;
							//TextChange
							case 20:
								// Edited text is stored only while neither online nor simulating.
								// Null text stores nothing and leaves the menus unchanged.
								if (!(CommonConstants.g_IEC_OnLine || CommonConstants.g_IEC_Simulation)) {
									TempStr = m_Ctrl_Action.GetText();
									if (TempStr != null) {
										// The text is stored against the step number currently
										// held in m_ItemInfo, so that field must already name the
										// step shown in this editor.
										m_Ctrl.SetStepCode_Def(m_ItemInfo.StepNumber, TempStr);
										LibWPF_Enable_menus_sec?.Invoke();
									}
								}
								break;
						}
					} else if (WParamLoWord == 1002) {
						// The P1 editor follows the main editor's sequence with m_Ctrl_P1 in place
						// of m_Ctrl. Only the differences are noted below.
						switch (WParamHiWord) {
							//OpenK5vSelect
							case 5:
							case 6:
								strName = "";

								b = 0;
								d = 0;
								e = 0;
								f = 0;
								g = 0;
								Nbr = K5.DBSrv.GetNbGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject);

								uint[] handle = new uint[Nbr];

								screenGroupIndex = 0;
								Nbr = K5.DBSrv.GetGroups(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle);
								for (k1 = 0; k1 < Nbr; k1++) {
									TempPtr = K5.DBSrv.GetGroupDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], ref b, ref d, ref e, ref f, ref g);
									strName = Marshal.PtrToStringAnsi(TempPtr);
									if (strName == ScreenName) {
										screenGroupIndex = k1;
										break;
									}
								}

								KVarSelect.hwndParent = this.Handle;
								KVarSelect.hParentGroup = handle[screenGroupIndex];
								// getStandardType
								VarType = m_Ctrl_P1.GetTypeName();

								KVarSelect.hPrefType = K5.DBSrv.FindType(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, VarType);

								KVarSelect.hwndParent = this.Handle;
								// getSymbolPos
								ptr = m_Ctrl_P1.GetSymbolPos();
								pt.x = (int)ptr & 0xffff;
								// This editor sits in Panel2, so its x position is shifted by the
								// panel's left edge.
								pt.x += splitContainer1.Panel2.Left;
								pt.y = ((int)ptr >> 16) & 0xffff;
								KVarSelect.ptPos = pt;
								KVarSelect.dwOptions = 75;

								uint NewGroup = 0;

								// getSymbolName
								VarName = m_Ctrl_P1.GetSymbolName();
								if (WParamHiWord == 5) {
									if (VarName == null) {
										VarName = "";
										char temp_VarName = (char)(m_Ctrl_P1.GetFirstChar());
										VarName = VarName + temp_VarName;
									}
								}

								CommonConstants.g_SelectVar = true;
								bool varSelected = K5.DBSrv.SelectVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, VarName, ref KVarSelect, ref NewGroup);
								CommonConstants.g_SelectVar = false;
								if (varSelected) {
									// For P1, only input and output parameter blocks insert dotted
									// or indexed names directly. Action and transition blocks go
									// on to the NewGroup check.
									if (_IECBlockType == IECBlockType.IPAR | _IECBlockType == IECBlockType.OPAR) {
										TempPtr = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
										VarName = Marshal.PtrToStringAnsi(TempPtr);
										if ((VarName != null) && (VarName.Contains(".") | VarName.Contains("[") | VarName.Contains("]"))) {
											m_Ctrl_P1.InsertSymbol(VarName);
											break;
										}
									}
									if (NewGroup == 0) {
										TempPtr = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
										VarName = Marshal.PtrToStringAnsi(TempPtr);
										m_Ctrl_P1.InsertSymbol(VarName);
									} else {
										TempPtr = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
										Nbr = K5.DBSrv.GetGroups(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle);
										for (k1 = 0; k1 < Nbr; k1++) {
											VarByte = 0;
											TempPtr = K5.DBSrv.GetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], NewGroup, ref hGrp, ref j, ref VarProp,
											ref k);
											if (TempPtr != IntPtr.Zero) {
												VarName = Marshal.PtrToStringAnsi(TempPtr);
												K5.DBSrv.ReleaseSerBuffer(CommonConstants.g_hDBClient);
												TempPtr = K5.DBSrv.GetTypeDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGrp, ref j);
												VarType = Marshal.PtrToStringAnsi(TempPtr);
												TempPtr = K5.DBSrv.GetGroupDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], ref b, ref d, ref e, ref f, ref g);
												strName = Marshal.PtrToStringAnsi(TempPtr);
												// This path has no product type check and no PLC tag
												// clash check, and it keeps the byte converted from
												// VarProp for STRING instead of forcing 10.
												VarByte = Convert.ToByte(VarProp);

												// Same allocation rule as the main editor path: 0
												// global, 1 retain, 2 other, which also sets
												// stGroupType_editPara.
												if (strName == "(Global)")
													AllocType = 0;
												else if (strName == "(Retain)") {
													AllocType = 1;
												} else {
													AllocType = 2;
													CommonConstants.stGroupType_editPara = true;
												}
												if ((strName == "(Retain)" | strName == "(Global)")) {
													int temp_int = 0;
													temp_int = _addStTag(VarName, VarType, AllocType, VarByte, "0");
													if (strName == "(Retain)") {
														if (temp_int == 3) {
															K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], NewGroup);
															break;
														}
													}
												} else {
													string Source_Name = ScreenName + "/" + VarName;
													_addStTag(Source_Name, VarType, AllocType, VarByte, "0");
												}

												m_Ctrl_P1.InsertSymbol(VarName);
											}
										}
									}
								}

								break;
							//ExecProgram
							case 7:
								m_Ctrl_P1.SetAutoEdit(2);
								break;
							//SetActiveItem
							case 8:
								m_Active_ID = WParamLoWord;
								break;
							//TextChange
							case 20:
								if (!(CommonConstants.g_IEC_OnLine || CommonConstants.g_IEC_Simulation)) {
									TempStr = m_Ctrl_P1.GetText();
									if (TempStr != null) {
										// The P1 text is written with SetStepCode_P1 on the main
										// control m_Ctrl, not on m_Ctrl_P1.
										m_Ctrl.SetStepCode_P1(m_ItemInfo.StepNumber, TempStr);
										LibWPF_Enable_menus_sec?.Invoke();
									}
								}
								break;
						}
					} else if (WParamLoWord == 1003) {
						// The P0 branch follows P1, and its text changes are stored with
						// SetStepCode_P0 for the step in m_ItemInfo.
						switch (WParamHiWord) {
							//OpenK5vSelect
							case 5:
							case 6:
								strName = "";

								b = 0;
								d = 0;
								e = 0;
								f = 0;
								g = 0;
								Nbr = K5.DBSrv.GetNbGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject);
								uint[] handle = new uint[Nbr];

								screenGroupIndex = 0;
								Nbr = K5.DBSrv.GetGroups(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle);
								for (k1 = 0; k1 < Nbr; k1++) {
									TempPtr = K5.DBSrv.GetGroupDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], ref b, ref d, ref e, ref f, ref g);
									strName = Marshal.PtrToStringAnsi(TempPtr);
									if (strName == ScreenName) {
										screenGroupIndex = k1;
										break;
									}
								}

								KVarSelect.hwndParent = this.Handle;
								KVarSelect.hParentGroup = handle[screenGroupIndex];
								// getStandardType
								VarType = m_Ctrl_P0.GetTypeName();

								KVarSelect.hPrefType = K5.DBSrv.FindType(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, VarType);

								KVarSelect.hwndParent = this.Handle;
								// getSymbolPos
								ptr = m_Ctrl_P0.GetSymbolPos();
								// Same packing as the main editor: x in the low 16 bits, y in the
								// next 16.
								pt.x = (int)ptr & 0xffff;
								pt.x += splitContainer1.Panel2.Left;
								pt.y = ((int)ptr >> 16) & 0xffff;
								pt.x += splitContainer1.Panel2.Left;
								KVarSelect.ptPos = pt;
								KVarSelect.dwOptions = 75;

								uint NewGroup = 0;

								// getSymbolName
								VarName = m_Ctrl_P0.GetSymbolName();
								if (WParamHiWord == 5) {
									if (VarName == null) {
										VarName = "";
										char temp_VarName = (char)(m_Ctrl_P0.GetFirstChar());
										VarName = VarName + temp_VarName;
									}
								}

								CommonConstants.g_SelectVar = true;
								bool varSelected = K5.DBSrv.SelectVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, VarName, ref KVarSelect, ref NewGroup);
								CommonConstants.g_SelectVar = false;
								if (varSelected) {
									// For P0, transition blocks join input and output parameter
									// blocks in the direct-insert rule, but action blocks do not.
									if (_IECBlockType == IECBlockType.IPAR | _IECBlockType == IECBlockType.OPAR | _IECBlockType == IECBlockType.TRANSITION) {
										TempPtr = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
										VarName = Marshal.PtrToStringAnsi(TempPtr);
										if ((VarName != null) && (VarName.Contains(".") | VarName.Contains("[") | VarName.Contains("]"))) {
											m_Ctrl_P0.InsertSymbol(VarName);
											break;
										}
									}
									if (NewGroup == 0) {
										TempPtr = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
										VarName = Marshal.PtrToStringAnsi(TempPtr);
										m_Ctrl_P0.InsertSymbol(VarName);
									} else {
										TempPtr = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
										Nbr = K5.DBSrv.GetGroups(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle);
										for (k1 = 0; k1 < Nbr; k1++) {
											VarByte = 0;
											TempPtr = K5.DBSrv.GetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], NewGroup, ref hGrp, ref j, ref VarProp,
											ref k);
											if (TempPtr != IntPtr.Zero) {
												VarName = Marshal.PtrToStringAnsi(TempPtr);
												K5.DBSrv.ReleaseSerBuffer(CommonConstants.g_hDBClient);
												TempPtr = K5.DBSrv.GetTypeDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGrp, ref j);
												VarType = Marshal.PtrToStringAnsi(TempPtr);
												TempPtr = K5.DBSrv.GetGroupDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], ref b, ref d, ref e, ref f, ref g);
												strName = Marshal.PtrToStringAnsi(TempPtr);
												// As in the P1 path, no product type or PLC tag
												// checks run before the tag is registered.
												VarByte = Convert.ToByte(VarProp);

												if (strName == "(Global)")
													AllocType = 0;
												else if (strName == "(Retain)") {
													AllocType = 1;
												} else {
													AllocType = 2;
													CommonConstants.stGroupType_editPara = true;
												}
												if ((strName == "(Retain)" | strName == "(Global)")) {
													int temp_int = 0;
													temp_int = _addStTag(VarName, VarType, AllocType, VarByte, "0");
													if (strName == "(Retain)") {
														if (temp_int == 3) {
															K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], NewGroup);
															break;
														}
													}
												} else {
													string Source_Name = ScreenName + "/" + VarName;
													_addStTag(Source_Name, VarType, AllocType, VarByte, "0");
												}
												m_Ctrl_P0.InsertSymbol(VarName);
											}
										}
									}
								}

								break;
							//ExecProgram
							case 7:
								m_Ctrl_P0.SetAutoEdit(2);
								break;
							//SetActiveItem
							case 8:
								m_Active_ID = WParamLoWord;
								break;
							//TextChange
							case 20:
								if (!(CommonConstants.g_IEC_OnLine || CommonConstants.g_IEC_Simulation)) {
									TempStr = m_Ctrl_P0.GetText();
									if (TempStr != null) {
										m_Ctrl.SetStepCode_P0(m_ItemInfo.StepNumber, TempStr);
										LibWPF_Enable_menus_sec?.Invoke();
									}
								}
								break;
						}
					} else if (WParamLoWord == 1004) {
						// In the N editor branch, the direct-insert rule covers the same four
						// block types as in the main editor.
						switch (WParamHiWord) {
							//OpenK5vSelect
							case 5:
							case 6:
								strName = "";

								b = 0;
								d = 0;
								e = 0;
								f = 0;
								g = 0;
								Nbr = K5.DBSrv.GetNbGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject);

								uint[] handle = new uint[Nbr];

								screenGroupIndex = 0;
								Nbr = K5.DBSrv.GetGroups(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle);
								for (k1 = 0; k1 < Nbr; k1++) {
									TempPtr = K5.DBSrv.GetGroupDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], ref b, ref d, ref e, ref f, ref g);
									strName = Marshal.PtrToStringAnsi(TempPtr);
									if (strName == ScreenName) {
										screenGroupIndex = k1;
										break;
									}
								}

								KVarSelect.hwndParent = this.Handle;
								KVarSelect.hParentGroup = handle[screenGroupIndex];
								// getStandardType
								VarType = m_Ctrl_N.GetTypeName();

								KVarSelect.hPrefType = K5.DBSrv.FindType(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, VarType);

								KVarSelect.hwndParent = this.Handle;
								// getSymbolPos
								ptr = m_Ctrl_N.GetSymbolPos();
								pt.x = (int)ptr & 0xffff;
								pt.x += splitContainer1.Panel2.Left;
								pt.y = ((int)ptr >> 16) & 0xffff;
								KVarSelect.ptPos = pt;
								KVarSelect.dwOptions = 75;

								uint NewGroup = 0;

								// getSymbolName
								VarName = m_Ctrl_N.GetSymbolName();
								if (WParamHiWord == 5) {
									if (VarName == null) {
										VarName = "";
										char temp_VarName = (char)(m_Ctrl_N.GetFirstChar());
										VarName = VarName + temp_VarName;
									}
								}

								CommonConstants.g_SelectVar = true;
								bool varSelected = K5.DBSrv.SelectVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, VarName, ref KVarSelect, ref NewGroup);
								CommonConstants.g_SelectVar = false;
								if (varSelected) {
									if (_IECBlockType == IECBlockType.IPAR | _IECBlockType == IECBlockType.OPAR | _IECBlockType == IECBlockType.ACTION_BLOCK |
									_IECBlockType == IECBlockType.TRANSITION) {
										TempPtr = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
										VarName = Marshal.PtrToStringAnsi(TempPtr);
										if ((VarName != null) && (VarName.Contains(".") | VarName.Contains("[") | VarName.Contains("]"))) {
											m_Ctrl_N.InsertSymbol(VarName);
											break;
										}
									}
									if (NewGroup == 0) {
										TempPtr = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
										VarName = Marshal.PtrToStringAnsi(TempPtr);
										m_Ctrl_N.InsertSymbol(VarName);
									} else {
										TempPtr = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
										Nbr = K5.DBSrv.GetGroups(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle);
										for (k1 = 0; k1 < Nbr; k1++) {
											VarByte = 0;
											TempPtr = K5.DBSrv.GetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], NewGroup, ref hGrp, ref j, ref VarProp,
											ref k);
											if (TempPtr != IntPtr.Zero) {
												VarName = Marshal.PtrToStringAnsi(TempPtr);
												K5.DBSrv.ReleaseSerBuffer(CommonConstants.g_hDBClient);
												TempPtr = K5.DBSrv.GetTypeDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGrp, ref j);
												VarType = Marshal.PtrToStringAnsi(TempPtr);
												TempPtr = K5.DBSrv.GetGroupDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], ref b, ref d, ref e, ref f, ref g);
												strName = Marshal.PtrToStringAnsi(TempPtr);
												// As in the P1 and P0 paths, only the allocation
												// choice and the tag registration run here.
												VarByte = Convert.ToByte(VarProp);
												if (strName == "(Global)")
													AllocType = 0;
												else if (strName == "(Retain)")
													AllocType = 1;
												else {
													AllocType = 2;
													CommonConstants.stGroupType_editPara = true;
												}
												if ((strName == "(Retain)" | strName == "(Global)")) {
													int temp_int = 0;
													temp_int = _addStTag(VarName, VarType, AllocType, VarByte, "0");
													if (strName == "(Retain)") {
														if (temp_int == 3) {
															K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], NewGroup);
															break;
														}
													}
												} else {
													string Source_Name = ScreenName + "/" + VarName;
													_addStTag(Source_Name, VarType, AllocType, VarByte, "0");
												}
												m_Ctrl_N.InsertSymbol(VarName);
											}
										}
									}
								}

								break;
							//ExecProgram
							case 7:
								m_Ctrl_N.SetAutoEdit(2);
								break;
							//SetActiveItem
							case 8:
								m_Active_ID = WParamLoWord;
								break;
							//TextChange
							case 20:
								if (!(CommonConstants.g_IEC_OnLine || CommonConstants.g_IEC_Simulation)) {
									TempStr = m_Ctrl_N.GetText();
									if (TempStr != null) {
										m_Ctrl.SetStepCode_N(m_ItemInfo.StepNumber, TempStr);
										LibWPF_Enable_menus_sec?.Invoke();
									}
								}
								break;
						}
					} else if (WParamLoWord == 1005) {
						// The notes editor handles only codes 8 and 20 and has no variable
						// selection.
						switch (WParamHiWord) {
							//SetActiveItem
							case 8:
								m_Active_ID = WParamLoWord;
								break;
							//TextChange
							case 20:
								if (!(CommonConstants.g_IEC_OnLine || CommonConstants.g_IEC_Simulation)) {
									TempStr = m_Ctrl_Notes.GetText();
									if (TempStr != null) {
										// ItemType 0 stores a step note, 1 a transition note and 2
										// a comment note. Any other value stores nothing but still
										// enables the menus.
										if (m_ItemInfo.ItemType == 0)
											m_Ctrl.SetStepNote(m_ItemInfo.StepNumber, TempStr);
										else if (m_ItemInfo.ItemType == 1)
											m_Ctrl.SetTransNote(m_ItemInfo.TransNumber, TempStr);
										else if (m_ItemInfo.ItemType == 2)
											m_Ctrl.SetCommentNote(m_ItemInfo.CommentNumber, TempStr);
										LibWPF_Enable_menus_sec?.Invoke();
									}
								}
								break;
						}
					} else if (WParamLoWord == 1006) {
						// The condition editor handles codes 5, 6, 8 and 20. Code 7 is accepted
						// and does nothing.
						switch (WParamHiWord) {
							//OpenK5vSelect
							case 5:
							case 6:
								strName = "";

								b = 0;
								d = 0;
								e = 0;
								f = 0;
								g = 0;
								Nbr = K5.DBSrv.GetNbGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject);
								uint[] handle = new uint[Nbr];

								screenGroupIndex = 0;
								Nbr = K5.DBSrv.GetGroups(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle);
								for (k1 = 0; k1 < Nbr; k1++) {
									TempPtr = K5.DBSrv.GetGroupDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], ref b, ref d, ref e, ref f, ref g);
									strName = Marshal.PtrToStringAnsi(TempPtr);
									if (strName == ScreenName) {
										screenGroupIndex = k1;
										break;
									}
								}

								KVarSelect.hwndParent = this.Handle;
								KVarSelect.hParentGroup = handle[screenGroupIndex];
								// getStandardType
								VarType = m_Ctrl_Condition.GetTypeName();

								KVarSelect.hPrefType = K5.DBSrv.FindType(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, VarType);

								KVarSelect.hwndParent = this.Handle;
								// getSymbolPos
								ptr = m_Ctrl_Condition.GetSymbolPos();
								pt.x = (int)ptr & 0xffff;
								pt.x += splitContainer1.Panel2.Left;
								pt.y = ((int)ptr >> 16) & 0xffff;
								KVarSelect.ptPos = pt;
								KVarSelect.dwOptions = 75;

								uint NewGroup = 0;

								// getSymbolName
								VarName = m_Ctrl_Condition.GetSymbolName();
								if (WParamHiWord == 5) {
									if (VarName == null) {
										VarName = "";
										char temp_VarName = (char)(m_Ctrl_Condition.GetFirstChar());
										VarName = VarName + temp_VarName;
									}
								}

								CommonConstants.g_SelectVar = true;
								bool varSelected = K5.DBSrv.SelectVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, VarName, ref KVarSelect, ref NewGroup);
								CommonConstants.g_SelectVar = false;
								if (varSelected) {
									if (_IECBlockType == IECBlockType.IPAR | _IECBlockType == IECBlockType.OPAR | _IECBlockType == IECBlockType.ACTION_BLOCK |
									_IECBlockType == IECBlockType.TRANSITION) {
										TempPtr = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
										VarName = Marshal.PtrToStringAnsi(TempPtr);
										if ((VarName != null) && (VarName.Contains(".") | VarName.Contains("[") | VarName.Contains("]"))) {
											m_Ctrl_Condition.InsertSymbol(VarName);
											break;
										}
									}
									if (NewGroup == 0) {
										TempPtr = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
										VarName = Marshal.PtrToStringAnsi(TempPtr);
										m_Ctrl_Condition.InsertSymbol(VarName);
									} else {
										TempPtr = K5.DBSrv.GetSerBuffer(CommonConstants.g_hDBClient);
										Nbr = K5.DBSrv.GetGroups(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle);
										for (k1 = 0; k1 < Nbr; k1++) {
											VarByte = 0;
											TempPtr = K5.DBSrv.GetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], NewGroup, ref hGrp, ref j, ref VarProp,
											ref k);
											if (TempPtr != IntPtr.Zero) {
												VarName = Marshal.PtrToStringAnsi(TempPtr);
												K5.DBSrv.ReleaseSerBuffer(CommonConstants.g_hDBClient);
												TempPtr = K5.DBSrv.GetTypeDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGrp, ref j);
												VarType = Marshal.PtrToStringAnsi(TempPtr);
												TempPtr = K5.DBSrv.GetGroupDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], ref b, ref d, ref e, ref f, ref g);
												strName = Marshal.PtrToStringAnsi(TempPtr);
												VarByte = Convert.ToByte(VarProp);
												if (strName == "(Global)")
													AllocType = 0;
												else if (strName == "(Retain)")
													AllocType = 1;
												else {
													AllocType = 2;
													CommonConstants.stGroupType_editPara = true;
												}
												if ((strName == "(Retain)" | strName == "(Global)")) {
													int temp_int = 0;
													temp_int = _addStTag(VarName, VarType, AllocType, VarByte, "0");
													if (strName == "(Retain)") {
														if (temp_int == 3) {
															K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, handle[k1], NewGroup);
															break;
														}
													}
												} else {
													string Source_Name = ScreenName + "/" + VarName;
													_addStTag(Source_Name, VarType, AllocType, VarByte, "0");
												}
												m_Ctrl_Condition.InsertSymbol(VarName);
											}
										}
									}
								}

								break;
							//SetActiveItem
							case 8:
								m_Active_ID = WParamLoWord;
								break;
							//TextChange
							case 20:
								if (!(CommonConstants.g_IEC_OnLine || CommonConstants.g_IEC_Simulation)) {
									TempStr = m_Ctrl_Condition.GetText();
									if (TempStr != null) {
										// Condition text is keyed by m_ItemInfo.TransNumber, not
										// StepNumber, so it is stored per transition.
										m_Ctrl.SetTransCode(m_ItemInfo.TransNumber, TempStr);
										LibWPF_Enable_menus_sec?.Invoke();
									}
								}
								break;
							//ExecProgram
							case 7:
								break;
						}
					}
					// This break ends WM_COMMAND handling for every low word, including ones that
					// match no branch.
					break;
				// Notification from the controller link. WParam holds the event code, and LParam
				// holds the object handle for object changes.
				case 1026:
					// WParam is cast to int and used as the event code. Codes other than 2 and 5
					// do nothing.
					switch ((int)m.WParam) {
						//kFODMMWAccept
						case 2:
							// A zero pointer from GetStatus gives a null Name. Null matches none
							// of the three names, so it goes to the marker handler.
							IntPtr statusPtr = K5.MW.GetStatus(CommonConstants.g_hMWClient, CommonConstants.g_hMWProject, ref lngServerAddr, ref lngPort);
							Name = Marshal.PtrToStringAnsi(statusPtr);
							// Unknown, RUN and STOP replace g_MWStatus only when they differ from
							// it and it currently holds one of these or is empty. Any other status
							// text is shown as a marker instead.
							if (Name == "Unknown" | Name == "RUN" | Name == "STOP") {
								// Example: with g_MWStatus "RUN", a Name of "STOP" replaces it and
								// reapplies the default style, while a Name of "RUN" changes
								// nothing.
								if (CommonConstants.g_MWStatus != Name) {
									if (CommonConstants.g_MWStatus == "Unknown" || CommonConstants.g_MWStatus == "RUN" || CommonConstants.g_MWStatus == "STOP" ||
									CommonConstants.g_MWStatus.Length == 0) {
										CommonConstants.g_MWStatus = Name;
										// Once g_MWStatus holds other non-empty text, this handler
										// no longer replaces it, so the default style is not
										// reapplied from here.
										LibIEC_Default_Style?.Invoke();
									}
								}
							} else LibIEC_display_marker_MW_Control?.Invoke(Name);

							break;

						//kFODMMWObjChg
						case 5:
							// Any exception while reading or decoding, including a buffer shorter
							// than the indexes read, is discarded.
							try {
								// Zero length skips reading. The data-object flags below are
								// updated in either case.
								uint object_length = K5.MW.GetObjDataLength(CommonConstants.g_hMWClient, CommonConstants.g_hMWProject, (uint)m.LParam);
								if (object_length != 0) {
									byte[] object_buffer = new byte[object_length];

									// The unmanaged buffer is copied out only when GetObjData
									// returns 0. It is freed on the normal path after the copy.
									IntPtr allocHGlobal = Marshal.AllocHGlobal(object_buffer.Length);
									// A nonzero result from GetObjData skips both the copy and all
									// decoding of the buffer.
									if (K5.MW.GetObjData(CommonConstants.g_hMWClient, CommonConstants.g_hMWProject, (uint)m.LParam, allocHGlobal) == 0) {
										Marshal.Copy(allocHGlobal, object_buffer, 0, object_buffer.Length);
										// Only buffers whose first byte is 1 are processed.
										if (object_buffer[0] == 1) {
											// UpdateRunStatus
											if ((uint)m.LParam == CommonConstants.g_hobjMode) {
												// The mode object is decoded only when byte 3 is
												// 'R'. The status word is then built from bytes 5
												// and 6.
												if (object_buffer[3] == 'R') {
													string status_name = "";
													int status_num = 0;

													// Status 2 and 3 both map to RUN, 1 to HALT, 4 to
													// HOLD and 6 to ERROR. Any other number leaves the
													// display unchanged.
													status_num = CommonConstants.MAKEWORD(object_buffer[5], object_buffer[6]);

													// Example: a status word of 3 gives RUN, the same as
													// 2. A word of 5 leaves status_name empty, so
													// neither handler is called.
													if (status_num == 2 | status_num == 3) {
														status_name = "RUN";
													} else if (status_num == 1) {
														status_name = "HALT";
													} else if (status_num == 4) {
														status_name = "HOLD";
													} else if (status_num == 6) {
														status_name = "ERROR";
													}

													if (status_name.Length > 0) {
														LibIEC_display_marker_MW_Control?.Invoke(status_name);
														// The marker and the tree item both receive the same
														// status text.
														LibWPF_UpdateStatus_TreeView_item?.Invoke(status_name);
													}
												}
											} else {
												// For any other object, a byte 3 of 'R', 'r' or 'W'
												// passes the whole buffer to the variable update
												// handler. Any other value is dropped.
												if (object_buffer[3] == 'R' | object_buffer[3] == 'r' | object_buffer[3] == 'W') {
													LibIEC_update_variable_SN?.Invoke(object_buffer);
												}
											}
										}
									}
									Marshal.FreeHGlobal(allocHGlobal);
								}
							} catch (Exception) {
							}
							// These flags are set even when the read above failed or was skipped.
							if (CommonConstants.g_hobjData == (uint)m.LParam) {
								// g_hobjData is checked before g_hobjData2, so a handle equal to
								// both clears only g_Status1.
								CommonConstants.g_DM_Online = true;
								CommonConstants.g_Status1 = false;
							} else if (CommonConstants.g_hobjData2 == (uint)m.LParam) {
								// Either match sets g_DM_Online, and each handle clears only its
								// own status flag.
								CommonConstants.g_Status2 = false;
								CommonConstants.g_DM_Online = true;
							}

							break;
					}
					break;
			}
			// Messages handled above are still passed on to the default handling.
			base.WndProc(ref m);
		}
	}}
