namespace Ixravik
{
    partial class Gwy_ControlWord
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gwy_ControlWord));
            this.gridViewControl = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeControlWordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cbGridView = new System.Windows.Forms.ComboBox();
            this.btGridView = new System.Windows.Forms.Button();
            this.txtGridView = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridViewControl
            // 
            this.gridViewControl.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridViewControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewControl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.gridViewControl.ContextMenuStrip = this.contextMenuStrip1;
            this.gridViewControl.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridViewControl.Location = new System.Drawing.Point(3, -1);
            this.gridViewControl.Name = "gridViewControl";
            this.gridViewControl.Size = new System.Drawing.Size(505, 325);
            this.gridViewControl.TabIndex = 0;
            this.gridViewControl.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gridViewControl_Scroll);
            this.gridViewControl.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridViewControl_CellEnter);
            this.gridViewControl.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.gridViewControl_ColumnWidthChanged);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Block";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 125;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "PLC";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 200;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Address";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 120;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeControlWordToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(241, 26);
            // 
            // removeControlWordToolStripMenuItem
            // 
            this.removeControlWordToolStripMenuItem.Name = "removeControlWordToolStripMenuItem";
            this.removeControlWordToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.removeControlWordToolStripMenuItem.Text = "Remove  Control Word Settings";
            this.removeControlWordToolStripMenuItem.Click += new System.EventHandler(this.removeControlWordToolStripMenuItem_Click);
            // 
            // cbGridView
            // 
            this.cbGridView.FormattingEnabled = true;
            this.cbGridView.Location = new System.Drawing.Point(12, 330);
            this.cbGridView.Name = "cbGridView";
            this.cbGridView.Size = new System.Drawing.Size(121, 21);
            this.cbGridView.TabIndex = 1;
            this.cbGridView.SelectedIndexChanged += new System.EventHandler(this.cbGridView_SelectedIndexChanged);
            // 
            // btGridView
            // 
            this.btGridView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btGridView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGridView.Image = ((System.Drawing.Image)(resources.GetObject("btGridView.Image")));
            this.btGridView.Location = new System.Drawing.Point(253, 330);
            this.btGridView.Name = "btGridView";
            this.btGridView.Size = new System.Drawing.Size(20, 20);
            this.btGridView.TabIndex = 2;
            this.btGridView.UseVisualStyleBackColor = true;
            this.btGridView.Click += new System.EventHandler(this.btGridView_Click);
            // 
            // txtGridView
            // 
            this.txtGridView.Location = new System.Drawing.Point(152, 331);
            this.txtGridView.Name = "txtGridView";
            this.txtGridView.Size = new System.Drawing.Size(100, 20);
            this.txtGridView.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(408, 331);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(49, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(463, 331);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(49, 23);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // Gwy_ControlWord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(516, 366);
            this.Controls.Add(this.txtGridView);
            this.Controls.Add(this.btGridView);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.cbGridView);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gridViewControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Gwy_ControlWord";
            this.ShowIcon = false;
            this.Text = "Control Word Settings";
            this.Load += new System.EventHandler(this.Gwy_ControlWord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView gridViewControl;
        private System.Windows.Forms.ComboBox cbGridView;
        private System.Windows.Forms.Button btGridView;
        private System.Windows.Forms.TextBox txtGridView;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem removeControlWordToolStripMenuItem;
    }
}
