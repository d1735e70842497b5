/*
 * Collects the settings for exporting tags to a file and hands them to the host program through
 * events. The settings are the target file, the write mode and text format, the nodes and tag
 * categories to include, and the column positions. The host fills NodeList and attaches handlers
 * before showing the form, and ExportTag_Load then lists every node as checked. On Export the
 * click handler checks the file name, the column choices and the node selection. It then raises
 * _exportFilePath and _exportTagGetTagInformation, keeps the IDs of tags on the chosen nodes, and
 * raises _exportTagToFile with the filled ExportTagInfo. The node list and the tag-ID list are
 * shared state that each export rebuilds.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.IO;
using ClassList;
using Ixravik;

namespace Ixravik
{
	/// <summary>
	/// The designer makes btnExport the AcceptButton and btnCancel the CancelButton, so Enter runs
	/// the export and Esc closes the dialog. The checkbox handlers below keep the tag-category
	/// boxes in a parent/child pattern: System owns Used/Unused, and User-defined owns its own
	/// Used/Unused.
	/// </summary>
	public class ExportTag : System.Windows.Forms.Form
	{
		// Changed for mismatch on tag and node name column for different file formats
		#region Delegate and Events
		public delegate void ExportTagToFile(ClassList.CommonConstants.ExportTagInfo ExportTagInfo);
		/// <summary>
		/// Raised last in btnExport_Click with the shared ExportTagInfo instance, after
		/// SetExportTagInfo has copied the current form state into it.
		/// </summary>
		public event ExportTagToFile _exportTagToFile;
		public delegate ArrayList ExportTagGetTagInformation();
		/// <summary>
		/// Each returned item is cast to Prizm3TagStructure; any other item type throws
		/// InvalidCastException, which the export handler's catch logs.
		/// </summary>
		public event ExportTagGetTagInformation _exportTagGetTagInformation;
		public delegate void ExportFilePath(string FileName);
		/// <summary>
		/// Receives the full path in _exportTagFileName before tag information is requested; a bare
		/// file name has already been prefixed with the current directory.
		/// </summary>
		public event ExportFilePath _exportFilePath;
		public delegate ArrayList ExportTagGetTagInformation_IEC(string strTagName);
		public event ExportTagGetTagInformation_IEC _exportTagGetTagInformation_IEC;
		public delegate Boolean BuildStratonProject();
		/// <summary>
		/// Raised only when g_Support_IEC_Ladder is set, before tag IDs are collected; the export
		/// handler ignores its Boolean result.
		/// </summary>
		public event BuildStratonProject _buildStratonProject;
		#endregion

		#region properties
		/// <summary>
		/// The Enabled and Checked properties below read and write the category checkboxes
		/// directly, so setting one raises that box's CheckedChanged handler just as a click would.
		/// </summary>
		public bool SystemTypeEnabled
		{
			get
			{
				return chkSystem.Enabled;
			}
			set
			{
				chkSystem.Enabled = value;
			}
		}

		public bool UsedTypeEnabled
		{
			get
			{
				return chkUsed.Enabled;
			}
			set
			{
				chkUsed.Enabled = value;
			}
		}

		public bool UnusedTypeEnabled
		{
			get
			{
				return chkUnused.Enabled;
			}
			set
			{
				chkUnused.Enabled = value;
			}
		}

		/// <summary>
		/// Setting this raises chkSystem_CheckedChanged, which checks chkUsed and enables
		/// Used/Unused, or clears and disables both. ExportTag_Load clears all three System boxes,
		/// so values set before the form loads do not survive.
		/// </summary>
		public bool SystemTypeSelected
		{
			get
			{
				return chkSystem.Checked;
			}
			set
			{
				chkSystem.Checked = value;
			}
		}
		public bool UsedTypeSelected
		{
			get
			{
				return chkUsed.Checked;
			}
			set
			{
				chkUsed.Checked = value;
			}
		}
		public bool UnusedTypeSelected
		{
			get
			{
				return chkUnused.Checked;
			}
			set
			{
				chkUnused.Checked = value;
			}
		}
		/// <summary>
		/// The setter appends the ToString of each item to the existing list instead of replacing
		/// it, so assigning twice leaves duplicates. The getter returns the live list, which a
		/// Selected-tags export overwrites with the checked node names. Set it before Load, because
		/// only Load copies it into clbNode.
		/// </summary>
		public System.Collections.ArrayList NodeList
		{
			get
			{
				return _exportTagnodeList;
			}
			set
			{
				for (int nI = 0; nI < value.Count; nI++)
					_exportTagnodeList.Add(value[nI].ToString());
			}
		}

		/// <summary>
		/// ExportTag_Load sets rdbAlltags to false, so a value written before the form loads is
		/// replaced.
		/// </summary>
		public bool AllTagSelection
		{
			get
			{
				return rdbAlltags.Checked;
			}
			set
			{
				rdbAlltags.Checked = value;
			}
		}

		/// <summary>
		/// The getter returns the live list that every export clears and refills. Assigning null
		/// makes the next export throw at RemoveRange, and the handler's catch logs it.
		/// </summary>
		public List<Int32> TagId
		{
			get
			{
				return _exportTagTagId;
			}
			set
			{
				_exportTagTagId = value;
			}
		}
		#endregion

		#region private members

		/// <summary>
		/// Built in the constructor from the bottoms of grpbfile and groupBox4;
		/// btExportTags_Append_Click toggles it and reads Expanded to pick the button text.
		/// </summary>
		private ShrinkArea _shArea;
		// Changed for mismatch on tag and node name column for different file formats
		private ComponentResourceManager _exportTagResources = new ComponentResourceManager(typeof(ExportTag));
		/// <summary>
		/// Acts as both input and output: NodeList fills it, Load displays it, and a Selected-tags
		/// export replaces it with the checked nodes. rdbAlltags_CheckedChanged restores it to
		/// every listed node.
		/// </summary>
		private System.Collections.ArrayList _exportTagnodeList = new System.Collections.ArrayList();
		/// <summary>
		/// One instance is reused for every export; SetExportTagInfo overwrites its fields and
		/// stores references to the live node and tag-ID lists rather than copies.
		/// </summary>
		private ClassList.CommonConstants.ExportTagInfo _exportTagExportTagInfo = new ClassList.CommonConstants.ExportTagInfo();
		private System.Collections.ArrayList _exportTagName = new System.Collections.ArrayList();
		/// <summary>
		/// The full path handed to _exportFilePath; Load starts it as current directory + separator
		/// + default file name.
		/// </summary>
		private string _exportTagFileName = "";
		private List<Int32> _exportTagTagId;
		#endregion

		/// <summary>
		/// Resets every column position to its default. The seven tag combos get indexes 0 to 6 in
		/// order, and the extra tag columns continue at 7 to 20. The four node combos get 0 to 3,
		/// and slave ID and block size follow at 4 and 5. Load calls this, and so does every
		/// Overwrite export, so in Overwrite mode any column chosen in the combos is discarded.
		/// Only Append mode keeps the user's choices.
		/// </summary>
		private void DefaultColumnSelection()
		{
			cbImportTags_TagName.SelectedIndex = 0;
			cbImportTags_TagType.SelectedIndex = 1;
			cbImportTags_Prefix.SelectedIndex = 2;
			cbImportTags_TagAddress.SelectedIndex = 3;
			cbImportTags_Byte.SelectedIndex = 4;
			cbImportTags_Port.SelectedIndex = 5;
			cbImportTags_NodeName.SelectedIndex = 6;

			// These fixed indexes start after the last tag combo index (6), so they never collide
			// with a position picked in the seven-item tag combos.
			NativePrefixColIndex = 7;
			NativeAddressColIndex = 8;
			NativeAddressValColIndex = 9;
			SlotNoColIndex = 10;
			StratonBlockTypeIndex = 11;
			StratonBlockNameIndex = 12;
			StratonInitialValueIndex = 13;
			StratonIsRetentiveIndex = 14;
			//MC2031 IEC61131 Straton
			Com1MappingAddressColIndex = 15;
			Com2MappingAddressColIndex = 16;
			Com3MappingAddressColIndex = 17;
			StirngLengthIndex = 18;
			StratonDimensionIndex = 19;
			StratonArrTagInfoIndex = 20;

			cbImportTags_NodeNodeName.SelectedIndex = 0;
			cbImportTags_Protocol.SelectedIndex = 1;
			cbImportTags_Model.SelectedIndex = 2;
			cbImportTags_NodePort.SelectedIndex = 3;
			//FIL972: ImportTag - Straton : modified for Slave ID and Modbus block size.
			NodeSlaveIDColIndex = 4;
			NodeModbusBlkSzIDColIndex = 5;

		}

		/// <summary>
		/// Copies the form state into the shared ExportTagInfo. It must run after btnExport_Click
		/// has rebuilt _exportTagnodeList and _exportTagTagId, because both lists are stored by
		/// reference and the export handler reads their contents.
		/// </summary>
		private void SetExportTagInfo()
		{
			_exportTagExportTagInfo._SelectAllNodeTags = rdbAlltags.Checked;
			_exportTagExportTagInfo._NodeName = _exportTagnodeList;
			_exportTagExportTagInfo._SystemTags = chkSystem.Checked;
			_exportTagExportTagInfo._AllTags = chkAll.Checked;
			_exportTagExportTagInfo._UsedTags = chkUsed.Checked;
			_exportTagExportTagInfo._UnusedTags = chkUnused.Checked;
			_exportTagExportTagInfo._UserdefinedTags = chkUserdefined.Checked;
            _exportTagExportTagInfo._UserdefUsedTags = chkUserdefUsed.Checked;
            _exportTagExportTagInfo._UserdefUnusedTags = chkUserdefUnused.Checked;
			_exportTagExportTagInfo._CheckedExportListTags = chkCheckedExportList.Checked;
			_exportTagExportTagInfo._Ascii = rdbAscii.Checked; 
			_exportTagExportTagInfo._OverWrite = rdbOverwrite.Checked;
			_exportTagExportTagInfo._FileName = txtFile.Text;
			_exportTagExportTagInfo._TagId = _exportTagTagId;

			//Adding Column Names
			
			_exportTagExportTagInfo._TagNameColumn = cbImportTags_TagName.SelectedIndex;
			_exportTagExportTagInfo._NodeName2Column = cbImportTags_NodeName.SelectedIndex;
			_exportTagExportTagInfo._TagAddressColumn = cbImportTags_TagAddress.SelectedIndex;
			_exportTagExportTagInfo._TagTypeColumn = cbImportTags_TagType.SelectedIndex;
			_exportTagExportTagInfo._BytesColumn = cbImportTags_Byte.SelectedIndex;
			// NodeName1 comes from the node-table combo group and NodeName2 from the tag-table
			// group; both are node-name columns, one per table.
			_exportTagExportTagInfo._NodeName1Column = cbImportTags_NodeNodeName.SelectedIndex;
			_exportTagExportTagInfo._ProtocolColumn = cbImportTags_Protocol.SelectedIndex;
			_exportTagExportTagInfo._ModelColumn = cbImportTags_Model.SelectedIndex;
			_exportTagExportTagInfo._PortColumn = cbImportTags_NodePort.SelectedIndex;
			_exportTagExportTagInfo._ModbusSlaveIDColumn = NodeSlaveIDColIndex;
			_exportTagExportTagInfo._ModbusBlkSzColumn = NodeModbusBlkSzIDColIndex;

			_exportTagExportTagInfo._TagPortcolumn = cbImportTags_Port.SelectedIndex;
			_exportTagExportTagInfo._TagPrefixColumn = cbImportTags_Prefix.SelectedIndex;
			_exportTagExportTagInfo._NativePrefixColumn = NativePrefixColIndex;
			_exportTagExportTagInfo._NativeAddressColumn = NativeAddressColIndex;
			_exportTagExportTagInfo._NativeAddrValColumn = NativeAddressValColIndex;
			_exportTagExportTagInfo._SlotNumberColumn = SlotNoColIndex;
			_exportTagExportTagInfo._StratonBlockTypeColumn = StratonBlockTypeIndex;
			_exportTagExportTagInfo._StratonBlockNameColumn = StratonBlockNameIndex;
			_exportTagExportTagInfo._StratonInitialValueColumn = StratonInitialValueIndex;
			_exportTagExportTagInfo._IsRetentiveColumn = StratonIsRetentiveIndex;
			//MC2031 IEC61131 Straton
			_exportTagExportTagInfo._Com1MappingAddressColumn = Com1MappingAddressColIndex;
			_exportTagExportTagInfo._Com2MappingAddressColumn = Com2MappingAddressColIndex;
			_exportTagExportTagInfo._Com3MappingAddressColumn = Com3MappingAddressColIndex;

			// _StringLength receives a column position, not a length.
			_exportTagExportTagInfo._StringLength = StirngLengthIndex;
			_exportTagExportTagInfo._DimensionColumn = StratonDimensionIndex;
			_exportTagExportTagInfo._arrTagInfoColumn = StratonArrTagInfoIndex;
			// In the shown code only the designer sets this box's Checked (to true) and Load
			// disables it, so this is always true here.
			_exportTagExportTagInfo._ViewErrorLog = chkBoxExportTags_ViewErrorLog.Checked;
		}

		private bool IsFileAscii()
		{
			FileStream Fs_OPEN = new FileStream(txtFile.Text, FileMode.Open, FileAccess.Read);
			byte[] byten = new byte[2];
			Fs_OPEN.Read(byten, 0, byten.Length);
			Fs_OPEN.Close();
			Fs_OPEN.Dispose();
			if (byten[1] == 0)           // Ascii type file
				return false;
			else
				return true;
		}

		/// <summary>
		/// Returns false for an empty name, a name equal to the default extension alone, or any
		/// text containing "/". When the text contains the separator resource, the text is split on
		/// that separator's first character. Only the last part is trimmed, and txtFile is rebuilt
		/// from the parts. For example, parts "dir" and " report" give back "dir", separator,
		/// "report". This changes txtFile.Text as a side effect.
		/// </summary>
		private bool IsFileNameCorrect(string psFileName)
		{
			string filename = psFileName;

			if (filename.Contains(_exportTagResources.GetString("strFileSeparator")))
			{
				string[] filearray = filename.Split(_exportTagResources.GetString("strFileSeparator")[0]);
				filename = filearray[filearray.Length - 1];
				filearray[filearray.Length - 1] = filename.Trim();
				filename = filearray[filearray.Length - 1];
				txtFile.Clear();
				for (int cntfile = 0; cntfile < (filearray.Length); cntfile++)
				{
					txtFile.Text += filearray[cntfile];
					if (cntfile != (filearray.Length) - 1)
						txtFile.Text += _exportTagResources.GetString("strFileSeparator");
				}
			}

			if (filename == _exportTagResources.GetString("strDefaultExt") || filename == "")
				return false;
			else if (filename.Contains("/"))
				return false;
			else
				return true;
		}

		/// <summary>
		/// Checks the seven tag combos and the six node columns as two separate groups; any two
		/// equal positions within a group mark that group as clashing. The break only leaves the
		/// inner loop, so the flag stays false once set. For example, tag name and prefix both at 2
		/// show the tag-column warning. Answering Yes accepts the clash and returns true; No
		/// returns false.
		/// </summary>
		private bool IsColumnMatchingCorrect()
		{
			bool bTagColu_val = true;
			bool bNodeColu_val = true;
			List<int> nColumnList = new List<int>();
			nColumnList.Add(cbImportTags_TagName.SelectedIndex);
			nColumnList.Add(cbImportTags_NodeName.SelectedIndex);
			nColumnList.Add(cbImportTags_Prefix.SelectedIndex);
			nColumnList.Add(cbImportTags_Port.SelectedIndex);
			nColumnList.Add(cbImportTags_TagType.SelectedIndex);
			nColumnList.Add(cbImportTags_TagAddress.SelectedIndex);
			nColumnList.Add(cbImportTags_Byte.SelectedIndex);
			for (int i = 0; i < nColumnList.Count; i++)
			{
				for (int j = 0; j < nColumnList.Count; j++)
				{
					if (i != j)
					{
						if (nColumnList[i] == nColumnList[j])
						{
							bTagColu_val = false;
							break;
						}
					}
				}
			}

			nColumnList = new List<int>();
			nColumnList.Add(cbImportTags_NodeNodeName.SelectedIndex);
			nColumnList.Add(cbImportTags_Protocol.SelectedIndex);
			nColumnList.Add(cbImportTags_Model.SelectedIndex);
			nColumnList.Add(cbImportTags_NodePort.SelectedIndex);
			// Slave ID (4) and block size (5) are fixed, and the node combos hold only four items
			// (0 to 3), so a clash in this group can only come from the four combos.
			nColumnList.Add(NodeSlaveIDColIndex);
			nColumnList.Add(NodeModbusBlkSzIDColIndex);
			for (int i = 0; i < nColumnList.Count; i++)
			{
				for (int j = 0; j < nColumnList.Count; j++)
				{
					if (i != j)
					{
						if (nColumnList[i] == nColumnList[j])
						{
							bNodeColu_val = false;
							break;
						}
					}
				}
			}
			// Starts at Yes so that when neither group clashes no dialog is shown and the method
			// returns true.
			DialogResult eDialog = DialogResult.Yes;
			if (!bNodeColu_val && !bTagColu_val)
				eDialog = MessageBox.Show(_exportTagResources.GetString("strNotNodeandTagColumnMatching"), _exportTagResources.GetString("strWarning"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
			else if (!bNodeColu_val)
				eDialog = MessageBox.Show(_exportTagResources.GetString("strNotNodeColumnMatching"), _exportTagResources.GetString("strWarning"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
			else if (!bTagColu_val)
				eDialog = MessageBox.Show(_exportTagResources.GetString("strNotTagColumnMatching"), _exportTagResources.GetString("strWarning"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
			if (eDialog == DialogResult.Yes)
				return true;
			return bNodeColu_val && bTagColu_val;
		}


		/// <summary>
		/// The tag-ID list exists before any handler can run. ShrinkArea is built after
		/// InitializeComponent because it reads the Bottom of grpbfile and groupBox4, which exist
		/// only once the controls are created. The initial "Append &gt;&gt;" text is the one
		/// btExportTags_Append_Click uses when the area is not expanded.
		/// </summary>
		public ExportTag()
		{
			_exportTagTagId = new List<Int32>();

			InitializeComponent();

			btExportTags_Append.Text = "Append >>";
			_shArea = new ShrinkArea(this, grpbfile.Bottom, groupBox4.Bottom);
			//To retain its original height while opening for the first time
			_shArea.Toggle();
		}


		//Loading Dialog Box
		private void ExportTag_Load(object sender, System.EventArgs e)
		{
			// Checking rdbOverwrite below raises rdbOverwrite_CheckedChanged, which collapses the
			// area if it is expanded. Clearing rdbAppend raises rdbAppend_CheckedChanged, which
			// disables the append button.
			chkUsed.Visible = true;
			chkUsed.Enabled = true;

			chkBoxExportTags_ViewErrorLog.Enabled = false;
			rdbAppend.Checked = false;
			rdbOverwrite.Checked = true;
			DefaultColumnSelection();

			// Every node the host supplied starts checked; clbNode is Sorted, so its display order
			// and CheckedItems order are alphabetical, not NodeList order.
			for (int i = 0; i < _exportTagnodeList.Count; i++)
				clbNode.Items.Add(_exportTagnodeList[i].ToString(), true);

			txtFile.Text = _exportTagResources.GetString("strDefaultFile");
			// The default file is placed in the current working directory, the same base
			// btnExport_Click uses for a name without a separator.
			_exportTagFileName = System.IO.Directory.GetCurrentDirectory() + _exportTagResources.GetString("strFileSeparator") + txtFile.Text;

			//Selected tags is the default
			rdbAlltags.Checked = false;
			rdbSelectedtags.Checked = true;
			
			// These clear any System/Used/Unused selection the host made through the properties
			// before showing the form. If chkSystem was checked, its handler also disables Used
			// and Unused.
			chkSystem.Checked = false;
			chkUnused.Checked = false;
			chkUsed.Checked = false;

		}

		private void rdbAlltags_CheckedChanged(object sender, System.EventArgs e)
		{
			// In All mode the list is disabled, and every listed node is copied back into
			// _exportTagnodeList and re-added as checked. Clearing the node list first keeps it
			// from collecting duplicates.
			if (rdbAlltags.Checked)
			{
				clbNode.Enabled = false;
				// A Selected tags export left only its checked nodes in NodeList; the listed nodes are all of them.
				ArrayList alNodes = new ArrayList(clbNode.Items);
				_exportTagnodeList.RemoveRange(0, _exportTagnodeList.Count);
				_exportTagnodeList.AddRange(alNodes);
				clbNode.Items.Clear();
				for (int i = 0; i < _exportTagnodeList.Count; i++)
					clbNode.Items.Add(_exportTagnodeList[i].ToString(), true);
			}
			else
				clbNode.Enabled = true;
		}

		//Clears the text box and select a new file
		private void btnBrowse_Click(object sender, System.EventArgs e)
		{

			// Append needs an existing file, so it uses the open dialog; CheckFileExists is false
			// on that dialog, so the File.Exists test below is what rejects a missing file.
			// Overwrite uses a save dialog and accepts any name.
			if (rdbAppend.Checked == true)
			{
				openFileDialogExport.RestoreDirectory = true;
				openFileDialogExport.Filter = _exportTagResources.GetString("strOpenFileFilter");
				openFileDialogExport.FileName = "";
				if (openFileDialogExport.ShowDialog() == DialogResult.OK)
				{
					if (File.Exists(openFileDialogExport.FileName))
					{
						txtFile.Text = openFileDialogExport.FileName;
						_exportTagFileName = txtFile.Text;
					}
					else
					{
						MessageBox.Show(_exportTagResources.GetString("strFileNotFound"), _exportTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}

				}
			}
			else
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.RestoreDirectory = true;

				saveFileDialog.Filter = _exportTagResources.GetString("strOpenFileFilter");
				saveFileDialog.FileName = "";
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					txtFile.Text = saveFileDialog.FileName;
					_exportTagFileName = txtFile.Text;
				}
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Each step can stop the export by returning. The steps are: reset columns in Overwrite
		/// mode, trim and check the name, add the default extension, and work out the full path.
		/// Then come the column-clash check, the file/mode check and the node check. Only then are
		/// the host events raised. Any exception is logged rather than shown.
		/// </summary>
		private void btnExport_Click(object sender, System.EventArgs e)
		{
			string sFileName = "";
			try
			{
                //Overwrite only resets the Tag Columns
                if (rdbOverwrite.Checked == true)
                    DefaultColumnSelection();

				ArrayList _tagInformation = new ArrayList();
				ArrayList _validTagList = new ArrayList();

                //Trim txtFile.Text
                sFileName = txtFile.Text.Trim();
                // The trimmed text is written back so IsFileNameCorrect and the extension and path
                // checks all see the same value.
                txtFile.Text = sFileName;

                //Validate File Name
                if (!IsFileNameCorrect(txtFile.Text))
                {
                    MessageBox.Show(_exportTagResources.GetString("strInvalidFile"), _exportTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                //Modifying the file Name If the Extension is not available explictly
				if (!txtFile.Text.EndsWith(_exportTagResources.GetString("strDefaultExt")))
					txtFile.Text += _exportTagResources.GetString("strDefaultExt");

                //Search for FileName without the path
				if (!txtFile.Text.Contains(_exportTagResources.GetString("strFileSeparator")))
					_exportTagFileName = _exportTagFileName = System.IO.Directory.GetCurrentDirectory() + _exportTagResources.GetString("strFileSeparator")
                        + txtFile.Text;
				else
					_exportTagFileName = txtFile.Text;
				//End:Search for FileName without the path
				if (!IsColumnMatchingCorrect())
					return;

				// Overwrite proceeds whether or not the file exists; Append requires it to exist,
				// otherwise strFileNotFound is shown. A relative name resolves against the current
				// directory, the same base used for _exportTagFileName.
				if (File.Exists(txtFile.Text) || rdbOverwrite.Checked)
				{
					// At least one node must be checked even in All mode, where
					// rdbAlltags_CheckedChanged has checked every listed node.
					if (clbNode.CheckedItems.Count <= 0)
					{
						MessageBox.Show(_exportTagResources.GetString("strNoNodesSelected"), _exportTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
					_exportFilePath(_exportTagFileName);
					//Copy the node names only if the radio button is Selected
					if (rdbSelectedtags.Checked)
					{
						// Replaces the shared node list with the checked names. In All mode the
						// list already holds every node, so it is left alone.
						_exportTagnodeList.RemoveRange(0, _exportTagnodeList.Count);
						for (int i = 0; i < clbNode.CheckedItems.Count; i++)
						{
							_exportTagnodeList.Add(clbNode.CheckedItems[i].ToString());
						}
					}
					// The IEC and plain branches below differ only in building the project first
					// and in the wait cursor. Both then filter, fill the info and raise
					// _exportTagToFile.
					_tagInformation = _exportTagGetTagInformation();
					if (ClassList.CommonConstants.g_Support_IEC_Ladder)
					{
						_exportTagTagId.RemoveRange(0, _exportTagTagId.Count);
						//FIL972 - Export Tags from Prizm to Straton 5.
						//Built the prizm projects so the tag data would be available in the project files
						Cursor = Cursors.WaitCursor;
						// The project is built before tag IDs are collected, and its Boolean
						// result does not change what follows.
						_buildStratonProject();

						// Keeps the ID of each tag whose node name is in the node list. With nodes
						// {N1} and tags (N1, 5), (N2, 7), the list becomes [5].
						for (int i = 0; i < _tagInformation.Count; i++)
						{
							if (_exportTagnodeList.Contains(((ClassList.CommonConstants.Prizm3TagStructure)_tagInformation[i])._NodeName))
							{
								_exportTagTagId.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tagInformation[i])._TagTagID);
							}
						}
						Cursor = Cursors.Arrow;
						// Runs after the ID list is rebuilt because ExportTagInfo stores a
						// reference to it.
						SetExportTagInfo();
						_exportTagToFile(_exportTagExportTagInfo);
					}
					else
					{
						_exportTagTagId.RemoveRange(0, _exportTagTagId.Count);
						for (int i = 0; i < _tagInformation.Count; i++)
						{
							if (_exportTagnodeList.Contains(((ClassList.CommonConstants.Prizm3TagStructure)_tagInformation[i])._NodeName))
								_exportTagTagId.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tagInformation[i])._TagTagID);
						}
						SetExportTagInfo();
						_exportTagToFile(_exportTagExportTagInfo);

					}
					
				}
				else
				{
					MessageBox.Show(_exportTagResources.GetString("strFileNotFound"), _exportTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
			}
			catch (Exception ex)
			{
				//(RFC809) Operation Logs - To log the error while exporting tags
				ExceptionLogger.Operationslog(ex, "Error occurred while exporting tags", "Export Tags");
			}
		}

		//Changed for Master Tag Implementation
		private void txtfile_Leave(object sender, System.EventArgs e)
		{
			// Runs when focus leaves the file box. For an existing, writable file it reads the
			// first four bytes and selects Unicode when they start with a byte-order mark. A
			// read-only file only shows an error.
			if (txtFile.Text.Trim() == "")
				return;
			rdbAscii.Enabled = true;
			rdbUnicode.Enabled = true;
			try
			{
				FileInfo fInfo = new FileInfo(txtFile.Text);
				if (fInfo.Exists)
				{
					if (fInfo.IsReadOnly)
					{
						MessageBox.Show(_exportTagResources.GetString("strReadOnlyFile"), _exportTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
					else
					{
						byte[] b = new byte[5];
						FileStream fs1 = fInfo.Open(FileMode.Open, FileAccess.Read);
						fs1.Read(b, 0, 4);
						// Compares against the UTF-8, UTF-16 little- and big-endian, and UCS-4
						// big-endian marks. A file shorter than four bytes leaves the unread bytes
						// at zero, so only a full mark matches. Without a mark the format
						// selection is left as it was.
						if (
							(b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF) || // utf-8
							(b[0] == 0xFF && b[1] == 0xFE) || // ucs-2le, ucs-4le, and ucs-16le
							(b[0] == 0xFE && b[1] == 0xFF) || // utf-16 and ucs-2
							(b[0] == 0 && b[1] == 0 && b[2] == 0xFE && b[3] == 0xFF)
							) // ucs-4
						{
							rdbUnicode.Checked = true;

						}
						else
						{
							if (rdbAscii.Checked)
							{
								rdbAscii.Checked = true;
							}
						}
						fs1.Close();

						if (rdbAppend.Checked)
						{
							//To set as default in append mode
							rdbAppend.Checked = true;
						}

					}
				}
			}
			catch (Exception ex)
			{
				//(RFC809) Operation Logs - To log the error while exporting tags
				ExceptionLogger.Operationslog(ex, "Error occurred while opening export file", "Export Tags");
			}
		}

		/// <summary>
		/// Switching to Overwrite collapses the area by calling the append button's handler, so the
		/// toggle and the button text stay in step.
		/// </summary>
		private void rdbOverwrite_CheckedChanged(object sender, EventArgs e)
		{
			if (rdbOverwrite.Checked)
			{
				rdbAscii.Enabled = true;
				rdbUnicode.Enabled = true;
				if (_shArea.Expanded)
					btExportTags_Append_Click(null, null);
			}
		}

		/// <summary>
		/// The append button is usable only while Append mode is selected.
		/// </summary>
		private void rdbAppend_CheckedChanged(object sender, EventArgs e)
		{
			if (rdbAppend.Checked)
				btExportTags_Append.Enabled = true;
			else
				btExportTags_Append.Enabled = false;
		}

		/// <summary>
		/// Expanded after Toggle decides the text: "&gt;&gt;" when collapsed, "&lt;&lt;" when
		/// expanded.
		/// </summary>
		private void btExportTags_Append_Click(object sender, EventArgs e)
		{
			_shArea.Toggle();
			if (!_shArea.Expanded)
				btExportTags_Append.Text = "Append >>";
			else
				btExportTags_Append.Text = "Append <<";
		}

        /// <summary>
        /// Help.chm is looked up relative to the current directory; if it is missing the click does
        /// nothing.
        /// </summary>
        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            if (File.Exists("Help.chm"))
                Help.ShowHelp(this, "Help.chm", "tagdatabase.html");
        }

		/// <summary>
		/// All checks and locks every category box. Unchecking it restores the defaults:
		/// User-defined and its Used box checked, System off. chkCheckedExportList is cleared
		/// first, because its handler's defaults are then overwritten by the lines below. Checking
		/// chkSystem and chkUserdefined raises their handlers, which re-enable the child boxes, so
		/// the Enabled = false lines must come after.
		/// </summary>
		private void chkAll_CheckedChanged(object sender, EventArgs e)
		{
			if (chkAll.Checked)
			{
				chkCheckedExportList.Checked = false;
				chkSystem.Checked = true;
				chkUserdefined.Checked = true;
				chkUsed.Checked = true;
				chkUnused.Checked = true;
				chkUserdefUsed.Checked = true;
                chkUserdefUnused.Checked = true;
				chkSystem.Enabled = false;
				chkUserdefined.Enabled = false;
				chkUsed.Enabled = false;
				chkUnused.Enabled = false;
                chkUserdefUsed.Enabled = false;
                chkUserdefUnused.Enabled = false;
			}
			else
			{
				chkSystem.Checked = false;
				chkUserdefined.Checked = true;
				chkUsed.Checked = false;
				chkUnused.Checked = false;
				chkUserdefUsed.Checked = true;
                chkUserdefUnused.Checked = false;
				chkSystem.Enabled = true;
				chkUserdefined.Enabled = true;
				chkUsed.Enabled = false;
				chkUnused.Enabled = false;
				chkUserdefUsed.Enabled = true;
                chkUserdefUnused.Enabled = true;
			}
		}

		/// <summary>
		/// Used and Unused apply only under System; checking System defaults to Used, and
		/// unchecking clears and locks both.
		/// </summary>
		private void chkSystem_CheckedChanged(object sender, EventArgs e)
		{
			if (chkSystem.Checked)
			{
				chkUsed.Checked = true;
				chkUsed.Enabled = true;
				chkUnused.Enabled = true;
			}
			else
			{
				chkUsed.Checked = false;
				chkUnused.Checked = false;
				chkUsed.Enabled = false;
				chkUnused.Enabled = false;
			}
		}

		/// <summary>
		/// Mirrors chkSystem_CheckedChanged for the user-defined Used and Unused boxes.
		/// </summary>
		private void chkUserdefined_CheckedChanged(object sender, EventArgs e)
		{
			if (chkUserdefined.Checked)
			{
				chkUserdefUsed.Checked = true;
				chkUserdefUsed.Enabled = true;
                chkUserdefUnused.Enabled = true;
			}
			else
			{
				chkUserdefUsed.Checked = false;
                chkUserdefUnused.Checked = false;
				chkUserdefUsed.Enabled = false;
                chkUserdefUnused.Enabled = false;
			}
		}

		/// <summary>
		/// The checked-list option excludes every other category. Clearing chkAll raises its else
		/// branch, which re-enables boxes, so the disabling lines must follow it.
		/// </summary>
		private void chkCheckedExportList_CheckedChanged(object sender, EventArgs e)
		{
			if (chkCheckedExportList.Checked)
			{
				chkAll.Checked = false;
				chkSystem.Checked = false;
				chkUserdefined.Checked = false;
				chkUsed.Checked = false;
				chkUnused.Checked = false;
                chkUserdefUsed.Checked = false;
                chkUserdefUnused.Checked = false;
				chkSystem.Enabled = false;
				chkUserdefined.Enabled = false;
				chkUsed.Enabled = false;
				chkUnused.Enabled = false;
                chkUserdefUsed.Enabled = false;
                chkUserdefUnused.Enabled = false;
			}
			else
			{
				chkSystem.Checked = false;
				chkUserdefined.Checked = true;
				chkUsed.Checked = false;
				chkUnused.Checked = false;
                chkUserdefUsed.Checked = true;
                chkUserdefUnused.Checked = false;
				chkSystem.Enabled = true;
				chkUserdefined.Enabled = true;
				chkUsed.Enabled = true;
				chkUnused.Enabled = true;
                chkUserdefUsed.Enabled = true;
                chkUserdefUnused.Enabled = true;
			}
		}

        #region Component Designer generated code 
        private System.Windows.Forms.RadioButton rdbAppend;
        private System.Windows.Forms.GroupBox grpbnodetags;
        /// <summary>
        /// CheckOnClick and Sorted are set in the designer; Sorted decides the order of names
        /// copied into the node list on export.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clbNode;
        private System.Windows.Forms.RadioButton rdbSelectedtags;
        private System.Windows.Forms.RadioButton rdbAlltags;
        private System.Windows.Forms.GroupBox grptypes;
        private System.Windows.Forms.CheckBox chkSystem;
        //Created new Check box to show all tags irrespective of whether it is used or unused
        private CheckBox chkUnused;
        private System.Windows.Forms.CheckBox chkUsed;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.GroupBox grpformat;
        private System.Windows.Forms.RadioButton rdbUnicode;
        private System.Windows.Forms.RadioButton rdbAscii;
        private System.Windows.Forms.RadioButton rdbOverwrite;
        private System.Windows.Forms.GroupBox grpMode;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.TextBox txtFile;
        /// <summary>
        /// CheckFileExists is false here, so btnBrowse_Click checks existence itself.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialogExport;
        private System.Windows.Forms.Label lblfle;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpbfile;
        private System.Windows.Forms.CheckBox chkBoxExportTags_ViewErrorLog;
        private System.Windows.Forms.Button btExportTags_Append;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lbImportTags_Protocol;
        private System.Windows.Forms.ComboBox cbImportTags_NodePort;
        private System.Windows.Forms.ComboBox cbImportTags_Model;
        private System.Windows.Forms.Label lbImportTags_NodePort;
        private System.Windows.Forms.Label lbImportTags_Model;
        private System.Windows.Forms.Label lbImportTags_NodeName;
        private System.Windows.Forms.ComboBox cbImportTags_NodeNodeName;
        private System.Windows.Forms.ComboBox cbImportTags_Protocol;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lbImportTags_TagType;
        private System.Windows.Forms.Label lbImportTags_TagPort;
        private System.Windows.Forms.Label lbImportTags_Prefix;
        private System.Windows.Forms.Label lbImportTags_TagNodeName;
        private System.Windows.Forms.Label lbImportTags_Byte;
        private System.Windows.Forms.Label lbImportTags_TagAdd;
        private System.Windows.Forms.Label lbImportTags_TagName;
        private System.Windows.Forms.ComboBox cbImportTags_NodeName;
        private System.Windows.Forms.ComboBox cbImportTags_Byte;
        private System.Windows.Forms.ComboBox cbImportTags_TagName;
        private System.Windows.Forms.ComboBox cbImportTags_TagAddress;
        private System.Windows.Forms.ComboBox cbImportTags_TagType;
        private System.Windows.Forms.ComboBox cbImportTags_Prefix;
        private System.Windows.Forms.ComboBox cbImportTags_Port;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chkUserdefUsed;
        private System.Windows.Forms.CheckBox chkUserdefUnused;
        private System.Windows.Forms.CheckBox chkUserdefined;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.CheckBox chkCheckedExportList;
       
		/// <summary>
		/// These start with the same values DefaultColumnSelection assigns, and Load calls that
		/// method anyway.
		/// </summary>
		int NativePrefixColIndex = 7;
		int NativeAddressColIndex = 8;
		int NativeAddressValColIndex = 9;
		int SlotNoColIndex = 10;
		int StratonBlockTypeIndex = 11;
		int StratonBlockNameIndex = 12;
		int StratonInitialValueIndex = 13;
		int StratonIsRetentiveIndex = 14;

		//MC2031 IEC61131 Straton
		public int NodeSlaveIDColIndex = 4;
		public int NodeModbusBlkSzIDColIndex = 5;
		/// <summary>
		/// Public so the host can change them. Load and every Overwrite export reset them through
		/// DefaultColumnSelection, so a change lasts only when made after Load and followed by an
		/// Append export.
		/// </summary>
		public int Com1MappingAddressColIndex = 15;
		public int Com2MappingAddressColIndex = 16;
		public int Com3MappingAddressColIndex = 17;
		public int StirngLengthIndex = 18;
		int StratonDimensionIndex = 19;
		int StratonArrTagInfoIndex = 20;


		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose, not from the finalizer
			// path.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportTag));
            this.rdbAppend = new System.Windows.Forms.RadioButton();
            this.grpbnodetags = new System.Windows.Forms.GroupBox();
            this.clbNode = new System.Windows.Forms.CheckedListBox();
            this.grptypes = new System.Windows.Forms.GroupBox();
            this.chkCheckedExportList = new System.Windows.Forms.CheckBox();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chkUserdefUsed = new System.Windows.Forms.CheckBox();
            this.chkUserdefUnused = new System.Windows.Forms.CheckBox();
            this.chkUserdefined = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkUsed = new System.Windows.Forms.CheckBox();
            this.chkUnused = new System.Windows.Forms.CheckBox();
            this.chkSystem = new System.Windows.Forms.CheckBox();
            this.rdbSelectedtags = new System.Windows.Forms.RadioButton();
            this.rdbAlltags = new System.Windows.Forms.RadioButton();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.grpformat = new System.Windows.Forms.GroupBox();
            this.rdbUnicode = new System.Windows.Forms.RadioButton();
            this.rdbAscii = new System.Windows.Forms.RadioButton();
            this.rdbOverwrite = new System.Windows.Forms.RadioButton();
            this.grpMode = new System.Windows.Forms.GroupBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.openFileDialogExport = new System.Windows.Forms.OpenFileDialog();
            this.lblfle = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpbfile = new System.Windows.Forms.GroupBox();
            this.btExportTags_Append = new System.Windows.Forms.Button();
            this.chkBoxExportTags_ViewErrorLog = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lbImportTags_Protocol = new System.Windows.Forms.Label();
            this.cbImportTags_NodePort = new System.Windows.Forms.ComboBox();
            this.cbImportTags_Model = new System.Windows.Forms.ComboBox();
            this.lbImportTags_NodePort = new System.Windows.Forms.Label();
            this.lbImportTags_Model = new System.Windows.Forms.Label();
            this.lbImportTags_NodeName = new System.Windows.Forms.Label();
            this.cbImportTags_NodeNodeName = new System.Windows.Forms.ComboBox();
            this.cbImportTags_Protocol = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbImportTags_TagType = new System.Windows.Forms.Label();
            this.lbImportTags_TagPort = new System.Windows.Forms.Label();
            this.lbImportTags_Prefix = new System.Windows.Forms.Label();
            this.lbImportTags_TagNodeName = new System.Windows.Forms.Label();
            this.lbImportTags_Byte = new System.Windows.Forms.Label();
            this.lbImportTags_TagAdd = new System.Windows.Forms.Label();
            this.lbImportTags_TagName = new System.Windows.Forms.Label();
            this.cbImportTags_NodeName = new System.Windows.Forms.ComboBox();
            this.cbImportTags_Byte = new System.Windows.Forms.ComboBox();
            this.cbImportTags_TagName = new System.Windows.Forms.ComboBox();
            this.cbImportTags_TagAddress = new System.Windows.Forms.ComboBox();
            this.cbImportTags_TagType = new System.Windows.Forms.ComboBox();
            this.cbImportTags_Prefix = new System.Windows.Forms.ComboBox();
            this.cbImportTags_Port = new System.Windows.Forms.ComboBox();
            this.grpbnodetags.SuspendLayout();
            this.grptypes.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpformat.SuspendLayout();
            this.grpMode.SuspendLayout();
            this.grpbfile.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdbAppend
            // 
            resources.ApplyResources(this.rdbAppend, "rdbAppend");
            this.rdbAppend.Checked = true;
            this.rdbAppend.Name = "rdbAppend";
            this.rdbAppend.TabStop = true;
            this.rdbAppend.UseVisualStyleBackColor = true;
            this.rdbAppend.CheckedChanged += new System.EventHandler(rdbAppend_CheckedChanged);
            // 
            // grpbnodetags
            // 
            this.grpbnodetags.Controls.Add(this.clbNode);
            this.grpbnodetags.Controls.Add(this.grptypes);
            this.grpbnodetags.Controls.Add(this.rdbSelectedtags);
            this.grpbnodetags.Controls.Add(this.rdbAlltags);
            this.grpbnodetags.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.grpbnodetags, "grpbnodetags");
            this.grpbnodetags.Name = "grpbnodetags";
            this.grpbnodetags.TabStop = false;
            // 
            // clbNode
            // 
            this.clbNode.CheckOnClick = true;
            this.clbNode.FormattingEnabled = true;
            resources.ApplyResources(this.clbNode, "clbNode");
            this.clbNode.Name = "clbNode";
            this.clbNode.Sorted = true;
            // 
            // grptypes
            // 
            this.grptypes.Controls.Add(this.chkCheckedExportList);
            this.grptypes.Controls.Add(this.chkAll);
            this.grptypes.Controls.Add(this.groupBox5);
            this.grptypes.Controls.Add(this.groupBox1);
            this.grptypes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.grptypes, "grptypes");
            this.grptypes.Name = "grptypes";
            this.grptypes.TabStop = false;
            // 
            // chkCheckedExportList
            // 
            resources.ApplyResources(this.chkCheckedExportList, "chkCheckedExportList");
            this.chkCheckedExportList.Name = "chkCheckedExportList";
            this.chkCheckedExportList.UseVisualStyleBackColor = true;
            this.chkCheckedExportList.CheckedChanged += new System.EventHandler(this.chkCheckedExportList_CheckedChanged);
            // 
            // chkAll
            // 
            resources.ApplyResources(this.chkAll, "chkAll");
            this.chkAll.Name = "chkAll";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Controls.Add(this.chkUserdefined);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chkUserdefUsed);
            this.groupBox6.Controls.Add(this.chkUserdefUnused);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // chkUserdefUsed
            // 
            resources.ApplyResources(this.chkUserdefUsed, "chkUserdefUsed");
            this.chkUserdefUsed.Checked = true;
            this.chkUserdefUsed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUserdefUsed.Name = "chkUserdefUsed";
            this.chkUserdefUsed.UseVisualStyleBackColor = true;
            // 
            // chkUserdefUnused
            // 
            resources.ApplyResources(this.chkUserdefUnused, "chkUserdefUnused");
            this.chkUserdefUnused.Name = "chkUserdefUnused";
            this.chkUserdefUnused.UseVisualStyleBackColor = true;
            // 
            // chkUserdefined
            // 
            resources.ApplyResources(this.chkUserdefined, "chkUserdefined");
            this.chkUserdefined.Checked = true;
            this.chkUserdefined.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUserdefined.Name = "chkUserdefined";
            this.chkUserdefined.UseVisualStyleBackColor = true;
            this.chkUserdefined.CheckedChanged += new System.EventHandler(this.chkUserdefined_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.chkSystem);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkUsed);
            this.groupBox2.Controls.Add(this.chkUnused);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // chkUsed
            // 
            resources.ApplyResources(this.chkUsed, "chkUsed");
            this.chkUsed.Name = "chkUsed";
            this.chkUsed.UseVisualStyleBackColor = true;
            // 
            // chkUnused
            // 
            resources.ApplyResources(this.chkUnused, "chkUnused");
            this.chkUnused.Name = "chkUnused";
            this.chkUnused.UseVisualStyleBackColor = true;
            // 
            // chkSystem
            // 
            resources.ApplyResources(this.chkSystem, "chkSystem");
            this.chkSystem.Name = "chkSystem";
            this.chkSystem.UseVisualStyleBackColor = true;
            this.chkSystem.CheckedChanged += new System.EventHandler(this.chkSystem_CheckedChanged);
            // 
            // rdbSelectedtags
            // 
            this.rdbSelectedtags.Checked = true;
            resources.ApplyResources(this.rdbSelectedtags, "rdbSelectedtags");
            this.rdbSelectedtags.Name = "rdbSelectedtags";
            this.rdbSelectedtags.TabStop = true;
            this.rdbSelectedtags.UseVisualStyleBackColor = true;
            // 
            // rdbAlltags
            // 
            resources.ApplyResources(this.rdbAlltags, "rdbAlltags");
            this.rdbAlltags.Name = "rdbAlltags";
            this.rdbAlltags.UseVisualStyleBackColor = true;
            this.rdbAlltags.CheckedChanged += new System.EventHandler(this.rdbAlltags_CheckedChanged);
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // grpformat
            // 
            this.grpformat.Controls.Add(this.rdbUnicode);
            this.grpformat.Controls.Add(this.rdbAscii);
            this.grpformat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.grpformat, "grpformat");
            this.grpformat.Name = "grpformat";
            this.grpformat.TabStop = false;
            // 
            // rdbUnicode
            // 
            resources.ApplyResources(this.rdbUnicode, "rdbUnicode");
            this.rdbUnicode.Name = "rdbUnicode";
            this.rdbUnicode.UseVisualStyleBackColor = true;
            // 
            // rdbAscii
            // 
            this.rdbAscii.Checked = true;
            resources.ApplyResources(this.rdbAscii, "rdbAscii");
            this.rdbAscii.Name = "rdbAscii";
            this.rdbAscii.TabStop = true;
            this.rdbAscii.UseVisualStyleBackColor = true;
            // 
            // rdbOverwrite
            // 
            resources.ApplyResources(this.rdbOverwrite, "rdbOverwrite");
            this.rdbOverwrite.Name = "rdbOverwrite";
            this.rdbOverwrite.TabStop = true;
            this.rdbOverwrite.UseVisualStyleBackColor = true;
            this.rdbOverwrite.CheckedChanged += new System.EventHandler(this.rdbOverwrite_CheckedChanged);
            // 
            // grpMode
            // 
            this.grpMode.BackColor = System.Drawing.SystemColors.Control;
            this.grpMode.Controls.Add(this.rdbOverwrite);
            this.grpMode.Controls.Add(this.rdbAppend);
            this.grpMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.grpMode, "grpMode");
            this.grpMode.Name = "grpMode";
            this.grpMode.TabStop = false;
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // txtFile
            // 
            resources.ApplyResources(this.txtFile, "txtFile");
            this.txtFile.Name = "txtFile";
            this.txtFile.Leave += new System.EventHandler(this.txtfile_Leave);
            // 
            // openFileDialogExport
            // 
            this.openFileDialogExport.CheckFileExists = false;
            this.openFileDialogExport.DefaultExt = "csv";
            this.openFileDialogExport.RestoreDirectory = true;
            this.openFileDialogExport.ShowHelp = true;
            // 
            // lblfle
            // 
            resources.ApplyResources(this.lblfle, "lblfle");
            this.lblfle.Name = "lblfle";
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpbfile
            // 
            this.grpbfile.Controls.Add(this.btExportTags_Append);
            this.grpbfile.Controls.Add(this.lblfle);
            this.grpbfile.Controls.Add(this.txtFile);
            this.grpbfile.Controls.Add(this.btnBrowse);
            this.grpbfile.Controls.Add(this.grpMode);
            this.grpbfile.Controls.Add(this.grpformat);
            resources.ApplyResources(this.grpbfile, "grpbfile");
            this.grpbfile.Name = "grpbfile";
            this.grpbfile.TabStop = false;
            // 
            // btExportTags_Append
            // 
            resources.ApplyResources(this.btExportTags_Append, "btExportTags_Append");
            this.btExportTags_Append.Name = "btExportTags_Append";
            this.btExportTags_Append.UseVisualStyleBackColor = true;
            this.btExportTags_Append.Click += new System.EventHandler(this.btExportTags_Append_Click);
            // 
            // chkBoxExportTags_ViewErrorLog
            // 
            resources.ApplyResources(this.chkBoxExportTags_ViewErrorLog, "chkBoxExportTags_ViewErrorLog");
            this.chkBoxExportTags_ViewErrorLog.Checked = true;
            this.chkBoxExportTags_ViewErrorLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxExportTags_ViewErrorLog.Name = "chkBoxExportTags_ViewErrorLog";
            this.chkBoxExportTags_ViewErrorLog.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lbImportTags_Protocol);
            this.groupBox4.Controls.Add(this.cbImportTags_NodePort);
            this.groupBox4.Controls.Add(this.cbImportTags_Model);
            this.groupBox4.Controls.Add(this.lbImportTags_NodePort);
            this.groupBox4.Controls.Add(this.lbImportTags_Model);
            this.groupBox4.Controls.Add(this.lbImportTags_NodeName);
            this.groupBox4.Controls.Add(this.cbImportTags_NodeNodeName);
            this.groupBox4.Controls.Add(this.cbImportTags_Protocol);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // lbImportTags_Protocol
            // 
            resources.ApplyResources(this.lbImportTags_Protocol, "lbImportTags_Protocol");
            this.lbImportTags_Protocol.Name = "lbImportTags_Protocol";
            // 
            // cbImportTags_NodePort
            // 
            this.cbImportTags_NodePort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_NodePort.FormattingEnabled = true;
            this.cbImportTags_NodePort.Items.AddRange(new object[] {
            resources.GetString("cbImportTags_NodePort.Items"),
            resources.GetString("cbImportTags_NodePort.Items1"),
            resources.GetString("cbImportTags_NodePort.Items2"),
            resources.GetString("cbImportTags_NodePort.Items3")});
            resources.ApplyResources(this.cbImportTags_NodePort, "cbImportTags_NodePort");
            this.cbImportTags_NodePort.Name = "cbImportTags_NodePort";
            // 
            // cbImportTags_Model
            // 
            this.cbImportTags_Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_Model.FormattingEnabled = true;
            this.cbImportTags_Model.Items.AddRange(new object[] {
            resources.GetString("cbImportTags_Model.Items"),
            resources.GetString("cbImportTags_Model.Items1"),
            resources.GetString("cbImportTags_Model.Items2"),
            resources.GetString("cbImportTags_Model.Items3")});
            resources.ApplyResources(this.cbImportTags_Model, "cbImportTags_Model");
            this.cbImportTags_Model.Name = "cbImportTags_Model";
            // 
            // lbImportTags_NodePort
            // 
            resources.ApplyResources(this.lbImportTags_NodePort, "lbImportTags_NodePort");
            this.lbImportTags_NodePort.Name = "lbImportTags_NodePort";
            // 
            // lbImportTags_Model
            // 
            resources.ApplyResources(this.lbImportTags_Model, "lbImportTags_Model");
            this.lbImportTags_Model.Name = "lbImportTags_Model";
            // 
            // lbImportTags_NodeName
            // 
            resources.ApplyResources(this.lbImportTags_NodeName, "lbImportTags_NodeName");
            this.lbImportTags_NodeName.Name = "lbImportTags_NodeName";
            // 
            // cbImportTags_NodeNodeName
            // 
            this.cbImportTags_NodeNodeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_NodeNodeName.FormattingEnabled = true;
            this.cbImportTags_NodeNodeName.Items.AddRange(new object[] {
            resources.GetString("cbImportTags_NodeNodeName.Items"),
            resources.GetString("cbImportTags_NodeNodeName.Items1"),
            resources.GetString("cbImportTags_NodeNodeName.Items2"),
            resources.GetString("cbImportTags_NodeNodeName.Items3")});
            resources.ApplyResources(this.cbImportTags_NodeNodeName, "cbImportTags_NodeNodeName");
            this.cbImportTags_NodeNodeName.Name = "cbImportTags_NodeNodeName";
            // 
            // cbImportTags_Protocol
            // 
            this.cbImportTags_Protocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_Protocol.FormattingEnabled = true;
            this.cbImportTags_Protocol.Items.AddRange(new object[] {
            resources.GetString("cbImportTags_Protocol.Items"),
            resources.GetString("cbImportTags_Protocol.Items1"),
            resources.GetString("cbImportTags_Protocol.Items2"),
            resources.GetString("cbImportTags_Protocol.Items3")});
            resources.ApplyResources(this.cbImportTags_Protocol, "cbImportTags_Protocol");
            this.cbImportTags_Protocol.Name = "cbImportTags_Protocol";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lbImportTags_TagType);
            this.groupBox3.Controls.Add(this.lbImportTags_TagPort);
            this.groupBox3.Controls.Add(this.lbImportTags_Prefix);
            this.groupBox3.Controls.Add(this.lbImportTags_TagNodeName);
            this.groupBox3.Controls.Add(this.lbImportTags_Byte);
            this.groupBox3.Controls.Add(this.lbImportTags_TagAdd);
            this.groupBox3.Controls.Add(this.lbImportTags_TagName);
            this.groupBox3.Controls.Add(this.cbImportTags_NodeName);
            this.groupBox3.Controls.Add(this.cbImportTags_Byte);
            this.groupBox3.Controls.Add(this.cbImportTags_TagName);
            this.groupBox3.Controls.Add(this.cbImportTags_TagAddress);
            this.groupBox3.Controls.Add(this.cbImportTags_TagType);
            this.groupBox3.Controls.Add(this.cbImportTags_Prefix);
            this.groupBox3.Controls.Add(this.cbImportTags_Port);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // lbImportTags_TagType
            // 
            resources.ApplyResources(this.lbImportTags_TagType, "lbImportTags_TagType");
            this.lbImportTags_TagType.Name = "lbImportTags_TagType";
            // 
            // lbImportTags_TagPort
            // 
            resources.ApplyResources(this.lbImportTags_TagPort, "lbImportTags_TagPort");
            this.lbImportTags_TagPort.Name = "lbImportTags_TagPort";
            // 
            // lbImportTags_Prefix
            // 
            resources.ApplyResources(this.lbImportTags_Prefix, "lbImportTags_Prefix");
            this.lbImportTags_Prefix.Name = "lbImportTags_Prefix";
            // 
            // lbImportTags_TagNodeName
            // 
            resources.ApplyResources(this.lbImportTags_TagNodeName, "lbImportTags_TagNodeName");
            this.lbImportTags_TagNodeName.Name = "lbImportTags_TagNodeName";
            // 
            // lbImportTags_Byte
            // 
            resources.ApplyResources(this.lbImportTags_Byte, "lbImportTags_Byte");
            this.lbImportTags_Byte.Name = "lbImportTags_Byte";
            // 
            // lbImportTags_TagAdd
            // 
            resources.ApplyResources(this.lbImportTags_TagAdd, "lbImportTags_TagAdd");
            this.lbImportTags_TagAdd.Name = "lbImportTags_TagAdd";
            // 
            // lbImportTags_TagName
            // 
            resources.ApplyResources(this.lbImportTags_TagName, "lbImportTags_TagName");
            this.lbImportTags_TagName.Name = "lbImportTags_TagName";
            // 
            // cbImportTags_NodeName
            // 
            this.cbImportTags_NodeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_NodeName.FormattingEnabled = true;
            this.cbImportTags_NodeName.Items.AddRange(new object[] {
            resources.GetString("cbImportTags_NodeName.Items"),
            resources.GetString("cbImportTags_NodeName.Items1"),
            resources.GetString("cbImportTags_NodeName.Items2"),
            resources.GetString("cbImportTags_NodeName.Items3"),
            resources.GetString("cbImportTags_NodeName.Items4"),
            resources.GetString("cbImportTags_NodeName.Items5"),
            resources.GetString("cbImportTags_NodeName.Items6")});
            resources.ApplyResources(this.cbImportTags_NodeName, "cbImportTags_NodeName");
            this.cbImportTags_NodeName.Name = "cbImportTags_NodeName";
            // 
            // cbImportTags_Byte
            // 
            this.cbImportTags_Byte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_Byte.FormattingEnabled = true;
            this.cbImportTags_Byte.Items.AddRange(new object[] {
            resources.GetString("cbImportTags_Byte.Items"),
            resources.GetString("cbImportTags_Byte.Items1"),
            resources.GetString("cbImportTags_Byte.Items2"),
            resources.GetString("cbImportTags_Byte.Items3"),
            resources.GetString("cbImportTags_Byte.Items4"),
            resources.GetString("cbImportTags_Byte.Items5"),
            resources.GetString("cbImportTags_Byte.Items6")});
            resources.ApplyResources(this.cbImportTags_Byte, "cbImportTags_Byte");
            this.cbImportTags_Byte.Name = "cbImportTags_Byte";
            // 
            // cbImportTags_TagName
            // 
            this.cbImportTags_TagName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_TagName.FormattingEnabled = true;
            resources.ApplyResources(this.cbImportTags_TagName, "cbImportTags_TagName");
            this.cbImportTags_TagName.Items.AddRange(new object[] {
            resources.GetString("cbImportTags_TagName.Items"),
            resources.GetString("cbImportTags_TagName.Items1"),
            resources.GetString("cbImportTags_TagName.Items2"),
            resources.GetString("cbImportTags_TagName.Items3"),
            resources.GetString("cbImportTags_TagName.Items4"),
            resources.GetString("cbImportTags_TagName.Items5"),
            resources.GetString("cbImportTags_TagName.Items6")});
            this.cbImportTags_TagName.Name = "cbImportTags_TagName";
            // 
            // cbImportTags_TagAddress
            // 
            this.cbImportTags_TagAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_TagAddress.FormattingEnabled = true;
            this.cbImportTags_TagAddress.Items.AddRange(new object[] {
            resources.GetString("cbImportTags_TagAddress.Items"),
            resources.GetString("cbImportTags_TagAddress.Items1"),
            resources.GetString("cbImportTags_TagAddress.Items2"),
            resources.GetString("cbImportTags_TagAddress.Items3"),
            resources.GetString("cbImportTags_TagAddress.Items4"),
            resources.GetString("cbImportTags_TagAddress.Items5"),
            resources.GetString("cbImportTags_TagAddress.Items6")});
            resources.ApplyResources(this.cbImportTags_TagAddress, "cbImportTags_TagAddress");
            this.cbImportTags_TagAddress.Name = "cbImportTags_TagAddress";
            // 
            // cbImportTags_TagType
            // 
            this.cbImportTags_TagType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_TagType.FormattingEnabled = true;
            this.cbImportTags_TagType.Items.AddRange(new object[] {
            resources.GetString("cbImportTags_TagType.Items"),
            resources.GetString("cbImportTags_TagType.Items1"),
            resources.GetString("cbImportTags_TagType.Items2"),
            resources.GetString("cbImportTags_TagType.Items3"),
            resources.GetString("cbImportTags_TagType.Items4"),
            resources.GetString("cbImportTags_TagType.Items5"),
            resources.GetString("cbImportTags_TagType.Items6")});
            resources.ApplyResources(this.cbImportTags_TagType, "cbImportTags_TagType");
            this.cbImportTags_TagType.Name = "cbImportTags_TagType";
            // 
            // cbImportTags_Prefix
            // 
            this.cbImportTags_Prefix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_Prefix.FormattingEnabled = true;
            this.cbImportTags_Prefix.Items.AddRange(new object[] {
            resources.GetString("cbImportTags_Prefix.Items"),
            resources.GetString("cbImportTags_Prefix.Items1"),
            resources.GetString("cbImportTags_Prefix.Items2"),
            resources.GetString("cbImportTags_Prefix.Items3"),
            resources.GetString("cbImportTags_Prefix.Items4"),
            resources.GetString("cbImportTags_Prefix.Items5"),
            resources.GetString("cbImportTags_Prefix.Items6")});
            resources.ApplyResources(this.cbImportTags_Prefix, "cbImportTags_Prefix");
            this.cbImportTags_Prefix.Name = "cbImportTags_Prefix";
            // 
            // cbImportTags_Port
            // 
            this.cbImportTags_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportTags_Port.FormattingEnabled = true;
            this.cbImportTags_Port.Items.AddRange(new object[] {
            resources.GetString("cbImportTags_Port.Items"),
            resources.GetString("cbImportTags_Port.Items1"),
            resources.GetString("cbImportTags_Port.Items2"),
            resources.GetString("cbImportTags_Port.Items3"),
            resources.GetString("cbImportTags_Port.Items4"),
            resources.GetString("cbImportTags_Port.Items5"),
            resources.GetString("cbImportTags_Port.Items6")});
            resources.ApplyResources(this.cbImportTags_Port, "cbImportTags_Port");
            this.cbImportTags_Port.Name = "cbImportTags_Port";
            // 
            // ExportTag
            // 
            this.AcceptButton = this.btnExport;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.chkBoxExportTags_ViewErrorLog);
            this.Controls.Add(this.grpbnodetags);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpbfile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportTag";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ExportTag_Load);
            this.grpbnodetags.ResumeLayout(false);
            this.grpbnodetags.PerformLayout();
            this.grptypes.ResumeLayout(false);
            this.grptypes.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpformat.ResumeLayout(false);
            this.grpMode.ResumeLayout(false);
            this.grpMode.PerformLayout();
            this.grpbfile.ResumeLayout(false);
            this.grpbfile.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

	}
}
