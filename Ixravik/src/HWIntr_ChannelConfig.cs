/*
 * Lets the user pick which hardware interrupt group a ladder block uses and which channels in that
 * group trigger on a rising or falling edge. On load, the group index stored in the block info
 * selects a combo entry. DisplayChannelConfiguration then fills a grid with that group's channels,
 * read from an XML file for the current product ID, skipping any channel in the used-channel list.
 * Each row's check boxes start from the block's saved channel list. OK writes the selected group
 * back and replaces that saved list with the checked rows, while Cancel only closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ClassList;

namespace Ixravik
{
    public class HWIntr_ChannelConfig : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// OK writes GrpNumber and rebuilds ListChannelInfo here. The stored channel numbers are
        /// the one-based numbers shown in the grid, not the zero-based indices in the XML file.
        /// </summary>
        public CommonConstants.LadderScreenInfo m_objBlockInfo;
        /// <summary>
        /// Holds the channel numbers, as boxed bytes, that are left out of the grid. IsValuePresent
        /// unboxes each element to byte, so an element of any other type makes it throw
        /// InvalidCastException.
        /// </summary>
        public ArrayList m_objListUsedChannel;

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Item index 0 is Group A and 1 is Group B, and the same index is stored in GrpNumber and
        /// passed to DisplayChannelConfiguration.
        /// </summary>
        private System.Windows.Forms.ComboBox CBGroup;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Cells are read by position: 0 is the channel text, 1 the rising-edge box and 2 the
        /// falling-edge box, so reordering the columns breaks both filling and saving.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Channel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column2;
        private System.Windows.Forms.Label label1;

        //------------------------------------------------------------------
        public HWIntr_ChannelConfig(CommonConstants.LadderScreenInfo objBlockInfo, ArrayList objListUsedChannel)
        {
            m_objBlockInfo = objBlockInfo;
            m_objListUsedChannel = objListUsedChannel;
            InitializeComponent();
        }//End of Constructor HWInterruptConfig
        //------------------------------------------------------------------
        private void HWInterruptConfig_Load(object sender, EventArgs e)
        {
            this.CenterToParent();
            this.Text = "Channel Configuration [ " + m_objBlockInfo.LadderBlockName + " ]";

            CBGroup.Items.Add("Group A");
            CBGroup.Items.Add("Group B");

            // Setting SelectedIndex to 0 or 1 raises SelectedIndexChanged, which already fills the
            // grid, and the next call clears and rebuilds it with the same rows. Any GrpNumber
            // other than -1, 0 or 1 makes this assignment throw ArgumentOutOfRangeException.
            CBGroup.SelectedIndex = m_objBlockInfo.GrpNumber;
            DisplayChannelConfiguration(m_objBlockInfo.GrpNumber);
        }//End of method HWInterruptConfig_Load
        //------------------------------------------------------------------
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CBGroup.SelectedIndex >= 0)
                m_objBlockInfo.GrpNumber = CBGroup.SelectedIndex;

            string strValue = "";
            string strChannel = "Channel ";
            bool bRisingEdge = false, bFallingEdge = false;
            CommonConstants.HWChannel_ConfigInfo objChannelInfo;
            // The saved list is replaced, not merged. Only checked channels shown for the
            // currently selected group survive, so settings for the other group are dropped.
            m_objBlockInfo.ListChannelInfo.Clear();

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                bRisingEdge = false;
                bFallingEdge = false;

                // An unset check-box cell holds null rather than false, so null is treated as
                // unchecked.
                if (dataGridView1.Rows[i].Cells[1].Value != null)
                {
                    bRisingEdge = (bool)dataGridView1.Rows[i].Cells[1].Value;
                }
                if (dataGridView1.Rows[i].Cells[2].Value != null)
                {
                    bFallingEdge = (bool)dataGridView1.Rows[i].Cells[2].Value;
                }

                // Rows with neither edge checked are left out of the list entirely.
                if (bRisingEdge == true || bFallingEdge == true)
                {
                    strValue = dataGridView1.Rows[i].Cells[0].Value.ToString();
                    // Strips the "Channel " prefix so that "Channel 4" stores channel number 4.
                    // Convert.ToByte throws for numbers above 255.
                    strValue = strValue.Remove(0, strChannel.Length);
                    objChannelInfo = new CommonConstants.HWChannel_ConfigInfo();
                    objChannelInfo.btChannelNumber = Convert.ToByte(strValue);
                    objChannelInfo.bRisingEdge = bRisingEdge;
                    objChannelInfo.bFallingEdge = bFallingEdge;
                    m_objBlockInfo.ListChannelInfo.Add(objChannelInfo);
                }
            }
            this.Close();
        }//End of method btnOK_Click
        //------------------------------------------------------------------
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }//End of method btnCancel_Click
        //------------------------------------------------------------------
        private void CBGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iGroup;
            iGroup = CBGroup.SelectedIndex;
            // SelectedIndex is -1 while nothing is selected, and the grid is then left unchanged.
            // Switching groups rebuilds the grid from the saved list, so unsaved check marks in
            // the previous group are lost.
            if (iGroup >= 0)
            {
                DisplayChannelConfiguration(iGroup);
            }
        }//End of method CBGroup_SelectedIndexChanged
        //------------------------------------------------------------------
        public void DisplayChannelConfiguration(int Group)
        {
            int iProduct_Id = 0;
            string DataDir = "", strResult = "", strProductId = "";
            string[] arrGroup;

            // The file is looked up in the process's current working directory, which can differ
            // from the executable's folder.
            DataDir = Directory.GetCurrentDirectory();
            if (Directory.Exists(DataDir))
            {
                DataSet ds = new DataSet();
                string strPath = DataDir + "\\HW_Intr_Config.xml";
                // If the file is missing the grid is not cleared, so any rows already shown stay.
                if (File.Exists(strPath))
                {
                    ds.ReadXml(strPath);
                    string strTable = "GrpInfo";
                    DataTable dt = ds.Tables[strTable];

                    // The first row whose Product_Id matches the current product ID wins, and a
                    // non-numeric Product_Id makes Convert.ToInt32 throw. A group other than 0 or
                    // 1, or no match, leaves strResult empty.
                    for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
                    {
                        strProductId = "";
                        strProductId = dt.Rows[iRow]["Product_Id"].ToString().Trim();
                        iProduct_Id = Convert.ToInt32(strProductId);
                        if (iProduct_Id == CommonConstants.ProductDataInfo.iProductID)
                        {
                            if (Group == 0)
                                strResult = dt.Rows[iRow]["GroupA"].ToString().Trim();
                            else if (Group == 1)
                                strResult = dt.Rows[iRow]["GroupB"].ToString().Trim();

                            break;
                        }
                    }

                    int iRowNumber = 0, iChannelNumber = 0;
                    // Clearing first matters: with AllowUserToAddRows off, each Rows.Add then
                    // appends at index iRowNumber, which the code relies on when it fills cells by
                    // that index.
                    dataGridView1.Rows.Clear();

                    if (strResult.Contains(","))
                    {
                        arrGroup = strResult.Split(',');

                        for (int i = 0; i < arrGroup.Length; i++)
                        {
                            if (arrGroup[i] != null)
                            {
                                // XML entries are zero-based channel indices that are shown
                                // one-based. For "0,2,5" with 3 in the used list, channels 1 and 6
                                // get rows 0 and 1, because iRowNumber counts only the rows
                                // actually added.
                                iChannelNumber = Convert.ToInt32(arrGroup[i]) + 1;
                                strProductId = "Channel " + iChannelNumber.ToString();
                                if (IsValuePresent(strProductId) == false)
                                {
                                    dataGridView1.Rows.Add();
                                    dataGridView1.Rows[iRowNumber].Cells[0].Value = strProductId;
                                    // Check boxes start from the saved list, so a channel that has
                                    // not been saved yet shows both boxes unchecked.
                                    dataGridView1.Rows[iRowNumber].Cells[1].Value = GetRisingEdgeValue(strProductId);
                                    dataGridView1.Rows[iRowNumber].Cells[2].Value = GetFallingEdgeValue(strProductId);
                                    iRowNumber = iRowNumber + 1;
                                }
                            }
                        } //end of for (int i = 0; i < arrGroup.Length; i++)
                    }
                    else if (strResult != "")
                    {
                        // A single value is a zero-based channel index too, so "3" shows as
                        // Channel 4. If the product or group was not found, strResult is empty
                        // and the grid stays empty.
                        iChannelNumber = Convert.ToInt32(strResult) + 1;
                        strProductId = "Channel " + iChannelNumber.ToString();
                        if (IsValuePresent(strProductId) == false)
                        {
                            dataGridView1.Rows.Add();
                            // Row 0 is the right index here because the grid was just cleared and
                            // this branch adds at most one row.
                            dataGridView1.Rows[0].Cells[0].Value = strProductId;
                            dataGridView1.Rows[0].Cells[1].Value = GetRisingEdgeValue(strProductId);
                            dataGridView1.Rows[0].Cells[2].Value = GetFallingEdgeValue(strProductId);
                        }
                    }
                }
            }
        }//End of method DisplayChannelConfiguration
        //------------------------------------------------------------------
        public bool IsValuePresent(string strChannel)
        {
            string strValue = "Channel ";
            // Remove drops the first eight characters without checking that they are "Channel ",
            // so callers must pass text in that exact form.
            string strTemp = strChannel.Remove(0, strValue.Length);
            byte btChannelNumber = Convert.ToByte(strTemp);
            for (int i = 0; i < m_objListUsedChannel.Count; i++)
            {
                if ((byte)m_objListUsedChannel[i] == btChannelNumber)
                {
                    return true;
                }
            }
            return false;
        }//End of method IsValuePresent
        //------------------------------------------------------------------
        public bool GetRisingEdgeValue(string strChannel)
        {
            string strValue = "Channel ";
            string strTemp = strChannel.Remove(0, strValue.Length);
            byte btChannelNumber = Convert.ToByte(strTemp);
            CommonConstants.HWChannel_ConfigInfo objChannelInfo;
            for (int i = 0; i < m_objBlockInfo.ListChannelInfo.Count; i++)
            {
                // Entries are compared by the one-based number stored at OK. The first match wins,
                // and a channel with no entry reads as false.
                objChannelInfo = (CommonConstants.HWChannel_ConfigInfo)m_objBlockInfo.ListChannelInfo[i];
                if (objChannelInfo.btChannelNumber == btChannelNumber)
                {
                    return objChannelInfo.bRisingEdge;
                }
            }
            return false;
        }//End of method GetRisingEdgeValue
        //------------------------------------------------------------------
        public bool GetFallingEdgeValue(string strChannel)
        {
            string strValue = "Channel ";
            string strTemp = strChannel.Remove(0, strValue.Length);
            byte btChannelNumber = Convert.ToByte(strTemp);
            CommonConstants.HWChannel_ConfigInfo objChannelInfo;
            for (int i = 0; i < m_objBlockInfo.ListChannelInfo.Count; i++)
            {
                // Uses the same lookup as GetRisingEdgeValue but returns the falling-edge flag.
                objChannelInfo = (CommonConstants.HWChannel_ConfigInfo)m_objBlockInfo.ListChannelInfo[i];
                if (objChannelInfo.btChannelNumber == btChannelNumber)
                {
                    return objChannelInfo.bFallingEdge;
                }
            }
            return false;
        }//End of method GetFallingEdgeValue
        //------------------------------------------------------------------
        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Not available in this version.");
        }//End of method btnHelp_Click
        //------------------------------------------------------------------  

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }//End of method Dispose
        //------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.CBGroup = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Channel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(260, 282);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(53, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(319, 282);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(53, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CBGroup
            // 
            this.CBGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBGroup.FormattingEnabled = true;
            this.CBGroup.Location = new System.Drawing.Point(152, 23);
            this.CBGroup.Name = "CBGroup";
            this.CBGroup.Size = new System.Drawing.Size(84, 21);
            this.CBGroup.TabIndex = 3;
            this.CBGroup.SelectedIndexChanged += new System.EventHandler(this.CBGroup_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Controls.Add(this.CBGroup);
            this.groupBox1.Location = new System.Drawing.Point(3, -3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(367, 270);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(111, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Group";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Channel,
            this.Column1,
            this.Column2});
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(9, 58);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.Size = new System.Drawing.Size(344, 206);
            this.dataGridView1.TabIndex = 7;
            // 
            // Channel
            // 
            this.Channel.HeaderText = "Channel Number";
            this.Channel.Name = "Channel";
            this.Channel.ReadOnly = true;
            this.Channel.Width = 120;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Rising edge";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 90;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Falling edge";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column2.Width = 90;
            // 
            // HWIntr_ChannelConfig
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(379, 308);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HWIntr_ChannelConfig";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Channel Configuration";
            this.Load += new System.EventHandler(this.HWInterruptConfig_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }//End of method InitializeComponent

        #endregion

    }//End of class HWIntr_ChannelConfig
}//End Of Namespace
