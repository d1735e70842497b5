/*
 * Configures keypad panels, giving buttons resource-based layout, a numeric Tag, click handlers
 * and shared focus handlers.
 */
using System;
using System.Windows.Forms;
using ClassList;
using System.Drawing;
using System.ComponentModel;

namespace ComponentList
{
    public partial class UCLocalKeys : UserControl
    {


        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCLocalKeys));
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
            resources.ApplyResources(this.panelGK_Prizm760nk, "panelGK_Prizm760nk");
            this.panelGK_Prizm760nk.Name = "panelGK_Prizm760nk";
            // 
            // btnGK_Prizm760nk_F18Key
            // 
            this.btnGK_Prizm760nk_F18Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F18Key, "btnGK_Prizm760nk_F18Key");
            this.btnGK_Prizm760nk_F18Key.Name = "btnGK_Prizm760nk_F18Key";
            this.btnGK_Prizm760nk_F18Key.Tag = "15";
            this.btnGK_Prizm760nk_F18Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F18Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F18Key_Click);
            this.btnGK_Prizm760nk_F18Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F18Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F19Key
            // 
            this.btnGK_Prizm760nk_F19Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F19Key, "btnGK_Prizm760nk_F19Key");
            this.btnGK_Prizm760nk_F19Key.Name = "btnGK_Prizm760nk_F19Key";
            this.btnGK_Prizm760nk_F19Key.Tag = "11";
            this.btnGK_Prizm760nk_F19Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F19Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F19Key_Click);
            this.btnGK_Prizm760nk_F19Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F19Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F20Key
            // 
            this.btnGK_Prizm760nk_F20Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F20Key, "btnGK_Prizm760nk_F20Key");
            this.btnGK_Prizm760nk_F20Key.Name = "btnGK_Prizm760nk_F20Key";
            this.btnGK_Prizm760nk_F20Key.Tag = "23";
            this.btnGK_Prizm760nk_F20Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F20Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F20Key_Click);
            this.btnGK_Prizm760nk_F20Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F20Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_Blank4Key
            // 
            this.btnGK_Prizm760nk_Blank4Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_Blank4Key, "btnGK_Prizm760nk_Blank4Key");
            this.btnGK_Prizm760nk_Blank4Key.Name = "btnGK_Prizm760nk_Blank4Key";
            this.btnGK_Prizm760nk_Blank4Key.Tag = "19";
            this.btnGK_Prizm760nk_Blank4Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_Blank4Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_Blank4Key_Click);
            this.btnGK_Prizm760nk_Blank4Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_Blank4Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_Blank3Key
            // 
            this.btnGK_Prizm760nk_Blank3Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_Blank3Key, "btnGK_Prizm760nk_Blank3Key");
            this.btnGK_Prizm760nk_Blank3Key.Name = "btnGK_Prizm760nk_Blank3Key";
            this.btnGK_Prizm760nk_Blank3Key.Tag = "8";
            this.btnGK_Prizm760nk_Blank3Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_Blank3Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_Blank3Key_Click);
            this.btnGK_Prizm760nk_Blank3Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_Blank3Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F11Key
            // 
            this.btnGK_Prizm760nk_F11Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F11Key, "btnGK_Prizm760nk_F11Key");
            this.btnGK_Prizm760nk_F11Key.Name = "btnGK_Prizm760nk_F11Key";
            this.btnGK_Prizm760nk_F11Key.Tag = "4";
            this.btnGK_Prizm760nk_F11Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F11Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F11Key_Click);
            this.btnGK_Prizm760nk_F11Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F11Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm760nk_F12Key
            // 
            this.btnGK_Prizm760nk_F12Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F12Key, "btnGK_Prizm760nk_F12Key");
            this.btnGK_Prizm760nk_F12Key.Name = "btnGK_Prizm760nk_F12Key";
            this.btnGK_Prizm760nk_F12Key.Tag = "16";
            this.btnGK_Prizm760nk_F12Key.UseVisualStyleBackColor = false;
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
            // panelGK_Prizm50
            // 
            this.panelGK_Prizm50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_Prizm50.Controls.Add(this.label32);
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
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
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
            // panelGK_PrizmHIO_05
            // 
            this.panelGK_PrizmHIO_05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_PrizmHIO_05.Controls.Add(this.btnGK_PrizmHIO_05_IncrKey);
            this.panelGK_PrizmHIO_05.Controls.Add(this.btnGK_PrizmHIO_05_NextKey);
            this.panelGK_PrizmHIO_05.Controls.Add(this.btnGK_PrizmHIO_05_LeftShiftKey);
            this.panelGK_PrizmHIO_05.Controls.Add(this.btnGK_PrizmHIO_05_F1Key);
            this.panelGK_PrizmHIO_05.Controls.Add(this.btnGK_PrizmHIO_05_F2Key);
            this.panelGK_PrizmHIO_05.Controls.Add(this.btnGK_PrizmHIO_05_F3Key);
            this.panelGK_PrizmHIO_05.Controls.Add(this.btnGK_PrizmHIO_05_F4Key);
            this.panelGK_PrizmHIO_05.Controls.Add(this.btnGK_PrizmHIO_05_EntKey);
            this.panelGK_PrizmHIO_05.Controls.Add(this.panelGK_DisplayArea_HIO50);
            resources.ApplyResources(this.panelGK_PrizmHIO_05, "panelGK_PrizmHIO_05");
            this.panelGK_PrizmHIO_05.Name = "panelGK_PrizmHIO_05";
            // 
            // btnGK_PrizmHIO_05_IncrKey
            // 
            this.btnGK_PrizmHIO_05_IncrKey.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PrizmHIO_05_IncrKey, "btnGK_PrizmHIO_05_IncrKey");
            this.btnGK_PrizmHIO_05_IncrKey.Name = "btnGK_PrizmHIO_05_IncrKey";
            this.btnGK_PrizmHIO_05_IncrKey.Tag = "3";
            this.btnGK_PrizmHIO_05_IncrKey.UseVisualStyleBackColor = false;
            this.btnGK_PrizmHIO_05_IncrKey.Click += new System.EventHandler(this.btnGK_PrizmHIO_05_IncrKey_Click);
            this.btnGK_PrizmHIO_05_IncrKey.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PrizmHIO_05_IncrKey.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PrizmHIO_05_NextKey
            // 
            this.btnGK_PrizmHIO_05_NextKey.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_PrizmHIO_05_NextKey, "btnGK_PrizmHIO_05_NextKey");
            this.btnGK_PrizmHIO_05_NextKey.Name = "btnGK_PrizmHIO_05_NextKey";
            this.btnGK_PrizmHIO_05_NextKey.Tag = "1";
            this.btnGK_PrizmHIO_05_NextKey.UseVisualStyleBackColor = false;
            this.btnGK_PrizmHIO_05_NextKey.Click += new System.EventHandler(this.btnGK_PrizmHIO_05_NextKey_Click);
            this.btnGK_PrizmHIO_05_NextKey.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PrizmHIO_05_NextKey.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PrizmHIO_05_LeftShiftKey
            // 
            this.btnGK_PrizmHIO_05_LeftShiftKey.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.btnGK_PrizmHIO_05_LeftShiftKey, "btnGK_PrizmHIO_05_LeftShiftKey");
            this.btnGK_PrizmHIO_05_LeftShiftKey.Name = "btnGK_PrizmHIO_05_LeftShiftKey";
            this.btnGK_PrizmHIO_05_LeftShiftKey.Tag = "2";
            this.btnGK_PrizmHIO_05_LeftShiftKey.UseVisualStyleBackColor = false;
            this.btnGK_PrizmHIO_05_LeftShiftKey.Click += new System.EventHandler(this.btnGK_PrizmHIO_05_LeftShiftKey_Click);
            this.btnGK_PrizmHIO_05_LeftShiftKey.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PrizmHIO_05_LeftShiftKey.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PrizmHIO_05_F1Key
            // 
            this.btnGK_PrizmHIO_05_F1Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_PrizmHIO_05_F1Key, "btnGK_PrizmHIO_05_F1Key");
            this.btnGK_PrizmHIO_05_F1Key.Name = "btnGK_PrizmHIO_05_F1Key";
            this.btnGK_PrizmHIO_05_F1Key.Tag = "5";
            this.btnGK_PrizmHIO_05_F1Key.UseVisualStyleBackColor = false;
            this.btnGK_PrizmHIO_05_F1Key.Click += new System.EventHandler(this.btnGK_PrizmHIO_05_F1Key_Click);
            this.btnGK_PrizmHIO_05_F1Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PrizmHIO_05_F1Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PrizmHIO_05_F2Key
            // 
            this.btnGK_PrizmHIO_05_F2Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_PrizmHIO_05_F2Key, "btnGK_PrizmHIO_05_F2Key");
            this.btnGK_PrizmHIO_05_F2Key.Name = "btnGK_PrizmHIO_05_F2Key";
            this.btnGK_PrizmHIO_05_F2Key.Tag = "6";
            this.btnGK_PrizmHIO_05_F2Key.UseVisualStyleBackColor = false;
            this.btnGK_PrizmHIO_05_F2Key.Click += new System.EventHandler(this.btnGK_PrizmHIO_05_F2Key_Click);
            this.btnGK_PrizmHIO_05_F2Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PrizmHIO_05_F2Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PrizmHIO_05_F3Key
            // 
            this.btnGK_PrizmHIO_05_F3Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_PrizmHIO_05_F3Key, "btnGK_PrizmHIO_05_F3Key");
            this.btnGK_PrizmHIO_05_F3Key.Name = "btnGK_PrizmHIO_05_F3Key";
            this.btnGK_PrizmHIO_05_F3Key.Tag = "7";
            this.btnGK_PrizmHIO_05_F3Key.UseVisualStyleBackColor = false;
            this.btnGK_PrizmHIO_05_F3Key.Click += new System.EventHandler(this.btnGK_PrizmHIO_05_F3Key_Click);
            this.btnGK_PrizmHIO_05_F3Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PrizmHIO_05_F3Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PrizmHIO_05_F4Key
            // 
            this.btnGK_PrizmHIO_05_F4Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_PrizmHIO_05_F4Key, "btnGK_PrizmHIO_05_F4Key");
            this.btnGK_PrizmHIO_05_F4Key.Name = "btnGK_PrizmHIO_05_F4Key";
            this.btnGK_PrizmHIO_05_F4Key.Tag = "8";
            this.btnGK_PrizmHIO_05_F4Key.UseVisualStyleBackColor = false;
            this.btnGK_PrizmHIO_05_F4Key.Click += new System.EventHandler(this.btnGK_PrizmHIO_05_F4Key_Click);
            this.btnGK_PrizmHIO_05_F4Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PrizmHIO_05_F4Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_PrizmHIO_05_EntKey
            // 
            this.btnGK_PrizmHIO_05_EntKey.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_PrizmHIO_05_EntKey.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.btnGK_PrizmHIO_05_EntKey, "btnGK_PrizmHIO_05_EntKey");
            this.btnGK_PrizmHIO_05_EntKey.Name = "btnGK_PrizmHIO_05_EntKey";
            this.btnGK_PrizmHIO_05_EntKey.Tag = "4";
            this.btnGK_PrizmHIO_05_EntKey.UseVisualStyleBackColor = false;
            this.btnGK_PrizmHIO_05_EntKey.Click += new System.EventHandler(this.btnGK_PrizmHIO_05_EntKey_Click);
            this.btnGK_PrizmHIO_05_EntKey.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_PrizmHIO_05_EntKey.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // panelGK_DisplayArea_HIO50
            // 
            this.panelGK_DisplayArea_HIO50.BackColor = System.Drawing.Color.DarkGreen;
            this.panelGK_DisplayArea_HIO50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panelGK_DisplayArea_HIO50, "panelGK_DisplayArea_HIO50");
            this.panelGK_DisplayArea_HIO50.Name = "panelGK_DisplayArea_HIO50";
            // 
            // panelGK_Prizm18
            // 
            this.panelGK_Prizm18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_Prizm18.Controls.Add(this.label20);
            this.panelGK_Prizm18.Controls.Add(this.label19);
            this.panelGK_Prizm18.Controls.Add(this.label18);
            this.panelGK_Prizm18.Controls.Add(this.label17);
            this.panelGK_Prizm18.Controls.Add(this.label14);
            this.panelGK_Prizm18.Controls.Add(this.label13);
            this.panelGK_Prizm18.Controls.Add(this.label12);
            this.panelGK_Prizm18.Controls.Add(this.label11);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_F8Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_F6Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_F4Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_F2Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_F1Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_F3Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_F5Key);
            this.panelGK_Prizm18.Controls.Add(this.label16);
            this.panelGK_Prizm18.Controls.Add(this.label15);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_ClrKey);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_2Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_3Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_4Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_5Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_6Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_7Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_8Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_9Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_F7Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_0Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_EntKey);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_1Key);
            this.panelGK_Prizm18.Controls.Add(this.panelGK_Prizm18_DisplayArea);
            resources.ApplyResources(this.panelGK_Prizm18, "panelGK_Prizm18");
            this.panelGK_Prizm18.Name = "panelGK_Prizm18";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // btnGK_Prizm18_F8Key
            // 
            this.btnGK_Prizm18_F8Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm18_F8Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.btnGK_Prizm18_F8Key, "btnGK_Prizm18_F8Key");
            this.btnGK_Prizm18_F8Key.Name = "btnGK_Prizm18_F8Key";
            this.btnGK_Prizm18_F8Key.Tag = "22";
            this.btnGK_Prizm18_F8Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_F8Key.Click += new System.EventHandler(this.btnGK_Prizm18_F8Key_Click);
            this.btnGK_Prizm18_F8Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm18_F8Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm18_F6Key
            // 
            this.btnGK_Prizm18_F6Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm18_F6Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.btnGK_Prizm18_F6Key, "btnGK_Prizm18_F6Key");
            this.btnGK_Prizm18_F6Key.Name = "btnGK_Prizm18_F6Key";
            this.btnGK_Prizm18_F6Key.Tag = "24";
            this.btnGK_Prizm18_F6Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_F6Key.Click += new System.EventHandler(this.btnGK_Prizm18_F6Key_Click);
            this.btnGK_Prizm18_F6Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm18_F6Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm18_F4Key
            // 
            this.btnGK_Prizm18_F4Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm18_F4Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.btnGK_Prizm18_F4Key, "btnGK_Prizm18_F4Key");
            this.btnGK_Prizm18_F4Key.Name = "btnGK_Prizm18_F4Key";
            this.btnGK_Prizm18_F4Key.Tag = "16";
            this.btnGK_Prizm18_F4Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_F4Key.Click += new System.EventHandler(this.btnGK_Prizm18_F4Key_Click);
            this.btnGK_Prizm18_F4Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm18_F4Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm18_F2Key
            // 
            this.btnGK_Prizm18_F2Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm18_F2Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.btnGK_Prizm18_F2Key, "btnGK_Prizm18_F2Key");
            this.btnGK_Prizm18_F2Key.Name = "btnGK_Prizm18_F2Key";
            this.btnGK_Prizm18_F2Key.Tag = "8";
            this.btnGK_Prizm18_F2Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_F2Key.Click += new System.EventHandler(this.btnGK_Prizm18_F2Key_Click);
            this.btnGK_Prizm18_F2Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm18_F2Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm18_F1Key
            // 
            this.btnGK_Prizm18_F1Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm18_F1Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.btnGK_Prizm18_F1Key, "btnGK_Prizm18_F1Key");
            this.btnGK_Prizm18_F1Key.Name = "btnGK_Prizm18_F1Key";
            this.btnGK_Prizm18_F1Key.Tag = "7";
            this.btnGK_Prizm18_F1Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_F1Key.Click += new System.EventHandler(this.btnGK_Prizm18_F1Key_Click);
            this.btnGK_Prizm18_F1Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm18_F1Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm18_F3Key
            // 
            this.btnGK_Prizm18_F3Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm18_F3Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.btnGK_Prizm18_F3Key, "btnGK_Prizm18_F3Key");
            this.btnGK_Prizm18_F3Key.Name = "btnGK_Prizm18_F3Key";
            this.btnGK_Prizm18_F3Key.Tag = "15";
            this.btnGK_Prizm18_F3Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_F3Key.Click += new System.EventHandler(this.btnGK_Prizm18_F3Key_Click);
            this.btnGK_Prizm18_F3Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm18_F3Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm18_F5Key
            // 
            this.btnGK_Prizm18_F5Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm18_F5Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.btnGK_Prizm18_F5Key, "btnGK_Prizm18_F5Key");
            this.btnGK_Prizm18_F5Key.Name = "btnGK_Prizm18_F5Key";
            this.btnGK_Prizm18_F5Key.Tag = "23";
            this.btnGK_Prizm18_F5Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_F5Key.Click += new System.EventHandler(this.btnGK_Prizm18_F5Key_Click);
            this.btnGK_Prizm18_F5Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm18_F5Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // btnGK_Prizm18_ClrKey
            // 
            this.btnGK_Prizm18_ClrKey.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnGK_Prizm18_ClrKey.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnGK_Prizm18_ClrKey, "btnGK_Prizm18_ClrKey");
            this.btnGK_Prizm18_ClrKey.Name = "btnGK_Prizm18_ClrKey";
            this.btnGK_Prizm18_ClrKey.Tag = "6";
            this.btnGK_Prizm18_ClrKey.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_ClrKey.Click += new System.EventHandler(this.btnGK_Prizm18_ClrKey_Click);
            this.btnGK_Prizm18_ClrKey.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm18_ClrKey.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm18_2Key
            // 
            this.btnGK_Prizm18_2Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm18_2Key, "btnGK_Prizm18_2Key");
            this.btnGK_Prizm18_2Key.Name = "btnGK_Prizm18_2Key";
            this.btnGK_Prizm18_2Key.Tag = "2";
            this.btnGK_Prizm18_2Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_2Key.Click += new System.EventHandler(this.btnGK_Prizm18_2Key_Click);
            this.btnGK_Prizm18_2Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm18_2Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm18_3Key
            // 
            this.btnGK_Prizm18_3Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm18_3Key, "btnGK_Prizm18_3Key");
            this.btnGK_Prizm18_3Key.Name = "btnGK_Prizm18_3Key";
            this.btnGK_Prizm18_3Key.Tag = "3";
            this.btnGK_Prizm18_3Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_3Key.Click += new System.EventHandler(this.btnGK_Prizm18_3Key_Click);
            this.btnGK_Prizm18_3Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm18_3Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm18_4Key
            // 
            this.btnGK_Prizm18_4Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm18_4Key, "btnGK_Prizm18_4Key");
            this.btnGK_Prizm18_4Key.Name = "btnGK_Prizm18_4Key";
            this.btnGK_Prizm18_4Key.Tag = "4";
            this.btnGK_Prizm18_4Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_4Key.Click += new System.EventHandler(this.btnGK_Prizm18_4Key_Click);
            this.btnGK_Prizm18_4Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm18_4Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm18_5Key
            // 
            this.btnGK_Prizm18_5Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm18_5Key, "btnGK_Prizm18_5Key");
            this.btnGK_Prizm18_5Key.Name = "btnGK_Prizm18_5Key";
            this.btnGK_Prizm18_5Key.Tag = "5";
            this.btnGK_Prizm18_5Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_5Key.Click += new System.EventHandler(this.btnGK_Prizm18_5Key_Click);
            this.btnGK_Prizm18_5Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm18_5Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm18_6Key
            // 
            this.btnGK_Prizm18_6Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm18_6Key, "btnGK_Prizm18_6Key");
            this.btnGK_Prizm18_6Key.Name = "btnGK_Prizm18_6Key";
            this.btnGK_Prizm18_6Key.Tag = "9";
            this.btnGK_Prizm18_6Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_6Key.Click += new System.EventHandler(this.btnGK_Prizm18_6Key_Click);
            this.btnGK_Prizm18_6Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm18_6Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm18_7Key
            // 
            this.btnGK_Prizm18_7Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm18_7Key, "btnGK_Prizm18_7Key");
            this.btnGK_Prizm18_7Key.Name = "btnGK_Prizm18_7Key";
            this.btnGK_Prizm18_7Key.Tag = "10";
            this.btnGK_Prizm18_7Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_7Key.Click += new System.EventHandler(this.btnGK_Prizm18_7Key_Click);
            this.btnGK_Prizm18_7Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm18_7Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm18_8Key
            // 
            this.btnGK_Prizm18_8Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm18_8Key, "btnGK_Prizm18_8Key");
            this.btnGK_Prizm18_8Key.Name = "btnGK_Prizm18_8Key";
            this.btnGK_Prizm18_8Key.Tag = "11";
            this.btnGK_Prizm18_8Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm18_8Key.Click += new System.EventHandler(this.btnGK_Prizm18_8Key_Click);
            this.btnGK_Prizm18_8Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm18_8Key.Enter += new System.EventHandler(this.btnKey_Enter);
            // 
            // btnGK_Prizm18_9Key
            // 
            this.btnGK_Prizm18_9Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm18_9Key, "btnGK_Prizm18_9Key");
            this.btnGK_Prizm18_9Key.Name = "btnGK_Prizm18_9Key";
            this.btnGK_Prizm18_9Key.Tag = "12";
            this.btnGK_Prizm18_9Key.UseVisualStyleBackColor = false;
        }
    }
}
