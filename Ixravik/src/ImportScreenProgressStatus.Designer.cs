namespace Ixravik {
    partial class ImportScreenProgressStatus {
        /// <summary>
        ///  Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblcount;
        private System.Windows.Forms.Label lblImporting;
        private System.Windows.Forms.Label lblinfo;
        private System.Windows.Forms.ProgressBar pgbScreens;

        /// <summary>
        ///  Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        ///  Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        ///  le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportScreenProgressStatus));
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblcount = new System.Windows.Forms.Label();
            lblImporting = new System.Windows.Forms.Label();
            lblinfo = new System.Windows.Forms.Label();
            pgbScreens = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pictureBox1.Location = new System.Drawing.Point(22, 12);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(25, 28);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 68;
            pictureBox1.TabStop = false;
            // 
            // lblcount
            // 
            lblcount.AutoSize = true;
            lblcount.FlatStyle = System.Windows.Forms.FlatStyle.System;
            lblcount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblcount.Location = new System.Drawing.Point(266, 72);
            lblcount.Name = "lblcount";
            lblcount.Size = new System.Drawing.Size(58, 13);
            lblcount.TabIndex = 67;
            lblcount.Text = "100 of 100";
            // 
            // lblImporting
            // 
            lblImporting.AutoSize = true;
            lblImporting.FlatStyle = System.Windows.Forms.FlatStyle.System;
            lblImporting.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblImporting.Location = new System.Drawing.Point(23, 76);
            lblImporting.Name = "lblImporting";
            lblImporting.Size = new System.Drawing.Size(149, 13);
            lblImporting.TabIndex = 66;
            lblImporting.Text = "Importing Selected Screens ...";
            // 
            // lblinfo
            // 
            lblinfo.AutoSize = true;
            lblinfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            lblinfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblinfo.Location = new System.Drawing.Point(53, 21);
            lblinfo.Name = "lblinfo";
            lblinfo.Size = new System.Drawing.Size(221, 13);
            lblinfo.TabIndex = 65;
            lblinfo.Text = "Please wait while screens are being imported.";
            // 
            // pgbScreens
            // 
            pgbScreens.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pgbScreens.Location = new System.Drawing.Point(22, 92);
            pgbScreens.Name = "pgbScreens";
            pgbScreens.Size = new System.Drawing.Size(306, 23);
            pgbScreens.TabIndex = 64;
            // 
            // ImportScreenProgressStatus
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(360, 136);
            Controls.Add(pictureBox1);
            Controls.Add(lblcount);
            Controls.Add(lblImporting);
            Controls.Add(lblinfo);
            Controls.Add(pgbScreens);
            Name = "ImportScreenProgressStatus";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Import Screen Progress Status";
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
