namespace Ixravik {
    using System;
    using System.Windows.Forms;
    
    public partial class GlobalKeys {
        
        
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalKeys));
            this.btnGK_Prizm18_F2Key.TabIndex = 28;
            this.btnGK_Prizm18_F2Key.Tag = "8";
            this.btnGK_Prizm18_F2Key.Text = "F2";
            this.btnGK_Prizm18_F2Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_F2Key.Enter += new System.EventHandler(this.btnGK_Prizm18_F2Key_Enter);
            this.btnGK_Prizm18_F2Key.Click += new System.EventHandler(this.btnGK_Prizm18_F2Key_Click);
            this.btnGK_Prizm18_F2Key.Leave += new System.EventHandler(this.btnGK_Prizm18_F2Key_Leave);
            // 
            // btnGK_Prizm18_F1Key
            // 
            this.btnGK_Prizm18_F1Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm18_F1Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_Prizm18_F1Key.Location = new System.Drawing.Point(309, 17);
            this.btnGK_Prizm18_F1Key.Name = "btnGK_Prizm18_F1Key";
            this.btnGK_Prizm18_F1Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_F1Key.TabIndex = 27;
            this.btnGK_Prizm18_F1Key.Tag = "7";
            this.btnGK_Prizm18_F1Key.Text = "F1";
            this.btnGK_Prizm18_F1Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_F1Key.Enter += new System.EventHandler(this.btnGK_Prizm18_F1Key_Enter);
            this.btnGK_Prizm18_F1Key.Click += new System.EventHandler(this.btnGK_Prizm18_F1Key_Click);
            this.btnGK_Prizm18_F1Key.Leave += new System.EventHandler(this.btnGK_Prizm18_F1Key_Leave);
            // 
            // btnGK_Prizm18_F3Key
            // 
            this.btnGK_Prizm18_F3Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm18_F3Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_Prizm18_F3Key.Location = new System.Drawing.Point(309, 65);
            this.btnGK_Prizm18_F3Key.Name = "btnGK_Prizm18_F3Key";
            this.btnGK_Prizm18_F3Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_F3Key.TabIndex = 26;
            this.btnGK_Prizm18_F3Key.Tag = "15";
            this.btnGK_Prizm18_F3Key.Text = "F3";
            this.btnGK_Prizm18_F3Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_F3Key.Enter += new System.EventHandler(this.btnGK_Prizm18_F3Key_Enter);
            this.btnGK_Prizm18_F3Key.Click += new System.EventHandler(this.btnGK_Prizm18_F3Key_Click);
            this.btnGK_Prizm18_F3Key.Leave += new System.EventHandler(this.btnGK_Prizm18_F3Key_Leave);
            // 
            // btnGK_Prizm18_F5Key
            // 
            this.btnGK_Prizm18_F5Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm18_F5Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_Prizm18_F5Key.Location = new System.Drawing.Point(309, 114);
            this.btnGK_Prizm18_F5Key.Name = "btnGK_Prizm18_F5Key";
            this.btnGK_Prizm18_F5Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_F5Key.TabIndex = 25;
            this.btnGK_Prizm18_F5Key.Tag = "23";
            this.btnGK_Prizm18_F5Key.Text = "F5";
            this.btnGK_Prizm18_F5Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_F5Key.Enter += new System.EventHandler(this.btnGK_Prizm18_F5Key_Enter);
            this.btnGK_Prizm18_F5Key.Click += new System.EventHandler(this.btnGK_Prizm18_F5Key_Click);
            this.btnGK_Prizm18_F5Key.Leave += new System.EventHandler(this.btnGK_Prizm18_F5Key_Leave);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Location = new System.Drawing.Point(6, 73);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(10, 5);
            this.label16.TabIndex = 24;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Location = new System.Drawing.Point(6, 38);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(10, 5);
            this.label15.TabIndex = 23;
            // 
            // btnGK_Prizm18_ClrKey
            // 
            this.btnGK_Prizm18_ClrKey.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm18_ClrKey.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGK_Prizm18_ClrKey.Location = new System.Drawing.Point(261, 114);
            this.btnGK_Prizm18_ClrKey.Name = "btnGK_Prizm18_ClrKey";
            this.btnGK_Prizm18_ClrKey.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_ClrKey.TabIndex = 16;
            this.btnGK_Prizm18_ClrKey.Tag = "6";
            this.btnGK_Prizm18_ClrKey.Text = "Clr";
            this.btnGK_Prizm18_ClrKey.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_ClrKey.Enter += new System.EventHandler(this.btnGK_Prizm18_ClrKey_Enter);
            this.btnGK_Prizm18_ClrKey.Click += new System.EventHandler(this.btnGK_Prizm18_ClrKey_Click);
            this.btnGK_Prizm18_ClrKey.Leave += new System.EventHandler(this.btnGK_Prizm18_ClrKey_Leave);
            // 
            // btnGK_Prizm18_2Key
            // 
            this.btnGK_Prizm18_2Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm18_2Key.Location = new System.Drawing.Point(69, 114);
            this.btnGK_Prizm18_2Key.Name = "btnGK_Prizm18_2Key";
            this.btnGK_Prizm18_2Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_2Key.TabIndex = 12;
            this.btnGK_Prizm18_2Key.Tag = "2";
            this.btnGK_Prizm18_2Key.Text = "2";
            this.btnGK_Prizm18_2Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_2Key.Enter += new System.EventHandler(this.btnGK_Prizm18_2Key_Enter);
            this.btnGK_Prizm18_2Key.Click += new System.EventHandler(this.btnGK_Prizm18_2Key_Click);
            this.btnGK_Prizm18_2Key.Leave += new System.EventHandler(this.btnGK_Prizm18_2Key_Leave);
            // 
            // btnGK_Prizm18_3Key
            // 
            this.btnGK_Prizm18_3Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm18_3Key.Location = new System.Drawing.Point(118, 114);
            this.btnGK_Prizm18_3Key.Name = "btnGK_Prizm18_3Key";
            this.btnGK_Prizm18_3Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_3Key.TabIndex = 11;
            this.btnGK_Prizm18_3Key.Tag = "3";
            this.btnGK_Prizm18_3Key.Text = "3";
            this.btnGK_Prizm18_3Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_3Key.Enter += new System.EventHandler(this.btnGK_Prizm18_3Key_Enter);
            this.btnGK_Prizm18_3Key.Click += new System.EventHandler(this.btnGK_Prizm18_3Key_Click);
            this.btnGK_Prizm18_3Key.Leave += new System.EventHandler(this.btnGK_Prizm18_3Key_Leave);
            // 
            // btnGK_Prizm18_4Key
            // 
            this.btnGK_Prizm18_4Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm18_4Key.Location = new System.Drawing.Point(164, 114);
            this.btnGK_Prizm18_4Key.Name = "btnGK_Prizm18_4Key";
            this.btnGK_Prizm18_4Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_4Key.TabIndex = 10;
            this.btnGK_Prizm18_4Key.Tag = "4";
            this.btnGK_Prizm18_4Key.Text = "4";
            this.btnGK_Prizm18_4Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_4Key.Enter += new System.EventHandler(this.btnGK_Prizm18_4Key_Enter);
            this.btnGK_Prizm18_4Key.Click += new System.EventHandler(this.btnGK_Prizm18_4Key_Click);
            this.btnGK_Prizm18_4Key.Leave += new System.EventHandler(this.btnGK_Prizm18_4Key_Leave);
            // 
            // btnGK_Prizm18_5Key
            // 
            this.btnGK_Prizm18_5Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm18_5Key.Location = new System.Drawing.Point(213, 114);
            this.btnGK_Prizm18_5Key.Name = "btnGK_Prizm18_5Key";
            this.btnGK_Prizm18_5Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_5Key.TabIndex = 9;
            this.btnGK_Prizm18_5Key.Tag = "5";
            this.btnGK_Prizm18_5Key.Text = "5";
            this.btnGK_Prizm18_5Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_5Key.Enter += new System.EventHandler(this.btnGK_Prizm18_5Key_Enter);
            this.btnGK_Prizm18_5Key.Click += new System.EventHandler(this.btnGK_Prizm18_5Key_Click);
            this.btnGK_Prizm18_5Key.Leave += new System.EventHandler(this.btnGK_Prizm18_5Key_Leave);
            // 
            // btnGK_Prizm18_6Key
            // 
            this.btnGK_Prizm18_6Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm18_6Key.Location = new System.Drawing.Point(19, 158);
            this.btnGK_Prizm18_6Key.Name = "btnGK_Prizm18_6Key";
            this.btnGK_Prizm18_6Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_6Key.TabIndex = 8;
            this.btnGK_Prizm18_6Key.Tag = "9";
            this.btnGK_Prizm18_6Key.Text = "6";
            this.btnGK_Prizm18_6Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_6Key.Enter += new System.EventHandler(this.btnGK_Prizm18_6Key_Enter);
            this.btnGK_Prizm18_6Key.Click += new System.EventHandler(this.btnGK_Prizm18_6Key_Click);
            this.btnGK_Prizm18_6Key.Leave += new System.EventHandler(this.btnGK_Prizm18_6Key_Leave);
            // 
            // btnGK_Prizm18_7Key
            // 
            this.btnGK_Prizm18_7Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm18_7Key.Location = new System.Drawing.Point(70, 158);
            this.btnGK_Prizm18_7Key.Name = "btnGK_Prizm18_7Key";
            this.btnGK_Prizm18_7Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_7Key.TabIndex = 7;
            this.btnGK_Prizm18_7Key.Tag = "10";
            this.btnGK_Prizm18_7Key.Text = "7";
            this.btnGK_Prizm18_7Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_7Key.Enter += new System.EventHandler(this.btnGK_Prizm18_7Key_Enter);
            this.btnGK_Prizm18_7Key.Click += new System.EventHandler(this.btnGK_Prizm18_7Key_Click);
            this.btnGK_Prizm18_7Key.Leave += new System.EventHandler(this.btnGK_Prizm18_7Key_Leave);
            // 
            // btnGK_Prizm18_8Key
            // 
            this.btnGK_Prizm18_8Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm18_8Key.Location = new System.Drawing.Point(118, 158);
            this.btnGK_Prizm18_8Key.Name = "btnGK_Prizm18_8Key";
            this.btnGK_Prizm18_8Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_8Key.TabIndex = 6;
            this.btnGK_Prizm18_8Key.Tag = "11";
            this.btnGK_Prizm18_8Key.Text = "8";
            this.btnGK_Prizm18_8Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_8Key.Enter += new System.EventHandler(this.btnGK_Prizm18_8Key_Enter);
            this.btnGK_Prizm18_8Key.Click += new System.EventHandler(this.btnGK_Prizm18_8Key_Click);
            this.btnGK_Prizm18_8Key.Leave += new System.EventHandler(this.btnGK_Prizm18_8Key_Leave);
            // 
            // btnGK_Prizm18_9Key
            // 
            this.btnGK_Prizm18_9Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm18_9Key.Location = new System.Drawing.Point(166, 158);
            this.btnGK_Prizm18_9Key.Name = "btnGK_Prizm18_9Key";
            this.btnGK_Prizm18_9Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_9Key.TabIndex = 5;
            this.btnGK_Prizm18_9Key.Tag = "12";
            this.btnGK_Prizm18_9Key.Text = "9";
            this.btnGK_Prizm18_9Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_9Key.Enter += new System.EventHandler(this.btnGK_Prizm18_9Key_Enter);
            this.btnGK_Prizm18_9Key.Click += new System.EventHandler(this.btnGK_Prizm18_9Key_Click);
            this.btnGK_Prizm18_9Key.Leave += new System.EventHandler(this.btnGK_Prizm18_9Key_Leave);
            // 
            // btnGK_Prizm18_F7Key
            // 
            this.btnGK_Prizm18_F7Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm18_F7Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_Prizm18_F7Key.Location = new System.Drawing.Point(309, 158);
            this.btnGK_Prizm18_F7Key.Name = "btnGK_Prizm18_F7Key";
            this.btnGK_Prizm18_F7Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_F7Key.TabIndex = 4;
            this.btnGK_Prizm18_F7Key.Tag = "21";
            this.btnGK_Prizm18_F7Key.Text = "F7";
            this.btnGK_Prizm18_F7Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_F7Key.Enter += new System.EventHandler(this.btnGK_Prizm18_F7Key_Enter);
            this.btnGK_Prizm18_F7Key.Click += new System.EventHandler(this.btnGK_Prizm18_F7Key_Click);
            this.btnGK_Prizm18_F7Key.Leave += new System.EventHandler(this.btnGK_Prizm18_F7Key_Leave);
            // 
            // btnGK_Prizm18_0Key
            // 
            this.btnGK_Prizm18_0Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm18_0Key.Location = new System.Drawing.Point(213, 158);
            this.btnGK_Prizm18_0Key.Name = "btnGK_Prizm18_0Key";
            this.btnGK_Prizm18_0Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_0Key.TabIndex = 3;
            this.btnGK_Prizm18_0Key.Tag = "13";
            this.btnGK_Prizm18_0Key.Text = "0";
            this.btnGK_Prizm18_0Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_0Key.Enter += new System.EventHandler(this.btnGK_Prizm18_0Key_Enter);
            this.btnGK_Prizm18_0Key.Click += new System.EventHandler(this.btnGK_Prizm18_0Key_Click);
            this.btnGK_Prizm18_0Key.Leave += new System.EventHandler(this.btnGK_Prizm18_0Key_Leave);
            // 
            // btnGK_Prizm18_EntKey
            // 
            this.btnGK_Prizm18_EntKey.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm18_EntKey.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGK_Prizm18_EntKey.Location = new System.Drawing.Point(261, 158);
            this.btnGK_Prizm18_EntKey.Name = "btnGK_Prizm18_EntKey";
            this.btnGK_Prizm18_EntKey.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_EntKey.TabIndex = 2;
            this.btnGK_Prizm18_EntKey.Tag = "14";
            this.btnGK_Prizm18_EntKey.Text = "Ent";
            this.btnGK_Prizm18_EntKey.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_EntKey.Enter += new System.EventHandler(this.btnGK_Prizm18_EntKey_Enter);
            this.btnGK_Prizm18_EntKey.Click += new System.EventHandler(this.btnGK_Prizm18_EntKey_Click);
            this.btnGK_Prizm18_EntKey.Leave += new System.EventHandler(this.btnGK_Prizm18_EntKey_Leave);
            // 
            // btnGK_Prizm18_1Key
            // 
            this.btnGK_Prizm18_1Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm18_1Key.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGK_Prizm18_1Key.Location = new System.Drawing.Point(19, 114);
            this.btnGK_Prizm18_1Key.Name = "btnGK_Prizm18_1Key";
            this.btnGK_Prizm18_1Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_1Key.TabIndex = 1;
            this.btnGK_Prizm18_1Key.Tag = "1";
            this.btnGK_Prizm18_1Key.Text = "1";
            this.btnGK_Prizm18_1Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_1Key.Enter += new System.EventHandler(this.btnGK_Prizm18_1Key_Enter);
            this.btnGK_Prizm18_1Key.Click += new System.EventHandler(this.btnGK_Prizm18_1Key_Click);
            this.btnGK_Prizm18_1Key.Leave += new System.EventHandler(this.btnGK_Prizm18_1Key_Leave);
            // 
            // panelGK_Prizm18_DisplayArea
            // 
            this.panelGK_Prizm18_DisplayArea.BackColor = System.Drawing.Color.DarkGreen;
            this.panelGK_Prizm18_DisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelGK_Prizm18_DisplayArea.Location = new System.Drawing.Point(21, 36);
            this.panelGK_Prizm18_DisplayArea.Name = "panelGK_Prizm18_DisplayArea";
            this.panelGK_Prizm18_DisplayArea.Size = new System.Drawing.Size(275, 47);
            this.panelGK_Prizm18_DisplayArea.TabIndex = 0;
            // 
            // gbxGK_KeyType
            // 
            this.gbxGK_KeyType.Controls.Add(this.rbtnGK_2SimultaneousKeys);
            this.gbxGK_KeyType.Controls.Add(this.rbtnGK_SingleKey);
            this.gbxGK_KeyType.Location = new System.Drawing.Point(12, 6);
            this.gbxGK_KeyType.Name = "gbxGK_KeyType";
            this.gbxGK_KeyType.Size = new System.Drawing.Size(155, 200);
            this.gbxGK_KeyType.TabIndex = 170;
            this.gbxGK_KeyType.TabStop = false;
            this.gbxGK_KeyType.Text = "Select Key Type";
            // 
            // rbtnGK_2SimultaneousKeys
            // 
            this.rbtnGK_2SimultaneousKeys.Location = new System.Drawing.Point(10, 119);
            this.rbtnGK_2SimultaneousKeys.Name = "rbtnGK_2SimultaneousKeys";
            this.rbtnGK_2SimultaneousKeys.Size = new System.Drawing.Size(138, 17);
            this.rbtnGK_2SimultaneousKeys.TabIndex = 1;
            this.rbtnGK_2SimultaneousKeys.Text = "Two Simultaneous Keys";
            this.rbtnGK_2SimultaneousKeys.UseVisualStyleBackColor = true;
            this.rbtnGK_2SimultaneousKeys.Click += new System.EventHandler(this.rbtnGK_2SimultaneousKeys_Click);
            // 
            // rbtnGK_SingleKey
            // 
            this.rbtnGK_SingleKey.AutoSize = true;
            this.rbtnGK_SingleKey.Checked = true;
            this.rbtnGK_SingleKey.Location = new System.Drawing.Point(10, 74);
            this.rbtnGK_SingleKey.Name = "rbtnGK_SingleKey";
            this.rbtnGK_SingleKey.Size = new System.Drawing.Size(75, 17);
            this.rbtnGK_SingleKey.TabIndex = 0;
            this.rbtnGK_SingleKey.TabStop = true;
            this.rbtnGK_SingleKey.Text = "Single Key";
            this.rbtnGK_SingleKey.UseVisualStyleBackColor = true;
            this.rbtnGK_SingleKey.Click += new System.EventHandler(this.rbtnGK_SingleKey_Click);
            // 
            // panelGK_Prizm10
            // 
            this.panelGK_Prizm10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_Prizm10.Controls.Add(this.lbl_PanelPrizm10_F2);
            this.panelGK_Prizm10.Controls.Add(this.btnGK_PanelPrizm10_Prev);
            this.panelGK_Prizm10.Controls.Add(this.lbl_PanelPrizm10_F3);
            this.panelGK_Prizm10.Controls.Add(this.lbl_PanelPrizm10_F6);
            this.panelGK_Prizm10.Controls.Add(this.lbl_PanelPrizm10_F5);
            this.panelGK_Prizm10.Controls.Add(this.lbl_PanelPrizm10_F4);
            this.panelGK_Prizm10.Controls.Add(this.lbl_PanelPrizm10_F1);
            this.panelGK_Prizm10.Controls.Add(this.label2);
            this.panelGK_Prizm10.Controls.Add(this.label1);
            this.panelGK_Prizm10.Controls.Add(this.btnGK_PanelPrizm10_Clrkey);
            this.panelGK_Prizm10.Controls.Add(this.btnGK_PanelPrizm10_UpKey);
            this.panelGK_Prizm10.Controls.Add(this.btnGK_PanelPrizm10_Next);
            this.panelGK_Prizm10.Controls.Add(this.btnGK_PanelPrizm10_LeftShift);
            this.panelGK_Prizm10.Controls.Add(this.btnGK_PanelPrizm10_EntKey);
            this.panelGK_Prizm10.Controls.Add(this.panelGK_Prizm10_DisplayArea);
            this.panelGK_Prizm10.Location = new System.Drawing.Point(379, 102);
            this.panelGK_Prizm10.Name = "panelGK_Prizm10";
            this.panelGK_Prizm10.Size = new System.Drawing.Size(33, 104);
            this.panelGK_Prizm10.TabIndex = 172;
            // 
            // lbl_PanelPrizm10_F2
            // 
            this.lbl_PanelPrizm10_F2.AutoSize = true;
            this.lbl_PanelPrizm10_F2.Location = new System.Drawing.Point(87, 59);
            this.lbl_PanelPrizm10_F2.Name = "lbl_PanelPrizm10_F2";
            this.lbl_PanelPrizm10_F2.Size = new System.Drawing.Size(19, 13);
            this.lbl_PanelPrizm10_F2.TabIndex = 30;
            this.lbl_PanelPrizm10_F2.Text = "F2";
            // 
            // btnGK_PanelPrizm10_Prev
            // 
            this.btnGK_PanelPrizm10_Prev.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_PanelPrizm10_Prev.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGK_PanelPrizm10_Prev.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm10_Prev.Location = new System.Drawing.Point(79, 82);
            this.btnGK_PanelPrizm10_Prev.Name = "btnGK_PanelPrizm10_Prev";
            this.btnGK_PanelPrizm10_Prev.Size = new System.Drawing.Size(35, 30);
            this.btnGK_PanelPrizm10_Prev.TabIndex = 29;
            this.btnGK_PanelPrizm10_Prev.Tag = "3";
            this.btnGK_PanelPrizm10_Prev.Text = "Prev";
            this.btnGK_PanelPrizm10_Prev.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm10_Prev.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_PanelPrizm10_Prev.Click += new System.EventHandler(this.btnGK_PanelPrizm10_Prev_Click);
            this.btnGK_PanelPrizm10_Prev.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // lbl_PanelPrizm10_F3
            // 
            this.lbl_PanelPrizm10_F3.AutoSize = true;
            this.lbl_PanelPrizm10_F3.Location = new System.Drawing.Point(132, 59);
            this.lbl_PanelPrizm10_F3.Name = "lbl_PanelPrizm10_F3";
            this.lbl_PanelPrizm10_F3.Size = new System.Drawing.Size(19, 13);
            this.lbl_PanelPrizm10_F3.TabIndex = 28;
            this.lbl_PanelPrizm10_F3.Text = "F3";
            // 
            // lbl_PanelPrizm10_F6
            // 
            this.lbl_PanelPrizm10_F6.AutoSize = true;
            this.lbl_PanelPrizm10_F6.Location = new System.Drawing.Point(267, 59);
            this.lbl_PanelPrizm10_F6.Name = "lbl_PanelPrizm10_F6";
            this.lbl_PanelPrizm10_F6.Size = new System.Drawing.Size(19, 13);
            this.lbl_PanelPrizm10_F6.TabIndex = 27;
            this.lbl_PanelPrizm10_F6.Text = "F6";
            // 
            // lbl_PanelPrizm10_F5
            // 
            this.lbl_PanelPrizm10_F5.AutoSize = true;
            this.lbl_PanelPrizm10_F5.Location = new System.Drawing.Point(221, 59);
            this.lbl_PanelPrizm10_F5.Name = "lbl_PanelPrizm10_F5";
            this.lbl_PanelPrizm10_F5.Size = new System.Drawing.Size(19, 13);
            this.lbl_PanelPrizm10_F5.TabIndex = 26;
            this.lbl_PanelPrizm10_F5.Text = "F5";
            // 
            // lbl_PanelPrizm10_F4
            // 
            this.lbl_PanelPrizm10_F4.AutoSize = true;
            this.lbl_PanelPrizm10_F4.Location = new System.Drawing.Point(176, 59);
            this.lbl_PanelPrizm10_F4.Name = "lbl_PanelPrizm10_F4";
            this.lbl_PanelPrizm10_F4.Size = new System.Drawing.Size(19, 13);
            this.lbl_PanelPrizm10_F4.TabIndex = 25;
            this.lbl_PanelPrizm10_F4.Text = "F4";
            // 
            // lbl_PanelPrizm10_F1
            // 
            this.lbl_PanelPrizm10_F1.AutoSize = true;
            this.lbl_PanelPrizm10_F1.Location = new System.Drawing.Point(42, 59);
            this.lbl_PanelPrizm10_F1.Name = "lbl_PanelPrizm10_F1";
            this.lbl_PanelPrizm10_F1.Size = new System.Drawing.Size(19, 13);
            this.lbl_PanelPrizm10_F1.TabIndex = 24;
            this.lbl_PanelPrizm10_F1.Text = "F1";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(24, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 5);
            this.label2.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(24, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 5);
            this.label1.TabIndex = 22;
            // 
            // btnGK_PanelPrizm10_Clrkey
            // 
            this.btnGK_PanelPrizm10_Clrkey.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_PanelPrizm10_Clrkey.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm10_Clrkey.Location = new System.Drawing.Point(214, 82);
            this.btnGK_PanelPrizm10_Clrkey.Name = "btnGK_PanelPrizm10_Clrkey";
            this.btnGK_PanelPrizm10_Clrkey.Size = new System.Drawing.Size(35, 30);
            this.btnGK_PanelPrizm10_Clrkey.TabIndex = 21;
            this.btnGK_PanelPrizm10_Clrkey.Tag = "4";
            this.btnGK_PanelPrizm10_Clrkey.Text = "Clr";
            this.btnGK_PanelPrizm10_Clrkey.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm10_Clrkey.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_PanelPrizm10_Clrkey.Click += new System.EventHandler(this.btnGK_PanelPrizm10_Clrkey_Click);
            this.btnGK_PanelPrizm10_Clrkey.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_PanelPrizm10_UpKey
            // 
            this.btnGK_PanelPrizm10_UpKey.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_PanelPrizm10_UpKey.Image = ((System.Drawing.Image)(resources.GetObject("btnGK_PanelPrizm10_UpKey.Image")));
            this.btnGK_PanelPrizm10_UpKey.Location = new System.Drawing.Point(169, 82);
            this.btnGK_PanelPrizm10_UpKey.Name = "btnGK_PanelPrizm10_UpKey";
            this.btnGK_PanelPrizm10_UpKey.Size = new System.Drawing.Size(35, 30);
            this.btnGK_PanelPrizm10_UpKey.TabIndex = 20;
            this.btnGK_PanelPrizm10_UpKey.Tag = "2";
            this.btnGK_PanelPrizm10_UpKey.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm10_UpKey.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_PanelPrizm10_UpKey.Click += new System.EventHandler(this.btnGK_PanelPrizm10_UpKey_Click);
            this.btnGK_PanelPrizm10_UpKey.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_PanelPrizm10_Next
            // 
            this.btnGK_PanelPrizm10_Next.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_PanelPrizm10_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGK_PanelPrizm10_Next.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGK_PanelPrizm10_Next.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm10_Next.Location = new System.Drawing.Point(34, 82);
            this.btnGK_PanelPrizm10_Next.Name = "btnGK_PanelPrizm10_Next";
            this.btnGK_PanelPrizm10_Next.Size = new System.Drawing.Size(35, 30);
            this.btnGK_PanelPrizm10_Next.TabIndex = 18;
            this.btnGK_PanelPrizm10_Next.Tag = "6";
            this.btnGK_PanelPrizm10_Next.Text = "Next";
            this.btnGK_PanelPrizm10_Next.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm10_Next.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_PanelPrizm10_Next.Click += new System.EventHandler(this.btnGK_PanelPrizm10_Next_Click);
            this.btnGK_PanelPrizm10_Next.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_PanelPrizm10_LeftShift
            // 
            this.btnGK_PanelPrizm10_LeftShift.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_PanelPrizm10_LeftShift.Image = ((System.Drawing.Image)(resources.GetObject("btnGK_PanelPrizm10_LeftShift.Image")));
            this.btnGK_PanelPrizm10_LeftShift.Location = new System.Drawing.Point(124, 82);
            this.btnGK_PanelPrizm10_LeftShift.Name = "btnGK_PanelPrizm10_LeftShift";
            this.btnGK_PanelPrizm10_LeftShift.Size = new System.Drawing.Size(35, 30);
            this.btnGK_PanelPrizm10_LeftShift.TabIndex = 17;
            this.btnGK_PanelPrizm10_LeftShift.Tag = "5";
            this.btnGK_PanelPrizm10_LeftShift.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm10_LeftShift.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_PanelPrizm10_LeftShift.Click += new System.EventHandler(this.btnGK_PanelPrizm10_LeftShift_Click);
            this.btnGK_PanelPrizm10_LeftShift.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_PanelPrizm10_EntKey
            // 
            this.btnGK_PanelPrizm10_EntKey.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_PanelPrizm10_EntKey.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm10_EntKey.Location = new System.Drawing.Point(259, 82);
            this.btnGK_PanelPrizm10_EntKey.Name = "btnGK_PanelPrizm10_EntKey";
            this.btnGK_PanelPrizm10_EntKey.Size = new System.Drawing.Size(35, 30);
            this.btnGK_PanelPrizm10_EntKey.TabIndex = 2;
            this.btnGK_PanelPrizm10_EntKey.Tag = "1";
            this.btnGK_PanelPrizm10_EntKey.Text = "Ent";
            this.btnGK_PanelPrizm10_EntKey.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm10_EntKey.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_PanelPrizm10_EntKey.Click += new System.EventHandler(this.btnGK_PanelPrizm10_EntKey_Click);
            this.btnGK_PanelPrizm10_EntKey.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // panelGK_Prizm10_DisplayArea
            // 
            this.panelGK_Prizm10_DisplayArea.BackColor = System.Drawing.Color.DarkGreen;
            this.panelGK_Prizm10_DisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelGK_Prizm10_DisplayArea.Location = new System.Drawing.Point(61, 17);
            this.panelGK_Prizm10_DisplayArea.Name = "panelGK_Prizm10_DisplayArea";
            this.panelGK_Prizm10_DisplayArea.Size = new System.Drawing.Size(238, 27);
            this.panelGK_Prizm10_DisplayArea.TabIndex = 0;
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
            this.panelGK_Prizm12.Location = new System.Drawing.Point(483, 6);
            this.panelGK_Prizm12.Name = "panelGK_Prizm12";
            this.panelGK_Prizm12.Size = new System.Drawing.Size(40, 85);
            this.panelGK_Prizm12.TabIndex = 175;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(152, 131);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(10, 5);
            this.label10.TabIndex = 35;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(106, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(10, 5);
            this.label9.TabIndex = 34;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(60, 132);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(10, 5);
            this.label8.TabIndex = 33;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(14, 131);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(10, 5);
            this.label7.TabIndex = 32;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(152, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 5);
            this.label6.TabIndex = 31;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(106, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 5);
            this.label5.TabIndex = 30;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(60, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 5);
            this.label4.TabIndex = 29;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(14, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 5);
            this.label3.TabIndex = 28;
            // 
            // btnGK_PanelPrizm12_F3Key
            // 
            this.btnGK_PanelPrizm12_F3Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_PanelPrizm12_F3Key.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGK_PanelPrizm12_F3Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F3Key.Location = new System.Drawing.Point(105, 84);
            this.btnGK_PanelPrizm12_F3Key.Name = "btnGK_PanelPrizm12_F3Key";
            this.btnGK_PanelPrizm12_F3Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_PanelPrizm12_F3Key.TabIndex = 27;
            this.btnGK_PanelPrizm12_F3Key.Tag = "3";
            this.btnGK_PanelPrizm12_F3Key.Text = "F3";
            this.btnGK_PanelPrizm12_F3Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F3Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_PanelPrizm12_F3Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F3Key_Click);
            this.btnGK_PanelPrizm12_F3Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_PanelPrizm12_F8Key
            // 
            this.btnGK_PanelPrizm12_F8Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_PanelPrizm12_F8Key.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGK_PanelPrizm12_F8Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F8Key.Location = new System.Drawing.Point(152, 140);
            this.btnGK_PanelPrizm12_F8Key.Name = "btnGK_PanelPrizm12_F8Key";
            this.btnGK_PanelPrizm12_F8Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_PanelPrizm12_F8Key.TabIndex = 26;
            this.btnGK_PanelPrizm12_F8Key.Tag = "8";
            this.btnGK_PanelPrizm12_F8Key.Text = "F8";
            this.btnGK_PanelPrizm12_F8Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F8Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_PanelPrizm12_F8Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F8Key_Click);
            this.btnGK_PanelPrizm12_F8Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_PanelPrizm12_F7Key
            // 
            this.btnGK_PanelPrizm12_F7Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_PanelPrizm12_F7Key.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGK_PanelPrizm12_F7Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F7Key.Location = new System.Drawing.Point(105, 140);
            this.btnGK_PanelPrizm12_F7Key.Name = "btnGK_PanelPrizm12_F7Key";
            this.btnGK_PanelPrizm12_F7Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_PanelPrizm12_F7Key.TabIndex = 25;
            this.btnGK_PanelPrizm12_F7Key.Tag = "7";
            this.btnGK_PanelPrizm12_F7Key.Text = "F7";
            this.btnGK_PanelPrizm12_F7Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F7Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_PanelPrizm12_F7Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F7Key_Click);
            this.btnGK_PanelPrizm12_F7Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_PanelPrizm12_F6Key
            // 
            this.btnGK_PanelPrizm12_F6Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_PanelPrizm12_F6Key.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGK_PanelPrizm12_F6Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F6Key.Location = new System.Drawing.Point(58, 140);
            this.btnGK_PanelPrizm12_F6Key.Name = "btnGK_PanelPrizm12_F6Key";
            this.btnGK_PanelPrizm12_F6Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_PanelPrizm12_F6Key.TabIndex = 24;
            this.btnGK_PanelPrizm12_F6Key.Tag = "6";
            this.btnGK_PanelPrizm12_F6Key.Text = "F6";
            this.btnGK_PanelPrizm12_F6Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F6Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_PanelPrizm12_F6Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F6Key_Click);
            this.btnGK_PanelPrizm12_F6Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_PanelPrizm12_F5Key
            // 
            this.btnGK_PanelPrizm12_F5Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_PanelPrizm12_F5Key.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGK_PanelPrizm12_F5Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F5Key.Location = new System.Drawing.Point(11, 140);
            this.btnGK_PanelPrizm12_F5Key.Name = "btnGK_PanelPrizm12_F5Key";
            this.btnGK_PanelPrizm12_F5Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_PanelPrizm12_F5Key.TabIndex = 23;
            this.btnGK_PanelPrizm12_F5Key.Tag = "5";
            this.btnGK_PanelPrizm12_F5Key.Text = "F5";
            this.btnGK_PanelPrizm12_F5Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F5Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_PanelPrizm12_F5Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F5Key_Click);
            this.btnGK_PanelPrizm12_F5Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_PanelPrizm12_F2Key
            // 
            this.btnGK_PanelPrizm12_F2Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_PanelPrizm12_F2Key.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGK_PanelPrizm12_F2Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F2Key.Location = new System.Drawing.Point(58, 84);
            this.btnGK_PanelPrizm12_F2Key.Name = "btnGK_PanelPrizm12_F2Key";
            this.btnGK_PanelPrizm12_F2Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_PanelPrizm12_F2Key.TabIndex = 22;
            this.btnGK_PanelPrizm12_F2Key.Tag = "2";
            this.btnGK_PanelPrizm12_F2Key.Text = "F2";
            this.btnGK_PanelPrizm12_F2Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F2Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_PanelPrizm12_F2Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F2Key_Click);
            this.btnGK_PanelPrizm12_F2Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_PanelPrizm12_F4Key
            // 
            this.btnGK_PanelPrizm12_F4Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_PanelPrizm12_F4Key.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGK_PanelPrizm12_F4Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F4Key.Location = new System.Drawing.Point(152, 84);
            this.btnGK_PanelPrizm12_F4Key.Name = "btnGK_PanelPrizm12_F4Key";
            this.btnGK_PanelPrizm12_F4Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_PanelPrizm12_F4Key.TabIndex = 21;
            this.btnGK_PanelPrizm12_F4Key.Tag = "4";
            this.btnGK_PanelPrizm12_F4Key.Text = "F4";
            this.btnGK_PanelPrizm12_F4Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F4Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_PanelPrizm12_F4Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F4Key_Click);
            this.btnGK_PanelPrizm12_F4Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_PanelPrizm12_F1Key
            // 
            this.btnGK_PanelPrizm12_F1Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_PanelPrizm12_F1Key.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGK_PanelPrizm12_F1Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_PanelPrizm12_F1Key.Location = new System.Drawing.Point(11, 84);
            this.btnGK_PanelPrizm12_F1Key.Name = "btnGK_PanelPrizm12_F1Key";
            this.btnGK_PanelPrizm12_F1Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_PanelPrizm12_F1Key.TabIndex = 18;
            this.btnGK_PanelPrizm12_F1Key.Tag = "1";
            this.btnGK_PanelPrizm12_F1Key.Text = "F1";
            this.btnGK_PanelPrizm12_F1Key.UseVisualStyleBackColor = false;
            this.btnGK_PanelPrizm12_F1Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_PanelPrizm12_F1Key.Click += new System.EventHandler(this.btnGK_PanelPrizm12_F1Key_Click);
            this.btnGK_PanelPrizm12_F1Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // panelGK_Prizm12_DisplayArea
            // 
            this.panelGK_Prizm12_DisplayArea.BackColor = System.Drawing.Color.DarkGreen;
            this.panelGK_Prizm12_DisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelGK_Prizm12_DisplayArea.Location = new System.Drawing.Point(13, 21);
            this.panelGK_Prizm12_DisplayArea.Name = "panelGK_Prizm12_DisplayArea";
            this.panelGK_Prizm12_DisplayArea.Size = new System.Drawing.Size(177, 34);
            this.panelGK_Prizm12_DisplayArea.TabIndex = 0;
            // 
            // panelGK_Prizm140
            // 
            this.panelGK_Prizm140.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_Prizm140.Controls.Add(this.lblGK_F2LED);
            this.panelGK_Prizm140.Controls.Add(this.lblGK_F3LED);
            this.panelGK_Prizm140.Controls.Add(this.lblGK_F4LED);
            this.panelGK_Prizm140.Controls.Add(this.lblGK_F1LED);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_UpKey);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_DownKey);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_F1Key);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_F2Key);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_F3Key);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_F4Key);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_2Key);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_3Key);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_4Key);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_5Key);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_6Key);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_7Key);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_8Key);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_9Key);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_EscKey);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_0Key);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_EntKey);
            this.panelGK_Prizm140.Controls.Add(this.btnGK_Prizm140_1Key);
            this.panelGK_Prizm140.Controls.Add(this.panelGK_Prizm140_DisplayArea);
            this.panelGK_Prizm140.Location = new System.Drawing.Point(316, 102);
            this.panelGK_Prizm140.Name = "panelGK_Prizm140";
            this.panelGK_Prizm140.Size = new System.Drawing.Size(33, 104);
            this.panelGK_Prizm140.TabIndex = 176;
            // 
            // lblGK_F2LED
            // 
            this.lblGK_F2LED.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblGK_F2LED.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGK_F2LED.Location = new System.Drawing.Point(143, 133);
            this.lblGK_F2LED.Name = "lblGK_F2LED";
            this.lblGK_F2LED.Size = new System.Drawing.Size(10, 5);
            this.lblGK_F2LED.TabIndex = 22;
            // 
            // lblGK_F3LED
            // 
            this.lblGK_F3LED.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblGK_F3LED.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGK_F3LED.Location = new System.Drawing.Point(190, 133);
            this.lblGK_F3LED.Name = "lblGK_F3LED";
            this.lblGK_F3LED.Size = new System.Drawing.Size(10, 5);
            this.lblGK_F3LED.TabIndex = 21;
            // 
            // lblGK_F4LED
            // 
            this.lblGK_F4LED.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblGK_F4LED.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGK_F4LED.Location = new System.Drawing.Point(235, 133);
            this.lblGK_F4LED.Name = "lblGK_F4LED";
            this.lblGK_F4LED.Size = new System.Drawing.Size(10, 5);
            this.lblGK_F4LED.TabIndex = 20;
            // 
            // lblGK_F1LED
            // 
            this.lblGK_F1LED.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblGK_F1LED.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGK_F1LED.Location = new System.Drawing.Point(95, 133);
            this.lblGK_F1LED.Name = "lblGK_F1LED";
            this.lblGK_F1LED.Size = new System.Drawing.Size(10, 5);
            this.lblGK_F1LED.TabIndex = 19;
            // 
            // btnGK_Prizm140_UpKey
            // 
            this.btnGK_Prizm140_UpKey.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm140_UpKey.Image = ((System.Drawing.Image)(resources.GetObject("btnGK_Prizm140_UpKey.Image")));
            this.btnGK_Prizm140_UpKey.Location = new System.Drawing.Point(13, 21);
            this.btnGK_Prizm140_UpKey.Name = "btnGK_Prizm140_UpKey";
            this.btnGK_Prizm140_UpKey.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm140_UpKey.TabIndex = 18;
            this.btnGK_Prizm140_UpKey.Tag = "21";
            this.btnGK_Prizm140_UpKey.UseVisualStyleBackColor = false;
            this.btnGK_Prizm140_UpKey.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm140_UpKey.Click += new System.EventHandler(this.btnGK_Prizm140_UpKey_Click);
            this.btnGK_Prizm140_UpKey.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm140_DownKey
            // 
            this.btnGK_Prizm140_DownKey.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm140_DownKey.Image = ((System.Drawing.Image)(resources.GetObject("btnGK_Prizm140_DownKey.Image")));
            this.btnGK_Prizm140_DownKey.Location = new System.Drawing.Point(13, 96);
            this.btnGK_Prizm140_DownKey.Name = "btnGK_Prizm140_DownKey";
            this.btnGK_Prizm140_DownKey.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm140_DownKey.TabIndex = 17;
            this.btnGK_Prizm140_DownKey.Tag = "22";
            this.btnGK_Prizm140_DownKey.UseVisualStyleBackColor = false;
            this.btnGK_Prizm140_DownKey.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm140_DownKey.Click += new System.EventHandler(this.btnGK_Prizm140_DownKey_Click);
            this.btnGK_Prizm140_DownKey.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm140_F1Key
            // 
            this.btnGK_Prizm140_F1Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm140_F1Key.Location = new System.Drawing.Point(71, 141);
            this.btnGK_Prizm140_F1Key.Name = "btnGK_Prizm140_F1Key";
            this.btnGK_Prizm140_F1Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm140_F1Key.TabIndex = 16;
            this.btnGK_Prizm140_F1Key.Tag = "9";
            this.btnGK_Prizm140_F1Key.Text = "F1";
            this.btnGK_Prizm140_F1Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm140_F1Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm140_F1Key.Click += new System.EventHandler(this.btnGK_Prizm140_F1Key_Click);
            this.btnGK_Prizm140_F1Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm140_F2Key
            // 
            this.btnGK_Prizm140_F2Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm140_F2Key.Location = new System.Drawing.Point(119, 141);
            this.btnGK_Prizm140_F2Key.Name = "btnGK_Prizm140_F2Key";
            this.btnGK_Prizm140_F2Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm140_F2Key.TabIndex = 15;
            this.btnGK_Prizm140_F2Key.Tag = "10";
            this.btnGK_Prizm140_F2Key.Text = "F2";
            this.btnGK_Prizm140_F2Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm140_F2Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm140_F2Key.Click += new System.EventHandler(this.btnGK_Prizm140_F2Key_Click);
            this.btnGK_Prizm140_F2Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm140_F3Key
            // 
            this.btnGK_Prizm140_F3Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm140_F3Key.Location = new System.Drawing.Point(166, 141);
            this.btnGK_Prizm140_F3Key.Name = "btnGK_Prizm140_F3Key";
            this.btnGK_Prizm140_F3Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm140_F3Key.TabIndex = 14;
            this.btnGK_Prizm140_F3Key.Tag = "11";
            this.btnGK_Prizm140_F3Key.Text = "F3";
            this.btnGK_Prizm140_F3Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm140_F3Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm140_F3Key.Click += new System.EventHandler(this.btnGK_Prizm140_F3Key_Click);
            this.btnGK_Prizm140_F3Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm140_F4Key
            // 
            this.btnGK_Prizm140_F4Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm140_F4Key.Location = new System.Drawing.Point(212, 141);
            this.btnGK_Prizm140_F4Key.Name = "btnGK_Prizm140_F4Key";
            this.btnGK_Prizm140_F4Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm140_F4Key.TabIndex = 13;
            this.btnGK_Prizm140_F4Key.Tag = "12";
            this.btnGK_Prizm140_F4Key.Text = "F4";
            this.btnGK_Prizm140_F4Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm140_F4Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm140_F4Key.Click += new System.EventHandler(this.btnGK_Prizm140_F4Key_Click);
            this.btnGK_Prizm140_F4Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm140_2Key
            // 
            this.btnGK_Prizm140_2Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm140_2Key.Location = new System.Drawing.Point(324, 21);
            this.btnGK_Prizm140_2Key.Name = "btnGK_Prizm140_2Key";
            this.btnGK_Prizm140_2Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm140_2Key.TabIndex = 12;
            this.btnGK_Prizm140_2Key.Tag = "6";
            this.btnGK_Prizm140_2Key.Text = "2";
            this.btnGK_Prizm140_2Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm140_2Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm140_2Key.Click += new System.EventHandler(this.btnGK_Prizm140_2Key_Click);
            this.btnGK_Prizm140_2Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm140_3Key
            // 
            this.btnGK_Prizm140_3Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm140_3Key.Location = new System.Drawing.Point(365, 21);
            this.btnGK_Prizm140_3Key.Name = "btnGK_Prizm140_3Key";
            this.btnGK_Prizm140_3Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm140_3Key.TabIndex = 11;
            this.btnGK_Prizm140_3Key.Tag = "7";
            this.btnGK_Prizm140_3Key.Text = "3";
            this.btnGK_Prizm140_3Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm140_3Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm140_3Key.Click += new System.EventHandler(this.btnGK_Prizm140_3Key_Click);
            this.btnGK_Prizm140_3Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm140_4Key
            // 
            this.btnGK_Prizm140_4Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm140_4Key.Location = new System.Drawing.Point(283, 60);
            this.btnGK_Prizm140_4Key.Name = "btnGK_Prizm140_4Key";
            this.btnGK_Prizm140_4Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm140_4Key.TabIndex = 10;
            this.btnGK_Prizm140_4Key.Tag = "8";
            this.btnGK_Prizm140_4Key.Text = "4";
            this.btnGK_Prizm140_4Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm140_4Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm140_4Key.Click += new System.EventHandler(this.btnGK_Prizm140_4Key_Click);
            this.btnGK_Prizm140_4Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm140_5Key
            // 
            this.btnGK_Prizm140_5Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm140_5Key.Location = new System.Drawing.Point(324, 60);
            this.btnGK_Prizm140_5Key.Name = "btnGK_Prizm140_5Key";
            this.btnGK_Prizm140_5Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm140_5Key.TabIndex = 9;
            this.btnGK_Prizm140_5Key.Tag = "13";
            this.btnGK_Prizm140_5Key.Text = "5";
            this.btnGK_Prizm140_5Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm140_5Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm140_5Key.Click += new System.EventHandler(this.btnGK_Prizm140_5Key_Click);
            this.btnGK_Prizm140_5Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm140_6Key
            // 
            this.btnGK_Prizm140_6Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm140_6Key.Location = new System.Drawing.Point(365, 60);
            this.btnGK_Prizm140_6Key.Name = "btnGK_Prizm140_6Key";
            this.btnGK_Prizm140_6Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm140_6Key.TabIndex = 8;
            this.btnGK_Prizm140_6Key.Tag = "14";
            this.btnGK_Prizm140_6Key.Text = "6";
            this.btnGK_Prizm140_6Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm140_6Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm140_6Key.Click += new System.EventHandler(this.btnGK_Prizm140_6Key_Click);
            this.btnGK_Prizm140_6Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm140_7Key
            // 
            this.btnGK_Prizm140_7Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm140_7Key.Location = new System.Drawing.Point(283, 99);
            this.btnGK_Prizm140_7Key.Name = "btnGK_Prizm140_7Key";
            this.btnGK_Prizm140_7Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm140_7Key.TabIndex = 7;
            this.btnGK_Prizm140_7Key.Tag = "15";
            this.btnGK_Prizm140_7Key.Text = "7";
            this.btnGK_Prizm140_7Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm140_7Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm140_7Key.Click += new System.EventHandler(this.btnGK_Prizm140_7Key_Click);
            this.btnGK_Prizm140_7Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm140_8Key
            // 
            this.btnGK_Prizm140_8Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm140_8Key.Location = new System.Drawing.Point(324, 99);
            this.btnGK_Prizm140_8Key.Name = "btnGK_Prizm140_8Key";
            this.btnGK_Prizm140_8Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm140_8Key.TabIndex = 6;
            this.btnGK_Prizm140_8Key.Tag = "16";
            this.btnGK_Prizm140_8Key.Text = "8";
            this.btnGK_Prizm140_8Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm140_8Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm140_8Key.Click += new System.EventHandler(this.btnGK_Prizm140_8Key_Click);
            this.btnGK_Prizm140_8Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm140_9Key
            // 
            this.btnGK_Prizm140_9Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm140_9Key.Location = new System.Drawing.Point(365, 99);
            this.btnGK_Prizm140_9Key.Name = "btnGK_Prizm140_9Key";
            this.btnGK_Prizm140_9Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm140_9Key.TabIndex = 5;
            this.btnGK_Prizm140_9Key.Tag = "17";
            this.btnGK_Prizm140_9Key.Text = "9";
            this.btnGK_Prizm140_9Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm140_9Key.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm140_9Key.Click += new System.EventHandler(this.btnGK_Prizm140_9Key_Click);
            this.btnGK_Prizm140_9Key.Leave += new System.EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm140_EscKey
            // 
            this.btnGK_Prizm140_EscKey.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm140_EscKey.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_Prizm140_EscKey.Location = new System.Drawing.Point(283, 141);
            this.btnGK_Prizm140_EscKey.Name = "btnGK_Prizm140_EscKey";
            this.btnGK_Prizm140_EscKey.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm140_EscKey.TabIndex = 4;
            this.btnGK_Prizm140_EscKey.Tag = "19";
            this.btnGK_Prizm140_EscKey.Text = "Esc";
            this.btnGK_Prizm140_EscKey.UseVisualStyleBackColor = false;
            this.btnGK_Prizm140_EscKey.Enter += new System.EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm140_EscKey.Click += new System.EventHandler(this.btnGK_Prizm140_EscKey_Click);
        }
    }
}
