namespace ComponentList
{
    partial class UCLocalKeys
    {
        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCLocalKeys));
            this.Btn_F13.Click += new System.EventHandler(this.btnGK_Key1_Click);
            this.Btn_F11.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_F11, "Btn_F11");
            this.Btn_F11.Name = "Btn_F11";
            this.Btn_F11.Tag = "7";
            this.Btn_F11.UseVisualStyleBackColor = false;
            this.Btn_F11.Click += new System.EventHandler(this.btnGK_Key1_Click);
            this.button21.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button21, "button21");
            this.button21.Name = "button21";
            this.button21.Tag = "1";
            this.button21.UseVisualStyleBackColor = false;
            this.button21.Click += new System.EventHandler(this.btnGK_Key1_Click);
            this.button22.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.button22, "button22");
            this.button22.Name = "button22";
            this.button22.Tag = "23";
            this.button22.UseVisualStyleBackColor = false;
            this.button22.Click += new System.EventHandler(this.btnGK_Key1_Click);
            this.Btn_F9.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_F9, "Btn_F9");
            this.Btn_F9.Name = "Btn_F9";
            this.Btn_F9.Tag = "14";
            this.Btn_F9.UseVisualStyleBackColor = false;
            this.Btn_F9.Click += new System.EventHandler(this.btnGK_Key1_Click);
            this.Btn_F7.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_F7, "Btn_F7");
            this.Btn_F7.Name = "Btn_F7";
            this.Btn_F7.Tag = "6";
            this.Btn_F7.UseVisualStyleBackColor = false;
            this.Btn_F7.Click += new System.EventHandler(this.btnGK_Key1_Click);
            this.Btn_F8.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_F8, "Btn_F8");
            this.Btn_F8.Name = "Btn_F8";
            this.Btn_F8.Tag = "10";
            this.Btn_F8.UseVisualStyleBackColor = false;
            this.Btn_F8.Click += new System.EventHandler(this.btnGK_Key1_Click);
            this.Btn_F6.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_F6, "Btn_F6");
            this.Btn_F6.Name = "Btn_F6";
            this.Btn_F6.Tag = "2";
            this.Btn_F6.UseVisualStyleBackColor = false;
            this.Btn_F6.Click += new System.EventHandler(this.btnGK_Key1_Click);
            this.Btn_DN.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_DN, "Btn_DN");
            this.Btn_DN.Name = "Btn_DN";
            this.Btn_DN.Tag = "24";
            this.Btn_DN.UseVisualStyleBackColor = false;
            this.Btn_DN.Click += new System.EventHandler(this.btnGK_Key1_Click);
            this.Btn_F10.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_F10, "Btn_F10");
            this.Btn_F10.Name = "Btn_F10";
            this.Btn_F10.Tag = "18";
            this.Btn_F10.UseVisualStyleBackColor = false;
            this.Btn_F10.Click += new System.EventHandler(this.btnGK_Key1_Click);
            this.Btn_F4.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_F4, "Btn_F4");
            this.Btn_F4.Name = "Btn_F4";
            this.Btn_F4.Tag = "17";
            this.Btn_F4.UseVisualStyleBackColor = false;
            this.Btn_F4.Click += new System.EventHandler(this.btnGK_Key1_Click);
            this.Btn_F2.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_F2, "Btn_F2");
            this.Btn_F2.Name = "Btn_F2";
            this.Btn_F2.Tag = "9";
            this.Btn_F2.UseVisualStyleBackColor = false;
            this.Btn_F2.Click += new System.EventHandler(this.btnGK_Key1_Click);
            this.Btn_F3.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_F3, "Btn_F3");
            this.Btn_F3.Name = "Btn_F3";
            this.Btn_F3.Tag = "13";
            this.Btn_F3.UseVisualStyleBackColor = false;
            this.Btn_F3.Click += new System.EventHandler(this.btnGK_Key1_Click);
            this.Btn_F1.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_F1, "Btn_F1");
            this.Btn_F1.Name = "Btn_F1";
            this.Btn_F1.Tag = "5";
            this.Btn_F1.UseVisualStyleBackColor = false;
            this.Btn_F1.Click += new System.EventHandler(this.btnGK_Key1_Click);
            this.Btn_UP.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_UP, "Btn_UP");
            this.Btn_UP.Name = "Btn_UP";
            this.Btn_UP.Tag = "22";
            this.Btn_UP.UseVisualStyleBackColor = false;
            this.Btn_UP.Click += new System.EventHandler(this.btnGK_Key1_Click);
            this.Btn_F5.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_F5, "Btn_F5");
            this.Btn_F5.Name = "Btn_F5";
            this.Btn_F5.Tag = "21";
            this.Btn_F5.UseVisualStyleBackColor = false;
            this.Btn_F5.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // panel1_FP5070T_E_S2
            // 
            this.panel1_FP5070T_E_S2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1_FP5070T_E_S2.Controls.Add(this.Btn_Milkminder_F4);
            this.panel1_FP5070T_E_S2.Controls.Add(this.Btn_Milkminder_F3);
            this.panel1_FP5070T_E_S2.Controls.Add(this.Btn_Milkminder_F2);
            this.panel1_FP5070T_E_S2.Controls.Add(this.Btn_Milkminder_F1);
            this.panel1_FP5070T_E_S2.Controls.Add(this.panel2_FP5070T_E_S2);
            resources.ApplyResources(this.panel1_FP5070T_E_S2, "panel1_FP5070T_E_S2");
            this.panel1_FP5070T_E_S2.Name = "panel1_FP5070T_E_S2";
            // 
            // Btn_Milkminder_F4
            // 
            this.Btn_Milkminder_F4.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_Milkminder_F4, "Btn_Milkminder_F4");
            this.Btn_Milkminder_F4.Name = "Btn_Milkminder_F4";
            this.Btn_Milkminder_F4.Tag = "17";
            this.Btn_Milkminder_F4.UseVisualStyleBackColor = false;
            this.Btn_Milkminder_F4.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // Btn_Milkminder_F3
            // 
            this.Btn_Milkminder_F3.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_Milkminder_F3, "Btn_Milkminder_F3");
            this.Btn_Milkminder_F3.Name = "Btn_Milkminder_F3";
            this.Btn_Milkminder_F3.Tag = "13";
            this.Btn_Milkminder_F3.UseVisualStyleBackColor = false;
            this.Btn_Milkminder_F3.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // Btn_Milkminder_F2
            // 
            this.Btn_Milkminder_F2.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_Milkminder_F2, "Btn_Milkminder_F2");
            this.Btn_Milkminder_F2.Name = "Btn_Milkminder_F2";
            this.Btn_Milkminder_F2.Tag = "9";
            this.Btn_Milkminder_F2.UseVisualStyleBackColor = false;
            this.Btn_Milkminder_F2.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // Btn_Milkminder_F1
            // 
            this.Btn_Milkminder_F1.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.Btn_Milkminder_F1, "Btn_Milkminder_F1");
            this.Btn_Milkminder_F1.Name = "Btn_Milkminder_F1";
            this.Btn_Milkminder_F1.Tag = "5";
            this.Btn_Milkminder_F1.UseVisualStyleBackColor = false;
            this.Btn_Milkminder_F1.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // panel2_FP5070T_E_S2
            // 
            this.panel2_FP5070T_E_S2.BackColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.panel2_FP5070T_E_S2, "panel2_FP5070T_E_S2");
            this.panel2_FP5070T_E_S2.Name = "panel2_FP5070T_E_S2";
            // 
            // panel1_PRIZM_710_S0
            // 
            this.panel1_PRIZM_710_S0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_ESC);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_ENT);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_Prev);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_Next);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_2);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_5);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_6);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_7);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_8);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_9);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_CLR);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_3);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_4);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_F3);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_1);
            this.panel1_PRIZM_710_S0.Controls.Add(this.panel2_PRIZM710_S0_DisplayArea);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_F1);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_F2);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_S1);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_S2);
            this.panel1_PRIZM_710_S0.Controls.Add(this.btnLK_PRIZM_710_S0_S3);
            resources.ApplyResources(this.panel1_PRIZM_710_S0, "panel1_PRIZM_710_S0");
            this.panel1_PRIZM_710_S0.Name = "panel1_PRIZM_710_S0";
            // 
            // btnLK_PRIZM_710_S0_ESC
            // 
            this.btnLK_PRIZM_710_S0_ESC.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_ESC.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_ESC, "btnLK_PRIZM_710_S0_ESC");
            this.btnLK_PRIZM_710_S0_ESC.Name = "btnLK_PRIZM_710_S0_ESC";
            this.btnLK_PRIZM_710_S0_ESC.Tag = "10";
            this.btnLK_PRIZM_710_S0_ESC.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_ESC.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_ENT
            // 
            this.btnLK_PRIZM_710_S0_ENT.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_ENT.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_ENT, "btnLK_PRIZM_710_S0_ENT");
            this.btnLK_PRIZM_710_S0_ENT.Name = "btnLK_PRIZM_710_S0_ENT";
            this.btnLK_PRIZM_710_S0_ENT.Tag = "23";
            this.btnLK_PRIZM_710_S0_ENT.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_ENT.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_Prev
            // 
            this.btnLK_PRIZM_710_S0_Prev.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_Prev.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_Prev, "btnLK_PRIZM_710_S0_Prev");
            this.btnLK_PRIZM_710_S0_Prev.Name = "btnLK_PRIZM_710_S0_Prev";
            this.btnLK_PRIZM_710_S0_Prev.Tag = "9";
            this.btnLK_PRIZM_710_S0_Prev.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_Prev.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_Next
            // 
            this.btnLK_PRIZM_710_S0_Next.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_Next.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_Next, "btnLK_PRIZM_710_S0_Next");
            this.btnLK_PRIZM_710_S0_Next.Name = "btnLK_PRIZM_710_S0_Next";
            this.btnLK_PRIZM_710_S0_Next.Tag = "8";
            this.btnLK_PRIZM_710_S0_Next.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_Next.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_2
            // 
            this.btnLK_PRIZM_710_S0_2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_2, "btnLK_PRIZM_710_S0_2");
            this.btnLK_PRIZM_710_S0_2.Name = "btnLK_PRIZM_710_S0_2";
            this.btnLK_PRIZM_710_S0_2.Tag = "14";
            this.btnLK_PRIZM_710_S0_2.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_2.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_5
            // 
            this.btnLK_PRIZM_710_S0_5.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_5.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_5, "btnLK_PRIZM_710_S0_5");
            this.btnLK_PRIZM_710_S0_5.Name = "btnLK_PRIZM_710_S0_5";
            this.btnLK_PRIZM_710_S0_5.Tag = "17";
            this.btnLK_PRIZM_710_S0_5.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_5.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_6
            // 
            this.btnLK_PRIZM_710_S0_6.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_6.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_6, "btnLK_PRIZM_710_S0_6");
            this.btnLK_PRIZM_710_S0_6.Name = "btnLK_PRIZM_710_S0_6";
            this.btnLK_PRIZM_710_S0_6.Tag = "18";
            this.btnLK_PRIZM_710_S0_6.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_6.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_7
            // 
            this.btnLK_PRIZM_710_S0_7.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_7.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_7, "btnLK_PRIZM_710_S0_7");
            this.btnLK_PRIZM_710_S0_7.Name = "btnLK_PRIZM_710_S0_7";
            this.btnLK_PRIZM_710_S0_7.Tag = "19";
            this.btnLK_PRIZM_710_S0_7.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_7.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_8
            // 
            this.btnLK_PRIZM_710_S0_8.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_8.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_8, "btnLK_PRIZM_710_S0_8");
            this.btnLK_PRIZM_710_S0_8.Name = "btnLK_PRIZM_710_S0_8";
            this.btnLK_PRIZM_710_S0_8.Tag = "20";
            this.btnLK_PRIZM_710_S0_8.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_8.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_9
            // 
            this.btnLK_PRIZM_710_S0_9.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_9.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_9, "btnLK_PRIZM_710_S0_9");
            this.btnLK_PRIZM_710_S0_9.Name = "btnLK_PRIZM_710_S0_9";
            this.btnLK_PRIZM_710_S0_9.Tag = "21";
            this.btnLK_PRIZM_710_S0_9.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_9.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_CLR
            // 
            this.btnLK_PRIZM_710_S0_CLR.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_CLR.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_CLR, "btnLK_PRIZM_710_S0_CLR");
            this.btnLK_PRIZM_710_S0_CLR.Name = "btnLK_PRIZM_710_S0_CLR";
            this.btnLK_PRIZM_710_S0_CLR.Tag = "22";
            this.btnLK_PRIZM_710_S0_CLR.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_CLR.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_3
            // 
            this.btnLK_PRIZM_710_S0_3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_3.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_3, "btnLK_PRIZM_710_S0_3");
            this.btnLK_PRIZM_710_S0_3.Name = "btnLK_PRIZM_710_S0_3";
            this.btnLK_PRIZM_710_S0_3.Tag = "15";
            this.btnLK_PRIZM_710_S0_3.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_3.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_4
            // 
            this.btnLK_PRIZM_710_S0_4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_4.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_4, "btnLK_PRIZM_710_S0_4");
            this.btnLK_PRIZM_710_S0_4.Name = "btnLK_PRIZM_710_S0_4";
            this.btnLK_PRIZM_710_S0_4.Tag = "16";
            this.btnLK_PRIZM_710_S0_4.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_4.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_F3
            // 
            this.btnLK_PRIZM_710_S0_F3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_F3.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_F3, "btnLK_PRIZM_710_S0_F3");
            this.btnLK_PRIZM_710_S0_F3.Name = "btnLK_PRIZM_710_S0_F3";
            this.btnLK_PRIZM_710_S0_F3.Tag = "7";
            this.btnLK_PRIZM_710_S0_F3.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_F3.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_1
            // 
            this.btnLK_PRIZM_710_S0_1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_1, "btnLK_PRIZM_710_S0_1");
            this.btnLK_PRIZM_710_S0_1.Name = "btnLK_PRIZM_710_S0_1";
            this.btnLK_PRIZM_710_S0_1.Tag = "11";
            this.btnLK_PRIZM_710_S0_1.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_1.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // panel2_PRIZM710_S0_DisplayArea
            // 
            this.panel2_PRIZM710_S0_DisplayArea.AllowDrop = true;
            this.panel2_PRIZM710_S0_DisplayArea.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel2_PRIZM710_S0_DisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panel2_PRIZM710_S0_DisplayArea, "panel2_PRIZM710_S0_DisplayArea");
            this.panel2_PRIZM710_S0_DisplayArea.Name = "panel2_PRIZM710_S0_DisplayArea";
            // 
            // btnLK_PRIZM_710_S0_F1
            // 
            this.btnLK_PRIZM_710_S0_F1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_F1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_F1, "btnLK_PRIZM_710_S0_F1");
            this.btnLK_PRIZM_710_S0_F1.Name = "btnLK_PRIZM_710_S0_F1";
            this.btnLK_PRIZM_710_S0_F1.Tag = "5";
            this.btnLK_PRIZM_710_S0_F1.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_F1.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_F2
            // 
            this.btnLK_PRIZM_710_S0_F2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_F2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_F2, "btnLK_PRIZM_710_S0_F2");
            this.btnLK_PRIZM_710_S0_F2.Name = "btnLK_PRIZM_710_S0_F2";
            this.btnLK_PRIZM_710_S0_F2.Tag = "6";
            this.btnLK_PRIZM_710_S0_F2.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_F2.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_S1
            // 
            this.btnLK_PRIZM_710_S0_S1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_S1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_S1, "btnLK_PRIZM_710_S0_S1");
            this.btnLK_PRIZM_710_S0_S1.Name = "btnLK_PRIZM_710_S0_S1";
            this.btnLK_PRIZM_710_S0_S1.Tag = "2";
            this.btnLK_PRIZM_710_S0_S1.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_S1.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_S2
            // 
            this.btnLK_PRIZM_710_S0_S2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_S2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_S2, "btnLK_PRIZM_710_S0_S2");
            this.btnLK_PRIZM_710_S0_S2.Name = "btnLK_PRIZM_710_S0_S2";
            this.btnLK_PRIZM_710_S0_S2.Tag = "3";
            this.btnLK_PRIZM_710_S0_S2.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_S2.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // btnLK_PRIZM_710_S0_S3
            // 
            this.btnLK_PRIZM_710_S0_S3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLK_PRIZM_710_S0_S3.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnLK_PRIZM_710_S0_S3, "btnLK_PRIZM_710_S0_S3");
            this.btnLK_PRIZM_710_S0_S3.Name = "btnLK_PRIZM_710_S0_S3";
            this.btnLK_PRIZM_710_S0_S3.Tag = "4";
            this.btnLK_PRIZM_710_S0_S3.UseVisualStyleBackColor = false;
            this.btnLK_PRIZM_710_S0_S3.Click += new System.EventHandler(this.btnGK_Key1_Click);
            // 
            // panelGK_FP2020
            // 
            this.panelGK_FP2020.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_ENT);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_ESC);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_0);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_9);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_8);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_7);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_6);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_PLUS);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_5);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_4);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_3);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_2);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_1);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_POINT);
            this.panelGK_FP2020.Controls.Add(this.panelGK_FP2020_DisplayArea);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_F1);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_F2);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_F3);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_F4);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_F5);
            this.panelGK_FP2020.Controls.Add(this.btnGK_FP2020_F6);
            resources.ApplyResources(this.panelGK_FP2020, "panelGK_FP2020");
            this.panelGK_FP2020.Name = "panelGK_FP2020";
            // 
            // btnGK_FP2020_ENT
            // 
            this.btnGK_FP2020_ENT.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_ENT, "btnGK_FP2020_ENT");
            this.btnGK_FP2020_ENT.Name = "btnGK_FP2020_ENT";
            this.btnGK_FP2020_ENT.Tag = "12";
            this.btnGK_FP2020_ENT.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_ENT.Click += new System.EventHandler(this.btnGK_FP4020_ENT_Click);
            // 
            // btnGK_FP2020_ESC
            // 
            this.btnGK_FP2020_ESC.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_ESC, "btnGK_FP2020_ESC");
            this.btnGK_FP2020_ESC.Name = "btnGK_FP2020_ESC";
            this.btnGK_FP2020_ESC.Tag = "6";
            this.btnGK_FP2020_ESC.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_ESC.Click += new System.EventHandler(this.btnGK_FP4020_ESC_Click);
            // 
            // btnGK_FP2020_0
            // 
            this.btnGK_FP2020_0.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_0, "btnGK_FP2020_0");
            this.btnGK_FP2020_0.Name = "btnGK_FP2020_0";
            this.btnGK_FP2020_0.Tag = "11";
            this.btnGK_FP2020_0.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_0.Click += new System.EventHandler(this.btnGK_FP4030_0_Click);
            // 
            // btnGK_FP2020_9
            // 
            this.btnGK_FP2020_9.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_9, "btnGK_FP2020_9");
            this.btnGK_FP2020_9.Name = "btnGK_FP2020_9";
            this.btnGK_FP2020_9.Tag = "10";
            this.btnGK_FP2020_9.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_9.Click += new System.EventHandler(this.btnGK_FP4020_9_Click);
            // 
            // btnGK_FP2020_8
            // 
            this.btnGK_FP2020_8.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_8, "btnGK_FP2020_8");
            this.btnGK_FP2020_8.Name = "btnGK_FP2020_8";
            this.btnGK_FP2020_8.Tag = "9";
            this.btnGK_FP2020_8.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_8.Click += new System.EventHandler(this.btnGK_FP4020_8_Click);
            // 
            // btnGK_FP2020_7
            // 
            this.btnGK_FP2020_7.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_7, "btnGK_FP2020_7");
            this.btnGK_FP2020_7.Name = "btnGK_FP2020_7";
            this.btnGK_FP2020_7.Tag = "8";
            this.btnGK_FP2020_7.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_7.Click += new System.EventHandler(this.btnGK_FP4020_7_Click);
            // 
            // btnGK_FP2020_6
            // 
            this.btnGK_FP2020_6.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_6, "btnGK_FP2020_6");
            this.btnGK_FP2020_6.Name = "btnGK_FP2020_6";
            this.btnGK_FP2020_6.Tag = "7";
            this.btnGK_FP2020_6.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_6.Click += new System.EventHandler(this.btnGK_FP4020_6_Click);
            // 
            // btnGK_FP2020_PLUS
            // 
            this.btnGK_FP2020_PLUS.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_PLUS, "btnGK_FP2020_PLUS");
            this.btnGK_FP2020_PLUS.Name = "btnGK_FP2020_PLUS";
            this.btnGK_FP2020_PLUS.Tag = "7";
            this.btnGK_FP2020_PLUS.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_PLUS.Click += new System.EventHandler(this.btnGK_FP4020_PLUS_Click);
            // 
            // btnGK_FP2020_5
            // 
            this.btnGK_FP2020_5.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_5, "btnGK_FP2020_5");
            this.btnGK_FP2020_5.Name = "btnGK_FP2020_5";
            this.btnGK_FP2020_5.Tag = "5";
            this.btnGK_FP2020_5.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_5.Click += new System.EventHandler(this.btnGK_FP4020_5_Click);
            // 
            // btnGK_FP2020_4
            // 
            this.btnGK_FP2020_4.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_4, "btnGK_FP2020_4");
            this.btnGK_FP2020_4.Name = "btnGK_FP2020_4";
            this.btnGK_FP2020_4.Tag = "4";
            this.btnGK_FP2020_4.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_4.Click += new System.EventHandler(this.btnGK_FP4020_4_Click);
            // 
            // btnGK_FP2020_3
            // 
            this.btnGK_FP2020_3.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_3, "btnGK_FP2020_3");
            this.btnGK_FP2020_3.Name = "btnGK_FP2020_3";
            this.btnGK_FP2020_3.Tag = "3";
            this.btnGK_FP2020_3.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_3.Click += new System.EventHandler(this.btnGK_FP4020_3_Click);
            // 
            // btnGK_FP2020_2
            // 
            this.btnGK_FP2020_2.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_2, "btnGK_FP2020_2");
            this.btnGK_FP2020_2.Name = "btnGK_FP2020_2";
            this.btnGK_FP2020_2.Tag = "2";
            this.btnGK_FP2020_2.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_2.Click += new System.EventHandler(this.btnGK_FP4020_2_Click);
            // 
            // btnGK_FP2020_1
            // 
            this.btnGK_FP2020_1.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_1, "btnGK_FP2020_1");
            this.btnGK_FP2020_1.Name = "btnGK_FP2020_1";
            this.btnGK_FP2020_1.Tag = "1";
            this.btnGK_FP2020_1.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_1.Click += new System.EventHandler(this.btnGK_FP4020_1_Click);
            // 
            // btnGK_FP2020_POINT
            // 
            this.btnGK_FP2020_POINT.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_POINT, "btnGK_FP2020_POINT");
            this.btnGK_FP2020_POINT.Name = "btnGK_FP2020_POINT";
            this.btnGK_FP2020_POINT.Tag = "1";
            this.btnGK_FP2020_POINT.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_POINT.Click += new System.EventHandler(this.btnGK_FP4020_POINT_Click);
            // 
            // panelGK_FP2020_DisplayArea
            // 
            this.panelGK_FP2020_DisplayArea.BackColor = System.Drawing.Color.RoyalBlue;
            this.panelGK_FP2020_DisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panelGK_FP2020_DisplayArea, "panelGK_FP2020_DisplayArea");
            this.panelGK_FP2020_DisplayArea.Name = "panelGK_FP2020_DisplayArea";
            // 
            // btnGK_FP2020_F1
            // 
            this.btnGK_FP2020_F1.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_F1, "btnGK_FP2020_F1");
            this.btnGK_FP2020_F1.Name = "btnGK_FP2020_F1";
            this.btnGK_FP2020_F1.Tag = "18";
            this.btnGK_FP2020_F1.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_F1.Click += new System.EventHandler(this.btnGK_FP4020_F1_Click);
            // 
            // btnGK_FP2020_F2
            // 
            this.btnGK_FP2020_F2.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_F2, "btnGK_FP2020_F2");
            this.btnGK_FP2020_F2.Name = "btnGK_FP2020_F2";
            this.btnGK_FP2020_F2.Tag = "13";
            this.btnGK_FP2020_F2.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_F2.Click += new System.EventHandler(this.btnGK_FP4020_F2_Click);
            // 
            // btnGK_FP2020_F3
            // 
            this.btnGK_FP2020_F3.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_F3, "btnGK_FP2020_F3");
            this.btnGK_FP2020_F3.Name = "btnGK_FP2020_F3";
            this.btnGK_FP2020_F3.Tag = "14";
            this.btnGK_FP2020_F3.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_F3.Click += new System.EventHandler(this.btnGK_FP4020_F3_Click);
            // 
            // btnGK_FP2020_F4
            // 
            this.btnGK_FP2020_F4.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_F4, "btnGK_FP2020_F4");
            this.btnGK_FP2020_F4.Name = "btnGK_FP2020_F4";
            this.btnGK_FP2020_F4.Tag = "15";
            this.btnGK_FP2020_F4.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_F4.Click += new System.EventHandler(this.btnGK_FP4020_F4_Click);
            // 
            // btnGK_FP2020_F5
            // 
            this.btnGK_FP2020_F5.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_F5, "btnGK_FP2020_F5");
            this.btnGK_FP2020_F5.Name = "btnGK_FP2020_F5";
            this.btnGK_FP2020_F5.Tag = "16";
            this.btnGK_FP2020_F5.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_F5.Click += new System.EventHandler(this.btnGK_FP4020_F5_Click);
            // 
            // btnGK_FP2020_F6
            // 
            this.btnGK_FP2020_F6.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_FP2020_F6, "btnGK_FP2020_F6");
            this.btnGK_FP2020_F6.Name = "btnGK_FP2020_F6";
            this.btnGK_FP2020_F6.Tag = "17";
            this.btnGK_FP2020_F6.UseVisualStyleBackColor = false;
            this.btnGK_FP2020_F6.Click += new System.EventHandler(this.btnGK_FP4020_F6_Click);
            // 
            // UCLocalKeys
            // 
            this.Controls.Add(this.panelGK_FP4020);
            this.Controls.Add(this.panelGK_FP2020);
            this.Controls.Add(this.panel1_FP5070T_E_S2);
            this.Controls.Add(this.panel1_PRIZM_710_S0);
            this.Controls.Add(this.panel_FP5121_S0);
            this.Controls.Add(this.panelGK_NQ5Vertical);
            this.Controls.Add(this.panelGK_FP4084);
            this.Controls.Add(this.panelGK_FP4030);
            this.Controls.Add(this.panelGK_Prizm140);
            this.Controls.Add(this.panelGK_Prizm720);
            this.Controls.Add(this.panelGK_NQ5);
            this.Controls.Add(this.panelGK_NQ3);
            this.Controls.Add(this.panelGK_Prizm18);
            this.Controls.Add(this.panelGK_Prizm22);
            this.Controls.Add(this.panelGK_Prizm120);
            this.Controls.Add(this.panelGK_Prizm10);
            this.Controls.Add(this.panelGK_Prizm50);
            this.Controls.Add(this.panelGK_Prizm760nk);
            this.Controls.Add(this.panelGK_PrizmHIO_05);
            this.Controls.Add(this.btnTasksList_Cancel);
            this.Controls.Add(this.btnTasksList_OK);
            this.Controls.Add(this.panelGK_Prizm12);
            this.Controls.Add(this.gbxGK_KeyType);
            this.Controls.Add(this.gbxTasksList_TaskType);
            this.Controls.Add(this.gbxTasksList_SelectTasks);
            this.Controls.Add(this.panelKPCL);
            this.Name = "UCLocalKeys";
            resources.ApplyResources(this, "$this");
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.UCLocalKeys_HelpRequested);
            this.panelGK_Prizm12.ResumeLayout(false);
            this.panelGK_Prizm720.ResumeLayout(false);
            this.panelGK_Prizm760nk.ResumeLayout(false);
            this.panelGK_Prizm50.ResumeLayout(false);
            this.panelGK_PrizmHIO_05.ResumeLayout(false);
            this.panelGK_Prizm18.ResumeLayout(false);
            this.gbxGK_KeyType.ResumeLayout(false);
            this.gbxGK_KeyType.PerformLayout();
            this.panelGK_Prizm120.ResumeLayout(false);
            this.gbxTasksList_SelectTasks.ResumeLayout(false);
            this.gbxTasksList_USBDataLogUpload.ResumeLayout(false);
            this.gbxTasksList_USBDataLogUpload.PerformLayout();
            this.gbxTasksList_TagOperations.ResumeLayout(false);
            this.gbxTasksList_RegisterOperations.ResumeLayout(false);
            this.gbxTasksList_RegisterOperations.PerformLayout();
            this.gbxTasksList_GotoTask.ResumeLayout(false);
            this.gbxTasksList_CopyBlock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_CopyBlockBlockSize)).EndInit();
            this.gbxTaskList_SetRTC.ResumeLayout(false);
            this.gbxTasksList_SetRTCSelection.ResumeLayout(false);
            this.gbxTasksList_SetRTCSelection.PerformLayout();
            this.panelTasksList_SetRTC.ResumeLayout(false);
            this.panelTasksList_SetRTC.PerformLayout();
            this.gbxTaskList_KeysSpecificTasks.ResumeLayout(false);
            this.panelTasksList_KeysSpecificTasks.ResumeLayout(false);
            this.panelTasksList_KeysSpecificTasks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_Port)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StopPrintOfGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StartPrintOfGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StopLoggerOfGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StartLoggerOfGroup)).EndInit();
            this.gbxTasksList_BitOperations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTouchScreenTasksList_ScanTime)).EndInit();
            this.panelGK_Prizm140.ResumeLayout(false);
            this.panelGK_Prizm22.ResumeLayout(false);
            this.panelGK_Prizm10.ResumeLayout(false);
            this.panelGK_Prizm10.PerformLayout();
            this.gbxTasksList_TaskType.ResumeLayout(false);
            this.cms_Tsks.ResumeLayout(false);
            this.panelGK_NQ3.ResumeLayout(false);
            this.panelGK_NQ5.ResumeLayout(false);
            this.panelGK_FP4084.ResumeLayout(false);
            this.panelGK_FP4030.ResumeLayout(false);
            this.panelGK_FP4020.ResumeLayout(false);
            this.panelGK_NQ5Vertical.ResumeLayout(false);
            this.panelKPCL.ResumeLayout(false);
            this.panel_FP5121_S0.ResumeLayout(false);
            this.panel1_FP5070T_E_S2.ResumeLayout(false);
            this.panel1_PRIZM_710_S0.ResumeLayout(false);
            this.panelGK_FP2020.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
