/*
 * A Windows Forms dialog that offers numbered breakpoint entries and a "Remove All" choice in a
 * drop-down list, then reports what the user picked. The constructor stores the list and the
 * starting number before InitializeComponent wires the Load handler. SelectBreakPoint_Load builds
 * the entries from those fields, and btnOK_Click parses the chosen text back into a number. After
 * the form closes, the caller reads that number through GetSelectedItem and checks m_RemoveAll.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Ixravik
{
	/// <summary>
	/// Summary description for SelectBreakPoint.
	/// </summary>
	public class SelectBreakPoint : Form
	{
		/// <summary>
		/// Shows one entry per breakpoint, numbered from m_CurrentBreakPoint up. GetSelectedItem
		/// returns the chosen number. "Remove All" sets m_RemoveAll.
		/// </summary>
		public SelectBreakPoint(ArrayList ArrayListBkp, int bkp)
		{
			m_ArrayListBkp = ArrayListBkp;
			m_CurrentBreakPoint = bkp;
			InitializeComponent();
		}
		/// <summary>
		/// Stays 0 after Cancel, or after OK with nothing selected.
		/// </summary>
		int m_SelectedBreakPoint = 0;
		ArrayList m_ArrayListBkp = new ArrayList();
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Public so the caller can read it after closing; only btnOK_Click sets it.
		/// </summary>
		public bool m_RemoveAll = false;
		int m_CurrentBreakPoint = 0;
		private void btnOK_Click(object sender, System.EventArgs e)
		{			
			// SelectedIndex is -1 when Load added no items, so OK just closes and leaves both
			// results unchanged.
			if(comboBox1.SelectedIndex >= 0)
			{
				// "Remove All" is the last item Load adds.
				if((string)comboBox1.SelectedItem == "Remove All")			
				{
					m_RemoveAll = true;
					// For "Remove All", this holds the last list index, not a breakpoint number.
					m_SelectedBreakPoint = comboBox1.Items.Count-1;				
				}
				else
				{
					m_RemoveAll = false;
					try
					{
						string strtemp  = (string)comboBox1.SelectedItem;
						string str = "BreakPoint";
						// Removes the "BreakPoint" text added in Load, leaving the 1-based number.
						strtemp = strtemp.Remove(0,str.Length);
						if(strtemp.Length>0)
						{
							// For "BreakPoint3" the remaining text "3" gives 3. Non-numeric text,
							// or a value above 32767, throws into the catch, and the earlier
							// m_SelectedBreakPoint is kept.
							m_SelectedBreakPoint = Convert.ToInt16(strtemp);						
						}
					}
					catch(Exception)
					{
						MessageBox.Show("Unexpected error in breakpoint selection.");
					}
				}
			}
			this.Close();
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();		
		}
		public int GetSelectedItem()
		{
			return m_SelectedBreakPoint;
		}
		private void SelectBreakPoint_Load(object sender, System.EventArgs e)
		{
			string strtemp = "";
			int idx = 0;
			// For example, with 4 entries and m_CurrentBreakPoint 3, the list is BreakPoint3,
			// BreakPoint4, Remove All.
			for(int i = 0; i < m_ArrayListBkp.Count ; i++)
			{
				idx = i+1;
				// Breakpoints numbered below m_CurrentBreakPoint are left out. With an empty list,
				// nothing is selected and OK keeps 0.
				if(idx >= m_CurrentBreakPoint)
				{
					strtemp = "BreakPoint" + idx.ToString(); 
					comboBox1.Items.Add(strtemp);
				}
			}
			if(comboBox1.Items.Count>0)
			{
				comboBox1.Items.Add("Remove All");
				// Preselecting the first entry means OK without any change picks the lowest listed
				// number.
				comboBox1.SelectedIndex = 0;
			}
			this.CenterToParent();	
		}

	#region "Component Designer generated code"

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(22, 38);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(133, 21);
			this.comboBox1.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.comboBox1);
			this.groupBox1.Location = new System.Drawing.Point(13, 19);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(184, 122);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Select breakpoint to remove";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(50, 155);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(54, 25);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(110, 155);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(54, 25);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// SelectBreakPoint
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(208, 192);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectBreakPoint";
			this.ShowIcon = false;
			this.Text = "Select Break Point";
			this.Load += new System.EventHandler(this.SelectBreakPoint_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	#endregion
	}
}
