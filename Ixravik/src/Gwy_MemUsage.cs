/*
 * Shows a fixed-size dialog that reports a total byte count and a used byte count, both passed in
 * by the caller, as bytes, kilobytes and percentages. The constructor stores both values and
 * builds the controls. The Load handler, hooked up in InitializeComponent, then derives the free
 * amounts and overwrites the sample label texts set in InitializeComponent, so the figures on
 * screen come from the constructor arguments.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixravik
{
    public class Gwy_MemUsage : System.Windows.Forms.Form
    {
        //----------------------------------------------------------------
        // floats

        private float m_Bytes_Available = 0;
        /// <summary>
        /// Both values are read only in the Load handler, so changing them after the form has
        /// loaded does not refresh the labels.
        /// </summary>
        private float m_Bytes_Used      = 0;

        #region Controls Declaration

        private System.Windows.Forms.GroupBox gbxMemoryStatus_OverAllMemDetails;
        private System.Windows.Forms.Label lblMemoryStatus_Percentage;
        private System.Windows.Forms.Label lblMemoryStatus_KB;
        private System.Windows.Forms.Label lblMemoryStatus_Bytes;
        private System.Windows.Forms.Label lb_Per_Free;
        private System.Windows.Forms.Label lb_KB_Free;
        private System.Windows.Forms.Label lb_Bytes_Free;
        private System.Windows.Forms.Label lb_Per_Used;
        private System.Windows.Forms.Label lb_KB_Used;
        private System.Windows.Forms.Label lb_Bytes_Used;
        private System.Windows.Forms.Label lb_per_Avail;
        private System.Windows.Forms.Label lb_KB_Avail;
        private System.Windows.Forms.Label lb_Bytes_Avail;
        private System.Windows.Forms.Label lblMemoryStatus_Free;
        private System.Windows.Forms.Label lblMemoryStatus_Used;
        private System.Windows.Forms.Label lblRow;
        private System.Windows.Forms.Label lblColomn;
        private System.Windows.Forms.Button btnMemoryStatus_Close;
        #endregion
        //----------------------------------------------------------------
        private IContainer components = null;
        //----------------------------------------------------------------
        public Gwy_MemUsage(float Bytes_Available, float Bytes_Used)
        {
            m_Bytes_Available = Bytes_Available;
            m_Bytes_Used = Bytes_Used;

            InitializeComponent();

        }//End of Gwy_MemUsage
        //----------------------------------------------------------------
        private void btnMemoryStatus_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }//End of btnMemoryStatus_Close_Click
        //----------------------------------------------------------------
        private void Gwy_MemUsage_Load(object sender, EventArgs e)
        {
            float AvailBytes = 0;

			float AvailKB     = 0;
			float UsedKB      = 0;
			float FreeKB      = 0;
			float UsedPer     = 0;
			float FreePer     = 0;

			// Free bytes are clamped at zero when used equals or exceeds the total, so they never
			// go negative.
			if(m_Bytes_Available > m_Bytes_Used)
			{
				AvailBytes = m_Bytes_Available - m_Bytes_Used;
			}//End of if(m_Bytes_Available > m_Bytes_Used)

			lb_Bytes_Avail.Text = m_Bytes_Available.ToString();
			lb_Bytes_Used.Text = m_Bytes_Used.ToString();
			lb_Bytes_Free.Text = AvailBytes.ToString();

			// Each byte figure is divided by 1024 as a float, so fractions are kept: 2048
			// available and 512 used give 2, 0.5 and 1.5 KB.
			AvailKB = m_Bytes_Available / ( 1024 );
			UsedKB = m_Bytes_Used / (1024);
			FreeKB = AvailBytes / ( 1024 );

			lb_KB_Avail.Text = AvailKB.ToString();
			lb_KB_Used.Text = UsedKB.ToString();
			lb_KB_Free.Text = FreeKB.ToString();

			// The used percentage is taken against the total: 512 of 2048 gives 25, so free shows
			// 75. This step does not share the clamp above, so used above the total gives a free
			// percentage below zero. A zero total gives NaN or infinity from float division rather
			// than an exception.
			UsedPer = ( m_Bytes_Used * 100 ) / m_Bytes_Available;
			FreePer = 100 - UsedPer;

			lb_Per_Used.Text = UsedPer.ToString();
			lb_Per_Free.Text = FreePer.ToString();

            this.CenterToParent();

        }//End of Gwy_MemUsage_Load
        //----------------------------------------------------------------     
        private void btnMemoryStatus_Help_Click(object sender, EventArgs e)
        {

        }//End of btnMemoryStatus_Help_Click
        //----------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }//End of Dispose

        //----------------------------------------------------------------
        private void InitializeComponent()
        {
            this.gbxMemoryStatus_OverAllMemDetails = new System.Windows.Forms.GroupBox();
            this.lblMemoryStatus_Percentage = new System.Windows.Forms.Label();
            this.lblMemoryStatus_KB = new System.Windows.Forms.Label();
            this.lblMemoryStatus_Bytes = new System.Windows.Forms.Label();
            this.lb_Per_Free = new System.Windows.Forms.Label();
            this.lb_KB_Free = new System.Windows.Forms.Label();
            this.lb_Bytes_Free = new System.Windows.Forms.Label();
            this.lb_Per_Used = new System.Windows.Forms.Label();
            this.lb_KB_Used = new System.Windows.Forms.Label();
            this.lb_Bytes_Used = new System.Windows.Forms.Label();
            this.lb_per_Avail = new System.Windows.Forms.Label();
            this.lb_KB_Avail = new System.Windows.Forms.Label();
            this.lb_Bytes_Avail = new System.Windows.Forms.Label();
            this.lblMemoryStatus_Free = new System.Windows.Forms.Label();
            this.lblMemoryStatus_Used = new System.Windows.Forms.Label();
            this.lblRow = new System.Windows.Forms.Label();
            this.lblColomn = new System.Windows.Forms.Label();
            this.btnMemoryStatus_Close = new System.Windows.Forms.Button();
            this.gbxMemoryStatus_OverAllMemDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxMemoryStatus_OverAllMemDetails
            // 
            this.gbxMemoryStatus_OverAllMemDetails.BackColor = System.Drawing.SystemColors.Control;
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_Percentage);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_KB);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_Bytes);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lb_Per_Free);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lb_KB_Free);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lb_Bytes_Free);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lb_Per_Used);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lb_KB_Used);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lb_Bytes_Used);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lb_per_Avail);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lb_KB_Avail);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lb_Bytes_Avail);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_Free);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_Used);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblRow);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblColomn);
            this.gbxMemoryStatus_OverAllMemDetails.Location = new System.Drawing.Point(12, 12);
            this.gbxMemoryStatus_OverAllMemDetails.Name = "gbxMemoryStatus_OverAllMemDetails";
            this.gbxMemoryStatus_OverAllMemDetails.Size = new System.Drawing.Size(291, 135);
            this.gbxMemoryStatus_OverAllMemDetails.TabIndex = 1;
            this.gbxMemoryStatus_OverAllMemDetails.TabStop = false;
            // 
            // lblMemoryStatus_Percentage
            // 
            this.lblMemoryStatus_Percentage.AutoSize = true;
            this.lblMemoryStatus_Percentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMemoryStatus_Percentage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMemoryStatus_Percentage.Location = new System.Drawing.Point(214, 19);
            this.lblMemoryStatus_Percentage.Name = "lblMemoryStatus_Percentage";
            this.lblMemoryStatus_Percentage.Size = new System.Drawing.Size(62, 13);
            this.lblMemoryStatus_Percentage.TabIndex = 11;
            this.lblMemoryStatus_Percentage.Text = "Percentage";
            // 
            // lblMemoryStatus_KB
            // 
            this.lblMemoryStatus_KB.AutoSize = true;
            this.lblMemoryStatus_KB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMemoryStatus_KB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMemoryStatus_KB.Location = new System.Drawing.Point(157, 19);
            this.lblMemoryStatus_KB.Name = "lblMemoryStatus_KB";
            this.lblMemoryStatus_KB.Size = new System.Drawing.Size(21, 13);
            this.lblMemoryStatus_KB.TabIndex = 11;
            this.lblMemoryStatus_KB.Text = "KB";
            // 
            // lblMemoryStatus_Bytes
            // 
            this.lblMemoryStatus_Bytes.AutoSize = true;
            this.lblMemoryStatus_Bytes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMemoryStatus_Bytes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMemoryStatus_Bytes.Location = new System.Drawing.Point(84, 19);
            this.lblMemoryStatus_Bytes.Name = "lblMemoryStatus_Bytes";
            this.lblMemoryStatus_Bytes.Size = new System.Drawing.Size(33, 13);
            this.lblMemoryStatus_Bytes.TabIndex = 11;
            this.lblMemoryStatus_Bytes.Text = "Bytes";
            // 
            // lb_Per_Free
            // 
            this.lb_Per_Free.AutoSize = true;
            this.lb_Per_Free.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_Per_Free.Location = new System.Drawing.Point(214, 105);
            this.lb_Per_Free.Name = "lb_Per_Free";
            this.lb_Per_Free.Size = new System.Drawing.Size(34, 13);
            this.lb_Per_Free.TabIndex = 10;
            this.lb_Per_Free.Text = "99.68";
            // 
            // lb_KB_Free
            // 
            this.lb_KB_Free.AutoSize = true;
            this.lb_KB_Free.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_KB_Free.Location = new System.Drawing.Point(157, 105);
            this.lb_KB_Free.Name = "lb_KB_Free";
            this.lb_KB_Free.Size = new System.Drawing.Size(34, 13);
            this.lb_KB_Free.TabIndex = 9;
            this.lb_KB_Free.Text = "2.989";
            // 
            // lb_Bytes_Free
            // 
            this.lb_Bytes_Free.AutoSize = true;
            this.lb_Bytes_Free.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_Bytes_Free.Location = new System.Drawing.Point(84, 105);
            this.lb_Bytes_Free.Name = "lb_Bytes_Free";
            this.lb_Bytes_Free.Size = new System.Drawing.Size(49, 13);
            this.lb_Bytes_Free.TabIndex = 8;
            this.lb_Bytes_Free.Text = "3135162";
            // 
            // lb_Per_Used
            // 
            this.lb_Per_Used.AutoSize = true;
            this.lb_Per_Used.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_Per_Used.Location = new System.Drawing.Point(214, 73);
            this.lb_Per_Used.Name = "lb_Per_Used";
            this.lb_Per_Used.Size = new System.Drawing.Size(40, 13);
            this.lb_Per_Used.TabIndex = 7;
            this.lb_Per_Used.Text = "0.0335";
            // 
            // lb_KB_Used
            // 
            this.lb_KB_Used.AutoSize = true;
            this.lb_KB_Used.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_KB_Used.Location = new System.Drawing.Point(157, 73);
            this.lb_KB_Used.Name = "lb_KB_Used";
            this.lb_KB_Used.Size = new System.Drawing.Size(34, 13);
            this.lb_KB_Used.TabIndex = 6;
            this.lb_KB_Used.Text = "0.010";
            // 
            // lb_Bytes_Used
            // 
            this.lb_Bytes_Used.AutoSize = true;
            this.lb_Bytes_Used.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_Bytes_Used.Location = new System.Drawing.Point(84, 73);
            this.lb_Bytes_Used.Name = "lb_Bytes_Used";
            this.lb_Bytes_Used.Size = new System.Drawing.Size(37, 13);
            this.lb_Bytes_Used.TabIndex = 5;
            this.lb_Bytes_Used.Text = "10566";
            // 
            // lb_per_Avail
            // 
            this.lb_per_Avail.AutoSize = true;
            this.lb_per_Avail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_per_Avail.Location = new System.Drawing.Point(214, 42);
            this.lb_per_Avail.Name = "lb_per_Avail";
            this.lb_per_Avail.Size = new System.Drawing.Size(25, 13);
            this.lb_per_Avail.TabIndex = 4;
            this.lb_per_Avail.Text = "100";
            // 
            // lb_KB_Avail
            // 
            this.lb_KB_Avail.AutoSize = true;
            this.lb_KB_Avail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_KB_Avail.Location = new System.Drawing.Point(157, 42);
            this.lb_KB_Avail.Name = "lb_KB_Avail";
            this.lb_KB_Avail.Size = new System.Drawing.Size(13, 13);
            this.lb_KB_Avail.TabIndex = 3;
            this.lb_KB_Avail.Text = "3";
            // 
            // lb_Bytes_Avail
            // 
            this.lb_Bytes_Avail.AutoSize = true;
            this.lb_Bytes_Avail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_Bytes_Avail.Location = new System.Drawing.Point(84, 42);
            this.lb_Bytes_Avail.Name = "lb_Bytes_Avail";
            this.lb_Bytes_Avail.Size = new System.Drawing.Size(49, 13);
            this.lb_Bytes_Avail.TabIndex = 2;
            this.lb_Bytes_Avail.Text = "3145728";
            // 
            // lblMemoryStatus_Free
            // 
            this.lblMemoryStatus_Free.AutoSize = true;
            this.lblMemoryStatus_Free.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMemoryStatus_Free.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMemoryStatus_Free.Location = new System.Drawing.Point(16, 105);
            this.lblMemoryStatus_Free.Name = "lblMemoryStatus_Free";
            this.lblMemoryStatus_Free.Size = new System.Drawing.Size(28, 13);
            this.lblMemoryStatus_Free.TabIndex = 2;
            this.lblMemoryStatus_Free.Text = "Free";
            // 
            // lblMemoryStatus_Used
            // 
            this.lblMemoryStatus_Used.AutoSize = true;
            this.lblMemoryStatus_Used.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMemoryStatus_Used.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMemoryStatus_Used.Location = new System.Drawing.Point(16, 73);
            this.lblMemoryStatus_Used.Name = "lblMemoryStatus_Used";
            this.lblMemoryStatus_Used.Size = new System.Drawing.Size(32, 13);
            this.lblMemoryStatus_Used.TabIndex = 2;
            this.lblMemoryStatus_Used.Text = "Used";
            // 
            // lblRow
            // 
            this.lblRow.AutoSize = true;
            this.lblRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblRow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRow.Location = new System.Drawing.Point(16, 42);
            this.lblRow.Name = "lblRow";
            this.lblRow.Size = new System.Drawing.Size(50, 13);
            this.lblRow.TabIndex = 2;
            this.lblRow.Text = "Available";
            // 
            // lblColomn
            // 
            this.lblColomn.AutoSize = true;
            this.lblColomn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblColomn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblColomn.Location = new System.Drawing.Point(16, 19);
            this.lblColomn.Name = "lblColomn";
            this.lblColomn.Size = new System.Drawing.Size(44, 13);
            this.lblColomn.TabIndex = 2;
            this.lblColomn.Text = "Memory";
            // 
            // btnMemoryStatus_Close
            // 
            this.btnMemoryStatus_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMemoryStatus_Close.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMemoryStatus_Close.Location = new System.Drawing.Point(240, 164);
            this.btnMemoryStatus_Close.Name = "btnMemoryStatus_Close";
            this.btnMemoryStatus_Close.Size = new System.Drawing.Size(63, 23);
            this.btnMemoryStatus_Close.TabIndex = 6;
            this.btnMemoryStatus_Close.Text = "Close";
            this.btnMemoryStatus_Close.UseVisualStyleBackColor = true;
            this.btnMemoryStatus_Close.Click += new System.EventHandler(this.btnMemoryStatus_Close_Click);
            // 
            // Gwy_MemUsage
            // 
            this.AcceptButton = this.btnMemoryStatus_Close;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnMemoryStatus_Close;
            this.ClientSize = new System.Drawing.Size(324, 199);
            this.Controls.Add(this.btnMemoryStatus_Close);
            this.Controls.Add(this.gbxMemoryStatus_OverAllMemDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Gwy_MemUsage";
            this.ShowIcon = false;
            this.Text = "Memory Usage";
            this.Load += new System.EventHandler(this.Gwy_MemUsage_Load);
            this.gbxMemoryStatus_OverAllMemDetails.ResumeLayout(false);
            this.gbxMemoryStatus_OverAllMemDetails.PerformLayout();
            this.ResumeLayout(false);

        }//End of InitializeComponent
        //----------------------------------------------------------------

    }//End of Class Gwy_MemUsage
}//End of Namespace Ixravik
