namespace ScreenInformation
{
    partial class StatePropertiesBrowser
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatePropertiesBrowser));
            this.btnCustCollEdForm_DeleteState = new System.Windows.Forms.Button();
            this.btnCustCollEdForm_AddState = new System.Windows.Forms.Button();
            this.btnCustCollEdForm_Cancel = new System.Windows.Forms.Button();
            this.ilStateProperties = new System.Windows.Forms.ImageList(this.components);
            this.btnCustCollEdForm_OK = new System.Windows.Forms.Button();
            this.tvCustCollEdForm_StateList = new System.Windows.Forms.TreeView();
            this.pGridStateProperties = new ComponentList.CustomPropertyGrid();
            this.btnCustCollEdForm_Help = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCustCollEdForm_DeleteState
            // 
            this.btnCustCollEdForm_DeleteState.Location = new System.Drawing.Point(145, 281);
            this.btnCustCollEdForm_DeleteState.Name = "btnCustCollEdForm_DeleteState";
            this.btnCustCollEdForm_DeleteState.Size = new System.Drawing.Size(119, 23);
            this.btnCustCollEdForm_DeleteState.TabIndex = 14;
            this.btnCustCollEdForm_DeleteState.Text = "Delete State";
            this.btnCustCollEdForm_DeleteState.UseVisualStyleBackColor = true;
            this.btnCustCollEdForm_DeleteState.Click += new System.EventHandler(this.btnCustCollEdForm_DeleteState_Click);
            // 
            // btnCustCollEdForm_AddState
            // 
            this.btnCustCollEdForm_AddState.Location = new System.Drawing.Point(12, 281);
            this.btnCustCollEdForm_AddState.Name = "btnCustCollEdForm_AddState";
            this.btnCustCollEdForm_AddState.Size = new System.Drawing.Size(119, 23);
            this.btnCustCollEdForm_AddState.TabIndex = 13;
            this.btnCustCollEdForm_AddState.Text = "Add State";
            this.btnCustCollEdForm_AddState.UseVisualStyleBackColor = true;
            this.btnCustCollEdForm_AddState.Click += new System.EventHandler(this.btnCustCollEdForm_AddState_Click);
            // 
            // btnCustCollEdForm_Cancel
            // 
            this.btnCustCollEdForm_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCustCollEdForm_Cancel.Location = new System.Drawing.Point(432, 325);
            this.btnCustCollEdForm_Cancel.Name = "btnCustCollEdForm_Cancel";
            this.btnCustCollEdForm_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btnCustCollEdForm_Cancel.TabIndex = 16;
            this.btnCustCollEdForm_Cancel.Text = "Cancel";
            this.btnCustCollEdForm_Cancel.UseVisualStyleBackColor = true;
            this.btnCustCollEdForm_Cancel.Click += new System.EventHandler(this.btnCustCollEdForm_Cancel_Click);
            // 
            // ilStateProperties
            // 
            this.ilStateProperties.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilStateProperties.ImageStream")));
            this.ilStateProperties.TransparentColor = System.Drawing.Color.Transparent;
            this.ilStateProperties.Images.SetKeyName(0, "CAG173X9.jpg");
            // 
            // btnCustCollEdForm_OK
            // 
            this.btnCustCollEdForm_OK.Location = new System.Drawing.Point(351, 325);
            this.btnCustCollEdForm_OK.Name = "btnCustCollEdForm_OK";
            this.btnCustCollEdForm_OK.Size = new System.Drawing.Size(75, 23);
            this.btnCustCollEdForm_OK.TabIndex = 15;
            this.btnCustCollEdForm_OK.Text = "OK";
            this.btnCustCollEdForm_OK.UseVisualStyleBackColor = true;
            this.btnCustCollEdForm_OK.Click += new System.EventHandler(this.btnCustCollEdForm_OK_Click);
            // 
            // tvCustCollEdForm_StateList
            // 
            this.tvCustCollEdForm_StateList.HideSelection = false;
            this.tvCustCollEdForm_StateList.ImageIndex = 0;
            this.tvCustCollEdForm_StateList.ImageList = this.ilStateProperties;
            this.tvCustCollEdForm_StateList.Location = new System.Drawing.Point(12, 12);
            this.tvCustCollEdForm_StateList.Name = "tvCustCollEdForm_StateList";
            this.tvCustCollEdForm_StateList.SelectedImageIndex = 0;
            this.tvCustCollEdForm_StateList.ShowNodeToolTips = true;
            this.tvCustCollEdForm_StateList.ShowRootLines = false;
            this.tvCustCollEdForm_StateList.Size = new System.Drawing.Size(252, 260);
            this.tvCustCollEdForm_StateList.TabIndex = 12;
            this.tvCustCollEdForm_StateList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCustCollEdForm_StateList_AfterSelect);
            // 
            // pGridStateProperties
            // 
            this.pGridStateProperties.Location = new System.Drawing.Point(296, 12);
            this.pGridStateProperties.Name = "pGridStateProperties";
            this.pGridStateProperties.Size = new System.Drawing.Size(292, 292);
            this.pGridStateProperties.TabIndex = 17;
            this.pGridStateProperties.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pGridStateProperties_PropertyValueChanged);
            // 
            // btnCustCollEdForm_Help
            // 
            this.btnCustCollEdForm_Help.Location = new System.Drawing.Point(513, 325);
            this.btnCustCollEdForm_Help.Name = "btnCustCollEdForm_Help";
            this.btnCustCollEdForm_Help.Size = new System.Drawing.Size(75, 23);
            this.btnCustCollEdForm_Help.TabIndex = 18;
            this.btnCustCollEdForm_Help.Text = "Help";
            this.btnCustCollEdForm_Help.UseVisualStyleBackColor = true;
            this.btnCustCollEdForm_Help.Click += new System.EventHandler(this.btnCustCollEdForm_Help_Click);
            // 
            // StatePropertiesBrowser
            // 
            this.AcceptButton = this.btnCustCollEdForm_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCustCollEdForm_Cancel;
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.btnCustCollEdForm_Help);
            this.Controls.Add(this.pGridStateProperties);
            this.Controls.Add(this.btnCustCollEdForm_DeleteState);
            this.Controls.Add(this.btnCustCollEdForm_AddState);
            this.Controls.Add(this.btnCustCollEdForm_Cancel);
            this.Controls.Add(this.btnCustCollEdForm_OK);
            this.Controls.Add(this.tvCustCollEdForm_StateList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StatePropertiesBrowser";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "State Properties";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatePropertiesBrowser_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.StatePropertiesBrowser_HelpRequested);
            this.Load += new System.EventHandler(this.StateProperties_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentList.CustomPropertyGrid pGridStateProperties;
        private System.Windows.Forms.Button btnCustCollEdForm_DeleteState;
        private System.Windows.Forms.Button btnCustCollEdForm_AddState;
        private System.Windows.Forms.Button btnCustCollEdForm_Cancel;
        private System.Windows.Forms.Button btnCustCollEdForm_OK;
        private System.Windows.Forms.TreeView tvCustCollEdForm_StateList;
        private System.Windows.Forms.ImageList ilStateProperties;
        private System.Windows.Forms.Button btnCustCollEdForm_Help;
    }
}
