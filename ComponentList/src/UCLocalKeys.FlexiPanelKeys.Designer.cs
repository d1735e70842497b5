using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;

namespace ComponentList
{
    public partial class UCLocalKeys : System.Windows.Forms.UserControl
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCLocalKeys));
            this.lbxTasksList_ReleasedTask.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_ReleasedTask_KeyDown);
            this.lbxTasksList_ReleasedTask.Click += new System.EventHandler(this.lbxTasksList_ReleasedTask_Click);

            // 
            // cms_Tsks
            // 
            this.cms_Tsks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_copy,
            this.tsmi_paste,
            this.tsmi_selectAll});
            this.cms_Tsks.Name = "cms_Tsks";
            resources.ApplyResources(this.cms_Tsks, "cms_Tsks");
            this.cms_Tsks.Opening += new System.ComponentModel.CancelEventHandler(this.cms_Tsks_Opening);
            // 
            // tsmi_copy
            // 
            this.tsmi_copy.Name = "tsmi_copy";
            resources.ApplyResources(this.tsmi_copy, "tsmi_copy");
            this.tsmi_copy.Click += new System.EventHandler(this.tsmi_copy_Click);
            // 
            // tsmi_paste
            // 
            this.tsmi_paste.Name = "tsmi_paste";
            resources.ApplyResources(this.tsmi_paste, "tsmi_paste");
            this.tsmi_paste.Click += new System.EventHandler(this.tsmi_paste_Click);
            // 
            // tsmi_selectAll
            // 
            this.tsmi_selectAll.Name = "tsmi_selectAll";
            resources.ApplyResources(this.tsmi_selectAll, "tsmi_selectAll");
            this.tsmi_selectAll.Click += new System.EventHandler(this.tsmi_selectAll_Click);
            // 
            // rbtnTasksList_ReleasedTask
            // 
            resources.ApplyResources(this.rbtnTasksList_ReleasedTask, "rbtnTasksList_ReleasedTask");
            this.rbtnTasksList_ReleasedTask.Name = "rbtnTasksList_ReleasedTask";
            this.rbtnTasksList_ReleasedTask.Click += new System.EventHandler(this.rbtnTasksList_ReleasedTask_Click);
            // 
            // btnTasksList_PressedDown
            // 
            resources.ApplyResources(this.btnTasksList_PressedDown, "btnTasksList_PressedDown");
            this.btnTasksList_PressedDown.Name = "btnTasksList_PressedDown";
            this.btnTasksList_PressedDown.UseVisualStyleBackColor = true;
            this.btnTasksList_PressedDown.Click += new System.EventHandler(this.btnTasksList_PressedDown_Click);
            // 
            // btnTasksList_PressedDelete
            // 
            resources.ApplyResources(this.btnTasksList_PressedDelete, "btnTasksList_PressedDelete");
            this.btnTasksList_PressedDelete.Name = "btnTasksList_PressedDelete";
            this.btnTasksList_PressedDelete.UseVisualStyleBackColor = true;
            this.btnTasksList_PressedDelete.Click += new System.EventHandler(this.btnTasksList_PressedDelete_Click);
            // 
            // btnTasksList_PressedUp
            // 
            resources.ApplyResources(this.btnTasksList_PressedUp, "btnTasksList_PressedUp");
            this.btnTasksList_PressedUp.Name = "btnTasksList_PressedUp";
            this.btnTasksList_PressedUp.UseVisualStyleBackColor = true;
            this.btnTasksList_PressedUp.Click += new System.EventHandler(this.btnTasksList_PressedUp_Click);
            // 
            // lbxTasksList_PressedTask
            // 
            this.lbxTasksList_PressedTask.ContextMenuStrip = this.cms_Tsks;
            resources.ApplyResources(this.lbxTasksList_PressedTask, "lbxTasksList_PressedTask");
            this.lbxTasksList_PressedTask.Name = "lbxTasksList_PressedTask";
            this.lbxTasksList_PressedTask.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTasksList_PressedTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_PressedTask_SelectedIndexChanged);
            this.lbxTasksList_PressedTask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxTasksList_MouseDown);
            this.lbxTasksList_PressedTask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_lstbxTask_KeyUp);
            this.lbxTasksList_PressedTask.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_PressedTask_KeyDown);
            this.lbxTasksList_PressedTask.Click += new System.EventHandler(this.lbxTasksList_PressedTask_Click);
            // 
            // rbtnTasksList_PressedTask
            // 
            resources.ApplyResources(this.rbtnTasksList_PressedTask, "rbtnTasksList_PressedTask");
            this.rbtnTasksList_PressedTask.Name = "rbtnTasksList_PressedTask";
            this.rbtnTasksList_PressedTask.Click += new System.EventHandler(this.rbtnTasksList_PressedTask_Click);
            // 
            // btnTasksList_PressDown
            // 
            resources.ApplyResources(this.btnTasksList_PressDown, "btnTasksList_PressDown");
            this.btnTasksList_PressDown.Name = "btnTasksList_PressDown";
            this.btnTasksList_PressDown.UseVisualStyleBackColor = true;
            this.btnTasksList_PressDown.Click += new System.EventHandler(this.btnTasksList_PressDown_Click);
            // 
            // btnTasksList_PressDelete
            // 
            resources.ApplyResources(this.btnTasksList_PressDelete, "btnTasksList_PressDelete");
            this.btnTasksList_PressDelete.Name = "btnTasksList_PressDelete";
            this.btnTasksList_PressDelete.UseVisualStyleBackColor = true;
            this.btnTasksList_PressDelete.Click += new System.EventHandler(this.btnTasksList_PressDelete_Click);
            // 
            // btnTasksList_PressUp
            // 
            resources.ApplyResources(this.btnTasksList_PressUp, "btnTasksList_PressUp");
            this.btnTasksList_PressUp.Name = "btnTasksList_PressUp";
            this.btnTasksList_PressUp.UseVisualStyleBackColor = true;
            this.btnTasksList_PressUp.Click += new System.EventHandler(this.btnTasksList_PressUp_Click);
            // 
            // lbxTasksList_PressTask
            // 
            this.lbxTasksList_PressTask.ContextMenuStrip = this.cms_Tsks;
            resources.ApplyResources(this.lbxTasksList_PressTask, "lbxTasksList_PressTask");
            this.lbxTasksList_PressTask.Name = "lbxTasksList_PressTask";
            this.lbxTasksList_PressTask.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTasksList_PressTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_PressTask_SelectedIndexChanged);
            this.lbxTasksList_PressTask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxTasksList_MouseDown);
            this.lbxTasksList_PressTask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_lstbxTask_KeyUp);
            this.lbxTasksList_PressTask.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_PressTask_KeyDown);
            this.lbxTasksList_PressTask.Click += new System.EventHandler(this.lbxTasksList_PressTask_Click);
            // 
            // rbtnTasksList_PressTask
            // 
            this.rbtnTasksList_PressTask.Checked = true;
            resources.ApplyResources(this.rbtnTasksList_PressTask, "rbtnTasksList_PressTask");
            this.rbtnTasksList_PressTask.Name = "rbtnTasksList_PressTask";
            this.rbtnTasksList_PressTask.TabStop = true;
            this.rbtnTasksList_PressTask.Click += new System.EventHandler(this.rbtnTasksList_PressTask_Click);
            
            // 
            // panelGK_NQ3
            // 
            this.panelGK_NQ3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_NQ3.Controls.Add(this.btnGK_PanelNQ3_F3Key);
            this.panelGK_NQ3.Controls.Add(this.btnGK_PanelNQ3_F5Key);
            this.panelGK_NQ3.Controls.Add(this.btnGK_PanelNQ3_F2Key);
            this.panelGK_NQ3.Controls.Add(this.btnGK_PanelNQ3_F4Key);
            this.panelGK_NQ3.Controls.Add(this.btnGK_PanelNQ3_F1Key);
            this.panelGK_NQ3.Controls.Add(this.panelGK_NQ3_DisplayArea);
            resources.ApplyResources(this.panelGK_NQ3, "panelGK_NQ3");
            this.panelGK_NQ3.Name = "panelGK_NQ3";
            // 
            // btnGK_PanelNQ3_F3Key
            // 
            this.btnGK_PanelNQ3_F3Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_PanelNQ3_F3Key, "btnGK_PanelNQ3_F3Key");
            this.btnGK_PanelNQ3_F3Key.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGK_PanelNQ3_F3Key.Name = "btnGK_PanelNQ3_F3Key";
            this.btnGK_PanelNQ3_F3Key.Tag = "3";
            this.btnGK_PanelNQ3_F3Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelNQ3_F3Key.Click += new System.EventHandler(this.btnGK_PanelNQ3_F3Key_Click);
            this.btnGK_PanelNQ3_F3Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelNQ3_F3Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelNQ3_F5Key
            // 
            this.btnGK_PanelNQ3_F5Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_PanelNQ3_F5Key, "btnGK_PanelNQ3_F5Key");
            this.btnGK_PanelNQ3_F5Key.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGK_PanelNQ3_F5Key.Name = "btnGK_PanelNQ3_F5Key";
            this.btnGK_PanelNQ3_F5Key.Tag = "5";
            this.btnGK_PanelNQ3_F5Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelNQ3_F5Key.Click += new System.EventHandler(this.btnGK_PanelNQ3_F5Key_Click);
            this.btnGK_PanelNQ3_F5Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelNQ3_F5Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelNQ3_F2Key
            // 
            this.btnGK_PanelNQ3_F2Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_PanelNQ3_F2Key, "btnGK_PanelNQ3_F2Key");
            this.btnGK_PanelNQ3_F2Key.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGK_PanelNQ3_F2Key.Name = "btnGK_PanelNQ3_F2Key";
            this.btnGK_PanelNQ3_F2Key.Tag = "2";
            this.btnGK_PanelNQ3_F2Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelNQ3_F2Key.Click += new System.EventHandler(this.btnGK_PanelNQ3_F2Key_Click);
            this.btnGK_PanelNQ3_F2Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelNQ3_F2Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelNQ3_F4Key
            // 
            this.btnGK_PanelNQ3_F4Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_PanelNQ3_F4Key, "btnGK_PanelNQ3_F4Key");
            this.btnGK_PanelNQ3_F4Key.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGK_PanelNQ3_F4Key.Name = "btnGK_PanelNQ3_F4Key";
            this.btnGK_PanelNQ3_F4Key.Tag = "4";
            this.btnGK_PanelNQ3_F4Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelNQ3_F4Key.Click += new System.EventHandler(this.btnGK_PanelNQ3_F4Key_Click);
            this.btnGK_PanelNQ3_F4Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelNQ3_F4Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelNQ3_F1Key
            // 
            this.btnGK_PanelNQ3_F1Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_PanelNQ3_F1Key, "btnGK_PanelNQ3_F1Key");
            this.btnGK_PanelNQ3_F1Key.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGK_PanelNQ3_F1Key.Name = "btnGK_PanelNQ3_F1Key";
            this.btnGK_PanelNQ3_F1Key.Tag = "1";
            this.btnGK_PanelNQ3_F1Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelNQ3_F1Key.Click += new System.EventHandler(this.btnGK_PanelNQ3_F1Key_Click);
            this.btnGK_PanelNQ3_F1Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelNQ3_F1Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // panelGK_NQ3_DisplayArea
            // 
            this.panelGK_NQ3_DisplayArea.BackColor = System.Drawing.Color.DarkGreen;
            this.panelGK_NQ3_DisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panelGK_NQ3_DisplayArea, "panelGK_NQ3_DisplayArea");
            this.panelGK_NQ3_DisplayArea.Name = "panelGK_NQ3_DisplayArea";
            // 
            // panelGK_NQ5
            // 
            this.panelGK_NQ5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_NQ5.Controls.Add(this.btnGK_NQ5_F5);
            this.panelGK_NQ5.Controls.Add(this.btnGK_NQ5_F6);
            this.panelGK_NQ5.Controls.Add(this.btnGK_NQ5_F1);
            this.panelGK_NQ5.Controls.Add(this.btnGK_NQ5_F2);
            this.panelGK_NQ5.Controls.Add(this.btnGK_NQ5_F3);
            this.panelGK_NQ5.Controls.Add(this.btnGK_NQ5_F4);
            this.panelGK_NQ5.Controls.Add(this.panelGK_NQ5_DisplayArea);
            resources.ApplyResources(this.panelGK_NQ5, "panelGK_NQ5");
            this.panelGK_NQ5.Name = "panelGK_NQ5";
            // 
            // btnGK_NQ5_F5
            // 
            this.btnGK_NQ5_F5.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_NQ5_F5, "btnGK_NQ5_F5");
            this.btnGK_NQ5_F5.Name = "btnGK_NQ5_F5";
            this.btnGK_NQ5_F5.Tag = "5";
            this.btnGK_NQ5_F5.UseVisualStyleBackColor = false;
            this.btnGK_NQ5_F5.Click += new System.EventHandler(this.btnGK_NQ5_F5_Click);
            // 
            // btnGK_NQ5_F6
            // 
            this.btnGK_NQ5_F6.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_NQ5_F6, "btnGK_NQ5_F6");
            this.btnGK_NQ5_F6.Name = "btnGK_NQ5_F6";
            this.btnGK_NQ5_F6.Tag = "6";
            this.btnGK_NQ5_F6.UseVisualStyleBackColor = false;
            this.btnGK_NQ5_F6.Click += new System.EventHandler(this.btnGK_NQ5_F6_Click);
            // 
            // btnGK_NQ5_F1
            // 
            this.btnGK_NQ5_F1.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_NQ5_F1, "btnGK_NQ5_F1");
            this.btnGK_NQ5_F1.Name = "btnGK_NQ5_F1";
            this.btnGK_NQ5_F1.Tag = "1";
            this.btnGK_NQ5_F1.UseVisualStyleBackColor = false;
            this.btnGK_NQ5_F1.Click += new System.EventHandler(this.btnGK_NQ5_F1_Click);
            // 
            // btnGK_NQ5_F2
            // 
            this.btnGK_NQ5_F2.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_NQ5_F2, "btnGK_NQ5_F2");
            this.btnGK_NQ5_F2.Name = "btnGK_NQ5_F2";
            this.btnGK_NQ5_F2.Tag = "2";
            this.btnGK_NQ5_F2.UseVisualStyleBackColor = false;
            this.btnGK_NQ5_F2.Click += new System.EventHandler(this.btnGK_NQ5_F2_Click);
            // 
            // btnGK_NQ5_F3
            // 
            this.btnGK_NQ5_F3.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_NQ5_F3, "btnGK_NQ5_F3");
            this.btnGK_NQ5_F3.Name = "btnGK_NQ5_F3";
            this.btnGK_NQ5_F3.Tag = "3";
            this.btnGK_NQ5_F3.UseVisualStyleBackColor = false;
            this.btnGK_NQ5_F3.Click += new System.EventHandler(this.btnGK_NQ5_F3_Click);
            // 
            // btnGK_NQ5_F4
            // 
            this.btnGK_NQ5_F4.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_NQ5_F4, "btnGK_NQ5_F4");
            this.btnGK_NQ5_F4.Name = "btnGK_NQ5_F4";
            this.btnGK_NQ5_F4.Tag = "4";
            this.btnGK_NQ5_F4.UseVisualStyleBackColor = false;
            this.btnGK_NQ5_F4.Click += new System.EventHandler(this.btnGK_NQ5_F4_Click);
            // 
            // panelGK_NQ5_DisplayArea
            // 
            this.panelGK_NQ5_DisplayArea.BackColor = System.Drawing.Color.DarkGreen;
            this.panelGK_NQ5_DisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panelGK_NQ5_DisplayArea, "panelGK_NQ5_DisplayArea");
            this.panelGK_NQ5_DisplayArea.Name = "panelGK_NQ5_DisplayArea";
            // 
            // panelGK_FP4084
            // 
            this.panelGK_FP4084.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_FP4084.Controls.Add(this.btnGK_FP4084_F8);
            this.panelGK_FP4084.Controls.Add(this.btnGK_FP4084_F7);
            this.panelGK_FP4084.Controls.Add(this.btnGK_FP4084_F6);
            this.panelGK_FP4084.Controls.Add(this.btnGK_FP4084_F3);
            this.panelGK_FP4084.Controls.Add(this.btnGK_FP4084_F5);
            this.panelGK_FP4084.Controls.Add(this.btnGK_FP4084_F2);
            this.panelGK_FP4084.Controls.Add(this.btnGK_FP4084_F4);
            this.panelGK_FP4084.Controls.Add(this.btnGK_FP4084_F1);
            this.panelGK_FP4084.Controls.Add(this.panelGK_FP4084_DisplayArea);
            resources.ApplyResources(this.panelGK_FP4084, "panelGK_FP4084");
            this.panelGK_FP4084.Name = "panelGK_FP4084";
            // 
            // btnGK_FP4084_F8
            // 
            this.btnGK_FP4084_F8.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4084_F8, "btnGK_FP4084_F8");
            this.btnGK_FP4084_F8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGK_FP4084_F8.Name = "btnGK_FP4084_F8";
            this.btnGK_FP4084_F8.Tag = "5";
            this.btnGK_FP4084_F8.UseVisualStyleBackColor = false;
            this.btnGK_FP4084_F8.Click += new System.EventHandler(this.btnGK_FP4084_F8_Click);
            // 
            // btnGK_FP4084_F7
            // 
            this.btnGK_FP4084_F7.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4084_F7, "btnGK_FP4084_F7");
            this.btnGK_FP4084_F7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGK_FP4084_F7.Name = "btnGK_FP4084_F7";
            this.btnGK_FP4084_F7.Tag = "5";
            this.btnGK_FP4084_F7.UseVisualStyleBackColor = false;
            this.btnGK_FP4084_F7.Click += new System.EventHandler(this.btnGK_FP4084_F7_Click);
            // 
            // btnGK_FP4084_F6
            // 
            this.btnGK_FP4084_F6.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4084_F6, "btnGK_FP4084_F6");
            this.btnGK_FP4084_F6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGK_FP4084_F6.Name = "btnGK_FP4084_F6";
            this.btnGK_FP4084_F6.Tag = "5";
            this.btnGK_FP4084_F6.UseVisualStyleBackColor = false;
            this.btnGK_FP4084_F6.Click += new System.EventHandler(this.btnGK_FP4084_F6_Click);
            // 
            // btnGK_FP4084_F3
            // 
            this.btnGK_FP4084_F3.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4084_F3, "btnGK_FP4084_F3");
            this.btnGK_FP4084_F3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGK_FP4084_F3.Name = "btnGK_FP4084_F3";
            this.btnGK_FP4084_F3.Tag = "3";
            this.btnGK_FP4084_F3.UseVisualStyleBackColor = false;
            this.btnGK_FP4084_F3.Click += new System.EventHandler(this.btnGK_FP4084_F3_Click);
            // 
            // btnGK_FP4084_F5
            // 
            this.btnGK_FP4084_F5.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4084_F5, "btnGK_FP4084_F5");
            this.btnGK_FP4084_F5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGK_FP4084_F5.Name = "btnGK_FP4084_F5";
            this.btnGK_FP4084_F5.Tag = "5";
            this.btnGK_FP4084_F5.UseVisualStyleBackColor = false;
            this.btnGK_FP4084_F5.Click += new System.EventHandler(this.btnGK_FP4084_F5_Click);
            // 
            // btnGK_FP4084_F2
            // 
            this.btnGK_FP4084_F2.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4084_F2, "btnGK_FP4084_F2");
            this.btnGK_FP4084_F2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGK_FP4084_F2.Name = "btnGK_FP4084_F2";
            this.btnGK_FP4084_F2.Tag = "2";
            this.btnGK_FP4084_F2.UseVisualStyleBackColor = false;
            this.btnGK_FP4084_F2.Click += new System.EventHandler(this.btnGK_FP4084_F2_Click);
            // 
            // btnGK_FP4084_F4
            // 
            this.btnGK_FP4084_F4.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4084_F4, "btnGK_FP4084_F4");
            this.btnGK_FP4084_F4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGK_FP4084_F4.Name = "btnGK_FP4084_F4";
            this.btnGK_FP4084_F4.Tag = "4";
            this.btnGK_FP4084_F4.UseVisualStyleBackColor = false;
            this.btnGK_FP4084_F4.Click += new System.EventHandler(this.btnGK_FP4084_F4_Click);
            // 
            // btnGK_FP4084_F1
            // 
            this.btnGK_FP4084_F1.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4084_F1, "btnGK_FP4084_F1");
            this.btnGK_FP4084_F1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGK_FP4084_F1.Name = "btnGK_FP4084_F1";
            this.btnGK_FP4084_F1.Tag = "1";
            this.btnGK_FP4084_F1.UseVisualStyleBackColor = false;
            this.btnGK_FP4084_F1.Click += new System.EventHandler(this.btnGK_FP4084_F1_Click);
            // 
            // panelGK_FP4084_DisplayArea
            // 
            this.panelGK_FP4084_DisplayArea.BackColor = System.Drawing.Color.DarkGreen;
            this.panelGK_FP4084_DisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panelGK_FP4084_DisplayArea, "panelGK_FP4084_DisplayArea");
            this.panelGK_FP4084_DisplayArea.Name = "panelGK_FP4084_DisplayArea";
            
            // 
            // panelGK_FP4030
            // 
            this.panelGK_FP4030.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_ENT);
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_ESC);
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_0);
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_9);
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_8);
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_7);
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_6);
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_5);
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_4);
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_3);
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_2);
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_1);
            this.panelGK_FP4030.Controls.Add(this.panelGK_FP4030_DisplayArea);
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_F1);
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_F2);
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_F3);
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_F4);
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_F5);
            this.panelGK_FP4030.Controls.Add(this.btnGK_FP4030_F6);
            resources.ApplyResources(this.panelGK_FP4030, "panelGK_FP4030");
            this.panelGK_FP4030.Name = "panelGK_FP4030";
            // 
            // btnGK_FP4030_ENT
            // 
            this.btnGK_FP4030_ENT.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_ENT, "btnGK_FP4030_ENT");
            this.btnGK_FP4030_ENT.Name = "btnGK_FP4030_ENT";
            this.btnGK_FP4030_ENT.Tag = "18";
            this.btnGK_FP4030_ENT.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_ENT.Click += new System.EventHandler(this.btnGK_FP4030_ENT_Click);
            // 
            // btnGK_FP4030_ESC
            // 
            this.btnGK_FP4030_ESC.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_ESC, "btnGK_FP4030_ESC");
            this.btnGK_FP4030_ESC.Name = "btnGK_FP4030_ESC";
            this.btnGK_FP4030_ESC.Tag = "12";
            this.btnGK_FP4030_ESC.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_ESC.Click += new System.EventHandler(this.btnGK_FP4030_ESC_Click);
            // 
            // btnGK_FP4030_0
            // 
            this.btnGK_FP4030_0.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_0, "btnGK_FP4030_0");
            this.btnGK_FP4030_0.Name = "btnGK_FP4030_0";
            this.btnGK_FP4030_0.Tag = "3";
            this.btnGK_FP4030_0.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_0.Click += new System.EventHandler(this.btnGK_FP4030_0_Click);
            // 
            // btnGK_FP4030_9
            // 
            this.btnGK_FP4030_9.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_9, "btnGK_FP4030_9");
            this.btnGK_FP4030_9.Name = "btnGK_FP4030_9";
            this.btnGK_FP4030_9.Tag = "6";
            this.btnGK_FP4030_9.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_9.Click += new System.EventHandler(this.btnGK_FP4030_9_Click);
            // 
            // btnGK_FP4030_8
            // 
            this.btnGK_FP4030_8.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_8, "btnGK_FP4030_8");
            this.btnGK_FP4030_8.Name = "btnGK_FP4030_8";
            this.btnGK_FP4030_8.Tag = "17";
            this.btnGK_FP4030_8.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_8.Click += new System.EventHandler(this.btnGK_FP4030_8_Click);
            // 
            // btnGK_FP4030_7
            // 
            this.btnGK_FP4030_7.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_7, "btnGK_FP4030_7");
            this.btnGK_FP4030_7.Name = "btnGK_FP4030_7";
            this.btnGK_FP4030_7.Tag = "11";
            this.btnGK_FP4030_7.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_7.Click += new System.EventHandler(this.btnGK_FP4030_7_Click);
            // 
            // btnGK_FP4030_6
            // 
            this.btnGK_FP4030_6.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_6, "btnGK_FP4030_6");
            this.btnGK_FP4030_6.Name = "btnGK_FP4030_6";
            this.btnGK_FP4030_6.Tag = "5";
            this.btnGK_FP4030_6.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_6.Click += new System.EventHandler(this.btnGK_FP4030_6_Click);
            // 
            // btnGK_FP4030_5
            // 
            this.btnGK_FP4030_5.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_5, "btnGK_FP4030_5");
            this.btnGK_FP4030_5.Name = "btnGK_FP4030_5";
            this.btnGK_FP4030_5.Tag = "16";
            this.btnGK_FP4030_5.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_5.Click += new System.EventHandler(this.btnGK_FP4030_5_Click);
            // 
            // btnGK_FP4030_4
            // 
            this.btnGK_FP4030_4.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_4, "btnGK_FP4030_4");
            this.btnGK_FP4030_4.Name = "btnGK_FP4030_4";
            this.btnGK_FP4030_4.Tag = "10";
            this.btnGK_FP4030_4.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_4.Click += new System.EventHandler(this.btnGK_FP4030_4_Click);
            // 
            // btnGK_FP4030_3
            // 
            this.btnGK_FP4030_3.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_3, "btnGK_FP4030_3");
            this.btnGK_FP4030_3.Name = "btnGK_FP4030_3";
            this.btnGK_FP4030_3.Tag = "4";
            this.btnGK_FP4030_3.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_3.Click += new System.EventHandler(this.btnGK_FP4030_3_Click);
            // 
            // btnGK_FP4030_2
            // 
            this.btnGK_FP4030_2.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_2, "btnGK_FP4030_2");
            this.btnGK_FP4030_2.Name = "btnGK_FP4030_2";
            this.btnGK_FP4030_2.Tag = "15";
            this.btnGK_FP4030_2.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_2.Click += new System.EventHandler(this.btnGK_FP4030_2_Click);
            // 
            // btnGK_FP4030_1
            // 
            this.btnGK_FP4030_1.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_1, "btnGK_FP4030_1");
            this.btnGK_FP4030_1.Name = "btnGK_FP4030_1";
            this.btnGK_FP4030_1.Tag = "9";
            this.btnGK_FP4030_1.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_1.Click += new System.EventHandler(this.btnGK_FP4030_1_Click);
            // 
            // panelGK_FP4030_DisplayArea
            // 
            this.panelGK_FP4030_DisplayArea.BackColor = System.Drawing.Color.RoyalBlue;
            this.panelGK_FP4030_DisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panelGK_FP4030_DisplayArea, "panelGK_FP4030_DisplayArea");
            this.panelGK_FP4030_DisplayArea.Name = "panelGK_FP4030_DisplayArea";
            // 
            // btnGK_FP4030_F1
            // 
            this.btnGK_FP4030_F1.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_F1, "btnGK_FP4030_F1");
            this.btnGK_FP4030_F1.Name = "btnGK_FP4030_F1";
            this.btnGK_FP4030_F1.Tag = "1";
            this.btnGK_FP4030_F1.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_F1.Click += new System.EventHandler(this.btnGK_FP4030_F1_Click);
            this.btnGK_FP4030_F1.Enter += new System.EventHandler(this.btnGK_FP4030_F1_Enter);
            // 
            // btnGK_FP4030_F2
            // 
            this.btnGK_FP4030_F2.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_F2, "btnGK_FP4030_F2");
            this.btnGK_FP4030_F2.Name = "btnGK_FP4030_F2";
            this.btnGK_FP4030_F2.Tag = "7";
            this.btnGK_FP4030_F2.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_F2.Click += new System.EventHandler(this.btnGK_FP4030_F2_Click);
            // 
            // btnGK_FP4030_F3
            // 
            this.btnGK_FP4030_F3.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_F3, "btnGK_FP4030_F3");
            this.btnGK_FP4030_F3.Name = "btnGK_FP4030_F3";
            this.btnGK_FP4030_F3.Tag = "13";
            this.btnGK_FP4030_F3.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_F3.Click += new System.EventHandler(this.btnGK_FP4030_F3_Click);
            // 
            // btnGK_FP4030_F4
            // 
            this.btnGK_FP4030_F4.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_F4, "btnGK_FP4030_F4");
            this.btnGK_FP4030_F4.Name = "btnGK_FP4030_F4";
            this.btnGK_FP4030_F4.Tag = "2";
            this.btnGK_FP4030_F4.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_F4.Click += new System.EventHandler(this.btnGK_FP4030_F4_Click);
            // 
            // btnGK_FP4030_F5
            // 
            this.btnGK_FP4030_F5.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_F5, "btnGK_FP4030_F5");
            this.btnGK_FP4030_F5.Name = "btnGK_FP4030_F5";
            this.btnGK_FP4030_F5.Tag = "8";
            this.btnGK_FP4030_F5.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_F5.Click += new System.EventHandler(this.btnGK_FP4030_F5_Click);
            // 
            // btnGK_FP4030_F6
            // 
            this.btnGK_FP4030_F6.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4030_F6, "btnGK_FP4030_F6");
            this.btnGK_FP4030_F6.Name = "btnGK_FP4030_F6";
            this.btnGK_FP4030_F6.Tag = "14";
            this.btnGK_FP4030_F6.UseVisualStyleBackColor = false;
            this.btnGK_FP4030_F6.Click += new System.EventHandler(this.btnGK_FP4030_F6_Click);
            // 
            // panelGK_FP4020
            // 
            this.panelGK_FP4020.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_ENT);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_ESC);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_0);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_9);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_8);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_7);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_6);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_PLUS);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_5);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_4);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_3);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_2);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_1);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_POINT);
            this.panelGK_FP4020.Controls.Add(this.panelGK_FP4020_DisplayArea);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_F1);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_F2);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_F3);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_F4);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_F5);
            this.panelGK_FP4020.Controls.Add(this.btnGK_FP4020_F6);
            resources.ApplyResources(this.panelGK_FP4020, "panelGK_FP4020");
            this.panelGK_FP4020.Name = "panelGK_FP4020";
            // 
            // btnGK_FP4020_ENT
            // 
            this.btnGK_FP4020_ENT.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_ENT, "btnGK_FP4020_ENT");
            this.btnGK_FP4020_ENT.Name = "btnGK_FP4020_ENT";
            this.btnGK_FP4020_ENT.Tag = "14";
            this.btnGK_FP4020_ENT.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_ENT.Click += new System.EventHandler(this.btnGK_FP4020_ENT_Click);
            // 
            // btnGK_FP4020_ESC
            // 
            this.btnGK_FP4020_ESC.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_ESC, "btnGK_FP4020_ESC");
            this.btnGK_FP4020_ESC.Name = "btnGK_FP4020_ESC";
            this.btnGK_FP4020_ESC.Tag = "8";
            this.btnGK_FP4020_ESC.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_ESC.Click += new System.EventHandler(this.btnGK_FP4020_ESC_Click);
            // 
            // btnGK_FP4020_0
            // 
            this.btnGK_FP4020_0.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_0, "btnGK_FP4020_0");
            this.btnGK_FP4020_0.Name = "btnGK_FP4020_0";
            this.btnGK_FP4020_0.Tag = "13";
            this.btnGK_FP4020_0.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_0.Click += new System.EventHandler(this.btnGK_FP4020_0_Click);
            // 
            // btnGK_FP4020_9
            // 
            this.btnGK_FP4020_9.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_9, "btnGK_FP4020_9");
            this.btnGK_FP4020_9.Name = "btnGK_FP4020_9";
            this.btnGK_FP4020_9.Tag = "12";
            this.btnGK_FP4020_9.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_9.Click += new System.EventHandler(this.btnGK_FP4020_9_Click);
            // 
            // btnGK_FP4020_8
            // 
            this.btnGK_FP4020_8.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_8, "btnGK_FP4020_8");
            this.btnGK_FP4020_8.Name = "btnGK_FP4020_8";
            this.btnGK_FP4020_8.Tag = "11";
            this.btnGK_FP4020_8.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_8.Click += new System.EventHandler(this.btnGK_FP4020_8_Click);
            // 
            // btnGK_FP4020_7
            // 
            this.btnGK_FP4020_7.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_7, "btnGK_FP4020_7");
            this.btnGK_FP4020_7.Name = "btnGK_FP4020_7";
            this.btnGK_FP4020_7.Tag = "10";
            this.btnGK_FP4020_7.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_7.Click += new System.EventHandler(this.btnGK_FP4020_7_Click);
            // 
            // btnGK_FP4020_6
            // 
            this.btnGK_FP4020_6.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_6, "btnGK_FP4020_6");
            this.btnGK_FP4020_6.Name = "btnGK_FP4020_6";
            this.btnGK_FP4020_6.Tag = "9";
            this.btnGK_FP4020_6.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_6.Click += new System.EventHandler(this.btnGK_FP4020_6_Click);
            // 
            // btnGK_FP4020_PLUS
            // 
            this.btnGK_FP4020_PLUS.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_PLUS, "btnGK_FP4020_PLUS");
            this.btnGK_FP4020_PLUS.Name = "btnGK_FP4020_PLUS";
            this.btnGK_FP4020_PLUS.Tag = "7";
            this.btnGK_FP4020_PLUS.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_PLUS.Click += new System.EventHandler(this.btnGK_FP4020_PLUS_Click);
            // 
            // btnGK_FP4020_5
            // 
            this.btnGK_FP4020_5.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_5, "btnGK_FP4020_5");
            this.btnGK_FP4020_5.Name = "btnGK_FP4020_5";
            this.btnGK_FP4020_5.Tag = "6";
            this.btnGK_FP4020_5.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_5.Click += new System.EventHandler(this.btnGK_FP4020_5_Click);
            // 
            // btnGK_FP4020_4
            // 
            this.btnGK_FP4020_4.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_4, "btnGK_FP4020_4");
            this.btnGK_FP4020_4.Name = "btnGK_FP4020_4";
            this.btnGK_FP4020_4.Tag = "5";
            this.btnGK_FP4020_4.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_4.Click += new System.EventHandler(this.btnGK_FP4020_4_Click);
            // 
            // btnGK_FP4020_3
            // 
            this.btnGK_FP4020_3.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_3, "btnGK_FP4020_3");
            this.btnGK_FP4020_3.Name = "btnGK_FP4020_3";
            this.btnGK_FP4020_3.Tag = "4";
            this.btnGK_FP4020_3.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_3.Click += new System.EventHandler(this.btnGK_FP4020_3_Click);
            // 
            // btnGK_FP4020_2
            // 
            this.btnGK_FP4020_2.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_2, "btnGK_FP4020_2");
            this.btnGK_FP4020_2.Name = "btnGK_FP4020_2";
            this.btnGK_FP4020_2.Tag = "3";
            this.btnGK_FP4020_2.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_2.Click += new System.EventHandler(this.btnGK_FP4020_2_Click);
            // 
            // btnGK_FP4020_1
            // 
            this.btnGK_FP4020_1.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_1, "btnGK_FP4020_1");
            this.btnGK_FP4020_1.Name = "btnGK_FP4020_1";
            this.btnGK_FP4020_1.Tag = "2";
            this.btnGK_FP4020_1.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_1.Click += new System.EventHandler(this.btnGK_FP4020_1_Click);
            // 
            // btnGK_FP4020_POINT
            // 
            this.btnGK_FP4020_POINT.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_POINT, "btnGK_FP4020_POINT");
            this.btnGK_FP4020_POINT.Name = "btnGK_FP4020_POINT";
            this.btnGK_FP4020_POINT.Tag = "1";
            this.btnGK_FP4020_POINT.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_POINT.Click += new System.EventHandler(this.btnGK_FP4020_POINT_Click);
            // 
            // panelGK_FP4020_DisplayArea
            // 
            this.panelGK_FP4020_DisplayArea.BackColor = System.Drawing.Color.RoyalBlue;
            this.panelGK_FP4020_DisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panelGK_FP4020_DisplayArea, "panelGK_FP4020_DisplayArea");
            this.panelGK_FP4020_DisplayArea.Name = "panelGK_FP4020_DisplayArea";
            // 
            // btnGK_FP4020_F1
            // 
            this.btnGK_FP4020_F1.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_F1, "btnGK_FP4020_F1");
            this.btnGK_FP4020_F1.Name = "btnGK_FP4020_F1";
            this.btnGK_FP4020_F1.Tag = "15";
            this.btnGK_FP4020_F1.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_F1.Click += new System.EventHandler(this.btnGK_FP4020_F1_Click);
            this.btnGK_FP4020_F1.Enter += new System.EventHandler(this.btnGK_FP4020_F1_Enter);
            // 
            // btnGK_FP4020_F2
            // 
            this.btnGK_FP4020_F2.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_F2, "btnGK_FP4020_F2");
            this.btnGK_FP4020_F2.Name = "btnGK_FP4020_F2";
            this.btnGK_FP4020_F2.Tag = "16";
            this.btnGK_FP4020_F2.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_F2.Click += new System.EventHandler(this.btnGK_FP4020_F2_Click);
            // 
            // btnGK_FP4020_F3
            // 
            this.btnGK_FP4020_F3.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_F3, "btnGK_FP4020_F3");
            this.btnGK_FP4020_F3.Name = "btnGK_FP4020_F3";
            this.btnGK_FP4020_F3.Tag = "17";
            this.btnGK_FP4020_F3.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_F3.Click += new System.EventHandler(this.btnGK_FP4020_F3_Click);
            // 
            // btnGK_FP4020_F4
            // 
            this.btnGK_FP4020_F4.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_F4, "btnGK_FP4020_F4");
            this.btnGK_FP4020_F4.Name = "btnGK_FP4020_F4";
            this.btnGK_FP4020_F4.Tag = "18";
            this.btnGK_FP4020_F4.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_F4.Click += new System.EventHandler(this.btnGK_FP4020_F4_Click);
            // 
            // btnGK_FP4020_F5
            // 
            this.btnGK_FP4020_F5.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_F5, "btnGK_FP4020_F5");
            this.btnGK_FP4020_F5.Name = "btnGK_FP4020_F5";
            this.btnGK_FP4020_F5.Tag = "19";
            this.btnGK_FP4020_F5.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_F5.Click += new System.EventHandler(this.btnGK_FP4020_F5_Click);
            // 
            // btnGK_FP4020_F6
            // 
            this.btnGK_FP4020_F6.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP4020_F6, "btnGK_FP4020_F6");
            this.btnGK_FP4020_F6.Name = "btnGK_FP4020_F6";
            this.btnGK_FP4020_F6.Tag = "20";
            this.btnGK_FP4020_F6.UseVisualStyleBackColor = false;
            this.btnGK_FP4020_F6.Click += new System.EventHandler(this.btnGK_FP4020_F6_Click);
            
            // 
            // panelGK_NQ5Vertical
            // 
            this.panelGK_NQ5Vertical.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_NQ5Vertical.Controls.Add(this.btnGK_NQ5Vertical_F3);
            this.panelGK_NQ5Vertical.Controls.Add(this.panelGK_NQ5_DispAreaVertical);
            this.panelGK_NQ5Vertical.Controls.Add(this.btnGK_NQ5Vertical_F5);
            this.panelGK_NQ5Vertical.Controls.Add(this.btnGK_NQ5Vertical_F4);
            this.panelGK_NQ5Vertical.Controls.Add(this.btnGK_NQ5Vertical_F6);
            this.panelGK_NQ5Vertical.Controls.Add(this.btnGK_NQ5Vertical_F1);
            this.panelGK_NQ5Vertical.Controls.Add(this.btnGK_NQ5Vertical_F2);
            resources.ApplyResources(this.panelGK_NQ5Vertical, "panelGK_NQ5Vertical");
            this.panelGK_NQ5Vertical.Name = "panelGK_NQ5Vertical";
            // 
            // btnGK_NQ5Vertical_F3
            // 
            this.btnGK_NQ5Vertical_F3.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_NQ5Vertical_F3, "btnGK_NQ5Vertical_F3");
            this.btnGK_NQ5Vertical_F3.Name = "btnGK_NQ5Vertical_F3";
            this.btnGK_NQ5Vertical_F3.Tag = "3";
            this.btnGK_NQ5Vertical_F3.UseVisualStyleBackColor = false;
            this.btnGK_NQ5Vertical_F3.Click += new System.EventHandler(this.btnGK_NQ5_F3_Click);
            this.btnGK_NQ5Vertical_F3.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // panelGK_NQ5_DispAreaVertical
            // 
            this.panelGK_NQ5_DispAreaVertical.BackColor = System.Drawing.Color.DarkGreen;
            this.panelGK_NQ5_DispAreaVertical.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panelGK_NQ5_DispAreaVertical, "panelGK_NQ5_DispAreaVertical");
            this.panelGK_NQ5_DispAreaVertical.Name = "panelGK_NQ5_DispAreaVertical";
            // 
            // btnGK_NQ5Vertical_F5
            // 
            this.btnGK_NQ5Vertical_F5.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_NQ5Vertical_F5, "btnGK_NQ5Vertical_F5");
            this.btnGK_NQ5Vertical_F5.Name = "btnGK_NQ5Vertical_F5";
            this.btnGK_NQ5Vertical_F5.Tag = "5";
            this.btnGK_NQ5Vertical_F5.UseVisualStyleBackColor = false;
            this.btnGK_NQ5Vertical_F5.Click += new System.EventHandler(this.btnGK_NQ5_F5_Click);
            this.btnGK_NQ5Vertical_F5.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_NQ5Vertical_F4
            // 
            this.btnGK_NQ5Vertical_F4.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_NQ5Vertical_F4, "btnGK_NQ5Vertical_F4");
            this.btnGK_NQ5Vertical_F4.Name = "btnGK_NQ5Vertical_F4";
            this.btnGK_NQ5Vertical_F4.Tag = "4";
            this.btnGK_NQ5Vertical_F4.UseVisualStyleBackColor = false;
            this.btnGK_NQ5Vertical_F4.Click += new System.EventHandler(this.btnGK_NQ5_F4_Click);
            this.btnGK_NQ5Vertical_F4.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_NQ5Vertical_F6
            // 
            this.btnGK_NQ5Vertical_F6.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_NQ5Vertical_F6, "btnGK_NQ5Vertical_F6");
            this.btnGK_NQ5Vertical_F6.Name = "btnGK_NQ5Vertical_F6";
            this.btnGK_NQ5Vertical_F6.Tag = "6";
            this.btnGK_NQ5Vertical_F6.UseVisualStyleBackColor = false;
            this.btnGK_NQ5Vertical_F6.Click += new System.EventHandler(this.btnGK_NQ5_F6_Click);
            this.btnGK_NQ5Vertical_F6.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_NQ5Vertical_F1
            // 
            this.btnGK_NQ5Vertical_F1.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_NQ5Vertical_F1, "btnGK_NQ5Vertical_F1");
            this.btnGK_NQ5Vertical_F1.Name = "btnGK_NQ5Vertical_F1";
            this.btnGK_NQ5Vertical_F1.Tag = "1";
            this.btnGK_NQ5Vertical_F1.UseVisualStyleBackColor = false;
            this.btnGK_NQ5Vertical_F1.Click += new System.EventHandler(this.btnGK_NQ5_F1_Click);
            this.btnGK_NQ5Vertical_F1.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_NQ5Vertical_F2
            // 
            this.btnGK_NQ5Vertical_F2.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_NQ5Vertical_F2, "btnGK_NQ5Vertical_F2");
            this.btnGK_NQ5Vertical_F2.Name = "btnGK_NQ5Vertical_F2";
            this.btnGK_NQ5Vertical_F2.Tag = "2";
            this.btnGK_NQ5Vertical_F2.UseVisualStyleBackColor = false;
            this.btnGK_NQ5Vertical_F2.Click += new System.EventHandler(this.btnGK_NQ5_F2_Click);
            this.btnGK_NQ5Vertical_F2.Enter += new System.EventHandler(this.btnKey_Enter);
            
            // 
            // panelKPCL
            // 
            this.panelKPCL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelKPCL.Controls.Add(this.btnStart);
            this.panelKPCL.Controls.Add(this.btnStop);
            this.panelKPCL.Controls.Add(this.button3);
            this.panelKPCL.Controls.Add(this.button4);
            this.panelKPCL.Controls.Add(this.button5);
            this.panelKPCL.Controls.Add(this.button6);
            this.panelKPCL.Controls.Add(this.button7);
            this.panelKPCL.Controls.Add(this.button8);
            this.panelKPCL.Controls.Add(this.button9);
            this.panelKPCL.Controls.Add(this.button10);
            this.panelKPCL.Controls.Add(this.button11);
            this.panelKPCL.Controls.Add(this.button12);
            this.panelKPCL.Controls.Add(this.panel2);
            this.panelKPCL.Controls.Add(this.btnLoadUnload);
            this.panelKPCL.Controls.Add(this.btnMenu);
            this.panelKPCL.Controls.Add(this.btnAccept);
            this.panelKPCL.Controls.Add(this.btnUp);
            this.panelKPCL.Controls.Add(this.btnEsc);
            this.panelKPCL.Controls.Add(this.btnDown);
            resources.ApplyResources(this.panelKPCL, "panelKPCL");
            this.panelKPCL.Name = "panelKPCL";
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.Name = "btnStart";
            this.btnStart.Tag = "18";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnGK_FP4030_F5_Click);
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.Tag = "12";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnGK_FP4020_F3_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.Tag = "3";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.btnGK_FP4030_0_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.Tag = "6";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.btnGK_FP4030_9_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.Tag = "17";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.btnGK_FP4030_8_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.Tag = "11";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.btnGK_FP4030_7_Click);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.button7.Tag = "5";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.btnGK_FP4030_6_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button8, "button8");
            this.button8.Name = "button8";
            this.button8.Tag = "16";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.btnGK_FP4030_5_Click);
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button9, "button9");
            this.button9.Name = "button9";
            this.button9.Tag = "10";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.btnGK_FP4030_4_Click);
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button10, "button10");
            this.button10.Name = "button10";
            this.button10.Tag = "4";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.btnGK_FP4020_3_Click);
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button11, "button11");
            this.button11.Name = "button11";
            this.button11.Tag = "15";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.btnGK_FP4030_2_Click);
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button12, "button12");
            this.button12.Name = "button12";
            this.button12.Tag = "9";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.btnGK_FP4030_1_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // btnLoadUnload
            // 
            this.btnLoadUnload.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnLoadUnload, "btnLoadUnload");
            this.btnLoadUnload.Name = "btnLoadUnload";
            this.btnLoadUnload.Tag = "1";
            this.btnLoadUnload.UseVisualStyleBackColor = false;
            this.btnLoadUnload.Click += new System.EventHandler(this.btnGK_FP4030_F1_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnMenu, "btnMenu");
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Tag = "7";
            this.btnMenu.UseVisualStyleBackColor = false;
            this.btnMenu.Click += new System.EventHandler(this.btnGK_FP4030_F2_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Tag = "13";
            this.btnAccept.UseVisualStyleBackColor = false;
            this.btnAccept.Click += new System.EventHandler(this.btnGK_FP4030_ENT_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnUp, "btnUp");
            this.btnUp.Name = "btnUp";
            this.btnUp.Tag = "2";
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnGK_FP4030_F4_Click);
            // 
            // btnEsc
            // 
            this.btnEsc.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnEsc, "btnEsc");
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Tag = "8";
            this.btnEsc.UseVisualStyleBackColor = false;
            this.btnEsc.Click += new System.EventHandler(this.btnGK_FP4030_ESC_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnDown, "btnDown");
            this.btnDown.Name = "btnDown";
            this.btnDown.Tag = "14";
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnGK_FP4030_F6_Click);
            // 
            // panel_FP5121_S0
            // 
            this.panel_FP5121_S0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_FP5121_S0.Controls.Add(this.button23);
            this.panel_FP5121_S0.Controls.Add(this.button24);
            this.panel_FP5121_S0.Controls.Add(this.button25);
            this.panel_FP5121_S0.Controls.Add(this.button26);
            this.panel_FP5121_S0.Controls.Add(this.button27);
            this.panel_FP5121_S0.Controls.Add(this.button28);
            this.panel_FP5121_S0.Controls.Add(this.button17);
            this.panel_FP5121_S0.Controls.Add(this.Btn_F12);
            this.panel_FP5121_S0.Controls.Add(this.Btn_F13);
            this.panel_FP5121_S0.Controls.Add(this.Btn_F11);
            this.panel_FP5121_S0.Controls.Add(this.button21);
            this.panel_FP5121_S0.Controls.Add(this.button22);
            this.panel_FP5121_S0.Controls.Add(this.Btn_F9);
            this.panel_FP5121_S0.Controls.Add(this.Btn_F7);
            this.panel_FP5121_S0.Controls.Add(this.Btn_F8);
            this.panel_FP5121_S0.Controls.Add(this.Btn_F6);
            this.panel_FP5121_S0.Controls.Add(this.Btn_DN);
            this.panel_FP5121_S0.Controls.Add(this.Btn_F10);
            this.panel_FP5121_S0.Controls.Add(this.Btn_F4);
            this.panel_FP5121_S0.Controls.Add(this.Btn_F2);
            this.panel_FP5121_S0.Controls.Add(this.Btn_F3);
            this.panel_FP5121_S0.Controls.Add(this.Btn_F1);
            this.panel_FP5121_S0.Controls.Add(this.Btn_UP);
            this.panel_FP5121_S0.Controls.Add(this.Btn_F5);
            resources.ApplyResources(this.panel_FP5121_S0, "panel_FP5121_S0");
            this.panel_FP5121_S0.Name = "panel_FP5121_S0";
            // 
            // button23
            // 
            this.button23.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button23, "button23");
            this.button23.Name = "button23";
            this.button23.Tag = "16";
            this.button23.UseVisualStyleBackColor = false;
            this.button23.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // button24
            // 
            this.button24.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button24, "button24");
            this.button24.Name = "button24";
            this.button24.Tag = "8";
            this.button24.UseVisualStyleBackColor = false;
            this.button24.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // button25
            // 
            this.button25.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button25, "button25");
            this.button25.Name = "button25";
            this.button25.Tag = "12";
            this.button25.UseVisualStyleBackColor = false;
            this.button25.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // button26
            // 
            this.button26.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button26, "button26");
            this.button26.Name = "button26";
            this.button26.Tag = "4";
            this.button26.UseVisualStyleBackColor = false;
            this.button26.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // button27
            // 
            this.button27.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button27, "button27");
            this.button27.Name = "button27";
            this.button27.Tag = "3";
            this.button27.UseVisualStyleBackColor = false;
            this.button27.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // button28
            // 
            this.button28.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button28, "button28");
            this.button28.Name = "button28";
            this.button28.Tag = "20";
            this.button28.UseVisualStyleBackColor = false;
            this.button28.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // button17
            // 
            this.button17.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button17, "button17");
            this.button17.Name = "button17";
            this.button17.Tag = "19";
            this.button17.UseVisualStyleBackColor = false;
            this.button17.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // Btn_F12
            // 
            this.Btn_F12.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_F12, "Btn_F12");
            this.Btn_F12.Name = "Btn_F12";
            this.Btn_F12.Tag = "11";
            this.Btn_F12.UseVisualStyleBackColor = false;
            this.Btn_F12.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // Btn_F13
            // 
            this.Btn_F13.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_F13, "Btn_F13");
            this.Btn_F13.Name = "Btn_F13";
            this.Btn_F13.Tag = "15";
            this.Btn_F13.UseVisualStyleBackColor = false;
        }
    }
}
