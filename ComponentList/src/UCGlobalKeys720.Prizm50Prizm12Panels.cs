/*
 * Lays out on-screen keypad panels and task lists, giving key buttons Tag strings and Click, Enter
 * and Leave handlers.
 */
namespace ComponentList
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using ClassList;
    using Microsoft.VisualBasic;
    public partial class UCGlobalKeys720 : UserControl
    {
        /// <summary>
        /// Key buttons share btnKey_Enter and btnKey_Leave; the three task list boxes share
        /// cms_Tsks, lbxTasksList_MouseDown and one KeyUp handler.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCGlobalKeys720));
            this.btnGK_Prizm760nk_F12Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F12Key_Click);
            this.btnGK_Prizm760nk_F12Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F12Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F13Key
            // 
            this.btnGK_Prizm760nk_F13Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F13Key, "btnGK_Prizm760nk_F13Key");
            this.btnGK_Prizm760nk_F13Key.Name = "btnGK_Prizm760nk_F13Key";
            this.btnGK_Prizm760nk_F13Key.Tag = "12";
            this.btnGK_Prizm760nk_F13Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F13Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F13Key_Click);
            this.btnGK_Prizm760nk_F13Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F13Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F14Key
            // 
            this.btnGK_Prizm760nk_F14Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F14Key, "btnGK_Prizm760nk_F14Key");
            this.btnGK_Prizm760nk_F14Key.Name = "btnGK_Prizm760nk_F14Key";
            this.btnGK_Prizm760nk_F14Key.Tag = "24";
            this.btnGK_Prizm760nk_F14Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F14Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F14Key_Click);
            this.btnGK_Prizm760nk_F14Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F14Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F15Key
            // 
            this.btnGK_Prizm760nk_F15Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F15Key, "btnGK_Prizm760nk_F15Key");
            this.btnGK_Prizm760nk_F15Key.Name = "btnGK_Prizm760nk_F15Key";
            this.btnGK_Prizm760nk_F15Key.Tag = "20";
            this.btnGK_Prizm760nk_F15Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F15Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F15Key_Click);
            this.btnGK_Prizm760nk_F15Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F15Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F16Key
            // 
            this.btnGK_Prizm760nk_F16Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F16Key, "btnGK_Prizm760nk_F16Key");
            this.btnGK_Prizm760nk_F16Key.Name = "btnGK_Prizm760nk_F16Key";
            this.btnGK_Prizm760nk_F16Key.Tag = "7";
            this.btnGK_Prizm760nk_F16Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F16Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F16Key_Click);
            this.btnGK_Prizm760nk_F16Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F16Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F17Key
            // 
            this.btnGK_Prizm760nk_F17Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F17Key, "btnGK_Prizm760nk_F17Key");
            this.btnGK_Prizm760nk_F17Key.Name = "btnGK_Prizm760nk_F17Key";
            this.btnGK_Prizm760nk_F17Key.Tag = "3";
            this.btnGK_Prizm760nk_F17Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F17Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F17Key_Click);
            this.btnGK_Prizm760nk_F17Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F17Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F8Key
            // 
            this.btnGK_Prizm760nk_F8Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F8Key, "btnGK_Prizm760nk_F8Key");
            this.btnGK_Prizm760nk_F8Key.Name = "btnGK_Prizm760nk_F8Key";
            this.btnGK_Prizm760nk_F8Key.Tag = "13";
            this.btnGK_Prizm760nk_F8Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F8Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F8Key_Click);
            this.btnGK_Prizm760nk_F8Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F8Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F9Key
            // 
            this.btnGK_Prizm760nk_F9Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F9Key, "btnGK_Prizm760nk_F9Key");
            this.btnGK_Prizm760nk_F9Key.Name = "btnGK_Prizm760nk_F9Key";
            this.btnGK_Prizm760nk_F9Key.Tag = "9";
            this.btnGK_Prizm760nk_F9Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F9Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F9Key_Click);
            this.btnGK_Prizm760nk_F9Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F9Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F10Key
            // 
            this.btnGK_Prizm760nk_F10Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F10Key, "btnGK_Prizm760nk_F10Key");
            this.btnGK_Prizm760nk_F10Key.Name = "btnGK_Prizm760nk_F10Key";
            this.btnGK_Prizm760nk_F10Key.Tag = "21";
            this.btnGK_Prizm760nk_F10Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F10Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F10Key_Click);
            this.btnGK_Prizm760nk_F10Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F10Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_Blank2Key
            // 
            this.btnGK_Prizm760nk_Blank2Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_Blank2Key, "btnGK_Prizm760nk_Blank2Key");
            this.btnGK_Prizm760nk_Blank2Key.Name = "btnGK_Prizm760nk_Blank2Key";
            this.btnGK_Prizm760nk_Blank2Key.Tag = "17";
            this.btnGK_Prizm760nk_Blank2Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_Blank2Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_Blank2Key_Click);
            this.btnGK_Prizm760nk_Blank2Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_Blank2Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_Blank1Key
            // 
            this.btnGK_Prizm760nk_Blank1Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_Blank1Key, "btnGK_Prizm760nk_Blank1Key");
            this.btnGK_Prizm760nk_Blank1Key.Name = "btnGK_Prizm760nk_Blank1Key";
            this.btnGK_Prizm760nk_Blank1Key.Tag = "6";
            this.btnGK_Prizm760nk_Blank1Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_Blank1Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_Blank1Key_Click);
            this.btnGK_Prizm760nk_Blank1Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_Blank1Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F1Key
            // 
            this.btnGK_Prizm760nk_F1Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F1Key, "btnGK_Prizm760nk_F1Key");
            this.btnGK_Prizm760nk_F1Key.Name = "btnGK_Prizm760nk_F1Key";
            this.btnGK_Prizm760nk_F1Key.Tag = "2";
            this.btnGK_Prizm760nk_F1Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F1Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F1Key_Click);
            this.btnGK_Prizm760nk_F1Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F1Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F2Key
            // 
            this.btnGK_Prizm760nk_F2Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F2Key, "btnGK_Prizm760nk_F2Key");
            this.btnGK_Prizm760nk_F2Key.Name = "btnGK_Prizm760nk_F2Key";
            this.btnGK_Prizm760nk_F2Key.Tag = "14";
            this.btnGK_Prizm760nk_F2Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F2Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F2Key_Click);
            this.btnGK_Prizm760nk_F2Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F2Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F3Key
            // 
            this.btnGK_Prizm760nk_F3Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F3Key, "btnGK_Prizm760nk_F3Key");
            this.btnGK_Prizm760nk_F3Key.Name = "btnGK_Prizm760nk_F3Key";
            this.btnGK_Prizm760nk_F3Key.Tag = "10";
            this.btnGK_Prizm760nk_F3Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F3Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F3Key_Click);
            this.btnGK_Prizm760nk_F3Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F3Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F4Key
            // 
            this.btnGK_Prizm760nk_F4Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F4Key, "btnGK_Prizm760nk_F4Key");
            this.btnGK_Prizm760nk_F4Key.Name = "btnGK_Prizm760nk_F4Key";
            this.btnGK_Prizm760nk_F4Key.Tag = "22";
            this.btnGK_Prizm760nk_F4Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F4Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F4Key_Click);
            this.btnGK_Prizm760nk_F4Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F4Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F5Key
            // 
            this.btnGK_Prizm760nk_F5Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F5Key, "btnGK_Prizm760nk_F5Key");
            this.btnGK_Prizm760nk_F5Key.Name = "btnGK_Prizm760nk_F5Key";
            this.btnGK_Prizm760nk_F5Key.Tag = "18";
            this.btnGK_Prizm760nk_F5Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F5Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F5Key_Click);
            this.btnGK_Prizm760nk_F5Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F5Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F6Key
            // 
            this.btnGK_Prizm760nk_F6Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F6Key, "btnGK_Prizm760nk_F6Key");
            this.btnGK_Prizm760nk_F6Key.Name = "btnGK_Prizm760nk_F6Key";
            this.btnGK_Prizm760nk_F6Key.Tag = "5";
            this.btnGK_Prizm760nk_F6Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F6Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F6Key_Click);
            this.btnGK_Prizm760nk_F6Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F6Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F7Key
            // 
            this.btnGK_Prizm760nk_F7Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F7Key, "btnGK_Prizm760nk_F7Key");
            this.btnGK_Prizm760nk_F7Key.Name = "btnGK_Prizm760nk_F7Key";
            this.btnGK_Prizm760nk_F7Key.Tag = "1";
            this.btnGK_Prizm760nk_F7Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F7Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F7Key_Click);
            this.btnGK_Prizm760nk_F7Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F7Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // gbxTasksList_TaskType
            // 
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_ReleasedDown);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_ReleasedDelete);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_ReleasedUp);
            this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_ReleasedTask);
            this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_ReleasedTask);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressedDown);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressedDelete);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressedUp);
            this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_PressedTask);
            this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_PressedTask);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressDown);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressDelete);
            this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressUp);
            this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_PressTask);
            this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_PressTask);
            resources.ApplyResources(this.gbxTasksList_TaskType, "gbxTasksList_TaskType");
            this.gbxTasksList_TaskType.Name = "gbxTasksList_TaskType";
            this.gbxTasksList_TaskType.TabStop = false;
            // 
            // btnTasksList_ReleasedDown
            // 
            resources.ApplyResources(this.btnTasksList_ReleasedDown, "btnTasksList_ReleasedDown");
            this.btnTasksList_ReleasedDown.Name = "btnTasksList_ReleasedDown";
            this.btnTasksList_ReleasedDown.UseVisualStyleBackColor = true;
            this.btnTasksList_ReleasedDown.Click += new System.EventHandler(this.btnTasksList_ReleasedDown_Click);
            // 
            // btnTasksList_ReleasedDelete
            // 
            resources.ApplyResources(this.btnTasksList_ReleasedDelete, "btnTasksList_ReleasedDelete");
            this.btnTasksList_ReleasedDelete.Name = "btnTasksList_ReleasedDelete";
            this.btnTasksList_ReleasedDelete.UseVisualStyleBackColor = true;
            this.btnTasksList_ReleasedDelete.Click += new System.EventHandler(this.btnTasksList_ReleasedDelete_Click);
            // 
            // btnTasksList_ReleasedUp
            // 
            resources.ApplyResources(this.btnTasksList_ReleasedUp, "btnTasksList_ReleasedUp");
            this.btnTasksList_ReleasedUp.Name = "btnTasksList_ReleasedUp";
            this.btnTasksList_ReleasedUp.UseVisualStyleBackColor = true;
            this.btnTasksList_ReleasedUp.Click += new System.EventHandler(this.btnTasksList_ReleasedUp_Click);
            // 
            // lbxTasksList_ReleasedTask
            // 
            this.lbxTasksList_ReleasedTask.ContextMenuStrip = this.cms_Tsks;
            resources.ApplyResources(this.lbxTasksList_ReleasedTask, "lbxTasksList_ReleasedTask");
            this.lbxTasksList_ReleasedTask.Name = "lbxTasksList_ReleasedTask";
            this.lbxTasksList_ReleasedTask.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTasksList_ReleasedTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_ReleasedTask_SelectedIndexChanged);
            this.lbxTasksList_ReleasedTask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxTasksList_MouseDown);
            this.lbxTasksList_ReleasedTask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_lstbxTask_KeyUp);
            this.lbxTasksList_ReleasedTask.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxTasksList_ReleasedTask_KeyDown);
            this.lbxTasksList_ReleasedTask.Click += new System.EventHandler(this.lbxTasksList_ReleasedTask_Click);
            // cms_Tsks
            this.cms_Tsks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmi_copy, this.tsmi_paste, this.tsmi_selectAll });
            this.cms_Tsks.Name = "cms_Tsks";
            resources.ApplyResources(this.cms_Tsks, "cms_Tsks");
            this.cms_Tsks.Opening += new System.ComponentModel.CancelEventHandler(this.cms_Tsks_Opening);
            // tsmi_copy
            this.tsmi_copy.Name = "tsmi_copy";
            resources.ApplyResources(this.tsmi_copy, "tsmi_copy");
            this.tsmi_copy.Click += new System.EventHandler(this.tsmi_copy_Click);
            // tsmi_paste
            this.tsmi_paste.Name = "tsmi_paste";
            resources.ApplyResources(this.tsmi_paste, "tsmi_paste");
            this.tsmi_paste.Click += new System.EventHandler(this.tsmi_paste_Click);
            // tsmi_selectAll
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
            // panelGK_Prizm50
            // 
            this.panelGK_Prizm50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_Prizm50.Controls.Add(this.label23);
            this.panelGK_Prizm50.Controls.Add(this.label25);
            this.panelGK_Prizm50.Controls.Add(this.label26);
            this.panelGK_Prizm50.Controls.Add(this.label31);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_F1Key);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_F2Key);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_F3Key);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_F4Key);
            this.panelGK_Prizm50.Controls.Add(this.label21);
            this.panelGK_Prizm50.Controls.Add(this.label22);
            this.panelGK_Prizm50.Controls.Add(this.label24);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_F5Key);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_F6Key);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_F7Key);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_F8Key);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_2Key);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_3Key);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_4Key);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_5Key);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_6Key);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_7Key);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_8Key);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_9Key);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_EscKey);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_0Key);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_EntKey);
            this.panelGK_Prizm50.Controls.Add(this.btnGK_Prizm50_1Key);
            this.panelGK_Prizm50.Controls.Add(this.panelGK_Prizm50_DisplayArea);
            resources.ApplyResources(this.panelGK_Prizm50, "panelGK_Prizm50");
            this.panelGK_Prizm50.Name = "panelGK_Prizm50";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // btnGK_Prizm50_F1Key
            // 
            this.btnGK_Prizm50_F1Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm50_F1Key, "btnGK_Prizm50_F1Key");
            this.btnGK_Prizm50_F1Key.Name = "btnGK_Prizm50_F1Key";
            this.btnGK_Prizm50_F1Key.Tag = "1";
            this.btnGK_Prizm50_F1Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_F1Key.Click += new System.EventHandler(this.btnGK_Prizm50_F1Key_Click);
            this.btnGK_Prizm50_F1Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_F1Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_F2Key
            // 
            this.btnGK_Prizm50_F2Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm50_F2Key, "btnGK_Prizm50_F2Key");
            this.btnGK_Prizm50_F2Key.Name = "btnGK_Prizm50_F2Key";
            this.btnGK_Prizm50_F2Key.Tag = "2";
            this.btnGK_Prizm50_F2Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_F2Key.Click += new System.EventHandler(this.btnGK_Prizm50_F2Key_Click);
            this.btnGK_Prizm50_F2Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_F2Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_F3Key
            // 
            this.btnGK_Prizm50_F3Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm50_F3Key, "btnGK_Prizm50_F3Key");
            this.btnGK_Prizm50_F3Key.Name = "btnGK_Prizm50_F3Key";
            this.btnGK_Prizm50_F3Key.Tag = "3";
            this.btnGK_Prizm50_F3Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_F3Key.Click += new System.EventHandler(this.btnGK_Prizm50_F3Key_Click);
            this.btnGK_Prizm50_F3Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_F3Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_F4Key
            // 
            this.btnGK_Prizm50_F4Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm50_F4Key, "btnGK_Prizm50_F4Key");
            this.btnGK_Prizm50_F4Key.Name = "btnGK_Prizm50_F4Key";
            this.btnGK_Prizm50_F4Key.Tag = "4";
            this.btnGK_Prizm50_F4Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_F4Key.Click += new System.EventHandler(this.btnGK_Prizm50_F4Key_Click);
            this.btnGK_Prizm50_F4Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_F4Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // btnGK_Prizm50_F5Key
            // 
            this.btnGK_Prizm50_F5Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm50_F5Key, "btnGK_Prizm50_F5Key");
            this.btnGK_Prizm50_F5Key.Name = "btnGK_Prizm50_F5Key";
            this.btnGK_Prizm50_F5Key.Tag = "9";
            this.btnGK_Prizm50_F5Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_F5Key.Click += new System.EventHandler(this.btnGK_Prizm50_F5Key_Click);
            this.btnGK_Prizm50_F5Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_F5Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_F6Key
            // 
            this.btnGK_Prizm50_F6Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm50_F6Key, "btnGK_Prizm50_F6Key");
            this.btnGK_Prizm50_F6Key.Name = "btnGK_Prizm50_F6Key";
            this.btnGK_Prizm50_F6Key.Tag = "10";
            this.btnGK_Prizm50_F6Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_F6Key.Click += new System.EventHandler(this.btnGK_Prizm50_F6Key_Click);
            this.btnGK_Prizm50_F6Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_F6Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_F7Key
            // 
            this.btnGK_Prizm50_F7Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm50_F7Key, "btnGK_Prizm50_F7Key");
            this.btnGK_Prizm50_F7Key.Name = "btnGK_Prizm50_F7Key";
            this.btnGK_Prizm50_F7Key.Tag = "11";
            this.btnGK_Prizm50_F7Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_F7Key.Click += new System.EventHandler(this.btnGK_Prizm50_F7Key_Click);
            this.btnGK_Prizm50_F7Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_F7Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_F8Key
            // 
            this.btnGK_Prizm50_F8Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm50_F8Key, "btnGK_Prizm50_F8Key");
            this.btnGK_Prizm50_F8Key.Name = "btnGK_Prizm50_F8Key";
            this.btnGK_Prizm50_F8Key.Tag = "12";
            this.btnGK_Prizm50_F8Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_F8Key.Click += new System.EventHandler(this.btnGK_Prizm50_F8Key_Click);
            this.btnGK_Prizm50_F8Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_F8Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_2Key
            // 
            this.btnGK_Prizm50_2Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm50_2Key, "btnGK_Prizm50_2Key");
            this.btnGK_Prizm50_2Key.Name = "btnGK_Prizm50_2Key";
            this.btnGK_Prizm50_2Key.Tag = "6";
            this.btnGK_Prizm50_2Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_2Key.Click += new System.EventHandler(this.btnGK_Prizm50_2Key_Click);
            this.btnGK_Prizm50_2Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_2Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_3Key
            // 
            this.btnGK_Prizm50_3Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm50_3Key, "btnGK_Prizm50_3Key");
            this.btnGK_Prizm50_3Key.Name = "btnGK_Prizm50_3Key";
            this.btnGK_Prizm50_3Key.Tag = "7";
            this.btnGK_Prizm50_3Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_3Key.Click += new System.EventHandler(this.btnGK_Prizm50_3Key_Click);
            this.btnGK_Prizm50_3Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_3Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_4Key
            // 
            this.btnGK_Prizm50_4Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm50_4Key, "btnGK_Prizm50_4Key");
            this.btnGK_Prizm50_4Key.Name = "btnGK_Prizm50_4Key";
            this.btnGK_Prizm50_4Key.Tag = "8";
            this.btnGK_Prizm50_4Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_4Key.Click += new System.EventHandler(this.btnGK_Prizm50_4Key_Click);
            this.btnGK_Prizm50_4Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_4Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_5Key
            // 
            this.btnGK_Prizm50_5Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm50_5Key, "btnGK_Prizm50_5Key");
            this.btnGK_Prizm50_5Key.Name = "btnGK_Prizm50_5Key";
            this.btnGK_Prizm50_5Key.Tag = "13";
            this.btnGK_Prizm50_5Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_5Key.Click += new System.EventHandler(this.btnGK_Prizm50_5Key_Click);
            this.btnGK_Prizm50_5Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_5Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_6Key
            // 
            this.btnGK_Prizm50_6Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm50_6Key, "btnGK_Prizm50_6Key");
            this.btnGK_Prizm50_6Key.Name = "btnGK_Prizm50_6Key";
            this.btnGK_Prizm50_6Key.Tag = "14";
            this.btnGK_Prizm50_6Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_6Key.Click += new System.EventHandler(this.btnGK_Prizm50_6Key_Click);
            this.btnGK_Prizm50_6Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_6Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_7Key
            // 
            this.btnGK_Prizm50_7Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm50_7Key, "btnGK_Prizm50_7Key");
            this.btnGK_Prizm50_7Key.Name = "btnGK_Prizm50_7Key";
            this.btnGK_Prizm50_7Key.Tag = "15";
            this.btnGK_Prizm50_7Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_7Key.Click += new System.EventHandler(this.btnGK_Prizm50_7Key_Click);
            this.btnGK_Prizm50_7Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_7Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_8Key
            // 
            this.btnGK_Prizm50_8Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm50_8Key, "btnGK_Prizm50_8Key");
            this.btnGK_Prizm50_8Key.Name = "btnGK_Prizm50_8Key";
            this.btnGK_Prizm50_8Key.Tag = "16";
            this.btnGK_Prizm50_8Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_8Key.Click += new System.EventHandler(this.btnGK_Prizm50_8Key_Click);
            this.btnGK_Prizm50_8Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_8Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_9Key
            // 
            this.btnGK_Prizm50_9Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm50_9Key, "btnGK_Prizm50_9Key");
            this.btnGK_Prizm50_9Key.Name = "btnGK_Prizm50_9Key";
            this.btnGK_Prizm50_9Key.Tag = "17";
            this.btnGK_Prizm50_9Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_9Key.Click += new System.EventHandler(this.btnGK_Prizm50_9Key_Click);
            this.btnGK_Prizm50_9Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_9Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_EscKey
            // 
            this.btnGK_Prizm50_EscKey.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm50_EscKey.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.btnGK_Prizm50_EscKey, "btnGK_Prizm50_EscKey");
            this.btnGK_Prizm50_EscKey.Name = "btnGK_Prizm50_EscKey";
            this.btnGK_Prizm50_EscKey.Tag = "19";
            this.btnGK_Prizm50_EscKey.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_EscKey.Click += new System.EventHandler(this.btnGK_Prizm50_EscKey_Click);
            this.btnGK_Prizm50_EscKey.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_EscKey.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_0Key
            // 
            this.btnGK_Prizm50_0Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm50_0Key, "btnGK_Prizm50_0Key");
            this.btnGK_Prizm50_0Key.Name = "btnGK_Prizm50_0Key";
            this.btnGK_Prizm50_0Key.Tag = "18";
            this.btnGK_Prizm50_0Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_0Key.Click += new System.EventHandler(this.btnGK_Prizm50_0Key_Click);
            this.btnGK_Prizm50_0Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_0Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_EntKey
            // 
            this.btnGK_Prizm50_EntKey.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm50_EntKey.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.btnGK_Prizm50_EntKey, "btnGK_Prizm50_EntKey");
            this.btnGK_Prizm50_EntKey.Name = "btnGK_Prizm50_EntKey";
            this.btnGK_Prizm50_EntKey.Tag = "20";
            this.btnGK_Prizm50_EntKey.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_EntKey.Click += new System.EventHandler(this.btnGK_Prizm50_EntKey_Click);
            this.btnGK_Prizm50_EntKey.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_EntKey.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm50_1Key
            // 
            this.btnGK_Prizm50_1Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm50_1Key.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnGK_Prizm50_1Key, "btnGK_Prizm50_1Key");
            this.btnGK_Prizm50_1Key.Name = "btnGK_Prizm50_1Key";
            this.btnGK_Prizm50_1Key.Tag = "5";
            this.btnGK_Prizm50_1Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm50_1Key.Click += new System.EventHandler(this.btnGK_Prizm50_1Key_Click);
            this.btnGK_Prizm50_1Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm50_1Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // panelGK_Prizm50_DisplayArea
            // 
            this.panelGK_Prizm50_DisplayArea.BackColor = System.Drawing.Color.DarkGreen;
            this.panelGK_Prizm50_DisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panelGK_Prizm50_DisplayArea, "panelGK_Prizm50_DisplayArea");
            this.panelGK_Prizm50_DisplayArea.Name = "panelGK_Prizm50_DisplayArea";
            // 
            // panelGK_Prizm720
            // 
            this.panelGK_Prizm720.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_Prizm720.Controls.Add(this.btnGK_Prizm720_F5);
            this.panelGK_Prizm720.Controls.Add(this.btnGK_Prizm720_F6);
            this.panelGK_Prizm720.Controls.Add(this.btnGK_Prizm720_F1);
            this.panelGK_Prizm720.Controls.Add(this.btnGK_Prizm720_F2);
            this.panelGK_Prizm720.Controls.Add(this.btnGK_Prizm720_F3);
            this.panelGK_Prizm720.Controls.Add(this.btnGK_Prizm720_F4);
            this.panelGK_Prizm720.Controls.Add(this.panelGK_Prizm720_DisplayArea);
            resources.ApplyResources(this.panelGK_Prizm720, "panelGK_Prizm720");
            this.panelGK_Prizm720.Name = "panelGK_Prizm720";
            // 
            // btnGK_Prizm720_F5
            // 
            this.btnGK_Prizm720_F5.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm720_F5, "btnGK_Prizm720_F5");
            this.btnGK_Prizm720_F5.Name = "btnGK_Prizm720_F5";
            this.btnGK_Prizm720_F5.Tag = "5";
            this.btnGK_Prizm720_F5.UseVisualStyleBackColor = false;
            this.btnGK_Prizm720_F5.Click += new System.EventHandler(this.btnGK_Prizm720_F5_Click);
            this.btnGK_Prizm720_F5.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm720_F5.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm720_F6
            // 
            this.btnGK_Prizm720_F6.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm720_F6, "btnGK_Prizm720_F6");
            this.btnGK_Prizm720_F6.Name = "btnGK_Prizm720_F6";
            this.btnGK_Prizm720_F6.Tag = "6";
            this.btnGK_Prizm720_F6.UseVisualStyleBackColor = false;
            this.btnGK_Prizm720_F6.Click += new System.EventHandler(this.btnGK_Prizm720_F6_Click);
            this.btnGK_Prizm720_F6.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm720_F6.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm720_F1
            // 
            this.btnGK_Prizm720_F1.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm720_F1, "btnGK_Prizm720_F1");
            this.btnGK_Prizm720_F1.Name = "btnGK_Prizm720_F1";
            this.btnGK_Prizm720_F1.Tag = "1";
            this.btnGK_Prizm720_F1.UseVisualStyleBackColor = false;
            this.btnGK_Prizm720_F1.Click += new System.EventHandler(this.btnGK_Prizm720_F1_Click);
            this.btnGK_Prizm720_F1.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm720_F1.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm720_F2
            // 
            this.btnGK_Prizm720_F2.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm720_F2, "btnGK_Prizm720_F2");
            this.btnGK_Prizm720_F2.Name = "btnGK_Prizm720_F2";
            this.btnGK_Prizm720_F2.Tag = "2";
            this.btnGK_Prizm720_F2.UseVisualStyleBackColor = false;
            this.btnGK_Prizm720_F2.Click += new System.EventHandler(this.btnGK_Prizm720_F2_Click);
            this.btnGK_Prizm720_F2.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm720_F2.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm720_F3
            // 
            this.btnGK_Prizm720_F3.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm720_F3, "btnGK_Prizm720_F3");
            this.btnGK_Prizm720_F3.Name = "btnGK_Prizm720_F3";
            this.btnGK_Prizm720_F3.Tag = "3";
            this.btnGK_Prizm720_F3.UseVisualStyleBackColor = false;
            this.btnGK_Prizm720_F3.Click += new System.EventHandler(this.btnGK_Prizm720_F3_Click);
            this.btnGK_Prizm720_F3.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm720_F3.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm720_F4
            // 
            this.btnGK_Prizm720_F4.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm720_F4, "btnGK_Prizm720_F4");
            this.btnGK_Prizm720_F4.Name = "btnGK_Prizm720_F4";
            this.btnGK_Prizm720_F4.Tag = "4";
            this.btnGK_Prizm720_F4.UseVisualStyleBackColor = false;
            this.btnGK_Prizm720_F4.Click += new System.EventHandler(this.btnGK_Prizm720_F4_Click);
            this.btnGK_Prizm720_F4.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm720_F4.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // panelGK_Prizm720_DisplayArea
            // 
            this.panelGK_Prizm720_DisplayArea.BackColor = System.Drawing.Color.DarkGreen;
            this.panelGK_Prizm720_DisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panelGK_Prizm720_DisplayArea, "panelGK_Prizm720_DisplayArea");
            this.panelGK_Prizm720_DisplayArea.Name = "panelGK_Prizm720_DisplayArea";
            // 
            // panelGK_Prizm120
            // 
            this.panelGK_Prizm120.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_Prizm120.Controls.Add(this.label33);
            this.panelGK_Prizm120.Controls.Add(this.label34);
            this.panelGK_Prizm120.Controls.Add(this.label35);
            this.panelGK_Prizm120.Controls.Add(this.label36);
            this.panelGK_Prizm120.Controls.Add(this.btnGK_Prizm120_F1Key);
            this.panelGK_Prizm120.Controls.Add(this.btnGK_Prizm120_F2Key);
            this.panelGK_Prizm120.Controls.Add(this.btnGK_Prizm120_F3Key);
            this.panelGK_Prizm120.Controls.Add(this.btnGK_Prizm120_F4Key);
            this.panelGK_Prizm120.Controls.Add(this.panelGK_Prizm120_DisplayArea);
            resources.ApplyResources(this.panelGK_Prizm120, "panelGK_Prizm120");
            this.panelGK_Prizm120.Name = "panelGK_Prizm120";
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // btnGK_Prizm120_F1Key
            // 
            this.btnGK_Prizm120_F1Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm120_F1Key, "btnGK_Prizm120_F1Key");
            this.btnGK_Prizm120_F1Key.Name = "btnGK_Prizm120_F1Key";
            this.btnGK_Prizm120_F1Key.Tag = "9";
            this.btnGK_Prizm120_F1Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm120_F1Key.Click += new System.EventHandler(this.btnGK_Prizm120_F1Key_Click);
            this.btnGK_Prizm120_F1Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm120_F1Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm120_F2Key
            // 
            this.btnGK_Prizm120_F2Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm120_F2Key, "btnGK_Prizm120_F2Key");
            this.btnGK_Prizm120_F2Key.Name = "btnGK_Prizm120_F2Key";
            this.btnGK_Prizm120_F2Key.Tag = "10";
            this.btnGK_Prizm120_F2Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm120_F2Key.Click += new System.EventHandler(this.btnGK_Prizm120_F2Key_Click);
            this.btnGK_Prizm120_F2Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm120_F2Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm120_F3Key
            // 
            this.btnGK_Prizm120_F3Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm120_F3Key, "btnGK_Prizm120_F3Key");
            this.btnGK_Prizm120_F3Key.Name = "btnGK_Prizm120_F3Key";
            this.btnGK_Prizm120_F3Key.Tag = "11";
            this.btnGK_Prizm120_F3Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm120_F3Key.Click += new System.EventHandler(this.btnGK_Prizm120_F3Key_Click);
            this.btnGK_Prizm120_F3Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm120_F3Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm120_F4Key
            // 
            this.btnGK_Prizm120_F4Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm120_F4Key, "btnGK_Prizm120_F4Key");
            this.btnGK_Prizm120_F4Key.Name = "btnGK_Prizm120_F4Key";
            this.btnGK_Prizm120_F4Key.Tag = "12";
            this.btnGK_Prizm120_F4Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm120_F4Key.Click += new System.EventHandler(this.btnGK_Prizm120_F4Key_Click);
            this.btnGK_Prizm120_F4Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm120_F4Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // panelGK_Prizm120_DisplayArea
            // 
            this.panelGK_Prizm120_DisplayArea.BackColor = System.Drawing.Color.DarkGreen;
            this.panelGK_Prizm120_DisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panelGK_Prizm120_DisplayArea, "panelGK_Prizm120_DisplayArea");
            this.panelGK_Prizm120_DisplayArea.Name = "panelGK_Prizm120_DisplayArea";
            // 
            // panelGK_Prizm12
            // 
            this.panelGK_Prizm12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_Prizm12.Controls.Add(this.label10);
            this.panelGK_Prizm12.Controls.Add(this.label9);
            this.panelGK_Prizm12.Controls.Add(this.label8);
            this.panelGK_Prizm12.Controls.Add(this.label7);
            this.panelGK_Prizm12.Controls.Add(this.label6);
            this.panelGK_Prizm12.Controls.Add(this.label5);
            this.panelGK_Prizm12.Controls.Add(this.label4);
            this.panelGK_Prizm12.Controls.Add(this.label3);
            this.panelGK_Prizm12.Controls.Add(this.btnGK_PanelPrizm12_F3Key);
            this.panelGK_Prizm12.Controls.Add(this.btnGK_PanelPrizm12_F8Key);
            this.panelGK_Prizm12.Controls.Add(this.btnGK_PanelPrizm12_F7Key);
            this.panelGK_Prizm12.Controls.Add(this.btnGK_PanelPrizm12_F6Key);
            this.panelGK_Prizm12.Controls.Add(this.btnGK_PanelPrizm12_F5Key);
            this.panelGK_Prizm12.Controls.Add(this.btnGK_PanelPrizm12_F2Key);
            this.panelGK_Prizm12.Controls.Add(this.btnGK_PanelPrizm12_F4Key);
            this.panelGK_Prizm12.Controls.Add(this.btnGK_PanelPrizm12_F1Key);
            this.panelGK_Prizm12.Controls.Add(this.panelGK_Prizm12_DisplayArea);
            resources.ApplyResources(this.panelGK_Prizm12, "panelGK_Prizm12");
            this.panelGK_Prizm12.Name = "panelGK_Prizm12";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // btnGK_PanelPrizm12_F3Key
            // 
            this.btnGK_PanelPrizm12_F3Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PanelPrizm12_F3Key, "btnGK_PanelPrizm12_F3Key");
            this.btnGK_PanelPrizm12_F3Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F3Key.Name = "btnGK_PanelPrizm12_F3Key";
            this.btnGK_PanelPrizm12_F3Key.Tag = "3";
            this.btnGK_PanelPrizm12_F3Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F3Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F3Key_Click);
            this.btnGK_PanelPrizm12_F3Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelPrizm12_F3Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelPrizm12_F8Key
            // 
            this.btnGK_PanelPrizm12_F8Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PanelPrizm12_F8Key, "btnGK_PanelPrizm12_F8Key");
            this.btnGK_PanelPrizm12_F8Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F8Key.Name = "btnGK_PanelPrizm12_F8Key";
            this.btnGK_PanelPrizm12_F8Key.Tag = "8";
            this.btnGK_PanelPrizm12_F8Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F8Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F8Key_Click);
            this.btnGK_PanelPrizm12_F8Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelPrizm12_F8Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelPrizm12_F7Key
            // 
            this.btnGK_PanelPrizm12_F7Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PanelPrizm12_F7Key, "btnGK_PanelPrizm12_F7Key");
            this.btnGK_PanelPrizm12_F7Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F7Key.Name = "btnGK_PanelPrizm12_F7Key";
            this.btnGK_PanelPrizm12_F7Key.Tag = "7";
            this.btnGK_PanelPrizm12_F7Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F7Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F7Key_Click);
            this.btnGK_PanelPrizm12_F7Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelPrizm12_F7Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelPrizm12_F6Key
            // 
            this.btnGK_PanelPrizm12_F6Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PanelPrizm12_F6Key, "btnGK_PanelPrizm12_F6Key");
            this.btnGK_PanelPrizm12_F6Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F6Key.Name = "btnGK_PanelPrizm12_F6Key";
            this.btnGK_PanelPrizm12_F6Key.Tag = "6";
            this.btnGK_PanelPrizm12_F6Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F6Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F6Key_Click);
            this.btnGK_PanelPrizm12_F6Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelPrizm12_F6Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelPrizm12_F5Key
            // 
            this.btnGK_PanelPrizm12_F5Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PanelPrizm12_F5Key, "btnGK_PanelPrizm12_F5Key");
            this.btnGK_PanelPrizm12_F5Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F5Key.Name = "btnGK_PanelPrizm12_F5Key";
            this.btnGK_PanelPrizm12_F5Key.Tag = "5";
            this.btnGK_PanelPrizm12_F5Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F5Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F5Key_Click);
            this.btnGK_PanelPrizm12_F5Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelPrizm12_F5Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelPrizm12_F2Key
            // 
            this.btnGK_PanelPrizm12_F2Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PanelPrizm12_F2Key, "btnGK_PanelPrizm12_F2Key");
            this.btnGK_PanelPrizm12_F2Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F2Key.Name = "btnGK_PanelPrizm12_F2Key";
            this.btnGK_PanelPrizm12_F2Key.Tag = "2";
            this.btnGK_PanelPrizm12_F2Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F2Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F2Key_Click);
            this.btnGK_PanelPrizm12_F2Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelPrizm12_F2Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelPrizm12_F4Key
            // 
            this.btnGK_PanelPrizm12_F4Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PanelPrizm12_F4Key, "btnGK_PanelPrizm12_F4Key");
            this.btnGK_PanelPrizm12_F4Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F4Key.Name = "btnGK_PanelPrizm12_F4Key";
            this.btnGK_PanelPrizm12_F4Key.Tag = "4";
            this.btnGK_PanelPrizm12_F4Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F4Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F4Key_Click);
            this.btnGK_PanelPrizm12_F4Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PanelPrizm12_F4Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PanelPrizm12_F1Key
            // 
            this.btnGK_PanelPrizm12_F1Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PanelPrizm12_F1Key, "btnGK_PanelPrizm12_F1Key");
            this.btnGK_PanelPrizm12_F1Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F1Key.Name = "btnGK_PanelPrizm12_F1Key";
            this.btnGK_PanelPrizm12_F1Key.Tag = "1";
            this.btnGK_PanelPrizm12_F1Key.UseVisualStyleBackColor = false;
        }
    }
}
