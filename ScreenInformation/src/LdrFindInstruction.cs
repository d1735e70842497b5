/*
 * Implements a topmost find dialog that steps through ladder instruction entries matching a chosen
 * instruction and operand, one match per Find click. Loading fills the instruction combo from the
 * parent ScreenForm and selects its first item. That selection triggers the handler that maps the
 * name to a type, asks the parent for address entries and fills the operand combo.
 * _currentPosition carries the scan position between clicks and is reset to zero when either
 * selection changes or the end message is shown. Each match is passed back to the parent to
 * display and highlight.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text;
using Microsoft.VisualBasic;
using ClassList;
using CommonConstants = ClassList.CommonConstants;
using Microsoft.VisualBasic.CompilerServices;
using System.Resources;

namespace ScreenInformation
{
	public class LdrFindInstruction : System.Windows.Forms.Form
	{
		#region "LdrFindInstruction Form"
		
		#region " Class Level Declaration "
		private ScreenForm _objParent; 
		ResourceManager _objResourceManager = new ResourceManager(typeof(LdrFindInstruction));
		/// <summary>
		/// Address entries for the selected instruction type, rebuilt on every instruction
		/// selection; Find scans it, so it must exist before Find runs, which selecting index 0
		/// during load ensures.
		/// </summary>
		private System.Collections.ArrayList _objInstructionTypeList;
		/// <summary>
		/// Index of the next entry Find examines in _objInstructionTypeList, kept between clicks so
		/// each click resumes after the last match.
		/// </summary>
		private int _currentPosition = 0;
		private bool IsEndReached = false;
		/// <summary>
		/// The parent's instruction list, kept so names shown in the combo can be mapped back to
		/// their type.
		/// </summary>
		private System.Collections.ArrayList _objInstructionNameList;
		#endregion
		
		#region " Constructor & Load method of LdrFindInstruction "
		
		public LdrFindInstruction(ScreenForm objParent)
		{
			this._objParent = objParent;
			this.InitializeComponent();
		}

		private void LdrFindInstruction_Load(object sender, System.EventArgs e) {
			FillInstructionComboBox();
		}
		
		#endregion

		#region " Methods of LdrFindInstruction_Load "
		
		private void FillInstructionComboBox() {
			CommonConstants.LadderInstructionListInfo objInstructionInfo;
			System.Collections.ArrayList objInstructionList = new System.Collections.ArrayList();
			InstructionType_comboBox.Items.Clear();
			_objParent.Get_InstructionList(ref objInstructionList);
			if ((objInstructionList.Count > 0)) {
			    for (int i = 0; i < objInstructionList.Count; i++) {
			        objInstructionInfo = (CommonConstants.LadderInstructionListInfo) objInstructionList[i];
			        InstructionType_comboBox.Items.Add(objInstructionInfo.Instruction_Name);
			    }
			    this._objInstructionNameList = objInstructionList;
			    // Setting index 0 fires InstructionType_comboBox_SelectedIndexChanged, which
			    // builds _objInstructionTypeList; with an empty list nothing is selected, and Find
			    // does nothing because the combo has no items.
			    InstructionType_comboBox.SelectedIndex = 0;
			}
		}
		
		
		#endregion
		
		#region " Control Events of LdrFindInstruction "
		
		
		
		private void Find_button_Click(object sender, System.EventArgs e) {
			if ((InstructionType_comboBox.Items.Count > 0)) {
				string strInstructionName = InstructionType_comboBox.Text;
				string strOperandAddress = Operand_Address_comboBox.Text;
				string strInstructionType = "";
				// The name is mapped back to its type because entries are compared by type, not by
				// name.
				strInstructionType = GetInstructionType(_objInstructionNameList, strInstructionName);
				int ActualCount = CheckInstructionCountInList(strInstructionType, strOperandAddress);
				bool IsMatchFound = false;
				// With no matching entry at all the end is reached at once; otherwise the end message
				// shows on the click after the last match was displayed, when the scan finds no more.
				if (ActualCount == 0) {
				    IsEndReached = true;
				}
				if (_currentPosition == _objInstructionTypeList.Count) {
				    IsEndReached = true;
				}
				// On a match the entry is shown and highlighted through the parent, and the
				// position moves past it so the next click resumes there. Example: in a two-entry
				// list with matches at 0 and 1, clicks show 0 and then 1, leaving the position at
				// 2; the third click finds none, shows the end message and resets to 0.
				for (int i = _currentPosition; i < _objInstructionTypeList.Count; i++) {
				    CommonConstants.LadderAddressListInfo objAddressInfo = (CommonConstants.LadderAddressListInfo) _objInstructionTypeList[_currentPosition];
				    if (strInstructionType == Convert.ToString(objAddressInfo.InstType)) {
				        if (strOperandAddress == objAddressInfo.strOperandText) {
				            _objParent.ShowFindInstruction(objAddressInfo);
				            _objParent.ShowSelectedInstruction(objAddressInfo.objRect);
				            _currentPosition = _currentPosition + 1;
				            IsMatchFound = true;
				            break;
				        }
				        else
				            _currentPosition = _currentPosition + 1;
				    }
				}
				if (!IsMatchFound) {
				    IsEndReached = true;
				}
			    // Showing the end message also resets the state, so the following click starts
			    // over from the first entry.
			    if (IsEndReached) {
				    MessageBox.Show(_objResourceManager.GetString("EndReached"));
				    IsEndReached = false;
				    _currentPosition = 0;
				}
			}
		}
		
		/// <summary>
		/// Counts entries matching both the instruction type and operand text; the caller treats
		/// a zero count as the end of the search.
		/// </summary>
		private int CheckInstructionCountInList(string InstructionName, string Address) {
		    int ActualCount = 0;
		    for (int i = 0; i < _objInstructionTypeList.Count; i++) {
		        CommonConstants.LadderAddressListInfo objAddressInfo = (CommonConstants.LadderAddressListInfo) _objInstructionTypeList[i];
		        // InstType is compared in its string form, the same form GetInstructionType
		        // returns.
		        if (InstructionName == Convert.ToString(objAddressInfo.InstType)) {
		            if (Address == objAddressInfo.strOperandText) {
		                ActualCount = ActualCount + 1;
		            }
		        }
		    }
		    return ActualCount;
		}
		private void Cancel_button_Click(object sender, System.EventArgs e) {
			this.Close();
		}
		
		private void InstructionType_comboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
			int InstTypeFlag = 0;
			string InstructionName = Convert.ToString(InstructionType_comboBox.SelectedItem);
			string InstructionType = GetInstructionType(_objInstructionNameList, InstructionName);
			_currentPosition = 0;
			CommonConstants.LadderAddressListInfo objAddressInfo;
			ArrayList objCompList = new ArrayList();
			// A fresh list replaces the one Find scanned, which is why _currentPosition is reset
			// above to start from its beginning.
			_objInstructionTypeList = new ArrayList();
			Operand_Address_comboBox.Items.Clear();
			// The same lists go by reference to a call with flag 0 and then one with flag 1; the
			// operand combo is filled from objCompList only after both calls.
			_objParent.Get_AddressListInfo(ref objCompList, InstructionType, InstTypeFlag, ref _objInstructionTypeList);
			InstTypeFlag = 1;
			_objParent.Get_AddressListInfo(ref objCompList, InstructionType, InstTypeFlag, ref _objInstructionTypeList);
			if (objCompList.Count > 0) {
			    for (int i = 0; i < objCompList.Count; i++) {
			        objAddressInfo = (CommonConstants.LadderAddressListInfo) objCompList[i];
			        Operand_Address_comboBox.Items.Add(objAddressInfo.strOperandText);
			    }
			    // Selecting the first operand fires its handler, which resets the scan position
			    // again.
			    Operand_Address_comboBox.SelectedIndex = 0;
			}
		}
		/// <summary>
		/// Returns the InstType of the first entry whose name equals InstructionName, as a string,
		/// or an empty string when none matches.
		/// </summary>
		private string GetInstructionType(System.Collections.ArrayList objInstructionNameList, string InstructionName) {
			CommonConstants.LadderInstructionListInfo objinstructioninfo;
			string retInstructionType = "";
			for (int i = 0; i < objInstructionNameList.Count; i++) {
			    objinstructioninfo = (CommonConstants.LadderInstructionListInfo) objInstructionNameList[i];
			    if (objinstructioninfo.Instruction_Name == InstructionName) {
			        retInstructionType = Convert.ToString(objinstructioninfo.InstType);
			        break;
			    }
			}
			return retInstructionType;
		}
		private void Operand_Address_comboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
			// A new operand means a new search, so the scan starts again from the first entry.
			_currentPosition = 0;
		}
		#endregion
		#endregion
		#region " Windows Form Designer generated code "

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose, not when called from a
			// finalizer.
			if (disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private System.Windows.Forms.GroupBox LdrFindInstruction_groupBox;
		private System.Windows.Forms.Button Cancel_button;
		private System.Windows.Forms.Button Find_button;
		private System.Windows.Forms.ComboBox Operand_Address_comboBox;
		private System.Windows.Forms.ComboBox InstructionType_comboBox;
		private System.Windows.Forms.Label Operand_Address;
		private System.Windows.Forms.Label Instruction_Type;
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LdrFindInstruction));
			this.LdrFindInstruction_groupBox = new System.Windows.Forms.GroupBox();
			this.Cancel_button = new System.Windows.Forms.Button();
			this.Find_button = new System.Windows.Forms.Button();
			this.Operand_Address_comboBox = new System.Windows.Forms.ComboBox();
			this.InstructionType_comboBox = new System.Windows.Forms.ComboBox();
			this.Operand_Address = new System.Windows.Forms.Label();
			this.Instruction_Type = new System.Windows.Forms.Label();
			this.LdrFindInstruction_groupBox.SuspendLayout();
			this.SuspendLayout();
			//
			//LdrFindInstruction_groupBox
			//
			this.LdrFindInstruction_groupBox.Controls.Add(this.Cancel_button);
			this.LdrFindInstruction_groupBox.Controls.Add(this.Find_button);
			this.LdrFindInstruction_groupBox.Controls.Add(this.Operand_Address_comboBox);
			this.LdrFindInstruction_groupBox.Controls.Add(this.InstructionType_comboBox);
			this.LdrFindInstruction_groupBox.Controls.Add(this.Operand_Address);
			this.LdrFindInstruction_groupBox.Controls.Add(this.Instruction_Type);
			resources.ApplyResources(this.LdrFindInstruction_groupBox, "LdrFindInstruction_groupBox");
			this.LdrFindInstruction_groupBox.Name = "LdrFindInstruction_groupBox";
			this.LdrFindInstruction_groupBox.TabStop = false;
			//
			//Cancel_button
			//
			this.Cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.Cancel_button, "Cancel_button");
			this.Cancel_button.Name = "Cancel_button";
			this.Cancel_button.UseVisualStyleBackColor = true;
			this.Cancel_button.Click += new System.EventHandler(this.Cancel_button_Click);
			//
			//Find_button
			//
			resources.ApplyResources(this.Find_button, "Find_button");
			this.Find_button.Name = "Find_button";
			this.Find_button.UseVisualStyleBackColor = true;
			this.Find_button.Click += new System.EventHandler(this.Find_button_Click);
			//
			//Operand_Address_comboBox
			//
			this.Operand_Address_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Operand_Address_comboBox.FormattingEnabled = true;
			resources.ApplyResources(this.Operand_Address_comboBox, "Operand_Address_comboBox");
			this.Operand_Address_comboBox.Name = "Operand_Address_comboBox";
			this.Operand_Address_comboBox.SelectedIndexChanged += new System.EventHandler(this.Operand_Address_comboBox_SelectedIndexChanged);
			//
			//InstructionType_comboBox
			//
			this.InstructionType_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.InstructionType_comboBox.FormattingEnabled = true;
			resources.ApplyResources(this.InstructionType_comboBox, "InstructionType_comboBox");
			this.InstructionType_comboBox.Name = "InstructionType_comboBox";
			this.InstructionType_comboBox.SelectedIndexChanged += new System.EventHandler(this.InstructionType_comboBox_SelectedIndexChanged);
			//
			//Operand_Address
			//
			resources.ApplyResources(this.Operand_Address, "Operand_Address");
			this.Operand_Address.Name = "Operand_Address";
			//
			//Instruction_Type
			//
			resources.ApplyResources(this.Instruction_Type, "Instruction_Type");
			this.Instruction_Type.Name = "Instruction_Type";
			//
			//LdrFindInstruction
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Cancel_button;
			this.Controls.Add(this.LdrFindInstruction_groupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LdrFindInstruction";
			this.ShowIcon = false;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.LdrFindInstruction_Load);
			this.LdrFindInstruction_groupBox.ResumeLayout(false);
			this.LdrFindInstruction_groupBox.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

	}
}
