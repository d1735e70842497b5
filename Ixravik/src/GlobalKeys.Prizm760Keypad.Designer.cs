using System;
using System.Windows.Forms;

namespace Ixravik
{
    public partial class GlobalKeys : Form
    {
        private void InitializeComponentPart5()
        {
            this.btnGK_Prizm720_F1.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm720_F1.Click += new EventHandler(this.btnGK_Prizm720_F1_Click);
            this.btnGK_Prizm720_F1.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm720_F2
            // 
            this.btnGK_Prizm720_F2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm720_F2.Location = new System.Drawing.Point(268, 37);
            this.btnGK_Prizm720_F2.Name = "btnGK_Prizm720_F2";
            this.btnGK_Prizm720_F2.Size = new System.Drawing.Size(35, 24);
            this.btnGK_Prizm720_F2.TabIndex = 15;
            this.btnGK_Prizm720_F2.Tag = "20";
            this.btnGK_Prizm720_F2.Text = "F2";
            this.btnGK_Prizm720_F2.UseVisualStyleBackColor = false;
            this.btnGK_Prizm720_F2.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm720_F2.Click += new EventHandler(this.btnGK_Prizm720_F2_Click);
            this.btnGK_Prizm720_F2.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm720_F3
            // 
            this.btnGK_Prizm720_F3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm720_F3.Location = new System.Drawing.Point(268, 68);
            this.btnGK_Prizm720_F3.Name = "btnGK_Prizm720_F3";
            this.btnGK_Prizm720_F3.Size = new System.Drawing.Size(35, 24);
            this.btnGK_Prizm720_F3.TabIndex = 14;
            this.btnGK_Prizm720_F3.Tag = "21";
            this.btnGK_Prizm720_F3.Text = "F3";
            this.btnGK_Prizm720_F3.UseVisualStyleBackColor = false;
            this.btnGK_Prizm720_F3.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm720_F3.Click += new EventHandler(this.btnGK_Prizm720_F3_Click);
            this.btnGK_Prizm720_F3.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm720_F4
            // 
            this.btnGK_Prizm720_F4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm720_F4.Location = new System.Drawing.Point(268, 99);
            this.btnGK_Prizm720_F4.Name = "btnGK_Prizm720_F4";
            this.btnGK_Prizm720_F4.Size = new System.Drawing.Size(35, 24);
            this.btnGK_Prizm720_F4.TabIndex = 13;
            this.btnGK_Prizm720_F4.Tag = "22";
            this.btnGK_Prizm720_F4.Text = "F4";
            this.btnGK_Prizm720_F4.UseVisualStyleBackColor = false;
            this.btnGK_Prizm720_F4.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm720_F4.Click += new EventHandler(this.btnGK_Prizm720_F4_Click);
            this.btnGK_Prizm720_F4.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // panelGK_Prizm720_DisplayArea
            // 
            this.panelGK_Prizm720_DisplayArea.BackColor = System.Drawing.Color.DarkGreen;
            this.panelGK_Prizm720_DisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelGK_Prizm720_DisplayArea.Location = new System.Drawing.Point(11, 6);
            this.panelGK_Prizm720_DisplayArea.Name = "panelGK_Prizm720_DisplayArea";
            this.panelGK_Prizm720_DisplayArea.Size = new System.Drawing.Size(138, 163);
            this.panelGK_Prizm720_DisplayArea.TabIndex = 0;
            // 
            // panelGK_Prizm760nk
            // 
            this.panelGK_Prizm760nk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F18Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F19Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F20Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_Blank4Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_Blank3Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F11Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F12Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F13Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F14Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F15Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F16Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F17Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F8Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F9Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F10Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_Blank2Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_Blank1Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F1Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F2Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F3Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F4Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F5Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F6Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F7Key);
            this.panelGK_Prizm760nk.Location = new System.Drawing.Point(489, 102);
            this.panelGK_Prizm760nk.Name = "panelGK_Prizm760nk";
            this.panelGK_Prizm760nk.Size = new System.Drawing.Size(33, 104);
            this.panelGK_Prizm760nk.TabIndex = 181;
            // 
            // btnGK_Prizm760nk_F18Key
            // 
            this.btnGK_Prizm760nk_F18Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F18Key.Location = new System.Drawing.Point(275, 95);
            this.btnGK_Prizm760nk_F18Key.Name = "btnGK_Prizm760nk_F18Key";
            this.btnGK_Prizm760nk_F18Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F18Key.TabIndex = 49;
            this.btnGK_Prizm760nk_F18Key.Tag = "15";
            this.btnGK_Prizm760nk_F18Key.Text = "F18";
            this.btnGK_Prizm760nk_F18Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F18Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F18Key.Click += new EventHandler(this.btnGK_Prizm760nk_F18Key_Click);
            this.btnGK_Prizm760nk_F18Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F19Key
            // 
            this.btnGK_Prizm760nk_F19Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F19Key.Location = new System.Drawing.Point(309, 95);
            this.btnGK_Prizm760nk_F19Key.Name = "btnGK_Prizm760nk_F19Key";
            this.btnGK_Prizm760nk_F19Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F19Key.TabIndex = 48;
            this.btnGK_Prizm760nk_F19Key.Tag = "11";
            this.btnGK_Prizm760nk_F19Key.Text = "F19";
            this.btnGK_Prizm760nk_F19Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F19Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F19Key.Click += new EventHandler(this.btnGK_Prizm760nk_F19Key_Click);
            this.btnGK_Prizm760nk_F19Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F20Key
            // 
            this.btnGK_Prizm760nk_F20Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F20Key.Location = new System.Drawing.Point(343, 95);
            this.btnGK_Prizm760nk_F20Key.Name = "btnGK_Prizm760nk_F20Key";
            this.btnGK_Prizm760nk_F20Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F20Key.TabIndex = 47;
            this.btnGK_Prizm760nk_F20Key.Tag = "23";
            this.btnGK_Prizm760nk_F20Key.Text = "F20";
            this.btnGK_Prizm760nk_F20Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F20Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F20Key.Click += new EventHandler(this.btnGK_Prizm760nk_F20Key_Click);
            this.btnGK_Prizm760nk_F20Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_Blank4Key
            // 
            this.btnGK_Prizm760nk_Blank4Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_Blank4Key.Location = new System.Drawing.Point(377, 95);
            this.btnGK_Prizm760nk_Blank4Key.Name = "btnGK_Prizm760nk_Blank4Key";
            this.btnGK_Prizm760nk_Blank4Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_Blank4Key.TabIndex = 46;
            this.btnGK_Prizm760nk_Blank4Key.Tag = "19";
            this.btnGK_Prizm760nk_Blank4Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_Blank4Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_Blank4Key.Click += new EventHandler(this.btnGK_Prizm760nk_Blank4Key_Click);
            this.btnGK_Prizm760nk_Blank4Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_Blank3Key
            // 
            this.btnGK_Prizm760nk_Blank3Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_Blank3Key.Location = new System.Drawing.Point(3, 95);
            this.btnGK_Prizm760nk_Blank3Key.Name = "btnGK_Prizm760nk_Blank3Key";
            this.btnGK_Prizm760nk_Blank3Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_Blank3Key.TabIndex = 45;
            this.btnGK_Prizm760nk_Blank3Key.Tag = "8";
            this.btnGK_Prizm760nk_Blank3Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_Blank3Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_Blank3Key.Click += new EventHandler(this.btnGK_Prizm760nk_Blank3Key_Click);
            this.btnGK_Prizm760nk_Blank3Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F11Key
            // 
            this.btnGK_Prizm760nk_F11Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F11Key.Location = new System.Drawing.Point(37, 95);
            this.btnGK_Prizm760nk_F11Key.Name = "btnGK_Prizm760nk_F11Key";
            this.btnGK_Prizm760nk_F11Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F11Key.TabIndex = 44;
            this.btnGK_Prizm760nk_F11Key.Tag = "4";
            this.btnGK_Prizm760nk_F11Key.Text = "F11";
            this.btnGK_Prizm760nk_F11Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F11Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F11Key.Click += new EventHandler(this.btnGK_Prizm760nk_F11Key_Click);
            this.btnGK_Prizm760nk_F11Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F12Key
            // 
            this.btnGK_Prizm760nk_F12Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F12Key.Location = new System.Drawing.Point(71, 95);
            this.btnGK_Prizm760nk_F12Key.Name = "btnGK_Prizm760nk_F12Key";
            this.btnGK_Prizm760nk_F12Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F12Key.TabIndex = 43;
            this.btnGK_Prizm760nk_F12Key.Tag = "16";
            this.btnGK_Prizm760nk_F12Key.Text = "F12";
            this.btnGK_Prizm760nk_F12Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F12Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F12Key.Click += new EventHandler(this.btnGK_Prizm760nk_F12Key_Click);
            this.btnGK_Prizm760nk_F12Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F13Key
            // 
            this.btnGK_Prizm760nk_F13Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F13Key.Location = new System.Drawing.Point(105, 95);
            this.btnGK_Prizm760nk_F13Key.Name = "btnGK_Prizm760nk_F13Key";
            this.btnGK_Prizm760nk_F13Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F13Key.TabIndex = 42;
            this.btnGK_Prizm760nk_F13Key.Tag = "12";
            this.btnGK_Prizm760nk_F13Key.Text = "F13";
            this.btnGK_Prizm760nk_F13Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F13Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F13Key.Click += new EventHandler(this.btnGK_Prizm760nk_F13Key_Click);
            this.btnGK_Prizm760nk_F13Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F14Key
            // 
            this.btnGK_Prizm760nk_F14Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F14Key.Location = new System.Drawing.Point(139, 95);
            this.btnGK_Prizm760nk_F14Key.Name = "btnGK_Prizm760nk_F14Key";
            this.btnGK_Prizm760nk_F14Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F14Key.TabIndex = 41;
            this.btnGK_Prizm760nk_F14Key.Tag = "24";
            this.btnGK_Prizm760nk_F14Key.Text = "F14";
            this.btnGK_Prizm760nk_F14Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F14Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F14Key.Click += new EventHandler(this.btnGK_Prizm760nk_F14Key_Click);
            this.btnGK_Prizm760nk_F14Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F15Key
            // 
            this.btnGK_Prizm760nk_F15Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F15Key.Location = new System.Drawing.Point(173, 95);
            this.btnGK_Prizm760nk_F15Key.Name = "btnGK_Prizm760nk_F15Key";
            this.btnGK_Prizm760nk_F15Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F15Key.TabIndex = 40;
            this.btnGK_Prizm760nk_F15Key.Tag = "20";
            this.btnGK_Prizm760nk_F15Key.Text = "F15";
            this.btnGK_Prizm760nk_F15Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F15Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F15Key.Click += new EventHandler(this.btnGK_Prizm760nk_F15Key_Click);
            this.btnGK_Prizm760nk_F15Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F16Key
            // 
            this.btnGK_Prizm760nk_F16Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F16Key.Location = new System.Drawing.Point(207, 95);
            this.btnGK_Prizm760nk_F16Key.Name = "btnGK_Prizm760nk_F16Key";
            this.btnGK_Prizm760nk_F16Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F16Key.TabIndex = 39;
            this.btnGK_Prizm760nk_F16Key.Tag = "7";
            this.btnGK_Prizm760nk_F16Key.Text = "F16";
            this.btnGK_Prizm760nk_F16Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F16Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F16Key.Click += new EventHandler(this.btnGK_Prizm760nk_F16Key_Click);
            this.btnGK_Prizm760nk_F16Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F17Key
            // 
            this.btnGK_Prizm760nk_F17Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F17Key.Location = new System.Drawing.Point(241, 95);
            this.btnGK_Prizm760nk_F17Key.Name = "btnGK_Prizm760nk_F17Key";
            this.btnGK_Prizm760nk_F17Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F17Key.TabIndex = 38;
            this.btnGK_Prizm760nk_F17Key.Tag = "3";
            this.btnGK_Prizm760nk_F17Key.Text = "F17";
            this.btnGK_Prizm760nk_F17Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F17Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F17Key.Click += new EventHandler(this.btnGK_Prizm760nk_F17Key_Click);
            this.btnGK_Prizm760nk_F17Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F8Key
            // 
            this.btnGK_Prizm760nk_F8Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F8Key.Location = new System.Drawing.Point(275, 54);
            this.btnGK_Prizm760nk_F8Key.Name = "btnGK_Prizm760nk_F8Key";
            this.btnGK_Prizm760nk_F8Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F8Key.TabIndex = 24;
            this.btnGK_Prizm760nk_F8Key.Tag = "13";
            this.btnGK_Prizm760nk_F8Key.Text = "F8";
            this.btnGK_Prizm760nk_F8Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F8Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F8Key.Click += new EventHandler(this.btnGK_Prizm760nk_F8Key_Click);
            this.btnGK_Prizm760nk_F8Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F9Key
            // 
            this.btnGK_Prizm760nk_F9Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F9Key.Location = new System.Drawing.Point(309, 54);
            this.btnGK_Prizm760nk_F9Key.Name = "btnGK_Prizm760nk_F9Key";
            this.btnGK_Prizm760nk_F9Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F9Key.TabIndex = 23;
            this.btnGK_Prizm760nk_F9Key.Tag = "9";
            this.btnGK_Prizm760nk_F9Key.Text = "F9";
            this.btnGK_Prizm760nk_F9Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F9Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F9Key.Click += new EventHandler(this.btnGK_Prizm760nk_F9Key_Click);
            this.btnGK_Prizm760nk_F9Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F10Key
            // 
            this.btnGK_Prizm760nk_F10Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F10Key.Location = new System.Drawing.Point(343, 54);
            this.btnGK_Prizm760nk_F10Key.Name = "btnGK_Prizm760nk_F10Key";
            this.btnGK_Prizm760nk_F10Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F10Key.TabIndex = 22;
            this.btnGK_Prizm760nk_F10Key.Tag = "21";
            this.btnGK_Prizm760nk_F10Key.Text = "F10";
            this.btnGK_Prizm760nk_F10Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F10Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F10Key.Click += new EventHandler(this.btnGK_Prizm760nk_F10Key_Click);
            this.btnGK_Prizm760nk_F10Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_Blank2Key
            // 
            this.btnGK_Prizm760nk_Blank2Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_Blank2Key.Location = new System.Drawing.Point(377, 54);
            this.btnGK_Prizm760nk_Blank2Key.Name = "btnGK_Prizm760nk_Blank2Key";
            this.btnGK_Prizm760nk_Blank2Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_Blank2Key.TabIndex = 21;
            this.btnGK_Prizm760nk_Blank2Key.Tag = "17";
            this.btnGK_Prizm760nk_Blank2Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_Blank2Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_Blank2Key.Click += new EventHandler(this.btnGK_Prizm760nk_Blank2Key_Click);
            this.btnGK_Prizm760nk_Blank2Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_Blank1Key
            // 
            this.btnGK_Prizm760nk_Blank1Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_Blank1Key.Location = new System.Drawing.Point(3, 54);
            this.btnGK_Prizm760nk_Blank1Key.Name = "btnGK_Prizm760nk_Blank1Key";
            this.btnGK_Prizm760nk_Blank1Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_Blank1Key.TabIndex = 20;
            this.btnGK_Prizm760nk_Blank1Key.Tag = "6";
            this.btnGK_Prizm760nk_Blank1Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_Blank1Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_Blank1Key.Click += new EventHandler(this.btnGK_Prizm760nk_Blank1Key_Click);
            this.btnGK_Prizm760nk_Blank1Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F1Key
            // 
            this.btnGK_Prizm760nk_F1Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F1Key.Location = new System.Drawing.Point(37, 54);
            this.btnGK_Prizm760nk_F1Key.Name = "btnGK_Prizm760nk_F1Key";
            this.btnGK_Prizm760nk_F1Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F1Key.TabIndex = 19;
            this.btnGK_Prizm760nk_F1Key.Tag = "2";
            this.btnGK_Prizm760nk_F1Key.Text = "F1";
            this.btnGK_Prizm760nk_F1Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F1Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F1Key.Click += new EventHandler(this.btnGK_Prizm760nk_F1Key_Click);
            this.btnGK_Prizm760nk_F1Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F2Key
            // 
            this.btnGK_Prizm760nk_F2Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F2Key.Location = new System.Drawing.Point(71, 54);
            this.btnGK_Prizm760nk_F2Key.Name = "btnGK_Prizm760nk_F2Key";
            this.btnGK_Prizm760nk_F2Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F2Key.TabIndex = 18;
            this.btnGK_Prizm760nk_F2Key.Tag = "14";
            this.btnGK_Prizm760nk_F2Key.Text = "F2";
            this.btnGK_Prizm760nk_F2Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F2Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F2Key.Click += new EventHandler(this.btnGK_Prizm760nk_F2Key_Click);
            this.btnGK_Prizm760nk_F2Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F3Key
            // 
            this.btnGK_Prizm760nk_F3Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F3Key.Location = new System.Drawing.Point(105, 54);
            this.btnGK_Prizm760nk_F3Key.Name = "btnGK_Prizm760nk_F3Key";
            this.btnGK_Prizm760nk_F3Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F3Key.TabIndex = 17;
            this.btnGK_Prizm760nk_F3Key.Tag = "10";
            this.btnGK_Prizm760nk_F3Key.Text = "F3";
            this.btnGK_Prizm760nk_F3Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F3Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F3Key.Click += new EventHandler(this.btnGK_Prizm760nk_F3Key_Click);
            this.btnGK_Prizm760nk_F3Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F4Key
            // 
            this.btnGK_Prizm760nk_F4Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F4Key.Location = new System.Drawing.Point(139, 54);
            this.btnGK_Prizm760nk_F4Key.Name = "btnGK_Prizm760nk_F4Key";
            this.btnGK_Prizm760nk_F4Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F4Key.TabIndex = 16;
            this.btnGK_Prizm760nk_F4Key.Tag = "22";
            this.btnGK_Prizm760nk_F4Key.Text = "F4";
            this.btnGK_Prizm760nk_F4Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F4Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F4Key.Click += new EventHandler(this.btnGK_Prizm760nk_F4Key_Click);
            this.btnGK_Prizm760nk_F4Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F5Key
            // 
            this.btnGK_Prizm760nk_F5Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F5Key.Location = new System.Drawing.Point(173, 54);
            this.btnGK_Prizm760nk_F5Key.Name = "btnGK_Prizm760nk_F5Key";
            this.btnGK_Prizm760nk_F5Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F5Key.TabIndex = 15;
            this.btnGK_Prizm760nk_F5Key.Tag = "18";
            this.btnGK_Prizm760nk_F5Key.Text = "F5";
            this.btnGK_Prizm760nk_F5Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F5Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F5Key.Click += new EventHandler(this.btnGK_Prizm760nk_F5Key_Click);
            this.btnGK_Prizm760nk_F5Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F6Key
            // 
            this.btnGK_Prizm760nk_F6Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F6Key.Location = new System.Drawing.Point(207, 54);
            this.btnGK_Prizm760nk_F6Key.Name = "btnGK_Prizm760nk_F6Key";
            this.btnGK_Prizm760nk_F6Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F6Key.TabIndex = 14;
            this.btnGK_Prizm760nk_F6Key.Tag = "5";
            this.btnGK_Prizm760nk_F6Key.Text = "F6";
            this.btnGK_Prizm760nk_F6Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F6Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F6Key.Click += new EventHandler(this.btnGK_Prizm760nk_F6Key_Click);
            this.btnGK_Prizm760nk_F6Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // btnGK_Prizm760nk_F7Key
            // 
            this.btnGK_Prizm760nk_F7Key.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm760nk_F7Key.Location = new System.Drawing.Point(241, 54);
            this.btnGK_Prizm760nk_F7Key.Name = "btnGK_Prizm760nk_F7Key";
            this.btnGK_Prizm760nk_F7Key.Size = new System.Drawing.Size(33, 31);
            this.btnGK_Prizm760nk_F7Key.TabIndex = 13;
            this.btnGK_Prizm760nk_F7Key.Tag = "1";
            this.btnGK_Prizm760nk_F7Key.Text = "F7";
            this.btnGK_Prizm760nk_F7Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F7Key.Enter += new EventHandler(this.btnKey_Enter);
            this.btnGK_Prizm760nk_F7Key.Click += new EventHandler(this.btnGK_Prizm760nk_F7Key_Click);
            this.btnGK_Prizm760nk_F7Key.Leave += new EventHandler(this.btnKey_Leave);
            // 
            // GlobalKeys
            // 
            this.AcceptButton = this.btnTasksList_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnTasksList_Cancel;
            this.ClientSize = new System.Drawing.Size(606, 624);
            this.Controls.Add(this.panelGK_Prizm22);
            this.Controls.Add(this.panelGK_Prizm12);
            this.Controls.Add(this.panelGK_PrizmHIO_05);
            this.Controls.Add(this.panelGK_Prizm760nk);
            this.Controls.Add(this.panelGK_Prizm140);
            this.Controls.Add(this.panelGK_Prizm720);
            this.Controls.Add(this.panelGK_Prizm10);
            this.Controls.Add(this.panelGK_Prizm18);
            this.Controls.Add(this.panelGK_Prizm50);
            this.Controls.Add(this.panelGK_Prizm120);
            this.Controls.Add(this.gbxGK_KeyType);
            this.Controls.Add(this.gbxTasksList_SelectTasks);
            this.Controls.Add(this.btnTasksList_Cancel);
            this.Controls.Add(this.btnTasksList_Help);
            this.Controls.Add(this.gbxTasksList_TaskType);
            this.Controls.Add(this.btnTasksList_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GlobalKeys";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Global Keys";
            this.Load += new EventHandler(this.GlobalKeys_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StopLoggerOfGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_StartLoggerOfGroup)).EndInit();
            this.gbxTaskList_KeysSpecificTasks.ResumeLayout(false);
            this.panelTasksList_KeysSpecificTasks.ResumeLayout(false);
            this.panelTasksList_KeysSpecificTasks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTouchScreenTasksList_ScanTime)).EndInit();
            this.gbxTasksList_SelectTasks.ResumeLayout(false);
            this.gbxTaskList_SetRTC.ResumeLayout(false);
            this.gbxTasksList_SetRTCSelection.ResumeLayout(false);
            this.gbxTasksList_SetRTCSelection.PerformLayout();
            this.panelTasksList_SetRTC.ResumeLayout(false);
            this.panelTasksList_SetRTC.PerformLayout();
            this.gbxTasksList_GotoTask.ResumeLayout(false);
            this.gbxTasksList_RegisterOperations.ResumeLayout(false);
            this.gbxTasksList_RegisterOperations.PerformLayout();
            this.gbxTasksList_TagOperations.ResumeLayout(false);
            this.gbxTasksList_BitOperations.ResumeLayout(false);
            this.gbxTasksList_CopyBlock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTasksList_CopyBlockBlockSize)).EndInit();
            this.gbxTasksList_TaskType.ResumeLayout(false);
            this.panelGK_Prizm18.ResumeLayout(false);
            this.gbxGK_KeyType.ResumeLayout(false);
            this.gbxGK_KeyType.PerformLayout();
            this.panelGK_Prizm10.ResumeLayout(false);
            this.panelGK_Prizm10.PerformLayout();
            this.panelGK_Prizm12.ResumeLayout(false);
            this.panelGK_Prizm140.ResumeLayout(false);
            this.panelGK_Prizm120.ResumeLayout(false);
            this.panelGK_Prizm50.ResumeLayout(false);
            this.panelGK_Prizm22.ResumeLayout(false);
            this.panelGK_PrizmHIO_05.ResumeLayout(false);
            this.panelGK_Prizm720.ResumeLayout(false);
            this.panelGK_Prizm760nk.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
