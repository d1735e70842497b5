namespace ScreenInformation {
    
    public partial class Properties : System.Windows.Forms.Form {
        
        private void InitializeComponentPart2() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Properties));
            this.tbxRangeFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbxRangeFrom.Anchor")));
            this.tbxRangeFrom.AutoSize = ((bool)(resources.GetObject("tbxRangeFrom.AutoSize")));
            this.tbxRangeFrom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbxRangeFrom.BackgroundImage")));
            this.tbxRangeFrom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbxRangeFrom.Dock")));
            this.tbxRangeFrom.Enabled = ((bool)(resources.GetObject("tbxRangeFrom.Enabled")));
            this.tbxRangeFrom.Font = ((System.Drawing.Font)(resources.GetObject("tbxRangeFrom.Font")));
            this.tbxRangeFrom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbxRangeFrom.ImeMode")));
            this.tbxRangeFrom.Location = ((System.Drawing.Point)(resources.GetObject("tbxRangeFrom.Location")));
            this.tbxRangeFrom.MaxLength = ((int)(resources.GetObject("tbxRangeFrom.MaxLength")));
            this.tbxRangeFrom.Multiline = ((bool)(resources.GetObject("tbxRangeFrom.Multiline")));
            this.tbxRangeFrom.Name = "tbxRangeFrom";
            this.tbxRangeFrom.PasswordChar = ((char)(resources.GetObject("tbxRangeFrom.PasswordChar")));
            this.tbxRangeFrom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbxRangeFrom.RightToLeft")));
            this.tbxRangeFrom.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbxRangeFrom.ScrollBars")));
            this.tbxRangeFrom.Size = ((System.Drawing.Size)(resources.GetObject("tbxRangeFrom.Size")));
            this.tbxRangeFrom.TabIndex = ((int)(resources.GetObject("tbxRangeFrom.TabIndex")));
            this.tbxRangeFrom.Text = resources.GetString("tbxRangeFrom.Text");
            this.tbxRangeFrom.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbxRangeFrom.TextAlign")));
            this.tbxRangeFrom.Visible = ((bool)(resources.GetObject("tbxRangeFrom.Visible")));
            this.tbxRangeFrom.WordWrap = ((bool)(resources.GetObject("tbxRangeFrom.WordWrap")));
            // 
            // lblRangeTo
            // 
            this.lblRangeTo.AccessibleDescription = resources.GetString("lblRangeTo.AccessibleDescription");
            this.lblRangeTo.AccessibleName = resources.GetString("lblRangeTo.AccessibleName");
            this.lblRangeTo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblRangeTo.Anchor")));
            this.lblRangeTo.AutoSize = ((bool)(resources.GetObject("lblRangeTo.AutoSize")));
            this.lblRangeTo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblRangeTo.Dock")));
            this.lblRangeTo.Enabled = ((bool)(resources.GetObject("lblRangeTo.Enabled")));
            this.lblRangeTo.Font = ((System.Drawing.Font)(resources.GetObject("lblRangeTo.Font")));
            this.lblRangeTo.Image = ((System.Drawing.Image)(resources.GetObject("lblRangeTo.Image")));
            this.lblRangeTo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblRangeTo.ImageAlign")));
            this.lblRangeTo.ImageIndex = ((int)(resources.GetObject("lblRangeTo.ImageIndex")));
            this.lblRangeTo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblRangeTo.ImeMode")));
            this.lblRangeTo.Location = ((System.Drawing.Point)(resources.GetObject("lblRangeTo.Location")));
            this.lblRangeTo.Name = "lblRangeTo";
            this.lblRangeTo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblRangeTo.RightToLeft")));
            this.lblRangeTo.Size = ((System.Drawing.Size)(resources.GetObject("lblRangeTo.Size")));
            this.lblRangeTo.TabIndex = ((int)(resources.GetObject("lblRangeTo.TabIndex")));
            this.lblRangeTo.Text = resources.GetString("lblRangeTo.Text");
            this.lblRangeTo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblRangeTo.TextAlign")));
            this.lblRangeTo.Visible = ((bool)(resources.GetObject("lblRangeTo.Visible")));
            // 
            // lblRangeFrom
            // 
            this.lblRangeFrom.AccessibleDescription = resources.GetString("lblRangeFrom.AccessibleDescription");
            this.lblRangeFrom.AccessibleName = resources.GetString("lblRangeFrom.AccessibleName");
            this.lblRangeFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblRangeFrom.Anchor")));
            this.lblRangeFrom.AutoSize = ((bool)(resources.GetObject("lblRangeFrom.AutoSize")));
            this.lblRangeFrom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblRangeFrom.Dock")));
            this.lblRangeFrom.Enabled = ((bool)(resources.GetObject("lblRangeFrom.Enabled")));
            this.lblRangeFrom.Font = ((System.Drawing.Font)(resources.GetObject("lblRangeFrom.Font")));
            this.lblRangeFrom.Image = ((System.Drawing.Image)(resources.GetObject("lblRangeFrom.Image")));
            this.lblRangeFrom.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblRangeFrom.ImageAlign")));
            this.lblRangeFrom.ImageIndex = ((int)(resources.GetObject("lblRangeFrom.ImageIndex")));
            this.lblRangeFrom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblRangeFrom.ImeMode")));
            this.lblRangeFrom.Location = ((System.Drawing.Point)(resources.GetObject("lblRangeFrom.Location")));
            this.lblRangeFrom.Name = "lblRangeFrom";
            this.lblRangeFrom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblRangeFrom.RightToLeft")));
            this.lblRangeFrom.Size = ((System.Drawing.Size)(resources.GetObject("lblRangeFrom.Size")));
            this.lblRangeFrom.TabIndex = ((int)(resources.GetObject("lblRangeFrom.TabIndex")));
            this.lblRangeFrom.Text = resources.GetString("lblRangeFrom.Text");
            this.lblRangeFrom.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblRangeFrom.TextAlign")));
            this.lblRangeFrom.Visible = ((bool)(resources.GetObject("lblRangeFrom.Visible")));
            // 
            // rbtnWithinRange
            // 
            this.rbtnWithinRange.AccessibleDescription = resources.GetString("rbtnWithinRange.AccessibleDescription");
            this.rbtnWithinRange.AccessibleName = resources.GetString("rbtnWithinRange.AccessibleName");
            this.rbtnWithinRange.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbtnWithinRange.Anchor")));
            this.rbtnWithinRange.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbtnWithinRange.Appearance")));
            this.rbtnWithinRange.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbtnWithinRange.BackgroundImage")));
            this.rbtnWithinRange.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnWithinRange.CheckAlign")));
            this.rbtnWithinRange.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbtnWithinRange.Dock")));
            this.rbtnWithinRange.Enabled = ((bool)(resources.GetObject("rbtnWithinRange.Enabled")));
            this.rbtnWithinRange.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbtnWithinRange.FlatStyle")));
            this.rbtnWithinRange.Font = ((System.Drawing.Font)(resources.GetObject("rbtnWithinRange.Font")));
            this.rbtnWithinRange.Image = ((System.Drawing.Image)(resources.GetObject("rbtnWithinRange.Image")));
            this.rbtnWithinRange.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnWithinRange.ImageAlign")));
            this.rbtnWithinRange.ImageIndex = ((int)(resources.GetObject("rbtnWithinRange.ImageIndex")));
            this.rbtnWithinRange.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbtnWithinRange.ImeMode")));
            this.rbtnWithinRange.Location = ((System.Drawing.Point)(resources.GetObject("rbtnWithinRange.Location")));
            this.rbtnWithinRange.Name = "rbtnWithinRange";
            this.rbtnWithinRange.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbtnWithinRange.RightToLeft")));
            this.rbtnWithinRange.Size = ((System.Drawing.Size)(resources.GetObject("rbtnWithinRange.Size")));
            this.rbtnWithinRange.TabIndex = ((int)(resources.GetObject("rbtnWithinRange.TabIndex")));
            this.rbtnWithinRange.Text = resources.GetString("rbtnWithinRange.Text");
            this.rbtnWithinRange.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnWithinRange.TextAlign")));
            this.rbtnWithinRange.Visible = ((bool)(resources.GetObject("rbtnWithinRange.Visible")));
            // 
            // rbtnOutsideRange
            // 
            this.rbtnOutsideRange.AccessibleDescription = resources.GetString("rbtnOutsideRange.AccessibleDescription");
            this.rbtnOutsideRange.AccessibleName = resources.GetString("rbtnOutsideRange.AccessibleName");
            this.rbtnOutsideRange.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbtnOutsideRange.Anchor")));
            this.rbtnOutsideRange.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbtnOutsideRange.Appearance")));
            this.rbtnOutsideRange.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbtnOutsideRange.BackgroundImage")));
            this.rbtnOutsideRange.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnOutsideRange.CheckAlign")));
            this.rbtnOutsideRange.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbtnOutsideRange.Dock")));
            this.rbtnOutsideRange.Enabled = ((bool)(resources.GetObject("rbtnOutsideRange.Enabled")));
            this.rbtnOutsideRange.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbtnOutsideRange.FlatStyle")));
            this.rbtnOutsideRange.Font = ((System.Drawing.Font)(resources.GetObject("rbtnOutsideRange.Font")));
            this.rbtnOutsideRange.Image = ((System.Drawing.Image)(resources.GetObject("rbtnOutsideRange.Image")));
            this.rbtnOutsideRange.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnOutsideRange.ImageAlign")));
            this.rbtnOutsideRange.ImageIndex = ((int)(resources.GetObject("rbtnOutsideRange.ImageIndex")));
            this.rbtnOutsideRange.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbtnOutsideRange.ImeMode")));
            this.rbtnOutsideRange.Location = ((System.Drawing.Point)(resources.GetObject("rbtnOutsideRange.Location")));
            this.rbtnOutsideRange.Name = "rbtnOutsideRange";
            this.rbtnOutsideRange.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbtnOutsideRange.RightToLeft")));
            this.rbtnOutsideRange.Size = ((System.Drawing.Size)(resources.GetObject("rbtnOutsideRange.Size")));
            this.rbtnOutsideRange.TabIndex = ((int)(resources.GetObject("rbtnOutsideRange.TabIndex")));
            this.rbtnOutsideRange.Text = resources.GetString("rbtnOutsideRange.Text");
            this.rbtnOutsideRange.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnOutsideRange.TextAlign")));
            this.rbtnOutsideRange.Visible = ((bool)(resources.GetObject("rbtnOutsideRange.Visible")));
            // 
            // gbxValueOnOff
            // 
            this.gbxValueOnOff.AccessibleDescription = resources.GetString("gbxValueOnOff.AccessibleDescription");
            this.gbxValueOnOff.AccessibleName = resources.GetString("gbxValueOnOff.AccessibleName");
            this.gbxValueOnOff.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbxValueOnOff.Anchor")));
            this.gbxValueOnOff.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxValueOnOff.BackgroundImage")));
            this.gbxValueOnOff.Controls.Add(this.rbtnShowTrue);
            this.gbxValueOnOff.Controls.Add(this.rbtnShowOff);
            this.gbxValueOnOff.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbxValueOnOff.Dock")));
            this.gbxValueOnOff.Enabled = ((bool)(resources.GetObject("gbxValueOnOff.Enabled")));
            this.gbxValueOnOff.Font = ((System.Drawing.Font)(resources.GetObject("gbxValueOnOff.Font")));
            this.gbxValueOnOff.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbxValueOnOff.ImeMode")));
            this.gbxValueOnOff.Location = ((System.Drawing.Point)(resources.GetObject("gbxValueOnOff.Location")));
            this.gbxValueOnOff.Name = "gbxValueOnOff";
            this.gbxValueOnOff.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbxValueOnOff.RightToLeft")));
            this.gbxValueOnOff.Size = ((System.Drawing.Size)(resources.GetObject("gbxValueOnOff.Size")));
            this.gbxValueOnOff.TabIndex = ((int)(resources.GetObject("gbxValueOnOff.TabIndex")));
            this.gbxValueOnOff.TabStop = false;
            this.gbxValueOnOff.Text = resources.GetString("gbxValueOnOff.Text");
            this.gbxValueOnOff.Visible = ((bool)(resources.GetObject("gbxValueOnOff.Visible")));
            // 
            // rbtnShowTrue
            // 
            this.rbtnShowTrue.AccessibleDescription = resources.GetString("rbtnShowTrue.AccessibleDescription");
            this.rbtnShowTrue.AccessibleName = resources.GetString("rbtnShowTrue.AccessibleName");
            this.rbtnShowTrue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbtnShowTrue.Anchor")));
            this.rbtnShowTrue.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbtnShowTrue.Appearance")));
            this.rbtnShowTrue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbtnShowTrue.BackgroundImage")));
            this.rbtnShowTrue.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnShowTrue.CheckAlign")));
            this.rbtnShowTrue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbtnShowTrue.Dock")));
            this.rbtnShowTrue.Enabled = ((bool)(resources.GetObject("rbtnShowTrue.Enabled")));
            this.rbtnShowTrue.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbtnShowTrue.FlatStyle")));
            this.rbtnShowTrue.Font = ((System.Drawing.Font)(resources.GetObject("rbtnShowTrue.Font")));
            this.rbtnShowTrue.Image = ((System.Drawing.Image)(resources.GetObject("rbtnShowTrue.Image")));
            this.rbtnShowTrue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnShowTrue.ImageAlign")));
            this.rbtnShowTrue.ImageIndex = ((int)(resources.GetObject("rbtnShowTrue.ImageIndex")));
            this.rbtnShowTrue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbtnShowTrue.ImeMode")));
            this.rbtnShowTrue.Location = ((System.Drawing.Point)(resources.GetObject("rbtnShowTrue.Location")));
            this.rbtnShowTrue.Name = "rbtnShowTrue";
            this.rbtnShowTrue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbtnShowTrue.RightToLeft")));
            this.rbtnShowTrue.Size = ((System.Drawing.Size)(resources.GetObject("rbtnShowTrue.Size")));
            this.rbtnShowTrue.TabIndex = ((int)(resources.GetObject("rbtnShowTrue.TabIndex")));
            this.rbtnShowTrue.Text = resources.GetString("rbtnShowTrue.Text");
            this.rbtnShowTrue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnShowTrue.TextAlign")));
            this.rbtnShowTrue.Visible = ((bool)(resources.GetObject("rbtnShowTrue.Visible")));
            // 
            // rbtnShowOff
            // 
            this.rbtnShowOff.AccessibleDescription = resources.GetString("rbtnShowOff.AccessibleDescription");
            this.rbtnShowOff.AccessibleName = resources.GetString("rbtnShowOff.AccessibleName");
            this.rbtnShowOff.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbtnShowOff.Anchor")));
            this.rbtnShowOff.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbtnShowOff.Appearance")));
            this.rbtnShowOff.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbtnShowOff.BackgroundImage")));
            this.rbtnShowOff.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnShowOff.CheckAlign")));
            this.rbtnShowOff.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbtnShowOff.Dock")));
            this.rbtnShowOff.Enabled = ((bool)(resources.GetObject("rbtnShowOff.Enabled")));
            this.rbtnShowOff.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbtnShowOff.FlatStyle")));
            this.rbtnShowOff.Font = ((System.Drawing.Font)(resources.GetObject("rbtnShowOff.Font")));
            this.rbtnShowOff.Image = ((System.Drawing.Image)(resources.GetObject("rbtnShowOff.Image")));
            this.rbtnShowOff.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnShowOff.ImageAlign")));
            this.rbtnShowOff.ImageIndex = ((int)(resources.GetObject("rbtnShowOff.ImageIndex")));
            this.rbtnShowOff.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbtnShowOff.ImeMode")));
            this.rbtnShowOff.Location = ((System.Drawing.Point)(resources.GetObject("rbtnShowOff.Location")));
            this.rbtnShowOff.Name = "rbtnShowOff";
            this.rbtnShowOff.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbtnShowOff.RightToLeft")));
            this.rbtnShowOff.Size = ((System.Drawing.Size)(resources.GetObject("rbtnShowOff.Size")));
            this.rbtnShowOff.TabIndex = ((int)(resources.GetObject("rbtnShowOff.TabIndex")));
            this.rbtnShowOff.Text = resources.GetString("rbtnShowOff.Text");
            this.rbtnShowOff.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnShowOff.TextAlign")));
            this.rbtnShowOff.Visible = ((bool)(resources.GetObject("rbtnShowOff.Visible")));
            // 
            // btnShowHighTag
            // 
            this.btnShowHighTag.AccessibleDescription = resources.GetString("btnShowHighTag.AccessibleDescription");
            this.btnShowHighTag.AccessibleName = resources.GetString("btnShowHighTag.AccessibleName");
            this.btnShowHighTag.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnShowHighTag.Anchor")));
            this.btnShowHighTag.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShowHighTag.BackgroundImage")));
            this.btnShowHighTag.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnShowHighTag.Dock")));
            this.btnShowHighTag.Enabled = ((bool)(resources.GetObject("btnShowHighTag.Enabled")));
            this.btnShowHighTag.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnShowHighTag.FlatStyle")));
            this.btnShowHighTag.Font = ((System.Drawing.Font)(resources.GetObject("btnShowHighTag.Font")));
            this.btnShowHighTag.Image = ((System.Drawing.Image)(resources.GetObject("btnShowHighTag.Image")));
            this.btnShowHighTag.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnShowHighTag.ImageAlign")));
            this.btnShowHighTag.ImageIndex = ((int)(resources.GetObject("btnShowHighTag.ImageIndex")));
            this.btnShowHighTag.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnShowHighTag.ImeMode")));
            this.btnShowHighTag.Location = ((System.Drawing.Point)(resources.GetObject("btnShowHighTag.Location")));
            this.btnShowHighTag.Name = "btnShowHighTag";
            this.btnShowHighTag.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnShowHighTag.RightToLeft")));
            this.btnShowHighTag.Size = ((System.Drawing.Size)(resources.GetObject("btnShowHighTag.Size")));
            this.btnShowHighTag.TabIndex = ((int)(resources.GetObject("btnShowHighTag.TabIndex")));
            this.btnShowHighTag.Text = resources.GetString("btnShowHighTag.Text");
            this.btnShowHighTag.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnShowHighTag.TextAlign")));
            this.btnShowHighTag.Visible = ((bool)(resources.GetObject("btnShowHighTag.Visible")));
            // 
            // tbxShowHighTag
            // 
            this.tbxShowHighTag.AccessibleDescription = resources.GetString("tbxShowHighTag.AccessibleDescription");
            this.tbxShowHighTag.AccessibleName = resources.GetString("tbxShowHighTag.AccessibleName");
            this.tbxShowHighTag.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbxShowHighTag.Anchor")));
            this.tbxShowHighTag.AutoSize = ((bool)(resources.GetObject("tbxShowHighTag.AutoSize")));
            this.tbxShowHighTag.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbxShowHighTag.BackgroundImage")));
            this.tbxShowHighTag.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbxShowHighTag.Dock")));
            this.tbxShowHighTag.Enabled = ((bool)(resources.GetObject("tbxShowHighTag.Enabled")));
            this.tbxShowHighTag.Font = ((System.Drawing.Font)(resources.GetObject("tbxShowHighTag.Font")));
            this.tbxShowHighTag.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbxShowHighTag.ImeMode")));
            this.tbxShowHighTag.Location = ((System.Drawing.Point)(resources.GetObject("tbxShowHighTag.Location")));
            this.tbxShowHighTag.MaxLength = ((int)(resources.GetObject("tbxShowHighTag.MaxLength")));
            this.tbxShowHighTag.Multiline = ((bool)(resources.GetObject("tbxShowHighTag.Multiline")));
            this.tbxShowHighTag.Name = "tbxShowHighTag";
            this.tbxShowHighTag.PasswordChar = ((char)(resources.GetObject("tbxShowHighTag.PasswordChar")));
            this.tbxShowHighTag.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbxShowHighTag.RightToLeft")));
            this.tbxShowHighTag.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbxShowHighTag.ScrollBars")));
            this.tbxShowHighTag.Size = ((System.Drawing.Size)(resources.GetObject("tbxShowHighTag.Size")));
            this.tbxShowHighTag.TabIndex = ((int)(resources.GetObject("tbxShowHighTag.TabIndex")));
            this.tbxShowHighTag.Text = resources.GetString("tbxShowHighTag.Text");
            this.tbxShowHighTag.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbxShowHighTag.TextAlign")));
            this.tbxShowHighTag.Visible = ((bool)(resources.GetObject("tbxShowHighTag.Visible")));
            this.tbxShowHighTag.WordWrap = ((bool)(resources.GetObject("tbxShowHighTag.WordWrap")));
            // 
            // lblShowHighTag
            // 
            this.lblShowHighTag.AccessibleDescription = resources.GetString("lblShowHighTag.AccessibleDescription");
            this.lblShowHighTag.AccessibleName = resources.GetString("lblShowHighTag.AccessibleName");
            this.lblShowHighTag.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblShowHighTag.Anchor")));
            this.lblShowHighTag.AutoSize = ((bool)(resources.GetObject("lblShowHighTag.AutoSize")));
            this.lblShowHighTag.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblShowHighTag.Dock")));
            this.lblShowHighTag.Enabled = ((bool)(resources.GetObject("lblShowHighTag.Enabled")));
            this.lblShowHighTag.Font = ((System.Drawing.Font)(resources.GetObject("lblShowHighTag.Font")));
            this.lblShowHighTag.Image = ((System.Drawing.Image)(resources.GetObject("lblShowHighTag.Image")));
            this.lblShowHighTag.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblShowHighTag.ImageAlign")));
            this.lblShowHighTag.ImageIndex = ((int)(resources.GetObject("lblShowHighTag.ImageIndex")));
            this.lblShowHighTag.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblShowHighTag.ImeMode")));
            this.lblShowHighTag.Location = ((System.Drawing.Point)(resources.GetObject("lblShowHighTag.Location")));
            this.lblShowHighTag.Name = "lblShowHighTag";
            this.lblShowHighTag.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblShowHighTag.RightToLeft")));
            this.lblShowHighTag.Size = ((System.Drawing.Size)(resources.GetObject("lblShowHighTag.Size")));
            this.lblShowHighTag.TabIndex = ((int)(resources.GetObject("lblShowHighTag.TabIndex")));
            this.lblShowHighTag.Text = resources.GetString("lblShowHighTag.Text");
            this.lblShowHighTag.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblShowHighTag.TextAlign")));
            this.lblShowHighTag.Visible = ((bool)(resources.GetObject("lblShowHighTag.Visible")));
            // 
            // tabPage2
            // 
            this.tabPage2.AccessibleDescription = resources.GetString("tabPage2.AccessibleDescription");
            this.tabPage2.AccessibleName = resources.GetString("tabPage2.AccessibleName");
            this.tabPage2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage2.Anchor")));
            this.tabPage2.AutoScroll = ((bool)(resources.GetObject("tabPage2.AutoScroll")));
            this.tabPage2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage2.AutoScrollMargin")));
            this.tabPage2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage2.AutoScrollMinSize")));
            this.tabPage2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage2.BackgroundImage")));
            this.tabPage2.Controls.Add(this.gbxMoveVertical);
            this.tabPage2.Controls.Add(this.gbxMoveHorizontal);
            this.tabPage2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage2.Dock")));
            this.tabPage2.Enabled = ((bool)(resources.GetObject("tabPage2.Enabled")));
            this.tabPage2.Font = ((System.Drawing.Font)(resources.GetObject("tabPage2.Font")));
            this.tabPage2.ImageIndex = ((int)(resources.GetObject("tabPage2.ImageIndex")));
            this.tabPage2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage2.ImeMode")));
            this.tabPage2.Location = ((System.Drawing.Point)(resources.GetObject("tabPage2.Location")));
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage2.RightToLeft")));
            this.tabPage2.Size = ((System.Drawing.Size)(resources.GetObject("tabPage2.Size")));
            this.tabPage2.TabIndex = ((int)(resources.GetObject("tabPage2.TabIndex")));
            this.tabPage2.Text = resources.GetString("tabPage2.Text");
            this.tabPage2.ToolTipText = resources.GetString("tabPage2.ToolTipText");
            this.tabPage2.Visible = ((bool)(resources.GetObject("tabPage2.Visible")));
            // 
            // gbxMoveVertical
            // 
            this.gbxMoveVertical.AccessibleDescription = resources.GetString("gbxMoveVertical.AccessibleDescription");
            this.gbxMoveVertical.AccessibleName = resources.GetString("gbxMoveVertical.AccessibleName");
            this.gbxMoveVertical.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbxMoveVertical.Anchor")));
            this.gbxMoveVertical.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxMoveVertical.BackgroundImage")));
            this.gbxMoveVertical.Controls.Add(this.btnMoveUDAdd);
            this.gbxMoveVertical.Controls.Add(this.btnMoveUDposy);
            this.gbxMoveVertical.Controls.Add(this.btnMoveUDposx);
            this.gbxMoveVertical.Controls.Add(this.tbxMoveUDposy);
            this.gbxMoveVertical.Controls.Add(this.tbxMoveUDposx);
            this.gbxMoveVertical.Controls.Add(this.tbxMoveUDHigh);
            this.gbxMoveVertical.Controls.Add(this.tbxMoveUDLow);
            this.gbxMoveVertical.Controls.Add(this.lblMoveUDHigh);
            this.gbxMoveVertical.Controls.Add(this.lblMoveUDLow);
            this.gbxMoveVertical.Controls.Add(this.lblMoveUDPosition);
            this.gbxMoveVertical.Controls.Add(this.lblMoveUDTagValue);
            this.gbxMoveVertical.Controls.Add(this.btnMoveUDTag);
            this.gbxMoveVertical.Controls.Add(this.tbxMoveUDTag);
            this.gbxMoveVertical.Controls.Add(this.lblMoveUDTag);
            this.gbxMoveVertical.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbxMoveVertical.Dock")));
            this.gbxMoveVertical.Enabled = ((bool)(resources.GetObject("gbxMoveVertical.Enabled")));
            this.gbxMoveVertical.Font = ((System.Drawing.Font)(resources.GetObject("gbxMoveVertical.Font")));
            this.gbxMoveVertical.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbxMoveVertical.ImeMode")));
            this.gbxMoveVertical.Location = ((System.Drawing.Point)(resources.GetObject("gbxMoveVertical.Location")));
            this.gbxMoveVertical.Name = "gbxMoveVertical";
            this.gbxMoveVertical.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbxMoveVertical.RightToLeft")));
            this.gbxMoveVertical.Size = ((System.Drawing.Size)(resources.GetObject("gbxMoveVertical.Size")));
            this.gbxMoveVertical.TabIndex = ((int)(resources.GetObject("gbxMoveVertical.TabIndex")));
            this.gbxMoveVertical.TabStop = false;
            this.gbxMoveVertical.Text = resources.GetString("gbxMoveVertical.Text");
            this.gbxMoveVertical.Visible = ((bool)(resources.GetObject("gbxMoveVertical.Visible")));
            // 
            // btnMoveUDAdd
            // 
            this.btnMoveUDAdd.AccessibleDescription = resources.GetString("btnMoveUDAdd.AccessibleDescription");
            this.btnMoveUDAdd.AccessibleName = resources.GetString("btnMoveUDAdd.AccessibleName");
            this.btnMoveUDAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMoveUDAdd.Anchor")));
            this.btnMoveUDAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMoveUDAdd.BackgroundImage")));
            this.btnMoveUDAdd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMoveUDAdd.Dock")));
            this.btnMoveUDAdd.Enabled = ((bool)(resources.GetObject("btnMoveUDAdd.Enabled")));
            this.btnMoveUDAdd.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMoveUDAdd.FlatStyle")));
            this.btnMoveUDAdd.Font = ((System.Drawing.Font)(resources.GetObject("btnMoveUDAdd.Font")));
            this.btnMoveUDAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveUDAdd.Image")));
            this.btnMoveUDAdd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMoveUDAdd.ImageAlign")));
            this.btnMoveUDAdd.ImageIndex = ((int)(resources.GetObject("btnMoveUDAdd.ImageIndex")));
            this.btnMoveUDAdd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMoveUDAdd.ImeMode")));
            this.btnMoveUDAdd.Location = ((System.Drawing.Point)(resources.GetObject("btnMoveUDAdd.Location")));
            this.btnMoveUDAdd.Name = "btnMoveUDAdd";
            this.btnMoveUDAdd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMoveUDAdd.RightToLeft")));
            this.btnMoveUDAdd.Size = ((System.Drawing.Size)(resources.GetObject("btnMoveUDAdd.Size")));
            this.btnMoveUDAdd.TabIndex = ((int)(resources.GetObject("btnMoveUDAdd.TabIndex")));
            this.btnMoveUDAdd.Text = resources.GetString("btnMoveUDAdd.Text");
            this.btnMoveUDAdd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMoveUDAdd.TextAlign")));
            this.btnMoveUDAdd.Visible = ((bool)(resources.GetObject("btnMoveUDAdd.Visible")));
            // 
            // btnMoveUDposy
            // 
            this.btnMoveUDposy.AccessibleDescription = resources.GetString("btnMoveUDposy.AccessibleDescription");
            this.btnMoveUDposy.AccessibleName = resources.GetString("btnMoveUDposy.AccessibleName");
            this.btnMoveUDposy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMoveUDposy.Anchor")));
            this.btnMoveUDposy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMoveUDposy.BackgroundImage")));
            this.btnMoveUDposy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMoveUDposy.Dock")));
            this.btnMoveUDposy.Enabled = ((bool)(resources.GetObject("btnMoveUDposy.Enabled")));
            this.btnMoveUDposy.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMoveUDposy.FlatStyle")));
            this.btnMoveUDposy.Font = ((System.Drawing.Font)(resources.GetObject("btnMoveUDposy.Font")));
            this.btnMoveUDposy.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveUDposy.Image")));
            this.btnMoveUDposy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMoveUDposy.ImageAlign")));
            this.btnMoveUDposy.ImageIndex = ((int)(resources.GetObject("btnMoveUDposy.ImageIndex")));
            this.btnMoveUDposy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMoveUDposy.ImeMode")));
            this.btnMoveUDposy.Location = ((System.Drawing.Point)(resources.GetObject("btnMoveUDposy.Location")));
            this.btnMoveUDposy.Name = "btnMoveUDposy";
            this.btnMoveUDposy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMoveUDposy.RightToLeft")));
            this.btnMoveUDposy.Size = ((System.Drawing.Size)(resources.GetObject("btnMoveUDposy.Size")));
            this.btnMoveUDposy.TabIndex = ((int)(resources.GetObject("btnMoveUDposy.TabIndex")));
            this.btnMoveUDposy.Text = resources.GetString("btnMoveUDposy.Text");
            this.btnMoveUDposy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMoveUDposy.TextAlign")));
            this.btnMoveUDposy.Visible = ((bool)(resources.GetObject("btnMoveUDposy.Visible")));
            // 
            // btnMoveUDposx
            // 
            this.btnMoveUDposx.AccessibleDescription = resources.GetString("btnMoveUDposx.AccessibleDescription");
            this.btnMoveUDposx.AccessibleName = resources.GetString("btnMoveUDposx.AccessibleName");
            this.btnMoveUDposx.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMoveUDposx.Anchor")));
            this.btnMoveUDposx.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMoveUDposx.BackgroundImage")));
            this.btnMoveUDposx.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMoveUDposx.Dock")));
            this.btnMoveUDposx.Enabled = ((bool)(resources.GetObject("btnMoveUDposx.Enabled")));
            this.btnMoveUDposx.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMoveUDposx.FlatStyle")));
            this.btnMoveUDposx.Font = ((System.Drawing.Font)(resources.GetObject("btnMoveUDposx.Font")));
            this.btnMoveUDposx.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveUDposx.Image")));
            this.btnMoveUDposx.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMoveUDposx.ImageAlign")));
            this.btnMoveUDposx.ImageIndex = ((int)(resources.GetObject("btnMoveUDposx.ImageIndex")));
            this.btnMoveUDposx.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMoveUDposx.ImeMode")));
            this.btnMoveUDposx.Location = ((System.Drawing.Point)(resources.GetObject("btnMoveUDposx.Location")));
            this.btnMoveUDposx.Name = "btnMoveUDposx";
            this.btnMoveUDposx.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMoveUDposx.RightToLeft")));
            this.btnMoveUDposx.Size = ((System.Drawing.Size)(resources.GetObject("btnMoveUDposx.Size")));
            this.btnMoveUDposx.TabIndex = ((int)(resources.GetObject("btnMoveUDposx.TabIndex")));
            this.btnMoveUDposx.Text = resources.GetString("btnMoveUDposx.Text");
            this.btnMoveUDposx.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMoveUDposx.TextAlign")));
            this.btnMoveUDposx.Visible = ((bool)(resources.GetObject("btnMoveUDposx.Visible")));
            // 
            // tbxMoveUDposy
            // 
            this.tbxMoveUDposy.AccessibleDescription = resources.GetString("tbxMoveUDposy.AccessibleDescription");
            this.tbxMoveUDposy.AccessibleName = resources.GetString("tbxMoveUDposy.AccessibleName");
            this.tbxMoveUDposy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbxMoveUDposy.Anchor")));
            this.tbxMoveUDposy.AutoSize = ((bool)(resources.GetObject("tbxMoveUDposy.AutoSize")));
            this.tbxMoveUDposy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbxMoveUDposy.BackgroundImage")));
            this.tbxMoveUDposy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbxMoveUDposy.Dock")));
            this.tbxMoveUDposy.Enabled = ((bool)(resources.GetObject("tbxMoveUDposy.Enabled")));
            this.tbxMoveUDposy.Font = ((System.Drawing.Font)(resources.GetObject("tbxMoveUDposy.Font")));
            this.tbxMoveUDposy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbxMoveUDposy.ImeMode")));
            this.tbxMoveUDposy.Location = ((System.Drawing.Point)(resources.GetObject("tbxMoveUDposy.Location")));
            this.tbxMoveUDposy.MaxLength = ((int)(resources.GetObject("tbxMoveUDposy.MaxLength")));
            this.tbxMoveUDposy.Multiline = ((bool)(resources.GetObject("tbxMoveUDposy.Multiline")));
            this.tbxMoveUDposy.Name = "tbxMoveUDposy";
            this.tbxMoveUDposy.PasswordChar = ((char)(resources.GetObject("tbxMoveUDposy.PasswordChar")));
            this.tbxMoveUDposy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbxMoveUDposy.RightToLeft")));
            this.tbxMoveUDposy.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbxMoveUDposy.ScrollBars")));
            this.tbxMoveUDposy.Size = ((System.Drawing.Size)(resources.GetObject("tbxMoveUDposy.Size")));
            this.tbxMoveUDposy.TabIndex = ((int)(resources.GetObject("tbxMoveUDposy.TabIndex")));
            this.tbxMoveUDposy.Text = resources.GetString("tbxMoveUDposy.Text");
            this.tbxMoveUDposy.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbxMoveUDposy.TextAlign")));
            this.tbxMoveUDposy.Visible = ((bool)(resources.GetObject("tbxMoveUDposy.Visible")));
            this.tbxMoveUDposy.WordWrap = ((bool)(resources.GetObject("tbxMoveUDposy.WordWrap")));
            this.tbxMoveUDposy.TextChanged += new System.EventHandler(this.textBox9_TextChanged);
            // 
            // tbxMoveUDposx
            // 
            this.tbxMoveUDposx.AccessibleDescription = resources.GetString("tbxMoveUDposx.AccessibleDescription");
            this.tbxMoveUDposx.AccessibleName = resources.GetString("tbxMoveUDposx.AccessibleName");
            this.tbxMoveUDposx.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbxMoveUDposx.Anchor")));
            this.tbxMoveUDposx.AutoSize = ((bool)(resources.GetObject("tbxMoveUDposx.AutoSize")));
            this.tbxMoveUDposx.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbxMoveUDposx.BackgroundImage")));
            this.tbxMoveUDposx.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbxMoveUDposx.Dock")));
            this.tbxMoveUDposx.Enabled = ((bool)(resources.GetObject("tbxMoveUDposx.Enabled")));
            this.tbxMoveUDposx.Font = ((System.Drawing.Font)(resources.GetObject("tbxMoveUDposx.Font")));
            this.tbxMoveUDposx.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbxMoveUDposx.ImeMode")));
            this.tbxMoveUDposx.Location = ((System.Drawing.Point)(resources.GetObject("tbxMoveUDposx.Location")));
            this.tbxMoveUDposx.MaxLength = ((int)(resources.GetObject("tbxMoveUDposx.MaxLength")));
            this.tbxMoveUDposx.Multiline = ((bool)(resources.GetObject("tbxMoveUDposx.Multiline")));
            this.tbxMoveUDposx.Name = "tbxMoveUDposx";
            this.tbxMoveUDposx.PasswordChar = ((char)(resources.GetObject("tbxMoveUDposx.PasswordChar")));
            this.tbxMoveUDposx.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbxMoveUDposx.RightToLeft")));
            this.tbxMoveUDposx.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbxMoveUDposx.ScrollBars")));
            this.tbxMoveUDposx.Size = ((System.Drawing.Size)(resources.GetObject("tbxMoveUDposx.Size")));
            this.tbxMoveUDposx.TabIndex = ((int)(resources.GetObject("tbxMoveUDposx.TabIndex")));
            this.tbxMoveUDposx.Text = resources.GetString("tbxMoveUDposx.Text");
            this.tbxMoveUDposx.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbxMoveUDposx.TextAlign")));
            this.tbxMoveUDposx.Visible = ((bool)(resources.GetObject("tbxMoveUDposx.Visible")));
            this.tbxMoveUDposx.WordWrap = ((bool)(resources.GetObject("tbxMoveUDposx.WordWrap")));
            // 
            // tbxMoveUDHigh
            // 
            this.tbxMoveUDHigh.AccessibleDescription = resources.GetString("tbxMoveUDHigh.AccessibleDescription");
            this.tbxMoveUDHigh.AccessibleName = resources.GetString("tbxMoveUDHigh.AccessibleName");
            this.tbxMoveUDHigh.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbxMoveUDHigh.Anchor")));
            this.tbxMoveUDHigh.AutoSize = ((bool)(resources.GetObject("tbxMoveUDHigh.AutoSize")));
            this.tbxMoveUDHigh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbxMoveUDHigh.BackgroundImage")));
            this.tbxMoveUDHigh.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbxMoveUDHigh.Dock")));
            this.tbxMoveUDHigh.Enabled = ((bool)(resources.GetObject("tbxMoveUDHigh.Enabled")));
            this.tbxMoveUDHigh.Font = ((System.Drawing.Font)(resources.GetObject("tbxMoveUDHigh.Font")));
            this.tbxMoveUDHigh.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbxMoveUDHigh.ImeMode")));
            this.tbxMoveUDHigh.Location = ((System.Drawing.Point)(resources.GetObject("tbxMoveUDHigh.Location")));
            this.tbxMoveUDHigh.MaxLength = ((int)(resources.GetObject("tbxMoveUDHigh.MaxLength")));
            this.tbxMoveUDHigh.Multiline = ((bool)(resources.GetObject("tbxMoveUDHigh.Multiline")));
            this.tbxMoveUDHigh.Name = "tbxMoveUDHigh";
            this.tbxMoveUDHigh.PasswordChar = ((char)(resources.GetObject("tbxMoveUDHigh.PasswordChar")));
            this.tbxMoveUDHigh.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbxMoveUDHigh.RightToLeft")));
            this.tbxMoveUDHigh.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbxMoveUDHigh.ScrollBars")));
            this.tbxMoveUDHigh.Size = ((System.Drawing.Size)(resources.GetObject("tbxMoveUDHigh.Size")));
            this.tbxMoveUDHigh.TabIndex = ((int)(resources.GetObject("tbxMoveUDHigh.TabIndex")));
            this.tbxMoveUDHigh.Text = resources.GetString("tbxMoveUDHigh.Text");
            this.tbxMoveUDHigh.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbxMoveUDHigh.TextAlign")));
            this.tbxMoveUDHigh.Visible = ((bool)(resources.GetObject("tbxMoveUDHigh.Visible")));
            this.tbxMoveUDHigh.WordWrap = ((bool)(resources.GetObject("tbxMoveUDHigh.WordWrap")));
            // 
            // tbxMoveUDLow
            // 
            this.tbxMoveUDLow.AccessibleDescription = resources.GetString("tbxMoveUDLow.AccessibleDescription");
            this.tbxMoveUDLow.AccessibleName = resources.GetString("tbxMoveUDLow.AccessibleName");
            this.tbxMoveUDLow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbxMoveUDLow.Anchor")));
            this.tbxMoveUDLow.AutoSize = ((bool)(resources.GetObject("tbxMoveUDLow.AutoSize")));
            this.tbxMoveUDLow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbxMoveUDLow.BackgroundImage")));
            this.tbxMoveUDLow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbxMoveUDLow.Dock")));
            this.tbxMoveUDLow.Enabled = ((bool)(resources.GetObject("tbxMoveUDLow.Enabled")));
            this.tbxMoveUDLow.Font = ((System.Drawing.Font)(resources.GetObject("tbxMoveUDLow.Font")));
            this.tbxMoveUDLow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbxMoveUDLow.ImeMode")));
            this.tbxMoveUDLow.Location = ((System.Drawing.Point)(resources.GetObject("tbxMoveUDLow.Location")));
            this.tbxMoveUDLow.MaxLength = ((int)(resources.GetObject("tbxMoveUDLow.MaxLength")));
            this.tbxMoveUDLow.Multiline = ((bool)(resources.GetObject("tbxMoveUDLow.Multiline")));
            this.tbxMoveUDLow.Name = "tbxMoveUDLow";
            this.tbxMoveUDLow.PasswordChar = ((char)(resources.GetObject("tbxMoveUDLow.PasswordChar")));
            this.tbxMoveUDLow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbxMoveUDLow.RightToLeft")));
            this.tbxMoveUDLow.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbxMoveUDLow.ScrollBars")));
            this.tbxMoveUDLow.Size = ((System.Drawing.Size)(resources.GetObject("tbxMoveUDLow.Size")));
            this.tbxMoveUDLow.TabIndex = ((int)(resources.GetObject("tbxMoveUDLow.TabIndex")));
            this.tbxMoveUDLow.Text = resources.GetString("tbxMoveUDLow.Text");
            this.tbxMoveUDLow.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbxMoveUDLow.TextAlign")));
            this.tbxMoveUDLow.Visible = ((bool)(resources.GetObject("tbxMoveUDLow.Visible")));
            this.tbxMoveUDLow.WordWrap = ((bool)(resources.GetObject("tbxMoveUDLow.WordWrap")));
            // 
            // lblMoveUDHigh
            // 
            this.lblMoveUDHigh.AccessibleDescription = resources.GetString("lblMoveUDHigh.AccessibleDescription");
            this.lblMoveUDHigh.AccessibleName = resources.GetString("lblMoveUDHigh.AccessibleName");
            this.lblMoveUDHigh.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblMoveUDHigh.Anchor")));
            this.lblMoveUDHigh.AutoSize = ((bool)(resources.GetObject("lblMoveUDHigh.AutoSize")));
            this.lblMoveUDHigh.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblMoveUDHigh.Dock")));
            this.lblMoveUDHigh.Enabled = ((bool)(resources.GetObject("lblMoveUDHigh.Enabled")));
            this.lblMoveUDHigh.Font = ((System.Drawing.Font)(resources.GetObject("lblMoveUDHigh.Font")));
            this.lblMoveUDHigh.Image = ((System.Drawing.Image)(resources.GetObject("lblMoveUDHigh.Image")));
            this.lblMoveUDHigh.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMoveUDHigh.ImageAlign")));
            this.lblMoveUDHigh.ImageIndex = ((int)(resources.GetObject("lblMoveUDHigh.ImageIndex")));
            this.lblMoveUDHigh.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblMoveUDHigh.ImeMode")));
            this.lblMoveUDHigh.Location = ((System.Drawing.Point)(resources.GetObject("lblMoveUDHigh.Location")));
            this.lblMoveUDHigh.Name = "lblMoveUDHigh";
            this.lblMoveUDHigh.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblMoveUDHigh.RightToLeft")));
            this.lblMoveUDHigh.Size = ((System.Drawing.Size)(resources.GetObject("lblMoveUDHigh.Size")));
            this.lblMoveUDHigh.TabIndex = ((int)(resources.GetObject("lblMoveUDHigh.TabIndex")));
            this.lblMoveUDHigh.Text = resources.GetString("lblMoveUDHigh.Text");
            this.lblMoveUDHigh.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMoveUDHigh.TextAlign")));
            this.lblMoveUDHigh.Visible = ((bool)(resources.GetObject("lblMoveUDHigh.Visible")));
            // 
            // lblMoveUDLow
            // 
            this.lblMoveUDLow.AccessibleDescription = resources.GetString("lblMoveUDLow.AccessibleDescription");
            this.lblMoveUDLow.AccessibleName = resources.GetString("lblMoveUDLow.AccessibleName");
            this.lblMoveUDLow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblMoveUDLow.Anchor")));
            this.lblMoveUDLow.AutoSize = ((bool)(resources.GetObject("lblMoveUDLow.AutoSize")));
            this.lblMoveUDLow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblMoveUDLow.Dock")));
            this.lblMoveUDLow.Enabled = ((bool)(resources.GetObject("lblMoveUDLow.Enabled")));
            this.lblMoveUDLow.Font = ((System.Drawing.Font)(resources.GetObject("lblMoveUDLow.Font")));
            this.lblMoveUDLow.Image = ((System.Drawing.Image)(resources.GetObject("lblMoveUDLow.Image")));
            this.lblMoveUDLow.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMoveUDLow.ImageAlign")));
            this.lblMoveUDLow.ImageIndex = ((int)(resources.GetObject("lblMoveUDLow.ImageIndex")));
            this.lblMoveUDLow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblMoveUDLow.ImeMode")));
            this.lblMoveUDLow.Location = ((System.Drawing.Point)(resources.GetObject("lblMoveUDLow.Location")));
            this.lblMoveUDLow.Name = "lblMoveUDLow";
            this.lblMoveUDLow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblMoveUDLow.RightToLeft")));
            this.lblMoveUDLow.Size = ((System.Drawing.Size)(resources.GetObject("lblMoveUDLow.Size")));
            this.lblMoveUDLow.TabIndex = ((int)(resources.GetObject("lblMoveUDLow.TabIndex")));
            this.lblMoveUDLow.Text = resources.GetString("lblMoveUDLow.Text");
            this.lblMoveUDLow.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMoveUDLow.TextAlign")));
            this.lblMoveUDLow.Visible = ((bool)(resources.GetObject("lblMoveUDLow.Visible")));
            // 
            // lblMoveUDPosition
            // 
            this.lblMoveUDPosition.AccessibleDescription = resources.GetString("lblMoveUDPosition.AccessibleDescription");
            this.lblMoveUDPosition.AccessibleName = resources.GetString("lblMoveUDPosition.AccessibleName");
            this.lblMoveUDPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblMoveUDPosition.Anchor")));
            this.lblMoveUDPosition.AutoSize = ((bool)(resources.GetObject("lblMoveUDPosition.AutoSize")));
            this.lblMoveUDPosition.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblMoveUDPosition.Dock")));
            this.lblMoveUDPosition.Enabled = ((bool)(resources.GetObject("lblMoveUDPosition.Enabled")));
            this.lblMoveUDPosition.Font = ((System.Drawing.Font)(resources.GetObject("lblMoveUDPosition.Font")));
            this.lblMoveUDPosition.Image = ((System.Drawing.Image)(resources.GetObject("lblMoveUDPosition.Image")));
            this.lblMoveUDPosition.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMoveUDPosition.ImageAlign")));
            this.lblMoveUDPosition.ImageIndex = ((int)(resources.GetObject("lblMoveUDPosition.ImageIndex")));
            this.lblMoveUDPosition.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblMoveUDPosition.ImeMode")));
            this.lblMoveUDPosition.Location = ((System.Drawing.Point)(resources.GetObject("lblMoveUDPosition.Location")));
            this.lblMoveUDPosition.Name = "lblMoveUDPosition";
            this.lblMoveUDPosition.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblMoveUDPosition.RightToLeft")));
            this.lblMoveUDPosition.Size = ((System.Drawing.Size)(resources.GetObject("lblMoveUDPosition.Size")));
            this.lblMoveUDPosition.TabIndex = ((int)(resources.GetObject("lblMoveUDPosition.TabIndex")));
            this.lblMoveUDPosition.Text = resources.GetString("lblMoveUDPosition.Text");
            this.lblMoveUDPosition.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMoveUDPosition.TextAlign")));
            this.lblMoveUDPosition.Visible = ((bool)(resources.GetObject("lblMoveUDPosition.Visible")));
            // 
            // lblMoveUDTagValue
            // 
            this.lblMoveUDTagValue.AccessibleDescription = resources.GetString("lblMoveUDTagValue.AccessibleDescription");
            this.lblMoveUDTagValue.AccessibleName = resources.GetString("lblMoveUDTagValue.AccessibleName");
            this.lblMoveUDTagValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblMoveUDTagValue.Anchor")));
            this.lblMoveUDTagValue.AutoSize = ((bool)(resources.GetObject("lblMoveUDTagValue.AutoSize")));
            this.lblMoveUDTagValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblMoveUDTagValue.Dock")));
            this.lblMoveUDTagValue.Enabled = ((bool)(resources.GetObject("lblMoveUDTagValue.Enabled")));
            this.lblMoveUDTagValue.Font = ((System.Drawing.Font)(resources.GetObject("lblMoveUDTagValue.Font")));
            this.lblMoveUDTagValue.Image = ((System.Drawing.Image)(resources.GetObject("lblMoveUDTagValue.Image")));
            this.lblMoveUDTagValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMoveUDTagValue.ImageAlign")));
            this.lblMoveUDTagValue.ImageIndex = ((int)(resources.GetObject("lblMoveUDTagValue.ImageIndex")));
            this.lblMoveUDTagValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblMoveUDTagValue.ImeMode")));
            this.lblMoveUDTagValue.Location = ((System.Drawing.Point)(resources.GetObject("lblMoveUDTagValue.Location")));
            this.lblMoveUDTagValue.Name = "lblMoveUDTagValue";
            this.lblMoveUDTagValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblMoveUDTagValue.RightToLeft")));
            this.lblMoveUDTagValue.Size = ((System.Drawing.Size)(resources.GetObject("lblMoveUDTagValue.Size")));
            this.lblMoveUDTagValue.TabIndex = ((int)(resources.GetObject("lblMoveUDTagValue.TabIndex")));
            this.lblMoveUDTagValue.Text = resources.GetString("lblMoveUDTagValue.Text");
            this.lblMoveUDTagValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMoveUDTagValue.TextAlign")));
            this.lblMoveUDTagValue.Visible = ((bool)(resources.GetObject("lblMoveUDTagValue.Visible")));
            // 
            // btnMoveUDTag
            // 
            this.btnMoveUDTag.AccessibleDescription = resources.GetString("btnMoveUDTag.AccessibleDescription");
            this.btnMoveUDTag.AccessibleName = resources.GetString("btnMoveUDTag.AccessibleName");
            this.btnMoveUDTag.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMoveUDTag.Anchor")));
            this.btnMoveUDTag.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMoveUDTag.BackgroundImage")));
            this.btnMoveUDTag.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMoveUDTag.Dock")));
            this.btnMoveUDTag.Enabled = ((bool)(resources.GetObject("btnMoveUDTag.Enabled")));
            this.btnMoveUDTag.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMoveUDTag.FlatStyle")));
            this.btnMoveUDTag.Font = ((System.Drawing.Font)(resources.GetObject("btnMoveUDTag.Font")));
            this.btnMoveUDTag.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveUDTag.Image")));
            this.btnMoveUDTag.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMoveUDTag.ImageAlign")));
            this.btnMoveUDTag.ImageIndex = ((int)(resources.GetObject("btnMoveUDTag.ImageIndex")));
            this.btnMoveUDTag.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMoveUDTag.ImeMode")));
            this.btnMoveUDTag.Location = ((System.Drawing.Point)(resources.GetObject("btnMoveUDTag.Location")));
            this.btnMoveUDTag.Name = "btnMoveUDTag";
            this.btnMoveUDTag.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMoveUDTag.RightToLeft")));
            this.btnMoveUDTag.Size = ((System.Drawing.Size)(resources.GetObject("btnMoveUDTag.Size")));
            this.btnMoveUDTag.TabIndex = ((int)(resources.GetObject("btnMoveUDTag.TabIndex")));
            this.btnMoveUDTag.Text = resources.GetString("btnMoveUDTag.Text");
            this.btnMoveUDTag.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMoveUDTag.TextAlign")));
            this.btnMoveUDTag.Visible = ((bool)(resources.GetObject("btnMoveUDTag.Visible")));

            // 
            // tbxMoveUDTag
            // 
            this.tbxMoveUDTag.AccessibleDescription = resources.GetString("tbxMoveUDTag.AccessibleDescription");
            this.tbxMoveUDTag.AccessibleName = resources.GetString("tbxMoveUDTag.AccessibleName");
            this.tbxMoveUDTag.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbxMoveUDTag.Anchor")));
            this.tbxMoveUDTag.AutoSize = ((bool)(resources.GetObject("tbxMoveUDTag.AutoSize")));
            this.tbxMoveUDTag.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbxMoveUDTag.BackgroundImage")));
            this.tbxMoveUDTag.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbxMoveUDTag.Dock")));
            this.tbxMoveUDTag.Enabled = ((bool)(resources.GetObject("tbxMoveUDTag.Enabled")));
            this.tbxMoveUDTag.Font = ((System.Drawing.Font)(resources.GetObject("tbxMoveUDTag.Font")));
            this.tbxMoveUDTag.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbxMoveUDTag.ImeMode")));
            this.tbxMoveUDTag.Location = ((System.Drawing.Point)(resources.GetObject("tbxMoveUDTag.Location")));
            this.tbxMoveUDTag.MaxLength = ((int)(resources.GetObject("tbxMoveUDTag.MaxLength")));
            this.tbxMoveUDTag.Multiline = ((bool)(resources.GetObject("tbxMoveUDTag.Multiline")));
            this.tbxMoveUDTag.Name = "tbxMoveUDTag";
            this.tbxMoveUDTag.PasswordChar = ((char)(resources.GetObject("tbxMoveUDTag.PasswordChar")));
            this.tbxMoveUDTag.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbxMoveUDTag.RightToLeft")));
            this.tbxMoveUDTag.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbxMoveUDTag.ScrollBars")));
            this.tbxMoveUDTag.Size = ((System.Drawing.Size)(resources.GetObject("tbxMoveUDTag.Size")));
            this.tbxMoveUDTag.TabIndex = ((int)(resources.GetObject("tbxMoveUDTag.TabIndex")));
            this.tbxMoveUDTag.Text = resources.GetString("tbxMoveUDTag.Text");
            this.tbxMoveUDTag.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbxMoveUDTag.TextAlign")));
            this.tbxMoveUDTag.Visible = ((bool)(resources.GetObject("tbxMoveUDTag.Visible")));
            this.tbxMoveUDTag.WordWrap = ((bool)(resources.GetObject("tbxMoveUDTag.WordWrap")));
            //
            // lblMoveUDTag
            // 
            this.lblMoveUDTag.AccessibleDescription = resources.GetString("lblMoveUDTag.AccessibleDescription");
            this.lblMoveUDTag.AccessibleName = resources.GetString("lblMoveUDTag.AccessibleName");
            this.lblMoveUDTag.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblMoveUDTag.Anchor")));
            this.lblMoveUDTag.AutoSize = ((bool)(resources.GetObject("lblMoveUDTag.AutoSize")));
            this.lblMoveUDTag.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblMoveUDTag.Dock")));
            this.lblMoveUDTag.Enabled = ((bool)(resources.GetObject("lblMoveUDTag.Enabled")));
            this.lblMoveUDTag.Font = ((System.Drawing.Font)(resources.GetObject("lblMoveUDTag.Font")));
            this.lblMoveUDTag.Image = ((System.Drawing.Image)(resources.GetObject("lblMoveUDTag.Image")));
            this.lblMoveUDTag.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMoveUDTag.ImageAlign")));
            this.lblMoveUDTag.ImageIndex = ((int)(resources.GetObject("lblMoveUDTag.ImageIndex")));
            this.lblMoveUDTag.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblMoveUDTag.ImeMode")));
            this.lblMoveUDTag.Location = ((System.Drawing.Point)(resources.GetObject("lblMoveUDTag.Location")));
            this.lblMoveUDTag.Name = "lblMoveUDTag";
            this.lblMoveUDTag.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblMoveUDTag.RightToLeft")));
            this.lblMoveUDTag.Size = ((System.Drawing.Size)(resources.GetObject("lblMoveUDTag.Size")));
            this.lblMoveUDTag.TabIndex = ((int)(resources.GetObject("lblMoveUDTag.TabIndex")));
            this.lblMoveUDTag.Text = resources.GetString("lblMoveUDTag.Text");
            this.lblMoveUDTag.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMoveUDTag.TextAlign")));
            this.lblMoveUDTag.Visible = ((bool)(resources.GetObject("lblMoveUDTag.Visible")));
            // 
            // gbxMoveHorizontal
            // 
            this.gbxMoveHorizontal.AccessibleDescription = resources.GetString("gbxMoveHorizontal.AccessibleDescription");
            this.gbxMoveHorizontal.AccessibleName = resources.GetString("gbxMoveHorizontal.AccessibleName");
            this.gbxMoveHorizontal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbxMoveHorizontal.Anchor")));
            this.gbxMoveHorizontal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxMoveHorizontal.BackgroundImage")));
            this.gbxMoveHorizontal.Controls.Add(this.btnMoveLRAdd);
            this.gbxMoveHorizontal.Controls.Add(this.btnMoveLRposy);
            this.gbxMoveHorizontal.Controls.Add(this.btnMoveLRposx);
            this.gbxMoveHorizontal.Controls.Add(this.tbxMoveLRposy);
            this.gbxMoveHorizontal.Controls.Add(this.tbxMoveLRposx);
            this.gbxMoveHorizontal.Controls.Add(this.lblMoveLRPosition);
            this.gbxMoveHorizontal.Controls.Add(this.tbxMoveLRHigh);
            this.gbxMoveHorizontal.Controls.Add(this.tbxMoveLRLow);
            this.gbxMoveHorizontal.Controls.Add(this.lblMoveLRHigh);
            this.gbxMoveHorizontal.Controls.Add(this.lblMoveLRLow);
            this.gbxMoveHorizontal.Controls.Add(this.lblMoveLRTagValue);
            this.gbxMoveHorizontal.Controls.Add(this.lblMoveLRTag);
            this.gbxMoveHorizontal.Controls.Add(this.tbxMoveLRTag);
            this.gbxMoveHorizontal.Controls.Add(this.btnMoveLRTag);
            this.gbxMoveHorizontal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbxMoveHorizontal.Dock")));
            this.gbxMoveHorizontal.Enabled = ((bool)(resources.GetObject("gbxMoveHorizontal.Enabled")));
            this.gbxMoveHorizontal.Font = ((System.Drawing.Font)(resources.GetObject("gbxMoveHorizontal.Font")));
            this.gbxMoveHorizontal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbxMoveHorizontal.ImeMode")));
            this.gbxMoveHorizontal.Location = ((System.Drawing.Point)(resources.GetObject("gbxMoveHorizontal.Location")));
            this.gbxMoveHorizontal.Name = "gbxMoveHorizontal";
            this.gbxMoveHorizontal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbxMoveHorizontal.RightToLeft")));
            this.gbxMoveHorizontal.Size = ((System.Drawing.Size)(resources.GetObject("gbxMoveHorizontal.Size")));
            this.gbxMoveHorizontal.TabIndex = ((int)(resources.GetObject("gbxMoveHorizontal.TabIndex")));
            this.gbxMoveHorizontal.TabStop = false;
            this.gbxMoveHorizontal.Text = resources.GetString("gbxMoveHorizontal.Text");
            this.gbxMoveHorizontal.Visible = ((bool)(resources.GetObject("gbxMoveHorizontal.Visible")));
            // 
            // btnMoveLRAdd
            // 
            this.btnMoveLRAdd.AccessibleDescription = resources.GetString("btnMoveLRAdd.AccessibleDescription");
            this.btnMoveLRAdd.AccessibleName = resources.GetString("btnMoveLRAdd.AccessibleName");
            this.btnMoveLRAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMoveLRAdd.Anchor")));
            this.btnMoveLRAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMoveLRAdd.BackgroundImage")));
            this.btnMoveLRAdd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMoveLRAdd.Dock")));
            this.btnMoveLRAdd.Enabled = ((bool)(resources.GetObject("btnMoveLRAdd.Enabled")));
            this.btnMoveLRAdd.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMoveLRAdd.FlatStyle")));
            this.btnMoveLRAdd.Font = ((System.Drawing.Font)(resources.GetObject("btnMoveLRAdd.Font")));
            this.btnMoveLRAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveLRAdd.Image")));
            this.btnMoveLRAdd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMoveLRAdd.ImageAlign")));
            this.btnMoveLRAdd.ImageIndex = ((int)(resources.GetObject("btnMoveLRAdd.ImageIndex")));
            this.btnMoveLRAdd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMoveLRAdd.ImeMode")));
            this.btnMoveLRAdd.Location = ((System.Drawing.Point)(resources.GetObject("btnMoveLRAdd.Location")));
            this.btnMoveLRAdd.Name = "btnMoveLRAdd";
            this.btnMoveLRAdd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMoveLRAdd.RightToLeft")));
            this.btnMoveLRAdd.Size = ((System.Drawing.Size)(resources.GetObject("btnMoveLRAdd.Size")));
            this.btnMoveLRAdd.TabIndex = ((int)(resources.GetObject("btnMoveLRAdd.TabIndex")));
            this.btnMoveLRAdd.Text = resources.GetString("btnMoveLRAdd.Text");
            this.btnMoveLRAdd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMoveLRAdd.TextAlign")));
            this.btnMoveLRAdd.Visible = ((bool)(resources.GetObject("btnMoveLRAdd.Visible")));
            // 
            // btnMoveLRposy
            // 
            this.btnMoveLRposy.AccessibleDescription = resources.GetString("btnMoveLRposy.AccessibleDescription");
            this.btnMoveLRposy.AccessibleName = resources.GetString("btnMoveLRposy.AccessibleName");
            this.btnMoveLRposy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMoveLRposy.Anchor")));
            this.btnMoveLRposy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMoveLRposy.BackgroundImage")));
            this.btnMoveLRposy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMoveLRposy.Dock")));
            this.btnMoveLRposy.Enabled = ((bool)(resources.GetObject("btnMoveLRposy.Enabled")));
            this.btnMoveLRposy.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMoveLRposy.FlatStyle")));
            this.btnMoveLRposy.Font = ((System.Drawing.Font)(resources.GetObject("btnMoveLRposy.Font")));
            this.btnMoveLRposy.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveLRposy.Image")));
            this.btnMoveLRposy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMoveLRposy.ImageAlign")));
            this.btnMoveLRposy.ImageIndex = ((int)(resources.GetObject("btnMoveLRposy.ImageIndex")));
            this.btnMoveLRposy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMoveLRposy.ImeMode")));
            this.btnMoveLRposy.Location = ((System.Drawing.Point)(resources.GetObject("btnMoveLRposy.Location")));
            this.btnMoveLRposy.Name = "btnMoveLRposy";
            this.btnMoveLRposy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMoveLRposy.RightToLeft")));
            this.btnMoveLRposy.Size = ((System.Drawing.Size)(resources.GetObject("btnMoveLRposy.Size")));
            this.btnMoveLRposy.TabIndex = ((int)(resources.GetObject("btnMoveLRposy.TabIndex")));
            this.btnMoveLRposy.Text = resources.GetString("btnMoveLRposy.Text");
            this.btnMoveLRposy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMoveLRposy.TextAlign")));
            this.btnMoveLRposy.Visible = ((bool)(resources.GetObject("btnMoveLRposy.Visible")));
        }
}
}
