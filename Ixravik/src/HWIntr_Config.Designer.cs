using System;
using System.Data;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
	public class HWIntr_Config : System.Windows.Forms.Form
	{
        private ClassList.Application _application;

        private System.Windows.Forms.DataGridView gridViewControl;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btHelp;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbPriority;
        private System.Windows.Forms.ToolStripButton tsbChannelConfig;
        private System.Windows.Forms.DataGridViewTextBoxColumn Channel;
        private DataGridViewTextBoxColumn Column1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem intreToolStripMenuItem;
        private ToolStripMenuItem msmiChannelConfig;

        private int m_rowIndexGrid = 0;
        private int m_colIndexGrid = 0;
        private int m_ProjectID = 0;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor

        public HWIntr_Config(ClassList.Application objApplication, int ProjectID)
        {
            _application = objApplication;
            m_ProjectID = ProjectID;
            InitializeComponent();
        }

        #endregion Constructor

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HWIntr_Config));
            this.gridViewControl = new System.Windows.Forms.DataGridView();
            this.Channel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.intreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.msmiChannelConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.btCancel = new System.Windows.Forms.Button();
            this.btHelp = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbPriority = new System.Windows.Forms.ToolStripButton();
            this.tsbChannelConfig = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridViewControl
            // 
            this.gridViewControl.AllowUserToAddRows = false;
            this.gridViewControl.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridViewControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewControl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Channel,
            this.Column1});
            this.gridViewControl.ContextMenuStrip = this.contextMenuStrip1;
            this.gridViewControl.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridViewControl.Location = new System.Drawing.Point(0, 28);
            this.gridViewControl.Name = "gridViewControl";
            this.gridViewControl.Size = new System.Drawing.Size(493, 290);
            this.gridViewControl.TabIndex = 8;
            this.gridViewControl.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gridViewControl_Scroll);
            this.gridViewControl.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridViewControl_CellDoubleClick);
            this.gridViewControl.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridViewControl_CellEnter);
            this.gridViewControl.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.gridViewControl_ColumnWidthChanged);
            // 
            // Channel
            // 
            this.Channel.HeaderText = "Interrupt Block";
            this.Channel.Name = "Channel";
            this.Channel.ReadOnly = true;
            this.Channel.Width = 130;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Channel Configuration";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 400;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.intreToolStripMenuItem,
            this.msmiChannelConfig});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(196, 70);
            // 
            // intreToolStripMenuItem
            // 
            this.intreToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("intreToolStripMenuItem.Image")));
            this.intreToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.intreToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.intreToolStripMenuItem.Name = "intreToolStripMenuItem";
            this.intreToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.intreToolStripMenuItem.Text = "Interrupt Priority";
            this.intreToolStripMenuItem.Click += new System.EventHandler(this.tsbPriority_Click);
            // 
            // msmiChannelConfig
            // 
            this.msmiChannelConfig.Image = ((System.Drawing.Image)(resources.GetObject("msmiChannelConfig.Image")));
            this.msmiChannelConfig.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.msmiChannelConfig.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.msmiChannelConfig.Name = "msmiChannelConfig";
            this.msmiChannelConfig.Size = new System.Drawing.Size(195, 22);
            this.msmiChannelConfig.Text = "Channel Configuration";
            this.msmiChannelConfig.Click += new System.EventHandler(this.tsbChannelConfig_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(381, 324);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(55, 23);
            this.btCancel.TabIndex = 10;
            this.btCancel.Text = "Close";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btHelp
            // 
            this.btHelp.Location = new System.Drawing.Point(442, 324);
            this.btHelp.Name = "btHelp";
            this.btHelp.Size = new System.Drawing.Size(55, 23);
            this.btHelp.TabIndex = 11;
            this.btHelp.Text = "Help";
            this.btHelp.UseVisualStyleBackColor = true;
            this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPriority,
            this.tsbChannelConfig});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(505, 25);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbPriority
            // 
            this.tsbPriority.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPriority.Image = ((System.Drawing.Image)(resources.GetObject("tsbPriority.Image")));
            this.tsbPriority.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsbPriority.Name = "tsbPriority";
            this.tsbPriority.Size = new System.Drawing.Size(23, 22);
            this.tsbPriority.Text = "Interrupt Priority";
            this.tsbPriority.Click += new System.EventHandler(this.tsbPriority_Click);
            // 
            // tsbChannelConfig
            // 
            this.tsbChannelConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbChannelConfig.Image = ((System.Drawing.Image)(resources.GetObject("tsbChannelConfig.Image")));
            this.tsbChannelConfig.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsbChannelConfig.Name = "tsbChannelConfig";
            this.tsbChannelConfig.Size = new System.Drawing.Size(23, 22);
            this.tsbChannelConfig.Text = "Channel Configuration";
            this.tsbChannelConfig.Click += new System.EventHandler(this.tsbChannelConfig_Click);
            // 
            // HWIntr_Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(505, 352);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.gridViewControl);
            this.Controls.Add(this.btHelp);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HWIntr_Config";
            this.ShowIcon = false;
            this.Text = "Interrupt Configuration";
            this.Load += new System.EventHandler(this.HWIntr_Config_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code

        #region Form Events

        private void HWIntr_Config_Load(object sender, EventArgs e)
        {
            System.Collections.ArrayList arrList = new System.Collections.ArrayList();
            gridViewControl.AllowUserToResizeRows = false;

            gridViewControl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            arrList = _application.GetBlockList(m_ProjectID, 7);
            for (int i = 0; i < 256; i++)
            {
                gridViewControl.Rows.Add();
            }
            for (int i = 0; i < arrList.Count; i++)
            {
                gridViewControl.Rows[i].Cells[0].Value = arrList[i];
                gridViewControl.Rows[i].Cells[1].Value = GetChannelInfo((string)arrList[i]);
            }
            CenterToParent();
        }

        private void gridViewControl_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            bool bTag = false;
            if (gridViewControl.Visible == true)
            {
                
                m_rowIndexGrid = e.RowIndex;
                m_colIndexGrid = e.ColumnIndex;
                if (m_rowIndexGrid >= 0)
                {
                    if (gridViewControl.Rows[m_rowIndexGrid].Cells[0].Value != null)
                    {
                        if (gridViewControl.Rows[m_rowIndexGrid].Cells[0].Value.ToString().Length > 0)
                        {
                            bTag = true;
                        }
                    }
                }

                if(bTag)
                {
                    tsbChannelConfig.Enabled = true;
                    msmiChannelConfig.Enabled = true;
                }
                else {
                    tsbChannelConfig.Enabled = false;
                    msmiChannelConfig.Enabled = false;
                }
            }
        }

        private void gridViewControl_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void gridViewControl_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
        }

        public void ShowHideMappingControls()
        {
        }

        private void tsbPriority_Click(object sender, EventArgs e)
        {
            InterruptPriority objPriority = new InterruptPriority();
            objPriority.ShowDialog();
        }

        private void tsbChannelConfig_Click(object sender, EventArgs e)
        {
            string blockName = "";
            int screenNumber = 0;
            if (m_rowIndexGrid >= 0)
            {
                if (gridViewControl.Rows[m_rowIndexGrid].Cells[0].Value != null)
                {
                    blockName = gridViewControl.Rows[m_rowIndexGrid].Cells[0].Value.ToString();
                    screenNumber = _application.GetScreenNumber(m_ProjectID, blockName);
                    if (screenNumber >= 50000)
                    {
                        ShowHW_InterruptConfig(screenNumber);
                    }
                }
            }
        }

        public string GetChannelInfo(string strBlockName)
        {
            int screenNumber = 0;
            string channelInfo = "";
            screenNumber = _application.GetScreenNumber(m_ProjectID, strBlockName);
            ClassList.CommonConstants.HWChannel_ConfigInfo objTemp;
            ClassList.CommonConstants.LadderScreenInfo objBlockInfo = new ClassList.CommonConstants.LadderScreenInfo();
            _application.GetLadderInfo(m_ProjectID, screenNumber, ref objBlockInfo);

            for (int i = 0; i < objBlockInfo.ListChannelInfo.Count; i++)
            {
                objTemp = (ClassList.CommonConstants.HWChannel_ConfigInfo)objBlockInfo.ListChannelInfo[i];

                if (objTemp.bRisingEdge || objTemp.bFallingEdge)
                {
                    channelInfo = channelInfo + "Ch" + objTemp.btChannelNumber.ToString();
                    channelInfo = channelInfo + "( ";
                    if (objTemp.bRisingEdge)
                        channelInfo = channelInfo + "Rising";
                    if (objTemp.bFallingEdge)
                    {
                        if (objTemp.bRisingEdge)
                            channelInfo = channelInfo + ", ";
                        channelInfo = channelInfo + "Falling";
                    }
                    channelInfo = channelInfo + " )";
                    channelInfo = channelInfo + "  ";
                }
            }

            return channelInfo;
        }

        public void ShowHW_InterruptConfig(int screenNumber)
        {
            int digitalInputCount = 0;
            digitalInputCount = GetDigitalInputCount();
            System.Collections.ArrayList usedChannels = new System.Collections.ArrayList();
            _application.GetHWIntr_UsedChannelList(m_ProjectID, screenNumber, ref usedChannels);

            ClassList.CommonConstants.LadderScreenInfo objBlockInfo = new ClassList.CommonConstants.LadderScreenInfo();
            _application.GetLadderInfo(m_ProjectID, screenNumber, ref objBlockInfo);
            if (usedChannels.Count == digitalInputCount)
            {
                if (objBlockInfo.ListChannelInfo.Count == 0)
                {
                    string strMessage = "All available interrupt channels are used in other interrupt blocks, hence no channel is available for configuration.";
                    MessageBox.Show(strMessage, "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }                
            }
            HWIntr_ChannelConfig objIntr_ConfigForm = new HWIntr_ChannelConfig(objBlockInfo, usedChannels);
            if (objIntr_ConfigForm.ShowDialog() == DialogResult.OK)
            {
                gridViewControl.Rows[m_rowIndexGrid].Cells[1].Value = GetChannelInfo(objIntr_ConfigForm.m_objBlockInfo.LadderBlockName);
                _application.SetLadderInfo(m_ProjectID, screenNumber, objIntr_ConfigForm.m_objBlockInfo);
            }
        }

        public int GetDigitalInputCount()
        {
            int digitalInputCount = 0;
            DataRow[] rsProductSpecification = ClassList.CommonConstants.dsRecentProjectList.Tables["UnitInformation"].Select("ModelNo='" + ClassList.CommonConstants.ProductDataInfo.iProductID + "'");
            foreach (DataRow dr in rsProductSpecification)
            {
                // A unit without digital inputs lists them as "No".
                int.TryParse(dr["DigitalInputs"].ToString(), out digitalInputCount);
            }
            return digitalInputCount;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gridViewControl_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tsbChannelConfig_Click(null, null);
        }

        private void btHelp_Click(object sender, EventArgs e)
        {
            string message = "Not available in this version.";
            MessageBox.Show(message, "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        #endregion

        /// <summary>Names of the interrupt blocks listed (InterruptPriority orders them).</summary>
        internal System.Collections.Generic.List<string> GetInterruptBlockNames()
        {
            System.Collections.Generic.List<string> lstBlocks = new System.Collections.Generic.List<string>();
            foreach (DataGridViewRow row in gridViewControl.Rows)
            {
                if (row.Cells[0].Value != null && row.Cells[0].Value.ToString() != "")
                    lstBlocks.Add(row.Cells[0].Value.ToString());
            }
            return lstBlocks;
        }
    }
}
