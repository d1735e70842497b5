/*
 * Edits one group's entry of a shared print-settings list and that group's print-tag selection.
 * The caller sets PrintPropInfo, GroupIndex, LoggedTags, Taglist and PrintTagsInfo before showing
 * the form, because Load reads them once. Load copies the entry into the controls, clamps every
 * number into its control's range and checks the logged tags whose resolved ID appears in
 * PrintTagsInfo. btnOK_Click reverses the copy, builds a fresh PrintTagsInfo from the checked rows
 * and sets SavePrintProp. Both directions turn logged-tag texts into tag IDs through
 * GetLoggedTagID, so Taglist and the IEC ladder flag must stay the same between load and OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    /// <summary>
    /// Print properties of one data logger group: page layout, header and footer lines, the
    /// messages printed on communication break, power failure and power up, and which logged tags
    /// are printed. The data logger hands in the print properties of all groups (PrintPropInfo),
    /// the group (GroupIndex), its logged tags as listed (LoggedTags), the tag records (Taglist)
    /// and the print tags so far (PrintTagsInfo); after OK (SavePrintProp) it reads PrintPropInfo
    /// and PrintTagsInfo back.
    /// </summary>
    public class PrintProperties : Form
    {
        /// <summary>
        /// Holds every group's record; only the entry at GroupIndex is read and written back.
        /// </summary>
        private List<CommonConstants.PrintPropertiesInfo> _printPropInfo = new List<CommonConstants.PrintPropertiesInfo>();
        /// <summary>
        /// Only the first NoofTagstobePrinted entries are consulted on load. OK replaces the list
        /// with a new one, so a caller keeping the old reference must read PrintTagsInfo again.
        /// </summary>
        private List<CommonConstants.PrintTagsInformation> _printTagsInfo = new List<CommonConstants.PrintTagsInformation>();
        private List<string> _loggedTags = new List<string>();
        private ArrayList _tagList = new ArrayList();
        private ArrayList _pageLinesTagInformation = new ArrayList();

        /// <summary>
        /// Index i shows HeaderLine(i+1) or FooterLine(i+1).
        /// </summary>
        private TextBox[] _tbxHeader = new TextBox[4];
        private TextBox[] _tbxFooter = new TextBox[4];
        private TextBox _tbxCommBreak, _tbxPowerFailure, _tbxPowerUp;
        private NumericUpDown _nudLeft, _nudRight, _nudTop, _nudBottom, _nudTimeColumnWidth, _nudPageLines;
        private CheckBox _chkTimeColumn, _chkHeaderDate, _chkPrinting;
        private ComboBox _cmbPaperSize;
        private CheckedListBox _clbPrintTags;
        private Button _btnOK, _btnCancel;

        public PrintProperties()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// An index outside PrintPropInfo disables OK on load, which keeps btnOK_Click from
        /// indexing the list out of range.
        /// </summary>
        public int GroupIndex { get; set; }

        /// <summary>True when the data logger has just added default properties for the group.</summary>
        public bool IsNewPrintProperties { get; set; }

        /// <summary>True after OK: the edited properties are to be kept.</summary>
        public bool SavePrintProp { get; private set; }

        public byte LoggingMode { get; set; }

        public byte DataLoggerDataType { get; set; }

        public List<CommonConstants.PrintPropertiesInfo> PrintPropInfo
        {
            get { return _printPropInfo; }
            set { _printPropInfo = value; }
        }

        public List<CommonConstants.PrintTagsInformation> PrintTagsInfo
        {
            get { return _printTagsInfo; }
            set { _printTagsInfo = value; }
        }

        /// <summary>The logged tags of the group, as the data logger lists them.</summary>
        public List<string> LoggedTags
        {
            get { return _loggedTags; }
            set { _loggedTags = value; }
        }

        /// <summary>Prizm3TagStructure records the logged tag texts are resolved against.</summary>
        public ArrayList Taglist
        {
            get { return _tagList; }
            set { _tagList = value; }
        }

        public ArrayList PageLinesTagInformation
        {
            get { return _pageLinesTagInformation; }
            set { _pageLinesTagInformation = value; }
        }

        public string FormText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        #endregion

        /// <summary>
        /// The table has four columns, so each AddRow call fills exactly one row of label, control,
        /// label, control, and the call order is the screen order. The fill-docked table is added
        /// before the bottom-docked buttons because Windows Forms docks the last-added control
        /// first, letting the buttons claim the bottom before the table fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            TableLayoutPanel tlp = new TableLayoutPanel();
            tlp.Dock = DockStyle.Fill;
            tlp.ColumnCount = 4;
            tlp.AutoScroll = true;
            tlp.Padding = new Padding(6);

            for (int i = 0; i < 4; i++)
            {
                _tbxHeader[i] = NewTextBox();
                _tbxFooter[i] = NewTextBox();
                AddRow(tlp, "Header Line " + (i + 1), _tbxHeader[i], "Footer Line " + (i + 1), _tbxFooter[i]);
            }
            _tbxCommBreak = NewTextBox();
            _tbxPowerFailure = NewTextBox();
            _tbxPowerUp = NewTextBox();
            AddRow(tlp, "Communication Break", _tbxCommBreak, "Power Failure", _tbxPowerFailure);
            _cmbPaperSize = new ComboBox();
            _cmbPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            _cmbPaperSize.Items.AddRange(new object[] { "Default", "A4", "Letter", "Legal" });
            AddRow(tlp, "Power Up", _tbxPowerUp, "Paper Size", _cmbPaperSize);

            _nudLeft = NewNumeric(0, 99);
            _nudRight = NewNumeric(0, 99);
            _nudTop = NewNumeric(0, 99);
            _nudBottom = NewNumeric(0, 99);
            AddRow(tlp, "Left Margin", _nudLeft, "Right Margin", _nudRight);
            AddRow(tlp, "Top Margin", _nudTop, "Bottom Margin", _nudBottom);

            _chkTimeColumn = new CheckBox();
            _chkTimeColumn.Text = "Display";
            _nudTimeColumnWidth = NewNumeric(1, 99);
            AddRow(tlp, "Time Column", _chkTimeColumn, "Time Column Width", _nudTimeColumnWidth);
            _chkTimeColumn.CheckedChanged += delegate { _nudTimeColumnWidth.Enabled = _chkTimeColumn.Checked; };

            _chkHeaderDate = new CheckBox();
            _chkHeaderDate.Text = "Display";
            _nudPageLines = NewNumeric(1, 999);
            AddRow(tlp, "Date in Header", _chkHeaderDate, "Lines per Page", _nudPageLines);

            _chkPrinting = new CheckBox();
            _chkPrinting.Text = "Enable";
            _clbPrintTags = new CheckedListBox();
            _clbPrintTags.CheckOnClick = true;
            _clbPrintTags.Height = 120;
            _clbPrintTags.Dock = DockStyle.Fill;
            AddRow(tlp, "Printing", _chkPrinting, "Tags to Print", _clbPrintTags);

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 36;
            _btnCancel = new Button();
            _btnCancel.Text = "Cancel";
            _btnCancel.DialogResult = DialogResult.Cancel;
            _btnOK = new Button();
            _btnOK.Text = "OK";
            _btnOK.Click += new EventHandler(this.btnOK_Click);
            buttons.Controls.Add(_btnCancel);
            buttons.Controls.Add(_btnOK);

            this.Controls.Add(tlp);
            this.Controls.Add(buttons);
            this.AcceptButton = _btnOK;
            this.CancelButton = _btnCancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(640, 470);
            this.Load += new EventHandler(this.PrintProperties_Load);
        }

        private static TextBox NewTextBox()
        {
            TextBox tbx = new TextBox();
            tbx.Width = 180;
            return tbx;
        }

        private static NumericUpDown NewNumeric(int pMin, int pMax)
        {
            NumericUpDown nud = new NumericUpDown();
            nud.Minimum = pMin;
            nud.Maximum = pMax;
            nud.Width = 70;
            return nud;
        }

        private static void AddRow(TableLayoutPanel pTlp, string pLabel1, Control pControl1, string pLabel2, Control pControl2)
        {
            Label lbl1 = new Label();
            lbl1.Text = pLabel1;
            lbl1.AutoSize = true;
            Label lbl2 = new Label();
            lbl2.Text = pLabel2;
            lbl2.AutoSize = true;
            pTlp.Controls.Add(lbl1);
            pTlp.Controls.Add(pControl1);
            pTlp.Controls.Add(lbl2);
            pTlp.Controls.Add(pControl2);
        }

        /// <summary>
        /// Assigning a NumericUpDown value outside Minimum..Maximum throws, so stored values are
        /// clamped first: a LeftMargin of 150 loads as 99, and a PageLines of 0 loads as 1.
        /// </summary>
        private static decimal Limit(NumericUpDown pNud, int pValue)
        {
            return Math.Max(pNud.Minimum, Math.Min(pNud.Maximum, pValue));
        }

        /// <summary>
        /// Tag ID of a logged tag text: the bare name with IEC ladder support, otherwise
        /// "address(name)", as the data logger lists its logged tags; -1 when no tag matches.
        /// </summary>
        private int GetLoggedTagID(string pLoggedTag)
        {
            // Linear scan in list order; when two tags produce the same text, the first one's ID
            // wins.
            for (int i = 0; i < _tagList.Count; i++)
            {
                CommonConstants.Prizm3TagStructure tag = (CommonConstants.Prizm3TagStructure)_tagList[i];
                // For address A1 and name Level the text is "A1(Level)"; with IEC ladder support
                // it is just "Level".
                string text = CommonConstants.g_Support_IEC_Ladder ? tag._TagName : tag._TagAddress + "(" + tag._TagName + ")";
                if (text == pLoggedTag)
                    return tag._TagTagID;
            }
            return -1;
        }

        private void PrintProperties_Load(object sender, EventArgs e)
        {
            SavePrintProp = false;
            if (GroupIndex < 0 || GroupIndex >= _printPropInfo.Count)
            {
                _btnOK.Enabled = false;
                return;
            }
            CommonConstants.PrintPropertiesInfo info = _printPropInfo[GroupIndex];
            string[] headers = { info.HeaderLine1, info.HeaderLine2, info.HeaderLine3, info.HeaderLine4 };
            string[] footers = { info.FooterLine1, info.FooterLine2, info.FooterLine3, info.FooterLine4 };
            for (int i = 0; i < 4; i++)
            {
                _tbxHeader[i].Text = headers[i] ?? "";
                _tbxFooter[i].Text = footers[i] ?? "";
            }
            _tbxCommBreak.Text = info.CommBreak ?? "";
            _tbxPowerFailure.Text = info.PowerFailure ?? "";
            _tbxPowerUp.Text = info.PowerUp ?? "";
            // A stored paper size outside the four entries, such as 7 or -1, falls back to Default
            // at index 0.
            _cmbPaperSize.SelectedIndex = (info.PaperSize >= 0 && info.PaperSize < _cmbPaperSize.Items.Count) ? info.PaperSize : 0;
            _nudLeft.Value = Limit(_nudLeft, info.LeftMargin);
            _nudRight.Value = Limit(_nudRight, info.RightMargin);
            _nudTop.Value = Limit(_nudTop, info.TopMargin);
            _nudBottom.Value = Limit(_nudBottom, info.BottomMargin);
            // Only 1 counts as on; any other stored value shows unchecked and is saved back as 0.
            _chkTimeColumn.Checked = info.TimeColumnDisplay == 1;
            _nudTimeColumnWidth.Value = Limit(_nudTimeColumnWidth, info.TimeColumnWidth);
            // Set directly because assigning Checked false to an already unchecked box raises no
            // CheckedChanged, so the handler would not disable the width box.
            _nudTimeColumnWidth.Enabled = _chkTimeColumn.Checked;
            _chkHeaderDate.Checked = info.HeaderDateDisplay == 1;
            _nudPageLines.Value = Limit(_nudPageLines, info.PageLines);
            _chkPrinting.Checked = info.PrintingStatus == 1;

            // A logged tag is checked when its ID is one of the group's print tags.
            _clbPrintTags.Items.Clear();
            for (int i = 0; i < _loggedTags.Count; i++)
            {
                int tagID = GetLoggedTagID(_loggedTags[i]);
                bool printed = false;
                // Bounding by both counts keeps a stale count from running past the list: with
                // NoofTagstobePrinted 2 and IDs [5, 9, 12], only tags 5 and 9 are checked.
                for (int j = 0; j < info.NoofTagstobePrinted && j < _printTagsInfo.Count; j++)
                {
                    if (_printTagsInfo[j] != null && _printTagsInfo[j].TagId == tagID)
                        printed = true;
                }
                _clbPrintTags.Items.Add(_loggedTags[i], printed);
            }
        }

        /// <summary>
        /// Writes the fields into the group's print properties and the checked tags, in list
        /// order, into PrintTagsInfo.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // GroupIndex is valid here, since Load disables OK otherwise.
            CommonConstants.PrintPropertiesInfo info = _printPropInfo[GroupIndex];
            info.HeaderLine1 = _tbxHeader[0].Text;
            info.HeaderLine2 = _tbxHeader[1].Text;
            info.HeaderLine3 = _tbxHeader[2].Text;
            info.HeaderLine4 = _tbxHeader[3].Text;
            info.FooterLine1 = _tbxFooter[0].Text;
            info.FooterLine2 = _tbxFooter[1].Text;
            info.FooterLine3 = _tbxFooter[2].Text;
            info.FooterLine4 = _tbxFooter[3].Text;
            info.CommBreak = _tbxCommBreak.Text;
            info.PowerFailure = _tbxPowerFailure.Text;
            info.PowerUp = _tbxPowerUp.Text;
            // Load always selects an entry and the combo is drop-down only, so the index is 0 to
            // 3.
            info.PaperSize = _cmbPaperSize.SelectedIndex;
            info.LeftMargin = (int)_nudLeft.Value;
            info.RightMargin = (int)_nudRight.Value;
            info.TopMargin = (int)_nudTop.Value;
            info.BottomMargin = (int)_nudBottom.Value;
            info.TimeColumnDisplay = _chkTimeColumn.Checked ? 1 : 0;
            info.TimeColumnWidth = (int)_nudTimeColumnWidth.Value;
            info.HeaderDateDisplay = _chkHeaderDate.Checked ? 1 : 0;
            info.PageLines = (int)_nudPageLines.Value;
            info.PrintingStatus = _chkPrinting.Checked ? 1 : 0;

            List<CommonConstants.PrintTagsInformation> printTags = new List<CommonConstants.PrintTagsInformation>();
            // CheckedItems follows the row order, so print tags come out in logged-tag order, not
            // the order they were ticked. Texts that no longer resolve are dropped, so fewer tags
            // may be saved than were checked.
            foreach (object item in _clbPrintTags.CheckedItems)
            {
                int tagID = GetLoggedTagID(item.ToString());
                if (tagID != -1)
                {
                    CommonConstants.PrintTagsInformation printTag = new CommonConstants.PrintTagsInformation();
                    printTag.TagId = tagID;
                    printTags.Add(printTag);
                }
            }
            info.NoofTagstobePrinted = printTags.Count;
            // Writing the record back into its slot keeps the edits whether PrintPropertiesInfo is
            // a class or a struct.
            _printPropInfo[GroupIndex] = info;
            _printTagsInfo = printTags;

            // Load resets this to false, so only an OK during the current showing leaves it true.
            SavePrintProp = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
