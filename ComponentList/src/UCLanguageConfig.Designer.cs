namespace ComponentList
{
    partial class UCLanguageConfig
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCLanguageConfig));
            this.lvLanguageConfig_SupportedLanguages = new System.Windows.Forms.ListBox();
            this.lblLanguageConfig_SupportedLanguages = new System.Windows.Forms.Label();
            this.lblLanguageConfig_SelectedLanguages = new System.Windows.Forms.Label();
            this.btnLanguageConfig_Add = new System.Windows.Forms.Button();
            this.btnLanguageConfig_Delete = new System.Windows.Forms.Button();
            this.lblLanguageConfig_Note = new System.Windows.Forms.Label();
            this.btnLanguageConfig_OK = new System.Windows.Forms.Button();
            this.btnLanguageConfig_Cancel = new System.Windows.Forms.Button();
            this.lblLanguageConfig_S0001 = new System.Windows.Forms.Label();
            this.lvLanguageConfig_S0001 = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvLanguageConfig_SelectedLanguages = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lvLanguageConfig_SupportedLanguages
            // 
            this.lvLanguageConfig_SupportedLanguages.FormattingEnabled = true;
            resources.ApplyResources(this.lvLanguageConfig_SupportedLanguages, "lvLanguageConfig_SupportedLanguages");
            this.lvLanguageConfig_SupportedLanguages.Name = "lvLanguageConfig_SupportedLanguages";
            this.lvLanguageConfig_SupportedLanguages.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvLanguageConfig_SupportedLanguages_MouseClick);
            this.lvLanguageConfig_SupportedLanguages.SelectedValueChanged += new System.EventHandler(this.lvLanguageConfig_SupportedLanguages_SelectedValueChanged);
            // 
            // lblLanguageConfig_SupportedLanguages
            // 
            resources.ApplyResources(this.lblLanguageConfig_SupportedLanguages, "lblLanguageConfig_SupportedLanguages");
            this.lblLanguageConfig_SupportedLanguages.Name = "lblLanguageConfig_SupportedLanguages";
            // 
            // lblLanguageConfig_SelectedLanguages
            // 
            resources.ApplyResources(this.lblLanguageConfig_SelectedLanguages, "lblLanguageConfig_SelectedLanguages");
            this.lblLanguageConfig_SelectedLanguages.Name = "lblLanguageConfig_SelectedLanguages";
            // 
            // btnLanguageConfig_Add
            // 
            resources.ApplyResources(this.btnLanguageConfig_Add, "btnLanguageConfig_Add");
            this.btnLanguageConfig_Add.Name = "btnLanguageConfig_Add";
            this.btnLanguageConfig_Add.UseVisualStyleBackColor = true;
            this.btnLanguageConfig_Add.Click += new System.EventHandler(this.btnLanguageConfig_Add_Click);
            // 
            // btnLanguageConfig_Delete
            // 
            resources.ApplyResources(this.btnLanguageConfig_Delete, "btnLanguageConfig_Delete");
            this.btnLanguageConfig_Delete.Name = "btnLanguageConfig_Delete";
            this.btnLanguageConfig_Delete.UseVisualStyleBackColor = true;
            this.btnLanguageConfig_Delete.Click += new System.EventHandler(this.btnLanguageConfig_Delete_Click);
            // 
            // lblLanguageConfig_Note
            // 
            resources.ApplyResources(this.lblLanguageConfig_Note, "lblLanguageConfig_Note");
            this.lblLanguageConfig_Note.ForeColor = System.Drawing.Color.Black;
            this.lblLanguageConfig_Note.Name = "lblLanguageConfig_Note";
            // 
            // btnLanguageConfig_OK
            // 
            resources.ApplyResources(this.btnLanguageConfig_OK, "btnLanguageConfig_OK");
            this.btnLanguageConfig_OK.Name = "btnLanguageConfig_OK";
            this.btnLanguageConfig_OK.UseVisualStyleBackColor = true;
            this.btnLanguageConfig_OK.Click += new System.EventHandler(this.btnLanguageConfig_OK_Click);
            // 
            // btnLanguageConfig_Cancel
            // 
            this.btnLanguageConfig_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnLanguageConfig_Cancel, "btnLanguageConfig_Cancel");
            this.btnLanguageConfig_Cancel.Name = "btnLanguageConfig_Cancel";
            this.btnLanguageConfig_Cancel.UseVisualStyleBackColor = true;
            this.btnLanguageConfig_Cancel.Click += new System.EventHandler(this.btnLanguageConfig_Cancel_Click);
            // 
            // lblLanguageConfig_S0001
            // 
            resources.ApplyResources(this.lblLanguageConfig_S0001, "lblLanguageConfig_S0001");
            this.lblLanguageConfig_S0001.Name = "lblLanguageConfig_S0001";
            // 
            // lvLanguageConfig_S0001
            // 
            this.lvLanguageConfig_S0001.FormattingEnabled = true;
            resources.ApplyResources(this.lvLanguageConfig_S0001, "lvLanguageConfig_S0001");
            this.lvLanguageConfig_S0001.Name = "lvLanguageConfig_S0001";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // lvLanguageConfig_SelectedLanguages
            // 
            this.lvLanguageConfig_SelectedLanguages.FormattingEnabled = true;
            resources.ApplyResources(this.lvLanguageConfig_SelectedLanguages, "lvLanguageConfig_SelectedLanguages");
            this.lvLanguageConfig_SelectedLanguages.Name = "lvLanguageConfig_SelectedLanguages";
            this.lvLanguageConfig_SelectedLanguages.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvLanguageConfig_SelectedLanguages_MouseClick);
            this.lvLanguageConfig_SelectedLanguages.SelectedIndexChanged += new System.EventHandler(this.lvLanguageConfig_SelectedLanguages_SelectedValueChanged);
            // 
            // UCLanguageConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvLanguageConfig_SelectedLanguages);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lvLanguageConfig_S0001);
            this.Controls.Add(this.lblLanguageConfig_S0001);
            this.Controls.Add(this.btnLanguageConfig_Cancel);
            this.Controls.Add(this.btnLanguageConfig_OK);
            this.Controls.Add(this.lblLanguageConfig_Note);
            this.Controls.Add(this.btnLanguageConfig_Delete);
            this.Controls.Add(this.btnLanguageConfig_Add);
            this.Controls.Add(this.lblLanguageConfig_SelectedLanguages);
            this.Controls.Add(this.lblLanguageConfig_SupportedLanguages);
            this.Controls.Add(this.lvLanguageConfig_SupportedLanguages);
            this.Name = "UCLanguageConfig";
            this.Load += new System.EventHandler(this.UCLanguageConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckedListBox chkLst;
        private System.Windows.Forms.ListBox lvLanguageConfig_SupportedLanguages;
        private System.Windows.Forms.Label lblLanguageConfig_SupportedLanguages;
        private System.Windows.Forms.Label lblLanguageConfig_SelectedLanguages;
        private System.Windows.Forms.Button btnLanguageConfig_Add;
        private System.Windows.Forms.Button btnLanguageConfig_Delete;
        private System.Windows.Forms.Label lblLanguageConfig_Note;
        private System.Windows.Forms.Button btnLanguageConfig_OK;
        private System.Windows.Forms.Button btnLanguageConfig_Cancel;
        private System.Windows.Forms.Label lblLanguageConfig_S0001;
        private System.Windows.Forms.ListBox lvLanguageConfig_S0001;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ListBox lvLanguageConfig_SelectedLanguages;
    }
}
