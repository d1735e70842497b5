/*
 * Runs a dialog where the user picks which columns an alarm window shows, sets their order, and
 * sets each column's format length and optional header text. Each column has a sequence id from 0
 * to 11 and is shown by a localized name from the class's resources, and SequenceIDFromString and
 * StringFromSequenceID convert between the two. The caller sets SequenceID and LengthOfColumn, and
 * optionally NoOfPixels, AlarmHeadingTEXT and alarmheadingsupport, before showing the form. Load
 * splits the columns between an available list and a selected list and fills a per-id length table
 * that edits then change. OK rebuilds the id array and sets ifOKCliked; the caller then reads
 * SequenceID, whose getter joins the ids to lengths taken from that table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Text;
using Microsoft.VisualBasic;
using System.Resources;
namespace ScreenInformation
{
    /// <summary>
    /// Every list entry is a localized string, and each id lookup compares against the resource
    /// strings in a fixed order. The resource texts must therefore be distinct, because two keys
    /// with equal text would both map to the first matching id.
    /// </summary>
    public class AlarmSequenceBrowser : System.Windows.Forms.Form
    {
        #region [Constants]

        //Sequence ID's    
        private const int ALARMNUMBERID = 0;
        private const int ALARMTEXTID = 2;
        private const int ONTIMEID = 3;
        private const int OFFTIMEID = 4;
        private const int ACTIVEID = 5;
        private const int ACKNOWLEDGEID = 6;
        private const int ONDATEID = 7;
        private const int OFFDATEID = 8;
        private const int ACKTIMEID = 9;
        private const int ACKDATEID=10;
        private const int SEVERITYID = 11;
#endregion

        # region [ Variables ]
        private System.Windows.Forms.ListBox lbxAlarmSequenceBrowser_TextOptionsAvailable;
        private System.Windows.Forms.Button btnAlarmSequenceBrowser_AddText;
        private System.Windows.Forms.Button btnAlarmSequenceBrowser_DeleteText;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtAlarmSequenceBrowser_TextLength;
        private System.Windows.Forms.Label lblAlarmSequenceBrowser_FormatLength;
        private System.Windows.Forms.ComboBox cmbAlarmSequenceBrowser_YesNoOptionLength;
        private System.Windows.Forms.ComboBox cmbAlarmSequenceBrowser_TimeLength;
        private System.Windows.Forms.ListBox lbxAlarmSequenceBrowser_TextOptionsSelected;
        /// <summary>
        /// Holds the column ids in display order, one byte each. The caller supplies it through
        /// SequenceID, and OK replaces it with a new array built from the selected list.
        /// </summary>
        private byte[] _alarmSequenceID;
        /// <summary>
        /// Holds one length per entry of _alarmSequenceID, at the same position. Once Load has
        /// created the per-id table, every read of SequenceID overwrites these bytes from that
        /// table.
        /// </summary>
        private byte[] _alarmLenghtOfColumn;
        /// <summary>
        /// A working table indexed by sequence id rather than by list position. The alarm number
        /// slot holds 3, alarm text holds a character count in character mode, time and yes/no
        /// columns hold a combo index, dates hold 0 and severity holds 1. It is null until Load,
        /// and the SequenceID getter checks for that.
        /// </summary>
        private byte[] _alarmTempLengthArray = null;
        /// <summary>
        /// _alarmusNoOfPixels holds the committed pixel width, and _alarmusTempNoOfPixels holds the
        /// edited width until OK copies it across. Both are ushort, so a width from 0 to 65535
        /// fits.
        /// </summary>
        private ushort _alarmusNoOfPixels = 0;
        private ushort _alarmusTempNoOfPixels = 0;
        /// <summary>
        /// Newer (version above 60) 4020/4030-compatible projects keep the alarm text length in
        /// characters; other products keep a pixel count.
        /// </summary>
        private static bool AlarmTextLengthInCharacters
        {
            // Both conditions are read from ClassList.CommonConstants on every access, so each
            // check uses the current project version and product identifier rather than values
            // captured when the form opened.
            get { return (ClassList.CommonConstants.ProjectCurrentVersion > 60) && ((ClassList.CommonConstants.IsProductCompatibleWith4020(ClassList.CommonConstants.ProductIdentifier)) || (ClassList.CommonConstants.IsProductCompatibleWith4030(ClassList.CommonConstants.ProductIdentifier))); }
        }
        public string _alarmstrFontSize = null;
        private byte[] _arrAlarmTempColumnLengths;
        /// <summary>
        /// This must be set before Load runs, because Load reads it once to show or hide the header
        /// text box and its label.
        /// </summary>
        public bool alarmheadingsupport=false;
        /// <summary>
        /// Holds one row per sequence id. Load allocates ten-element rows only when row 0 is still
        /// null, and this form reads and writes only element 0 of a row.
        /// </summary>
        private string[][] _alarmHeadingText = new string[12][];
        /// <summary>
        /// Holds an editor service handed in by the caller through WindowFormEdService. The form
        /// only stores and returns it.
        /// </summary>
        private System.Windows.Forms.Design.IWindowsFormsEditorService _alarmWinFormEdService = null;
        private bool _alarmIfOKCliked = false;
        /// <summary>
        /// This is created in Load, and every list entry and format label comes from it, so no
        /// column name can be looked up before Load has run.
        /// </summary>
        private System.Resources.ResourceManager _AlarmSequenceIDResource;
        private System.Windows.Forms.Button btnAlarmSequenceBrowser_Help;
        private System.Windows.Forms.Button btnAlarmSequenceBrowser_Cancel;
        private System.Windows.Forms.Button btnAlarmSequenceBrowser_Ok;
        private System.Windows.Forms.Button btnAlarmSequenceBrowser_MoveUp;
        private System.Windows.Forms.TextBox txtHText;
        private System.Windows.Forms.Label lblHText;
        private System.Windows.Forms.Button btnAlarmSequenceBrowser_MoveDown;
  #endregion
        /// <summary>
        /// Builds the controls only, and column data is read later in Load. SequenceID and
        /// LengthOfColumn can therefore be set after construction, but they must be set before the
        /// form is shown.
        /// </summary>
        public AlarmSequenceBrowser()
        {
            //      ' This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        /// <summary>
        /// Lays out the controls and wires every event handler. The time combo, the yes/no combo
        /// and the length text box occupy the same spot in the group box and all start hidden, so
        /// EnableDisableFormatLengthControls decides which of them is seen for the selected column.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbxAlarmSequenceBrowser_TextOptionsAvailable = new System.Windows.Forms.ListBox();
            this.btnAlarmSequenceBrowser_AddText = new System.Windows.Forms.Button();
            this.btnAlarmSequenceBrowser_DeleteText = new System.Windows.Forms.Button();
            this.lbxAlarmSequenceBrowser_TextOptionsSelected = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtHText = new System.Windows.Forms.TextBox();
            this.lblHText = new System.Windows.Forms.Label();
            this.cmbAlarmSequenceBrowser_YesNoOptionLength = new System.Windows.Forms.ComboBox();
            this.cmbAlarmSequenceBrowser_TimeLength = new System.Windows.Forms.ComboBox();
            this.txtAlarmSequenceBrowser_TextLength = new System.Windows.Forms.TextBox();
            this.lblAlarmSequenceBrowser_FormatLength = new System.Windows.Forms.Label();
            this.btnAlarmSequenceBrowser_Help = new System.Windows.Forms.Button();
            this.btnAlarmSequenceBrowser_Cancel = new System.Windows.Forms.Button();
            this.btnAlarmSequenceBrowser_Ok = new System.Windows.Forms.Button();
            this.btnAlarmSequenceBrowser_MoveUp = new System.Windows.Forms.Button();
            this.btnAlarmSequenceBrowser_MoveDown = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbxAlarmSequenceBrowser_TextOptionsAvailable
            // 
            this.lbxAlarmSequenceBrowser_TextOptionsAvailable.FormattingEnabled = true;
            this.lbxAlarmSequenceBrowser_TextOptionsAvailable.Location = new System.Drawing.Point(12, 12);
            this.lbxAlarmSequenceBrowser_TextOptionsAvailable.Name = "lbxAlarmSequenceBrowser_TextOptionsAvailable";
            this.lbxAlarmSequenceBrowser_TextOptionsAvailable.Size = new System.Drawing.Size(120, 121);
            this.lbxAlarmSequenceBrowser_TextOptionsAvailable.TabIndex = 0;
            // 
            // btnAlarmSequenceBrowser_AddText
            // 
            this.btnAlarmSequenceBrowser_AddText.Location = new System.Drawing.Point(138, 13);
            this.btnAlarmSequenceBrowser_AddText.Name = "btnAlarmSequenceBrowser_AddText";
            this.btnAlarmSequenceBrowser_AddText.Size = new System.Drawing.Size(75, 23);
            this.btnAlarmSequenceBrowser_AddText.TabIndex = 1;
            this.btnAlarmSequenceBrowser_AddText.Text = "Add";
            this.btnAlarmSequenceBrowser_AddText.UseVisualStyleBackColor = true;
            this.btnAlarmSequenceBrowser_AddText.Click += new System.EventHandler(this.btnAlarmSequenceBrowser_AddText_Click);
            // 
            // btnAlarmSequenceBrowser_DeleteText
            // 
            this.btnAlarmSequenceBrowser_DeleteText.Location = new System.Drawing.Point(138, 42);
            this.btnAlarmSequenceBrowser_DeleteText.Name = "btnAlarmSequenceBrowser_DeleteText";
            this.btnAlarmSequenceBrowser_DeleteText.Size = new System.Drawing.Size(75, 23);
            this.btnAlarmSequenceBrowser_DeleteText.TabIndex = 2;
            this.btnAlarmSequenceBrowser_DeleteText.Text = "Delete";
            this.btnAlarmSequenceBrowser_DeleteText.UseVisualStyleBackColor = true;
            this.btnAlarmSequenceBrowser_DeleteText.Click += new System.EventHandler(this.btnAlarmSequenceBrowser_DeleteText_Click);
            // 
            // lbxAlarmSequenceBrowser_TextOptionsSelected
            // 
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.FormattingEnabled = true;
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.Location = new System.Drawing.Point(219, 12);
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.Name = "lbxAlarmSequenceBrowser_TextOptionsSelected";
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.Size = new System.Drawing.Size(120, 121);
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.TabIndex = 3;
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbxAlarmSequenceBrowser_TextOptionsSelected_MouseClick);
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndexChanged += new System.EventHandler(this.lbxAlarmSequenceBrowser_TextOptionsSelected_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtHText);
            this.groupBox1.Controls.Add(this.lblHText);
            this.groupBox1.Controls.Add(this.cmbAlarmSequenceBrowser_YesNoOptionLength);
            this.groupBox1.Controls.Add(this.cmbAlarmSequenceBrowser_TimeLength);
            this.groupBox1.Controls.Add(this.txtAlarmSequenceBrowser_TextLength);
            this.groupBox1.Controls.Add(this.lblAlarmSequenceBrowser_FormatLength);
            this.groupBox1.Location = new System.Drawing.Point(12, 139);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(327, 92);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Text Specific Properties";
            // 
            // txtHText
            // 
            this.txtHText.Location = new System.Drawing.Point(138, 58);
            this.txtHText.MaxLength = 20;
            this.txtHText.Name = "txtHText";
            this.txtHText.Size = new System.Drawing.Size(121, 20);
            this.txtHText.TabIndex = 7;
            this.txtHText.Leave += new System.EventHandler(this.txtHText_Leave);
            this.txtHText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHText_KeyPress);
            // 
            // lblHText
            // 
            this.lblHText.AutoSize = true;
            this.lblHText.Location = new System.Drawing.Point(60, 58);
            this.lblHText.Name = "lblHText";
            this.lblHText.Size = new System.Drawing.Size(66, 13);
            this.lblHText.TabIndex = 6;
            this.lblHText.Text = "Header Text";
            // 
            // cmbAlarmSequenceBrowser_YesNoOptionLength
            // 
            this.cmbAlarmSequenceBrowser_YesNoOptionLength.FormattingEnabled = true;
            this.cmbAlarmSequenceBrowser_YesNoOptionLength.Location = new System.Drawing.Point(138, 25);
            this.cmbAlarmSequenceBrowser_YesNoOptionLength.Name = "cmbAlarmSequenceBrowser_YesNoOptionLength";
            this.cmbAlarmSequenceBrowser_YesNoOptionLength.Size = new System.Drawing.Size(121, 21);
            this.cmbAlarmSequenceBrowser_YesNoOptionLength.TabIndex = 3;
            this.cmbAlarmSequenceBrowser_YesNoOptionLength.Visible = false;
            this.cmbAlarmSequenceBrowser_YesNoOptionLength.SelectedIndexChanged += new System.EventHandler(this.cmbAlarmSequenceBrowser_YesNoOptionLength_SelectedIndexChanged);
            // 
            // cmbAlarmSequenceBrowser_TimeLength
            // 
            this.cmbAlarmSequenceBrowser_TimeLength.FormattingEnabled = true;
            this.cmbAlarmSequenceBrowser_TimeLength.Location = new System.Drawing.Point(138, 25);
            this.cmbAlarmSequenceBrowser_TimeLength.Name = "cmbAlarmSequenceBrowser_TimeLength";
            this.cmbAlarmSequenceBrowser_TimeLength.Size = new System.Drawing.Size(121, 21);
            this.cmbAlarmSequenceBrowser_TimeLength.TabIndex = 2;
            this.cmbAlarmSequenceBrowser_TimeLength.Visible = false;
            this.cmbAlarmSequenceBrowser_TimeLength.SelectedIndexChanged += new System.EventHandler(this.cmbAlarmSequenceBrowser_TimeLength_SelectedIndexChanged);
            // 
            // txtAlarmSequenceBrowser_TextLength
            // 
            this.txtAlarmSequenceBrowser_TextLength.Location = new System.Drawing.Point(138, 26);
            this.txtAlarmSequenceBrowser_TextLength.Name = "txtAlarmSequenceBrowser_TextLength";
            this.txtAlarmSequenceBrowser_TextLength.Size = new System.Drawing.Size(100, 20);
            this.txtAlarmSequenceBrowser_TextLength.TabIndex = 1;
            this.txtAlarmSequenceBrowser_TextLength.Visible = false;
            this.txtAlarmSequenceBrowser_TextLength.Leave += new System.EventHandler(this.txtAlarmSequenceBrowser_TextLength_Leave);
            this.txtAlarmSequenceBrowser_TextLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAlarmSequenceBrowser_TextLength_KeyPress);
            // 
            // lblAlarmSequenceBrowser_FormatLength
            // 
            this.lblAlarmSequenceBrowser_FormatLength.AutoSize = true;
            this.lblAlarmSequenceBrowser_FormatLength.Location = new System.Drawing.Point(60, 28);
            this.lblAlarmSequenceBrowser_FormatLength.Name = "lblAlarmSequenceBrowser_FormatLength";
            this.lblAlarmSequenceBrowser_FormatLength.Size = new System.Drawing.Size(72, 13);
            this.lblAlarmSequenceBrowser_FormatLength.TabIndex = 0;
            this.lblAlarmSequenceBrowser_FormatLength.Text = "FormatLength";
            this.lblAlarmSequenceBrowser_FormatLength.Visible = false;
            // 
            // btnAlarmSequenceBrowser_Help
            // 
            this.btnAlarmSequenceBrowser_Help.Enabled = false;
            this.btnAlarmSequenceBrowser_Help.Location = new System.Drawing.Point(264, 238);
            this.btnAlarmSequenceBrowser_Help.Name = "btnAlarmSequenceBrowser_Help";
            this.btnAlarmSequenceBrowser_Help.Size = new System.Drawing.Size(75, 23);
            this.btnAlarmSequenceBrowser_Help.TabIndex = 13;
            this.btnAlarmSequenceBrowser_Help.Text = "Help";
            this.btnAlarmSequenceBrowser_Help.UseVisualStyleBackColor = true;
            // 
            // btnAlarmSequenceBrowser_Cancel
            // 
            this.btnAlarmSequenceBrowser_Cancel.Location = new System.Drawing.Point(183, 238);
            this.btnAlarmSequenceBrowser_Cancel.Name = "btnAlarmSequenceBrowser_Cancel";
            this.btnAlarmSequenceBrowser_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btnAlarmSequenceBrowser_Cancel.TabIndex = 12;
            this.btnAlarmSequenceBrowser_Cancel.Text = "Cancel";
            this.btnAlarmSequenceBrowser_Cancel.UseVisualStyleBackColor = true;
            this.btnAlarmSequenceBrowser_Cancel.Click += new System.EventHandler(this.btnAlarmSequenceBrowser_Cancel_Click);
            // 
            // btnAlarmSequenceBrowser_Ok
            // 
            this.btnAlarmSequenceBrowser_Ok.Location = new System.Drawing.Point(100, 238);
            this.btnAlarmSequenceBrowser_Ok.Name = "btnAlarmSequenceBrowser_Ok";
            this.btnAlarmSequenceBrowser_Ok.Size = new System.Drawing.Size(75, 23);
            this.btnAlarmSequenceBrowser_Ok.TabIndex = 11;
            this.btnAlarmSequenceBrowser_Ok.Text = "OK";
            this.btnAlarmSequenceBrowser_Ok.UseVisualStyleBackColor = true;
            this.btnAlarmSequenceBrowser_Ok.Click += new System.EventHandler(this.btnAlarmSequenceBrowser_Ok_Click);
            // 
            // btnAlarmSequenceBrowser_MoveUp
            // 
            this.btnAlarmSequenceBrowser_MoveUp.Location = new System.Drawing.Point(138, 71);
            this.btnAlarmSequenceBrowser_MoveUp.Name = "btnAlarmSequenceBrowser_MoveUp";
            this.btnAlarmSequenceBrowser_MoveUp.Size = new System.Drawing.Size(75, 23);
            this.btnAlarmSequenceBrowser_MoveUp.TabIndex = 14;
            this.btnAlarmSequenceBrowser_MoveUp.Text = "Move Up";
            this.btnAlarmSequenceBrowser_MoveUp.UseVisualStyleBackColor = true;
            this.btnAlarmSequenceBrowser_MoveUp.Click += new System.EventHandler(this.btnAlarmSequenceBrowser_MoveUp_Click);
            // 
            // btnAlarmSequenceBrowser_MoveDown
            // 
            this.btnAlarmSequenceBrowser_MoveDown.Location = new System.Drawing.Point(138, 100);
            this.btnAlarmSequenceBrowser_MoveDown.Name = "btnAlarmSequenceBrowser_MoveDown";
            this.btnAlarmSequenceBrowser_MoveDown.Size = new System.Drawing.Size(75, 23);
            this.btnAlarmSequenceBrowser_MoveDown.TabIndex = 15;
            this.btnAlarmSequenceBrowser_MoveDown.Text = "Move Down";
            this.btnAlarmSequenceBrowser_MoveDown.UseVisualStyleBackColor = true;
            this.btnAlarmSequenceBrowser_MoveDown.Click += new System.EventHandler(this.btnAlarmSequenceBrowser_MoveDown_Click);
            // 
            // AlarmSequenceBrowser
            // 
            this.ClientSize = new System.Drawing.Size(351, 272);
            this.Controls.Add(this.btnAlarmSequenceBrowser_MoveDown);
            this.Controls.Add(this.btnAlarmSequenceBrowser_MoveUp);
            this.Controls.Add(this.btnAlarmSequenceBrowser_Help);
            this.Controls.Add(this.btnAlarmSequenceBrowser_Cancel);
            this.Controls.Add(this.btnAlarmSequenceBrowser_Ok);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lbxAlarmSequenceBrowser_TextOptionsSelected);
            this.Controls.Add(this.btnAlarmSequenceBrowser_DeleteText);
            this.Controls.Add(this.btnAlarmSequenceBrowser_AddText);
            this.Controls.Add(this.lbxAlarmSequenceBrowser_TextOptionsAvailable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlarmSequenceBrowser";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alarm Display Text Browser";
            this.Load += new System.EventHandler(this.AlarmSequenceBrowser_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Runs when the form is first shown. It fills the selected list from SequenceID in stored
        /// order and offers every other column in the available list in id order. It then loads the
        /// combo choices, prepares the heading rows and selects the first entries so that the
        /// format controls match a real column.
        /// </summary>
        private void AlarmSequenceBrowser_Load(object sender, System.EventArgs e)
        {
            _AlarmSequenceIDResource = new System.Resources.ResourceManager(typeof(AlarmSequenceBrowser));
            // Only the available list is cleared. The selected list is appended to, so it must
            // start empty for the loop below to mirror SequenceID exactly.
            lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Clear();
            // Both scratch arrays are indexed by sequence id, not by list position, so they need
            // 12 slots for ids 0 to 11. Id 1 has no column and its slot is never used.
            _alarmTempLengthArray = new byte[12];
            _arrAlarmTempColumnLengths = new byte[12];
            // SequenceID returns the column ids followed by their lengths in one array, so only
            // the first half holds ids. With ids {0, 2, 3} the array has 6 bytes and the loop runs
            // 3 times.
            for (int nLoopCount = 0; nLoopCount < SequenceID.Length / 2; nLoopCount++)
            {
                // An id with no name, such as 1, makes StringFromSequenceID return null, and the
                // list box's Add rejects a null item with an exception. An id of 12 or more would
                // fall outside the length table.
                lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Add(StringFromSequenceID(SequenceID[nLoopCount]));
                // This fills the per-id length table from the first alarm window's stored lengths,
                // in the same order as the ids.
                _alarmTempLengthArray[SequenceID[nLoopCount]] = ScreenInformation.AlarmValue.AlarmWindowPropertiesList[0].LengthOfColumn[nLoopCount];
                // When alarm text is already a column, its pixel count starts from the committed
                // value, so OK without edits keeps it.
                if (SequenceID[nLoopCount] == ALARMTEXTID)
                    _alarmusTempNoOfPixels = _alarmusNoOfPixels;
            }
            // Each column not already selected is offered once, checked in id order, so the
            // available list starts sorted by id. Delete later appends returned columns to its
            // end.
            if (!(lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Contains(_AlarmSequenceIDResource.GetString("AlarmNumber"))))
                lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Add(_AlarmSequenceIDResource.GetString("AlarmNumber"));

            if (!(lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Contains(_AlarmSequenceIDResource.GetString("AlarmText"))))
                lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Add(_AlarmSequenceIDResource.GetString("AlarmText"));

            if (!(lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Contains(_AlarmSequenceIDResource.GetString("OnTime"))))
                lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Add(_AlarmSequenceIDResource.GetString("OnTime"));

            if (!(lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Contains(_AlarmSequenceIDResource.GetString("OffTime"))))
                lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Add(_AlarmSequenceIDResource.GetString("OffTime"));

            // Active and Acknowledge exist only for the "Real Time" alarm type. For any other type
            // they are dropped from the selection and never offered.
            if (ScreenInformation.AlarmValue.alarmType == "Real Time")
            {
                if (!(lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Contains(_AlarmSequenceIDResource.GetString("Active"))))
                    lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Add(_AlarmSequenceIDResource.GetString("Active"));

                if (!(lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Contains(_AlarmSequenceIDResource.GetString("Acknowledge"))))
                    lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Add(_AlarmSequenceIDResource.GetString("Acknowledge"));
            }
            else
            {
                // Removing these entries also drops them from the result, because OK rebuilds the
                // ids from this list. Their slots in the length table keep the loaded values.
                if (lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Contains(_AlarmSequenceIDResource.GetString("Active")))
                    lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Remove(_AlarmSequenceIDResource.GetString("Active"));

                if (lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Contains(_AlarmSequenceIDResource.GetString("Acknowledge")))
                    lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Remove(_AlarmSequenceIDResource.GetString("Acknowledge"));
            }

            if (!(lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Contains(_AlarmSequenceIDResource.GetString("OnDate"))))
                lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Add(_AlarmSequenceIDResource.GetString("OnDate"));

            if (!(lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Contains(_AlarmSequenceIDResource.GetString("OffDate"))))
                lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Add(_AlarmSequenceIDResource.GetString("OffDate"));

            if (!(lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Contains(_AlarmSequenceIDResource.GetString("AckTime"))))
                lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Add(_AlarmSequenceIDResource.GetString("AckTime"));

            if (!(lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Contains(_AlarmSequenceIDResource.GetString("AckDate"))))
                lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Add(_AlarmSequenceIDResource.GetString("AckDate"));

            if (!(lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Contains(_AlarmSequenceIDResource.GetString("Severity"))))
                lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Add(_AlarmSequenceIDResource.GetString("Severity"));

            // The combo items come straight from ClassList.CommonConstants. The stored byte for a
            // time or yes/no column is an index into these arrays, and an index beyond their
            // length would make a later SelectedIndex assignment throw.
            for (int nLoopCount1 = 0; nLoopCount1 < ClassList.CommonConstants.AlarmTimeFormats.Length; nLoopCount1++)
                cmbAlarmSequenceBrowser_TimeLength.Items.Add(ClassList.CommonConstants.AlarmTimeFormats[nLoopCount1]);
            for (int nLoopCount2 = 0; nLoopCount2 < ClassList.CommonConstants.AlarmYNFormat.Length; nLoopCount2++)
                cmbAlarmSequenceBrowser_YesNoOptionLength.Items.Add(ClassList.CommonConstants.AlarmYNFormat[nLoopCount2]);
            // No entry in the selected list is chosen yet, so the change handlers these
            // assignments fire return at once and leave the length table untouched.
            cmbAlarmSequenceBrowser_TimeLength.SelectedIndex = 0;
            cmbAlarmSequenceBrowser_YesNoOptionLength.SelectedIndex = 0;
            // Rows are created only when the caller has not supplied heading text, so headings set
            // from outside survive Load.
            if (_alarmHeadingText[0] == null)
            {
                for (int f = 0; f < 12; f++)
                {
                    _alarmHeadingText[f] = new string[10];
                }
            }
            // Load assumes at least one column is selected; Delete never allows the list to become
            // empty.
            lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex = 0;
            // An empty available list is normal when every column is already selected, so index 0
            // is assigned only when an entry exists.
            if (lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Count > 0)
                lbxAlarmSequenceBrowser_TextOptionsAvailable.SelectedIndex = 0;
            // Pressing Escape now clicks Cancel, which closes the form without setting ifOKCliked
            // or replacing the committed arrays.
            this.CancelButton = this.btnAlarmSequenceBrowser_Cancel;
            // Button states are computed only after both lists have their final selections,
            // because Move Up and Move Down depend on the selected position.
            this.EnableDisableButtons();
            // The header text box is shown only when the panel supports alarm headings.
            if (alarmheadingsupport == false)
            {
                txtHText.Visible = false;
                lblHText.Visible = false;
            }
            else
            {
                txtHText.Visible = true;
                lblHText.Visible = true;
            }
        }
        /// <summary>
        /// Compares the name against each resource string in turn and returns the first matching
        /// id, or -1 if none matches. Callers other than OK use the result directly as an index
        /// into the 12-slot tables, so only names produced by StringFromSequenceID are expected
        /// here.
        /// </summary>
        private int SequenceIDFromString(string pString)
        {
            if (pString == _AlarmSequenceIDResource.GetString("AlarmNumber")) return 0;
            else if (pString == _AlarmSequenceIDResource.GetString("AlarmText")) return 2;
            else if (pString == _AlarmSequenceIDResource.GetString("OnTime")) return 3;
            else if (pString == _AlarmSequenceIDResource.GetString("OffTime")) return 4;
            if (pString == _AlarmSequenceIDResource.GetString("Active")) return 5;
            else if (pString == _AlarmSequenceIDResource.GetString("Acknowledge")) return 6;
            else if (pString == _AlarmSequenceIDResource.GetString("OnDate")) return 7;
            else if (pString == _AlarmSequenceIDResource.GetString("OffDate")) return 8;
            else if (pString == _AlarmSequenceIDResource.GetString("AckTime")) return 9;
            else if (pString == _AlarmSequenceIDResource.GetString("AckDate")) return 10;
            else if (pString == _AlarmSequenceIDResource.GetString("Severity")) return 11;
            else return - 1;

        }

        /// <summary>
        /// This is the inverse of SequenceIDFromString for ids 0 and 2 to 11, and id 1 or any other
        /// value gives null. For example, 3 gives the OnTime resource string, which
        /// SequenceIDFromString turns back into 3.
        /// </summary>
        private string StringFromSequenceID(int pId)
        {
            if (pId == 0) return _AlarmSequenceIDResource.GetString("AlarmNumber");
            else if (pId == 2) return _AlarmSequenceIDResource.GetString("AlarmText");
            else if (pId == 3) return _AlarmSequenceIDResource.GetString("OnTime");
            else if (pId == 4) return _AlarmSequenceIDResource.GetString("OffTime");
            else if (5 == pId) return _AlarmSequenceIDResource.GetString("Active");
            else if (6 == pId) return _AlarmSequenceIDResource.GetString("Acknowledge");
            else if (7 == pId) return _AlarmSequenceIDResource.GetString("OnDate");
            else if (8 == pId) return _AlarmSequenceIDResource.GetString("OffDate");
            else if (9 == pId) return _AlarmSequenceIDResource.GetString("AckTime");
            else if (10 == pId) return _AlarmSequenceIDResource.GetString("AckDate");
            else if (11 == pId) return _AlarmSequenceIDResource.GetString("Severity");
            else 
                return null;
        }

        /// <summary>
        /// The argument is a sequence id, as returned by SequenceIDFromString, not a position in
        /// the list. All format controls are hidden first, so only the one matching the id is
        /// shown.
        /// </summary>
        private void EnableDisableFormatLengthControls(int pSelectedIndex)
        {
            // The label is made visible here and hidden again only in the date, ack date and
            // severity branches. An id that matches no branch, such as -1, leaves all three input
            // controls hidden while the label keeps its previous text.
            this.cmbAlarmSequenceBrowser_TimeLength.Visible = false;
            this.cmbAlarmSequenceBrowser_YesNoOptionLength.Visible = false;
            this.txtAlarmSequenceBrowser_TextLength.Visible = false;
            this.lblAlarmSequenceBrowser_FormatLength.Visible = true;
            if (pSelectedIndex == 0)
            {
                //  Alarm Number
                this.lblAlarmSequenceBrowser_FormatLength.Text = _AlarmSequenceIDResource.GetString("AlarmNumberDescription");
                this.txtAlarmSequenceBrowser_TextLength.Visible = true;
                txtAlarmSequenceBrowser_TextLength.Enabled = false;
                txtAlarmSequenceBrowser_TextLength.Text = "3";
                // The alarm number always has a fixed length of 3 and cannot be edited.
                _alarmTempLengthArray[pSelectedIndex] = (byte)3;
            }
            else if (pSelectedIndex == 2)
            {
                //  Alarm Text
                if (AlarmTextLengthInCharacters)
                    this.lblAlarmSequenceBrowser_FormatLength.Text = _AlarmSequenceIDResource.GetString("AlarmTextDescription");
                else
                    this.lblAlarmSequenceBrowser_FormatLength.Text = _AlarmSequenceIDResource.GetString("AlarmTextDescription1");
                // The box must be enabled again here because the alarm number branch disables the
                // same control.
                this.txtAlarmSequenceBrowser_TextLength.Visible = true;
                this.txtAlarmSequenceBrowser_TextLength.Enabled = true;
                // Newer 4020/4030-compatible projects store a character length in the per-id
                // table. Other products use a pixel count that is kept in the separate ushort
                // fields, because it can exceed a byte.
                if (AlarmTextLengthInCharacters)
                {
                    // A zero length means the column has not been set yet, so it defaults to 10
                    // characters.
                    if (_alarmTempLengthArray[pSelectedIndex] == 0)
                    {
                        txtAlarmSequenceBrowser_TextLength.Text = "10";
                        _alarmTempLengthArray[pSelectedIndex] = 10;
                    }
                    else
                        txtAlarmSequenceBrowser_TextLength.Text = _alarmTempLengthArray[pSelectedIndex].ToString();
                }
                else
                {
                    // Each time alarm text is shown in pixel mode, the temporary count is reset to
                    // the committed NoOfPixels and the box shows that committed value.
                    _alarmusTempNoOfPixels = _alarmusNoOfPixels;
                    txtAlarmSequenceBrowser_TextLength.Text = _alarmusNoOfPixels.ToString();
                }
            }
            else if (pSelectedIndex == 3)
            {
                this.lblAlarmSequenceBrowser_FormatLength.Text = _AlarmSequenceIDResource.GetString("OnTimeDescription");
                this.cmbAlarmSequenceBrowser_TimeLength.Visible = true;
                // For time and yes/no columns the stored byte is the combo index, not a length.
                // Setting it fires the combo's SelectedIndexChanged, which writes the same value
                // back.
                this.cmbAlarmSequenceBrowser_TimeLength.SelectedIndex = _alarmTempLengthArray[pSelectedIndex];
            }
            else if (pSelectedIndex == 4)
            {
                this.lblAlarmSequenceBrowser_FormatLength.Text = _AlarmSequenceIDResource.GetString("OffTimeDescription");
                this.cmbAlarmSequenceBrowser_TimeLength.Visible = true;
                this.cmbAlarmSequenceBrowser_TimeLength.SelectedIndex = _alarmTempLengthArray[pSelectedIndex];
            }
            else if (pSelectedIndex == 5)
            {
                // The yes/no combo serves both Active and Acknowledge. Switching between those
                // columns reloads the combo's index from each id's own slot, so their choices stay
                // separate.
                lblAlarmSequenceBrowser_FormatLength.Text = _AlarmSequenceIDResource.GetString("ActiveDescription");
                cmbAlarmSequenceBrowser_YesNoOptionLength.Visible = true;
                cmbAlarmSequenceBrowser_YesNoOptionLength.SelectedIndex = _alarmTempLengthArray[pSelectedIndex];
            }
            else if (pSelectedIndex == 6)
            {
                lblAlarmSequenceBrowser_FormatLength.Text = _AlarmSequenceIDResource.GetString("AcknowledgeDescription");
                cmbAlarmSequenceBrowser_YesNoOptionLength.Visible = true;
                cmbAlarmSequenceBrowser_YesNoOptionLength.SelectedIndex = _alarmTempLengthArray[pSelectedIndex];
            }
            else if (pSelectedIndex == 7)
            {
                // Date and severity columns have no editable format, so only the label is hidden.
                lblAlarmSequenceBrowser_FormatLength.Visible = false;
            }
            else if (pSelectedIndex == 8)
            {
                lblAlarmSequenceBrowser_FormatLength.Visible = false;
            }
            else if (pSelectedIndex == 9)
            {
                lblAlarmSequenceBrowser_FormatLength.Text = _AlarmSequenceIDResource.GetString("AckTimeDescription");
                cmbAlarmSequenceBrowser_TimeLength.Visible = true;
                // Ack time shares the time combo with on time and off time. The combo handler
                // stores the choice under id 9 because it looks up the entry selected in the list,
                // not which column the combo was loaded for.
                cmbAlarmSequenceBrowser_TimeLength.SelectedIndex = _alarmTempLengthArray[pSelectedIndex];
            }
            else if (pSelectedIndex == 10)
            {
                lblAlarmSequenceBrowser_FormatLength.Visible = false;
            }
            else if (pSelectedIndex == 11)
            {
                lblAlarmSequenceBrowser_FormatLength.Visible = false;
            }
        }

        /// <summary>
        /// Keeps the format area and the header box in step with the selected column. It runs on
        /// user clicks and on every SelectedIndex assignment made by Load, Add, Delete and the move
        /// buttons.
        /// </summary>
        private void lbxAlarmSequenceBrowser_TextOptionsSelected_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int nSelectedIndex = this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex;
            if (nSelectedIndex < 0)
                return;
            // From here on the index is reused to hold the sequence id of the selected entry.
            nSelectedIndex = SequenceIDFromString(this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items[nSelectedIndex].ToString());
            // The format controls are refreshed before the header text is read. The heading row
            // for this id must exist, so a caller-supplied AlarmHeadingTEXT needs a non-null row
            // for every id that can be selected.
            this.EnableDisableFormatLengthControls(nSelectedIndex);
            // Header text is kept per sequence id in element 0 of that id's row.
            this.txtHText.Text= AlarmHeadingTEXT[nSelectedIndex][0];  
        }
        public System.Windows.Forms.Design.IWindowsFormsEditorService WindowFormEdService
        {
            get
            {
                return this._alarmWinFormEdService;
            }
            set
            {
                this._alarmWinFormEdService = value;
            }
        }
        /// <summary>
        /// The array layout is ids first, then one length per id at the same offset. The setter
        /// takes only the ids, so LengthOfColumn must be set separately and be at least as long.
        /// </summary>
        public byte[] SequenceID
        {
            // Each read allocates a new array of ids followed by lengths. For ids {0, 2} with
            // table values 3 and 10, the result is {0, 2, 3, 10}.
            get
            {
                // The lengths are not kept in step while editing. They are rebuilt here from the
                // per-id table, so every read reflects the latest edits in the current column
                // order.
                byte[] tempArray = new byte[this._alarmSequenceID.Length + this.LengthOfColumn.Length];
                this._alarmSequenceID.CopyTo(tempArray, 0);
                // While the table is null (before Load), the stored lengths are returned
                // unchanged.
                for (int cntr = 0; cntr < this._alarmSequenceID.Length && this._alarmTempLengthArray != null; cntr++)
                {
                    this.LengthOfColumn[cntr] = _alarmTempLengthArray[(int)this._alarmSequenceID[cntr]];
                }
                this.LengthOfColumn.CopyTo(tempArray, this._alarmSequenceID.Length);
                return tempArray;
            }
            set
            {
                // Stores the caller's array reference as it is. OK later swaps in a new array
                // rather than writing into this one.
                this._alarmSequenceID = value;
            }

        }
        public byte[] LengthOfColumn
        {
            get
            {
                return this._alarmLenghtOfColumn;
            }
            // The SequenceID getter writes lengths into this array in place, so an array passed in
            // here is changed by later reads of SequenceID.
            set
            {
                this._alarmLenghtOfColumn = value;
            }
        }


        /// <summary>
        /// This is the committed pixel width of the alarm text on products that are not
        /// 4020/4030-compatible. Edits stay in a temporary field until OK.
        /// </summary>
        public ushort NoOfPixels
        {
            get { return _alarmusNoOfPixels; }
            set { _alarmusNoOfPixels = value; }
        }

        /// <summary>
        /// Returns the live jagged array, so header text saved by txtHText_Leave is visible to the
        /// caller without copying, whether the dialog ends with OK or Cancel.
        /// </summary>
        public string[][] AlarmHeadingTEXT
        {
            get { return _alarmHeadingText; }
            set { _alarmHeadingText = value; }
        }

        /// <summary>
        /// Set only by OK, so callers can tell OK apart from Cancel or closing the form.
        /// </summary>
        public bool ifOKCliked
        {
            get { return _alarmIfOKCliked; }
            set { _alarmIfOKCliked = value; }
        }
        /// <summary>
        /// Commits the selected list. It takes the ids from the displayed names in list order,
        /// commits the pixel count, and closes. A name that maps to -1 raises a plain Exception
        /// before Close is reached.
        /// </summary>
        private void btnAlarmSequenceBrowser_Ok_Click(object sender, System.EventArgs e)
        {
            int nSequenceID = 0;
            // The flag is set before the loop, so it is already true if the loop throws partway
            // through.
            ifOKCliked = true;
            // Both arrays are resized to the final list. The lengths stay zero here and are only
            // filled from the per-id table when SequenceID is next read.
            _alarmSequenceID = new byte[lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Count];
            _alarmLenghtOfColumn = new byte[lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Count];
            for (int nLoopCount = 0; nLoopCount < lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Count; nLoopCount++)
            {
                nSequenceID = SequenceIDFromString(lbxAlarmSequenceBrowser_TextOptionsSelected.Items[nLoopCount].ToString());
                if (nSequenceID != -1)
                {
                    _alarmSequenceID[nLoopCount] = Convert.ToByte(nSequenceID);
                    // The pixel count is committed only on OK and only if alarm text is still a
                    // column. Cancel leaves NoOfPixels unchanged.
                    if (nSequenceID == ALARMTEXTID)
                        _alarmusNoOfPixels = _alarmusTempNoOfPixels;
                }
                else
                    throw new Exception();
            }
            // After Close the caller reads SequenceID, and the getter fills the lengths from the
            // per-id table using the new ids.
            this.Close();
        }

        /// <summary>
        /// Closes without changing the ids, the lengths, the committed pixel count or ifOKCliked.
        /// Edits to the per-id table and heading rows stay in the form's fields, so a later read of
        /// SequenceID still applies table values to the old ids.
        /// </summary>
        private void btnAlarmSequenceBrowser_Cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Saves the chosen yes/no index into the slot of the column selected in the list. When
        /// nothing is selected, as during Load, nothing is stored.
        /// </summary>
        private void cmbAlarmSequenceBrowser_YesNoOptionLength_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int nSelectedIndex = this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex;
            if (nSelectedIndex < 0)
                return;
            int nSequenceID = SequenceIDFromString(this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items[nSelectedIndex].ToString());
            _alarmTempLengthArray[nSequenceID] = Convert.ToByte(((ComboBox)sender).SelectedIndex);
        }

        /// <summary>
        /// Works like the yes/no handler. The value stored is the combo index, so for a time column
        /// 0 means the first entry of AlarmTimeFormats.
        /// </summary>
        private void cmbAlarmSequenceBrowser_TimeLength_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int nSelectedIndex = this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex;
            if (nSelectedIndex < 0)
                return;
            int nSequenceID = SequenceIDFromString(this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items[nSelectedIndex].ToString());
            _alarmTempLengthArray[nSequenceID] = Convert.ToByte(((ComboBox)sender).SelectedIndex);
        }

        /// <summary>
        /// Moves the chosen available column to the end of the selected list, selects it, and seeds
        /// its slot in the length table. With nothing chosen in the available list it does nothing.
        /// </summary>
        private void btnAlarmSequenceBrowser_AddText_Click(object sender, System.EventArgs e)
        {
            int nSelectedIndex = lbxAlarmSequenceBrowser_TextOptionsAvailable.SelectedIndex;
            if (nSelectedIndex < 0)
                return;
            int nSequenceID = SequenceIDFromString(lbxAlarmSequenceBrowser_TextOptionsAvailable.Items[nSelectedIndex].ToString());
            // The entry is removed from the available list before being appended, so each column
            // appears in exactly one list.
            lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.RemoveAt(nSelectedIndex);
            lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Add(StringFromSequenceID(nSequenceID));
            // Mode One is set before the index is assigned, because assigning SelectedIndex while
            // the mode is None throws.
            lbxAlarmSequenceBrowser_TextOptionsSelected.SelectionMode = SelectionMode.One;
            lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex = lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Count - 1;
            if (lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Count > 0)
                lbxAlarmSequenceBrowser_TextOptionsAvailable.SelectedIndex = 0;
            // The switch below reads the text box and combos that this call has just loaded for
            // the new id. For alarm text in character mode, a slot of 0 makes the box show 10, so
            // the slot then becomes 10.
            EnableDisableFormatLengthControls(nSequenceID);
            // This records the default format for the new column. Alarm number is fixed at 3,
            // dates and ack date are 0, and severity is 1. The other columns take whatever their
            // control currently shows, except a pixel count, which stays in its own field.
            switch (nSequenceID)
            {
                case 0:
                    _alarmTempLengthArray[nSequenceID] = Convert.ToByte(3); ;
                    break;
                case 2:
                    // The box text was just written from the table, so in character mode this
                    // stores the same value. In pixel mode nothing is stored, because the width
                    // lives in the ushort fields.
                    if (AlarmTextLengthInCharacters)
                        _alarmTempLengthArray[nSequenceID] = Convert.ToByte(this.txtAlarmSequenceBrowser_TextLength.Text);
                    break;
                case 3:
                case 4:
                case 9:
                    // The combo was loaded from this id's slot first, so a column that is deleted
                    // and added again keeps its earlier choice, and a slot never used gives index
                    // 0.
                    _alarmTempLengthArray[nSequenceID] = Convert.ToByte(this.cmbAlarmSequenceBrowser_TimeLength.SelectedIndex);
                    break;
                case 5:
                case 6:
                    _alarmTempLengthArray[nSequenceID] = Convert.ToByte(this.cmbAlarmSequenceBrowser_YesNoOptionLength.SelectedIndex);
                    break;
                case 7:
                case 8:
                case 10:
                    _alarmTempLengthArray[nSequenceID] = Convert.ToByte(0);
                    break;
                case 11:
                    _alarmTempLengthArray[nSequenceID] = Convert.ToByte(1);
                    break;

            }
            EnableDisableButtons();
        }

        /// <summary>
        /// Moves the selected column back to the end of the available list and selects the entry
        /// above it. Its table slot is left as it is, so adding back a time, yes/no or
        /// character-mode alarm text column restores its previous value.
        /// </summary>
        private void btnAlarmSequenceBrowser_DeleteText_Click(object sender, System.EventArgs e)
        {
            int nSelectedIndex = this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex;
            // The last remaining column cannot be deleted, so the view always has at least one
            // column.
            if (nSelectedIndex < 0 || this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Count <= 1)
                return;
            int nSequenceID = SequenceIDFromString(this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items[nSelectedIndex].ToString());
            this.lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Add(StringFromSequenceID(nSequenceID));
            if (this.lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Count > 0)
                this.lbxAlarmSequenceBrowser_TextOptionsAvailable.SelectedIndex = this.lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Count - 1;
            // Selection is dropped while the item is removed and restored with mode One. Deleting
            // the first entry gives index -1, which leaves nothing selected.
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectionMode =SelectionMode.None;
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items.RemoveAt(nSelectedIndex);
            if (this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Count > 0)
            {
                this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectionMode = SelectionMode.One;
                // For example, deleting index 2 selects index 1. The assignment fires
                // SelectedIndexChanged, which reloads the format controls and header text for that
                // column.
                this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex = nSelectedIndex - 1;
            }
            // When nothing is left selected, this uses the removed id, so the format area still
            // reflects the deleted column.
            if (this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex < 0)
                EnableDisableFormatLengthControls(nSequenceID);
            EnableDisableButtons();
        }

        /// <summary>
        /// Swaps the selected column with the one above it by removing its name and reinserting it.
        /// Index 0 or no selection does nothing. The table is keyed by id, so lengths follow the
        /// column without extra work.
        /// </summary>
        private void btnAlarmSequenceBrowser_MoveUp_Click(object sender, System.EventArgs e)
        {
            int nSelectedIndex = this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex;
            if (nSelectedIndex < 1)
                return;
            int nSequenceID = SequenceIDFromString(this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items[nSelectedIndex].ToString());
            // Selection is moved to the first entry before removal, so the selected item is never
            // the one being removed. Its old index is then reselected one place higher.
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex = 0;
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items.RemoveAt(nSelectedIndex);
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Insert(nSelectedIndex - 1, this.StringFromSequenceID(nSequenceID));
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex = nSelectedIndex - 1;
            EnableDisableButtons();
        }

        /// <summary>
        /// Swaps the selected column with the one below it. The guard stops the last entry: with
        /// three entries only indexes 0 and 1 can move, to 1 and 2 respectively.
        /// </summary>
        private void btnAlarmSequenceBrowser_MoveDown_Click(object sender, System.EventArgs e)
        {
            int nSelectedIndex = this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex;
            if (nSelectedIndex < 0 || nSelectedIndex >= this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Count - 1)
                return;
            int nSequenceID = SequenceIDFromString(this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items[nSelectedIndex].ToString());
            // Selection is suspended during removal in the same way as Delete, then the item is
            // reinserted one place lower and reselected.
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectionMode = SelectionMode.None;
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items.RemoveAt(nSelectedIndex);
            // Mode One is restored before the insert and reselect, so the moved item can be
            // selected again.
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectionMode = SelectionMode.One;
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Insert(nSelectedIndex + 1, this.StringFromSequenceID(nSequenceID));
            this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex = nSelectedIndex + 1;
            EnableDisableButtons();
        }

        /// <summary>
        /// Validates and stores the length typed for alarm text when the box loses focus. The id is
        /// taken from the entry selected in the list at the moment focus leaves the box.
        /// </summary>
        private void txtAlarmSequenceBrowser_TextLength_Leave(object sender, System.EventArgs e)
        {
            int nSelectedIndex = lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex;
            if (nSelectedIndex < 0)
                return;
            int nSequenceID = SequenceIDFromString(lbxAlarmSequenceBrowser_TextOptionsSelected.Items[nSelectedIndex].ToString());
            // Anything IsNumeric rejects, such as an empty box, falls through to the final else,
            // which shows the stored table value again.
            if (Information.IsNumeric(this.txtAlarmSequenceBrowser_TextLength.Text))
            {
                // For products that are not 4020/4030-compatible, or projects of version 60 or
                // lower, the value is a pixel count limited to 0..65535. Anything larger reverts to
                // the committed count.
                if (!AlarmTextLengthInCharacters)
                {
                    ushort usPixels;
                    // Not allowing values greater than Uint16.Max bcoz its character length and its equals number of pixels.
                    if (ushort.TryParse(this.txtAlarmSequenceBrowser_TextLength.Text, out usPixels))
                    {
                        _alarmusTempNoOfPixels = usPixels;
                    }
                    else
                    {
                        txtAlarmSequenceBrowser_TextLength.Text = _alarmusNoOfPixels.ToString();
                    }
                }
                else
                {
                    // On 4020/4030-compatible products a length of up to 52 is stored.
                    // 4030-compatible products are further capped at 21 with a warning. Values of
                    // 53 or more revert to the stored length.
                    int nLength;
                    // A number that will not parse as an int, such as one too large, becomes
                    // int.MaxValue so that it takes the revert path below.
                    if (!int.TryParse(this.txtAlarmSequenceBrowser_TextLength.Text, out nLength))
                        nLength = int.MaxValue;
                    if (nLength < 53)
                    {
                        if (ClassList.CommonConstants.IsProductCompatibleWith4030(ClassList.CommonConstants.ProductIdentifier))
                        {
                            if (Convert.ToInt32(txtAlarmSequenceBrowser_TextLength.Text) > 21)
                            {
                                MessageBox.Show("Alarm length is exceeding screen size");
                                txtAlarmSequenceBrowser_TextLength.Text = "21";
                                this._alarmTempLengthArray[nSequenceID] = Convert.ToByte(this.txtAlarmSequenceBrowser_TextLength.Text);
                                return;
                            }
                        }
                        // Values from 0 to 52 fit a byte, so this conversion stays in range. A
                        // stored 0 is later shown as 10 when the column is selected again.
                        this._alarmTempLengthArray[nSequenceID] = Convert.ToByte(this.txtAlarmSequenceBrowser_TextLength.Text);
                    }
                    else
                    {
                        if (ClassList.CommonConstants.IsProductCompatibleWith4030(ClassList.CommonConstants.ProductIdentifier))
                        {
                            // For 53 or more, the 21 cap is checked first on 4030-compatible
                            // products, so 60 becomes 21 with a warning rather than reverting.
                            if (nLength > 21)
                            {
                                MessageBox.Show("Alarm length is exceeding screen size");
                                txtAlarmSequenceBrowser_TextLength.Text = "21";
                                this._alarmTempLengthArray[nSequenceID] = Convert.ToByte(this.txtAlarmSequenceBrowser_TextLength.Text);
                                return;
                            }
                        }
                        // On other products the box reverts to the last stored length, so for
                        // example 60 shows whatever value was stored before.
                        txtAlarmSequenceBrowser_TextLength.Text = _alarmTempLengthArray[nSequenceID].ToString();
                    }
                }
            }
            else
                txtAlarmSequenceBrowser_TextLength.Text = _alarmTempLengthArray[nSequenceID].ToString();
        }

        /// <summary>
        /// Add needs something available, and Delete needs more than one selected column. Move Up
        /// and Move Down depend on the selected position: the first entry cannot move up and the
        /// last cannot move down.
        /// </summary>
        public void EnableDisableButtons()
        {
            if (!(this.lbxAlarmSequenceBrowser_TextOptionsAvailable.Items.Count > 0))
                this.btnAlarmSequenceBrowser_AddText.Enabled = false;

            else
                this.btnAlarmSequenceBrowser_AddText.Enabled = true;
            if (this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Count > 1)
                this.btnAlarmSequenceBrowser_DeleteText.Enabled = true;
            else
                this.btnAlarmSequenceBrowser_DeleteText.Enabled = false;
            // With three entries and index 1 selected, both moves are enabled. Index 0 enables
            // only Move Down, and index 2 only Move Up. With fewer than two entries, neither is
            // enabled.
            if (this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Count >= 2 && this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex > 0)
                this.btnAlarmSequenceBrowser_MoveUp.Enabled = true;
            else
                this.btnAlarmSequenceBrowser_MoveUp.Enabled = false;
            if (this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Count >= 2 && this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex < this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Count - 1)
                this.btnAlarmSequenceBrowser_MoveDown.Enabled = true;
            else
                this.btnAlarmSequenceBrowser_MoveDown.Enabled = false;
        }

        /// <summary>
        /// This recomputes only the move buttons from the clicked position; Add and Delete are left
        /// as they are.
        /// </summary>
        private void lbxAlarmSequenceBrowser_TextOptionsSelected_MouseClick(object sender, MouseEventArgs e)
        {
            int nSelectedIndex = this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex;
            if (nSelectedIndex < 0)
                return;
            // The branches test position in order: the first entry of a longer list, a single
            // entry, a middle entry, then the last entry. Exactly one branch applies to any index
            // from 0 to Count - 1.
            if (nSelectedIndex == 0 && lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Count > 1)
            {
                btnAlarmSequenceBrowser_MoveUp.Enabled = false;
                btnAlarmSequenceBrowser_MoveDown.Enabled = true;
            }
            else if (nSelectedIndex == 0 && lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Count == 1)
            {
                btnAlarmSequenceBrowser_MoveUp.Enabled = false;
                btnAlarmSequenceBrowser_MoveDown.Enabled = false;
            }
            else if (nSelectedIndex > 0 && nSelectedIndex < this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Count - 1)
            {
                btnAlarmSequenceBrowser_MoveUp.Enabled = true;
                btnAlarmSequenceBrowser_MoveDown.Enabled = true;
            }
            else if (nSelectedIndex == lbxAlarmSequenceBrowser_TextOptionsSelected.Items.Count - 1)
            {
                btnAlarmSequenceBrowser_MoveUp.Enabled = true;
                btnAlarmSequenceBrowser_MoveDown.Enabled = false;
            }
        }

        private void txtAlarmSequenceBrowser_TextLength_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is backspace. Only digits and backspace are typed through, so the length
            // box cannot receive signs or separators from the keyboard.
            if (e.KeyChar != (char)8)
            {
                int temp = 0;
                // KeyChar is parsed as a one-character string, so only the digits 0 to 9 pass.
                // Pasted text is not filtered here, and the Leave handler still validates it.
                e.Handled = !(int.TryParse(e.KeyChar.ToString(), out temp));
            }
        }

        /// <summary>
        /// Saves the header text for the selected column when the box loses focus. The row for that
        /// id must already exist, allocated by Load or supplied by the caller.
        /// </summary>
        private void txtHText_Leave(object sender, EventArgs e)
        {
            int nSelectedIndex = this.lbxAlarmSequenceBrowser_TextOptionsSelected.SelectedIndex;
            if (nSelectedIndex < 0)
                return;
            int nSequenceID = SequenceIDFromString(this.lbxAlarmSequenceBrowser_TextOptionsSelected.Items[nSelectedIndex].ToString());
            // Only element 0 of the row is written, whatever the count.
            for (int count = 0; count < 9; count++)
            {
                this._alarmHeadingText[nSequenceID][0] = this.txtHText.Text.ToString();
            }
        }

        /// <summary>
        /// Header text accepts letters, digits and backspace only; spaces and punctuation are
        /// rejected.
        /// </summary>
        private void txtHText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace is allowed by leaving Handled false. KeyPress filters typing only, so
            // pasted text is not checked here, while MaxLength still limits the box to 20
            // characters.
            if (e.KeyChar == (char)8)
            {

            }
            else
                e.Handled = !(char.IsLetter(e.KeyChar)||char.IsDigit (e.KeyChar));
        }
    }
}
