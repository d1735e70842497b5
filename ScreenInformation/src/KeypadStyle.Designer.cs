namespace ScreenInformation
{
    partial class KeypadStyle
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (KeypadStyle));
            panelKeypadStyle_16Keys = new System.Windows.Forms.Panel();
            panelKeypadStyle_5Keys = new System.Windows.Forms.Panel();
            panelKeypadStyle_3Keys = new System.Windows.Forms.Panel();
            panelKeypadStyle_25Keys = new System.Windows.Forms.Panel();
            panelKeypadStyle_20Keys = new System.Windows.Forms.Panel();
            panelKeypadStyle_8Keys = new System.Windows.Forms.Panel();
            panelKeypadStyle_15Keys = new System.Windows.Forms.Panel();
            panelKeypadStyle_12Keys = new System.Windows.Forms.Panel();
            SuspendLayout();
            // 
            // panelKeypadStyle_16Keys
            // 
            panelKeypadStyle_16Keys.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("panelKeypadStyle_16Keys.BackgroundImage")));
            panelKeypadStyle_16Keys.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelKeypadStyle_16Keys.Location = new System.Drawing.Point(11, 12);
            panelKeypadStyle_16Keys.Name = "panelKeypadStyle_16Keys";
            panelKeypadStyle_16Keys.Size = new System.Drawing.Size(96, 96);
            panelKeypadStyle_16Keys.TabIndex = 0;
            panelKeypadStyle_16Keys.Tag = "1";
            panelKeypadStyle_16Keys.MouseLeave += new System.EventHandler(OnMouseLeavePanel);
            panelKeypadStyle_16Keys.Paint += new System.Windows.Forms.PaintEventHandler(OnPanelPaint);
            panelKeypadStyle_16Keys.MouseDown += new System.Windows.Forms.MouseEventHandler(OnMouseDownPanel);
            panelKeypadStyle_16Keys.MouseUp += new System.Windows.Forms.MouseEventHandler(OnMouseUpPanel);
            panelKeypadStyle_16Keys.MouseEnter += new System.EventHandler(OnMouseEnterPanel);
            // 
            // panelKeypadStyle_5Keys
            // 
            panelKeypadStyle_5Keys.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("panelKeypadStyle_5Keys.BackgroundImage")));
            panelKeypadStyle_5Keys.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelKeypadStyle_5Keys.Location = new System.Drawing.Point(216, 114);
            panelKeypadStyle_5Keys.Name = "panelKeypadStyle_5Keys";
            panelKeypadStyle_5Keys.Size = new System.Drawing.Size(96, 96);
            panelKeypadStyle_5Keys.TabIndex = 1;
            panelKeypadStyle_5Keys.Tag = "7";
            panelKeypadStyle_5Keys.MouseLeave += new System.EventHandler(OnMouseLeavePanel);
            panelKeypadStyle_5Keys.Paint += new System.Windows.Forms.PaintEventHandler(OnPanelPaint);
            panelKeypadStyle_5Keys.MouseDown += new System.Windows.Forms.MouseEventHandler(OnMouseDownPanel);
            panelKeypadStyle_5Keys.MouseUp += new System.Windows.Forms.MouseEventHandler(OnMouseUpPanel);
            panelKeypadStyle_5Keys.MouseEnter += new System.EventHandler(OnMouseEnterPanel);
            // 
            // panelKeypadStyle_3Keys
            // 
            panelKeypadStyle_3Keys.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("panelKeypadStyle_3Keys.BackgroundImage")));
            panelKeypadStyle_3Keys.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelKeypadStyle_3Keys.Location = new System.Drawing.Point(318, 114);
            panelKeypadStyle_3Keys.Name = "panelKeypadStyle_3Keys";
            panelKeypadStyle_3Keys.Size = new System.Drawing.Size(96, 96);
            panelKeypadStyle_3Keys.TabIndex = 1;
            panelKeypadStyle_3Keys.Tag = "8";
            panelKeypadStyle_3Keys.MouseLeave += new System.EventHandler(OnMouseLeavePanel);
            panelKeypadStyle_3Keys.Paint += new System.Windows.Forms.PaintEventHandler(OnPanelPaint);
            panelKeypadStyle_3Keys.MouseDown += new System.Windows.Forms.MouseEventHandler(OnMouseDownPanel);
            panelKeypadStyle_3Keys.MouseUp += new System.Windows.Forms.MouseEventHandler(OnMouseUpPanel);
            panelKeypadStyle_3Keys.MouseEnter += new System.EventHandler(OnMouseEnterPanel);
            // 
            // panelKeypadStyle_25Keys
            // 
            panelKeypadStyle_25Keys.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("panelKeypadStyle_25Keys.BackgroundImage")));
            panelKeypadStyle_25Keys.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelKeypadStyle_25Keys.Location = new System.Drawing.Point(318, 12);
            panelKeypadStyle_25Keys.Name = "panelKeypadStyle_25Keys";
            panelKeypadStyle_25Keys.Size = new System.Drawing.Size(96, 96);
            panelKeypadStyle_25Keys.TabIndex = 1;
            panelKeypadStyle_25Keys.Tag = "4";
            panelKeypadStyle_25Keys.MouseLeave += new System.EventHandler(OnMouseLeavePanel);
            panelKeypadStyle_25Keys.Paint += new System.Windows.Forms.PaintEventHandler(OnPanelPaint);
            panelKeypadStyle_25Keys.MouseDown += new System.Windows.Forms.MouseEventHandler(OnMouseDownPanel);
            panelKeypadStyle_25Keys.MouseUp += new System.Windows.Forms.MouseEventHandler(OnMouseUpPanel);
            panelKeypadStyle_25Keys.MouseEnter += new System.EventHandler(OnMouseEnterPanel);
            // 
            // panelKeypadStyle_20Keys
            // 
            panelKeypadStyle_20Keys.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("panelKeypadStyle_20Keys.BackgroundImage")));
            panelKeypadStyle_20Keys.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelKeypadStyle_20Keys.Location = new System.Drawing.Point(216, 12);
            panelKeypadStyle_20Keys.Name = "panelKeypadStyle_20Keys";
            panelKeypadStyle_20Keys.Size = new System.Drawing.Size(96, 96);
            panelKeypadStyle_20Keys.TabIndex = 1;
            panelKeypadStyle_20Keys.Tag = "3";
            panelKeypadStyle_20Keys.MouseLeave += new System.EventHandler(OnMouseLeavePanel);
            panelKeypadStyle_20Keys.Paint += new System.Windows.Forms.PaintEventHandler(OnPanelPaint);
            panelKeypadStyle_20Keys.MouseDown += new System.Windows.Forms.MouseEventHandler(OnMouseDownPanel);
            panelKeypadStyle_20Keys.MouseUp += new System.Windows.Forms.MouseEventHandler(OnMouseUpPanel);
            panelKeypadStyle_20Keys.MouseEnter += new System.EventHandler(OnMouseEnterPanel);
            // 
            // panelKeypadStyle_8Keys
            // 
            panelKeypadStyle_8Keys.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("panelKeypadStyle_8Keys.BackgroundImage")));
            panelKeypadStyle_8Keys.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelKeypadStyle_8Keys.Location = new System.Drawing.Point(114, 114);
            panelKeypadStyle_8Keys.Name = "panelKeypadStyle_8Keys";
            panelKeypadStyle_8Keys.Size = new System.Drawing.Size(96, 96);
            panelKeypadStyle_8Keys.TabIndex = 1;
            panelKeypadStyle_8Keys.Tag = "6";
            panelKeypadStyle_8Keys.MouseLeave += new System.EventHandler(OnMouseLeavePanel);
            panelKeypadStyle_8Keys.Paint += new System.Windows.Forms.PaintEventHandler(OnPanelPaint);
            panelKeypadStyle_8Keys.MouseDown += new System.Windows.Forms.MouseEventHandler(OnMouseDownPanel);
            panelKeypadStyle_8Keys.MouseUp += new System.Windows.Forms.MouseEventHandler(OnMouseUpPanel);
            panelKeypadStyle_8Keys.MouseEnter += new System.EventHandler(OnMouseEnterPanel);
            // 
            // panelKeypadStyle_15Keys
            // 
            panelKeypadStyle_15Keys.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("panelKeypadStyle_15Keys.BackgroundImage")));
            panelKeypadStyle_15Keys.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelKeypadStyle_15Keys.Location = new System.Drawing.Point(12, 114);
            panelKeypadStyle_15Keys.Name = "panelKeypadStyle_15Keys";
            panelKeypadStyle_15Keys.Size = new System.Drawing.Size(96, 96);
            panelKeypadStyle_15Keys.TabIndex = 1;
            panelKeypadStyle_15Keys.Tag = "5";
            panelKeypadStyle_15Keys.MouseLeave += new System.EventHandler(OnMouseLeavePanel);
            panelKeypadStyle_15Keys.Paint += new System.Windows.Forms.PaintEventHandler(OnPanelPaint);
            panelKeypadStyle_15Keys.MouseDown += new System.Windows.Forms.MouseEventHandler(OnMouseDownPanel);
            panelKeypadStyle_15Keys.MouseUp += new System.Windows.Forms.MouseEventHandler(OnMouseUpPanel);
            panelKeypadStyle_15Keys.MouseEnter += new System.EventHandler(OnMouseEnterPanel);
            // 
            // panelKeypadStyle_12Keys
            // 
            panelKeypadStyle_12Keys.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("panelKeypadStyle_12Keys.BackgroundImage")));
            panelKeypadStyle_12Keys.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelKeypadStyle_12Keys.Location = new System.Drawing.Point(114, 12);
            panelKeypadStyle_12Keys.Name = "panelKeypadStyle_12Keys";
            panelKeypadStyle_12Keys.Size = new System.Drawing.Size(96, 96);
            panelKeypadStyle_12Keys.TabIndex = 1;
            panelKeypadStyle_12Keys.Tag = "2";
            panelKeypadStyle_12Keys.MouseLeave += new System.EventHandler(OnMouseLeavePanel);
            panelKeypadStyle_12Keys.Paint += new System.Windows.Forms.PaintEventHandler(OnPanelPaint);
            panelKeypadStyle_12Keys.MouseDown += new System.Windows.Forms.MouseEventHandler(OnMouseDownPanel);
            panelKeypadStyle_12Keys.MouseUp += new System.Windows.Forms.MouseEventHandler(OnMouseUpPanel);
            panelKeypadStyle_12Keys.MouseEnter += new System.EventHandler(OnMouseEnterPanel);
            // 
            // KeypadStyle
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(424, 222);
            Controls.Add(panelKeypadStyle_3Keys);
            Controls.Add(panelKeypadStyle_15Keys);
            Controls.Add(panelKeypadStyle_25Keys);
            Controls.Add(panelKeypadStyle_20Keys);
            Controls.Add(panelKeypadStyle_8Keys);
            Controls.Add(panelKeypadStyle_12Keys);
            Controls.Add(panelKeypadStyle_5Keys);
            Controls.Add(panelKeypadStyle_16Keys);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "KeypadStyle";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Keypad Style";
            Load += new System.EventHandler(KeypadStyle_Load);
            Click += new System.EventHandler(KeypadStyle_Click);
            ResumeLayout(false);
        }

        #endregion
    }
}
