/*
 * Edits the analog input and output settings of each channel for one model series and HIO id pair,
 * keeping one configuration entry per channel in two lists that the caller shares. The caller sets
 * SelectedModelId, SelectedHIOlId and Flag, passes its lists and enable states through
 * ShowConfiguration, and then shows the form. Load finds the matching AnalogConfig row in
 * CommonConstants.dsRecentProjectList, fills any empty list with default entries, and builds the
 * channel combos and the type trees from that row and from the IOTypes and IOTypeCharacter tables.
 * Picking a channel copies its entry into the controls. Apply checks the register-2 address for
 * clashes and then writes the controls back into that channel's entry. OK sets Finish, which the
 * caller reads once the dialog returns.
 */
using System;
using System.Collections.Generic;
namespace Ixravik
{
    /// <summary>
    /// This dialog edits per-channel analog input and output settings for the selected model series
    /// and HIO id. It exchanges the channel lists with the caller through ShowConfiguration and the
    /// list properties.
    /// </summary>
    public class AnalogConfiguration : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts false. Only the OK handler sets it true, and the Finish setter can reset it, so a
        /// form object that is shown again keeps true from an earlier OK unless the caller clears
        /// it.
        /// </summary>
        private bool blFinish = false;
        /// <summary>
        /// When true, Load selects the not-configured node in both trees instead of restoring
        /// channel 0's stored selection. In that case Load also leaves the enable check boxes as
        /// ShowConfiguration set them.
        /// </summary>
        private bool blFlag = false;
        /// <summary>
        /// Compared with column 0 of each AnalogConfig row. Together with the HIO id, it picks the
        /// row that gives channel counts and available types.
        /// </summary>
        private int iSelModelSeriesId;
        /// <summary>
        /// Compared with column 1 of each AnalogConfig row. Column 1 is converted for every row,
        /// while column 0 is converted only for rows whose column 1 matches.
        /// </summary>
        private int iSelHIOId;
        /// <summary>
        /// The input channel count that Load reads from column 2 of the matching row. It is the
        /// same number of combo items Load builds.
        /// </summary>
        private byte btNoOfInputChannels;
        /// <summary>
        /// The output channel count that Load reads from column 9 of the matching row.
        /// </summary>
        private byte btNoOfOutputChannels;
        /// <summary>
        /// Mirrors the output check box. The CheckedChanged handler, ShowConfiguration and the
        /// AnalogOutputEnable setter all write it. The setter does not touch the check box itself.
        /// </summary>
        private bool blAnalogOutputEnable = false;
        /// <summary>
        /// Mirrors the input check box in the same way as the output flag. The caller reads it back
        /// through AnalogInputEnable once the dialog returns.
        /// </summary>
        private bool blAnalogInputEnable = false;
        /// <summary>
        /// This is scratch state that SetDefault fills before each Add in Load, so every new entry
        /// starts from the same defaults.
        /// </summary>
        private ClassList.CommonConstants.AnalogOutputConfiguration objAnalogOutputConfig;
        /// <summary>
        /// The input counterpart of the scratch output entry. SetDefaultInputConfig resets it
        /// before each default entry is added to the input list.
        /// </summary>
        private ClassList.CommonConstants.AnalogInputConfiguration objAnalogInputConfig;
        /// <summary>
        /// There is one entry per channel. The list index equals the combo index, which is the
        /// channel number minus 1.
        /// </summary>
        private List<ClassList.CommonConstants.AnalogInputConfiguration> lstAnalogInputStruct = new List<ClassList.CommonConstants.AnalogInputConfiguration>();
        /// <summary>
        /// Output entries follow the same rule as the inputs: the list index equals the output
        /// combo index. Load fills it only when it arrives empty.
        /// </summary>
        private List<ClassList.CommonConstants.AnalogOutputConfiguration> lstAnalogOutputStruct = new List<ClassList.CommonConstants.AnalogOutputConfiguration>();
        /// <summary>
        /// Table names, node texts and register type letters are all looked up by key here.
        /// Renaming a key breaks those lookups.
        /// </summary>
        private System.Resources.ResourceManager _AnalogConfigPropMessage = new System.Resources.ResourceManager(typeof(Ixravik.AnalogConfiguration));
        private System.Windows.Forms.TabControl tabctrl_NewProject_AnalogConfig_InputOutputConfig;
        private System.Windows.Forms.TabPage tabpage_NewProject_AnalogConfig_InputConfigtab;
        private System.Windows.Forms.TabPage tabpage_NewProject_AnalogConfig_OutputConfigtab;
        private System.Windows.Forms.Label lbl_NewProject_AnalogConfig_InputChannelType;
        private System.Windows.Forms.CheckBox chbx_NewProject_AnalogConfig_EnableAnalogInput;
        private System.Windows.Forms.Label lbl_NewProject_AnalogConfig_InputChannelNumber;
        private System.Windows.Forms.GroupBox grbx_NewProject_Input;
        private System.Windows.Forms.Label lbl_NewProject_AnalogConfig_AnalogInputValue;
        private System.Windows.Forms.Label lbl_NewProject_AnalogConfig_InputDataRegValue;
        private System.Windows.Forms.Button btn_NewProject_AnalogConfig_ApplyInputConfig;
        /// <summary>
        /// Register-4 value box. The designer gives it 0..999, and nothing here moves that range,
        /// so each stored register-4 value loads into it without a range error.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nud_NewProject_AnalogConfig_InputDataRegValue;
        /// <summary>
        /// Register-2 value box. Its Minimum and Maximum follow the register-2 type text, and its
        /// ValueChanged handler turns -1 into 0.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nud_NewProject_AnalogConfig_InputValue;
        private System.Windows.Forms.TreeView tv_NewProject_AnalogConfig_InputChannelType;
        private System.Windows.Forms.ComboBox cmbx_NewProject_AnalogConfig_SelInputChannelNumber;
        private System.Windows.Forms.Button btn_NewProject_AnalogConfig_ApplyOutputConfig;
        private System.Windows.Forms.GroupBox grbx_NewProject_Output;
        private System.Windows.Forms.TreeView tv_NewProject_AnalogConfig_OutputChannelType;
        private System.Windows.Forms.ComboBox cmbx_NewProject_AnalogConfig_SelOutputChannelNumber;
        private System.Windows.Forms.Label lbl_NewProject_AnalogConfig_OutputDataRegValue;
        private System.Windows.Forms.Label lbl_NewProject_AnalogConfig_AnalogOutputValue;
        private System.Windows.Forms.Label lbl_NewProject_AnalogConfig_OutputChannelType;
        private System.Windows.Forms.Label lbl_NewProject_AnalogConfig_OutputChannelNumber;
        private System.Windows.Forms.CheckBox chbx_NewProject_AnalogConfig_EnableAnalogOutput;
        private System.Windows.Forms.Button btn_NewProject_AnalogConfig_OK;
        private System.Windows.Forms.Button btn_NewProject_AnalogConfig_Cancel;
        /// <summary>
        /// Register-4 type letter box. It is limited to one character, and its TextChanged handler
        /// turns anything but the D or @ resource string back into D.
        /// </summary>
        private System.Windows.Forms.TextBox tbx_NewProject_AnalogConfig_InputDataRegisterIndex;
        /// <summary>
        /// Register-2 type letter box. Its TextChanged handler sets the value box's range: 48..53
        /// for the S string and -1..999 otherwise.
        /// </summary>
        private System.Windows.Forms.TextBox tbx_NewProject_AnalogConfig_InputRegister2Index;
        /// <summary>
        /// The output register-4 type letter box. InitializeComponent attaches no TextChanged
        /// handler to it, so its text is read only when output Apply runs.
        /// </summary>
        private System.Windows.Forms.TextBox tbx_NewProject_AnalogConfig_OutputDataRegisterIndex;
        /// <summary>
        /// The output register-2 type letter box. It also has no TextChanged handler, so the output
        /// value box keeps the designer range of -1..999 whatever letter is typed.
        /// </summary>
        private System.Windows.Forms.TextBox tbx_NewProject_AnalogConfig_OutputRegister2Index;
        /// <summary>
        /// The output register-4 value box, 0..999. The output channel handler loads the stored
        /// register-4 value into it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nud_NewProject_AnalogConfig_OutputDataRegValue;
        /// <summary>
        /// The output register-2 value box. Its range stays at the designer's -1..999, and its
        /// ValueChanged handler maps -1 to 0.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nud_NewProject_AnalogConfig_OutputValue;
        /// <summary>
        /// The lists start empty here, so Load creates default entries unless ShowConfiguration or
        /// the list setters supply lists before the form is shown.
        /// </summary>
        public AnalogConfiguration()
        {
            // Must run before ShowConfiguration, which sets the check boxes that this call creates
            // and wires to their CheckedChanged handlers.
            this.InitializeComponent();
        }

        /// <summary>
        /// Each control is flipped rather than set from Checked. It therefore tracks the box only
        /// while it enters this handler in the opposite state. The designer starts all of them
        /// disabled, with ShowPlusMinus off, so the first check turns them all on.
        /// </summary>
        private void chbx_NewProject_AnalogConfig_EnableAnalogInput_CheckedChanged(object sender, EventArgs e)
        {
            // The flag follows Checked directly, unlike the controls below, which are toggled. A
            // caller reading AnalogInputEnable afterwards gets the box's final state.
            this.blAnalogInputEnable = this.chbx_NewProject_AnalogConfig_EnableAnalogInput.Checked;
            if (!this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.Enabled)
                this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.Enabled = true;
            else
                this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.Enabled = false;
            if (!this.btn_NewProject_AnalogConfig_ApplyInputConfig.Enabled)
                this.btn_NewProject_AnalogConfig_ApplyInputConfig.Enabled = true;
            else
                this.btn_NewProject_AnalogConfig_ApplyInputConfig.Enabled = false;
            if (!this.tv_NewProject_AnalogConfig_InputChannelType.Enabled)
                this.tv_NewProject_AnalogConfig_InputChannelType.Enabled = true;
            else
                this.tv_NewProject_AnalogConfig_InputChannelType.Enabled = false;
            if (!this.nud_NewProject_AnalogConfig_InputValue.Enabled)
                this.nud_NewProject_AnalogConfig_InputValue.Enabled = true;
            else
                this.nud_NewProject_AnalogConfig_InputValue.Enabled = false;
            // Only the register-2 type box is toggled here. The register-4 type and value controls
            // are enabled by the tree's AfterSelect handler when the data register type is picked.
            if (!this.tbx_NewProject_AnalogConfig_InputRegister2Index.Enabled)
                this.tbx_NewProject_AnalogConfig_InputRegister2Index.Enabled = true;
            else
                this.tbx_NewProject_AnalogConfig_InputRegister2Index.Enabled = false;
            // Plus and minus buttons show only while the tree is enabled, so the child types of a
            // parent node can be reached only in that state.
            if (!this.tv_NewProject_AnalogConfig_InputChannelType.ShowPlusMinus)
                this.tv_NewProject_AnalogConfig_InputChannelType.ShowPlusMinus = true;
            else
                this.tv_NewProject_AnalogConfig_InputChannelType.ShowPlusMinus = false;
        }

        private void lbl_NewProject_AnalogConfig_InputChannelNumber_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Finish is set before Close so the caller sees true after the dialog returns. Cancel
        /// leaves it unchanged.
        /// </summary>
        private void btn_NewProject_AnalogConfig_OK_Click(object sender, EventArgs e)
        {
            this.blFinish = true;
            // Setting DialogResult to OK is what ShowDialog returns to the caller. Finish carries
            // the same answer as a property.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// This resets the scratch input entry. Type index 0 points at the not-configured node.
        /// </summary>
        private void SetDefaultInputConfig()
        {
            // Channel index 0 points to tree node 0, the not-configured leaf. A channel that was
            // never applied therefore selects that node when it is picked in the combo.
            this.objAnalogInputConfig.InputChannelIndex = (byte)0;
            this.objAnalogInputConfig.InputChannelNo = (byte)0;
            // The "N" resource string must be exactly one character. Convert.ToChar(string) throws
            // FormatException otherwise, and a code point above 255 makes ToByte throw
            // OverflowException.
            this.objAnalogInputConfig.InputChannelTypeChar = System.Convert.ToByte(System.Convert.ToInt16(System.Convert.ToChar(this._AnalogConfigPropMessage.GetString("N"))));
            // The type index mirrors the channel index. Both are 0, so both selection paths land
            // on node 0.
            this.objAnalogInputConfig.InputChannelTypeIndex = (byte)0;
            // Not read for a leaf type. Node 0 has no children, so the selection handler never
            // indexes a child with it.
            this.objAnalogInputConfig.InputChannelDependentTypeIndex = (byte)0;
            // Apply builds a fresh entry and does not set calibration, so an applied channel holds
            // the value of a new instance rather than this one.
            this.objAnalogInputConfig.InputCalibration = (byte)0;
            // Type index 0 shows as the D string when the channel is selected. That keeps the
            // value box at -1..999 before the stored -1 is loaded.
            this.objAnalogInputConfig.InputDataRegister2TypeIndex = (byte)0;
            // -1 lies outside what Apply can store, since Apply writes the box's value, which its
            // ValueChanged handler keeps at 0..999. A channel that was never applied therefore
            // never equals an entered address in the duplicate checks.
            this.objAnalogInputConfig.InputDataRegister2Value = -1;
            // Register-4 type index 0 maps to the D string in the selection handler.
            this.objAnalogInputConfig.InputDataRegister4TypeIndex = (byte)0;
            // Register-4 value 0 fits the 0..999 box, so loading a default entry does not throw.
            this.objAnalogInputConfig.InputDataRegister4Value = (byte)0;
        }

        private void SetDefaultOutputConfig()
        {
            // The output defaults match the input defaults field for field, including the -1
            // register-2 value that keeps a channel that was never applied out of the clash
            // checks.
            this.objAnalogOutputConfig.OutputChannelIndex = (byte)0;
            this.objAnalogOutputConfig.OutputChannelNo = (byte)0;
            this.objAnalogOutputConfig.OutputChannelTypeChar = System.Convert.ToByte(System.Convert.ToInt16(System.Convert.ToChar(this._AnalogConfigPropMessage.GetString("N"))));
            this.objAnalogOutputConfig.OutputChannelTypeIndex = (byte)0;
            this.objAnalogOutputConfig.OutputChannelDependentTypeIndex = (byte)0;
            this.objAnalogOutputConfig.OutputCalibration = (byte)0;
            this.objAnalogOutputConfig.OutputDataRegister2TypeIndex = (byte)0;
            // -1 never equals a value from the output box, because its ValueChanged handler lifts
            // -1 to 0. A default entry can never report a clash.
            this.objAnalogOutputConfig.OutputDataRegister2Value = -1;
            this.objAnalogOutputConfig.OutputDataRegister4TypeIndex = (byte)0;
            this.objAnalogOutputConfig.OutputDataRegister4Value = (byte)0;
        }

        /// <summary>
        /// Load finds the AnalogConfig row whose column 0 equals the model series id and whose
        /// column 1 equals the HIO id. When several rows match, the last one wins. With no match
        /// the dialog closes without filling anything. Column 2 holds the input channel count and
        /// column 9 the output channel count.
        /// </summary>
        private void AnalogConfiguration_Load(object sender, EventArgs e)
        {
            // Reused for both counts: first the input count from column 2, then the output count
            // from column 9.
            byte channelCount = 0;
            // Stays null until a row matches. Because the loop does not stop at the first match,
            // it ends up holding the last matching row.
            System.Data.DataRow dataRow1 = null;
            // The table name comes from the "AnalogConfig" resource key, and ItemArray reads
            // columns by position. Both the key and the column order must stay as the code
            // expects.
            foreach (System.Data.DataRow dataRow2 in ClassList.CommonConstants.dsRecentProjectList.Tables[this._AnalogConfigPropMessage.GetString("AnalogConfig")].Rows)
            {
                // Convert.ToInt32 throws FormatException on empty or non-numeric text, and a
                // DBNull cell reads as empty text. Column 1 is converted in every row, so one such
                // cell anywhere in the table stops Load.
                if (this.iSelHIOId == System.Convert.ToInt32(dataRow2.ItemArray[1].ToString()) && this.iSelModelSeriesId == System.Convert.ToInt32(dataRow2.ItemArray[0].ToString()))
                    dataRow1 = dataRow2;
            }
            // Without a match, nothing is filled and the form closes at the end of Load. Finish
            // stays false.
            if (dataRow1 != null)
            {
                byte inputChannelCount;
                // Convert.ToByte on the cell text throws OverflowException for a count above 255,
                // and FormatException for empty or non-numeric text.
                channelCount = inputChannelCount = System.Convert.ToByte(dataRow1.ItemArray[2].ToString());
                this.btNoOfInputChannels = inputChannelCount;
                // The items are rebuilt each time Load runs, so combo positions always start at 0
                // and match list indexes.
                this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.Items.Clear();
                // An empty list is filled with one default entry per channel. A supplied list is
                // kept as is and only the combo items are rebuilt. Combo indexes address the list
                // directly, so a supplied list must hold at least as many entries as the row's
                // channel count.
                if (this.lstAnalogInputStruct.Count == 0)
                {
                    // Example: a count of 4 adds list entries 0 to 3 and items numbered 1 to 4,
                    // each made of the "InputChannel" resource text followed by the number.
                    for (int index = 0; index < (int)channelCount; ++index)
                    {
                        this.SetDefaultInputConfig();
                        this.lstAnalogInputStruct.Add(this.objAnalogInputConfig);
                        // The text is 1-based while the combo index and InputChannelNo stay
                        // 0-based. Item "…3" is list entry 2.
                        this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.Items.Add(this._AnalogConfigPropMessage.GetString("InputChannel") + (index + 1));
                    }
                }
                else
                {
                    for (int index = 0; index < (int)channelCount; ++index)
                    {
                        this.SetDefaultInputConfig();
                        // With a supplied list, only item texts are added. The stored entries are
                        // left as the caller passed them, however many there are.
                        this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.Items.Add(this._AnalogConfigPropMessage.GetString("InputChannel") + (index + 1));
                    }
                }
                this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.Items.Clear();
                byte outputChannelCount;
                // The output count sits after the input type columns 3 to 8. The same conversion
                // rules apply: empty text or a value above 255 throws.
                channelCount = outputChannelCount = System.Convert.ToByte(dataRow1.ItemArray[9].ToString());
                this.btNoOfOutputChannels = outputChannelCount;
                if (this.lstAnalogOutputStruct.Count == 0)
                {
                    for (int index = 0; index < (int)channelCount; ++index)
                    {
                        this.SetDefaultOutputConfig();
                        // Each default entry is added right after SetDefaultOutputConfig resets
                        // the scratch entry, so all new entries carry the same defaults.
                        this.lstAnalogOutputStruct.Add(this.objAnalogOutputConfig);
                        this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.Items.Add(this._AnalogConfigPropMessage.GetString("OutputChannel") + (index + 1));
                    }
                }
                else
                {
                    for (int index = 0; index < (int)channelCount; ++index)
                    {
                        // After this loop, the scratch output entry holds the defaults. Its
                        // register-2 value of -1 is what the output Apply clash test compares
                        // against.
                        this.SetDefaultOutputConfig();
                        this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.Items.Add(this._AnalogConfigPropMessage.GetString("OutputChannel") + (index + 1));
                    }
                }
                // Node 0 is always the not-configured node. Type nodes follow in column order, and
                // a top node's index is what gets stored as the channel type index. Reordering the
                // table's columns changes what stored indexes mean.
                this.tv_NewProject_AnalogConfig_InputChannelType.Nodes.Clear();
                // The node text comes from the "NotConfigured" resource. Its Tag is set further
                // down to the "N" string.
                this.tv_NewProject_AnalogConfig_InputChannelType.Nodes.Add(new System.Windows.Forms.TreeNode(this._AnalogConfigPropMessage.GetString("NotConfigured")));
                // Columns 0 to 8 are scanned. Every cell reading exactly "True" adds a type node
                // named after its column header.
                for (int index = 0; index < 9; ++index)
                {
                    // Equals is case-sensitive, and a boolean cell prints as "True". Columns 0 to
                    // 2 hold ids and a count, whose text is never "True", so in practice types
                    // come from columns 3 to 8.
                    if (dataRow1.ItemArray[index].ToString().Equals("True"))
                    {
                        // The node text is the column's name, which is also the key used for child
                        // types in IOTypes and for tags in IOTypeCharacter.
                        System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(ClassList.CommonConstants.dsRecentProjectList.Tables[this._AnalogConfigPropMessage.GetString("AnalogConfig")].Columns[index].ToString());
                        if (!this.tv_NewProject_AnalogConfig_InputChannelType.Nodes.Contains(node))
                            this.tv_NewProject_AnalogConfig_InputChannelType.Nodes.Add(node);
                        // Child nodes come from the IOTypes column with the same name as the type,
                        // in row order. A DBNull cell converts to an empty string and is skipped.
                        if (ClassList.CommonConstants.dsRecentProjectList.Tables[this._AnalogConfigPropMessage.GetString("IOTypes")].Columns.Contains(node.Text))
                        {
                            // A child's Index is its position among the non-empty cells, not its
                            // row number. If row 1's cell is empty, row 2's text becomes child 1,
                            // and that child index is what Apply stores as the dependent index.
                            foreach (System.Data.DataRow dataRow2 in ClassList.CommonConstants.dsRecentProjectList.Tables[this._AnalogConfigPropMessage.GetString("IOTypes")].Rows)
                            {
                                if (dataRow2[node.Text] != null && !dataRow2[node.Text].ToString().Equals(""))
                                    node.Nodes.Add(dataRow2[node.Text].ToString());
                            }
                        }
                    }
                }
                this.tv_NewProject_AnalogConfig_OutputChannelType.Nodes.Clear();
                this.tv_NewProject_AnalogConfig_OutputChannelType.Nodes.Add(new System.Windows.Forms.TreeNode(this._AnalogConfigPropMessage.GetString("NotConfigured")));
                System.Windows.Forms.TreeNode node1;
                // Output types come from columns 10 through 14 inclusive, five columns, after the
                // output count in column 9.
                for (int index = 10; index <= 14; ++index)
                {
                    // Column 9 is skipped because it holds the output count. Column 15 and beyond
                    // are not read.
                    if (dataRow1.ItemArray[index].ToString().Equals("True"))
                    {
                        // As with inputs, the column name is the node text. IOTypes children and
                        // IOTypeCharacter tags are looked up by that text.
                        node1 = new System.Windows.Forms.TreeNode(ClassList.CommonConstants.dsRecentProjectList.Tables[this._AnalogConfigPropMessage.GetString("AnalogConfig")].Columns[index].ToString());
                        if (!this.tv_NewProject_AnalogConfig_OutputChannelType.Nodes.Contains(node1))
                            this.tv_NewProject_AnalogConfig_OutputChannelType.Nodes.Add(node1);
                        // A type with no IOTypes column of its name stays a leaf. Apply is then
                        // enabled on it directly.
                        if (ClassList.CommonConstants.dsRecentProjectList.Tables[this._AnalogConfigPropMessage.GetString("IOTypes")].Columns.Contains(node1.Text))
                        {
                            foreach (System.Data.DataRow dataRow2 in ClassList.CommonConstants.dsRecentProjectList.Tables[this._AnalogConfigPropMessage.GetString("IOTypes")].Rows)
                            {
                                if (dataRow2[node1.Text] != null && !dataRow2[node1.Text].ToString().Equals(""))
                                    node1.Nodes.Add(dataRow2[node1.Text].ToString());
                            }
                        }
                    }
                }
                // Counts are taken after both trees are built. Tags are set on top-level nodes
                // only, from the IOTypeCharacter row whose column 0 equals the node text. Children
                // take their tag from the parent in Apply. A node with no matching row keeps a
                // null Tag.
                int count1 = this.tv_NewProject_AnalogConfig_InputChannelType.Nodes.Count;
                int count2 = this.tv_NewProject_AnalogConfig_OutputChannelType.Nodes.Count;
                // The tag must be a one-character string. Apply turns it into the type character
                // with Convert.ToChar and then narrows it to a byte.
                this.tv_NewProject_AnalogConfig_InputChannelType.Nodes[0].Tag = this._AnalogConfigPropMessage.GetString("N");
                this.tv_NewProject_AnalogConfig_OutputChannelType.Nodes[0].Tag = this._AnalogConfigPropMessage.GetString("N");
                // Every IOTypeCharacter row is matched against every top node. If two rows name
                // the same node, the later row's tag wins.
                foreach (System.Data.DataRow dataRow2 in ClassList.CommonConstants.dsRecentProjectList.Tables[this._AnalogConfigPropMessage.GetString("IOTypeCharacter")].Rows)
                {
                    for (int index = 0; index < count1; ++index)
                    {
                        // Column 1's text becomes the tag and must be one character for Apply. A
                        // node with no row keeps a null Tag, which Convert.ToChar(object) turns
                        // into character 0.
                        if (dataRow2.ItemArray[0].ToString().Equals(this.tv_NewProject_AnalogConfig_InputChannelType.Nodes[index].Text))
                            this.tv_NewProject_AnalogConfig_InputChannelType.Nodes[index].Tag = dataRow2.ItemArray[1].ToString();
                    }
                    for (int index = 0; index < count2; ++index)
                    {
                        if (dataRow2.ItemArray[0].ToString().Equals(this.tv_NewProject_AnalogConfig_OutputChannelType.Nodes[index].Text))
                            this.tv_NewProject_AnalogConfig_OutputChannelType.Nodes[index].Tag = dataRow2.ItemArray[1].ToString();
                    }
                }
                // Selecting index 0 raises SelectedIndexChanged, which reads list entry 0. That is
                // why the lists are filled above before this point.
                if (this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.Items.Count == 0)
                    this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.Enabled = false;
                else
                    this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.SelectedIndex = 0;
                // With no output channels, the enable check box is disabled instead, so the output
                // controls can never be switched on.
                if (this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.Items.Count == 0)
                    this.chbx_NewProject_AnalogConfig_EnableAnalogOutput.Enabled = false;
                else
                    this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.SelectedIndex = 0;
                // When Flag is set, both trees start on the not-configured node and the input
                // register-2 type starts at "D". Otherwise the selection is restored from the
                // stored entry for channel 0.
                if (this.blFlag)
                {
                    // Select moves input focus to the tree before its selection is set.
                    this.tv_NewProject_AnalogConfig_InputChannelType.Select();
                    // Selecting node 0 raises AfterSelect, which bolds it and enables input Apply,
                    // because node 0 has no children.
                    this.tv_NewProject_AnalogConfig_InputChannelType.SelectedNode = this.tv_NewProject_AnalogConfig_InputChannelType.Nodes[0];
                    this.tv_NewProject_AnalogConfig_InputChannelType.Focus();
                    // The output tree's AfterSelect runs as well, so output Apply is enabled on
                    // node 0 in the same way.
                    this.tv_NewProject_AnalogConfig_OutputChannelType.SelectedNode = this.tv_NewProject_AnalogConfig_OutputChannelType.Nodes[0];
                    this.tv_NewProject_AnalogConfig_InputChannelType.Focus();
                    // Setting the D string raises TextChanged, which sets the value box range to
                    // -1..999.
                    this.tbx_NewProject_AnalogConfig_InputRegister2Index.Text = this._AnalogConfigPropMessage.GetString("D");
                }
                else
                {
                    // With an empty list there is no entry 0 to restore from, so the tree is
                    // disabled instead.
                    if (this.lstAnalogInputStruct.Count > 0)
                    {
                        this.tv_NewProject_AnalogConfig_InputChannelType.Select();
                        // A stored type index with children selects the child at the dependent
                        // index; a leaf type selects the top node itself.
                        if (this.tv_NewProject_AnalogConfig_InputChannelType.Nodes[(int)this.lstAnalogInputStruct[0].InputChannelIndex].Nodes.Count != 0)
                        {
                            // Example: a stored channel index of 2 with dependent index 1 selects
                            // the second child of the third top node and raises AfterSelect for
                            // it.
                            this.tv_NewProject_AnalogConfig_InputChannelType.SelectedNode = this.tv_NewProject_AnalogConfig_InputChannelType.Nodes[(int)this.lstAnalogInputStruct[0].InputChannelIndex].Nodes[(int)this.lstAnalogInputStruct[0].InputChannelDependentTypeIndex];
                        }
                        else
                        {
                            // A leaf type selects the top node itself. Its AfterSelect enables
                            // Apply.
                            this.tv_NewProject_AnalogConfig_InputChannelType.SelectedNode = this.tv_NewProject_AnalogConfig_InputChannelType.Nodes[(int)this.lstAnalogInputStruct[0].InputChannelIndex];
                        }
                        this.tv_NewProject_AnalogConfig_OutputChannelType.Select();
                    }
                    else
                        this.tv_NewProject_AnalogConfig_InputChannelType.Enabled = false;
                    // This check reads the output list exactly as the input check reads the input
                    // list. Entry 0 must exist, or the tree is disabled.
                    if (this.lstAnalogOutputStruct.Count > 0)
                    {
                        if (this.tv_NewProject_AnalogConfig_OutputChannelType.Nodes[(int)this.lstAnalogOutputStruct[0].OutputChannelIndex].Nodes.Count != 0)
                        {
                            this.tv_NewProject_AnalogConfig_OutputChannelType.SelectedNode = this.tv_NewProject_AnalogConfig_OutputChannelType.Nodes[(int)this.lstAnalogOutputStruct[0].OutputChannelIndex].Nodes[(int)this.lstAnalogOutputStruct[0].OutputChannelDependentTypeIndex];
                        }
                        else
                        {
                            this.tv_NewProject_AnalogConfig_OutputChannelType.SelectedNode = this.tv_NewProject_AnalogConfig_OutputChannelType.Nodes[(int)this.lstAnalogOutputStruct[0].OutputChannelIndex];
                        }
                        // Focus ends on the output tree even though the input tab is the one shown
                        // first.
                        this.tv_NewProject_AnalogConfig_OutputChannelType.Focus();
                    }
                    else
                        this.tv_NewProject_AnalogConfig_OutputChannelType.Enabled = false;
                    // CheckedChanged fires only when the value actually changes. If
                    // ShowConfiguration already set the same values before Load, these assignments
                    // toggle nothing.
                    this.chbx_NewProject_AnalogConfig_EnableAnalogInput.Checked = this.blAnalogInputEnable;
                    this.chbx_NewProject_AnalogConfig_EnableAnalogOutput.Checked = this.blAnalogOutputEnable;
                }
            }
            else
                this.Close();
        }

        /// <summary>
        /// Same toggling scheme as the input check box. The output register-4 controls are left to
        /// the output tree's AfterSelect.
        /// </summary>
        private void chbx_NewProject_AnalogConfig_EnableAnalogOutput_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is taken from Checked before the toggles, so AnalogOutputEnable reports the
            // box's real state even if the controls drift out of step.
            this.blAnalogOutputEnable = this.chbx_NewProject_AnalogConfig_EnableAnalogOutput.Checked;
            if (!this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.Enabled)
                this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.Enabled = true;
            else
                this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.Enabled = false;
            if (!this.btn_NewProject_AnalogConfig_ApplyOutputConfig.Enabled)
                this.btn_NewProject_AnalogConfig_ApplyOutputConfig.Enabled = true;
            else
                this.btn_NewProject_AnalogConfig_ApplyOutputConfig.Enabled = false;
            if (!this.tv_NewProject_AnalogConfig_OutputChannelType.Enabled)
                this.tv_NewProject_AnalogConfig_OutputChannelType.Enabled = true;
            else
                this.tv_NewProject_AnalogConfig_OutputChannelType.Enabled = false;
            if (!this.nud_NewProject_AnalogConfig_OutputValue.Enabled)
                this.nud_NewProject_AnalogConfig_OutputValue.Enabled = true;
            else
                this.nud_NewProject_AnalogConfig_OutputValue.Enabled = false;
            if (!this.tv_NewProject_AnalogConfig_OutputChannelType.ShowPlusMinus)
                this.tv_NewProject_AnalogConfig_OutputChannelType.ShowPlusMinus = true;
            else
                this.tv_NewProject_AnalogConfig_OutputChannelType.ShowPlusMinus = false;
            // Toggled last here, where the input handler toggles its register-2 box before
            // ShowPlusMinus. The order has no effect on the outcome.
            if (!this.tbx_NewProject_AnalogConfig_OutputRegister2Index.Enabled)
                this.tbx_NewProject_AnalogConfig_OutputRegister2Index.Enabled = true;
            else
                this.tbx_NewProject_AnalogConfig_OutputRegister2Index.Enabled = false;
        }

        /// <summary>
        /// The data-register controls are enabled only when the selected node's text equals the
        /// "InputDataRegister" resource. Apply is enabled only on nodes without children, so a
        /// parent type can never be stored without a subtype.
        /// </summary>
        private void tv_NewProject_AnalogConfig_InputChannelType_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Repaints the tree before the fonts change below.
            this.tv_NewProject_AnalogConfig_InputChannelType.Refresh();
            // The match is exact against the resource text, so the IOTypes or AnalogConfig column
            // name for the data register type must equal that resource string.
            if (e.Node.Text == this._AnalogConfigPropMessage.GetString("InputDataRegister"))
            {
                this.nud_NewProject_AnalogConfig_InputDataRegValue.Enabled = true;
                this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex.Enabled = true;
            }
            else
            {
                this.nud_NewProject_AnalogConfig_InputDataRegValue.Enabled = false;
                this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex.Enabled = false;
            }
            // Each leaf goes back to a regular font first, so after SetBoldFontNode runs, the
            // newly selected leaf is the only bold one.
            foreach (System.Windows.Forms.TreeNode node in this.tv_NewProject_AnalogConfig_InputChannelType.Nodes)
            {
                // Only leaves are reset, because SetBoldFontNode never bolds a node that has
                // children.
                if (node.Nodes.Count > 0)
                {
                    foreach (System.Windows.Forms.TreeNode pTreeNode in node.Nodes)
                        this.SetDefaultNodeFont(pTreeNode);
                }
                else
                    this.SetDefaultNodeFont(node);
            }
            // For a parent node, SetBoldFontNode bolds its first child, while the line below keeps
            // Apply disabled until a child itself is chosen.
            this.SetBoldFontNode(e.Node);
            if (e.Node.Nodes.Count > 0)
                this.btn_NewProject_AnalogConfig_ApplyInputConfig.Enabled = false;
            else
                this.btn_NewProject_AnalogConfig_ApplyInputConfig.Enabled = true;
        }

        /// <summary>
        /// This is the output-tree counterpart of the input handler, keyed on the
        /// "OutputDataRegister" resource.
        /// </summary>
        private void tv_NewProject_AnalogConfig_OutputChannelType_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // No Refresh call comes first here. Otherwise the steps match the input handler.
            if (e.Node.Text == this._AnalogConfigPropMessage.GetString("OutputDataRegister"))
            {
                this.nud_NewProject_AnalogConfig_OutputDataRegValue.Enabled = true;
                this.tbx_NewProject_AnalogConfig_OutputDataRegisterIndex.Enabled = true;
            }
            else
            {
                this.nud_NewProject_AnalogConfig_OutputDataRegValue.Enabled = false;
                this.tbx_NewProject_AnalogConfig_OutputDataRegisterIndex.Enabled = false;
            }
            foreach (System.Windows.Forms.TreeNode node in this.tv_NewProject_AnalogConfig_OutputChannelType.Nodes)
            {
                if (node.Nodes.Count > 0)
                {
                    foreach (System.Windows.Forms.TreeNode pTreeNode in node.Nodes)
                        this.SetDefaultOutputNodeFont(pTreeNode);
                }
                else
                    this.SetDefaultOutputNodeFont(node);
            }
            // Bolds the selected output leaf, or the first child of a selected parent, using the
            // output tree's font.
            this.SetOutputBoldFontNode(e.Node);
            if (e.Node.Nodes.Count > 0)
                this.btn_NewProject_AnalogConfig_ApplyOutputConfig.Enabled = false;
            else
                this.btn_NewProject_AnalogConfig_ApplyOutputConfig.Enabled = true;
        }

        /// <summary>
        /// The duplicate check compares only the register-2 number, not its type letter. It runs
        /// against every other input channel and every output channel, shows one message, and
        /// stores nothing on the first clash.
        /// </summary>
        private void btn_NewProject_AnalogConfig_ApplyInputConfig_Click(object sender, EventArgs e)
        {
            // Stays true unless a clash is found. The entry is written only when it is still true
            // after both loops.
            bool flag = true;
            int index1 = 0;
            while (index1 < this.lstAnalogInputStruct.Count)
            {
                // The selected channel is skipped, so re-applying its own address passes. Example:
                // with channel 2 storing 100, applying 100 again on channel 2 is accepted, but on
                // channel 3 it is refused.
                if (this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.SelectedIndex != index1 && System.Convert.ToInt16(this.nud_NewProject_AnalogConfig_InputValue.Value) == this.lstAnalogInputStruct[index1].InputDataRegister2Value)
                {
                    System.Windows.Forms.MessageBox.Show(this._AnalogConfigPropMessage.GetString("RegisterAddr") + " : " + this.nud_NewProject_AnalogConfig_InputValue.Value + this._AnalogConfigPropMessage.GetString("alreadyassigned"), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    flag = false;
                    break;
                }
                index1++;
            }
            // No index is skipped here, because output channels are a separate list. An input
            // value equal to any output's register-2 number is refused, whatever either type
            // letter is.
            for (int index2 = 0; index2 < this.lstAnalogOutputStruct.Count; ++index2)
            {
                if (System.Convert.ToInt16(this.nud_NewProject_AnalogConfig_InputValue.Value) == this.lstAnalogOutputStruct[index2].OutputDataRegister2Value)
                {
                    System.Windows.Forms.MessageBox.Show(this._AnalogConfigPropMessage.GetString("RegisterAddr") + " : " + this.nud_NewProject_AnalogConfig_InputValue.Value + this._AnalogConfigPropMessage.GetString("alreadyassigned"), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    flag = false;
                    break;
                }
            }
            if (!flag)
                return;
            // SelectedIndex -1, meaning no channel is selected, makes ToByte throw
            // OverflowException.
            byte index3 = System.Convert.ToByte((object)this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.SelectedIndex);
            // A fresh entry, so every field not assigned below keeps a new instance's value
            // instead of the channel's previous entry.
            ClassList.CommonConstants.AnalogInputConfiguration analogInputConfiguration = new ClassList.CommonConstants.AnalogInputConfiguration();
            // When a child node is selected, its parent supplies the type tag and type index and
            // the child's own Index becomes the dependent index. For a top-level leaf, both
            // indexes equal that node's Index.
            if (this.tv_NewProject_AnalogConfig_InputChannelType.SelectedNode.Parent != null)
            {
                // The parent's tag goes through Convert.ToChar, Convert.ToInt16 and
                // Convert.ToByte. A tag longer than one character throws FormatException, and a
                // character above 255 throws OverflowException.
                analogInputConfiguration.InputChannelTypeChar = System.Convert.ToByte(System.Convert.ToInt16(System.Convert.ToChar(this.tv_NewProject_AnalogConfig_InputChannelType.SelectedNode.Parent.Tag)));
                // The parent's position among the top nodes is the type index that the selection
                // handler uses to find the parent again.
                analogInputConfiguration.InputChannelTypeIndex = System.Convert.ToByte(this.tv_NewProject_AnalogConfig_InputChannelType.SelectedNode.Parent.Index);
            }
            else
            {
                // A top-level leaf uses its own tag. For node 0 that is the "N" string.
                analogInputConfiguration.InputChannelTypeChar = System.Convert.ToByte(System.Convert.ToInt16(System.Convert.ToChar(this.tv_NewProject_AnalogConfig_InputChannelType.SelectedNode.Tag)));
                analogInputConfiguration.InputChannelTypeIndex = System.Convert.ToByte(this.tv_NewProject_AnalogConfig_InputChannelType.SelectedNode.Index);
            }
            // D maps to 0 and @ to 1. The box's TextChanged handler keeps its text to those two
            // strings, so the new entry's default is left only if neither matches.
            if (this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex.Text == this._AnalogConfigPropMessage.GetString("D"))
            {
                analogInputConfiguration.InputDataRegister4TypeIndex = (byte)0;
            }
            else
            {
                if (this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex.Text == this._AnalogConfigPropMessage.GetString("@"))
                    analogInputConfiguration.InputDataRegister4TypeIndex = (byte)1;
            }
            // Stored whether or not the data register type is selected. The box keeps its last
            // value even while it is disabled.
            analogInputConfiguration.InputDataRegister4Value = System.Convert.ToInt16(this.nud_NewProject_AnalogConfig_InputDataRegValue.Value);
            // InputChannelIndex must keep mirroring InputChannelTypeIndex. The channel-selection
            // handler uses the first to test for children and the second to find the parent.
            analogInputConfiguration.InputChannelIndex = analogInputConfiguration.InputChannelTypeIndex;
            // The stored channel number is 0-based, the same as the combo index.
            analogInputConfiguration.InputChannelNo = index3;
            // For a child, this is the child's position under its parent. For a top-level leaf, it
            // equals the type index.
            analogInputConfiguration.InputChannelDependentTypeIndex = System.Convert.ToByte(this.tv_NewProject_AnalogConfig_InputChannelType.SelectedNode.Index);
            // The value box already enforces the range of the current type letter, for example
            // 48..53 under S.
            analogInputConfiguration.InputDataRegister2Value = System.Convert.ToInt16(this.nud_NewProject_AnalogConfig_InputValue.Value);
            // D, @ and S map to 0, 1 and 2, the same codes the selection handler turns back into
            // text.
            if (this.tbx_NewProject_AnalogConfig_InputRegister2Index.Text == this._AnalogConfigPropMessage.GetString("D"))
            {
                analogInputConfiguration.InputDataRegister2TypeIndex = (byte)0;
            }
            else if (this.tbx_NewProject_AnalogConfig_InputRegister2Index.Text == this._AnalogConfigPropMessage.GetString("@"))
            {
                analogInputConfiguration.InputDataRegister2TypeIndex = (byte)1;
            }
            else
            {
                if (this.tbx_NewProject_AnalogConfig_InputRegister2Index.Text == this._AnalogConfigPropMessage.GetString("S"))
                    analogInputConfiguration.InputDataRegister2TypeIndex = (byte)2;
            }
            // This replaces the entry in place, so the list length never changes here.
            this.lstAnalogInputStruct[(int)index3] = analogInputConfiguration;
        }

        /// <summary>
        /// Setting SelectedNode raises AfterSelect, which updates fonts and the Apply button. The
        /// register-2 type text is set before the value on purpose: its TextChanged handler moves
        /// the box's Minimum and Maximum, and NumericUpDown.Value throws
        /// ArgumentOutOfRangeException for a value outside that range. For example, a stored value
        /// of 50 only fits once the "S" range of 48..53 is in place.
        /// </summary>
        private void cmbx_NewProject_AnalogConfig_SelInputChannelNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Collapses every branch, so only the branch of the node selected below can be left
            // open.
            this.tv_NewProject_AnalogConfig_InputChannelType.CollapseAll();
            // Convert.ToByte of the boxed int throws OverflowException for -1, so this handler
            // needs a selected item.
            byte index = System.Convert.ToByte((object)this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.SelectedIndex);
            // The test uses the channel index, while the child lookup uses the type index. Apply
            // keeps the two equal.
            if (this.tv_NewProject_AnalogConfig_InputChannelType.Nodes[(int)this.lstAnalogInputStruct[(int)index].InputChannelIndex].Nodes.Count == 0)
            {
                this.tv_NewProject_AnalogConfig_InputChannelType.SelectedNode = this.tv_NewProject_AnalogConfig_InputChannelType.Nodes[System.Convert.ToInt32(this.lstAnalogInputStruct[(int)index].InputChannelIndex)];
            }
            else
                this.tv_NewProject_AnalogConfig_InputChannelType.SelectedNode = this.tv_NewProject_AnalogConfig_InputChannelType.Nodes[System.Convert.ToInt32(this.lstAnalogInputStruct[(int)index].InputChannelTypeIndex)].Nodes[System.Convert.ToInt32(this.lstAnalogInputStruct[(int)index].InputChannelDependentTypeIndex)];
            // Setting the text raises TextChanged, which sets the value box range before the value
            // is assigned.
            switch (this.lstAnalogInputStruct[(int)index].InputDataRegister2TypeIndex)
            {
                case 0:
                    this.tbx_NewProject_AnalogConfig_InputRegister2Index.Text = this._AnalogConfigPropMessage.GetString("D");
                    break;
                case 1:
                    this.tbx_NewProject_AnalogConfig_InputRegister2Index.Text = this._AnalogConfigPropMessage.GetString("@");
                    break;
                default:
                    if (this.lstAnalogInputStruct[(int)index].InputDataRegister2TypeIndex == (byte)2)
                    {
                        this.tbx_NewProject_AnalogConfig_InputRegister2Index.Text = this._AnalogConfigPropMessage.GetString("S");
                        break;
                    }
                    break;
            }
            // A channel that was never applied holds -1. The box accepts it, and its ValueChanged
            // handler turns it into 0, so the channel shows 0 while its stored entry stays -1.
            this.nud_NewProject_AnalogConfig_InputValue.Value = System.Convert.ToDecimal(this.lstAnalogInputStruct[(int)index].InputDataRegister2Value);
            // Only type indexes 0 and 1 map to text here; any other value leaves the box showing
            // the previous channel's type.
            switch (this.lstAnalogInputStruct[(int)index].InputDataRegister4TypeIndex)
            {
                case 0:
                    this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex.Text = this._AnalogConfigPropMessage.GetString("D");
                    break;
                case 1:
                    this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex.Text = this._AnalogConfigPropMessage.GetString("@");
                    break;
            }
            // Register-4 values that Apply writes come from a 0..999 box, so they load back
            // without a range error.
            this.nud_NewProject_AnalogConfig_InputDataRegValue.Value = System.Convert.ToDecimal(this.lstAnalogInputStruct[(int)index].InputDataRegister4Value);
        }

        /// <summary>
        /// The range follows the register-2 type. The "S" key gives 48..53 and every other type
        /// gives -1..999, as the designer sets it (-1 is a channel never applied). Moving Minimum
        /// and Maximum clamps the current value: 10 becomes 48 and 500 becomes 53 when switching
        /// to "S". Any text other than the three resource strings is
        /// replaced with the "D" string, which re-enters this handler once with valid text.
        /// </summary>
        private void tbx_NewProject_AnalogConfig_InputRegister2Index_TextChanged(object sender, EventArgs e)
        {
            // Compared exactly with the resource text. With MaxLength 1, the S string must be one
            // character to ever match.
            if (this.tbx_NewProject_AnalogConfig_InputRegister2Index.Text == this._AnalogConfigPropMessage.GetString("S"))
            {
                this.nud_NewProject_AnalogConfig_InputValue.Minimum = new Decimal(48);
                this.nud_NewProject_AnalogConfig_InputValue.Maximum = new Decimal(53);
            }
            else
            {
                // Restores the designer range. A value clamped into 48..53 under S keeps that
                // value after switching back.
                this.nud_NewProject_AnalogConfig_InputValue.Minimum = new Decimal(-1);
                this.nud_NewProject_AnalogConfig_InputValue.Maximum = new Decimal(999);
            }
            // Valid text returns here, so the reset below runs at most once per invalid entry.
            if (this.tbx_NewProject_AnalogConfig_InputRegister2Index.Text == this._AnalogConfigPropMessage.GetString("D") || this.tbx_NewProject_AnalogConfig_InputRegister2Index.Text == this._AnalogConfigPropMessage.GetString("@") || this.tbx_NewProject_AnalogConfig_InputRegister2Index.Text == this._AnalogConfigPropMessage.GetString("S"))
                return;
            this.tbx_NewProject_AnalogConfig_InputRegister2Index.Text = this._AnalogConfigPropMessage.GetString("D");
        }

        /// <summary>
        /// The register-4 type accepts only the "D" and "@" strings. Anything else reverts to "D",
        /// which re-enters this handler once.
        /// </summary>
        private void tbx_NewProject_AnalogConfig_InputDataRegisterIndex_TextChanged(object sender, EventArgs e)
        {
            if (this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex.Text == this._AnalogConfigPropMessage.GetString("D") || this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex.Text == this._AnalogConfigPropMessage.GetString("@"))
                return;
            this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex.Text = this._AnalogConfigPropMessage.GetString("D");
        }

        /// <summary>
        /// An output clash needs the same type letter and the same number, for channels other than
        /// the selected one. The letter for a stored type index other than 0 or 1 carries over from
        /// the previous loop pass.
        /// </summary>
        private void btn_NewProject_AnalogConfig_ApplyOutputConfig_Click(object sender, EventArgs e)
        {
            // Any clash or letter mismatch clears this flag, and then the entry is not written.
            bool flag = true;
            // Starts empty, so until a stored type index of 0 or 1 is seen, the comparison is
            // against the empty string.
            string str = "";
            int index1 = 0;
            while (index1 < this.lstAnalogOutputStruct.Count)
            {
                // The selected output channel is skipped, so it can keep its own address.
                if (this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.SelectedIndex != index1)
                {
                    // Only type indexes 0 and 1 produce a letter. S (index 2) has no case here, so
                    // str keeps its last value.
                    switch (this.lstAnalogOutputStruct[index1].OutputDataRegister2TypeIndex)
                    {
                        case 0:
                            str = this._AnalogConfigPropMessage.GetString("D");
                            break;
                        case 1:
                            str = this._AnalogConfigPropMessage.GetString("@");
                            break;
                    }
                    // Each other output channel's stored letter must equal the box text, or the
                    // else branch runs. Example: with channel 1 stored as D, applying @ on channel
                    // 2 goes to that branch.
                    if (this.tbx_NewProject_AnalogConfig_OutputRegister2Index.Text == str)
                    {
                        // A clash needs the same number and a stored number that differs from the
                        // scratch entry's. After Load, the scratch entry holds -1, which an
                        // entered value never equals.
                        if (System.Convert.ToInt16(this.nud_NewProject_AnalogConfig_OutputValue.Value) == this.lstAnalogOutputStruct[index1].OutputDataRegister2Value && this.objAnalogOutputConfig.OutputDataRegister2Value != this.lstAnalogOutputStruct[index1].OutputDataRegister2Value)
                        {
                            System.Windows.Forms.MessageBox.Show(this._AnalogConfigPropMessage.GetString("RegisterAddr") + " : " + this.nud_NewProject_AnalogConfig_OutputValue.Value + this._AnalogConfigPropMessage.GetString("alreadyassigned"), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            flag = false;
                            break;
                        }
                    }
                    else
                    {
                        // The YesNo reply is not read. Both answers lead to the text being reset
                        // and nothing being stored.
                        System.Windows.Forms.MessageBox.Show("Output Register Type should be either 'D' or '@'", "Error", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Hand);
                        flag = false;
                        // The output type box has no TextChanged handler, so this reset leaves the
                        // value box's range and value as they are.
                        this.tbx_NewProject_AnalogConfig_OutputRegister2Index.Text = this._AnalogConfigPropMessage.GetString("D");
                        break;
                    }
                }
                index1++;
            }
            // An input channel whose stored type letter differs from the current text ends the
            // check with flag false and no message, so nothing is stored.
            int index2 = 0;
            // Every input channel is checked, including the one whose number matches the selected
            // output combo index, because inputs and outputs are separate lists.
            while (index2 < this.lstAnalogInputStruct.Count)
            {
                switch (this.lstAnalogInputStruct[index2].InputDataRegister2TypeIndex)
                {
                    case 0:
                        str = this._AnalogConfigPropMessage.GetString("D");
                        break;
                    case 1:
                        str = this._AnalogConfigPropMessage.GetString("@");
                        break;
                }
                // The first input channel whose stored letter differs from the box text stops the
                // loop. A clash can only come from channels before that one.
                if (this.tbx_NewProject_AnalogConfig_OutputRegister2Index.Text == str)
                {
                    // The same number under the same letter is refused, and the box is reset to
                    // the D string.
                    if (System.Convert.ToInt16(this.nud_NewProject_AnalogConfig_OutputValue.Value) == this.lstAnalogInputStruct[index2].InputDataRegister2Value)
                    {
                        System.Windows.Forms.MessageBox.Show(this._AnalogConfigPropMessage.GetString("RegisterAddr") + " : " + this.nud_NewProject_AnalogConfig_OutputValue.Value + this._AnalogConfigPropMessage.GetString("alreadyassigned"), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        flag = false;
                        this.tbx_NewProject_AnalogConfig_OutputRegister2Index.Text = this._AnalogConfigPropMessage.GetString("D");
                        break;
                    }
                }
                else
                {
                    flag = false;
                    break;
                }
                ++index2;
            }
            // Reached with flag true only when no loop found a clash or a letter mismatch.
            if (flag)
            {
                // As on the input side, the combo index becomes both the list slot and the stored
                // channel number.
                byte index3 = System.Convert.ToByte((object)this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.SelectedIndex);
                ClassList.CommonConstants.AnalogOutputConfiguration analogOutputConfiguration = new ClassList.CommonConstants.AnalogOutputConfiguration();
                // For a child node, the parent supplies the type tag and index. For a top-level
                // leaf, they come from the node itself.
                if (this.tv_NewProject_AnalogConfig_OutputChannelType.SelectedNode.Parent != null)
                {
                    analogOutputConfiguration.OutputChannelTypeChar = System.Convert.ToByte(System.Convert.ToInt16(System.Convert.ToChar(this.tv_NewProject_AnalogConfig_OutputChannelType.SelectedNode.Parent.Tag)));
                    analogOutputConfiguration.OutputChannelTypeIndex = System.Convert.ToByte(this.tv_NewProject_AnalogConfig_OutputChannelType.SelectedNode.Parent.Index);
                }
                else
                {
                    analogOutputConfiguration.OutputChannelTypeChar = System.Convert.ToByte(System.Convert.ToInt16(System.Convert.ToChar(this.tv_NewProject_AnalogConfig_OutputChannelType.SelectedNode.Tag)));
                    analogOutputConfiguration.OutputChannelTypeIndex = System.Convert.ToByte(this.tv_NewProject_AnalogConfig_OutputChannelType.SelectedNode.Index);
                }
                // The register-4 type is taken only when the channel's type character equals the
                // first character of the "D" or "S" resource. Otherwise it stays 0 from the new
                // struct. The register-4 value is stored either way.
                if ((int)analogOutputConfiguration.OutputChannelTypeChar == (int)System.Convert.ToByte(System.Convert.ToInt16(System.Convert.ToChar(this._AnalogConfigPropMessage.GetString("D")))) || (int)analogOutputConfiguration.OutputChannelTypeChar == (int)System.Convert.ToByte(System.Convert.ToInt16(System.Convert.ToChar(this._AnalogConfigPropMessage.GetString("S")))))
                {
                    // D maps to 0 and @ to 1. Any other text leaves the new entry's default,
                    // because this box has no handler restricting it.
                    if (this.tbx_NewProject_AnalogConfig_OutputDataRegisterIndex.Text == this._AnalogConfigPropMessage.GetString("D"))
                    {
                        analogOutputConfiguration.OutputDataRegister4TypeIndex = (byte)0;
                    }
                    else
                    {
                        if (this.tbx_NewProject_AnalogConfig_OutputDataRegisterIndex.Text == this._AnalogConfigPropMessage.GetString("@"))
                            analogOutputConfiguration.OutputDataRegister4TypeIndex = (byte)1;
                    }
                }
                // The register-4 value is stored even when the type-character condition above
                // skipped its type.
                analogOutputConfiguration.OutputDataRegister4Value = System.Convert.ToInt16(this.nud_NewProject_AnalogConfig_OutputDataRegValue.Value);
                // Keeps the channel index equal to the type index, as the output selection handler
                // relies on.
                analogOutputConfiguration.OutputChannelIndex = analogOutputConfiguration.OutputChannelTypeIndex;
                // 0-based, the same as the output combo index.
                analogOutputConfiguration.OutputChannelNo = index3;
                // The child's position under its parent, or the top node's own position for a
                // leaf.
                analogOutputConfiguration.OutputChannelDependentTypeIndex = System.Convert.ToByte(this.tv_NewProject_AnalogConfig_OutputChannelType.SelectedNode.Index);
                // Any value from -1..999 can reach here. The ValueChanged handler turns -1 into 0
                // first.
                analogOutputConfiguration.OutputDataRegister2Value = System.Convert.ToInt16(this.nud_NewProject_AnalogConfig_OutputValue.Value);
                // D, @ and S map to 0, 1 and 2. Other text leaves the new entry's default.
                if (this.tbx_NewProject_AnalogConfig_OutputRegister2Index.Text == this._AnalogConfigPropMessage.GetString("D"))
                {
                    analogOutputConfiguration.OutputDataRegister2TypeIndex = (byte)0;
                }
                else if (this.tbx_NewProject_AnalogConfig_OutputRegister2Index.Text == this._AnalogConfigPropMessage.GetString("@"))
                {
                    analogOutputConfiguration.OutputDataRegister2TypeIndex = (byte)1;
                }
                else
                {
                    if (this.tbx_NewProject_AnalogConfig_OutputRegister2Index.Text == this._AnalogConfigPropMessage.GetString("S"))
                        analogOutputConfiguration.OutputDataRegister2TypeIndex = (byte)2;
                }
                // Writes into the list that was passed in, so the caller sees the change even if
                // the dialog is cancelled later.
                this.lstAnalogOutputStruct[(int)index3] = analogOutputConfiguration;
            }
            // Focus returns to the output tree whether or not the channel was stored.
            this.tv_NewProject_AnalogConfig_OutputChannelType.Focus();
        }

        /// <summary>
        /// This mirrors the input handler, with the same rule that the type text must be set before
        /// the value.
        /// </summary>
        private void cmbx_NewProject_AnalogConfig_SelOutputChannelNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Collapses every branch before the stored type is selected below.
            this.tv_NewProject_AnalogConfig_OutputChannelType.CollapseAll();
            // As on the input side, SelectedIndex -1 makes Convert.ToByte throw OverflowException.
            byte index = System.Convert.ToByte((object)this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.SelectedIndex);
            // Tests for children using the channel index, then finds the parent using the type
            // index. Apply keeps both equal.
            if (this.tv_NewProject_AnalogConfig_OutputChannelType.Nodes[(int)this.lstAnalogOutputStruct[(int)index].OutputChannelIndex].Nodes.Count == 0)
            {
                this.tv_NewProject_AnalogConfig_OutputChannelType.SelectedNode = this.tv_NewProject_AnalogConfig_OutputChannelType.Nodes[(int)this.lstAnalogOutputStruct[(int)index].OutputChannelIndex];
            }
            else
                this.tv_NewProject_AnalogConfig_OutputChannelType.SelectedNode = this.tv_NewProject_AnalogConfig_OutputChannelType.Nodes[System.Convert.ToInt32(this.lstAnalogOutputStruct[(int)index].OutputChannelTypeIndex)].Nodes[System.Convert.ToInt32(this.lstAnalogOutputStruct[(int)index].OutputChannelDependentTypeIndex)];
            // Unlike the input box, setting this text changes no range, because the output type
            // box has no TextChanged handler.
            switch (this.lstAnalogOutputStruct[(int)index].OutputDataRegister2TypeIndex)
            {
                case 0:
                    this.tbx_NewProject_AnalogConfig_OutputRegister2Index.Text = this._AnalogConfigPropMessage.GetString("D");
                    break;
                case 1:
                    this.tbx_NewProject_AnalogConfig_OutputRegister2Index.Text = this._AnalogConfigPropMessage.GetString("@");
                    break;
                default:
                    if (this.lstAnalogOutputStruct[(int)index].OutputDataRegister2TypeIndex == (byte)2)
                    {
                        this.tbx_NewProject_AnalogConfig_OutputRegister2Index.Text = this._AnalogConfigPropMessage.GetString("S");
                        break;
                    }
                    break;
            }
            // The range stays -1..999, so stored values 48..53 under S also fit. A stored -1 is
            // shown as 0 through the ValueChanged handler.
            this.nud_NewProject_AnalogConfig_OutputValue.Value = System.Convert.ToDecimal(this.lstAnalogOutputStruct[(int)index].OutputDataRegister2Value);
            // Only type indexes 0 and 1 map to text. Any other value leaves the previous channel's
            // letter in the box.
            switch (this.lstAnalogOutputStruct[(int)index].OutputDataRegister4TypeIndex)
            {
                case 0:
                    this.tbx_NewProject_AnalogConfig_OutputDataRegisterIndex.Text = this._AnalogConfigPropMessage.GetString("D");
                    break;
                case 1:
                    this.tbx_NewProject_AnalogConfig_OutputDataRegisterIndex.Text = this._AnalogConfigPropMessage.GetString("@");
                    break;
            }
            // Register-4 values come from a 0..999 box, so they load back without a range error.
            this.nud_NewProject_AnalogConfig_OutputDataRegValue.Value = System.Convert.ToDecimal(this.lstAnalogOutputStruct[(int)index].OutputDataRegister4Value);
        }

        /// <summary>
        /// Call this before the dialog is shown. The lists are kept by reference, so Apply writes
        /// straight into the caller's lists and Cancel does not undo an applied channel. Setting
        /// Checked here raises CheckedChanged and enables the matching controls before Load runs.
        /// </summary>
        public void ShowConfiguration(List<ClassList.CommonConstants.AnalogInputConfiguration> AnalogInputList, List<ClassList.CommonConstants.AnalogOutputConfiguration> AnalogOutputList, bool InputEnable, bool OutputEnable)
        {
            // The list is kept as passed, not copied. A null list makes Load's Count check throw
            // NullReferenceException.
            this.lstAnalogInputStruct = AnalogInputList;
            this.lstAnalogOutputStruct = AnalogOutputList;
            this.blAnalogInputEnable = InputEnable;
            this.blAnalogOutputEnable = OutputEnable;
            // CheckedChanged fires only on a change. Example: true turns the unchecked box on and
            // enables the input controls, while false raises nothing and the controls stay
            // disabled.
            this.chbx_NewProject_AnalogConfig_EnableAnalogInput.Checked = this.blAnalogInputEnable;
            this.chbx_NewProject_AnalogConfig_EnableAnalogOutput.Checked = this.blAnalogOutputEnable;
        }

        /// <summary>
        /// Only a bold NodeFont is replaced. A null or regular font is left as it is. Sizes come
        /// from the input tree's font.
        /// </summary>
        private void SetDefaultNodeFont(System.Windows.Forms.TreeNode pTreeNode)
        {
            // A node with no NodeFont draws in the tree's font and needs no reset.
            if (pTreeNode.NodeFont == null || !pTreeNode.NodeFont.Bold)
                return;
            // The regular font is rebuilt from the input tree's font family name and size.
            pTreeNode.NodeFont = new System.Drawing.Font(this.tv_NewProject_AnalogConfig_InputChannelType.Font.FontFamily.ToString(), this.tv_NewProject_AnalogConfig_InputChannelType.Font.Size, System.Drawing.FontStyle.Regular);
        }

        /// <summary>
        /// For a parent with children, the first child is bolded instead of the parent. Reassigning
        /// Text makes the TreeView re-measure the label for the wider bold font, so the text is not
        /// clipped.
        /// </summary>
        private void SetBoldFontNode(System.Windows.Forms.TreeNode pTreeNode)
        {
            // A child node is bolded only if it is not bold already. Re-selecting it leaves its
            // font unchanged.
            if (pTreeNode.Parent != null)
            {
                if (pTreeNode.NodeFont != null && pTreeNode.NodeFont.Bold)
                    return;
                pTreeNode.NodeFont = new System.Drawing.Font(this.tv_NewProject_AnalogConfig_InputChannelType.Font.FontFamily.ToString(), this.tv_NewProject_AnalogConfig_InputChannelType.Font.Size, System.Drawing.FontStyle.Bold);
                pTreeNode.Text = pTreeNode.Text;
            }
            else if (pTreeNode.Nodes.Count > 0)
            {
                // For a parent, the first child gets the bold font and the parent stays regular.
                // The AfterSelect reset clears it again on the next selection.
                if (pTreeNode.Nodes[0].NodeFont != null && pTreeNode.Nodes[0].NodeFont.Bold)
                    return;
                pTreeNode.Nodes[0].NodeFont = new System.Drawing.Font(this.tv_NewProject_AnalogConfig_InputChannelType.Font.FontFamily.ToString(), this.tv_NewProject_AnalogConfig_InputChannelType.Font.Size, System.Drawing.FontStyle.Bold);
                pTreeNode.Nodes[0].Text = pTreeNode.Nodes[0].Text;
            }
            else
            {
                // A top-level leaf is bolded itself, which includes the not-configured node 0.
                if (pTreeNode.NodeFont != null && pTreeNode.NodeFont.Bold)
                    return;
                pTreeNode.NodeFont = new System.Drawing.Font(this.tv_NewProject_AnalogConfig_InputChannelType.Font.FontFamily.ToString(), this.tv_NewProject_AnalogConfig_InputChannelType.Font.Size, System.Drawing.FontStyle.Bold);
                pTreeNode.Text = pTreeNode.Text;
            }
        }

        /// <summary>
        /// This is the same as SetDefaultNodeFont but measured against the output tree's font.
        /// </summary>
        private void SetDefaultOutputNodeFont(System.Windows.Forms.TreeNode pTreeNode)
        {
            if (pTreeNode.NodeFont == null || !pTreeNode.NodeFont.Bold)
                return;
            // The regular font is rebuilt from the output tree's font family name and size.
            pTreeNode.NodeFont = new System.Drawing.Font(this.tv_NewProject_AnalogConfig_OutputChannelType.Font.FontFamily.ToString(), this.tv_NewProject_AnalogConfig_OutputChannelType.Font.Size, System.Drawing.FontStyle.Regular);
        }

        /// <summary>
        /// This is the same as SetBoldFontNode but measured against the output tree's font.
        /// </summary>
        private void SetOutputBoldFontNode(System.Windows.Forms.TreeNode pTreeNode)
        {
            // Same three cases as SetBoldFontNode: a child, a parent whose first child is bolded,
            // and a top-level leaf.
            if (pTreeNode.Parent != null)
            {
                if (pTreeNode.NodeFont != null && pTreeNode.NodeFont.Bold)
                    return;
                pTreeNode.NodeFont = new System.Drawing.Font(this.tv_NewProject_AnalogConfig_OutputChannelType.Font.FontFamily.ToString(), this.tv_NewProject_AnalogConfig_OutputChannelType.Font.Size, System.Drawing.FontStyle.Bold);
                pTreeNode.Text = pTreeNode.Text;
            }
            else if (pTreeNode.Nodes.Count > 0)
            {
                if (pTreeNode.Nodes[0].NodeFont != null && pTreeNode.Nodes[0].NodeFont.Bold)
                    return;
                pTreeNode.Nodes[0].NodeFont = new System.Drawing.Font(this.tv_NewProject_AnalogConfig_OutputChannelType.Font.FontFamily.ToString(), this.tv_NewProject_AnalogConfig_OutputChannelType.Font.Size, System.Drawing.FontStyle.Bold);
                pTreeNode.Nodes[0].Text = pTreeNode.Nodes[0].Text;
            }
            else
            {
                if (pTreeNode.NodeFont != null && pTreeNode.NodeFont.Bold)
                    return;
                pTreeNode.NodeFont = new System.Drawing.Font(this.tv_NewProject_AnalogConfig_OutputChannelType.Font.FontFamily.ToString(), this.tv_NewProject_AnalogConfig_OutputChannelType.Font.Size, System.Drawing.FontStyle.Bold);
                pTreeNode.Text = pTreeNode.Text;
            }
        }

        /// <summary>
        /// Reads and writes the flag only. Setting it neither changes the check box nor toggles any
        /// control.
        /// </summary>
        public bool AnalogInputEnable
        {
            get
            {
                return this.blAnalogInputEnable;
            }
            set
            {
                // A value set before the form is shown is overwritten if ShowConfiguration runs
                // afterwards.
                this.blAnalogInputEnable = value;
            }
        }

        /// <summary>
        /// Like AnalogInputEnable, it does not touch the output check box or its controls.
        /// </summary>
        public bool AnalogOutputEnable
        {
            get
            {
                return this.blAnalogOutputEnable;
            }
            set
            {
                this.blAnalogOutputEnable = value;
            }
        }

        /// <summary>
        /// The getter returns the live list that Apply writes into, not a copy.
        /// </summary>
        public List<ClassList.CommonConstants.AnalogInputConfiguration> AnalogInputList
        {
            get
            {
                return this.lstAnalogInputStruct;
            }
            set
            {
                this.lstAnalogInputStruct = value;
            }
        }

        /// <summary>
        /// Returns the live output list that output Apply writes into, not a copy.
        /// </summary>
        public List<ClassList.CommonConstants.AnalogOutputConfiguration> AnalogOutputList
        {
            get
            {
                return this.lstAnalogOutputStruct;
            }
            set
            {
                this.lstAnalogOutputStruct = value;
            }
        }

        /// <summary>
        /// Set this before the dialog loads, because Load looks up the AnalogConfig row by this id.
        /// </summary>
        public int SelectedModelId
        {
            get
            {
                return this.iSelModelSeriesId;
            }
            set
            {
                this.iSelModelSeriesId = value;
            }
        }

        /// <summary>
        /// Set this before the dialog loads, together with SelectedModelId, to pick the
        /// AnalogConfig row.
        /// </summary>
        public int SelectedHIOlId
        {
            get
            {
                return this.iSelHIOId;
            }
            set
            {
                this.iSelHIOId = value;
            }
        }

        /// <summary>
        /// True only after OK, unless the caller reset it through this setter.
        /// </summary>
        public bool Finish
        {
            get
            {
                return this.blFinish;
            }
            set
            {
                this.blFinish = value;
            }
        }

        /// <summary>
        /// Read only by Load, so it must be set before the dialog is shown.
        /// </summary>
        public bool Flag
        {
            get
            {
                return this.blFlag;
            }
            set
            {
                this.blFlag = value;
            }
        }

        /// <summary>
        /// The designer lets the box go down to -1. Reaching -1 is turned back into 0, which raises
        /// ValueChanged once more with 0 and then returns.
        /// </summary>
        private void nud_NewProject_AnalogConfig_InputValue_ValueChanged(object sender, EventArgs e)
        {
            // Only -1 is handled. Every other value, including 48..53 under S, returns without a
            // change.
            if (!(this.nud_NewProject_AnalogConfig_InputValue.Value == new Decimal(-1)))
                return;
            // Assigning 0 raises ValueChanged once more, and the handler then returns at the check
            // above.
            this.nud_NewProject_AnalogConfig_InputValue.Value = new Decimal(0);
        }

        /// <summary>
        /// This button is also the form's CancelButton, so Esc ends here as well.
        /// </summary>
        private void btn_NewProject_AnalogConfig_Cancel_Click(object sender, EventArgs e)
        {
            // Lists the caller passed in keep any channels that were already applied.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void nud_NewProject_AnalogConfig_OutputValue_ValueChanged(object sender, EventArgs e)
        {
            // Same -1 to 0 mapping as the input box, for the output box's fixed -1..999 range.
            if (!(this.nud_NewProject_AnalogConfig_OutputValue.Value == new Decimal(-1)))
                return;
            this.nud_NewProject_AnalogConfig_OutputValue.Value = new Decimal(0);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when disposing is true. base.Dispose then
            // disposes the form and its child controls.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer starts every per-channel control disabled with ShowPlusMinus off, which the
        /// enable toggles depend on. It also gives the type boxes a MaxLength of 1 and the value
        /// boxes a Minimum of -1.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabctrl_NewProject_AnalogConfig_InputOutputConfig = new System.Windows.Forms.TabControl();
            this.tabpage_NewProject_AnalogConfig_InputConfigtab = new System.Windows.Forms.TabPage();
            this.btn_NewProject_AnalogConfig_ApplyInputConfig = new System.Windows.Forms.Button();
            this.grbx_NewProject_Input = new System.Windows.Forms.GroupBox();
            this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex = new System.Windows.Forms.TextBox();
            this.tbx_NewProject_AnalogConfig_InputRegister2Index = new System.Windows.Forms.TextBox();
            this.nud_NewProject_AnalogConfig_InputDataRegValue = new System.Windows.Forms.NumericUpDown();
            this.nud_NewProject_AnalogConfig_InputValue = new System.Windows.Forms.NumericUpDown();
            this.tv_NewProject_AnalogConfig_InputChannelType = new System.Windows.Forms.TreeView();
            this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber = new System.Windows.Forms.ComboBox();
            this.lbl_NewProject_AnalogConfig_InputDataRegValue = new System.Windows.Forms.Label();
            this.lbl_NewProject_AnalogConfig_AnalogInputValue = new System.Windows.Forms.Label();
            this.lbl_NewProject_AnalogConfig_InputChannelType = new System.Windows.Forms.Label();
            this.lbl_NewProject_AnalogConfig_InputChannelNumber = new System.Windows.Forms.Label();
            this.chbx_NewProject_AnalogConfig_EnableAnalogInput = new System.Windows.Forms.CheckBox();
            this.tabpage_NewProject_AnalogConfig_OutputConfigtab = new System.Windows.Forms.TabPage();
            this.btn_NewProject_AnalogConfig_ApplyOutputConfig = new System.Windows.Forms.Button();
            this.grbx_NewProject_Output = new System.Windows.Forms.GroupBox();
            this.tbx_NewProject_AnalogConfig_OutputDataRegisterIndex = new System.Windows.Forms.TextBox();
            this.tbx_NewProject_AnalogConfig_OutputRegister2Index = new System.Windows.Forms.TextBox();
            this.nud_NewProject_AnalogConfig_OutputDataRegValue = new System.Windows.Forms.NumericUpDown();

            this.nud_NewProject_AnalogConfig_OutputValue = new System.Windows.Forms.NumericUpDown();
            this.tv_NewProject_AnalogConfig_OutputChannelType = new System.Windows.Forms.TreeView();
            this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber = new System.Windows.Forms.ComboBox();
            this.lbl_NewProject_AnalogConfig_OutputDataRegValue = new System.Windows.Forms.Label();
            this.lbl_NewProject_AnalogConfig_AnalogOutputValue = new System.Windows.Forms.Label();
            this.lbl_NewProject_AnalogConfig_OutputChannelType = new System.Windows.Forms.Label();
            this.lbl_NewProject_AnalogConfig_OutputChannelNumber = new System.Windows.Forms.Label();
            this.chbx_NewProject_AnalogConfig_EnableAnalogOutput = new System.Windows.Forms.CheckBox();
            this.btn_NewProject_AnalogConfig_OK = new System.Windows.Forms.Button();
            this.btn_NewProject_AnalogConfig_Cancel = new System.Windows.Forms.Button();
            this.tabctrl_NewProject_AnalogConfig_InputOutputConfig.SuspendLayout();
            this.tabpage_NewProject_AnalogConfig_InputConfigtab.SuspendLayout();
            this.grbx_NewProject_Input.SuspendLayout();
            this.nud_NewProject_AnalogConfig_InputDataRegValue.BeginInit();
            this.nud_NewProject_AnalogConfig_InputValue.BeginInit();
            this.tabpage_NewProject_AnalogConfig_OutputConfigtab.SuspendLayout();
            this.grbx_NewProject_Output.SuspendLayout();
            this.nud_NewProject_AnalogConfig_OutputDataRegValue.BeginInit();
            this.nud_NewProject_AnalogConfig_OutputValue.BeginInit();
            this.SuspendLayout();
            this.tabctrl_NewProject_AnalogConfig_InputOutputConfig.Controls.Add(this.tabpage_NewProject_AnalogConfig_InputConfigtab);
            this.tabctrl_NewProject_AnalogConfig_InputOutputConfig.Controls.Add(this.tabpage_NewProject_AnalogConfig_OutputConfigtab);
            this.tabctrl_NewProject_AnalogConfig_InputOutputConfig.Location = new System.Drawing.Point(18, 18);
            this.tabctrl_NewProject_AnalogConfig_InputOutputConfig.Name = "tabctrl_NewProject_AnalogConfig_InputOutputConfig";
            this.tabctrl_NewProject_AnalogConfig_InputOutputConfig.SelectedIndex = 0;
            this.tabctrl_NewProject_AnalogConfig_InputOutputConfig.Size = new System.Drawing.Size(375, 415);
            this.tabctrl_NewProject_AnalogConfig_InputOutputConfig.TabIndex = 0;
            this.tabpage_NewProject_AnalogConfig_InputConfigtab.BackColor = System.Drawing.SystemColors.MenuBar;
            this.tabpage_NewProject_AnalogConfig_InputConfigtab.Controls.Add(this.btn_NewProject_AnalogConfig_ApplyInputConfig);
            this.tabpage_NewProject_AnalogConfig_InputConfigtab.Controls.Add(this.grbx_NewProject_Input);
            this.tabpage_NewProject_AnalogConfig_InputConfigtab.Controls.Add(this.chbx_NewProject_AnalogConfig_EnableAnalogInput);
            this.tabpage_NewProject_AnalogConfig_InputConfigtab.Location = new System.Drawing.Point(4, 22);
            this.tabpage_NewProject_AnalogConfig_InputConfigtab.Name = "tabpage_NewProject_AnalogConfig_InputConfigtab";
            this.tabpage_NewProject_AnalogConfig_InputConfigtab.Padding = new System.Windows.Forms.Padding(3);
            this.tabpage_NewProject_AnalogConfig_InputConfigtab.Size = new System.Drawing.Size(367, 389);
            this.tabpage_NewProject_AnalogConfig_InputConfigtab.TabIndex = 0;
            this.tabpage_NewProject_AnalogConfig_InputConfigtab.Text = "Input Configuration";
            this.btn_NewProject_AnalogConfig_ApplyInputConfig.Enabled = false;
            this.btn_NewProject_AnalogConfig_ApplyInputConfig.Location = new System.Drawing.Point(183, 361);
            this.btn_NewProject_AnalogConfig_ApplyInputConfig.Name = "btn_NewProject_AnalogConfig_ApplyInputConfig";
            this.btn_NewProject_AnalogConfig_ApplyInputConfig.Size = new System.Drawing.Size(162, 22);
            this.btn_NewProject_AnalogConfig_ApplyInputConfig.TabIndex = 9;
            this.btn_NewProject_AnalogConfig_ApplyInputConfig.Text = "Apply Input Configuration";
            this.btn_NewProject_AnalogConfig_ApplyInputConfig.UseVisualStyleBackColor = true;
            this.btn_NewProject_AnalogConfig_ApplyInputConfig.Click += new System.EventHandler(this.btn_NewProject_AnalogConfig_ApplyInputConfig_Click);
            this.grbx_NewProject_Input.BackColor = System.Drawing.SystemColors.MenuBar;
            this.grbx_NewProject_Input.Controls.Add(this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex);
            this.grbx_NewProject_Input.Controls.Add(this.tbx_NewProject_AnalogConfig_InputRegister2Index);
            this.grbx_NewProject_Input.Controls.Add(this.nud_NewProject_AnalogConfig_InputDataRegValue);
            this.grbx_NewProject_Input.Controls.Add(this.nud_NewProject_AnalogConfig_InputValue);
            this.grbx_NewProject_Input.Controls.Add(this.tv_NewProject_AnalogConfig_InputChannelType);
            this.grbx_NewProject_Input.Controls.Add(this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber);
            this.grbx_NewProject_Input.Controls.Add(this.lbl_NewProject_AnalogConfig_InputDataRegValue);
            this.grbx_NewProject_Input.Controls.Add(this.lbl_NewProject_AnalogConfig_AnalogInputValue);
            this.grbx_NewProject_Input.Controls.Add(this.lbl_NewProject_AnalogConfig_InputChannelType);
            this.grbx_NewProject_Input.Controls.Add(this.lbl_NewProject_AnalogConfig_InputChannelNumber);
            this.grbx_NewProject_Input.Location = new System.Drawing.Point(18, 58);
            this.grbx_NewProject_Input.Name = "grbx_NewProject_Input";
            this.grbx_NewProject_Input.Size = new System.Drawing.Size(327, 294);
            this.grbx_NewProject_Input.TabIndex = 2;
            this.grbx_NewProject_Input.TabStop = false;
            this.grbx_NewProject_Input.Text = "Input";
            this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex.Enabled = false;
            this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex.Location = new System.Drawing.Point(143, 264);
            this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex.MaxLength = 1;
            this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex.Name = "tbx_NewProject_AnalogConfig_InputDataRegisterIndex";
            this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex.Size = new System.Drawing.Size(30, 20);
            this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex.TabIndex = 7;
            this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex.TextChanged += new System.EventHandler(this.tbx_NewProject_AnalogConfig_InputDataRegisterIndex_TextChanged);

            this.tbx_NewProject_AnalogConfig_InputRegister2Index.Enabled = false;
            this.tbx_NewProject_AnalogConfig_InputRegister2Index.Location = new System.Drawing.Point(143, 219);
            this.tbx_NewProject_AnalogConfig_InputRegister2Index.MaxLength = 1;
            this.tbx_NewProject_AnalogConfig_InputRegister2Index.Name = "tbx_NewProject_AnalogConfig_InputRegister2Index";
            this.tbx_NewProject_AnalogConfig_InputRegister2Index.Size = new System.Drawing.Size(30, 20);
            this.tbx_NewProject_AnalogConfig_InputRegister2Index.TabIndex = 5;
            this.tbx_NewProject_AnalogConfig_InputRegister2Index.TextChanged += new System.EventHandler(this.tbx_NewProject_AnalogConfig_InputRegister2Index_TextChanged);

            this.nud_NewProject_AnalogConfig_InputDataRegValue.Enabled = false;
            this.nud_NewProject_AnalogConfig_InputDataRegValue.Location = new System.Drawing.Point(177, 264);
            this.nud_NewProject_AnalogConfig_InputDataRegValue.Maximum = new Decimal(999);
            this.nud_NewProject_AnalogConfig_InputDataRegValue.Name = "nud_NewProject_AnalogConfig_InputDataRegValue";
            this.nud_NewProject_AnalogConfig_InputDataRegValue.Size = new System.Drawing.Size(65, 20);
            this.nud_NewProject_AnalogConfig_InputDataRegValue.TabIndex = 8;

            this.nud_NewProject_AnalogConfig_InputValue.Enabled = false;
            this.nud_NewProject_AnalogConfig_InputValue.Location = new System.Drawing.Point(177, 219);

            this.nud_NewProject_AnalogConfig_InputValue.Maximum = new Decimal(999);
            this.nud_NewProject_AnalogConfig_InputValue.Minimum = new Decimal(-1);
            this.nud_NewProject_AnalogConfig_InputValue.Name = "nud_NewProject_AnalogConfig_InputValue";
            this.nud_NewProject_AnalogConfig_InputValue.Size = new System.Drawing.Size(65, 20);
            this.nud_NewProject_AnalogConfig_InputValue.TabIndex = 6;
            this.nud_NewProject_AnalogConfig_InputValue.ValueChanged += new System.EventHandler(this.nud_NewProject_AnalogConfig_InputValue_ValueChanged);
            this.tv_NewProject_AnalogConfig_InputChannelType.BackColor = System.Drawing.SystemColors.Window;
            this.tv_NewProject_AnalogConfig_InputChannelType.Enabled = false;
            this.tv_NewProject_AnalogConfig_InputChannelType.Location = new System.Drawing.Point(143, 75);
            this.tv_NewProject_AnalogConfig_InputChannelType.Name = "tv_NewProject_AnalogConfig_InputChannelType";
            this.tv_NewProject_AnalogConfig_InputChannelType.ShowPlusMinus = false;
            this.tv_NewProject_AnalogConfig_InputChannelType.Size = new System.Drawing.Size(166, 126);
            this.tv_NewProject_AnalogConfig_InputChannelType.TabIndex = 4;
            this.tv_NewProject_AnalogConfig_InputChannelType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_NewProject_AnalogConfig_InputChannelType_AfterSelect);
            this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.Enabled = false;
            this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.FormattingEnabled = true;
            this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.Location = new System.Drawing.Point(143, 25);
            this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.Name = "cmbx_NewProject_AnalogConfig_SelInputChannelNumber";
            this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.Size = new System.Drawing.Size(166, 21);
            this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.TabIndex = 3;
            this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber.SelectedIndexChanged += new System.EventHandler(this.cmbx_NewProject_AnalogConfig_SelInputChannelNumber_SelectedIndexChanged);
            this.lbl_NewProject_AnalogConfig_InputDataRegValue.AutoSize = true;
            this.lbl_NewProject_AnalogConfig_InputDataRegValue.Location = new System.Drawing.Point(16, 266);
            this.lbl_NewProject_AnalogConfig_InputDataRegValue.Name = "lbl_NewProject_AnalogConfig_InputDataRegValue";
            this.lbl_NewProject_AnalogConfig_InputDataRegValue.Size = new System.Drawing.Size(102, 13);
            this.lbl_NewProject_AnalogConfig_InputDataRegValue.TabIndex = 5;
            this.lbl_NewProject_AnalogConfig_InputDataRegValue.Text = "Data Register Value";
            this.lbl_NewProject_AnalogConfig_AnalogInputValue.AutoSize = true;
            this.lbl_NewProject_AnalogConfig_AnalogInputValue.Location = new System.Drawing.Point(16, 221);
            this.lbl_NewProject_AnalogConfig_AnalogInputValue.Name = "lbl_NewProject_AnalogConfig_AnalogInputValue";
            this.lbl_NewProject_AnalogConfig_AnalogInputValue.Size = new System.Drawing.Size(97, 13);
            this.lbl_NewProject_AnalogConfig_AnalogInputValue.TabIndex = 4;
            this.lbl_NewProject_AnalogConfig_AnalogInputValue.Text = "Analog Input Value";
            this.lbl_NewProject_AnalogConfig_InputChannelType.AutoSize = true;
            this.lbl_NewProject_AnalogConfig_InputChannelType.Location = new System.Drawing.Point(16, 74);
            this.lbl_NewProject_AnalogConfig_InputChannelType.Name = "lbl_NewProject_AnalogConfig_InputChannelType";
            this.lbl_NewProject_AnalogConfig_InputChannelType.Size = new System.Drawing.Size(73, 13);
            this.lbl_NewProject_AnalogConfig_InputChannelType.TabIndex = 3;
            this.lbl_NewProject_AnalogConfig_InputChannelType.Text = "Channel Type";
            this.lbl_NewProject_AnalogConfig_InputChannelNumber.AutoSize = true;
            this.lbl_NewProject_AnalogConfig_InputChannelNumber.Location = new System.Drawing.Point(16, 29);
            this.lbl_NewProject_AnalogConfig_InputChannelNumber.Name = "lbl_NewProject_AnalogConfig_InputChannelNumber";
            this.lbl_NewProject_AnalogConfig_InputChannelNumber.Size = new System.Drawing.Size(92, 13);
            this.lbl_NewProject_AnalogConfig_InputChannelNumber.TabIndex = 1;
            this.lbl_NewProject_AnalogConfig_InputChannelNumber.Text = "Channel Number :";
            this.lbl_NewProject_AnalogConfig_InputChannelNumber.Click += new System.EventHandler(this.lbl_NewProject_AnalogConfig_InputChannelNumber_Click);
            this.chbx_NewProject_AnalogConfig_EnableAnalogInput.AutoSize = true;
            this.chbx_NewProject_AnalogConfig_EnableAnalogInput.Location = new System.Drawing.Point(26, 24);
            this.chbx_NewProject_AnalogConfig_EnableAnalogInput.Name = "chbx_NewProject_AnalogConfig_EnableAnalogInput";
            this.chbx_NewProject_AnalogConfig_EnableAnalogInput.Size = new System.Drawing.Size(125, 17);
            this.chbx_NewProject_AnalogConfig_EnableAnalogInput.TabIndex = 1;
            this.chbx_NewProject_AnalogConfig_EnableAnalogInput.Text = "Enable Analog Input ";
            this.chbx_NewProject_AnalogConfig_EnableAnalogInput.UseVisualStyleBackColor = true;
            this.chbx_NewProject_AnalogConfig_EnableAnalogInput.CheckedChanged += new System.EventHandler(this.chbx_NewProject_AnalogConfig_EnableAnalogInput_CheckedChanged);
            this.tabpage_NewProject_AnalogConfig_OutputConfigtab.BackColor = System.Drawing.SystemColors.MenuBar;
            this.tabpage_NewProject_AnalogConfig_OutputConfigtab.Controls.Add(this.btn_NewProject_AnalogConfig_ApplyOutputConfig);
            this.tabpage_NewProject_AnalogConfig_OutputConfigtab.Controls.Add(this.grbx_NewProject_Output);
            this.tabpage_NewProject_AnalogConfig_OutputConfigtab.Controls.Add(this.chbx_NewProject_AnalogConfig_EnableAnalogOutput);
            this.tabpage_NewProject_AnalogConfig_OutputConfigtab.Location = new System.Drawing.Point(4, 22);
            this.tabpage_NewProject_AnalogConfig_OutputConfigtab.Name = "tabpage_NewProject_AnalogConfig_OutputConfigtab";
            this.tabpage_NewProject_AnalogConfig_OutputConfigtab.Padding = new System.Windows.Forms.Padding(3);
            this.tabpage_NewProject_AnalogConfig_OutputConfigtab.Size = new System.Drawing.Size(367, 389);
            this.tabpage_NewProject_AnalogConfig_OutputConfigtab.TabIndex = 1;
            this.tabpage_NewProject_AnalogConfig_OutputConfigtab.Text = "Output Configuration";
            this.btn_NewProject_AnalogConfig_ApplyOutputConfig.Enabled = false;
            this.btn_NewProject_AnalogConfig_ApplyOutputConfig.Location = new System.Drawing.Point(194, 361);
            this.btn_NewProject_AnalogConfig_ApplyOutputConfig.Name = "btn_NewProject_AnalogConfig_ApplyOutputConfig";
            this.btn_NewProject_AnalogConfig_ApplyOutputConfig.Size = new System.Drawing.Size(151, 22);
            this.btn_NewProject_AnalogConfig_ApplyOutputConfig.TabIndex = 18;
            this.btn_NewProject_AnalogConfig_ApplyOutputConfig.Text = "Apply Output Configuration";
            this.btn_NewProject_AnalogConfig_ApplyOutputConfig.UseVisualStyleBackColor = true;
            this.btn_NewProject_AnalogConfig_ApplyOutputConfig.Click += new System.EventHandler(this.btn_NewProject_AnalogConfig_ApplyOutputConfig_Click);
            this.grbx_NewProject_Output.Controls.Add(this.tbx_NewProject_AnalogConfig_OutputDataRegisterIndex);
            this.grbx_NewProject_Output.Controls.Add(this.tbx_NewProject_AnalogConfig_OutputRegister2Index);
            this.grbx_NewProject_Output.Controls.Add(this.nud_NewProject_AnalogConfig_OutputDataRegValue);
            this.grbx_NewProject_Output.Controls.Add(this.nud_NewProject_AnalogConfig_OutputValue);
            this.grbx_NewProject_Output.Controls.Add(this.tv_NewProject_AnalogConfig_OutputChannelType);
            this.grbx_NewProject_Output.Controls.Add(this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber);
            this.grbx_NewProject_Output.Controls.Add(this.lbl_NewProject_AnalogConfig_OutputDataRegValue);
            this.grbx_NewProject_Output.Controls.Add(this.lbl_NewProject_AnalogConfig_AnalogOutputValue);
            this.grbx_NewProject_Output.Controls.Add(this.lbl_NewProject_AnalogConfig_OutputChannelType);
            this.grbx_NewProject_Output.Controls.Add(this.lbl_NewProject_AnalogConfig_OutputChannelNumber);
            this.grbx_NewProject_Output.Location = new System.Drawing.Point(18, 58);
            this.grbx_NewProject_Output.Name = "grbx_NewProject_Output";
            this.grbx_NewProject_Output.Size = new System.Drawing.Size(327, 294);
            this.grbx_NewProject_Output.TabIndex = 11;
            this.grbx_NewProject_Output.TabStop = false;
            this.grbx_NewProject_Output.Text = "Output";
            this.tbx_NewProject_AnalogConfig_OutputDataRegisterIndex.Enabled = false;
            this.tbx_NewProject_AnalogConfig_OutputDataRegisterIndex.Location = new System.Drawing.Point(143, 263);
            this.tbx_NewProject_AnalogConfig_OutputDataRegisterIndex.MaxLength = 1;
            this.tbx_NewProject_AnalogConfig_OutputDataRegisterIndex.Name = "tbx_NewProject_AnalogConfig_OutputDataRegisterIndex";
            this.tbx_NewProject_AnalogConfig_OutputDataRegisterIndex.Size = new System.Drawing.Size(30, 20);
            this.tbx_NewProject_AnalogConfig_OutputDataRegisterIndex.TabIndex = 16;
            this.tbx_NewProject_AnalogConfig_OutputRegister2Index.Enabled = false;
            this.tbx_NewProject_AnalogConfig_OutputRegister2Index.Location = new System.Drawing.Point(143, 218);
            this.tbx_NewProject_AnalogConfig_OutputRegister2Index.MaxLength = 1;
            this.tbx_NewProject_AnalogConfig_OutputRegister2Index.Name = "tbx_NewProject_AnalogConfig_OutputRegister2Index";
            this.tbx_NewProject_AnalogConfig_OutputRegister2Index.Size = new System.Drawing.Size(30, 20);
            this.tbx_NewProject_AnalogConfig_OutputRegister2Index.TabIndex = 14;
            this.nud_NewProject_AnalogConfig_OutputDataRegValue.Enabled = false;
            this.nud_NewProject_AnalogConfig_OutputDataRegValue.Location = new System.Drawing.Point(177, 263);
            this.nud_NewProject_AnalogConfig_OutputDataRegValue.Maximum = new Decimal(999);
            this.nud_NewProject_AnalogConfig_OutputDataRegValue.Name = "nud_NewProject_AnalogConfig_OutputDataRegValue";
            this.nud_NewProject_AnalogConfig_OutputDataRegValue.Size = new System.Drawing.Size(65, 20);
            this.nud_NewProject_AnalogConfig_OutputDataRegValue.TabIndex = 17;
            this.nud_NewProject_AnalogConfig_OutputValue.Enabled = false;
            this.nud_NewProject_AnalogConfig_OutputValue.Location = new System.Drawing.Point(177, 218);
            this.nud_NewProject_AnalogConfig_OutputValue.Maximum = new Decimal(999);
            this.nud_NewProject_AnalogConfig_OutputValue.Minimum = new Decimal(-1);
            this.nud_NewProject_AnalogConfig_OutputValue.Name = "nud_NewProject_AnalogConfig_OutputValue";
            this.nud_NewProject_AnalogConfig_OutputValue.Size = new System.Drawing.Size(65, 20);
            this.nud_NewProject_AnalogConfig_OutputValue.TabIndex = 15;
            this.nud_NewProject_AnalogConfig_OutputValue.ValueChanged += new System.EventHandler(this.nud_NewProject_AnalogConfig_OutputValue_ValueChanged);
            this.tv_NewProject_AnalogConfig_OutputChannelType.Enabled = false;
            this.tv_NewProject_AnalogConfig_OutputChannelType.Location = new System.Drawing.Point(143, 75);
            this.tv_NewProject_AnalogConfig_OutputChannelType.Name = "tv_NewProject_AnalogConfig_OutputChannelType";
            this.tv_NewProject_AnalogConfig_OutputChannelType.ShowPlusMinus = false;
            this.tv_NewProject_AnalogConfig_OutputChannelType.Size = new System.Drawing.Size(166, 125);
            this.tv_NewProject_AnalogConfig_OutputChannelType.TabIndex = 13;
            this.tv_NewProject_AnalogConfig_OutputChannelType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_NewProject_AnalogConfig_OutputChannelType_AfterSelect);
            this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.Enabled = false;
            this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.FormattingEnabled = true;
            this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.Location = new System.Drawing.Point(143, 25);
            this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.Name = "cmbx_NewProject_AnalogConfig_SelOutputChannelNumber";
            this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.Size = new System.Drawing.Size(166, 21);
            this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.TabIndex = 12;
            this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber.SelectedIndexChanged += new System.EventHandler(this.cmbx_NewProject_AnalogConfig_SelOutputChannelNumber_SelectedIndexChanged);
            this.lbl_NewProject_AnalogConfig_OutputDataRegValue.AutoSize = true;
            this.lbl_NewProject_AnalogConfig_OutputDataRegValue.Location = new System.Drawing.Point(16, 266);
            this.lbl_NewProject_AnalogConfig_OutputDataRegValue.Name = "lbl_NewProject_AnalogConfig_OutputDataRegValue";
            this.lbl_NewProject_AnalogConfig_OutputDataRegValue.Size = new System.Drawing.Size(102, 13);
            this.lbl_NewProject_AnalogConfig_OutputDataRegValue.TabIndex = 5;
            this.lbl_NewProject_AnalogConfig_OutputDataRegValue.Text = "Data Register Value";
            this.lbl_NewProject_AnalogConfig_AnalogOutputValue.AutoSize = true;
            this.lbl_NewProject_AnalogConfig_AnalogOutputValue.Location = new System.Drawing.Point(16, 221);
            this.lbl_NewProject_AnalogConfig_AnalogOutputValue.Name = "lbl_NewProject_AnalogConfig_AnalogOutputValue";
            this.lbl_NewProject_AnalogConfig_AnalogOutputValue.Size = new System.Drawing.Size(105, 13);
            this.lbl_NewProject_AnalogConfig_AnalogOutputValue.TabIndex = 4;
            this.lbl_NewProject_AnalogConfig_AnalogOutputValue.Text = "Analog Output Value";
            this.lbl_NewProject_AnalogConfig_OutputChannelType.AutoSize = true;
            this.lbl_NewProject_AnalogConfig_OutputChannelType.Location = new System.Drawing.Point(16, 74);
            this.lbl_NewProject_AnalogConfig_OutputChannelType.Name = "lbl_NewProject_AnalogConfig_OutputChannelType";
            this.lbl_NewProject_AnalogConfig_OutputChannelType.Size = new System.Drawing.Size(73, 13);
            this.lbl_NewProject_AnalogConfig_OutputChannelType.TabIndex = 3;
            this.lbl_NewProject_AnalogConfig_OutputChannelType.Text = "Channel Type";
            this.lbl_NewProject_AnalogConfig_OutputChannelNumber.AutoSize = true;
            this.lbl_NewProject_AnalogConfig_OutputChannelNumber.Location = new System.Drawing.Point(16, 29);
            this.lbl_NewProject_AnalogConfig_OutputChannelNumber.Name = "lbl_NewProject_AnalogConfig_OutputChannelNumber";
            this.lbl_NewProject_AnalogConfig_OutputChannelNumber.Size = new System.Drawing.Size(92, 13);
            this.lbl_NewProject_AnalogConfig_OutputChannelNumber.TabIndex = 1;
            this.lbl_NewProject_AnalogConfig_OutputChannelNumber.Text = "Channel Number :";
            this.chbx_NewProject_AnalogConfig_EnableAnalogOutput.AutoSize = true;
            this.chbx_NewProject_AnalogConfig_EnableAnalogOutput.Location = new System.Drawing.Point(26, 24);
            this.chbx_NewProject_AnalogConfig_EnableAnalogOutput.Name = "chbx_NewProject_AnalogConfig_EnableAnalogOutput";
            this.chbx_NewProject_AnalogConfig_EnableAnalogOutput.Size = new System.Drawing.Size(133, 17);
            this.chbx_NewProject_AnalogConfig_EnableAnalogOutput.TabIndex = 10;
            this.chbx_NewProject_AnalogConfig_EnableAnalogOutput.Text = "Enable Analog Output ";
            this.chbx_NewProject_AnalogConfig_EnableAnalogOutput.UseVisualStyleBackColor = true;
            this.chbx_NewProject_AnalogConfig_EnableAnalogOutput.CheckedChanged += new System.EventHandler(this.chbx_NewProject_AnalogConfig_EnableAnalogOutput_CheckedChanged);
            this.btn_NewProject_AnalogConfig_OK.Location = new System.Drawing.Point(237, 438);
            this.btn_NewProject_AnalogConfig_OK.Name = "btn_NewProject_AnalogConfig_OK";
            this.btn_NewProject_AnalogConfig_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_NewProject_AnalogConfig_OK.TabIndex = 19;
            this.btn_NewProject_AnalogConfig_OK.Text = "OK";
            this.btn_NewProject_AnalogConfig_OK.UseVisualStyleBackColor = true;
            this.btn_NewProject_AnalogConfig_OK.Click += new System.EventHandler(this.btn_NewProject_AnalogConfig_OK_Click);
            this.btn_NewProject_AnalogConfig_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_NewProject_AnalogConfig_Cancel.Location = new System.Drawing.Point(318, 438);
            this.btn_NewProject_AnalogConfig_Cancel.Name = "btn_NewProject_AnalogConfig_Cancel";
            this.btn_NewProject_AnalogConfig_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_NewProject_AnalogConfig_Cancel.TabIndex = 20;
            this.btn_NewProject_AnalogConfig_Cancel.Text = "Cancel";
            this.btn_NewProject_AnalogConfig_Cancel.UseVisualStyleBackColor = true;
            this.btn_NewProject_AnalogConfig_Cancel.Click += new System.EventHandler(this.btn_NewProject_AnalogConfig_Cancel_Click);
            this.AcceptButton = this.btn_NewProject_AnalogConfig_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_NewProject_AnalogConfig_Cancel;
            this.ClientSize = new System.Drawing.Size(405, 474);
            this.Controls.Add(this.btn_NewProject_AnalogConfig_Cancel);
            this.Controls.Add(this.btn_NewProject_AnalogConfig_OK);
            this.Controls.Add(this.tabctrl_NewProject_AnalogConfig_InputOutputConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnalogConfiguration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AnalogConfiguration";
            this.Load += new System.EventHandler(this.AnalogConfiguration_Load);
            this.tabctrl_NewProject_AnalogConfig_InputOutputConfig.ResumeLayout(false);
            this.tabpage_NewProject_AnalogConfig_InputConfigtab.ResumeLayout(false);
            this.tabpage_NewProject_AnalogConfig_InputConfigtab.PerformLayout();
            this.grbx_NewProject_Input.ResumeLayout(false);
            this.grbx_NewProject_Input.PerformLayout();
            this.nud_NewProject_AnalogConfig_InputDataRegValue.EndInit();
            this.nud_NewProject_AnalogConfig_InputValue.EndInit();
            this.tabpage_NewProject_AnalogConfig_OutputConfigtab.ResumeLayout(false);
            this.tabpage_NewProject_AnalogConfig_OutputConfigtab.PerformLayout();
            this.grbx_NewProject_Output.ResumeLayout(false);
            this.grbx_NewProject_Output.PerformLayout();
            this.nud_NewProject_AnalogConfig_OutputDataRegValue.EndInit();
            this.nud_NewProject_AnalogConfig_OutputValue.EndInit();
            this.ResumeLayout(false);
        }
    }
}
