namespace Ixravik
{
    partial class ImportNodeSelection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportNodeSelection));
            this.grpbnodeselection = new System.Windows.Forms.GroupBox();
            this.lstBoxImportNodeSelection = new System.Windows.Forms.ListBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.rbtnSelectExisting_Node = new System.Windows.Forms.RadioButton();
            this.rbtnAddNew_Node = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpbnodeselection.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbnodeselection
            // 
            this.grpbnodeselection.Controls.Add(this.lstBoxImportNodeSelection);
            this.grpbnodeselection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.grpbnodeselection, "grpbnodeselection");
            this.grpbnodeselection.Name = "grpbnodeselection";
            this.grpbnodeselection.TabStop = false;
            // 
            // lstBoxImportNodeSelection
            // 
            this.lstBoxImportNodeSelection.FormattingEnabled = true;
            resources.ApplyResources(this.lstBoxImportNodeSelection, "lstBoxImportNodeSelection");
            this.lstBoxImportNodeSelection.Name = "lstBoxImportNodeSelection";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // rbtnSelectExisting_Node
            // 
            resources.ApplyResources(this.rbtnSelectExisting_Node, "rbtnSelectExisting_Node");
            this.rbtnSelectExisting_Node.Name = "rbtnSelectExisting_Node";
            this.rbtnSelectExisting_Node.TabStop = true;
            this.rbtnSelectExisting_Node.UseVisualStyleBackColor = true;
            this.rbtnSelectExisting_Node.CheckedChanged += new System.EventHandler(this.rbtnSelectExisting_Node_CheckedChanged);
            // 
            // rbtnAddNew_Node
            // 
            resources.ApplyResources(this.rbtnAddNew_Node, "rbtnAddNew_Node");
            this.rbtnAddNew_Node.Name = "rbtnAddNew_Node";
            this.rbtnAddNew_Node.TabStop = true;
            this.rbtnAddNew_Node.UseVisualStyleBackColor = true;
            this.rbtnAddNew_Node.CheckedChanged += new System.EventHandler(this.rbtnAddNew_Node_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ImportNodeSelection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.rbtnAddNew_Node);
            this.Controls.Add(this.rbtnSelectExisting_Node);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpbnodeselection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportNodeSelection";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.ImportNodeSelection_Load);
            this.grpbnodeselection.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpbnodeselection;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ListBox lstBoxImportNodeSelection;
        private System.Windows.Forms.RadioButton rbtnSelectExisting_Node;
        private System.Windows.Forms.RadioButton rbtnAddNew_Node;
        private System.Windows.Forms.Button btnCancel;
    }
}
