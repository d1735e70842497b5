/*
 * Runs a fixed-size dialog where per-language Y, N, Yes and No alarm texts are edited in a grid,
 * with one row for each entry of the shared language list. On load, the grid is filled from
 * lstAlarmParams when the caller supplied entries, or else from resource defaults; the language
 * combo is then filled and set to SetLanguageIndex. Entering a filled value cell raises an event
 * with that row's language name, and a value cell left empty takes its column header text. OK
 * copies the grid into four arrays indexed by language position, raises _setAlarmParameters with
 * them and closes the form. Callers set lstAlarmParams and SetLanguageIndex before the form loads
 * and attach handlers to both events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;

namespace ComponentList
{
    //Created for the alarm parameters changes: DIN/SDU-487 & 493
    public class AlarmParameters : Form
    {
        /// <summary>
        /// Alarm Parameter's resources
        /// </summary>
        private ResourceManager _alarmParametersResources;

        /// <summary>
        /// Project Constants array for "Y"
        /// </summary>
        private string[] arrstrY;

        /// <summary>
        /// Project Constants array for "N"
        /// </summary>
        private string[] arrstrN;

        /// <summary>
        /// Project Constants array for "Yes"
        /// </summary>
        private string[] arrstrYes;

        /// <summary>
        /// Project Constants array for "No"
        /// </summary>
        private string[] arrstrNo;

        /// <summary>
        /// Delegate called to pass the edited alarm parameters
        /// </summary>
        public delegate void SetAlarmParameters(string[] parrstrY, string[] parrstrN, string[] parrstrYes, string[] parrstrNo);
        /// <summary>
        /// Raised once by the OK button, with the four arrays this form holds (not copies), just
        /// before the form closes.
        /// </summary>
        public event SetAlarmParameters _setAlarmParameters;

        public delegate void SetAlarmParamKeyboardLayout(string pstrLangName);
        /// <summary>
        /// Raised with the language name from column 0 each time a filled value cell is entered; it
        /// is invoked without a null check, so a handler must be attached before the grid can take
        /// focus.
        /// </summary>
        public event SetAlarmParamKeyboardLayout _setAlarmParamKeyboardLayout;


        /// <summary>
        /// Entries to show on load; when it is empty, every row gets the resource defaults instead.
        /// </summary>
        public List<ClassList.CommonConstants.AlarmParameters> lstAlarmParams = new List<ClassList.CommonConstants.AlarmParameters>();


        /// <summary>
        /// Property to set and get Y and N values
        /// </summary>
        public string[] Y
        {
            // Returns the live array that the OK button overwrites, so a reference taken earlier
            // sees the edited values.
            get { return arrstrY; }
            set { arrstrY = value; }
        }

        public string[] N
        {
            get { return arrstrN; }
            set { arrstrN = value; }
        }

        public string[] Yes
        {
            get { return arrstrYes; }
            set { arrstrYes = value; }
        }

        public string[] No
        {
            get { return arrstrNo; }
            set { arrstrNo = value; }
        }


        /// <summary>
        /// Property to set and get Language index for datagridview
        /// </summary>
        private int iSetLangInd;
        /// <summary>
        /// Used on load as the combo's SelectedIndex, so it must be a valid index into the language
        /// list when the form loads, or the set throws.
        /// </summary>
        public int SetLanguageIndex
        {
            get { return iSetLangInd; }
            set { iSetLangInd = value; }
        }

        /// <summary>
        /// Initializes a new instance of the AlarmParameters class.
        /// </summary>
        public AlarmParameters()
        {
            InitializeComponent();

            // Supplies the default strings strY, strN, strYES and strNO, looked up by the
            // resources of this form type.
            _alarmParametersResources = new ResourceManager(typeof(ComponentList.AlarmParameters));

            // Each array has nine slots indexed by language position, so the OK button needs the
            // language list to hold no more than nine entries.
            arrstrY = new string[9];
            arrstrN = new string[9];
            arrstrYes = new string[9];
            arrstrNo = new string[9];

        }

        private void AlarmParameters_Load(object sender, EventArgs e)
        {
            int iRow = 0;

            // Rows are cleared and recreated blank, one per language, so row i lines up with
            // LanguageIdList[i] for both fill methods; the grid does not allow user-added rows, so
            // no extra row appears.
            dgAlarmParameters.Rows.Clear();
            dgAlarmParameters.Rows.Add(ClassList.CommonConstants.LanguageIdList.Count);

            if (lstAlarmParams.Count > 0)
                SetAlarmParams(lstAlarmParams);
            else
                SetDefaultAlarmParameters();

            

            cmbAlarmParameters_SelectLanguage.Items.Clear();
            for (iRow = 0; iRow < ClassList.CommonConstants.LanguageIdList.Count; iRow++)
            {
                cmbAlarmParameters_SelectLanguage.Items.Add(ClassList.CommonConstants.LanguageIdList[iRow].LanguageName);
            }
            // Setting the index raises SelectedIndexChanged, whose handler does nothing.
            cmbAlarmParameters_SelectLanguage.SelectedIndex = SetLanguageIndex;

        }

        void SetDefaultAlarmParameters()
        {
            int iRowIndex = 0;
            for (iRowIndex = 0; iRowIndex < dgAlarmParameters.RowCount; iRowIndex++)
            {
                // Indexes the language list by row index, which holds because Load created exactly
                // one row per language.
                dgAlarmParameters.Rows[iRowIndex].Cells[0].Value = ClassList.CommonConstants.LanguageIdList[iRowIndex].LanguageName;
                dgAlarmParameters.Rows[iRowIndex].Cells[1].Value = _alarmParametersResources.GetString("strY");;
                dgAlarmParameters.Rows[iRowIndex].Cells[2].Value = _alarmParametersResources.GetString("strN");
                dgAlarmParameters.Rows[iRowIndex].Cells[3].Value = _alarmParametersResources.GetString("strYES");
                dgAlarmParameters.Rows[iRowIndex].Cells[4].Value = _alarmParametersResources.GetString("strNO");
            }
        }


        /// <summary>
        /// SDU_DIN:487 & 493 - This method is used to display alarm parameters in datagridview
        /// </summary>
        /// <param name="plstAlarmParams"></param>
        void SetAlarmParams(List<ClassList.CommonConstants.AlarmParameters> plstAlarmParams)
        {
            int iRow = 0;
            int iTempRow = 0;

            for (iRow = 0; iRow < ClassList.CommonConstants.LanguageIdList.Count; iRow++)
            {
                bool bflag = false;

                // Column 0 always gets the language name, whether or not a stored entry is found
                // for that row.
                dgAlarmParameters.Rows[iRow].Cells[0].Value = ClassList.CommonConstants.LanguageIdList[iRow].LanguageName;

                // After the break, iTempRow still holds the matched index and is used below to
                // read the entry from plstAlarmParams; if nothing matches, the resource defaults
                // are used.
                for (iTempRow = 0; iTempRow < plstAlarmParams.Count; iTempRow++)
                {
                    if (ClassList.CommonConstants.LanguageIdList[iRow].LanguageId == ClassList.CommonConstants.LanguageIdList[iTempRow].LanguageId)
                    {
                        bflag = true;
                        break;
                    }

                }

                if (bflag)
                {
                    dgAlarmParameters.Rows[iRow].Cells[1].Value = plstAlarmParams[iTempRow]._strY;
                    dgAlarmParameters.Rows[iRow].Cells[2].Value = plstAlarmParams[iTempRow]._strN;
                    dgAlarmParameters.Rows[iRow].Cells[3].Value = plstAlarmParams[iTempRow]._strYes;
                    dgAlarmParameters.Rows[iRow].Cells[4].Value = plstAlarmParams[iTempRow]._strNo;
                }
                else
                {                    
                    dgAlarmParameters.Rows[iRow].Cells[1].Value = _alarmParametersResources.GetString("strY");
                    dgAlarmParameters.Rows[iRow].Cells[2].Value = _alarmParametersResources.GetString("strN");
                    dgAlarmParameters.Rows[iRow].Cells[3].Value = _alarmParametersResources.GetString("strYES");
                    dgAlarmParameters.Rows[iRow].Cells[4].Value = _alarmParametersResources.GetString("strNO");
                }                
            }
        }

        /// <summary>
        /// Enable cells for the selected language
        /// </summary>
        void EnableDisableCells()
        {
            int iRow = 0;
            int iCell = 0;
            // Starts at 1 so the language column keeps its own designer read-only setting; only
            // the value columns are locked here, before the row whose name equals the combo
            // selection is unlocked.
            for (iCell = 1; iCell < dgAlarmParameters.Columns.Count; iCell++)
            {
                dgAlarmParameters.Columns[iCell].ReadOnly = true;
            }


            for (iRow = 0; iRow < dgAlarmParameters.Rows.Count; iRow++)
            {
                // Matches the row by its displayed language name rather than by position, and
                // stops at the first match.
                if(cmbAlarmParameters_SelectLanguage.SelectedItem.ToString() == dgAlarmParameters.Rows[iRow].Cells[0].Value.ToString())
                {
                    for (iCell = 1; iCell < dgAlarmParameters.Rows[iRow].Cells.Count; iCell++)
                    {
                        dgAlarmParameters.Rows[iRow].Cells[iCell].ReadOnly = false;
                    }
                    break;
                }
            }
            dgAlarmParameters.CurrentCell = dgAlarmParameters[0, iRow];
        }

        private void cmbAlarmParameters_SelectLanguage_SelectedIndexChanged_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switches the keyboard layout to the language of the entered row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgAlarmParameters_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            string strTemp = "";

            // Empty cells do not trigger a layout switch, so a cell whose value is null is
            // ignored.
            if (dgAlarmParameters.CurrentCell.Value != null)
            {
                // Compares cell objects, which is true for any column other than the language
                // column of the same row.
                if (dgAlarmParameters.CurrentCell != dgAlarmParameters.Rows[dgAlarmParameters.CurrentCell.RowIndex].Cells[0])
                {
                    strTemp = dgAlarmParameters.Rows[dgAlarmParameters.CurrentCell.RowIndex].Cells[0].Value.ToString();
                    _setAlarmParamKeyboardLayout(strTemp);

                }
            }
        }

        /// <summary>
        /// Fills default values into the cell
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgAlarmParameters_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            // Refills any value cell left empty with its column header text; for example, clearing
            // a cell in the Y column leaves it showing that column's header.
            if (dgAlarmParameters.CurrentCell.Value == null)
            {
                if (dgAlarmParameters.CurrentCell != dgAlarmParameters.Rows[dgAlarmParameters.CurrentCell.RowIndex].Cells[0])
                {
                    dgAlarmParameters.CurrentCell.Value = dgAlarmParameters.CurrentCell.Value = dgAlarmParameters.Columns[dgAlarmParameters.CurrentCell.ColumnIndex].HeaderText.ToString();
                }
            }
        }

        private void btnAlarmParameters_OK_Click_1(object sender, EventArgs e)
        {
            int iRowIndex, iRow;
            // Outer loop walks languages in list order, so array slot i always belongs to
            // LanguageIdList[i], whatever the grid row order.
            for (iRowIndex = 0; iRowIndex < ClassList.CommonConstants.LanguageIdList.Count; iRowIndex++)
            {
                for (iRow = 0; iRow < dgAlarmParameters.RowCount; iRow++)
                {
                    // Rows are matched by language name; if no row matches, that array slot keeps
                    // whatever it held before (null on the first OK).
                    if (ClassList.CommonConstants.LanguageIdList[iRowIndex].LanguageName == dgAlarmParameters.Rows[iRow].Cells[0].Value.ToString())
                    {
                        arrstrY[iRowIndex] = dgAlarmParameters.Rows[iRow].Cells[1].Value.ToString();
                        arrstrN[iRowIndex] = dgAlarmParameters.Rows[iRow].Cells[2].Value.ToString();
                        arrstrYes[iRowIndex] = dgAlarmParameters.Rows[iRow].Cells[3].Value.ToString();
                        arrstrNo[iRowIndex] = dgAlarmParameters.Rows[iRow].Cells[4].Value.ToString();

                        break;
                    }
                }
            }
            // The event handler runs before Close, so the form and its arrays are still in place
            // while it reads them.
            _setAlarmParameters(arrstrY, arrstrN, arrstrYes, arrstrNo);
            Close();
        }

        private void btnAlarmParameters_Help_Click(object sender, EventArgs e)
        {
            // Opens the given topic in a help file named by a relative path, so the file is
            // resolved from the process's working location.
            Help.ShowHelp(this, "Help.chm", "alarmdefinition.html");
        }

        private void dgAlarmParameters_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgAlarmParameters_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox txt = e.Control as TextBox;
            if (txt != null)
            {
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmParameters));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgAlarmParameters_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAlarmParameters_SelectLanguage = new System.Windows.Forms.ComboBox();
            this.btnAlarmParameters_Help = new System.Windows.Forms.Button();
            this.btnAlarmParameters_OK = new System.Windows.Forms.Button();
            this.dgAlarmParameters_Language = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgAlarmParameters = new System.Windows.Forms.DataGridView();
            this.dgAlarmParameters_Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgAlarmParameters_N = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgAlarmParameters_Yes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgAlarmParameters)).BeginInit();
            this.SuspendLayout();
            // 
            // dgAlarmParameters_No
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgAlarmParameters_No.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgAlarmParameters_No, "dgAlarmParameters_No");
            this.dgAlarmParameters_No.MaxInputLength = 6;
            this.dgAlarmParameters_No.Name = "dgAlarmParameters_No";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbAlarmParameters_SelectLanguage
            // 
            this.cmbAlarmParameters_SelectLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmParameters_SelectLanguage.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAlarmParameters_SelectLanguage, "cmbAlarmParameters_SelectLanguage");
            this.cmbAlarmParameters_SelectLanguage.Name = "cmbAlarmParameters_SelectLanguage";
            this.cmbAlarmParameters_SelectLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbAlarmParameters_SelectLanguage_SelectedIndexChanged_1);
            // 
            // btnAlarmParameters_Help
            // 
            resources.ApplyResources(this.btnAlarmParameters_Help, "btnAlarmParameters_Help");
            this.btnAlarmParameters_Help.Name = "btnAlarmParameters_Help";
            this.btnAlarmParameters_Help.UseVisualStyleBackColor = true;
            this.btnAlarmParameters_Help.Click += new System.EventHandler(this.btnAlarmParameters_Help_Click);
            // 
            // btnAlarmParameters_OK
            // 
            resources.ApplyResources(this.btnAlarmParameters_OK, "btnAlarmParameters_OK");
            this.btnAlarmParameters_OK.Name = "btnAlarmParameters_OK";
            this.btnAlarmParameters_OK.UseVisualStyleBackColor = true;
            this.btnAlarmParameters_OK.Click += new System.EventHandler(this.btnAlarmParameters_OK_Click_1);
            // 
            // dgAlarmParameters_Language
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dgAlarmParameters_Language.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgAlarmParameters_Language, "dgAlarmParameters_Language");
            this.dgAlarmParameters_Language.Name = "dgAlarmParameters_Language";
            this.dgAlarmParameters_Language.ReadOnly = true;
            // 
            // dgAlarmParameters
            // 
            this.dgAlarmParameters.AllowUserToAddRows = false;
            this.dgAlarmParameters.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgAlarmParameters.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgAlarmParameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAlarmParameters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgAlarmParameters_Language,
            this.dgAlarmParameters_Y,
            this.dgAlarmParameters_N,
            this.dgAlarmParameters_Yes,
            this.dgAlarmParameters_No});
            resources.ApplyResources(this.dgAlarmParameters, "dgAlarmParameters");
            this.dgAlarmParameters.Name = "dgAlarmParameters";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgAlarmParameters.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgAlarmParameters.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgAlarmParameters.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAlarmParameters_CellValidated_1);
            this.dgAlarmParameters.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgAlarmParameters_EditingControlShowing);
            this.dgAlarmParameters.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAlarmParameters_CellEnter_1);
            this.dgAlarmParameters.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAlarmParameters_CellContentClick);
            // 
            // dgAlarmParameters_Y
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgAlarmParameters_Y.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.dgAlarmParameters_Y, "dgAlarmParameters_Y");
            this.dgAlarmParameters_Y.MaxInputLength = 2;
            this.dgAlarmParameters_Y.Name = "dgAlarmParameters_Y";
            // 
            // dgAlarmParameters_N
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgAlarmParameters_N.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.dgAlarmParameters_N, "dgAlarmParameters_N");
            this.dgAlarmParameters_N.MaxInputLength = 2;
            this.dgAlarmParameters_N.Name = "dgAlarmParameters_N";
            // 
            // dgAlarmParameters_Yes
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgAlarmParameters_Yes.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.dgAlarmParameters_Yes, "dgAlarmParameters_Yes");
            this.dgAlarmParameters_Yes.MaxInputLength = 6;
            this.dgAlarmParameters_Yes.Name = "dgAlarmParameters_Yes";
            // 
            // AlarmParameters
            // 
            this.AcceptButton = this.btnAlarmParameters_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbAlarmParameters_SelectLanguage);
            this.Controls.Add(this.btnAlarmParameters_Help);
            this.Controls.Add(this.btnAlarmParameters_OK);
            this.Controls.Add(this.dgAlarmParameters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlarmParameters";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AlarmParameters_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgAlarmParameters)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// No column; MaxInputLength limits typed text to 6 characters.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgAlarmParameters_No;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbAlarmParameters_SelectLanguage;
        private System.Windows.Forms.Button btnAlarmParameters_Help;
        private System.Windows.Forms.Button btnAlarmParameters_OK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgAlarmParameters_Language;
        /// <summary>
        /// Five columns in order: Language, Y, N, Yes, No; cell indexes 0 to 4 in the methods above
        /// depend on this order.
        /// </summary>
        private System.Windows.Forms.DataGridView dgAlarmParameters;
        /// <summary>
        /// Y column; MaxInputLength limits typed text to 2 characters, as for the N column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgAlarmParameters_Y;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgAlarmParameters_N;
        /// <summary>
        /// Yes column; MaxInputLength limits typed text to 6 characters, matching the No column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgAlarmParameters_Yes;
    }
}
