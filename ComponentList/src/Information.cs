/*
 * A user control that shows and edits a project's title, author, password, description and
 * last-edited date and time, keeping a copy of each in private fields. SetProjectInformation
 * writes the given values into both the fields and the on-screen controls. GetProjectInformation
 * copies the current control text back into the fields. The properties then read those fields.
 * SetFocus fills a blank date or time label with the current moment, so a later
 * GetProjectInformation picks that value up.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace ComponentList
{
    public class Information : System.Windows.Forms.UserControl
    {
        #region "Members"
        private System.ComponentModel.Container components = null;

        private System.Resources.ResourceManager _projectResource;
        private string _projectAuthor = "";
        private string _ptojectTitle = "";
        private string _projectPassword = "";
        /// <summary>
        /// Unlike the three fields above, these start as null, so their properties return null
        /// until GetProjectInformation or SetProjectInformation runs.
        /// </summary>
        private string _projectDateLastModified;
        private string _projectTimeLastModified;
        private string _projectDescription;

        private System.Windows.Forms.Label lblInformation_AuthorRange;
        private System.Windows.Forms.Label lblInformation_TitleRange;
        private System.Windows.Forms.Label lblInformation_TimeLastEditedData;
        private System.Windows.Forms.Label lblInformation_DateLastEditedData;
        private System.Windows.Forms.Label lblInformation_PasswordRange;
        private System.Windows.Forms.TextBox txtInformation_Description;
        private System.Windows.Forms.Label lblInformation_Description;
        private System.Windows.Forms.TextBox txtInformation_Password;
        private System.Windows.Forms.TextBox txtInformation_Author;
        private System.Windows.Forms.TextBox txtInformation_Title;
        private System.Windows.Forms.Label lblInformation_TimeLastEdited;
        private System.Windows.Forms.Label lblInformation_DateLastEdited;
        private System.Windows.Forms.Label lblInformation_Password;
        private System.Windows.Forms.Label lblInformation_Author;
        private System.Windows.Forms.Label lblInformation_Title;
        #endregion
        #region "Constructor Destructor"
        public Information()
        {
            InitializeComponent();
            _projectResource = new ResourceManager(typeof(Information));
        }

        /// <summary>
        /// Disposes the components container only when called with disposing true, then lets the
        /// base control dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region "Component Designerのコード"

        /// <summary>
        /// Each control's position, size and text come from the resource file through
        /// ApplyResources, keyed by the control's name; the control itself is applied last, inside
        /// the SuspendLayout/ResumeLayout pair.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Information));
            this.lblInformation_AuthorRange = new System.Windows.Forms.Label();
            this.lblInformation_TitleRange = new System.Windows.Forms.Label();
            this.lblInformation_TimeLastEditedData = new System.Windows.Forms.Label();
            this.lblInformation_DateLastEditedData = new System.Windows.Forms.Label();
            this.lblInformation_PasswordRange = new System.Windows.Forms.Label();
            this.txtInformation_Description = new System.Windows.Forms.TextBox();
            this.lblInformation_Description = new System.Windows.Forms.Label();
            this.txtInformation_Password = new System.Windows.Forms.TextBox();
            this.txtInformation_Author = new System.Windows.Forms.TextBox();
            this.txtInformation_Title = new System.Windows.Forms.TextBox();
            this.lblInformation_TimeLastEdited = new System.Windows.Forms.Label();
            this.lblInformation_DateLastEdited = new System.Windows.Forms.Label();
            this.lblInformation_Password = new System.Windows.Forms.Label();
            this.lblInformation_Author = new System.Windows.Forms.Label();
            this.lblInformation_Title = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblInformation_AuthorRange
            // 
            resources.ApplyResources(this.lblInformation_AuthorRange, "lblInformation_AuthorRange");
            this.lblInformation_AuthorRange.Name = "lblInformation_AuthorRange";
            // 
            // lblInformation_TitleRange
            // 
            resources.ApplyResources(this.lblInformation_TitleRange, "lblInformation_TitleRange");
            this.lblInformation_TitleRange.Name = "lblInformation_TitleRange";
            // 
            // lblInformation_TimeLastEditedData
            // 
            resources.ApplyResources(this.lblInformation_TimeLastEditedData, "lblInformation_TimeLastEditedData");
            this.lblInformation_TimeLastEditedData.Name = "lblInformation_TimeLastEditedData";
            // 
            // lblInformation_DateLastEditedData
            // 
            resources.ApplyResources(this.lblInformation_DateLastEditedData, "lblInformation_DateLastEditedData");
            this.lblInformation_DateLastEditedData.Name = "lblInformation_DateLastEditedData";
            // 
            // lblInformation_PasswordRange
            // 
            this.lblInformation_PasswordRange.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblInformation_PasswordRange, "lblInformation_PasswordRange");
            this.lblInformation_PasswordRange.Name = "lblInformation_PasswordRange";
            // 
            // txtInformation_Description
            // 
            resources.ApplyResources(this.txtInformation_Description, "txtInformation_Description");
            this.txtInformation_Description.Name = "txtInformation_Description";
            // 
            // lblInformation_Description
            // 
            this.lblInformation_Description.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblInformation_Description, "lblInformation_Description");
            this.lblInformation_Description.Name = "lblInformation_Description";
            // 
            // txtInformation_Password
            // 
            resources.ApplyResources(this.txtInformation_Password, "txtInformation_Password");
            this.txtInformation_Password.Name = "txtInformation_Password";
            // 
            // txtInformation_Author
            // 
            resources.ApplyResources(this.txtInformation_Author, "txtInformation_Author");
            this.txtInformation_Author.Name = "txtInformation_Author";
            // 
            // txtInformation_Title
            // 
            resources.ApplyResources(this.txtInformation_Title, "txtInformation_Title");
            this.txtInformation_Title.Name = "txtInformation_Title";
            // 
            // lblInformation_TimeLastEdited
            // 
            this.lblInformation_TimeLastEdited.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblInformation_TimeLastEdited, "lblInformation_TimeLastEdited");
            this.lblInformation_TimeLastEdited.Name = "lblInformation_TimeLastEdited";
            // 
            // lblInformation_DateLastEdited
            // 
            this.lblInformation_DateLastEdited.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblInformation_DateLastEdited, "lblInformation_DateLastEdited");
            this.lblInformation_DateLastEdited.Name = "lblInformation_DateLastEdited";
            // 
            // lblInformation_Password
            // 
            this.lblInformation_Password.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblInformation_Password, "lblInformation_Password");
            this.lblInformation_Password.Name = "lblInformation_Password";
            // 
            // lblInformation_Author
            // 
            this.lblInformation_Author.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblInformation_Author, "lblInformation_Author");
            this.lblInformation_Author.Name = "lblInformation_Author";
            // 
            // lblInformation_Title
            // 
            this.lblInformation_Title.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblInformation_Title, "lblInformation_Title");
            this.lblInformation_Title.Name = "lblInformation_Title";
            // 
            // Information
            // 
            this.Controls.Add(this.lblInformation_AuthorRange);
            this.Controls.Add(this.lblInformation_TitleRange);
            this.Controls.Add(this.lblInformation_TimeLastEditedData);
            this.Controls.Add(this.lblInformation_DateLastEditedData);
            this.Controls.Add(this.lblInformation_PasswordRange);
            this.Controls.Add(this.txtInformation_Description);
            this.Controls.Add(this.lblInformation_Description);
            this.Controls.Add(this.txtInformation_Password);
            this.Controls.Add(this.txtInformation_Author);
            this.Controls.Add(this.txtInformation_Title);
            this.Controls.Add(this.lblInformation_TimeLastEdited);
            this.Controls.Add(this.lblInformation_DateLastEdited);
            this.Controls.Add(this.lblInformation_Password);
            this.Controls.Add(this.lblInformation_Author);
            this.Controls.Add(this.lblInformation_Title);
            this.Name = "Information";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region "Properties"
        /// <summary>
        /// These properties read and write only the backing fields; setting one does not change the
        /// text boxes or labels.
        /// </summary>
        public string ProjectAuthor
        {
            get { return _projectAuthor; }
            set { _projectAuthor = value; }
        }
        public string ProjectTitle
        {
            get { return _ptojectTitle; }
            set { _ptojectTitle = value; }
        }
        public string ProjectPassword
        {
            get { return _projectPassword; }
            set { _projectPassword = value; }
        }
        public string DateLastEdited
        {
            get { return _projectDateLastModified; }
            set { _projectDateLastModified = value; }
        }
        public string TimeLastEdited
        {
            get { return _projectTimeLastModified; }
            set { _projectTimeLastModified = value; }
        }
        public string Description
        {
            get { return _projectDescription; }
            set { _projectDescription = value; }
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// Title and author are trimmed, so " Alice " is stored as "Alice"; password and
        /// description are kept exactly as typed, and date and time come from the label text.
        /// </summary>
        public void GetProjectInformation()
        {
            //プロジェクトドキュメントのプロパティへ設定
            _ptojectTitle = txtInformation_Title.Text.Trim();
            _projectAuthor = txtInformation_Author.Text.Trim();
            _projectPassword = txtInformation_Password.Text;
            _projectDateLastModified = lblInformation_DateLastEditedData.Text;
            _projectTimeLastModified = lblInformation_TimeLastEditedData.Text;
            _projectDescription = txtInformation_Description.Text;
        }
        /// <summary>
        /// Each chained assignment stores the same value in the field and the control; nothing is
        /// trimmed here, so " Alice " stays untrimmed until GetProjectInformation runs.
        /// </summary>
        public void SetProjectInformation(string pTitle, string pAuthor, string pPassword, string pDateLastModified, string pTimeLastModified, string pDescription)
        {
            //表示へ設定
            txtInformation_Title.Text = _ptojectTitle = pTitle;
            txtInformation_Author.Text = _projectAuthor = pAuthor;
            txtInformation_Password.Text = _projectPassword = pPassword;
            lblInformation_DateLastEditedData.Text = _projectDateLastModified = pDateLastModified;
            lblInformation_TimeLastEditedData.Text = _projectTimeLastModified = pTimeLastModified;
            txtInformation_Description.Text = _projectDescription = pDescription;
        }
        /// <summary>
        /// Only writes the culture name to a shared static setting; this method reloads nothing on
        /// the control.
        /// </summary>
        public void setUI(string pstrCulture)
        {
            ClassList.CommonConstants.CURRENTCULTURE = pstrCulture;
        }
        public void SetFocus()
        {
            // Whitespace-only text counts as blank. Today's date and the current time are
            // formatted with the current culture's short patterns.
            if (lblInformation_DateLastEditedData.Text.Trim() == "")
                lblInformation_DateLastEditedData.Text = System.DateTime.Today.ToShortDateString();
            if (lblInformation_TimeLastEditedData.Text.Trim() == "")
                lblInformation_TimeLastEditedData.Text = System.DateTime.Now.ToShortTimeString();
        
        }
        #endregion 
    }
}
